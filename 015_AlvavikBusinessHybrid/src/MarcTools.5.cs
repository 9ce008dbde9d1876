/*
 * Part of MarcTools that moves values between MARC field text and Red data fields, in both
 * directions. The DataRow methods read MARC text from a "marc_fld" or "indicators" column and turn
 * it into Red values: lookup descriptions, size codes, indicator values or reformatted dates. The
 * exportCalc methods go the other way. They read Red values through GetFieldValues, reshape them
 * using XML-like properties in the exportCalc text, and wrap each result with DetermineMarcData
 * for the current subfield. All instance methods share the class state marcxrefData, directoryInfo
 * and redEntitiesInfo. Most failures are logged through AddLogEntry and replaced by an empty
 * string or the original exportCalc.
 */
#region Using directives
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
#endregion




namespace Alvavik.BusinessHybrid {
/// <summary>
/// Summary description for MarcTools.
/// </summary>
public partial class MarcTools {

//===========================================================================
	private string GetTag049a(System.Data.DataRow row) {

		// Builds one string from the "$"-delimited subtags, with each subtag's MARC049 lookup
		// description followed by " __" and entries joined by " ||". For example, two subtags
		// whose codes look up to "X" and "Y" give "X __ ||Y __".
		try {
			// A non-string cell, such as DBNull, is passed on as null.
			string marcData = (row["marc_fld"] is string ? row["marc_fld"].ToString() : null);
			string[] subtags = RedString.Split(marcData, "$");
			StringBuilder sb = new StringBuilder();
			foreach (string subtag in subtags) {
				// Pieces shorter than two characters carry no code after the subtag letter and are
				// skipped, so they add neither text nor a separator.
				if (subtag != null
						&& subtag.Length >= 2) {
					// The separator is written before each entry except the first, so the result
					// never starts or ends with " ||".
					if (sb.Length > 0) {
						sb.Append(" ||");
					}

					string subtagName = subtag.Substring(0, 1);
					// The lookup key is everything after the one-character subtag letter.
					string instituteCodeDesc = LookupData.GetLookupValue(directoryInfo, "MARC049", subtag.Substring(1));
					subtagName = instituteCodeDesc.TrimEnd(' ');
					sb.Append(subtagName + " __");
				}
			}

			return sb.ToString();
		} catch(Exception ex) {
			// Any failure is logged against the current marcxref file and field, and an empty
			// string is returned instead of partial text.
			this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, Language.Language.TranslateMessage("Error determining Red data (by making a tag049a) for ") + marcxrefData.s_File.Trim() + "." + marcxrefData.s_Field + ": " + ex.Message));
			return "";
		}
	}
//===========================================================================
	private string GetTag300c(System.Data.DataRow row) {
		// Finds the first "$c" subtag, reads the number just before its last "cm", and maps it to
		// a size code: 31 to 41 inclusive gives "O", above 41 gives "OO", and anything else gives
		// an empty string.
		try {
			string[] marcSubtags = RedString.Split(row["marc_fld"] is string ? row["marc_fld"].ToString() : null, "$");
			// Ends up as the index of the first non-empty piece that starts with "c". It equals
			// the array length when there is none.
			int subtagCIndex = 0;
			foreach (string marcSubtag in marcSubtags) {
				if (RedString.Empty(marcSubtag)) {
					subtagCIndex++;
					continue;
				} else if (marcSubtag.Substring(0, 1) == "c") {
					break;
				} else {
					subtagCIndex++;
				}
			} // End foreach

			// No "c" subtag was found, so there is no dimension to classify.
			if (subtagCIndex > (marcSubtags.Length - 1)) {
				return "";
			}

			string value = marcSubtags[subtagCIndex];

			// TrimStart removes every leading 'c', not only the subtag letter, so the numeric text
			// starts at index 0 when the measurement follows directly.
			value = value.TrimStart('c');

			// Find "cm"
			int endIndex = value.LastIndexOf("cm");
			// Without "cm" the subtag is not treated as a dimension.
			if (endIndex < 0) {
				return "";
			}

			// Hold the end point of the measurement
			int endPoint = 0;

			// Steps back from the "c" of "cm" to the character before it. For "35 cm", LastIndexOf
			// gives 3 and endIndex becomes 2, which is the space.
			if (endIndex > 2) {
				endIndex--;
			}
			// endPoint marks the right edge of the slice that is parsed. Any trailing spaces in
			// the slice are accepted by the decimal conversion.
			endPoint = endIndex;

			/////// First, skip the spaces between the
			/////// measurement and "cm".
			while (value.Substring(endIndex, 1) == " ") {
				// The bounds check runs after the character test, so the walk stops at index 0
				// instead of reading past the start.
				if (endIndex <= 0) {
					break;
				}
				endIndex--;
			}

			/////// Second, find the space immediately (to the
			/////// left) of the measurement.
			while ((value.Substring(endIndex, 1)) != " ") {
				char[] subText = value.Substring(endIndex, 1).ToCharArray();
				// A letter ends the walk and stays inside the slice. The conversion then throws,
				// and the catch returns an empty string.
				if (char.IsLetter(subText[0])) {
					break;
				} else {
					if (endIndex <= 0) {
						break;
					}
					endIndex--;
				}
			}

			// Worked example: "c24 x 35 cm" trims to "24 x 35 cm". "cm" is at 8, so endPoint is 7.
			// The space walk stops at 6 and the digit walk stops at the space at 4. The slice " 35
			// " parses as 35, which gives "O". Parsing uses the current culture's number format.
			decimal dimensionText = Convert.ToDecimal(value.Substring(endIndex, endPoint - endIndex + 1));

			// Both bounds are inclusive, so exactly 31 and exactly 41 both give "O".
			if (dimensionText >= 31 && dimensionText <= 41) {
				return "O";
			} else if (dimensionText > 41) {
				return "OO";
			} else {
				return "";
			}
		} catch (Exception ex) {
			this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, Language.Language.TranslateMessage("Error determining Red data (by making a tag300c) for ") + marcxrefData.s_File.Trim() + "." + marcxrefData.s_Field + ": " + ex.Message));
			return "";
		}
	}
