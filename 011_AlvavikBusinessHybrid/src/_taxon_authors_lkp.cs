/*
 * Maps one lookup table onto a typed row object built on the dOOdads SqlClientEntity base, with
 * the same layout as the other entity here. It has four columns, including a short kingdom id.
 * Loads call named stored procedures through LoadFromSql, and the insert, update and delete
 * commands bind their parameters to row columns through SourceColumn. Where lazily creates a
 * WhereClause whose cached column properties register WhereParameters on the entity's Query, and
 * FlushData discards it. Name lookups here match exactly and are case-sensitive, and insert sends
 * every column, the key included, as input.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;

/// <summary>
/// taxon_authors_lkp
/// </summary>

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract base for this table's row type; it has the name lookups but does not declare the
	/// mapping-lookup interface.
	/// </summary>
	public abstract class _taxon_authors_lkp : SqlClientEntity
	{
		public _taxon_authors_lkp()
		{
			// Both names are set to the table name before any load runs, for the base class to
			// use.
			this.QuerySource = "taxon_authors_lkp";
			this.MappingName = "taxon_authors_lkp";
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
			// Dropping the WhereClause first means the next Where access starts with empty
			// per-column caches.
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
			ListDictionary parameters = null;

			// No parameters are passed; the bracketed procedure name is the schema prefix plus the
			// fixed name.
			return base.LoadFromSql("[" +  this.SchemaStoredProcedure + "proc_taxon_authors_lkpLoadAll]", parameters);
		}

		//=================================================================
		// public virtual Boolean LoadByPrimaryKey()
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
        public virtual bool LoadByPrimaryKey(int Taxon_author_id)
        {
            ListDictionary parameters = new ListDictionary();
            // The int key is stored under a new @Taxon_author_id SqlParameter, and LoadFromSql
            // takes these pairs as the procedure's arguments.
            parameters.Add(_taxon_authors_lkp.Parameters.Taxon_author_id, Taxon_author_id);

            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_taxon_authors_lkpLoadByPrimaryKey]", parameters);
        }
		
		#region Parameters

		/// <summary>
		/// Every getter returns a new SqlParameter, so each command gets its own instance.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter Taxon_author_id
			{
				get
				{
					return new SqlParameter("@Taxon_author_id", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter Taxon_author
			{
				get
				{
					// VarChar rather than NVarChar, with length 100, for the author text.
					return new SqlParameter("@Taxon_author", SqlDbType.VarChar, 100);
				}
			}
			
			public static SqlParameter Update_date
			{
				get
				{
					return new SqlParameter("@Update_date", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Kingdom_id
			{
				get
				{
					// SmallInt matches the short Kingdom_id property.
					return new SqlParameter("@Kingdom_id", SqlDbType.SmallInt, 0);
				}
			}

		}
		#endregion

		#region ColumnNames
		
		public class ColumnNames
		{ 
            public const string Taxon_author_id = "taxon_author_id";
            public const string Taxon_author = "taxon_author";
            public const string Update_date = "update_date";
            public const string Kingdom_id = "kingdom_id";
            /// <summary>
            /// Exact, case-sensitive lookup, because keys are the column constants as written. So
            /// "taxon_author" gives "Taxon_author", but "Taxon_Author" gives null. A null argument
            /// throws, since Hashtable does not accept null keys.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
                    
				    ht[Taxon_author_id] = _taxon_authors_lkp.PropertyNames.Taxon_author_id;
				    ht[Taxon_author] = _taxon_authors_lkp.PropertyNames.Taxon_author;
				    ht[Update_date] = _taxon_authors_lkp.PropertyNames.Update_date;
					ht[Kingdom_id] = _taxon_authors_lkp.PropertyNames.Kingdom_id;

                }
                return (string)ht[columnName];
            }

			/// <summary>
			/// One table shared by all instances and filled on the first call.
			/// </summary>
			private static Hashtable ht = null;
         }
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
            public const string Taxon_author_id = "Taxon_author_id";
            public const string Taxon_author = "Taxon_author";
            public const string Update_date = "Update_date";
            public const string Kingdom_id = "Kingdom_id";
			
            /// <summary>
            /// Also case-sensitive: "Kingdom_id" gives "kingdom_id", while "kingdom_id" gives null
            /// because the keys are the property spellings.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
                    
				    ht[Taxon_author_id] = _taxon_authors_lkp.ColumnNames.Taxon_author_id;
				    ht[Taxon_author] = _taxon_authors_lkp.ColumnNames.Taxon_author;
				    ht[Update_date] = _taxon_authors_lkp.ColumnNames.Update_date;
					ht[Kingdom_id] = _taxon_authors_lkp.ColumnNames.Kingdom_id;
				}
                return (string)ht[propertyName];
            }

			private static Hashtable ht = null;
         }
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, each the typed name with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Taxon_author_id = "s_Taxon_author_id";
            public const string Taxon_author = "s_Taxon_author";
            public const string Update_date = "s_Update_date";
            public const string Kingdom_id = "s_Kingdom_id";
        }
		#endregion		
		
		#region Properties

        /// <summary>
        /// Typed accessors read and write the current row by column name; check IsColumnNull or use
        /// the s_ form when nulls matter.
        /// </summary>
        public virtual int Taxon_author_id
        {
            get
            {
                return base.Getint(_taxon_authors_lkp.ColumnNames.Taxon_author_id);
            }

            set
            {
                base.Setint(_taxon_authors_lkp.ColumnNames.Taxon_author_id, value);
            }
        }

        public virtual string Taxon_author
        {
            get
            {
                return base.Getstring(_taxon_authors_lkp.ColumnNames.Taxon_author);
            }

            set
            {
                base.Setstring(_taxon_authors_lkp.ColumnNames.Taxon_author, value);
            }
        }

        public virtual DateTime Update_date
        {
            get
            {
                return base.GetDateTime(_taxon_authors_lkp.ColumnNames.Update_date);
            }

            set
            {
                base.SetDateTime(_taxon_authors_lkp.ColumnNames.Update_date, value);
            }
        }
		
        /// <summary>
        /// Getshort and Setshort keep the column as a 16-bit value, matching the SmallInt
        /// parameter.
        /// </summary>
        public virtual short Kingdom_id
        {
            get
            {
                return base.Getshort(_taxon_authors_lkp.ColumnNames.Kingdom_id);
            }

            set
            {
                base.Setshort(_taxon_authors_lkp.ColumnNames.Kingdom_id, value);
            }
        }

		//-------------------------------------------------------------------		
        public virtual string s_Taxon_author_id
        {
            get
            {
                // A null column reads as an empty string instead of a converted number.
                return IsColumnNull(_taxon_authors_lkp.ColumnNames.Taxon_author_id) ? string.Empty : base.GetintAsString(_taxon_authors_lkp.ColumnNames.Taxon_author_id);
            }
            set
            {
                // Only an exact empty string stores a database null; anything else, a null
                // reference included, goes through SetintAsString and the typed setter.
                if(string.Empty == value)
                    SetColumnNull(_taxon_authors_lkp.ColumnNames.Taxon_author_id);
                else
                    this.Taxon_author_id = base.SetintAsString(_taxon_authors_lkp.ColumnNames.Taxon_author_id, value);
            }
        }

        public virtual string s_Taxon_author
        {
            get
            {
                return IsColumnNull(_taxon_authors_lkp.ColumnNames.Taxon_author) ? string.Empty : base.GetstringAsString(_taxon_authors_lkp.ColumnNames.Taxon_author);
            }
            set
            {
                if(string.Empty == value)
                    SetColumnNull(_taxon_authors_lkp.ColumnNames.Taxon_author);
                else
                    this.Taxon_author = base.SetstringAsString(_taxon_authors_lkp.ColumnNames.Taxon_author, value);
            }
        }

        public virtual string s_Update_date
        {
            get
            {
                return IsColumnNull(_taxon_authors_lkp.ColumnNames.Update_date) ? string.Empty : base.GetDateTimeAsString(_taxon_authors_lkp.ColumnNames.Update_date);
            }
            set
            {
                if(string.Empty == value)
                    SetColumnNull(_taxon_authors_lkp.ColumnNames.Update_date);
                else
                    this.Update_date = base.SetDateTimeAsString(_taxon_authors_lkp.ColumnNames.Update_date, value);
            }
        }

        public virtual string s_Kingdom_id
        {
            get
            {
                // Same null-as-empty rule, with the text form coming from GetshortAsString.
                return IsColumnNull(_taxon_authors_lkp.ColumnNames.Kingdom_id) ? string.Empty : base.GetshortAsString(_taxon_authors_lkp.ColumnNames.Kingdom_id);
            }
            set
            {
                if(string.Empty == value)
                    SetColumnNull(_taxon_authors_lkp.ColumnNames.Kingdom_id);
                else
                    this.Kingdom_id = base.SetshortAsString(_taxon_authors_lkp.ColumnNames.Kingdom_id, value);
            }
        }

        #endregion

        #region WhereParameter TearOff's
        /// <summary>
        /// Holds the per-column filter caches for one entity and keeps the entity so that
        /// parameters can be added to its Query.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                _entity = entity;
            }
            
            /// <summary>
            /// Built once per WhereClause and reused by the cached properties below.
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
			/// Each getter creates a new WhereParameter and adds it to the Query, so repeated reads
			/// stack conditions on the same column, for example two bounds on update_date.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				
				public WhereParameter Taxon_author_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxon_authors_lkp.ColumnNames.Taxon_author_id, _taxon_authors_lkp.Parameters.Taxon_author_id);
						// Reading the property is itself what adds the condition to the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Taxon_author
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxon_authors_lkp.ColumnNames.Taxon_author, _taxon_authors_lkp.Parameters.Taxon_author);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Update_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxon_authors_lkp.ColumnNames.Update_date, _taxon_authors_lkp.Parameters.Update_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Kingdom_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_taxon_authors_lkp.ColumnNames.Kingdom_id, _taxon_authors_lkp.Parameters.Kingdom_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}



				private WhereClause _clause;
			}
			#endregion

            /// <summary>
            /// The first read registers one parameter through TearOff; later reads return it
            /// without adding more.
            /// </summary>
            public WhereParameter Taxon_author_id
            {
                get
                {
                    if(_Taxon_author_id_W == null)
                    {
                        _Taxon_author_id_W = TearOff.Taxon_author_id;
                    }

                    return _Taxon_author_id_W;
                }
            }

            public WhereParameter Taxon_author
            {
                get 
                {
                    if(_Taxon_author_W == null)
                    {
                        _Taxon_author_W = TearOff.Taxon_author;
                    }

                    return _Taxon_author_W;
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
			
            public WhereParameter Kingdom_id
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
			
			/// <summary>
			/// Clears the caches and flushes the Query together, so the next cached read registers
			/// a fresh parameter and no stale condition remains.
			/// </summary>
			public void WhereClauseReset()
			{

				_Taxon_author_id_W = null;
				_Taxon_author_W = null;
				_Update_date_W = null;
				_Kingdom_id_W = null;

				this._entity.Query.FlushWhereParameters();

			}


			private WhereParameter _Taxon_author_id_W = null;
			private WhereParameter _Taxon_author_W = null;
			private WhereParameter _Update_date_W = null;
			private WhereParameter _Kingdom_id_W = null;


	        private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

		#region WhereParameter TearOff's
		/// <summary>
		/// Creates the WhereClause for this entity on first use; FlushData resets the field to
		/// null.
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

        #region IDbCommand
        /// <summary>
        /// Unlike an Output key, all four parameters here are plain inputs, so taxon_author_id is
        /// sent from the row like the other columns.
        /// </summary>
        protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" +  this.SchemaStoredProcedure + "proc_taxon_authors_lkpInsert]";
            CreateParameters(cmd);		
            return cmd;
		}
        
        
        /// <summary>
        /// Update uses the same four input parameters as insert.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" +  this.SchemaStoredProcedure + "proc_taxon_authors_lkpUpdate]";
            CreateParameters(cmd);		
            return cmd;	
        }
        
        /// <summary>
        /// Delete binds only taxon_author_id, read from the row's Current version.
        /// </summary>
        protected override IDbCommand GetDeleteCommand()
        {
		    SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" +  this.SchemaStoredProcedure + "proc_taxon_authors_lkpDelete]";
            SqlParameter p;
            p = cmd.Parameters.Add(_taxon_authors_lkp.Parameters.Taxon_author_id);
            p.SourceColumn = _taxon_authors_lkp.ColumnNames.Taxon_author_id;
            p.SourceVersion = DataRowVersion.Current;
					
            return cmd;		
        }

		/// <summary>
		/// Adds one parameter per column, each tied to its column by SourceColumn so the values
		/// come from the row being saved. Insert and update both use it, and it returns the command
		/// passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
            SqlParameter p;
            p = cmd.Parameters.Add(_taxon_authors_lkp.Parameters.Taxon_author_id);
            p.SourceColumn = _taxon_authors_lkp.ColumnNames.Taxon_author_id;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_taxon_authors_lkp.Parameters.Taxon_author);
            p.SourceColumn = _taxon_authors_lkp.ColumnNames.Taxon_author;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_taxon_authors_lkp.Parameters.Update_date);
            p.SourceColumn = _taxon_authors_lkp.ColumnNames.Update_date;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_taxon_authors_lkp.Parameters.Kingdom_id);
            p.SourceColumn = _taxon_authors_lkp.ColumnNames.Kingdom_id;
            p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
    #endregion
	}
}
