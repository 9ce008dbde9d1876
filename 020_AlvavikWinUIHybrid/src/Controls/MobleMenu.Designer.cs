namespace Alvavik.WinUIHybrid.Controls
{
    partial class MobleMenu
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxDirectories = new System.Windows.Forms.ComboBox();
            this.comboBoxLevel = new System.Windows.Forms.ComboBox();
            this.labelLevel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabelLocation = new System.Windows.Forms.LinkLabel();
            this.linkLabelContainer = new System.Windows.Forms.LinkLabel();
            this.linkLabelInventory = new System.Windows.Forms.LinkLabel();
            this.comboBoxTagFile = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabelModify = new System.Windows.Forms.LinkLabel();
            this.linkLabelAdd = new System.Windows.Forms.LinkLabel();
            this.linkLabelLogout = new System.Windows.Forms.LinkLabel();
            this.linkLabelView = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Location = new global::System.Drawing.Point(0, 1017);
            this.panel2.Size = new global::System.Drawing.Size(852, 28);
            // 
            // panel1
            // 
            this.panel1.Size = new global::System.Drawing.Size(852, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.label6.Location = new global::System.Drawing.Point(106, 60);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(215, 26);
            this.label6.TabIndex = 8;
            this.label6.Text = "Select a directory:";
            // 
            // comboBoxDirectories
            // 
            this.comboBoxDirectories.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.comboBoxDirectories.FormattingEnabled = true;
            this.comboBoxDirectories.Location = new global::System.Drawing.Point(325, 57);
            this.comboBoxDirectories.Name = "comboBoxDirectories";
            this.comboBoxDirectories.Size = new global::System.Drawing.Size(294, 33);
            this.comboBoxDirectories.TabIndex = 9;
            this.comboBoxDirectories.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxDirectories_SelectedIndexChanged);
            // 
            // comboBoxLevel
            // 
            this.comboBoxLevel.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.comboBoxLevel.FormattingEnabled = true;
            this.comboBoxLevel.Location = new global::System.Drawing.Point(325, 118);
            this.comboBoxLevel.Name = "comboBoxLevel";
            this.comboBoxLevel.Size = new global::System.Drawing.Size(294, 33);
            this.comboBoxLevel.TabIndex = 11;
            this.comboBoxLevel.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxLevel_SelectedIndexChanged);
            // 
            // labelLevel
            // 
            this.labelLevel.AutoSize = true;
            this.labelLevel.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.labelLevel.Location = new global::System.Drawing.Point(151, 121);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new global::System.Drawing.Size(169, 26);
            this.labelLevel.TabIndex = 10;
            this.labelLevel.Text = "Select a level:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.label1.Location = new global::System.Drawing.Point(9, 299);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(225, 26);
            this.label1.TabIndex = 12;
            this.label1.Text = "Bar Code Functions";
            // 
            // linkLabelLocation
            // 
            this.linkLabelLocation.AutoSize = true;
            this.linkLabelLocation.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.linkLabelLocation.Location = new global::System.Drawing.Point(35, 338);
            this.linkLabelLocation.Name = "linkLabelLocation";
            this.linkLabelLocation.Size = new global::System.Drawing.Size(440, 26);
            this.linkLabelLocation.TabIndex = 45;
            this.linkLabelLocation.TabStop = true;
            this.linkLabelLocation.Text = "Location and Condition Verify/Update  ";
            this.linkLabelLocation.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel15_LinkClicked);
            // 
            // linkLabelContainer
            // 
            this.linkLabelContainer.AutoSize = true;
            this.linkLabelContainer.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.linkLabelContainer.Location = new global::System.Drawing.Point(35, 375);
            this.linkLabelContainer.Name = "linkLabelContainer";
            this.linkLabelContainer.Size = new global::System.Drawing.Size(316, 26);
            this.linkLabelContainer.TabIndex = 46;
            this.linkLabelContainer.TabStop = true;
            this.linkLabelContainer.Text = "Container Location Change ";
            this.linkLabelContainer.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelContainer_LinkClicked);
            // 
            // linkLabelInventory
            // 
            this.linkLabelInventory.AutoSize = true;
            this.linkLabelInventory.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.linkLabelInventory.Location = new global::System.Drawing.Point(35, 412);
            this.linkLabelInventory.Name = "linkLabelInventory";
            this.linkLabelInventory.Size = new global::System.Drawing.Size(120, 26);
            this.linkLabelInventory.TabIndex = 47;
            this.linkLabelInventory.TabStop = true;
            this.linkLabelInventory.Text = "Inventory";
            // 
            // comboBoxTagFile
            // 
            this.comboBoxTagFile.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.comboBoxTagFile.FormattingEnabled = true;
            this.comboBoxTagFile.Location = new global::System.Drawing.Point(325, 178);
            this.comboBoxTagFile.Name = "comboBoxTagFile";
            this.comboBoxTagFile.Size = new global::System.Drawing.Size(294, 33);
            this.comboBoxTagFile.TabIndex = 49;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.label3.Location = new global::System.Drawing.Point(8, 181);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(317, 26);
            this.label3.TabIndex = 48;
            this.label3.Text = "Select a Tag Set (optional):";
            // 
            // linkLabelModify
            // 
            this.linkLabelModify.AutoSize = true;
            this.linkLabelModify.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.linkLabelModify.Location = new global::System.Drawing.Point(35, 449);
            this.linkLabelModify.Name = "linkLabelModify";
            this.linkLabelModify.Size = new global::System.Drawing.Size(188, 26);
            this.linkLabelModify.TabIndex = 50;
            this.linkLabelModify.TabStop = true;
            this.linkLabelModify.Text = "Modify a Record";
            // 
            // linkLabelAdd
            // 
            this.linkLabelAdd.AutoSize = true;
            this.linkLabelAdd.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.linkLabelAdd.Location = new global::System.Drawing.Point(35, 486);
            this.linkLabelAdd.Name = "linkLabelAdd";
            this.linkLabelAdd.Size = new global::System.Drawing.Size(213, 26);
            this.linkLabelAdd.TabIndex = 51;
            this.linkLabelAdd.TabStop = true;
            this.linkLabelAdd.Text = "Add a New Record";
            // 
            // linkLabelLogout
            // 
            this.linkLabelLogout.AutoSize = true;
            this.linkLabelLogout.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.linkLabelLogout.Location = new global::System.Drawing.Point(35, 560);
            this.linkLabelLogout.Name = "linkLabelLogout";
            this.linkLabelLogout.Size = new global::System.Drawing.Size(87, 26);
            this.linkLabelLogout.TabIndex = 52;
            this.linkLabelLogout.TabStop = true;
            this.linkLabelLogout.Text = "Logout";
            this.linkLabelLogout.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLogout_LinkClicked);
            // 
            // linkLabelView
            // 
            this.linkLabelView.AutoSize = true;
            this.linkLabelView.Font = new global::System.Drawing.Font("Verdana", 16F);
            this.linkLabelView.Location = new global::System.Drawing.Point(35, 523);
            this.linkLabelView.Name = "linkLabelView";
            this.linkLabelView.Size = new global::System.Drawing.Size(279, 26);
            this.linkLabelView.TabIndex = 53;
            this.linkLabelView.TabStop = true;
            this.linkLabelView.Text = "Docent/Researcher View";
            // 
            // MobleMenu
            // 
            this.Appearance.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(852, 1045);
            this.Controls.Add(this.linkLabelView);
            this.Controls.Add(this.linkLabelLogout);
            this.Controls.Add(this.linkLabelAdd);
            this.Controls.Add(this.linkLabelModify);
            this.Controls.Add(this.comboBoxTagFile);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.linkLabelInventory);
            this.Controls.Add(this.linkLabelContainer);
            this.Controls.Add(this.linkLabelLocation);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxLevel);
            this.Controls.Add(this.labelLevel);
            this.Controls.Add(this.comboBoxDirectories);
            this.Controls.Add(this.label6);
            this.LinkOKVisible = true;
            this.MaximumSize = new global::System.Drawing.Size(868, 1266);
            this.Name = "MobleMenu";
            this.Text = "Moble Functions";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.comboBoxDirectories, 0);
            this.Controls.SetChildIndex(this.labelLevel, 0);
            this.Controls.SetChildIndex(this.comboBoxLevel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.linkLabelLocation, 0);
            this.Controls.SetChildIndex(this.linkLabelContainer, 0);
            this.Controls.SetChildIndex(this.linkLabelInventory, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.comboBoxTagFile, 0);
            this.Controls.SetChildIndex(this.linkLabelModify, 0);
            this.Controls.SetChildIndex(this.linkLabelAdd, 0);
            this.Controls.SetChildIndex(this.linkLabelLogout, 0);
            this.Controls.SetChildIndex(this.linkLabelView, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxDirectories;
        private System.Windows.Forms.ComboBox comboBoxLevel;
        private System.Windows.Forms.Label labelLevel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabelLocation;
        private System.Windows.Forms.LinkLabel linkLabelContainer;
        private System.Windows.Forms.LinkLabel linkLabelInventory;
        private System.Windows.Forms.ComboBox comboBoxTagFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabelModify;
        private System.Windows.Forms.LinkLabel linkLabelAdd;
        private System.Windows.Forms.LinkLabel linkLabelLogout;
        private System.Windows.Forms.LinkLabel linkLabelView;
    }
}