//===========================================================================
	private string UseIndCalc(System.Data.DataRow row) {
		// Turns the marcxref Ind_calc definition into a Red value taken from one of the row's MARC
		// indicators.
		string returnString;
		try {
			string indCalc = marcxrefData.s_Ind_calc.Trim();
			// A definition without the indicators property means this calc does not apply, so
			// nothing is produced.
			if (!RedXmlTool.IsLikeXml(indCalc, MarcTools.IndicatorsText)) {
				return string.Empty;
			}

			// A NotApplicable property set to "true" (in any case, with surrounding spaces
			// allowed) also suppresses output.
			if (RedXmlTool.IsLikeXml(indCalc, MarcTools.NotApplicableText)) {
				string value = RedXmlTool.GetPropertyValue(MarcTools.NotApplicableText, indCalc);
				if (value.ToLower().Trim() == "true") {
					return string.Empty;
				}
			}

			// Indicator 1 is tested first, so a definition that assigns both indicators only ever
			// produces the first indicator's value.
			if (IndicatorAssignmentInIndicatorCalc(MarcTools.IndicatorsToUpdateEnum.Indicator1, indCalc)) {
				returnString = GetRedDataFromIndicatorsCalc(row, true, indCalc);
			} else if (IndicatorAssignmentInIndicatorCalc(MarcTools.IndicatorsToUpdateEnum.Indicator2, indCalc)) {
				returnString = GetRedDataFromIndicatorsCalc(row, false, indCalc);
			} else {
				// Neither indicator is assigned, which counts as a malformed definition. It is
				// logged as a warning, not as an error.
				this.AddLogEntry(new LogMessageInfo(LogSeverity.Warning, Language.Language.TranslateMessage("Illegal Ind_calc definition in UseIndCalc for ") + marcxrefData.s_File.Trim() + "." + marcxrefData.s_Field + "."));
				return string.Empty;
			}
		} catch (Exception ex) {
			this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, Language.Language.TranslateMessage("Error determining Red data in UseIndCalc for ") + marcxrefData.s_File.Trim() + "." + marcxrefData.s_Field + ": " + ex.Message));
			returnString = "";
		}

		return returnString;
	}
//===========================================================================
	private string GetRedDataFromIndicatorsCalc(System.Data.DataRow row, bool firstIndicator, string indicatorsCalc) {
		// Reads the one or two indicator characters from the row. A missing row or a non-string
		// cell gives null, and a missing position gives an empty string instead of throwing.
		string indicators = (row != null && row["indicators"] is string ? row["indicators"].ToString() : null);
		string marcIndicator = (firstIndicator ? (indicators != null && indicators.Length > 0 ? indicators.Substring(0,1) : "") : ( indicators != null && indicators.Length > 1 ? indicators.Substring(1, 1) : ""));
		// The I1 or I2 prefix chooses which set of properties in the calc text applies to this
		// indicator.
		string indicatorKeyPrefix = firstIndicator ? I1Text : I2Text;
		string indicatorInTblDescPropName = firstIndicator ? I1InTblDescText : I2InTblDescText;

		// A table-description lookup takes priority over using the indicator's value directly.
		if (RedXmlTool.IsLikeXml(indicatorsCalc, indicatorInTblDescPropName)) {
			return GetTblValueForIndicatorInTblDesc(marcIndicator, indicatorsCalc, indicatorKeyPrefix);
		} else if (RedXmlTool.IsLikeXml(indicatorsCalc, indicatorKeyPrefix  + MarcTools.FieldNameText)) {
			// A blank indicator is written as "#", matching the convention used for the table
			// lookup below.
			if (marcIndicator == " ") {
				return "#";
			} else {
				return marcIndicator;
			}
		} else { // Uses Non-tbl_value indicators
			return string.Empty;
		}
	}
