/*
 * A Windows Forms dialog that lists the stored report definitions for the current master table and
 * lets the user design, copy, run, export or open them. Handlers wired in SetUpScreen answer
 * events from the report list control, and each run path first asks SetProficioReport for a
 * factory-built report object. When none is returned, the path fills the shared static dataSet
 * with blank, one-record, visible or sample rows, lets RunSpecialReport take over for hard-coded
 * custom reports, and otherwise loads the stored layout XML into a DevExpress XtraReport bound to
 * that dataSet. Report rows whose layout text begins with "media" are instead written to a temp
 * file and started as a process. Much state is static (dataSet, tableViewName, dataDirectoryInfo,
 * TablesLoaded), so the parameterised constructor must run before the static helpers are used, and
 * each data-loading call replaces what the previous one left.
 */
using System;
using System.Data;
using System.IO;
using System.Data.OleDb;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using Microsoft.VisualBasic;


using MyGeneration.dOOdads;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using Alvavik.WinUIHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Supplementals;

using Alvavik.WinUIControls;

using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;



namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class FormProficioReports : Alvavik.WinUIHybrid.Forms.SimpleHeaderForm
    {
        public static string OutputDirectory = "";

        /// <summary>
        /// Cleared in SetUpScreen and set to the trimmed selected report name when a stored layout
        /// is opened for editing.
        /// </summary>
        public static string reportName;
        /// <summary>
        /// Master table name that drives the DataMember choice, the label lookups in XlateFields
        /// and the supplemental data factory. Being static, whichever form or method set it last
        /// wins.
        /// </summary>
        public static string tableViewName;

        /// <summary>
        /// Reset to false by resetMainPage whenever the report list page is shown again.
        /// </summary>
        public static bool DesigningReport = false;

        /// <summary>
        /// Entity most recently loaded by one of the data-loading methods; its DefaultView.Table
        /// supplies the schema that the label list is cloned from.
        /// </summary>
        private SqlClientEntity dataTable;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Assigned only by the parameterised constructor; the static RunSpecialReport and
        /// EditSpecialReport hand it to the custom report forms, so those forms see whatever the
        /// last constructed instance stored.
        /// </summary>
        public static DataDirectoryInfo dataDirectoryInfo;

        /// <summary>
        /// Values run from undefined = 0 through mult_desc = 10, each member one higher than the
        /// one before it.
        /// </summary>
        public enum ESupplementalFields
        {
            undefined = 0,
            all_fields,
            cat_fld1,
            cat_fld2,
            cat_fld3,
            dte_fld1,
            dte_fld2,
            num_fld1,
            num_fld2,
            pat_fld1,
            mult_desc,
        }

        /// <summary>
        /// Each of setSampleData, setVisibleData, setOneData and setBlankData replaces this with a
        /// new empty DataSet.
        /// </summary>
        public static DataSet FieldDataSet;
        public static DataSet LabelDataSet;
        /// <summary>
        /// Schema-only clone of the loaded table, named "FieldNames", whose columns are renamed to
        /// "Label:field" so a layout can show field captions.
        /// </summary>
        public static DataTable labelList;
        public static Enum FieldNames;

        /// <summary>
        /// Built fresh by each data-loading method: Tables[0] holds the data rows and Tables[1] the
        /// "FieldNames" label table. The per-record export reads Tables[0] on this assumption.
        /// </summary>
        public static DataSet dataSet = null;

        /// <summary>
        /// Recreated after every data load with the data directory connection string; it stays null
        /// when SupplementalDataFactory.Create returns null for the current table.
        /// </summary>
        public static SupplementalDataBase supplementalData;
        public static LookupData tableFile;

        public static string RelatedTable = "";
        public static EntitiesInfo entities;
        /// <summary>
        /// Cached factory-built report for the selected row; SetProficioReport replaces it when the
        /// selection's name or table no longer matches. A null value sends the run and edit
        /// handlers down the stored-layout path.
        /// </summary>
        public static ProficioReport proficioReport = null;

        private ModuleInfoBase moduleInfo;
        private Filter currentFilter;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Key value compared for equality against the primary key column when only the current
        /// record is loaded.
        /// </summary>
        private Object currentPrimaryKeyValue;
        /// <summary>
        /// Source of the scoped entities used when all visible rows are loaded.
        /// </summary>
        private PortableDataScope pds;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageManagement;
        private ProficioReports proficioReports1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReportSettings;
        private ProficioReportSettings proficioReportSettings1;

        public static ProficioReportsData proficioReports;
        /// <summary>
        /// Set by SetData to the loading query's select template wrapped in parentheses.
        /// </summary>
        public static string relatedTableFieldInClauseTemplate;





        /// <summary>
        /// Used by the designer; it does not call SetUpScreen, so no data is loaded and the static
        /// fields keep their previous values.
        /// </summary>
        public FormProficioReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructs the working dialog from the caller's data context, grid view and current key.
        /// </summary>
        public FormProficioReports(
            DataDirectoryInfo DataDirectoryInfo,
            ModuleInfoBase ModuleInfo,
            EntitiesInfo Entities,
            Filter CurrentFilter,
            DevExpress.XtraGrid.Views.Grid.GridView GridView,
            Object CurrentPrimaryKeyValue,
            PortableDataScope PDS)
        {
            HeaderCaption = "Please select a report";

            // The fields are stored before InitializeComponent and SetUpScreen because SetUpScreen
            // passes them straight on to the report list control.
            dataDirectoryInfo = DataDirectoryInfo;
            moduleInfo = ModuleInfo;
            entities = Entities;
            gridView = GridView;
            pds = PDS;
            currentPrimaryKeyValue = CurrentPrimaryKeyValue;
            currentFilter = CurrentFilter;


            InitializeComponent();
            // Skipping SetUpScreen at design time keeps the designer from loading reports or
            // opening database connections.
            if (!DesignerCheck.InDesign())
            {
                SetUpScreen();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Prepares the dialog after construction: resets shared state, fills the report list,
        /// wires the list and settings events and leaves only the list tab usable.
        /// </summary>
        protected void SetUpScreen()
        {
            // A new list replaces whatever an earlier instance left in this static field, so
            // getTableNumber and setEntityTable start empty for each dialog.
            TablesLoaded = new ArrayList();

            // initialize control variable
            reportName = "";

            // setup table name
            tableViewName = entities.MasterEntityTableName;

            // load the reports into the proficioReports control
            proficioReports1.LoadReports(dataDirectoryInfo, moduleInfo, entities, currentFilter, gridView, currentPrimaryKeyValue, pds, proficioReportSettings1);

            // setup event handling delegates
            proficioReports1.ReloadReports += new EventHandler(proficioReportSettings1_ReloadReports);
            // Every handler below reads proficioReports1.ReportRow, so the list control must have
            // a selected row before it raises these events.
            proficioReportSettings1.CancelReport += new EventHandler(proficioReportSettings1_CancelReport);
            proficioReports1.EditReport += new EventHandler(proficioReports1_EditReport);
            proficioReports1.RunVisibleReport += new EventHandler(proficioReports1_RunVisibleReport);
            proficioReports1.Run1Report += new EventHandler(proficioReports1_Run1Report);
            proficioReports1.BlankReport += new EventHandler(proficioReports1_BlankReport);
            proficioReports1.NewReport += new EventHandler(proficioReports1_NewReport);
            proficioReports1.CopyReport += new EventHandler(proficioReports1_CopyReport);
            proficioReports1.SaveReportToFile += new EventHandler(OnSaveReportToFile);

            // turn off settings until needed
            xtraTabPageReportSettings.PageEnabled = false;

            // The static imaging data object gets the connection string from
            // ConnectionStringTools.DbfConnectionString.
            imagingData = new Alvavik.BusinessHybrid.Imaging.ImagingData();
            imagingData.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;

            // select first tab page
            xtraTabControl1.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Copying goes through the edit handler; the settings control tells a copy apart from an
        /// edit on its own side.
        /// </summary>
        private void proficioReports1_CopyReport(object sender, EventArgs e)
        {
            //We'll just reuse the edit code  -- we detect copy in ProficioReportSettings
            proficioReports1_EditReport(sender, e);
        }

        /// <summary>
        /// Opens the settings tab for a report that does not exist yet, with sample rows loaded so
        /// the designer has fields to bind.
        /// </summary>
        private void proficioReports1_NewReport(object sender, EventArgs e)
        {
            // going to edit a record so turn off tab management
            xtraTabPageManagement.PageEnabled = false;
            xtraTabPageReportSettings.PageEnabled = true;

            // set the sample data as current data for now
            setSampleData();
            // The "**NEW**" name together with IsNew = true tells the settings control to create a
            // record rather than update one.
            proficioReportSettings1.ReportName = "**NEW**";
            proficioReportSettings1.IsNew = true;

            // force focus on report setting page
            xtraTabControl2.SelectedTabPage = this.xtraTabPageReportSettings;
        }


        /// <summary>
        /// Runs the selected report against a single empty row, which shows the layout with no data
        /// in it.
        /// </summary>
        private void proficioReports1_BlankReport(object sender, EventArgs e)
        {
            try
            {
                // Must run first so that proficioReport reflects the currently selected row before
                // the null test further down.
                SetProficioReport();
                // The length test guards Substring(0, 5), and the && only reaches the byte[] cast
                // when the layout text starts with "media" in any case. For example, ReportXML
                // "Media=photo.jpg" with a non-empty media blob is handed to StartMedia.
                if ((proficioReports1.ReportRow["ReportXML"].ToString().Length > 4 && proficioReports1.ReportRow["ReportXML"].ToString().Substring(0, 5).ToLower() == "media") &&
                    ((byte[])proficioReports1.ReportRow["media"]).Length > 0)
                {
                    // for media type reports we have already pulled the blob out.
                    StartMedia(proficioReports1.ReportRow);
                    return;
                }
                // A factory-built report loads its own data through this form and runs itself, so
                // the layout XML below is not used.
                if (proficioReport != null)
                {
                    proficioReport.LoadData(this, ProficioReportDataTypes.Blank);
                    proficioReport.BeforeRunReport();
                    proficioReport.RunReport();
                }
                else
                {
                    // Loads the schema with one empty row first; the special-report check follows,
                    // so the data is loaded even when a special report takes over.
                    setBlankData();
                    if (RunSpecialReport(proficioReports1.ReportRow["ReportName"].ToString(), proficioReports1.ReportRow["TableViewName"].ToString())) return;
                    PrintingSystem ps = new PrintingSystem();
                    XtraReport report = new XtraReport();
                    // An empty layout string ends the handler without showing anything.
                    string xml = proficioReports1.ReportRow["ReportXML"].ToString();
                    if (xml != string.Empty)
                    {
                        // LoadLayout reads from a file, so the XML is first written to a new temp
                        // file created by GetTempFileName.
                        string tempLayoutFileName = System.IO.Path.GetTempFileName();
                        System.IO.File.WriteAllText(tempLayoutFileName, xml);
                        report.LoadLayout(tempLayoutFileName);
                        report.DataSource = dataSet;

                        // The DataMember must name a table inside dataSet; for the "objects" table
                        // the name "objectsview" is used, for any other table the table name
                        // itself.
                        if (tableViewName.ToLower() == "objects")
                            report.DataMember = "objectsview";
                        else report.DataMember = tableViewName;

                        ReportPrintTool linkToPrintPreview = new ReportPrintTool(report);
                        linkToPrintPreview.ShowRibbonPreviewDialog();
                        linkToPrintPreview.ShowPreviewDialog();

                        ps.Dispose();
                        report.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the steps above, including a failed cast or layout load, ends
                // up in this message instead of propagating to the caller.
                Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Error encountered running report: [" + proficioReports1.ReportRow["ReportName"].ToString() + "]." +
                                                                Environment.NewLine + "[" + ex.Message + "]");
            }
        }

        /// <summary>
        /// Runs the selected report for the record identified by currentPrimaryKeyValue.
        /// </summary>
        private void proficioReports1_Run1Report(object sender, EventArgs e)
        {
            try
            {
                SetProficioReport();

                if ((proficioReports1.ReportRow["ReportXML"].ToString().Length > 4 && proficioReports1.ReportRow["ReportXML"].ToString().Substring(0, 5).ToLower() == "media") &&
                    (((byte[])proficioReports1.ReportRow["media"]).Length > 0))
                {
                    // for media type reports we have already pulled the blob out.
                    StartMedia(proficioReports1.ReportRow);
                    return;
                }
                if (proficioReport != null)
                {
                    // CurrentRecord asks for the one row that matches the current key.
                    proficioReport.LoadData(this, ProficioReportDataTypes.CurrentRecord);
                    proficioReport.BeforeRunReport();
                    proficioReport.RunReport();
                }
                else
                {
                    // setOneData swallows its own exceptions, so a failed load leaves whatever
                    // dataSet it had built before the failure.
                    setOneData();
                    if (RunSpecialReport(proficioReports1.ReportRow["ReportName"].ToString(), proficioReports1.ReportRow["TableViewName"].ToString())) return;
                    PrintingSystem ps = new PrintingSystem();
                    XtraReport report = new XtraReport();
                    string xml = proficioReports1.ReportRow["ReportXML"].ToString();
                    if (xml != string.Empty)
                    {
                        string tempLayoutFileName = System.IO.Path.GetTempFileName();
                        System.IO.File.WriteAllText(tempLayoutFileName, xml);
                        report.LoadLayout(tempLayoutFileName);
                        report.DataSource = dataSet;
                        report.DataMember = tableViewName;

                        ReportPrintTool linkToPrintPreview = new ReportPrintTool(report);
                        linkToPrintPreview.ShowRibbonPreviewDialog();

                        ps.Dispose();
                        report.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Error encountered running report: [" + proficioReports1.ReportRow["ReportName"].ToString() + "]." +
                                                                Environment.NewLine + "[" + ex.Message + "]");
            }
        }

        /// <summary>
        /// Runs the selected report over every row visible in the caller's scoped data, keeping the
        /// grid's current sort.
        /// </summary>
        private void proficioReports1_RunVisibleReport(object sender, EventArgs e)
        {
            try
            {
                SetProficioReport();

                if ((proficioReports1.ReportRow["ReportXML"].ToString().Length > 4 && proficioReports1.ReportRow["ReportXML"].ToString().Substring(0, 5).ToLower() == "media") &&
                    (((byte[])proficioReports1.ReportRow["media"]).Length > 0))
                {
                    // for media type reports we have already pulled the blob out.
                    StartMedia(proficioReports1.ReportRow);
                    return;
                }

                if (proficioReport != null)
                {
                    // AllVisible asks for all rows in the current scope.
                    proficioReport.LoadData(this, ProficioReportDataTypes.AllVisible);
                    proficioReport.BeforeRunReport();
                    proficioReport.RunReport();
                }
                else
                {
                    // setVisibleData has no try block of its own, so a load failure is caught by
                    // this handler's catch and reported to the user.
                    setVisibleData();
                    if (RunSpecialReport(proficioReports1.ReportRow["ReportName"].ToString(), proficioReports1.ReportRow["TableViewName"].ToString())) return;
                    XtraReport report = new XtraReport();
                    string xml = proficioReports1.ReportRow["ReportXML"].ToString();
                    if (xml != string.Empty)
                    {
                        string tempLayoutFileName = System.IO.Path.GetTempFileName();
                        System.IO.File.WriteAllText(tempLayoutFileName, xml);
                        report.LoadLayout(tempLayoutFileName);
                        report.DataSource = dataSet;
                        if (tableViewName.ToLower() == "objects")
                            report.DataMember = "objectsview";
                        else report.DataMember = tableViewName;

                        ReportPrintTool linkToPrintPreview = new ReportPrintTool(report);
                        linkToPrintPreview.ShowRibbonPreviewDialog();
                        linkToPrintPreview.Dispose();
                        report.Dispose();
                    }
                }
            }

            catch (Exception ex)
            {
                Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Error encountered running report: [" + proficioReports1.ReportRow["ReportName"].ToString() + "]." +
                                                                Environment.NewLine + "[" + ex.Message + "]");
            }
        }

        /// <summary>
        /// Exports the selected layout to PDF or RTF, either as one document for all visible rows
        /// or as one document per row.
        /// </summary>
        private void OnSaveReportToFile(object sender, EventArgs args)
        {
            try
            {
                // report is being saved generally for export or merging, so get visible data for all rows
                setVisibleData();

                // A special report runs in place of the export, and no save dialog is shown for
                // it.
                if (RunSpecialReport(proficioReports1.ReportRow["ReportName"].ToString(), proficioReports1.ReportRow["TableViewName"].ToString())) return;

                string xml = proficioReports1.ReportRow["ReportXML"].ToString();
                
                // A row without layout XML has nothing to export, so the handler returns before
                // any dialog appears.
                if (xml.Length == 0)
                {
                    return;
                }

                // setup iterative structure for saving  documents to file
                SaveReportToFileOptions saveOptions = new SaveReportToFileOptions();
                {
                    // processing of save request
                    if (saveOptions.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The destination folder and base file name come from the options dialog;
                        // the path is later built by appending a backslash and the name.
                        DirectoryInfo destinationDirectory = new DirectoryInfo(saveOptions.DestinationFolder);
                        string baseFileName = saveOptions.BaseFileName;
                        
                        string extension = "";
                        // Only PDF and RTF have an extension here; any other choice throws, and
                        // the outer catch turns that into an error message.
                        switch (saveOptions.SelectedFileType)
                        {
                            case FileType.PDF:
                                extension = ".pdf";
                                break;
                            case FileType.RTF:
                                extension = ".rtf";
                                break;
                            default:
                                throw new InvalidEnumArgumentException("unknown file type option");
                        }

                        // make the actual report(s) and save them
                        XtraReport report = new XtraReport();
                        // The first report instance is loaded from the layout before the branch
                        // and serves both the single export and the first row of the per-row
                        // export.
                        string tempLayoutFileName = System.IO.Path.GetTempFileName();
                        System.IO.File.WriteAllText(tempLayoutFileName, xml);
                        report.LoadLayout(tempLayoutFileName);
                        
                        // OnlyOneReport binds the whole visible dataSet to a single document.
                        if (saveOptions.OnlyOneReport)
                        {
                            // use the full dataset to make a summary document
                            SaveReportToFile(report, saveOptions.SelectedFileType, dataSet, destinationDirectory.FullName + @"\" + baseFileName, extension);
                        }
                        else
                        {
                            // make a copy of the original data set
                            DataSet originalDataSet = dataSet.Copy();
                            // Copy keeps the rows and Clone gives an empty set with the same
                            // schema, so sampleDataSet starts with no rows and is filled one
                            // record at a time.
                            DataSet sampleDataSet = originalDataSet.Clone();
                            // save each record as its own report
                            for (int i = originalDataSet.Tables[0].Rows.Count, index = 0; index < i; index++)
                            {
                                // The row count is taken once before the loop; each pass imports
                                // one row, exports it and clears the table again, so each document
                                // contains exactly one record. The shared dataSet field points at
                                // that one-row set during the export and is set back to the copy
                                // after the loop.
                                sampleDataSet.Tables[0].ImportRow(originalDataSet.Tables[0].Rows[index]);
                                dataSet = sampleDataSet;

                                // The file name suffix is built from the readable primary key
                                // columns, joined by "_". For example, key values "Box 7 " and 12
                                // give "Box 7_12".
                                string keyString = "";
                                for (int key = 0; key < entities.ReadablePrimaryKeyColumnArray.Length; key++)
                                {
                                    string keyElement = entities.ReadablePrimaryKeyColumnArray[key];
                                    object keyElementValue = originalDataSet.Tables[0].Rows[index][keyElement];
                                    // Dates are written with the short date pattern "d"; other
                                    // values are converted to strings and trimmed.
                                    if (keyElementValue is DateTime)
                                        keyString += ((DateTime)keyElementValue).ToString("d");
                                    else
                                        keyString += keyElementValue.ToString().Trim();
                                    if (key < entities.ReadablePrimaryKeyColumnArray.Length - 1)
                                        keyString += "_";
                                }
                                // Each of these characters is replaced by '-', so a short date
                                // pattern containing '/' or a key holding ':' still yields a valid
                                // file name.
                                char[] invalidFileNameCharacters = new [] {'\\', '/', ':', '*', '?', '"', '<','>','|'};
                                foreach (char invalidChar in invalidFileNameCharacters)
                                    keyString = keyString.Replace(invalidChar, '-');

                                // A fresh report is loaded after every export, so this flag is set
                                // on each new instance from the second row on; only the first
                                // document can prompt for parameters.
                                if (index > 0) report.RequestParameters = false;
                                // With base name "Item" and a key string "A-12", the target is
                                // "<folder>\ItemA-12" plus the extension, and SaveReportToFile
                                // adds "(n)" if that file exists.
                                SaveReportToFile(report, saveOptions.SelectedFileType, sampleDataSet, destinationDirectory.FullName + @"\" + baseFileName + keyString, extension);
                                // The rows are cleared and a new report is loaded from another
                                // temp layout file, so the next record starts from an untouched
                                // layout.
                                sampleDataSet.Tables[0].Rows.Clear();
                                report = new XtraReport();
                                tempLayoutFileName = System.IO.Path.GetTempFileName();
                                System.IO.File.WriteAllText(tempLayoutFileName, xml);
                                report.LoadLayout(tempLayoutFileName);
                            }

                            // restore the original dataset
                            dataSet = originalDataSet;
                        }

                        // Disposes the last report instance: the single export's report, or the
                        // freshly loaded one left over after the final loop pass.
                        report.Dispose();

                        // report to user
                        Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Save Complete");
                    }
                }
            }
            catch (Exception ex)
            {
                Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Error encountered running report: [" + proficioReports1.ReportRow["ReportName"].ToString() + "]." +
                                                                Environment.NewLine + "[" + ex.Message + "]");
            }
        }

        /// <summary>
        /// Binds the report to the given data and exports it to a file name that does not exist
        /// yet, adding a counter when needed.
        /// </summary>
        private void SaveReportToFile(
            XtraReport report,
            FileType fileType,
            DataSet dataSet,
            string fileName,
            string extension
        )
        {
            PrintingSystem ps = new PrintingSystem();
            report.DataSource = null;
            // The parameter named dataSet hides the static field, so this binds the set the caller
            // passed in.
            report.DataSource = dataSet;

            // Uses the same DataMember rule as the preview paths: "objectsview" for the objects
            // table, otherwise the table name.
            if (tableViewName.ToLower() == "objects")
                report.DataMember = "objectsview";
            else report.DataMember = tableViewName;

            // Picks the first free name. If "C:\Out\Item.pdf" exists, "Item(1).pdf" is tried, then
            // "Item(2).pdf", and so on until a name is free.
            FileInfo outputFile = new FileInfo(fileName+extension);
            int indexVersion = 1;
            while (outputFile.Exists)
            {
                outputFile = new FileInfo(fileName + @String.Format("({0})",indexVersion) + extension);
                ++indexVersion;
            }
            
            // Only PDF and RTF are exported; OnSaveReportToFile already throws for any other type
            // before reaching this point.
            switch (fileType)
            {
                case FileType.PDF:
                    report.ExportToPdf(outputFile.FullName);
                    break;
                case FileType.RTF:
                    report.ExportToRtf(outputFile.FullName);
                    break;
            }
            ps.Dispose();
        }

        /// <summary>
        /// Opens the selected report for editing, either through its factory-built object or
        /// through the settings tab with sample data.
        /// </summary>
        private void proficioReports1_EditReport(object sender, EventArgs e)
        {
            try
            {
                SetProficioReport();
                if (proficioReport != null)
                {
                    // The factory-built report receives sample data and performs its own editing.
                    proficioReport.LoadData(this, ProficioReportDataTypes.Sample);
                    proficioReport.EditReport();
                }
                else
                {
                    // going to edit a record so turn off tab management
                    xtraTabPageManagement.PageEnabled = false;
                    xtraTabPageReportSettings.PageEnabled = true;

                    // set the sample data as current data for now
                    setSampleData();
                    // The trimmed list selection is kept in the static reportName before the
                    // settings control receives the row.
                    reportName = proficioReports1.SelectedReport.Trim();

                    // force focus on report setting page
                    xtraTabControl2.SelectedTabPage = this.xtraTabPageReportSettings;

                    // send control off to provide details to control
                    proficioReportSettings1.LoadDataRow(proficioReports1.ReportRow, false);
                }

            }
            catch (Exception ex)
            {
                Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Error encountered editting report: [" + proficioReports1.ReportRow["ReportName"].ToString() + "]." +
                                                                Environment.NewLine + "[" + ex.Message + "]");
            }
        }

        /// <summary>
        /// Rebuilds proficioReport only when it is null or when the selected row's trimmed
        /// ReportName or TableViewName differs from the cached one. The factory may return null, in
        /// which case the next call tries again.
        /// </summary>
        private void SetProficioReport()
        {
            if (proficioReport == null ||
                (proficioReports1 != null &&
                (proficioReports1.ReportRow["ReportName"].ToString().Trim() != proficioReport.ReportName ||
                proficioReports1.ReportRow["TableViewName"].ToString().Trim() != proficioReport.TableName)))
            {
                // The factory receives the static dataSet as it stands at this moment, which is
                // whatever the previous data load left.
                proficioReport = ProficioReportFactory.CreateProficioReport(dataDirectoryInfo, proficioReports1.ReportRow["ReportName"].ToString(), dataSet, proficioReports1.ReportRow["TableViewName"].ToString());
            }
        }

        /// <summary>
        /// Cancelling an edit reloads the report list from the stored definitions and returns to
        /// the list tab.
        /// </summary>
        private void proficioReportSettings1_CancelReport(object sender, EventArgs e)
        {
            proficioReports1.LoadReports(dataDirectoryInfo, moduleInfo, entities, currentFilter, gridView, currentPrimaryKeyValue, pds, proficioReportSettings1);
            resetMainPage();
        }
        /// <summary>
        /// Restores the list tab and locks the settings tab, the reverse of what the new and edit
        /// handlers do, and clears DesigningReport.
        /// </summary>
        private void resetMainPage()
        {
            xtraTabControl2.SelectedTabPage = this.xtraTabPageManagement;
            xtraTabPageReportSettings.PageEnabled = false;
            xtraTabPageManagement.PageEnabled = true;
            FormProficioReports.DesigningReport = false;
        }

        /// <summary>
        /// Reloads the list so saved changes appear, then returns to the list tab.
        /// </summary>
        private void proficioReportSettings1_ReloadReports(object sender, EventArgs e)
        {
            proficioReports1.LoadReports(dataDirectoryInfo, moduleInfo, entities, currentFilter, gridView, currentPrimaryKeyValue, pds, proficioReportSettings1);
            resetMainPage();
        }








        /// <summary>
        /// Designer layout: the outer tab control has its header hidden and holds the inner
        /// control, whose "Reports" tab carries the list and whose "Report Properties" tab carries
        /// the settings control. A Close link sits at the bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageManagement = new DevExpress.XtraTab.XtraTabPage();
            this.proficioReports1 = new Alvavik.WinUIHybrid.ProficioReportWriter.ProficioReports();
            this.xtraTabPageReportSettings = new DevExpress.XtraTab.XtraTabPage();
            this.proficioReportSettings1 = new Alvavik.WinUIHybrid.ProficioReportWriter.ProficioReportSettings();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPageManagement.SuspendLayout();
            this.xtraTabPageReportSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(702, 47);
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 48);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(694, 388);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(688, 382);
            this.xtraTabPage1.Text = "Visual Alvavik Reports";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPageManagement;
            this.xtraTabControl2.Size = new System.Drawing.Size(688, 382);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageManagement,
            this.xtraTabPageReportSettings});
            // 
            // xtraTabPageManagement
            // 
            this.xtraTabPageManagement.Controls.Add(this.proficioReports1);
            this.xtraTabPageManagement.Name = "xtraTabPageManagement";
            this.xtraTabPageManagement.Size = new System.Drawing.Size(682, 354);
            this.xtraTabPageManagement.Text = "Reports";
            // 
            // proficioReports1
            // 
            this.proficioReports1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.proficioReports1.Appearance.Options.UseFont = true;
            this.proficioReports1.CloseBehavior = Alvavik.WinUIHybrid.ProficioReportWriter.ECloseFunction.CloseForm;
            this.proficioReports1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.proficioReports1.Location = new System.Drawing.Point(0, 0);
            this.proficioReports1.Name = "proficioReports1";
            this.proficioReports1.Size = new System.Drawing.Size(682, 354);
            this.proficioReports1.TabIndex = 1;
            // 
            // xtraTabPageReportSettings
            // 
            this.xtraTabPageReportSettings.AutoScroll = true;
            this.xtraTabPageReportSettings.Controls.Add(this.proficioReportSettings1);
            this.xtraTabPageReportSettings.Name = "xtraTabPageReportSettings";
            this.xtraTabPageReportSettings.Size = new System.Drawing.Size(682, 354);
            this.xtraTabPageReportSettings.Text = "Report Properties";
            // 
            // proficioReportSettings1
            // 
            this.proficioReportSettings1.IsNew = false;
            this.proficioReportSettings1.Location = new System.Drawing.Point(0, 0);
            this.proficioReportSettings1.LockedStatus = "NotLocked";
            this.proficioReportSettings1.Name = "proficioReportSettings1";
            this.proficioReportSettings1.ReportName = null;
            this.proficioReportSettings1.Size = new System.Drawing.Size(634, 428);
            this.proficioReportSettings1.TabIndex = 0;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(654, 444);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(33, 13);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Close";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked_1);
            // 
            // FormProficioReports
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(702, 464);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FormProficioReports";
            this.Text = "Proficio Reports";
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.Controls.SetChildIndex(this.linkLabel1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPageManagement.ResumeLayout(false);
            this.xtraTabPageReportSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The Close link closes the dialog.
        /// </summary>
        private void linkLabel1_LinkClicked_1(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds a new static dataSet for the requested kind of data and returns it; it takes the
        /// same ProficioReportDataTypes values that the handlers pass to LoadData together with
        /// this form.
        /// </summary>
        public DataSet SetData(ProficioReportDataTypes reportDataType)
        {
            dataSet = new DataSet();
            EntitiesInfo entitiesInfo;
            switch (reportDataType)
            {
                // All visible rows: the scoped entities are loaded with all result columns and
                // then passed back to pds.UpdateEntitiesAfterLoad.
                case ProficioReportDataTypes.AllVisible:
                    // get data - all
                    entitiesInfo = pds.GetScopedEntitiesInfo();
                    entitiesInfo.EntityForLoading.Query.ResultColumnsClear();
                    entitiesInfo.EntityForLoading.Query.Load();
                    pds.UpdateEntitiesAfterLoad(entitiesInfo, true);
                    break;
                // Current record: a new entities object for the master table is filtered on its
                // primary key equal to currentPrimaryKeyValue.
                case ProficioReportDataTypes.CurrentRecord:
                    entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);
                    entitiesInfo.ConnectionString = entities.ConnectionString;
                    WhereParameter whereParam = EntityTools.GetEntityWhereParameter(entitiesInfo.EntityForLoading, entitiesInfo.PrimaryKeyColumn);
                    whereParam.Value = currentPrimaryKeyValue;
                    whereParam.Operator = WhereParameter.Operand.Equal;
                    entitiesInfo.EntityForLoading.Query.Load();
                    break;
                // Sample: the caller's own entity is reloaded with at most 10 rows, all columns
                // and no where parameters, and tableViewName is reset to the master table.
                case ProficioReportDataTypes.Sample:
                    entitiesInfo = entities;
                    tableViewName = entities.MasterEntityTableName;
                    dataTable = entities.EntityForLoading as SqlClientEntity;
                    dataTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableViewName];
                    dataTable.Query.Top = 10;
                    dataTable.Query.ResultColumnsClear();
                    dataTable.Query.FlushWhereParameters();

                    // set first 10
                    dataTable.Query.Load();

                    // The "answer" table gets an extra FacilityKey column, which XlateFields
                    // labels as "Facility Key".
                    if (tableViewName.ToLower() == "answer")
                    {
                        dataTable.DefaultView.Table.Columns.Add("FacilityKey");
                    }

                    break;
                // Blank, and any value not listed above, loads at most one row only to get the
                // schema, clears it and adds a single empty row.
                case ProficioReportDataTypes.Blank:
                default:
                    entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);
                    entitiesInfo.ConnectionString = entities.ConnectionString;
                    entitiesInfo.EntityForLoading.Query.Top = 1;
                    entitiesInfo.EntityForLoading.Query.FlushWhereParameters();
                    entitiesInfo.EntityForLoading.Query.Load();
                    entitiesInfo.EntityForLoading.DefaultView.Table.Rows.Clear();
                    DataRow newRow = entitiesInfo.EntityForLoading.DefaultView.Table.NewRow();
                    entitiesInfo.EntityForLoading.DefaultView.Table.Rows.Add(newRow);
                    break;
            }

            // Produces "(" + select template + ")" from the loading query and stores it in the
            // static field.
            relatedTableFieldInClauseTemplate = "(" + entitiesInfo.EntityForLoading.Query.GetSelectStatementTemplate() + ")";

            // The loaded entity must be a SqlClientEntity; its table schema is what
            // CreateLabelList clones.
            dataTable = entitiesInfo.EntityForLoading as SqlClientEntity;
            CreateLabelList(dataTable.DefaultView.Table);
            // ToTable copies the view's rows into a new table, so the data table added here is
            // separate from the entity's own table.
            dataSet.Tables.Add(entitiesInfo.EntityForLoading.DefaultView.ToTable());
            dataSet.Tables.Add(labelList);

            // The supplemental data and lookup objects are rebuilt for tableViewName after every
            // load.
            supplementalData = SupplementalDataFactory.Create(tableViewName, dataDirectoryInfo);
            if (supplementalData != null) supplementalData.ConnectionString = dataDirectoryInfo.ConnectionString;
            tableFile = new LookupData();
            tableFile.ConnectionString = dataDirectoryInfo.ConnectionString;
            return dataSet;
        }

        /// <summary>
        /// method to create the label list for the alias label headers
        /// </summary>
        public void CreateLabelList(DataTable mainTable)
        {
            // Clone copies columns but no rows, so the label table is schema only.
            labelList = mainTable.Clone();
            labelList.TableName = "FieldNames";
            try
            {
                string newColumnName;
                foreach (DataColumn column in labelList.Columns)
                {
                    // For a field "title" whose label is "Title", the column becomes
                    // "Title:title". Because the original name is kept after the colon, renamed
                    // columns stay distinct; an empty result keeps the original name.
                    newColumnName = XlateFields(column.ColumnName);
                    if (newColumnName != string.Empty)
                        column.ColumnName = newColumnName;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads up to 10 rows of the master table for designing layouts; any exception is
        /// swallowed, leaving dataSet partly built.
        /// </summary>
        public void setSampleData()
        {
            // set a table of sample data for use in input designs

            try
            {
                // Fresh sets replace the previous ones, so earlier tables are not carried over.
                dataSet = new DataSet();
                FieldDataSet = new DataSet();
                tableViewName = entities.MasterEntityTableName;
                dataTable = entities.EntityForLoading as SqlClientEntity;
                dataTable.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableViewName];
                // Top = 10 limits the sample, and clearing result columns and where parameters
                // gives every column of the first rows.
                dataTable.Query.Top = 10;
                dataTable.Query.ResultColumnsClear();
                dataTable.Query.FlushWhereParameters();

                dataTable.Query.Load();

                // The same extra FacilityKey column as in SetData's sample case is added for the
                // "answer" table.
                if (tableViewName.ToLower() == "answer")
                {
                    dataTable.DefaultView.Table.Columns.Add("FacilityKey");
                }

                // This repeats the CreateLabelList logic inline, without its own try block.
                labelList = dataTable.DefaultView.Table.Clone();
                labelList.TableName = "FieldNames";
                string newColumnName;
                foreach (DataColumn column in labelList.Columns)
                {
                    newColumnName = XlateFields(column.ColumnName);
                    if (newColumnName != string.Empty)
                        column.ColumnName = newColumnName;
                }
                // The entity's own table is added, not a copy as in SetData and setVisibleData.
                dataSet.Tables.Add(dataTable.DefaultView.Table);
                dataSet.Tables.Add(labelList);

                supplementalData = SupplementalDataFactory.Create(tableViewName, dataDirectoryInfo);
                if (supplementalData != null) supplementalData.ConnectionString = dataDirectoryInfo.ConnectionString;
                tableFile = new LookupData();
                tableFile.ConnectionString = dataDirectoryInfo.ConnectionString;
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Loads all rows visible in the caller's scope and keeps their current sort; exceptions
        /// propagate to the calling handler.
        /// </summary>
        public void setVisibleData()
        {
            dataSet = new DataSet();
            FieldDataSet = new DataSet();
            EntitiesInfo entitiesInfo = pds.GetScopedEntitiesInfo();
            entitiesInfo.EntityForLoading.Query.ResultColumnsClear();
            entitiesInfo.EntityForLoading.Query.Load();
            pds.UpdateEntitiesAfterLoad(entitiesInfo, true);

            dataTable = entitiesInfo.EntityForLoading as SqlClientEntity;
            labelList = dataTable.DefaultView.Table.Clone();
            labelList.TableName = "FieldNames";
            try
            {
                string newColumnName;
                foreach (DataColumn column in labelList.Columns)
                {
                    newColumnName = XlateFields(column.ColumnName);
                    if (newColumnName != string.Empty)
                        column.ColumnName = newColumnName;
                }
            }
            catch (Exception ex)
            {

            }
            // The view's sort expression is read before ToTable and, when not empty, set again on
            // the new table's default view.
            string currentSort = entitiesInfo.EntityForLoading.DefaultView.Sort;
            dataSet.Tables.Add(entitiesInfo.EntityForLoading.DefaultView.ToTable());
            if (currentSort != string.Empty)
                dataSet.Tables[0].DefaultView.Sort = currentSort;
            dataSet.Tables.Add(labelList);

            supplementalData = SupplementalDataFactory.Create(tableViewName, dataDirectoryInfo);
            if (supplementalData != null) supplementalData.ConnectionString = dataDirectoryInfo.ConnectionString;
            tableFile = new LookupData();
            tableFile.ConnectionString = dataDirectoryInfo.ConnectionString;
        }



        /// <summary>
        /// Loads the master table row whose primary key equals currentPrimaryKeyValue; exceptions
        /// are swallowed.
        /// </summary>
        public void setOneData()
        {
            try
            {
                dataSet = new DataSet();
                FieldDataSet = new DataSet();

                // initially pick the first record in the file.  This should work for all.
                EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);
                entitiesInfo.ConnectionString = entities.ConnectionString;
                // The first load has order-by cleared and Top = 1; Top is then set back to -1
                // before the key-filtered load.
                entitiesInfo.EntityForLoading.Query.OrderByClear();
                entitiesInfo.EntityForLoading.Query.Top = 1;
                entitiesInfo.EntityForLoading.Query.Load();
                entitiesInfo.EntityForLoading.Query.Top = -1;

                // now reload restricted to the current record
                WhereParameter whereParam = EntityTools.GetEntityWhereParameter(entitiesInfo.EntityForLoading, entitiesInfo.PrimaryKeyColumn);
                // The where parameter on the primary key column is set to Equal with the current
                // key value.
                whereParam.Value = currentPrimaryKeyValue;
                whereParam.Operator = WhereParameter.Operand.Equal;
                entitiesInfo.EntityForLoading.Query.Load();

                dataTable = entitiesInfo.EntityForLoading as SqlClientEntity;
                labelList = dataTable.DefaultView.Table.Clone();
                labelList.TableName = "FieldNames";
                try
                {
                    string newColumnName;
                    foreach (DataColumn column in labelList.Columns)
                    {
                        newColumnName = XlateFields(column.ColumnName);
                        if (newColumnName != string.Empty)
                            column.ColumnName = newColumnName;
                    }
                }
                catch (Exception ex)
                {

                }
                // As in setSampleData, the entity's own table is added rather than a copy.
                dataSet.Tables.Add(dataTable.DefaultView.Table);
                dataSet.Tables.Add(labelList);

                supplementalData = SupplementalDataFactory.Create(tableViewName, dataDirectoryInfo);
                if (supplementalData != null) supplementalData.ConnectionString = dataDirectoryInfo.ConnectionString;
                tableFile = new LookupData();
                tableFile.ConnectionString = dataDirectoryInfo.ConnectionString;
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Builds a data set whose data table has the master schema and one row with no values set,
        /// used to preview a layout without data.
        /// </summary>
        public void setBlankData()
        {
            dataSet = new DataSet();
            FieldDataSet = new DataSet();
            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);
            entitiesInfo.ConnectionString = entities.ConnectionString;
            entitiesInfo.EntityForLoading.Query.Top = 1;
            entitiesInfo.EntityForLoading.Query.FlushWhereParameters();
            entitiesInfo.EntityForLoading.Query.Load();
            // The loaded row, if any, is removed and replaced by a new row from NewRow, so the
            // table ends up with exactly one row.
            entitiesInfo.EntityForLoading.DefaultView.Table.Rows.Clear();
            DataRow r = entitiesInfo.EntityForLoading.DefaultView.Table.NewRow();
            entitiesInfo.EntityForLoading.DefaultView.Table.Rows.Add(r);
            dataTable = entitiesInfo.EntityForLoading as SqlClientEntity;
            labelList = dataTable.DefaultView.Table.Clone();
            labelList.TableName = "FieldNames";
            try
            {
                string newColumnName;
                foreach (DataColumn column in labelList.Columns)
                {
                    newColumnName = XlateFields(column.ColumnName);
                    if (newColumnName != string.Empty)
                        column.ColumnName = newColumnName;
                }
            }
            catch (Exception ex)
            {

            }
            dataSet.Tables.Add(dataTable.DefaultView.Table);
            dataSet.Tables.Add(labelList);

            supplementalData = SupplementalDataFactory.Create(tableViewName, dataDirectoryInfo);
            if (supplementalData != null) supplementalData.ConnectionString = dataDirectoryInfo.ConnectionString;
            tableFile = new LookupData();
            tableFile.ConnectionString = dataDirectoryInfo.ConnectionString;
        }



        /// <summary>
        /// Returns "Label:fieldName" for a field with a data directory label, or "" when there is
        /// none or any lookup throws.
        /// </summary>
        private string XlateFields(string fieldName)
        {
            try
            {
                // The FacilityKey column added for the "answer" table gets a fixed caption,
                // "Facility Key".
                if (tableViewName.ToLower() == "answer" && fieldName.ToLower() == "facilitykey")
                    return "Facility Key:" + fieldName;

                // Labels come from the data directory entry for tableViewName; an empty AnyLabel
                // counts as no label.
                if (dataDirectoryInfo[tableViewName].FieldData[fieldName] != null &&
                    dataDirectoryInfo[tableViewName].FieldData[fieldName].AnyLabel != string.Empty)
                {
                    return dataDirectoryInfo[tableViewName].FieldData[fieldName].AnyLabel + ":" + fieldName;
                }
            }
            catch (Exception ex)
            {

            }
            // An empty result tells the callers to keep the original column name.
            return "";
        }

        /// <summary>
        /// Static helper that previews a stored report by name and table against a data set
        /// supplied by the caller.
        /// </summary>
        public static void RunReport(string report, DataSet theDataSet, string tableName)
        {
            ProficioReportsData reportData = new ProficioReportsData();
            reportData.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            reportData.LoadReport(report, tableName);

            // When no report matches the name and table, nothing is shown.
            if (reportData.DefaultView.Count > 0)
            {
                PrintingSystem ps = new PrintingSystem();
                XtraReport rep = new XtraReport();
                // Only the first matching row's layout is used.
                string xml = reportData.DefaultView[0]["ReportXML"].ToString();
                if (xml != string.Empty)
                {
                    string tempLayoutFileName = System.IO.Path.GetTempFileName();
                    System.IO.File.WriteAllText(tempLayoutFileName, xml);
                    rep.LoadLayout(tempLayoutFileName);
                    rep.DataSource = theDataSet;
                    if (tableViewName.ToLower() == "objects")
                        rep.DataMember = "objectsview";
                    else rep.DataMember = tableViewName;

                    ReportPrintTool linkToPrintPreview = new ReportPrintTool(rep);
                    linkToPrintPreview.ShowRibbonPreviewDialog();

                    ps.Dispose();
                    rep.Dispose();
                }
            }
        }

        /// <summary>
        /// Identifiable Proficio Systems reports have customized behavior designed into associated Edit and Run methods.
        /// This method removes all these special reports before the run code kicks in -- and ensures that
        /// These reports are run explicitly.
        /// </summary>
        public static bool RunSpecialReport(string reportName, string tableViewName)
        {
            //special code to handle Box Labels
            if (reportName.ToLower().Trim() == "box labels" && tableViewName.ToLower().Trim() == "objects")
            {
                // Each matched report opens its own form or runs its own summary and returns true,
                // so the caller skips the stored-layout path; the first matching test wins.
                FormBoxLabels f = new FormBoxLabels(dataDirectoryInfo);
                f.ShowDialog();
                return true;
            }

            //special code to handle Library Location
            if (reportName.ToLower().Trim() == "library location" && tableViewName.ToLower().Trim() == "library")
            {
                FormLibraryLocation f = new FormLibraryLocation(dataDirectoryInfo);
                f.ShowDialog();
                return true;
            }

            //special code to handle Authority Counts
            if (reportName.ToLower().Trim() == "authority counts" && tableViewName.ToLower().Trim() == "authorities")
            {
                FormAuthorityCounts f = new FormAuthorityCounts(dataDirectoryInfo);
                f.ShowDialog();
                return true;
            }

            // Names are lowercased and trimmed before comparison, so the stored name may use any
            // letter case.
            if (reportName.ToLower().Trim() == "beltalor catalog count for tag" && tableViewName.ToLower().Trim() == "objects")
            {
                BELTALORCountsReport f = new BELTALORCountsReport();
                f.Summarize();
                f.RunReport();
                return true;
            }

            // StartsWith matches every name that begins with "deficiency report", so several
            // stored reports share this CheckList path and pass their full name through.
            if (reportName.ToLower().StartsWith("deficiency report") && tableViewName.ToLower().Trim() == "answer")
            {
                CheckList f = new CheckList();
                f.Summarize(reportName);
                f.RunReport(reportName);
                return true;
            }
            // Names beginning with "pam chart d" on the "answer" table use the same CheckList
            // path, again with the full report name.
            if (reportName.ToLower().StartsWith("pam chart d") && tableViewName.ToLower().Trim() == "answer")
            {
                CheckList f = new CheckList();
                f.Summarize(reportName);
                f.RunReport(reportName);
                return true;
            }
            if (reportName.ToLower().Trim() == "zalsaza appraisal summary" && tableViewName.ToLower().Trim() == "objects")
            {
                ZalsazaFinancialSummary f = new ZalsazaFinancialSummary();
                f.Summarize();
                f.RunReport();
                return true;
            }
            if (reportName.ToLower().Trim() == "beltalor deaccession verification" && tableViewName.ToLower().Trim() == "objects")
            {
                BELTALORDeaccessionVerificationReport f = new BELTALORDeaccessionVerificationReport();
                f.Summarize();
                f.RunReport();
                return true;
            }
            if (reportName.ToLower().Trim() == "beltalor accession verification" && tableViewName.ToLower().Trim() == "access")
            {
                BELTALORAccessionVerification f = new BELTALORAccessionVerification();
                f.Summarize();
                f.RunReport();
                return true;
            }

            // The literal is lowercased at run time, so it is compared in the same form as the
            // trimmed, lowercased report name.
            if (reportName.ToLower().Trim() == "BELTALOR Accession Verification-Count by Accession".ToLower() && tableViewName.ToLower().Trim() == "access")
            {
                BELTALORAccessionVerificationDetail f = new BELTALORAccessionVerificationDetail();
                f.Summarize();
                f.RunReport();
                return true;
            }
            // The comparison text must match the stored report name letter for letter after
            // lowering and trimming.
            if (reportName.ToLower().Trim() == "required accesssions data" && tableViewName.ToLower().Trim() == "access")
            {
                MissingRequiredDataForAccesssions f = new MissingRequiredDataForAccesssions();
                f.RunAnalysis();
                f.RunReport();
                return true;
            }
            if (reportName.ToLower().Trim() == "missing required cultural" && tableViewName.ToLower().Trim() == "objects")
            {
                MissingRequiredCultural f = new MissingRequiredCultural();
                f.RunAnalysis();
                f.RunReport();
                return true;
            }
            if (reportName.ToLower().Trim() == "missing required natural" && tableViewName.ToLower().Trim() == "objects")
            {
                MissingRequiredNatural f = new MissingRequiredNatural();
                f.RunAnalysis();
                f.RunReport();
                return true;
            }

            if (reportName.ToLower().Trim() == "quabevik data verification" && tableViewName.ToLower().Trim() == "objects")
            {
                QUABEVIKDataVerification f = new QUABEVIKDataVerification();
                f.RunAnalysis();
                f.RunReport();
                return true;
            }
            if (reportName.ToLower().Trim() == "description lines" && tableViewName.ToLower().Trim() == "objects")
            {
                DescriptionLines f = new DescriptionLines();
                f.RunAnalysis();
                f.RunReport();
                return true;
            }
            if (reportName.ToLower().Trim() == "location schedule" && tableViewName.ToLower().Trim() == "maint")
            {
                LocationSchedule f = new LocationSchedule();
                f.RunAnalysis();
                f.RunReport();
                return true;
            }





            // False tells the caller that no special report handled the request, so the normal
            // layout path continues.
            return false;
        }

        /// <summary>
        /// Edit-side counterpart of RunSpecialReport: a matched report opens its own editor for
        /// reportID and returns true.
        /// </summary>
        public static bool EditSpecialReport(string reportName, int reportID, string tableViewName)
        {
            if (reportName.ToLower().Trim() == "box labels" && tableViewName.ToLower().Trim() == "objects")
            {
                FormBoxLabels f = new FormBoxLabels(dataDirectoryInfo);
                f.EditReport(reportID);
                return true;
            }

            if (reportName.ToLower().Trim() == "library location" && tableViewName.ToLower().Trim() == "library")
            {
                FormLibraryLocation f = new FormLibraryLocation(dataDirectoryInfo);
                f.EditReport(reportID);
                return true;
            }

            if (reportName.ToLower().Trim() == "authority counts" && tableViewName.ToLower().Trim() == "authorities")
            {
                FormAuthorityCounts f = new FormAuthorityCounts(dataDirectoryInfo);
                f.EditReport(reportID);
                return true;
            }
            //special code to handle BELTALOR Catalog Count by Tag
            if (reportName.ToLower().Trim() == "beltalor catalog count for tag" && tableViewName.ToLower().Trim() == "objects")
            {
                BELTALORCountsReport f = new BELTALORCountsReport();
                f.EditReport(reportID);
                return true;
            }

            if (reportName.ToLower().StartsWith("deficiency report") && tableViewName.ToLower().Trim() == "answer")
            {
                // The CheckList paths run Summarize with the report name before opening the
                // editor.
                CheckList f = new CheckList();
                f.Summarize(reportName);
                f.EditReport(reportID);
                return true;
            }
            if (reportName.ToLower().StartsWith("pam chart d") && tableViewName.ToLower().Trim() == "answer")
            {
                CheckList f = new CheckList();
                f.Summarize(reportName);
                f.EditReport(reportID);
                return true;
            }
            // This test compares against "zalsazaappraisalsummary" with no spaces, while
            // RunSpecialReport matches "zalsaza appraisal summary".
            if (reportName.ToLower().Trim() == "zalsazaappraisalsummary" && tableViewName.ToLower().Trim() == "objects")
            {
                // This editor call takes no report ID, unlike the other branches.
                ZalsazaFinancialSummary f = new ZalsazaFinancialSummary();
                f.Summarize();
                f.EditReport();
                return true;
            }

            if (reportName.ToLower().Trim() == "beltalor deaccession verification" && tableViewName.ToLower().Trim() == "objects")
            {
                BELTALORDeaccessionVerificationReport f = new BELTALORDeaccessionVerificationReport();
                f.EditReport(reportID);
                return true;
            }

            if (reportName.ToLower().Trim() == "beltalor accession verification" && tableViewName.ToLower().Trim() == "access")
            {
                BELTALORAccessionVerification f = new BELTALORAccessionVerification();
                f.EditReport(reportID);
                return true;
            }

            if (reportName.ToLower().Trim() == "BELTALOR Accession Verification-Count by Accession".ToLower() && tableViewName.ToLower().Trim() == "access")
            {
                BELTALORAccessionVerificationDetail f = new BELTALORAccessionVerificationDetail();
                f.EditReport(reportID);
                return true;
            }

            if (reportName.ToLower().Trim() == "required accesssions data" && tableViewName.ToLower().Trim() == "access")
            {
                // The analysis-based reports run RunAnalysis before their editor opens.
                MissingRequiredDataForAccesssions f = new MissingRequiredDataForAccesssions();
                f.RunAnalysis();
                f.EditReport(reportID);
                return true;
            }

            if (reportName.ToLower().Trim() == "missing required cultural" && tableViewName.ToLower().Trim() == "objects")
            {
                MissingRequiredCultural f = new MissingRequiredCultural();
                f.RunAnalysis();
                f.EditReport(reportID);
                return true;
            }

            if (reportName.ToLower().Trim() == "missing required natural" && tableViewName.ToLower().Trim() == "objects")
            {
                MissingRequiredNatural f = new MissingRequiredNatural();
                f.RunAnalysis();
                f.EditReport(reportID);
                return true;
            }

            if (reportName.ToLower().Trim() == "quabevik data verification" && tableViewName.ToLower().Trim() == "objects")
            {
                QUABEVIKDataVerification f = new QUABEVIKDataVerification();
                f.RunAnalysis();
                f.EditReport(reportID);
                return true;
            }

            if (reportName.ToLower().Trim() == "description lines" && tableViewName.ToLower().Trim() == "objects")
            {
                DescriptionLines f = new DescriptionLines();
                f.RunAnalysis();
                f.EditReport(reportID);
                return true;
            }
            if (reportName.ToLower().Trim() == "location schedule" && tableViewName.ToLower().Trim() == "maint")
            {
                LocationSchedule f = new LocationSchedule();
                f.RunAnalysis();
                f.EditReport(reportID);
                return true;
            }


            // False lets the caller handle the edit through the settings tab.
            return false;

        }
      
        /// <summary>
        /// Static list of EntitiesInfo objects keyed by master table name; SetUpScreen replaces it
        /// with an empty list.
        /// </summary>
        public static ArrayList TablesLoaded;

        /// <summary>
        /// Returns the list index of the entry whose master table name matches the given name,
        /// ignoring case and surrounding spaces, or -1 when none does. TablesLoaded must have been
        /// created by SetUpScreen first.
        /// </summary>
        public static int getTableNumber(string tableName)
        {
            for (int i = 0; i < TablesLoaded.Count; i++)
            {
                if (tableName.ToLower().Trim() == ((EntitiesInfo)TablesLoaded[i]).MasterEntityTableName.ToLower().Trim())
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Replaces the entry with the same master table name, or appends the entity when none
        /// exists, so each name appears at most once.
        /// </summary>
        public static void setEntityTable(EntitiesInfo entity)
        {
            for (int i = 0; i < TablesLoaded.Count; i++)
            {
                // This comparison is exact, with case and spaces counting, unlike the one in
                // getTableNumber.
                if (((EntitiesInfo)TablesLoaded[i]).MasterEntityTableName == entity.MasterEntityTableName)
                {
                    TablesLoaded[i] = entity;
                    return;
                }
            }
            // if here, not already in list, so add it
            TablesLoaded.Add(entity);
        }



        /// <summary>
        /// Static imaging data object created in SetUpScreen with the DBF connection string.
        /// </summary>
        public static Alvavik.BusinessHybrid.Imaging.ImagingData imagingData;


        /// <summary>
        /// Opens a media report: the blob comes from the "media" column and the file name from
        /// ReportXML.
        /// </summary>
        public static void StartMedia(DataRow ReportRow)
        {
            //media
            byte[] blobVal = (byte[])ReportRow["media"];
            string oFName = ReportRow["ReportXML"].ToString();
            // Keeps the text after the first "="; for "media=photo.jpg" that is "photo.jpg". With
            // no "=", IndexOf gives -1, so the whole string is kept.
            oFName = oFName.Substring(oFName.IndexOf("=") + 1);
            StartMedia(blobVal, oFName);
        }

        /// <summary>
        /// Writes the blob to the temp folder under the original file's name and starts that file.
        /// </summary>
        public static void StartMedia(byte[] blob, string OriginalFileName)
        {
            string tempFolder = System.IO.Path.GetTempPath();

            // GetFileName drops any directory part, so the file always lands directly in the temp
            // folder.
            string outputFile = System.IO.Path.Combine(tempFolder, System.IO.Path.GetFileName(OriginalFileName));
            FileStream fs = null;
            // An older file with the same name is deleted first because FileMode.CreateNew throws
            // when the file already exists.
            if (System.IO.File.Exists(outputFile))
                System.IO.File.Delete(outputFile);
            try
            {
                fs = new FileStream(outputFile, FileMode.CreateNew);
            }
            catch (Exception ex)
            {

            }
            // The whole blob is written in one call, and the writer and stream are closed before
            // the file is started.
            System.IO.BinaryWriter dfg = new System.IO.BinaryWriter(fs);
            dfg.Write(blob);
            dfg.Close();
            fs.Close();

            System.Diagnostics.ProcessStartInfo info = new ProcessStartInfo() { FileName = outputFile };

            try
            {
                // A failure to start the file is shown in a message box rather than thrown to the
                // caller.
                Process.Start(info);
            }
            catch (Exception ex)
            {
                Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Unable to start the multimedia file." +
                    Environment.NewLine + "[" + ex.Message + "]");
            }


        }
    }
}
