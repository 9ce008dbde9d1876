/*
 * Maps one row set of the AdministrationTasks source onto a SqlClientEntity, with typed properties
 * that read and write the loaded columns through the base Get/Set helpers. Each typed property
 * also has a string twin that treats an empty string as a database null. Where lazily builds a
 * WhereClause whose members add WhereParameter objects to the entity's Query, to filter later
 * loads. The insert, update, delete and load methods all call stored procedures whose names start
 * with SchemaStoredProcedure. Their parameters come from the Parameters factory and are bound to
 * columns named in ColumnNames. PropertyNames and ColumnNames convert between property and column
 * spellings for the IBusinessEntityMappingLookups members.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so the entity is used through a subclass; the base class supplies the row storage,
	/// Query and LoadFromSql used below.
	/// </summary>
	public abstract class _AdministrationTasks : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// QuerySource and MappingName are both set to the same source name, so reads and table
		/// mapping refer to the same object.
		/// </summary>
		public _AdministrationTasks()
		{
			this.QuerySource = "AdministrationTasks";
			this.MappingName = "AdministrationTasks";
		}

		#region class Parameters
		
		/// <summary>
		/// Each getter returns a new SqlParameter on every call, because an ADO.NET parameter can
		/// belong to only one command's collection. A shared instance could not be added to both an
		/// insert and an update command. Size is 0 for the fixed-width Int and DateTime types.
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
			
			public static SqlParameter TaskName
			{
				get
				{
					return new SqlParameter("@TaskName", SqlDbType.NChar, 50);
				}
			}
			
			public static SqlParameter ComputerName
			{
				get
				{
					return new SqlParameter("@ComputerName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Settings
			{
				get
				{
					return new SqlParameter("@Settings", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter AddedBy
			{
				get
				{
					return new SqlParameter("@AddedBy", SqlDbType.NChar, 10);
				}
			}
			
			public static SqlParameter AddedDate
			{
				get
				{
					return new SqlParameter("@AddedDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter ChangedBy
			{
				get
				{
					return new SqlParameter("@ChangedBy", SqlDbType.NChar, 10);
				}
			}
			
			public static SqlParameter ChangedDate
			{
				get
				{
					return new SqlParameter("@ChangedDate", SqlDbType.DateTime, 0);
				}
			}
			
		}
		#endregion
	
		#region class PropertyNames
	
		/// <summary>
		/// Property spellings differ from column spellings only for Id, whose column is lowercase
		/// "id".
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string TaskName = "TaskName";
			public const string ComputerName = "ComputerName";
			public const string Settings = "Settings";
			public const string AddedBy = "AddedBy";
			public const string AddedDate = "AddedDate";
			public const string ChangedBy = "ChangedBy";
			public const string ChangedDate = "ChangedDate";
			

			/// <summary>
			/// Built on the first ToColumnName call and kept for the life of the process.
			/// </summary>
			static Hashtable ht = null;
						
			/// <summary>
			/// Lookup ignores case because both the keys and the input are lowercased, so "ID",
			/// "id" and "Id" all return "id". An unknown name returns null, and a null name throws
			/// on ToLower.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
                if (ht == null)
                {
                    ht = new Hashtable();
                    ht[Id.ToLower()] = _AdministrationTasks.ColumnNames.Id;
                    ht[TaskName.ToLower()] = _AdministrationTasks.ColumnNames.TaskName;
                    ht[ComputerName.ToLower()] = _AdministrationTasks.ColumnNames.ComputerName;
                    ht[Settings.ToLower()] = _AdministrationTasks.ColumnNames.Settings;
                    ht[AddedBy.ToLower()] = _AdministrationTasks.ColumnNames.AddedBy;
                    ht[AddedDate.ToLower()] = _AdministrationTasks.ColumnNames.AddedDate;
                    ht[ChangedBy.ToLower()] = _AdministrationTasks.ColumnNames.ChangedBy;
                    ht[ChangedDate.ToLower()] = _AdministrationTasks.ColumnNames.ChangedDate;
				}
                return (string)ht[propertyName.ToLower()];
			}			
		}
		#endregion
		
		#region class ColumnNames
		
		/// <summary>
		/// Column spellings as they appear in the loaded data; the property getters below use these
		/// same literals.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "id";
			public const string TaskName = "TaskName";
			public const string ComputerName = "ComputerName";
			public const string Settings = "Settings";
			public const string AddedBy = "AddedBy";
			public const string AddedDate = "AddedDate";
			public const string ChangedBy = "ChangedBy";
			public const string ChangedDate = "ChangedDate";
			

			static Hashtable ht = null;
			
			/// <summary>
			/// Reverse of PropertyNames.ToColumnName, also case-insensitive: "ID" becomes "id",
			/// which maps to "Id". Unknown columns give null, and a null argument throws.
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
                if (ht == null)
                {
                    ht = new Hashtable();
                    // Id is the one entry whose value is a literal property name. For the other
                    // entries the column constant already equals the property name.
                    ht[Id.ToLower()] = "Id";
                    ht[TaskName.ToLower()] = ColumnNames.TaskName;
                    ht[ComputerName.ToLower()] = ColumnNames.ComputerName;
                    ht[Settings.ToLower()] = ColumnNames.Settings;
                    ht[AddedBy.ToLower()] = ColumnNames.AddedBy;
                    ht[AddedDate.ToLower()] = ColumnNames.AddedDate;
                    ht[ChangedBy.ToLower()] = ColumnNames.ChangedBy;
                    ht[ChangedDate.ToLower()] = ColumnNames.ChangedDate;

                }
				return (string)ht[columnName.ToLower()];
			}			
		}
		#endregion		

		#region class StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string twins, used where a column is bound by a text name rather than a
		/// typed value.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string TaskName = "s_TaskName";
			public const string ComputerName = "s_ComputerName";
			public const string Settings = "s_Settings";
			public const string AddedBy = "s_AddedBy";
			public const string AddedDate = "s_AddedDate";
			public const string ChangedBy = "s_ChangedBy";
			public const string ChangedDate = "s_ChangedDate";
		}
		#endregion		

		#region Properties
	
		/// <summary>
		/// The literal "id" must match ColumnNames.Id, since the base getter looks the column up by
		/// that exact name.
		/// </summary>
		public virtual System.Int32 Id
		{
			get { return base.Getint("id"); }
			set { base.Setint("id", value); }
		}
			
		public virtual System.String TaskName
		{
			get { return base.Getstring("TaskName"); }
			set { base.Setstring("TaskName", value); }
		}
			
		public virtual System.String ComputerName
		{
			get { return base.Getstring("ComputerName"); }
			set { base.Setstring("ComputerName", value); }
		}
			
		public virtual System.String Settings
		{
			get { return base.Getstring("Settings"); }
			set { base.Setstring("Settings", value); }
		}
			
		public virtual System.String AddedBy
		{
			get { return base.Getstring("AddedBy"); }
			set { base.Setstring("AddedBy", value); }
		}
			
		public virtual System.DateTime AddedDate
		{
			get { return base.GetDateTime("AddedDate"); }
			set { base.SetDateTime("AddedDate", value); }
		}
			
		public virtual System.String ChangedBy
		{
			get { return base.Getstring("ChangedBy"); }
			set { base.Setstring("ChangedBy", value); }
		}
			
		public virtual System.DateTime ChangedDate
		{
			get { return base.GetDateTime("ChangedDate"); }
			set { base.SetDateTime("ChangedDate", value); }
		}
			
		
		/// <summary>
		/// Reads give an empty string for a null column instead of calling the typed getter. For
		/// example, a new row with no id yet shows "" here.
		/// </summary>
		public virtual System.String s_Id
		{
			get 
			{ 
				return IsColumnNull("id") ? string.Empty : base.GetintAsString("id"); 
			}
			set 
			{
				// An empty string clears the column to null. Any other text goes through
				// SetintAsString, and the typed value it returns is then stored through the Id
				// property.
				if (String.Empty == value)
					SetColumnNull("id"); 
				else			
					this.Id = base.SetintAsString("id", value); 
			}
		}

		public virtual System.String s_TaskName
		{
			get 
			{ 
				return IsColumnNull("TaskName") ? string.Empty : base.GetstringAsString("TaskName"); 
			}
			set 
			{
				if (String.Empty == value)
					SetColumnNull("TaskName"); 
				else			
					this.TaskName = base.SetstringAsString("TaskName", value); 
			}
		}

		public virtual System.String s_ComputerName
		{
			get 
			{ 
				return IsColumnNull("ComputerName") ? string.Empty : base.GetstringAsString("ComputerName"); 
			}
			set 
			{
				if (String.Empty == value)
					SetColumnNull("ComputerName"); 
				else			
					this.ComputerName = base.SetstringAsString("ComputerName", value); 
			}
		}

		public virtual System.String s_Settings
		{
			get 
			{ 
				return IsColumnNull("Settings") ? string.Empty : base.GetstringAsString("Settings"); 
			}
			set 
			{
				if (String.Empty == value)
					SetColumnNull("Settings"); 
				else			
					this.Settings = base.SetstringAsString("Settings", value); 
			}
		}

		public virtual System.String s_AddedBy
		{
			get 
			{ 
				return IsColumnNull("AddedBy") ? string.Empty : base.GetstringAsString("AddedBy"); 
			}
			set 
			{
				if (String.Empty == value)
					SetColumnNull("AddedBy"); 
				else			
					this.AddedBy = base.SetstringAsString("AddedBy", value); 
			}
		}

		/// <summary>
		/// Date text is converted by the base DateTime helpers both ways, so its accepted and
		/// produced formats are theirs. Empty still means null.
		/// </summary>
		public virtual System.String s_AddedDate
		{
			get 
			{ 
				return IsColumnNull("AddedDate") ? string.Empty : base.GetDateTimeAsString("AddedDate"); 
			}
			set 
			{
				if (String.Empty == value)
					SetColumnNull("AddedDate"); 
				else			
					this.AddedDate = base.SetDateTimeAsString("AddedDate", value); 
			}
		}

		public virtual System.String s_ChangedBy
		{
			get 
			{ 
				return IsColumnNull("ChangedBy") ? string.Empty : base.GetstringAsString("ChangedBy"); 
			}
			set 
			{
				if (String.Empty == value)
					SetColumnNull("ChangedBy"); 
				else			
					this.ChangedBy = base.SetstringAsString("ChangedBy", value); 
			}
		}

		public virtual System.String s_ChangedDate
		{
			get 
			{ 
				return IsColumnNull("ChangedDate") ? string.Empty : base.GetDateTimeAsString("ChangedDate"); 
			}
			set 
			{
				if (String.Empty == value)
					SetColumnNull("ChangedDate"); 
				else			
					this.ChangedDate = base.SetDateTimeAsString("ChangedDate", value); 
			}
		}

		#endregion		
		
		#region Where Clause
        /// <summary>
        /// Cached WhereClause; FlushData discards it, so the next access to Where starts from fresh
        /// cached parameters.
        /// </summary>
        private WhereClause _whereClause;
		public WhereClause Where
		{
			get
			{
				if (_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Holds the entity so every WhereParameter it creates can be registered on that entity's
		/// Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause. It holds only a back reference, so reusing it keeps no
			/// per-column state.
			/// </summary>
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
			/// Unlike the cached members of WhereClause, each getter here makes and registers a new
			/// WhereParameter on every read. Reading TearOff.AddedDate twice adds two AddedDate
			/// conditions, for example a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
		
				public WhereParameter Id
				{
					get
					{
						// The condition is added to the Query as soon as the property is read,
						// before the caller sets any value or operator on it.
						WhereParameter where = new WhereParameter(_AdministrationTasks.ColumnNames.Id, Parameters.Id);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public WhereParameter TaskName
				{
					get
					{
						WhereParameter where = new WhereParameter(_AdministrationTasks.ColumnNames.TaskName, Parameters.TaskName);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public WhereParameter ComputerName
				{
					get
					{
						WhereParameter where = new WhereParameter(_AdministrationTasks.ColumnNames.ComputerName, Parameters.ComputerName);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public WhereParameter Settings
				{
					get
					{
						WhereParameter where = new WhereParameter(_AdministrationTasks.ColumnNames.Settings, Parameters.Settings);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public WhereParameter AddedBy
				{
					get
					{
						WhereParameter where = new WhereParameter(_AdministrationTasks.ColumnNames.AddedBy, Parameters.AddedBy);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public WhereParameter AddedDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_AdministrationTasks.ColumnNames.AddedDate, Parameters.AddedDate);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public WhereParameter ChangedBy
				{
					get
					{
						WhereParameter where = new WhereParameter(_AdministrationTasks.ColumnNames.ChangedBy, Parameters.ChangedBy);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public WhereParameter ChangedDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_AdministrationTasks.ColumnNames.ChangedDate, Parameters.ChangedDate);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion		
		
			#region WhereParameter's
			
			/// <summary>
			/// The first read takes a parameter from TearOff, which registers it on the Query;
			/// later reads return the same object. Repeated use of Where.Id therefore edits one
			/// condition instead of adding more.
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

			public WhereParameter TaskName
			{
				get
				{
					if(_TaskName_W == null)
					{
						_TaskName_W = TearOff.TaskName;
					}
					
					return _TaskName_W;
				}
			}

			public WhereParameter ComputerName
			{
				get
				{
					if(_ComputerName_W == null)
					{
						_ComputerName_W = TearOff.ComputerName;
					}
					
					return _ComputerName_W;
				}
			}

			public WhereParameter Settings
			{
				get
				{
					if(_Settings_W == null)
					{
						_Settings_W = TearOff.Settings;
					}
					
					return _Settings_W;
				}
			}

			public WhereParameter AddedBy
			{
				get
				{
					if(_AddedBy_W == null)
					{
						_AddedBy_W = TearOff.AddedBy;
					}
					
					return _AddedBy_W;
				}
			}

			public WhereParameter AddedDate
			{
				get
				{
					if(_AddedDate_W == null)
					{
						_AddedDate_W = TearOff.AddedDate;
					}
					
					return _AddedDate_W;
				}
			}

			public WhereParameter ChangedBy
			{
				get
				{
					if(_ChangedBy_W == null)
					{
						_ChangedBy_W = TearOff.ChangedBy;
					}
					
					return _ChangedBy_W;
				}
			}

			public WhereParameter ChangedDate
			{
				get
				{
					if(_ChangedDate_W == null)
					{
						_ChangedDate_W = TearOff.ChangedDate;
					}
					
					return _ChangedDate_W;
				}
			}


			
			/// <summary>
			/// Null until first read. WhereClauseReset sets them back to null so the next read
			/// registers a new parameter.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _TaskName_W = null;
			private WhereParameter _ComputerName_W = null;
			private WhereParameter _Settings_W = null;
			private WhereParameter _AddedBy_W = null;
			private WhereParameter _AddedDate_W = null;
			private WhereParameter _ChangedBy_W = null;
			private WhereParameter _ChangedDate_W = null;
			

			/// <summary>
			/// Both steps are needed. Clearing only the caches would leave old conditions on the
			/// Query, and flushing only the Query would let cached members return parameters that
			/// are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_TaskName_W = null;
				_ComputerName_W = null;
				_Settings_W = null;
				_AddedBy_W = null;
				_AddedDate_W = null;
				_ChangedBy_W = null;
				_ChangedDate_W = null;
				_entity.Query.FlushWhereParameters();
			}
			#endregion
				
			private TearOffWhereParameter _tearOff;	
			private BusinessEntity _entity;
		}
		#endregion

		#region IBusinessEntity Members
		
		/// <summary>
		/// Lets generic code translate names without knowing this type; both calls inherit the
		/// case-insensitive, null-on-unknown lookups.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _AdministrationTasks.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _AdministrationTasks.PropertyNames.ToColumnName(propertyName);
		}

		#endregion
	
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The schema prefix is placed inside the brackets directly before the procedure name.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AdministrationTasksInsert]";
			CreateParameters(cmd);
			// Parameters.Id is read here only for its name "@Id"; the parameter it builds is not
			// added anywhere. The indexer returns the instance CreateParameters already put on
			// this command.
			SqlParameter param = cmd.Parameters[Parameters.Id.ParameterName];
			param.Direction = ParameterDirection.Output;

			return cmd;
		}	
	
		/// <summary>
		/// Same eight parameters as insert, all left as inputs and read from the current row
		/// version.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AdministrationTasksUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AdministrationTasksDelete]";
			SqlParameter param;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		} 
		
		/// <summary>
		/// Adds all eight parameters in declaration order, each bound to its column and to
		/// DataRowVersion.Current. It returns the same command it was given, and the callers above
		/// do not use the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter param;
			
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.TaskName);
			param.SourceColumn = ColumnNames.TaskName;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ComputerName);
			param.SourceColumn = ColumnNames.ComputerName;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Settings);
			param.SourceColumn = ColumnNames.Settings;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.AddedBy);
			param.SourceColumn = ColumnNames.AddedBy;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.AddedDate);
			param.SourceColumn = ColumnNames.AddedDate;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ChangedBy);
			param.SourceColumn = ColumnNames.ChangedBy;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ChangedDate);
			param.SourceColumn = ColumnNames.ChangedDate;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		#region Custom Function

		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Dropping _whereClause before base.FlushData means conditions built on the old
		/// WhereClause are not reused after the data is flushed.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Returns whatever LoadFromSql reports for the call to the load-all procedure.
		/// </summary>
		public bool LoadAll()
		{
			// Null rather than an empty dictionary: the procedure takes no arguments.
			ListDictionary parameters = null;

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AdministrationTasksLoadAll]", parameters);
		}
		/// <summary>
		/// Virtual so subclasses can change how a single row is fetched by its integer key.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 Id)
		{
			ListDictionary parameters = new ListDictionary();
			// The dictionary key is a SqlParameter named "@Id" and the value is the key to look
			// up. For example, LoadByPrimaryKey(5) sends @Id = 5.
			parameters.Add(_AdministrationTasks.Parameters.Id, Id);
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AdministrationTasksLoadByPrimaryKey]", parameters);
		}
		#endregion

	}
}
