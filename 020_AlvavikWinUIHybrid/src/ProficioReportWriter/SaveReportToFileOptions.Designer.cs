namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    partial class SaveReportToFileOptions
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
            this._fileTypeOption = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._howManyReports = new DevExpress.XtraEditors.RadioGroup();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this._destinationFolder = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this._baseFileName = new DevExpress.XtraEditors.TextEdit();
            this._saveLink = new System.Windows.Forms.LinkLabel();
            this._cancelLink = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this._fileTypeOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._howManyReports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._baseFileName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _fileTypeOption
            // 
            this._fileTypeOption.Location = new System.Drawing.Point(12, 30);
            this._fileTypeOption.Name = "_fileTypeOption";
            this._fileTypeOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "PDF"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "RTF")});
            this._fileTypeOption.Size = new System.Drawing.Size(100, 63);
            this._fileTypeOption.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "File Type";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(189, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(91, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "How Many Reports";
            // 
            // _howManyReports
            // 
            this._howManyReports.Location = new System.Drawing.Point(189, 31);
            this._howManyReports.Name = "_howManyReports";
            this._howManyReports.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "One Report"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "One report per record")});
            this._howManyReports.Size = new System.Drawing.Size(159, 63);
            this._howManyReports.TabIndex = 6;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(12, 115);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(150, 16);
            this.linkLabel1.TabIndex = 8;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Select Destination Folder";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSelectDestinationFolder);
            // 
            // _destinationFolder
            // 
            this._destinationFolder.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._destinationFolder.Appearance.Options.UseFont = true;
            this._destinationFolder.Location = new System.Drawing.Point(15, 134);
            this._destinationFolder.Name = "_destinationFolder";
            this._destinationFolder.Size = new System.Drawing.Size(0, 14);
            this._destinationFolder.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 163);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(236, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Provide base file name (do not include extension)";
            // 
            // _baseFileName
            // 
            this._baseFileName.Location = new System.Drawing.Point(12, 182);
            this._baseFileName.Name = "_baseFileName";
            this._baseFileName.Size = new System.Drawing.Size(239, 20);
            this._baseFileName.TabIndex = 11;
            // 
            // _saveLink
            // 
            this._saveLink.AutoSize = true;
            this._saveLink.Location = new System.Drawing.Point(138, 212);
            this._saveLink.Name = "_saveLink";
            this._saveLink.Size = new System.Drawing.Size(31, 13);
            this._saveLink.TabIndex = 12;
            this._saveLink.TabStop = true;
            this._saveLink.Text = "Save";
            this._saveLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSaveClick);
            // 
            // _cancelLink
            // 
            this._cancelLink.AutoSize = true;
            this._cancelLink.Location = new System.Drawing.Point(226, 212);
            this._cancelLink.Name = "_cancelLink";
            this._cancelLink.Size = new System.Drawing.Size(39, 13);
            this._cancelLink.TabIndex = 13;
            this._cancelLink.TabStop = true;
            this._cancelLink.Text = "Cancel";
            this._cancelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCancelClick);
            // 
            // SaveReportToFileOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 234);
            this.Controls.Add(this._cancelLink);
            this.Controls.Add(this._saveLink);
            this.Controls.Add(this._baseFileName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this._destinationFolder);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this._howManyReports);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._fileTypeOption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveReportToFileOptions";
            this.Text = "Save Report To File Options";
            this.TopMost = true;
            this.Controls.SetChildIndex(this._fileTypeOption, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this._howManyReports, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.linkLabel1, 0);
            this.Controls.SetChildIndex(this._destinationFolder, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this._baseFileName, 0);
            this.Controls.SetChildIndex(this._saveLink, 0);
            this.Controls.SetChildIndex(this._cancelLink, 0);
            ((System.ComponentModel.ISupportInitialize)(this._fileTypeOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._howManyReports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._baseFileName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup _fileTypeOption;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup _howManyReports;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraEditors.LabelControl _destinationFolder;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit _baseFileName;
        private System.Windows.Forms.LinkLabel _saveLink;
        private System.Windows.Forms.LinkLabel _cancelLink;
    }
}
