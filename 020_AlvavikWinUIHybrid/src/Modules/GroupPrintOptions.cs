/*
 * Asks the user how a grouped list should be printed or previewed and reports the choice. The
 * constructor fills the prompt text for preview or print, the radio group holds three choices, and
 * the Select and Cancel links close the dialog with OK or Cancel. The caller reads SelectedOption
 * after the dialog closes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Alvavik.WinUIHybrid.Modules
{
    public class GroupPrintOptions : RedFormBase
    {
        /// <summary>
        /// The {0} placeholder receives either PREVIEW or PRINT in the constructor; the designer
        /// code first sets the raw template, which the constructor then overwrites.
        /// </summary>
        const string LABEL_TEXT = "How do you want to {0} the grouped list pane?";

        const string PREVIEW = "preview";

        const string PRINT = "print";

        #region "Variables"

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.LabelControl _optionsText;
        private DevExpress.XtraEditors.RadioGroup _printOptionGroup;

        private LinkLabel _selectButton;

        private LinkLabel _cancelLink;

        #endregion

        #region "Construction"


        public GroupPrintOptions(bool preview)
        {
            // InitializeComponent must run first, because _optionsText does not exist until it is
            // created there.
            this.InitializeComponent();
            this._optionsText.Text = string.Format(LABEL_TEXT, preview ? PREVIEW : PRINT);
        }

        #endregion


        #region "Properties"

        /// <summary>
        /// Maps the radio index to the enum by position, so the item order in InitializeComponent
        /// must stay As Displayed, Collapse All, Expand All. Any other index, such as -1 when
        /// nothing is selected, falls back to AsDisplayed.
        /// </summary>
        public GroupPrintingOptions SelectedOption
        {
            get
            {
                GroupPrintingOptions results = GroupPrintingOptions.AsDisplayed;

                switch (this._printOptionGroup.SelectedIndex)
                {
                    case 0:
                        results = GroupPrintingOptions.AsDisplayed;
                        break;
                    case 1:
                        results = GroupPrintingOptions.CollapseAll;
                        break;
                    case 2:
                        results = GroupPrintingOptions.ExpandAll;
                        break;
                }

                return results;
            }
        }

        #endregion

        #region "Event Handlers"

        private void OnSelectClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Setting DialogResult before Close lets a caller of ShowDialog tell Select from
            // Cancel.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        private void OnCancelClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }


        #endregion

        #region "Destruction"

        /// <summary>
        /// Releases the designer container only on an explicit dispose; the base call runs either
        /// way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region "Windows Form Designer generated code"


        private void InitializeComponent()
        {
            this._optionsText = new DevExpress.XtraEditors.LabelControl();
            this._printOptionGroup = new DevExpress.XtraEditors.RadioGroup();
            this._selectButton = new System.Windows.Forms.LinkLabel();
            this._cancelLink = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this._printOptionGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _optionsText
            // 
            this._optionsText.Location = new System.Drawing.Point(12, 12);
            this._optionsText.Name = "_optionsText";
            this._optionsText.Size = new System.Drawing.Size(226, 13);
            this._optionsText.TabIndex = 4;
            this._optionsText.Text = LABEL_TEXT;
            // 
            // _printOptionGroup
            // 
            this._printOptionGroup.Location = new System.Drawing.Point(12, 40);
            this._printOptionGroup.Name = "_printOptionGroup";
            this._printOptionGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "As Displayed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Collapse All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Expand All")});
            this._printOptionGroup.Size = new System.Drawing.Size(226, 96);
            this._printOptionGroup.TabIndex = 5;
            // 
            // _selectButton
            // 
            this._selectButton.AutoSize = true;
            this._selectButton.Location = new System.Drawing.Point(86, 153);
            this._selectButton.Name = "_selectButton";
            this._selectButton.Size = new System.Drawing.Size(36, 13);
            this._selectButton.TabIndex = 6;
            this._selectButton.TabStop = true;
            this._selectButton.Text = "Select";
            this._selectButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSelectClick);
            // 
            // _cancelLink
            // 
            this._cancelLink.AutoSize = true;
            this._cancelLink.Location = new System.Drawing.Point(151, 153);
            this._cancelLink.Name = "_cancelLink";
            this._cancelLink.Size = new System.Drawing.Size(39, 13);
            this._cancelLink.TabIndex = 7;
            this._cancelLink.TabStop = true;
            this._cancelLink.Text = "Cancel";
            this._cancelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCancelClick);
            // 
            // GroupPrintOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 175);
            this.ControlBox = false;
            this.Controls.Add(this._cancelLink);
            this.Controls.Add(this._selectButton);
            this.Controls.Add(this._printOptionGroup);
            this.Controls.Add(this._optionsText);
            this.MaximumSize = new System.Drawing.Size(292, 213);
            this.MinimumSize = new System.Drawing.Size(292, 213);
            this.Name = "GroupPrintOptions";
            this.Text = "Printing Options";
            this.Controls.SetChildIndex(this._optionsText, 0);
            this.Controls.SetChildIndex(this._printOptionGroup, 0);
            this.Controls.SetChildIndex(this._selectButton, 0);
            this.Controls.SetChildIndex(this._cancelLink, 0);
            ((System.ComponentModel.ISupportInitialize)(this._printOptionGroup.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
