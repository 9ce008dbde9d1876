/*
 * Maps the kingdoms table (an integer id, a name and an update date) onto a dOOdads
 * SqlClientEntity so its rows can be loaded, edited and saved through stored procedures. Loads go
 * through named procedures via LoadFromSql, and the insert, update and delete command overrides
 * give the base class stored-procedure commands whose parameters are bound to row columns. Typed
 * properties and their s_-prefixed string twins read and write the current row through the base
 * getters and setters. The Where object adds filter parameters to the entity's Query, and
 * FlushData drops it so a fresh one is built on next use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	///	<summary>
	///	Encapsulates the 'kingdoms' table
	///	</summary>

	public abstract class _kingdoms : SqlClientEntity
	{
		/// <summary>
		/// The table name is used as both the query source and the mapping name.
		/// </summary>
		public _kingdoms()
		{
			this.QuerySource = "kingdoms";
			this.MappingName = "kingdoms";
		}

	#region AddNew Method

		public override void AddNew()
		{
			base.AddNew();
		}

	#endregion
	
	#region FlushData Method

		public override void FlushData()
		{
			// Dropping the cached WhereClause makes the next read of Where build a new one for
			// this entity.
			this._whereClause = null;
			base.FlushData();
		}	

	#endregion
			
	#region LoadAll Methods

		public bool LoadAll()
		{
			// No parameters are passed, and SchemaStoredProcedure is prefixed to the procedure
			// name inside the square brackets.
			ListDictionary parameters = null;

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_kingdomsLoadAll]", parameters);
		}

	#endregion

	#region LoadByPrimaryKey Methods

		public virtual bool LoadByPrimaryKey(System.Int32 Kingdom_id)
		{
            ListDictionary parameters = new ListDictionary();
			// Parameters.Kingdom_id returns a new @Kingdom_id Int parameter, paired here with the
			// key value to look up.
			parameters.Add(_kingdoms.Parameters.Kingdom_id, Kingdom_id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_kingdomsLoadByPrimaryKey]", parameters);
		}

	#endregion

	#region Properties


		public virtual System.Int32 Kingdom_id
		{
			get
			{
				return base.Getint(ColumnNames.Kingdom_id);
			}

			set
			{
				base.Setint(ColumnNames.Kingdom_id, value);
			}
		}

		public virtual System.String Kingdom_name
		{
			get
			{
				return base.Getstring(ColumnNames.Kingdom_name);
			}

			set
			{
				base.Setstring(ColumnNames.Kingdom_name, value);
			}
		}

		public virtual System.DateTime Update_date
		{
			get
			{
				return base.GetDateTime(ColumnNames.Update_date);
			}

			set
			{
				base.SetDateTime(ColumnNames.Update_date, value);
			}
		}

		public virtual System.String s_Kingdom_id
		{
			get
			{
				// A database null reads back as an empty string instead of being converted.
				return IsColumnNull(ColumnNames.Kingdom_id) ? string.Empty : base.GetintAsString(ColumnNames.Kingdom_id);
			}
			
			set
			{
				// An empty string stores a database null; any other text goes through
				// SetintAsString and the typed setter, so "42" stores the integer 42.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Kingdom_id);
				else
					this.Kingdom_id = base.SetintAsString(ColumnNames.Kingdom_id, value);
			}
		}
		
		public virtual System.String s_Kingdom_name
		{
			get
			{
				return IsColumnNull(ColumnNames.Kingdom_name) ? string.Empty : base.GetstringAsString(ColumnNames.Kingdom_name);
			}
			
			set
			{
				// Same rule as s_Kingdom_id: an empty string becomes a database null.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Kingdom_name);
				else
					this.Kingdom_name = base.SetstringAsString(ColumnNames.Kingdom_name, value);
			}
		}
		
		public virtual System.String s_Update_date
		{
			get
			{
				return IsColumnNull(ColumnNames.Update_date) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Update_date);
			}
			
			set
			{
				// Non-empty text is converted by SetDateTimeAsString before the typed Update_date
				// setter stores it.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Update_date);
				else
					this.Update_date = base.SetDateTimeAsString(ColumnNames.Update_date, value);
			}
		}		

		#endregion
		
	#region Where Clause
		/// <summary>
		/// Created lazily by Where and cleared by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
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
		
		public class WhereClause
		{
			/// <summary>
			/// One cached parameter per column, so repeated reads of Where.Kingdom_id return the
			/// same filter instead of adding another to the Query.
			/// </summary>
			private WhereParameter _Kingdom_id_W = null;
			private WhereParameter _Kingdom_name_W = null;
			private WhereParameter _Update_date_W = null;
			private BusinessEntity _entity;
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			

			private TearOffWhereParameter _tearOff = null;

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


			public WhereParameter Kingdom_id
			{
				get
				{
					if(this._Kingdom_id_W == null)
					{
						// Only the first read goes through TearOff, which registers the parameter
						// with the entity's Query.
						this._Kingdom_id_W = TearOff.Kingdom_id;
					}
					
					return this._Kingdom_id_W;
				}
			}
			
			public WhereParameter Kingdom_name
			{
				get
				{
					if(this._Kingdom_name_W == null)
					{
						this._Kingdom_name_W = TearOff.Kingdom_name;
					}
					
					return this._Kingdom_name_W;
				}
			}
			
			public WhereParameter Update_date
			{
				get
				{
					if(this._Update_date_W == null)
					{
						this._Update_date_W = TearOff.Update_date;
					}
					
					return this._Update_date_W;
				}
			}	
			
			public void WhereClauseReset()
			{
				// The caches are cleared along with the Query's parameters so that a later read
				// registers a new parameter instead of returning one the Query no longer holds.
				this._Kingdom_id_W = null;
				this._Kingdom_name_W = null;
				this._Update_date_W = null;

				this._entity.Query.FlushWhereParameters();

			}
			
			/// <summary>
			/// Each read of a TearOff property creates and registers a new parameter, so reading
			/// TearOff.Update_date twice gives two separate conditions on the same column, such as
			/// a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause) 
				{
					this._clause = clause;
				}
		
				private WhereClause _clause;
			
			
				public WhereParameter Kingdom_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_kingdoms.ColumnNames.Kingdom_id, Parameters.Kingdom_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Kingdom_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_kingdoms.ColumnNames.Kingdom_name, Parameters.Kingdom_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Update_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_kingdoms.ColumnNames.Update_date, Parameters.Update_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
			}
		}

	#endregion
		
	#region IDbCommand Interface Implementation
	
		/// <summary>
		/// Insert and update share the same three column-bound parameters and differ only in the
		/// procedure name.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_kingdomsInsert]";
			this.CreateParameters(cmd);
			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_kingdomsUpdate]";
			this.CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_kingdomsDelete]";
			// Delete needs only the key, so it binds @Kingdom_id alone instead of calling
			// CreateParameters.
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Kingdom_id);
			p.SourceColumn = ColumnNames.Kingdom_id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}	
		
		/// <summary>
		/// Each parameter takes its value from the named DataRow column's Current version when the
		/// command runs against a row; the command it was given is returned.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Kingdom_id);
			p.SourceColumn = ColumnNames.Kingdom_id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Kingdom_name);
			p.SourceColumn = ColumnNames.Kingdom_name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Update_date);
			p.SourceColumn = ColumnNames.Update_date;
			p.SourceVersion = DataRowVersion.Current;

			
			return cmd;
		}
	
	#endregion
	
	#region Parameters
	
		/// <summary>
		/// Each getter returns a new SqlParameter because an ADO.NET parameter object can belong to
		/// only one command's collection at a time.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Kingdom_id
			{
				get
				{
					return new SqlParameter("@Kingdom_id", SqlDbType.Int, 0);
				}
			}
	
			public static SqlParameter Kingdom_name
			{
				get
				{
					// The name is sent as fixed-length char with size 10.
					return new SqlParameter("@Kingdom_name", SqlDbType.Char, 10);
				}
			}
	
			public static SqlParameter Update_date
			{
				get
				{
					return new SqlParameter("@Update_date", SqlDbType.DateTime, 0);
				}
			}
	
		}
		#endregion
		
	#region ColumnNames Struct
	
		public class ColumnNames
		{
					
			public const string Kingdom_id = "kingdom_id";
			public const string Kingdom_name = "kingdom_name";
			public const string Update_date = "update_date";

			/// <summary>
			/// The lookup is built on the first call; an unknown column name yields null because a
			/// Hashtable returns null for a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Kingdom_id] = "Kingdom_id";
					ht[Kingdom_name] = "Kingdom_name";
					ht[Update_date] = "Update_date";
				}
				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
	#region PropertyNames Struct
	
		public class PropertyNames
		{
					
			public const string Kingdom_id = "Kingdom_id";
			public const string Kingdom_name = "Kingdom_name";
			public const string Update_date = "Update_date";

			/// <summary>
			/// Works the other way from ColumnNames.ToPropertyName and is built the same way, so
			/// "Kingdom_name" maps to "kingdom_name".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Kingdom_id] = _kingdoms.ColumnNames.Kingdom_id;
					ht[Kingdom_name] = _kingdoms.ColumnNames.Kingdom_name;
					ht[Update_date] = _kingdoms.ColumnNames.Update_date;
				}
				return (string)ht[propertyName];
			}
	
			static private Hashtable ht = null;
		}		
		#endregion

	#region StringPropertyNames Struct
	
		public class StringPropertyNames
		{

			/// <summary>
			/// These names match the s_-prefixed string properties declared above.
			/// </summary>
			public const string Kingdom_id = "s_Kingdom_id";
			public const string Kingdom_name = "s_Kingdom_name";
			public const string Update_date = "s_Update_date";

		}		
		#endregion
	}

}
