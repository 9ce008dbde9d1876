/*
 * Maps rows of the QuickEntryColumns data source onto a dOOdads SqlClientEntity, exposing five
 * columns as typed properties and as string properties that turn empty text into database NULL.
 * Loading goes through two stored procedures, while inserts, updates and deletes are built as
 * stored-procedure commands whose parameters are bound to row columns by name. The nested
 * Parameters, ColumnNames and PropertyNames classes supply the parameter definitions and
 * case-insensitive name lookups that the commands, the where-clause builder and the mapping
 * interface share. The Where builder is created lazily per entity and discarded by FlushData, so
 * conditions gathered through it belong to the builder in use since the last flush.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Declared abstract, so it can only be instantiated through a derived class.
	/// </summary>
	public abstract class _QuickEntryColumns : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Created on first use by the Where property and set back to null by FlushData; at most
		/// one builder exists per entity at a time.
		/// </summary>
		private WhereClause _whereClause = null;

		public _QuickEntryColumns()
		{
			// The query source and the mapping name are both set to the same table name before any
			// other member can run.
			this.QuerySource = "QuickEntryColumns";
			this.MappingName = "QuickEntryColumns";
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropping the builder means the next Where access starts with empty per-column
			// caches; the base FlushData runs only after that.
			this._whereClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			// No parameters are supplied, so LoadFromSql receives null rather than an empty
			// dictionary.
			System.Collections.Specialized.ListDictionary parameters = null;
			// The schema prefix is placed inside the square brackets, ahead of the procedure name.
			return this.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QuickEntryColumnsLoadAll]", parameters);
		}
		public virtual bool LoadByPrimaryKey(int ColumnId)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The key travels as a fresh @ColumnId Int parameter paired with the caller's value;
			// the bool from LoadFromSql is returned unchanged.
			parameters.Add(_QuickEntryColumns.Parameters.ColumnId, ColumnId);
			return this.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_QuickEntryColumnsLoadByPrimaryKey]", parameters);
		}
		#region Parameters
			
		/// <summary>
		/// Each getter builds a new SqlParameter on every call, which matters because an ADO.NET
		/// SqlParameter can belong to only one parameter collection at a time, so commands and
		/// where parameters never share an instance.
		/// </summary>
		public class Parameters 
		{			
			public static SqlParameter ColumnId
			{
				get
				{
					return new SqlParameter("@ColumnId", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter QuickEntryFormatId
			{
				get
				{
					return new SqlParameter("@QuickEntryFormatId", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter TableName
			{
				get
				{
					// TableName and FieldName are both NVarChar with a length of 50.
					return new SqlParameter("@TableName", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter FieldName
			{
				get
				{
					return new SqlParameter("@FieldName", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Order
			{
				get
				{
					return new SqlParameter("@Order", SqlDbType.Int, 0);
				}
			}
		}
			
		#endregion
		
		#region ColumnNames
		
		public class ColumnNames
		{
			public const string ColumnId = "ColumnId";			
			public const string QuickEntryFormatId = "QuickEntryFormatId";			
			public const string TableName = "TableName";			
			public const string FieldName = "FieldName";			
			public const string Order = "Order";						
			
			/// <summary>
			/// Builds the lower-cased table on first use, then lowercases the argument, so matching
			/// ignores case: "COLUMNID" becomes "columnid" and returns "ColumnId". An unknown name
			/// yields null because the Hashtable indexer returns null for a missing key, and a null
			/// argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(_QuickEntryColumns.ColumnNames.ht == null)
				{
					_QuickEntryColumns.ColumnNames.ht = new Hashtable();
					_QuickEntryColumns.ColumnNames.ht[ColumnId.ToLower()] = _QuickEntryColumns.PropertyNames.ColumnId;
					_QuickEntryColumns.ColumnNames.ht[QuickEntryFormatId.ToLower()] = _QuickEntryColumns.PropertyNames.QuickEntryFormatId;
					_QuickEntryColumns.ColumnNames.ht[TableName.ToLower()] = _QuickEntryColumns.PropertyNames.TableName;
					_QuickEntryColumns.ColumnNames.ht[FieldName.ToLower()] = _QuickEntryColumns.PropertyNames.FieldName;
					_QuickEntryColumns.ColumnNames.ht[Order.ToLower()] = _QuickEntryColumns.PropertyNames.Order;			
				}
				// Every stored value is a string, so the cast succeeds for any hit and passes null
				// through for a miss.
				return (string)_QuickEntryColumns.ColumnNames.ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so the table is built once and shared by every instance of every derived
			/// class.
			/// </summary>
			static private Hashtable ht = null;
		}		

		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{
			public const string ColumnId = "ColumnId";			
			public const string QuickEntryFormatId = "QuickEntryFormatId";			
			public const string TableName = "TableName";			
			public const string FieldName = "FieldName";			
			public const string Order = "Order";						
			
			/// <summary>
			/// Mirror of ToPropertyName in the other direction; each property name equals its
			/// column name here, so "order" returns "Order".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(_QuickEntryColumns.PropertyNames.ht == null)
				{
					_QuickEntryColumns.PropertyNames.ht = new Hashtable();
					_QuickEntryColumns.PropertyNames.ht[ColumnId.ToLower()] = _QuickEntryColumns.ColumnNames.ColumnId;
					_QuickEntryColumns.PropertyNames.ht[QuickEntryFormatId.ToLower()] = _QuickEntryColumns.ColumnNames.QuickEntryFormatId;
					_QuickEntryColumns.PropertyNames.ht[TableName.ToLower()] = _QuickEntryColumns.ColumnNames.TableName;
					_QuickEntryColumns.PropertyNames.ht[FieldName.ToLower()] = _QuickEntryColumns.ColumnNames.FieldName;
					_QuickEntryColumns.PropertyNames.ht[Order.ToLower()] = _QuickEntryColumns.ColumnNames.Order;			
				}
				return (string)_QuickEntryColumns.PropertyNames.ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;
		}		
		
		#endregion		
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties below, each the typed property name with an "s_"
		/// prefix.
		/// </summary>
		public class StringPropertyNames
		{
			public const string ColumnId = "s_ColumnId";			
			public const string QuickEntryFormatId = "s_QuickEntryFormatId";			
			public const string TableName = "s_TableName";			
			public const string FieldName = "s_FieldName";			
			public const string Order = "s_Order";						
		}		
		
		#endregion		
		
		#region Properties

	/// <summary>
	/// The typed properties read and write by column name through the base Getint/Setint and
	/// Getstring/Setstring helpers.
	/// </summary>
	public virtual int ColumnId
	{
		get
		{
			return base.Getint(ColumnNames.ColumnId);
		}
		set
		{
			base.Setint(ColumnNames.ColumnId, value);
		}
	}
		
	public virtual int QuickEntryFormatId
	{
		get
		{
			return base.Getint(ColumnNames.QuickEntryFormatId);
		}
		set
		{
			base.Setint(ColumnNames.QuickEntryFormatId, value);
		}
	}
		
	public virtual string TableName
	{
		get
		{
			return base.Getstring(ColumnNames.TableName);
		}
		set
		{
			base.Setstring(ColumnNames.TableName, value);
		}
	}
		
	public virtual string FieldName
	{
		get
		{
			return base.Getstring(ColumnNames.FieldName);
		}
		set
		{
			base.Setstring(ColumnNames.FieldName, value);
		}
	}
		
	public virtual int Order
	{
		get
		{
			return base.Getint(ColumnNames.Order);
		}
		set
		{
			base.Setint(ColumnNames.Order, value);
		}
	}

		#endregion
		
		#region String Properties

		/// <summary>
		/// Reads NULL as string.Empty and otherwise the base text form. On write, exactly
		/// string.Empty stores NULL; a null value does not equal string.Empty, so it takes the else
		/// branch through SetintAsString, whose int result is assigned via the ColumnId property.
		/// </summary>
		public virtual string s_ColumnId
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ColumnId) ? string.Empty : base.GetintAsString(ColumnNames.ColumnId);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ColumnId);
				else
					this.ColumnId = base.SetintAsString(ColumnNames.ColumnId, value);
			}
		}
		
		public virtual string s_QuickEntryFormatId
		{
			get
			{
				return this.IsColumnNull(ColumnNames.QuickEntryFormatId) ? string.Empty : base.GetintAsString(ColumnNames.QuickEntryFormatId);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.QuickEntryFormatId);
				else
					this.QuickEntryFormatId = base.SetintAsString(ColumnNames.QuickEntryFormatId, value);
			}
		}
		
		/// <summary>
		/// Because empty text is stored as NULL, an empty table name and a missing one both read
		/// back as string.Empty through this property.
		/// </summary>
		public virtual string s_TableName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TableName) ? string.Empty : base.GetstringAsString(ColumnNames.TableName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TableName);
				else
					this.TableName = base.SetstringAsString(ColumnNames.TableName, value);
			}
		}
		
		public virtual string s_FieldName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FieldName) ? string.Empty : base.GetstringAsString(ColumnNames.FieldName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FieldName);
				else
					this.FieldName = base.SetstringAsString(ColumnNames.FieldName, value);
			}
		}
		
		public virtual string s_Order
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Order) ? string.Empty : base.GetintAsString(ColumnNames.Order);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Order);
				else
					this.Order = base.SetintAsString(ColumnNames.Order, value);
			}
		}
		

		#endregion
		
		#region Where Clause 
		/// <summary>
		/// Each named property returns one cached WhereParameter, created through TearOff on first
		/// access and reused afterwards, so repeated uses of Where.ColumnId refer to a single
		/// condition on the entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off object is cached, but its properties are not: every read of
			/// TearOff.Order builds and registers another parameter, so reading it twice adds two
			/// separate conditions on Order.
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
				
				public WhereParameter ColumnId
				{
					get
					{
						// Pairs the column name with a fresh @ColumnId parameter and hands it to
						// the entity's Query before returning it, so the caller configures a
						// parameter the query already holds.
						WhereParameter parm = new WhereParameter(ColumnNames.ColumnId, _QuickEntryColumns.Parameters.ColumnId);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter QuickEntryFormatId
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.QuickEntryFormatId, _QuickEntryColumns.Parameters.QuickEntryFormatId);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter TableName
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.TableName, _QuickEntryColumns.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter FieldName
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.FieldName, _QuickEntryColumns.Parameters.FieldName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Order
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.Order, _QuickEntryColumns.Parameters.Order);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Back reference used only to reach the owning entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter ColumnId
			{
				get
				{
					// Casting to object forces a reference comparison, so an == overload on
					// WhereParameter cannot affect the caching check.
					if((object)_ColumnId_W == null)
					{
						_ColumnId_W = TearOff.ColumnId;
					}
					return _ColumnId_W;
				}
			}

			public WhereParameter QuickEntryFormatId
			{
				get
				{
					if((object)_QuickEntryFormatId_W == null)
					{
						_QuickEntryFormatId_W = TearOff.QuickEntryFormatId;
					}
					return _QuickEntryFormatId_W;
				}
			}

			public WhereParameter TableName
			{
				get
				{
					if((object)_TableName_W == null)
					{
						_TableName_W = TearOff.TableName;
					}
					return _TableName_W;
				}
			}

			public WhereParameter FieldName
			{
				get
				{
					if((object)_FieldName_W == null)
					{
						_FieldName_W = TearOff.FieldName;
					}
					return _FieldName_W;
				}
			}

			public WhereParameter Order
			{
				get
				{
					if((object)_Order_W == null)
					{
						_Order_W = TearOff.Order;
					}
					return _Order_W;
				}
			}

			/// <summary>
			/// One cache slot per column; null means no condition has yet been created through the
			/// cached property.
			/// </summary>
			private WhereParameter _ColumnId_W = null;
			private WhereParameter _QuickEntryFormatId_W = null;
			private WhereParameter _TableName_W = null;
			private WhereParameter _FieldName_W = null;
			private WhereParameter _Order_W = null;

			/// <summary>
			/// Clears every cached slot before flushing the Query's where parameters, so the next
			/// property read creates and registers a new parameter instead of returning one the
			/// query has dropped.
			/// </summary>
			public void WhereClauseReset()
			{
				_ColumnId_W = null;
				_QuickEntryFormatId_W = null;
				_TableName_W = null;
				_FieldName_W = null;
				_Order_W = null;

				this._entity.Query.FlushWhereParameters();
			}
	
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Built on first access with this entity as owner and kept until FlushData clears it.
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
		
		#region IBusinessEntityMappingLookups member
		
		/// <summary>
		/// Both interface members delegate to the static tables, so they share their
		/// case-insensitive matching and null result for unknown names.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)	
		{
			return _QuickEntryColumns.ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _QuickEntryColumns.PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		
		#region Command Properties
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickEntryColumnsInsert]";
			CreateParameters(cmd);
			SqlParameter param = (SqlParameter)cmd.Parameters[_QuickEntryColumns.Parameters.ColumnId.ParameterName];
			param.Direction = ParameterDirection.Output;
			return cmd;
		}
		
		/// <summary>
		/// Update sends all five columns, the key included, as inputs read from the Current row
		/// version.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickEntryColumnsUpdate]";
			CreateParameters(cmd);			
			return cmd;
		}
			
		/// <summary>
		/// Delete needs only the key, bound to the ColumnId column's current value.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_QuickEntryColumnsDelete]";
			SqlParameter param = cmd.Parameters.Add(_QuickEntryColumns.Parameters.ColumnId);
			param.SourceColumn = ColumnNames.ColumnId; 
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		
		/// <summary>
		/// Adds one parameter per column, each tied by SourceColumn to the like-named column and
		/// reading the Current row version; it returns the same command it was given, and the
		/// callers here ignore that result.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter param;
			
			param = cmd.Parameters.Add(_QuickEntryColumns.Parameters.ColumnId);
			param.SourceColumn = ColumnNames.ColumnId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_QuickEntryColumns.Parameters.QuickEntryFormatId);
			param.SourceColumn = ColumnNames.QuickEntryFormatId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_QuickEntryColumns.Parameters.TableName);
			param.SourceColumn = ColumnNames.TableName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_QuickEntryColumns.Parameters.FieldName);
			param.SourceColumn = ColumnNames.FieldName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_QuickEntryColumns.Parameters.Order);
			param.SourceColumn = ColumnNames.Order;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		#endregion	
  }  
}
