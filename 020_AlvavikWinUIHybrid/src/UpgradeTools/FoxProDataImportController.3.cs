/*
 * Translates source FoxPro table rows into destination business entities during an upgrade, driven
 * by cross-reference rows whose TranslationRules column holds XML properties such as Condition,
 * Delimiter, NewValue, DataScope and KeyValue. Condition checks decide whether a rule applies, and
 * other helpers reshape formatted-memo text, collect distinct values per key into a nested
 * hashtable for tblfile, and turn packed memo fields into image supplemental records.
 * AssignArchiveNumbers splits local and call numbers into group, series, fileunit and biblio
 * numbers, applies them to the entity and logs each result into archiveNumberXrefTable.
 * SaveArchiveNumberXrefTable writes that table out, so it only sees rows logged before it runs.
 * recordTypesHashtable is filled the first time a record-type condition is tested and reused
 * afterwards.
 */
using System;
using System.Collections;
using System.Data;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
    using Alvavik.SystemFramework;
    using Alvavik.CommonHybrid;
    using Alvavik.WinUIHybrid.ApplicationFramework;
    using Alvavik.BusinessHybrid;
    using Archives = Alvavik.BusinessHybrid.Archives;
    using Entities = Alvavik.BusinessHybrid.Entities;
    using Language = Alvavik.BusinessHybrid.Language;

    public partial class FoxProDataImportController
    {
        /// <summary>
        /// Reports whether the destination field's type is String, Text or MemoList, looked up in
        /// destinationDirectoryInfo by table and field name. If the lookup throws for any reason,
        /// such as an unknown table or field, the exception is swallowed and the answer is false.
        /// </summary>
        private bool DestinationFieldIsText(string tableName, string fieldName)
        {
            try
            {
                return
                    (destinationDirectoryInfo[tableName].FieldData[fieldName].FieldDataType == EFieldType.String
                     || destinationDirectoryInfo[tableName].FieldData[fieldName].FieldDataType == EFieldType.Text
                     || destinationDirectoryInfo[tableName].FieldData[fieldName].FieldDataType == EFieldType.MemoList);
            }
            catch
            {
            }
            // Reached only when the lookup threw.
            return false;
        }

        /// <summary>
        /// Adds a warning when source data turns up that no rule expected. If the rules carry a
        /// Condition, the warning is added only when TranslationConditionMet agrees. With no
        /// Condition, the warning is added every time.
        /// </summary>
        private void WarnIfData(DataRow xrefRow, string sourceData, string sourceField, ArrayList warnings, DataRow sourceRow, DataRow destRow)
        {
            var translationRules = xrefRow["TranslationRules"] as string;
            // The Condition is read here without the IsLikeXml check that TranslationConditionMet
            // makes, and an empty result takes the unconditional branch.
            var condition = RedXmlTool.GetPropertyValue(ConditionText, translationRules).Trim();
            if (!RedString.Empty(condition))
            {
                if (TranslationConditionMet(xrefRow, sourceData, sourceRow, destRow))
                {
                    warnings.Add("Unexpected data with condition met - " + translationRules + " - from visual " + sourceField);
                }
            }
            else
            {
                warnings.Add("Unexpected data from visual " + sourceField);
            }
        }

        /// <summary>
        /// Decides whether a cross-reference rule applies to the current value. Missing rules,
        /// rules that are not translate XML and rules with an empty Condition all count as met, so
        /// a rule without a condition always applies. An unrecognised Condition throws, so every
        /// new condition constant needs its own case below.
        /// </summary>
        private bool TranslationConditionMet(DataRow xrefRow, object sourceData, DataRow sourceRow, DataRow destRow)
        {
            var translationRules = xrefRow["TranslationRules"] as string;

            if (RedString.Empty(translationRules)
                || !RedXmlTool.IsLikeXml(translationRules, TranslateText))
            {
                return true;
            }

            var condition = RedXmlTool.GetPropertyValue(ConditionText, translationRules).Trim();
            if (RedString.Empty(condition))
            {
                return true;
            }

            // ConditionValue is passed on untrimmed. RecTypeEquals trims both sides itself.
            var conditionValue = RedXmlTool.GetPropertyValue(ConditionValueText, translationRules);
            var conditionFieldName = RedXmlTool.GetPropertyValue(ConditionFieldNameText, translationRules).Trim();

            // Conditions come in pairs, and the negative case either negates the positive helper
            // or passes the matching _False comparison.
            switch (condition)
            {
                case FieldIsEmptyText:
                    return ConditionFieldIsEmpty(sourceData, sourceRow, conditionFieldName);
                case FieldIsNotEmptyText:
                    return !(ConditionFieldIsEmpty(sourceData, sourceRow, conditionFieldName));
                case RecTypeEqualsText:
                    return RecTypeEquals(sourceRow, conditionValue, translationRules);
                case RecTypeDoesNotEqualText:
                    return !RecTypeEquals(sourceRow, conditionValue, translationRules);
                case FieldContainsText:
                    return ConditionCompareWithSearchText(translationRules, sourceData, sourceRow, conditionFieldName, MarcTools.Comparisons.Contains, destRow);
                case FieldDoesNotContainText:
                    return ConditionCompareWithSearchText(translationRules, sourceData, sourceRow, conditionFieldName, MarcTools.Comparisons.Contains_False, destRow);
                default:
                    throw new Exception("Condition could not be understood: " + translationRules);
            }
        }

        /// <summary>
        /// Looks up the record type for the source row's category and compares it with
        /// ConditionValue, ignoring case and surrounding spaces. For example, category " Photo "
        /// gives the key "photo". If the table maps "photo" to "Slide" and ConditionValue is
        /// "slide", the result is true. Unknown or blank categories fall back to
        /// DefaultVisualRecordType. A rule with no ConditionValue throws.
        /// </summary>
        private bool RecTypeEquals(DataRow sourceRow, string conditionValue, string translationRules)
        {
            if (RedString.Empty(conditionValue))
            {
                throw new Exception("You must have a ConditionValue definition for this translation rule: " + translationRules);
            }

            // Loaded once per controller instance. Later calls reuse the table, so tblfile changes
            // made after the first use are not seen.
            if (recordTypesHashtable == null)
            {
                LoadRecordTypesHashtable();
            }

            var category = sourceRow["category"] as string;
            // A DBNull category becomes null through the 'as' cast and is then treated as the
            // empty key, which resolves to the default record type unless tblfile maps an empty
            // value.
            if (category == null) { category = ""; }

            var recordType = recordTypesHashtable[category.Trim().ToLower()] as string;
            if (RedString.Empty(recordType))
            {
                recordType = DefaultVisualRecordType;
            }

            return (recordType.Trim().ToLower() == conditionValue.Trim().ToLower());
        }

        /// <summary>
        /// Builds the category lookup from tblfile rows whose tbl_key begins with CATEGORY. The key
        /// is the lowercased, trimmed tbl_value and the value is the text after "form=" in
        /// tbl_desc. For example, tbl_desc "Photos form=SLIDE" with tbl_value "PH" stores "ph"
        /// -&gt; "SLIDE". Rows without "form=" are skipped, and a later row with the same value
        /// overwrites an earlier one.
        /// </summary>
        private void LoadRecordTypesHashtable()
        {
            // The field is assigned before rows are read, so a failure part-way leaves a partly
            // filled, non-null table that will not be reloaded.
            recordTypesHashtable = new Hashtable();

            var tableInterface = new UpgradeTables.TableInterface(FoxProFolderPath, "tblfile");
            var dataTable = tableInterface.Select("select * from tblfile where tbl_key like 'CATEGORY%'");
            // A null result leaves the table empty, and every category then resolves to
            // DefaultVisualRecordType.
            if (dataTable != null && dataTable.DefaultView != null)
            {
                for (int row = 0; row < dataTable.DefaultView.Count; row ++)
                {
                    string tbl_desc = "";
                    string tbl_value = "";

                    try
                    {
                        var dataRow = dataTable.DefaultView[row].Row;
                        tbl_desc = dataRow["tbl_desc"].ToString();
                        tbl_value = dataRow["tbl_value"].ToString().Trim();
                        // The position found in the lowercased copy is applied to the original
                        // text, so the form name keeps its case. The +5 skips the five characters
                        // of "form=".
                        int formIndex = tbl_desc.ToLower().IndexOf("form=");
                        if (formIndex != -1)
                        {
                            recordTypesHashtable[tbl_value.ToLower()] = tbl_desc.Substring(formIndex + 5).Trim();
                        }
                    }
                    catch (Exception e)
                    {
                        // Any problem with a row stops the whole load, and the row's values are
                        // put into the message.
                        throw new Exception("Problem figuring out record type from tblfile tbl_desc = '" + tbl_desc + "', tbl_value = '" + tbl_value + "':" + e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Tests the named source column when ConditionFieldName is given, and otherwise tests the
        /// value being translated. Null and DBNull count as empty, as does anything RedString.Empty
        /// treats as empty. A column name not in the row makes IsNull throw.
        /// </summary>
        private bool ConditionFieldIsEmpty(object sourceData, DataRow sourceRow, string conditionFieldName)
        {
            string sourceValueToCheck = null;
            if (!RedString.Empty(conditionFieldName))
            {
                if (!sourceRow.IsNull(conditionFieldName)) { sourceValueToCheck = sourceRow[conditionFieldName].ToString(); }
            }
            else if (sourceData != null && sourceData != DBNull.Value) { sourceValueToCheck = sourceData.ToString(); }

            return RedString.Empty(sourceValueToCheck);
        }

        /// <summary>
        /// Chooses the value to test, reads the search options from the rules and delegates to
        /// MarcTools.CompareWithSearchText. The value is a destination-row column when
        /// ConditionFieldName starts with "dest:" (any case) and destRow is given, a source-row
        /// column for any other name, and otherwise the data itself. Defaults are a non-regex OR
        /// search from position 0 with length 0 unless the rules override them.
        /// </summary>
        private bool ConditionCompareWithSearchText(string translationRules, object sourceData, DataRow sourceRow, string conditionFieldName, MarcTools.Comparisons comparison, DataRow destRow)
        {
            bool searchTextIsRegex = false;
            string[] searchText = null;
            string searchType = "OR";
            int startPosition = 0;
            int length = 0;

            string sourceValueToCheck = null;
            if (!RedString.Empty(conditionFieldName))
            {
                if (conditionFieldName.ToLower().StartsWith("dest:") && destRow != null)
                {
                    // Takes the text after the first colon, so "Dest:title" reads
                    // destRow["title"]. When destRow is null, the full "dest:..." name is looked
                    // up in the source row instead.
                    var destName = conditionFieldName.Substring(conditionFieldName.IndexOf(":") + 1);
                    if (!destRow.IsNull(destName)) { sourceValueToCheck = destRow[destName].ToString(); }
                }
                else
                {
                    if (!sourceRow.IsNull(conditionFieldName)) { sourceValueToCheck = sourceRow[conditionFieldName].ToString(); }
                }                
            }
            else if (sourceData != null && sourceData != DBNull.Value) { sourceValueToCheck = sourceData.ToString(); }

            MarcTools.UpdateSearchInfoWithConditionProperties(translationRules, ref searchTextIsRegex, ref searchText, ref searchType, ref startPosition, ref length);

            // Every comparison except the two ContentsEquals variants needs a non-empty first
            // search term. Contains and Contains_False, the ones used by TranslationConditionMet,
            // throw here when it is empty.
            if (comparison != MarcTools.Comparisons.ContentsEquals && comparison != MarcTools.Comparisons.ContentsEquals_False && searchText[0].Length == 0)
            {
                throw new Exception("No search text found in translation rule, '" + translationRules + "'.");
            }
            return MarcTools.CompareWithSearchText(sourceValueToCheck, searchText, searchTextIsRegex, searchType, comparison, startPosition, length);
        }

        /// <summary>
        /// Creates the in-memory cross-reference table on first use. The column order must match
        /// the object array that LogArchiveNumbersIfAppropriate adds.
        /// </summary>
        private void CreateArchiveNumberXrefTable()
        {
            if (archiveNumberXrefTable == null)
            {
                archiveNumberXrefTable = new DataTable("ArchiveNumberXref");
                archiveNumberXrefTable.Columns.AddRange(new DataColumn[]
                {
                    new DataColumn(Column_Local_nbr, typeof(string)),
                    new DataColumn(Column_Callnbr, typeof(string)),
                    new DataColumn(Column_Group_nbr, typeof(string)),
                    new DataColumn(Column_Series_nbr, typeof(string)),
                    new DataColumn(Column_Fileunit_nbr, typeof(string)),
                    new DataColumn(Column_Biblio_nbr, typeof(string)),
                });
            }
        }

        /// <summary>
        /// Writes the logged archive numbers as a tab-separated file under
        /// ServerRootPath\Upgrade\Xrefs. The file name is built from the destination directory
        /// name, the table name and ArchiveNumberReportFileName. It returns quietly when nothing
        /// was ever logged.
        /// </summary>
        private void SaveArchiveNumberXrefTable(ProgressInfo progress, string initialProgressDescription, string tableName)
        {
            if (archiveNumberXrefTable == null || archiveNumberXrefTable.DefaultView == null) { return; }
            var fileName = System.IO.Path.Combine(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, @"Upgrade\Xrefs"), destinationDirectoryInfo.Name + "_" + tableName + ArchiveNumberReportFileName);
            progress.Description = initialProgressDescription + Language.Language.TranslateMessage(" - Generating [" + fileName + "]");
            // The sort by local number then call number is set on the DefaultView, not on the
            // stored rows.
            archiveNumberXrefTable.DefaultView.Sort = Column_Local_nbr + "," + Column_Callnbr;
            FileIO.ToDelimiterSeparatedFile(archiveNumberXrefTable, fileName, "\t");
        }

        /// <summary>
        /// Creates the table if needed, then appends one row holding the source local and call
        /// numbers and the four derived numbers, in the column order defined by
        /// CreateArchiveNumberXrefTable.
        /// </summary>
        private void LogArchiveNumbersIfAppropriate(ArrayList upgradeMessages, string destinationTable, string visualLocalNbr, string visualCallNbr, string group_nbr, string series_nbr, string fileunit_nbr, string biblio_nbr)
        {
            CreateArchiveNumberXrefTable();

            archiveNumberXrefTable.Rows.Add(new object[]
            {
                visualLocalNbr,
                visualCallNbr,
                group_nbr,
                series_nbr,
                fileunit_nbr,
                biblio_nbr
            });
        }

        /// <summary>
        /// Derives archive numbers from the source row and applies them to the entity. The local
        /// number comes from the row's SourceField column, and the call number from "callnbr" for
        /// fileunit and biblio only. Both are adjusted for the client, then the local number is
        /// split on '/' and '-'. Each part passes through ArchiveNumbers.ValidData before it is
        /// applied with EntitiesInfo.ApplyValues and logged.
        /// </summary>
        private void AssignArchiveNumbers(BusinessEntity entity, DataRow xrefRow, DataRow sourceRow, ArrayList upgradeMessages)
        {
            string group_nbr = "";
            string series_nbr = "";
            string fileunit_nbr = "";
            string biblio_nbr = "";

            string destinationTable = xrefRow["DestinationTable"].ToString().ToLower().Trim();
            // Casting straight to string means a DBNull in this column throws
            // InvalidCastException.
            string visualLocalNbr = ((string)sourceRow[xrefRow["SourceField"].ToString().Trim()]).Trim();
            string visualCallnbr = "";
            if (destinationTable == "fileunit" || destinationTable == "biblio")
            {
                visualCallnbr = ((string)sourceRow["callnbr"]).Trim();
            }
            // Copies are kept before AdjustVisualArchiveNumberData rewrites the values, so the
            // cross-reference log records the numbers as read.
            string destinationedVisLocalNbr = visualLocalNbr;
            string destinationedVisCallnbr = visualCallnbr;

            Hashtable entityValuesInfosToApply = new Hashtable();

            AdjustVisualArchiveNumberData(destinationTable, ref visualLocalNbr, ref visualCallnbr);

            EntityValueInfo entityValueInfo;

            // '/' separates group from series. For biblios, a '-' after the slash starts the
            // fileunit part.
            int groupVisualSeriesDelimiterPosition = visualLocalNbr.IndexOf('/');
            int seriesVisualFileunitDelimiterPosition = -1;
            int lastVisFileunitDelimiterPosition = -1;
            int firstVisFileunitDelimiterPosition = -1;
            if (groupVisualSeriesDelimiterPosition != -1)
            {
                firstVisFileunitDelimiterPosition = visualLocalNbr.IndexOf('-', groupVisualSeriesDelimiterPosition);
            }
            // A destination table other than these four derives nothing, but empty group_nbr and
            // series_nbr are still applied below.
            switch (destinationTable)
            {
                // Underscores become hyphens after validation, so "12_A" becomes "12-A" when
                // ValidData returns it unchanged.
                case "group":
                    group_nbr = Archives.ArchiveNumbers.ValidData("group_nbr", visualLocalNbr);
                    group_nbr = group_nbr.Replace("_", "-");
                    break;
                case "series":
                    // For example, "0012/003" gives group "0012" and series "003". Without a '/',
                    // the whole value is the group and the series stays empty.
                    if (groupVisualSeriesDelimiterPosition != -1)
                    {
                        group_nbr = Archives.ArchiveNumbers.ValidData("group_nbr", visualLocalNbr.Substring(0, groupVisualSeriesDelimiterPosition));
                        series_nbr = Archives.ArchiveNumbers.ValidData("series_nbr", visualLocalNbr.Substring(groupVisualSeriesDelimiterPosition + 1));
                        group_nbr = group_nbr.Replace("_", "-");
                        series_nbr = series_nbr.Replace("_", "-");
                    }
                    else
                    {
                        group_nbr = Archives.ArchiveNumbers.ValidData("group_nbr", visualLocalNbr);
                    }
                    break;
                // Group and series are split exactly as for series, and the fileunit number comes
                // from the call number instead of the local number.
                case "fileunit":
                    if (groupVisualSeriesDelimiterPosition != -1)
                    {
                        group_nbr = Archives.ArchiveNumbers.ValidData("group_nbr", visualLocalNbr.Substring(0, groupVisualSeriesDelimiterPosition));
                        series_nbr = Archives.ArchiveNumbers.ValidData("series_nbr", visualLocalNbr.Substring(groupVisualSeriesDelimiterPosition + 1));
                        group_nbr = group_nbr.Replace("_", "-");
                        series_nbr = series_nbr.Replace("_", "-");
                    }
                    else
                    {
                        group_nbr = Archives.ArchiveNumbers.ValidData("group_nbr", visualLocalNbr);
                    }
                    fileunit_nbr = Archives.ArchiveNumbers.ValidData("fileunit_nbr", visualCallnbr);

                    entityValueInfo = new EntityValueInfo(destinationTable, "fileunit_nbr", fileunit_nbr);
                    entityValuesInfosToApply[entityValueInfo.Key] = entityValueInfo;

                    break;
                // The local number may hold group/series-fileunit. When more than one '-' follows
                // the slash, the last one ends the series, so the series may contain hyphens.
                // "0012/A-3-7" has its slash at 4, first '-' at 6 and last '-' at 8, which gives
                // group "0012", series "A-3" and fileunit "7". "0012/A-7" gives series "A" and
                // fileunit "7".
                case "biblio":
                    if (groupVisualSeriesDelimiterPosition != -1)
                    {
                        group_nbr = Archives.ArchiveNumbers.ValidData("group_nbr", visualLocalNbr.Substring(0, groupVisualSeriesDelimiterPosition));
                        if (firstVisFileunitDelimiterPosition != -1)
                        {
                            lastVisFileunitDelimiterPosition = visualLocalNbr.LastIndexOf('-');
                            if (firstVisFileunitDelimiterPosition != lastVisFileunitDelimiterPosition)
                            {
                                seriesVisualFileunitDelimiterPosition = lastVisFileunitDelimiterPosition;
                            }
                            else
                            {
                                seriesVisualFileunitDelimiterPosition = firstVisFileunitDelimiterPosition;                                
                            }
                            // The length is the count of characters strictly between the slash and
                            // the chosen hyphen: 8 - 4 - 1 = 3 in the first example.
                            series_nbr = Archives.ArchiveNumbers.ValidData("series_nbr", visualLocalNbr.Substring(groupVisualSeriesDelimiterPosition + 1, (seriesVisualFileunitDelimiterPosition - groupVisualSeriesDelimiterPosition - 1)));
                            group_nbr = group_nbr.Replace("_", "-");
                            series_nbr = series_nbr.Replace("_", "-");
                            fileunit_nbr = Archives.ArchiveNumbers.ValidData("fileunit_nbr", visualLocalNbr.Substring(seriesVisualFileunitDelimiterPosition + 1));
                        }
                        else
                        {
                            series_nbr = Archives.ArchiveNumbers.ValidData("series_nbr", visualLocalNbr.Substring(groupVisualSeriesDelimiterPosition + 1));
                        }
                    }
                    else
                    {
                        group_nbr = Archives.ArchiveNumbers.ValidData("group_nbr", visualLocalNbr);
                    }
                    // The biblio number always comes from the call number.
                    biblio_nbr = Archives.ArchiveNumbers.ValidData("biblio_nbr", visualCallnbr);

                    // fileunit_nbr is applied even when empty, which is the case when the local
                    // number has no hyphen after the slash.
                    entityValueInfo = new EntityValueInfo(destinationTable, "fileunit_nbr", fileunit_nbr);
                    entityValuesInfosToApply[entityValueInfo.Key] = entityValueInfo;
                    entityValueInfo = new EntityValueInfo(destinationTable, "biblio_nbr", biblio_nbr);
                    entityValuesInfosToApply[entityValueInfo.Key] = entityValueInfo;

                    break;
            }

            // Group and series are added for every destination table, as empty strings when not
            // derived. Entries share a hashtable keyed by EntityValueInfo.Key, so a second entry
            // with the same key replaces the first.
            entityValueInfo = new EntityValueInfo(destinationTable, "group_nbr", group_nbr);
            entityValuesInfosToApply[entityValueInfo.Key] = entityValueInfo;
            entityValueInfo = new EntityValueInfo(destinationTable, "series_nbr", series_nbr);
            entityValuesInfosToApply[entityValueInfo.Key] = entityValueInfo;

            Entities.EntitiesInfo.ApplyValues(entityValuesInfosToApply, entity, true);

            // The log receives the pre-adjustment numbers next to the derived ones.
            LogArchiveNumbersIfAppropriate(upgradeMessages, destinationTable, destinationedVisLocalNbr, destinationedVisCallnbr, group_nbr, series_nbr, fileunit_nbr, biblio_nbr);
        }

        /// <summary>
        /// Rewrites local and call numbers in place before they are split, and does so only when
        /// ClientSystemID is 15. Any other client leaves both values unchanged.
        /// </summary>
        private void AdjustVisualArchiveNumberData(string destinationTable, ref string local_nbr, ref string call_nbr)
        {
            if (SystemOptions.Instance.ClientSystemID == 15)
            {
                int delimiterIndex = local_nbr.IndexOf('/');
                switch (destinationTable)
                {
                    case "series":
                        // Applies only when the slash is the last character and comes after
                        // position 4. For example, "0012003/" becomes "0012" + '/' + "003", giving
                        // "0012/003", and the trailing slash is dropped.
                        if (delimiterIndex > 4 && delimiterIndex == (local_nbr.Length - 1))
                        {
                            // Put in extra '/' between group and series
                            local_nbr = local_nbr.Substring(0, 4) + '/' + local_nbr.Substring(4, delimiterIndex - 4);
                            return;
                        }
                        break;
                    case "fileunit":
                        // Applies only to local numbers beginning with "006" or "007". For other
                        // fileunits nothing changes.
                        if (local_nbr.IndexOf("006") == 0 || local_nbr.IndexOf("007") == 0)
                        {
                            if (delimiterIndex == -1)
                            {
                                // Put in '/' for series nbr and fileunit_nbr if there is no delimiter character already
                                local_nbr = local_nbr + "/";
                                return;
                            }

                            // "Normalize" the 006 and 007 archive numbers to what they were before being moved into ams
                            local_nbr = local_nbr.Substring(0, 4) + '/' + local_nbr.Substring(4, delimiterIndex - 4);
                            return;
                        }
                        break;
                    case "biblio":
                        // Biblios always want the field to have the info that will map into call_nbr
                        if (call_nbr.IndexOf('/') != -1)
                        {
                            call_nbr = call_nbr.Substring(0, call_nbr.IndexOf('/'));
                        }
                        else
                        {
                            if (local_nbr.IndexOf("006") == 0 || local_nbr.IndexOf("007") == 0)
                            {
                                // "Normalize" the 006 and 007 archive numbers to what they were before being moved into ams
                                local_nbr = local_nbr.Substring(0, 4) + '/' + local_nbr.Substring(4, delimiterIndex - 4) + local_nbr.Substring(delimiterIndex + 1);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the destination field's current text followed by the rule's Delimiter and the
        /// new source data. With a subfield index, the source data is first placed into that
        /// subfield of an empty formatted memo. For example, existing "A", delimiter "; " and
        /// source "B" give "A; B". When the field is empty, the source data is returned alone with
        /// no delimiter.
        /// </summary>
        private string AppendData(DataRow xrefRow, string sourceData, BusinessEntity entity)
        {
            // Other stuff being moved into a long formatted memo
            string sourceField = xrefRow["SourceField"].ToString().Trim();
            string destinationField = xrefRow["DestinationField"].ToString().Trim();
            string textInDestinationField = entity.GetColumn(destinationField) as string;

            if (xrefRow["DestinationSubfieldIndex"] is int && (int)xrefRow["DestinationSubfieldIndex"] != -1)
            {
                sourceData = FormattedMemoTools.SetSubFieldValue("", sourceData, (int)xrefRow["DestinationSubfieldIndex"]);
            }

            string delimiter = "";
            var translationRules = xrefRow["TranslationRules"] as string;
            if (!RedString.Empty(translationRules)
                && RedXmlTool.IsLikeXml(translationRules, TranslateText))
            {
                // A literal backslash-r-backslash-n in the rules becomes Environment.NewLine, so
                // rules can ask for line breaks between appended values.
                delimiter = RedXmlTool.GetPropertyValue(DelimiterText, translationRules).Replace(@"\r\n", Environment.NewLine);
            }

            // When the delimiter is " ||" and the data holds no " __", every " --" separator in
            // the source is turned into " ||" as well.
            if (delimiter == " ||" && !sourceData.Contains(" __"))
            {
                sourceData = sourceData.Replace(" --", delimiter);
            }

            if (!RedString.Empty(textInDestinationField))
            {
                sourceData = textInDestinationField + delimiter + sourceData;
            }

            return sourceData;
        }

        /// <summary>
        /// Returns the source field name, a colon and the data, placed after a blank line when the
        /// destination already has text. For example, existing "a: x", field "b" and data "y" give
        /// "a: x", two newlines, then "b: y". With a subfield index, only that subfield's text is
        /// used as the existing text, and the result is built from it alone.
        /// </summary>
        private string AppendFieldNameAndData(DataRow xrefRow, string sourceData, BusinessEntity entity)
        {
            // Other stuff being moved into a long formatted memo
            string sourceField = xrefRow["SourceField"].ToString().Trim();
            string destinationField = xrefRow["DestinationField"].ToString().Trim();
            string textInDestinationField = entity.GetColumn(destinationField) as string;

            if (textInDestinationField != null && xrefRow["DestinationSubfieldIndex"] is int && (int)xrefRow["DestinationSubfieldIndex"] != -1)
            {
                textInDestinationField = FormattedMemoTools.GetSubFieldValue(textInDestinationField, (int)xrefRow["DestinationSubfieldIndex"]);
            }

            if (!RedString.Empty(textInDestinationField))
            {
                return textInDestinationField + Environment.NewLine + Environment.NewLine + sourceField + ": " + sourceData;
            }
            return sourceField + ": " + sourceData;
        }

        /// <summary>
        /// With a subfield index, the whole value is stripped in one call. Otherwise each cell of
        /// the formatted memo is stripped and written back, row by row and column by column. The
        /// row and column counts are taken once, before the loop.
        /// </summary>
        private string StripSelfDocumenting(DataRow xrefRow, string sourceData)
        {
            if (xrefRow["DestinationSubfieldIndex"] is int && (int)xrefRow["DestinationSubfieldIndex"] != -1)
            {
                sourceData = FormattedMemoTools.StripSelfDocumenting(sourceData);
            }
            else
            {
                int numRows = FormattedMemoTools.GetNumRows(sourceData);
                int numCols = FormattedMemoTools.GetNumColumns(sourceData);
                for (int row = 0; row < numRows; row++)
                {
                    for (int col = 0; col < numCols; col++)
                    {
                        var subData = FormattedMemoTools.StripSelfDocumenting(FormattedMemoTools.GetSubFieldValue(sourceData, col, row));
                        sourceData = FormattedMemoTools.SetSubFieldValue(sourceData, subData, col, row);
                    }
                }
            }
            return sourceData;
        }

        /// <summary>
        /// The subfield-index branch matches StripSelfDocumenting. Otherwise, for each row and
        /// column in turn, the cell's text is written to the next column and the cell itself is
        /// then cleared.
        /// </summary>
        private string MoveDownFMTMemos1(DataRow xrefRow, string sourceData)
        {
            if (xrefRow["DestinationSubfieldIndex"] is int && (int)xrefRow["DestinationSubfieldIndex"] != -1)
            {
                sourceData = FormattedMemoTools.StripSelfDocumenting(sourceData);
            }
            else
            {
                int numRows = FormattedMemoTools.GetNumRows(sourceData);
                int numCols = FormattedMemoTools.GetNumColumns(sourceData);
                for (int row = 0; row < numRows; row++)
                {
                    for (int col = 0; col < numCols; col++)
                    {
                        // KEEP THE SELF-DOCUMENTING HEADERS!!!
                        var subData = FormattedMemoTools.GetSubFieldValue(sourceData, col, row);
                        sourceData = FormattedMemoTools.SetSubFieldValue(sourceData, subData, col + 1, row);
                        sourceData = FormattedMemoTools.SetSubFieldValue(sourceData, "", col, row);
                    }
                }
            }

            return sourceData;
        }

        /// <summary>
        /// Reads DataScope and KeyValue from translate-XML rules and stores the data only when both
        /// are present. The scope name is parsed case-insensitively, and a name that is not a
        /// DataForTblFileScopes member makes Enum.Parse throw.
        /// </summary>
        private void StoreDataForTblFile(DataRow xrefRow, string sourceData, Hashtable dataForTblFile)
        {
            string dataScope = null;
            string keyValue = null;

            var translationRules = xrefRow["TranslationRules"] as string;
            if (!RedString.Empty(translationRules)
                && RedXmlTool.IsLikeXml(translationRules, TranslateText))
            {
                dataScope = RedXmlTool.GetPropertyValue(DataScopeText, translationRules);
                keyValue = RedXmlTool.GetPropertyValue(KeyValueText, translationRules).Trim();
            }

            if (!RedString.Empty(dataScope) && !RedString.Empty(keyValue))
            {
                NormalizationXrefData.DataForTblFileScopes scope = (NormalizationXrefData.DataForTblFileScopes)Enum.Parse(typeof(NormalizationXrefData.DataForTblFileScopes), dataScope, true);
                StoreDataForTblFile(keyValue, scope, sourceData, dataForTblFile);
            }
        }

        /// <summary>
        /// Collects the text in column 1 of every formatted-memo row under the ROLE key with
        /// Per_file scope, skipping empty cells.
        /// </summary>
        private void StoreArtistRoleData(string sourceData, Hashtable dataForTblFile)
        {
            for (int row = 0; row < FormattedMemoTools.GetNumRows(sourceData); row++)
            {
                var role = FormattedMemoTools.GetSubFieldValue(sourceData, 1, row);
                if (!RedString.Empty(role))
                {
                    StoreDataForTblFile("ROLE", NormalizationXrefData.DataForTblFileScopes.Per_file, role, dataForTblFile);
                }
            }
        }

        /// <summary>
        /// Adds the data to the set kept for the key and scope in dataForTblFile, whose values are
        /// inner hashtables keyed by lowercase text. Empty data or an empty key is ignored. The
        /// data is split on " --", and each part is trimmed and cut to the tbl_value column size. A
        /// part is added only if its lowercase form is new, so "Oil -- oil -- Ink" stores "oil"
        /// -&gt; "Oil" and "ink" -&gt; "Ink".
        /// </summary>
        private void StoreDataForTblFile(string keyValue, NormalizationXrefData.DataForTblFileScopes scope, string sourceData, Hashtable dataForTblFile)
        {
            if (RedString.Empty(sourceData) || RedString.Empty(keyValue)) { return; }

            string dataFileKey = GetTblFileDataFileKey(keyValue, scope);
            // A missing entry, or one that is not a Hashtable, is replaced by a fresh inner table.
            if (!(dataForTblFile[dataFileKey] is Hashtable))
            {
                dataForTblFile[dataFileKey] = new Hashtable();
            }

            var split = RedString.Split(sourceData, " --");
            foreach (var part in split)
            {
                var partAdj = part.Trim();
                // Truncation happens before the duplicate check, so two values that differ only
                // beyond the size limit collapse into one entry.
                if (partAdj.Length > _tblfile.Parameters.Tbl_value.Size)
                {
                    partAdj = partAdj.Substring(0, _tblfile.Parameters.Tbl_value.Size);
                }

                if (!((Hashtable)dataForTblFile[dataFileKey]).Contains(partAdj.ToLower()))
                {
                    ((Hashtable)dataForTblFile[dataFileKey])[partAdj.ToLower()] = partAdj;
                }
            }
        }

        /// <summary>
        /// Returns the rule's NewValue whatever the source data is, or null when the rules are
        /// absent or not translate XML.
        /// </summary>
        private object ConstantValue(DataRow xrefRow, object sourceData, DataRow sourceRow)
        {
            string newValue = null;
            var translationRules = xrefRow["TranslationRules"] as string;
            if (!RedString.Empty(translationRules)
                && RedXmlTool.IsLikeXml(translationRules, TranslateText))
            {
                newValue = RedXmlTool.GetPropertyValue(NewValueText, translationRules);
            }
            return newValue;
        }

        /// <summary>
        /// Replaces the value with "DEACCESSIONED" when the row's cat_fld1 is "deaccessioned" in
        /// any case, with surrounding spaces ignored. Otherwise the data passes through unchanged.
        /// The row must have a cat_fld1 column, or the lookup throws.
        /// </summary>
        private object DeaccessionedIfCatFld1(object sourceData, DataRow sourceRow)
        {
            if (sourceRow["cat_fld1"].ToString().Trim().ToLower() == "deaccessioned")
            {
                return "DEACCESSIONED";
            }
            return sourceData;
        }

        // The source packs all the information about images and supplementals into one formatted memo field - hard coding is the only way to effectively do this
        private void FormattedMemo2ImagesSupplementals(string masterTableName, object sourceData, DataRow sourceRow,
                                                       ref SupplementalDataBase supplementalDataToAdd, Hashtable dataForTblFile, ArrayList warnings)
        {
            // The memo is split into a flat list read in fixed groups of three per form: a yes/no
            // flag, cat_fld2 and description. SLIDE, the third form, uses elements 6, 7 and 8. A
            // value that is not a string, including DBNull, adds nothing.
            string sourceDataString = sourceData as string;
            if (sourceDataString==null)
            {
                return;
            }
            
            // Prefixing a space lets the split delimiter, which itself starts with a space, also
            // match a separator at the very start of the memo.
            if (sourceDataString.IndexOf(ScopeFileKeySeparator) == 0)
            {
                sourceDataString = " " + sourceDataString;
            }

            string[] sourceDataStringFieldSplit = RedString.Split(sourceDataString, " " + ScopeFileKeySeparator);

            string[] imagesSupplementalForms = new[] { "B/W", "TRANSPARENCY", "SLIDE", "VIDEO", "COLOR PRINT" };
            for (int iCounter = 0; iCounter < imagesSupplementalForms.Length; iCounter++)
            {
                string cat_fld1 = "";
                string cat_fld2 = "";
                string mult_desc = "";

                for (int subDataIndex = 0; subDataIndex < 3; subDataIndex++)
                {
                    // A short list ends this form's group early, and its remaining fields stay
                    // empty.
                    if (sourceDataStringFieldSplit.Length <= iCounter * 3 + subDataIndex)
                    {
                        break;
                    }
                    var subDataString = FormattedMemoTools.StripSelfDocumenting(sourceDataStringFieldSplit[iCounter * 3 + subDataIndex]).Trim();
                    if (!RedString.Empty(subDataString))
                    {
                        switch (subDataIndex)
                        {
                            case 0:
                                // "YES" or "Y" sets cat_fld1 to the form name and "NO" leaves it
                                // empty. Any other text is kept as description.
                                if (subDataString.ToUpper() == "YES" || subDataString.ToUpper() == "Y")
                                {
                                    // Special handling: See if this supplemental is a server backup
                                    if (iCounter == 4 && sourceDataStringFieldSplit.Length > 14 && sourceDataStringFieldSplit[14].Trim().ToUpper().Contains("BACKUP SERVER"))
                                    {
                                        cat_fld1 = "DIGITAL";
                                        break;
                                    }

                                    cat_fld1 = imagesSupplementalForms[iCounter];
                                }
                                else if (subDataString.ToUpper() != "NO")
                                {
                                    // It's not not required anymore, because of the known problem with Y getting into cat_fld2 on a multrel form
                                    //  - since there's still a problem with this, make it required - don't let it get into the cat_fld2
                                    mult_desc = subDataString;
                                }
                                break;
                            case 1:
                                cat_fld2 = subDataString;
                                break;
                            case 2:
                                // Description text from the flag slot and from the third slot are
                                // joined with "; ".
                                if (RedString.Empty(mult_desc)) { mult_desc = subDataString; }
                                else { mult_desc = (mult_desc + "; " + subDataString); }
                                break;
                        }
                    }
                }

                // Runs for each of the five forms. Empty values are dropped by
                // StoreDataForTblFile, and empty records by AddNewSupplementalRecordIfAppropriate.
                StoreDataForTblFile("IMAGE TYPE", NormalizationXrefData.DataForTblFileScopes.Year_file, cat_fld1.ToUpper(), dataForTblFile);
                // -.1M is passed as num_fld1, which the called method treats as no number.
                AddNewSupplementalRecordIfAppropriate(masterTableName, sourceRow, ref supplementalDataToAdd, StandardSupps.ImagesSupplemental.ToString(), cat_fld1, cat_fld2, mult_desc, -.1M, warnings);
            }
        }

        // The source packs all the information about images and supplementals into one formatted memo field - hard coding is the only way to effectively do this
        private void RepeatingFormattedMemo2ImagesSupplementals(string masterTableName, object sourceData, DataRow sourceRow,
                                                       ref SupplementalDataBase supplementalDataToAdd, Hashtable dataForTblFile, ArrayList warnings)
        {
            // Records are separated by a space plus Supplementals_delimiter. Within each record,
            // fields are cat_fld2, cat_fld1 and mult_desc in that order, and further fields are
            // ignored. Unlike FormattedMemo2ImagesSupplementals, values are not trimmed or
            // stripped of self-documenting headers, and nothing is stored for tblfile.
            string sourceDataString = sourceData as string;
            if (sourceDataString == null)
            {
                return;
            }

            string[] imagesSupplementalRows = RedString.Split(sourceDataString, " " + RepeatingFormattedMemoVisuals.Supplementals_delimiter);

            foreach (var imagesSupplementalRow in imagesSupplementalRows)
            {
                var imagesSupplementalRowAdj = imagesSupplementalRow;

                // Same leading-space adjustment as above, so a record that starts with the
                // separator still splits at that point.
                if (imagesSupplementalRowAdj.IndexOf(ScopeFileKeySeparator) == 0)
                {
                    imagesSupplementalRowAdj = " " + imagesSupplementalRowAdj;
                }

                string[] sourceDataStringFieldSplit = RedString.Split(imagesSupplementalRowAdj, " " + ScopeFileKeySeparator);

                string cat_fld1 = "";
                string cat_fld2 = "";
                string mult_desc = "";

                for (int subDataIndex = 0; subDataIndex < sourceDataStringFieldSplit.Length; subDataIndex++)
                {
                    switch (subDataIndex)
                    {
                        case 0:
                            cat_fld2 = sourceDataStringFieldSplit[subDataIndex];
                            break;
                        case 1:
                            cat_fld1 = sourceDataStringFieldSplit[subDataIndex]; // cat fld 1 on supplementals forms is the full version that we have translation tables for
                            cat_fld1 = cat_fld1.ToUpper();
                            break;
                        case 2:
                            mult_desc = sourceDataStringFieldSplit[subDataIndex];
                            break;
                    }
                }

                AddNewSupplementalRecordIfAppropriate2(masterTableName, sourceRow, ref supplementalDataToAdd, StandardSupps.ImagesSupplemental.ToString(), cat_fld1, cat_fld2, mult_desc, -.1M, warnings);
            }
        }

        /// <summary>
        /// Does nothing when all three texts are empty and num_fld1 is the -.1M marker. Otherwise
        /// AddNewSupplementalRecord assigns a new record to supplementalDataToAdd, which is then
        /// used as a _multrel to set the category fields and description. A warning is added when
        /// the destination mult_desc field is a plain Memo but the description carries the " ||"
        /// repeat separator. Null columns are finally filled by ReplaceNullValues.
        /// </summary>
        private void AddNewSupplementalRecordIfAppropriate(string masterTableName, DataRow sourceRow, ref SupplementalDataBase supplementalDataToAdd, string standardSupp, string cat_fld1, string cat_fld2, string mult_desc, decimal num_fld1, ArrayList warnings)
        {
            if (RedString.Empty(cat_fld1) && RedString.Empty(cat_fld2) && RedString.Empty(mult_desc) && num_fld1 == -.1M)
            {
                return;
            }
            
            AddNewSupplementalRecord(masterTableName, sourceRow, ref supplementalDataToAdd, standardSupp);
            ((_multrel)supplementalDataToAdd).s_Cat_fld1 = cat_fld1;
            ((_multrel)supplementalDataToAdd).s_Cat_fld2 = cat_fld2;
            ((_multrel)supplementalDataToAdd).s_Mult_desc = mult_desc;
            // Num_fld1 is set only for a real number, so the marker never reaches the record.
            if (num_fld1 != -.1M) { ((_multrel)supplementalDataToAdd).Num_fld1 = num_fld1; }

            if (((MemoSupplementalField)DestinationDirectoryInfo.Supplementals[standardSupp].Fields["mult_desc"]).RedFieldType == ERedFieldType.Memo
                && !RedString.Empty(mult_desc)
                && mult_desc.Contains(" ||"))
            {
                warnings.Add(DestinationDirectoryInfo.Supplementals[standardSupp].TypeName + " - Repeating data going into a regular formatted memo in multrel.mult_desc");
            }

            Entities.EntitiesInfo.ReplaceNullValues((BusinessEntity)supplementalDataToAdd);
        }

        /// <summary>
        /// Performs the same steps as AddNewSupplementalRecordIfAppropriate.
        /// RepeatingFormattedMemo2ImagesSupplementals calls this one.
        /// </summary>
        private void AddNewSupplementalRecordIfAppropriate2(string masterTableName, DataRow sourceRow, ref SupplementalDataBase supplementalDataToAdd, string standardSupp, string cat_fld1, string cat_fld2, string mult_desc, decimal num_fld1, ArrayList warnings)
        {
            if (RedString.Empty(cat_fld1) && RedString.Empty(cat_fld2) && RedString.Empty(mult_desc) && num_fld1 == -.1M)
            {
                return;
            }

            AddNewSupplementalRecord(masterTableName, sourceRow, ref supplementalDataToAdd, standardSupp);
            ((_multrel)supplementalDataToAdd).s_Cat_fld1 = cat_fld1;
            ((_multrel)supplementalDataToAdd).s_Cat_fld2 = cat_fld2;
            ((_multrel)supplementalDataToAdd).s_Mult_desc = mult_desc;
            // As above, Num_fld1 is left as AddNewSupplementalRecord set it when the -.1M marker
            // is passed.
            if (num_fld1 != -.1M) { ((_multrel)supplementalDataToAdd).Num_fld1 = num_fld1; }

            if (((MemoSupplementalField)DestinationDirectoryInfo.Supplementals[standardSupp].Fields["mult_desc"]).RedFieldType == ERedFieldType.Memo
                && !RedString.Empty(mult_desc)
                && mult_desc.Contains(" ||"))
            {
                warnings.Add(DestinationDirectoryInfo.Supplementals[standardSupp].TypeName + " - Repeating data going into a regular formatted memo in multrel.mult_desc");
            }

            Entities.EntitiesInfo.ReplaceNullValues((BusinessEntity)supplementalDataToAdd);
        }
    }
}
