/*
 * Maps the GlobalTagRecords table onto an entity with four int columns (id, GlobalTagRecordType,
 * Reckey, Rank), read and written through the SqlClientEntity base class. Loads run stored
 * procedures through LoadFromSql. Insert, update and delete commands are built as stored-procedure
 * commands whose parameters are bound to row columns by SourceColumn, and handed to the base class
 * through overrides. The nested WhereClause registers WhereParameter objects on the entity's Query
 * for filtered loads, and FlushData discards it. Nested name classes convert between column names
 * and property names without regard to case.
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
    /// Abstract, so it is only created through a derived class, which can override the virtual load
    /// and property members.
    /// </summary>
    public abstract class _GlobalTagRecords : SqlClientEntity, IBusinessEntityMappingLookups
	{
        public _GlobalTagRecords()
		{
            // Both names are set at construction, so every instance is tied to the
            // GlobalTagRecords table before any load runs.
            this.QuerySource = "GlobalTagRecords";
            this.MappingName = "GlobalTagRecords";
        }

        public override void AddNew()
        {
            base.AddNew();
        }

        public override void FlushData()
        {
            // Clearing the cached WhereClause makes the next Where access build a fresh one, so
            // the where parameters cached in the old clause do not outlive the flushed data.
            _whereClause = null;
            base.FlushData();
        }

        public bool LoadAll()
        {
            // A null parameter list is passed because the load-all procedure takes no arguments.
            ListDictionary parameters = null;
            // The schema prefix goes inside the same brackets as the procedure name.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_GlobalTagRecordsLoadAll]", parameters);
        }

        public virtual bool LoadByPrimaryKey(System.Int32 Id)
        {
            ListDictionary parameters = new ListDictionary();
            // Only the key goes to the procedure, as @Id with its int value.
            parameters.Add(Parameters.Id, Id);
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_GlobalTagRecordsLoadByPrimaryKey]", parameters);
        }

        #region Parameters

    	override protected IDbCommand GetInsertCommand()
		{
    		SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + SchemaStoredProcedure + "proc_GlobalTagRecordsInsert]";
            CreateParameters(cmd);

    		SqlParameter p;
			// The lookup by name works only because CreateParameters has already added @Id;
			// without that call first, the indexer would find no such parameter.
			p = cmd.Parameters[Parameters.Id.ParameterName];
            p.Direction = ParameterDirection.Output;
    	    return cmd;
		}
    	/// <summary>
    	/// Update sends every column, Id included, as input taken from the Current row version.
    	/// </summary>
    	override protected IDbCommand GetUpdateCommand()
		{
    		SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + SchemaStoredProcedure + "proc_GlobalTagRecordsUpdate]";
            CreateParameters(cmd);

    		return cmd;
		}
    	override protected IDbCommand GetDeleteCommand()
		{
    		SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + SchemaStoredProcedure + "proc_GlobalTagRecordsDelete]";

    		SqlParameter p;
            p = cmd.Parameters.Add(Parameters.Id);
            // The literal "id" equals ColumnNames.Id.
            p.SourceColumn = "id";
            p.SourceVersion = DataRowVersion.Current;
    	    return cmd;
		}

    	/// <summary>
    	/// Adds one parameter per column, each bound to its column and read from the Current row
    	/// version, and returns the same command it was given.
    	/// </summary>
    	private IDbCommand CreateParameters(SqlCommand cmd)
		{
    		SqlParameter p;
            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.GlobalTagRecordType);
            p.SourceColumn = ColumnNames.GlobalTagRecordType;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Reckey);
            p.SourceColumn = ColumnNames.Reckey;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Rank);
            p.SourceColumn = ColumnNames.Rank;
            p.SourceVersion = DataRowVersion.Current;

    	    return cmd;
		}
        #endregion

        #region Where Clause
        /// <summary>
        /// Collects filter conditions for the owning entity; each property hands out a
        /// WhereParameter that is also registered on the entity's Query.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off object is created once per clause and reused after that.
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
			/// Each getter here creates and registers a new WhereParameter on every read, so
			/// reading TearOff.Rank twice adds two separate Rank conditions to the Query.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter Id
				{
					get
					{
						// The first argument is the column name and the second a fresh @Id
						// parameter, because Parameters.Id builds a new instance on each read.
						WhereParameter parm = new WhereParameter("id", _GlobalTagRecords.Parameters.Id);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter GlobalTagRecordType
				{
					get
					{
						WhereParameter parm = new WhereParameter("GlobalTagRecordType", _GlobalTagRecords.Parameters.GlobalTagRecordType);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Reckey
				{
					get
					{
						WhereParameter parm = new WhereParameter("Reckey", _GlobalTagRecords.Parameters.Reckey);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public WhereParameter Rank
				{
					get
					{
						WhereParameter parm = new WhereParameter("Rank", _GlobalTagRecords.Parameters.Rank);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				private _GlobalTagRecords.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Unlike the tear-off, this caches the first parameter, so repeated reads of Where.Id
			/// return the same object and register it on the Query only once.
			/// </summary>
			public WhereParameter Id
			{
				get 
				{ 
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}
					return _Id_W;
				}
			}

			public WhereParameter GlobalTagRecordType
			{
				get 
				{ 
					if(_GlobalTagRecordType_W == null)
					{
						_GlobalTagRecordType_W = TearOff.GlobalTagRecordType;
					}
					return _GlobalTagRecordType_W;
				}
			}

			public WhereParameter Reckey
			{
				get 
				{ 
					if(_Reckey_W == null)
					{
						_Reckey_W = TearOff.Reckey;
					}
					return _Reckey_W;
				}
			}

			public WhereParameter Rank
			{
				get 
				{ 
					if(_Rank_W == null)
					{
						_Rank_W = TearOff.Rank;
					}
					return _Rank_W;
				}
			}
	
            /// <summary>
            /// Nulls the cached parameters and then clears every where parameter on the Query,
            /// including ones added through TearOff; if the fields kept their values, later reads
            /// would return parameters that are no longer on the Query.
            /// </summary>
            public void WhereClauseReset()
            {
				_Id_W = null;
				_GlobalTagRecordType_W = null;
				_Reckey_W = null;
				_Rank_W = null;
                this._entity.Query.FlushWhereParameters();
			}
        
            private WhereParameter _Id_W = null;
			private WhereParameter _GlobalTagRecordType_W = null;
			private WhereParameter _Reckey_W = null;
			private WhereParameter _Rank_W = null;
	        private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		};

		/// <summary>
		/// Created on first access and kept until FlushData clears it.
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

        #region IBusinessEntityMappingLookups Members

        /// <summary>
        /// Both lookups pass through to the nested name maps, so a name they do not know yields
        /// null.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return ColumnNames.ToPropertyName(columnName);
        }
        public string PropertyNameToColumnName(string propertyName)
        {
            return PropertyNames.ToColumnName(propertyName);
        }
        #endregion


        #region Parameters
		/// <summary>
		/// Each getter returns a new SqlParameter because one instance can belong to only one
		/// parameter collection; a shared instance could not be added to both the insert and the
		/// update command.
		/// </summary>
		public class Parameters
		{

			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter GlobalTagRecordType
			{
				get
				{
					return new SqlParameter("@GlobalTagRecordType", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Reckey
			{
				get
				{
					return new SqlParameter("@Reckey", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Rank
			{
				get
				{
					return new SqlParameter("@Rank", SqlDbType.Int, 0);
				}
			}
			

		}
		#endregion

		#region ColumnNames

        public class ColumnNames
        {
            public const string Id = "id";
            public const string GlobalTagRecordType = "GlobalTagRecordType";
            public const string Reckey = "Reckey";
            public const string Rank = "Rank";

            /// <summary>
            /// Builds the map on the first call, keyed by lowercased column name, so lookups ignore
            /// case: "ID" lowers to "id" and yields "Id". A name not in the map returns null, and a
            /// null argument fails at ToLower.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
				    ht[Id.ToLower()] = _GlobalTagRecords.PropertyNames.Id;
				    ht[GlobalTagRecordType.ToLower()] = _GlobalTagRecords.PropertyNames.GlobalTagRecordType;
				    ht[Reckey.ToLower()] = _GlobalTagRecords.PropertyNames.Reckey;
				    ht[Rank.ToLower()] = _GlobalTagRecords.PropertyNames.Rank;
                }

                return (string)ht[columnName.ToLower()];
            }

			/// <summary>
			/// This static table is separate from the one in PropertyNames; each nested class fills
			/// its own on first use.
			/// </summary>
			static private Hashtable ht = null; 
         }
		#endregion
		
		#region PropertyNames

        public class PropertyNames
        {
            public const string Id = "Id";
            public const string GlobalTagRecordType = "GlobalTagRecordType";
            public const string Reckey = "Reckey";
            public const string Rank = "Rank";

            /// <summary>
            /// Mirror of ToPropertyName: "RANK" lowers to "rank" and returns the column name
            /// "Rank"; unknown names return null.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
				    ht[Id.ToLower()] = _GlobalTagRecords.ColumnNames.Id;
				    ht[GlobalTagRecordType.ToLower()] = _GlobalTagRecords.ColumnNames.GlobalTagRecordType;
				    ht[Reckey.ToLower()] = _GlobalTagRecords.ColumnNames.Reckey;
				    ht[Rank.ToLower()] = _GlobalTagRecords.ColumnNames.Rank;
                }

                return (string)ht[propertyName.ToLower()];
            }

			static private Hashtable ht = null; 
         }
		#endregion

        #region StringPropertyNames

        /// <summary>
        /// Names of the s_ string properties below, for code that refers to them by name.
        /// </summary>
        public class StringPropertyNames
        {
            public const string Id = "s_Id";
            public const string GlobalTagRecordType = "s_GlobalTagRecordType";
            public const string Reckey = "s_Reckey";
            public const string Rank = "s_Rank";

        }
        #endregion

		#region Properties
		
		/// <summary>
		/// The typed accessors read and write their column by name through the base class's int
		/// getter and setter.
		/// </summary>
		public virtual System.Int32 Id
		{
			get
			{
                return base.Getint(ColumnNames.Id);
			}
			
			set
			{
                base.Setint(ColumnNames.Id, value);
			}
		}

        public virtual System.Int32 GlobalTagRecordType
	    {
	        get
            {
                return base.Getint(ColumnNames.GlobalTagRecordType);
            }
	        set
            {
                base.Setint(ColumnNames.GlobalTagRecordType, value);
            }
	    }
		
		public virtual System.Int32 Reckey
		{
			get
			{
                return base.Getint(ColumnNames.Reckey);
			}
			
			set
			{
                base.Setint(ColumnNames.Reckey, value);
			}
		}
		
		public virtual System.Int32 Rank
		{
			get
			{
                return base.Getint(ColumnNames.Rank);
			}
			
			set
			{
                base.Setint(ColumnNames.Rank, value);
			}
		}

		#endregion
		
		#region String Properties
		     
		    public virtual System.String s_Id
		    {
		        get
		        {
		            // A null column reads as an empty string rather than as number text.
		            return IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
		        }
		        
		        set
		        {
		            // Only the exact empty string clears the column; any other value, null
		            // included, takes the else branch.
		            if(string.Empty == value)
		            {
		                SetColumnNull(ColumnNames.Id);
		            }
		            else
		            {
		                // The Int32 returned by SetintAsString is assigned again through the
		                // virtual Id property, so a subclass override of Id also sees writes made
		                // as text.
		                this.Id = base.SetintAsString(ColumnNames.Id, value);
		            }
		        }
		    }
		    
		    public virtual System.String s_GlobalTagRecordType
		    {
		        get
		        {
		            // Same rules as s_Id: a null column reads as empty, and empty text writes a
		            // null.
		            return IsColumnNull(ColumnNames.GlobalTagRecordType) ? string.Empty : base.GetintAsString(ColumnNames.GlobalTagRecordType);
		        }
		        
		        set
		        {
		            if(string.Empty == value)
		            {
		                SetColumnNull(ColumnNames.GlobalTagRecordType);
		            }
		            else
		            {
		                // The converted value goes through the virtual GlobalTagRecordType setter,
		                // as with s_Id.
		                this.GlobalTagRecordType = base.SetintAsString(ColumnNames.GlobalTagRecordType, value);
		            }
		        }
		    }
		    
		    public virtual System.String s_Reckey
		    {
		        get
		        {
		            // Same rules as s_Id: a null column reads as empty, and empty text writes a
		            // null.
		            return IsColumnNull(ColumnNames.Reckey) ? string.Empty : base.GetintAsString(ColumnNames.Reckey);
		        }
		        
		        set
		        {
		            if(string.Empty == value)
		            {
		                SetColumnNull(ColumnNames.Reckey);
		            }
		            else
		            {
		                // The converted value goes through the virtual Reckey setter.
		                this.Reckey = base.SetintAsString(ColumnNames.Reckey, value);
		            }
		        }
		    }
		    
		    public virtual System.String s_Rank
		    {
		        get
		        {
		            // Same rules as s_Id: a null column reads as empty, and empty text writes a
		            // null.
		            return IsColumnNull(ColumnNames.Rank) ? string.Empty : base.GetintAsString(ColumnNames.Rank);
		        }
		        
		        set
		        {
		            if(string.Empty == value)
		            {
		                SetColumnNull(ColumnNames.Rank);
		            }
		            else
		            {
		                // The converted value goes through the virtual Rank setter, so the typed
		                // and text forms of Rank stay on one column.
		                this.Rank = base.SetintAsString(ColumnNames.Rank, value);
		            }
		        }
		    }
	
		#endregion		
		
    }
}