//===========================================================================
	private string GetTblValueForIndicatorInTblDesc(string marcIndicator, string indicatorsCalc, string keyPrefix) {
		// These defaults describe a TblFile lookup. UpdateLookupInfoWithConditionProperties
		// replaces any of them that the calc text sets under the given prefix.
		string fieldName = "";
		string tableName = "TblFile";
		string tblValueKey = "tbl_value";
		string tblValueFilter = "tbl_key";
		string tblValueSelector = "tbl_desc";
		int tagMultType = -1;
		UpdateLookupInfoWithConditionProperties(indicatorsCalc, ref tableName, ref tblValueKey, ref tblValueSelector, ref tblValueFilter, ref fieldName, keyPrefix, ref tagMultType);
		// Other tables are logged as unsupported, but execution continues. The lookup below uses
		// only fieldName and the indicator, never tableName.
		if (tableName.ToLower() != "tblfile") {
			this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, tableName + " lookups not supported in ind_calc (in GetTblValueForIndicatorInTblDesc) for " + marcxrefData.s_File.Trim() + "." + marcxrefData.s_Field + "."));
		}

		// Blank indicators are stored as "#" in the table descriptions, so a space is mapped
		// before the lookup.
		if (marcIndicator == " ") {
			marcIndicator = "#";
		}
		string tblValue = LookupData.GetTblValueFromSpecialValueTblDesc(directoryInfo, fieldName, marcIndicator);
		return tblValue;
	}
