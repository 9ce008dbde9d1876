/*
 * Status form for a stand-alone install. Its public fields are copied into a new
 * StandAloneQUABEVIK when the base form asks for the process to run. The constructor sets the
 * window title after the designer code, so it overrides the designer's title.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using Microsoft.Win32;

namespace Alvavik.DeploymentInstallTools
{
	public class FormInstallationStatusStandAlone : FormInstallationStatusBase
	{
		private System.ComponentModel.IContainer components;

		public System.Collections.IDictionary savedState; 
		public string ServerName="";
		public string TargetDir="";
		public string SourceDir="";
		public string ServerDirectory="";
		public string Login="";
		public string Password="";
    	public bool TrialVersion = false;
		public string WorkStationDir="";
		public string SQLLocation="";
		public string FullImageDir="";
		public string ThumbnailDir="";
		/// <summary>
		/// Defaults to true, so Windows authentication is passed to the process unless a caller
		/// sets this to false before the process is created.
		/// </summary>
		public bool UseNTAuthentication = true;
		

		public string CustomerID ="";
		public string ProductKeyCode="";
		public string CustomerName="";

		 
		public FormInstallationStatusStandAlone()
		{
			InitializeComponent();
			this.Text = "Re:discovery Proficio Installation Status";

			if(savedState != null)
			{
				int count = savedState.Values.Count;
				string msg = "";

				for(int i=0;i<count;i++)
				{
					msg = msg + i.ToString() + "=" + savedState[i].ToString() + Environment.NewLine;
				}

				MessageBox.Show(msg);
			}

		}

	

		/// <summary>
		/// Copies the fields once into a new process. The process's ServerDirectory is filled from
		/// TargetDir rather than from this form's ServerDirectory field, so both point at the
		/// install target.
		/// </summary>
		protected override ServerInstallProcessBase CreateInstallProcess()
		{
			StandAloneQUABEVIK process = new StandAloneQUABEVIK();
			process.TargetDir = TargetDir;
			process.SourceDir = SourceDir;

			process.ServerName = this.ServerName;
			process.Login = this.Login;
			process.Password = this.Password;
			process.WorkstationDir = this.WorkStationDir;
			process.SQLLocation = this.SQLLocation;
			process.FullImageDir = FullImageDir;
			process.ThumbnailDir = ThumbnailDir;
			process.UseNTAuthentication = UseNTAuthentication;
			process.ServerDirectory = TargetDir;
			process.CustomerID= this.CustomerID;
			process.CustomerName= this.CustomerName;
			process.ProductKeyCode= this.ProductKeyCode;
    		process.trialVersion = this.TrialVersion;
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
			// FormInstallationStatusStandAlone
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(521, 307);
			this.Name = "FormInstallationStatusStandAlone";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FormInstallationStatusStandAlone";
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
