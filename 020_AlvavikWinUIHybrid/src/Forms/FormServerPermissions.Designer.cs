namespace Alvavik.WinUIHybrid.Forms
{
	partial class FormServerPermissions
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._errorMessageLabel = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this._logon = new DevExpress.XtraEditors.TextEdit();
			this._password = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this._submitLink = new System.Windows.Forms.LinkLabel();
			this._cancelLink = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this._logon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._password.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// _errorMessageLabel
			// 
			this._errorMessageLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this._errorMessageLabel.Location = new System.Drawing.Point( 12, 12 );
			this._errorMessageLabel.Name = "_errorMessageLabel";
			this._errorMessageLabel.Size = new System.Drawing.Size( 288, 39 );
			this._errorMessageLabel.TabIndex = 4;
			this._errorMessageLabel.Text = "User {0} does not have sufficient permissions to unzip the backup file to {1}. You" +
				" must provide sufficient credentials or abort restoration.";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point( 12, 94 );
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size( 104, 13 );
			this.labelControl2.TabIndex = 5;
			this.labelControl2.Text = "Logon (domain\\name)";
			// 
			// _logon
			// 
			this._logon.Location = new System.Drawing.Point( 169, 91 );
			this._logon.Name = "_logon";
			this._logon.Size = new System.Drawing.Size( 131, 20 );
			this._logon.TabIndex = 6;
			// 
			// _password
			// 
			this._password.Location = new System.Drawing.Point( 169, 117 );
			this._password.Name = "_password";
			this._password.Properties.PasswordChar = '*';
			this._password.Size = new System.Drawing.Size( 131, 20 );
			this._password.TabIndex = 8;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point( 12, 120 );
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size( 46, 13 );
			this.labelControl1.TabIndex = 7;
			this.labelControl1.Text = "Password";
			// 
			// _submitLink
			// 
			this._submitLink.AutoSize = true;
			this._submitLink.Location = new System.Drawing.Point( 92, 152 );
			this._submitLink.Name = "_submitLink";
			this._submitLink.Size = new System.Drawing.Size( 39, 13 );
			this._submitLink.TabIndex = 9;
			this._submitLink.TabStop = true;
			this._submitLink.Text = "Submit";
			this._submitLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.OnSubmitClicked );
			// 
			// _cancelLink
			// 
			this._cancelLink.AutoSize = true;
			this._cancelLink.Location = new System.Drawing.Point( 185, 152 );
			this._cancelLink.Name = "_cancelLink";
			this._cancelLink.Size = new System.Drawing.Size( 39, 13 );
			this._cancelLink.TabIndex = 10;
			this._cancelLink.TabStop = true;
			this._cancelLink.Text = "Cancel";
			this._cancelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.OnCancelClick );
			// 
			// FormServerPermissions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 326, 172 );
			this.Controls.Add( this._cancelLink );
			this.Controls.Add( this._submitLink );
			this.Controls.Add( this._password );
			this.Controls.Add( this.labelControl1 );
			this.Controls.Add( this._logon );
			this.Controls.Add( this.labelControl2 );
			this.Controls.Add( this._errorMessageLabel );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size( 332, 200 );
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size( 332, 200 );
			this.Name = "FormServerPermissions";
			this.Text = "Server Requires Permission";
			this.TopMost = true;
			this.Controls.SetChildIndex( this._errorMessageLabel, 0 );
			this.Controls.SetChildIndex( this.labelControl2, 0 );
			this.Controls.SetChildIndex( this._logon, 0 );
			this.Controls.SetChildIndex( this.labelControl1, 0 );
			this.Controls.SetChildIndex( this._password, 0 );
			this.Controls.SetChildIndex( this._submitLink, 0 );
			this.Controls.SetChildIndex( this._cancelLink, 0 );
			((System.ComponentModel.ISupportInitialize)(this._logon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._password.Properties)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl _errorMessageLabel;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit _logon;
		private DevExpress.XtraEditors.TextEdit _password;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.LinkLabel _submitLink;
		private System.Windows.Forms.LinkLabel _cancelLink;
	}
}
