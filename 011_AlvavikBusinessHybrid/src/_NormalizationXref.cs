/*
 * Maps rows of the NormalizationXref table onto a typed entity built on the dOOdads
 * SqlClientEntity base. Rows are loaded by calling stored procedures with LoadFromSql, and each
 * column is read and written through the base class's Get/Set helpers. Saves use insert, update
 * and delete stored-procedure commands whose parameters are tied to row columns by SourceColumn.
 * Nested classes supply SqlParameter factories, name constants and case-insensitive name lookups,
 * and the lookups back the mapping interface. A lazily built WhereClause adds filter parameters to
 * the entity's Query and caches them until FlushData drops the clause or WhereClauseReset clears
 * it.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The class is abstract, so only a subclass can be created. It meets
	/// IBusinessEntityMappingLookups through ColumnNameToPropertyName and PropertyNameToColumnName
	/// near the end of the class.
	/// </summary>
	public abstract class _NormalizationXref : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Stays null until the Where property first builds it. FlushData sets it back to null, so
		/// the next read of Where starts with a fresh clause whose per-column caches are all empty.
		/// </summary>
		private _NormalizationXref.WhereClause _whereClause;

		/// <summary>
		/// The query source and the mapping name are both set to the same table name. The load and
		/// save methods shown here do not build SQL from the query source; they name stored
		/// procedures directly.
		/// </summary>
		public _NormalizationXref()
		{
			QuerySource = "NormalizationXref";
			MappingName = "NormalizationXref";
		}

		/// <summary>
		/// Adds nothing to the base behaviour. A subclass that overrides it again can call this to
		/// reach the base implementation.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// The cached clause is dropped before the base flush. Without this, Where would keep
			// returning the old clause and its cached parameters after the data was flushed.
			this._whereClause = null;
			
			base.FlushData();
		}	

		public bool LoadAll()
		{
			// A null parameter collection makes the load-all procedure run with no arguments. The
			// bool from LoadFromSql is returned unchanged.
			ListDictionary parameters = null;
			// The schema prefix is placed inside the same square brackets as the procedure name,
			// so the two are joined into one bracketed name string.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_NormalizationXrefLoadAll]", parameters);
		}

		/// <summary>
		/// Sends a single key parameter to the primary-key procedure and returns whatever
		/// LoadFromSql reports. The method is virtual, so a subclass can change how a row is
		/// fetched.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			ListDictionary parameters = new ListDictionary();
			// The dictionary key is a new SqlParameter named @Record_id of type Int, and the entry
			// value is the id being looked for.
			parameters.Add(_NormalizationXref.Parameters.Record_id, Record_id);
				

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_NormalizationXrefLoadByPrimaryKey]", parameters);
		}

		#region Parameters

		/// <summary>
		/// Each property creates a new SqlParameter on every read instead of sharing one. This
		/// matters because ADO.NET allows a SqlParameter to belong to only one parameter collection
		/// at a time. The load, insert, update, delete and where-clause code each add these
		/// parameters to their own collections.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter Record_id
			{
				get
				{
					// The Int columns pass a size of 0. SqlClient ignores the size for fixed-width
					// types like Int.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter ClientSystemId
			{
				get
				{
					return new SqlParameter("@ClientSystemId", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter CustomizationType
			{
				get
				{
					// NVarChar sizes are counts of characters. Most text parameters here use 50.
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
					// CustomCollectionSubStyles is the only NVarChar parameter declared at 200
					// characters; every other NVarChar parameter uses 50.
					return new SqlParameter("@CustomCollectionSubStyles", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter SourceTable
			{
				get
				{
					return new SqlParameter("@SourceTable", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter SourceField
			{
				get
				{
					return new SqlParameter("@SourceField", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter SourceSubfieldIndex
			{
				get
				{
					return new SqlParameter("@SourceSubfieldIndex", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter SourceSupplemental
			{
				get
				{
					return new SqlParameter("@SourceSupplemental", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter SourceKeyValue
			{
				get
				{
					return new SqlParameter("@SourceKeyValue", SqlDbType.NVarChar, 50);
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
			
			public static SqlParameter DestinationSubfieldIndex
			{
				get
				{
					return new SqlParameter("@DestinationSubfieldIndex", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter DestinationSupplemental
			{
				get
				{
					return new SqlParameter("@DestinationSupplemental", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter DestinationKeyValue
			{
				get
				{
					return new SqlParameter("@DestinationKeyValue", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter TranslationRules
			{
				get
				{
					// 1073741823 is 2^30 - 1, which is the largest character count an NText value
					// can hold. TranslationRules and Notes therefore have no practical length
					// limit at the parameter.
					return new SqlParameter("@TranslationRules", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Notes
			{
				get
				{
					return new SqlParameter("@Notes", SqlDbType.NText, 1073741823);
				}
			}
			
		}
		#endregion	
		
		#region ColumnNames
		
		/// <summary>
		/// The column-name constants are spelled exactly like the property names. ToPropertyName
		/// therefore does nothing more than return the canonical casing of a known name.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Record_id = "Record_id";
            public const string ClientSystemId = "ClientSystemId";
            public const string CustomizationType = "CustomizationType";
            public const string CollectionStyles = "CollectionStyles";
            public const string CustomCollectionSubStyles = "CustomCollectionSubStyles";
            public const string SourceTable = "SourceTable";
            public const string SourceField = "SourceField";
            public const string SourceSubfieldIndex = "SourceSubfieldIndex";
            public const string SourceSupplemental = "SourceSupplemental";
            public const string SourceKeyValue = "SourceKeyValue";
            public const string DestinationTable = "DestinationTable";
            public const string DestinationField = "DestinationField";
            public const string DestinationSubfieldIndex = "DestinationSubfieldIndex";
            public const string DestinationSupplemental = "DestinationSupplemental";
            public const string DestinationKeyValue = "DestinationKeyValue";
            public const string TranslationRules = "TranslationRules";
            public const string Notes = "Notes";
			
			/// <summary>
			/// The lookup ignores case, because both the stored keys and the incoming name are
			/// lower-cased. For example, "sourcefield" and "SOURCEFIELD" both return "SourceField".
			/// An unknown name returns null, because a Hashtable indexer yields null for a missing
			/// key. A null argument throws when ToLower is called on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call only. Because the field is static, every
				// later call on any instance reuses it.
				if(ht == null)
				{
					ht = new Hashtable();
					
				    ht[Record_id.ToLower()] = Record_id;
				    ht[ClientSystemId.ToLower()] = ClientSystemId;
				    ht[CustomizationType.ToLower()] = CustomizationType;
				    ht[CollectionStyles.ToLower()] = CollectionStyles;
				    ht[CustomCollectionSubStyles.ToLower()] = CustomCollectionSubStyles;
				    ht[SourceTable.ToLower()] = SourceTable;
				    ht[SourceField.ToLower()] = SourceField;
				    ht[SourceSubfieldIndex.ToLower()] = SourceSubfieldIndex;
				    ht[SourceSupplemental.ToLower()] = SourceSupplemental;
				    ht[SourceKeyValue.ToLower()] = SourceKeyValue;
				    ht[DestinationTable.ToLower()] = DestinationTable;
				    ht[DestinationField.ToLower()] = DestinationField;
				    ht[DestinationSubfieldIndex.ToLower()] = DestinationSubfieldIndex;
				    ht[DestinationSupplemental.ToLower()] = DestinationSupplemental;
				    ht[DestinationKeyValue.ToLower()] = DestinationKeyValue;
				    ht[TranslationRules.ToLower()] = TranslationRules;
				    ht[Notes.ToLower()] = Notes;
				}
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Starts as null, which tells ToPropertyName that the table still has to be built.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// The reverse of ColumnNames. Since both sides use identical spellings, the two tables
		/// hold the same seventeen pairs.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Record_id = "Record_id";
            public const string ClientSystemId = "ClientSystemId";
            public const string CustomizationType = "CustomizationType";
            public const string CollectionStyles = "CollectionStyles";
            public const string CustomCollectionSubStyles = "CustomCollectionSubStyles";
            public const string SourceTable = "SourceTable";
            public const string SourceField = "SourceField";
            public const string SourceSubfieldIndex = "SourceSubfieldIndex";
            public const string SourceSupplemental = "SourceSupplemental";
            public const string SourceKeyValue = "SourceKeyValue";
            public const string DestinationTable = "DestinationTable";
            public const string DestinationField = "DestinationField";
            public const string DestinationSubfieldIndex = "DestinationSubfieldIndex";
            public const string DestinationSupplemental = "DestinationSupplemental";
            public const string DestinationKeyValue = "DestinationKeyValue";
            public const string TranslationRules = "TranslationRules";
            public const string Notes = "Notes";
			
			/// <summary>
			/// Works the same way as ToPropertyName. For example, "notes" maps to "Notes", and any
			/// name that is not a property of this entity maps to null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
				    ht[Record_id.ToLower()] = Record_id;
				    ht[ClientSystemId.ToLower()] = ClientSystemId;
				    ht[CustomizationType.ToLower()] = CustomizationType;
				    ht[CollectionStyles.ToLower()] = CollectionStyles;
				    ht[CustomCollectionSubStyles.ToLower()] = CustomCollectionSubStyles;
				    ht[SourceTable.ToLower()] = SourceTable;
				    ht[SourceField.ToLower()] = SourceField;
				    ht[SourceSubfieldIndex.ToLower()] = SourceSubfieldIndex;
				    ht[SourceSupplemental.ToLower()] = SourceSupplemental;
				    ht[SourceKeyValue.ToLower()] = SourceKeyValue;
				    ht[DestinationTable.ToLower()] = DestinationTable;
				    ht[DestinationField.ToLower()] = DestinationField;
				    ht[DestinationSubfieldIndex.ToLower()] = DestinationSubfieldIndex;
				    ht[DestinationSupplemental.ToLower()] = DestinationSupplemental;
				    ht[DestinationKeyValue.ToLower()] = DestinationKeyValue;
				    ht[TranslationRules.ToLower()] = TranslationRules;
				    ht[Notes.ToLower()] = Notes;
				}
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// A static cache separate from the one in ColumnNames. Each class fills its own table
			/// on first use.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties declared further down. Each name is the matching
		/// property name with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Record_id = "s_Record_id";
            public const string ClientSystemId = "s_ClientSystemId";
            public const string CustomizationType = "s_CustomizationType";
            public const string CollectionStyles = "s_CollectionStyles";
            public const string CustomCollectionSubStyles = "s_CustomCollectionSubStyles";
            public const string SourceTable = "s_SourceTable";
            public const string SourceField = "s_SourceField";
            public const string SourceSubfieldIndex = "s_SourceSubfieldIndex";
            public const string SourceSupplemental = "s_SourceSupplemental";
            public const string SourceKeyValue = "s_SourceKeyValue";
            public const string DestinationTable = "s_DestinationTable";
            public const string DestinationField = "s_DestinationField";
            public const string DestinationSubfieldIndex = "s_DestinationSubfieldIndex";
            public const string DestinationSupplemental = "s_DestinationSupplemental";
            public const string DestinationKeyValue = "s_DestinationKeyValue";
            public const string TranslationRules = "s_TranslationRules";
            public const string Notes = "s_Notes";
		}
		#endregion		

		#region Properties
		
		/// <summary>
		/// The typed accessors read and write the current row's column through the base helpers.
		/// The column name is written as a literal that must match the ColumnNames constant. None
		/// of these accessors checks for a null column first; the s_ variants and IsColumnNull are
		/// the places where null is handled.
		/// </summary>
		public virtual int Record_id
		{
			get
			{
				return base.Getint("Record_id");
			}
			
			set
			{
				base.Setint("Record_id", value);
			}
		}
		
		/// <summary>
		/// ClientSystemId is stored as an Int column. Its parameter and where condition use
		/// SqlDbType.Int.
		/// </summary>
		public virtual int ClientSystemId
		{
			get
			{
				return base.Getint("ClientSystemId");
			}
			
			set
			{
				base.Setint("ClientSystemId", value);
			}
		}
		
		/// <summary>
		/// String columns go through Getstring and Setstring. The matching parameter declares
		/// NVarChar(50), so that is the width the stored procedures receive.
		/// </summary>
		public virtual string CustomizationType
		{
			get
			{
				return base.Getstring("CustomizationType");
			}
			
			set
			{
				base.Setstring("CustomizationType", value);
			}
		}
		
		public virtual string CollectionStyles
		{
			get
			{
				return base.Getstring("CollectionStyles");
			}
			
			set
			{
				base.Setstring("CollectionStyles", value);
			}
		}
		
		/// <summary>
		/// This property's parameter is declared 200 characters wide, unlike the 50 used by the
		/// other short text columns.
		/// </summary>
		public virtual string CustomCollectionSubStyles
		{
			get
			{
				return base.Getstring("CustomCollectionSubStyles");
			}
			
			set
			{
				base.Setstring("CustomCollectionSubStyles", value);
			}
		}
		
		public virtual string SourceTable
		{
			get
			{
				return base.Getstring("SourceTable");
			}
			
			set
			{
				base.Setstring("SourceTable", value);
			}
		}
		
		public virtual string SourceField
		{
			get
			{
				return base.Getstring("SourceField");
			}
			
			set
			{
				base.Setstring("SourceField", value);
			}
		}
		
		/// <summary>
		/// SourceSubfieldIndex is one of the four Int columns, together with Record_id,
		/// ClientSystemId and DestinationSubfieldIndex. It uses Getint and Setint rather than the
		/// string helpers.
		/// </summary>
		public virtual int SourceSubfieldIndex
		{
			get
			{
				return base.Getint("SourceSubfieldIndex");
			}
			
			set
			{
				base.Setint("SourceSubfieldIndex", value);
			}
		}
		
		public virtual string SourceSupplemental
		{
			get
			{
				return base.Getstring("SourceSupplemental");
			}
			
			set
			{
				base.Setstring("SourceSupplemental", value);
			}
		}
		
		public virtual string SourceKeyValue
		{
			get
			{
				return base.Getstring("SourceKeyValue");
			}
			
			set
			{
				base.Setstring("SourceKeyValue", value);
			}
		}
		
		public virtual string DestinationTable
		{
			get
			{
				return base.Getstring("DestinationTable");
			}
			
			set
			{
				base.Setstring("DestinationTable", value);
			}
		}
		
		public virtual string DestinationField
		{
			get
			{
				return base.Getstring("DestinationField");
			}
			
			set
			{
				base.Setstring("DestinationField", value);
			}
		}
		
		/// <summary>
		/// DestinationSubfieldIndex is the Int counterpart of SourceSubfieldIndex on the
		/// destination side and follows the same Getint and Setint path.
		/// </summary>
		public virtual int DestinationSubfieldIndex
		{
			get
			{
				return base.Getint("DestinationSubfieldIndex");
			}
			
			set
			{
				base.Setint("DestinationSubfieldIndex", value);
			}
		}
		
		public virtual string DestinationSupplemental
		{
			get
			{
				return base.Getstring("DestinationSupplemental");
			}
			
			set
			{
				base.Setstring("DestinationSupplemental", value);
			}
		}
		
		public virtual string DestinationKeyValue
		{
			get
			{
				return base.Getstring("DestinationKeyValue");
			}
			
			set
			{
				base.Setstring("DestinationKeyValue", value);
			}
		}
		
		/// <summary>
		/// Held as an ordinary string in the entity. Its parameter is declared NText, so long rule
		/// text is not limited to the 50 characters the other text parameters allow.
		/// </summary>
		public virtual string TranslationRules
		{
			get
			{
				return base.Getstring("TranslationRules");
			}
			
			set
			{
				base.Setstring("TranslationRules", value);
			}
		}
		
		/// <summary>
		/// Notes also maps to an NText parameter. It is read and written through the same string
		/// helpers as the short text columns.
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return base.Getstring("Notes");
			}
			
			set
			{
				base.Setstring("Notes", value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// A text view of the column. A null column reads as string.Empty, and assigning
		/// string.Empty writes a null, so an empty string and a null column map onto each other
		/// both ways. Any other text goes through SetintAsString, and the int it returns is stored
		/// through the typed Record_id property.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				return this.IsColumnNull("Record_id") ? string.Empty : base.GetintAsString("Record_id");
			}
			
			set
			{
				// The test compares only against string.Empty. A null value is not equal to it, so
				// null takes the conversion branch instead of nulling the column. Whitespace such
				// as " " also goes to conversion.
				if(string.Empty == value)
					this.SetColumnNull("Record_id");
				else
					this.Record_id = base.SetintAsString("Record_id", value);
			}
		}
		
		/// <summary>
		/// Same pattern for an Int column. For example, assigning "7" converts the text through
		/// SetintAsString, while assigning "" marks ClientSystemId as null.
		/// </summary>
		public virtual string s_ClientSystemId
		{
			get
			{
				return this.IsColumnNull("ClientSystemId") ? string.Empty : base.GetintAsString("ClientSystemId");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ClientSystemId");
				else
					this.ClientSystemId = base.SetintAsString("ClientSystemId", value);
			}
		}
		
		/// <summary>
		/// For string columns the value still passes through SetstringAsString before reaching the
		/// typed setter. This keeps the Int and string columns on the same two-step path.
		/// </summary>
		public virtual string s_CustomizationType
		{
			get
			{
				return this.IsColumnNull("CustomizationType") ? string.Empty : base.GetstringAsString("CustomizationType");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CustomizationType");
				else
					this.CustomizationType = base.SetstringAsString("CustomizationType", value);
			}
		}
		
		public virtual string s_CollectionStyles
		{
			get
			{
				return this.IsColumnNull("CollectionStyles") ? string.Empty : base.GetstringAsString("CollectionStyles");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CollectionStyles");
				else
					this.CollectionStyles = base.SetstringAsString("CollectionStyles", value);
			}
		}
		
		public virtual string s_CustomCollectionSubStyles
		{
			get
			{
				return this.IsColumnNull("CustomCollectionSubStyles") ? string.Empty : base.GetstringAsString("CustomCollectionSubStyles");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CustomCollectionSubStyles");
				else
					this.CustomCollectionSubStyles = base.SetstringAsString("CustomCollectionSubStyles", value);
			}
		}
		
		public virtual string s_SourceTable
		{
			get
			{
				return this.IsColumnNull("SourceTable") ? string.Empty : base.GetstringAsString("SourceTable");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SourceTable");
				else
					this.SourceTable = base.SetstringAsString("SourceTable", value);
			}
		}
		
		public virtual string s_SourceField
		{
			get
			{
				return this.IsColumnNull("SourceField") ? string.Empty : base.GetstringAsString("SourceField");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SourceField");
				else
					this.SourceField = base.SetstringAsString("SourceField", value);
			}
		}
		
		/// <summary>
		/// Worked example: assigning "3" goes through SetintAsString, and the resulting int is
		/// stored in SourceSubfieldIndex. Assigning "" marks the column null, and reading this
		/// property back then gives "" rather than a number.
		/// </summary>
		public virtual string s_SourceSubfieldIndex
		{
			get
			{
				return this.IsColumnNull("SourceSubfieldIndex") ? string.Empty : base.GetintAsString("SourceSubfieldIndex");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SourceSubfieldIndex");
				else
					this.SourceSubfieldIndex = base.SetintAsString("SourceSubfieldIndex", value);
			}
		}
		
		public virtual string s_SourceSupplemental
		{
			get
			{
				return this.IsColumnNull("SourceSupplemental") ? string.Empty : base.GetstringAsString("SourceSupplemental");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SourceSupplemental");
				else
					this.SourceSupplemental = base.SetstringAsString("SourceSupplemental", value);
			}
		}
		
		public virtual string s_SourceKeyValue
		{
			get
			{
				return this.IsColumnNull("SourceKeyValue") ? string.Empty : base.GetstringAsString("SourceKeyValue");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SourceKeyValue");
				else
					this.SourceKeyValue = base.SetstringAsString("SourceKeyValue", value);
			}
		}
		
		public virtual string s_DestinationTable
		{
			get
			{
				return this.IsColumnNull("DestinationTable") ? string.Empty : base.GetstringAsString("DestinationTable");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DestinationTable");
				else
					this.DestinationTable = base.SetstringAsString("DestinationTable", value);
			}
		}
		
		public virtual string s_DestinationField
		{
			get
			{
				return this.IsColumnNull("DestinationField") ? string.Empty : base.GetstringAsString("DestinationField");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DestinationField");
				else
					this.DestinationField = base.SetstringAsString("DestinationField", value);
			}
		}
		
		/// <summary>
		/// Behaves like s_SourceSubfieldIndex. A null DestinationSubfieldIndex reads as "" here,
		/// while the typed property reads the column through Getint without any null check.
		/// </summary>
		public virtual string s_DestinationSubfieldIndex
		{
			get
			{
				return this.IsColumnNull("DestinationSubfieldIndex") ? string.Empty : base.GetintAsString("DestinationSubfieldIndex");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DestinationSubfieldIndex");
				else
					this.DestinationSubfieldIndex = base.SetintAsString("DestinationSubfieldIndex", value);
			}
		}
		
		public virtual string s_DestinationSupplemental
		{
			get
			{
				return this.IsColumnNull("DestinationSupplemental") ? string.Empty : base.GetstringAsString("DestinationSupplemental");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DestinationSupplemental");
				else
					this.DestinationSupplemental = base.SetstringAsString("DestinationSupplemental", value);
			}
		}
		
		public virtual string s_DestinationKeyValue
		{
			get
			{
				return this.IsColumnNull("DestinationKeyValue") ? string.Empty : base.GetstringAsString("DestinationKeyValue");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DestinationKeyValue");
				else
					this.DestinationKeyValue = base.SetstringAsString("DestinationKeyValue", value);
			}
		}
		
		/// <summary>
		/// The empty-string test applies to long text as well. Clearing TranslationRules to ""
		/// stores a null, not an empty rule string.
		/// </summary>
		public virtual string s_TranslationRules
		{
			get
			{
				return this.IsColumnNull("TranslationRules") ? string.Empty : base.GetstringAsString("TranslationRules");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("TranslationRules");
				else
					this.TranslationRules = base.SetstringAsString("TranslationRules", value);
			}
		}
		
		/// <summary>
		/// As with TranslationRules, assigning "" to s_Notes nulls the Notes column, and a null
		/// Notes column reads back as "".
		/// </summary>
		public virtual string s_Notes
		{
			get
			{
				return this.IsColumnNull("Notes") ? string.Empty : base.GetstringAsString("Notes");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Notes");
				else
					this.Notes = base.SetstringAsString("Notes", value);
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Holds one cached WhereParameter per column for a single entity. The first read of a
		/// column property creates the parameter through TearOff, which also adds it to the
		/// entity's Query. Later reads return that same object, so reading a property repeatedly
		/// adds no further conditions.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is stored as a BusinessEntity. Only members reachable through that type,
			/// such as Query, are used on it.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and then reused for the life of this clause. It keeps a back
			/// reference to the clause so it can reach the entity's Query.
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
			/// Unlike the cached properties of WhereClause, each read of a property here creates a
			/// new WhereParameter and appends it to the Query. Reading TearOff.SourceTable twice
			/// therefore adds two separate conditions on SourceTable, which lets one column appear
			/// in more than one condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_NormalizationXref.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter Record_id
				{
					get
					{
						// The WhereParameter pairs the column text with a new parameter from
						// Parameters. The column text must match the table column exactly.
						WhereParameter where = new WhereParameter("Record_id", _NormalizationXref.Parameters.Record_id);
						// The parameter is registered inside the getter, so just reading this
						// property changes the query, even if the returned object is never used.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ClientSystemId
				{
					get
					{
						WhereParameter where = new WhereParameter("ClientSystemId", _NormalizationXref.Parameters.ClientSystemId);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter CustomizationType
				{
					get
					{
						WhereParameter where = new WhereParameter("CustomizationType", _NormalizationXref.Parameters.CustomizationType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter CollectionStyles
				{
					get
					{
						WhereParameter where = new WhereParameter("CollectionStyles", _NormalizationXref.Parameters.CollectionStyles);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter CustomCollectionSubStyles
				{
					get
					{
						WhereParameter where = new WhereParameter("CustomCollectionSubStyles", _NormalizationXref.Parameters.CustomCollectionSubStyles);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter SourceTable
				{
					get
					{
						WhereParameter where = new WhereParameter("SourceTable", _NormalizationXref.Parameters.SourceTable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter SourceField
				{
					get
					{
						WhereParameter where = new WhereParameter("SourceField", _NormalizationXref.Parameters.SourceField);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter SourceSubfieldIndex
				{
					get
					{
						WhereParameter where = new WhereParameter("SourceSubfieldIndex", _NormalizationXref.Parameters.SourceSubfieldIndex);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter SourceSupplemental
				{
					get
					{
						WhereParameter where = new WhereParameter("SourceSupplemental", _NormalizationXref.Parameters.SourceSupplemental);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter SourceKeyValue
				{
					get
					{
						WhereParameter where = new WhereParameter("SourceKeyValue", _NormalizationXref.Parameters.SourceKeyValue);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DestinationTable
				{
					get
					{
						WhereParameter where = new WhereParameter("DestinationTable", _NormalizationXref.Parameters.DestinationTable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DestinationField
				{
					get
					{
						WhereParameter where = new WhereParameter("DestinationField", _NormalizationXref.Parameters.DestinationField);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DestinationSubfieldIndex
				{
					get
					{
						WhereParameter where = new WhereParameter("DestinationSubfieldIndex", _NormalizationXref.Parameters.DestinationSubfieldIndex);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DestinationSupplemental
				{
					get
					{
						WhereParameter where = new WhereParameter("DestinationSupplemental", _NormalizationXref.Parameters.DestinationSupplemental);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DestinationKeyValue
				{
					get
					{
						WhereParameter where = new WhereParameter("DestinationKeyValue", _NormalizationXref.Parameters.DestinationKeyValue);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TranslationRules
				{
					get
					{
						// The NText parameter type declared for the save commands is reused for
						// this where condition as well.
						WhereParameter where = new WhereParameter("TranslationRules", _NormalizationXref.Parameters.TranslationRules);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter("Notes", _NormalizationXref.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Back reference used to reach the clause's private _entity field. The nested
				/// class can read that field because it is declared inside WhereClause.
				/// </summary>
				private _NormalizationXref.WhereClause _clause;
			}
			#endregion


            /// <summary>
            /// Returns the cached parameter and builds it through TearOff on the first read. After
            /// WhereClauseReset the cache is empty again, so the next read adds a new parameter to
            /// the Query.
            /// </summary>
            public WhereParameter Record_id
            {
                get
                {
                    if(_Record_id_W == null)
                    {
	                    _Record_id_W = TearOff.Record_id;
                    }				
					return _Record_id_W;
                }
            } 
            
            public WhereParameter ClientSystemId
            {
                get
                {
                    if(_ClientSystemId_W == null)
                    {
	                    _ClientSystemId_W = TearOff.ClientSystemId;
                    }				
					return _ClientSystemId_W;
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
            
            public WhereParameter SourceTable
            {
                get
                {
                    if(_SourceTable_W == null)
                    {
	                    _SourceTable_W = TearOff.SourceTable;
                    }				
					return _SourceTable_W;
                }
            } 
            
            public WhereParameter SourceField
            {
                get
                {
                    if(_SourceField_W == null)
                    {
	                    _SourceField_W = TearOff.SourceField;
                    }				
					return _SourceField_W;
                }
            } 
            
            public WhereParameter SourceSubfieldIndex
            {
                get
                {
                    if(_SourceSubfieldIndex_W == null)
                    {
	                    _SourceSubfieldIndex_W = TearOff.SourceSubfieldIndex;
                    }				
					return _SourceSubfieldIndex_W;
                }
            } 
            
            public WhereParameter SourceSupplemental
            {
                get
                {
                    if(_SourceSupplemental_W == null)
                    {
	                    _SourceSupplemental_W = TearOff.SourceSupplemental;
                    }				
					return _SourceSupplemental_W;
                }
            } 
            
            public WhereParameter SourceKeyValue
            {
                get
                {
                    if(_SourceKeyValue_W == null)
                    {
	                    _SourceKeyValue_W = TearOff.SourceKeyValue;
                    }				
					return _SourceKeyValue_W;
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
            
            public WhereParameter DestinationSubfieldIndex
            {
                get
                {
                    if(_DestinationSubfieldIndex_W == null)
                    {
	                    _DestinationSubfieldIndex_W = TearOff.DestinationSubfieldIndex;
                    }				
					return _DestinationSubfieldIndex_W;
                }
            } 
            
            public WhereParameter DestinationSupplemental
            {
                get
                {
                    if(_DestinationSupplemental_W == null)
                    {
	                    _DestinationSupplemental_W = TearOff.DestinationSupplemental;
                    }				
					return _DestinationSupplemental_W;
                }
            } 
            
            public WhereParameter DestinationKeyValue
            {
                get
                {
                    if(_DestinationKeyValue_W == null)
                    {
	                    _DestinationKeyValue_W = TearOff.DestinationKeyValue;
                    }				
					return _DestinationKeyValue_W;
                }
            } 
            
            public WhereParameter TranslationRules
            {
                get
                {
                    if(_TranslationRules_W == null)
                    {
	                    _TranslationRules_W = TearOff.TranslationRules;
                    }				
					return _TranslationRules_W;
                }
            } 
            
            public WhereParameter Notes
            {
                get
                {
                    if(_Notes_W == null)
                    {
	                    _Notes_W = TearOff.Notes;
                    }				
					return _Notes_W;
                }
            } 
            
			/// <summary>
			/// Clears every cached field and then flushes the Query's where parameters, so the
			/// cache and the query both start empty. Clearing only the fields would leave old
			/// conditions in the query that the cache no longer knows about. Flushing only the
			/// query would leave cached objects that no longer belong to it.
			/// </summary>
			public void WhereClauseReset()
			{
				_Record_id_W = null;
				_ClientSystemId_W = null;
				_CustomizationType_W = null;
				_CollectionStyles_W = null;
				_CustomCollectionSubStyles_W = null;
				_SourceTable_W = null;
				_SourceField_W = null;
				_SourceSubfieldIndex_W = null;
				_SourceSupplemental_W = null;
				_SourceKeyValue_W = null;
				_DestinationTable_W = null;
				_DestinationField_W = null;
				_DestinationSubfieldIndex_W = null;
				_DestinationSupplemental_W = null;
				_DestinationKeyValue_W = null;
				_TranslationRules_W = null;
				_Notes_W = null;
				
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column. A null slot means that column's property has not been
			/// read since the clause was created or last reset.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			private WhereParameter _ClientSystemId_W = null;
			private WhereParameter _CustomizationType_W = null;
			private WhereParameter _CollectionStyles_W = null;
			private WhereParameter _CustomCollectionSubStyles_W = null;
			private WhereParameter _SourceTable_W = null;
			private WhereParameter _SourceField_W = null;
			private WhereParameter _SourceSubfieldIndex_W = null;
			private WhereParameter _SourceSupplemental_W = null;
			private WhereParameter _SourceKeyValue_W = null;
			private WhereParameter _DestinationTable_W = null;
			private WhereParameter _DestinationField_W = null;
			private WhereParameter _DestinationSubfieldIndex_W = null;
			private WhereParameter _DestinationSupplemental_W = null;
			private WhereParameter _DestinationKeyValue_W = null;
			private WhereParameter _TranslationRules_W = null;
			private WhereParameter _Notes_W = null;

			/// <summary>
			/// The entity whose Query receives every WhereParameter this clause or its TearOff
			/// creates.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Stays null until the TearOff property first builds it.
			/// </summary>
			private _NormalizationXref.WhereClause.TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Built on first read and kept until FlushData clears _whereClause. Passing this to the
		/// clause ties every WhereParameter it creates to this entity's Query.
		/// </summary>
		public _NormalizationXref.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _NormalizationXref.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
	
		#endregion
		
		#region IBusinessEntityMappingLookups
		/// <summary>
		/// The two mapping methods implement IBusinessEntityMappingLookups. They delegate to the
		/// static case-insensitive tables, so an unknown name yields null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _NormalizationXref.ColumnNames.ToPropertyName(columnName);
		}
		
		public string PropertyNameToColumnName(string propertyName)
		{
			return _NormalizationXref.PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		
		#region Query Logic

		#region Private Methods
		
		protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_NormalizationXrefInsert]";
			// CreateParameters must run before the lookup below, because indexing a
			// SqlParameterCollection by a name it does not contain throws.
			CreateParameters(cmd);
			
			SqlParameter p;
			// Parameters.Record_id creates a throwaway SqlParameter here only to supply the name
			// "@Record_id". The parameter whose direction changes is the one CreateParameters
			// already added.
			p = cmd.Parameters[Parameters.Record_id.ParameterName];
			p.Direction = ParameterDirection.Output;
			
            return cmd;	
		}

		protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_NormalizationXrefUpdate]";
			CreateParameters(cmd);
            return cmd;	
		}

		protected override IDbCommand GetDeleteCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_NormalizationXrefDelete]";
            SqlParameter p;
            p = cmd.Parameters.Add(Parameters.Record_id);
				p.SourceColumn = "Record_id";
				p.SourceVersion = DataRowVersion.Current;
            return cmd;	
		}

		/// <summary>
		/// Adds one parameter per column, in a fixed order from Record_id to Notes. SourceColumn is
		/// set to the column name so a data adapter fills each parameter from the row being saved.
		/// SourceVersion Current makes each parameter take the row's current value rather than its
		/// original one. A column added to the entity needs a line here as well, or insert and
		/// update will not send it.
		/// </summary>
		IDbCommand CreateParameters(SqlCommand cmd)
		{
            SqlParameter p;
            // Record_id is added here as an input, like every other column. GetInsertCommand
            // changes its direction afterwards, and GetUpdateCommand leaves it as an input.
            p = cmd.Parameters.Add(Parameters.Record_id);
				p.SourceColumn = "Record_id";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ClientSystemId);
				p.SourceColumn = "ClientSystemId";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.CustomizationType);
				p.SourceColumn = "CustomizationType";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.CollectionStyles);
				p.SourceColumn = "CollectionStyles";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.CustomCollectionSubStyles);
				p.SourceColumn = "CustomCollectionSubStyles";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.SourceTable);
				p.SourceColumn = "SourceTable";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.SourceField);
				p.SourceColumn = "SourceField";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.SourceSubfieldIndex);
				p.SourceColumn = "SourceSubfieldIndex";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.SourceSupplemental);
				p.SourceColumn = "SourceSupplemental";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.SourceKeyValue);
				p.SourceColumn = "SourceKeyValue";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.DestinationTable);
				p.SourceColumn = "DestinationTable";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.DestinationField);
				p.SourceColumn = "DestinationField";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.DestinationSubfieldIndex);
				p.SourceColumn = "DestinationSubfieldIndex";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.DestinationSupplemental);
				p.SourceColumn = "DestinationSupplemental";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.DestinationKeyValue);
				p.SourceColumn = "DestinationKeyValue";
				p.SourceVersion = DataRowVersion.Current;

            // TranslationRules and Notes go in last. Both use the NText parameters, unlike the Int
            // and NVarChar ones above them.
            p = cmd.Parameters.Add(Parameters.TranslationRules);
				p.SourceColumn = "TranslationRules";
				p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Notes);
				p.SourceColumn = "Notes";
				p.SourceVersion = DataRowVersion.Current;

			// The command passed in is returned after its seventeen parameters have been added; no
			// new command is created.
			return cmd;			
		}
   
		#endregion
		
		#endregion
		
	
		
    }
}
