/*
 * Compares, loads and merges MARC field data against configured cross-reference rules. Search
 * conditions are read from XML-like property text into search settings, and each field value is
 * tested against one or more search texts joined by AND or OR. The loaders fill shared instance
 * state for later mapping: entity data, MARC format rows, and per-tag subtag orders. Each MARC
 * format row gets a synchronization key from the cross-reference entries through a shared table of
 * next free indexes, so LoadMarcXrefData must run before the MARC format loaders.
 */
namespace Alvavik.BusinessHybrid {
	#region using statements
	using System;
	using System.Data;
	using System.Collections;
	using System.Windows.Forms;
	using System.Security.Principal;
	using Alvavik.SystemFramework;
	using Alvavik.BusinessHybrid.Security;
	using System.Data.SqlClient;
	using Excel = Microsoft.Office.Interop.Excel;
	using Word = Microsoft.Office.Interop.Word;
	using Alvavik.BusinessHybrid.Entities;
	using DevExpress.XtraEditors;
	using Microsoft.SqlServer.Management.Smo;
	#endregion

	/// <summary>
	/// Contains tools used for comparing, importing and exportin data in MARC format.
	/// </summary>
	public partial class MarcTools {
		public partial class RedDataInfo {
			public string TableName;
			public string SupplementalName;
			public string[] RecordTypes;
			public string FieldName;
			public int StackedIndex;
			public int SubfieldIndex;
			public bool RepeatWithInTag;
			public string Data;
		}
		bool performingPrimaryProcess = true;
		string marcFmtRecordType = "Blank";  // Assign "Blank" only if for MTR.  Otherwise, should be either "Import" or "Existing"
		Hashtable authoritiesMarcInfoHashtable = new Hashtable();
		bool onlyIfImportDataNewer = true;   // For both comparisons and importing.
		
		/// <summary>
		/// Loaders take connection strings from this directory info, looked up by table name.
		/// </summary>
		public MarcTools(DataDirectoryInfo directoryInfo){
			this.directoryInfo = directoryInfo;
		}

		/// <summary>
		/// Tests the row's marc_fld column against the condition's search settings; the defaults
		/// below hold for any property the condition leaves out.
		/// </summary>
		bool ConditionCompareWithSearchText(string condition, DataRowView row, MarcTools.Comparisons comparison) {
			bool matchCase = false;
			string[] searchText = null;
			string searchConjunction = "OR";
			int substringStartIndex = 0;
			int substringLength = 0;

			// A missing row, or a value that is not a string such as DBNull, is passed on as null
			// and then treated as an empty field.
			string fieldValue = (row!=null && row["marc_fld"] is string) ? row["marc_fld"].ToString() : null;
			
				UpdateSearchInfoWithConditionProperties(condition, ref matchCase, ref searchText, ref searchConjunction, ref substringStartIndex, ref substringLength);

				// For all comparisons where blank is not a problem, a blank search text is an error.
				if (comparison != Comparisons.IsEmpty && comparison != Comparisons.IsNotEmpty && searchText[0].Length == 0){
					AddLogEntry(new LogMessageInfo(LogSeverity.Error, "No search text found in condition, '"+condition+"'."));
					return false;
				}

				// The first search text is in the array even when blank, which is why index 0 can
				// be checked above.
				return CompareWithSearchText(fieldValue, searchText, matchCase, searchConjunction, comparison, substringStartIndex, substringLength);
		}

		/// <summary>
		/// True for Contains, Equals and IsNotEmpty, where one matching search text is enough;
		/// false for every other comparison.
		/// </summary>
		private bool ComparisonTrueIfTrueOnce(MarcTools.Comparisons comparison){
			switch(comparison){
				case MarcTools.Comparisons.Contains:
				case MarcTools.Comparisons.Equals:
					return true;
				default:
					return comparison==MarcTools.Comparisons.IsNotEmpty;
			}
		}		
		
		/// <summary>
		/// Runs one comparison between a field value and a single search text. Case-insensitive
		/// matching compares the upper-cased forms of both strings.
		/// </summary>
		static bool ComparisonIsTrue(MarcTools.Comparisons comparison, string fieldValue, string searchTextValue, bool matchCase, int substringStartIndex
			, int substringLength){
			
			if (fieldValue == null){
				fieldValue = "";
			}
			
			// A positive length restricts the test to a slice of the field. For the field
			// "ABCDEFG" with start 2 and length 3 the slice is "CDE"; "ABCD" gives "CD"; a field
			// of length 2 or less gives "".
			if (substringLength > 0){
				if (fieldValue.Length >= substringStartIndex + substringLength){
					fieldValue = fieldValue.Substring(substringStartIndex, substringLength);
				}else if (fieldValue.Length > substringStartIndex){
					fieldValue = fieldValue.Substring(substringStartIndex);
				}else{
					fieldValue = "";
				}
			}
			
			switch(comparison){
				case Comparisons.Contains:
					// The token "[empty]", in any case, matches an empty field; on a non-empty
					// field it falls through to an ordinary text search for those characters.
					return (searchTextValue.ToLower() == "[empty]" && fieldValue.Length == 0)
						|| (matchCase && fieldValue.Contains(searchTextValue))
						|| (!matchCase && fieldValue.ToUpper().Contains(searchTextValue.ToUpper()));
				case Comparisons.DoesNotContain:
					// With "[empty]" this is true only for a non-empty field; otherwise it is the
					// negation of the text search.
					return (searchTextValue.ToLower() == "[empty]" && fieldValue.Length > 0)
						|| (searchTextValue.ToLower() != "[empty]" && ((matchCase && !fieldValue.Contains(searchTextValue))
						|| (!matchCase && !fieldValue.ToUpper().Contains(searchTextValue.ToUpper()))));
				case Comparisons.Equals:
					return (searchTextValue.ToLower() == "[empty]" && fieldValue.Length == 0)
						|| (matchCase && (fieldValue == searchTextValue))
						|| (!matchCase && fieldValue.ToUpper() == searchTextValue.ToUpper());
				case Comparisons.DoesNotEqual:
					// DoesNotEqual handles "[empty]" the same way DoesNotContain does.
					return (searchTextValue.ToLower() == "[empty]" && fieldValue.Length > 0)
						|| (searchTextValue.ToLower() != "[empty]" && ((matchCase && fieldValue != searchTextValue)
						|| (!matchCase && fieldValue.ToUpper() != searchTextValue.ToUpper())));
				case MarcTools.Comparisons.IsEmpty:
					// The empty tests ignore the search text and look only at the field or its
					// slice.
					return RedString.Empty(fieldValue);
				case MarcTools.Comparisons.IsNotEmpty:
					return !RedString.Empty(fieldValue);
				// Comparison values not handled above never match.
				default:
					return false;
			}
		}

