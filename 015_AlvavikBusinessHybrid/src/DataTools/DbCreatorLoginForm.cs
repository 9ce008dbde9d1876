/*
 * A dialog that asks for a SQL Server login when the current user cannot create databases, and
 * accepts that login only after checking it. Submit reads the server from ConnectionStringTools
 * and connects with the typed logon and password. It closes with OK only if the connection opened
 * and the login belongs to the dbcreator fixed server role; otherwise it shows an error and stays
 * open. Cancel closes with Cancel, and callers read Username and Password afterwards.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.SqlServer.Management.Common;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.BusinessHybrid.DataTools
{
	public class DbCreatorLoginForm : XtraForm
	{
        private const string ERROR_MESSAGE = "User {0} does not have sufficient permissions to create a database. You must provide sufficient credentials or abort creation.";
        private global::System.ComponentModel.IContainer components = null;
        private global::System.Windows.Forms.LinkLabel _cancelLink;
        private global::System.Windows.Forms.LinkLabel _submitLink;
        private global::DevExpress.XtraEditors.TextEdit _password;
        private global::DevExpress.XtraEditors.LabelControl labelControl1;
        private global::DevExpress.XtraEditors.TextEdit _logon;
        private global::DevExpress.XtraEditors.LabelControl labelControl2;
        private global::DevExpress.XtraEditors.LabelControl _errorMessageLabel;

		/// <summary>
		/// InitializeComponent must run first because it creates _errorMessageLabel. That label's
		/// template text is then replaced with userAccount filled into {0}.
		/// </summary>
		public DbCreatorLoginForm(string userAccount)
		{
			this.InitializeComponent();

            this._errorMessageLabel.Text = string.Format(ERROR_MESSAGE, userAccount);
		}

        /// <summary>
        /// Returns the text exactly as typed. It has been checked against the server only if the
        /// dialog closed with OK, so callers should test DialogResult first.
        /// </summary>
        public string Username
		{
			get { return this._logon.Text; }
		}

        public string Password
		{
			get { return this._password.Text; }
		}

        private void OnSubmitLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                 string server;
                 string database;
                 string reDevelopmentDatabase;
                 bool IsRemote;
                 ConnectionStringTools.GetConnectionInfo(out server, out database, out reDevelopmentDatabase, out IsRemote);

                var serverConnection = new Microsoft.SqlServer.Management.Common.ServerConnection(server, this._logon.Text, this._password.Text);
                // A failed connection or bad credentials throw here and land in the catch, which
                // shows the logon failure message and keeps the form open.
                serverConnection.Connect();
                if (!serverConnection.IsOpen) 
                {
                    XtraMessageBox.Show(Language.Language.TranslateMessage("Logon failed, provide correct credentials"), 
                        SystemOptions.Initialized ? SystemOptions.Instance.AlvavikProductName : "Collections Manager", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Logging in is not enough: the login must also be in the dbcreator role, or the
                // dialog stays open.
                if (!serverConnection.IsInFixedServerRole(FixedServerRoles.DBCreator))
                {
                    XtraMessageBox.Show(Language.Language.TranslateMessage("Provided login is not a DB Creator, please provide a DB Creator account"),
                        SystemOptions.Initialized ? SystemOptions.Instance.AlvavikProductName : "Collections Manager", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch
            {
                XtraMessageBox.Show(Language.Language.TranslateMessage("Logon failed, provide correct credentials"));
                return;
            }
            // This is reached only when the connection opened, the role check passed and nothing
            // threw.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void OnCancelClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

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
            global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(DbCreatorLoginForm));
            this._cancelLink = new global::System.Windows.Forms.LinkLabel();
            this._submitLink = new global::System.Windows.Forms.LinkLabel();
            this._password = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            this._logon = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            this._errorMessageLabel = new global::DevExpress.XtraEditors.LabelControl();
            ((global::System.ComponentModel.ISupportInitialize)(this._password.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._logon.Properties)).BeginInit();
            base.SuspendLayout();
            this._cancelLink.AutoSize = true;
            this._cancelLink.Location = new global::System.Drawing.Point(185, 152);
            this._cancelLink.Name = "_cancelLink";
            this._cancelLink.Size = new global::System.Drawing.Size(39, 13);
            this._cancelLink.TabIndex = 17;
            this._cancelLink.TabStop = true;
            this._cancelLink.Text = "Cancel";
            this._cancelLink.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCancelClicked);
            this._submitLink.AutoSize = true;
            this._submitLink.Location = new global::System.Drawing.Point(92, 152);
            this._submitLink.Name = "_submitLink";
            this._submitLink.Size = new global::System.Drawing.Size(39, 13);
            this._submitLink.TabIndex = 16;
            this._submitLink.TabStop = true;
            this._submitLink.Text = "Submit";
            this._submitLink.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSubmitLinkClicked);
            this._password.Location = new global::System.Drawing.Point(169, 117);
            this._password.Name = "_password";
            this._password.Properties.PasswordChar = '*';
            this._password.Size = new global::System.Drawing.Size(131, 20);
            this._password.TabIndex = 15;
            this.labelControl1.Location = new global::System.Drawing.Point(12, 120);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Password";
            this._logon.Location = new global::System.Drawing.Point(169, 91);
            this._logon.Name = "_logon";
            this._logon.Size = new global::System.Drawing.Size(131, 20);
            this._logon.TabIndex = 13;
            this.labelControl2.Location = new global::System.Drawing.Point(12, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Logon";
            this._errorMessageLabel.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this._errorMessageLabel.Location = new global::System.Drawing.Point(12, 12);
            this._errorMessageLabel.Name = "_errorMessageLabel";
            this._errorMessageLabel.Size = new global::System.Drawing.Size(288, 39);
            this._errorMessageLabel.TabIndex = 11;
            this._errorMessageLabel.Text = "User {0} does not have sufficient permissions to create a database. You must provide sufficient credentials or abort creation.";
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new global::System.Drawing.Size(326, 172);
            base.Controls.Add(this._cancelLink);
            base.Controls.Add(this._submitLink);
            base.Controls.Add(this._password);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this._logon);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this._errorMessageLabel);
            base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new global::System.Drawing.Size(332, 200);
            base.MinimizeBox = false;
            this.MinimumSize = new global::System.Drawing.Size(332, 200);
            base.Name = "DbCreatorLoginForm";
            this.Text = "DB_Creator Login";
            base.TopMost = true;
            ((global::System.ComponentModel.ISupportInitialize)(this._password.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._logon.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
