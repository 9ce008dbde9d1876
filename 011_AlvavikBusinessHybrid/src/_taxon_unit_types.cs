/*
 * Maps the taxon_unit_types table on SQL Server onto a dOOdads SqlClientEntity. Rows are loaded
 * through stored procedures whose names are the SchemaStoredProcedure prefix followed by
 * proc_taxon_unit_types and an action. Values are read and written on the current row through
 * typed properties and through string properties that treat the empty string as NULL. The Where
 * property lazily builds a WhereClause whose column properties create WhereParameter objects and
 * register them on the entity's Query; WhereClauseReset and FlushData drop them again. Insert and
 * update commands bind parameters from the nested Parameters class to row columns named in
 * ColumnNames, and PropertyNames maps property names back to columns.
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
	/// Being abstract, it is used through a derived class, which can override the virtual load
	/// methods and properties below.
	/// </summary>
	public abstract class _taxon_unit_types : SqlClientEntity
	{
		public _taxon_unit_types()
		{
            // The same table name is given to the base class as the query source and as the
            // mapping name.
            this.QuerySource = "taxon_unit_types";
            this.MappingName = "taxon_unit_types";
		}	
		
		#region Methods

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropping the cached WhereClause means the next read of Where builds a fresh one with
			// empty per-column caches, so no parameter objects from before the flush are handed
			// out again.
			this._whereClause = null;
			base.FlushData();
		}
		
		#region LoadAll Methods

		public bool LoadAll()
		{
            // A null parameter collection is passed because the load-all procedure takes no
            // arguments.
            System.Collections.Specialized.ListDictionary parameters = null;

            // The schema prefix is placed inside the square brackets, directly before the
            // procedure name; the return value is whatever LoadFromSql reports.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_taxon_unit_typesLoadAll]", parameters);
		}		

		#endregion
		
		#region LoadByPrimaryKey Methods

		public virtual bool LoadByPrimaryKey()
		{
            // Unlike LoadAll, this passes an empty, non-null collection, and no key values are
            // added to it before the primary-key procedure is called.
            System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();

            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_taxon_unit_typesLoadByPrimaryKey]", parameters);
		}
		#endregion
	
			
		#region Properties

			
		/// <summary>
		/// Each typed property reads or writes the current row through the base helper for its
		/// type, keyed by the matching ColumnNames constant; the three rank id columns use the
		/// short helpers, so they hold Int16 values.
		/// </summary>
		public virtual int Kingdom_id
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
		
		public virtual Int16 Rank_id
		{
			get
			{
				return base.Getshort(ColumnNames.Rank_id);
			}
			
			set
			{
				base.Setshort(ColumnNames.Rank_id, value);
			}
		}
		
		public virtual string Rank_name
		{
			get
			{
				return base.Getstring(ColumnNames.Rank_name);
			}
			
			set
			{
				base.Setstring(ColumnNames.Rank_name, value);
			}
		}
		
		public virtual Int16 Dir_parent_rank_id
		{
			get
			{
				return base.Getshort(ColumnNames.Dir_parent_rank_id);
			}
			
			set
			{
				base.Setshort(ColumnNames.Dir_parent_rank_id, value);
			}
		}
		
		public virtual Int16 Req_parent_rank_id
		{
			get
			{
				return base.Getshort(ColumnNames.Req_parent_rank_id);
			}
			
			set
			{
				base.Setshort(ColumnNames.Req_parent_rank_id, value);
			}
		}
		
		public virtual DateTime Update_date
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
		
		#endregion
		
		#region String Properties

		#region ToString() Properties
		
		/// <summary>
		/// Each s_ property is a string view of the typed column: the getter returns the empty
		/// string when the column is NULL, otherwise the base string form of the value.
		/// </summary>
		public virtual string s_Kingdom_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Kingdom_id) ? string.Empty : base.GetintAsString(ColumnNames.Kingdom_id);
			}
			
			set
			{
				// Only the exact empty string clears the column; any other value, including
				// whitespace or null, goes to the base conversion helper. The converted value is
				// assigned through the virtual typed property rather than written directly, so an
				// override of Kingdom_id also sees values set as strings. Example: setting
				// s_Kingdom_id to "" makes the column NULL, and s_Kingdom_id then reads back as
				// "".
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Kingdom_id);
				else
					this.Kingdom_id = base.SetintAsString(ColumnNames.Kingdom_id, value);
			}
		}
		
		public virtual string s_Rank_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Rank_id) ? string.Empty : base.GetshortAsString(ColumnNames.Rank_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Rank_id);
				else
					this.Rank_id = base.SetshortAsString(ColumnNames.Rank_id, value);
			}
		}
		
		public virtual string s_Rank_name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Rank_name) ? string.Empty : base.GetstringAsString(ColumnNames.Rank_name);
			}
			
			set
			{
				// Because the empty string is read as NULL, an empty rank name cannot be stored
				// through this property; it becomes NULL instead.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Rank_name);
				else
					this.Rank_name = base.SetstringAsString(ColumnNames.Rank_name, value);
			}
		}
		
		public virtual string s_Dir_parent_rank_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Dir_parent_rank_id) ? string.Empty : base.GetshortAsString(ColumnNames.Dir_parent_rank_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Dir_parent_rank_id);
				else
					this.Dir_parent_rank_id = base.SetshortAsString(ColumnNames.Dir_parent_rank_id, value);
			}
		}
		
		public virtual string s_Req_parent_rank_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Req_parent_rank_id) ? string.Empty : base.GetshortAsString(ColumnNames.Req_parent_rank_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Req_parent_rank_id);
				else
					this.Req_parent_rank_id = base.SetshortAsString(ColumnNames.Req_parent_rank_id, value);
			}
		}
		
		public virtual string s_Update_date
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Update_date) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Update_date);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Update_date);
				else
					this.Update_date = base.SetDateTimeAsString(ColumnNames.Update_date, value);
			}
		}
		
		#endregion	
		
		#endregion

		#region Where Clause
        /// <summary>
        /// Created on first read of Where and kept until FlushData clears it, so repeated reads
        /// return the same clause and its cached parameters.
        /// </summary>
        private _taxon_unit_types.WhereClause _whereClause;
        public _taxon_unit_types.WhereClause Where
        {
            get
            {
                if (_whereClause == null)
                {
                    _whereClause = new _taxon_unit_types.WhereClause(this);
                }

                return _whereClause;
            }
        }
			
		/// <summary>
		/// Holds the owning entity only as a BusinessEntity, since all it needs is the entity's
		/// Query to register conditions.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				_entity = entity;
			}
			
            #region TearOff's
            /// <summary>
            /// One TearOffWhereParameter is created per clause and reused.
            /// </summary>
            private TearOffWhereParameter _tearOff;
             public TearOffWhereParameter TearOff
            {
                get
                {
                    if (_tearOff == null)
                    {
                        _tearOff = new TearOffWhereParameter(this);
                    }

                    return _tearOff;
                }
            }
			#endregion
			
            #region WhereParameter TearOff's
			private MyGeneration.dOOdads.WhereParameter _Kingdom_id_W = null;
			/// <summary>
			/// The first read creates a parameter through TearOff, which registers it on the Query,
			/// and caches it; later reads return that same object without registering another.
			/// Reading Where.Kingdom_id twice thus gives one condition, while reading
			/// Where.TearOff.Kingdom_id twice gives two.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Kingdom_id 
			{
				get
				{
					if(_Kingdom_id_W == null)
					{
						_Kingdom_id_W = TearOff.Kingdom_id;
					}
					
					return _Kingdom_id_W;
				}
			}
			
			private MyGeneration.dOOdads.WhereParameter _Rank_id_W = null;
			public MyGeneration.dOOdads.WhereParameter Rank_id 
			{
				get
				{
					if(_Rank_id_W == null)
					{
						_Rank_id_W = TearOff.Rank_id;
					}
					
					return _Rank_id_W;
				}
			}
			
			private MyGeneration.dOOdads.WhereParameter _Rank_name_W = null;
			public MyGeneration.dOOdads.WhereParameter Rank_name 
			{
				get
				{
					if(_Rank_name_W == null)
					{
						_Rank_name_W = TearOff.Rank_name;
					}
					
					return _Rank_name_W;
				}
			}
			
			private MyGeneration.dOOdads.WhereParameter _Dir_parent_rank_id_W = null;
			public MyGeneration.dOOdads.WhereParameter Dir_parent_rank_id 
			{
				get
				{
					if(_Dir_parent_rank_id_W == null)
					{
						_Dir_parent_rank_id_W = TearOff.Dir_parent_rank_id;
					}
					
					return _Dir_parent_rank_id_W;
				}
			}
			
			private MyGeneration.dOOdads.WhereParameter _Req_parent_rank_id_W = null;
			public MyGeneration.dOOdads.WhereParameter Req_parent_rank_id 
			{
				get
				{
					if(_Req_parent_rank_id_W == null)
					{
						_Req_parent_rank_id_W = TearOff.Req_parent_rank_id;
					}
					
					return _Req_parent_rank_id_W;
				}
			}
			
			private MyGeneration.dOOdads.WhereParameter _Update_date_W = null;
			public MyGeneration.dOOdads.WhereParameter Update_date 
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
			#endregion
		
			/// <summary>
			/// Both steps are needed: the cached fields are nulled so the next read creates and
			/// registers a new parameter, and the Query's parameter list is flushed so the
			/// conditions already registered are dropped too.
			/// </summary>
			public void WhereClauseReset()
			{
			
            #region WhereParameter TearOff's
				_Kingdom_id_W = null;
				_Rank_id_W = null;
				_Rank_name_W = null;
				_Dir_parent_rank_id_W = null;
				_Req_parent_rank_id_W = null;
				_Update_date_W = null;
				  	
				_entity.Query.FlushWhereParameters();
				#endregion			
			}

			#region TearOff's
			/// <summary>
			/// Every property read here builds a new WhereParameter from the column name and a
			/// fresh SqlParameter, adds it to the entity's Query and returns it; nothing is cached,
			/// which allows several conditions on one column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
			
		
				public MyGeneration.dOOdads.WhereParameter Kingdom_id
				{
					get
					{
					    // The nested class can reach the enclosing WhereClause's private _entity
					    // field because nested types see their container's private members.
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_taxon_unit_types.ColumnNames.Kingdom_id, _taxon_unit_types.Parameters.Kingdom_id);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}	
		
				public MyGeneration.dOOdads.WhereParameter Rank_id
				{
					get
					{
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_taxon_unit_types.ColumnNames.Rank_id, _taxon_unit_types.Parameters.Rank_id);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}	
		
				public MyGeneration.dOOdads.WhereParameter Rank_name
				{
					get
					{
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_taxon_unit_types.ColumnNames.Rank_name, _taxon_unit_types.Parameters.Rank_name);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}	
		
				public MyGeneration.dOOdads.WhereParameter Dir_parent_rank_id
				{
					get
					{
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_taxon_unit_types.ColumnNames.Dir_parent_rank_id, _taxon_unit_types.Parameters.Dir_parent_rank_id);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}	
		
				public MyGeneration.dOOdads.WhereParameter Req_parent_rank_id
				{
					get
					{
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_taxon_unit_types.ColumnNames.Req_parent_rank_id, _taxon_unit_types.Parameters.Req_parent_rank_id);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}	
		
				public MyGeneration.dOOdads.WhereParameter Update_date
				{
					get
					{
					    MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_taxon_unit_types.ColumnNames.Update_date, _taxon_unit_types.Parameters.Update_date);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}	
		
				private _taxon_unit_types.WhereClause _clause;
			}
			#endregion		

			private MyGeneration.dOOdads.BusinessEntity _entity;
		}
		#endregion
		
		#region Update Methods
		
	 	/// <summary>
	 	/// The insert and update commands differ only in the procedure name; both get the same six
	 	/// column-bound parameters from CreateParameters.
	 	/// </summary>
	 	protected override IDbCommand GetInsertCommand()
		{	    
		    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();		    
		    
		    cmd.CommandType = System.Data.CommandType.StoredProcedure;
		    cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_taxon_unit_typesInsert]";
		
			CreateParameters(cmd);			
            return (IDbCommand)cmd;			
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
		    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();		    
		    
		    cmd.CommandType = System.Data.CommandType.StoredProcedure;
		    cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_taxon_unit_typesUpdate]";
		
			CreateParameters(cmd);	
			return (IDbCommand)cmd;
		}
		
		/// <summary>
		/// Unlike insert and update, no parameters are attached to this command here.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();		    
		    
		    cmd.CommandType = System.Data.CommandType.StoredProcedure;
		    cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_taxon_unit_typesDelete]";
		

			return (IDbCommand)cmd;
		}	
		
		/// <summary>
		/// Each Parameters property returns a new SqlParameter, so every command gets its own
		/// instances; a SqlParameter can belong to only one parameter collection at a time.
		/// SourceColumn ties each parameter to its row column, and the Current version takes the
		/// row's present values rather than those it was loaded with.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter param;	
			
			param = cmd.Parameters.Add(Parameters.Kingdom_id);
			param.SourceColumn = ColumnNames.Kingdom_id;
			param.SourceVersion = DataRowVersion.Current;
		
			param = cmd.Parameters.Add(Parameters.Rank_id);
			param.SourceColumn = ColumnNames.Rank_id;
			param.SourceVersion = DataRowVersion.Current;
		
			param = cmd.Parameters.Add(Parameters.Rank_name);
			param.SourceColumn = ColumnNames.Rank_name;
			param.SourceVersion = DataRowVersion.Current;
		
			param = cmd.Parameters.Add(Parameters.Dir_parent_rank_id);
			param.SourceColumn = ColumnNames.Dir_parent_rank_id;
			param.SourceVersion = DataRowVersion.Current;
		
			param = cmd.Parameters.Add(Parameters.Req_parent_rank_id);
			param.SourceColumn = ColumnNames.Req_parent_rank_id;
			param.SourceVersion = DataRowVersion.Current;
		
			param = cmd.Parameters.Add(Parameters.Update_date);
			param.SourceColumn = ColumnNames.Update_date;
			param.SourceVersion = DataRowVersion.Current;
		
			return cmd;
		}
		
        #endregion
		
		#region Helper Methods
 
        #region Parameters
 		/// <summary>
 		/// Each property returns a new SqlParameter carrying the procedure argument name and SQL
 		/// type; size 0 is given for the fixed-size numeric and date types.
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
			
			public static SqlParameter Rank_id
			{
				get
				{
					return new SqlParameter("@Rank_id", SqlDbType.SmallInt, 0);
				}
			}
			
			public static SqlParameter Rank_name
			{
				get
				{
					// Rank_name is the only parameter with a nonzero size, 15, as a char parameter
					// of fixed length.
					return new SqlParameter("@Rank_name", SqlDbType.Char, 15);
				}
			}
			
			public static SqlParameter Dir_parent_rank_id
			{
				get
				{
					return new SqlParameter("@Dir_parent_rank_id", SqlDbType.SmallInt, 0);
				}
			}
			
			public static SqlParameter Req_parent_rank_id
			{
				get
				{
					return new SqlParameter("@Req_parent_rank_id", SqlDbType.SmallInt, 0);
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
		
		#region ColumnNames
		
        /// <summary>
        /// The constants are the table's column names as used in the row and in parameter
        /// SourceColumn bindings.
        /// </summary>
        public class ColumnNames
        {  
            public const string Kingdom_id = "kingdom_id";
            public const string Rank_id = "rank_id";
            public const string Rank_name = "rank_name";
            public const string Dir_parent_rank_id = "dir_parent_rank_id";
            public const string Req_parent_rank_id = "req_parent_rank_id";
            public const string Update_date = "update_date";

            /// <summary>
            /// The lookup table is filled on the first call and reused afterwards. The default
            /// Hashtable comparer is case-sensitive and a missing key reads as null, so
            /// ToPropertyName("rank_id") returns "Rank_id" while ToPropertyName("Rank_id") returns
            /// null.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
				if(ht == null)
				{
					ht = new Hashtable();
					

					ht[Kingdom_id] = PropertyNames.Kingdom_id;
					ht[Rank_id] = PropertyNames.Rank_id;
					ht[Rank_name] = PropertyNames.Rank_name;
					ht[Dir_parent_rank_id] = PropertyNames.Dir_parent_rank_id;
					ht[Req_parent_rank_id] = PropertyNames.Req_parent_rank_id;
					ht[Update_date] = PropertyNames.Update_date;
			
				}
				
				return (string)ht[columnName];
            }

			/// <summary>
			/// Each of ColumnNames and PropertyNames has its own static table; this one maps column
			/// names to property names.
			/// </summary>
			static private Hashtable ht = null;			
         }
        #endregion
        
		#region PropertyNames
		
        public class PropertyNames
        {    	
            public const string Kingdom_id = "Kingdom_id";
            public const string Rank_id = "Rank_id";
            public const string Rank_name = "Rank_name";
            public const string Dir_parent_rank_id = "Dir_parent_rank_id";
            public const string Req_parent_rank_id = "Req_parent_rank_id";
            public const string Update_date = "Update_date";

            /// <summary>
            /// The inverse of ColumnNames.ToPropertyName: ToColumnName("Update_date") returns
            /// "update_date", and an unknown or differently cased name returns null.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
				if(ht == null)
				{
					ht = new Hashtable();

					ht[Kingdom_id] = ColumnNames.Kingdom_id;
					ht[Rank_id] = ColumnNames.Rank_id;
					ht[Rank_name] = ColumnNames.Rank_name;
					ht[Dir_parent_rank_id] = ColumnNames.Dir_parent_rank_id;
					ht[Req_parent_rank_id] = ColumnNames.Req_parent_rank_id;
					ht[Update_date] = ColumnNames.Update_date;
				}
				
				return (string)ht[propertyName];
            }

			static private Hashtable ht = null;			
         }
        #endregion
        #region StringPropertyNames
		
        /// <summary>
        /// Names of the s_ string properties, one per column, with no lookup method attached.
        /// </summary>
        public class StringPropertyNames
        {    	
            public const string Kingdom_id = "s_Kingdom_id";
            public const string Rank_id = "s_Rank_id";
            public const string Rank_name = "s_Rank_name";
            public const string Dir_parent_rank_id = "s_Dir_parent_rank_id";
            public const string Req_parent_rank_id = "s_Req_parent_rank_id";
            public const string Update_date = "s_Update_date";
        }
        #endregion
		#endregion
		#endregion
	}
}
