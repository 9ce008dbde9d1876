/*
 * Maps rows of a relationship table, keyed by parent table name, parent record id, child table
 * name and child record id, onto a dOOdads SQL Server entity. Loads run stored procedures whose
 * names are prefixed by SchemaStoredProcedure, and the typed and s_ properties read and write
 * columns of the current row through the base getters and setters. Where lazily builds a
 * WhereClause that adds WhereParameter objects to the entity's Query, and FlushData discards that
 * cached clause. Insert, update and delete commands are built here for the base to run, with each
 * parameter bound to a row column.
 */
#region Using Directives	
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Alvavik.SystemFramework;
#endregion

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so only a subclass can be created; the two mapping methods near the end delegate
	/// to the nested ColumnNames and PropertyNames lookups.
	/// </summary>
	public abstract class _ArcheologyRelationships : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets the source and mapping names the base entity works with, both to the same table
		/// name.
		/// </summary>
		public _ArcheologyRelationships()
		{
			this.QuerySource = "ArcheologyRelationships";
			this.MappingName = "ArcheologyRelationships";
		}

       #region Methods :

		public override void AddNew()
		{
			base.AddNew();			
		}
		

		/// <summary>
		/// Clears the cached clause before the base flush, so the next Where access builds a new
		/// WhereClause with empty parameter caches.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		#region Query Logic	
        	
		public bool LoadAll()
		{
            // The load-all procedure takes no arguments, so a null parameter list is passed.
            System.Collections.Specialized.ListDictionary parameters = null;
 
			// The procedure name is wrapped in square brackets with the schema prefix inside them;
			// the base's success flag is returned unchanged.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ArcheologyRelationshipsLoadAll]", parameters);
		}
 
        /// <summary>
        /// All four values together form the key, so each must be supplied; the base's result from
        /// the key procedure is returned.
        /// </summary>
        public virtual bool LoadByPrimaryKey(string ParentTable, int ParentRecordId, string ChildTable, int ChildRecordId)
		{   
			// Keys are fresh SqlParameter objects from Parameters and values are the matching
			// arguments, so parameter names and types come from one place.
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_ArcheologyRelationships.Parameters.ParentTable, ParentTable);
			parameters.Add(_ArcheologyRelationships.Parameters.ParentRecordId, ParentRecordId);
			parameters.Add(_ArcheologyRelationships.Parameters.ChildTable, ChildTable);
			parameters.Add(_ArcheologyRelationships.Parameters.ChildRecordId, ChildRecordId);

            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ArcheologyRelationshipsLoadByPrimaryKey]", parameters);
		}
        #endregion
        #endregion


        #region class Properties

		/// <summary>
		/// The typed properties read and write the current row by column name through the base
		/// typed accessors.
		/// </summary>
		public virtual System.String  ParentTable
		{
			get
			{
				return base.Getstring(ColumnNames.ParentTable); 
			}

		 	set
			{
				base.Setstring(ColumnNames.ParentTable, value);
			}
		}
		
		public virtual int  ParentRecordId
		{
			get
			{
				return base.Getint(ColumnNames.ParentRecordId); 
			}

		 	set
			{
				base.Setint(ColumnNames.ParentRecordId, value);
			}
		}
		
		public virtual System.String  ChildTable
		{
			get
			{
				return base.Getstring(ColumnNames.ChildTable); 
			}

		 	set
			{
				base.Setstring(ColumnNames.ChildTable, value);
			}
		}
		
		public virtual int  ChildRecordId
		{
			get
			{
				return base.Getint(ColumnNames.ChildRecordId); 
			}

		 	set
			{
				base.Setint(ColumnNames.ChildRecordId, value);
			}
		}
		
		/// <summary>
		/// The s_ properties present a column as text: a null column reads as an empty string, and
		/// assigning an empty string stores null. For example, setting s_ParentRecordId to "42"
		/// converts it with SetintAsString and assigns 42 through ParentRecordId.
		/// </summary>
		public virtual string s_ParentTable
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.ParentTable)) ? string.Empty : base.GetstringAsString(ColumnNames.ParentTable);
			}
			
			set
			{
				// Only an empty string maps to a null column; a null value fails this equality
				// test and goes to the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParentTable);
				else
					this.ParentTable = base.SetstringAsString(ColumnNames.ParentTable, value);
			}
		}
		
		public virtual string s_ParentRecordId
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.ParentRecordId)) ? string.Empty : base.GetintAsString(ColumnNames.ParentRecordId);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParentRecordId);
				else
					this.ParentRecordId = base.SetintAsString(ColumnNames.ParentRecordId, value);
			}
		}
		
		public virtual string s_ChildTable
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.ChildTable)) ? string.Empty : base.GetstringAsString(ColumnNames.ChildTable);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ChildTable);
				else
					this.ChildTable = base.SetstringAsString(ColumnNames.ChildTable, value);
			}
		}
		
		public virtual string s_ChildRecordId
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.ChildRecordId)) ? string.Empty : base.GetintAsString(ColumnNames.ChildRecordId);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ChildRecordId);
				else
					this.ChildRecordId = base.SetintAsString(ColumnNames.ChildRecordId, value);
			}
		}
		#endregion


		#region String Properties

		/// <summary>
		/// Constant names of the s_ properties, for code that refers to those properties by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string ParentTable = "s_ParentTable";
			public const string ParentRecordId = "s_ParentRecordId";
			public const string ChildTable = "s_ChildTable";
			public const string ChildRecordId = "s_ChildRecordId";
		}

		#endregion

		#region Where Clause
        /// <summary>
        /// Created on first Where access and reset to null by FlushData.
        /// </summary>
        private WhereClause _whereClause;
        public WhereClause Where 
		{ 
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
        /// <summary>
        /// Works on two levels: TearOff properties make and register a new parameter on every read,
        /// while the properties of this class cache one parameter per column, so only their first
        /// read adds a condition to the query.
        /// </summary>
        public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off helper is created once per clause and reused.
			/// </summary>
			public TearOffWhereParameter TearOff 
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter ParentTable
				{ 
					get
					{
						// Each read makes a new parameter and adds it to the entity's Query, so
						// reading Where.TearOff.ParentTable twice puts two ParentTable conditions
						// on the query.
						WhereParameter where = new WhereParameter(ColumnNames.ParentTable, Parameters.ParentTable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ParentRecordId
				{ 
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ParentRecordId, Parameters.ParentRecordId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ChildTable
				{ 
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ChildTable, Parameters.ChildTable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ChildRecordId
				{ 
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ChildRecordId, Parameters.ChildRecordId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter ParentTable
			{
				get 
				{
					// Caching means Where.ParentTable returns the same parameter on later reads
					// instead of adding another condition.
					if(_ParentTable_W == null)
					{
						_ParentTable_W = TearOff.ParentTable;
					}
					
					return _ParentTable_W;
				}
			}
			
			public WhereParameter ParentRecordId
			{
				get 
				{
					if(_ParentRecordId_W == null)
					{
						_ParentRecordId_W = TearOff.ParentRecordId;
					}
					
					return _ParentRecordId_W;
				}
			}
			
			public WhereParameter ChildTable
			{
				get 
				{
					if(_ChildTable_W == null)
					{
						_ChildTable_W = TearOff.ChildTable;
					}
					
					return _ChildTable_W;
				}
			}
			
			public WhereParameter ChildRecordId
			{
				get 
				{
					if(_ChildRecordId_W == null)
					{
						_ChildRecordId_W = TearOff.ChildRecordId;
					}
					
					return _ChildRecordId_W;
				}
			}
			
			/// <summary>
			/// Both steps are needed: clearing only the caches would leave the old conditions in
			/// the query, and flushing only the query would leave the caches holding parameters
			/// that later reads would not add again.
			/// </summary>
			public void WhereClauseReset()
			{
				_ParentTable_W = null;
				_ParentRecordId_W = null;
				_ChildTable_W = null;
				_ChildRecordId_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _ParentTable_W = null;
			private WhereParameter _ParentRecordId_W = null;
			private WhereParameter _ChildTable_W = null;
			private WhereParameter _ChildRecordId_W = null;
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion
		
		#region Parameters

		/// <summary>
		/// Every getter returns a new SqlParameter, so no instance is shared between commands or
		/// dictionaries; ADO.NET rejects adding a parameter that already belongs to another
		/// collection.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter ParentTable
			{
				get
				{
					// Text key columns are sent as NVarChar with a size of 50 characters.
					return new SqlParameter("@ParentTable", SqlDbType.NVarChar, 50); 
				}
			}
			
			public static SqlParameter ParentRecordId
			{
				get
				{
					// Int parameters are given size 0, since a fixed-size type takes its size from
					// the type.
					return new SqlParameter("@ParentRecordId", SqlDbType.Int, 0); 
				}
			}
			
			public static SqlParameter ChildTable
			{
				get
				{
					return new SqlParameter("@ChildTable", SqlDbType.NVarChar, 50); 
				}
			}
			
			public static SqlParameter ChildRecordId
			{
				get
				{
					return new SqlParameter("@ChildRecordId", SqlDbType.Int, 0); 
				}
			}
		}
		#endregion	
		
		#region ColumnNames
		
		/// <summary>
		/// ToPropertyName matches case-insensitively by lowercasing both the stored keys and the
		/// input, e.g. "PARENTTABLE" becomes "parenttable" and returns "ParentTable"; an unknown
		/// name returns null, and a null input fails at ToLower.
		/// </summary>
		public class ColumnNames
		{ 
            public const string ParentTable = "ParentTable";
            public const string ParentRecordId = "ParentRecordId";
            public const string ChildTable = "ChildTable";
            public const string ChildRecordId = "ChildRecordId";
 
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ParentTable.ToLower()] = _ArcheologyRelationships.PropertyNames.ParentTable;
					ht[ParentRecordId.ToLower()] = _ArcheologyRelationships.PropertyNames.ParentRecordId;
					ht[ChildTable.ToLower()] = _ArcheologyRelationships.PropertyNames.ChildTable;
					ht[ChildRecordId.ToLower()] = _ArcheologyRelationships.PropertyNames.ChildRecordId;

				}
				
				return (string)ht[columnName.ToLower()];
			}
 
			/// <summary>
			/// Filled on the first ToPropertyName call and reused afterwards.
			/// </summary>
			static private Hashtable ht = null;
    	}
		#endregion
	
		#region PropertyNames
		
		/// <summary>
		/// The reverse lookup of ColumnNames, built the same lazy, case-insensitive way; here every
		/// property name equals its column name.
		/// </summary>
		public class PropertyNames
		{ 
            public const string ParentTable = "ParentTable";
            public const string ParentRecordId = "ParentRecordId";
            public const string ChildTable = "ChildTable";
            public const string ChildRecordId = "ChildRecordId";
 
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
          			ht[ParentTable.ToLower()] = _ArcheologyRelationships.ColumnNames.ParentTable;
          			ht[ParentRecordId.ToLower()] = _ArcheologyRelationships.ColumnNames.ParentRecordId;
          			ht[ChildTable.ToLower()] = _ArcheologyRelationships.ColumnNames.ChildTable;
          			ht[ChildRecordId.ToLower()] = _ArcheologyRelationships.ColumnNames.ChildRecordId;

				}
				
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;
   	    }
		#endregion

 
		#region StringPropertyNames
		/// <summary>
		/// These two methods expose the nested lookups as instance members for the mapping
		/// interface.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
		#endregion
							    
		#region Databse Programmability

		#region Command Objects
		
		/// <summary>
		/// Insert and update share the four-parameter set from CreateParameters; SourceColumn and
		/// SourceVersion tell a data adapter which column and row version fill each parameter.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{ 
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ArcheologyRelationshipsInsert]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{ 
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ArcheologyRelationshipsUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Builds the same four parameters inline, each bound to the Current version of its key
		/// column.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{ 
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ArcheologyRelationshipsDelete]";

		    SqlParameter p;
		    p = cmd.Parameters.Add(Parameters.ParentTable);
		    p.SourceColumn = ColumnNames.ParentTable;
            p.SourceVersion = DataRowVersion.Current;
		    p = cmd.Parameters.Add(Parameters.ParentRecordId);
		    p.SourceColumn = ColumnNames.ParentRecordId;
            p.SourceVersion = DataRowVersion.Current;
		    p = cmd.Parameters.Add(Parameters.ChildTable);
		    p.SourceColumn = ColumnNames.ChildTable;
            p.SourceVersion = DataRowVersion.Current;
		    p = cmd.Parameters.Add(Parameters.ChildRecordId);
		    p.SourceColumn = ColumnNames.ChildRecordId;
            p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Returns the command it was given, so callers can ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{		
		    SqlParameter p;
		    p = cmd.Parameters.Add(Parameters.ParentTable);
		    p.SourceColumn = ColumnNames.ParentTable;
            p.SourceVersion = DataRowVersion.Current;
		    p = cmd.Parameters.Add(Parameters.ParentRecordId);
		    p.SourceColumn = ColumnNames.ParentRecordId;
            p.SourceVersion = DataRowVersion.Current;
		    p = cmd.Parameters.Add(Parameters.ChildTable);
		    p.SourceColumn = ColumnNames.ChildTable;
            p.SourceVersion = DataRowVersion.Current;
		    p = cmd.Parameters.Add(Parameters.ChildRecordId);
		    p.SourceColumn = ColumnNames.ChildRecordId;
            p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}		
	
		#endregion

	 
		#endregion
	}
}