		/// <summary>
		/// Combines the search texts with the conjunction. "AND", in any case, needs every text to
		/// pass; any other conjunction is treated as OR and returns at the first pass. With texts
		/// "ab" and "cd" and the field "abxx" under Contains, OR gives true and AND gives false.
		/// </summary>
		public static bool CompareWithSearchText(string fieldValue, string[] searchText, bool matchCase, string searchConjunction, MarcTools.Comparisons comparison
			, int substringStartIndex, int substringLength){
			foreach (string s in searchText){
				if (ComparisonIsTrue(comparison, fieldValue, s, matchCase, substringStartIndex, substringLength)){
					// Under AND a passing text only moves on to the next one.
					if (searchConjunction.ToUpper() == "AND"){
						continue;
					}else{
						//: Found it.
						return true;
					}
				}
				// Under AND the first failing text decides the result.
				if (searchConjunction.ToUpper() == "AND"){
					return false;
				}
			}
			//: Didn't find it, or had AND conjunction
			if (searchConjunction.ToUpper() == "AND"){ 
				// Every text passed under AND, or the array was empty. An empty array under OR
				// falls through to false.
				return true;
			}
			return false;
		}


		/// <summary>
		/// Reads lookup properties with no key prefix.
		/// </summary>
		void UpdateLookupInfoWithConditionProperties(string condition, ref string lookupTable, ref string lookupField, ref string lookupComparisonField, ref string lookupKeyField
			, ref string lookupKey, ref int lookupSubfieldIndex){
			UpdateLookupInfoWithConditionProperties(condition, ref lookupTable, ref lookupField, ref lookupComparisonField, ref lookupKeyField
				, ref lookupKey, "", ref lookupSubfieldIndex);
		}
		
		/// <summary>
		/// Each property overwrites its ref argument only when the condition contains it, so
		/// callers' preset values survive. Both the comparison field and the value field write the
		/// same argument; when both are present the value field, read second, wins.
		/// </summary>
		void UpdateLookupInfoWithConditionProperties(string condition, ref string lookupTable, ref string lookupField, ref string lookupValueOrComparisonField, ref string lookupKeyField
			, ref string lookupKey, string keyPrefix, ref int lookupSubfieldIndex){
			if (RedXmlTool.IsLikeXml(condition, keyPrefix+LookupTableText)){
				lookupTable = RedXmlTool.GetPropertyValue(keyPrefix+LookupTableText, condition);
			}
			if (RedXmlTool.IsLikeXml(condition, keyPrefix+LookupFieldText)){				
				lookupField = RedXmlTool.GetPropertyValue(keyPrefix+LookupFieldText, condition);
			}
			if (RedXmlTool.IsLikeXml(condition, keyPrefix+LookupComparisonFieldText)){
				lookupValueOrComparisonField = RedXmlTool.GetPropertyValue(keyPrefix+LookupComparisonFieldText, condition);
			}
			if (RedXmlTool.IsLikeXml(condition, keyPrefix+LookupValueFieldText)){				
				lookupValueOrComparisonField = RedXmlTool.GetPropertyValue(keyPrefix+LookupValueFieldText, condition);
			}
			if (RedXmlTool.IsLikeXml(condition, keyPrefix+LookupKeyFieldText)){
				lookupKeyField = RedXmlTool.GetPropertyValue(keyPrefix+LookupKeyFieldText, condition);
			}
			if (RedXmlTool.IsLikeXml(condition, keyPrefix+LookupKeyText)){
				lookupKey = RedXmlTool.GetPropertyValue(keyPrefix+LookupKeyText, condition);
			}
			// The subfield index key is built from a literal name, not a constant. A value that
			// fails to parse leaves the earlier index untouched.
			try{
				lookupSubfieldIndex =  Convert.ToInt32( RedXmlTool.GetPropertyValue(keyPrefix+"LookupSubFieldIndex", condition));
			}catch{}
		}
		
