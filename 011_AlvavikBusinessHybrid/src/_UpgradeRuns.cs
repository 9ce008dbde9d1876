/*
 * Maps the UpgradeRuns table, with columns Id, UpgradeId, Name, InitialStartTime and FinishTime,
 * to a dOOdads SqlClientEntity. Its loads and saves all run bracketed stored procedures named from
 * the SchemaStoredProcedure prefix and a proc_UpgradeRuns name. Typed properties read and write
 * the current row, and the s_ string properties give a text view in which an empty string stands
 * for a database null. Commands take their parameters from the Parameters templates and bind them
 * to columns, so each saved row supplies the values. Where conditions are built through the Where
 * property and registered on the base Query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public abstract class _UpgradeRuns : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		public _UpgradeRuns()
		{
			this.QuerySource = "UpgradeRuns"; 
			this.MappingName = "UpgradeRuns"; 
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Forgetting the cached WhereClause means conditions cached in its fields do not carry
			// over to the next Where access after a flush.
			_whereClause = null;
			base.FlushData();
		}		
		
		public Boolean LoadAll() 
		{
			ListDictionary parameterValues = null;			
			// A null dictionary means proc_UpgradeRunsLoadAll is called with no arguments.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UpgradeRunsLoadAll]", parameterValues);
		}

		public virtual Boolean LoadByPrimaryKey(System.Int32 Id)
		{
			ListDictionary parameterValues = new ListDictionary();
			// For example, LoadByPrimaryKey(12) passes @Id = 12, and the result is whatever
			// LoadFromSql reports.
			parameterValues.Add(_UpgradeRuns.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UpgradeRunsLoadByPrimaryKey]", parameterValues);
		}
		#region Parameters
		
		/// <summary>
		/// Every getter builds a new SqlParameter, so no instance is shared between commands or
		/// where conditions. A name, type or size changed here changes it for every command and
		/// condition that uses the template.
		/// </summary>
		public class Parameters 
		{ 
			
			static public SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			static public SqlParameter UpgradeId
			{
				get
				{
					return new SqlParameter("@UpgradeId", SqlDbType.Int, 0);
				}
			}
			
			static public SqlParameter Name
			{
				get
				{
					// Name is sent as NVarChar with size 50, and that size applies wherever this
					// template is used.
					return new SqlParameter("@Name", SqlDbType.NVarChar, 50);
				}
			}
			
			static public SqlParameter InitialStartTime
			{
				get
				{
					// DateTime, like Int, is fixed width, so the size argument 0 is not a limit.
					return new SqlParameter("@InitialStartTime", SqlDbType.DateTime, 0);
				}
			}
			
			static public SqlParameter FinishTime
			{
				get
				{
					return new SqlParameter("@FinishTime", SqlDbType.DateTime, 0);
				}
			}
			
		}
		#endregion	
		
		#region Properties

		public virtual System.Int32 Id
		{
			get { return base.Getint(ColumnNames.Id); }
			set { base.Setint(ColumnNames.Id, value); }
		}
		
		public virtual System.Int32 UpgradeId
		{
			get { return base.Getint(ColumnNames.UpgradeId); }
			set { base.Setint(ColumnNames.UpgradeId, value); }
		}
		
		public virtual System.String Name
		{
			get { return base.Getstring(ColumnNames.Name); }
			set { base.Setstring(ColumnNames.Name, value); }
		}
		
		public virtual System.DateTime InitialStartTime
		{
			get { return base.GetDateTime(ColumnNames.InitialStartTime); }
			set { base.SetDateTime(ColumnNames.InitialStartTime, value); }
		}
		
		public virtual System.DateTime FinishTime
		{
			get { return base.GetDateTime(ColumnNames.FinishTime); }
			set { base.SetDateTime(ColumnNames.FinishTime, value); }
		}
		
		public virtual string s_Id
		{
			// A null Id reads as string.Empty. Setting string.Empty clears the column to null
			// rather than parsing a number.
			get { return this.IsColumnNull(ColumnNames.Id) ? string.Empty :  base.GetintAsString(ColumnNames.Id); }
			set 
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		public virtual string s_UpgradeId
		{
			get { return this.IsColumnNull(ColumnNames.UpgradeId) ? string.Empty :  base.GetintAsString(ColumnNames.UpgradeId); }
			set 
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UpgradeId);
				else
					this.UpgradeId = base.SetintAsString(ColumnNames.UpgradeId, value);
			}
		}
		
		public virtual string s_Name
		{
			get { return this.IsColumnNull(ColumnNames.Name) ? string.Empty :  base.GetstringAsString(ColumnNames.Name); }
			set 
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Name);
				else
					this.Name = base.SetstringAsString(ColumnNames.Name, value);
			}
		}
		
		public virtual string s_InitialStartTime
		{
			// A null InitialStartTime reads as string.Empty, and other values are formatted by
			// GetDateTimeAsString. On write, string.Empty nulls the column, while other text is
			// converted by SetDateTimeAsString before the typed setter stores it.
			get { return this.IsColumnNull(ColumnNames.InitialStartTime) ? string.Empty :  base.GetDateTimeAsString(ColumnNames.InitialStartTime); }
			set 
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.InitialStartTime);
				else
					this.InitialStartTime = base.SetDateTimeAsString(ColumnNames.InitialStartTime, value);
			}
		}
		
		public virtual string s_FinishTime
		{
			// Same null-as-empty rule as s_InitialStartTime, applied to FinishTime.
			get { return this.IsColumnNull(ColumnNames.FinishTime) ? string.Empty :  base.GetDateTimeAsString(ColumnNames.FinishTime); }
			set 
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FinishTime);
				else
					this.FinishTime = base.SetDateTimeAsString(ColumnNames.FinishTime, value);
			}
		}
		#endregion	
		
		#region IBusinessEntityMappingLookups Members		
		
		/// <summary>
		/// Delegates to the static lookup in ColumnNames, so every instance shares one table.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName) 
		{
			return _UpgradeRuns.ColumnNames.ToPropertyName(columnName);
		}    		
		
		public string PropertyNameToColumnName(string propertyName) 
		{
			return _UpgradeRuns.PropertyNames.ToColumnName(propertyName);
		}			
		#endregion		

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradeRunsInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			// Found by parameter name, so this works only after CreateParameters has added @Id.
			p = cmd.Parameters[_UpgradeRuns.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}

		/// <summary>
		/// Update sends all five columns, including Id, as plain input parameters.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{	   
			SqlCommand cmd = new SqlCommand(); 
			cmd.CommandType = CommandType.StoredProcedure; 
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradeRunsUpdate]";
			CreateParameters(cmd); 
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradeRunsDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_UpgradeRuns.Parameters.Id);
			p.SourceColumn = ColumnNames.Id; 
			p.SourceVersion = DataRowVersion.Current; 
						
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column in the order Id, UpgradeId, Name, InitialStartTime,
		/// FinishTime. Each parameter is bound to its column with the Current row version so the
		/// values come from the row being saved.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;			
			p = cmd.Parameters.Add(_UpgradeRuns.Parameters.Id);
			p.SourceColumn = ColumnNames.Id; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UpgradeRuns.Parameters.UpgradeId);
			p.SourceColumn = ColumnNames.UpgradeId; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UpgradeRuns.Parameters.Name);
			p.SourceColumn = ColumnNames.Name; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UpgradeRuns.Parameters.InitialStartTime);
			p.SourceColumn = ColumnNames.InitialStartTime; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_UpgradeRuns.Parameters.FinishTime);
			p.SourceColumn = ColumnNames.FinishTime; 
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}	
			
		#region Where Clause
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so that tear-off getters can reach its Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first access and kept for the life of this WhereClause.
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
			/// Each read creates a new WhereParameter and adds it to the entity's Query. Reading
			/// TearOff.InitialStartTime twice therefore yields two registered conditions on the
			/// same column, which the cached properties below cannot give.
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
						WhereParameter where = new WhereParameter(_UpgradeRuns.ColumnNames.Id, _UpgradeRuns.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter UpgradeId
				{
					get
					{
						WhereParameter where = new WhereParameter(_UpgradeRuns.ColumnNames.UpgradeId, _UpgradeRuns.Parameters.UpgradeId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter(_UpgradeRuns.ColumnNames.Name, _UpgradeRuns.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter InitialStartTime
				{
					get
					{
						WhereParameter where = new WhereParameter(_UpgradeRuns.ColumnNames.InitialStartTime, _UpgradeRuns.Parameters.InitialStartTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FinishTime
				{
					get
					{
						WhereParameter where = new WhereParameter(_UpgradeRuns.ColumnNames.FinishTime, _UpgradeRuns.Parameters.FinishTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _UpgradeRuns.WhereClause _clause;
			}
			#endregion	
		
			#region WhereParameter Properties
			
			public WhereParameter Id
			{
				get
				{
					// The first read registers the condition through TearOff. Later reads return
					// the cached object, so Where.Id read three times still adds only one
					// condition.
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
			
			public WhereParameter InitialStartTime
			{
				get
				{
					if(_InitialStartTime_W == null)
					{
						_InitialStartTime_W = TearOff.InitialStartTime;
					}
					
					return _InitialStartTime_W;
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
			#endregion
		
			/// <summary>
			/// Clears all five cached conditions and flushes the Query's where parameters, so the
			/// next Where access starts from an empty filter. Resetting only the fields would leave
			/// old conditions on the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_UpgradeId_W = null;
				_Name_W = null;
				_InitialStartTime_W = null;
				_FinishTime_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _Id_W = null;
			private WhereParameter _UpgradeId_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _InitialStartTime_W = null;
			private WhereParameter _FinishTime_W = null;
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}
	
		/// <summary>
		/// Created lazily and held in _whereClause until FlushData clears it. The clause receives
		/// this entity, so its conditions land on this entity's Query.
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
	
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, one per column, for code that refers to them by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string UpgradeId = "s_UpgradeId";
			public const string Name = "s_Name";
			public const string InitialStartTime = "s_InitialStartTime";
			public const string FinishTime = "s_FinishTime";
		}
		#endregion
			
		#region ColumnNames
		public class ColumnNames
		{
			public const string Id = "Id";
			public const string UpgradeId = "UpgradeId";
			public const string Name = "Name";
			public const string InitialStartTime = "InitialStartTime";
			public const string FinishTime = "FinishTime";

			/// <summary>
			/// Builds the lowercase-keyed table on the first call, then looks names up
			/// case-insensitively, so ToPropertyName("finishtime") returns "FinishTime". An unknown
			/// name returns null, and a null argument fails at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[UpgradeId.ToLower()] = UpgradeId;
					ht[Name.ToLower()] = Name;
					ht[InitialStartTime.ToLower()] = InitialStartTime;
					ht[FinishTime.ToLower()] = FinishTime;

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
			public const string UpgradeId = "UpgradeId";
			public const string Name = "Name";
			public const string InitialStartTime = "InitialStartTime";
			public const string FinishTime = "FinishTime";

			/// <summary>
			/// Has its own table but the same entries as ColumnNames. Because property and column
			/// names match here, ToColumnName("UPGRADEID") returns "UpgradeId", and an unknown name
			/// returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[UpgradeId.ToLower()] = UpgradeId;
					ht[Name.ToLower()] = Name;
					ht[InitialStartTime.ToLower()] = InitialStartTime;
					ht[FinishTime.ToLower()] = FinishTime;

				}
				
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null;						 
		}
		#endregion
	}
}
