/*
 * Maps rows of one SQL Server table onto the base data-access entity. Typed properties read and
 * write the named columns of the entity's current row, and their string twins use the empty string
 * to stand for database null. Stored procedures, whose names are prefixed with
 * SchemaStoredProcedure, load, insert, update and delete rows. Data comes in through LoadAll or
 * LoadByPrimaryKey, is edited through the properties, and goes back out through the commands that
 * GetInsertCommand, GetUpdateCommand and GetDeleteCommand build, with each parameter bound to a
 * source column. Filters go through Where, a lazily built WhereClause whose members add
 * WhereParameter conditions to the entity's Query, and FlushData drops that clause.
 */
namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is only used through a derived class, which can override any of the virtual
	/// members below.
	/// </summary>
	public abstract class _DefaultValueDetails : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		#region Constructor
		/// <summary>
		/// Gives the base entity the same string as both its query source and its mapping name, so
		/// both are in place before any load or Query use.
		/// </summary>
		public _DefaultValueDetails()
		{
			this.QuerySource = "DefaultValueDetails";
			this.MappingName = "DefaultValueDetails";
		}
		#endregion
	
		#region Methods
		/// <summary>
		/// Adds nothing beyond the base call.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Clearing the cached clause before the base flush means the next Where access builds
			// a fresh WhereClause instead of reusing cached WhereParameter objects from the
			// flushed state.
			_whereClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			// The load-all procedure is called with no arguments, so a null dictionary is passed
			// rather than an empty one.
			System.Collections.Specialized.ListDictionary parameters = null;
		
			// The name is built as an opening bracket, the SchemaStoredProcedure prefix, the fixed
			// procedure name and a closing bracket, so the prefix sits inside the brackets; the
			// boolean result comes straight from LoadFromSql.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DefaultValueDetailsLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int Id)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The dictionary key is a fresh @Id SqlParameter object rather than a name string, and
			// its value is the id to look up.
			parameters.Add(_DefaultValueDetails.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DefaultValueDetailsLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#region Properties
			
		/// <summary>
		/// Each typed property reads or writes the column of the same name through the base
		/// helpers; these literal names match the ColumnNames constants, and changing one without
		/// the other would point the property at a different column.
		/// </summary>
		public virtual int Id
		{
			get
			{
				return base.Getint("Id");
			}
			set
			{
				base.Setint("Id", value);
			}
		}
		
		public virtual int DefaultValuesId
		{
			get
			{
				return base.Getint("DefaultValuesId");
			}
			set
			{
				base.Setint("DefaultValuesId", value);
			}
		}
		
		public virtual string TableName
		{
			get
			{
				return base.Getstring("TableName");
			}
			set
			{
				base.Setstring("TableName", value);
			}
		}
		
		public virtual string FieldName
		{
			get
			{
				return base.Getstring("FieldName");
			}
			set
			{
				base.Setstring("FieldName", value);
			}
		}
		
		public virtual string Value
		{
			get
			{
				return base.Getstring("Value");
			}
			set
			{
				base.Setstring("Value", value);
			}
		}
		
		public virtual bool CarryOver
		{
			get
			{
				return base.Getbool("CarryOver");
			}
			set
			{
				base.Setbool("CarryOver", value);
			}
		}
		
		public virtual bool CarryOverFromParent
		{
			get
			{
				return base.Getbool("CarryOverFromParent");
			}
			set
			{
				base.Setbool("CarryOverFromParent", value);
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Both directions treat the empty string as null. The getter returns "" for a null column
		/// and otherwise the base's text form. The setter nulls the column on "" and otherwise
		/// converts the text with SetintAsString and assigns it through Id, so any override of Id
		/// also sees the value. For example, s_Id = "42" stores 42, and s_Id = "" makes
		/// IsColumnNull true, after which s_Id reads back "". Only the empty string is compared, so
		/// a null value goes to the conversion branch.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(_DefaultValueDetails.ColumnNames.Id) ? string.Empty : base.GetintAsString("Id");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_DefaultValueDetails.ColumnNames.Id);
				else
					this.Id = base.SetintAsString("Id", value);
			}
		}
		
		/// <summary>
		/// Same empty-string-as-null pattern as s_Id, assigning through DefaultValuesId.
		/// </summary>
		public virtual string s_DefaultValuesId
		{
			get
			{
				return this.IsColumnNull(_DefaultValueDetails.ColumnNames.DefaultValuesId) ? string.Empty : base.GetintAsString("DefaultValuesId");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_DefaultValueDetails.ColumnNames.DefaultValuesId);
				else
					this.DefaultValuesId = base.SetintAsString("DefaultValuesId", value);
			}
		}
		
		/// <summary>
		/// Same pattern for text columns: "" stores null, so an empty string can never be saved as
		/// a value through this property, though it can be through TableName.
		/// </summary>
		public virtual string s_TableName
		{
			get
			{
				return this.IsColumnNull(_DefaultValueDetails.ColumnNames.TableName) ? string.Empty : base.GetstringAsString("TableName");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_DefaultValueDetails.ColumnNames.TableName);
				else
					this.TableName = base.SetstringAsString("TableName", value);
			}
		}
		
		public virtual string s_FieldName
		{
			get
			{
				return this.IsColumnNull(_DefaultValueDetails.ColumnNames.FieldName) ? string.Empty : base.GetstringAsString("FieldName");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_DefaultValueDetails.ColumnNames.FieldName);
				else
					this.FieldName = base.SetstringAsString("FieldName", value);
			}
		}
		
		public virtual string s_Value
		{
			get
			{
				return this.IsColumnNull(_DefaultValueDetails.ColumnNames.Value) ? string.Empty : base.GetstringAsString("Value");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_DefaultValueDetails.ColumnNames.Value);
				else
					this.Value = base.SetstringAsString("Value", value);
			}
		}
		
		/// <summary>
		/// For bit columns, "" means null, which stays distinct from false; any other text goes
		/// through SetboolAsString before it is assigned to CarryOver.
		/// </summary>
		public virtual string s_CarryOver
		{
			get
			{
				return this.IsColumnNull(_DefaultValueDetails.ColumnNames.CarryOver) ? string.Empty : base.GetboolAsString("CarryOver");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_DefaultValueDetails.ColumnNames.CarryOver);
				else
					this.CarryOver = base.SetboolAsString("CarryOver", value);
			}
		}
		
		/// <summary>
		/// Same bit-column pattern as s_CarryOver, assigning through CarryOverFromParent.
		/// </summary>
		public virtual string s_CarryOverFromParent
		{
			get
			{
				return this.IsColumnNull(_DefaultValueDetails.ColumnNames.CarryOverFromParent) ? string.Empty : base.GetboolAsString("CarryOverFromParent");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_DefaultValueDetails.ColumnNames.CarryOverFromParent);
				else
					this.CarryOverFromParent = base.SetboolAsString("CarryOverFromParent", value);
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// One clause per entity instance, created on the first Where access and discarded by
		/// FlushData.
		/// </summary>
		private _DefaultValueDetails.WhereClause _whereClause;

		/// <summary>
		/// Built lazily, so repeated Where accesses share one clause and its cached conditions.
		/// </summary>
		public _DefaultValueDetails.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _DefaultValueDetails.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		#endregion
		
		#region Helper Properties/Methods
		///<summary>
		/// Converts the column name to the property name.
		///</summary>
		///<param name="columnName">The name of the column in the database.</param>
		///<returns>The property name for the given column name.</returns>
		public string ColumnNameToPropertyName(string columnName)
		{
			// The lookup lowercases its input, so "FIELDNAME" and "fieldname" both give
			// "FieldName". An unknown name gives null, because a Hashtable returns null for a
			// missing key, and a null argument throws on ToLower.
			return _DefaultValueDetails.ColumnNames.ToPropertyName(columnName);
		}
		
		///<summary>
		/// Converts the property name to the column name.
		///</summary>
		///<param name="propertyName">The property name.</param>
		///<returns>The column name for the given property.</returns>
		public string PropertyNameToColumnName(string propertyName)
		{
			// Uses the same case-insensitive lookup as ColumnNameToPropertyName, with the same
			// null results for unknown names.
			return _DefaultValueDetails.PropertyNames.ToColumnName(propertyName);
		}

		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DefaultValueDetailsInsert]";
			CreateParameters(cmd);

			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters[_DefaultValueDetails.Parameters.Id.ParameterName];
			// Marking @Id as output lets the value the procedure leaves in @Id be copied back into
			// the row's Id column, through its SourceColumn, when the insert runs. The other six
			// parameters stay as inputs.
			p.Direction = System.Data.ParameterDirection.Output;
			return cmd;
		}
			
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DefaultValueDetailsUpdate]";
			// Unlike insert, every parameter here is input, including @Id, and all are taken from
			// the Current row version.
			CreateParameters(cmd);
			return cmd;
		}	
		
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DefaultValueDetailsDelete]";
			System.Data.SqlClient.SqlParameter p;
			// Delete sends only @Id, built as a new parameter rather than through
			// CreateParameters, because the procedure needs just the key.
			p = cmd.Parameters.Add(_DefaultValueDetails.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
			
		/// <summary>
		/// Adds the seven parameters in column order, each bound to the same-named SourceColumn and
		/// the Current row version, so that an adapter fills them from each row it processes. The
		/// command is returned, although the callers above ignore the result.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(_DefaultValueDetails.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DefaultValueDetails.Parameters.DefaultValuesId);
			p.SourceColumn = "DefaultValuesId";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DefaultValueDetails.Parameters.TableName);
			p.SourceColumn = "TableName";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DefaultValueDetails.Parameters.FieldName);
			p.SourceColumn = "FieldName";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DefaultValueDetails.Parameters.Value);
			p.SourceColumn = "Value";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DefaultValueDetails.Parameters.CarryOver);
			p.SourceColumn = "CarryOver";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DefaultValueDetails.Parameters.CarryOverFromParent);
			p.SourceColumn = "CarryOverFromParent";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
		#endregion
	
		#region Parameters

		/// <summary>
		/// Each getter builds a new SqlParameter on every access. This is needed because a
		/// SqlParameter can belong to only one SqlParameterCollection, so sharing one instance
		/// across commands would throw.
		/// </summary>
		public class Parameters 
		{ 
			public static System.Data.SqlClient.SqlParameter Id
			{
				get
				{
					// A size of 0 is used for fixed-size types such as Int and Bit, because their
					// length comes from the type.
					return new System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int, 0);
				}
			}
		
			public static System.Data.SqlClient.SqlParameter DefaultValuesId
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@DefaultValuesId", System.Data.SqlDbType.Int, 0);
				}
			}
		
			public static System.Data.SqlClient.SqlParameter TableName
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@TableName", System.Data.SqlDbType.NVarChar, 50);
				}
			}
		
			public static System.Data.SqlClient.SqlParameter FieldName
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@FieldName", System.Data.SqlDbType.NVarChar, 50);
				}
			}
		
			public static System.Data.SqlClient.SqlParameter Value
			{
				get
				{
					// 1073741823 is the largest ntext length, in characters.
					return new System.Data.SqlClient.SqlParameter("@Value", System.Data.SqlDbType.NText, 1073741823);
				}
			}
		
			public static System.Data.SqlClient.SqlParameter CarryOver
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@CarryOver", System.Data.SqlDbType.Bit, 0);
				}
			}
		
			public static System.Data.SqlClient.SqlParameter CarryOverFromParent
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@CarryOverFromParent", System.Data.SqlDbType.Bit, 0);
				}
			}
		}
		#endregion

        #region ColumnNames
        
		/// <summary>
		/// Holds the database column names; the nested lookup maps them to property names.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string DefaultValuesId = "DefaultValuesId";
            public const string TableName = "TableName";
            public const string FieldName = "FieldName";
            public const string Value = "Value";
            public const string CarryOver = "CarryOver";
            public const string CarryOverFromParent = "CarryOverFromParent";

            static public string ToPropertyName(string columnName)
            {
            	// The map is built once, on the first call: its keys are lowercased names and its
            	// values keep the exact spelling, so later calls only do a lookup.
            	if(_DefaultValueDetails.ColumnNames.ht == null)
            	{
					_DefaultValueDetails.ColumnNames.ht = new System.Collections.Hashtable();
				
					ht[Id.ToLower()] = Id;
					ht[DefaultValuesId.ToLower()] = DefaultValuesId;
					ht[TableName.ToLower()] = TableName;
					ht[FieldName.ToLower()] = FieldName;
					ht[Value.ToLower()] = Value;
					ht[CarryOver.ToLower()] = CarryOver;
					ht[CarryOverFromParent.ToLower()] = CarryOverFromParent;
				}

				return (string)ht[columnName.ToLower()];
            }

			/// <summary>
			/// Static, so it is shared by every instance; it stays null until ToPropertyName first
			/// runs.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
        }
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Each property name here equals its column name, so ToColumnName returns the same
		/// spelling that ToPropertyName would.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string DefaultValuesId = "DefaultValuesId";
            public const string TableName = "TableName";
            public const string FieldName = "FieldName";
            public const string Value = "Value";
            public const string CarryOver = "CarryOver";
            public const string CarryOverFromParent = "CarryOverFromParent";

			static public string ToColumnName(string propertyName)
			{
				// Built lazily on the first call, the same way as the ColumnNames map, with
				// lowercased keys.
				if(_DefaultValueDetails.PropertyNames.ht == null)
				{
					_DefaultValueDetails.PropertyNames.ht = new System.Collections.Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[DefaultValuesId.ToLower()] = DefaultValuesId;
					ht[TableName.ToLower()] = TableName;
					ht[FieldName.ToLower()] = FieldName;
					ht[Value.ToLower()] = Value;
					ht[CarryOver.ToLower()] = CarryOver;
					ht[CarryOverFromParent.ToLower()] = CarryOverFromParent;
				}

				return (string)ht[propertyName.ToLower()];
			}

			static private System.Collections.Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, for code that refers to them by name.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Id = "s_Id";
            public const string DefaultValuesId = "s_DefaultValuesId";
            public const string TableName = "s_TableName";
            public const string FieldName = "s_FieldName";
            public const string Value = "s_Value";
            public const string CarryOver = "s_CarryOver";
            public const string CarryOverFromParent = "s_CarryOverFromParent";
        }
		#endregion

		#region WhereClause
		/// <summary>
		/// Collects filter conditions for the entity passed in, adding each one to that entity's
		/// Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and never reset. It holds only the clause reference, so one
			/// instance serves the whole life of the clause.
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
			/// Every getter makes a new WhereParameter and adds it to Query, so reading
			/// TearOff.TableName twice adds two TableName conditions, for example to filter one
			/// column twice.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_DefaultValueDetails.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public MyGeneration.dOOdads.WhereParameter Id
				{
					get
					{
						// Pairs the column name with a fresh SqlParameter of the matching type and
						// size, then registers the condition on the entity's Query before
						// returning it for the caller to configure.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Id", _DefaultValueDetails.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter DefaultValuesId
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("DefaultValuesId", _DefaultValueDetails.Parameters.DefaultValuesId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter TableName
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("TableName", _DefaultValueDetails.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter FieldName
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("FieldName", _DefaultValueDetails.Parameters.FieldName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter Value
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Value", _DefaultValueDetails.Parameters.Value);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter CarryOver
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("CarryOver", _DefaultValueDetails.Parameters.CarryOver);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter CarryOverFromParent
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("CarryOverFromParent", _DefaultValueDetails.Parameters.CarryOverFromParent);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _DefaultValueDetails.WhereClause _clause;
			}
			#endregion

		
			/// <summary>
			/// Caches the first tear-off, so repeated Where.Id accesses return and change one
			/// condition rather than adding more. After WhereClauseReset, the next access adds a
			/// new one.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Id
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

			/// <summary>
			/// Same caching as Id, applied to the DefaultValuesId condition.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter DefaultValuesId
			{
				get
				{
					if(_DefaultValuesId_W == null)
					{
						_DefaultValuesId_W = TearOff.DefaultValuesId;
					}

					return _DefaultValuesId_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter TableName
			{
				get
				{
					if(_TableName_W == null)
					{
						_TableName_W = TearOff.TableName;
					}

					return _TableName_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter FieldName
			{
				get
				{
					if(_FieldName_W == null)
					{
						_FieldName_W = TearOff.FieldName;
					}

					return _FieldName_W;
				}
			}

			/// <summary>
			/// Same caching as Id, applied to the Value condition, whose parameter is typed as
			/// NText.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Value
			{
				get
				{
					if(_Value_W == null)
					{
						_Value_W = TearOff.Value;
					}

					return _Value_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter CarryOver
			{
				get
				{
					if(_CarryOver_W == null)
					{
						_CarryOver_W = TearOff.CarryOver;
					}

					return _CarryOver_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter CarryOverFromParent
			{
				get
				{
					if(_CarryOverFromParent_W == null)
					{
						_CarryOverFromParent_W = TearOff.CarryOverFromParent;
					}

					return _CarryOverFromParent_W;
				}
			}

			/// <summary>
			/// Clears every cached condition and flushes Query's where parameters, so the two sides
			/// stay in step. Clearing only the fields would leave the old conditions in the query,
			/// and flushing only the query would leave cached fields pointing at conditions it no
			/// longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_DefaultValuesId_W = null;
				_TableName_W = null;
				_FieldName_W = null;
				_Value_W = null;
				_CarryOver_W = null;
				_CarryOverFromParent_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private MyGeneration.dOOdads.WhereParameter _Id_W;
			private MyGeneration.dOOdads.WhereParameter _DefaultValuesId_W;
			private MyGeneration.dOOdads.WhereParameter _TableName_W;
			private MyGeneration.dOOdads.WhereParameter _FieldName_W;
			private MyGeneration.dOOdads.WhereParameter _Value_W;
			private MyGeneration.dOOdads.WhereParameter _CarryOver_W;
			private MyGeneration.dOOdads.WhereParameter _CarryOverFromParent_W;

			/// <summary>
			/// The entity given to the constructor; every condition built through this clause or
			/// its tear-off goes to its Query.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		
		#endregion
	}
}