		/// <summary>
		/// Fills search settings from the condition text. Match case changes only for "TRUE" or
		/// "FALSE" in any case, and any other value keeps the caller's setting.
		/// </summary>
		public static void UpdateSearchInfoWithConditionProperties(string condition, ref bool matchCase, ref string[] searchText, ref string searchConjunction, ref int substringStartIndex
			, ref int substringLength){
			string matchCaseText_ = RedXmlTool.GetPropertyValue(MatchCaseText, condition);
			if (matchCaseText_.ToUpper() == "TRUE"){
				matchCase = true;
			}
			if (matchCaseText_.ToUpper() == "FALSE"){
				matchCase = false;
			}
			
			// Multiple Search Text
			ArrayList searchTextList = new ArrayList();
			// The first search text is added even if it is empty; further texts are read as
			// numbered properties starting at 2.
			searchTextList.Add(RedXmlTool.GetPropertyValue(SearchTextText, condition));
			int extraSearchTextIndex = 1;
			bool subsequentSearchTextNotFound = false;
			// Reading stops at the first missing number. With SearchText, SearchText2 and
			// SearchText4 present, SearchText3 comes back empty and ends the loop, so SearchText4
			// is never read.
			do{
				string subsequentSearchText = RedXmlTool.GetPropertyValue(SearchTextText + (extraSearchTextIndex+1).ToString(), condition);
				subsequentSearchTextNotFound = RedString.Empty(subsequentSearchText);
				if (!subsequentSearchTextNotFound){
					searchTextList.Add(subsequentSearchText);
				}
				++extraSearchTextIndex;
			}while (!subsequentSearchTextNotFound);
			searchText = (string[])searchTextList.ToArray(typeof(string));
			
			// An empty conjunction becomes "Or", which CompareWithSearchText treats as OR.
			searchConjunction = RedXmlTool.GetPropertyValue(SearchConjunctionText, condition);
			if (RedString.Empty(searchConjunction)){
				searchConjunction = "Or";
			}
			
			// Both values share one try block. If the start index fails to parse, the length is
			// not read and both keep their earlier values; if only the length fails, the start is
			// still updated.
			try{
				substringStartIndex = Convert.ToInt32( RedXmlTool.GetPropertyValue(SubstringStartIndexText, condition));
				substringLength = Convert.ToInt32( RedXmlTool.GetPropertyValue(SubstringLengthText, condition));
			}catch{}
		}

		/// <summary>
		/// Reads table, field, subfield and supplemental-type properties with no key prefix.
		/// </summary>
		void UpdateFieldInfoWithConditionProperties(string condition, ref string tableName, ref string fieldName, ref int subfieldIndex, ref string supplementalType){
			UpdateFieldInfoWithConditionProperties(condition, ref tableName, ref fieldName, ref subfieldIndex, ref supplementalType, "");
		}
		
		/// <summary>
		/// Same rule as the lookup reader: only properties present in the condition overwrite the
		/// ref arguments.
		/// </summary>
		static void UpdateFieldInfoWithConditionProperties(string condition, ref string tableName, ref string fieldName, ref int subfieldIndex, ref string supplementalType, string keyPrefix){
			if (RedXmlTool.IsLikeXml(condition, keyPrefix+TableNameText)){
				tableName = RedXmlTool.GetPropertyValue(keyPrefix+TableNameText, condition);
			}
			if (RedXmlTool.IsLikeXml(condition, keyPrefix+FieldNameText)){
				fieldName = RedXmlTool.GetPropertyValue(keyPrefix+FieldNameText, condition);
			}
			// A subfield index that cannot be parsed leaves the caller's value in place.
			if (RedXmlTool.IsLikeXml(condition, keyPrefix+SubFieldIndexText)){
				try{
					subfieldIndex = Convert.ToInt32( RedXmlTool.GetPropertyValue(keyPrefix+SubFieldIndexText, condition) );
				}catch{}
			}
			// 4.0.58
			if (RedXmlTool.IsLikeXml(condition, keyPrefix+SupplementalTypeText)){
				supplementalType = RedXmlTool.GetPropertyValue(keyPrefix+SupplementalTypeText, condition);
			}
		}
		
		/// <summary>
		/// Sets the subtag only when the prefixed property is present.
		/// </summary>
		void UpdateMarcInfoWithProperties(string entryText, ref string subTag, string keyPrefix){
			if (RedXmlTool.IsLikeXml(entryText, keyPrefix+SubTagText)){
				subTag = RedXmlTool.GetPropertyValue(keyPrefix+SubTagText, entryText);
			}
		}

		/// <summary>
		/// Loads the MARC format rows for one record, resets the leader and 008 buffers, and
		/// assigns synchronization keys and subtag orders row by row. It uses marcxrefData, so
		/// LoadMarcXrefData must have loaded it first.
		/// </summary>
		MarcfmtData LoadMarcFmtData(EntityTableNames mainRedTable, object primaryKeyValue, bool usingForDestination){
			the008Date = null;
			marc000Data = "".PadRight(24);  // Initial size is 17, but there is more info than that in 24,
				// and is there a reason to do less than 24?
			marc008Data = "".PadRight(40);  // Need sufficient width to handle spaces.

			MarcfmtData marcFmt = new MarcfmtData();
			// For a destination load the data object is registered under its key before loading,
			// so it stays in the list even when this method returns null.
			if (usingForDestination){
				if (marcFmtDataList == null){
					marcFmtDataList = new SortedList();
				}
				marcFmtDataList[primaryKeyValue] = marcFmt;
			}
			marcFmt.ConnectionString = directoryInfo.ConnectionStrings[mainRedTable.ToString()];
			marcFmt.GetMarcfmtByRecordID((int)primaryKeyValue, mainRedTable.ToString());

			// Only a missing view returns null here; a record with no rows still returns the data
			// object.
			if (marcFmt.DefaultView == null){
				return null;
			}
			
			// If no records and no add, probably should mean MARC record should be removed altogether,
			// but don't want to get that complicated yet now.

			if (usingForDestination){
				pendingMarcData = new Hashtable();    // <<-- 4.0.44: Moved this up before marc000Class/Form assignment.
			}
			
			// Rows are ordered by sequence and then tag before renumbering, so the renumbering
			// follows field order.
			marcFmt.DefaultView.Sort = "seq_nbr,header";
			
			FixSequenceNumbers(marcFmt);

			string previousTag = "";
			// Store these out here, in case needed by associated functions below.
			Hashtable nextEntryIndexes = new Hashtable();
			Hashtable marcFmtSubtagOrders = new Hashtable();
			
			// The instance fields share these very tables, so the entries added in the loop below
			// are visible through the fields afterwards.
			if (usingForDestination){
				this.nextEntryIndexes = nextEntryIndexes;
				this.marcFmtSubtagOrders = marcFmtSubtagOrders;
			}

			if (marcFmt.RowCount > 0){
				marcFmt.Rewind();
				do{
					// The first six characters of the 008 field are kept separately; a shorter 008
					// leaves the date null.
					if (marcFmt.s_Header == "008" && marcFmt.s_Marc_fld.Length >= 6){
						the008Date = marcFmt.s_Marc_fld.Substring(0, 6);
					}
					// 4.0.30 : In case marc000 record exists in MARC record, but has not been shown and updated ever.
					if (marcFmt.s_Header == "000"){
						// PadRight only extends the text, so a longer leader is kept whole and a
						// shorter one is padded to 24.
						marc000Data = marcFmt.s_Marc_fld.PadRight(24);
					}
					
					if (marcFmt.s_Header == "008"){
						marc008Data = marcFmt.s_Marc_fld.PadRight(40);
					}

					// Passes the tag of the previous row, which keys with a partner order base
					// need in order to match.
					UpdateSynchKeyIfApplicable(marcxrefData, marcFmt, nextEntryIndexes, previousTag);
					
					// 4.0.40 : Establish subtag order.
					EstablishMarcFmtSubtagOrder(marcFmt, marcFmtSubtagOrders);
					
					// Tracks the tag of the row just handled for the next pass of the loop.
					if (previousTag != marcFmt.s_Header){
						previousTag = marcFmt.s_Header;  // Remember previous tag value.
					}
					
				}while (marcFmt.MoveNext());
			}
			return marcFmt;
		}


