/*
 * Builds the text pieces of a MARC-style export (leader, 008 and 007 fixed fields, call numbers,
 * control number and identifiers) from the current entity and its formatted memo columns. It also
 * turns stored 008/007/leader strings back into " __"-separated memo lists and tags. Instance
 * methods read shared state: marcxrefData, redEntitiesInfo, marc000Data, marc007Data, marc008Data
 * and the008Date must be set before they are called. Marcxref conditions enter at
 * RedToMarcConditionMet, which picks a comparison routine from the condition's properties. Those
 * routines take the field location from GetMarcxrefFieldInfo, override it with condition
 * properties, and finish in CompareWithSearchText.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using MyGeneration.dOOdads;

using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.BusinessHybrid
{
	public partial class MarcTools
	{
		/// <summary>
		/// Instance shortcut that reads every out value from the current marcxrefData record.
		/// </summary>
		private void GetMarcxrefFieldInfo(out String tableName, out String fieldName, out int subfieldIndex, out String supplementalType, out String[] recordTypes, out bool repeatWithInTag)
		{
			MarcTools.GetMarcxrefFieldInfo(marcxrefData, out tableName, out fieldName, out subfieldIndex, out supplementalType, out recordTypes, out repeatWithInTag);
		}

		/// <summary>
		/// The table comes from FieldTable, or from the trimmed s_File when FieldTable is empty.
		/// GetRecordTypesInfo parses the record types from s_Icond.
		/// </summary>
		public static void GetMarcxrefFieldInfo(MarcxrefData _marcxrefData, out String tableName, out String fieldName, out int subfieldIndex, out String supplementalType, out String[] recordTypes, out bool repeatWithInTag)
		{
			tableName = _marcxrefData.FieldTable;
			if (RedString.Empty(tableName))
			{
				tableName = _marcxrefData.s_File.Trim();
			}
			fieldName = _marcxrefData.FieldField;
			subfieldIndex = _marcxrefData.FieldSubtagIndex;
			supplementalType = _marcxrefData.s_SupplementalName;
			repeatWithInTag = _marcxrefData.RepeatWithinTag;
			MarcTools.GetRecordTypesInfo(_marcxrefData.s_Icond, out recordTypes);
		}

		public static String GetValidTags008Letters(ValidTags validTags)
		{
			// The first letter stands for MainOrAddedEntry and the second for Subject: 'a' when
			// the flag is set, 'b' when it is not. For example, Subject alone gives "ba".
			return ((validTags & ValidTags.MainOrAddedEntry) == 0 ? "b" : "a") + ((validTags & ValidTags.Subject) == 0 ? "b" : "a");
		}

		public static String GetValidTags008Letters(String existingValidTags008Letters, ValidTags validTags)
		{
			// A position in the existing code that is anything but 'b' stays "a"; only a 'b' can
			// change, and it becomes 'a' when the matching flag is set. So "ab" with Subject gives
			// "aa". The existing string needs at least two characters.
			return (existingValidTags008Letters[0] != 'b' ? "a" : (validTags & ValidTags.MainOrAddedEntry) == 0 ? "b" : "a") + (existingValidTags008Letters[1] != 'b' ? "a" : (validTags & ValidTags.Subject) == 0 ? "b" : "a");
		}

		public static String GetValidTags(DataRow row)
		{
			// A marc_fld value that is not a string (for example DBNull) is treated as null.
			// Characters 14 and 15 set MainOrAddedEntry and Subject when they are anything other
			// than 'b'. A null or too-short value leaves the flag clear. The enum text is
			// returned, not the flags.
			String marc_fld = row["marc_fld"] is String ? row["marc_fld"].ToString() : null;
			ValidTags validTags = MarcTools.ValidTags.None;
			if (marc_fld != null && marc_fld.Length > 14 && marc_fld[14] != 'b')
			{
				validTags |= MarcTools.ValidTags.MainOrAddedEntry;
			}
			if (marc_fld != null && marc_fld.Length > 15 && marc_fld[15] != 'b')
			{
				validTags |= MarcTools.ValidTags.Subject;
			}
			return validTags.ToString();
		}
		public static ValidTags GetValidAuthTag(String tag)
		{
			// 6xx tags other than 653 count as Subject. So do 7xx tags other than 720, 740 and
			// 753, and tags 100, 110, 111 and 130. Every other tag, including the excluded ones
			// and null or empty input, falls to MainOrAddedEntry.
			if (tag != null && tag.Length > 0 && tag[0] == '6' && tag != "653")
			{
				return MarcTools.ValidTags.Subject;
			}
			else
			{
				if (tag != null && tag.Length > 0 && tag[0] == '7')
				{
					if (tag != "720" && tag != "753" && tag != "740")
					{
						return MarcTools.ValidTags.Subject;
					}
				}
				{
					if (tag != null && tag.Length > 0)
					{
						if (tag == "100" || tag == "110" || tag == "111" || tag == "130")
						{
							return MarcTools.ValidTags.Subject;
						}
					}
				}
				return MarcTools.ValidTags.MainOrAddedEntry;
			}
		}
		
		public static ValidTags GetValidTagsFlags(String indicatorsRFM)
		{
			// Entries are separated by " ||" and start with a tag. Entries of at least four
			// characters that begin with '1' or '7' add MainOrAddedEntry, and those beginning with
			// '6' add Subject; shorter entries add nothing. For example, "100 x ||650 y" yields
			// both flags.
			ValidTags validTags = MarcTools.ValidTags.None;
			if (!RedString.Empty(indicatorsRFM))
			{
				String[] indicatorsFMs = RedString.Split(indicatorsRFM, " ||");
				foreach (String indicatorFM in indicatorsFMs)
				{
					if (indicatorFM != null && indicatorFM.Length > 3)
					{
						if (indicatorFM[0] == '1' || indicatorFM[0] == '7')
						{
							validTags |= MarcTools.ValidTags.MainOrAddedEntry;
						}
					}
					if (indicatorFM != null && indicatorFM.Length > 3 && indicatorFM[0] == '6')
					{
						validTags |= MarcTools.ValidTags.Subject;
					}
				}
			}
			return validTags;
		}

		/// <summary>
		/// Both inputs are " ||"-separated lists ordered by their three-character tag prefix, and
		/// the merge keeps that order. New entries that sort before an original are inserted ahead
		/// of it. When a tag occurs in both lists, the original entries are kept and the new ones
		/// with that tag are dropped. Non-empty original entries need at least three characters.
		/// </summary>
		public static String MergeIndicatorsRFMs(String originalIndicatorsRFM, String newIndicatorsRFM)
		{
			StringBuilder tagsBlock = new StringBuilder();
			String[] originalIndicatorsFMs = RedString.Split(originalIndicatorsRFM, " ||");
			String[] newIndicatorsFMs = RedString.Split(newIndicatorsRFM, " ||");

			int newIndex = -1;
			bool finishedWithNew = false;
			String newTag;
			// Loads the first usable new entry; when there is none, finishedWithNew is set at once
			// and only the originals are copied.
			GetNewTagInfo(newIndicatorsFMs, ref newIndex, ref finishedWithNew, out newTag);

			String originalTag;
			foreach (String originalIndicatorFM in originalIndicatorsFMs)
			{
				if (!RedString.Empty(originalIndicatorFM))
				{
					originalTag = originalIndicatorFM.Substring(0, 3);
					// Emit every new entry whose tag sorts before the current original tag.
					while (!finishedWithNew && newTag.CompareTo(originalTag) < 0)
					{
						if (tagsBlock.Length > 0)
						{
							tagsBlock.Append(" ||");
						}
						tagsBlock.Append(newIndicatorsFMs[newIndex]);
						GetNewTagInfo(newIndicatorsFMs, ref newIndex, ref finishedWithNew, out newTag);
					}
					if (finishedWithNew || originalTag.CompareTo(newTag) <= 0)
					{
						if (tagsBlock.Length > 0)
						{
							tagsBlock.Append(" ||");
						}
						tagsBlock.Append(originalIndicatorFM);
					}
					// Skip new entries that carry the same tag as the original just written.
					// Trace: original "100a ||650b" and new "245c ||650d": 100a is written, then
					// 245c, then 650b, and 650d is skipped, giving "100a ||245c ||650b".
					while (!finishedWithNew && originalTag.CompareTo(newTag) == 0)
					{
						GetNewTagInfo(newIndicatorsFMs, ref newIndex, ref finishedWithNew, out newTag);
					}
				}
			}
			// Whatever is left of the new list sorts after every original, so it is appended at
			// the end.
			while (!finishedWithNew)
			{
				if (tagsBlock.Length > 0)
				{
					tagsBlock.Append(" ||");
				}
				tagsBlock.Append(newIndicatorsFMs[newIndex]);
				GetNewTagInfo(newIndicatorsFMs, ref newIndex, ref finishedWithNew, out newTag);
			}
			return tagsBlock.ToString();
		}

		/// <summary>
		/// Advances newIndex to the next entry of at least three characters and returns its tag
		/// prefix; shorter entries are skipped. Past the end it sets finishedWithNew and leaves
		/// newTag null, so callers test finishedWithNew before they use newTag.
		/// </summary>
		private static void GetNewTagInfo(String[] newIndicatorsFMs, ref int newIndex, ref bool finishedWithNew, out String newTag)
		{
			newTag = null;
			if (finishedWithNew)
			{
				return;
			}
			do
			{
				newIndex++;
				if (newIndex >= newIndicatorsFMs.Length)
				{
					finishedWithNew = true;
					return;
				}
				if (newIndicatorsFMs[newIndex].Length >= 3)
				{
					newTag = newIndicatorsFMs[newIndex].Substring(0, 3);
				}
			}
			while (!finishedWithNew && RedString.Empty(newTag));
		}

		/// <summary>
		/// Coarser than GetValidAuthTag: only a leading '6' means Subject.
		/// </summary>
		public static ValidTags GetValidTag(String tag)
		{
			if (tag != null && tag.Length > 0 && tag[0] == '6')
			{
				return MarcTools.ValidTags.Subject;
			}
			else
			{
				return MarcTools.ValidTags.MainOrAddedEntry;
			}
		}

		public static String GetTransactionDate()
		{
			// Local time written as yyyyMMddHHmmss, a dot, then tenths of a second from integer
			// division; a millisecond value of 876 adds ".8".
			DateTime thisMoment = DateTime.Now;
			return thisMoment.Year.ToString() +
				thisMoment.Month.ToString().PadLeft(2, '0') +
				thisMoment.Day.ToString().PadLeft(2, '0') +
				thisMoment.Hour.ToString().PadLeft(2, '0') +
				thisMoment.Minute.ToString().PadLeft(2, '0') +
				thisMoment.Second.ToString().PadLeft(2, '0') +
				"." +
				thisMoment.Millisecond / 100;
		}

		public static String GetTransactionDate(DataRow row)
		{
			// Reads the GetTransactionDate() layout back: digits 0–13, then the digit at 15 after
			// the dot, which is passed as the millisecond argument. A parse failure stops at that
			// field and leaves it and the later fields zero. So a value holding only the eight
			// date digits gives midnight of that day.
			String marc_fld = row["marc_fld"] is String ? row["marc_fld"].ToString() : null;
			int Year = 0, Month = 0, Day = 0, Hour = 0, Minute = 0, Second = 0, Ds = 0;
			try
			{
				Year = Convert.ToInt32(marc_fld.Substring(0, 4));
				Month = Convert.ToInt32(marc_fld.Substring(4, 2));
				Day = Convert.ToInt32(marc_fld.Substring(6, 2));
				Hour = Convert.ToInt32(marc_fld.Substring(8, 2));
				Minute = Convert.ToInt32(marc_fld.Substring(10, 2));
				Second = Convert.ToInt32(marc_fld.Substring(12, 2));
				Ds = Convert.ToInt32(marc_fld.Substring(15, 1));
			}
			catch
			{
			}
			// A zero month or day, or any other out-of-range part, makes the constructor throw,
			// which yields "". Success is formatted with the current culture.
			try
			{
				DateTime thisMoment = new DateTime(Year, Month, Day, Hour, Minute, Second, Ds);
				return thisMoment.ToString();
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Starts with six characters: the stored the008Date, or today as yymmdd. The rest of the
		/// field depends on the master entity type.
		/// </summary>
		private String GetControlField008()
		{
			StringBuilder controlField008 = new StringBuilder();

			if (RedString.Empty(the008Date))
			{
				DateTime thisMoment = DateTime.Now;
				controlField008.Append(((thisMoment.Year % 100).ToString().PadLeft(2, '0') + thisMoment.Month.ToString().PadLeft(2, '0') + thisMoment.Day.ToString().PadLeft(2, '0')));
			}
			else
			{
				controlField008.Append(the008Date);
			}
			switch (redEntitiesInfo.EntityTableName)
			{
				case EntityTableNames.Group:
					GroupData groupData = (GroupData)redEntitiesInfo.MasterEntity;
					if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
					{
						// An empty s_Inc_dte gives "n" plus eight spaces. Otherwise "i" is
						// followed by characters 0–3 and 5–8; PadRight keeps short values from
						// throwing, so "1950-1960" gives "i19501960".
						controlField008.Append(RedString.Empty(groupData.s_Inc_dte) ? "n        " : "i" + groupData.s_Inc_dte.PadRight(4).Substring(0, 4) + groupData.s_Inc_dte.PadRight(9).Substring(5, 4));
						controlField008.Append("|||     |           ");
						controlField008.Append(FormattedMemoTools.GetSubFieldValue(groupData.s_Sub_geo, 1).PadRight(3).Substring(0, 3));
						controlField008.Append("|d");
						// '#' in the assembled text stands for a blank and is turned into a space.
						return controlField008.ToString().Replace('#', ' ');
					}
					return FinishGettingControlField008(controlField008, groupData.s_Categ_11);
				case EntityTableNames.Series:
					SeriesData seriesData = (SeriesData)redEntitiesInfo.MasterEntity;
					return FinishGettingControlField008(controlField008, seriesData.s_Categ_11);
				case EntityTableNames.FileUnit:
					FileUnitData fileUnitData = (FileUnitData)redEntitiesInfo.MasterEntity;
					return FinishGettingControlField008(controlField008, fileUnitData.s_Categ_11);
				case EntityTableNames.Biblio:
					BiblioData biblioData = (BiblioData)redEntitiesInfo.MasterEntity;
					return FinishGettingControlField008(controlField008, biblioData.s_Categ_11);
				case EntityTableNames.Library:
					LibraryData libraryData = (LibraryData)redEntitiesInfo.MasterEntity;
					return FinishGettingControlField008(controlField008, libraryData.s_Categ_11);
				// Entity types without a mapping produce an empty field.
				default:
					return "";
			}
		}

		/// <summary>
		/// Each memo subfield is padded with spaces and then cut to its width so that later
		/// positions keep their place. Widths after the six date characters are 1, 4, 4, 3, five
		/// characters copied from marc008Data 18–22, 1, eleven from 24–34, then 3, 1 and 1. That
		/// makes 34, for a 40-character field. A non-empty marc008Data must reach position 34.
		/// </summary>
		private String FinishGettingControlField008(StringBuilder controlField, String controlFieldFormattedMemo)
		{
			controlField.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 0).PadRight(1).Substring(0, 1));
			controlField.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 1).PadRight(4).Substring(0, 4));
			controlField.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 2).PadRight(4).Substring(0, 4));
			controlField.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 9).PadRight(3).Substring(0, 3));
			controlField.Append(RedString.Empty(marc008Data) ? "".PadRight(5) : marc008Data.Substring(18, 5));
			controlField.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 13).PadRight(1).Substring(0, 1));
			controlField.Append(RedString.Empty(marc008Data) ? "".PadRight(11) : marc008Data.Substring(24, 11));
			controlField.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 10).PadRight(3).Substring(0, 3));
			controlField.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 11).PadRight(1).Substring(0, 1));
			controlField.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 12).PadRight(1).Substring(0, 1));
			return controlField.ToString().Replace('#', ' ');
		}

		/// <summary>
		/// Inverse of the build above. Each " __"-separated entry's position equals the memo
		/// subfield index that the builders read. Entry 3 is leader position 5, which GetLeaderInfo
		/// writes back from subfield 3; entry 10 is 008 positions 35–37, written from subfield 10.
		/// marc008Data needs 40 characters and marc000Data 19.
		/// </summary>
		public String GetControlField008(DataRow row)
		{
			StringBuilder controlField008 = new StringBuilder();
			controlField008.Append(marc008Data.Substring(6, 1) + " __");
			controlField008.Append(marc008Data.Substring(7, 4) + " __");
			controlField008.Append(marc008Data.Substring(11, 4) + " __");
			controlField008.Append(marc000Data.Substring(5, 1) + " __");
			controlField008.Append(marc000Data.Substring(6, 1) + " __");
			controlField008.Append(marc000Data.Substring(7, 1) + " __");
			controlField008.Append(marc000Data.Substring(8, 1) + " __");
			controlField008.Append(marc000Data.Substring(17, 1) + " __");
			controlField008.Append(marc000Data.Substring(18, 1) + " __");
			controlField008.Append(marc008Data.Substring(15, 3) + " __");
			controlField008.Append(marc008Data.Substring(35, 3) + " __");
			controlField008.Append(marc008Data.Substring(38, 1) + " __");
			controlField008.Append(marc008Data.Substring(39, 1) + " __");
			controlField008.Append(marc008Data.Substring(23, 1) + " __");
			controlField008.Append(marc000Data.Substring(9, 1));
			return FormattedMemoTools.CleanFormattedMemo(controlField008.ToString());
		}

		/// <summary>
		/// Subfield 0 becomes $a and subfield 1 becomes $b. Each " --"-separated piece of subfield
		/// 2 adds a further $a. Subfields "QA76", "B3" and "x --y" give "$aQA76$bB3$ax$ay". A
		/// Categ_1 value that is not a string counts as null.
		/// </summary>
		private String GetCallNumber(String exportCalc)
		{
			String formattedMemoData = redEntitiesInfo.MasterEntity.GetColumn("Categ_1") is String ? redEntitiesInfo.MasterEntity.GetColumn("Categ_1") as String : null;
			StringBuilder sbCallNumber = new StringBuilder();
			String callNumberPart = FormattedMemoTools.GetSubFieldValue(formattedMemoData, 0);
			if (!RedString.Empty(callNumberPart))
			{
				sbCallNumber.Append("$a" + callNumberPart);
			}
			callNumberPart = FormattedMemoTools.GetSubFieldValue(formattedMemoData, 1);
			if (!RedString.Empty(callNumberPart))
			{
				sbCallNumber.Append("$b" + callNumberPart);
			}
			String[] subdivisionParts = RedString.Split(FormattedMemoTools.GetSubFieldValue(formattedMemoData, 2), " --");
			foreach (String subdivisionPart in subdivisionParts)
			{
				if (!RedString.Empty(subdivisionPart))
				{
					sbCallNumber.Append("$a" + subdivisionPart);
				}
			}
			return sbCallNumber.ToString();
		}

		/// <summary>
		/// Same layout as GetCallNumber, but it writes $h, $i and then $h for the subdivisions.
		/// </summary>
		private String Get852HoldingsCallNumber(String exportCalc)
		{
			String formattedMemoData = redEntitiesInfo.MasterEntity.GetColumn("Categ_1") is String ? redEntitiesInfo.MasterEntity.GetColumn("Categ_1") as String : null;
			StringBuilder sbCallNumber = new StringBuilder();
			String callNumberPart = FormattedMemoTools.GetSubFieldValue(formattedMemoData, 0);
			if (!RedString.Empty(callNumberPart))
			{
				sbCallNumber.Append("$h" + callNumberPart);
			}
			callNumberPart = FormattedMemoTools.GetSubFieldValue(formattedMemoData, 1);
			if (!RedString.Empty(callNumberPart))
			{
				sbCallNumber.Append("$i" + callNumberPart);
			}
			String[] subdivisionParts = RedString.Split(FormattedMemoTools.GetSubFieldValue(formattedMemoData, 2), " --");
			foreach (String subdivisionPart in subdivisionParts)
			{
				if (!RedString.Empty(subdivisionPart))
				{
					sbCallNumber.Append("$h" + subdivisionPart);
				}
			}
			return sbCallNumber.ToString();
		}

		/// <summary>
		/// Builds the 24-character leader as 5+1+1+1+1+1+"22"+5+1+1+" 4500". Position 6 comes from
		/// the exportCalc property named by TypeOfRecordValueText when that is present, otherwise
		/// from subfield 4. An empty marc000Data gives blanks at 0–4 and 12–16.
		/// </summary>
		private String GetLeaderInfo(String exportCalc, String controlFieldFormattedMemo)
		{
			String leaderFirstCharValue = RedXmlTool.GetPropertyValue(TypeOfRecordValueText, exportCalc);
			if (leaderFirstCharValue == null || leaderFirstCharValue.Length == 0)
			{
				leaderFirstCharValue = FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 4).PadRight(1).Substring(0, 1);
			}
			// Safe to index: the value is either a non-empty property or padded to one character.
			char leaderFirstChar = leaderFirstCharValue[0];
			StringBuilder leaderInfo = new StringBuilder();
			leaderInfo.Append(RedString.Empty(marc000Data) ? "".PadRight(5) : marc000Data.Substring(0, 5));
			leaderInfo.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 3).PadRight(1).Substring(0, 1));
			leaderInfo.Append(leaderFirstChar);
			leaderInfo.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 5).PadRight(1).Substring(0, 1));
			leaderInfo.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 6).PadRight(1).Substring(0, 1));
			leaderInfo.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 14).PadRight(1).Substring(0, 1));
			leaderInfo.Append("22");
			leaderInfo.Append(RedString.Empty(marc000Data) ? "".PadRight(5) : marc000Data.Substring(12, 5));
			leaderInfo.Append(FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 7).PadRight(1).Substring(0, 1));
			String leaderEncodingLevelValue = FormattedMemoTools.GetSubFieldValue(controlFieldFormattedMemo, 8).PadRight(1).Substring(0, 1);
			// '*' is mapped to '#', which the final Replace turns into a space.
			if (leaderEncodingLevelValue == "*")
			{
				leaderEncodingLevelValue = "#";
			}
			leaderInfo.Append(leaderEncodingLevelValue);
			leaderInfo.Append(" 4500");

			return leaderInfo.ToString().Replace('#', ' ');
		}

		private String GetLeaderInfo(String exportCalc)
		{
			switch (redEntitiesInfo.EntityTableName)
			{
				case EntityTableNames.Group:
					// Fixed 24-character leader. Position 5 is 'n' when Add_dte holds a DateTime
					// equal to ChangeDate. Otherwise it is 'c', including when Add_dte is not a
					// DateTime.
					if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
					{
						String netLeaderFirstChar;
						object add_dte = redEntitiesInfo.GetColumn("Add_dte");
						if (add_dte is DateTime && (DateTime)add_dte == redEntitiesInfo.ChangeDate)
						{
							netLeaderFirstChar = "n";
						}
						else
						{
							netLeaderFirstChar = "c";
						}
						return "     " + netLeaderFirstChar + "pca 22        4500";
					}
					GroupData groupData = (GroupData)redEntitiesInfo.MasterEntity;
					return GetLeaderInfo(exportCalc, groupData.s_Categ_11);
				case EntityTableNames.Series:
					SeriesData seriesData = (SeriesData)redEntitiesInfo.MasterEntity;
					return GetLeaderInfo(exportCalc, seriesData.s_Categ_11);
				case EntityTableNames.FileUnit:
					FileUnitData fileUnitData = (FileUnitData)redEntitiesInfo.MasterEntity;
					return GetLeaderInfo(exportCalc, fileUnitData.s_Categ_11);
				case EntityTableNames.Biblio:
					BiblioData biblioData = (BiblioData)redEntitiesInfo.MasterEntity;
					return GetLeaderInfo(exportCalc, biblioData.s_Categ_11);
				case EntityTableNames.Library:
					LibraryData libraryData = (LibraryData)redEntitiesInfo.MasterEntity;
					return GetLeaderInfo(exportCalc, libraryData.s_Categ_11);
				default:
					return "";
			}
		}

		private String GetControlNumber()
		{
			// Casting PrimaryKeyValue to int unboxes it, so the key must be stored as an int or
			// the cast throws.
			RedUrl redUrl = new RedUrl(directoryInfo, redEntitiesInfo.MasterEntityTableName, (int)redEntitiesInfo.PrimaryKeyValue);
			string controlNumber = redUrl.MarcControlNumber;
			return controlNumber;
		}
		private String GetControlIdentifier()
		{
			// Combines the subfield spec with the configured organization code.
			return DetermineMarcData(marcxrefData.s_Subfield,
					SystemOptions.Instance.MarcOrganizationCode);
		}
		private String GetInstitutionAddress()
		{
			// Combines the subfield spec with the configured address.
			return DetermineMarcData(marcxrefData.s_Subfield,
					SystemOptions.Instance.MarcAddress);
		}

		private bool RedToMarcConditionMet(int repeatingEntryIndex, int stackedEntryIndex)
		{
			// Tests run in a fixed order and the first property found decides. For example, a
			// condition that carries both LookupContainsText and FieldContainsText is handled as a
			// lookup. Text that is not XML-like, or XML with no known property, is logged as an
			// error and treated as false.
			String condition = marcxrefData.s_Condition.Trim();
			if (RedString.Empty(condition) || MarcxrefData.ConditionIsConstantTrue(condition))
			{
				return true;
			}
			if (MarcxrefData.ConditionIsConstantFalse(condition))
			{
				return false;
			}
			if (!RedXmlTool.IsLikeXml(condition))
			{
				AddLogEntry(new LogMessageInfo(LogSeverity.Error, "Cannot parse condition '" + condition + "' for marcxref record (" + marcxrefEntities.GetCaptionSummary(marcxrefData.GetCurrentDataRow()) + ")."));
				return false;
			}
			if (RedXmlTool.IsLikeXml(condition, FieldIsEmptyText))
			{
				return ConditionCompareWithSearchText(condition, repeatingEntryIndex, stackedEntryIndex, Comparisons.IsEmpty);
			}
			if (RedXmlTool.IsLikeXml(condition, FieldIsNotEmptyText))
			{
				return ConditionCompareWithSearchText(condition, repeatingEntryIndex, stackedEntryIndex, Comparisons.IsNotEmpty);
			}
			if (RedXmlTool.IsLikeXml(condition, LookupContainsText))
			{
				return ConditionLookupComparison(condition, repeatingEntryIndex, stackedEntryIndex, Comparisons.Contains);
			}
			if (RedXmlTool.IsLikeXml(condition, LookupDoesNotContainText))
			{
				return ConditionLookupComparison(condition, repeatingEntryIndex, stackedEntryIndex, Comparisons.DoesNotContain);
			}
			if (RedXmlTool.IsLikeXml(condition, FieldContainsText))
			{
				return ConditionCompareWithSearchText(condition, repeatingEntryIndex, stackedEntryIndex, Comparisons.Contains);
			}
			if (RedXmlTool.IsLikeXml(condition, FieldDoesNotContainText))
			{
				return ConditionCompareWithSearchText(condition, repeatingEntryIndex, stackedEntryIndex, Comparisons.DoesNotContain);
			}
			if (RedXmlTool.IsLikeXml(condition, FieldEqualsText))
			{
				return ConditionCompareWithSearchText(condition, repeatingEntryIndex, stackedEntryIndex, Comparisons.Equals);
			}
			if (RedXmlTool.IsLikeXml(condition, FieldDoesNotEqualText))
			{
				return ConditionCompareWithSearchText(condition, repeatingEntryIndex, stackedEntryIndex, Comparisons.DoesNotEqual);
			}
			// OnlyWhenAdding and TagDoesNotExist conditions are accepted here without any further
			// test.
			if (RedXmlTool.IsLikeXml(condition, OnlyWhenAddingText))
			{
				return true;
			}
			if (RedXmlTool.IsLikeXml(condition, TagDoesNotExistText))
			{
				return true;
			}

			AddLogEntry(new LogMessageInfo(LogSeverity.Error, "Cannot parse condition '" + condition + "' for marcxref record (" + marcxrefEntities.GetCaptionSummary(marcxrefData.GetCurrentDataRow()) + ")."));
			return false;
		}

		/// <summary>
		/// Only FileUnit and Biblio have a 007 map, read from s_Categ_17; every other entity type
		/// gives "".
		/// </summary>
		private String GetFixedField007map()
		{
			StringBuilder fixedField007map = new StringBuilder();
			switch (redEntitiesInfo.EntityTableName)
			{
				case EntityTableNames.FileUnit:
					FileUnitData fileUnitData = (FileUnitData)redEntitiesInfo.MasterEntity;
					return FinishGettingFixedField007map(fixedField007map, fileUnitData.s_Categ_17);
				case EntityTableNames.Biblio:
					BiblioData biblioData = (BiblioData)redEntitiesInfo.MasterEntity;
					return FinishGettingFixedField007map(fixedField007map, biblioData.s_Categ_17);
				default:
					return "";
			}
		}

		private String FinishGettingFixedField007map(StringBuilder fixedField007map, String fixedField007mapFormattedMemo)
		{
			// Eight one-character positions: subfields 0 and 1, character 2 copied from
			// marc007Data, then subfields 2–6.
			fixedField007map.Append(FormattedMemoTools.GetSubFieldValue(fixedField007mapFormattedMemo, 0).PadRight(1).Substring(0, 1));
			fixedField007map.Append(FormattedMemoTools.GetSubFieldValue(fixedField007mapFormattedMemo, 1).PadRight(1).Substring(0, 1));
			fixedField007map.Append(RedString.Empty(marc007Data) ? "".PadRight(1) : marc007Data.Substring(2, 1));
			fixedField007map.Append(FormattedMemoTools.GetSubFieldValue(fixedField007mapFormattedMemo, 2).PadRight(1).Substring(0, 1));
			fixedField007map.Append(FormattedMemoTools.GetSubFieldValue(fixedField007mapFormattedMemo, 3).PadRight(1).Substring(0, 1));
			fixedField007map.Append(FormattedMemoTools.GetSubFieldValue(fixedField007mapFormattedMemo, 4).PadRight(1).Substring(0, 1));
			fixedField007map.Append(FormattedMemoTools.GetSubFieldValue(fixedField007mapFormattedMemo, 5).PadRight(1).Substring(0, 1));
			fixedField007map.Append(FormattedMemoTools.GetSubFieldValue(fixedField007mapFormattedMemo, 6).PadRight(1).Substring(0, 1));
			// After '#' becomes a space, Trim removes leading and trailing blanks, so the result
			// can be shorter than eight characters.
			return fixedField007map.ToString().Replace('#', ' ').Trim();
		}

		/// <summary>
		/// Inverse of the map build: marc007Data positions 0, 1 and 3–7 become entries 0–6.
		/// Position 2 is skipped because the builder copies it straight from marc007Data.
		/// marc007Data needs at least eight characters.
		/// </summary>
		public String GetFixedField007map(DataRow row)
		{
			StringBuilder fixedField007map = new StringBuilder();
			fixedField007map.Append(marc007Data.Substring(0, 1) + " __");
			fixedField007map.Append(marc007Data.Substring(1, 1) + " __");
			fixedField007map.Append(marc007Data.Substring(3, 1) + " __");
			fixedField007map.Append(marc007Data.Substring(4, 1) + " __");
			fixedField007map.Append(marc007Data.Substring(5, 1) + " __");
			fixedField007map.Append(marc007Data.Substring(6, 1) + " __");
			fixedField007map.Append(marc007Data.Substring(7, 1));
			return FormattedMemoTools.CleanFormattedMemo(fixedField007map.ToString());
		}

		private bool ConditionLookupComparison(String condition, int repeatingEntryIndex, int stackedEntryIndex, Comparisons comparison)
		{
			// Defaults for the lookup; condition properties may replace any of them.
			String lookupComparisonField = "tbl_desc";
			String lookupTable = "TblFile";
			String lookupField = "tbl_value";
			String lookupKeyField = "tbl_key";
			String lookupKey = "";
			String fieldTable, fieldField;
			String fieldSupplementalType = StandardSupps.Undefined.ToString();
			int fieldSubfieldIndex = -1;
			String[] recordTypes;
			bool bogusRepeat;

			GetMarcxrefFieldInfo(out fieldTable, out fieldField, out fieldSubfieldIndex, out fieldSupplementalType, out recordTypes, out bogusRepeat);
			UpdateFieldInfoWithConditionProperties(condition, ref fieldTable, ref fieldField, ref fieldSubfieldIndex, ref fieldSupplementalType);
			bool searchIsCaseSensitive = false;
			String[] searchTerms = null;
			String searchConjunction = "OR";
			int searchStartingIndex = 0;
			int searchCount = 0;
			UpdateSearchInfoWithConditionProperties(condition, ref searchIsCaseSensitive, ref searchTerms, ref searchConjunction, ref searchStartingIndex, ref searchCount);

			// Assumes UpdateSearchInfoWithConditionProperties filled searchTerms, since element 0
			// is read directly.
			if (searchTerms[0].Length == 0)
			{
				AddLogEntry(new LogMessageInfo(LogSeverity.Error, "No search text found in condition, '" + condition + "'."));
				return false;
			}

			String[] fieldValues = GetFieldValues(fieldTable, fieldSupplementalType, fieldField, fieldSubfieldIndex, repeatingEntryIndex, stackedEntryIndex);
			// Only the first field value is looked up. ConditionCompareWithSearchText, by
			// contrast, tests every value.
			String lookupFieldValue = fieldValues[0];
			int lookupSubfieldIndex = -1;
			UpdateLookupInfoWithConditionProperties(condition, ref lookupTable, ref lookupField, ref lookupComparisonField, ref lookupKeyField, ref lookupKey, ref lookupSubfieldIndex);
			String lookupFieldValueOutput = GetLookupFieldValue(lookupTable, lookupField, lookupFieldValue, lookupComparisonField, lookupKeyField, lookupKey, lookupSubfieldIndex);
			return CompareWithSearchText(lookupFieldValueOutput, searchTerms, searchIsCaseSensitive, searchConjunction, comparison, searchStartingIndex, searchCount);
		}

		/// <summary>
		/// A failed lookup is logged and becomes an empty string, so the comparison still runs
		/// against "".
		/// </summary>
		private string GetLookupFieldValue(string lookupTable, string lookupField, object lookupFieldValue, string lookupComparisonField, string lookupKeyField, string lookupKey, int lookupSubfieldIndex)
		{
			try
			{
				return VersatileLookupHelper.GetLookupFieldValue(directoryInfo, lookupTable, lookupField, lookupFieldValue, lookupComparisonField, lookupKeyField, lookupKey, lookupSubfieldIndex);
			}
			catch (Exception exception)
			{
				AddLogEntry(new LogMessageInfo(LogSeverity.Error, exception.Message));
				return string.Empty;
			}
		}

		/// <summary>
		/// With Exists, OR is true at the first present tag and AND is false at the first missing
		/// one. With the other comparison, OR is true at the first missing tag and AND is false at
		/// the first present one. Tags are trimmed, and the conjunction is matched
		/// case-insensitively. With "245, 650" and only 245 present, Exists/OR is true and
		/// Exists/AND is false. A condition with no tags property is false.
		/// </summary>
		private bool ConditionTagsExistCheck(String condition, Hashtable existingTagCounts, Comparisons comparisons)
		{
			String searchConjunction = "OR";
			String[] tags = null;
			UpdateMarcInfoWithConditionProperties(condition, ref tags, ref searchConjunction);
			if (tags == null)
			{
				return false;
			}
			foreach (String tag in tags)
			{
				if (comparisons == Comparisons.Exists)
				{
					if (existingTagCounts.Contains(tag.Trim()))
					{
						if (searchConjunction.ToUpper() == "AND")
						{
							continue;
						}
						return true;
					}
					else
					{
						if (searchConjunction.ToUpper() != "AND")
						{
							continue;
						}
						return false;
					}
				}
				else
				{
					if (existingTagCounts.Contains(tag.Trim()))
					{
						if (searchConjunction.ToUpper() != "AND")
						{
							continue;
						}
						return false;
					}
					else
					{
						if (searchConjunction.ToUpper() != "AND")
						{
							return true;
						}
					}
				}
			}
			// All tags passed without an early return: AND conditions hold, OR conditions do not.
			if (searchConjunction.ToUpper() == "AND")
			{
				return true;
			}
			return false;
		}

		private bool ConditionCompareWithIndicator(String condition, DataRowView row, Comparisons comparison, bool firstIndicator)
		{
			bool searchIsCaseSensitive = false;
			String[] searchTerms = null;
			String searchConjunction = "OR";
			int searchStartingIndex = 0;
			int searchCount = 0;
			// The indicator is the first or second character of the row's indicators. A missing
			// row, a non-string value or a too-short value compares as "".
			String indicators = row != null && row["indicators"] is String ? row["indicators"].ToString() : null;
			String indicator;
			if (firstIndicator)
			{
				indicator = indicators != null && indicators.Length > 0 ? indicators.Substring(0, 1) : "";
			}
			else
			{
				indicator = indicators != null && indicators.Length > 1 ? indicators.Substring(1, 1) : "";
			}

			UpdateSearchInfoWithConditionProperties(condition, ref searchIsCaseSensitive, ref searchTerms, ref searchConjunction, ref searchStartingIndex, ref searchCount);
			return CompareWithSearchText(indicator, searchTerms, searchIsCaseSensitive, searchConjunction, comparison, searchStartingIndex, searchCount);
		}

		/// <summary>
		/// tags stays null when the property is absent, which ConditionTagsExistCheck reads as
		/// false. An empty conjunction becomes "Or"; callers upper-case it before comparing.
		/// </summary>
		private void UpdateMarcInfoWithConditionProperties(String condition, ref String[] tags, ref String searchConjunction)
		{
			if (RedXmlTool.IsLikeXml(condition, MarcTools.TagsToCheckText))
			{
				tags = RedString.Split(RedXmlTool.GetPropertyValue(MarcTools.TagsToCheckText, condition), ",");
			}
			if (RedXmlTool.IsLikeXml(condition, MarcTools.SearchConjunctionText))
			{
				searchConjunction = RedXmlTool.GetPropertyValue(MarcTools.SearchConjunctionText, condition);
				if (RedString.Empty(searchConjunction))
				{
					searchConjunction = "Or";
				}
			}
		}

		private bool ConditionCompareWithSearchText(String condition, int repeatingEntryIndex, int stackedEntryIndex, Comparisons comparison)
		{
			String fieldTable, fieldField;
			String fieldSupplementalType = StandardSupps.Undefined.ToString();
			int fieldSubfieldIndex = -1;
			String[] recordTypes;
			bool bogusRepeat;

			GetMarcxrefFieldInfo(out fieldTable, out fieldField, out fieldSubfieldIndex, out fieldSupplementalType, out recordTypes, out bogusRepeat);
			UpdateFieldInfoWithConditionProperties(condition, ref fieldTable, ref fieldField, ref fieldSubfieldIndex, ref fieldSupplementalType);

			bool searchIsCaseSensitive = false;
			String[] searchTerms = null;
			String searchConjunction = "OR";
			int searchStartingIndex = 0;
			int searchCount = 0;
			UpdateSearchInfoWithConditionProperties(condition, ref searchIsCaseSensitive, ref searchTerms, ref searchConjunction, ref searchStartingIndex, ref searchCount);
			// Only IsEmpty and IsNotEmpty may run without search text.
			if (comparison != Comparisons.IsEmpty &&
				comparison != Comparisons.IsNotEmpty &&
				searchTerms[0].Length == 0)
			{
				AddLogEntry(new LogMessageInfo(LogSeverity.Error, "No search text found in condition, '" + condition + "'."));
				return false;
			}

			String[] fieldValues = GetFieldValues(fieldTable, fieldSupplementalType, fieldField, fieldSubfieldIndex, repeatingEntryIndex, stackedEntryIndex);
			// For comparisons where ComparisonTrueIfTrueOnce holds, the first matching value
			// returns true. For the others, the first failing value returns false.
			foreach (String fieldValue in fieldValues)
			{
				if (CompareWithSearchText(fieldValue, searchTerms, searchIsCaseSensitive, searchConjunction, comparison, searchStartingIndex, searchCount))
				{
					if (ComparisonTrueIfTrueOnce(comparison))
					{
						return true;
					}
				}
				else
				{
					if (!ComparisonTrueIfTrueOnce(comparison))
					{
						return false;
					}
				}
			}
			// No early exit happened, so the first kind is false and the second kind is true. With
			// no field values at all, the first kind gives false and the second gives true.
			if (ComparisonTrueIfTrueOnce(comparison))
			{
				return false;
			}
			return true;
		}
	}
}