//===========================================================================
	public string CombineStrings(string exportCalc, int repeatingEntryIndex, int stackedEntryIndex)
	{
		// Joins several Red field values into one string, as configured by the exportCalc
		// properties, then formats the result for the marcxref subfield.
		try {
			string outputValue = StandardSupps.Undefined.ToString();

			#region Get fields
			string redFileName;
			       string fieldName;
			int subfieldIndex = -1;
			string[] keys;
			bool stackFields;
			#endregion
			int i = 0;

			int stringsCount = 0;
			// StringsCount decides how many source fields are combined. The conversion throws if
			// the text is not a number, and the catch below then returns exportCalc.
			stringsCount = System.Convert.ToInt32(RedXmlTool.GetPropertyValue(MarcTools.StringsCountText, exportCalc));

			string separator = RedXmlTool.GetPropertyValue(MarcTools.SeparatorStringText, exportCalc);
			// Both flags are on only when the property text is "true" in any case. Missing or
			// other values turn them off.
			bool ignoreSeparatorWhenBlank = RedXmlTool.GetPropertyValue(MarcTools.IgnoreSeparatorWhenBlankText, exportCalc).ToLower() == "true";
			bool includeStackedItems = RedXmlTool.GetPropertyValue(MarcTools.IncludeStackedItemsText, exportCalc).ToLower() == "true";
			StringBuilder combinedString = new StringBuilder();
			for(i = 0; i < stringsCount; i++) {
				string loopSeparator = "";
				// The field location is reset from marcxrefData on every pass, so the overrides
				// made for one string never carry over to the next.
				GetMarcxrefFieldInfo(out redFileName, out fieldName, out subfieldIndex, out outputValue, out keys, out stackFields);
				// The first string takes unsuffixed properties and no separator. String n (n ≥ 2)
				// takes properties suffixed n and the separator SeparatorString(n-1), falling back
				// to SeparatorString. With StringsCount = 3, the third string uses suffix "3" and
				// SeparatorString2.
				if (i == 0) {
					UpdateFieldInfoWithConditionProperties(exportCalc, ref redFileName, ref fieldName, ref subfieldIndex, ref outputValue, "");
				} else {
					loopSeparator = separator;
					if (RedXmlTool.IsLikeXml(exportCalc, MarcTools.SeparatorStringText + i.ToString())) {
						loopSeparator = RedXmlTool.GetPropertyValue(MarcTools.SeparatorStringText + i.ToString(), exportCalc);
					}
					UpdateFieldInfoWithConditionProperties(exportCalc, ref redFileName, ref fieldName, ref subfieldIndex, ref outputValue, (i + 1).ToString());
				}

				// With includeStackedItems every stacked value is appended, each preceded by the
				// same separator. Otherwise only the first value returned is used.
				string[] fieldValues = GetFieldValues(redFileName, outputValue, fieldName, subfieldIndex, repeatingEntryIndex, stackedEntryIndex);
				if (includeStackedItems) {
					for (int j = 0; j < fieldValues.Length; j++) {
						AppendToCombinedString(combinedString, loopSeparator, ignoreSeparatorWhenBlank, fieldValues, j);
					}
				} else {
					AppendToCombinedString(combinedString, loopSeparator, ignoreSeparatorWhenBlank, fieldValues, 0);
				}
			}
			
			// The combined text is formatted once, as a whole, for the current marcxref subfield.
			return DetermineMarcData(marcxrefData.s_Subfield, combinedString.ToString());
		} catch (Exception ex) {
			this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, Language.Language.TranslateMessage("Error determining MARC data (by combining strings) for ") + marcxrefData.s_File.Trim() + "." + marcxrefData.s_Field + ": " + ex.Message));
			// On error the raw exportCalc text is returned instead of an empty string, so the calc
			// itself ends up in the output.
			return exportCalc;
		}
	}
	//===========================================================================
	//===========================================================================
	public static string CombineStrings(DataDirectoryInfo dataDirectoryInfo, MarcxrefData marcxrefData, string exportCalc, int stackedEntryIndex, string columnStringValue) {
		// Static form of the string combining. It takes values from a column string that is
		// already loaded instead of from the current entity, and returns the joined text without
		// MARC formatting.
		string outputValue = StandardSupps.Undefined.ToString();

		#region Get fields
		string redFileName;
		        string fieldName;
		int subfieldIndex = -1;
		string[] keys;
		bool stackFields;
		#endregion
		int i = 0;

		int stringsCount = 0;
		// There is no try/catch here, so a bad StringsCount or a failing lookup propagates to the
		// caller.
		stringsCount = System.Convert.ToInt32(RedXmlTool.GetPropertyValue(MarcTools.StringsCountText, exportCalc));

		string separator = RedXmlTool.GetPropertyValue(MarcTools.SeparatorStringText, exportCalc);
		bool ignoreSeparatorWhenBlank = RedXmlTool.GetPropertyValue(MarcTools.IgnoreSeparatorWhenBlankText, exportCalc).ToLower() == "true";
		bool includeStackedItems = RedXmlTool.GetPropertyValue(MarcTools.IncludeStackedItemsText, exportCalc).ToLower() == "true";
		StringBuilder combinedString = new StringBuilder();
		for(i = 0; i < stringsCount; i++) {
			string loopSeparator = "";
			// Field settings come from the marcxrefData argument, so this method needs no instance
			// state.
			GetMarcxrefFieldInfo(marcxrefData, out redFileName, out fieldName, out subfieldIndex, out outputValue, out keys, out stackFields);
			if (i == 0) {
				UpdateFieldInfoWithConditionProperties(exportCalc, ref redFileName, ref fieldName, ref subfieldIndex, ref outputValue, "");
			} else {
				loopSeparator = separator;
				if (RedXmlTool.IsLikeXml(exportCalc, MarcTools.SeparatorStringText + i.ToString())) {
					loopSeparator = RedXmlTool.GetPropertyValue(MarcTools.SeparatorStringText + i.ToString(), exportCalc);
				}
				UpdateFieldInfoWithConditionProperties(exportCalc, ref redFileName, ref fieldName, ref subfieldIndex, ref outputValue, (i + 1).ToString());
			}

			// Each string pulls its own subfield out of the same column value, selected by the
			// subfieldIndex that its properties give.
			string subFieldValue = FormattedMemoTools.GetSubFieldValue(columnStringValue, subfieldIndex);
			// Self-documenting text is stripped only when the directory knows the file and field
			// and their formatted-memo metadata says so. Any missing level skips the strip.
			if (dataDirectoryInfo[redFileName] != null && dataDirectoryInfo[redFileName].FieldData[fieldName] != null && dataDirectoryInfo[redFileName].FieldData[fieldName].DefaultFieldMetadata.FormattedMemoMetadata != null && dataDirectoryInfo[redFileName].FieldData[fieldName].DefaultFieldMetadata.FormattedMemoMetadata.SelfDocumenting) {
				subFieldValue = FormattedMemoTools.StripSelfDocumenting(subFieldValue);
			}

			if (includeStackedItems) {
				// " --" separates stacked items inside a subfield, so splitting on it yields one
				// entry per stacked item.
				string[] fieldValues = RedString.Split(subFieldValue, " --");
				for (int j = 0; j < fieldValues.Length; j++) {
					AppendToCombinedString(combinedString, loopSeparator, ignoreSeparatorWhenBlank, fieldValues, j);
				}
			} else {
				string[] fieldValues = new string[1];
				// Without stacked items, only the entry at stackedEntryIndex is used.
				fieldValues[0] = FormattedMemoTools.GetStackedItem(subFieldValue, stackedEntryIndex, " --");
				AppendToCombinedString(combinedString, loopSeparator, ignoreSeparatorWhenBlank, fieldValues, 0);
			}
		}
		
		return combinedString.ToString();
	}

	/// <summary>
	/// Appends one value with its separator. fieldIndex may be past the end of fieldValues, in
	/// which case only the separator logic runs.
	/// </summary>
	private static void AppendToCombinedString(StringBuilder combinedString, string separator, bool ignoreSeparatorWhenBlank, string[] fieldValues, int fieldIndex) {
		// With ignoreSeparatorWhenBlank off, the separator is always written, even for blank
		// values. With sep ", " and values "A", "", "B", the result is "A, , B". With it on, the
		// result is "A, B", and no separator is written while the builder is still empty.
		if (!ignoreSeparatorWhenBlank || (combinedString.Length > 0 && fieldValues.Length > fieldIndex && !RedString.Empty(fieldValues[fieldIndex]))) {
			combinedString.Append(separator);
		}
		// Blank values add nothing, and non-blank values are trimmed before they are appended.
		if (fieldValues.Length > fieldIndex && !RedString.Empty(fieldValues[fieldIndex])) {
			combinedString.Append(fieldValues[fieldIndex].Trim());
		}
	}

	//===========================================================================
	public string GetAdjustedDate(string exportCalc, int repeatingEntryIndex, int stackedEntryIndex) {
		DateTime date = DateTime.MinValue;
		// The source field comes from marcxrefData. Only its first value is converted.
		string[] fieldValues = GetFieldValues(repeatingEntryIndex, stackedEntryIndex);

		try {
			if (!RedString.Empty(fieldValues[0])) {
				// Any text that Convert.ToDateTime can parse in the current culture is accepted. A
				// parse failure is silently treated as no date.
				date = System.Convert.ToDateTime(fieldValues[0]);
			}
		} catch {
		}
		// DateTime.MinValue is the "no date" marker, so an empty source also gives an empty
		// string.
		if (date == DateTime.MinValue) {
			return "";
		} else {
			// Writes the date as yyyyMMdd with zero padding, so 4 July 2003 becomes "20030704"
			// before subfield formatting.
			return DetermineMarcData(marcxrefData.s_Subfield, date.Year.ToString() + date.Month.ToString().PadLeft(2, '0') + date.Day.ToString().PadLeft(2, '0'));
		}
	}
	//===========================================================================
	public string GetAdjustedDate(DataRow row) {
		// Reverse direction: reads yyyyMMdd dates from one MARC subtag and turns each into a
		// DateTime string.
		string marcFieldValue = (row["marc_fld"] is string ? row["marc_fld"].ToString() : null);
		string subtag = marcxrefData.s_Subfield.Trim();

		try {
			// If there is more than one subtag involved, leave it alone!
			// (Not knowing what else to do..)
			if (subtag.Length != 1) {
				// A subfield spec with zero or several letters cannot name a single subtag, so the
				// MARC text is returned unchanged.
				return marcFieldValue;
			}

			// Check each subtag that fits...
			string[] marcSubtags = MarcTools.GetSubtagData(subtag[0], marcFieldValue);

			string modifiedDate = "";
			// Every occurrence of the subtag is converted, and results are joined with " --", the
			// separator for stacked items.
			for (int i = 0; i < marcSubtags.Length; i++) {
				string sourceDate = marcSubtags[i];
				// A date that fails to convert contributes an empty string, but its " --"
				// separator is still written, so positions are kept.
				modifiedDate += this.GetAdjustedDate(sourceDate);

				if (i < marcSubtags.Length - 1) {
					modifiedDate += " --";
				}
			} // End for each subtag

			return modifiedDate;
		} catch (Exception ex) {
			this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, Language.Language.TranslateMessage("Error determining Red data for marcData=") + "'" + marcFieldValue + "', subtag='" + subtag + "': " + ex.Message));
			return "";
		}
	}
	//===========================================================================
	//===========================================================================
	public string GetAdjustedDate(string rawDate) {
		// Parses the first eight characters as yyyyMMdd and returns the date formatted with
		// DateTime.ToString in the current culture, time included. Text shorter than eight
		// characters, or not numeric, gives an empty string.
		int year = 0;
		int month = 0;
		int day = 0;
		int hour = 0;
		int minute = 0;
		int second = 0;
		int millisecond = 0;

		// Get the data into the correct spots
		try {
			// Shorter text leaves all three parts at zero, and the zero check below then returns
			// an empty string. A null rawDate throws here and is caught the same way.
			if (rawDate.Length >= 8) {
				year = System.Convert.ToInt32(rawDate.Substring(0, 4));
				month = System.Convert.ToInt32(rawDate.Substring(4, 2));
				day = System.Convert.ToInt32(rawDate.Substring(6, 2));
			}
		} catch {
			return "";
		}

		// "00000000" means no date.
		if (year == 0 && month == 0 && day == 0) {
			return "";
		}

		// Out-of-range parts such as month 13 make the constructor throw outside the try. The
		// caller's handler then catches it.
		DateTime adjustedDate = new DateTime(year, month, day, hour, minute, second, millisecond);
		return adjustedDate.ToString();
	}
	//===========================================================================
	private string GetSubstring(string exportCalc, int repeatingEntryIndex, int stackedEntryIndex) {
		// Cuts each field value around the first match of SearchText and concatenates the
		// MARC-formatted pieces with no separator between them.
		try {
			string[] fieldValues = GetFieldValues(repeatingEntryIndex, stackedEntryIndex);

			// Defaults: keep from the match onward, search for an empty string, and return the
			// whole value when nothing matches.
			string includeTextValue = MarcTools.IncludeText_AfterSearchTextInclusive;
			if (RedXmlTool.IsLikeXml(exportCalc, MarcTools.IncludeTextText)) {
				includeTextValue = RedXmlTool.GetPropertyValue(MarcTools.IncludeTextText, exportCalc);
			}

			string searchText = "";
			if (RedXmlTool.IsLikeXml(exportCalc, MarcTools.SearchTextText)) {
				searchText = RedXmlTool.GetPropertyValue(MarcTools.SearchTextText, exportCalc);
			}

			string ifNotFoundValue = MarcTools.IfNotFound_ReturnAll;
			if (RedXmlTool.IsLikeXml(exportCalc, MarcTools.IfNotFoundText)) {
				ifNotFoundValue = RedXmlTool.GetPropertyValue(MarcTools.IfNotFoundText, exportCalc);
			}

			string combinedString = "";

			foreach (string marcData in fieldValues) {
			    string s = marcData;
			    // Matching ignores case. An empty searchText matches at position 0.
			    int foundPosition = (s.ToLower().IndexOf(searchText.ToLower()));
			    // A value with no match is kept whole, or blanked when IfNotFound is ReturnBlank
			    // (compared without case).
			    if (foundPosition == -1) {
			        if (ifNotFoundValue.ToLower() == MarcTools.IfNotFound_ReturnBlank.ToLower()) {
			            s = "";
			        }
			    } else {
			        // With search text ":" and value "abc:def", the cases give "abc", "abc:",
			        // "def" and ":def". The last is also used for any unrecognised IncludeText
			        // value.
			        switch(includeTextValue.ToLower()) {
			            case "beforesearchtext":
			                s = marcData.Substring(0, foundPosition);
			                break;
			            case "beforesearchtextinclusive":
			                // Only one character past the match position is counted, both for the
			                // inclusive-before case and for the plain after case.
			                s = marcData.Substring(0, foundPosition + 1);
			                break;
			            case "aftersearchtext":
			                s = marcData.Substring(foundPosition + 1);
			                break;
			            case "aftersearchtextinclusive":
			            default:
			                s = marcData.Substring(foundPosition);
			                break;
			        } // End switch 
			    }

				combinedString += DetermineMarcData(marcxrefData.s_Subfield, s);
			}

			return combinedString;
		} catch (Exception ex) {
			this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, Language.Language.TranslateMessage("Error determining MARC data (by getting a substring) for ") + marcxrefData.s_File.Trim() + "." + marcxrefData.s_Field + ": " + ex.Message));
			return exportCalc;
		}
	}
	//===========================================================================
	private string GetLookupValue(string exportCalc, int repeatingEntryIndex, int stackedEntryIndex) {
		// Translates each field value through a table lookup and concatenates the MARC-formatted
		// results.
		try {
			string[] fieldValues = GetFieldValues(repeatingEntryIndex, stackedEntryIndex);

			#region Get lookup values
			string fieldName = "";
			// TblFile defaults, overridden by the exportCalc properties, which use an empty
			// prefix.
			string tableName = "TblFile";
			string tblValueKey = "tbl_value";
			string tblValueFilter = "tbl_key";
			string tblValueSelector = "tbl_desc";
			int tagMultType = -1;
			UpdateLookupInfoWithConditionProperties(exportCalc, ref tableName, ref tblValueKey, ref tblValueSelector, ref tblValueFilter, ref fieldName, "", ref tagMultType);
			#endregion


			string combinedString = "";

			foreach (string fieldValue in fieldValues) {
				// Each value is looked up and formatted separately. The results are concatenated
				// with no separator.
				combinedString += DetermineMarcData(marcxrefData.s_Subfield, GetLookupFieldValue(tableName, tblValueKey, fieldValue, tblValueSelector, tblValueFilter, fieldName, tagMultType));
			}
			return combinedString;
		} catch (Exception ex) {
			this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, Language.Language.TranslateMessage("Error determining MARC data (by getting a lookup value) for ") + marcxrefData.s_File.Trim() + "." + marcxrefData.s_Field + ": " + ex.Message));
			return exportCalc;
		}
	}
	//===========================================================================
	private string GetCollectionTitleValue(string exportCalc, int repeatingEntryIndex, int stackedEntryIndex, string subFieldValue) {
		// Looks up the group whose number equals the first field value and returns its name. The
		// name is prefixed with "$" and the subfield code when one is given.
		try {
			string[] fieldValues = GetFieldValues(repeatingEntryIndex, stackedEntryIndex);

			EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.Group);
			// The group query runs on the "group" connection string from the data directory.
			entitiesInfo.ConnectionString = this.directoryInfo.ConnectionStrings["group"];

			((Archives.GroupData)entitiesInfo.MasterEntity).Where.Group_nbr.Value = fieldValues[0];
			((Archives.GroupData)entitiesInfo.MasterEntity).Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
			((Archives.GroupData)entitiesInfo.MasterEntity).Query.Load();

			// With no matching group the result is empty. If several rows match, the first in the
			// default view is used.
			if (entitiesInfo.MasterEntity.DefaultView.Count > 0) {
				if (subFieldValue != string.Empty) {
					return "$" + subFieldValue + entitiesInfo.MasterEntity.DefaultView[0]["group_nam"].ToString();
				} else {
					return entitiesInfo.MasterEntity.DefaultView[0]["group_nam"].ToString();
				}
			} else {
				return "";
			}
		} catch (Exception ex) {
			this.AddLogEntry(new LogMessageInfo(LogSeverity.Error, Language.Language.TranslateMessage("Error determining MARC data (by getting a lookup value) for ") + marcxrefData.s_File.Trim() + "." + marcxrefData.s_Field + ": " + ex.Message));
			return exportCalc;
		}
	}
	//===========================================================================
	private string[] GetFieldValues(int repeatingEntryIndex, int stackedEntryIndex) {
		// Resolves the source field from marcxrefData, then delegates to the full overload.
		string redFileName = null;
		string supplementalName = StandardSupps.Undefined.ToString();
		string fieldName;
		int subfieldIndex = -1;

		// Keys
		string[] keys;
		bool stackFields;
		this.GetMarcxrefFieldInfo(out redFileName, out fieldName, out subfieldIndex, out supplementalName, out keys, out stackFields);
		return GetFieldValues(redFileName, supplementalName, fieldName, subfieldIndex, repeatingEntryIndex, stackedEntryIndex);
	}
	//===========================================================================
	private string[] GetFieldValues(string tableName, string supplementalName, string fieldName, int subfieldIndex, int repeatingEntryIndex, int stackedEntryIndex) {
		///// Determine what data to access...
		if (tableName.ToUpper() == redEntitiesInfo.EntityTableName.ToString().ToUpper()) {
			#region Primary Table display
			// Primary-table branch: the property name is mapped to the entity's column, and an
			// unmapped name yields a single empty value.
			string columnName = (redEntitiesInfo.MasterEntity as IBusinessEntityMappingLookups).PropertyNameToColumnName(fieldName);
			//  Skip some of the actual fields
			if (RedString.Empty(columnName)) {
				return new string[] { string.Empty };
			}
			object value = this.redEntitiesInfo.GetColumn(columnName);
			string columnStringValue = value == null ? string.Empty : value.ToString();

			try {
				// Field metadata is chosen by column and by the current Red record type. A missing
				// entry throws and is handled by the catch below.
				FieldMetadata defaultFieldMetadata = this.directoryInfo[tableName].FieldData[columnName][this.redRecordType];
				switch (defaultFieldMetadata.RedFieldType) {
					// Table-control values repeat with " ||" between entries and stack with " --"
					// inside a subfield.
					case ERedFieldType.TableControl:
						if (subfieldIndex == -1) {
							AddLogEntry(new LogMessageInfo(LogSeverity.Warning, "Repeating formatted memo data being accessed without a subfield defined for " + MarcxrefEntities.GetRedDataSummary(tableName, supplementalName, fieldName, subfieldIndex, repeatingEntryIndex, stackedEntryIndex)));
							// Without a subfield, the whole repeating entry at repeatingEntryIndex
							// is returned, and a warning is logged.
							return new string[] { FormattedMemoTools.GetStackedItem(columnStringValue, repeatingEntryIndex, " ||") };
						} else {
							columnStringValue = FormattedMemoTools.GetSubFieldValue(columnStringValue, subfieldIndex, repeatingEntryIndex);
							// A stackedEntryIndex of -1 means all stacked items are wanted. Any
							// other value picks a single item.
							if (stackedEntryIndex == -1) {
								return RedString.Split(columnStringValue, " --");
							} else {
								return new string[] { FormattedMemoTools.GetStackedItem(columnStringValue, stackedEntryIndex, " --") };
							}
						}
					case ERedFieldType.FormattedMemo:
						// Formatted memos do not repeat. Without a subfield the whole column text
						// is returned, and a warning is logged.
						if (subfieldIndex == -1) {
							AddLogEntry(new LogMessageInfo(LogSeverity.Warning, "Formatted memo data being accessed without a subfield defined for " + MarcxrefEntities.GetRedDataSummary(tableName, supplementalName, fieldName, subfieldIndex, repeatingEntryIndex, stackedEntryIndex)));
							return new string[] { columnStringValue };
						} else {
							columnStringValue = FormattedMemoTools.GetSubFieldValue(columnStringValue, subfieldIndex);
							// Self-documenting text is stripped only after the subfield has been
							// extracted.
							if (defaultFieldMetadata.FormattedMemoMetadata != null && defaultFieldMetadata.FormattedMemoMetadata.SelfDocumenting) {
								columnStringValue = FormattedMemoTools.StripSelfDocumenting(columnStringValue);
							}
							if (stackedEntryIndex == -1) {
								return RedString.Split(columnStringValue, " --");
							} else {
								return new string[] { FormattedMemoTools.GetStackedItem(columnStringValue, stackedEntryIndex, " --") };
							}
						}
					default:
						if (stackedEntryIndex == -1) {
							return RedString.Split(columnStringValue, " --");
						} else {
							return new string[] { FormattedMemoTools.GetStackedItem(columnStringValue, stackedEntryIndex, " --") };
						}
				}
			} catch (Exception ex) {
				// Metadata or parsing failures are logged with a summary of the requested field,
				// and a single empty value is returned.
				AddLogEntry(new LogMessageInfo(LogSeverity.Error, Language.Language.TranslateMessage("Error accessing defaults data for ") + MarcxrefEntities.GetRedDataSummary(tableName, supplementalName, fieldName, subfieldIndex, repeatingEntryIndex, stackedEntryIndex) + ": " + ex.Message));
				return new string[] { string.Empty };
			}
			#endregion
		} else if (tableName.ToUpper() == EntityTableNames.Multrel.ToString().ToUpper() && redEntitiesInfo.PrimaryKeyValue is int) {
			#region Supplemental tables
			// Supplemental rows belong to the current primary record. This branch is taken only
			// when that record's key is an int.
			SupplementalDataBase supplementalData = GetSupplementalData(supplementalName, (int)this.redEntitiesInfo.PrimaryKeyValue);
			// repeatingEntryIndex selects the supplemental row, and an index past the last row
			// yields a single empty value.
			if (supplementalData.RowCount <= repeatingEntryIndex) {
				return new string[] { string.Empty };
			}
			if (tableName.ToUpper() == EntityTableNames.Multrel.ToString().ToUpper()) {
				string columnName = (supplementalData as IBusinessEntityMappingLookups).PropertyNameToColumnName(fieldName);
				object value = supplementalData.DefaultView[repeatingEntryIndex][columnName];
				// DBNull and null are both treated as empty text.
				string columnStringValue = value == null || value == DBNull.Value ? string.Empty : value.ToString();
				if (subfieldIndex != -1) {
					columnStringValue = FormattedMemoTools.GetSubFieldValue(columnStringValue, subfieldIndex);

					// The self-documenting check applies only when the supplemental field is a
					// memo field with formatted-memo metadata.
					MemoSupplementalField formattedMemoMetadata = this.directoryInfo.Supplementals[supplementalName].Fields[columnName] as MemoSupplementalField;
					if (formattedMemoMetadata != null && formattedMemoMetadata.FormattedMemoMetadata != null && formattedMemoMetadata.FormattedMemoMetadata.SelfDocumenting) {
						columnStringValue = FormattedMemoTools.StripSelfDocumenting(columnStringValue);
					}
				}
				if (stackedEntryIndex == -1) {
					return RedString.Split(columnStringValue, " --");
				} else {
					return new string[] { FormattedMemoTools.GetStackedItem(columnStringValue, stackedEntryIndex, " --") };
				}
			}
			#endregion
		}
		// Reached for any other table name, or for Multrel when the primary key is not an int.
		AddLogEntry(new LogMessageInfo(LogSeverity.Error, "Unable to get field data for " + MarcxrefEntities.GetRedDataSummary(tableName, supplementalName, fieldName, subfieldIndex, repeatingEntryIndex, stackedEntryIndex)));
		return new string[] { string.Empty };
	}
	//===========================================================================
	private static int AlphaFirstComparison(char character1, char character2) {
		// Character ordering in which letters sort before digits. Two letters or two digits
		// compare by code point, so 'B' sorts before 'a'. Any pair involving a non-alphanumeric
		// character compares by code point, so '-' sorts before 'a'.
		if (character1 == character2) {
			return 0;
		} else if (char.IsLetterOrDigit(character1) && char.IsLetterOrDigit(character2)) {
			// Within one class the result is ordinal: -1 if character1 is lower, otherwise 1.
			// Equal characters were already handled above.
			if ((char.IsLetter(character1) && char.IsLetter(character2)) || (char.IsDigit(character1) && char.IsDigit(character2))) {
				if (character1 < character2) {
					return -1;
				} else {
					return 1;
				}
			} else if (char.IsLetter(character1)) {
				// Mixed letter and digit: the letter always sorts first, so 'a' versus '1' gives
				// -1.
				return -1;
			} else {
				return 1;
			}
		} else if (character1 < character2) {
			return -1;
		} else {
			return 1;
		}
	}
	//===========================================================================
	public static string GetAuthoritiesIndicatorsRFM(
		DataDirectoryInfo directoryInfo, AuthoritiesEntities entities, IndicatorsGetMethod getMethod,
		string possibleIndicator1, string possibleIndicator2
	) {
		// Forwards to the seven-argument overload, passing the entities' ValidTagsEnum as the tag
		// set and null as the final argument.
		return GetAuthoritiesIndicatorsRFM(
			directoryInfo, entities, getMethod, possibleIndicator1, possibleIndicator2, entities.ValidTagsEnum, null
		);
	}
	//===========================================================================
}
}
