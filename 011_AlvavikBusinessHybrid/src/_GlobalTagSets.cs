/*
 * Maps one database table's rows onto a typed entity built on the dOOdads SqlClientEntity base.
 * Data enters through stored-procedure loads, is read and written per column by the typed and
 * string properties, and leaves through the insert, update and delete commands. Those commands
 * bind each parameter to a column by SourceColumn. Query conditions are collected by the lazily
 * created WhereClause, which appends WhereParameter objects to the entity's Query. FlushData drops
 * that clause along with the data. The two static lookup tables translate between column names and
 * property names without regard to case.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{ 
	/// <summary>
	/// Abstract, so callers work through a concrete subclass; the mapping-lookup interface is met
	/// by delegating to the nested static name tables.
	/// </summary>
	public abstract class _GlobalTagSets : SqlClientEntity, IBusinessEntityMappingLookups
    {
        /// <summary>
        /// Created on first access to Where and set back to null by FlushData, so each data flush
        /// also discards the cached where parameters.
        /// </summary>
        private WhereClause _whereClause = null;
         
		/// <summary>
		/// QuerySource and MappingName both name the same table, so queries and row mapping target
		/// one source.
		/// </summary>
		public _GlobalTagSets() 
		{
			this.QuerySource = "GlobalTagSets";
			this.MappingName = "GlobalTagSets";
		}

		public override void AddNew()
        {
            base.AddNew();
        }
         
        /// <summary>
        /// The clause is cleared before the base flush, so the next access to Where builds a new
        /// WhereClause instead of reusing parameters from the discarded state.
        /// </summary>
        public override void FlushData()
        {
            _whereClause = null;
            base.FlushData();
        }

		/// <summary>
		/// Passes a null parameter list because the load-all procedure takes no arguments; the
		/// procedure name is SchemaStoredProcedure plus the fixed name, wrapped in brackets.
		/// </summary>
		public bool LoadAll() 
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_GlobalTagSetsLoadAll]", parameters);
		}
        
        public virtual bool LoadByPrimaryKey(int Id)
        {
            ListDictionary parameters = new ListDictionary();
            parameters.Add(_GlobalTagSets.Parameters.Id, Id);

            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_GlobalTagSetsLoadByPrimaryKey]", parameters);
        }

		#region Properties
		
		/// <summary>
		/// Typed properties read and write the named column of the current row through the base
		/// Get/Set helpers; ColumnNames supplies the column key.
		/// </summary>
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
		
		public virtual string Creator 
		{
			get
			{
				return base.Getstring(ColumnNames.Creator);
			}
			
			set
			{
				base.Setstring(ColumnNames.Creator, value);
			}
		}
		
		public virtual string ViewScope 
		{
			get
			{
				return base.Getstring(ColumnNames.ViewScope);
			}
			
			set
			{
				base.Setstring(ColumnNames.ViewScope, value);
			}
		}
		
		public virtual string Name 
		{
			get
			{
				return base.Getstring(ColumnNames.Name);
			}
			
			set
			{
				base.Setstring(ColumnNames.Name, value);
			}
		}
		
		public virtual string Description 
		{
			get
			{
				return base.Getstring(ColumnNames.Description);
			}
			
			set
			{
				base.Setstring(ColumnNames.Description, value);
			}
		}
		
		public virtual DateTime DateCreated 
		{
			get
			{
				return base.GetDateTime(ColumnNames.DateCreated);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.DateCreated, value);
			}
		}
		
		public virtual DateTime DateModified 
		{
			get
			{
				return base.GetDateTime(ColumnNames.DateModified);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.DateModified, value);
			}
		}
		
		public virtual string Modifier 
		{
			get
			{
				return base.Getstring(ColumnNames.Modifier);
			}
			
			set
			{
				base.Setstring(ColumnNames.Modifier, value);
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// String views of each column: a database null reads back as string.Empty, and assigning
		/// string.Empty writes a null, so blank form fields round-trip to nulls.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// Only the exact empty string clears the column; a null reference fails this test
				// and goes to the conversion branch instead.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		public virtual string s_Creator
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Creator) ? string.Empty : base.GetstringAsString(ColumnNames.Creator);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Creator);
				else
					this.Creator = base.SetstringAsString(ColumnNames.Creator, value);
			}
		}
		
		public virtual string s_ViewScope
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ViewScope) ? string.Empty : base.GetstringAsString(ColumnNames.ViewScope);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ViewScope);
				else
					this.ViewScope = base.SetstringAsString(ColumnNames.ViewScope, value);
			}
		}
		
		public virtual string s_Name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Name) ? string.Empty : base.GetstringAsString(ColumnNames.Name);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Name);
				else
					this.Name = base.SetstringAsString(ColumnNames.Name, value);
			}
		}
		
		public virtual string s_Description
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Description) ? string.Empty : base.GetstringAsString(ColumnNames.Description);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Description);
				else
					this.Description = base.SetstringAsString(ColumnNames.Description, value);
			}
		}
		
		public virtual string s_DateCreated
		{
			get
			{
				// Date columns are rendered to text and parsed back by the base helpers; how the
				// text is formatted or parsed depends on those helpers.
				return this.IsColumnNull(ColumnNames.DateCreated) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DateCreated);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DateCreated);
				else
					this.DateCreated = base.SetDateTimeAsString(ColumnNames.DateCreated, value);
			}
		}
		
		public virtual string s_DateModified
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DateModified) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DateModified);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DateModified);
				else
					this.DateModified = base.SetDateTimeAsString(ColumnNames.DateModified, value);
			}
		}
		
		public virtual string s_Modifier
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Modifier) ? string.Empty : base.GetstringAsString(ColumnNames.Modifier);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Modifier);
				else
					this.Modifier = base.SetstringAsString(ColumnNames.Modifier, value);
			}
		}
		

		#endregion		
		
		#region Where Clause
        /// <summary>
        /// Builds filter conditions against the owning entity's Query; each WhereParameter added
        /// there becomes part of the next query the entity runs.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
			
            /// <summary>
            /// Lazily created once per clause; unlike the cached column properties below, every
            /// member access on it adds another parameter.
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
			/// Each getter creates a new WhereParameter and registers it with the query on every
			/// call, which allows two conditions on one column, such as a lower and an upper date
			/// bound.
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
						// A new SqlParameter comes from Parameters.Id each time, so this condition
						// does not share a parameter object with any other.
						WhereParameter where = new WhereParameter(_GlobalTagSets.ColumnNames.Id, _GlobalTagSets.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Creator
				{
					get
					{
						WhereParameter where = new WhereParameter(_GlobalTagSets.ColumnNames.Creator, _GlobalTagSets.Parameters.Creator);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ViewScope
				{
					get
					{
						WhereParameter where = new WhereParameter(_GlobalTagSets.ColumnNames.ViewScope, _GlobalTagSets.Parameters.ViewScope);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter(_GlobalTagSets.ColumnNames.Name, _GlobalTagSets.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter(_GlobalTagSets.ColumnNames.Description, _GlobalTagSets.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter DateCreated
				{
					get
					{
						WhereParameter where = new WhereParameter(_GlobalTagSets.ColumnNames.DateCreated, _GlobalTagSets.Parameters.DateCreated);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter DateModified
				{
					get
					{
						WhereParameter where = new WhereParameter(_GlobalTagSets.ColumnNames.DateModified, _GlobalTagSets.Parameters.DateModified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Modifier
				{
					get
					{
						WhereParameter where = new WhereParameter(_GlobalTagSets.ColumnNames.Modifier, _GlobalTagSets.Parameters.Modifier);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached: the first read adds one Id condition through TearOff, and later reads return
			/// that same object. Setting a value twice on Where.Id therefore changes one condition
			/// rather than adding a second.
			/// </summary>
			public WhereParameter Id
			{
				get 
				{ 
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}
					return _Id_W; 
				}
			}
			
			public WhereParameter Creator
			{
				get 
				{ 
					if(_Creator_W == null)
					{
						_Creator_W = TearOff.Creator;
					}
					return _Creator_W; 
				}
			}
			
			public WhereParameter ViewScope
			{
				get 
				{ 
					if(_ViewScope_W == null)
					{
						_ViewScope_W = TearOff.ViewScope;
					}
					return _ViewScope_W; 
				}
			}
			
			public WhereParameter Name
			{
				get 
				{ 
					if(_Name_W == null)
					{
						_Name_W = TearOff.Name;
					}
					return _Name_W; 
				}
			}
			
			public WhereParameter Description
			{
				get 
				{ 
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					return _Description_W; 
				}
			}
			
			public WhereParameter DateCreated
			{
				get 
				{ 
					if(_DateCreated_W == null)
					{
						_DateCreated_W = TearOff.DateCreated;
					}
					return _DateCreated_W; 
				}
			}
			
			public WhereParameter DateModified
			{
				get 
				{ 
					if(_DateModified_W == null)
					{
						_DateModified_W = TearOff.DateModified;
					}
					return _DateModified_W; 
				}
			}
			
			public WhereParameter Modifier
			{
				get 
				{ 
					if(_Modifier_W == null)
					{
						_Modifier_W = TearOff.Modifier;
					}
					return _Modifier_W; 
				}
			}

            /// <summary>
            /// Clears every cached parameter and empties the query's where list together; if only
            /// one were cleared, the cached objects and the query's list would no longer match.
            /// </summary>
            public void WhereClauseReset()
            {
                _Id_W = null;
                _Creator_W = null;
                _ViewScope_W = null;
                _Name_W = null;
                _Description_W = null;
                _DateCreated_W = null;
                _DateModified_W = null;
                _Modifier_W = null;

                // Runs after the cache is cleared, so the next property read creates and registers
                // a fresh parameter.
                this._entity.Query.FlushWhereParameters();
            }
            
			/// <summary>
			/// One cache slot per column, filled on first access by the matching property and
			/// emptied by WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _Creator_W = null;
			private WhereParameter _ViewScope_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _DateCreated_W = null;
			private WhereParameter _DateModified_W = null;
			private WhereParameter _Modifier_W = null;
			
			/// <summary>
			/// Typed as the general BusinessEntity; only its Query is used here.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Lazy accessor; repeated calls return the same clause until FlushData sets the field back
		/// to null.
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
		
		#endregion

		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Both lookups ignore case. A name the tables do not know returns null, and a null
		/// argument throws when ToLower is called on it.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _GlobalTagSets.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _GlobalTagSets.PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		#region SqlClientEntity Overrides

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_GlobalTagSetsInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			// The lookup uses the name of a freshly built parameter, which is "@Id", to find the
			// one CreateParameters added.
			p = cmd.Parameters[_GlobalTagSets.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_GlobalTagSetsUpdate]";
			CreateParameters(cmd);
			return cmd;
		}

		/// <summary>
		/// Sends only the key, read from the row's current version.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_GlobalTagSetsDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_GlobalTagSets.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// Adds all eight parameters, each tied to its column and to DataRowVersion.Current, so
		/// values come from the row's present state. The returned command is the same object passed
		/// in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_GlobalTagSets.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_GlobalTagSets.Parameters.Creator);
			p.SourceColumn = ColumnNames.Creator;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_GlobalTagSets.Parameters.ViewScope);
			p.SourceColumn = ColumnNames.ViewScope;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_GlobalTagSets.Parameters.Name);
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_GlobalTagSets.Parameters.Description);
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_GlobalTagSets.Parameters.DateCreated);
			p.SourceColumn = ColumnNames.DateCreated;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_GlobalTagSets.Parameters.DateModified);
			p.SourceColumn = ColumnNames.DateModified;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_GlobalTagSets.Parameters.Modifier);
			p.SourceColumn = ColumnNames.Modifier;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		#endregion

		#region Parameters

		/// <summary>
		/// Each property returns a new SqlParameter on every call. A SqlParameter can belong to
		/// only one parameter collection, so a shared instance could not be added to several
		/// commands.
		/// </summary>
		public class Parameters
        {
			public static SqlParameter Id
			{
				get
				{
					// Size 0 for the Int and DateTime parameters, whose width is set by the type;
					// the NVarChar sizes below cap text at 50, 100 or 200 characters.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Creator
			{
				get
				{
					return new SqlParameter("@Creator", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter ViewScope
			{
				get
				{
					return new SqlParameter("@ViewScope", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Name
			{
				get
				{
					return new SqlParameter("@Name", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Description
			{
				get
				{
					return new SqlParameter("@Description", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter DateCreated
			{
				get
				{
					return new SqlParameter("@DateCreated", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter DateModified
			{
				get
				{
					return new SqlParameter("@DateModified", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Modifier
			{
				get
				{
					return new SqlParameter("@Modifier", SqlDbType.NVarChar, 50);
				}
			}
			
		}
		#endregion

		#region ColumnNames

		/// <summary>
		/// Database column names, used as keys by the Get/Set helpers and as SourceColumn values.
		/// </summary>
		public class ColumnNames
        {
            /// <summary>
            /// This column name is lowercase while its property name is "Id"; the case-folding
            /// lookups below still match them.
            /// </summary>
            public const string Id = "id";
            public const string Creator = "Creator";
            public const string ViewScope = "ViewScope";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string DateCreated = "DateCreated";
            public const string DateModified = "DateModified";
            public const string Modifier = "Modifier";

			/// <summary>
			/// Builds the table on first call with lowercased keys, then looks up the lowercased
			/// argument. For example, "ID" becomes "id", which maps to "Id".
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _GlobalTagSets.PropertyNames.Id;
					ht[Creator.ToLower()] = _GlobalTagSets.PropertyNames.Creator;
					ht[ViewScope.ToLower()] = _GlobalTagSets.PropertyNames.ViewScope;
					ht[Name.ToLower()] = _GlobalTagSets.PropertyNames.Name;
					ht[Description.ToLower()] = _GlobalTagSets.PropertyNames.Description;
					ht[DateCreated.ToLower()] = _GlobalTagSets.PropertyNames.DateCreated;
					ht[DateModified.ToLower()] = _GlobalTagSets.PropertyNames.DateModified;
					ht[Modifier.ToLower()] = _GlobalTagSets.PropertyNames.Modifier;

				}
				// Hashtable returns null for a missing key, so an unknown column yields null
				// rather than an exception.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Shared across all instances; filled once on first lookup.
			/// </summary>
			private static Hashtable ht = null;
        }
		#endregion
		
		#region PropertyNames

		public class PropertyNames
        {
            public const string Id = "Id";
            public const string Creator = "Creator";
            public const string ViewScope = "ViewScope";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string DateCreated = "DateCreated";
            public const string DateModified = "DateModified";
            public const string Modifier = "Modifier";

			/// <summary>
			/// Mirror of ToPropertyName: for example, "ID" or "id" both map to the column "id", and
			/// "NAME" maps to "Name".
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _GlobalTagSets.ColumnNames.Id;
					ht[Creator.ToLower()] = _GlobalTagSets.ColumnNames.Creator;
					ht[ViewScope.ToLower()] = _GlobalTagSets.ColumnNames.ViewScope;
					ht[Name.ToLower()] = _GlobalTagSets.ColumnNames.Name;
					ht[Description.ToLower()] = _GlobalTagSets.ColumnNames.Description;
					ht[DateCreated.ToLower()] = _GlobalTagSets.ColumnNames.DateCreated;
					ht[DateModified.ToLower()] = _GlobalTagSets.ColumnNames.DateModified;
					ht[Modifier.ToLower()] = _GlobalTagSets.ColumnNames.Modifier;

				}
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate from the ColumnNames table; each lookup table fills itself on its own first
			/// use.
			/// </summary>
			private static Hashtable ht = null;
		 }
		#endregion
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string properties, for code that binds to them by name.
		/// </summary>
		public class StringPropertyNames
        {
            public const string Id = "s_Id";
            public const string Creator = "s_Creator";
            public const string ViewScope = "s_ViewScope";
            public const string Name = "s_Name";
            public const string Description = "s_Description";
            public const string DateCreated = "s_DateCreated";
            public const string DateModified = "s_DateModified";
            public const string Modifier = "s_Modifier";
	    }
		#endregion		
	}
}
