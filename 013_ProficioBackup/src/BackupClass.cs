/*
 * Runs one scheduled backup. It reads its options from settings rows keyed by task name, opens an
 * application session and writes each active database plus two fixed databases to .bak files. It
 * then packs the data into a dated zip and can prune older zips. The constructor must run first to
 * load configuration, connection strings and backup folders; DoBackup is the only public entry.
 * Progress collects in one session log string, which WriteSessionLog appends to a text file,
 * emails when an address was read, and saves as status rows.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using Microsoft.VisualBasic.Devices;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;

namespace ProficioBackup
{
    /// <summary>
    /// One instance handles one run; DoBackup stores the options it reads in fields so
    /// BackupDatabases, ZipAndBackUp, RemoveOldCopies and WriteSessionLog use them without
    /// parameters.
    /// </summary>
    public class BackupClass
    {
        string backupType;
        private StreamWriter sw;
        private string clearTextLogin;
        private string clearTextPassword;
        private string domain;

        /// <summary>
        /// Reused for every settings query; each query resets the filter and reloads, so
        /// DefaultView only holds the rows of the latest load.
        /// </summary>
        private AdministrationTasks administrationTasks;
        /// <summary>
        /// Grows through the whole run; each abort path and the normal end hand it to
        /// WriteSessionLog.
        /// </summary>
        private string SessionLog = "";
        private string zipFileFinalLocation;
        private string backupLocation;
        private string dataBaseModel;
        /// <summary>
        /// Two roots for a folder named SQLDataBackUp: the server-side one is used only for the
        /// upgrades and imaging backups, the other for the per-database backups and as the folder
        /// given to the zip step.
        /// </summary>
        private string databaseBackupDirectoryForServer;
        private string databaseBackupDirectory;
        private string notifyEmail = "";
        private string computerName = "";
        private BackupDataController controller;
        private bool includeImages;
        private string dataBaseRootName;
        private string upgradesDBName;
        /// <summary>
        /// Stays -1 when the setting is missing or not a number, which makes RemoveOldCopies skip
        /// pruning.
        /// </summary>
        private int NumberToSave;
        /// <summary>
        /// Pruning runs only when this reads "yes" in any letter case.
        /// </summary>
        private string DeleteOld;

        public BackupClass(string BackupType)
        {
            // The task name is stored without the "AlvavikProficio" prefix. This shorter name
            // is used both as the settings row key and as the zip file name prefix.
            backupType = BackupType.Replace("AlvavikProficio", "");
            // Points configuration at the main executable's config file before the initializers
            // and AppSettings reads below, so they take their values from that file.
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", "WinUIHybridExe.exe.config");
            SystemOptions.Initialize();
            Customization.Initialize();
            dataBaseRootName = ConfigurationManager.AppSettings["DatabaseRootName"];
            upgradesDBName= ConfigurationManager.AppSettings["UpgradeDatabaseName"];
            // The log line uses the full name as passed in, not the shortened backupType.
            SessionLog = BackupType + " started at " + DateTime.Now.ToString();
            administrationTasks = new AdministrationTasks();
            administrationTasks.ConnectionString = ConnectionStringTools.DbfConnectionString;
            // The machine name is stored with each status row written by WriteSessionLog.
            Computer computer = new Computer();
            computerName = computer.Name;
            databaseBackupDirectoryForServer = Path.Combine(SystemOptions.Instance.ServerRootPathForServer, "SQLDataBackUp");
            databaseBackupDirectory = Path.Combine(SystemOptions.Instance.ServerRootPath, "SQLDataBackUp");
        }

        public void DoBackup()
        {
            // The "Login" row must exist; if it is missing the run logs and stops before any
            // session is opened.
            administrationTasks.Where.TaskName.Value = "Login";
            administrationTasks.Where.TaskName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            administrationTasks.Query.Load();
            if (administrationTasks.DefaultView.Count == 0)
            {
                SessionLog += Environment.NewLine + "Login parameters not found.  Backup aborted.";
                WriteSessionLog();
                return;
            }
            // The login is stored encrypted; a value such as "OFFICE\svc" is split at the first
            // backslash into domain "OFFICE" and login "svc", while a value without a backslash
            // leaves domain empty.
            clearTextLogin = EncryptDecrypt.DecryptString(GetSubField(administrationTasks.DefaultView[0]["Settings"].ToString(), "Login"));
            domain = "";
            int pos = clearTextLogin.IndexOf("\\");
            if(pos > -1)
            {
                domain = clearTextLogin.Substring(0, pos);
                clearTextLogin = clearTextLogin.Substring(pos + 1);
            }
            clearTextPassword = EncryptDecrypt.DecryptString(GetSubField(administrationTasks.DefaultView[0]["Settings"].ToString(), "Password"));
            // The session is opened with the fixed "RSISYS" account and the password the security
            // library returns for that name.
            string loginName = "RSISYS";
            string Password = Alvavik.BusinessHybrid.Security.RedSecurity.GetBackdoorPassword(loginName);
            if(!Alvavik.BusinessHybrid.Security.RedSecurity.Login(loginName, Password))
            {
                SessionLog += Environment.NewLine + "Proficio login attempt failed.  Backup aborted.";
                WriteSessionLog();
                return;
            }
            // Created only after a successful login; ZipAndBackUp uses it later.
            controller = new BackupDataController();
            // Clears the previous task-name filter before the next one is set.
            administrationTasks.Where.WhereClauseReset();
            administrationTasks.Where.TaskName.Value = "General";
            administrationTasks.Where.TaskName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            administrationTasks.Query.Load();
            if (administrationTasks.DefaultView.Count == 0)
            {
                SessionLog += Environment.NewLine + "Notification options not found.  Backup aborted.";
                WriteSessionLog();
                return;
            }
            // "Full" selects the full-model backup calls in BackupDatabases; any other value,
            // including a missing one (""), selects the simple model.
            dataBaseModel = GetSubField(administrationTasks.DefaultView[0]["Settings"].ToString(), "DataBaseModel");
            // Until here notifyEmail is empty, so the two earlier aborts write the log without
            // sending mail.
            notifyEmail = GetSubField(administrationTasks.DefaultView[0]["Settings"].ToString(), "NotifyEmail");
            administrationTasks.Where.WhereClauseReset();
            // Looks up the row named by the shortened task name from the constructor.
            administrationTasks.Where.TaskName.Value = backupType;
            administrationTasks.Where.TaskName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            administrationTasks.Query.Load();
            if(administrationTasks.DefaultView.Count == 0)
            {
                SessionLog += Environment.NewLine + backupType + " options not found.  Backup aborted.";
                WriteSessionLog();
                return;
            }
            zipFileFinalLocation = GetSubField(administrationTasks.DefaultView[0]["Settings"].ToString(), "BackupLocation");
            // Only "yes" in any case enables images; a missing key yields "" and false.
            includeImages = GetSubField(administrationTasks.DefaultView[0]["Settings"].ToString(), "IncludeImages").ToLower()=="yes";
            // A missing key gives "", which makes Convert.ToInt32 throw; the empty catch then
            // leaves the -1 sentinel in place.
            NumberToSave = -1;
            try
            {
                NumberToSave = Convert.ToInt32(GetSubField(administrationTasks.DefaultView[0]["Settings"].ToString(), "NumberToSave"));
            }
            catch
            {
            }
            DeleteOld = GetSubField(administrationTasks.DefaultView[0]["Settings"].ToString(), "DeleteOld");
            // Also builds the zip and prunes old copies; any exception from the database backups
            // propagates out of DoBackup and the lines below do not run.
            BackupDatabases();
            SessionLog += Environment.NewLine + backupType + " completed successfully at " + DateTime.Now.ToString();
            WriteSessionLog();
            Alvavik.BusinessHybrid.Security.RedSecurity.Logout();
        }

        private void BackupDatabases()
        {
            AdministrateDatabaseSQL administrateDatabase = new AdministrateDatabaseSQL();
            DatabaseMetadata databaseMetadata = new DatabaseMetadata();
            databaseMetadata.ConnectionString = ConnectionStringTools.DbfConnectionString;
            databaseMetadata.Where.Status.Value = "Active";
            databaseMetadata.Where.Status.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            databaseMetadata.Query.Load();
            // Walks every row of the loaded table, one backup per active database.
            foreach (DataRow dr in databaseMetadata.DefaultView.Table.Rows)
            {
                // For example, root "DB" and metadata name " Main Site " give "DBMain_Site".
                string dataBaseName = dataBaseRootName + dr["Name"].ToString().Trim().Replace(" ", "_");
                if(!Directory.Exists(databaseBackupDirectory))
                {
                    Directory.CreateDirectory(databaseBackupDirectory);
                }
                string databaseBackupFile = Path.Combine(databaseBackupDirectory, dataBaseName + ".bak");
                // Deletes any earlier file with this name before the new backup is written to it.
                if (File.Exists(Path.Combine(databaseBackupDirectory, dataBaseName + ".bak")))
                {
                    File.Delete(Path.Combine(databaseBackupDirectory, dataBaseName + ".bak"));
                }
                // The connection string is rebuilt from the database name on each pass.
                administrateDatabase.ConnectionString = ConnectionStringTools.ReplaceDataSource(dataBaseName);
                SessionLog += Environment.NewLine + "Backup " + dataBaseName + " started at " + DateTime.Now.ToString();
                if (dataBaseModel == "Full")
                {
                    administrateDatabase.NewBackupDatabaseFullModel(dataBaseName, databaseBackupFile);
                }
                else
                {
                    administrateDatabase.NewBackupDatabaseSimpleModel(dataBaseName, databaseBackupFile);
                }
                SessionLog += Environment.NewLine + "Backup " + dataBaseName + " finished at " + DateTime.Now.ToString();
            }
            {
                // These two backups use the server-side root, and unlike the loop they neither
                // delete an existing file nor add log lines.
                string databaseBackupFile = Path.Combine(databaseBackupDirectoryForServer, upgradesDBName + ".bak");
                if (dataBaseModel == "Full")
                {
                    administrateDatabase.NewBackupDatabaseFullModel(upgradesDBName, databaseBackupFile);
                }
                else
                {
                    administrateDatabase.NewBackupDatabaseSimpleModel(upgradesDBName, databaseBackupFile);
                }

                databaseBackupFile = Path.Combine(databaseBackupDirectoryForServer, dataBaseRootName + "Imaging.bak");
                if (dataBaseModel == "Full")
                {
                    administrateDatabase.NewBackupDatabaseFullModel(dataBaseRootName + "Imaging", databaseBackupFile);
                }
                else
                {
                    administrateDatabase.NewBackupDatabaseSimpleModel(dataBaseRootName + "Imaging", databaseBackupFile);
                }

                // Re-reads the "General" row and records the current time under "Earliest", adding
                // the key if absent; if the row is gone nothing is saved, but zipping still runs.
                administrationTasks.Where.WhereClauseReset();
                administrationTasks.Where.TaskName.Value = "General";
                administrationTasks.Where.TaskName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                administrationTasks.Query.Load();
                if (administrationTasks.DefaultView.Count > 0)
                {
                    administrationTasks.DefaultView[0]["Settings"] = ReplaceSubField(administrationTasks.DefaultView[0]["Settings"].ToString(), "Earliest", DateTime.Now.ToString());
                    administrationTasks.DefaultView[0]["ChangedBy"] = "Backup";
                    administrationTasks.DefaultView[0]["ChangedDate"] = DateTime.Now;
                    administrationTasks.Save();
                }
                // Zipping starts only after every database backup has returned.
                ZipAndBackUp();
            }
        }


        /// <summary>
        /// Appends the log to BackupLog.txt, a relative path resolved against the working
        /// directory, then mails it if an address is set. File and mail errors reach the caller;
        /// only the status-row writes are guarded.
        /// </summary>
        private void WriteSessionLog()
        {
            sw = new StreamWriter("BackupLog.txt", true);
            sw.Write(Environment.NewLine + SessionLog + Environment.NewLine);
            sw.Close();
            if (notifyEmail != string.Empty)
            {
                NotifyByEmail();
            }
            // Any failure while saving status rows is swallowed so that logging cannot end the run
            // with an exception.
            try
            {
                administrationTasks.Where.WhereClauseReset();
                administrationTasks.Where.TaskName.Value = "LastStatus";
                administrationTasks.Where.TaskName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                administrationTasks.Query.Load();
                // "LastStatus" is a single row overwritten on each call and created when missing.
                if (administrationTasks.DefaultView.Count > 0)
                {
                    administrationTasks.DefaultView[0]["Settings"] = "Date=" + DateTime.Now.ToString() + ";Status=" + SessionLog;
                    administrationTasks.DefaultView[0]["ComputerName"] = computerName;
                    administrationTasks.DefaultView[0]["ChangedBy"] = "Backup";
                    administrationTasks.DefaultView[0]["ChangedDate"] = DateTime.Now;
                    administrationTasks.Save();
                }
                else
                {
                    DataRow dra = administrationTasks.DefaultView.Table.NewRow();
                    dra["TaskName"] = "LastStatus";
                    dra["Settings"] = "Date=" + DateTime.Now.ToString() + ";Status=" + SessionLog;
                    dra["ComputerName"] = computerName;
                    dra["AddedBy"] = "Backup";
                    dra["AddedDate"] = DateTime.Now;
                    administrationTasks.DefaultView.Table.Rows.Add(dra);
                    administrationTasks.Save();
                }
                //Always save the Status update
                DataRow dr = administrationTasks.DefaultView.Table.NewRow();
                dr["TaskName"] = "StatusUpdate";
                dr["Settings"] = "Date=" + DateTime.Now.ToString() + ";Status=" + SessionLog;
                dr["ComputerName"] = computerName;
                dr["AddedBy"] = "Backup";
                dr["AddedDate"] = DateTime.Now;
                administrationTasks.DefaultView.Table.Rows.Add(dr);
                administrationTasks.Save();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Case-insensitive lookup in a "name=value;name=value" string. For
        /// "Login=abc;Password=xyz" and "password", the text from "Password=" up to the next ';' is
        /// "Password=xyz", and the part after '=' gives "xyz". A missing key returns "".
        /// </summary>
        private string GetSubField(string fieldValue, string fieldType)
        {
            // The added ';' terminates the last pair, so the IndexOf(";") below always finds a
            // match.
            string subValue = fieldValue + ";";
            int pos = subValue.ToLower().IndexOf(fieldType.ToLower() + "=");
            if (pos > -1)
            {
                subValue = subValue.Substring(pos);
                subValue = subValue.Substring(0, subValue.IndexOf(";"));
                subValue = subValue.Substring(subValue.IndexOf("=") + 1);
                return subValue;
            }
            return "";
        }

        /// <summary>
        /// Replaces a value in place, or appends the pair if the key is absent. For
        /// "A=1;Earliest=old;B=2" it keeps "A=1;Earliest=", adds the new value and then ";B=2;",
        /// and the trailing ';' added above is trimmed. With "A=1" the result is
        /// "A=1;Earliest=new".
        /// </summary>
        private string ReplaceSubField(string fieldValue, string fieldType, string newValue)
        {
            string subValue = fieldValue + ";";
            int pos = subValue.ToLower().IndexOf(fieldType.ToLower() + "=");
            if (pos == -1)
            {
                return fieldValue + ";" + fieldType + "=" + newValue;
            }
            int posEnd = subValue.IndexOf(";", pos);
            if (pos > -1 && posEnd > pos)
            {
                // The cut uses fieldType.Length, so the key keeps its stored letter case while
                // only the value changes.
                subValue = subValue.Substring(0, pos + fieldType.Length + 1) + newValue + subValue.Substring(posEnd);
                if (subValue.EndsWith(";"))
                {
                    subValue = subValue.Substring(0, subValue.Length - 1);
                }
                return subValue;
            }
            return fieldValue;
        }

        private void NotifyByEmail()
        {
            // Line breaks are prefixed with <br> so the log keeps its line structure when the body
            // is shown as HTML.
            RedEmail.SendEmail(SystemOptions.Instance.SMTPOption, notifyEmail, notifyEmail, backupType + " Status " + DateTime.Now.ToString(), SessionLog.Replace(Environment.NewLine, "<br>" + Environment.NewLine), true);
        }

        /// <summary>
        /// Loads directory metadata and registers modules so the module collection is filled, then
        /// gives the controller every module that is not a table module.
        /// </summary>
        private void ZipAndBackUp()
        {
            SystemMetadata.LoadArchivesDirectories();
            SystemMetadata.LoadCollectionDirectories();
            SystemMetadata.LoadSharedDirectories();
            ModulesRegistration.RegisterMiscellaneous();
            ModulesRegistration.RegisterDataDirectories();
            int numparameters = 0;
            // The first pass only counts so the array can be sized; the second fills it in the
            // same order.
            foreach (ModuleInfoBase module in ModuleInfoCollection.Instance)
            {
                if (!(module is TableModuleInfo))
                {
                    numparameters++;
                }
            }
            ModuleInfoBase[] moduleInfo = new ModuleInfoBase[numparameters];
            int pos = 0;
            foreach (ModuleInfoBase module in ModuleInfoCollection.Instance)
            {
                if (!(module is TableModuleInfo))
                {
                    moduleInfo[pos] = module;
                    pos++;
                }
            }
            controller.BackupOption = BackupOptions.Full;
            controller.BackupDestinationFolder = zipFileFinalLocation;
            controller.UseDefaultFilename = false;
            // Task name followed by year, then month and day padded to two digits. Names therefore
            // sort by date, which RemoveOldCopies relies on, and a second run on the same day
            // reuses the name.
            controller.UserBackupZipFileName = backupType + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("D2") + DateTime.Now.Day.ToString("D2") + ".zip";
            controller.IncludeImages = includeImages;

            SessionLog += Environment.NewLine + "Started creating the Zip file" + Path.Combine(zipFileFinalLocation, controller.UserBackupZipFileName) + " at " + DateTime.Now.ToString();
            controller.CheckedModules = moduleInfo;
            // Any exception from building the zip is swallowed. Pruning is then skipped, and
            // DoBackup still logs completion.
            try
            {
                controller.LaunchBackupProcess(databaseBackupDirectory);
                SessionLog += Environment.NewLine + "Finished creating the Zip file" + Path.Combine(zipFileFinalLocation, controller.UserBackupZipFileName) + " at " + DateTime.Now.ToString();
                RemoveOldCopies();
            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// Keeps only the newest NumberToSave zips with this task's prefix. The names differ only
        /// in their date suffix, so a sort puts the oldest first. With 5 files and NumberToSave 3,
        /// the first 2 are deleted; with 0, all matching files are deleted.
        /// </summary>
        private void RemoveOldCopies()
        {
            string removeFiles = "";
            if(DeleteOld.ToLower() != "yes")
            {
                return;
            }
            if(NumberToSave==-1)
            {
                return;
            }
            string[] filesInDir = Directory.GetFiles(zipFileFinalLocation, backupType + "*.zip");
            if(filesInDir.Length <= NumberToSave)
            {
                return;
            }
            System.Collections.ArrayList fileList = new System.Collections.ArrayList();
            foreach(string file in filesInDir)
            {
                fileList.Add(file);
            }
            fileList.Sort();
            for (int i = 0, maxCount = fileList.Count - NumberToSave; i < maxCount; i++)
            {
                File.Delete((string)fileList[i]);
                removeFiles += "Expired backup file: " + (string)fileList[i] + " deleted." + Environment.NewLine;
            }
            // The deleted file names become part of the log that WriteSessionLog records.
            SessionLog += Environment.NewLine + removeFiles;
        }

    }
}
