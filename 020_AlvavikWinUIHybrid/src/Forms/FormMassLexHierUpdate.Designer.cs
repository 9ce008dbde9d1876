namespace Alvavik.WinUIHybrid.Forms
{
    partial class FormMassLexHierUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMassLexHierUpdate));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.labelRecordCount = new System.Windows.Forms.Label();
            this.linkLabelStart = new System.Windows.Forms.LinkLabel();
            this.linkLabelCancel = new System.Windows.Forms.LinkLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelRecordsProcessed = new System.Windows.Forms.Label();
            this.linkLabelClose = new System.Windows.Forms.LinkLabel();
            this.linkLabelViewReport = new System.Windows.Forms.LinkLabel();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlInstructionsCheckForUpdate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // labelRecordCount
            // 
            this.labelRecordCount.AutoSize = true;
            this.labelRecordCount.Location = new System.Drawing.Point(12, 205);
            this.labelRecordCount.Name = "labelRecordCount";
            this.labelRecordCount.Size = new System.Drawing.Size(198, 13);
            this.labelRecordCount.TabIndex = 4;
            this.labelRecordCount.Text = "records have been selected for update.";
            this.labelRecordCount.Click += new System.EventHandler(this.labelRecordCount_Click);
            // 
            // linkLabelStart
            // 
            this.linkLabelStart.AutoSize = true;
            this.linkLabelStart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelStart.Location = new System.Drawing.Point(12, 312);
            this.linkLabelStart.Name = "linkLabelStart";
            this.linkLabelStart.Size = new System.Drawing.Size(68, 13);
            this.linkLabelStart.TabIndex = 5;
            this.linkLabelStart.TabStop = true;
            this.linkLabelStart.Text = "Start update";
            this.linkLabelStart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelStart_LinkClicked);
            // 
            // linkLabelCancel
            // 
            this.linkLabelCancel.AutoSize = true;
            this.linkLabelCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCancel.Location = new System.Drawing.Point(121, 312);
            this.linkLabelCancel.Name = "linkLabelCancel";
            this.linkLabelCancel.Size = new System.Drawing.Size(73, 13);
            this.linkLabelCancel.TabIndex = 6;
            this.linkLabelCancel.TabStop = true;
            this.linkLabelCancel.Text = "Pause update";
            this.linkLabelCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCancel_LinkClicked);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 257);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(406, 23);
            this.progressBar1.TabIndex = 7;
            // 
            // labelRecordsProcessed
            // 
            this.labelRecordsProcessed.AutoSize = true;
            this.labelRecordsProcessed.Location = new System.Drawing.Point(12, 231);
            this.labelRecordsProcessed.Name = "labelRecordsProcessed";
            this.labelRecordsProcessed.Size = new System.Drawing.Size(95, 13);
            this.labelRecordsProcessed.TabIndex = 8;
            this.labelRecordsProcessed.Text = "records processed";
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelClose.Location = new System.Drawing.Point(373, 312);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new System.Drawing.Size(33, 13);
            this.linkLabelClose.TabIndex = 9;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Close";
            this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // linkLabelViewReport
            // 
            this.linkLabelViewReport.AutoSize = true;
            this.linkLabelViewReport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelViewReport.Location = new System.Drawing.Point(254, 312);
            this.linkLabelViewReport.Name = "linkLabelViewReport";
            this.linkLabelViewReport.Size = new System.Drawing.Size(62, 13);
            this.linkLabelViewReport.TabIndex = 10;
            this.linkLabelViewReport.TabStop = true;
            this.linkLabelViewReport.Text = "ViewReport";
            this.linkLabelViewReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelViewReport_LinkClicked);
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(15, 104);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Size = new System.Drawing.Size(536, 92);
            this.radioGroup1.TabIndex = 11;
            // 
            // labelControlInstructionsCheckForUpdate
            // 
            this.labelControlInstructionsCheckForUpdate.Location = new System.Drawing.Point(20, 13);
            this.labelControlInstructionsCheckForUpdate.Name = "labelControlInstructionsCheckForUpdate";
            this.labelControlInstructionsCheckForUpdate.Size = new System.Drawing.Size(518, 78);
            this.labelControlInstructionsCheckForUpdate.TabIndex = 12;
            this.labelControlInstructionsCheckForUpdate.Text = resources.GetString("labelControlInstructionsCheckForUpdate.Text");
            // 
            // FormMassLexHierUpdate
            // 
            this.ClientSize = new System.Drawing.Size(566, 351);
            this.Controls.Add(this.labelControlInstructionsCheckForUpdate);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.linkLabelViewReport);
            this.Controls.Add(this.linkLabelClose);
            this.Controls.Add(this.labelRecordsProcessed);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.linkLabelCancel);
            this.Controls.Add(this.linkLabelStart);
            this.Controls.Add(this.labelRecordCount);
            this.Name = "FormMassLexHierUpdate";
            this.Text = "Mass Lexicon Hierarchy Update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMassLexHierUpdate_FormClosing);
            this.Controls.SetChildIndex(this.labelRecordCount, 0);
            this.Controls.SetChildIndex(this.linkLabelStart, 0);
            this.Controls.SetChildIndex(this.linkLabelCancel, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.labelRecordsProcessed, 0);
            this.Controls.SetChildIndex(this.linkLabelClose, 0);
            this.Controls.SetChildIndex(this.linkLabelViewReport, 0);
            this.Controls.SetChildIndex(this.radioGroup1, 0);
            this.Controls.SetChildIndex(this.labelControlInstructionsCheckForUpdate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label labelRecordCount;
        private System.Windows.Forms.LinkLabel linkLabelStart;
        private System.Windows.Forms.LinkLabel linkLabelCancel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label labelRecordsProcessed;
        private System.Windows.Forms.LinkLabel linkLabelClose;
        private System.Windows.Forms.LinkLabel linkLabelViewReport;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControlInstructionsCheckForUpdate;
    }
}
