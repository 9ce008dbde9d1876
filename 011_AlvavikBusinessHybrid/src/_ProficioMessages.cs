#region Using Directives

using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

using MyGeneration;
using MyGeneration.dOOdads;

using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{

	///<summary>
	/// An instance of this class maps to rows of the ProficioMessages table
	///</summary>
	public abstract class _ProficioMessages : SqlClientEntity, IBusinessEntityMappingLookups
	{
		///<summary>
		/// Ctor.
		///</summary>	
		public _ProficioMessages()
		{
			this.QuerySource = "ProficioMessages";
			this.MappingName = "ProficioMessages";
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// The cached where clause is dropped with the data so the next Where access builds a
			// fresh one bound to an empty parameter list.
			this._whereClause = null;
			base.FlushData();
		}

		#region StoredProcedure Methods

		/// <summary>
		/// 	[Generated] This methods loads all <see cref="ProficioMessages"/> records.
		/// </summary>
		/// <returns>True if the stored procedure is run, and resulted in 1 or more records.
		/// False if the stored resulted in 0 records.</returns>
		public bool LoadAll()
		{
			ListDictionary parameters = null;			
			// A null parameter list runs the procedure with no arguments; the result is true only
			// when at least one row comes back.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ProficioMessagesLoadAll]", parameters);
		}

		/// <summary>
		/// 	[Generated] This methods loads a record from <see cref="ProficioMessages"/> based on the primary key.
		/// </summary>
		/// <returns>True if the stored procedure is run, and resulted in 1 record.
		/// False if the stored resulted in 0 records.</returns>
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(Parameters.Id, Id);

			// Returns false when no row has this key, leaving the entity empty.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ProficioMessagesLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#region Properties
	
		public virtual int Id
		{
			get { return base.Getint(ColumnNames.Id); }
			set { base.Setint(ColumnNames.Id, value); }
		}
		
		public virtual string Message
		{
			get { return base.Getstring(ColumnNames.Message); }
			set { base.Setstring(ColumnNames.Message, value); }
		}
		
		public virtual string MessageMask
		{
			get { return base.Getstring(ColumnNames.MessageMask); }
			set { base.Setstring(ColumnNames.MessageMask, value); }
		}
		
		public virtual string Context
		{
			get { return base.Getstring(ColumnNames.Context); }
			set { base.Setstring(ColumnNames.Context, value); }
		}
		
		#endregion
    	
		#region String Properties
		
		public virtual string s_Id
		{
			// A null column reads as an empty string, so the pair round-trips: empty in, null
			// stored, empty out.
			get { return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id); }
			set
			{
				// An empty string stores a database null instead of trying to parse it; any other
				// text goes through the base string conversion, which may throw on a non-number.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		public virtual string s_Message
		{
			get { return this.IsColumnNull(ColumnNames.Message) ? string.Empty : base.GetstringAsString(ColumnNames.Message); }
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Message);
				else
					this.Message = base.SetstringAsString(ColumnNames.Message, value);
			}
		}
		
		public virtual string s_MessageMask
		{
			get { return this.IsColumnNull(ColumnNames.MessageMask) ? string.Empty : base.GetstringAsString(ColumnNames.MessageMask); }
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MessageMask);
				else
					this.MessageMask = base.SetstringAsString(ColumnNames.MessageMask, value);
			}
		}
		
		public virtual string s_Context
		{
			get { return this.IsColumnNull(ColumnNames.Context) ? string.Empty : base.GetstringAsString(ColumnNames.Context); }
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Context);
				else
					this.Context = base.SetstringAsString(ColumnNames.Context, value);
			}
		}
		
		#endregion	
		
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
						// Each access adds a new parameter to the query, so reading TearOff.Id
						// twice filters on Id twice; use the cached Where.Id to add it only once.
						WhereParameter temp = new WhereParameter(ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}
				
				public WhereParameter Message
				{
					get
					{
						WhereParameter temp = new WhereParameter(ColumnNames.Message, Parameters.Message);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}
				
				public WhereParameter MessageMask
				{
					get
					{
						WhereParameter temp = new WhereParameter(ColumnNames.MessageMask, Parameters.MessageMask);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}
				
				public WhereParameter Context
				{
					get
					{
						WhereParameter temp = new WhereParameter(ColumnNames.Context, Parameters.Context);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter Id
			{
				get
				{
					// The parameter is created and added to the query only on first access; after
					// that the same instance is returned, so its Value and Operator can be set
					// across several statements.
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}
					return _Id_W;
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

			public WhereParameter MessageMask
			{
				get
				{
					if(_MessageMask_W == null)
					{
						_MessageMask_W = TearOff.MessageMask;
					}
					return _MessageMask_W;
				}
			}

			public WhereParameter Context
			{
				get
				{
					if(_Context_W == null)
					{
						_Context_W = TearOff.Context;
					}
					return _Context_W;
				}
			}

			/// <summary>
			/// Clears the cached parameters and the query's list together; clearing only one would
			/// leave cached parameters no longer in the query, or query filters no longer reachable
			/// here.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_Id_W = null;
		
				_Message_W = null;
		
				_MessageMask_W = null;
		
				_Context_W = null;
		
				this._entity.Query.FlushWhereParameters();
			}
					
			private WhereParameter _Id_W = null;
			private WhereParameter _Message_W = null;
			private WhereParameter _MessageMask_W = null;
			private WhereParameter _Context_W = null;

			private BusinessEntity _entity;

			private TearOffWhereParameter _tearOff;
		}
	
		/// <summary>
		/// Created once per entity and reused until FlushData discards it.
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

		#region IBusinessEntityMappingLookups Members

		public string ColumnNameToPropertyName(string columnName)
		{
			return _ProficioMessages.ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return _ProficioMessages.PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		#region class Parameters
		/// <summary>
		/// 	[Generated] This class is used to pass parameters into a query or stored procedure.
		/// </summary>
		public class Parameters
		{
			#region Parameters
			
			/// <summary>
			/// The Id column of the ProficioMessages table.
			/// </summary>
			/// <value>Database Type: Int, Size:0.</value>
			public static SqlParameter Id
			{
				get
				{
					// Properties return a new SqlParameter on every read, so each command gets its
					// own instance and adding one to a collection never conflicts with another
					// command.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// The Message column of the ProficioMessages table.
			/// </summary>
			/// <value>Database Type: NVarChar, Size:-1.</value>
			public static SqlParameter Message
			{
				get
				{
					// Size -1 maps to NVARCHAR(MAX), so message text has no length limit here.
					return new SqlParameter("@Message", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// The MessageMask column of the ProficioMessages table.
			/// </summary>
			/// <value>Database Type: NVarChar, Size:-1.</value>
			public static SqlParameter MessageMask
			{
				get
				{
					return new SqlParameter("@MessageMask", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// The Context column of the ProficioMessages table.
			/// </summary>
			/// <value>Database Type: NVarChar, Size:200.</value>
			public static SqlParameter Context
			{
				get
				{
					// Context is limited to 200 characters by the parameter size.
					return new SqlParameter("@Context", SqlDbType.NVarChar, 200);
				}
			}
			
			#endregion
		}
		#endregion	
	
		#region class ColumnNames
		
		/// <summary>
		/// 	[Generated] This subclass account for the setting and getting of column data
		///		from the business entity.  These names correspond to columns of the ProficioMessages table.
		/// </summary>
		public class ColumnNames
		{ 
			
			/// <summary>
			/// Indentity, Database Type Int, Size 0, 
			/// </summary>
			public const string Id = "id";
			
			/// <summary>
			/// Database Type NVarChar, Size -1, 
			/// </summary>
			public const string Message = "Message";
			
			/// <summary>
			/// Database Type NVarChar, Size -1, 
			/// </summary>
			public const string MessageMask = "MessageMask";
			
			/// <summary>
			/// Database Type NVarChar, Size 200, 
			/// </summary>
			public const string Context = "Context";
			
			static public string ToPropertyName(string columnName)
			{
				// The table is built lazily on first call and never rebuilt, so later calls reuse
				// it; two threads arriving at once may each build one, with the same contents.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _ProficioMessages.PropertyNames.Id;
					ht[Message.ToLower()] = _ProficioMessages.PropertyNames.Message;
					ht[MessageMask.ToLower()] = _ProficioMessages.PropertyNames.MessageMask;
					ht[Context.ToLower()] = _ProficioMessages.PropertyNames.Context;
				}

				// Lookup is case-insensitive because keys are lowercased on both sides; an unknown
				// column name returns null rather than throwing, and a null columnName throws on
				// ToLower.
				return (string)ht[columnName.ToLower()];
			}
			
			static Hashtable ht = null;			 
		}
		#endregion
		
		#region class PropertyNames
		/// <summary>
		/// 	[Generated] This subclass account for the getting and setting
		/// 	of business entity properties.  These strings are the same as the
		/// 	corresponding table columns.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Message = "Message";
			public const string MessageMask = "MessageMask";
			public const string Context = "Context";
			
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _ProficioMessages.ColumnNames.Id;
					ht[Message.ToLower()] = _ProficioMessages.ColumnNames.Message;
					ht[MessageMask.ToLower()] = _ProficioMessages.ColumnNames.MessageMask;
					ht[Context.ToLower()] = _ProficioMessages.ColumnNames.Context;
				}

				// Same rule as ToPropertyName: lowercased lookup, null for an unknown property
				// name, and a null argument throws.
				return (string)ht[propertyName.ToLower()];
			}
			
			static Hashtable ht = null;	
			}
		#endregion

		#region class StringPropertyNames
		/// <summary>
		/// 	[Generated] This subclass account for the getting and setting
		/// 	of business entity properties.  These strings are the same as the
		/// 	corresponding table columns and are all of "String" type.
		/// </summary>
		public class StringPropertyNames
		{ 
			///<summary>
			/// "Int" property names.
			///</summary>			
			
			public const string Id = "s_Id";
			
			///<summary>
			/// "String" property names.
			///</summary>			
			
			public const string Message = "s_Message";
			public const string MessageMask = "s_MessageMask";
			public const string Context = "s_Context";
		}
		#endregion
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ProficioMessagesInsert]";
			
			CreateParameters(cmd);
			
			// The Id parameter is switched to Output so the insert procedure can hand back the
			// identity value, which the adapter writes into the row through SourceColumn "id";
			// leaving it as Input would leave new rows without their key.
			SqlParameter param = (SqlParameter)cmd.Parameters[Parameters.Id.ParameterName];
			param.Direction = ParameterDirection.Output;
  
			return cmd;	
		}
	 
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ProficioMessagesUpdate]";
			CreateParameters(cmd);
			return cmd;	
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ProficioMessagesDelete]";
			SqlParameter param;
	
			// Delete sends only the key, taken from the current row version.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Insert and update share this set of four parameters bound to the current row version;
		/// the procedures must accept all of them by these names.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{					
			SqlParameter param;

			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.MessageMask);
			param.SourceColumn = ColumnNames.MessageMask;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Context);
			param.SourceColumn = ColumnNames.Context;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	}
}
