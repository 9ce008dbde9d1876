namespace Alvavik.WinUIHybrid.Forms
{
    partial class FormItisUpdate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormItisUpdate));
            this.archivesChildListWrapperControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesChildListWrapperControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCheck = new DevExpress.XtraTab.XtraTabPage();
            this.labelControlInstructionsCheckForUpdate = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCheckForUpdates = new DevExpress.XtraEditors.LabelControl();
            this.memoEditCheckForUpdatesResponse = new DevExpress.XtraEditors.MemoEdit();
            this.linkLabelCheckForUpdates = new System.Windows.Forms.LinkLabel();
            this.xtraTabPageFtpDownload = new DevExpress.XtraTab.XtraTabPage();
            this.ftpDownload1 = new Alvavik.WinUIHybrid.Controls.FtpDownload();
            this.xtraTabPageInstall = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditInstallErrors = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlNeedFolder = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelUnzipBrowse = new System.Windows.Forms.LinkLabel();
            this.labelControlItisFiles = new DevExpress.XtraEditors.LabelControl();
            this.textEditItisZipped = new DevExpress.XtraEditors.TextEdit();
            this.linkLabelUpdate = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditCheckForUpdatesResponse.Properties)).BeginInit();
            this.xtraTabPageFtpDownload.SuspendLayout();
            this.xtraTabPageInstall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInstallErrors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItisZipped.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // archivesChildListWrapperControl1
            // 
            this.archivesChildListWrapperControl1.AlwaysCanModify = false;
            this.archivesChildListWrapperControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archivesChildListWrapperControl1.Appearance.Options.UseFont = true;
            this.archivesChildListWrapperControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.RecordEditing;
            this.archivesChildListWrapperControl1.Location = new System.Drawing.Point(425, 251);
            this.archivesChildListWrapperControl1.Name = "archivesChildListWrapperControl1";
            this.archivesChildListWrapperControl1.Size = new System.Drawing.Size(688, 424);
            this.archivesChildListWrapperControl1.TabIndex = 4;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageCheck;
            this.xtraTabControl1.Size = new System.Drawing.Size(544, 314);
            this.xtraTabControl1.TabIndex = 12;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCheck,
            this.xtraTabPageFtpDownload,
            this.xtraTabPageInstall});
            this.xtraTabControl1.Text = "xtraTabControl1";
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPageCheck
            // 
            this.xtraTabPageCheck.Controls.Add(this.labelControlInstructionsCheckForUpdate);
            this.xtraTabPageCheck.Controls.Add(this.labelControlCheckForUpdates);
            this.xtraTabPageCheck.Controls.Add(this.memoEditCheckForUpdatesResponse);
            this.xtraTabPageCheck.Controls.Add(this.linkLabelCheckForUpdates);
            this.xtraTabPageCheck.Name = "xtraTabPageCheck";
            this.xtraTabPageCheck.Size = new System.Drawing.Size(535, 284);
            this.xtraTabPageCheck.Text = "ITIS updates";
            // 
            // labelControlInstructionsCheckForUpdate
            // 
            this.labelControlInstructionsCheckForUpdate.Location = new System.Drawing.Point(140, 34);
            this.labelControlInstructionsCheckForUpdate.Name = "labelControlInstructionsCheckForUpdate";
            this.labelControlInstructionsCheckForUpdate.Size = new System.Drawing.Size(339, 52);
            this.labelControlInstructionsCheckForUpdate.TabIndex = 3;
            this.labelControlInstructionsCheckForUpdate.Text = resources.GetString("labelControlInstructionsCheckForUpdate.Text");
            // 
            // labelControlCheckForUpdates
            // 
            this.labelControlCheckForUpdates.Location = new System.Drawing.Point(32, 120);
            this.labelControlCheckForUpdates.Name = "labelControlCheckForUpdates";
            this.labelControlCheckForUpdates.Size = new System.Drawing.Size(131, 13);
            this.labelControlCheckForUpdates.TabIndex = 2;
            this.labelControlCheckForUpdates.Text = "Response from FTP server:";
            // 
            // memoEditCheckForUpdatesResponse
            // 
            this.memoEditCheckForUpdatesResponse.Location = new System.Drawing.Point(32, 139);
            this.memoEditCheckForUpdatesResponse.Name = "memoEditCheckForUpdatesResponse";
            this.memoEditCheckForUpdatesResponse.Properties.ReadOnly = true;
            this.memoEditCheckForUpdatesResponse.Size = new System.Drawing.Size(357, 82);
            this.memoEditCheckForUpdatesResponse.TabIndex = 1;
            // 
            // linkLabelCheckForUpdates
            // 
            this.linkLabelCheckForUpdates.AutoSize = true;
            this.linkLabelCheckForUpdates.Location = new System.Drawing.Point(29, 34);
            this.linkLabelCheckForUpdates.Name = "linkLabelCheckForUpdates";
            this.linkLabelCheckForUpdates.Size = new System.Drawing.Size(98, 13);
            this.linkLabelCheckForUpdates.TabIndex = 0;
            this.linkLabelCheckForUpdates.TabStop = true;
            this.linkLabelCheckForUpdates.Text = "Check For Updates";
            this.linkLabelCheckForUpdates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCheckForUpdates_LinkClicked_1);
            // 
            // xtraTabPageFtpDownload
            // 
            this.xtraTabPageFtpDownload.Controls.Add(this.ftpDownload1);
            this.xtraTabPageFtpDownload.Name = "xtraTabPageFtpDownload";
            this.xtraTabPageFtpDownload.Size = new System.Drawing.Size(535, 284);
            this.xtraTabPageFtpDownload.Text = "Download ITIS";
            // 
            // ftpDownload1
            // 
            this.ftpDownload1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ftpDownload1.Appearance.Options.UseFont = true;
            this.ftpDownload1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ftpDownload1.DownloadedFile = "";
            this.ftpDownload1.FtpTextboxDefaultUrl = "";
            this.ftpDownload1.LocalFolderLabelText = "Download file to this local folder:";
            this.ftpDownload1.Location = new System.Drawing.Point(0, 0);
            this.ftpDownload1.Name = "ftpDownload1";
            this.ftpDownload1.Size = new System.Drawing.Size(535, 284);
            this.ftpDownload1.TabIndex = 6;
            // 
            // xtraTabPageInstall
            // 
            this.xtraTabPageInstall.Controls.Add(this.memoEditInstallErrors);
            this.xtraTabPageInstall.Controls.Add(this.labelControlNeedFolder);
            this.xtraTabPageInstall.Controls.Add(this.linkLabelUnzipBrowse);
            this.xtraTabPageInstall.Controls.Add(this.labelControlItisFiles);
            this.xtraTabPageInstall.Controls.Add(this.textEditItisZipped);
            this.xtraTabPageInstall.Controls.Add(this.linkLabelUpdate);
            this.xtraTabPageInstall.Name = "xtraTabPageInstall";
            this.xtraTabPageInstall.Size = new System.Drawing.Size(535, 284);
            this.xtraTabPageInstall.Text = "Unzip and Install";
            // 
            // memoEditInstallErrors
            // 
            this.memoEditInstallErrors.Location = new System.Drawing.Point(11, 120);
            this.memoEditInstallErrors.Name = "memoEditInstallErrors";
            this.memoEditInstallErrors.Properties.ReadOnly = true;
            this.memoEditInstallErrors.Size = new System.Drawing.Size(500, 158);
            this.memoEditInstallErrors.TabIndex = 21;
            // 
            // labelControlNeedFolder
            // 
            this.labelControlNeedFolder.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlNeedFolder.Appearance.Options.UseForeColor = true;
            this.labelControlNeedFolder.Location = new System.Drawing.Point(11, 74);
            this.labelControlNeedFolder.Name = "labelControlNeedFolder";
            this.labelControlNeedFolder.Size = new System.Drawing.Size(66, 13);
            this.labelControlNeedFolder.TabIndex = 17;
            this.labelControlNeedFolder.Text = "Enter a folder";
            // 
            // linkLabelUnzipBrowse
            // 
            this.linkLabelUnzipBrowse.AutoSize = true;
            this.linkLabelUnzipBrowse.Location = new System.Drawing.Point(469, 30);
            this.linkLabelUnzipBrowse.Name = "linkLabelUnzipBrowse";
            this.linkLabelUnzipBrowse.Size = new System.Drawing.Size(42, 13);
            this.linkLabelUnzipBrowse.TabIndex = 16;
            this.linkLabelUnzipBrowse.TabStop = true;
            this.linkLabelUnzipBrowse.Text = "Browse";
            this.linkLabelUnzipBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUnzipBrowse_LinkClicked);
            // 
            // labelControlItisFiles
            // 
            this.labelControlItisFiles.Location = new System.Drawing.Point(10, 31);
            this.labelControlItisFiles.Name = "labelControlItisFiles";
            this.labelControlItisFiles.Size = new System.Drawing.Size(132, 13);
            this.labelControlItisFiles.TabIndex = 15;
            this.labelControlItisFiles.Text = "Full path to zipped ITIS file:";
            // 
            // textEditItisZipped
            // 
            this.textEditItisZipped.Location = new System.Drawing.Point(5, 48);
            this.textEditItisZipped.Name = "textEditItisZipped";
            this.textEditItisZipped.Size = new System.Drawing.Size(524, 20);
            this.textEditItisZipped.TabIndex = 14;
            this.textEditItisZipped.EditValueChanged += new System.EventHandler(this.textEditItisZipped_EditValueChanged);
            this.textEditItisZipped.Enter += new System.EventHandler(this.textEditItisZipped_Enter);
            // 
            // linkLabelUpdate
            // 
            this.linkLabelUpdate.AutoSize = true;
            this.linkLabelUpdate.Location = new System.Drawing.Point(8, 103);
            this.linkLabelUpdate.Name = "linkLabelUpdate";
            this.linkLabelUpdate.Size = new System.Drawing.Size(163, 13);
            this.linkLabelUpdate.TabIndex = 12;
            this.linkLabelUpdate.TabStop = true;
            this.linkLabelUpdate.Text = "Update Collectra ITIS tables";
            this.linkLabelUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUpdate_LinkClicked);
            // 
            // FormItisUpdate
            // 
            this.ClientSize = new System.Drawing.Size(544, 314);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.archivesChildListWrapperControl1);
            this.Name = "FormItisUpdate";
            this.Text = "ITIS Tables Update";
            this.Controls.SetChildIndex(this.archivesChildListWrapperControl1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageCheck.ResumeLayout(false);
            this.xtraTabPageCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditCheckForUpdatesResponse.Properties)).EndInit();
            this.xtraTabPageFtpDownload.ResumeLayout(false);
            this.xtraTabPageInstall.ResumeLayout(false);
            this.xtraTabPageInstall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInstallErrors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItisZipped.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Alvavik.WinUIHybrid.Controls.ArchivesChildListWrapperControl archivesChildListWrapperControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCheck;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFtpDownload;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInstall;
        private Alvavik.WinUIHybrid.Controls.FtpDownload ftpDownload1;
        private System.Windows.Forms.LinkLabel linkLabelUnzipBrowse;
        private DevExpress.XtraEditors.LabelControl labelControlItisFiles;
        private DevExpress.XtraEditors.TextEdit textEditItisZipped;
        private System.Windows.Forms.LinkLabel linkLabelUpdate;
        private System.Windows.Forms.LinkLabel linkLabelCheckForUpdates;
        private DevExpress.XtraEditors.MemoEdit memoEditCheckForUpdatesResponse;
        private DevExpress.XtraEditors.LabelControl labelControlCheckForUpdates;
        private DevExpress.XtraEditors.LabelControl labelControlNeedFolder;
        private DevExpress.XtraEditors.LabelControl labelControlInstructionsCheckForUpdate;
        private DevExpress.XtraEditors.MemoEdit memoEditInstallErrors;
    }
}
