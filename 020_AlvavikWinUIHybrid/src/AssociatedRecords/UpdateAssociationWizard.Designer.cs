using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.AssociatedRecords
{
    partial class UpdateAssociationWizard
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._selectAssociationPage = new Crownwood.Magic.Controls.WizardPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this._addAssociationLink = new System.Windows.Forms.LinkLabel();
            this._associationGrid = new DevExpress.XtraGrid.GridControl();
            this._associationView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._associationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this._associationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._verifyActionsPage = new Crownwood.Magic.Controls.WizardPage();
            this._verifyLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this._selectAssociationPage)).BeginInit();
            this._selectAssociationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._associationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._associationView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._verifyActionsPage)).BeginInit();
            this._verifyActionsPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.SelectedIndex = 0;
            this.wizardControl.Size = new System.Drawing.Size(677, 456);
            this.wizardControl.Title = "Update Association";
            this.wizardControl.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
            this._selectAssociationPage,
            this._verifyActionsPage});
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
            this._selectAssociationPage.Size = new System.Drawing.Size(677, 309);
            this._selectAssociationPage.SubTitle = "Specify the type of Association from the authority table such as Pair, Set of 3, " +
                "Group of 8, or create a new one.";
            this._selectAssociationPage.TabIndex = 4;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(129, 257);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(104, 30);
            this.linkLabel1.TabIndex = 3;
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
            this._addAssociationLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.OnAddAssociationLink );
            // 
            // _associationGrid
            // 
            this._associationGrid.Location = new System.Drawing.Point( 3, 3 );
            this._associationGrid.MainView = this._associationView;
            this._associationGrid.Name = "_associationGrid";
            this._associationGrid.Size = new System.Drawing.Size( 437, 251 );
            this._associationGrid.TabIndex = 0;
            this._associationGrid.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._associationView} );
            // 
            // _associationView
            // 
            this._associationView.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._associationColumn,
            this._associationId} );
            this._associationView.GridControl = this._associationGrid;
            this._associationView.Name = "_associationView";
            this._associationView.OptionsBehavior.Editable = false;
            this._associationView.OptionsView.ShowGroupPanel = false;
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
            this._verifyActionsPage.Controls.Add( this._verifyLabel );
            this._verifyActionsPage.FullPage = false;
            this._verifyActionsPage.Location = new System.Drawing.Point(0, 0);
            this._verifyActionsPage.Name = "_verifyActionsPage";
            this._verifyActionsPage.Selected = false;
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
            // UpdateAssociationWizard
            // 
            this.ClientSize = new System.Drawing.Size(677, 456);
            this.MinimumSize = new System.Drawing.Size(596, 494);
            this.Name = "UpdateAssociationWizard";
            this.Text = "Update Association";
            ((System.ComponentModel.ISupportInitialize)(this._selectAssociationPage)).EndInit();
            this._selectAssociationPage.ResumeLayout(false);
            this._selectAssociationPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._associationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._associationView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._verifyActionsPage)).EndInit();
            this._verifyActionsPage.ResumeLayout(false);
            this._verifyActionsPage.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Crownwood.Magic.Controls.WizardPage _verifyActionsPage;
        private Crownwood.Magic.Controls.WizardPage _selectAssociationPage;
        private System.Windows.Forms.LinkLabel _addAssociationLink;
        private DevExpress.XtraGrid.GridControl _associationGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _associationView;
        private DevExpress.XtraGrid.Columns.GridColumn _associationColumn;
        private DevExpress.XtraGrid.Columns.GridColumn _associationId;
        private DevExpress.XtraEditors.LabelControl _verifyLabel;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
