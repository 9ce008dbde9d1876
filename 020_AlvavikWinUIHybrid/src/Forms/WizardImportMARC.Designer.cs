namespace Alvavik.WinUIHybrid.Forms {
    using System;
    
    
    public partial class WizardImportMARC {
        
        private System.ComponentModel.IContainer components;
        
        private Crownwood.Magic.Controls.WizardPage wizardPageChooseOptions;
        
        private Crownwood.Magic.Controls.WizardPage wizardPageVerifyMarcFmtUpdates;
        
        private Crownwood.Magic.Controls.WizardPage wizardPageVerifyRedUpdates;
        
        private System.Windows.Forms.LinkLabel linkLabel2;
        
        private DevExpress.XtraEditors.TextEdit textEdit1;
        
        private System.Windows.Forms.Label label4;
        
        private DevExpress.XtraEditors.RadioGroup radioGroupWhatToUpdate;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.Label label2;
        
        private DevExpress.XtraEditors.RadioGroup radioGroupDuplicateMARCHandling;
        
        private Alvavik.WinUIHybrid.Controls.DataUpdatePreview dataUpdatePreview1;
        
        private Alvavik.WinUIHybrid.Controls.DataUpdatePreview dataUpdatePreview2;
        
        private System.Windows.Forms.CheckBox checkBox1;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.CheckBox checkSkipVerify;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardImportMARC));
            this.wizardPageChooseOptions = new Crownwood.Magic.Controls.WizardPage();
            this.checkSkipVerify = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radioGroupDuplicateMARCHandling = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.radioGroupWhatToUpdate = new DevExpress.XtraEditors.RadioGroup();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.wizardPageVerifyMarcFmtUpdates = new Crownwood.Magic.Controls.WizardPage();
            this.dataUpdatePreview1 = new Alvavik.WinUIHybrid.Controls.DataUpdatePreview();
            this.wizardPageVerifyRedUpdates = new Crownwood.Magic.Controls.WizardPage();
            this.dataUpdatePreview2 = new Alvavik.WinUIHybrid.Controls.DataUpdatePreview();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPageChooseOptions)).BeginInit();
            this.wizardPageChooseOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDuplicateMARCHandling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWhatToUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPageVerifyMarcFmtUpdates)).BeginInit();
            this.wizardPageVerifyMarcFmtUpdates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPageVerifyRedUpdates)).BeginInit();
            this.wizardPageVerifyRedUpdates.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.SelectedIndex = 0;
            this.wizardControl.Size = new System.Drawing.Size(700, 569);
            this.wizardControl.Title = "Import MARC Records";
            this.wizardControl.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
                        this.wizardPageChooseOptions,
                        this.wizardPageVerifyMarcFmtUpdates,
                        this.wizardPageVerifyRedUpdates});
            // 
            // wizardPageChooseOptions
            // 
            this.wizardPageChooseOptions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPageChooseOptions.CaptionTitle = "Choose Options";
            this.wizardPageChooseOptions.Controls.Add(this.checkSkipVerify);
            this.wizardPageChooseOptions.Controls.Add(this.label3);
            this.wizardPageChooseOptions.Controls.Add(this.checkBox1);
            this.wizardPageChooseOptions.Controls.Add(this.label2);
            this.wizardPageChooseOptions.Controls.Add(this.radioGroupDuplicateMARCHandling);
            this.wizardPageChooseOptions.Controls.Add(this.label1);
            this.wizardPageChooseOptions.Controls.Add(this.radioGroupWhatToUpdate);
            this.wizardPageChooseOptions.Controls.Add(this.linkLabel2);
            this.wizardPageChooseOptions.Controls.Add(this.textEdit1);
            this.wizardPageChooseOptions.Controls.Add(this.label4);
            this.wizardPageChooseOptions.FullPage = false;
            this.wizardPageChooseOptions.Location = new System.Drawing.Point(0, 0);
            this.wizardPageChooseOptions.Name = "wizardPageChooseOptions";
            this.wizardPageChooseOptions.Size = new System.Drawing.Size(700, 422);
            this.wizardPageChooseOptions.SubTitle = "Choose a file to import and other import options.";
            this.wizardPageChooseOptions.TabIndex = 3;
            // 
            // checkSkipVerify
            // 
            this.checkSkipVerify.AutoSize = true;
            this.checkSkipVerify.Location = new System.Drawing.Point(6, 382);
            this.checkSkipVerify.Name = "checkSkipVerify";
            this.checkSkipVerify.Size = new System.Drawing.Size(159, 17);
            this.checkSkipVerify.TabIndex = 23;
            this.checkSkipVerify.Text = "Skip import data verification";
            this.checkSkipVerify.UseVisualStyleBackColor = true;
            this.checkSkipVerify.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 255);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(340, 91);
            this.label3.TabIndex = 22;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(6, 356);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(101, 17);
            this.checkBox1.TabIndex = 20;
            this.checkBox1.Text = "Use Old Version";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(279, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Choose how to handle duplicate MARC records:";
            // 
            // radioGroupDuplicateMARCHandling
            // 
            this.radioGroupDuplicateMARCHandling.Location = new System.Drawing.Point(6, 75);
            this.radioGroupDuplicateMARCHandling.Name = "radioGroupDuplicateMARCHandling";
            this.radioGroupDuplicateMARCHandling.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ignore duplicate data"),
                        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Merge import data into existing data if import is newer"),
                        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Replace existing data with import data if import is newer"),
                        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Merge import data into existing data regardless of transaction date"),
                        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Replace existing data with import data regardless of transaction date")});
            this.radioGroupDuplicateMARCHandling.Size = new System.Drawing.Size(449, 95);
            this.radioGroupDuplicateMARCHandling.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 185);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(315, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Choose how to handle duplicate Alvavik records:";
            // 
            // radioGroupWhatToUpdate
            // 
            this.radioGroupWhatToUpdate.Location = new System.Drawing.Point(6, 203);
            this.radioGroupWhatToUpdate.Name = "radioGroupWhatToUpdate";
            this.radioGroupWhatToUpdate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ignore duplicate data"),
                        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Merge resulting MARC data into existing data")});
            this.radioGroupWhatToUpdate.Size = new System.Drawing.Size(449, 43);
            this.radioGroupWhatToUpdate.TabIndex = 16;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.Location = new System.Drawing.Point(633, 34);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(42, 13);
            this.linkLabel2.TabIndex = 15;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Browse";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit1.Location = new System.Drawing.Point(0, 27);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(620, 20);
            this.textEdit1.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(277, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Select a MARC import file (typically a .rec file):";
            // 
            // wizardPageVerifyMarcFmtUpdates
            // 
            this.wizardPageVerifyMarcFmtUpdates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPageVerifyMarcFmtUpdates.CaptionTitle = "Verify MARC Data Updates";
            this.wizardPageVerifyMarcFmtUpdates.Controls.Add(this.dataUpdatePreview1);
            this.wizardPageVerifyMarcFmtUpdates.FullPage = false;
            this.wizardPageVerifyMarcFmtUpdates.Location = new System.Drawing.Point(0, 0);
            this.wizardPageVerifyMarcFmtUpdates.Name = "wizardPageVerifyMarcFmtUpdates";
            this.wizardPageVerifyMarcFmtUpdates.Selected = false;
            this.wizardPageVerifyMarcFmtUpdates.Size = new System.Drawing.Size(700, 422);
            this.wizardPageVerifyMarcFmtUpdates.SubTitle = "Review pending MARC updates and click Next to apply the updates.";
            this.wizardPageVerifyMarcFmtUpdates.TabIndex = 4;
            // 
            // dataUpdatePreview1
            // 
            this.dataUpdatePreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataUpdatePreview1.Location = new System.Drawing.Point(0, 0);
            this.dataUpdatePreview1.Name = "dataUpdatePreview1";
            this.dataUpdatePreview1.Size = new System.Drawing.Size(700, 422);
            this.dataUpdatePreview1.TabIndex = 0;
            // 
            // wizardPageVerifyRedUpdates
            // 
            this.wizardPageVerifyRedUpdates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPageVerifyRedUpdates.CaptionTitle = "Verify Alvavik Data Updates";
            this.wizardPageVerifyRedUpdates.Controls.Add(this.dataUpdatePreview2);
            this.wizardPageVerifyRedUpdates.FullPage = false;
            this.wizardPageVerifyRedUpdates.Location = new System.Drawing.Point(0, 0);
            this.wizardPageVerifyRedUpdates.Name = "wizardPageVerifyRedUpdates";
            this.wizardPageVerifyRedUpdates.Selected = false;
            this.wizardPageVerifyRedUpdates.Size = new System.Drawing.Size(700, 422);
            this.wizardPageVerifyRedUpdates.SubTitle = "Review pending Alvavik updates and click Finish to apply the updates.";
            this.wizardPageVerifyRedUpdates.TabIndex = 5;
            // 
            // dataUpdatePreview2
            // 
            this.dataUpdatePreview2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataUpdatePreview2.Location = new System.Drawing.Point(0, 0);
            this.dataUpdatePreview2.Name = "dataUpdatePreview2";
            this.dataUpdatePreview2.Size = new System.Drawing.Size(700, 422);
            this.dataUpdatePreview2.TabIndex = 1;
            // 
            // WizardImportMARC
            // 
            this.ClientSize = new System.Drawing.Size(700, 569);
            this.MinimumSize = new System.Drawing.Size(542, 450);
            this.Name = "WizardImportMARC";
            this.Text = "Import MARC Records";
            ((System.ComponentModel.ISupportInitialize)(this.wizardPageChooseOptions)).EndInit();
            this.wizardPageChooseOptions.ResumeLayout(false);
            this.wizardPageChooseOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDuplicateMARCHandling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWhatToUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPageVerifyMarcFmtUpdates)).EndInit();
            this.wizardPageVerifyMarcFmtUpdates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wizardPageVerifyRedUpdates)).EndInit();
            this.wizardPageVerifyRedUpdates.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
