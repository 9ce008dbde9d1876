namespace Alvavik.BusinessHybrid
{
	using System;
	using System.Data;
	using Alvavik.BusinessHybrid.Security;
	using Alvavik.BusinessHybrid.Interfaces;
	
	/// <summary>
	/// Business object for managing QuickEntryFormat objects.
	/// </summary>
	public class QuickEntryFormats : _QuickEntryFormats, IPropertiesEntity
	{
		/// <summary>
		/// The entity that holds the rows (what the upgrade saves and moves through): a data class
		/// is its own master entity.
		/// </summary>
		public MyGeneration.dOOdads.BusinessEntity MasterEntity
		{
			get { return this; }
		}

		public QuickEntryColumns QuickEntryColumns;

		#region IPropertiesEntity Members

		public string PropertyTypeLabel
		{
			get
			{
				return "Quick Entry Format";
			}
		}

		public bool SupportsBuiltIn
		{
			get
			{
			 	// Always false, so callers never offer a built-in option for this entity.
			 	return false;	// the built-in concept is not appropriate for QuickEntryFormats
			}
		}

		public string BuiltInOptionText
		{
			get
			{
			 	return string.Empty;	// not appropriate for QuickEntryFormats
			}
		}

		#endregion

 		public string NamePropertyName
 		{
 			get{ return "Name"; }
 		} 

 		public string DescriptionPropertyName
 		{
 			get{ return "Description"; }
 		} 

		public string TableNamePropertyName
		{
			get{ return "TableName"; }
		} 

		/// <summary>
		/// Loads every format in any table whose scope is not BuiltIn; earlier filters are cleared
		/// first.
		/// </summary>
		public void GetAllNonBuiltIn()
		{
			this.Where.WhereClauseReset();
			
			this.Where.ViewScope.Value = RecordSetViewScope.BuiltIn.ToString();
			this.Where.ViewScope.Operator = MyGeneration.dOOdads.WhereParameter.Operand.NotEqual;

			this.Query.Load();
		}
		public void GetForUsersOnly(string tableName, string currentUser)
		{
			this.GetUsersFormatsOnly(tableName, currentUser);    
		}

        /// <summary>
        /// This method returns all quick entry formats made available for this user.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="currentUser"></param>
        public void GetForAll(string tableName,  string currentUser)
        {
            GetAllScopeFormats(tableName, currentUser);
        }

		/// <summary>
		/// Adds a row to this object without saving it; creation and modification stamps both take
		/// the current local time, and the creator is also the first modifier.
		/// </summary>
		public void CreateNew(string name, string description, string tableName, 
			string currentUser, RecordSetViewScope scope)
		{
			this.AddNew();

			this.TableName = tableName;    
			this.Creator = currentUser;
			this.ViewScope = scope.ToString();
			this.Name = name;
			this.Description = description;
            this.DateCreated = DateTime.Now;
            this.DateModified = DateTime.Now;
            this.Modifier = currentUser;

        }
		#region Constructors
		public QuickEntryFormats() : base()
		{}

		#endregion

		#region GetByXXX Routines

		// we use a different name for these GetByXXX methods, in order to avoid subclass override problems
		// note that for non-specialized Format objects, the name will be same for all objects
		public void GetFormatsByTableName(string tableName)
		{
			this.Where.WhereClauseReset();
			this.Where.TableName.Value = tableName;
			this.Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			this.Query.Load();
		}
		public void GetQuickEntryFormatsByName(string tableName, string formatName)
		{
			this.Where.WhereClauseReset();

			this.Where.TableName.Value = tableName;
			this.Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			this.Where.Name.Value = formatName;
			this.Where.Name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			this.Query.Load();
		}
		public void GetAllScopeFormats(string tableName, string currentUser)
		{
			this.Where.WhereClauseReset();

			this.Where.TableName.Value = tableName;
			this.Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			
			// IN ('BuiltIn','All')
			this.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
			// The parentheses group the scope test and the creator test so the OR between them
			// does not escape the table-name filter: rows match the table and are either
			// shared/built-in or created by this user.
			this.Query.OpenParenthesis();
			
			// The IN list is built as quoted literals in a single value, so the scope names are
			// embedded directly in the query text rather than passed as one parameter each.
			this.Where.ViewScope.Value = "'" + RecordSetViewScope.BuiltIn + "','" + RecordSetViewScope.All + "'";
			this.Where.ViewScope.Operator = MyGeneration.dOOdads.WhereParameter.Operand.In;
			this.Where.ViewScope.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
			
			this.Where.Creator.Value = currentUser;
			this.Where.Creator.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			this.Where.Creator.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
			
			this.Query.CloseParenthesis();
			
			this.Query.AddOrderBy("Name", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			this.Query.Load();    
		}
        /// <summary>
        /// This method returns the user-only formats created by the user.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="currentUser"></param>
		public void GetUsersFormatsOnly(string tableName, string currentUser)
		{
			this.Where.WhereClauseReset();

			this.Where.TableName.Value = tableName;
			this.Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			this.Where.Creator.Value = currentUser;
			this.Where.Creator.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			this.Where.ViewScope.Value = RecordSetViewScope.UserOnly.ToString();
			this.Where.ViewScope.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			// Results are sorted by name so lists show formats alphabetically.
			this.Query.AddOrderBy("Name", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			this.Query.Load();
		}

		public void GetSharedFormatsOnly(string tableName)
		{
			this.Where.WhereClauseReset();

			this.Where.TableName.Value = tableName;
			this.Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			this.Where.ViewScope.Value = RecordSetViewScope.All.ToString();
			this.Where.ViewScope.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			this.Query.AddOrderBy("Name", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			this.Query.Load();
		}
		#endregion

		#region Overrides for QuickEntryColumns and others
		/// <summary>
		/// With a null Id the columns field is cleared instead of querying for a format that has
		/// not been saved.
		/// </summary>
		public void LoadRelatedData()
		{
			if (IsColumnNull(ColumnNames.Id))
			{
				QuickEntryColumns  = null;
			}
			else
			{
				QuickEntryColumns = new QuickEntryColumns();
				QuickEntryColumns.ConnectionString = this.ConnectionString;
				QuickEntryColumns.GetByQuickEntryFormatId(Id);
			}
		}
		
		/// <summary>
		/// Columns are loaded first when needed so they are marked for deletion along with the
		/// format; if Id is null there are no columns to delete.
		/// </summary>
		public override void MarkAsDeleted()
		{
			if (QuickEntryColumns == null)
			{
				LoadRelatedData();
			}
			// DeleteAll only marks the columns; they are removed when that collection is saved.
			if (QuickEntryColumns != null && QuickEntryColumns.RowCount > 0)
			{
				QuickEntryColumns.DeleteAll();
			}

			base.MarkAsDeleted();
		}

		/// <summary>
		/// The format row is saved before the columns so that a new format has its Id when
		/// QuickEntryColumns.Save(this.Id) links the columns to it.
		/// </summary>
		public void Save(string currentUser, IPseudoFieldMetadata[] columnsMetadata)
		{
			this.Modifier = currentUser;
			this.DateModified = DateTime.Now;
			Save();
			
			// ensure QuickEntryColumns has been loaded
			if (this.QuickEntryColumns == null)
			{
				this.QuickEntryColumns = new QuickEntryColumns();
                this.QuickEntryColumns.ConnectionString = this.ConnectionString;
				this.QuickEntryColumns.GetByQuickEntryFormatId(this.Id);
			}
			
			QuickEntryColumns.SetColumnsMetadata(columnsMetadata);
			QuickEntryColumns.Save(this.Id);
		}

		/// <summary>
		/// Column changes are rolled back together with the format so the two stay consistent.
		/// </summary>
		public override void RejectChanges()
		{
			base.RejectChanges();
			
			if(QuickEntryColumns != null)
				QuickEntryColumns.RejectChanges();
		}
		#endregion

		// copy stuff
		
		/// <summary>
		/// Property ViewScopeForCopy :
		///   this property prevents CompanyUsers from copying the
		///   system-wide, built-in formats. Built-in formats can only
		///   be copied by designers.
		/// </summary>
		protected RecordSetViewScope ViewScopeForCopy
		{
			get
			{
				// An empty object has no current row, so the copy falls back to UserOnly instead
				// of reading ViewScope.
				if (this.RowCount == 0 // can't copy from null formats
					|| ( ViewScope == RecordSetViewScope.BuiltIn.ToString() 
						&& !RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.System_Designer, null) )
					)
				{	// if company user is trying to copy system-wide built-in format, set type to User for copy
					return RecordSetViewScope.UserOnly;
				}
				// Parsing ignores case; a stored scope that matches no RecordSetViewScope name
				// makes Enum.Parse throw.
				return (RecordSetViewScope)Enum.Parse(typeof(RecordSetViewScope), ViewScope, true);
			}
		}

		/// <summary>
		/// The copy is a new unsaved object on the same connection; only name, description, table
		/// and scope are copied, not the columns.
		/// </summary>
		public QuickEntryFormats CopyQuickEntryFormats(string creator)
		{
			QuickEntryFormats qef = new QuickEntryFormats();
            qef.ConnectionString = this.ConnectionString;
			qef.CreateNew(
			    this.Name + " (Copy)"
				, this.Description
				, this.TableName
				, creator
				, this.ViewScopeForCopy);
			
			return qef;
		}


        #region interfaces.IPropertiesEntity members

        bool IPropertiesEntity.IsColumnNull(string columnName)
        {
            return base.IsColumnNull(columnName);
        }

        int IPropertiesEntity.RowCount
        {
            get { return base.RowCount; }
        }

        DataRowState IPropertiesEntity.RowState()
        {
            return base.RowState();
        }

        #endregion
    }

	

}
