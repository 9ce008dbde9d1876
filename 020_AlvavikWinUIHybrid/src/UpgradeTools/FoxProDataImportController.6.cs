/*
 * Converts legacy report, quick-entry and import/export definitions into destination records.
 * Report and quick-entry field rows are remapped in place through the shared NormalizationXrefData
 * view, whose RowFilter each lookup replaces after calling Initialize. Report templates and
 * property dictionaries are built from newline-separated key=value config text. The two public
 * import methods read a source table through TableInterface and sort it by database, report and
 * number, so the rows of one report are consecutive and in field order. They then create one
 * format record per report and one column record per field, and log how many formats were created.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.QuickReport;
using Alvavik.SystemFramework;
using Alvavik.UpgradeTables;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
    public partial class FoxProDataImportController
    {
        #region Quick Report Normalization
        /// <summary>
        /// Remaps one quick report field row in place. It reads the table, field, subfield and
        /// MultrelType columns and looks up the first matching cross-reference entry. If one is
        /// found, it writes that entry's destination table, field, subfield and possibly
        /// MultrelType back into the same row. If no entry matches, or the cross-reference data is
        /// unavailable, the row is left unchanged.
        /// </summary>
        private void AdjustQuickReportFieldRowForNormalizationXref
            (string reportName, string mainTableName, DataRow fieldRow, ArrayList upgradeMessages)
        {
            var tableName = fieldRow["RedTable"].ToString().Trim();
            var fieldName = fieldRow["Field"].ToString().Trim();
            // Subfield is stored 1-based and the cross-reference uses 0-based indexes, with -1
            // meaning no subfield. For example, Subfield 3 becomes index 2 and Subfield 0 becomes
            // -1. The write-back below adds 1 again.
            var subfieldIndex = (int) fieldRow["Subfield"] - 1;
            var multrelType = (int) fieldRow["MultrelType"];
            // Initialize is called on every row before Instance is read. A null Instance or view
            // makes the method return without touching the row.
            NormalizationXrefData.Initialize(destinationDirectoryInfo);
            if (NormalizationXrefData.Instance == null || NormalizationXrefData.Instance.DefaultView == null)
            {
                return;
            }
            var sourceFilter = "SourceTable = '" + tableName + "' and SourceField = '" + fieldName + "'";
            // A MultrelType of 0 adds no supplemental condition, so entries with any
            // SourceSupplemental can match. For example, MultrelType 2 appends "and
            // SourceSupplemental = '2'".
            if (multrelType != 0)
            {
                sourceFilter += " and SourceSupplemental = '" + multrelType + "'";
            }
            var rowFilter = sourceFilter + " and SourceSubfieldIndex = '" + subfieldIndex + "'";
            // The shared view's filter is overwritten, not appended to. InitialRowFilter, when not
            // empty, is kept as a leading condition so every lookup stays inside that base subset.
            NormalizationXrefData.Instance.DefaultView.RowFilter = RedString.Empty(NormalizationXrefData.InitialRowFilter)
                                       ? rowFilter
                                       : NormalizationXrefData.InitialRowFilter + " and " + rowFilter;
            // If not found, and not a subfield type import then look for a matching non-subfield type.
            if ((NormalizationXrefData.Instance.RowCount == 0) && (subfieldIndex != -1))
            {
                // The retry keeps the table, field and supplemental conditions and only swaps the
                // subfield condition for the -1 form. For example, a Subfield 3 field with no
                // entry for index 2 can still pick up a whole-field mapping.
                rowFilter = sourceFilter + " and SourceSubfieldIndex = '-1'";
                NormalizationXrefData.Instance.DefaultView.RowFilter = RedString.Empty(NormalizationXrefData.InitialRowFilter)
                                           ? rowFilter
                                           : NormalizationXrefData.InitialRowFilter + " and " + rowFilter;
            }
            // Only the first row of the filtered view is used when several entries match.
            if (NormalizationXrefData.Instance.RowCount > 0)
            {
                var rowView = NormalizationXrefData.Instance.DefaultView[0];
                var translations = rowView["TranslationRules"].ToString().Trim();
                var newTableName = rowView["DestinationTable"].ToString().Trim();
                var newFieldName = rowView["DestinationField"].ToString().Trim();
                var output = (int) rowView["DestinationSubfieldIndex"];
                var destinationSupplemental = rowView["DestinationSupplemental"].ToString().Trim();
                // A non-empty TranslationRules value is logged at Error severity, but the mapping
                // below is still applied.
                if (!RedString.Empty(translations))
                {
                    upgradeMessages.Add(new LogMessageInfo(LogSeverity.Error,
                                                           "Normalization for visual quick report = '" + reportName +
                                                           "' (" + GetDisplayInfo(tableName, multrelType.ToString(), fieldName, subfieldIndex) +
                                                           ") unsure because of translation rule:" + translations + ". Mapping to " +
                                                           GetDisplayInfo(newTableName, destinationSupplemental, newFieldName, output) +
                                                           " anyway."));
                }
                fieldRow["RedTable"] = newTableName;
                fieldRow["Field"] = newFieldName;
                // The 0-based destination index goes back to the 1-based column. For example,
                // DestinationSubfieldIndex -1 is stored as 0 and 2 is stored as 3.
                fieldRow["Subfield"] = output + 1;
                // MultrelType is replaced only when DestinationSupplemental is non-empty and
                // starts with a digit. For example, "4" sets 4, while an empty or non-numeric
                // value keeps the row's original MultrelType.
                if (!(RedString.Empty(destinationSupplemental) || !Char.IsDigit(destinationSupplemental[0])))
                {
                    fieldRow["MultrelType"] = Convert.ToInt32(destinationSupplemental);
                }
            }
        }
        /// <summary>
        /// Builds the table(supplemental).field [index] text used in log messages. The supplemental
        /// part is omitted when empty or "0", and the index part when it is -1. For example,
        /// ("Persons", "2", "Name", 1) gives "Persons(2).Name [1]" and ("Persons", "0", "Name", -1)
        /// gives "Persons.Name".
        /// </summary>
        private object GetDisplayInfo(string tableName, string multrelType, string fieldName, int subfieldIndex)
        {
            string destinationString = RedString.Empty(multrelType) || (multrelType == "0")
                                           ? ""
                                           : "(" + multrelType + ")";
            string outputPositionString = subfieldIndex == -1 ? "" : " [" + subfieldIndex + "]";
            return tableName + destinationString + "." + fieldName + outputPositionString;
        }
        #endregion

        /// <summary>
        /// Does nothing when q is null. Otherwise it forces the template row's ReportStyle to
        /// Vertical before building the design view from the template and the field table. It then
        /// saves that view under lastReport with the given properties. The template row is changed
        /// in place, so a caller holding it sees Vertical afterwards.
        /// </summary>
        private void SaveLastReport(QRdevExpress q, string lastReport,
            ListDictionary ReportProperties, DataRow ReportTemplate, ArrayList upgradeMessages,
            QuickReportFields qrfields)
        {
            if (q != null)
            {
                if (ReportTemplate["ReportStyle"].ToString() != QuickReportConstants.ReportStyle.Vertical)
                    ReportTemplate["ReportStyle"] = QuickReportConstants.ReportStyle.Vertical;
                q.CreateReportDesignView(ReportTemplate, qrfields.QRfieldsDataTable);
                q.SaveReportDesignView(lastReport, -1, true, ReportProperties);
            }
        }

        #region QRimportQREvent code (extracted)
        /// <summary>
        /// Parses the row's Config text into the property dictionary used when saving a report.
        /// Each line is matched by a case-insensitive prefix at the start of the line, and its
        /// value is the text after the first '='. Only the vertical, papersize and paperorientation
        /// keys change the returned dictionary. The rest of the entries are fixed, plus the trimmed
        /// Descript column.
        /// </summary>
        private ListDictionary GatherReportProperties(DataRowView dataRowView)
        {
            var title1 = string.Empty;
            var title2 = string.Empty;
            var title3 = string.Empty;
            var header = string.Empty;
            var vertical = false;
            var paperSize = string.Empty;
            var paperOrientation = string.Empty;
            // Lines are split on line feed only, after trimming the whole Config text.
            string[] configs = dataRowView["Config"].ToString().Trim().Split(new char[] { '\n' });
            foreach (var config in configs)
            {
                // Branches are tested in order and match by prefix, so the first key that a line
                // starts with wins. A line with no '=' makes IndexOf return -1, so Substring(0)
                // yields the whole line. For example, a bare "vertical" compares "VERTICAL" with
                // "TRUE" and gives false.
                if (config.ToLower().IndexOf("date") == 0)
                {
                    var date = config.Substring((config.IndexOf("=") + 1)).ToUpper() == "TRUE";
                }
                else if (config.ToLower().IndexOf("time") == 0)
                {
                    var time = config.Substring((config.IndexOf("=") + 1)).ToUpper() == "TRUE";
                }
                else if (config.ToLower().IndexOf("dow") == 0)
                {
                    var dow = config.Substring((config.IndexOf("=") + 1)).ToUpper() == "TRUE";
                }
                else if (config.ToLower().IndexOf("vertical") == 0)
                {
                    // The value is upper-cased but not trimmed, so only text equal to "true" in
                    // any letter case sets vertical.
                    vertical = config.Substring((config.IndexOf("=") + 1)).ToUpper() == "TRUE";
                }
                else if (config.ToLower().IndexOf("title1") == 0)
                {
                    title1 = config.Substring((config.IndexOf("=") + 1)).Trim();
                }
                else if (config.ToLower().IndexOf("title2") == 0)
                {
                    title2 = config.Substring((config.IndexOf("=") + 1)).Trim();
                }
                else if (config.ToLower().IndexOf("title3") == 0)
                {
                    title3 = config.Substring((config.IndexOf("=") + 1)).Trim();
                }
                else if (config.ToLower().IndexOf("header") == 0)
                {
                    header = config.Substring((config.IndexOf("=") + 1)).Trim();
                }
                else if (config.ToLower().IndexOf("papersize") == 0)
                {
                    paperSize = config.Substring((config.IndexOf("=") + 1)).Trim();
                }
                else if (config.ToLower().IndexOf("paperorientation") == 0)
                {
                    paperOrientation = config.Substring((config.IndexOf("=") + 1)).Trim();
                }
            }
            // ListDictionary.Add throws on a duplicate key. Each key below is added exactly once.
            var ReportProperties = new System.Collections.Specialized.ListDictionary();
            ReportProperties.Add("ReportType", QuickReportConstants.ReportType.Report);
            if (!vertical)
            {
                ReportProperties.Add("ReportStyle", QuickReportConstants.ReportStyle.Horizontal);
            }
            else
            {
                ReportProperties.Add("ReportStyle", QuickReportConstants.ReportStyle.Vertical);
            }
            // Paper kind is 53 unless papersize equals "legal" ignoring case, which gives 51. Any
            // other or missing value keeps 53.
            var kind = 53;
            if (paperSize.ToLower() == "legal")
                kind = 51;
            ReportProperties.Add("PaperKind", kind);
            // Landscape only when paperorientation equals "landscape" ignoring case. An empty or
            // other value gives Portrait.
            if (paperOrientation.ToLower() == "landscape")
                ReportProperties.Add("PaperOrientation", QuickReportConstants.ReportPaperOrientation.Landscape);
            else
                ReportProperties.Add("PaperOrientation", QuickReportConstants.ReportPaperOrientation.Portrait);
            ReportProperties.Add("PageNumbering", "Y of X");
            ReportProperties.Add("LastModifiedBy", "RED");
            ReportProperties.Add("ViewScope", QuickReportConstants.ReportViewScope.Public);
            ReportProperties.Add("Creator", "RED");
            ReportProperties.Add("Description", (dataRowView["Descript"].ToString().Trim()));
            return ReportProperties;
        }
        /// <summary>
        /// Builds a report template row from the name, description, main table and the same
        /// key=value config format. Unlike the property parser, it ignores lines without '='. It
        /// also carries the date, time and dow flags and the three titles into the row.
        /// </summary>
        private DataRow CreateReportTemplate(string reportName, string description, string tableName, string config)
        {
            var title1 = string.Empty;
            var title2 = string.Empty;
            var title3 = string.Empty;
            var header = string.Empty;
            var date = false;
            var time = false;
            var dow = false;
            var vertical = false;
            var paperSize = string.Empty;
            var paperOrientation = string.Empty;
            string[] configs = config.Trim().Split(new char[] { '\n' });

            foreach (var singleConfig in configs)
            {
                // A line with no '=' is skipped entirely, so a bare key leaves its default (false
                // or empty) in place.
                if (singleConfig.Contains("="))
                {
                    if (singleConfig.ToLower().IndexOf("date") == 0)
                    {
                        date = singleConfig.Substring((singleConfig.IndexOf("=") + 1)).ToUpper() == "TRUE";
                    }
                    else if (singleConfig.ToLower().IndexOf("time") == 0)
                    {
                        time = singleConfig.Substring((singleConfig.IndexOf("=") + 1)).ToUpper() == "TRUE";
                    }
                    else if (singleConfig.ToLower().IndexOf("dow") == 0)
                    {
                        dow = singleConfig.Substring((singleConfig.IndexOf("=") + 1)).ToUpper() == "TRUE";
                    }
                    else if (singleConfig.ToLower().IndexOf("vertical") == 0)
                    {
                        vertical = singleConfig.Substring((singleConfig.IndexOf("=") + 1)).ToUpper() == "TRUE";
                    }
                    else if (singleConfig.ToLower().IndexOf("title1") == 0)
                    {
                        title1 = singleConfig.Substring((singleConfig.IndexOf("=") + 1)).Trim();
                    }
                    else if (singleConfig.ToLower().IndexOf("title2") == 0)
                    {
                        title2 = singleConfig.Substring((singleConfig.IndexOf("=") + 1)).Trim();
                    }
                    else if (singleConfig.ToLower().IndexOf("title3") == 0)
                    {
                        title3 = singleConfig.Substring((singleConfig.IndexOf("=") + 1)).Trim();
                    }
                    else if (singleConfig.ToLower().IndexOf("header") == 0)
                    {
                        header = singleConfig.Substring((singleConfig.IndexOf("=") + 1)).Trim();
                    }
                    else if (singleConfig.ToLower().IndexOf("papersize") == 0)
                    {
                        paperSize = singleConfig.Substring((singleConfig.IndexOf("=") + 1)).Trim();
                    }
                    else if (singleConfig.ToLower().IndexOf("paperorientation") == 0)
                    {
                        paperOrientation = singleConfig.Substring((singleConfig.IndexOf("=") + 1)).Trim();
                    }
                }
            }

            // The table only defines the template schema. NewRow below returns a detached row that
            // is never added to Rows, so the caller receives a row with no siblings.
            var q = new DataTable("QRtemplate");
            q.Columns.AddRange(new DataColumn[]
                                   {
                                       new DataColumn("MainTable", typeof (string)),
                                       new DataColumn("ReportName", typeof (string)),
                                       new DataColumn("TypeReport", typeof (string)),
                                       new DataColumn("Description", typeof (string)),
                                       new DataColumn("ReportStyle", typeof (string)), // Horizontal, Vertical
                                       new DataColumn("ViewScope", typeof (string)), // Public or Private
                                       new DataColumn("Creator", typeof (string)),
                                       new DataColumn("Created", typeof (DateTime)),
                                       new DataColumn("LastModifiedBy", typeof (string)),
                                       new DataColumn("LastModified", typeof (DateTime)),
                                       // Paper options
                                       new DataColumn("PaperKind", typeof (int)),
                                       new DataColumn("PaperOrientation", typeof (string)), // portrait, landscape
                                       new DataColumn("PageNumbering", typeof (string)), // Y of X
                                       // Titles
                                       new DataColumn("ReportTitle", typeof (string)),
                                       new DataColumn("ReportTitleLoc", typeof (string)), // ReportHeader, PageHeader
                                       new DataColumn("Title1", typeof (string)),
                                       new DataColumn("Title1Loc", typeof (string)), // ReportHeader, PageHeader
                                       new DataColumn("Title2", typeof (string)),
                                       new DataColumn("Title2Loc", typeof (string)), // ReportHeader, PageHeader
                                       new DataColumn("Title3", typeof (string)),
                                       new DataColumn("Title3Loc", typeof (string)), // ReportHeader, PageHeader

                                       // post retrieval functions
                                       new DataColumn("InstituteNamePrint", typeof (bool)),
                                       new DataColumn("InstituteNameLoc", typeof (string)), // ReportHeader, PageHeader
                                       new DataColumn("InstituteLogoPrint", typeof (bool)),
                                       new DataColumn("InstituteLogoLoc", typeof (string)), // ReportHeader, PageHeader
                                       new DataColumn("ReportNamePrint", typeof (bool)),
                                       new DataColumn("ReportNameLoc", typeof (string)), // ReportHeader, PageHeader
                                       new DataColumn("DatePrint", typeof (bool)),
                                       new DataColumn("DateLoc", typeof (string)),
                                       // ReportHeader, PageHeader, UserColumn, UserColumnHeader
                                       new DataColumn("TimePrint", typeof (bool)),
                                       new DataColumn("TimeLoc", typeof (string)), // ReportHeader, PageHeader
                                       new DataColumn("DayOfWeekPrint", typeof (bool)),
                                       new DataColumn("DayOfWeekLoc", typeof (string)), // ReportHeader, PageHeader
                                       new DataColumn("ImagePrint", typeof (bool)),
                                       new DataColumn("ImageLoc", typeof (string)), // AMS.Image filename and path
                                       new DataColumn("XtraPrint", typeof (bool)),
                                       new DataColumn("XtraLoc", typeof (string)),
                                       new DataColumn("DataGrouping", typeof (string)), // Fields, Filters
                                       new DataColumn("LabelInfo", typeof (string)), // Info separated by commas
                                       new DataColumn("SortFields", typeof (string)) // Info separated by commas
                                   });
            var dr = q.NewRow();
            dr["MainTable"] = tableName.ToString().Trim();
            dr["ReportName"] = reportName.Trim();
            dr["TypeReport"] = QuickReportConstants.ReportType.Report;
            dr["Description"] = description.Trim();
            if (!vertical)
            {
                dr["ReportStyle"] = QuickReportConstants.ReportStyle.Horizontal;
            }
            else
            {
                dr["ReportStyle"] = QuickReportConstants.ReportStyle.Vertical;
            }
            dr["ViewScope"] = QuickReportConstants.ReportViewScope.Public;
            dr["Creator"] = "RED";
            // Created and LastModified are DateTime columns, so the assigned date-only string is
            // converted back to a DateTime at midnight of the current day.
            dr["Created"] = System.DateTime.Now.Date.ToString();
            dr["LastModifiedBy"] = "RED";
            dr["LastModified"] = System.DateTime.Now.Date.ToString();
            // Paper options
            var kind = 53;
            // Same paper kind and orientation rules as in the property parser, so the template and
            // the property dictionary agree for the same config.
            if (paperSize.ToLower() == "legal")
                kind = 51;
            dr["PaperKind"] = kind;
            if (paperOrientation.ToLower() == "landscape")
                dr["PaperOrientation"] = QuickReportConstants.ReportPaperOrientation.Landscape;
            else
                dr["PaperOrientation"] = QuickReportConstants.ReportPaperOrientation.Portrait;
            dr["PageNumbering"] = "Y of X";
            // Titles
            dr["ReportTitle"] = string.Empty;
            // Every title and print-item location is fixed at the report header. The titles
            // themselves come from config and stay empty when their key is absent.
            dr["ReportTitleLoc"] = QuickReportConstants.ReportLocation.ReportHeader;
            dr["Title1"] = title1;
            dr["Title1Loc"] = QuickReportConstants.ReportLocation.ReportHeader;
            dr["Title2"] = title2;
            dr["Title2Loc"] = QuickReportConstants.ReportLocation.ReportHeader;
            dr["Title3"] = title3;
            dr["Title3Loc"] = QuickReportConstants.ReportLocation.ReportHeader;
            // post retrieval functions
            dr["InstituteNamePrint"] = false;
            dr["InstituteNameLoc"] = QuickReportConstants.ReportLocation.ReportHeader;
            dr["InstituteLogoPrint"] = false;
            dr["InstituteLogoLoc"] = QuickReportConstants.ReportLocation.ReportHeader;
            dr["ReportNamePrint"] = false;
            dr["ReportNameLoc"] = QuickReportConstants.ReportLocation.ReportHeader;
            // Only the date, time and day-of-week print flags come from config. Institute name,
            // logo, report name and image printing are fixed off, and XtraPrint is fixed on.
            dr["DatePrint"] = date;
            dr["DateLoc"] = QuickReportConstants.ReportLocation.ReportHeader;
            dr["TimePrint"] = time;
            dr["TimeLoc"] = QuickReportConstants.ReportLocation.ReportHeader;
            dr["DayOfWeekPrint"] = dow;
            dr["DayOfWeekLoc"] = QuickReportConstants.ReportLocation.ReportHeader;
            dr["ImagePrint"] = false;
            dr["ImageLoc"] = (string.Empty);
            dr["XtraPrint"] = true;
            dr["XtraLoc"] = string.Empty;
            dr["DataGrouping"] = string.Empty;
            dr["LabelInfo"] = string.Empty;
            dr["SortFields"] = string.Empty;
            return dr;
        }
        #endregion

        /// <summary>
        /// Imports quick entry formats from the quickent source table. Rows are walked in sorted
        /// order, and a new format record starts whenever the trimmed report name differs from the
        /// previous field row's. Each remaining row becomes one column record with Order counting
        /// from 1 within its format, remapped through the normalization cross-reference before
        /// saving. The method returns true after logging the format count.
        /// </summary>
        public bool ImportQuickEntryFormats(ArrayList upgradeMessages, ProgressInfo progress)
        {
            var qef = new TableInterface(FoxProFolderPath, "quickent");
            var dt = qef.SelectAll();
            dt.DefaultView.Sort = "database, report, number";
            var qi = new QuickEntryFormats();
            qi.ConnectionString = destinationDirectoryInfo.ConnectionString;
            var dqi = new QuickEntryColumns();
            dqi.ConnectionString = destinationDirectoryInfo.ConnectionString;
            string currentReportName = "";
            int formatCount = 0;
            int formatId = -1;
            int order = 1;

            // The loop indexes DefaultView rather than the table so the sort above decides the
            // order and grouping.
            for (int i = 0; i < dt.DefaultView.Count; i++)
            {
                var report = dt.DefaultView[i]["report"].ToString().Trim();
                // Rows whose fld_names is END or * are skipped. They neither start a format nor
                // change the current report name.
                if (!Equals("END",dt.DefaultView[i]["fld_names"].ToString().ToUpper().Trim()) &&
                    !Equals("*",dt.DefaultView[i]["fld_names"].ToString().ToUpper().Trim()))
                {
                    DataRow dr;
                    if (!Equals(currentReportName,report))
                    {
                        // Create new Quick Entry Format
                        qi = new QuickEntryFormats();
                        qi.ConnectionString = destinationDirectoryInfo.ConnectionString;
                        // The new row is filled, saved, and then made current again with
                        // MoveToDataRow so that Id can be read. That Id is written into every
                        // column row of this format.
                        qi.AddNew();
                        dr = qi.GetCurrentDataRow();
                        dr["Name"] = report;
                        dr["Description"] = "";
                        dr["Creator"] = "RED";
                        dr["ViewScope"] = RecordSetViewScope.PUBLIC.ToString();
                        dr["DateCreated"] = System.DateTime.Now.Date.ToString();
                        dr["DateModified"] = System.DateTime.Now.Date.ToString();
                        dr["Modifier"] = "RED";
                        dr["TableName"] = dt.DefaultView[i]["database"].ToString().Trim();
                        qi.Save();
                        qi.MoveToDataRow(dr);
                        formatId = qi.Id;
                        // Order restarts at 1 for each new format, so column order follows the
                        // number sort within the report.
                        order = 1;
                        formatCount++;
                    }
                    currentReportName = report;
                    // A fresh column object is created and saved for each field row, so each
                    // column is stored on its own.
                    dqi = new QuickEntryColumns();
                    dqi.ConnectionString = destinationDirectoryInfo.ConnectionString;
                    dqi.AddNew();
                    DataRow drc = dqi.GetCurrentDataRow();
                    drc["quickentryformatid"] = formatId;
                    var item = dt.DefaultView[i]["fld_names"].ToString().Trim();
                    // fld_names is expected in table.field form and split at the first dot. For
                    // example, "persons.lastname" gives TableName "persons" and FieldName
                    // "lastname".
                    var ltable = item.Substring(0, item.IndexOf("."));
                    item = item.Substring(item.IndexOf(".") + 1);
                    drc["TableName"] = ltable;
                    drc["FieldName"] = item;
                    drc["Order"] = order;
                    // The remap runs before Save, so the stored column holds the destination table
                    // and field when a cross-reference entry matches.
                    AdjustQuickEntryFieldRowForNormalizationXref(currentReportName, dt.DefaultView[i]["database"].ToString().Trim(), drc, upgradeMessages);
                    order++;
                    dqi.Save();
                }
            }
            // The count is of format records created, not of columns.
            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Imported " + formatCount + " quick entry formats"));
            return true;
        }

        /// <summary>
        /// Quick entry counterpart of the report remap. Only TableName and FieldName are read and
        /// replaced, and only whole-field entries (SourceSubfieldIndex -1) are searched. The first
        /// match is used, and a non-empty translation rule is logged as an error while the mapping
        /// still applies.
        /// </summary>
        private void AdjustQuickEntryFieldRowForNormalizationXref
         (string formatName, string mainTableName, DataRow fieldRow, ArrayList upgradeMessages)
        {
            var tableName = fieldRow["TableName"].ToString().Trim();
            var fieldName = fieldRow["FieldName"].ToString().Trim();
            NormalizationXrefData.Initialize(destinationDirectoryInfo);
            if (NormalizationXrefData.Instance == null || NormalizationXrefData.Instance.DefaultView == null)
            {
                return;
            }
            // There is no supplemental condition and no subfield fallback here, because quick
            // entry columns carry neither value.
            var rowFilter = "SourceTable = '" + tableName + "' and SourceField = '" + fieldName + "' and SourceSubfieldIndex = '-1'";
            NormalizationXrefData.Instance.DefaultView.RowFilter = RedString.Empty(NormalizationXrefData.InitialRowFilter)
                                       ? rowFilter
                                       : NormalizationXrefData.InitialRowFilter + " and " + rowFilter;
            if (NormalizationXrefData.Instance.RowCount > 0)
            {
                var rowView = NormalizationXrefData.Instance.DefaultView[0];
                var translations = rowView["TranslationRules"].ToString().Trim();
                var newTableName = rowView["DestinationTable"].ToString().Trim();
                var newFieldName = rowView["DestinationField"].ToString().Trim();
                if (!RedString.Empty(translations))
                {
                    upgradeMessages.Add(new LogMessageInfo(LogSeverity.Error,
                                                           "Normalization for visual quick entry = '" + formatName +
                                                           "' (" + GetDisplayInfo(tableName, null, fieldName, -1) +
                                                           ") unsure because of translation rule:" + translations + ". Mapping to " +
                                                           GetDisplayInfo(newTableName, null, newFieldName, -1) +
                                                           " anyway."));
                }
                fieldRow["TableName"] = newTableName;
                fieldRow["FieldName"] = newFieldName;
            }
        }

        /// <summary>
        /// Imports import/export formats from the export source table, grouped by report like the
        /// quick entry import. A report that already has a format for the same database and report
        /// name is left as is and its field rows are skipped. Fields are not remapped through the
        /// cross-reference, and field rows without a dot are logged and skipped. Each created
        /// column gets fixed defaults for type, subfield, append and skip.
        /// </summary>
        public bool ImportImportExportFormats(ArrayList upgradeMessages, ProgressInfo progress)
        {
            var qef = new TableInterface(FoxProFolderPath, "export");
            var dt = qef.SelectAll();
            dt.DefaultView.Sort = "database, report, number";
            var qi = new ImportExportFormatsData();
            qi.ConnectionString = destinationDirectoryInfo.ConnectionString;
            var dqi = new ImportExportColumnsData();
            dqi.ConnectionString = destinationDirectoryInfo.ConnectionString;
            var currentReportName = "";
            var formatId = -1;
            var order = 1;
            var formatCount = 0;

            for (int i = 0; i < dt.DefaultView.Count; i++)
            {
                if (!Equals("END",dt.DefaultView[i]["fld_names"].ToString().ToUpper().Trim()) &&
                    !Equals("*",dt.DefaultView[i]["fld_names"].ToString().ToUpper().Trim()))
                {
                    // Both this comparison and the stored currentReportName use the untrimmed
                    // report value, so grouping stays consistent, while the lookup and the saved
                    // Name use the trimmed value.
                    if (!Equals(currentReportName,dt.DefaultView[i]["report"].ToString()))
                    {
                        // Create new Import/Export Format
                        qi = new ImportExportFormatsData();
                        qi.ConnectionString = destinationDirectoryInfo.ConnectionString;
                        qi.GetExportFormatsByName(dt.DefaultView[i]["database"].ToString().Trim(),
                                                             dt.DefaultView[i]["report"].ToString().Trim());
                        // When a matching format already exists, formatId becomes -1. That makes
                        // the check below skip every field row of this report until the report
                        // name changes.
                        if (qi.RowCount == 0)
                        {
                            qi.AddNew();
                            var dr = qi.GetCurrentDataRow();
                            dr["Name"] = dt.DefaultView[i]["report"].ToString().Trim();
                            dr["Description"] = "";
                            dr["Creator"] = "RED";
                            dr["ViewScope"] = RecordSetViewScope.PUBLIC.ToString();
                            dr["DateCreated"] = System.DateTime.Now.Date.ToString();
                            dr["DateModified"] = System.DateTime.Now.Date.ToString();
                            dr["Modifier"] = "RED";
                            dr["TableName"] = dt.DefaultView[i]["database"].ToString().Trim();
                            qi.Save();
                            qi.MoveToDataRow(dr);
                            formatId = qi.Id;
                            order = 1;
                            formatCount++;
                        }
                        else
                        {
                            formatId = -1;
                        }
                    }
                    currentReportName = dt.DefaultView[i]["report"].ToString();
                    if (formatId != -1)
                    {
                        var item = dt.DefaultView[i]["fld_names"].ToString().Trim();
                        var pointPosition = item.IndexOf(".");
                        // A field without a dot is logged and skipped before Order is incremented,
                        // so the next saved column still gets the next consecutive number.
                        if (pointPosition == -1)
                        {
                            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Error,
                                                                   currentReportName + " - Could not parse table and field from '" +
                                                                   item + "'.  Ignoring '" +
                                                                   dt.DefaultView[i]["header"].ToString().Trim() + " field."));
                            continue;
                        }
                        var ltable = item.Substring(0, pointPosition);

                        dqi = new ImportExportColumnsData();
                        dqi.ConnectionString = destinationDirectoryInfo.ConnectionString;
                        dqi.AddNew();
                        DataRow drc = dqi.GetCurrentDataRow();
                        drc["importexportformatid"] = formatId;
                        item = item.Substring(pointPosition + 1);
                        drc["TableName"] = ltable;
                        drc["FieldName"] = item;
                        drc["Order"] = order;
                        order++;
                        drc["FieldLabel"] = dt.DefaultView[i]["header"].ToString().Trim();
                        // Every imported column gets FieldType "M", SubFieldNumber -1 and Append
                        // and Skip false, whatever the source row holds.
                        drc["FieldType"] = "M";
                        drc["SubFieldNumber"] = -1;
                        drc["Append"] = false;
                        drc["Skip"] = false;
                        dqi.Save();
                    }
                }
            }
            // Only newly created formats are counted. Reports skipped because a format already
            // existed do not add to the total.
            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Imported " + formatCount + " import/export formats"));
            return true;
        }

        /// <summary>
        /// Only the QUABEVIK customization has user defaults to apply. Every other customization
        /// just logs a zero count, so the log always has an entry for this step.
        /// </summary>
        internal void ApplyUserChangesToDefaults(ArrayList upgradeMessages, ProgressInfo progressInfo)
        {
            if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
            {
                ApplyQUABEVIKUserChangesToDefaults(upgradeMessages, progressInfo);
            }
            else
            {
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Imported 0 user defaults records"));
            }
        }
    }
}
