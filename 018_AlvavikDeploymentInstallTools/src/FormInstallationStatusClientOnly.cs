/*
 * Status form for a client-only install; when the base form asks for a process, it receives a
 * ClientOnlyInstallPorcess that carries only the source and target directories.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace Alvavik.DeploymentInstallTools
{
	public class FormInstallationStatusClientOnly : FormInstallationStatusBase
	{
		private System.ComponentModel.IContainer components;

		public string ServerName="";
		
		public string Login="";
		public string Password="";
		 
		public FormInstallationStatusClientOnly()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The base form calls this to get the process it runs. TargetDir and SourceDir are taken
		/// from the base form's TargetInstallDirectory and SourceInstallDirectory.
		/// </summary>
		protected override ServerInstallProcessBase CreateInstallProcess()
		{
			ServerInstallProcessBase process = new ClientOnlyInstallPorcess();

			process.TargetDir = this.TargetInstallDirectory;
			process.SourceDir = this.SourceInstallDirectory;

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
			this.panel1.Name = "panel1";
			// 
			// FormInstallationStatusClientOnly
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(521, 307);
			this.Name = "FormInstallationStatusClientOnly";
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
