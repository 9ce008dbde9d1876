/*
 * Maps the UpgradeSteps table onto a typed entity built on SqlClientEntity. Each of its eleven
 * columns gets four things: a typed property, an s_ string property where an empty string means
 * null, a SqlParameter factory, and a where-clause entry. Loads run stored procedures named from
 * SchemaStoredProcedure plus a proc_UpgradeSteps prefix. The insert, update and delete builders
 * bind each parameter to the DataRow column of the same name, using the current row version.
 * Filters are set by reading properties of Where, which register WhereParameter objects on the
 * entity's Query; FlushData drops the cached WhereClause so the next Where starts empty.
 */
using System;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is used through a subclass. The interface members near the end route name
	/// lookups to the nested ColumnNames and PropertyNames tables.
	/// </summary>
	public abstract class _UpgradeSteps : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets QuerySource and MappingName to the same table name before any load or query is made
		/// on the instance.
		/// </summary>
		public _UpgradeSteps()
		{
			this.QuerySource = "UpgradeSteps";
			this.MappingName = "UpgradeSteps";
		}
	
		/// <summary>
		/// Defers to the base AddNew; no column gets a default value here.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Clearing the cached clause before the base flush means the next read of Where builds
			// a new WhereClause with empty slots. Otherwise it would hand back WhereParameter
			// objects cached before the flush.
			_whereClause = null;
			base.FlushData();
		}
		
		public bool LoadAll() 
		{
			// A null dictionary is passed, so the procedure gets no arguments. With
			// SchemaStoredProcedure "dbo." the name becomes "[dbo.proc_UpgradeStepsLoadAll]": the
			// brackets wrap the prefix and the procedure name together.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UpgradeStepsLoadAll]", parameters);
		}
		
		/// <summary>
		///  Loads a single record based on the value of the primary key.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			// The dictionary key is a new @Id SqlParameter and its value is the requested key;
			// LoadByPrimaryKey(7) binds @Id = 7. The bool comes straight from the base
			// LoadFromSql.
			parameters.Add(_UpgradeSteps.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UpgradeStepsLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		
		/// <summary>
		/// Every getter builds a new SqlParameter on each call instead of returning a shared one,
		/// since an ADO.NET parameter can sit in only one command's collection at a time. Sizes
		/// follow the column types, with 0 for Int columns.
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
			
			public static SqlParameter ParentId
			{
				get
				{
					return new SqlParameter("@ParentId", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter UpgradeId
			{
				get
				{
					return new SqlParameter("@UpgradeId", SqlDbType.Int, 0);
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
					// 1073741823 is 2^30 − 1, the largest character count an NText value can hold.
					return new SqlParameter("@Description", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter ExecutionAction
			{
				get
				{
					return new SqlParameter("@ExecutionAction", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter ActionOnFailure
			{
				get
				{
					return new SqlParameter("@ActionOnFailure", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Order
			{
				get
				{
					return new SqlParameter("@Order", SqlDbType.Int, 0);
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
			
			public static SqlParameter SecondsEstimate
			{
				get
				{
					return new SqlParameter("@SecondsEstimate", SqlDbType.Int, 0);
				}
			}
			
		}  
		#endregion

		#region ColumnNames
		
		/// <summary>
		/// These names are the keys handed to the base getters and setters, the WhereParameter
		/// constructors and the SourceColumn bindings, so changing one changes all of those paths
		/// at once.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string ParentId = "ParentId";
            public const string UpgradeId = "UpgradeId";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string ExecutionAction = "ExecutionAction";
            public const string ActionOnFailure = "ActionOnFailure";
            public const string Order = "Order";
            public const string ActionParameter1 = "ActionParameter1";
            public const string ActionParameter2 = "ActionParameter2";
            public const string SecondsEstimate = "SecondsEstimate";

			/// <summary>
			/// Both the stored keys and the argument are lowercased, so "PARENTID" and "parentid"
			/// both return "ParentId". A name not in the table yields null from the Hashtable
			/// indexer, and a null argument throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call and then kept in the static field for
				// every later call and every instance.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[ParentId.ToLower()] = ParentId;
					ht[UpgradeId.ToLower()] = UpgradeId;
					ht[Name.ToLower()] = Name;
					ht[Description.ToLower()] = Description;
					ht[ExecutionAction.ToLower()] = ExecutionAction;
					ht[ActionOnFailure.ToLower()] = ActionOnFailure;
					ht[Order.ToLower()] = Order;
					ht[ActionParameter1.ToLower()] = ActionParameter1;
					ht[ActionParameter2.ToLower()] = ActionParameter2;
					ht[SecondsEstimate.ToLower()] = SecondsEstimate;
				}

				// Because column and property names are identical here, the lookup only restores
				// the exact casing.
				return (string)ht[columnName.ToLower()];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Holds the same strings as ColumnNames, each property being named after its column; this
		/// class serves the property-to-column direction.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string ParentId = "ParentId";
            public const string UpgradeId = "UpgradeId";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string ExecutionAction = "ExecutionAction";
            public const string ActionOnFailure = "ActionOnFailure";
            public const string Order = "Order";
            public const string ActionParameter1 = "ActionParameter1";
            public const string ActionParameter2 = "ActionParameter2";
            public const string SecondsEstimate = "SecondsEstimate";

			/// <summary>
			/// Mirrors ToPropertyName with its own lazily built table: a lowercased key in, the
			/// exact-cased name out, null for an unknown name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[ParentId.ToLower()] = ParentId;
					ht[UpgradeId.ToLower()] = UpgradeId;
					ht[Name.ToLower()] = Name;
					ht[Description.ToLower()] = Description;
					ht[ExecutionAction.ToLower()] = ExecutionAction;
					ht[ActionOnFailure.ToLower()] = ActionOnFailure;
					ht[Order.ToLower()] = Order;
					ht[ActionParameter1.ToLower()] = ActionParameter1;
					ht[ActionParameter2.ToLower()] = ActionParameter2;
					ht[SecondsEstimate.ToLower()] = SecondsEstimate;

				}

				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the string-typed properties below, each the column name with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Id = "s_Id";
			public const string ParentId = "s_ParentId";
			public const string UpgradeId = "s_UpgradeId";
			public const string Name = "s_Name";
			public const string Description = "s_Description";
			public const string ExecutionAction = "s_ExecutionAction";
			public const string ActionOnFailure = "s_ActionOnFailure";
			public const string Order = "s_Order";
			public const string ActionParameter1 = "s_ActionParameter1";
			public const string ActionParameter2 = "s_ActionParameter2";
			public const string SecondsEstimate = "s_SecondsEstimate";
		}
		#endregion

		#region Properties

		/// <summary>
		/// Typed accessors read and write the current row through the base Get/Set helpers, keyed
		/// by column name. Null handling is left to those helpers; the s_ properties check
		/// IsColumnNull themselves before calling them.
		/// </summary>
		public virtual int Id
		{
			get
			{
				return base.Getint(ColumnNames.Id);
			}
			
			set
			{
				base.Setint(ColumnNames.Id, value);
			}
		}

		public virtual int ParentId
		{
			get
			{
				return base.Getint(ColumnNames.ParentId);
			}
			
			set
			{
				base.Setint(ColumnNames.ParentId, value);
			}
		}

		public virtual int UpgradeId
		{
			get
			{
				return base.Getint(ColumnNames.UpgradeId);
			}
			
			set
			{
				base.Setint(ColumnNames.UpgradeId, value);
			}
		}

		public virtual string Name
		{
			get
			{
				return base.Getstring(ColumnNames.Name);
			}
			
			set
			{
				base.Setstring(ColumnNames.Name, value);
			}
		}

		public virtual string Description
		{
			get
			{
				return base.Getstring(ColumnNames.Description);
			}
			
			set
			{
				base.Setstring(ColumnNames.Description, value);
			}
		}

		public virtual string ExecutionAction
		{
			get
			{
				return base.Getstring(ColumnNames.ExecutionAction);
			}
			
			set
			{
				base.Setstring(ColumnNames.ExecutionAction, value);
			}
		}

		public virtual string ActionOnFailure
		{
			get
			{
				return base.Getstring(ColumnNames.ActionOnFailure);
			}
			
			set
			{
				base.Setstring(ColumnNames.ActionOnFailure, value);
			}
		}

		public virtual int Order
		{
			get
			{
				return base.Getint(ColumnNames.Order);
			}
			
			set
			{
				base.Setint(ColumnNames.Order, value);
			}
		}

		public virtual string ActionParameter1
		{
			get
			{
				return base.Getstring(ColumnNames.ActionParameter1);
			}
			
			set
			{
				base.Setstring(ColumnNames.ActionParameter1, value);
			}
		}

		public virtual string ActionParameter2
		{
			get
			{
				return base.Getstring(ColumnNames.ActionParameter2);
			}
			
			set
			{
				base.Setstring(ColumnNames.ActionParameter2, value);
			}
		}

		public virtual int SecondsEstimate
		{
			get
			{
				return base.Getint(ColumnNames.SecondsEstimate);
			}
			
			set
			{
				base.Setint(ColumnNames.SecondsEstimate, value);
			}
		}

		#endregion

		#region String Properties
		
		#region s_Id
		
		/// <summary>
		/// String view of Id. A null column reads as an empty string; otherwise the base formats
		/// the int. Writing an empty string nulls the column, and any other value is converted by
		/// SetintAsString and stored through the typed Id property.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Id))
					return string.Empty;
				return base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// Only the exact empty string clears the column. A null value fails this
				// comparison and goes to the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		#endregion
		
		#region s_ParentId
		
		/// <summary>
		/// Same rules as s_Id, applied to the ParentId column.
		/// </summary>
		public virtual string s_ParentId
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.ParentId))
					return string.Empty;
				return base.GetintAsString(ColumnNames.ParentId);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParentId);
				else
					this.ParentId = base.SetintAsString(ColumnNames.ParentId, value);
			}
		}
		#endregion
		
		#region s_UpgradeId
		
		public virtual string s_UpgradeId
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.UpgradeId))
					return string.Empty;
				return base.GetintAsString(ColumnNames.UpgradeId);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UpgradeId);
				else
					this.UpgradeId = base.SetintAsString(ColumnNames.UpgradeId, value);
			}
		}
		#endregion
		
		#region s_Name
		
		/// <summary>
		/// String columns follow the same pattern, so assigning "" stores a null in the row rather
		/// than an empty string.
		/// </summary>
		public virtual string s_Name
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Name))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Name);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Name);
				else
					this.Name = base.SetstringAsString(ColumnNames.Name, value);
			}
		}
		#endregion
		
		#region s_Description
		
		/// <summary>
		/// Description uses the same empty-to-null rule even though its parameter is NText rather
		/// than NVarChar.
		/// </summary>
		public virtual string s_Description
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Description))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.Description);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Description);
				else
					this.Description = base.SetstringAsString(ColumnNames.Description, value);
			}
		}
		#endregion
		
		#region s_ExecutionAction
		
		public virtual string s_ExecutionAction
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.ExecutionAction))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.ExecutionAction);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ExecutionAction);
				else
					this.ExecutionAction = base.SetstringAsString(ColumnNames.ExecutionAction, value);
			}
		}
		#endregion
		
		#region s_ActionOnFailure
		
		public virtual string s_ActionOnFailure
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.ActionOnFailure))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.ActionOnFailure);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ActionOnFailure);
				else
					this.ActionOnFailure = base.SetstringAsString(ColumnNames.ActionOnFailure, value);
			}
		}
		#endregion
		
		#region s_Order
		
		/// <summary>
		/// Same pattern as s_Id for the Order int column.
		/// </summary>
		public virtual string s_Order
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Order))
					return string.Empty;
				return base.GetintAsString(ColumnNames.Order);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Order);
				else
					this.Order = base.SetintAsString(ColumnNames.Order, value);
			}
		}
		#endregion
		
		#region s_ActionParameter1
		
		public virtual string s_ActionParameter1
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.ActionParameter1))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.ActionParameter1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ActionParameter1);
				else
					this.ActionParameter1 = base.SetstringAsString(ColumnNames.ActionParameter1, value);
			}
		}
		#endregion
		
		#region s_ActionParameter2
		
		public virtual string s_ActionParameter2
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.ActionParameter2))
					return string.Empty;
				return base.GetstringAsString(ColumnNames.ActionParameter2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ActionParameter2);
				else
					this.ActionParameter2 = base.SetstringAsString(ColumnNames.ActionParameter2, value);
			}
		}
		#endregion
		
		#region s_SecondsEstimate
		
		/// <summary>
		/// Same pattern as s_Id for SecondsEstimate; an empty string clears the estimate rather
		/// than storing zero.
		/// </summary>
		public virtual string s_SecondsEstimate
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.SecondsEstimate))
					return string.Empty;
				return base.GetintAsString(ColumnNames.SecondsEstimate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SecondsEstimate);
				else
					this.SecondsEstimate = base.SetintAsString(ColumnNames.SecondsEstimate, value);
			}
		}
		#endregion
		
		#endregion
		
	    #region Where Clause
	    /// <summary>
	    /// Builds the filter for the next query on the owning entity. Its named properties cache
	    /// one WhereParameter per column, so repeated reads of Where.Name return the same object.
	    /// TearOff instead adds a new parameter on every read, for a second condition on the same
	    /// column.
	    /// </summary>
	    public class WhereClause
        {
            /// <summary>
            /// Keeps the entity so the tear-off getters can add parameters to its Query.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
        	
			/// <summary>
			/// Created once per WhereClause and reused; it holds nothing beyond its back-reference
			/// to the clause.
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
            /// Each getter pairs a column name with a new SqlParameter of that column's type. It
            /// adds the resulting WhereParameter to the entity's Query at once and returns it so
            /// the caller can configure it.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }
			
            	
				/// <summary>
				/// Every read registers another condition, so reading TearOff.Id twice puts two Id
				/// conditions on the query.
				/// </summary>
				public WhereParameter Id
				{
					get 
					{
						WhereParameter where = new WhereParameter(_UpgradeSteps.ColumnNames.Id, _UpgradeSteps.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ParentId
				{
					get 
					{
						WhereParameter where = new WhereParameter(_UpgradeSteps.ColumnNames.ParentId, _UpgradeSteps.Parameters.ParentId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter UpgradeId
				{
					get 
					{
						WhereParameter where = new WhereParameter(_UpgradeSteps.ColumnNames.UpgradeId, _UpgradeSteps.Parameters.UpgradeId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Name
				{
					get 
					{
						WhereParameter where = new WhereParameter(_UpgradeSteps.ColumnNames.Name, _UpgradeSteps.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Description
				{
					get 
					{
						WhereParameter where = new WhereParameter(_UpgradeSteps.ColumnNames.Description, _UpgradeSteps.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ExecutionAction
				{
					get 
					{
						WhereParameter where = new WhereParameter(_UpgradeSteps.ColumnNames.ExecutionAction, _UpgradeSteps.Parameters.ExecutionAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ActionOnFailure
				{
					get 
					{
						WhereParameter where = new WhereParameter(_UpgradeSteps.ColumnNames.ActionOnFailure, _UpgradeSteps.Parameters.ActionOnFailure);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Order
				{
					get 
					{
						WhereParameter where = new WhereParameter(_UpgradeSteps.ColumnNames.Order, _UpgradeSteps.Parameters.Order);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ActionParameter1
				{
					get 
					{
						WhereParameter where = new WhereParameter(_UpgradeSteps.ColumnNames.ActionParameter1, _UpgradeSteps.Parameters.ActionParameter1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ActionParameter2
				{
					get 
					{
						WhereParameter where = new WhereParameter(_UpgradeSteps.ColumnNames.ActionParameter2, _UpgradeSteps.Parameters.ActionParameter2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter SecondsEstimate
				{
					get 
					{
						WhereParameter where = new WhereParameter(_UpgradeSteps.ColumnNames.SecondsEstimate, _UpgradeSteps.Parameters.SecondsEstimate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter Properties
			
			/// <summary>
			/// The first read takes a parameter from TearOff, which also registers it on the Query.
			/// Later reads return the cached object and add nothing.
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
	
			public WhereParameter ParentId
			{
				get
				{
					if(_ParentId_W == null)
					{
						_ParentId_W = TearOff.ParentId;
					}

					return _ParentId_W;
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
	
			public WhereParameter SecondsEstimate
			{
				get
				{
					if(_SecondsEstimate_W == null)
					{
						_SecondsEstimate_W = TearOff.SecondsEstimate;
					}

					return _SecondsEstimate_W;
				}
			}
			
			/// <summary>
			/// One cache slot per column. Null means no condition has yet been registered for that
			/// column through these properties.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _ParentId_W = null;
			private WhereParameter _UpgradeId_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _ExecutionAction_W = null;
			private WhereParameter _ActionOnFailure_W = null;
			private WhereParameter _Order_W = null;
			private WhereParameter _ActionParameter1_W = null;
			private WhereParameter _ActionParameter2_W = null;
			private WhereParameter _SecondsEstimate_W = null;
            #endregion
        	
            /// <summary>
            /// Clears every cached slot and then the Query's where parameters, so both agree there
            /// are no conditions. Clearing only the slots would leave old conditions on the Query;
            /// flushing only the Query would leave cached objects that are no longer registered.
            /// </summary>
            public void WhereClauseReset()
            {
				_Id_W = null;
			
				_ParentId_W = null;
			
				_UpgradeId_W = null;
			
				_Name_W = null;
			
				_Description_W = null;
			
				_ExecutionAction_W = null;
			
				_ActionOnFailure_W = null;
			
				_Order_W = null;
			
				_ActionParameter1_W = null;
			
				_ActionParameter2_W = null;
			
				_SecondsEstimate_W = null;
				
				this._entity.Query.FlushWhereParameters();
            }

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff = null;
        }
        
        /// <summary>
        /// Created on first read and kept until FlushData sets _whereClause back to null.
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

	    /// <summary>
	    /// Both lookups delegate to the static tables, so they ignore case and return null for
	    /// names they do not know.
	    /// </summary>
	    public string ColumnNameToPropertyName(string columnName)
	    {
	    	return _UpgradeSteps.ColumnNames.ToPropertyName(columnName);
	    }

	    public string PropertyNameToColumnName(string propertyName)
	    {
	    	return _UpgradeSteps.PropertyNames.ToColumnName(propertyName);
	    }
	    #endregion
	    
	    #region IBusinessEntity Methods
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradeStepsInsert]";
			CreateParameters(cmd);
			
			SqlParameter p;
			// Looks the parameter up by the name of a newly built @Id parameter, which needs
			// CreateParameters to have run first; the string indexer throws if no parameter has
			// that name.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
									
			return cmd;
		}


	    /// <summary>
	    /// Update sends all eleven columns as inputs, Id included, each taken from the row's
	    /// current version.
	    /// </summary>
	    protected override IDbCommand GetUpdateCommand()
	    {
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradeStepsUpdate]";
			CreateParameters(cmd);
			return cmd;
	    }	

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UpgradeStepsDelete]";
			SqlParameter p;		
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
										
			return cmd;		
		}	
		
	    /// <summary>
	    /// Adds one parameter per column, in column order. Each is tied by SourceColumn to the
	    /// DataRow column of the same name and reads DataRowVersion.Current, so the command takes
	    /// the row's edited values when its parameters are filled from a row. Returns the same
	    /// command it was given.
	    /// </summary>
	    private IDbCommand CreateParameters(SqlCommand cmd)
	    {
			SqlParameter p;

			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			
			p = cmd.Parameters.Add(Parameters.ParentId);
			p.SourceColumn = ColumnNames.ParentId;
			p.SourceVersion = DataRowVersion.Current;
			
			
			p = cmd.Parameters.Add(Parameters.UpgradeId);
			p.SourceColumn = ColumnNames.UpgradeId;
			p.SourceVersion = DataRowVersion.Current;
			
			
			p = cmd.Parameters.Add(Parameters.Name);
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;
			
			
			p = cmd.Parameters.Add(Parameters.Description);
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = DataRowVersion.Current;
			
			
			p = cmd.Parameters.Add(Parameters.ExecutionAction);
			p.SourceColumn = ColumnNames.ExecutionAction;
			p.SourceVersion = DataRowVersion.Current;
			
			
			p = cmd.Parameters.Add(Parameters.ActionOnFailure);
			p.SourceColumn = ColumnNames.ActionOnFailure;
			p.SourceVersion = DataRowVersion.Current;
			
			
			p = cmd.Parameters.Add(Parameters.Order);
			p.SourceColumn = ColumnNames.Order;
			p.SourceVersion = DataRowVersion.Current;
			
			
			p = cmd.Parameters.Add(Parameters.ActionParameter1);
			p.SourceColumn = ColumnNames.ActionParameter1;
			p.SourceVersion = DataRowVersion.Current;
			
			
			p = cmd.Parameters.Add(Parameters.ActionParameter2);
			p.SourceColumn = ColumnNames.ActionParameter2;
			p.SourceVersion = DataRowVersion.Current;
			
			
			p = cmd.Parameters.Add(Parameters.SecondsEstimate);
			p.SourceColumn = ColumnNames.SecondsEstimate;
			p.SourceVersion = DataRowVersion.Current;
			

			return cmd;
	    }	    
      #endregion
	}

}
