using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Supplementals = Alvavik.BusinessHybrid.Supplementals;
using Alvavik.CommonHybrid;
using Alvavik.FoxProInteroperability;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.UpgradeTables;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	public partial class FoxProDataImportController
	{
		#region Section entry private methods (first attempt to use this pattern)

		/// <summary>
		/// Creates the supplemental object lazily on first use and reuses it through the ref
		/// parameter, so later calls only add rows to the same object.
		/// </summary>
		private void AddNewSupplementalRecord(string masterTableName, DataRow sourceRow, ref SupplementalDataBase supplementalDataToAdd, string standardSupp)
		{
			if (null == supplementalDataToAdd)
			{
				supplementalDataToAdd = Supplementals.SupplementalDataFactory.Create(masterTableName, DestinationDirectoryInfo);
				supplementalDataToAdd.ConnectionString = DestinationDirectoryInfo.ConnectionString;
			}
			supplementalDataToAdd.AddNew();
			supplementalDataToAdd.Record_id = Convert.ToInt32(sourceRow["record_id"]);
			supplementalDataToAdd.Type_nbr = (decimal)DestinationDirectoryInfo.Supplementals[standardSupp].TypeNumber;
		}
		#endregion Section entry private methods

		#region transformation routines

		/// <summary>
		/// Replace slash and dash with rfm subfield separator space underscore underscore
		/// This excludes formatted memos.
		/// </summary>
		/// <param name="sourceData"></param>
		/// <returns></returns>
		private string SlashDash2RFM(object sourceData)
		{
			string str = sourceData as string;
			if (str == null)
			{
				return null;
			}
			// handle special case of "N/A" as a single value we do not want to convert into anything with embedded slash
			string NNNAAA = "NNNAAA";
			// "N/A" is swapped to a placeholder before the slash replacement and restored after
			// it, so it survives as a single value. Any other text containing the placeholder
			// letters would also come back as "N/A".
			return str.Replace("N/A", NNNAAA).Replace("/", " __").Replace(@"\", " __").Replace(NNNAAA, "N/A").Replace(" --", " ||");
		}

		/// <summary>
		/// Use xref Translation rules to provide arguments for the String.Replace.
		/// </summary>
		/// <param name="xrefRow"></param>
		/// <param name="sourceData"></param>
		/// <returns></returns>
		string ReplaceText(DataRow xrefRow, object sourceData)
		{
			string str = sourceData as string;
			if (str == null)
			{
				return null;
			}
			string OldValue = null;
			string NewValue = "";

			string translationRules = xrefRow["TranslationRules"] as string;
			if (!RedString.Empty(translationRules))
			{
				if (RedXmlTool.IsLikeXml(translationRules, FoxProDataImportController.TranslateText))
				{
					OldValue = RedXmlTool.GetPropertyValue(FoxProDataImportController.OldValueText, translationRules);
					NewValue = RedXmlTool.GetPropertyValue(FoxProDataImportController.NewValueText, translationRules);
				}
			}
			if (OldValue == null || OldValue.Length == 0)
			{
				// An empty OldValue is rejected because String.Replace cannot search for an empty
				// string.
				throw(new Exception("Missing parameter OldValue in translation rule: '" + translationRules + "'"));
			}
			return str.Replace(OldValue, NewValue);
		}



		/// <summary>
		/// FoxPro has some repeated fields, where subfields start populating in the first position of subsequent rows
		/// until it reaches the FM display width, then moves to a new row in the first column position, like this:
		/// row1 column1 __ row1 column2 __ row1 column3
		/// row2 column1 __ row2 column2 __ row2 column3
		/// row3 column1 __ row3 column2
		/// If a value in the source scope xref is "FMThatRepeats", we assume each group of 3 rows
		/// of the source field as logically corresponding to the source field, 
		/// and we need to reorganize the data by columns, so the rfm has the formatting
		/// shown below.
		/// The sourceData that is sucked in 
		/// row1 field1 __ row1 field2 __ row1 field3 . repeat pattern
		/// is rebuilt rfm style
		/// row1 field1 __ row2 field1 __ row3 field1 ||
		/// row1 field2 __ row2 field2 __ row3 field2 ||
		/// row1 field3 __ row2 field3 __ row3 field3 . . .
		/// FoxPro Example:
		/// Pull_up length:132 value:" __ __ __ __ ____ __ __ __ __ ____ __ __ __ __ ____ __ __ __ __ ____ __ __ __ __ ____ __ __ __ __ ____ __ __ __ __ ____ __ __                       --"}
		/// </summary>
		/// <param name="xrefRow"></param>
		/// <param name="sourceData"></param>
		/// <returns></returns>
		string FMThatRepeats2RFM(DataRow xrefRow, object sourceData)
		{
			string str = sourceData as string;
			if (str == null)
			{
				return null;
			}
			// -1 marks "not supplied". If the rules are absent or not translate XML, these stay -1
			// and the check below throws.
			int      totalSourceSubfields = -1;
			int      subfieldsPerRow = -1;
			string   destinationSubfieldIndexesStr = null;

			string translationRules = xrefRow["TranslationRules"] as string;
			if (!RedString.Empty(translationRules))
			{
				if (RedXmlTool.IsLikeXml(translationRules, FoxProDataImportController.TranslateText))
				{
					totalSourceSubfields = Convert.ToInt32(RedXmlTool.GetPropertyValue(FoxProDataImportController.TotalSourceSubfieldsText, translationRules));
					subfieldsPerRow = Convert.ToInt32(RedXmlTool.GetPropertyValue(FoxProDataImportController.SubfieldsPerRowText, translationRules));
					destinationSubfieldIndexesStr = RedXmlTool.GetPropertyValue(FoxProDataImportController.DestSubfieldIndexesText, translationRules);
				}
			}
			if ( totalSourceSubfields == -1 || subfieldsPerRow == -1)
			{
				throw(new Exception("Missing or invalid parameter values in FMThatRepeats2RFM: TotalSourceSubfields = " + totalSourceSubfields.ToString() + ", SubfieldsPerRow = " + subfieldsPerRow.ToString()));
			}
			// A missing index list falls back to the identity mapping 0..SubfieldsPerRow-1, so
			// source columns keep their order.
			int[] destinationSubfieldIndexes = RedString.SplitIntegers(destinationSubfieldIndexesStr, ",");
			if (destinationSubfieldIndexes == null)
			{
                destinationSubfieldIndexes = FoxProDataImportController.PopulateDefaultSubfieldIndexes(subfieldsPerRow);
			}
			// Each position within a source row needs a destination index. A shorter list would
			// index past the end of the array when si % SubfieldsPerRow is used.
			if (destinationSubfieldIndexes.Length <  subfieldsPerRow)
			{
				throw(new Exception("Missing or invalid parameter values in FMThatRepeats2RFM: TotalSourceSubfields = " + totalSourceSubfields.ToString() + ", SubfieldsPerRow = " + subfieldsPerRow.ToString() + ", DestSubfieldIndexes  = " + destinationSubfieldIndexesStr));
			}

			string[] parts = RedString.Split(str, " __");
			int lastNonEmptySourceSubfieldIndex = -1;
			// Only the first TotalSourceSubfields parts are scanned, so anything past that count
			// is dropped even when it is not empty.
			for( int i = 0; i < Math.Min(totalSourceSubfields,parts.Length); i++ )
			{
				if( !RedString.Empty(parts[i]) )
				{
					lastNonEmptySourceSubfieldIndex = i;
				}
			}
			// Row count is derived from the last non-empty subfield. For example, with 3 subfields
			// per row and the last value at index 7, 7/3+1 gives 3 rows. When every part is empty,
			// -1/3+1 is 1, so one empty row is produced.
			int numRowsWithContent = lastNonEmptySourceSubfieldIndex/subfieldsPerRow + 1;
			// Destination width is the largest mapped index plus one, not SubfieldsPerRow. For
			// example, indexes "0,2,4" give 5 destination subfields, and columns 1 and 3 stay
			// empty.
			int numSubfieldsBySource = FoxProDataImportController.GetMax(destinationSubfieldIndexes) + 1;
			string[][] tempOutput = new string[numRowsWithContent][];
			for (int r = 0; r < numRowsWithContent; r++)
			{
				tempOutput[r] = new string[numSubfieldsBySource];
			}
			StringBuilder sb = new StringBuilder();
			for( int si = 0; si <= lastNonEmptySourceSubfieldIndex; si++ )
			{
				// This transposes the source. Source index si lands in row si/SubfieldsPerRow at
				// the destination column mapped from si % SubfieldsPerRow. For example, with 3 per
				// row, si=5 goes to row 1 in the column mapped from slot 2.
				int r = si/subfieldsPerRow;
				int destSubfieldIndex = destinationSubfieldIndexes[si % subfieldsPerRow];
				tempOutput[r][destSubfieldIndex] = parts[si];
			}
			for (int r = 0; r < numRowsWithContent; r++)
			{
				for (int si = 0; si < numSubfieldsBySource; si++)
				{
					if (tempOutput[r][si] != null)
					{
						sb.Append(tempOutput[r][si]);
					}
					if (si != numSubfieldsBySource - 1)
					{
						sb.Append(" __");
					}
				}
				if (r != numRowsWithContent - 1)
				{
					sb.Append(" ||");
				}
			}
			// Every cell is separated even when empty, so trailing separators are left in the
			// string; the final cleanup strips them.
			return FormattedMemoTools.CleanFormattedMemo(sb.ToString());
		}

		private static int[] PopulateDefaultSubfieldIndexes(int subfieldsPerRow)
		{
			int[] destinationSubfieldIndexes = new int[subfieldsPerRow];
			for (int i = 0; i < subfieldsPerRow; i++)
			{
				destinationSubfieldIndexes[i] = i;
			}
			return destinationSubfieldIndexes;
		}

		private static int GetMax(int[] destinationSubfieldIndexes)
		{
			// Starting at 0 means an empty or all-negative array still yields 0, which gives one
			// destination subfield.
			int max = 0;
			foreach (int i in destinationSubfieldIndexes)
			{
				if (i > max)
				{
					max = i;
				}
			}
			return max;
		}

		/// <summary>
		/// Convert the site place field into formatted memo rows of four subfields each.
		/// The thirteenth subfield, when it has a value, is appended to the end of the first row.
		/// </summary>
		/// <param name="sourceData"></param>
		/// <returns></returns>
		private string NCSites_Place(object sourceData)
		{
			string str = sourceData as string;
			if (str == null)
			{
				return null;
			}
			string[] parts = RedString.Split(str, " __");
			int lastNonEmptySourceSubfieldIndex = -1;
			String lastNonEmptySourceSubfield = "";
			// Only the first 13 subfields are considered. Index 12 is not placed in its own
			// position: it is remembered and forced onto the end of the first row.
			for( int i = 0; i < Math.Min(13,parts.Length); i++ )
			{
				if( !RedString.Empty(parts[i]) )
				{
					if (i == 12)
					{
						lastNonEmptySourceSubfield = parts[i];
						// A value at index 12 makes sure at least the whole first row (indexes
						// 0-3) is written, so the extra subfield has a row to attach to.
						lastNonEmptySourceSubfieldIndex = Math.Max(lastNonEmptySourceSubfieldIndex, 3);
					}
					else
					{
						lastNonEmptySourceSubfieldIndex = i;
					}
				}
			}
			StringBuilder sb = new StringBuilder();
			// Subfields are written in rows of four. A separator is added only when more content
			// follows, so no trailing separator is produced.
			for( int i = 0; i <= lastNonEmptySourceSubfieldIndex; i++ )
			{
				sb.Append(parts[i]);
				if( (i+1) % 4 == 0 ) // the last subfield in a row
				{
					// if it is the first row, append the special field
					if (i == 3 && !RedString.Empty(lastNonEmptySourceSubfield))
					{
						sb.Append(" __");
						sb.Append(lastNonEmptySourceSubfield);
					}
					if( (lastNonEmptySourceSubfieldIndex > i ))
					{
						sb.Append(" ||");
					}
				}
				else
				{
					if ((lastNonEmptySourceSubfieldIndex > i ))
					{
						sb.Append(" __");
					}
				}
			}
			return sb.ToString();
		}



		/// <summary>
		/// Returns something like SourceField(Subfield) if Subfield != -1
		/// </summary>
		/// <param name="xrefRow"></param>
		/// <returns></returns>
		private string GetEntityValueInfoField(DataRow xrefRow, bool forSource)
		{
			String fieldColumn;
			String subfieldColumn;
			if (forSource)
			{
				fieldColumn = "SourceField";
				subfieldColumn = "SourceSubfieldIndex";
			}
			else
			{
				fieldColumn = "DestinationField";
				subfieldColumn = "DestinationSubfieldIndex";
			}
			string sourceField = (string) xrefRow[fieldColumn];
			// Only an int subfield index counts. -1 or a non-int value leaves the bare field name.
			// The displayed number is 1-based, so index 0 shows as "(1)".
			if (xrefRow[subfieldColumn] is int && ((int) xrefRow[subfieldColumn]) != -1)
			{
				sourceField = sourceField + "(" + (((int) xrefRow[subfieldColumn]) + 1).ToString() + ")";
			}

			return sourceField;
		}
		/// <summary>
		/// Caches the last park lookup. A new load happens only when the cached acronym differs
		/// from cat1, compared case-insensitively after trimming the stored value.
		/// </summary>
		private string GetIMNetwork(string cat1)
		{
			if (park == null || park.s_Tbl_value.Trim().ToUpper() != cat1.ToUpper())
			{
				park = new ParkLookupData();
				park.LoadByParkAcronym(cat1);
				 // If no park matches, the cache is cleared so the next call loads again, and an
				 // empty string is returned.
				 if (park.RowCount < 1)
				 {
					park = null;
					return String.Empty;
				 }
			}
			// The third stacked entry of the park memo is returned.
			return RedString.GetStackedEntry(park.Tbl_mem.Trim(), 3);
		}

		#endregion transformation routines

		/// <summary>
		/// Handles special length tests.
		/// If the value will not fit in the destination fld, 
		/// we will record the max allowed length.
		/// </summary>
		/// <param name="dataColumn"></param>
		/// <param name="oldrow"></param>
		/// <param name="dataLostColumns"> Gets column names and the max allowed length
		/// for values that will not fit, to add to the future data lost message.
		/// </param>
		private void CheckColumnWidthIssues(DataColumn dataColumn, DataRow oldrow, Hashtable dataLostColumns)
		{
			if (dataColumn == null)
			{
				return;
			}
			string name = dataColumn.ColumnName;

			// Records the destination limit for values longer than allowed. The hashtable ends up
			// holding only the column name and its limit; the value itself is left unchanged here.
			if (dataColumn.Table.TableName.ToLower() == "artist" && name.ToLower() == "title".ToLower())
			{
				if (oldrow[name].ToString().Trim().Length > 400)
				{
					dataLostColumns[name] = 400;
				}
			}

			if (dataColumn.Table.TableName.ToLower() == "artist" && name.ToLower() == "type".ToLower())
			{
				if (oldrow[name].ToString().Trim().Length > 200)
				{
					dataLostColumns[name] = 200;
				}
			}

			if (dataColumn.Table.TableName.ToLower() == "artist" && name.ToLower() == "nation".ToLower())
			{
				if (oldrow[name].ToString().Trim().Length > 400)
				{
					dataLostColumns[name] = 400;
				}
			}

			//database table site
			if (dataColumn.Table.TableName.ToLower() == "site" && name.ToLower() == "sitename".ToLower())
			{
				if (oldrow[name].ToString().Trim().Length > 400)
				{
					dataLostColumns[name] = 400;
				}
			}

			if (dataColumn.Table.TableName.ToLower() == "site" && name.ToLower() == "alt_name".ToLower())
			{
				if (oldrow[name].ToString().Trim().Length > 400)
				{
					dataLostColumns[name] = 400;
				}
			}
		}

		/// <summary>
		/// Handle known data issues:
		/// - Remove trailing separators left at the end of formatted memos after we
		///   halt importing a subfield value
		/// - Convert nls carriage returns in rfm to crlf
		/// - Trim off trailing spaces.
		/// </summary>
		/// <param name="dataColumn"></param>
		/// <param name="newrow"></param>
		/// <param name="badDateColumns"> Gets table and column names and values for date values out of range.
		/// </param>
		/// <param name="warnings">Will get warnings about temporary data misbehaviors like putting too many subfields in a formatted memo
		/// for a field that only holds one subfield.
		/// </param>
		private void FixColumnIssues(DataColumn dataColumn, DataRow newrow, Hashtable badDateColumns, bool trimData, bool fixCarriageReturns, bool fixInvalidDateTimeValues, ArrayList warnings)
		{
			FixColumnIssues(dataColumn, newrow, badDateColumns, trimData, fixCarriageReturns, fixInvalidDateTimeValues, warnings, dataColumn.ColumnName);
		}

        /// <summary>
        /// Handle known data issues:
        /// - Remove trailing separators left at the end of formatted memos after we
        ///   halt importing a subfield value
        /// - Convert nls carriage returns in rfm to crlf
        /// - Trim off trailing spaces.
        /// </summary>
        /// <param name="dataColumn"></param>
        /// <param name="newrow"></param>
        /// <param name="badDateColumns"> Gets table and column names and values for date values out of range.
        /// </param>
        /// <param name="warnings">Will get warnings about temporary data misbehaviors like putting too many subfields in a formatted memo
        /// for a field that only holds one subfield.
        /// </param>
        private void FixColumnIssues(DataColumn dataColumn, DataRow newrow, Hashtable badDateColumns, bool trimData, bool fixCarriageReturns, bool fixInvalidDateTimeValues, ArrayList warnings, string columnName)
		{
			if (dataColumn.DataType == typeof(string))
			{
				if (!newrow.IsNull(columnName) && newrow[columnName] is string)
				{
					if (trimData)
					{
						string value = ((string) newrow[columnName]).TrimEnd();
						string[] nulls = {" __", " --", " ||", FoxProDataImportController.ScopeFileKeySeparator};
						bool keepChecking = true;
						// Trailing separators are stripped repeatedly until none remain. For
						// example, "a __ ||" first loses " ||", then " __", which leaves "a". Only
						// exact suffix matches are removed.
						while (keepChecking)
						{
							keepChecking = false;
							for (int i = 0; i < nulls.Length; i++)
							{
								int index = value.LastIndexOf(nulls[i]);
								if (-1 != index && index == value.Length - nulls[i].Length)
								{
									value = value.Substring(0, index);
									keepChecking = true;
									break;
								}
							}
						}
						newrow[columnName] = value.TrimEnd();
					}
					if (fixCarriageReturns)
					{
						// fix any improper handling prior to this final fix
						newrow[columnName] = ((string) newrow[columnName]).Replace("\r", Environment.NewLine).Replace("\r\n\n", Environment.NewLine);
					}
				}
			}
			if (fixInvalidDateTimeValues && dataColumn.DataType == typeof(System.DateTime) && !newrow.IsNull(columnName))
			{
				System.DateTime foxProDate = (System.DateTime) newrow[columnName];
				// The special null date becomes DB null. That date is then also checked against
				// the range below, which is the datetime lower limit of year 1753 in SQL Server.
				if (foxProDate == FoxProNullDate)
				{
					newrow[columnName] = System.DBNull.Value;
				}
				if (foxProDate.Year < 1753 || foxProDate.Year > 9999)
				{
					// The original value is recorded as a lost date before the column is nulled.
					badDateColumns[columnName] = newrow[columnName].ToString();
					newrow[columnName] = System.DBNull.Value;
				}
			}


			try
			{
				if (warnings != null)
				{
					// are there too many subfields to fit in the column?
					int maxSubfields = this.destinationDirectoryInfo[dataColumn.Table.TableName].FieldData[columnName].MaxSubfields;
					// The subfield count check runs only when a warnings list is passed, and only
					// for fields that allow more than one subfield.
					if (maxSubfields > 1 && FormattedMemoTools.GetNumColumns(newrow[columnName].ToString()) > maxSubfields)
					{
						warnings.Add(columnName + " contains " + FormattedMemoTools.GetNumColumns(newrow[columnName].ToString()) + " subfields but should only have " + maxSubfields.ToString() + ".");
					}
				}
			}
			catch
			{
				// ignore Site, for example, which has a site alt_name that maps into both SiteBiblUtil and a formatted memo
				// SiteName that is coming form the same column.  Exception reads like 
				// System.Collections.Generic.KeyNotFoundException: Key 'site.alt_name' not found
				// because destinationDirectoryInfo[] has already been changed to "biblUtil" by the time we call it to give
				// a warning for the SiteName.
			}

			if (Customization.Instance.CustomizationType == CustomizationType.Bradevo)
			{
				if (dataColumn.Table.TableName.ToLower() == "objects")
				{
					if (columnName.ToLower() == "unit".ToLower() || columnName.ToLower() == "categ_1".ToLower())
					{
						if (dataColumn.DataType == typeof(string))
						{
							if (!newrow.IsNull(columnName))
							{
								newrow[columnName] = ((string) newrow[columnName]).ToUpper();
							}
						}
					}
				}
				// convert the Artist field separators \ and -- into formatted memo subfield and row separators
				if (dataColumn.Table.TableName.ToLower() == "objects" && columnName.ToLower() == "artist".ToLower())
				{
					if (dataColumn.DataType == typeof(string))
					{
						if (!newrow.IsNull(columnName))
						{
							newrow[columnName] = ((string) newrow[columnName]).Replace(" --", " ||").Replace(@"\", " __");
						}
					}
				}
				// convert the Keywords formatted memos so that each source column becomes a subfield column
				if (dataColumn.Table.TableName.ToLower() == "objects")
				{
					if (columnName.ToLower() == "categ_8".ToLower() || columnName.ToLower() == "categ_11".ToLower())
					{
						if (dataColumn.DataType == typeof(string))
						{
							if (!newrow.IsNull(columnName))
							{
								// Input rows are split on " __" and columns on " --". The value is
								// then rebuilt so that source row r and column c land at memo row
								// r, subfield c, which transposes the layout.
								string[] rows = RedString.Split((string) newrow[columnName], " __");
								int maxColumnNumber = 1;
								for (int r = 0; r < rows.Length; r++)
								{
									string[] colsInRow = RedString.Split(rows[r], " --");
									if (colsInRow.Length > maxColumnNumber)
									{
										maxColumnNumber = colsInRow.Length;
									}
								}
								string convertedValue = "";
								for (int col = 0; col < maxColumnNumber; col++)
								{
									for (int r = 0; r < rows.Length; r++)
									{
										string[] colsInRow = RedString.Split(rows[r], " --");
										if (colsInRow.Length > col)
										{
											convertedValue = FormattedMemoTools.SetSubFieldValue(convertedValue, colsInRow[col], r, col);
										}
									}
								}
								newrow[columnName] = convertedValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This is comparable to the routines that decide to add supplemental records,
		/// but we will do it when actually looking at MarcRecord tables.
		/// </summary>
		/// <param name="upgradeMessages"></param>
		/// <param name="progress"></param>
		public void ImportMarcRecords(ArrayList upgradeMessages, ProgressInfo progress)
		{
            ECollectionStyle style = destinationDirectoryInfo.CollectionStyle;
            string[] supportedMarcParentTables = null;
	
			switch (style)
			{
				case ECollectionStyle.Multimedia:
                    supportedMarcParentTables = new string[] { "group", "series", "fileunit", "biblio" };
					break;
				case ECollectionStyle.Botany:
                    supportedMarcParentTables = new string[] { "biblio" };
					break;
                case ECollectionStyle.Library:
                    supportedMarcParentTables = new string[] { "biblio" };
                    break;
			}
			// keyed by table name; each value maps a source record id to the destination record id
			Hashtable xrefs = new Hashtable();
			// A collection style not listed in the switch leaves the table list null, and this
			// loop would then throw.
			foreach(string tableName in supportedMarcParentTables)
			{
				Hashtable xref = new Hashtable();
                // Library collections always load the "library" cross-reference file, whatever the
                // table name is.
                if (destinationDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
                {
                    // get from library to library, not from library to biblio
                    FileIO.FromCommaSeparatedFile(xref, GetXrefFilePath("library"));
                }
                else
                {
				    FileIO.FromCommaSeparatedFile(xref, GetXrefFilePath(tableName));
                }
				xrefs[tableName] = xref;
			}
			string progressText = progress.Description;
			// delete existing records
			MarcfmtData marc =  new MarcfmtData();
			marc.ConnectionString = destinationDirectoryInfo.ConnectionString;
			progress.Description = progressText + Language.TranslateMessage(" - deleting existing records");
			// Truncate runs before the import, so a repeated run replaces the records instead of
			// duplicating them.
			marc.LoadFromSqlNoExec("Truncate Table [" + marc.QuerySource + "]", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
			// since it is not part of our main table, it is not covered when we deleted on the main tables.

			// import new records
			progress.Description = progressText + Language.TranslateMessage(" - loading records");

			TableInterface sourceTableInterface = new TableInterface(foxproFolderPath, "marcfmt");
			DataTable dataTable = sourceTableInterface.SelectAll(); 

			int movedCount = 0;
			int rowProcessedCount = 0;
			try
			{
				for (int x = 0; x < dataTable.DefaultView.Count; x++)
				{
					// A fresh business object is used for each row, so every Save inserts just one
					// new record.
					marc = new MarcfmtData();
					marc.ConnectionString = destinationDirectoryInfo.ConnectionString;

					rowProcessedCount++;
					progress.Description = progressText + Language.TranslateMessage(" - inserting [" + rowProcessedCount.ToString() + "] of [" + dataTable.DefaultView.Count.ToString() + "]");

					if (ImportMarcRecord(dataTable, x, marc, upgradeMessages, xrefs))
					{
						movedCount++;
					}
				}
			}
			catch (Exception ex)
			{
				// The count shown in this message is the number of records imported so far, not
				// the index of the failing row.
				throw new Exception("Problem for record " + movedCount.ToString() + ":" + ex.Message);
			}
			upgradeMessages.Add(new LogMessageInfo(LogSeverity.Notification, "Imported " + movedCount.ToString() + " records"));
		}

		/// <summary>
		/// some might not be added, so we return only added ones.
		/// </summary>
		/// <param name="sourceTable"></param>
		/// <param name="rowIndex"></param>
		/// <param name="marcfmtData"></param>
		/// <param name="upgradeMessages"></param>
		/// <param name="xrefs"></param>
		/// <returns></returns>
		private bool ImportMarcRecord( DataTable sourceTable, int rowIndex, MarcfmtData marcfmtData, ArrayList upgradeMessages, Hashtable xrefs)
		{
				marcfmtData.AddNew();
				// First, figure out if source Record_id  corresponds to a record id in the destination row
				object destinationRecord_id = null;
				// The first cross-reference table that maps the source record_id wins. The record
				// counts as imported even if the save below failed.
				foreach(string xrefKey in xrefs.Keys)
				{
					Hashtable xref = (Hashtable) xrefs[xrefKey];
					destinationRecord_id = xref[Convert.ToInt32(sourceTable.DefaultView[rowIndex]["record_id"])];
					if (destinationRecord_id is int)
					{
						try
						{
							marcfmtData.Record_id = (int) destinationRecord_id;
							marcfmtData.RelatedTable = xrefKey;
							if (destinationDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
                            {
                                // override as it is biblu or assoc
                                marcfmtData.RelatedTable = "library";
                            }
                            marcfmtData.Seq_nbr = 0;
                            try
                            {
                                marcfmtData.Seq_nbr = Convert.ToInt32(sourceTable.DefaultView[rowIndex]["seq_nbr"]);
                            }
                            catch
                            {
                                // nonfatal - seq_nbr may not exist
                            }
							marcfmtData.Header = sourceTable.DefaultView[rowIndex]["header"].ToString();
							// Headers starting with "00" are control fields, so the whole value is
							// stored with no indicators. Otherwise the first two characters are
							// the indicators and the rest is the field. For example, "10Smith"
							// gives indicators "10" and field "Smith". The value is padded to 2
							// characters so Substring cannot fail on short values.
							if (marcfmtData.Header.Substring(0,2) == "00") // a 3 char header like 006, 008
							{
								marcfmtData.Marc_fld = sourceTable.DefaultView[rowIndex]["marc_fld"].ToString();
								marcfmtData.Indicators = "";
							}
							else
							{
								marcfmtData.Marc_fld = sourceTable.DefaultView[rowIndex]["marc_fld"].ToString().PadRight(2).Substring(2);
								marcfmtData.Indicators = sourceTable.DefaultView[rowIndex]["marc_fld"].ToString().PadRight(2).Substring(0,2);
							}
							marcfmtData.Save();
						}
						catch (Exception)
						{
							// bad data getting through is not worth stopping the import for.
						}
						return true;
					}
				}

			return false;
		}

		/// <summary>
		/// Copy to biblio_checkout_batches and biblio_checkout
		/// We have the orderKey and the return_dte to derive the CheckoutBatch.CreationDate -->
		/// Checkout.CheckoutBatchNumber - this is only used for order batch edits to stop multiple
		/// users from changing the scheduled return date at once.
		/// Bibl.checkout has no ColumnName for the Loan number, so we do not import this.
		/// </summary>
		/// <param name="upgradeMessages"></param>
		/// <param name="progress"></param>
		public void ImportCheckoutRecords(ArrayList upgradeMessages, ProgressInfo progress)
		{
			// we need source database in order to figure out which scope file to search for the record id xref
			Hashtable scopeTables = new Hashtable();

			ECollectionStyle style = destinationDirectoryInfo.CollectionStyle;

			switch (style)
			{
				case ECollectionStyle.Multimedia:
					scopeTables["fileunit"] = "fileunit";
					scopeTables["biblio"] = "biblio";
					break;
				case ECollectionStyle.Botany:
					scopeTables["biblio"] = "biblio";
					break;
                case ECollectionStyle.Library:
                    // Keys are the source "database" values and the map values are the destination
                    // scope tables. For Library collections, "biblio" maps to the library
                    // cross-reference.
                    scopeTables["biblio"] = "library";
                    break;
			}

			// keyed by scope table; each value maps a source record id to the destination record id
			Hashtable xrefs = new Hashtable();
			foreach(String scopeTable in scopeTables.Values)
			{
				Hashtable xref = new Hashtable();
				FileIO.FromCommaSeparatedFile(xref, GetXrefFilePath(scopeTable));
				xrefs[scopeTable] = xref;
			}

			string progressText = progress.Description;
			CheckoutData checkoutData = new CheckoutData();
			checkoutData.ConnectionString = destinationDirectoryInfo.ConnectionString;
			CheckoutBatchesData checkoutBatchesData = new CheckoutBatchesData();
			checkoutBatchesData.ConnectionString = destinationDirectoryInfo.ConnectionString;

			// delete existing records
			progress.Description = progressText + Language.TranslateMessage(" - deleting existing records");
			
			// Both tables are truncated so a rerun starts empty. This covers checkouts and their
			// batches alike.
			checkoutData.LoadFromSqlNoExec("Truncate Table [" + checkoutData.QuerySource + "]", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
			checkoutBatchesData.LoadFromSqlNoExec("Truncate Table [" + checkoutBatchesData.QuerySource + "]", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);

			// import new records
			progress.Description = progressText + Language.TranslateMessage(" - loading records");

			TableInterface sourceTableInterface = new TableInterface(foxproFolderPath, "checkout");
			DataTable dataTable = sourceTableInterface.SelectAll(); 

			int movedCount = 0;
			int rowProcessedCount = 0;
			try
			{
				for (int x = 0; x < dataTable.DefaultView.Count; x++)
				{
					checkoutData = new CheckoutData();
					checkoutData.ConnectionString = destinationDirectoryInfo.ConnectionString;
					checkoutBatchesData = new CheckoutBatchesData();
					checkoutBatchesData.ConnectionString = destinationDirectoryInfo.ConnectionString;

					rowProcessedCount++;
					progress.Description = progressText + Language.TranslateMessage(" - inserting [" + rowProcessedCount.ToString() + "] of [" + dataTable.DefaultView.Count.ToString() + "]");

					if (ImportCheckoutRecord(dataTable, x, checkoutBatchesData, checkoutData, upgradeMessages, scopeTables, xrefs))
					{
						movedCount++;
					}
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Problem for record " + movedCount.ToString() + ":" + ex.Message);
			}
			upgradeMessages.Add(new LogMessageInfo(LogSeverity.Notification, "Imported " + movedCount.ToString() + " records"));
		}

		/// <summary>
		/// some might not be added, so we return only added ones.
		/// </summary>
		/// <param name="sourceTable"></param>
		/// <param name="rowIndex"></param>
		/// <param name="checkoutBatchesData"></param>
		/// <param name="checkoutData"></param>
		/// <param name="upgradeMessages"></param>
		/// <param name="tableMappings"></param>
		/// <param name="xrefs"></param>
		/// <returns></returns>
		private bool ImportCheckoutRecord( DataTable sourceTable, int rowIndex, CheckoutBatchesData checkoutBatchesData, CheckoutData checkoutData, ArrayList upgradeMessages, Hashtable tableMappings, Hashtable xrefs)
		{
			checkoutBatchesData.AddNew();
			checkoutData.AddNew();

			Hashtable badDateColumns = new Hashtable();

			DataRow dataRow = checkoutData.GetCurrentDataRow();
			object destinationRecord_id = null;
            // Values are lowercased and trimmed before lookup, and a blank value counts as
            // "biblio".
            string visualScopeFileName = sourceTable.DefaultView[rowIndex]["database"].ToString().Trim().ToLower();
            // treat an empty "database" field as biblio
            if (visualScopeFileName == string.Empty)
            {
                visualScopeFileName = "biblio";
            }
			string currentScopeTable = tableMappings[visualScopeFileName] as string;
			if (RedString.Empty(currentScopeTable))
			{
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Unexpected visual checkout.database = '" + visualScopeFileName + "' for Visual record_id = " + sourceTable.DefaultView[rowIndex]["record_id"].ToString()));
				return false;
			}
			// columnName tracks the field being assigned so the error message can name it.
			string columnName = "record_id";

			try
			{
				Hashtable xref = (Hashtable) xrefs[currentScopeTable];
				destinationRecord_id = xref[Convert.ToInt32(sourceTable.DefaultView[rowIndex]["record_id"])];
				if (destinationRecord_id is int)
				{
					checkoutData.RelatedRecord_id = (int) destinationRecord_id;
					checkoutData.RelatedMultrel_id = 0;
					checkoutData.DatabaseName = destinationDirectoryInfo.Name;
					checkoutData.TableName = currentScopeTable;
					columnName = "patron_nbr";
					checkoutData.Patron_nbr = sourceTable.DefaultView[rowIndex][columnName].ToString().TrimEnd();
					FixColumnIssues(sourceTable.DefaultView.Table.Columns[columnName], dataRow, badDateColumns, true, true, true, null);

					checkoutBatchesData.Patron_nbr = checkoutData.Patron_nbr;
					// we copy ckout_dte here because it does not need any further processing
					columnName = "ckout_dte";
					// Date columns are placed in the row directly so the invalid-date fix can null
					// out-of-range values before saving.
					dataRow["CheckoutDate"] = sourceTable.DefaultView[rowIndex][columnName];
					FixColumnIssues(sourceTable.DefaultView.Table.Columns[columnName], dataRow, badDateColumns, true, true, true, null, "CheckoutDate");
					checkoutBatchesData.CreationDate = checkoutData.CheckoutDate;

					columnName = "status";
					checkoutData.Status = sourceTable.DefaultView[rowIndex][columnName].ToString().TrimEnd();
					FixColumnIssues(sourceTable.DefaultView.Table.Columns[columnName], dataRow, badDateColumns, true, true, true, null);

					columnName = "barcode";
					checkoutData.Barcode = sourceTable.DefaultView[rowIndex][columnName].ToString().TrimEnd();
					FixColumnIssues(sourceTable.DefaultView.Table.Columns[columnName], dataRow, badDateColumns, true, true, true, null);

					columnName = "cklocation";
					checkoutData.Location = sourceTable.DefaultView[rowIndex][columnName].ToString().TrimEnd();
					FixColumnIssues(sourceTable.DefaultView.Table.Columns[columnName], dataRow, badDateColumns, true, true, true, null, "Location");
					// some of the dates are corrupt, so we need to catch them and add them to future data lost
					columnName = "due_dte";
					dataRow["DueDate"] = sourceTable.DefaultView[rowIndex][columnName];
					FixColumnIssues(sourceTable.DefaultView.Table.Columns[columnName], dataRow, badDateColumns, true, true, true, null, "DueDate");

					columnName = "return_dte";
					dataRow["ReturnDate"] = sourceTable.DefaultView[rowIndex][columnName];
					FixColumnIssues(sourceTable.DefaultView.Table.Columns[columnName], dataRow, badDateColumns, true, true, true, null, "ReturnDate");

					// Each checkout gets its own batch. The batch is saved first so its generated
					// Record_id can be stored as the checkout's batch number.
					checkoutBatchesData.Save();
					checkoutData.CheckoutBatchNumber = checkoutBatchesData.Record_id;

					checkoutData.Save();

					return true;
				}
				else
				{
					upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Checkout record ignored because no source record found for Visual record_id = " + sourceTable.DefaultView[rowIndex]["record_id"].ToString()));
					return false;
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Problem assigning " + columnName + ": " + ex.Message);
			}
		}

		/// <summary>
		/// Import from every handled fmt field in specified source table, expecting to be a supplemental table.
		/// This method should make no assumptions as to type of supplemental (note, freetext, stacked).
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="upgradeMessages"></param>
		/// <param name="progress"></param>
		/// <param name="supplementalDataToAdd"></param>
		public void ImportSupplementals(string tableName, ArrayList upgradeMessages, ProgressInfo progress, ref SupplementalDataBase supplementalDataToAdd)
		{
			Hashtable tableMappings = new Hashtable();

			Hashtable xrefs = new Hashtable();
			FileIO.FromCommaSeparatedFile(xrefs, GetXrefFilePath(tableName));

            // NAGPRA source rows feed three separate destination tables. This path also needs the
            // objects cross-reference in addition to the table's own.
            if (tableName.ToLower() == "nagpra")
            {
                Hashtable objectsXrefs = new Hashtable();
                FileIO.FromCommaSeparatedFile(objectsXrefs, GetXrefFilePath("objects"));
                this.ImportSupp2s(tableName, EntityTableNames.NagpraIteminfo.ToString(), upgradeMessages, progress, xrefs, objectsXrefs);
                this.ImportSupp2s(tableName, EntityTableNames.NagpraMetainfo.ToString(), upgradeMessages, progress, xrefs, objectsXrefs);
                this.ImportSupp2s(tableName, EntityTableNames.NagpraClaiminfo.ToString(), upgradeMessages, progress, xrefs, objectsXrefs);
            }
            else
            {
                this.ImportSupplementals(tableName, upgradeMessages, progress, xrefs, tableMappings, ref supplementalDataToAdd);
            }
		}
	}
}
