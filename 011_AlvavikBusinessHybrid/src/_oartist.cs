/*
 * Maps the oartist table (an integer key, a decimal record id and two bounded text columns) onto
 * an abstract entity. Loads send a ListDictionary of newly built SqlParameter objects to the base
 * LoadFromSql together with a stored procedure name. The protected command builders bind the same
 * parameters to row columns for insert, update and delete. Column names are lowercase while
 * property names are capitalised, so two lazily built Hashtables translate between them regardless
 * of case. Typed properties and their s_ string twins work on the current row, and the Where
 * property gives one cached WhereClause whose parameters are added to the entity's Query.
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
	/// Encapsulates the 'oartist' table
	/// </summary>
	public abstract class _oartist : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		public _oartist()
		{
			// The table name goes to both QuerySource and MappingName.
			this.QuerySource = "oartist";
			this.MappingName = "oartist";
		}
  
		public override void AddNew()
		{
			// Adds no column defaults beyond what the base AddNew does.
			base.AddNew();
			
		}
		
		public override void FlushData()
		{
			// Nulls the cached WhereClause first, so parameters added before the flush are not
			// handed out again afterwards.
			this._whereClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
            // Runs the LoadAll procedure with a null parameter list.
            System.Collections.Specialized.ListDictionary parameters = null;
                    
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_oartistLoadAll]", parameters);
		}

        public virtual bool LoadByPrimaryKey(int Id)
        {
            // For example, LoadByPrimaryKey(42) sends @Id = 42, and the bool result comes straight
            // from LoadFromSql.
            System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_oartist.Parameters.Id, Id);

            return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_oartistLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters
	 	/// <summary>
	 	/// Returns a new instance per call, so a command or where parameter never receives a
	 	/// SqlParameter already owned by another collection.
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
			
			public static SqlParameter Record_id
			{
				get
				{
					// The decimal parameter is built with size 0, and no precision or scale is set
					// here.
					return new SqlParameter("@Record_id", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Artist_nam
			{
				get
				{
					// Widths of 60 and 30 characters are declared on the parameters for the two
					// nvarchar columns.
					return new SqlParameter("@Artist_nam", SqlDbType.NVarChar, 60);
				}
			}
			
			public static SqlParameter Comments
			{
				get
				{
					return new SqlParameter("@Comments", SqlDbType.NVarChar, 30);
				}
			}
			
		}		
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// The database spellings are all lowercase and differ from the property names only in the
		/// capital first letter.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string Record_id = "record_id";
            public const string Artist_nam = "artist_nam";
            public const string Comments = "comments";

			/// <summary>
			/// Builds the table once, keyed by lowercased column names, and lowercases the
			/// argument, so "ID", "Id" and "id" all give "Id". A name not in the table returns
			/// null, and a null argument throws.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _oartist.PropertyNames.Id;
					ht[Record_id.ToLower()] = _oartist.PropertyNames.Record_id;
					ht[Artist_nam.ToLower()] = _oartist.PropertyNames.Artist_nam;
					ht[Comments.ToLower()] = _oartist.PropertyNames.Comments;
				}
			
				return (string)ht[columnName.ToLower()];
			}

			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string Record_id = "Record_id";
            public const string Artist_nam = "Artist_nam";
            public const string Comments = "Comments";

			/// <summary>
			/// The reverse table is keyed by lowercased property names; for example, "ARTIST_NAM"
			/// becomes "artist_nam", which returns ColumnNames.Artist_nam.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _oartist.ColumnNames.Id;
					ht[Record_id.ToLower()] = _oartist.ColumnNames.Record_id;
					ht[Artist_nam.ToLower()] = _oartist.ColumnNames.Artist_nam;
					ht[Comments.ToLower()] = _oartist.ColumnNames.Comments;
				}
			
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null; 
		}
		#endregion

        #region StringPropertyNames

        /// <summary>
        /// Names of the s_ prefixed string-form properties.
        /// </summary>
        public class StringPropertyNames
        {
            public const string Id = "s_Id";
            public const string Record_id = "s_Record_id";
            public const string Artist_nam = "s_Artist_nam";
            public const string Comments = "s_Comments";
        }
        #endregion
        #region Properties
        public virtual int Id
        {
            get
            {
                // Typed accessors pass the lowercase ColumnNames constant to the base, so the row
                // column used is "id", not "Id".
                return base.Getint(ColumnNames.Id);
            }

            set
            {
                base.Setint(ColumnNames.Id, value);
            }
        }

        public virtual decimal Record_id
        {
            get
            {
                // Held as decimal, matching the SqlDbType.Decimal parameter.
                return base.Getdecimal(ColumnNames.Record_id);
            }

            set
            {
                base.Setdecimal(ColumnNames.Record_id, value);
            }
        }

        public virtual string Artist_nam
        {
            get
            {
                return base.Getstring(ColumnNames.Artist_nam);
            }

            set
            {
                base.Setstring(ColumnNames.Artist_nam, value);
            }
        }

        public virtual string Comments
        {
            get
            {
                return base.Getstring(ColumnNames.Comments);
            }

            set
            {
                base.Setstring(ColumnNames.Comments, value);
            }
        }

        // S t r i n g   P r o p e r t i e s

        public virtual string s_Id
        {
            get
            {
                // A null column returns string.Empty, and GetintAsString is never called for it.
                return this.IsColumnNull(ColumnNames.Id) ?
                    string.Empty : base.GetintAsString(ColumnNames.Id);
            }

            set
            {
                // Only string.Empty maps to null. Other input, including null, is converted by
                // SetintAsString and stored through the virtual Id setter.
                if (string.Empty == value)
                    this.SetColumnNull(ColumnNames.Id);
                else
                    this.Id = base.SetintAsString(ColumnNames.Id, value);
            }
        }

        public virtual string s_Record_id
        {
            get
            {
                // A null decimal reads as "", otherwise the base's string form of the value.
                return this.IsColumnNull(ColumnNames.Record_id) ?
                    string.Empty : base.GetdecimalAsString(ColumnNames.Record_id);
            }

            set
            {
                // Assigning "" nulls record_id, while a value such as "12.5" is converted by
                // SetdecimalAsString and written through Record_id.
                if (string.Empty == value)
                    this.SetColumnNull(ColumnNames.Record_id);
                else
                    this.Record_id = base.SetdecimalAsString(ColumnNames.Record_id, value);
            }
        }

        public virtual string s_Artist_nam
        {
            get
            {
                return this.IsColumnNull(ColumnNames.Artist_nam) ?
                    string.Empty : base.GetstringAsString(ColumnNames.Artist_nam);
            }

            set
            {
                // Writing "" nulls artist_nam rather than storing empty text.
                if (string.Empty == value)
                    this.SetColumnNull(ColumnNames.Artist_nam);
                else
                    this.Artist_nam = base.SetstringAsString(ColumnNames.Artist_nam, value);
            }
        }

        public virtual string s_Comments
        {
            get
            {
                return this.IsColumnNull(ColumnNames.Comments) ?
                    string.Empty : base.GetstringAsString(ColumnNames.Comments);
            }

            set
            {
                // The same empty-to-null rule applies to comments.
                if (string.Empty == value)
                    this.SetColumnNull(ColumnNames.Comments);
                else
                    this.Comments = base.SetstringAsString(ColumnNames.Comments, value);
            }
        }

        public WhereClause Where
        {
            get
            {
                // Builds the WhereClause on first read and returns that same one until FlushData
                // nulls the field.
                if (_whereClause == null)
                    _whereClause = new WhereClause(this);

                return _whereClause;
            }
        }
        #endregion

        #region ColumnName <-> PropertyName lookup
 		/// <summary>
 		/// The interface lookups delegate to the static tables, so they share their case folding
 		/// and return null for unknown names.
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
        /// Keeps one WhereParameter per column, created on first use through TearOff, plus the
        /// entity whose Query receives them.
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
                    // A single TearOffWhereParameter is created per clause, on first use.
                    if (_tearOff == null)
                    {
                        _tearOff = new TearOffWhereParameter(this);
                    }

                    return _tearOff;
                }
            }

            #region WhereParameter TearOff's
            /// <summary>
            /// Each getter makes a new WhereParameter from the column name and a new SqlParameter,
            /// and adds it to the entity's Query straight away. Reading Record_id twice therefore
            /// yields two separate conditions on record_id.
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
                        WhereParameter param = new WhereParameter(_oartist.ColumnNames.Id, _oartist.Parameters.Id);

                        // Reading the property is enough to add the condition; the caller then
                        // sets its value on the returned object.
                        this._clause._entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }

                public WhereParameter Record_id
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_oartist.ColumnNames.Record_id, _oartist.Parameters.Record_id);

                        this._clause._entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }

                public WhereParameter Artist_nam
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_oartist.ColumnNames.Artist_nam, _oartist.Parameters.Artist_nam);

                        this._clause._entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }

                public WhereParameter Comments
                {
                    get
                    {
                        WhereParameter param = new WhereParameter(_oartist.ColumnNames.Comments, _oartist.Parameters.Comments);

                        this._clause._entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }

                private WhereClause _clause;
            }
            #endregion

            public WhereParameter Id
            {
                get
                {
                    // Caches the first TearOff parameter, so repeated reads of Where.Id reuse one
                    // registered condition instead of adding another.
                    if (_Id_W == null)
                    {
                        _Id_W = TearOff.Id;
                    }

                    return _Id_W;
                }
            }

            public WhereParameter Record_id
            {
                get
                {
                    if (_Record_id_W == null)
                    {
                        _Record_id_W = TearOff.Record_id;
                    }

                    return _Record_id_W;
                }
            }

            public WhereParameter Artist_nam
            {
                get
                {
                    if (_Artist_nam_W == null)
                    {
                        _Artist_nam_W = TearOff.Artist_nam;
                    }

                    return _Artist_nam_W;
                }
            }

            public WhereParameter Comments
            {
                get
                {
                    if (_Comments_W == null)
                    {
                        _Comments_W = TearOff.Comments;
                    }

                    return _Comments_W;
                }
            }

            /// <summary>
            /// Nulls all four cached parameters and flushes the Query's where list, keeping cache
            /// and query in step. The next read of any column registers it again.
            /// </summary>
            public void WhereClauseReset()
            {

                this._Id_W = null;

                this._Record_id_W = null;

                this._Artist_nam_W = null;

                this._Comments_W = null;

                this._entity.Query.FlushWhereParameters();

            }

            private TearOffWhereParameter _tearOff;

            /// <summary>
            /// Typed as BusinessEntity, so the tear-off reaches Query through the base type.
            /// </summary>
            private BusinessEntity _entity;

            private WhereParameter _Id_W;
            private WhereParameter _Record_id_W;
            private WhereParameter _Artist_nam_W;
            private WhereParameter _Comments_W;

        }
        #endregion

        /// <summary>
        /// Backing field for Where; it stays null until the first read.
        /// </summary>
        private WhereClause _whereClause = null;

        #region Columns
        protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + SchemaStoredProcedure + "proc_oartistInsert]";

            // After all four columns are bound, @Id becomes an Output parameter, so the insert
            // procedure supplies the key instead of taking it from the row.
            CreateParameters(cmd);

            // Looks the parameter up by name. Parameters.Id builds a spare instance just to read
            // "@Id".
            SqlParameter param = (SqlParameter)cmd.Parameters[_oartist.Parameters.Id.ParameterName];
            param.Direction = ParameterDirection.Output;

            return cmd;
        }

        protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + SchemaStoredProcedure + "proc_oartistUpdate]";

            // Passes all four columns, the key included, to the update procedure.
            CreateParameters(cmd);
            return cmd;
        }

        protected override IDbCommand GetDeleteCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + SchemaStoredProcedure + "proc_oartistDelete]";
            SqlParameter param;

            // Delete binds only @Id, to the row's current id value.
            param = cmd.Parameters.Add(_oartist.Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;


            return cmd;
        }
        #endregion

        /// <summary>
        /// Adds the four parameters in the order Id, Record_id, Artist_nam, Comments. Each is tied
        /// to its lowercase source column and the Current row version, so values come from the row
        /// being written. It returns the same command it was given.
        /// </summary>
        private IDbCommand CreateParameters(SqlCommand cmd)
        {
            SqlParameter param;

            param = cmd.Parameters.Add(_oartist.Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_oartist.Parameters.Record_id);
            param.SourceColumn = ColumnNames.Record_id;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_oartist.Parameters.Artist_nam);
            param.SourceColumn = ColumnNames.Artist_nam;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_oartist.Parameters.Comments);
            param.SourceColumn = ColumnNames.Comments;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }
    }
}
