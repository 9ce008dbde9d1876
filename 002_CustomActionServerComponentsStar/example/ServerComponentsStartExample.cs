// Plays Windows Installer's part for 002's ServerComponentsStart custom action. It makes, under
// the folder given (default: <temp>/alvavik-install-example/servercomponents):
//   cd/ProficioServer/Server               the installation source (SD)
//   cd/ProficioServer/Server/Data/InitialDatabases.zip   the model database backups
//   cd/ProficioInstallationFiles/app.config               the desktop program's config
//   install/bin                             the target (TD), as Windows Installer leaves it
//   workstations                            the share workstations use (WD)
// then gives the custom action TD, SD, SS, ID, PS, WD, CI, PK (empty: the trial path), CN and DB
// and calls Install, Commit and Uninstall. With every parameter given no parameters dialog
// opens; the status form runs 018's SQL Server components process and is closed when it ends.
// A last Install with only TD and SD shows the InstallationParameters dialog path.
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

using Alvavik.DeploymentInstallTools;
using CustomActionServerComponentsStart;

namespace Alvavik.InstallExamples
{
	public static class ServerComponentsStartExample
	{
		[STAThread]
		public static int Main(string[] args)
		{
			string root = args.Length > 0 ? Path.GetFullPath(args[0])
				: Path.Combine(Path.Combine(Path.GetTempPath(), "alvavik-install-example"), "servercomponents");
			string source = Path.Combine(Path.Combine(Path.Combine(root, "cd"), "ProficioServer"), "Server");
			string target = Path.Combine(root, "install");
			string workstations = Path.Combine(root, "workstations");
			MakeInstallation(root, source, target, workstations);

			ServerComponentsStart installer = new ServerComponentsStart();
			installer.Context = new InstallContext();
			installer.Context.Parameters["TD"] = target + "\\";
			installer.Context.Parameters["SD"] = source + "\\";
			installer.Context.Parameters["SS"] = Environment.MachineName + "\\Proficio";
			installer.Context.Parameters["ID"] = "RED";
			installer.Context.Parameters["PS"] = "red-pass";
			installer.Context.Parameters["WD"] = workstations;
			installer.Context.Parameters["CI"] = "Demo1";
			installer.Context.Parameters["PK"] = "";
			installer.Context.Parameters["CN"] = "Example Museum";
			installer.Context.Parameters["DB"] = "";

			Hashtable state = new Hashtable();
			using (InstallerUi ui = new InstallerUi())
			{
				ui.Answer("FormInstallationStatusSQLServerComponents", delegate(Form f)
				{
					FormInstallationStatusSQLServerComponents status = (FormInstallationStatusSQLServerComponents)f;
					if (!status.ProcessEnded)
					{
						return false;
					}
					Console.WriteLine("   status form: product key " + status.ProductKeyCode + ", trial " + status.TrialVersion +
						", " + status.TasksStarted + " tasks started" + (status.Failure == null ? "" : ", stopped: " + status.Failure.Message));
					Console.Write(Indent(status.InstallProcess.Log));
					InstallerUi.Click(f, "buttonClose");
					return true;
				});

				Step("Install", delegate { installer.Install(state); }, ui);
				Show(Path.Combine(target, "InstallLog.txt"));
				Show(Path.Combine(target, "connection.config"));
				Show(Path.Combine(Path.Combine(target, "bin"), "WinUIHybridExe.exe.config"));
				ShowFolder(Path.Combine(target, "Data"));

				Step("Commit", delegate { installer.Commit(state); }, ui);
				Step("Uninstall", delegate { installer.Uninstall(state); }, ui);
				ShowFolder(target);

				// Without the server parameters Install asks for them in the InstallationParameters
				// dialog. Its Install link first tests the SQL Server connection; when that fails
				// the person at the installer can only cancel.
				int clicks = 0;
				ui.Answer("InstallationParameters", delegate(Form f)
				{
					clicks++;
					InstallerUi.Click(f, clicks == 1 ? "linkLabel1" : "linkLabel2");
					return clicks > 1;
				});
				ServerComponentsStart asking = new ServerComponentsStart();
				asking.Context = new InstallContext();
				asking.Context.Parameters["TD"] = target + "\\";
				asking.Context.Parameters["SD"] = source + "\\";
				Step("Install with only TD and SD", delegate { asking.Install(new Hashtable()); }, ui);
			}
			return 0;
		}

