/*
 * Maps the parkxref table onto a dOOdads SqlClientEntity. Rows are loaded and saved through stored
 * procedures whose names are built from SchemaStoredProcedure, and typed properties read and write
 * the current row's columns by column name. The insert, update and delete commands take their
 * parameter definitions from the nested Parameters class, and each parameter is bound to its
 * source column's current value. The s_ properties give a string view of each column in which the
 * empty string stands for database null. Filters are built through Where, which adds
 * WhereParameter objects to the entity's Query; FlushData drops that clause, so the next Where
 * access starts a fresh one. ColumnNames and PropertyNames translate between column and property
 * names without regard to case.
 */
namespace Alvavik.BusinessHybrid
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Data;
    using System.Data.SqlClient;

	using MyGeneration.dOOdads;

	/// <summary>
	/// Abstract base for the parkxref entity. It also implements the mapping lookup interface
	/// through ColumnNameToPropertyName and PropertyNameToColumnName.
	/// </summary>
	public abstract class _parkxref : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		public _parkxref()
		{
			// QuerySource and MappingName both name the parkxref table, so dynamic queries and row
			// mapping both target it.
			this.QuerySource = "parkxref";
			this.MappingName = "parkxref";
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// The cached WhereClause is cleared before the base flush, so the next Where access
			// builds a new clause with empty per-column caches instead of handing back
			// WhereParameter objects from the previous query.
			this._whereClause = null;
			base.FlushData();
		}

		#region Standard Persistence Interface Methods

		/// <summary>
		/// Loads all of the records in the database, and sets the currentRow to the first row
		/// </summary>
        public bool LoadAll()
        {
            // No parameters are passed: the LoadAll procedure takes no filter.
            ListDictionary parameters = null;
			// The schema prefix and the procedure name are joined inside a single pair of square
			// brackets.
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_parkxrefLoadAll]", parameters);
        }

		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <returns>True if successful, False if failed</returns>
		public virtual bool LoadByPrimaryKey(int LookupID)
		{
			// ListDictionary is keyed by a freshly built SqlParameter, which supplies the
			// @LookupID name, Int type and size, and is mapped to the caller's key value.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_parkxref.Parameters.LookupID, LookupID);

			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_parkxrefLoadByPrimaryKey]", parameters);
		}

		/// <summary>
		/// Builds the insert command with all ten column parameters.
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_parkxrefInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			// The LookupID parameter is looked up by name and switched to Output, so the procedure
			// can return the key it assigns. Its SourceColumn lets that value be copied back into
			// the row's LookupID column.
			p = (SqlParameter)cmd.Parameters[_parkxref.Parameters.LookupID.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}

		/// <summary>
		/// The update command sends all ten columns as input parameters, LookupID among them, so
		/// the procedure can find the row by key and overwrite every other column.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_parkxrefUpdate]";
			CreateParameters(cmd);

			return cmd;
		}

		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_parkxrefDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_parkxref.Parameters.LookupID);
			p.SourceColumn = "LookupID";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Adds one parameter per column in a fixed order, LookupID first. Each parameter's
		/// SourceColumn is the row column and its SourceVersion is Current, so values come from the
		/// row as currently edited, not as first loaded. The insert and update commands both rely
		/// on this set.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_parkxref.Parameters.LookupID);
			p.SourceColumn = "LookupID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_parkxref.Parameters.Tbl_key);
			// SourceColumn uses the lowercase column name tbl_key, while the parameter is
			// @Tbl_key; the column name must match the DataTable column exactly.
			p.SourceColumn = "tbl_key";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_parkxref.Parameters.Tbl_header);
			p.SourceColumn = "tbl_header";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_parkxref.Parameters.Tbl_value);
			p.SourceColumn = "tbl_value";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_parkxref.Parameters.Tbl_desc);
			p.SourceColumn = "tbl_desc";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_parkxref.Parameters.Tbl_mem);
			p.SourceColumn = "tbl_mem";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_parkxref.Parameters.Add_by);
			p.SourceColumn = "Add_by";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_parkxref.Parameters.Add_dte);
			p.SourceColumn = "Add_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_parkxref.Parameters.Change_by);
			p.SourceColumn = "Change_by";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_parkxref.Parameters.Change_dte);
			p.SourceColumn = "Change_dte";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion

		#region Parameters

		/// <summary>
		/// Parameter factory shared by the commands, the key lookup and the where clauses. Every
		/// getter returns a new SqlParameter on each access, because a SqlParameter can belong to
		/// only one SqlParameterCollection at a time.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter LookupID
			{
				// The size is 0 for Int and DateTime, whose storage size is fixed by the type.
				get { return new SqlParameter("@LookupID", SqlDbType.Int, 0); }
			}

			public static SqlParameter Tbl_key
			{
				// Char 10 and Char 20 are fixed-length types, so the server pads shorter values
				// with trailing spaces.
				get { return new SqlParameter("@Tbl_key", SqlDbType.Char, 10); }
			}

			public static SqlParameter Tbl_header
			{
				get { return new SqlParameter("@Tbl_header", SqlDbType.Char, 20); }
			}

			public static SqlParameter Tbl_value
			{
				get { return new SqlParameter("@Tbl_value", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Tbl_desc
			{
				get { return new SqlParameter("@Tbl_desc", SqlDbType.NVarChar, 100); }
			}

			public static SqlParameter Tbl_mem
			{
				// Text is a large-object type, so its size is set to Int32.MaxValue rather than to
				// a column length.
				get { return new SqlParameter("@Tbl_mem", SqlDbType.Text, Int32.MaxValue); }
			}

			public static SqlParameter Add_by
			{
				get { return new SqlParameter("@Add_by", SqlDbType.NVarChar, 6); }
			}

			public static SqlParameter Add_dte
			{
				get { return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0); }
			}

			public static SqlParameter Change_by
			{
				get { return new SqlParameter("@Change_by", SqlDbType.NVarChar, 6); }
			}

			public static SqlParameter Change_dte
			{
				get { return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0); }
			}

		}
		#endregion

		#region Properties

			/// <summary>
			/// The typed properties read and write the current row through the base Get and Set
			/// helpers, keyed by column name. The tbl_ columns are lowercase in the row even though
			/// the properties are capitalized.
			/// </summary>
			public virtual int LookupID
			{
				get { return base.Getint("LookupID"); }
				set { base.Setint("LookupID", value); }
			}

			public virtual string Tbl_key
			{
				get { return base.Getstring("tbl_key"); }
				set { base.Setstring("tbl_key", value); }
			}

			public virtual string Tbl_header
			{
				get { return base.Getstring("tbl_header"); }
				set { base.Setstring("tbl_header", value); }
			}

			public virtual string Tbl_value
			{
				get { return base.Getstring("tbl_value"); }
				set { base.Setstring("tbl_value", value); }
			}

			public virtual string Tbl_desc
			{
				get { return base.Getstring("tbl_desc"); }
				set { base.Setstring("tbl_desc", value); }
			}

			public virtual string Tbl_mem
			{
				get { return base.Getstring("tbl_mem"); }
				set { base.Setstring("tbl_mem", value); }
			}

			public virtual string Add_by
			{
				get { return base.Getstring("Add_by"); }
				set { base.Setstring("Add_by", value); }
			}

			public virtual DateTime Add_dte
			{
				get { return base.GetDateTime("Add_dte"); }
				set { base.SetDateTime("Add_dte", value); }
			}

			public virtual string Change_by
			{
				get { return base.Getstring("Change_by"); }
				set { base.Setstring("Change_by", value); }
			}

			public virtual DateTime Change_dte
			{
				get { return base.GetDateTime("Change_dte"); }
				set { base.SetDateTime("Change_dte", value); }
			}

			/// <summary>
			/// The string view of LookupID returns the empty string when the column is null.
			/// Otherwise the base helper formats the int as text.
			/// </summary>
			public virtual string s_LookupID
			{
				get { return this.IsColumnNull("LookupID") ? string.Empty : base.GetintAsString("LookupID"); }
				set
				{
					// The empty string means null here. Any other text is converted by
					// SetintAsString and stored through the typed LookupID property. Reading a
					// null column gives "" and writing "" back leaves it null, so the value
					// survives a round trip.
					if (string.Empty == value)
						this.SetColumnNull("LookupID");
					else
						this.LookupID = base.SetintAsString("LookupID", value);
				}
			}

			public virtual string s_Tbl_key
			{
				get { return this.IsColumnNull("tbl_key") ? string.Empty : base.GetstringAsString("tbl_key"); }
				set
				{
					if (string.Empty == value)
						this.SetColumnNull("tbl_key");
					else
						this.Tbl_key = base.SetstringAsString("tbl_key", value);
				}
			}

			public virtual string s_Tbl_header
			{
				get { return this.IsColumnNull("tbl_header") ? string.Empty : base.GetstringAsString("tbl_header"); }
				set
				{
					if (string.Empty == value)
						this.SetColumnNull("tbl_header");
					else
						this.Tbl_header = base.SetstringAsString("tbl_header", value);
				}
			}

			public virtual string s_Tbl_value
			{
				get { return this.IsColumnNull("tbl_value") ? string.Empty : base.GetstringAsString("tbl_value"); }
				set
				{
					if (string.Empty == value)
						this.SetColumnNull("tbl_value");
					else
						this.Tbl_value = base.SetstringAsString("tbl_value", value);
				}
			}

			public virtual string s_Tbl_desc
			{
				get { return this.IsColumnNull("tbl_desc") ? string.Empty : base.GetstringAsString("tbl_desc"); }
				set
				{
					if (string.Empty == value)
						this.SetColumnNull("tbl_desc");
					else
						this.Tbl_desc = base.SetstringAsString("tbl_desc", value);
				}
			}

			public virtual string s_Tbl_mem
			{
				get { return this.IsColumnNull("tbl_mem") ? string.Empty : base.GetstringAsString("tbl_mem"); }
				set
				{
					if (string.Empty == value)
						this.SetColumnNull("tbl_mem");
					else
						this.Tbl_mem = base.SetstringAsString("tbl_mem", value);
				}
			}

			public virtual string s_Add_by
			{
				get { return this.IsColumnNull("Add_by") ? string.Empty : base.GetstringAsString("Add_by"); }
				set
				{
					if (string.Empty == value)
						this.SetColumnNull("Add_by");
					else
						this.Add_by = base.SetstringAsString("Add_by", value);
				}
			}

			/// <summary>
			/// For the DateTime columns, the text conversions in both directions are done by
			/// GetDateTimeAsString and SetDateTimeAsString. The empty string still maps to a null
			/// column.
			/// </summary>
			public virtual string s_Add_dte
			{
				get { return this.IsColumnNull("Add_dte") ? string.Empty : base.GetDateTimeAsString("Add_dte"); }
				set
				{
					if (string.Empty == value)
						this.SetColumnNull("Add_dte");
					else
						this.Add_dte = base.SetDateTimeAsString("Add_dte", value);
				}
			}

			public virtual string s_Change_by
			{
				get { return this.IsColumnNull("Change_by") ? string.Empty : base.GetstringAsString("Change_by"); }
				set
				{
					if (string.Empty == value)
						this.SetColumnNull("Change_by");
					else
						this.Change_by = base.SetstringAsString("Change_by", value);
				}
			}

			public virtual string s_Change_dte
			{
				get { return this.IsColumnNull("Change_dte") ? string.Empty : base.GetDateTimeAsString("Change_dte"); }
				set
				{
					if (string.Empty == value)
						this.SetColumnNull("Change_dte");
					else
						this.Change_dte = base.SetDateTimeAsString("Change_dte", value);
				}
			}

			#endregion

		#region String Properties

		/// <summary>
		/// Names of the s_ string properties, for code that addresses them by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string LookupID = "s_LookupID";
			public const string Tbl_key = "s_Tbl_key";
			public const string Tbl_header = "s_Tbl_header";
			public const string Tbl_value = "s_Tbl_value";
			public const string Tbl_desc = "s_Tbl_desc";
			public const string Tbl_mem = "s_Tbl_mem";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";

		}
		#endregion

		#region Where Clause
        /// <summary>
        /// Builds filter conditions for the owning entity's dynamic Query. Each condition is a
        /// WhereParameter that names a column and carries that column's SqlParameter definition.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                _entity = entity;
            }

			/// <summary>
			/// The TearOff helper is created on first use and kept for the life of this clause.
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
			/// <summary>
			/// Each TearOff property builds a new WhereParameter and adds it to the entity's Query
			/// on every access. Reading TearOff.Tbl_key twice therefore adds two separate
			/// conditions on tbl_key, for example two bounds.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}


				public WhereParameter LookupID
				{
					get
					{
						// The first argument is the column name, not the property name, so the
						// column tbl_key is used for Tbl_key.
						WhereParameter param = new WhereParameter("LookupID", _parkxref.Parameters.LookupID);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Tbl_key
				{
					get
					{
						WhereParameter param = new WhereParameter("tbl_key", _parkxref.Parameters.Tbl_key);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Tbl_header
				{
					get
					{
						WhereParameter param = new WhereParameter("tbl_header", _parkxref.Parameters.Tbl_header);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Tbl_value
				{
					get
					{
						WhereParameter param = new WhereParameter("tbl_value", _parkxref.Parameters.Tbl_value);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Tbl_desc
				{
					get
					{
						WhereParameter param = new WhereParameter("tbl_desc", _parkxref.Parameters.Tbl_desc);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Tbl_mem
				{
					get
					{
						WhereParameter param = new WhereParameter("tbl_mem", _parkxref.Parameters.Tbl_mem);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter param = new WhereParameter("Add_by", _parkxref.Parameters.Add_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter param = new WhereParameter("Add_dte", _parkxref.Parameters.Add_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Change_by
				{
					get
					{
						WhereParameter param = new WhereParameter("Change_by", _parkxref.Parameters.Change_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter param = new WhereParameter("Change_dte", _parkxref.Parameters.Change_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				private WhereClause _clause;
			}
			#endregion

			#region WhereParameter TearOff's

			/// <summary>
			/// The named properties cache the first TearOff result. Reading Where.LookupID twice
			/// returns the same WhereParameter, and only one condition is added to the Query.
			/// </summary>
			public WhereParameter LookupID
			{
				get
				{
					if(_LookupID_W == null)
					{
						_LookupID_W = TearOff.LookupID;
					}
					return _LookupID_W;
				}
			}

			public WhereParameter Tbl_key
			{
				get
				{
					if(_Tbl_key_W == null)
					{
						_Tbl_key_W = TearOff.Tbl_key;
					}
					return _Tbl_key_W;
				}
			}

			public WhereParameter Tbl_header
			{
				get
				{
					if(_Tbl_header_W == null)
					{
						_Tbl_header_W = TearOff.Tbl_header;
					}
					return _Tbl_header_W;
				}
			}

			public WhereParameter Tbl_value
			{
				get
				{
					if(_Tbl_value_W == null)
					{
						_Tbl_value_W = TearOff.Tbl_value;
					}
					return _Tbl_value_W;
				}
			}

			public WhereParameter Tbl_desc
			{
				get
				{
					if(_Tbl_desc_W == null)
					{
						_Tbl_desc_W = TearOff.Tbl_desc;
					}
					return _Tbl_desc_W;
				}
			}

			public WhereParameter Tbl_mem
			{
				get
				{
					if(_Tbl_mem_W == null)
					{
						_Tbl_mem_W = TearOff.Tbl_mem;
					}
					return _Tbl_mem_W;
				}
			}

			public WhereParameter Add_by
			{
				get
				{
					if(_Add_by_W == null)
					{
						_Add_by_W = TearOff.Add_by;
					}
					return _Add_by_W;
				}
			}

			public WhereParameter Add_dte
			{
				get
				{
					if(_Add_dte_W == null)
					{
						_Add_dte_W = TearOff.Add_dte;
					}
					return _Add_dte_W;
				}
			}

			public WhereParameter Change_by
			{
				get
				{
					if(_Change_by_W == null)
					{
						_Change_by_W = TearOff.Change_by;
					}
					return _Change_by_W;
				}
			}

			public WhereParameter Change_dte
			{
				get
				{
					if(_Change_dte_W == null)
					{
						_Change_dte_W = TearOff.Change_dte;
					}
					return _Change_dte_W;
				}
			}

            /// <summary>
            /// Clears every cached WhereParameter and flushes the Query's where parameters. Without
            /// the flush, the old conditions would stay in the Query while the caches forget them.
            /// After a reset, the next property access adds a new condition.
            /// </summary>
            public void WhereClauseReset()
            {
				_LookupID_W = null;
				_Tbl_key_W = null;
				_Tbl_header_W = null;
				_Tbl_value_W = null;
				_Tbl_desc_W = null;
				_Tbl_mem_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
                this._entity.Query.FlushWhereParameters();
            }
			#endregion

            /// <summary>
            /// Each of these fields is null until its property is first read, and set back to null
            /// by WhereClauseReset.
            /// </summary>
            private WhereParameter _LookupID_W = null;
            private WhereParameter _Tbl_key_W = null;
            private WhereParameter _Tbl_header_W = null;
            private WhereParameter _Tbl_value_W = null;
            private WhereParameter _Tbl_desc_W = null;
            private WhereParameter _Tbl_mem_W = null;
            private WhereParameter _Add_by_W = null;
            private WhereParameter _Add_dte_W = null;
            private WhereParameter _Change_by_W = null;
            private WhereParameter _Change_dte_W = null;

			/// <summary>
			/// Typed as the base BusinessEntity: the clause needs only the entity's Query.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
	    }

		/// <summary>
		/// Created lazily and bound to this entity. FlushData resets it to null, so a new instance
		/// follows.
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

		/// <summary>
		/// Both lookups delegate to the static tables below. A name that is not in the table gives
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

		private WhereClause _whereClause = null;
		#endregion

		#region Hashtable
		/// <summary>
		/// Column name constants. Tbl_key through Tbl_mem are lowercase, matching the row's
		/// columns.
		/// </summary>
		public class ColumnNames
		{
            // Private members
            static Hashtable ht;

			public const string LookupID = "LookupID";
			public const string Tbl_key = "tbl_key";
			public const string Tbl_header = "tbl_header";
			public const string Tbl_value = "tbl_value";
			public const string Tbl_desc = "tbl_desc";
			public const string Tbl_mem = "tbl_mem";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";

            static public string ToPropertyName(string columnName)
            {

                // The table is built on the first call and reused afterward. Its keys are
                // lowercased column names and its values are property names.
                if(ht == null)
                {
                    ht = new Hashtable();
					ht[LookupID.ToLower()] = _parkxref.PropertyNames.LookupID;
					ht[Tbl_key.ToLower()] = _parkxref.PropertyNames.Tbl_key;
					ht[Tbl_header.ToLower()] = _parkxref.PropertyNames.Tbl_header;
					ht[Tbl_value.ToLower()] = _parkxref.PropertyNames.Tbl_value;
					ht[Tbl_desc.ToLower()] = _parkxref.PropertyNames.Tbl_desc;
					ht[Tbl_mem.ToLower()] = _parkxref.PropertyNames.Tbl_mem;
					ht[Add_by.ToLower()] = _parkxref.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _parkxref.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _parkxref.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _parkxref.PropertyNames.Change_dte;
				}
                // Lowercasing the input makes the lookup case-insensitive. For example, "TBL_KEY"
                // becomes "tbl_key", which maps to "Tbl_key". A name with no entry returns null,
                // because the Hashtable indexer gives null for a missing key.
                return (string)ht[columnName.ToLower()];
			}
		}

		/// <summary>
		/// Property name constants. Each one matches the name of a typed property on this class.
		/// </summary>
		public class PropertyNames
		{
            // Private members
            static Hashtable ht;

			public const string LookupID = "LookupID";
			public const string Tbl_key = "Tbl_key";
			public const string Tbl_header = "Tbl_header";
			public const string Tbl_value = "Tbl_value";
			public const string Tbl_desc = "Tbl_desc";
			public const string Tbl_mem = "Tbl_mem";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";

            static public string ToColumnName(string propertyName)
            {

                if(ht == null)
                {
                    ht = new Hashtable();
					ht[LookupID.ToLower()] = _parkxref.ColumnNames.LookupID;
					ht[Tbl_key.ToLower()] = _parkxref.ColumnNames.Tbl_key;
					ht[Tbl_header.ToLower()] = _parkxref.ColumnNames.Tbl_header;
					ht[Tbl_value.ToLower()] = _parkxref.ColumnNames.Tbl_value;
					ht[Tbl_desc.ToLower()] = _parkxref.ColumnNames.Tbl_desc;
					ht[Tbl_mem.ToLower()] = _parkxref.ColumnNames.Tbl_mem;
					ht[Add_by.ToLower()] = _parkxref.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _parkxref.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _parkxref.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _parkxref.ColumnNames.Change_dte;
				}
                // Lowercased like the column lookup: "Tbl_Key" or "tbl_key" both map to the column
                // "tbl_key", and an unknown name returns null.
                return (string)ht[propertyName.ToLower()];
			}

		}
		#endregion

	}
}
