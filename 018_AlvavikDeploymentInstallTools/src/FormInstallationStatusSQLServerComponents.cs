/*
 * Status form for installing the SQL Server components. Callers fill its public fields with
 * server, credential, directory and licence values. When the base form asks for a process, these
 * values are copied into a new SQLServerComponentsQUABEVIK, which the base form then runs. The
 * fields must be set before that request, because the copy happens once and later changes to the
 * form do not reach the process. The SQL Express flag is the only value that changes what gets
 * copied.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace Alvavik.DeploymentInstallTools
{
	public class FormInstallationStatusSQLServerComponents : FormInstallationStatusBase
	{
		private System.ComponentModel.IContainer components;

		public string ServerName="";
		public string Login="";
		public string Password="";
		public string AdminLogin="";
		public string AdminPassword="";

        public string DataDir="";
        public string TargetDir="";
        public string SourceDir="";
        public string FullImageDir="";
        public string ThumbnailDir="";

		public string SQLLocation="";
		public string SQLServerDirectory="";
		public string WorkStationDir="";
		public string saLogin="";
		public string saPassword="";
		public bool RemoveDatabaseFilesPathForServer=false;
		public string CustomerID="";
		public string ProductKeyCode="";
		public string CustomerName="";
		public bool UseNTAuthentication=false;
    	public bool TrialVersion=false;
    	public bool SQLExpressInstall=false;


		/// <summary>
		/// The title set after InitializeComponent replaces the one the designer code assigns.
		/// </summary>
		public FormInstallationStatusSQLServerComponents()
		{
			InitializeComponent();
			this.Text = "Re:discovery Proficio SQL Server Components Installation Status";
		}


		protected override ServerInstallProcessBase CreateInstallProcess()
		{
			SQLServerComponentsQUABEVIK process = new SQLServerComponentsQUABEVIK();

            process.TargetDir = this.TargetDir;
            process.SourceDir = this.SourceDir;
            process.FullImageDir = this.FullImageDir;
            process.ThumbnailDir = this.ThumbnailDir;
			process.Login = this.Login;
			process.Password = this.Password;
			process.AdminLogin = this.AdminLogin;
			process.AdminPassword = this.AdminPassword;
			// For a non-Express install, the ordinary login and password also serve as the sa
			// credentials. For an Express install, saLogin and saPassword on the process keep
			// whatever values the process starts with.
			if(SQLExpressInstall == false)
			{
				process.saLogin = this.Login; // since we may have just created these we dont have to worry about SQL Server 
				process.saPassword = this.Password; // being already configured for SQL Server authentication
			}
			process.ServerName = this.ServerName;
			// The process's DataDir is filled from SQLLocation, the same value passed to its
			// SQLLocation below, rather than from this form's DataDir field.
			process.DataDir = this.SQLLocation;
			process.UseNTAuthentication = this.UseNTAuthentication;
			process.WorkstationDir = this.WorkStationDir;
			process.CustomerID = this.CustomerID;
			process.ProductKeyCode = this.ProductKeyCode;
			process.CustomerName = this.CustomerName;
    		process.trialVersion = this.TrialVersion;
			process.SQLLocation = this.SQLLocation;
        	process.SQLServerDirectory = this.SQLServerDirectory;
			process.RemoveDatabaseFilesPathForServer = this.RemoveDatabaseFilesPathForServer;
			process.SQLExpressInstall = this.SQLExpressInstall;
			return process;
    	}


		#region Windows Forms Designer generated code

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Appearance.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Appearance.Options.UseBackColor = true;

			// 
			// FormInstallationStatusSQLServerComponents
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(521, 307);
			this.Name = "FormInstallationStatusSQLServerComponents";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FormInstallationStatusSQLServerComponents";
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
