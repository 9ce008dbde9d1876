/*
 * Maps the ClassWor query source onto a typed entity with six columns: term, term_id, term_count,
 * term_recs, soundex and soundred. Loads, inserts, updates and deletes all go through stored
 * procedures whose names are built as "[" + SchemaStoredProcedure + "proc_" + QuerySource + suffix
 * + "]". Typed properties read and write columns through the base getters and setters. The s_
 * properties wrap them as text, with an empty string standing for a null column. Nested classes
 * convert between column and property names and build SqlParameters. The Where accessor lazily
 * builds filters that register themselves on the entity's Query until FlushData or
 * WhereClauseReset clears them.
 */
namespace Alvavik.BusinessHybrid
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Collections;
	using System.Collections.Specialized;
	using MyGeneration.dOOdads;

	/// <summary>
	/// Abstract entity for the ClassWor columns; the mapping lookups interface is met by
	/// ColumnNameToPropertyName and PropertyNameToColumnName, which delegate to the nested name
	/// tables.
	/// </summary>
	public abstract class _ClassWor : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		#region Constructor
		/// <summary>
		/// QuerySource feeds every procedure name, so with an empty SchemaStoredProcedure LoadAll
		/// calls "[proc_ClassWorLoadAll]".
		/// </summary>
		public _ClassWor()
		{
            this.QuerySource = "ClassWor";
            this.MappingName = "ClassWor";

		}//constructor
		#endregion Constructor

		public override void AddNew()
		{
			base.AddNew();

		}//AddNew
		
		/// <summary>
		/// Dropping the cached WhereClause before the base flush makes the next Where access build
		/// a fresh one, instead of returning cached WhereParameters from an earlier query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();

		}//FlushData


        #region LoadAll Method
        /// <summary>
        /// Passes no parameters; the bool result is whatever the base LoadFromSql reports for the
        /// LoadAll procedure.
        /// </summary>
        public bool LoadAll()
        {
            ListDictionary parameters = null;

            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "LoadAll]", parameters);

        }//LoadAll
        #endregion


        #region LoadByPrimaryKey Method
        public virtual bool LoadByPrimaryKey(System.String Term)
        {
            ListDictionary parameters = new ListDictionary();
            parameters.Add(_ClassWor.Parameters.Term, Term);

            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "LoadByPrimaryKey]", parameters);

        }//LoadByPrimaryKey
        #endregion

        #region Properties


        #region Term
        /// <summary>
        /// Typed accessors read and write lowercase column names that must match ColumnNames; the
        /// other five properties follow the same pattern.
        /// </summary>
        public virtual string Term
        {
            get
            {
                return base.Getstring("term");
            }
            set
            {
                base.Setstring("term", value);
            }
        }//Term
        #endregion
        #region Term_id
        public virtual int Term_id
        {
            get
            {
                return base.Getint("term_id");
            }
            set
            {
                base.Setint("term_id", value);
            }
        }//Term_id
        #endregion
        #region Term_count
        public virtual int Term_count
        {
            get
            {
                return base.Getint("term_count");
            }
            set
            {
                base.Setint("term_count", value);
            }
        }//Term_count
        #endregion
        #region Term_recs
        public virtual int Term_recs
        {
            get
            {
                return base.Getint("term_recs");
            }
            set
            {
                base.Setint("term_recs", value);
            }
        }//Term_recs
        #endregion
        #region Soundex
        public virtual string Soundex
        {
            get
            {
                return base.Getstring("soundex");
            }
            set
            {
                base.Setstring("soundex", value);
            }
        }//Soundex
        #endregion
        #region Soundred
        public virtual string Soundred
        {
            get
            {
                return base.Getstring("soundred");
            }
            set
            {
                base.Setstring("soundred", value);
            }
        }//Soundred
        #endregion


		#region String Properties

		/// <summary>
		/// The getter returns string.Empty for a null column. In the setter only string.Empty, not
		/// null, takes the null branch; any other value is converted by SetstringAsString and
		/// stored through the typed property.
		/// </summary>
		public virtual string s_Term
		{
			get
			{
				return base.IsColumnNull("term")
					? string.Empty
					: base.GetstringAsString("term");
			}
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull("term");
				}
				else
				{
					this.Term = base.SetstringAsString("term", value);
				}
			}
		}//s_Term

		/// <summary>
		/// For example, "42" is converted by SetintAsString to the int 42 and assigned to Term_id,
		/// while "" sets term_id to null instead of attempting a conversion.
		/// </summary>
		public virtual string s_Term_id
		{
			get
			{
				return base.IsColumnNull("term_id")
					? string.Empty
					: base.GetintAsString("term_id");
			}
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull("term_id");
				}
				else
				{
					this.Term_id = base.SetintAsString("term_id", value);
				}
			}
		}//s_Term_id

		public virtual string s_Term_count
		{
			get
			{
				return base.IsColumnNull("term_count")
					? string.Empty
					: base.GetintAsString("term_count");
			}
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull("term_count");
				}
				else
				{
					this.Term_count = base.SetintAsString("term_count", value);
				}
			}
		}//s_Term_count

		public virtual string s_Term_recs
		{
			get
			{
				return base.IsColumnNull("term_recs")
					? string.Empty
					: base.GetintAsString("term_recs");
			}
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull("term_recs");
				}
				else
				{
					this.Term_recs = base.SetintAsString("term_recs", value);
				}
			}
		}//s_Term_recs

		public virtual string s_Soundex
		{
			get
			{
				return base.IsColumnNull("soundex")
					? string.Empty
					: base.GetstringAsString("soundex");
			}
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull("soundex");
				}
				else
				{
					this.Soundex = base.SetstringAsString("soundex", value);
				}
			}
		}//s_Soundex

		public virtual string s_Soundred
		{
			get
			{
				return base.IsColumnNull("soundred")
					? string.Empty
					: base.GetstringAsString("soundred");
			}
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull("soundred");
				}
				else
				{
					this.Soundred = base.SetstringAsString("soundred", value);
				}
			}
		}//s_Soundred

		#endregion

        #endregion


        #region ColumnNames
        /// <summary>
        /// Lowercase database column names, paired one to one with PropertyNames.
        /// </summary>
        public class ColumnNames
		{ 
			public const string Term = "term";
			public const string Term_id = "term_id";
			public const string Term_count = "term_count";
			public const string Term_recs = "term_recs";
			public const string Soundex = "soundex";
			public const string Soundred = "soundred";


			/// <summary>
			/// Builds the lookup on first call, lowercasing both the stored keys and the argument
			/// so matching ignores case. For example, "TERM_ID" becomes "term_id" and returns
			/// "Term_id". A name not in the table returns null, because the Hashtable indexer
			/// yields null for a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Term.ToLower()] = _ClassWor.PropertyNames.Term;
					ht[Term_id.ToLower()] = _ClassWor.PropertyNames.Term_id;
					ht[Term_count.ToLower()] = _ClassWor.PropertyNames.Term_count;
					ht[Term_recs.ToLower()] = _ClassWor.PropertyNames.Term_recs;
					ht[Soundex.ToLower()] = _ClassWor.PropertyNames.Soundex;
					ht[Soundred.ToLower()] = _ClassWor.PropertyNames.Soundred;

				}

				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Shared across all instances and filled once, on the first ToPropertyName call.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Term = "Term";
			public const string Term_id = "Term_id";
			public const string Term_count = "Term_count";
			public const string Term_recs = "Term_recs";
			public const string Soundex = "Soundex";
			public const string Soundred = "Soundred";


			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, also case-insensitive: "Soundred" or
			/// "SOUNDRED" both return "soundred", and an unknown name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Term.ToLower()] = _ClassWor.ColumnNames.Term;
					ht[Term_id.ToLower()] = _ClassWor.ColumnNames.Term_id;
					ht[Term_count.ToLower()] = _ClassWor.ColumnNames.Term_count;
					ht[Term_recs.ToLower()] = _ClassWor.ColumnNames.Term_recs;
					ht[Soundex.ToLower()] = _ClassWor.ColumnNames.Soundex;
					ht[Soundred.ToLower()] = _ClassWor.ColumnNames.Soundred;

				}

				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate static table from the one in ColumnNames, filled on the first ToColumnName
			/// call.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ text properties; unlike the other two name classes, it offers no lookup.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Term = "s_Term";
			public const string Term_id = "s_Term_id";
			public const string Term_count = "s_Term_count";
			public const string Term_recs = "s_Term_recs";
			public const string Soundex = "s_Soundex";
			public const string Soundred = "s_Soundred";

		}
		#endregion		





		public string ColumnNameToPropertyName(string columnName)
		{
		    return ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
		    return PropertyNames.ToColumnName(propertyName);
		}

		
		/// <summary>
		/// SourceColumn on each parameter tells the adapter which DataRow column supplies the value
		/// when the command runs for a row.
		/// </summary>
		protected override IDbCommand GetInsertCommand() 
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText =  "[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "Insert]";
			this.CreateParameters(cmd);
			return (IDbCommand)cmd;
		}//GetInsertCommand
		
		/// <summary>
		/// Update binds the same six parameters as Insert, so both procedures must accept all of
		/// them under the names from Parameters.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "Update]";
			this.CreateParameters(cmd);
			return (IDbCommand)cmd;
		}//GetUpdateCommand
		
		/// <summary>
		/// Delete needs only the term key, read from the row's Current version.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText =  "[" + this.SchemaStoredProcedure + "proc_" + this.QuerySource + "Delete]";
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Term);
			p.SourceColumn = "term";
			p.SourceVersion = DataRowVersion.Current;
			return (IDbCommand)cmd;
		}//GetDeleteCommand

		/// <summary>
		/// Adds all six parameters in a fixed order, each bound to its column's Current row value.
		/// The returned command is the same object passed in, and both callers ignore it.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Term);
			p.SourceColumn = "term";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Term_id);
			p.SourceColumn = "term_id";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Term_count);
			p.SourceColumn = "term_count";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Term_recs);
			p.SourceColumn = "term_recs";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Soundex);
			p.SourceColumn = "soundex";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Soundred);
			p.SourceColumn = "soundred";
			p.SourceVersion = DataRowVersion.Current;

			return (IDbCommand)cmd;
		}//CreateParameters


		#region Parameters
		/// <summary>
		/// Each getter builds a new SqlParameter on every read, so no parameter is shared between
		/// commands or where filters; an ADO.NET SqlParameter can belong to only one collection.
		/// Sizes 40, 4 and 8 cap the NVarChar columns, while the Int parameters pass 0.
		/// </summary>
		public class Parameters
		{ 
		
				static public SqlParameter Term
				{
					get
					{
						return new SqlParameter("@Term", SqlDbType.NVarChar, 40);
					}
				}
			
				static public SqlParameter Term_id
				{
					get
					{
						return new SqlParameter("@Term_id", SqlDbType.Int, 0);
					}
				}
			
				static public SqlParameter Term_count
				{
					get
					{
						return new SqlParameter("@Term_count", SqlDbType.Int, 0);
					}
				}
			
				static public SqlParameter Term_recs
				{
					get
					{
						return new SqlParameter("@Term_recs", SqlDbType.Int, 0);
					}
				}
			
				static public SqlParameter Soundex
				{
					get
					{
						return new SqlParameter("@Soundex", SqlDbType.NVarChar, 4);
					}
				}
			
				static public SqlParameter Soundred
				{
					get
					{
						return new SqlParameter("@Soundred", SqlDbType.NVarChar, 8);
					}
				}
			
		}//Parameters
		#endregion


		#region WhereClause
        /// <summary>
        /// Created on first access and reused until FlushData nulls it.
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
        }//Where

		/// <summary>
		/// Holds the owning entity so that filters can be added to its Query.
		/// </summary>
		public class WhereClause
		{
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }//ctor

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
            }//TearOff

            /// <summary>
            /// The first read takes a parameter from TearOff, which also registers it on Query;
            /// later reads return the cached one, so repeated Where.Term calls add no duplicate
            /// filters. The other five properties behave the same way.
            /// </summary>
            public MyGeneration.dOOdads.WhereParameter Term 
			{
				get
				{
                    if(_Term_W == null)
                    {
        				_Term_W = TearOff.Term;
                    }

					return _Term_W;
				}
			}
			public MyGeneration.dOOdads.WhereParameter Term_id 
			{
				get
				{
                    if(_Term_id_W == null)
                    {
        				_Term_id_W = TearOff.Term_id;
                    }

					return _Term_id_W;
				}
			}
			public MyGeneration.dOOdads.WhereParameter Term_count 
			{
				get
				{
                    if(_Term_count_W == null)
                    {
        				_Term_count_W = TearOff.Term_count;
                    }

					return _Term_count_W;
				}
			}
			public MyGeneration.dOOdads.WhereParameter Term_recs 
			{
				get
				{
                    if(_Term_recs_W == null)
                    {
        				_Term_recs_W = TearOff.Term_recs;
                    }

					return _Term_recs_W;
				}
			}
			public MyGeneration.dOOdads.WhereParameter Soundex 
			{
				get
				{
                    if(_Soundex_W == null)
                    {
        				_Soundex_W = TearOff.Soundex;
                    }

					return _Soundex_W;
				}
			}
			public MyGeneration.dOOdads.WhereParameter Soundred 
			{
				get
				{
                    if(_Soundred_W == null)
                    {
        				_Soundred_W = TearOff.Soundred;
                    }

					return _Soundred_W;
				}
			}
			#region Nested TearOff Where Parameters

			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
			
			
				/// <summary>
				/// Every read creates and registers a new WhereParameter, so going through TearOff
				/// directly can filter the same column more than once. This differs from the cached
				/// properties on WhereClause.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Term
				{
					get
					{
						// Parameters.Term supplies a fresh @Term SqlParameter, so this filter
						// never shares a parameter object with another filter or command.
						MyGeneration.dOOdads.WhereParameter param =  new MyGeneration.dOOdads.WhereParameter("term", Parameters.Term);
						// Registration happens inside the getter, so merely reading this property
						// adds a filter to the entity's query.
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Term_id
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param =  new MyGeneration.dOOdads.WhereParameter("term_id", Parameters.Term_id);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Term_count
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param =  new MyGeneration.dOOdads.WhereParameter("term_count", Parameters.Term_count);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Term_recs
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param =  new MyGeneration.dOOdads.WhereParameter("term_recs", Parameters.Term_recs);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Soundex
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param =  new MyGeneration.dOOdads.WhereParameter("soundex", Parameters.Soundex);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Soundred
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param =  new MyGeneration.dOOdads.WhereParameter("soundred", Parameters.Soundred);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			
				/// <summary>
				/// Back reference that reaches the entity's Query through the clause's private
				/// _entity field.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Both steps are needed. Clearing only the cache would leave the old filters on Query.
			/// Flushing only Query would leave the cache returning parameters that are no longer
			/// registered, so setting them would not affect the next load.
			/// </summary>
			public void WhereClauseReset()
			{
				this._Term_W = null;
				this._Term_id_W = null;
				this._Term_count_W = null;
				this._Term_recs_W = null;
				this._Soundex_W = null;
				this._Soundred_W = null;
				// Removes every registered where parameter from Query, including any added
				// directly through TearOff.
				this._entity.Query.FlushWhereParameters();
			}

            /// <summary>
            /// Created on first TearOff access and kept for the life of this WhereClause;
            /// WhereClauseReset does not clear it, since it holds no filter state of its own.
            /// </summary>
            private TearOffWhereParameter _tearOff;

            #region WhereParameter TearOff's
            /// <summary>
            /// Cached filters, one per column, each null until its property is first read and again
            /// after WhereClauseReset.
            /// </summary>
            private MyGeneration.dOOdads.WhereParameter _Term_W;
            private MyGeneration.dOOdads.WhereParameter _Term_id_W;
            private MyGeneration.dOOdads.WhereParameter _Term_count_W;
            private MyGeneration.dOOdads.WhereParameter _Term_recs_W;
            private MyGeneration.dOOdads.WhereParameter _Soundex_W;
            private MyGeneration.dOOdads.WhereParameter _Soundred_W;
            #endregion

            private BusinessEntity _entity;
		}//WhereClause		

		/// <summary>
		/// Lazily created by Where and nulled by FlushData, so each flush starts from an empty set
		/// of cached filters.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion	
    
	}//_ClassWor
}//Alvavik.BusinessHybrid
