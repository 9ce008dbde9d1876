using System;
using System.Collections;
using System.Data;
using System.Text;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// generic class for moving data from Red to Marc21
	/// </summary>
	public partial class MarcTools
	{
		#region CONSTANTS

		public const string MARCSubTagIndicator = "$";
		public const string DefaultIndicatorsText = "  ";
		public const string NonfilingTblfileKey = "NONFILING";
		public const string RecordTypesDelimiter = ";";

		public const string GetLeaderInfoText = "GetLeaderInfo";
		public const string GetControlNumberText = "GetControlNumber";
		public const string GetControlIdentifierText = "GetControlIdentifier";
		public const string GetControlField008Text = "GetControlField008";
		public const string GetControlField007Text = "GetControlField007";
		public const string GetTag049aText = "GetTag049a";
		public const string GetTag300cText = "GetTag300c";
		public const string ConstantValueText = "ConstantValue";
		public const string GetTransactionDateText = "GetTransactionDate";
		public const string IndicatorsText = "Indicators";
		public const string GetLookupValueText = "GetLookupValue";
		public const string GetCollectionTitleText = "GetCollectionTitle";
		public const string GetSubstringText = "GetSubstring";
		public const string GetSubTagsFromRFMText = "GetSubTagsFromRFM";
		public const string GetRFMFromSubTagsText = "GetRFMFromSubTags";
		public const string UseIndCalcText = "UseIndCalc";
		public const string GetInstitutionAddressText = "GetInstitutionAddress";
		public const string GetAdjustedDateText = "GetAdjustedDate";
		public const string CombineStringsText = "CombineStrings";
		public const string StripTextAtEndText = "StripTextAtEnd";
		public const string StripTextAfterSubtagText = "StripTextAfterSubtag";
		public const string GetFromAuthoritiesText = "GetFromAuthorities";
		public const string TagsCountText = "TagsCount";
		public const string GetCallNumberText = "GetCallNumber";
		public const string Get852HoldingsCallNumberText = "Get852HoldingsCallNumber";
		public const string DoDefaultText = "DoDefault";
		public const string GetValidTagsText = "GetValidTags";
		public const string GetSeriesNumber = "GetSeriesNumber";
		public const string GetGroupNumber = "GetGroupNumber";
		public const string GetFileUnitNumber = "GetFileUnitNumber";
		public const string GetItemNumber = "GetItemNumber";

		public const string ValueText = "Value";
		public const string NotApplicableText = "NotApplicable";
		public const string IgnoreSubTagsText = "IgnoreSubTags";
		public const string Ind1Text = "Ind1";
		public const string I1Text = "I1";
		public const string I1InTblDescText = "I1InTblDesc";
		public const string Ind2Text = "Ind2";
		public const string I2Text = "I2";
		public const string I2InTblDescText = "I2InTblDesc";
		public const string LookupValueFieldText = "LookupValueField";
		public const string IncludeTextText = "IncludeText";
		public const string IfNotFoundText = "IfNotFound";
		public const string StringsCountText = "StringsCount";
		public const string SeparatorStringText = "SeparatorString";
		public const string IgnoreSeparatorWhenBlankText = "IgnoreSeparatorWhenBlank";
		public const string IncludeStackedItemsText = "IncludeStackedItems";
		public const string TypeOfRecordValueText = "TypeOfRecordValue";
		public const string I1NonfilingText = "I1Nonfiling";
		public const string I2NonfilingText = "I2Nonfiling";
		public const string IncludeText_BeforeSearchText = "BeforeSearchText";
		public const string IncludeText_BeforeSearchTextInclusive = "BeforeSearchTextInclusive";
		public const string IncludeText_AfterSearchText = "AfterSearchText";
		public const string IncludeText_AfterSearchTextInclusive = "AfterSearchTextInclusive";
		public const string IfNotFound_ReturnAll = "ReturnAll";
		public const string IfNotFound_ReturnBlank = "ReturnBlank";
		public const string LookupContainsText = "LookupContains";
		public const string LookupDoesNotContainText = "LookupDoesNotContain";
		public const string FieldContainsText = "FieldContains";
		public const string FieldDoesNotContainText = "FieldDoesNotContain";
		public const string FieldIsEmptyText = "FieldIsEmpty";
		public const string FieldIsNotEmptyText = "FieldIsNotEmpty";
		public const string FieldEqualsText = "FieldEquals";
		public const string FieldDoesNotEqualText = "FieldDoesNotEqual";
		public const string OnlyWhenAddingText = "OnlyWhenAdding";
		public const string TagDoesNotExistText = "TagDoesNotExist";
		public const string TagsExistText = "TagsExist";
		public const string TagsDoNotExistText = "TagsDoNotExist";
		public const string Indicator1EqualsText = "Indicator1Equals";
		public const string Indicator2EqualsText = "Indicator2Equals";
		public const string Indicator1DoesNotEqualText = "Indicator1DoesNotEqual";
		public const string Indicator2DoesNotEqualText = "Indicator2DoesNotEqual";
		public const string CheckBeforeChangingText = "CheckBeforeChanging";
		public const string SearchTextText = "SearchText";
		public const string SearchConjunctionText = "SearchConjunction";
		public const string SubstringStartIndexText = "SubStrStartIndex";
		public const string SubstringLengthText = "SubStrLength";
		public const string MatchCaseText = "MatchCase";
		public const string TagsToCheckText = "TagsToCheck";
		public const string LookupKeyText = "LookupKey";
		public const string LookupKeyFieldText = "LookupKeyField";
		public const string LookupTableText = "LookupTable";
		public const string LookupFieldText = "LookupField";
		public const string LookupComparisonFieldText = "LookupComparisonField";
		public const string TableNameText = "TableName";
		public const string FieldNameText = "FieldName";
		public const string SubFieldIndexText = "SubFieldIndex";
		public const string SupplementalTypeText = "SupplementalType";
		public const string RecordTypesText = "RecordTypes";
		public const string SubTagText = "SubTag";
		#endregion

		#region FIELDS

		private DataDirectoryInfo directoryInfo;
		private EntitiesInfo redEntitiesInfo;
		private SortedList redEntitiesInfoList;
		private MarcxrefEntities marcxrefEntities;
		private MarcxrefData marcxrefData;
		private MarcfmtData marcFmtData;
		private SortedList marcFmtDataList;

		private string the008Date;

		private string redRecordType; /*Red Record Type: Bkm, AV, Itm, Srl, Con, Aut*/

		private MarcTools.CharacterEncodingOptions characterEncodingOption;

		private Hashtable nextEntryIndexes; // structure: <base=key,nextEntryIndex=value>...

		private Hashtable currentRedData; // main table && supplemental tables
		private SortedList currentRedDataList;

		private SortedList pendingRedData; // Marc->Red: files for txt<-->tbl/fld
		private SortedList pendingRedDataList;
		private Hashtable pendingMarcData; // Marc->Red: order_base.??? for seq_nbr.header
		private Hashtable marcxrefSubtagOrders;
		private Hashtable marcFmtSubtagOrders;
		private Hashtable ignoreSubtagOrderHashtable;
		private Hashtable prependSubtagsHashtable;

		private DataTable updateActionsTable;
		private DataTable errorLogTable;
		private DataTable updateActionsTable2;
		private DataTable errorLogTable2;

		private Hashtable tweakedMarcData;
		private string marc000Data;
		private string marc008Data;
		private string marc007Data;
		private string uniformTitleNonfilingNumber;
		private Hashtable adjustedEntryIndexHashtable;
		private Hashtable pendingAuthoritiesMarcfmtData;
		private Hashtable pendingAuthoritiesMarcfmtValidTags;
		private bool marcTagForTransactionDateInXref = false;
		private Hashtable authoritiesTermsNotFound;
		private static SortedList NonfilingKeywords;
		private static string NonfilingDatabaseName;
		private Hashtable newRecordIdMappings;
		private StringBuilder resultsMessage = null;
		#endregion

		#region PROPERTIES

		public char MARCSubTagIndicatorChar
		{
			get { return MARCSubTagIndicator[0]; }
		}

		#endregion

		#region METHODS

		#region GET VARS

		/// <summary>
		/// Puts a standard format key into redData
		/// </summary>
		/// <param name="masterTableRecordId">
		/// Value of record_id in master table
		/// </param>
		/// <param name="tableName">
		/// Master table or supplemental table
		/// </param>
		/// <param name="supplementalName">
		/// Name of supplemental table (if necessary)
		/// </param>
		/// <returns>
		/// Returns the key (string)
		/// </returns>
		public static string GetRedDataKey(int masterTableRecordId, string tableName, string supplementalName) {
			// For record 15, table "Bkm" and supplemental "Notes" this gives "15,bkm_notes". The
			// table and supplemental parts are lower-cased, so lookups ignore their case.
			return masterTableRecordId + "," + tableName.ToLower() + "_" + supplementalName.ToLower();
		}

		/// <summary>
		/// Generic way to create a key for holding RedDataInfo & ReplaceValueInfo 
		/// objects in process until marc to red process is completed.
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="supplementalName"></param>
		/// <param name="fieldName"></param>
		/// <param name="stackedIndex"></param>
		/// <param name="subfieldIndex"></param>
		/// <param name="marcRecordSequence"></param>
		/// <returns>
		/// Returns the key (string)
		/// </returns>
		public static string GetPendingRedDataKey(
			string tableName, string supplementalName, string fieldName, int stackedIndex, int subfieldIndex, int marcRecordSequence
			) {
			// The sequence is padded to six digits so that string keys order by sequence within a
			// table, e.g. 42 becomes "000042" and sorts before "000100"; with no padding "100"
			// would sort before "42".
			return tableName.ToLower() + "," + marcRecordSequence.ToString("D6") + "," + supplementalName.ToLower() + "," +
					fieldName.ToLower() + "," + stackedIndex + "," + subfieldIndex;
		}
		/// <summary>
		/// Runs GetMarcDataKey with a default entry
		/// </summary>
		/// <param name="tag"></param>
		/// <param name="orderBase"></param>
		/// <param name="entryIndex"></param>
		/// <param name="partnerOrderBase"></param>
		/// <returns></returns>
		public static string GetMarcDataKey(string tag, int orderBase, int entryIndex, int partnerOrderBase) {
			// Keys have the form tag^syncKey, e.g. "245^00012~0003".
			return tag + "^" + GetSynchronizationKey(orderBase, entryIndex, partnerOrderBase);
		}

		/// <summary>
		/// Generic way to specify the synchronizationKey for marcFmtData subtags
		/// that need to be applied after processing is completed for other marcFmtData
		/// subtags (e.g. used when inserting a new field; the newly inserted field must 
		/// be in place before adding the $6 subtags that refer to the next field)
		/// </summary>
		/// <param name="orderBase"></param>
		/// <param name="entryIndex"></param>
		/// <param name="partnerOrderBase"></param>
		/// <returns>
		/// Returns the key (string)
		/// </returns>
		public static string GetSynchronizationKey(int orderBase, int entryIndex, int partnerOrderBase) {
			// The key is built from the lower of the two order bases, so a field and its partner
			// sort next to each other. For orderBase 12 and entryIndex 3, a partner of -1 or above
			// 12 gives "00012~0003", while a partner of 7 gives "00007~0003_00012".
			if (partnerOrderBase == -1 || partnerOrderBase > orderBase)
				return orderBase.ToString().PadLeft(5, '0') + "~" + entryIndex.ToString().PadLeft(4, '0');
			return partnerOrderBase.ToString().PadLeft(5, '0') + "~" + entryIndex.ToString().PadLeft(4, '0') + "_" + orderBase.ToString().PadLeft(5, '0');
		}

		/// <summary>
		/// Generic way to create a key for this.nextEntryIndexes
		/// </summary>
		/// <param name="orderBase"></param>
		/// <param name="partnerOrderBase"></param>
		/// <returns>
		/// Returns the key (string)
		/// </returns>
		private static string GetNextEntryIndexKey(int orderBase, int partnerOrderBase) {
			// Same layout as GetSynchronizationKey without the entry index, so each partner pair
			// has one counter. For orderBase 12 and partner 7 this gives "00007_00012"; with no
			// partner it gives "00012".
			return partnerOrderBase == -1 || partnerOrderBase > orderBase ? orderBase.ToString().PadLeft(5, '0') : partnerOrderBase.ToString().PadLeft(5, '0') + "_" + orderBase.ToString().PadLeft(5, '0');
		}

		/// <summary>
		/// Based on the format of the synchronization key specified, deconstruct it into 
		/// its parts and return them as variables
		/// </summary>
		/// <param name="synchronizationKey"></param>
		/// <param name="orderBase"></param>
		/// <param name="entryIndex"></param>
		/// <param name="partnerOrderBase"></param>
		/// <param name="shouldIncrementEntryIndex">
		/// If this parameter is true, then the entryIndex return value will be 
		/// incremented by 1
		/// </param>
		private static void ExtractSynchronizationKeyParts(string synchronizationKey,
			out int orderBase, out int entryIndex, out int partnerOrderBase, bool shouldIncrementEntryIndex) {
			ExtractSynchronizationKeyParts(synchronizationKey, out orderBase, out entryIndex, out partnerOrderBase);
			// The increment happens after parsing, so a key that fails to parse gives 0 here
			// instead of -1.
			if (shouldIncrementEntryIndex) entryIndex++;
		}

		/// <summary>
		/// Based on the format of the synchronization key specified, deconstruct it into 
		/// its parts and return them as variables
		/// </summary>
		/// <param name="synchronizationKey"></param>
		/// <param name="orderBase"></param>
		/// <param name="entryIndex"></param>
		/// <param name="partnerOrderBase"></param>
		private static void ExtractSynchronizationKeyParts(string synchronizationKey,
			out int orderBase, out int entryIndex, out int partnerOrderBase) {
			orderBase = -1;
			entryIndex = -1;
			partnerOrderBase = -1;
			// All three outputs stay -1 when the key is empty, too short, or has no tilde.
			if (RedString.Empty(synchronizationKey)) return;
			// The shortest key GetSynchronizationKey builds is 10 characters ("00012~0003"), so
			// anything under 8 cannot be parsed.
			if (synchronizationKey.Length < 8) return;
			int first_tilde = synchronizationKey.IndexOf("~"),
				underline = synchronizationKey.IndexOf("_");
			if (first_tilde == -1) return;
			if (underline == -1) {
				// A bad order base is swallowed and left at -1, but a bad entry index below is not
				// caught and throws.
				try {
					orderBase = Convert.ToInt32(synchronizationKey.Substring(0, 5));
				}
				catch {}
				// With no underscore, the entry index is everything after the tilde, e.g.
				// "00012~0003" gives 3.
				entryIndex = Convert.ToInt32(synchronizationKey.Substring(first_tilde + 1));
				return;
			}
			// A three-part key such as "00007~0003_00012" is 16 characters. The partner comes
			// first and the order base comes after the underscore.
			if (synchronizationKey.Length < 14) return; // synchronizationKey requires 3 parts
			partnerOrderBase = Convert.ToInt32(synchronizationKey.Substring(0, 5));
			orderBase = Convert.ToInt32(synchronizationKey.Substring(underline + 1, 5));
			entryIndex = Convert.ToInt32(synchronizationKey.Substring(first_tilde + 1, underline - first_tilde - 1));
		}

		/// <summary>
		/// Generic way to make a key for holding marc data
		/// </summary>
		/// <param name="tag"></param>
		/// <param name="synchronizationKey"></param>
		/// <returns>
		/// Returns the key (string)
		/// </returns>
		public static string GetMarcDataKey(string tag, string synchronizationKey) {
			return tag + "^" + synchronizationKey;
		}

		/// <summary>
		/// Returns the primary or the secondary update actions table
		/// </summary>
		public DataTable GetUpdateActionsTable(bool usePrimaryTable) {
			return usePrimaryTable ? updateActionsTable : updateActionsTable2;
		}

		/// <summary>
		/// Returns the primary or the secondary error log table
		/// </summary>
		public DataTable GetErrorLogTable(bool usePrimaryTable) {
			return usePrimaryTable ? errorLogTable : errorLogTable2;
		}
		private void CreateReportingTables(bool needSecondaryTables) {
			// The column order must match the argument order of rows.Add in AddUpdateActionEntry.
			updateActionsTable = new DataTable("UpdateActions");
			updateActionsTable.Columns.Add("RecordId", typeof(int));
			updateActionsTable.Columns.Add("RecordCaption");
			updateActionsTable.Columns.Add("Field");
			updateActionsTable.Columns.Add("Action");
			updateActionsTable.Columns.Add("OriginalValue");
			updateActionsTable.Columns.Add("NewValue");
			updateActionsTable.Columns.Add("Include", typeof(bool));

			// The column order must match rows.Add in AddLogEntry.
			errorLogTable = new DataTable("ErrorLog");
			errorLogTable.Columns.Add("Severity");
			errorLogTable.Columns.Add("Message");

			if (needSecondaryTables) {
				updateActionsTable2 = new DataTable("UpdateActions");
				updateActionsTable2.Columns.Add("RecordId", typeof(int));
				updateActionsTable2.Columns.Add("RecordCaption");
				updateActionsTable2.Columns.Add("Field");
				updateActionsTable2.Columns.Add("Action");
				updateActionsTable2.Columns.Add("OriginalValue");
				updateActionsTable2.Columns.Add("NewValue");
				updateActionsTable2.Columns.Add("Include", typeof(bool));

				errorLogTable2 = new DataTable("ErrorLog");
				errorLogTable2.Columns.Add("Severity");
				errorLogTable2.Columns.Add("Message");
			}
		}

		#endregion

		#region ADD RECORDS TO REPORTING TABLES

		/// <summary>
		/// Adds an entry to the error log 
		/// </summary>
		private void AddLogEntry(LogMessageInfo entry) {
			// The secondary tables are created here because performingPrimaryProcess may select
			// them.
			if (errorLogTable == null) CreateReportingTables(true);
			DataRowCollection rows = this.GetErrorLogTable(performingPrimaryProcess).Rows;
			rows.Add(entry.Severity.ToString(), entry.Message);
		}
		/// <summary>
		/// Adds an entry to the update actions table
		/// </summary>
		private void AddUpdateActionEntry(int recordId, string recordCaption, string field, UpdateActions updateAction,
										  string originalValue, string newValue) {
			// The secondary tables are created here because performingPrimaryProcess may select
			// them.
			if (updateActionsTable == null) CreateReportingTables(true);
			DataRowCollection rows = GetUpdateActionsTable(performingPrimaryProcess).Rows;
			rows.Add(recordId, recordCaption, field, updateAction.ToString(), originalValue, newValue, true);
		}

		#endregion

		#region MARC to RED

		/// <summary>
		/// SETS a marcfmtSubfieldName to a redSubField
		/// </summary>
		public bool MarcToRed(EntityTableNames mainRedTable, object primaryKeyValue, bool save) {
			#region Sanitize tools

			// Only the primary tables are made here. If they already exist, earlier entries are
			// kept and new ones are appended.
			if (updateActionsTable == null) CreateReportingTables(false);
			if (!LoadMarcXrefData(mainRedTable)) {
				AddLogEntry(new LogMessageInfo(LogSeverity.Critical, "Unable to load MARC mapping data for " + mainRedTable.ToString()));
				return false;
			}
			if (!LoadRedData(mainRedTable, primaryKeyValue)) {
				AddLogEntry(new LogMessageInfo(LogSeverity.Critical, "Unable to load " + mainRedTable.ToString() + " table data (and related data) for record_id=" + primaryKeyValue.ToString()));
				return false;
			}
			// Mapping and record data must load first. Each failure is logged as critical and
			// stops the run with no changes applied.
			marcFmtData = LoadMarcFmtDataMTR(mainRedTable, primaryKeyValue, true);
			if (marcFmtData == null) {
				AddLogEntry(new LogMessageInfo(LogSeverity.Critical, "Unable to load MARC record data for " + mainRedTable.ToString() + " table with record_id=" + primaryKeyValue.ToString()));
				return false;
			}

			#endregion

			ProcessMarcToRed();

			#region Finish up

			// The sort must be set before pending data is applied, so fields are read in sequence
			// and tag order.
			marcFmtData.DefaultView.Sort = "seq_nbr, header";
			ApplyPendingRedData();

			if (save) {
				// The main records are saved before the authorities, and the authorities step
				// starts its own MarcToRed runs against the saved state.
				SaveMarcToRed();
				SavePendingAuthoritiesData();
			}
			return true;
			#endregion
		}

		#region HELPER FUNCTIONS RE: SAVE PROCESS

		/// <summary>
		/// Adds an informational log entry to any marc fmt entries that will 
		/// be added to the authorities table will also be saved if save=true 
		/// is passed into MarcToRed
		/// </summary>
		public void AddAuthoritiesLogEntry() {
			#region Output the log info
			if (pendingAuthoritiesMarcfmtData != null && pendingAuthoritiesMarcfmtData.Count > 0) {
				AddLogEntry(
					new LogMessageInfo(LogSeverity.Informational,
										"MARC to Red update will include adding " + pendingAuthoritiesMarcfmtData.Count +
										" Authorities records that did not already exist."));
			}
			#endregion
		}

		/// <summary>
		/// Saves any Authorities data and associated marcfmt file information
		/// from the MARC to Red process
		/// </summary>
		public void SavePendingAuthoritiesData() {
			#region Check for nothing to do
			if (pendingAuthoritiesMarcfmtData == null || pendingAuthoritiesMarcfmtData.Count == 0) return;
			#endregion

			#region Insert new data into authorities table
			ArrayList recordIdArrayList = new ArrayList();

			AuthoritiesEntities authoritiesEntities;
			// A term that already exists in authorities is reused; only missing terms are
			// inserted. Each resulting id is collected in key order.
			foreach (string term in pendingAuthoritiesMarcfmtValidTags.Keys) {
				authoritiesEntities = new AuthoritiesEntities {
					ConnectionString = directoryInfo.ConnectionStrings["authorities"]
				};
				if (!authoritiesEntities.LoadByReadablePrimaryKey(term)) {
					authoritiesEntities.AddNew(RedSecurity.CurrentIdentity.Name);
					authoritiesEntities.AuthoritiesEntity.Term = term;
					authoritiesEntities.Save(directoryInfo, false, RedSecurity.CurrentIdentity.Name);
				}
				recordIdArrayList.Add((int)authoritiesEntities.PrimaryKeyValue);
			}
			#endregion

			#region Create MarcfmtData
			MarcfmtData marcfmtData = new MarcfmtData {
				ConnectionString = directoryInfo.ConnectionStrings["authorities"]
			};
			int i = 0;
			// This loop walks the same unchanged Hashtable as the loop above, so the enumeration
			// order matches and index i pairs each term with the record id found for it.
			foreach (string term in pendingAuthoritiesMarcfmtValidTags.Keys) {
				DataRowView rowView = (DataRowView)pendingAuthoritiesMarcfmtData[term];
				MarcTools.ValidTags validTags = (MarcTools.ValidTags)pendingAuthoritiesMarcfmtValidTags[term];
				int recordId = (int)recordIdArrayList[i++];
				string primaryTagForTheHeader = AuthoritiesMarcInfo.GetPrimaryAuthoritiesTag(((string)rowView["header"]), directoryInfo);
				if (marcfmtData.GetMarcfmtByRecordIDAndTag(
					recordId, primaryTagForTheHeader,
					"authorities")) {
					// Carry forward any of the original information from the 650/651 tag (they
					// can only be one record at a time
					if ((validTags & MarcTools.ValidTags.Subject) != 0) {
						marcfmtData.Indicators = (string)rowView["indicators"];
						marcfmtData.Marc_fld = (string)rowView["marc_fld"];
					}
				}
				else {
					marcfmtData.AddNew();
					marcfmtData.Header = primaryTagForTheHeader;
					marcfmtData.Indicators = (string)rowView["indicators"];
					marcfmtData.Marc_fld = (string)rowView["marc_fld"];
					marcfmtData.RelatedTable = "authorities";
					marcfmtData.Seq_nbr = 0;
					marcfmtData.Record_id = recordId;
				}
				marcfmtData.Save();
				// A new instance is used for the 008 lookup so the save above is not mixed with
				// the next query.
				marcfmtData = new MarcfmtData {
					ConnectionString = directoryInfo.ConnectionStrings["authorities"]
				};
				if (marcfmtData.GetMarcfmtByRecordIDAndTag(
					recordId, "008",
					"authorities")) {
					// The 008 text is 14 spaces followed by letters from the valid tags. When the
					// existing field is longer than 15 characters, its characters at positions 14
					// and 15 are passed on; otherwise "aa" is used.
					marcfmtData.Marc_fld = "              " + GetValidTags008Letters(marcfmtData.s_Marc_fld.Length > 15 ? marcfmtData.s_Marc_fld.Substring(14, 2) : "aa", validTags);
				}
				else {
					marcfmtData.AddNew();
					marcfmtData.Header = "008";
					marcfmtData.Indicators = MarcTools.DefaultIndicatorsText;
					marcfmtData.Marc_fld = "              " + GetValidTags008Letters(validTags);
					marcfmtData.RelatedTable = "authorities";
					marcfmtData.Seq_nbr = 0;
					marcfmtData.Record_id = recordId;
				}
				marcfmtData.Save();
			}
			#endregion
			#region Update authorities master table using this new marcfmt information
			// A separate instance reloads each authority record from its new MARC rows without
			// saving, then saves all of them once at the end.
			MarcTools marcTools = new MarcTools(directoryInfo);
			foreach (int recordId in recordIdArrayList) {
				marcTools.MarcToRed(EntityTableNames.Authorities, recordId, false);
			}
			marcTools.SaveMarcToRed();
			#endregion
		}

		#region SAVEMARCTORED

		/// <summary>
		/// Saves data from the MarcToRed process
		/// </summary>
		public void SaveMarcToRed() {
			#region Save the main tables
			// Master tables are saved first so newly added records get their real primary keys
			// before the supplementals that point to them are saved.
			foreach (int masterTableRecordId in this.redEntitiesInfoList.Keys) {
				EntitiesInfo entitiesInfo = (EntitiesInfo)this.redEntitiesInfoList[masterTableRecordId];
				entitiesInfo.Save(directoryInfo, false, RedSecurity.CurrentIdentity.Name);
				// Only mappings whose value is already an int are replaced with the saved key.
				if (this.newRecordIdMappings != null && this.newRecordIdMappings[masterTableRecordId] is int) {
					this.newRecordIdMappings[masterTableRecordId] = (int)entitiesInfo.PrimaryKeyValue;
				}
			}
			#endregion

			#region Save the rest of the data

            // This second pass needs the keys from the first; supplemental rows are pointed at the
            // new record id before they are saved.
            foreach (int masterTableRecordId in this.redEntitiesInfoList.Keys) {
                Hashtable hashTable = (Hashtable)this.currentRedDataList[masterTableRecordId];

				foreach (BusinessEntity businessEntity in hashTable.Values) {
					if (businessEntity is SupplementalDataBase) {
						// Every row of the supplemental is remapped, with the lookup done by each
						// row's current Record_id.
						if (businessEntity.RowCount > 0 && this.newRecordIdMappings != null && this.newRecordIdMappings[((SupplementalDataBase)businessEntity).Record_id] is int) {
						    businessEntity.Rewind();
							do {
								((SupplementalDataBase)businessEntity).Record_id = (int)this.newRecordIdMappings[((SupplementalDataBase)businessEntity).Record_id];
							} while (businessEntity.MoveNext());
						}
					}
					businessEntity.Save();
				}
			}
			#endregion
		}

		/// <summary>
		/// Updates any marcfmt data for newly added records with their new record ids
		/// </summary>
		public void UpdateMarcfmtDataWithNewRecordIds() {
			// Rows whose Record_id has no int mapping keep their id.
			if (this.newRecordIdMappings == null || this.newRecordIdMappings.Count == 0) return;
			foreach (MarcfmtData mfd in this.marcFmtDataList.Values) {
				if (mfd.RowCount == 0) continue;
				mfd.Rewind();
				do {
					if (this.newRecordIdMappings[mfd.Record_id] is int) {
						mfd.Record_id = (int)this.newRecordIdMappings[mfd.Record_id];
					}
				} while (mfd.MoveNext());
			}
		}
		#endregion


        /// <summary>
        /// based on what is loaded in this.marcFmt data
        /// </summary>
        private void ApplyPendingRedData() {
            #region Basic argument checking

            // With no MARC rows there is nothing to apply and nothing is logged.
            if (marcFmtData.RowCount == 0)
                return; // nothing to do.

            // The record id comes from the current MARC row and is used both for new supplemental
            // rows and for log entries.
            int record_id = marcFmtData.Record_id;

            #endregion

            // PENDING ==> moving pending data to redDate and redEntitiesInfo.RedDataTable ---------------------------
            #region Process pending data

            foreach (string key in this.pendingRedData.Keys) {
                MarcTools.RedDataInfo redInfo = (MarcTools.RedDataInfo)pendingRedData[key];
                string tableName = redInfo.TableName;
                string fieldName = redInfo.FieldName;
                int subfieldIndex = redInfo.SubfieldIndex;
                int stackedIndex = redInfo.StackedIndex;

                if (tableName.ToUpper() == redEntitiesInfo.MasterEntityTableName.ToUpper()) {
                    // retrieve the old value from RedData
                    string columnName = ((IBusinessEntityMappingLookups)redEntitiesInfo.MasterEntity).PropertyNameToColumnName(fieldName);
                    // Fields that do not map to a master column are skipped silently.
                    if (RedString.Empty(columnName))
                        continue;										// If the property name does not exist, skip this entry

                    object redDataObject = redEntitiesInfo.GetColumn(columnName);
                    string redDataString = (redDataObject == null ? String.Empty : redDataObject.ToString());

                    // Find the tag.subtag col#.row# in where the accurate information is stored
                    FieldMetadata fieldMetadata = this.directoryInfo[tableName].FieldData[fieldName][this.marcFmtRecordType];

                    // Combine the old value in redData with the new information
                    if (this.UpdateRedData(fieldMetadata, ref redDataString, redInfo.Data, subfieldIndex,
                                           stackedIndex, !redInfo.RepeatWithInTag)) {
                        // update redData
                        EntitiesInfo.SetColumn(redEntitiesInfo.MasterEntity, columnName, redDataString);
                    }
                }

                // This is checked separately from the master-table test, so one entry can match
                // both.
                if (redInfo.TableName.ToUpper() == "MULTREL") {
                    SupplementalDataBase supplementalData = this.GetSupplementalData(redInfo.SupplementalName, record_id);
                    if (supplementalData != null) {
                        // Rows are added until the row at stackedIndex exists. For stackedIndex 2
                        // and no rows, three rows are added, each stamped with the type number,
                        // record id and update time.
                        for (int i = supplementalData.RowCount; i <= stackedIndex; i++) {
                            supplementalData.AddNew();
                            supplementalData.Type_nbr = (decimal)this.directoryInfo.Supplementals[redInfo.SupplementalName].TypeNumber;
                            supplementalData.Record_id = record_id;
                            supplementalData.SetColumn("updatetime", DateTime.Now);
                        }
                        // Moves to row stackedIndex; MoveNext stops early only if there are fewer
                        // rows.
                        supplementalData.Rewind();
                        for (int i = 0; i < stackedIndex; i++)
                            if (!supplementalData.MoveNext())
                                break;

                        // retrieve the old value from RedData
                        string columnName = supplementalData.PropertyNameToColumnName(fieldName);
                        if (RedString.Empty(columnName))
                            continue; // If the property name does not exist, skip this entry

                        object redDataObject = supplementalData.GetColumn(columnName);
                        string redDataString = (redDataObject == null ? String.Empty : redDataObject.ToString());

                        // Find the tag.subtag col#.row# in where the accurate information is stored
                        IPseudoFieldMetadata fieldMetadata =
                            this.directoryInfo.Supplementals[redInfo.SupplementalName][fieldName.ToLower()];

                        // Combine the old value in redData with the new information
                        if (this.UpdateRedData(fieldMetadata, ref redDataString, redInfo.Data, subfieldIndex,
                                          stackedIndex, !redInfo.RepeatWithInTag)) {
                            // update redData
                            EntitiesInfo.SetColumn(supplementalData, columnName, redDataString);
                        }
                    }
                }
            }
            // Authorities records with no MARC indicators get them generated from their own data
            // after all pending values are applied.
            if ((redEntitiesInfo.EntityTableName == EntityTableNames.Authorities) 
                && RedString.Empty(((AuthoritiesData)redEntitiesInfo.MasterEntity).s_MARCIndicators)) {
				// Generate MARC indicators from subject term / geographic term rules (using nonfiling info.)
	            EntitiesInfo.SetColumn(redEntitiesInfo.MasterEntity, "MARCIndicators",
	                                   GetAuthoritiesIndicatorsRFM(this.directoryInfo, (AuthoritiesEntities)redEntitiesInfo,
	                                                               IndicatorsGetMethod.FromRedData,
	                                                               this.uniformTitleNonfilingNumber, null)
	                                   );
            }

			// This is necessary to make the information more suitable and descriptive for the user
			EntitiesInfo.ReplaceNullValues(redEntitiesInfo.MasterEntity);

            #endregion

            // RED ==> moving redData to updateActionsTable ---------------------------------------------------------
            #region Check for differences, and log the differences

            // Iterate the column so that the changes appear in the order that the
            // columns are specified in the dataset
            string caption = redEntitiesInfo.GetCaptionAndTitle(redEntitiesInfo.MasterEntity.GetCurrentDataRow());
            // Only changed columns are compared, in dataset column order, so the log follows the
            // order of the form.
            foreach (DataColumn dc in redEntitiesInfo.MasterEntity.ColumnsThatHaveChanges()) {
                FieldMetadata fieldMetadata = this.directoryInfo[redEntitiesInfo.MasterEntityTableName].FieldData[dc.ColumnName][this.marcFmtRecordType];
                string fieldName = fieldMetadata.FieldLabel;
                object oldValueObj = redEntitiesInfo.MasterEntity.GetColumn(dc.ColumnName, DataRowVersion.Original);
                object newValueObj = redEntitiesInfo.GetColumn(dc.ColumnName);
                string oldValue = oldValueObj == null ? "" : oldValueObj.ToString();
                string newValue = newValueObj == null ? "" : newValueObj.ToString();
                if (fieldMetadata.DatabaseFieldType == SqlDbType.NVarChar ||
                    fieldMetadata.DatabaseFieldType == SqlDbType.NChar) {
                    // Text values longer than the database column are cut to the column size
                    // before comparison, so the log shows what will be stored. A column size of
                    // zero or less leaves the value as is.
                    if (fieldMetadata.FieldLength != -1) {
                        int columnSize = AdministrateDatabaseSQL.GetSQLTableFieldLength(redEntitiesInfo.MasterEntity.ConnectionString, redEntitiesInfo.MasterEntityTableName, fieldMetadata.FieldName);
                        if (newValue.Length > columnSize && columnSize > 0) {
                            newValue = newValue.Substring(0, columnSize);
                        }
                    }
                }
                // Differences only in leading or trailing whitespace are not logged.
                if (oldValue.Trim() == newValue.Trim())
                    continue; // NO CHANGE ==> CONTINUE ============================
                // An empty old value is logged as an insert, an empty new value as a delete, and
                // anything else as an update.
                if (RedString.Empty(oldValue.ToString()))
                    this.AddUpdateActionEntry(record_id, caption, fieldName, UpdateActions.Insert, "", newValue);
                else if (RedString.Empty(newValue.ToString()))
                    this.AddUpdateActionEntry(record_id, caption, fieldName, UpdateActions.Delete, oldValue, "");
                else
                    this.AddUpdateActionEntry(record_id, caption, fieldName, UpdateActions.Update, oldValue, newValue);
            }

            foreach (BusinessEntity entity in currentRedData.Values) {
                if (entity is SupplementalDataBase) {
                    SupplementalDataBase supplementalData = (SupplementalDataBase)entity;
                    if (supplementalData.RowCount > 0) {
                        int rowIndex = 0;
                        supplementalData.Rewind();
                        do {
                            SupplementalType supplementalType = this.directoryInfo.Supplementals[Convert.ToInt32(supplementalData.Type_nbr)];
                            string relatedName = supplementalType + " (row " + (rowIndex + 1) + ")";
                            string originalValue = this.GetSupplementalRecordAsString(supplementalData, DataRowVersion.Original);
                            string currentValue = this.GetSupplementalRecordAsString(supplementalData, DataRowVersion.Current);
                            // Only added and modified rows are logged; unchanged and deleted rows
                            // produce no entry.
                            switch (this.GetSupplementalDataRowState(supplementalData)) {
                                case DataRowState.Added:
                                    this.AddUpdateActionEntry(record_id, caption, relatedName, UpdateActions.Insert, "", currentValue);
                                    break;
                                case DataRowState.Modified:
                                    // A row that is only commas and zeros counts as emptied. It is
                                    // kept and updated with empty values rather than deleted, so a
                                    // warning is logged as well.
                                    if (RedString.Empty(currentValue.Replace(",", "").Replace("0", ""))) {
                                        this.AddLogEntry(new LogMessageInfo(LogSeverity.Warning, "MARC to Red update does not delete supplemental records.  Instead the supplemental record (" + relatedName + ") will be updated with empty values."));
                                    }
                                    this.AddUpdateActionEntry(record_id, caption, relatedName, UpdateActions.Update, originalValue, currentValue);
                                    break;
                            }
                            rowIndex++;
                        } while (supplementalData.MoveNext());
                    }
                }
            }
            #endregion
        }

		/// <summary>
		/// Fixes GetRowState silly bugs with Supplementals
		/// </summary>
		/// <param name="supplementalData">supplemental instance</param>
		/// <returns>appropriate DataRowState (as though there are no bugs)</returns>
		private DataRowState GetSupplementalDataRowState(SupplementalDataBase supplementalData) {
			// A row flagged Modified whose labelled fields read the same before and after is
			// reported as Unchanged, so it does not show up in the update log.
			if (supplementalData.RowState() == DataRowState.Modified &&
				this.GetSupplementalRecordAsString(supplementalData, DataRowVersion.Original) == this.GetSupplementalRecordAsString(supplementalData, DataRowVersion.Current))
				return DataRowState.Unchanged;
			return supplementalData.RowState();
		}

		/// <summary>
		/// Converts a Supplemental row into a comma separated data string, which is used to check 
		/// whether a row needs to be updated (needs to have been changed) or not
		/// </summary>
		/// <param name="supplementalData">supplemental instance</param>
		/// <param name="dataRowVersion">DataRowVersion (Orginal or Current)</param>
		/// <returns>a string representation of the Supplemental record argument</returns>
		private string GetSupplementalRecordAsString(SupplementalDataBase supplementalData, DataRowVersion dataRowVersion) {
			StringBuilder stringBuilder = new StringBuilder();
			SupplementalType supplementalType = this.directoryInfo.Supplementals[Convert.ToInt32(supplementalData.Type_nbr)];
			// Only fields with a label are included, in display order; a null value becomes an
			// empty entry, so the position of each value stays fixed.
			foreach (string fieldName in supplementalType.FieldDisplayOrder) {
				string fieldLabel = ((SupplementalField)supplementalType.Fields[fieldName]).FieldLabel;
				if (RedString.Empty(fieldLabel))
					continue;
				object valueObj = supplementalData.GetColumn(fieldName, dataRowVersion);
				if (valueObj == null)
					valueObj = "";
				if (stringBuilder.Length > 0) 
					stringBuilder.Append(", ");
				stringBuilder.Append(valueObj.ToString());
			}
			return stringBuilder.ToString();
		}

		#endregion
		#endregion
		#endregion
	}
}
