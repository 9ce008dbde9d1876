using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Language;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	#region MarcTools class
	/// <summary>
	/// This class has the main work methods that create MARC bibliographic, holdings, and authorities records, and 
	/// also create RED data.
	/// </summary>
	public partial class MarcTools
	{

        #region *** Functions called from stuffPendingMarc ***

        private void ProcessRedToMarc(int repeatingEntryIndex, int stackedEntryIndex, /* the stacked entry index whose marcData is in the marcxref record. */ int stackedEntryIndexToStore)
		{
			if (! RedToMarcConditionMet(repeatingEntryIndex, stackedEntryIndex))
				return;
			
			string indicators, marcData;
			string exportCalc = marcxrefData.s_Exp_calc.Trim();

		    if (RedXmlTool.IsLikeXml(exportCalc, GetFromAuthoritiesText))
		    {
		        GetFromAuthorities(repeatingEntryIndex, stackedEntryIndex, out indicators, out marcData);
		    }
		    else
		    {
		        indicators = DetermineIndicators(repeatingEntryIndex, stackedEntryIndex);
		        marcData = DetermineMarcData(repeatingEntryIndex, stackedEntryIndex);
		    }

		    // Null means there is no value, so nothing is stored. An empty string from "[empty]"
		    // still creates the field.
		    if (marcData != null)
			{
				// Newlines are stored as "<CR>" markers in the pending data.
				marcData = marcData.Replace(System.Environment.NewLine, "<CR>");
			    StorePendingMarcData(stackedEntryIndexToStore, marcData, indicators);
			}
		}

        private void GetFromAuthorities(int repeatingEntryIndex, int stackedEntryIndex, out string indicators, out string marcData)
        {
            indicators = null;
            marcData = null;
            
            var fieldValues = GetFieldValues(repeatingEntryIndex, stackedEntryIndex);
            if ((fieldValues == null) || (fieldValues.Length == 0))
                return;
            var authorityTerm = fieldValues[0].Trim();
            if (RedString.Empty(authorityTerm))
                return;

            // The cache key combines the lower-cased directory name and term, so the same term is
            // cached separately per directory. A null result stored here reads back as null, so
            // terms that were not found are loaded again on each call.
            string keyForHashtable = directoryInfo.Name.ToLower() + "_" + authorityTerm.ToLower();

            var authoritiesMarcInfo = authoritiesMarcInfoHashtable[keyForHashtable] as AuthoritiesMarcInfo;
            if (authoritiesMarcInfo == null)
            {
                authoritiesMarcInfo = AuthoritiesMarcInfo.LoadAuthoritiesMarcInfo(directoryInfo, authorityTerm);
                authoritiesMarcInfoHashtable[keyForHashtable] = authoritiesMarcInfo;
            }

            // Without a primary authorities tag, no MARC data is produced for this tag.
            if ((authoritiesMarcInfo == null) || RedString.Empty(authoritiesMarcInfo.PrimaryAuthoritiesTag))
            {
                if (authoritiesTermsNotFound == null)
                    authoritiesTermsNotFound = new Hashtable();
                // The warning is logged once per term. The terms are matched by exact case.
                if (authoritiesTermsNotFound[authorityTerm] == null)
                {
                    authoritiesTermsNotFound[authorityTerm] = true;
					AddLogEntry(new LogMessageInfo(LogSeverity.Warning, "No authorities record found for '" + authorityTerm + "'. This will result in no MARC data for the applicable tag."));
                }
                return;
            }

            if (! authoritiesMarcInfo.IsTagValid(marcxrefData.s_Tag))
                return;

            if (! authoritiesMarcInfo.GetIndicatorsFromIndicatorsRFM(marcxrefData.s_Tag, out indicators))
                return;

            // Authority data is used only when the tag is valid for the record and indicators
            // could be taken from its formatted memo.
            marcData = AdjustMarcDataIfAppropriate(authoritiesMarcInfo.MarcData);
        }

        private string AdjustMarcDataIfAppropriate(string rawMarcData)
        {
            var marcData = rawMarcData;

            if (RedXmlTool.IsLikeXml(marcxrefData.s_Exp_calc, IgnoreSubTagsText))
            {
                string subTagsToDrop = RedXmlTool.GetPropertyValue(IgnoreSubTagsText, marcxrefData.s_Exp_calc);
                foreach (char subTag in subTagsToDrop)
                {
                    int start = marcData.IndexOf("$" + subTag);
                    while (start != -1)
                    {
                        int end = marcData.IndexOf('$', start+1);
                        // Each "$x" subfield is cut up to, but not including, the next "$", or to
                        // the end of the data. The search restarts from the beginning after every
                        // cut, so repeated subfields are removed too. For example, dropping "c"
                        // from "$aX$cY$bZ$cW" gives "$aX$bZ".
                        marcData = end == -1 ? marcData.Substring(0, start) : marcData.Substring(0, start) + marcData.Substring(end);
                        start = marcData.IndexOf("$" + subTag);
                    }
                }
            }

            return marcData;
        }

        private string DetermineIndicators(int repeatingEntryIndex, int stackedEntryIndex)
        {
            string indicatorsCalc = marcxrefData.s_Ind_calc.Trim();

            if (RedXmlTool.IsLikeXml(indicatorsCalc))
                return DetermineIndicators(indicatorsCalc, repeatingEntryIndex, stackedEntryIndex);

            return DefaultIndicatorsText;
        }

        private bool IndicatorAssignmentInIndicatorCalc(IndicatorsToUpdateEnum whichIndicator, string indicatorsCalc)
        {
			if (whichIndicator == IndicatorsToUpdateEnum.Indicator1)
				return RedXmlTool.IsLikeXml(indicatorsCalc, Ind1Text) || RedXmlTool.IsLikeXml(indicatorsCalc, I1InTblDescText) || 
					RedXmlTool.IsLikeXml(indicatorsCalc, I1NonfilingText) || RedXmlTool.IsLikeXml(indicatorsCalc, "I1FieldName");
			else if (whichIndicator == IndicatorsToUpdateEnum.Indicator2)
				return RedXmlTool.IsLikeXml(indicatorsCalc, Ind2Text) || RedXmlTool.IsLikeXml(indicatorsCalc, I2InTblDescText) || 
					RedXmlTool.IsLikeXml(indicatorsCalc, I2NonfilingText) || RedXmlTool.IsLikeXml(indicatorsCalc, "I2FieldName");
			else
				return false;
        }

        private string DetermineIndicators(string indicatorsCalc, int repeatingEntryIndex, int stackedEntryIndex)
		{
			if (! RedXmlTool.IsLikeXml(indicatorsCalc, IndicatorsText))
				return DefaultIndicatorsText;
			
			string notApplicableRawValue;

			if (RedXmlTool.IsLikeXml(indicatorsCalc, NotApplicableText))
			{
				notApplicableRawValue = RedXmlTool.GetPropertyValue(NotApplicableText, indicatorsCalc);
				// A NotApplicable value of "true" yields empty indicators instead of two blanks.
				if (notApplicableRawValue.ToLower().Trim() == "true")
					return "";
			}

			string indicators = DefaultIndicatorsText;

			string indicator1 = " ";
			string indicator2 = " ";

			// Sources are tried in this order: constant, lookup table, field value, then nonfiling
			// count. The first one present wins.
			if (RedXmlTool.IsLikeXml(indicatorsCalc, Ind1Text))
				//Constant  i.e. <Ind1 i1ConstValue="whatever" />
				indicator1 = RedXmlTool.GetPropertyValue(Ind1Text, indicatorsCalc);
			else if (RedXmlTool.IsLikeXml(indicatorsCalc, I1InTblDescText))
				//LookupTable i.e. <Ind1 i1InTblDesc="LCSH.150" />
				indicator1 = GetIndicatorInTblDesc(indicatorsCalc, repeatingEntryIndex, stackedEntryIndex, I1Text);
			else if (RedXmlTool.IsLikeXml(indicatorsCalc, "I1FieldName"))
				indicator1 = GetIndicatorValue(indicatorsCalc, repeatingEntryIndex, stackedEntryIndex, I1Text);
			else if (RedXmlTool.IsLikeXml(indicatorsCalc, I1NonfilingText))
				indicator1 = GetIndicatorNonfilingNumber(indicatorsCalc, repeatingEntryIndex, stackedEntryIndex, I1Text);

			// Only the first character is used, and "#" means blank. An empty result keeps the
			// default for this position and logs a warning.
			if (indicator1.Length > 0)
			{
				if (indicator1[0] == '#')
					indicator1 = " ";
				// Indicator 1 replaces only the first character of the two-character default, so
				// indicator 2 is set independently below.
				indicators = indicator1.Substring(0, 1) + indicators.Substring(1, 1);
			}
			else
			    AddLogEntry(new LogMessageInfo(LogSeverity.Warning, "Illegal empty Ind1 definition (using ' ' instead)."));

			if (RedXmlTool.IsLikeXml(indicatorsCalc, Ind2Text))
				indicator2 = RedXmlTool.GetPropertyValue(Ind2Text, indicatorsCalc);
			else if (RedXmlTool.IsLikeXml(indicatorsCalc, I2InTblDescText))
				indicator2 = GetIndicatorInTblDesc(indicatorsCalc, repeatingEntryIndex, stackedEntryIndex, I2Text);
			else if (RedXmlTool.IsLikeXml(indicatorsCalc, "I2FieldName"))
				indicator2 = GetIndicatorValue(indicatorsCalc, repeatingEntryIndex, stackedEntryIndex, I2Text);
			else if (RedXmlTool.IsLikeXml(indicatorsCalc, I2NonfilingText))
				indicator2 = GetIndicatorNonfilingNumber(indicatorsCalc, repeatingEntryIndex, stackedEntryIndex, I2Text);

			if (indicator2.Length > 0)
			{
				if (indicator2[0] == '#')
					indicator2 = " ";
				indicators = indicators.Substring(0, 1) + indicator2.Substring(0, 1);
			}
			else
				AddLogEntry(new LogMessageInfo(LogSeverity.Warning, "Illegal empty Ind2 definition (using ' ' instead)."));

			return indicators;
		}

		/// <summary>
		/// Gets the indicator from the value of the final character of the tbl_desc for the appropriate TBL 
		/// file value based on which field is driving this indicator. If keyPrefix is "i1" this method works 
		/// bases on indicator 1. If the keyPrefix is "i2" this mthod works on indicator 2. The directoryInfo is needed
		/// in case this method populates a list of "nonfiling keywords."
		/// </summary>
		/// <returns>The indicator (blank if the return value is empty when trimmed).
		/// </returns>
		/// <remarks>
		/// <para>The value of the final character of the tbl_desc will be the indicator with the exception 
		/// of the '#' value (which changes to a blank) in order to get around the issue of trailing blanks 
		/// in the TBL description.</para>
		/// <para>Minimally you must specify a result field and an authorities file that is to be queried using 
		/// the lookup key. That authorities file name and that we want must be either constant or a value 
		/// from a specified source field.</para>
		/// </remarks>
		private string GetIndicatorInTblDesc(string indicatorsCalc, int repeatingEntryIndex, int stackedEntryIndex, string keyPrefix)
		{
			string tblKey = "";
			string tblFile = "TblFile";
			string resultField = "tbl_value";
			string tblValueKey = "tbl_key";
			string tblDescKey = "tbl_desc";

			string keyField;
			string keyFieldName = StandardSupps.Undefined.ToString();
			string keyFieldType;
			int keyFieldLength = -1;
			string[] keyFieldSubfields;
			bool keyFieldSubfieldsIsOrdered;
			GetMarcxrefFieldInfo(out keyField, out keyFieldType, out keyFieldLength, out keyFieldName, out keyFieldSubfields, out keyFieldSubfieldsIsOrdered);
			UpdateFieldInfoWithConditionProperties(indicatorsCalc, ref keyField, ref keyFieldType, ref keyFieldLength, ref keyFieldName, keyPrefix);

			string[] keyFieldValues = GetFieldValues(keyField, keyFieldName, keyFieldType, keyFieldLength, repeatingEntryIndex, stackedEntryIndex);
			// Only the first value of the driving field is used.
			string keyFieldValue = keyFieldValues[0];
			int resultFieldLength = -1;

			UpdateLookupInfoWithConditionProperties(indicatorsCalc, ref tblFile, ref resultField, ref tblDescKey, ref tblValueKey, ref tblKey, keyPrefix, ref resultFieldLength);

			string authoritiesFileNameHolder = tblKey;
			// For a lookup file other than TblFile, the first lookup returns an intermediate
			// value. That value is then looked up again in TblFile under tblKey.
			if (tblFile.ToLower() != "tblfile")
				authoritiesFileNameHolder = "";

			string result = GetLookupFieldValue(tblFile, resultField, keyFieldValue, tblDescKey, tblValueKey, authoritiesFileNameHolder, resultFieldLength);

			if (tblFile.ToLower() != "tblfile")
			{
				tblFile = "TblFile";
				resultField = "tbl_value";
				tblValueKey = "tbl_key";
				tblDescKey = "tbl_desc";
				keyFieldValue = result;
				resultFieldLength = -1;
				result = GetLookupFieldValue(tblFile, resultField, keyFieldValue, tblDescKey, tblValueKey, tblKey, resultFieldLength);
			}

			// Only the last character of the tbl_desc is the indicator, and "#" stands for a
			// blank, because trailing blanks in a description would be lost. For example, a
			// tbl_desc of "Personal name 1" gives "1".
			if (RedString.Empty(result))
				result = " ";
			else
				result = result.Substring(result.Length - 1);

			if (result == "#")
				result = " ";

			return result;
		}

		/// <summary>
		/// Gets the nonfiling number indicator from the first value of the field that drives the indicator.
		/// keyPrefix is "i1" for indicator 1 and "i2" for indicator 2.
		/// </summary>
		private string GetIndicatorNonfilingNumber(string indicatorsCalc, int repeatingEntryIndex, int stackedEntryIndex, string keyPrefix)
		{
			string keyField;
			string keyFieldName = StandardSupps.Undefined.ToString();
			string keyFieldType;
			int keyFieldLength = -1;
			string[] keyFieldSubfields;
			bool keyFieldSubfieldsIsOrdered;
			GetMarcxrefFieldInfo(out keyField, out keyFieldType, out keyFieldLength, out keyFieldName, out keyFieldSubfields, out keyFieldSubfieldsIsOrdered);
			UpdateFieldInfoWithConditionProperties(indicatorsCalc, ref keyField, ref keyFieldType, ref keyFieldLength, ref keyFieldName, keyPrefix);

			string[] keyFieldValues = GetFieldValues(keyField, keyFieldName, keyFieldType, keyFieldLength, repeatingEntryIndex, stackedEntryIndex);
			return GetIndicatorNonfilingNumber(directoryInfo, keyFieldValues[0]);
		}

		/// <summary>
		/// Gets the number of nonfiling characters at the start of the given text, based on the
		/// nonfiling keywords of the given data directory.
		/// </summary>
		/// <returns>The number of nonfiling characters, or "0" if no nonfiling keyword starts the text.</returns>
		public static string GetIndicatorNonfilingNumber(DataDirectoryInfo directoryInfo, string text)
		{
			// The keyword list is static and shared across instances. It is rebuilt only when the
			// data directory name changes.
			if (NonfilingDatabaseName != directoryInfo.Name)
				PopulateNonfilingKeywords(directoryInfo);

			// Try the longest keywords first.
			for (int keywordIndex = NonfilingKeywords.Count - 1; keywordIndex >= 0; keywordIndex--)
			{
				int nonfilingLength = (int)NonfilingKeywords.GetKey(keywordIndex);
				// The text must be strictly longer than the keyword, and its lower-cased prefix is
				// compared. For example, keyword "the " against "The Hobbit" returns "4", while
				// the text "The " alone gives "0".
				if (text.Length > nonfilingLength && RedString.Contains((string[])((ArrayList)NonfilingKeywords[nonfilingLength]).ToArray(typeof(string)), text.Substring(0, nonfilingLength).ToLower(), false))
					return nonfilingLength.ToString();
			}

			return "0";
		}

		private static void PopulateNonfilingKeywords(DataDirectoryInfo directoryInfo)
		{
			NonfilingKeywords = new SortedList();
			NonfilingDatabaseName = directoryInfo.Name;

			LookupData lookupData = new LookupData();
			lookupData.ConnectionString = directoryInfo.ConnectionStrings["tblfile"];
			// With no NONFILING entries the list stays empty, so every text yields "0".
			if (! lookupData.LoadByLookupKey(NonfilingTblfileKey))
				return;

			lookupData.Rewind();
			do
			{
				int nonfilingLength = 0;
				try
				{
					nonfilingLength = Convert.ToInt32(lookupData.GetStringAfterEqualsInTblDesc());
					// Keywords are padded with spaces to their stated length, so a tbl_value "the"
					// with a length of 4 matches "the ".
					string keyword = lookupData.s_Tbl_value.TrimEnd().ToLower().PadRight(nonfilingLength, ' ');
					if (NonfilingKeywords[nonfilingLength] == null)
						NonfilingKeywords[nonfilingLength] = new ArrayList();
					ArrayList keywords = (ArrayList)NonfilingKeywords[nonfilingLength];
					if (! keywords.Contains(keyword))
						keywords.Add(keyword);
				}
				catch (Exception)
				{
					// A single tbl_desc whose value after "=" is not an integer aborts loading
					// with an exception. By then the keyword list is partly filled and the
					// directory name is already set.
					throw new Exception("Cannot identify nonfiling number from '" + lookupData.s_Tbl_desc + "' for tblfile entry 'NONFILING." + lookupData.s_Tbl_value + "'.");
				}
			} while (lookupData.MoveNext());
		}

		/// <summary>
		/// Gets the indicator from the value of the field that is the field that drives the value 
		/// of the indicator (and the value to be given indicator number 1 or indicator 
		/// number 2) is the first value in that field. keyPrefix is "i1" to get the 
		/// indicator 1 value and is "i2" to get the indicator 2 value.
		/// </summary>
		/// <returns>The indicator (blank if the return value is empty when trimmed).
		/// </returns>
		/// <remarks>The indicator from the value of the field that is the field that drives the value of the indicator 
		/// (and the value to be given indicator number 1 or indicator number 2) is the first 
		/// value in that field.</remarks>
		private string GetIndicatorValue(string indicatorsCalc, int repeatingEntryIndex, int stackedEntryIndex, string keyPrefix)
		{
			string keyField;
			string keyFieldName = StandardSupps.Undefined.ToString();
			string keyFieldType;
			int keyFieldLength = -1;
			string[] keyFieldSubfields;
			bool keyFieldSubfieldsIsOrdered;
			GetMarcxrefFieldInfo(out keyField, out keyFieldType, out keyFieldLength, out keyFieldName, out keyFieldSubfields, out keyFieldSubfieldsIsOrdered);
			UpdateFieldInfoWithConditionProperties(indicatorsCalc, ref keyField, ref keyFieldType, ref keyFieldLength, ref keyFieldName, keyPrefix);

			string[] keyFieldValues = GetFieldValues(keyField, keyFieldName, keyFieldType, keyFieldLength, repeatingEntryIndex, stackedEntryIndex);
			string keyFieldValue = keyFieldValues[0];
			return GetIndicatorValue(keyFieldValue);
		}

		/// <summary>
		/// Gets the indicator value from the raw value of a field and returns it.
		/// </summary>
		/// <param name="rawValue">Field value.</param>
		/// <returns></returns>
		public static string GetIndicatorValue(string rawValue)
		{
			string indicator = " ";

			if (!RedString.Empty(rawValue))
				indicator = rawValue.Substring(0, 1);

			if (indicator == "#")
				indicator = " ";

			return indicator;
		}

        private void StorePendingMarcData(int stackedEntryIndexToStore, string marcData, string indicators)
		{
			// Store the pending marc data:

			int stackedEntryIndexToStoreLocal = stackedEntryIndexToStore;

			// Repeating within a tag without the special repeating-and-stacked rule forces index
			// 0. This makes every stacked entry merge into one MARC field instead of one field
			// each.
			if (marcxrefData.RepeatWithinTag && ! marcxrefData.SpecialRepeatingAndStacked)
				stackedEntryIndexToStoreLocal = 0; // Store into a single marc field.

			string key = GetMarcDataKey(marcxrefData.s_Tag, marcxrefData.OrderBase, stackedEntryIndexToStoreLocal, marcxrefData.PartnerOrderBase);

			MarcInfo pendingMarcInfo = pendingMarcData[key] as MarcInfo;

			if (pendingMarcInfo == null)
			{
				// The part of the key after its first four characters is stored as the
				// synchronization key. The first entry's indicators and data are taken as they
				// are, and later entries are merged into them.
				pendingMarcInfo = new MarcInfo(marcxrefData.s_Tag, key.Substring(4), indicators, marcData, GetIndicatorsToUpdate(marcxrefData.s_Ind_calc, marcxrefData.s_Exp_calc));
				pendingMarcData[key] = pendingMarcInfo;
				return;
			}

			pendingMarcInfo.Indicators = AddIndicatorData(pendingMarcInfo, indicators);
			pendingMarcInfo.Data = AddMarcData(pendingMarcInfo.Tag, pendingMarcInfo.SynchronizationKey, pendingMarcInfo.Data, marcData);
		}

		private IndicatorsToUpdateEnum GetIndicatorsToUpdate(string indicatorCalc, string exportCalc)
		{
			// Data taken from an authorities record supplies both indicators.
			if (RedXmlTool.IsLikeXml(exportCalc, GetFromAuthoritiesText))
				return IndicatorsToUpdateEnum.Indicator1 | IndicatorsToUpdateEnum.Indicator2;
			
			IndicatorsToUpdateEnum result = IndicatorsToUpdateEnum.None;

			if (! RedString.Empty(indicatorCalc))
			{
				if (IndicatorAssignmentInIndicatorCalc(IndicatorsToUpdateEnum.Indicator1, indicatorCalc))
					result |= IndicatorsToUpdateEnum.Indicator1;
				if (IndicatorAssignmentInIndicatorCalc(IndicatorsToUpdateEnum.Indicator2, indicatorCalc))
					result |= IndicatorsToUpdateEnum.Indicator2;
			}

			return result;
		}

		/// <summary>
		/// This method is used by StuffPendingMarc to merge the indicator value in indicatorDataToMerge
		/// into the current indicator data in pendingMarcInfo.Indicators. Existing indicator info
		/// is not updated if it is found. This method updatee pendingMarcInfo.IndicatorsToUpdate by 
		/// adding an indicator to it if that indicator can be populated from this indicator data.
		/// </summary>
		/// <param name="pendingMarcInfo"></param>
		/// <param name="indicatorDataToMerge">New indicators to merge into existing indicator data.</param>
		/// <returns>The merged indicator data.</returns>
		private string AddIndicatorData(MarcInfo pendingMarcInfo, string indicatorDataToMerge)
		{
			string indicator = pendingMarcInfo.Indicators;
			if (indicator == indicatorDataToMerge) 
				return indicator;
			// Both values being empty counts as agreement, so the empty value is kept.
			if (RedString.Empty(indicator) && indicatorDataToMerge.Length == 0)
				return indicatorDataToMerge;
			// Indicators cannot merge when either value is not exactly two characters, or when
			// both have a non-blank value in the same position that differs. In that case the
			// existing value is kept and a warning is logged.
			if ((indicator.Length != 2) || (indicatorDataToMerge.Length != 2) || (! RedString.Empty(indicator.Substring(0,1)) && ! RedString.Empty(indicatorDataToMerge.Substring(0,1)) && indicator[0] != indicatorDataToMerge[0]) || (! RedString.Empty(indicator.Substring(1,1)) && ! RedString.Empty(indicatorDataToMerge.Substring(1,1)) && indicator[1] != indicatorDataToMerge[1]))
				AddLogEntry(new LogMessageInfo(LogSeverity.Warning, "Cannot merge '" + indicatorDataToMerge + "' indicator data with '" + indicator + "'."));
			else
			{
				// Only blank positions are filled. For example, "1 " merged with " 4" gives "14".
				// Each filled position is marked as needing an update.
				if (RedString.Empty(indicator.Substring(0,1)) && ! RedString.Empty(indicatorDataToMerge.Substring(0,1)))
				{
					indicator = indicatorDataToMerge.Substring(0,1) + indicator.Substring(1,1);
					pendingMarcInfo.IndicatorsToUpdate |= IndicatorsToUpdateEnum.Indicator1;
				}
				if (RedString.Empty(indicator.Substring(1,1)) && ! RedString.Empty(indicatorDataToMerge.Substring(1,1)))
				{
					indicator = indicator.Substring(0,1) + indicatorDataToMerge.Substring(1,1);
					pendingMarcInfo.IndicatorsToUpdate |= IndicatorsToUpdateEnum.Indicator2;
				}
			}
			return indicator;
		}

		private string AddMarcData(string tag, string synchronizationKey, string initialMarcData, string marcDataToAdd)
		{
			bool ignoreSubtagOrder = false;
			if (ignoreSubtagOrderHashtable[tag] is bool)
				ignoreSubtagOrder = (bool)ignoreSubtagOrderHashtable[tag];

			bool prependSubtags = false;
			if (prependSubtagsHashtable[tag] is bool)
				prependSubtags = (bool)prependSubtagsHashtable[tag];

			string marcxrefSubtagOrder = "";
			if (marcxrefSubtagOrders[tag] is string)
				marcxrefSubtagOrder = (string)marcxrefSubtagOrders[tag];

			string marcFmtSubtagOrder = "";
			string key = GetMarcDataKey(tag, synchronizationKey);
			if (marcFmtSubtagOrders[key] is string)
				marcFmtSubtagOrder = (string)marcFmtSubtagOrders[key];

			string expectedSubtagOrder = this.MergeMarcSubtagOrders(marcFmtSubtagOrder, marcxrefSubtagOrder);

			return AddMarcData(expectedSubtagOrder, initialMarcData, marcDataToAdd, ignoreSubtagOrder, prependSubtags);
		}

		/// <summary>
		/// Adds marc data from a second stacked record to the given marc data.
		/// </summary>
		/// <param name="initialMarcData"></param>
		/// <param name="marcDataToAdd"></param>
		/// <param name="expectedSubtagOrder"></param>
		/// <param name="ignoreSubtagOrder"></param>
		/// <returns></returns>
		private string AddMarcData(string expectedSubtagOrder, string initialMarcData, string marcDataToAdd, bool ignoreSubtagOrder, bool prependSubtags)
		{
			string resultingMarc = initialMarcData;

			if (resultingMarc == null)
				resultingMarc = string.Empty;
			  
			if (RedString.Empty(marcDataToAdd))
				return resultingMarc;
			   
			// Any text before the first "$" is treated as a non-subfield prefix such as
			// indicators. It is split off here and put back in front of the result.
			int subfieldStartPos = resultingMarc.IndexOf("$"); // The first subfield.
			if (subfieldStartPos == -1)
				subfieldStartPos = resultingMarc.Length;

			string resultingIndicators = "";

			if (subfieldStartPos > 0)
			{
				resultingIndicators = resultingMarc.Substring(0, subfieldStartPos);

				if (subfieldStartPos != resultingMarc.Length)
					resultingMarc = resultingMarc.Substring(subfieldStartPos);
				else
				    resultingMarc = "";
			}

			string prependThis = "";
			// When prepending, the existing subfields are set aside and appended after everything
			// merged from marcDataToAdd.
			if (prependSubtags)
			{
				prependThis = resultingMarc;
				resultingMarc = "";
			}

			int addDataSubfieldStartPos = marcDataToAdd.IndexOf("$"); // The first subfield.

			// The added data has no subfields, so it is returned whole in front of the existing
			// subfields, and the existing prefix is not kept.
			if (addDataSubfieldStartPos == -1)
				return marcDataToAdd + resultingMarc + prependThis;
			
			string addDataIndicators = marcDataToAdd.Substring(0, addDataSubfieldStartPos);
			// The added data's prefix wins. A blank one inherits the existing prefix. When both
			// prefixes are non-blank and differ, an error is logged and the added prefix is still
			// used.
			if (RedString.Empty(addDataIndicators))
				addDataIndicators = resultingIndicators;
			else if (! RedString.Empty(resultingIndicators) && resultingIndicators.Trim() != addDataIndicators.Trim())
				AddLogEntry(new LogMessageInfo(LogSeverity.Error, "Unable to merge non-subtag MARC data. initialMarcData='" + initialMarcData + "', marcDataToAdd='" + marcDataToAdd + "'."));

			int addDataNextSubfieldStartPos = marcDataToAdd.IndexOf("$", addDataSubfieldStartPos + 1);
			if (addDataNextSubfieldStartPos == -1)
				addDataNextSubfieldStartPos = marcDataToAdd.Length;

			// The loop stops at a "$" that has no following character, such as "$$" or a trailing
			// "$". Otherwise dataToInsert[1] would have no subtag character to read, and anything
			// after that point is not merged.
			while ((addDataNextSubfieldStartPos <= marcDataToAdd.Length) && (addDataNextSubfieldStartPos > addDataSubfieldStartPos + 1))
			{
				string resultingSubTagOrder = GetSubtagOrder(resultingMarc);
				string dataToInsert = marcDataToAdd.Substring(addDataSubfieldStartPos, addDataNextSubfieldStartPos - addDataSubfieldStartPos);

				// A subfield is skipped as a duplicate when the original data already holds it
				// followed by another subfield, or holds it as its final text. For example, with
				// "$aX$bY", adding "$bY" is skipped but "$bYZ" is inserted. The check is made
				// against initialMarcData, not against the merged result.
				if ((! initialMarcData.Contains(dataToInsert + "$")) && ((! initialMarcData.Contains(dataToInsert)) || (initialMarcData.LastIndexOf(dataToInsert)) != initialMarcData.Length - dataToInsert.Length))
				{
					char subTag = dataToInsert[1];

					char insertAfter = GetSubtagToInsertAfter(resultingSubTagOrder, expectedSubtagOrder, subTag, ignoreSubtagOrder);
					switch (insertAfter)
					{
						case '[' : resultingMarc = dataToInsert + resultingMarc; break;
						case ']' : resultingMarc = resultingMarc + dataToInsert; break;
						default:
							// The new subfield goes after the last occurrence of insertAfter, just
							// before the next "$". Position+2 skips past the "$x" marker itself.
							int position = resultingMarc.LastIndexOf("$" + insertAfter);
							if (position == -1)
								resultingMarc = resultingMarc + dataToInsert;
							else
							{
								int nextPosition = resultingMarc.IndexOf("$", position+2);
								if (nextPosition == -1)
									resultingMarc = resultingMarc + dataToInsert;
								else 
									resultingMarc = resultingMarc.Substring(0, nextPosition) + dataToInsert + resultingMarc.Substring(nextPosition);
							}
							break;
					}

				}
				
				addDataSubfieldStartPos = addDataNextSubfieldStartPos;

				if ( marcDataToAdd.Length >= (addDataSubfieldStartPos + 1))
					addDataNextSubfieldStartPos = marcDataToAdd.IndexOf("$", addDataSubfieldStartPos + 1);

				if (addDataNextSubfieldStartPos == -1)
					addDataNextSubfieldStartPos = marcDataToAdd.Length;
			}
			return addDataIndicators + resultingMarc + prependThis;
		}

		/// <summary>
		/// This method determines the subfield after which the data currently being added (subtag) should be positioned 
		/// by sorting it according to the 'expected' field if possible.
		/// </summary>
		/// <returns>The character value of the the sub tag after which the marc data should be positioned.
		/// The value '[' means that no such sub tag exists, so the marc data should be positioned as the first subfield,
		/// and the value ']' means the marc data should be posistioned last.</returns>
		/// 
		private char GetSubtagToInsertAfter(string currentSubtagOrder, string expectedSubtagOrder, char subtag, bool ignoreSubtagOrder)
		{
			// With ignored order, each subfield is always appended at the end.
			if (ignoreSubtagOrder)
				return ']';

			// With no current subfields, the new one simply becomes the first.
			if (RedString.Empty(currentSubtagOrder))
				return '[';

			// When the subtag is already present, returning it makes repeats of the same subfield
			// cluster after its last occurrence.
			if (currentSubtagOrder.Contains(subtag.ToString()))
				return subtag;

			int expectedOrderPos = expectedSubtagOrder.IndexOf(subtag);

			// If we can't find it in expected subtag order, sort it 
			// alphabetically, within numeric, within alpha...
			if (expectedOrderPos == -1)
			{
				// Try it based on alphetical first...
				if (AlphaFirstComparison(subtag, currentSubtagOrder[0]) < 0)
					return '[';

				for (int i=1; i<currentSubtagOrder.Length; i++)
				{
					if (AlphaFirstComparison(subtag, currentSubtagOrder[i]) < 0)
						return currentSubtagOrder[i-1];
				}

				return ']';
			}

			// ...else it is in datail - sort it appropriately.
			// Search backwards through the expectedSubtagOrder until we find an match
			for (int i=expectedOrderPos-1; i>=0; i--)
			{
				if (currentSubtagOrder.Contains(expectedSubtagOrder[i].ToString()))
					return expectedSubtagOrder[i];
			}

			// Nothing else was found...
			return '[';
		}

		private string DetermineMarcData(int repeatingEntryIndex, int stackedEntryIndex)
		{
			string exportCalc = marcxrefData.s_Exp_calc.Trim();

			if (RedXmlTool.IsLikeXml(exportCalc))
				return DetermineMarcDataFromExpCalc(exportCalc, repeatingEntryIndex, stackedEntryIndex);

			try
			{
				string[] fieldValues = GetFieldValues(repeatingEntryIndex, stackedEntryIndex);
				string result = "";
				foreach (string fieldValue in fieldValues)
					result += DetermineMarcData(marcxrefData.s_Subfield, fieldValue);
				return result;
			}
			catch (Exception dataException)
			{
				AddLogEntry(new LogMessageInfo(LogSeverity.Error, Language.Language.TranslateMessage("Error determining MARC data for ") + marcxrefData.s_File.Trim() + "." + marcxrefData.s_Field + ": " + dataException.Message));
				// On error, the raw export calc text is returned as the MARC data after the error
				// is logged.
				return exportCalc;
			}
		}

		private string DetermineMarcData(string subTag, string fieldValue)
		{
			// An empty value produces no data (null), while the literal "[empty]" produces an
			// empty string.
			if (RedString.Empty(fieldValue))
				return null;
			if (fieldValue.ToLower() == "[empty]")
				return "";
			if (RedString.Empty(subTag))
				return fieldValue.TrimStart(); // No data put in i1 and i2.
			// Leading spaces are stripped but trailing ones are kept. For example, subtag "a "
			// with "  Smith" gives "$aSmith".
			return "$" + subTag.Trim() + fieldValue.TrimStart(); // Strip leading spaces in the data.
		}

		private string getOneCalc(ref string exportCalc)
		{
			string result = "";
			// This splits off the first element that ends with "/>". When there is none, the whole
			// remaining text is returned and exportCalc is left as it was.
			int position = exportCalc.IndexOf("/>");
			if (position > -1)
			{
				result = exportCalc.Substring(0, position + 2); // ta = takeaway.
				exportCalc = exportCalc.Substring(position + 2); // tr = throwaway.
				return result;
			}
			return exportCalc;
		}

		private string DetermineMarcDataFromExpCalc(string exportCalc, int repeatingEntryIndex, int stackedEntryIndex)
		{
			string ta;
			string theCalc = exportCalc;
			string subTag = marcxrefData.s_Subfield;
			string result = "";

			while (RedXmlTool.IsLikeXml(theCalc))
			{
				ta = getOneCalc(ref theCalc);

				if (RedXmlTool.IsLikeXml(ta, ConstantValueText))
				{
					result += DetermineMarcData(subTag, RedXmlTool.GetPropertyValue(ValueText, ta));
					// The marcxref subfield code is applied only to the first constant value.
					// Later constants are added without a "$" code.
					subTag = ""; // Just apply the first sub tag - if any.
				}
				else if (RedXmlTool.IsLikeXml(ta, GetLookupValueText))
					result += GetLookupValue(ta, repeatingEntryIndex, stackedEntryIndex);
				else if (RedXmlTool.IsLikeXml(ta, GetCollectionTitleText))
					result += GetCollectionTitleValue(ta, repeatingEntryIndex, stackedEntryIndex, subTag);
				else if (RedXmlTool.IsLikeXml(ta, GetSubstringText))
					result += GetSubstring(ta, repeatingEntryIndex, stackedEntryIndex);
				else if (RedXmlTool.IsLikeXml(ta, GetAdjustedDateText))
					result += GetAdjustedDate(ta, repeatingEntryIndex, stackedEntryIndex);
				else if (RedXmlTool.IsLikeXml(ta, CombineStringsText))
					result += CombineStrings(ta, repeatingEntryIndex, stackedEntryIndex);
				else if (RedXmlTool.IsLikeXml(ta, GetSubTagsFromRFMText))
					result += GetSubTagsFromRFM(ta, repeatingEntryIndex, stackedEntryIndex);
				else if (RedXmlTool.IsLikeXml(ta, GetLeaderInfoText))
					result += GetLeaderInfo(ta);
				else if (RedXmlTool.IsLikeXml(ta, GetControlNumberText))
					result += GetControlNumber();
				else if (RedXmlTool.IsLikeXml(ta, GetControlIdentifierText))
					result += GetControlIdentifier();
				else if (RedXmlTool.IsLikeXml(ta, GetInstitutionAddressText))
					result += GetInstitutionAddress();
				else if (RedXmlTool.IsLikeXml(ta, GetTransactionDateText))
				    result += GetTransactionDate();
				else if (RedXmlTool.IsLikeXml(ta, GetControlField007Text))
				    result += GetFixedField007map();
				else if (RedXmlTool.IsLikeXml(ta, GetControlField008Text))
				    result += GetControlField008();
				else if (RedXmlTool.IsLikeXml(ta, GetCallNumberText))
				    result += GetCallNumber(ta);
				else if (RedXmlTool.IsLikeXml(ta, Get852HoldingsCallNumberText))
				    result += Get852HoldingsCallNumber(ta);
			}
			return result;
		}

		private string GetSubTagsFromRFM(string exportCalc, int repeatingEntryIndex, int stackedEntryIndex)
		{
			try
			{
				string[] rawFieldValues = GetFieldValues(repeatingEntryIndex, stackedEntryIndex);
				IPseudoFieldMetadata fieldMetadata = this.GetFieldMetadata();
				string result = "";
				foreach (string rawFieldValue in rawFieldValues)
				{
					for(int groupCount=0;groupCount<FormattedMemoTools.GetNumRows(rawFieldValue);groupCount++) 
					{
						string subTag = FormattedMemoTools.GetSubFieldValue(rawFieldValue,0,groupCount);
						// Subtag codes longer than one character are looked up in the field's
						// authority table and replaced by the text after "=" in its tbl_desc.
						// One-character codes are used as they are.
						if(subTag!=null && subTag.Length>1)
						{
							LookupData lookupData = new LookupData();
							lookupData.ConnectionString = directoryInfo.ConnectionString;
							
							// For a memo supplemental field, the first formatted-memo subfield
							// supplies the authority table.
							if(fieldMetadata is MemoSupplementalField)
								fieldMetadata = (IPseudoFieldMetadata)((MemoSupplementalField)fieldMetadata).FormattedMemoMetadata.Subfields[0];
							
							string termTableName = fieldMetadata.AuthorityTableKeyToUse;
							if(lookupData.LoadByLookupKeyValue(termTableName, subTag))
								subTag = lookupData.GetStringAfterEqualsInTblDesc().Trim();
						}
						result += DetermineMarcData(subTag,FormattedMemoTools.GetSubFieldValue(rawFieldValue,1,groupCount));
					}
				}
				return result;
			}
			catch (Exception dataException)
			{				
				AddLogEntry(new LogMessageInfo(LogSeverity.Error, Language.Language.TranslateMessage("Error determining MARC data (by getting sub tags from a repeating formatted memo) for ") + marcxrefData.s_File.Trim() + "." + marcxrefData.s_Field + ": " + dataException.Message));				
				return exportCalc;
			}
		}

		private string GetRFMFromSubTags(DataRow row)
		{
			try
			{
				IPseudoFieldMetadata fieldMetadata  = this.GetFieldMetadata();
				if(fieldMetadata is MemoSupplementalField)
					fieldMetadata = (IPseudoFieldMetadata)((MemoSupplementalField)fieldMetadata).FormattedMemoMetadata.Subfields[0];
			
				string marcFld = row["marc_fld"] is string ? row["marc_fld"].ToString() : null;
				// Each "$"-separated piece becomes a row of "code __data", with rows joined by "
				// ||". For example, "$aX$bY" gives "a __X ||b __Y", unless the table maps a code
				// to a longer value. Pieces shorter than two characters, such as the empty one
				// before the first "$", are skipped.
				string[] subFields = RedString.Split(marcFld,"$");
				StringBuilder rfmBuilder = new StringBuilder();
				foreach(string subField in subFields)
				{
					if(subField!=null && subField.Length>=2)
					{
						if(rfmBuilder.Length>0)
							rfmBuilder.Append(" ||");
						string value = subField.Substring(0,1);
						// The one-character MARC code is mapped back to its catalogue value where
						// the authority table has one.
						string foundValue = LookupData.GetTblValueFromSpecialValueTblDesc(directoryInfo,fieldMetadata.AuthorityTableKeyToUse,value);
						if(!RedString.Empty(foundValue))
							value = foundValue.TrimEnd(' ');
						rfmBuilder.Append(value + " __" + subField.Substring(1));
					}
				}
				return rfmBuilder.ToString();
			}
			catch (Exception dataException)
			{				
				AddLogEntry(new LogMessageInfo(LogSeverity.Error, Language.Language.TranslateMessage("Error determining Red data (by making a repeating formatted memo from sub tag data) for ") + marcxrefData.s_File.Trim() + "." + marcxrefData.s_Field + ": " + dataException.Message));				
				// On error, an empty string is returned after logging.
				return "";
			}
		}
        #endregion
    }
    #endregion
}