		/// <summary>
		/// For MTR, just using for saving Windows Forms incomplete MARC data.
		/// </summary>
		/// <param name="mainRedTable"></param>
		/// <param name="primaryKeyValue"></param>
		/// <returns></returns>
		MarcfmtData LoadMarcFmtDataMTR(EntityTableNames mainRedTable, object primaryKeyValue, bool usingForDestination){
			// 4.0.55 : Moved these to top.
			the008Date = null;
			// Same steps as LoadMarcFmtData, except that a record with no rows returns null.
			marc000Data = "".PadRight(24);  // Initial size is 17, but there is more info than that in 24,
				// and is there a reason to do less than 24?
			marc008Data = "".PadRight(40);  // Need sufficient width to handle spaces.
			
			MarcfmtData marcFmt = new MarcfmtData();
			if (usingForDestination){
				if (marcFmtDataList == null){
					marcFmtDataList = new SortedList();
				}
				marcFmtDataList[primaryKeyValue] = marcFmt;
			}
			marcFmt.ConnectionString = directoryInfo.ConnectionStrings[mainRedTable.ToString()];
			marcFmt.GetMarcfmtByRecordID((int)primaryKeyValue, mainRedTable.ToString());

			if (marcFmt.RowCount == 0){
				return null;
			}
			
			// If no records and no add, probably should mean MARC record should be removed altogether,
			// but don't want to get that complicated yet now.

			if (usingForDestination){
				pendingMarcData = new Hashtable();    // <<-- 4.0.59 : Moved this up before marc000Class/Form assignment.
			}
			
			// Sorting must come before renumbering and the loop, as in LoadMarcFmtData.
			marcFmt.DefaultView.Sort = "seq_nbr,header";
			
			FixSequenceNumbers(marcFmt);

			string previousTag = "";
			// Store these out here, in case needed by associated functions below.
			Hashtable nextEntryIndexes = new Hashtable();
			Hashtable marcFmtSubtagOrders = new Hashtable();
			
			if (usingForDestination){
				this.nextEntryIndexes = nextEntryIndexes;
				this.marcFmtSubtagOrders = marcFmtSubtagOrders;
			}

			if (marcFmt.RowCount > 0){
				marcFmt.Rewind();
				do{
					if (marcFmt.s_Header == "008" && marcFmt.s_Marc_fld.Length >= 6){
						the008Date = marcFmt.s_Marc_fld.Substring(0, 6);
					}
					// 4.0.30 : In case marc000 record exists in MARC record, but has not been shown and updated ever.
					if (marcFmt.s_Header == "000"){
						marc000Data = marcFmt.s_Marc_fld.PadRight(24);
					}
					
					if (marcFmt.s_Header == "008"){
						marc008Data = marcFmt.s_Marc_fld.PadRight(40);
					}

					// As in LoadMarcFmtData, marcxrefData must already be loaded.
					UpdateSynchKeyIfApplicable(marcxrefData, marcFmt, nextEntryIndexes, previousTag);
					
					// 4.0.40 : Establish subtag order.
					EstablishMarcFmtSubtagOrder(marcFmt, marcFmtSubtagOrders);
					
					if (previousTag != marcFmt.s_Header){
						previousTag = marcFmt.s_Header;  // Remember previous tag value.
					}
					
				}while (marcFmt.MoveNext());
			}
			return marcFmt;
		}


		/// <summary>
		/// Renumbers seq_nbr from the last row back to the first so that each number is below the
		/// one after it and not below its own row index. A missing number becomes the row index for
		/// the last row, or one less than the following row's number. For view values 1, 4, 4 the
		/// pass gives 4, then 3, then 1, so the result is 1, 3, 4.
		/// </summary>
		public static void FixSequenceNumbers(MarcfmtData _marcFmtData){
			int previousSequenceNumber = -1;
			for (int i = _marcFmtData.RowCount-1; i >= 0; i--){
				int sequenceNumber;
				if (_marcFmtData.DefaultView[i]["seq_nbr"] != DBNull.Value){
					sequenceNumber = (int)_marcFmtData.DefaultView[i]["seq_nbr"];
					// A number that is not below the next row's number is pulled down to one less
					// than it.
					if (previousSequenceNumber != -1 && sequenceNumber >= previousSequenceNumber){
						sequenceNumber = previousSequenceNumber - 1;
					}
					// The index floor is applied after the pull-down and can raise the number
					// again.
					if (sequenceNumber < i){
						sequenceNumber = i;
					}
				}else{
					sequenceNumber = previousSequenceNumber == -1 ? i : (previousSequenceNumber-1);
				}
				_marcFmtData.DefaultView[i]["seq_nbr"] = sequenceNumber;
				previousSequenceNumber = sequenceNumber;
			}
		}
		
