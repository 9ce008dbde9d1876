namespace Alvavik.WinUIHybrid.Forms
{
    partial class FormCreateNewDirectory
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
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelCreateDirectory = new System.Windows.Forms.LinkLabel();
            this.linkLabelClose = new System.Windows.Forms.LinkLabel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelFileSharing = new System.Windows.Forms.LinkLabel();
            this.customCollectionSubStylePicker1 = new Alvavik.WinUIHybrid.Controls.CustomCollectionSubStylePicker();
            this.checkEditCustomStyle = new DevExpress.XtraEditors.CheckEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textEditDirectoryCaption = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.textEditDirectoryName = new DevExpress.XtraEditors.TextEdit();
            this.collectionStylePicker1 = new Alvavik.WinUIHybrid.Controls.CollectionStylePicker();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCustomStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirectoryCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirectoryName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(682, 89);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.linkLabelCreateDirectory);
            this.panelControlButtons.Controls.Add(this.linkLabelClose);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 563);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(682, 28);
            this.panelControlButtons.TabIndex = 1;
            // 
            // linkLabelCreateDirectory
            // 
            this.linkLabelCreateDirectory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.linkLabelCreateDirectory.AutoSize = true;
            this.linkLabelCreateDirectory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCreateDirectory.Location = new System.Drawing.Point(525, 8);
            this.linkLabelCreateDirectory.Name = "linkLabelCreateDirectory";
            this.linkLabelCreateDirectory.Size = new System.Drawing.Size(87, 13);
            this.linkLabelCreateDirectory.TabIndex = 0;
            this.linkLabelCreateDirectory.TabStop = true;
            this.linkLabelCreateDirectory.Text = "Create Directory";
            this.linkLabelCreateDirectory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCreateDirectory_LinkClicked);
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelClose.Location = new System.Drawing.Point(634, 8);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new System.Drawing.Size(39, 13);
            this.linkLabelClose.TabIndex = 1;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Cancel";
            this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.linkLabelFileSharing);
            this.panelControl1.Controls.Add(this.customCollectionSubStylePicker1);
            this.panelControl1.Controls.Add(this.checkEditCustomStyle);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.textEditDirectoryCaption);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.textEditDirectoryName);
            this.panelControl1.Controls.Add(this.collectionStylePicker1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 89);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(682, 474);
            this.panelControl1.TabIndex = 0;
            // 
            // linkLabelFileSharing
            // 
            this.linkLabelFileSharing.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.linkLabelFileSharing.AutoSize = true;
            this.linkLabelFileSharing.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelFileSharing.Location = new System.Drawing.Point(12, 446);
            this.linkLabelFileSharing.Name = "linkLabelFileSharing";
            this.linkLabelFileSharing.Size = new System.Drawing.Size(97, 13);
            this.linkLabelFileSharing.TabIndex = 5;
            this.linkLabelFileSharing.TabStop = true;
            this.linkLabelFileSharing.Text = "Set Up File Sharing";
            this.linkLabelFileSharing.Visible = false;
            this.linkLabelFileSharing.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFileSharing_LinkClicked);
            // 
            // customCollectionSubStylePicker1
            // 
            this.customCollectionSubStylePicker1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.customCollectionSubStylePicker1.Caption = "Center Model Type:";
            this.customCollectionSubStylePicker1.CustomCollectionSubStyleItem = null;
            this.customCollectionSubStylePicker1.CustomCollectionSubStyleItemList = null;
            this.customCollectionSubStylePicker1.Location = new System.Drawing.Point(257, 57);
            this.customCollectionSubStylePicker1.Name = "customCollectionSubStylePicker1";
            this.customCollectionSubStylePicker1.Size = new System.Drawing.Size(221, 357);
            this.customCollectionSubStylePicker1.TabIndex = 4;
            // 
            // checkEditCustomStyle
            // 
            this.checkEditCustomStyle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkEditCustomStyle.Location = new System.Drawing.Point(15, 420);
            this.checkEditCustomStyle.Name = "checkEditCustomStyle";
            this.checkEditCustomStyle.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditCustomStyle.Properties.Appearance.Options.UseFont = true;
            this.checkEditCustomStyle.Properties.Caption = "Use Center Model Directory";
            this.checkEditCustomStyle.Size = new System.Drawing.Size(219, 18);
            this.checkEditCustomStyle.TabIndex = 3;
            this.checkEditCustomStyle.CheckedChanged += new System.EventHandler(this.checkEditCustomStyle_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(233, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(246, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "(3 to 5 characters, no spaces or symbols)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Directory full name:";
            // 
            // textEditDirectoryCaption
            // 
            this.textEditDirectoryCaption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditDirectoryCaption.Location = new System.Drawing.Point(134, 37);
            this.textEditDirectoryCaption.Name = "textEditDirectoryCaption";
            this.textEditDirectoryCaption.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditDirectoryCaption.Properties.Appearance.Options.UseFont = true;
            this.textEditDirectoryCaption.Size = new System.Drawing.Size(537, 20);
            this.textEditDirectoryCaption.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Directory name:";
            // 
            // textEditDirectoryName
            // 
            this.textEditDirectoryName.Location = new System.Drawing.Point(134, 11);
            this.textEditDirectoryName.Name = "textEditDirectoryName";
            this.textEditDirectoryName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditDirectoryName.Properties.Appearance.Options.UseFont = true;
            this.textEditDirectoryName.Properties.Mask.EditMask = "AAAaaaaaaa";
            this.textEditDirectoryName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.textEditDirectoryName.Properties.Mask.PlaceHolder = ' ';
            this.textEditDirectoryName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditDirectoryName.Size = new System.Drawing.Size(93, 20);
            this.textEditDirectoryName.TabIndex = 0;
            this.textEditDirectoryName.Click += new System.EventHandler(this.textEditDirectoryName_Click);
            this.textEditDirectoryName.Validated += new System.EventHandler(this.textEditDirectoryName_Validated);
            // 
            // collectionStylePicker1
            // 
            this.collectionStylePicker1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.collectionStylePicker1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collectionStylePicker1.Appearance.Options.UseFont = true;
            this.collectionStylePicker1.Caption = "Directory Type:";
            this.collectionStylePicker1.CollectionStyleItem = null;
            this.collectionStylePicker1.CollectionStyleItemList = null;
            this.collectionStylePicker1.Location = new System.Drawing.Point(6, 57);
            this.collectionStylePicker1.Name = "collectionStylePicker1";
            this.collectionStylePicker1.Size = new System.Drawing.Size(221, 357);
            this.collectionStylePicker1.TabIndex = 2;
            // 
            // FormCreateNewDirectory
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(682, 591);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControlButtons);
            this.HeaderCaption = "Create a New Directory";
            this.MinimumSize = new System.Drawing.Size(498, 414);
            this.Name = "FormCreateNewDirectory";
            this.Text = "Create New Directory";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelControlButtons, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.panelControlButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCustomStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirectoryCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirectoryName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private System.Windows.Forms.LinkLabel linkLabelCreateDirectory;
        private System.Windows.Forms.LinkLabel linkLabelClose;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit textEditDirectoryName;
        private Alvavik.WinUIHybrid.Controls.CollectionStylePicker collectionStylePicker1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit textEditDirectoryCaption;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.CheckEdit checkEditCustomStyle;
        private System.Windows.Forms.LinkLabel linkLabelFileSharing;
        private Alvavik.WinUIHybrid.Controls.CustomCollectionSubStylePicker customCollectionSubStylePicker1;
    }
}
