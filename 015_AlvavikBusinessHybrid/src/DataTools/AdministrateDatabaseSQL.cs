/*
 * Runs SQL Server administration tasks through the SqlClientEntity base: it attaches, detaches,
 * drops, renames, backs up and restores databases, manages logins and roles, runs scripts batch by
 * batch, and probes server metadata. Most instance methods build T-SQL text and send it through
 * LoadFromRawSql, LoadFromSql or LoadFromSqlNoExec on the entity's own ConnectionString, and read
 * query results back from DefaultView. That makes DefaultView shared state, so each query replaces
 * the rows of the previous one. The static helpers create a fresh instance with a given connection
 * string for each probe. Names built into statements go through QuoteIdentifier, and values placed
 * inside quoted literals go through EscapeSqlLiteral.
 */
using System;
using System.IO;
using System.Text;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using System.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.BusinessHybrid.DataTools
{
    /// <summary>
    /// Inherits command execution and the DefaultView result set from SqlClientEntity. Every query
    /// on an instance overwrites that view, so a method that must keep one result while running
    /// another query creates a second instance.
    /// </summary>
    public class AdministrateDatabaseSQL : SqlClientEntity
    {
        /// <summary>
        /// SQL Server object type code for a user table, passed as the second OBJECT_ID argument in
        /// DatabaseItemExists.
        /// </summary>
        public const string DatabaseObjectType_Table = "U";
        /// <summary>
        /// SQL Server object type code for a stored procedure, used in the same way as the table
        /// code.
        /// </summary>
        public const string DatabaseObjectType_StoredProcedure = "P";

        public AdministrateDatabaseSQL()
            : base()
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal; for example
        /// O'Brien becomes O''Brien. A null input is returned as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket inside it, so "a]b"
        /// becomes "[a]]b]". A null input is returned as null.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return name == null ? null : "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Passes the text and parameters straight to LoadFromRawSql and returns its result. Any
        /// rows produced replace DefaultView.
        /// </summary>
        public bool ExecuteRawSql(string rawSql, params object[] parameters)
        {
            return LoadFromRawSql(rawSql, parameters);
        }

        public void AttachDatabase(string databaseName, string databaseFile, string databaseLogFile)
        {
            // The {0}..{2} placeholders are filled by LoadFromRawSql from the arguments that
            // follow, in the order name, data file, log file.
            string sql = "exec sp_attach_db {0},{1},{2}";
            try
            {
                LoadFromRawSql(sql, databaseName, databaseFile, databaseLogFile);
            }
            catch (Exception ex)
            {
                // Failures are published to the exception manager and then rethrown, so callers
                // still see the error.
                ExceptionManager.Publish(ex);
                throw ex;
            }
        }
        public void DetachDatabase(string databaseName)
        {
            // The single placeholder takes the database name. Publishing and rethrowing match
            // AttachDatabase.
            string sql = "exec sp_detach_db {0}";
            try
            {
                LoadFromRawSql(sql, databaseName);
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
                throw ex;
            }
        }

        public void DeleteDatabase(string databaseName)
        {
            string sqlCmd = "";
            string connectionString = this.ConnectionString;
            // Splits the connection string into key=value pairs. The loop below picks pairs by
            // substring, not exact key, so any pair whose lowercased text contains "server", "uid"
            // or "pwd" is taken.
            string[] connectionParameters = connectionString.Split(';');
            string password = "";
            string server = "";
            string username = "";
            foreach (string parameter in connectionParameters)
            {
                if (parameter.ToLower().IndexOf("server") > -1)
                {
                    // Takes the text after the first '='. A value that itself contains '=' is cut
                    // at that point.
                    server = parameter.Split('=')[1];
                }
                if (parameter.ToLower().IndexOf("uid") > -1)
                {
                    username = parameter.Split('=')[1];
                }
                if (parameter.ToLower().IndexOf("pwd") > -1)
                {
                    password = parameter.Split('=')[1];
                }
            }

            string newUsername = username;
            string newPassword = password;
            // When the current login is judged not sufficient, replacement credentials are
            // obtained and the connection string is rebuilt by position through
            // SetupNewConnectionString before any statement runs.
            if (!DbCreatorCredentials.CredentialsSufficient(server, username, password))
            {
                DbCreatorCredentials.ObtainSufficientCredentials(username, out newUsername, out newPassword);
                SetupNewConnectionString(newPassword, newUsername, connectionParameters);
            }

            // Only for names containing "_dbf" in any case, the login's default database is moved
            // to master first, so the login no longer points at the database about to be dropped.
            if (databaseName.ToLower().IndexOf("_dbf") > -1)
            {
                sqlCmd = "ALTER LOGIN " + QuoteIdentifier(newUsername) + " with DEFAULT_DATABASE = master";
                LoadFromSqlNoExec(sqlCmd, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
            }
            // Single-user mode with ROLLBACK IMMEDIATE ends other sessions and rolls back their
            // open work. The DROP that follows needs those sessions gone, so the order of these
            // two statements matters.
            sqlCmd = "ALTER DATABASE " + QuoteIdentifier(databaseName) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
            LoadFromSqlNoExec(sqlCmd, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
            sqlCmd = "drop database " + QuoteIdentifier(databaseName);
            LoadFromSqlNoExec(sqlCmd, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

        }
        /// <summary>
        /// Goes through single-user mode so the READ_WRITE change is not blocked by other
        /// connections, then reopens the database to everyone. The three statements must run in
        /// this order.
        /// </summary>
        public void SetReadWrite(string databaseName)
        {
            string sql4 = "ALTER DATABASE " + QuoteIdentifier(databaseName) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
            LoadFromSqlNoExec(sql4, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            sql4 = "ALTER DATABASE " + QuoteIdentifier(databaseName) + " SET READ_WRITE";
            LoadFromSqlNoExec(sql4, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            sql4 = "ALTER DATABASE " + QuoteIdentifier(databaseName) + " SET MULTI_USER";
            LoadFromSqlNoExec(sql4, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

        }

        /// <summary>
        /// Drops the login first and ignores any failure, so a missing login is not an error. It
        /// then recreates the login and adds it to three server roles. An error number 15025 at any
        /// step returns at once and skips the roles not yet added.
        /// </summary>
        public void AddDefaultRedUser(string defaultDatabase, String LoginName, String ClearTextPassword)
        {
            string sql = "exec sp_droplogin {0}";
            try
            {
                LoadFromRawSql(sql, LoginName);
            }
            catch //Ignore errors
            { }

            // Arguments map to sp_addlogin as login name, password and default database.
            sql = "exec sp_addlogin {0},{1},{2}";
            try
            {
                LoadFromRawSql(sql, LoginName, ClearTextPassword, defaultDatabase);
            }
            catch (Exception ex)
            {
                SqlException sqlex = ex as SqlException;
                // Only SQL error 15025 is absorbed. Any other error, including one that is not a
                // SqlException, is published and rethrown.
                if (sqlex != null && sqlex.Number == 15025)
                {//The login already exists.  That is a good thing.
                    //Ignore this error if the login already exists because we allow multiple users with the same login.
                    return;
                }
                ExceptionManager.Publish(ex);
                throw ex;
            }

            // Each role is added with its own try block, so a failure names which of sysadmin,
            // dbcreator or diskadmin was being granted.
            sql = "exec sp_addsrvrolemember {0},{1}";
            try
            {
                LoadFromRawSql(sql, LoginName, "sysadmin");
            }
            catch (Exception ex)
            {
                SqlException sqlex = ex as SqlException;
                if (sqlex != null && sqlex.Number == 15025)
                {
                    return;
                }
                ExceptionManager.Publish(ex);
                throw ex;
            }
            sql = "exec sp_addsrvrolemember {0},{1}";
            try
            {
                LoadFromRawSql(sql, LoginName, "dbcreator");
            }
            catch (Exception ex)
            {
                SqlException sqlex = ex as SqlException;
                if (sqlex != null && sqlex.Number == 15025)
                {
                    return;
                }
                ExceptionManager.Publish(ex);
                throw ex;
            }
            sql = "exec sp_addsrvrolemember {0},{1}";
            try
            {
                LoadFromRawSql(sql, LoginName, "diskadmin");
            }
            catch (Exception ex)
            {
                SqlException sqlex = ex as SqlException;
                if (sqlex != null && sqlex.Number == 15025)
                {
                    return;
                }
                ExceptionManager.Publish(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Same sequence as the three-argument overload but with the fixed login "red" and no drop
        /// beforehand. If that login already exists, sp_addlogin fails with 15025 and the method
        /// returns before any role is added.
        /// </summary>
        public void AddDefaultRedUser(string defaultDatabase)
        {
            string sql = "exec sp_addlogin {0},{1},{2}";
            try
            {
                LoadFromRawSql(sql, "red", "PASSWORD_PLACEHOLDER", defaultDatabase);
            }
            catch (Exception ex)
            {
                SqlException sqlex = ex as SqlException;
                if (sqlex != null && sqlex.Number == 15025)
                {//The login already exists.  That is a good thing.
                    //Ignore this error if the login already exists because we allow multiple users with the same login.
                    return;
                }
                ExceptionManager.Publish(ex);
                throw ex;
            }

            sql = "exec sp_addsrvrolemember {0},{1}";
            try
            {
                LoadFromRawSql(sql, "red", "sysadmin");
            }
            catch (Exception ex)
            {
                SqlException sqlex = ex as SqlException;
                if (sqlex != null && sqlex.Number == 15025)
                {//The login already exists.  That is a good thing.
                    //Ignore this error if the login already exists because we allow multiple users with the same login.
                    return;
                }
                ExceptionManager.Publish(ex);
                throw ex;
            }
            sql = "exec sp_addsrvrolemember {0},{1}";
            try
            {
                LoadFromRawSql(sql, "red", "dbcreator");
            }
            catch (Exception ex)
            {
                SqlException sqlex = ex as SqlException;
                if (sqlex != null && sqlex.Number == 15025)
                {//The login already exists.  That is a good thing.
                    //Ignore this error if the login already exists because we allow multiple users with the same login.
                    return;
                }
                ExceptionManager.Publish(ex);
                throw ex;
            }
            sql = "exec sp_addsrvrolemember {0},{1}";
            try
            {
                LoadFromRawSql(sql, "red", "diskadmin");
            }
            catch (Exception ex)
            {
                SqlException sqlex = ex as SqlException;
                if (sqlex != null && sqlex.Number == 15025)
                {//The login already exists.  That is a good thing.
                    //Ignore this error if the login already exists because we allow multiple users with the same login.
                    return;
                }
                ExceptionManager.Publish(ex);
                throw ex;
            }
        }



        /// <summary>
        /// Any exception from running sp_databases, whether on connection or execution, yields
        /// false; success yields true. The result rows are left in DefaultView.
        /// </summary>
        public bool TestConnection()
        {
            try
            {
                LoadFromRawSql("exec sp_databases");
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        public void GrantDbAccessRedOwner(string database, string LoginName, string ClearTextPassword)
        {
            // Failures in granting access or in adding to db_owner are published but not rethrown,
            // so callers get no signal that the grant failed.
            try
            {
                // A schema named after the login is dropped before the user. SQL Server will not
                // drop a user that still owns a schema. Errors here and in the drop-user step are
                // ignored, so a missing schema or user is acceptable.
                try
                {
                    LoadFromRawSql("drop schema " + QuoteIdentifier(LoginName));
                }
                catch
                { }
                try
                {
                    string sql = "exec sp_dropuser {0}";
                    LoadFromRawSql(sql, LoginName);
                }
                catch //Ignore errors
                { }
                string sql2 = "exec sp_grantdbaccess {0}, {1}";
                // The same name is passed as both login and database user name.
                LoadFromRawSql(sql2, LoginName, LoginName);

                string sql3 = "exec sp_addrolemember {0}, {1}";
                LoadFromRawSql(sql3, "db_owner", LoginName);
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
            }
        }

        /// <summary>
        /// Ends every session connected to the named database except system sessions, which are the
        /// spid 50 and below filtered out by the query. All failures are swallowed, both per KILL
        /// and for the whole lookup, so callers never see an error from it.
        /// </summary>
        private void KillProcess(string databaseName)
        {
            string sqlCmd = "";
            try
            {
                sqlCmd = "select * from sys.sysprocesses where spid>50 and dbid = DB_ID('" + EscapeSqlLiteral(databaseName) + "')";

                LoadFromSql(sqlCmd, null, System.Data.CommandType.Text);
                foreach (DataRow dr in DefaultView.Table.Rows)
                {
                    // The cast assumes the spid column comes back as a 16-bit value. Any other
                    // type throws, and the outer catch then silently ends the loop.
                    short spid = (short)dr["spid"];

                    sqlCmd = "KILL " + spid.ToString();
                    try
                    {
                        LoadFromSqlNoExec(sqlCmd, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    }
                    catch { }
                }
            }
            catch (System.Exception)
            {
            }

        }
        /// <summary>
        /// Renames a database and moves its files between folders. Two path pairs are taken: the
        /// *ForServer paths go into ALTER DATABASE statements as the server sees them, and the
        /// plain paths are used by File.Move on this machine. Files must be named
        /// &lt;name&gt;_Data.MDF and &lt;name&gt;_Log.LDF in the source folder.
        /// </summary>
        public void RenameDatabase(string originalDatabaseName, string newDatabaseName, string sourceDataFolderPath, string destinationDataFolderPath, string sourceDataFolderPathForServer, string destinationDataFolderPathForServer)
        {
            string sql = "";


            try
            {
                // Sessions are killed before every step that needs exclusive access, because a
                // session that reconnects in between would block that step.
                KillProcess(originalDatabaseName);
            }
            catch (System.Exception) { }
            sql = "ALTER DATABASE " + QuoteIdentifier(originalDatabaseName) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
            KillProcess(originalDatabaseName);
            LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            sql = "SELECT name, physical_name FROM sys.master_files WHERE database_id = DB_ID('" + EscapeSqlLiteral(originalDatabaseName) + "')";
            KillProcess(originalDatabaseName);
            LoadFromSql(sql, null, System.Data.CommandType.Text);
            // Takes the logical names from the first two rows of sys.master_files, treating row 0
            // as the data file and row 1 as the log. Fewer than two rows throws, and any further
            // files are ignored.
            string oldLogicalDataName = DefaultView.Table.Rows[0]["name"].ToString();
            string oldLogicalLogName = DefaultView.Table.Rows[1]["name"].ToString();

            // The new physical names follow the <name>_Data.MDF / <name>_Log.LDF pattern. For
            // example a new name of "Archive" gives Archive_Data.MDF in the server-side
            // destination folder.
            string newPhysicalDataPath = System.IO.Path.Combine(destinationDataFolderPathForServer, newDatabaseName + "_Data.MDF");
            string newPhysicalLogPath = System.IO.Path.Combine(destinationDataFolderPathForServer, newDatabaseName + "_Log.LDF");

            // Repeats the rename, killing sessions before each try, until it succeeds. There is no
            // limit on the number of attempts.
            while (true)
            {
                try
                {
                    sql = "ALTER DATABASE " + QuoteIdentifier(originalDatabaseName) + " MODIFY NAME = " + QuoteIdentifier(newDatabaseName);
                    KillProcess(originalDatabaseName);
                    LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
                    break;
                }
                catch (System.Exception)
                {
                    continue;
                }
            }
            // Taking the database offline and repointing its files ignore their own errors.
            // File.Move below then needs the files to exist at the source path and no longer be
            // held open by the server.
            try
            {
                sql = "ALTER DATABASE " + QuoteIdentifier(newDatabaseName) + " SET OFFLINE";
                LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
            }
            catch (System.Exception)
            { }

            try
            {
                sql = "ALTER DATABASE " + QuoteIdentifier(newDatabaseName) + " MODIFY FILE (NAME = " + QuoteIdentifier(oldLogicalDataName) + ", FILENAME = '" + EscapeSqlLiteral(newPhysicalDataPath) + "')";
                LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
            }
            catch (System.Exception)
            { }
            try
            {
                sql = "ALTER DATABASE " + QuoteIdentifier(newDatabaseName) + " MODIFY FILE (NAME = " + QuoteIdentifier(oldLogicalLogName) + ", FILENAME = '" + EscapeSqlLiteral(newPhysicalLogPath) + "')";
                LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
            }
            catch (System.Exception)
            { }

            // The source file name is built from the original database name, not from the logical
            // or physical names read earlier.
            string sourceFile = System.IO.Path.Combine(sourceDataFolderPath, originalDatabaseName + "_Data.MDF");
            string destinationFile = System.IO.Path.Combine(destinationDataFolderPath, newDatabaseName + "_Data.MDF");
            System.IO.File.Move(sourceFile, destinationFile);

            sourceFile = System.IO.Path.Combine(sourceDataFolderPath, originalDatabaseName + "_Log.LDF");
            destinationFile = System.IO.Path.Combine(destinationDataFolderPath, newDatabaseName + "_Log.LDF");
            System.IO.File.Move(sourceFile, destinationFile);

            // Brings the database online at the new file locations, then reopens it to all users
            // to undo the earlier single-user step.
            sql = "ALTER DATABASE " + QuoteIdentifier(newDatabaseName) + " SET ONLINE";
            LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            sql = "ALTER DATABASE " + QuoteIdentifier(newDatabaseName) + " SET MULTI_USER";
            LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
        }
        /// <summary>
        /// Renames a database and its files in place, using xp_cmdshell to rename the files on the
        /// server's disk. The timeout falls back to 1500 when no SystemOptions instance exists.
        /// </summary>
        public void RenameDatabase(string originalDatabaseName, string newDatabaseName)
        {
            int commandTimeOut = 1500;
            if (SystemOptions.Instance != null)
            {
                commandTimeOut = SystemOptions.Instance.SqlCommandTimeoutLong;
            }

            string sql = "ALTER DATABASE " + QuoteIdentifier(originalDatabaseName) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
            LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);

            sql = "SELECT name, physical_name FROM sys.master_files WHERE database_id = DB_ID('" + EscapeSqlLiteral(originalDatabaseName) + "')";
            LoadFromSql(sql, null, System.Data.CommandType.Text);
            // Row 0 is taken as the data file and row 1 as the log file, as in the folder-moving
            // overload.
            string oldLogicalDataName = DefaultView.Table.Rows[0]["name"].ToString();
            string oldPhysicalDataPath = DefaultView.Table.Rows[0]["physical_name"].ToString();
            // The path is lowercased before the old name is swapped for the new one. For example
            // D:\Data\Sales_Data.MDF with original "Sales" and new "Archive" becomes
            // d:\data\Archive_data.mdf. Only the file name part of the result is used for the disk
            // rename below.
            string newPhysicalDataPath = oldPhysicalDataPath.ToLower().Replace(originalDatabaseName.ToLower(), newDatabaseName);
            string oldLogicalLogName = DefaultView.Table.Rows[1]["name"].ToString();
            string oldPhysicalLogPath = DefaultView.Table.Rows[1]["physical_name"].ToString();
            string newPhysicalLogPath = oldPhysicalLogPath.ToLower().Replace(originalDatabaseName.ToLower(), newDatabaseName);
            // File locations are recorded under the original name before the database is renamed
            // and taken offline. The server uses the new paths the next time the database comes
            // online, by which point the disk files must have been renamed.
            sql = "ALTER DATABASE " + QuoteIdentifier(originalDatabaseName) + " MODIFY FILE (NAME = " + QuoteIdentifier(oldLogicalDataName) + ", FILENAME = '" + EscapeSqlLiteral(newPhysicalDataPath) + "')";
            LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);
            sql = "ALTER DATABASE " + QuoteIdentifier(originalDatabaseName) + " MODIFY FILE (NAME = " + QuoteIdentifier(oldLogicalLogName) + ", FILENAME = '" + EscapeSqlLiteral(newPhysicalLogPath) + "')";
            LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);

            sql = "ALTER DATABASE " + QuoteIdentifier(originalDatabaseName) + " MODIFY NAME = " + QuoteIdentifier(newDatabaseName);
            LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);
            sql = "ALTER DATABASE " + QuoteIdentifier(newDatabaseName) + " SET OFFLINE";
            LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);


            bool changeExpression = false;

            // Reads the current xp_cmdshell setting. If it is off (run_value 0), it is switched on
            // with reconfigure just for the two renames, and changeExpression records that it must
            // be switched back off.
            sql = "sp_configure'xp_cmdshell'";
            LoadFromSql(sql, null, System.Data.CommandType.Text);
            int runValue = (int)DefaultView.Table.Rows[0]["run_value"];
            if (runValue == 0)
            {
                changeExpression = true;
                sql = "sp_configure'xp_cmdshell', 1";
                LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);
                sql = "reconfigure";
                LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);
            }

            // The shell rename command is itself inside a single-quoted T-SQL literal, so both the
            // old full path and the new file name are quote-escaped. The rename command takes only
            // a file name as its second argument, which is why GetFileName is applied.
            sql = "xp_cmdshell 'rename \"" + EscapeSqlLiteral(oldPhysicalDataPath) + "\" \"" + EscapeSqlLiteral(System.IO.Path.GetFileName(newPhysicalDataPath)) + "\"'";
            LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);
            sql = "xp_cmdshell 'rename \"" + EscapeSqlLiteral(oldPhysicalLogPath) + "\" \"" + EscapeSqlLiteral(System.IO.Path.GetFileName(newPhysicalLogPath)) + "\"'";
            LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);

            // Restores xp_cmdshell to off only when this method turned it on, leaving a setting
            // that was already on untouched.
            if (changeExpression)
            {
                sql = "sp_configure'xp_cmdshell', 0";
                LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);
                sql = "reconfigure";
                LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);
            }

            sql = "ALTER DATABASE " + QuoteIdentifier(newDatabaseName) + " SET ONLINE";
            LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);

            sql = "ALTER DATABASE " + QuoteIdentifier(newDatabaseName) + " SET MULTI_USER";
            LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, commandTimeOut);
            



        }

        /// <summary>
        /// Delegates to DatabaseTransfer using its default constructor, wrapping the backup path in
        /// a FileInfo.
        /// </summary>
        public void RestoreDatabase(string databaseBackupFile, string databaseName, string databaseFilePath)
        {
            DatabaseTransfer.DatabaseTransfer dbTransfer = new DatabaseTransfer.DatabaseTransfer();
            dbTransfer.RestoreDatabase(new System.IO.FileInfo(databaseBackupFile), databaseName, databaseFilePath);

        }
        /// <summary>
        /// Same as the overload above, but DatabaseTransfer is built with an explicit server, login
        /// and password.
        /// </summary>
        public void RestoreDatabase(string databaseBackupFile, string databaseName, string databaseFilePath, string server, string login, string password)
        {
            DatabaseTransfer.DatabaseTransfer dbTransfer = new DatabaseTransfer.DatabaseTransfer(server, login, password);
            dbTransfer.RestoreDatabase(new System.IO.FileInfo(databaseBackupFile), databaseName, databaseFilePath);

        }

        public void RestoreDatabasePre818(string databaseName, string databaseFilePath, string databaseBackupFile)
        {
            //connection string format example "Data Source=MyServer;Integrated Security=False;Persist Security Info=True;User ID=Dad;PWD=Son"
            string connectionString = this.ConnectionString;
            // The connection string is read by position, not by key: pair 0 must be the server, 2
            // the user id and 3 the password, as in the example above. SetupNewConnectionString
            // also expects at least five pairs.
            string[] connectionParameters = connectionString.Split(';');
            string server = connectionParameters[0].Split('=')[1];
            string username = connectionParameters[2].Split('=')[1];
            string password = connectionParameters[3].Split('=')[1];
            string newUsername = username;
            string newPassword = password;
            if (!DbCreatorCredentials.CredentialsSufficient(server, username, password))
            {
                DbCreatorCredentials.ObtainSufficientCredentials(username, out newUsername, out newPassword);
                SetupNewConnectionString(newPassword, newUsername, connectionParameters);
            }

            // FILELISTONLY lists the logical files in the backup. Row 0 is taken as data and row 1
            // as log for the MOVE clauses below.
            string sql = "restore FILELISTONLY from Disk='" + EscapeSqlLiteral(databaseBackupFile) + "'";
            LoadFromSql(sql, null, System.Data.CommandType.Text);
            string logicalDataFileName = DefaultView.Table.Rows[0]["LogicalName"].ToString();
            string logicalLogFileName = DefaultView.Table.Rows[1]["LogicalName"].ToString();

            // Restores into databaseFilePath with files named <name>_Data.MDF and <name>_Log.LDF.
            // The timeout is 1000 when no SystemOptions instance exists.
            sql = "restore database " + QuoteIdentifier(databaseName) + " from Disk='" + EscapeSqlLiteral(databaseBackupFile) + "'" +
                "with move '" + EscapeSqlLiteral(logicalDataFileName) + "' to '" + EscapeSqlLiteral(System.IO.Path.Combine(databaseFilePath, databaseName + "_Data.MDF")) + "', " +
                "move '" + EscapeSqlLiteral(logicalLogFileName) + "' to '" + EscapeSqlLiteral(System.IO.Path.Combine(databaseFilePath, databaseName + "_Log.LDF")) + "'";
            if (SystemOptions.Instance != null)
            {
                LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
            }
            else
            {
                LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, 1000);
            }

            // SetupNewConnectionString rewrites the shared array in place, so slots 2 and 3 now
            // hold whichever credentials were last set, either the replacement credentials or the
            // originals.
            DbCreatorCredentials.EnsureLoginIsOwner(databaseName, username, server, connectionParameters[2].Split('=')[1], connectionParameters[3].Split('=')[1]);


            // Rebuilds the connection string with the original user and password, undoing any
            // switch made above. Keys are always written as "Uid=" and "Pwd=", whatever spelling
            // the original string used.
            SetupNewConnectionString(password, username, connectionParameters);

        }

        /// <summary>
        /// Overwrites slots 2 and 3 of the caller's array with Uid/Pwd pairs and joins the first
        /// five slots with ';'. Any pairs after index 4 are dropped, and fewer than five slots
        /// throws IndexOutOfRangeException.
        /// </summary>
        private void SetupNewConnectionString(string newPassword, string newUsername, string[] connectionParameters)
        {
            connectionParameters[2] = "Uid=" + newUsername;
            connectionParameters[3] = "Pwd=" + newPassword;
            string connectionString = String.Format("{0};{1};{2};{3};{4}", connectionParameters[0], connectionParameters[1], connectionParameters[2], connectionParameters[3], connectionParameters[4]);
            this.ConnectionString = connectionString;
        }

        /// <summary>
        /// Delegates to DatabaseTransfer.SerializeDatabase with a default-constructed transfer
        /// object.
        /// </summary>
        public void BackupDatabase(string databaseName, string databaseBackupFile)
        {
            DatabaseTransfer.DatabaseTransfer dbTransfer = new DatabaseTransfer.DatabaseTransfer();

            dbTransfer.SerializeDatabase(databaseName, new System.IO.FileInfo(databaseBackupFile));

        }
        /// <summary>
        /// Switches to the full recovery model, then writes a database backup followed by a log
        /// backup to the same file. With no INIT option, SQL Server appends backup sets, so file 1
        /// is the database and later positions are logs. RestoreDatabaseFullModel relies on that
        /// layout.
        /// </summary>
        public void NewBackupDatabaseFullModel(string databaseName, string databaseBackupFile)
        {
            string sql = "alter database " + QuoteIdentifier(databaseName.Trim()) + " set RECOVERY Full";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);

            sql = "backup database " + QuoteIdentifier(databaseName.Trim()) + " to disk = N'" + EscapeSqlLiteral(databaseBackupFile) + "'";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
            sql = "BACKUP LOG " + QuoteIdentifier(databaseName.Trim()) + " TO  DISK = N'" + EscapeSqlLiteral(databaseBackupFile) + "' ";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
        }
        /// <summary>
        /// Switches to the simple recovery model and writes a single database backup.
        /// RestoreDatabaseSimpleModel reads it back as FILE = 1.
        /// </summary>
        public void NewBackupDatabaseSimpleModel(string databaseName, string databaseBackupFile)
        {
            string sql = "alter database " + QuoteIdentifier(databaseName.Trim()) + " set RECOVERY Simple";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);

            sql = "backup database " + QuoteIdentifier(databaseName.Trim()) + " to disk = N'" + EscapeSqlLiteral(databaseBackupFile) + "'";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);

        }
        public void RestoreDatabaseFullModel(string databaseName, string databaseBackupFile, DateTime OptionalDateTime)
        {
            string sql;
            // Builds the STOPAT literal as month/day/year hour:minute:second with no zero padding;
            // for example minute 5 appears as "5". The server then interprets the string under its
            // own date settings.
            string optionalDateTimeString = "'" + OptionalDateTime.Month + "/" + OptionalDateTime.Day + "/" + OptionalDateTime.Year + " " + OptionalDateTime.Hour + ":" + OptionalDateTime.Minute + ":" + OptionalDateTime.Second + "'";
            sql = "select spid from master.dbo.sysprocesses where dbid = db_id('" + EscapeSqlLiteral(databaseName) + "')";
            LoadFromSql(sql, null, CommandType.Text);
            // Kills every session on the database, system ones included since there is no spid
            // filter, and ignores failures of individual KILLs.
            foreach (DataRow dr in DefaultView.Table.Rows)
            {
                sql = "KILL " + dr["spid"].ToString();
                try
                {
                    LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
                }
                catch { }
            }
            // Takes a tail-log backup with NO_TRUNCATE and NORECOVERY. It is appended to the same
            // file and leaves the database restoring, so the restore sequence below can replay up
            // to the stop time.
            sql = "BACKUP LOG " + QuoteIdentifier(databaseName.Trim()) + " to disk = N'" + EscapeSqlLiteral(databaseBackupFile) + "' WITH NO_TRUNCATE, NORECOVERY";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);

            sql = "RESTORE DATABASE " + QuoteIdentifier(databaseName.Trim()) + " FROM DISK = N'" + EscapeSqlLiteral(databaseBackupFile) + "' WITH FILE = 1,  NORECOVERY, STOPAT = " + optionalDateTimeString;
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);

            // Restores log backup sets in order starting at file 2 until a RESTORE LOG fails. For
            // example, with sets 1 to 3 present, files 2 and 3 restore, file 4 fails, and the loop
            // ends. Any error ends the loop, not only a missing file.
            bool loop = true;
            int i = 2;
            while (loop)
            {
                try
                {
                    sql = "RESTORE LOG " + QuoteIdentifier(databaseName.Trim()) + " FROM DISK = N'" + EscapeSqlLiteral(databaseBackupFile) + "' WITH FILE = " + i.ToString() + ", NORECOVERY, STOPAT = " + optionalDateTimeString;
                    LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
                }
                catch (Exception)
                {
                    loop = false;
                }
                i++;
            }
            // Recovery brings the database online after the last restored log, and the recovery
            // model is then set back to full.
            sql = "RESTORE DATABASE " + QuoteIdentifier(databaseName.Trim()) + "  WITH RECOVERY";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);

            sql = "ALTER DATABASE " + QuoteIdentifier(databaseName.Trim()) + " set RECOVERY Full";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
        }
        public void RestoreDatabaseSimpleModel(string databaseName, string databaseBackupFile)
        {
            string sql;

            // Restores only backup set 1, then recovers it in a separate step and sets the simple
            // recovery model.
            sql = "RESTORE DATABASE " + QuoteIdentifier(databaseName.Trim()) + " FROM DISK = N'" + EscapeSqlLiteral(databaseBackupFile) + "' WITH FILE = 1,  NORECOVERY";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);

            sql = "RESTORE DATABASE " + QuoteIdentifier(databaseName.Trim()) + "  WITH RECOVERY";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);

            sql = "ALTER DATABASE " + QuoteIdentifier(databaseName.Trim()) + " set RECOVERY Simple";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
        }
        public void DeleteAllRecords(string tableName)
        {
            string sql;
            // TRUNCATE removes all rows without row-level logging, and the SQL Server rules for
            // TRUNCATE apply, such as refusal when a foreign key references the table.
            sql = "TRUNCATE TABLE " + QuoteIdentifier(tableName);
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
        }

        /// <summary>
        /// Child rows in FilterColumns and FilterDetails are deleted before their Filters rows, so
        /// no child row is left pointing at a removed filter. Only filters whose viewscope is
        /// 'builtin' survive.
        /// </summary>
        public void DeleteNonBuiltInFilters()
        {
            string sql;
            sql = "DELETE FROM [FilterColumns] where filterid not in (select id from [Filters] where viewscope = 'builtin')";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            sql = "DELETE FROM [FilterDetails] where filterid not in (select id from [Filters] where viewscope = 'builtin')";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            sql = "DELETE FROM [Filters] where viewscope != 'builtin'";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
        }
        /// <summary>
        /// DefaultValueDetails rows go first, then their non-builtin DefaultValues parents, using
        /// the same ordering as DeleteNonBuiltInFilters.
        /// </summary>
        public void DeleteNonBuiltInDefaultValues()
        {
            string sql;
            sql = "DELETE FROM [DefaultValueDetails] where DefaultValuesId not in (select id from [DefaultValues] where viewscope = 'builtin')";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            sql = "DELETE FROM [DefaultValues] where viewscope != 'builtin'";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
        }

        /// <summary>
        /// Keeps only the formats whose Name is in formatNames. Their columns are deleted first,
        /// and the same IN list text from RedString.GetInClause is used in both statements.
        /// </summary>
        public void DeleteAllImportExportFormatsExcept(string[] formatNames)
        {
            string sql;
            sql = "DELETE FROM [ImportExportColumns] where ImportExportFormatId not in (select id from [ImportExportFormats] where Name in (" + RedString.GetInClause(formatNames) + "))";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

            sql = "DELETE FROM [ImportExportFormats] where Name not in (" + RedString.GetInClause(formatNames) + ")";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
        }

        public void TruncateLog(string databaseName)
        {
        }
        public void ShrinkDatabase(string databaseName)
        {
            string sql;
            // Shrinks the named database using the long command timeout.
            sql = "dbcc shrinkdatabase(" + QuoteIdentifier(databaseName) + ")";
            LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
        }
        public void ShinkLogFile()
        {
            // Reads the current database's file list and takes row 1 as the log file. It needs at
            // least two rows in that order.
            LoadFromRawSql("select * from sys.database_files");
            string logFileName = DefaultView.Table.Rows[1]["Name"].ToString();

            LoadFromRawSql("DBCC SHRINKFILE ("+ QuoteIdentifier(logFileName) +")");

        }




        /// <summary>
        /// Runs arbitrary text as a non-query with the long timeout. It requires
        /// SystemOptions.Instance to exist.
        /// </summary>
        public void ExecuteSql(string sqlString)
        {
            LoadFromSqlNoExec(sqlString, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
        }

        public static void ExecuteLargeScript(string fileName, DataDirectoryInfo directory)
        {
            // The directory's Name is used as the database key that ExecuteBatchFileSql looks up
            // in SystemMetadata.
            AdministrateDatabaseSQL.ExecuteBatchFileSql(fileName, directory.Name);
        }

        public static void ExecuteBatchSql(string sqlCommands, DataDirectoryInfo directory)
        {
            // Uses a new administrator on the directory's connection string and passes the Dbf
            // data source as the database name argument.
            string dataSource = ConnectionManipulator.GetDataSource(DatabaseType.Dbf, directory);
            AdministrateDatabaseSQL sqlAdministrator = new AdministrateDatabaseSQL();
            sqlAdministrator.ConnectionString = directory.ConnectionString;
            sqlAdministrator.ExecuteBatchSql(sqlCommands, dataSource);
        }

        public void ExecuteBatchSqlScript(string filePath, string databaseName)
        {
            AdministrateDatabaseSQL.ExecuteBatchFileSql(filePath, databaseName);
        }

        /// <summary>
        /// Runs a script held in memory by splitting it into batches at lines that are exactly GO
        /// after trimming, in any case. Each batch runs on one open connection with the very long
        /// timeout. On failure it tries a rollback, ignores any error from that attempt, then
        /// publishes and throws an exception naming the last line read.
        /// </summary>
        public void ExecuteBatchSql(string sqlCommands, string databaseName)
        {
            TransactionMgr.ThreadTransactionMgr();
                                    StringBuilder lastBatch = new StringBuilder();
            int currentLinePosition = 0;
                string currentLine = null;
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    int timeout = SystemOptions.Instance.SqlCommandTimeoutVeryLong;
                    conn.Open();
                    SqlCommand myCommand = new SqlCommand("begin transaction", conn);
                    try
                    {
                        using (StringReader sqlStringReader = new StringReader(sqlCommands))
                        {
                            do
                            {
                                currentLine = sqlStringReader.ReadLine();
                                if (currentLine != null)
                                {
                                    currentLinePosition++;
                                    switch (currentLine.Trim().ToUpper())
                                    {
                                        case "GO":
                                            // Consecutive GO lines produce an empty builder, which
                                            // is skipped rather than sent.
                                            if (lastBatch.Length > 0) //Execute unless multiple GO commands in a row
                                            {
                                                myCommand.CommandText = lastBatch.ToString();
                                                myCommand.CommandTimeout = timeout;
                                                myCommand.ExecuteNonQuery();
                                                lastBatch = new StringBuilder();
                                            }
                                            break;
                                        default:
                                            lastBatch.AppendLine(currentLine);
                                            break;
                                    }
                                }
                            }
                            while (currentLine != null);
                            // Text after the final GO, or a script with no GO at all, still runs
                            // as one last batch.
                            if (lastBatch.Length > 0)
                            {
                                myCommand.CommandText = lastBatch.ToString();
                                myCommand.CommandTimeout = timeout;
                                myCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Exception databaseException = new Exception("Error on line " + currentLinePosition.ToString() + ": " + ex.Message, ex);
                        try
                        {
                            myCommand.CommandText = "rollback transaction";
                            myCommand.CommandTimeout = timeout;
                            myCommand.ExecuteNonQuery();
                        }
                        catch { /*Ignore rollback errors*/}
                        ExceptionManager.Publish(databaseException);
                        throw databaseException;
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
        }





        /// <summary>
        /// Resolves the connection string from the SystemMetadata entry for the database name.
        /// Failing that, it uses the upgrade connection when the name equals the
        /// UpgradeDatabaseName app setting, and otherwise leaves the string empty. The file is then
        /// run batch by batch on one connection.
        /// </summary>
        public static void ExecuteBatchFileSql(string fileName, string databaseName)
        {
            DataDirectoryInfo dir = SystemMetadata.Instance[databaseName];
            string connectionString = "";
            if (dir != null)
            {
                connectionString = dir.ConnectionString;
            }
            else
            {

                if (databaseName == System.Configuration.ConfigurationManager.AppSettings["UpgradeDatabaseName"])
                {
                    connectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
                }
            }



            TransactionMgr.ThreadTransactionMgr();
            StringBuilder lastBatch = new StringBuilder();
            int currentLinePosition = 0;
            string currentLine = null;
            bool inBeginEndBlock = false;
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                int timeout = SystemOptions.Instance.SqlCommandTimeoutVeryLong;
                conn.Open();
                SqlCommand myCommand = new SqlCommand("begin transaction", conn);
                try
                {
                    // The file is opened for reading and wrapped in a StreamReader whose using
                    // block closes it when the block ends.
                    System.IO.FileStream sr1 = new System.IO.FileStream(fileName, System.IO.FileMode.Open);
                    using (StreamReader sqlStringReader = new StreamReader(sr1))
                    {
                        do
                        {
                            currentLine = sqlStringReader.ReadLine();
                            if (currentLine != null)
                            {
                                if (currentLine.ToLower() == "begin")
                                {
                                    inBeginEndBlock = true;
                                }
                                if (inBeginEndBlock && currentLine.ToLower() == "end")
                                {
                                    inBeginEndBlock = false;
                                }
                                currentLinePosition++;
                                // Any line beginning with "GO" in any case ends a batch, so
                                // trailing text on that line is dropped rather than sent.
                                if (currentLine.ToUpper().StartsWith("GO"))
                                {
                                    if (lastBatch.Length > 0) //Execute unless multiple GO commands in a row
                                    {
                                        myCommand.CommandText = lastBatch.ToString();
                                        myCommand.CommandTimeout = timeout;
                                        myCommand.ExecuteNonQuery();
                                        inBeginEndBlock = false;
                                        lastBatch = new StringBuilder();
                                    }

                                }
                                else if (currentLine.ToLower() == "end")
                                {
                                    lastBatch.AppendLine(currentLine);
                                    myCommand.CommandText = lastBatch.ToString();
                                    myCommand.CommandTimeout = timeout;
                                    myCommand.ExecuteNonQuery();
                                    inBeginEndBlock = false;
                                    lastBatch = new StringBuilder();
                                }
                                else
                                {
                                    lastBatch.AppendLine(currentLine);
                                }
                            }
                        }
                        while (currentLine != null);
                        // Leftover text after the last separator runs as a final batch.
                        if (lastBatch.Length > 0)
                        {
                            myCommand.CommandText = lastBatch.ToString();
                            myCommand.CommandTimeout = timeout;
                            myCommand.ExecuteNonQuery();
                            inBeginEndBlock = false;
                            sr1.Close();
                        }


                    }
                }
                catch (Exception ex)
                {
                    // Same error path as the in-memory ExecuteBatchSql: a rollback is attempted,
                    // its errors are ignored, and a line-numbered exception is published and
                    // thrown.
                    Exception databaseException = new Exception("Error on line " + currentLinePosition.ToString() + ": " + ex.Message, ex);
                    try
                    {
                        myCommand.CommandText = "rollback transaction";
                        myCommand.CommandTimeout = timeout;
                        myCommand.ExecuteNonQuery();
                    }
                    catch { /*Ignore rollback errors*/}
                    ExceptionManager.Publish(databaseException);
                    throw databaseException;
                }
                finally
                {
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Runs a script file through the SQLCMD tool with connection details from
        /// ConnectionStringTools, decrypting the stored password for the command line. The -b
        /// switch makes SQLCMD return an error exit code when a batch fails.
        /// </summary>
        public void ExecuteSqlScriptFileWithSqlCmd(string filePath, string databaseName)
        {
            string Server = null;
            string Login = null;
            string Pass = null;
            bool CredentialsAreAdmin;
            ConnectionStringTools.GetConnectionInfo(out Server, out Login, out Pass, out CredentialsAreAdmin);

            string outFile = filePath.Replace(".sql", "_" + databaseName + ".txt");
            string arguments = " -S \"" + Server + "\" -U \"" + Login + "\" -P \"" + EncryptDecrypt.DecryptString(Pass) + "\" -d \"" + databaseName + "\" -b -i \"" + filePath + "\" -o \"" + outFile + "\"";
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("SQLCMD", arguments);
            psi.CreateNoWindow = true;
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi);
            // Polls once per second for up to 1200 seconds, about 20 minutes. A process still
            // running after that is killed and reported as timed out.
            for (int i = 0; i < 1200; i++)
            {
                if (p.HasExited)
                {
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
            if (!p.HasExited)
            {
                p.Kill();
                throw new Exception("SQLCMD with " + filePath + " for " + databaseName + " did not finish in a reasonable time.");
            }
            else if (p.ExitCode == 1)
            {
                throw new Exception("SQLCMD with " + filePath + " for " + databaseName + " failed.  See " + outFile + " for details.");
            }
        }
        /// <summary>
        /// Applies Customizations if found
        /// </summary>
        public string ApplyCustomizations(string storedProcedureName)
        {

            // Runs the given name as a scalar command and returns its value as text, or an empty
            // string when it yields null.
            object result = LoadFromSqlScalar(storedProcedureName);
            if (result != null)
            {
                return result.ToString();
            }

            return String.Empty;
        }
        /// <summary>
        /// Returns the declared character length of a column from information_schema. It returns -1
        /// when the lookup does not find exactly one row, or when the value cannot be cast to int,
        /// as with DBNull for non-character columns.
        /// </summary>
        public static int GetSQLTableFieldLength(string connectionString, string tableName, string fieldName)
        {
            DatabaseMetadata d = new DatabaseMetadata();
            d.ConnectionString = connectionString;
            string sql = "select character_maximum_length from information_schema.[columns] where [table_name]='" + EscapeSqlLiteral(tableName) + "' and [column_name] = '" + EscapeSqlLiteral(fieldName) + "'";
            d.LoadFromSql(sql, null, CommandType.Text);
            if (d.DefaultView.Count == 1)
            {
                try
                {
                    int len = (int)d.DefaultView[0]["character_maximum_length"];
                    return len;
                }
                catch
                { }

            }
            return -1;

        }
        public string GetStoredProcedureValue(string storedProcedureName, string parameterKey, string parameterValue)
        {
            // Builds a two-entry parameter list for the stored procedure call, with the caller's
            // key and value plus a fixed FinalValue entry.
            System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
            parameters.Add(parameterKey, parameterValue);
            parameters.Add("FinalValue", "ShouldBeAnOutputParameter");

            // Runs the procedure with the short timeout and returns the scalar result as text, or
            // an empty string when it is null.
            object result = LoadFromSqlScalar(storedProcedureName, parameters, System.Data.CommandType.StoredProcedure, SystemOptions.Instance.SqlCommandTimeoutShort, true);

            if (result != null)
            {
                return result.ToString();
            }

            return String.Empty;
        }

        public void FixClassUsePKColumns()
        {
            // Lists objects whose names end in ClassUse and do not start with pk_. The loop below
            // walks these rows in DefaultView.
            string sql = "Select name from sys.Objects where name like '%ClassUse' and name not like 'pk_%'";
            LoadFromSql(sql, null, System.Data.CommandType.Text);
            foreach (DataRowView row in DefaultView)
            {

                string tableName = row[0].ToString();
                // A separate instance runs the count query so that this instance's DefaultView,
                // which is being enumerated, is not replaced mid-loop.
                AdministrateDatabaseSQL ad = new AdministrateDatabaseSQL();
                ad.ConnectionString = this.ConnectionString;
                sql = "select count(*) from sys.index_columns where object_id = (select object_id from sys.Objects where name = '" + EscapeSqlLiteral(tableName) + "') and index_id = 1";
                ad.LoadFromSql(sql, null, System.Data.CommandType.Text);
                // A clustered index of exactly four columns marks a table for rebuilding. Its
                // primary key is recreated below over five columns after word_typ is altered to
                // nvarchar(1) NOT NULL.
                if ((int)ad.DefaultView[0][0] == 4)
                {//Fix it
                    // The drop, alter and add run in one thread transaction, so a failure rolls
                    // all three back and leaves the original key in place. The manager is then
                    // reset and the error rethrown.
                    TransactionMgr myMgr = TransactionMgr.ThreadTransactionMgr();
                    try
                    {

                        myMgr.BeginTransaction();

                        sql = "ALTER TABLE [dbo]." + QuoteIdentifier(tableName) + " DROP CONSTRAINT " + QuoteIdentifier("PK_" + tableName);
                        LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

                        sql = "ALTER TABLE [dbo]." + QuoteIdentifier(tableName) + " ALTER COLUMN [word_typ] [nvarchar] (1) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL";
                        LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

                        sql = "ALTER TABLE [dbo]." + QuoteIdentifier(tableName) + " ADD CONSTRAINT " + QuoteIdentifier("PK_" + tableName) + " PRIMARY KEY CLUSTERED  ([term_id], [reckey], [supp_type_nbr], [word_nbr], [word_typ])";

                        LoadFromSqlNoExec(sql, null, System.Data.CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);

                        myMgr.CommitTransaction();
                    }
                    catch (Exception ex)
                    {

                        myMgr.RollbackTransaction();
                        TransactionMgr.ThreadTransactionMgrReset();
                        ExceptionManager.Publish(ex);
                        throw ex;

                    }

                }

            }
        }




        /// <summary>
        /// Checks the server behind the Dbf connection string from ConnectionStringTools.
        /// </summary>
        public static bool IsSQLExpress()
        {
            string connectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            return AdministrateDatabaseSQL.IsSQLExpress(connectionString);
        }
        public static bool IsSQLExpress(string ConnectionString)
        {
            AdministrateDatabaseSQL ad = new AdministrateDatabaseSQL();
            ad.ConnectionString = ConnectionString;
            // Builds a version string from SERVERPROPERTY. The edition name is tested for
            // "express" in any case, and the method returns true when no row comes back at all.
            string sql = "SELECT 'SQL Server ' + CAST(SERVERPROPERTY('productversion') AS VARCHAR) + ' - ' + CAST(SERVERPROPERTY('productlevel') AS VARCHAR) + ' (' + CAST(SERVERPROPERTY('edition') AS VARCHAR) + ')'";
            ad.LoadFromSql(sql, null, CommandType.Text);
            if (ad.DefaultView.Count > 0)
            {
                string sqlVersion = ad.DefaultView[0][0].ToString();
                if (sqlVersion.ToLower().IndexOf("express") > -1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Version string for the server behind the Dbf connection string.
        /// </summary>
        public static string SQLVersion()
        {
            string connectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            return AdministrateDatabaseSQL.SQLVersion(connectionString);
        }
        /// <summary>
        /// Returns the same composed product version, level and edition text, or an empty string
        /// when the query returns no row.
        /// </summary>
        public static string SQLVersion(string ConnectionString)
        {
            AdministrateDatabaseSQL ad = new AdministrateDatabaseSQL();
            ad.ConnectionString = ConnectionString;
            string sql = "SELECT 'SQL Server ' + CAST(SERVERPROPERTY('productversion') AS VARCHAR) + ' - ' + CAST(SERVERPROPERTY('productlevel') AS VARCHAR) + ' (' + CAST(SERVERPROPERTY('edition') AS VARCHAR) + ')'";
            ad.LoadFromSql(sql, null, CommandType.Text);
            if (ad.DefaultView.Count > 0)
            {
                return ad.DefaultView[0][0].ToString();
            }
            return "";
        }

        /// <summary>
        /// Applies the same test as FixClassUsePKColumns: true when the table's clustered index has
        /// exactly four columns. The count query always returns one row, so the index access does
        /// not fail.
        /// </summary>
        public static bool ClassUsePKColumnsNeedFix(string ConnectionString, string tableName)
        {
            AdministrateDatabaseSQL ad = new AdministrateDatabaseSQL();
            ad.ConnectionString = ConnectionString;
            string sql = "select count(*) from sys.index_columns where object_id = (select object_id from sys.Objects where name = '" + EscapeSqlLiteral(tableName) + "') and index_id = 1";
            ad.LoadFromSql(sql, null, CommandType.Text);
            return (int)ad.DefaultView[0][0] == 4;
        }



        /// <summary>
        /// Runs the caller's query text as given and reports whether it returned any row.
        /// </summary>
        public static bool IndexExists(string ConnectionString, string sqlcmd)
        {
            AdministrateDatabaseSQL ad = new AdministrateDatabaseSQL();
            ad.ConnectionString = ConnectionString;
            ad.LoadFromSql(sqlcmd, null, CommandType.Text);
            if (ad.DefaultView.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the master database list for an exact name match, using the escaped name in a
        /// literal.
        /// </summary>
        public static bool DatabaseExists(string ConnectionString, string databaseName)
        {
            AdministrateDatabaseSQL ad = new AdministrateDatabaseSQL();
            ad.ConnectionString = ConnectionString;
            string sql = "Select name FROM master.dbo.sysdatabases WHERE name = '" + EscapeSqlLiteral(databaseName) + "'";
            ad.LoadFromSql(sql, null, CommandType.Text);
            if (ad.DefaultView.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// OBJECT_ID returns NULL when no object of that name and type exists, so a non-null first
        /// column means the object is present. Pass DatabaseObjectType_Table or
        /// DatabaseObjectType_StoredProcedure as the type.
        /// </summary>
        public static bool DatabaseItemExists(string ConnectionString, string databaseObject, string databaseObjectType) {
            AdministrateDatabaseSQL ad = new AdministrateDatabaseSQL();
            ad.ConnectionString = ConnectionString;
            string sql = "Select OBJECT_ID('" + EscapeSqlLiteral(databaseObject) + "','" + EscapeSqlLiteral(databaseObjectType) + "')";
            ad.LoadFromSql(sql, null, CommandType.Text);
            if (ad.DefaultView.Count > 0)
            {
                if (ad.DefaultView[0][0] != System.DBNull.Value)
                {
                    return true;
                }
            }
            return false;

        }

        public static int GetStoredProcedureLength(string ConnectionString, string storedProcedureName)
        {
            AdministrateDatabaseSQL ad = new AdministrateDatabaseSQL();
            ad.ConnectionString = ConnectionString;
            // Adds up the length of every stored text chunk for the object in syscomments. The sum
            // is NULL when there are none, and the method then returns 0.
            string sql = "Select sum(len(text)) from syscomments where id = OBJECT_ID('" + EscapeSqlLiteral(storedProcedureName) + "')";
            ad.LoadFromSql(sql, null, CommandType.Text);
            if (ad.DefaultView.Count > 0)
            {
                if (ad.DefaultView[0][0] != System.DBNull.Value)
                {
                    return System.Convert.ToInt32(ad.DefaultView[0][0]);
                }
            }
            return 0;
        }

        /// <summary>
        /// Creates two views when they are missing and returns false on any error, including an
        /// error from the first view, which stops the second from being tried. MultrelUniqueView is
        /// created first because MultrelMostRecentView joins to it.
        /// </summary>
        public static bool MultrelMostRecentViewInstall(string ConnectionString)
        {
            try
            {
                AdministrateDatabaseSQL ad = new AdministrateDatabaseSQL();
                ad.ConnectionString = ConnectionString;
                string sql = "select * from sysobjects where name = 'multreluniqueview'";
                ad.LoadFromSql(sql, null, CommandType.Text);
                if (ad.DefaultView.Count == 0)
                {
                    // For each record_id and type_nbr pair, holds the latest non-null dte_fld1 as
                    // Expr1.
                    sql = "CREATE VIEW [MultrelUniqueView] AS " +
                           "SELECT  TOP (100) PERCENT record_id, type_nbr, MAX(dte_fld1) AS Expr1 " +
                            "FROM dbo.multrel " +
                            "WHERE (dte_fld1 IS NOT NULL) " +
                            "GROUP BY record_id, type_nbr " +
                        "order by record_id";
                    ad.ExecuteSql(sql);
                }
                sql = "select * from sysobjects where name = 'MultrelMostRecentView'";
                ad.LoadFromSql(sql, null, CommandType.Text);
                if (ad.DefaultView.Count == 0)
                {
                    // Joins multrel back to the unique view on record, type and that latest date,
                    // giving the multrel rows that carry the most recent date for their pair.
                    sql = "CREATE VIEW [dbo].[MultrelMostRecentView] " +
                    "AS SELECT dbo.MultrelUniqueView.record_id AS Expr3, dbo.MultrelUniqueView.type_nbr AS Expr4, dbo.MultrelUniqueView.Expr1, " +
                    "dbo.multrel.id, dbo.multrel.record_id, dbo.multrel.type_nbr, dbo.multrel.cat_fld1, dbo.multrel.cat_fld2, dbo.multrel.cat_fld3, dbo.multrel.num_fld1, " +
                    "dbo.multrel.num_fld2, dbo.multrel.dte_fld1, dbo.multrel.dte_fld2, dbo.multrel.pat_fld1, dbo.multrel.mult_desc, dbo.multrel.updatetime " +
                    "FROM dbo.multrel INNER JOIN " +
                    "dbo.MultrelUniqueView ON dbo.multrel.type_nbr = dbo.MultrelUniqueView.type_nbr AND dbo.multrel.dte_fld1 = dbo.MultrelUniqueView.Expr1 AND " +
                    "dbo.multrel.record_id = dbo.MultrelUniqueView.record_id";
                    ad.ExecuteSql(sql);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
