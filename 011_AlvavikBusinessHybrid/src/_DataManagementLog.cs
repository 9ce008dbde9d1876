/*
 * Maps rows of the DataManagementLog source onto a dOOdads SqlClientEntity. Loads run stored
 * procedures through LoadFromSql, and inserts, updates and deletes are stored-procedure
 * SqlCommands whose parameters take their values from the current version of each row's columns.
 * Each of the ten columns is exposed twice: as a typed property, and as an s_ string property that
 * turns an empty string into a database null. The nested Parameters, ColumnNames and PropertyNames
 * classes supply the SQL parameter shapes and case-insensitive name lookups. WhereClause builds
 * filters by registering WhereParameter objects on the entity's Query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so instances come from a derived class; it supplies the column mapping, commands
	/// and filter helpers for the DataManagementLog table.
	/// </summary>
	public abstract class _DataManagementLog : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{				
		/// <summary>
		/// Created on first access through Where and set back to null by FlushData, so each flush
		/// starts the next filter from a fresh clause object with empty caches.
		/// </summary>
		WhereClause _whereClause;

		/// <summary>
		/// Both QuerySource and MappingName are set to the same name, DataManagementLog.
		/// </summary>
		public _DataManagementLog()
		{
			QuerySource = "DataManagementLog";
			MappingName = "DataManagementLog";
		}		

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// The clause is dropped before the base flush runs, so a later Where access builds a new
		/// WhereClause instead of returning WhereParameter objects cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}

		// LoadAll
		public bool LoadAll()
		{
			// A null list means no parameters are sent with the load-all procedure.
			ListDictionary parameters = null;

			// The procedure name is built as "[" + SchemaStoredProcedure + name + "]", so any
			// schema prefix ends up inside the brackets. The bool result comes straight from
			// LoadFromSql.
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_DataManagementLogLoadAll]", parameters);
		}
		
		// LoadByPrimaryKey
		public virtual bool LoadByPrimaryKey(System.Guid Id)
		{
			// Only one parameter is sent, @Id as a UniqueIdentifier, built fresh from
			// Parameters.Id.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_DataManagementLog.Parameters.Id, Id);

			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_DataManagementLogLoadByPrimaryKey]", parameters);
		}
		
		#region Properties
	
		/// <summary>
		/// Each typed property reads and writes its column through the base class's typed
		/// accessors, keyed by the constant in ColumnNames, so the column name exists in only one
		/// place.
		/// </summary>
		public virtual System.Guid Id
		{
			get { return base.GetGuid(ColumnNames.Id); }
			set { base.SetGuid(ColumnNames.Id, value); }
		}
		
		public virtual System.String Action
		{
			get { return base.Getstring(ColumnNames.Action); }
			set { base.Setstring(ColumnNames.Action, value); }
		}
		
		public virtual System.DateTime ActionDate
		{
			get { return base.GetDateTime(ColumnNames.ActionDate); }
			set { base.SetDateTime(ColumnNames.ActionDate, value); }
		}
		
		public virtual System.String ZipFilePath
		{
			get { return base.Getstring(ColumnNames.ZipFilePath); }
			set { base.Setstring(ColumnNames.ZipFilePath, value); }
		}
		
		public virtual System.String BackupOption
		{
			get { return base.Getstring(ColumnNames.BackupOption); }
			set { base.Setstring(ColumnNames.BackupOption, value); }
		}
		
		public virtual System.String UserName
		{
			get { return base.Getstring(ColumnNames.UserName); }
			set { base.Setstring(ColumnNames.UserName, value); }
		}
		
		public virtual System.String ComputerName
		{
			get { return base.Getstring(ColumnNames.ComputerName); }
			set { base.Setstring(ColumnNames.ComputerName, value); }
		}
		
		public virtual System.String SystemCode
		{
			get { return base.Getstring(ColumnNames.SystemCode); }
			set { base.Setstring(ColumnNames.SystemCode, value); }
		}
		
		public virtual System.Guid SynchronizingLogId
		{
			get { return base.GetGuid(ColumnNames.SynchronizingLogId); }
			set { base.SetGuid(ColumnNames.SynchronizingLogId, value); }
		}
		
		public virtual System.String AffectedDirectories
		{
			get { return base.Getstring(ColumnNames.AffectedDirectories); }
			set { base.Setstring(ColumnNames.AffectedDirectories, value); }
		}

		#region String Properties

		/// <summary>
		/// Each s_ getter returns string.Empty for a null column and otherwise the base class's
		/// string form of the value. The setter maps exactly string.Empty to a database null.
		/// </summary>
		public virtual System.String s_Id
		{
			get { return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetGuidAsString(ColumnNames.Id); }
			// Only string.Empty takes the null branch; a null argument fails that comparison and
			// goes to the converter. The converted result is stored through the typed property, so
			// one path writes the column.
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.Id); else this.Id = base.SetGuidAsString(ColumnNames.Id, value); }
		}
		
		public virtual System.String s_Action
		{
			get { return this.IsColumnNull(ColumnNames.Action) ? string.Empty : base.GetstringAsString(ColumnNames.Action); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.Action); else this.Action = base.SetstringAsString(ColumnNames.Action, value); }
		}
		
		public virtual System.String s_ActionDate
		{
			get { return this.IsColumnNull(ColumnNames.ActionDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.ActionDate); }
			// The date text is converted by the base class's SetDateTimeAsString before it is
			// stored through ActionDate, so the accepted formats depend on that converter.
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.ActionDate); else this.ActionDate = base.SetDateTimeAsString(ColumnNames.ActionDate, value); }
		}
		
		public virtual System.String s_ZipFilePath
		{
			get { return this.IsColumnNull(ColumnNames.ZipFilePath) ? string.Empty : base.GetstringAsString(ColumnNames.ZipFilePath); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.ZipFilePath); else this.ZipFilePath = base.SetstringAsString(ColumnNames.ZipFilePath, value); }
		}
		
		public virtual System.String s_BackupOption
		{
			get { return this.IsColumnNull(ColumnNames.BackupOption) ? string.Empty : base.GetstringAsString(ColumnNames.BackupOption); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.BackupOption); else this.BackupOption = base.SetstringAsString(ColumnNames.BackupOption, value); }
		}
		
		public virtual System.String s_UserName
		{
			get { return this.IsColumnNull(ColumnNames.UserName) ? string.Empty : base.GetstringAsString(ColumnNames.UserName); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.UserName); else this.UserName = base.SetstringAsString(ColumnNames.UserName, value); }
		}
		
		public virtual System.String s_ComputerName
		{
			get { return this.IsColumnNull(ColumnNames.ComputerName) ? string.Empty : base.GetstringAsString(ColumnNames.ComputerName); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.ComputerName); else this.ComputerName = base.SetstringAsString(ColumnNames.ComputerName, value); }
		}
		
		public virtual System.String s_SystemCode
		{
			get { return this.IsColumnNull(ColumnNames.SystemCode) ? string.Empty : base.GetstringAsString(ColumnNames.SystemCode); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.SystemCode); else this.SystemCode = base.SetstringAsString(ColumnNames.SystemCode, value); }
		}
		
		public virtual System.String s_SynchronizingLogId
		{
			get { return this.IsColumnNull(ColumnNames.SynchronizingLogId) ? string.Empty : base.GetGuidAsString(ColumnNames.SynchronizingLogId); }
			// This works like s_Id: an empty string nulls the SynchronizingLogId column, and any
			// other text is converted to a Guid and stored through the typed property.
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.SynchronizingLogId); else this.SynchronizingLogId = base.SetGuidAsString(ColumnNames.SynchronizingLogId, value); }
		}
		
		public virtual System.String s_AffectedDirectories
		{
			get { return this.IsColumnNull(ColumnNames.AffectedDirectories) ? string.Empty : base.GetstringAsString(ColumnNames.AffectedDirectories); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.AffectedDirectories); else this.AffectedDirectories = base.SetstringAsString(ColumnNames.AffectedDirectories, value); }
		}
		
	
		#endregion
		
		#endregion
	
		#region Where Clause
		/// <summary>
		/// Lazily created and cached in _whereClause, so repeated Where accesses share one clause
		/// and its cached parameters until FlushData clears it.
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
		/// Delegates to the static table in ColumnNames. Unknown names give null, and a null
		/// argument throws inside ToLower.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
		/// <summary>
		/// Delegates to the static table in PropertyNames. Matching ignores case, so "username"
		/// returns "UserName".
		/// </summary>
		public string PropertyNameToColumnName (string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
		
		#endregion
		
		#region IDbCommand Objects
		/// <summary>
		/// The insert command is left without values. Each parameter's SourceColumn tells the data
		/// adapter which row column fills it when the row is saved.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_DataManagementLogInsert]";
			// Create the parameters for the SP
			CreateParameters(cmd);
			return cmd;
		}
		/// <summary>
		/// Update uses the same full parameter set as insert, so both procedures must accept all
		/// ten named parameters.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_DataManagementLogUpdate]";
			// Create the parameters for the SP
			CreateParameters(cmd);
			return cmd;
		}
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + SchemaStoredProcedure + "proc_DataManagementLogDelete]";
			SqlParameter parameter; 
			parameter = cmd.Parameters.Add(_DataManagementLog.Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Adds one parameter per column, ten in all, each bound to its column's current row value.
		/// The order here follows the Parameters class.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{				
			SqlParameter parameter; 
			parameter = cmd.Parameters.Add(_DataManagementLog.Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_DataManagementLog.Parameters.Action);
			parameter.SourceColumn = ColumnNames.Action;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_DataManagementLog.Parameters.ActionDate);
			parameter.SourceColumn = ColumnNames.ActionDate;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_DataManagementLog.Parameters.ZipFilePath);
			parameter.SourceColumn = ColumnNames.ZipFilePath;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_DataManagementLog.Parameters.BackupOption);
			parameter.SourceColumn = ColumnNames.BackupOption;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_DataManagementLog.Parameters.UserName);
			parameter.SourceColumn = ColumnNames.UserName;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_DataManagementLog.Parameters.ComputerName);
			parameter.SourceColumn = ColumnNames.ComputerName;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_DataManagementLog.Parameters.SystemCode);
			parameter.SourceColumn = ColumnNames.SystemCode;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_DataManagementLog.Parameters.SynchronizingLogId);
			parameter.SourceColumn = ColumnNames.SynchronizingLogId;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_DataManagementLog.Parameters.AffectedDirectories);
			parameter.SourceColumn = ColumnNames.AffectedDirectories;
			parameter.SourceVersion = DataRowVersion.Current;
			

			return cmd;
		}
		
		#endregion

		#region Parameters

		/// <summary>
		/// Each getter returns a new SqlParameter on every call. This matters because an
		/// SqlParameter can belong to only one parameter collection, so sharing one instance across
		/// commands would fail when it is added a second time.
		/// </summary>
		public class Parameters
		{ 
			public static SqlParameter Id
			{
				get
				{
					// A size of 0 is passed for fixed-size types such as UniqueIdentifier and
					// DateTime, where SqlClient needs no length.
					return new SqlParameter("@Id", SqlDbType.UniqueIdentifier, 0);
				}
			}

			public static SqlParameter Action
			{
				get
				{
					// NVarChar sizes count characters: Action and the other short text columns
					// allow 50.
					return new SqlParameter("@Action", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter ActionDate
			{
				get
				{
					return new SqlParameter("@ActionDate", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter ZipFilePath
			{
				get
				{
					// ZipFilePath and AffectedDirectories allow 200 characters, four times the
					// other text columns.
					return new SqlParameter("@ZipFilePath", SqlDbType.NVarChar, 200);
				}
			}

			public static SqlParameter BackupOption
			{
				get
				{
					return new SqlParameter("@BackupOption", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter UserName
			{
				get
				{
					return new SqlParameter("@UserName", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter ComputerName
			{
				get
				{
					return new SqlParameter("@ComputerName", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter SystemCode
			{
				get
				{
					return new SqlParameter("@SystemCode", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter SynchronizingLogId
			{
				get
				{
					return new SqlParameter("@SynchronizingLogId", SqlDbType.UniqueIdentifier, 0);
				}
			}

			public static SqlParameter AffectedDirectories
			{
				get
				{
					return new SqlParameter("@AffectedDirectories", SqlDbType.NVarChar, 200);
				}
			}

		}
		#endregion	
	
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column names used as keys by the typed accessors, the SourceColumn
		/// bindings and the WhereParameter objects.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string Action = "Action";
			public const string ActionDate = "ActionDate";
			public const string ZipFilePath = "ZipFilePath";
			public const string BackupOption = "BackupOption";
			public const string UserName = "UserName";
			public const string ComputerName = "ComputerName";
			public const string SystemCode = "SystemCode";
			public const string SynchronizingLogId = "SynchronizingLogId";
			public const string AffectedDirectories = "AffectedDirectories";

			/// <summary>
			/// Builds a lowercase-key table on the first call and then reuses it. For example,
			/// "ACTIONDATE" becomes the key "actiondate", which maps to "ActionDate".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _DataManagementLog.PropertyNames.Id;
					ht[Action.ToLower()] = _DataManagementLog.PropertyNames.Action;
					ht[ActionDate.ToLower()] = _DataManagementLog.PropertyNames.ActionDate;
					ht[ZipFilePath.ToLower()] = _DataManagementLog.PropertyNames.ZipFilePath;
					ht[BackupOption.ToLower()] = _DataManagementLog.PropertyNames.BackupOption;
					ht[UserName.ToLower()] = _DataManagementLog.PropertyNames.UserName;
					ht[ComputerName.ToLower()] = _DataManagementLog.PropertyNames.ComputerName;
					ht[SystemCode.ToLower()] = _DataManagementLog.PropertyNames.SystemCode;
					ht[SynchronizingLogId.ToLower()] = _DataManagementLog.PropertyNames.SynchronizingLogId;
					ht[AffectedDirectories.ToLower()] = _DataManagementLog.PropertyNames.AffectedDirectories;

				}
				// A name missing from the table gives null, because the Hashtable indexer returns
				// null for an absent key. A null columnName throws NullReferenceException from
				// ToLower.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so one table is shared by every entity instance; it stays null until the
			/// first lookup fills it.
			/// </summary>
			private static Hashtable ht = null; 
		 }
		 #endregion	
		 
		#region PropertyNames
		
		/// <summary>
		/// Property names match the column names string for string, so the two lookups differ only
		/// in which side is lowercased for the key.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Action = "Action";
			public const string ActionDate = "ActionDate";
			public const string ZipFilePath = "ZipFilePath";
			public const string BackupOption = "BackupOption";
			public const string UserName = "UserName";
			public const string ComputerName = "ComputerName";
			public const string SystemCode = "SystemCode";
			public const string SynchronizingLogId = "SynchronizingLogId";
			public const string AffectedDirectories = "AffectedDirectories";

			/// <summary>
			/// Works the same way as ColumnNames.ToPropertyName in the other direction, using its
			/// own static table; unknown names return null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _DataManagementLog.ColumnNames.Id;
					ht[Action.ToLower()] = _DataManagementLog.ColumnNames.Action;
					ht[ActionDate.ToLower()] = _DataManagementLog.ColumnNames.ActionDate;
					ht[ZipFilePath.ToLower()] = _DataManagementLog.ColumnNames.ZipFilePath;
					ht[BackupOption.ToLower()] = _DataManagementLog.ColumnNames.BackupOption;
					ht[UserName.ToLower()] = _DataManagementLog.ColumnNames.UserName;
					ht[ComputerName.ToLower()] = _DataManagementLog.ColumnNames.ComputerName;
					ht[SystemCode.ToLower()] = _DataManagementLog.ColumnNames.SystemCode;
					ht[SynchronizingLogId.ToLower()] = _DataManagementLog.ColumnNames.SynchronizingLogId;
					ht[AffectedDirectories.ToLower()] = _DataManagementLog.ColumnNames.AffectedDirectories;

				}
				return (string)ht[propertyName.ToLower()];
			}

			private static Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Lists the names of the s_ string properties, for code that refers to them by name.
		/// Unlike the other name classes, it has no lookup table.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Id = "s_Id";
			public const string Action = "s_Action";
			public const string ActionDate = "s_ActionDate";
			public const string ZipFilePath = "s_ZipFilePath";
			public const string BackupOption = "s_BackupOption";
			public const string UserName = "s_UserName";
			public const string ComputerName = "s_ComputerName";
			public const string SystemCode = "s_SystemCode";
			public const string SynchronizingLogId = "s_SynchronizingLogId";
			public const string AffectedDirectories = "s_AffectedDirectories";

		}
		#endregion		
	
		#region WhereClause

		/// <summary>
		/// Builds filters for the owning entity. Each column property hands out one WhereParameter
		/// per clause, already registered on the entity's Query, and the caller sets its value and
		/// operator.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and kept, so every cached column property below shares this
			/// helper.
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
			/// Every property access here creates and registers a new WhereParameter. This lets a
			/// caller filter the same column twice, for example a lower and an upper ActionDate
			/// bound, which the cached properties cannot do.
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
						// A new parameter pairs the column name with a freshly built SqlParameter,
						// so two tear-offs of the same column never share a parameter object.
						WhereParameter parm = new WhereParameter(_DataManagementLog.ColumnNames.Id, _DataManagementLog.Parameters.Id);
						// The parameter is registered on the query before it is returned, so it
						// joins the filter even if the caller sets no value on it.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Action
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DataManagementLog.ColumnNames.Action, _DataManagementLog.Parameters.Action);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ActionDate
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DataManagementLog.ColumnNames.ActionDate, _DataManagementLog.Parameters.ActionDate);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ZipFilePath
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DataManagementLog.ColumnNames.ZipFilePath, _DataManagementLog.Parameters.ZipFilePath);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter BackupOption
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DataManagementLog.ColumnNames.BackupOption, _DataManagementLog.Parameters.BackupOption);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter UserName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DataManagementLog.ColumnNames.UserName, _DataManagementLog.Parameters.UserName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ComputerName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DataManagementLog.ColumnNames.ComputerName, _DataManagementLog.Parameters.ComputerName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter SystemCode
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DataManagementLog.ColumnNames.SystemCode, _DataManagementLog.Parameters.SystemCode);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter SynchronizingLogId
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DataManagementLog.ColumnNames.SynchronizingLogId, _DataManagementLog.Parameters.SynchronizingLogId);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter AffectedDirectories
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DataManagementLog.ColumnNames.AffectedDirectories, _DataManagementLog.Parameters.AffectedDirectories);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
	
			/// <summary>
			/// The first access takes a tear-off parameter and caches it, so later accesses return
			/// the same object and do not add Id to the query a second time.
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

			public WhereParameter Action
			{ 
				get 
				{ 
					if(_Action_W == null)
					{
						_Action_W = TearOff.Action;
					}
					return _Action_W;
				}
			}

			/// <summary>
			/// A single cached parameter covers one condition on ActionDate; a second condition on
			/// the same column needs TearOff.ActionDate.
			/// </summary>
			public WhereParameter ActionDate
			{ 
				get 
				{ 
					if(_ActionDate_W == null)
					{
						_ActionDate_W = TearOff.ActionDate;
					}
					return _ActionDate_W;
				}
			}

			public WhereParameter ZipFilePath
			{ 
				get 
				{ 
					if(_ZipFilePath_W == null)
					{
						_ZipFilePath_W = TearOff.ZipFilePath;
					}
					return _ZipFilePath_W;
				}
			}

			public WhereParameter BackupOption
			{ 
				get 
				{ 
					if(_BackupOption_W == null)
					{
						_BackupOption_W = TearOff.BackupOption;
					}
					return _BackupOption_W;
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

			public WhereParameter SystemCode
			{ 
				get 
				{ 
					if(_SystemCode_W == null)
					{
						_SystemCode_W = TearOff.SystemCode;
					}
					return _SystemCode_W;
				}
			}

			public WhereParameter SynchronizingLogId
			{ 
				get 
				{ 
					if(_SynchronizingLogId_W == null)
					{
						_SynchronizingLogId_W = TearOff.SynchronizingLogId;
					}
					return _SynchronizingLogId_W;
				}
			}

			public WhereParameter AffectedDirectories
			{ 
				get 
				{ 
					if(_AffectedDirectories_W == null)
					{
						_AffectedDirectories_W = TearOff.AffectedDirectories;
					}
					return _AffectedDirectories_W;
				}
			}

			/// <summary>
			/// Clears every cached parameter, then flushes the query's where list. Both steps are
			/// needed: clearing only the caches would leave old conditions in the query, and
			/// flushing only the query would leave cached properties returning parameters that are
			/// no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_Action_W = null;
				_ActionDate_W = null;
				_ZipFilePath_W = null;
				_BackupOption_W = null;
				_UserName_W = null;
				_ComputerName_W = null;
				_SystemCode_W = null;
				_SynchronizingLogId_W = null;
				_AffectedDirectories_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column, filled on first access through the matching property and
			/// cleared only by WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _Action_W = null;
			private WhereParameter _ActionDate_W = null;
			private WhereParameter _ZipFilePath_W = null;
			private WhereParameter _BackupOption_W = null;
			private WhereParameter _UserName_W = null;
			private WhereParameter _ComputerName_W = null;
			private WhereParameter _SystemCode_W = null;
			private WhereParameter _SynchronizingLogId_W = null;
			private WhereParameter _AffectedDirectories_W = null;

			/// <summary>
			/// The entity whose Query receives every WhereParameter that this clause and its
			/// tear-off helper create.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		#endregion
	}
}
