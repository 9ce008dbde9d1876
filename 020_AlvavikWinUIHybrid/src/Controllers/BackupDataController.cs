using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Management;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.BusinessHybrid.DatabaseTransfer;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;

using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Configuration;
using Alvavik.WinUIHybrid.Forms;

using Alvavik.WinUIHybrid.Transfer;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// Supports backup, transfer and deletion of the system databases.
	/// </summary>
	public class BackupDataController : DataManagementControllerBase
	{

		#region fields

		/// <summary>
		/// Each delegate has the signature of one Actually... method. That lets the method run on a
		/// thread-pool thread through BeginInvoke, and its bool result is read back with EndInvoke
		/// in the matching On...Completion callback.
		/// </summary>
		protected delegate bool BackupDataDelegate();
		protected delegate bool CreateModelDirectoriesDelegate();
		protected delegate bool DeleteDirectoriesDelegate();
		protected delegate bool DeleteDirectoryRecordsDelegate(DataDirectoryInfo dataDirectoryInfo);
		protected delegate bool SendToZipDelegate();
		protected delegate bool TransferToDiskDelegate();
		protected delegate bool TransferToWebModuleDelegate();

		// used when checking out the new version number.
		const string VERSION_NUMBER_FOLDER = @"\\buildserver.example\TeamCity\config\Proficio {0}";
		/// <summary>
		/// Name of the XML file, inside the formatted version folder, that IncrementBuildNumber
		/// loads, edits and saves back in place.
		/// </summary>
		const string VERSION_CONFIG_FILE = "project-config.xml";

		// constants for progress info counts
		public const int StepsPerDatabase = 1;
		/// <summary>
		/// These counts feed GetTotalSteps and must match the number of CurrentPosition increments
		/// the backup stages make, or the progress bar will not line up with the work actually
		/// done.
		/// </summary>
		public const int StepsForImages = 1;
		public const int StepsForZipping = 1;

		// FTP constants for updating the website with new downloads.
		const string WEB_SITE_FTP_URL = "ftp://downloads.example/Distribution";
		const string WEB_SITE_LOGIN = "<FTP_USER>";
		const string WEB_SITE_PASSWORD = "<FTP_PASSWORD>";
		/// <summary>
		/// Marks the patch file on the FTP site: GetPatchFileName returns the first listed name
		/// starting with it, and UploadPatchFile puts it in front of the uploaded zip's name.
		/// </summary>
		const string PATCH_PREFIX = "03_";

		/// <summary>
		/// Share root to which FtpPatchesProficioFolder appends the per-version FTP folder;
		/// UpdateFTPWithZipFile copies the finished patch zip below it.
		/// </summary>
		public const string FTPPatchesFolder = @"\\fileserver.example\f\ftp_pub\Help-WhitePapers\Support\Updates_Patches\Patches";
		/// <summary>
		/// Folder that receives patch and help-patch zips when UpdateIsPatch is true; GetZipInfo
		/// uses it in place of BackupDestinationFolder and returns early.
		/// </summary>
		public const string ProficioUpdatesFolder = @"\\buildserver.example\Alvavik Software Inc\Proficio Updates\Patch Updates";

		// Backup/restore variables
		private ModuleInfoBase[] checkedModules;
		/// <summary>
		/// Modal progress window shown by the Launch...Process methods; the completion callbacks
		/// call Finish on it from the worker thread once the result flag has been stored.
		/// </summary>
		protected FormProgress formProgress;
		/// <summary>
		/// Result of the backup worker, stored by OnBackupDataCompletion and read by
		/// LaunchBackupProcess(Form) after the progress dialog returns.
		/// </summary>
		protected bool dataBackedUp;
		/// <summary>
		/// Set true only when UpdateFTPWithZipFile has copied the zip to the FTP share. It is reset
		/// to false right after zipping on each run, and selects which success message the
		/// interactive launcher shows.
		/// </summary>
		private bool updatedFTP;

		// Delete page
		protected bool directoriesDeleted;

		/// <summary>
		/// File name used by GetZipInfo when UseDefaultFilename is false; it must be set in that
		/// case, since Path.Combine rejects a null part.
		/// </summary>
		private string userBackupZipFileName;

		/// <summary>
		/// Describes the build being packaged as a patch. Its CurrentVersion feeds PatchVersion,
		/// its FTPFolder feeds FtpPatchesProficioFolder, and its ServerRootPath is the source of
		/// the stage folders read by CopyInPatchFiles.
		/// </summary>
		private InHouseSystemInfo patchVersionInfo;

		// Send Data to Update Zip page
		protected bool dataSentToZip;

		// Transfer page
		protected bool dataTransferredToZip;

		// Create Model Directories page
		private Version modelVersion;
		/// <summary>
		/// Result of the model creation worker, stored by OnCreateModelDirectoriesCompletion and
		/// read after the progress dialog returns.
		/// </summary>
		protected bool modelDirectoriesCreated;

		// Directory Deletion page
		protected bool directoryDataDeleted;

		// Special backup variables
		private string[] customSqlScriptFilePaths;
		/// <summary>
		/// Optional file that a CustomModelInstall backup copies into the Temp upgrade folder as
		/// NormalizationXref.XML; an empty value or a missing file is skipped without error.
		/// </summary>
		private string normalizationXrefFilePath;
		/// <summary>
		/// Optional file that a CustomModelInstall backup copies into the Temp upgrade folder as
		/// ReportImportActions.XML; an empty value or a missing file is skipped.
		/// </summary>
		private string reportImportActionsFilePath;
		/// <summary>
		/// Optional file that a SynchronizerUpdate backup copies into the Temp folder under
		/// SynchronizerActionsXmlFileName; an empty value or a missing file is skipped.
		/// </summary>
		private string synchronizerActionsFilePath;
		/// <summary>
		/// Maps a folder name to a text value. GenerateVisualCollectionStyleInfoScriptFile turns
		/// each pair into a delete-then-insert of a SystemOptions setting in an SQL script; a null
		/// table writes no script.
		/// </summary>
		private Hashtable visualCollectionStyleInfoPerFolder;
		/// <summary>
		/// Filled during a CustomModelInstall backup. Each key is the two-letter collection style
		/// code, an underscore and the custom substyle, and each value is the accession number
		/// setting read for that directory; GenerateCustomStyleAccessionNumberingScriptFile turns
		/// the map into SQL.
		/// </summary>
		private Hashtable customAccessNbrPerCustomStyle;

		#endregion fields

		/// <summary>
		/// Modules picked in the forms. Every loop over this array in the class skips entries whose
		/// DataDirectory is null, and the counting properties return 0 when the array itself is
		/// null.
		/// </summary>
		public ModuleInfoBase[] CheckedModules
		{
			get 
			{
				return checkedModules;
			}
			set
			{
				checkedModules = value;
			}
		}

		/// <summary>
		/// Get the number of directories (excluding any worthless scratch buffer directories that don't actually have a data directory)
		/// </summary>
		public int CheckedDirectoriesCount
		{
			get 
			{
				// A null selection counts as zero; otherwise each module with a DataDirectory adds
				// one, so three modules of which one has no DataDirectory give 2. GetTotalSteps,
				// GetDeleteDirectoriesSteps and GetCreateModelDirectoriesSteps size their progress
				// from this count.
				if (this.CheckedModules == null)
				{
					return 0;
				}

				int directories = 0;
				foreach (ModuleInfoBase checkedModule in this.CheckedModules)
				{
					if (checkedModule.DataDirectory != null)
					{
						directories++;
					}
				}
				
				return directories;
			}
		}
		/// <summary>
		/// Get the number of archaeology directories (excluding any worthless scratch buffer directories that don't actually have a data directory)
		/// </summary>
		public int CheckedArchaeologyDirectoriesCount
		{
			get 
			{
				// Same rule as CheckedDirectoriesCount, except that a module only counts when its
				// directory's CollectionStyle is Archaeology.
				if (this.CheckedModules == null)
				{
					return 0;
				}

				int directories = 0;
				foreach (ModuleInfoBase checkedModule in this.CheckedModules)
				{
					if ( checkedModule.DataDirectory != null 
						&& checkedModule.DataDirectory.CollectionStyle == ECollectionStyle.Archaeology )
					{
						directories++;
					}
				}
				
				return directories;
			}
		}

		/// <summary>
		/// Sums PossibleMasterTables.Length over the checked directories; directories with 4 and 3
		/// possible master tables give 7. GetSendToZipSteps and GetTransferToDiskSteps add this to
		/// a base of 6.
		/// </summary>
		public int PossibleMasterEntitiesCount
		{
			get 
			{
				if (this.CheckedModules == null)
				{
					return 0;
				}

				int records = 0;
				foreach (ModuleInfoBase checkedModule in this.CheckedModules)
				{
					if (checkedModule.DataDirectory != null)
					{
						records += checkedModule.DataDirectory.PossibleMasterTables.Length;
					}
				}
				
				return records;
			}
		}

		/// <summary>
		/// Used in DataManagementLog record.
		/// </summary>
		public string AffectedDirectories
		{
			get 
			{
				// For every other option the value is the friendly list of checked directory names
				// from GetDirectoriesCaption, or "NoModules" when the selection is null.
				if ( this.BackupOption == BackupOptions.CompleteSystem
					|| this.BackupOption == BackupOptions.AllDatabasesOnly )
				{
					return "All";
				}
				else
				{
					return this.GetSelectedDirectoriesCaption();
				}
			}
		}

		/// <summary>
		/// advises the backup controller to use the filename produced by DefaultBackupFilename, as opposed to a use-generated filename.
		/// </summary>
		private bool useDefaultFilename = true;
		/// <summary>
		/// used when advising the backup controller whether to create update for  the EXEs and Help-related files as a patch update  or an upgrade update.
		/// </summary>
		private bool updateIsPatch = true;

		#region constructors
		/// <summary>
		/// For normal backups, set <see cref="BackupOption"/> and <see cref="IncludeImages"/> and run <see cref="GetTotalSteps"/> and then <see cref="ActuallyBackupData"/>.
		/// </summary>
		public BackupDataController()
		{
		}
		#endregion constructors

		/// <summary>
		/// Returns without opening anything when CheckForAnotherUserPerformingSimilarTask reports a
		/// clash. The form is shown modeless and drives the rest of the backup through this same
		/// controller instance.
		/// </summary>
		public void LaunchBackupDataForm()
		{
			if (CheckForAnotherUserPerformingSimilarTask())
			{
				return;
			}

			FormBackupData formBackupData = new FormBackupData(this);
			formBackupData.Show();
		}
		
		/// <summary>
		/// Returns the sum of steps that will be encountered when backing files up.
		/// </summary>
		public int GetTotalSteps()
		{
			// A web catalog transfer reports progress on a fixed scale of 100 rather than on the
			// count built below.
			if (this.BackupOption == BackupOptions.WebCatalogTransfer)
			{
				return 100;
			}

			// One step for database metadata
			// one step for saving the metadata, 
			// one step for clean-up
			int steps = 3;

			// Add one step for each data directory
			steps += this.CheckedDirectoriesCount;

			// If dbf data is involved, add one step for the common database backup
			if (ShouldBackupDbfData)
			{
				// The common directory is backed up exactly when ShouldBackupDbfData is true, so
				// this term mirrors that stage in ActuallyBackupData.
				steps += StepsPerDatabase;
			}
			// For a complete system, add two steps for special databases backup
			if (this.BackupOption == BackupOptions.CompleteSystem)
			{
				steps += 2;
			}

			// If images are involved, add one step for images
			if (this.IncludeImages)
			{
				steps += StepsForImages;
			}

			// Add one step for zipping
			steps += StepsForZipping;

			// Example: CompleteSystem with two checked directories and images gives 3 + 2 + 1
			// (common database) + 2 (special databases) + 1 (images) + 1 (zipping) = 10.
			return steps;
		}

		/// <summary>
		/// Runs a backup for callers without a UI: no confirmation prompts and no progress window.
		/// It runs ActuallyBackupData on the calling thread and reports through its return value,
		/// an empty string on success and a message text otherwise.
		/// </summary>
		public string LaunchBackupProcess()
		{
			try
			{
				// A web catalog transfer builds only one temporary directory, so a selection of
				// more than one directory is refused before anything is written.
				if ( this.BackupOption == BackupOptions.WebCatalogTransfer
					&& this.CheckedDirectoriesCount > 1 )
				{
					return "Too many directories are checked.  The Web catalog transfer can only be performed on a single directory at a time.";
				}

				// GetZipInfo fills the inherited zip path, source folder and filters that the
				// backup and zip steps read later, so it has to run before the backup starts.
				GetZipInfo(out this.zipFilePath, out this.zipSourcePath, out this.fileFilter, out this.directoryFilter);

				try
				{
					// Probes write access with a small text file beside the target zip. The file
					// is named by lowercasing the zip path and swapping the backup extension for
					// ".txt"; it is written and then deleted. Any exception counts as no write
					// access.
					string testPath = this.zipFilePath.ToLower().Replace(POST_8_18_BACKUP_EXTENSION, ".txt");
					FileIO.ToFile(testPath, "test");
					File.Delete(testPath);
				}
				catch
				{
					return "You do not have write access in the directory containing '["+ this.zipFilePath + "]'.";
				}

				if ( CheckForAnotherUserPerformingSimilarTask() )
				{
					return "User performing smilar task";
				}

				// No progress window for this variant.
				this.progressInfo = null;

				// Do the backup
				this.ActuallyBackupData();

				// Process the result
				if ( dataBackedUp )
				{
					// A zip warning does not count as failure: ActuallyBackupData keeps the
					// RedZipException message and still returns true, so the text names both the
					// zip path and the warning.
					if (!RedString.Empty(this.zipWarningMessage))
					{
						return "Data Backup completed to '[" + zipFilePath + "]', but zip errors were encountered: " + zipWarningMessage;
					}
				}
				else
				{
					return "Data Backup failed due to the following error: [" + this.exceptionMessage + "]";
				}

			}
			catch (RedCancellationException)
			{
				// A cancellation raised during the checks or the backup ends the call with the
				// text "Error".
				return "Error";
			}
			return "";
		}

		/// <summary>
		/// Interactive backup: it confirms excluded tables and the long run time, checks for an
		/// existing zip and for write access, then runs ActuallyBackupData on a worker thread
		/// behind a modal progress window. It shows the outcome and returns dataBackedUp.
		/// </summary>
		public bool LaunchBackupProcess(Form parentForm)
		{
			try
			{
				if ( this.BackupOption == BackupOptions.WebCatalogTransfer
					&& this.CheckedDirectoriesCount > 1 )
				{
					QuickForms.NormalMessage("Too many directories are checked.  The Web catalog transfer can only be performed on a single directory at a time.");
					return false;
				}

				// The exclusion warning is skipped for Personalized customizations. For other
				// customizations it appears only when TablesToExcludeOnBackup holds non-blank
				// text, and any answer other than Yes stops the backup before anything is written.
				if ( Customization.Instance.CustomizationType != Alvavik.BusinessHybrid.CustomizationType.Personalized )
				{
					if( SystemOptions.Instance.TablesToExcludeOnBackup.Trim() != string.Empty)
					{
						if ( QuickForms.Sure("The backup process is configured to bypass tables that include the following words in the table name:"
							+ Environment.NewLine + SystemOptions.Instance.TablesToExcludeOnBackup + Environment.NewLine
							+ "Are you sure you want to continue?" + Environment.NewLine + "If you prefer to include these tables in your backup, click No and contact Re:discovery’s tech support team for assistance to change the configuration.") != DialogResult.Yes)
						{
							return false;
						}
					}
				}
				if ( QuickForms.Sure("The backup process can take a long time and cannot be canceled.  Are you sure you want to continue?") != DialogResult.Yes)
				{
					return false;
				}
				this.GetZipInfo(out this.zipFilePath, out this.zipSourcePath, out this.fileFilter, out this.directoryFilter);
				// Only an explicit No cancels here; any other result from the prompt continues,
				// and the existing zip is overwritten.
				if ( File.Exists(this.zipFilePath) )
				{
					if ( QuickForms.Sure("There is already a file named '[" + this.zipFilePath + "]'.  Do you want to continue and overwrite this file?") == DialogResult.No )
					{
						QuickForms.NormalMessage("Data Backup canceled.");
						return false;
					}
				}

				try
				{
					string testPath = this.zipFilePath.ToLower().Replace(POST_8_18_BACKUP_EXTENSION, ".txt");
					FileIO.ToFile(testPath, "test");
					File.Delete(testPath);
				}
				catch
				{
					QuickForms.NormalMessage("You do not have write access in the directory containing '["+ this.zipFilePath + "]'.");
					return false;
				}

				if ( CheckForAnotherUserPerformingSimilarTask() )
				{
					return false;
				}

				// Set up the progress info object.
				this.progressInfo = new ProgressInfo(Language.TranslateMessage("Data Backup Process"), "", 0, this.GetTotalSteps());

				// Start the long-term process
				this.BeginBackupData(new AsyncCallback(OnBackupDataCompletion), null);

				// Show the Progress window
				this.formProgress = new FormProgress(this.progressInfo);
				// ShowDialog blocks this thread while the worker runs. OnBackupDataCompletion
				// stores dataBackedUp before it calls Finish on this window, and the result is
				// read below.
				this.formProgress.ShowDialog(parentForm);

				// Process the result
				if ( dataBackedUp )
				{
					// Message priority: a zip warning takes precedence over the FTP notice, and
					// the FTP path is only named when UpdateFTPWithZipFile copied the zip during
					// this run.
					if (!RedString.Empty(this.zipWarningMessage))
					{
						QuickForms.NormalMessage("Data Backup completed to '[" + zipFilePath + "]', but zip errors were encountered: " + zipWarningMessage);
					}
					else if (updatedFTP)
					{
						QuickForms.NormalMessage("Data Backup completed successfully to '[" + zipFilePath + "'] and '[" + FtpZipFilePath + "]'.");
					}
					else
					{
						QuickForms.NormalMessage("Data Backup completed successfully to '[" + zipFilePath + "]'.");
					}
				}
				else
				{
					QuickForms.NormalMessage("Data Backup failed due to the following error: [" + this.exceptionMessage + "]");
				}
				return (this.dataBackedUp);
			}
			catch (RedCancellationException)
			{
				return false;
			}
		}
		/// <summary>
		/// Builds a backup zip from SQL Server .bak files that already exist in DataBackupLocation,
		/// instead of backing databases up here. It runs on the calling thread with no prompts or
		/// progress window, and returns false when the write-access probe fails or a cancellation
		/// is raised.
		/// </summary>
		public bool LaunchBackupProcess(string DataBackupLocation)
		{
			
			try
			{
				// Get info set.
				GetZipInfo(out this.zipFilePath, out this.zipSourcePath, out this.fileFilter, out this.directoryFilter);
				
				// Test whether we have write permission
				try
				{
					string testPath = this.zipFilePath.ToLower().Replace(POST_8_18_BACKUP_EXTENSION, ".txt");
					FileIO.ToFile(testPath, "test");
					File.Delete(testPath);
				}
				catch
				{
					return false;
				}

				// A Temp folder or a restore temp folder left under the server root by an earlier
				// run is handed to RecoverFromUnexpectedTempFolder before staging begins.
				if (Directory.Exists(Path.Combine(SystemOptions.Instance.ServerRootPath, TempFolderName)) || 
					Directory.Exists(Path.Combine(SystemOptions.Instance.ServerRootPath, this.RestoreBackupTempFolderName)))
				{
					RecoverFromUnexpectedTempFolder();
				}

				this.ActuallyBackupCopyData(DataBackupLocation);

				return true;
			}
			catch (RedCancellationException)
			{
				return false;
			}
		}


		/// <summary>
		/// True for CompleteSystem and AllDatabasesOnly. These two options also back up the common
		/// directory, and AffectedDirectories reports them as "All".
		/// </summary>
		public bool ShouldBackupDbfData
		{
			get
			{
				return ( this.BackupOption == BackupOptions.CompleteSystem
					|| this.BackupOption == BackupOptions.AllDatabasesOnly );
			}
		}


		#region BackupData

		/// <summary>
		/// Start asynchronous process of backing up data.
		/// </summary>
		protected IAsyncResult BeginBackupData(AsyncCallback callback, object asyncState)
		{
			// The previous run's zip warning is cleared so it cannot be shown again. BeginInvoke
			// runs ActuallyBackupData on a thread-pool thread and calls the callback on that
			// thread when the method returns.
			this.zipWarningMessage = null;
			// Construct delegate for invoking asynchronously
			BackupDataDelegate backupData = new BackupDataDelegate(ActuallyBackupData);
			// Begin the asynchronous action
			return backupData.BeginInvoke(callback, asyncState);
		}
		/// <summary>
		/// Finish asynchronous process of backing up data.
		/// </summary>
		protected void OnBackupDataCompletion(IAsyncResult asyncResult)
		{
			// Get delegate that called me 
			AsyncResult asyncMethod = (AsyncResult) asyncResult;
			// get results from the BackupData() method call
			this.dataBackedUp = ((BackupDataDelegate) asyncMethod.AsyncDelegate).EndInvoke(asyncResult);
			// LaunchBackupProcess(Form) creates the progress window only after BeginBackupData has
			// started the worker, and LaunchBackupProcess() sets none, so the window may be absent
			// when this callback runs.
			if (this.formProgress != null)
			{
				this.formProgress.Finish();
			}
		}

		/// <summary>
		/// Runs one complete backup for the current BackupOption. It prepares the destination,
		/// stages databases, folders, media and images under TRANSFER_DESTINATION_PATH, writes the
		/// metadata, zips it all, and publishes patch builds. It returns false only for an
		/// exception other than RedZipException. The finally block always runs cleanup, and a
		/// cleanup failure is logged and noted without changing the return value.
		/// </summary>
		protected bool ActuallyBackupData()
		{
			try
			{
				// A web catalog transfer takes its own path, with its own staging and cleanup, and
				// skips everything below.
				if (this.BackupOption == BackupOptions.WebCatalogTransfer)
				{
					return this.ActuallyBackupWebCatalogTransferData();
				}

				// Start progress info
				if (this.progressInfo != null)
				{
					this.progressInfo.CurrentPosition = 0;
				}

				// Set up
				this.GetReadyForBackup();
				// A patch update first stages the updater, upgrade and versioned folders into the
				// destination. After zipping, CleanupAfterCopyingInPatchFiles removes the extra
				// updater folders and renames the moved upgrade folder back.
				if (this.BackupOption == BackupOptions.UpdateDirectories)
				{
					if (this.UpdateIsPatch)
					{
						CopyInPatchFiles();
					}
				}

				// A help patch copies the help files and Docs folder into the versioned updater
				// folder under the server root before anything is zipped.
				if (this.BackupOption == BackupOptions.HelpPatch)
				{
					CopyInHelpFiles();
				}

				// common database
				if ( this.ShouldBackupDbfData )
				{
					// The common directory's database is backed up once, with a metadata row, and
					// before any checked directory.
					this.BackupDatabase(ModulesRegistration.CommonDirectoryName, true);
				}

				// Besides the databases, a complete system backup stages the upgrades database
				// named in the app settings, the imaging database, the model zip files and three
				// program folders. A failure on the imaging database is swallowed, so a system
				// without one still completes.
				if (this.BackupOption == BackupOptions.CompleteSystem)
				{
					// Upgrades database
					this.BackupSpecialDatabase(System.Configuration.ConfigurationManager.AppSettings["UpgradeDatabaseName"],
						ConnectionStringTools.GetUpgradeDatabaseConnection());

					// Imaging database
					try
					{
						this.BackupSpecialDatabase(ConnectionManipulator.GetDataSource(DatabaseType.SQLServer, "Imaging"),
							ConnectionStringTools.ImagingConnectionString);
					}
					catch
					{
						// no imaging
					}

					// Model zips are copied into the Temp models folder that GetReadyForBackup
					// creates for CompleteSystem. FileInfo.CopyTo without the overwrite flag
					// throws if a file of the same name is already there.
					DirectoryInfo _di = new DirectoryInfo(Path.Combine(SystemOptions.Instance.ServerRootPath, DataModelsFolderName));
					foreach (FileInfo fi in _di.GetFiles("*.zip"))
					{
						fi.CopyTo(Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), DataModelsFolderName), fi.Name));
					}
					
					FileIO.CopyFolder(Path.Combine(SystemOptions.Instance.ServerRootPath, VisualRedFolderName),
						Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), VisualRedFolderName),
						true);
					FileIO.CopyFolder(Path.Combine(SystemOptions.Instance.ServerRootPath, UpgradeFolderName),
						Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), UpgradeFolderName),
						true);
					FileIO.CopyFolder(Path.Combine(SystemOptions.Instance.ServerRootPath, RedForInternetFolderName),
						Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), RedForInternetFolderName),
						true);
				}

				// CD/DVD package data
				if (this.CheckedModules != null)
				{
					// A new map is made on each run, so only directories in this backup contribute
					// accession number settings. Directories whose DatabaseStatus is not Current
					// are skipped entirely, including their media.
					this.CustomAccessNbrPerCustomStyle = new Hashtable();
					foreach (ModuleInfoBase module in this.CheckedModules)
					{
						if (module.DataDirectory != null && module.DataDirectory.DatabaseStatus == DatabaseStatus.Current)
						{
							if (this.BackupOption == BackupOptions.CustomModelInstall)
							{
								// A CustomModelInstall ships the stored model backup of each
								// directory's style rather than a backup of its live database.
								this.CopyDatabaseModel(module.DataDirectory.Name, true);

								if (module.DataDirectory.CustomCollectionSubStyle != "Undefined")
								{
									string accessNbr;
									bool customTypeAvailable;
									SystemOptions.GetAccessionNumberHandlingInfo(module.DataDirectory, out accessNbr, out customTypeAvailable);
									// Example: a directory whose style has the two-letter code
									// "XY" and whose substyle is "Coins" stores its accession
									// number setting under the key "XY_Coins". Directories with
									// the substyle "Undefined" add nothing.
									this.CustomAccessNbrPerCustomStyle[CollectionStyleItem.GetTwoLetterCode(module.DataDirectory.CollectionStyle) + "_" + module.DataDirectory.CustomCollectionSubStyle] = accessNbr;
								}
							}
							else
							{
								this.BackupDatabase(module.DataDirectory.Name, true);

								// cache artifact_arcobject_relationship info if archaeology directory
								if (module.DataDirectory.CollectionStyle == ECollectionStyle.Archaeology)
								{
									// The result is kept in a single field read by
									// SaveArcobjectArtifactRelationshipsTable, so with several
									// archaeology directories the field ends up holding the last
									// one read.
									arcobjectArtifactRelationships = ArcheologyRelationshipsData.GetArcobjectsArtifactsRelationships(module.DataDirectory, null, null);
								}
							}

							// Media files are copied per directory, and each directory adds its
							// image filters to the shared imagingData, so CopyImages can fetch the
							// images of all directories with one query afterwards.
							if (IncludeImages)
							{
								this.CopyMedia(module.DataDirectory);
								imagingData.AddImagesInClauses(module.DataDirectory);
							}
						}
					}
				}
				// The extra CustomModelInstall content goes into the Temp upgrade SQL and upgrade
				// folders. Each step returns quietly when its source value was not set, so none of
				// these inputs is required.
				if (this.BackupOption == BackupOptions.CustomModelInstall)
				{
					this.CopyCustomSqlScriptFiles();
					this.CopyNormalizationXrefFile();
					this.CopyReportImportActionsFile();
					this.GenerateVisualCollectionStyleInfoScriptFile();
					this.GenerateCustomStyleAccessionNumberingScriptFile();
				}
				if (this.BackupOption == BackupOptions.SynchronizerUpdate)
				{
					this.CopySynchronizerActionsFile();
				}

				// This runs only after every directory has added its filters to imagingData, and
				// SaveImagingTable writes the rows that CopyImages walked.
				if (IncludeImages)
				{
					this.CopyImages();
					this.SaveImagingTable();
				}

				// A help patch, or a directory update that is not a patch, carries the complete
				// updater and upgrade folders. A patch update instead staged them through
				// CopyInPatchFiles.
				if (this.BackupOption == BackupOptions.HelpPatch)
				{
					FileIO.CopyFolder(Path.Combine(SystemOptions.Instance.ServerRootPath, "updater"), Path.Combine(TRANSFER_DESTINATION_PATH, "updater"), true);
					FileIO.CopyFolder(Path.Combine(SystemOptions.Instance.ServerRootPath, "upgrade"), Path.Combine(TRANSFER_DESTINATION_PATH, "upgrade"), true);
				}
				if (this.BackupOption == BackupOptions.UpdateDirectories)
				{
					if (!UpdateIsPatch)
					{
						FileIO.CopyFolder(Path.Combine(SystemOptions.Instance.ServerRootPath, "updater"), Path.Combine(TRANSFER_DESTINATION_PATH, "updater"), true);
						FileIO.CopyFolder(Path.Combine(SystemOptions.Instance.ServerRootPath, "upgrade"), Path.Combine(TRANSFER_DESTINATION_PATH, "upgrade"), true);
					}
					
					// A directory update also exports the standard report rows into the Temp
					// folder as ProficioReports.zip, patch or not.
					this.saveProficioReportsZip();
				}

				// Write info to disk.
				this.SaveMetadata();

				// Zip it in
				this.ZipBackupFiles();
				// Reset right after zipping, so only a copy made by UpdateFTPWithZipFile in this
				// run reports success to the FTP share.
				this.updatedFTP = false;
				if (this.BackupOption == BackupOptions.UpdateDirectories
					|| this.BackupOption == BackupOptions.HelpPatch)
				{
					// Publishing runs only for patch builds. The build number increment and the
					// website upload also require an UpdateDirectories backup.
					if (UpdateIsPatch)
					{
						CleanupAfterCopyingInPatchFiles();
						UpdateFTPWithZipFile();
						if (this.BackupOption == BackupOptions.UpdateDirectories)
						{
							// A user-chosen file name skips both the build number increment and
							// the website upload, just as it skips the FTP share copy.
							if (ZipFilePath.Contains(DefaultBackupZipFilename))
							{
								IncrementBuildNumber();
								CopyBuildToWebSite();
							}
						}
					}
				}
			}
			catch (RedZipException zipException)
			{
				// The warning is kept for the launcher's message and the method falls through to
				// return true, so a zip problem does not mark the backup as failed.
				this.zipWarningMessage = zipException.Message;
				ExceptionManager.Publish(zipException);
			}
			catch (Exception e)
			{
				this.exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			finally
			{
				try
				{
					this.CleanupAfterBackup();
				}
				catch (Exception e)
				{
					this.exceptionMessage = e.Message;
					ExceptionManager.Publish(e);
				}
			}
			return true;
		}

		/// <summary>
		/// Loads the report rows through the dbf connection with a LIKE filter and exports the
		/// resulting table into the Temp folder through TransferTools.ExportDataTable.
		/// </summary>
		private void saveProficioReportsZip()
		{
			ProficioReportsData _proficioReports = new ProficioReportsData();
			_proficioReports.ConnectionString = ConnectionStringTools.DbfConnectionString;
			// The % wildcard works with the Like operator set on the next line, so every report
			// whose Description starts with "Standard Report" is included.
			_proficioReports.Where.Description.Value = "Standard Report%";
			_proficioReports.Where.Description.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
			_proficioReports.Query.Load();
			FileInfo fi = new FileInfo(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), "ProficioReports.zip"));
			TransferTools.ExportDataTable(_proficioReports.DefaultView.Table, fi);
		}
		public bool UpdatedFTP
		{
			get
			{
				return updatedFTP;
			}
		}

		/// <summary>
		/// Publishes the finished patch zip to the per-version FTP share folder, but only when the
		/// zip was written under the default file name. It first deletes every zip there whose name
		/// begins with the default name up to its first dash; with a default name
		/// "Version8.1PatchUpdate-…" the pattern is "Version8.1PatchUpdate*.zip". Older patch zips
		/// are therefore replaced rather than accumulated.
		/// </summary>
		private void UpdateFTPWithZipFile()
		{
			if (!ZipFilePath.Contains(this.DefaultBackupZipFilename))
				return;

			DirectoryInfo _di = new DirectoryInfo(this.FtpPatchesProficioFolder);
			FileInfo[] _files = _di.GetFiles(this.DefaultBackupZipFilename.Substring(0, this.DefaultBackupZipFilename.IndexOf("-")) + "*.zip");
			foreach (FileInfo _file in _files)
			{
				_file.Delete();
			}
			// File.Copy without overwrite would throw if the target remained, which the deletion
			// above prevents for names that match the pattern.
			File.Copy(this.ZipFilePath, this.FtpZipFilePath);
			updatedFTP = true;
		}

		/// <summary>
		/// Increments the subrelease number.
		/// </summary>
		private void IncrementBuildNumber()
		{
			// ex: 8.0.0.2  increments last number
			string _configFile = Path.Combine(string.Format(VERSION_NUMBER_FOLDER, this.PatchVersion), VERSION_CONFIG_FILE);
			XmlDocument _doc = new XmlDocument();
			_doc.Load(_configFile);
			// Reads the second attribute of the first child node of the second "parameters"
			// element. This depends on that exact layout, and a missing element or attribute ends
			// in an exception that fails the backup.
			XmlAttribute _numberAttribute = _doc.GetElementsByTagName("parameters")[1].ChildNodes[0].Attributes[1]; 
			
			string[] _version = _numberAttribute.Value.Split('.');
			// Example: a value of "8.1.5" splits into three parts, the third becomes 6, and
			// "8.1.6" is saved. Only the first three parts are written back, and a non-numeric
			// third part makes int.Parse throw.
			int _bNumber = int.Parse(_version[2]);
			_version[2] = (++_bNumber).ToString();
			_numberAttribute.Value = string.Format("{0}.{1}.{2}", _version[0], _version[1], _version[2]);

			_doc.Save(_configFile);
		}

		private void CopyBuildToWebSite()
		{
			// Look up what patch filename exists there now.
			string _oldPatchFileName = GetPatchFileName();
			// An empty result means no listed file starts with PATCH_PREFIX, so nothing is deleted
			// before the upload.
			if (!string.IsNullOrEmpty(_oldPatchFileName))
			{
				// If it's there, remove it.
				DeletePatchFile(_oldPatchFileName);
			}

			// Upload the new file.
			UploadPatchFile();

		}

		/// <summary>
		/// Lists the FTP directory and returns the first line that starts with PATCH_PREFIX, or an
		/// empty string when none does. Names are read one per line as ASCII, and blank lines are
		/// skipped.
		/// </summary>
		private static string GetPatchFileName()
		{
			FtpWebRequest request = (FtpWebRequest)FtpWebRequest.Create(WEB_SITE_FTP_URL);
			request.Credentials = new NetworkCredential(WEB_SITE_LOGIN, WEB_SITE_PASSWORD);
			request.Method = WebRequestMethods.Ftp.ListDirectory;

			FtpWebResponse response = (FtpWebResponse)request.GetResponse();

			Stream responseStream = response.GetResponseStream();
			StreamReader reader = new StreamReader(responseStream, Encoding.ASCII);

			string _result = "";
			while (!reader.EndOfStream)
			{
				string _fileName = reader.ReadLine();
				if (!string.IsNullOrEmpty(_fileName))
				{
					if (_fileName.StartsWith(PATCH_PREFIX))
					{
						_result = _fileName;
						break;
					}
				}
			}
			response.Close();
			responseStream.Close();
			reader.Close();

			return _result;
		}

		/// <summary>
		/// Uses a separate FTP request addressed to the file itself. A server-side failure surfaces
		/// as a WebException from GetResponse, which ActuallyBackupData turns into a failed backup.
		/// </summary>
		private static void DeletePatchFile(string patchFileName)
		{
			FtpWebRequest request = (FtpWebRequest)FtpWebRequest.Create(WEB_SITE_FTP_URL + "/" + patchFileName);
			request.Method = WebRequestMethods.Ftp.DeleteFile;
			request.Credentials = new NetworkCredential(WEB_SITE_LOGIN, WEB_SITE_PASSWORD);

			request.GetResponse();

		}

		/// <summary>
		/// Uploads the local zip under its own file name with PATCH_PREFIX in front, so the next
		/// GetPatchFileName call finds it. The file is streamed in reads of up to 100 KB until a
		/// read returns 0 bytes.
		/// </summary>
		private void UploadPatchFile()
		{
			FileInfo fileInfo = new FileInfo(this.ZipFilePath);
			FtpWebRequest request = (FtpWebRequest)FtpWebRequest.Create(WEB_SITE_FTP_URL + "/" + PATCH_PREFIX + fileInfo.Name);
			request.Method = WebRequestMethods.Ftp.UploadFile;
			request.Credentials = new NetworkCredential(WEB_SITE_LOGIN, WEB_SITE_PASSWORD);

			Stream outStream = request.GetRequestStream();

			FileStream inFileStream = File.OpenRead(fileInfo.FullName);

			int bufferSize = 102400; // 100k
			byte[] buffer = new byte[bufferSize];
			int bytesRead = 0;
			do
			{
				bytesRead = inFileStream.Read(buffer, 0, bufferSize);
				outStream.Write(buffer, 0, bytesRead);
			} while (bytesRead != 0);

			inFileStream.Close();
			outStream.Close();
		}

		/// <summary>
		/// Copies the three help files from the server Bin folder and the Docs folder, minus
		/// Thumbs.db, into updater\Version&lt;PatchVersion&gt; under the server root. With no
		/// PatchVersionInfo set, PatchVersion returns "[Select]" and that text becomes part of the
		/// folder name.
		/// </summary>
		private void CopyInHelpFiles()
		{
			string _updaterFolder = Path.Combine(SystemOptions.Instance.ServerRootPath, UpdaterFolderName);
			string _patchFolder = Path.Combine(_updaterFolder, "Version" + this.PatchVersion);
			string _patchBin = Path.Combine(_patchFolder, "Bin");
			string _mainBin = Path.Combine(SystemOptions.Instance.ServerRootPath, "Bin");

			string[] _helpFiles = new string[] { "Alvavik 8 Manual.docx", "AlvavikVersion8Help.chm", "What Is Paging.rtf" };

			foreach (string _helpFile in _helpFiles)
			{
				FileIO.CopyFile(Path.Combine(_mainBin, _helpFile), Path.Combine(_patchBin, _helpFile), true);
			}

			FileIO.CopyFolder(Path.Combine(SystemOptions.Instance.ServerRootPath, "Docs"), Path.Combine(_patchFolder, "Docs"), true, new string[] { "Thumbs.db" });
		}

		/// <summary>
		/// Builds the updater and upgrade content of a patch in the transfer destination from the
		/// patch build's stage folders. It must run after GetReadyForBackup has set up the
		/// destination and before the zip step.
		/// </summary>
		private void CopyInPatchFiles()
		{
			string _updaterFolder = Path.Combine(this.TRANSFER_DESTINATION_PATH, UpdaterFolderName);
			// A newly created updater folder gets an empty "bin" subfolder so that the layout
			// check below passes on a first run.
			if (!Directory.Exists(_updaterFolder))
			{
				Directory.CreateDirectory(_updaterFolder);
				Directory.CreateDirectory(Path.Combine(_updaterFolder, "bin"));
			}

			// Make sure _updaterFolder only contains a "Bin" directory.  Throw exception if not.
			DirectoryInfo _diUpdater = new DirectoryInfo(_updaterFolder);
			FileInfo[] _updaterFiles = _diUpdater.GetFiles();
			DirectoryInfo[] _updaterDirectories = _diUpdater.GetDirectories();
			// Any loose file, a subfolder count other than one, or a single subfolder not named
			// bin (case-insensitive) stops the whole backup with an exception before anything is
			// copied.
			if ( ( _updaterFiles != null && _updaterFiles.Length > 0 )
				|| ( _updaterDirectories != null && _updaterDirectories.Length != 1 )
				|| (_updaterDirectories != null && _updaterDirectories.Length > 0 && _updaterDirectories[0].Name.ToLower() != "bin") )
			{
				throw new Exception(_updaterFolder + " should only contain a Bin directory. Better check with a programmer.");
			}

			// Copy the updater folder over
			string _installOriginalInstallFiles = Path.Combine(
				new string[] { Path.Combine(SystemOptions.Instance.ServerRootPath, UpdaterFolderName) });
			// Path.Combine with a one-element array returns that element, so this copies the
			// server root's updater folder into the destination updater folder.
			FileIO.CopyFolder(_installOriginalInstallFiles, _updaterFolder, true);

			// Rename local upgrade folder to not mess with upgrade folder we are about to copy from stage folder to local folder
			string _mainUpgradeFolder = Path.Combine(this.TRANSFER_DESTINATION_PATH, UpgradeFolderName);
			DirectoryInfo _diMainUpgrade = new DirectoryInfo(_mainUpgradeFolder);
			if (_diMainUpgrade.Exists)
			{
				// The destination's existing upgrade folder is moved to the server root under the
				// renamed name, so the stage upgrade content copied below does not merge with it.
				_diMainUpgrade.MoveTo(Path.Combine(SystemOptions.Instance.ServerRootPath, RenamedUpgradeFolderName));
			}

			// Copy files from stage folder to specific sort of local folder
			string _originalInstallFilesFolder = Path.Combine(this.PatchVersionInfo.ServerRootPath, StageUpdatesOriginalInstallFilesFolderName);
			string _patchFolder = Path.Combine(this.PatchVersionInfo.ServerRootPath, StageUpdatesPatchFolderName);
			DirectoryInfo _diPatch = new DirectoryInfo(_patchFolder);
			DirectoryInfo[] _patchDirectories = _diPatch.GetDirectories();
			// Only two kinds of stage subfolders are used: one named "upgrade", copied over the
			// destination upgrade folder, and those whose names start with "version", copied into
			// the updater folder. Any other name is ignored.
			foreach (DirectoryInfo _patchDirectory in _patchDirectories)
			{
				if (_patchDirectory.Name.ToLower() == "upgrade")
				{
					FileIO.CopyFolder(_patchDirectory.FullName, _mainUpgradeFolder, true);
				}
				else if (_patchDirectory.Name.ToLower().IndexOf("version") == 0)
				{
					string _destination = Path.Combine(_updaterFolder, _patchDirectory.Name);
					FileIO.CopyFolder(_patchDirectory.FullName, _destination, true, new string[] { "user.bmp", "Alvavik 8 Manual.docx", "AlvavikVersion8Help.chm", "What Is Paging.rtf" });

					// In addition to the straight copy, Bin files and files from the second source
					// folder of the patch build are copied when they are newer than their
					// counterparts in the stage comparison folders. The listed help files and
					// user.bmp are skipped.
					FileIO.CopyFilesNewerThanOnesInComparisonDirectory(Path.Combine(this.PatchVersionInfo.ServerRootPath, "Bin"), Path.Combine(_destination, "Bin"),
						Path.Combine(_originalInstallFilesFolder, "BinForCompare"), true, true, new string[] { "user.bmp", "Alvavik 8 Manual.docx", "AlvavikVersion8Help.chm", "What Is Paging.rtf" });

					FileIO.CopyFilesNewerThanOnesInComparisonDirectory(Path.Combine(this.PatchVersionInfo.ServerRootPath, "VisualAlvavikDontTouch"), Path.Combine(_destination, VisualRedFolderName),
						Path.Combine(_originalInstallFilesFolder, "VisualAlvavikForCompare"), true, true, new string[] { "user.bmp" });
				}
			}
		}

		/// <summary>
		/// Runs after the zip is written. It deletes every subfolder of the server root updater
		/// folder except bin, then renames the moved upgrade folder back by swapping the renamed
		/// folder name for the upgrade folder name in its path.
		/// </summary>
		private void CleanupAfterCopyingInPatchFiles()
		{
			string _updaterFolder = Path.Combine(SystemOptions.Instance.ServerRootPath, UpdaterFolderName);
			DirectoryInfo _diUpdater = new DirectoryInfo(_updaterFolder);
			DirectoryInfo[] _updaterDirectories = _diUpdater.GetDirectories();

			// delete any directories in _updaterFolder except for the "Bin" directory
			foreach (DirectoryInfo _updaterDirectory in _updaterDirectories)
			{
				if (_updaterDirectory.Name.ToLower() != "bin")
				{
					FileIO.DeleteDirectory(_updaterDirectory.FullName);
				}
			}

			// rename old upgrade folder back to the original name
			string _renamedUpgradeFolder = Path.Combine(SystemOptions.Instance.ServerRootPath, RenamedUpgradeFolderName);
			DirectoryInfo _renamedUpgradeDirectory = new DirectoryInfo(_renamedUpgradeFolder);
			if (_renamedUpgradeDirectory.Exists)
			{
				_renamedUpgradeDirectory.MoveTo(_renamedUpgradeFolder.Replace(RenamedUpgradeFolderName, UpgradeFolderName));
			}
		}

		/// <summary>
		/// Runs the backup for LaunchBackupProcess(string). It copies the existing .bak files into
		/// the destination root, adds media and images as a normal backup does, writes metadata and
		/// zips, then deletes the copied .bak files. Error handling and cleanup follow
		/// ActuallyBackupData.
		/// </summary>
		protected bool ActuallyBackupCopyData(string BackupDataLocation)
		{
			try
			{
				// Set up
				this.GetReadyForBackup();

				string _destination = TRANSFER_DESTINATION_PATH;

				string[] _bakFiles = Directory.GetFiles(BackupDataLocation, "*.bak");
				foreach (string _bakFile in _bakFiles)
				{
					// create the destination file path
					string _bakFileName = Path.GetFileName(_bakFile);
					// File.Copy without overwrite throws if a file of that name already exists in
					// the destination, which fails the whole run through the catch below.
					File.Copy(_bakFile, Path.Combine(_destination, _bakFileName));
				}



				// CD/DVD package data
				if (this.CheckedModules != null)
				{
					foreach (ModuleInfoBase module in this.CheckedModules)
					{
						// No database is backed up and no metadata row is added per directory
						// here; each directory only contributes media files and image filters.
						if (IncludeImages && module.DataDirectory != null)
						{
							this.CopyMedia(module.DataDirectory);
							imagingData.AddImagesInClauses(module.DataDirectory);
						}
					}
				}

				if (IncludeImages)
				{
					this.CopyImages();
					this.SaveImagingTable();
				}

				// Write info to disk.
				this.SaveMetadata();

				// Zip it in
				this.ZipBackupFiles();

				// Remove temp bak files
				foreach (string _bakFile in _bakFiles)
				{
					// Only the copies in the destination are removed; the source files in
					// BackupDataLocation are never touched.
					string _bakFileName = Path.GetFileName(_bakFile);
					if (File.Exists(Path.Combine(_destination, _bakFileName)))
					{
						File.Delete(Path.Combine(_destination, _bakFileName));
					}
				}
				
			}
			catch (RedZipException zipException)
			{
				this.zipWarningMessage = zipException.Message;
				ExceptionManager.Publish(zipException);
			}
			catch (Exception e)
			{
				this.exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			finally
			{
				try
				{
					this.CleanupAfterBackup();
				}
				catch (Exception e)
				{
					this.exceptionMessage = e.Message;
					ExceptionManager.Publish(e);
				}
			}
			return true;
		}
		/// <summary>
		/// Backup the web catalog transfer.
		/// </summary>
		private bool ActuallyBackupWebCatalogTransferData()
		{
			// The progress position restarts at 0; GetReadyForTransferToDisk dereferences
			// progressInfo without a check, so this path needs a progress object.
			try
			{
				// Start progress info
				if (this.progressInfo != null)
				{
					this.progressInfo.CurrentPosition = 0;
				}

				// Set up
				this.GetReadyForTransferToDisk();

				// Prepare a temp directory, and back it up.
				this.CreateAndBackupTemporaryDirectories();

				// Update the database metadata so the Official names 
				foreach (DataRow row in this.databaseMetadata.DefaultView.Table.Rows)
				{
					// Rows whose Name ends with TempNameText have that text removed from Name and
					// Caption, so the zip metadata carries the real directory names instead of the
					// temporary ones.
					if (row["Name"].ToString().Trim().EndsWith(TempNameText))
					{
						row["Name"] = row["Name"].ToString().Replace(TempNameText, "");
						row["Caption"] = row["Caption"].ToString().Replace(TempNameText, "");
					}
				}
				// Update the Temp zip file names, removing the "Temp" in the name.
				string[] _backupFiles = Directory.GetFiles(Path.Combine(this.zipSourcePath, "ServerBackups"), "*.zip");
				foreach (string _backupFile in _backupFiles)
				{
					// The server backup zips lose TempNameText in the same way. Any name
					// containing the text anywhere is renamed, and Replace removes every
					// occurrence.
					if (_backupFile.IndexOf(TempNameText) > -1)
						File.Move(_backupFile, _backupFile.Replace(TempNameText, ""));
				}
				// Add all the extra information about the backup.
				this.SaveTransferToDiskMetadata();

				// Exclude from the zip the directories and the subfolders we added
				this.zipSourcePath = Path.GetDirectoryName(this.zipSourcePath); 

				// Zip it in
				this.ZipBackupFiles();

			}
			catch (RedZipException zipException)
			{
				this.zipWarningMessage = zipException.Message;
				ExceptionManager.Publish(zipException);
			}
			catch (Exception e)
			{
				this.exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			finally
			{
				try
				{
					// Passing false leaves the temporary directories' image records in place;
					// their databases are still dropped before the common cleanup runs.
					this.DeleteTemporaryDirectories(false);
					this.CleanupAfterTransferToDisk();
				}
				catch (Exception e)
				{
					this.exceptionMessage = e.Message;
					ExceptionManager.Publish(e);
				}
			}
			return true;
		}

		/// <summary>
		/// Get the data out of the cached data table, dump to disk, and add to the zip list
		/// </summary>
		private void SaveArcobjectArtifactRelationshipsTable()
		{
			// Nothing is written when no archaeology relationships were cached during this run.
			if (this.arcobjectArtifactRelationships == null)
			{
				return;
			}

			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Saving archaeology relationship data");
				this.progressInfo.Description = string.Empty;
			}

			// The cached table is put into a new DataSet so WriteXml can emit the schema along
			// with the rows, and the result is written as one XML file at
			// ArcobjectArtifactRelationshipsFilePath.
			DataSet _ds = new DataSet();
			_ds.Tables.Add(this.arcobjectArtifactRelationships);
			StringWriter _stringWriter = new StringWriter();
			_ds.WriteXml(_stringWriter, System.Data.XmlWriteMode.WriteSchema);
			FileIO.ToFile(this.ArcobjectArtifactRelationshipsFilePath, _stringWriter.ToString());

		}

		/// <summary>
		/// Writes imagingData with its schema to ImagingTableFilePath. No progress step is counted
		/// here, because CopyImages counts the images stage.
		/// </summary>
		private void SaveImagingTable()
		{
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Saving imaging data");
				this.progressInfo.Description = string.Empty;
			}

			string _xmlString = this.imagingData.ToXml(System.Data.XmlWriteMode.WriteSchema);
			FileIO.ToFile(this.ImagingTableFilePath, _xmlString);

		}

		private void SaveMetadata()
		{
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Saving backup metadata");
				this.progressInfo.Description = string.Empty;
			}

			// save database metadata
			string _xmlString;
			// The database metadata file is written only when at least one row was added, and the
			// custom substyle file only when that table exists and has rows.
			if (this.databaseMetadata.RowCount > 0)
			{
				_xmlString = this.databaseMetadata.ToXml();
				FileIO.ToFile(this.BackupMetadataFilePath, _xmlString);
			}

			// custom collection substyle metadata
			if (this.backupCustomCollectionSubStyles != null && this.backupCustomCollectionSubStyles.RowCount > 0)
			{
				_xmlString = this.backupCustomCollectionSubStyles.ToXml();
				FileIO.ToFile(this.CustomCollectionSubStylesFilePath, _xmlString);
			}

			// zip file (system options)metadata
			this.zipFileMetadata.SetValue("System", ZipFileVersionText, SystemOptions.AlvavikVersion.ToString(),
				EDataTypes.String);
			this.zipFileMetadata.SetValue("System", BackupOptionText, this.BackupOption.ToString(),
				EDataTypes.String);
			this.zipFileMetadata.SetValue("System", DatabaseRootNameText, ConfigurationManager.AppSettings[DatabaseRootNameText],
				EDataTypes.String);
			// The zip metadata always carries three System settings: the program version, the
			// backup option name and the DatabaseRootName app setting.
			_xmlString = this.zipFileMetadata.ToXml();
			FileIO.ToFile(this.ZipMetadataFilePath, _xmlString);

			// Save to actual log too.
			this.dataManagementLog.AddNew(Guid.NewGuid(), DataManagementActions.Backup.ToString(), DateTime.Now, System.Environment.MachineName,
				this.ZipFilePath, this.BackupOption.ToString(), RedSecurity.CurrentIdentity.Name, SystemOptions.Instance.SystemCode, this.AffectedDirectories);
			// The log row is saved to the database before the log table is serialized, so the XML
			// placed in the zip also contains this backup's own entry.
			this.dataManagementLog.Save();

			_xmlString = this.dataManagementLog.ToXml(System.Data.XmlWriteMode.WriteSchema);
			FileIO.ToFile(this.DataManagementLogFilePath, _xmlString);

			// Update progress info
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}
		}

		/// <summary>
		/// Deleting the Temp staging folder and unregistering the user share one try block. If the
		/// deletion throws, the user stays registered; the progress step is counted either way.
		/// </summary>
		private void CleanupAfterBackup()
		{
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Cleaning up");
				this.progressInfo.Description = string.Empty;
			}

			// remove zip's temporary directory.
			try
			{
				FileIO.DeleteDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName));

				// unregister user
				RegisterUserPerformingDataManagement(String.Empty);
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}

			// Set completion state of progress bar to 100%.
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}

		}

		/// <summary>
		/// Resets the per-run state and lays out the destination for the chosen option: Temp models
		/// and upgrade SQL folders for CustomModelInstall, the server backup folder for every other
		/// option, image folders when images are included, and Temp models for CompleteSystem.
		/// </summary>
		private void GetReadyForBackup()
		{
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Preparing for backup");
				this.progressInfo.Description = string.Empty;
			}

			// New metadata, zip metadata, log and imaging objects are made on every run, so rows
			// and filters from an earlier run on this controller do not leak into the new zip.
			this.databaseMetadata = new DatabaseMetadata();
			this.zipFileMetadata = new SystemOptionsData();
			this.dataManagementLog = new DataManagementLog();
			imagingData = new ImagingData();
			imagingData.AddNew();
			imagingData.MarkAsDeleted();
			// Cleared so a relationship table cached by an earlier run is not written again.
			arcobjectArtifactRelationships = null;

			// The whole destination is removed before the folders below are recreated, so files
			// from a previous backup cannot end up in this zip.
			FileIO.DeleteDirectory(TRANSFER_DESTINATION_PATH);
			if (this.BackupOption == BackupOptions.UpdateDirectories)
			{
				FileIO.DeleteDirectory(TRANSFER_DESTINATION_PATH);
			}
			if (this.BackupOption == BackupOptions.CustomModelInstall)
			{
				this.backupCustomCollectionSubStyles = new CustomCollectionSubStyles();
				FileIO.CreateDirectory(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), DataModelsFolderName));
				FileIO.CreateDirectory(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), UpgradeSqlFolderName));
			}
			else
			{
				FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, ServerBackupFolderName));
			}

			// register that user is performing data management step.
			RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);

			// Prepare images
			if (this.IncludeImages)
			{
				FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, FullImagesPath));
				FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, ThumbnailsPath));
			}

			if (this.BackupOption == BackupOptions.CompleteSystem)
			{
				FileIO.CreateDirectory(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), DataModelsFolderName));
			}

			// Update progress info
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}
		}

		/// <summary>
		/// Runs one query built from the filters every directory added and walks each returned
		/// image row. With no filters nothing is loaded, and the progress step is still counted.
		/// </summary>
		private void CopyImages()
		{
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Copying images");
				this.progressInfo.Description = string.Empty;
			}

			if (this.imagingData.Query.WhereParameterCount > 0)
			{
				if (this.imagingData.Query.WhereParameterCount > 255)
				{
					// avoid error #3240 for too many parameters in query
					this.imagingData.Query.FlushWhereParameters();
				}
				this.imagingData.Query.Load();
				if (this.imagingData.RowCount > 0)
				{
					// The do/while handles the current row before moving on and stops when
					// MoveNext reports no further row; the RowCount check keeps an empty result
					// from being processed.
					do
					{
						if (this.progressInfo != null)
						{
							this.progressInfo.Description = this.imagingData.Title;
						}
						this.BackupImageFilesIfAppropriate();
					} while (this.imagingData.MoveNext());
				}
			}

			// Update progress info
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}
		}

		/// <summary>
		/// Copies one image and its thumbnail into the destination. The two parts use separate try
		/// blocks, so a failed full image does not stop the thumbnail; failures are published and
		/// skipped.
		/// </summary>
		private void BackupImageFilesIfAppropriate()
		{
			// full image
			try
			{
				if (SystemOptions.Instance.ImageStorageType == ImageStorageType.InternalFileSystem)
				{
					// With file-system storage, [InternalFullPath] in the stored name is replaced
					// by the configured image folder for the source and by the destination images
					// folder for the target, which keeps any subfolder below it.
					string _sourcePath = imagingData.FileName.Replace(@"[InternalFullPath]", SystemOptions.Instance.FullImageInternalPath);
					string _targetPath = Path.Combine(TRANSFER_DESTINATION_PATH, FullImagesPath);
					string _targetFileName = imagingData.FileName.Replace(@"[InternalFullPath]", _targetPath);

					FileInfo _fiFileName = new FileInfo(_targetFileName);
					string _uncleanFullPath = _sourcePath;
					int _slashPosition = _uncleanFullPath.LastIndexOf(@"\");
					if (_slashPosition > -1)
					{
						_slashPosition++;
					}
					else
					{
						_slashPosition = 0;
					}
					// Only the text after the last backslash is checked for characters that file
					// names cannot contain; "[InternalFullPath]\sub\a?.jpg" yields "a?.jpg" and is
					// skipped. Because the cut is after the last backslash, the backslash in the
					// list never matches here.
					_uncleanFullPath = _uncleanFullPath.Substring(_slashPosition);
					int _badCharacterPosition = _uncleanFullPath.IndexOfAny(new char[] { '"', '>', '<', '|', ':', '?', '*', '\\' });
					if (_badCharacterPosition == -1)
					{
						if (!_fiFileName.Directory.Exists)
						{
							_fiFileName.Directory.Create();
						}

						// An existing target is kept rather than overwritten, and a missing source
						// is skipped without error.
						if (!File.Exists(_targetFileName) && File.Exists(_sourcePath))
						{
							File.Copy(_sourcePath, _targetFileName, false);
						}
					}
				}
				else if (SystemOptions.Instance.ImageStorageType == ImageStorageType.SQLServer)
				{
					string _targetPath = Path.Combine(TRANSFER_DESTINATION_PATH, FullImagesPath);
					string _targetFileName = imagingData.FileName.Replace(@"[InternalFullPath]", _targetPath);
					FileInfo _fiFileName = new FileInfo(_targetFileName);
					if (!_fiFileName.Directory.Exists)
					{
						_fiFileName.Directory.Create();
					}
					// With SQL Server storage, both image and thumbnail are rebuilt from blobs,
					// but only when the full image's target file does not exist yet.
					if (!File.Exists(_targetFileName))
					{
						FullImagingData blobData = new FullImagingData();
						blobData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
						string _uncleanFullPath = imagingData.FileName;
						int _slashPosition = _uncleanFullPath.LastIndexOf(@"\");
						if (_slashPosition > -1)
						{
							_slashPosition++;
						}
						else
						{
							_slashPosition = 0;
						}
						_uncleanFullPath = _uncleanFullPath.Substring(_slashPosition);
						int _badCharacterPosition = _uncleanFullPath.IndexOfAny(new char[] { '"', '>', '<', '|', ':', '?', '*', '\\' });
						if (_badCharacterPosition == -1)
						{
							// The full-image blob is looked up by its bare file name, and a name
							// with no matching row writes no file.
							blobData.LoadByImageName(_uncleanFullPath);
							if (blobData.DefaultView.Count > 0)
							{
								RedPhoto.CreateImageFileFromBlob((byte[])blobData.DefaultView[0]["media"], _targetFileName);
							}

							_targetPath = Path.Combine(TRANSFER_DESTINATION_PATH, ThumbnailsPath);
							_targetFileName = imagingData.ThumbnailFileName.Replace(@"[InternalThumbPath]", _targetPath);
							_fiFileName = new FileInfo(_targetFileName);
							if (!_fiFileName.Directory.Exists)
							{
								_fiFileName.Directory.Create();
							}
							ThumbImagingData blobThumbData = new ThumbImagingData();
							blobThumbData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, "imaging");
							_uncleanFullPath = imagingData.ThumbnailFileName;
							// The thumbnail name is cut after its first backslash rather than its
							// last. "[InternalThumbPath]\sub\t.jpg" gives "sub\t.jpg", and that
							// text is the key for the thumbnail blob lookup.
							_slashPosition = _uncleanFullPath.IndexOf(@"\");
							if (_slashPosition > -1)
							{
								_slashPosition++;
							}
							else
							{
								_slashPosition = 0;
							}
							_uncleanFullPath = _uncleanFullPath.Substring(_slashPosition);
							blobThumbData.LoadByImageName(_uncleanFullPath);
							if (blobThumbData.DefaultView.Count > 0)
							{
								RedPhoto.CreateImageFileFromBlob((byte[])blobThumbData.DefaultView[0]["media"], _targetFileName);
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				ExceptionManager.Publish(exception);
			}

			// thumbnail
			try
			{
				// Thumbnails are copied from disk only when they are stored there and images are
				// not in SQL Server; in the SQL Server case the thumbnail was already written from
				// its blob above.
				if ( SystemOptions.Instance.ThumbnailStorageType == ThumbnailStorageType.InternalFileSystem
					&& SystemOptions.Instance.ImageStorageType != ImageStorageType.SQLServer )
				{
					string _sourcePath = imagingData.ThumbnailFileName.Replace(@"[InternalThumbPath]", SystemOptions.Instance.ThumbnailImagePath);
					string _targetPath = Path.Combine(TRANSFER_DESTINATION_PATH, ThumbnailsPath);
					string _targetFileName = imagingData.ThumbnailFileName.Replace(@"[InternalThumbPath]", _targetPath);

					FileInfo _fiFileName = new FileInfo(_targetFileName);
					if (!_fiFileName.Directory.Exists)
					{
						_fiFileName.Directory.Create();
					}

					if (!File.Exists(_targetFileName) && File.Exists(_sourcePath))
					{
						File.Copy(_sourcePath, _targetFileName, false);
					}
				}
			}
			catch (Exception exception)
			{
				ExceptionManager.Publish(exception);
			}
		}

		/// <summary>
		/// Loads every media row of one directory through that directory's connection and copies
		/// each file. Errors are handled per file, and no progress step is counted for media.
		/// </summary>
		private void CopyMedia(DataDirectoryInfo dataDirectoryInfo)
		{
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Copying multimedia");
				this.progressInfo.Description = string.Empty;
			}

			MediaData _mediaData = new MediaData();
			_mediaData.ConnectionString = dataDirectoryInfo.ConnectionString;
			_mediaData.LoadAllMedia();
			if (_mediaData.RowCount > 0)
			{
				do
				{
					if (this.progressInfo != null)
					{
						this.progressInfo.Description = _mediaData.Caption;
					}
					this.BackupMediaFilesIfAppropriate(_mediaData);
				} while (_mediaData.MoveNext());
			}
		}

		private void BackupMediaFilesIfAppropriate(MediaData _mediaData)
		{
			try
			{
				// A media row whose file is missing on disk is skipped silently.
				if (!File.Exists(_mediaData.FilePath))
				{
					return;
				}

				FileInfo _fiFileName = new FileInfo(_mediaData.FilePath);
				string _sourcePath = _mediaData.FilePath;
				string _targetFileName;
				string _uncleanFullPath = _sourcePath;
				int _slashPosition = _uncleanFullPath.LastIndexOf(@"\");
				if (_slashPosition > -1)
				{
					_slashPosition++;
				}
				else
				{
					_slashPosition = 0;
				}
				_uncleanFullPath = _uncleanFullPath.Substring(_slashPosition);
				int _badCharacterPosition = _uncleanFullPath.IndexOfAny(new char[] { '"', '>', '<', '|', ':', '?', '*', '\\' });
				if (_badCharacterPosition == -1)
				{
					// Outside a complete system backup, media files are flattened into the images
					// folder by file name, so "a\x.jpg" and "b\x.jpg" map to the same target and
					// only the first one is copied. A complete system backup keeps
					// NameIncludingSubfolder under MediaPath.
					if (this.BackupOption != BackupOptions.CompleteSystem) // images file system
					{
						string _targetPath = Path.Combine(TRANSFER_DESTINATION_PATH, FullImagesPath);
						_targetFileName = Path.Combine(_targetPath, _fiFileName.Name);
					}
					else
					{
						string _targetPath = Path.Combine(TRANSFER_DESTINATION_PATH, MediaPath);
						_targetFileName = Path.Combine(_targetPath, _mediaData.NameIncludingSubfolder);
					}

					if (!File.Exists(_targetFileName))
					{
						FileInfo _fiTargetFileName = new FileInfo(_targetFileName);
						if (!_fiTargetFileName.Directory.Exists)
						{
							_fiTargetFileName.Directory.Create();
						}
						File.Copy(_sourcePath, _targetFileName, false);
					}
				}
			}
			catch (Exception exception)
			{
				ExceptionManager.Publish(exception);
			}
		}
		/// <summary>
		/// Backup a special-purpose db, such as the upgrades or imaging database
		/// </summary>
		private void BackupSpecialDatabase(string databaseName, string connectionString)
		{
			// Backs the named database up to ServerBackups\<name> plus the backup extension,
			// through the given connection. No metadata row is added, unlike BackupDatabase.
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Backing up databases");
				this.progressInfo.Description = Language.TranslateMessage("Backing up [" + databaseName + "]");
			}

			AdministrateDatabaseSQL _data = new AdministrateDatabaseSQL();

			string _backupDestination = Path.Combine(TRANSFER_DESTINATION_PATH, ServerBackupFolderName);
			_backupDestination = Path.Combine(_backupDestination, databaseName + POST_8_18_BACKUP_EXTENSION);

			_data.ConnectionString = connectionString;
			_data.BackupDatabase(databaseName, _backupDestination);

			// Update progress info
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}
		}

		private void BackupDatabase(string directoryName, bool addDatabaseMetadataRow)
		{
			// A directory name not registered in SystemMetadata throws, which ends the whole job
			// through the caller's catch.
			DataDirectoryInfo dataDirectoryInfo = SystemMetadata.Instance[directoryName];
			if (dataDirectoryInfo == null)
			{
				throw new Exception("No info could be found for '" + directoryName + "' database");
			}
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Backing up databases");
				this.progressInfo.Description = Language.TranslateMessage("Backing up [" + dataDirectoryInfo.Name + "] ([" + dataDirectoryInfo.Caption + "]) data");
			}

			AdministrateDatabaseSQL _data = new AdministrateDatabaseSQL();
			// The .bak file is named after the directory's SQL Server data source rather than its
			// display name.
			string dbName = ConnectionManipulator.GetDataSource(DatabaseType.SQLServer, dataDirectoryInfo);

			string _backupDestination = Path.Combine(TRANSFER_DESTINATION_PATH, ServerBackupFolderName);
			_backupDestination = Path.Combine(_backupDestination, dbName + POST_8_18_BACKUP_EXTENSION);

			_data.ConnectionString = dataDirectoryInfo.ConnectionString;
			_data.BackupDatabase(dbName, _backupDestination);

			// Prepare for including image-related backups
			DatabaseStatus _databaseStatus = DatabaseStatus.Current;

			// The status recorded for the metadata row: CompleteSystem gives CommonOnlyBackup.
			// ModelUpgrade and ModuleUpgrade give ModelDirectoryWithImagesBackup or
			// ModelDirectoryOnlyBackup depending on IncludeImages, and any other option gives
			// BackupWithImages or SimpleBackup.
			if (this.BackupOption == BackupOptions.CompleteSystem)
			{
				_databaseStatus = DatabaseStatus.CommonOnlyBackup;
			}
			else if (this.BackupOption == BackupOptions.ModelUpgrade ||
				this.BackupOption == BackupOptions.ModuleUpgrade)
			{
				if (this.IncludeImages)
				{
					_databaseStatus = DatabaseStatus.ModelDirectoryWithImagesBackup;
				}
				else
				{
					// no multimedia or images
					_databaseStatus = DatabaseStatus.ModelDirectoryOnlyBackup;
				}
			}
			else if (this.IncludeImages)
			{
				_databaseStatus = DatabaseStatus.BackupWithImages;
			}
			else
			{
				// no multimedia or images
				_databaseStatus = DatabaseStatus.SimpleBackup;
			}

			// The temporary-directory and model creation callers pass false, so their databases
			// are backed up without adding a row to the zip metadata.
			if (addDatabaseMetadataRow)
			{
				this.databaseMetadata.AddNew(dataDirectoryInfo, _databaseStatus);
			}

			// Update progress info
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}
		}
		#endregion BackupData

		#region DeleteDirectoryFormOnly

		/// <summary>
		/// Presets the controller for deletion, with images included and shares excluded, before
		/// opening the modeless form that drives LaunchDeleteDirectoriesProcess.
		/// </summary>
		public void LaunchDeleteDirectoryForm()
		{
			if (CheckForAnotherUserPerformingSimilarTask())
			{
				return;
			}

			this.BackupOption = BackupOptions.DeleteDirectory;
			this.IncludeImages = true;
			this.IncludeShares = false;
			
			FormDeleteDirectory formDeleteDirectory = new FormDeleteDirectory(this);
			formDeleteDirectory.Show();
		}

		/// <summary>
		/// Returns the sum of steps that will be encountered when deleting data.
		/// </summary>
		public int GetDeleteDirectoriesSteps()
		{
			// One step for database metadata
			// one step for saving the metadata, 
			// one step for clean-up
			int steps = 3;

			// Add one step for each data directory
			steps += this.CheckedDirectoriesCount;

			// Example: two checked directories give 5, one step each for preparation, image
			// records and metadata, plus one per dropped database, which matches the increments
			// the delete methods make.
			return steps;
		}

		/// <summary>
		/// Drops the checked directories' databases on a worker thread behind a modal progress
		/// window and reports the outcome. No confirmation is asked in this method, so any prompt
		/// has to come from the calling form.
		/// </summary>
		public bool LaunchDeleteDirectoriesProcess(Form parentForm)
		{
			try
			{

				// Set up the progress info object.
				this.progressInfo = new ProgressInfo(Language.TranslateMessage("Delete Directories Process"), "", 0, this.GetDeleteDirectoriesSteps());

				// Create the Progress window ahead of time (since this one doesn't have a smooth going window)
				this.formProgress = new FormProgress(this.progressInfo);

				// Start the long-term process
				this.BeginDeleteDirectories(new AsyncCallback(OnDeleteDirectoriesCompletion), null);

				// Show the Progress window
				this.formProgress.ShowDialog(parentForm);

				// Process the result
				if ( this.directoriesDeleted )
				{
					// The singular or plural wording depends on how many checked modules have a
					// DataDirectory.
					if (this.CheckedDirectoriesCount > 1)
					{
						QuickForms.NormalMessage("[" + GetSelectedDirectoriesCaption() + "] have been permanently deleted.");
					}
					else
					{
						QuickForms.NormalMessage("[" + GetSelectedDirectoriesCaption() + "] has been permanently deleted.");
					}

				}
				else
				{
					QuickForms.NormalMessage("[" + GetSelectedDirectoriesCaption() + "] could not be deleted due to the following error: [" + this.exceptionMessage + "]");
				}
				return (this.directoriesDeleted);

			}
			catch (RedCancellationException)
			{
				return false;
			}
		}

		#region DeleteDirectories
		/// <summary>
		/// Start asynchronous process of deleting directories.
		/// </summary>
		protected IAsyncResult BeginDeleteDirectories(AsyncCallback callback, object asyncState)
		{
			// Construct delegate for invoking asynchronously
			DeleteDirectoriesDelegate deleteDirectories = new DeleteDirectoriesDelegate(ActuallyDeleteDirectories);

			// Begin the asynchronous action
			return deleteDirectories.BeginInvoke(callback, asyncState);

		}
		/// <summary>
		/// Finish asynchronous process of deleting directories.
		/// </summary>
		protected void OnDeleteDirectoriesCompletion(IAsyncResult asyncResult)
		{
			// Get delegate that called me 
			AsyncResult asyncMethod = (AsyncResult) asyncResult;
			// get results from the ActuallyDeleteDirectories() method call
			this.directoriesDeleted = ((DeleteDirectoriesDelegate) asyncMethod.AsyncDelegate).EndInvoke(asyncResult);
			// The progress window was created before the worker started, so this callback
			// dereferences it directly from the worker thread.
			this.formProgress.Finish();
		}

		/// <summary>
		/// Order of work: the metadata rows for the selection are marked deleted, the image records
		/// of all checked directories are removed in one pass, each database is dropped, and only
		/// then are the log, the metadata deletion and the unregistration saved. An exception
		/// before that last step leaves metadata and registrations untouched, even for databases
		/// already dropped.
		/// </summary>
		protected bool ActuallyDeleteDirectories()
		{
			try
			{
				// Start progress info (it usually keeps track of percent done, etc)
				if (this.progressInfo != null)
				{
					this.progressInfo.CurrentPosition = 0;
				}

				this.GetReadyForDeleteDirectories();

				foreach (ModuleInfoBase checkedModule in this.CheckedModules)
				{
					if (checkedModule.DataDirectory != null)
					{
						this.imagingData.AddImagesInClauses(checkedModule.DataDirectory);
					}
				}
				this.DeleteImagesData();

				foreach (ModuleInfoBase checkedModule in this.CheckedModules)
				{
					if (checkedModule.DataDirectory != null)
					{
						this.DeleteDirectory(checkedModule.DataDirectory);
					}
				}

				this.SaveDeleteDirectoriesMetadata();
			}
			catch (Exception e)
			{
				this.exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Dereferences progressInfo without a check, as do the other delete, send and transfer
		/// helpers, so a ProgressInfo has to be set before they run. Rows are loaded and deleted
		/// only when at least one filter was added.
		/// </summary>
		private void DeleteImagesData()
		{
			this.progressInfo.TitleCaption = Language.TranslateMessage("Deleting image records");
			this.progressInfo.Description = string.Empty;

			if (this.imagingData.Query.WhereParameterCount > 0)
			{
				this.imagingData.Query.Load();
				if (this.imagingData.RowCount > 0)
				{
					this.imagingData.DeleteAll();
					this.imagingData.Save();
				}
			}

			// update progress info
			this.progressInfo.CurrentPosition++;
		}

		/// <summary>
		/// Drops the database named by the directory's SQL Server data source, issuing the command
		/// over the common directory's connection rather than the directory's own.
		/// </summary>
		private void DeleteDirectory(DataDirectoryInfo directoryInfo)
		{
			// A null directory throws. DeleteTemporaryDirectories can reach this with a temporary
			// name that SystemMetadata no longer knows.
			if (directoryInfo == null)
			{
				throw new Exception("Illegal null DataDirectoryInfo object in DeleteDirectory");
			}

			this.progressInfo.TitleCaption = Language.TranslateMessage("Deleting directory(ies)");
			this.progressInfo.Description = Language.TranslateMessage("[" + directoryInfo.Name + "] ([" + directoryInfo.Caption + "])");

			AdministrateDatabaseSQL _data = new AdministrateDatabaseSQL();
			string _dbName = ConnectionManipulator.GetDataSource(DatabaseType.SQLServer, directoryInfo);
			_data.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
			_data.DeleteDatabase(_dbName);

			// Update progress info
			this.progressInfo.CurrentPosition++;
		}

		/// <summary>
		/// Logs the deletion with an empty zip path and saves the metadata deletions marked in
		/// GetReadyForDeleteDirectories. It then removes each directory from both
		/// ModulesRegistration and SystemMetadata.
		/// </summary>
		private void SaveDeleteDirectoriesMetadata()
		{
			this.progressInfo.TitleCaption = Language.TranslateMessage("Updating directory metadata");
			this.progressInfo.Description = string.Empty;

			this.dataManagementLog.AddNew(Guid.NewGuid(), DataManagementActions.DeleteDirectory.ToString(), DateTime.Now, System.Environment.MachineName,
				string.Empty, this.BackupOption.ToString(), RedSecurity.CurrentIdentity.Name, SystemOptions.Instance.SystemCode, this.AffectedDirectories);
			this.dataManagementLog.Save();

			this.databaseMetadata.Save();

			foreach (ModuleInfoBase checkedModule in this.CheckedModules)
			{
				if (checkedModule.DataDirectory != null)
				{
					ModulesRegistration.UnRegisterDirectory(checkedModule.DataDirectory);
					SystemMetadata.UnRegisterDirectory(checkedModule.DataDirectory);
				}
			}

			// update progress info
			this.progressInfo.CurrentPosition++;
		}

		private void GetReadyForDeleteDirectories()
		{
			this.progressInfo.TitleCaption = Language.TranslateMessage("Preparing for directory(ies) deletion");
			this.progressInfo.Description = string.Empty;

			this.databaseMetadata = new DatabaseMetadata();
			// The IN clause is built from GetSelectedDirectoriesInClause. Matching rows are only
			// marked here and leave the database when SaveDeleteDirectoriesMetadata calls Save.
			this.databaseMetadata.LoadByNameInClause(this.GetSelectedDirectoriesInClause());
			if (this.databaseMetadata.RowCount > 0)
			{
				this.databaseMetadata.DeleteAll();
			}

			this.dataManagementLog = new DataManagementLog();

			this.imagingData = new ImagingData();
			this.imagingData.AddNew();
			this.imagingData.MarkAsDeleted();

			// update progress info
			this.progressInfo.CurrentPosition++;
		}
		#endregion DeletDirectories
		#endregion DeleteDirectoryFormOnly

		#region DataProperties
		/// <summary>
		/// Indicates whether the default backup filename is used instead of the user's filename.
		/// </summary>
		public bool UseDefaultFilename
		{
			set
			{
				this.useDefaultFilename = value;
			}
			get
			{
				return this.useDefaultFilename;
			}
		}
		/// <summary>
		/// name chosen by user for upload destination for this particular upload.  
		/// Not useful when UseDefaultFilename is set to true.
		/// </summary>
		public string UserBackupZipFileName
		{
			set
			{
				this.userBackupZipFileName = value;
			}
			get
			{
				return this.userBackupZipFileName;
			}
		}
		/// <summary>
		/// indicates whether we're updating using a patch or can we safely assume the folders (versions 022-26 and upgrade) being uploaded completely.
		/// </summary>
		public bool UpdateIsPatch
		{
			set
			{
				this.updateIsPatch = value;
			}
			get
			{
				return this.updateIsPatch;
			}
		}

		public InHouseSystemInfo PatchVersionInfo
		{
			set
			{
				this.patchVersionInfo = value;
			}
			get
			{
				return this.patchVersionInfo;
			}
		}
		/// <summary>
		/// Returns the CurrentVersion of PatchVersionInfo, or the literal "[Select]" when none is
		/// set; the result becomes part of patch folder and zip file names.
		/// </summary>
		public string PatchVersion
		{
			get
			{
				if (this.patchVersionInfo != null)
				{
					return this.PatchVersionInfo.CurrentVersion;
				}

				return "[Select]";
			}
		}
		#endregion // DataProperties

		#region helperMethods

		/// <summary>
		/// Fills the four zip settings for the current BackupOption. The source is
		/// TRANSFER_DESTINATION_PATH, except for web catalog transfers, which zip its Temp
		/// subfolder. Every option starts from the file filter "-EULA.RTF", and HelpPatch adds the
		/// .dll and .exe entries. The zip path uses the default or user file name, placed in the
		/// patch updates folder for patch builds and in BackupDestinationFolder otherwise.
		/// </summary>
		private void GetZipInfo(out string zipFilePath, out string zipSourcePath, out string fileFilter, out string directoryFilter)
		{
			zipFilePath = string.Empty;
			zipSourcePath = this.TRANSFER_DESTINATION_PATH;
			
			fileFilter = "-EULA.RTF";

			// Filters are lists separated by ';' whose entries start with + or -; they are stored
			// as given and read by the zip step.
			switch (this.BackupOption)
			{
				case BackupOptions.WebCatalogTransfer:
					zipSourcePath = Path.Combine(this.TRANSFER_DESTINATION_PATH, TempFolderName);
					directoryFilter = "";
					break;
				case BackupOptions.CompleteSystem:
					directoryFilter = "";
					break;
				case BackupOptions.UpdateDirectories:
					fileFilter = "-EULA.RTF";
					directoryFilter = "+Temp;+Updater;+Upgrade;-Xrefs;-Logs;-Zips";
					break;
				case BackupOptions.HelpPatch:
					fileFilter = "-EULA.RTF;-\\.dll;-\\.exe";
					directoryFilter = "+Temp;+Updater;-Upgrade;-Xrefs;-Logs;-Zips";
					break;
				case BackupOptions.SynchronizerUpdate:
					directoryFilter = "+Temp;+Synchronizer";
					break;
				default:
					directoryFilter = "+Temp";
					break;
			}

			if ( this.BackupOption == BackupOptions.UpdateDirectories
				|| this.BackupOption == BackupOptions.HelpPatch )
			{
				// A patch build zips straight to the patch updates folder and returns early. An
				// UpdateDirectories or HelpPatch run that is not a patch falls through to
				// BackupDestinationFolder.
				if ( this.UpdateIsPatch )
				{
					// Zip straight to the patch updates location.
					if (this.UseDefaultFilename)
					{
						zipFilePath = Path.Combine(ProficioUpdatesFolder, this.DefaultBackupZipFilename);
					}
					else
					{
						zipFilePath = Path.Combine(ProficioUpdatesFolder, this.UserBackupZipFileName);
					}
					return;
				}
			}


			if (this.UseDefaultFilename)
			{
				zipFilePath = Path.Combine(BackupDestinationFolder, this.DefaultBackupZipFilename);
			}
			else
			{
				// UserBackupZipFileName has to be set when UseDefaultFilename is false;
				// Path.Combine throws on a null part.
				zipFilePath = Path.Combine(BackupDestinationFolder, this.UserBackupZipFileName);
			}
		}

		public string FtpPatchesProficioFolder
		{
			get
			{
				// Requires PatchVersionInfo to be set; its FTPFolder is appended to
				// FTPPatchesFolder.
				return Path.Combine(FTPPatchesFolder, this.PatchVersionInfo.FTPFolder);
			}
		}

		public string FtpZipFilePath
		{
			get
			{
				// The share copy always carries the default file name, which is also the only case
				// in which UpdateFTPWithZipFile copies at all.
				return Path.Combine(this.FtpPatchesProficioFolder, this.DefaultBackupZipFilename);
			}
		}

		/// <summary>
		/// Returns the default backup zip filename for the backup option and data directory selected.
		/// </summary>
		public string DefaultBackupZipFilename
		{
			// Example: a NationalCatalogSubmission with images on directories "North Wing" and
			// "Lab" gives "North_Wing-Lab-" + NationalCatalogSubmissionBackupText + WithImagesText
			// + today's short date + the backup extension. An option not in the switch gives
			// "[InvalidBackupOption]" as the base.
			get
			{
				string backupName = string.Empty;
				switch (this.BackupOption)
				{
					case Alvavik.BusinessHybrid.BackupOptions.CompleteSystem:
						backupName = CompleteSystemBackupText;
						break;
					case Alvavik.BusinessHybrid.BackupOptions.AllDatabasesOnly:
						backupName = AllDatabasesBackupText;
						break;
					case Alvavik.BusinessHybrid.BackupOptions.NationalCatalogSubmission:
						backupName = this.GetSelectedDirectoriesText() + NationalCatalogSubmissionBackupText;
						break;
					case Alvavik.BusinessHybrid.BackupOptions.WebCatalogTransfer:
						backupName = this.GetSelectedDirectoriesText() + WebCatalogTransferBackupText;
						break;
					case Alvavik.BusinessHybrid.BackupOptions.DeleteDirectory:
						backupName = this.GetSelectedDirectoriesText();
						break;
					case Alvavik.BusinessHybrid.BackupOptions.ModelUpgrade:
						backupName = DirectoryUpdatesText + this.GetSelectedDirectoriesText();
						break;
					case Alvavik.BusinessHybrid.BackupOptions.WebModuleUpdate:
						backupName = "WebModuleUpdate-" + this.LimitedRecordsEntityTableName.ToString() + "-";
						break;
					case Alvavik.BusinessHybrid.BackupOptions.ModuleUpgrade:
						backupName = ModuleUpdatesText + this.LimitedRecordsEntityTableName.ToString() + "-";
						break;
					case Alvavik.BusinessHybrid.BackupOptions.UpdateDirectories:
						if ( this.UpdateIsPatch )
						{
							backupName = "Version" + this.PatchVersion
								+ "PatchUpdate-";
						}
						else
						{
							backupName = "Version" + Alvavik.BusinessHybrid.UpgradeHelperTools.BiggestVersionAvailable.ToString()
								+ DirectoryUpdatesText;
						}
						break;
					case Alvavik.BusinessHybrid.BackupOptions.HelpPatch:
						backupName = "Version" + this.PatchVersion
							+ "HelpPatchUpdate-";
						break;
					case Alvavik.BusinessHybrid.BackupOptions.CustomModelInstall:
						backupName = CustomModelInstallText + this.GetSelectedDirectoriesText();
						break;
					case Alvavik.BusinessHybrid.BackupOptions.SynchronizerUpdate:
						backupName = "SynchronizerUpdate-";
						break;
					default:
						backupName = "[InvalidBackupOption]";
						break;
				}

				// CompleteSystem, ModelUpgrade and ModuleUpgrade never carry WithImagesText, even
				// when images are included.
				if (this.IncludeImages 
					&& (this.BackupOption != BackupOptions.CompleteSystem && this.BackupOption != BackupOptions.ModelUpgrade && this.BackupOption != BackupOptions.ModuleUpgrade)) 
				{
					backupName += WithImagesText;
				}
				// ToShortDateString follows the current culture and only '/' is replaced, so
				// separators such as '.' or '-' from other cultures stay in the name as they are.
				backupName += DateTime.Today.ToShortDateString().Replace('/', '-') + POST_8_18_BACKUP_EXTENSION;
				return backupName;
			}
		}

		/// <summary>
		/// Each directory name has its spaces replaced by underscores and gets a trailing dash:
		/// "North Wing" and "Lab" give "North_Wing-Lab-". When no checked module has a
		/// DataDirectory, the result is "NoCheckedModules".
		/// </summary>
		private string GetSelectedDirectoriesText()
		{
			StringBuilder _sb = new StringBuilder();
			if (this.CheckedModules != null)
			{
				foreach (ModuleInfoBase checkedModule in this.CheckedModules)
				{
					if (checkedModule.DataDirectory != null)
					{
						_sb.Append(checkedModule.DataDirectory.Name.Replace(' ', '_') + "-");
					}
				}
			}
			if (RedString.Empty(_sb.ToString()))
			{
				return "NoCheckedModules";
			}
			return _sb.ToString();
		}

		public string GetSelectedDirectoriesCaption()
		{
			return GetDirectoriesCaption(this.CheckedModules);
		}

		/// <summary>
		/// A null array gives "NoModules". Otherwise the names of modules with a DataDirectory are
		/// joined by RedString.GetFriendlyStringList, and an empty list is passed to it as is.
		/// </summary>
		public static string GetDirectoriesCaption(ModuleInfoBase[] modules)
		{
			ArrayList _arrayList = new ArrayList();
			if (modules != null)
			{
				foreach (ModuleInfoBase _module in modules)
				{
					if (_module.DataDirectory != null)
					{
						_arrayList.Add(_module.DataDirectory.Name);
					}
				}
				string[] _directoryStringArray = new string[_arrayList.Count];
				_arrayList.CopyTo(_directoryStringArray, 0);
				return RedString.GetFriendlyStringList(_directoryStringArray);
			}
			return "NoModules";
		}

		/// <summary>
		/// Returns "NoCheckedModules" for a null selection; otherwise an IN clause from
		/// RedString.GetInClause over the directory names, which GetReadyForDeleteDirectories uses
		/// to load metadata.
		/// </summary>
		public string GetSelectedDirectoriesInClause()
		{
			ArrayList _arrayList = new ArrayList();
			if (this.CheckedModules != null)
			{
				foreach (ModuleInfoBase checkedModule in this.CheckedModules)
				{
					if (checkedModule.DataDirectory != null)
					{
						_arrayList.Add(checkedModule.DataDirectory.Name);
					}
				}
				return RedString.GetInClause(_arrayList);
			}
			return "NoCheckedModules";
		}

		#endregion helperMethods

    #region enhanced web module sharing
		/// <summary>
		/// The three overloads share the same concurrency guard and force IncludeImages on. The
		/// last one also restricts the transfer to the given entity table and records by setting
		/// inherited fields that the staging steps read.
		/// </summary>
		public void LaunchSendDataToUpdateZipForm()
		{
			if (CheckForAnotherUserPerformingSimilarTask())
			{
				return;
			}

			this.IncludeImages = true;
			FormSendToDatabaseUpdateZip formSendToDatabaseUpdateZip = new FormSendToDatabaseUpdateZip(this, null);
			formSendToDatabaseUpdateZip.Show();
		}

		public void LaunchSendDataToUpdateZipForm(DataDirectoryInfo dataDirectoryInfo)
		{
			if (CheckForAnotherUserPerformingSimilarTask())
			{
				return;
			}

			this.IncludeImages = true;
			FormSendToDatabaseUpdateZip formSendToDatabaseUpdateZip = new FormSendToDatabaseUpdateZip(this, dataDirectoryInfo);
			formSendToDatabaseUpdateZip.Show();
		}

		public void LaunchSendDataToUpdateZipForm(DataDirectoryInfo dataDirectoryInfo, EntityTableNames limitedRecordsEntityTableName, ArrayList selectedRecords)
		{
			if (CheckForAnotherUserPerformingSimilarTask())
			{
				return;
			}

			this.IncludeImages = true;
			this.limitedRecordsEntityTableName = limitedRecordsEntityTableName;
			this.selectedRecords = selectedRecords;
			this.ActuallyLimitToSelectedRecords = true;
			FormSendToDatabaseUpdateZip formSendToDatabaseUpdateZip = new FormSendToDatabaseUpdateZip(this, dataDirectoryInfo);
			formSendToDatabaseUpdateZip.Show();
		}

		/// <summary>
		/// Returns the sum of steps that will be encountered when sending data to the update zip.
		/// </summary>
		public int GetSendToZipSteps()
		{
			// 3 global steps (database metadata, save metadata, clean-up)
			// steps for database metadata, saving database info, add directory(images) tables (3 each)
			// steps for deleting temporary directories (1 each)
			int steps = 6 + this.PossibleMasterEntitiesCount;

			// Example: directories with 4 and 3 possible master tables give 6 + 7 = 13.
			return steps;
		}

		/// <summary>
		/// Follows the interactive backup, minus the table-exclusion warning. It confirms, checks
		/// the target and write access and concurrent use, runs ActuallySendToZip on a worker
		/// thread behind a modal progress window, and reports the result.
		/// </summary>
		public bool LaunchSendToZipProcess(Form parentForm)
		{
			try
			{
				if (QuickForms.Sure("This process can take a long time and cannot be canceled.  Are you sure you want to continue?") != DialogResult.Yes)
				{
					return false;
				}

				GetZipInfo(out this.zipFilePath, out this.zipSourcePath, out this.fileFilter, out this.directoryFilter);

				if (File.Exists(this.zipFilePath))
				{
					if (QuickForms.Sure("There is already a file named '[" + this.zipFilePath + "]'.  Do you want to continue and overwrite this file?") == DialogResult.No)
					{
						QuickForms.NormalMessage("Send Data to Update Zip File canceled.");
						return false;
					}
				}

				try
				{
					string testPath = this.zipFilePath.ToLower().Replace(POST_8_18_BACKUP_EXTENSION, ".txt");
					FileIO.ToFile(testPath, "test");
					File.Delete(testPath);
				}
				catch
				{
					QuickForms.NormalMessage("You do not have write access in the directory containing '[" + this.zipFilePath + "]'.");
					return false;
				}

				if (CheckForAnotherUserPerformingSimilarTask())
				{
					return false;
				}

				// Set up the progress info object.
				this.progressInfo = new ProgressInfo(Language.TranslateMessage("Send Data to Update Zip File Process"), "", 0, this.GetSendToZipSteps());

				// Create the Progress window
				this.formProgress = new FormProgress(this.progressInfo);

				// Start the long-term process
				this.BeginSendToZip(new AsyncCallback(OnSendToZipCompletion), null);

				// Show the Progress window
				this.formProgress.ShowDialog(parentForm);

				// Process the result
				if ( this.dataSentToZip )
				{
					if (!RedString.Empty(this.zipWarningMessage))
					{
						QuickForms.NormalMessage("Data sent to '[" + zipFilePath + "]', but zip errors were encountered: " + zipWarningMessage);
					}
					else
					{
						QuickForms.NormalMessage("Data successfully sent to '[" + zipFilePath + "]'.");
					}
				}
				else
				{
					QuickForms.NormalMessage("Data Send to Update Zip failed due to the following error: [" + this.exceptionMessage + "]");
				}
				return (this.dataSentToZip);

			}
			catch (RedCancellationException)
			{
				return false;
			}
		}

		#region SendToZip
		/// <summary>
		/// Start asynchronous process of sending data to the update zip.
		/// </summary>
		protected IAsyncResult BeginSendToZip(AsyncCallback callback, object asyncState)
		{
			// Clears any earlier zip warning before ActuallySendToZip starts on a thread-pool
			// thread.
			this.zipWarningMessage = null;

			// Construct delegate for invoking asynchronously
			SendToZipDelegate sendToZip = new SendToZipDelegate(ActuallySendToZip);

			// Begin the asynchronous action
			return sendToZip.BeginInvoke(callback, asyncState);
		}
		/// <summary>
		/// Finish asynchronous process of sending data to the update zip.
		/// </summary>
		protected void OnSendToZipCompletion(IAsyncResult asyncResult)
		{
			// Get delegate that called me 
			AsyncResult asyncMethod = (AsyncResult) asyncResult;
			// get results from the ActuallySendToZip() method call
			this.dataSentToZip = ((SendToZipDelegate) asyncMethod.AsyncDelegate).EndInvoke(asyncResult);
			this.formProgress.Finish();
		}

		/// <summary>
		/// Sets the inherited synchronizingDate. It first takes the action date of the newest
		/// matching log entry for the first checked directory. Failing that, it takes the date of
		/// the log entry referenced by the SynchronizingLogId of another matching entry. With
		/// neither found, it stays at DateTime.MinValue.
		/// </summary>
		private void EstablishSynchronizingDate()
		{
			synchronizingDate = DateTime.MinValue;
			
			// try to find the most recent log
			DataManagementLog _dataManagementLog = new DataManagementLog();
			_dataManagementLog.Query.Top = 1;
			
			// Reads the first checked module's DataDirectory directly, so the selection must be
			// non-empty and start with a module that has a directory.
			_dataManagementLog.LoadByActionAndBackupOptionAndAffectedDirectories(DataManagementActions.Backup, BackupOptions.ModelUpgrade, DataManagementActions.Backup, BackupOptions.DeleteDirectory, this.CheckedModules[0].DataDirectory.Name, SystemOptions.Instance.SystemCode);
			if ( _dataManagementLog.RowCount > 0 )
			{
				synchronizingDate = _dataManagementLog.ActionDate;
				return;
			}

			// since there're no log entries, try to at least find a prepare for
			// mass addition to web module log so we can temporarily at least link the two
			DataManagementLog _dataManagementLog2 = new DataManagementLog();
			_dataManagementLog2.Query.Top = 1;
			_dataManagementLog2.LoadByActionAndBackupOptionAndAffectedDirectories(DataManagementActions.SendUpdate, BackupOptions.DeleteDirectory, DataManagementActions.Restore, BackupOptions.ModelUpgrade, this.CheckedModules[0].DataDirectory.Name);
			if ( _dataManagementLog2.RowCount > 0 )
			{
				DataManagementLog _dataManagementLog3 = new DataManagementLog();
				_dataManagementLog3.LoadByPrimaryKey(_dataManagementLog2.SynchronizingLogId);
				if ( _dataManagementLog3.RowCount > 0 )
				{
					synchronizingDate = _dataManagementLog3.ActionDate;
					return;
				}
			}
		}

		/// <summary>
		/// Staging runs in this order: preparation, synchronizing date, temporary directories,
		/// metadata, then zip. The finally block always drops the temporary directories, including
		/// their image records, and cleans up, even after a failure part-way.
		/// </summary>
		protected bool ActuallySendToZip()
		{
			try
			{
				// Start progress info
				if (this.progressInfo != null)
				{
					this.progressInfo.CurrentPosition = 0;
				}

				// Set up
				this.GetReadyForSendToZip();

				// Establish the synchronizing date for webmodule importing.
				this.EstablishSynchronizingDate();

				// Select directory records that match web module records, and add them to a prepared web transfer zip file
				this.CreateAndBackupTemporaryDirectories();
				
				// Write info to disk.
				this.SaveSendToZipMetadata();

				// Zip it in
				this.ZipBackupFiles();

			}
			catch (RedZipException zipException)
			{
				this.zipWarningMessage = zipException.Message;
				ExceptionManager.Publish(zipException);
			}
			catch (Exception e)
			{
				this.exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			finally
			{ 
				try
				{
					// Delete temporary files
					this.DeleteTemporaryDirectories(true);
					
					// remove temporary directory and unregister user.
					this.CleanupAfterSendToZip();
				}
				catch (Exception e)
				{
					this.exceptionMessage = e.Message;
					ExceptionManager.Publish(e);
				}
			}
			return true;
		}

		/// <summary>
		/// Removes the Temp folder under the server root and unregisters the user in one try block;
		/// the progress step is counted even when that block fails.
		/// </summary>
		private void CleanupAfterSendToZip()
		{
			this.progressInfo.TitleCaption = Language.TranslateMessage("Cleaning up");
			this.progressInfo.Description = string.Empty;

			// remove zip's temporary directory.
			try
			{
				FileIO.DeleteDirectory(Path.Combine(SystemOptions.Instance.ServerRootPath, TempFolderName));

				// unregister user
				RegisterUserPerformingDataManagement(String.Empty);
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}

			// Set completion state of progress bar to 100%.
			this.progressInfo.CurrentPosition++;
		}

		/// <summary>
		/// Web module variant: for each checked directory, only the table named by
		/// LimitedRecordsEntityTableName is transferred into the temporary directory, with no model
		/// restore or database backup.
		/// </summary>
		private void CreateAndBackupTemporaryDirectoriesWebModule()
		{
			foreach (ModuleInfoBase checkedModule in this.CheckedModules)
			{
				if (checkedModule.DataDirectory != null)
				{
					this.TransferTableDataToTempDirectoryWebModule(checkedModule.DataDirectory, this.limitedRecordsEntityTableName);
				}
			}
		}

		/// <summary>
		/// For each checked directory it restores the model database for that style under a
		/// temporary name and trims it. It then copies the directory's data into it, backs it up
		/// and adds its media and image filters. Images are copied and saved once, after all
		/// directories.
		/// </summary>
		private void CreateAndBackupTemporaryDirectories()
		{
			foreach (ModuleInfoBase checkedModule in this.CheckedModules)
			{
				if (checkedModule.DataDirectory != null)
				{
					DatabaseStatus databaseStatus = DatabaseStatus.ModelDirectoryOnlyBackup;
					if (this.IncludeImages)
					{
						databaseStatus = DatabaseStatus.ModelDirectoryWithImagesBackup;
					}
					DataDirectoryInfo dataDirectoryInfo = RestoreModelDirectory(
					    GetModelDatabaseName(checkedModule.DataDirectory.CollectionStyle, checkedModule.DataDirectory.CustomCollectionSubStyle),
					    GetTempName(checkedModule.DataDirectory.Name), GetTempName(checkedModule.DataDirectory.Caption),
					    checkedModule.DataDirectory.CollectionStyle, checkedModule.DataDirectory.CustomCollectionSubStyle,
					    databaseStatus, checkedModule.DataDirectory.DatabaseType.ToString(),
					    checkedModule.DataDirectory.DatabaseVersion, false);
					// The zoology trimming applies only when the option item's text contains
					// "transfer to disk" (case-insensitive). The listed tables are emptied in the
					// temporary copy, never in the source directory.
					if (checkedModule.DataDirectory.CollectionStyle == ECollectionStyle.Zoology 
						&& this.BackupOptionItem.ToString().ToLower().IndexOf("transfer to disk") > -1)
					{
						AdministrateDatabaseSQL _data1 = new AdministrateDatabaseSQL();
						_data1.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, GetTempName(checkedModule.DataDirectory.Name));
						DeleteAllRecords(_data1, GetTempName(checkedModule.DataDirectory.Name), "net_term");
						DeleteAllRecords(_data1, GetTempName(checkedModule.DataDirectory.Name), "netrelat");
						DeleteAllRecords(_data1, GetTempName(checkedModule.DataDirectory.Name), "taxonomic_units");
						DeleteAllRecords(_data1, GetTempName(checkedModule.DataDirectory.Name), "taxon_authors_lkp");
						DeleteAllRecords(_data1, GetTempName(checkedModule.DataDirectory.Name), "vernaculars");
						DeleteAllRecords(_data1, GetTempName(checkedModule.DataDirectory.Name), "synonym_links");
						DeleteAllRecords(_data1, GetTempName(checkedModule.DataDirectory.Name), "ProficioReports");
						DeleteAllRecords(_data1, GetTempName(checkedModule.DataDirectory.Name), "QuabevikPaleo");
						DeleteAllRecords(_data1, GetTempName(checkedModule.DataDirectory.Name), "MARC2UTF");
						DeleteAllRecords(_data1, GetTempName(checkedModule.DataDirectory.Name), "tblfile");
						DeleteAllRecords(_data1, GetTempName(checkedModule.DataDirectory.Name), "AdministrationTasks");
						DeleteAllRecords(_data1, GetTempName(checkedModule.DataDirectory.Name), "ViewFields");
                    }
					// With a limited entity table, every record of that entity is deleted from the
					// temporary copy before TransferDataToTempDirectory fills it, so the copy
					// holds only what the transfer adds.
					if (this.LimitedRecordsEntityTableName != EntityTableNames.None)
					{
						EntitiesInfo _entitiesInfo = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(this.LimitedRecordsEntityTableName);
						_entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[_entitiesInfo.MasterEntityTableName];
						_entitiesInfo.EntityForLoading.Query.Load();
						_entitiesInfo.EntityForLoading.DeleteAll();
						_entitiesInfo.EntityForLoading.Save();

					}
					this.TransferDataToTempDirectory(checkedModule.DataDirectory, dataDirectoryInfo);

					// Passing false backs up the temporary database without adding a metadata row
					// here.
					this.BackupDatabase(dataDirectoryInfo.Name, false);
					if (this.IncludeImages)
					{
						this.CopyMedia(dataDirectoryInfo);
						// Module upgrades restrict the image filters to the limited entity table;
						// other options take all images of the temporary directory.
						if (this.BackupOption == BackupOptions.ModuleUpgrade )
						{
							imagingData.AddImagesInClause(dataDirectoryInfo, this.LimitedRecordsEntityTableName);
						}
						else
						{
							imagingData.AddImagesInClauses(dataDirectoryInfo);
						}
						
					}
				}
			}

			if (this.IncludeImages)
			{
				this.CopyImages();
				this.SaveImagingTable();
			}
		}

		/// <summary>
		/// Called from the finally blocks, so the temporary databases are dropped whether or not
		/// staging succeeded; each is looked up by its temporary name in SystemMetadata. With
		/// DeleteImages true, their image records are removed first.
		/// </summary>
		private void DeleteTemporaryDirectories(bool DeleteImages)
		{
			if (DeleteImages)
			{
				this.imagingData = new ImagingData();
				// Load up the images that were in the temporary directory.
				foreach (ModuleInfoBase checkedModule in this.CheckedModules)
				{
					if (checkedModule.DataDirectory != null)
					{
						DataDirectoryInfo dataDirectoryInfo = SystemMetadata.Instance[GetTempName(checkedModule.DataDirectory.Name)];
						this.imagingData.AddImagesInClauses(dataDirectoryInfo);
					}
				}
				this.DeleteImagesData();
			}

			foreach (ModuleInfoBase checkedModule in this.CheckedModules)
			{
				if (checkedModule.DataDirectory != null)
				{
					DataDirectoryInfo dataDirectoryInfo = SystemMetadata.Instance[GetTempName(checkedModule.DataDirectory.Name)];
					this.DeleteDirectory(dataDirectoryInfo);
				}
			}
		}

		/// <summary>
		/// Unlike SaveMetadata, this writes the database metadata file even when it is empty. The
		/// log is first loaded with the synchronization entry and then gets the new backup entry,
		/// so both rows end up in the log XML placed in the zip.
		/// </summary>
		private void SaveSendToZipMetadata()
		{
			this.progressInfo.TitleCaption = Language.TranslateMessage("Saving update metadata");
			this.progressInfo.Description = string.Empty;

			// save database metadata
			string _xmlString = this.databaseMetadata.ToXml();
			FileIO.ToFile(this.BackupMetadataFilePath, _xmlString);

			// zip file (system options)metadata
			this.zipFileMetadata.SetValue("System", ZipFileVersionText, SystemOptions.AlvavikVersion.ToString(),
				EDataTypes.String);
			this.zipFileMetadata.SetValue("System", BackupOptionText, this.BackupOption.ToString(),
				EDataTypes.String);
			this.zipFileMetadata.SetValue("System", DatabaseRootNameText, ConfigurationManager.AppSettings[DatabaseRootNameText],
				EDataTypes.String);
			_xmlString = this.zipFileMetadata.ToXml();
			FileIO.ToFile(this.ZipMetadataFilePath, _xmlString);

			// Load the synchronization record that was used to determine what records synchronized between this directory and the module
			this.dataManagementLog.LoadByActionAndBackupOptionAndAffectedDirectories(DataManagementActions.Restore, BackupOptions.ModelUpgrade,
				DataManagementActions.SendUpdate, BackupOptions.DeleteDirectory, this.AffectedDirectories);
			// Save to actual log too.
			this.dataManagementLog.AddNew(Guid.NewGuid(), DataManagementActions.Backup.ToString(), DateTime.Now, System.Environment.MachineName,
				this.ZipFilePath, this.BackupOption.ToString(), RedSecurity.CurrentIdentity.Name, SystemOptions.Instance.SystemCode, this.AffectedDirectories);
			this.dataManagementLog.Save();

			_xmlString = this.dataManagementLog.ToXml(System.Data.XmlWriteMode.WriteSchema);
			FileIO.ToFile(this.DataManagementLogFilePath, _xmlString);

			this.SaveArcobjectArtifactRelationshipsTable();

			// Update progress info
			this.progressInfo.CurrentPosition++;
		}

		/// <summary>
		/// Unlike GetReadyForBackup, it deletes only the Temp subfolder of the destination, not the
		/// whole destination.
		/// </summary>
		private void GetReadyForSendToZip()
		{
			this.progressInfo.TitleCaption = Language.TranslateMessage("Preparing to send data to update zip");
			this.progressInfo.Description = string.Empty;

			this.databaseMetadata = new DatabaseMetadata();
			this.zipFileMetadata = new SystemOptionsData();
			this.dataManagementLog = new DataManagementLog();

			this.imagingData = new ImagingData();
			this.imagingData.AddNew();
			this.imagingData.MarkAsDeleted();

			this.arcobjectArtifactRelationships = null;
			
			FileIO.DeleteDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName));
			FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, ServerBackupFolderName));

			// register that user is performing data management step.
			RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);

			// Prepare images
			if (this.IncludeImages)
			{
				FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, FullImagesPath));
				FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, ThumbnailsPath));
			}

			// Update progress info
			this.progressInfo.CurrentPosition++;
		}
		#endregion SendToZip
    #endregion enhanced web module sharing

    #region transfer to disk
		/// <summary>
		/// A selection of one record or none transfers all visible items and leaves
		/// ActuallyLimitToSelectedRecords as it was. Two or more selected records are used as given
		/// and set the limit flag; a single selected record therefore widens to every visible item.
		/// </summary>
		public void LaunchTransferToWebModuleForm(DataDirectoryInfo dataDirectoryInfo, EntityTableNames limitedRecordsEntityTableName, ArrayList currentRecord, ArrayList selectedRecords, ArrayList allVisibleItems)
		{
			if (CheckForAnotherUserPerformingSimilarTask())
			{
				return;
			}

			this.IncludeImages = true;
			this.limitedRecordsEntityTableName = limitedRecordsEntityTableName;
			this.currentRecord = currentRecord;

			if (selectedRecords == null || selectedRecords.Count <= 1)
			{
				this.selectedRecords = allVisibleItems;
			}
			else
			{
				this.selectedRecords = selectedRecords;
				this.ActuallyLimitToSelectedRecords = true;
			}

			FormTransferToWebModule formTransferToWebModule = new FormTransferToWebModule(this, dataDirectoryInfo);
			formTransferToWebModule.Show();
		}

		/// <summary>
		/// Same selection rule as LaunchTransferToWebModuleForm, but it opens the transfer-to-disk
		/// form.
		/// </summary>
		public void LaunchTransferToDiskForm(DataDirectoryInfo dataDirectoryInfo, EntityTableNames limitedRecordsEntityTableName, ArrayList currentRecord, ArrayList selectedRecords, ArrayList allVisibleItems)
		{
			if (CheckForAnotherUserPerformingSimilarTask())
			{
				return;
			}

			this.IncludeImages = true;
			this.limitedRecordsEntityTableName = limitedRecordsEntityTableName;
			this.currentRecord = currentRecord;

			if (selectedRecords == null || selectedRecords.Count <= 1)
			{
				this.selectedRecords = allVisibleItems;
			}
			else
			{
				this.selectedRecords = selectedRecords;
				this.ActuallyLimitToSelectedRecords = true;
			}

			FormTransferToDisk formTransferToDisk = new FormTransferToDisk(this, dataDirectoryInfo);
			formTransferToDisk.Show();
		}

		/// <summary>
		/// Returns the sum of steps that will be encountered when transferring data.
		/// </summary>
		public int GetTransferToDiskSteps()
		{
			// 3 global steps (database metadata, save metadata, clean-up)
			// steps for database metadata, saving database info, add directory(images) tables (3 each)
			// steps for deleting temporary directories (1 each)
			int steps = 6 + this.PossibleMasterEntitiesCount;

			// Same count as GetSendToZipSteps: 6 plus PossibleMasterEntitiesCount.
			return steps;
		}

		/// <summary>
		/// Unlike the disk transfer, this launcher asks no confirmation and makes no
		/// concurrent-user check. It sizes its progress with GetTransferToDiskSteps.
		/// </summary>
		public bool LaunchTransferToWebModuleProcess(Form parentForm)
		{
			try
			{
				GetZipInfo(out this.zipFilePath, out this.zipSourcePath, out this.fileFilter, out this.directoryFilter);

				if (File.Exists(this.zipFilePath))
				{
					if (QuickForms.Sure("There is already a file named '" + this.zipFilePath + "'.  Do you want to continue and overwrite this file?") == DialogResult.No)
					{
						QuickForms.NormalMessage("Transfer to Disk canceled.");
						return false;
					}
				}

				try
				{
					string testPath = this.zipFilePath.ToLower().Replace(POST_8_18_BACKUP_EXTENSION, ".txt");
					FileIO.ToFile(testPath, "test");
					File.Delete(testPath);
				}
				catch
				{
					QuickForms.NormalMessage("You do not have write access in the directory containing '" + this.zipFilePath + "'.");
					return false;
				}

				// Set up the progress info object.
				this.progressInfo = new ProgressInfo("Transfer to Disk Process", "", 0, this.GetTransferToDiskSteps());

				// Create the Progress window
				this.formProgress = new FormProgress(this.progressInfo);

				// Start the long-term process
				this.BeginTransferToWebModule(new AsyncCallback(OnTransferToWebModuleCompletion), null);

				// Show the Progress window
				this.formProgress.ShowDialog(parentForm);

				// Process the result
				if ( this.dataTransferredToZip )
				{
					if (!RedString.Empty(this.zipWarningMessage))
					{
						QuickForms.NormalMessage("Data transferred to '" + zipFilePath + "', but zip errors were encountered: " + zipWarningMessage);
					}
					else
					{
						QuickForms.NormalMessage("Data successfully transferred to '" + zipFilePath + "'.");
					}
				}
				else
				{
					QuickForms.NormalMessage("Transfer to the Web Module failed due to the following error: " + this.exceptionMessage);
				}
				return this.dataTransferredToZip;
			}
			catch (RedCancellationException)
			{
				return false;
			}
		}

		/// <summary>
		/// Checks for an existing zip, write access and concurrent use, then runs
		/// ActuallyTransferToDisk on a worker thread behind a modal progress window and reports the
		/// result.
		/// </summary>
		public bool LaunchTransferToDiskProcess(Form parentForm)
		{
			try
			{
				GetZipInfo(out this.zipFilePath, out this.zipSourcePath, out this.fileFilter, out this.directoryFilter);

				if (File.Exists(this.zipFilePath))
				{
					if (QuickForms.Sure("There is already a file named '[" + this.zipFilePath + "]'.  Do you want to continue and overwrite this file?") == DialogResult.No)
					{
						QuickForms.NormalMessage("Transfer to Disk canceled.");
						return false;
					}
				}

				try
				{
					string testPath = this.zipFilePath.ToLower().Replace(POST_8_18_BACKUP_EXTENSION, ".txt");
					FileIO.ToFile(testPath, "test");
					File.Delete(testPath);
				}
				catch
				{
					QuickForms.NormalMessage("You do not have write access in the directory containing '[" + this.zipFilePath + "]'.");
					return false;
				}

				if (CheckForAnotherUserPerformingSimilarTask())
				{
					return false;
				}

				// Set up the progress info object.
				this.progressInfo = new ProgressInfo(Language.TranslateMessage("Transfer to Disk Process"), "", 0, this.GetTransferToDiskSteps());

				// Create the Progress window ahead of time (since this one doesn't have a smooth going window)
				this.formProgress = new FormProgress(this.progressInfo);

				// Start the long-term process
				this.BeginTransferToDisk(new AsyncCallback(OnTransferToDiskCompletion), null);

				// Show the Progress window
				this.formProgress.ShowDialog(parentForm);

				// Process the result
				if ( this.dataTransferredToZip )
				{
					if (!RedString.Empty(this.zipWarningMessage))
					{
						QuickForms.NormalMessage("Data transferred to '[" + zipFilePath + "]', but zip errors were encountered: " + zipWarningMessage);
					}
					else
					{
						QuickForms.NormalMessage("Data successfully transferred to '[" + zipFilePath + "]'.");
					}
				}
				else
				{
					QuickForms.NormalMessage("Transfer to Disk failed due to the following error: [" + this.exceptionMessage + "]");
				}
				return (this.dataTransferredToZip);

			}
			catch (RedCancellationException)
			{
				return false;
			}
		}

		#region TransferOperations
		/// <summary>
		/// Start asynchronous process of transferring data to the Web Module.
		/// </summary>
		protected IAsyncResult BeginTransferToWebModule(AsyncCallback callback, object asyncState)
		{
			this.zipWarningMessage = null;
			// Construct delegate for invoking asynchronously
			TransferToWebModuleDelegate transferToWebModule = new TransferToWebModuleDelegate(ActuallyTransferToWebModule);

			// Begin the asynchronous action
			return transferToWebModule.BeginInvoke(callback, asyncState);
		}
		/// <summary>
		/// Start asynchronous process of transferring data to disk.
		/// </summary>
		protected IAsyncResult BeginTransferToDisk(AsyncCallback callback, object asyncState)
		{
			this.zipWarningMessage = null;
			// Construct delegate for invoking asynchronously
			TransferToDiskDelegate transferToDisk = new TransferToDiskDelegate(ActuallyTransferToDisk);

			// Begin the asynchronous action
			return transferToDisk.BeginInvoke(callback, asyncState);
		}
		/// <summary>
		/// Finish asynchronous process of transfering data to the Web Module.
		/// </summary>
		protected void OnTransferToWebModuleCompletion(IAsyncResult asyncResult)
		{
			// Get delegate that called me 
			AsyncResult asyncMethod = (AsyncResult) asyncResult;
			// get results from the ActuallyTransferToWebModule() method call
			this.dataTransferredToZip = ((TransferToWebModuleDelegate) asyncMethod.AsyncDelegate).EndInvoke(asyncResult);
			this.formProgress.Finish();
		}
		/// <summary>
		/// Finish asynchronous process of transferring data to disk.
		/// </summary>
		protected void OnTransferToDiskCompletion(IAsyncResult asyncResult)
		{
			// Get delegate that called me 
			AsyncResult asyncMethod = (AsyncResult) asyncResult;
			// get results from the ActuallyTransferToDisk() method call
			this.dataTransferredToZip = ((TransferToDiskDelegate) asyncMethod.AsyncDelegate).EndInvoke(asyncResult);
			this.formProgress.Finish();
		}

		/// <summary>
		/// Works under the system temp path. It prepares, copies the limited table data of each
		/// directory, then zips that Temp folder directly with ZipFiles. No metadata files or log
		/// entry are written, and no user is registered.
		/// </summary>
		protected bool ActuallyTransferToWebModule()
		{
			try
			{
				// Start progress info
				if (this.progressInfo != null)
				{
					this.progressInfo.CurrentPosition = 0;
				}

				// Set up
				this.GetReadyForTransferToWebModule();

				// Select directory records that match web module records, and add them to a prepared web transfer zip file
				this.CreateAndBackupTemporaryDirectoriesWebModule();
				
				// and only zip up what's in the temp directory
				this.ZipFiles(this.zipFilePath, Path.Combine(Path.GetTempPath(), TempFolderName), this.fileFilter, this.directoryFilter);

			}
			catch (RedZipException zipException)
			{
				this.zipWarningMessage = zipException.Message;
				ExceptionManager.Publish(zipException);
			}
			catch (Exception e)
			{
				this.exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			finally
			{ 
				try
				{
					// remove temporary directory.
					this.CleanupAfterTransferToWebModule();
				}
				catch (Exception e)
				{
					this.exceptionMessage = e.Message;
					ExceptionManager.Publish(e);
				}
			}
			return true;
		}

		/// <summary>
		/// Same structure as ActuallySendToZip without the synchronizing date; the finally block
		/// always drops the temporary directories and their image records.
		/// </summary>
		protected bool ActuallyTransferToDisk()
		{
			try
			{
				// Start progress info
				if (this.progressInfo != null)
				{
					this.progressInfo.CurrentPosition = 0;
				}

				// Set up
				this.GetReadyForTransferToDisk();

				// Select directory records that match web module records, and add them to a prepared web transfer zip file
				this.CreateAndBackupTemporaryDirectories();
				
				// Write info to disk.
				this.SaveTransferToDiskMetadata();

				// Zip it in
				this.ZipBackupFiles();

			}
			catch (RedZipException zipException)
			{
				this.zipWarningMessage = zipException.Message;
				ExceptionManager.Publish(zipException);
			}
			catch (Exception e)
			{
				this.exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			finally
			{ 
				try
				{
					// Delete temporary files
					this.DeleteTemporaryDirectories(true);
					
					// remove temporary directory and unregister user.
					this.CleanupAfterTransferToDisk();
				}
				catch (Exception e)
				{
					this.exceptionMessage = e.Message;
					ExceptionManager.Publish(e);
				}
			}
			return true;
		}

		private void CleanupAfterTransferToDisk()
		{
			this.progressInfo.TitleCaption = Language.TranslateMessage("Cleaning up");
			this.progressInfo.Description = string.Empty;

			// remove zip's temporary directory.
			try
			{
				FileIO.DeleteDirectory(Path.Combine(SystemOptions.Instance.ServerRootPath, TempFolderName));

				// unregister user
				RegisterUserPerformingDataManagement(String.Empty);
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}

			// Set completion state of progress bar to 100%.
			this.progressInfo.CurrentPosition++;
		}

		/// <summary>
		/// Clears the Temp folder under the system temp path. Unlike the other cleanups it does not
		/// unregister a user, since GetReadyForTransferToWebModule registers none.
		/// </summary>
		private void CleanupAfterTransferToWebModule()
		{
			this.progressInfo.TitleCaption = "Cleaning up";
			this.progressInfo.Description = string.Empty;

			// remove zip's temporary directory.
			try
			{
				FileIO.DeleteDirectory(Path.Combine(Path.GetTempPath(), TempFolderName));
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}

			// Set completion state of progress bar to 100%.
			this.progressInfo.CurrentPosition++;
		}

		/// <summary>
		/// Differs from SaveSendToZipMetadata in two ways: it adds AffectedModuleTablesText with
		/// the limited entity table, and it loads the synchronization entry of a ModuleUpgrade
		/// restore before adding the backup entry.
		/// </summary>
		private void SaveTransferToDiskMetadata()
		{
			this.progressInfo.TitleCaption = Language.TranslateMessage("Saving transfer metadata");
			this.progressInfo.Description = string.Empty;

			// save database metadata
			string _xmlString = this.databaseMetadata.ToXml();
			FileIO.ToFile(this.BackupMetadataFilePath, _xmlString);

			// zip file (system options)metadata
			this.zipFileMetadata.SetValue("System", ZipFileVersionText, SystemOptions.AlvavikVersion.ToString(),
				EDataTypes.String);
			this.zipFileMetadata.SetValue("System", BackupOptionText, this.BackupOption.ToString(),
				EDataTypes.String);
			this.zipFileMetadata.SetValue("System", AffectedModuleTablesText,
				this.LimitedRecordsEntityTableName.ToString(), EDataTypes.String);
			this.zipFileMetadata.SetValue("System", DatabaseRootNameText, ConfigurationManager.AppSettings[DatabaseRootNameText],
				EDataTypes.String);
			_xmlString = this.zipFileMetadata.ToXml();
			FileIO.ToFile(this.ZipMetadataFilePath, _xmlString);

			// Load the synchronization record that was used to determine what records synchronized between this directory and the module
			this.dataManagementLog.LoadByActionAndBackupOptionAndAffectedDirectories(DataManagementActions.Restore, BackupOptions.ModuleUpgrade, this.AffectedDirectories);

			// Save to actual log too.
			this.dataManagementLog.AddNew(Guid.NewGuid(), DataManagementActions.Backup.ToString(), DateTime.Now, System.Environment.MachineName,
				this.ZipFilePath, this.BackupOption.ToString(), RedSecurity.CurrentIdentity.Name, SystemOptions.Instance.SystemCode, this.AffectedDirectories);
			this.dataManagementLog.Save();

			_xmlString = this.dataManagementLog.ToXml(System.Data.XmlWriteMode.WriteSchema);
			FileIO.ToFile(this.DataManagementLogFilePath, _xmlString);

			this.SaveArcobjectArtifactRelationshipsTable();

			// Update progress info
			this.progressInfo.CurrentPosition++;
		}

		/// <summary>
		/// Prepares folders under the system temp path. No user is registered and the relationship
		/// cache is not reset, because nothing in the web module path reads it.
		/// </summary>
		private void GetReadyForTransferToWebModule()
		{
			this.progressInfo.TitleCaption = "Preparing to send data to update zip";
			this.progressInfo.Description = string.Empty;

			this.databaseMetadata = new DatabaseMetadata();
			this.zipFileMetadata = new SystemOptionsData();
			this.dataManagementLog = new DataManagementLog();

			this.imagingData = new ImagingData();
			this.imagingData.AddNew();
			this.imagingData.MarkAsDeleted();

			FileIO.DeleteDirectory(Path.Combine(Path.GetTempPath(), TempFolderName));
			FileIO.CreateDirectory(Path.Combine(Path.GetTempPath(), ServerBackupFolderName));

			// Prepare images
			if (this.IncludeImages)
			{
				FileIO.CreateDirectory(Path.Combine(Path.GetTempPath(), FullImagesPath));
				FileIO.CreateDirectory(Path.Combine(Path.GetTempPath(), ThumbnailsPath));
			}

			// Update progress info
			this.progressInfo.CurrentPosition++;
		}

		private void GetReadyForTransferToDisk()
		{
			this.progressInfo.TitleCaption = Language.TranslateMessage("Preparing to send data to update zip");
			this.progressInfo.Description = string.Empty;

			this.databaseMetadata = new DatabaseMetadata();
			this.zipFileMetadata = new SystemOptionsData();
			this.dataManagementLog = new DataManagementLog();

			this.imagingData = new ImagingData();
			this.imagingData.AddNew();
			this.imagingData.MarkAsDeleted();

			this.arcobjectArtifactRelationships = null;

			// The whole transfer destination is removed before the backup and image folders are
			// recreated.
			FileIO.DeleteDirectory(TRANSFER_DESTINATION_PATH);
			FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, ServerBackupFolderName));

			// register that user is performing data management step.
			RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);

			// Prepare images
			if (this.IncludeImages)
			{
				FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, FullImagesPath));
				FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, ThumbnailsPath));
			}

			// Update progress info
			this.progressInfo.CurrentPosition++;
		}
		#endregion TransferOperations
		#endregion transfer to disk

    #region create model directories
		public Version ModelVersion
		{
			set
			{
				this.modelVersion = value;
			}
			get
			{
				return this.modelVersion;
			}
		}

		public void LaunchCreateModelDirectoriesForm()
		{
			this.modelVersion = new Version(SystemOptions.AlvavikVersion.ToString(2));
			this.IncludeImages = false;
			this.IncludeShares = false;

			FormCreateModelDirectories formCreateModelDirectories = new FormCreateModelDirectories(this);
			formCreateModelDirectories.Show();
		}

		/// <summary>
		/// Returns the sum of steps that will be encountered when creating model directories.
		/// </summary>
		public int GetCreateModelDirectoriesSteps()
		{
			// 2 for preparation tasks
			// 7 for each directory (1 for deleting existing model, 1 for backing up directory, 1 for backing up database to model, 1 for restoring from model, 1 for clearing data, 1 for shrinking database, 1 for cleanup)
			int steps = 2 + (this.CheckedDirectoriesCount * 7);
			// Example: three checked directories give 2 + 3 × 7 = 23.
			return steps;
		}

		/// <summary>
		/// Lists the model backup file each checked current directory will produce and asks once
		/// before starting; those files are overwritten.
		/// </summary>
		public bool LaunchCreateModelDirectoriesProcess(Form parentForm)
		{
			try
			{
				StringBuilder _sb = new StringBuilder();
				foreach (ModuleInfoBase checkedModule in this.CheckedModules)
				{
					if (checkedModule.DataDirectory != null && checkedModule.DataDirectory.DatabaseStatus == DatabaseStatus.Current)
					{
						string _modelDatabaseName = GetModelDatabaseName(checkedModule.DataDirectory.CollectionStyle, checkedModule.DataDirectory.CustomCollectionSubStyle);
						string _destinationFileName = Path.Combine(SystemOptions.Instance.ServerRootPath, DataModelsFolderName);
						_destinationFileName = Path.Combine(_destinationFileName, _modelDatabaseName + POST_8_18_BACKUP_EXTENSION);
						_sb.Append(_destinationFileName + Environment.NewLine);
					}
				}

				if (QuickForms.Sure("These files will be created (existing files will be overwritten):" + Environment.NewLine + "[" + _sb.ToString() + "]" 
					+ Environment.NewLine + "Are you sure you want to continue?") != DialogResult.Yes)
				{
					return false;
				}

				// Set up the progress info object.
				this.progressInfo = new ProgressInfo(Language.TranslateMessage("Create Model Directories Process"), "", 0, this.GetCreateModelDirectoriesSteps());

				// Create the Progress window
				this.formProgress = new FormProgress(this.progressInfo);

				// Start the long-term process
				this.BeginCreateModelDirectories(new AsyncCallback(OnCreateModelDirectoriesCompletion), null);

				// Show the Progress window
				this.formProgress.ShowDialog(parentForm);

				// Process the result
				if ( this.modelDirectoriesCreated )
				{
					QuickForms.NormalMessage("Model directory backup(s) created successfully.");
				}
				else
				{
					QuickForms.NormalMessage("Model directory backup creation failed due to the following error: [" + this.exceptionMessage + "]");
				}
				return (this.modelDirectoriesCreated);

			}
			catch (RedCancellationException)
			{
				return false;
			}
		}

		#region BackupData
		/// <summary>
		/// Start asynchronous process of creating model directories.
		/// </summary>
		protected IAsyncResult BeginCreateModelDirectories(AsyncCallback callback, object asyncState)
		{
			// Construct delegate for invoking asynchronously
			CreateModelDirectoriesDelegate createModelDirectories = new CreateModelDirectoriesDelegate(ActuallyCreateModelDirectories);

			// Begin the asynchronous action
			return createModelDirectories.BeginInvoke(callback, asyncState);

		}
		/// <summary>
		/// Finish asynchronous process of creating model directories.
		/// </summary>
		protected void OnCreateModelDirectoriesCompletion(IAsyncResult asyncResult)
		{
			// Get delegate that called me 
			AsyncResult asyncMethod = (AsyncResult) asyncResult;
			// get results from the ActuallyCreateModelDirectories() method call
			this.modelDirectoriesCreated = ((CreateModelDirectoriesDelegate) asyncMethod.AsyncDelegate).EndInvoke(asyncResult);
			this.formProgress.Finish();
		}

		/// <summary>
		/// Single-directory variant. An invalid softwareVersion string throws in the Version
		/// constructor and returns false through the catch. The steps match one pass of the loop in
		/// ActuallyCreateModelDirectories, except that ClearOutUnwantedData is called without a
		/// version.
		/// </summary>
		public bool CreateOneModelDirectory(DataDirectoryInfo dataDirectoryInfo, string softwareVersion)
		{
			try
			{
				this.ModelVersion = new Version(softwareVersion);
				// Start progress info
				if (this.progressInfo != null)
				{
					this.progressInfo.CurrentPosition = 0;
				}
				string _modelDatabaseName = GetModelDatabaseName(dataDirectoryInfo.CollectionStyle, dataDirectoryInfo.CustomCollectionSubStyle);

				this.GetReadyForCreateModelDirectories();
				try
				{
					// The first delete clears a leftover model database and its failure is
					// ignored; the delete after the backup is not guarded, so its failure fails
					// the run.
					this.DeleteModelDirectory(_modelDatabaseName);
				}
				catch
				{
					// model directory probably doesn't even exist, go on with the parade
				}
				this.BackupDatabase(dataDirectoryInfo.Name, false);
				this.RestoreTemporaryBackupToModelDirectory(dataDirectoryInfo, _modelDatabaseName);
				this.ClearOutUnwantedData(dataDirectoryInfo, _modelDatabaseName, true);
				this.ShrinkDatabase(dataDirectoryInfo, _modelDatabaseName);
				this.BackupModelDatabase(dataDirectoryInfo.DatabaseType, _modelDatabaseName);

				this.DeleteModelDirectory(_modelDatabaseName);

				// Update _databaseStatus for model version, so we administrate the release onto another database.
				this.UpdateModelInfoInDatabaseMetadata(dataDirectoryInfo);

				this.CleanupAfterCreateModelDirectories();
			}
			catch (Exception e)
			{
				this.exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			return true;
		}

		/// <summary>
		/// For each current directory: drop any old model database, back up the live one, restore
		/// that backup as the model database, clear its data, shrink it, back it up into the models
		/// folder, drop it again, and record the model in database metadata. Directories not marked
		/// Current are skipped.
		/// </summary>
		public bool ActuallyCreateModelDirectories()
		{
			try
			{
				// Start progress info
				if (this.progressInfo != null)
				{
					this.progressInfo.CurrentPosition = 0;
				}

				// Set up
				this.GetReadyForCreateModelDirectories();

				foreach (ModuleInfoBase checkedModule in this.CheckedModules)
				{
					if (checkedModule.DataDirectory != null && checkedModule.DataDirectory.DatabaseStatus == DatabaseStatus.Current)
					{
						string _modelDatabaseName = GetModelDatabaseName(checkedModule.DataDirectory.CollectionStyle, checkedModule.DataDirectory.CustomCollectionSubStyle);

						try
						{
							this.DeleteModelDirectory(_modelDatabaseName);
						}
						catch
						{
							// model directory probably doesn't even exist, go on with the parade
						}
						this.BackupDatabase(checkedModule.DataDirectory.Name, false);
						this.RestoreTemporaryBackupToModelDirectory(checkedModule.DataDirectory, _modelDatabaseName);
						this.ClearOutUnwantedData(checkedModule.DataDirectory, _modelDatabaseName, true, this.ModelVersion.ToString());
						this.ShrinkDatabase(checkedModule.DataDirectory, _modelDatabaseName);
						this.BackupModelDatabase(checkedModule.DataDirectory.DatabaseType, _modelDatabaseName);
						this.DeleteModelDirectory(_modelDatabaseName);

						// Update _databaseStatus for model version, so we administrate the release onto another database.
						this.UpdateModelInfoInDatabaseMetadata(checkedModule.DataDirectory);

						// Special case for the System directory
						if (checkedModule.DataDirectory.Caption == "System" )
						{
							// Create the imaging databases set
							if ( this.progressInfo != null )
							{
								this.progressInfo.TitleCaption = Language.TranslateMessage("Creating Models");
								this.progressInfo.Description = Language.TranslateMessage("Creating Imaging Model");
							}

							// The directory captioned "System" also has the imaging and upgrade
							// databases serialized into zip files in the models folder.
							string _basePath = Path.Combine(SystemOptions.Instance.ServerRootPath, DataModelsFolderName);
							string _destinationFileName = Path.Combine(_basePath, "AlvavikModel_Proficio_Imaging.zip");

							DatabaseTransfer _databaseTransfer = new DatabaseTransfer();
							// The imaging database name is taken from the second ';' segment of
							// the imaging connection string, after its '=' and with quotes
							// removed; "Server=s;Database=\"Img\";…" gives Img. This relies on
							// that segment order.
							_databaseTransfer.SerializeDatabase(ConnectionStringTools.ImagingConnectionString.Split(';')[1].Split('=')[1].Replace("\"", ""),
								new FileInfo(_destinationFileName), new List<string>());

							// Re-create the upgrades model
							if ( this.progressInfo != null )
							{
								this.progressInfo.TitleCaption = Language.TranslateMessage("Creating Models");
								this.progressInfo.Description = Language.TranslateMessage("Creating Upgrades Model");
							}

							string _upgradeDatabaseName = System.Configuration.ConfigurationManager.AppSettings["UpgradeDatabaseName"];

							_destinationFileName = Path.Combine(_basePath, "AlvavikVisualToDotNet.zip");

							_databaseTransfer = new DatabaseTransfer();
							_databaseTransfer.SerializeDatabase(_upgradeDatabaseName, new FileInfo(_destinationFileName),
								new List<string> { "dtproperties", "Upgrades", "UpgradeSteps" });


						}
					}
				}

				this.CleanupAfterCreateModelDirectories();

			}
			catch (Exception e)
			{
				this.exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Upserts the metadata row keyed by the short model name. A new row is added when none
		/// exists, then every field is overwritten, with status CurrentModel and the version taken
		/// from modelVersion.
		/// </summary>
		private void UpdateModelInfoInDatabaseMetadata(DataDirectoryInfo dataDirectoryInfo)
		{
			string _original = GetModelDatabaseName(dataDirectoryInfo.CollectionStyle, dataDirectoryInfo.CustomCollectionSubStyle);
			string _name = GetShortModelDatabaseName(_original);

			DatabaseMetadata _databaseMetadata = new DatabaseMetadata();
			_databaseMetadata.LoadByName(_name);
			if (_databaseMetadata.RowCount == 0)
			{
				_databaseMetadata.AddNew();
			}

			_databaseMetadata.Name = _name;
			_databaseMetadata.Caption = _original + POST_8_18_BACKUP_EXTENSION;
			_databaseMetadata.Category = dataDirectoryInfo.Category;
			_databaseMetadata.CollectionStyle = dataDirectoryInfo.CollectionStyle.ToString();
			_databaseMetadata.CustomCollectionSubStyle = dataDirectoryInfo.CustomCollectionSubStyle;
			_databaseMetadata.Status = DatabaseStatus.CurrentModel.ToString();
			_databaseMetadata.DatabaseType = dataDirectoryInfo.DatabaseType.ToString();
			_databaseMetadata.DatabaseVersion = dataDirectoryInfo.DatabaseVersion;
			_databaseMetadata.AlvavikVersion = this.modelVersion.ToString();
			_databaseMetadata.Save();
		}

		/// <summary>
		/// Truncates the model database's log and then shrinks it, connecting to the model database
		/// itself rather than the source directory.
		/// </summary>
		private void ShrinkDatabase(DataDirectoryInfo dataDirectoryInfo, string modelDatabaseName)
		{
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("shrinking model database");
				this.progressInfo.Description = modelDatabaseName;
			}
			AdministrateDatabaseSQL _data = new AdministrateDatabaseSQL();
            
			_data.ConnectionString = ConnectionManipulator.GetConnection(dataDirectoryInfo.DatabaseType, modelDatabaseName);
			_data.TruncateLog(modelDatabaseName);
			_data.ShrinkDatabase(modelDatabaseName);

			// Update progress info
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}
		}

		private void CleanupAfterCreateModelDirectories()
		{
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Cleaning up");
				this.progressInfo.Description = string.Empty;
			}

			// remove temporary directory.
			try
			{
				FileIO.DeleteDirectory(Path.Combine(SystemOptions.Instance.ServerRootPath, TempFolderName));

				// unregister user
				RegisterUserPerformingDataManagement(String.Empty);
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}

			// Set completion state of progress bar to 100%.
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}

		}

		/// <summary>
		/// The model backup is written to the models folder under the server root, outside the Temp
		/// folder, so it survives the cleanup step.
		/// </summary>
		private void BackupModelDatabase(DatabaseType databaseType, string databaseName)
		{
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Backing up databases");
				this.progressInfo.Description = Language.TranslateMessage("Backing up [" + databaseName + "]");
			}
			AdministrateDatabaseSQL _data = new AdministrateDatabaseSQL();
			string _destinationFileName = Path.Combine(SystemOptions.Instance.ServerRootPath, DataModelsFolderName);
			_destinationFileName = Path.Combine(_destinationFileName, databaseName + POST_8_18_BACKUP_EXTENSION);

			_data.ConnectionString = ConnectionManipulator.GetConnection(databaseType, databaseName);

			_data.BackupDatabase(databaseName, _destinationFileName);

			// Update progress info
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}
		}

		/// <summary>
		/// Drops the database over the common directory's connection and throws when that fails;
		/// callers ignore the failure only for the first delete of a run.
		/// </summary>
		private void DeleteModelDirectory(string databaseName)
		{
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Deleting model directory");
				this.progressInfo.Description = databaseName;
			}

			AdministrateDatabaseSQL administrateDatabaseSql = new AdministrateDatabaseSQL();
			administrateDatabaseSql.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
			administrateDatabaseSql.DeleteDatabase(databaseName);

			// Update progress info
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}
		}

		private void GetReadyForCreateModelDirectories()
		{
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.TranslateMessage("Preparing to create model directories");
				this.progressInfo.Description = string.Empty;
			}

			// The duplicate check runs only when a selection exists, so CreateOneModelDirectory
			// without checked modules skips it.
			if ( this.checkedModules != null )
			{
				CheckforDuplicateModelTypes();
			}

			this.databaseMetadata = new DatabaseMetadata();
			this.zipFileMetadata = new SystemOptionsData();
			this.dataManagementLog = new DataManagementLog();

			FileIO.DeleteDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName));
			FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, ServerBackupFolderName));

			// register that user is performing data management step.
			RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);

			// Update progress info
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}
		}

		/// <summary>
		/// Two checked directories with the same style and substyle would produce the same model
		/// file. Two Archaeology directories with substyle "Undefined" share the key
		/// "ArchaeologyUndefined", and the second one stops the run with an exception naming both
		/// captions.
		/// </summary>
		private void CheckforDuplicateModelTypes()
		{
			Hashtable _modelTypeAndCaption = new Hashtable();
			string _modelType;
			foreach (ModuleInfoBase checkedModule in this.CheckedModules)
			{
				if (checkedModule.DataDirectory != null)
				{
					_modelType = checkedModule.DataDirectory.CollectionStyle.ToString() + checkedModule.DataDirectory.CustomCollectionSubStyle.ToString();
					if (_modelTypeAndCaption[_modelType] != null)
					{
						throw new Exception(_modelTypeAndCaption[_modelType].ToString() + " and " + checkedModule.DataDirectory.Caption + " represent the same model directory.  You can only select one directory per model type.");
					}
					_modelTypeAndCaption[_modelType] = checkedModule.DataDirectory.Caption;
				}
			}
		}
		#endregion BackupData

		#endregion create model directories

    #region DeleteDirectoryFormOnly

		/// <summary>
		/// Asks twice before deleting all data of one directory; the progress dialog is shown
		/// without an owner form.
		/// </summary>
		public bool LaunchDeleteDirectoryRecordsProcess(DataDirectoryInfo dataDirectoryInfo)
		{
			try
			{
				if (QuickForms.Sure("Warning: this will delete all data including all module and submodule records in the current directory.  The data will not be retrievable once deleted.  Delete all data from [" + dataDirectoryInfo.Caption + "]?") != DialogResult.Yes)
				{
					return false;
				}
				if (QuickForms.Sure("Are you sure you want to delete all data from [" + dataDirectoryInfo.Caption + "]?") != DialogResult.Yes)
				{
					return false;
				}
                
				// Set up the progress info object.
				this.progressInfo = new ProgressInfo(Language.TranslateMessage("Delete Directory Records Process"), "", 0, this.GetDeleteDirectoryRecordsSteps());

				// Create the Progress window ahead of time (since this one doesn't have a smooth going window)
				this.formProgress = new FormProgress(this.progressInfo);

				// Start the long-term process
				this.BeginDeleteDirectoryRecords(dataDirectoryInfo, new AsyncCallback(OnDeleteDirectoryRecordsCompletion), null);

				// Show the Progress window
				this.formProgress.ShowDialog();

				// Process the result
				if ( this.directoryDataDeleted )
				{
					QuickForms.NormalMessage("Directory data successfully deleted.");
				}
				else
				{
					QuickForms.NormalMessage("Directory data deletion failed due to the following error: [" + this.exceptionMessage + "]");
				}
				return (this.directoryDataDeleted);

			}
			catch (RedCancellationException)
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the sum of steps that will be encountered when deleting data.
		/// </summary>
		private int GetDeleteDirectoryRecordsSteps()
		{
			// Start step
			// master tables steps
			// clean-up tables steps (left 1 blank right now)
			int steps = 3;

			// Fixed at 3; ActuallyDeleteDirectoryRecords starts the position at 1.
			return steps;
		}

		#region DeleteDirectoryRecords
		/// <summary>
		/// Start asynchronous process of deleting directory records.
		/// </summary>
		protected IAsyncResult BeginDeleteDirectoryRecords(DataDirectoryInfo dataDirectoryInfo, AsyncCallback callback, object asyncState)
		{
			// Construct delegate for invoking asynchronously
			DeleteDirectoryRecordsDelegate deleteDirectoryRecords = new DeleteDirectoryRecordsDelegate(ActuallyDeleteDirectoryRecords);

			// Begin the asynchronous action
			return deleteDirectoryRecords.BeginInvoke(dataDirectoryInfo, callback, asyncState);

		}
		/// <summary>
		/// Finish asynchronous process of deleting directory records.
		/// </summary>
		protected void OnDeleteDirectoryRecordsCompletion(IAsyncResult asyncResult)
		{
			// Get delegate that called me 
			AsyncResult asyncMethod = (AsyncResult) asyncResult;
			// get results from the ActuallyDeleteDirectoryRecords() method call
			this.directoryDataDeleted = ((DeleteDirectoryRecordsDelegate) asyncMethod.AsyncDelegate).EndInvoke(asyncResult);
			this.formProgress.Finish();
		}

		/// <summary>
		/// Clears the data in place in the directory's own database, passing false where model
		/// creation passes true.
		/// </summary>
		protected bool ActuallyDeleteDirectoryRecords(DataDirectoryInfo dataDirectoryInfo)
		{
			try
			{
				// Start progress info (it usually keeps track of percent done, etc)
				if (this.progressInfo != null)
				{
					this.progressInfo.CurrentPosition = 1;
				}

				string _dataSource = ConnectionManipulator.GetDataSource(dataDirectoryInfo.DatabaseType, dataDirectoryInfo);
 				// Clear out data
				this.ClearOutUnwantedData(dataDirectoryInfo, _dataSource, false);

			}
			catch (Exception e)
			{
				this.exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			return true;
		}
		#endregion DeleteDirectoryRecords
		#endregion DeleteDirectoryFormOnly

	  
    public string[] CustomSqlScriptFilePaths
    {
      get
      {
        return this.customSqlScriptFilePaths;
      }
      set
      {
        this.customSqlScriptFilePaths = value;
      }
    }
    public string NormalizationXrefFilePath
    {
      get
      {
        return this.normalizationXrefFilePath;
      }
      set
      {
        this.normalizationXrefFilePath = value;
      }
    }
    public string ReportImportActionsFilePath
    {
      get
      {
        return this.reportImportActionsFilePath;
      }
      set
      {
        this.reportImportActionsFilePath = value;
      }
    }
		public string SynchronizerActionsFilePath
		{
			get
			{
				return this.synchronizerActionsFilePath;
			}
			set
			{
				this.synchronizerActionsFilePath = value;
			}
		}
		public Hashtable VisualCollectionStyleInfoPerFolder
    {
      get
      {
        return this.visualCollectionStyleInfoPerFolder;
      }
      set
      {
        this.visualCollectionStyleInfoPerFolder = value;
      }
    }
    public Hashtable CustomAccessNbrPerCustomStyle
    {
      get
      {
        return this.customAccessNbrPerCustomStyle;
      }
      set
      {
        this.customAccessNbrPerCustomStyle = value;
      }
    }

    /// <summary>
    /// Copies the stored model backup for the directory's style into the Temp models folder when it
    /// exists, overwriting any copy there. When asked, it also copies that model's metadata row, as
    /// CurrentModel, and its custom substyle row into the zip metadata, each only when exactly one
    /// match is found. It dereferences progressInfo directly.
    /// </summary>
    private void CopyDatabaseModel(string directoryName, bool addDatabaseMetadataRow)
    {
      DataDirectoryInfo dataDirectoryInfo = SystemMetadata.Instance[directoryName];
      if (dataDirectoryInfo == null)
      {
        throw new Exception("No info could be found for '" + directoryName + "' database");
      }
      this.progressInfo.TitleCaption = Language.TranslateMessage("Copying database models");
      this.progressInfo.Description = Language.TranslateMessage("Copying [" + dataDirectoryInfo.Name + "] ([" + dataDirectoryInfo.Caption + "]) model");

      string _modelDatabaseName = GetModelDatabaseName(dataDirectoryInfo.CollectionStyle, dataDirectoryInfo.CustomCollectionSubStyle);
      // optional
      string _optionalSourceFileName = Path.Combine(Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, DataModelsFolderName), _modelDatabaseName + POST_8_18_BACKUP_EXTENSION));
      FileInfo _fiOptionalFile = new FileInfo(_optionalSourceFileName);
      if (_fiOptionalFile.Exists)
      {
        _fiOptionalFile.CopyTo(Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), DataModelsFolderName), _modelDatabaseName + POST_8_18_BACKUP_EXTENSION), true);
      }
      DatabaseMetadata _originalDatabaseMetadata = new DatabaseMetadata();
      _originalDatabaseMetadata.LoadByName(GetShortModelDatabaseName(_modelDatabaseName));
      if (_originalDatabaseMetadata.RowCount == 1)
      {
        if (addDatabaseMetadataRow)
        {
          this.databaseMetadata.AddNew(
            _originalDatabaseMetadata.Name,
            _originalDatabaseMetadata.Caption,
            _originalDatabaseMetadata.CollectionStyleEnum,
            _originalDatabaseMetadata.CustomCollectionSubStyle,
            DatabaseStatus.CurrentModel,
            _originalDatabaseMetadata.DatabaseType,
            _originalDatabaseMetadata.DatabaseVersion);
          // AddNew leaves the new row current, so the version is set on the row just added.
          this.databaseMetadata.AlvavikVersion = _originalDatabaseMetadata.AlvavikVersion;
        }
      }
      if (dataDirectoryInfo.CustomCollectionSubStyle != "Undefined")
      {
        CustomCollectionSubStyles _customCollectionSubStyles = new CustomCollectionSubStyles();
        _customCollectionSubStyles.LoadByCollectionStyleAndSubStyle(dataDirectoryInfo.CollectionStyle, dataDirectoryInfo.CustomCollectionSubStyle);
        if (_customCollectionSubStyles.RowCount == 1)
        {
          if (addDatabaseMetadataRow)
          {
            this.backupCustomCollectionSubStyles.AddNew();
            this.backupCustomCollectionSubStyles.CustomizationType = _customCollectionSubStyles.CustomizationType;
            this.backupCustomCollectionSubStyles.CollectionStyles = _customCollectionSubStyles.CollectionStyles;
            this.backupCustomCollectionSubStyles.Name = _customCollectionSubStyles.Name;
            this.backupCustomCollectionSubStyles.Caption = _customCollectionSubStyles.Caption;
            this.backupCustomCollectionSubStyles.CreationMode = _customCollectionSubStyles.CreationMode;
          }
        }
      }

      // Update progress info
      this.progressInfo.CurrentPosition++;
    }
    /// <summary>
    /// Each listed script that exists is copied into the Temp upgrade SQL folder, overwriting any
    /// copy there; missing paths are skipped without error.
    /// </summary>
    private void CopyCustomSqlScriptFiles()
    {
      if (this.CustomSqlScriptFilePaths == null)
      {
        return;
      }

      foreach (string customSqlScriptFilePath in this.CustomSqlScriptFilePaths)
      {
        this.progressInfo.Description = Language.TranslateMessage("Copying [" + customSqlScriptFilePath + "]");
        FileInfo _fiSqlScript = new FileInfo(customSqlScriptFilePath);
        if (_fiSqlScript.Exists)
        {
          _fiSqlScript.CopyTo(Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), UpgradeSqlFolderName), _fiSqlScript.Name), true);
        }
      }
    }
    /// <summary>
    /// Doubles single quotes so a value can sit inside a T-SQL string literal: it's becomes it''s.
    /// Null stays null, and string concatenation then treats it as empty text.
    /// </summary>
    private static string EscapeSqlLiteral(string value)
    {
      if (value == null)
      {
        return null;
      }
      return value.Replace("'", "''");
    }
    /// <summary>
    /// Writes one script that, for each folder, deletes any existing
    /// VisualCollectionStyleInfo_&lt;folder&gt; setting and inserts the new value. Hashtable keys
    /// come out in no set order, which does not matter because each block stands alone.
    /// </summary>
    private void GenerateVisualCollectionStyleInfoScriptFile()
    {
      if (this.VisualCollectionStyleInfoPerFolder == null)
      {
        return;
      }
      string _fileName = @"DB-VisualCollectionStyleInfo.sql";
      string _destinationPath = Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), UpgradeSqlFolderName), _fileName);
      this.progressInfo.Description = Language.TranslateMessage(" Creating {" + _destinationPath + "]");

      StringBuilder _sb = new StringBuilder();
      string _data;
      foreach (string folderName in this.VisualCollectionStyleInfoPerFolder.Keys)
      {
        _data = EscapeSqlLiteral((string)this.VisualCollectionStyleInfoPerFolder[folderName]);
        string _folderName = EscapeSqlLiteral(folderName);
        _sb.AppendLine(@"IF EXISTS (SELECT * FROM [SystemOptions] WHERE [setting] = 'VisualCollectionStyleInfo_" + _folderName + @"')");
        _sb.AppendLine(@"    DELETE FROM [SystemOptions] WHERE [setting] = 'VisualCollectionStyleInfo_" + _folderName + @"'");
        _sb.AppendLine(@"INSERT INTO [SystemOptions]");
        _sb.AppendLine(@"       ([Category]");
        _sb.AppendLine(@"       ,[Setting]");
        _sb.AppendLine(@"       ,[DataType]");
        _sb.AppendLine(@"       ,[Data])");
        _sb.AppendLine(@" VALUES");
        _sb.AppendLine(@"       ('System'");
        _sb.AppendLine(@"       ,'VisualCollectionStyleInfo_" + _folderName + @"'");
        _sb.AppendLine(@"       ,'0'");
        _sb.AppendLine(@"       ,'" + _data + @"')");
        _sb.AppendLine(@"");
      }

      FileIO.ToFile(_destinationPath, _sb.ToString());
    }
    /// <summary>
    /// Same script shape for CustomAccessNbr_&lt;key&gt; settings, built from the map filled during
    /// the directory loop; a null or empty map writes no file.
    /// </summary>
    private void GenerateCustomStyleAccessionNumberingScriptFile()
    {
      if (this.CustomAccessNbrPerCustomStyle == null 
        || this.CustomAccessNbrPerCustomStyle.Count == 0)
      {
        return;
      }
      string _fileName = @"DB-CustomStyleAccessionNumbering.sql";
      string _destinationPath = Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), UpgradeSqlFolderName), _fileName);
      this.progressInfo.Description = Language.TranslateMessage(" Creating [" + _destinationPath + "]");

      StringBuilder _sb = new StringBuilder();
      string _accessNbr;
      foreach (string collectionStyle in this.CustomAccessNbrPerCustomStyle.Keys)
      {
        _accessNbr = EscapeSqlLiteral((string)this.CustomAccessNbrPerCustomStyle[collectionStyle]);
        string _collectionStyle = EscapeSqlLiteral(collectionStyle);
        _sb.AppendLine(@"IF EXISTS (SELECT * FROM [SystemOptions] WHERE [setting] = 'CustomAccessNbr_" + _collectionStyle + @"')");
        _sb.AppendLine(@"    DELETE FROM [SystemOptions] WHERE [setting] = 'CustomAccessNbr_" + _collectionStyle + @"'");
        _sb.AppendLine(@"INSERT INTO [SystemOptions]");
        _sb.AppendLine(@"       ([Category]");
        _sb.AppendLine(@"       ,[Setting]");
        _sb.AppendLine(@"       ,[DataType]");
        _sb.AppendLine(@"       ,[Data])");
        _sb.AppendLine(@" VALUES");
        _sb.AppendLine(@"       ('System'");
        _sb.AppendLine(@"       ,'CustomAccessNbr_" + _collectionStyle + @"'");
        _sb.AppendLine(@"       ,'0'");
        _sb.AppendLine(@"       ,'" + _accessNbr + @"')");
        _sb.AppendLine(@"");
      }

      FileIO.ToFile(_destinationPath, _sb.ToString());
    }
    /// <summary>
    /// Copies the file under the fixed name NormalizationXref.XML into the Temp upgrade folder,
    /// overwriting; an empty path or missing file is skipped.
    /// </summary>
    private void CopyNormalizationXrefFile()
    {
      if (RedString.Empty(this.NormalizationXrefFilePath))
      {
        return;
      }

      this.progressInfo.Description = Language.TranslateMessage("Copying [" + this.NormalizationXrefFilePath + "]");
      FileInfo _fiNormalizationXref = new FileInfo(this.NormalizationXrefFilePath);
      if (_fiNormalizationXref.Exists)
      {
        _fiNormalizationXref.CopyTo(Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), UpgradeFolderName), @"NormalizationXref.XML"), true);
      }
    }
    private void CopyReportImportActionsFile()
    {
      if (RedString.Empty(this.ReportImportActionsFilePath))
      {
        return;
      }

      this.progressInfo.Description = Language.TranslateMessage("Copying [" + this.ReportImportActionsFilePath + "]");
      FileInfo _fiReportImportActions = new FileInfo(this.ReportImportActionsFilePath);
      if (_fiReportImportActions.Exists)
      {
        _fiReportImportActions.CopyTo(Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), UpgradeFolderName), @"ReportImportActions.XML"), true);
      }
    }
		/// <summary>
		/// Copies the file under SynchronizerActionsXmlFileName directly into the Temp folder,
		/// which the SynchronizerUpdate filter includes; an empty path or missing file is skipped.
		/// </summary>
		private void CopySynchronizerActionsFile()
		{
			if (RedString.Empty(this.SynchronizerActionsFilePath))
			{
				return;
			}

			this.progressInfo.Description = Language.TranslateMessage("Copying [" + this.SynchronizerActionsFilePath + "]");
			FileInfo _fiSynchronizerActions = new FileInfo(this.SynchronizerActionsFilePath);
			if (_fiSynchronizerActions.Exists)
			{
				_fiSynchronizerActions.CopyTo(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), SynchronizerActionsXmlFileName), true);
			}
		}
  }
}
