using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	public partial class PrintIfFieldSelector
    {
		private IContainer components = null;
		private Panel _localFieldSelectPanel;
		private ListBox _localFieldsSelected;
		private ListBox _localFieldsAll;
		private Panel _relatedFieldSelectPanel;
		private LabelControl _localInstructionsLabel;
		private LabelControl _relatedInstructionsLabel;
		private ListBox _relatedFieldsSelected;
		private ListBox _relatedFieldsAll;
		private Panel _supplementalFieldSelectPanel;
		private LabelControl _supplementalInstructionsLabel;
		private ListBox _supplementalFieldsSelected;
		private ListBox _supplementalFieldsAll;
		private Panel _selectionPanel;
		private LinkLabel _cancelLink;
		private LinkLabel _selectLink;
		private SimpleButton _fromLocalButton;
		private SimpleButton _toLocalButton;
		private SimpleButton _fromRemoteButton;
		private SimpleButton _toRemoteButton;
		private SimpleButton _fromSupplementalButton;
		private SimpleButton _toSupplementalButton;

		private PrintIfFields _selectedFields;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			this._localFieldSelectPanel = new System.Windows.Forms.Panel();
			this._fromLocalButton = new DevExpress.XtraEditors.SimpleButton();
			this._toLocalButton = new DevExpress.XtraEditors.SimpleButton();
			this._localInstructionsLabel = new DevExpress.XtraEditors.LabelControl();
			this._localFieldsSelected = new System.Windows.Forms.ListBox();
			this._localFieldsAll = new System.Windows.Forms.ListBox();
			this._relatedFieldSelectPanel = new System.Windows.Forms.Panel();
			this._fromRemoteButton = new DevExpress.XtraEditors.SimpleButton();
			this._toRemoteButton = new DevExpress.XtraEditors.SimpleButton();
			this._relatedInstructionsLabel = new DevExpress.XtraEditors.LabelControl();
			this._relatedFieldsSelected = new System.Windows.Forms.ListBox();
			this._relatedFieldsAll = new System.Windows.Forms.ListBox();
			this._supplementalFieldSelectPanel = new System.Windows.Forms.Panel();
			this._fromSupplementalButton = new DevExpress.XtraEditors.SimpleButton();
			this._toSupplementalButton = new DevExpress.XtraEditors.SimpleButton();
			this._supplementalInstructionsLabel = new DevExpress.XtraEditors.LabelControl();
			this._supplementalFieldsSelected = new System.Windows.Forms.ListBox();
			this._supplementalFieldsAll = new System.Windows.Forms.ListBox();
			this._selectionPanel = new System.Windows.Forms.Panel();
			this._cancelLink = new System.Windows.Forms.LinkLabel();
			this._selectLink = new System.Windows.Forms.LinkLabel();
			this._localFieldSelectPanel.SuspendLayout();
			this._relatedFieldSelectPanel.SuspendLayout();
			this._supplementalFieldSelectPanel.SuspendLayout();
			this._selectionPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _localFieldSelectPanel
			// 
			this._localFieldSelectPanel.Controls.Add(this._fromLocalButton);
			this._localFieldSelectPanel.Controls.Add(this._toLocalButton);
			this._localFieldSelectPanel.Controls.Add(this._localInstructionsLabel);
			this._localFieldSelectPanel.Controls.Add(this._localFieldsSelected);
			this._localFieldSelectPanel.Controls.Add(this._localFieldsAll);
			this._localFieldSelectPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this._localFieldSelectPanel.Location = new System.Drawing.Point(0, 0);
			this._localFieldSelectPanel.Name = "_localFieldSelectPanel";
			this._localFieldSelectPanel.Size = new System.Drawing.Size(743, 169);
			this._localFieldSelectPanel.TabIndex = 4;
			// 
			// _fromLocalButton
			// 
			this._fromLocalButton.Location = new System.Drawing.Point(359, 106);
			this._fromLocalButton.Name = "_fromLocalButton";
			this._fromLocalButton.Size = new System.Drawing.Size(25, 23);
			this._fromLocalButton.TabIndex = 6;
			this._fromLocalButton.Text = "<";
			this._fromLocalButton.Click += new System.EventHandler(this.OnFromLocalClicked);
			// 
			// _toLocalButton
			// 
			this._toLocalButton.Location = new System.Drawing.Point(359, 58);
			this._toLocalButton.Name = "_toLocalButton";
			this._toLocalButton.Size = new System.Drawing.Size(25, 23);
			this._toLocalButton.TabIndex = 5;
			this._toLocalButton.Text = ">";
			this._toLocalButton.Click += new System.EventHandler(this.OnToLocalClicked);
			// 
			// _localInstructionsLabel
			// 
			this._localInstructionsLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._localInstructionsLabel.Appearance.Options.UseFont = true;
			this._localInstructionsLabel.Location = new System.Drawing.Point(12, 12);
			this._localInstructionsLabel.Name = "_localInstructionsLabel";
			this._localInstructionsLabel.Size = new System.Drawing.Size(328, 16);
			this._localInstructionsLabel.TabIndex = 4;
			this._localInstructionsLabel.Text = "Select the fields from {0} to check for conditional printing";
			// 
			// _localFieldsSelected
			// 
			this._localFieldsSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._localFieldsSelected.FormattingEnabled = true;
			this._localFieldsSelected.Location = new System.Drawing.Point(408, 38);
			this._localFieldsSelected.Name = "_localFieldsSelected";
			this._localFieldsSelected.Size = new System.Drawing.Size(323, 121);
			this._localFieldsSelected.Sorted = true;
			this._localFieldsSelected.TabIndex = 3;
			// 
			// _localFieldsAll
			// 
			this._localFieldsAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._localFieldsAll.FormattingEnabled = true;
			this._localFieldsAll.Location = new System.Drawing.Point(12, 38);
			this._localFieldsAll.Name = "_localFieldsAll";
			this._localFieldsAll.Size = new System.Drawing.Size(323, 121);
			this._localFieldsAll.Sorted = true;
			this._localFieldsAll.TabIndex = 0;
			// 
			// _relatedFieldSelectPanel
			// 
			this._relatedFieldSelectPanel.Controls.Add(this._fromRemoteButton);
			this._relatedFieldSelectPanel.Controls.Add(this._toRemoteButton);
			this._relatedFieldSelectPanel.Controls.Add(this._relatedInstructionsLabel);
			this._relatedFieldSelectPanel.Controls.Add(this._relatedFieldsSelected);
			this._relatedFieldSelectPanel.Controls.Add(this._relatedFieldsAll);
			this._relatedFieldSelectPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this._relatedFieldSelectPanel.Location = new System.Drawing.Point(0, 169);
			this._relatedFieldSelectPanel.Name = "_relatedFieldSelectPanel";
			this._relatedFieldSelectPanel.Size = new System.Drawing.Size(743, 169);
			this._relatedFieldSelectPanel.TabIndex = 5;
			// 
			// _fromRemoteButton
			// 
			this._fromRemoteButton.Location = new System.Drawing.Point(359, 107);
			this._fromRemoteButton.Name = "_fromRemoteButton";
			this._fromRemoteButton.Size = new System.Drawing.Size(25, 23);
			this._fromRemoteButton.TabIndex = 11;
			this._fromRemoteButton.Text = "<";
			this._fromRemoteButton.Click += new System.EventHandler(this.OnFromRemoteClicked);
			// 
			// _toRemoteButton
			// 
			this._toRemoteButton.Location = new System.Drawing.Point(359, 59);
			this._toRemoteButton.Name = "_toRemoteButton";
			this._toRemoteButton.Size = new System.Drawing.Size(25, 23);
			this._toRemoteButton.TabIndex = 10;
			this._toRemoteButton.Text = ">";
			this._toRemoteButton.Click += new System.EventHandler(this.OnToRemoteClicked);
			// 
			// _relatedInstructionsLabel
			// 
			this._relatedInstructionsLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._relatedInstructionsLabel.Appearance.Options.UseFont = true;
			this._relatedInstructionsLabel.Location = new System.Drawing.Point(12, 12);
			this._relatedInstructionsLabel.Name = "_relatedInstructionsLabel";
			this._relatedInstructionsLabel.Size = new System.Drawing.Size(328, 16);
			this._relatedInstructionsLabel.TabIndex = 9;
			this._relatedInstructionsLabel.Text = "Select the fields from {0} to check for conditional printing";
			// 
			// _relatedFieldsSelected
			// 
			this._relatedFieldsSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._relatedFieldsSelected.FormattingEnabled = true;
			this._relatedFieldsSelected.Location = new System.Drawing.Point(408, 38);
			this._relatedFieldsSelected.Name = "_relatedFieldsSelected";
			this._relatedFieldsSelected.Size = new System.Drawing.Size(323, 121);
			this._relatedFieldsSelected.Sorted = true;
			this._relatedFieldsSelected.TabIndex = 8;
			// 
			// _relatedFieldsAll
			// 
			this._relatedFieldsAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._relatedFieldsAll.FormattingEnabled = true;
			this._relatedFieldsAll.Location = new System.Drawing.Point(12, 38);
			this._relatedFieldsAll.Name = "_relatedFieldsAll";
			this._relatedFieldsAll.Size = new System.Drawing.Size(323, 121);
			this._relatedFieldsAll.Sorted = true;
			this._relatedFieldsAll.TabIndex = 5;
			// 
			// _supplementalFieldSelectPanel
			// 
			this._supplementalFieldSelectPanel.Controls.Add(this._fromSupplementalButton);
			this._supplementalFieldSelectPanel.Controls.Add(this._toSupplementalButton);
			this._supplementalFieldSelectPanel.Controls.Add(this._supplementalInstructionsLabel);
			this._supplementalFieldSelectPanel.Controls.Add(this._supplementalFieldsSelected);
			this._supplementalFieldSelectPanel.Controls.Add(this._supplementalFieldsAll);
			this._supplementalFieldSelectPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this._supplementalFieldSelectPanel.Location = new System.Drawing.Point(0, 338);
			this._supplementalFieldSelectPanel.Name = "_supplementalFieldSelectPanel";
			this._supplementalFieldSelectPanel.Size = new System.Drawing.Size(743, 169);
			this._supplementalFieldSelectPanel.TabIndex = 6;
			// 
			// _fromSupplementalButton
			// 
			this._fromSupplementalButton.Location = new System.Drawing.Point(359, 103);
			this._fromSupplementalButton.Name = "_fromSupplementalButton";
			this._fromSupplementalButton.Size = new System.Drawing.Size(25, 23);
			this._fromSupplementalButton.TabIndex = 16;
			this._fromSupplementalButton.Text = "<";
			this._fromSupplementalButton.Click += new System.EventHandler(this.OnFromSupplementalClicked);
			// 
			// _toSupplementalButton
			// 
			this._toSupplementalButton.Location = new System.Drawing.Point(359, 55);
			this._toSupplementalButton.Name = "_toSupplementalButton";
			this._toSupplementalButton.Size = new System.Drawing.Size(25, 23);
			this._toSupplementalButton.TabIndex = 15;
			this._toSupplementalButton.Text = ">";
			this._toSupplementalButton.Click += new System.EventHandler(this.OnToSupplementalClicked);
			// 
			// _supplementalInstructionsLabel
			// 
			this._supplementalInstructionsLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._supplementalInstructionsLabel.Appearance.Options.UseFont = true;
			this._supplementalInstructionsLabel.Location = new System.Drawing.Point(12, 12);
			this._supplementalInstructionsLabel.Name = "_supplementalInstructionsLabel";
			this._supplementalInstructionsLabel.Size = new System.Drawing.Size(354, 16);
			this._supplementalInstructionsLabel.TabIndex = 14;
			this._supplementalInstructionsLabel.Text = "Select the supplemental fields to check for conditional printing";
			// 
			// _supplementalFieldsSelected
			// 
			this._supplementalFieldsSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._supplementalFieldsSelected.FormattingEnabled = true;
			this._supplementalFieldsSelected.Location = new System.Drawing.Point(408, 38);
			this._supplementalFieldsSelected.Name = "_supplementalFieldsSelected";
			this._supplementalFieldsSelected.Size = new System.Drawing.Size(323, 121);
			this._supplementalFieldsSelected.Sorted = true;
			this._supplementalFieldsSelected.TabIndex = 13;
			// 
			// _supplementalFieldsAll
			// 
			this._supplementalFieldsAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._supplementalFieldsAll.FormattingEnabled = true;
			this._supplementalFieldsAll.Location = new System.Drawing.Point(12, 38);
			this._supplementalFieldsAll.Name = "_supplementalFieldsAll";
			this._supplementalFieldsAll.Size = new System.Drawing.Size(323, 121);
			this._supplementalFieldsAll.Sorted = true;
			this._supplementalFieldsAll.TabIndex = 10;
			// 
			// _selectionPanel
			// 
			this._selectionPanel.Controls.Add(this._cancelLink);
			this._selectionPanel.Controls.Add(this._selectLink);
			this._selectionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._selectionPanel.Location = new System.Drawing.Point(0, 507);
			this._selectionPanel.Name = "_selectionPanel";
			this._selectionPanel.Size = new System.Drawing.Size(743, 21);
			this._selectionPanel.TabIndex = 7;
			// 
			// _cancelLink
			// 
			this._cancelLink.AutoSize = true;
			this._cancelLink.Location = new System.Drawing.Point(412, 3);
			this._cancelLink.Name = "_cancelLink";
			this._cancelLink.Size = new System.Drawing.Size(39, 13);
			this._cancelLink.TabIndex = 1;
			this._cancelLink.TabStop = true;
			this._cancelLink.Text = "Cancel";
			this._cancelLink.Click += new System.EventHandler(this.OnCancelClick);
			// 
			// _selectLink
			// 
			this._selectLink.AutoSize = true;
			this._selectLink.Location = new System.Drawing.Point(292, 3);
			this._selectLink.Name = "_selectLink";
			this._selectLink.Size = new System.Drawing.Size(36, 13);
			this._selectLink.TabIndex = 0;
			this._selectLink.TabStop = true;
			this._selectLink.Text = "Select";
			this._selectLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSelectClick);
			// 
			// PrintIfFieldSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(743, 528);
			this.Controls.Add(this._selectionPanel);
			this.Controls.Add(this._supplementalFieldSelectPanel);
			this.Controls.Add(this._relatedFieldSelectPanel);
			this.Controls.Add(this._localFieldSelectPanel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrintIfFieldSelector";
			this.Text = "Print If Field Selector";
			this.TopMost = true;
			this.Controls.SetChildIndex(this._localFieldSelectPanel, 0);
			this.Controls.SetChildIndex(this._relatedFieldSelectPanel, 0);
			this.Controls.SetChildIndex(this._supplementalFieldSelectPanel, 0);
			this.Controls.SetChildIndex(this._selectionPanel, 0);
			this._localFieldSelectPanel.ResumeLayout(false);
			this._localFieldSelectPanel.PerformLayout();
			this._relatedFieldSelectPanel.ResumeLayout(false);
			this._relatedFieldSelectPanel.PerformLayout();
			this._supplementalFieldSelectPanel.ResumeLayout(false);
			this._supplementalFieldSelectPanel.PerformLayout();
			this._selectionPanel.ResumeLayout(false);
			this._selectionPanel.PerformLayout();
			this.ResumeLayout(false);

        }
    }
}
