/*
 * Maps one database table onto a dOOdads SqlClientEntity, so each instance holds rows that typed
 * properties read and write by column name. The s_ properties do the same through text, turning an
 * empty string into a database null. Loads run stored procedures named from SchemaStoredProcedure
 * plus a fixed suffix, with arguments built by the Parameters factory. Filters are built through
 * Where, whose WhereClause registers WhereParameter objects on the entity's Query; FlushData drops
 * that clause so the next read of Where starts a new one. The protected command overrides supply
 * insert, update and delete stored procedure commands whose parameters are bound to row columns by
 * name, and ColumnNames and PropertyNames translate between the two naming sets ignoring case.
 */
#region using directives

using Alvavik.SystemFramework;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;

#endregion

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so an instance comes from a derived class; the two name-translation methods below
	/// are what satisfy IBusinessEntityMappingLookups.
	/// </summary>
	public abstract class _DefaultValues : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _DefaultValues()
		{
			// QuerySource and MappingName both name the same table; the constructor sets them so
			// the base class has them before any load or query runs.
			this.QuerySource = "DefaultValues";
			this.MappingName = "DefaultValues";
		}
		
		/// <summary>
		/// Adds a new row to this business entity. The row is written to the
		/// database by Save(), which returns the new Id through an output parameter.
		/// </summary>
		public override void AddNew()
		{
			// Calling only the base leaves behaviour unchanged; a derived class can override again
			// to set column defaults once the new row exists.
			base.AddNew();
		}
		
		/// <summary>
		/// Clears the current business entity object and resets all values back to their
		/// default and removes any WHERE clauses set with the Query.Where the property.
		/// </summary>
		public override void FlushData()
		{
			// Reset the WHERE clause
			_whereClause = null;
			
			// Clear out the data
			base.FlushData();
		}
		
		/// <summary>
		/// Loads all of the records in the database, and sets the currentRow to the first row (move next enabled).
		/// </summary>
		public bool LoadAll()
		{
			
			// Invoke the stored procedure
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_DefaultValuesLoadAll]", null);
		}
		
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="Id">PK: Table Default Id Column. Type: Int32, Primary Key, Non Nullable</param>
		public virtual bool LoadByPrimaryKey(int Id)
		{
			// The key is a fresh SqlParameter from Parameters.Id, named @Id with type Int, and the
			// value is the caller's key; LoadAll, by contrast, passes null because its procedure
			// takes no arguments.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(Parameters.Id, Id);
			
			// Invoke the stored procedure
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_DefaultValuesLoadByPrimaryKey]", parameters);
		}
		
		/// <summary>
		/// This hook allows entity specific mappings to be made to database column names
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			// The lookup lowercases its input, so case is ignored, and returns null for a name
			// that is not one of the nine columns; a null columnName throws because ToLower is
			// called on it.
			return _DefaultValues.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// This hook allows entity specific mappings to be made to database column names
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			// Mirror of ColumnNameToPropertyName using the PropertyNames table, with the same
			// case-insensitive match and null result for an unknown name.
			return _DefaultValues.PropertyNames.ToColumnName(propertyName);
		}
		
		#region Properties
		
		/// <summary>
		/// Typed properties read and write the current row through the base Get and Set helpers,
		/// keyed by the ColumnNames constants; which row is current is decided by the base entity
		/// after a load or AddNew.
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
		
		/// <summary>
		/// The property type is a non-nullable DateTime, so it cannot carry a database null;
		/// IsColumnNull and s_DateCreated are how the code below handles a null column.
		/// </summary>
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
		
		public virtual string MasterTableName
		{
			get
			{
				return base.Getstring(ColumnNames.MasterTableName);
			}
			
			set
			{
				base.Setstring(ColumnNames.MasterTableName, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// The getter returns an empty string for a null column and the base text form otherwise.
		/// The setter maps string.Empty to a column null; any other value goes to SetintAsString,
		/// and the int it returns is stored through Id. Example: s_Id = "" nulls the column, and a
		/// later read gives "".
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// The == test compares by value, so only a zero-length string counts as null; " "
				// or a null reference fall to the else branch and are handed to the parse helper.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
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
		
		/// <summary>
		/// Same empty-means-null rule; non-empty text is turned into a DateTime by
		/// SetDateTimeAsString and then assigned through the DateCreated setter, so both paths end
		/// in the typed property.
		/// </summary>
		public virtual string s_DateCreated
		{
			get
			{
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
		
		public virtual string s_MasterTableName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MasterTableName) ? string.Empty : base.GetstringAsString(ColumnNames.MasterTableName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MasterTableName);
				else
					this.MasterTableName = base.SetstringAsString(ColumnNames.MasterTableName, value);
			}
		}
		
		#endregion		
		
		#region Where Clause
		/// <summary>
		/// Holds the entity it filters and offers two ways to add conditions to that entity's
		/// Query: TearOff, which adds a new WhereParameter on every read, and the cached column
		/// properties below, which add one per column until WhereClauseReset.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Built on first read and then reused, so all tear-off reads on one WhereClause share
			/// one TearOffWhereParameter.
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
				
				
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(_DefaultValues.ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter(_DefaultValues.ColumnNames.Name, Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter(_DefaultValues.ColumnNames.Description, Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Creator
				{
					get
					{
						WhereParameter where = new WhereParameter(_DefaultValues.ColumnNames.Creator, Parameters.Creator);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ViewScope
				{
					get
					{
						WhereParameter where = new WhereParameter(_DefaultValues.ColumnNames.ViewScope, Parameters.ViewScope);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// The same pattern serves every column; a DateCreated tear-off is how a query can
				/// hold two conditions on one column, each read giving its own parameter.
				/// </summary>
				public WhereParameter DateCreated
				{
					get
					{
						WhereParameter where = new WhereParameter(_DefaultValues.ColumnNames.DateCreated, Parameters.DateCreated);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter DateModified
				{
					get
					{
						WhereParameter where = new WhereParameter(_DefaultValues.ColumnNames.DateModified, Parameters.DateModified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Modifier
				{
					get
					{
						WhereParameter where = new WhereParameter(_DefaultValues.ColumnNames.Modifier, Parameters.Modifier);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// The parameter is registered before it is returned, so even a caller that
				/// discards the result leaves the condition in the Query.
				/// </summary>
				public WhereParameter MasterTableName
				{
					get
					{
						WhereParameter where = new WhereParameter(_DefaultValues.ColumnNames.MasterTableName, Parameters.MasterTableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
                /// <summary>
                /// Back-reference to the owning clause; the tear-off reaches the entity's Query
                /// only through _clause._entity.
                /// </summary>
                private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read takes one parameter from TearOff, which also registers it, and later
			/// reads return that same object. Example: reading Where.Id twice adds one condition,
			/// and both reads give the same WhereParameter.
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
			
			/// <summary>
			/// Cached like Id; a DateCreated filter set here and one added through
			/// TearOff.DateCreated are separate conditions in the same Query.
			/// </summary>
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
			
			public WhereParameter MasterTableName
			{
				get
				{
					if(_MasterTableName_W == null)
					{
						_MasterTableName_W = TearOff.MasterTableName;
					}
					return _MasterTableName_W;
				}
			}
			
			/// <summary>
			/// Both halves are needed: nulling the caches without flushing would leave the old
			/// conditions in the Query, and flushing without nulling would let the cached
			/// properties return parameters no longer registered there.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_Name_W = null;
				_Description_W = null;
				_Creator_W = null;
				_ViewScope_W = null;
				_DateCreated_W = null;
				_DateModified_W = null;
				_Modifier_W = null;
				_MasterTableName_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
            private WhereParameter _Id_W = null;
            private WhereParameter _Name_W = null;
            private WhereParameter _Description_W = null;
            private WhereParameter _Creator_W = null;
            private WhereParameter _ViewScope_W = null;
            private WhereParameter _DateCreated_W = null;
            private WhereParameter _DateModified_W = null;
            private WhereParameter _Modifier_W = null;
            private WhereParameter _MasterTableName_W = null;
            /// <summary>
            /// Typed as BusinessEntity, so the clause depends only on its Query and not on this
            /// table's members.
            /// </summary>
            private BusinessEntity _entity;
            private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Created on first read and kept in _whereClause until FlushData sets that field to null,
		/// after which the next read starts with empty caches.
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
		
		private WhereClause _whereClause;
		#endregion
			
		#region Parameters

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_DefaultValuesInsert]";
			CreateParameters(cmd);
			
			SqlParameter p;
			// The lookup by ParameterName ("@Id") finds the instance CreateParameters just added;
			// reading Parameters.Id again would give a new object that is not in this command.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}
		
		/// <summary>
		/// Uses the same nine parameters as insert, all left as inputs, so Id is sent to the
		/// procedure from the row rather than returned.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_DefaultValuesUpdate]";
			CreateParameters(cmd);
			
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_DefaultValuesDelete]";
			
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id); p.SourceColumn = ColumnNames.Id; p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}	
		
		/// <summary>
		/// Adds one parameter per column, each a new SqlParameter from Parameters; SourceColumn
		/// names the row column ADO.NET reads for it and SourceVersion Current picks the row's
		/// current values. The returned command is the same object passed in, and the callers above
		/// ignore it.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{		
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id); p.SourceColumn = ColumnNames.Id; p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Name); p.SourceColumn = ColumnNames.Name; p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Description); p.SourceColumn = ColumnNames.Description; p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Creator); p.SourceColumn = ColumnNames.Creator; p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.ViewScope); p.SourceColumn = ColumnNames.ViewScope; p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.DateCreated); p.SourceColumn = ColumnNames.DateCreated; p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.DateModified); p.SourceColumn = ColumnNames.DateModified; p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Modifier); p.SourceColumn = ColumnNames.Modifier; p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.MasterTableName); p.SourceColumn = ColumnNames.MasterTableName; p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		#region SqlParameters

		/// <summary>
		/// Every getter builds a new SqlParameter, so each call gets its own instance; this matters
		/// because an SqlParameter can belong to only one SqlParameterCollection, and the insert,
		/// update and delete commands each add their own copies.
		/// </summary>
		public class Parameters
		{ 
			public static SqlParameter Id
			{
				get
				{
					// Size 0 is given for the fixed-size Int and DateTime types; for NVarChar the
					// size is a character count, 50 for most columns and 200 for Description.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Name
			{
				get
				{
					return new SqlParameter("@Name", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Description
			{
				get
				{
					return new SqlParameter("@Description", SqlDbType.NVarChar, 200);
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
			
			public static SqlParameter MasterTableName
			{
				get
				{
					return new SqlParameter("@MasterTableName", SqlDbType.NVarChar, 50);
				}
			}
		}
		#endregion	
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Database column names, used as keys for row access and as SourceColumn values; here they
		/// match the property names, so both translation tables map each name to the same text.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "Id";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Creator = "Creator";
			public const string ViewScope = "ViewScope";
			public const string DateCreated = "DateCreated";
			public const string DateModified = "DateModified";
			public const string Modifier = "Modifier";
			public const string MasterTableName = "MasterTableName";

			/// <summary>
			/// The table is built on the first call and kept in a static field shared by all
			/// instances, with lowercased keys. Example: "DATECREATED" becomes "datecreated" and
			/// returns "DateCreated"; "Foo" returns null because the Hashtable indexer gives null
			/// for a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = _DefaultValues.PropertyNames.Id;
					ht[Name.ToLower()] = _DefaultValues.PropertyNames.Name;
					ht[Description.ToLower()] = _DefaultValues.PropertyNames.Description;
					ht[Creator.ToLower()] = _DefaultValues.PropertyNames.Creator;
					ht[ViewScope.ToLower()] = _DefaultValues.PropertyNames.ViewScope;
					ht[DateCreated.ToLower()] = _DefaultValues.PropertyNames.DateCreated;
					ht[DateModified.ToLower()] = _DefaultValues.PropertyNames.DateModified;
					ht[Modifier.ToLower()] = _DefaultValues.PropertyNames.Modifier;
					ht[MasterTableName.ToLower()] = _DefaultValues.PropertyNames.MasterTableName;

				}
				
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static and lazily filled; it stays null until ToPropertyName first runs.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Creator = "Creator";
			public const string ViewScope = "ViewScope";
			public const string DateCreated = "DateCreated";
			public const string DateModified = "DateModified";
			public const string Modifier = "Modifier";
			public const string MasterTableName = "MasterTableName";

			/// <summary>
			/// Reverse of ToPropertyName with its own lazily built static table, the same lowercase
			/// keys, and a null result for an unknown name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = _DefaultValues.ColumnNames.Id;
					ht[Name.ToLower()] = _DefaultValues.ColumnNames.Name;
					ht[Description.ToLower()] = _DefaultValues.ColumnNames.Description;
					ht[Creator.ToLower()] = _DefaultValues.ColumnNames.Creator;
					ht[ViewScope.ToLower()] = _DefaultValues.ColumnNames.ViewScope;
					ht[DateCreated.ToLower()] = _DefaultValues.ColumnNames.DateCreated;
					ht[DateModified.ToLower()] = _DefaultValues.ColumnNames.DateModified;
					ht[Modifier.ToLower()] = _DefaultValues.ColumnNames.Modifier;
					ht[MasterTableName.ToLower()] = _DefaultValues.ColumnNames.MasterTableName;

				}
				
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// The s_ property names as text, matching the string properties above, for code that
		/// refers to those properties by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string Name = "s_Name";
			public const string Description = "s_Description";
			public const string Creator = "s_Creator";
			public const string ViewScope = "s_ViewScope";
			public const string DateCreated = "s_DateCreated";
			public const string DateModified = "s_DateModified";
			public const string Modifier = "s_Modifier";
			public const string MasterTableName = "s_MasterTableName";
		}
		#endregion		
	}
}
