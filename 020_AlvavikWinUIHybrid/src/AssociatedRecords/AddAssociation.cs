/*
 * Shows a dialog that asks for one name. The add link rejects empty text with an error message;
 * otherwise it stores the text and closes with OK. The cancel link closes with Cancel. The caller
 * reads the stored name afterwards.
 */
using System;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.AssociatedRecords
{
    public class AddAssociation : SimpleHeaderForm
    {
        private System.Windows.Forms.ErrorProvider errorProvider = new System.Windows.Forms.ErrorProvider();
        public AddAssociation()
        {
            InitializeComponent();
        }

        public string AssociationName
        {
            // Stays null unless the dialog was closed through the add link.
            get { return _assocName; }
        }

        private void InitializeComponent()
        {
            this._linkPanel = new DevExpress.XtraEditors.PanelControl();
            this._addAssociationLink = new System.Windows.Forms.LinkLabel();
            this._cancelLink = new System.Windows.Forms.LinkLabel();
            this._associationName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._linkPanel)).BeginInit();
            this._linkPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._associationName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(384, 59);
            // 
            // _linkPanel
            // 
            this._linkPanel.Controls.Add(this._addAssociationLink);
            this._linkPanel.Controls.Add(this._cancelLink);
            this._linkPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._linkPanel.Location = new System.Drawing.Point(0, 134);
            this._linkPanel.Name = "I";
            this._linkPanel.Size = new System.Drawing.Size(384, 28);
            this._linkPanel.TabIndex = 1;
            // 
            // _addAssociationLink
            // 
            this._addAssociationLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._addAssociationLink.AutoSize = true;
            this._addAssociationLink.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._addAssociationLink.Location = new System.Drawing.Point(229, 8);
            this._addAssociationLink.Name = "_addAssociationLink";
            this._addAssociationLink.Size = new System.Drawing.Size(83, 13);
            this._addAssociationLink.TabIndex = 0;
            this._addAssociationLink.TabStop = true;
            this._addAssociationLink.Text = "Add Association";
            this._addAssociationLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnAddAssociationClick);
            // 
            // _cancelLink
            // 
            this._cancelLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._cancelLink.AutoSize = true;
            this._cancelLink.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cancelLink.Location = new System.Drawing.Point(336, 8);
            this._cancelLink.Name = "_cancelLink";
            this._cancelLink.Size = new System.Drawing.Size(39, 13);
            this._cancelLink.TabIndex = 1;
            this._cancelLink.TabStop = true;
            this._cancelLink.Text = "Cancel";
            this._cancelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCancelClick);
            // 
            // _associationName
            // 
            this._associationName.Location = new System.Drawing.Point(12, 81);
            this._associationName.Name = "_associationName";
            this._associationName.Size = new System.Drawing.Size(363, 20);
            this._associationName.TabIndex = 0;
            // 
            // AddAssociation
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(384, 162);
            this.ControlBox = false;
            this.Controls.Add(this._associationName);
            this.Controls.Add(this._linkPanel);
            this.HeaderCaption = "Add Association";
            this.HeaderSubCaption = "Provide a name for this association";
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "AddAssociation";
            this.Text = "Add Association";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this._linkPanel, 0);
            this.Controls.SetChildIndex(this._associationName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._linkPanel)).EndInit();
            this._linkPanel.ResumeLayout(false);
            this._linkPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._associationName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private void OnAddAssociationClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only null or empty text is rejected, so a name made of spaces is accepted as is.
            if (String.IsNullOrEmpty(_associationName.Text))
            {
                QuickForms.ErrorMessage("You must enter a name.");
                return;
            }

            // Copied before closing, so the caller reads this field rather than the text box.
            _assocName = _associationName.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
        private void OnCancelClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private DevExpress.XtraEditors.PanelControl _linkPanel;
        private LinkLabel _addAssociationLink;
        private DevExpress.XtraEditors.TextEdit _associationName;
        private LinkLabel _cancelLink;
        private string _assocName = null;
    }
}
