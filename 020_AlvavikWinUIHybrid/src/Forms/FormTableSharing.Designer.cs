namespace Alvavik.WinUIHybrid.Forms
{
    partial class FormTableSharing
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.nodeCheckingTreeTableSharingUniqueness = new Alvavik.WinUIHybrid.Controls.NodeCheckingTreeTableSharing();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelDirectory = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nodeCheckingTreeTableSharing1 = new Alvavik.WinUIHybrid.Controls.NodeCheckingTreeTableSharing();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelCreateDirectory = new System.Windows.Forms.LinkLabel();
            this.linkLabelClose = new System.Windows.Forms.LinkLabel();
            this.directoryPicker1 = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(656, 62);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.nodeCheckingTreeTableSharingUniqueness);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Controls.Add(this.labelDirectory);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.nodeCheckingTreeTableSharing1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.directoryPicker1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(656, 427);
            this.panelControl1.TabIndex = 4;
            // 
            // nodeCheckingTreeTableSharingUniqueness
            // 
            this.nodeCheckingTreeTableSharingUniqueness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nodeCheckingTreeTableSharingUniqueness.IncludeCustomDirectories = true;
            this.nodeCheckingTreeTableSharingUniqueness.IncludeSystemDirectories = false;
            this.nodeCheckingTreeTableSharingUniqueness.IncludeTableModules = false;
            this.nodeCheckingTreeTableSharingUniqueness.Location = new System.Drawing.Point(299, 211);
            this.nodeCheckingTreeTableSharingUniqueness.Name = "nodeCheckingTreeTableSharingUniqueness";
            this.nodeCheckingTreeTableSharingUniqueness.OnlyTablesThatAreVisibleInMainTree = true;
            this.nodeCheckingTreeTableSharingUniqueness.OnlyTablesThatSupportWordSearch = true;
            this.nodeCheckingTreeTableSharingUniqueness.ShowCheckAllOptions = false;
            this.nodeCheckingTreeTableSharingUniqueness.Size = new System.Drawing.Size(271, 179);
            this.nodeCheckingTreeTableSharingUniqueness.TabIndex = 8;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(297, 157);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit1.Properties.Appearance.Options.UseFont = true;
            this.checkEdit1.Properties.Caption = "Catalog number uniqueness depends on other directories";
            this.checkEdit1.Size = new System.Drawing.Size(402, 18);
            this.checkEdit1.TabIndex = 7;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // labelDirectory
            // 
            this.labelDirectory.AutoSize = true;
            this.labelDirectory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDirectory.Location = new System.Drawing.Point(450, 76);
            this.labelDirectory.Name = "labelDirectory";
            this.labelDirectory.Size = new System.Drawing.Size(86, 16);
            this.labelDirectory.TabIndex = 5;
            this.labelDirectory.Text = "[directory]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(294, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Setting table sharing for:";
            // 
            // nodeCheckingTreeTableSharing1
            // 
            this.nodeCheckingTreeTableSharing1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nodeCheckingTreeTableSharing1.IncludeCustomDirectories = false;
            this.nodeCheckingTreeTableSharing1.IncludeSystemDirectories = false;
            this.nodeCheckingTreeTableSharing1.IncludeTableModules = true;
            this.nodeCheckingTreeTableSharing1.Location = new System.Drawing.Point(6, 68);
            this.nodeCheckingTreeTableSharing1.Name = "nodeCheckingTreeTableSharing1";
            this.nodeCheckingTreeTableSharing1.OnlyTablesThatAreVisibleInMainTree = true;
            this.nodeCheckingTreeTableSharing1.OnlyTablesThatSupportWordSearch = true;
            this.nodeCheckingTreeTableSharing1.ShowCheckAllOptions = false;
            this.nodeCheckingTreeTableSharing1.Size = new System.Drawing.Size(271, 322);
            this.nodeCheckingTreeTableSharing1.TabIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.linkLabelCreateDirectory);
            this.panelControl2.Controls.Add(this.linkLabelClose);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(3, 396);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(650, 28);
            this.panelControl2.TabIndex = 2;
            // 
            // linkLabelCreateDirectory
            // 
            this.linkLabelCreateDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelCreateDirectory.AutoSize = true;
            this.linkLabelCreateDirectory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCreateDirectory.Location = new System.Drawing.Point(493, 8);
            this.linkLabelCreateDirectory.Name = "linkLabelCreateDirectory";
            this.linkLabelCreateDirectory.Size = new System.Drawing.Size(81, 13);
            this.linkLabelCreateDirectory.TabIndex = 0;
            this.linkLabelCreateDirectory.TabStop = true;
            this.linkLabelCreateDirectory.Text = "Save and Close";
            this.linkLabelCreateDirectory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCreateDirectory_LinkClicked);
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelClose.Location = new System.Drawing.Point(602, 8);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new System.Drawing.Size(33, 13);
            this.linkLabelClose.TabIndex = 1;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Close";
            this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // directoryPicker1
            // 
            this.directoryPicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.directoryPicker1.Caption = "Directory for duplicate catalog number checking:";
            this.directoryPicker1.Directory = null;
            this.directoryPicker1.DirectoryList = null;
            this.directoryPicker1.Location = new System.Drawing.Point(290, 186);
            this.directoryPicker1.Name = "directoryPicker1";
            this.directoryPicker1.Size = new System.Drawing.Size(304, 212);
            this.directoryPicker1.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(299, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(351, 33);
            this.label3.TabIndex = 9;
            this.label3.Text = "Check the directories that should be used when checking for catalog number uniqueness." +
                "";
            // 
            // FormTableSharing
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(656, 427);
            this.Controls.Add(this.panelControl1);
            this.HeaderCaption = "Table Sharing";
            this.HeaderSubCaption = "Check the tables you want to share.  The table data from the checked tables will b" +
                "e used instead of data from the current directory.";
            this.MinimumSize = new System.Drawing.Size(664, 461);
            this.Name = "FormTableSharing";
            this.Text = "Table Sharing";
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.LinkLabel linkLabelCreateDirectory;
        private System.Windows.Forms.LinkLabel linkLabelClose;
        private Alvavik.WinUIHybrid.Controls.NodeCheckingTreeTableSharing nodeCheckingTreeTableSharing1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelDirectory;
        private Alvavik.WinUIHybrid.Controls.DirectoryPicker directoryPicker1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private Alvavik.WinUIHybrid.Controls.NodeCheckingTreeTableSharing nodeCheckingTreeTableSharingUniqueness;
        private System.Windows.Forms.Label label3;
    }
}
