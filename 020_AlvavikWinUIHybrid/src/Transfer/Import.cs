/*
 * Runs a three-page wizard that brings transfer items in from a file chosen on disk, and hands the
 * actual loading and per-row import to an ITransferableObject. The first page picks the file and
 * loads it. The second page chooses whether existing items are ignored or overwritten. The third
 * page shows totals and a per-item status built from the object's ImportedStatus table. The Back
 * and Next handlers set the page index themselves, cancel the control's own navigation, and then
 * call SetButtons. Finish reuses the table captured while the review page was built, so that page
 * must be reached before PerformImport runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Transfer
{
    public class Import : RedWizardDialog
    {

        /// <summary>
        /// Page indices in the order the pages are passed to WizardPages.AddRange; every switch on
        /// SelectedIndex compares against these.
        /// </summary>
        private const int SELECT_IMPORT_FILE = 0;
        private const int OPTIONS = 1;
        private const int PENDING_ACTIONS = 2;
        /// <summary>
        /// Supplies captions, the file filter, loading and the per-row import; only the
        /// parameterized constructor assigns it, and the handlers below all read it.
        /// </summary>
        private readonly ITransferableObject _transferableObject;
        /// <summary>
        /// Captured by PopulatePendingGrids and walked by PerformImport, so both loops see the same
        /// rows in the same order.
        /// </summary>
        private DataTable _tableToImport;

        /// <summary>
        /// Format templates that the constructor overwrites with TransferType filled in; for
        /// example "Report" gives "New Report to ADD". They then serve as both per-row status text
        /// and summary-row labels.
        /// </summary>
        string NEW_ITEM = "New {0} to ADD";

        string ITEM_IGNORED = "{0} to IGNORE";
        string ITEM_UPDATED = "{0} to UPDATE";

        /// <summary>
        /// Column names. DATA1, DATA2 and NEW are read from the ImportedStatus rows, and NEW must
        /// hold a bool. SETTING, TOTAL, DATA1, DATA2 and STATUS match the FieldName of the grid
        /// columns, which is how the grids bind.
        /// </summary>
        private const string SETTING = "settings";
        private const string TOTAL = "total";
        private const string DATA1 = "data1";
        private const string DATA2 = "data2";
        private const string STATUS = "status";
        private const string NEW = "new";

        #region constructors

        public Import()
        {
            InitializeComponent();
        }

        public Import(ITransferableObject transferableObject)
        {
            _transferableObject = transferableObject;

            InitializeComponent();

            Text = string.Format("Re:discovery Transfer {0}(s) from Disk", transferableObject.TransferType);
            wizardControl.Title = string.Format("Transfer {0}(s) from Disk", transferableObject.TransferType);

            wizardPage1.SubTitle = "Select the incoming update zip file.  These files typically have a name like \"" +
                                   transferableObject.SampleFileName + "\"";

            wizardPage2.SubTitle = string.Format("Tell Proficio what you would like to do if a {0} with the same {1} Name already exists.  If you select \"Ignore Duplicate {1}\", the program will not transfer in the {0} from the zip file.  If you select \"Update the Target {1}\", the program will replace the existing {0} with the {0} from the zip file.", transferableObject.TransferType.ToLower(), transferableObject.TransferType);

            wizardPage3.SubTitle = string.Format("Review the pending update actions to see which {0}s will be added, ignored, and updated.  Click cancel to abort the update - no {0}s will be added/updated.  Click Finish to complete the update.", transferableObject.TransferType.ToLower());

            // Item order matters: index 0 means ignore and index 1 means update, which is how
            // PopulatePendingGrids and PerformImport read SelectedIndex.
            _duplicateItemOptions.Properties.Items[0].Description ="Ignore Duplicate " + transferableObject.TransferType;
            _duplicateItemOptions.Properties.Items[1].Description ="Update the Target " + transferableObject.TransferType;

            _data1Column.Caption = transferableObject.Data1Caption;
            _data2Column.Caption = transferableObject.Data2Caption;
            _data2Column.Visible = transferableObject.Data2Visible;

            // Formats the instance field in place, once per dialog, so each placeholder is filled
            // exactly one time.
            NEW_ITEM = string.Format(NEW_ITEM, transferableObject.TransferType);

            ITEM_IGNORED = string.Format(ITEM_IGNORED, transferableObject.TransferType);
            ITEM_UPDATED = string.Format(ITEM_UPDATED, transferableObject.TransferType);

            SetButtons(wizardControl);
        }

        #endregion

        #region event handlers

        /// <summary>
        /// Moves back exactly one page by hand; e.Cancel = true keeps the wizard control from
        /// navigating a second time. On the first page the index is left unchanged.
        /// </summary>
        protected override void OnBackClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            switch (wizardControl.SelectedIndex)
            {
                case SELECT_IMPORT_FILE:
                    break;
                case OPTIONS:
                    wizardControl.SelectedIndex = SELECT_IMPORT_FILE;
                    break;
                case PENDING_ACTIONS:
                    wizardControl.SelectedIndex = OPTIONS;
                    break;
            }
            SetButtons(wizardControl);
            e.Cancel = true;
        }

        /// <summary>
        /// Next advances only when the current step succeeds. The file page stays put if no name is
        /// chosen, if the load returns false, or if it throws. The options page rebuilds the review
        /// grids before showing them. The review page has no case because Next is disabled there.
        /// </summary>
        protected override void OnNextClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            switch (wizardControl.SelectedIndex)
            {
                case SELECT_IMPORT_FILE:
                    if (RedString.Empty(_importFileName.Text))
                    {
                        QuickForms.NormalMessage("You must select a zip file.");
                    }
                    else
                    {
                        try
                        {
                            // A false result has already shown its own error text inside
                            // LoadTransferFile; the catch handles only exceptions, and reports any
                            // of them as a wrong file type.
                            if (LoadTransferFile())
                            {
                                wizardControl.SelectedIndex = OPTIONS;
                            }
                        }
                        catch
                        {
                            QuickForms.ErrorMessage(string.Format(
                                                        "This zip file is not a {0} transfer zip file.  Please select a different file and try again.",
                                                        _transferableObject.TransferType.ToLower()));
                        }
                    }                    
                    break;
                case OPTIONS:
                    // Sets _tableToImport, which Finish depends on; going Back and Next again
                    // rebuilds it with the current radio choice.
                    PopulatePendingGrids();
                    wizardControl.SelectedIndex = PENDING_ACTIONS;
                    break;
    
            }

            SetButtons(wizardControl);
            e.Cancel = true;
        }


        /// <summary>
        /// Every case is empty, so the only effects are the base call and refreshing the buttons
        /// for the entered page.
        /// </summary>
        protected override void OnWizardPageEnter(WizardPage wp, WizardControl wc)
        {
            base.OnWizardPageEnter(wp, wc);
            switch (wc.SelectedIndex)
            {
                case SELECT_IMPORT_FILE:
                    break;
                case OPTIONS:
                    break;
                case PENDING_ACTIONS:
                    break;
            }

            SetButtons(wc);
        }                                                               

        /// <summary>
        /// The import runs before the base finish handling, so the progress form and completion
        /// message appear while the wizard is still open.
        /// </summary>
        protected override void OnFinishClick(object sender, System.EventArgs e)
        {            
            PerformImport();
            base.OnFinishClick(sender, e);
        }

        private void OnPrintReportClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Previews the per-item status grid only, not the totals grid.
            _importStatusGrid.ShowPrintPreview();
        }

        /// <summary>
        /// Builds the filter from the transfer object; for example FileFilterName "Zip Files" with
        /// FileExtension "zip" gives "Zip Files|*.zip". Because the name box is read-only, this is
        /// the only way to set it, and a cancel or an empty name keeps the previous choice.
        /// </summary>
        private void OnBrowseClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFile = new System.Windows.Forms.OpenFileDialog();

            openFile.AddExtension = true;
            openFile.DefaultExt = _transferableObject.FileExtension;
            openFile.Multiselect = false;

            openFile.Filter = _transferableObject.FileFilterName + "|*." + openFile.DefaultExt;
                              
            DialogResult dResult = openFile.ShowDialog();
            if (dResult == DialogResult.Abort || dResult == DialogResult.Cancel)
            {
                return;
            }
            if (openFile.FileName == string.Empty)
            {
                return;
            }
            _importFileName.Text = openFile.FileName;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Back is off on the first page, Next is off on the last, and Finish is on only on the
        /// review page; any other index leaves the buttons as they were.
        /// </summary>
        private void SetButtons(WizardControl wc)
        {
            switch (wc.SelectedIndex)
            {
                case SELECT_IMPORT_FILE:
                    {
                        wc.EnableBackButton = WizardControl.Status.Disable;
                        wc.EnableNextButton = WizardControl.Status.Enable;
                        wc.EnableFinishButton = WizardControl.Status.Disable;
                        break;
                    }
                case OPTIONS:
                    {
                        wc.EnableBackButton = WizardControl.Status.Enable;
                        wc.EnableNextButton = WizardControl.Status.Enable;
                        wc.EnableFinishButton = WizardControl.Status.Disable;
                        break;
                    }
                case PENDING_ACTIONS:
                    {
                        wc.EnableBackButton = WizardControl.Status.Enable;
                        wc.EnableNextButton = WizardControl.Status.Disable;
                        wc.EnableFinishButton = WizardControl.Status.Enable;
                        break;
                    }
            }
        }

        /// <summary>
        /// Passes the chosen path to the transfer object. On failure it shows the returned
        /// errorSummary and returns false, so OnNextClick stays on the file page.
        /// </summary>
        private bool LoadTransferFile()
        {           
                                                                            
            string errorSummary;
            bool success = _transferableObject.ImportTransferable(_importFileName.Text, out errorSummary);

            if (!success)
                QuickForms.ErrorMessage(errorSummary);

            return success;
        }


        /// <summary>
        /// Builds two fresh tables on every call and rebinds both grids, so earlier results are
        /// replaced, not appended. The summary rows are total, new, ignored, updated. For example,
        /// 10 rows with 7 marked new and Ignore selected gives 10, 7, 3, 0; the same rows with
        /// Update selected give 10, 7, 0, 3.
        /// </summary>
        private void PopulatePendingGrids()
        {
            DataTable settingsAndTotalTable = new DataTable("settingsAndTotal");
            settingsAndTotalTable.Columns.Add(SETTING, typeof(string));
            settingsAndTotalTable.Columns.Add(TOTAL, typeof (int));

            DataTable status = new DataTable("importStatus");
            status.Columns.Add(DATA1, typeof (string));
            status.Columns.Add(STATUS, typeof (string));
            status.Columns.Add(DATA2, typeof (string));

            // Read after a successful load, when the transfer object is expected to have filled
            // it.
            _tableToImport = _transferableObject.ImportedStatus;

            DataRow row = settingsAndTotalTable.NewRow();
            row[SETTING] = string.Format("Total Incoming {0}s",
                                         _transferableObject.TransferType);
            row[TOTAL] = _tableToImport.Rows.Count;
            settingsAndTotalTable.Rows.Add(row);

            int newCount = 0;
            int dupCount = 0;
            
            foreach (DataRow dRow in _tableToImport.Rows)
            {
                DataRow r = status.NewRow();
                r[DATA1] = dRow[DATA1].ToString();
                r[DATA2] = dRow[DATA2].ToString();
                // The NEW value is cast directly, so it must be a non-null bool in every row.
                if ((bool)dRow[NEW])
                {
                    newCount++;
                    r[STATUS] = NEW_ITEM;
                }
                else
                {
                    dupCount++;

                    // Index 0 labels a duplicate as ignored; any other index labels it as updated.
                    if (_duplicateItemOptions.SelectedIndex == 0)
                    {
                        r[STATUS] = ITEM_IGNORED;
                    }
                    else
                    {
                        r[STATUS] = ITEM_UPDATED;
                    }
                }
                status.Rows.Add(r);
            }

            row = settingsAndTotalTable.NewRow();
            row[SETTING] = NEW_ITEM;
            row[TOTAL] = newCount;
            settingsAndTotalTable.Rows.Add(row);

            row = settingsAndTotalTable.NewRow();
            row[SETTING] = ITEM_IGNORED;
            // The duplicate count lands in exactly one of the ignored or updated rows, depending
            // on the radio choice; the other row shows 0.
            row[TOTAL] = _duplicateItemOptions.SelectedIndex == 0 ? dupCount : 0;
            settingsAndTotalTable.Rows.Add(row);

            row = settingsAndTotalTable.NewRow();
            row[SETTING] = ITEM_UPDATED;
            row[TOTAL] = _duplicateItemOptions.SelectedIndex == 1 ? dupCount : 0;
            settingsAndTotalTable.Rows.Add(row);

            _settingsAndTotalGrid.DataSource = settingsAndTotalTable.DefaultView;

            _importStatusGrid.DataSource = status.DefaultView;
        }

        /// <summary>
        /// Calls ImportRow for every row, including ignored duplicates, which get overWrite false.
        /// The counts come from each row's NEW flag and the overwrite choice, not from what
        /// ImportRow did, so they match the review totals.
        /// </summary>
        private void PerformImport()
        {
            int newCount = 0;
            int updatedCount = 0;

            // The progress range runs from 0 to the row count, and UpdateProgress(i + 1) reaches
            // the maximum after the last row.
            Alvavik.WinUIHybrid.ApplicationFramework.ProgressInfo prog =
                new Alvavik.WinUIHybrid.ApplicationFramework.ProgressInfo(
                    string.Format("Transfer {0}s", _transferableObject.TransferType), "",
                    0, _tableToImport.Rows.Count);

            var forms = new FormProgress(prog);
            forms.Show();

            bool overWrite = _duplicateItemOptions.SelectedIndex == 1;
            
            for (int i = 0; i < _tableToImport.Rows.Count; i++)
            {
                DataRow row = _tableToImport.Rows[i];
                _transferableObject.ImportRow(i, overWrite);
                if ((bool) row[NEW])
                {
                    newCount++;
                }
                else if (overWrite)
                {
                    updatedCount++;
                }
                forms.UpdateProgress(i + 1);
                // Pumps pending messages so the progress form can repaint while this loop holds
                // the UI thread.
                Application.DoEvents();
            }
            forms.Close();

            // For example, 7 new and 3 duplicates with Update selected reports "7 reports added, 3
            // reports updated"; with Ignore selected, the updated count is 0.
            QuickForms.NormalMessage(string.Format("Transfer Complete.  {0} {2}s added, {1} {2}s updated.", newCount, updatedCount, _transferableObject.TransferType.ToLower()));
        }



        #endregion

        #region disposal and fields

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
            // Disposes designer components only on an explicit dispose, then lets the base class
            // release its own resources.
            if (disposing)
            {

                if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        private IContainer components;
        private WizardPage wizardPage1;
        private WizardPage wizardPage2;
        private System.Windows.Forms.LinkLabel _browseLinkLabel;
        /// <summary>
        /// Read-only box filled by OnBrowseClicked and read by OnNextClick and LoadTransferFile.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit _importFileName;
        private Label label4;
        private WizardPage wizardPage3;
        /// <summary>
        /// The designer gives the items values 0 and 1, but the code reads SelectedIndex, so the
        /// order of the items is what counts.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup _duplicateItemOptions;
        private Panel panel2;
        private Panel panel1;
        private DevExpress.XtraGrid.GridControl _settingsAndTotalGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _settingsAndTotalView;
        private DevExpress.XtraGrid.GridControl _importStatusGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _importStatusView;
        private DevExpress.XtraGrid.Columns.GridColumn _statusColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn _settingsColumn;
        private DevExpress.XtraGrid.Columns.GridColumn _totalColumn;
        private Panel panel4;
        private Panel panel3;
        private Panel panel5;
        private LinkLabel _printReportLink;
        private Panel panel6;
        /// <summary>
        /// The constructor overrides these captions from the transfer object and may hide the
        /// second column; their FieldNames match DATA1 and DATA2.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn _data1Column;
        private DevExpress.XtraGrid.Columns.GridColumn _data2Column;

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardPage1 = new Crownwood.Magic.Controls.WizardPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this._importFileName = new DevExpress.XtraEditors.TextEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this._browseLinkLabel = new System.Windows.Forms.LinkLabel();
            this.wizardPage2 = new Crownwood.Magic.Controls.WizardPage();
            this._duplicateItemOptions = new DevExpress.XtraEditors.RadioGroup();
            this.wizardPage3 = new Crownwood.Magic.Controls.WizardPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this._importStatusGrid = new DevExpress.XtraGrid.GridControl();
            this._importStatusView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._data1Column = new DevExpress.XtraGrid.Columns.GridColumn();
            this._data2Column = new DevExpress.XtraGrid.Columns.GridColumn();
            this._statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this._importFileName.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage2)).BeginInit();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._duplicateItemOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage3)).BeginInit();
            this.wizardPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._importStatusGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._importStatusView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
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
            this.wizardControl.Title = "Wizard Title";
            this.wizardControl.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
                        this.wizardPage1,
                        this.wizardPage2,
                        this.wizardPage3});
            // 
            // wizardPage1
            // 
            this.wizardPage1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage1.CaptionTitle = "Select Zip File";
            this.wizardPage1.Controls.Add(this.panel4);
            this.wizardPage1.Controls.Add(this.panel3);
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
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this._importFileName);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(535, 309);
            this.panel4.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(13, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(214, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Select the incoming transfer zip file:";
            // 
            // _importFileName
            // 
            this._importFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._importFileName.Location = new System.Drawing.Point(16, 35);
            this._importFileName.Name = "_importFileName";
            this._importFileName.Properties.ReadOnly = true;
            this._importFileName.Size = new System.Drawing.Size(513, 20);
            this._importFileName.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this._browseLinkLabel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(535, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(142, 309);
            this.panel3.TabIndex = 12;
            // 
            // _browseLinkLabel
            // 
            this._browseLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._browseLinkLabel.AutoSize = true;
            this._browseLinkLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._browseLinkLabel.Location = new System.Drawing.Point(6, 35);
            this._browseLinkLabel.Name = "_browseLinkLabel";
            this._browseLinkLabel.Size = new System.Drawing.Size(42, 13);
            this._browseLinkLabel.TabIndex = 11;
            this._browseLinkLabel.TabStop = true;
            this._browseLinkLabel.Text = "Browse";
            this._browseLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnBrowseClicked);
            // 
            // wizardPage2
            // 
            this.wizardPage2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage2.CaptionTitle = "Import Options";
            this.wizardPage2.Controls.Add(this._duplicateItemOptions);
            this.wizardPage2.FullPage = false;
            this.wizardPage2.Location = new System.Drawing.Point(0, 0);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new System.Drawing.Size(677, 309);
            this.wizardPage2.SubTitle = "subtitle 2";
            this.wizardPage2.TabIndex = 4;
            // 
            // _duplicateItemOptions
            // 
            this._duplicateItemOptions.EditValue = 0D;
            this._duplicateItemOptions.Location = new System.Drawing.Point(46, 19);
            this._duplicateItemOptions.Name = "_duplicateItemOptions";
            this._duplicateItemOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0D, "Ignore Duplicate Item"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1D, "Update the Target Item")});
            this._duplicateItemOptions.Size = new System.Drawing.Size(262, 96);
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
            this._importStatusGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit1});
            this._importStatusGrid.Size = new System.Drawing.Size(582, 160);
            this._importStatusGrid.TabIndex = 7;
            this._importStatusGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._importStatusView});
            // 
            // _importStatusView
            // 
            this._importStatusView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._data1Column,
            this._data2Column,
            this._statusColumn});
            this._importStatusView.GridControl = this._importStatusGrid;
            this._importStatusView.Name = "_importStatusView";
            this._importStatusView.OptionsBehavior.Editable = false;
            this._importStatusView.OptionsMenu.EnableGroupPanelMenu = false;
            this._importStatusView.OptionsSelection.MultiSelect = true;
            this._importStatusView.OptionsView.ShowGroupPanel = false;
            this._importStatusView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this._data1Column, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // _data1Column
            // 
            this._data1Column.Caption = "Data1";
            this._data1Column.FieldName = "data1";
            this._data1Column.Name = "_data1Column";
            this._data1Column.OptionsColumn.AllowEdit = false;
            this._data1Column.Visible = true;
            this._data1Column.VisibleIndex = 0;
            // 
            // _data2Column
            // 
            this._data2Column.Caption = "Data2";
            this._data2Column.FieldName = "data2";
            this._data2Column.Name = "_data2Column";
            this._data2Column.OptionsColumn.AllowEdit = false;
            this._data2Column.Visible = true;
            this._data2Column.VisibleIndex = 1;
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
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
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
            // Import
            // 
            this.ClientSize = new System.Drawing.Size(677, 456);
            this.MinimumSize = new System.Drawing.Size(596, 494);
            this.Name = "Import";
            this.Text = "Title";
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage1)).EndInit();
            this.wizardPage1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._importFileName.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage2)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._duplicateItemOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage3)).EndInit();
            this.wizardPage3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._importStatusGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._importStatusView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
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
