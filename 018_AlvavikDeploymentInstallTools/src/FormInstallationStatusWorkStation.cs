/*
 * Status form for a workstation install. The title is set in the constructor after designer setup.
 * When the base form asks for a process, it gets a WorkstationQUABEVIK carrying the server name
 * and directory, the customer details, and the source and target folders.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace Alvavik.DeploymentInstallTools
{
	public class FormInstallationStatusWorkStation : FormInstallationStatusBase
	{
		private System.ComponentModel.IContainer components;

		public string ServerName="";
		public string TargetDir="";
		public string SourceDir="";
		public string ServerDirectory="";
		public string CustomerID ="";
		public string CustomerName="";
	
		public FormInstallationStatusWorkStation()
		{
			InitializeComponent();
			this.Text = "Re:discovery Proficio Workstation Installation Status";
		}

		/// <summary>
		/// Unlike the stand-alone form, this passes ServerDirectory through from its own field
		/// instead of reusing TargetDir.
		/// </summary>
		protected override ServerInstallProcessBase CreateInstallProcess()
		{
			WorkstationQUABEVIK process = new WorkstationQUABEVIK();
			process.TargetDir = TargetDir;
			process.SourceDir = SourceDir;
			process.ServerName = this.ServerName;
			process.ServerDirectory = this.ServerDirectory;
			process.CustomerID= this.CustomerID;
			process.CustomerName= this.CustomerName;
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
			// FormInstallationStatusWorkStation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(521, 307);
			this.Name = "FormInstallationStatusWorkStation";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FormInstallationStatusWorkStation";
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
