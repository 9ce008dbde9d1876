/*
 * Restores a complete system backup archive onto SQL Server, and can also restore a single data
 * directory into a new system folder. The interactive path runs
 * LaunchRestoreFullSystemBackupProcess(parentForm), then BeginRestoreFullBackup, which runs
 * ActuallyRestoreFullBackup on a thread-pool thread. OnRestoreFullBackupCompletion then stores the
 * result in systemMoved and finishes the modal progress form. ActuallyRestoreFullBackup rebuilds
 * the DBF database and merges its system options, recreates imaging and every active non-System
 * directory through RestoreFullBackupDirectly, and writes a data management log entry. These
 * methods share the controller's progressInfo, formProgress, systemMoved, exceptionMessage,
 * zipFilePath and destinationDirectory fields, so progressInfo and formProgress must exist before
 * the background work starts.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting.Messaging;
using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Controllers
{
    public partial class RestoreDataController : DataManagementControllerBase
    {
        #region Restore Full Backup Methods

        /// <summary>
        /// Restores one directory's backup under NewSystemFolder, registers it in DatabaseMetadata
        /// and returns the resulting DataDirectoryInfo, also kept in destinationDirectory; the
        /// Imaging directory is returned unchanged with nothing restored.
        /// </summary>
        public DataDirectoryInfo MoveSystemDirectly(DataDirectoryInfo directoryInfo)
        {
            // Unlike RestoreFullBackupDirectly, this dereferences progressInfo without a null
            // check, so a progress object must already exist.
            progressInfo.TitleCaption = Language.TranslateMessage("Creating data directory from backup");
            progressInfo.Description = directoryInfo.Name + " (" + directoryInfo.Caption + ")";

            AdministrateDatabaseSQL adminDb = new AdministrateDatabaseSQL();

            // restore the database
            string dataSource = ConnectionManipulator.GetDataSource(DatabaseType.MicrosoftSQLServer, directoryInfo);
            // Restore and drop statements run against master because the target database is being
            // replaced and cannot be the connection's own catalog.
            adminDb.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.ReplaceDataSource("master");

            if (directoryInfo.Name != "Imaging")
            {
                // The data and log files land in NewSystemFolder combined with DataFolderName,
                // e.g. "D:\New" and "Data" give "D:\New\Data".
                adminDb.RestoreDatabase(GetRestoreBackupDatabaseBackupFilePathNew(directoryInfo), dataSource, System.IO.Path.Combine(NewSystemFolder, DataFolderName));
                DatabaseMetadata metadata = new DatabaseMetadata();
                // The new metadata row copies the source directory's name, caption, styles, type
                // and version and is always marked active.
                metadata.AddNew(directoryInfo.Name, directoryInfo.Caption, directoryInfo.CollectionStyle, directoryInfo.CustomCollectionSubStyle, DatabaseStatus.ActiveStatus, directoryInfo.DatabaseType.ToString(), directoryInfo.DatabaseVersion);

                metadata.Category = directoryInfo.Category;
                metadata.Save();

                // destinationDirectory is rebuilt from the saved metadata row, so its connection
                // string points at the database just restored.
                destinationDirectory = new DataDirectoryInfo(metadata);

                adminDb = new AdministrateDatabaseSQL();
                adminDb.ConnectionString = destinationDirectory.ConnectionString;

                // Polls the restored database up to 20 times with 500 ms pauses, about 10 seconds
                // in all; if no test succeeds the loop simply ends and the method continues
                // without an error.
                for (int i = 0; i < 20; i++)
                {
                    if (adminDb.TestConnection()) break;
                    else System.Threading.Thread.Sleep(500);
                }
            }
            else
                destinationDirectory = directoryInfo;
          

            // Advances progress by exactly one step per directory, on both the restore and the
            // Imaging branch.
            progressInfo.CurrentPosition++;
            return destinationDirectory;

        }


        void GetReadyForMoveSystem()
        {
        }
        /// <summary>
        /// Records the move as an UndoSystemMove log entry that names the archive path, backup
        /// option, current user, system code and destination directory.
        /// </summary>
        void SaveMetadataForMoveSystem()
        {
            // create the data management log entry
            dataManagementLog = new DataManagementLog();
            // DestinationDirectory must already be set, normally by MoveSystemDirectly, or this
            // call fails on a null reference.
            dataManagementLog.AddNew(Guid.NewGuid(),
                                     DataManagementActions.UndoSystemMove.ToString(),
                                     DateTime.Now,
                                     Environment.MachineName,
                                     ZipFilePathMoveSys, BackupOption.ToString(),
                                     RedSecurity.CurrentIdentity.Name,
                                     SystemOptions.Instance.SystemCode,
                                     DestinationDirectory.Name);

            // synchronizingLogId is attached only when it currently holds a boxed Guid; any other
            // value, including null, leaves the field unset.
            if (synchronizingLogId is Guid) dataManagementLog.SynchronizingLogId = (Guid)synchronizingLogId;


            dataManagementLog.Save();

        }

        /// <summary>
        /// Opens the restore form modelessly with Show, so this returns at once; the form receives
        /// the controller, not the directoryInfo argument.
        /// </summary>
        public void LaunchRestoreFullSystemBackupForm(DataDirectoryInfo directoryInfo)
        {
            FormRestoreFullBackup formRestoreFullBackup = new FormRestoreFullBackup(this);
            formRestoreFullBackup.Show();
        }

        /// <summary>
        /// One step for the common directory plus two per entry in origDirectoryList; for example,
        /// 3 directories give 1 + 3 × 2 = 7.
        /// </summary>
        public int GetTotalRestoreFullBackupSteps()
        {
            int steps = 1; // for creating common
            steps += origDirectoryList.Count * 2;

            return steps;
        }

        /// <summary>
        /// Synchronous variant with no confirmation or progress dialog; it runs the restore on the
        /// calling thread.
        /// </summary>
        public bool LaunchRestoreFullSystemBackupProcess()
        {
            try
            {
                // Must run before the restore because it prepares the original connection
                // information that the restore relies on.
                GetConnectionStringOriginalRestore();

                ActuallyRestoreFullBackup();


                // Reports the controller's systemMoved field.
                return systemMoved;
            }
            catch (RedCancellationException)
            {
              
                return false;
            }
        }


        /// <summary>
        /// Interactive variant: asks for confirmation, shows a modal progress form while the
        /// restore runs in the background, then reports success or the recorded exceptionMessage.
        /// </summary>
        public bool LaunchRestoreFullSystemBackupProcess(System.Windows.Forms.Form parentForm)
        {
            try
            {
                // Any answer other than Yes aborts before any connection or database work is done.
                if (QuickForms.Sure("This process can take a long time and cannot be canceled.  Are you sure you want to continue?") != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }
                
                GetConnectionStringOriginalRestore();

                // progressInfo and formProgress are created before the worker starts because
                // ActuallyRestoreFullBackup updates the progress and the completion callback calls
                // formProgress.Finish.
                progressInfo = new ProgressInfo(Language.TranslateMessage("Preparing to restore system"), "", 0, GetTotalRestoreFullBackupSteps());
                formProgress = new Alvavik.WinUIHybrid.Forms.FormProgress(progressInfo);


                // The restore starts on a thread-pool thread; OnRestoreFullBackupCompletion runs
                // on that thread when it ends.
                BeginRestoreFullBackup(new AsyncCallback(OnRestoreFullBackupCompletion),
                null);
            

                // ShowDialog keeps the UI thread here while the background restore runs; the
                // completion callback calls Finish on this same form.
                formProgress.ShowDialog(parentForm);

                // systemMoved is read after the dialog returns; it was set by EndInvoke in the
                // completion callback.
                if (systemMoved)
                {
                    
                    QuickForms.NormalMessage("The data directory update was successfully installed.  Please restart [" + SystemOptions.Instance.AlvavikProductName + "] for the update to apply properly.");
                }
                else
                    QuickForms.NormalMessage("The data directory could not be installed due to the following error: [" + exceptionMessage + "]");

                return systemMoved;
            }
            catch (RedCancellationException)
            {
                return false;
            }
        }

        /// <summary>
        /// Wraps ActuallyRestoreFullBackup in a delegate and invokes it asynchronously, returning
        /// the IAsyncResult that the callback later receives.
        /// </summary>
        protected IAsyncResult BeginRestoreFullBackup(AsyncCallback callback,
         object asyncState)
        {
            RestoreFullBackupDelegate restoreFBBackup =
             new RestoreFullBackupDelegate(ActuallyRestoreFullBackup);
            // Delegate BeginInvoke queues the call on the thread pool; it is available only on
            // .NET Framework, not on .NET Core.
            return restoreFBBackup.BeginInvoke(callback, asyncState);
        }

        /// <summary>
        /// Completion callback for BeginRestoreFullBackup; it runs on the worker thread, not the UI
        /// thread.
        /// </summary>
        protected void OnRestoreFullBackupCompletion(IAsyncResult asyncResult)
        {
            // Once the asynchronous operation has completed, the AsyncResult can be used
            // to get the return value of the delegate used to invoke the method if any.
            AsyncResult result = (AsyncResult)asyncResult;
            // EndInvoke must be called on the same delegate instance, recovered from
            // AsyncResult.AsyncDelegate, to obtain the bool result or rethrow an exception raised
            // by the worker.
            systemMoved = ((RestoreFullBackupDelegate)result.AsyncDelegate).EndInvoke(asyncResult);
            // Signals the modal progress form so that the ShowDialog call in
            // LaunchRestoreFullSystemBackupProcess can return.
            formProgress.Finish();

        }

        /// <summary>
        /// Parameterless bool signature used to run ActuallyRestoreFullBackup through
        /// BeginInvoke/EndInvoke.
        /// </summary>
        protected delegate bool RestoreFullBackupDelegate();
        /// <summary>
        /// Performs the whole restore and returns false on any failure, with the message kept in
        /// exceptionMessage; cleanup in the finally block runs in every case, including the early
        /// return after a failed metadata extraction.
        /// </summary>
        protected bool ActuallyRestoreFullBackup()
        {
            try
            {

                // progressInfo is null-checked because the synchronous launch path does not create
                // one.
                if (progressInfo != null) progressInfo.CurrentPosition = 0;


                AdministrateDatabaseSQL adminSQL = new AdministrateDatabaseSQL();
                // Both the connection and directoryInfo refer to the common directory, which is
                // the DBF database restored first.
                adminSQL.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;


                DataDirectoryInfo directoryInfo = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName];


                // extract metadata from the system archive
                this.zipFilePath = MoveRestoreZipPath;

                try
                {
                    // Extracting metadata also sets BackupOption, which is checked right after
                    // this.
                    ExtractMetadata();
                }
                catch (Exception ex)
                {
                    // A failure here shows the error at once and returns false without setting
                    // exceptionMessage.
                    QuickForms.NormalMessage("There was a problem accessing the restore zip file: [" + ex.Message + "]" );
                    return false;
                    
                }

                // Only a CompleteSystemBackup archive is accepted; throwing sends any other
                // archive to the outer catch, which records the message and returns false.
                if (this.BackupOption != BackupOptions.CompleteSystemBackup)
                {
                    throw new Exception("This zip file is not a Complete System Backup.");

                }


                // Records, before the restore replaces the options, whether the system currently
                // has DatabaseFilesPathForServer set; if it does not, any value carried in by the
                // backup is removed later.
                bool storeNewDatabaseFilesPath = false;

                if (!SystemOptions.Instance.IsDatabaseFilesPathForServerNull)
                {
 
                    storeNewDatabaseFilesPath = true;
                }


                // Snapshot of the options table taken before the DBF database is dropped and
                // restored; only rows whose keys pass saveThisKey are used later.
                Alvavik.BusinessHybrid.SystemOptionsData systemOptionsData = new Alvavik.BusinessHybrid.SystemOptionsData();
                systemOptionsData.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
                systemOptionsData.LoadAll();

                // take the incoming SystemOptions for specific keys
                foreach (DataRow dr in systemOptionsData.DefaultView.Table.Rows)
                {
                    // Delete only marks loaded rows as Deleted and keeps them in the table, which
                    // is why the merge loop below checks RowState; this object is never saved, so
                    // nothing is written here.
                    if (!saveThisKey(dr["Setting"].ToString()))
                        // drop the incoming rows whose keys are not kept
                        dr.Delete();
                }


                // Extract the DBF files from the zip file
                ExtractDatabaseBackupRestoreDBF(directoryInfo);

                // The existing common database is dropped and then recreated from the extracted
                // DBF backup, in that order.
                string dataSource = ConnectionManipulator.GetDataSource(DatabaseType.MicrosoftSQLServer, directoryInfo);
                adminSQL.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.ReplaceDataSource("master");
                adminSQL.DeleteDatabase(dataSource);
                RestoreFullDBF(directoryInfo);

    
                // save the Systems table rows from the current database for later
                Alvavik.BusinessHybrid.SystemOptionsData origSystemOptionsData = new Alvavik.BusinessHybrid.SystemOptionsData();
                // Options loaded from the restored database.
                origSystemOptionsData.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
                origSystemOptionsData.LoadAll();

                // take the current database SystemOptions for other keys
                foreach (DataRow dr in origSystemOptionsData.DefaultView.Table.Rows)
                {
                    // Removes the kept keys from the restored table so that the snapshot values
                    // taken before the restore can be written back in their place.
                    if (saveThisKey(dr["Setting"].ToString()))
                        dr.Delete();
                }



                // save all the current database metadata other than Systems table rows
                origSystemOptionsData.Save();


                // Tracks whether the kept snapshot contains NMBCOption; if it does not, that
                // setting is removed from the restored options below.
                bool nmbcOptionIncoming = false;

                foreach (DataRow dr in systemOptionsData.DefaultView.Table.Rows)
                {
                    // Skips the rows that the earlier filter marked Deleted, leaving only kept
                    // keys.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // The setting name is trimmed for this test, but the query below uses it
                        // untrimmed.
                        if (dr["Setting"].ToString().Trim() == "NMBCOption")
                            nmbcOptionIncoming = true;

                        // Query.Load replaces origSystemOptionsData's contents on every pass, so
                        // each iteration works only with rows matching the current setting.
                        origSystemOptionsData.Where.Setting.Value = dr["Setting"].ToString();
                        origSystemOptionsData.Where.Setting.Operator = WhereParameter.Operand.Equal;
                        origSystemOptionsData.Query.Load();
                        // Upsert: an existing row gets only its DataFolderName column overwritten;
                        // otherwise a full row is added.
                        if (origSystemOptionsData.DefaultView.Count > 0)
                        {
                            origSystemOptionsData.DefaultView[0][DataFolderName] = dr[DataFolderName].ToString();
                            origSystemOptionsData.Save();
                        }
                        else
                        {
                            // New rows copy Category, Setting, DataType and the DataFolderName
                            // column from the snapshot row.
                            DataRow drNew = origSystemOptionsData.DefaultView.Table.NewRow();
                            drNew["Category"] = dr["Category"].ToString();
                            drNew["Setting"] = dr["Setting"].ToString();
                            // The cast to int throws if the snapshot's DataType is not a boxed
                            // int, sending control to the outer catch.
                            drNew["DataType"] = (int)dr["DataType"];
                            drNew[DataFolderName] = dr[DataFolderName].ToString();
                            origSystemOptionsData.DefaultView.Table.Rows.Add(drNew);
                            origSystemOptionsData.Save();
                        }
                    }
                }

               
                // remove DatabaseFilesPathForServer if needed

                if (!storeNewDatabaseFilesPath)
                {

                    // A separate query object removes the restored DatabaseFilesPathForServer only
                    // when exactly one matching row exists; zero or several rows leave the table
                    // untouched.
                    Alvavik.BusinessHybrid.SystemOptionsData origSystemOptionsFilePathData = new Alvavik.BusinessHybrid.SystemOptionsData();
                    origSystemOptionsFilePathData.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
                    origSystemOptionsFilePathData.Where.Setting.Value = "DatabaseFilesPathForServer";
                    origSystemOptionsFilePathData.Where.Setting.Operator = WhereParameter.Operand.Equal;
                    origSystemOptionsFilePathData.Query.Load();
                    // The row is deleted and saved only when exactly one match is found.
                    if (origSystemOptionsFilePathData.DefaultView.Count == 1)
                    {
                        origSystemOptionsFilePathData.DefaultView[0].Row.Delete();
                        origSystemOptionsFilePathData.Save();
                    }
                }


                // remove NMBCOption if needed

                if (!nmbcOptionIncoming)
                {

                    // Same pattern for NMBCOption: the restored value is dropped when the kept
                    // snapshot did not supply it, and only when exactly one row matches.
                    Alvavik.BusinessHybrid.SystemOptionsData origSystemOptionsFilePathData = new Alvavik.BusinessHybrid.SystemOptionsData();
                    origSystemOptionsFilePathData.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
                    origSystemOptionsFilePathData.Where.Setting.Value = "NMBCOption";
                    origSystemOptionsFilePathData.Where.Setting.Operator = WhereParameter.Operand.Equal;
                    origSystemOptionsFilePathData.Query.Load();
                    if (origSystemOptionsFilePathData.DefaultView.Count == 1)
                    {
                        origSystemOptionsFilePathData.DefaultView[0].Row.Delete();
                        origSystemOptionsFilePathData.Save();
                    }
                }

                // Reloads the options so the paths read below come from the merged table rather
                // than from the cached pre-restore values.
                SystemOptions.Reload();

                databaseRootName = System.Configuration.ConfigurationManager.AppSettings[DatabaseRootNameText];

                // For example, DatabaseFilesPath "D:\Db" with root name "Alv" gives
                // "D:\Db\AlvImaging", and the existence test below checks "D:\Db\AlvImaging.MDF".
                string imagingFilePath = System.IO.Path.Combine(SystemOptions.Instance.DatabaseFilesPath, databaseRootName + "Imaging");

                DataDirectoryInfo dd = new DataDirectoryInfo(string.Empty, "Imaging", string.Empty, string.Empty, "Imaging", ECollectionStyle.Undefined, "Undefined", false,
                    Alvavik.SystemFramework.ConnectionStringTools.ImagingConnectionString);

                if (dd == null) throw new Exception("No info could be found for imaging database");


                // The imaging database is dropped through master only when its MDF file is
                // present, then rebuilt from the archive.
                adminSQL.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.ReplaceDataSource("master");
                // detach and delete files as needed
                if (System.IO.File.Exists(imagingFilePath + ".MDF"))
                {
                    // detach imaging
                    adminSQL.DeleteDatabase(databaseRootName + "Imaging");
                }


                // Rebuilds the imaging database from the archive.
                RestoreImaging(dd);

                // Clears pooled connections so later work does not reuse connections opened to
                // databases that were just dropped and recreated.
                SqlConnection.ClearAllPools();


                // get all database metadata
                DatabaseMetadata dbMetadata = new DatabaseMetadata();
                // Metadata is read from the restored DBF database, so the directory list reflects
                // the backup's directories.
                dbMetadata.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
                dbMetadata.LoadAll();

                DataDirectoryInfo directoryInfolocal = new DataDirectoryInfo(dbMetadata);

                ArrayList directoryInfoArray = new ArrayList();

                // create the list

                if (dbMetadata != null && dbMetadata.RowCount > 0)
                {
                    // Rewind plus do-while visits each metadata row exactly once; the RowCount
                    // check stops the body from running on an empty result.
                    dbMetadata.Rewind();
                    do
                    {
                        directoryInfolocal = new DataDirectoryInfo(dbMetadata);
                        directoryInfoArray.Add(directoryInfolocal);
                    }
                    while (dbMetadata.MoveNext());
                }

                // Reloaded server-side files path; each directory's existing files are looked for
                // here.
                string databaseFilesPath = SystemOptions.Instance.DatabaseFilesPathForServer;

                foreach (DataDirectoryInfo ddi in directoryInfoArray)
                {
                    // Directories captioned "System" and any inactive ones are skipped; every
                    // other active directory is dropped if present and then restored.
                    if (ddi.Caption != "System")
                    {
                        if (ddi.DatabaseStatus == DatabaseStatus.ActiveStatus)
                        {

                            dataSource = ConnectionManipulator.GetDataSource(DatabaseType.MicrosoftSQLServer, ddi);

                            // For example, path "D:\Db" and data source "AlvArt" test for
                            // "D:\Db\AlvArt_Data.MDF" before dropping that database.
                            if (System.IO.File.Exists(System.IO.Path.Combine(databaseFilesPath, dataSource) + "_Data.MDF"))
                            {
                                adminSQL.DeleteDatabase(dataSource);
                            }

                            // Extraction must come before the restore because
                            // RestoreFullBackupDirectly reads the files extracted from the
                            // archive.
                            ExtractDatabaseBackup(ddi);

                            RestoreFullBackupDirectly(ddi);

                        }
                    }
                }

                // Both flags are forced on so that the imaging extraction treats this archive as
                // one that includes images.
                zipFileHasImages = true;
                IncludeImages = true;
                ExtractImagingDataRestoreFullBackup();

                // The log entry is written only after every restore step has succeeded.
                SaveMetadataForRestoreFullBackup();

            }
            catch (Exception ex)
            {

                // Any failure in the steps above, including the backup-type check, is recorded for
                // the caller's message, published through the exception manager, and returned as
                // false.
                exceptionMessage = ex.Message;
                ExceptionManager.Publish(ex);

                return false;

            }
            finally
            {
                // Cleanup failures are recorded and published but do not change the value
                // returned.
                try
                {
                    CleanupForSoftwareUpdateRestoreFullBackup();
                }
                catch (Exception ex)
                {
                    exceptionMessage = ex.Message;
                    ExceptionManager.Publish(ex);
                }
            }



            return true;

        }
        /// <summary>
        /// Tests whether a setting name is in saveKeys, a semicolon-delimited list, ignoring case
        /// and the key's surrounding spaces.
        /// </summary>
        private bool saveThisKey(string OptionKey)
        {
            // The match needs a semicolon on both sides, so saveKeys must start and end with ';';
            // for example, ";A;B;" with key " b " searches ";b;" and returns true, while key "A;B"
            // also matches because it is not split.
            if (saveKeys.ToLower().IndexOf(";" + OptionKey.Trim().ToLower() + ";") > -1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Restores the common DBF database through the same path used for other directories; the
        /// returned value is ignored.
        /// </summary>
        private void RestoreFullDBF(DataDirectoryInfo directoryInfo)
          {

            RestoreFullBackupDirectly(directoryInfo);



        }
        /// <summary>
        /// Restores one directory's backup into DatabaseFilesPathForServer, then waits until the
        /// restored database accepts connections.
        /// </summary>
        public DataDirectoryInfo RestoreFullBackupDirectly(DataDirectoryInfo directoryInfo)
        {
            // progressInfo may be null on the synchronous path, so every progress update here is
            // guarded.
            if (progressInfo != null)
            {
                progressInfo.TitleCaption = Language.TranslateMessage("Creating data directory from backup");
                progressInfo.Description = directoryInfo.Name + " (" + directoryInfo.Caption + ")";
            }

            AdministrateDatabaseSQL adminDb = new AdministrateDatabaseSQL();
          
            // restore the database
            string dataSource = ConnectionManipulator.GetDataSource(DatabaseType.MicrosoftSQLServer, directoryInfo);

            adminDb.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.ReplaceDataSource("master");
            // RestoreDatabase runs over the master connection set just above.
            RestoreDatabase(directoryInfo, dataSource, adminDb,  SystemOptions.Instance.DatabaseFilesPathForServer);


            origdatabaseRootName = System.Configuration.ConfigurationManager.AppSettings[DatabaseRootNameText];


            // connection.config under ServerRootPath supplies the server name, attach location,
            // version and security mode used to build the new connection string.
            origconfigInfo = FileIO.FromFile(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, "connection.config"));
            if (origconfigInfo == null)
            {
                throw new RedConnectionConfigException("Alvavik is unable to find the SQL connection configuration file " + System.IO.Path.Combine(origsrvrRootPath, "connection.config"));
            }

            string SQLServerName;
            string AttachFilesLocation;
            string SQLServerVersion;
            bool security;
            // The four out values are combined with the restored data source name to form a
            // connection string for that database.
            Alvavik.SystemFramework.ConnectionStringTools.GetConnectionInfo(origconfigInfo, out SQLServerName, out AttachFilesLocation, out SQLServerVersion, out security);
            string connectionString = Alvavik.SystemFramework.ConnectionStringTools.ReplaceDataSource(dataSource, SQLServerName, AttachFilesLocation, SQLServerVersion, security);

            adminDb = new AdministrateDatabaseSQL();
            adminDb.ConnectionString = connectionString;


            // Polls up to 20 times at 500 ms, about 10 seconds, for the restored database to
            // accept connections; after the last try execution continues with no error.
            for (int i = 0; i < 20; i++)
            {
                if (adminDb.TestConnection()) break;

                // sleep for the attach to react
                System.Threading.Thread.Sleep(500);

            }


            if (progressInfo != null)
            {
                progressInfo.CurrentPosition++;
            }

            // Returns the destinationDirectory field.
            return destinationDirectory;


        }

        /// <summary>
        /// Logs a restore of the whole system: the archive path, the fixed option text
        /// "CompleteSystemBackup" and the target "All".
        /// </summary>
        private void SaveMetadataForRestoreFullBackup()
        {



            // create the data management log entry
            dataManagementLog = new DataManagementLog();
            // The action is recorded as UndoSystemMove, the same action value used by
            // SaveMetadataForMoveSystem.
            dataManagementLog.AddNew(Guid.NewGuid(),
                                     DataManagementActions.UndoSystemMove.ToString(),
                                     DateTime.Now,
                                     Environment.MachineName,
                                     this.zipFilePath, "CompleteSystemBackup",
                                     RedSecurity.CurrentIdentity.Name,
                                     SystemOptions.Instance.SystemCode,
                                     "All");

            if (synchronizingLogId is Guid) dataManagementLog.SynchronizingLogId = (Guid)synchronizingLogId;


            dataManagementLog.Save();

        }



        #endregion


        
        #region Nested enums

        /// <summary>
        /// Undefined is the first member, so it has the value 0 and is the default for an unset
        /// field of this type.
        /// </summary>
        public enum SpecialImportFileTypes
        {
            Undefined,
            Images,
            Appraisals,
            AppraisalsAllowMultiples,
            Calledex,
            MideLorLibraryAccessions,
            MideLorLibraryLocations,
            LANREFENArtifactImageSupplementals,
            ImagePathExport,
            Multimedia

        }

        #endregion

        #region Nested delegates

        /// <summary>
        /// Each is a parameterless bool signature, the same shape RestoreFullBackupDelegate has for
        /// the BeginInvoke/EndInvoke pattern shown above.
        /// </summary>
        protected delegate bool AddSummaryNoteToArchivalScreensDelegate();
        protected delegate bool CreateNewDirectoryDelegate();
        protected delegate bool CustomModelInstallDelegate();
        protected delegate bool FixClassUsePKColumnsDelegate();
        protected delegate bool LoadFromDatabaseUpdateZipDelegate();
        protected delegate bool LoadToEmptyDirectoryDelegate();
        protected delegate bool MoveSystemDelegate();
        protected delegate bool RestoreBackupDirectlyDelegate();
        
        protected delegate bool SynchronizerUpdateInstallDelegate();
        protected delegate bool VersionUpdateInstallDelegate();


        #endregion

    }
}
