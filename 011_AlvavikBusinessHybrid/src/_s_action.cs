/*
 * Maps rows of the s_action table onto a typed entity built on the dOOdads SqlClientEntity base,
 * loading and saving only through stored procedures named with the SchemaStoredProcedure prefix.
 * Supp_id acts as the key: it is the argument of LoadByPrimaryKey, the output parameter of the
 * insert command and the only parameter of the delete command. Typed properties for the two
 * integer, two date and two text columns read and write the row through ColumnNames. The s_
 * properties expose the same columns as strings, with an empty string meaning null. WhereClause
 * adds filter parameters to the entity's Query, and ColumnNames and PropertyNames translate names
 * both ways without regard to case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using System.Collections;
using System.Collections.Specialized;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract class _s_action : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both names point the entity at the s_action table before any load, query or save.
		/// </summary>
		public _s_action()
		{
			this.QuerySource = "s_action";
			this.MappingName = "s_action";
		}
	
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Forgets the WhereClause, together with its cached per-column parameters, before the base
		/// clears its data; the next read of Where starts a new clause.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}

		/// <summary>
		/// The load-all procedure takes no arguments, hence the null list.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("["+this.SchemaStoredProcedure+"proc_s_actionLoadAll]", parameters);
		}
		

		public virtual bool LoadByPrimaryKey(int Supp_id)
		{
			ListDictionary parameters = new ListDictionary();

			parameters.Add(_s_action.Parameters.Supp_id, Supp_id);
	
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_s_actionLoadByPrimaryKey]", parameters);
		}

		public virtual int Supp_id
		{
			get	{ return base.Getint(_s_action.ColumnNames.Supp_id); }
			set	{ base.Setint(_s_action.ColumnNames.Supp_id, value); }
		}
		
		public virtual DateTime Updatetime
		{
			get	{ return base.GetDateTime(_s_action.ColumnNames.Updatetime); }
			set	{ base.SetDateTime(_s_action.ColumnNames.Updatetime, value); }
		}
		
		public virtual int Nagprec_id
		{
			get	{ return base.Getint(_s_action.ColumnNames.Nagprec_id); }
			set	{ base.Setint(_s_action.ColumnNames.Nagprec_id, value); }
		}
		
		public virtual string A_action
		{
			get	{ return base.Getstring(_s_action.ColumnNames.A_action); }
			set	{ base.Setstring(_s_action.ColumnNames.A_action, value); }
		}
		
		public virtual DateTime A_date
		{
			get	{ return base.GetDateTime(_s_action.ColumnNames.A_date); }
			set	{ base.SetDateTime(_s_action.ColumnNames.A_date, value); }
		}
		
		public virtual string A_name
		{
			get	{ return base.Getstring(_s_action.ColumnNames.A_name); }
			set	{ base.Setstring(_s_action.ColumnNames.A_name, value); }
		}
		
		/// <summary>
		/// Reading a null supp_id gives an empty string rather than a number. Writing "" nulls the
		/// column, and writing "17" stores the converted integer through Supp_id.
		/// </summary>
		public virtual string s_Supp_id
		{
			get	{ return this.IsColumnNull(_s_action.ColumnNames.Supp_id) ? string.Empty : base.GetintAsString(_s_action.ColumnNames.Supp_id); }
			set	{ if(string.Empty == value) this.SetColumnNull(_s_action.ColumnNames.Supp_id); else this.Supp_id = base.SetintAsString(_s_action.ColumnNames.Supp_id, value); }
		}
		
		/// <summary>
		/// An empty string maps to a database null in both directions. Other text is parsed by the
		/// base's SetDateTimeAsString and stored through Updatetime; s_A_date below works the same
		/// way.
		/// </summary>
		public virtual string s_Updatetime
		{
			get	{ return this.IsColumnNull(_s_action.ColumnNames.Updatetime) ? string.Empty : base.GetDateTimeAsString(_s_action.ColumnNames.Updatetime); }
			set	{ if(string.Empty == value) this.SetColumnNull(_s_action.ColumnNames.Updatetime); else this.Updatetime = base.SetDateTimeAsString(_s_action.ColumnNames.Updatetime, value); }
		}
		
		public virtual string s_Nagprec_id
		{
			get	{ return this.IsColumnNull(_s_action.ColumnNames.Nagprec_id) ? string.Empty : base.GetintAsString(_s_action.ColumnNames.Nagprec_id); }
			set	{ if(string.Empty == value) this.SetColumnNull(_s_action.ColumnNames.Nagprec_id); else this.Nagprec_id = base.SetintAsString(_s_action.ColumnNames.Nagprec_id, value); }
		}
		
		public virtual string s_A_action
		{
			get	{ return this.IsColumnNull(_s_action.ColumnNames.A_action) ? string.Empty : base.GetstringAsString(_s_action.ColumnNames.A_action); }
			set	{ if(string.Empty == value) this.SetColumnNull(_s_action.ColumnNames.A_action); else this.A_action = base.SetstringAsString(_s_action.ColumnNames.A_action, value); }
		}
		
		public virtual string s_A_date
		{
			get	{ return this.IsColumnNull(_s_action.ColumnNames.A_date) ? string.Empty : base.GetDateTimeAsString(_s_action.ColumnNames.A_date); }
			set	{ if(string.Empty == value) this.SetColumnNull(_s_action.ColumnNames.A_date); else this.A_date = base.SetDateTimeAsString(_s_action.ColumnNames.A_date, value); }
		}
		
		public virtual string s_A_name
		{
			get	{ return this.IsColumnNull(_s_action.ColumnNames.A_name) ? string.Empty : base.GetstringAsString(_s_action.ColumnNames.A_name); }
			set	{ if(string.Empty == value) this.SetColumnNull(_s_action.ColumnNames.A_name); else this.A_name = base.SetstringAsString(_s_action.ColumnNames.A_name, value); }
		}
		
		/// <summary>
		/// Built on first use and kept until FlushData, so the cached conditions in the clause
		/// carry over between queries until WhereClauseReset or FlushData.
		/// </summary>
		public _s_action.WhereClause Where
		{
			get
			{
				if (_whereClause == null)
				{
					_whereClause = new _s_action.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
	
		/// <summary>
		/// The lookup ignores case: "SUPP_ID" lowercases to "supp_id" and yields "Supp_id".
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _s_action.ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _s_action.PropertyNames.ToColumnName(propertyName);
		}
	
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_s_actionInsert]";

			CreateParameters(cmd);
						
			SqlParameter p;
			// The Parameters getter makes a spare instance here only for its name. The lookup
			// finds the @Supp_id that CreateParameters added.
			p = cmd.Parameters[_s_action.Parameters.Supp_id.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;			
		}

		/// <summary>
		/// Every one of the six parameters, Supp_id included, is an input here, so the procedure
		/// receives the key alongside the new values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_s_actionUpdate]";

			CreateParameters(cmd);
			return cmd;
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_s_actionDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(_s_action.Parameters.Supp_id);
			p.SourceColumn = "supp_id";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds all six parameters with Supp_id first. Each SourceColumn string equals its
		/// ColumnNames constant, and each SourceVersion is Current, so the values sent are the
		/// row's present ones rather than those first loaded.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			
			p = cmd.Parameters.Add(_s_action.Parameters.Supp_id);
			p.SourceColumn = "supp_id";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_s_action.Parameters.Updatetime);
			p.SourceColumn = "updatetime";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_s_action.Parameters.Nagprec_id);
			p.SourceColumn = "nagprec_id";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_s_action.Parameters.A_action);
			p.SourceColumn = "a_action";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_s_action.Parameters.A_date);
			p.SourceColumn = "a_date";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_s_action.Parameters.A_name);
			p.SourceColumn = "a_name";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		/// <summary>
		/// Every getter returns a new SqlParameter, so each command receives its own instance;
		/// ADO.NET does not allow one parameter in two collections. A_action is sized as
		/// NVarChar(100) and A_name as NVarChar(150), while the Int and DateTime parameters pass
		/// size 0.
		/// </summary>
		public class Parameters 
		{ 
			public static SqlParameter Supp_id
			{
				get
				{
					return new SqlParameter("@Supp_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Updatetime
			{
				get
				{
					return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Nagprec_id
			{
				get
				{
					return new SqlParameter("@Nagprec_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter A_action
			{
				get
				{
					return new SqlParameter("@A_action", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter A_date
			{
				get
				{
					return new SqlParameter("@A_date", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter A_name
			{
				get
				{
					return new SqlParameter("@A_name", SqlDbType.NVarChar, 150);
				}
			}
			
		}
		
		/// <summary>
		/// Every column name is lowercase, while the matching property names start with a capital
		/// letter.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Supp_id = "supp_id";
            public const string Updatetime = "updatetime";
            public const string Nagprec_id = "nagprec_id";
            public const string A_action = "a_action";
            public const string A_date = "a_date";
            public const string A_name = "a_name";

			/// <summary>
			/// Fills the Hashtable on the first call, then serves every later lookup from it.
			/// "A_Date" lowercases to "a_date" and yields "A_date". A name not in the table gives
			/// null, and a null argument throws when ToLower is called on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
						ht[Supp_id.ToLower()] = _s_action.PropertyNames.Supp_id;
						ht[Updatetime.ToLower()] = _s_action.PropertyNames.Updatetime;
						ht[Nagprec_id.ToLower()] = _s_action.PropertyNames.Nagprec_id;
						ht[A_action.ToLower()] = _s_action.PropertyNames.A_action;
						ht[A_date.ToLower()] = _s_action.PropertyNames.A_date;
						ht[A_name.ToLower()] = _s_action.PropertyNames.A_name;

				}
				return (string)ht[columnName.ToLower()];
			}

			private static Hashtable ht = null;
		}
		
		public class PropertyNames
		{ 
            public const string Supp_id = "Supp_id";
            public const string Updatetime = "Updatetime";
            public const string Nagprec_id = "Nagprec_id";
            public const string A_action = "A_action";
            public const string A_date = "A_date";
            public const string A_name = "A_name";

			/// <summary>
			/// Reverse of ToPropertyName: "UPDATETIME" becomes "updatetime" and returns the column
			/// name "updatetime", and anything unmapped gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
						ht[Supp_id.ToLower()] = _s_action.ColumnNames.Supp_id;
						ht[Updatetime.ToLower()] = _s_action.ColumnNames.Updatetime;
						ht[Nagprec_id.ToLower()] = _s_action.ColumnNames.Nagprec_id;
						ht[A_action.ToLower()] = _s_action.ColumnNames.A_action;
						ht[A_date.ToLower()] = _s_action.ColumnNames.A_date;
						ht[A_name.ToLower()] = _s_action.ColumnNames.A_name;

				}
				return (string)ht[propertyName.ToLower()];
			}

			private static Hashtable ht = null;
		}
		
		/// <summary>
		/// Names of the text-typed s_ properties, for code that refers to them by name rather than
		/// by member.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Supp_id = "s_Supp_id";
            public const string Updatetime = "s_Updatetime";
            public const string Nagprec_id = "s_Nagprec_id";
            public const string A_action = "s_A_action";
            public const string A_date = "s_A_date";
            public const string A_name = "s_A_name";
		}
		
		/// <summary>
		/// Keeps one filter parameter per column for the entity passed in. Each is made through
		/// TearOff, which registers it on the entity's Query when it is created.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Made once and reused. Each of its getters still creates and registers a new
			/// parameter on every read, which allows several conditions on one column.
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
				
			
				public WhereParameter Supp_id
				{
					get
					{
						// Reading this property adds the new condition to the entity's query as
						// well as returning it.
						WhereParameter where = new WhereParameter(_s_action.ColumnNames.Supp_id, _s_action.Parameters.Supp_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Updatetime
				{
					get
					{
						WhereParameter where = new WhereParameter(_s_action.ColumnNames.Updatetime, _s_action.Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Nagprec_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_s_action.ColumnNames.Nagprec_id, _s_action.Parameters.Nagprec_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter A_action
				{
					get
					{
						WhereParameter where = new WhereParameter(_s_action.ColumnNames.A_action, _s_action.Parameters.A_action);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter A_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_s_action.ColumnNames.A_date, _s_action.Parameters.A_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter A_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_s_action.ColumnNames.A_name, _s_action.Parameters.A_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Caches the first parameter from TearOff, so later reads of Where.Supp_id return the
			/// same object and add nothing further to the query.
			/// </summary>
			public WhereParameter Supp_id
			{ 
				get 
				{
					if(_Supp_id_W == null)
					{
						_Supp_id_W = TearOff.Supp_id;
					}
					return _Supp_id_W;
				}
			}
			
			public WhereParameter Updatetime
			{ 
				get 
				{
					if(_Updatetime_W == null)
					{
						_Updatetime_W = TearOff.Updatetime;
					}
					return _Updatetime_W;
				}
			}
			
			public WhereParameter Nagprec_id
			{ 
				get 
				{
					if(_Nagprec_id_W == null)
					{
						_Nagprec_id_W = TearOff.Nagprec_id;
					}
					return _Nagprec_id_W;
				}
			}
			
			public WhereParameter A_action
			{ 
				get 
				{
					if(_A_action_W == null)
					{
						_A_action_W = TearOff.A_action;
					}
					return _A_action_W;
				}
			}
			
			public WhereParameter A_date
			{ 
				get 
				{
					if(_A_date_W == null)
					{
						_A_date_W = TearOff.A_date;
					}
					return _A_date_W;
				}
			}
			
			public WhereParameter A_name
			{ 
				get 
				{
					if(_A_name_W == null)
					{
						_A_name_W = TearOff.A_name;
					}
					return _A_name_W;
				}
			}
			
			/// <summary>
			/// Nulls every cached parameter, then flushes the query's registered parameters so the
			/// two stay in step. Later reads then register fresh conditions.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_Supp_id_W = null;
				
				_Updatetime_W = null;
				
				_Nagprec_id_W = null;
				
				_A_action_W = null;
				
				_A_date_W = null;
				
				_A_name_W = null;
				
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;

			
			private WhereParameter _Supp_id_W = null;
			private WhereParameter _Updatetime_W = null;
			private WhereParameter _Nagprec_id_W = null;
			private WhereParameter _A_action_W = null;
			private WhereParameter _A_date_W = null;
			private WhereParameter _A_name_W = null;
		}

		private WhereClause _whereClause = null;
	}
}
