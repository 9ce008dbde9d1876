using System;
using System.Diagnostics;
using System.IO;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.Tests.Business;
using Xunit;

namespace Alvavik.Tests.Backup
{
	/// <summary>
	/// 008 ConvertModelBackups run as the README starts it, as a process under Mono, in a folder
	/// of the test's own: Server/connection.config names that folder as the data folder, whose
	/// Alvavikdbf.db holds the SystemOptions (ServerRootPath); the model backups lie in
	/// Server/Data/Models. Restoring a backup needs a real SQL Server, so the run stops there.
	/// </summary>
	public class ConvertModelBackupsTests : IDisposable
	{
		private readonly BusinessDatabase db = new BusinessDatabase();
		private readonly string models;

		public ConvertModelBackupsTests()
		{
			string serverRoot = Path.Combine(db.Folder, "Server");
			models = Path.Combine(serverRoot, "Data", "Models");
			Directory.CreateDirectory(models);
			File.WriteAllText(Path.Combine(serverRoot, "connection.config"), "S=" + db.Folder + Environment.NewLine
				+ "L=sa" + Environment.NewLine + "P=" + EncryptDecrypt.EncryptString("pw") + Environment.NewLine + "T=False" + Environment.NewLine);

			db.CreateTable(typeof(_SystemOptions), "SystemOptions", "Id");
			db.Execute("INSERT INTO [SystemOptions] ([Category], [Setting], [DataType], [Data]) VALUES ('System', 'ServerRootPath', 0, '"
				+ serverRoot.Replace("'", "''") + "')");
			File.Copy(Path.Combine(db.Folder, "BusinessTest.db"), Path.Combine(db.Folder, "Alvavikdbf.db"));
		}

		public void Dispose()
		{
			db.Dispose();
		}

		[Fact]
		public void ABackupWithoutAZipIsTakenToTheServerRestoreAndOneWithAZipIsSkipped()
		{
			File.WriteAllText(Path.Combine(models, "Museum.bak"), "backup");
			File.WriteAllText(Path.Combine(models, "Library.bak"), "backup");
			File.WriteAllText(Path.Combine(models, "Library.zip"), "zip");

			string output, errors;
			int exitCode = Run(out output, out errors);

			Assert.NotEqual(0, exitCode);
			Assert.Contains("Converting - Museum", output);
			Assert.DoesNotContain("Library", output);
			Assert.Contains("SqlException", errors);
			Assert.True(Directory.Exists(Path.Combine(models, "Pre8.18")));
			Assert.True(File.Exists(Path.Combine(models, "Museum.bak")));
			Assert.False(File.Exists(Path.Combine(models, "Museum.zip")));
		}

		private int Run(out string output, out string errors)
		{
			string program = Path.Combine(Path.GetDirectoryName(typeof(ConvertModelBackupsTests).Assembly.Location), "ConvertModelBackups.exe");
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + program + "\"");
			start.WorkingDirectory = db.Folder;
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process process = Process.Start(start))
			{
				var readOutput = process.StandardOutput.ReadToEndAsync();
				errors = process.StandardError.ReadToEnd();
				process.WaitForExit();
				output = readOutput.Result;
				return process.ExitCode;
			}
		}
	}
}
