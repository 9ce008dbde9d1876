/*
 * Maps the netrelat table onto a dOOdads SqlClientEntity, with typed and string accessors for the
 * term1, term2, relation and class columns of the current row. Loads, inserts, updates and deletes
 * all run stored procedures named after the table and prefixed with SchemaStoredProcedure. The
 * write commands bind each parameter to a row column through SourceColumn. Where builds a
 * WhereClause on first use that adds filter parameters to the entity's Query, and FlushData drops
 * that clause. Column and property names convert both ways through two hashtables that are filled
 * on first lookup.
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
	/// Abstract, so it is used through a derived class; the IBusinessEntityMappingLookups members
	/// are ColumnNameToPropertyName and PropertyNameToColumnName near the end.
	/// </summary>
	public abstract class _netrelat : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData.
		/// </summary>
		private WhereClause _whereClause;
		
		public _netrelat()
		{
			this.QuerySource = "netrelat";
			this.MappingName = "netrelat";
		}
		
		public override void AddNew()
		{        
			base.AddNew();
		}
		
		public override void FlushData()
		{
            // Dropping the clause here means the next read of Where builds a new WhereClause with
            // none of the old cached filter parameters.
            _whereClause = null;
			base.FlushData();
			
		}


		public bool LoadAll()
		{
			// The load-all procedure takes no arguments, so a null parameter list is passed.
			ListDictionary parms = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_netrelatLoadAll]", parms);
		}
		
		/// <summary>
		/// The key has three parts and Class is not one of them, so all three values must be given.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Term1, int Term2, string Relation)
		{
			ListDictionary parms = new ListDictionary();
			parms.Add(Parameters.Term1, Term1);
			parms.Add(Parameters.Term2, Term2);
			parms.Add(Parameters.Relation, Relation);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_netrelatLoadByPrimaryKey]", parms);			
		}

		#region Parameters
        /// <summary>
        /// Each getter builds a new SqlParameter on every call, so no two commands or filters share
        /// one parameter object. Ints use size 0, Relation is a one-character NChar and Class a
        /// 16-character NChar.
        /// </summary>
        public class Parameters 
        {
			public static SqlParameter Term1
			{
				get
				{
					return new SqlParameter("@Term1", SqlDbType.Int, 0);
				}
			}
			 
			public static SqlParameter Term2
			{
				get
				{
					return new SqlParameter("@Term2", SqlDbType.Int, 0);
				}
			}
			 
			public static SqlParameter Relation
			{
				get
				{
					return new SqlParameter("@Relation", SqlDbType.NChar, 1);
				}
			}
			 
			public static SqlParameter Class
			{
				get
				{
					return new SqlParameter("@Class", SqlDbType.NChar, 16);
				}
			}
		}
		#endregion	
		
		#region ColumnNames
        public class ColumnNames
        {
            public const string Term1 = "term1";
            public const string Term2 = "term2";
            public const string Relation = "relation";
            public const string Class = "class";

            /// <summary>
            /// The table is built on the first call and the input is lowercased, so "TERM1" and
            /// "term1" both give "Term1". An unknown name gives null from the Hashtable, and a null
            /// argument throws on ToLower.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
					
					ht[Term1.ToLower()] = _netrelat.PropertyNames.Term1;
					ht[Term2.ToLower()] = _netrelat.PropertyNames.Term2;
					ht[Relation.ToLower()] = _netrelat.PropertyNames.Relation;
					ht[Class.ToLower()] = _netrelat.PropertyNames.Class;
				
                }
                return (string)ht[columnName.ToLower()];
            }

			/// <summary>
			/// Shared by every instance and filled once on the first lookup.
			/// </summary>
			static private Hashtable ht = null;			
         }
		#endregion

		#region PropertyNames
        public class PropertyNames
        {
            public const string Term1 = "Term1";
            public const string Term2 = "Term2";
            public const string Relation = "Relation";
            public const string Class = "Class";

            /// <summary>
            /// This is the reverse of ColumnNames.ToPropertyName and also ignores case; for example
            /// "RELATION" gives "relation", and an unknown name gives null.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Term1.ToLower()] = _netrelat.ColumnNames.Term1;
					ht[Term2.ToLower()] = _netrelat.ColumnNames.Term2;
					ht[Relation.ToLower()] = _netrelat.ColumnNames.Relation;
					ht[Class.ToLower()] = _netrelat.ColumnNames.Class;
				
				}
                return (string)ht[propertyName.ToLower()];
            }

			static private Hashtable ht = null;			
         }		
		#endregion	
		
		#region StringPropertyNames
        /// <summary>
        /// These are the names of the s_ string properties below, one for each column.
        /// </summary>
        public class StringPropertyNames
        {
            public const string Term1 = "s_Term1";
            public const string Term2 = "s_Term2";
            public const string Relation = "s_Relation";
            public const string Class = "s_Class";
        }		
		#endregion		
		
		#region Properties

        /// <summary>
        /// Reads and writes column term1 of the current row through the base class's typed int
        /// accessors.
        /// </summary>
        public virtual int Term1
        {
            get
            {
                return base.Getint("term1");
            }
            set
            {
                base.Setint("term1", value);
            }
        }
		
        public virtual int Term2
        {
            get
            {
                return base.Getint("term2");
            }
            set
            {
                base.Setint("term2", value);
            }
        }
		
        public virtual string Relation
        {
            get
            {
                return base.Getstring("relation");
            }
            set
            {
                base.Setstring("relation", value);
            }
        }
		
        public virtual string Class
        {
            get
            {
                return base.Getstring("class");
            }
            set
            {
                base.Setstring("class", value);
            }
        }
		
		
        /// <summary>
        /// A database null reads as an empty string, and writing an empty string stores a null. Any
        /// other text goes to SetintAsString, and its result is assigned through Term1. A null
        /// value is not the empty string, so it takes the else branch.
        /// </summary>
        public virtual string s_Term1
        {
            get
            {
                if(this.IsColumnNull(_netrelat.ColumnNames.Term1))
                    return string.Empty;
                return base.GetintAsString("term1");
            }
			set
			{
                if(string.Empty == value)
                 	this.SetColumnNull(_netrelat.ColumnNames.Term1);
                else
                	this.Term1 = base.SetintAsString(_netrelat.ColumnNames.Term1, value);
			}
        }
        
        public virtual string s_Term2
        {
            get
            {
                if(this.IsColumnNull(_netrelat.ColumnNames.Term2))
                    return string.Empty;
                return base.GetintAsString("term2");
            }
			set
			{
                if(string.Empty == value)
                 	this.SetColumnNull(_netrelat.ColumnNames.Term2);
                else
                	this.Term2 = base.SetintAsString(_netrelat.ColumnNames.Term2, value);
			}
        }
        
        /// <summary>
        /// Works like s_Term1 but uses the string conversion helpers on column relation.
        /// </summary>
        public virtual string s_Relation
        {
            get
            {
                if(this.IsColumnNull(_netrelat.ColumnNames.Relation))
                    return string.Empty;
                return base.GetstringAsString("relation");
            }
			set
			{
                if(string.Empty == value)
                 	this.SetColumnNull(_netrelat.ColumnNames.Relation);
                else
                	this.Relation = base.SetstringAsString(_netrelat.ColumnNames.Relation, value);
			}
        }
        
        public virtual string s_Class
        {
            get
            {
                if(this.IsColumnNull(_netrelat.ColumnNames.Class))
                    return string.Empty;
                return base.GetstringAsString("class");
            }
			set
			{
                if(string.Empty == value)
                 	this.SetColumnNull(_netrelat.ColumnNames.Class);
                else
                	this.Class = base.SetstringAsString(_netrelat.ColumnNames.Class, value);
			}
        }
        		
		#endregion
		
		#region Where Clause
        /// <summary>
        /// Returns the same clause on every read until FlushData clears it, so the filters cached
        /// on the clause build up over those reads.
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
		
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and kept for reuse.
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
			/// Unlike the cached properties of WhereClause, each read of a property here makes a
			/// new WhereParameter and adds it to the Query. Reading Term1 twice therefore adds two
			/// separate filters on term1, for example a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter Term1
				{
					get
					{
						WhereParameter parm = new WhereParameter(_netrelat.ColumnNames.Term1, _netrelat.Parameters.Term1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Term2
				{
					get
					{
						WhereParameter parm = new WhereParameter(_netrelat.ColumnNames.Term2, _netrelat.Parameters.Term2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Relation
				{
					get
					{
						WhereParameter parm = new WhereParameter(_netrelat.ColumnNames.Relation, _netrelat.Parameters.Relation);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Class
				{
					get
					{
						WhereParameter parm = new WhereParameter(_netrelat.ColumnNames.Class, _netrelat.Parameters.Class);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// The first read adds a parameter through TearOff and caches it. Later reads return
			/// that same parameter without adding another filter.
			/// </summary>
			public WhereParameter Term1
			{
				get
				{
					if(_Term1_W == null)
					{
					    _Term1_W = TearOff.Term1;
					}
					return _Term1_W;
				}
			}

			public WhereParameter Term2
			{
				get
				{
					if(_Term2_W == null)
					{
					    _Term2_W = TearOff.Term2;
					}
					return _Term2_W;
				}
			}

			public WhereParameter Relation
			{
				get
				{
					if(_Relation_W == null)
					{
					    _Relation_W = TearOff.Relation;
					}
					return _Relation_W;
				}
			}

			public WhereParameter Class
			{
				get
				{
					if(_Class_W == null)
					{
					    _Class_W = TearOff.Class;
					}
					return _Class_W;
				}
			}

			/// <summary>
			/// Both sides are cleared together. Clearing only the cache would leave the old filters
			/// in the Query, and the next read would then add a second filter for the same column.
			/// </summary>
			public void WhereClauseReset()
			{
				_Term1_W = null;
				_Term2_W = null;
				_Relation_W = null;
				_Class_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _Term1_W = null;
			private WhereParameter _Term2_W = null;
			private WhereParameter _Relation_W = null;
			private WhereParameter _Class_W = null;
			/// <summary>
			/// The entity whose Query receives every parameter this clause creates.
			/// </summary>
			private BusinessEntity _entity; 
			private TearOffWhereParameter _tearOff;
		}

		#endregion	

		/// <summary>
		/// Delegates to the shared lookup table in ColumnNames.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _netrelat.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Delegates to the shared lookup table in PropertyNames.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _netrelat.PropertyNames.ToColumnName(propertyName);
		}

		/// <summary>
		/// Insert sends all four columns, bound through CreateParameters to the row's current
		/// values.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_netrelatInsert]";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Update binds the same four columns as insert, so the update procedure receives the key
		/// and Class together.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_netrelatUpdate]";
			CreateParameters(cmd);
			return cmd;	
		}
		
		/// <summary>
		/// Delete binds only the three key columns, the same ones LoadByPrimaryKey uses, and takes
		/// their values from the Current row version.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_netrelatDelete]";
			SqlParameter p; 
			p = cmd.Parameters.Add(Parameters.Term1);
			p.SourceColumn = "term1";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Term2);
			p.SourceColumn = "term2";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Relation);
			p.SourceColumn = "relation";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}	

		/// <summary>
		/// Adds term1, term2, relation and class in that order. SourceColumn ties each parameter to
		/// a row column, so the value is read from each row as it is written. The command is
		/// returned as well, but both callers ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
            SqlParameter p; 
			p = cmd.Parameters.Add(Parameters.Term1);
			p.SourceColumn = "term1";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Term2);
			p.SourceColumn = "term2";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Relation);
			p.SourceColumn = "relation";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Class);
			p.SourceColumn = "class";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
	}
}
