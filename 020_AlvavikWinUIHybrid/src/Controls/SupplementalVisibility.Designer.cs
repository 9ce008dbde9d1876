namespace Alvavik.WinUIHybrid.Controls
{
    partial class SupplementalVisibility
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._supplementalName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this._showRadioButton = new System.Windows.Forms.RadioButton();
            this._hideRadioButton = new System.Windows.Forms.RadioButton();
            this._customCollectionSubStyles = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _supplementalName
            // 
            this._supplementalName.Dock = System.Windows.Forms.DockStyle.Left;
            this._supplementalName.Location = new System.Drawing.Point(0, 0);
            this._supplementalName.Name = "_supplementalName";
            this._supplementalName.Size = new System.Drawing.Size(154, 21);
            this._supplementalName.TabIndex = 0;
            this._supplementalName.Text = "Supplemental Name";
            this._supplementalName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._hideRadioButton);
            this.panel1.Controls.Add(this._showRadioButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(338, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(120, 21);
            this.panel1.TabIndex = 1;
            // 
            // _showRadioButton
            // 
            this._showRadioButton.AutoSize = true;
            this._showRadioButton.Location = new System.Drawing.Point(3, 2);
            this._showRadioButton.Name = "_showRadioButton";
            this._showRadioButton.Size = new System.Drawing.Size(56, 17);
            this._showRadioButton.TabIndex = 0;
            this._showRadioButton.TabStop = true;
            this._showRadioButton.Text = "Show";
            this._showRadioButton.UseVisualStyleBackColor = true;
            // 
            // _hideRadioButton
            // 
            this._hideRadioButton.AutoSize = true;
            this._hideRadioButton.Location = new System.Drawing.Point(66, 2);
            this._hideRadioButton.Name = "_hideRadioButton";
            this._hideRadioButton.Size = new System.Drawing.Size(50, 17);
            this._hideRadioButton.TabIndex = 1;
            this._hideRadioButton.TabStop = true;
            this._hideRadioButton.Text = "Hide";
            this._hideRadioButton.UseVisualStyleBackColor = true;
            // 
            // _customCollectionSubStyles
            // 
            this._customCollectionSubStyles.Dock = System.Windows.Forms.DockStyle.Fill;
            this._customCollectionSubStyles.Location = new System.Drawing.Point(154, 0);
            this._customCollectionSubStyles.Name = "_customCollectionSubStyles";
            this._customCollectionSubStyles.Size = new System.Drawing.Size(184, 21);
            this._customCollectionSubStyles.TabIndex = 2;
            this._customCollectionSubStyles.Text = "Sub Styles";
            this._customCollectionSubStyles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SupplementalVisibility
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._customCollectionSubStyles);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._supplementalName);
            this.Name = "SupplementalVisibility";
            this.Size = new System.Drawing.Size(458, 21);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label _supplementalName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton _hideRadioButton;
        private System.Windows.Forms.RadioButton _showRadioButton;
        private System.Windows.Forms.Label _customCollectionSubStyles;
    }
}
