/*
 * Maps the Associations table onto an abstract entity whose loads and saves go through stored
 * procedures. Typed properties read and write the current row by column name. The s_ properties
 * carry the same values as strings, with the empty string standing for null. Loads pass a
 * ListDictionary of new SqlParameter objects to LoadFromSql, and the protected command builders
 * bind parameters to row columns for insert, update and delete. The Where property hands out one
 * cached WhereClause that adds filter parameters to the entity's Query; FlushData drops it, so the
 * next access starts a new one.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized; // For ListDictionary !!
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{	
	/// <summary>
	/// Encapsulates the 'Associations' table
	/// </summary>
	public abstract class _Associations : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets both the source the base queries against and the mapping name to the same table
		/// name.
		/// </summary>
		public _Associations()
		{
			this.QuerySource = "Associations";
			this.MappingName = "Associations";
		}
  
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		public override void FlushData()
		{
			// Drops the cached WhereClause before the base clears its data, so a later Where read
			// builds a new clause instead of reusing parameters from before the flush.
			this._whereClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
            // A null parameter list runs the procedure with no arguments; the bool comes straight
            // from LoadFromSql.
            System.Collections.Specialized.ListDictionary parameters = null;
                    
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_AssociationsLoadAll]", parameters);
		}

        public virtual bool LoadByPrimaryKey(int Assoc_id)
        {
            // Keys the dictionary by a newly built @Assoc_id parameter whose value is the id. For
            // example, LoadByPrimaryKey(7) sends @Assoc_id = 7.
            System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_Associations.Parameters.Assoc_id, Assoc_id);

            return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_AssociationsLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters
	 	/// <summary>
	 	/// Each getter builds a new SqlParameter on every call, because ADO.NET lets a SqlParameter
	 	/// belong to only one parameter collection, and sharing one instance between commands would
	 	/// throw.
	 	/// </summary>
	 	public class Parameters 
		{ 
			public static SqlParameter Assoc_id
			{
				get
				{
					return new SqlParameter("@Assoc_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Association_name
			{
				get
				{
					// A size of -1 declares the parameter as nvarchar(max) to SqlClient.
					return new SqlParameter("@Association_name", SqlDbType.NVarChar, -1);
				}
			}
			
		}		
		#endregion
		
		#region ColumnNames
		public class ColumnNames
		{ 
            public const string Assoc_id = "Assoc_id";
            public const string Association_name = "Association_name";

			/// <summary>
			/// Builds its Hashtable on first call and lowercases both the stored keys and the
			/// argument, so lookup ignores case. An unknown name yields null, and a null argument
			/// throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Assoc_id.ToLower()] = _Associations.PropertyNames.Assoc_id;
					ht[Association_name.ToLower()] = _Associations.PropertyNames.Association_name;
				}
			
				return (string)ht[columnName.ToLower()];
			}

			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string Assoc_id = "Assoc_id";
            public const string Association_name = "Association_name";

			/// <summary>
			/// Works the same way in reverse. Because both name sets are identical here, it only
			/// folds case; for example, "ASSOCIATION_NAME" gives "Association_name".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Assoc_id.ToLower()] = _Associations.ColumnNames.Assoc_id;
					ht[Association_name.ToLower()] = _Associations.ColumnNames.Association_name;
				}
			
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null; 
		}
		#endregion

        #region StringPropertyNames

        /// <summary>
        /// Names of the s_ string properties below, each being the typed property name with an s_
        /// prefix.
        /// </summary>
        public class StringPropertyNames
        {
            public const string Assoc_id = "s_Assoc_id";
            public const string Association_name = "s_Association_name";
        }
        #endregion
        #region Properties
        /// <summary>
        /// Reads and writes the current row's column through the base typed accessors, keyed by the
        /// ColumnNames constant.
        /// </summary>
        public virtual int Assoc_id
        {
            get
            {
                return base.Getint(ColumnNames.Assoc_id);
            }

            set
            {
                base.Setint(ColumnNames.Assoc_id, value);
            }
        }

        public virtual string Association_name
        {
            get
            {
                return base.Getstring(ColumnNames.Association_name);
            }

            set
            {
                base.Setstring(ColumnNames.Association_name, value);
            }
        }

        // S t r i n g   P r o p e r t i e s

        public virtual string s_Assoc_id
        {
            get
            {
                // A null column reads as string.Empty, and GetintAsString is called only when a
                // value is present.
                return this.IsColumnNull(ColumnNames.Assoc_id) ?
                    string.Empty : base.GetintAsString(ColumnNames.Assoc_id);
            }

            set
            {
                // Only string.Empty nulls the column. Any other value, including null, goes
                // through SetintAsString and then the virtual Assoc_id setter, so an override of
                // Assoc_id also sees string assignments.
                if (string.Empty == value)
                    this.SetColumnNull(ColumnNames.Assoc_id);
                else
                    this.Assoc_id = base.SetintAsString(ColumnNames.Assoc_id, value);
            }
        }

        public virtual string s_Association_name
        {
            get
            {
                return this.IsColumnNull(ColumnNames.Association_name) ?
                    string.Empty : base.GetstringAsString(ColumnNames.Association_name);
            }

            set
            {
                // Writing "" stores null rather than empty text, so the getter above returns ""
                // again through its null check.
                if (string.Empty == value)
                    this.SetColumnNull(ColumnNames.Association_name);
                else
                    this.Association_name = base.SetstringAsString(ColumnNames.Association_name, value);
            }
        }

        public WhereClause Where
        {
            get
            {
                // Creates one WhereClause per entity and keeps it until FlushData nulls the field.
                if (_whereClause == null)
                    _whereClause = new WhereClause(this);

                return _whereClause;
            }
        }
        #endregion

        #region ColumnName <-> PropertyName lookup
 		/// <summary>
 		/// Both interface lookups delegate to the nested static tables and share their case
 		/// folding.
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

        #region Where Clause

        /// <summary>
        /// Holds one cached WhereParameter per column, plus the entity whose Query receives them.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }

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

            #region WhereParameter TearOff's
            /// <summary>
            /// Unlike the cached properties of WhereClause, every getter here creates and registers
            /// a new WhereParameter. Reading the same column twice therefore adds two conditions,
            /// for example two bounds on Assoc_id.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }


                public WhereParameter Assoc_id
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_Associations.ColumnNames.Assoc_id, _Associations.Parameters.Assoc_id);

                        // The condition is added as soon as the property is read, before the
                        // caller sets any value on the returned parameter.
                        this._clause._entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }

                public WhereParameter Association_name
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_Associations.ColumnNames.Association_name, _Associations.Parameters.Association_name);

                        this._clause._entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }

                private WhereClause _clause;
            }
            #endregion

            public WhereParameter Assoc_id
            {
                get
                {
                    // The first read takes a parameter from TearOff, which also adds it to the
                    // Query. Later reads return that same object without adding it again.
                    if (_Assoc_id_W == null)
                    {
                        _Assoc_id_W = TearOff.Assoc_id;
                    }

                    return _Assoc_id_W;
                }
            }

            public WhereParameter Association_name
            {
                get
                {
                    if (_Association_name_W == null)
                    {
                        _Association_name_W = TearOff.Association_name;
                    }

                    return _Association_name_W;
                }
            }

            /// <summary>
            /// Clears the cached parameters and the Query's where list together. Clearing only one
            /// would leave either stale conditions in the query or cached parameters that are no
            /// longer registered.
            /// </summary>
            public void WhereClauseReset()
            {

                this._Assoc_id_W = null;

                this._Association_name_W = null;

                this._entity.Query.FlushWhereParameters();

            }

            private TearOffWhereParameter _tearOff;

            private BusinessEntity _entity;

            private WhereParameter _Assoc_id_W;
            private WhereParameter _Association_name_W;

        }
        #endregion

        private WhereClause _whereClause = null;

        /// <summary>
        /// Binds every column parameter to its source column with the Current row version, so each
        /// value is taken from the row being saved. It returns the same command it was given.
        /// </summary>
        private IDbCommand CreateParameters(SqlCommand cmd)
        {
            SqlParameter param;

            param = cmd.Parameters.Add(_Associations.Parameters.Assoc_id);
            param.SourceColumn = ColumnNames.Assoc_id;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_Associations.Parameters.Association_name);
            param.SourceColumn = ColumnNames.Association_name;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        #region Columns
        protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + SchemaStoredProcedure + "proc_AssociationsInsert]";

            // Starts from all column parameters, then switches @Assoc_id to Output so the insert
            // procedure passes the new key back instead of receiving one.
            CreateParameters(cmd);

            // Looks the parameter up by name. Parameters.Assoc_id builds a spare instance here
            // only to read "@Assoc_id".
            SqlParameter param = (SqlParameter)cmd.Parameters[_Associations.Parameters.Assoc_id.ParameterName];
            param.Direction = ParameterDirection.Output;

            return cmd;
        }

        protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + SchemaStoredProcedure + "proc_AssociationsUpdate]";

            // Sends every column, the key included, to the update procedure.
            CreateParameters(cmd);
            return cmd;
        }

        protected override IDbCommand GetDeleteCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + SchemaStoredProcedure + "proc_AssociationsDelete]";
            SqlParameter param;

            // Delete needs only the key, bound to the current row's Assoc_id.
            param = cmd.Parameters.Add(_Associations.Parameters.Assoc_id);
            param.SourceColumn = ColumnNames.Assoc_id;
            param.SourceVersion = DataRowVersion.Current;


            return cmd;
        }
        #endregion
    }
}
