/*
 * Stores named import/export formats per table in the ImportExportFormats table. It exposes them
 * through IPropertiesEntity so generic property code can list, name and describe them. Each query
 * method resets the where clause, adds equality tests on table name, creator, name or view scope,
 * and loads the matching rows into this same object. CreateNew appends a row stamped with the
 * creator and the current time. View scope is stored as the RecordSetViewScope member name.
 */
using System;
using System.Data.SqlClient;

using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Summary description for ImportExportFormatsData
    /// </summary>
    public class ImportExportFormatsData : _ImportExportFormats, IPropertiesEntity
    {
        /// <summary>
        /// The entity that holds the rows (what the upgrade saves and moves through): a data class
        /// is its own master entity.
        /// </summary>
        public MyGeneration.dOOdads.BusinessEntity MasterEntity
        {
            get { return this; }
        }

		#region Any additional methods go here
        #region IPropertiesEntity Members

        public string PropertyTypeLabel
        {
            get { return "Import/Export Data Format"; }
        }

        public bool SupportsBuiltIn
        {
            // No built-in option is offered, so BuiltInOptionText stays empty.
            get { return false; }
        }

        public string BuiltInOptionText
        {
            get { return string.Empty; }
        }

        #region ImportExportFormatsData Member

        /// <summary>
        /// Gets all formats whose view scope is non-built-in
        /// </summary>
        public void GetAllNonBuiltIn()
        {
            // Resets first so filters from an earlier query on this object are not combined with
            // this one.
            Where.WhereClauseReset();
            // Compares against the name "BuiltIn", so every other scope value passes, across all
            // tables and creators.
            Where.ViewScope.Value = global::Alvavik.BusinessHybrid.RecordSetViewScope.BuiltIn.ToString();
            Where.ViewScope.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.NotEqual;
            Query.Load();
        }

        /// <summary>
        /// Gets all formats of a table which are created by a specific user
        /// </summary>
        public void GetForUsersOnly(string tableName, string currentUser)
        {
            // Loads the same rows as GetUsersImportExportFormatsOnly: the table's formats created
            // by currentUser, whatever their scope.
            GetUsersImportExportFormatsOnly(tableName, currentUser);
        }

        /// <summary>
        /// Gets all formats of a table which are either shared for all users
        /// or created by a specific user
        /// </summary>
        public void GetForAll(string tableName, string currentUser)
        {
            GetAllScopeImportExportFormats(tableName, currentUser);
        }

        /// <summary>
        /// Creates a new import/export format to the current dataset
        /// </summary>
        public void CreateNew(string name, string description, string tableName, string currentUser, RecordSetViewScope scope)
        {
            // AddNew() must come first so the following setters fill the new row. DateCreated and
            // DateModified read the clock separately, and the creator is also recorded as the
            // first modifier.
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
        #endregion  // ImportExportFormatsData Member

        #endregion  // IPropertiesEntity Members
		#endregion

		#region Stored Procedure Methods

		public void GetImportExportFormatsByTableName(System.String tableName)
		{
            Where.WhereClauseReset();
            Where.TableName.Value = tableName;
            Where.TableName.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            Query.Load();
        }

        /// <summary>
        /// Builds TableName = tableName AND (ViewScope = 'All' OR Creator = currentUser). For user
        /// u this loads every shared format of the table plus u's own formats in any scope.
        /// </summary>
        public void GetAllScopeImportExportFormats(System.String tableName, System.String currentUser)
		{

            Where.WhereClauseReset();
            Where.TableName.Value = tableName;
            Where.TableName.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
            Query.OpenParenthesis();

            Where.ViewScope.Value = global::Alvavik.BusinessHybrid.RecordSetViewScope.All.ToString();
            Where.ViewScope.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            // The Or conjunction on ViewScope joins it to the Creator test inside the parentheses;
            // without it the two tests would be ANDed.
            Where.ViewScope.Conjuction = global::MyGeneration.dOOdads.WhereParameter.Conj.Or;
            Where.Creator.Value = currentUser;
            Where.Creator.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Where.Creator.Conjuction = global::MyGeneration.dOOdads.WhereParameter.Conj.Or;

            Query.CloseParenthesis();

            Query.Load();
        }

        /// <summary>
        /// Both tests are ANDed, so shared formats made by other users are left out.
        /// </summary>
        public void GetUsersImportExportFormatsOnly(System.String tableName, System.String currentUser)
        {

            Where.WhereClauseReset();
            Where.TableName.Value = tableName;
            Where.TableName.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            Where.Creator.Value = currentUser;
            Where.Creator.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            Query.Load();
        }

        /// <summary>
        /// Loads every row of the table with exactly that name, so if several formats share a name,
        /// all of them load.
        /// </summary>
        public void GetExportFormatsByName(string tableName, string formatName)
        {
            Where.WhereClauseReset();
            Where.TableName.Value = tableName;
            Where.TableName.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            Where.Name.Value = formatName;
            Where.Name.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            Query.Load();
        }


		#endregion

        #region IPropertiesEntity Members

        /// <summary>
        /// Generic property code reads and writes the name, description and table through these
        /// column names.
        /// </summary>
        public string NamePropertyName
        {
            get { return ImportExportFormatsData.ColumnNames.Name; }
        }

        public string DescriptionPropertyName
        {
            get { return ImportExportFormatsData.ColumnNames.Description; }
        }

        public string TableNamePropertyName
        {
            get {return ImportExportFormatsData.ColumnNames.TableName;}
        }

        #endregion
        #region IPropertiesEntity Members


        /// <summary>
        /// There is no related data to load, so this returns at once.
        /// </summary>
        public void LoadRelatedData()
        {
            return;
        }

        #endregion

        #region IPropertiesEntity Members

        /// <summary>
        /// These explicit interface members forward to the inherited base members. Inside the
        /// class, this.IsColumnNull and this.RowState() resolve to the base methods, because
        /// explicit implementations are reachable only through the interface.
        /// </summary>
        bool IPropertiesEntity.IsColumnNull(string a)
        {
            return this.IsColumnNull(a);
        }

        int IPropertiesEntity.RowCount
        {
            get { return base.RowCount; }
        }

        System.Data.DataRowState Alvavik.BusinessHybrid.Interfaces.IPropertiesEntity.RowState()
        {
            return this.RowState();
        }

        #endregion
    }
}
