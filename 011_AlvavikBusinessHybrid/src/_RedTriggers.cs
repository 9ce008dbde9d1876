/*
 * Maps the RedTriggers table onto a SqlClientEntity from the dOOdads library, with one typed
 * property and one text property per column. Rows are loaded through stored procedures whose names
 * are built from the SchemaStoredProcedure prefix. Changes are saved through the insert, update
 * and delete commands this class overrides, and each of those commands binds its SqlParameter
 * objects to row columns by SourceColumn. Where lazily creates a WhereClause that registers
 * WhereParameter objects with the entity's Query. FlushData discards that clause through the
 * shared _whereClause field. The nested name classes give case-insensitive column-to-property
 * lookups, and the mapping interface is built on them.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using System.Data.SqlClient;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The class is abstract. Row storage, loading and saving come from SqlClientEntity, and this
	/// class adds this table's column accessors, filters and procedure commands. Because it
	/// implements IBusinessEntityMappingLookups, code that holds only that interface can still
	/// translate between column and property names for this table.
	/// </summary>
	public abstract class _RedTriggers : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Holds the filter builder that Where returns. It is null until Where is first read and is
		/// set back to null by FlushData, so the entity has at most one live WhereClause at a time.
		/// </summary>
		private WhereClause _whereClause;

		/// <summary>
		/// Both the query source and the mapping name are set to the table name before any load or
		/// save can run, so everything the base class does with them is aimed at RedTriggers.
		/// </summary>
		public _RedTriggers()
		{
			this.QuerySource = "RedTriggers";
			this.MappingName = "RedTriggers";
		}
		
		/// <summary>
		/// Only forwards to base.AddNew. A subclass that overrides it should keep calling
		/// base.AddNew so the base behaviour still runs.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();			
		}
		
		/// <summary>
		/// Discards this class's own cached filter state and then lets the base class flush the
		/// rest.
		/// </summary>
		public override void FlushData()
		{
			// Dropping the clause first means the next read of Where builds a new one. Without
			// this, WhereParameter objects cached by the old clause would be handed back after the
			// data was flushed.
			this._whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Loads every row through the LoadAll procedure and returns whatever LoadFromSql returns.
		/// The name is the SchemaStoredProcedure prefix plus the fixed name, inside one pair of
		/// brackets. For example, a prefix of "dbo." gives "[dbo.proc_RedTriggersLoadAll]".
		/// </summary>
		public bool LoadAll()
		{
			// The procedure takes no parameters, so a null list is passed in place of a filled
			// one.
			ListDictionary parameters = null; 
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_RedTriggersLoadAll]", parameters);
		}		
		
		/// <summary>
		/// Loads the row whose Id matches, through the LoadByPrimaryKey procedure, and returns
		/// LoadFromSql's result. The method is virtual, so a subclass can change how a key lookup
		/// is done.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 Id)
		{
			// The single entry is keyed by a fresh SqlParameter that describes @Id as an int, and
			// its value is the argument. One entry therefore carries both the parameter definition
			// and the value.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_RedTriggers.Parameters.Id, Id);
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_RedTriggersLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// Supplies the SqlParameter for each column. Every getter builds a new object on each
		/// read. This matters because a SqlParameter can sit in only one command's parameter
		/// collection, and adding the same instance to a second command throws ArgumentException.
		/// The name, type and size here must match what the stored procedures declare.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Id
			{
				get
				{
					// Size 0 is passed because the length of an int parameter comes from
					// SqlDbType.Int itself.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter CustomizationType
			{
				get
				{
					return new SqlParameter("@CustomizationType", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter CollectionStyles
			{
				get
				{
					return new SqlParameter("@CollectionStyles", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter CustomCollectionSubStyles
			{
				get
				{
					// This column is declared with NVarChar 200, while every other text parameter
					// in this class uses 50.
					return new SqlParameter("@CustomCollectionSubStyles", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter TriggerType
			{
				get
				{
					return new SqlParameter("@TriggerType", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter TriggerTable
			{
				get
				{
					return new SqlParameter("@TriggerTable", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter TriggerTableModes
			{
				get
				{
					return new SqlParameter("@TriggerTableModes", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter TriggerField
			{
				get
				{
					return new SqlParameter("@TriggerField", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter TriggerCondition
			{
				get
				{
					return new SqlParameter("@TriggerCondition", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter AutomaticValue
			{
				get
				{
					return new SqlParameter("@AutomaticValue", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter PromptModes
			{
				get
				{
					return new SqlParameter("@PromptModes", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter InitialPromptMode
			{
				get
				{
					return new SqlParameter("@InitialPromptMode", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter SupplementalName
			{
				get
				{
					return new SqlParameter("@SupplementalName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter DestinationTable
			{
				get
				{
					return new SqlParameter("@DestinationTable", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter DestinationField
			{
				get
				{
					return new SqlParameter("@DestinationField", SqlDbType.NVarChar, 50);
				}
			}
			
		}
		#endregion	
	
		#region Properties
	
		/// <summary>
		/// Each typed property reads or writes the current row's value by column name through the
		/// base class's typed accessors, so the name passed must be one of the ColumnNames
		/// constants. All of these properties are virtual, so a subclass can add checks around a
		/// column.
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
	  
		public virtual string CustomizationType
		{
			get
			{
				return base.Getstring(ColumnNames.CustomizationType);
			}
			
			set
			{
				base.Setstring(ColumnNames.CustomizationType, value);
			}
		}
	  
		public virtual string CollectionStyles
		{
			get
			{
				return base.Getstring(ColumnNames.CollectionStyles);
			}
			
			set
			{
				base.Setstring(ColumnNames.CollectionStyles, value);
			}
		}
	  
		public virtual string CustomCollectionSubStyles
		{
			get
			{
				return base.Getstring(ColumnNames.CustomCollectionSubStyles);
			}
			
			set
			{
				base.Setstring(ColumnNames.CustomCollectionSubStyles, value);
			}
		}
	  
		public virtual string TriggerType
		{
			get
			{
				return base.Getstring(ColumnNames.TriggerType);
			}
			
			set
			{
				base.Setstring(ColumnNames.TriggerType, value);
			}
		}
	  
		public virtual string TriggerTable
		{
			get
			{
				return base.Getstring(ColumnNames.TriggerTable);
			}
			
			set
			{
				base.Setstring(ColumnNames.TriggerTable, value);
			}
		}
	  
		public virtual string TriggerTableModes
		{
			get
			{
				return base.Getstring(ColumnNames.TriggerTableModes);
			}
			
			set
			{
				base.Setstring(ColumnNames.TriggerTableModes, value);
			}
		}
	  
		public virtual string TriggerField
		{
			get
			{
				return base.Getstring(ColumnNames.TriggerField);
			}
			
			set
			{
				base.Setstring(ColumnNames.TriggerField, value);
			}
		}
	  
		public virtual string TriggerCondition
		{
			get
			{
				return base.Getstring(ColumnNames.TriggerCondition);
			}
			
			set
			{
				base.Setstring(ColumnNames.TriggerCondition, value);
			}
		}
	  
		public virtual string AutomaticValue
		{
			get
			{
				return base.Getstring(ColumnNames.AutomaticValue);
			}
			
			set
			{
				base.Setstring(ColumnNames.AutomaticValue, value);
			}
		}
	  
		public virtual string PromptModes
		{
			get
			{
				return base.Getstring(ColumnNames.PromptModes);
			}
			
			set
			{
				base.Setstring(ColumnNames.PromptModes, value);
			}
		}
	  
		public virtual string InitialPromptMode
		{
			get
			{
				return base.Getstring(ColumnNames.InitialPromptMode);
			}
			
			set
			{
				base.Setstring(ColumnNames.InitialPromptMode, value);
			}
		}
	  
		public virtual string SupplementalName
		{
			get
			{
				return base.Getstring(ColumnNames.SupplementalName);
			}
			
			set
			{
				base.Setstring(ColumnNames.SupplementalName, value);
			}
		}
	  
		public virtual string DestinationTable
		{
			get
			{
				return base.Getstring(ColumnNames.DestinationTable);
			}
			
			set
			{
				base.Setstring(ColumnNames.DestinationTable, value);
			}
		}
	  
		public virtual string DestinationField
		{
			get
			{
				return base.Getstring(ColumnNames.DestinationField);
			}
			
			set
			{
				base.Setstring(ColumnNames.DestinationField, value);
			}
		}
	  
		#endregion		
		
		#region String Properties
		
		/// <summary>
		/// Each text property wraps a typed property for use with plain strings. A null column
		/// reads as an empty string, and writing an empty string stores a database null in place of
		/// a value.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				// IsColumnNull is checked first, so a null column yields string.Empty and
				// GetintAsString is only called when a value is present.
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// Only string.Empty takes the null path. A null argument fails this comparison and
				// goes to SetintAsString like any other text. SetintAsString returns an int, and
				// that int is stored through the Id property, so the write passes through the
				// typed setter, including any subclass override of Id.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		public virtual string s_CustomizationType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CustomizationType) ? string.Empty : base.GetstringAsString(ColumnNames.CustomizationType);
			}
			
			set
			{
				// Follows the same rule as s_Id. Non-empty text goes through SetstringAsString,
				// and its result is stored through the typed CustomizationType setter.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CustomizationType);
				else
					this.CustomizationType = base.SetstringAsString(ColumnNames.CustomizationType, value);
			}
		}
		
		public virtual string s_CollectionStyles
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CollectionStyles) ? string.Empty : base.GetstringAsString(ColumnNames.CollectionStyles);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CollectionStyles);
				else
					this.CollectionStyles = base.SetstringAsString(ColumnNames.CollectionStyles, value);
			}
		}
		
		public virtual string s_CustomCollectionSubStyles
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CustomCollectionSubStyles) ? string.Empty : base.GetstringAsString(ColumnNames.CustomCollectionSubStyles);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CustomCollectionSubStyles);
				else
					this.CustomCollectionSubStyles = base.SetstringAsString(ColumnNames.CustomCollectionSubStyles, value);
			}
		}
		
		public virtual string s_TriggerType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TriggerType) ? string.Empty : base.GetstringAsString(ColumnNames.TriggerType);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TriggerType);
				else
					this.TriggerType = base.SetstringAsString(ColumnNames.TriggerType, value);
			}
		}
		
		public virtual string s_TriggerTable
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TriggerTable) ? string.Empty : base.GetstringAsString(ColumnNames.TriggerTable);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TriggerTable);
				else
					this.TriggerTable = base.SetstringAsString(ColumnNames.TriggerTable, value);
			}
		}
		
		public virtual string s_TriggerTableModes
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TriggerTableModes) ? string.Empty : base.GetstringAsString(ColumnNames.TriggerTableModes);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TriggerTableModes);
				else
					this.TriggerTableModes = base.SetstringAsString(ColumnNames.TriggerTableModes, value);
			}
		}
		
		public virtual string s_TriggerField
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TriggerField) ? string.Empty : base.GetstringAsString(ColumnNames.TriggerField);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TriggerField);
				else
					this.TriggerField = base.SetstringAsString(ColumnNames.TriggerField, value);
			}
		}
		
		public virtual string s_TriggerCondition
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TriggerCondition) ? string.Empty : base.GetstringAsString(ColumnNames.TriggerCondition);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TriggerCondition);
				else
					this.TriggerCondition = base.SetstringAsString(ColumnNames.TriggerCondition, value);
			}
		}
		
		public virtual string s_AutomaticValue
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AutomaticValue) ? string.Empty : base.GetstringAsString(ColumnNames.AutomaticValue);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AutomaticValue);
				else
					this.AutomaticValue = base.SetstringAsString(ColumnNames.AutomaticValue, value);
			}
		}
		
		public virtual string s_PromptModes
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PromptModes) ? string.Empty : base.GetstringAsString(ColumnNames.PromptModes);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PromptModes);
				else
					this.PromptModes = base.SetstringAsString(ColumnNames.PromptModes, value);
			}
		}
		
		public virtual string s_InitialPromptMode
		{
			get
			{
				return this.IsColumnNull(ColumnNames.InitialPromptMode) ? string.Empty : base.GetstringAsString(ColumnNames.InitialPromptMode);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.InitialPromptMode);
				else
					this.InitialPromptMode = base.SetstringAsString(ColumnNames.InitialPromptMode, value);
			}
		}
		
		public virtual string s_SupplementalName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SupplementalName) ? string.Empty : base.GetstringAsString(ColumnNames.SupplementalName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SupplementalName);
				else
					this.SupplementalName = base.SetstringAsString(ColumnNames.SupplementalName, value);
			}
		}
		
		public virtual string s_DestinationTable
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DestinationTable) ? string.Empty : base.GetstringAsString(ColumnNames.DestinationTable);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DestinationTable);
				else
					this.DestinationTable = base.SetstringAsString(ColumnNames.DestinationTable, value);
			}
		}
		
		/// <summary>
		/// This is the last of the text properties. Like the others, it maps an empty string to a
		/// database null in both directions.
		/// </summary>
		public virtual string s_DestinationField
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DestinationField) ? string.Empty : base.GetstringAsString(ColumnNames.DestinationField);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DestinationField);
				else
					this.DestinationField = base.SetstringAsString(ColumnNames.DestinationField, value);
			}
		}
		
		
		#endregion		

		#region WhereParameter TearOff's		
				
		/// <summary>
		/// Returns the entity's single WhereClause and creates it on first access. It stays until
		/// FlushData clears the field, so repeated reads of Where return the same clause and its
		/// cached parameters.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}
		
				return this._whereClause;
			}
		}
		
	  	/// <summary>
	  	/// Builds filters for this table. Each column property hands out one cached WhereParameter,
	  	/// registered once with the entity's Query. TearOff instead hands out a newly registered
	  	/// parameter on every read, which lets one column carry more than one condition.
	  	/// </summary>
	  	public class WhereClause
		{
			/// <summary>
			/// The entity is kept so that each new WhereParameter can be added to that entity's
			/// Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The TearOff object is built once per clause. Unlike the clause's column properties,
			/// it caches nothing itself.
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
						
						
			/// <summary>
			/// The first read takes a parameter from TearOff, which creates and registers it. Later
			/// reads return the cached instance without registering again. For example, reading
			/// Where.Id three times leaves one registered parameter, while reading Where.TearOff.Id
			/// three times leaves three.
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
				

			public WhereParameter CustomizationType
			{ 
				get
				{ 
					if(_CustomizationType_W == null)
					{
						_CustomizationType_W = TearOff.CustomizationType;
					}
					
					return _CustomizationType_W;
				}
			}
				

			public WhereParameter CollectionStyles
			{ 
				get
				{ 
					if(_CollectionStyles_W == null)
					{
						_CollectionStyles_W = TearOff.CollectionStyles;
					}
					
					return _CollectionStyles_W;
				}
			}
				

			public WhereParameter CustomCollectionSubStyles
			{ 
				get
				{ 
					if(_CustomCollectionSubStyles_W == null)
					{
						_CustomCollectionSubStyles_W = TearOff.CustomCollectionSubStyles;
					}
					
					return _CustomCollectionSubStyles_W;
				}
			}
				

			public WhereParameter TriggerType
			{ 
				get
				{ 
					if(_TriggerType_W == null)
					{
						_TriggerType_W = TearOff.TriggerType;
					}
					
					return _TriggerType_W;
				}
			}
				

			public WhereParameter TriggerTable
			{ 
				get
				{ 
					if(_TriggerTable_W == null)
					{
						_TriggerTable_W = TearOff.TriggerTable;
					}
					
					return _TriggerTable_W;
				}
			}
				

			public WhereParameter TriggerTableModes
			{ 
				get
				{ 
					if(_TriggerTableModes_W == null)
					{
						_TriggerTableModes_W = TearOff.TriggerTableModes;
					}
					
					return _TriggerTableModes_W;
				}
			}
				

			public WhereParameter TriggerField
			{ 
				get
				{ 
					if(_TriggerField_W == null)
					{
						_TriggerField_W = TearOff.TriggerField;
					}
					
					return _TriggerField_W;
				}
			}
				

			public WhereParameter TriggerCondition
			{ 
				get
				{ 
					if(_TriggerCondition_W == null)
					{
						_TriggerCondition_W = TearOff.TriggerCondition;
					}
					
					return _TriggerCondition_W;
				}
			}
				

			public WhereParameter AutomaticValue
			{ 
				get
				{ 
					if(_AutomaticValue_W == null)
					{
						_AutomaticValue_W = TearOff.AutomaticValue;
					}
					
					return _AutomaticValue_W;
				}
			}
				

			public WhereParameter PromptModes
			{ 
				get
				{ 
					if(_PromptModes_W == null)
					{
						_PromptModes_W = TearOff.PromptModes;
					}
					
					return _PromptModes_W;
				}
			}
				

			public WhereParameter InitialPromptMode
			{ 
				get
				{ 
					if(_InitialPromptMode_W == null)
					{
						_InitialPromptMode_W = TearOff.InitialPromptMode;
					}
					
					return _InitialPromptMode_W;
				}
			}
				

			public WhereParameter SupplementalName
			{ 
				get
				{ 
					if(_SupplementalName_W == null)
					{
						_SupplementalName_W = TearOff.SupplementalName;
					}
					
					return _SupplementalName_W;
				}
			}
				

			public WhereParameter DestinationTable
			{ 
				get
				{ 
					if(_DestinationTable_W == null)
					{
						_DestinationTable_W = TearOff.DestinationTable;
					}
					
					return _DestinationTable_W;
				}
			}
				

			/// <summary>
			/// This is the last column property and follows the same cache-once pattern as Id.
			/// </summary>
			public WhereParameter DestinationField
			{ 
				get
				{ 
					if(_DestinationField_W == null)
					{
						_DestinationField_W = TearOff.DestinationField;
					}
					
					return _DestinationField_W;
				}
			}

			/// <summary>
			/// One cache slot per column. Each slot is null until its property is first read and is
			/// set back to null by WhereClauseReset.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _CustomizationType_W = null;
			private WhereParameter _CollectionStyles_W = null;
			private WhereParameter _CustomCollectionSubStyles_W = null;
			private WhereParameter _TriggerType_W = null;
			private WhereParameter _TriggerTable_W = null;
			private WhereParameter _TriggerTableModes_W = null;
			private WhereParameter _TriggerField_W = null;
			private WhereParameter _TriggerCondition_W = null;
			private WhereParameter _AutomaticValue_W = null;
			private WhereParameter _PromptModes_W = null;
			private WhereParameter _InitialPromptMode_W = null;
			private WhereParameter _SupplementalName_W = null;
			private WhereParameter _DestinationTable_W = null;
			private WhereParameter _DestinationField_W = null;
				
			/// <summary>
			/// Clears every cached column parameter, then asks the Query to drop its where
			/// parameters, so both start empty together. Clearing only the caches would leave old
			/// conditions in the Query. Flushing only the Query would leave cached parameters that
			/// later reads return without registering them again.
			/// </summary>
			public void WhereClauseReset()
			{
							
			
				_Id_W = null;
			
				_CustomizationType_W = null;
			
				_CollectionStyles_W = null;
			
				_CustomCollectionSubStyles_W = null;
			
				_TriggerType_W = null;
			
				_TriggerTable_W = null;
			
				_TriggerTableModes_W = null;
			
				_TriggerField_W = null;
			
				_TriggerCondition_W = null;
			
				_AutomaticValue_W = null;
			
				_PromptModes_W = null;
			
				_InitialPromptMode_W = null;
			
				_SupplementalName_W = null;
			
				_DestinationTable_W = null;
			
				_DestinationField_W = null;
			
				// The cache slots only cover parameters read through the column properties.
				// Parameters taken directly from TearOff can be reached only through the Query, so
				// the flush is done there.
				this._entity.Query.FlushWhereParameters();

			}

			/// <summary>
			/// Set once by the constructor. TearOffWhereParameter reads this field through its
			/// _clause reference, which a nested class may do with a private field of its enclosing
			/// class.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Creates and registers a new where parameter on every property read, with no caching.
			/// Each parameter pairs the column name from ColumnNames with a fresh SqlParameter from
			/// Parameters.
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
						// The column name tells the query which column to filter. The fresh
						// SqlParameter supplies the name, type and size used when the filter value
						// is sent.
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.Id, _RedTriggers.Parameters.Id);
						// Registration happens before the parameter is returned, so the caller
						// receives an object the Query already holds and then sets its value on
						// that same instance.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter CustomizationType
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.CustomizationType, _RedTriggers.Parameters.CustomizationType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter CollectionStyles
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.CollectionStyles, _RedTriggers.Parameters.CollectionStyles);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter CustomCollectionSubStyles
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.CustomCollectionSubStyles, _RedTriggers.Parameters.CustomCollectionSubStyles);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter TriggerType
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.TriggerType, _RedTriggers.Parameters.TriggerType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter TriggerTable
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.TriggerTable, _RedTriggers.Parameters.TriggerTable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter TriggerTableModes
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.TriggerTableModes, _RedTriggers.Parameters.TriggerTableModes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter TriggerField
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.TriggerField, _RedTriggers.Parameters.TriggerField);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter TriggerCondition
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.TriggerCondition, _RedTriggers.Parameters.TriggerCondition);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter AutomaticValue
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.AutomaticValue, _RedTriggers.Parameters.AutomaticValue);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter PromptModes
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.PromptModes, _RedTriggers.Parameters.PromptModes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter InitialPromptMode
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.InitialPromptMode, _RedTriggers.Parameters.InitialPromptMode);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter SupplementalName
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.SupplementalName, _RedTriggers.Parameters.SupplementalName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter DestinationTable
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.DestinationTable, _RedTriggers.Parameters.DestinationTable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter DestinationField
				{
					get 
					{
						WhereParameter where = new WhereParameter(_RedTriggers.ColumnNames.DestinationField, _RedTriggers.Parameters.DestinationField);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Link back to the owning clause, used only to reach its entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
		}
		
		#endregion	
		
				
		#region ColumnNames
		
		/// <summary>
		/// The table's column names. They are the keys for the typed accessors, the SourceColumn of
		/// every command parameter, and the column of every where parameter.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string CustomizationType = "CustomizationType";
			public const string CollectionStyles = "CollectionStyles";
			public const string CustomCollectionSubStyles = "CustomCollectionSubStyles";
			public const string TriggerType = "TriggerType";
			public const string TriggerTable = "TriggerTable";
			public const string TriggerTableModes = "TriggerTableModes";
			public const string TriggerField = "TriggerField";
			public const string TriggerCondition = "TriggerCondition";
			public const string AutomaticValue = "AutomaticValue";
			public const string PromptModes = "PromptModes";
			public const string InitialPromptMode = "InitialPromptMode";
			public const string SupplementalName = "SupplementalName";
			public const string DestinationTable = "DestinationTable";
			public const string DestinationField = "DestinationField";

			/// <summary>
			/// Maps a column name to its property name, ignoring case. For example, "TRIGGERTABLE"
			/// and "triggertable" both give "TriggerTable". A name not in the map gives null, as a
			/// Hashtable indexer does for a missing key. A null argument throws
			/// NullReferenceException at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The map is filled on the first call and then kept in the static field, so later
				// calls only lower-case the argument and look it up.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are stored lower-cased and the lookup lower-cases its argument, which
					// makes the match case-insensitive. The stored values keep the declared
					// casing.
					ht[Id.ToLower()] = Id;
					ht[CustomizationType.ToLower()] = CustomizationType;
					ht[CollectionStyles.ToLower()] = CollectionStyles;
					ht[CustomCollectionSubStyles.ToLower()] = CustomCollectionSubStyles;
					ht[TriggerType.ToLower()] = TriggerType;
					ht[TriggerTable.ToLower()] = TriggerTable;
					ht[TriggerTableModes.ToLower()] = TriggerTableModes;
					ht[TriggerField.ToLower()] = TriggerField;
					ht[TriggerCondition.ToLower()] = TriggerCondition;
					ht[AutomaticValue.ToLower()] = AutomaticValue;
					ht[PromptModes.ToLower()] = PromptModes;
					ht[InitialPromptMode.ToLower()] = InitialPromptMode;
					ht[SupplementalName.ToLower()] = SupplementalName;
					ht[DestinationTable.ToLower()] = DestinationTable;
					ht[DestinationField.ToLower()] = DestinationField;
				}

				// The cast is safe for missing keys because casting null to string gives null.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so one map serves every instance and every subclass.
			/// </summary>
			static private Hashtable ht = null; 
		}		
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// Names of the typed properties. Here they equal the column names letter for letter, so
		/// ToColumnName and ColumnNames.ToPropertyName return the same string for the same input.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string CustomizationType = "CustomizationType";
			public const string CollectionStyles = "CollectionStyles";
			public const string CustomCollectionSubStyles = "CustomCollectionSubStyles";
			public const string TriggerType = "TriggerType";
			public const string TriggerTable = "TriggerTable";
			public const string TriggerTableModes = "TriggerTableModes";
			public const string TriggerField = "TriggerField";
			public const string TriggerCondition = "TriggerCondition";
			public const string AutomaticValue = "AutomaticValue";
			public const string PromptModes = "PromptModes";
			public const string InitialPromptMode = "InitialPromptMode";
			public const string SupplementalName = "SupplementalName";
			public const string DestinationTable = "DestinationTable";
			public const string DestinationField = "DestinationField";

			/// <summary>
			/// Uses the same lazily built, case-insensitive lookup as ColumnNames.ToPropertyName,
			/// with a separate static map. Unknown names give null and a null argument throws.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = Id;
					ht[CustomizationType.ToLower()] = CustomizationType;
					ht[CollectionStyles.ToLower()] = CollectionStyles;
					ht[CustomCollectionSubStyles.ToLower()] = CustomCollectionSubStyles;
					ht[TriggerType.ToLower()] = TriggerType;
					ht[TriggerTable.ToLower()] = TriggerTable;
					ht[TriggerTableModes.ToLower()] = TriggerTableModes;
					ht[TriggerField.ToLower()] = TriggerField;
					ht[TriggerCondition.ToLower()] = TriggerCondition;
					ht[AutomaticValue.ToLower()] = AutomaticValue;
					ht[PromptModes.ToLower()] = PromptModes;
					ht[InitialPromptMode.ToLower()] = InitialPromptMode;
					ht[SupplementalName.ToLower()] = SupplementalName;
					ht[DestinationTable.ToLower()] = DestinationTable;
					ht[DestinationField.ToLower()] = DestinationField;
				}

				return (string)ht[propertyName.ToLower()];
			}

			static private Hashtable ht = null; 
		}		
		#endregion
	
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ text properties, under the same constant names as ColumnNames, so a
		/// column's text accessor can be found by name.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Id = "s_Id";
			public const string CustomizationType = "s_CustomizationType";
			public const string CollectionStyles = "s_CollectionStyles";
			public const string CustomCollectionSubStyles = "s_CustomCollectionSubStyles";
			public const string TriggerType = "s_TriggerType";
			public const string TriggerTable = "s_TriggerTable";
			public const string TriggerTableModes = "s_TriggerTableModes";
			public const string TriggerField = "s_TriggerField";
			public const string TriggerCondition = "s_TriggerCondition";
			public const string AutomaticValue = "s_AutomaticValue";
			public const string PromptModes = "s_PromptModes";
			public const string InitialPromptMode = "s_InitialPromptMode";
			public const string SupplementalName = "s_SupplementalName";
			public const string DestinationTable = "s_DestinationTable";
			public const string DestinationField = "s_DestinationField";
		}		
		#endregion

		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Delegates to the static lookup, so it shares that map and also returns null for unknown
		/// names.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Delegates to PropertyNames.ToColumnName and follows the same rules for case, unknown
		/// names and null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		#region Command Builders
		
		protected override System.Data.IDbCommand GetInsertCommand()
		{
		 	System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_RedTriggersInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			// The lookup is by name. A fresh Parameters.Id object only supplies "@Id", and the
			// indexer returns the instance CreateParameters already added. CreateParameters must
			// run first, because the indexer throws IndexOutOfRangeException when no parameter of
			// that name exists.
			p = (SqlParameter)cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
				
		/// <summary>
		/// Update sends every column as an input parameter, Id included, each read from the row's
		/// current version.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
		 	System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_RedTriggersUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
		 	System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_RedTriggersDelete]";
			
			SqlParameter p;
			// Add returns the same SqlParameter it was given, so the settings below apply to the
			// instance in the command.
			p = cmd.Parameters.Add(_RedTriggers.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;		
			return cmd;
		}		
		
		/// <summary>
		/// Adds one input parameter per column in declaration order. Each is bound by SourceColumn
		/// to the same-named row column, so an adapter can fill it from the row being saved. The
		/// method returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{	
			SqlParameter p;	 
			p = cmd.Parameters.Add(_RedTriggers.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			// Current selects the row's present values, not the values it had when loaded.
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.CustomizationType);
			p.SourceColumn = ColumnNames.CustomizationType;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.CollectionStyles);
			p.SourceColumn = ColumnNames.CollectionStyles;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.CustomCollectionSubStyles);
			p.SourceColumn = ColumnNames.CustomCollectionSubStyles;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.TriggerType);
			p.SourceColumn = ColumnNames.TriggerType;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.TriggerTable);
			p.SourceColumn = ColumnNames.TriggerTable;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.TriggerTableModes);
			p.SourceColumn = ColumnNames.TriggerTableModes;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.TriggerField);
			p.SourceColumn = ColumnNames.TriggerField;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.TriggerCondition);
			p.SourceColumn = ColumnNames.TriggerCondition;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.AutomaticValue);
			p.SourceColumn = ColumnNames.AutomaticValue;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.PromptModes);
			p.SourceColumn = ColumnNames.PromptModes;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.InitialPromptMode);
			p.SourceColumn = ColumnNames.InitialPromptMode;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.SupplementalName);
			p.SourceColumn = ColumnNames.SupplementalName;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.DestinationTable);
			p.SourceColumn = ColumnNames.DestinationTable;
			p.SourceVersion = DataRowVersion.Current;

 			p = cmd.Parameters.Add(_RedTriggers.Parameters.DestinationField);
			p.SourceColumn = ColumnNames.DestinationField;
			p.SourceVersion = DataRowVersion.Current;

			
			// The parameters were added to the command in place, so the returned reference is the
			// caller's own command.
			return cmd;
		}

		#endregion	
		
	
		
	}
}
