/*
 * Restores the migration wizard's saved working state from XML and text files under UpgradePath,
 * binds the restored DataTables to their DevExpress grids, and keeps the grids' field-choice combo
 * boxes in step with the focused row. Four cross-reference files must exist; if one is missing the
 * form flags Quitting and closes. Four field tables (core, common, mapped, unmapped) share the
 * columns directory, source and destination table, field, label and field type. The
 * IsVisualDefaultFieldUsed and IsProficioDefaultFieldUsed checks query these four tables to set
 * the Used flag on the AvailableVisualFields and AvailableProficioFields lists. The focus-change
 * and combo-edit handlers are attached only at the end of RestoreStatusTables, after every table
 * is bound.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.UpgradeTables;

namespace Alvavik.WinUIHybrid.Forms {
    public partial class FormMigrationWizard : XtraForm {
        /// <summary>
        /// Loads every saved table in a fixed order, and each later step relies on the earlier
        /// ones. The cross-reference tables load first, then the directory grid, then the four
        /// field tables and the remaining grids, then selectDirectory, and only then are the event
        /// handlers attached. A missing required file returns early, so nothing after it is loaded
        /// or wired. Most blocks swallow their own exceptions, so a malformed file leaves that
        /// table partly loaded and the restore goes on.
        /// </summary>
        private void RestoreStatusTables() {
            try {
                // LabelXref.xml is required; its two string columns are declared before ReadXml so
                // the file's rows fill known columns.
                if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "LabelXref.xml"))) {
                    LabelXref = new DataTable("LabelXref");
                    LabelXref.Columns.Add("SourceLabel");
                    LabelXref.Columns.Add("DestinationLabel");
                    LabelXref.ReadXml(System.IO.Path.Combine(UpgradePath, "LabelXref.xml"));
                }
                else {
                    // Quitting is set before Close, so code that checks it knows the form is
                    // closing because restoration failed.
                    Quitting = true;
                    QuickForms.NormalMessage("Unable to find the required file " +
                                             System.IO.Path.Combine(UpgradePath, "LabelXref.xml") + ".");
                    Close();
                    return;
                }
                // Forces case-insensitive string comparison for later Select and sort calls on
                // this table, whatever state ReadXml left it in.
                LabelXref.CaseSensitive = false;
            }
            catch (Exception) {
            }
            // SupplementalXref.xml is the second required file and is handled exactly like
            // LabelXref.
            try {
                if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "SupplementalXref.xml"))) {
                    SupplementalXref = new DataTable("SupplementalXref");
                    SupplementalXref.Columns.Add("SourceSupplemental");
                    SupplementalXref.Columns.Add("DestinationSupplemental");
                    SupplementalXref.ReadXml(System.IO.Path.Combine(UpgradePath, "SupplementalXref.xml"));
                }
                else {
                    Quitting = true;
                    QuickForms.NormalMessage("Unable to find the required file " +
                                             System.IO.Path.Combine(UpgradePath, "SupplementalXref.xml") + ".");
                    Close();
                    return;
                }
                SupplementalXref.CaseSensitive = false;
            }
            catch (Exception) {
            }
            // RedLocation.txt is optional; when present its whole text becomes both the text box
            // value and currentRedLocation, so the two start out equal.
            if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "RedLocation.txt"))) {
                RedLocation.Text = System.IO.File.ReadAllText(System.IO.Path.Combine(UpgradePath, "RedLocation.txt"));
                currentRedLocation = RedLocation.Text;
            }
            // Optional saved choice for the directory combo; if the file is absent the combo keeps
            // its current text.
            if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "Directory.txt"))) {
                comboDirectories.Text = System.IO.File.ReadAllText(System.IO.Path.Combine(UpgradePath, "directory.txt"));
            }
            try {
                // DirectoryTable is not recreated here; the saved rows are read into the existing
                // instance, and LoadDirChoices runs before the grid is rebound.
                if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "DirectoryTable.xml"))) {
                    DirectoryTable.ReadXml(System.IO.Path.Combine(UpgradePath, "DirectoryTable.xml"));
                    LoadDirChoices();
                    gridDirectories.DataSource = DirectoryTable.DefaultView;
                    gridDirectories.Refresh();
                }
                else {
                    // With no saved directory table, or when loading it throws,
                    // PopulateDirectoryGrid(false) builds the directory grid instead.
                    PopulateDirectoryGrid(false);
                }
                DirectoryTable.CaseSensitive = false;
            }
            catch {
                PopulateDirectoryGrid(false);
            }
            try {
                // NormalizationXref.xml is required, but unlike the first two tables no columns
                // are declared before reading, so its columns come from the file.
                if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "NormalizationXref.xml"))) {
                    NormalizationXref = new DataTable("NormalizationXref");
                    NormalizationXref.ReadXml(System.IO.Path.Combine(UpgradePath, "NormalizationXref.xml"));
                }
                else {
                    Quitting = true;
                    QuickForms.NormalMessage("Unable to find the required file " +
                                             System.IO.Path.Combine(UpgradePath, "NormalizationXref.xml") + ".");
                    Close();
                    return;
                }
                NormalizationXref.CaseSensitive = false;
            }
            catch (Exception) {
            }
            // XrefOverrides.xml is the fourth required file and, like NormalizationXref, gets its
            // columns from the file.
            try {
                if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "XrefOverrides.xml"))) {
                    XrefOverrides = new DataTable("XrefOverrides");
                    XrefOverrides.ReadXml(System.IO.Path.Combine(UpgradePath, "XrefOverrides.xml"));
                }
                else {
                    Quitting = true;
                    QuickForms.NormalMessage("Unable to find the required file " +
                                             System.IO.Path.Combine(UpgradePath, "XrefOverrides.xml") + ".");
                    Close();
                    return;
                }
                XrefOverrides.CaseSensitive = false;
            }
            catch (Exception) {
            }
            // Each of the four field tables follows the same pattern. It is created fresh, filled
            // from its saved file or given a schema by CreateFieldTable, made case-insensitive and
            // bound to its grid through DefaultView.
            try {
                CoreFieldsTable = new DataTable("CoreFieldsTable");
                if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "CoreFieldsTable.xml")))
                    CoreFieldsTable.ReadXml(System.IO.Path.Combine(UpgradePath, "CoreFieldsTable.xml"));
                else
                    CreateFieldTable(CoreFieldsTable);
                CoreFieldsTable.CaseSensitive = false;
                gridCoreFields.DataSource = CoreFieldsTable.DefaultView;
                gridCoreFields.Refresh();
            }
            catch {
            }
            try {
                MappedFieldsTable = new DataTable("MappedFieldsTable");
                if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "MappedFieldsTable.xml")))
                    MappedFieldsTable.ReadXml(System.IO.Path.Combine(UpgradePath, "MappedFieldsTable.xml"));
                else
                    CreateFieldTable(MappedFieldsTable);
                MappedFieldsTable.CaseSensitive = false;
                gridMappedFields.DataSource = MappedFieldsTable.DefaultView;
                gridMappedFields.Refresh();
            }
            catch {
            }
            try {
                CommonFieldsTable = new DataTable("CommonFieldsTable");
                if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "CommonFieldsTable.xml")))
                    CommonFieldsTable.ReadXml(System.IO.Path.Combine(UpgradePath, "CommonFieldsTable.xml"));
                else
                    CreateFieldTable(CommonFieldsTable);
                CommonFieldsTable.CaseSensitive = false;
                gridCommonFields.DataSource = CommonFieldsTable.DefaultView;
                gridCommonFields.Refresh();
            }
            catch {
            }
            try {
                UnmappedFieldsTable = new DataTable("UnmappedFieldsTable");
                if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "UnmappedFieldsTable.xml")))
                    UnmappedFieldsTable.ReadXml(System.IO.Path.Combine(UpgradePath, "UnmappedFieldsTable.xml"));
                else
                    CreateFieldTable(UnmappedFieldsTable);
                UnmappedFieldsTable.CaseSensitive = false;
                gridUnmappedFields.DataSource = UnmappedFieldsTable.DefaultView;
                gridUnmappedFields.Refresh();
            }
            catch {
            }
            // CreateSupplementalTable takes no argument, so the table it sets up is not
            // necessarily the instance created on the line below. Setting CaseSensitive and
            // binding come after it so they act on whatever SupplementalTable holds at that point.
            try {
                SupplementalTable = new DataTable("SupplementalTable");
                if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "SupplementalTable.xml")))
                    SupplementalTable.ReadXml(System.IO.Path.Combine(UpgradePath, "SupplementalTable.xml"));
                else
                    CreateSupplementalTable();
                SupplementalTable.CaseSensitive = false;
                gridSupplemental.DataSource = SupplementalTable.DefaultView;
                gridSupplemental.Refresh();
            }
            catch {
            }
            try {
                // When the file is missing, CreateRecordCountsTable assigns a new DataTable to
                // RecordCounts and replaces this instance. That is why the binding below reads the
                // field again instead of using a saved reference.
                RecordCounts = new DataTable("RecordCounts");
                if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "RecordCounts.xml")))
                    RecordCounts.ReadXml(System.IO.Path.Combine(UpgradePath, "RecordCounts.xml"));
                else
                    CreateRecordCountsTable();
                RecordCounts.CaseSensitive = false;
                gridRecordCounts.DataSource = RecordCounts.DefaultView;
                gridRecordCounts.Refresh();
            }
            catch {
            }
            try {
                // Same replacement pattern as RecordCounts: CreateMigrateTablesTable assigns a new
                // MigrateTables when no saved file exists.
                MigrateTables = new DataTable("MigrateTables");
                if (System.IO.File.Exists(System.IO.Path.Combine(UpgradePath, "MigrateTables.xml")))
                    MigrateTables.ReadXml(System.IO.Path.Combine(UpgradePath, "MigrateTables.xml"));
                else
                    CreateMigrateTablesTable();
                MigrateTables.CaseSensitive = false;
                gridMigrateTables.DataSource = MigrateTables.DefaultView;
                gridMigrateTables.Refresh();
            }
            catch {
            }
            // selectDirectory runs only after all tables are loaded. Any exception from it is
            // treated as the other system holding its files open: the user is told to close it and
            // Quitting is set, but the form is not closed here.
            try {
                selectDirectory();
            }
            catch {
                QuickForms.NormalMessage(
                    "The Visual Re:discovery system is in use.  Close Visual Re:discovery before using the Migration Wizard.");
                Quitting = true;
            }
            // Handlers are attached only after the tables are bound, so loading and binding do not
            // run them. gridView2 through gridView5 show the core, common, mapped and unmapped
            // field tables.
            gridView2.FocusedRowChanged += gridView2_FocusedRowChanged;
            gridView3.FocusedRowChanged += gridView3_FocusedRowChanged;
            gridView4.FocusedRowChanged += gridView4_FocusedRowChanged;
            gridView5.FocusedRowChanged += gridView5_FocusedRowChanged;
            // SetUpMappedFields runs between attaching the focus handlers and the combo handlers.
            SetUpMappedFields();
            repositoryItemComboBox25.EditValueChanged += repositoryItemComboBox25_EditValueChanged;
            repositoryItemComboBox26.EditValueChanged += repositoryItemComboBox26_EditValueChanged;
            repositoryItemComboBox27.EditValueChanged += repositoryItemComboBox27_EditValueChanged;
            repositoryItemComboBox28.EditValueChanged += repositoryItemComboBox28_EditValueChanged;
        }

        /// <summary>
        /// Rebinds all eight grids to the current tables' DefaultView. This is needed after any of
        /// those fields is replaced with a new DataTable, because a grid keeps showing the view it
        /// was given.
        /// </summary>
        private void AllDataSources() {
            gridDirectories.DataSource = DirectoryTable.DefaultView;
            gridDirectories.Refresh();
            gridMigrateTables.DataSource = MigrateTables.DefaultView;
            gridMigrateTables.Refresh();
            gridCoreFields.DataSource = CoreFieldsTable.DefaultView;
            gridCoreFields.Refresh();
            gridMappedFields.DataSource = MappedFieldsTable.DefaultView;
            gridMappedFields.Refresh();
            gridCommonFields.DataSource = CommonFieldsTable.DefaultView;
            gridCommonFields.Refresh();
            gridUnmappedFields.DataSource = UnmappedFieldsTable.DefaultView;
            gridUnmappedFields.Refresh();
            gridSupplemental.DataSource = SupplementalTable.DefaultView;
            gridSupplemental.Refresh();
            gridRecordCounts.DataSource = RecordCounts.DefaultView;
            gridRecordCounts.Refresh();
        }

        private void repositoryItemComboBox25_Leave(object sender, EventArgs e) {
        }

        /// <summary>
        /// Combo 25 edits the core fields grid. After a choice changes, the Used flags on the
        /// available fields list are recomputed before SetUpMappedFields runs, so it sees the new
        /// mapping.
        /// </summary>
        private void repositoryItemComboBox25_EditValueChanged(object sender, EventArgs e) {
            UpdateAvailableVisualFields();
            SetUpMappedFields();
        }

        /// <summary>
        /// Combo 26 edits the common fields grid; the steps are the same as for combo 25.
        /// </summary>
        private void repositoryItemComboBox26_EditValueChanged(object sender, EventArgs e) {
            UpdateAvailableVisualFields();
            SetUpMappedFields();
        }

        private void repositoryItemComboBox27_EditValueChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Combo 28 edits the unmapped fields grid and refreshes the destination-side list,
        /// AvailableProficioFields, instead of the Visual list.
        /// </summary>
        private void repositoryItemComboBox28_EditValueChanged(object sender, EventArgs e) {
            UpdateAvailableProficioFields();
            SetUpMappedFields();
        }

        /// <summary>
        /// When the core-grid combo gains focus, its item list is rebuilt for the focused row every
        /// time. The link caption is then set to show that row's source label.
        /// </summary>
        private void repositoryItemComboBox25_Enter(object sender, EventArgs e) {
            var currentRow = gridView2.FocusedRowHandle;
            // A negative handle means there is no focused data row, so nothing is loaded.
            if (currentRow < 0) return;
            // Grid row handles follow the grid's own sorting and grouping. GetDataSourceRowIndex
            // converts the handle to a position in DefaultView, and that position is then
            // range-checked before use.
            currentRow = gridView2.GetDataSourceRowIndex(currentRow);
            if (currentRow > -1 && currentRow < CoreFieldsTable.DefaultView.Count) {
                currentLabelValue2 = CoreFieldsTable.DefaultView[currentRow]["SourceLabel"].ToString();
                // Used flags are refreshed before the items are loaded, so the list reflects the
                // latest edits.
                UpdateAvailableVisualFields();
                var theLabel = reLoadVisualFields(gridView2, CoreFieldsTable);
                if (theLabel == string.Empty) {
                    linkCheckCore.Text = "";
                    return;
                }
                linkCheckCore.Text = "Check Visual Field For Data(" + theLabel.Trim() + ")";
            }
        }

        /// <summary>
        /// Unlike the core combo, the common-grid combo reloads its items only when it has none.
        /// Once filled, the list stays as it is until something clears it.
        /// </summary>
        private void repositoryItemComboBox26_Enter(object sender, EventArgs e) {
            var currentRow = gridView3.FocusedRowHandle;
            if (currentRow < 0) return;
            currentRow = gridView3.GetDataSourceRowIndex(currentRow);
            if (currentRow > -1 && currentRow < CommonFieldsTable.DefaultView.Count) {
                currentLabelValue3 = CommonFieldsTable.DefaultView[currentRow]["SourceLabel"].ToString();
                if (repositoryItemComboBox26.Items.Count == 0) {
                    var theLabel = reLoadVisualFields(gridView3, CommonFieldsTable);
                    if (theLabel == string.Empty) {
                        linkCheckCommon.Text = "";
                        return;
                    }
                    linkCheckCommon.Text = "Check Visual Field For Data(" + theLabel.Trim() + ")";
                }
            }
        }

        /// <summary>
        /// Combo 27 on the mapped fields grid behaves like combo 26: it stores the row's
        /// SourceLabel and loads the Visual field items only when the list is empty.
        /// </summary>
        private void repositoryItemComboBox27_Enter(object sender, EventArgs e) {
            var currentRow = gridView4.FocusedRowHandle;
            if (currentRow < 0) return;
            currentRow = gridView4.GetDataSourceRowIndex(currentRow);
            if (currentRow > -1 && currentRow < MappedFieldsTable.DefaultView.Count) {
                currentLabelValue4 = MappedFieldsTable.DefaultView[currentRow]["SourceLabel"].ToString();
                if (repositoryItemComboBox27.Items.Count == 0) {
                    var theLabel = reLoadVisualFields(gridView4, MappedFieldsTable);
                    if (theLabel == string.Empty) {
                        linkCheckMapped.Text = "";
                        return;
                    }
                    linkCheckMapped.Text = "Check Visual Field For Data(" + theLabel.Trim() + ")";
                }
            }
        }

        /// <summary>
        /// Combo 28 loads the destination-side items through reLoadProficioFields. That method
        /// returns the row's DestinationLabel, so the link text shows the destination label here.
        /// </summary>
        private void repositoryItemComboBox28_Enter(object sender, EventArgs e) {
            var currentRow = gridView5.FocusedRowHandle;
            if (currentRow < 0) return;
            currentRow = gridView5.GetDataSourceRowIndex(currentRow);
            if (currentRow > -1 && currentRow < UnmappedFieldsTable.DefaultView.Count) {
                currentLabelValue5 = UnmappedFieldsTable.DefaultView[currentRow]["SourceLabel"].ToString();
                if (repositoryItemComboBox28.Items.Count == 0) {
                    var theLabel = reLoadProficioFields(gridView5, UnmappedFieldsTable);
                    if (theLabel == string.Empty) {
                        linkCheckUnmapped.Text = "";
                        return;
                    }
                    linkCheckUnmapped.Text = "Check Visual Field For Data(" + theLabel.Trim() + ")";
                }
            }
        }

        /// <summary>
        /// Builds the empty record-count table. RecordCount is typed int and the other four columns
        /// default to string.
        /// </summary>
        private void CreateRecordCountsTable() {
            RecordCounts = new DataTable("RecordCounts");
            RecordCounts.Columns.Add("Directory");
            RecordCounts.Columns.Add("TableName");
            RecordCounts.Columns.Add("Location");
            RecordCounts.Columns.Add("LikeDirectory");
            RecordCounts.Columns.Add("RecordCount", typeof (int));
        }

        /// <summary>
        /// Builds the empty table of directory/table pairs; MigrateTable is typed bool and holds
        /// the per-table yes/no choice.
        /// </summary>
        private void CreateMigrateTablesTable() {
            MigrateTables = new DataTable("MigrateTables");
            MigrateTables.Columns.Add("Directory");
            MigrateTables.Columns.Add("TableName");
            MigrateTables.Columns.Add("MigrateTable", typeof (bool));
        }

        /// <summary>
        /// On each focus change in the core grid, reloads the Visual field choices for the new row.
        /// It stores the row's SourceLabel in currentLabelValue2 and sets the check link's caption,
        /// or clears it when no data row is focused.
        /// </summary>
        private void gridView2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            try {
                // While ignoreEvents is set, focus changes are ignored. Exceptions in the handler
                // are swallowed, so a bad row never surfaces an error.
                if (ignoreEvents) return;
                var theLabel = reLoadVisualFields(gridView2, CoreFieldsTable);
                currentLabelValue2 = theLabel;
                if (theLabel == string.Empty) {
                    linkCheckCore.Text = "";
                    return;
                }
                linkCheckCore.Text = "Check Visual Field For Data(" + theLabel.Trim() + ")";
            }
            catch {
            }
        }

        /// <summary>
        /// Shared by the core and common grids. From the focused row it reads the directory, maps
        /// destinationTable through SubModule2TableVisual and reads DestinationFieldType. It passes
        /// these to AvailableVisualFieldsItems and returns the row's SourceLabel, or an empty
        /// string when no valid row is focused.
        /// </summary>
        private string reLoadVisualFields(GridView theGirdView, DataTable theTable) {
            var theLabel = theGirdView.FocusedRowHandle;
            if (theLabel < 0) return "";
            theLabel = theGirdView.GetDataSourceRowIndex(theLabel);
            // The data-source index can fall outside the view, for example after the view's rows
            // change. It is bounds-checked on both ends before indexing.
            if (theLabel < theTable.DefaultView.Count && theLabel > -1) {
                var theDirectory = theTable.DefaultView[theLabel]["directory"].ToString();
                var visualTableName = SubModule2TableVisual(theTable.DefaultView[theLabel]["destinationTable"].ToString());
                var theFieldType = theTable.DefaultView[theLabel]["DestinationFieldType"].ToString();
                AvailableVisualFieldsItems(theDirectory, visualTableName, theFieldType);
                var theFieldLabel = theTable.DefaultView[theLabel]["SourceLabel"].ToString();
                return theFieldLabel;
            }
            return "";
        }

        /// <summary>
        /// Maps two table names to alternate names and returns any other name unchanged. The
        /// comparison ignores case and surrounding spaces, so " Library " becomes "biblio" and
        /// "ArcObjects" becomes "objects", while "Media" is returned as "Media", not lowercased.
        /// </summary>
        private static string GetVisualTableName(string tableName) {
            switch (tableName.ToLower().Trim()) {
                case "library":
                    return "biblio";
                case "arcobjects":
                    return "objects";
                default:
                    return tableName;
            }
        }

        /// <summary>
        /// Maps back from a Visual table name, but only when the directory type matches. For
        /// example, ("Library", "BIBLIO") gives "library", while ("Museum", "biblio") falls through
        /// and gives "biblio". Every result is lowercased and trimmed.
        /// </summary>
        private static string GetProficioTableName(string dirType, string visualTableName) {
            switch (visualTableName.ToLower().Trim()) {
                case "biblio":
                    if (dirType.ToLower() == "library") return "library";
                    break;
                case "objects":
                    if (dirType.ToLower() == "archeology") return "arcobjects";
                    break;
            }
            return visualTableName.ToLower().Trim();
        }

        /// <summary>
        /// Focus handler for the common fields grid; it works like the core grid handler but stores
        /// the label in currentLabelValue3.
        /// </summary>
        private void gridView3_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            try {
                if (ignoreEvents) return;
                var theLabel = reLoadVisualFields(gridView3, CommonFieldsTable);
                currentLabelValue3 = theLabel;
                if (theLabel == string.Empty) {
                    linkCheckCommon.Text = "";
                    return;
                }
                linkCheckCommon.Text = "Check Visual Field For Data(" + theLabel.Trim() + ")";
            }
            catch {
            }
        }

        /// <summary>
        /// For the mapped grid, two different labels are in play. The link caption uses the row's
        /// SourceLabel, read by getVisualLabel. currentLabelValue4 receives the DestinationLabel
        /// returned while the destination-side choices are reloaded.
        /// </summary>
        private void gridView4_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            try {
                if (ignoreEvents) return;
                // first check visual label
                var theVisualLabel = getVisualLabel(gridView4, MappedFieldsTable);
                var theLabel = reLoadProficioFields(gridView4, MappedFieldsTable);
                currentLabelValue4 = theLabel;
                if (theVisualLabel == string.Empty) {
                    linkCheckMapped.Text = "";
                    return;
                }
                linkCheckMapped.Text = "Check Visual Field For Data(" + theVisualLabel.Trim() + ")";
            }
            catch {
            }
        }

        /// <summary>
        /// Returns the focused row's SourceLabel using the same handle-to-index mapping and bounds
        /// check as reLoadVisualFields, without loading any field choices.
        /// </summary>
        private string getVisualLabel(GridView theGirdView, DataTable theTable) {
            var theLabel = theGirdView.FocusedRowHandle;
            if (theLabel < 0) return "";
            theLabel = theGirdView.GetDataSourceRowIndex(theLabel);
            if (theLabel < theTable.DefaultView.Count && theLabel > -1) {
                return theTable.DefaultView[theLabel]["SourceLabel"].ToString();
            }
            return "";
        }

        /// <summary>
        /// Mirror of reLoadVisualFields for the destination side. It uses SourceTable mapped
        /// through SubModule2Table and SourceFieldType to fill the AvailableProficioFieldsItems
        /// choices, and returns the row's DestinationLabel.
        /// </summary>
        private string reLoadProficioFields(GridView theGirdView, DataTable theTable) {
            var theLabel = theGirdView.FocusedRowHandle;
            if (theLabel < 0) return "";
            theLabel = theGirdView.GetDataSourceRowIndex(theLabel);
            if (theLabel < theTable.DefaultView.Count && theLabel > -1) {
                var theDirectory = theTable.DefaultView[theLabel]["directory"].ToString();
                getDirectoryField(theDirectory, "ProficioDirectoryType");
                var visualTableName =
                    SubModule2Table(theTable.DefaultView[theLabel]["SourceTable"].ToString());
                var theFieldType = theTable.DefaultView[theLabel]["SourceFieldType"].ToString();
                AvailableProficioFieldsItems(theDirectory, visualTableName, theFieldType);
                var theFieldLabel = theTable.DefaultView[theLabel]["DestinationLabel"].ToString();
                return theFieldLabel;
            }
            return "";
        }

        /// <summary>
        /// Focus handler for the unmapped grid; it works like the mapped grid handler and stores
        /// the label in currentLabelValue5.
        /// </summary>
        private void gridView5_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            try {
                if (ignoreEvents) return;
                var theVisualLabel = getVisualLabel(gridView5, UnmappedFieldsTable);
                var theLabel = reLoadProficioFields(gridView5, UnmappedFieldsTable);
                currentLabelValue5 = theLabel;
                if (theVisualLabel == string.Empty) {
                    linkCheckUnmapped.Text = "";
                    return;
                }
                linkCheckUnmapped.Text = "Check Visual Field For Data(" + theVisualLabel.Trim() + ")";
            }
            catch {
            }
        }

        /// <summary>
        /// Recomputes the Used flag on every Visual field row. It walks the underlying Table.Rows,
        /// so rows hidden by any view filter or sort are updated too.
        /// </summary>
        private void UpdateAvailableVisualFields() {
            foreach (DataRow theRow in AvailableVisualFields.DefaultView.Table.Rows) {
                if (IsVisualDefaultFieldUsed(theRow["directory"].ToString(), theRow["tablename"].ToString().Trim(),
                    theRow["fieldname"].ToString().Trim()))
                    theRow["Used"] = true;
                else
                    theRow["Used"] = false;
            }
        }

        /// <summary>
        /// Destination-side version of the Used refresh. Unlike the Visual version, table and field
        /// names are passed untrimmed.
        /// </summary>
        private void UpdateAvailableProficioFields() {
            foreach (DataRow theRow in AvailableProficioFields.DefaultView.Table.Rows) {
                if (IsProficioDefaultFieldUsed(theRow["directory"].ToString(), theRow["tablename"].ToString(),
                    theRow["fieldname"].ToString()))
                    theRow["Used"] = true;
                else
                    theRow["Used"] = false;
            }
        }

        /// <summary>
        /// Rebuilds AvailableVisualFields from scratch from each directory's defaults table. A
        /// field is kept only if its label is non-empty and IsRealVisualField finds a column
        /// mapping for it.
        /// </summary>
        private void BuildAvailableVisualFields() {
            AvailableVisualFields = new DataTable("AvailableVisualFields");
            AvailableVisualFields.Columns.Add("Directory");
            AvailableVisualFields.Columns.Add("TableName");
            AvailableVisualFields.Columns.Add("FieldName");
            AvailableVisualFields.Columns.Add("FieldLabel");
            AvailableVisualFields.Columns.Add("FieldSym");
            AvailableVisualFields.Columns.Add("FieldType");
            AvailableVisualFields.Columns.Add("Used", typeof (bool));
            // Each directory row's caption serves as both the directory key written into the rows
            // and the argument used to find its path.
            foreach (DataRow dr in DirectoryTable.DefaultView.Table.Rows) {
                var theDirectory = dr["caption"].ToString();
                var theVisualPath = GetDirPath(theDirectory);
                var theVisualDefaults = new DataTable("VisualDefaults");
                var tmpTableInterface = new TableInterface(FindTable(theVisualPath, "defaults"), "defaults");
                try {
                    theVisualDefaults = tmpTableInterface.SelectAll();
                }
                catch {
                    // If any directory's defaults table cannot be read, the build stops after the
                    // message. Rows already added for earlier directories stay in the table.
                    QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file." + Environment.NewLine + "This is probably due to a user running Visual Re:discovery.");
                    return;
                }
                // Repeated labels are given bracketed suffixes before the rows are copied, so
                // labels in the copied rows are distinguishable.
                theVisualDefaults = FixDuplicates(theVisualDefaults);
                foreach (DataRow dr2 in theVisualDefaults.DefaultView.Table.Rows) {
                    if (dr2["field_lbl"].ToString().Trim() != string.Empty && IsRealVisualField(dr2["database"].ToString(), dr2["field_name"].ToString())) {
                        var theRow = AvailableVisualFields.DefaultView.Table.NewRow();
                        theRow["Directory"] = theDirectory;
                        theRow["TableName"] = dr2["Database"].ToString();
                        theRow["FieldName"] = dr2["Field_Name"].ToString();
                        theRow["FieldSym"] = dr2["Field_sym"].ToString();
                        theRow["FieldLabel"] = dr2["Field_lbl"].ToString();
                        if (IsVisualDefaultFieldUsed(theDirectory, dr2["Database"].ToString(), dr2["Field_Name"].ToString()))
                            theRow["Used"] = true;
                        else
                            theRow["Used"] = false;
                        theRow["FieldType"] = dr2["Field_Type"].ToString();
                        AvailableVisualFields.DefaultView.Table.Rows.Add(theRow);
                    }
                }
            }
        }

        /// <summary>
        /// Works on a view sorted by database then label, so rows with the same label in the same
        /// database are adjacent. A row whose trimmed, lowercased label and database match the
        /// previous ones gets "[n]" appended, with n starting at 2. The counter resets to 2
        /// whenever the label changes.
        /// </summary>
        private DataTable FixDuplicates(DataTable defaultsTable) {
            defaultsTable.DefaultView.Sort = "database, field_lbl";
            var lastFieldLabel = "";
            var lastDatabase = "";
            var counter = 2;
            for (var i = 0; i < defaultsTable.DefaultView.Count; i++) {
                var theRow = defaultsTable.DefaultView[i].Row;
                // Rows with empty labels are never renamed. They still update lastDatabase, so an
                // empty-label row between two equal labels does not break the database match.
                if (theRow["field_lbl"].ToString().Trim() != string.Empty) {
                    if (lastFieldLabel == theRow["field_lbl"].ToString().ToLower().Trim() &&
                        lastDatabase == theRow["database"].ToString().Trim().ToLower()) {
                        theRow["field_lbl"] = theRow["field_lbl"].ToString().Trim() + "[" +
                                              counter.ToString() + "]";
                        counter++;
                    }
                    else {
                        lastFieldLabel = theRow["field_lbl"].ToString().ToLower().Trim();
                        counter = 2;
                    }
                }
                lastDatabase = theRow["database"].ToString().Trim().ToLower();
            }
            // Clears the sort so callers get the view in the table's natural order. The table
            // itself is returned, with its labels changed in place.
            defaultsTable.DefaultView.Sort = "";
            return defaultsTable;
        }

        /// <summary>
        /// Single-directory version of BuildAvailableVisualFields. An empty path leaves an empty
        /// table with all columns defined. A read failure shows the message and then throws, so the
        /// caller must handle the failure, whereas the all-directories version returns.
        /// </summary>
        private void BuildAvailableVisualFieldsDir(string directory) {
            AvailableVisualFields = new DataTable("AvailableVisualFields");
            AvailableVisualFields.Columns.Add("Directory");
            AvailableVisualFields.Columns.Add("TableName");
            AvailableVisualFields.Columns.Add("FieldName");
            AvailableVisualFields.Columns.Add("FieldLabel");
            AvailableVisualFields.Columns.Add("FieldSym");
            AvailableVisualFields.Columns.Add("FieldType");
            AvailableVisualFields.Columns.Add("Used", typeof (bool));
            var theVisualPath = GetDirPath(directory);
            if (theVisualPath != string.Empty) {
                var theVisualDefaults = new DataTable("VisualDefaults");
                var tmpTableInterface = new TableInterface(FindTable(theVisualPath, "defaults"), "defaults");
                try {
                    theVisualDefaults = tmpTableInterface.SelectAll();
                }
                catch (Exception) {
                    QuickForms.NormalMessage(
                        "Unable to open a required Visual Re:discovery file." + Environment.NewLine + "This is probably due to a user running Visual Re:discovery.");
                    throw new Exception("File in use.");
                }
                theVisualDefaults = FixDuplicates(theVisualDefaults);
                foreach (DataRow dr2 in theVisualDefaults.DefaultView.Table.Rows) {
                    if (dr2["field_lbl"].ToString().Trim() != string.Empty && IsRealVisualField(dr2["database"].ToString(), dr2["field_name"].ToString())) {
                        var theRow = AvailableVisualFields.DefaultView.Table.NewRow();
                        theRow["Directory"] = directory;
                        theRow["TableName"] = dr2["Database"].ToString();
                        theRow["FieldName"] = dr2["Field_Name"].ToString();
                        theRow["FieldSym"] = dr2["Field_sym"].ToString();
                        theRow["FieldLabel"] = dr2["Field_lbl"].ToString();
                        if (IsVisualDefaultFieldUsed(directory, dr2["Database"].ToString(), dr2["Field_Name"].ToString()))
                            theRow["Used"] = true;
                        else
                            theRow["Used"] = false;
                        theRow["FieldType"] = dr2["Field_Type"].ToString();
                        AvailableVisualFields.DefaultView.Table.Rows.Add(theRow);
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the table's adapter has a column mapping for the field. The lookup key
        /// is the trimmed, lowercased field name. The string indexer of ColumnMappings throws when
        /// no mapping matches, and that throw is what produces false.
        /// </summary>
        private bool IsRealVisualField(string tableName, string fieldName) {
            // The path argument is empty; only the table name is used to set up the adapter's
            // mappings.
            var tt = new TableInterface("", tableName.Trim());
            try {
                if (tt.oleDbDataAdapter1 == null || tt.oleDbDataAdapter1.TableMappings == null) return false;
                var col = tt.oleDbDataAdapter1.TableMappings[0].ColumnMappings[fieldName.Trim().ToLower()];
                return true;
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted DataTable.Select literal. For
        /// example, O'Neil becomes O''Neil, which the filter reads back as O'Neil. Null passes
        /// through as null.
        /// </summary>
        private static string EscapeFilterValue(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reports whether a source field is already used in any of the four field tables, checking
        /// core, common, mapped and unmapped in that order and stopping at the first match. The
        /// table name is converted with Table2SubModule first, so it is compared in the form the
        /// field tables store. Any exception gives false.
        /// </summary>
        private bool IsVisualDefaultFieldUsed(string directory, string tableName, string fieldName) {
            try {
                var theRows =
                    CoreFieldsTable.Select("directory = '" + EscapeFilterValue(directory.Trim()) + "' and sourcetable = '" +
                                           EscapeFilterValue(Table2SubModule(tableName, directory).Trim()) + "' and sourcefield='" + EscapeFilterValue(fieldName) + "'");
                if (theRows.Length > 0) return true;
                theRows =
                    CommonFieldsTable.Select("directory = '" + EscapeFilterValue(directory.Trim()) + "' and sourcetable = '" +
                                             EscapeFilterValue(Table2SubModule(tableName, directory).Trim()) + "' and sourcefield='" + EscapeFilterValue(fieldName) + "'");
                if (theRows.Length > 0) return true;
                theRows =
                    MappedFieldsTable.Select("directory = '" + EscapeFilterValue(directory.Trim()) + "' and sourcetable = '" +
                                             EscapeFilterValue(Table2SubModule(tableName, directory).Trim()) + "' and sourcefield='" + EscapeFilterValue(fieldName) + "'");
                if (theRows.Length > 0) return true;
                theRows =
                    UnmappedFieldsTable.Select("directory = '" + EscapeFilterValue(directory.Trim()) + "' and sourcetable = '" +
                                               EscapeFilterValue(Table2SubModule(tableName, directory).Trim()) + "' and sourcefield='" + EscapeFilterValue(fieldName) + "'");
                return theRows.Length > 0;
            }
            catch (Exception) {
            }
            return false;
        }

        /// <summary>
        /// Destination-side counterpart that matches destinationTable and destinationField. It has
        /// no try/catch, so a failing Select or Table2SubModule call propagates to the caller. As
        /// in the source-side check, matching is case-insensitive because each table's
        /// CaseSensitive was set to false when restored.
        /// </summary>
        private bool IsProficioDefaultFieldUsed(string directory, string tableName, string fieldName) {
            var theRows =
                CoreFieldsTable.Select("directory = '" + EscapeFilterValue(directory.Trim()) + "' and destinationTable = '" +
                                       EscapeFilterValue(Table2SubModule(tableName.Trim(), directory)) + "' and destinationField='" + EscapeFilterValue(fieldName) + "'");
            if (theRows.Length > 0) return true;
            theRows =
                CommonFieldsTable.Select("directory = '" + EscapeFilterValue(directory.Trim()) + "' and destinationTable = '" +
                                         EscapeFilterValue(Table2SubModule(tableName.Trim(), directory)) + "' and destinationField='" + EscapeFilterValue(fieldName) + "'");
            if (theRows.Length > 0) return true;
            theRows =
                MappedFieldsTable.Select("directory = '" + EscapeFilterValue(directory.Trim()) + "' and destinationTable = '" +
                                         EscapeFilterValue(Table2SubModule(tableName.Trim(), directory)) + "' and destinationField='" + EscapeFilterValue(fieldName) + "'");
            if (theRows.Length > 0) return true;
            theRows =
                UnmappedFieldsTable.Select("directory = '" + EscapeFilterValue(directory.Trim()) + "' and destinationTable = '" +
                                           EscapeFilterValue(Table2SubModule(tableName.Trim(), directory)) + "' and destinationField='" + EscapeFilterValue(fieldName) + "'");
            return theRows.Length > 0;
        }
    }
}
