/*
 * Loads, creates, copies, deletes and saves named sets of default values, each tied to a master
 * table name, a view scope (BuiltIn, All or UserOnly) and a creator. Every loader first resets the
 * where clause, then filters on some mix of MasterTableName, ViewScope and Creator, and loads the
 * matching rows into this same object. LoadRelatedData fills the DefaultValueDetails field with
 * the detail rows of the current row. Save and MarkAsDeleted then carry those details along with
 * the master row. Save writes details only if they were loaded, while MarkAsDeleted loads them
 * itself when needed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public class DefaultValues: _DefaultValues, IPropertiesEntity
	{
	

		#region PROPERTIES

		#region Properties
		public string PropertyTypeLabel {get{return "Defaults";}}

		public bool SupportsBuiltIn {get{return true;}}

		public string BuiltInOptionText {get{return "Make these the Master Defaults for this Module";}}

		
		/// <summary>
		/// Maps the generic table-name property onto the MasterTableName column, so reads and
		/// writes both act on the current row.
		/// </summary>
		public string TableName			{	get	{return this.MasterTableName;	}			set	{this.MasterTableName = value;	}	}

		//mainly for sorting where there might be common values
		public string NamePropertyName {get {return "Name";}}				
		public string DescriptionPropertyName {get {return "Description";}}
		public string TableNamePropertyName {get {return "MasterTableName";}}		
		#endregion
		#endregion

		#region CLASS LOADER METHODS

		/// <summary>
		/// Loads rows of every table whose scope is anything but BuiltIn, with no ordering.
		/// </summary>
		public void GetAllNonBuiltIn()
		{
			Where.WhereClauseReset();
			Where.ViewScope.Value = RecordSetViewScope.BuiltIn.ToString();
			Where.ViewScope.Operator = WhereParameter.Operand.NotEqual;
			this.Query.Load();
		}

		//interface items
		public void GetForUsersOnly(string tableName, string currentUser)
		{
			GetUsersDefaultValuesOnly(tableName, currentUser);
		}
		public void GetForAll(string tableName, string currentUser)
		{
			GetAllScopeDefaultValues(tableName, currentUser);
		}
		//end interface items

		public void CreateNew(string name, string description, string tableName, string currentUser, RecordSetViewScope scope)
		{
			AddNew();
			MasterTableName = tableName;
			Creator = currentUser;
			ViewScope = scope.ToString();
			Name = name;
			Description = description;
			DateCreated = DateTime.Now;
			DateModified = DateTime.Now;
			Modifier = currentUser;
		}
		#endregion

        /// <summary>
        /// Holds the detail rows of the current master row. It is null until LoadRelatedData runs,
        /// and null again for a newly added row.
        /// </summary>
        public DefaultValueDetails DefaultValueDetails;

		#region CONSTRUCTORS
		public DefaultValues()
		{
		}
		#endregion

		#region CLASS LOADER METHODS
		public void GetDefaultValuesByMasterTableName(string tableName)
		{
			Where.WhereClauseReset();
			Where.MasterTableName.Value = tableName;
			Where.MasterTableName.Operator = WhereParameter.Operand.Equal;
			this.Query.Load();
		}

		public void GetAllScopeDefaultValues(string tableName, string currentUser)
		{
			Where.WhereClauseReset();
			Where.MasterTableName.Value = tableName;
			Where.MasterTableName.Operator = WhereParameter.Operand.Equal;
			// Rows match on the table name first. The parentheses then group the scope test and
			// the creator test, each set with the Or conjunction, so a row also qualifies when it
			// belongs to the current user.
			Query.AddConjunction(WhereParameter.Conj.And);
			this.Query.OpenParenthesis();
			// The In operand takes a literal list, so the value is built as quoted names joined by
			// a comma: 'BuiltIn','All'.
			Where.ViewScope.Value = "'" + RecordSetViewScope.BuiltIn.ToString() + "','" + RecordSetViewScope.All.ToString() + "'";
			Where.ViewScope.Operator = WhereParameter.Operand.In;
			Where.ViewScope.Conjuction = WhereParameter.Conj.Or;
			Where.Creator.Value = currentUser;
			Where.Creator.Operator = WhereParameter.Operand.Equal;
			Where.Creator.Conjuction = WhereParameter.Conj.Or;
			this.Query.CloseParenthesis();
			this.Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
			this.Query.Load();
		}

		public void GetUsersDefaultValuesOnly(string tableName, string currentUser)
		{
			Where.WhereClauseReset();
			Where.MasterTableName.Value = tableName;
			Where.MasterTableName.Operator = WhereParameter.Operand.Equal;
			Where.Creator.Value = currentUser;
			Where.Creator.Operator = WhereParameter.Operand.Equal;
			Where.ViewScope.Value = RecordSetViewScope.UserOnly.ToString();
			Where.ViewScope.Operator = WhereParameter.Operand.Equal;
			this.Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
			this.Query.Load();
		}
		
		public void GetBuiltInDefaultValuesOnly(string tableName)
		{
			Where.WhereClauseReset();
			Where.MasterTableName.Value = tableName;
			Where.MasterTableName.Operator = WhereParameter.Operand.Equal;
			Where.ViewScope.Value = RecordSetViewScope.BuiltIn.ToString();
			Where.ViewScope.Operator = WhereParameter.Operand.Equal;
			this.Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
			this.Query.Load();
		}

		public void GetSharedDefaultValuesOnly(string tableName)
		{
			Where.WhereClauseReset();
			Where.MasterTableName.Value = tableName;
			Where.MasterTableName.Operator = WhereParameter.Operand.Equal;
			Where.ViewScope.Value = RecordSetViewScope.All.ToString();
			Where.ViewScope.Operator = WhereParameter.Operand.Equal;
			this.Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
			this.Query.Load();
		}
		#endregion

		#region ENTITIES LEVEL METHODS
		/// <summary>
		/// Does nothing when no row is loaded. A row in the Added state has no stored Id yet, so
		/// its details are cleared rather than queried.
		/// </summary>
		public void LoadRelatedData()
		{
			if (RowCount == 0)
				return;

			if (this.RowState() == DataRowState.Added)
			{
				DefaultValueDetails= null;
				return;
			}
			
			DefaultValueDetails= new DefaultValueDetails();
			DefaultValueDetails.ConnectionString= this.ConnectionString;
			DefaultValueDetails.GetByDefaultValuesId(Id);
		}

		/// <summary>
		/// Picks the scope a copy gets. An empty object, or a BuiltIn set copied by someone without
		/// System_Designer rights on "Global", yields UserOnly. Any other row keeps its own scope,
		/// parsed case-insensitively, so a stored "all" copies as All. Enum.Parse throws if the
		/// stored text names no member.
		/// </summary>
		protected RecordSetViewScope ViewScopeForCopy
		{
			get
			{
				if (this.RowCount == 0 || ( ViewScope == RecordSetViewScope.BuiltIn.ToString() && !RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.System_Designer, null)))
					return RecordSetViewScope.UserOnly;
				else
					return (RecordSetViewScope)Enum.Parse(typeof(RecordSetViewScope), ViewScope, true);
			}
		}

		/// <summary>
		/// Returns a new, unsaved object on the same connection whose single row copies the name
		/// with " (Copy)" appended, the description and the table. The current user becomes
		/// creator, and no detail rows are copied.
		/// </summary>
		public DefaultValues CopyDefaultValues(string creator)
		{
			DefaultValues doppleganger = new DefaultValues();
			doppleganger.ConnectionString = this.ConnectionString;
			doppleganger.CreateNew(this.Name + " (Copy)", this.Description, MasterTableName, creator, ViewScopeForCopy);
			return doppleganger;
		}

		public override void MarkAsDeleted()
		{
			// Loaded details are deleted directly only when they carry a non-null DefaultValuesId
			// equal to this row's Id. Otherwise they are reloaded for the current row, so stale
			// details of another row are never deleted.
			if (DefaultValueDetails != null && DefaultValueDetails.RowCount > 0 && !DefaultValueDetails.IsColumnNull("DefaultValuesId") && DefaultValueDetails.DefaultValuesId == this.Id)
			{
				DefaultValueDetails.DeleteAll();
			}else
			{
				LoadRelatedData();
				if (DefaultValueDetails != null && DefaultValueDetails.RowCount > 0)
					DefaultValueDetails.DeleteAll();
			}
			base.MarkAsDeleted ();
		}
		/// <summary>
		/// Stamps the modifier and modification time before the plain Save, so both values are
		/// written in the same save.
		/// </summary>
		public void Save(string currentUser)
		{
			Modifier = currentUser;
			DateModified = DateTime.Now;
			Save();
		}
		public override void Save()
		{
			// The master row is written before its details, which refer to it through
			// DefaultValuesId.
			base.Save();
			if (DefaultValueDetails != null)
				DefaultValueDetails.Save();
		}
		#endregion

		// interface items
		bool Alvavik.BusinessHybrid.Interfaces.IPropertiesEntity.IsColumnNull(string a)
		{
			// The explicit interface members below forward to this class's own members.
			return this.IsColumnNull(a);
		}

		int Alvavik.BusinessHybrid.Interfaces.IPropertiesEntity.RowCount
		{
			get
			{
				return this.RowCount;
			}
		}

		DataRowState Alvavik.BusinessHybrid.Interfaces.IPropertiesEntity.RowState()
		{
			return RowState();
		}
		// end interface items
	}
}
