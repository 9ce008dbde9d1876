/*
 * Runs a multi-pass Web Catalog load that restores up to four collection databases (cultural
 * resources, natural history, archives, item level) from one or two zip backups and swaps them in
 * for the current databases. For any step other than Undefined, each call to
 * LaunchWebCatalogLoadProcess records the step, opens a modal progress dialog and runs
 * ActuallyWebCatalogLoader on a worker thread. The completion callback stores the result and
 * closes the dialog. State carries from one call to the next in fields: the ExtractingData pass
 * fills the temp directories and creates the log object that the later Transferring pass consumes,
 * so the steps must run in that order on the same instance. A source with zip index 0 is handled
 * by this controller and any other index by otherZipController. After each database is renamed
 * into place, the PARKS record, default fields, table sharing rows, SQL scripts and a full-text
 * sweep are applied to it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using MyGeneration.dOOdads;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Sweep;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Interfaces;
using DataTools = Alvavik.BusinessHybrid.DataTools;


namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// Summary description for WebCatalogLoaderController.
	/// </summary>
	public class WebCatalogLoaderController : RestoreDataController
	{
		#region object properties and variables

		/// <summary>
		/// Handles every source whose zip index is not 0. It is created in the constructor and
		/// given this controller's progress object at launch, so both controllers report into one
		/// dialog.
		/// </summary>
		protected RestoreDataController otherZipController;

		protected RestoreDataController doImageRestoreController;

		/// <summary>
		/// Source directories are chosen before launch. A null one is skipped by extraction, by
		/// step counting and by the destination lookups.
		/// </summary>
		private DataDirectoryInfo culturalResourcesSourceDirectory;

		private DataDirectoryInfo archivesSourceDirectory;

		private DataDirectoryInfo itemLevelSourceDirectory;

		private DataDirectoryInfo naturalHistorySourceDirectory;

		private DataDirectoryInfo acpSourceDirectory;

		/// <summary>
		/// Step of the pass in progress. LaunchWebCatalogLoadProcess writes it before the worker
		/// starts, and both the worker and GetTotalWebCatalogLoaderSteps read it.
		/// </summary>
		private LoadFromDatabaseUpdateZipSteps currentStep;

		/// <summary>
		/// 
		/// </summary>
		public RestoreDataController OtherZipController
		{
			get { return otherZipController; }
			set { otherZipController = value; }
		}


		public RestoreDataController DoImageRestoreController
		{
			get { return doImageRestoreController; }
			set { doImageRestoreController = value; }
		}


		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo CulturalResourcesSourceDirectory
		{
			get { return culturalResourcesSourceDirectory; }
			set { culturalResourcesSourceDirectory = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo ArchivesSourceDirectory
		{
			get { return archivesSourceDirectory; }
			set { archivesSourceDirectory = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo ItemLevelSourceDirectory
		{
			get { return itemLevelSourceDirectory; }
			set { itemLevelSourceDirectory = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo NaturalHistorySourceDirectory
		{
			get { return naturalHistorySourceDirectory; }
			set { naturalHistorySourceDirectory = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo AcpSourceDirectory
		{
			get { return acpSourceDirectory; }
			set { acpSourceDirectory = value; }
		}


		/// <summary>
		/// Zip indexes default to -1. Index 0 selects this controller's zip and folders. Any other
		/// value, including the default, sends extraction and the backup folder choice to
		/// otherZipController, and SaveMetadataForWebCatalogLoader logs only sources at index 0.
		/// </summary>
		private int culturalResourcesSourceZipIndex = -1;

		public int CulturalResourcesSourceZipIndex
		{
			get { return culturalResourcesSourceZipIndex; }
			set { culturalResourcesSourceZipIndex = value; }
		}

		private int archivesSourceZipIndex = -1;

		public int ArchivesSourceZipIndex
		{
			get { return archivesSourceZipIndex; }
			set { archivesSourceZipIndex = value; }
		}

		private int itemLevelSourceZipIndex = -1;

		public int ItemLevelSourceZipIndex
		{
			get { return itemLevelSourceZipIndex; }
			set { itemLevelSourceZipIndex = value; }
		}

		private int naturalHistorySourceZipIndex = -1;

		public int NaturalHistorySourceZipIndex
		{
			get { return naturalHistorySourceZipIndex; }
			set { naturalHistorySourceZipIndex = value; }
		}



		/// <summary>
		/// Tag set ids default to -1 and are only stored and exposed here.
		/// </summary>
		private int culturalResourcesFiscalYearTagSetId = -1;

		public int CulturalResourcesFiscalYearTagSetId
		{
			get { return culturalResourcesFiscalYearTagSetId; }
			set { culturalResourcesFiscalYearTagSetId = value; }
		}

		private int archivesFiscalYearTagSetId = -1;

		public int ArchivesFiscalYearTagSetId
		{
			get { return archivesFiscalYearTagSetId; }
			set { archivesFiscalYearTagSetId = value; }
		}

		private int itemLevelFiscalYearTagSetId = -1;

		public int ItemLevelFiscalYearTagSetId
		{
			get { return itemLevelFiscalYearTagSetId; }
			set { itemLevelFiscalYearTagSetId = value; }
		}

		private int naturalHistoryFiscalYearTagSetId = -1;

		public int NaturalHistoryFiscalYearTagSetId
		{
			get { return naturalHistoryFiscalYearTagSetId; }
			set { naturalHistoryFiscalYearTagSetId = value; }
		}


		
		/// <summary>
		/// Tag set names default to empty, and TagSetNames joins the ones that are not empty.
		/// </summary>
		private string culturalResourcesFiscalYearTagSetName = "";

		public string CulturalResourcesFiscalYearTagSetName
		{
			get { return culturalResourcesFiscalYearTagSetName; }
			set { culturalResourcesFiscalYearTagSetName = value; }
		}

		private string archivesFiscalYearTagSetName = "";

		public string ArchivesFiscalYearTagSetName
		{
			get { return archivesFiscalYearTagSetName; }
			set { archivesFiscalYearTagSetName = value; }
		}

		private string itemLevelFiscalYearTagSetName = "";

		public string ItemLevelFiscalYearTagSetName
		{
			get { return itemLevelFiscalYearTagSetName; }
			set { itemLevelFiscalYearTagSetName = value; }
		}

		private string naturalHistoryFiscalYearTagSetName = "";

		public string NaturalHistoryFiscalYearTagSetName
		{
			get { return naturalHistoryFiscalYearTagSetName; }
			set { naturalHistoryFiscalYearTagSetName = value; }
		}

		
		/// <summary>
		/// Joins the tag set names that RedString.Empty does not treat as empty, in the order
		/// cultural resources, natural history, archives, item level. If only the cultural
		/// resources name "A" and the archives name "B" are set, the result is "A, B". With none
		/// set, it is an empty string.
		/// </summary>
		public string TagSetNames
		{
			get
			{
				string returnValue = "";

				if (! RedString.Empty(CulturalResourcesFiscalYearTagSetName))
				{
					returnValue = CulturalResourcesFiscalYearTagSetName;
				}

				if (! RedString.Empty(NaturalHistoryFiscalYearTagSetName))
				{
					// The separator is added only once the result already holds a name, so no
					// leading comma appears.
					if (! RedString.Empty(returnValue))
					{
						returnValue = returnValue + ", " + NaturalHistoryFiscalYearTagSetName;
					}
					else
					{
						returnValue = NaturalHistoryFiscalYearTagSetName;
					}
				}

				if (! RedString.Empty(ArchivesFiscalYearTagSetName))
				{
					if (! RedString.Empty(returnValue))
					{
						returnValue = returnValue + ", " + ArchivesFiscalYearTagSetName;
					}
					else
					{
						returnValue = ArchivesFiscalYearTagSetName;
					}
				}

				if (! RedString.Empty(ItemLevelFiscalYearTagSetName))
				{
					if (! RedString.Empty(returnValue))
					{
						returnValue = returnValue + ", " + ItemLevelFiscalYearTagSetName;
					}
					else
					{
						returnValue = ItemLevelFiscalYearTagSetName;
					}
				}

				return returnValue;
			}
		}


		/// <summary>
		/// Returns the same fixed label, with a leading and a trailing space, on every read.
		/// </summary>
		public string InTagsColonText
		{
			get { return " in Tag(s): "; }
		}


		/// <summary>
		/// Temp directories hold the databases restored during ExtractingData.
		/// PerformWebCatalogLoad sets each one back to null after renaming it into place, and
		/// cleanup drops and nulls any that are still set.
		/// </summary>
		private DataDirectoryInfo culturalResourcesTempSourceDirectory;

		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo CulturalResourcesTempSourceDirectory
		{
			get { return culturalResourcesTempSourceDirectory; }
			set { culturalResourcesTempSourceDirectory = value; }
		}

		private DataDirectoryInfo archivesTempSourceDirectory;

		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo ArchivesTempSourceDirectory
		{
			get { return archivesTempSourceDirectory; }
			set { archivesTempSourceDirectory = value; }
		}

		private DataDirectoryInfo itemLevelTempSourceDirectory;

		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo ItemLevelTempSourceDirectory
		{
			get { return itemLevelTempSourceDirectory; }
			set { itemLevelTempSourceDirectory = value; }
		}

		private DataDirectoryInfo naturalHistoryTempSourceDirectory;

		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo NaturalHistoryTempSourceDirectory
		{
			get { return naturalHistoryTempSourceDirectory; }
			set { naturalHistoryTempSourceDirectory = value; }
		}



		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo CulturalResourcesDestinationDirectory
		{
			// Looks up the registered directory whose name is the source name with the temp marker
			// removed. If none is registered, it builds and saves a new Current metadata record
			// from the source's name, caption, styles, type and version, and returns a directory
			// for that record. Reading this property can therefore write to metadata, and step
			// counting, transfer and metadata saving all read it more than once. Returns null when
			// no source is set.
			get
			{
				if (CulturalResourcesSourceDirectory != null)
				{
					DataDirectoryInfo culturalResourcesDestinationDirectory = SystemMetadata.Instance[DataManagementControllerBase.NoTempName(CulturalResourcesSourceDirectory.Name)];

					if (culturalResourcesDestinationDirectory == null)
					{
						DatabaseMetadata databaseMetadata = new DatabaseMetadata();
						databaseMetadata.AddNew
						(
							// Do not save with temp name
							CulturalResourcesSourceDirectory.Name.Replace(DataManagementControllerBase.TempNameText, string.Empty), CulturalResourcesSourceDirectory.Caption.Replace(DataManagementControllerBase.TempNameText, string.Empty), CulturalResourcesSourceDirectory.CollectionStyle, 
							CulturalResourcesSourceDirectory.CustomCollectionSubStyle, DatabaseStatus.Current, CulturalResourcesSourceDirectory.DatabaseType.ToString(), CulturalResourcesSourceDirectory.DatabaseVersion
						);

						databaseMetadata.Save();
						DataDirectoryInfo newDatabaseEntry = new DataDirectoryInfo(databaseMetadata);

						return newDatabaseEntry;
					}
					else
					{
						return culturalResourcesDestinationDirectory;
					}
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo ArchivesDestinationDirectory
		{
			// Same lookup-or-create rule as CulturalResourcesDestinationDirectory, applied to the
			// archives source, and likewise null when that source is not set.
			get
			{
				if (ArchivesSourceDirectory != null)
				{
					DataDirectoryInfo archivesDestinationDirectory = SystemMetadata.Instance[DataManagementControllerBase.NoTempName(ArchivesSourceDirectory.Name)];

					if (archivesDestinationDirectory == null)
					{
						DatabaseMetadata databaseMetadata = new DatabaseMetadata();
						databaseMetadata.AddNew
						(
							// Do not save with temp name
							ArchivesSourceDirectory.Name.Replace(DataManagementControllerBase.TempNameText, string.Empty), ArchivesSourceDirectory.Caption.Replace(DataManagementControllerBase.TempNameText, string.Empty), ArchivesSourceDirectory.CollectionStyle, 
							ArchivesSourceDirectory.CustomCollectionSubStyle, DatabaseStatus.Current, ArchivesSourceDirectory.DatabaseType.ToString(), ArchivesSourceDirectory.DatabaseVersion
						);

						databaseMetadata.Save();
						DataDirectoryInfo newDatabaseEntry = new DataDirectoryInfo(databaseMetadata);

						return newDatabaseEntry;
					}
					else
					{
						return archivesDestinationDirectory;
					}
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo ItemLevelDestinationDirectory
		{
			// Same lookup-or-create rule as CulturalResourcesDestinationDirectory, applied to the
			// item level source.
			get
			{
				if (ItemLevelSourceDirectory != null)
				{
					DataDirectoryInfo itemLevelDestinationDirectory = SystemMetadata.Instance[DataManagementControllerBase.NoTempName(ItemLevelSourceDirectory.Name)];

					if (itemLevelDestinationDirectory == null)
					{
						DatabaseMetadata databaseMetadata = new DatabaseMetadata();
						databaseMetadata.AddNew
						(
							// Do not save with temp name
							ItemLevelSourceDirectory.Name.Replace(DataManagementControllerBase.TempNameText, string.Empty), ItemLevelSourceDirectory.Caption.Replace(DataManagementControllerBase.TempNameText, string.Empty), ItemLevelSourceDirectory.CollectionStyle, 
							ItemLevelSourceDirectory.CustomCollectionSubStyle, DatabaseStatus.Current, ItemLevelSourceDirectory.DatabaseType.ToString(), ItemLevelSourceDirectory.DatabaseVersion
						);

						databaseMetadata.Save();
						DataDirectoryInfo newDatabaseEntry = new DataDirectoryInfo(databaseMetadata);

						return newDatabaseEntry;
					}
					else
					{
						return itemLevelDestinationDirectory;
					}
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public DataDirectoryInfo NaturalHistoryDestinationDirectory
		{
			// Same lookup-or-create rule as CulturalResourcesDestinationDirectory, applied to the
			// natural history source.
			get
			{
				if (NaturalHistorySourceDirectory != null)
				{
					DataDirectoryInfo naturalHistoryDestinationDirectory = SystemMetadata.Instance[DataManagementControllerBase.NoTempName(NaturalHistorySourceDirectory.Name)];

					if (naturalHistoryDestinationDirectory == null)
					{
						DatabaseMetadata databaseMetadata = new DatabaseMetadata();
						databaseMetadata.AddNew
						(
							// Do not save with temp name
							NaturalHistorySourceDirectory.Name.Replace(DataManagementControllerBase.TempNameText, string.Empty), NaturalHistorySourceDirectory.Caption.Replace(DataManagementControllerBase.TempNameText, string.Empty), NaturalHistorySourceDirectory.CollectionStyle, 
							NaturalHistorySourceDirectory.CustomCollectionSubStyle, DatabaseStatus.Current, NaturalHistorySourceDirectory.DatabaseType.ToString(), NaturalHistorySourceDirectory.DatabaseVersion
						);

						databaseMetadata.Save();
						DataDirectoryInfo newDatabaseEntry = new DataDirectoryInfo(databaseMetadata);

						return newDatabaseEntry;
					}
					else
					{
						return naturalHistoryDestinationDirectory;
					}
				}
				else
				{
					return null;
				}
			}
		}

		#endregion


		#region public utility functions

		/// <summary>
		/// Index 0 asks this controller for the directories in its own zip. Any other index asks
		/// otherZipController, or returns null if that controller is absent.
		/// </summary>
		public ArrayList GetSourceDirectoryList(ECollectionStyle collectionStyle, int zipFileIndex)
		{
			if (zipFileIndex == 0)
			{
				return GetSourceDirectoryList(collectionStyle);
			}

			if (otherZipController == null)
			{
				return null;
			}

			return otherZipController.GetSourceDirectoryList(collectionStyle);
		}

		#endregion


		#region object private variables

		private string parkAcronymToLimitBy = "";

		#endregion


		#region object constructors

		/// <summary>
		/// 
		/// </summary>
		public WebCatalogLoaderController()
		{
			// The second controller uses alternate temp path number 2 rather than this
			// controller's path, and skips images. Images are turned on only for this controller,
			// when the wizard launches.
			otherZipController = new RestoreDataController();
			otherZipController.UseAlternateTempPath = true;
			otherZipController.AlternateTempPathNumber = 2;
			otherZipController.IncludeImages = false;
		}

		#endregion


		#region public functions

		/// <summary>
		/// 
		/// </summary>
		internal void LaunchWebCatalogLoaderForm(DataDirectoryInfo dataDirectoryInfo)
		{
			// The wizard opens only when CheckForAnotherUserPerformingSimilarTask reports no
			// conflict; otherwise nothing happens. The wizard is shown modeless and receives this
			// controller and the given directory.
			if (! CheckForAnotherUserPerformingSimilarTask())
			{
				this.IncludeImages = true;

				WizardWEB_CATALOGLoader wizardForm = new WizardWEB_CATALOGLoader(this, dataDirectoryInfo);

				wizardForm.Show();
			}
		}


		/// <summary>
		/// Gives the progress bar maximum for the current step. ExtractingData counts 1 plus 2 per
		/// source set, so with cultural resources and natural history set it is 1+2+2 = 5.
		/// CountingRecords is always 5. Transferring counts 1 plus 2 per destination, which matches
		/// the two increments in each ReplaceDatabase plus the one in cleanup. Undefined gives 0
		/// and CleaningUp gives 1.
		/// </summary>
		public int GetTotalWebCatalogLoaderSteps()
		{
			int returnValue = 0;

			switch (currentStep)
			{
				case LoadFromDatabaseUpdateZipSteps.Undefined:
					return 0;
				case LoadFromDatabaseUpdateZipSteps.ExtractingData:
					returnValue = 1;
					if (CulturalResourcesSourceDirectory != null)
					{
						returnValue += 2;
					}
					if (ArchivesSourceDirectory != null)
					{
						returnValue += 2;
					}
					if (ItemLevelSourceDirectory != null)
					{
						returnValue += 2;
					}
					if (NaturalHistorySourceDirectory != null)
					{
						returnValue += 2;
					}
					break;
				case LoadFromDatabaseUpdateZipSteps.CountingRecords:
					returnValue = 1;
					returnValue += 4;
					break;
				case LoadFromDatabaseUpdateZipSteps.Transferring:
					returnValue = 1;
					// Reading each destination property here can create its metadata record if
					// none exists yet.
					if (CulturalResourcesDestinationDirectory != null)
					{
						returnValue += 2;
					}
					if (ArchivesDestinationDirectory != null)
					{
						returnValue += 2;
					}
					if (ItemLevelDestinationDirectory != null)
					{
						returnValue += 2;
					}
					if (NaturalHistoryDestinationDirectory != null)
					{
						returnValue += 2;
					}
					break;
				case LoadFromDatabaseUpdateZipSteps.CleaningUp:
					returnValue = 1;
					break;
			}

			return returnValue;
		}

		

		public bool LaunchWebCatalogLoadProcess(Form parentForm, LoadFromDatabaseUpdateZipSteps currentStep)
		{
			bool returnValue;

			try
			{
				// The step is stored before the worker starts, because ActuallyWebCatalogLoader
				// and the step count read this field rather than a parameter.
				this.currentStep = currentStep;

				switch (currentStep)
				{
					// Undefined runs nothing and returns false without showing the dialog.
					case LoadFromDatabaseUpdateZipSteps.Undefined:
						returnValue = false;
						break;
					default:

						// Each pass gets a fresh progress object and dialog. The total comes from
						// GetTotalWebCatalogLoaderSteps for the step just stored.
						progressInfo = new ProgressInfo("Preparing to perform Web Catalog load", "", 0, GetTotalWebCatalogLoaderSteps());
						formProgress = new FormProgress(progressInfo);

						// Reset so that a result from an earlier pass cannot be reported. The
						// completion callback overwrites it.
						updateZipLoaded = false;

						if (otherZipController != null)
						{
							// Shared so that extraction work done by the second controller moves
							// the same progress bar.
							otherZipController.ProgressInfoProperty = progressInfo;
						}

						// The load runs on a worker thread. ShowDialog below blocks this thread
						// until OnWebCatalogLoaderCompletion calls Finish on the dialog.
						BeginWebCatalogLoader(new AsyncCallback(OnWebCatalogLoaderCompletion), null);

						formProgress.ShowDialog(parentForm);

						// For extraction and counting, a failure is reported here and the success
						// flag is returned. exceptionMessage holds the text the worker caught.
						if (currentStep == LoadFromDatabaseUpdateZipSteps.ExtractingData && ! updateZipLoaded)
						{
							QuickForms.NormalMessage("The Web Catalog initial data extraction failed due to the following error: " + exceptionMessage + ".  Must abort.");
						}

						if (currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords && ! updateZipLoaded)
						{
							QuickForms.NormalMessage("The Web Catalog initial analysis failed due to the following error: " + exceptionMessage + ".  Must abort.");
						}

						// For Transferring, the return value is the user's answer about loading
						// another park, whether the load succeeded or not.
						if (currentStep == LoadFromDatabaseUpdateZipSteps.Transferring)
						{
							if (updateZipLoaded)
							{
								returnValue = (QuickForms.Sure("The Web Catalog load completed successfully.  Do you wish to load another park?") == DialogResult.Yes);
							}
							else
							{
								returnValue = (QuickForms.Sure("The Web Catalog load failed due to the following error: " + exceptionMessage + ".  Do you wish to load another park?") == DialogResult.Yes);
							}
						}
						else
						{
							returnValue = updateZipLoaded;
						}
						break;
				}
			}
			catch (RedCancellationException)
			{
				// A cancellation raised while the pass runs ends it with false and no message.
				returnValue = false;
			}

			return returnValue;
		}


		/// <summary>
		/// Matches the signature of ActuallyWebCatalogLoader, so that method can be started through
		/// the delegate's BeginInvoke.
		/// </summary>
		protected delegate bool WebCatalogLoaderDelegate();

		/// <summary>
		/// 
		/// </summary>
		/// <param name="callback"></param>
		/// <param name="asyncState"></param>
		protected IAsyncResult BeginWebCatalogLoader(AsyncCallback callback, object asyncState)
		{
			// BeginInvoke runs ActuallyWebCatalogLoader on a thread-pool thread and calls the
			// callback on that thread when it returns.
			WebCatalogLoaderDelegate loaderDelegate = new WebCatalogLoaderDelegate(this.ActuallyWebCatalogLoader);

			return loaderDelegate.BeginInvoke(callback, asyncState);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="asyncResult"></param>
		protected void OnWebCatalogLoaderCompletion(IAsyncResult asyncResult) 
		{
			// The async result is cast to the remoting AsyncResult to recover the delegate that
			// began the call, which EndInvoke needs. EndInvoke returns the worker's bool and
			// rethrows any exception the worker let escape.
			System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)asyncResult;
			WebCatalogLoaderDelegate del = (WebCatalogLoaderDelegate)result.AsyncDelegate;

			updateZipLoaded = del.EndInvoke(asyncResult);

			// Closes the progress dialog from the worker thread, which releases the ShowDialog
			// wait in LaunchWebCatalogLoadProcess.
			formProgress.Finish();
		}


		/// <summary>
		/// Hold fields copy the temp directories at extraction time. They are not cleared when
		/// PerformWebCatalogLoad or cleanup nulls the temp fields, so they keep the restored
		/// directories across later passes. Only the cultural resources copy is passed to
		/// PerformWebCatalogLoad.
		/// </summary>
		DataDirectoryInfo crTempSourceDirectoryHold;

		public DataDirectoryInfo CrTempSourceDirectoryHold
		{
			get { return crTempSourceDirectoryHold; }
			set { crTempSourceDirectoryHold = value; }
		}

		DataDirectoryInfo nhTempSourceDirectoryHold;

		public DataDirectoryInfo NhTempSourceDirectoryHold
		{
			get { return nhTempSourceDirectoryHold; }
			set { nhTempSourceDirectoryHold = value; }
		}

		DataDirectoryInfo arTempSourceDirectoryHold;

		public DataDirectoryInfo ArTempSourceDirectoryHold
		{
			get { return arTempSourceDirectoryHold; }
			set { arTempSourceDirectoryHold = value; }
		}

		DataDirectoryInfo itTempSourceDirectoryHold;

		public DataDirectoryInfo ItTempSourceDirectoryHold
		{
			get { return itTempSourceDirectoryHold; }
			set { itTempSourceDirectoryHold = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected bool ActuallyWebCatalogLoader()
		{
			
			try
			{

				try
				{

					// Each pass restarts the bar at 0, since a new maximum was computed for it.
					if (progressInfo != null)
					{
						progressInfo.CurrentPosition = 0;
					}

					if (currentStep == LoadFromDatabaseUpdateZipSteps.ExtractingData)
					{
						// Creates the folders, the user registration, and the metadata and log
						// objects that the later Transferring pass saves.
						GetReadyForWebCatalogLoader();

						// Restores run in the order cultural resources, natural history, archives,
						// item level. A null source yields a null temp directory.
						culturalResourcesTempSourceDirectory = ExtractAndRestoreDatabase(true, CulturalResourcesSourceDirectory, CulturalResourcesSourceZipIndex);
						crTempSourceDirectoryHold = culturalResourcesTempSourceDirectory;

						naturalHistoryTempSourceDirectory = ExtractAndRestoreDatabase(true, NaturalHistorySourceDirectory, NaturalHistorySourceZipIndex);
						nhTempSourceDirectoryHold = naturalHistoryTempSourceDirectory;

						archivesTempSourceDirectory = ExtractAndRestoreDatabase(true, ArchivesSourceDirectory, ArchivesSourceZipIndex);
						arTempSourceDirectoryHold = archivesTempSourceDirectory;

						itemLevelTempSourceDirectory = ExtractAndRestoreDatabase(true, ItemLevelSourceDirectory, ItemLevelSourceZipIndex);
						itTempSourceDirectoryHold = itemLevelTempSourceDirectory;
					}


					if (currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords || currentStep == LoadFromDatabaseUpdateZipSteps.Transferring)
					{
						if (currentStep == LoadFromDatabaseUpdateZipSteps.Transferring)
						{

							// Transferring only: a Historic destination whose BIBLIO module table
							// is not registered is unregistered and recreated as a new directory
							// before data is swapped in.
							DataDirectoryInfo archivesDestinationDirectory = ArchivesDestinationDirectory;
							if (archivesDestinationDirectory != null && archivesDestinationDirectory.DatabaseStatus == DatabaseStatus.Historic)
							{
								// We need to create this as a new active directory!
								TableModuleInfo archivesModuleInfo = ModuleInfoCollection.GetTableModuleInfo(archivesDestinationDirectory.Name, archivesDestinationDirectory.GetModuleName("BIBLIO").ToString());

								if (archivesModuleInfo == null)
								{
									SystemMetadata.UnRegisterDirectory(archivesDestinationDirectory);
									StartCreatingNewDirectory(archivesDestinationDirectory);
								}
							}

							// Cultural resources and natural history are checked against the
							// OBJECTS module, archives and item level against the BIBLIO module.
							DataDirectoryInfo culturalResourcesDestinationDirectory = CulturalResourcesDestinationDirectory;
							if (culturalResourcesDestinationDirectory != null && culturalResourcesDestinationDirectory.DatabaseStatus == DatabaseStatus.Historic)
							{
								// We need to create this as a new active directory!
								TableModuleInfo objectsModuleInfo = ModuleInfoCollection.GetTableModuleInfo(culturalResourcesDestinationDirectory.Name, culturalResourcesDestinationDirectory.GetModuleName("OBJECTS").ToString());

								if (objectsModuleInfo == null)
								{
									SystemMetadata.UnRegisterDirectory(culturalResourcesDestinationDirectory);
									StartCreatingNewDirectory(culturalResourcesDestinationDirectory);
								}
							}

							DataDirectoryInfo naturalHistoryDestinationDirectory = NaturalHistoryDestinationDirectory;
							if (naturalHistoryDestinationDirectory != null && naturalHistoryDestinationDirectory.DatabaseStatus == DatabaseStatus.Historic)
							{
								// We need to create this as a new active directory!
								TableModuleInfo objectsModuleInfo = ModuleInfoCollection.GetTableModuleInfo(naturalHistoryDestinationDirectory.Name, naturalHistoryDestinationDirectory.GetModuleName("OBJECTS").ToString());

								if (objectsModuleInfo == null)
								{
									SystemMetadata.UnRegisterDirectory(naturalHistoryDestinationDirectory);
									StartCreatingNewDirectory(naturalHistoryDestinationDirectory);
								}
							}

							DataDirectoryInfo itemLevelDestinationDirectory = ItemLevelDestinationDirectory;
							if (itemLevelDestinationDirectory != null && itemLevelDestinationDirectory.DatabaseStatus == DatabaseStatus.Historic)
							{
								// We need to create this as a new active directory!
								TableModuleInfo archivesModuleInfo = ModuleInfoCollection.GetTableModuleInfo(itemLevelDestinationDirectory.Name, itemLevelDestinationDirectory.GetModuleName("BIBLIO").ToString());

								if (archivesModuleInfo == null)
								{
									SystemMetadata.UnRegisterDirectory(itemLevelDestinationDirectory);
									StartCreatingNewDirectory(itemLevelDestinationDirectory);
								}
							}
						}


						if (currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords || currentStep == LoadFromDatabaseUpdateZipSteps.Transferring)
						{
							// Runs for both CountingRecords and Transferring. The replacements use
							// the temp directories left by the ExtractingData pass, and a temp
							// field that is null makes ReplaceDatabase return without changes.
							PerformWebCatalogLoad
							(
								crTempSourceDirectoryHold, CulturalResourcesDestinationDirectory, NaturalHistoryTempSourceDirectory, NaturalHistoryDestinationDirectory,
								ArchivesTempSourceDirectory, ArchivesDestinationDirectory, ItemLevelTempSourceDirectory,
								ItemLevelDestinationDirectory
							);
						}
					}

					if (currentStep == LoadFromDatabaseUpdateZipSteps.Transferring)
					{
						// The log row is written only after every replacement has succeeded; an
						// exception before this point skips it.
						SaveMetadataForWebCatalogLoader();
					}
				}
				catch (Exception ex)
				{
					// Any failure records its message for the UI, publishes it and returns false.
					// The finally block still runs cleanup.
					exceptionMessage = ex.Message;
					ExceptionManager.Publish(ex);
					return false;
				}
			}
			finally
			{
				try
				{
					// Cleanup follows Transferring and CleaningUp passes even after a failure, so
					// temp databases and the temp folder do not outlive the load. Its own errors
					// are published but do not change the return value.
					if (currentStep == LoadFromDatabaseUpdateZipSteps.Transferring || currentStep == LoadFromDatabaseUpdateZipSteps.CleaningUp)
					{
						CleanupForWebCatalogLoader();
					}
				}
				catch (Exception ex)
				{
					exceptionMessage = ex.Message;
					ExceptionManager.Publish(ex);
				}
			}

			// Reached after success, and also when only the cleanup in finally failed.
			return true;
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="sourceCRDirectory"></param>
		/// <param name="destinationCRDirectory"></param>
		/// <param name="sourceNHDirectory"></param>
		/// <param name="destinationNHDirectory"></param>
		/// <param name="sourceARDirectory"></param>
		/// <param name="destinationARDirectory"></param>
		/// <param name="sourceITDirectory"></param>
		/// <param name="destinationITDirectory"></param>
		protected void PerformWebCatalogLoad
		(
 
			DataDirectoryInfo sourceCRDirectory, DataDirectoryInfo destinationCRDirectory, DataDirectoryInfo sourceNHDirectory, DataDirectoryInfo destinationNHDirectory,
			DataDirectoryInfo sourceARDirectory, DataDirectoryInfo destinationARDirectory, DataDirectoryInfo sourceITDirectory,
			DataDirectoryInfo destinationITDirectory
		)
		{
			// Each destination that exists is replaced by its restored temp database. The backup
			// data folder used is that of the controller that extracted it, this one for zip index
			// 0. The temp field is then nulled, so cleanup does not try to drop the database after
			// it has been renamed.
			if (CulturalResourcesDestinationDirectory != null)
			{

				ReplaceDatabase(CulturalResourcesDestinationDirectory, culturalResourcesTempSourceDirectory, CulturalResourcesSourceZipIndex == 0 ? RestoreBackupDataFolderName : otherZipController.RestoreBackupDataFolderName);
				culturalResourcesTempSourceDirectory = null;
			}

			if (ArchivesDestinationDirectory != null)
			{
				ReplaceDatabase(ArchivesDestinationDirectory, archivesTempSourceDirectory, ArchivesSourceZipIndex == 0 ? RestoreBackupDataFolderName : otherZipController.RestoreBackupDataFolderName);
				archivesTempSourceDirectory = null;
			}

			if (ItemLevelDestinationDirectory != null)
			{
				ReplaceDatabase(ItemLevelDestinationDirectory, itemLevelTempSourceDirectory, itemLevelSourceZipIndex == 0 ? RestoreBackupDataFolderName : otherZipController.RestoreBackupDataFolderName);
				itemLevelTempSourceDirectory = null;
			}

			if (NaturalHistoryDestinationDirectory != null)
			{
				ReplaceDatabase(NaturalHistoryDestinationDirectory, naturalHistoryTempSourceDirectory, NaturalHistorySourceZipIndex == 0 ? RestoreBackupDataFolderName : otherZipController.RestoreBackupDataFolderName);
				naturalHistoryTempSourceDirectory = null;
			}
		}


		/// <summary>
		/// Deletes the directories data only
		/// </summary>
		private void DeleteDirectoryData(DataDirectoryInfo dataDirectoryInfo)
		{
			// Initialize Progress indicator
			progressInfo.TitleCaption = "Preparing " + dataDirectoryInfo.Name + " for Web Catalog data load";

			if (dataDirectoryInfo == null)
			{
				return;
			}

			string dataSource = ConnectionManipulator.GetDataSource(dataDirectoryInfo.DatabaseType, dataDirectoryInfo);

			ClearOutUnwantedData(dataDirectoryInfo, dataSource, false);
			
			// Increment process bar
			progressInfo.CurrentPosition += 1;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="shouldLoad"></param>
		/// <param name="sourceDirectory"></param>
		/// <param name="sourceZipIndex"></param>
		/// <returns></returns>
		private DataDirectoryInfo ExtractAndRestoreDatabase(bool shouldLoad, DataDirectoryInfo sourceDirectory, int sourceZipIndex)
		{
			// Returns null when loading is off or no source is set. Otherwise extract, restore and
			// bring-up-to-date run in that order on the controller that owns the zip, and the
			// restored temp directory is returned.
			DataDirectoryInfo tempSourceDirectory = null;

			if (shouldLoad && sourceDirectory != null)
			{
				if (sourceZipIndex == 0)
				{
					ExtractDatabaseBackup(sourceDirectory);
					tempSourceDirectory = RestoreBackupDirectory(sourceDirectory);
					BringRestoredDatabaseUpToDate(sourceDirectory, tempSourceDirectory);
				}
				else
				{
					otherZipController.ExtractDatabaseBackup(sourceDirectory);
					tempSourceDirectory = otherZipController.RestoreBackupDirectory(sourceDirectory);
					otherZipController.BringRestoredDatabaseUpToDate(sourceDirectory, tempSourceDirectory);
				}
			}

			return tempSourceDirectory;
		}

		/// <summary>
		/// Cleans up all the left over loose ends from the database restore and the loader
		/// </summary>
		public void CleanupForWebCatalogLoader()
		{
			// Every use of progress is guarded because it can be null.
			if (progressInfo != null)
			{
				progressInfo.TitleCaption = "Cleaning up";
				progressInfo.Description = string.Empty;
			}

			// Delete temp databases

			DeleteTempDatabase(ref culturalResourcesTempSourceDirectory);
			// Like the line above, only temp fields that are still set are dropped. Ones already
			// consumed by PerformWebCatalogLoad are null and skipped.
			DeleteTempDatabase(ref naturalHistoryTempSourceDirectory);
			DeleteTempDatabase(ref archivesTempSourceDirectory);
			DeleteTempDatabase(ref itemLevelTempSourceDirectory);

			// Delete temp data folder and the backup path
			FileIO.DeleteDirectory(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, RestoreBackupTempFolderName));

			// Clear list of users current users
			RegisterUserPerformingDataManagement(string.Empty);
			// Registering an empty name undoes the registration made in
			// GetReadyForWebCatalogLoader. Clearing all ADO.NET pools then discards pooled
			// connections, including any opened to databases that were just dropped or renamed.
			SqlConnection.ClearAllPools();

			// Show we completed our last task!
			if (progressInfo != null)
			{
				// Supplies the one unit of cleanup that the CleaningUp total and the base of the
				// Transferring total count.
				progressInfo.CurrentPosition += 1;
			}
		}


		private void DeleteTempDatabase(ref DataDirectoryInfo tempSourceDirectory)
		{
			// The drop goes through the common directory's connection rather than the temp
			// database's own. The ref field is then nulled, so a later cleanup does not try again.
			if (tempSourceDirectory != null)
			{
				// Remove the existing data
				DataTools.AdministrateDatabaseSQL administrateDatabaseSql;
				administrateDatabaseSql = new DataTools.AdministrateDatabaseSQL();

				string temporaryDataSource = ConnectionManipulator.GetDataSource(DatabaseType.Sql, tempSourceDirectory);
				administrateDatabaseSql.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
				administrateDatabaseSql.DeleteDatabase(temporaryDataSource);

				tempSourceDirectory = null;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		private void GetReadyForWebCatalogLoader()
		{
			// Initialize Progress indicator
			progressInfo.TitleCaption = "Preparing for Web Catalog load";
			progressInfo.Description = string.Empty;

			// Create the destination path
			FileIO.CreateDirectory(System.IO.Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupDataFolderName));

			// Creates the second controller's backup data folder too, so both folder names exist
			// under the transfer path.
			if (otherZipController != null)
			{
				FileIO.CreateDirectory(System.IO.Path.Combine(TRANSFER_DESTINATION_PATH, otherZipController.RestoreBackupDataFolderName));
			}

			// Register user for the Synchronization
			RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);

			// Create DatabaseMetadata
			databaseMetadata = new DatabaseMetadata();

			// The log created here is saved only in the Transferring pass, so that pass depends on
			// an earlier ExtractingData pass on this same instance.
			dataManagementLog = new DataManagementLog();

			// Move progress indicator along
			progressInfo.CurrentPosition += 1;
		}

		/// <summary>
		/// 
		/// </summary>
		private void SaveMetadataForWebCatalogLoader()
		{
			// Logs only the sources of zip index 0, then saves the log once.
			SaveMetadataForWebCatalogLoader(0);
			dataManagementLog.Save();
		}


		private void SaveMetadataForWebCatalogLoader(int sourceZipIndex)
		{
			// Collects the destination names of sources whose zip index matches, in the order
			// cultural resources, natural history, archives, item level. With cultural resources
			// and archives both at index 0, the list holds those two names.
			ArrayList databaseList = new ArrayList();

			if (culturalResourcesSourceZipIndex == sourceZipIndex)
			{
				if (CulturalResourcesDestinationDirectory != null)
				{
					databaseList.Add(CulturalResourcesDestinationDirectory.Name);
				}
			}

			if (naturalHistorySourceZipIndex == sourceZipIndex)
			{
				if (NaturalHistoryDestinationDirectory != null)
				{
					databaseList.Add(NaturalHistoryDestinationDirectory.Name);
				}
			}

			if (archivesSourceZipIndex == sourceZipIndex)
			{
				if (ArchivesDestinationDirectory != null)
				{
					databaseList.Add(ArchivesDestinationDirectory.Name);
				}
			}

			if (itemLevelSourceZipIndex == sourceZipIndex)
			{
				if (ItemLevelDestinationDirectory != null)
				{
					databaseList.Add(ItemLevelDestinationDirectory.Name);
				}
			}

			// GetFriendlyStringList turns the collected names into one string for the log entry.
			string databaseNamesString = RedString.GetFriendlyStringList((string[]) (databaseList.ToArray(typeof(string))));

			// Index 0 logs this controller's zip path as a Web backup. Any other index logs the
			// second controller's zip path as a Full backup.
			if (sourceZipIndex == 0)
			{
				dataManagementLog.AddNew
				(
					// PrimaryKeyId  
					Guid.NewGuid(),
					DataManagementActions.Backup.ToString(),
					System.DateTime.Now,
					// LocationName 
					Environment.MachineName,
					// BackupLocation
					ZipFilePath,
					// BackupType
					BackupOptions.Web.ToString(),
					RedSecurity.CurrentIdentity.Name,
					SystemOptions.Instance.SystemCode,
					databaseNamesString
				);
			}
			else
			{
				dataManagementLog.AddNew
				(
					// PrimaryKeyId  
					Guid.NewGuid(),
					DataManagementActions.Backup.ToString(),
					System.DateTime.Now,
					// LocationName 
					Environment.MachineName,
					// BackupLocation
					otherZipController.ZipFilePath,
					// BackupType
					BackupOptions.Full.ToString(),
					RedSecurity.CurrentIdentity.Name,
					SystemOptions.Instance.SystemCode,
					databaseNamesString
				);
			}
		}


		/// <summary>
		/// Replaces the physcal database that is located in the Current/Historic Database folder and also updates 
		/// the metadata that corresponds to the associated database.
		/// </summary>
		public void ReplaceDatabase(DataDirectoryInfo directoryToDelete, DataDirectoryInfo directoryToRename, string restoreBackupDataFolderNameToUse)
		{
			// If either directory is missing there is nothing to replace, and the method returns
			// with no change.
			if (directoryToDelete == null || directoryToRename == null)
			{
				return;
			}

			if (progressInfo != null)
			{
				progressInfo.TitleCaption = "Deleting current " + directoryToDelete.Name + " database";
				progressInfo.Description = string.Empty;
			}
			
			// Delete the current database and all its components
			DataTools.AdministrateDatabaseSQL administrateDatabaseSql = new DataTools.AdministrateDatabaseSQL();
			string currentDataSource = ConnectionManipulator.GetDataSource(DatabaseType.Sql, directoryToDelete);
			administrateDatabaseSql.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;

			// A failed drop is ignored, and the rename below still runs.
			try
			{
				administrateDatabaseSql.DeleteDatabase(currentDataSource);
			}
			catch (Exception)
			{
			}

			// Move progress indicator along
			if (progressInfo != null)
			{
				progressInfo.CurrentPosition += 1;
			}

			if (progressInfo != null)
			{
				progressInfo.TitleCaption = "Renaming " + directoryToRename.Name + " database to " + directoryToDelete.Name;
				progressInfo.Description = string.Empty;
			}
			
			// Rename the newly loaded database
			administrateDatabaseSql = new DataTools.AdministrateDatabaseSQL();
			
			// The temp database is renamed to the destination's data source name. RenameDatabase
			// receives both names, the local data folder path twice, and the server-side restore
			// folder and data folder paths built from ServerRootPathForServer.
			string databaseToRename = ConnectionManipulator.GetDataSource(DatabaseType.Sql, directoryToRename);
			administrateDatabaseSql.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
			string pathToDoDatabaseRenameTo = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, DataFolderName);
			string pathToDoDatabaseFileAttach = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, restoreBackupDataFolderNameToUse);
			string pathToServerDatabaseRename = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPathForServer, DataFolderName);
			string pathToServerDatabaseFileAttach = pathToServerDatabaseFileAttach = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPathForServer, restoreBackupDataFolderNameToUse);

			administrateDatabaseSql.RenameDatabase(databaseToRename, currentDataSource, pathToDoDatabaseRenameTo, pathToDoDatabaseRenameTo, pathToServerDatabaseFileAttach, pathToServerDatabaseRename);

			try
			{
				// The renamed database is read twice through the destination's connection string,
				// each read limited to 20 Defaults rows. A failure on the first read is ignored;
				// only a failure on the second is published, wrapped in an exception marked as
				// unexpected.
				Defaults defaultsTable = new Defaults();
				defaultsTable.ConnectionString = directoryToDelete.ConnectionString;
				defaultsTable.Query.Top = 20;
				defaultsTable.Query.Load();
			}
			catch (Exception)
			{
			}

			try
			{
				Defaults defaultsTable = new Defaults();
				defaultsTable.ConnectionString = directoryToDelete.ConnectionString;
				defaultsTable.Query.Top = 20;
				defaultsTable.Query.Load();
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(new Exception("This exception was not expected.", ex));
			}

			administrateDatabaseSql = new DataTools.AdministrateDatabaseSQL();
			administrateDatabaseSql.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
			// Log truncation and shrinking run on the renamed database through the common
			// connection.
			administrateDatabaseSql.TruncateLog(currentDataSource);
			administrateDatabaseSql.ShrinkDatabase(currentDataSource);

			// Move progress indicator along
			if (progressInfo != null)
			{
				progressInfo.CurrentPosition += 1;
			}

			// Image extraction and restore, the PARKS update and the metadata record then run once
			// for each replaced database.
			ExtractImagingData();

			RestoreImageFilesAndData();

			AddEditRecordForPARKS(directoryToDelete);

			AddDatabaseMetadataRecordMaybe(directoryToDelete);
		}


		private void AddDatabaseMetadataRecordMaybe(DataDirectoryInfo directoryToRename)
		{
			// Looks in the dbf connection for a metadata entry with the same caption. Any match
			// leaves metadata unchanged, so repeated loads do not add a second entry with that
			// caption.
			DatabaseMetadata metadata = new DatabaseMetadata();
			metadata.ConnectionString = ConnectionStringTools.DbfConnectionString;
			metadata.Where.Caption.Value = directoryToRename.Caption;
			metadata.Where.Caption.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			metadata.Query.Load();

			if (metadata.DefaultView.Count > 0)
			{
				return;
			}

			// Otherwise a new Current entry is created from the directory and saved.
			metadata.AddNew(directoryToRename, DatabaseStatus.Current);
			
			metadata.Save();
		}

		private void AddEditRecordForPARKS(DataDirectoryInfo incomingDirectory)
		{
			// The CR PARKS directory must be registered. Without it the method throws, which fails
			// the whole load.
			DataDirectoryInfo parksDirectory = SystemMetadata.Instance["CR PARKS"];
			ObjectsEntities entity;

			if (parksDirectory == null)
			{
				throw new Exception("No Parks directory exists");
			}

			entity = new ObjectsEntities();
			entity.ConnectionString = parksDirectory.ConnectionStrings["OBJECTS"];
			// The PARKS record is found by the park acronym followed by a fixed padded suffix.
			// When found, its status is set to Y and saved. When not found, the user is told and
			// the load carries on.
			if (entity.LoadByReadablePrimaryKey(incomingDirectory.QUABEVIK_ParkAcronym + "       1"))
			{
				entity.ObjectsData.Status = "Y";
				entity.Save(incomingDirectory, false, RedSecurity.CurrentIdentity.Name);
			}
			else
			{
				try
				{
					throw new Exception("There is no matching record in the PARKS Directory");
				}
				catch (Exception)
				{
				}
				QuickForms.NormalMessage("There is no matching record in the PARKS Directory to update, but the web catalog data will still be loaded.");
			}

			// Add social tagging options!
			DefaultsEntities altEnt = new DefaultsEntities();
			// Two Defaults rows for the memo field RelatedSocialTaggingInfo are added, one for
			// OBJECTS and one for EXHIBT, each saved on its own. This method does not check for an
			// existing row before adding.
			altEnt.ConnectionString = incomingDirectory.ConnectionStrings["DEFAULTS"];
			
			altEnt.Defaults.AddNew();
			altEnt.Defaults.s_Database = "OBJECTS";
			altEnt.Defaults.s_Field_name = "RelatedSocialTaggingInfo";
			altEnt.Defaults.s_Field_type = "M";
			altEnt.Defaults.Field_len = 20;
			altEnt.Defaults.s_Field_lbl = " Social Tagging Info";
			altEnt.Defaults.s_Field_sym = "!";
			altEnt.Defaults.Carry_over = false;
			altEnt.Defaults.Order = 101;
			altEnt.Defaults.s_Required = "NOTREQUIRED";
			altEnt.Defaults.s_Word_type = "r";
			altEnt.Defaults.s_RedFieldType = "Memo";
			altEnt.Defaults.EnableForModes = 479;
			altEnt.Defaults.RecordLocked = true;
			altEnt.Defaults.Total_it = false;
			altEnt.Defaults.DevExpressMaskType = "None";
			altEnt.Defaults.MaskVersion = "DevExpress";
			altEnt.Defaults.s_Field_sym = "!";
			altEnt.Defaults.s_Add_by = "WebCat";
			altEnt.Defaults.Add_dte = DateTime.Now;

			altEnt.Save(incomingDirectory, false, RedSecurity.CurrentIdentity.Name);


			altEnt.Defaults.AddNew();
			altEnt.Defaults.s_Database = "EXHIBT";
			altEnt.Defaults.s_Field_name = "RelatedSocialTaggingInfo";
			altEnt.Defaults.s_Field_type = "M";
			altEnt.Defaults.Field_len = 20;
			altEnt.Defaults.s_Field_lbl = " Social Tagging Info";
			altEnt.Defaults.s_Field_sym = "!";
			altEnt.Defaults.Carry_over = false;
			altEnt.Defaults.Order = 101;
			altEnt.Defaults.s_Required = "NotRequired";
			altEnt.Defaults.s_Word_type = "r";
			altEnt.Defaults.s_RedFieldType = "Memo";
			altEnt.Defaults.EnableForModes = 479;
			altEnt.Defaults.RecordLocked = true;
			altEnt.Defaults.Total_it = false;
			altEnt.Defaults.DevExpressMaskType = "None";
			altEnt.Defaults.MaskVersion = "DevExpress";
			altEnt.Defaults.s_Field_sym = "!";
			altEnt.Defaults.s_Add_by = "WebCat";
			altEnt.Defaults.Add_dte = DateTime.Now;

			altEnt.Save(incomingDirectory, false, RedSecurity.CurrentIdentity.Name);

			// Copy over tag information!
			TableSharing tableSharingTable = new TableSharing();
			// Two sharing rows, dbf parkxref and CR PARKS Gena, are added to the incoming database
			// and saved together.
			tableSharingTable.ConnectionString = incomingDirectory.ConnectionString;
			tableSharingTable.AddNew();
			tableSharingTable.DirectoryName = "dbf";
			tableSharingTable.TableName = "parkxref";

			tableSharingTable.AddNew();
			tableSharingTable.DirectoryName = "CR PARKS";
			tableSharingTable.TableName = "Gena";

			tableSharingTable.Save();



			// Execute sql batch job
			string fileNameOfSqlBatch;
			string filePathOfSqlBatch;
			string databaseToScriptAgainst;
			int positionStringToSnip;
			DataTools.AdministrateDatabaseSQL administrateDatabaseSql;

			// Scripts are chosen by which sources are set, not by which database is being
			// replaced. With both cultural resources and natural history set, both scripts run
			// against each replaced database. A missing script file is skipped without notice.
			if (CulturalResourcesSourceDirectory != null)
			{
				fileNameOfSqlBatch = "webcatloadercr.sql";

				filePathOfSqlBatch = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, @"Upgrade\SQL\" + fileNameOfSqlBatch);

				if (System.IO.File.Exists(filePathOfSqlBatch))
				{
					databaseToScriptAgainst = ConnectionManipulator.GetDataSource(DatabaseType.Sql, incomingDirectory);
					// The target name is the part of the data source name after its first
					// underscore, with any remaining underscores turned into spaces. For example,
					// ABC_DEF_GHI becomes DEF GHI; a name with no underscore is used as is.
					positionStringToSnip = databaseToScriptAgainst.IndexOf("_");

					if (positionStringToSnip > -1)
					{
						databaseToScriptAgainst = databaseToScriptAgainst.Substring(positionStringToSnip + 1).Replace("_", " ");
					}

					administrateDatabaseSql = new DataTools.AdministrateDatabaseSQL();
					administrateDatabaseSql.ConnectionString = incomingDirectory.ConnectionString;
					administrateDatabaseSql.ExecuteBatchSqlScript(filePathOfSqlBatch, databaseToScriptAgainst);
				}
			}

			if (NaturalHistorySourceDirectory != null)
			{
				fileNameOfSqlBatch = "webcatloadernh.sql";

				filePathOfSqlBatch = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, @"Upgrade\SQL\" + fileNameOfSqlBatch);

				if (System.IO.File.Exists(filePathOfSqlBatch))
				{
					databaseToScriptAgainst = ConnectionManipulator.GetDataSource(DatabaseType.Sql, incomingDirectory);
					positionStringToSnip = databaseToScriptAgainst.IndexOf("_");

					if (positionStringToSnip > -1)
					{
						databaseToScriptAgainst = databaseToScriptAgainst.Substring(positionStringToSnip + 1).Replace("_", " ");
					}

					administrateDatabaseSql = new DataTools.AdministrateDatabaseSQL();
					administrateDatabaseSql.ConnectionString = incomingDirectory.ConnectionString;
					administrateDatabaseSql.ExecuteBatchSqlScript(filePathOfSqlBatch, databaseToScriptAgainst);
				}
			}


			// Only sweep!!!

			SweepClass sweepOperation;
			// Sweeps each possible master table whose entity supports full-text search, except
			// IndexesData. A table that throws is skipped and the next one is tried. A sweep that
			// reports TerminateDueToError stops the loop.
			sweepOperation = new SweepClass(incomingDirectory);
			
			int numberOfTablesSwept = 0;

			foreach (EntityTableNames entityTableName in incomingDirectory.PossibleMasterTablesIgnoringCustomStyles)
			{
				BusinessEntity entity2 = EntityFactory.CreateNewEntity(entityTableName);
					
				if (entity2 is IFullTextSearchSupport && entityTableName != EntityTableNames.IndexesData)
				{
					try
					{
						sweepOperation.SweepAll(entityTableName);

						if (sweepOperation.TerminateDueToError)
						{
							break;
						}
					}
					catch (Exception)
					{
						continue;
					}

					numberOfTablesSwept++;
				}
			}
		}

		public string ParkAcronymToLimitBy
		{
			get { return parkAcronymToLimitBy; }
			set { parkAcronymToLimitBy = value; }
		}



		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		private bool StartCreatingNewDirectory(DataDirectoryInfo directoryToCreate)
		{
			RestoreDataController restoreDataController;
			// A separate RestoreDataController is set up from the directory's name, caption and
			// styles, and creates it as a new directory.
			restoreDataController = new RestoreDataController();

			restoreDataController.DirectoryName = directoryToCreate.Name;
			restoreDataController.DirectoryCaption = directoryToCreate.Caption;
			restoreDataController.CollectionStyle = directoryToCreate.CollectionStyle;
			restoreDataController.CustomCollectionSubStyle = directoryToCreate.CustomCollectionSubStyle;
			// For the Cultural customization with the ThreeLevel4Caption style, " (4-level)" is
			// appended to the caption unless it is already there, so it is never added twice.
			if (Customization.Instance.CustomizationType == CustomizationType.Cultural && restoreDataController.CollectionStyle == ECollectionStyle.ThreeLevel4Caption && ! restoreDataController.DirectoryCaption.Contains( " (4-level)"))
			{
				restoreDataController.DirectoryCaption += " (4-level)";
			}

			bool returnValue = false;

			try
			{
				// A failure is kept in exceptionMessage and reported as false rather than thrown.
				returnValue = restoreDataController.ActuallyCreateNewDirectory();
			}
			catch (Exception ex)
			{
				exceptionMessage = ex.Message;
			}

			return returnValue;
		}


		#endregion

	}
}
