/*
 * Holds the metadata for one database field. It is built either from a defaults row or from a
 * record-type row that borrows some values from an already built default field. The constructors
 * trim the text values and parse enum names case-insensitively, falling back to None when a name
 * does not parse. They also take the SQL type and column size from the matching entity, pick the
 * language-specific label and help out of `<redhelp>` markup, and split the field-skip text into
 * group and function role lists. HasRights later reads those role lists against the current
 * principal. Formatted-memo metadata is built lazily, and ParentTableHasCarryOverableField
 * searches parent tables in the data directory for a field with the same label.
 */
using System;
using System.Collections;
using System.Data;

using DevExpress.XtraEditors;

using MyGeneration.dOOdads;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// As a pseudo-field it reports a null ParentField and -1 for SubfieldIndex and RowIndex, and
	/// the setters of both indexes discard their values.
	/// </summary>
	public class FieldMetadata:IFormattedMemoMetadataHolder,IPseudoFieldMetadata
	{
		//--------------------
		// RedevExpress Masks
		//--------------------
		protected RenlaTroExpressMaskTypes		maskType = RenlaTroExpressMaskTypes.None;
		/// <summary>
		/// Both mask settings stay None unless the source row names a value that Enum.Parse
		/// accepts; public access to them is read-only.
		/// </summary>
		protected MaskVersions		maskVersion = MaskVersions.None;

		/// <summary>
		/// Stays -1 only until a constructor copies the row Id.
		/// </summary>
		protected int							id							= -1;

		private StandardSupps standardSupplemental;
		public StandardSupps StandardSupplemental
		{
			get{return standardSupplemental;}
			set{standardSupplemental = value;}
		}

		private EntityTableNames helperTableName;
		public EntityTableNames HelperTableName
		{
			get{return helperTableName;}
			set{helperTableName = value;}
		}

		/// <summary>
		/// Rows from the defaults table always get this record type, and ToString leaves the record
		/// type off a label when it equals this value and the manager holds a single entry.
		/// </summary>
		public const string DefaultRecordType = "Blank";
		public const string AllRecordType = "All";
        /// <summary>
        /// Both keys are searched for in the upper-cased field-skip text, so the source text may
        /// use any case.
        /// </summary>
        private const string GroupRolesKey = "GROUPS:";
        private const string FunctionRolesKey = "FUNCTIONS:";
		/// <summary>
		/// IsRealField is false only when CalculatedField equals this exact text; IsCalculatedField
		/// still counts it as calculated.
		/// </summary>
		public const string DotNetCalculatedFieldText = "<HandledInCode>";
		/// <summary>
		/// While both role strings are empty, HasRights grants view and modify without consulting
		/// the principal.
		/// </summary>
		protected string securityGroupRoles = string.Empty;
		protected string securityFunctionRoles = string.Empty;

		public static bool FieldCanBeSpellChecked(ERedFieldType redFieldType)
		{
			switch(redFieldType)
			{
				case ERedFieldType.TextSingleLine:
				case ERedFieldType.TextMultipleLine:
				case ERedFieldType.TextFormatted:
				case ERedFieldType.MaskedTextEditWordNumberDate:
					return true;
				default:
					return false;
			}
		}

		public static bool FieldCanBrowseLexicon(ERedFieldType redFieldType)
		{
			switch(redFieldType)
			{
				case ERedFieldType.TextMultipleLine:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Only these five choice and archaeological-mask types may be stacked; every other type,
		/// including None, returns false.
		/// </summary>
		public static bool FieldCanBeStacked(ERedFieldType redFieldType)
		{
			switch(redFieldType)
			{
				case ERedFieldType.CheckBox:
				case ERedFieldType.ComboBox:
				case ERedFieldType.RadioButtonGroup:
				case ERedFieldType.ComboBoxWithTextOcFormEntry:
				case ERedFieldType.MaskedTextEditArchaeological:
					return true;
			}
			return false;
		}

		private FieldMetadataManager fieldMetadataManager;
		public FieldMetadataManager FieldMetadataManager
		{
			get{return fieldMetadataManager;}
			set{fieldMetadataManager = value;}
		}

		/// <summary>
		/// A manager holding, say, two entries makes a field labelled Title with record type Blank
		/// show as "Title (Blank)". With no manager the label is always returned alone.
		/// </summary>
		public override string ToString()
		{
			if(this.FieldMetadataManager != null)
			{
				if(this.FieldMetadataManager.FieldMetadataHashtable.Count > 1 || RecordType != DefaultRecordType)
				{
					return FieldLabel + " (" + RecordType + ")";
				}
			}
			return FieldLabel;
		}

		public int DefaultNumLines
		{
			get{return 1;}
		}

		/// <summary>
		/// Returns null when there is no formatted memo or the index is not below the subfield
		/// count.
		/// </summary>
		public FormattedMemoSubfieldMetadata this[int subfieldIndex]
		{
			get
			{
				if(this.FormattedMemoMetadata != null && this.FormattedMemoMetadata.Subfields.Count > subfieldIndex)
				{
					return (FormattedMemoSubfieldMetadata)this.FormattedMemoMetadata.Subfields[subfieldIndex];
				}
				return null;
			}
		}

		// Each field can have its own Link to a related table.
		// For example field Creator in table Catalog has a InvStaff.
		private EntityTableNames		linkEntityTable				= EntityTableNames.None;
		private string					linkSourceReference			= string.Empty;
		private string					linkLookupKey				= string.Empty;
		/// <summary>
		/// No constructor reads a lookup filter, so it stays empty until LookUpFilter is set.
		/// </summary>
		private string					lookupFilter				= string.Empty;

		/// <summary>
		/// Overwritten in both constructors by GetDatabaseFieldType, which also yields Text when no
		/// entity exists for the table.
		/// </summary>
		protected SqlDbType				databaseFieldType			= SqlDbType.Text;
		/// <summary>
		/// Split on commas without trimming, so an empty source gives one empty entry and "A, B"
		/// keeps the leading space on " B".
		/// </summary>
		private	string[]				linkDisplayFields;

		/// <summary>
		/// Read-only modes are copied straight from the row, whereas enabled modes may be replaced
		/// by the ADMINUPDATE handling in the defaults constructor.
		/// </summary>
		private EDataAccessMode			readOnlyModes;
		private EDataAccessMode			enabledModes;
		private string					authorityTableOverride;

		private string					fieldSymbol;	
		private string					tableName;
		private string					fieldName;
		private string					fieldType;
		private decimal					fieldLength;
		/// <summary>
		/// Truncated from the source length before GetDatabaseFieldType can change fieldLength, so
		/// a source length of 12.7 gives 12 digits even if the column size later replaces the
		/// length.
		/// </summary>
		private int						digitsToDisplay;
		private string					reportLabel;
		private string					fieldLabel;
		private string					fieldFormat;
		private string					calculatedField;
		private ERedFieldType			redFieldType;
		private decimal					order;
		private string					userHelp;
		private string					skipFor;
		private decimal					fieldOrder;
		private string					formattedMemo;
		private string					wordType;
		private string					fieldSkip;
		private string					required;
		private string					lexTermDisplay;
		private bool					recordLocked;

		private string					recordType;

		private FormattedMemoMetadata	formattedMemoMetadata;

		/// <summary>
		/// -1 marks the display length as not yet computed; the first read of DisplayLength derives
		/// it from FieldLength.
		/// </summary>
		private int						displayLength				= -1;

		
		/// <summary>
		/// Builds the metadata for the default record type. Its label comes from GetLabel, so
		/// `&lt;redhelp&gt;` markup in the help can replace the stored label, and the report label
		/// copies the resolved label.
		/// </summary>
		public FieldMetadata(
			FieldMetadataManager fieldMetadataManager,
			Defaults data)
		{
			this.fieldMetadataManager = fieldMetadataManager;

			id = data.Id;

			tableName = data.Database.Trim();
			fieldName = data.Field_name.Trim();
			fieldType = data.Field_type;
			digitsToDisplay = (int)Math.Truncate(data.Field_len);
			fieldLength = data.Field_len;			
			fieldLabel = GetLabel(data.Field_lbl.Trim(), data.User_help);
			reportLabel = fieldLabel;
			fieldFormat = data.Field_fmt;
			fieldSymbol = data.Field_sym;
			calculatedField = data.Field_calc;
			required = data.Required;
			LexTermDisplay = data.Marked;
			// Passing fieldLength by reference lets varchar and nvarchar columns replace the
			// stored length with the real column size.
			databaseFieldType = GetDatabaseFieldType(tableName, fieldName, ref fieldLength);

			recordLocked = data.RecordLocked;
			skipFor = data.Skip_for;

			//----------------------------
			// RedevExpress Masks
			//----------------------------

			if(data.s_DevExpressMaskType != string.Empty)
			{
				// Values are trimmed and parsed ignoring case. A name that does not parse is
				// published through ExceptionManager and leaves None instead of stopping
				// construction.
				try
					{
						maskType = (RenlaTroExpressMaskTypes)Enum.Parse(typeof(RenlaTroExpressMaskTypes), data.s_DevExpressMaskType.Trim(), true);
					}
					catch(Exception e)
					{
						ExceptionManager.Publish(e);
						maskType = RenlaTroExpressMaskTypes.None;
					}
				}
			if(data.s_MaskVersion != string.Empty)
			{
				try
				{
					maskVersion = (MaskVersions)Enum.Parse(typeof(MaskVersions), data.s_MaskVersion.Trim(), true);
				}
				catch(Exception e)
				{
					ExceptionManager.Publish(e);
					maskVersion = MaskVersions.None;
				}
			}
			//----------------------------

			if(data.s_RedFieldType != string.Empty)
			{
				try
				{
					redFieldType = (ERedFieldType)Enum.Parse(typeof(ERedFieldType), data.s_RedFieldType.Trim(), true);
				}
				catch(Exception e)
				{
					ExceptionManager.Publish(e);
					redFieldType = ERedFieldType.None;
				}
			}
			// When the row names no usable field type, the type is derived from the field symbol
			// and the field type text.
			if(redFieldType == ERedFieldType.None)
			{
				redFieldType = RedFieldTypeTools.GetRedFieldType(data.Field_sym,fieldType);
			}
			
			order = data.Order;
			fieldOrder = data.Order;

			userHelp = GetUserHelp(data.User_help, data.UserHelp2);		
			skipFor = data.Skip_for;
			formattedMemo = data.Fmt_memo;
			wordType = data.Word_type.Trim();
			fieldSkip = data.Field_skip;
			// Must run before the ADMINUPDATE test below, because that test reads the group roles
			// this call fills in.
			ParseFieldSkip();

			recordType = FieldMetadata.DefaultRecordType;

			if (data.s_EntityTable != string.Empty)
			{
				// Unlike the mask and field-type parses, a bad entity table name is dropped
				// silently without being published.
				try
				{
					linkEntityTable = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), data.s_EntityTable.Trim(), true);
				}
				catch
				{
					linkEntityTable = EntityTableNames.None;
				}
			}
			
			linkSourceReference = data.s_SourceReference.Trim();
			linkLookupKey = data.s_LookupKey.Trim();
			linkDisplayFields = data.s_DisplayFields.Split(",".ToCharArray()[0]);

			enabledModes = data.EnabledModes;
			// Group roles are upper-case here, so this finds an ADMINUPDATE token. Members of a
			// global group containing adminupdate get Modify, MunchModify and Browse. Everyone
			// else gets ReadOnly, the token is removed from the group roles, and the field-skip
			// text is cleared; the function roles already parsed are kept.
			if(this.securityGroupRoles.ToLower().IndexOf("adminupdate") > -1)
			{
				string groupList = RedSecurity.GetUserGroups(RedSecurity.CurrentUser.UserName, "global");
				if(groupList.ToLower().IndexOf("adminupdate") > -1)
				{
					enabledModes = EDataAccessMode.Modify | EDataAccessMode.MunchModify | EDataAccessMode.Browse;
				}
				else
				{
					enabledModes = EDataAccessMode.ReadOnly;
					this.securityGroupRoles = this.securityGroupRoles.Replace("ADMINUPDATE","");
					fieldSkip = "";
				}
			}

			readOnlyModes = data.ReadOnlyModes;
			authorityTableOverride = data.s_AuthorityTableOverride;
		}

		/// <summary>
		/// Each text is first reduced to its language section when it holds `&lt;redhelp&gt;`
		/// markup. When both texts are present the result is a "Local Field Help:" heading with the
		/// second text, a line of "   * * *", then a "Standard Field Help:" heading with the first
		/// text, the headings being translated. The separator follows the second text whenever it
		/// is non-empty, even if the first is empty.
		/// </summary>
		private static string GetUserHelp(string userHelp, string userHelp2)
		{
			if(userHelp.ToLower().IndexOf("<redhelp>") > -1)
			{
				userHelp = FieldMetadata.GetUserXmlHelp(userHelp);
			}
			if(userHelp2.ToLower().IndexOf("<redhelp>") > -1)
			{
				userHelp2 = FieldMetadata.GetUserXmlHelp(userHelp2);
			}

			bool bothPopulated = !RedString.Empty(userHelp) && !RedString.Empty(userHelp2);
			string userHevlp2 = RedString.Empty(userHelp2)?string.Empty:((bothPopulated?Language.Language.TranslateMessage("Local Field Help") + ":" + Environment.NewLine:"") + userHelp2);
			string separator = RedString.Empty(userHelp2)?string.Empty:(Environment.NewLine + "   * * *" + Environment.NewLine + Environment.NewLine);
			string userHelp1 = RedString.Empty(userHelp)?string.Empty:((bothPopulated?Language.Language.TranslateMessage("Standard Field Help") + ":" + Environment.NewLine:"") + userHelp);
			return userHevlp2 + separator + userHelp1;
		}

		/// <summary>
		/// For an override language value L, returns the trimmed text between `&lt;LHelp&gt;` and
		/// `&lt;/LHelp&gt;`. The tag search is case-sensitive, and text made only of line breaks
		/// and spaces becomes empty.
		/// </summary>
		private static string GetUserXmlHelp(string userHelp)
		{
			string startTag = "<" + SystemOptions.Instance.UserOverrideLanguage + "Help>";
			string endTag = "</" + SystemOptions.Instance.UserOverrideLanguage + "Help>";
			int startPos = userHelp.IndexOf(startTag) + startTag.Length;
			int endPos = userHelp.IndexOf(endTag);
			string text = "";
			if(startPos > -1 && endPos > startPos)
			{
				text = userHelp.Substring(startPos, endPos-startPos).Trim();
			}
			if(text.Replace(Environment.NewLine, "").Trim() == string.Empty)
				return "";
			return text;
		}

		/// <summary>
		/// Works like GetUserXmlHelp with `&lt;LLabel&gt;` tags. It returns the stored label
		/// unchanged when the help has no `&lt;redhelp&gt;` marker or the tagged text is empty.
		/// </summary>
		private static string GetLabel(string fieldLabel, string userHelp)
		{
			if(userHelp.ToLower().IndexOf("<redhelp>") == -1)
				return fieldLabel;
			string startTag = "<" + SystemOptions.Instance.UserOverrideLanguage + "Label>";
			string endTag = "</" + SystemOptions.Instance.UserOverrideLanguage + "Label>";
			int startPos = userHelp.IndexOf(startTag) + startTag.Length;
			int endPos = userHelp.IndexOf(endTag);
			string text = "";
			if(startPos > -1 && endPos > startPos)
			{
				text = userHelp.Substring(startPos, endPos-startPos).Trim();
			}
			if(text == string.Empty)
			{
				return fieldLabel;
			}
			return text;
		}
		/// <summary>
		/// Resolves the column through the entity built for the table name and returns its
		/// SqlDbType. Only varchar and nvarchar columns update fieldSize, using 200 when the
		/// reported size is below 1. With no entity, Text is returned and the size is left as it
		/// was.
		/// </summary>
		private System.Data.SqlDbType GetDatabaseFieldType(string TableName, string FieldName, ref decimal fieldSize)
		{
			BusinessEntity be = Entities.EntityFactory.CreateNewEntity(TableName);
			if(be == null)
				return System.Data.SqlDbType.Text;
			string propertyName = ((IBusinessEntityMappingLookups)be).ColumnNameToPropertyName(FieldName);
			SqlDbType dataType = be.GetColumnType(propertyName);
			if(dataType == System.Data.SqlDbType.NVarChar || dataType == System.Data.SqlDbType.VarChar)
			{
				fieldSize = Convert.ToDecimal(be.GetColumnSize(propertyName));
				if(fieldSize < 1)
					fieldSize = 200;
			}
			return dataType;
		}


		/// <summary>
		/// Builds the metadata for a specific record type. RecordLocked and WordType come from
		/// defaultFieldMetadata, which therefore must be non-null. The label is taken as stored
		/// without `&lt;redhelp&gt;` lookup, parse failures are not published, and enabled modes
		/// are copied without the ADMINUPDATE handling.
		/// </summary>
		public FieldMetadata(
			FieldMetadataManager fieldMetadataManager,
			DefType data, 
			FieldMetadata defaultFieldMetadata)
		{
			this.fieldMetadataManager = fieldMetadataManager;

			id = data.Id;

			tableName = data.Database.Trim();
			fieldName = data.Field_name.Trim();
			fieldType = data.Field_type;
			digitsToDisplay = (int)Math.Truncate(data.Field_len);
			fieldLength = data.Field_len;
			fieldLabel = data.Field_lbl.Trim();
			reportLabel = fieldLabel;
			fieldFormat = data.Field_fmt;
			calculatedField = data.Field_calc;
			fieldSymbol = data.Field_sym;
			required = data.Required;
			LexTermDisplay = data.Marked;

			databaseFieldType = GetDatabaseFieldType(tableName, fieldName, ref fieldLength);

			recordLocked = defaultFieldMetadata.RecordLocked;

			//----------------------------
			// RedevExpress Masks
			//----------------------------
			if(data.s_DevExpressMaskType != string.Empty)
			{
				try
				{
					maskType = (RenlaTroExpressMaskTypes)Enum.Parse(typeof(RenlaTroExpressMaskTypes), data.s_DevExpressMaskType.Trim(), true);
				}
				catch
				{
					maskType = RenlaTroExpressMaskTypes.None;
				}
			}
			if(data.s_MaskVersion != string.Empty)
			{
				try
				{
					maskVersion = (MaskVersions)Enum.Parse(typeof(MaskVersions), data.s_MaskVersion.Trim(), true);
				}
				catch
				{
					maskVersion = MaskVersions.None;
				}
			}

			if(data.s_RedFieldType != string.Empty)
			{
				try
				{
					redFieldType = (ERedFieldType)Enum.Parse(typeof(ERedFieldType), data.s_RedFieldType.Trim(), true);
				}
				catch
				{
					redFieldType = ERedFieldType.None;
				}
			}
			if(redFieldType == ERedFieldType.None)
			{
				redFieldType = RedFieldTypeTools.GetRedFieldType(data.Field_sym,fieldType);
			}
			order = data.Order;
			fieldOrder = data.Order;
			userHelp = GetUserHelp(data.User_help, data.UserHelp2);
			skipFor = data.Skip_for;
			formattedMemo = data.Fmt_memo;
			wordType = defaultFieldMetadata.WordType.Trim();
			fieldSkip = data.Field_skip;
			// The record type comes from the row here, not from DefaultRecordType, so FieldKey and
			// ToString tell the variants apart.
			recordType = data.Rec_type.Trim();
			ParseFieldSkip();
			
			if (data.s_EntityTable != string.Empty)
			{
				try
				{
					linkEntityTable = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), data.s_EntityTable.Trim(), true);
				}
				catch
				{
					linkEntityTable = EntityTableNames.None;
				}
			}
			// The field type is parsed a second time through the virtual RedFieldType setter. A
			// failure here sets None, and no symbol-based fallback runs afterwards.
			if(data.s_RedFieldType != string.Empty)
			{
				try
				{
					this.RedFieldType = (ERedFieldType)Enum.Parse(typeof(ERedFieldType), data.s_RedFieldType, true);
				}
				catch
				{
					this.RedFieldType = ERedFieldType.None;
				}
			}
			linkSourceReference = data.s_SourceReference.Trim();
			linkLookupKey = data.s_LookupKey.Trim();
			linkDisplayFields = data.s_DisplayFields.Split(",".ToCharArray()[0]);

			enabledModes = data.EnabledModes;

			readOnlyModes = data.ReadOnlyModes;
			
			authorityTableOverride = data.s_AuthorityTableOverride;
		}

		/// <summary>
		/// Example: "groups: a b functions: no_view_x" upper-cases, and the group roles become the
		/// text between the two keys, " A B ". The function roles become "FUNCTIONS: NO_VIEW_X",
		/// keeping the key itself because that substring starts at the key. Empty field-skip text
		/// returns early and leaves the earlier role values in place.
		/// </summary>
		protected void ParseFieldSkip()
		{
			if(RedString.Empty(fieldSkip))
				return;
            string fieldSkipUpper = fieldSkip.Trim().ToUpper();
			securityGroupRoles = string.Empty;
			securityFunctionRoles = string.Empty;
			if(fieldSkipUpper.IndexOf(GroupRolesKey) >= 0)
			{
				securityGroupRoles = fieldSkipUpper.Substring(fieldSkipUpper.IndexOf(GroupRolesKey)+GroupRolesKey.Length);
                if(securityGroupRoles.IndexOf(FunctionRolesKey) >= 0)
				{
					securityGroupRoles = securityGroupRoles.Substring(0,securityGroupRoles.IndexOf(FunctionRolesKey));
				}
			}
            if(fieldSkipUpper.IndexOf(FunctionRolesKey) >= 0)
			{
                securityFunctionRoles = fieldSkipUpper.Substring(fieldSkipUpper.IndexOf(FunctionRolesKey));
			}
		}
		
		public int Id
		{
			get{return id;}
		}
		
		public EntityTableNames LinkEntityTable
		{
			get{return linkEntityTable;}
			// The setter stores the value only when it differs from the current one, and has no
			// other effect.
			set{if(linkEntityTable == value){return;} linkEntityTable = value;}
		}

		public string LinkSourceReference
		{
			get{return linkSourceReference;}
			set{if(linkSourceReference == value){return;} linkSourceReference = value;}
		}
		
		public string LinkLookupKey
		{
			get{return linkLookupKey;}
			set{if(linkLookupKey == value){return;} linkLookupKey = value;}
		}

		public string LookUpFilter
		{
			get{return lookupFilter;}
			set{lookupFilter = value;}
		}
		public string[] LinkDisplayFields
		{
			get{return linkDisplayFields;}
		}

		public EDataAccessMode ReadOnlyModes
		{
			get{return readOnlyModes;}
		}

		public EDataAccessMode EnabledModes
		{
			get{return enabledModes;}
		}

		/// <summary>
		/// The override is used when it is non-empty; otherwise the field label serves as the
		/// authority table key.
		/// </summary>
		public string AuthorityTableKeyToUse
		{
			get{
				if(Alvavik.SystemFramework.RedString.Empty(this.AuthorityTableOverride))
					return FieldLabel;
				else
					return AuthorityTableOverride;
			}
		}

		public string AuthorityTableOverride
		{
			get{return authorityTableOverride;}
			set{authorityTableOverride = value;}
		}

		public string FieldSymbol
		{
			get{return fieldSymbol;}
		}
		
		public virtual string TableName
		{
			get{return tableName;}
			set{tableName = value;}
		}

		/// <summary>
		/// Gives, for example, "Catalog.Creator(RecordType=Blank)", so each record-type variant of
		/// one column has its own key.
		/// </summary>
		public string FieldKey
		{
			get{return this.TableName + "." + this.FieldName + "(RecordType=" + this.RecordType + ")";}
		}
	
		public virtual string FieldName
		{
			get{return fieldName;}
			set{fieldName = value;}
		}
		
		public virtual string FieldType
		{
			get{return fieldType;}
			set{fieldType = value;}		}

		public SqlDbType DatabaseFieldType
		{
			get{return databaseFieldType;}
			set{databaseFieldType = value;}
		}
		
		public virtual decimal FieldLength
		{
			get{return fieldLength;}
			set{fieldLength = value;}
		}

		public int DigitsToDisplay
		{
			get{return digitsToDisplay;}
			set{digitsToDisplay = value;}
		}

		public virtual string ReportLabel
		{
			get{return reportLabel;}
			set{reportLabel = value;}
		}

		public virtual string FieldLabel
		{
			get{return fieldLabel;}
			set{fieldLabel = value;}
		}

		public virtual string FieldFormat
		{
			get{return fieldFormat;}
			set{fieldFormat = value;}
		}
	
		public virtual string CalculatedField
		{
			get{return calculatedField;}
			set{calculatedField = value;}		}

		public virtual ERedFieldType RedFieldType
		{
			get{return redFieldType;}
			set{redFieldType = value;}
		}

		public virtual decimal Order
		{
			get{return order;}
			set{order = value;}}
	
		public virtual string UserHelp
		{
			get{return userHelp;}
			set{userHelp = value;}		}
		
		public virtual string SkipFor
		{
			get{return skipFor;}
			set{skipFor = value;}		}

		public virtual decimal FieldOrder
		{
			get{return fieldOrder;}
			set{fieldOrder = value;}		}
		
		public virtual string FormattedMemo
		{
			get{return formattedMemo;}
			set{formattedMemo = value;}
		}
		
		public virtual string WordType
		{
			get{return wordType;}
			set{wordType = value;}		}

		public virtual string FieldSkip
		{
			get{return fieldSkip;}
			set{fieldSkip = value;}		}

		public virtual string Required
		{
			get{return required;}
			set{required = value;}		}
	
		public virtual string LexTermDisplay
		{
			get{return lexTermDisplay;}
			set{lexTermDisplay = value;}
		}

		public virtual bool RecordLocked
		{
			get{return recordLocked;}
			set{recordLocked = value;}
		}

		/// <summary>
		/// True for any non-empty calculation except the two trigger markers, so
		/// `&lt;HandledInCode&gt;` counts as calculated.
		/// </summary>
		public bool IsCalculatedField
		{
			get{return !RedString.Empty(CalculatedField)
				&& CalculatedField != "<NoTrigger>" 
				&& CalculatedField != "<TriggerWithStoredProcedure>";}
		}

		/// <summary>
		/// An empty calculation also counts as real; only the exact `&lt;HandledInCode&gt;` text
		/// does not.
		/// </summary>
		public bool IsRealField
		{
			get{return CalculatedField != DotNetCalculatedFieldText;}
		}

		public virtual string RecordType
		{
			get{return recordType;}
			set{recordType = value;}		
		}

		public IPseudoFieldMetadata ParentField
		{
			get{return null;}
		}

		public ArrayList Subfields
		{
			get{
				if(FormattedMemoMetadata != null)
					return this.FormattedMemoMetadata.Subfields;
				return null;
			}
		}

		/// <summary>
		/// Built once, on the first read after FormattedMemo becomes non-empty. Until then each
		/// read returns null and tries again, and later changes to FormattedMemo do not rebuild it.
		/// </summary>
		public FormattedMemoMetadata FormattedMemoMetadata
		{
			get
			{
				if(formattedMemoMetadata == null
				&& !Alvavik.SystemFramework.RedString.Empty(FormattedMemo))
				{
					formattedMemoMetadata = new FormattedMemoMetadata(this);
				}
				return formattedMemoMetadata;
			}
		}

		public int SubfieldIndex
		{
			get{return -1;}
			set{}
		}

		public int RowIndex
		{
			get{return -1;}
			set{}
		}

		/// <summary>
		/// Convert.ToInt32 rounds half to even, so a length of 12.5 displays as 12 and 13.5 as 14.
		/// Setting -1 makes the next read compute it again.
		/// </summary>
		public int DisplayLength
		{
			get{
				if(displayLength == -1)
				{
					displayLength = Convert.ToInt32(FieldLength);
				}
				return displayLength;
			}
			set{displayLength = value;}
		}

		public EFieldType FieldDataType
		{
			get{return RedData.GetFieldDataType(this.FieldType);}
		}

		public string NodeLabel
		{
			get{
				return FieldLabel;
			}
		}

		/// <summary>
		/// Role tokens select their right by prefix in GetRightType, for example NO_MODIFY_EDITORS.
		/// </summary>
		public enum RightTypes
		{
			Allow_View = 0,
			No_View,
			Allow_Modify,
			No_Modify
		}

		/// <summary>
		/// Only ViewForm and Modify are accepted; any other mode throws. Access is granted when
		/// there are no roles or the user is a global system designer. Otherwise the first function
		/// token, then the first group token, whose right type matches the mode decides, and access
		/// is granted when no token matches.
		/// </summary>
		public bool HasRights(EDataAccessMode dataAccessMode)
		{
			switch(dataAccessMode)
			{
				case EDataAccessMode.ViewForm :
				case EDataAccessMode.Modify :
					if(securityFunctionRoles == string.Empty
						&& securityGroupRoles == string.Empty)
					{
						return true;
					}
					if(RedSecurity.CurrentPrincipal.HasRights("Global",ESecurityRights.System_Designer,null))
					{
						return true;
					}
					// ----- Function Rights Take Priority over Group Rights ------
					string[] functions = securityFunctionRoles.Split("".ToCharArray());
					foreach(string nextFunction in functions)
					{
						if(!RedString.Empty(nextFunction))
						{
							if(RightTypeCompatible(dataAccessMode,GetRightType(nextFunction)))
							{
								// The whole token, prefix included, is passed as the role name.
								// For a Modify request with tokens NO_VIEW_X and NO_MODIFY_Y, only
								// NO_MODIFY_Y is compatible, and membership in the role
								// NO_MODIFY_Y denies access.
								return HasRights(dataAccessMode,GetRightType(nextFunction),nextFunction);
							}
						}
					}
					// ----- if no Function Rights, then use Group Rights ------
					string[] groups = securityGroupRoles.Split("".ToCharArray());
					foreach(string nextGroup in groups)
					{
						if(!RedString.Empty(nextGroup))
						{
							if(RightTypeCompatible(dataAccessMode,GetRightType(nextGroup)))
							{
								return HasRights(dataAccessMode,GetRightType(nextGroup),nextGroup);
							}
						}
					}

					// ---- No Security Roles mentioned for this particular access mode -----
					return true;
			}
			throw new ArgumentOutOfRangeException("dataAccessMode", dataAccessMode, "should be View or Modify");
		}

		/// <summary>
		/// View modes pair only with the view right types, and Modify only with the modify ones, so
		/// each token is routed to the request it applies to.
		/// </summary>
		public bool RightTypeCompatible(EDataAccessMode dataAccessMode,RightTypes rightType)
		{
			if(dataAccessMode == EDataAccessMode.ViewForm
				&& (rightType == RightTypes.Allow_View || rightType == RightTypes.No_View))
				return true;
			if(dataAccessMode == EDataAccessMode.Modify
				&& (rightType == RightTypes.Allow_Modify || rightType == RightTypes.No_Modify))
				return true;
			return false;
		}

		/// <summary>
		/// Roles are checked within the name of the manager's data directory. The default branch
		/// handles ViewForm. An Allow_ right grants access only to members of the role, and a No_
		/// right denies access only to members of the role.
		/// </summary>
		private bool HasRights(EDataAccessMode dataAccessMode, RightTypes rightType, string function)
		{
			switch(dataAccessMode)
			{
				default :
					switch(rightType)
					{
						case RightTypes.No_View:
							if(RedSecurity.CurrentPrincipal.IsInRole(this.FieldMetadataManager.TableFieldMetadata.DataDirectoryInfo.Name,function))
								return false;
							return true;
						case RightTypes.Allow_View:
							if(RedSecurity.CurrentPrincipal.IsInRole(this.FieldMetadataManager.TableFieldMetadata.DataDirectoryInfo.Name,function))
								return true;
							return false;
					}	
					return false;
				case EDataAccessMode.Modify :
					switch(rightType)
					{
						case RightTypes.No_Modify:
							if(RedSecurity.CurrentPrincipal.IsInRole(this.FieldMetadataManager.TableFieldMetadata.DataDirectoryInfo.Name,function))
								return false;
							return true;
						case RightTypes.Allow_Modify:
							if(RedSecurity.CurrentPrincipal.IsInRole(this.FieldMetadataManager.TableFieldMetadata.DataDirectoryInfo.Name,function))
								return true;
							return false;
					}	
					return false;
			}
		}

		/// <summary>
		/// Matches case-insensitively at the start of the token, so ALLOW_MODIFY_EDITORS gives
		/// Allow_Modify and plain EDITORS falls through to Allow_View.
		/// </summary>
		public static RightTypes GetRightType(string functionOrGroup)
		{
			if(functionOrGroup.ToLower().IndexOf(RightTypes.No_Modify.ToString().ToLower()) == 0)
			{
				return RightTypes.No_Modify;
			}
			if(functionOrGroup.ToLower().IndexOf(RightTypes.Allow_Modify.ToString().ToLower()) == 0)
			{
				return RightTypes.Allow_Modify;
			}
			if(functionOrGroup.ToLower().IndexOf(RightTypes.No_View.ToString().ToLower()) == 0)
			{
				return RightTypes.No_View;
			}
			return RightTypes.Allow_View;
		}	

		//---------------------------------
		// RedevExpress functional masks
		//---------------------------------
		public RenlaTroExpressMaskTypes MaskType 
		{
			get{return maskType;}
		} 
		public MaskVersions MaskVersion 
		{
			get{return maskVersion;}
		} 

		/// <summary>
		/// Reads and writes the same fieldFormat as FieldFormat, but the getter returns it trimmed.
		/// </summary>
		public string FieldMask
		{
			get{return fieldFormat.Trim();}
			set {
					if (fieldFormat == value)
					{
						return;
					}
					fieldFormat = value;}
		}

		/// <summary>
		/// A non-blank label starting with "&lt;", such as "&lt;Other&gt;", counts as a redirect,
		/// and IsRedirect applies this test to FieldLabel.
		/// </summary>
		public static bool CheckLabelForRedirect(string label)
		{
			if(label == null || label.Trim() == string.Empty)
				return false;
			string start = label.Substring(0, 1);
			if( start == "<")
			{
				return true;
			}
			return  false;
		}
		public bool IsRedirect{get{return FieldMetadata.CheckLabelForRedirect(FieldLabel);}}

		/// <summary>
		/// Without a manager, or for a collection style other than Archives and Archeology, the
		/// result is false. In Archives, series and fileunit fields are true whenever they are not
		/// a readable primary key column, while biblio fields look up the group, series and
		/// fileunit tables by label. The Archeology branch switches on the manager's table name
		/// rather than this field's.
		/// </summary>
		public bool ParentTableHasCarryOverableField
		{
			get
			{
				if(this.FieldMetadataManager != null)
				{
					DataDirectoryInfo ddi = this.FieldMetadataManager.TableFieldMetadata.DataDirectoryInfo;
					if(ddi.CollectionStyle == ECollectionStyle.Archives)
					{
						switch(this.TableName.ToLower())
						{
							case "series":
							case "fileunit":
								if(!EntitiesInfo.IsReadablePrimaryKeyColumn(TableName,FieldName))
									return true;
								return false;
							case "biblio":
								if(EntitiesInfo.IsReadablePrimaryKeyColumn(TableName,FieldName))
									return false;
								if(ddi["group"].FieldData.HasCarryOverableField(FieldLabel))
									return true;
								if(ddi["series"].FieldData.HasCarryOverableField(FieldLabel))
									return true;
								if(ddi["fileunit"].FieldData.HasCarryOverableField(FieldLabel))
									return true;
								return false;
						}
						return false;
					}
					else if(ddi.CollectionStyle == ECollectionStyle.Archeology)
					{
						switch(this.FieldMetadataManager.TableName.ToLower())
						{
							// Each archaeology level checks the levels above it in order, site,
							// then mstrcxt, then context, and returns true on the first parent
							// table that holds a carry-overable field with the same label.
							case "mstrcxt":
								if(EntitiesInfo.IsReadablePrimaryKeyColumn(TableName,FieldName))
									return false;
								if(ddi["site"].FieldData.HasCarryOverableField(FieldLabel))
									return true;
								return false;
							case "context":
								if(EntitiesInfo.IsReadablePrimaryKeyColumn(TableName,FieldName))
									return false;
								if(ddi["site"].FieldData.HasCarryOverableField(FieldLabel))
									return true;
								if(ddi["mstrcxt"].FieldData.HasCarryOverableField(FieldLabel))
									return true;
								return false;
							case "artifact":
								if(EntitiesInfo.IsReadablePrimaryKeyColumn(TableName,FieldName))
									return false;
								if(ddi["site"].FieldData.HasCarryOverableField(FieldLabel))
									return true;
								if(ddi["mstrcxt"].FieldData.HasCarryOverableField(FieldLabel))
									return true;
								if(ddi["context"].FieldData.HasCarryOverableField(FieldLabel))
									return true;
								return false;
						}
						return false;
					}
				}
				return false;
			}
		}

	}
}
