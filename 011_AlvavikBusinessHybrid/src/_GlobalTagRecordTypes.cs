/*
 * Wraps the GlobalTagRecordTypes source as a dOOdads SqlClientEntity with four columns: an int id,
 * the text columns DirectoryName and ModuleName, and an int GlobalTagSet. LoadAll and
 * LoadByPrimaryKey fill the entity from stored procedures. The protected command overrides supply
 * insert, update and delete procedures whose parameters are bound to row columns. Typed and s_
 * string properties read and write the current row, and on the string side the empty string stands
 * for a database null. Filters come from a lazily created WhereClause that adds parameters to the
 * entity's Query, and two static tables convert column names to property names and back, ignoring
 * case.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{
	public abstract class _GlobalTagRecordTypes : MyGeneration.dOOdads.SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both names are set to GlobalTagRecordTypes before any load or save runs.
		/// </summary>
		public _GlobalTagRecordTypes()
		{
			this.QuerySource = "GlobalTagRecordTypes";
			this.MappingName = "GlobalTagRecordTypes";
		}

        public override void AddNew()
        {
            base.AddNew();
            
        }

        public override void FlushData()
        {
            // Clearing the cached clause first means a Where access after the flush starts from a
            // new WhereClause instead of reusing old cached parameters.
            this._whereClause = null;
            base.FlushData();
        }

        public bool LoadAll()
        {
            ListDictionary parameters = null;
            // No parameters are passed, and the optional schema prefix sits inside the brackets
            // with the procedure name.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_GlobalTagRecordTypesLoadAll]", parameters);
        }
		
		public virtual bool LoadByPrimaryKey(int Id)
		{
            ListDictionary parameters = new ListDictionary();
            // The dictionary is keyed by a new @Id SqlParameter with the requested id as its
            // value; the procedure's result decides whether any row loads.
            parameters.Add(_GlobalTagRecordTypes.Parameters.Id, Id);
			
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_GlobalTagRecordTypesLoadByPrimaryKey]", parameters);

		}
		
		
        #region IBusinessEntityMappingLookups Members
		
		/// <summary>
		/// Both interface methods delegate to static tables, so every instance shares one
		/// case-insensitive mapping.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _GlobalTagRecordTypes.ColumnNames.ToPropertyName(columnName);		
		}		
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _GlobalTagRecordTypes.PropertyNames.ToColumnName(propertyName);
		}	
		
        #endregion		
		
    	#region Parameters
        
    	/// <summary>
    	/// Every getter creates a new SqlParameter, so commands and load dictionaries never share a
    	/// parameter object.
    	/// </summary>
    	public class Parameters 
		{
		
			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
            
			public static SqlParameter DirectoryName
			{
				get
				{
					// NChar is fixed length, so SQL Server stores a DirectoryName shorter than 20
					// characters padded with trailing spaces.
					return new SqlParameter("@DirectoryName", SqlDbType.NChar, 20);
				}
			}
            
			public static SqlParameter ModuleName
			{
				get
				{
					// NVarChar with size 50 holds up to 50 characters of ModuleName without
					// padding.
					return new SqlParameter("@ModuleName", SqlDbType.NVarChar, 50);
				}
			}
            
			public static SqlParameter GlobalTagSet
			{
				get
				{
					// GlobalTagSet is sent as an int with size 0, as for the fixed-size id.
					return new SqlParameter("@GlobalTagSet", SqlDbType.Int, 0);
				}
			}
            
		}
		#endregion
		
		#region Properites
		
        public virtual int Id
        {
            get
            {
                return base.Getint(ColumnNames.Id);            	
            }
            
            set
            {
                base.Setint(ColumnNames.Id, value);
            }
        }
		
        public virtual string DirectoryName
        {
            get
            {
                return base.Getstring(ColumnNames.DirectoryName);            	
            }
            
            set
            {
                base.Setstring(ColumnNames.DirectoryName, value);
            }
        }
		
        public virtual string ModuleName
        {
            get
            {
                return base.Getstring(ColumnNames.ModuleName);            	
            }
            
            set
            {
                base.Setstring(ColumnNames.ModuleName, value);
            }
        }
		
        /// <summary>
        /// Getint and Setint work on the GlobalTagSet column of the current row.
        /// </summary>
        public virtual int GlobalTagSet
        {
            get
            {
                return base.Getint(ColumnNames.GlobalTagSet);            	
            }
            
            set
            {
                base.Setint(ColumnNames.GlobalTagSet, value);
            }
        }
		
		#endregion

		#region String Properites

		#region .s_Id
		
        public virtual string s_Id
        {
			get
			{
				// A null id reads as the empty string; any other value is returned as text by
				// GetintAsString.
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// Only string.Empty takes the null branch, so a null reference is passed on to
				// SetintAsString. For "7", the converted int is stored through the Id property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
        }
		#endregion
		

		#region .s_DirectoryName
		
        public virtual string s_DirectoryName
        {
			get
			{
				// Because DirectoryName is NChar, a loaded value may carry trailing padding that
				// is returned here unchanged.
				return this.IsColumnNull(ColumnNames.DirectoryName) ? string.Empty : base.GetstringAsString(ColumnNames.DirectoryName);
			}
			
			set
			{
				// Assigning "" stores a database null rather than an empty directory name.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DirectoryName);
				else
					this.DirectoryName = base.SetstringAsString(ColumnNames.DirectoryName, value);
			}
        }
		#endregion
		

		#region .s_ModuleName
		
        public virtual string s_ModuleName
        {
			get
			{
				return this.IsColumnNull(ColumnNames.ModuleName) ? string.Empty : base.GetstringAsString(ColumnNames.ModuleName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ModuleName);
				else
					this.ModuleName = base.SetstringAsString(ColumnNames.ModuleName, value);
			}
        }
		#endregion
		

		#region .s_GlobalTagSet
		
        public virtual string s_GlobalTagSet
        {
			get
			{
				// Same pattern as s_Id: null becomes "", otherwise the int is formatted as text.
				return this.IsColumnNull(ColumnNames.GlobalTagSet) ? string.Empty : base.GetintAsString(ColumnNames.GlobalTagSet);
			}
			
			set
			{
				// For "3" the setter stores 3 through GlobalTagSet; for "" it sets the column to
				// null.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.GlobalTagSet);
				else
					this.GlobalTagSet = base.SetintAsString(ColumnNames.GlobalTagSet, value);
			}
        }
		#endregion
		

		#endregion

		#region Where Clause
        /// <summary>
        /// Holds one cached WhereParameter per column and the entity whose Query receives them.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
			
			/// <summary>
			/// Built once per WhereClause; its getters hold no state apart from the clause
			/// reference.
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
			/// <summary>
			/// Each getter adds a new condition every time it is read, so
			/// Where.TearOff.GlobalTagSet read twice gives two independent conditions, for example
			/// a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(_GlobalTagRecordTypes.ColumnNames.Id, Parameters.Id);
	                    // The nested class reaches the clause's private _entity to add the
	                    // parameter to that entity's Query.
	                    this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter DirectoryName
				{
					get
					{
						WhereParameter where = new WhereParameter(_GlobalTagRecordTypes.ColumnNames.DirectoryName, Parameters.DirectoryName);
	                    this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ModuleName
				{
					get
					{
						WhereParameter where = new WhereParameter(_GlobalTagRecordTypes.ColumnNames.ModuleName, Parameters.ModuleName);
	                    this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter GlobalTagSet
				{
					get
					{
						WhereParameter where = new WhereParameter(_GlobalTagRecordTypes.ColumnNames.GlobalTagSet, Parameters.GlobalTagSet);
	                    this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}
			#endregion
	
			public WhereParameter Id
			{
				get 
				{ 
					// The first read creates and registers the parameter through TearOff; later
					// reads return the same object and add nothing.
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}
					
					return _Id_W;
				}
			}

	
			public WhereParameter DirectoryName
			{
				get 
				{ 
					if(_DirectoryName_W == null)
					{
						_DirectoryName_W = TearOff.DirectoryName;
					}
					
					return _DirectoryName_W;
				}
			}

	
			public WhereParameter ModuleName
			{
				get 
				{ 
					if(_ModuleName_W == null)
					{
						_ModuleName_W = TearOff.ModuleName;
					}
					
					return _ModuleName_W;
				}
			}

	
			public WhereParameter GlobalTagSet
			{
				get 
				{ 
					if(_GlobalTagSet_W == null)
					{
						_GlobalTagSet_W = TearOff.GlobalTagSet;
					}
					
					return _GlobalTagSet_W;
				}
			}

	
			/// <summary>
			/// All four caches are cleared together with the query's where list, so later reads
			/// register fresh parameters.
			/// </summary>
			public void WhereClauseReset()
			{
	            this._Id_W = null;
	            this._DirectoryName_W = null;
	            this._ModuleName_W = null;
	            this._GlobalTagSet_W = null;
	            this._entity.Query.FlushWhereParameters();
			}

            private WhereParameter _Id_W = null;
            private WhereParameter _DirectoryName_W = null;
            private WhereParameter _ModuleName_W = null;
            private WhereParameter _GlobalTagSet_W = null;

			private TearOffWhereParameter _tearOff;
            private BusinessEntity _entity;
        }
		#endregion

        #region WhereParameter TearOff's
		
		/// <summary>
		/// Lazily creates the clause for this entity; FlushData is the only shown code that resets
		/// it.
		/// </summary>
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
	    
	    private WhereClause _whereClause = null;	
		#endregion

		
        protected override IDbCommand GetInsertCommand()
        {
			SqlCommand cmd = new SqlCommand();
			
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_GlobalTagRecordTypesInsert]";
            CreateParameters(cmd);

            // Parameters.Id is used only to get the name "@Id" for looking up the parameter
            // already in the command.
            SqlParameter p = (SqlParameter)cmd.Parameters[Parameters.Id.ParameterName];
            // With Output direction and SourceColumn set, the id returned by the procedure is tied
            // to the row's id column.
            p.Direction = ParameterDirection.Output;
	        return cmd;
        }
    
        /// <summary>
        /// Update sends all four columns, including id, as input parameters from the current row
        /// version.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_GlobalTagRecordTypesUpdate]";
            CreateParameters(cmd);

	        return cmd;
        }
	
        protected override IDbCommand GetDeleteCommand()
        {
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_GlobalTagRecordTypesDelete]";
	        SqlParameter p;
            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;

			return cmd;
        }
    
    	/// <summary>
    	/// Adds Id, DirectoryName, ModuleName and GlobalTagSet in that order, each with its
    	/// SourceColumn and the current row version; it returns the same command it was given.
    	/// </summary>
    	private IDbCommand CreateParameters(SqlCommand cmd)
        {
            SqlParameter p;
            
            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.DirectoryName);
            p.SourceColumn = ColumnNames.DirectoryName;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.ModuleName);
            p.SourceColumn = ColumnNames.ModuleName;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.GlobalTagSet);
            p.SourceColumn = ColumnNames.GlobalTagSet;
            p.SourceVersion = DataRowVersion.Current;
			
            return cmd;
        }

		
    	#region ColumnNames
    	
        /// <summary>
        /// Column names keep database casing; only Id differs from its property name, being "id".
        /// </summary>
        public class ColumnNames
        {
            public const string Id = "id";
            public const string DirectoryName = "DirectoryName";
            public const string ModuleName = "ModuleName";
            public const string GlobalTagSet = "GlobalTagSet";


            /// <summary>
            /// Builds the table on first call; keys are lowercased column names. "DIRECTORYNAME"
            /// becomes "directoryname" and returns "DirectoryName"; an unknown name returns null,
            /// and a null argument fails on ToLower.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
            	if(ht == null)
				{
					ht = new Hashtable();
					
		            ht[Id.ToLower()] = _GlobalTagRecordTypes.PropertyNames.Id;
		            ht[DirectoryName.ToLower()] = _GlobalTagRecordTypes.PropertyNames.DirectoryName;
		            ht[ModuleName.ToLower()] = _GlobalTagRecordTypes.PropertyNames.ModuleName;
		            ht[GlobalTagSet.ToLower()] = _GlobalTagRecordTypes.PropertyNames.GlobalTagSet;

				}
				return (string)ht[columnName.ToLower()];
			}
			
			static private Hashtable ht = null; 			
         }
        #endregion
		
    	#region PropertyNames
    	
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string DirectoryName = "DirectoryName";
            public const string ModuleName = "ModuleName";
            public const string GlobalTagSet = "GlobalTagSet";

            /// <summary>
            /// The reverse table works the same way; "id" or "ID" returns the column name "id".
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
            	if(ht == null)
				{
					ht = new Hashtable();
					
		            ht[Id.ToLower()] = _GlobalTagRecordTypes.ColumnNames.Id;
		            ht[DirectoryName.ToLower()] = _GlobalTagRecordTypes.ColumnNames.DirectoryName;
		            ht[ModuleName.ToLower()] = _GlobalTagRecordTypes.ColumnNames.ModuleName;
		            ht[GlobalTagSet.ToLower()] = _GlobalTagRecordTypes.ColumnNames.GlobalTagSet;

				}
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Each column has an s_ property here, so all four string names are listed.
		/// </summary>
		public class StringPropertyNames
		{
            public const string Id = "s_Id";
            public const string DirectoryName = "s_DirectoryName";
            public const string ModuleName = "s_ModuleName";
            public const string GlobalTagSet = "s_GlobalTagSet";

		}
		#endregion		
	}

}