		/// <summary>
		/// Adds a row and gives it a synchronization key and a sequence number that place it among
		/// rows with larger keys. Computing the key reserves an index in _nextEntryIndexes.
		/// </summary>
		public static void AddMarcfmtRowWithBestSequenceNumber(MarcxrefData _marcxrefData, MarcfmtData _marcFmtData, Hashtable _nextEntryIndexes, DataRow newRow){
			_marcFmtData.DefaultView.Table.Rows.Add(newRow);
			_marcFmtData.MoveToDataRow(newRow);
			
			string synchronizationKey = FigureOutSynchronizationKey(_marcxrefData, _marcFmtData, _nextEntryIndexes, "");
			
			// Applies the same renumbering rule as FixSequenceNumbers while scanning backwards.
			int previousSequenceNumber = -1;
			for (int i = _marcFmtData.RowCount-1; i >= 0; i--){
				int sequenceNumber;
				if (_marcFmtData.DefaultView[i]["seq_nbr"] != DBNull.Value) {
					sequenceNumber = (int) _marcFmtData.DefaultView[i]["seq_nbr"];
					if (previousSequenceNumber != -1 && sequenceNumber >= previousSequenceNumber){
						sequenceNumber = previousSequenceNumber - 1;
					}
					if (sequenceNumber < i){
						sequenceNumber = i;
					}
				}else{
					sequenceNumber = previousSequenceNumber == -1 ? i : (previousSequenceNumber-1);
				}
				
				// Rows whose key sorts after the new key, by String.CompareTo, keep their
				// renumbered values and the scan moves on.
				if (_marcFmtData.DefaultView[i]["SynchKey"] != DBNull.Value && ((string)_marcFmtData.DefaultView[i]["SynchKey"]).CompareTo(synchronizationKey) > 0){
					_marcFmtData.DefaultView[i]["seq_nbr"] = sequenceNumber;
					previousSequenceNumber = sequenceNumber;
				}else{
					// At the first row with no key or a key that is not greater, the new row takes
					// the key and the number computed for that position, and the method ends.
					_marcFmtData.MoveToDataRow(newRow);
					_marcFmtData.SynchKey = synchronizationKey;
					_marcFmtData.Seq_nbr = sequenceNumber;
					return;
				}
			}
		}


		// 4.0.31
		public static void UpdateSynchronizationKeys(MarcxrefData _marcxrefData, MarcfmtData _marcFmtData, out Hashtable _nextEntryIndexes){
			// Rebuilds the next-index table from scratch and gives a key to every row that lacks
			// one.
			string previousTag = "";
			_nextEntryIndexes = new Hashtable();
			if (_marcFmtData.RowCount > 0){
				_marcFmtData.Rewind();
				do{
					UpdateSynchKeyIfApplicable(_marcxrefData, _marcFmtData, _nextEntryIndexes, previousTag);
					
					if (previousTag != _marcFmtData.s_Header){
						previousTag = _marcFmtData.s_Header;  // Remember previous tag value.
					}
					
				}while (_marcFmtData.MoveNext());
			}
		}
		
		static void UpdateSynchKeyIfApplicable(MarcxrefData _marcxrefData, MarcfmtData _marcFmtData, Hashtable _nextEntryIndexes, string previousTag){
			// A null or blank key gets a new one, which reserves an index. An existing key is only
			// recorded, so that later keys do not reuse its repeat number.
			if (_marcFmtData.IsColumnNull("SynchKey") || _marcFmtData.s_SynchKey.Trim().Length == 0){
				_marcFmtData.SynchKey = FigureOutSynchronizationKey(_marcxrefData, _marcFmtData, _nextEntryIndexes, previousTag);
			}
			else{
				UpdateSynchronizationKeyInfo(_marcFmtData, _nextEntryIndexes);
			}
		}
		


		static void UpdateSynchronizationKeyInfo(MarcfmtData _marcFmtData, Hashtable _nextEntryIndexes){
			int repeatNumber, orderNumber;
			int nonDiagRepeatingEntrySynchValue;
			// Splits an existing key into its order number, repeat number and third part; the
			// order number and third part identify the index slot.
			ExtractSynchronizationKeyParts(_marcFmtData.s_SynchKey, out orderNumber, out repeatNumber, out nonDiagRepeatingEntrySynchValue);
			// For MarcFmt, the key will only equal a unique instance, whereas with MarcXref, the key might equal an attribute that was
			// used by several MarcFmt instances. i.e., MarcFmt has one instance, 773 with repeating = true, but MarcXref has several
			// instances with the attribute equal to 773 because it is repeating = true.
			string entryIndexKey = GetNextEntryIndexKey(orderNumber, nonDiagRepeatingEntrySynchValue);
			// A repeat number of -1 leaves the table unchanged.
			if (repeatNumber == -1){
				return;
			}
			int tempRepeatNumber = (_nextEntryIndexes[entryIndexKey] == null ? 0 : (int)_nextEntryIndexes[entryIndexKey]);
			// The next free index moves past this key. A stored 1 and a repeat of 2 give 3.
			_nextEntryIndexes[entryIndexKey] = Math.Max(tempRepeatNumber, repeatNumber)+1;
		}

