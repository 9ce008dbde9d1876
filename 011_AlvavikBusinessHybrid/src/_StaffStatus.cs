/*
 * Maps the StaffStatus table to a dOOdads SqlClientEntity. The constructor names the table, and
 * the typed and s_ string properties read and write columns of the current row. Loading, insert,
 * update and delete all run stored procedures whose bracketed names join the SchemaStoredProcedure
 * prefix with a proc_StaffStatus name. The nested Parameters class supplies the SqlParameter
 * templates that both the commands and the where-clause builder use. Where conditions are
 * registered on the base Query through the Where property, and ColumnNames and PropertyNames hold
 * the name constants and case-insensitive lookups behind the mapping interface.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public abstract class _StaffStatus : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		public _StaffStatus()
		{
			this.QuerySource = "StaffStatus"; 
			this.MappingName = "StaffStatus"; 
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Dropping the cached WhereClause makes the next Where access build a new one, so
			// WhereParameter objects cached for an earlier query are not reused after the data is
			// flushed.
			_whereClause = null;
			base.FlushData();
		}		
		
		public Boolean LoadAll() 
		{
			ListDictionary parameterValues = null;			
			// No parameter values are passed, so proc_StaffStatusLoadAll is called without
			// arguments, and the Boolean comes straight from LoadFromSql.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_StaffStatusLoadAll]", parameterValues);
		}

		public virtual Boolean LoadByPrimaryKey(System.Int32 StaffStatusId)
		{
			ListDictionary parameterValues = new ListDictionary();
			// The dictionary key is a fresh SqlParameter paired with the key value, so
			// LoadByPrimaryKey(3) sends @StaffStatusId = 3 to proc_StaffStatusLoadByPrimaryKey.
			parameterValues.Add(_StaffStatus.Parameters.StaffStatusId, StaffStatusId);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_StaffStatusLoadByPrimaryKey]", parameterValues);
		}
		#region Parameters
		
		/// <summary>
		/// Each getter returns a new SqlParameter on every access, so one template can be added to
		/// several commands and conditions, since an ADO.NET parameter object can sit in only one
		/// parameter collection at a time.
		/// </summary>
		public class Parameters 
		{ 
			
			static public SqlParameter StaffStatusId
			{
				get
				{
					// Size 0 goes with the fixed-width int type, where the size does not limit the
					// value.
					return new SqlParameter("@StaffStatusId", SqlDbType.Int, 0);
				}
			}
			
			static public SqlParameter Status
			{
				get
				{
					return new SqlParameter("@Status", SqlDbType.NVarChar, 20);
				}
			}
			
			static public SqlParameter Description
			{
				get
				{
					return new SqlParameter("@Description", SqlDbType.NText, 1073741823);
				}
			}
			
		}
		#endregion	
		
		#region Properties

		public virtual System.Int32 StaffStatusId
		{
			get { return base.Getint(ColumnNames.StaffStatusId); }
			set { base.Setint(ColumnNames.StaffStatusId, value); }
		}
		
		public virtual System.String Status
		{
			get { return base.Getstring(ColumnNames.Status); }
			set { base.Setstring(ColumnNames.Status, value); }
		}
		
		public virtual System.String Description
		{
			get { return base.Getstring(ColumnNames.Description); }
			set { base.Setstring(ColumnNames.Description, value); }
		}
		
		public virtual string s_StaffStatusId
		{
			// A null column reads as string.Empty, and assigning string.Empty sets the column to
			// null instead of parsing it. Any other text is converted by SetintAsString and stored
			// through the typed setter.
			get { return this.IsColumnNull(ColumnNames.StaffStatusId) ? string.Empty :  base.GetintAsString(ColumnNames.StaffStatusId); }
			set 
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.StaffStatusId);
				else
					this.StaffStatusId = base.SetintAsString(ColumnNames.StaffStatusId, value);
			}
		}
		
		public virtual string s_Status
		{
			get { return this.IsColumnNull(ColumnNames.Status) ? string.Empty :  base.GetstringAsString(ColumnNames.Status); }
			set 
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Status);
				else
					this.Status = base.SetstringAsString(ColumnNames.Status, value);
			}
		}
		
		public virtual string s_Description
		{
			get { return this.IsColumnNull(ColumnNames.Description) ? string.Empty :  base.GetstringAsString(ColumnNames.Description); }
			set 
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Description);
				else
					this.Description = base.SetstringAsString(ColumnNames.Description, value);
			}
		}
		#endregion	
		
		#region IBusinessEntityMappingLookups Members		
		
		public string ColumnNameToPropertyName(string columnName) 
		{
			return _StaffStatus.ColumnNames.ToPropertyName(columnName);
		}    		
		
		public string PropertyNameToColumnName(string propertyName) 
		{
			return _StaffStatus.PropertyNames.ToColumnName(propertyName);
		}			
		#endregion		

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_StaffStatusInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			// The lookup is by ParameterName, so it only works because CreateParameters has just
			// added a parameter named @StaffStatusId.
			p = cmd.Parameters[_StaffStatus.Parameters.StaffStatusId.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{	   
			SqlCommand cmd = new SqlCommand(); 
			cmd.CommandType = CommandType.StoredProcedure; 
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_StaffStatusUpdate]";
			CreateParameters(cmd); 
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_StaffStatusDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_StaffStatus.Parameters.StaffStatusId);
			p.SourceColumn = ColumnNames.StaffStatusId; 
			p.SourceVersion = DataRowVersion.Current; 
						
			return cmd;
		}
		
		/// <summary>
		/// Binds each parameter to its column by SourceColumn with the Current row version, so the
		/// values come from what the row holds when it is saved. Parameters are added in the order
		/// StaffStatusId, Status, Description.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;			
			p = cmd.Parameters.Add(_StaffStatus.Parameters.StaffStatusId);
			p.SourceColumn = ColumnNames.StaffStatusId; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_StaffStatus.Parameters.Status);
			p.SourceColumn = ColumnNames.Status; 
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_StaffStatus.Parameters.Description);
			p.SourceColumn = ColumnNames.Description; 
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}	
			
		#region Where Clause
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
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
			/// Unlike the cached properties of WhereClause, each getter here creates a new
			/// WhereParameter and adds it to the entity's Query on every read, so reading
			/// TearOff.Status twice puts two separate conditions on Status.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}					
				
				public WhereParameter StaffStatusId
				{
					get
					{
						WhereParameter where = new WhereParameter(_StaffStatus.ColumnNames.StaffStatusId, _StaffStatus.Parameters.StaffStatusId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Status
				{
					get
					{
						WhereParameter where = new WhereParameter(_StaffStatus.ColumnNames.Status, _StaffStatus.Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter(_StaffStatus.ColumnNames.Description, _StaffStatus.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _StaffStatus.WhereClause _clause;
			}
			#endregion	
		
			#region WhereParameter Properties
			
			public WhereParameter StaffStatusId
			{
				get
				{
					// The first read goes through TearOff, which registers the condition on the
					// Query. Later reads return the cached object and add nothing.
					if(_StaffStatusId_W == null)
					{
						_StaffStatusId_W = TearOff.StaffStatusId;
					}
					
					return _StaffStatusId_W;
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
			#endregion
		
			/// <summary>
			/// Clears the three cached conditions and also flushes the Query's where parameters.
			/// Clearing only the fields would leave the old conditions attached to the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				_StaffStatusId_W = null;
				_Status_W = null;
				_Description_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _StaffStatusId_W = null;
			private WhereParameter _Status_W = null;
			private WhereParameter _Description_W = null;
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}
	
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
		/// Names of the s_ string properties, for code that refers to them by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string StaffStatusId = "s_StaffStatusId";
			public const string Status = "s_Status";
			public const string Description = "s_Description";
		}
		#endregion
			
		#region ColumnNames
		public class ColumnNames
		{
			public const string StaffStatusId = "StaffStatusId";
			public const string Status = "Status";
			public const string Description = "Description";

			/// <summary>
			/// Fills the lowercase-keyed table on the first call, then looks names up
			/// case-insensitively, so ToPropertyName("STATUS") returns "Status". A name not in the
			/// table returns null, and a null argument fails at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[StaffStatusId.ToLower()] = StaffStatusId;
					ht[Status.ToLower()] = Status;
					ht[Description.ToLower()] = Description;

				}
				
				return (string)ht[columnName.ToLower()];
			}
			
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
			public const string StaffStatusId = "StaffStatusId";
			public const string Status = "Status";
			public const string Description = "Description";

			/// <summary>
			/// Uses the same scheme as ColumnNames.ToPropertyName with a separate table. Since
			/// column and property names are identical here, the lookup only restores canonical
			/// casing.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[StaffStatusId.ToLower()] = StaffStatusId;
					ht[Status.ToLower()] = Status;
					ht[Description.ToLower()] = Description;

				}
				
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null;						 
		}
		#endregion
	}
}
