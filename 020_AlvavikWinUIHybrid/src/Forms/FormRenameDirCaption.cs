/*
 * Dialog that asks for a directory caption. A caller may prefill the text box with Initialize,
 * shows the form, and on an OK result reads the entered text from DirName. The Rename link
 * validates the text and closes with OK. The Cancel link closes with Cancel and leaves DirName
 * unset.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.WinUIHybrid.Controllers;


namespace Alvavik.WinUIHybrid.Forms {
    public class FormRenameDirCaption : SimpleHeaderForm {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit DirNameCaption;
        private LinkLabel _renameDirCaption;
        private LinkLabel _cancelLink;
        /// <summary>
        /// Set only when the Rename link succeeds, so it stays null after Cancel or after the form
        /// is closed any other way.
        /// </summary>
        private string _dirName;

        #region Methods

        #region Construction / Destruction

        protected override void Dispose( bool disposing ) {
            if ( disposing ) {
                if (components != null) components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Designer generated code

        private void InitializeComponent() {
            this.DirNameCaption = new DevExpress.XtraEditors.TextEdit();
            this._renameDirCaption = new LinkLabel();
            this._cancelLink = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DirNameCaption.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(362, 47);
            // 
            // DirNameCaption
            // 
            this.DirNameCaption.Location = new System.Drawing.Point(12, 90);
            this.DirNameCaption.Name = "DirNameCaption";
            this.DirNameCaption.Size = new System.Drawing.Size(351, 20);
            this.DirNameCaption.TabIndex = 9;
            // 
            // _renameDirCaption
            // 
            this._renameDirCaption.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this._renameDirCaption.AutoSize = true;
            this._renameDirCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._renameDirCaption.Location = new System.Drawing.Point(180, 173);
            this._renameDirCaption.Name = "_renameDirCaption";
            this._renameDirCaption.Size = new System.Drawing.Size(93, 13);
            this._renameDirCaption.TabIndex = 11;
            this._renameDirCaption.TabStop = true;
            this._renameDirCaption.Text = "Rename Directory";
            this._renameDirCaption.LinkClicked += new LinkLabelLinkClickedEventHandler(this._renameDirCaption_LinkClicked);
            // 
            // _cancelLink
            // 
            this._cancelLink.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this._cancelLink.AutoSize = true;
            this._cancelLink.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cancelLink.Location = new System.Drawing.Point(287, 173);
            this._cancelLink.Name = "_cancelLink";
            this._cancelLink.Size = new System.Drawing.Size(39,13);
            this._cancelLink.TabIndex = 10;
            this._cancelLink.TabStop = true;
            this._cancelLink.Text = "Cancel";
            this._cancelLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this._cancelLink_LinkClicked);
            //
            // Appearance
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(362, 205);
            this.Controls.Add(this._renameDirCaption);
            this.Controls.Add(this._cancelLink);
            this.Controls.Add(this.DirNameCaption);
            this.HeaderCaption = "";
            this.Name = "FormRenameDirCaption";
            this.Text = "Rename Directory Caption";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.DirNameCaption, 0);
            this.Controls.SetChildIndex(this._cancelLink, 0);
            this.Controls.SetChildIndex(this._renameDirCaption, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DirNameCaption.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        public void Initialize(string caption) {
            this.DirNameCaption.Text = caption;
        }

        public FormRenameDirCaption() {
            InitializeComponent();

        }

        #endregion

        public string DirName {
            get { return this._dirName; }
        }

        private void _cancelLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void _renameDirCaption_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // An empty box shows an error and keeps the dialog open; text made only of spaces is
            // not rejected by this check.
            if (System.String.IsNullOrEmpty(DirNameCaption.Text)) {
                QuickForms.ErrorMessage("You must enter a name.");
                this.DirNameCaption.Text = "";
                return;
            }

            this._dirName = DirNameCaption.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
