/*
 * A modal dialog for renaming an association: the public constructor preloads the text box with
 * the current name, the rename link rejects an empty entry or else stores the text and closes with
 * OK, and the cancel link closes with Cancel. Callers read AssociationName after the dialog
 * closes.
 */
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.Forms;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.AssociatedRecords
{
    public class RenameAssociation : SimpleHeaderForm
    {
        private System.Windows.Forms.ErrorProvider errorProvider = new System.Windows.Forms.ErrorProvider();
        private PanelControl _linkPanel;
        private DevExpress.XtraEditors.TextEdit _associationName;
        private LinkLabel _renameAssociationLink;
        private LinkLabel _cancelLink;
        /// <summary>
        /// Set only by a successful rename, so after Cancel AssociationName returns null.
        /// </summary>
        string _assocName;


        private RenameAssociation() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Constructor requiring the current name passed in
        /// </summary>
        /// <param name="currentName"></param>
        public RenameAssociation(string currentName) : this()
        {
            // Runs after this(), so the text box already exists.
            _associationName.Text = currentName;
        }

        public string AssociationName
        {
            get { return _assocName; }
        }

        private void InitializeComponent()
        {
            this._linkPanel = new DevExpress.XtraEditors.PanelControl();
            this._renameAssociationLink = new System.Windows.Forms.LinkLabel();
            this._cancelLink = new System.Windows.Forms.LinkLabel();
            this._associationName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._linkPanel)).BeginInit();
            this._linkPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._associationName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(384, 59);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // _linkPanel
            // 
            this._linkPanel.Controls.Add(this._renameAssociationLink);
            this._linkPanel.Controls.Add(this._cancelLink);
            this._linkPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._linkPanel.Location = new System.Drawing.Point(0, 134);
            this._linkPanel.Name = "I";
            this._linkPanel.Size = new System.Drawing.Size(384, 28);
            this._linkPanel.TabIndex = 7;
            // 
            // _renameAssociationLink
            // 
            this._renameAssociationLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._renameAssociationLink.AutoSize = true;
            this._renameAssociationLink.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._renameAssociationLink.Location = new System.Drawing.Point(229, 8);
            this._renameAssociationLink.Name = "_renameAssociationLink";
            this._renameAssociationLink.Size = new System.Drawing.Size(103, 13);
            this._renameAssociationLink.TabIndex = 1;
            this._renameAssociationLink.TabStop = true;
            this._renameAssociationLink.Text = "Rename Association";
            this._renameAssociationLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnRenameAssociationClick);
            // 
            // _cancelLink
            // 
            this._cancelLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._cancelLink.AutoSize = true;
            this._cancelLink.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cancelLink.Location = new System.Drawing.Point(336, 8);
            this._cancelLink.Name = "_cancelLink";
            this._cancelLink.Size = new System.Drawing.Size(39, 13);
            this._cancelLink.TabIndex = 0;
            this._cancelLink.TabStop = true;
            this._cancelLink.Text = "Cancel";
            this._cancelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCancelClick);
            // 
            // _associationName
            // 
            this._associationName.Location = new System.Drawing.Point(12, 81);
            this._associationName.Name = "_associationName";
            this._associationName.Size = new System.Drawing.Size(363, 20);
            this._associationName.TabIndex = 8;
            // 
            // RenameAssociation
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(384, 162);
            this.ControlBox = false;
            this.Controls.Add(this._associationName);
            this.Controls.Add(this._linkPanel);
            this.HeaderCaption = "Rename Association";
            this.HeaderSubCaption = "Update the name of this association";
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "RenameAssociation";
            this.Text = "Rename Association";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this._linkPanel, 0);
            this.Controls.SetChildIndex(this._associationName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._linkPanel)).EndInit();
            this._linkPanel.ResumeLayout(false);
            this._linkPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._associationName.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        private void OnCancelClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            base.Close();
        }

        private void OnRenameAssociationClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hit Rename Association 
            if (string.IsNullOrEmpty(this._associationName.Text))
            {
                // Only null or empty text is refused; whitespace-only names pass, and the dialog
                // stays open here.
                QuickForms.ErrorMessage("You must enter a name.");
                return; // stay here
            }

            // Save the name and OK
            _assocName = this._associationName.Text;
            // Set before Close so ShowDialog reports OK.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
    }
}
