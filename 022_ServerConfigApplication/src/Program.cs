// Written for this build: the start of the server configuration program that 022's
// ServerInstallProcess belongs to (its own start was not kept). It runs the process in its status
// form: attach the QUABEVIK databases on the SQL Server and set the default user's security.
//   ServerConfigApplication.exe [<SQL Server> [<folder of the database files>]]
// The server defaults to this computer's name, the folder to Data beside the program.
using System;
using System.IO;
using System.Windows.Forms;

using Alvavik.DeploymentInstallTools;

namespace ServerConfigApplication
{
	public class FormInstallationStatusServerConfig : FormInstallationStatusBase
	{
		public string ServerName = "";
		public string DataDir = "";

		public FormInstallationStatusServerConfig()
		{
			this.Text = "Re:discovery Proficio Server Configuration Status";
		}

		protected override ServerInstallProcessBase CreateInstallProcess()
		{
			ServerInstallProcess process = new ServerInstallProcess();
			process.ServerName = this.ServerName;
			process.DataDir = this.DataDir;
			return process;
		}
	}

	public class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			FormInstallationStatusServerConfig form = new FormInstallationStatusServerConfig();
			form.ServerName = args.Length > 0 ? args[0] : Environment.MachineName;
			form.DataDir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
			form.BeginInstallProcess();
			Application.Run(form);
		}
	}
}