		/// <summary>
		/// Picks a key for the current MARC format row by walking the cross-reference entries in
		/// order. It changes the sort and cursor of _marcxrefData and reserves an index on success.
		/// </summary>
		public static string FigureOutSynchronizationKey(MarcxrefData _marcxrefData, MarcfmtData _marcFmtData, Hashtable _nextEntryIndexes, string previousTag){
			string synchronizationKey = "";
			_marcxrefData.DefaultView.Sort = "order";
			_marcxrefData.Rewind();
			int nextSynchronizationOrderBase = -1;
			int nextSynchronizationPartnerOrderBase = -1;
			bool nextRepeatWithinTag = false;
			bool nextSpecialRepeatingAndStacked = false;
			do{
				// Entries whose tag sorts before the row's tag are skipped.
				if (_marcxrefData.s_Tag.CompareTo(_marcFmtData.s_Header) >= 0){
					// The first entry in order whose tag sorts after the row's tag makes a
					// tag-based base with no partner; header 245 gives 24500. The header must be
					// numeric text, or Convert.ToInt32 throws.
					if (_marcxrefData.s_Tag.CompareTo(_marcFmtData.s_Header) > 0) {
						nextSynchronizationOrderBase = Convert.ToInt32(_marcFmtData.s_Header) * 100;
						nextSynchronizationPartnerOrderBase = -1;
						nextRepeatWithinTag = false;
					}else{
						// An entry with the same tag supplies its own order base, partner base and
						// repeat flags.
						nextSynchronizationOrderBase  = _marcxrefData.OrderBase;
						nextSynchronizationPartnerOrderBase = _marcxrefData.PartnerOrderBase;
						nextRepeatWithinTag = _marcxrefData.RepeatWithinTag;
						nextSpecialRepeatingAndStacked = _marcxrefData.SpecialRepeatingAndStacked;
						// An entry with a partner only fits when the previous row's tag equals the
						// first three digits of the partner base padded to five digits. Partner
						// 88001 needs "880" and partner 1000 needs "010"; on a mismatch, continue
						// moves to the next entry.
						if (nextSynchronizationPartnerOrderBase != -1 && previousTag != nextSynchronizationPartnerOrderBase.ToString().PadLeft(
							5, '0').Substring(0, 3)){
							continue;
						}
					}
					// If the slot is closed, the walk goes on to later entries.
					if (CanUseSynchronizationKey(_nextEntryIndexes, nextSynchronizationOrderBase, nextSynchronizationPartnerOrderBase, nextRepeatWithinTag
						, ref synchronizationKey, nextSpecialRepeatingAndStacked)){
						return synchronizationKey;
					}
				}
			}while (_marcxrefData.MoveNext());
			
			// No cross reference entry fits, so fall back to a key based on the tag itself.
			nextSynchronizationOrderBase = Convert.ToInt32(_marcFmtData.s_Header) * 100;
			// The fallback uses the tag-based base and clears every flag, so it reserves by
			// incrementing.
			nextSynchronizationPartnerOrderBase = -1;
			nextRepeatWithinTag = false;
			nextSpecialRepeatingAndStacked = false;
			if (CanUseSynchronizationKey(_nextEntryIndexes, nextSynchronizationOrderBase, nextSynchronizationPartnerOrderBase, 
				nextRepeatWithinTag, ref synchronizationKey, nextSpecialRepeatingAndStacked)){
				return synchronizationKey;
			}

			// An empty key means even the tag-based slot was closed.
			return String.Empty;
		}

		/// <summary>
		/// Reserves the next index in the slot for this base and partner and builds the key from
		/// it. An absent slot starts at 0.
		/// </summary>
		static bool CanUseSynchronizationKey(Hashtable _nextEntryIndexes, int orderBase, int partnerOrderBase, bool repeatWithinTag, ref string synchronizationKey
			, bool specialRepeatingAndStacked){
			string entryIndexKey = GetNextEntryIndexKey(orderBase, partnerOrderBase);
			// Looks for next unused index as provided in the nextEntryIndexes hashtable.
			int currentSynchValue = _nextEntryIndexes[entryIndexKey] == null ? 0
				: (int)_nextEntryIndexes[entryIndexKey];
			
			// -1 marks a slot already taken by an entry that repeats within its tag.
			if (currentSynchValue == -1) {
				return false;
			}

			synchronizationKey = GetSynchronizationKey(orderBase, currentSynchValue, partnerOrderBase);
			// Repeating-within-tag entries not flagged as special stacked get one key, so their
			// slot is closed. Any other entry advances: base 24500 first gets index 0 and the next
			// 245 row gets 1.
			if (repeatWithinTag && !specialRepeatingAndStacked){
				_nextEntryIndexes[entryIndexKey] = -1;
			}else{
				_nextEntryIndexes[entryIndexKey] = currentSynchValue+1;
			}
			return true;
		}

		/// <summary>
		/// Orders subtags in the MarcFmt.marc_fld so that they are exported in the correct order.
		/// </summary>
		void EstablishMarcFmtSubtagOrder(MarcfmtData _marcFmtData, Hashtable _marcFmtSubtagOrders){
			// Builds this row's subtag order from the first character after each subtag indicator,
			// without duplicates.
			string marcFieldData = _marcFmtData.s_Marc_fld;
			
			// The first piece is the text before the first indicator, so the loop starts at 1.
			// With the indicator shown as ^, "10^aX^bY^aZ" gives "ab".
			string[] temp2 = marcFieldData.Split(MARCSubTagIndicatorChar);
			string subtagOrder = "";
			for (int i = 1; i < temp2.Length; i++){
				string temp7 = temp2[i];
				if (!RedString.Empty(temp7) && !subtagOrder.Contains(temp7.Substring(0,1))){
					subtagOrder += temp7.Substring(0,1);
				}
			}
			
			// Orders are stored per tag and synchronization key, so repeated fields with the same
			// key are merged into one order.
			string marcDataKey = GetMarcDataKey(_marcFmtData.s_Header, _marcFmtData.s_SynchKey);
			
			// If the key already has an order, merge this one into it.
			if (_marcFmtSubtagOrders[marcDataKey] is string){
				_marcFmtSubtagOrders[marcDataKey] = MergeMarcSubtagOrders((string)_marcFmtSubtagOrders[marcDataKey], subtagOrder);
			}else{
				_marcFmtSubtagOrders[marcDataKey] = subtagOrder;
			}
		}
		
