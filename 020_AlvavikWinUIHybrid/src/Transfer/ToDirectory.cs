/*
 * A three-page wizard dialog copies chosen rows of a transferable object into another data
 * directory. On page 0 the user multi-selects rows from the object's exportable data, and Next
 * passes their data-source indices to SelectRowsForExport. On page 1 the user picks a destination
 * from the eligible directories and chooses whether existing items are ignored or updated. Next
 * then sets TransferDirectory, keeps ImportedStatus in _tableToImport and builds two preview
 * grids. Finish walks _tableToImport calling ImportRow, so the preview step must have run before
 * Finish. Each Back and Next override moves pages itself and cancels the default move, and
 * SetButtons keeps the buttons in step.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Crownwood.Magic.Controls;

using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid.Entities;
using GridColumn = DevExpress.XtraGrid.Columns.GridColumn;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using BaseView = DevExpress.XtraGrid.Views.Base.BaseView;

namespace Alvavik.WinUIHybrid.Transfer
{
    public class ToDirectory : RedWizardDialog
    {
        /// <summary>
        /// Page indices into wizardControl, in the order the pages are added in
        /// InitializeComponent. The navigation switches and SetButtons compare SelectedIndex
        /// against these values.
        /// </summary>
        const int SELECT_TEMPLATES = 0;
        const int OPTIONS = 1;
        const int PENDING_ACTIONS = 2;

        /// <summary>
        /// Column names for the two preview tables. DATA1, DATA2 and NEW are also read from the
        /// table returned by ImportedStatus, so that table must carry those columns, with NEW
        /// holding a bool.
        /// </summary>
        const string SETTING = "settings";
        const string TOTAL = "total";
        const string DATA1 = "data1";
        const string DATA2 = "data2";
        const string STATUS = "status";
        const string NEW = "new";

        readonly ITransferableObject _transferableObject;
        readonly DataDirectoryInfo _dataDirectoryInfo;
        readonly string _tableName;
        readonly EntitiesInfo _entitiesInfo;

        /// <summary>
        /// Format templates rather than constants, because the constructor replaces each with its
        /// filled-in text. For example, a TransferType of "Template" turns NEW_ITEM into "New
        /// Template Added"; the parameterless constructor leaves the {0} placeholders in place.
        /// </summary>
        readonly string NEW_ITEM = "New {0} Added";
        readonly string ITEM_IGNORED = "{0} Ignored";
        readonly string ITEM_UPDATED = "{0} Updated";

        /// <summary>
        /// Snapshot of ImportedStatus taken by PopulatePendingGrids. TransferItems iterates it by
        /// index, so it stays null until Next has been pressed on the Options page at least once.
        /// </summary>
        DataTable _tableToImport;

        private System.ComponentModel.IContainer components;
        private WizardPage wizardPage1;
        private WizardPage wizardPage2;
        private WizardPage wizardPage3;
        private RadioGroup _duplicateItemOptions;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl _settingsAndTotalGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _settingsAndTotalView;
        private DevExpress.XtraGrid.GridControl _importStatusGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _importStatusView;
        private DevExpress.XtraGrid.Columns.GridColumn _pendingData1;
        private DevExpress.XtraGrid.Columns.GridColumn _statusColumn;
        private DevExpress.XtraGrid.Columns.GridColumn _settingsColumn;
        private DevExpress.XtraGrid.Columns.GridColumn _totalColumn;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.LinkLabel _printReportLink;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.Columns.GridColumn _pendingData2;
        private DevExpress.XtraGrid.GridControl _selectItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _selectItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn _select1Column;
        private DevExpress.XtraGrid.Columns.GridColumn _idColumn;
        private ListBoxControl _directoryListBox;
        private DevExpress.XtraGrid.Columns.GridColumn _select2Column;

        /// <summary>
        /// Builds only the controls and leaves the transfer fields unset; the three-argument
        /// constructor chains here first so the controls exist before it writes texts and captions.
        /// </summary>
        public ToDirectory()
        {
            InitializeComponent();
        }


        public ToDirectory(ITransferableObject transferableObject, DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entitiesInfo)
            : this()
        {
            this._transferableObject = transferableObject;
            this._dataDirectoryInfo = dataDirectoryInfo;
            // The master entity's mapping name is the table name that PopulateDestinationList uses
            // to check whether a destination directory has a matching table module.
            this._tableName = entitiesInfo.MasterEntity.MappingName;
            this._entitiesInfo = entitiesInfo;

            this.Text = String.Format("Re:discovery Transfer {0}(s) to Another Dirctory", transferableObject.TransferType);
            wizardControl.Title = String.Format("Transfer {0}(s) to Another Directory", transferableObject.TransferType);
            this.wizardPage1.SubTitle = String.Format("Select the {0}s to transfer to another directory.", transferableObject.TransferType.ToLower());
            this.wizardPage1.CaptionTitle = String.Format("Select {0}s", transferableObject.TransferType.ToLower());
			this.wizardPage2.SubTitle = String.Format("Tell Proficio what you would like to do if a {0} with the same {1} Name already exists.  If you select \"Ignore Duplicate {1}\", the program will not transfer in the {0}.  If you select \"Update the Target {1}\", the program will replace the existing {0} with the {0} from the source directory.", transferableObject.TransferType.ToLower(), transferableObject.TransferType);
            this.wizardPage3.SubTitle = String.Format("Review the pending update actions to see which {0}s will be added, ignored, and updated.  Click cancel to abort the update - no {0}s will be added/updated.  Click Finish to complete the update.", transferableObject.TransferType.ToLower());

			// Radio item 0 means ignore and item 1 means update; PopulatePendingGrids and
			// TransferItems test SelectedIndex against 0 and 1, so the order of these items must
			// not change.
			_duplicateItemOptions.Properties.Items[0].Description = "Ignore Duplicate " + transferableObject.TransferType;
			_duplicateItemOptions.Properties.Items[1].Description = "Update the Target " + transferableObject.TransferType;

            // Each template is filled exactly once. Because the fields are readonly, only a
            // constructor can assign them.
            NEW_ITEM = String.Format(NEW_ITEM, transferableObject.TransferType);
            ITEM_IGNORED = String.Format(ITEM_IGNORED, transferableObject.TransferType);
            ITEM_UPDATED = String.Format(ITEM_UPDATED, transferableObject.TransferType);

            // The pending grid's columns take their captions from the transferable object, and the
            // second column is hidden when Data2Visible is false.
            this._pendingData1.Caption = transferableObject.Data1Caption;
            this._pendingData2.Caption = transferableObject.Data2Caption;
            this._pendingData2.Visible = transferableObject.Data2Visible;

            SetupItemSelectionGrid();
            SetButtons(this.wizardControl);
        }

        #region Navigation Routing

        /// <summary>
        /// Setting e.Cancel stops the base class from moving pages, so only this switch changes the
        /// page. On page 0 there is no case, so Back only refreshes the buttons.
        /// </summary>
        protected override void OnBackClick(object sender, CancelEventArgs e)
        {
            switch (this.wizardControl.SelectedIndex)
            {
                case OPTIONS:
                    this.wizardControl.SelectedIndex = SELECT_TEMPLATES;
                    break;

                case PENDING_ACTIONS:
                    this.wizardControl.SelectedIndex = OPTIONS;
                    break;
            }
            SetButtons(this.wizardControl);
            e.Cancel = true;
        }

        /// <summary>
        /// With an empty selection, page 0 stays put and shows an error. On the Options page the
        /// previews are built before moving, so going Back and then Next again rebuilds them from
        /// the current directory and option.
        /// </summary>
        protected override void OnNextClick(object sender, CancelEventArgs e)
        {
            switch (this.wizardControl.SelectedIndex)
            {
                case SELECT_TEMPLATES:
                    if (SelectItemsForExport())
                        this.wizardControl.SelectedIndex = OPTIONS;
                    else
                        QuickForms.ErrorMessage(String.Format("You must select at least one {0} to transfer.", _transferableObject.TransferType.ToLower()));
                    break;

                case OPTIONS:
                    PopulatePendingGrids();
                    this.wizardControl.SelectedIndex = PENDING_ACTIONS;
                    break;
            }

            SetButtons(this.wizardControl);
            e.Cancel = true;
        }

        /// <summary>
        /// The destination list is rebuilt from scratch each time the Options page is entered,
        /// including when the user returns from the pending page.
        /// </summary>
        protected override void OnWizardPageEnter(WizardPage wp, WizardControl wc)
        {
            base.OnWizardPageEnter(wp, wc);
            switch (wc.SelectedIndex)
            {
                case SELECT_TEMPLATES:
                    break;

                case OPTIONS:
                    PopulateDestinationList();
                     break;

                case PENDING_ACTIONS:
                    break;
            }

            SetButtons(wc);
        }


        /// <summary>
        /// The import and its summary message run to completion before the base finish handling
        /// executes.
        /// </summary>
        protected override void OnFinishClick(object sender, EventArgs e)
        {
            TransferItems();
            base.OnFinishClick(sender, e);
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Previews only the per-row status grid, not the totals grid.
        /// </summary>
        private void OnPrintReportClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            _importStatusGrid.ShowPrintPreview();
        }
        #endregion

        #region Options

        /// <summary>
        /// Lists destination directories in the caption order of DirectoriesCaptionSortedList. The
        /// source directory (matched by Name) and any directory that is not Active are skipped. A
        /// candidate must also have a table module for the master table, and must match the
        /// source's category and collection style unless EntitiesInfo allows crossing them. Items
        /// are the DataDirectoryInfo objects themselves, which PopulatePendingGrids casts back.
        /// </summary>
        private void PopulateDestinationList()
        {
            _directoryListBox.Items.Clear();

            foreach (DataDirectoryInfo di in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
            {
                // Skip the source directory
                if (di.Name == _dataDirectoryInfo.Name)
                    continue;

                // Skip offline directories
                if (di.DatabaseStatus != DatabaseStatus.Active)
                    continue;

                // Is this directory compatible with the source?
                TableModuleInfo tmi = ModuleInfoCollection.GetTableModuleInfo(di.Name, di.GetModuleName(_tableName).ToString());
                if (tmi != null)
                {
                    // Both tests must pass. For example, a directory in a different category is
                    // still added when CompatibleAcrossCategories is true and its collection style
                    // matches.
                    if (di.Category == _dataDirectoryInfo.Category || _entitiesInfo.CompatibleAcrossCategories)
                        if (di.CollectionStyle == _dataDirectoryInfo.CollectionStyle || _entitiesInfo.CompatibleAcrossCollectionStyles)
                            _directoryListBox.Items.Add(di);
                }
            }

        }
        #endregion

        #region Item Selection

        /// <summary>
        /// The columns bind by FieldName to data1, data2 and id; the id column is never made
        /// visible. Binding to DefaultView lets the grid sort without reordering the underlying
        /// table.
        /// </summary>
        private void SetupItemSelectionGrid()
        {
            this._select1Column.Caption = this._transferableObject.Data1Caption;
            this._select2Column.Caption = this._transferableObject.Data2Caption;
            this._select2Column.Visible = this._transferableObject.Data2Visible;

            _selectItemsGrid.DataSource = this._transferableObject.ExportableData.DefaultView;
        }

        /// <summary>
        /// The view is sorted by the first column, so grid row handles differ from table positions.
        /// Each selected handle is therefore converted with GetDataSourceRowIndex; for example, if
        /// handle 0 shows table row 3, dataRows receives 3. With nothing selected,
        /// SelectRowsForExport is not called and false is returned.
        /// </summary>
        private bool SelectItemsForExport()
        {
            bool result = false;
            int[] rows = _selectItemsView.GetSelectedRows();
            if (rows.Length > 0)
            {
                int[] dataRows = new int[rows.Length];
                for (int i = 0; i < rows.Length; i++)
                {
                    dataRows[i] = _selectItemsView.GetDataSourceRowIndex(rows[i]);
                }
                this._transferableObject.SelectRowsForExport(dataRows);
                result = true;
            }
            return result;
        }
        #endregion

        #region Update
        /// <summary>
        /// Page 0 enables only Next, page 1 enables Back and Next, and page 2 enables Back and
        /// Finish. Any other index leaves the buttons as they are.
        /// </summary>
        private void SetButtons(WizardControl wc)
        {
            switch (wc.SelectedIndex)
            {
                case SELECT_TEMPLATES:
                    wc.EnableBackButton = Crownwood.Magic.Controls.WizardControl.Status.No;
                    wc.EnableFinishButton = Crownwood.Magic.Controls.WizardControl.Status.No;
                    wc.EnableNextButton = Crownwood.Magic.Controls.WizardControl.Status.Yes;
                    break;

                case OPTIONS:
                    wc.EnableBackButton = Crownwood.Magic.Controls.WizardControl.Status.Yes;
                    wc.EnableFinishButton = Crownwood.Magic.Controls.WizardControl.Status.No;
                    wc.EnableNextButton = Crownwood.Magic.Controls.WizardControl.Status.Yes;
                    break;

                case PENDING_ACTIONS:
                    wc.EnableBackButton = Crownwood.Magic.Controls.WizardControl.Status.Yes;
                    wc.EnableFinishButton = Crownwood.Magic.Controls.WizardControl.Status.Yes;
                    wc.EnableNextButton = Crownwood.Magic.Controls.WizardControl.Status.No;
                    break;
            }
        }

        /// <summary>
        /// Builds two fresh tables on every call: one summary table with four rows (incoming, new,
        /// ignored, updated) and one status row per incoming item. Both replace any earlier grid
        /// data.
        /// </summary>
        private void PopulatePendingGrids()
        {
            DataTable settingsAndTotal = new DataTable("settingsAndTotal");
            settingsAndTotal.Columns.Add(SETTING, typeof(string));
            settingsAndTotal.Columns.Add(TOTAL, typeof(int));

            DataTable importStatus = new DataTable("importStatus");
            importStatus.Columns.Add(DATA1, typeof(string));
            importStatus.Columns.Add(STATUS, typeof(string));
            importStatus.Columns.Add(DATA2, typeof(string));

            // ImportedStatus is read only after the chosen destination has been assigned, and the
            // table it returns is kept for TransferItems.
            this._transferableObject.TransferDirectory = (DataDirectoryInfo)_directoryListBox.SelectedItem;
            this._tableToImport = this._transferableObject.ImportedStatus;

            DataRow dr = settingsAndTotal.NewRow();
            dr[SETTING] = String.Format("Total Incoming {0}s", this._transferableObject.TransferType);
            dr[TOTAL] = this._tableToImport.Rows.Count;
            settingsAndTotal.Rows.Add(dr);

            // Any row whose NEW is false counts as modified whatever the option; the option only
            // picks its status text and which summary row gets the count. For example, with 5
            // incoming rows of which 3 are new, Ignore gives totals 5, 3, 2, 0 and Update gives 5,
            // 3, 0, 2.
            int totalNew = 0;
            int totalModified = 0;
            foreach (DataRow row in _tableToImport.Rows)
            {
                DataRow pending = importStatus.NewRow();
                pending[DATA1] = row[DATA1].ToString();
                pending[DATA2] = row[DATA2].ToString();
                if ((bool)row[NEW])
                {
                    ++totalNew;
                    pending[STATUS] = NEW_ITEM;
                }
                else
                {
                    ++totalModified;
                    pending[STATUS] = (_duplicateItemOptions.SelectedIndex == 0) ? ITEM_IGNORED : ITEM_UPDATED;
                }
                importStatus.Rows.Add(pending);
            }

            dr = settingsAndTotal.NewRow();
            dr[SETTING] = NEW_ITEM;
            dr[TOTAL] = totalNew;
            settingsAndTotal.Rows.Add(dr);

            dr = settingsAndTotal.NewRow();
            dr[SETTING] = ITEM_IGNORED;
            dr[TOTAL] = (_duplicateItemOptions.SelectedIndex == 0) ? totalModified : 0;
            settingsAndTotal.Rows.Add(dr);

            dr = settingsAndTotal.NewRow();
            dr[SETTING] = ITEM_UPDATED;
            dr[TOTAL] = (_duplicateItemOptions.SelectedIndex == 1) ? totalModified : 0;
            settingsAndTotal.Rows.Add(dr);

            _settingsAndTotalGrid.DataSource = settingsAndTotal.DefaultView;
            _importStatusGrid.DataSource = importStatus.DefaultView;
        }

        /// <summary>
        /// Imports row by row; index i is the row's position in _tableToImport and is what
        /// ImportRow receives. New rows are counted as added, and existing rows are counted as
        /// updated only when the Update option is chosen, so ignored rows do not appear in the
        /// summary. For example, 3 new rows and 2 updated rows of type "Template" report "3
        /// templates added, 2 templates updated."
        /// </summary>
        private void TransferItems()
        {
            int totalNew = 0;
            int totalUpdated = 0;
            // The progress range runs from 0 to the row count, and UpdateProgress(i + 1) marks
            // each finished row, so the bar reaches the maximum after the last row.
            FormProgress formProgress = new FormProgress(new ProgressInfo(
                                    String.Format("Transfer {0}s", _transferableObject.TransferType), "", 0,
                                    this._tableToImport.Rows.Count));
            formProgress.Show();

            // True only for radio item 1, "Update the Target".
            bool isModificationAllowed = (_duplicateItemOptions.SelectedIndex == 1);
            for (int i = 0; i < _tableToImport.Rows.Count; i++)
            {
                DataRow row = _tableToImport.Rows[i];
                this._transferableObject.ImportRow(i, isModificationAllowed);
                if ((bool)row[NEW])
                    ++totalNew;
                else if (isModificationAllowed)
                    ++totalUpdated;

                formProgress.UpdateProgress(i + 1);
                // The loop runs on the UI thread, so pending messages are pumped after each row to
                // let the progress form repaint.
                System.Windows.Forms.Application.DoEvents();
            }

            // The progress form is closed before the summary message box appears.
            formProgress.Close();

            QuickForms.NormalMessage(
                String.Format("Transfer Complete.  {0} {2}s added, {1} {2}s updated.", totalNew, totalUpdated, _transferableObject.TransferType.ToLower()));
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization; base disposal runs in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardPage1 = new Crownwood.Magic.Controls.WizardPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this._selectItemsGrid = new DevExpress.XtraGrid.GridControl();
            this._selectItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._select1Column = new DevExpress.XtraGrid.Columns.GridColumn();
            this._select2Column = new DevExpress.XtraGrid.Columns.GridColumn();
            this._idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wizardPage2 = new Crownwood.Magic.Controls.WizardPage();
            this._directoryListBox = new DevExpress.XtraEditors.ListBoxControl();
            this._duplicateItemOptions = new DevExpress.XtraEditors.RadioGroup();
            this.wizardPage3 = new Crownwood.Magic.Controls.WizardPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this._importStatusGrid = new DevExpress.XtraGrid.GridControl();
            this._importStatusView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._pendingData1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._pendingData2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this._printReportLink = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this._settingsAndTotalGrid = new DevExpress.XtraGrid.GridControl();
            this._settingsAndTotalView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._settingsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this._totalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage1)).BeginInit();
            this.wizardPage1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._selectItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._selectItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage2)).BeginInit();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._directoryListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._duplicateItemOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage3)).BeginInit();
            this.wizardPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._importStatusGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._importStatusView)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._settingsAndTotalGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._settingsAndTotalView)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.SelectedIndex = 1;
            this.wizardControl.Size = new System.Drawing.Size(677, 456);
            this.wizardControl.Title = "Title";
            this.wizardControl.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3});
            // 
            // wizardPage1
            // 
            this.wizardPage1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage1.CaptionTitle = "Select Items";
            this.wizardPage1.Controls.Add(this.panel4);
            this.wizardPage1.FullPage = false;
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Selected = false;
            this.wizardPage1.Size = new System.Drawing.Size(677, 309);
            this.wizardPage1.SubTitle = "subtitle 1";
            this.wizardPage1.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this._selectItemsGrid);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(677, 309);
            this.panel4.TabIndex = 13;
            // 
            // _selectItemsGrid
            // 
            this._selectItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._selectItemsGrid.Location = new System.Drawing.Point(0, 0);
            this._selectItemsGrid.MainView = this._selectItemsView;
            this._selectItemsGrid.Name = "_selectItemsGrid";
            this._selectItemsGrid.Size = new System.Drawing.Size(677, 309);
            this._selectItemsGrid.TabIndex = 7;
            this._selectItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._selectItemsView});
            // 
            // _selectItemsView
            // 
            this._selectItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._select1Column,
            this._select2Column,
            this._idColumn});
            this._selectItemsView.GridControl = this._selectItemsGrid;
            this._selectItemsView.Name = "_selectItemsView";
            this._selectItemsView.OptionsBehavior.Editable = false;
            this._selectItemsView.OptionsMenu.EnableGroupPanelMenu = false;
            this._selectItemsView.OptionsSelection.MultiSelect = true;
            this._selectItemsView.OptionsView.ShowGroupPanel = false;
            this._selectItemsView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this._select1Column, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // _select1Column
            // 
            this._select1Column.Caption = "data1";
            this._select1Column.FieldName = "data1";
            this._select1Column.Name = "_select1Column";
            this._select1Column.OptionsColumn.AllowEdit = false;
            this._select1Column.Visible = true;
            this._select1Column.VisibleIndex = 0;
            // 
            // _select2Column
            // 
            this._select2Column.Caption = "data2";
            this._select2Column.FieldName = "data2";
            this._select2Column.Name = "_select2Column";
            this._select2Column.OptionsColumn.AllowEdit = false;
            this._select2Column.Visible = true;
            this._select2Column.VisibleIndex = 1;
            // 
            // _idColumn
            // 
            this._idColumn.Caption = "Id";
            this._idColumn.FieldName = "id";
            this._idColumn.Name = "_idColumn";
            this._idColumn.OptionsColumn.AllowEdit = false;
            // 
            // wizardPage2
            // 
            this.wizardPage2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage2.CaptionTitle = "Import Options";
            this.wizardPage2.Controls.Add(this._directoryListBox);
            this.wizardPage2.Controls.Add(this._duplicateItemOptions);
            this.wizardPage2.FullPage = false;
            this.wizardPage2.Location = new System.Drawing.Point(0, 0);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new System.Drawing.Size(677, 309);
            this.wizardPage2.SubTitle = "subtitle 2";
            this.wizardPage2.TabIndex = 4;
            // 
            // _directoryListBox
            // 
            this._directoryListBox.Location = new System.Drawing.Point(8, 3);
            this._directoryListBox.Name = "_directoryListBox";
            this._directoryListBox.Size = new System.Drawing.Size(298, 141);
            this._directoryListBox.TabIndex = 1;
            // 
            // _duplicateItemOptions
            // 
            this._duplicateItemOptions.EditValue = 0D;
            this._duplicateItemOptions.Location = new System.Drawing.Point(8, 150);
            this._duplicateItemOptions.Name = "_duplicateItemOptions";
            this._duplicateItemOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0D, "Ignore Duplicate Item"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1D, "Update the Target Item")});
            this._duplicateItemOptions.Size = new System.Drawing.Size(298, 96);
            this._duplicateItemOptions.TabIndex = 0;
            // 
            // wizardPage3
            // 
            this.wizardPage3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage3.CaptionTitle = "Pending Update Actions";
            this.wizardPage3.Controls.Add(this.panel2);
            this.wizardPage3.Controls.Add(this.panel1);
            this.wizardPage3.FullPage = false;
            this.wizardPage3.Location = new System.Drawing.Point(0, 0);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Selected = false;
            this.wizardPage3.Size = new System.Drawing.Size(677, 309);
            this.wizardPage3.SubTitle = "subtitle 3";
            this.wizardPage3.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 149);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(677, 160);
            this.panel2.TabIndex = 4;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this._importStatusGrid);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(582, 160);
            this.panel6.TabIndex = 9;
            // 
            // _importStatusGrid
            // 
            this._importStatusGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._importStatusGrid.Location = new System.Drawing.Point(0, 0);
            this._importStatusGrid.MainView = this._importStatusView;
            this._importStatusGrid.Name = "_importStatusGrid";
            this._importStatusGrid.Size = new System.Drawing.Size(582, 160);
            this._importStatusGrid.TabIndex = 7;
            this._importStatusGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._importStatusView});
            // 
            // _importStatusView
            // 
            this._importStatusView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._pendingData1,
            this._pendingData2,
            this._statusColumn});
            this._importStatusView.GridControl = this._importStatusGrid;
            this._importStatusView.Name = "_importStatusView";
            this._importStatusView.OptionsBehavior.Editable = false;
            this._importStatusView.OptionsMenu.EnableGroupPanelMenu = false;
            this._importStatusView.OptionsSelection.MultiSelect = true;
            this._importStatusView.OptionsView.ShowGroupPanel = false;
            this._importStatusView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this._pendingData1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // _pendingData1
            // 
            this._pendingData1.Caption = "Data1";
            this._pendingData1.FieldName = "data1";
            this._pendingData1.Name = "_pendingData1";
            this._pendingData1.OptionsColumn.AllowEdit = false;
            this._pendingData1.Visible = true;
            this._pendingData1.VisibleIndex = 0;
            // 
            // _pendingData2
            // 
            this._pendingData2.Caption = "Data2";
            this._pendingData2.FieldName = "data2";
            this._pendingData2.Name = "_pendingData2";
            this._pendingData2.OptionsColumn.AllowEdit = false;
            this._pendingData2.Visible = true;
            this._pendingData2.VisibleIndex = 1;
            // 
            // _statusColumn
            // 
            this._statusColumn.Caption = "Status";
            this._statusColumn.FieldName = "status";
            this._statusColumn.Name = "_statusColumn";
            this._statusColumn.OptionsColumn.AllowEdit = false;
            this._statusColumn.Visible = true;
            this._statusColumn.VisibleIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this._printReportLink);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(582, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(95, 160);
            this.panel5.TabIndex = 8;
            // 
            // _printReportLink
            // 
            this._printReportLink.AutoSize = true;
            this._printReportLink.Location = new System.Drawing.Point(14, 39);
            this._printReportLink.Name = "_printReportLink";
            this._printReportLink.Size = new System.Drawing.Size(70, 15);
            this._printReportLink.TabIndex = 0;
            this._printReportLink.TabStop = true;
            this._printReportLink.Text = "Print Report";
            this._printReportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnPrintReportClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._settingsAndTotalGrid);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(677, 149);
            this.panel1.TabIndex = 3;
            // 
            // _settingsAndTotalGrid
            // 
            this._settingsAndTotalGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._settingsAndTotalGrid.Location = new System.Drawing.Point(0, 0);
            this._settingsAndTotalGrid.MainView = this._settingsAndTotalView;
            this._settingsAndTotalGrid.Name = "_settingsAndTotalGrid";
            this._settingsAndTotalGrid.Size = new System.Drawing.Size(677, 149);
            this._settingsAndTotalGrid.TabIndex = 0;
            this._settingsAndTotalGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._settingsAndTotalView});
            // 
            // _settingsAndTotalView
            // 
            this._settingsAndTotalView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._settingsColumn,
            this._totalColumn});
            this._settingsAndTotalView.GridControl = this._settingsAndTotalGrid;
            this._settingsAndTotalView.Name = "_settingsAndTotalView";
            this._settingsAndTotalView.OptionsBehavior.Editable = false;
            this._settingsAndTotalView.OptionsMenu.EnableGroupPanelMenu = false;
            this._settingsAndTotalView.OptionsView.ShowGroupPanel = false;
            // 
            // _settingsColumn
            // 
            this._settingsColumn.Caption = "Settings";
            this._settingsColumn.FieldName = "settings";
            this._settingsColumn.Name = "_settingsColumn";
            this._settingsColumn.OptionsColumn.AllowEdit = false;
            this._settingsColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this._settingsColumn.OptionsFilter.AllowAutoFilter = false;
            this._settingsColumn.OptionsFilter.AllowFilter = false;
            this._settingsColumn.Visible = true;
            this._settingsColumn.VisibleIndex = 0;
            // 
            // _totalColumn
            // 
            this._totalColumn.Caption = "Total";
            this._totalColumn.FieldName = "total";
            this._totalColumn.Name = "_totalColumn";
            this._totalColumn.OptionsColumn.AllowEdit = false;
            this._totalColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this._totalColumn.OptionsFilter.AllowAutoFilter = false;
            this._totalColumn.OptionsFilter.AllowFilter = false;
            this._totalColumn.Visible = true;
            this._totalColumn.VisibleIndex = 1;
            // 
            // ToDirectory
            // 
            this.ClientSize = new System.Drawing.Size(677, 456);
            this.MinimumSize = new System.Drawing.Size(596, 494);
            this.Name = "ToDirectory";
            this.Text = "title";
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage1)).EndInit();
            this.wizardPage1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._selectItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._selectItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage2)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._directoryListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._duplicateItemOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage3)).EndInit();
            this.wizardPage3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._importStatusGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._importStatusView)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._settingsAndTotalGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._settingsAndTotalView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
