/*
 * Carries out the steps behind restore and software-update operations: copying data-model folders
 * and upgrade XML files, running upgrade SQL scripts against matching data directories, upserting
 * metadata rows, writing data-management log entries and deleting temporary folders. The version
 * update, synchronizer update and direct backup restore flows all work the same way: a Launch
 * method builds a ProgressInfo with a fixed or computed step total and shows FormProgress modally.
 * Meanwhile a Begin method runs the matching worker through delegate BeginInvoke, and the
 * completion callback stores the worker's bool in a field before calling Finish on the form. The
 * steps share state through fields such as progressInfo, zipDestinationPath, fileFilter,
 * directoryFilter, dataManagementLog and exceptionMessage. Most steps advance the progress
 * position by one.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;
using System.Diagnostics;
using System.Security.Principal;
using System.Threading;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Management;

using Microsoft.ApplicationBlocks.ExceptionManagement;


using ICSharpCode.SharpZipLib.Zip;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Language;

using Alvavik.SystemFramework;

using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using DataTools = Alvavik.BusinessHybrid.DataTools;

namespace Alvavik.WinUIHybrid.Controllers
{
	public partial class RestoreDataController : DataManagementControllerBase
	{	
		#region Support Methods

		/// <summary>
		/// Copies the extracted data-model folder into the data-models folder under the server
		/// root, passing true to CopyFolder.
		/// </summary>
		private void CopyModelBackups()
		{
			// progressInfo may be null, so every caption update and position increment here is
			// guarded and the step can run without a progress dialog.
			if(progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Copying new directory model(s)");
				progressInfo.Description = string.Empty;
			}

			string source = RestoreBackupDataModelsFolderPath;
			string destination = Path.Combine(SystemOptions.Instance.ServerRootPath, DataModelsFolderName);
			
			FileIO.CopyFolder(source, destination, true);

			if(progressInfo != null)
				progressInfo.CurrentPosition ++;
		}

		private void CopyNormalizationXrefFile()
		{
			// The source is built from TRANSFER_DESTINATION_PATH and the restore temp folder, then
			// the temp and upgrade subfolders. It does not come from the
			// RestoreBackupUpgradeFolderPath property that CopyReportImportActionsFile uses.
			string source = Path.Combine(Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), UpgradeFolderName), "NormalizationXref.XML");
			string destination = Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, UpgradeFolderName), @"NormalizationXref.XML");

			if(progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Copying [NormalizationXref.XML]");
				progressInfo.Description = string.Empty;
			}


			// A missing source file is skipped without error, and the progress position is still
			// advanced below.
			if(RedString.Empty(source) == false)
			{
				FileInfo source_file = new FileInfo(source);
				if(source_file.Exists)
				{
					// Overwrite is true, so an existing file at the server's Upgrade folder is
					// replaced; FileInfo.CopyTo throws if that destination folder does not exist.
					source_file.CopyTo(destination, true);
				}
			}
						
			if(progressInfo != null)
				progressInfo.CurrentPosition ++;
		}

		private void CopyReportImportActionsFile()
		{
			// Same pattern as CopyNormalizationXrefFile: copy when present, skip silently when
			// absent, count one step either way.
			string source = Path.Combine(RestoreBackupUpgradeFolderPath, "ReportImportActions.XML");
			string destination = Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, UpgradeFolderName), @"ReportImportActions.XML");

			if(progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Copying [ReportImportActions.XML]");
				progressInfo.Description = string.Empty;
			}


			if(RedString.Empty(source) == false)
			{
				FileInfo source_file = new FileInfo(source);
				if(source_file.Exists)
				{
					source_file.CopyTo(destination, true);
				}
			}
						
			if(progressInfo != null)
				progressInfo.CurrentPosition ++;
		}

		/// <summary>
		/// Each file in the upgrade SQL folder is run against every active data directory whose
		/// collection style and custom sub-style match the ones derived from the file's name.
		/// Example: a script whose name maps to a style shared by two active directories runs
		/// twice, once per database. GetFiles does not guarantee an order, so scripts should not
		/// depend on each other.
		/// </summary>
		private void ExecuteSqlScripts()
		{
			if(progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Updating system settings");
				progressInfo.Description = string.Empty;
			}

			DirectoryInfo backup_upgrade_sql_folder_path = new DirectoryInfo(RestoreBackupUpgradeSqlFolderPath);
			FileInfo[] sql_files = backup_upgrade_sql_folder_path.GetFiles();
	
			ECollectionStyle collection_style;
			string custom_collection_sub_style;
			foreach(FileInfo sql_file in sql_files) 
			{
				// Collection style and sub-style are parsed from the file name alone, not from the
				// file's contents.
				GetCollectionStyleInfoFromSqlFileName(sql_file.Name, out collection_style, out custom_collection_sub_style);
				foreach(DataDirectoryInfo data_directory_info in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
				{
					// Inactive directories are never touched, and the sub-style comparison ignores
					// case.
					if(	data_directory_info.DatabaseStatus == DatabaseStatus.Active &&
						data_directory_info.CollectionStyle == collection_style &&
						data_directory_info.CustomCollectionSubStyle.ToLower() == custom_collection_sub_style.ToLower())
					{
						if(progressInfo != null)
							progressInfo.Description = Language.TranslateMessage("[" + sql_file.Name + "] --> [" + data_directory_info.Caption + "]");
						// The whole file is read and passed as a single batch for this one
						// directory.
						DataTools.AdministrateDatabaseSQL.ExecuteBatchSql(FileIO.FromFile(sql_file.FullName), data_directory_info);
					}
				}
			}

			if(progressInfo != null)
				progressInfo.CurrentPosition ++;
		}

		/// <summary>
		/// Sets the shared zipDestinationPath (the transfer destination's restore temp folder) plus
		/// empty filters, then extracts zipFilePath there, always overwriting.
		/// </summary>
		public void UnzipCustomModelInstallFiles()
		{
			GetCustomModelInstallZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
			UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);
		}


		public void CleanupForSoftwareUpdate()
		{
			if(progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Cleaning up");
				progressInfo.Description = string.Empty;
			}

			// At most two attempts. After a failure it waits 30 seconds and tries again, so the
			// worst case blocks about a minute. If both attempts fail, the exception is swallowed
			// and cleanup carries on. Both deletes share one try, so a failure on the second
			// delete repeats the first.
			for(int i = 0 ; i < 2 ; i ++)
			{
				try
				{
					FileIO.DeleteDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName));
					FileIO.DeleteDirectory(Path.Combine(Path.GetTempPath(), RestoreBackupTempFolderName));
					break;
				}
				catch
				{
					Thread.Sleep(TimeSpan.FromSeconds((double) 30));
				}
			}
			
			// Clearing the registered user with an empty string undoes the registration made by
			// the GetReady methods.
			RegisterUserPerformingDataManagement(string.Empty);

			if(progressInfo != null)
				progressInfo.CurrentPosition ++;
		}

		/// <summary>
		/// Removes only the restore temp folder under the OS temp path, with no retry, so any
		/// delete failure goes back to the caller.
		/// </summary>
		public void CleanupForSoftwareUpdatePatch()
		{
			if(progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Cleaning up");
				progressInfo.Description = string.Empty;
			}

			FileIO.DeleteDirectory(Path.Combine(Path.GetTempPath(), RestoreBackupTempFolderName));

			RegisterUserPerformingDataManagement(string.Empty);

			if(progressInfo != null)
				progressInfo.CurrentPosition ++;
		}

		/// <summary>
		/// Removes the restore temp folder under NewSystemFolder, with no retry.
		/// </summary>
		public void CleanupForSoftwareUpdateMoveSys()
		{
			if(progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Cleaning up");
				progressInfo.Description = string.Empty;
			}

			FileIO.DeleteDirectory(Path.Combine(NewSystemFolder, RestoreBackupTempFolderName));
			
			RegisterUserPerformingDataManagement(string.Empty);

			if(progressInfo != null)
				progressInfo.CurrentPosition ++;
		}

		/// <summary>
		/// Removes the restore temp folder under TRANSFER_DESTINATION_PATH, with no retry.
		/// </summary>
		public void CleanupForSoftwareUpdateRestoreFullBackup()
		{
			if(progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Cleaning up");
				progressInfo.Description = string.Empty;
			}

			FileIO.DeleteDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName));
			
			RegisterUserPerformingDataManagement(string.Empty);

			if(progressInfo != null)
				progressInfo.CurrentPosition ++;
		}

		private void GetReadyForCustomModelInstall()
		{
			// progressInfo is used without a null check here, so it must already be set before
			// this step runs.
			progressInfo.TitleCaption = Language.TranslateMessage("Preparing for directory creation");
			progressInfo.Description = string.Empty;

			// logging performed based on user rights
			RegisterUserPerformingDataManagement(((GenericIdentity) RedSecurity.CurrentIdentity).Name);

			// A fresh log is created here; SaveMetadataForCustomModelInstall adds to it later, so
			// this step must run first.
			dataManagementLog = new DataManagementLog();
			progressInfo.CurrentPosition ++;
		}

		/// <summary>
		/// Callers pass the class fields as the out arguments, so this is what sets the shared
		/// zipDestinationPath and the filters.
		/// </summary>
		private void GetCustomModelInstallZipInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
		{
			zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
			fileFilter = string.Empty;
			directoryFilter = string.Empty;
		}

		/// <summary>
		/// Upserts database-metadata rows and custom sub-style rows from the backup copies, then
		/// writes one log row. The row holds a new GUID, the action name, local time, machine name,
		/// zip path, backup option, user name, system code and an empty trailing value.
		/// </summary>
		private void SaveMetadataForCustomModelInstall()
		{
			UpdateModelInfoInDatabaseMetadata (databaseMetadata);
			UpdateCustomCollectionSubStyles(backupCustomCollectionSubStyles);

			dataManagementLog.AddNew(
									System.Guid.NewGuid(),
									DataManagementActions.CustomModelInstall.ToString(),
									DateTime.Now,
									System.Environment.MachineName,
									ZipFilePath,
									BackupOption.ToString(),
									((GenericIdentity) Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity).Name,
									SystemOptions.Instance.SystemCode,
									"");
			dataManagementLog.Save();
		}

		/// <summary>
		/// Upserts each backup row keyed by collection styles and name. Example: a backup set of
		/// three rows, one of which already exists, gives one update and two inserts. A null or
		/// empty set does nothing.
		/// </summary>
		private void UpdateCustomCollectionSubStyles(CustomCollectionSubStyles backupCustomCollectionSubStyles)
		{
			if((backupCustomCollectionSubStyles != null) && 
				(backupCustomCollectionSubStyles.RowCount > 0))
			{
				// Rewind puts the cursor on the first row; the do-while is safe because RowCount
				// above proved at least one row exists.
				backupCustomCollectionSubStyles.Rewind();
				do
				{
					CustomCollectionSubStyles customCollectionSubStyles = new CustomCollectionSubStyles();
					customCollectionSubStyles.LoadByCollectionStylesAndSubStyle(backupCustomCollectionSubStyles.CollectionStyles, backupCustomCollectionSubStyles.Name);
					// No existing row means a new one is added, so the field copies below fill
					// either the loaded row or the new one.
					if(customCollectionSubStyles.RowCount == 0)
					{
						customCollectionSubStyles.AddNew();
					}
					customCollectionSubStyles.CustomizationType = backupCustomCollectionSubStyles.CustomizationType;
					customCollectionSubStyles.CollectionStyles = backupCustomCollectionSubStyles.CollectionStyles;
					customCollectionSubStyles.Name = backupCustomCollectionSubStyles.Name;
					customCollectionSubStyles.Caption = backupCustomCollectionSubStyles.Caption;
					customCollectionSubStyles.CreationMode = backupCustomCollectionSubStyles.CreationMode;
					customCollectionSubStyles.Save();
				}
				while(backupCustomCollectionSubStyles.MoveNext());
			}
		}

		/// <summary>
		/// Same upsert as UpdateCustomCollectionSubStyles, keyed by Name alone and copying nine
		/// fields, including both version values.
		/// </summary>
		private void UpdateModelInfoInDatabaseMetadata (DatabaseMetadata modelDatabaseMetadata)
		{
			if ((modelDatabaseMetadata != null) && 
				(modelDatabaseMetadata.RowCount > 0))
			{
				modelDatabaseMetadata.Rewind();
				do
				{
					DatabaseMetadata databaseMetadata = new DatabaseMetadata();
					databaseMetadata.LoadByName (modelDatabaseMetadata.Name);
					if (databaseMetadata.RowCount == 0)
					{
						databaseMetadata.AddNew();
					}
					databaseMetadata.Name = modelDatabaseMetadata.Name;
					databaseMetadata.Caption = modelDatabaseMetadata.Caption;
					databaseMetadata.Category = modelDatabaseMetadata.Category;
					databaseMetadata.CollectionStyle = modelDatabaseMetadata.CollectionStyle;
					databaseMetadata.CustomCollectionSubStyle = modelDatabaseMetadata.CustomCollectionSubStyle;
					databaseMetadata.Status = modelDatabaseMetadata.Status;
					databaseMetadata.DatabaseType = modelDatabaseMetadata.DatabaseType;
					databaseMetadata.DatabaseVersion = modelDatabaseMetadata.DatabaseVersion;
					databaseMetadata.AlvavikVersion = modelDatabaseMetadata.AlvavikVersion;
					databaseMetadata.Save();
				} while (modelDatabaseMetadata.MoveNext());
			}
		}

		#region Version Upgrade Public and Worker Sub-routines
		/// <summary>
		/// Fixed total used as the progress maximum for the version update flow.
		/// </summary>
		public int GetTotalVersionUpdateInstallSteps()
		{
			int total = 5;
			return total;
		}

		/// <summary>
		/// Application.Exit only signals message loops to close and returns, so the updater process
		/// is still started afterwards. The working directory is set to the updater folder so the
		/// updater starts from its own folder.
		/// </summary>
		public static void LaunchProficioUpdaterAndExit()
		{
			Application.Exit();

			try
			{
				string updatePackageFolder = Path.Combine (SystemOptions.WorkstationRootPath, UpdaterFolderName);
				string updatePackageFullName = Path.Combine(updatePackageFolder, "ProficioUpdater.exe");
				ProcessStartInfo startInfo = new ProcessStartInfo( updatePackageFullName );
				startInfo.WorkingDirectory = updatePackageFolder;
				System.Diagnostics.Process.Start( startInfo );
			}
			catch (Exception e)
			{		
				QuickForms.NormalMessage (	"Unable to execute '[" + Application.ExecutablePath + "]' because [" + e.Message + "]");
			}
		}


		/// <summary>
		/// ShowDialog blocks until the completion callback calls Finish. After that
		/// versionUpdateInstalled holds the worker's result. On success the user is told, the
		/// application exits and the updater starts; on failure the saved exceptionMessage is
		/// shown. A RedCancellationException returns false.
		/// </summary>
		public bool LaunchVersionUpdateInstallProcess (Form parentForm)
		{
			try
			{
				progressInfo = new ProgressInfo(Language.TranslateMessage("Preparing to deploy software version update"), "", 0, GetTotalVersionUpdateInstallSteps());
				formProgress = new Alvavik.WinUIHybrid.Forms.FormProgress(progressInfo);
				BeginVersionUpdateInstall(new AsyncCallback(OnVersionUpdateInstallCompletion), null);

				formProgress.ShowDialog(parentForm);

				if (versionUpdateInstalled)
				{
					QuickForms.NormalMessage("The update was successfully deployed, but now it needs to run.  After you click 'OK', [" + SystemOptions.Instance.AlvavikProductName + "] will close and the version upgrade program will start automatically.");
					LaunchProficioUpdaterAndExit();
				}
				else
				{
					QuickForms.NormalMessage("The update could not be installed due to the following error: [" + exceptionMessage + "]");
				}
				return versionUpdateInstalled;
			}
			catch(RedCancellationException)
			{
				// operation canceled by user
				return false;
			}
		}

		protected IAsyncResult BeginVersionUpdateInstall(AsyncCallback callback, Object asyncState)
		{
			// The worker runs on a thread-pool thread through the delegate's BeginInvoke, while
			// the calling thread goes on to show the modal dialog.
			VersionUpdateInstallDelegate versionUpdateInstallDelegate = new VersionUpdateInstallDelegate(ActuallyVersionUpdateInstall);
			return versionUpdateInstallDelegate.BeginInvoke(callback, asyncState);
		}

		/// <summary>
		/// Runs on the worker's thread. The result must be stored before Finish so the code after
		/// ShowDialog reads the final value.
		/// </summary>
		protected void OnVersionUpdateInstallCompletion(IAsyncResult asyncResult)
		{
			AsyncResult result = (AsyncResult)asyncResult;
	
			versionUpdateInstalled = ((VersionUpdateInstallDelegate) result.AsyncDelegate).EndInvoke(asyncResult);
			formProgress.Finish();
		}


		/// <summary>
		/// Runs the version update steps in order; any exception stops the remaining steps, keeps
		/// its message for the Launch method and returns false.
		/// </summary>
		protected bool ActuallyVersionUpdateInstall()
		{
			try
			{
				if(progressInfo != null)
					progressInfo.CurrentPosition = 0;

				// Order matters: GetReady creates the extraction folder and the log, Unzip fills
				// it, CopyVersionUpdateFiles and UpdateProficioReports read the extracted files,
				// and Save writes to the log.
				GetReadyForVersionUpdateInstall();
				UnzipVersionUpdateInstallFiles();
				CopyVersionUpdateFiles();
				UpdateProficioReports();
				SaveMetadataForVersionUpdateInstall();
			}
			catch(Exception ex)
			{
				// got an error, so stop what we're doing
				exceptionMessage = ex.Message;
				ExceptionManager.Publish(ex);
				return false;
			}
			finally
			{
				try
				{
					// Cleanup runs on success and failure alike. A cleanup error overwrites
					// exceptionMessage but does not change the returned value.
					CleanupForSoftwareUpdatePatch();
				}
				catch(Exception ex)
				{
					// failed to clean up
					exceptionMessage = ex.Message;
	
					ExceptionManager.Publish(ex);
				}
			}
			return true;
		}

		/// <summary>
		/// Copies ProficioReports.zip from the extracted package's temp subfolder into the server
		/// root's bin folder, passing true to CopyFile.
		/// </summary>
		private void UpdateProficioReports()
		{
			FileIO.CopyFile(Path.Combine(Path.Combine(zipDestinationPath, TempFolderName), "ProficioReports.zip")
				, Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, "bin"), "ProficioReports.zip")
				, true);
		}

		/// <summary>
		/// Passed as the exclusion list when the updater folder is copied to the server.
		/// </summary>
		public string ProficioUpdaterAppConfigFileName
		{
			get { return "ProficioUpdater.exe.config"; }
		}


		/// <summary>
		/// Four copies in sequence: the updater folder minus its config to the server's updater
		/// folder, the extracted Upgrade folder, the Lexicon folder when the package has one, and
		/// then the server updater's Bin folder to the workstation. The last copy reads what the
		/// first one wrote, so it must come after it.
		/// </summary>
		private void CopyVersionUpdateFiles()
		{
			if(progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Copying version update files");
				progressInfo.Description = string.Empty;
			}

			string source;
			string destination;

			source = this.RestoreBackupUpdaterFolderPath;
			destination = Path.Combine(SystemOptions.Instance.ServerRootPath, UpdaterFolderName);
			string[] excludeFileNames = {ProficioUpdaterAppConfigFileName};
			FileIO.CopyFolder(source, destination, true, excludeFileNames);
			
			source = Path.Combine(zipDestinationPath, UpgradeFolderName);
			destination = Path.Combine(SystemOptions.Instance.ServerRootPath, UpgradeFolderName);
			FileIO.CopyFolder(source, destination, true);
			
			source = Path.Combine(zipDestinationPath, LexiconFolderName);
			destination = Path.Combine(SystemOptions.Instance.ServerRootPath, LexiconFolderName);
			if (Directory.Exists(source))
				FileIO.CopyFolder(source, destination, true);

			source = Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, UpdaterFolderName), "Bin");
			destination = Path.Combine(SystemOptions.WorkstationRootPath, UpdaterFolderName);
			FileIO.CopyFolder(source, destination, true);

			if(progressInfo != null)
				progressInfo.CurrentPosition ++;
		}

		/// <summary>
		/// Unlike the custom model variant, the destination is the current value of the
		/// zipDestinationPath field, so it must be set before this runs.
		/// </summary>
		public void UnzipVersionUpdateInstallFiles()
		{
			GetVersionUpdateInstallZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
			UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);
		}

		/// <summary>
		/// Creates the extraction folder named by zipDestinationPath; progressInfo must be
		/// non-null.
		/// </summary>
		private void GetReadyForVersionUpdateInstall()
		{
			progressInfo.Description = string.Empty;

			FileIO.CreateDirectory (zipDestinationPath);

			// logging performed based on user rights
			RegisterUserPerformingDataManagement(((GenericIdentity) RedSecurity.CurrentIdentity).Name);

			dataManagementLog = new DataManagementLog();
			progressInfo.CurrentPosition ++;
		}
		/// <summary>
		/// Returns the field's own value as the destination, and empty filters.
		/// </summary>
		private void GetVersionUpdateInstallZipInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
		{
			zipDestinationPath = this.zipDestinationPath;
			fileFilter = string.Empty;
			directoryFilter = string.Empty;
		}
		/// <summary>
		/// Writes the same metadata upserts and log entry as SaveMetadataForCustomModelInstall.
		/// </summary>
		private void SaveMetadataForVersionUpdateInstall()
		{
			UpdateModelInfoInDatabaseMetadata (databaseMetadata);
			UpdateCustomCollectionSubStyles(backupCustomCollectionSubStyles);

			dataManagementLog.AddNew(
									System.Guid.NewGuid(),
									DataManagementActions.CustomModelInstall.ToString(),
									DateTime.Now,
									System.Environment.MachineName,
									ZipFilePath,
									BackupOption.ToString(),
									((GenericIdentity) Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity).Name,
									SystemOptions.Instance.SystemCode,
									"");
			dataManagementLog.Save();
		}
		#endregion Version Upgrade Public and Worker Sub-routines


		#region Synchronizer Update Public and Worker Sub-routines
		/// <summary>
		/// Fixed total used as the progress maximum for the synchronizer update flow.
		/// </summary>
		public int GetTotalSynchronizerUpdateInstallSteps()
		{
			int total = 4;
			return total;
		}

		/// <summary>
		/// Same modal-dialog-plus-background-worker pattern as the version update, but it only
		/// reports the outcome and does not exit.
		/// </summary>
		public bool LaunchSynchronizerUpdateInstallProcess (Form parentForm)
		{
			try
			{
				progressInfo = new ProgressInfo(Language.TranslateMessage("Preparing to install workstation synchronizer update"), "", 0,  GetTotalSynchronizerUpdateInstallSteps());
				formProgress = new Alvavik.WinUIHybrid.Forms.FormProgress(progressInfo);
				BeginSynchronizerUpdateInstall(new AsyncCallback(OnSynchronizerUpdateInstallCompletion), null);

				formProgress.ShowDialog(parentForm);

				if (synchronizerUpdateInstalled)
				{
					QuickForms.NormalMessage("The workstation synchronizer update was successfully installed.");
				}
				else
				{
					QuickForms.NormalMessage("The update could not be installed due to the following error: [" + exceptionMessage + "]");
				}
				return synchronizerUpdateInstalled;
			}
			catch(RedCancellationException)
			{
				// operation canceled by user
				return false;
			}
		}

		/// <summary>
		/// Starts ActuallySynchronizerUpdateInstall on a thread-pool thread through the delegate's
		/// BeginInvoke.
		/// </summary>
		protected IAsyncResult BeginSynchronizerUpdateInstall(AsyncCallback callback, Object asyncState)
		{
			SynchronizerUpdateInstallDelegate synchronizerUpdateInstallDelegate = new SynchronizerUpdateInstallDelegate(ActuallySynchronizerUpdateInstall);
			return synchronizerUpdateInstallDelegate.BeginInvoke(callback, asyncState);
		}

		/// <summary>
		/// Stores the worker's result before Finish, so the Launch method reads the final value
		/// once ShowDialog returns.
		/// </summary>
		protected void OnSynchronizerUpdateInstallCompletion(IAsyncResult asyncResult)
		{
			AsyncResult result = (AsyncResult)asyncResult;
	
			synchronizerUpdateInstalled = ((SynchronizerUpdateInstallDelegate) result.AsyncDelegate).EndInvoke(asyncResult);
			formProgress.Finish();
		}

		/// <summary>
		/// Copies the synchronizer actions XML from the extracted synchronizer folder into the
		/// server's Upgrade folder; an absent file is skipped but still counted as a step.
		/// </summary>
		private void CopySynchronizerActionsFile()
		{
			string source = Path.Combine(RestoreBackupSynchronizerFolderPath, SynchronizerActionsXmlFileName);
			string destination = Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, UpgradeFolderName), SynchronizerActionsXmlFileName);

			if(progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Copying [SynchronizerActions.XML]");
				progressInfo.Description = string.Empty;
			}


			if(RedString.Empty(source) == false)
			{
				FileInfo source_file = new FileInfo(source);
				if(source_file.Exists)
				{
					source_file.CopyTo(destination, true);
				}
			}
						
			if(progressInfo != null)
				progressInfo.CurrentPosition ++;
		}

		/// <summary>
		/// Any step failure stops the rest and returns false. Cleanup in finally uses the retrying
		/// variant, which can hold the worker, and the dialog, for up to a minute.
		/// </summary>
		protected bool ActuallySynchronizerUpdateInstall()
		{
			try
			{
				if(progressInfo != null)
					progressInfo.CurrentPosition = 0;

				GetReadyForSynchronizerUpdateInstall();
				UnzipSynchronizerUpdateInstallFiles();
				CopySynchronizerUpdateFiles();
				CopySynchronizerActionsFile();
				SaveMetadataForSynchronizerUpdateInstall();
			}
			catch(Exception ex)
			{
				// got an error, so stop what we're doing
				exceptionMessage = ex.Message;
				ExceptionManager.Publish(ex);
				return false;
			}
			finally
			{
				try
				{
					CleanupForSoftwareUpdate();
				}
				catch(Exception ex)
				{
					// failed to clean up
					exceptionMessage = ex.Message;
	
					ExceptionManager.Publish(ex);
				}
			}
			return true;
		}

		/// <summary>
		/// Passed as the exclusion list when the synchronizer folder is copied to the workstation.
		/// </summary>
		public static string SynchronizerAppConfigFileName
		{
			get { return "SynchronizeWorkstation.exe.config"; }
		}

		/// <summary>
		/// Copies the extracted synchronizer folder into the workstation's synchronizer folder,
		/// with the config file name excluded.
		/// </summary>
		private void CopySynchronizerUpdateFiles()
		{
			if(progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Copying synchronizer update files");
				progressInfo.Description = string.Empty;
			}

			string source;
			string destination;

			source = this.RestoreBackupSynchronizerFolderPath;
			destination = Path.Combine(SystemOptions.WorkstationRootPath, SynchronizerFolderName);
			string[] excludeFileNames = {SynchronizerAppConfigFileName};
			FileIO.CopyFolder(source, destination, true, excludeFileNames);

			if(progressInfo != null)
				progressInfo.CurrentPosition ++;
		}

		/// <summary>
		/// Extracts into the restore temp folder under the OS temp path, set through the shared
		/// zipDestinationPath field.
		/// </summary>
		public void UnzipSynchronizerUpdateInstallFiles()
		{
			GetSynchronizerUpdateInstallZipInfo(out zipDestinationPath, out fileFilter, out directoryFilter);
			UnZipFiles(zipFilePath, zipDestinationPath, FastZip.Overwrite.Always, fileFilter, directoryFilter);
		}

		/// <summary>
		/// Creates the restore data folder under the OS temp path; progressInfo must be non-null.
		/// </summary>
		private void GetReadyForSynchronizerUpdateInstall()
		{
			progressInfo.Description = string.Empty;

			FileIO.CreateDirectory (Path.Combine(Path.GetTempPath(), RestoreBackupDataFolderName));

			// logging performed based on user rights
			RegisterUserPerformingDataManagement(((GenericIdentity) RedSecurity.CurrentIdentity).Name);

			dataManagementLog = new DataManagementLog();
			progressInfo.CurrentPosition ++;
		}

		private void GetSynchronizerUpdateInstallZipInfo(out string zipDestinationPath, out string fileFilter, out string directoryFilter)
		{
			zipDestinationPath = Path.Combine(Path.GetTempPath(), RestoreBackupTempFolderName);
			fileFilter = string.Empty;
			directoryFilter = string.Empty;
		}

		/// <summary>
		/// Writes only the log entry; the synchronizer flow updates no metadata rows.
		/// </summary>
		private void SaveMetadataForSynchronizerUpdateInstall()
		{
			dataManagementLog.AddNew(
									System.Guid.NewGuid(),
									DataManagementActions.CustomModelInstall.ToString(),
									DateTime.Now,
									System.Environment.MachineName,
									ZipFilePath,
									BackupOption.ToString(),
									((GenericIdentity) Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity).Name,
									SystemOptions.Instance.SystemCode,
									"");
			dataManagementLog.Save();
		}
		#endregion Synchronizer Update Public and Worker Sub-routines


		#region Directly Restore Backup Public and Worker Sub-routines
		/// <summary>
		/// One base step plus two per source directory, plus two more when the zip has images and
		/// they are included. Example: three directories with images included gives 1 + 6 + 2 = 9.
		/// </summary>
		public int GetTotalRestoreBackupDirectlySteps()
		{
			int total = 1;
			total += SourceDirectoryList.Count * 2;
		
			if(ZipFileHasImages && IncludeImages)
			{
				total += 2;
			}
			return total;
		}

		public bool LaunchRestoreBackupDirectlyProcess(Form parentForm)
		{
			try
			{
				// The user must confirm first; any answer other than Yes returns false before
				// anything starts.
				if(QuickForms.Sure("This process can take a long time and cannot be canceled.  Are you sure you want to continue?") != DialogResult.Yes)
					return false;

				progressInfo = new ProgressInfo(Language.TranslateMessage("Preparing to install data directory"), "", 0, GetTotalRestoreBackupDirectlySteps());
				formProgress = new Alvavik.WinUIHybrid.Forms.FormProgress(progressInfo);
				BeginRestoreBackupDirectly(new AsyncCallback(OnRestoreBackupDirectlyCompletion), null);

				formProgress.ShowDialog(parentForm);

				if (backupRestoredDirectly)
				{
					QuickForms.NormalMessage("The data directory update was successfully installed.  Please restart [" + SystemOptions.Instance.AlvavikProductName + "] for the update to apply properly.");
				}
				else
				{
					QuickForms.NormalMessage("The data directory could not be installed due to the following error: [" + exceptionMessage + "]");
				}
				return backupRestoredDirectly;
			}
			catch(RedCancellationException)
			{
				// operation canceled by user
				return false;
			}
		}

		/// <summary>
		/// Starts ActuallyRestoreBackupDirectly on a thread-pool thread through the delegate's
		/// BeginInvoke.
		/// </summary>
		protected IAsyncResult BeginRestoreBackupDirectly(AsyncCallback callback, Object asyncState)
		{
			RestoreBackupDirectlyDelegate restoreBackupDirectlyDelegate = new RestoreBackupDirectlyDelegate(ActuallyRestoreBackupDirectly);
			return restoreBackupDirectlyDelegate.BeginInvoke(callback, asyncState);
		}

		/// <summary>
		/// Stores the result in backupRestoredDirectly before Finish closes the dialog.
		/// </summary>
		protected void OnRestoreBackupDirectlyCompletion(IAsyncResult asyncResult)
		{
			AsyncResult result = (AsyncResult)asyncResult;
	
			backupRestoredDirectly = ((RestoreBackupDirectlyDelegate) result.AsyncDelegate).EndInvoke(asyncResult);
			formProgress.Finish();
		}

		#endregion Directly Restore Backup Public and Worker Sub-routines

		#endregion Support Methods
	}
}
