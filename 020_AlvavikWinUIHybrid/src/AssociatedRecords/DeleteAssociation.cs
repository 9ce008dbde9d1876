using System;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.AssociatedRecords
{
    /// <summary>
    /// Asks the user to confirm deleting an association (from the add and update association
    /// wizards): "Delete Association" closes it with OK, "Cancel" with Cancel.
    /// </summary>
    public class DeleteAssociation : SimpleHeaderForm
    {
        private DevExpress.XtraEditors.PanelControl _linkPanel;
        private LinkLabel _deleteAssociationLink;
        private LinkLabel _cancelLink;

        public DeleteAssociation()
        {
            InitializeComponent();
        }

        private void OnDeleteAssociationClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void OnCancelClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this._linkPanel = new DevExpress.XtraEditors.PanelControl();
            this._deleteAssociationLink = new LinkLabel();
            this._cancelLink = new LinkLabel();
            this._linkPanel.SuspendLayout();
            this.SuspendLayout();
            this._linkPanel.Controls.Add(this._deleteAssociationLink);
            this._linkPanel.Controls.Add(this._cancelLink);
            this._linkPanel.Dock = DockStyle.Bottom;
            this._linkPanel.Size = new System.Drawing.Size(384, 28);
            this._deleteAssociationLink.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._deleteAssociationLink.AutoSize = true;
            this._deleteAssociationLink.Location = new System.Drawing.Point(229, 8);
            this._deleteAssociationLink.Name = "_deleteAssociationLink";
            this._deleteAssociationLink.Text = "Delete Association";
            this._deleteAssociationLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnDeleteAssociationClick);
            this._cancelLink.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._cancelLink.AutoSize = true;
            this._cancelLink.Location = new System.Drawing.Point(336, 8);
            this._cancelLink.Name = "_cancelLink";
            this._cancelLink.Text = "Cancel";
            this._cancelLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnCancelClick);
            this.ClientSize = new System.Drawing.Size(384, 120);
            this.ControlBox = false;
            this.Controls.Add(this._linkPanel);
            this.HeaderCaption = "Delete Association";
            this.HeaderSubCaption = "The association is deleted and no record belongs to it any more";
            this.Name = "DeleteAssociation";
            this.Text = "Delete Association";
            this._linkPanel.ResumeLayout(false);
            this._linkPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
