/*
 * Shows a small topmost dialog asking whether a transfer should use global or local scope. The
 * constructor fills the instruction text with the object's TransferType, the Select link closes it
 * with OK, and the caller then reads UseLocalScope.
 */
#region Namespace References

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;

#endregion

namespace Alvavik.WinUIHybrid.Transfer
{
	public class SelectLocalOrGlobal : Forms.RedFormBase
	{
		private const string INSTRUCTION_TEXT = @"Select which scope to use for transfering {0}";
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.RadioGroup _scopeOption;
		private System.Windows.Forms.LinkLabel _closeLabel;
		private DevExpress.XtraEditors.LabelControl _instructionsText;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
        private void InitializeComponent()
        {
            this._scopeOption = new DevExpress.XtraEditors.RadioGroup();
            this._closeLabel = new System.Windows.Forms.LinkLabel();
            this._instructionsText = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this._scopeOption.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _scopeOption
            // 
            this._scopeOption.Location = new System.Drawing.Point(12, 37);
            this._scopeOption.Name = "_scopeOption";
            this._scopeOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Global"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Local")});
            this._scopeOption.Size = new System.Drawing.Size(297, 80);
            this._scopeOption.TabIndex = 4;
            // 
            // _closeLabel
            // 
            this._closeLabel.AutoSize = true;
            this._closeLabel.Location = new System.Drawing.Point(144, 120);
            this._closeLabel.Name = "_closeLabel";
            this._closeLabel.Size = new System.Drawing.Size(36, 13);
            this._closeLabel.TabIndex = 5;
            this._closeLabel.TabStop = true;
            this._closeLabel.Text = "Select";
            this._closeLabel.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // _instructionsText
            // 
            this._instructionsText.Location = new System.Drawing.Point(12, 12);
            this._instructionsText.Name = "_instructionsText";
            this._instructionsText.Size = new System.Drawing.Size(215, 13);
            this._instructionsText.TabIndex = 6;
            this._instructionsText.Text = @"Select which scope to use for transfering {0}";
            // 
            // SelectLocalOrGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 142);
            this.ControlBox = false;
            this.Controls.Add(this._instructionsText);
            this.Controls.Add(this._closeLabel);
            this.Controls.Add(this._scopeOption);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(337, 180);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(337, 180);
            this.Name = "SelectLocalOrGlobal";
            this.RestoreSize = false;
            this.Text = "Transfer Option";
            this.TopMost = true;
            this.Controls.SetChildIndex(this._scopeOption, 0);
            this.Controls.SetChildIndex(this._closeLabel, 0);
            this.Controls.SetChildIndex(this._instructionsText, 0);
            ((System.ComponentModel.ISupportInitialize)(this._scopeOption.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


		public SelectLocalOrGlobal(ITransferableObject transferableObject)
		{
			InitializeComponent();
			// Replaces the {0} placeholder the designer left in the label text.
			this._instructionsText.Text = string.Format(INSTRUCTION_TEXT, transferableObject.TransferType);
		}

		public bool UseLocalScope
		{
			get
			{
				// Items are Global at index 0 and Local at index 1, so any index other than 1
				// counts as global.
				return _scopeOption.SelectedIndex == 1;
			}
		}

		private void OnCloseClick(object sender, EventArgs e)
		{
			// OK tells a ShowDialog caller that a choice was made before the dialog closes.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
	}
}
