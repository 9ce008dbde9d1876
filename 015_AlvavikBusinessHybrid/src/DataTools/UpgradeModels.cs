/*
 * Upgrades stored data model backups by passing each one through a live SQL Server database and
 * saving it in the DatabaseTransfer format. For every .bak file in the local Data\Models folder,
 * Upgrade restores it as a temporary database and moves the backup into an archive subfolder. It
 * then serializes the temporary database to a .zip where the backup was and drops the temporary
 * database. Local paths are used to find and move files, while the server-side root path builds
 * the data and log file paths the SQL Server instance writes to.
 */
using System;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DatabaseTransfer;
using System.IO;

namespace Alvavik.BusinessHybrid.DataTools
{
    public static class UpgradeModels
    {
        public static void Upgrade()
        {
            string serverName;
            string connectionStringUserName;
            string password;
            bool usingSqlAuthentication;

            ConnectionStringTools.GetConnectionInfo(out serverName, out connectionStringUserName, out password, out usingSqlAuthentication);
            // The stored password is encrypted; ServerConnection is given it in plain text.
            password = EncryptDecrypt.DecryptString(password);
            string rootPath = SystemOptions.Instance.ServerRootPath;
            string rootPathForServer = SystemOptions.Instance.ServerRootPathForServer;

            string dataModelsPath = Path.Combine(rootPath, @"Data\Models");
            string dataModelsPathForServer = Path.Combine(rootPathForServer, @"Data\Models");

            ServerConnection server = new ServerConnection(serverName, connectionStringUserName, password);
            
            DirectoryInfo currentFolder = new DirectoryInfo(dataModelsPath);
            DirectoryInfo preFolder = new DirectoryInfo(Path.Combine(dataModelsPath,"Pre8.18"));
            if (!preFolder.Exists)
                preFolder.Create();

            FileInfo[] dataFiles = currentFolder.GetFiles("*.bak");

            foreach (FileInfo dataFile in dataFiles)
            {
                // For example Model.bak becomes Model_TEMP, restored to Model_TEMP.MDF and
                // Model_TEMP_Log.LDF under the server-side models folder.
                string newDatabaseName = dataFile.Name.Replace(dataFile.Extension, "") + "_TEMP";
                string databaseFile = Path.Combine(dataModelsPathForServer, newDatabaseName + ".MDF");
                string databaseLogFile = Path.Combine(dataModelsPathForServer, newDatabaseName + "_Log.LDF");
                server.Connect();
                RestoreDatabase(newDatabaseName, databaseFile, databaseLogFile
                    ,dataFile.FullName
                    , server);
                server.Disconnect();

                // Captured before MoveTo, which repoints dataFile to the archive folder, so the
                // .zip path below keeps the original folder.
                FileInfo dataFileOld = new FileInfo(dataFile.FullName);
                dataFile.MoveTo(Path.Combine(preFolder.FullName, dataFile.Name));
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));

                DatabaseTransfer.DatabaseTransfer dataTransfer = new DatabaseTransfer.DatabaseTransfer();
                dataTransfer.SerializeDatabase(newDatabaseName
                   , new FileInfo(Path.ChangeExtension(dataFileOld.FullName, "zip")) );
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));

                server.Connect();

                // For names containing _dbf, the login's default database is set to master before
                // the temporary database is dropped.
                if (newDatabaseName.ToLower().IndexOf("_dbf") > -1)
                {
                    string sqlDef = "ALTER LOGIN RED with DEFAULT_DATABASE = master";
                    server.ExecuteNonQuery(sqlDef);
                }

                // SINGLE_USER WITH ROLLBACK IMMEDIATE ends other sessions on the database so the
                // DROP can proceed; closing brackets are doubled so the name stays one quoted
                // identifier.
                string sqlSingle = "ALTER DATABASE [" + newDatabaseName.Replace("]", "]]") + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
                server.ExecuteNonQuery(sqlSingle);
                string sqlDrop = "drop database [" + newDatabaseName.Replace("]", "]]") + "]";
                server.ExecuteNonQuery(sqlDrop);

                server.Disconnect();
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));
            }        
        }

        /// <summary>
        /// Lists the logical files in the backup and restores it under databaseName, moving the
        /// first listed logical file to databaseFile and the second to databaseLogFile. The backup
        /// must list at least two files, or Rows[1] throws, and single quotes are doubled in every
        /// literal.
        /// </summary>
        private static void RestoreDatabase(string databaseName, string databaseFile, string databaseLogFile
            , string databaseBackupFile
            , ServerConnection serverConnection)
        {
            string file = "restore FILELISTONLY from Disk='" + databaseBackupFile.Replace("'", "''") + "'";

            System.Data.DataSet ds = serverConnection.ExecuteWithResults(file);
            string ldfLogicalName = ds.Tables[0].Rows[0]["LogicalName"].ToString();
            string mdfLogicalName = ds.Tables[0].Rows[1]["LogicalName"].ToString();

            string sql = "restore database [" + databaseName.Replace("]", "]]") + "] from Disk='" + databaseBackupFile.Replace("'", "''")
                + "'with move '" + ldfLogicalName.Replace("'", "''") + "' to '" + databaseFile.Replace("'", "''")
                + "', move '" + mdfLogicalName.Replace("'", "''") + "' to '" + databaseLogFile.Replace("'", "''")
                + "'";

            serverConnection.ExecuteNonQuery(sql);
        }
    }
}
