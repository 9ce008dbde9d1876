/*
 * Maps the CheckoutBatches table, with its record_id, Patron_nbr and CreationDate columns, onto an
 * abstract dOOdads entity that reads and writes rows through stored procedures. Rows are loaded
 * with LoadAll or LoadByPrimaryKey, then read or changed through typed properties or through
 * string properties that turn an empty string into a database null. Filters are built through the
 * lazily created Where object, whose parameters are added to the entity's Query. Saving goes
 * through the insert, update and delete commands, whose SqlParameters are bound to source columns
 * so that each row's current values are sent.
 */
namespace Alvavik.BusinessHybrid
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    using MyGeneration.dOOdads;
    using System.Collections;
    using System.Collections.Specialized;
    using Alvavik.SystemFramework;


    ///<summary>
    /// Encapsulates the 'CheckoutBatches' table
    /// </summary>
    public abstract class _CheckoutBatches : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
    {
		/// <summary>
		/// Created on first read of Where and dropped by FlushData, so each flush starts with a
		/// fresh WhereClause.
		/// </summary>
		private WhereClause _whereClause = null;
		
		public _CheckoutBatches()
		{
            // QuerySource and MappingName both name the same table.
            this.QuerySource = "CheckoutBatches";
            this.MappingName = "CheckoutBatches";
		}
		
        public override void AddNew()
        {
            base.AddNew();
        }

        public override void FlushData()
        {
            // Cleared before the base flush so that a WhereClause built for old data is not
            // reused; the next read of Where creates a new one.
            this._whereClause = null;
            base.FlushData();
        }

        #region Load/Update

        /// <summary>
        /// Loads all of the records in the database, and sets the currentRow to the first row
        /// </summary>
        public bool LoadAll()
        {
            ListDictionary parameters = null;
            // The procedure name is the SchemaStoredProcedure prefix plus a fixed name, wrapped in
            // brackets; for example, a prefix of "dbo." gives "[dbo.proc_CheckoutBatchesLoadAll]".
            // No parameters are passed.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_CheckoutBatchesLoadAll]", parameters);
        }
		
        /// <summary>
        /// Loads a single row of via the primary key
        /// </summary>
        public virtual bool LoadByPrimaryKey(int Record_id) 
        {
            ListDictionary parameters = new ListDictionary();
            // A fresh SqlParameter named @Record_id carries the key value to the procedure.
            parameters.Add(_CheckoutBatches.Parameters.Record_id, Record_id);
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_CheckoutBatchesLoadByPrimaryKey]", parameters);
        }

        #endregion


    	public virtual int Record_id
        {
            get
            {
                return base.Getint("record_id");
            }
            set
            {
                base.Setint("record_id", value);
            }
        }
        
    	public virtual string Patron_nbr
        {
            get
            {
                return base.Getstring("Patron_nbr");
            }
            set
            {
                base.Setstring("Patron_nbr", value);
            }
        }
        
    	public virtual System.DateTime CreationDate
        {
            get
            {
                return base.GetDateTime("CreationDate");
            }
            set
            {
                base.SetDateTime("CreationDate", value);
            }
        }
        
    
    
		#region String Properties
	
    	public virtual string s_Record_id
        {
            get
            {
                return (this.IsColumnNull("record_id")) ? string.Empty : base.GetintAsString("record_id");
            }
            set
            {
				// An empty string stores a database null, and the getter returns an empty string
				// for a null column, so the two round-trip; any other text is converted by
				// SetintAsString and written through Record_id.
				if(string.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = base.SetintAsString("record_id", value);
            }
        }
        
    	public virtual string s_Patron_nbr
        {
            get
            {
                return (this.IsColumnNull("Patron_nbr")) ? string.Empty : base.GetstringAsString("Patron_nbr");
            }
            set
            {
				// As with s_Record_id, an empty string means null; other text is written through
				// Patron_nbr.
				if(string.Empty == value)
					this.SetColumnNull("Patron_nbr");
				else
					this.Patron_nbr = base.SetstringAsString("Patron_nbr", value);
            }
        }
        
    	public virtual string s_CreationDate
        {
            get
            {
                return (this.IsColumnNull("CreationDate")) ? string.Empty : base.GetDateTimeAsString("CreationDate");
            }
            set
            {
				// An empty string sets the column to null; other text is converted by
				// SetDateTimeAsString and written through CreationDate.
				if(string.Empty == value)
					this.SetColumnNull("CreationDate");
				else
					this.CreationDate = base.SetDateTimeAsString("CreationDate", value);
            }
        }        
        
		#endregion
		
		#region Where Clause
        public WhereClause Where
        {
            get
            {
                // Created on first use only, so conditions set through Where accumulate on one
                // WhereClause until FlushData clears it.
                if(this._whereClause == null)
                    this._whereClause = new WhereClause(this);
                    
                return this._whereClause;
            }
        }

        public string ColumnNameToPropertyName(string columnName)
        {
            // Both interface lookups pass the name to the nested lookup tables, which ignore case
            // and give null for an unknown name.
            return ColumnNames.ToPropertyName(columnName);
        }

        public string PropertyNameToColumnName(string propertyName)
        {
            return PropertyNames.ToColumnName(propertyName);
        }

		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause; unlike the cached properties below, its members add a
			/// new parameter on every read.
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
				
	
				public WhereParameter Record_id
				{
					get
					{
						// A new WhereParameter is built and added to the entity's query on every
						// read, so reading TearOff.Record_id twice adds two separate conditions on
						// record_id.
						WhereParameter parm = new WhereParameter(_CheckoutBatches.ColumnNames.Record_id, Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Patron_nbr
				{
					get
					{
						WhereParameter parm = new WhereParameter(_CheckoutBatches.ColumnNames.Patron_nbr, Parameters.Patron_nbr);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter parm = new WhereParameter(_CheckoutBatches.ColumnNames.CreationDate, Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				
				private WhereClause _clause;
			}
			#endregion

			public WhereParameter Record_id
			{
				get
				{
	        		if(_Record_id_W == null)
	        		{
	            		// The first read goes through TearOff and keeps the result, so later reads
	            		// of Where.Record_id return the same parameter and add no further
	            		// condition.
	            		_Record_id_W = TearOff.Record_id;
	        		}
					return _Record_id_W;
				}
			}
			
			public WhereParameter Patron_nbr
			{
				get
				{
	        		if(_Patron_nbr_W == null)
	        		{
	            		// Cached in the same way as Record_id: one Patron_nbr condition per
	            		// WhereClause until reset.
	            		_Patron_nbr_W = TearOff.Patron_nbr;
	        		}
					return _Patron_nbr_W;
				}
			}
			
			public WhereParameter CreationDate
			{
				get
				{
	        		if(_CreationDate_W == null)
	        		{
	            		// Cached in the same way: one CreationDate condition per WhereClause until
	            		// reset.
	            		_CreationDate_W = TearOff.CreationDate;
	        		}
					return _CreationDate_W;
				}
			}
			
			public void WhereClauseReset()
			{
				// The cached fields are cleared and the query's where parameters are flushed, so
				// the next read adds a new parameter to an empty list. Clearing only the cache
				// would leave old conditions in the query, and flushing only the query would hand
				// out parameters that are no longer in it.
				_Record_id_W = null;
				_Patron_nbr_W = null;
				_CreationDate_W = null;
				_entity.Query.FlushWhereParameters();
			}
	
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Patron_nbr_W = null;
			private WhereParameter _CreationDate_W = null;
			
			/// <summary>
			/// Stored as the base BusinessEntity type; only its Query is used, for adding and
			/// flushing where parameters.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion
		
		#region IDbCommand Functions
        protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_CheckoutBatchesInsert]";
            // The insert passes all three columns, taken from each row's current version.
            this.CreateParameters(cmd);
            SqlParameter p;
            p = cmd.Parameters[Parameters.Record_id.ParameterName];
            // Record_id is switched to an output parameter so that the key value the procedure
            // returns can be written back to the row's record_id column.
            p.Direction = ParameterDirection.Output;

            return cmd;
        }

        protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_CheckoutBatchesUpdate]";
            // The update passes all three columns as inputs, with record_id taken from the current
            // row version.
            this.CreateParameters(cmd);
            return cmd;
        }

        protected override IDbCommand GetDeleteCommand()
        {
            SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_CheckoutBatchesDelete]";
            SqlParameter p;
            // The delete passes only the key, bound to record_id, so the procedure gets just the
            // row's identity.
            p = cmd.Parameters.Add(Parameters.Record_id);
            p.SourceColumn = ColumnNames.Record_id;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

	    private IDbCommand CreateParameters(SqlCommand cmd)
        {
            SqlParameter p;
            p = cmd.Parameters.Add(Parameters.Record_id);
            p.SourceColumn = ColumnNames.Record_id;
            p.SourceVersion = DataRowVersion.Current;
	    
            p = cmd.Parameters.Add(Parameters.Patron_nbr);
            p.SourceColumn = ColumnNames.Patron_nbr;
            p.SourceVersion = DataRowVersion.Current;
	    
            p = cmd.Parameters.Add(Parameters.CreationDate);
            p.SourceColumn = ColumnNames.CreationDate;
            p.SourceVersion = DataRowVersion.Current;
	    

            return cmd;
        }
		#endregion

        #region Parameters

        /// <summary>
        /// Each property returns a new SqlParameter on every read. A SqlParameter can belong to
        /// only one parameter collection, so the commands and loads above each get their own
        /// instance.
        /// </summary>
        public class Parameters
        {
            public static SqlParameter Record_id
            {
                get
                {
                    return new SqlParameter("@Record_id", SqlDbType.Int, 0);
                }
            }

            public static SqlParameter Patron_nbr
            {
                get
                {
                    // Patron_nbr is sent as NVarChar with a size of 50; Int and DateTime need no
                    // size, so 0 is passed for them.
                    return new SqlParameter("@Patron_nbr", SqlDbType.NVarChar, 50);
                }
            }

            public static SqlParameter CreationDate
            {
                get
                {
                    return new SqlParameter("@CreationDate", SqlDbType.DateTime, 0);
                }
            }
        }
        #endregion
        
        #region ColumnNames
        
        public class ColumnNames
        {
            /// <summary>
            /// The value for record_id is lower case, while its property is Record_id; this is the
            /// one pair whose column and property names differ in spelling.
            /// </summary>
            public const string Record_id = "record_id";
            public const string Patron_nbr = "Patron_nbr";
            public const string CreationDate = "CreationDate";

            static public string ToPropertyName(string columnName)
            {
                if(ht == null)
                {
                    // The table is built on first lookup, keyed by lower-cased column name, so a
                    // lookup ignores case; for example, "RECORD_ID" becomes "record_id" and maps
                    // to "Record_id".
                    ht = new Hashtable();

					ht[Record_id.ToLower()] = _CheckoutBatches.PropertyNames.Record_id;
					ht[Patron_nbr.ToLower()] = _CheckoutBatches.PropertyNames.Patron_nbr;
					ht[CreationDate.ToLower()] = _CheckoutBatches.PropertyNames.CreationDate;

                }

                // A name that is not in the table gives null; a null columnName throws when
                // ToLower is called.
                return (string)ht[columnName.ToLower()];
            }

			static private Hashtable ht = null;
        }
        #endregion
        
        #region PropertyNames
        
        public class PropertyNames
        {
            public const string Record_id = "Record_id";
            public const string Patron_nbr = "Patron_nbr";
            public const string CreationDate = "CreationDate";

            static public string ToColumnName(string propertyName)
            {
                if(ht == null)
                {
                    // This mirrors ColumnNames: the table is built once and keyed by lower-cased
                    // property name, so "creationdate" maps to "CreationDate".
                    ht = new Hashtable();

					ht[Record_id.ToLower()] = _CheckoutBatches.ColumnNames.Record_id;
					ht[Patron_nbr.ToLower()] = _CheckoutBatches.ColumnNames.Patron_nbr;
					ht[CreationDate.ToLower()] = _CheckoutBatches.ColumnNames.CreationDate;

                }

                // An unknown property name gives null; a null argument throws when ToLower is
                // called.
                return (string)ht[propertyName.ToLower()];
            }

			static private Hashtable ht = null;
        }
        #endregion
        
		#region StringPropertyNames

        /// <summary>
        /// These hold the names of the s_ string properties, for code that refers to those
        /// properties by name.
        /// </summary>
        public class StringPropertyNames
        {
            public const string Record_id = "s_Record_id";
            public const string Patron_nbr = "s_Patron_nbr";
            public const string CreationDate = "s_CreationDate";
        }
        #endregion
    }
}
