using System;
using System.Data;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    public class FiltersData : _Filters, IPropertiesEntity
    {

        public FilterDetails FilterDetails;
        public FilterOrderBy FilterOrderBy;
        public FilterResultColumns FilterResultColumns;


        #region IPropertiesEntity Members

        /////////////////////////////////////////////// IPropertiesEntity Implementation - direct pass-thru

        //These methods implement the direct pass-thru of everything needed to support the IPropertyEntity interface

        public string PropertyTypeLabel
        {
            get { return "Filter"; }
        }
        public bool SupportsBuiltIn
        {
            get { return true; }
        }

        public string BuiltInOptionText
        {
            get { return "Make this a Built-in Filter"; }
        }


        public string NamePropertyName { get { return "FilterName"; } }

        public string DescriptionPropertyName { get { return "FilterDescription"; } }

        public string TableNamePropertyName { get { return "TableName"; } }


        public string Name
        {
            get { return FilterName; }
            set { FilterName = value; }
        }

        public string Description
        {
            get { return FilterDescription; }
            set { FilterDescription = value; }
        }


        ///////////////////////////////////////////////////////////////////////////
        #endregion IPropertyEntity

        public void GetAllNonBuiltIn()
        {
            Where.WhereClauseReset();
            Where.ViewScope.Value = RecordSetViewScope.BuiltIn.ToString();
            Where.ViewScope.Operator = WhereParameter.Operand.NotEqual;
            Query.Load();
        }
        public void GetForUsersOnly(string tableName, string currentUser)
        {
            GetUsersFiltersOnly(tableName, currentUser);
        }

        public void GetForAll(string tableName, string currentUser)
        {
            GetAllScopeFilters(tableName, currentUser);
        }

        public void CreateNew(string name, string description, string tableName, string currentUser, RecordSetViewScope scope)
        {
            AddNew();
            TableName = tableName;
            Creator = currentUser;
            ViewScope = scope.ToString();
            Name = name;
            Description = description;
            DateCreated = DateTime.Now;
            DateModified = DateTime.Now;
            Modifier = currentUser;
        }

        public FiltersData()
        {
        }

        public override void MarkAsDeleted()
        {
            if(FilterDetails != null && FilterDetails.RowCount > 0 && !FilterDetails.IsColumnNull(_FilterDetails.ColumnNames.FilterId) && FilterDetails.FilterId == this.Id)
            {
                FilterDetails.DeleteAll();
            }
            else
            {
                LoadRelatedData();
                if (FilterDetails != null && FilterDetails.RowCount > 0)
                {
                    FilterDetails.DeleteAll();
                }
            }
            if (FilterResultColumns != null && FilterResultColumns.RowCount > 0)
            {
                FilterResultColumns.DeleteAll();
            }
            base.MarkAsDeleted();
        }

        public override void Save()
        {
            base.Save();
            if (FilterDetails != null)
            {
                FilterDetails.Save();
            }
        }
        
        
        /////////////////////////////////////////////////////////////////

        public void GetFiltersByTableName(string tableName)
        {
            Where.WhereClauseReset();
            Where.TableName.Value = tableName;
            Where.TableName.Operator = WhereParameter.Operand.Equal;
            Query.Load();
        }

        public void GetAllScopeFilters(string tableName, string currentUser)
        {
            Where.WhereClauseReset();
            Where.TableName.Value = tableName;
            Where.TableName.Operator = WhereParameter.Operand.Equal;
            Query.AddConjunction(WhereParameter.Conj.And);
            Query.OpenParenthesis();
                Where.ViewScope.Value = "'" + RecordSetViewScope.BuiltIn.ToString() + "','" + RecordSetViewScope.All.ToString() + "'";
                Where.ViewScope.Operator = WhereParameter.Operand.In;
                Where.ViewScope.Conjuction = WhereParameter.Conj.Or;
                Where.Creator.Value = currentUser;
                Where.Creator.Operator = WhereParameter.Operand.Equal;
                Where.Creator.Conjuction = WhereParameter.Conj.Or;
            Query.CloseParenthesis();
            Query.AddOrderBy(_Filters.ColumnNames.FilterName, WhereParameter.Dir.ASC);
            Query.Load();
        }

        public void GetUsersFiltersOnly(string tableName, string currentUser)
        {
            Where.WhereClauseReset();
            Where.TableName.Value = tableName;
            Where.TableName.Operator = WhereParameter.Operand.Equal;
            Where.Creator.Value = currentUser;
            Where.Creator.Operator = WhereParameter.Operand.Equal;
            Where.ViewScope.Value = RecordSetViewScope.UserOnly.ToString();
            Where.ViewScope.Operator = WhereParameter.Operand.Equal;
            Query.AddOrderBy(_Filters.ColumnNames.FilterName, WhereParameter.Dir.ASC);
            Query.Load();
        }

        public void GetBuiltInFiltersOnly(string tableName)
        {
            Where.WhereClauseReset();
            Where.TableName.Value = tableName;
            Where.TableName.Operator = WhereParameter.Operand.Equal;
            Where.ViewScope.Value = RecordSetViewScope.BuiltIn.ToString();
            Where.ViewScope.Operator = WhereParameter.Operand.Equal;
            Query.AddOrderBy(_Filters.ColumnNames.FilterName, WhereParameter.Dir.ASC);
            Query.Load();
        }

        public void GetSharedFiltersOnly(string tableName)
        {
            Where.WhereClauseReset();
            Where.TableName.Value = tableName;
            Where.TableName.Operator = WhereParameter.Operand.Equal;
            Where.ViewScope.Value = RecordSetViewScope.All.ToString();
            Where.ViewScope.Operator = WhereParameter.Operand.Equal;
            Query.AddOrderBy(_Filters.ColumnNames.FilterName, WhereParameter.Dir.ASC);
            Query.Load();
        }

        public void LoadRelatedData()
        {
            FilterDetails = new FilterDetails();
            FilterDetails.ConnectionString = base.ConnectionString;
            FilterDetails.GetByFilterId(Id);
            FilterOrderBy = new FilterOrderBy();
            FilterOrderBy.ConnectionString = base.ConnectionString;
            FilterOrderBy.GetByFilterId(Id);
            FilterResultColumns = new FilterResultColumns();
            FilterResultColumns.ConnectionString = base.ConnectionString;
            FilterResultColumns.GetByFilterId(Id);
        }

        #region IPropertiesEntity Members


        bool IPropertiesEntity.IsColumnNull(string a)
        {
            return this.IsColumnNull(a);
        }

        int IPropertiesEntity.RowCount
        {
            get { return RowCount; }
        }

        DataRowState IPropertiesEntity.RowState()
        {
            return RowState();
        }

        #endregion
    }
}
