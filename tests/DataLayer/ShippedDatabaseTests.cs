using System;
using System.Diagnostics;
using System.IO;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Xunit;

namespace Alvavik.Tests.DataLayer
{
	/// <summary>
	/// The README's database command makes the databases the programs start with; the entities load them.
	/// </summary>
	public class ShippedDatabaseTests : IDisposable
	{
		private readonly string server = Path.Combine(Path.GetTempPath(), "shipped" + Guid.NewGuid().ToString("N"));

		public ShippedDatabaseTests()
		{
			string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "015_AlvavikBusinessHybrid", "Database", "create-databases.sh");
			Process run = Process.Start(new ProcessStartInfo("bash", "\"" + script + "\" \"" + server + "\"") { UseShellExecute = false });
			run.WaitForExit();
			Assert.Equal(0, run.ExitCode);
		}

		public void Dispose()
		{
			Directory.Delete(server, true);
		}

		private string Database(string name)
		{
			return "Data Source=" + server + ";Initial Catalog=" + name;
		}

		[Fact]
		public void TheShippedUserDirectoryAndRecordsLoadThroughTheEntities()
		{
			Users user = new Users();
			user.ConnectionString = Database("Alvavikdbf");
			user.GetByUserName("ADMIN");
			Assert.Equal(1, user.RowCount);
			Assert.Equal("admin", RedSecurity.Decode(user.DotNetEncryptedPassword, "ADMIN"));

			DatabaseMetadata directories = new DatabaseMetadata();
			directories.ConnectionString = Database("Alvavikdbf");
			directories.LoadByCategory("Collections");
			Assert.Equal(1, directories.RowCount);
			Assert.Equal("Museum", directories.Name);

			ObjectsData objects = new ObjectsData();
			objects.ConnectionString = Database("Alvavik" + directories.Name);
			objects.LoadAll();
			Assert.Equal(3, objects.RowCount);
		}
	}
}
