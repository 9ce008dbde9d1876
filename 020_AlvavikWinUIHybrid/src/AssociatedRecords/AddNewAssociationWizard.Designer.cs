namespace Alvavik.WinUIHybrid.AssociatedRecords
{
    partial class AddNewAssociationWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Crownwood.Magic.Controls.WizardPage _selectRecordPage;
        private Crownwood.Magic.Controls.WizardPage _verifyActionsPage;
        private Controls.DirectoryPicker _directoryPicker;
        private System.Windows.Forms.Panel _recordSelectorPanel;
        private Controls.RedControlHolder _objectCatalogNumber;
        private System.Windows.Forms.Label _chooseCatalogRecordLabel;
        private Crownwood.Magic.Controls.WizardPage _selectRecordOptionPage;
        private DevExpress.XtraEditors.RadioGroup _associateWithRecordRadioGroup;
        private Crownwood.Magic.Controls.WizardPage _selectAssociationPage;
        private System.Windows.Forms.LinkLabel _addAssociationLink;
        private DevExpress.XtraGrid.GridControl _associationGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _associationView;
        private DevExpress.XtraGrid.Columns.GridColumn _associationColumn;
        private DevExpress.XtraGrid.Columns.GridColumn _associationId;
        private DevExpress.XtraEditors.LabelControl _verifyLabel;
        private System.Windows.Forms.LinkLabel linkLabel1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._selectRecordPage = new Crownwood.Magic.Controls.WizardPage();
            this._recordSelectorPanel = new System.Windows.Forms.Panel();
            this._objectCatalogNumber = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this._chooseCatalogRecordLabel = new System.Windows.Forms.Label();
            this._directoryPicker = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
            this._selectAssociationPage = new Crownwood.Magic.Controls.WizardPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this._addAssociationLink = new System.Windows.Forms.LinkLabel();
            this._associationGrid = new DevExpress.XtraGrid.GridControl();
            this._associationView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._associationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this._associationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._verifyActionsPage = new Crownwood.Magic.Controls.WizardPage();
            this._verifyLabel = new DevExpress.XtraEditors.LabelControl();
            this._selectRecordOptionPage = new Crownwood.Magic.Controls.WizardPage();
            this._associateWithRecordRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this._selectRecordPage)).BeginInit();
            this._selectRecordPage.SuspendLayout();
            this._recordSelectorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._selectAssociationPage)).BeginInit();
            this._selectAssociationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._associationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._associationView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._verifyActionsPage)).BeginInit();
            this._verifyActionsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._selectRecordOptionPage)).BeginInit();
            this._selectRecordOptionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._associateWithRecordRadioGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _wizardControl
            // 
            this.wizardControl.SelectedIndex = 3;
            this.wizardControl.Size = new System.Drawing.Size(677, 456);
            this.wizardControl.Title = "Add New Association";
            this.wizardControl.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
            this._selectRecordOptionPage,
            this._selectRecordPage,
            this._selectAssociationPage,
            this._verifyActionsPage});
            // 
            // _selectRecordPage
            // 
            this._selectRecordPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._selectRecordPage.CaptionTitle = "Select Record";
            this._selectRecordPage.Controls.Add(this._recordSelectorPanel);
            this._selectRecordPage.Controls.Add(this._directoryPicker);
            this._selectRecordPage.FullPage = false;
            this._selectRecordPage.Location = new System.Drawing.Point(0, 0);
            this._selectRecordPage.Name = "_selectRecordPage";
            this._selectRecordPage.Selected = false;
            this._selectRecordPage.Size = new System.Drawing.Size(677, 309);
            this._selectRecordPage.SubTitle = "Select a directory and catalog record to associate with this record.";
            this._selectRecordPage.TabIndex = 3;
            // 
            // _recordSelectorPanel
            // 
            this._recordSelectorPanel.Controls.Add(this._objectCatalogNumber);
            this._recordSelectorPanel.Controls.Add(this._chooseCatalogRecordLabel);
            this._recordSelectorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._recordSelectorPanel.Location = new System.Drawing.Point(0, 145);
            this._recordSelectorPanel.Name = "_recordSelectorPanel";
            this._recordSelectorPanel.Size = new System.Drawing.Size(677, 164);
            this._recordSelectorPanel.TabIndex = 43;
            // 
            // _objectCatalogNumber
            // 
            this._objectCatalogNumber.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._objectCatalogNumber.Appearance.Options.UseBackColor = true;
            this._objectCatalogNumber.CarryOver = false;
            this._objectCatalogNumber.CarryOverFromParent = false;
            this._objectCatalogNumber.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this._objectCatalogNumber.DataDirectoryInfo = null;
            this._objectCatalogNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this._objectCatalogNumber.FieldMetadata = null;
            this._objectCatalogNumber.FieldName = "OBJ_CATNBR";
            this._objectCatalogNumber.Lexicon = null;
            this._objectCatalogNumber.Location = new System.Drawing.Point(0, 16);
            this._objectCatalogNumber.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this._objectCatalogNumber.LookAndFeel.UseDefaultLookAndFeel = false;
            this._objectCatalogNumber.Name = "_objectCatalogNumber";
            this._objectCatalogNumber.OverRideAuthority = "";
            this._objectCatalogNumber.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this._objectCatalogNumber.Padding = new System.Windows.Forms.Padding(8, 0, 6, 0);
            this._objectCatalogNumber.ParentTerm = null;
            this._objectCatalogNumber.ReadOnly = false;
            this._objectCatalogNumber.Size = new System.Drawing.Size(677, 20);
            this._objectCatalogNumber.TabIndex = 42;
            this._objectCatalogNumber.TableName = "SYSTEM";
            // 
            // _chooseCatalogRecordLabel
            // 
            this._chooseCatalogRecordLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this._chooseCatalogRecordLabel.Location = new System.Drawing.Point(0, 0);
            this._chooseCatalogRecordLabel.Name = "_chooseCatalogRecordLabel";
            this._chooseCatalogRecordLabel.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this._chooseCatalogRecordLabel.Size = new System.Drawing.Size(677, 16);
            this._chooseCatalogRecordLabel.TabIndex = 43;
            this._chooseCatalogRecordLabel.Text = "Choose a catalog record:";
            // 
            // _directoryPicker
            // 
            this._directoryPicker.Caption = "Choose a Directory:";
            this._directoryPicker.Directory = null;
            this._directoryPicker.DirectoryList = null;
            this._directoryPicker.Dock = System.Windows.Forms.DockStyle.Top;
            this._directoryPicker.Location = new System.Drawing.Point(0, 0);
            this._directoryPicker.Name = "_directoryPicker";
            this._directoryPicker.Size = new System.Drawing.Size(677, 145);
            this._directoryPicker.TabIndex = 39;
            // 
            // _selectAssociationPage
            // 
            this._selectAssociationPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._selectAssociationPage.CaptionTitle = "Select Association";
            this._selectAssociationPage.Controls.Add(this.linkLabel1);
            this._selectAssociationPage.Controls.Add(this._addAssociationLink);
            this._selectAssociationPage.Controls.Add(this._associationGrid);
            this._selectAssociationPage.FullPage = false;
            this._selectAssociationPage.Location = new System.Drawing.Point(0, 0);
            this._selectAssociationPage.Name = "_selectAssociationPage";
            this._selectAssociationPage.Selected = false;
            this._selectAssociationPage.Size = new System.Drawing.Size(677, 309);
            this._selectAssociationPage.SubTitle = "Specify the type of Association from the authority table such as Pair, Set of 3, " +
    "Group of 8, or create a new one.";
            this._selectAssociationPage.TabIndex = 4;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(158, 257);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(104, 30);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Delete Association\r\n\r\n";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnDeleteAssociationLink);
            // 
            // _addAssociationLink
            // 
            this._addAssociationLink.AutoSize = true;
            this._addAssociationLink.Location = new System.Drawing.Point(12, 257);
            this._addAssociationLink.Name = "_addAssociationLink";
            this._addAssociationLink.Size = new System.Drawing.Size(93, 15);
            this._addAssociationLink.TabIndex = 1;
            this._addAssociationLink.TabStop = true;
            this._addAssociationLink.Text = "Add Association";
            this._addAssociationLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnAddAssociationLink);
            // 
            // _associationGrid
            // 
            this._associationGrid.Location = new System.Drawing.Point(12, 3);
            this._associationGrid.MainView = this._associationView;
            this._associationGrid.Name = "_associationGrid";
            this._associationGrid.Size = new System.Drawing.Size(437, 251);
            this._associationGrid.TabIndex = 0;
            this._associationGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._associationView});
            // 
            // _associationView
            // 
            this._associationView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._associationColumn,
            this._associationId});
            this._associationView.GridControl = this._associationGrid;
            this._associationView.Name = "_associationView";
            this._associationView.OptionsBehavior.AllowIncrementalSearch = true;
            this._associationView.OptionsBehavior.Editable = false;
            this._associationView.OptionsView.ShowGroupPanel = false;
            this._associationView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this._associationColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // _associationColumn
            // 
            this._associationColumn.Caption = "Association";
            this._associationColumn.FieldName = "Association_name";
            this._associationColumn.Name = "_associationColumn";
            this._associationColumn.Visible = true;
            this._associationColumn.VisibleIndex = 0;
            // 
            // _associationId
            // 
            this._associationId.FieldName = "Assoc_id";
            this._associationId.Name = "_associationId";
            // 
            // _verifyActionsPage
            // 
            this._verifyActionsPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._verifyActionsPage.CaptionTitle = "Verify Actions";
            this._verifyActionsPage.Controls.Add(this._verifyLabel);
            this._verifyActionsPage.FullPage = false;
            this._verifyActionsPage.Location = new System.Drawing.Point(0, 0);
            this._verifyActionsPage.Name = "_verifyActionsPage";
            this._verifyActionsPage.Size = new System.Drawing.Size(677, 309);
            this._verifyActionsPage.SubTitle = "Verify that you want to perform this update and click \"Finish\".";
            this._verifyActionsPage.TabIndex = 5;
            // 
            // _verifyLabel
            // 
            this._verifyLabel.Location = new System.Drawing.Point(12, 15);
            this._verifyLabel.Name = "_verifyLabel";
            this._verifyLabel.Size = new System.Drawing.Size(63, 13);
            this._verifyLabel.TabIndex = 0;
            this._verifyLabel.Text = "labelControl1";
            // 
            // _selectRecordOptionPage
            // 
            this._selectRecordOptionPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._selectRecordOptionPage.CaptionTitle = "Choose a Record to Associate?";
            this._selectRecordOptionPage.Controls.Add(this._associateWithRecordRadioGroup);
            this._selectRecordOptionPage.FullPage = false;
            this._selectRecordOptionPage.Location = new System.Drawing.Point(0, 0);
            this._selectRecordOptionPage.Name = "_selectRecordOptionPage";
            this._selectRecordOptionPage.Selected = false;
            this._selectRecordOptionPage.Size = new System.Drawing.Size(677, 309);
            this._selectRecordOptionPage.SubTitle = "Tell Proficio whether you would like to immediately associate this record with an" +
    "other record or if you would rather link it to an association.";
            this._selectRecordOptionPage.TabIndex = 6;
            // 
            // _associateWithRecordRadioGroup
            // 
            this._associateWithRecordRadioGroup.Location = new System.Drawing.Point(22, 20);
            this._associateWithRecordRadioGroup.Name = "_associateWithRecordRadioGroup";
            this._associateWithRecordRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Select Another Record to Associate With"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Link to an Association")});
            this._associateWithRecordRadioGroup.Size = new System.Drawing.Size(329, 104);
            this._associateWithRecordRadioGroup.TabIndex = 0;
            // 
            // AddNewAssociationWizard
            // 
            this.ClientSize = new System.Drawing.Size(677, 456);
            this.MinimumSize = new System.Drawing.Size(596, 494);
            this.Name = "AddNewAssociationWizard";
            this.Text = "Add New Association";
            ((System.ComponentModel.ISupportInitialize)(this._selectRecordPage)).EndInit();
            this._selectRecordPage.ResumeLayout(false);
            this._recordSelectorPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._selectAssociationPage)).EndInit();
            this._selectAssociationPage.ResumeLayout(false);
            this._selectAssociationPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._associationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._associationView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._verifyActionsPage)).EndInit();
            this._verifyActionsPage.ResumeLayout(false);
            this._verifyActionsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._selectRecordOptionPage)).EndInit();
            this._selectRecordOptionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._associateWithRecordRadioGroup.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
