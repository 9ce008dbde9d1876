/*
 * Maps rows of the FilterColumns table onto a SqlClientEntity. Loads run stored procedures whose
 * names are built from the SchemaStoredProcedure prefix. Each column is read and written through a
 * typed property and through an s_ string property that turns an empty string into NULL. The
 * nested WhereClause adds filter conditions to the entity's Query, keeping one cached condition
 * per column until WhereClauseReset, while its TearOff adds a new condition on every read. Insert,
 * update and delete commands call stored procedures, and their parameters come from the Parameters
 * factory and are bound to row columns through SourceColumn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	///<summary>
	/// A "data-centric" business entity for the underlying db table FilterColumns
	/// </summary>	
	public abstract class _FilterColumns : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Constructor

		/// <summary>
		/// Both QuerySource and MappingName are set to the FilterColumns table name; the class is
		/// abstract, so a subclass inherits this setup through this constructor.
		/// </summary>
		public _FilterColumns()
		{
			this.QuerySource = "FilterColumns";
			this.MappingName = "FilterColumns";
		}

		#endregion

		#region LoadAll Methods

		public bool LoadAll()
		{
			// A null parameter list means the stored procedure is called with no arguments; the
			// prefix from SchemaStoredProcedure is placed inside the square brackets together with
			// the procedure name.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_FilterColumnsLoadAll]", parameters);
		}
		#endregion
			
		#region LoadByPrimaryKey Methods

		public virtual bool LoadByPrimaryKey(int ColumnId)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_FilterColumns.Parameters.ColumnId, ColumnId);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_FilterColumnsLoadByPrimaryKey]", parameters);
		}
		#endregion

		
		#region Properties

		/// <summary>
		/// The typed accessors read and write the current row by column name. These literal names
		/// must match ColumnNames and the SourceColumn values set in CreateParameters, or reads and
		/// saves would address different columns.
		/// </summary>
		public virtual int ColumnId
		{
			get
			{ 
				return base.Getint("ColumnId");
			}
			
			set
			{
				base.Setint("ColumnId", value);
			}
		}
		
		public virtual int FilterId
		{
			get
			{ 
				return base.Getint("FilterId");
			}
			
			set
			{
				base.Setint("FilterId", value);
			}
		}
		
		public virtual string FieldName
		{
			get
			{ 
				return base.Getstring("FieldName");
			}
			
			set
			{
				base.Setstring("FieldName", value);
			}
		}
		
		public virtual int Order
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
		
		public virtual string Type
		{
			get
			{ 
				return base.Getstring("Type");
			}
			
			set
			{
				base.Setstring("Type", value);
			}
		}
		
		public virtual string Direction
		{
			get
			{ 
				return base.Getstring("Direction");
			}
			
			set
			{
				base.Setstring("Direction", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Text view of ColumnId. A NULL column reads as an empty string, and assigning an empty
		/// string stores NULL. Any other text, such as "42", goes through SetintAsString, and the
		/// result is assigned through the typed ColumnId property. A null reference is not equal to
		/// string.Empty, so it also takes the conversion path.
		/// </summary>
		public virtual string s_ColumnId
		{
			get
			{
				return this.IsColumnNull("ColumnId") ? string.Empty : base.GetintAsString("ColumnId");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ColumnId");
				else
					this.ColumnId = base.SetintAsString("ColumnId", value);
			}
		}
		
		public virtual string s_FilterId
		{
			get
			{
				return this.IsColumnNull("FilterId") ? string.Empty : base.GetintAsString("FilterId");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FilterId");
				else
					this.FilterId = base.SetintAsString("FilterId", value);
			}
		}
		
		public virtual string s_FieldName
		{
			get
			{
				return this.IsColumnNull("FieldName") ? string.Empty : base.GetstringAsString("FieldName");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FieldName");
				else
					this.FieldName = base.SetstringAsString("FieldName", value);
			}
		}
		
		/// <summary>
		/// Same text mapping for Order. Reading a NULL Order gives an empty string. Writing "3"
		/// converts the text with SetintAsString and stores the result through the Order property.
		/// </summary>
		public virtual string s_Order
		{
			get
			{
				return this.IsColumnNull("Order") ? string.Empty : base.GetintAsString("Order");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Order");
				else
					this.Order = base.SetintAsString("Order", value);
			}
		}
		
		public virtual string s_Type
		{
			get
			{
				return this.IsColumnNull("Type") ? string.Empty : base.GetstringAsString("Type");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Type");
				else
					this.Type = base.SetstringAsString("Type", value);
			}
		}
		
		public virtual string s_Direction
		{
			get
			{
				return this.IsColumnNull("Direction") ? string.Empty : base.GetstringAsString("Direction");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Direction");
				else
					this.Direction = base.SetstringAsString("Direction", value);
			}
		}
		
		#endregion

		#region Where Clause
        /// <summary>
        /// Builds filter conditions on the owning entity's Query. Each condition is a
        /// WhereParameter that pairs a column name with a new SqlParameter from Parameters.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and then reused. It holds only a reference back to this
			/// clause, so one instance serves every call.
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
			/// Unlike the cached properties of WhereClause, every getter here builds a new
			/// WhereParameter and adds it to the Query. Reading TearOff.Order twice therefore adds
			/// two conditions on Order, which is how two conditions on one column, such as a lower
			/// and an upper bound, can be added.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter ColumnId
				{
					get
					{
						WhereParameter where = new WhereParameter("ColumnId", _FilterColumns.Parameters.ColumnId);
						// The condition is registered inside the getter, so merely reading the
						// property adds it to the Query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FilterId
				{
					get
					{
						WhereParameter where = new WhereParameter("FilterId", _FilterColumns.Parameters.FilterId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FieldName
				{
					get
					{
						WhereParameter where = new WhereParameter("FieldName", _FilterColumns.Parameters.FieldName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Order
				{
					get
					{
						WhereParameter where = new WhereParameter("Order", _FilterColumns.Parameters.Order);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Type
				{
					get
					{
						WhereParameter where = new WhereParameter("Type", _FilterColumns.Parameters.Type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Direction
				{
					get
					{
						WhereParameter where = new WhereParameter("Direction", _FilterColumns.Parameters.Direction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _FilterColumns.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Returns the same WhereParameter on every read. The condition on ColumnId is
			/// therefore added to the Query only once, until WhereClauseReset clears the cache.
			/// </summary>
			public WhereParameter ColumnId
			{
				get 
				{
					if(_ColumnId_W == null)
					{
						_ColumnId_W = TearOff.ColumnId;
					}

					return _ColumnId_W;
				}
			}
			
			public WhereParameter FilterId
			{
				get 
				{
					if(_FilterId_W == null)
					{
						_FilterId_W = TearOff.FilterId;
					}

					return _FilterId_W;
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
			
			public WhereParameter Type
			{
				get 
				{
					if(_Type_W == null)
					{
						_Type_W = TearOff.Type;
					}

					return _Type_W;
				}
			}
			
			public WhereParameter Direction
			{
				get 
				{
					if(_Direction_W == null)
					{
						_Direction_W = TearOff.Direction;
					}

					return _Direction_W;
				}
			}
			
			/// <summary>
			/// The cached fields are cleared first, and then every where parameter of the Query is
			/// flushed, including those added through TearOff. If the cache were not cleared, later
			/// reads would return parameters that are no longer in the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				_ColumnId_W = null;		
				_FilterId_W = null;		
				_FieldName_W = null;		
				_Order_W = null;		
				_Type_W = null;		
				_Direction_W = null;		
				this._entity.Query.FlushWhereParameters();
			}
			

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			private WhereParameter _ColumnId_W = null;
			private WhereParameter _FilterId_W = null;
			private WhereParameter _FieldName_W = null;
			private WhereParameter _Order_W = null;
			private WhereParameter _Type_W = null;
			private WhereParameter _Direction_W = null;
		}
        #endregion

		#region Update Methods

		public override void AddNew()
		{
			base.AddNew();
		}

        /// <summary>
        /// The cached WhereClause is dropped before the base flush, so the next read of Where
        /// builds a new clause with empty caches.
        /// </summary>
        public override void FlushData()
        {
			this._whereClause = null;
			
            base.FlushData();
        }
		#endregion
		
		#region Properties

		/// <summary>
		/// Created on first read and kept until FlushData discards it.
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
		private WhereClause _whereClause;
        #endregion

		#region IBusinessEntityMappingLookups

		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}

		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		#endregion
		
		#region ColumnNames

		public class ColumnNames
		{
			public const string ColumnId = "ColumnId";
			public const string FilterId = "FilterId";
			public const string FieldName = "FieldName";
			public const string Order = "Order";
			public const string Type = "Type";
			public const string Direction = "Direction";

			/// <summary>
			/// Builds the table on the first call, keyed by lower-cased column name, so matching
			/// ignores case: "FIELDNAME" becomes "fieldname" and maps to "FieldName". Column and
			/// property names are identical here, so the map only normalizes case. An unknown name
			/// returns null from the Hashtable, and a null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[ColumnId.ToLower()] = ColumnId;
					ht[FilterId.ToLower()] = FilterId;
					ht[FieldName.ToLower()] = FieldName;
					ht[Order.ToLower()] = Order;
					ht[Type.ToLower()] = Type;
					ht[Direction.ToLower()] = Direction;

				}

				return (string)ht[columnName.ToLower()];
			}

			static private Hashtable ht = null;
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string ColumnId = "ColumnId";
			public const string FilterId = "FilterId";
			public const string FieldName = "FieldName";
			public const string Order = "Order";
			public const string Type = "Type";
			public const string Direction = "Direction";

			/// <summary>
			/// Same lazy, case-insensitive scheme in the other direction: "order" maps to the
			/// column name "Order", and an unknown name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[ColumnId.ToLower()] = ColumnId;
					ht[FilterId.ToLower()] = FilterId;
					ht[FieldName.ToLower()] = FieldName;
					ht[Order.ToLower()] = Order;
					ht[Type.ToLower()] = Type;
					ht[Direction.ToLower()] = Direction;

				}

				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ text properties, one for each column.
		/// </summary>
		public class StringPropertyNames
		{
			public const string ColumnId = "s_ColumnId";
			public const string FilterId = "s_FilterId";
			public const string FieldName = "s_FieldName";
			public const string Order = "s_Order";
			public const string Type = "s_Type";
			public const string Direction = "s_Direction";
		}
		#endregion

		#region Parameters

		/// <summary>
		/// Each getter returns a new SqlParameter, because a SqlParameter can belong to only one
		/// command's parameter collection at a time. FieldName and Type are sized at 50 characters
		/// and Direction at 10; the int parameters use size 0.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter ColumnId
			{
				get
				{
					return new SqlParameter("@ColumnId", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter FilterId
			{
				get
				{
					return new SqlParameter("@FilterId", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter FieldName
			{
				get
				{
					return new SqlParameter("@FieldName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Order
			{
				get
				{
					return new SqlParameter("@Order", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Type
			{
				get
				{
					return new SqlParameter("@Type", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Direction
			{
				get
				{
					return new SqlParameter("@Direction", SqlDbType.NVarChar, 10);
				}
			}
			
		}
		#endregion

		#region SqlCommand Builder Methods (SQL Server)
		/// <summary>
		/// Insert calls proc_FilterColumnsInsert with all six columns, and then changes ColumnId
		/// from an input into an output.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_FilterColumnsInsert]";
			
			this.CreateParameters(cmd);
			
			SqlParameter p;
			// Looks up the parameter that CreateParameters added, using a new Parameters.ColumnId
			// only to get the name "@ColumnId". This step must come after CreateParameters, or the
			// lookup finds no such parameter.
			p = cmd.Parameters[Parameters.ColumnId.ParameterName];
			// As an Output parameter, @ColumnId sends no value from the row. The value the
			// procedure sets can flow back to the row's ColumnId through its SourceColumn mapping.
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}
 
		/// <summary>
		/// Update sends the current values of all six columns, including the key ColumnId, which
		/// stays an input parameter here.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_FilterColumnsUpdate]";
			
			this.CreateParameters(cmd);

			return cmd;		
		}
		
		/// <summary>
		/// Delete identifies the row by ColumnId alone, so only that one parameter is bound.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_FilterColumnsDelete]";
		
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ColumnId);
			p.SourceColumn = "ColumnId";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to the row's current value. It
		/// returns the same command it was given, and the callers ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ColumnId);
			p.SourceColumn = "ColumnId";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.FilterId);
			p.SourceColumn = "FilterId";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.FieldName);
			p.SourceColumn = "FieldName";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Order);
			p.SourceColumn = "Order";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Type);
			p.SourceColumn = "Type";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Direction);
			p.SourceColumn = "Direction";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		#endregion	

	}
}
