/*
 * Maps rows of the NumberFile table onto an entity with an int Id, a TableName, a Year and a
 * NextNumber. Loading runs stored procedures whose names are built from SchemaStoredProcedure plus
 * a fixed suffix. Saving uses the insert, update and delete commands at the bottom, which bind
 * each SqlParameter to a DataRow column so the base class can fill it for each row. The nested
 * name classes translate between column names and property names, and WhereClause adds filter
 * conditions to the entity's Query. FlushData drops the cached WhereClause, so the next use of
 * Where builds a new one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so callers work with a subclass. The two IBusinessEntityMappingLookups methods are
	/// answered by the nested ColumnNames and PropertyNames tables.
	/// </summary>
	public abstract class _NumberFile : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData. Every caller of
		/// Where on this instance shares it.
		/// </summary>
		private WhereClause _whereClause;

		public _NumberFile()
		{
			// The query source and the mapping name are both the table name NumberFile.
			this.QuerySource = "NumberFile";
			this.MappingName = "NumberFile";
		}	

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Clearing the field before the base flush means the next read of Where builds a new
			// WhereClause with no cached conditions.
			_whereClause = null;
			base.FlushData();
		}		
		
		public bool LoadAll()
		{
			// A null dictionary is passed because the load-all procedure takes no arguments.
			ListDictionary parameters = null;
			// The schema prefix and the procedure name sit together inside one pair of square
			// brackets.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_NumberFileLoadAll]", parameters);
		}		

		public virtual bool LoadByPrimaryKey(int Id)
		{
			// The key is a new @Id SqlParameter and the value is the requested id, so LoadFromSql
			// gets both the parameter's definition and its value.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_NumberFile.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_NumberFileLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		
		/// <summary>
		/// Each getter builds a new SqlParameter on every read, so no instance is shared between
		/// commands. ADO.NET rejects a parameter that already belongs to another command's
		/// parameter collection.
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
		
			public static SqlParameter TableName
			{
				get
				{
					// TableName is sent as a fixed-width NChar of 20 characters.
					return new SqlParameter("@TableName", SqlDbType.NChar, 20);
				}
			}
		
			public static SqlParameter Year
			{
				get
				{
					return new SqlParameter("@Year", SqlDbType.Int, 0);
				}
			}
		
			public static SqlParameter NextNumber
			{
				get
				{
					return new SqlParameter("@NextNumber", SqlDbType.Int, 0);
				}
			}
			
		}
		#endregion	

		#region ColumnNames
		
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string TableName = "TableName";
			public const string Year = "Year";
			public const string NextNumber = "NextNumber";


			/// <summary>
			/// Builds the table on the first call, keyed by lower-cased column name. The argument
			/// is lower-cased too, so matching ignores case: "ID" becomes "id" and returns "Id". An
			/// unknown name returns null, and a null argument throws when ToLower is called on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _NumberFile.PropertyNames.Id;
					ht[TableName.ToLower()] = _NumberFile.PropertyNames.TableName;
					ht[Year.ToLower()] = _NumberFile.PropertyNames.Year;
					ht[NextNumber.ToLower()] = _NumberFile.PropertyNames.NextNumber;

				}
				
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static, so one table serves every instance. It stays null until the first lookup.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string TableName = "TableName";
			public const string Year = "Year";
			public const string NextNumber = "NextNumber";


			/// <summary>
			/// The reverse of ToPropertyName, with the same lazily built table that ignores case:
			/// "Id" and "ID" both give the column name "id". An unknown name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _NumberFile.ColumnNames.Id;
					ht[TableName.ToLower()] = _NumberFile.ColumnNames.TableName;
					ht[Year.ToLower()] = _NumberFile.ColumnNames.Year;
					ht[NextNumber.ToLower()] = _NumberFile.ColumnNames.NextNumber;

				}
				
				return (string)ht[propertyName.ToLower()];

			}
			
			static private Hashtable ht = null;			 
		}
		#endregion		
		
		#region StringPropertyNames
		
		public class StringPropertyNames
		{ 
			/// <summary>
			/// These name the string-typed s_ properties below, which expose each column as text.
			/// </summary>
			public const string Id = "s_Id";
			public const string TableName = "s_TableName";
			public const string Year = "s_Year";
			public const string NextNumber = "s_NextNumber";

		}
		#endregion		

		#region Properties
		
		public virtual int Id
		{
			get
			{
				// The column key is the lower-case "id", matching ColumnNames.Id rather than the
				// property name.
				return base.Getint("id");
			}
			
			set
			{
				base.Setint("id", value);
			}
		}
		
		public virtual string TableName
		{
			get
			{
				return base.Getstring("TableName");
			}
			
			set
			{
				base.Setstring("TableName", value);
			}
		}
		
		public virtual int Year
		{
			get
			{
				return base.Getint("Year");
			}
			
			set
			{
				base.Setint("Year", value);
			}
		}
		
		public virtual int NextNumber
		{
			get
			{
				return base.Getint("NextNumber");
			}
			
			set
			{
				base.Setint("NextNumber", value);
			}
		}
		
		public virtual string s_Id
		{
			get
			{
				// Returns the empty string for a database null, and the number as text otherwise.
				return IsColumnNull("id") ? string.Empty : GetintAsString("id");
			}
			
			set
			{
				// The empty string writes a database null. Any other text is converted by
				// SetintAsString and then stored through Id.
				if(string.Empty == value)
					SetColumnNull("id");
				else
					this.Id = SetintAsString("id", value);
			}
		}
		
		public virtual string s_TableName
		{
			get
			{
				return IsColumnNull("TableName") ? string.Empty : GetstringAsString("TableName");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("TableName");
				else
					this.TableName = SetstringAsString("TableName", value);
			}
		}
		
		public virtual string s_Year
		{
			get
			{
				return IsColumnNull("Year") ? string.Empty : GetintAsString("Year");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Year");
				else
					this.Year = SetintAsString("Year", value);
			}
		}
		
		public virtual string s_NextNumber
		{
			get
			{
				return IsColumnNull("NextNumber") ? string.Empty : GetintAsString("NextNumber");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("NextNumber");
				else
					this.NextNumber = SetintAsString("NextNumber", value);
			}
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Holds one cached WhereParameter per column. Each one is created the first time its
		/// property is read and is added to the owning entity's Query at that moment.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffWhereParameter TearOff
			{
				get
				{
					// One TearOff is created per WhereClause and then reused.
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
						// Unlike the cached properties below, every read here creates and
						// registers a new condition, so reading TearOff.Id twice adds two
						// conditions on id.
						WhereParameter where = new WhereParameter("id", _NumberFile.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter("TableName", _NumberFile.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Year
				{
					get
					{
						WhereParameter where = new WhereParameter("Year", _NumberFile.Parameters.Year);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter NextNumber
				{
					get
					{
						WhereParameter where = new WhereParameter("NextNumber", _NumberFile.Parameters.NextNumber);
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
					// The first read creates the condition through TearOff and keeps it. Later
					// reads return the same object and add nothing more to the Query.
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}
			
					return _Id_W;
				}
			}
		
			public WhereParameter TableName
			{
				get 
				{ 
					if(_TableName_W == null)
					{
						_TableName_W = TearOff.TableName;
					}
			
					return _TableName_W;
				}
			}
		
			public WhereParameter Year
			{
				get 
				{ 
					if(_Year_W == null)
					{
						_Year_W = TearOff.Year;
					}
			
					return _Year_W;
				}
			}
		
			public WhereParameter NextNumber
			{
				get 
				{ 
					if(_NextNumber_W == null)
					{
						_NextNumber_W = TearOff.NextNumber;
					}
			
					return _NextNumber_W;
				}
			}
			
			/// <summary>
			/// Clears the cached conditions and flushes the Query's where parameters together, so
			/// the next property read registers a new condition.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
			
				_TableName_W = null;
			
				_Year_W = null;
			
				_NextNumber_W = null;
				_entity.Query.FlushWhereParameters();
			}

			private WhereParameter _Id_W = null;
		
			private WhereParameter _TableName_W = null;
		
			private WhereParameter _Year_W = null;
		
			private WhereParameter _NextNumber_W = null;
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Built on first use and bound to this entity, so the conditions it creates go to this
		/// entity's Query.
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

		public string ColumnNameToPropertyName(string columnName)
		{
			return _NumberFile.ColumnNames.ToPropertyName(columnName);				
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _NumberFile.PropertyNames.ToColumnName(propertyName);			
		}

		#endregion		
		
		#region ICommand Generation

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_NumberFileInsert]";
			CreateParameters(cmd);

			SqlParameter p;
			// The indexer lookup uses a throwaway parameter only for its name, "@Id".
			p = cmd.Parameters[ _NumberFile.Parameters.Id.ParameterName ];
			// Marking @Id as output lets the value the procedure sets in it be read back. Because
			// the parameter is bound to the id column, that value can be copied into the row.
			p.Direction = ParameterDirection.Output;

			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_NumberFileUpdate]";
			// Update sends all four columns as inputs, id included.
			CreateParameters(cmd);
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_NumberFileDelete]";
			SqlParameter p;
			
			// Delete needs only the key, taken from the row's current version.
			p = cmd.Parameters.Add(_NumberFile.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
		
		/// <summary>
		/// Adds one parameter per column, each bound to its source column and to the row's current
		/// version. It returns the same command it was given, and the callers ignore that return
		/// value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
					
			p = cmd.Parameters.Add(_NumberFile.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_NumberFile.Parameters.TableName);
			p.SourceColumn = "TableName";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_NumberFile.Parameters.Year);
			p.SourceColumn = "Year";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_NumberFile.Parameters.NextNumber);
			p.SourceColumn = "NextNumber";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}		
		
		#endregion
		
	} 
}
