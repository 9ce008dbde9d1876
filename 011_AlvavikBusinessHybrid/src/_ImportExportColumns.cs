/*
 * Maps rows of the ImportExportColumns table onto a typed entity built on the dOOdads
 * SqlClientEntity base class, and sends all reads and writes through stored procedures. Loading
 * goes through LoadFromSql with a procedure name and a ListDictionary of SqlParameters. Saving
 * goes through the insert, update and delete command builders, whose parameters are bound by
 * SourceColumn to the entity's row. Each of the ten columns has a typed property and a string
 * property. A lazily built WhereClause registers filter parameters on the entity's Query. The
 * ColumnNames and PropertyNames tables translate between database column names and property names,
 * which differ only for the lowercase "importexportformatid" column.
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
	/// Abstract, so callers work with a subclass. The IBusinessEntityMappingLookups members near
	/// the end of this class expose the column and property name translation to framework code.
	/// </summary>
	public abstract class _ImportExportColumns : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Cached filter builder for this entity; the Where getter creates it on first use and
		/// FlushData clears it.
		/// </summary>
		private _ImportExportColumns.WhereClause _whereClause = null;

		/// <summary>
		/// QuerySource and MappingName are both set to the table name, so the base class queries
		/// and maps the same ImportExportColumns table.
		/// </summary>
		public _ImportExportColumns()
		{
			this.QuerySource = "ImportExportColumns";
			this.MappingName = "ImportExportColumns";
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Dropping the cached WhereClause before flushing makes the next Where access build a new
		/// clause bound to this entity, instead of reusing cached WhereParameter objects from
		/// earlier queries.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}

		#region Static Quick Access Methods
		/// <summary>
		/// Passes a null parameter list, so the LoadAll procedure is called with no arguments. The
		/// SchemaStoredProcedure prefix goes inside the square brackets, ahead of the procedure
		/// name.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parms = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ImportExportColumnsLoadAll]", parms);
		}

		public virtual bool LoadByPrimaryKey(int ColumnId)
		{
			ListDictionary parms = new ListDictionary();
			parms.Add(_ImportExportColumns.Parameters.ColumnId, ColumnId);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ImportExportColumnsLoadByPrimaryKey]", parms);
		}
		#endregion

		#region Properties
		/// <summary>
		/// The typed properties read and write the named column through the base Get/Set helpers.
		/// They pass no null check, so use the s_ properties or IsColumnNull when a column may hold
		/// DBNull.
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
		
		public virtual int Importexportformatid
		{
			get
			{
				return base.Getint("importexportformatid");
			}
			set
			{
				base.Setint("importexportformatid", value);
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
		
		public virtual string FieldLabel
		{
			get
			{
				return base.Getstring("FieldLabel");
			}
			set
			{
				base.Setstring("FieldLabel", value);
			}
		}
		
		public virtual string FieldType
		{
			get
			{
				return base.Getstring("FieldType");
			}
			set
			{
				base.Setstring("FieldType", value);
			}
		}
		
		public virtual int SubFieldNumber
		{
			get
			{
				return base.Getint("SubFieldNumber");
			}
			set
			{
				base.Setint("SubFieldNumber", value);
			}
		}
		
		public virtual bool Append
		{
			get
			{
				return base.Getbool("Append");
			}
			set
			{
				base.Setbool("Append", value);
			}
		}
		
		public virtual bool Skip
		{
			get
			{
				return base.Getbool("Skip");
			}
			set
			{
				base.Setbool("Skip", value);
			}
		}
		
    	/// <summary>
    	/// Each s_ property gives a string view of its column, with database null shown as
    	/// string.Empty. For example, a row whose ColumnId is DBNull returns "", while a value of 7
    	/// returns whatever GetintAsString produces for 7.
    	/// </summary>
    	public virtual string s_ColumnId
    	{
			get
			{
				return this.IsColumnNull("ColumnId") ?
					string.Empty : base.GetintAsString("ColumnId");
			}
			set
			{
				// Only string.Empty marks the column null. A null value fails this comparison and
				// goes to the else branch, which hands it to SetintAsString and assigns the
				// returned value through the typed ColumnId property.
				if(string.Empty == value)
					this.SetColumnNull("ColumnId");
				else
					this.ColumnId = base.SetintAsString("ColumnId", value);
			}
		}
		
		public virtual string s_Importexportformatid
		{
			get
			{
				return this.IsColumnNull("importexportformatid") ?
					string.Empty : base.GetintAsString("importexportformatid");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("importexportformatid");
				else
					this.Importexportformatid = base.SetintAsString("importexportformatid", value);
			}
		}
		
		public virtual string s_TableName
		{
			get
			{
				return this.IsColumnNull("TableName") ?
					string.Empty : base.GetstringAsString("TableName");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("TableName");
				else
					this.TableName = base.SetstringAsString("TableName", value);
			}
		}
		
		public virtual string s_FieldName
		{
			get
			{
				return this.IsColumnNull("FieldName") ?
					string.Empty : base.GetstringAsString("FieldName");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FieldName");
				else
					this.FieldName = base.SetstringAsString("FieldName", value);
			}
		}
		
		public virtual string s_Order
		{
			get
			{
				return this.IsColumnNull("Order") ?
					string.Empty : base.GetintAsString("Order");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Order");
				else
					this.Order = base.SetintAsString("Order", value);
			}
		}
		
		public virtual string s_FieldLabel
		{
			get
			{
				return this.IsColumnNull("FieldLabel") ?
					string.Empty : base.GetstringAsString("FieldLabel");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FieldLabel");
				else
					this.FieldLabel = base.SetstringAsString("FieldLabel", value);
			}
		}
		
		public virtual string s_FieldType
		{
			get
			{
				return this.IsColumnNull("FieldType") ?
					string.Empty : base.GetstringAsString("FieldType");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FieldType");
				else
					this.FieldType = base.SetstringAsString("FieldType", value);
			}
		}
		
		public virtual string s_SubFieldNumber
		{
			get
			{
				return this.IsColumnNull("SubFieldNumber") ?
					string.Empty : base.GetintAsString("SubFieldNumber");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SubFieldNumber");
				else
					this.SubFieldNumber = base.SetintAsString("SubFieldNumber", value);
			}
		}
		
		/// <summary>
		/// Same pattern for bit columns: "" sets the column null, and any other text goes through
		/// SetboolAsString before it is assigned to Append.
		/// </summary>
		public virtual string s_Append
		{
			get
			{
				return this.IsColumnNull("Append") ?
					string.Empty : base.GetboolAsString("Append");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Append");
				else
					this.Append = base.SetboolAsString("Append", value);
			}
		}
		
		public virtual string s_Skip
		{
			get
			{
				return this.IsColumnNull("Skip") ?
					string.Empty : base.GetboolAsString("Skip");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Skip");
				else
					this.Skip = base.SetboolAsString("Skip", value);
			}
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Lazily creates one WhereClause per entity and returns the same instance on later calls,
		/// until FlushData clears it.
		/// </summary>
		public _ImportExportColumns.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
					this._whereClause = new _ImportExportColumns.WhereClause(this);
					
				return this._whereClause;
			}
		}
		
		#region WhereClause Class Definition
		/// <summary>
		/// Holds the entity so that each filter can add its WhereParameter to that entity's Query.
		/// Every per-column property caches its WhereParameter in a private field, so reading, for
		/// example, Where.TableName twice adds only one TableName filter.
		/// </summary>
		public class WhereClause
		{
			#region Constructors
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			#endregion
			
			#region WhereParameter TearOff's
			/// <summary>
			/// The tear-off is created once per clause. Unlike the cached properties of this class,
			/// each property read on it adds a new WhereParameter, so the same column can be
			/// filtered more than once, for instance with two conditions on Order.
			/// </summary>
			public _ImportExportColumns.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _ImportExportColumns.WhereClause.TearOffWhereParameter(this);
					}
					
					return _tearOff;
				}
			}

			#region ColumnId
			
			/// <summary>
			/// On first access this reads TearOff.ColumnId, which both creates the parameter and
			/// registers it with the query. Later reads return the cached object without
			/// registering again. The other column properties below follow the same pattern.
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
			
			#endregion		
			
			#region Importexportformatid
			
			public WhereParameter Importexportformatid
			{
				get
				{
					if(_Importexportformatid_W == null)
					{
						_Importexportformatid_W = TearOff.Importexportformatid;
					}
					
					return _Importexportformatid_W;
				}
			}
			
			#endregion		
			
			#region TableName
			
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
			
			#endregion		
			
			#region FieldName
			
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
			
			#endregion		
			
			#region Order
			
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
			
			#endregion		
			
			#region FieldLabel
			
			public WhereParameter FieldLabel
			{
				get
				{
					if(_FieldLabel_W == null)
					{
						_FieldLabel_W = TearOff.FieldLabel;
					}
					
					return _FieldLabel_W;
				}
			}
			
			#endregion		
			
			#region FieldType
			
			public WhereParameter FieldType
			{
				get
				{
					if(_FieldType_W == null)
					{
						_FieldType_W = TearOff.FieldType;
					}
					
					return _FieldType_W;
				}
			}
			
			#endregion		
			
			#region SubFieldNumber
			
			public WhereParameter SubFieldNumber
			{
				get
				{
					if(_SubFieldNumber_W == null)
					{
						_SubFieldNumber_W = TearOff.SubFieldNumber;
					}
					
					return _SubFieldNumber_W;
				}
			}
			
			#endregion		
			
			#region Append
			
			public WhereParameter Append
			{
				get
				{
					if(_Append_W == null)
					{
						_Append_W = TearOff.Append;
					}
					
					return _Append_W;
				}
			}
			
			#endregion		
			
			#region Skip
			
			public WhereParameter Skip
			{
				get
				{
					if(_Skip_W == null)
					{
						_Skip_W = TearOff.Skip;
					}
					
					return _Skip_W;
				}
			}
			
			#endregion		
			
			#endregion
		
			#region TearOff's
			/// <summary>
			/// Builds WhereParameters on demand. It reaches the owning entity's Query through the
			/// private _entity field of the enclosing clause, which a nested class may access.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_ImportExportColumns.WhereClause clause)
				{
					this._clause = clause;
				}
				

				#region ColumnId
				public WhereParameter ColumnId
				{
					get
					{
						// The first argument is the column name the filter refers to. The second
						// is a fresh SqlParameter from the Parameters class, so no two filters
						// share a parameter object.
						WhereParameter where = new WhereParameter("ColumnId", _ImportExportColumns.Parameters.ColumnId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region Importexportformatid
				public WhereParameter Importexportformatid
				{
					get
					{
						WhereParameter where = new WhereParameter("importexportformatid", _ImportExportColumns.Parameters.Importexportformatid);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region TableName
				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = new WhereParameter("TableName", _ImportExportColumns.Parameters.TableName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region FieldName
				public WhereParameter FieldName
				{
					get
					{
						WhereParameter where = new WhereParameter("FieldName", _ImportExportColumns.Parameters.FieldName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region Order
				public WhereParameter Order
				{
					get
					{
						WhereParameter where = new WhereParameter("Order", _ImportExportColumns.Parameters.Order);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region FieldLabel
				public WhereParameter FieldLabel
				{
					get
					{
						WhereParameter where = new WhereParameter("FieldLabel", _ImportExportColumns.Parameters.FieldLabel);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region FieldType
				public WhereParameter FieldType
				{
					get
					{
						WhereParameter where = new WhereParameter("FieldType", _ImportExportColumns.Parameters.FieldType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region SubFieldNumber
				public WhereParameter SubFieldNumber
				{
					get
					{
						WhereParameter where = new WhereParameter("SubFieldNumber", _ImportExportColumns.Parameters.SubFieldNumber);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region Append
				public WhereParameter Append
				{
					get
					{
						WhereParameter where = new WhereParameter("Append", _ImportExportColumns.Parameters.Append);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region Skip
				public WhereParameter Skip
				{
					get
					{
						WhereParameter where = new WhereParameter("Skip", _ImportExportColumns.Parameters.Skip);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

			private _ImportExportColumns.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Clears every cached column filter and then flushes the entity's where parameters.
			/// After this, the next access to a column property builds and registers a new
			/// WhereParameter. Clearing only the cache would leave old filters on the query, and
			/// flushing only the query would leave stale cached objects that are no longer
			/// registered.
			/// </summary>
			public void WhereClauseReset()
			{

				this._ColumnId_W = null;
				this._Importexportformatid_W = null;
				this._TableName_W = null;
				this._FieldName_W = null;
				this._Order_W = null;
				this._FieldLabel_W = null;
				this._FieldType_W = null;
				this._SubFieldNumber_W = null;
				this._Append_W = null;
				this._Skip_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			#region Private Members
			
			/// <summary>
			/// Typed as the base BusinessEntity, so only members such as Query are reachable from
			/// here, not the typed column properties.
			/// </summary>
			private BusinessEntity _entity;
			private _ImportExportColumns.WhereClause.TearOffWhereParameter _tearOff;
			
			private WhereParameter _ColumnId_W = null;
			private WhereParameter _Importexportformatid_W = null;
			private WhereParameter _TableName_W = null;
			private WhereParameter _FieldName_W = null;
			private WhereParameter _Order_W = null;
			private WhereParameter _FieldLabel_W = null;
			private WhereParameter _FieldType_W = null;
			private WhereParameter _SubFieldNumber_W = null;
			private WhereParameter _Append_W = null;
			private WhereParameter _Skip_W = null;
			
			#endregion
		}
		#endregion
		#endregion
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new SqlParameter on every call. This matters because an ADO.NET
		/// SqlParameter can belong to only one parameter collection at a time, and these objects
		/// are added to load lists, where filters and several commands. The size argument is 0 for
		/// fixed-size types (Int, Bit).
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
			public static SqlParameter Importexportformatid
			{
				get
				{
					return new SqlParameter("@Importexportformatid", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter TableName
			{
				get
				{
					// Size 50 declares an NVarChar(50) parameter, and the same size is used for
					// FieldName and FieldLabel.
					return new SqlParameter("@TableName", SqlDbType.NVarChar, 50);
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
			public static SqlParameter FieldLabel
			{
				get
				{
					return new SqlParameter("@FieldLabel", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter FieldType
			{
				get
				{
					// FieldType is sent as a single fixed-width character.
					return new SqlParameter("@FieldType", SqlDbType.Char, 1);
				}
			}
			public static SqlParameter SubFieldNumber
			{
				get
				{
					return new SqlParameter("@SubFieldNumber", SqlDbType.Int, 0);
				}
			}
			public static SqlParameter Append
			{
				get
				{
					return new SqlParameter("@Append", SqlDbType.Bit, 0);
				}
			}
			public static SqlParameter Skip
			{
				get
				{
					return new SqlParameter("@Skip", SqlDbType.Bit, 0);
				}
			}
		}
		#endregion
		
		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Delegates to ColumnNames.ToPropertyName, which matches without regard to case and
		/// returns null for an unknown column.
		/// </summary>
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
		/// <summary>
		/// Database column names. Only Importexportformatid differs from its property name, and
		/// only in the case of its first letter.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ColumnId = "ColumnId";
			public const string Importexportformatid = "importexportformatid";
			public const string TableName = "TableName";
			public const string FieldName = "FieldName";
			public const string Order = "Order";
			public const string FieldLabel = "FieldLabel";
			public const string FieldType = "FieldType";
			public const string SubFieldNumber = "SubFieldNumber";
			public const string Append = "Append";
			public const string Skip = "Skip";

			/// <summary>
			/// Built on the first lookup and then kept for the life of the process. Keys are
			/// lowercased column names, and values are PropertyNames constants.
			/// </summary>
			private static Hashtable ht = null;
			public static string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ColumnId.ToLower()] = _ImportExportColumns.PropertyNames.ColumnId;
					ht[Importexportformatid.ToLower()] = _ImportExportColumns.PropertyNames.Importexportformatid;
					ht[TableName.ToLower()] = _ImportExportColumns.PropertyNames.TableName;
					ht[FieldName.ToLower()] = _ImportExportColumns.PropertyNames.FieldName;
					ht[Order.ToLower()] = _ImportExportColumns.PropertyNames.Order;
					ht[FieldLabel.ToLower()] = _ImportExportColumns.PropertyNames.FieldLabel;
					ht[FieldType.ToLower()] = _ImportExportColumns.PropertyNames.FieldType;
					ht[SubFieldNumber.ToLower()] = _ImportExportColumns.PropertyNames.SubFieldNumber;
					ht[Append.ToLower()] = _ImportExportColumns.PropertyNames.Append;
					ht[Skip.ToLower()] = _ImportExportColumns.PropertyNames.Skip;

				}
				
				// The input is lowercased before the lookup, so "ImportExportFormatId" and
				// "importexportformatid" both map to "Importexportformatid". An unknown name gives
				// null from the Hashtable indexer. A null columnName throws at ToLower.
				return (string)ht[columnName.ToLower()];
			}
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Property names paired with the column names above. ToColumnName reverses the ColumnNames
		/// lookup with the same lowercase-key scheme.
		/// </summary>
		public class PropertyNames
		{ 
			public const string ColumnId = "ColumnId";
			public const string Importexportformatid = "Importexportformatid";
			public const string TableName = "TableName";
			public const string FieldName = "FieldName";
			public const string Order = "Order";
			public const string FieldLabel = "FieldLabel";
			public const string FieldType = "FieldType";
			public const string SubFieldNumber = "SubFieldNumber";
			public const string Append = "Append";
			public const string Skip = "Skip";

			private static Hashtable ht = null;
			public static string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ColumnId.ToLower()] = _ImportExportColumns.ColumnNames.ColumnId;
					ht[Importexportformatid.ToLower()] = _ImportExportColumns.ColumnNames.Importexportformatid;
					ht[TableName.ToLower()] = _ImportExportColumns.ColumnNames.TableName;
					ht[FieldName.ToLower()] = _ImportExportColumns.ColumnNames.FieldName;
					ht[Order.ToLower()] = _ImportExportColumns.ColumnNames.Order;
					ht[FieldLabel.ToLower()] = _ImportExportColumns.ColumnNames.FieldLabel;
					ht[FieldType.ToLower()] = _ImportExportColumns.ColumnNames.FieldType;
					ht[SubFieldNumber.ToLower()] = _ImportExportColumns.ColumnNames.SubFieldNumber;
					ht[Append.ToLower()] = _ImportExportColumns.ColumnNames.Append;
					ht[Skip.ToLower()] = _ImportExportColumns.ColumnNames.Skip;

				}
				
				// For example, "IMPORTEXPORTFORMATID" lowercases to a stored key and returns the
				// column name "importexportformatid". Unmatched names return null.
				return (string)ht[propertyName.ToLower()];
			}
		}
		#endregion	
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, for code that refers to them by name rather than
		/// directly.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ColumnId = "s_ColumnId";
			public const string Importexportformatid = "s_Importexportformatid";
			public const string TableName = "s_TableName";
			public const string FieldName = "s_FieldName";
			public const string Order = "s_Order";
			public const string FieldLabel = "s_FieldLabel";
			public const string FieldType = "s_FieldType";
			public const string SubFieldNumber = "s_SubFieldNumber";
			public const string Append = "s_Append";
			public const string Skip = "s_Skip";
		}
		#endregion
		
		#region Stored Procedure Methods
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ImportExportColumnsInsert]";
			CreateParameters(cmd);
			
			SqlParameter p;
			// Parameters.ColumnId is read here only for its name, "@ColumnId". The lookup has to
			// come after CreateParameters, because before that the collection holds no such
			// parameter and the name indexer would fail.
			p = cmd.Parameters[ Parameters.ColumnId.ParameterName ];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}

		/// <summary>
		/// Uses the same ten input parameters as the insert, with ColumnId left as input so the
		/// procedure can identify the row to change.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ImportExportColumnsUpdate]";
			CreateParameters(cmd);
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ImportExportColumnsDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add( Parameters.ColumnId );
			p.SourceColumn = "ColumnId";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		

		/// <summary>
		/// Adds one parameter per column in a fixed order, each bound by SourceColumn to the
		/// matching row column and read from the Current row version. The SourceColumn strings must
		/// match the DataTable column names exactly as written, including lowercase
		/// "importexportformatid". The returned command is the same object that was passed in, and
		/// both callers ignore it.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ColumnId);
			p.SourceColumn = "ColumnId";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Importexportformatid);
			p.SourceColumn = "importexportformatid";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.TableName);
			p.SourceColumn = "TableName";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.FieldName);
			p.SourceColumn = "FieldName";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Order);
			p.SourceColumn = "Order";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.FieldLabel);
			p.SourceColumn = "FieldLabel";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.FieldType);
			p.SourceColumn = "FieldType";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.SubFieldNumber);
			p.SourceColumn = "SubFieldNumber";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Append);
			p.SourceColumn = "Append";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Skip);
			p.SourceColumn = "Skip";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		#endregion	

	}
}
