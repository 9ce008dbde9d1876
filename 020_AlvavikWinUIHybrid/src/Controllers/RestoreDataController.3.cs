/*
 * Restores a backup zip into an empty data directory and loads update or transfer zips, running
 * the long work on a background delegate while a modal progress form is shown. The launch methods
 * confirm with the user, build a ProgressInfo sized by the step-count methods, start the matching
 * Begin method, and read the result field that the completion callback stores. For the
 * empty-directory load, backups with a major version of 6 or less are only unzipped and then
 * handed to the upgrade form. Newer backups are restored into a temporary SQL Server database,
 * brought up to date, copied into the destination, and logged, with cleanup always run at the end.
 * The Get…ZipInfo helpers give the destination folder and the include filters that steer what
 * UnZipFiles extracts.
 */
using System;
using System.Linq;
using System.Threading;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Runtime.Remoting.Messaging;
using System.IO;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.UpgradeTools;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.BusinessHybrid.Security;
using Language = Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Controllers
{
    public partial class RestoreDataController : DataManagementControllerBase
    {
        #region Load to Empty Directory

        /// <summary>
        /// Extracts the database backup file from the backup zip into the temporary restore folder
        /// under NewSystemFolder, creating that folder first so the unzip has a target.
        /// </summary>
        public void ExtractImagingBackupToNew(DataDirectoryInfo directoryInfo)
        {
            FileIO.CreateDirectory(Path.Combine(NewSystemFolder, RestoreBackupTempFolderName));
            string zipDestinationPathMoveSys = Path.Combine(NewSystemFolder, RestoreBackupTempFolderName);
            GetDatabaseBackupZipInfoToNew(directoryInfo, out zipDestinationPath, out fileFilter, out directoryFilter);
            UnZipFiles(zipFilePathMoveSys, zipDestinationPathMoveSys, ICSharpCode.SharpZipLib.Zip.FastZip.Overwrite.Always, fileFilter, directoryFilter);
        }

        /// <summary>
        /// Same extraction as ExtractImagingBackupToNew, but under TRANSFER_DESTINATION_PATH, and
        /// the filter accepts both the current and the pre-818 backup file names.
        /// </summary>
        public void ExtractImagingBackup(DataDirectoryInfo directoryInfo)
        {
            FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName));
            GetDatabaseBackupZipInfo(directoryInfo, out zipDestinationPath, out fileFilter, out directoryFilter);
            UnZipFiles(zipFilePathMoveSys, zipDestinationPath, ICSharpCode.SharpZipLib.Zip.FastZip.Overwrite.Always, fileFilter, directoryFilter);
        }

        /// <summary>
        /// Filters are semicolon-separated entries, each prefixed with "+" to include it. Naming
        /// both file forms lets one unzip pick up whichever one the archive holds. An empty
        /// directory filter adds no directory restriction.
        /// </summary>
        private void GetDatabaseBackupZipInfo(DataDirectoryInfo directoryInfo, out string zipDestinationPath, out string fileFilter, out string directoryFilter)
        {
            zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
            fileFilter = "+" + GetRestoreBackupDatabaseBackupFileName(directoryInfo);
            fileFilter += ";+" + GetRestoreBackupDatabaseBackupFileNamePre818(directoryInfo);
            directoryFilter = "";
        }

        /// <summary>
        /// Unlike GetDatabaseBackupZipInfo, this filter names only the current-format backup file.
        /// </summary>
        private void GetDatabaseBackupZipInfoToNew(DataDirectoryInfo directoryInfo, out string zipDestinationPath, out string fileFilter, out string directoryFilter)
        {
            zipDestinationPath = Path.Combine(NewSystemFolder, RestoreBackupTempFolderName);
            fileFilter = "+" + GetRestoreBackupDatabaseBackupFileName(directoryInfo);
            directoryFilter = "";
        }

        /// <summary>
        /// Each of these small helpers sets the same temporary restore folder and selects one
        /// metadata XML file, with the directory filter limited to "+Temp".
        /// </summary>
        private void GetDataManagementLogZipInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
        {
            zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
            fileFilter = "+DataManagementLog.XML";
            directoryFilter = "+Temp";
        }

        private void GetDatabaseMetadataZipInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
        {
            zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
            fileFilter = "+DatabaseMetadata.XML";
            directoryFilter = "+Temp";
        }

        private void GetCustomCollectionSubStylesZipInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
        {
            zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
            fileFilter = "+CustomCollectionSubStyles.XML";
            directoryFilter = "+Temp";
        }

        /// <summary>
        /// Deletes and recreates the restore folder before returning, so a later unzip into it
        /// starts from an empty folder rather than mixing with files from an earlier run.
        /// </summary>
        private void GetVisualZipInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
        {
            zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
            // make sure it's empty.
            FileIO.DeleteDirectory(zipDestinationPath);
            FileIO.CreateDirectory(zipDestinationPath);

            fileFilter = "+defaults.*;+dir.cfg;+images.dbf;+customstyle.txt";
            // this customization also needs Sherd Numbering file information.
            if (Customization.Instance.CustomizationType == CustomizationType.AlroDex)
            {
                fileFilter += ";+exhibt.rdr;+tblfile.rdr;+biol.frm";
            }
            directoryFilter = "";
        }

        private void GetZipMetadataZipInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
        {
            zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
            fileFilter = "+ZipMetadata.XML";
            directoryFilter = "+Temp";
        }

        /// <summary>
        /// Selects entries in the updater and Version* directories; the file filter names a single
        /// file, no_files.txt.
        /// </summary>
        private void GetUpdaterVersionInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
        {
            zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
            fileFilter = "+no_files.txt";
            directoryFilter = "+updater;+Version*";
        }

        /// <summary>
        /// Must match the number of CurrentPosition increments made during the load so the progress
        /// bar ends full. Base 5, plus 2 when images are both present and wanted, plus one per
        /// possible master table, plus 6 for the upgrade steps. Example: 3 master tables with
        /// images gives 5 + 2 + 3 + 6 = 16.
        /// </summary>
        public int GetTotalLoadToEmptyDirectorySteps()
        {
            int returnValue = 5;
            if (ZipFileHasImages && IncludeImages)
                returnValue += 2;
            returnValue += this.DestinationDirectory.PossibleMasterTables.Length;
            returnValue += 6; // for upgrade process at the end...
            return returnValue;
        }

        /// <summary>
        /// Asks for confirmation, runs ActuallyLoadToEmptyDirectory on a background delegate while
        /// the progress form is shown modally, then reports the outcome. The returned value is
        /// emptyDirectoryLoaded, which the completion callback sets. A RedCancellationException
        /// makes it return false.
        /// </summary>
        public bool LaunchLoadToEmptyDirectoryProcess(Form parentForm)
        {
            try
            {
                if (QuickForms.Sure("This process can take a long time and cannot be canceled.  Are you sure you want to continue?") != DialogResult.Yes)
                    return false;

                // Cleared before each run so failures recorded by an earlier load are not reported
                // for this one.
                tablesThatFailedToTransfer = null;
                progressInfo = new ProgressInfo("Preparing to load to empty directory",
                    "", 0, GetTotalLoadToEmptyDirectorySteps());
                formProgress = new FormProgress(this.progressInfo);
                // Work starts before ShowDialog because ShowDialog blocks this thread until the
                // form is closed.
                IAsyncResult asyncResult = BeginLoadToEmptyDirectory(new AsyncCallback(OnLoadToEmptyDirectoryCompletion), null);
                formProgress.ShowDialog(parentForm);
                // Read after the dialog returns; the completion callback stores this flag before
                // it calls formProgress.Finish.
                if (this.emptyDirectoryLoaded)
                {
                    // this handles Version 6 and below Visual backups.
                    if (this.zipFileVersion.Major <= 6)
                    {
                        QuickForms.NormalMessage("Since this backup is from a previous version, it will be loaded in using the conversion process.");
                        FormUpgradeTools formUpgradeTools =
                            new FormUpgradeTools(SystemOptions.Instance.ConvertFromVisualBackupUpgradeId);
                        formUpgradeTools.IsSystemConversion = false;
                        formUpgradeTools.DestinationDirectory = this.DestinationDirectory;
                        formUpgradeTools.VisualDirectories = GetVisualDirectories();
                        formUpgradeTools.VisualDataDirectoryPath = Path.Combine(this.zipDestinationPath, "vrediscov\\"+this.SourceDirectory.Name);
                        formUpgradeTools.IncludeImages = this.ZipFileHasImages && this.IncludeImages;
                        formUpgradeTools.MyInitialize();
                        formUpgradeTools.ShowDialog();
                        FileIO.DeleteDirectory(this.zipDestinationPath);
                    }
                    else
                    {
                        string msg;
                        // tablesThatFailedToTransfer is converted to a string array so its names
                        // can be joined into one readable list in the message.
                        if (this.tablesThatFailedToTransfer != null)
                        {
                            msg = "The "+NoTempName(sourceDirectory.Caption) + " backup data was loaded into " + this.DestinationDirectory.ToString()
                                + ", but " + RedString.GetFriendlyStringList((string[])this.tablesThatFailedToTransfer.ToArray(typeof(string)))
                                + " data failed to load.";
                        }
                        else
                        {
                            msg = "The " + NoTempName(sourceDirectory.Caption) + " backup data was successfully loaded into " + this.DestinationDirectory.ToString() + ".";
                        }
                        QuickForms.NormalMessage(msg);
                    }
                }
                else
                {
                    QuickForms.NormalMessage("The backup data could not be loaded due to the following error: ["+this.exceptionMessage+"]");
                }

                // Runs after every outcome, success or failure, whenever the destination uses the
                // MassArcheology collection style.
                if (this.DestinationDirectory.CollectionStyle == ECollectionStyle.MassArcheology)
                    MassArcheologyLinkController.ShowArchaeologyExceptions();

                return this.emptyDirectoryLoaded;
            }
            catch (RedCancellationException)
            {
                return false;
            }
        }

        private DatabaseMetadata GetVisualDirectories()
        {
            return GetVisualDirectories(this.SourceDirectory.Name);
        }

        /// <summary>
        /// Scans databaseMetadata from the first row and returns a new DatabaseMetadata holding a
        /// copy of the first row whose Name equals directoryName exactly (a case-sensitive string
        /// comparison). Returns null if no row matches.
        /// </summary>
        public DatabaseMetadata GetVisualDirectories(string directoryName)
        {
            this.databaseMetadata.Rewind();
            // A do-while is used so the first row, after Rewind, is checked before MoveNext
            // advances.
            do
            {
                if (this.databaseMetadata.Name == directoryName)
                {
                    DatabaseMetadata returnValue = new DatabaseMetadata();
                    returnValue.ConnectionString = this.databaseMetadata.ConnectionString;
                    // CollectionStyle and Status are stored as strings and are parsed back into
                    // enums here; Enum.Parse throws if the text names no member.
                    returnValue.AddNew(this.databaseMetadata.Name, this.databaseMetadata.Caption,
                        (ECollectionStyle)(System.Enum.Parse(typeof(ECollectionStyle),
                        this.databaseMetadata.CollectionStyle)),
                        this.databaseMetadata.CustomCollectionSubStyle,
                        (DatabaseStatus)(System.Enum.Parse(typeof(DatabaseStatus),
                        this.databaseMetadata.Status)),
                        this.databaseMetadata.DatabaseType,
                        this.databaseMetadata.DatabaseVersion);
                    return returnValue;
                }
            } while(this.databaseMetadata.MoveNext());
            return null;
        }

        /// <summary>
        /// BeginInvoke runs ActuallyLoadToEmptyDirectory on a thread-pool thread and calls the
        /// callback when it finishes.
        /// </summary>
        protected IAsyncResult BeginLoadToEmptyDirectory(AsyncCallback callback, Object asyncState)
        {
            LoadToEmptyDirectoryDelegate op = new LoadToEmptyDirectoryDelegate(ActuallyLoadToEmptyDirectory);
            return op.BeginInvoke(callback, asyncState);
        }

        /// <summary>
        /// EndInvoke must be called on the same delegate instance that began the call; it is
        /// recovered from AsyncResult.AsyncDelegate. EndInvoke also rethrows any exception that
        /// escaped the worker.
        /// </summary>
        protected void OnLoadToEmptyDirectoryCompletion(IAsyncResult asyncResult)
        {
            AsyncResult ar = (AsyncResult)asyncResult;
            LoadToEmptyDirectoryDelegate d = (LoadToEmptyDirectoryDelegate)ar.AsyncDelegate;
            this.emptyDirectoryLoaded = d.EndInvoke(asyncResult);
            formProgress.Finish();
        }

        /// <summary>
        /// Path for major version 6 and below: checks the destination is empty, then clears the
        /// restore folder and extracts the whole archive into it, since both filters are empty.
        /// Errors are kept in exceptionMessage, published, and turned into false.
        /// </summary>
        protected bool ActuallyLoadVisualZipToEmptyDirectory()
        {
            try
            {
                if (this.progressInfo != null)
                    this.progressInfo.CurrentPosition = 1;
                MakeSureDestinationDirectoryIsEmpty(this.DestinationDirectory);
                zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
                FileIO.DeleteDirectory(zipDestinationPath);
                fileFilter = "";
                directoryFilter = "";
                UnZipFiles(zipFilePath, zipDestinationPath, ICSharpCode.SharpZipLib.Zip.FastZip.Overwrite.Always,
                fileFilter, directoryFilter);
            }
            catch (Exception ex)
            {
                this.exceptionMessage = ex.Message;
                ExceptionManager.Publish(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on the background thread. LoadingEmptyDirectory is set first so the later transfer
        /// step receives it. The old-format path returns before the try block, so no cleanup runs
        /// and the unzipped files stay in place for the upgrade form.
        /// </summary>
        protected bool ActuallyLoadToEmptyDirectory()
        {

            this.LoadingEmptyDirectory = true;

            if (this.zipFileVersion.Major <= 6)
            {
                return ActuallyLoadVisualZipToEmptyDirectory();
            }

            try
            {
                if (this.progressInfo != null)
                    this.progressInfo.CurrentPosition = 0;
                // Order matters: the log object and user registration come first, emptiness is
                // checked before anything is extracted, and RestoreBackupDirectory sets
                // TempSourceDirectory, which the update and transfer calls then use.
                GetReadyForLoadToEmptyDirectory();
                MakeSureDestinationDirectoryIsEmpty(this.DestinationDirectory);
                ExtractDatabaseBackup(this.SourceDirectory);
                ExtractImagingData();
                this.RestoreBackupDirectory(this.SourceDirectory);
                // The sweep override stays on only while the restored database is updated and its
                // data transferred, and is switched back off before the log is saved.
                SystemOptions.Instance.SweepTurnOffOverride = true;
                this.BringRestoredDatabaseUpToDate(this.SourceDirectory, this.TempSourceDirectory);
                this.TransferDataFromBackup(this.TempSourceDirectory, this.DestinationDirectory, this.LoadingEmptyDirectory);
                SystemOptions.Instance.SweepTurnOffOverride = false;
                SaveMetadataForLoadToEmptyDirectory();
            }
            catch (Exception ex)
            {
                this.exceptionMessage = ex.Message;
                ExceptionManager.Publish(ex);
                return false;
            }
            finally
            {
                try
                {
                    CleanupForLoadToEmptyDirectory();
                }
                catch (Exception ex)
                {
                    this.exceptionMessage = ex.Message;
                    ExceptionManager.Publish(ex);
                }
            }
            return true;
        }
        /// <summary>
        /// Public and null-checks progressInfo, so it can be called with no progress display. It
        /// drops the temporary database over the common directory's connection, deletes the restore
        /// folder, clears the registered user, and empties the SqlClient connection pools. Setting
        /// TempSourceDirectory to null makes a second call skip the drop.
        /// </summary>
        public void CleanupForLoadToEmptyDirectory()
        {
            if (this.progressInfo != null)
            {
                this.progressInfo.TitleCaption = Language.Language.TranslateMessage("Cleaning up");
                this.progressInfo.Description = String.Empty;
            }
            if (this.TempSourceDirectory != null)
            {
                AdministrateDatabaseSQL adminTool = new AdministrateDatabaseSQL();
                string sourceDatabasePath = ConnectionManipulator.GetDataSource(DatabaseType.SqlServer, this.TempSourceDirectory);
                adminTool.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
                adminTool.DeleteDatabase(sourceDatabasePath);
                this.TempSourceDirectory = null;
            }
            FileIO.DeleteDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName));
            RegisterUserPerformingDataManagement(String.Empty);
            SqlConnection.ClearAllPools();
            if (this.progressInfo != null)
                this.progressInfo.CurrentPosition++;
        }

        /// <summary>
        /// Throws if the destination holds data, which stops the load before any extraction. Unlike
        /// the cleanup method, this dereferences progressInfo without a check, so progressInfo must
        /// be set before calling.
        /// </summary>
        private void MakeSureDestinationDirectoryIsEmpty(DataDirectoryInfo directoryInfo)
        {
            this.progressInfo.TitleCaption = Language.Language.TranslateMessage("Making sure destination directory is empty");
            this.progressInfo.Description = String.Empty;
            if (!directoryInfo.IsDirectoryEmpty())
            {
                throw new Exception(Language.Language.TranslateMessage(
                    "Destination directory, ["+this.DestinationDirectory+"], is not empty.  You must choose an empty destination directory."));
            }
            this.progressInfo.CurrentPosition++;
        }

        /// <summary>
        /// Restores the backup as a new SQL Server database whose name comes from GetTempName,
        /// registers it as a Temporary directory, and returns it, also storing it in
        /// tempSourceDirectory for the rest of the load.
        /// </summary>
        public DataDirectoryInfo RestoreBackupDirectory(DataDirectoryInfo directoryInfo)
        {
            this.progressInfo.TitleCaption = Language.Language.TranslateMessage("Creating temporary directory from backup");
            this.progressInfo.Description = Language.Language.TranslateMessage(directoryInfo.Name+" ("+"["+directoryInfo.Caption+"["+")");
            AdministrateDatabaseSQL adminTool = new AdministrateDatabaseSQL();
            string sourceDatabasePath = ConnectionManipulator.GetDataSource(DatabaseType.SqlServer, directoryInfo);
            string destinationDatabasePath = GetTempName(sourceDatabasePath);
            // strip off the '_Temp' at the end if someone's out there doing it twice because something failed.
            if (destinationDatabasePath.EndsWith("_Temp_Temp"))
                destinationDatabasePath = destinationDatabasePath.Substring(0, destinationDatabasePath.Length - 5);
            adminTool.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
            // Drops any leftover temporary database of that name first. Errors are ignored, for
            // example when no such database exists.
            try
            {
                adminTool.DeleteDatabase(destinationDatabasePath);
            }
            catch { }
            RestoreDatabase(directoryInfo, destinationDatabasePath, adminTool, SystemOptions.Instance.DatabaseFilesPathForServer);

            DatabaseMetadata databaseMetadata = new DatabaseMetadata();
            string tempName = GetTempName(directoryInfo.Name);
            if (tempName.EndsWith("_Temp_Temp"))
                tempName = tempName.Substring(0, tempName.Length - 5);
            // The directory name gets the same double-suffix trimming as the database name above;
            // the caption is left as GetTempName returns it.
            databaseMetadata.AddNew(tempName,//Name, 
                        GetTempName(directoryInfo.Caption),//Caption, 
                        directoryInfo.CollectionStyle,
                        directoryInfo.CustomCollectionSubStyle,
                        DatabaseStatus.Temporary, directoryInfo.DatabaseType.ToString(), 
                        directoryInfo.DatabaseVersion);
            tempSourceDirectory = new DataDirectoryInfo(databaseMetadata);
            adminTool = new AdministrateDatabaseSQL();
            adminTool.ConnectionString = tempSourceDirectory.ConnectionString;
            // Polls the new database up to 20 times, 500 ms apart, giving it about ten seconds to
            // accept connections. If every test fails, the loop just ends and no error is raised
            // here.
            for (int i = 0; i < 20; i++)
            {
                if (adminTool.TestConnection())
                    break;
                Thread.Sleep(500);
            }
            this.progressInfo.CurrentPosition++;
            return tempSourceDirectory;
        }

        /// <summary>
        /// Restores directly when the current-format backup file exists. Otherwise it places the
        /// pre-818 file under the server root in RestoreBackupDataFolderName\ServerBackupFolderName
        /// and asks the server to restore from there.
        /// </summary>
        private void RestoreDatabase(DataDirectoryInfo directoryInfo, string databaseName, AdministrateDatabaseSQL adminTool, string destinationPath)
        {
            FileInfo bakFile = new FileInfo(GetRestoreBackupDatabaseBackupFilePath(directoryInfo));
            if (bakFile.Exists)
            {
                adminTool.RestoreDatabase(bakFile.FullName, databaseName, destinationPath);
                return;
            }
            bakFile = new FileInfo(GetRestoreBackupDatabaseBackupFilePathPre818(directoryInfo));
            // ServerRootPath is used for local file access, while the path handed to the server
            // below is built from ServerRootPathForServer with the same folder names.
            DirectoryInfo directory = new DirectoryInfo(Path.Combine(SystemOptions.Instance.ServerRootPath, RestoreBackupDataFolderName));
            RedImpersonation impersonation = null;
            try
            {
                if (!directory.Exists)
                {
                    directory.Create();
                }
                DirectoryInfo serverDirectory = new DirectoryInfo(Path.Combine(directory.FullName, ServerBackupFolderName));
                if (!serverDirectory.Exists)
                    serverDirectory.Create();
                bakFile.MoveTo(Path.Combine(serverDirectory.FullName, bakFile.Name));
            }
            catch
            {
                string[] loginInfo = SystemOptions.Instance.AlvavikAdminLoginInfo;
                if (!String.IsNullOrEmpty(loginInfo[1]))
                {
                    // The stored login array is passed as user [1], domain [0], password [2], the
                    // same order the form branch uses.
                    impersonation = new RedImpersonation(loginInfo[1], loginInfo[0], loginInfo[2]);
                }
                else
                {
                    FormServerPermissions form = new FormServerPermissions(directory.FullName);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        string logon = form.Logon;
                        string domain = "";
                        if (logon.IndexOf("\\") > -1)
                        {
                            domain = logon.Substring(0, logon.IndexOf("\\"));
                            logon = logon.Substring(logon.IndexOf("\\") + 1);
                        }
                        impersonation = new RedImpersonation(logon, domain, form.Password);
                    }
                    else
                    {
                        // Cancelling the credentials dialog aborts the restore with a
                        // SecurityException, which the caller's catch turns into a failed load.
                        throw new System.Security.SecurityException("Failed to unzip backup to server");
                    }
                }
                if (!directory.Exists)
                {
                    directory.Create();
                }
                UnZipFiles(zipFilePath, directory.FullName,
                    ICSharpCode.SharpZipLib.Zip.FastZip.Overwrite.Always,
                fileFilter, directoryFilter);
            }
            try
            {
                adminTool.RestoreDatabasePre818(databaseName, destinationPath,
                    Path.Combine(Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPathForServer,
                        RestoreBackupDataFolderName), ServerBackupFolderName), bakFile.Name));
            }
            finally
            {
                FileIO.DeleteDirectory(directory.Parent.FullName);
                if (!Object.ReferenceEquals(impersonation, null))
                    impersonation.RedUnImpersonation();
            }
        }

        /// <summary>
        /// Creates the data folder under TRANSFER_DESTINATION_PATH, registers the current user as
        /// the one performing data management, and starts a fresh log that
        /// SaveMetadataForLoadToEmptyDirectory later writes to. The cast throws
        /// InvalidCastException if the current identity is not a GenericIdentity.
        /// </summary>
        private void GetReadyForLoadToEmptyDirectory()
        {
            this.progressInfo.TitleCaption = Language.Language.TranslateMessage("Preparing for directory creation");
            this.progressInfo.Description = String.Empty;
            FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupDataFolderName));
            RegisterUserPerformingDataManagement(((GenericIdentity)RedSecurity.CurrentIdentity).Name);
            this.dataManagementLog = new DataManagementLog();
            this.progressInfo.CurrentPosition++;
        }
        /// <summary>
        /// Adds one log row with a new Guid, the action name, the local time, the machine, zip
        /// path, backup option, user, system code and destination name. It depends on the log
        /// created in GetReadyForLoadToEmptyDirectory.
        /// </summary>
        private void SaveMetadataForLoadToEmptyDirectory()
        {
            dataManagementLog.AddNew(Guid.NewGuid(), DataManagementActions.LoadToEmptyDirectory.ToString(), DateTime.Now,
                Environment.MachineName, this.ZipFilePath, this.BackupOption.ToString(),
                ((GenericIdentity)RedSecurity.CurrentIdentity).Name, SystemOptions.Instance.SystemCode,
                this.DestinationDirectory.Name);
            // synchronizingLogId is copied only when it holds a boxed Guid; any other value,
            // including null, leaves the log field unset.
            if (this.synchronizingLogId is Guid)
                dataManagementLog.SynchronizingLogId = (Guid)this.synchronizingLogId;
            dataManagementLog.Save();
        }
        #endregion

        #region Update 4.0-6.9 to 7.0

        /// <summary>
        /// Returns silently when another user is running a similar task. The wizard is shown
        /// modelessly, so this method returns as soon as it opens.
        /// </summary>
        public void LaunchLoadFromUpdateZipForm(DataDirectoryInfo dataDirectoryInfo)
        {
            if (this.CheckForAnotherUserPerformingSimilarTask())
                return;
            this.IncludeImages = true;
            WizardLoadFromDatabaseUpdateZip wizard = new WizardLoadFromDatabaseUpdateZip(this, dataDirectoryInfo);
            wizard.Show();
        }
                
        /// <summary>
        /// Clears the version and image flags before reading metadata, so a failed extraction
        /// leaves them unset. Returns true only when the zip is an update or transfer zip that fits
        /// the requested option and a version was read. Every rejection shows a message and returns
        /// false.
        /// </summary>
        internal bool GetUpdateVersionInfo(bool forTransferFromDisk)
        {
            zipFileVersion = null;
            zipFileHasImages = false;
            // if someone else is transferring, get out of here.
            if (CheckForAnotherUserPerformingSimilarTask())
                return false;

            try
            {
                ExtractMetadata();
            }
            catch (Exception ex)
            {
                QuickForms.NormalMessage("There was a problem accessing the update zip file: [" + ex.Message + "]");
                return false;
            }
            // Any of these backup kinds belongs to the empty-directory load and is rejected here
            // whichever option was chosen.
            if ((this.BackupOption == BackupOptions.Complete) ||
            (this.BackupOption == BackupOptions.Database) ||
            (this.BackupOption == BackupOptions.Images) ||
            (this.BackupOption == BackupOptions.Replication) ||
            (this.BackupOption == BackupOptions.ReplicationWithDocuments))
            {
                QuickForms.NormalMessage("This is a backup zip file.  It should be used with the 'Load to Empty Directory' option instead.");
                return false;
            }
            if (forTransferFromDisk)
            {
                if (this.BackupOption == BackupOptions.UpdateZip)
                {
                    QuickForms.NormalMessage("This is an update zip file.  It should be used with the 'Load from Update Zip File' option instead.");
                    return false;
                }
            }
            else
            {
                if (this.BackupOption == BackupOptions.TransferZip)
                {
                    QuickForms.NormalMessage("This is a transfer zip file.  It should be used with the 'Transfer from Disk' option instead.");
                    return false;
                }
            }
            if (this.zipFileVersion != null)
                return true;
            QuickForms.NormalMessage("["+ZipFilePath+"] could not be identified as a valid update file.  If you believe it is, please contact Fabrikam Labs for assistance.");
            return false;
        }

        /// <summary>
        /// Sized per phase from the currentStep field, so that field must be set before calling.
        /// Example: CountingRecords with images wanted and present and 4 destination modules gives
        /// 3 + 2 + 4 = 9. Transferring gives 1 + modules, CleaningUp 1, Undefined 0.
        /// </summary>
        public int GetTotalLoadFromDatabaseUpdateZipSteps()
        {
            int returnValue = 0;
            switch (this.currentStep)
            {
                case LoadFromDatabaseUpdateZipSteps.Undefined:
                    return 0;
                case LoadFromDatabaseUpdateZipSteps.CountingRecords:
                    returnValue = 3;
                    if (ZipFileHasImages && IncludeImages)
                        returnValue += 2;
                    returnValue += DestinationModules.Length;
                    break;
                case LoadFromDatabaseUpdateZipSteps.Transferring:
                    returnValue = 1;
                    returnValue += DestinationModules.Length;
                    break;
                case LoadFromDatabaseUpdateZipSteps.CleaningUp:
                    returnValue = 1;
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Runs one phase of the update-zip load. currentStep is stored first because
        /// GetTotalLoadFromDatabaseUpdateZipSteps reads it. CountingRecords asks for confirmation
        /// and then jumps to the shared default block. Transferring has no case of its own and
        /// reaches default directly, as does CleaningUp.
        /// </summary>
        public bool LaunchLoadFromDatabaseUpdateZipProcess(Form parentForm, LoadFromDatabaseUpdateZipSteps currentStep)
        {
            try
            {
                this.currentStep = currentStep;
                switch (currentStep)
                {
                    case LoadFromDatabaseUpdateZipSteps.Undefined:
                        return false;
                    case LoadFromDatabaseUpdateZipSteps.CountingRecords:
                        string textForUpdateOrTransfer = (this.BackupOption == BackupOptions.UpdateZip ? "update" : "transfer");
                        if (QuickForms.Sure("Now the [" + textForUpdateOrTransfer + "] zip data will be extracted and pending update actions will be determined.  This step can take a long time and cannot be canceled.  Are you sure you want to continue?")
                            != DialogResult.Yes)
                            return false;
                        goto default;
                    case LoadFromDatabaseUpdateZipSteps.CleaningUp:
                    default:
                        this.progressInfo = new ProgressInfo(Language.Language.TranslateMessage("Preparing to load from update zip file"),
                            "", 0, GetTotalLoadFromDatabaseUpdateZipSteps());
                        this.formProgress = new FormProgress(this.progressInfo);
                        // Reset before the run so a result left by an earlier phase is not
                        // reported if this one fails.
                        updateZipLoaded = false;
                        IAsyncResult asyncResult = BeginLoadFromDatabaseUpdateZip(
                            new AsyncCallback(OnLoadFromDatabaseUpdateZipCompletion), null);
                        formProgress.ShowDialog(parentForm);
                        // Only the counting and transferring phases report an outcome to the user;
                        // cleaning up reports nothing.
                        if((currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords) && (!this.updateZipLoaded))
                        {
                            QuickForms.NormalMessage("The pending update actions could not be determined due to the following error: [" + this.exceptionMessage+"].  Must abort.");
                        }
                        if (currentStep == LoadFromDatabaseUpdateZipSteps.Transferring)
                        {
                            if (updateZipLoaded)
                            {
                                if (BackupOption == BackupOptions.TransferZip)
                                {
                                    // A transfer zip names the first destination module in its
                                    // message; any other kind names the source directory without
                                    // its temporary suffix.
                                    QuickForms.NormalMessage("The [" + DestinationModules[0].Caption + "] data was successfully transferred into " + this.DestinationDirectory.ToString() + ".");
                                }
                                else
                                {
                                    QuickForms.NormalMessage("The [" + NoTempName(sourceDirectory.Caption) + "] update data was successfully loaded into " + this.DestinationDirectory.ToString() + ".");
                                }
                            }
                            else
                            {
                                QuickForms.NormalMessage("The update data could not be loaded due to the following error: [" + this.exceptionMessage + "]");
                            }
                        }
                        if (this.DestinationDirectory.CollectionStyle == ECollectionStyle.MassArcheology)
                            MassArcheologyLinkController.ShowArchaeologyExceptions();
                        return updateZipLoaded;
                }
            }
            catch (RedCancellationException)
            {
                return false;
            }
        }

        /// <summary>
        /// Same background pattern as the empty-directory load: the worker runs on a thread-pool
        /// thread, and its bool result is collected by OnLoadFromDatabaseUpdateZipCompletion.
        /// </summary>
        protected IAsyncResult BeginLoadFromDatabaseUpdateZip(AsyncCallback callback, Object asyncState)
        {
            LoadFromDatabaseUpdateZipDelegate op = new LoadFromDatabaseUpdateZipDelegate(ActuallyLoadFromDatabaseUpdateZip);
            return op.BeginInvoke(callback, asyncState);
        }

        /// <summary>
        /// Stores the worker's result before calling Finish, so the launch method can read
        /// updateZipLoaded once the progress dialog closes.
        /// </summary>
        protected void OnLoadFromDatabaseUpdateZipCompletion(IAsyncResult asyncResult)
        {
            AsyncResult ar = (AsyncResult)asyncResult;
            LoadFromDatabaseUpdateZipDelegate d = (LoadFromDatabaseUpdateZipDelegate)ar.AsyncDelegate;
            this.updateZipLoaded = d.EndInvoke(asyncResult);
            formProgress.Finish();
        }
        #endregion
    }
}
