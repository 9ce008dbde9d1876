namespace Alvavik.WinUIHybrid.UpgradeTools
{
    partial class FormAdvancedUpgradeOptions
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
            this.linkLabelAdvancedOptions = new System.Windows.Forms.LinkLabel();
            this.labelControlStatus = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelReopen = new System.Windows.Forms.LinkLabel();
            this.nodeCheckingTree1 = new Alvavik.WinUIHybrid.Controls.NodeCheckingTreeDirectories();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelCloseUpgrade = new System.Windows.Forms.LinkLabel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Location = new System.Drawing.Point(0, 461);
            this.panel2.Size = new System.Drawing.Size(736, 28);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(736, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // linkLabelAdvancedOptions
            // 
            this.linkLabelAdvancedOptions.AutoSize = true;
            this.linkLabelAdvancedOptions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelAdvancedOptions.Location = new System.Drawing.Point(12, 96);
            this.linkLabelAdvancedOptions.Name = "linkLabelAdvancedOptions";
            this.linkLabelAdvancedOptions.Size = new System.Drawing.Size(102, 13);
            this.linkLabelAdvancedOptions.TabIndex = 6;
            this.linkLabelAdvancedOptions.TabStop = true;
            this.linkLabelAdvancedOptions.Text = "Load upgrade steps";
            this.linkLabelAdvancedOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAdvancedOptions_LinkClicked);
            // 
            // labelControlStatus
            // 
            this.labelControlStatus.Location = new System.Drawing.Point(15, 64);
            this.labelControlStatus.Name = "labelControlStatus";
            this.labelControlStatus.Size = new System.Drawing.Size(174, 13);
            this.labelControlStatus.TabIndex = 7;
            this.labelControlStatus.Text = "Currently there is no active upgrade";
            // 
            // linkLabelReopen
            // 
            this.linkLabelReopen.AutoSize = true;
            this.linkLabelReopen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelReopen.Location = new System.Drawing.Point(12, 119);
            this.linkLabelReopen.Name = "linkLabelReopen";
            this.linkLabelReopen.Size = new System.Drawing.Size(129, 13);
            this.linkLabelReopen.TabIndex = 8;
            this.linkLabelReopen.TabStop = true;
            this.linkLabelReopen.Text = "Reopen a closed upgrade";
            this.linkLabelReopen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReopen_LinkClicked);
            // 
            // nodeCheckingTree1
            // 
            this.nodeCheckingTree1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nodeCheckingTree1.IncludeCustomDirectories = false;
            this.nodeCheckingTree1.IncludeSystemDirectories = false;
            this.nodeCheckingTree1.IncludeTableModules = true;
            this.nodeCheckingTree1.Location = new System.Drawing.Point(245, 72);
            this.nodeCheckingTree1.Name = "nodeCheckingTree1";
            this.nodeCheckingTree1.OnlyTablesThatAreVisibleInMainTree = true;
            this.nodeCheckingTree1.OnlyTablesThatSupportWordSearch = true;
            this.nodeCheckingTree1.ShowCheckAllOptions = false;
            this.nodeCheckingTree1.Size = new System.Drawing.Size(485, 383);
            this.nodeCheckingTree1.TabIndex = 9;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(7, 416);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Delete images before Import Images";
            this.checkEdit1.Size = new System.Drawing.Size(224, 18);
            this.checkEdit1.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(9, 363);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(210, 47);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Duplicate images result when Import Images runs multiple times without checking c" +
                "heckbox below.";
            // 
            // linkLabelCloseUpgrade
            // 
            this.linkLabelCloseUpgrade.AutoSize = true;
            this.linkLabelCloseUpgrade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCloseUpgrade.Location = new System.Drawing.Point(12, 326);
            this.linkLabelCloseUpgrade.Name = "linkLabelCloseUpgrade";
            this.linkLabelCloseUpgrade.Size = new System.Drawing.Size(108, 13);
            this.linkLabelCloseUpgrade.TabIndex = 13;
            this.linkLabelCloseUpgrade.TabStop = true;
            this.linkLabelCloseUpgrade.Text = "Close active upgrade";
            this.linkLabelCloseUpgrade.Visible = false;
            this.linkLabelCloseUpgrade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCloseUpgrade_LinkClicked);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(245, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(314, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "Only the checked steps will execute next time the upgrade is run.";
            // 
            // FormAdvancedUpgradeOptions
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(736, 489);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.linkLabelCloseUpgrade);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.nodeCheckingTree1);
            this.Controls.Add(this.linkLabelReopen);
            this.Controls.Add(this.labelControlStatus);
            this.Controls.Add(this.linkLabelAdvancedOptions);
            this.HeaderCaption = "Be careful";
            this.HeaderSubCaption = "This screen should only be used with guidance from Velmora Software tech suppo" +
                "rt.";
            this.LinkOKVisible = true;
            this.MinimumSize = new System.Drawing.Size(600, 523);
            this.Name = "FormAdvancedUpgradeOptions";
            this.Text = "Advanced Upgrade Options";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.linkLabelAdvancedOptions, 0);
            this.Controls.SetChildIndex(this.labelControlStatus, 0);
            this.Controls.SetChildIndex(this.linkLabelReopen, 0);
            this.Controls.SetChildIndex(this.nodeCheckingTree1, 0);
            this.Controls.SetChildIndex(this.checkEdit1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.linkLabelCloseUpgrade, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel linkLabelAdvancedOptions;
        private DevExpress.XtraEditors.LabelControl labelControlStatus;
        private System.Windows.Forms.LinkLabel linkLabelReopen;
        private Alvavik.WinUIHybrid.Controls.NodeCheckingTreeDirectories nodeCheckingTree1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.LinkLabel linkLabelCloseUpgrade;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
