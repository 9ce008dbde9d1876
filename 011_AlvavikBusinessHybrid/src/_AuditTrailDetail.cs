/*
 * Maps the AuditTrailDetail table onto an abstract entity built on the dOOdads SqlClientEntity
 * base. Rows are loaded through named stored procedures. Typed and string-formatted properties
 * then read and write the current row by column name. Filters are built through Where, whose
 * parameters are registered on the entity's Query as they are first touched and stay there until
 * reset or FlushData. The nested Parameters, ColumnNames and PropertyNames classes supply the
 * SqlParameter shapes and the name mappings shared by the filter builder, the interface lookups
 * and the insert, update and delete commands.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;

using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;

using Alvavik.SystemFramework;


#endregion

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract entity; besides the column accessors it answers column-to-property name lookups
	/// through IBusinessEntityMappingLookups.
	/// </summary>
	public abstract class _AuditTrailDetail : SqlClientEntity, IBusinessEntityMappingLookups
	{

		// private members that store where clause info until .Query is called.
		private WhereClause _whereClause;

		public _AuditTrailDetail()
		{
			// The same table name serves as both the query source and the mapping name.
			this.QuerySource = "AuditTrailDetail";
			this.MappingName = "AuditTrailDetail";
		}

		public override void AddNew() 
		{
			base.AddNew();

		}

		public override void FlushData() 
		{
			// Dropping the cached clause makes the next Where access build a new WhereClause with
			// empty caches, instead of handing back WhereParameter objects tied to the flushed
			// state.
			_whereClause = null;
			base.FlushData();
		}

		// Methods to load the entity from the database using different methods.
		public bool LoadAll() 
		{
			// The load-all procedure takes no arguments, so no parameter collection is passed.
			ListDictionary parameters = null;

			// SchemaStoredProcedure is placed inside the brackets ahead of the procedure name; the
			// bool result is whatever base.LoadFromSql reports.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AuditTrailDetailLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(int Id) 
		{ 
			ListDictionary parameters = new ListDictionary();
			// Parameters.Id builds a new @Id SqlParameter on each call, and the key value is
			// stored under it.
			parameters.Add(_AuditTrailDetail.Parameters.Id, Id);
	
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AuditTrailDetailLoadByPrimaryKey]", parameters);
		}		
		
		#region Properties

		#region Raw properties
		
		public virtual int Id
		{
			// The Id property is backed by the lowercase column "id"; every other property uses a
			// column of the same spelling.
			get { return base.Getint("id"); } 
			set { base.Setint("id", value); }
		}

		public virtual int AuditId
		{
			get { return base.Getint("AuditId"); } 
			set { base.Setint("AuditId", value); }
		}

		public virtual string FieldName
		{
			get { return base.Getstring("FieldName"); } 
			set { base.Setstring("FieldName", value); }
		}

		public virtual string Before
		{
			get { return base.Getstring("Before"); } 
			set { base.Setstring("Before", value); }
		}

		public virtual string After
		{
			get { return base.Getstring("After"); } 
			set { base.Setstring("After", value); }
		}

		public virtual System.DateTime EventTime
		{
			get { return base.GetDateTime("EventTime"); } 
			set { base.SetDateTime("EventTime", value); }
		}
		
		#endregion
		
		#region s_ - Formatted string properties
		
		
		#region s_Id

		/// <summary>
		/// Renders Id as string.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				// A null column reads as an empty string here, whereas the typed Id getter is left
				// to the base class.
				if(this.IsColumnNull("id"))
				{
					return string.Empty;
				}
				else
				{
					return base.GetintAsString("id");
				}
			}
			set
			{
				// An empty string clears the column to null instead of being parsed; a null value
				// fails this equality test and goes to the conversion branch.
				if (string.Empty == value)
				{
					this.SetColumnNull("id");
				}
				else
				{
					// The result of SetintAsString is written back through the virtual Id
					// property, so an override of Id also sees string assignments.
					this.Id = base.SetintAsString("id", value);
				}				
			}
		}
		#endregion

		
		#region s_AuditId

		/// <summary>
		/// Renders AuditId as string.
		/// </summary>
		public virtual string s_AuditId
		{
			get
			{
				if(this.IsColumnNull("AuditId"))
				{
					return string.Empty;
				}
				else
				{
					return base.GetintAsString("AuditId");
				}
			}
			set
			{
				// Same rule as s_Id: "" nulls AuditId, and any other text is converted by
				// SetintAsString and assigned through AuditId.
				if (string.Empty == value)
				{
					this.SetColumnNull("AuditId");
				}
				else
				{
					this.AuditId = base.SetintAsString("AuditId", value);
				}				
			}
		}
		#endregion

		
		#region s_FieldName

		/// <summary>
		/// Renders FieldName as string.
		/// </summary>
		public virtual string s_FieldName
		{
			get
			{
				if(this.IsColumnNull("FieldName"))
				{
					return string.Empty;
				}
				else
				{
					return base.GetstringAsString("FieldName");
				}
			}
			set
			{
				if (string.Empty == value)
				{
					// For text columns this means assigning "" stores a database null, not an
					// empty string.
					this.SetColumnNull("FieldName");
				}
				else
				{
					this.FieldName = base.SetstringAsString("FieldName", value);
				}				
			}
		}
		#endregion

		
		#region s_Before

		/// <summary>
		/// Renders Before as string.
		/// </summary>
		public virtual string s_Before
		{
			get
			{
				if(this.IsColumnNull("Before"))
				{
					return string.Empty;
				}
				else
				{
					return base.GetstringAsString("Before");
				}
			}
			set
			{
				if (string.Empty == value)
				{
					// Before follows the same rule, so an audit entry cannot hold an empty,
					// non-null Before value set through this property.
					this.SetColumnNull("Before");
				}
				else
				{
					this.Before = base.SetstringAsString("Before", value);
				}				
			}
		}
		#endregion

		
		#region s_After

		/// <summary>
		/// Renders After as string.
		/// </summary>
		public virtual string s_After
		{
			get
			{
				if(this.IsColumnNull("After"))
				{
					return string.Empty;
				}
				else
				{
					return base.GetstringAsString("After");
				}
			}
			set
			{
				if (string.Empty == value)
				{
					this.SetColumnNull("After");
				}
				else
				{
					this.After = base.SetstringAsString("After", value);
				}				
			}
		}
		#endregion

		
		#region s_EventTime

		/// <summary>
		/// Renders EventTime as string.
		/// </summary>
		public virtual string s_EventTime
		{
			get
			{
				if(this.IsColumnNull("EventTime"))
				{
					return string.Empty;
				}
				else
				{
					return base.GetDateTimeAsString("EventTime");
				}
			}
			set
			{
				// An empty string nulls EventTime; other text goes through SetDateTimeAsString,
				// and its result is assigned through EventTime.
				if (string.Empty == value)
				{
					this.SetColumnNull("EventTime");
				}
				else
				{
					this.EventTime = base.SetDateTimeAsString("EventTime", value);
				}				
			}
		}
		#endregion
		
		
		#endregion

		#endregion 

		#region Where

		public WhereClause Where
		{
			// Lazy creation means touching Where at all allocates the clause, but it adds no
			// filter until a column property is read.
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}

				return _whereClause;
			}
		}

		#endregion
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Offers two ways to add a filter: the cached column properties register a condition once
		/// per column, while TearOff registers a new one on every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept only to reach its Query when parameters are registered or
			/// flushed.
			/// </summary>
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
						// Each read builds a fresh WhereParameter for the column and its
						// SqlParameter shape and adds it to the entity's Query at once. Reading
						// TearOff.Id twice therefore adds two separate conditions on id.
						WhereParameter where = new WhereParameter(_AuditTrailDetail.ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter AuditId
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrailDetail.ColumnNames.AuditId, Parameters.AuditId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter FieldName
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrailDetail.ColumnNames.FieldName, Parameters.FieldName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Before
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrailDetail.ColumnNames.Before, Parameters.Before);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter After
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrailDetail.ColumnNames.After, Parameters.After);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter EventTime
				{
					get
					{
						WhereParameter where = new WhereParameter(_AuditTrailDetail.ColumnNames.EventTime, Parameters.EventTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}
			#endregion

			public WhereParameter Id
			{
				get 
				{
					// The first read pulls one parameter from TearOff, which registers it. Later
					// reads return that same object and add nothing more.
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}

					return _Id_W;
				}
			}

			public WhereParameter AuditId
			{
				get 
				{
					if(_AuditId_W == null)
					{
						_AuditId_W = TearOff.AuditId;
					}

					return _AuditId_W;
				}
			}

			public WhereParameter FieldName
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

			public WhereParameter Before
			{
				get 
				{
					if(_Before_W == null)
					{
						_Before_W = TearOff.Before;
					}

					return _Before_W;
				}
			}

			public WhereParameter After
			{
				get 
				{
					if(_After_W == null)
					{
						_After_W = TearOff.After;
					}

					return _After_W;
				}
			}

			public WhereParameter EventTime
			{
				get 
				{
					if(_EventTime_W == null)
					{
						_EventTime_W = TearOff.EventTime;
					}

					return _EventTime_W;
				}
			}

			/// <summary>
			/// Both halves are needed. Clearing only the caches would leave old conditions in
			/// Query, and flushing only Query would let the cached properties return parameters
			/// that are no longer registered, without adding them again.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_AuditId_W = null;
				_FieldName_W = null;
				_Before_W = null;
				_After_W = null;
				_EventTime_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// Created on first use of TearOff and kept for the life of this clause.
			/// </summary>
			private TearOffWhereParameter _tearOff;

			private WhereParameter _Id_W;
			private WhereParameter _AuditId_W;
			private WhereParameter _FieldName_W;
			private WhereParameter _Before_W;
			private WhereParameter _After_W;
			private WhereParameter _EventTime_W;

			
			/// <summary>
			/// Typed as BusinessEntity, which is enough to reach Query.
			/// </summary>
			private BusinessEntity _entity;
		}

		#endregion 
		
		#region Parameters
		
		/// <summary>
		/// Every getter returns a new SqlParameter. The same shape can therefore be added to
		/// several commands, since one SqlParameter cannot belong to two parameter collections.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter Id
			{
				// Size 0 is used for fixed-width types such as Int and DateTime; only the string
				// types carry a length.
				get { return new SqlParameter("@Id", SqlDbType.Int, 0); }
			}

			public static SqlParameter AuditId
			{
				get { return new SqlParameter("@AuditId", SqlDbType.Int, 0); }
			}

			public static SqlParameter FieldName
			{
				// FieldName is sent as NVarChar with a size of 50.
				get { return new SqlParameter("@FieldName", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Before
			{
				// 1073741823 is 2^30 - 1, the size given to both NText parameters.
				get { return new SqlParameter("@Before", SqlDbType.NText, 1073741823); }
			}

			public static SqlParameter After
			{
				get { return new SqlParameter("@After", SqlDbType.NText, 1073741823); }
			}

			public static SqlParameter EventTime
			{
				get { return new SqlParameter("@EventTime", SqlDbType.DateTime, 0); }
			}

		}
		#endregion	
		
		#region ColumnNames
		
		public class ColumnNames
		{
            /// <summary>
            /// Only Id differs in case from its property name ("id" against "Id"); both lookup
            /// tables lowercase their keys, so the mismatch does not matter there.
            /// </summary>
            public const string Id = "id";
            public const string AuditId = "AuditId";
            public const string FieldName = "FieldName";
            public const string Before = "Before";
            public const string After = "After";
            public const string EventTime = "EventTime";

			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and reused afterwards.
				if(ht == null)
				{
					ht = new Hashtable();

					ht[Id.ToLower()] = _AuditTrailDetail.PropertyNames.Id;
					ht[AuditId.ToLower()] = _AuditTrailDetail.PropertyNames.AuditId;
					ht[FieldName.ToLower()] = _AuditTrailDetail.PropertyNames.FieldName;
					ht[Before.ToLower()] = _AuditTrailDetail.PropertyNames.Before;
					ht[After.ToLower()] = _AuditTrailDetail.PropertyNames.After;
					ht[EventTime.ToLower()] = _AuditTrailDetail.PropertyNames.EventTime;

				}

				// Lookup is case-insensitive: "EVENTTIME" lowers to "eventtime" and maps to
				// "EventTime". An unknown name gives null from the Hashtable, and a null argument
				// throws at ToLower.
				return (string)ht[columnName.ToLower()];
			}

			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region PropertyNames
		
		public class PropertyNames
		{
            public const string Id = "Id";
            public const string AuditId = "AuditId";
            public const string FieldName = "FieldName";
            public const string Before = "Before";
            public const string After = "After";
            public const string EventTime = "EventTime";

			static public string ToColumnName(string propertyName)
			{

				if(ht == null) 
				{
					ht = new Hashtable();

					// This is the mirror of ColumnNames.ToPropertyName: "id" maps back to the
					// column "id", and an unknown property name gives null.
					ht[Id.ToLower()] = _AuditTrailDetail.ColumnNames.Id;
					ht[AuditId.ToLower()] = _AuditTrailDetail.ColumnNames.AuditId;
					ht[FieldName.ToLower()] = _AuditTrailDetail.ColumnNames.FieldName;
					ht[Before.ToLower()] = _AuditTrailDetail.ColumnNames.Before;
					ht[After.ToLower()] = _AuditTrailDetail.ColumnNames.After;
					ht[EventTime.ToLower()] = _AuditTrailDetail.ColumnNames.EventTime;

				}

				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null; 
		}
		#endregion

		#region StringPropertyNames
		
		public class StringPropertyNames
		{
            /// <summary>
            /// These name the s_ string properties; unlike the other two name classes, no lookup
            /// method is provided.
            /// </summary>
            public const string Id = "s_Id";
            public const string AuditId = "s_AuditId";
            public const string FieldName = "s_FieldName";
            public const string Before = "s_Before";
            public const string After = "s_After";
            public const string EventTime = "s_EventTime";

		}
		#endregion		

		#region IBusinessEntityMappingLookups Members

        public string ColumnNameToPropertyName(string columnName)
        {
            // Both interface members only delegate to the static tables, so they share the same
            // case-insensitive and null-on-miss behavior.
            return _AuditTrailDetail.ColumnNames.ToPropertyName(columnName);
        }

        public string PropertyNameToColumnName(string propertyName)
        {
            return _AuditTrailDetail.PropertyNames.ToColumnName(propertyName);
        }

		#endregion IBusinessEntityMappingLookups Members

        #region SqlCommands and CreateParameters

        protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();

            cmd.CommandType = CommandType.StoredProcedure;
            // The insert procedure gets all six parameters, each bound to the current value of its
            // row column.
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AuditTrailDetailInsert]";
            CreateParameters(cmd);
            
            SqlParameter p;
            
            // Parameters.Id is built here only to read its name "@Id"; the parameter actually
            // changed is the one already in the collection.
            p = cmd.Parameters[Parameters.Id.ParameterName];
            // As an output parameter, @Id carries back the value the procedure assigns, and its
            // SourceColumn mapping lets that value reach the row's id column.
            p.Direction = ParameterDirection.Output;
 
			return cmd;
        }

        protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AuditTrailDetailUpdate]";
            // Unlike insert, update leaves @Id as an input, so the procedure receives the row's
            // current id along with every other column.
            CreateParameters(cmd);
            
            return cmd;
        }

        protected override IDbCommand GetDeleteCommand()
        {
            SqlCommand cmd = new SqlCommand();

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_AuditTrailDetailDelete]";
            
			SqlParameter p;
            // Delete sends only @Id, taken from the row's current version.
            p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Binds each parameter to its DataRow column by SourceColumn with the Current version, so
        /// the values come from the row being saved. The returned command is the same object that
        /// was passed in.
        /// </summary>
        private IDbCommand CreateParameters(SqlCommand cmd)
        {
            SqlParameter param;

            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = "id";
			param.SourceVersion = DataRowVersion.Current; 
            
            param = cmd.Parameters.Add(Parameters.AuditId);
            param.SourceColumn = "AuditId";
			param.SourceVersion = DataRowVersion.Current; 
            
            param = cmd.Parameters.Add(Parameters.FieldName);
            param.SourceColumn = "FieldName";
			param.SourceVersion = DataRowVersion.Current; 
            
            param = cmd.Parameters.Add(Parameters.Before);
            param.SourceColumn = "Before";
			param.SourceVersion = DataRowVersion.Current; 
            
            param = cmd.Parameters.Add(Parameters.After);
            param.SourceColumn = "After";
			param.SourceVersion = DataRowVersion.Current; 
            
            param = cmd.Parameters.Add(Parameters.EventTime);
            param.SourceColumn = "EventTime";
			param.SourceVersion = DataRowVersion.Current; 
            
            return cmd;
        }

        #endregion
    }
}
