using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.BusinessHybrid
{
	///<summary>
	/// Manages the Field Metadata for a particular sort field.  The default object that this manager handles
	/// is the sort field that is hardcoded directly in Attachment_Sort_Fields and also appears in the Sort Fields sheet
	/// of SearchCodes.xls.  This object may have additional metadata that pertains to alternate sort fields with
	/// the same name.  These alternate sort fields are attachments that appear as records in the sort field file
	/// whose record type is different than that of the hardcoded field.
	///</summary>
	public class FieldMetadataManager : IPseudoFieldMetadata, IFieldTypeDisplayer
	{
		public const string LookupTableFollowsThisText = "LookupTable=";
		public const string LookupKeyFollowsThisText = "LookupKey=";
		public const string LookupDataFieldFollowsThisText = "LookupDataField=";
		public const string ActualFieldNameFollowsThisText = "ActualFieldName=";


		// ============ FIELDS ================
		private StandardSupps standardSupplemental;
		private EntityTableNames helperTableName;
		private Hashtable fieldMetadataHashtable = new Hashtable();
		private FieldMetadata defaultFieldMetadata;
		private DataDirectoryInfo dataDirectoryInfo;
		private int maxSubfields = -1;
		protected string fieldType;
		protected string wordType;
		protected SqlDbType databaseFieldType = SqlDbType.Text;
		protected string lookUpFilter = String.Empty;
		private String [] emptyStringArray = new String[0];
		protected string fieldMask = "";
		protected string lexTermDisplay = "";

		#region accessor methods
		///<summary>
		/// the StandardSupplemental object associated with this object.  This object
		/// holds display information pertaining to the recordFields subform and the gridview columns.  It also
		/// provides accessor classes to the NarrationTool view layout files.
		///</summary>
		public StandardSupps StandardSupplemental
		{
			get
			{
				return standardSupplemental;
			}
			set
			{
				standardSupplemental = value;
			}
		}
		///<summary>
		/// the HelperName table that this field uses when qmode=3 is active
		///</summary>
		public EntityTableNames HelperTableName
		{
			get
			{
				return helperTableName;
			}
			set
			{
				helperTableName = value;
			}
		}
		///<summary>
		/// the FieldMetadata object associated with this object.  This is the default object.
		///</summary>
		public FieldMetadata DefaultFieldMetadata
		{
			get
			{
				return defaultFieldMetadata;
			}
		}
		///<summary>
		/// looks up the default SkipFor property from the DefaultFieldMetadata object
		/// if it exists.  If not, uses an empty string
		///</summary>
		public string DefaultSkipFor
		{
			get {
				// SkipFor is trimmed, so whitespace-only settings read as empty.
				return defaultFieldMetadata != null ? defaultFieldMetadata.SkipFor.Trim() : "";
			}
		}
		///<summary>
		/// looks up the default Order property from the DefaultFieldMetadata object
		/// if it exists.  If not, uses 0
		///</summary>
		public decimal DefaultFieldOrder
		{
			get {
				return defaultFieldMetadata != null ? defaultFieldMetadata.Order : 0;
			}
		}
		///<summary>
		/// looks up the default Fieldname property from the DefaultFieldMetadata object
		/// if it exists.  If not, uses an empty string
		///</summary>
		public string DefaultFieldName
		{
			get
			{
				return defaultFieldMetadata != null ? defaultFieldMetadata.FieldName.Trim() : "";
			}
		}
		///<summary>
		/// builds a string consisting of the Fieldname and all of the labels for 
		/// this object
		///</summary>
		public string DefaultFieldNameAndLabel
		{
			get
			{
				// The parentheses hold the labels without the memo or fast-compare suffix.
				return defaultFieldMetadata != null ? defaultFieldMetadata.FieldName.Trim() + " (" + this.GetAllLabel(false) + ")" : "";
			}
		}
		///<summary>
		/// finds the first individual label that is non-empty and returns it
		///</summary>
		public string GetAnyLabel(bool indicateIfSortable)
		{
			// shouldn't ever run into this, but just in case
			if (defaultFieldMetadata != null)
			{
				// Redirect fields take their label from the field they redirect to, looked up in
				// the table's field data. The redirect branch is used only when the label actually
				// names a target; otherwise the field's own labels are used.
				if ((this.DefaultFieldMetadata.RedFieldType == ERedFieldType.MemoRedirect ||
					this.DefaultFieldMetadata.RedFieldType == ERedFieldType.VerbatimRedirect  ||
					this.DefaultFieldMetadata.RedFieldType == ERedFieldType.LookUpListRedirect) &&
					! RedString.Empty(this.FieldToBeRedirected))
				{
					// if this is a Redirect Field, we'll use the formatted memo field's label as the general label
					// since this is complex enough that we don't want to have to add new fields for this
					// purpose
					return this.TableFieldMetadata[this.FieldToBeRedirected].AnyLabel + (indicateIfSortable ? " (Fast Compare)" : "");
				}
				else
				{
					if (! RedString.Empty(defaultFieldMetadata.FieldLabel))
					{
						return defaultFieldMetadata.FieldLabel + (indicateIfSortable && this.FieldDataType == EFieldType.MemoType ? " (Full Text)" : "");
					}
					// Hashtable order is not defined, so when the default label is empty, which
					// variant's label is returned can vary.
					foreach(FieldMetadata fields in fieldMetadataHashtable.Values)
					{
						if (! RedString.Empty(fields.FieldLabel))
						{
							return fields.FieldLabel + (indicateIfSortable && this.FieldDataType == EFieldType.MemoType ? " (Full Text)" : "");
						}
					}
				}
			}
			return "";
		}
		///<summary>
		/// finds the first individual label that is non-empty and returns it.  Simply calls the GetAnyLabel
		/// with the parameter set to false
		///</summary>
		public string AnyLabel
		{
			get
			{
				return this.GetAnyLabel(false);
			}
		}
		///<summary>
		///<para>Determines the parentTableHasCarryOverableField property.  This property is true if any of 
		///      the fieldMetadata for this object has a parentTableHasCarryOverableField property set.  The
		///      parentTableHasCarryOverableField is set by DefaultFieldMetadata.GetFieldMetadata() if the
		///      RecordCarryOverField property for the object's parent table is set for one of the parent objects.</para>
		///</summary>
		public bool ParentTableHasCarryOverableField
		{
			get
			{
				// True if any variant, including the default, has the flag set.
				foreach(FieldMetadata fields in fieldMetadataHashtable.Values)
				{
					if (fields.ParentTableHasCarryOverableField)
						return true;
				}
				return false;
			}
		}
		///<summary>
		///<para>A more efficient way to check the IsCalculatedField on the DefaultFieldMetadata object.  Returns
		///      the value of DefaultFieldMetadata.IsCalculateField if the DefaultFieldMetadata object is not null.
		///      Otherwise, it returns false.</para>
		///</summary>
		public bool IsCalculatedField
		{
			get {
				return defaultFieldMetadata != null && defaultFieldMetadata.IsCalculatedField;
			}
		}
		///<summary>
		///<para>Determines if the DefaultFieldMetadata object uses a datatype that is sortable is the SQL.  ntext
		///      and text fields are not sortable, but all other types are sortable.  Also, calculated fields are
		///      not sortable.</para>
		///</summary>
		public bool IsSortable
		{
			get
			{
				if (this.IsCalculatedField)
					return false;
				// The text and ntext types are excluded only for MS SQL. Other database types
				// treat every non-calculated type as sortable.
				if (dataDirectoryInfo.DatabaseType == DatabaseType.MsSql)
				{
					// ntext fields of text fields can't be sorted.  all else can.
					if (this.DatabaseFieldType == SqlDbType.NText || this.DatabaseFieldType == SqlDbType.Text)
						return false;
				}
				return true;
			}
		}

		///<summary>
		///<para>Read Only.  Returns a reference to the fieldmetadata hashtable for the manager.
		///      This property is currently used by the Smart Narration dialogue file to get a set of all
		///      of the FieldMetadata objects.</para>
		///</summary>
		public Hashtable FieldMetadataHashtable
		{
			get
			{
				return fieldMetadataHashtable;
			}
		}
		
		///<summary>
		/// Returns the biggest subfield count for all of the FormattedMemoMetadata objects for any
		/// of the FieldMetadata objects associated with this object.  Generally this will be only
		/// one.
		///</summary>
		public int MaxSubfields
		{
			get
			{
				// The -1 sentinel means not yet computed. The result is cached on first read and
				// not recomputed, so variants added later would not be counted. With no formatted
				// memo metadata the result is 0.
				if (maxSubfields == -1)
				{
					maxSubfields = 0;
					foreach (FieldMetadata fieldsMeta in fieldMetadataHashtable.Values)
					{
						if (fieldsMeta.FormattedMemoMetadata != null)
							maxSubfields = Math.Max(maxSubfields, fieldsMeta.FormattedMemoMetadata.SubfieldCount);
					}
				}
				return maxSubfields;
			}
		}

		/// <summary>
		/// Field data for the default metadata's table, used to resolve redirect targets by field
		/// name.
		/// </summary>
		public TableFieldMetadata TableFieldMetadata
		{
			get
			{
				// This throws if the default metadata is null, unlike the many accessors below
				// that fall back to a value.
				return this.dataDirectoryInfo[DefaultFieldMetadata.TableName].FieldData;
			}
		}

		#endregion accessor methods

		// ============ CONSTRUCTORS AND INITIALIZERS ================
		///<summary>
		/// constructor for FieldMetadataManager.  Initializes all object-specific fields. Bases its data on that
		/// found in the entries for a single named field in Attachment_Sort_Fields.  Also adds several
		/// Hashtable entries for alternate fieldNames specified in the various Sortfield.xls sheets of SearchCodes.xls.
		///</summary>
		///<param name="defaultsData">the Defaults object (Attachment_Sort_Fields) to use to look up its
		///       associated FieldMetadata object.</param>
		///<param name="defTypeData">the DefType (Attachment_Sort_Types) object to use to look up the
		///       alternate FieldMetadata objects.</param>
		public FieldMetadataManager(Defaults defaultsData, DefType defTypeData, DataDirectoryInfo dataDirectoryInfo)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			defaultFieldMetadata = defaultsData.GetFieldMetadata(this);
			// The default entry is stored first under its own record type; a record-type row with
			// the same trimmed, lowercased type overwrites it in the table, while
			// defaultFieldMetadata still holds the original.
			fieldMetadataHashtable[defaultFieldMetadata.RecordType.Trim().ToLower()] = defaultFieldMetadata;
			foreach(System.Data.DataRowView thisRow in defTypeData.FindRows(defaultFieldMetadata.TableName, defaultFieldMetadata.FieldName))
			{
				// The row must be made current before GetFieldMetadata, which reads from the
				// current row of defTypeData.
				defTypeData.MoveToDataRow(thisRow);
				// Each variant is built with the default metadata passed in, and a later row with
				// the same record type replaces an earlier one.
				FieldMetadata thisFieldMetadataForThisRecordType = defTypeData.GetFieldMetadata(this, defaultFieldMetadata);
				fieldMetadataHashtable[thisFieldMetadataForThisRecordType.RecordType.Trim().ToLower()] = thisFieldMetadataForThisRecordType;
			}
		}

		///<summary>
		/// attempts to find a the FieldMetadata object that pertains to the RecordType passed in.  If it can't be found, it returns the default
		/// field, which is the one from Attachment_Sort_Fields.xls that has an empty RecordType.
		///</summary>
		///<param name="recordType">the recordType to look for in the various FieldMetadata objects associated
		///       with this object.  This methods retrieves the FieldMetadata object that has this same RecordType.
		///       If it is not found, the default FieldMetadata object is retrieved and returned.</param>
		///<returns>returns either the FieldMetadata object that has the same RecordType as the recordType string
		///       passed in, or the default FieldMetadata object if the specific one can't be found.</returns>
		public FieldMetadata this[string recordType]
		{
			get {
				// A null recordType and a record type with no entry both fall back to the default
				// metadata. Keys are trimmed and lowercased, so " Letter " and "letter" find the
				// same entry.
				return recordType != null ?
					     fieldMetadataHashtable[recordType.Trim().ToLower()] != null ? 
					     (FieldMetadata) fieldMetadataHashtable[recordType.Trim().ToLower()] : defaultFieldMetadata
					     : defaultFieldMetadata;
			}
		}

		///<summary>
		///<para>Attempts to find a the FieldMetadata object that pertains to the RecordType passed in.  If it can't be found, returns
		///      the default.</para>
		///</summary>
		///<param name="recordType">the recordType of the FieldMetadata to return</param>
		///<returns>the FieldMetadata object whose type is recordType.  returns the default metadata if one of type recordType
		///      can't be found</returns>
		public FieldMetadata GetFieldMetadata(string recordType)
		{
			return this[recordType];
		}

		///<summary>
		///<para>Attempts to find a the FieldMetadata object that pertains to the RecordType passed in.  If it can't be found, returns
		///      null.</para>
		///</summary>
		///<param name="recordType">the recordType of the FieldMetadata to return</param>
		///<returns>the FieldMetadata object whose type is recordType.  returns null if one of type recordType
		///      can't be found</returns>
		public FieldMetadata GetExplicitFieldMetadata(string recordType)
		{
			// Unlike the indexer, this returns null for an unknown record type and throws on a
			// null recordType, because Trim is called on it.
			return (FieldMetadata) fieldMetadataHashtable[recordType.Trim().ToLower()];
		}

		#region functions to get a string containing all of the different possible name values concatenated
		///<summary>
		/// compiles a string containing the all of the labels in the FieldMetadata object and 
		/// concatenates them together.
		///</summary>
		public string GetAllLabel(bool indicateIfSortable)
		{
			// For a redirect field with a named target, the result is only the target's labels and
			// never combines this field's own labels. An empty translated result gives an empty
			// string rather than falling through.
			if (this.DefaultFieldMetadata.RedFieldType == ERedFieldType.MemoRedirect ||
				this.DefaultFieldMetadata.RedFieldType == ERedFieldType.VerbatimRedirect ||
				this.DefaultFieldMetadata.RedFieldType == ERedFieldType.LookUpListRedirect)
			{
				if (!RedString.Empty(this.FieldToBeRedirected))
				{
					string toReturn = Language.Language.TranslateMessage(this.TableFieldMetadata[this.FieldToBeRedirected].GetAllLabel(false));
					if (!RedString.Empty(toReturn))
						return Language.Language.TranslateMessage(toReturn) + 
							(indicateIfSortable ? " (" + Language.Language.TranslateMessage("Fast Compare") + ")" : "");
					else
						return string.Empty;
				}
			}
			// usedLabels removes duplicate labels. The default label is added in translated form,
			// but the variant labels are compared untranslated, so a translated default can appear
			// next to its untranslated original.
			StringCollection usedLabels = new StringCollection();
			string thisField;
			System.Text.StringBuilder retVal = new System.Text.StringBuilder("");

			// will process this FieldMetadata object first
			thisField = Language.Language.TranslateMessage(this.DefaultFieldMetadata.FieldLabel.Trim());
			if (! usedLabels.Contains(thisField))
			{
				usedLabels.Add(thisField);
				// No separator is added before an empty label or while the builder is still empty.
				// An empty label is still recorded as used, so it is skipped later.
				if (retVal.ToString() != String.Empty && thisField != string.Empty)
					retVal.Append(", ");
				retVal.Append(thisField);
			}
			// process all of the other FieldMetadata objects.
			foreach(DictionaryEntry entry in this.fieldMetadataHashtable)
			{
				thisField = ((FieldMetadata) entry.Value).FieldLabel.Trim();
				if (! usedLabels.Contains(thisField))
				{
					usedLabels.Add(thisField);
					if (retVal.ToString() != String.Empty && thisField != string.Empty)
						retVal.Append(", ");
					retVal.Append(thisField);
				}
			}
			// The memo suffix is added only when some label text was produced, so an unlabelled
			// field yields an empty string rather than just the suffix.
			return retVal.ToString() != String.Empty ? 
				retVal.ToString() + (indicateIfSortable && this.FieldDataType == EFieldType.MemoType ? " (" + Language.Language.TranslateMessage("Full Text") + ")" : "") 
				: string.Empty;
		}
		///<summary>
		/// compiles a string containing the all of the labels in the FieldMetadata object and 
		/// concatenates them together.  Pre-pends the wordtype and appends a separator to that.
		///</summary>
		public string GetAllLabelWithWordType()
		{
			// The word type is joined to the labels with "=", for example "Noun=Title, Heading".
			return this.DefaultFieldMetadata.WordType.Trim() + "=" + this.GetAllLabel(false).Trim();
		}
		///<summary>
		/// compiles a string containing the all of the labels in the FieldMetadata object and 
		/// concatenates them together.  Calls the GetAllLabel function.
		///</summary>
		public string AllLabel
		{
			get
			{
				return this.GetAllLabel(true);
			}
		}
		///<summary>
		/// outputs the AllLabel to the caller.
		///</summary>
		public override string ToString()
		{
			return this.GetAllLabel(true);
		}
		#endregion functions to get a string containing all of the different possible name values concatenated

		///<summary>
		///<para>Goes from the current table for the field metadata for this object to the purpose of
		///      updating the triggers for this field in the database.  Handles Inserts and Updates</para>
		///</summary>
		///<param name="updateAllDataToReflectTrigger">if true, sets all of the old values to the value
		///      setup in the trigger of this object.  Must be called after messages have been setup.</param>
		public void UpdateTriggers(bool updateAllDataToReflectTrigger)
		{
			// Only the three redirect types change triggers. For any other field type this method
			// does nothing.
			if (this.DefaultFieldMetadata.RedFieldType == ERedFieldType.MemoRedirect ||
				this.DefaultFieldMetadata.RedFieldType == ERedFieldType.VerbatimRedirect ||
				this.DefaultFieldMetadata.RedFieldType == ERedFieldType.LookUpListRedirect)
			{
				// The redirect source column is parsed from the default label. If the label has no
				// angle brackets, null is passed through.
				DatabaseTriggers.UpdateTriggers(this.dataDirectoryInfo,
					this.DefaultFieldMetadata.TableName,
					this.dataDirectoryInfo[DefaultFieldMetadata.TableName].FieldData.PrimaryKeyColumn,
					this.DefaultFieldMetadata.FieldName,
					GetFieldToBeRedirected(DefaultFieldMetadata.FieldLabel),
					this.DefaultFieldMetadata.FieldLength,
					this.DefaultFieldMetadata.CalculatedField,
					updateAllDataToReflectTrigger
					);
			}
		}

		///<summary>
		///<para>read-only property.  Calls the static GetFieldToBeRedirected method with this
		///      object's default metadata's field label.</para>
		///</summary>
		///<returns>the field to be redirected</returns>
		public string FieldToBeRedirected
		{
			get
			{
				return GetFieldToBeRedirected(this.DefaultFieldMetadata.FieldLabel);
			}
		}
		///<summary>
		///<para>static method that gets the field to be redirected for a certain field label.  will do the
		///      same as a instance method of this object if you call it with this object's default metadata's
		///      field label, except this static method doesn't need the instance to do it.</para>
		///</summary>
		///<param name="fieldLabel">the field label to check for the field to be redirected.  </param>
		///<returns>the field to be redirected</returns>
		public static string GetFieldToBeRedirected(string fieldLabel)
		{
			int start;
			int end;

			// Only the first '<' and the first '>' count. For "Notes <Memo1>" start is 6 and end
			// is 12, so Substring(7, 5) gives "Memo1". If '>' comes before '<', the length is
			// negative and Substring throws.
			start = fieldLabel.IndexOf("<");
			end = fieldLabel.IndexOf(">");
			if (start != -1 && end != -1)
			{
				return fieldLabel.Substring(start + 1, end - start - 1);
			}
			// Null, not an empty string, means the label names no redirect target, so callers test
			// with RedString.Empty.
			return null;
		}
		///<summary>
		///<para>Constructs the key name for the linkType that this field uses.  Uses periods to delimit the keys for
		///      different things and parentheses around the lookup table, lookup key, lookup data field and
		///      actual field name.</para>
		///</summary>
		public string FieldKey
		{
			get
			{
				// For link fields, only the first display field goes into the key, so a link field
				// with an empty LinkDisplayFields array throws here. For example
				// "T.F(LookupTable=X)(LookupKey=K)(LookupDataField=D)(ActualFieldName=S)".
				if (this.RedFieldType == ERedFieldType.LinkField)
				{
					return this.DefaultFieldMetadata.TableName + "." + FieldName +
						"(" + LookupTableFollowsThisText + this.LinkEntityTable + ")" +
						"(" + LookupKeyFollowsThisText + this.LinkLookupKey + ")" +
						"(" + LookupDataFieldFollowsThisText + this.LinkDisplayFields[0] + ")" +
						"(" + ActualFieldNameFollowsThisText + this.LinkSourceReference + ")";
				}
				else
					return this.DefaultFieldMetadata.TableName + "." + FieldName;
			}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.TableName.
		///</summary>
		public string TableName
		{
			get
			{
				return DefaultFieldMetadata.TableName;
			}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.GetFieldName.
		///</summary>
		public string FieldName
		{
			get
			{
				return this.DefaultFieldName;
			}
			// The setters are empty, so assignments through the interface are ignored.
			set
			{}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.GetSkipFor.
		///</summary>
		public string SkipFor
		{
			get
			{
				return this.DefaultSkipFor;
			}
			set
			{}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.Order.
		///</summary>
		public decimal FieldOrder
		{
			get
			{
				return this.DefaultFieldOrder;
			}
			set
			{}
		}
		///<summary>
		/// Equals this.GetAllLabel.
		///</summary>
		public string FieldLabel
		{
			get
			{
				return this.AllLabel;
			}
			set
			{}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.GetFieldType.
		///</summary>
		public string FieldType
		{
			get
			{
				if (this.DefaultFieldMetadata == null)
					return null;
				return this.DefaultFieldMetadata.FieldType;
			}
			set
			{}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.WordType.
		///</summary>
		public string WordType
		{
			get
			{
				if (this.DefaultFieldMetadata == null)
					return null;
				return this.DefaultFieldMetadata.WordType;
			}
			set
			{}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.DatabaseType.
		///</summary>
		public SqlDbType DatabaseFieldType
		{
			get
			{
				if (this.DefaultFieldMetadata == null)
					return System.Data.SqlDbType.Text;
				return this.DefaultFieldMetadata.DatabaseFieldType;
			}
			set
			{}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.RedFieldType.
		///</summary>
		public ERedFieldType RedFieldType
		{
			get
			{
				if (this.DefaultFieldMetadata == null)
					return ERedFieldType.CompleteRecord;
				return this.DefaultFieldMetadata.RedFieldType;
			}
			set
			{}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.RecordType.
		///</summary>
		public string RecordType
		{
			get
			{
				// "Blank" is returned only when there is no default metadata.
				if (this.DefaultFieldMetadata == null)
					return "Blank";
				return this.DefaultFieldMetadata.RecordType;
			}
		}
		///<summary>
		/// Equals AllLabel for the document list form.
		///</summary>
		public string NodeLabel
		{
			get
			{
				return this.FieldLabel;
			}
		}
		///<summary>
		///<para>Returns DefaultFieldMetadata.DefaultNumLines for FieldMetadataManager.</para>
		///</summary>
		public int DefaultNumLines
		{
			get
			{
				return (this.DefaultFieldMetadata == null) ? 1 : this.DefaultFieldMetadata.DefaultNumLines;
			}
		}
		///<summary>
		/// Equals this.FieldLabel.
		///</summary>
		public string ReportLabel
		{
			get
			{
				return this.FieldLabel;
			}
			set
			{}
		}
		/// <summary>
		/// A manager has no parent or subfields, so these return null or -1.
		/// </summary>
		public IPseudoFieldMetadata ParentField
		{
			get
			{
				return null;
			}
		}
		public ArrayList Subfields
		{
			get
			{
				return null;
			}
		}
		public int SubfieldIndex
		{
			get
			{
				return -1;
			}
			set
			{}
		}
		public int RowIndex
		{
			get
			{
				return -1;
			}
			set
			{}
		}
		///<summary>
		/// Equals the DisplayLength property on the DefaultFieldMetadata object.  If the
		/// default metadata object is null, returns 20
		///</summary>
		public int DisplayLength
		{
			get
			{
				return (this.DefaultFieldMetadata == null) ? 20 : this.DefaultFieldMetadata.DisplayLength;
			}
			set
			{}
		}

		///<summary>
		/// Returns based on the Type of the FieldType property.
		///</summary>
		public EFieldType FieldDataType
		{
			get
			{
				// The data type is derived from the FieldType string, which is null when there is
				// no default metadata.
				return RedData.GetFieldDataType(this.FieldType);
			}
		}
		///<summary>
		/// returns the EntityTableNames property of the DefaultFieldMetadata object if the
		/// default object exists.  Returns EntityTableNames.None otherwise.
		///</summary>
		public EntityTableNames LinkEntityTable
		{
			get
			{
				return (this.DefaultFieldMetadata == null) ? EntityTableNames.None : this.DefaultFieldMetadata.LinkEntityTable;
			}
		}
		///<summary>
		/// returns the LinkSourceReference property of the DefaultFieldMetadata object if the
		/// default object exists.  Returns String.Empty otherwise.
		///</summary>
		public string LinkSourceReference
		{
			get
			{
				return (this.DefaultFieldMetadata == null) ? String.Empty : this.DefaultFieldMetadata.LinkSourceReference;
			}
		}
		///<summary>
		/// returns the LinkLookupKey property of the DefaultFieldMetadata object if the
		/// default object exists.  Returns String.Empty otherwise.
		///</summary>
		public string LinkLookupKey
		{
			get
			{
				return (this.DefaultFieldMetadata == null) ? String.Empty : this.DefaultFieldMetadata.LinkLookupKey;
			}
		}
		///<summary>
		/// an optional filter to apply to the lookuplist raw data when it is retrieved
		///</summary>
		public string LookUpFilter
		{
			get
			{
				return lookUpFilter;
			}
			set
			{
				lookUpFilter = value;
			}
		}
		///<summary>
		/// returns the LinkDisplayFields property of the DefaultFieldMetadata object if the
		/// default object exists.  Returns an empty array otherwise.
		///</summary>
		public String [] LinkDisplayFields
		{
			get
			{
				return (this.DefaultFieldMetadata == null) ? emptyStringArray : this.DefaultFieldMetadata.LinkDisplayFields;
			}
		}
		///<summary>
		/// returns the ReadOnlyModes property of the DefaultFieldMetadata object if the
		/// default object exists.  Returns EDataAccessMode.ReadOnly otherwise.
		///</summary>
		public EDataAccessMode ReadOnlyModes
		{
			get
			{
				return (this.DefaultFieldMetadata == null) ? EDataAccessMode.ReadOnly : this.DefaultFieldMetadata.ReadOnlyModes;
			}
		}
		///<summary>
		/// returns the EnabledModes property of the DefaultFieldMetadata object if the
		/// default object exists.  Returns the ReadOnly, FullEdit and SuperEdit modes otherwise.
		///</summary>
		public EDataAccessMode EnabledModes
		{
			get
			{
				return (this.DefaultFieldMetadata == null) ? 
					EDataAccessMode.ReadOnly | EDataAccessMode.FullEdit | EDataAccessMode.SuperEdit : 
					this.DefaultFieldMetadata.EnabledModes;
			}
		}
		///<summary>
		/// returns the AuthorityTableKeyToUse property of the DefaultFieldMetadata object if the
		/// default object exists.  Returns string.Empty otherwise.
		///</summary>
		public string AuthorityTableKeyToUse
		{
			get
			{
				return (this.DefaultFieldMetadata == null) ? string.Empty : this.DefaultFieldMetadata.AuthorityTableKeyToUse;
			}
		}
		///<summary>
		/// returns the AuthorityTableOverride property of the DefaultFieldMetadata object if the
		/// default object exists.  Returns string.Empty otherwise.
		///</summary>
		public string AuthorityTableOverride
		{
			get
			{
				return (this.DefaultFieldMetadata == null) ? string.Empty : this.DefaultFieldMetadata.AuthorityTableOverride;
			}
		}
		///<summary>
		/// returns the FieldSymbol property of the DefaultFieldMetadata object if the
		/// default object exists.  Returns string.Empty otherwise.
		///</summary>
		public string FieldSymbol
		{
			get
			{
				return (this.DefaultFieldMetadata == null) ? string.Empty : this.DefaultFieldMetadata.FieldSymbol;
			}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.
		///</summary>
		public bool HasRights(EDataAccessMode dataAccessMode)
		{
			// Unlike most accessors here, this has no null fallback.
			return this.DefaultFieldMetadata.HasRights(dataAccessMode);
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.
		///</summary>

		public RenlaTroExpressMaskTypes MaskType
		{
			get
			{
				return this.DefaultFieldMetadata.MaskType;
			}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.
		///</summary>
		public MaskVersions MaskVersion
		{
			get
			{
				return this.DefaultFieldMetadata.MaskVersion;
			}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.
		///</summary>
		public string FieldMask
		{
			get
			{
				return this.DefaultFieldMetadata.FieldMask;
			}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.
		///</summary>
		public string LexTermDisplay
		{
			get
			{
				return this.DefaultFieldMetadata.LexTermDisplay;
			}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.
		///</summary>
		public string Required
		{
			get
			{
				return this.DefaultFieldMetadata != null ? this.DefaultFieldMetadata.Required : DataEntryError.RequirementTypes.NotRequired.ToString();
			}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.
		///</summary>
		public bool RecordLocked
		{
			get
			{
				return this.DefaultFieldMetadata != null ? this.DefaultFieldMetadata.RecordLocked : false;
			}
		}
		///<summary>
		/// Equals this.DefaultFieldMetadata.
		///</summary>
		public bool IsRealField
		{
			get
			{
				return this.DefaultFieldMetadata != null ? this.DefaultFieldMetadata.IsRealField : false;
			}
		}

		public bool IsRedirect
		{
			get
			{
				// Redirect detection runs on AllLabel, which includes the fast-compare or
				// full-text suffix, and not on the raw default label.
				return FieldMetadata.CheckLabelForRedirect(this.FieldLabel);
			}
		}


	}

}
