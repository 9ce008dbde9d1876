/*
 * Packs a SQL Server database into a password-protected zip archive and rebuilds a new database
 * from such an archive. SerializeDatabase stores the schema as a binary-serialized database.db
 * entry plus one XML entry per table, and RestoreDatabase reads them back: it recreates the schema
 * through the serialized object's Restore, then bulk copies each table's XML through RestoreTables
 * until no table is left queued. Both directions share the instance's ServerConnection and SMO
 * Server. They also share the zip password, the temporary work folder taken from SystemOptions and
 * the MaxTableSize threshold. That threshold switches large tables to row-by-row export and
 * chunked import.
 */
namespace Alvavik.BusinessHybrid.DatabaseTransfer
{
    using System;
    using System.IO;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;

    using Microsoft.SqlServer.Management.Common;
    using Microsoft.SqlServer.Management.Smo;

    using ICSharpCode.SharpZipLib.Zip;
    using System.Runtime.Serialization.Formatters.Binary;
    using Alvavik.SystemFramework;
    using Alvavik.BusinessHybrid.DataTools;

    /// <summary>
    /// Holds one SMO connection per instance; RestoreDatabase may replace it with a connection for
    /// other credentials, and later calls on the same instance then use that replacement.
    /// </summary>
    public class DatabaseTransfer
    {
        //Default command strings
        private const string USE_COMMAND = "use {0}";
        /// <summary>
        /// The table name is wrapped in double quotes, so this text relies on QUOTED_IDENTIFIER
        /// being on for the connection.
        /// </summary>
        private const string SELECT_TABLE_COMMAND = "select * from \"{0}\"";
        /// <summary>
        /// Used only for large tables, to get the column structure into a DataTable without loading
        /// the table's rows.
        /// </summary>
        private const string SELECT_TABLE_COMMANDONE = "select top 1 * from \"{0}\"";
        /// <summary>
        /// Issued after a failed bulk copy so that an identity insert setting left on for the table
        /// does not block later loads.
        /// </summary>
        private const string SET_IDENTITY_OFF_COMMAND = "SET IDENTITY_INSERT {0} OFF";
        /// <summary>
        /// SerializeDatabase writes entries with this password and RestoreDatabase reads them with
        /// it, so both must use the same value.
        /// </summary>
        private const string ZIP_PASSWORD = "<zip-password>";

        /// <summary>
        /// Replaced in RestoreDatabase when the configured login cannot create databases;
        /// ConnectionString reads from whichever connection is current.
        /// </summary>
        private ServerConnection _serverConnection;
        private Server _server;
        /// <summary>
        /// Kept unchanged even if the connection is replaced, because the credential check and the
        /// final ownership step in RestoreDatabase need the configured login.
        /// </summary>
        private readonly string _defaultUsername;
        private readonly string _serverName;

        /// <summary>
        /// Takes server, login and stored password from ConnectionStringTools and decrypts the
        /// password before use, so the stored value is expected in encrypted form; the connection
        /// always uses SQL login and password.
        /// </summary>
        public DatabaseTransfer()
        {
            string privatePassword;
            bool trustedConnection;
            ConnectionStringTools.GetConnectionInfo(out _serverName, out _defaultUsername, out privatePassword, out trustedConnection);
            privatePassword = EncryptDecrypt.DecryptString(privatePassword);

            _serverConnection = new ServerConnection(_serverName, _defaultUsername, privatePassword);
            _server = new Server(_serverConnection);
        }

        /// <summary>
        /// Unlike the parameterless constructor, the password is used exactly as given, with no
        /// decryption.
        /// </summary>
        public DatabaseTransfer(string server, string login, string password)
        {
            _serverName = server;
            _defaultUsername = login;
            _serverConnection = new ServerConnection(_serverName, _defaultUsername, password);
            _server = new Server(_serverConnection);
        }


        #region Public properties

        /// <summary>
        /// Server connection string
        /// </summary>
        public string ConnectionString
        {
            get
            {
                // After RestoreDatabase this string carries the appended ";Database=master" part,
                // because that method changes the connection string in place.
                return _serverConnection.ConnectionString;
            }
        }




        #endregion

