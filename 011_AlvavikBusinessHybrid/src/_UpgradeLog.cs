/*
 * Maps rows of the UpgradeLog table to a typed business entity built on the dOOdads
 * SqlClientEntity base. Loading, inserting, updating and deleting all go through named stored
 * procedures, with SqlParameters bound to the row's columns by name. Typed properties read and
 * write the current row through the base class's typed accessors, and parallel s_ properties
 * expose the same columns as strings, with an empty string standing for a database null. A lazily
 * created WhereClause adds filter conditions to the entity's Query. Nested name classes hold the
 * column, property and string-property names and map between them case-insensitively.
 */
namespace Alvavik.BusinessHybrid
{
	using System; 
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections.Specialized;
	using System.Collections;
	using MyGeneration.dOOdads; 
	using Alvavik.SystemFramework;
	
	
	
	public abstract class _UpgradeLog : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _UpgradeLog()
		{
			// QuerySource and MappingName are both set to the table name, so reads and writes made
			// through the base class refer to the same table.
			this.QuerySource = "UpgradeLog";
			this.MappingName = "UpgradeLog";
		}

		#region Create
		public override void AddNew()
		{
			base.AddNew();
		}
		#endregion
		
		#region Flush
		public override void FlushData()
		{
			// Dropping the cached WhereClause makes the next read of Where build a new one, so
			// filter parameters cached before the flush are not reused.
			_whereClause = null;
			base.FlushData();
		}
		#endregion

