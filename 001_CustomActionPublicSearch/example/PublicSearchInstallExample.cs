// Plays Windows Installer's part for 001's PublicSearchInstall custom action. It makes, under the
// folder given (default: <temp>/alvavik-install-example/publicsearch, lower case because Install
// lower-cases the server path it reads), what an installation meets:
//   server/bin/WinUIHybridExe.exe.config  the desktop program's config Web.config is built from
//   server/connectionr2.config            the SQL access file (s=, l=, p= lines)
//   sql/Proficiodbf.db                    the database the Data Management Log row goes to (SQLite,
//                                         where the dOOdads stand-in looks for it)
//   site/                                 the web site's folder (TD)
// then gives the custom action an InstallContext with TD, targetvdir and targetsite and calls
// Install, Commit and Uninstall, answering the two dialogs Install opens. It prints what each
// step did and the files it wrote.
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

using CustomActionPublicSearch;

namespace Alvavik.InstallExamples
{
	public static class PublicSearchInstallExample
	{
		[STAThread]
		public static int Main(string[] args)
		{
			string root = args.Length > 0 ? Path.GetFullPath(args[0])
				: Path.Combine(Path.Combine(Path.GetTempPath(), "alvavik-install-example"), "publicsearch");
			string site = Path.Combine(root, "site");
			string server = Path.Combine(root, "server");
			string sql = Path.Combine(root, "sql");
			MakeInstallation(root, site, server, sql);

			PublicSearchInstall installer = new PublicSearchInstall();
			installer.Context = new InstallContext();
			installer.Context.Parameters["TD"] = site;
			installer.Context.Parameters["targetvdir"] = "ProficioPublicSearch";
			installer.Context.Parameters["targetsite"] = "IIS://localhost/W3SVC/1";

			Hashtable state = new Hashtable();
			using (InstallerUi ui = new InstallerUi())
			{
				ui.Answer("UpdateWebServicePassword", delegate(Form f)
				{
					InstallerUi.SetText(f, "textBoxDomain", "WORKGROUP");
					InstallerUi.SetText(f, "textBoxLogin", "proficioweb");
					InstallerUi.SetText(f, "textBoxPassword", "web-pass");
					InstallerUi.SetText(f, "textBoxConfirm", "web-pass");
					InstallerUi.Click(f, "buttonOK");
					return true;
				});
				ui.Answer("InstallParameters", delegate(Form f)
				{
					InstallerUi.SetText(f, "textBoxServerDirectory", server);
					InstallerUi.Click(f, "buttonInstall");
					return true;
				});

				Step("Install", delegate { installer.Install(state); }, ui);
				Step("Commit", delegate { installer.Commit(state); }, ui);
				Step("Uninstall", delegate { installer.Uninstall(state); }, ui);
			}

			Show(Path.Combine(site, "User.config"));
			Show(Path.Combine(site, "web.config"));
			Show(Path.Combine(site, "connectionr2.config"));
			ShowLog(Path.Combine(sql, "Proficiodbf.db"));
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

		private static void MakeInstallation(string root, string site, string server, string sql)
		{
			if (Directory.Exists(root))
			{
				Directory.Delete(root, true);
			}
			Directory.CreateDirectory(site);
			Directory.CreateDirectory(Path.Combine(server, "bin"));
			Directory.CreateDirectory(sql);

			// ServerRootPath is written as an installed config holds it: a Windows path ending in
			// "/", which Install cuts at its first "/" (so here the folder in backslash form).
			string serverRoot = server.Replace('/', '\\');
			File.WriteAllText(Path.Combine(Path.Combine(server, "bin"), "WinUIHybridExe.exe.config"),
				"<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine +
				"<configuration>" + Environment.NewLine +
				"  <!-- desktop settings -->" + Environment.NewLine +
				"  <appSettings>" + Environment.NewLine +
				"    <add key=\"ServerRootPath\" value=\"" + serverRoot + "/\"/>" + Environment.NewLine +
				"    <add key=\"DatabaseRootName\" value=\"Proficio\" />" + Environment.NewLine +
				"    <!-- <add key=\"Old\" value=\"1\"/>" + Environment.NewLine +
				"         still in the comment -->" + Environment.NewLine +
				"    <add key=\"CollectionsInstalled\" value=\"Installed\"/>" + Environment.NewLine +
				"  </appSettings>" + Environment.NewLine +
				"</configuration>" + Environment.NewLine);

			File.WriteAllText(Path.Combine(server, "connectionr2.config"),
				"s=" + sql + Environment.NewLine +
				"l=RED" + Environment.NewLine +
				"p=" + Alvavik.SystemFramework.EncryptDecrypt.EncryptString("red-pass") + Environment.NewLine);

			using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(sql, "Proficiodbf.db") + ";Version=3;"))
			{
				connection.Open();
				SqliteCommand command = connection.CreateCommand();
				command.CommandText = "CREATE TABLE DataManagementLog (Id uniqueidentifier, Action nvarchar(50), ActionDate datetime, " +
					"ZipFilePath nvarchar(200), BackupOption nvarchar(50), UserName nvarchar(50), ComputerName nvarchar(50), " +
					"SystemCode nvarchar(50), SynchronizingLogId uniqueidentifier, AffectedDirectories nvarchar(200))";
				command.ExecuteNonQuery();
			}
			Console.WriteLine("Installation folders made under " + root);
		}

		private static void Show(string file)
		{
			Console.WriteLine("-- " + file + (File.Exists(file) ? "" : " (not there)"));
			if (File.Exists(file))
			{
				Console.Write(File.ReadAllText(file));
			}
		}

		private static void ShowLog(string database)
		{
			Console.WriteLine("-- DataManagementLog rows in " + database);
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + database + ";Version=3;"))
			{
				connection.Open();
				SqliteCommand command = connection.CreateCommand();
				command.CommandText = "SELECT Action, BackupOption, ComputerName, SystemCode, ZipFilePath FROM DataManagementLog";
				using (SqliteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						Console.WriteLine(reader[0] + " | " + reader[1] + " | " + reader[2] + " | " + reader[3] + " | " + reader[4]);
					}
				}
			}
		}
	}
}