        /// <summary>
        /// Renames database in SqlServer.
        /// </summary>
        /// <param name="databaseName">Name of the database to rename.</param>
        /// <returns>True if database was successfully renamed.</returns>
        public bool RenameExistingDatabase(string databaseName)
        {
            try
            {
                // Appends local time as year followed by two-digit month, day, hour, minute and
                // second; for example "Sales" becomes "Sales" followed by 14 digits.
                string renamedDatabaseName = databaseName + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0') + DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0');
                AdministrateDatabaseSQL ads = new Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL();
                ads.ConnectionString = _serverConnection.ConnectionString;
                // Renaming is done by AdministrateDatabaseSQL over this instance's connection
                // string, not through the SMO Server object.
                ads.RenameDatabase(databaseName.Trim(), renamedDatabaseName.Trim());
            }
            catch (Exception ex)
            {
                // Any failure, including a missing database or an existing target name, yields
                // false; the exception itself is discarded.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns names of all databases on server
        /// </summary>
        public string[] ServerDatabase
        {
            get
            {
                //Getting server databases
                string[] dbnames = new string[_server.Databases.Count];

                // Names come out in the order of the SMO Databases collection.
                for (int i = 0; i < _server.Databases.Count; i++)
                {
                    dbnames[i] = _server.Databases[i].Name;
                }
                return dbnames;
            }
        }

        /// <summary>
        /// Serializes database to zip file.
        /// </summary>
        /// <param name="databaseName">Database to serialize</param>
        /// <param name="destination">File where it should be serialized</param>
        public void SerializeDatabase(string databaseName, FileInfo destination)
        {
            // A null include list means every table is considered, subject only to the exclusion
            // setting.
            SerializeDatabase(databaseName, destination, null);
        }
        /// <summary>
        /// Serializes database to zip file.
        /// </summary>
        /// <param name="databaseName">Database to serialize</param>
        /// <param name="destination">File where it should be serialized</param>
        public void SerializeDatabase(string databaseName, FileInfo destination, List<string> tablesToInclude)
        {
            // Starts empty so that a missing setting leads to no exclusions.
            string tablesToExclude = "";
            try
            {
                tablesToExclude = SystemOptions.Instance.TablesToExcludeOnBackup;
            }
            catch (Exception)//Setting not found just make this blank
            {
            }
            // For example "log;tmp" gives two entries; an empty setting gives one empty entry,
            // which ExcludeTable ignores.
            string[] tablesToExcludeArray = tablesToExclude.Split(new char[] { ';' });
            // An existing archive is removed first so the new archive holds only this export.
            if (destination.Exists)
            {
                destination.Delete();
            }

            // Pooled connections are dropped before connecting.
            SqlConnection.ClearAllPools();
            _serverConnection.Connect();

            // Prepare list to temp files: it's filled very fast and will be used to clean files
            // if any error appear or after creating the zip file
            List<FileInfo> tmpFiles = new List<FileInfo>();

            // Create zip files to save dop schema and DatabaseData in Xml
            ZipFile zipFile = ZipFile.Create(destination.FullName);
            // Set before any entry is added so the same password RestoreDatabase uses can read
            // every entry.
            zipFile.Password = ZIP_PASSWORD;
            // Between BeginUpdate and CommitUpdate the added temp files are only recorded; they
            // are read when the update is committed, which is why they are deleted only
            // afterwards.
            zipFile.BeginUpdate();

            // 1.1 - Serializes Database schema to Database.db and adds it to zip (in database folder
            Database database = _server.Databases[databaseName];
            // The schema object is built from the SMO Database looked up by name on the current
            // server.
            SerializableDatabaseSchema databaseSchema = new SerializableDatabaseSchema(database);
            // write the file in temp object so you don't disrupt normal access
            string systempTempFolder = System.IO.Path.GetTempPath(); // tempFolder is where temporary files are written
            // When SystemOptions is available its TemporaryWorkArea replaces the system temp path;
            // RestoreDatabase and RestoreTables use the same rule.
            if (SystemOptions.Instance != null)
            {
                systempTempFolder = SystemOptions.Instance.TemporaryWorkArea;
            }
            // The fixed name database.db is the entry name RestoreDatabase looks up.
            FileInfo databaseDestination = new FileInfo(systempTempFolder + @"\database.db");
            using (FileStream fileStream = new FileStream(databaseDestination.FullName, FileMode.Create))
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                // RestoreDatabase reads this entry back with BinaryFormatter as a
                // SerializableDatabaseSchema.
                binaryFormatter.Serialize(fileStream, databaseSchema);
                fileStream.Flush();
                fileStream.Close();
        }
            // Entries are stored by bare file name, at the archive root.
            zipFile.Add(databaseDestination.FullName, databaseDestination.Name);
            tmpFiles.Add(databaseDestination);

            // 1.2 - Extract data from tables

            // Change connection context to correct database
            _serverConnection.ExecuteNonQuery(string.Format(USE_COMMAND, databaseName));

            // Every table of the SMO database is visited; the filters below decide which ones get
            // an XML entry.
            foreach (Table tbl in database.Tables)
            {
                // The include list is matched by exact name with List.Contains.
                if (tablesToInclude == null || tablesToInclude.Contains(tbl.Name))
                {
                    // A table excluded here gets no XML entry, so RestoreTables finds no data for
                    // it.
                    if (!ExcludeTable(tbl.Name, tablesToExcludeArray))
                    {
                        // sp_spaceused runs on the shared connection and returns the table's data
                        // size as text such as "2048 KB".
                        SqlCommand sp = new SqlCommand("sp_spaceused [" + tbl.Name + "]", (SqlConnection)_serverConnection.SqlConnectionObject);
                        DataTable dt = new DataTable();
                        dt.TableName = tbl.Name;
                        SqlDataAdapter sda = new SqlDataAdapter(sp);
                        sda.Fill(dt);
                        // Only the first result row is used; removing " KB" leaves a number, e.g.
                        // "2048 KB" becomes "2048".
                        string dataAmount = dt.DefaultView[0]["data"].ToString().Replace(" KB", "");
                        long dataSizeInKb = Convert.ToInt64(dataAmount);
                        // The final XML file; raw WriteXml output goes to the same path with
                        // ".tmp" added and is rewritten into this file further down.
                        FileInfo dataDestination = new FileInfo(systempTempFolder + @"\" + tbl.Name + ".xml");

                        // The raw output stream; it is closed in both branches before the merge
                        // step reads the file.
                        FileStream fs = new FileStream(dataDestination.FullName + ".tmp", FileMode.Create);
                        // Used only to produce the bytes of the newline written after each per-row
                        // document.
                        System.Text.Encoding usedEncoding = System.Text.Encoding.UTF7;
                        dt.TableName = tbl.Name;

                        // Threshold in KB, the same unit as the sp_spaceused figure; 500000 stays
                        // when MaxTableSize is missing or not a number.
                        long maxSize = 500000;
                        try
                        {
                            maxSize = Convert.ToInt64(SystemOptions.Instance.MaxTableSize);
                        }
                        catch
                        {
                        }
                        // Tables above the threshold are streamed from a data reader one row at a
                        // time instead of being loaded whole.
                        if (dataSizeInKb > maxSize)
                        {
                            // The top 1 query only gives dt the table's columns and types.
                            sp = new SqlCommand(string.Format(SELECT_TABLE_COMMANDONE, tbl.Name), (SqlConnection)_serverConnection.SqlConnectionObject);
                            sda = new SqlDataAdapter(sp);
                            dt = new DataTable();
                            dt.TableName = tbl.Name;
                            sda.Fill(dt);
                            ArrayList colsToRemove = new ArrayList();
                            // Computed columns are found here but, unlike the other branch, they
                            // stay in dt and are simply left unset in each row.
                            foreach (DataColumn oneCol in dt.Columns)
                            {
                                if (IsComputed(tbl.Name, oneCol, _serverConnection))
                                {
                                    colsToRemove.Add(oneCol.ColumnName);
                                }
                            }
                            sp = new SqlCommand(string.Format(SELECT_TABLE_COMMAND, tbl.Name), (SqlConnection)_serverConnection.SqlConnectionObject);
                            // The reader and the top 1 query both use select *, so columns line up
                            // by ordinal and counter maps each DataTable column to the reader
                            // column.
                            SqlDataReader dataReader = sp.ExecuteReader();
                            while (dataReader.Read())
                            {
                                int counter = 0;
                                // dt holds a single row at a time, so memory stays at one row
                                // however large the table is.
                                dt.DefaultView.Table.Rows.Clear();
                                DataRow oneRow = dt.DefaultView.Table.NewRow();
                                foreach (DataColumn oneCol in dt.DefaultView.Table.Columns)
                                {
                                    bool colOK = true;                                    
                                    // A computed column is skipped, but counter still advances
                                    // below so later columns keep their ordinals.
                                    if (colsToRemove.Count > 0 && colsToRemove.Contains(oneCol.ColumnName))
                                    {
                                        colOK = false;
                                    }                                    
                                    if (colOK)
                                    {
                                        oneRow[oneCol.ColumnName] = dataReader[counter];
                                    }
                                    counter++;
                                }
                                // Each row is written as its own document with a DocumentElement
                                // root, which the merge step below strips.
                                dt.DefaultView.Table.Rows.Add(oneRow);
                                dt.WriteXml(fs);
                                // Each per-row document ends with a newline so the next one begins
                                // on its own line, as the line-based merge expects.
                                fs.Write(usedEncoding.GetBytes(System.Environment.NewLine), 0, usedEncoding.GetByteCount(System.Environment.NewLine));
                            }
                            dataReader.Close();
                            fs.Flush();
                            fs.Close();
                        }
                        else
                        {
                            // Small tables are loaded whole with a data adapter.
                            sp = new SqlCommand(string.Format(SELECT_TABLE_COMMAND, tbl.Name), (SqlConnection)_serverConnection.SqlConnectionObject);
                            sda = new SqlDataAdapter(sp);
                            dt = new DataTable();
                            dt.TableName = tbl.Name;
                            sda.Fill(dt);
                            // Here computed columns are removed from dt entirely so they do not
                            // appear in the XML.
                            ArrayList colsToRemove = new ArrayList();
                            foreach (DataColumn oneCol in dt.Columns)
                            {
                                if (IsComputed(tbl.Name, oneCol, _serverConnection))
                                {
                                    colsToRemove.Add(oneCol.ColumnName);
                                }
                            }
                            foreach (string colToRemove in colsToRemove)
                            {
                                dt.Columns.Remove(colToRemove);
                            }
                            dt.WriteXml(fs);
                            fs.Flush();
                            fs.Close();
                        }
                        //The following code merges the written XML into a single DocumentElement
                        //and cuts the time zone offset from date values.
                        string[] findText = new string[100];
                        // findText has room for 100 names; the first null slot ends the search in
                        // the loop below.
                        int countText = 0;
                        foreach (DataColumn col in dt.Columns)
                        {
                            // The column type is compared by its full type name.
                            if (col.DataType.ToString() == "System.DateTime")
                            {
                                findText[countText] = "<" + col.ColumnName + ">";
                                countText += 1;
                            }
                        }
                        // Reads the raw .tmp output and writes the final file named after the
                        // table.
                        StreamWriter sw = new StreamWriter(dataDestination.FullName);
                        StreamReader sr = new StreamReader(dataDestination.FullName + ".tmp");
                        // One root element wraps every row, replacing the per-document roots.
                        sw.WriteLine("<DocumentElement>");
                        string status;

                        while ((status = sr.ReadLine()) != null)
                        {
                            // Any line containing "documentelement" in any case is dropped, which
                            // removes the root tags of every per-row document.
                            if (status.ToLower().IndexOf("documentelement") <= -1)
                            {
                                foreach (string s in findText)
                                {
                                    if (s == null)
                                        break;
                                    // The tag may appear anywhere in the line and is matched
                                    // case-insensitively.
                                    if (status.ToLower().IndexOf(s.ToLower()) > -1)
                                    {
                                        string newStatus = "";
                                        // For a line like "
                                        // <Created>…T10:11:12.5-05:00</Created>", headerPos points
                                        // after the first ">", thePos at the "T" and footerPos at
                                        // the "-" of the offset.
                                        int headerPos = status.IndexOf(">") + 1;
                                        int thePos = status.IndexOf("T", headerPos);
                                        int footerPos = status.IndexOf("-", thePos);
                                        // Only a "-" after the "T" triggers the cut, so values
                                        // with a "+hh:mm" offset or no offset stay as written.
                                        if (footerPos > -1)
                                        {
                                            // Keeps the text up to the offset and appends a
                                            // closing tag built from the opening tag, giving "
                                            // <Created>…T10:11:12.5</Created>".
                                            newStatus = status.Substring(0, footerPos)
                                                + status.Substring(0, headerPos).Replace("<", "</").Trim();
                                            status = newStatus;
                                        }
                                        // Only the first matching DateTime tag on a line is
                                        // considered.
                                        break;
                                    }
                                }
                                sw.WriteLine(status);
                            }
                        }
                        sw.WriteLine("</DocumentElement>");
                        sw.Close();
                        sr.Close();
                        // The raw file is removed once the merged file is written.
                        if (System.IO.File.Exists(dataDestination.FullName + ".tmp"))
                        {
                            System.IO.File.Delete(dataDestination.FullName + ".tmp");
                        }
                        // The merged file is added under its bare name, matching the "<table>.xml"
                        // lookup in RestoreTables.
                        zipFile.Add(dataDestination.FullName, dataDestination.Name);
                        // Recorded so it can be deleted after CommitUpdate has read it.
                        tmpFiles.Add(dataDestination);
                    }
                }
            }

            // Close connection and commit update to zip file
            _serverConnection.Disconnect();
            // CommitUpdate writes the archive and reads every added temp file at this point.
            zipFile.CommitUpdate();
            zipFile.Close();

            // remove temp files
            foreach (FileInfo tmpFile in tmpFiles)
            {
                // A temp file that cannot be deleted is left in place without error.
                try
                {
                    tmpFile.Delete();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Determines if a column is computed in a database table, in order to build the bulk copy object
        /// </summary>
        /// <param name="tableName">Table to check</param>
        /// <param name="oneCol">Column to check</param>
        /// <param name="_serverConnection">Current connection</param>
        /// <returns></returns>
        private bool IsComputed(string tableName, DataColumn oneCol, ServerConnection _serverConnection)
        {
            // OBJECT_ID resolves the name in the connection's current database, so callers must
            // have switched to the right database first; table and column names are passed as
            // parameters.
            string stmt = "SELECT * FROM sys.columns WHERE is_computed = 1 AND object_id = OBJECT_ID(@tableName) and name = @columnName";
            // Runs on the shared connection, so it sees whatever database the last "use" selected.
            SqlCommand sp = new SqlCommand(stmt, (SqlConnection)_serverConnection.SqlConnectionObject);
            sp.Parameters.AddWithValue("@tableName", tableName);
            sp.Parameters.AddWithValue("@columnName", oneCol.ColumnName);
            DataTable dt = new DataTable();
            dt.TableName = "temp";
            SqlDataAdapter sda = new SqlDataAdapter(sp);
            sda.Fill(dt);
            if (dt.DefaultView.Count > 0)//It is a generated column, cannot do insert statement with it
                return true;
            return false;
        }

        /// <summary>
        /// Restores database from zip file.
        /// </summary>
        /// <param name="source">File where it is serialized</param>
        /// <param name="newDatabaseName"></param>
        /// <param name="newDatabasePath">Physical path of new file (Files will have same name, but .db extension)</param>
        public void RestoreDatabase(FileInfo source, string newDatabaseName, string newDatabasePath)
        {
            // Open zip file - BEFORE you execute the connection.ClearAllPools() OR _serverConnection.Connect() or _server.ConnectionContext.Connect(); 
            // ... because we are reading a local file not something on server
            // open file
            ZipFile zipFile = new ZipFile(source.FullName);
            // Must match the password SerializeDatabase used, or the entries cannot be read.
            zipFile.Password = ZIP_PASSWORD;

            //Get the database schema file from the zip and unzip it to the temp folder.
            string systemTempFolder = System.IO.Path.GetTempPath();
            // Same temp folder rule as SerializeDatabase.
            if (SystemOptions.Instance != null)
            {
                systemTempFolder = SystemOptions.Instance.TemporaryWorkArea;
            }
            string tempFile = systemTempFolder + @"\database.db";
            // Looks up the schema entry by the fixed name SerializeDatabase gives it.
            ZipEntry databaseEntry = zipFile.GetEntry("database.db");
            // this is how you unzipp one file - ie the database.db
            using (System.IO.FileStream streamWriter = System.IO.File.Create(tempFile))
            {
                using (System.IO.Stream reader = zipFile.GetInputStream(databaseEntry))
                {
                    // The buffer is sized to the entry's uncompressed size, so the whole schema is
                    // held in memory once.
                    byte[] data = new byte[databaseEntry.Size];
                    reader.Read(data, 0, data.Length);
                    streamWriter.Write(data, 0, data.Length);
                { streamWriter.Close(); }
            }
            }

            //Force connection to master, and refresh server
            SqlConnection.ClearAllPools();
            // You set the connecto to master becuase you are restroing to a database - but it is not there - until you 
            // restore it... You will restore it once you have done the Update command on the new ... Get it?
            _serverConnection.ConnectionString += @";Database=master";
            // The target database does not exist yet, so the session starts in master.
            _serverConnection.Connect();
            // If the configured login cannot create databases, the connection is dropped and
            // rebuilt with credentials from ObtainSufficientCredentials; all later steps run under
            // that login.
            if (!DbCreatorCredentials.CredentialsSufficient(_serverName, _defaultUsername, _serverConnection.Password))
            {
                _serverConnection.Disconnect();
                string newUID, newPwd;
                DbCreatorCredentials.ObtainSufficientCredentials(_defaultUsername, out newUID, out newPwd);
                _serverConnection = new ServerConnection(_serverName, newUID, newPwd);
                // The replacement connection also starts in master.
                _serverConnection.ConnectionString += @";Database=master";
                // The SMO Server is rebuilt on the new connection so the later Refresh and
                // database lookup use it.
                _server = new Server(_serverConnection);
                _serverConnection.Connect();
            }

            // Restore database schema from file
            using (System.IO.FileStream fileStream = new System.IO.FileStream(tempFile, FileMode.Open))
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                // The deserialized schema creates the new database itself through Restore, using
                // the given name and file path.
                SerializableDatabaseSchema restoredDatabase = (SerializableDatabaseSchema)binaryFormatter.Deserialize(fileStream);
                restoredDatabase.Restore(_serverConnection, newDatabaseName, newDatabasePath);
                // The stream is closed before the temp schema file is deleted, because an open
                // file cannot be deleted.
                fileStream.Close();
                FileInfo fi = new FileInfo(tempFile);
                fi.Delete();
            }

            // Refresh server
            _server.Refresh();

            // Actually build the new database and populate it with data
            Database db = _server.Databases[newDatabaseName];
            //Prepare Bulkcopy object, in order to copy data
            SqlBulkCopyOptions copyOptions = SqlBulkCopyOptions.KeepIdentity | SqlBulkCopyOptions.CheckConstraints;
            // KeepIdentity keeps the saved identity values and CheckConstraints enforces
            // constraints, so rows referencing not-yet-loaded tables can fail; RestoreTables
            // retries such tables.
            SqlBulkCopy sbc = new SqlBulkCopy((SqlConnection)_serverConnection.SqlConnectionObject, copyOptions, null);
            // Timeout in seconds for each WriteToServer call.
            sbc.BulkCopyTimeout = 3600;

            // Switches the shared connection to the new database; RestoreTables and IsComputed
            // query INFORMATION_SCHEMA and sys.columns relative to it.
            SqlCommand sp = new SqlCommand(string.Format(USE_COMMAND, newDatabaseName), (SqlConnection)_serverConnection.SqlConnectionObject);
            // Timeout in seconds for the "use" statement.
            sp.CommandTimeout = 300;
            sp.ExecuteNonQuery();
            //Copy table data from xml source (in database folder)
            //To new database via Bulk Insert
            Dictionary<string, Table> tablesToRestore = new Dictionary<string, Table>();
            // The queue of tables to load, keyed by name, filled from the schema just restored.
            foreach (Table tbl in db.Tables)
            {
                tablesToRestore.Add(tbl.Name, tbl);
            }
            // Each pass removes the tables it has finished with; a table stays queued only when
            // its load failed and the identity reset succeeded, so the loop ends once no table is
            // left in that state.
            while (tablesToRestore.Count > 0)
            {
                // Each pass re-extracts the XML of every queued table from the zip, since a pass
                // deletes the file it used.
                RestoreTables(databaseEntry, sbc, tablesToRestore, zipFile);
            }

            // Close connection and zip file
            _serverConnection.Disconnect();
            // The connection is closed before the ownership step.
            zipFile.Close();
            // Passes the configured login together with the login and password of the connection
            // in use, which may differ if credentials were replaced above.
            DbCreatorCredentials.EnsureLoginIsOwner(newDatabaseName, _defaultUsername, _serverName, _serverConnection.TrueLogin, _serverConnection.Password);
        }

        /// <summary>
        /// Restores tables from xml: if a Table has circular references with other table, there will be an error, so we save the
        /// table, and go on. We will retry once we restore other tables (relation changes state, and then works)
        /// </summary>
        private void RestoreTables(ZipEntry databaseEntry, SqlBulkCopy bulkCopy, Dictionary<string, Table> tablesToRestore, ZipFile zipFile)
        {
            // Uses the load-time exclusion setting, separate from the one used when exporting.
            string tablesToExclude = "";
            try
            {
                tablesToExclude = SystemOptions.Instance.TablesToExcludeOnLoad;
            }
            catch (Exception)//Setting not found just make this blank
            {
            }
            string[] tablesToExcludeArray = tablesToExclude.Split(new char[] { ';' });
            // Finished tables are collected here and removed after the loop, because the
            // dictionary cannot change while its keys are being enumerated.
            List<string> processed = new List<string>();
            foreach (string key in tablesToRestore.Keys)
            {
                // Excluded tables are marked done without loading any data.
                if (ExcludeTable(key, tablesToExcludeArray))
                {
                    processed.Add(key);
                }
                else
                {
                    Table tbl = tablesToRestore[key];
                    //Determine all character columns.
                    string stmt = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = @tableName and data_type like '%char%' ";
                    // Lists the target table's char, varchar, nchar and nvarchar columns with
                    // their maximum lengths, which RemoveNewLine uses.
                    SqlCommand sp = new SqlCommand(stmt, (SqlConnection)_serverConnection.SqlConnectionObject);
                    sp.Parameters.AddWithValue("@tableName", key);
                    SqlDataAdapter sda = new SqlDataAdapter(sp);
                    DataTable dtFields = new DataTable();
                    sda.Fill(dtFields);

                    //Get Table datastructure from new database
                    sp = new SqlCommand("SELECT * FROM [" + tbl.Name + "]", (SqlConnection)_serverConnection.SqlConnectionObject);
                    sda = new SqlDataAdapter(sp);
                    DataTable dt = new DataTable();
                    // Against the freshly created table this gives dt the target's columns and
                    // types, which ReadXml then fills.
                    sda.Fill(dt);
                    dt.TableName = tbl.Name;

                    // Remove computed columns
                    ArrayList colsToRemove = new ArrayList();
                    // Computed columns are removed so that neither ReadXml nor the bulk copy tries
                    // to supply values for them.
                    foreach (DataColumn oneCol in dt.Columns)
                    {
                        if (IsComputed(tbl.Name, oneCol, _serverConnection))
                        {
                            colsToRemove.Add(oneCol.ColumnName);
                        }
                    }
                    foreach (string s in colsToRemove)
                    {
                        dt.Columns.Remove(s);
                    }

                    //From zip, get specific entry that is xml from the selected table,
                    //copy it from the zip file to the local temporary folder,
                    //and read it to the data table
                    ZipEntry tableEntry = zipFile.GetEntry(tbl.Name + ".xml");
                    // A table with no XML entry in the archive is marked done with no rows loaded.
                    if (!object.ReferenceEquals(tableEntry, null))
                    {
                        //Get the table data file from the zip, and unzip it to tempFolder.
                        string systempTempFolder = System.IO.Path.GetTempPath();
                        if (SystemOptions.Instance != null)
                        {
                            systempTempFolder = SystemOptions.Instance.TemporaryWorkArea;
                        }
                        // The entry is extracted to a file named after the table in the temp
                        // folder.
                        string dataXmlDest = systempTempFolder + @"\" + tbl.Name + ".xml";
                        System.IO.FileStream streamWriter2 = System.IO.File.Create(dataXmlDest);
                        try
                        {
                            using (System.IO.Stream reader = zipFile.GetInputStream(tableEntry))
                            {
                                // The buffer length comes from the schema entry's size; the loop
                                // copies the table entry in chunks of that length until Read
                                // returns 0.
                                byte[] tabledata = new byte[databaseEntry.Size];
                                int sizeRead;
                                while (true)
                                {
                                    sizeRead = reader.Read(tabledata, 0, tabledata.Length);
                                    if (sizeRead <= 0)
                                        break;
                                    streamWriter2.Write(tabledata, 0, sizeRead);
                                }
                                // The writer is closed here and disposed again in finally, so the
                                // file is released even when reading fails.
                                streamWriter2.Close();
                            }
                        }
                        finally
                        {
                            if (streamWriter2 != null)
                                streamWriter2.Dispose();
                        }
                        try
                        {
                            FileInfo fi = new FileInfo(dataXmlDest);
                            // Size in whole KB, the same unit as MaxTableSize when exporting.
                            long fileSize = fi.Length / 1024;
                            long maxSize = 500000;
                            try
                            {
                                maxSize = Convert.ToInt64(SystemOptions.Instance.MaxTableSize);
                            }
                            catch
                            {
                            }
                            // Files above the threshold are loaded in chunks of rows instead of in
                            // one ReadXml call.
                            if (fileSize > maxSize)
                            {
                                string tempFileName = dataXmlDest + "temp";
                                int numRows = 0;
                                StreamReader tempSR = new StreamReader(dataXmlDest);
                                // Counts rows by lines containing the table's closing tag.
                                while (!tempSR.EndOfStream)
                                {
                                    string tempLine = tempSR.ReadLine();
                                    if (tempLine.ToLower().IndexOf("</" + dt.TableName.ToLower()) > -1)
                                    {
                                        numRows += 1;
                                    }
                                }
                                tempSR.Close();
                                // The ratio of allowed size to file size, times the row count,
                                // times 0.8: a 1000000 KB file with 10000 rows and a 500000 KB
                                // limit gives 0.5, then 5000, then 4000 rows per chunk.
                                float avgSize = fi.Length / 1024;
                                avgSize = (float)maxSize / avgSize;
                                float recToLoad = (float)numRows * avgSize;
                                recToLoad *= (float).8;
                                // Convert.ToInt32 rounds the float to the nearest integer.
                                int recToLoadInt = Convert.ToInt32(recToLoad);
                                if (ConnectionStringTools.DebugActive())
                                {
                                    // When debugging is on, progress is appended to debug.txt in
                                    // the current directory.
                                    File.AppendAllText("debug.txt", Environment.NewLine + "Step4 length: " + fileSize.ToString());
                                }
                                StreamReader sr = new StreamReader(dataXmlDest);
                                string oneLine = "";
                                // Creates or truncates the chunk file before the loop.
                                StreamWriter tempFile = new StreamWriter(tempFileName);
                                tempFile.Close();
                                int numLoaded = 0;
                                while (!sr.EndOfStream)
                                {
                                    // Each chunk overwrites the chunk file with a fresh document.
                                    tempFile = new StreamWriter(tempFileName);
                                    numLoaded = 0;
                                    tempFile.WriteLine("<DocumentElement>");
                                    // Rows from the previous chunk are cleared so each bulk copy
                                    // sends only the current chunk.
                                    dt.DefaultView.Table.Rows.Clear();
                                    // numLoaded counts top-level lines; a whole record counts as
                                    // one, because the inner loop consumes its remaining lines.
                                    while (numLoaded < recToLoadInt && !sr.EndOfStream)
                                    {
                                        oneLine = sr.ReadLine();
                                        if (oneLine.Trim() != "<DocumentElement>" && oneLine.Trim() != "</DocumentElement>")
                                        {
                                            // A record starts at a line whose trimmed, lower-cased
                                            // text is exactly the table's opening tag.
                                            if (oneLine.Trim().ToLower() == "<" + dt.TableName.ToLower() + ">")
                                            {
                                                //start of one record
                                                tempFile.WriteLine(oneLine);
                                                // Lines are copied up to and including the closing
                                                // tag, so multi-line values stay intact.
                                                while (oneLine.Trim().ToLower() != "</" + dt.TableName.ToLower() + ">")
                                                {
                                                    //Copy the record line by line, keeping its line feeds.
                                                    oneLine = sr.ReadLine();
                                                    tempFile.WriteLine(oneLine);
                                                }
                                            }
                                            numLoaded += 1;
                                        }
                                    }
                                    tempFile.WriteLine("</DocumentElement>");
                                    tempFile.Close();
                                    // Rows are read against dt's existing columns taken from the
                                    // target table.
                                    dt.ReadXml(tempFileName);
                                    File.Delete(tempFileName);
                                    // Line breaks and over-long strings are corrected before
                                    // sending.
                                    RemoveNewLine(dt, key, dtFields);
                                    // Mappings are rebuilt by column name for every non-computed
                                    // column of the SMO table on each chunk.
                                    bulkCopy.ColumnMappings.Clear();
                                    foreach (Column clm in tbl.Columns)
                                    {
                                        if (!clm.Computed)
                                        {
                                            bulkCopy.ColumnMappings.Add(clm.Name, clm.Name);
                                        }
                                    }
                                    // Brackets keep names with spaces or reserved words valid as a
                                    // destination.
                                    bulkCopy.DestinationTableName = "[" + tbl.Name + "]";
                                    if (ConnectionStringTools.DebugActive())
                                    {
                                        File.AppendAllText("debug.txt", Environment.NewLine + "Step4.1 bulk add: " + dt.TableName);
                                    }
                                    try
                                    {
                                        // A failing chunk is logged and skipped; the following
                                        // chunks are still loaded and the table is marked done.
                                        bulkCopy.WriteToServer(dt);
                                    }
                                    catch (Exception ex)
                                    {
                                        if (ConnectionStringTools.DebugActive())
                                        {
                                            File.AppendAllText("debug.txt", Environment.NewLine + "Error 4.2 " + ex.Message);
                                        }
                                        // For errors other than duplicate keys or an identity
                                        // insert already on elsewhere, an attempt is made to
                                        // switch identity insert off for this table.
                                        if (ex.Message.ToLower().IndexOf("duplicate key") <= -1 && ex.Message.ToLower().IndexOf("is already on") <= -1)
                                        {
                                            SqlCommand sp2 = new SqlCommand(string.Format(SET_IDENTITY_OFF_COMMAND, tbl.Name), (SqlConnection)_serverConnection.SqlConnectionObject);
                                            try
                                            {
                                                sp2.ExecuteNonQuery();
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                                // The reader is closed before the extracted file is deleted.
                                sr.Close();
                                sr.Dispose();
                                sr = null;
                                File.Delete(dataXmlDest);
                                File.Delete(tempFileName);
                            }
                            else
                            {
                                //Turn on quoted identifiers
                                SqlCommand sp2 = new SqlCommand("SET QUOTED_IDENTIFIER ON", (SqlConnection)_serverConnection.SqlConnectionObject);
                                // Runs on the shared connection, so the setting stays for the
                                // following statements on it.
                                sp2.ExecuteNonQuery();
                                using (System.IO.FileStream dataReader = new FileStream(dataXmlDest, FileMode.Open)) //Destination file
                                {
                                    // Small files are read into dt in one call.
                                    dt.ReadXml(dataReader);
                                    //Remove NewLine chars, not part of any bulk insert jargon.
                                    RemoveNewLine(dt, key, dtFields);
                                    // Same mapping rule as the chunked branch.
                                    bulkCopy.ColumnMappings.Clear();
                                    foreach (Column clm in tbl.Columns)
                                    {
                                        if (!clm.Computed)
                                        {
                                            bulkCopy.ColumnMappings.Add(clm.Name, clm.Name);
                                        }
                                    }
                                    bulkCopy.DestinationTableName = "[" + tbl.Name + "]";
                                    try
                                    {
                                        // One bulk copy sends all rows of the table.
                                        bulkCopy.WriteToServer(dt);
                                    }
                                    catch (Exception ex)
                                    {
                                        // A duplicate key or "is already on" error marks the table
                                        // done, so it is not retried.
                                        if (ex.Message.ToLower().IndexOf("duplicate key") > -1 || ex.Message.ToLower().IndexOf("is already on") > -1)
                                        {
                                            processed.Add(key);
                                            continue;
                                        }
                                        else
                                        {
                                            //problem is table may not have identity, reset identity on and save again.
                                            SqlCommand sp3 = new SqlCommand(string.Format(SET_IDENTITY_OFF_COMMAND, tbl.Name), (SqlConnection)_serverConnection.SqlConnectionObject);
                                            try
                                            {
                                                sp3.ExecuteNonQuery();
                                            }
                                            catch
                                            {
                                                // If even the reset fails, the table is marked done
                                                // and break ends this pass, leaving tables not yet
                                                // visited for the next pass.
                                                processed.Add(key);
                                                break;
                                            }
                                            continue;
                                        }
                                    }
                                    finally
                                    {
                                        // Runs on continue and break too, so the extracted file is
                                        // always removed and a retry re-extracts it from the zip.
                                        dataReader.Close();
                                        //Delete XML file after use
                                        FileInfo xmlDataFile = new FileInfo(dataXmlDest);
                                        xmlDataFile.Delete();
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Reached after a successful load, a missing XML entry or a swallowed error.
                    processed.Add(key);
                }
            }
            //Remove processes tables from queue
            foreach (string key in processed)
            {
                // Removing finished tables after enumeration shrinks the queue that the loop in
                // RestoreDatabase waits on.
                tablesToRestore.Remove(key);
            }
        }

        /// <summary>
        /// Removes newline characters from XML dataset, bcp cannot use those properly.
        /// </summary>
        /// <param name="dataTable">Datatable to correct</param>
        /// <param name="TableName">Table from which we've extracted the data.</param>
        /// <param name="fieldsTable">Datatable with fields structure to correct</param>
        private void RemoveNewLine(DataTable dataTable, string TableName, DataTable fieldsTable)
        {
            // An exception on any row or column ends the work on the remaining rows and is
            // swallowed, so the table is still bulk copied.
            try
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    //This handles long text fields, UDFs, etc.
                    foreach (DataRow ofield in fieldsTable.DefaultView.Table.Rows)
                    {
                        // For each char column, CR LF pairs become a single CR, e.g. "a\r\nb"
                        // becomes "a\rb".
                        if (dr[ofield["COLUMN_NAME"].ToString()].ToString().IndexOf(System.Environment.NewLine) > -1)
                        {
                            dr[ofield["COLUMN_NAME"].ToString()] = dr[ofield["COLUMN_NAME"].ToString()].ToString().Replace(Environment.NewLine, "\r");
                        }
                        // INFORMATION_SCHEMA reports -1 for (max) types, which the check below
                        // leaves untruncated.
                        int maxLen = (int)ofield["CHARACTER_MAXIMUM_LENGTH"];
                        if (maxLen > -1 && dr[ofield["COLUMN_NAME"].ToString()].ToString().Length > maxLen)
                        {
                            // Values longer than the column allows are cut to its length, e.g.
                            // "abcdefg" in a varchar(5) column becomes "abcde".
                            dr[ofield["COLUMN_NAME"].ToString()] = dr[ofield["COLUMN_NAME"].ToString()].ToString().Substring(0, maxLen);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Determines whether the table should be excluded: a table is excluded when its name contains,
        /// case-insensitively, any non-empty entry of the semicolon separated exclusion setting.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="tablesToExcludeArray"></param>
        /// <returns></returns>
        private bool ExcludeTable(string tableName, string[] tablesToExcludeArray)
        {
            foreach (string s in tablesToExcludeArray)
            {
                // Empty entries, from an empty setting or a trailing semicolon, exclude nothing.
                if (s != string.Empty)
                {
                    // Substring match: the entry "log" excludes both "AuditLog" and "LogEntries".
                    if (tableName.ToLower().IndexOf(s.ToLower()) > -1)
                    {
                        return true;
                    }
                }
            }
            // No entry matched, so the table is processed.
            return false;
        }

    }
}
