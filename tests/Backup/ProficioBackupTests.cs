using System;
using System.Data;
using System.IO;
using Alvavik.SystemFramework;
using Xunit;

namespace Alvavik.Tests.Backup
{
	/// <summary>
	/// 013 ProficioBackup run as the README starts it (mono ProficioBackup.exe &lt;task name&gt;) in a
	/// folder of the test's own. The task settings come from the AdministrationTasks rows Login,
	/// General and the task's own; the run logs to BackupLog.txt and to the LastStatus and
	/// StatusUpdate rows.
	/// </summary>
	public class ProficioBackupTests : IDisposable
	{
		private readonly BackupProgramFolder folder = new BackupProgramFolder();

		public ProficioBackupTests()
		{
			folder.System.Execute("INSERT INTO [AdministrationTasks] ([TaskName], [Settings], [AddedBy]) VALUES ('Login', 'Login="
				+ EncryptDecrypt.EncryptString("MUSEUM\\backup") + ";Password=" + EncryptDecrypt.EncryptString("pw") + "', 'Setup')");
			folder.System.Execute("INSERT INTO [AdministrationTasks] ([TaskName], [Settings], [AddedBy]) VALUES ('General', "
				+ "'DataBaseModel=Simple;NotifyEmail=', 'Setup')");
			folder.PublishSystemDatabase();
		}

		public void Dispose()
		{
			folder.Dispose();
		}

		[Fact]
		public void ATaskWithoutSettingsIsReadLoggedAndAborted()
		{
			Assert.Equal(0, folder.Run("ProficioBackup.exe", "AlvavikProficioWeekly"));

			string log = File.ReadAllText(Path.Combine(folder.Folder, "BackupLog.txt"));
			Assert.Contains("AlvavikProficioWeekly started at", log);
			Assert.Contains("Weekly options not found.  Backup aborted.", log);
			DataTable status = BackupProgramFolder.Query(folder.SystemConnection,
				"SELECT [TaskName], [Settings], [AddedBy] FROM [AdministrationTasks] WHERE [TaskName] IN ('LastStatus', 'StatusUpdate') ORDER BY [TaskName]");
			Assert.Equal(2, status.Rows.Count);
			Assert.Contains("Weekly options not found", status.Rows[0]["Settings"].ToString());
			Assert.Equal("StatusUpdate", status.Rows[1]["TaskName"].ToString().Trim());
			Assert.Equal("Backup", status.Rows[1]["AddedBy"].ToString().Trim());
		}
	}
}
