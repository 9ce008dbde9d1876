/*
 * Maps one database table onto a typed row object built on the dOOdads SqlClientEntity base. Loads
 * run named stored procedures, built from SchemaStoredProcedure, through LoadFromSql. Inserts,
 * updates and deletes give the base class SqlCommands whose parameters are bound to row columns
 * through SourceColumn. The nested classes hold the parameter definitions and the column, property
 * and s_ string names, and the typed and s_ properties read and write the current row through the
 * base Get/Set helpers. Filters are built through Where, which lazily creates one WhereClause;
 * reading a column there creates a WhereParameter, registers it on the entity's Query and caches
 * it. FlushData drops that WhereClause, and WhereClauseReset clears the caches and the Query's
 * registered parameters together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

/// <summary>
/// s_nag_ev
/// </summary>

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so a concrete subclass is what gets created; it takes row storage, Query and
	/// LoadFromSql from SqlClientEntity and adds this table's names, parameters and commands.
	/// </summary>
	public abstract class _s_nag_ev : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _s_nag_ev()
		{
			// Both names are set to the table name before any load runs, for the base class to use
			// when it queries and maps results.
			this.QuerySource = "s_nag_ev";
			this.MappingName = "s_nag_ev";
		}

        //=================================================================
        //  public Overrides void AddNew()
        //=================================================================
        //
        //=================================================================
		public override void AddNew()
		{
			base.AddNew();
		}
		
        //=================================================================
        //  public Overrides void FlushData()
        //=================================================================
        //
        //=================================================================
		public override void FlushData()
		{
			// Clearing the cached WhereClause before the base flush means the next Where access
			// builds a new one with empty per-column caches, instead of handing back
			// WhereParameter objects from earlier filters.
			_whereClause = null;
			base.FlushData();
		}
		
		//=================================================================
		// public Boolean LoadAll() 
		//=================================================================
		// Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// A null list is passed on unchanged, so the LoadAll procedure is called with no
			// arguments.
			ListDictionary parameters = null;

			// The bracketed name is SchemaStoredProcedure followed by the fixed procedure name,
			// and the bool returned is whatever LoadFromSql reports.
			return base.LoadFromSql("[" +  this.SchemaStoredProcedure + "proc_s_nag_evLoadAll]", parameters);
		}

		//=================================================================
		// public virtual Boolean LoadByPrimaryKey()
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
        public virtual bool LoadByPrimaryKey(int Supp_id)
        {
            // The key value is stored under a freshly built @Supp_id SqlParameter, and LoadFromSql
            // takes these pairs as the procedure's arguments.
            ListDictionary parameters = new ListDictionary();
            parameters.Add(_s_nag_ev.Parameters.Supp_id, Supp_id);

            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_s_nag_evLoadByPrimaryKey]", parameters);
        }
		
		#region Parameters

		/// <summary>
		/// Each getter builds a new SqlParameter on every read, so two reads never return the same
		/// instance. This matters because a SqlParameter cannot belong to two parameter collections
		/// at once.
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
			public static SqlParameter E_source
			{
				get
				{
					// Size 50 is the NVarChar length, while the int and datetime parameters pass 0
					// because fixed-size types do not use a size.
					return new SqlParameter("@E_source", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter E_type
			{
				get
				{
					return new SqlParameter("@E_type", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter E_descript
			{
				get
				{
					// Text is given int.MaxValue as its size so long descriptions are not cut to a
					// fixed length by the parameter.
					return new SqlParameter("@E_descript", SqlDbType.Text, int.MaxValue);
				}
			}
		}
		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Database column names, used as row keys by the property accessors and as SourceColumn
		/// values in the commands.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Supp_id = "supp_id";
			public const string Updatetime = "updatetime";
			public const string Nagprec_id = "nagprec_id";
			public const string E_source = "e_source";
			public const string E_type = "e_type";
			public const string E_descript = "e_descript";

	        /// <summary>
	        /// Maps a column name to its property name without regard to case. The table is built
	        /// with lower-cased keys and the input is lower-cased too, so "SUPP_ID" and "supp_id"
	        /// both give "Supp_id". An unknown name returns null, and a null name throws on
	        /// ToLower.
	        /// </summary>
	        static public string ToPropertyName(string columnName)
	        {
	            // The table is filled on the first call only and reused afterwards through the
	            // static field.
	            if(ht == null)
	            {
	                ht = new Hashtable();
	                
					ht[Supp_id.ToLower()] = PropertyNames.Supp_id;
					ht[Updatetime.ToLower()] = PropertyNames.Updatetime;
					ht[Nagprec_id.ToLower()] = PropertyNames.Nagprec_id;
					ht[E_source.ToLower()] = PropertyNames.E_source;
					ht[E_type.ToLower()] = PropertyNames.E_type;
					ht[E_descript.ToLower()] = PropertyNames.E_descript;
	
	            }
	            return (string)ht[columnName.ToLower()];
	        }

			/// <summary>
			/// Shared by all instances, and separate from the PropertyNames table of the same name
			/// because each nested class has its own static field.
			/// </summary>
			private static Hashtable ht = null;
			 }
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Typed property names; ToColumnName is the reverse of ColumnNames.ToPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Supp_id = "Supp_id";
			public const string Updatetime = "Updatetime";
			public const string Nagprec_id = "Nagprec_id";
			public const string E_source = "E_source";
			public const string E_type = "E_type";
			public const string E_descript = "E_descript";
			
	        /// <summary>
	        /// Also ignores case: "E_DESCRIPT" is lowered to "e_descript", which finds
	        /// ColumnNames.E_descript. Unknown names give null, and a null name throws on ToLower.
	        /// </summary>
	        static public string ToColumnName(string propertyName)
	        {
	            if(ht == null)
	            {
	                ht = new Hashtable();
	                
					ht[Supp_id.ToLower()] = ColumnNames.Supp_id;
					ht[Updatetime.ToLower()] = ColumnNames.Updatetime;
					ht[Nagprec_id.ToLower()] = ColumnNames.Nagprec_id;
					ht[E_source.ToLower()] = ColumnNames.E_source;
					ht[E_type.ToLower()] = ColumnNames.E_type;
					ht[E_descript.ToLower()] = ColumnNames.E_descript;
				}
	            return (string)ht[propertyName.ToLower()];
	        }

			private static Hashtable ht = null;
			 }
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, each one the typed property name with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Supp_id = "s_Supp_id";
			public const string Updatetime = "s_Updatetime";
			public const string Nagprec_id = "s_Nagprec_id";
			public const string E_source = "s_E_source";
			public const string E_type = "s_E_type";
			public const string E_descript = "s_E_descript";
		}
		#endregion		
		
		#region Properties

			/// <summary>
			/// Typed accessors read and write the current row by column name through the base
			/// helpers; use IsColumnNull or the s_ property when a database null has to be told
			/// apart.
			/// </summary>
			public virtual int Supp_id
			{
				get
				{
					return base.Getint(ColumnNames.Supp_id);
				}

				set
				{
					base.Setint(ColumnNames.Supp_id, value);
				}
			}
			
			public virtual DateTime Updatetime
			{
				get
				{
					return base.GetDateTime(ColumnNames.Updatetime);
				}
	
				set
				{
					base.SetDateTime(ColumnNames.Updatetime, value);
				}
			}
			
			public virtual int Nagprec_id
			{
				get
				{
					return base.Getint(ColumnNames.Nagprec_id);
				}

				set
				{
					base.Setint(ColumnNames.Nagprec_id, value);
				}
			}
			
			public virtual String E_source
			{
				get
				{
					return base.Getstring(ColumnNames.E_source);
				}

				set
				{
					base.Setstring(ColumnNames.E_source, value);
				}
			}
			
			public virtual String E_type
			{
				get
				{
					return base.Getstring(ColumnNames.E_type);
				}

				set
				{
					base.Setstring(ColumnNames.E_type, value);
				}
			}
			
			public virtual String E_descript
			{
				get
				{
					return base.Getstring(ColumnNames.E_descript);
				}

				set
				{
					base.Setstring(ColumnNames.E_descript, value);
				}
			}

			//-------------------------------------------------------------------		
			public virtual string s_Supp_id
			{
				get
				{
					// A null column reads as an empty string rather than a converted value, so
					// null and empty look the same through this property.
					return IsColumnNull(ColumnNames.Supp_id) ? string.Empty : base.GetintAsString(ColumnNames.Supp_id);
				}
				set
				{
                    // Only an exact empty string stores a database null. A null reference fails
                    // this test and goes to the else branch, which assigns whatever SetintAsString
                    // returns through the typed setter.
                    if(string.Empty == value)
					SetColumnNull(ColumnNames.Supp_id);
                    else
					this.Supp_id = base.SetintAsString(ColumnNames.Supp_id, value);
				}
			}
			
			public virtual string s_Updatetime
			{
				get
				{
					// The same empty-means-null rule holds here; the text form of the date comes
					// from GetDateTimeAsString.
					return IsColumnNull(ColumnNames.Updatetime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Updatetime);
				}
				set
				{
                    if(string.Empty == value)
					SetColumnNull(ColumnNames.Updatetime);
                    else
		                this.Updatetime = base.SetDateTimeAsString(ColumnNames.Updatetime, value);
				}
			}
			
			public virtual string s_Nagprec_id
			{
				get
				{
					return IsColumnNull(ColumnNames.Nagprec_id) ? string.Empty : base.GetintAsString(ColumnNames.Nagprec_id);
				}
				set
				{
                    if(string.Empty == value)
					SetColumnNull(ColumnNames.Nagprec_id);
                    else
					this.Nagprec_id = base.SetintAsString(ColumnNames.Nagprec_id, value);
				}
			}
			
			public virtual string s_E_source
			{
				get
				{
					return IsColumnNull(ColumnNames.E_source) ? string.Empty : base.GetstringAsString(ColumnNames.E_source);
				}
				set
				{
                    if(string.Empty == value)
					SetColumnNull(ColumnNames.E_source);
                    else
					this.E_source = base.SetstringAsString(ColumnNames.E_source, value);
				}
			}
			
			public virtual string s_E_type
			{
				get
				{
					return IsColumnNull(ColumnNames.E_type) ? string.Empty : base.GetstringAsString(ColumnNames.E_type);
				}
				set
				{
                    if(string.Empty == value)
					SetColumnNull(ColumnNames.E_type);
                    else
					this.E_type = base.SetstringAsString(ColumnNames.E_type, value);
				}
			}
			
			public virtual string s_E_descript
			{
				get
				{
					return IsColumnNull(ColumnNames.E_descript) ? string.Empty : base.GetstringAsString(ColumnNames.E_descript);
				}
				set
				{
                    if(string.Empty == value)
					SetColumnNull(ColumnNames.E_descript);
                    else
					this.E_descript = base.SetstringAsString(ColumnNames.E_descript, value);
				}
			}

		#endregion

		#region WhereParameter TearOff's
		/// <summary>
		/// Holds the per-column filter caches for one entity. The entity's Where property creates
		/// it and passes in the entity, so new parameters can be registered on that entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
	
			/// <summary>
			/// Created on first use and then reused; the cached column properties below fetch their
			/// parameters through it.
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
			/// Each getter here creates a new WhereParameter and adds it to the entity's Query,
			/// unlike the cached properties. Reading TearOff.Supp_id twice therefore adds two
			/// conditions on supp_id, for example a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				
				public WhereParameter Supp_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_s_nag_ev.ColumnNames.Supp_id, _s_nag_ev.Parameters.Supp_id);
						// Registration happens inside the getter, so just reading the property
						// changes the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Updatetime
				{
					get
					{
						WhereParameter where = new WhereParameter(_s_nag_ev.ColumnNames.Updatetime, _s_nag_ev.Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Nagprec_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_s_nag_ev.ColumnNames.Nagprec_id, _s_nag_ev.Parameters.Nagprec_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter E_source
				{
					get
					{
						WhereParameter where = new WhereParameter(_s_nag_ev.ColumnNames.E_source, _s_nag_ev.Parameters.E_source);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter E_type
				{
					get
					{
						WhereParameter where = new WhereParameter(_s_nag_ev.ColumnNames.E_type, _s_nag_ev.Parameters.E_type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter E_descript
				{
					get
					{
						WhereParameter where = new WhereParameter(_s_nag_ev.ColumnNames.E_descript, _s_nag_ev.Parameters.E_descript);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}
			#endregion

				/// <summary>
				/// Cached access: the first read goes through TearOff and so registers one
				/// parameter, and later reads return that same object without adding another.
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

				public WhereParameter E_source
				{
					get 
					{
						if(_E_source_W == null)
						{
							_E_source_W = TearOff.E_source;
						}
						return _E_source_W;
					}
				}

				public WhereParameter E_type
				{
					get 
					{
						if(_E_type_W == null)
						{
							_E_type_W = TearOff.E_type;
						}
						return _E_type_W;
					}
				}

				public WhereParameter E_descript
				{
					get 
					{
						if(_E_descript_W == null)
						{
							_E_descript_W = TearOff.E_descript;
						}
						return _E_descript_W;
					}
				}
			
			/// <summary>
			/// Both sides are cleared together. Dropping only the caches would leave the old
			/// conditions in the Query. Flushing only the Query would leave the caches set, so
			/// later reads would not register the parameters again.
			/// </summary>
			public void WhereClauseReset()
			{
				_Supp_id_W = null;
				_Updatetime_W = null;
				_Nagprec_id_W = null;
				_E_source_W = null;
				_E_type_W = null;
				_E_descript_W = null;
			this._entity.Query.FlushWhereParameters();
			  }

			private WhereParameter _Supp_id_W = null;
			private WhereParameter _Updatetime_W = null;
			private WhereParameter _Nagprec_id_W = null;
			private WhereParameter _E_source_W = null;
			private WhereParameter _E_type_W = null;
			private WhereParameter _E_descript_W = null;

	        private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		#region WhereParameter TearOff's
		/// <summary>
		/// Creates the WhereClause bound to this entity on first use; it stays until FlushData
		/// clears the field.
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
		#endregion

        #region IBusinessEntity Members
        #region ColumnNameToPropertyName
        /// <summary>
        /// Member of IBusinessEntityMappingLookups; it forwards to the case-insensitive lookup in
        /// ColumnNames.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return ColumnNames.ToPropertyName(columnName);
        }

        #endregion      
	    
        #region PropertyNameToColumnName
        /// <summary>
        /// Forwards to the case-insensitive lookup in PropertyNames.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return PropertyNames.ToColumnName(propertyName);
        }

        #endregion      
        #endregion      

        #region IDbCommand
        
        /// <summary>
        /// Builds the insert command for the base class. All six columns are bound to the current
        /// row version, then supp_id is switched to Output so the procedure returns the key instead
        /// of receiving one.
        /// </summary>
        protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" +  this.SchemaStoredProcedure + "proc_s_nag_evInsert]";
            CreateParameters(cmd);		
            SqlParameter p;
            // Looked up by name because reading Parameters.Supp_id builds a new object, not the
            // one CreateParameters added.
            p = cmd.Parameters[Parameters.Supp_id.ParameterName];
            p.Direction = ParameterDirection.Output;
            return cmd;
		}
        
        
        /// <summary>
        /// Update sends all six columns as inputs, with supp_id passed in like the rest.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" +  this.SchemaStoredProcedure + "proc_s_nag_evUpdate]";
            CreateParameters(cmd);		
            return cmd;	
        }
        
        /// <summary>
        /// Delete binds only supp_id, taken from the row's Current version.
        /// </summary>
        protected override IDbCommand GetDeleteCommand()
        {
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" +  this.SchemaStoredProcedure + "proc_s_nag_evDelete]";
            SqlParameter p;
            p = cmd.Parameters.Add(Parameters.Supp_id);
            p.SourceColumn = ColumnNames.Supp_id;
            p.SourceVersion = DataRowVersion.Current;
	
			return cmd;		
        }

		/// <summary>
		/// Adds one parameter per column, each tied to its column by SourceColumn so its value
		/// comes from the row being saved. Insert and update share this list, and the command
		/// returned is the one passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
            SqlParameter p;
            p = cmd.Parameters.Add(Parameters.Supp_id);
            p.SourceColumn = ColumnNames.Supp_id;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Updatetime);
            p.SourceColumn = ColumnNames.Updatetime;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.Nagprec_id);
            p.SourceColumn = ColumnNames.Nagprec_id;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.E_source);
            p.SourceColumn = ColumnNames.E_source;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.E_type);
            p.SourceColumn = ColumnNames.E_type;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.E_descript);
            p.SourceColumn = ColumnNames.E_descript;
            p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
    #endregion
			}
}
