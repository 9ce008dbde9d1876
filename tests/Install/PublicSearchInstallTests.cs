using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.InstallExamples;
using CustomActionPublicSearch;
using Xunit;

namespace Alvavik.Tests.Install
{
	/// <summary>
	/// 001's custom action as the installer runs it: Install builds the site's Web.config from the
	/// desktop program's config and logs the install. Its dialogs are answered by InstallerUi; any
	/// other dialog that opens is recorded and closed. They share the business tests' collection:
	/// they read SystemOptions and run modal dialogs, which must not overlap.
	/// </summary>
	[Collection("BusinessHybrid statics")]
	public class PublicSearchInstallTests : IDisposable
	{
		// Lower case: PublicSearchInstall lower-cases the server path it reads from the config.
		private readonly string root = Path.Combine(Path.GetTempPath(), "install" + Guid.NewGuid().ToString("N"));

		public PublicSearchInstallTests()
		{
			Directory.CreateDirectory(root);
		}

		public void Dispose()
		{
			try { Directory.Delete(root, true); } catch { }
		}

		private string Folder(params string[] parts)
		{
			string path = root;
			foreach (string part in parts)
				path = Path.Combine(path, part);
			Directory.CreateDirectory(path);
			return path;
		}

		[Fact]
		public void PublicSearchInstallBuildsTheSiteConfigFromTheDesktopConfigAndLogsTheInstall()
		{
			string site = Folder("site");
			string server = Folder("server");
			string sql = Folder("sql");
			File.WriteAllText(Path.Combine(Folder("server", "bin"), "WinUIHybridExe.exe.config"),
				"<configuration>\n  <appSettings>\n    <!-- a comment -->\n" +
				"    <add key=\"ServerRootPath\" value=\"" + server.Replace('/', '\\') + "/\"/>\n" +
				"    <add key=\"DatabaseRootName\" value=\"Proficio\" />\n  </appSettings>\n</configuration>\n");
			File.WriteAllText(Path.Combine(server, "connectionr2.config"),
				"s=" + sql + "\nl=RED\np=" + Alvavik.SystemFramework.EncryptDecrypt.EncryptString("red-pass") + "\n");
			File.WriteAllBytes(Path.Combine(sql, "Proficiodbf.db"), new byte[0]);
			Execute(sql, "CREATE TABLE DataManagementLog (Id nvarchar(50), Action nvarchar(50), ActionDate datetime, ZipFilePath nvarchar(200), " +
				"BackupOption nvarchar(50), UserName nvarchar(50), ComputerName nvarchar(50), SystemCode nvarchar(50), SynchronizingLogId nvarchar(50), AffectedDirectories nvarchar(200))");

			PublicSearchInstall installer = new PublicSearchInstall();
			installer.Context = new InstallContext();
			installer.Context.Parameters["TD"] = site;
			installer.Context.Parameters["targetvdir"] = "ProficioPublicSearch";
			installer.Context.Parameters["targetsite"] = "IIS://localhost/W3SVC/1";
			using (InstallerUi ui = new InstallerUi())
			{
				ui.Answer("UpdateWebServicePassword", delegate(Form f)
				{
					InstallerUi.SetText(f, "textBoxLogin", "proficioweb");
					InstallerUi.Click(f, "buttonOK");
					return true;
				});
				ui.Answer("InstallParameters", delegate(Form f)
				{
					InstallerUi.SetText(f, "textBoxServerDirectory", server);
					InstallerUi.Click(f, "buttonInstall");
					return true;
				});
				installer.Install(new Hashtable());
				Assert.Empty(ui.Log.FindAll(entry => entry.StartsWith("message")));
			}

			string webConfig = File.ReadAllText(Path.Combine(site, "web.config"));
			Assert.Contains("<add key=\"ServerRootPath\" value=\"" + site + "\"/>", webConfig);
			Assert.Contains("<add key=\"AlvavikProficioPublicSearch\" value=\"Version8.10\"/>", webConfig);
			Assert.DoesNotContain("<!--", webConfig);
			Assert.True(webConfig.IndexOf("<system.webServer>") < webConfig.IndexOf("</configuration>"));
			Assert.True(File.Exists(Path.Combine(site, "connectionr2.config")));

			DataManagementLog log = new DataManagementLog();
			log.ConnectionString = "Server=" + sql + ";Database=Proficiodbf;Uid=RED;Pwd=red-pass;";
			log.LoadAll();
			Assert.Equal(1, log.RowCount);
			Assert.Equal("Installed", log.DefaultView[0]["Action"]);
			Assert.Equal("AlvavikProficioPublicSearchVersion8-10.zip", log.DefaultView[0]["ZipFilePath"]);
		}

		private static void Execute(string folder, string sql)
		{
			DataManagementLog entity = new DataManagementLog();
			entity.ConnectionString = "Server=" + folder + ";Database=Proficiodbf;";
			entity.LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text);
		}

	}
}
