using System;
using System.Data;
using System.IO;
using Xunit;

namespace Alvavik.Tests.Backup
{
	/// <summary>
	/// 014 ProficioBackupRestore run as the README starts it, in a folder of the test's own:
	/// savetable writes a directory's table to Backups/&lt;directory&gt;-&lt;table&gt;.xml, loadtable with
	/// "truncate" empties the table and puts the saved rows back (020's BackupRestore).
	/// </summary>
	public class ProficioBackupRestoreTests : IDisposable
	{
		private readonly BackupProgramFolder folder = new BackupProgramFolder();
		private readonly string museum;

		public ProficioBackupRestoreTests()
		{
			folder.System.Execute("INSERT INTO [DatabaseMetadata] ([Name], [Caption], [Category], [CollectionStyle], [CustomCollectionSubStyle], [Status], [AlvavikVersion], [DatabaseType], [DatabaseVersion]) "
				+ "VALUES ('Museum', 'Museum', 'Collections', 'Cultural', '', 'Active', '8.18.0.0', 'SQLServer', '8.18')");
			folder.PublishSystemDatabase();
			museum = folder.CreateDatabase("AlvavikMuseum");
			BackupProgramFolder.Execute(museum, "CREATE TABLE [TableSharing] ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [TableName] nvarchar(50), [DirectoryName] nvarchar(50))");
			BackupProgramFolder.Execute(museum, "CREATE TABLE [Locations] ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Location] nvarchar(50), [Shelves] int)");
			BackupProgramFolder.Execute(museum, "INSERT INTO [Locations] ([Location], [Shelves]) VALUES ('Store O''Neill', 4)");
			BackupProgramFolder.Execute(museum, "INSERT INTO [Locations] ([Location], [Shelves]) VALUES ('Gallery', NULL)");
			Directory.CreateDirectory(Path.Combine(folder.Folder, "Backups"));
		}

		public void Dispose()
		{
			folder.Dispose();
		}

		[Fact]
		public void SaveTableThenLoadTableWithTruncatePutsTheSavedRowsBack()
		{
			Assert.Equal(0, folder.Run("ProficioBackupRestore.exe", "savetable", "Museum", "Locations"));
			Assert.True(File.Exists(Path.Combine(folder.Folder, "Backups", "Museum-Locations.xml")), folder.LastErrors);

			BackupProgramFolder.Execute(museum, "DELETE FROM [Locations] WHERE [Id] = 1");
			BackupProgramFolder.Execute(museum, "UPDATE [Locations] SET [Location] = 'Changed' WHERE [Id] = 2");

			Assert.Equal(0, folder.Run("ProficioBackupRestore.exe", "loadtable", "Museum", "Locations", "truncate"));

			DataTable rows = BackupProgramFolder.Query(museum, "SELECT [Id], [Location], [Shelves] FROM [Locations] ORDER BY [Id]");
			Assert.Equal(2, rows.Rows.Count);
			Assert.Equal("Store O'Neill", rows.Rows[0]["Location"]);
			Assert.Equal(4, Convert.ToInt32(rows.Rows[0]["Shelves"]));
			Assert.Equal("Gallery", rows.Rows[1]["Location"]);
			Assert.Equal(DBNull.Value, rows.Rows[1]["Shelves"]);
		}

		[Fact]
		public void SaveTableWithoutATableNameDoesNothing()
		{
			Assert.Equal(0, folder.Run("ProficioBackupRestore.exe", "savetable", "Museum"));

			Assert.Empty(Directory.GetFiles(Path.Combine(folder.Folder, "Backups")));
		}
	}
}
