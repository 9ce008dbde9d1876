/*
 * Maps one table of filter rows onto a data-access entity, with fourteen columns, each exposed as
 * a typed property, an s_-prefixed string property and a SQL parameter definition. Loading runs
 * stored procedures whose names are built from SchemaStoredProcedure. Saving uses insert, update
 * and delete commands whose parameters are bound to DataRow columns through SourceColumn. Queries
 * are built through Where, which lazily creates a WhereClause; reading its properties registers
 * WhereParameter conditions on the entity's Query object, and FlushData discards that clause.
 * ColumnNames and PropertyNames give the case-insensitive name lookups behind the
 * IBusinessEntityMappingLookups methods.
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
	/// The class is abstract, so callers work with a derived type; every column accessor here is
	/// virtual so such a type can change how a field is read or stored.
	/// </summary>
	public abstract class _FilterDetails : SqlClientEntity, IBusinessEntityMappingLookups
	{		
		/// <summary>
		/// QuerySource and MappingName are both set to the same table name, so querying and mapping
		/// refer to one source.
		/// </summary>
		public _FilterDetails()
		{						
			this.QuerySource = "FilterDetails";
			this.MappingName = "FilterDetails";
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// The cached clause is cleared before the base flush, so the next read of Where builds
			// a new WhereClause bound to this entity instead of handing back cached WhereParameter
			// objects from before the flush.
			_whereClause = null;
			base.FlushData();
		}

        public bool LoadAll()
        {
			// A null dictionary is passed on purpose: the load-all procedure takes no arguments.
			ListDictionary parameters = null;
			// The procedure name is the schema prefix plus a fixed name, wrapped in square
			// brackets. The boolean result comes straight from LoadFromSql.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_FilterDetailsLoadAll]", parameters);
        }		

		public virtual bool LoadByPrimaryKey(int Id)
		{
			// The dictionary is keyed by a SqlParameter object (name, type and size) and holds the
			// value to send, which is how LoadFromSql receives its arguments here.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_FilterDetails.Parameters.Id, Id);
									
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_FilterDetailsLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		
		/// <summary>
		/// Each property builds a new SqlParameter on every read. ADO.NET lets a SqlParameter
		/// belong to only one command's collection, so a shared static instance could not be added
		/// to both the insert and the update command; fresh objects avoid that.
		/// </summary>
		public class Parameters 
		{						
			public static SqlParameter Id
			{
				get
				{
					// For SqlDbType.Int the size argument of 0 has no effect, because the width of
					// an int is fixed.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter FilterId
			{
				get
				{
					return new SqlParameter("@FilterId", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter ClauseId
			{
				get
				{
					return new SqlParameter("@ClauseId", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter ItemType
			{
				get
				{
					return new SqlParameter("@ItemType", SqlDbType.NVarChar, 20);
				}
			}
			public static SqlParameter Conjunction
			{
				get
				{
					return new SqlParameter("@Conjunction", SqlDbType.NVarChar, 20);
				}
			}
			public static SqlParameter PseudoFieldKey
			{
				get
				{
					return new SqlParameter("@PseudoFieldKey", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter FieldName
			{
				get
				{
					return new SqlParameter("@FieldName", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Operator
			{
				get
				{
					return new SqlParameter("@Operator", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Value
			{
				get
				{
					// Value allows 100 characters, while the two Between values below allow 200
					// each. A longer string must fit the size declared here.
					return new SqlParameter("@Value", SqlDbType.NVarChar, 100);
				}
			}
			public static SqlParameter BetweenEndValue
			{
				get
				{
					return new SqlParameter("@BetweenEndValue", SqlDbType.NVarChar, 200);
				}
			}
			public static SqlParameter BetweenBeginValue
			{
				get
				{
					return new SqlParameter("@BetweenBeginValue", SqlDbType.NVarChar, 200);
				}
			}
			public static SqlParameter TableName
			{
				get
				{
					return new SqlParameter("@TableName", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Prefix
			{
				get
				{
					// Prefix and Suffix are limited to 10 characters, the smallest size in this
					// set.
					return new SqlParameter("@Prefix", SqlDbType.NVarChar, 10);
				}
			}
			public static SqlParameter Suffix
			{
				get
				{
					return new SqlParameter("@Suffix", SqlDbType.NVarChar, 10);
				}
			}
		}
		
		#endregion
		
		#region ColumnNames

		/// <summary>
		/// Holds the database column names. ToPropertyName translates them to property names for
		/// the mapping interface.
		/// </summary>
		public class ColumnNames
        {
            public const string Id = "Id";
            public const string FilterId = "FilterId";
            public const string ClauseId = "ClauseId";
            public const string ItemType = "ItemType";
            public const string Conjunction = "Conjunction";
            public const string PseudoFieldKey = "PseudoFieldKey";
            public const string FieldName = "FieldName";
            public const string Operator = "Operator";
            public const string Value = "Value";
            public const string BetweenEndValue = "BetweenEndValue";
            public const string BetweenBeginValue = "BetweenBeginValue";
            public const string TableName = "TableName";
            public const string Prefix = "Prefix";
            public const string Suffix = "Suffix";

			/// <summary>
			/// Looks up the lower-cased input in a table built on first use, so the match ignores
			/// case. For example, "FILTERID" and "filterid" both return "FilterId". A name that is
			/// not in the table gets null back from the Hashtable, and a null argument throws when
			/// ToLower is called on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled only on the first call. Later calls reuse the static
				// instance for every entity.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// The keys are lower-cased the same way as the lookup input on the return
					// line; if either side stopped lower-casing, mixed-case names would no longer
					// match.
					ht[Id.ToLower()] = _FilterDetails.PropertyNames.Id;
					ht[FilterId.ToLower()] = _FilterDetails.PropertyNames.FilterId;
					ht[ClauseId.ToLower()] = _FilterDetails.PropertyNames.ClauseId;
					ht[ItemType.ToLower()] = _FilterDetails.PropertyNames.ItemType;
					ht[Conjunction.ToLower()] = _FilterDetails.PropertyNames.Conjunction;
					ht[PseudoFieldKey.ToLower()] = _FilterDetails.PropertyNames.PseudoFieldKey;
					ht[FieldName.ToLower()] = _FilterDetails.PropertyNames.FieldName;
					ht[Operator.ToLower()] = _FilterDetails.PropertyNames.Operator;
					ht[Value.ToLower()] = _FilterDetails.PropertyNames.Value;
					ht[BetweenEndValue.ToLower()] = _FilterDetails.PropertyNames.BetweenEndValue;
					ht[BetweenBeginValue.ToLower()] = _FilterDetails.PropertyNames.BetweenBeginValue;
					ht[TableName.ToLower()] = _FilterDetails.PropertyNames.TableName;
					ht[Prefix.ToLower()] = _FilterDetails.PropertyNames.Prefix;
					ht[Suffix.ToLower()] = _FilterDetails.PropertyNames.Suffix;

				}
				// The cast is to string because the Hashtable stores object values. For a missing
				// key, the null result passes through the cast unchanged.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// This static is shared across all instances and is filled lazily by ToPropertyName.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion	
		#region PropertyNames

		/// <summary>
		/// Mirrors ColumnNames in the other direction. Because every column name here equals its
		/// property name, both lookups return the same spelling and differ only in which constant
		/// set feeds them.
		/// </summary>
		public class PropertyNames
        {
            public const string Id = "Id";
            public const string FilterId = "FilterId";
            public const string ClauseId = "ClauseId";
            public const string ItemType = "ItemType";
            public const string Conjunction = "Conjunction";
            public const string PseudoFieldKey = "PseudoFieldKey";
            public const string FieldName = "FieldName";
            public const string Operator = "Operator";
            public const string Value = "Value";
            public const string BetweenEndValue = "BetweenEndValue";
            public const string BetweenBeginValue = "BetweenBeginValue";
            public const string TableName = "TableName";
            public const string Prefix = "Prefix";
            public const string Suffix = "Suffix";

			/// <summary>
			/// Builds its own lazy table in the same way as ToPropertyName, with lower-cased keys.
			/// For example, "value" returns "Value", and a name that is not in the table returns
			/// null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _FilterDetails.ColumnNames.Id;
					ht[FilterId.ToLower()] = _FilterDetails.ColumnNames.FilterId;
					ht[ClauseId.ToLower()] = _FilterDetails.ColumnNames.ClauseId;
					ht[ItemType.ToLower()] = _FilterDetails.ColumnNames.ItemType;
					ht[Conjunction.ToLower()] = _FilterDetails.ColumnNames.Conjunction;
					ht[PseudoFieldKey.ToLower()] = _FilterDetails.ColumnNames.PseudoFieldKey;
					ht[FieldName.ToLower()] = _FilterDetails.ColumnNames.FieldName;
					ht[Operator.ToLower()] = _FilterDetails.ColumnNames.Operator;
					ht[Value.ToLower()] = _FilterDetails.ColumnNames.Value;
					ht[BetweenEndValue.ToLower()] = _FilterDetails.ColumnNames.BetweenEndValue;
					ht[BetweenBeginValue.ToLower()] = _FilterDetails.ColumnNames.BetweenBeginValue;
					ht[TableName.ToLower()] = _FilterDetails.ColumnNames.TableName;
					ht[Prefix.ToLower()] = _FilterDetails.ColumnNames.Prefix;
					ht[Suffix.ToLower()] = _FilterDetails.ColumnNames.Suffix;

				}
				// The lookup key is lower-cased to match the keys stored above, which makes the
				// lookup case-insensitive.
				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string accessors, for code that addresses the string form of a column by
		/// name.
		/// </summary>
		public class StringPropertyNames
        {
            public const string Id = "s_Id";
            public const string FilterId = "s_FilterId";
            public const string ClauseId = "s_ClauseId";
            public const string ItemType = "s_ItemType";
            public const string Conjunction = "s_Conjunction";
            public const string PseudoFieldKey = "s_PseudoFieldKey";
            public const string FieldName = "s_FieldName";
            public const string Operator = "s_Operator";
            public const string Value = "s_Value";
            public const string BetweenEndValue = "s_BetweenEndValue";
            public const string BetweenBeginValue = "s_BetweenBeginValue";
            public const string TableName = "s_TableName";
            public const string Prefix = "s_Prefix";
            public const string Suffix = "s_Suffix";
		}
		#endregion		

        #region Properties

		
		/// <summary>
		/// Each typed property reads and writes the current row through the base Getint/Setint or
		/// Getstring/Setstring helpers. The helpers are keyed by the literal column name, which
		/// must stay equal to the constant in ColumnNames.
		/// </summary>
		public virtual int Id 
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
		
		public virtual int ClauseId 
		{
			get
			{
				return base.Getint("ClauseId");
			}
			
			set
			{
				base.Setint("ClauseId", value);
			}
		}
		
		public virtual string ItemType 
		{
			get
			{
				return base.Getstring("ItemType");
			}
			
			set
			{
				base.Setstring("ItemType", value);
			}
		}
		
		public virtual string Conjunction 
		{
			get
			{
				return base.Getstring("Conjunction");
			}
			
			set
			{
				base.Setstring("Conjunction", value);
			}
		}
		
		public virtual string PseudoFieldKey 
		{
			get
			{
				return base.Getstring("PseudoFieldKey");
			}
			
			set
			{
				base.Setstring("PseudoFieldKey", value);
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
		
		public virtual string Operator 
		{
			get
			{
				return base.Getstring("Operator");
			}
			
			set
			{
				base.Setstring("Operator", value);
			}
		}
		
		public virtual string Value 
		{
			get
			{
				return base.Getstring("Value");
			}
			
			set
			{
				base.Setstring("Value", value);
			}
		}
		
		public virtual string BetweenEndValue 
		{
			get
			{
				return base.Getstring("BetweenEndValue");
			}
			
			set
			{
				base.Setstring("BetweenEndValue", value);
			}
		}
		
		public virtual string BetweenBeginValue 
		{
			get
			{
				return base.Getstring("BetweenBeginValue");
			}
			
			set
			{
				base.Setstring("BetweenBeginValue", value);
			}
		}
		
		public virtual string TableName 
		{
			get
			{
				return base.Getstring("TableName");
			}
			
			set
			{
				base.Setstring("TableName", value);
			}
		}
		
		public virtual string Prefix 
		{
			get
			{
				return base.Getstring("Prefix");
			}
			
			set
			{
				base.Setstring("Prefix", value);
			}
		}
		
		public virtual string Suffix 
		{
			get
			{
				return base.Getstring("Suffix");
			}
			
			set
			{
				base.Setstring("Suffix", value);
			}
		}
		
		
		
		
		
		/// <summary>
		/// The s_ properties give a string view of each column in which an empty string means
		/// database null. The getter returns string.Empty for a null column instead of calling the
		/// converter.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull("Id") ? string.Empty : base.GetintAsString("Id");
			}
			
			set
			{
				// Only string.Empty marks the column null; a null value is not equal to
				// string.Empty, so it goes to the conversion branch. Otherwise the result of
				// SetintAsString is stored through the virtual Id property, so an override of Id
				// also sees this assignment.
				if(string.Empty == value)
					this.SetColumnNull("Id");
				else
					this.Id = base.SetintAsString("Id", value);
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
		
		public virtual string s_ClauseId
		{
			get
			{
				return this.IsColumnNull("ClauseId") ? string.Empty : base.GetintAsString("ClauseId");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ClauseId");
				else
					this.ClauseId = base.SetintAsString("ClauseId", value);
			}
		}
		
		/// <summary>
		/// On the string columns this rule has a side effect: assigning "" through s_ItemType
		/// stores database null, not an empty string. To store a real empty string, use the typed
		/// ItemType property.
		/// </summary>
		public virtual string s_ItemType
		{
			get
			{
				return this.IsColumnNull("ItemType") ? string.Empty : base.GetstringAsString("ItemType");
			}
			
			set
			{
				// The same rule applies here as on s_Id: the empty string nulls the column, and
				// any other value goes through SetstringAsString and then the typed ItemType
				// setter.
				if(string.Empty == value)
					this.SetColumnNull("ItemType");
				else
					this.ItemType = base.SetstringAsString("ItemType", value);
			}
		}
		
		public virtual string s_Conjunction
		{
			get
			{
				return this.IsColumnNull("Conjunction") ? string.Empty : base.GetstringAsString("Conjunction");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Conjunction");
				else
					this.Conjunction = base.SetstringAsString("Conjunction", value);
			}
		}
		
		public virtual string s_PseudoFieldKey
		{
			get
			{
				return this.IsColumnNull("PseudoFieldKey") ? string.Empty : base.GetstringAsString("PseudoFieldKey");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PseudoFieldKey");
				else
					this.PseudoFieldKey = base.SetstringAsString("PseudoFieldKey", value);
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
		
		public virtual string s_Operator
		{
			get
			{
				return this.IsColumnNull("Operator") ? string.Empty : base.GetstringAsString("Operator");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Operator");
				else
					this.Operator = base.SetstringAsString("Operator", value);
			}
		}
		
		public virtual string s_Value
		{
			get
			{
				return this.IsColumnNull("Value") ? string.Empty : base.GetstringAsString("Value");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Value");
				else
					this.Value = base.SetstringAsString("Value", value);
			}
		}
		
		public virtual string s_BetweenEndValue
		{
			get
			{
				return this.IsColumnNull("BetweenEndValue") ? string.Empty : base.GetstringAsString("BetweenEndValue");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("BetweenEndValue");
				else
					this.BetweenEndValue = base.SetstringAsString("BetweenEndValue", value);
			}
		}
		
		public virtual string s_BetweenBeginValue
		{
			get
			{
				return this.IsColumnNull("BetweenBeginValue") ? string.Empty : base.GetstringAsString("BetweenBeginValue");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("BetweenBeginValue");
				else
					this.BetweenBeginValue = base.SetstringAsString("BetweenBeginValue", value);
			}
		}
		
		public virtual string s_TableName
		{
			get
			{
				return this.IsColumnNull("TableName") ? string.Empty : base.GetstringAsString("TableName");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("TableName");
				else
					this.TableName = base.SetstringAsString("TableName", value);
			}
		}
		
		public virtual string s_Prefix
		{
			get
			{
				return this.IsColumnNull("Prefix") ? string.Empty : base.GetstringAsString("Prefix");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Prefix");
				else
					this.Prefix = base.SetstringAsString("Prefix", value);
			}
		}
		
		public virtual string s_Suffix
		{
			get
			{
				return this.IsColumnNull("Suffix") ? string.Empty : base.GetstringAsString("Suffix");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Suffix");
				else
					this.Suffix = base.SetstringAsString("Suffix", value);
			}
		}
		

		#endregion				

        #region Where Clause
		/// <summary>
		/// Builds query conditions against one entity. Each column property returns a cached
		/// WhereParameter, so reading Where.FilterId twice yields one condition, not two.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is stored so that every WhereParameter built later is registered on that
			/// entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then kept for the life of this clause.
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
			/// Unlike the cached properties of WhereClause, each getter here creates a new
			/// WhereParameter and adds it to the query on every read. Reading TearOff.Value twice
			/// therefore adds two separate conditions on Value, for example to give one column two
			/// bounds.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				
				public WhereParameter Id
				{
					get
					{
						// The first argument is the column name, and the SqlParameter supplies the
						// declared type and size for the value that is compared.
						WhereParameter parameter = new WhereParameter("Id", _FilterDetails.Parameters.Id);
						// The parameter is registered before it is returned, so any value or
						// operator set on it later by the caller acts on a condition that is
						// already part of the query.
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter FilterId
				{
					get
					{
						WhereParameter parameter = new WhereParameter("FilterId", _FilterDetails.Parameters.FilterId);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter ClauseId
				{
					get
					{
						WhereParameter parameter = new WhereParameter("ClauseId", _FilterDetails.Parameters.ClauseId);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter ItemType
				{
					get
					{
						WhereParameter parameter = new WhereParameter("ItemType", _FilterDetails.Parameters.ItemType);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Conjunction
				{
					get
					{
						WhereParameter parameter = new WhereParameter("Conjunction", _FilterDetails.Parameters.Conjunction);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PseudoFieldKey
				{
					get
					{
						WhereParameter parameter = new WhereParameter("PseudoFieldKey", _FilterDetails.Parameters.PseudoFieldKey);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter FieldName
				{
					get
					{
						WhereParameter parameter = new WhereParameter("FieldName", _FilterDetails.Parameters.FieldName);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Operator
				{
					get
					{
						WhereParameter parameter = new WhereParameter("Operator", _FilterDetails.Parameters.Operator);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Value
				{
					get
					{
						WhereParameter parameter = new WhereParameter("Value", _FilterDetails.Parameters.Value);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter BetweenEndValue
				{
					get
					{
						WhereParameter parameter = new WhereParameter("BetweenEndValue", _FilterDetails.Parameters.BetweenEndValue);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter BetweenBeginValue
				{
					get
					{
						WhereParameter parameter = new WhereParameter("BetweenBeginValue", _FilterDetails.Parameters.BetweenBeginValue);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter TableName
				{
					get
					{
						WhereParameter parameter = new WhereParameter("TableName", _FilterDetails.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Prefix
				{
					get
					{
						WhereParameter parameter = new WhereParameter("Prefix", _FilterDetails.Parameters.Prefix);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Suffix
				{
					get
					{
						WhereParameter parameter = new WhereParameter("Suffix", _FilterDetails.Parameters.Suffix);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// This is the clause that owns this tear-off. Through it each getter reaches the
				/// entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read calls TearOff.Id, which creates and registers a parameter. Later
			/// reads return that same cached object without adding another one.
			/// </summary>
			public WhereParameter Id
			{
				get
				{
					// The null check is the only thing that stops duplicate registration, and
					// WhereClauseReset relies on it by nulling the cache to allow a fresh
					// parameter.
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}
					
					return _Id_W;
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
			public WhereParameter ClauseId
			{
				get
				{
					if(_ClauseId_W == null)
					{
						_ClauseId_W = TearOff.ClauseId;
					}
					
					return _ClauseId_W;
				}
			}
			public WhereParameter ItemType
			{
				get
				{
					if(_ItemType_W == null)
					{
						_ItemType_W = TearOff.ItemType;
					}
					
					return _ItemType_W;
				}
			}
			public WhereParameter Conjunction
			{
				get
				{
					if(_Conjunction_W == null)
					{
						_Conjunction_W = TearOff.Conjunction;
					}
					
					return _Conjunction_W;
				}
			}
			public WhereParameter PseudoFieldKey
			{
				get
				{
					if(_PseudoFieldKey_W == null)
					{
						_PseudoFieldKey_W = TearOff.PseudoFieldKey;
					}
					
					return _PseudoFieldKey_W;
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
			public WhereParameter Operator
			{
				get
				{
					if(_Operator_W == null)
					{
						_Operator_W = TearOff.Operator;
					}
					
					return _Operator_W;
				}
			}
			public WhereParameter Value
			{
				get
				{
					if(_Value_W == null)
					{
						_Value_W = TearOff.Value;
					}
					
					return _Value_W;
				}
			}
			public WhereParameter BetweenEndValue
			{
				get
				{
					if(_BetweenEndValue_W == null)
					{
						_BetweenEndValue_W = TearOff.BetweenEndValue;
					}
					
					return _BetweenEndValue_W;
				}
			}
			public WhereParameter BetweenBeginValue
			{
				get
				{
					if(_BetweenBeginValue_W == null)
					{
						_BetweenBeginValue_W = TearOff.BetweenBeginValue;
					}
					
					return _BetweenBeginValue_W;
				}
			}
			public WhereParameter TableName
			{
				get
				{
					if(_TableName_W == null)
					{
						_TableName_W = TearOff.TableName;
					}
					
					return _TableName_W;
				}
			}
			public WhereParameter Prefix
			{
				get
				{
					if(_Prefix_W == null)
					{
						_Prefix_W = TearOff.Prefix;
					}
					
					return _Prefix_W;
				}
			}
			public WhereParameter Suffix
			{
				get
				{
					if(_Suffix_W == null)
					{
						_Suffix_W = TearOff.Suffix;
					}
					
					return _Suffix_W;
				}
			}
						
			/// <summary>
			/// Both halves of the reset are needed. Flushing the query alone would leave cached
			/// parameters that are no longer in the query, and the next property read would return
			/// a condition with no effect. Nulling the caches alone would leave the old conditions
			/// active in the query.
			/// </summary>
			public void WhereClauseReset()
			{
				
				// Each cache field is nulled so that the next property read goes through TearOff
				// again and registers a new parameter.
				_Id_W = null;
				_FilterId_W = null;
				_ClauseId_W = null;
				_ItemType_W = null;
				_Conjunction_W = null;
				_PseudoFieldKey_W = null;
				_FieldName_W = null;
				_Operator_W = null;
				_Value_W = null;
				_BetweenEndValue_W = null;
				_BetweenBeginValue_W = null;
				_TableName_W = null;
				_Prefix_W = null;
				_Suffix_W = null;

				// Removes every registered where parameter from the entity's query, including ones
				// added directly through TearOff that were never cached.
				_entity.Query.FlushWhereParameters();
			}
		
			/// <summary>
			/// Each field caches the single WhereParameter handed out by its property. It stays
			/// null until first read and is nulled again by WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _FilterId_W = null;
			private WhereParameter _ClauseId_W = null;
			private WhereParameter _ItemType_W = null;
			private WhereParameter _Conjunction_W = null;
			private WhereParameter _PseudoFieldKey_W = null;
			private WhereParameter _FieldName_W = null;
			private WhereParameter _Operator_W = null;
			private WhereParameter _Value_W = null;
			private WhereParameter _BetweenEndValue_W = null;
			private WhereParameter _BetweenBeginValue_W = null;
			private WhereParameter _TableName_W = null;
			private WhereParameter _Prefix_W = null;
			private WhereParameter _Suffix_W = null;
			
			
			/// <summary>
			/// This is the owning entity; the nested TearOffWhereParameter reads this private field
			/// through its _clause reference.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Created lazily and bound to this entity. FlushData sets the backing field to null, so
		/// the next read after a flush creates a new clause.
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
		/// Delegates to the shared static lookup, so the result is case-insensitive and is null for
		/// an unknown column.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _FilterDetails.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Delegates to the reverse lookup, with the same handling of case and unknown names.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _FilterDetails.PropertyNames.ToColumnName(propertyName);
		}

		#endregion
		
		#region Command Functions
		/// <summary>
		/// The insert command carries every column as a parameter taken from the row's current
		/// values.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_FilterDetailsInsert]";
			// CreateParameters must run before the @Id lookup on the next lines, because
			// cmd.Parameters["@Id"] only finds a parameter that has already been added.
			CreateParameters(cmd);
			
			SqlParameter p;
			// Marking @Id as Output lets the value the procedure writes back flow into the row's
			// Id column through its SourceColumn mapping when the command runs through a data
			// adapter. Id is still added from the row, so it is also sent in.
			p = cmd.Parameters["@Id"];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
		
		/// <summary>
		/// The update command sends all fourteen columns as input parameters, matched to the
		/// procedure's parameters by name, with Id among them.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_FilterDetailsUpdate]";
            CreateParameters(cmd);

			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_FilterDetailsDelete]";
			SqlParameter p;
			// A new SqlParameter is added here, so this command does not share a parameter object
			// with the insert or update command.
			p = cmd.Parameters.Add(_FilterDetails.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
		
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to the column with the same
		/// name and reading that row's Current version. The column strings here must match the
		/// DataTable columns, or the adapter cannot supply the values.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// Each Add receives a fresh SqlParameter from the Parameters getters. Because of that,
			// this method can fill both the insert and the update command without a parameter
			// belonging to two collections.
			p = cmd.Parameters.Add(_FilterDetails.Parameters.Id);
			p.SourceColumn = "Id";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.FilterId);
			p.SourceColumn = "FilterId";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.ClauseId);
			p.SourceColumn = "ClauseId";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.ItemType);
			p.SourceColumn = "ItemType";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.Conjunction);
			p.SourceColumn = "Conjunction";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.PseudoFieldKey);
			p.SourceColumn = "PseudoFieldKey";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.FieldName);
			p.SourceColumn = "FieldName";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.Operator);
			p.SourceColumn = "Operator";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.Value);
			p.SourceColumn = "Value";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.BetweenEndValue);
			p.SourceColumn = "BetweenEndValue";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.BetweenBeginValue);
			p.SourceColumn = "BetweenBeginValue";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.TableName);
			p.SourceColumn = "TableName";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.Prefix);
			p.SourceColumn = "Prefix";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_FilterDetails.Parameters.Suffix);
			p.SourceColumn = "Suffix";
			p.SourceVersion = DataRowVersion.Current;
	
			
			// The same command is returned after being filled. Both callers keep their own
			// reference to it and do not use this return value.
			return cmd;
		}

		#endregion
	}
	
}
