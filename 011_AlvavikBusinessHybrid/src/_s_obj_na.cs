/*
 * Maps the s_obj_na table onto a dOOdads SqlClientEntity with six columns, keyed by supp_id. Loads
 * and saves run as stored procedures named proc_s_obj_na…, with SchemaStoredProcedure as a prefix.
 * Column names are lower-case, such as "supp_id", while properties and stored-procedure parameters
 * are capitalised, such as Supp_id and "@Supp_id". Because the two differ, every property getter
 * and setter, SourceColumn and WhereParameter names the lower-case column explicitly. The s_
 * properties give a string view in which an empty string means database null. ColumnNames and
 * PropertyNames translate between the two spellings, and the WhereClause builds filters on the
 * entity's Query.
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
	abstract public class _s_obj_na : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Constructors
		public _s_obj_na()
		{
			// Set at construction so each instance refers to s_obj_na before any load, save or
			// Where call reaches the base class.
			this.QuerySource = "s_obj_na";
			this.MappingName = "s_obj_na";
		}
		#endregion		
		#region Exposed Public Overrides
		public override void AddNew()
		{
			base.AddNew();
		}
		public override void FlushData()
		{
			// Clears the cached WhereClause first, so a Where access after flushing builds a new
			// clause rather than returning parameters created before the flush.
			_whereClause = null;
			base.FlushData();
		}		
		#endregion			
		#region Exposed Public Functions and Procedures
		public bool LoadAll()
		{
			
			// A null dictionary calls the procedure with no parameters at all.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_s_obj_naLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int Supp_id)
		{
			ListDictionary parameters = new ListDictionary();
			// The argument is sent as @Supp_id. For example, LoadByPrimaryKey(3) runs
			// proc_s_obj_naLoadByPrimaryKey with @Supp_id = 3, and the base loader's bool is the
			// result.
			parameters.Add(_s_obj_na.Parameters.Supp_id, Supp_id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_s_obj_naLoadByPrimaryKey]", parameters);
		}
		#endregion
		#region Exposed Properties

		public virtual System.Int32 Supp_id
		{
			// The typed accessors use the lower-case column name "supp_id", not the property name.
			// Renaming a column means changing these strings as well as ColumnNames.
			get { return base.Getint("supp_id"); }	
			set 	{ base.Setint("supp_id", value); }
		}
		
		/// <summary>
		/// Read and written as DateTime through the base class's typed accessors on the
		/// "updatetime" column.
		/// </summary>
		public virtual System.DateTime Updatetime
		{
			get { return base.GetDateTime("updatetime"); }	
			set 	{ base.SetDateTime("updatetime", value); }
		}
		
		public virtual System.Int32 Objrec_id
		{
			get { return base.Getint("objrec_id"); }	
			set 	{ base.Setint("objrec_id", value); }
		}
		
		public virtual System.String Other_cat
		{
			get { return base.Getstring("other_cat"); }	
			set 	{ base.Setstring("other_cat", value); }
		}
		
		public virtual System.Int32 Nagprec_id
		{
			get { return base.Getint("nagprec_id"); }	
			set 	{ base.Setint("nagprec_id", value); }
		}
		
		public virtual System.String Hierarchy
		{
			get { return base.Getstring("hierarchy"); }	
			set 	{ base.Setstring("hierarchy", value); }
		}
		
		/// <summary>
		/// A null key reads as "". Assigning "" writes null. Other text goes to SetintAsString, and
		/// its result is stored through the typed Supp_id property.
		/// </summary>
		public virtual string s_Supp_id
		{
			get 
			{
				return IsColumnNull("supp_id") ? 
					string.Empty : GetintAsString("supp_id");
			}
			
			set 		
			{
				if (String.Empty == value)
					SetColumnNull("supp_id");
				else
					Supp_id = SetintAsString("supp_id", value);
			}	
		}

		/// <summary>
		/// Same string convention for the date column: null reads as "", "" writes null, and other
		/// text is handed to SetDateTimeAsString before being stored through Updatetime.
		/// </summary>
		public virtual string s_Updatetime
		{
			get 
			{
				return IsColumnNull("updatetime") ? 
					string.Empty : GetDateTimeAsString("updatetime");
			}
			
			set 		
			{
				if (String.Empty == value)
					SetColumnNull("updatetime");
				else
					Updatetime = SetDateTimeAsString("updatetime", value);
			}	
		}

		public virtual string s_Objrec_id
		{
			get 
			{
				return IsColumnNull("objrec_id") ? 
					string.Empty : GetintAsString("objrec_id");
			}
			
			set 		
			{
				if (String.Empty == value)
					SetColumnNull("objrec_id");
				else
					Objrec_id = SetintAsString("objrec_id", value);
			}	
		}

		/// <summary>
		/// Text column: a database null and an empty string look the same through this view, since
		/// both read as "".
		/// </summary>
		public virtual string s_Other_cat
		{
			get 
			{
				return IsColumnNull("other_cat") ? 
					string.Empty : GetstringAsString("other_cat");
			}
			
			set 		
			{
				if (String.Empty == value)
					SetColumnNull("other_cat");
				else
					Other_cat = SetstringAsString("other_cat", value);
			}	
		}

		public virtual string s_Nagprec_id
		{
			get 
			{
				return IsColumnNull("nagprec_id") ? 
					string.Empty : GetintAsString("nagprec_id");
			}
			
			set 		
			{
				if (String.Empty == value)
					SetColumnNull("nagprec_id");
				else
					Nagprec_id = SetintAsString("nagprec_id", value);
			}	
		}

		public virtual string s_Hierarchy
		{
			get 
			{
				return IsColumnNull("hierarchy") ? 
					string.Empty : GetstringAsString("hierarchy");
			}
			
			set 		
			{
				if (String.Empty == value)
					SetColumnNull("hierarchy");
				else
					Hierarchy = SetstringAsString("hierarchy", value);
			}	
		}

				
		/// <summary>
		/// Created on first access and kept until FlushData clears it. Several Where reads
		/// therefore share one clause and its cached parameters.
		/// </summary>
		public _s_obj_na.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _s_obj_na.WhereClause(this);
				}
				
				return _whereClause;
			}
		}

		#endregion
		#region Private Members
		private WhereClause _whereClause;

        /// <summary>
        /// A utility method provided to manage string based property names.  This is
        /// the inverse of the "PropertyNameToColumnName" method as well
        /// </summary>
        /// <param name="columnName">Name of the corresponding Entity column</param>
        /// <returns>The name of the corresponding Entity property</returns>
		public string ColumnNameToPropertyName(string columnName)
		{
			// Case-insensitive lookup; "SUPP_ID" lowers to "supp_id" and returns "Supp_id". A name
			// that isn't a column returns null.
			return _s_obj_na.ColumnNames.ToPropertyName(columnName);
		}
		
        /// <summary>
        /// A utility method provided to manage string based property names.  This is
        /// the inverse of the "ColumnNameToPropertyName" method as well
        /// </summary>
        /// <param name="propertyName">Name of the corresponding Entity property</param>
        /// <returns>The name of the corresponding Entity column</returns>
		public string PropertyNameToColumnName(string propertyName)
		{
			// Inverse of the lookup above: "Supp_id" or "SUPP_ID" both return the column
			// "supp_id". Unknown names return null.
			return _s_obj_na.PropertyNames.ToColumnName(propertyName);
		}
		
		#endregion		
		#region Exposed Public Methods	

		/// <summary>
		/// Generates the IDbCommand when an Insert method is called
		/// </summary>		
		/// <returns>A SqlCommand</returns>
		protected override IDbCommand GetInsertCommand()
		{
		 	SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Brackets wrap the schema prefix and procedure name together, so the prefix has to be
			// valid inside the same bracketed identifier.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_s_obj_naInsert]";
	        CreateParameters(cmd);
			SqlParameter param;			
	        // Finds the key parameter by the name "@Supp_id" read from a fresh factory instance.
	        // Output direction lets the insert procedure hand back the key rather than take one
	        // from the row.
	        param = cmd.Parameters[_s_obj_na.Parameters.Supp_id.ParameterName];
	        param.Direction = ParameterDirection.Output;
		
			return cmd;
		}
		
		/// <summary>
		/// Generates the IDbCommand when an Update method is called
		/// </summary>		
		/// <returns>A SqlCommand</returns>
		protected override IDbCommand GetUpdateCommand()
		{
		 	SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_s_obj_naUpdate]";
			CreateParameters(cmd);
		
			return cmd;
		}
		
		/// <summary>
		/// Generates the IDbCommand when a Delete method is called
		/// </summary>		
		/// <returns>A SqlCommand</returns>
		protected override IDbCommand GetDeleteCommand()
		{
		 	SqlCommand cmd = new SqlCommand();
		 		cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_s_obj_naDelete]";
		 	SqlParameter param;
			// Only the key goes to the delete procedure, taken from the row's Current version.
			param = cmd.Parameters.Add(_s_obj_na.Parameters.Supp_id); 
			param.SourceColumn = "supp_id";
			param.SourceVersion = DataRowVersion.Current;

			
			return cmd;
		}
		#endregion	
		#region Private Functions

		
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
	 		SqlParameter param;
		 	param = cmd.Parameters.Add(_s_obj_na.Parameters.Supp_id); 
			param.SourceColumn = "supp_id";
			param.SourceVersion = DataRowVersion.Current;
		 	param = cmd.Parameters.Add(_s_obj_na.Parameters.Updatetime); 
			param.SourceColumn = "updatetime";
			param.SourceVersion = DataRowVersion.Current;
		 	param = cmd.Parameters.Add(_s_obj_na.Parameters.Objrec_id); 
			param.SourceColumn = "objrec_id";
			param.SourceVersion = DataRowVersion.Current;
		 	param = cmd.Parameters.Add(_s_obj_na.Parameters.Other_cat); 
			param.SourceColumn = "other_cat";
			param.SourceVersion = DataRowVersion.Current;
		 	param = cmd.Parameters.Add(_s_obj_na.Parameters.Nagprec_id); 
			param.SourceColumn = "nagprec_id";
			param.SourceVersion = DataRowVersion.Current;
		 	param = cmd.Parameters.Add(_s_obj_na.Parameters.Hierarchy); 
			param.SourceColumn = "hierarchy";
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		#endregion
		
	
		#region Parameters
	
		/// <summary>
		/// Each getter returns a new SqlParameter, since one instance can belong to only one
		/// command's parameter collection.
		/// </summary>
		public class Parameters
		{ 
			static public SqlParameter Supp_id
			{
				get { return new SqlParameter("@Supp_id", SqlDbType.Int, 0); }	
			}
			
			static public SqlParameter Updatetime
			{
				// Int and DateTime are fixed-length SQL types, so the size 0 passed for them is
				// ignored.
				get { return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0); }	
			}
			
			static public SqlParameter Objrec_id
			{
				get { return new SqlParameter("@Objrec_id", SqlDbType.Int, 0); }	
			}
			
			static public SqlParameter Other_cat
			{
				// The sizes 20 and 40 set the NVarChar lengths of @Other_cat and @Hierarchy.
				get { return new SqlParameter("@Other_cat", SqlDbType.NVarChar, 20); }	
			}
			
			static public SqlParameter Nagprec_id
			{
				get { return new SqlParameter("@Nagprec_id", SqlDbType.Int, 0); }	
			}
			
			static public SqlParameter Hierarchy
			{
				get { return new SqlParameter("@Hierarchy", SqlDbType.NVarChar, 40); }	
			}
			
		}
		#endregion

		#region ColumnNames
		
		public class ColumnNames
		{ 
            public const string Supp_id = "supp_id";
            public const string Updatetime = "updatetime";
            public const string Objrec_id = "objrec_id";
            public const string Other_cat = "other_cat";
            public const string Nagprec_id = "nagprec_id";
            public const string Hierarchy = "hierarchy";

			static public string ToPropertyName(string columnName)
			{
				// Fills the shared table on the first call only; keys are lower-cased column names
				// and values are property names.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Supp_id.ToLower()] = _s_obj_na.PropertyNames.Supp_id;
					ht[Updatetime.ToLower()] = _s_obj_na.PropertyNames.Updatetime;
					ht[Objrec_id.ToLower()] = _s_obj_na.PropertyNames.Objrec_id;
					ht[Other_cat.ToLower()] = _s_obj_na.PropertyNames.Other_cat;
					ht[Nagprec_id.ToLower()] = _s_obj_na.PropertyNames.Nagprec_id;
					ht[Hierarchy.ToLower()] = _s_obj_na.PropertyNames.Hierarchy;
				}
				
                // Lower-casing the input is what makes the lookup case-insensitive. A null input
                // throws here rather than returning null.
                return (string)ht[columnName.ToLower()];
			}

			private static Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
            public const string Supp_id = "Supp_id";
            public const string Updatetime = "Updatetime";
            public const string Objrec_id = "Objrec_id";
            public const string Other_cat = "Other_cat";
            public const string Nagprec_id = "Nagprec_id";
            public const string Hierarchy = "Hierarchy";

			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					// Keys are lower-cased property names such as "objrec_id", mapping back to the
					// lower-case column constants.
					ht = new Hashtable();
					
				    ht[Supp_id.ToLower()] = _s_obj_na.ColumnNames.Supp_id; 
				    ht[Updatetime.ToLower()] = _s_obj_na.ColumnNames.Updatetime; 
				    ht[Objrec_id.ToLower()] = _s_obj_na.ColumnNames.Objrec_id; 
				    ht[Other_cat.ToLower()] = _s_obj_na.ColumnNames.Other_cat; 
				    ht[Nagprec_id.ToLower()] = _s_obj_na.ColumnNames.Nagprec_id; 
				    ht[Hierarchy.ToLower()] = _s_obj_na.ColumnNames.Hierarchy; 
				}
				
				return (string)ht[propertyName.ToLower()];
			}

			private static Hashtable ht = null;
		}
		#endregion		
		
		#region StringPropertyNames
		public class StringPropertyNames
		{
            public const string Supp_id = "s_Supp_id"; 
            public const string Updatetime = "s_Updatetime"; 
            public const string Objrec_id = "s_Objrec_id"; 
            public const string Other_cat = "s_Other_cat"; 
            public const string Nagprec_id = "s_Nagprec_id"; 
            public const string Hierarchy = "s_Hierarchy"; 
		}
		#endregion		
		
		#region WhereClause

        /// <summary>
        /// Gives one cached WhereParameter per column, backed by TearOff, which registers each new
        /// parameter on the owning entity's Query.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
            /// <summary>
            /// Created once per clause; it keeps a reference back to this clause to reach the
            /// entity's Query.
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

			#region TearOff's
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
				        // Each read creates a new parameter and adds it to the Query. Two reads
				        // add two supp_id conditions, which is how the same column can be filtered
				        // more than once.
				        WhereParameter where = new WhereParameter(_s_obj_na.ColumnNames.Supp_id, _s_obj_na.Parameters.Supp_id);
				        this._clause._entity.Query.AddWhereParameter(where);
				        return where; 
			        }
		        }

		        public WhereParameter Updatetime
		        {
			        get
			        {
				        // Built with column "updatetime" and a DateTime @Updatetime parameter,
				        // then registered immediately.
				        WhereParameter where = new WhereParameter(_s_obj_na.ColumnNames.Updatetime, _s_obj_na.Parameters.Updatetime);
				        this._clause._entity.Query.AddWhereParameter(where);
				        return where; 
			        }
		        }

		        public WhereParameter Objrec_id
		        {
			        get
			        {
				        WhereParameter where = new WhereParameter(_s_obj_na.ColumnNames.Objrec_id, _s_obj_na.Parameters.Objrec_id);
				        this._clause._entity.Query.AddWhereParameter(where);
				        return where; 
			        }
		        }

		        public WhereParameter Other_cat
		        {
			        get
			        {
				        WhereParameter where = new WhereParameter(_s_obj_na.ColumnNames.Other_cat, _s_obj_na.Parameters.Other_cat);
				        this._clause._entity.Query.AddWhereParameter(where);
				        return where; 
			        }
		        }

		        public WhereParameter Nagprec_id
		        {
			        get
			        {
				        WhereParameter where = new WhereParameter(_s_obj_na.ColumnNames.Nagprec_id, _s_obj_na.Parameters.Nagprec_id);
				        this._clause._entity.Query.AddWhereParameter(where);
				        return where; 
			        }
		        }

		        public WhereParameter Hierarchy
		        {
			        get
			        {
				        WhereParameter where = new WhereParameter(_s_obj_na.ColumnNames.Hierarchy, _s_obj_na.Parameters.Hierarchy);
				        this._clause._entity.Query.AddWhereParameter(where);
				        return where; 
			        }
		        }

		        private WhereClause _clause;
            }
			#endregion
			
			/// <summary>
			/// First access goes through TearOff and caches the result. Later reads return the same
			/// registered parameter instead of adding another.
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

			public WhereParameter Objrec_id
		    {
		        get 
		        {
					if(_Objrec_id_W == null)
					{
				        _Objrec_id_W = TearOff.Objrec_id;
					}

					return _Objrec_id_W;
				}
			}

			public WhereParameter Other_cat
		    {
		        get 
		        {
					if(_Other_cat_W == null)
					{
				        _Other_cat_W = TearOff.Other_cat;
					}

					return _Other_cat_W;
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

			public WhereParameter Hierarchy
		    {
		        get 
		        {
					if(_Hierarchy_W == null)
					{
				        _Hierarchy_W = TearOff.Hierarchy;
					}

					return _Hierarchy_W;
				}
			}


	        /// <summary>
	        /// Nulls all six caches and flushes the Query's where list together. The next cached
	        /// read then re-registers a single new parameter per column.
	        /// </summary>
	        public void WhereClauseReset()
            {
	            _Supp_id_W = null;
	            _Updatetime_W = null;
	            _Objrec_id_W = null;
	            _Other_cat_W = null;
	            _Nagprec_id_W = null;
	            _Hierarchy_W = null;
                this._entity.Query.FlushWhereParameters();
            }

			#region WhereParameters

			private WhereParameter _Supp_id_W = null;
			private WhereParameter _Updatetime_W = null;
			private WhereParameter _Objrec_id_W = null;
			private WhereParameter _Other_cat_W = null;
			private WhereParameter _Nagprec_id_W = null;
			private WhereParameter _Hierarchy_W = null;
			#endregion

			#region Private Members
			/// <summary>
			/// Typed as BusinessEntity, so the clause reaches only the base class's Query and not
			/// this entity's own properties.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
            #endregion
        }
		#endregion
		
	}
}
