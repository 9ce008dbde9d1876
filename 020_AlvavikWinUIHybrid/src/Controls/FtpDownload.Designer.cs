namespace Alvavik.WinUIHybrid.Controls
{
    partial class FtpDownload
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControlFtpFile;
        private DevExpress.XtraEditors.TextEdit textEditFtpFile;
        private DevExpress.XtraEditors.LabelControl labelControlLocalFolder;
        private DevExpress.XtraEditors.TextEdit textEditLocalFolder;
        private System.Windows.Forms.LinkLabel linkLabelDownload;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControlMessage;
        private System.Windows.Forms.LinkLabel linkLabelBrowse;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControlFtpFile = new DevExpress.XtraEditors.LabelControl();
            this.textEditFtpFile = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLocalFolder = new DevExpress.XtraEditors.LabelControl();
            this.textEditLocalFolder = new DevExpress.XtraEditors.TextEdit();
            this.linkLabelDownload = new System.Windows.Forms.LinkLabel();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelBrowse = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFtpFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlFtpFile
            // 
            this.labelControlFtpFile.Location = new System.Drawing.Point(14, 13);
            this.labelControlFtpFile.Name = "labelControlFtpFile";
            this.labelControlFtpFile.Size = new System.Drawing.Size(181, 13);
            this.labelControlFtpFile.TabIndex = 0;
            this.labelControlFtpFile.Text = "URL of file to download from FTP site:";
            // 
            // textEditFtpFile
            // 
            this.textEditFtpFile.Location = new System.Drawing.Point(14, 34);
            this.textEditFtpFile.Name = "textEditFtpFile";
            this.textEditFtpFile.Size = new System.Drawing.Size(456, 20);
            this.textEditFtpFile.TabIndex = 1;
            // 
            // labelControlLocalFolder
            // 
            this.labelControlLocalFolder.Location = new System.Drawing.Point(14, 69);
            this.labelControlLocalFolder.Name = "labelControlLocalFolder";
            this.labelControlLocalFolder.Size = new System.Drawing.Size(156, 13);
            this.labelControlLocalFolder.TabIndex = 2;
            this.labelControlLocalFolder.Text = "Download file to this local folder:";
            // 
            // textEditLocalFolder
            // 
            this.textEditLocalFolder.Location = new System.Drawing.Point(14, 90);
            this.textEditLocalFolder.Name = "textEditLocalFolder";
            this.textEditLocalFolder.Size = new System.Drawing.Size(456, 20);
            this.textEditLocalFolder.TabIndex = 3;
            // 
            // linkLabelDownload
            // 
            this.linkLabelDownload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelDownload.AutoSize = true;
            this.linkLabelDownload.Location = new System.Drawing.Point(11, 129);
            this.linkLabelDownload.Name = "linkLabelDownload";
            this.linkLabelDownload.Size = new System.Drawing.Size(54, 13);
            this.linkLabelDownload.TabIndex = 4;
            this.linkLabelDownload.TabStop = true;
            this.linkLabelDownload.Text = "Download";
            this.linkLabelDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDownload_LinkClicked);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(14, 145);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(456, 18);
            this.progressBarControl1.TabIndex = 5;
            // 
            // labelControlMessage
            // 
            this.labelControlMessage.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControlMessage.Appearance.Options.UseForeColor = true;
            this.labelControlMessage.Location = new System.Drawing.Point(14, 169);
            this.labelControlMessage.Name = "labelControlMessage";
            this.labelControlMessage.Size = new System.Drawing.Size(97, 13);
            this.labelControlMessage.TabIndex = 6;
            this.labelControlMessage.Text = "Download messages";
            // 
            // linkLabelBrowse
            // 
            this.linkLabelBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelBrowse.AutoSize = true;
            this.linkLabelBrowse.Location = new System.Drawing.Point(277, 69);
            this.linkLabelBrowse.Name = "linkLabelBrowse";
            this.linkLabelBrowse.Size = new System.Drawing.Size(42, 13);
            this.linkLabelBrowse.TabIndex = 7;
            this.linkLabelBrowse.TabStop = true;
            this.linkLabelBrowse.Text = "Browse";
            this.linkLabelBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelBrowse_LinkClicked);
            // 
            // FtpDownload
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.linkLabelBrowse);
            this.Controls.Add(this.labelControlMessage);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.linkLabelDownload);
            this.Controls.Add(this.textEditLocalFolder);
            this.Controls.Add(this.labelControlLocalFolder);
            this.Controls.Add(this.textEditFtpFile);
            this.Controls.Add(this.labelControlFtpFile);
            this.Name = "FtpDownload";
            this.Size = new System.Drawing.Size(485, 200);
            ((System.ComponentModel.ISupportInitialize)(this.textEditFtpFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
