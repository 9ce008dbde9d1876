/*
 * Maps the UpgradeStatus table (Id, UpgradeId, Status and Action) onto a dOOdads SQL Server
 * entity. Its loads, inserts, updates and deletes run through stored procedures named
 * proc_UpgradeStatus plus an action suffix. Typed properties read and write the current row's
 * columns, and the s_ variants carry the same values as text, with the empty string standing for a
 * database null. The nested WhereClause registers filter parameters on the entity's Query, and
 * FlushData drops that clause so the next Where access starts a new one. Parameters supplies the
 * SqlParameter definitions shared by the load methods, the command builders and the where code.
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
	/// IBusinessEntityMappingLookups is implemented through the ColumnNames and PropertyNames
	/// tables below, which translate between column and property names without regard to case.
	/// </summary>
	public abstract class _UpgradeStatus : MyGeneration.dOOdads.SqlClientEntity, IBusinessEntityMappingLookups
	{
		public _UpgradeStatus()
		{
			// Both names are set in the constructor, so they are in place before any load or Where
			// call.
			this.QuerySource = "UpgradeStatus";
			this.MappingName = "UpgradeStatus";
		
		}
		
		public override void AddNew() 
		{
			base.AddNew();
			
		}

		
		
		/// <summary>
		/// Nulling the cached clause before the base flush means a later Where access builds a new
		/// WhereClause rather than returning WhereParameter objects cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		public bool LoadAll()
		{
			ListDictionary parameters = null;
	
			// The procedure takes no arguments, so a null parameter list is passed, and the method
			// returns whatever the base load reports. The schema prefix is placed inside the
			// square brackets together with the procedure name.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UpgradeStatusLoadAll]", parameters);
		}
		public virtual bool LoadByPrimaryKey(System.Int32 Id)
		{
			// The dictionary key is a fresh SqlParameter named @Id and its value is the requested
			// key. For example, LoadByPrimaryKey(7) sends @Id = 7 to
			// proc_UpgradeStatusLoadByPrimaryKey.
			ListDictionary parameters = new ListDictionary();
				parameters.Add(_UpgradeStatus.Parameters.Id, Id);
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UpgradeStatusLoadByPrimaryKey]", parameters);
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
		
		public virtual System.Int32 UpgradeId
		{
			get
			{
				return base.Getint("UpgradeId");
			}
			
			set
			{
				base.Setint("UpgradeId", value);
			}
		}
		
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
		
		public virtual System.String Action
		{
			get
			{
				return base.Getstring("Action");
			}
			
			set
			{
				base.Setstring("Action", value);
			}
		}
		
	
	
	
		/// <summary>
		/// The empty string is the null marker both ways: a null Id column reads as "", and
		/// assigning "" sets the column null instead of parsing. Any other text, such as "42", is
		/// converted by SetintAsString and stored through Id as 42.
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
		
		/// <summary>
		/// The same null-as-empty rule as s_Id applies here, for UpgradeId.
		/// </summary>
		public virtual string s_UpgradeId
		{
			get
			{
				return this.IsColumnNull("UpgradeId") ? string.Empty : base.GetintAsString("UpgradeId");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("UpgradeId");
				else
					this.UpgradeId = base.SetintAsString("UpgradeId", value);
			}
		}
		
		/// <summary>
		/// For a string column, an empty string cannot be stored as itself through this property,
		/// because assigning "" makes Status null.
		/// </summary>
		public virtual string s_Status
		{
			get
			{
				return this.IsColumnNull("Status") ? string.Empty : base.GetstringAsString("Status");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Status");
				else
					this.Status = base.SetstringAsString("Status", value);
			}
		}
		
		/// <summary>
		/// Likewise, assigning "" to s_Action nulls the column, so an empty Action and a null
		/// Action read back the same.
		/// </summary>
		public virtual string s_Action
		{
			get
			{
				return this.IsColumnNull("Action") ? string.Empty : base.GetstringAsString("Action");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Action");
				else
					this.Action = base.SetstringAsString("Action", value);
			}
		}
		

		#region Where Clause
		/// <summary>
		/// Builds filter conditions on the owning entity's Query. TearOff adds a new parameter on
		/// every access, while the named properties here add one per column and return that same
		/// object until WhereClauseReset.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and then shared; it holds no per-column state, only the link
			/// back to this clause.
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
						WhereParameter where = new WhereParameter("Id", _UpgradeStatus.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	
			
				public WhereParameter UpgradeId
				{
					get
					{
						WhereParameter where = new WhereParameter("UpgradeId", _UpgradeStatus.Parameters.UpgradeId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	
			
				public WhereParameter Status
				{
					get
					{
						WhereParameter where = new WhereParameter("Status", _UpgradeStatus.Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	
			
				public WhereParameter Action
				{
					get
					{
						WhereParameter where = new WhereParameter("Action", _UpgradeStatus.Parameters.Action);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	
			
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first tear-off, so repeated Where.Id reads set values on one registered
			/// condition rather than adding more.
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
		
			public WhereParameter UpgradeId
			{
				get
				{
					if(_UpgradeId_W == null)
					{
						_UpgradeId_W = TearOff.UpgradeId;
					}
					return _UpgradeId_W;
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
			/// Nulls every cached parameter and flushes the Query's where list, so the next Where.X
			/// access registers afresh. Without the flush, the old conditions would stay on the
			/// query even though this clause no longer refers to them.
			/// </summary>
			public void WhereClauseReset()
			{
			
				this._Id_W = null;
				this._UpgradeId_W = null;
				this._Status_W = null;
				this._Action_W = null;
				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _Id_W = null;
			private WhereParameter _UpgradeId_W = null;
			private WhereParameter _Status_W = null;
			private WhereParameter _Action_W = null;
			private TearOffWhereParameter _tearOff;
			private BusinessEntity _entity;
		}
		#endregion
		
		/// <summary>
		/// Created on first use and kept until FlushData nulls it.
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
		/// The lookup is case-insensitive and returns null for a name not in the table.
		/// </summary>
		public string ColumnNameToPropertyName( string columnName )
		{
			return _UpgradeStatus.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName( string propertyName)
		{
			return _UpgradeStatus.PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		protected override System.Data.IDbCommand GetInsertCommand()
		{
		
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradeStatusInsert]";
			this.CreateParameters(cmd);

			SqlParameter p;			
			p = cmd.Parameters[_UpgradeStatus.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}	
		
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradeStatusUpdate]";
			this.CreateParameters(cmd);
			return cmd as IDbCommand;
		}	
		
		/// <summary>
		/// Only the key is sent, taken from the row's current version; the other columns play no
		/// part in the delete.
		/// </summary>
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradeStatusDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(_UpgradeStatus.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}	
		
		/// <summary>
		/// Each column is bound by SourceColumn to the row's current value. Insert and update share
		/// this list, and insert then changes only the direction of Id.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{			
			
			SqlParameter p;
			p = cmd.Parameters.Add(_UpgradeStatus.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UpgradeStatus.Parameters.UpgradeId);
			p.SourceColumn = "UpgradeId";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UpgradeStatus.Parameters.Status);
			p.SourceColumn = "Status";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UpgradeStatus.Parameters.Action);
			p.SourceColumn = "Action";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		#region Parameters
		
		/// <summary>
		/// Each getter builds a new SqlParameter on every call, because one SqlParameter object can
		/// belong to only one parameter collection at a time, and these definitions are added to
		/// several commands and query lists.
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
			
			public static SqlParameter UpgradeId
			{
				get
				{
					return new SqlParameter("@UpgradeId", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Status
			{
				get
				{
					// Size 200 is the NVarChar length in characters for Status; Action below uses
					// the same length.
					return new SqlParameter("@Status", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter Action
			{
				get
				{
					return new SqlParameter("@Action", SqlDbType.NVarChar, 200);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames

		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string UpgradeId = "UpgradeId";
            public const string Status = "Status";
            public const string Action = "Action";
	
			/// <summary>
			/// The table is built on the first call and kept afterwards. Keys are lowercased column
			/// names and values are the exact spelling, so "UPGRADEID" and "upgradeid" both map to
			/// "UpgradeId". A null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = Id;
					ht[UpgradeId.ToLower()] = UpgradeId;
					ht[Status.ToLower()] = Status;
					ht[Action.ToLower()] = Action;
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
            public const string UpgradeId = "UpgradeId";
            public const string Status = "Status";
            public const string Action = "Action";

			/// <summary>
			/// This works like ColumnNames.ToPropertyName but uses its own table. Property and
			/// column spellings are identical here, so the lookup only restores the canonical case.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
			
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = Id;
					ht[UpgradeId.ToLower()] = UpgradeId;
					ht[Status.ToLower()] = Status;
					ht[Action.ToLower()] = Action;
				}

				return (string)ht[propertyName.ToLower()];
			}
			
			private static Hashtable ht = null;
		 }
		#endregion		
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string properties, for code that binds to them by name.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Id = "s_Id";
            public const string UpgradeId = "s_UpgradeId";
            public const string Status = "s_Status";
            public const string Action = "s_Action";
		}
		#endregion		
	}
}