		private static void Step(string name, MethodInvoker step, InstallerUi ui)
		{
			Console.WriteLine("== " + name);
			int seen = ui.Log.Count;
			try
			{
				step();
				Console.WriteLine(name + " finished.");
			}
			catch (Exception ex)
			{
				Console.WriteLine(name + " stopped: " + ex.GetType().Name + ": " + ex.Message);
			}
			for (int i = seen; i < ui.Log.Count; i++)
			{
				Console.WriteLine("   dialog: " + ui.Log[i]);
			}
		}

		private static void MakeInstallation(string root, string source, string target, string workstations)
		{
			if (Directory.Exists(root))
			{
				Directory.Delete(root, true);
			}
			string installationFiles = Path.Combine(Path.Combine(root, "cd"), "ProficioInstallationFiles");
			Directory.CreateDirectory(Path.Combine(source, "Data"));
			Directory.CreateDirectory(installationFiles);
			Directory.CreateDirectory(Path.Combine(target, "bin"));
			Directory.CreateDirectory(workstations);

			File.WriteAllText(Path.Combine(installationFiles, "app.config"),
				"<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine +
				"<configuration>" + Environment.NewLine +
				"  <appSettings>" + Environment.NewLine +
				"    <add key=\"ServerRootPath\" value=\"\"/>" + Environment.NewLine +
				"    <add key=\"DatabaseRootName\" value=\"Alvavik\"/>" + Environment.NewLine +
				"    <add key=\"UpgradeDatabaseName\" value=\"Upgrades\"/>" + Environment.NewLine +
				"    <add key=\"CollectionsInstalled\" value=\"\"/>" + Environment.NewLine +
				"    <add key=\"ArchivesInstalled\" value=\"\"/>" + Environment.NewLine +
				"  </appSettings>" + Environment.NewLine +
				"</configuration>" + Environment.NewLine);

			// InitialDatabases.zip holds one backup zip per model database.
			string backupFolder = Path.Combine(root, "backups");
			Directory.CreateDirectory(backupFolder);
			File.WriteAllText(Path.Combine(backupFolder, "Model_Proficio_DBF.bak"), "model database backup");
			FastZip zip = new FastZip();
			zip.CreateZip(Path.Combine(root, "Model_Proficio_DBF.zip"), backupFolder, false, "");
			Directory.Delete(backupFolder, true);
			Directory.CreateDirectory(backupFolder);
			File.Move(Path.Combine(root, "Model_Proficio_DBF.zip"), Path.Combine(backupFolder, "Model_Proficio_DBF.zip"));
			zip.CreateZip(Path.Combine(Path.Combine(source, "Data"), "InitialDatabases.zip"), backupFolder, false, "");
			Directory.Delete(backupFolder, true);
			Console.WriteLine("Installation media and folders made under " + root);
		}

		private static string Indent(string text)
		{
			return "      " + (text ?? "").TrimEnd().Replace("\n", "\n      ") + Environment.NewLine;
		}

		private static void Show(string file)
		{
			Console.WriteLine("-- " + file + (File.Exists(file) ? "" : " (not there)"));
			if (File.Exists(file))
			{
				Console.Write(File.ReadAllText(file));
			}
		}

		private static void ShowFolder(string folder)
		{
			Console.WriteLine("-- " + folder + (Directory.Exists(folder) ? "" : " (not there)"));
			if (Directory.Exists(folder))
			{
				foreach (string entry in Directory.GetFileSystemEntries(folder))
				{
					Console.WriteLine("   " + Path.GetFileName(entry));
				}
			}
		}
	}
}
