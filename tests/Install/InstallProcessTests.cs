using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Alvavik.BusinessHybrid;
using Alvavik.DeploymentInstallTools;
using Alvavik.InstallExamples;
using CustomActionServerComponentsStart;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Alvavik.Tests.Install
{
	/// <summary>
	/// 002's custom action and 018's install processes through their own classes: the trial path
	/// of an empty product key, a process's config edits, and a status form running the
	/// client-only install. Dialogs are answered by InstallerUi; any other dialog that opens is
	/// recorded and closed. They share the business tests' collection: they read SystemOptions and
	/// run modal dialogs, which must not overlap.
	/// </summary>
	[Collection("BusinessHybrid statics")]
	public class InstallProcessTests : IDisposable
	{
		private readonly string root = Path.Combine(Path.GetTempPath(), "install" + Guid.NewGuid().ToString("N"));

		public InstallProcessTests()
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
		public void AnEmptyProductKeyTakesTheTrialPath()
		{
			string source = Folder("cd", "ProficioServer", "Server");
			string target = Folder("install", "bin");
			target = Path.GetDirectoryName(target);
			string workstations = Folder("workstations");

			ServerComponentsStart installer = new ServerComponentsStart();
			installer.Context = new InstallContext();
			installer.Context.Parameters["TD"] = target;
			installer.Context.Parameters["SD"] = source;
			installer.Context.Parameters["SS"] = "SERVER\\Proficio";
			installer.Context.Parameters["ID"] = "RED";
			installer.Context.Parameters["PS"] = "red-pass";
			installer.Context.Parameters["WD"] = workstations;
			installer.Context.Parameters["CI"] = "Demo1";
			installer.Context.Parameters["PK"] = "";
			installer.Context.Parameters["CN"] = "Example Museum";
			installer.Context.Parameters["DB"] = "";

			FormInstallationStatusSQLServerComponents status = null;
			using (InstallerUi ui = new InstallerUi())
			{
				ui.Answer("FormInstallationStatusSQLServerComponents", delegate(Form f)
				{
					status = (FormInstallationStatusSQLServerComponents)f;
					if (!status.ProcessEnded)
						return false;
					InstallerUi.Click(f, "buttonClose");
					return true;
				});
				installer.Install(new Hashtable());
			}

			Assert.NotNull(status);
			Assert.True(status.TrialVersion);
			Assert.Equal("EMXEFEFTTKHTEN", status.ProductKeyCode);
			// The process read the trial key and went past "Applying product key".
			Assert.NotNull(status.InstallProcess.productKey);
			Assert.True(status.InstallProcess.trialVersion);
			Assert.Equal(new[] { workstations, target }, File.ReadAllLines(Path.Combine(target, "InstallLog.txt")));
		}

		[Fact]
		public void UpdateSQLAccessWritesTheServerPathCustomerDatabasesAndModulesIntoTheConfig()
		{
			string target = root;
			string config = Path.Combine(Folder("bin"), "WinUIHybridExe.exe.config");
			File.WriteAllText(config, "<configuration><appSettings>" +
				"<add key=\"ServerRootPath\" value=\"\"/><add key=\"DatabaseRootName\" value=\"\"/>" +
				"<add key=\"UpgradeDatabaseName\" value=\"\"/><add key=\"CollectionsInstalled\" value=\"\"/>" +
				"<add key=\"ArchivesInstalled\" value=\"\"/><add key=\"Other\" value=\"kept\"/>" +
				"</appSettings></configuration>");

			SQLServerComponentsQUABEVIK process = new SQLServerComponentsQUABEVIK();
			process.TargetDir = target;
			process.CustomerID = "Demo1";
			process.ProductKeyCode = "EMXEFEFTTKHTEN";
			using (InstallerUi ui = new InstallerUi())
			{
				process.TranslateProductKey();
				process.UpdateSQLAccess(@"\\SERVER\Proficio");
				Assert.Empty(ui.Log);
			}

			XmlDocument doc = new XmlDocument();
			doc.Load(config);
			Func<string, string> value = key => doc.SelectSingleNode("//add[@key='" + key + "']/@value").Value;
			Assert.Equal(@"\\SERVER\Proficio", value("ServerRootPath"));
			Assert.Equal("AlvavikDemo1_", value("DatabaseRootName"));
			Assert.Equal("UpgradesDemo1", value("UpgradeDatabaseName"));
			Assert.Equal(process.productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.Collections) ? "Installed" : "NotInstalled", value("CollectionsInstalled"));
			Assert.Equal(process.productKey.InstalledModules.HasFlag(ProductKey.ModuleTypes.Archives) ? "Installed" : "NotInstalled", value("ArchivesInstalled"));
			Assert.Equal("kept", value("Other"));
		}

		[Fact]
		public void TheClientOnlyStatusFormRunsItsProcessAndCountsItsTasks()
		{
			string source = Folder("source");
			string target = Folder("client");
			string binFiles = Folder("binfiles", "bin");
			File.WriteAllText(Path.Combine(binFiles, "WinUIHybridExe.exe.config"), "<configuration/>");
			new FastZip().CreateZip(Path.Combine(source, "AlvavikBin.zip"), Path.GetDirectoryName(binFiles), true, "");
			File.WriteAllText(Path.Combine(Folder("reports"), "Report.frx"), "report");
			new FastZip().CreateZip(Path.Combine(source, "VisualAlvavik.zip"), Path.Combine(root, "reports"), true, "");
			File.WriteAllText(Path.Combine(Folder("source", "QueryExpress"), "QueryExpress.exe"), "tool");

			FormInstallationStatusClientOnly form = new FormInstallationStatusClientOnly();
			form.TargetInstallDirectory = target;
			form.SourceInstallDirectory = source;
			using (InstallerUi ui = new InstallerUi())
			{
				ui.Answer("FormInstallationStatusClientOnly", delegate(Form f)
				{
					if (!form.ProcessEnded)
						return false;
					InstallerUi.Click(f, "buttonClose");
					return true;
				});
				form.BeginInstallProcess();
				form.ShowDialog();
				Assert.Empty(ui.Log.FindAll(entry => entry.StartsWith("message")));
			}

			Assert.Null(form.Failure);
			Assert.Equal(4, form.TasksStarted);
			Assert.Equal(100, form.InstallProcess.PercentComplete);
			Assert.True(File.Exists(Path.Combine(Path.Combine(target, "bin"), "WinUIHybridExe.exe.config")));
			Assert.True(File.Exists(Path.Combine(Path.Combine(target, "VisualAlvavik"), "Report.frx")));
			Assert.True(File.Exists(Path.Combine(Path.Combine(target, "QueryExpress"), "QueryExpress.exe")));
		}
	}
}
