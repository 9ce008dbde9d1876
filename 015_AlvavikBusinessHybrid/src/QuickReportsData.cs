/*
 * Wraps the quick report row object _QuickReports as an IPropertiesEntity: Name and Description
 * map to ReportName and ReportDescription, and the explicit interface members forward to the base
 * class. Each loader resets the where clause, sets filters on table name, view scope or creator,
 * and loads the matching rows into this object, replacing earlier criteria. CreateNew appends and
 * fills a row with creator, scope and timestamps, and LoadRelatedData then fetches that row's
 * columns into QuickReportColumns.
 */
using System;
using System.Data;

using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid;


namespace Alvavik.BusinessHybrid
{
    public class QuickReportsData : _QuickReports, IPropertiesEntity
    {
        /// <summary>
        /// Null until LoadRelatedData runs; after that it holds the columns of the current report.
        /// </summary>
        public QuickReportColumns QuickReportColumns;

        public string PropertyTypeLabel
        {
            get { return "Quick Report Format"; }
        }
        /// <summary>
        /// No built-in entry is offered, which is why BuiltInOptionText is empty.
        /// </summary>
        public bool SupportsBuiltIn
        {
            get { return false; }
        }

        public string BuiltInOptionText
        {
            get { return String.Empty; }
        }
        /// <summary>
        /// These members return the names of the properties that hold the name, description and
        /// table name, as strings, not the values themselves.
        /// </summary>
        public string NamePropertyName
        {
            get { return "ReportName"; }
        }

        public string DescriptionPropertyName
        {
            get { return "ReportDescription"; }
        }

        public string TableNamePropertyName
        {
            get { return "TableName"; }
        }


        #region IRPropertiesEntity implementations

        public string Name
        {
            get { return ReportName; }
            set
            {
                ReportName = value;
            }
        }
        public string Description
        {
            get { return ReportDescription; }
            set
            {
                ReportDescription = value;
            }
        }

        public void GetAllNonBuiltIn()
        {
            // Resetting first keeps criteria from an earlier query out of this one.
            Where.WhereClauseReset();
            // The filter compares against the enum member's name, so stored scopes must use that
            // text. This loads every row whose ViewScope is not BuiltIn.
            Where.ViewScope.Value = RecordSetViewScope.BuiltIn.ToString();
            Where.ViewScope.Operator = MyGeneration.dOOdads.WhereParameter.Operand.NotEqual;
            Query.Load();
        }

        bool IPropertiesEntity.IsColumnNull(string columnName)
        {
            return IsColumnNull(columnName);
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
        #region Biblio-style

        /// <summary>
        /// GetForUsersOnly and GetForAll pass their arguments straight to the loaders below.
        /// </summary>
        public void GetForUsersOnly(string tableName, string currentUser)
        {
            GetUsersQuickReportsOnly(tableName, currentUser);
        }

        public void GetForAll(string tableName, string currentUser)
        {
            GetAllScopeQuickReports(tableName, currentUser);
        }

        public void CreateNew(string name, string description, string tableName, string currentUser,
            RecordSetViewScope scope)
        {
            // AddNew must come first so that the assignments below fill the new row rather than
            // the current one.
            AddNew();

            TableName = tableName;
            Creator = currentUser;
            // Stored as the enum name, matching how the loaders compare ViewScope.
            ViewScope = scope.ToString();
            Name = name;
            Description = description;
            // DateTime.Now is read twice, so DateCreated and DateModified can differ by a few
            // ticks.
            DateCreated = DateTime.Now;
            DateModified = DateTime.Now;
            Modifier = currentUser;
        }

        #region EntityCollection stuff
        public QuickReportsData() { }

        public void GetQuickReportsByTableName(string tableName)
        {
            Where.WhereClauseReset();
            Where.TableName.Value = tableName;
            Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Query.Load();
        }

        public void GetAllScopeQuickReports(string tableName, string currentUser)
        {
            Where.WhereClauseReset();
            Where.TableName.Value = tableName;
            Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            // The conjunction and the parentheses group the two scope tests, giving TableName =
            // tableName AND (ViewScope = All OR Creator = currentUser). The loaded set is the
            // shared reports for the table plus the current user's own.
            Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
            Query.OpenParenthesis();
            Where.ViewScope.Value = RecordSetViewScope.All.ToString();
            Where.ViewScope.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Where.ViewScope.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
            Where.Creator.Value = currentUser;
            Where.Creator.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Where.Creator.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
            Query.CloseParenthesis();
            Query.Load();
        }

        public void GetUsersQuickReportsOnly(string tableName, string currentUser)
        {
            // There is no scope filter here: every row for this table created by currentUser is
            // loaded, whatever its ViewScope.
            Where.WhereClauseReset();
            Where.TableName.Value = tableName;
            Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Where.Creator.Value = currentUser;
            Where.Creator.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Query.Load();
        }



        #endregion

        #endregion

        #region Related Tables

        public void LoadRelatedData()
        {
            // Each call makes a new QuickReportColumns object that shares this object's connection
            // string. Id is read from the current row, so a row must be loaded or created first.
            QuickReportColumns = new QuickReportColumns();
            QuickReportColumns.ConnectionString = ConnectionString;
            QuickReportColumns.GetByQuickReportId(Id);
        }

        #endregion

    }
}