		//<- 4.0.54
		public string GetSubtagOrder(string marcField)
		{
			// Unlike EstablishMarcFmtSubtagOrder, this also takes the first character of the text
			// before the first indicator; with the indicator shown as ^, "10^ab" gives "1a".
			string marcFieldData = marcField;
			
			string[] temp2 = marcFieldData.Split(MARCSubTagIndicatorChar);
			string subtagOrder = "";
			foreach(string k in temp2)
			{
				string temp7 = k;
				if (!RedString.Empty(temp7) && !subtagOrder.Contains(temp7.Substring(0,1)))
				{
					subtagOrder += temp7.Substring(0,1);
				}
			}
			
			return subtagOrder;
		}
		#region LoadRedData(EntityTableNames mainRedTable, object primaryKeyValue)
		
		/// <summary>Initializes all data used in datamapping, and populates the main table data so that all
		/// interfaces in mapping use the same data structure.</summary>
		/// <param name="mainRedTable">The source table being worked upon.</param>
		/// <param name="primaryKeyValue">The primary key ID value being worked upon.</param>
		/// <returns>Boolean value to determine whether to continue the based class method.</returns>
		bool LoadRedData(EntityTableNames mainRedTable, object primaryKeyValue){
			// redEntitiesInfo is replaced even when the record is not found and false is returned.
			redEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(mainRedTable);
			redEntitiesInfo.ConnectionString = directoryInfo.ConnectionStrings[mainRedTable.ToString()];
			redEntitiesInfo.LoadByPrimaryKey(primaryKeyValue);
			if (redEntitiesInfo.MasterEntity.RowCount == 0){
				return false;
			}
			
			// Record type is taken only after a master row is confirmed.
			redRecordType = redEntitiesInfo.GetRecordType(directoryInfo);

			// The per-key lists are created lazily and keep one entry per primary key. Loading the
			// same key again replaces its entry, while the instance fields point at the latest
			// record's objects.
			if (redEntitiesInfoList == null){
				redEntitiesInfoList = new SortedList();
			}
			redEntitiesInfoList[primaryKeyValue] = redEntitiesInfo;
			
			// For changed values.
			currentRedData = new Hashtable();
			if (currentRedDataList == null){
				currentRedDataList = new SortedList();
			}
			currentRedDataList[primaryKeyValue] = currentRedData;
			// For pending changes that have been mapped programattically, but which are not reflected in this current table.
			pendingRedData = new SortedList();
			// The pending and current tables are always new, so nothing carries over from an
			// earlier load.
			if (pendingRedDataList == null){
				pendingRedDataList = new SortedList();
			}
			pendingRedDataList[primaryKeyValue] = pendingRedData;

			
			return true;
		}
		#endregion


		#region AddRedData(EntityTableNames mainRedTable, object primaryKeyValue)
		/// <summary>
		/// Builds a new record instead of loading one, under the current identity's name.
		/// primaryKeyValue is used only as the key in the per-key lists, and the result is always
		/// true.
		/// </summary>
		bool AddRedData(EntityTableNames mainRedTable, object primaryKeyValue){

			redEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(mainRedTable);
			redEntitiesInfo.ConnectionString = directoryInfo.ConnectionStrings[mainRedTable.ToString()];
			redEntitiesInfo.AddNew(RedSecurity.CurrentIdentity.Name);

			if (redEntitiesInfoList == null){
				redEntitiesInfoList = new SortedList();
			}
			redEntitiesInfoList[primaryKeyValue] = redEntitiesInfo;
			
			// For changed values.
			currentRedData = new Hashtable();
			if (currentRedDataList == null){
				currentRedDataList = new SortedList();
			}
			currentRedDataList[primaryKeyValue] = currentRedData;
			// For pending changes that have been mapped programattically, but which are not reflected in this current table.
			pendingRedData = new SortedList();
			if (pendingRedDataList == null){
				pendingRedDataList = new SortedList();
			}
			pendingRedDataList[primaryKeyValue] = pendingRedData;
			
			return true;
		}
		#endregion

		#region LoadMarcXrefData(EntityTableNames mainRedTable)
		/// <summary>
		/// Loads the cross-reference entries for a table and builds per-tag subtag orders and flags
		/// from them.
		/// </summary>
		bool LoadMarcXrefData(EntityTableNames mainRedTable){
			// Returns true without loading when redEntitiesInfo is already set for this table.
			if (redEntitiesInfo != null && redEntitiesInfo.EntityTableName == mainRedTable){
				return true;
			}
			marcxrefEntities = (MarcxrefEntities) EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.Marcxref);
			marcxrefData = marcxrefEntities.Marcxref;
			marcxrefData.ConnectionString = directoryInfo.ConnectionStrings[mainRedTable.ToString()];
			// The connection string comes from the main table's entry.
			marcxrefData.GetMarcxrefByTable(mainRedTable.ToString());
			if (marcxrefData.RowCount == 0){
				return false;
			}
			
			// 4.0.37
			marcxrefData.DefaultView.Sort = "order";
			
			// These tables are rebuilt on each load, and EstablishMarcxrefSubtagOrder fills them
			// from the entry under the cursor.
			marcxrefSubtagOrders = new Hashtable();
			ignoreSubtagOrderHashtable = new Hashtable();
			prependSubtagsHashtable = new Hashtable();
			marcxrefData.Rewind();
			do{
				EstablishMarcxrefSubtagOrder();
			}while (marcxrefData.MoveNext());
			
			return true;
		}
		#endregion


