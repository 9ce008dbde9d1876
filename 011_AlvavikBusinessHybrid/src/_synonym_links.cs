/*
 * Wraps the synonym_links table as an abstract dOOdads SQL Server entity with four columns: tsn,
 * tsn_accepted, update_date and record_id. Rows are loaded and saved through stored procedures
 * whose names are prefixed with SchemaStoredProcedure. Save commands bind each parameter to a row
 * column through SourceColumn. Where lazily builds one WhereClause per entity, and its parameters
 * register themselves on the entity's Query as they are read. ColumnNames and PropertyNames
 * translate between column and property names through lazily built hashtables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public abstract class _synonym_links : SqlClientEntity
	{
		public _synonym_links()
		{
			this.QuerySource = "synonym_links";
			this.MappingName = "synonym_links";
		}

		//=================================================================
		//  public Overrides void AddNew()
		//=================================================================
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// The cached clause is dropped before the base flush, so the next Where access builds
			// a fresh WhereClause with no cached parameters.
			this._whereClause = null;
			base.FlushData();
		}
		
		//=================================================================
		// 	public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// The load-all procedure is called with no parameter list at all.
			ListDictionary parameters = null; 
			// The procedure name is SchemaStoredProcedure followed by the fixed name, all wrapped
			// in square brackets.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_synonym_linksLoadAll]", parameters);
		}
	
		//=================================================================
		// public Overridable Function LoadByPrimaryKey()  As Boolean
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey()
		{
			ListDictionary parameters = new ListDictionary();	
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_synonym_linksLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		
		/// <summary>
		/// Class to hold parameters specific to the provider
		/// </summary>
		public class Parameters
		{
			/// <summary>
			/// Each getter builds a new SqlParameter on every call, so a parameter added to one
			/// command is never shared with another command or with a where condition.
			/// </summary>
			public static SqlParameter Tsn
			{
			  get
			  {
				    return new SqlParameter("@Tsn", SqlDbType.Int, 0); 
			  }
			}
			public static SqlParameter Tsn_accepted
			{
			  get
			  {
				    return new SqlParameter("@Tsn_accepted", SqlDbType.Int, 0); 
			  }
			}
			public static SqlParameter Update_date
			{
			  get
			  {
				    return new SqlParameter("@Update_date", SqlDbType.DateTime, 0); 
			  }
			}
			public static SqlParameter Record_id
			{
			  get
			  {
				    return new SqlParameter("@Record_id", SqlDbType.Int, 0); 
			  }
			}
		}
		#endregion
		
		#region WhereParameter TearOff's
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The TearOff object is created once per clause, but each of its properties registers
			/// a new WhereParameter on every read, which allows several conditions on the same
			/// column.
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
				
			
				public WhereParameter Tsn
				{
					get
					{
						// Reading this property pairs the column name with a fresh SqlParameter
						// and adds it to the entity's Query at once, so even a bare read adds a
						// condition.
						WhereParameter where = new WhereParameter(ColumnNames.Tsn, Parameters.Tsn);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Tsn_accepted
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Tsn_accepted, Parameters.Tsn_accepted);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Update_date
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Update_date, Parameters.Update_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Record_id, Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back-reference to the owning clause, used to reach that clause's entity.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read registers a parameter through TearOff and caches it; later reads
			/// return the same object, so repeated use adds no duplicate condition.
			/// </summary>
			public WhereParameter Tsn
			{
				get 
				{ 
					if(_Tsn_W == null)
					{
						_Tsn_W = TearOff.Tsn;
					}					
					
					return _Tsn_W;
				}
			}
		
			public WhereParameter Tsn_accepted
			{
				get 
				{ 
					if(_Tsn_accepted_W == null)
					{
						_Tsn_accepted_W = TearOff.Tsn_accepted;
					}					
					
					return _Tsn_accepted_W;
				}
			}
		
			public WhereParameter Update_date
			{
				get 
				{ 
					if(_Update_date_W == null)
					{
						_Update_date_W = TearOff.Update_date;
					}					
					
					return _Update_date_W;
				}
			}
		
			public WhereParameter Record_id
			{
				get 
				{ 
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}					
					
					return _Record_id_W;
				}
			}
			
			/// <summary>
			/// Clears the four cached parameters and flushes every where parameter on the Query,
			/// including ones added through TearOff; the next property read registers again.
			/// </summary>
			public void WhereClauseReset()
			{
				_Tsn_W = null;
				_Tsn_accepted_W = null;
				_Update_date_W = null;
				_Record_id_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _Tsn_W = null;
			private WhereParameter _Tsn_accepted_W = null;
			private WhereParameter _Update_date_W = null;
			private WhereParameter _Record_id_W = null;
			
			/// <summary>
			/// Entity whose Query receives the parameters; Where passes this entity in.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

		public WhereClause Where
		{
			get
			{
				// Created on first access and kept until FlushData clears it.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
				return _whereClause;
			}
		}
		
		private WhereClause _whereClause = null;
		#endregion

		#region CommandBuilder Methods

		/// <summary>
		/// Insert binds all four columns, then switches record_id to output, so ADO.NET can write
		/// the value the procedure returns back into the row's record_id column.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_synonym_linksInsert]";
			CreateParameters(cmd);
			// The lookup uses the name of a new template parameter, which matches the one
			// CreateParameters added under that name.
			SqlParameter param = (SqlParameter)cmd.Parameters[Parameters.Record_id.ParameterName];
			param.Direction = ParameterDirection.Output;
			return cmd;
		}

		/// <summary>
		/// Update sends all four columns as inputs, including record_id.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_synonym_linksUpdate]";
			CreateParameters(cmd);
			return cmd;
		}

		/// <summary>
		/// No parameters are added to the delete command.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_synonym_linksDelete]";
			return cmd;
		}		
		
		/// <summary>
		/// Each parameter reads the Current version of its source column in the row being saved;
		/// the order of the Add calls sets the parameter order in the collection. The same command
		/// is returned.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
        {
			SqlParameter param;


			param = cmd.Parameters.Add(Parameters.Tsn);			
			param.SourceColumn = ColumnNames.Tsn;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Tsn_accepted);			
			param.SourceColumn = ColumnNames.Tsn_accepted;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Update_date);			
			param.SourceColumn = ColumnNames.Update_date;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Record_id);			
			param.SourceColumn = ColumnNames.Record_id;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		#endregion
		
		#region ColumnNames
		public class ColumnNames
		{ 
			public const string Tsn = "tsn";
			public const string Tsn_accepted = "tsn_accepted";
			public const string Update_date = "update_date";
			public const string Record_id = "record_id";

			/// <summary>
			/// The table is filled on the first call; a name with no entry yields null, because a
			/// Hashtable returns null for a missing key. For example, "tsn" gives "Tsn".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Tsn] = _synonym_links.PropertyNames.Tsn;
					ht[Tsn_accepted] = _synonym_links.PropertyNames.Tsn_accepted;
					ht[Update_date] = _synonym_links.PropertyNames.Update_date;
					ht[Record_id] = _synonym_links.PropertyNames.Record_id;
				
				}
				return (string)ht[columnName];
			}

			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Tsn = "Tsn";
			public const string Tsn_accepted = "Tsn_accepted";
			public const string Update_date = "Update_date";
			public const string Record_id = "Record_id";

			/// <summary>
			/// Reverse of ToPropertyName; for example, "Update_date" gives "update_date", and an
			/// unknown name yields null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Tsn] = _synonym_links.ColumnNames.Tsn;
					ht[Tsn_accepted] = _synonym_links.ColumnNames.Tsn_accepted;
					ht[Update_date] = _synonym_links.ColumnNames.Update_date;
					ht[Record_id] = _synonym_links.ColumnNames.Record_id;
				
				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;			 
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, one per column.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Tsn = "s_Tsn";
			public const string Tsn_accepted = "s_Tsn_accepted";
			public const string Update_date = "s_Update_date";
			public const string Record_id = "s_Record_id";
		}
		#endregion		
		
		#region Properties
	
		public virtual System.Int32 Tsn
		{
			get
			{
				// Reads the column by its database name through the base accessor.
				return base.Getint(ColumnNames.Tsn);
			}
			set
			{
				base.Setint(ColumnNames.Tsn, value);
			}
		}
		
		public virtual System.Int32 Tsn_accepted
		{
			get
			{
				return base.Getint(ColumnNames.Tsn_accepted);
			}
			set
			{
				base.Setint(ColumnNames.Tsn_accepted, value);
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
		
		public virtual System.Int32 Record_id
		{
			get
			{
				return base.Getint(ColumnNames.Record_id);
			}
			set
			{
				base.Setint(ColumnNames.Record_id, value);
			}
		}
		
		#endregion	
		
		#region String Properties

		#region s_Tsn
		/// <summary>
		/// A null column reads as an empty string; otherwise the base class formats the int as
		/// text.
		/// </summary>
		public virtual System.String s_Tsn
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Tsn)) ? string.Empty : base.GetintAsString(ColumnNames.Tsn);
			}
			set
			{
				// Only an exact empty string stores a database null. A null value takes the else
				// branch. For example, "42" is converted by SetintAsString, and the result is
				// assigned through Tsn.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Tsn);
				else
					this.Tsn = base.SetintAsString(ColumnNames.Tsn, value);
			}
		}
		#endregion

		#region s_Tsn_accepted
		public virtual System.String s_Tsn_accepted
		{
			get
			{
				// Same null-to-empty mapping as s_Tsn, applied to tsn_accepted.
				return (this.IsColumnNull(ColumnNames.Tsn_accepted)) ? string.Empty : base.GetintAsString(ColumnNames.Tsn_accepted);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Tsn_accepted);
				else
					this.Tsn_accepted = base.SetintAsString(ColumnNames.Tsn_accepted, value);
			}
		}
		#endregion

		#region s_Update_date
		public virtual System.String s_Update_date
		{
			get
			{
				// A null date reads as empty; otherwise GetDateTimeAsString supplies the text
				// form.
				return (this.IsColumnNull(ColumnNames.Update_date)) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Update_date);
			}
			set
			{
				// An empty string nulls update_date; any other text is converted by
				// SetDateTimeAsString and stored through Update_date.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Update_date);
				else
					this.Update_date = base.SetDateTimeAsString(ColumnNames.Update_date, value);
			}
		}
		#endregion

		#region s_Record_id
		public virtual System.String s_Record_id
		{
			get
			{
				// record_id follows the same mapping; setting it from text changes the key value
				// that update sends.
				return (this.IsColumnNull(ColumnNames.Record_id)) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		#endregion

		#endregion
	}
}
