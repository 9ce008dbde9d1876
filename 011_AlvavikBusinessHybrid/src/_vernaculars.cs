/*
 * Maps a "vernaculars" table onto a dOOdads SqlClientEntity. Typed properties and string-typed s_
 * properties read and write named columns of the current row. Loading goes through LoadAll or
 * LoadByPrimaryKey, which pass a parameter list and a bracketed stored-procedure name to
 * LoadFromSql. Saving uses the insert, update and delete commands built at the end, whose
 * parameters are tied to row columns by SourceColumn. Where gives a cached WhereClause whose
 * properties each register a WhereParameter on the entity's Query. The three nested name classes
 * hold the column names, property names and s_ property names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public abstract class _vernaculars : SqlClientEntity
	{
		public _vernaculars()
		{
			// The table name is used both as the query source and as the mapping name.
			this.QuerySource = "vernaculars";
			this.MappingName = "vernaculars";
		}

		//=================================================================
		//  	public Function AddNew()
		//=================================================================
		//	Adds a new entity.
		//=================================================================
		public override void AddNew()
		{
			// Only delegates to the base; the override adds no behaviour of its own.
			base.AddNew();
		}

		
		
		
		public override void FlushData()
		{
			// Dropping the cached clause means the next Where access builds a new WhereClause with
			// empty per-column caches, so WhereParameter objects from an earlier filter are not
			// handed back.
			this._whereClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			ListDictionary parameters = null;
			// A null parameter list means the procedure is called without arguments. The brackets
			// wrap the prefix too, so a SchemaStoredProcedure of "dbo." gives
			// "[dbo.proc_vernacularsLoadAll]".
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_vernacularsLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(System.Int32 Vern_id)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is added under a fresh @Vern_id Int parameter taken from the Parameters
			// class.
			parameters.Add(_vernaculars.Parameters.Vern_id, Vern_id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_vernacularsLoadByPrimaryKey]", parameters);
		}

		#region Parameters

		#region ParameterMeta

		/// <summary>
		/// Each getter builds a new SqlParameter on every access, so no instance is shared between
		/// commands. This matters because a SqlParameter can sit in only one SqlParameterCollection
		/// at a time. Sizes are 80 and 15 for the VarChar columns, 1 for the Char flag, and 0 for
		/// fixed-size types.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Tsn
			{
				get
				{
					return new SqlParameter("@Tsn", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Vernacular_name
			{
				get
				{
					return new SqlParameter("@Vernacular_name", SqlDbType.VarChar, 80);
				}
			}
			
			public static SqlParameter Language
			{
				get
				{
					return new SqlParameter("@Language", SqlDbType.VarChar, 15);
				}
			}
			
			public static SqlParameter Approved_ind
			{
				get
				{
					return new SqlParameter("@Approved_ind", SqlDbType.Char, 1);
				}
			}
			
			public static SqlParameter Update_date
			{
				get
				{
					return new SqlParameter("@Update_date", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Vern_id
			{
				get
				{
					return new SqlParameter("@Vern_id", SqlDbType.Int, 0);
				}
			}
			
		}
		#endregion

		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// The constants are the lowercase database column names, and the property getters below
		/// use the same spellings as literals.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Tsn = "tsn";
			public const string Vernacular_name = "vernacular_name";
			public const string Language = "language";
			public const string Approved_ind = "approved_ind";
			public const string Update_date = "update_date";
			public const string Vern_id = "vern_id";
	
	
	
			/// <summary>
			/// The lookup is case-sensitive. An unknown name such as "TSN" finds no Hashtable entry
			/// and returns null rather than throwing.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Tsn] = "Tsn";
					ht[Vernacular_name] = "Vernacular_name";
					ht[Language] = "Language";
					ht[Approved_ind] = "Approved_ind";
					ht[Update_date] = "Update_date";
					ht[Vern_id] = "Vern_id";
				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// This table is static, so it is shared by every instance and filled only on the first
			/// call to ToPropertyName.
			/// </summary>
			static private Hashtable ht = null;
			 
		}		
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string Tsn = "Tsn";
			public const string Vernacular_name = "Vernacular_name";
			public const string Language = "Language";
			public const string Approved_ind = "Approved_ind";
			public const string Update_date = "Update_date";
			public const string Vern_id = "Vern_id";
	
	
	
			/// <summary>
			/// This is the reverse of ColumnNames.ToPropertyName. For example, "Language" maps to
			/// "language", and any unknown property name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Tsn] = _vernaculars.ColumnNames.Tsn;
					ht[Vernacular_name] = _vernaculars.ColumnNames.Vernacular_name;
					ht[Language] = _vernaculars.ColumnNames.Language;
					ht[Approved_ind] = _vernaculars.ColumnNames.Approved_ind;
					ht[Update_date] = _vernaculars.ColumnNames.Update_date;
					ht[Vern_id] = _vernaculars.ColumnNames.Vern_id;
				}
				return (string)ht[propertyName];
			}

			/// <summary>
			/// This is a separate static table from the one in ColumnNames, filled on the first
			/// call to ToColumnName.
			/// </summary>
			static private Hashtable ht = null;
			 
		}		
		#endregion

		#region StringPropertyNames
		
		/// <summary>
		/// These hold the names of the s_ string properties, which expose each column as text.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Tsn = "s_Tsn";
			public const string Vernacular_name = "s_Vernacular_name";
			public const string Language = "s_Language";
			public const string Approved_ind = "s_Approved_ind";
			public const string Update_date = "s_Update_date";
			public const string Vern_id = "s_Vern_id";
	
		}		
		#endregion
		
		#region Properties

		public virtual System.Int32 Tsn
		{
			get
			{
				return base.Getint("tsn");
			}
			
			set
			{
				base.Setint("tsn", value);
			}
		}
		
		public virtual System.String Vernacular_name
		{
			get
			{
				return base.Getstring("vernacular_name");
			}
			
			set
			{
				base.Setstring("vernacular_name", value);
			}
		}
		
		public virtual System.String Language
		{
			get
			{
				return base.Getstring("language");
			}
			
			set
			{
				base.Setstring("language", value);
			}
		}
		
		public virtual System.String Approved_ind
		{
			get
			{
				return base.Getstring("approved_ind");
			}
			
			set
			{
				base.Setstring("approved_ind", value);
			}
		}
		
		public virtual System.DateTime Update_date
		{
			get
			{
				return base.GetDateTime("update_date");
			}
			
			set
			{
				base.SetDateTime("update_date", value);
			}
		}
		
		public virtual System.Int32 Vern_id
		{
			get
			{
				return base.Getint("vern_id");
			}
			
			set
			{
				base.Setint("vern_id", value);
			}
		}
		
		/// <summary>
		/// The string form maps a null column to string.Empty, and the setter maps string.Empty
		/// back to a null column, so empty text round-trips as database null. Any other text goes
		/// through SetintAsString, and the result is stored through the typed Tsn property.
		/// </summary>
		public virtual System.String s_Tsn
		{
			get
			{
				return (this.IsColumnNull(_vernaculars.ColumnNames.Tsn)) ? string.Empty : base.GetintAsString(_vernaculars.ColumnNames.Tsn);
			}
			
			set
			{
				// A null value is not equal to String.Empty, so null takes the else branch and is
				// parsed instead of nulling the column.
				if(System.String.Empty == value)
					this.SetColumnNull(_vernaculars.ColumnNames.Tsn);
				else
					this.Tsn = base.SetintAsString(_vernaculars.ColumnNames.Tsn, value);
			}
		}
		
		public virtual System.String s_Vernacular_name
		{
			get
			{
				return (this.IsColumnNull(_vernaculars.ColumnNames.Vernacular_name)) ? string.Empty : base.GetstringAsString(_vernaculars.ColumnNames.Vernacular_name);
			}
			
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(_vernaculars.ColumnNames.Vernacular_name);
				else
					this.Vernacular_name = base.SetstringAsString(_vernaculars.ColumnNames.Vernacular_name, value);
			}
		}
		
		public virtual System.String s_Language
		{
			get
			{
				return (this.IsColumnNull(_vernaculars.ColumnNames.Language)) ? string.Empty : base.GetstringAsString(_vernaculars.ColumnNames.Language);
			}
			
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(_vernaculars.ColumnNames.Language);
				else
					this.Language = base.SetstringAsString(_vernaculars.ColumnNames.Language, value);
			}
		}
		
		public virtual System.String s_Approved_ind
		{
			get
			{
				return (this.IsColumnNull(_vernaculars.ColumnNames.Approved_ind)) ? string.Empty : base.GetstringAsString(_vernaculars.ColumnNames.Approved_ind);
			}
			
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(_vernaculars.ColumnNames.Approved_ind);
				else
					this.Approved_ind = base.SetstringAsString(_vernaculars.ColumnNames.Approved_ind, value);
			}
		}
		
		public virtual System.String s_Update_date
		{
			get
			{
				// When the column is not null, the text comes from GetDateTimeAsString, and the
				// setter below parses it back through SetDateTimeAsString.
				return (this.IsColumnNull(_vernaculars.ColumnNames.Update_date)) ? string.Empty : base.GetDateTimeAsString(_vernaculars.ColumnNames.Update_date);
			}
			
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(_vernaculars.ColumnNames.Update_date);
				else
					this.Update_date = base.SetDateTimeAsString(_vernaculars.ColumnNames.Update_date, value);
			}
		}
		
		public virtual System.String s_Vern_id
		{
			get
			{
				return (this.IsColumnNull(_vernaculars.ColumnNames.Vern_id)) ? string.Empty : base.GetintAsString(_vernaculars.ColumnNames.Vern_id);
			}
			
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(_vernaculars.ColumnNames.Vern_id);
				else
					this.Vern_id = base.SetintAsString(_vernaculars.ColumnNames.Vern_id, value);
			}
		}
		

		#endregion		
		
		#region WhereClause

		/// <summary>
		/// The clause is created on first access and reused until FlushData clears the field.
		/// </summary>
		public _vernaculars.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _vernaculars.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		private WhereClause _whereClause = null;
		#endregion	

		#region WhereParameter TearOff's
		/// <summary>
		/// The named properties cache one WhereParameter per column, so reading Where.Tsn twice
		/// returns the same object and registers it only once. TearOff returns a new, separately
		/// registered parameter on each read, which allows two conditions on one column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
		
			/// <summary>
			/// The TearOff object itself is created once per clause; only its properties create new
			/// parameters.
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
			/// Each getter builds a new WhereParameter from the column name and a fresh
			/// SqlParameter, then appends it to the entity's Query. Reading a property twice
			/// therefore adds two parameters.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_vernaculars.WhereClause clause)
				{
					this._clause = clause;
				}
		
		
				public WhereParameter Tsn
				{
					get
					{
						WhereParameter where = new WhereParameter(_vernaculars.ColumnNames.Tsn, _vernaculars.Parameters.Tsn);
						// Registration happens inside the getter, so simply reading the property
						// puts the condition on the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Vernacular_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_vernaculars.ColumnNames.Vernacular_name, _vernaculars.Parameters.Vernacular_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Language
				{
					get
					{
						WhereParameter where = new WhereParameter(_vernaculars.ColumnNames.Language, _vernaculars.Parameters.Language);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Approved_ind
				{
					get
					{
						WhereParameter where = new WhereParameter(_vernaculars.ColumnNames.Approved_ind, _vernaculars.Parameters.Approved_ind);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Update_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_vernaculars.ColumnNames.Update_date, _vernaculars.Parameters.Update_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Vern_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_vernaculars.ColumnNames.Vern_id, _vernaculars.Parameters.Vern_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				private _vernaculars.WhereClause _clause;
			}
			#endregion
		
	
			public WhereParameter Tsn
			{
				get
				{
					// The first access goes through TearOff, which registers the parameter. Later
					// accesses return the cached object without adding it again.
					if(_Tsn_W == null)
					{
						_Tsn_W = TearOff.Tsn;
					}
					return _Tsn_W;
				}
			}

			public WhereParameter Vernacular_name
			{
				get
				{
					if(_Vernacular_name_W == null)
					{
						_Vernacular_name_W = TearOff.Vernacular_name;
					}
					return _Vernacular_name_W;
				}
			}

			public WhereParameter Language
			{
				get
				{
					if(_Language_W == null)
					{
						_Language_W = TearOff.Language;
					}
					return _Language_W;
				}
			}

			public WhereParameter Approved_ind
			{
				get
				{
					if(_Approved_ind_W == null)
					{
						_Approved_ind_W = TearOff.Approved_ind;
					}
					return _Approved_ind_W;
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

			public WhereParameter Vern_id
			{
				get
				{
					if(_Vern_id_W == null)
					{
						_Vern_id_W = TearOff.Vern_id;
					}
					return _Vern_id_W;
				}
			}
	
			/// <summary>
			/// Both steps are needed. If only the caches were cleared, the old parameters would
			/// stay on the Query. If only the Query were flushed, later reads would return cached
			/// objects that are no longer on it.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_Tsn_W = null;
				_Vernacular_name_W = null;
				_Language_W = null;
				_Approved_ind_W = null;
				_Update_date_W = null;
				_Vern_id_W = null;
				this._entity.Query.FlushWhereParameters();
			
			}	
	
	
			private WhereParameter _Tsn_W = null;
			private WhereParameter _Vernacular_name_W = null;
			private WhereParameter _Language_W = null;
			private WhereParameter _Approved_ind_W = null;
			private WhereParameter _Update_date_W = null;
			private WhereParameter _Vern_id_W = null;
		
	
			/// <summary>
			/// The entity is held as a BusinessEntity, and only its Query is used here.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion

		#region Command Methods
		/// <summary>
		/// Insert and update share CreateParameters, so both send all six columns, including
		/// vern_id.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_vernacularsInsert]";

			CreateParameters(cmd);

			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_vernacularsUpdate]";

			CreateParameters(cmd);

			return cmd;
		}
		
		/// <summary>
		/// Delete sends only the key, bound to the vern_id column of the row being removed.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_vernacularsDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(_vernaculars.Parameters.Vern_id);
			p.SourceColumn = "vern_id";
			// The value comes from the row's Current version, meaning its edited value rather than
			// the Original one.
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
		
		/// <summary>
		/// Six parameters are added, one per column, each tied to its lowercase column name and to
		/// the Current row version. The same command object is returned.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_vernaculars.Parameters.Tsn);
			p.SourceColumn = "tsn";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_vernaculars.Parameters.Vernacular_name);
			p.SourceColumn = "vernacular_name";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_vernaculars.Parameters.Language);
			p.SourceColumn = "language";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_vernaculars.Parameters.Approved_ind);
			p.SourceColumn = "approved_ind";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_vernaculars.Parameters.Update_date);
			p.SourceColumn = "update_date";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_vernaculars.Parameters.Vern_id);
			p.SourceColumn = "vern_id";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
	}
}