		/// <summary>
		/// Works on the current marcxrefData row. Calculation entries that take their subtags from
		/// elsewhere mark their tag to ignore configured subtag order, and the two call-number
		/// kinds also mark it to prepend subtags.
		/// </summary>
		void EstablishMarcxrefSubtagOrder(){
			if (RedXmlTool.IsLikeXml(marcxrefData.s_Exp_calc, GetSubTagsFromRFMText)){
				ignoreSubtagOrderHashtable[marcxrefData.s_Tag] = true;
			}
			if (RedXmlTool.IsLikeXml(marcxrefData.s_Exp_calc, GetCallNumberText)){
				ignoreSubtagOrderHashtable[marcxrefData.s_Tag] = true;
				prependSubtagsHashtable[marcxrefData.s_Tag] = true;
			}
			if (RedXmlTool.IsLikeXml(marcxrefData.s_Exp_calc, Get852HoldingsCallNumberText)){
				ignoreSubtagOrderHashtable[marcxrefData.s_Tag] = true;
				prependSubtagsHashtable[marcxrefData.s_Tag] = true;
			}
			
			// Entries with no subfield only set flags.
			if (RedString.Empty(marcxrefData.s_Subfield)){
				return;
			}
			
			// Subfields append in cross-reference order; for tag 245 entries with a, b, a, c the
			// order becomes "abc". The containment test is a substring match.
			string marcSubfield = marcxrefSubtagOrders[marcxrefData.s_Tag] as string;

			if (marcSubfield == null){
				marcxrefSubtagOrders[marcxrefData.s_Tag] = marcxrefData.s_Subfield;
			}else{
				// If the subtag doesn't exist yet, append it to the end of the string.
				if (!marcSubfield.Contains(marcxrefData.s_Subfield)){
					marcxrefSubtagOrders[marcxrefData.s_Tag] = AppendMarcSubtag(marcSubfield, marcxrefData.s_Subfield);
				}
			}
		}
		
		/// <summary>
		/// Returns the order unchanged for an empty subtag or one it already contains.
		/// </summary>
		string AppendMarcSubtag(string subtagOrder, string subtagToAppend){
			if (RedString.Empty(subtagToAppend) || subtagOrder.Contains(subtagToAppend)){
				return subtagOrder;
			}
			return subtagOrder + subtagToAppend;
		}
		
		string MergeMarcSubtagOrders(string subtagOrder, string subtagOrderToMerge)
		{
			return MergeMarcSubtagOrders(subtagOrder, 0, subtagOrderToMerge, 0, "");
		}

		/// <summary>
		/// Merges two subtag orders and keeps the relative order of each where possible. Every call
		/// moves at least one index forward, which bounds the recursion by the two lengths
		/// combined. "abc" merged with "acd" gives "abcd", and "ab" merged with "ca" gives "cab".
		/// </summary>
		static string MergeMarcSubtagOrders(string subtagOrder, int subtagStartIndex, string subtagOrderToMerge, int mergeSubtagStartIndex, string resultSoFar){
			// When either order is used up, the rest of the other is appended as it stands.
			if (subtagOrder.Length <= subtagStartIndex && subtagOrderToMerge.Length <= mergeSubtagStartIndex){
				return resultSoFar;
			}
			if (subtagOrder.Length <= subtagStartIndex){
				return resultSoFar + subtagOrderToMerge.Substring(mergeSubtagStartIndex);
			}
			if (subtagOrderToMerge.Length <= mergeSubtagStartIndex){
				return resultSoFar + subtagOrder.Substring(subtagStartIndex);
			}
			char subtag = subtagOrder[subtagStartIndex];
			char subtagToMerge = subtagOrderToMerge[mergeSubtagStartIndex];
			
			// Skip a subtag that has already been placed.
			if (resultSoFar.Contains(subtagToMerge.ToString()))
			{
				// A merge subtag already placed is dropped.
				return MergeMarcSubtagOrders(subtagOrder, subtagStartIndex, subtagOrderToMerge, mergeSubtagStartIndex+1, resultSoFar);
			}
			
			// Equal subtags are emitted once and both orders advance.
			if (subtag == subtagToMerge){
				return MergeMarcSubtagOrders(subtagOrder, subtagStartIndex+1, subtagOrderToMerge, mergeSubtagStartIndex+1, resultSoFar+subtag);
			}

			//' They don't match.  Is subtagToMerge ahead of subtag in subtagOrder?
			//' If not, then try looking for subtag in order to merge - else, just include the previously sorted subtag.
			int indexOfSubtagToMerge = subtagOrder.IndexOf(subtagToMerge.ToString(), subtagStartIndex);
			// The merge subtag does not occur later in the first order.
			if (indexOfSubtagToMerge == -1){
				// Looks for the current first-order subtag later in the merge order.
				int indexOfSubtag = subtagOrderToMerge.IndexOf(subtag.ToString(), mergeSubtagStartIndex);
				if (indexOfSubtag == -1){
					// Neither subtag occurs in the other order, so the character comparison
					// decides which goes first.
					if(AlphaFirstComparison(subtag, subtagToMerge) < 0)
					{
						// Conveys subtag as next in sequence.
						return MergeMarcSubtagOrders(subtagOrder, subtagStartIndex+1, subtagOrderToMerge, mergeSubtagStartIndex, resultSoFar+subtag);
					}
					else
					{
						// Defer embedding subtag until later.
						return MergeMarcSubtagOrders(subtagOrder, subtagStartIndex, subtagOrderToMerge, mergeSubtagStartIndex+1, resultSoFar+subtagToMerge);
					}
				}else{
					// The first-order subtag occurs later in the merge order, so the merge subtag
					// is emitted first.
					return MergeMarcSubtagOrders(subtagOrder, subtagStartIndex, subtagOrderToMerge, mergeSubtagStartIndex+1, resultSoFar+subtagToMerge);
				}
			}else{
				// Grabbing the subtag(s) that come before subtagToMerge and continuing on.
				return MergeMarcSubtagOrders(subtagOrder, indexOfSubtagToMerge, subtagOrderToMerge, mergeSubtagStartIndex
					, resultSoFar+(subtagOrder.Substring(subtagStartIndex, indexOfSubtagToMerge-subtagStartIndex)));
			}
		}

	}

}
