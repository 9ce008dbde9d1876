using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.Tests.Business;

namespace Alvavik.Tests.Backup
{
	/// <summary>
	/// The folder a backup program (013, 014) starts in, laid out as their App.config reads it:
	/// Server/connection.config names the same folder (S=Server), whose Alvavikdbf.db is the
	/// system database (SystemOptions with the user limit an applied key would leave, Users with
	/// RSISYS, UserSecurity, UserLog, AdministrationTasks, DatabaseMetadata) and Alvavik&lt;name&gt;.db a
	/// directory's database.
	/// </summary>
	public sealed class BackupProgramFolder : IDisposable
	{
		public readonly BusinessDatabase System = new BusinessDatabase();
		public readonly string Folder;
		public readonly string Data;

		public BackupProgramFolder()
		{
			Folder = System.Folder;
			Data = Path.Combine(Folder, "Server");
			Directory.CreateDirectory(Data);
			Directory.CreateDirectory(Path.Combine(Folder, "Server"));
			File.WriteAllText(Path.Combine(Folder, "Server", "connection.config"), "S=Server" + Environment.NewLine
				+ "L=sa" + Environment.NewLine + "P=" + EncryptDecrypt.EncryptString("pw") + Environment.NewLine + "T=False" + Environment.NewLine);

			System.CreateTable(typeof(_SystemOptions), "SystemOptions", "Id");
			System.CreateTable(typeof(_Users), "Users", "UserId");
			System.CreateTable(typeof(_UserSecurity), "UserSecurity", "Id");
			System.CreateTable(typeof(_UserLog), "UserLog", "Id");
			System.CreateTable(typeof(_AdministrationTasks), "AdministrationTasks", "Id");
			System.CreateTable(typeof(_DatabaseMetadata), "DatabaseMetadata", "Id");
			System.Execute("INSERT INTO [SystemOptions] ([Category], [Setting], [DataType], [Data]) VALUES ('System', 'MaxConcurrentUsers', 1, '1')");
			System.Execute("INSERT INTO [Users] ([UserName], [UserFullName], [DotNetEncryptedPassword]) VALUES ('RSISYS', 'Support', '"
				+ RedSecurity.Encode("sup9ort", "RSISYS") + "')");
			System.Execute("INSERT INTO [UserSecurity] ([UserName], [Scope], [Groups], [Functions], [SpecialRights], [Tables], [AuthorityTables], "
				+ "[DataEntry], [Reports], [Financial], [Special], [Research], [ConservationLab], [PublicSearch], [ImportExport], [MARCImport]) "
				+ "VALUES ('RSISYS', 'Global', 'language:English', '', '', '', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1)");
		}

		/// <summary>The system database as the program opens it, Server/Alvavikdbf.db; call after the tables are made.</summary>
		public void PublishSystemDatabase()
		{
			File.Copy(Path.Combine(Folder, "BusinessTest.db"), Path.Combine(Data, "Alvavikdbf.db"), true);
		}

		public string SystemConnection
		{
			get { return "Data Source=" + Data + ";Initial Catalog=Alvavikdbf;Integrated Security=SSPI"; }
		}

		/// <summary>An empty database file Server/&lt;name&gt;.db and its connection string.</summary>
		public string CreateDatabase(string name)
		{
			File.WriteAllBytes(Path.Combine(Data, name + ".db"), new byte[0]);
			return "Data Source=" + Data + ";Initial Catalog=" + name + ";Integrated Security=SSPI";
		}

		public static void Execute(string connectionString, string sql)
		{
			SystemOptionsData entity = new SystemOptionsData();
			entity.ConnectionString = connectionString;
			entity.LoadFromSqlNoExec(sql, null, CommandType.Text);
		}

		public static DataTable Query(string connectionString, string sql)
		{
			SystemOptionsData entity = new SystemOptionsData();
			entity.ConnectionString = connectionString;
			entity.LoadFromSql(sql, null, CommandType.Text);
			return entity.DefaultView.Table;
		}

		/// <summary>Runs the program (beside the test assembly) under Mono in the folder; returns its exit code.</summary>
		public int Run(string program, params string[] arguments)
		{
			string path = Path.Combine(Path.GetDirectoryName(typeof(BackupProgramFolder).Assembly.Location), program);
			ProcessStartInfo start = new ProcessStartInfo("mono",
				"\"" + path + "\" " + string.Join(" ", arguments.Select(a => "\"" + a + "\"")));
			start.WorkingDirectory = Folder;
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process process = Process.Start(start))
			{
				process.StandardOutput.ReadToEndAsync();
				LastErrors = process.StandardError.ReadToEnd();
				process.WaitForExit();
				return process.ExitCode;
			}
		}

		public string LastErrors { get; private set; }

		public void Dispose()
		{
			System.Dispose();
		}
	}
}
