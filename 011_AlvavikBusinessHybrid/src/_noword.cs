namespace Alvavik.BusinessHybrid
{

	#region _noword Base Class

	/// <summary>
	/// <para>One row of data of an editable object database table or view</para> 
	/// <para>Table    : noword </para>
	/// </summary>
	public abstract class _noword : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		// Private instance of WhereClause
		private _noword.WhereClause _whereClause;

		#region Constructor
		/// <summary>
		/// <para>Default constructor</para>
		/// </summary>
		public _noword()
		{
			// QuerySource names the table that dynamic queries built through Where read from,
			// while MappingName is the table name used when mapping loaded rows; both must match
			// the database table "noword".
			this.QuerySource = "noword";
			this.MappingName = "noword";
		}
		/// <summary>
		/// <para>Add a new row.</para>
		/// This method adds a new row in this table with the current entity property values. Only column that have non-null values are added.
		/// 
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// <para>
		/// Resets the where clause and flushes the loaded data. 
		/// </para>
		/// 
		/// </summary>	
		public override void FlushData() 
		{
			// The cached WhereClause is dropped before the base flush, so the next read of Where
			// builds a fresh clause and no where parameters carry over from before the flush.
			_whereClause = null;
			base.FlushData();
		}

		#endregion
		#region Load Methods

		/// <summary>
		/// <para>Loads all of the records in the database, and sets the currentRow to the first row</para>
		/// </summary>
		/// <returns>Success or Failure </returns>
		/// 		
		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;
			// LoadAll passes no parameters, so the stored procedure must take none; the brackets
			// wrap the schema prefix and the procedure name together as one identifier.
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_" + "nowordLoadAll]", parameters);
		}

		/// <summary>
		/// <para>Loads a single row of via the primary key</para>
		/// </summary>
		/// <param name="Id">key to load</param>
		/// <returns>Success or Failure </returns>	
		/// 		
		public virtual bool LoadByPrimaryKey(int Id)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The key is the parameter built by Parameters.Id, so its name "@Id" must match the
			// argument name that proc_nowordLoadByPrimaryKey declares.
			parameters.Add(Parameters.Id, Id);
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_" + "nowordLoadByPrimaryKey]", parameters);
		}

		#endregion

		#region Properties

		#region id

		/// <summary>
		/// <para>Key.</para>
		/// </summary>
		virtual public int Id
		{
			get
			{
				return base.Getint("id");
			}
			set
			{
				base.Setint("id", value);
			}
		}
		/// <summary>
		/// <para>Text that will either be bleeped or highlighted in an output string. </para>
		/// </summary>
		virtual public string Noword
		{
			get
			{
				return base.Getstring("noword");
			}
			set
			{
				base.Setstring("noword", value);
			}
		}

		/// <summary>
		/// <para>Gets the column id as string</para>
		/// </summary>
		///
		
		virtual public string s_Id
		{
			get
			{
				// A null column reads as an empty string, so a null id and a cleared id look the
				// same to callers of s_Id.
				return base.IsColumnNull("id") ? string.Empty : base.GetintAsString("id");
			}
			set
			{
				// An empty string is the only value that stores a database null; any other text
				// must parse as an int, and the parsed value is then written through Id.
				if(string.Empty == value)
					base.SetColumnNull("id");
				else
					this.Id = base.SetintAsString("id", value);
			}
		}
		/// <summary>
		/// <para>Gets the column noword as string</para>
		/// </summary>
		///
		
		virtual public string s_Noword
		{
			get
			{
				return base.IsColumnNull("noword") ? string.Empty : base.GetstringAsString("noword");
			}
			set
			{
				// Here an empty string stores null rather than an empty word, so an empty noword
				// can never be saved through s_Noword.
				if(string.Empty == value)
					base.SetColumnNull("noword");
				else
					this.Noword = base.SetstringAsString("noword", value);
			}
		}
		#endregion
		#endregion
		
		#region WhereClause

		/// <summary>
		/// <para>Gets the Where Clause for the current entity</para>
		/// </summary> 

		public _noword.WhereClause Where
		{
			get
			{
				// The clause is created once per entity and reused until FlushData clears it, so
				// parameters added through it build up on the same query.
				if(_whereClause==null)
				{
					_whereClause = new _noword.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		#endregion
		
		#region ColumnNames string to property names

		/// <summary>
		/// <para>Converts a datababase columnName into a valid property name for the entity.</para>
		/// </summary>
		/// <param name="columnName">database column name</param>
		/// <returns>Entity Property name</returns>
				
		public string ColumnNameToPropertyName(string columnName)
		{
			// The lookup ignores case, and an unknown column name gives null rather than an
			// exception.
			return ColumnNames.ToPropertyName(columnName);
		}

		#endregion
		
		#region PropertyNames string to column names

		/// <summary>
		/// <para>Converts a EntityProperty name to a valid database column name in the database.</para>
		/// </summary>
		/// <param name="propertyName">Entity Property name</param>
		/// <returns>database column name </returns>
				
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		#endregion
		
		#region IDbCommand overrides

		/// <summary>
		/// <para>Instantiaties the correct command object type (insert, update, or delete)</para> 
		/// <para>Inherited from dOOdads.BusinessEntity</para>
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand  cmdSql = new System.Data.SqlClient.SqlCommand();
			cmdSql.CommandType = System.Data.CommandType.StoredProcedure;
			cmdSql.CommandText = "[" + SchemaStoredProcedure + "proc_" + "nowordInsert]";
			this.CreateParameters(cmdSql);
			// The parameter is looked up by its name "@Id", so that name must be the one
			// CreateParameters added.
			System.Data.SqlClient.SqlParameter param = ((System.Data.SqlClient.SqlParameter)(cmdSql.Parameters[Parameters.Id.ParameterName]));
			// Id is an output parameter on insert only, so the key that proc_nowordInsert returns
			// is written back into the row's id column through SourceColumn; update sends Id as
			// input to pick the row.
			param.Direction = System.Data.ParameterDirection.Output;
			return cmdSql;
		}
		
		/// <summary>
		/// <para>Instantiaties the correct command object type (insert, update, or delete)</para>
		/// <para>Inherited from dOOdads.BusinessEntity</para>
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand  cmdSql = new System.Data.SqlClient.SqlCommand();
			cmdSql.CommandType = System.Data.CommandType.StoredProcedure;
			cmdSql.CommandText = "[" + SchemaStoredProcedure + "proc_" + "nowordUpdate]";
			this.CreateParameters(cmdSql);
			return cmdSql;
		}
	
		/// <summary>
		/// <para>Instantiaties the correct command object type (insert, update, or delete)</para> 
		/// <para>Inherited from dOOdads.BusinessEntity</para>
		/// </summary>
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand  cmdSql = new System.Data.SqlClient.SqlCommand();
			cmdSql.CommandType = System.Data.CommandType.StoredProcedure;
			cmdSql.CommandText = "[" + SchemaStoredProcedure + "proc_" + "nowordDelete]";
			System.Data.SqlClient.SqlParameter parameter;
			// Delete binds only the key, so proc_nowordDelete must take just @Id.
			parameter = cmdSql.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			return cmdSql;
		}
		#endregion
		
		#region Parameters

		/// <summary>
		/// Every parameter is bound to its column's Current row version, so update and insert send
		/// the values as edited, not as first loaded.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter parameter;
			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Noword);
			parameter.SourceColumn = ColumnNames.Noword;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// <para>Represents a typesafe enumeration for 
		/// the parameters used in either the stored procedures or dynamic sql associated with
		/// this object.
		/// </para>
		/// </summary>

		public class Parameters 
		{ 
		
			/// <summary>
			/// <para>Key.</para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter Id
			{
				get
				{
					// A new SqlParameter is built on each read, because one SqlParameter instance
					// can belong to only one command's parameter collection at a time.
					return new System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int, 0);
				}
			}
		
			/// <summary>
			/// <para>Text that will either be bleeped or highlighted in an output string. </para>
			/// </summary>
			static public System.Data.SqlClient.SqlParameter Noword
			{
				get
				{
					// Size 30 means the parameter carries at most 30 characters of noword.
					return new System.Data.SqlClient.SqlParameter("@Noword", System.Data.SqlDbType.NVarChar, 30);
				}
			}
			
		}
		#endregion
	
		#region Ordering Collection

		/// <summary>
		/// <para>Represents the column names used in the database associated with the object.</para>
		/// <para>Useful to bind the SqlRunner controls or to use when building queries.</para>
		/// <para>See also: <seealso cref="PropertyNames">PropertyNames</seealso> for the enumeration of the entity property names
		/// , <seealso cref="ToPropertyName">ColumnNames.ToPropertyName</seealso> to convert fromdatabase columnName to entity propertyName
		/// and <seealso cref="PropertyNameToColumnName">PropertyNames.ToColumnName</seealso> to convert from entity propertyName to database columnName
		/// </para>
		/// </summary>

		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string Noword = "noword";

			static private System.Collections.Hashtable ht;

			/// <summary>
			/// <para>Converts a database columnName into a valid property name for the entity.</para>
			/// </summary>
			/// <param name="columnName">database column name</param>
			/// <returns>Entity property name</returns>
			static public string ToPropertyName(string columnName)
			{
				// The map is built lazily on the first call and shared by all instances; it is
				// filled without a lock.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
							ht[Id.ToLower()] = _noword.PropertyNames.Id;
							ht[Noword.ToLower()] = _noword.PropertyNames.Noword;
				}
					
				// Keys are stored lower-cased and the argument is lower-cased too, so "ID" and
				// "id" both find "Id"; a null argument throws when ToLower is called on it.
				return ((string)(ht[columnName.ToLower()]));
			
			}
			
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// <para>Represents the property names of the current entity. For database column naming use <seealso cref="ColumnNames">ColumnNames</seealso></para>
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string Noword = "Noword";

			static private System.Collections.Hashtable ht;
			/// <summary>
			/// <para>Converts a Entity property name to a database column name.</para>
			/// </summary>
			/// <param name="propertyName">Entity property name </param>
			/// <returns>database column name</returns>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
							ht[Id.ToLower()] = _noword.ColumnNames.Id;
							ht[Noword.ToLower()] = _noword.ColumnNames.Noword;
				}
					
				// Property names are matched ignoring case in the same way, and an unknown name
				// gives null.
				return ((string)(ht[propertyName.ToLower()]));
			
			}
		}
		#endregion
		
		#region StringPropertyNames

		/// <summary>
		/// <para>Represents the property names and column of columns that have a gettersetter which serializes
		/// to the string data type.
		/// </para>
		/// <para>Note: DateTime properties will map to the string gettersetter.</para>
		/// </summary>

		public class StringPropertyNames
		{ 
            public const string Id = "s_Id";
            public const string Noword = "s_Noword";

		}
		#endregion
		
		#region WhereClause

		/// <summary>
		/// Builds the filter for a dynamic query on this entity; each column property adds its
		/// WhereParameter to the entity's Query the first time it is read.
		/// </summary>
		public class WhereClause
		{
			#region Private Instance Variables
			
			private MyGeneration.dOOdads.WhereParameter _Id_W = null;
			private MyGeneration.dOOdads.WhereParameter _Noword_W = null;			
			private MyGeneration.dOOdads.BusinessEntity _entity;
			
			#endregion

			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			

			public TearOffWhereParameter TearOff
			{
				get
				{
					// One TearOff object per clause is enough, since it keeps no state of its own
					// apart from the clause.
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
				
				public MyGeneration.dOOdads.WhereParameter Id
				{
					get
					{
						// Every read adds a new where parameter, so reading Id twice filters on
						// the id column twice, for example to give a lower and an upper bound.
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_noword.ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Noword
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter(_noword.ColumnNames.Noword, Parameters.Noword);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameters
						
			public MyGeneration.dOOdads.WhereParameter Id
			{
				get 
				{
					if(_Id_W == null)
					{
						// Only the first read goes through TearOff and adds a parameter to the
						// query; later reads return that same parameter, so it is never added
						// twice.
						_Id_W = TearOff.Id;
					}
					
					return _Id_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Noword
			{
				get 
				{
					if(_Noword_W == null)
					{
						_Noword_W = TearOff.Noword;
					}
					
					return _Noword_W;
				}
			}
			#endregion
			
			/// <summary>
			/// Clears the cached parameters and the query's where list together; if only the query
			/// were flushed, the cached fields would still point to parameters no longer in it.
			/// </summary>
			public void WhereClauseReset()
			{
							
				_Id_W = null;
				_Noword_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			#region TearOff's 
		
			private TearOffWhereParameter _tearOff;
			#endregion
		}

		#endregion
	}
	#endregion
}
