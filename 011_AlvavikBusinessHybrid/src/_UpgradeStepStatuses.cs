/*
 * Maps rows of the UpgradeStepStatuses table onto a dOOdads SqlClientEntity for SQL Server. Each
 * column gets a typed property and an s_ string property, and both read and write the current row
 * held by the base class. Loading runs the LoadAll or LoadByPrimaryKey stored procedures. Saving
 * goes through the insert, update and delete commands built here, whose parameters take their
 * values from the row's columns by SourceColumn. The nested Parameters class is the single source
 * of parameter names, types and sizes for loads, saves and where conditions; filters are built
 * through Where, a lazily created WhereClause that adds WhereParameter objects to the entity's
 * Query.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Data.SqlClient;
using MyGeneration.dOOdads;


namespace Alvavik.BusinessHybrid
{	
	/// <summary>
	/// Abstract, so it is used through a subclass; the mapping-lookup interface is met by two
	/// methods that hand off to the nested ColumnNames and PropertyNames tables.
	/// </summary>
	public abstract class _UpgradeStepStatuses : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{		
		/// <summary>
		/// Created on the first read of Where and dropped by FlushData; holds this entity's cached
		/// where parameters.
		/// </summary>
		private WhereClause _whereClause;
		
		/// <summary>
		/// Sets both the name the entity queries and the name it maps under to the same table name.
		/// </summary>
		public _UpgradeStepStatuses()
		{
		    this.QuerySource = "UpgradeStepStatuses";
		    this.MappingName = "UpgradeStepStatuses";
		}
		
		/// <summary>
		/// Adds nothing to the base AddNew, so a subclass can override it and still call this one.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Drops the cached WhereClause along with the data, so the next read of Where builds a new
		/// clause with empty parameter caches instead of returning parameters created before the
		/// flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Runs the load-all procedure with no parameters; the base class's SchemaStoredProcedure
		/// prefix goes inside the brackets, ahead of the procedure name.
		/// </summary>
		public bool LoadAll()
		{				
	 		ListDictionary parameters = null;
		    		
            return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_UpgradeStepStatusesLoadAll]", parameters);                				
		}

		 
		public virtual bool LoadByPrimaryKey(System.Int32 Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_UpgradeStepStatuses.Parameters.Id, Id);
	
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_UpgradeStepStatusesLoadByPrimaryKey]", parameters);
		}	
		#region Properties	
		
		/// <summary>
		/// Typed access to the Id column of the current row; s_Id below reads and writes the same
		/// column as text.
		/// </summary>
		public virtual System.Int32 Id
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
		
		public virtual System.Int32 ParentUpgradeStepStatusId
		{
			get
			{
				return base.Getint("ParentUpgradeStepStatusId");
			}
			set
			{
				base.Setint("ParentUpgradeStepStatusId", value);
			}
		}
		
		public virtual System.Int32 UpgradeRunId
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
		
		public virtual System.Int32 UpgradeStepId
		{
			get
			{
				return base.Getint("UpgradeStepId");
			}
			set
			{
				base.Setint("UpgradeStepId", value);
			}
		}
		
		public virtual System.Int32 Order
		{
			get
			{
				return base.Getint("Order");
			}
			set
			{
				base.Setint("Order", value);
			}
		}
		
		/// <summary>
		/// Saved and filtered as NVarChar(50); see Parameters.Status for what happens to longer
		/// values.
		/// </summary>
		public virtual System.String Status
		{
			get
			{
				return base.Getstring("Status");
			}
			set
			{
				base.Setstring("Status", value);
			}
		}
		
		public virtual System.DateTime StartTime
		{
			get
			{
				return base.GetDateTime("StartTime");
			}
			set
			{
				base.SetDateTime("StartTime", value);
			}
		}
		
		public virtual System.DateTime FinishTime
		{
			get
			{
				return base.GetDateTime("FinishTime");
			}
			set
			{
				base.SetDateTime("FinishTime", value);
			}
		}
		
		/// <summary>
		/// Sent as NVarChar(100) when saving or filtering.
		/// </summary>
		public virtual System.String Name
		{
			get
			{
				return base.Getstring("Name");
			}
			set
			{
				base.Setstring("Name", value);
			}
		}
		
		/// <summary>
		/// Sent as ntext, unlike the other string columns, which are NVarChar.
		/// </summary>
		public virtual System.String Description
		{
			get
			{
				return base.Getstring("Description");
			}
			set
			{
				base.Setstring("Description", value);
			}
		}
		
		public virtual System.String ExecutionAction
		{
			get
			{
				return base.Getstring("ExecutionAction");
			}
			set
			{
				base.Setstring("ExecutionAction", value);
			}
		}
		
		public virtual System.String ActionOnFailure
		{
			get
			{
				return base.Getstring("ActionOnFailure");
			}
			set
			{
				base.Setstring("ActionOnFailure", value);
			}
		}
		
		/// <summary>
		/// ActionParameter1 and ActionParameter2 are both sent as NVarChar(200).
		/// </summary>
		public virtual System.String ActionParameter1
		{
			get
			{
				return base.Getstring("ActionParameter1");
			}
			set
			{
				base.Setstring("ActionParameter1", value);
			}
		}
		
		public virtual System.String ActionParameter2
		{
			get
			{
				return base.Getstring("ActionParameter2");
			}
			set
			{
				base.Setstring("ActionParameter2", value);
			}
		}
		
		/// <summary>
		/// String view of Id. A null column reads as the empty string, and writing the empty string
		/// sets the column to null, so a blank text field round-trips to a database null.
		/// </summary>
		public virtual System.String s_Id
		{
			get
			{
				if(!base.IsColumnNull("Id"))
				{
					return base.GetintAsString("Id");
				}
				return System.String.Empty;
			}
			
			set
			{
				// Only an exact empty string nulls the column; null or whitespace text is passed
				// on to the converter.
				if(System.String.Empty == value)
				{
					SetColumnNull("Id");
				}
				else
				{
					// The value SetintAsString returns for the text is stored through the virtual
					// Id setter, so a subclass override of Id also runs for values set as text.
					Id = SetintAsString("Id", value);
				}
			}
		}
		
		public virtual System.String s_ParentUpgradeStepStatusId
		{
			get
			{
				if(!base.IsColumnNull("ParentUpgradeStepStatusId"))
				{
					return base.GetintAsString("ParentUpgradeStepStatusId");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("ParentUpgradeStepStatusId");
				}
				else
				{
					ParentUpgradeStepStatusId = SetintAsString("ParentUpgradeStepStatusId", value);
				}
			}
		}
		
		public virtual System.String s_UpgradeRunId
		{
			get
			{
				if(!base.IsColumnNull("UpgradeRunId"))
				{
					return base.GetintAsString("UpgradeRunId");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("UpgradeRunId");
				}
				else
				{
					UpgradeRunId = SetintAsString("UpgradeRunId", value);
				}
			}
		}
		
		public virtual System.String s_UpgradeStepId
		{
			get
			{
				if(!base.IsColumnNull("UpgradeStepId"))
				{
					return base.GetintAsString("UpgradeStepId");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("UpgradeStepId");
				}
				else
				{
					UpgradeStepId = SetintAsString("UpgradeStepId", value);
				}
			}
		}
		
		public virtual System.String s_Order
		{
			get
			{
				if(!base.IsColumnNull("Order"))
				{
					return base.GetintAsString("Order");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("Order");
				}
				else
				{
					Order = SetintAsString("Order", value);
				}
			}
		}
		
		/// <summary>
		/// Because an empty value nulls the column, s_Status cannot store an empty string; it
		/// becomes a database null.
		/// </summary>
		public virtual System.String s_Status
		{
			get
			{
				if(!base.IsColumnNull("Status"))
				{
					return base.GetstringAsString("Status");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("Status");
				}
				else
				{
					Status = SetstringAsString("Status", value);
				}
			}
		}
		
		/// <summary>
		/// Text is converted by SetDateTimeAsString and read back by GetDateTimeAsString, so the
		/// date format is whatever those base methods use.
		/// </summary>
		public virtual System.String s_StartTime
		{
			get
			{
				if(!base.IsColumnNull("StartTime"))
				{
					return base.GetDateTimeAsString("StartTime");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("StartTime");
				}
				else
				{
					StartTime = SetDateTimeAsString("StartTime", value);
				}
			}
		}
		
		public virtual System.String s_FinishTime
		{
			get
			{
				if(!base.IsColumnNull("FinishTime"))
				{
					return base.GetDateTimeAsString("FinishTime");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("FinishTime");
				}
				else
				{
					FinishTime = SetDateTimeAsString("FinishTime", value);
				}
			}
		}
		
		public virtual System.String s_Name
		{
			get
			{
				if(!base.IsColumnNull("Name"))
				{
					return base.GetstringAsString("Name");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("Name");
				}
				else
				{
					Name = SetstringAsString("Name", value);
				}
			}
		}
		
		public virtual System.String s_Description
		{
			get
			{
				if(!base.IsColumnNull("Description"))
				{
					return base.GetstringAsString("Description");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("Description");
				}
				else
				{
					Description = SetstringAsString("Description", value);
				}
			}
		}
		
		public virtual System.String s_ExecutionAction
		{
			get
			{
				if(!base.IsColumnNull("ExecutionAction"))
				{
					return base.GetstringAsString("ExecutionAction");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("ExecutionAction");
				}
				else
				{
					ExecutionAction = SetstringAsString("ExecutionAction", value);
				}
			}
		}
		
		public virtual System.String s_ActionOnFailure
		{
			get
			{
				if(!base.IsColumnNull("ActionOnFailure"))
				{
					return base.GetstringAsString("ActionOnFailure");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("ActionOnFailure");
				}
				else
				{
					ActionOnFailure = SetstringAsString("ActionOnFailure", value);
				}
			}
		}
		
		public virtual System.String s_ActionParameter1
		{
			get
			{
				if(!base.IsColumnNull("ActionParameter1"))
				{
					return base.GetstringAsString("ActionParameter1");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("ActionParameter1");
				}
				else
				{
					ActionParameter1 = SetstringAsString("ActionParameter1", value);
				}
			}
		}
		
		public virtual System.String s_ActionParameter2
		{
			get
			{
				if(!base.IsColumnNull("ActionParameter2"))
				{
					return base.GetstringAsString("ActionParameter2");
				}
				return System.String.Empty;
			}
			
			set
			{
				if(System.String.Empty == value)
				{
					SetColumnNull("ActionParameter2");
				}
				else
				{
					ActionParameter2 = SetstringAsString("ActionParameter2", value);
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Built on the first read and then reused, so every condition set through Where goes to
		/// the same clause and the same entity Query until FlushData discards it.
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
		/// Case-insensitive. A name not in the table gives null; for example "upgraderunid" gives
		/// "UpgradeRunId" and "Foo" gives null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
		    return ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
		    return PropertyNames.ToColumnName(propertyName);
		}


		#region SqlClientEntity Methods
		
		protected override IDbCommand GetInsertCommand()
		{
   			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_UpgradeStepStatusesInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			// Looks the parameter up by the name that Parameters.Id reports, "@Id", which
			// CreateParameters has just added to this command.
			p = cmd.Parameters[_UpgradeStepStatuses.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}

		
		/// <summary>
		/// Sends every column as an input parameter, Id included, each filled from the row's
		/// current values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
    			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_UpgradeStepStatusesUpdate]";
			CreateParameters(cmd);
			return cmd as IDbCommand;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
   			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_UpgradeStepStatusesDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, each reading its value from the same-named column of the
		/// row being saved (current version). The parameter names must match the procedure's
		/// parameter names. The returned command is the one passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.ParentUpgradeStepStatusId);
			p.SourceColumn = "ParentUpgradeStepStatusId";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.UpgradeRunId);
			p.SourceColumn = "UpgradeRunId";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.UpgradeStepId);
			p.SourceColumn = "UpgradeStepId";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.Order);
			p.SourceColumn = "Order";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.Status);
			p.SourceColumn = "Status";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.StartTime);
			p.SourceColumn = "StartTime";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.FinishTime);
			p.SourceColumn = "FinishTime";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.Name);
			p.SourceColumn = "Name";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.Description);
			p.SourceColumn = "Description";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.ExecutionAction);
			p.SourceColumn = "ExecutionAction";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.ActionOnFailure);
			p.SourceColumn = "ActionOnFailure";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.ActionParameter1);
			p.SourceColumn = "ActionParameter1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UpgradeStepStatuses.Parameters.ActionParameter2);
			p.SourceColumn = "ActionParameter2";
			p.SourceVersion = DataRowVersion.Current;


			return cmd;
		}
		
		#endregion
		

		#region Parameters
		
		/// <summary>
		/// Each getter returns a new SqlParameter on every call, because an SqlParameter can belong
		/// to only one parameter collection; this lets loads, saves and where conditions each own
		/// their copy. Fixed-size types use size 0.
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
			
			public static SqlParameter ParentUpgradeStepStatusId
			{
				get 
				{ 
					return new SqlParameter("@ParentUpgradeStepStatusId", SqlDbType.Int, 0); 
				}
			}
			
			public static SqlParameter UpgradeRunId
			{
				get 
				{ 
					return new SqlParameter("@UpgradeRunId", SqlDbType.Int, 0); 
				}
			}
			
			public static SqlParameter UpgradeStepId
			{
				get 
				{ 
					return new SqlParameter("@UpgradeStepId", SqlDbType.Int, 0); 
				}
			}
			
			public static SqlParameter Order
			{
				get 
				{ 
					return new SqlParameter("@Order", SqlDbType.Int, 0); 
				}
			}
			
			public static SqlParameter Status
			{
				get 
				{ 
					// For NVarChar parameters the size caps what is sent: a longer string is cut
					// to the declared length, here 50 characters.
					return new SqlParameter("@Status", SqlDbType.NVarChar, 50); 
				}
			}
			
			public static SqlParameter StartTime
			{
				get 
				{ 
					return new SqlParameter("@StartTime", SqlDbType.DateTime, 0); 
				}
			}
			
			public static SqlParameter FinishTime
			{
				get 
				{ 
					return new SqlParameter("@FinishTime", SqlDbType.DateTime, 0); 
				}
			}
			
			public static SqlParameter Name
			{
				get 
				{ 
					return new SqlParameter("@Name", SqlDbType.NVarChar, 100); 
				}
			}
			
			public static SqlParameter Description
			{
				get 
				{ 
					// 1073741823 is the largest ntext length, 2^30 − 1 characters.
					return new SqlParameter("@Description", SqlDbType.NText, 1073741823); 
				}
			}
			
			public static SqlParameter ExecutionAction
			{
				get 
				{ 
					return new SqlParameter("@ExecutionAction", SqlDbType.NVarChar, 50); 
				}
			}
			
			public static SqlParameter ActionOnFailure
			{
				get 
				{ 
					return new SqlParameter("@ActionOnFailure", SqlDbType.NVarChar, 50); 
				}
			}
			
			public static SqlParameter ActionParameter1
			{
				get 
				{ 
					return new SqlParameter("@ActionParameter1", SqlDbType.NVarChar, 200); 
				}
			}
			
			public static SqlParameter ActionParameter2
			{
				get 
				{ 
					return new SqlParameter("@ActionParameter2", SqlDbType.NVarChar, 200); 
				}
			}			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Column names as constants, plus a reverse lookup. Every column name here equals its
		/// property name, so the lookup mainly normalizes case, e.g. "ORDER" gives "Order".
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string ParentUpgradeStepStatusId = "ParentUpgradeStepStatusId";
            public const string UpgradeRunId = "UpgradeRunId";
            public const string UpgradeStepId = "UpgradeStepId";
            public const string Order = "Order";
            public const string Status = "Status";
            public const string StartTime = "StartTime";
            public const string FinishTime = "FinishTime";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string ExecutionAction = "ExecutionAction";
            public const string ActionOnFailure = "ActionOnFailure";
            public const string ActionParameter1 = "ActionParameter1";
            public const string ActionParameter2 = "ActionParameter2";

			/// <summary>
			/// The table is built on the first call and kept for the life of the process. Keys are
			/// lowercased names, so the lookup ignores case. A null argument throws on ToLower, and
			/// an unknown name returns null from the Hashtable.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[ParentUpgradeStepStatusId.ToLower()] = ParentUpgradeStepStatusId;
					ht[UpgradeRunId.ToLower()] = UpgradeRunId;
					ht[UpgradeStepId.ToLower()] = UpgradeStepId;
					ht[Order.ToLower()] = Order;
					ht[Status.ToLower()] = Status;
					ht[StartTime.ToLower()] = StartTime;
					ht[FinishTime.ToLower()] = FinishTime;
					ht[Name.ToLower()] = Name;
					ht[Description.ToLower()] = Description;
					ht[ExecutionAction.ToLower()] = ExecutionAction;
					ht[ActionOnFailure.ToLower()] = ActionOnFailure;
					ht[ActionParameter1.ToLower()] = ActionParameter1;
					ht[ActionParameter2.ToLower()] = ActionParameter2;
				}
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so one table is shared by every entity of this class and built only once.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Mirror of ColumnNames in the other direction: the same lazy, case-insensitive table,
		/// here mapping property names to column names.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string ParentUpgradeStepStatusId = "ParentUpgradeStepStatusId";
            public const string UpgradeRunId = "UpgradeRunId";
            public const string UpgradeStepId = "UpgradeStepId";
            public const string Order = "Order";
            public const string Status = "Status";
            public const string StartTime = "StartTime";
            public const string FinishTime = "FinishTime";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string ExecutionAction = "ExecutionAction";
            public const string ActionOnFailure = "ActionOnFailure";
            public const string ActionParameter1 = "ActionParameter1";
            public const string ActionParameter2 = "ActionParameter2";

			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[ParentUpgradeStepStatusId.ToLower()] = ParentUpgradeStepStatusId;
					ht[UpgradeRunId.ToLower()] = UpgradeRunId;
					ht[UpgradeStepId.ToLower()] = UpgradeStepId;
					ht[Order.ToLower()] = Order;
					ht[Status.ToLower()] = Status;
					ht[StartTime.ToLower()] = StartTime;
					ht[FinishTime.ToLower()] = FinishTime;
					ht[Name.ToLower()] = Name;
					ht[Description.ToLower()] = Description;
					ht[ExecutionAction.ToLower()] = ExecutionAction;
					ht[ActionOnFailure.ToLower()] = ActionOnFailure;
					ht[ActionParameter1.ToLower()] = ActionParameter1;
					ht[ActionParameter2.ToLower()] = ActionParameter2;
				}
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// A separate static table from the one in ColumnNames, built on the first ToColumnName
			/// call.
			/// </summary>
			static private Hashtable ht = null;
			 
		}
		#endregion		

		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, which differ from the typed names only by the s_
		/// prefix; no lookup table is kept for them.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Id = "s_Id";
            public const string ParentUpgradeStepStatusId = "s_ParentUpgradeStepStatusId";
            public const string UpgradeRunId = "s_UpgradeRunId";
            public const string UpgradeStepId = "s_UpgradeStepId";
            public const string Order = "s_Order";
            public const string Status = "s_Status";
            public const string StartTime = "s_StartTime";
            public const string FinishTime = "s_FinishTime";
            public const string Name = "s_Name";
            public const string Description = "s_Description";
            public const string ExecutionAction = "s_ExecutionAction";
            public const string ActionOnFailure = "s_ActionOnFailure";
            public const string ActionParameter1 = "s_ActionParameter1";
            public const string ActionParameter2 = "s_ActionParameter2";
		}
		#endregion	


		#region WhereClause

		
		/// <summary>
		/// Keeps one cached WhereParameter per column for an entity and adds each one to that
		/// entity's Query on first use.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept only to reach its Query, which TearOff and WhereClauseReset both
			/// write to.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause. It holds no per-column state, so WhereClauseReset leaves it
			/// in place.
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
			/// Unlike the clause's own properties, every read here builds a new WhereParameter and
			/// adds it to the Query. Reading Where.TearOff.StartTime twice therefore gives two
			/// separate conditions on StartTime, such as a lower and an upper bound.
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
						WhereParameter where = new WhereParameter("Id", _UpgradeStepStatuses.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ParentUpgradeStepStatusId
				{
					get
					{
						WhereParameter where = new WhereParameter("ParentUpgradeStepStatusId", _UpgradeStepStatuses.Parameters.ParentUpgradeStepStatusId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter UpgradeRunId
				{
					get
					{
						WhereParameter where = new WhereParameter("UpgradeRunId", _UpgradeStepStatuses.Parameters.UpgradeRunId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter UpgradeStepId
				{
					get
					{
						WhereParameter where = new WhereParameter("UpgradeStepId", _UpgradeStepStatuses.Parameters.UpgradeStepId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Order
				{
					get
					{
						WhereParameter where = new WhereParameter("Order", _UpgradeStepStatuses.Parameters.Order);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Status
				{
					get
					{
						WhereParameter where = new WhereParameter("Status", _UpgradeStepStatuses.Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter StartTime
				{
					get
					{
						WhereParameter where = new WhereParameter("StartTime", _UpgradeStepStatuses.Parameters.StartTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FinishTime
				{
					get
					{
						WhereParameter where = new WhereParameter("FinishTime", _UpgradeStepStatuses.Parameters.FinishTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter("Name", _UpgradeStepStatuses.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter("Description", _UpgradeStepStatuses.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ExecutionAction
				{
					get
					{
						WhereParameter where = new WhereParameter("ExecutionAction", _UpgradeStepStatuses.Parameters.ExecutionAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ActionOnFailure
				{
					get
					{
						WhereParameter where = new WhereParameter("ActionOnFailure", _UpgradeStepStatuses.Parameters.ActionOnFailure);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ActionParameter1
				{
					get
					{
						WhereParameter where = new WhereParameter("ActionParameter1", _UpgradeStepStatuses.Parameters.ActionParameter1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ActionParameter2
				{
					get
					{
						WhereParameter where = new WhereParameter("ActionParameter2", _UpgradeStepStatuses.Parameters.ActionParameter2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// The clause whose entity Query receives each new parameter.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// After the first read, returns the same parameter every time, so Where.Id adds a
			/// single condition however often it is read. The first read goes through TearOff.Id,
			/// which registers it.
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
			
			public WhereParameter ParentUpgradeStepStatusId
			{
				get 
				{
					if(_ParentUpgradeStepStatusId_W == null)
					{
						_ParentUpgradeStepStatusId_W = TearOff.ParentUpgradeStepStatusId;
					}
					return _ParentUpgradeStepStatusId_W;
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
			
			public WhereParameter UpgradeStepId
			{
				get 
				{
					if(_UpgradeStepId_W == null)
					{
						_UpgradeStepId_W = TearOff.UpgradeStepId;
					}
					return _UpgradeStepId_W;
				}
			}
			
			public WhereParameter Order
			{
				get 
				{
					if(_Order_W == null)
					{
						_Order_W = TearOff.Order;
					}
					return _Order_W;
				}
			}
			
			public WhereParameter Status
			{
				get 
				{
					if(_Status_W == null)
					{
						_Status_W = TearOff.Status;
					}
					return _Status_W;
				}
			}
			
			public WhereParameter StartTime
			{
				get 
				{
					if(_StartTime_W == null)
					{
						_StartTime_W = TearOff.StartTime;
					}
					return _StartTime_W;
				}
			}
			
			public WhereParameter FinishTime
			{
				get 
				{
					if(_FinishTime_W == null)
					{
						_FinishTime_W = TearOff.FinishTime;
					}
					return _FinishTime_W;
				}
			}
			
			public WhereParameter Name
			{
				get 
				{
					if(_Name_W == null)
					{
						_Name_W = TearOff.Name;
					}
					return _Name_W;
				}
			}
			
			public WhereParameter Description
			{
				get 
				{
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					return _Description_W;
				}
			}
			
			public WhereParameter ExecutionAction
			{
				get 
				{
					if(_ExecutionAction_W == null)
					{
						_ExecutionAction_W = TearOff.ExecutionAction;
					}
					return _ExecutionAction_W;
				}
			}
			
			public WhereParameter ActionOnFailure
			{
				get 
				{
					if(_ActionOnFailure_W == null)
					{
						_ActionOnFailure_W = TearOff.ActionOnFailure;
					}
					return _ActionOnFailure_W;
				}
			}
			
			public WhereParameter ActionParameter1
			{
				get 
				{
					if(_ActionParameter1_W == null)
					{
						_ActionParameter1_W = TearOff.ActionParameter1;
					}
					return _ActionParameter1_W;
				}
			}
			
			public WhereParameter ActionParameter2
			{
				get 
				{
					if(_ActionParameter2_W == null)
					{
						_ActionParameter2_W = TearOff.ActionParameter2;
					}
					return _ActionParameter2_W;
				}
			}
			
			/// <summary>
			/// Clears every cached parameter and flushes the Query's where parameters, so the next
			/// read of any Where property creates and registers a new one. Clearing only the caches
			/// would leave the old conditions in the Query, and flushing only the Query would leave
			/// cached parameters that are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_Id_W = null;
				_ParentUpgradeStepStatusId_W = null;
				_UpgradeRunId_W = null;
				_UpgradeStepId_W = null;
				_Order_W = null;
				_Status_W = null;
				_StartTime_W = null;
				_FinishTime_W = null;
				_Name_W = null;
				_Description_W = null;
				_ExecutionAction_W = null;
				_ActionOnFailure_W = null;
				_ActionParameter1_W = null;
				_ActionParameter2_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cache per column: null until the matching Where property is first read, and null
			/// again after WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _ParentUpgradeStepStatusId_W = null;
			private WhereParameter _UpgradeRunId_W = null;
			private WhereParameter _UpgradeStepId_W = null;
			private WhereParameter _Order_W = null;
			private WhereParameter _Status_W = null;
			private WhereParameter _StartTime_W = null;
			private WhereParameter _FinishTime_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _ExecutionAction_W = null;
			private WhereParameter _ActionOnFailure_W = null;
			private WhereParameter _ActionParameter1_W = null;
			private WhereParameter _ActionParameter2_W = null;
 
			/// <summary>
			/// Typed as BusinessEntity, so the clause uses only the Query that the base type
			/// exposes.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created on the first read of TearOff.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		#endregion	
	}
}