		#region Load Methods
		public bool LoadAll()
		{
			// No parameters are passed, so the procedure receives no filter arguments.
			System.Collections.Specialized.ListDictionary parameters = null;
			// The schema prefix goes inside the square brackets together with the procedure name,
			// so the call resolves to a schema-qualified procedure name.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UpgradeLogLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int Id)
		{
			// Id is the only argument, and it is bound under the same @Id name that the insert,
			// update and delete commands use.
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_UpgradeLog.Parameters.Id, Id);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UpgradeLogLoadByPrimaryKey]", parameters);
		}
		
		#endregion
		
		#region Properties
		
		public virtual int Id
		{
			get
			{
				// Every typed property reads the current row's column through the base accessor
				// whose name matches the column type; the column name passed must match the
				// ColumnNames constant.
				return base.Getint("Id");
			}
			set
			{
				base.Setint("Id", value);
			}
		}
		
		public virtual int UpgradeRunId
		{
			get
			{
				return base.Getint("UpgradeRunId");
			}
			set
			{
				base.Setint("UpgradeRunId", value);
			}
		}
		
		public virtual string Message
		{
			get
			{
				return base.Getstring("Message");
			}
			set
			{
				base.Setstring("Message", value);
			}
		}
		
		public virtual string Severity
		{
			get
			{
				return base.Getstring("Severity");
			}
			set
			{
				base.Setstring("Severity", value);
			}
		}
		
		public virtual int DurationSeconds
		{
			get
			{
				return base.Getint("DurationSeconds");
			}
			set
			{
				base.Setint("DurationSeconds", value);
			}
		}
		
		public virtual int StepLevel
		{
			get
			{
				return base.Getint("StepLevel");
			}
			set
			{
				base.Setint("StepLevel", value);
			}
		}
		
		public virtual DateTime Time
		{
			get
			{
				return base.GetDateTime("Time");
			}
			set
			{
				base.SetDateTime("Time", value);
			}
		}
		
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		#region String Properties
		
		public virtual string s_Id
		{
			get
			{
				// A database null is reported as an empty string rather than null, so callers can
				// bind the value straight to text fields.
				return IsColumnNull(_UpgradeLog.ColumnNames.Id) ? string.Empty : base.GetintAsString(_UpgradeLog.ColumnNames.Id);
			}
			set
			{
				// An empty string stores a database null instead of trying to convert "" to an
				// int. Any other text goes to SetintAsString, and the value it returns is assigned
				// through the typed Id property.
				if(string.Empty == value)
					SetColumnNull(_UpgradeLog.ColumnNames.Id);
				else
					this.Id = base.SetintAsString(_UpgradeLog.ColumnNames.Id, value);
			}
		}
		
		public virtual string s_UpgradeRunId
		{
			get
			{
				return IsColumnNull(_UpgradeLog.ColumnNames.UpgradeRunId) ? string.Empty : base.GetintAsString(_UpgradeLog.ColumnNames.UpgradeRunId);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_UpgradeLog.ColumnNames.UpgradeRunId);
				else
					this.UpgradeRunId = base.SetintAsString(_UpgradeLog.ColumnNames.UpgradeRunId, value);
			}
		}
		
		public virtual string s_Message
		{
			get
			{
				// The string variants follow the same null-to-empty rule as the int ones, so a
				// Message that holds an empty string and one that holds null both read back as "".
				return IsColumnNull(_UpgradeLog.ColumnNames.Message) ? string.Empty : base.GetstringAsString(_UpgradeLog.ColumnNames.Message);
			}
			set
			{
				// Because "" means null here, a caller cannot store an actual empty Message
				// through this property; the typed Message property has to be used for that.
				if(string.Empty == value)
					SetColumnNull(_UpgradeLog.ColumnNames.Message);
				else
					this.Message = base.SetstringAsString(_UpgradeLog.ColumnNames.Message, value);
			}
		}
		
		public virtual string s_Severity
		{
			get
			{
				return IsColumnNull(_UpgradeLog.ColumnNames.Severity) ? string.Empty : base.GetstringAsString(_UpgradeLog.ColumnNames.Severity);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_UpgradeLog.ColumnNames.Severity);
				else
					this.Severity = base.SetstringAsString(_UpgradeLog.ColumnNames.Severity, value);
			}
		}
		
		public virtual string s_DurationSeconds
		{
			get
			{
				return IsColumnNull(_UpgradeLog.ColumnNames.DurationSeconds) ? string.Empty : base.GetintAsString(_UpgradeLog.ColumnNames.DurationSeconds);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_UpgradeLog.ColumnNames.DurationSeconds);
				else
					this.DurationSeconds = base.SetintAsString(_UpgradeLog.ColumnNames.DurationSeconds, value);
			}
		}
		
		public virtual string s_StepLevel
		{
			get
			{
				return IsColumnNull(_UpgradeLog.ColumnNames.StepLevel) ? string.Empty : base.GetintAsString(_UpgradeLog.ColumnNames.StepLevel);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(_UpgradeLog.ColumnNames.StepLevel);
				else
					this.StepLevel = base.SetintAsString(_UpgradeLog.ColumnNames.StepLevel, value);
			}
		}
		
		public virtual string s_Time
		{
			get
			{
				// The text form of the date comes from GetDateTimeAsString in the base class, so
				// its format is decided there and not in this class.
				return IsColumnNull(_UpgradeLog.ColumnNames.Time) ? string.Empty : base.GetDateTimeAsString(_UpgradeLog.ColumnNames.Time);
			}
			set
			{
				// Non-empty text is converted by SetDateTimeAsString, and the DateTime it returns
				// is assigned through the Time property.
				if(string.Empty == value)
					SetColumnNull(_UpgradeLog.ColumnNames.Time);
				else
					this.Time = base.SetDateTimeAsString(_UpgradeLog.ColumnNames.Time, value);
			}
		}
		

		#endregion
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds filter conditions against the owning entity's Query. Each condition is a
		/// WhereParameter that is added to that query at the moment it is created.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off object is created on first use and then reused. Holding it costs
			/// nothing, because the object keeps no conditions of its own.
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
			/// Every property read creates a new WhereParameter and appends it to the query.
			/// Reading the same property twice therefore adds two conditions on that column, for
			/// example two ranges on Time.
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
						WhereParameter where = new WhereParameter(_UpgradeLog.ColumnNames.Id, _UpgradeLog.Parameters.Id);
						// The condition is registered with the query before the caller sets its
						// value or operator, so settings made afterwards change the condition that
						// is already in the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter UpgradeRunId
				{
					get
					{
						WhereParameter where = new WhereParameter(_UpgradeLog.ColumnNames.UpgradeRunId, _UpgradeLog.Parameters.UpgradeRunId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Message
				{
					get
					{
						WhereParameter where = new WhereParameter(_UpgradeLog.ColumnNames.Message, _UpgradeLog.Parameters.Message);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Severity
				{
					get
					{
						WhereParameter where = new WhereParameter(_UpgradeLog.ColumnNames.Severity, _UpgradeLog.Parameters.Severity);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DurationSeconds
				{
					get
					{
						WhereParameter where = new WhereParameter(_UpgradeLog.ColumnNames.DurationSeconds, _UpgradeLog.Parameters.DurationSeconds);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter StepLevel
				{
					get
					{
						WhereParameter where = new WhereParameter(_UpgradeLog.ColumnNames.StepLevel, _UpgradeLog.Parameters.StepLevel);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Time
				{
					get
					{
						WhereParameter where = new WhereParameter(_UpgradeLog.ColumnNames.Time, _UpgradeLog.Parameters.Time);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
			#region Persistent Properties
			/// <summary>
			/// Unlike the tear-off, this caches the first WhereParameter it gets, so repeated reads
			/// of Where.Id return one condition and add it to the query only once.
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
			
			public WhereParameter UpgradeRunId
			{
				get
				{
					if(_UpgradeRunId_W == null)
					{
						_UpgradeRunId_W = TearOff.UpgradeRunId;
					}
					
					return _UpgradeRunId_W;
				}
			}
			
			public WhereParameter Message
			{
				get
				{
					if(_Message_W == null)
					{
						_Message_W = TearOff.Message;
					}
					
					return _Message_W;
				}
			}
			
			public WhereParameter Severity
			{
				get
				{
					if(_Severity_W == null)
					{
						_Severity_W = TearOff.Severity;
					}
					
					return _Severity_W;
				}
			}
			
			public WhereParameter DurationSeconds
			{
				get
				{
					if(_DurationSeconds_W == null)
					{
						_DurationSeconds_W = TearOff.DurationSeconds;
					}
					
					return _DurationSeconds_W;
				}
			}
			
			public WhereParameter StepLevel
			{
				get
				{
					if(_StepLevel_W == null)
					{
						_StepLevel_W = TearOff.StepLevel;
					}
					
					return _StepLevel_W;
				}
			}
			
			public WhereParameter Time
			{
				get
				{
					if(_Time_W == null)
					{
						_Time_W = TearOff.Time;
					}
					
					return _Time_W;
				}
			}
			#endregion
			
			/// <summary>
			/// Clearing the cached fields without also flushing the query would leave stale
			/// conditions in it, and flushing without clearing would make later reads return
			/// parameters that are no longer in the query. Both steps are done here.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_UpgradeRunId_W = null;
				_Message_W = null;
				_Severity_W = null;
				_DurationSeconds_W = null;
				_StepLevel_W = null;
				_Time_W = null;
				_entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;

			#region Where Clause Properties
			
			private WhereParameter _Id_W;
			private WhereParameter _UpgradeRunId_W;
			private WhereParameter _Message_W;
			private WhereParameter _Severity_W;
			private WhereParameter _DurationSeconds_W;
			private WhereParameter _StepLevel_W;
			private WhereParameter _Time_W;
			#endregion
		}  
		
		/// <summary>
		/// Created lazily for this entity and kept until FlushData sets it back to null.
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
		
		#region IDataParameter

		/// <summary>
		/// Each getter builds a fresh SqlParameter. A SqlParameter can belong to only one parameter
		/// collection, so this lets every command get its own instance.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Id
			{
				get
				{
					// A size of 0 is passed for fixed-size types such as Int and DateTime.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter UpgradeRunId
			{
				get
				{
					return new SqlParameter("@UpgradeRunId", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Message
			{
				get
				{
					// The size given for NText is 1073741823, which is 2^30 − 1.
					return new SqlParameter("@Message", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Severity
			{
				get
				{
					// Severity is limited to 50 characters on the parameter side.
					return new SqlParameter("@Severity", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter DurationSeconds
			{
				get
				{
					return new SqlParameter("@DurationSeconds", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter StepLevel
			{
				get
				{
					return new SqlParameter("@StepLevel", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Time
			{
				get
				{
					return new SqlParameter("@Time", SqlDbType.DateTime, 0);
				}
			}
			
		}
		#endregion	
		
		#region ColumnNames
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string UpgradeRunId = "UpgradeRunId";
			public const string Message = "Message";
			public const string Severity = "Severity";
			public const string DurationSeconds = "DurationSeconds";
			public const string StepLevel = "StepLevel";
			public const string Time = "Time";

			/// <summary>
			/// The lookup table is built on first call with lower-cased keys, so "upgraderunid" and
			/// "UPGRADERUNID" both return "UpgradeRunId". A name that is not in the table returns
			/// null from the Hashtable, and a null argument throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[UpgradeRunId.ToLower()] = UpgradeRunId;
					ht[Message.ToLower()] = Message;
					ht[Severity.ToLower()] = Severity;
					ht[DurationSeconds.ToLower()] = DurationSeconds;
					ht[StepLevel.ToLower()] = StepLevel;
					ht[Time.ToLower()] = Time;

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
			public const string UpgradeRunId = "UpgradeRunId";
			public const string Message = "Message";
			public const string Severity = "Severity";
			public const string DurationSeconds = "DurationSeconds";
			public const string StepLevel = "StepLevel";
			public const string Time = "Time";

			/// <summary>
			/// Built the same way as ToPropertyName. Since column and property names are identical
			/// here, this in practice normalises casing, for example "steplevel" returns
			/// "StepLevel".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[UpgradeRunId.ToLower()] = UpgradeRunId;
					ht[Message.ToLower()] = Message;
					ht[Severity.ToLower()] = Severity;
					ht[DurationSeconds.ToLower()] = DurationSeconds;
					ht[StepLevel.ToLower()] = StepLevel;
					ht[Time.ToLower()] = Time;

				}
				
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Holds the names of the s_ string-typed properties, which are the column names with an
		/// "s_" prefix.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string UpgradeRunId = "s_UpgradeRunId";
			public const string Message = "s_Message";
			public const string Severity = "s_Severity";
			public const string DurationSeconds = "s_DurationSeconds";
			public const string StepLevel = "s_StepLevel";
			public const string Time = "s_Time";
		}
		#endregion		

		#region Static Query Methods
		#endregion

		#region Hierarchical Methods
		#endregion

		#region Query Logic
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradeLogInsert]";
			this.CreateParameters(cmd);
			SqlParameter p;
			// The parameter is looked up by its "@Id" name from a fresh instance, which works
			// because CreateParameters added one with that same name.
			p = (SqlParameter)cmd.Parameters[_UpgradeLog.Parameters.Id.ParameterName];
			// Id is made an output parameter so that the value the insert procedure returns in it
			// can flow back to the row's Id column through SourceColumn, while the other six stay
			// as inputs.
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradeLogUpdate]";
			// The update sends all seven columns as input parameters, Id included, so that the
			// procedure can identify the row.
			this.CreateParameters(cmd);

			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradeLogDelete]";
			SqlParameter p;
			// Delete needs only the key, so just @Id is added and bound to the row's current Id
			// value.
			p = cmd.Parameters.Add(_UpgradeLog.Parameters.Id);
			p.SourceColumn = _UpgradeLog.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
		
		#region Parameter Building
		/// <summary>
		/// Adds the seven column parameters in a fixed order. Each one is bound by SourceColumn to
		/// the column of the same name and by SourceVersion.Current to the row's current values,
		/// not its original ones.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_UpgradeLog.Parameters.Id);
			p.SourceColumn = _UpgradeLog.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_UpgradeLog.Parameters.UpgradeRunId);
			p.SourceColumn = _UpgradeLog.ColumnNames.UpgradeRunId;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_UpgradeLog.Parameters.Message);
			p.SourceColumn = _UpgradeLog.ColumnNames.Message;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_UpgradeLog.Parameters.Severity);
			p.SourceColumn = _UpgradeLog.ColumnNames.Severity;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_UpgradeLog.Parameters.DurationSeconds);
			p.SourceColumn = _UpgradeLog.ColumnNames.DurationSeconds;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_UpgradeLog.Parameters.StepLevel);
			p.SourceColumn = _UpgradeLog.ColumnNames.StepLevel;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_UpgradeLog.Parameters.Time);
			p.SourceColumn = _UpgradeLog.ColumnNames.Time;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	
		#endregion
		
	}
}
