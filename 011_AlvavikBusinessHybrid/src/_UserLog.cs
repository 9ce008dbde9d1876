/*
 * Maps the UserLog table onto a dOOdads SQL Server entity, with loads and saves running through
 * proc_UserLog stored procedures. Each row, keyed by an integer Id, holds a user name, login,
 * logout and last-heartbeat times, notes, a computer name and a process id. Typed properties read
 * and write the current row, and each s_ property exposes the same column as text, with "" meaning
 * null. Where filters go through a lazily created WhereClause that adds parameters to the entity's
 * Query, and FlushData discards it. Parameters defines the SQL types and sizes shared by loading,
 * the insert, update and delete commands, and the filters.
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
	/// Name lookups required by IBusinessEntityMappingLookups come from ColumnNames and
	/// PropertyNames, and both are case-insensitive.
	/// </summary>
	public abstract class _UserLog : MyGeneration.dOOdads.SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _UserLog()
		{
			// Set in the constructor, so the query source and mapping name are in place before any
			// load or Where call on a UserLog entity.
			this.QuerySource = "UserLog";
			this.MappingName = "UserLog";
		
		}
		
		public override void AddNew() 
		{
			base.AddNew();
			
		}

		
		
		/// <summary>
		/// Nulling _whereClause first makes the next Where access create a new WhereClause instead
		/// of handing back WhereParameter objects cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		public bool LoadAll()
		{
			ListDictionary parameters = null;
	
			// The null list means proc_UserLogLoadAll runs without parameters, and the call
			// returns the base load's result.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UserLogLoadAll]", parameters);
		}
		public virtual bool LoadByPrimaryKey(System.Int32 Id)
		{
			// The dictionary pairs a fresh @Id SqlParameter with the key value, so
			// LoadByPrimaryKey(15) calls proc_UserLogLoadByPrimaryKey with @Id = 15.
			ListDictionary parameters = new ListDictionary();
				parameters.Add(_UserLog.Parameters.Id, Id);
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UserLogLoadByPrimaryKey]", parameters);
		}
		
		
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
		
		public virtual System.String UserName
		{
			get
			{
				return base.Getstring("UserName");
			}
			
			set
			{
				base.Setstring("UserName", value);
			}
		}
		
		/// <summary>
		/// Typed DateTime access. To test for a missing login time, use IsColumnNull("LoginTime")
		/// or s_LoginTime, which reads "" for null.
		/// </summary>
		public virtual System.DateTime LoginTime
		{
			get
			{
				return base.GetDateTime("LoginTime");
			}
			
			set
			{
				base.SetDateTime("LoginTime", value);
			}
		}
		
		public virtual System.DateTime LogoutTime
		{
			get
			{
				return base.GetDateTime("LogoutTime");
			}
			
			set
			{
				base.SetDateTime("LogoutTime", value);
			}
		}
		
		public virtual System.String Notes
		{
			get
			{
				return base.Getstring("Notes");
			}
			
			set
			{
				base.Setstring("Notes", value);
			}
		}
		
		public virtual System.String ComputerName
		{
			get
			{
				return base.Getstring("ComputerName");
			}
			
			set
			{
				base.Setstring("ComputerName", value);
			}
		}
		
		public virtual System.Int32 ProcessId
		{
			get
			{
				return base.Getint("ProcessId");
			}
			
			set
			{
				base.Setint("ProcessId", value);
			}
		}
		
		public virtual System.DateTime LastHeartbeat
		{
			get
			{
				return base.GetDateTime("LastHeartbeat");
			}
			
			set
			{
				base.SetDateTime("LastHeartbeat", value);
			}
		}
		
	
	
	
		/// <summary>
		/// "" round-trips as null: a null Id reads as "", and writing "" nulls the column instead
		/// of being parsed. Other text, such as "15", is parsed by SetintAsString and stored
		/// through Id.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull("Id") ? string.Empty : base.GetintAsString("Id");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Id");
				else
					this.Id = base.SetintAsString("Id", value);
			}
		}
		
		public virtual string s_UserName
		{
			get
			{
				return this.IsColumnNull("UserName") ? string.Empty : base.GetstringAsString("UserName");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("UserName");
				else
					this.UserName = base.SetstringAsString("UserName", value);
			}
		}
		
		/// <summary>
		/// Date text goes through GetDateTimeAsString and SetDateTimeAsString, so the formats
		/// accepted and produced are those of the base class. Assigning "" clears LoginTime to null
		/// rather than parsing it.
		/// </summary>
		public virtual string s_LoginTime
		{
			get
			{
				return this.IsColumnNull("LoginTime") ? string.Empty : base.GetDateTimeAsString("LoginTime");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LoginTime");
				else
					this.LoginTime = base.SetDateTimeAsString("LoginTime", value);
			}
		}
		
		/// <summary>
		/// Setting s_LogoutTime to "" is the way to null LogoutTime through a string-bound control;
		/// any other text is parsed and stored through LogoutTime.
		/// </summary>
		public virtual string s_LogoutTime
		{
			get
			{
				return this.IsColumnNull("LogoutTime") ? string.Empty : base.GetDateTimeAsString("LogoutTime");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LogoutTime");
				else
					this.LogoutTime = base.SetDateTimeAsString("LogoutTime", value);
			}
		}
		
		/// <summary>
		/// Although Notes is NText, an empty Notes cannot be stored through this property: ""
		/// becomes a null column, and a null column reads back as "".
		/// </summary>
		public virtual string s_Notes
		{
			get
			{
				return this.IsColumnNull("Notes") ? string.Empty : base.GetstringAsString("Notes");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Notes");
				else
					this.Notes = base.SetstringAsString("Notes", value);
			}
		}
		
		public virtual string s_ComputerName
		{
			get
			{
				return this.IsColumnNull("ComputerName") ? string.Empty : base.GetstringAsString("ComputerName");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ComputerName");
				else
					this.ComputerName = base.SetstringAsString("ComputerName", value);
			}
		}
		
		/// <summary>
		/// Text such as "4096" is parsed and stored in ProcessId, while "" nulls the column.
		/// </summary>
		public virtual string s_ProcessId
		{
			get
			{
				return this.IsColumnNull("ProcessId") ? string.Empty : base.GetintAsString("ProcessId");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ProcessId");
				else
					this.ProcessId = base.SetintAsString("ProcessId", value);
			}
		}
		
		/// <summary>
		/// The same null-as-empty rule applies to LastHeartbeat, so reading "" means the row holds
		/// no heartbeat time.
		/// </summary>
		public virtual string s_LastHeartbeat
		{
			get
			{
				return this.IsColumnNull("LastHeartbeat") ? string.Empty : base.GetDateTimeAsString("LastHeartbeat");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LastHeartbeat");
				else
					this.LastHeartbeat = base.SetDateTimeAsString("LastHeartbeat", value);
			}
		}
		

		#region Where Clause
		/// <summary>
		/// Each named property registers one parameter on the entity's Query the first time it is
		/// read and reuses it afterwards, while TearOff registers a new one on every read. For
		/// example, reading Where.LoginTime twice gives one condition, but reading
		/// TearOff.LoginTime twice gives two.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and shared, since it only holds the back-reference to this
			/// clause.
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
				
	
				public WhereParameter Id
				{
					get
					{
						// The column name and a fresh typed @Id parameter together define the
						// condition. Adding it to the entity's Query is what makes it part of the
						// next query.
						WhereParameter where = new WhereParameter("Id", _UserLog.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	
			
				public WhereParameter UserName
				{
					get
					{
						WhereParameter where = new WhereParameter("UserName", _UserLog.Parameters.UserName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	
			
				public WhereParameter LoginTime
				{
					get
					{
						// A tear-off on LoginTime alongside Where.LoginTime puts two separate
						// conditions on the same column.
						WhereParameter where = new WhereParameter("LoginTime", _UserLog.Parameters.LoginTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	
			
				public WhereParameter LogoutTime
				{
					get
					{
						WhereParameter where = new WhereParameter("LogoutTime", _UserLog.Parameters.LogoutTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	
			
				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter("Notes", _UserLog.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	
			
				public WhereParameter ComputerName
				{
					get
					{
						WhereParameter where = new WhereParameter("ComputerName", _UserLog.Parameters.ComputerName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	
			
				public WhereParameter ProcessId
				{
					get
					{
						WhereParameter where = new WhereParameter("ProcessId", _UserLog.Parameters.ProcessId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	
			
				public WhereParameter LastHeartbeat
				{
					get
					{
						WhereParameter where = new WhereParameter("LastHeartbeat", _UserLog.Parameters.LastHeartbeat);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	
			
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the tear-off result, so later reads return the same registered parameter
			/// instead of adding duplicates.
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
		
			public WhereParameter UserName
			{
				get
				{
					if(_UserName_W == null)
					{
						_UserName_W = TearOff.UserName;
					}
					return _UserName_W;
				}
			}
		
			public WhereParameter LoginTime
			{
				get
				{
					if(_LoginTime_W == null)
					{
						_LoginTime_W = TearOff.LoginTime;
					}
					return _LoginTime_W;
				}
			}
		
			public WhereParameter LogoutTime
			{
				get
				{
					if(_LogoutTime_W == null)
					{
						_LogoutTime_W = TearOff.LogoutTime;
					}
					return _LogoutTime_W;
				}
			}
		
			public WhereParameter Notes
			{
				get
				{
					if(_Notes_W == null)
					{
						_Notes_W = TearOff.Notes;
					}
					return _Notes_W;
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
		
			public WhereParameter ProcessId
			{
				get
				{
					if(_ProcessId_W == null)
					{
						_ProcessId_W = TearOff.ProcessId;
					}
					return _ProcessId_W;
				}
			}
		
			public WhereParameter LastHeartbeat
			{
				get
				{
					if(_LastHeartbeat_W == null)
					{
						_LastHeartbeat_W = TearOff.LastHeartbeat;
					}
					return _LastHeartbeat_W;
				}
			}
			
			/// <summary>
			/// Clears all eight cached parameters and then flushes the Query's where list. Both
			/// steps are needed: clearing only the cache would leave the old conditions on the
			/// query, and flushing only the query would leave cached parameters that are no longer
			/// registered.
			/// </summary>
			public void WhereClauseReset()
			{
			
				this._Id_W = null;
				this._UserName_W = null;
				this._LoginTime_W = null;
				this._LogoutTime_W = null;
				this._Notes_W = null;
				this._ComputerName_W = null;
				this._ProcessId_W = null;
				this._LastHeartbeat_W = null;
				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _Id_W = null;
			private WhereParameter _UserName_W = null;
			private WhereParameter _LoginTime_W = null;
			private WhereParameter _LogoutTime_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _ComputerName_W = null;
			private WhereParameter _ProcessId_W = null;
			private WhereParameter _LastHeartbeat_W = null;
			private TearOffWhereParameter _tearOff;
			private BusinessEntity _entity;
		}
		#endregion
		
		/// <summary>
		/// Built lazily on first access and kept until FlushData sets it back to null.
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

		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Delegates to ColumnNames.ToPropertyName, so an unknown name gives null rather than an
		/// exception.
		/// </summary>
		public string ColumnNameToPropertyName( string columnName )
		{
			return _UserLog.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName( string propertyName)
		{
			return _UserLog.PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		protected override System.Data.IDbCommand GetInsertCommand()
		{
		
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UserLogInsert]";
			this.CreateParameters(cmd);

			SqlParameter p;			
			p = cmd.Parameters[_UserLog.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}	
		
		/// <summary>
		/// Update sends all eight columns from the row's current values, with Id left as an input.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UserLogUpdate]";
			this.CreateParameters(cmd);
			return cmd as IDbCommand;
		}	
		
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UserLogDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(_UserLog.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}	
		
		/// <summary>
		/// Each parameter is added, mapped by SourceColumn to the column of the same name, and set
		/// to read the current row version. The order here matches the Parameters definitions.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{			
			
			SqlParameter p;
			p = cmd.Parameters.Add(_UserLog.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UserLog.Parameters.UserName);
			p.SourceColumn = "UserName";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UserLog.Parameters.LoginTime);
			p.SourceColumn = "LoginTime";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UserLog.Parameters.LogoutTime);
			p.SourceColumn = "LogoutTime";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UserLog.Parameters.Notes);
			p.SourceColumn = "Notes";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UserLog.Parameters.ComputerName);
			p.SourceColumn = "ComputerName";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UserLog.Parameters.ProcessId);
			p.SourceColumn = "ProcessId";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UserLog.Parameters.LastHeartbeat);
			p.SourceColumn = "LastHeartbeat";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		#region Parameters
		
		/// <summary>
		/// Every read returns a new SqlParameter, because a parameter can be attached to only one
		/// collection at a time, and these are used by several commands, load calls and where
		/// conditions.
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
			
			public static SqlParameter UserName
			{
				get
				{
					// @UserName is NVarChar with a length of 20, while @ComputerName below allows
					// 50.
					return new SqlParameter("@UserName", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter LoginTime
			{
				get
				{
					return new SqlParameter("@LoginTime", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter LogoutTime
			{
				get
				{
					return new SqlParameter("@LogoutTime", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Notes
			{
				get
				{
					// Notes is the only NText parameter here, and its size is given explicitly
					// rather than left at zero.
					return new SqlParameter("@Notes", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter ComputerName
			{
				get
				{
					return new SqlParameter("@ComputerName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter ProcessId
			{
				get
				{
					return new SqlParameter("@ProcessId", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter LastHeartbeat
			{
				get
				{
					return new SqlParameter("@LastHeartbeat", SqlDbType.DateTime, 0);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames

		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string UserName = "UserName";
            public const string LoginTime = "LoginTime";
            public const string LogoutTime = "LogoutTime";
            public const string Notes = "Notes";
            public const string ComputerName = "ComputerName";
            public const string ProcessId = "ProcessId";
            public const string LastHeartbeat = "LastHeartbeat";
	
			/// <summary>
			/// The table is built on the first call, keyed by the lowercased column name with the
			/// exact spelling as the value, so "lastheartbeat" and "LASTHEARTBEAT" both give
			/// "LastHeartbeat". A missing name returns null, and a null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = Id;
					ht[UserName.ToLower()] = UserName;
					ht[LoginTime.ToLower()] = LoginTime;
					ht[LogoutTime.ToLower()] = LogoutTime;
					ht[Notes.ToLower()] = Notes;
					ht[ComputerName.ToLower()] = ComputerName;
					ht[ProcessId.ToLower()] = ProcessId;
					ht[LastHeartbeat.ToLower()] = LastHeartbeat;
				}

				return (string)ht[columnName.ToLower()];
			}

			private static Hashtable ht = null;
		}
		#endregion	
		
		#region PropertyNames

		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string UserName = "UserName";
            public const string LoginTime = "LoginTime";
            public const string LogoutTime = "LogoutTime";
            public const string Notes = "Notes";
            public const string ComputerName = "ComputerName";
            public const string ProcessId = "ProcessId";
            public const string LastHeartbeat = "LastHeartbeat";

			/// <summary>
			/// Mirrors ToPropertyName with its own table. Since property and column spellings
			/// match, "processid" maps to "ProcessId".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
			
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = Id;
					ht[UserName.ToLower()] = UserName;
					ht[LoginTime.ToLower()] = LoginTime;
					ht[LogoutTime.ToLower()] = LogoutTime;
					ht[Notes.ToLower()] = Notes;
					ht[ComputerName.ToLower()] = ComputerName;
					ht[ProcessId.ToLower()] = ProcessId;
					ht[LastHeartbeat.ToLower()] = LastHeartbeat;
				}

				return (string)ht[propertyName.ToLower()];
			}
			
			private static Hashtable ht = null;
		 }
		#endregion		
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string properties, such as "s_LoginTime", for code that binds to them by
		/// name.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Id = "s_Id";
            public const string UserName = "s_UserName";
            public const string LoginTime = "s_LoginTime";
            public const string LogoutTime = "s_LogoutTime";
            public const string Notes = "s_Notes";
            public const string ComputerName = "s_ComputerName";
            public const string ProcessId = "s_ProcessId";
            public const string LastHeartbeat = "s_LastHeartbeat";
		}
		#endregion		
	}
}
