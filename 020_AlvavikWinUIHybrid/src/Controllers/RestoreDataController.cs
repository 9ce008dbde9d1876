/*
 * Runs the controller side of two data-management jobs: creating a new data directory from a model
 * database, and identifying what kind of backup zip the user picked before a restore. The list
 * properties read the shared databaseMetadata rows and the system's directory list to fill the
 * wizard choices, filtering them by collection style and backup option. Directory creation checks
 * for duplicate names, then runs ActuallyCreateNewDirectory on a thread-pool delegate while a
 * modal progress form blocks the UI; the completion callback records the result and calls Finish
 * on that form. Backup identification first tries ExtractMetadata, then falls back to unzipping a
 * VREDISCOV folder and reading each subfolder's version and collection style. That style comes
 * from a style text file, or on QUABEVIK installs from marker text in legacy configuration files.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Remoting.Messaging;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using Language = Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Controllers
{
	//************************************************************************************************
	public partial class RestoreDataController : DataManagementControllerBase
	{
		#region Static Fields

		/// <summary>
		/// Marker substrings searched for in the lowercased dir.cfg by
		/// GetQUABEVIKCollectionStyleInfo; each is lowercased where it is used, so the match
		/// ignores case.
		/// </summary>
		public const string CR_DirCfg_Verifier = "MAINT_NAME='Maintenance'";
		public const string NH_DirCfg_Verifier = "MAINT_NAME='Preparation/Treatment'";

		public const string AR_DirCfg_Verifier = "GL_CUSTOM_NOSUBGROUP = .T.";

		public const string IT_DirCfg_Verifier = "maxrecs=100";

		public const string CRWACC_DirCfg_Verifier = "extra_pgm='do callprojfile'";

		public const string ARFRLA_DirCfg_Verifier = "Historic Vault Database";

		/// <summary>
		/// Unlike the dir.cfg markers, the first two are looked for inside the exhibt.rdr and
		/// tblfile.rdr contents, and the third is a file name whose existence in the folder is
		/// tested.
		/// </summary>
		public const string CRSEAC_ExhibtRdr_Verifier = "..\\CENTER\\EXHIBT.DBF";
		public const string CRMRCE_TblfileRdr_Verifier = "..\\dbf\\tblfile.dbf";
		public const string CRMWAC_FileExists_Verifier = "biol.frm";

		/// <summary>
		/// Per-folder text files: the custom one holds a sub-style name read by the QUABEVIK
		/// detection, the other holds "Style[,SubStyle]" read by the default detection.
		/// </summary>
		public const string CustomStyleFileName = "customstyle.txt";
		public const string CollectionStyleInfoFileName = "CollectionStyleInfo.txt";

		private const string saveKeys = ";CKDJ;KGGROption;NMBCCount;NMBCOption;ClientSystemID;FullImageInternalPath;ServerRootPath;ServerRootPathForServer;SystemCode;MaxConcurrentUsers;InstitutionName;AlvavikAdminConnection;AlvavikAppUser;DatabaseFilesPathForServer;ImageStorageType;MediaInternalPath;CirculationEnabled;";


		#endregion Static Fields


		#region Instance Fields

		/// <summary>
		/// Style of the directory being created; set by the wizard through the property, or
		/// overwritten while reading a Visual backup zip, where the last recognised subfolder wins.
		/// </summary>
		private ECollectionStyle collectionStyle;

		/// <summary>
		/// Starts as Undefined, which ActuallyCreateNewDirectory treats as no custom sub-style, so
		/// the custom accession number setup is skipped.
		/// </summary>
		private string customCollectionSubStyle = CustomCollectionSubStyles.Undefined;  // will eventually be a RedDropDownItem
		private CustomCollectionSubStyles.CreationModes customCreationMode;

		private string directoryName;
		private string directoryCaption;

		private DataDirectoryInfo sourceDirectory;
		private DataDirectoryInfo tempSourceDirectory;
		private DataDirectoryInfo destinationDirectory;

		/// <summary>
		/// Stays null until a backup zip is identified; GetBackupVersionInfo uses null to decide
		/// whether to try the next extraction method or to reject the file.
		/// </summary>
		private System.Version zipFileVersion;
		/// <summary>
		/// Only ExtractVisualZipMetadata sets this to true, once any subfolder has an imagemedia
		/// folder; GetBackupVersionInfo resets it to false at the start of each call.
		/// </summary>
		private bool zipFileHasImages;

		private string updaterVersionText = "";
		private int updaterBuild = -1;
		private int updaterSubBuild = -1;

		protected FormProgress formProgress;

		/// <summary>
		/// Written by the completion callback on the worker thread and read by
		/// LaunchNewDirectoryProcess after the progress dialog returns.
		/// </summary>
		protected bool directoryCreated = false;
		protected bool emptyDirectoryLoaded = false;
		protected bool updateZipLoaded = false;

		private LoadFromDatabaseUpdateZipSteps currentStep;

		protected bool classUsePKColumnsFixed = false;
		protected bool summaryNoteAddedToArchivalScreens = false;

		protected bool customModelInstalled = false;
		protected bool versionUpdateInstalled = false;
		protected bool synchronizerUpdateInstalled = false;
		protected bool backupRestoredDirectly = false;

		private SystemOptionsData mynewsystoptsave = new SystemOptionsData();
		protected bool systemMoved = false;

		protected string fullImgPath;
		protected string thumbImgPath;
		protected string srvrRootPath;
		protected string srvrRootPathSrvr;
		protected string sysCode;
		protected string sqlSrvr;

		protected string origdatabaseRootName;
		protected string databaseRootName;

		protected string origsrvrRootPath;
		protected string origconfigInfo;

		#endregion Instance Fields


		#region Properties

		public ECollectionStyle CollectionStyle
		{
			get { return collectionStyle; }
			set { collectionStyle = value; }
		}
		public string CustomCollectionSubStyle
		{
			get { return customCollectionSubStyle; }
			set { customCollectionSubStyle = value; }
		}

		public CustomCollectionSubStyles.CreationModes CustomCreationMode
		{
			get { return customCreationMode; }
			set { customCreationMode = value; }
		}

		public string CollectionStylesCaption
		{
			get { return DataDirectoryInfo.GetCollectionStylesCaption(this.CollectionStyle, this.CustomCollectionSubStyle); }
		}

		public string DirectoryName
		{
			get { return directoryName; }
			set { directoryName = value; }
		}
		public string DirectoryCaption
		{
			get { return directoryCaption; }
			set { directoryCaption = value; }
		}

		public ArrayList SourceDirectoryList
		{
			get
			{
				// Walks every databaseMetadata row, skipping Catalog rows unless the metadata
				// holds exactly one row. A row whose name clashes with an active directory is
				// renamed, so it can be offered alongside the existing directories.
				ArrayList arrayList = new ArrayList();
				// StartChoicelist - it is possible this function gets called before any databases have been established
				if (databaseMetadata != null && databaseMetadata.RowCount > 0)
				{
					// Rewind is needed because GetSourceDirectoryList walks the same cursor;
					// without it the do-while would start wherever the last walk stopped. The
					// RowCount check above guarantees a current row for the first pass.
					databaseMetadata.Rewind();
					do
					{
						//only show individual cat versions if currentDir is of that same sub catagory
						if (databaseMetadata.CollectionStyle.ToString() != ECollectionStyle.Catalog.ToString() || databaseMetadata.RowCount == 1)
						{
							int x;
							int y;
							ArrayList directories;

							directories = SystemMetadata.Instance.GetActiveDirectoryList();
							x = 0;
							for (y = 0; y < directories.Count; y++)
							{
								// For each active directory in turn, a matching name gets "~1"
								// appended and is assigned back to databaseMetadata.Name. For
								// example, "Main" beside an active "Main" becomes "Main~1", and if
								// a later active directory is named "Main~1" it then becomes
								// "Main~1~1". The new name no longer equals directory y, so the
								// while ends after one append.
								x = 0;
								while (((DataDirectoryInfo)directories[y]).Name == databaseMetadata.Name)
								{
									x = x + 1;
									databaseMetadata.Name = databaseMetadata.Name + "~" + x;
								}

								x = 0;
							}

							arrayList.Add(new DataDirectoryInfo(databaseMetadata));
						}
					} while (databaseMetadata.MoveNext());
				}

				return arrayList;
			}
		}

		public ArrayList origDirectoryList
		{
			get
			{
				// Every known directory in caption order, with no status or style filtering,
				// unlike DestinationDirectoryList.
				ArrayList arrayList = new ArrayList();
				foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
				{
					arrayList.Add(directoryInfo);
				}
				return arrayList;
			}
		}

		public ArrayList GetSourceDirectoryList(ECollectionStyle collectionStyle)
		{
			// Unlike SourceDirectoryList, this keeps only rows of the given style, and it neither
			// renames clashing names nor applies the single-row Catalog rule; styles are compared
			// through their names.
			ArrayList arrayList = new ArrayList();
			if (databaseMetadata != null && databaseMetadata.RowCount > 0)
			{
				databaseMetadata.Rewind();
				do
				{
					if (databaseMetadata.CollectionStyle.ToString() == collectionStyle.ToString())
					{
						arrayList.Add(new DataDirectoryInfo(databaseMetadata));
					}
				} while (databaseMetadata.MoveNext());
			}
			return arrayList;
		}

		//************************************************************************************************
		public DataDirectoryInfo SourceDirectory
		{
			get { return sourceDirectory; }
			set
			{
				if (sourceDirectory != value)
				{
					sourceDirectory = value;
				}
			}
		}

		public DataDirectoryInfo TempSourceDirectory
		{
			get { return tempSourceDirectory; }
			set
			{
				if (tempSourceDirectory != value)
				{
					tempSourceDirectory = value;
				}
			}
		}

		// the destinatinDirectoryList varies according to the selected backup creationOption and the selected sourceDirectory...
		public ArrayList DestinationDirectoryList
		{
			get
			{
				// Only Active directories are offered. For TransferFromDisk a directory qualifies
				// if it has table module info for the module holding
				// LimitedRecordsEntityTableName. For other options it must share the source
				// directory's style, so the list is empty while no source is selected.
				ArrayList directoryArray = new ArrayList();
				foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
				{
					if (this.BackupOption == BackupOptions.TransferFromDisk)
					{
						if (directoryInfo.DatabaseStatus == DatabaseStatus.Active)
						{
							Alvavik.WinUIHybrid.ApplicationFramework.TableModuleInfo tableModuleInfo = Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoCollection.GetTableModuleInfo(directoryInfo.Name, directoryInfo.GetModuleName(LimitedRecordsEntityTableName.ToString()).ToString());
							if (tableModuleInfo != null)
							{
								switch (LimitedRecordsEntityTableName)
								{
									case EntityTableNames.ExhibitInventories:  // must be the same
									case EntityTableNames.MaterialRecoveryCategoryEntries:  // ..
									case EntityTableNames.MaterialRecoveryDocumentEntries:   //..
									case EntityTableNames.MaterialRecoveryItemEntries:
									// These four cases share this test. When a source is chosen,
									// the continue applies to the foreach, so a directory of
									// another style is not added.
									if (this.sourceDirectory != null && directoryInfo.CollectionStyle != this.SourceDirectory.CollectionStyle)
										continue;
									break;
									default:
										break;
								}
								directoryArray.Add(directoryInfo);
							}
						}
					}
					else
					{
						if (this.sourceDirectory != null && directoryInfo.CollectionStyle == this.SourceDirectory.CollectionStyle && directoryInfo.DatabaseStatus == DatabaseStatus.Active)
						{
							directoryArray.Add(directoryInfo);
						}
					}
				}
				return directoryArray;
			}
		}

		public DataDirectoryInfo DestinationDirectory
		{
			get { return destinationDirectory; }
			set
			{
				if (destinationDirectory != value)
				{
					destinationDirectory = value;
				}
			}
		}

		public System.Version ZipFileVersion
		{
			get { return zipFileVersion; }
		}
		public bool ZipFileHasImages
		{
			get { return zipFileHasImages; }
		}

		public string UpdaterVersionText
		{
			get { return updaterVersionText; }
		}
		public int UpdaterBuild
		{
			get { return updaterBuild; }
		}
		public int UpdaterSubBuild
		{
			get { return updaterSubBuild; }
		}
		#endregion Properties


		#region Constructors and Destructor
		//************************************************************************************************
		public RestoreDataController()
		{
		}
		#endregion Constructors and Destructor


		#region Methods
		//************************************************************************************************
		public void LaunchCreateNewDirectoryForm(DataDirectoryInfo directoryInfo)
		{
			// Shows the form without blocking and hands it this controller and the directory info.
			FormCreateNewDirectory formCreateNewDirectory = new FormCreateNewDirectory(this, directoryInfo);
			formCreateNewDirectory.Show();
		}

		public int GetTotalSteps()
		{
			// Fixed count used as the progress maximum for directory creation.
			int stepsToShow = 3;
			return stepsToShow;
		}

		//************************************************************************************************
		public bool LaunchNewDirectoryProcess(System.Windows.Forms.Form parentForm)
		{
			try
			{
				// Captions are checked only against active directories, while names are checked
				// through the SystemMetadata indexer. Either clash, or declining the confirmation,
				// returns false before any work starts.
				ArrayList directoryList = SystemMetadata.Instance.GetActiveDirectoryList();

				for (int index = 0; index < directoryList.Count; index++)
				{
					if (((DataDirectoryInfo)directoryList[index]).Caption == this.directoryCaption)
					{
						QuickForms.NormalMessage("There is already a directory named '[" + directoryCaption + "]'.  Each directory must have a unique caption.");
						return false;
					}
				}
				if (SystemMetadata.Instance[this.DirectoryName] != null)
				{
					QuickForms.NormalMessage("There is already a directory named '[" + this.DirectoryName + "]'.  Each directory must have a unique name.");
					return false;
				}

				if (QuickForms.Sure("Are you sure you want to create a [" + CollectionStylesCaption + "] directory named [" + this.DirectoryName + "] ([" + DirectoryCaption + "])?") != System.Windows.Forms.DialogResult.Yes)
				{
					return false;
				}

				// progressInfo is shared with the worker, whose steps advance its position while
				// the dialog shows it.
				progressInfo = new ProgressInfo(Language.Language.TranslateMessage("Data NewDirectory Process"), "", 0, GetTotalSteps());
				formProgress = new FormProgress(progressInfo);

				// The worker starts before ShowDialog, so the modal dialog blocks this thread
				// until OnCreateNewDirectoryCompletion calls Finish; directoryCreated is read only
				// after that.
				this.BeginCreateNewDirectory(new AsyncCallback(OnCreateNewDirectoryCompletion), null);
				formProgress.ShowDialog(parentForm);

				if (directoryCreated)
				{
					QuickForms.NormalMessage("The [" + this.DirectoryName + "] ([" + DirectoryCaption + "]) directory was created successfully.");
				}
				else
				{
					// exceptionMessage is filled by the catch in ActuallyCreateNewDirectory.
					QuickForms.NormalMessage("The directory could not be created due to the following error: [" + exceptionMessage + "]");
				}
				return directoryCreated;
			}
			catch (RedCancellationException)
			{
				// A RedCancellationException thrown on this thread ends the process with false and
				// no message.
				return false;
			}
		}


		public bool ShouldRestoreDbfData
		{
			// Mirrors IncludeImages, which LaunchLoadtoEmptyDirectoryForm forces to true.
			get { return this.IncludeImages; }
		}

		#region CreateNewDirectory logic
		//********************************************************************
		protected IAsyncResult BeginCreateNewDirectory(AsyncCallback callback, object asyncState)
		{
			// Delegate BeginInvoke runs ActuallyCreateNewDirectory on a thread-pool thread, and
			// the callback also runs there, not on the UI thread.
			CreateNewDirectoryDelegate worker = new CreateNewDirectoryDelegate(this.ActuallyCreateNewDirectory);
			return worker.BeginInvoke(callback, asyncState);
		}

		//********************************************************************
		protected void OnCreateNewDirectoryCompletion(IAsyncResult asyncResult)
		{
			AsyncResult ar = (AsyncResult)asyncResult;
			// EndInvoke returns the worker's bool. It is stored before Finish so the flag is
			// already set when ShowDialog returns in LaunchNewDirectoryProcess.
			this.directoryCreated = ((CreateNewDirectoryDelegate)ar.AsyncDelegate).EndInvoke(asyncResult);
			formProgress.Finish();
		}

		//********************************************************************
		public bool ActuallyCreateNewDirectory()
		{
			// Any exception from the steps is caught, its message kept for the caller's error text
			// and published, and false returned; the remaining steps do not run.
			try
			{
				if (progressInfo != null)
				{
					progressInfo.CurrentPosition = 0;
				}

				// Step 1
				GetReadyForCreateNewDirectory();

				// Step 2
				this.DestinationDirectory = RestoreModelDirectory(DataManagementControllerBase.GetModelDatabaseName(this.collectionStyle, this.CustomCollectionSubStyle), this.DirectoryName, this.DirectoryCaption, this.collectionStyle, this.CustomCollectionSubStyle, DatabaseStatus.Active, ConfigurationManager.AppSettings["DatabaseType"], ConfigurationManager.AppSettings["DatabaseVersion"], this.CustomCreationMode, false);

				this.BringRestoredDatabaseUpToDate(this.DestinationDirectory, this.DestinationDirectory);

				// Step 3
				if (this.DestinationDirectory != null)
				{
					// Stamps the restored directory with the running application's version.
					this.DestinationDirectory.AlvavikVersion = SystemOptions.AlvavikVersion;

					// Custom accession number handling is saved only for directories with a
					// defined custom sub-style and a non-empty number from SystemOptions.
					if (destinationDirectory.CustomCollectionSubStyle != CustomCollectionSubStyles.Undefined)
					{
						string customAccessNbr = SystemOptions.Instance.GetCustomAccessNbr(destinationDirectory);
						if (!RedString.Empty(customAccessNbr))
						{
							SystemOptions.SetAccessionNumberHandlingInfo(destinationDirectory, customAccessNbr);
							SystemOptions.Save();
						}
					}
				}

				// Step 4
				if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK && this.DestinationDirectory != null && this.CollectionStyle != ECollectionStyle.Catalog)
				{
					// Only on QUABEVIK installs and for non-Catalog styles is the parkxref table
					// share updated and the directory's share list refreshed.
					TableSharing.UpdateTableSharing(DestinationDirectory.ConnectionString, "parkxref", "dbf");
					this.DestinationDirectory.RefreshTableShares();
				}

				// Step 5
				SaveMetadata();
			}
			catch (Exception exception)
			{
				exceptionMessage = exception.Message;
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(exception);
				return false;
			}
			return true;
		}

		//********************************************************************
		private void SaveMetadata()
		{
			// Saves the metadata built during creation and appends one Create entry to the
			// data-management log. The entry records a new id, the time, machine, zip path, backup
			// option, current user, system code and directory name. The progress step advances
			// only after both saves succeed.
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.Language.TranslateMessage("Saving directory metadata");
				this.progressInfo.Description = string.Empty;
			}
			this.databaseMetadata.Save();
			this.dataManagementLog.AddNew(System.Guid.NewGuid(), DataManagementActions.Create.ToString(), System.DateTime.Now, System.Environment.MachineName, this.ZipFilePath, this.BackupOption.ToString(), Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, SystemOptions.Instance.SystemCode, this.databaseMetadata.Name);
			this.dataManagementLog.Save();
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}
		}

		//********************************************************************
		private void GetReadyForCreateNewDirectory()
		{
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = Language.Language.TranslateMessage("Preparing for directory creation");
				this.progressInfo.Description = string.Empty;
			}
			// Fresh metadata and log objects replace any left from an earlier zip read, so
			// SaveMetadata saves only this creation; this must run before SaveMetadata.
			this.databaseMetadata = new DatabaseMetadata();
			this.dataManagementLog = new DataManagementLog();
			if (this.progressInfo != null)
			{
				this.progressInfo.CurrentPosition++;
			}
		}
		#endregion CreateNewDirectory logic

		//***************************************************************************
		public void LaunchLoadtoEmptyDirectoryForm(DataDirectoryInfo dataDirectoryInfo)
		{
			// Returns without showing the wizard when another user is already doing a similar
			// task.
			if (CheckForAnotherUserPerformingSimilarTask())
				return;

			this.IncludeImages = true;	// for users to not even see the checkbox

			WizardLoadToEmptyDirectory wizardForm = new WizardLoadToEmptyDirectory(this, dataDirectoryInfo);
			wizardForm.Show();
		}

		#region Identify Version Information


		//********************************************************************
		internal bool GetBackupVersionInfo()
		{
			// Default overload keeps the other-user check.
			return GetBackupVersionInfo(true);
		}

		//********************************************************************************************
		internal bool GetBackupVersionInfo(bool checkForAnotherUserPerformingSimilarTask)
		{
			// Cleared first so a failed or repeated identification never reports the previous
			// zip's version or image flag.
			this.zipFileVersion = null;
			this.zipFileHasImages = false;

			if (checkForAnotherUserPerformingSimilarTask && CheckForAnotherUserPerformingSimilarTask())
				return false;

			try
			{
				ExtractMetadata();
			}
			catch (Exception exception)
			{
				QuickForms.NormalMessage("There was a problem accessing the backup zip file: [" + exception.Message + "]");
				// Each failure path deletes the temporary restore folder under ServerRootPath and
				// calls RegisterUserPerformingDataManagement with an empty string. Success paths
				// leave both in place for the restore that follows.
				FileIO.DeleteDirectory(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, RestoreBackupTempFolderName));
				RegisterUserPerformingDataManagement(String.Empty);
				return false;
			}

			// BackupOption as left by ExtractMetadata shows whether this zip belongs to another
			// wizard option.
			if (this.BackupOption == BackupOptions.LoadFromUpdateFile)
			{
				QuickForms.NormalMessage("This is an update zip file.  It should be used with the 'Load from Update Zip File' option instead.");
				FileIO.DeleteDirectory(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, RestoreBackupTempFolderName));
				RegisterUserPerformingDataManagement(String.Empty);
				return false;
			}
			if (this.BackupOption == BackupOptions.TransferFromDisk)
			{
				QuickForms.NormalMessage("This is a transfer zip file.  It should be used with the 'Transfer from Disk' option instead.");
				FileIO.DeleteDirectory(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, RestoreBackupTempFolderName));
				RegisterUserPerformingDataManagement(String.Empty);
				return false;
			}

			// A version found by ExtractMetadata ends the search; otherwise the zip is tried as a
			// Visual backup.
			if (zipFileVersion != null)
				return true;

			try
			{
				ExtractVisualZipMetadata();
			}
			catch (Exception exception)
			{
				QuickForms.NormalMessage("There was a problem accessing the backup zip file: [" + exception.Message + "]");
				FileIO.DeleteDirectory(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, RestoreBackupTempFolderName));
				RegisterUserPerformingDataManagement(String.Empty);
				return false;
			}

			// Still null means no subfolder yielded a version, so the file is rejected.
			if (zipFileVersion != null)
				return true;

			QuickForms.NormalMessage("[" + this.ZipFilePath + "] could not be identified as a valid backup file.  If you believe it is, please contact Fabrikam Support for assistance.");
			FileIO.DeleteDirectory(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, RestoreBackupTempFolderName));
			RegisterUserPerformingDataManagement(String.Empty);
			return false;
		}

		//********************************************************************
		private void ExtractVisualZipMetadata()
		{
			// GetVisualZipInfo supplies the extraction folder and filters; existing files there
			// are always overwritten.
			this.GetVisualZipInfo(out this.zipDestinationPath, out this.fileFilter, out this.directoryFilter);
			UnZipFiles(this.zipFilePath, this.zipDestinationPath, ICSharpCode.SharpZipLib.Zip.FastZip.Overwrite.Always, this.fileFilter, this.directoryFilter);

			string extractedVisualFolderPath = System.IO.Path.Combine(this.zipDestinationPath, "vrediscov");

			// vrediscov folder should have already been created as a result of the above unzipping
			if (!System.IO.Directory.Exists(extractedVisualFolderPath))
				throw new Exception("Could not find a VREDISCOV directory in the zip file");

			// New metadata replaces any rows from ExtractMetadata, and one row is added per
			// recognised subfolder.
			this.databaseMetadata = new DatabaseMetadata();
			System.IO.DirectoryInfo directoryInfo = new System.IO.DirectoryInfo(extractedVisualFolderPath);
			foreach (System.IO.DirectoryInfo dir in directoryInfo.GetDirectories())
			{
				// Each subfolder of vrediscov is treated as one legacy directory and its defaults
				// table is queried. The first row matched by the field_name filter is parsed as a
				// System.Version, which throws on a malformed value; the caller's catch then fails
				// the identification.
				Alvavik.UpgradeTables.TableInterface tblInterface = new Alvavik.UpgradeTables.TableInterface(dir.FullName, "defaults");
				System.Data.DataTable defTable = tblInterface.Select("SELECT * FROM defaults where field_name like '6%'");
				if (defTable.DefaultView.Count != 0)
				{
					zipFileVersion = new System.Version(defTable.DefaultView[0]["field_name"].ToString().Trim());

					ECollectionStyle _collectionStyle;
					string customCollectionSubStyle;

					// Folders for which the style lookup returns false get no metadata row; the
					// default lookup throws instead of returning false.
					if (GetCollectionStyleInfo(dir.FullName, out _collectionStyle, out customCollectionSubStyle))
					{
						this.collectionStyle = _collectionStyle;
						this.customCollectionSubStyle = customCollectionSubStyle;

						// Status records whether this folder has images; with imagemedia present
						// the row becomes VisualLoaded and zipFileHasImages becomes true.
						DatabaseStatus databaseStatus = DatabaseStatus.VisualLoadedNoImages;

						if (System.IO.Directory.Exists(System.IO.Path.Combine(dir.FullName, "imagemedia")))
						{
							this.zipFileHasImages = true;
							databaseStatus = DatabaseStatus.VisualLoaded;
						}

						// The folder name serves as both name and caption, with Foxpro as the
						// database type and the version as text.
						this.databaseMetadata.AddNew(dir.Name, dir.Name, collectionStyle, customCollectionSubStyle, databaseStatus, "Foxpro", zipFileVersion.ToString());
					}
				}
			}
		}

		/// <summary>
		/// QUABEVIK installs detect the style from legacy configuration files. All other installs
		/// read an explicit style file.
		/// </summary>
		public static bool GetCollectionStyleInfo(string visualDirectoryPath, out ECollectionStyle _collectionStyle, out string _customCollectionSubStyle)
		{
			// Both detection routines set the out values to NoneSelected and Undefined before
			// reading anything, so a false return or an "ignore" file leaves those defaults.
			CustomizationType customizeType = Customization.Instance.CustomizationType;
			switch (customizeType)
			{
				case CustomizationType.QUABEVIK:
					return GetQUABEVIKCollectionStyleInfo(visualDirectoryPath, out _collectionStyle, out _customCollectionSubStyle);
				default:
					return GetDefaultCollectionStyleInfo(visualDirectoryPath, out _collectionStyle, out _customCollectionSubStyle);
			}
		}

		private static bool GetDefaultCollectionStyleInfo(string visualDirectoryPath, out ECollectionStyle _collectionStyle, out string _customCollectionSubStyle)
		{
			_collectionStyle = ECollectionStyle.NoneSelected;
			_customCollectionSubStyle = CustomCollectionSubStyles.Undefined;

			string fileName = System.IO.Path.Combine(visualDirectoryPath, RestoreDataController.CollectionStyleInfoFileName);
			string fileContents = FileIO.FromFile(fileName);

			// Folder name is the text after the last backslash, so "...\vrediscov\Main" gives
			// "Main". It is used to look up style info kept in SystemOptions when the file is
			// missing or empty.
			int lastIndex = visualDirectoryPath.LastIndexOf("\\");
			string visDirName = visualDirectoryPath.Substring(lastIndex + 1);

			if (RedString.Empty(fileContents))
			{
				fileContents = SystemOptions.Instance.GetVisualCollectionStyleInfo(visDirName);
			}
			if (!RedString.Empty(fileContents))
			{
				// An "ignore" anywhere in the text, in any case, returns true with the style left
				// at NoneSelected.
				if (fileContents.ToLower().Contains("ignore"))
					return true;

				// "CulturalResources,CR_NCSites" gives style CulturalResources, parsed ignoring
				// case, and sub-style "CR_NCSites". A third field is never read because of the
				// break, and a bad first field throws with the file name and contents.
				string[] contentsArray = RedString.Split(fileContents, ",");
				for (int index = 0; index < contentsArray.Length; index++)
				{
					if (index == 0)
					{
						try
						{
							_collectionStyle = (ECollectionStyle)Enum.Parse(typeof(ECollectionStyle), contentsArray[index].Trim(), true);
						}
						catch (Exception)
						{
							throw new Exception(fileName + " contains '" + fileContents + "',  but '" + contentsArray[index].Trim() + "' is not a valid collection style.  Please contact Fabrikam Support for assistance.");
						}
					}
					else
					{
						_customCollectionSubStyle = contentsArray[index].Trim();
						break;
					}
				}
				// ignore anything after the second field
				return true;
			}
			// Reached only when neither the file nor SystemOptions gave any text; unlike the
			// QUABEVIK routine, this throws rather than returning false.
			throw new Exception(fileName + " does not exist or is empty.  It should contain the spelled out collection style with an optional comma and CustomCollectionSubStyles (e.g. 'CulturalResources,CR_NCSites').");
		}

		private static bool GetQUABEVIKCollectionStyleInfo(string visualDirectoryPath, out ECollectionStyle _collectionStyle, out string _customCollectionSubStyle)
		{
			_collectionStyle = ECollectionStyle.NoneSelected;
			_customCollectionSubStyle = CustomCollectionSubStyles.Undefined;

			// dir.cfg is lowercased once, so each marker test below is a case-insensitive
			// substring search; a missing or empty file returns false.
			string contentsFile = FileIO.FromFile(System.IO.Path.Combine(visualDirectoryPath, "dir.cfg"));
			if (RedString.Empty(contentsFile))
				return false;
			contentsFile = contentsFile.ToLower();

			// don't test for the desired subcategory first, as any number of things to determine it would
			// take a number of loops.  A second loop to verify each could be made, but a two loop loop
			// would be hard to develop such that not only was it fast, but that it worked for all

			// however, in three cases (for the main categories), we can use the unique fact that they are
			// just using the default collection style in use in most of our vrediscov systems and make the
			// following distinction regardless of subcategory, that is the 3rd case (CR) must not be corrupted
			// so as to cause the problem, which in turn allow us to move on and use more than one loop to
			// distinguish the remaining subcategories

			if (contentsFile.IndexOf(RestoreDataController.IT_DirCfg_Verifier.ToLower()) != -1)
				_collectionStyle = ECollectionStyle.XmlTransform;
			// These tests run in order and each match overwrites the last, so precedence is
			// CulturalResources over NaturalHistory over Archaeology over XmlTransform. For
			// example, a dir.cfg with both the NH and CR markers becomes CulturalResources.
			if (contentsFile.IndexOf(RestoreDataController.AR_DirCfg_Verifier.ToLower()) != -1)
				_collectionStyle = ECollectionStyle.Archaeology;
			if (contentsFile.IndexOf(RestoreDataController.NH_DirCfg_Verifier.ToLower()) != -1)
				_collectionStyle = ECollectionStyle.NaturalHistory;
			if (contentsFile.IndexOf(RestoreDataController.CR_DirCfg_Verifier.ToLower()) != -1)
				_collectionStyle = ECollectionStyle.CulturalResources;
			if (_collectionStyle == ECollectionStyle.NoneSelected)
				return false;

			// The trimmed sub-style from customstyle.txt is only a starting value; a marker
			// matched in the switch below replaces it.
			string customContents = FileIO.FromFile(System.IO.Path.Combine(visualDirectoryPath, RestoreDataController.CustomStyleFileName));
			if (!RedString.Empty(customContents))
			{
				_customCollectionSubStyle = customContents.Trim();
			}
			// or later versions of client VREDISCOV will have a special text file which tells us the exact style, use that (this will happen first because the
			// following exhibit and tblfile test will fail

			switch (_collectionStyle)
			{
				case ECollectionStyle.CulturalResources:
					// CR sub-styles are tried in order and the first match wins: the dir.cfg
					// marker, the exhibt.rdr contents, the tblfile.rdr contents, then the presence
					// of the marker file. If none match, the custom file value or Undefined
					// remains.
					if (contentsFile.IndexOf(RestoreDataController.CRWACC_DirCfg_Verifier.ToLower()) != -1)
						_customCollectionSubStyle = CustomCollectionSubStyles.QUABEVIK_CrCenterWELVIREX;
					else
					{
						string exhibtFile = FileIO.FromFile(System.IO.Path.Combine(visualDirectoryPath, "exhibt.rdr"));
						if (!RedString.Empty(exhibtFile) && exhibtFile.ToLower().Contains(RestoreDataController.CRSEAC_ExhibtRdr_Verifier.ToLower()))
							_customCollectionSubStyle = CustomCollectionSubStyles.QUABEVIK_CrCenterGARNETIA;
						else
						{
							string tblfileFile = FileIO.FromFile(System.IO.Path.Combine(visualDirectoryPath, "tblfile.rdr"));
							if (!RedString.Empty(tblfileFile) && tblfileFile.ToLower().Contains(RestoreDataController.CRMRCE_TblfileRdr_Verifier.ToLower()))
								_customCollectionSubStyle = CustomCollectionSubStyles.QUABEVIK_CrCenterPRIVALIO;
							else
								if (System.IO.File.Exists(System.IO.Path.Combine(visualDirectoryPath, RestoreDataController.CRMWAC_FileExists_Verifier)))
									_customCollectionSubStyle = CustomCollectionSubStyles.QUABEVIK_CrCenterOBDERIO;
						}
					}
					break;
				case ECollectionStyle.NaturalHistory:
					string exhibtFile2 = FileIO.FromFile(System.IO.Path.Combine(visualDirectoryPath, "exhibt.rdr"));
					// This uses the same exhibt.rdr marker as the CR GARNETIA test, but here it maps
					// to the NH WELVIREX sub-style.
					if (!RedString.Empty(exhibtFile2) && exhibtFile2.ToLower().Contains(RestoreDataController.CRSEAC_ExhibtRdr_Verifier.ToLower()))
						_customCollectionSubStyle = CustomCollectionSubStyles.QUABEVIK_NhCenterWELVIREX;
					break;
				case ECollectionStyle.Archaeology:
					// Archaeology has a single sub-style test, and XmlTransform has none, so it
					// keeps the custom file value.
					if (contentsFile.IndexOf(RestoreDataController.ARFRLA_DirCfg_Verifier.ToLower()) != -1)
						_customCollectionSubStyle = CustomCollectionSubStyles.QUABEVIK_ArCenterFRLA;
					break;
			}
			// Returns true once a main style is found, whether or not a sub-style was found.
			return true;
		}

		#endregion


		#endregion Methods
	}
}
