namespace Alvavik.WinUIHybrid.Forms
{
    partial class FormChooseClientSystem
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
            this.linkLabelAddClientSystem = new System.Windows.Forms.LinkLabel();
            this.comboBoxEditClientSystem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientSystem.Properties)).BeginInit();
            this.SuspendLayout();
            // linkLabelAddClientSystem
            this.linkLabelAddClientSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelAddClientSystem.AutoSize = true;
            this.linkLabelAddClientSystem.Location = new System.Drawing.Point(335, 16);
            this.linkLabelAddClientSystem.Name = "linkLabelAddClientSystem";
            this.linkLabelAddClientSystem.Size = new System.Drawing.Size(104, 13);
            this.linkLabelAddClientSystem.TabIndex = 24;
            this.linkLabelAddClientSystem.TabStop = true;
            this.linkLabelAddClientSystem.Text = "Select Client System";
            this.linkLabelAddClientSystem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddClientSystem_LinkClicked);
            // comboBoxEditClientSystem
            this.comboBoxEditClientSystem.Location = new System.Drawing.Point(88, 12);
            this.comboBoxEditClientSystem.Name = "comboBoxEditClientSystem";
            this.comboBoxEditClientSystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditClientSystem.Size = new System.Drawing.Size(235, 20);
            this.comboBoxEditClientSystem.TabIndex = 23;
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Client System:";
            // FormChooseClientSystem
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 38);
            this.Controls.Add(this.linkLabelAddClientSystem);
            this.Controls.Add(this.comboBoxEditClientSystem);
            this.Controls.Add(this.label9);
            this.Name = "FormChooseClientSystem";
            this.Text = "Select client system for NormalizationXref records";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientSystem.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel linkLabelAddClientSystem;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditClientSystem;
        private System.Windows.Forms.Label label9;
    }
}
