/*
 * Base controller for the data-management screens. It creates, restores and empties SQL Server
 * directory databases, moves records between directories through TransferController, and packs or
 * unpacks work folders with SharpZipLib's FastZip. Callers first set options on the instance:
 * BackupOption, IncludeImages, record selection, zip paths and ProgressInfoProperty. Most transfer
 * methods then read these as shared state rather than as parameters. Work files live under
 * TRANSFER_DESTINATION_PATH, and the path properties combine it with Temp or with
 * RestoreBackupTempFolderName, whose value depends on the alternate and per-user flags. A Temp or
 * restore temp folder under ServerRootPath marks a task as running;
 * CheckForAnotherUserPerformingSimilarTask checks for it and RecoverFromUnexpectedTempFolder
 * clears it.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Sweep;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid.Supplementals;


namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// The constructor reads a per-user setting by casting RedSecurity.CurrentIdentity to
	/// GenericIdentity. An instance can therefore only be created while the current identity is a
	/// non-null GenericIdentity; any other identity type makes the cast throw InvalidCastException.
	/// </summary>
	public class DataManagementControllerBase
	{
		#region Constants

		/// <summary>
		/// The folder and file names below are relative pieces joined with Path.Combine. The ones
		/// with a backslash are nested relative paths, so a root combined with Temp\ServerBackups
		/// gives root\Temp\ServerBackups.
		/// </summary>
		public const string TempFolderName = "Temp";
		public const string FullImagesFolderName = "FullImages";
		public const string ThumbnailsFolderName = "Thumbnails";
		public const string MediaFolderName = "Media";
		public const string VisualRedFolderName = "VisualAlvavik";
		public const string RedForInternetFolderName = "QuateNor";
		public const string UpgradeFolderName = "Upgrade";
		public const string LexiconFolderName = "Lexicon";
		public const string RenamedUpgradeFolderName = "Upgr_renamed_ade";
		public const string UpgradeLogsFolderName = @"Upgrade\Logs";
		public const string UpgradeSqlFolderName = @"Upgrade\Sql";
		public const string UpgradeXrefsFolderName = @"Upgrade\Xrefs";
		public const string UpgradeZipsPendingFolderName = @"Upgrade\Zips\Pending";
		public const string UpgradeZipsInstalledFolderName = @"Upgrade\Zips\Installed";
		public const string ServerBackupFolderName = @"Temp\ServerBackups";
		public const string SQLBackupsFolderName = @"Temp\SQLDataBackUp";
		public const string DataFolderName = "Data";
		public const string DataModelsFolderName = @"Data\Models";
		/// <summary>
		/// These repeat the single folder names above with Temp in front, for example
		/// Temp\FullImages, so they can be combined under a restore folder.
		/// </summary>
		public const string FullImagesPath = @"Temp\FullImages";
		public const string ThumbnailsPath = @"Temp\Thumbnails";
		public const string MediaPath = @"Temp\Media";
		public const string UpdaterFolderName = "Updater";
		public const string SynchronizerFolderName = "Synchronizer";
		/// <summary>
		/// The *FilePath properties place these XML file names in the Temp folder of the work area.
		/// For example, work area W gives W\Proficio\Temp\DatabaseMetadata.XML.
		/// </summary>
		public const string BackupMetadataFileName = "DatabaseMetadata.XML";
		public const string CustomCollectionSubStylesFileName = "CustomCollectionSubStyles.XML";
		public const string ZipMetadataFileName = "ZipMetadata.XML";
		public const string DataManagementLogFileName = "DataManagementLog.XML";
		public const string ImagingTableFileName = "ImagingTable.XML";
		public const string ArcobjectArtifactRelationshipsFileName = "ArcobjectArtifactRelationships.XML";
		public const string BackupText = "Backup-";
		public const string DirectoryUpdatesText = "Update-";
		public const string ModuleUpdatesText = "Transfer-";
		public const string CompleteSystemBackupText = "CompleteSystem-";
		public const string AllDatabasesBackupText = "AllData-";
		public const string NationalCatalogSubmissionBackupText = "CatalogSubmission-";
		public const string WebCatalogTransferBackupText = "WebCatalogTransfer-";
		public const string WithImagesText = "WithImages-";
		/// <summary>
		/// Prefix of an appSettings key. GetModelDatabaseName_Base appends the collection style's
		/// enum name, so Archives looks up the key ModelDatabase_Archives.
		/// </summary>
		public const string ModelDatabaseText = "ModelDatabase_";
		public const string ZipFileVersionText = "ZipFileVersion";
		public const string BackupOptionText = "BackupOption";
		/// <summary>
		/// BackupDatabaseRootNameString reads this appSettings key while it has no value of its
		/// own.
		/// </summary>
		public const string DatabaseRootNameText = "DatabaseRootName";
		public const string AffectedModuleTablesText = "AffectedModuleTables";
		public const string ProficioVersionUpdateText = "ProficioUpdateToVersion";
		public const string CustomModelInstallText = "CustomModelInstall-";
		public const string SynchronizerActionsXmlFileName = "SynchronizerActions.XML";
		public const string StageUpdatesFolderName = "StageUpdates";
		public const string StageUpdatesPatchFolderName = @"StageUpdates\Patch";
		public const string StageUpdatesOriginalInstallFilesFolderName = @"StageUpdates\OriginalInstallFiles";
		/// <summary>
		/// Only the *Pre818 helpers build names with .bak. Model backups, server backups and
		/// restore file names elsewhere in the class all get .zip.
		/// </summary>
		protected const string PRE_8_18_BACKUP_EXTENSION = ".bak";
		protected const string POST_8_18_BACKUP_EXTENSION = ".zip";
		/// <summary>
		/// GetTempName appends this text and NoTempName removes it.
		/// </summary>
		public const string TempNameText = "_Temp";

		#endregion

		#region Fields

		protected string exceptionMessage;
		protected string zipWarningMessage;
		/// <summary>
		/// Progress sink shared by every long step. Some methods test it for null first.
		/// TransferDataFromBackup, the table transfer methods, TransferDataToTempDirectory and
		/// ClearOutUnwantedDataForTrialModel use it directly and throw NullReferenceException if it
		/// was never set.
		/// </summary>
		protected ProgressInfo progressInfo;
		/// <summary>
		/// RestoreModelDirectory adds the new directory row to this object, so it must be assigned
		/// before that call. Nothing in this class assigns it.
		/// </summary>
		protected DatabaseMetadata databaseMetadata;
		protected DataManagementLog dataManagementLog;
		protected DataManagementLog synchronizingDataManagementLog;
		protected DataManagementLog zipDataManagementLog;
		protected object synchronizingLogId;
		protected SystemOptionsData zipFileMetadata;
		protected ImagingData imagingData;
		protected CustomCollectionSubStyles backupCustomCollectionSubStyles;
		/// <summary>
		/// The four-argument ClearOutUnwantedData sets this, and ClearOutUnwantedDataForTrialModel
		/// passes it as the last two arguments of its AddNew calls. It keeps its last value across
		/// calls.
		/// </summary>
		protected string bo;
		/// <summary>
		/// When true and no alternate number is in use, RestoreBackupTempFolderName adds the user's
		/// name, so each account gets its own restore folder.
		/// </summary>
		protected bool _useLoggedInAccountForTempPath;
		/// <summary>
		/// When true, this takes priority over the per-user flag in naming the restore folder.
		/// </summary>
		private bool useAlternateTempPath;
		private int alternateTempPathNumber;
		private bool includeShares;
		private bool includeImages;
		private string backupDatabaseRootNameString;
		/// <summary>
		/// The option item is the source of truth. Whenever an item exists, the BackupOption getter
		/// copies its Option into backupOption.
		/// </summary>
		private BackupOptionItem backupOptionItem;
		private BackupOptions backupOption;
		/// <summary>
		/// When true, the limited table transfers only the rows in selectedRecords. Otherwise the
		/// catalog paths fall back to currentRecord.
		/// </summary>
		protected bool actuallyLimitToSelectedRecords;
		protected EntityTableNames limitedRecordsEntityTableName;
		protected ArrayList selectedRecords;
		/// <summary>
		/// The web-module export reads element zero of this list as a DataRow when record limiting
		/// is off.
		/// </summary>
		protected ArrayList currentRecord;
		/// <summary>
		/// TransferDataFromUpdateZip reads these as TableModuleInfo items and runs one update
		/// transfer per entry, so the array must be set before that call.
		/// </summary>
		protected ModuleInfoBase[] destinationModules;
		/// <summary>
		/// The three-argument TransferDataFromBackup sets this and it stays set for later calls.
		/// When true, the destination gets a reclassifying sweep after its tables are loaded.
		/// </summary>
		protected bool LoadingEmptyDirectory;
		/// <summary>
		/// Created on first use. TransferTableDataFromBackup adds the name of each table whose
		/// transfer threw SqlException, and each name appears at most once.
		/// </summary>
		protected ArrayList tablesThatFailedToTransfer;
		/// <summary>
		/// CreateTransferTables recreates both tables on every counting run of
		/// TransferDataFromUpdateZip and hands them to TransferController, which fills them.
		/// </summary>
		public DataTable TransferActionsTable;
		public DataTable RecordsToSkipTable;
		/// <summary>
		/// Each TransferController receives this table and hands it back when it finishes. Whatever
		/// one table's transfer does to the relationships is therefore seen by the next table in
		/// the same run.
		/// </summary>
		protected DataTable arcobjectArtifactRelationships;
		private string backupDestinationFolder;
		private string newSystemFolder;
		private string moveRestoreZipPath;
		private bool movingSystemChecked;
		protected string zipSourcePath;
		protected string zipDestinationPath;
		protected string fileFilter;
		protected string directoryFilter;
		/// <summary>
		/// Replaced with a new builder at the start of each zip or unzip, then appended to by the
		/// failure handlers. The handlers assume it already exists.
		/// </summary>
		private StringBuilder zipExceptionMessages;
		/// <summary>
		/// Evaluated once, when the instance is created, so later changes to TemporaryWorkArea do
		/// not move an existing controller's paths. For example, work area C:\W gives
		/// C:\W\Proficio.
		/// </summary>
		protected readonly string TRANSFER_DESTINATION_PATH = Path.Combine(SystemOptions.Instance.TemporaryWorkArea, "Proficio");
		/// <summary>
		/// Passed as the cut-off date to the update and changed-since transfers. In this class only
		/// the initializer sets it, so it stays DateTime.MinValue unless a derived class assigns
		/// it.
		/// </summary>
		protected DateTime synchronizingDate = DateTime.MinValue;
		protected string zipFilePath = string.Empty;
		protected string zipFilePathMoveSys = string.Empty;

		#endregion

		#region Constructor

		/// <summary>
		/// Field initializers, including TRANSFER_DESTINATION_PATH, run before this body. Both
		/// folders start at the user's saved InitialBackupDestinationFolder, or at the Personal
		/// special folder when nothing is saved.
		/// </summary>
		public DataManagementControllerBase()
		{
			this.backupDestinationFolder = this.GetInitialFolder();
			this.newSystemFolder = this.GetInitialFolder();
		}

		#endregion

		public ProgressInfo ProgressInfoProperty
		{
			get
			{
				return this.progressInfo;
			}
			set
			{
				this.progressInfo = value;
			}
		}

		public bool UseAlternateTempPath
		{
			get
			{
				return this.useAlternateTempPath;
			}
			set
			{
				this.useAlternateTempPath = value;
			}
		}

		/// <summary>
		/// Read only while UseAlternateTempPath is true.
		/// </summary>
		public int AlternateTempPathNumber
		{
			get
			{
				return this.alternateTempPathNumber;
			}
			set
			{
				this.alternateTempPathNumber = value;
			}
		}

		/// <summary>
		/// Picks one name in priority order. Alternate number N gives "RestoreBackupTemp" + N, so 2
		/// gives RestoreBackupTemp2. Otherwise the per-user flag gives "RestoreBackupTemp "
		/// followed by the user name, with a space between. Otherwise the plain name is used. Every
		/// restore path property depends on this value, so changing the flags during a task moves
		/// all of those paths.
		/// </summary>
		public string RestoreBackupTempFolderName
		{
			get
			{
				if (this.useAlternateTempPath)
				{
					return "RestoreBackupTemp" + this.alternateTempPathNumber.ToString();
				}
				if (this._useLoggedInAccountForTempPath)
				{
					return "RestoreBackupTemp " + ((GenericIdentity)RedSecurity.CurrentIdentity).Name;
				}
				return "RestoreBackupTemp";
			}
		}

		/// <summary>
		/// With plain naming this gives RestoreBackupTemp\Data, the folder that
		/// RecoverFromUnexpectedTempFolder scans for temporary database files.
		/// </summary>
		public string RestoreBackupDataFolderName
		{
			get
			{
				return this.RestoreBackupTempFolderName + @"\Data";
			}
		}

		public DateTime SynchronizingDate
		{
			get
			{
				return this.synchronizingDate;
			}
		}

		/// <summary>
		/// Forced to true whenever the backup option becomes CompleteSystem.
		/// </summary>
		public bool IncludeShares
		{
			get
			{
				return this.includeShares;
			}
			set
			{
				this.includeShares = value;
			}
		}

		/// <summary>
		/// Passed on to the transfer calls as their image flag. It is forced to true for
		/// CompleteSystem.
		/// </summary>
		public bool IncludeImages
		{
			get
			{
				return this.includeImages;
			}
			set
			{
				this.includeImages = value;
			}
		}

		/// <summary>
		/// Reads appSettings only while the field is null. If the key is missing, AppSettings
		/// returns null, so the field stays null and every get reads the configuration again. A set
		/// replaces the configured value for this instance only.
		/// </summary>
		public string BackupDatabaseRootNameString
		{
			get
			{
				if (this.backupDatabaseRootNameString == null)
				{
					this.backupDatabaseRootNameString = ConfigurationManager.AppSettings[DatabaseRootNameText];
				}
				return this.backupDatabaseRootNameString;
			}
			set
			{
				this.backupDatabaseRootNameString = value;
			}
		}

		/// <summary>
		/// Setting the item runs OnBackupOptionChanged, which turns on both images and shares for
		/// CompleteSystem. For any other option the two flags keep their earlier values; they are
		/// not reset to false.
		/// </summary>
		public BackupOptionItem BackupOptionItem
		{
			get
			{
				return this.backupOptionItem;
			}
			set
			{
				this.backupOptionItem = value;
				this.OnBackupOptionChanged();
			}
		}

		public BackupOptions BackupOption
		{
			get
			{
				if (this.BackupOptionItem != null)
				{
					this.backupOption = this.BackupOptionItem.Option;
				}
				return this.backupOption;
			}
			// A new item is made only when there is none or it holds a different option. Setting
			// the current option again therefore does not re-run OnBackupOptionChanged.
			set
			{
				this.backupOption = value;
				if (this.BackupOptionItem == null || this.BackupOptionItem.Option != value)
				{
					this.BackupOptionItem = new BackupOptionItem(value);
				}
			}
		}

		private void OnBackupOptionChanged()
		{
			if (this.BackupOption != BackupOptions.CompleteSystem)
			{
				return;
			}
			this.IncludeImages = true;
			this.IncludeShares = true;
		}

		/// <summary>
		/// Builds the model database name as "AlvavikModel_Proficio_" + two-letter style code, plus
		/// "_" + sub-style unless the sub-style is "Undefined" (any case). Example: code "XX" with
		/// "Music" gives "AlvavikModel_Proficio_XX_Music". Code "XX" with "Undefined" gives
		/// "AlvavikModel_Proficio_XX". customCollectionSubStyle must not be null.
		/// </summary>
		public static string GetModelDatabaseName(ECollectionStyle collectionStyle, string customCollectionSubStyle)
		{
			// In the Elements edition an empty or undefined sub-style becomes "Elements", so "XX"
			// with "Undefined" gives AlvavikModel_Proficio_XX_Elements there. Outside that edition
			// an empty sub-style is not treated as undefined: "XX" with "" gives
			// AlvavikModel_Proficio_XX_, with a trailing underscore.
			if (SystemOptions.Instance.IsElementsVersion)
			{
				if (customCollectionSubStyle == string.Empty || customCollectionSubStyle.ToLower() == "undefined")
				{
					customCollectionSubStyle = "Elements";
				}
			}
			string subStyleSuffix = customCollectionSubStyle.ToUpper() == "Undefined".ToUpper() ? string.Empty : "_" + customCollectionSubStyle;
			string modelDatabaseName = "AlvavikModel_Proficio_" + CollectionStyleItem.GetTwoLetterCode(collectionStyle) + subStyleSuffix;
			// The "_QUABEVIK" suffix is added only when no sub-style suffix was added. The
			// case-insensitive "undefined" test here matches the one in the line above.
			if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK && customCollectionSubStyle.ToLower() == "undefined")
			{
				modelDatabaseName += "_QUABEVIK";
			}
			return modelDatabaseName;
		}

		/// <summary>
		/// Reads the collection style and sub-style back out of a model backup file name. The name
		/// must contain a '.', because everything from the last '.' on is cut off first. It then
		/// walks the '_'-separated parts from right to left and stops at the first part that is
		/// exactly two characters long. That part is the style code, and whatever follows it is the
		/// sub-style. Example: "AlvavikModel_Proficio_XX_Music.zip" gives "Music" (5 characters),
		/// then "XX". The style comes from "XX" and the sub-style is "Music". If no part is two
		/// characters long, both outputs stay Undefined.
		/// </summary>
		public static void GetInfoFromModelBackupFileName(string modelBackupFileName, out ECollectionStyle collectionStyle, out string customCollectionSubStyle)
		{
			string nameWithoutExtension = modelBackupFileName.Substring(0, modelBackupFileName.LastIndexOf("."));
			collectionStyle = ECollectionStyle.Undefined;
			customCollectionSubStyle = "Undefined";
			int endPosition = nameWithoutExtension.Length;
			do
			{
				// When no underscore is left, LastIndexOf returns -1 and the part is the whole
				// remaining prefix. endPosition then becomes -1, which ends the loop.
				int positionOfUScore = nameWithoutExtension.Substring(0, endPosition).LastIndexOf("_");
				string namePart = nameWithoutExtension.Substring(positionOfUScore + 1, endPosition - positionOfUScore - 1);
				if (namePart.Length == 2)
				{
					collectionStyle = CollectionStyleItem.GetCollectionStyle(namePart);
					// The sub-style is everything after the code, underscores included. In
					// "..._XX_Music_Pend" the parts "Pend" and "Music" are skipped before "XX", so
					// the sub-style is "Music_Pend". When the code is the last part, as in
					// "AlvavikModel_Proficio_XX", nothing follows and the sub-style stays
					// "Undefined".
					if (nameWithoutExtension.Length > endPosition)
					{
						customCollectionSubStyle = nameWithoutExtension.Substring(endPosition + 1);
					}
					return;
				}
				endPosition = positionOfUScore;
			}
			while (endPosition != -1);
		}

		/// <summary>
		/// Returns null when no key exists for the style. RestoreModelDirectory uses this name as
		/// the restore source for sub-styles built from the base model.
		/// </summary>
		public static string GetModelDatabaseName_Base(ECollectionStyle collectionStyle)
		{
			return ConfigurationManager.AppSettings[ModelDatabaseText + collectionStyle.ToString()];
		}

		/// <summary>
		/// Drops everything up to and including the second '_' and appends the .zip extension.
		/// Example: "AlvavikModel_Proficio_XX_Music" gives "XX_Music.zip". With fewer than two
		/// underscores, the search returns -1, the +1 makes it 0, and the whole name is kept.
		/// </summary>
		public static string GetShortModelDatabaseName(string fullModelDatabaseName)
		{
			int startPosition = fullModelDatabaseName.IndexOf("_");
			startPosition = fullModelDatabaseName.IndexOf("_", startPosition + 1) + 1;
			// RestoreModelDirectory looks up DatabaseMetadata by this short name, such as
			// XX_Music.zip, to learn the model's version.
			return fullModelDatabaseName.Substring(startPosition) + POST_8_18_BACKUP_EXTENSION;
		}

		/// <summary>
		/// Example: "Dir1" gives "Dir1_Temp". NoTempName removes every "_Temp" in the string, so
		/// "Dir1_Temp" goes back to "Dir1", and a name that has "_Temp" anywhere else loses it too.
		/// </summary>
		public static string GetTempName(string originalName)
		{
			return originalName + TempNameText;
		}

		public static string NoTempName(string originalName)
		{
			return originalName.Replace(TempNameText, string.Empty);
		}

		/// <summary>
		/// Saves the name at once. CheckForAnotherUserPerformingSimilarTask later compares it with
		/// the current user to decide whether leftover temp folders are that user's own.
		/// </summary>
		protected void RegisterUserPerformingDataManagement(string userPerformingDataManagement)
		{
			SystemOptions.Instance.UserPerformingDataManagement = userPerformingDataManagement;
			SystemOptions.Save();
		}

		/// <summary>
		/// Drops each SQL database whose data file in the folder matches *_Temp_Data.mdf. The
		/// database name is the file name up to the first "_Data.", so Dir1_Temp_Data.mdf drops
		/// Dir1_Temp, which is the form GetTempName produces. A missing folder does nothing. A
		/// failure on one file is published and shown, and the loop goes on with the next file.
		/// </summary>
		private void DeleteAnyTemporaryDatabases(string directoryPath)
		{
			if (Directory.Exists(directoryPath))
			{
				DirectoryInfo theTempDataFolder = new DirectoryInfo(directoryPath);
				string generalDatabaseNameToFind = "*_Temp_Data.mdf";
				string tempSuffix = "_Temp_Data.";
				FileInfo[] files = theTempDataFolder.GetFiles(generalDatabaseNameToFind);
				foreach (System.IO.FileInfo fileInfo in files)
				{
					try
					{
						AdministrateDatabaseSQL administrateDatabase = new AdministrateDatabaseSQL();
						int positionOfTempSuffix = fileInfo.Name.IndexOf(tempSuffix);

						if (positionOfTempSuffix != -1)
						{
							int positionOfSuffix = fileInfo.Name.IndexOf("_Data.");
							string modelDatabaseName = fileInfo.Name.Substring(0, positionOfSuffix);
							// Each drop is issued over the common directory's connection, not over
							// the database being dropped.
							administrateDatabase.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
							administrateDatabase.DeleteDatabase(modelDatabaseName);
						}

					}
					catch (Exception error)
					{
						ExceptionManager.Publish(error);
						QuickForms.ErrorMessage("There was an error deleting the temporary database at [" + fileInfo.FullName + "]: [" + error.Message + "]");
					}
				}
			}
		}

		/// <summary>
		/// Returns true when the caller must stop and false when it may go on. Either temp folder
		/// under ServerRootPath counts as a sign that a task is running or ended badly; the restore
		/// folder checked is whatever RestoreBackupTempFolderName gives for the current flags. If
		/// the registered user is the current user, declining the cleanup or a failed cleanup stops
		/// the task, and a successful cleanup lets it proceed. If another user is registered, a
		/// message is shown and the task stops.
		/// </summary>
		protected virtual bool CheckForAnotherUserPerformingSimilarTask()
		{
			if (Directory.Exists(Path.Combine(SystemOptions.Instance.ServerRootPath, TempFolderName)) ||
				Directory.Exists(Path.Combine(SystemOptions.Instance.ServerRootPath, RestoreBackupTempFolderName)))
			{
				if (SystemOptions.Instance.UserPerformingDataManagement == ((GenericIdentity)RedSecurity.CurrentIdentity).Name)
				{
					if (QuickForms.Sure("A similar task did not finish properly.  Cleanup after previous task and continue?") == DialogResult.Yes)
					{
						if (!this.RecoverFromUnexpectedTempFolder())
						{
							return true;
						}
					}
					else
					{
						return true;
					}
				}
				else
				{
					QuickForms.NormalMessage("Apparently user [" + SystemOptions.Instance.UserPerformingDataManagement + "] is performing a similar task.  " + System.Environment.NewLine +
						"Only one user at a time can perform a backup, load to an empty directory, delete a directory, send to or load from an update zip file, or transfer to or from disk.  " + System.Environment.NewLine +
						"If [" + SystemOptions.Instance.UserPerformingDataManagement + "] is not performing a similar task, please contact Re:discovery Software for assistance.");
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Temporary databases are dropped before the folders are removed, because the restore data
		/// folder is one of the places the *_Temp_Data.mdf files are searched for. The first
		/// exception is published and shown, and the method returns false, skipping the steps after
		/// it. It returns true only when every step ran.
		/// </summary>
		public bool RecoverFromUnexpectedTempFolder()
		{
			try
			{
				//First go through the backup folders to remove any temp databases created.
				DeleteAnyTemporaryDatabases(SystemOptions.Instance.DatabaseFilesPath);
				DeleteAnyTemporaryDatabases(Path.Combine(SystemOptions.Instance.ServerRootPath, RestoreBackupDataFolderName));

				//Second remove the temporary folders which may exist.
				FileIO.DeleteDirectory(Path.Combine(SystemOptions.Instance.ServerRootPath, TempFolderName));
				FileIO.DeleteDirectory(Path.Combine(SystemOptions.Instance.ServerRootPath, RestoreBackupTempFolderName));
				// This cleanup uses the fixed name "RestoreBackupTemp2", not
				// RestoreBackupTempFolderName. That folder is removed only when the QUABEVIK Washington
				// options are on.
				if (SystemOptions.Instance.QUABEVIKWashingtonOptionsEnabled)
				{
					DeleteAnyTemporaryDatabases(Path.Combine(SystemOptions.Instance.ServerRootPath, @"RestoreBackupTemp2\Data"));
					FileIO.DeleteDirectory(Path.Combine(SystemOptions.Instance.ServerRootPath, "RestoreBackupTemp2"));
				}
			}
			catch (Exception error)
			{
				ExceptionManager.Publish(error);
				QuickForms.ErrorMessage("There was an error: [" + error.Message + "]");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Trial-model variant of ClearOutUnwantedData, reached only when forModelDirectory is set
		/// and the system is a trial version. It writes to progressInfo without a null check. On
		/// the system database it empties user and configuration tables, keeps only the current
		/// customization's rows for sub-style All, keeps standard reports, and rebuilds
		/// DatabaseMetadata with nine fixed collection rows. On every database it empties the
		/// class, number, quick-entry and quick-report tables.
		/// </summary>
		protected void ClearOutUnwantedDataForTrialModel(DataDirectoryInfo dataDirectoryInfo, string databaseName)
		{
			progressInfo.TitleCaption = Language.TranslateMessage("Deleting table data");
			progressInfo.Description = databaseName;
			AdministrateDatabaseSQL adminTool = new AdministrateDatabaseSQL();
			adminTool.ConnectionString = ConnectionManipulator.GetConnection(dataDirectoryInfo.DatabaseType, databaseName);
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.SystemDatabase)
			{
				DeleteAllRecords(adminTool, databaseName, "AutosaveRecords");
				DeleteAllRecords(adminTool, databaseName, "cmryear");
				DeleteAllRecords(adminTool, databaseName, "coldef");
				DeleteAllRecords(adminTool, databaseName, "DataManagementLog");
				DeleteAllRecords(adminTool, databaseName, "libdef");
				DeleteAllRecords(adminTool, databaseName, "ModuleNames");
				DeleteAllRecords(adminTool, databaseName, "Staff");
				DeleteAllRecords(adminTool, databaseName, "StaffStatus");
				DeleteAllRecords(adminTool, databaseName, "StaffTitle");
				DeleteAllRecords(adminTool, databaseName, "StaffType");
				DeleteAllRecords(adminTool, databaseName, "UserLog");
				string customizationType = Customization.Instance.CustomizationType.ToString();
				// A row survives only if it has both the current customization type and sub-style
				// 'All'; failing either test deletes it.
				adminTool.ExecuteSql("DELETE FROM [libtyp] where CustomizationType <> '" + customizationType + "' or CustomCollectionSubStyles <> 'All'");
				adminTool.ExecuteSql("DELETE FROM [RedTriggers] where CustomizationType <> '" + customizationType + "' or CustomCollectionSubStyles <> 'All'");
				adminTool.ExecuteSql("DELETE FROM [ModuleOptions] where CustomizationType <> '" + customizationType + "' or CustomCollectionSubStyles <> 'All'");
				adminTool.ExecuteSql("DELETE FROM [ProficioReports] where Description not like '%Standard Report%' or Description is null");
				DeleteAllRecords(adminTool, databaseName, "Settings");
				// Only the listed settings and those matching VisualDirName_% are removed; all
				// other system options stay. In LIKE, the underscore matches any single character,
				// not just a literal underscore.
				adminTool.ExecuteSql("DELETE FROM [SystemOptions] where [Setting] LIKE 'VisualDirName_%' or [Setting] = 'UserPerformingDataManagement' or [Setting] = 'WorkstationSynchRequestTime' or [Setting] = 'VisualServerRootPath' or [Setting] = 'MarcAddress' or [Setting] = 'MarcOrganizationCode'");
				// Leaves the Dbf row and the model backup rows. The Dbf row then gets the running
				// version before the nine collection rows are added and saved together.
				adminTool.ExecuteSql("DELETE FROM [DatabaseMetadata] where Name != 'Dbf' and [Status] != 'ModelDatabaseBackupFile'");
				adminTool.ExecuteSql("UPDATE [DatabaseMetadata] SET AlvavikVersion = '" + SystemOptions.AlvavikVersion.ToString() + "' where Name = 'Dbf'");
				DatabaseMetadata databaseMetadata = new DatabaseMetadata();
				databaseMetadata.ConnectionString = adminTool.ConnectionString;
				// The last two arguments come from bo, which only the four-argument
				// ClearOutUnwantedData sets. Every row takes its database type from appSettings.
				databaseMetadata.AddNew("RT", "Art Collection", ECollectionStyle.ArtCollection, "Undefined", DatabaseStatus.Collection, ConfigurationManager.AppSettings["DatabaseType"], bo, bo);
				databaseMetadata.AddNew("CR", "Cultural History Collection", ECollectionStyle.CulturalMaterialsCollection, "Undefined", DatabaseStatus.Collection, ConfigurationManager.AppSettings["DatabaseType"], bo, bo);
				databaseMetadata.AddNew("NH", "Natural History Collection", ECollectionStyle.NaturalScienceCollection, "Undefined", DatabaseStatus.Collection, ConfigurationManager.AppSettings["DatabaseType"], bo, bo);
				databaseMetadata.AddNew("AR", "Archives", ECollectionStyle.Archives, "Undefined", DatabaseStatus.Collection, ConfigurationManager.AppSettings["DatabaseType"], bo, bo);
				databaseMetadata.AddNew("IT", "Item Level Archives", ECollectionStyle.ItemLevel, "Undefined", DatabaseStatus.Collection, ConfigurationManager.AppSettings["DatabaseType"], bo, bo);
				databaseMetadata.AddNew("MUSICAL", "Musical Instruments", ECollectionStyle.CulturalMaterialsCollection, "Music", DatabaseStatus.Collection, ConfigurationManager.AppSettings["DatabaseType"], bo, bo);
				databaseMetadata.AddNew("ANTHROPOL", "Anthropology", ECollectionStyle.CulturalMaterialsCollection, "Anthro", DatabaseStatus.Collection, ConfigurationManager.AppSettings["DatabaseType"], bo, bo);
				databaseMetadata.AddNew("MUSICPEND", "Pending Acquisitions", ECollectionStyle.CulturalMaterialsCollection, "Music", DatabaseStatus.Collection, ConfigurationManager.AppSettings["DatabaseType"], bo, bo);
				databaseMetadata.AddNew("LIBRARY", "Reference Library", ECollectionStyle.ReferenceLibrary, "Undefined", DatabaseStatus.Collection, ConfigurationManager.AppSettings["DatabaseType"], bo, bo);
				databaseMetadata.Save();
				adminTool.ExecuteSql("DELETE FROM [Users] where UserName != 'RED'");
				adminTool.ExecuteSql("DELETE FROM [UserSecurity] where UserName != 'RED'");
				DeleteAllRecords(adminTool, databaseName, "RedInternet");
				// Terms are deleted first so that the next statement removes every relation that
				// points at a term which no longer exists.
				adminTool.ExecuteSql("delete net_term where term != 'client lexicon' and term != 'unassigned' and lexicon = 'clt'");
				adminTool.ExecuteSql("delete netrelat where term1 not in (select term_id from net_term) or term2 not in (select term_id from net_term)");
			}
			// Management reports databases keep their TableSharing rows.
			if (dataDirectoryInfo.CollectionStyle != ECollectionStyle.ManagementReports)
			{
				DeleteAllRecords(adminTool, databaseName, "TableSharing");
			}
			DeleteAllRecords(adminTool, databaseName, "ClassUse");
			DeleteAllRecords(adminTool, databaseName, "ClassWor");
			DeleteAllRecords(adminTool, databaseName, "nbrfile");
			DeleteAllRecords(adminTool, databaseName, "quickent");
			DeleteAllRecords(adminTool, databaseName, "QuickReportColumns");
			DeleteAllRecords(adminTool, databaseName, "QuickReports");
			progressInfo.CurrentPosition += 1;
		}

		/// <summary>
		/// The model version stays in bo after this call and is used by later trial-model rebuilds
		/// on the same instance.
		/// </summary>
		protected void ClearOutUnwantedData(DataDirectoryInfo dataDirectoryInfo, string databaseName, bool forModelDirectory, string modelVersion)
		{
			bo = modelVersion;
			ClearOutUnwantedData(dataDirectoryInfo, databaseName, forModelDirectory);
		}

		/// <summary>
		/// Empties one directory database. Without forModelDirectory, only the common list of
		/// record, relation, media and master tables below is emptied, and configuration stays.
		/// With it, the system database is also stripped of users, settings, logs and non-standard
		/// configuration, and other databases lose their lexicon tables. Query, quick-entry,
		/// filter, default-value and import/export data is removed as well. Trial models take a
		/// separate path and return early.
		/// </summary>
		protected void ClearOutUnwantedData(DataDirectoryInfo dataDirectoryInfo, string databaseName, bool forModelDirectory)
		{
			const string CASSINI_SETTING = "CassiniOption";

			if (forModelDirectory && SystemOptions.Instance.TrialVersionInfo.IsTrialVersion)
			{
				this.ClearOutUnwantedDataForTrialModel(dataDirectoryInfo, databaseName);
				return;
			}
			if (progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Deleting table data");
				progressInfo.Description = databaseName;
			}
			AdministrateDatabaseSQL adminTool = new AdministrateDatabaseSQL();
			adminTool.ConnectionString = ConnectionManipulator.GetConnection(dataDirectoryInfo.DatabaseType, databaseName);
			// The configuration cleanup below applies only to a system database built as a model.
			// A non-model system database gets just the common table clearing.
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.SystemDatabase)
			{
				if (forModelDirectory)
				{
					DeleteAllRecords(adminTool, databaseName, "AutosaveRecords");
					DeleteAllRecords(adminTool, databaseName, "cmryear");
					DeleteAllRecords(adminTool, databaseName, "coldef");
					DeleteAllRecords(adminTool, databaseName, "DataManagementLog");
					DeleteAllRecords(adminTool, databaseName, "GlobalTagRecords");
					adminTool.ExecuteSql("DELETE FROM [GlobalTagRecordTypes]");
					adminTool.ExecuteSql("DELETE FROM [GlobalTagSets]");
					DeleteAllRecords(adminTool, databaseName, "libdef");
					DeleteAllRecords(adminTool, databaseName, "ModuleNames");
					DeleteAllRecords(adminTool, databaseName, "Staff");
					DeleteAllRecords(adminTool, databaseName, "StaffStatus");
					DeleteAllRecords(adminTool, databaseName, "StaffTitle");
					DeleteAllRecords(adminTool, databaseName, "StaffType");
					DeleteAllRecords(adminTool, databaseName, "Images");
					DeleteAllRecords(adminTool, databaseName, "UserLog");
					DeleteAllRecords(adminTool, databaseName, "AuditTrailDetail");
					DeleteAllRecords(adminTool, databaseName, "AuditTrail");
					DeleteAllRecords(adminTool, databaseName, "DirectorsSummary");
					DeleteAllRecords(adminTool, databaseName, "Associations");
					DeleteAllRecords(adminTool, databaseName, "AssocRecs");
					DeleteAllRecords(adminTool, databaseName, "AdministrationTasks");
					string customizationType = Customization.Instance.CustomizationType.ToString();
					// QUABEVIK models keep rows of every sub-style but drop other customizations. Other
					// models also keep only the "All" rows, and for libtyp also "Elements".
					if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
					{
						adminTool.ExecuteSql("DELETE FROM [libtyp] where CustomizationType <> '" + customizationType + "'");
						adminTool.ExecuteSql("DELETE FROM [RedTriggers] where CustomizationType <> '" + customizationType + "'");
						adminTool.ExecuteSql("DELETE FROM [ModuleOptions] where CustomizationType <> '" + customizationType + "'");

						// Under QUABEVIK, the generic modules are renamed and hidden rather than
						// deleted.
						adminTool.ExecuteSql("UPDATE [ModuleOptions] SET ModuleCaption = 'Generic A', VisibleInMainTree = 'Never', VisibleInModuleTree = 'Never' WHERE ModuleName = 'Gena' and CustomCollectionSubStyles = 'All'");
						adminTool.ExecuteSql("UPDATE [ModuleOptions] SET ModuleCaption = 'Generic B', VisibleInMainTree = 'Never', VisibleInModuleTree = 'Never' WHERE ModuleName = 'Genb' and CustomCollectionSubStyles = 'All'");
						adminTool.ExecuteSql("UPDATE [libtyp] SET CollectionStyles = '' WHERE Short_name in ('Gena','Genb') and CustomCollectionSubStyles = 'All'");

						adminTool.ExecuteSql("DELETE FROM [ProficioReports] where ReportType <> 'Locked' or ReportType is null");
					}
					else
					{
						adminTool.ExecuteSql("DELETE FROM [libtyp] where CustomizationType <> '" + customizationType + "' or (CustomCollectionSubStyles <> 'All' and CustomCollectionSubStyles <> 'Elements') ");
						adminTool.ExecuteSql("DELETE FROM [RedTriggers] where CustomizationType <> '" + customizationType + "' or CustomCollectionSubStyles <> 'All'");
						adminTool.ExecuteSql("DELETE FROM [ModuleOptions] where CustomizationType <> '" + customizationType + "' or CustomCollectionSubStyles <> 'All'");

						adminTool.ExecuteSql("UPDATE [ModuleOptions] SET ModuleCaption = 'Shipping Database' WHERE ModuleName = 'Gena' and CustomCollectionSubStyles = 'All'");
						adminTool.ExecuteSql("UPDATE [ModuleOptions] SET ModuleCaption = '', VisibleInMainTree = 'Never', VisibleInModuleTree = 'Never' WHERE ModuleName = 'Genb' and CustomCollectionSubStyles = 'All'");
						adminTool.ExecuteSql("DELETE FROM [ProficioReports] where Description not like '%Standard Report%' or Description is null");
					}
					// CustomCollectionSubStyles rows are kept only for QUABEVIK.
					if (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
					{
						DeleteAllRecords(adminTool, databaseName, "CustomCollectionSubStyles");
					}
					if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
					{
						// Under QUABEVIK, only settings of the "RED" user remain, and even those lose
						// their per-user path, view and recent-use entries.
						adminTool.ExecuteSql("DELETE FROM [Settings] where [UserName] <> 'RED'");
						adminTool.ExecuteSql("DELETE FROM [Settings] where [Category] like '%CatalogNotes%' or [Category] LIKE '%_CustomView%' or [Category] = 'Paths' or [Setting] LIKE '%_Expanded%' or [Setting] like '%RecentlyUsed%' or [Setting] like '%DataDisplay%' or [Setting] like 'Initial%' or [Setting] like 'Ignore%' or [Setting] = 'LastListView'");
					}
					else
					{
						DeleteAllRecords(adminTool, databaseName, "Settings");
					}
					if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
					{
						// Everything outside this whitelist is deleted. The kept rows then get
						// fixed values: CassiniOption becomes 'Use IIS', accession numbers become
						// unformatted, and both generic tables are disabled and given their
						// Generic A and B names.
						adminTool.ExecuteSql("DELETE FROM [SystemOptions] where [Setting] not in ('CopyrightYear', 'CustomizationType', 'FullImageInternalPath', 'ServerRootPath', 'ServerRootPathForServer', 'SystemCode', 'InstitutionName', 'MaxConcurrentUsers', 'GenaTableEnabled', 'GenaTableName', 'GenbTableEnabled', 'GenbTableName', 'ConvertFromVisualBackupUpgradeId', 'SwitchToPagingRowCount', 'RowsPerPage', 'SystemStatusFlags', 'AlvavikProductName', 'AccessionNumberHandling', 'TryWindowsLogin', 'ProficioLoginFallBack','" + CASSINI_SETTING + "','ProficioLoginFallBack')");
						adminTool.ExecuteSql("UPDATE [SystemOptions] SET [Data] = 'Use IIS' WHERE [Setting] = '" + CASSINI_SETTING + "'");
						adminTool.ExecuteSql("UPDATE [SystemOptions] SET [Data] = 'Unformatted' WHERE [Setting] = 'AccessionNumberHandling'");
						adminTool.ExecuteSql("UPDATE [SystemOptions] SET [Data] = 'False' WHERE [Setting] = 'GenaTableEnabled'");
						adminTool.ExecuteSql("UPDATE [SystemOptions] SET [Data] = 'Generic A' WHERE [Setting] = 'GenaTableName'");
						adminTool.ExecuteSql("UPDATE [SystemOptions] SET [Data] = 'False' WHERE [Setting] = 'GenbTableEnabled'");
						adminTool.ExecuteSql("UPDATE [SystemOptions] SET [Data] = 'Generic B' WHERE [Setting] = 'GenbTableName'");
					}
					else
					{
						// A shorter whitelist for the other customizations. Unlike the one above,
						// it keeps AuditTrailLevel.
						adminTool.ExecuteSql("DELETE FROM [SystemOptions] where [Setting] not in ('CopyrightYear', 'CustomizationType', 'FullImageInternalPath', 'ServerRootPath', 'ServerRootPathForServer', 'SystemCode', 'InstitutionName', 'MaxConcurrentUsers', 'SystemStatusFlags', 'AuditTrailLevel','" + CASSINI_SETTING + "')");
						adminTool.ExecuteSql("UPDATE [SystemOptions] SET [Data] = 'Use IIS' WHERE [Setting] = '" + CASSINI_SETTING + "'");
					}
					adminTool.ExecuteSql("UPDATE [SystemOptions] SET [Data] = '" + DateTime.Now.Year.ToString() + "' WHERE [Setting] = 'CopyrightYear'");
					if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
					{
						adminTool.ExecuteSql("DELETE FROM [DatabaseMetadata] where Name != 'Dbf' and [Status] != 'ModelDatabaseBackupFile'");
						DatabaseMetadata databaseMetadata = new DatabaseMetadata();
						databaseMetadata.ConnectionString = adminTool.ConnectionString;
						databaseMetadata.AddNew("ACP", "Management Reports", ECollectionStyle.ManagementReports, "Undefined", DatabaseStatus.Collection, ConfigurationManager.AppSettings["DatabaseType"], ConfigurationManager.AppSettings["DatabaseVersion"]);
						databaseMetadata.Save();
					}
					else
					{
						// Outside QUABEVIK, only "Dbf" and the model backup rows with an undefined
						// sub-style survive.
						adminTool.ExecuteSql("DELETE FROM [DatabaseMetadata] where Name != 'Dbf' and ([CustomCollectionSubStyle] != 'Undefined' or [Status] != 'ModelDatabaseBackupFile')");
					}
					// Runs after both branches, so the Dbf row always carries the running version.
					adminTool.ExecuteSql("UPDATE [DatabaseMetadata] SET AlvavikVersion = '" + SystemOptions.AlvavikVersion.ToString() + "' where Name = 'Dbf'");
					adminTool.ExecuteSql("DELETE FROM [Users] where UserName != 'RED'");
					adminTool.ExecuteSql("DELETE FROM [UserSecurity] where UserName != 'RED'");
					// RedInternet keeps only GLOBAL rows whose CollectionStyle is Collections or
					// Archives.
					adminTool.ExecuteSql("DELETE FROM [Redinternet] where DirectoryName = 'GLOBAL' and CollectionStyle <>'Collections' and CollectionStyle <> 'Archives'");
					adminTool.ExecuteSql("DELETE FROM [RedInternet] where DirectoryName <> 'GLOBAL'");

					// Terms go before relations so that the second statement catches relations
					// left pointing at removed terms.
					adminTool.ExecuteSql("delete net_term where term != 'client lexicon' and term != 'unassigned' and lexicon = 'clt'");
					adminTool.ExecuteSql("delete netrelat where term1 not in (select term_id from net_term) or term2 not in (select term_id from net_term)");
				}
			}
			else
			{
				if (forModelDirectory)
				{
					// A non-system model database loses its whole lexicon, both terms and
					// relations.
					DeleteAllRecords(adminTool, databaseName, EntityTableNames.NetTerm.ToString());
					DeleteAllRecords(adminTool, databaseName, EntityTableNames.NetRelat.ToString());
					DeleteAllRecords(adminTool, databaseName, "netrelat");
				}
			}
			if (forModelDirectory)
			{
				if (dataDirectoryInfo.CollectionStyle != ECollectionStyle.ManagementReports)
				{
					DeleteAllRecords(adminTool, databaseName, "TableSharing");
				}
				DeleteAllRecords(adminTool, databaseName, "QRfields");
				DeleteAllRecords(adminTool, databaseName, "QRreports");
				DeleteAllRecords(adminTool, databaseName, "QRresults");
				DeleteAllRecords(adminTool, databaseName, "QRtemplates");
				DeleteAllRecords(adminTool, databaseName, "QuickEntryColumns");
				DeleteAllRecords(adminTool, databaseName, "QuickEntryFormats");
				DeleteAllRecords(adminTool, databaseName, "SavedKeywords");
				adminTool.DeleteNonBuiltInFilters();
				adminTool.DeleteNonBuiltInDefaultValues();
				// Some import/export formats survive, depending on the collection style: ARIMPORT
				// for cultural materials, and NHIMPORT and NPSpecies for natural science. Any
				// other style loses all formats and their columns.
				switch (dataDirectoryInfo.CollectionStyle)
				{
					case ECollectionStyle.CulturalMaterialsCollection:
						adminTool.DeleteAllImportExportFormatsExcept(new string[] { "ARIMPORT" });
						break;
					case ECollectionStyle.NaturalScienceCollection:
						adminTool.DeleteAllImportExportFormatsExcept(new string[] { "NHIMPORT", "NPSpecies" });
						break;
					default:
						DeleteAllRecords(adminTool, databaseName, "ImportExportColumns");
						DeleteAllRecords(adminTool, databaseName, "ImportExportFormats");
						break;
				}
			}
			// These run on every call, model or not, whatever the collection style.
			DeleteAllRecords(adminTool, databaseName, "ClassUse");
			DeleteAllRecords(adminTool, databaseName, "ClassWor");
			DeleteAllRecords(adminTool, databaseName, "gena");
			DeleteAllRecords(adminTool, databaseName, "media");
			DeleteAllRecords(adminTool, databaseName, EntityTableNames.MultRel.ToString());
			DeleteAllRecords(adminTool, databaseName, "multrelgroup");
			DeleteAllRecords(adminTool, databaseName, "multrelseries");
			DeleteAllRecords(adminTool, databaseName, "multrelfileunit");
			DeleteAllRecords(adminTool, databaseName, "multrelbiblio");
			DeleteAllRecords(adminTool, databaseName, "multrelsite");
			DeleteAllRecords(adminTool, databaseName, "multrelmastercontext");
			DeleteAllRecords(adminTool, databaseName, "multrelcontext");
			DeleteAllRecords(adminTool, databaseName, "multrelartifact");
			DeleteAllRecords(adminTool, databaseName, "multrelarcobjects");
			DeleteAllRecords(adminTool, databaseName, "nbrfile");
			DeleteAllRecords(adminTool, databaseName, "oartist");
			DeleteAllRecords(adminTool, databaseName, EntityTableNames.Exhibit.ToString());
			DeleteAllRecords(adminTool, databaseName, EntityTableNames.Biblio.ToString());
			DeleteAllRecords(adminTool, databaseName, EntityTableNames.FileUnit.ToString());
			DeleteAllRecords(adminTool, databaseName, EntityTableNames.Special.ToString());
			DeleteAllRecords(adminTool, databaseName, "tagfile");
			DeleteAllRecords(adminTool, databaseName, "TagSets");
			DeleteAllRecords(adminTool, databaseName, "TagSetRecords");
			DeleteAllRecords(adminTool, databaseName, "quickent");
			DeleteAllRecords(adminTool, databaseName, "QuickReportColumns");
			DeleteAllRecords(adminTool, databaseName, "QuickReports");
			DeleteAllRecords(adminTool, databaseName, "marcfmt");
			DeleteAllRecords(adminTool, databaseName, "checkout");
			DeleteAllRecords(adminTool, databaseName, "checkoutbatches");
			DeleteAllRecords(adminTool, databaseName, "ArcheologyRelationships");
			DeleteAllRecords(adminTool, databaseName, "NumberFile");
			// Each possible master table T is emptied together with its companions TClassUse and
			// TClassWor. CheckedOutRecords is left alone.
			foreach (EntityTableNames tableName in dataDirectoryInfo.PossibleMasterTables)
			{
				if (tableName != EntityTableNames.CheckedOutRecords)
				{
					DeleteAllRecords(adminTool, databaseName, tableName.ToString());
					DeleteAllRecords(adminTool, databaseName, tableName.ToString() + "ClassUse");
					DeleteAllRecords(adminTool, databaseName, tableName.ToString() + "ClassWor");
				}
			}
			if (progressInfo != null)
			{
				progressInfo.CurrentPosition += 1;
			}
		}

		/// <summary>
		/// Any exception is swallowed, so a missing table or one that can't be emptied does not
		/// stop the caller's sequence. Before each attempt the progress description is set to
		/// database.table.
		/// </summary>
		protected void DeleteAllRecords(AdministrateDatabaseSQL adminTool, string databaseName, string tableName)
		{
			if (progressInfo != null)
			{
				progressInfo.Description = databaseName + "." + tableName;
			}
			try
			{
				adminTool.DeleteAllRecords(tableName);
			}
			catch (Exception)
			{
				//Some tables are indexed and can't be cleared out such as Images.
			}
		}

		/// <summary>
		/// A defined sub-style is looked up to get its creation mode. "Undefined", in any letter
		/// case, keeps NotCreatedByUser.
		/// </summary>
		public DataDirectoryInfo RestoreModelDirectory(string modelDatabaseName, string directoryName, string directoryCaption, ECollectionStyle collectionStyle, string customCollectionSubStyle, DatabaseStatus databaseStatus, string databaseType, string databaseVersion, bool saveDatabaseMetaData)
		{
			Alvavik.BusinessHybrid.CustomCollectionSubStyles.CreationModes customCreationMode = CustomCollectionSubStyles.CreationModes.NotCreatedByUser;
			if (customCollectionSubStyle.ToUpper() != "Undefined".ToUpper())
			{
				CustomCollectionSubStyleItem theCustomCollectionSubStyle = new CustomCollectionSubStyleItem(collectionStyle, customCollectionSubStyle);
				customCreationMode = theCustomCollectionSubStyle.CreationModeEnum;
			}
			return this.RestoreModelDirectory(modelDatabaseName, directoryName, directoryCaption, collectionStyle, customCollectionSubStyle, databaseStatus, databaseType, databaseVersion, customCreationMode, saveDatabaseMetaData);
		}

		/// <summary>
		/// Registers a new directory, restores the model backup into its database and waits for the
		/// database to answer. It then applies customizations for builder sub-styles and fixes
		/// ClassUse keys for older or unknown model versions. this.databaseMetadata must already be
		/// set.
		/// </summary>
		public DataDirectoryInfo RestoreModelDirectory(string modelDatabaseName, string directoryName, string directoryCaption, ECollectionStyle collectionStyle, string customCollectionSubStyle, DatabaseStatus databaseStatus, string databaseType, string databaseVersion, CustomCollectionSubStyles.CreationModes customCreationMode, bool saveDatabaseMetaData)
		{
			if (progressInfo != null)
			{
				if (databaseStatus == DatabaseStatus.Collection)
				{
					progressInfo.TitleCaption = Language.TranslateMessage("Creating new directory");
				}
				else
				{
					progressInfo.TitleCaption = Language.TranslateMessage("Creating temporary directory");
				}
				progressInfo.Description = directoryName + " (" + directoryCaption + ")";
			}

			// get the r_version of the model database
			DatabaseMetadata dMetadata = new DatabaseMetadata();
			// Exactly one matching row gives the model's version. No rows or several rows leave
			// r_version null, which later forces the ClassUse fix. The stored version text must
			// parse as a Version, or the constructor throws.
			dMetadata.LoadByName(GetShortModelDatabaseName(modelDatabaseName));
			Version r_version = null;
			if (dMetadata.RowCount == 1)
			{
				r_version = new Version(dMetadata.AlvavikVersion);
			}

			// The new directory row goes into the shared metadata object. It is saved only when
			// saveDatabaseMetaData is set, but the DataDirectoryInfo is built from it either way.
			this.databaseMetadata.AddNew(directoryName,
				directoryCaption,
				collectionStyle,
				customCollectionSubStyle,
				databaseStatus,
				databaseType,
				databaseVersion);
			if (saveDatabaseMetaData)
			{
				this.databaseMetadata.Save();
			}
			DataDirectoryInfo dataDirectoryInfo = new DataDirectoryInfo(this.databaseMetadata);
			if (dataDirectoryInfo == null)
			{
				throw new Exception("Unable to create DataDirectoryInfo object for new '" + directoryName + "' database");
			}
			// When the model's version is known, the restored directory reports it.
			if (r_version != null)
			{
				dataDirectoryInfo.AlvavikVersion = r_version;
			}

			AdministrateDatabaseSQL adminTool = new AdministrateDatabaseSQL();
			//Restore the database
			string destinationDataSource = ConnectionManipulator.GetDataSource(DatabaseType.SqlServer, dataDirectoryInfo);

			string sourceDatabase;

			// Sub-styles built with the builder restore the base style's model named in
			// appSettings, then get their customizations below. Anything else restores the file
			// named after modelDatabaseName, for example
			// <ServerRootPath>\Data\Models\AlvavikModel_Proficio_XX_Music.zip.
			if (customCreationMode == CustomCollectionSubStyles.CreationModes.CreatedFromBuilderUsingWitsModel &&
					customCollectionSubStyle.ToUpper() != "Undefined".ToUpper())
			{
				sourceDatabase = Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, DataModelsFolderName), GetModelDatabaseName_Base(collectionStyle) + POST_8_18_BACKUP_EXTENSION);
			}
			else
			{
				sourceDatabase = Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, DataModelsFolderName), modelDatabaseName + POST_8_18_BACKUP_EXTENSION);
			}

			adminTool.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
			try
			{
				// Any existing destination database is dropped first. An error here is ignored.
				adminTool.DeleteDatabase(destinationDataSource);
			}
			catch
			{
				//We will ignore this error it just means that the destination database does not exist to delete.
			}

			// The restore runs over the common directory's connection and places the data files in
			// DatabaseFilesPathForServer.
			adminTool.RestoreDatabase(sourceDatabase,
																destinationDataSource,
																SystemOptions.Instance.DatabaseFilesPathForServer);

			//Wait a bit to allow for delayed database restore
			adminTool = new AdministrateDatabaseSQL();
			adminTool.ConnectionString = dataDirectoryInfo.ConnectionString;
			// Polls up to 20 times with 500 ms pauses, about 10 seconds in all, then goes on
			// whether or not a connection succeeded.
			for (int i = 0; i < 20; i++)
			{
				if (adminTool.TestConnection())
				{
					break;
				}
				System.Threading.Thread.Sleep(500);
			}

			// Apply Any Needed Customization Changes
			if (customCreationMode == CustomCollectionSubStyles.CreationModes.CreatedFromBuilderUsingWitsModel &&
					customCollectionSubStyle.ToUpper() != "Undefined".ToUpper())
			{
				// Runs a procedure named "proc_" plus the model name, such as
				// proc_AlvavikModel_Proficio_XX_Music, on the new database.
				adminTool.ApplyCustomizations("proc_" + modelDatabaseName);
			}

			//All new databases whose rVersion attribute is less than 8.7
			//		get their ClassUse primary key columns fixed.
			if (r_version == null || r_version < (new Version("8.7")))
			{
				// Reached when the version is unknown or below 8.7. Version compares its parts as
				// numbers: 8.6 is below 8.7 and gets the fix, while 8.10 is above 8.7 because 10 >
				// 7.
				adminTool = new AdministrateDatabaseSQL();
				adminTool.ConnectionString = dataDirectoryInfo.ConnectionString;
				adminTool.FixClassUsePKColumns();
			}

			if (progressInfo != null)
			{
				progressInfo.CurrentPosition += 1;
			}
			return dataDirectoryInfo;
		}

		/// <summary>
		/// The source name comes from the directory's data source. The backup file must already be
		/// in the work area's ServerBackups folder.
		/// </summary>
		protected void RestoreTemporaryBackupToModelDirectory(DataDirectoryInfo directoryInfo, string modelDatabaseName)
		{
			string sourceDatabaseName = ConnectionManipulator.GetDataSource(directoryInfo.DatabaseType, directoryInfo);
			this.RestoreTemporaryBackupToModelDirectory(sourceDatabaseName, modelDatabaseName);
		}

		protected void RestoreTemporaryBackupToModelDirectory(string sourceDatabaseName, string modelDatabaseName)
		{
			if (progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Creating model directory from [" + sourceDatabaseName + "]");
				progressInfo.Description = modelDatabaseName;
			}

			//Restore the database
			AdministrateDatabaseSQL adminTool = new AdministrateDatabaseSQL();
			// Example: work area W and source Dir1 give W\Proficio\Temp\ServerBackups\Dir1.zip,
			// which is restored as a database named modelDatabaseName.
			string backupDatabasePath = Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, ServerBackupFolderName), sourceDatabaseName + POST_8_18_BACKUP_EXTENSION);
			adminTool.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
			adminTool.RestoreDatabase(backupDatabasePath, modelDatabaseName, SystemOptions.Instance.DatabaseFilesPathForServer);

			//Wait a bit to allow for delayed database restore
			adminTool = new AdministrateDatabaseSQL();
			// Same 10-second poll as RestoreModelDirectory, run against the new model database
			// using the common directory's database type.
			adminTool.ConnectionString = ConnectionManipulator.GetConnection(SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].DatabaseType, modelDatabaseName);
			for (int i = 0; i < 20; i++)
			{
				if (adminTool.TestConnection())
				{
					break;
				}
				System.Threading.Thread.Sleep(500);
			}

			if (progressInfo != null)
			{
				progressInfo.CurrentPosition += 1;
			}
		}

		#region Actual Limit to Selected Records

		public bool ActuallyLimitToSelectedRecords
		{
			set
			{
				this.actuallyLimitToSelectedRecords = value;
			}
			get
			{
				return this.actuallyLimitToSelectedRecords;
			}
		}

		/// <summary>
		/// There is no setter here; the protected field alone names the one table that record
		/// limiting applies to.
		/// </summary>
		public EntityTableNames LimitedRecordsEntityTableName
		{
			get
			{
				return this.limitedRecordsEntityTableName;
			}
		}

		public ArrayList SelectedRecords
		{
			get
			{
				return this.selectedRecords;
			}
		}

		public ArrayList CurrentRecord
		{
			get
			{
				return this.currentRecord;
			}
		}

		#endregion


		public ModuleInfoBase[] DestinationModules
		{
			get
			{
				return destinationModules;
			}
			set
			{
				destinationModules = value;
			}
		}

		/// <summary>
		/// The flag stays on the instance, so a later two-argument call sees the last value set
		/// here.
		/// </summary>
		protected void TransferDataFromBackup(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, bool loadingEmptyDirectory)
		{
			this.LoadingEmptyDirectory = loadingEmptyDirectory;
			TransferDataFromBackup(sourceDirectory, destinationDirectory);
		}

		/// <summary>
		/// The steps run in this order. Every possible master table is copied with duplicates
		/// added. GlobalTagRecords is emptied and copied. An empty-directory load is then swept.
		/// Last, user-added rows of five lookup tables are merged in. progressInfo must be set, and
		/// its position advances once per table.
		/// </summary>
		protected void TransferDataFromBackup(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory)
		{
			progressInfo.TitleCaption = Language.TranslateMessage("Transferring from backup ([" + NoTempName(sourceDirectory.Name) + "]) to [" + destinationDirectory.Name + "]");

			foreach (EntityTableNames tableName in destinationDirectory.PossibleMasterTables)
			{
				TransferTableDataFromBackup(sourceDirectory, destinationDirectory, tableName);
			}

			#region DeleteAndTransferTableDataFromBackup CodeTree

			DeleteAndTransferTableDataFromBackup(sourceDirectory, destinationDirectory, EntityTableNames.GlobalTagRecords);

			#endregion

			#region Change Collection Styles under Empty Directory

			// Runs after the master tables and tag records are in place, so the sweep sees the
			// loaded data.
			if (LoadingEmptyDirectory)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Reclassifying [" + destinationDirectory.Name + "]");
				progressInfo.Description = "";
				SweepDirectory sweep = new SweepDirectory(destinationDirectory);
				sweep.SweepOneDirectory();
			}

			#endregion

			#region Transfer Non BuiltIn Data


			// These use UpdateDestination instead of AddDuplicate, so an incoming lookup row
			// updates its matching destination row.
			TransferNonBuiltInTableDataFromBackup(sourceDirectory, destinationDirectory, EntityTableNames.DataLocations);
			TransferNonBuiltInTableDataFromBackup(sourceDirectory, destinationDirectory, EntityTableNames.DataLocationTypes);
			TransferNonBuiltInTableDataFromBackup(sourceDirectory, destinationDirectory, EntityTableNames.DataLocationDetails);
			TransferNonBuiltInTableDataFromBackup(sourceDirectory, destinationDirectory, EntityTableNames.DataLocationAreaTypes);
			TransferNonBuiltInTableDataFromBackup(sourceDirectory, destinationDirectory, EntityTableNames.ClosureReasons);

			#endregion

		}

		/// <summary>
		/// The destination table is emptied over its own connection before the copy, so rows
		/// already in the destination do not survive it.
		/// </summary>
		protected void DeleteAndTransferTableDataFromBackup(DataDirectoryInfo sourceDirectoryInfo, DataDirectoryInfo destinationDirectoryInfo, EntityTableNames tableName)
		{
			string destinationDatabaseName = ConnectionManipulator.GetDataSource(destinationDirectoryInfo.DatabaseType, destinationDirectoryInfo);

			AdministrateDatabaseSQL databaseTools = new AdministrateDatabaseSQL();
			databaseTools.ConnectionString = ConnectionManipulator.GetConnection(destinationDirectoryInfo.DatabaseType, destinationDatabaseName);
			databaseTools.DeleteAllRecords(tableName.ToString());
			TransferTableDataFromBackup(sourceDirectoryInfo, destinationDirectoryInfo, tableName);
		}

		/// <summary>
		/// A SqlException only records the table in tablesThatFailedToTransfer and the run goes on;
		/// other exceptions propagate. Images are taken from Temp\FullImages inside the restore
		/// folder under the work area.
		/// </summary>
		protected void TransferTableDataFromBackup(DataDirectoryInfo sourceDirectoryInfo, DataDirectoryInfo destinationDirectoryInfo, EntityTableNames tableName)
		{
			EntitiesInfo entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			progressInfo.Description = ModuleInfoCollection.GetModuleCaption(destinationDirectoryInfo, entities.ModuleName.ToString());
			entities.ConnectionString = sourceDirectoryInfo.ConnectionString;
			TransferController transferController = new TransferController(sourceDirectoryInfo, entities, null);
			string transferDestinationFullImagesPath = Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), DataManagementControllerBase.FullImagesPath);
			try
			{
				transferController.TransferAll(destinationDirectoryInfo, DuplicateRecordAction.AddDuplicate, progressInfo, IncludeImages, imagingData, transferDestinationFullImagesPath, false, null);
			}
			catch (System.Data.SqlClient.SqlException)
			{
				if (this.tablesThatFailedToTransfer == null)
				{
					this.tablesThatFailedToTransfer = new ArrayList();
				}
				if (!this.tablesThatFailedToTransfer.Contains(tableName.ToString()))
				{
					this.tablesThatFailedToTransfer.Add(tableName.ToString());
				}
			}
			progressInfo.CurrentPosition += 1;
		}

		/// <summary>
		/// Only entities whose master implements IPropertiesEntity are copied. Their non-built-in
		/// rows are loaded from the source and transferred with UpdateDestination. Progress also
		/// advances for tables that are skipped, so the count matches the number of calls.
		/// </summary>
		protected void TransferNonBuiltInTableDataFromBackup(DataDirectoryInfo sourceDirectoryInfo, DataDirectoryInfo destinationDirectoryInfo, EntityTableNames tableName)
		{
			EntitiesInfo entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			progressInfo.Description = ModuleInfoCollection.GetModuleCaption(destinationDirectoryInfo, entities.ModuleName.ToString());
			if (entities.MasterEntity is IPropertiesEntity)
			{
				entities.ConnectionString = sourceDirectoryInfo.ConnectionString;
				ArrayList allRecords = null;
				((IPropertiesEntity)entities.MasterEntity).GetAllNonBuiltIn();
				allRecords = new ArrayList(EntitiesInfo.GetRecordsAsArrayOfRows(entities.MasterEntity));
				TransferController transferController = new TransferController(sourceDirectoryInfo, entities, null);
				transferController.TransferItems(allRecords, destinationDirectoryInfo, DuplicateRecordAction.UpdateDestination, progressInfo, false, null, null, false, null);
			}

			progressInfo.CurrentPosition += 1;
		}

		/// <summary>
		/// With justCount set, fresh TransferActionsTable and RecordsToSkipTable objects are
		/// created and the transfers only fill them. Without it, records actually move. Every
		/// element of destinationModules must be a TableModuleInfo, or the foreach cast throws.
		/// </summary>
		protected void TransferDataFromUpdateZip(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, bool justCount)
		{
			if (justCount)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Determining update actions");
				CreateTransferTables();
			}
			else
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Transferring from update ([" + NoTempName(sourceDirectory.Name) + "[) to [" + destinationDirectory.Name + "]");
			}
			foreach (TableModuleInfo destinationModule in this.destinationModules)
			{
				EntityTableNames tableName = destinationModule.EntityTableName;
				TransferTableDataFromUpdateZip(sourceDirectory, destinationDirectory, tableName, justCount);
			}
		}

		/// <summary>
		/// The first table holds per-module counts: total, ignore, add, update and skip. The second
		/// lists record pairs, existing and incoming, each with a readable key, updater and update
		/// date.
		/// </summary>
		private void CreateTransferTables()
		{
			this.TransferActionsTable = new DataTable("TransferActions");
			this.TransferActionsTable.Columns.Add("Module");
			this.TransferActionsTable.Columns.Add("TotalCount", typeof(int));
			this.TransferActionsTable.Columns.Add("IgnoreCount", typeof(int));
			this.TransferActionsTable.Columns.Add("AddCount", typeof(int));
			this.TransferActionsTable.Columns.Add("UpdateCount", typeof(int));
			this.TransferActionsTable.Columns.Add("SkipCount", typeof(int));
			this.RecordsToSkipTable = new DataTable("RecordsToSkip");
			this.RecordsToSkipTable.Columns.Add("Module");
			this.RecordsToSkipTable.Columns.Add("ExistingReadablePrimaryKey");
			this.RecordsToSkipTable.Columns.Add("ExistingUpdatedBy");
			this.RecordsToSkipTable.Columns.Add("ExistingUpdatedDate", typeof(DateTime));
			this.RecordsToSkipTable.Columns.Add("IncomingReadablePrimaryKey");
			this.RecordsToSkipTable.Columns.Add("IncomingUpdatedBy");
			this.RecordsToSkipTable.Columns.Add("IncomingUpdatedDate", typeof(DateTime));
		}


		/// <summary>
		/// Update transfers synchronize by default; a catalog transfer uses UpdateDestination
		/// instead. The archaeology relationship table is handed in and taken back, so it carries
		/// over to the next module.
		/// </summary>
		protected void TransferTableDataFromUpdateZip(DataDirectoryInfo sourceDirectoryInfo, DataDirectoryInfo destinationDirectoryInfo, EntityTableNames tableName, bool justCount)
		{
			EntitiesInfo entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			progressInfo.Description = ModuleInfoCollection.GetModuleCaption(destinationDirectoryInfo, entities.ModuleName.ToString());
			DuplicateRecordAction duplicateRecordAction = DuplicateRecordAction.Synchronize;
			if (this.BackupOption == BackupOptions.CatalogTransfer)
			{
				duplicateRecordAction = DuplicateRecordAction.UpdateDestination;
			}
			entities.ConnectionString = sourceDirectoryInfo.ConnectionString;
			TransferController transferController = new TransferController(sourceDirectoryInfo, entities, null);
			string transferDestinationFullImagesPath = Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), DataManagementControllerBase.FullImagesPath);
			transferController.SourceArcobjectArtifactRelationships = this.arcobjectArtifactRelationships;
			transferController.TransferAll(destinationDirectoryInfo,
				duplicateRecordAction, progressInfo, IncludeImages, imagingData, transferDestinationFullImagesPath, justCount, this.TransferActionsTable, this.RecordsToSkipTable, this.synchronizingDate, true, null);
			this.arcobjectArtifactRelationships = transferController.SourceArcobjectArtifactRelationships;
			progressInfo.CurrentPosition += 1;
		}

		/// <summary>
		/// Only the table named by LimitedRecordsEntityTableName is exported for the web module.
		/// </summary>
		protected void TransferDataToTempDirectoryWebModule(DataDirectoryInfo sourceDirectory)
		{
			progressInfo.TitleCaption = "Transferring from " + sourceDirectory.Name + " to the Web Module";

			TransferTableDataToTempDirectoryWebModule(sourceDirectory, this.LimitedRecordsEntityTableName);

		}

		/// <summary>
		/// Exports one record set as four XML files with schema: master rows, supplemental rows,
		/// image rows and media rows. Imaging and media data are loaded with Top = 1 only to learn
		/// their table names and columns; Top is then reset to -1 so later loads are unlimited.
		/// Files are written to &lt;system temp&gt;\Temp\ServerBackups\&lt;table&gt;.xml, and that
		/// folder is not created here.
		/// </summary>
		protected void TransferTableDataToTempDirectoryWebModule(DataDirectoryInfo sourceDirectoryInfo, EntityTableNames tableName)
		{
			EntitiesInfo entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			SupplementalDataBase suppData = SupplementalDataFactory.Create(tableName,sourceDirectoryInfo);
			suppData.ConnectionString = sourceDirectoryInfo.ConnectionString;
			ImagingData iData = new ImagingData();
			iData.ConnectionString = SystemFramework.ConnectionStringTools.DbfConnectionString;
			iData.Query.Top = 1;
			iData.Query.Load();
			iData.Query.Top = -1;
			MediaData mData = new MediaData();
			
			mData.ConnectionString = sourceDirectoryInfo.ConnectionStrings[tableName.ToString()];
			mData.Query.Top = 1;
			mData.Query.Load();
			mData.Query.Top = -1;

			progressInfo.Description = ModuleInfoCollection.GetModuleCaption(sourceDirectoryInfo, entities.ModuleName.ToString());

			DataTable mainTable=new DataTable();
			mainTable.TableName=entities.MasterEntityTableName;

			DataTable supplTable=new DataTable();
			
			DataTable imgTable=new DataTable();
			imgTable.TableName=iData.DefaultView.Table.TableName;

			DataTable mediaTable=new DataTable();
			mediaTable.TableName=mData.DefaultView.Table.TableName;


			entities.ConnectionString = sourceDirectoryInfo.ConnectionString;
			// When limiting is on, every selected row is exported; otherwise only the first
			// element of CurrentRecord.
			if (this.ActuallyLimitToSelectedRecords)
			{
				foreach (DataRow row in this.SelectedRecords)
				{
					TransferWebModule(row, entities, mainTable, supplTable, imgTable, mediaTable,suppData,iData,mData);
				}
			}
			else
			{
				TransferWebModule((DataRow)this.CurrentRecord[0], entities, mainTable, supplTable, imgTable, mediaTable,suppData,iData,mData);
			}

			string targetPath=System.IO.Path.Combine(System.IO.Path.GetTempPath(),DataManagementControllerBase.ServerBackupFolderName);

			mainTable.WriteXml(System.IO.Path.Combine(targetPath,entities.MasterEntityTableName+".xml"), XmlWriteMode.WriteSchema);
			supplTable.WriteXml(System.IO.Path.Combine(targetPath,suppData.DefaultView.Table.TableName+".xml"), XmlWriteMode.WriteSchema);
			imgTable.WriteXml(System.IO.Path.Combine(targetPath,iData.DefaultView.Table.TableName+".xml"), XmlWriteMode.WriteSchema);
			mediaTable.WriteXml(System.IO.Path.Combine(targetPath,mData.DefaultView.Table.TableName+".xml"), XmlWriteMode.WriteSchema);

			progressInfo.CurrentPosition += 1;
		
		}
		/// <summary>
		/// The first record found defines the columns of all four output tables, because columns
		/// are added only while mainTable has none. A record_id that loads nothing is skipped. If
		/// copying a master or supplemental column throws, a message names that column, and the row
		/// is still added.
		/// </summary>
		private void TransferWebModule(DataRow oneRow, EntitiesInfo entities, DataTable mainTable,DataTable supplTable,DataTable imagesTable,DataTable mediaTable,SupplementalDataBase suppData, ImagingData images,MediaData media)
		{
			// record_id must hold a boxed int; any other numeric type makes the unboxing cast
			// throw.
			int recordId = (int)oneRow["record_id"];
			entities.LoadByPrimaryKey(recordId);
			if (entities.MasterEntity.DefaultView.Count > 0)
			{
				suppData.LoadById(recordId);
				if (mainTable.Columns.Count == 0)
				{
					foreach (DataColumn c in entities.MasterEntity.DefaultView.Table.Columns)
					{
						mainTable.Columns.Add(c.ColumnName, (System.Type)c.DataType);
					}
					supplTable.TableName = suppData.DefaultView.Table.TableName;
					
					foreach (DataColumn c in suppData.DefaultView.Table.Columns)
					{
						supplTable.Columns.Add(c.ColumnName,(System.Type)c.DataType);
					}
					foreach (DataColumn c in images.DefaultView.Table.Columns)
					{
						imagesTable.Columns.Add(c.ColumnName, (System.Type)c.DataType);
					}
					foreach (DataColumn c in media.DefaultView.Table.Columns)
					{
						mediaTable.Columns.Add(c.ColumnName, (System.Type)c.DataType);
					}
				}
				// The master record's image link column holds the key that selects its image rows.
				string image_keys=entities.MasterEntity.DefaultView[0][entities.ImageLinkColumn].ToString();
				getImages(images, image_keys,ref imagesTable);
				getMedia(media, recordId, mediaTable,entities.MasterEntityTableName);

				DataRow newRow = mainTable.DefaultView.Table.NewRow();
				foreach (DataColumn col in entities.MasterEntity.DefaultView.Table.Columns)
				{
					try
					{
						newRow[col.ColumnName] = entities.MasterEntity.DefaultView[0][col.ColumnName];
					}
					catch (Exception)//column count is different than the destination
					{
						Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("tableName: "+entities.MasterEntityTableName+"column: "+col.ColumnName);
					}
				}
				mainTable.DefaultView.Table.Rows.Add(newRow);

				foreach (DataRow supplRow in suppData.DefaultView.Table.Rows)
				{
					DataRow newSupplRow = supplTable.DefaultView.Table.NewRow();
					foreach (DataColumn col in suppData.DefaultView.Table.Columns)
					{
						try
						{
							newSupplRow[col.ColumnName] = supplRow[col.ColumnName];
						}
						catch (Exception)
						{
							Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("supplemental: column: "+col.ColumnName);
						}
					}
					supplTable.DefaultView.Table.Rows.Add(newSupplRow);
				}

			}
		}


		/// <summary>
		/// The filter values are set on the same media object on every call, so each call replaces
		/// the previous record's values. Each matching file is copied, with overwrite, to
		/// &lt;system temp&gt;\Temp\Media\&lt;NameIncludingSubfolder&gt;. Its non-null columns are
		/// copied into a new row of mediaTable.
		/// </summary>
		private void getMedia(Alvavik.BusinessHybrid.MediaData media, int recordID, DataTable mediaTable,string tableName)
		{
			media.Where.Record_id.Value = recordID;
			media.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			media.Where.RelatedTable.Value = tableName;
			media.Where.RelatedTable.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			media.Where.RelatedTable.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
			if (media.Query.Load())
			{
				string destinationPath = Path.Combine(Path.Combine(System.IO.Path.GetTempPath(), DataManagementControllerBase.TempFolderName), DataManagementControllerBase.MediaFolderName);
				do
				{
					FileInfo fInfo = new FileInfo(media.FilePath);
					string localPath = media.FilePath;
					string userPath = Path.Combine(destinationPath, media.NameIncludingSubfolder);
					if (!File.Exists(userPath))
					{
						if (File.Exists(localPath))
							if (!Directory.Exists(Path.GetDirectoryName(userPath)))
								Directory.CreateDirectory(Path.GetDirectoryName(userPath));
					}
					System.IO.File.Copy(localPath, userPath, true);
					DataRow newRow = mediaTable.DefaultView.Table.NewRow();
					foreach (DataColumn col in media.DefaultView.Table.Columns)
					{
						if (!media.IsColumnNull(col.ColumnName))
						{
							newRow[col.ColumnName] = media.GetColumn(col.ColumnName);
						}
					}
					mediaTable.DefaultView.Table.Rows.Add(newRow);
				}
				while (media.MoveNext());
			}
		}

		/// <summary>
		/// Copies the image files for one image key into &lt;system temp&gt;\Temp and adds one row
		/// per image to imageTable. How it does so depends on SystemOptions.ImageStorageType; any
		/// storage type other than the two handled adds nothing.
		/// </summary>
		private void getImages(Alvavik.BusinessHybrid.Imaging.ImagingData images, string imageKey,ref DataTable imageTable)
		{
			string destinationPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), DataManagementControllerBase.TempFolderName);
			images.LoadByImageKey(imageKey);
			if (images.RowCount > 0)
			{
				images.Rewind();
				do
				{
					
					if (SystemOptions.Instance.ImageStorageType == Alvavik.BusinessHybrid.Imaging.ImageStorageType.Traditional)
					{
						// Replacing the [InternalFullPath] placeholder with the configured
						// full-image path gives a real file path.
						string fileName = images.FileName.Replace("[InternalFullPath]", SystemOptions.Instance.FullImageInternalPath);
						if (File.Exists(fileName))
						{
							string imageNameString;
							string userPath = Path.Combine(destinationPath, FullImagesFolderName);
							// The series folder is the part after ']' without the file name:
							// "[InternalFullPath]\Series1\a.jpg" gives "\Series1". It is appended
							// by plain concatenation, so the result is
							// ...\Temp\FullImages\Series1.
							string seriesDirName=Path.GetDirectoryName(images.FileName.Substring(images.FileName.IndexOf("]")+1));
							userPath += seriesDirName;
							if (!Directory.Exists(userPath))
								Directory.CreateDirectory(userPath);
							// The web image is created first. The original is then copied under
							// the returned name only if no file is there yet. A failed creation
							// adds no row.
							if (RedPhoto.CreateImageForWeb(fileName, userPath, out imageNameString))
							{
								string newImageFileName = Path.Combine(userPath, imageNameString);
								if (!File.Exists(newImageFileName))
								{
									File.Copy(fileName, newImageFileName);
								}
								DataRow newRow = imageTable.DefaultView.Table.NewRow();
								newRow["image_key"] = imageKey;
								newRow["image_seq"] = images.Image_seq;
								newRow["image_desc"] = images.Image_desc;
								imageTable.DefaultView.Table.Rows.Add(newRow);
								
									// Thumbnails follow the same placeholder and series rules and
									// land in Thumbnails plus the series folder. A missing
									// thumbnail does not remove the image row already added.
									string fileThumbName = images.ThumbnailFileName.Replace("[InternalThumbPath]", SystemOptions.Instance.ThumbnailImagePath);
									if (File.Exists(fileThumbName))
									{
										userPath = Path.Combine(destinationPath, ThumbnailsFolderName+seriesDirName);
										if (!Directory.Exists(userPath))
											Directory.CreateDirectory(userPath);
										newImageFileName = Path.Combine(userPath, Path.GetFileName(fileThumbName));
										if (!File.Exists(newImageFileName))
										{
											File.Copy(fileThumbName, newImageFileName);
										}
									}
								
							}
						}
					}
					else if (SystemOptions.Instance.ImageStorageType == ImageStorageType.Partitioned)
					{

						bool errorFlag = false;
						// In the partitioned case the source is looked up by file name inside the
						// output Fullimages folder. A row is added only when creating both the
						// image and the thumbnail succeeds.
						string fileName = Path.Combine(destinationPath, "Fullimages");
						fileName=Path.Combine(fileName,Path.GetFileName(images.FileName));

						string userPath = Path.Combine(destinationPath, "Fullimages");
						string thumbPath = System.IO.Path.Combine(destinationPath, ThumbnailsFolderName);

						string imageFileString;
						if (!RedPhoto.CreateImageAndThumbnailForWeb(fileName, userPath, thumbPath, out imageFileString))
						{
							errorFlag = true;
						}
						string fash = @"C:\VREDISCOV\WEBTRANS\temp\thumb\" + System.IO.Path.GetFileName(images.FileName);

						if (errorFlag == false)
						{
							DataRow newRow = imageTable.DefaultView.Table.NewRow();
							newRow["image_key"] = imageKey;
							newRow["image_seq"] = images.Image_seq;
							newRow["image_desc"] = fash;
							imageTable.DefaultView.Table.Rows.Add(newRow);
						}
					}
				}
				while (images.MoveNext());
			}

		}



		/// <summary>
		/// Takes one of three paths by option. A catalog transfer moves only the limited table. The
		/// limited-full-images option copies flagged objects and exhibits. Any other option loads
		/// archaeology relationships first for archaeology sources, then transfers every possible
		/// master table.
		/// </summary>
		protected void TransferDataToTempDirectory(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory)
		{
			progressInfo.TitleCaption = Language.TranslateMessage("Transferring from [" + sourceDirectory.Name + "] to [" + destinationDirectory.Name + "]");

			if (this.BackupOption == BackupOptions.CatalogTransfer)
			{
				TransferTableDataToTempDirectory(sourceDirectory, destinationDirectory, this.limitedRecordsEntityTableName);
				return;
			}

			if (this.BackupOption == BackupOptions.CatalogWithLimitedFullImages)
			{
				TransferObjectsDataAndRelated(sourceDirectory, destinationDirectory);
				TransferExhibitsData(sourceDirectory, destinationDirectory);
				return;
			}

			if (sourceDirectory.CollectionStyle == ECollectionStyle.Archeology)
			{
				arcobjectArtifactRelationships = ArcheologyRelationshipsData.GetArcobjectsArtifactsRelationships(sourceDirectory, null, null);
			}

			foreach (EntityTableNames tableName in destinationDirectory.PossibleMasterTables)
			{
				TransferTableDataToTempDirectory(sourceDirectory, destinationDirectory, tableName);
			}
		}

		/// <summary>
		/// Source exhibits with RFIstatus "Y" are appended to the destination rows loaded
		/// beforehand, then stored with a single Save.
		/// </summary>
		protected void TransferExhibitsData(DataDirectoryInfo sourceDirectoryInfo, DataDirectoryInfo destinationDirectoryInfo)
		{
			progressInfo.Description = ModuleInfoCollection.GetModuleCaption(destinationDirectoryInfo, "Exhibit Information");
			ExhibitData exhibitsTable = new ExhibitData();
			exhibitsTable.ConnectionString = sourceDirectoryInfo.ConnectionStrings["exhibt"];
			ExhibitData RFIExhibitsTable = new ExhibitData();
			RFIExhibitsTable.ConnectionString = destinationDirectoryInfo.ConnectionStrings["exhibt"];
			RFIExhibitsTable.Query.Load();

			exhibitsTable.Where.RFIstatus.Value = "Y";
			exhibitsTable.Where.RFIstatus.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			exhibitsTable.Query.Load();
			foreach (DataRow exhibitsRow in exhibitsTable.DefaultView.Table.Rows)
			{
				DataRow newRFIRow = RFIExhibitsTable.DefaultView.Table.NewRow();
				copyRow(exhibitsRow, ref newRFIRow);
				RFIExhibitsTable.DefaultView.Table.Rows.Add(newRFIRow);

			}
			RFIExhibitsTable.Save();

		}

		/// <summary>
		/// The copy of each source object with RFIstatus "Y" is saved at once so that it gets its
		/// new record_id. Its special, supplemental and media rows are then copied with record_id
		/// rewritten to that id, and those three tables are saved once per object. Media rows whose
		/// first Properties subfield is "n", in either case, are left out. Progress advances once
		/// for the whole method.
		/// </summary>
		protected void TransferObjectsDataAndRelated(DataDirectoryInfo sourceDirectoryInfo, DataDirectoryInfo destinationDirectoryInfo)
		{
			progressInfo.Description = ModuleInfoCollection.GetModuleCaption(destinationDirectoryInfo, "Collections Information");
			ObjectsData objTable = new ObjectsData();
			objTable.ConnectionString = sourceDirectoryInfo.ConnectionStrings["objects"];
			ObjectsData RFIobjTable = new ObjectsData();
			RFIobjTable.ConnectionString = destinationDirectoryInfo.ConnectionStrings["objects"];
			RFIobjTable.Query.Load();

			Special specialTable = new Special();
			specialTable.ConnectionString = sourceDirectoryInfo.ConnectionStrings["special"];
			Special RFIspecialTable = new Special();
			RFIspecialTable.ConnectionString = destinationDirectoryInfo.ConnectionStrings["special"];
			RFIspecialTable.Query.Load();

			SupplementalData multRelTable = new SupplementalData(EntityTableNames.Objects);
			multRelTable.ConnectionString = sourceDirectoryInfo.ConnectionStrings["multrel"];
			SupplementalData RFImultRelTable = new SupplementalData(EntityTableNames.Objects);
			RFImultRelTable.ConnectionString = destinationDirectoryInfo.ConnectionStrings["multrel"];
			RFImultRelTable.Query.Load();

			MediaData imageTable = new MediaData();
			imageTable.ConnectionString = sourceDirectoryInfo.ConnectionStrings["media"];
			MediaData RFIimageTable = new MediaData();
			RFIimageTable.ConnectionString = destinationDirectoryInfo.ConnectionStrings["media"];
			RFIimageTable.Query.Load();


			objTable.Where.RFIstatus.Value = "Y";
			objTable.Where.RFIstatus.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			objTable.Query.Load();

			foreach (DataRow objRow in objTable.DefaultView.Table.Rows)
			{

				DataRow newRFIRow = RFIobjTable.DefaultView.Table.NewRow();
				copyRow(objRow, ref newRFIRow);
				RFIobjTable.DefaultView.Table.Rows.Add(newRFIRow);
				RFIobjTable.Save();//to get the rows id

				// The Where values on the source tables are overwritten for each object, so each
				// load returns only that object's rows.
				specialTable.Where.Record_id.Value = objRow["record_id"];
				specialTable.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				specialTable.Query.Load();

				foreach (DataRow spRow in specialTable.DefaultView.Table.Rows)
				{
					DataRow newRFISPRow = RFIspecialTable.DefaultView.Table.NewRow();
					copyRow(spRow, ref newRFISPRow);
					newRFISPRow["record_id"] = newRFIRow["record_id"];
					RFIspecialTable.DefaultView.Table.Rows.Add(newRFISPRow);
				}

				multRelTable.Where.Record_id.Value = objRow["record_id"];
				multRelTable.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				multRelTable.Query.Load();

				foreach (DataRow MultRow in multRelTable.DefaultView.Table.Rows)
				{
					DataRow newRFIMultRow = RFImultRelTable.DefaultView.Table.NewRow();
					copyRow(MultRow, ref newRFIMultRow);
					newRFIMultRow["record_id"] = newRFIRow["record_id"];
					RFImultRelTable.DefaultView.Table.Rows.Add(newRFIMultRow);
				}
				imageTable.Where.Record_id.Value = objRow["record_id"];
				imageTable.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				imageTable.Where.RelatedTable.Value = "objects";
				imageTable.Where.RelatedTable.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				imageTable.Where.RelatedTable.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
				imageTable.Query.Load();

				foreach (DataRow imgRow in imageTable.DefaultView.Table.Rows)
				{
					//we need the properties decision
					string binaryVal = FormattedMemoTools.GetSubFieldValue(imgRow["Properties"].ToString(), 1).ToLower();
					if (binaryVal != "n")
					{
						DataRow newRFIimgRow = RFIimageTable.DefaultView.Table.NewRow();
						copyRow(imgRow, ref newRFIimgRow);
						newRFIimgRow["record_id"] = newRFIRow["record_id"];
						RFIimageTable.DefaultView.Table.Rows.Add(newRFIimgRow);
					}

				}

				RFIspecialTable.Save();
				RFImultRelTable.Save();
				RFIimageTable.Save();



			}
			progressInfo.CurrentPosition += 1;
		}

		/// <summary>
		/// Copies by the source's column names, so the destination must have every one of them or
		/// the indexer throws. record_id is copied too; callers overwrite it for related rows.
		/// </summary>
		protected void copyRow(DataRow sourceRow, ref DataRow destinationRow)
		{
			foreach (DataColumn col in sourceRow.Table.Columns)
			{
				destinationRow[col.ColumnName] = sourceRow[col.ColumnName];
			}
		}

		/// <summary>
		/// A catalog transfer sends the selected rows or the current record, depending on limiting.
		/// The limited table with limiting on sends the selection. Every other table sends rows
		/// changed since SynchronizingDate. Duplicates are added in every case.
		/// </summary>
		protected void TransferTableDataToTempDirectory(DataDirectoryInfo sourceDirectoryInfo, DataDirectoryInfo destinationDirectoryInfo, EntityTableNames tableName)
		{
			EntitiesInfo entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			progressInfo.Description = ModuleInfoCollection.GetModuleCaption(destinationDirectoryInfo, entities.ModuleName.ToString());
			entities.ConnectionString = sourceDirectoryInfo.ConnectionString;
			TransferController transferController = new TransferController(sourceDirectoryInfo, entities, null);
			transferController.SourceArcobjectArtifactRelationships = this.arcobjectArtifactRelationships;
			if (this.BackupOption == BackupOptions.CatalogTransfer)
			{
				if (this.ActuallyLimitToSelectedRecords)
				{
					transferController.TransferItems(this.SelectedRecords, destinationDirectoryInfo, DuplicateRecordAction.AddDuplicate, progressInfo, this.IncludeImages, null, null, false, null);
				}
				else
				{
					transferController.TransferItems(this.CurrentRecord, destinationDirectoryInfo, DuplicateRecordAction.AddDuplicate, progressInfo, this.IncludeImages, null, null, false, null);
				}

			}
			else if (tableName == LimitedRecordsEntityTableName &&
				this.ActuallyLimitToSelectedRecords)
			{
				transferController.TransferItems(this.SelectedRecords, destinationDirectoryInfo, DuplicateRecordAction.AddDuplicate, progressInfo, this.IncludeImages, null, null, false, null);
			}
			else
			{
				transferController.TransferAllChangedSinceSyncDate(destinationDirectoryInfo,
					DuplicateRecordAction.AddDuplicate, progressInfo, IncludeImages, null, null, false, null, this.SynchronizingDate);
			}
			this.arcobjectArtifactRelationships = transferController.SourceArcobjectArtifactRelationships;
			progressInfo.CurrentPosition += 1;
		}

		public string BackupDestinationFolder
		{
			get
			{
				return this.backupDestinationFolder;
			}
			set
			{
				this.backupDestinationFolder = value;
			}
		}

		public string NewSystemFolder
		{
			get
			{
				return this.newSystemFolder;
			}
			set
			{
				this.newSystemFolder = value;
			}
		}

		public string MoveRestoreZipPath
		{
			get
			{
				return this.moveRestoreZipPath;
			}
			set
			{
				this.moveRestoreZipPath = value;
			}
		}

		public bool MovingSystemChecked
		{
			get
			{
				return this.movingSystemChecked;
			}
			set
			{
				this.movingSystemChecked = value;
			}
		}

		public string BackupMetadataFilePath
		{
			get
			{
				return Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), BackupMetadataFileName);
			}
		}

		public string CustomCollectionSubStylesFilePath
		{
			get
			{
				return Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), CustomCollectionSubStylesFileName);
			}
		}

		public string ZipMetadataFilePath
		{
			get
			{
				return Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), ZipMetadataFileName);
			}
		}

		public string DataManagementLogFilePath
		{
			get
			{
				return Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), DataManagementLogFileName);
			}
		}

		public string ImagingTableFilePath
		{
			get
			{
				return Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), ImagingTableFileName);
			}
		}
		public string ArcobjectArtifactRelationshipsFilePath
		{
			get
			{
				return Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, TempFolderName), ArcobjectArtifactRelationshipsFileName);
			}
		}

		public string RestoreBackupMetadataFilePath
		{
			get
			{
				return Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), BackupMetadataFileName);
			}
		}

		
		
		public string RestoreBackupCustomCollectionSubStylesFilePath
		{
			get
			{
				return Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), CustomCollectionSubStylesFileName);
			}
		}

		public string RestoreDataManagementLogFilePath
		{
			get
			{
				return Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), DataManagementLogFileName);
			}
		}

		public string RestoreBackupZipMetadataFilePath
		{
			get
			{
				return Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), ZipMetadataFileName);
			}
		}

		/// <summary>
		/// The updater folder sits directly under the restore folder, not inside its Temp.
		/// </summary>
		public string RestoreBackupUpdaterFolderPath
		{
			get
			{
				return Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), UpdaterFolderName);
			}
		}

		public string RestoreBackupImagingFilePath
		{
			get
			{
				return Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), ImagingTableFileName);
			}
		}

		public string RestoreBackupArcobjectArtifactRelationshipsFilePath
		{
			get
			{
				return Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), ArcobjectArtifactRelationshipsFileName);
			}
		}

		/// <summary>
		/// Nested names stay nested, giving ...\Temp\Data\Models.
		/// </summary>
		public string RestoreBackupDataModelsFolderPath
		{
			get
			{
				return Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), DataModelsFolderName);
			}
		}

		public string RestoreBackupUpgradeSqlFolderPath
		{
			get
			{
				return Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), TempFolderName), UpgradeSqlFolderName);
			}
		}

		/// <summary>
		/// Unlike the other restore paths, this one is rooted at ServerRootPath rather than the
		/// work area.
		/// </summary>
		public string RestoreBackupUpgradeFolderPath
		{
			get
			{
				return Path.Combine(Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, RestoreBackupTempFolderName), TempFolderName), UpgradeFolderName);
			}
		}

		/// <summary>
		/// Rooted at the system temp path rather than the work area.
		/// </summary>
		public string RestoreBackupSynchronizerFolderPath
		{
			get
			{
				return Path.Combine(Path.Combine(Path.GetTempPath(), RestoreBackupTempFolderName), SynchronizerFolderName);
			}
		}

		/// <summary>
		/// The data source name is built with BackupDatabaseRootNameString, and .zip is appended.
		/// </summary>
		public string GetRestoreBackupDatabaseBackupFileName(DataDirectoryInfo directoryInfo)
		{
			string backupDestinationDatabaseName = ConnectionManipulator.GetDataSourceSqlServer(directoryInfo, this.BackupDatabaseRootNameString);
			return backupDestinationDatabaseName + POST_8_18_BACKUP_EXTENSION;
		}

		/// <summary>
		/// Same name as above but with .bak, for backups named that way.
		/// </summary>
		public string GetRestoreBackupDatabaseBackupFileNamePre818(DataDirectoryInfo directoryInfo)
		{
			string backupDestinationDatabaseName = ConnectionManipulator.GetDataSourceSqlServer(directoryInfo, this.BackupDatabaseRootNameString);
			return backupDestinationDatabaseName + PRE_8_18_BACKUP_EXTENSION;
		}

		public string GetRestoreBackupDatabaseBackupFilePathPre818(DataDirectoryInfo directoryInfo)
		{
			return Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), ServerBackupFolderName), this.GetRestoreBackupDatabaseBackupFileNamePre818(directoryInfo));
		}

		public string GetRestoreBackupDatabaseBackupFilePath(DataDirectoryInfo directoryInfo)
		{
			return Path.Combine(Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), ServerBackupFolderName), this.GetRestoreBackupDatabaseBackupFileName(directoryInfo));
		}

		/// <summary>
		/// Same file name, rooted at NewSystemFolder instead of the work area.
		/// </summary>
		public string GetRestoreBackupDatabaseBackupFilePathNew(DataDirectoryInfo directoryInfo)
		{
			return Path.Combine(Path.Combine(Path.Combine(this.NewSystemFolder, RestoreBackupTempFolderName), ServerBackupFolderName), this.GetRestoreBackupDatabaseBackupFileName(directoryInfo));
		}

		/// <summary>
		/// Per-user value stored under Global/Paths. An empty result falls back to the Personal
		/// special folder.
		/// </summary>
		protected string GetInitialFolder()
		{
			string initialFolder = Settings.GetString(((GenericIdentity)RedSecurity.CurrentIdentity).Name, "Global", "Paths", "InitialBackupDestinationFolder");
			if (RedString.Empty(initialFolder))
			{
				initialFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			}
			return initialFolder;
		}

		/// <summary>
		/// Empty values are ignored, so this never clears a saved folder.
		/// </summary>
		protected void SetInitialFolder(string initialFolder)
		{
			if (!RedString.Empty(initialFolder))
			{
				Settings.Set(((GenericIdentity)RedSecurity.CurrentIdentity).Name, "Global", "Paths", "InitialBackupDestinationFolder", initialFolder);
			}
		}

		/// <summary>
		/// The key is customKey + "InitialFolder", so "X" gives XInitialFolder. The fallback is the
		/// same as in the instance method.
		/// </summary>
		public static string GetInitialFolder(string customKey)
		{
			string initialFolder = Settings.GetString(((GenericIdentity)RedSecurity.CurrentIdentity).Name, "Global", "Paths", customKey + "InitialFolder");
			if (RedString.Empty(initialFolder))
			{
				initialFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			}
			return initialFolder;
		}

		public static void SetInitialFolder(string initialFolder, string customKey)
		{
			if (!RedString.Empty(initialFolder))
			{
				Settings.Set(((GenericIdentity)RedSecurity.CurrentIdentity).Name, "Global", "Paths", customKey + "InitialFolder", initialFolder);
			}
		}

		/// <summary>
		/// Returns false only when an exception was thrown. A user cancel still returns true and
		/// leaves BackupDestinationFolder unchanged. On OK the choice is also saved as the next
		/// starting folder.
		/// </summary>
		public bool ChooseBackupDestinationFolder()
		{
			bool isCancelled = false;
			FolderBrowserDialog folderSelectionDialog = new FolderBrowserDialog();
			folderSelectionDialog.SelectedPath = this.GetInitialFolder();
			try
			{
				if (DialogResult.OK == folderSelectionDialog.ShowDialog())
				{
					this.BackupDestinationFolder = folderSelectionDialog.SelectedPath;
					this.SetInitialFolder(this.BackupDestinationFolder);
				}
			}
			catch (Exception error)
			{
				isCancelled = true;
				QuickForms.ShowOutput("[" + error.Message + "]");
			}
			finally
			{
				folderSelectionDialog.Dispose();
			}
			return (!isCancelled);
		}

		/// <summary>
		/// Same return rule. The chosen folder is also saved as the shared
		/// InitialBackupDestinationFolder, so it becomes the starting folder of the backup and zip
		/// dialogs too.
		/// </summary>
		public bool ChooseNewSystemFolder()
		{
			bool isCancelled = false;
			FolderBrowserDialog folderSelectionDialog = new FolderBrowserDialog();
			folderSelectionDialog.SelectedPath = @"\\c:\\Program Files";
			try
			{
				if (DialogResult.OK == folderSelectionDialog.ShowDialog())
				{
					this.NewSystemFolder = folderSelectionDialog.SelectedPath;
					this.SetInitialFolder(this.NewSystemFolder);
				}
			}
			catch (Exception error)
			{
				isCancelled = true;
				QuickForms.ShowOutput("[" + error.Message + "]");
			}
			finally
			{
				folderSelectionDialog.Dispose();
			}
			return (!isCancelled);
		}

		/// <summary>
		/// Same return rule. On OK it sets ZipFilePath and saves the chosen file's folder as the
		/// next starting folder. Zip and .txt files can be picked.
		/// </summary>
		public bool ChooseZipFile()
		{
			bool isCancelled = false;
			OpenFileDialog fileSelectionDialog = new OpenFileDialog();
			fileSelectionDialog.RestoreDirectory = true;
			fileSelectionDialog.InitialDirectory = this.GetInitialFolder();
			fileSelectionDialog.Multiselect = false;
			//Restoring backup
			fileSelectionDialog.Filter = "Zip files (*.zip)|*.zip|Special text files (*.txt)|*.txt";
			try
			{
				if (DialogResult.OK == fileSelectionDialog.ShowDialog())
				{
					this.ZipFilePath = fileSelectionDialog.FileName;
					this.SetInitialFolder(FileIO.GetDirectoryPathFromFilePath(fileSelectionDialog.FileName));
				}
			}
			catch (Exception error)
			{
				isCancelled = true;
				QuickForms.ShowOutput("[" + error.Message + "]");
			}
			finally
			{
				fileSelectionDialog.Dispose();
			}
			return (!isCancelled);
		}

		/// <summary>
		/// Same as ChooseZipFile, but it sets ZipFilePathMoveSys and offers only zip files.
		/// </summary>
		public bool ChooseZipFileMoveSys()
		{
			bool isCancelled = false;
			OpenFileDialog fileSelectionDialog = new OpenFileDialog();
			fileSelectionDialog.RestoreDirectory = true;
			fileSelectionDialog.InitialDirectory = this.GetInitialFolder();
			fileSelectionDialog.Multiselect = false;
			//Restoring backup

			fileSelectionDialog.Filter = "Zip files (*.zip)|*.zip";

			try
			{
				if (DialogResult.OK == fileSelectionDialog.ShowDialog())
				{
					this.ZipFilePathMoveSys = fileSelectionDialog.FileName;
					this.SetInitialFolder(FileIO.GetDirectoryPathFromFilePath(fileSelectionDialog.FileName));
				}
			}
			catch (Exception error)
			{
				isCancelled = true;
				QuickForms.ShowOutput("[" + error.Message + "]");
			}
			finally
			{
				fileSelectionDialog.Dispose();
			}
			return (!isCancelled);
		}

		public string ZipSourcePath
		{
			get
			{
				return this.zipSourcePath;
			}
			set
			{
				this.zipSourcePath = value;
			}
		}

		public string ZipDestinationPath
		{
			get
			{
				return this.zipDestinationPath;
			}
			set
			{
				this.zipDestinationPath = value;
			}
		}

		public string FileFilter
		{
			get
			{
				return this.fileFilter;
			}
			set
			{
				this.fileFilter = value;
			}
		}

		public string DirectoryFilter
		{
			get
			{
				return this.directoryFilter;
			}
			set
			{
				this.directoryFilter = value;
			}
		}

		public string ZipFilePath
		{
			get
			{
				return this.zipFilePath;
			}
			set
			{
				this.zipFilePath = value;
			}
		}

		public string ZipFilePathMoveSys
		{
			get
			{
				return this.zipFilePathMoveSys;
			}
			set
			{
				this.zipFilePathMoveSys = value;
			}
		}

		/// <summary>
		/// Reads the four fields directly, so ZipFilePath, ZipSourcePath, FileFilter and
		/// DirectoryFilter must be set first.
		/// </summary>
		protected void ZipBackupFiles()
		{
			this.ZipFiles(this.zipFilePath, this.zipSourcePath, this.fileFilter, this.directoryFilter);
		}

		/// <summary>
		/// Handler bound by ZipFiles; it shows each file's name as zipping goes on.
		/// </summary>
		protected void ProcessFile(object sender, ScanEventArgs e)
		{
			if (progressInfo != null)
			{
				progressInfo.Description = Language.TranslateMessage("Zipping [" + e.Name + "]...");
			}
		}

		/// <summary>
		/// Counterpart handler bound by UnZipFiles.
		/// </summary>
		protected void ProcessFileUnzip(object sender, ScanEventArgs e)
		{
			if (progressInfo != null)
			{
				progressInfo.Description = Language.TranslateMessage("Unzipping [" + e.Name + "]...");
			}
		}

		protected void ProcessDirectory(object sender, DirectoryEventArgs e)
		{
			bool hasMatches = e.HasMatchingFiles;
		}

		/// <summary>
		/// Each failure is published and collected. ZipFiles and UnZipFiles throw all collected
		/// messages together as one RedZipException once FastZip returns.
		/// </summary>
		protected void FileFailure(object sender, ScanFailureEventArgs e)
		{
			ExceptionManager.Publish(e.Exception);
			this.zipExceptionMessages.Append(System.Environment.NewLine + e.Exception.Message);
		}

		protected void DirectoryFailure(object sender, ScanFailureEventArgs e)
		{
			ExceptionManager.Publish(e.Exception);
			this.zipExceptionMessages.Append(System.Environment.NewLine + e.Exception.Message);
		}

		public void ZipFiles(string zipFilePath, string sourceDirectory)
		{
			this.ZipFiles(zipFilePath, sourceDirectory, "", "");
		}

		/// <summary>
		/// Recurses into subfolders and keeps empty ones; empty filters let everything through.
		/// Failures gathered by the handlers are thrown together as a RedZipException, one message
		/// per line, after CreateZip returns, and progress still advances.
		/// </summary>
		public void ZipFiles(string zipFilePath, string sourceDirectory, string fileFilter, string directoryFilter)
		{
			if (progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Creating [" + zipFilePath + "]");
				progressInfo.Description = string.Empty;
			}
			FastZipEvents fastZipEvents = null;
			this.zipExceptionMessages = new StringBuilder();

			fastZipEvents = new FastZipEvents();
			fastZipEvents.ProcessDirectory += this.ProcessDirectory;
			fastZipEvents.ProcessFile = new ProcessFileHandler(this.ProcessFile);
			fastZipEvents.DirectoryFailure = new DirectoryFailureHandler(this.DirectoryFailure);
			fastZipEvents.FileFailure = new FileFailureHandler(this.FileFailure);
			FastZip fastZip = new FastZip(fastZipEvents);
			fastZip.CreateEmptyDirectories = true;
			fastZip.CreateZip(zipFilePath, sourceDirectory, true, fileFilter, directoryFilter);

			if (progressInfo != null)
			{
				progressInfo.CurrentPosition += 1;
			}
			if (this.zipExceptionMessages.Length > 0)
			{
				throw new RedZipException(this.zipExceptionMessages.ToString());
			}
		}

		private bool SureOverwrite(string fileName)
		{
			return true;
		}

		/// <summary>
		/// The overwrite mode comes from the caller, and no confirm callback is given. The final
		/// true asks FastZip to restore file times from the archive. Failures are gathered and
		/// thrown as in ZipFiles.
		/// </summary>
		public void UnZipFiles(string zipFilePath, string destinationDirectory, FastZip.Overwrite overwrite, string fileFilter, string directoryFilter)
		{
			if (progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Unzipping [" + zipFilePath + "]");
				progressInfo.Description = string.Empty;
			}
			FastZipEvents fastZipEvents = null;
			this.zipExceptionMessages = new StringBuilder();

			fastZipEvents = new FastZipEvents();
			fastZipEvents.ProcessDirectory += this.ProcessDirectory;
			fastZipEvents.ProcessFile = new ProcessFileHandler(this.ProcessFileUnzip);
			fastZipEvents.DirectoryFailure = new DirectoryFailureHandler(this.DirectoryFailure);
			fastZipEvents.FileFailure = new FileFailureHandler(this.FileFailure);
			FastZip fastZip = new FastZip(fastZipEvents);
			fastZip.CreateEmptyDirectories = true;
			fastZip.ExtractZip(zipFilePath, destinationDirectory, overwrite, null, fileFilter, directoryFilter, true);

			if (progressInfo != null)
			{
				progressInfo.CurrentPosition += 1;
			}
			if (this.zipExceptionMessages.Length > 0)
			{
				throw new RedZipException(this.zipExceptionMessages.ToString());
			}
		}

		/// <summary>
		/// The first two characters are the style code and must map to a style other than
		/// Undefined, or the method throws; a name shorter than two characters throws from
		/// Substring. An underscore at index 2 starts a sub-style that runs up to the first hyphen.
		/// "XX_Music-1.sql" gives Music, "XX-1.sql" keeps Undefined, and "XX_Music.sql" throws
		/// because the hyphen is missing.
		/// </summary>
		public static void GetCollectionStyleInfoFromSqlFileName(string sqlFileName, out ECollectionStyle fileCollectionStyle, out string fileCustomCollectionSubStyle)
		{
			fileCollectionStyle = ECollectionStyle.Undefined;
			fileCustomCollectionSubStyle = "Undefined";
			fileCollectionStyle = CollectionStyleItem.GetCollectionStyle(sqlFileName.Substring(0, 2));
			if (fileCollectionStyle == ECollectionStyle.Undefined)
			{
				throw new Exception("Invalid sql file name: " + sqlFileName + ".  It must start with a 2-letter code for the collection style optionally followed by '_', the CustomCollectionSubStyle, and '-'.");
			}
			int positionOfUScore = sqlFileName.IndexOf("_");
			int positionOfHyphen = sqlFileName.IndexOf("-");
			if (positionOfUScore == 2 && positionOfHyphen > 2)
			{
				fileCustomCollectionSubStyle = sqlFileName.Substring(positionOfUScore + 1, positionOfHyphen - positionOfUScore - 1);
			}
			if (positionOfUScore == 2 && positionOfHyphen == -1)
			{
				throw new Exception("Invalid sql file name: " + sqlFileName + ".  It must start with a 2-letter code for the collection style optionally followed by '_', the CustomCollectionSubStyle, and '-'.  The '-' is missing.");
			}
		}
	}
}
