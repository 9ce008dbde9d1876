/*
 * Converts each SQL Server .bak model backup in the client-side Data\Models folder into a .zip
 * written by DatabaseTransfer, skipping any backup whose .zip already exists. For each backup,
 * Main restores it as a temporary database under the server-side path and moves the .bak into a
 * Pre8.18 subfolder. It then serializes the database to the .zip, forces the database to
 * single-user and drops it, and renames the matching metadata row from .bak to .zip.
 * RestoreDatabase reads the backup's logical file names before restoring, and the two quoting
 * helpers build the SQL text.
 */
using System;
using System.Data;
using System.Linq;
using Microsoft.SqlServer.Management.Common;
using Alvavik.SystemFramework;
using System.IO;
using System.Threading;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DatabaseTransfer;

namespace ConvertModelBackups
{
    class Program
    {
        static void Main(string[] args)
        {
            // Set before any connection or option lookup, so that configuration reads see this
            // config file rather than this program's own.
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", "WinUIHybridExe.exe.config");
            string server, login, password;
            bool useWindowsAuthentication;

            ConnectionStringTools.GetConnectionInfo(out server, out login, out password, out useWindowsAuthentication);
            // The stored password is encrypted and must be decrypted before it is passed to
            // ServerConnection.
            password = EncryptDecrypt.DecryptString(password);

            SystemOptions.Initialize();
            Customization.Initialize();

            string clientModelPath, serverModelPath;
            // The client path is how this program sees the folder, and the server path is how SQL
            // Server sees it, so the MDF and LDF paths are built from the server path.
            clientModelPath = SystemOptions.Instance.ServerRootPath;
            serverModelPath = SystemOptions.Instance.ServerRootPathForServer;

            string clientBackupFilePath = Path.Combine(clientModelPath, "Data\\Models");
            string serverBackupFilePath = Path.Combine(serverModelPath, "Data\\Models");

            ServerConnection serverConnection = new ServerConnection(server, login, password);

            DirectoryInfo dirInfo = new DirectoryInfo(clientBackupFilePath);
            // CreateSubdirectory returns the existing folder if it is already there.
            DirectoryInfo backupBakDir = dirInfo.CreateSubdirectory("Pre8.18");

            FileInfo[] files = dirInfo.GetFiles("*.bak");
            foreach (FileInfo file in files)
            {
                string newZipFile = file.FullName.Replace(".bak", ".zip");

                // An existing .zip marks a backup as already converted, so a rerun skips it.
                if (!File.Exists(newZipFile))
                {
                    ///create the temporary database to convert
                    Console.WriteLine("Converting - " + file.Name.Replace(file.Extension, ""));

                    // For example, Model1.bak gives the database name Model1_TEMP.
                    string databaseName = file.Name.Replace(file.Extension, "") + "_TEMP";

                    string databaseFile = Path.Combine(serverBackupFilePath, databaseName + ".MDF");
                    string databaseLogFile = Path.Combine(serverBackupFilePath, databaseName + "_Log.LDF");

                    serverConnection.Connect();
                    RestoreDatabase(databaseName, databaseFile, databaseLogFile, file.FullName, serverConnection);
                    serverConnection.Disconnect();

                    // The .bak is moved only after the restore, so a restore that throws leaves it
                    // in place.
                    file.MoveTo(Path.Combine(backupBakDir.FullName, file.Name));

                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(10));

                    DatabaseTransfer transfer = new DatabaseTransfer();
                    transfer.SerializeDatabase(databaseName, new FileInfo(newZipFile));

                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(10));

                    serverConnection.Connect();
                    // ROLLBACK IMMEDIATE ends other sessions on the database, so the DROP that
                    // follows can succeed.
                    string dbClose = "ALTER DATABASE " + QuoteIdentifier(databaseName) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
                    serverConnection.ExecuteNonQuery(dbClose);

                    string dbSQLCloseDelete = "drop database " + QuoteIdentifier(databaseName);
                    serverConnection.ExecuteNonQuery(dbSQLCloseDelete);

                    serverConnection.Disconnect();
                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(10));

                    ///update the Database MetaData
                    DatabaseMetadata metaData = new DatabaseMetadata();
                    metaData.ConnectionString = ConnectionStringTools.DbfConnectionString;

                    // The row is matched on the original .bak file name. It is updated only when
                    // exactly one row matches, so zero or several matches leave the metadata
                    // unchanged.
                    metaData.Where.Caption.Value = file.Name;
                    metaData.Where.Caption.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    metaData.Query.Load();

                    if (metaData.DefaultView.Count == 1)
                    {
                        metaData.DefaultView[0]["Caption"] = metaData.DefaultView[0]["Caption"].ToString().Replace(".bak", ".zip");
                        metaData.DefaultView[0]["Name"] = metaData.DefaultView[0]["Name"].ToString().Replace(".bak", ".zip");

                        metaData.Save();
                    }
                }
            }
        }

        private static void RestoreDatabase(string databaseName, string databaseFile, string databaseLogFile, 
            string databaseBackupFile, ServerConnection serverConnection)
        {
            // FILELISTONLY returns one row per file in the backup. Row 0 is taken as the data file
            // and row 1 as the log file.
            string backupfileList = "restore FILELISTONLY from Disk=" + QuoteLiteral(databaseBackupFile);
            DataSet ds = serverConnection.ExecuteWithResults(backupfileList);
            string dbLogicalName = ds.Tables[0].Rows[0]["LogicalName"].ToString();
            string logLogicalName = ds.Tables[0].Rows[1]["LogicalName"].ToString();

            // WITH MOVE puts the temporary database's files at new paths, so they do not collide
            // with the files of the database that was backed up.
            string dbSQL = "restore database " + QuoteIdentifier(databaseName) + " from Disk=" + QuoteLiteral(databaseBackupFile) + " with move " +
                QuoteLiteral(dbLogicalName) + " to " + QuoteLiteral(databaseFile) + ", move " + QuoteLiteral(logLogicalName) + " to " + QuoteLiteral(databaseLogFile);
            serverConnection.ExecuteNonQuery(dbSQL);

        }

        private static string QuoteIdentifier(string name)
        {
            // Doubles each closing bracket, so a]b becomes [a]]b], and null becomes [].
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        private static string QuoteLiteral(string value)
        {
            // Doubles each single quote, so O'Brien becomes 'O''Brien'.
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
    }
}
