/*
 * Runs a wizard-driven load of NCS and ACP data from one or two backup zips, in three steps.
 * Extraction restores each selected directory into a temporary database. Counting compares those
 * temporary databases with the live directories and writes HTML analysis reports. Transferring
 * swaps the temporary NCS databases in for the live ones and replaces the live ACP rows for the
 * submitted parks. Each step is started by LaunchNcsAcpLoadProcess, which runs
 * ActuallyNcsAcpLoader on a worker thread through an async delegate while a modal progress form
 * waits for the completion callback. The steps share instance state: the temp source directories
 * set during extraction, the incoming cover, facility and answer rows kept by the ACP analysis,
 * and the report tables with their section counter. A separate fiscal year report runs the same
 * counting helpers directly against live directories.
 */
using System;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using System.Management;
using System.Runtime.InteropServices;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.ACP;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.UpgradeTools;
using ICSharpCode.SharpZipLib.Zip;

using Alvavik.FoxProInteroperability;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// Derives from RestoreDataController, so the inherited extract, restore, unzip and transfer
	/// helpers act on this instance's zip, which is zip index 0. A second RestoreDataController
	/// held in otherZipController serves every directory whose zip index is not 0.
	/// </summary>
	public class QuabevikNcsAcpLoaderController : RestoreDataController
	{
		/// <summary>
		/// Values for NcsLoaderOption. Option 0 writes a plain "C. Summary of the Incoming
		/// Submission" block. Option 1 writes a fiscal year block C plus a fuller summary D, and
		/// adds one position to the counting progress total.
		/// </summary>
		public const int NcsLoaderOption_NcsLoader = 0;
		public const int NcsLoaderOption_NcsLoader2 = 1;

		/// <summary>
		/// Signature of ActuallyNcsAcpLoader. It is invoked with BeginInvoke so the load runs on a
		/// thread-pool thread rather than the UI thread. Its bool result becomes updateZipLoaded in
		/// OnNcsAcpLoaderCompletion.
		/// </summary>
		protected delegate bool NcsAcpLoaderDelegate();
		/// <summary>
		/// Same asynchronous pattern, used by BeginFiscalYearReport and
		/// OnFiscalYearReportCompletion.
		/// </summary>
		protected delegate bool FiscalYearReportDelegate();

		/// <summary>
		/// Both load switches start true. LaunchNcsAcpLoaderForm overwrites them from per-user
		/// settings, and LaunchFiscalYearReportForm forces NCS on and ACP off.
		/// </summary>
		private bool shouldLoadNcs = true;
		private bool shouldLoadAcp = true;
		/// <summary>
		/// When true, the selected backups are in the older Visual format. Extraction then restores
		/// empty model databases, and ConvertVisualFolders fills them afterwards on the UI thread.
		/// The destination properties also map names through ActiveDirectoryForVisualFolderName
		/// instead of stripping temp names.
		/// </summary>
		private bool incomingDataFromVisual = false;
		/// <summary>
		/// Folder holding the Visual ACP cover, facility and answer tables. It is set only through
		/// ChooseAcpFolder or the public setter. An empty value makes ConvertVisualAcpFolder do
		/// nothing.
		/// </summary>
		protected string visualAcpFolderPath = string.Empty;
		protected string analysisReportsFolderPath = string.Empty;
		/// <summary>
		/// Restore controller for directories whose zip index is not 0. The constructor creates it,
		/// so it stays non-null unless a caller assigns null through OtherZipController.
		/// </summary>
		protected RestoreDataController otherZipController = null;
		private DataDirectoryInfo culturalResourcesSourceDirectory = null;
		private DataDirectoryInfo archivesSourceDirectory = null;
		private DataDirectoryInfo itemLevelSourceDirectory = null;
		private DataDirectoryInfo naturalHistorySourceDirectory = null;
		private DataDirectoryInfo acpSourceDirectory = null;
		/// <summary>
		/// Zip index for each directory kind. 0 selects this controller's zip; any other value,
		/// including the default -1, selects otherZipController. SaveMetadataForNcsAcpLoader writes
		/// log entries only for indexes 0 and 1.
		/// </summary>
		private int culturalResourcesSourceZipIndex = -1;
		private int archivesSourceZipIndex = -1;
		private int itemLevelSourceZipIndex = -1;
		private int naturalHistorySourceZipIndex = -1;
		private int acpSourceZipIndex = -1;
		/// <summary>
		/// Tag set ids that restrict the fiscal year queries. Each is passed to
		/// AddTagSetFilterToQuery unchanged, including the default -1.
		/// </summary>
		private int culturalResourcesFiscalYearTagSetId = -1;
		private int archivesFiscalYearTagSetId = -1;
		private int itemLevelFiscalYearTagSetId = -1;
		private int naturalHistoryFiscalYearTagSetId = -1;
		/// <summary>
		/// Display names for the same tag sets; TagSetNames joins them for report headings.
		/// </summary>
		private string culturalResourcesFiscalYearTagSetName = "";
		private string archivesFiscalYearTagSetName = "";
		private string itemLevelFiscalYearTagSetName = "";
		private string naturalHistoryFiscalYearTagSetName = "";
		/// <summary>
		/// Narrow the catalog summary to missing catalog numbers, or the archive summary to its
		/// heading alone, when set.
		/// </summary>
		private bool reportMissingCatalogNumbersOnly = false;
		private bool reportMissingGroupNumbersOnly = false;
		/// <summary>
		/// Temporary restored databases, one per directory kind. They are filled during extraction
		/// and read by every counting helper as the "incoming" data. CleanupForNcsAcpLoader deletes
		/// whichever are still set, and PerformNcsLoad clears a field once its database has been
		/// renamed onto the live one.
		/// </summary>
		private DataDirectoryInfo culturalResourcesTempSourceDirectory = null;
		private DataDirectoryInfo archivesTempSourceDirectory = null;
		private DataDirectoryInfo itemLevelTempSourceDirectory = null;
		private DataDirectoryInfo naturalHistoryTempSourceDirectory = null;
		private DataDirectoryInfo acpTempSourceDirectory = null;
		/// <summary>
		/// Holds 0 or 1, matching the NcsLoaderOption_ constants.
		/// </summary>
		private int ncsLoaderOption = 0;
		/// <summary>
		/// Step now being run. GetTotalNcsAcpLoaderSteps reads it, and so does ActuallyNcsAcpLoader
		/// on the worker thread to choose its work; the fiscal year process also sets it.
		/// </summary>
		private LoadFromDatabaseUpdateZipSteps currentStep = LoadFromDatabaseUpdateZipSteps.Undefined;
		/// <summary>
		/// Shared report builder for both the NCS and the ACP report tables.
		/// </summary>
		public HTMLTools htmlTools = new HTMLTools();
		/// <summary>
		/// Full paths of the last saved NCS and ACP reports. SaveAnalysisReport and
		/// SaveFiscalYearReport both write the NCS path.
		/// </summary>
		private string ncsAnalysisReportPath = "";
		private string acpAnalysisReportPath = "";
		/// <summary>
		/// Space-separated park acronyms gathered by ParksIncluded and used in the ACP report file
		/// name. PerformAcpLoad resets it on each call.
		/// </summary>
		private string parksIncludedForFilename = "";
		/// <summary>
		/// NCS report rows. CreateNcsAnalysisTables recreates the table, and SaveAnalysisReport or
		/// SaveFiscalYearReport renders it.
		/// </summary>
		public DataTable ncsReportTable = null;
		/// <summary>
		/// Section number stamped on each report row. Every report block increments it before
		/// adding rows, and it restarts at 0 whenever a report table is created.
		/// </summary>
		public int section = 0;
		private string ncsAnalysisReportSubtitle = "";
		/// <summary>
		/// Park acronym prefix; see ParkAcronymToLimitBy.
		/// </summary>
		private string parkAcronymToLimitBy = "";
		/// <summary>
		/// Incoming ACP rows loaded during the counting step. The transfer step reuses them to
		/// choose which acronyms to delete from the live ACP directory, so both steps must run on
		/// the same instance, counting first.
		/// </summary>
		private CoverData incomingCover = null;
		private FacilityData incomingFacility = null;
		private AnswerData incomingAnswer = null;
		/// <summary>
		/// ACP counterpart of ncsReportTable, built by PerformAcpLoad in counting mode.
		/// </summary>
		public DataTable acpReportTable = null;

		public bool ShouldLoadNcs
		{
			get { return this.shouldLoadNcs; }
			set { this.shouldLoadNcs = value; }
		}
		public bool ShouldLoadAcp
		{
			get { return this.shouldLoadAcp; }
			set { this.shouldLoadAcp = value; }
		}
		public bool IncomingDataFromVisual
		{
			get { return this.incomingDataFromVisual; }
			set { this.incomingDataFromVisual = value; }
		}
		public string VisualAcpFolderPath
		{
			get { return this.visualAcpFolderPath; }
			set { this.visualAcpFolderPath = value; }
		}
		public string AnalysisReportsFolderPath
		{
			get { return this.analysisReportsFolderPath; }
			set { this.analysisReportsFolderPath = value; }
		}
		public RestoreDataController OtherZipController
		{
			get { return this.otherZipController; }
			set { this.otherZipController = value; }
		}
		/// <summary>
		/// Returns true only when the Visual ACP folder exists and its .dbf files include answer,
		/// cover and facility tables. Each full path is lowercased and searched for the file name
		/// as a substring, so Answer.DBF, COVER.dbf and facility.dbf together give true. A missing
		/// folder, or any one missing file, gives false.
		/// </summary>
		public bool VisualAcpFilesExist()
		{
			bool coverFile = false;
			bool facilityFile = false;
			bool answerFile = false;

			if (Directory.Exists(this.visualAcpFolderPath))
			{
				string[] filesInFolder = Directory.GetFiles(this.visualAcpFolderPath, "*.dbf");
				foreach (string fileInFolder in filesInFolder)
				{
					if (fileInFolder.ToLower().IndexOf("answer.dbf") != -1)
					{ answerFile = true; }
					if (fileInFolder.ToLower().IndexOf("cover.dbf") != -1)
					{ coverFile = true; }
					if (fileInFolder.ToLower().IndexOf("facility.dbf") != -1)
					{ facilityFile = true; }
				}
			}
			if (answerFile && coverFile && facilityFile)
			{ return true; }
			else
			{ return false; }
		}
		public DataDirectoryInfo CulturalResourcesSourceDirectory
		{
			get { return this.culturalResourcesSourceDirectory; }
			set { this.culturalResourcesSourceDirectory = value; }
		}
		public DataDirectoryInfo ArchivesSourceDirectory
		{
			get { return this.archivesSourceDirectory; }
			set { this.archivesSourceDirectory = value; }
		}
		public DataDirectoryInfo ItemLevelSourceDirectory
		{
			get { return this.itemLevelSourceDirectory; }
			set { this.itemLevelSourceDirectory = value; }
		}
		public DataDirectoryInfo NaturalHistorySourceDirectory
		{
			get { return this.naturalHistorySourceDirectory; }
			set { this.naturalHistorySourceDirectory = value; }
		}
		public DataDirectoryInfo AcpSourceDirectory
		{
			get { return this.acpSourceDirectory; }
			set { this.acpSourceDirectory = value; }
		}

		public int CulturalResourcesSourceZipIndex
		{
			get { return this.culturalResourcesSourceZipIndex; }
			set { this.culturalResourcesSourceZipIndex = value; }
		}
		public int ArchivesSourceZipIndex
		{
			get { return this.archivesSourceZipIndex; }
			set { this.archivesSourceZipIndex = value; }
		}
		public int ItemLevelSourceZipIndex
		{
			get { return this.itemLevelSourceZipIndex; }
			set { this.itemLevelSourceZipIndex = value; }
		}
		public int NaturalHistorySourceZipIndex
		{
			get { return this.naturalHistorySourceZipIndex; }
			set { this.naturalHistorySourceZipIndex = value; }
		}
		public int AcpSourceZipIndex
		{
			get { return this.acpSourceZipIndex; }
			set { this.acpSourceZipIndex = value; }
		}

		public int CulturalResourcesFiscalYearTagSetId
		{
			get { return this.culturalResourcesFiscalYearTagSetId; }
			set { this.culturalResourcesFiscalYearTagSetId = value; }
		}
		public int ArchivesFiscalYearTagSetId
		{
			get { return this.archivesFiscalYearTagSetId; }
			set { this.archivesFiscalYearTagSetId = value; }
		}
		public int ItemLevelFiscalYearTagSetId
		{
			get { return this.itemLevelFiscalYearTagSetId; }
			set { this.itemLevelFiscalYearTagSetId = value; }
		}
		public int NaturalHistoryFiscalYearTagSetId
		{
			get { return this.naturalHistoryFiscalYearTagSetId; }
			set { this.naturalHistoryFiscalYearTagSetId = value; }
		}
		public string CulturalResourcesFiscalYearTagSetName
		{
			get { return this.culturalResourcesFiscalYearTagSetName; }
			set { this.culturalResourcesFiscalYearTagSetName = value; }
		}
		public string ArchivesFiscalYearTagSetName
		{
			get { return this.archivesFiscalYearTagSetName; }
			set { this.archivesFiscalYearTagSetName = value; }
		}
		public string ItemLevelFiscalYearTagSetName
		{
			get { return this.itemLevelFiscalYearTagSetName; }
			set { this.itemLevelFiscalYearTagSetName = value; }
		}
		public string NaturalHistoryFiscalYearTagSetName
		{
			get { return this.naturalHistoryFiscalYearTagSetName; }
			set { this.naturalHistoryFiscalYearTagSetName = value; }
		}
		public bool ReportMissingCatalogNumbersOnly
		{
			get { return this.reportMissingCatalogNumbersOnly; }
			set { this.reportMissingCatalogNumbersOnly = value; }
		}
		public bool ReportMissingGroupNumbersOnly
		{
			get { return this.reportMissingGroupNumbersOnly; }
			set { this.reportMissingGroupNumbersOnly = value; }
		}

		/// <summary>
		/// Joins the non-empty fiscal year tag set names with ", ", in the order cultural
		/// resources, natural history, archives, item level. For example, cultural resources "FY A"
		/// and archives "FY B" with the others empty gives "FY A, FY B". With all four empty the
		/// result is an empty string.
		/// </summary>
		public string TagSetNames
		{
			get
			{
				string tagSetNames = "";

				if (!RedString.Empty(this.CulturalResourcesFiscalYearTagSetName))
				{
					tagSetNames = this.CulturalResourcesFiscalYearTagSetName;
				}
				if (!RedString.Empty(this.NaturalHistoryFiscalYearTagSetName))
				{
					if (!RedString.Empty(tagSetNames))
					{
						tagSetNames = tagSetNames + ", " + this.NaturalHistoryFiscalYearTagSetName;
					}
					else
					{
						tagSetNames = this.NaturalHistoryFiscalYearTagSetName;
					}
				}
				if (!RedString.Empty(this.ArchivesFiscalYearTagSetName))
				{
					if (!RedString.Empty(tagSetNames))
					{
						tagSetNames = tagSetNames + ", " + this.ArchivesFiscalYearTagSetName;
					}
					else
					{
						tagSetNames = this.ArchivesFiscalYearTagSetName;
					}
				}
				if (!RedString.Empty(this.ItemLevelFiscalYearTagSetName))
				{
					if (!RedString.Empty(tagSetNames))
					{
						tagSetNames = tagSetNames + ", " + this.ItemLevelFiscalYearTagSetName;
					}
					else
					{
						tagSetNames = this.ItemLevelFiscalYearTagSetName;
					}
				}

				return tagSetNames;
			}
		}
		/// <summary>
		/// Shared heading suffix for the tag-filtered lines of the fiscal year block.
		/// </summary>
		public string InTagsColonText
		{
			get { return " in Tag(s): "; }
		}

		/// <summary>
		/// The public setters let ActuallyFiscalYearReport point the counting helpers at live
		/// directories instead of restored copies.
		/// </summary>
		public DataDirectoryInfo CulturalResourcesTempSourceDirectory
		{
			get { return this.culturalResourcesTempSourceDirectory; }
			set { this.culturalResourcesTempSourceDirectory = value; }
		}
		public DataDirectoryInfo ArchivesTempSourceDirectory
		{
			get { return this.archivesTempSourceDirectory; }
			set { this.archivesTempSourceDirectory = value; }
		}
		public DataDirectoryInfo ItemLevelTempSourceDirectory
		{
			get { return this.itemLevelTempSourceDirectory; }
			set { this.itemLevelTempSourceDirectory = value; }
		}
		public DataDirectoryInfo NaturalHistoryTempSourceDirectory
		{
			get { return this.naturalHistoryTempSourceDirectory; }
			set { this.naturalHistoryTempSourceDirectory = value; }
		}
		public DataDirectoryInfo AcpTempSourceDirectory
		{
			get { return this.acpTempSourceDirectory; }
			set { this.acpTempSourceDirectory = value; }
		}

		/// <summary>
		/// The single live ACP directory from system metadata; all ACP data is transferred into it.
		/// </summary>
		public DataDirectoryInfo AcpDestinationDirectory
		{
			get { return Alvavik.BusinessHybrid.SystemMetadata.Instance["ACP"]; }
		}
		/// <summary>
		/// Live directory that incoming cultural resources data will replace, worked out from the
		/// selected source's name on every read. Visual sources map through
		/// ActiveDirectoryForVisualFolderName; other sources drop the temp naming with NoTempName
		/// before the metadata lookup. The result is null when no source is selected, and that null
		/// is how the helpers tell this kind is not part of the load.
		/// </summary>
		public DataDirectoryInfo CulturalResourcesDestinationDirectory
		{
			get
			{
				if (this.CulturalResourcesSourceDirectory != null)
				{
					if (IncomingDataFromVisual)
					{ return Alvavik.BusinessHybrid.SystemMetadata.ActiveDirectoryForVisualFolderName(this.CulturalResourcesSourceDirectory.Name); }
					else
					{ return Alvavik.BusinessHybrid.SystemMetadata.Instance[DataManagementControllerBase.NoTempName(this.CulturalResourcesSourceDirectory.Name)]; }
				}
				else
				{ return null; }
			}
		}
		/// <summary>
		/// Same derivation as CulturalResourcesDestinationDirectory, applied to the archives
		/// source.
		/// </summary>
		public DataDirectoryInfo ArchivesDestinationDirectory
		{
			get
			{
				if (this.ArchivesSourceDirectory != null)
				{
					if (IncomingDataFromVisual)
					{ return Alvavik.BusinessHybrid.SystemMetadata.ActiveDirectoryForVisualFolderName(this.ArchivesSourceDirectory.Name); }
					else
					{ return Alvavik.BusinessHybrid.SystemMetadata.Instance[DataManagementControllerBase.NoTempName(this.ArchivesSourceDirectory.Name)]; }
				}
				else
				{ return null; }
			}
		}
		/// <summary>
		/// Same derivation as CulturalResourcesDestinationDirectory, applied to the item level
		/// source.
		/// </summary>
		public DataDirectoryInfo ItemLevelDestinationDirectory
		{
			get
			{
				if (this.ItemLevelSourceDirectory != null)
				{
					if (IncomingDataFromVisual)
					{ return Alvavik.BusinessHybrid.SystemMetadata.ActiveDirectoryForVisualFolderName(this.ItemLevelSourceDirectory.Name); }
					else
					{ return Alvavik.BusinessHybrid.SystemMetadata.Instance[DataManagementControllerBase.NoTempName(this.ItemLevelSourceDirectory.Name)]; }
				}
				else
				{ return null; }
			}
		}
		/// <summary>
		/// Same derivation as CulturalResourcesDestinationDirectory, applied to the natural history
		/// source.
		/// </summary>
		public DataDirectoryInfo NaturalHistoryDestinationDirectory
		{
			get
			{
				if (this.NaturalHistorySourceDirectory != null)
				{
					if (IncomingDataFromVisual)
					{ return Alvavik.BusinessHybrid.SystemMetadata.ActiveDirectoryForVisualFolderName(this.NaturalHistorySourceDirectory.Name); }
					else
					{ return Alvavik.BusinessHybrid.SystemMetadata.Instance[DataManagementControllerBase.NoTempName(this.NaturalHistorySourceDirectory.Name)]; }
				}
				else
				{ return null; }
			}
		}

		public int NcsLoaderOption
		{
			get { return this.ncsLoaderOption; }
			set { this.ncsLoaderOption = value; }
		}

		/// <summary>
		/// Lists the directories in one of the two backups. Index 0 asks this controller and any
		/// other index asks otherZipController. If that controller has been set to null, the result
		/// is null.
		/// </summary>
		public ArrayList GetSourceDirectoryList(ECollectionStyle collectionStyle, int zipFileIndex)
		{
			if (zipFileIndex == 0)
			{ return GetSourceDirectoryList(collectionStyle); }
			else
			{
				if (otherZipController == null)
				{ return null; }
				return otherZipController.GetSourceDirectoryList(collectionStyle);
			}
		}

		#region Visual Folder Choosers
		/// <summary>
		/// Lets the user pick the Visual ACP folder and returns false when the choice is unusable.
		/// A folder missing the cover, facility or answer file is rejected: the path is cleared, an
		/// error is shown and false is returned. The folder is remembered as the next starting
		/// folder only when it passes. Pressing Cancel returns true and leaves the path as it was.
		/// </summary>
		public bool ChooseAcpFolder()
		{
			bool cancelled = false;

			FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
			dialog.SelectedPath = DataManagementControllerBase.GetInitialFolder("Acp");

			try
			{
				// Show the dialog and get result.
				if (DialogResult.OK == dialog.ShowDialog())
				{
					this.visualAcpFolderPath = dialog.SelectedPath;
					if (this.VisualAcpFilesExist())
					{
						DataManagementControllerBase.SetInitialFolder(dialog.SelectedPath, "Acp");
					}
					else
					{
						// With the path cleared, later checks see no Visual ACP folder, and
						// ConvertVisualAcpFolder skips the conversion.
						this.visualAcpFolderPath = string.Empty;
						QuickForms.ErrorMessage("Could not find all required files in folder.  The folder should contain cover, facility, and answer files.");
						cancelled = true;
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception from the dialog is shown to the user and treated as a cancel.
				cancelled = true;
                Alvavik.WinUIHybrid.Forms.QuickForms.ShowOutput(ex.Message);
			}
			finally
			{
				dialog.Dispose();
			}

			return !cancelled;
		}
		/// <summary>
		/// Lets the user pick where analysis reports are written and remembers the choice for next
		/// time. Cancel leaves the path unchanged and returns true; only an exception returns
		/// false.
		/// </summary>
		public bool ChooseAnalysisReportsFolder()
		{
			bool cancelled = false;

			FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
			dialog.SelectedPath = DataManagementControllerBase.GetInitialFolder("AnalysisReports");

			try
			{
				// Show the dialog and get result.
				if (DialogResult.OK == dialog.ShowDialog())
				{
					this.AnalysisReportsFolderPath = dialog.SelectedPath;
					DataManagementControllerBase.SetInitialFolder(dialog.SelectedPath, "AnalysisReports");
				}
			}
			catch (Exception ex)
			{
				cancelled = true;
                Alvavik.WinUIHybrid.Forms.QuickForms.ShowOutput(ex.Message);
			}
			finally
			{
				dialog.Dispose();
			}

			return !cancelled;
		}
		#endregion

		/// <summary>
		/// Configures the second controller before any step runs. It restores through an alternate
		/// temp path, number 2, and skips images like this controller does during the load. This
		/// controller's own temp paths are tied to the logged-in account.
		/// </summary>
		public QuabevikNcsAcpLoaderController() : base()
		{
			this.otherZipController = new RestoreDataController();
			this.otherZipController.UseAlternateTempPath = true;
			this.otherZipController.AlternateTempPathNumber = 2;
			this.otherZipController.IncludeImages = false;
			_useLoggedInAccountForTempPath = true;
		}

		/// <summary>
		/// Entry point for the loader wizard. When CheckForAnotherUserPerformingSimilarTask reports
		/// another user at work, it returns without opening anything. Otherwise it reloads the
		/// current user's load switches and loader option, restores the last report folder, and
		/// opens the wizard non-modally, passing it this controller.
		/// </summary>
		internal void LaunchNcsAcpLoaderForm(DataDirectoryInfo dataDirectoryInfo)
		{
			if (this.CheckForAnotherUserPerformingSimilarTask()) { return; }

			// Images are excluded from this load.
			this.IncludeImages = false;
			
			this.ShouldLoadAcp = Settings.GetBool(RedSecurity.CurrentIdentity.Name, "Global", "CustomOptions", "ShouldLoadAcp");
			this.ShouldLoadNcs = Settings.GetBool(RedSecurity.CurrentIdentity.Name, "Global", "CustomOptions", "ShouldLoadNcs");
			this.NcsLoaderOption = Settings.GetInt(RedSecurity.CurrentIdentity.Name, "Global", "CustomOptions", "NcsLoaderOption");

			this.AnalysisReportsFolderPath = DataManagementControllerBase.GetInitialFolder("AnalysisReports");
			WizardQUABEVIK_NCS_ACPLoader wizardForm = new WizardQUABEVIK_NCS_ACPLoader(this, dataDirectoryInfo);
			wizardForm.Show();
		}

		/// <summary>
		/// Total progress positions for the current step. The counted items follow the
		/// CurrentPosition increments made along that step's path, and an Undefined step gives 0.
		/// </summary>
		public int GetTotalNcsAcpLoaderSteps()
		{
			int totalSteps = 0;

			switch (this.currentStep)
			{
				case LoadFromDatabaseUpdateZipSteps.Undefined:
					return 0;
				// Extracting: the leading 1 matches the increment in GetReadyForNcsAcpLoader, and
				// each selected source adds 2. For example, ACP plus two NCS directories gives 1 +
				// 2 + 2 + 2 = 7.
				case LoadFromDatabaseUpdateZipSteps.ExtractingData:
					totalSteps = 1;
					if (this.shouldLoadAcp && this.AcpSourceDirectory != null) { totalSteps = totalSteps + 2; }
					if (this.ShouldLoadNcs && this.CulturalResourcesSourceDirectory != null) { totalSteps = totalSteps + 2; }
					if (this.ShouldLoadNcs && this.ArchivesSourceDirectory != null) { totalSteps = totalSteps + 2; }
					if (this.ShouldLoadNcs && this.ItemLevelSourceDirectory != null) { totalSteps = totalSteps + 2; }
					if (this.ShouldLoadNcs && this.NaturalHistorySourceDirectory != null) { totalSteps = totalSteps + 2; }
					return totalSteps;
				// Counting: 4 covers DirectoriesIncluded, MissingCatNbrs, MissingAccNbrs and the
				// submission summary; option 1 adds 1 for its extra FiscalYear block. The 13 for
				// ACP matches the thirteen checks in PerformAcpLoad, each of which advances the
				// bar once. Both loads with option 1 give 1 + 4 + 1 + 13 = 19.
				case LoadFromDatabaseUpdateZipSteps.CountingRecords:
					totalSteps = 1;
					if (this.shouldLoadNcs)
					{
						totalSteps = totalSteps + 4;
						if (this.ncsLoaderOption == QuabevikNcsAcpLoaderController.NcsLoaderOption_NcsLoader2) { totalSteps++; }
					}
					if (this.shouldLoadAcp)
					{
						totalSteps = totalSteps + 13;
					}
					return totalSteps;
				// Transferring: each NCS destination adds 2, matching the two increments in
				// ReplaceDatabase. ACP adds 6, three of which come from the cover, facility and
				// answer deletions. The leading 1 matches the increment in CleanupForNcsAcpLoader.
				// ACP plus one NCS directory gives 1 + 6 + 2 = 9.
				case LoadFromDatabaseUpdateZipSteps.Transferring:
					totalSteps = 1;
					if (this.shouldLoadAcp) { totalSteps = totalSteps + 6; }
					if (this.ShouldLoadNcs && this.CulturalResourcesDestinationDirectory != null) { totalSteps = totalSteps + 2; }
					if (this.ShouldLoadNcs && this.ArchivesDestinationDirectory != null) { totalSteps = totalSteps + 2; }
					if (this.ShouldLoadNcs && this.ItemLevelDestinationDirectory != null) { totalSteps = totalSteps + 2; }
					if (this.ShouldLoadNcs && this.NaturalHistoryDestinationDirectory != null) { totalSteps = totalSteps + 2; }
					return totalSteps;
				// Cleaning up is the single CleanupForNcsAcpLoader increment.
				case LoadFromDatabaseUpdateZipSteps.CleaningUp:
					totalSteps = 1;
					return totalSteps;
				default:
					return totalSteps;
			}
		}

		/// <summary>
		/// Runs one wizard step. It stores the step, builds a progress form sized by
		/// GetTotalNcsAcpLoaderSteps, starts the worker, and blocks in ShowDialog until
		/// OnNcsAcpLoaderCompletion stores the result and calls Finish. For the transfer step the
		/// return value is the user's answer to "analyze another park?", whether or not the load
		/// succeeded. For every other step it is whether the work succeeded. A
		/// RedCancellationException returns false.
		/// </summary>
		public bool LaunchNcsAcpLoadProcess(Form parentForm, LoadFromDatabaseUpdateZipSteps currentStep)
		{
			try
			{
				// Must be stored before the progress total is computed, because
				// GetTotalNcsAcpLoaderSteps and the worker both read this field.
				this.currentStep = currentStep;
				// An Undefined step does no work and reports failure.
				if (currentStep == LoadFromDatabaseUpdateZipSteps.Undefined) { return false; }

				this.progressInfo = new ProgressInfo("Preparing to perform NCS/ACP load", "", 0, this.GetTotalNcsAcpLoaderSteps());
				this.formProgress = new FormProgress(this.progressInfo);
				// Cleared before the worker starts; the completion callback overwrites it with the
				// worker's result.
				this.updateZipLoaded = false;

				// Start the work and define to whom to report when we're done.
				if (this.otherZipController != null) { this.otherZipController.ProgressInfoProperty = this.progressInfo; }
				// The second controller was just given this same progress object, so its restore
				// work reports to the same form. The callback is the only place the worker's
				// result is collected.
				this.BeginNcsAcpLoader(new AsyncCallback(this.OnNcsAcpLoaderCompletion), null);
				// Show the dialog and wait for it to close.
				this.formProgress.ShowDialog(parentForm);
				// Visual data is converted only after a successful extraction. The conversion runs
				// here, on the UI thread after the progress form has closed, and shows its own
				// dialogs.
				if (currentStep == LoadFromDatabaseUpdateZipSteps.ExtractingData)
				{
					if (!this.updateZipLoaded)
					{
						QuickForms.NormalMessage("The NCS/ACP initial data extraction failed due to the following error: " + this.exceptionMessage + ".  Must abort.");
					}
					else if (this.IncomingDataFromVisual)
					{
						this.ConvertVisualFolders();
					}
				}
				// A failed analysis shows the recorded exception message; the method still returns
				// false below.
				if (currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords && !this.updateZipLoaded)
				{ QuickForms.NormalMessage("The NCS/ACP initial analysis failed due to the following error: " + this.exceptionMessage + ".  Must abort."); }
				if (currentStep == LoadFromDatabaseUpdateZipSteps.Transferring)
				{
					if (this.updateZipLoaded)
					{
						return QuickForms.Sure("The NCS/ACP load completed successfully.  Do you wish to analyze another park?") == DialogResult.Yes;
					}
					else
					{
						return QuickForms.Sure("The NCS/ACP load failed due to the following error: " + this.exceptionMessage + ".  Do you wish to analyze another park?") == DialogResult.Yes;
					}
				}
				else
				{
					// For extraction and counting, the caller gets the worker's success flag
					// directly.
					return this.updateZipLoaded;
				}
			}
			catch (RedCancellationException)
			{
				return false;
			}
		}

		/// <summary>
		/// Converts each extracted Visual backup into its temp database, in the order cultural
		/// resources, natural history, archives, item level, and then converts the ACP folder. Each
		/// call skips itself when its kind is not being loaded or has no source.
		/// </summary>
		private void ConvertVisualFolders()
		{
			this.ConvertVisualFolder(this.ShouldLoadNcs, this.culturalResourcesSourceDirectory, this.CulturalResourcesTempSourceDirectory, this.culturalResourcesSourceZipIndex);
			this.ConvertVisualFolder(this.shouldLoadNcs, this.naturalHistorySourceDirectory, this.NaturalHistoryTempSourceDirectory, this.naturalHistorySourceZipIndex);
			this.ConvertVisualFolder(this.shouldLoadNcs, this.archivesSourceDirectory, this.ArchivesTempSourceDirectory, this.archivesSourceZipIndex);
			this.ConvertVisualFolder(this.shouldLoadNcs, this.itemLevelSourceDirectory, this.ItemLevelTempSourceDirectory, this.itemLevelSourceZipIndex);
			this.ConvertVisualAcpFolder();
		}
		/// <summary>
		/// Converts the chosen Visual ACP folder into the temp ACP database made by
		/// CreateTempAcpDatabase. While the conversion runs, the Visual directory name for ACP
		/// points at the chosen folder. The finally block resets it to "..\ACP", so later
		/// conversions see the usual name even after a failure.
		/// </summary>
		private void ConvertVisualAcpFolder()
		{
			if (this.ShouldLoadAcp && !RedString.Empty(this.visualAcpFolderPath))
			{
				QuickForms.NormalMessage("Since the ACP data is from a previous version, ACP data will now load using the conversion process.");

				FormUpgradeTools upgradeConversionTools = new FormUpgradeTools(SystemOptions.Instance.ConvertFromVisualBackupUpgradeId);
				upgradeConversionTools.IsSystemConversion = false;
				upgradeConversionTools.ShouldSweep = false;
				upgradeConversionTools.DestinationDirectory = this.AcpTempSourceDirectory;
				upgradeConversionTools.VisualDirectories = this.GetACPVisualDirectory();
				upgradeConversionTools.VisualDataDirectoryPath = this.visualAcpFolderPath;
				// Builds a parent-relative name from the folder's last path segment; a path ending
				// in \Imports\SomeFolder gives "..\SomeFolder".
				string visualDirOverrideName = "..\\" + this.visualAcpFolderPath.Substring((this.visualAcpFolderPath.LastIndexOf("\\") + 1));
				SystemOptions.Instance.SetVisualDirName("ACP", visualDirOverrideName);
				try
				{
					upgradeConversionTools.IncludeImages = false;
					upgradeConversionTools.MyInitialize();
					upgradeConversionTools.ShowDialog();
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					SystemOptions.Instance.SetVisualDirName("ACP", "..\\ACP");
				}
			}
		}
		/// <summary>
		/// Metadata describing the single Visual ACP directory to convert, with FoxPro as its
		/// database type and Inserting as its status.
		/// </summary>
		private DatabaseMetadata GetACPVisualDirectory()
		{
			DatabaseMetadata databaseMetadata = new DatabaseMetadata();
			databaseMetadata.AddNew("ACP", "Management Reports", ECollectionStyle.ACP, "Undefined", DatabaseStatus.Inserting, "FoxPro", "");
			return databaseMetadata;
		}
		/// <summary>
		/// Converts one extracted Visual backup into its temp database. The Visual files are read
		/// from "vrediscov\&lt;directory name&gt;" under the zip's extraction path. Zip index 0
		/// uses this controller's extraction path and Visual directory list; any other index uses
		/// otherZipController's. Nothing happens when the kind is not being loaded or has no
		/// source.
		/// </summary>
		private void ConvertVisualFolder(bool shouldLoad, DataDirectoryInfo sourceDirectory, DataDirectoryInfo tempSourceDirectory, int sourceZipIndex)
		{
			if (shouldLoad && sourceDirectory != null)
			{
				QuickForms.NormalMessage("Since the backup is from a previous version, " + DataManagementControllerBase.NoTempName(sourceDirectory.Name) + " data will now load using the conversion process.");

				FormUpgradeTools upgradeConversionTools = new FormUpgradeTools(SystemOptions.Instance.ConvertFromVisualBackupUpgradeId);
				upgradeConversionTools.IsSystemConversion = false;
				upgradeConversionTools.ShouldSweep = false;
				upgradeConversionTools.DestinationDirectory = tempSourceDirectory;

				string destinationPath = "";
				if (sourceZipIndex != 0)
				{
					destinationPath = this.otherZipController.ZipDestinationPath;
					upgradeConversionTools.VisualDirectories = this.otherZipController.GetVisualDirectories(sourceDirectory.Name);
				}
				else
				{
					destinationPath = this.ZipDestinationPath;
					upgradeConversionTools.VisualDirectories = GetVisualDirectories(sourceDirectory.Name);
				}
				upgradeConversionTools.VisualDataDirectoryPath = System.IO.Path.Combine(destinationPath, "vrediscov\\" + sourceDirectory.Name);
				upgradeConversionTools.IncludeImages = false;
				upgradeConversionTools.MyInitialize();
				upgradeConversionTools.ShowDialog();

				// Deletes the whole extraction path for that zip, not just this directory's
				// subfolder.
				FileIO.DeleteDirectory(destinationPath);
			}
		}

		/// <summary>
		/// Starts ActuallyNcsAcpLoader on a thread-pool thread through the delegate's BeginInvoke.
		/// The callback runs on that same thread when the work ends.
		/// </summary>
		protected IAsyncResult BeginNcsAcpLoader(AsyncCallback callback, object asyncState)
		{
			NcsAcpLoaderDelegate del = new NcsAcpLoaderDelegate(ActuallyNcsAcpLoader);
			return del.BeginInvoke(callback, asyncState);
		}
		/// <summary>
		/// Completion callback, run on the worker thread. EndInvoke returns the worker's bool, and
		/// the result is stored before Finish closes the progress dialog. That order matters
		/// because LaunchNcsAcpLoadProcess reads updateZipLoaded as soon as ShowDialog returns.
		/// </summary>
		protected void OnNcsAcpLoaderCompletion(IAsyncResult asyncResult)
		{
			System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)asyncResult;
			this.updateZipLoaded = ((NcsAcpLoaderDelegate)result.AsyncDelegate).EndInvoke(asyncResult);
			this.formProgress.Finish();
		}

		// make thread safe
		private static readonly object _lock = new object();

		/// <summary>
		/// Appends a line such as "14:02:07.153 ReplaceDatabase Enter" to "NCS Loader Log.txt", a
		/// relative path resolved against the process's current directory. The static lock
		/// serializes writers from different threads. The file is opened, flushed and closed on
		/// each call.
		/// </summary>
		public static void LogMethodTime(string methodName, bool entry)
		{
			lock (_lock)
			{
				using (StreamWriter w = new StreamWriter("NCS Loader Log.txt", true))
				{
					w.WriteLine(string.Format("{0} {1} {2}", DateTime.Now.ToString("HH:mm:ss.fff"), methodName, entry ? "Enter" : "Exit"));
					w.Flush();
				}
			}
		}

		/// <summary>
		/// Worker body for every loader step. Extraction either prepares the Visual model databases
		/// and returns at once, or restores each selected backup into a temp database. Counting
		/// first recreates unregistered inactive destinations; then both counting and transferring
		/// run the NCS and ACP loads, and transferring also writes the restore log. Any exception
		/// is stored in exceptionMessage, published, and turned into false. The finally block
		/// cleans up temp databases on the transfer and cleanup steps, whatever the outcome.
		/// </summary>
		protected bool ActuallyNcsAcpLoader()
		{
			try
			{
				LogMethodTime("ActuallyNcsAcpLoader", true);
				// Each step restarts the bar at position 0.
				if (this.progressInfo != null) { this.progressInfo.CurrentPosition = 0; }

				if (this.currentStep == LoadFromDatabaseUpdateZipSteps.ExtractingData)
				{
					if (this.IncomingDataFromVisual)
					{
						// Marks the current user as performing data management;
						// CleanupForNcsAcpLoader clears the mark.
						RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);
						// Metadata is created only when missing, so metadata from an earlier use
						// of this controller is kept on the Visual path.
						if (this.databaseMetadata == null) { this.databaseMetadata = new DatabaseMetadata(); }
						this.dataManagementLog = new DataManagementLog();
						bool loadZipsSucceeded = this.ExtractVisualZips();
						LogMethodTime("ActuallyNcsAcpLoader", false);
						return loadZipsSucceeded;
					}
					else
					{
						// Creates the transfer folders, registers the user, starts fresh metadata
						// and log, and takes the first progress position.
						this.GetReadyForNcsAcpLoader();

						// The temp directories are kept in fields because the counting and
						// transfer steps, started by later calls, read them. Each call returns
						// null for a kind that is skipped.
						this.acpTempSourceDirectory = this.ExtractAndRestoreDatabase(this.shouldLoadAcp, this.acpSourceDirectory, this.acpSourceZipIndex);
						this.culturalResourcesTempSourceDirectory = this.ExtractAndRestoreDatabase(this.ShouldLoadNcs, this.culturalResourcesSourceDirectory, this.culturalResourcesSourceZipIndex);
						this.naturalHistoryTempSourceDirectory = this.ExtractAndRestoreDatabase(this.shouldLoadNcs, this.naturalHistorySourceDirectory, this.naturalHistorySourceZipIndex);
						this.archivesTempSourceDirectory = this.ExtractAndRestoreDatabase(this.ShouldLoadNcs, this.archivesSourceDirectory, this.archivesSourceZipIndex);
						this.itemLevelTempSourceDirectory = this.ExtractAndRestoreDatabase(this.shouldLoadNcs, this.itemLevelSourceDirectory, this.itemLevelSourceZipIndex);
					}
				}

				if (this.currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords || this.currentStep == LoadFromDatabaseUpdateZipSteps.Transferring)
				{
					if (this.currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords)
					{
						// An inactive destination with no registered table module for its main
						// table is dropped from system metadata and recreated through
						// StartCreatingNewDirectory before the analysis reads it. Archives and
						// item level are checked on BIBLIO; cultural resources and natural history
						// on OBJECTS. A failed creation only records exceptionMessage, and the
						// step continues.
						DataDirectoryInfo directory = this.ArchivesDestinationDirectory;
						if (directory != null && directory.DatabaseStatus == DatabaseStatus.Inactive)
						{
							TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(directory.Name, directory.GetModuleName("BIBLIO").ToString());
							if (tableModuleInfo == null)
							{
								// directory is not registered
								SystemMetadata.UnRegisterDirectory(directory);
								this.StartCreatingNewDirectory(directory);
							}
						}
						directory = this.CulturalResourcesDestinationDirectory;
						if (directory != null && directory.DatabaseStatus == DatabaseStatus.Inactive)
						{
							TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(directory.Name, directory.GetModuleName("OBJECTS").ToString());
							if (tableModuleInfo == null)
							{
								// directory is not registered
								SystemMetadata.UnRegisterDirectory(directory);
								this.StartCreatingNewDirectory(directory);
							}
						}
						directory = this.NaturalHistoryDestinationDirectory;
						if (directory != null && directory.DatabaseStatus == DatabaseStatus.Inactive)
						{
							TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(directory.Name, directory.GetModuleName("OBJECTS").ToString());
							if (tableModuleInfo == null)
							{
								// directory is not registered
								SystemMetadata.UnRegisterDirectory(directory);
								this.StartCreatingNewDirectory(directory);
							}
						}
						directory = this.ItemLevelDestinationDirectory;
						if (directory != null && directory.DatabaseStatus == DatabaseStatus.Inactive)
						{
							TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(directory.Name, directory.GetModuleName("BIBLIO").ToString());
							if (tableModuleInfo == null)
							{
								// directory is not registered
								SystemMetadata.UnRegisterDirectory(directory);
								this.StartCreatingNewDirectory(directory);
							}
						}
					}
					// One code path serves both steps: the last argument to PerformNcsLoad and
					// PerformAcpLoad is true only while counting, which selects analysis instead
					// of transfer.
					if (this.currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords || this.currentStep == LoadFromDatabaseUpdateZipSteps.Transferring)
					{
						if (this.ShouldLoadNcs)
						{ this.PerformNcsLoad(this.CulturalResourcesTempSourceDirectory, this.CulturalResourcesDestinationDirectory, this.NaturalHistoryTempSourceDirectory, this.NaturalHistoryDestinationDirectory, this.ArchivesTempSourceDirectory, this.ArchivesDestinationDirectory, this.ItemLevelTempSourceDirectory, this.ItemLevelDestinationDirectory, this.currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords); }
						if (this.ShouldLoadAcp)
						{ this.PerformAcpLoad(this.currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords); }
					}
				}
				// Restore entries are logged only after a transfer has run.
				if (this.currentStep == LoadFromDatabaseUpdateZipSteps.Transferring)
				{
					this.SaveMetadataForNcsAcpLoader();
				}
			}
			catch (Exception ex)
			{
				// LaunchNcsAcpLoadProcess shows this message once the progress form closes.
				this.exceptionMessage = ex.Message;
				ExceptionManager.Publish(ex);
				LogMethodTime("ActuallyNcsAcpLoader", false);
				return false;
			}
			finally
			{
				try
				{
					// A cleanup failure is published and its message recorded, but it does not
					// change the return value. The message is shown only if the main work also
					// failed.
					if (this.currentStep == LoadFromDatabaseUpdateZipSteps.Transferring || this.currentStep == LoadFromDatabaseUpdateZipSteps.CleaningUp)
					{ this.CleanupForNcsAcpLoader(); }
				}
				catch (Exception ex)
				{
					this.exceptionMessage = ex.Message;
					ExceptionManager.Publish(ex);
				}
			}
			LogMethodTime("ActuallyNcsAcpLoader", false);
			return true;
		}
		/// <summary>
		/// Visual extraction path. It creates an empty temp ACP database, whose data comes later
		/// from the chosen Visual folder. Then, for each NCS kind, it unzips the backup and creates
		/// an empty temp model database. Any error becomes false, with its message kept.
		/// </summary>
		protected bool ExtractVisualZips()
		{
			try
			{
				LogMethodTime("ExtractVisualZips", true);
				// Position 1 counts as the setup position that GetReadyForNcsAcpLoader takes on
				// the other path.
				if (this.progressInfo != null) { this.progressInfo.CurrentPosition = 1; }

				this.acpTempSourceDirectory = this.CreateTempAcpDatabase(this.shouldLoadAcp);
				this.culturalResourcesTempSourceDirectory = this.ExtractVisualZip(this.ShouldLoadNcs, this.culturalResourcesSourceDirectory, this.culturalResourcesSourceZipIndex);
				this.naturalHistoryTempSourceDirectory = this.ExtractVisualZip(this.shouldLoadNcs, this.naturalHistorySourceDirectory, this.naturalHistorySourceZipIndex);
				this.ArchivesTempSourceDirectory = this.ExtractVisualZip(this.ShouldLoadNcs, this.archivesSourceDirectory, this.archivesSourceZipIndex);
				this.ItemLevelTempSourceDirectory = this.ExtractVisualZip(this.ShouldLoadNcs, this.itemLevelSourceDirectory, this.itemLevelSourceZipIndex);
			}
			catch (Exception ex)
			{
				this.exceptionMessage = ex.Message;
				ExceptionManager.Publish(ex);
				LogMethodTime("ExtractVisualZips", false);
				return false;
			}
			LogMethodTime("ExtractVisualZips", false);
			return true;
		}
		/// <summary>
		/// Restores the ACP model database under temp names with Inserting status when ACP is
		/// loaded. Otherwise it returns null, which makes every ACP check skip its query.
		/// </summary>
		private DataDirectoryInfo CreateTempAcpDatabase(bool shouldLoad)
		{
			LogMethodTime("CreateTempAcpDatabase", true);
			DataDirectoryInfo tempSourceDirectory = null;
			if (shouldLoad)
			{
				tempSourceDirectory = this.RestoreModelDirectory(
						DataManagementControllerBase.GetModelDatabaseName(ECollectionStyle.ACP, "Undefined"),
						DataManagementControllerBase.GetTempName("ACP"),
						DataManagementControllerBase.GetTempName("Management Reports"),
						ECollectionStyle.ACP,
						"Undefined",
						DatabaseStatus.Inserting,
						System.Configuration.ConfigurationManager.AppSettings["DatabaseType"],
						System.Configuration.ConfigurationManager.AppSettings["DatabaseVersion"],
						false);
			}
			LogMethodTime("CreateTempAcpDatabase", false);
			return tempSourceDirectory;
		}
		/// <summary>
		/// Prepares one Visual source: empties the extraction folder, unzips the whole backup into
		/// it with overwrite, and restores an empty model database of the source's collection style
		/// and sub-style under temp names. The extracted files are left in place for
		/// ConvertVisualFolder. The result is null when the kind is skipped.
		/// </summary>
		private DataDirectoryInfo ExtractVisualZip(bool shouldLoad, DataDirectoryInfo sourceDirectory, int sourceZipIndex)
		{
			LogMethodTime("ExtractVisualZip", true);
			DataDirectoryInfo tempSourceDirectory = null;
			if (shouldLoad && sourceDirectory != null)
			{
				if (sourceZipIndex == 0)
				{
					this.zipDestinationPath = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, this.RestoreBackupTempFolderName);
					// Deleting first keeps files from an earlier extraction out of this one.
					FileIO.DeleteDirectory(this.zipDestinationPath);
					// Empty file and directory filters extract every entry in the zip.
					this.fileFilter = "";
					this.directoryFilter = "";
					this.UnZipFiles(this.ZipFilePath, this.zipDestinationPath, FastZip.Overwrite.Always, this.fileFilter, this.directoryFilter);

					tempSourceDirectory = this.RestoreModelDirectory(
						DataManagementControllerBase.GetModelDatabaseName(sourceDirectory.CollectionStyle, sourceDirectory.CustomCollectionSubStyle),
						DataManagementControllerBase.GetTempName(sourceDirectory.Name),
						DataManagementControllerBase.GetTempName(sourceDirectory.Caption),
						sourceDirectory.CollectionStyle,
						sourceDirectory.CustomCollectionSubStyle,
						DatabaseStatus.Inserting,
						System.Configuration.ConfigurationManager.AppSettings["DatabaseType"],
						System.Configuration.ConfigurationManager.AppSettings["DatabaseVersion"],
						false);
				}
				else
				{
					// Same sequence, run entirely through the second controller's zip, extraction
					// folder and restore helpers.
					this.otherZipController.ZipDestinationPath = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, this.otherZipController.RestoreBackupTempFolderName);
					FileIO.DeleteDirectory(this.otherZipController.ZipDestinationPath);
					this.otherZipController.FileFilter = "";
					this.otherZipController.DirectoryFilter = "";
					this.otherZipController.UnZipFiles(this.otherZipController.ZipFilePath, this.otherZipController.ZipDestinationPath, FastZip.Overwrite.Always, this.otherZipController.FileFilter, this.otherZipController.DirectoryFilter);

					tempSourceDirectory = this.otherZipController.RestoreModelDirectory(
					DataManagementControllerBase.GetModelDatabaseName(sourceDirectory.CollectionStyle, sourceDirectory.CustomCollectionSubStyle),
					DataManagementControllerBase.GetTempName(sourceDirectory.Name),
					DataManagementControllerBase.GetTempName(sourceDirectory.Caption),
					sourceDirectory.CollectionStyle,
					sourceDirectory.CustomCollectionSubStyle,
					DatabaseStatus.Inserting,
					System.Configuration.ConfigurationManager.AppSettings["DatabaseType"],
					System.Configuration.ConfigurationManager.AppSettings["DatabaseVersion"],
					false);
				}
			}
			LogMethodTime("ExtractVisualZip", false);
			return tempSourceDirectory;
		}

		/// <summary>
		/// In counting mode, builds the NCS analysis report from the temp and live directories and
		/// saves it. In transfer mode, replaces each live directory that has a destination with its
		/// temp database.
		/// </summary>
		protected void PerformNcsLoad(DataDirectoryInfo sourceCRDirectory, DataDirectoryInfo destinationCRDirectory, DataDirectoryInfo sourceNHDirectory, DataDirectoryInfo destinationNHDirectory, DataDirectoryInfo sourceARDirectory, DataDirectoryInfo destinationARDirectory, DataDirectoryInfo sourceITDirectory, DataDirectoryInfo destinationITDirectory, bool justCount)
		{
			LogMethodTime("PerformNcsLoad", true);
			if (justCount)
			{
				this.progressInfo.TitleCaption = "Analyzing NCS data";

				// A fresh report table and section count for this analysis.
				this.CreateNcsAnalysisTables();
				this.DirectoriesIncluded();
				// The catalog and accession comparisons apply only when cultural resources or
				// natural history take part.
				if (this.CulturalResourcesDestinationDirectory != null ||
					this.NaturalHistoryDestinationDirectory != null)
				{
					this.MissingCatNbrs();
					this.MissingAccNbrs();
				}
				// Option 0 writes block C as a plain summary. Option 1 writes a fiscal year block
				// C and a fuller summary D.
				if (this.NcsLoaderOption == QuabevikNcsAcpLoaderController.NcsLoaderOption_NcsLoader)
				{
					if (this.CulturalResourcesDestinationDirectory != null ||
						this.NaturalHistoryDestinationDirectory != null)
					{ this.IncomingSubmissionSummary(); }
				}
				else
				{
					if (this.CulturalResourcesDestinationDirectory != null ||
						this.NaturalHistoryDestinationDirectory != null)
					{
						this.FiscalYear("C. ");
						this.IncomingSubmissionSummary2("D. Summary of the Incoming Submission:", false);
					}
				}
				// Writes one archive-style summary, headed for archives when they take part and
				// for item level otherwise. IncomingSubmissionSummaryArchives2 checks each
				// directory itself, so with both present, both halves appear under the archives
				// heading.
				if (this.ArchivesDestinationDirectory != null ||
					this.ItemLevelDestinationDirectory != null)
				{
					if (this.ArchivesDestinationDirectory != null)
					{ this.IncomingSubmissionSummaryArchives2("Summary of the Incoming Archive Submission:", false); }
					else
					{ this.IncomingSubmissionSummaryArchives2("Summary of the Incoming Item Level Submission:", false); }
				}
				this.SaveAnalysisReport();
			}
			else
			{
                // Each replacement deletes the live database and renames the temp one onto its
                // name. The temp field is then cleared so CleanupForNcsAcpLoader does not look for
                // a temp database that no longer exists under that name.
                if (this.CulturalResourcesDestinationDirectory != null)
                {
                    // The third argument is the backup data folder name of whichever controller
                    // supplied this source.
                    this.ReplaceDatabase(this.CulturalResourcesDestinationDirectory, this.CulturalResourcesTempSourceDirectory, (this.CulturalResourcesSourceZipIndex == 0 ? this.RestoreBackupDataFolderName : this.otherZipController.RestoreBackupDataFolderName));
                    this.CulturalResourcesTempSourceDirectory = null;
                }
                if (this.ArchivesDestinationDirectory != null)
                {
                    this.ReplaceDatabase(this.ArchivesDestinationDirectory, this.ArchivesTempSourceDirectory, (this.ArchivesSourceZipIndex == 0 ? this.RestoreBackupDataFolderName : this.otherZipController.RestoreBackupDataFolderName));
                    this.ArchivesTempSourceDirectory = null;
                }
                if (this.ItemLevelDestinationDirectory != null)
                {
                    this.ReplaceDatabase(this.ItemLevelDestinationDirectory, this.ItemLevelTempSourceDirectory, (this.itemLevelSourceZipIndex == 0 ? this.RestoreBackupDataFolderName : this.otherZipController.RestoreBackupDataFolderName));
                    this.ItemLevelTempSourceDirectory = null;
                }
                if (this.NaturalHistoryDestinationDirectory != null)
                {
                    this.ReplaceDatabase(this.NaturalHistoryDestinationDirectory, this.NaturalHistoryTempSourceDirectory, (this.NaturalHistorySourceZipIndex == 0 ? this.RestoreBackupDataFolderName : this.otherZipController.RestoreBackupDataFolderName));
                    this.NaturalHistoryTempSourceDirectory = null;
                }
			}
			LogMethodTime("PerformNcsLoad", false);
		}

		/// <summary>
		/// Fiscal year block. It counts catalog records within the selected tags across the
		/// incoming cultural resources and natural history directories, lists their ranges, then
		/// reports duplicates, invalid accessions and drafts, all restricted to the tag sets.
		/// headerLetter prefixes the heading: "A. " gives "A. Catalog Records in Selected Tag(s): "
		/// followed by TagSetNames.
		/// </summary>
		private void FiscalYear(string headerLetter)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking data for records of this fiscal year"; }

			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, headerLetter + "Catalog Records in Selected Tag(s): " + this.TagSetNames, null);
			SortedList incomingCatNbrs = new SortedList();
			// Duplicates found while collecting go into incomingCatNbrs for DuplicateCatNbrs
			// below. The returned array holds each number once, so its length counts distinct
			// numbers.
			string[] incomingCatNbrsArray = this.GetCatNbrsTag(false, incomingCatNbrs);
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "1.\tTotal Number of Catalog Records" + InTagsColonText, null);
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingCatNbrsArray.Length.ToString());
			this.AllCatNbrsTag();
			this.DuplicateCatNbrs(incomingCatNbrs, "2.", " Duplicate Catalog Numbers" + InTagsColonText, "Not valid for National Catalog submission.  The National Catalog will remove these records from the tag, and they will not be printed.  Correct duplicate catalog numbers and resubmit.");
			this.InvalidAccessionNumbersTag();
			this.DraftCatNbrsTag();

			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}

		/// <summary>
		/// Counts group, series, file unit and item level records in the incoming archives
		/// database, then item level records in the incoming item level database. Each block is
		/// written only when its destination exists, but the section number advances for both
		/// either way.
		/// </summary>
		private void FiscalYearAR_IT(string headerLetter)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking data for archival type records of this fiscal year"; }


			this.section++;
			if (this.ArchivesDestinationDirectory != null)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Total Archival Records:", null);
				SortedList incomingGroupNbrs = new SortedList();
				string[] incomingGroupNbrsArray = this.GetGroupNbrs(false, incomingGroupNbrs);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "1. Total Group Records: ", null);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingGroupNbrsArray.Length.ToString());

				SortedList incomingSeriesNbrs = new SortedList();
				string[] incomingSeriesNbrsArray = this.GetSeriesNbrs(false, incomingSeriesNbrs);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "2. Total Series Records: ", null);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingSeriesNbrsArray.Length.ToString());

				SortedList incomingFileUnitNbrs = new SortedList();
				string[] incomingFileUnitNbrsArray = this.GetFileUnitNbrs(false, incomingFileUnitNbrs);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "3. Total File Unit Records: ", null);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingFileUnitNbrsArray.Length.ToString());


				SortedList incomingBiblioNbrs = new SortedList();
				string[] incomingBiblioNbrsArray = this.GetItemLevelNbrs(false, incomingBiblioNbrs);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "4. Total Item Level Records: ", null);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingBiblioNbrsArray.Length.ToString());				
			}	
		
			this.section++;
			
			if (this.ItemLevelDestinationDirectory != null)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Total Item Level Records:", null);
				SortedList incomingBiblioINbrs = new SortedList();
				string[] incomingBiblioINbrsArray = this.GetItemLevelINbrs(false, incomingBiblioINbrs);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "1. Total Item Level Records: ", null);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingBiblioINbrsArray.Length.ToString());				
			}			
			
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		

		}


		/// <summary>
		/// Clears data in a destination ahead of an NCS load through ClearOutUnwantedData and
		/// advances progress once. A null directory is ignored.
		/// </summary>
		private void DeleteDirectoryData(DataDirectoryInfo dataDirectoryInfo)
		{
			if (dataDirectoryInfo == null) { return; }
			this.progressInfo.TitleCaption = "Preparing " + dataDirectoryInfo.Name + " for NCS data load";
			string databaseName = ConnectionManipulator.GetDataSource(dataDirectoryInfo.DatabaseType, dataDirectoryInfo);
			this.ClearOutUnwantedData(dataDirectoryInfo, databaseName, false);
			this.progressInfo.CurrentPosition++;
		}
		public string NcsAnalysisReportPath
		{
			get { return this.ncsAnalysisReportPath; }
			set { this.ncsAnalysisReportPath = value; }
		}
		public string AcpAnalysisReportPath
		{
			get { return this.acpAnalysisReportPath; }
			set { this.acpAnalysisReportPath = value; }
		}
		/// <summary>
		/// Renders ncsReportTable to HTML and writes it into AnalysisReportsFolderPath. The file
		/// name joins the subtitle, the first destination that is set (cultural resources, then
		/// natural history, archives, item level), and the current time in general format with "/"
		/// and ":" removed, since Windows file names cannot contain them. If no destination is set
		/// the name is empty. The full path is kept in ncsAnalysisReportPath.
		/// </summary>
		private void SaveAnalysisReport()
		{
			string reportSubtitle;
			if(this.NcsLoaderOption == QuabevikNcsAcpLoaderController.NcsLoaderOption_NcsLoader)
			{ reportSubtitle = "NCS Loader Analysis Report "; }
			else
			{ reportSubtitle = "NCS Loader 2 Analysis Report "; }
			string reportHTML = this.htmlTools.GetSimpleHTMLReport(this.ncsReportTable, reportSubtitle + DateTime.Today.ToShortDateString());
			string fullFilename = "";
			if (this.CulturalResourcesDestinationDirectory != null)
			{ fullFilename = reportSubtitle + this.CulturalResourcesDestinationDirectory.Name + " " + DateTime.Now.ToString("G").Replace("/", "").Replace(":", "") + ".html"; }
			else if (this.NaturalHistoryDestinationDirectory != null)
			{ fullFilename = reportSubtitle + this.NaturalHistoryDestinationDirectory.Name + " " + DateTime.Now.ToString("G").Replace("/", "").Replace(":", "") + ".html"; }
			else if (this.ArchivesDestinationDirectory != null)
			{ fullFilename = reportSubtitle + this.ArchivesDestinationDirectory.Name + " " + DateTime.Now.ToString("G").Replace("/", "").Replace(":", "") + ".html"; }
			else if (this.ItemLevelDestinationDirectory != null)
			{ fullFilename = reportSubtitle + this.ItemLevelDestinationDirectory.Name + " " + DateTime.Now.ToString("G").Replace("/", "").Replace(":", "") + ".html"; }
			
			this.ncsAnalysisReportPath = System.IO.Path.Combine(this.AnalysisReportsFolderPath, fullFilename);
			FileIO.ToFile(this.ncsAnalysisReportPath, reportHTML);
		}

		/// <summary>
		/// Option 0 block C, built from the incoming directories. It writes the catalog record
		/// count, the range from the smallest to the largest number, and the duplicate catalog
		/// numbers, then the same three items for accession numbers. It advances progress once.
		/// </summary>
		private void IncomingSubmissionSummary()
		{

			if (this.progressInfo != null) { this.progressInfo.Description = "Determining summary of the incoming submission"; }

			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "C. Summary of the Incoming Submission:", null);
			SortedList incomingCatNbrs = new SortedList();
			string[] incomingCatNbrsArray = this.GetCatNbrs(false, incomingCatNbrs);
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "1. Number of Catalog Records in this Submission: ", null);
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingCatNbrsArray.Length.ToString());
			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "2. Range of Catalog Numbers Used: ", null);
			if (incomingCatNbrsArray.Length == 0)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "[No Records]");
			}
			else
			{
				// The array is in SortedList order, so its first and last entries are the ends of
				// the range; any gaps between them are not shown here.
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingCatNbrsArray[0] + " through " + incomingCatNbrsArray[incomingCatNbrsArray.Length - 1]);
			}
			this.DuplicateCatNbrs(incomingCatNbrs, "3.", " Duplicate Catalog Numbers: ", "Correct duplicate catalog numbers and resubmit.");

			// A fresh list collects accession duplicates; the variable name is reused.
			incomingCatNbrs = new SortedList();
			string[] incomingAccNbrsArray = this.GetAccNbrs(false, incomingCatNbrs);
			this.AccessionRecordsCount(incomingAccNbrsArray);
			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "5. Range of Accession Numbers Used: ", null);
			if (incomingAccNbrsArray.Length == 0)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "[No Records]");
			}
			else
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingAccNbrsArray[0] + " through " + incomingAccNbrsArray[incomingAccNbrsArray.Length - 1]);
			}
			this.DuplicateAccNbrs(incomingCatNbrs);
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Summary of the live archive data (existing = true). It writes group, series, file unit
		/// and item level counts for archives, then the item level count for the item level
		/// directory, each in its own section.
		/// </summary>
		private void IncomingSubmissionSummaryArchives()
		{

			if (this.progressInfo != null) { this.progressInfo.Description = "Determining summary of the incoming submission"; }
		
			if (this.ArchivesDestinationDirectory != null)
				{
									this.section++;
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Summary of the Incoming Archive Submission:", null);
						SortedList incomingGroupNbrs = new SortedList();
						string[] incomingGroupNbrsArray = this.GetGroupNbrs(true, incomingGroupNbrs);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "1. Total Number of Archive Records in this Submission: ", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Number of Group Records in this Submission: ", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingGroupNbrsArray.Length.ToString());

						this.section++;
						SortedList incomingSeriesNbrs = new SortedList();
						string[] incomingSeriesNbrsArray = this.GetSeriesNbrs(true, incomingSeriesNbrs);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Number of Series Records in this Submission: ", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingSeriesNbrsArray.Length.ToString());

						this.section++;
						SortedList incomingFileUnitNbrs = new SortedList();
						string[] incomingFileUnitNbrsArray = this.GetFileUnitNbrs(true, incomingFileUnitNbrs);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Number of File Unit Records in this Submission: ", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingFileUnitNbrsArray.Length.ToString());


						this.section++;
						SortedList incomingBiblioNbrs = new SortedList();
						string[] incomingBiblioNbrsArray = this.GetItemLevelNbrs(true, incomingBiblioNbrs);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Number of Item Level Records in this Submission: ", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingBiblioNbrsArray.Length.ToString());

					
				}
				if (this.ItemLevelDestinationDirectory != null)
				{
					this.section++;
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Summary of the Incoming Item Level Submission:", null);
					SortedList incomingBiblioINbrs = new SortedList();

					this.section++;
					string[] incomingBiblioINbrsArray = this.GetItemLevelINbrs(true, incomingBiblioINbrs);
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Number of Item Level Records in this Submission: ", null);
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingBiblioINbrsArray.Length.ToString());

				
			}

			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Item 4: the number of distinct accession numbers passed in.
		/// </summary>
		private void AccessionRecordsCount(string[] incomingAccNbrs)
		{
			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "4. Total Number of Accession Records: ", null);
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingAccNbrs.Length.ToString());
		}
		/// <summary>
		/// Full summary used by option 1, with heading D on incoming data, and by the fiscal year
		/// report, with heading B on live data through the temp fields. With
		/// ReportMissingCatalogNumbersOnly set, the block shrinks to missing catalog numbers, and
		/// writes even those only when includeMissingCatNbrs is true. Otherwise items 1 to 10 are
		/// written in order. It advances progress once.
		/// </summary>
		private void IncomingSubmissionSummary2(string heading, bool includeMissingCatNbrs)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = heading; }

			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, heading, null);
			if (!this.ReportMissingCatalogNumbersOnly)
			{
				SortedList incomingCatNbrs = new SortedList();
				string[] incomingCatNbrsArray = this.GetCatNbrs(false, incomingCatNbrs);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "1. Total Number of Catalog Records: ", null);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingCatNbrsArray.Length.ToString());
				this.AllCatNbrs();
				this.DuplicateCatNbrs(incomingCatNbrs, "3.", " Duplicate Catalog Numbers: ", "Correct duplicate catalog numbers and resubmit.");

				// A new list collects accession duplicates for item 6.
				incomingCatNbrs = new SortedList();
				string[] incomingAccNbrsArray = this.GetAccNbrs(false, incomingCatNbrs);
				this.AccessionRecordsCount(incomingAccNbrsArray);
				this.AllAccessNbrs();
				this.DuplicateAccNbrs(incomingCatNbrs);
				this.InvalidAccessionNumbers();
				this.DraftCatNbrs();
				this.UniqueStorageUnitEntries();
				this.AllMissingCatNbrs();
			}
			else if (includeMissingCatNbrs)
			{ this.AllMissingCatNbrs(); }

			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}

		/// <summary>
		/// Archive and item level summary. For archives, it writes existing counts from the live
		/// directory and then incoming counts from the temp directory, each covering group, series,
		/// file unit and item level records. For item level, it writes existing and incoming
		/// totals. With ReportMissingGroupNumbersOnly set, only the heading is written. Progress
		/// can advance up to five times here.
		/// </summary>
		private void IncomingSubmissionSummaryArchives2(string heading, bool includeMissingGrpNbrs)
		{

			if (this.progressInfo != null) { this.progressInfo.Description = heading; }

			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, heading, null);
			if (!this.ReportMissingGroupNumbersOnly)
			{
				if (this.ArchivesDestinationDirectory != null)
				{
					SortedList incomingGroupNbrs = new SortedList();
					string[] incomingGroupNbrsArray = this.GetGroupNbrs(true, incomingGroupNbrs);
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Archive Totals: ", null);
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Total Number of Existing Archive Records: ", null);
				if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
					
						
						
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, " Group Records: ", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingGroupNbrsArray.Length.ToString());
						
						SortedList incomingSeriesNbrs = new SortedList();
						string[] incomingSeriesNbrsArray = this.GetSeriesNbrs(true, incomingSeriesNbrs);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Series Records", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingSeriesNbrsArray.Length.ToString());

						SortedList incomingFileUnitNbrs = new SortedList();
						string[] incomingFileUnitNbrsArray = this.GetFileUnitNbrs(true, incomingFileUnitNbrs);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "File Unit Records: ", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingFileUnitNbrsArray.Length.ToString());
						
						SortedList incomingBiblioNbrs = new SortedList();
						string[] incomingBiblioNbrsArray = this.GetItemLevelNbrs(true, incomingBiblioNbrs);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Item Level Records: ", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingBiblioNbrsArray.Length.ToString());
						
						// The lists are cleared so they can be reused for the incoming counts.
						incomingGroupNbrs.Clear();
						string[] incomingGroupNbrsArray2 = this.GetGroupNbrs(false, incomingGroupNbrs);
							this.section++;	
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Total Number of Incoming Archive Records: ", null);
						if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
						
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Group Records: ", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingGroupNbrsArray2.Length.ToString());

						incomingSeriesNbrs.Clear();
						string[] incomingSeriesNbrsArray2 = this.GetSeriesNbrs(false, incomingSeriesNbrs);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Series Records: ", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingSeriesNbrsArray2.Length.ToString());

						incomingFileUnitNbrs.Clear();
						string[] incomingFileUnitNbrsArray2 = this.GetFileUnitNbrs(false, incomingFileUnitNbrs);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "File Unit Records: ", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingFileUnitNbrsArray2.Length.ToString());

						incomingBiblioNbrs.Clear();
						string[] incomingBiblioNbrsArray2 = this.GetItemLevelNbrs(false, incomingBiblioNbrs);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Item Level Records: ", null);
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingBiblioNbrsArray2.Length.ToString());
						
						
				}					
				if (this.ItemLevelDestinationDirectory != null)
				{
					SortedList incomingBiblioINbrs = new SortedList();

					// The section advances twice before the existing item level totals are
					// written.
					this.section++;	
					this.section++;
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Item Level Totals ", null);
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Total Number of Existing Item Level Records: ", null);
					if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
					incomingBiblioINbrs.Clear();
					string[] incomingBiblioINbrsArray = this.GetItemLevelINbrs(true, incomingBiblioINbrs);
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingBiblioINbrsArray.Length.ToString());

					this.section++;	
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Total Number of Incoming Item Level Records: ", null);
					if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
					incomingBiblioINbrs.Clear();
					string[] incomingBiblioCNbrsArray = this.GetItemLevelINbrs(false, incomingBiblioINbrs);
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, incomingBiblioCNbrsArray.Length.ToString());					
				}
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Item 9: total item count and quantity for each storage unit value. With both cultural
		/// resources and natural history incoming, each side's sums go into a SQL Server temporary
		/// table on one connection and are then merged. With only one of them, that directory is
		/// grouped directly. The rows are written as an HTML table, or "[No Records]" when none
		/// come back, which includes the case where neither directory exists.
		/// </summary>
		private void UniqueStorageUnitEntries()
		{
			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "9. Unique Storage Unit Entries: ", null);
			DataTable table = null;
			IDbCommand cmd = null;
			if (this.CulturalResourcesTempSourceDirectory != null && this.NaturalHistoryTempSourceDirectory != null)
			{
				// cmd is passed by ref, so the first call opens the connection and the second
				// reuses it. #temp tables live only for their session, so both tables and the
				// merge must share that connection. Both are created through the cultural
				// resources connection; the natural history rows are read through the table name
				// returned by GetDatabaseTableName.
				this.GetUniqueStorageUnitEntries(ref cmd, this.CulturalResourcesTempSourceDirectory, "#crobjects", this.CulturalResourcesTempSourceDirectory);
				this.GetUniqueStorageUnitEntries(ref cmd, this.CulturalResourcesTempSourceDirectory, "#nhobjects", this.NaturalHistoryTempSourceDirectory);
				table = this.CombineUniqueStorageUnitEntries(ref cmd, this.CulturalResourcesTempSourceDirectory);
			}
			else if (this.CulturalResourcesTempSourceDirectory != null)
			{ table = this.GetUniqueStorageUnitEntries(this.CulturalResourcesTempSourceDirectory); }
			else
			{ table = this.GetUniqueStorageUnitEntries(this.NaturalHistoryTempSourceDirectory); }

			if (table != null && table.Rows.Count > 0)
			{
				string reportText = "This is a list of the total Item Count and total Quantity for each unique entry in the Storage Unit field.  All records with an Item Count should have zero in Quantity, and EA in Storage Unit.  " +
					"All records with a Quantity should have zero in Item Count and BAG, BX, LF, or anything other than EA in Storage Unit. Catalog records that contain both Item Count and Quantity are incorrect, and should be corrected." +
					"  To find records with incorrect Item Count, Quantity and Storage Unit entries:  From the Record menu, choose Advanced Filter, click the Open icon, choose the Count Fix filter, click OK, then click Activate.  " +
					"Repeat in any Cultural Resource and Natural History directory as needed.";
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, reportText);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "<Table border=0 Width = 700>" + HTMLTools.GetTableRow(HTMLTools.GetTableCell("Item Count") + HTMLTools.GetTableCell("Quantity") + HTMLTools.GetTableCell("Storage Unit")));
				foreach (DataRow dataRow in table.Rows)
				{
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, HTMLTools.GetTableRow(HTMLTools.GetTableCell(dataRow["obj_cntSum"].ToString()) + HTMLTools.GetTableCell(dataRow["CountSum"].ToString()) + HTMLTools.GetTableCell(dataRow["unit"].ToString())));
				}
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "</Table>");
			}
			else
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "[No Records]");
			}
		}
		/// <summary>
		/// Merges #crobjects and #nhobjects by unit, sorted by unit. Units present in both get
		/// their sums added; units present on one side only keep that side's sums. For example, CR
		/// {EA: 10, 0} with NH {EA: 5, 2; BX: 0, 3} gives BX 0 3 and EA 15 2. The command must be
		/// the one that created the temp tables. A null directory returns an empty
		/// UniqueStorageUnitEntries table.
		/// </summary>
		private DataTable CombineUniqueStorageUnitEntries(ref IDbCommand cmd, DataDirectoryInfo dataDirectoryInfo)
		{
			DataTable table = null;
			table = new DataTable("UniqueStorageUnitEntries");
			if (dataDirectoryInfo != null)
			{
				string query = "select c.unit as unit,c.obj_cntsum+n.obj_cntsum as obj_cntSum,c.countsum+n.countsum as CountSum from #nhobjects n, #crobjects c where n.unit = c.unit " +
					"Union select c.unit as unit,c.obj_cntsum,c.countsum from #crobjects c where c.unit not in (select unit from #nhobjects) union " +
					"select unit,obj_cntsum,countsum from #nhobjects where unit not in (select unit from #crobjects) order by unit";

				cmd.CommandText = query;
				cmd.ExecuteNonQuery();
				// A SqlDataAdapter bound to the same command fills the table from the union query.
				IDbDataAdapter dataAdapter = new SqlDataAdapter();
				dataAdapter.SelectCommand = cmd;
				DbDataAdapter dbDataAdapter = dataAdapter as SqlDataAdapter;
				dbDataAdapter.Fill(table);
			}
			return table;
		}
		/// <summary>
		/// Single-directory variant: groups objects by unit with summed obj_cnt and count. When an
		/// acronym is set, it keeps only catalog numbers that start with it, passed as a parameter.
		/// Returns null for a null directory.
		/// </summary>
		private DataTable GetUniqueStorageUnitEntries(DataDirectoryInfo dataDirectoryInfo)
		{
			ObjectsData objects = null;
			if (dataDirectoryInfo != null)
			{
				objects = (ObjectsData)EntityFactory.CreateNewEntity(EntityTableNames.Objects);
				objects.ConnectionString = dataDirectoryInfo.ConnectionString;
				string whereClause = "";
				ListDictionary parameters = null;
				if (!RedString.Empty(this.ParkAcronymToLimitBy))
				{
					whereClause = "where Cat_nbr like @parkAcronymPattern ";
					parameters = new ListDictionary();
					parameters.Add(new SqlParameter("@parkAcronymPattern", SqlDbType.VarChar), this.ParkAcronymToLimitBy + "%");
				}
				string query = "select unit,sum(obj_cnt) as obj_cntSum,sum(count) as CountSum from objects " + whereClause + "group by unit ";		
				objects.LoadFromSql(query, parameters, CommandType.Text);
			}
			if (objects != null)
			{ return objects.DefaultView.Table; }
			else
			{ return null; }
		}
		/// <summary>
		/// Creates or replaces a session temporary table holding per-unit sums from
		/// actualDirectory's objects table, limited to the park acronym when one is set. On the
		/// first call only, the command is created and its connection opened with
		/// dataDirectoryInfo's connection string.
		/// </summary>
		private void GetUniqueStorageUnitEntries(ref IDbCommand cmd, DataDirectoryInfo dataDirectoryInfo, string temporaryTableName, DataDirectoryInfo actualDirectory)
		{

			if (dataDirectoryInfo != null)
			{
				if (cmd == null)
				{	
					cmd = new SqlCommand();
					cmd.CommandType = CommandType.Text;
					cmd.CommandTimeout = SystemOptions.Instance.SqlCommandTimeoutStandard;
					cmd.Connection = new SqlConnection();
					cmd.Connection.ConnectionString = dataDirectoryInfo.ConnectionString;
					cmd.Connection.Open();
				}

					// drop the temporary table if it exists
					string query = "IF OBJECT_ID ('" + temporaryTableName + "', 'U') IS NOT NULL DROP TABLE " + temporaryTableName;
					cmd.CommandText = query;
					cmd.ExecuteNonQuery();

					// the temporary tables must outlive this batch, so the acronym is escaped instead of being passed as a parameter
					string whereClause = "";
					if (!RedString.Empty(this.ParkAcronymToLimitBy))
					{ whereClause = "where Cat_nbr like '" + this.ParkAcronymToLimitBy.Replace("'", "''") + "%' "; }
					query = "select unit,sum(obj_cnt) as obj_cntSum,sum(count) as CountSum into " + temporaryTableName + " from " + actualDirectory.GetDatabaseTableName("objects") + " " + whereClause + "group by unit ";		
					cmd.CommandText = query;
					cmd.ExecuteNonQuery();


			
			}
		}
		/// <summary>
		/// Fiscal year item 4: catalog numbers within the selected tags whose Categ_5 starts with
		/// DRAFT, written as runs of consecutive numbers. The warning appears only when drafts
		/// exist. The number printed is missingCount, which IncludeCatNbr raises once per run, not
		/// once per catalog number.
		/// </summary>
		private void DraftCatNbrsTag()
		{

			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "4. Draft Status Catalog Records" + InTagsColonText, null);
			string[] draftCatNbrsArray = this.GetDraftCatNbrsTag();
			int index = 0;
			int missingCount = 0;
			string firstMissingCatNbr = null;
			string lastMissingCatNbr = null;
			string missingAccessNbr = "Not valid for National Catalog submission.  The National Catalog will remove these records from the tag, and they will not be printed.  If you want these records to be printed, complete the required data on these catalog records including the appropriate Object Status, and resubmit.";
			if (draftCatNbrsArray.Length > 0)
			{ this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, missingAccessNbr); }
			for (; index < draftCatNbrsArray.Length; index++)
			{
				this.IncludeCatNbr(draftCatNbrsArray[index], ref firstMissingCatNbr, ref lastMissingCatNbr, ref missingCount);
			}
			this.DoneIncludingCatNbrs(firstMissingCatNbr, lastMissingCatNbr);
			if (missingCount == 0)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, section, null, null, "[No Records]");
			}
			else
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, missingCount.ToString() + " Draft Records");
			}
		}
		/// <summary>
		/// Merges draft catalog numbers from both incoming directories, limited to their tag sets,
		/// into one sorted array with no repeats.
		/// </summary>
		private string[] GetDraftCatNbrsTag()
		{
			SortedList draftCatNbrs = new SortedList();

			this.AddDraftCatalogNumbers(this.CulturalResourcesTempSourceDirectory, this.CulturalResourcesFiscalYearTagSetId, draftCatNbrs);
			this.AddDraftCatalogNumbers(this.NaturalHistoryTempSourceDirectory, this.NaturalHistoryFiscalYearTagSetId, draftCatNbrs);

			string[] combinedCatNbrs = new string[draftCatNbrs.Count];
			int index = 0;
			foreach (string draftCatNbr in draftCatNbrs.Values)
			{
				combinedCatNbrs[index++] = draftCatNbr;
			}

			return combinedCatNbrs;
		}
		/// <summary>
		/// Adds each draft catalog number from one directory within tagSetId, limited to the park
		/// acronym when set. A number already in the list is skipped, and a null directory adds
		/// nothing.
		/// </summary>
		private void AddDraftCatalogNumbers(DataDirectoryInfo dataDirectoryInfo, int tagSetId, SortedList catalogNumbers)
		{
			ObjectsData objects = null;
			if (dataDirectoryInfo != null)
			{
				objects = (ObjectsData)EntityFactory.CreateNewEntity(EntityTableNames.Objects);
				objects.ConnectionString = dataDirectoryInfo.ConnectionString;
				objects.Query.AddResultColumn("cat_nbr");
				objects.Where.Categ_5.Operator = WhereParameter.Operand.Like;
				objects.Where.Categ_5.Value = "DRAFT%";
				objects.AddTagSetFilterToQuery(tagSetId);
				if (!RedString.Empty(this.ParkAcronymToLimitBy))
				{
					objects.Where.Cat_nbr.Operator = WhereParameter.Operand.Like;
					objects.Where.Cat_nbr.Value = this.ParkAcronymToLimitBy + "%";
				}
				objects.Query.Load();
				// The RowCount check keeps the do/while from reading an empty result.
				if (objects.RowCount > 0)
				{
					do
					{
						if (!catalogNumbers.ContainsKey(objects.s_Cat_nbr))
						{
							catalogNumbers.Add(objects.s_Cat_nbr, objects.s_Cat_nbr);
						}
					} while (objects.MoveNext());
				}
			}
		}

		/// <summary>
		/// Summary item 8: draft catalog numbers across all incoming records with no tag filter,
		/// written as runs with the count of runs.
		/// </summary>
		private void DraftCatNbrs()
		{
			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "8. Draft Status Catalog Records: ", null);
			string[] draftCatNbrsArray = this.GetDraftCatNbrs();
			int index = 0;
			int missingCount = 0;
			string firstMissingCatNbr = null;
			string lastMissingCatNbr = null;
			string missingAccessNbr = "Complete the required data on these catalog records, and enter the appropriate Object Status.";
			if (draftCatNbrsArray.Length > 0)
			{ this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, missingAccessNbr); }
			for (; index < draftCatNbrsArray.Length; index++)
			{
				this.IncludeCatNbr(draftCatNbrsArray[index], ref firstMissingCatNbr, ref lastMissingCatNbr, ref missingCount);
			}
			this.DoneIncludingCatNbrs(firstMissingCatNbr, lastMissingCatNbr);
			if (missingCount == 0)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, section, null, null, "[No Records]");
			}
			else
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, missingCount.ToString() + " Draft Records");
			}
		}
		/// <summary>
		/// Same merge as GetDraftCatNbrsTag, without the tag filter.
		/// </summary>
		private string[] GetDraftCatNbrs()
		{
			SortedList draftCatNbrs = new SortedList();

			this.AddDraftCatalogNumbers(this.CulturalResourcesTempSourceDirectory, draftCatNbrs);
			this.AddDraftCatalogNumbers(this.NaturalHistoryTempSourceDirectory, draftCatNbrs);

			string[] combinedCatNbrs = new string[draftCatNbrs.Count];
			int index = 0;
			foreach (string draftCatNbr in draftCatNbrs.Values)
			{
				combinedCatNbrs[index++] = draftCatNbr;
			}

			return combinedCatNbrs;
		}
		/// <summary>
		/// Same as the tag variant above, without AddTagSetFilterToQuery.
		/// </summary>
		private void AddDraftCatalogNumbers(DataDirectoryInfo dataDirectoryInfo, SortedList catalogNumbers)
		{
			ObjectsData objects = null;
			if (dataDirectoryInfo != null)
			{
				objects = (ObjectsData)EntityFactory.CreateNewEntity(EntityTableNames.Objects);
				objects.ConnectionString = dataDirectoryInfo.ConnectionString;
				objects.Query.AddResultColumn("cat_nbr");
				objects.Where.Categ_5.Operator = WhereParameter.Operand.Like;
				objects.Where.Categ_5.Value = "DRAFT%";
				if (!RedString.Empty(this.ParkAcronymToLimitBy))
				{
					objects.Where.Cat_nbr.Operator = WhereParameter.Operand.Like;
					objects.Where.Cat_nbr.Value = this.ParkAcronymToLimitBy + "%";
				}
				objects.Query.Load();
				if (objects.RowCount > 0)
				{
					do
					{
						if (!catalogNumbers.ContainsKey(objects.s_Cat_nbr))
						{
							catalogNumbers.Add(objects.s_Cat_nbr, objects.s_Cat_nbr);
						}
					} while (objects.MoveNext());
				}
			}
		}

		/// <summary>
		/// Fiscal year item 3: invalid accession numbers on catalog records within the tags, across
		/// both incoming directories, written with the note that such records are removed from the
		/// tag.
		/// </summary>
		private void InvalidAccessionNumbersTag()
		{
			SortedList catalogNumbers = new SortedList();
			SortedList accessNumbers = new SortedList();
			SortedList accessCatalogNumbers = new SortedList();
			this.AddAccessNbrsFromObjectsTag(this.CulturalResourcesTempSourceDirectory, this.CulturalResourcesFiscalYearTagSetId, accessCatalogNumbers, accessNumbers, catalogNumbers);
			this.AddAccessNbrsFromObjectsTag(this.NaturalHistoryTempSourceDirectory, this.NaturalHistoryFiscalYearTagSetId, accessCatalogNumbers, accessNumbers, catalogNumbers);

			this.InvalidAccessionNumbers(catalogNumbers, accessNumbers, accessCatalogNumbers, "3.", " Invalid Accession Numbers on Catalog Records" + this.InTagsColonText, "Not valid for National Catalog submission.  The National Catalog will remove these records from the tag, and they will not be printed.  If you want these records to be printed, correct the accession numbers on these catalog records or add the missing accession records, and resubmit.");
		}
		/// <summary>
		/// Summary item 7: invalid accession numbers across all incoming catalog records.
		/// </summary>
		private void InvalidAccessionNumbers()
		{

			SortedList catalogNumbers = new SortedList();
			SortedList accessNumbers = new SortedList();
			SortedList accessCatalogNumbers = new SortedList();
			this.AddAccessNbrsFromObjects(this.CulturalResourcesTempSourceDirectory, accessCatalogNumbers, accessNumbers, catalogNumbers);
			this.AddAccessNbrsFromObjects(this.NaturalHistoryTempSourceDirectory, accessCatalogNumbers, accessNumbers, catalogNumbers);

			this.InvalidAccessionNumbers(catalogNumbers, accessNumbers, accessCatalogNumbers, "7.", " Invalid Accession Numbers on Catalog Records: ", "Correct the accession numbers on these catalog records, or add the missing accession records.");
		}
		/// <summary>
		/// Reports catalog numbers whose accession number has no matching accession record with
		/// both user_6 and aq_terms filled. Accession records come from the incoming cultural
		/// resources directory, or natural history when that is absent. Each failing accession gets
		/// one table row per run of consecutive catalog numbers under it. For example, if A1 covers
		/// catalogs C1, C2 and C5, where C1 and C2 are consecutive, the rows are "C1 through C2 |
		/// A1" and "C5 | A1".
		/// </summary>
		private void InvalidAccessionNumbers(SortedList catalogNumbers, SortedList accessNumbers, SortedList accessCatalogNumbers, string headingNumber, string heading, string messageBeforeData)
		{
			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, headingNumber + heading, null);

			// When neither temp directory exists, nothing at all is written below the heading.
			DataDirectoryInfo dataDirectoryInfo = (this.CulturalResourcesTempSourceDirectory != null ? this.CulturalResourcesTempSourceDirectory : this.NaturalHistoryTempSourceDirectory);
			AccessionsData accessions = null;
			if (dataDirectoryInfo != null)
			{
				string[] accessArray = new string[accessNumbers.Count];
				accessNumbers.Keys.CopyTo(accessArray, 0);
				accessions = (AccessionsData)EntityFactory.CreateNewEntity(EntityTableNames.Accessions);
				// With no accession numbers collected the query is skipped, so every catalog
				// number is reported.
				if (accessArray.Length > 0)
				{
					accessions.ConnectionString = dataDirectoryInfo.ConnectionString;
					accessions.Query.AddResultColumn("access_nbr");
					accessions.Query.AddResultColumn("aq_terms");
					accessions.Query.AddResultColumn("user_6");
					accessions.Where.Access_nbr.Operator = WhereParameter.Operand.In;
					accessions.Where.Access_nbr.Value = RedString.GetInClause(accessArray);
					accessions.Query.AddOrderBy("access_nbr", WhereParameter.Dir.ASC);
					accessions.Query.Load();
				}
				SortedList existingAccessNumbers = new SortedList();
				if (accessions.RowCount > 0)
				{
					do
					{
						// An accession counts as existing only when user_6 and aq_terms are both
						// filled. Numbers are trimmed so they match the trimmed keys collected
						// from objects.
						if (!existingAccessNumbers.ContainsKey(accessions.s_Access_nbr.Trim()) && (!RedString.Empty(accessions.s_User_6) && !RedString.Empty(accessions.s_Aq_terms)))
						{
							existingAccessNumbers.Add(accessions.s_Access_nbr.Trim(), accessions.s_Access_nbr.Trim());
						}
					} while (accessions.MoveNext());
				}

				bool headerStarted = false;
				// These values are catalog numbers, the first one seen per accession; looking each
				// up in catalogNumbers gives back an accession number to test.
				foreach (string accessNbr in accessNumbers.Values)
				{
					if (!existingAccessNumbers.Contains((string)catalogNumbers[accessNbr]))
					{
						if (!headerStarted)
						{
							if (!RedString.Empty(messageBeforeData))
							{ this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, messageBeforeData); }
							headerStarted = true;
							this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "<Table border=0 Width = 700>" + HTMLTools.GetTableRow(HTMLTools.GetTableCell("Catalog Number") + HTMLTools.GetTableCell("Accession Number") + HTMLTools.GetTableCell("")));
						}

						string catalogNumber = ((string)catalogNumbers[accessNbr]);
						int count = 0;
						string firstCatNbr = null;
						string lastCatNbr = null;
						foreach (string catNbr in ((SortedList)accessCatalogNumbers[catalogNumber]).Values)
						{
							this.IncludeCatNbrSpecial(catNbr, ref firstCatNbr, ref lastCatNbr, ref count, catalogNumber, "Invalid Access Number");
						}
						this.DoneIncludingCatNbrsSpecial(firstCatNbr, lastCatNbr, catalogNumber, "Invalid Access Number");

					}
				}
				if (!headerStarted)
				{
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "There are no invalid accession numbers.");
				}
				else
				{
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "</Table>");
				}

			}
		}


		/// <summary>
		/// Writes the last open run, if any, as a table row.
		/// </summary>
		private void DoneIncludingCatNbrsSpecial(string startCatNbr, string lastCatNbr, string accessNbr, string description)
		{
			if (!RedString.Empty(startCatNbr))
			{ this.ReportCatNbrsSpecial(startCatNbr, lastCatNbr, accessNbr, description); }
		}
		/// <summary>
		/// Writes one row as catalog range, accession number and description; a one-number run
		/// shows just that number.
		/// </summary>
		private void ReportCatNbrsSpecial(string startCatNbr, string lastCatNbr, string accessNbr, string description)
		{
			if (startCatNbr == lastCatNbr)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, HTMLTools.GetTableRow(HTMLTools.GetTableCell(startCatNbr) + HTMLTools.GetTableCell(accessNbr) + HTMLTools.GetTableCell(description)));
			}
			else
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, HTMLTools.GetTableRow(HTMLTools.GetTableCell(startCatNbr + " through " + lastCatNbr) + HTMLTools.GetTableCell(accessNbr) + HTMLTools.GetTableCell(description)));
			}
		}
		/// <summary>
		/// Same run building as IncludeCatNbr, except that each finished run is written as a
		/// three-cell table row carrying the accession number and description.
		/// </summary>
		private void IncludeCatNbrSpecial(string currentCatNbr, ref string startCatNbr, ref string lastCatNbr, ref int count, string accessNbr, string description)
		{
			if (RedString.Empty(startCatNbr))
			{
				startCatNbr = currentCatNbr;
				lastCatNbr = currentCatNbr;
			}
			else
			{
				if (this.IsConsecutiveCatalogNumber(lastCatNbr, currentCatNbr))
				{
					lastCatNbr = currentCatNbr;
					return;
				}
				this.ReportCatNbrsSpecial(startCatNbr, lastCatNbr, accessNbr, description);
				startCatNbr = currentCatNbr;
				lastCatNbr = currentCatNbr;
			}
			count++;
		}
		/// <summary>
		/// Loads cat_nbr and access_nbr for objects in the tag set, limited to the park acronym
		/// when set, and folds them into the three lookups. Returns the loaded entity, or null for
		/// a null directory.
		/// </summary>
		private ObjectsData AddAccessNbrsFromObjectsTag(DataDirectoryInfo dataDirectoryInfo, int tagSetId, SortedList accessCatalogNumbers, SortedList accessNumbers, SortedList catalogNumbers)
		{		
			ObjectsData objects = null;
			if (dataDirectoryInfo != null)
			{
				objects = (ObjectsData)EntityFactory.CreateNewEntity(EntityTableNames.Objects);
				objects.ConnectionString = dataDirectoryInfo.ConnectionString;
				objects.Query.AddResultColumn("cat_nbr");
				objects.Query.AddResultColumn("access_nbr");
				objects.AddTagSetFilterToQuery(tagSetId);
				if (!RedString.Empty(this.ParkAcronymToLimitBy))
				{
					objects.Where.Cat_nbr.Operator = WhereParameter.Operand.Like;
					objects.Where.Cat_nbr.Value = this.ParkAcronymToLimitBy + "%";
				}
				objects.Query.Load();
				this.AddAccessNbrsFromObjects(objects, accessCatalogNumbers, accessNumbers, catalogNumbers);
			}
			return objects;			

		}
		/// <summary>
		/// Same as the tag variant, with no tag filter.
		/// </summary>
		private ObjectsData AddAccessNbrsFromObjects(DataDirectoryInfo dataDirectoryInfo, SortedList accessCatalogNumbers, SortedList accessNumbers, SortedList catalogNumbers)
		{		
			ObjectsData objects = null;
			if (dataDirectoryInfo != null)
			{
				objects = (ObjectsData)EntityFactory.CreateNewEntity(EntityTableNames.Objects);
				objects.ConnectionString = dataDirectoryInfo.ConnectionString;
				objects.Query.AddResultColumn("cat_nbr");
				objects.Query.AddResultColumn("access_nbr");
				if (!RedString.Empty(this.ParkAcronymToLimitBy))
				{
					objects.Where.Cat_nbr.Operator = WhereParameter.Operand.Like;
					objects.Where.Cat_nbr.Value = this.ParkAcronymToLimitBy + "%";
				}
				objects.Query.Load();
				this.AddAccessNbrsFromObjects(objects, accessCatalogNumbers, accessNumbers, catalogNumbers);				
			}
			return objects;			
		}
		/// <summary>
		/// Fills three lookups from the loaded objects, all on trimmed values. accessNumbers maps
		/// each accession to the first catalog number seen with it. catalogNumbers maps each
		/// catalog number to its first accession. accessCatalogNumbers maps each accession to a
		/// sorted list of all its catalog numbers. Rows (C1, A1) and (C2, A1) give {A1: C1}, {C1:
		/// A1, C2: A1} and {A1: [C1, C2]}.
		/// </summary>
		private void AddAccessNbrsFromObjects(ObjectsData objects, SortedList accessCatalogNumbers, SortedList accessNumbers, SortedList catalogNumbers)
		{
			if (objects.RowCount > 0)
			{
				do
				{
					if (!accessNumbers.ContainsKey(objects.s_Access_nbr.Trim()))
					{
						accessNumbers.Add(objects.s_Access_nbr.Trim(), objects.s_Cat_nbr.Trim());
					}
					if (!catalogNumbers.ContainsKey(objects.s_Cat_nbr.Trim()))
					{
						catalogNumbers.Add(objects.s_Cat_nbr.Trim(), objects.s_Access_nbr.Trim());
					}
					// A SortedList indexer returns null for a missing key, so the inner list is
					// created the first time an accession is seen.
					if (!(accessCatalogNumbers[objects.s_Access_nbr.Trim()] is SortedList))
					{ accessCatalogNumbers[objects.s_Access_nbr.Trim()] = new SortedList(); }
					if (!((SortedList)accessCatalogNumbers[objects.s_Access_nbr.Trim()]).Contains(objects.s_Cat_nbr.Trim()))
					{
						((SortedList)accessCatalogNumbers[objects.s_Access_nbr.Trim()]).Add(objects.s_Cat_nbr.Trim(), objects.s_Cat_nbr.Trim());
					}
				} while (objects.MoveNext());
			}
		}

		/// <summary>
		/// Item 6: lists each duplicated accession number once, with the advice line before the
		/// first, then the count. An empty list gives "There are no duplicate accession numbers."
		/// </summary>
		private void DuplicateAccNbrs(SortedList duplicateAccNbrs)
		{
			this.section++;
			int missingCount = 0;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "6. Duplicate Accession Numbers: ", null);
			foreach (string accessNbr in duplicateAccNbrs.Values)
			{
				if (missingCount == 0) { this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "Correct duplicate accession numbers in the Accessions module and resubmit."); }
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, accessNbr);
				missingCount++;
			}
			if (missingCount == 0)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "There are no duplicate accession numbers.");
			}
			else
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Number of duplicate accession records: " + missingCount.ToString(), null);
			}
		}
		/// <summary>
		/// Lists each duplicated catalog number once, with an optional message before the first and
		/// the count at the end. The caller supplies the item number and heading, so the fiscal
		/// year block and both summaries share this method.
		/// </summary>
		private void DuplicateCatNbrs(SortedList duplicateCatNbrs, string headerNumber, string header, string messageBeforeData)
		{
			this.section++;
			int missingCount = 0;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, headerNumber + header, null);
			foreach (string catNbr in duplicateCatNbrs.Values)
			{
				if (missingCount == 0 && !RedString.Empty(messageBeforeData))
				{ this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, messageBeforeData); }

						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, catNbr);
				missingCount++;
			}
			if (missingCount == 0)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "There are no duplicate catalog numbers.");
			}
			else
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Number of duplicate catalog records: " + missingCount.ToString(), null);
			}

		}
		/// <summary>
		/// Ranges of catalog numbers within the selected tags across the incoming directories.
		/// </summary>
		private void AllCatNbrsTag()
		{
			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Range of Catalog Numbers" + InTagsColonText, null);
			SortedList incomingCatNbrs = new SortedList();
			string[] incomingCatNbrsArray = this.GetCatNbrsTag(false, incomingCatNbrs);

			this.AllCatNbrs(incomingCatNbrsArray);
		}
		/// <summary>
		/// Summary item 2: ranges of every incoming catalog number.
		/// </summary>
		private void AllCatNbrs()
		{
			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "2. All Catalog Numbers in Use: ", null);
			SortedList incomingCatNbrs = new SortedList();
			string[] incomingCatNbrsArray = this.GetCatNbrs(false, incomingCatNbrs);

			this.AllCatNbrs(incomingCatNbrsArray);
		}
		/// <summary>
		/// Writes the sorted numbers as runs of consecutive values, or "[No Records]" when there
		/// are none.
		/// </summary>
		private void AllCatNbrs(string[] incomingCatNbrs)
		{
			int index = 0;
			int missingCount = 0;
			string firstMissingCatNbr = null;
			string lastMissingCatNbr = null;
			for (; index < incomingCatNbrs.Length; index++)
			{
				this.IncludeCatNbr(incomingCatNbrs[index], ref firstMissingCatNbr, ref lastMissingCatNbr, ref missingCount);
			}
			this.DoneIncludingCatNbrs(firstMissingCatNbr, lastMissingCatNbr);
			if (missingCount == 0)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "[No Records]");
			}

		}
		/// <summary>
		/// Summary item 10: reads catalog numbers through the temp fields and reports the gaps
		/// between them.
		/// </summary>
		private void AllMissingCatNbrs()
		{
			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "10. Missing Catalog Numbers: ", null);
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "These catalog numbers are not present in your database.  They may be un-used, or they may be assigned for use by permit collectors, archeology projects, or contract catalogers.");
			SortedList existingCatNbrs = new SortedList();
			string[] existingCatNbrsArray = this.GetCatNbrs(false, existingCatNbrs);

			this.AllMissingCatNbrs(existingCatNbrsArray);
		}
		/// <summary>
		/// Feeds every number to IncludeMissingCatNbrs, which writes each gap as soon as the number
		/// after it arrives, so no closing call is needed. missingCount ends as the total count of
		/// absent numbers.
		/// </summary>
		private void AllMissingCatNbrs(string[] incomingCatNbrs)
		{
			int index = 0;
			int missingCount = 0;
			string firstMissingCatNbr = null;
			string lastMissingCatNbr = null;
			for (; index < incomingCatNbrs.Length; index++)
			{
				this.IncludeMissingCatNbrs(incomingCatNbrs[index], ref firstMissingCatNbr, ref lastMissingCatNbr, ref missingCount);
			}

			if (missingCount == 0)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "[No Missing Numbers]");
			}

		}
				/// <summary>
				/// Summary item 5: incoming accession numbers written as runs of consecutive
				/// values.
				/// </summary>
				private void AllAccessNbrs()
				{
					this.section++;
					this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "5. All Accession Numbers in Use: ", null);
					SortedList existingAccessNbrs = new SortedList();
					string[] existingAccessNbrsArray = this.GetAccNbrs(false, existingAccessNbrs);

					int index = 0;
					int missingCount = 0;
					string firstMissingAccNbr = null;
					string lastMissingAccNbr = null;
					for (; index < existingAccessNbrsArray.Length; index++)
					{
						this.IncludeAccNbr(existingAccessNbrsArray[index], ref firstMissingAccNbr, ref lastMissingAccNbr, ref missingCount);
					}
					this.DoneIncludingAccNbrs(firstMissingAccNbr, lastMissingAccNbr);
					if (missingCount == 0)
					{
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "[No Records]");
					}

				}
		/// <summary>
		/// Section B: accession numbers found in the live directory but not in the incoming one.
		/// Both sorted arrays are walked together, and the result is written as runs with a count
		/// of runs. When cultural resources and natural history are both incoming, it also reports
		/// whether the incoming natural history directory takes its access table from the cultural
		/// resources destination, the directory that GetAccNbrs reads accessions from.
		/// </summary>
		private void MissingAccNbrs()
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for missing accession numbers"; }
			this.section++;
			
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, section, null, "B. Accession Numbers Present in Current Data, Absent in Incoming Data:", null);

			SortedList existingAccessNbrs = new SortedList();
			string[] existingAccessNbrsArray = this.GetAccNbrs(true, existingAccessNbrs);

			SortedList incomingAccessNbrs = new SortedList();
			string[] incomingAccessNbrsArray = this.GetAccNbrs(false, incomingAccessNbrs);

			int missingCount = 0;
			int index = 0;
			string firstMissingAccNbr = null;
			string lastMissingAccNbr = null;
			foreach (string existingAccessNbr in existingAccessNbrsArray)
			{
				// Advances the incoming index past smaller numbers; the index never moves back, so
				// each array is walked only once.
				for (; index < incomingAccessNbrsArray.Length && incomingAccessNbrsArray[index].CompareTo(existingAccessNbr) < 0; index++) ;
				if (index >= incomingAccessNbrsArray.Length || incomingAccessNbrsArray[index].CompareTo(existingAccessNbr) > 0)
				{ this.IncludeAccNbr(existingAccessNbr, ref firstMissingAccNbr, ref lastMissingAccNbr, ref missingCount); }
			}
			this.DoneIncludingAccNbrs(firstMissingAccNbr, lastMissingAccNbr);
			if (missingCount == 0)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "There are no missing accession numbers.");
			}
			else
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Number of missing accession records: ", null);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, missingCount.ToString());
			}
			if (this.CulturalResourcesTempSourceDirectory != null && this.NaturalHistoryTempSourceDirectory != null)
			{
				htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Check access table sharing in incoming " + DataManagementControllerBase.NoTempName(this.NaturalHistoryTempSourceDirectory.Name) + " directory: ", null);
				TableSharing tableSharing = new TableSharing();
				tableSharing.ConnectionString = this.naturalHistoryTempSourceDirectory.ConnectionString;
				tableSharing.LoadByTable("access");
				if (tableSharing.RowCount == 0)
				{ htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "Incoming " + DataManagementControllerBase.NoTempName(this.NaturalHistoryTempSourceDirectory.Name) + " is not set up to share access from another directory."); }
				else if (this.CulturalResourcesDestinationDirectory.Name.ToLower() == tableSharing.s_DirectoryName.ToLower())
				{ htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "Incoming " + DataManagementControllerBase.NoTempName(this.NaturalHistoryTempSourceDirectory.Name) + " access table sharing is set up correctly."); }
				else
				{ htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "Incoming " + DataManagementControllerBase.NoTempName(this.NaturalHistoryTempSourceDirectory.Name) + " is incorrectly set to share access from " + tableSharing.s_DirectoryName); }
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Writes the last open accession run, if any.
		/// </summary>
		private void DoneIncludingAccNbrs(string startAccNbr, string lastAccNbr)
		{
			if (!RedString.Empty(startAccNbr))
			{ this.ReportAccNbrs(startAccNbr, lastAccNbr); }
		}
		private void ReportAccNbrs(string startAccNbr, string lastAccNbr)
		{
			if (startAccNbr == lastAccNbr)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, startAccNbr);
			}
			else
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, startAccNbr + " through " + lastAccNbr);
			}
		}
		/// <summary>
		/// Run builder. The first number opens a run; a number one past the run's end extends it
		/// without writing anything; any other number writes the finished run and opens a new one.
		/// count rises once per run opened. For third parts 1, 2, 3, 7 under the same first two
		/// parts, it writes "...1 through ...3", leaves the run at 7 for DoneIncludingAccNbrs, and
		/// ends with count 2.
		/// </summary>
		private void IncludeAccNbr(string currentAccNbr, ref string startAccNbr, ref string lastAccNbr, ref int count)
		{
			if (RedString.Empty(startAccNbr))
			{
				startAccNbr = currentAccNbr;
				lastAccNbr = currentAccNbr;
			}
			else
			{
				if (this.IsConsecutiveAccessionNumber(lastAccNbr, currentAccNbr))
				{
					lastAccNbr = currentAccNbr;
					return;
				}
				this.ReportAccNbrs(startAccNbr, lastAccNbr);
				startAccNbr = currentAccNbr;
				lastAccNbr = currentAccNbr;
			}
			count++;
		}
		/// <summary>
		/// Two accession numbers are consecutive when their first two parts from
		/// QUABEVIKTriPartNumbers match and the third part is exactly one higher. Parts (P, Q, 41)
		/// then (P, Q, 42) are consecutive; (P, R, 42) or (P, Q, 43) after (P, Q, 41) are not.
		/// </summary>
		private bool IsConsecutiveAccessionNumber(string lastAccNbr, string missingAccNbr)
		{
			string lastAccN1 = QUABEVIKTriPartNumbers.GetAcc1(lastAccNbr);
			string lastAccN2 = QUABEVIKTriPartNumbers.GetAcc2(lastAccNbr);
			int lastAccN3 = QUABEVIKTriPartNumbers.GetAcc3(lastAccNbr);
			string missingAccN1 = QUABEVIKTriPartNumbers.GetAcc1(missingAccNbr);
			string missingAccN2 = QUABEVIKTriPartNumbers.GetAcc2(missingAccNbr);
			int missingAccN3 = QUABEVIKTriPartNumbers.GetAcc3(missingAccNbr);
			if (lastAccN1 != missingAccN1 || lastAccN2 != missingAccN2 ||
				missingAccN3 - lastAccN3 != 1)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Collects accession numbers, sorted and without repeats, from the live directories
		/// (existing) or the incoming ones. Cultural resources is read when it is set, and natural
		/// history only when it is not.
		/// </summary>
		private string[] GetAccNbrs(bool existing, SortedList duplicates)
		{
			SortedList accessNumbers = new SortedList();
			if (existing)
			{
				this.AddAccessionNumbers(this.CulturalResourcesDestinationDirectory, accessNumbers, duplicates);
				if (this.CulturalResourcesDestinationDirectory == null) { this.AddAccessionNumbers(this.NaturalHistoryDestinationDirectory, accessNumbers, duplicates); }
			}
			else
			{
				this.AddAccessionNumbers(this.CulturalResourcesTempSourceDirectory, accessNumbers, duplicates);
				if (this.CulturalResourcesTempSourceDirectory == null) { this.AddAccessionNumbers(this.NaturalHistoryTempSourceDirectory, accessNumbers, duplicates); }
			}
			string[] accNbrs = new string[accessNumbers.Count];
			int index = 0;
			foreach (string accNbr in accessNumbers.Values)
			{
				accNbrs[index++] = accNbr;
			}
			return accNbrs;
		}
		/// <summary>
		/// Adds each accession number once, limited to the acronym when set; each repeated number
		/// goes into duplicates once. A1, A1, A1, A2 gives {A1, A2} with duplicates {A1}.
		/// </summary>
		private void AddAccessionNumbers(DataDirectoryInfo dataDirectoryInfo, SortedList accessionNumbers, SortedList duplicates)
		{
			AccessionsData access = null;
			if (dataDirectoryInfo != null)
			{
				access = (AccessionsData)EntityFactory.CreateNewEntity(EntityTableNames.Accessions);
				access.ConnectionString = dataDirectoryInfo.ConnectionString;
				access.Query.AddResultColumn("access_nbr");
				if (!RedString.Empty(this.ParkAcronymToLimitBy))
				{
					access.Where.Access_nbr.Operator = WhereParameter.Operand.Like;
					access.Where.Access_nbr.Value = this.ParkAcronymToLimitBy + "%";
				}
				access.Query.Load();
				if (access.RowCount > 0)
				{
					do
					{
						if (!accessionNumbers.ContainsKey(access.s_Access_nbr))
						{
							accessionNumbers.Add(access.s_Access_nbr, access.s_Access_nbr);
						}
						else if (!duplicates.ContainsKey(access.s_Access_nbr))
						{
							duplicates.Add(access.s_Access_nbr, access.s_Access_nbr);
						}
					} while (access.MoveNext());
				}
			}
		}

		/// <summary>
		/// Section A: catalog numbers found in the live directories but not in the incoming ones,
		/// written as runs with a count of runs.
		/// </summary>
		private void MissingCatNbrs()
		{

			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for missing catalog numbers"; }
			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, section, null, "A. Catalog Numbers Present in Current Data, Absent in Incoming Data:", null);

			SortedList existingCatNbrs = new SortedList();
			string[] existingCatNbrsArray = this.GetCatNbrs(true, existingCatNbrs);

			SortedList incomingCatNbrs = new SortedList();
			string[] incomingCatNbrsArray = this.GetCatNbrs(false, incomingCatNbrs);

			int missingCount = 0;
			int index = 0;
			string firstMissingCatNbr = null;
			string lastMissingCatNbr = null;
			foreach (string existingCatNbr in existingCatNbrsArray)
			{
				// Example: existing [A, B, C] against incoming [A, C]. A matches at index 0. For B
				// the index moves past A to C, which sorts after B, so B is missing. C then
				// matches.
				for (; index < incomingCatNbrsArray.Length && incomingCatNbrsArray[index].CompareTo(existingCatNbr) < 0; index++) ;
				if (index >= incomingCatNbrsArray.Length || incomingCatNbrsArray[index].CompareTo(existingCatNbr) > 0)
				{ this.IncludeCatNbr(existingCatNbr, ref firstMissingCatNbr, ref lastMissingCatNbr, ref missingCount); }
			}
			this.DoneIncludingCatNbrs(firstMissingCatNbr, lastMissingCatNbr);
			if (missingCount == 0)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, "There are no missing catalog numbers.");
			}
			else
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Number of missing catalog records: ", null);
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, missingCount.ToString());
			}

			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }

		}
		/// <summary>
		/// Writes the last open catalog run, if any.
		/// </summary>
		private void DoneIncludingCatNbrs(string startCatNbr, string lastCatNbr)
		{
			if (!RedString.Empty(startCatNbr))
			{ this.ReportCatNbrs(startCatNbr, lastCatNbr); }
		}
		/// <summary>
		/// A one-number run prints alone; a longer run prints as "first through last".
		/// </summary>
		private void ReportCatNbrs(string startCatNbr, string lastCatNbr)
		{
			if (startCatNbr == lastCatNbr)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, startCatNbr);
			}
			else
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, startCatNbr + " through " + lastCatNbr);
			}
		}
		/// <summary>
		/// Same run building as IncludeAccNbr, using catalog-number parts; count is raised once per
		/// run opened.
		/// </summary>
		private void IncludeCatNbr(string currentCatNbr, ref string startCatNbr, ref string lastCatNbr, ref int count)
		{
			if (RedString.Empty(startCatNbr))
			{
				startCatNbr = currentCatNbr;
				lastCatNbr = currentCatNbr;
			}
			else
			{
				if (this.IsConsecutiveCatalogNumber(lastCatNbr, currentCatNbr))
				{
					lastCatNbr = currentCatNbr;
					return;
				}
				this.ReportCatNbrs(startCatNbr, lastCatNbr);
				startCatNbr = currentCatNbr;
				lastCatNbr = currentCatNbr;
			}
			count++;
		}
		/// <summary>
		/// Writes the gaps between sorted catalog numbers, measured on the third part. For third
		/// parts 1, 2, 5 it writes 3 through 4 and adds 2 to count. The first number is measured
		/// from 0, so a first number of 4 writes 1 through 3. Each gap is rebuilt with the first
		/// two parts of the number that ends it.
		/// </summary>
		private void IncludeMissingCatNbrs(string currentCatNbr, ref string startCatNbr, ref string lastCatNbr, ref int count)
		{
			int lastCatNbrInt = 0;
			if (RedString.Empty(startCatNbr))
			{
				startCatNbr = currentCatNbr;
				lastCatNbr = currentCatNbr;
			}
			else
			{
				if (this.IsConsecutiveCatalogNumber(lastCatNbr, currentCatNbr))
				{
					lastCatNbr = currentCatNbr;
					return;
				}
				lastCatNbrInt = QUABEVIKTriPartNumbers.GetCat3(lastCatNbr);
				startCatNbr = currentCatNbr;
				lastCatNbr = currentCatNbr;
			}

			int currentCat = QUABEVIKTriPartNumbers.GetCat3(currentCatNbr);
			if (lastCatNbrInt + 1 < currentCat)
			{			
			string cat1 = QUABEVIKTriPartNumbers.GetCat1(currentCatNbr);
			string cat2 = QUABEVIKTriPartNumbers.GetCat2(currentCatNbr);
				count = count + (currentCat - lastCatNbrInt - 1);
				this.ReportCatNbrs(QUABEVIKTriPartNumbers.BuildCatalogNumber(cat1, cat2, lastCatNbrInt + 1), QUABEVIKTriPartNumbers.BuildCatalogNumber(cat1, cat2, currentCat - 1));
					
			}
		}
		/// <summary>
		/// Catalog version of IsConsecutiveAccessionNumber: first two parts equal and the third
		/// part exactly one higher.
		/// </summary>
		private bool IsConsecutiveCatalogNumber(string lastCatNbr, string missingCatNbr)
		{
			string lastCat1 = QUABEVIKTriPartNumbers.GetCat1(lastCatNbr);
			string lastCat2 = QUABEVIKTriPartNumbers.GetCat2(lastCatNbr);
			int lastCat3 = QUABEVIKTriPartNumbers.GetCat3(lastCatNbr);
			string missingCat1 = QUABEVIKTriPartNumbers.GetCat1(missingCatNbr);
			string missingCat2 = QUABEVIKTriPartNumbers.GetCat2(missingCatNbr);
			int missingCat3 = QUABEVIKTriPartNumbers.GetCat3(missingCatNbr);
			if (lastCat1 != missingCat1 || lastCat2 != missingCat2 ||
				missingCat3 - lastCat3 != 1)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Sorted catalog numbers without repeats from the cultural resources and natural history
		/// directories, each restricted to its own tag set. Repeats within or across the
		/// directories go into duplicates.
		/// </summary>
		private string[] GetCatNbrsTag(bool existing, SortedList duplicates)
		{
			SortedList catalogNumbers = new SortedList();
			if (existing)
			{
				this.AddCatalogNumbers(this.CulturalResourcesDestinationDirectory, this.CulturalResourcesFiscalYearTagSetId, catalogNumbers, duplicates);
				this.AddCatalogNumbers(this.NaturalHistoryDestinationDirectory, this.NaturalHistoryFiscalYearTagSetId, catalogNumbers, duplicates);
			}
			else
			{
				this.AddCatalogNumbers(this.CulturalResourcesTempSourceDirectory, this.CulturalResourcesFiscalYearTagSetId, catalogNumbers, duplicates);
				this.AddCatalogNumbers(this.NaturalHistoryTempSourceDirectory, this.NaturalHistoryFiscalYearTagSetId, catalogNumbers, duplicates);
			}
			string[] catNbrs = new string[catalogNumbers.Count];
			int index = 0;
			foreach (string catNbr in catalogNumbers.Values)
			{
				catNbrs[index++] = catNbr;
			}
			return catNbrs;
		}
		/// <summary>
		/// Same as GetCatNbrsTag without tag filters. Both directories are merged here, unlike
		/// GetAccNbrs.
		/// </summary>
		private string[] GetCatNbrs(bool existing, SortedList duplicates)
		{
			SortedList catalogNumbers = new SortedList();
			if (existing)
			{
				this.AddCatalogNumbers(this.CulturalResourcesDestinationDirectory, catalogNumbers, duplicates);
				this.AddCatalogNumbers(this.NaturalHistoryDestinationDirectory, catalogNumbers, duplicates);
			}
			else
			{
				this.AddCatalogNumbers(this.CulturalResourcesTempSourceDirectory, catalogNumbers, duplicates);
				this.AddCatalogNumbers(this.NaturalHistoryTempSourceDirectory, catalogNumbers, duplicates);
			}
			string[] catNbrs = new string[catalogNumbers.Count];
			int index = 0;
			foreach (string catNbr in catalogNumbers.Values)
			{
				catNbrs[index++] = catNbr;
			}
			return catNbrs;
		}
		/// <summary>
		/// Distinct group record ids from the live or incoming archives directory.
		/// </summary>
		private string[] GetGroupNbrs(bool existing, SortedList duplicates)
		{
			SortedList groupNumbers = new SortedList();
			if (existing)
			{
				this.AddGroupNumbers(this.ArchivesDestinationDirectory, groupNumbers, duplicates);
			}
			else
			{
				this.AddGroupNumbers(this.ArchivesTempSourceDirectory, groupNumbers, duplicates);
			}
			string[] grpNbrs = new string[groupNumbers.Count];
			int index = 0;
			foreach (string grpNbr in groupNumbers.Values)
			{
				grpNbrs[index++] = grpNbr;
			}
			return grpNbrs;
		}

		/// <summary>
		/// Distinct series record ids from the live or incoming archives directory.
		/// </summary>
		private string[] GetSeriesNbrs(bool existing, SortedList duplicates)
		{
			SortedList seriesNumbers = new SortedList();
			if (existing)
			{
				this.AddSeriesNumbers(this.ArchivesDestinationDirectory, seriesNumbers, duplicates);
			}
			else
			{
				this.AddSeriesNumbers(this.ArchivesTempSourceDirectory, seriesNumbers, duplicates);
			}
			string[] serNbrs = new string[seriesNumbers.Count];
			int index = 0;
			foreach (string serNbr in seriesNumbers.Values)
			{
				serNbrs[index++] = serNbr;
			}
			return serNbrs;
		}

		/// <summary>
		/// Distinct file unit record ids from the live or incoming archives directory.
		/// </summary>
		private string[] GetFileUnitNbrs(bool existing, SortedList duplicates)
		{
			SortedList fileUnitNumbers = new SortedList();
			if (existing)
			{
				this.AddFileUnitNumbers(this.ArchivesDestinationDirectory, fileUnitNumbers, duplicates);
			}
			else
			{
				this.AddFileUnitNumbers(this.ArchivesTempSourceDirectory, fileUnitNumbers, duplicates);
			}
			string[] fileUnbrs = new string[fileUnitNumbers.Count];
			int index = 0;
			foreach (string fileUnbr in fileUnitNumbers.Values)
			{
				fileUnbrs[index++] = fileUnbr;
			}
			return fileUnbrs;
		}
		/// <summary>
		/// Distinct biblio record ids, read from the archives directory, live or incoming.
		/// </summary>
		private string[] GetItemLevelNbrs(bool existing, SortedList duplicates)
		{
			SortedList itemLevelNumbers = new SortedList();
			if (existing)
			{
				this.AddItemLevelNumbers(this.ArchivesDestinationDirectory, itemLevelNumbers, duplicates);
			}
			else
			{
				this.AddItemLevelNumbers(this.ArchivesTempSourceDirectory, itemLevelNumbers, duplicates);
			}
			string[] itemNbrs = new string[itemLevelNumbers.Count];
			int index = 0;
			foreach (string itemNbr in itemLevelNumbers.Values)
			{
				itemNbrs[index++] = itemNbr;
			}
			return itemNbrs;
		}
		/// <summary>
		/// Distinct biblio record ids, read from the item level directory, live or incoming.
		/// </summary>
		private string[] GetItemLevelINbrs(bool existing, SortedList duplicates)
		{
			SortedList biblioNumbers = new SortedList();
			if (existing)
			{
				this.AddItemLevelNumbers(this.ItemLevelDestinationDirectory, biblioNumbers, duplicates);
			}
			else
			{
				this.AddItemLevelNumbers(this.ItemLevelTempSourceDirectory, biblioNumbers, duplicates);
			}
			string[] bibNbrs = new string[biblioNumbers.Count];
			int index = 0;
			foreach (string bibNbr in biblioNumbers.Values)
			{
				bibNbrs[index++] = bibNbr;
			}
			return bibNbrs;
		}

		/// <summary>
		/// Adds catalog numbers within one tag set, limited to the acronym when set. The first
		/// sighting goes into catalogNumbers and later sightings go into duplicates once. A null
		/// directory adds nothing.
		/// </summary>
		private void AddCatalogNumbers(DataDirectoryInfo dataDirectoryInfo, int tagSetId, SortedList catalogNumbers, SortedList duplicates)
		{
			ObjectsData objects = null;
			if (dataDirectoryInfo != null)
			{
				objects = (ObjectsData)EntityFactory.CreateNewEntity(EntityTableNames.Objects);
				objects.ConnectionString = dataDirectoryInfo.ConnectionString;
				objects.Query.AddResultColumn("cat_nbr");
				objects.AddTagSetFilterToQuery(tagSetId);
				if (!RedString.Empty(this.ParkAcronymToLimitBy))
				{
					objects.Where.Cat_nbr.Operator = WhereParameter.Operand.Like;
					objects.Where.Cat_nbr.Value = this.ParkAcronymToLimitBy + "%";
				}
				objects.Query.Load();
				if (objects.RowCount > 0)
				{
					do
					{
						if (!catalogNumbers.ContainsKey(objects.s_Cat_nbr))
						{
							catalogNumbers.Add(objects.s_Cat_nbr, objects.s_Cat_nbr);
						}
						else if (!duplicates.ContainsKey(objects.s_Cat_nbr))
						{
							duplicates.Add(objects.s_Cat_nbr, objects.s_Cat_nbr);
						}
					} while (objects.MoveNext());
				}
			}
		}
		/// <summary>
		/// Same as the tag variant, with no tag filter.
		/// </summary>
		private void AddCatalogNumbers(DataDirectoryInfo dataDirectoryInfo, SortedList catalogNumbers, SortedList duplicates)
		{
			ObjectsData objects = null;
			if (dataDirectoryInfo != null)
			{
				objects = (ObjectsData)EntityFactory.CreateNewEntity(EntityTableNames.Objects);
				objects.ConnectionString = dataDirectoryInfo.ConnectionString;
				objects.Query.AddResultColumn("cat_nbr");
				if (!RedString.Empty(this.ParkAcronymToLimitBy))
				{
					objects.Where.Cat_nbr.Operator = WhereParameter.Operand.Like;
					objects.Where.Cat_nbr.Value = this.ParkAcronymToLimitBy + "%";
				}
				objects.Query.Load();
				if (objects.RowCount > 0)
				{
					do
					{
						if (!catalogNumbers.ContainsKey(objects.s_Cat_nbr))
						{
							catalogNumbers.Add(objects.s_Cat_nbr, objects.s_Cat_nbr);
						}
						else if (!duplicates.ContainsKey(objects.s_Cat_nbr))
						{
							duplicates.Add(objects.s_Cat_nbr, objects.s_Cat_nbr);
						}
					} while (objects.MoveNext());
				}
			}
		}

		/// <summary>
		/// Adds each group record id once within the tag set; the duplicates list is left
		/// untouched.
		/// </summary>
		private void AddGroupNumbers(DataDirectoryInfo dataDirectoryInfo, int tagSetId, SortedList groupNumbers, SortedList duplicates)
		{
			GroupData group = null;
			if (dataDirectoryInfo != null)
			{
				group = (GroupData)EntityFactory.CreateNewEntity(EntityTableNames.Group);
				group.ConnectionString = dataDirectoryInfo.ConnectionString;
				group.Query.AddResultColumn("record_id");
				group.AddTagSetFilterToQuery(tagSetId);
				group.Query.Load();
				if (group.RowCount > 0)
				{
					do
					{
						if (!groupNumbers.ContainsKey(group.s_Record_id))
						{
							groupNumbers.Add(group.s_Record_id, group.s_Record_id);
						}
					} while (group.MoveNext());
				}
			}
		}

		/// <summary>
		/// Group ids with no tag or acronym filter.
		/// </summary>
		private void AddGroupNumbers(DataDirectoryInfo dataDirectoryInfo, SortedList groupNumbers, SortedList duplicates)
		{
			GroupData group = null;
			if (dataDirectoryInfo != null)
			{
				group = (GroupData)EntityFactory.CreateNewEntity(EntityTableNames.Group);
				group.ConnectionString = dataDirectoryInfo.ConnectionString;
				group.Query.AddResultColumn("record_id");
				group.Query.Load();
				if (group.RowCount > 0)
				{
					do
					{
						if (!groupNumbers.ContainsKey(group.s_Record_id))
						{
							groupNumbers.Add(group.s_Record_id, group.s_Record_id);
						}
					} while (group.MoveNext());
				}
			}
		}

		/// <summary>
		/// Series ids, each once, with no filter.
		/// </summary>
		private void AddSeriesNumbers(DataDirectoryInfo dataDirectoryInfo, SortedList seriesNumbers, SortedList duplicates)
		{
			SeriesData series = null;
			if (dataDirectoryInfo != null)
			{
				series = (SeriesData)EntityFactory.CreateNewEntity(EntityTableNames.Series);
				series.ConnectionString = dataDirectoryInfo.ConnectionString;
				series.Query.AddResultColumn("record_id");
				series.Query.Load();
				if (series.RowCount > 0)
				{
					do
					{
						if (!seriesNumbers.ContainsKey(series.s_Record_id))
						{
							seriesNumbers.Add(series.s_Record_id, series.s_Record_id);
						}
					} while (series.MoveNext());
				}
			}
		}
		/// <summary>
		/// File unit ids, each once, with no filter.
		/// </summary>
		private void AddFileUnitNumbers(DataDirectoryInfo dataDirectoryInfo, SortedList fileUnitNumbers, SortedList duplicates)
		{
			FileUnitData fileunit = null;
			if (dataDirectoryInfo != null)
			{
				fileunit = (FileUnitData)EntityFactory.CreateNewEntity(EntityTableNames.FileUnit);
				fileunit.ConnectionString = dataDirectoryInfo.ConnectionString;
				fileunit.Query.AddResultColumn("record_id");
				fileunit.Query.Load();
				if (fileunit.RowCount > 0)
				{
					do
					{
						if (!fileUnitNumbers.ContainsKey(fileunit.s_Record_id))
						{
							fileUnitNumbers.Add(fileunit.s_Record_id, fileunit.s_Record_id);
						}
					} while (fileunit.MoveNext());
				}
			}
		}
		/// <summary>
		/// Biblio record ids, each once, with no filter.
		/// </summary>
		private void AddItemLevelNumbers(DataDirectoryInfo dataDirectoryInfo, SortedList biblioNumbers, SortedList duplicates)
		{
			BiblioData biblio = null;
			if (dataDirectoryInfo != null)
			{
				biblio = (BiblioData)EntityFactory.CreateNewEntity(EntityTableNames.Biblio);
				biblio.ConnectionString = dataDirectoryInfo.ConnectionString;
				biblio.Query.AddResultColumn("record_id");
				biblio.Query.Load();
				if (biblio.RowCount > 0)
				{
					do
					{
						if (!biblioNumbers.ContainsKey(biblio.s_Record_id))
						{
							biblioNumbers.Add(biblio.s_Record_id, biblio.s_Record_id);
						}
					} while (biblio.MoveNext());
				}
			}
		}
		/// <summary>
		/// Lists the destination directory names taking part, in the order cultural resources,
		/// archives, item level, natural history.
		/// </summary>
		private void DirectoriesIncluded()
		{

			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for questions with no related facility record"; }

			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, "Directories Included in this Submission:", null);

			if (this.CulturalResourcesDestinationDirectory != null)
			{
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, this.CulturalResourcesDestinationDirectory.Name);
			}
			if (this.ArchivesDestinationDirectory != null)
			{
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, this.ArchivesDestinationDirectory.Name);
			}
			if (this.ItemLevelDestinationDirectory != null)
			{
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, this.ItemLevelDestinationDirectory.Name);
			}
			if (this.NaturalHistoryDestinationDirectory != null)
			{
						this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, this.NaturalHistoryDestinationDirectory.Name);
			}


			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Starts a new NCS report table and restarts section numbering.
		/// </summary>
		private void CreateNcsAnalysisTables()
		{
			this.ncsReportTable = this.htmlTools.CreateSimpleReportTable("NcsAnalysis");
			this.section = 0;
		}

		/// <summary>
		/// Standard extraction of one source. It pulls the database backup out of the right zip,
		/// restores it as a temp directory, and brings it up to date, all through the controller
		/// that owns that zip. Returns null when the kind is skipped.
		/// </summary>
		private DataDirectoryInfo ExtractAndRestoreDatabase(bool shouldLoad, DataDirectoryInfo sourceDirectory, int sourceZipIndex)
		{
			LogMethodTime("ExtractAndRestoreDatabase", true);
			DataDirectoryInfo tempSourceDirectory = null;
			if (shouldLoad && sourceDirectory != null)
			{
				if (sourceZipIndex == 0)
				{
					this.ExtractDatabaseBackup(sourceDirectory);
					tempSourceDirectory = this.RestoreBackupDirectory(sourceDirectory);
					this.BringRestoredDatabaseUpToDate(sourceDirectory, tempSourceDirectory);
				}
				else
				{
					this.otherZipController.ExtractDatabaseBackup(sourceDirectory);
					tempSourceDirectory = this.otherZipController.RestoreBackupDirectory(sourceDirectory);
					this.otherZipController.BringRestoredDatabaseUpToDate(sourceDirectory, tempSourceDirectory);
				}
			}
			LogMethodTime("ExtractAndRestoreDatabase", false);
			return tempSourceDirectory;
		}
		/// <summary>
		/// Takes the database name from the directory's connection string, creating the database
		/// from the model when it is missing. For 'Server=s;Database="Db1"' the name is Db1: the
		/// text after "=" with quotes removed. The model is restored under the directory's own name
		/// and caption with Active status.
		/// </summary>
		private void createCompareDirectoryIfNeeded(DataDirectoryInfo sourceDirectory)
		{
			string[] connectionStringParts = sourceDirectory.ConnectionString.Split(new char[] { ';' });
			string databaseName = "";
			foreach (string connectionStringPart in connectionStringParts)
			{
				if (connectionStringPart.ToLower().StartsWith("database"))
				{
					databaseName = connectionStringPart.Substring(connectionStringPart.IndexOf("=") + 1).Replace("\"", "");
					break;
				}
			}
			if (databaseName != string.Empty && !AdministrateDatabaseSQL.DatabaseExists(ConnectionStringTools.DbfConnectionString, databaseName))
			{
				this.RestoreModelDirectory(
					DataManagementControllerBase.GetModelDatabaseName(sourceDirectory.CollectionStyle, sourceDirectory.CustomCollectionSubStyle),
					sourceDirectory.Name,
					sourceDirectory.Caption,
					sourceDirectory.CollectionStyle,
					sourceDirectory.CustomCollectionSubStyle,
					DatabaseStatus.Active,
					System.Configuration.ConfigurationManager.AppSettings["DatabaseType"],
					System.Configuration.ConfigurationManager.AppSettings["DatabaseVersion"],
					true);
			}
		}
		/// <summary>
		/// Removes everything the load created: the five temp databases, this controller's
		/// extraction folder, the in-progress mark, the RestoreBackupTemp2 folder and pooled SQL
		/// connections. It advances progress once.
		/// </summary>
		public void CleanupForNcsAcpLoader()
		{
			LogMethodTime("CleanupForNcsAcpLoader", true);
			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = "Cleaning up";
				this.progressInfo.Description = string.Empty;
			}
			// Each call clears its field through ref, so a repeat cleanup skips databases already
			// deleted.
			this.DeleteTempDatabase(ref this.acpTempSourceDirectory);
			this.DeleteTempDatabase(ref this.culturalResourcesTempSourceDirectory);
			this.DeleteTempDatabase(ref this.naturalHistoryTempSourceDirectory);
			this.DeleteTempDatabase(ref this.archivesTempSourceDirectory);
			this.DeleteTempDatabase(ref this.itemLevelTempSourceDirectory);
			FileIO.DeleteDirectory(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, this.RestoreBackupTempFolderName));
			// Clears the in-progress mark set through RegisterUserPerformingDataManagement.
			RegisterUserPerformingDataManagement(string.Empty);
			string alternateTempPath = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, "RestoreBackupTemp2");
			if (Directory.Exists(alternateTempPath))
			{ FileIO.DeleteDirectory(alternateTempPath); }
			// Drops pooled SQL connections so none stay open on databases that were deleted or
			// renamed.
			SqlConnection.ClearAllPools();
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
			LogMethodTime("CleanupForNcsAcpLoader", false);
		}
		/// <summary>
		/// Drops the temp database and sets the caller's field to null. The drop runs over the
		/// common directory's connection rather than a connection to the database being dropped.
		/// </summary>
		private void DeleteTempDatabase(ref DataDirectoryInfo tempSourceDirectory)
		{
			LogMethodTime("DeleteTempDatabase", true);
			if (tempSourceDirectory != null)
			{
				AdministrateDatabaseSQL administrateDatabase = new AdministrateDatabaseSQL();
				string databaseName = ConnectionManipulator.GetDataSource(DatabaseType.SqlServer, tempSourceDirectory);
				administrateDatabase.ConnectionString = Alvavik.BusinessHybrid.SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
				administrateDatabase.DeleteDatabase(databaseName);
				tempSourceDirectory = null;
			}
			LogMethodTime("DeleteTempDatabase", false);
		}
		/// <summary>
		/// Setup for standard extraction. It creates the transfer data folders for both
		/// controllers, marks the current user as busy, and starts new metadata and a new log,
		/// taking one progress position.
		/// </summary>
		private void GetReadyForNcsAcpLoader()
		{
			LogMethodTime("GetReadyForNcsAcpLoader", true);
			this.progressInfo.TitleCaption = "Preparing for NCS/ACP load";
			this.progressInfo.Description = string.Empty;
			FileIO.CreateDirectory(System.IO.Path.Combine(TRANSFER_DESTINATION_PATH, this.RestoreBackupDataFolderName));
			if (this.otherZipController != null)
			{ FileIO.CreateDirectory(System.IO.Path.Combine(TRANSFER_DESTINATION_PATH, this.otherZipController.RestoreBackupDataFolderName)); }
			RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);
			this.databaseMetadata = new DatabaseMetadata();
			this.dataManagementLog = new DataManagementLog();
			this.progressInfo.CurrentPosition++;
			LogMethodTime("GetReadyForNcsAcpLoader", false);
		}
		/// <summary>
		/// Writes one restore log entry per backup zip, index 0 and then index 1, and saves the log
		/// once.
		/// </summary>
		private void SaveMetadataForNcsAcpLoader()
		{
			this.SaveMetadataForNcsAcpLoader(0);
			this.SaveMetadataForNcsAcpLoader(1);
			this.dataManagementLog.Save();
		}
		/// <summary>
		/// Lists the directories restored from one zip and adds a restore log entry naming that
		/// zip's path. ACP is counted when its temp database exists; the NCS kinds are counted when
		/// their destination exists. For example, cultural resources from zip 0 and natural history
		/// from zip 1 give two entries, one per name.
		/// </summary>
		private void SaveMetadataForNcsAcpLoader(int sourceZipIndex)
		{
			LogMethodTime("SaveMetadataForNcsAcpLoader", true);
			ArrayList directoryNames = new ArrayList();
			if (this.acpSourceZipIndex == sourceZipIndex && this.AcpTempSourceDirectory != null)
			{ directoryNames.Add("ACP"); }
			if (this.culturalResourcesSourceZipIndex == sourceZipIndex && this.CulturalResourcesDestinationDirectory != null)
			{ directoryNames.Add(this.CulturalResourcesDestinationDirectory.Name); }
			if (this.naturalHistorySourceZipIndex == sourceZipIndex && this.NaturalHistoryDestinationDirectory != null)
			{ directoryNames.Add(this.NaturalHistoryDestinationDirectory.Name); }
			if (this.archivesSourceZipIndex == sourceZipIndex && this.ArchivesDestinationDirectory != null)
			{ directoryNames.Add(this.ArchivesDestinationDirectory.Name); }
			if (this.itemLevelSourceZipIndex == sourceZipIndex && this.ItemLevelDestinationDirectory != null)
			{ directoryNames.Add(this.ItemLevelDestinationDirectory.Name); }
			string directoryList = RedString.GetFriendlyStringList((string[])directoryNames.ToArray(typeof(string)));
			if (sourceZipIndex == 0)
			{
				this.dataManagementLog.AddNew(Guid.NewGuid(), DataManagementActions.Restore.ToString(), DateTime.Now, Environment.MachineName, this.ZipFilePath, BackupOptions.SelectedDirectories.ToString(), RedSecurity.CurrentIdentity.Name, SystemOptions.Instance.SystemCode, directoryList);
			}
			else
			{
				this.dataManagementLog.AddNew(Guid.NewGuid(), DataManagementActions.Restore.ToString(), DateTime.Now, Environment.MachineName, this.otherZipController.ZipFilePath, BackupOptions.SelectedDirectories.ToString(), RedSecurity.CurrentIdentity.Name, SystemOptions.Instance.SystemCode, directoryList);
			}
			LogMethodTime("SaveMetadataForNcsAcpLoader", false);
		}

		/// <summary>
		/// In counting mode, runs thirteen ACP checks in a fixed order, each passing its loaded
		/// rows to later ones, and saves the report. In transfer mode, when the live ACP directory
		/// exists, it deletes live rows for the submitted acronyms and copies the incoming tables.
		/// Transfer needs the rows kept by an earlier counting call; the fields are cleared
		/// afterwards.
		/// </summary>
		protected void PerformAcpLoad(bool justCount)
		{
			this.parksIncludedForFilename = "";
			if (justCount)
			{
				this.progressInfo.TitleCaption = "Analyzing ACP data";

				this.CreateAcpAnalysisTables();
				string[] relevantCoverFields;
				// Cover rows feed the facility checks, facility rows feed the answer checks, and
				// the answers together with the master question list feed the question checks.
				this.incomingCover = this.ParksIncluded(out relevantCoverFields);
				this.UnexpectedParks(this.incomingCover);
				this.BlankCoverFields(this.incomingCover, relevantCoverFields);
				string[] relevantFacilityFields;
				this.incomingFacility = this.FacilitiesIncluded(this.incomingCover, out relevantFacilityFields);
				this.DuplicateFacilitiesIncluded(this.incomingCover, this.incomingFacility);
				this.BlankFacilityFields(this.incomingFacility, relevantFacilityFields);
				string[] relevantAnswerFields;
				this.incomingAnswer = this.FacilitiesWithoutQuestions(this.incomingFacility, out relevantAnswerFields);
				this.BlankAnswerFields(this.incomingAnswer, relevantAnswerFields);
				this.UnansweredQuestions(this.incomingAnswer);
				this.PreQuestionNotAnsweredYes(this.incomingAnswer);
				string[] relevantQuestionFields;
				// The question list comes from the live ACP directory and is reused by the
				// missing-question check.
				QuestionData question = this.QuestionsNotRelatedToFacilityType(this.incomingAnswer, this.incomingFacility, out relevantQuestionFields);
				this.MissingQuestionsRelatedToFacilityType(this.incomingAnswer, this.incomingFacility, question);
				this.QuestionsWithNoRelatedFacilityRecord(this.incomingAnswer, this.incomingFacility);
				this.SaveAcpAnalysisReport();
			}
			else if (this.AcpDestinationDirectory != null)
			{
				// Deleting by acronym first means each submitted park is replaced whole, while
				// parks not in the submission keep their live rows.
				this.DeleteCoverData(this.incomingCover);
				this.DeleteFacilityData(this.incomingFacility);
				this.DeleteAnswerData(this.incomingAnswer);
				this.TransferACPData();
				this.incomingCover = null;
				this.incomingFacility = null;
				this.incomingAnswer = null;
			}
		}
		/// <summary>
		/// Copies the cover, facility and answer tables from the temp ACP database into the live
		/// one.
		/// </summary>
		protected void TransferACPData()
		{
			this.LoadingEmptyDirectory = false;
			this.progressInfo.TitleCaption = "Transferring ACP data";
			this.TransferTableDataFromBackup(this.AcpTempSourceDirectory, this.AcpDestinationDirectory, EntityTableNames.Cover);
			this.TransferTableDataFromBackup(this.AcpTempSourceDirectory, this.AcpDestinationDirectory, EntityTableNames.Facility);
			this.TransferTableDataFromBackup(this.AcpTempSourceDirectory, this.AcpDestinationDirectory, EntityTableNames.Answer);
		}
		/// <summary>
		/// Deletes live cover rows whose acronym appears among the incoming cover rows, advancing
		/// progress once even when there are none.
		/// </summary>
		private void DeleteCoverData(CoverData incomingCover)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Deleting cover records to be replaced"; }
			if (incomingCover.RowCount > 0)
			{
				ArrayList acronyms = new ArrayList();
				incomingCover.Rewind();
				do
				{
					acronyms.Add(incomingCover.s_Acronym);
				} while (incomingCover.MoveNext());
				CoverData cover = new CoverData();
				cover.ConnectionString = this.AcpDestinationDirectory.ConnectionString;
				cover.DeleteWhereAcronymIn(RedString.GetInClause(acronyms));
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Deletes live facility rows for each distinct incoming facility acronym.
		/// </summary>
		private void DeleteFacilityData(FacilityData incomingFacility)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Deleting facility records to be replaced"; }
			if (incomingFacility.RowCount > 0)
			{
				ArrayList acronyms = new ArrayList();
				incomingFacility.Rewind();
				do
				{
					if (!acronyms.Contains(incomingFacility.s_Acronym))
					{ acronyms.Add(incomingFacility.s_Acronym); }
				} while (incomingFacility.MoveNext());
				FacilityData facility = new FacilityData();
				facility.ConnectionString = this.AcpDestinationDirectory.ConnectionString;
				facility.DeleteWhereAcronymIn(RedString.GetInClause(acronyms));
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Deletes live answer rows for each distinct incoming answer acronym.
		/// </summary>
		private void DeleteAnswerData(AnswerData incomingAnswer)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Deleting answer records to be replaced"; }
			if (incomingAnswer.RowCount > 0)
			{
				ArrayList acronyms = new ArrayList();
				incomingAnswer.Rewind();
				do
				{
					if (!acronyms.Contains(incomingAnswer.s_Acronym))
					{ acronyms.Add(incomingAnswer.s_Acronym); }
				} while (incomingAnswer.MoveNext());
				AnswerData answer = new AnswerData();
				answer.ConnectionString = this.AcpDestinationDirectory.ConnectionString;
				answer.DeleteWhereAcronymIn(RedString.GetInClause(acronyms));
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Saves the ACP report. Parks AAA and BBB give a name starting "ACP Analysis Report - AAA
		/// BBB", because each acronym was added with a leading space; the time follows, with
		/// slashes and colons removed.
		/// </summary>
		private void SaveAcpAnalysisReport()
		{
			string reportHTML = this.htmlTools.GetSimpleHTMLReport(this.acpReportTable, "ACP Analysis Report " + DateTime.Today.ToShortDateString());
			string fullFilename = "ACP Analysis Report -" + this.parksIncludedForFilename + " " + DateTime.Now.ToString("G").Replace("/", "").Replace(":", "") + ".html";
			this.acpAnalysisReportPath = System.IO.Path.Combine(this.AnalysisReportsFolderPath, fullFilename);
			FileIO.ToFile(this.acpAnalysisReportPath, reportHTML);
		}
		private void CreateAcpAnalysisTables()
		{
			this.acpReportTable = this.htmlTools.CreateSimpleReportTable("AcpAnalysis");
			this.section = 0;
		}
		/// <summary>
		/// Check 1: loads the relevant cover fields from the temp ACP database, ordered by acronym,
		/// and lists each distinct acronym. Because the rows are sorted, repeats sit next to each
		/// other, so comparing with the last acronym is enough. Returns the cover rows, or null
		/// when there is no temp ACP database.
		/// </summary>
		private CoverData ParksIncluded(out string[] relevantCoverFields)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Determining parks included in submission"; }

			relevantCoverFields = new string[] { "acronym", "parkname", "add1", "city", "state", "zip", "telephone", "fax", "comp1", "compdt1", "title1", "approved", "dateappr" };
			CoverData cover = null;
			this.section++;
			this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "Parks Included in this Submission:", null);
			if (this.AcpTempSourceDirectory != null)
			{
				cover = new CoverData();
				cover.ConnectionString = this.AcpTempSourceDirectory.ConnectionString;
				foreach (string coverField in relevantCoverFields)
				{ cover.Query.AddResultColumn(coverField); }
				cover.Query.AddOrderBy("acronym", WhereParameter.Dir.ASC);
				cover.Query.Load();
				if (cover.RowCount > 0)
				{
					// The acronym sort lets FacilitiesIncluded find cover rows by acronym with
					// FindRows.
					cover.DefaultView.Sort = "acronym";
					cover.Rewind();
					string lastAcronym = string.Empty;
					do
					{
						if (lastAcronym != cover.s_Acronym.Trim())
						{
							lastAcronym = cover.s_Acronym.Trim();
							this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, lastAcronym);
							this.parksIncludedForFilename = this.parksIncludedForFilename + " " + lastAcronym;
						}
					} while (cover.MoveNext());
				}
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
			return cover;
		}
		/// <summary>
		/// Check 2: flags incoming acronyms absent from the live cover table, and adds a further
		/// note when the acronym is also missing from the master park list. Nothing is checked when
		/// the live cover table is empty.
		/// </summary>
		private void UnexpectedParks(CoverData incomingCover)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for unexpected parks"; }

			bool headerAdded = false;
			CoverData currentCover = null;
			this.section++;
			if (this.AcpDestinationDirectory != null && incomingCover != null)
			{
				currentCover = new CoverData();
				currentCover.ConnectionString = this.AcpDestinationDirectory.ConnectionString;
				currentCover.Query.AddResultColumn("acronym");
				currentCover.Query.AddOrderBy("acronym", WhereParameter.Dir.ASC);
				currentCover.Query.Load();
				if (currentCover.RowCount > 0)
				{
					currentCover.DefaultView.Sort = "acronym";
					if (incomingCover.RowCount > 0)
					{
						incomingCover.Rewind();
						string acronym = string.Empty;
						do
						{
							// FindRows depends on the sort set just above. The lookup uses the
							// acronym as stored, while the report line shows it trimmed.
							DataRowView[] matchingRows = currentCover.DefaultView.FindRows(incomingCover.s_Acronym);
							if (matchingRows == null || matchingRows.Length == 0)
							{
								acronym = incomingCover.s_Acronym.Trim();
								string reportLine = acronym.PadRight(10) + " Possible new submission.  This acronym does not exist in the current ACP files.";
								ParkLookupData parkLookup = new ParkLookupData();
								parkLookup.LoadByParkAcronym(acronym);
								if (parkLookup.RowCount == 0)
								{ reportLine += "  This acronym does not exist in the master list of park acronyms."; }
								if (!headerAdded)
								{
									this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "A. Cover Sheet Problems:", null);
									headerAdded = true;
								}
								this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
							}
						} while (incomingCover.MoveNext());
					}
				}
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Check 3: reports every empty relevant field on each incoming cover row, labelled with
		/// that field's label from the live ACP cover metadata.
		/// </summary>
		private void BlankCoverFields(CoverData incomingCover, string[] relevantCoverFields)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for blank fields on the cover sheet"; }

			bool headerAdded = false;
			this.section++;
			if (this.AcpDestinationDirectory != null && incomingCover != null && incomingCover.RowCount > 0)
			{
				incomingCover.Rewind();
				string acronym = string.Empty;
				do
				{
					foreach (string coverField in relevantCoverFields)
					{
						if (incomingCover.IsColumnNull(coverField) || incomingCover.GetColumn(coverField).ToString() == string.Empty)
						{
							acronym = incomingCover.s_Acronym.Trim();
							string reportLine = acronym.PadRight(10) + this.AcpDestinationDirectory[EntityTableNames.Cover.ToString()].FieldData[coverField].FieldLabel;
							if (!headerAdded)
							{
								this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "B. Blank fields on the Cover Sheet:", null);
								headerAdded = true;
							}
							this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
						}
					}
				} while (incomingCover.MoveNext());
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Check 4: loads incoming facilities ordered by acronym and facility key and lists each
		/// distinct key with its type. A facility whose acronym is not on the incoming cover sheet
		/// gets a note, plus another when the acronym is not approved. Returns the facilities for
		/// later checks.
		/// </summary>
		private FacilityData FacilitiesIncluded(CoverData incomingCover, out string[] relevantFacilityFields)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Determining facilities included in this submission"; }

			relevantFacilityFields = new string[] { "acronym", "fackey", "typespace", "parkname" };
			bool headerAdded = false;
			FacilityData facility = null;
			this.section++;
			if (this.AcpTempSourceDirectory != null)
			{
				facility = new FacilityData();
				facility.ConnectionString = this.AcpTempSourceDirectory.ConnectionString;
				foreach (string facilityField in relevantFacilityFields)
				{ facility.Query.AddResultColumn(facilityField); }
				facility.Query.AddOrderBy("acronym", WhereParameter.Dir.ASC);
				facility.Query.AddOrderBy("fackey", WhereParameter.Dir.ASC);
				facility.Query.Load();
				if (facility.RowCount > 0)
				{
					// This two-column sort is what the later FindRows lookups by acronym and
					// facility key depend on.
					facility.DefaultView.Sort = "acronym,fackey";
					facility.Rewind();
					string lastFacilityKey = string.Empty;
					do
					{
						if (lastFacilityKey != facility.s_Acronym.Trim() + facility.s_Fackey.Trim())
						{
							lastFacilityKey = facility.s_Acronym.Trim() + facility.s_Fackey.Trim();
							string reportLine = facility.s_Acronym + "  " + facility.s_Fackey + "  Type  " + facility.s_Typespace;
							DataRowView[] coverRows = incomingCover.DefaultView.FindRows(facility.s_Acronym);
							if (coverRows == null || coverRows.Length == 0)
							{
								reportLine += "  This acronym does not match any on the cover sheet.";
								ParkLookupData parkLookup = new ParkLookupData();
								parkLookup.LoadByParkAcronym(facility.s_Acronym.Trim());
								if (parkLookup.RowCount == 0)
								{ reportLine += " This is not an approved acronym."; }
							}
							if (!headerAdded)
							{
								this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "C. Facilities Included in this Submission:", null);
								headerAdded = true;
							}
							this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
						}
					} while (facility.MoveNext());
				}
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
			return facility;
		}
		/// <summary>
		/// Check 5: reports each repeated acronym and facility key once, relying on the load order
		/// that puts repeats side by side. Keys K1, K1, K1, K2 report K1 once, because the third K1
		/// matches lastReportedFacilityKey.
		/// </summary>
		private void DuplicateFacilitiesIncluded(CoverData incomingCover, FacilityData incomingFacility)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for duplicate facility records"; }

			bool headerAdded = false;
			this.section++;
			if (this.AcpTempSourceDirectory != null && incomingFacility.RowCount > 0)
			{
				incomingFacility.Rewind();
				string previousFacilityKey = string.Empty;
				string lastReportedFacilityKey = string.Empty;
				do
				{
					if (previousFacilityKey == incomingFacility.s_Acronym.Trim() + incomingFacility.s_Fackey.Trim() && lastReportedFacilityKey != previousFacilityKey)
					{
						lastReportedFacilityKey = incomingFacility.s_Acronym.Trim() + incomingFacility.s_Fackey.Trim();
						string reportLine = incomingFacility.s_Acronym + "  " + incomingFacility.s_Fackey;
						if (!headerAdded)
						{
							this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "D. Duplicate Facility records in the submission:", null);
							headerAdded = true;
						}
						this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
					}
					previousFacilityKey = incomingFacility.s_Acronym.Trim() + incomingFacility.s_Fackey.Trim();
				} while (incomingFacility.MoveNext());
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Check 6: reports empty relevant fields on each incoming facility, labelled from the live
		/// facility metadata.
		/// </summary>
		private void BlankFacilityFields(FacilityData incomingFacility, string[] relevantFacilityFields)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for blank fields on facility records"; }

			bool headerAdded = false;
			this.section++;
			if (this.AcpDestinationDirectory != null && incomingFacility != null && incomingFacility.RowCount > 0)
			{
				incomingFacility.Rewind();
				do
				{
					foreach (string facilityField in relevantFacilityFields)
					{
						if (incomingFacility.IsColumnNull(facilityField) || incomingFacility.GetColumn(facilityField).ToString() == string.Empty)
						{
							string reportLine = incomingFacility.s_Acronym.Trim() + "  " + incomingFacility.s_Fackey.Trim() + "      " + this.AcpDestinationDirectory[EntityTableNames.Facility.ToString()].FieldData[facilityField].FieldLabel;
							if (!headerAdded)
							{
								this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "E. Blank fields on the Facility record:", null);
								headerAdded = true;
							}
							this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
						}
					}
				} while (incomingFacility.MoveNext());
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Check 7: loads the incoming answers from the temp ACP database, sorted by acronym and
		/// facility key, and reports each incoming facility that has no answer row. Returns the
		/// answers, or null when the guard skips.
		/// </summary>
		private AnswerData FacilitiesWithoutQuestions(FacilityData incomingFacility, out string[] relevantAnswerFields)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for facilities without questions"; }

			AnswerData answer = null;
			relevantAnswerFields = new string[] { "acronym", "fackey", "category", "catnam", "question", "nr", "yesnona" };
			bool headerAdded = false;
			this.section++;
			if (this.AcpDestinationDirectory != null && incomingFacility != null && incomingFacility.RowCount > 0)
			{
				answer = new AnswerData();
				answer.ConnectionString = this.AcpTempSourceDirectory.ConnectionString;
				foreach (string answerField in relevantAnswerFields)
				{ answer.Query.AddResultColumn(answerField); }
				answer.Query.AddOrderBy("acronym", WhereParameter.Dir.ASC);
				answer.Query.AddOrderBy("fackey", WhereParameter.Dir.ASC);
				answer.Query.Load();
				if (answer.DefaultView != null)
				{ answer.DefaultView.Sort = "acronym,fackey"; }
				incomingFacility.Rewind();
				do
				{
					DataRowView[] answerRows = null;
					if (answer.RowCount > 0)
					{ answerRows = answer.DefaultView.FindRows(new object[] { incomingFacility.s_Acronym, incomingFacility.s_Fackey }); }
					if (answerRows == null || answerRows.Length == 0)
					{
						string reportLine = incomingFacility.s_Acronym.Trim() + "  " + incomingFacility.s_Fackey.Trim();
						if (!headerAdded)
						{
							this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "F. These Facilities do not have questions:", null);
							headerAdded = true;
						}
						this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
					}
				} while (incomingFacility.MoveNext());
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
			return answer;
		}
		/// <summary>
		/// Check 8: reports answers with a missing facility key. Each line shows the first 2
		/// characters of catnam and the first 3 of question; Substring throws if either is shorter,
		/// and that fails the step.
		/// </summary>
		private void BlankAnswerFields(AnswerData incomingAnswer, string[] relevantAnswerFields)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for questions with blank facility data"; }

			bool headerAdded = false;
			this.section++;
			if (this.AcpDestinationDirectory != null && incomingAnswer != null && incomingAnswer.RowCount > 0)
			{
				incomingAnswer.Rewind();
				do
				{
					if (incomingAnswer.IsColumnNull("fackey") || RedString.Empty(incomingAnswer.GetColumn("fackey").ToString()))
					{
						string reportLine = incomingAnswer.s_Acronym.Trim() + "  " + incomingAnswer.s_Fackey.Trim() + "      " + incomingAnswer.s_Catnam.Substring(0, 2) + "  " + incomingAnswer.s_Question.Substring(0, 3);
						if (!headerAdded)
						{
							this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "G. Questions with blank Facility data:", null);
							headerAdded = true;
						}
						this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
					}
				} while (incomingAnswer.MoveNext());
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Check 9: reports answers with an empty yesnona value.
		/// </summary>
		private void UnansweredQuestions(AnswerData incomingAnswer)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for unanswered questions"; }

			bool headerAdded = false;
			this.section++;
			if (this.AcpDestinationDirectory != null && incomingAnswer != null && incomingAnswer.RowCount > 0)
			{
				incomingAnswer.Rewind();
				do
				{
					if (incomingAnswer.IsColumnNull("yesnona") || incomingAnswer.GetColumn("yesnona").ToString() == string.Empty)
					{
						string reportLine = incomingAnswer.s_Acronym.Trim() + "  " + incomingAnswer.s_Fackey.Trim() + "      " + incomingAnswer.s_Catnam.Substring(0, 2) + "  " + incomingAnswer.s_Question.Substring(0, 3);
						if (!headerAdded)
						{
							this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "H. Unanswered Questions:", null);
							headerAdded = true;
						}
						this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
					}
				} while (incomingAnswer.MoveNext());
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Check 10: in categories A, B and C, questions 109, 110 and 111 must be answered YES,
		/// ignoring case and spaces; any other answer, including an empty one, is reported.
		/// </summary>
		private void PreQuestionNotAnsweredYes(AnswerData incomingAnswer)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for pre-questions not answered yes"; }

			bool headerAdded = false;
			this.section++;
			if (this.AcpDestinationDirectory != null && incomingAnswer != null && incomingAnswer.RowCount > 0)
			{
				incomingAnswer.Rewind();
				do
				{
					string category = incomingAnswer.s_Category.Trim().ToUpper();
					string questionNumber = incomingAnswer.s_Nr.Trim();
					if ((category == "A" || category == "B" || category == "C") &&
						(questionNumber == "109" || questionNumber == "110" || questionNumber == "111") &&
						incomingAnswer.s_Yesnona.Trim().ToUpper() != "YES")
					{
						string reportLine = incomingAnswer.s_Acronym.Trim() + "  " + incomingAnswer.s_Fackey.Trim() + "      " + incomingAnswer.s_Catnam.Substring(0, 2);
						if (!headerAdded)
						{
							this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "I. Prequestion not answered YES:", null);
							headerAdded = true;
						}
						this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
					}
				} while (incomingAnswer.MoveNext());
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Check 11: loads the master question list from the live ACP directory and reports answers
		/// whose question number is not valid for the facility's type. Facility type maps to
		/// question categories as follows: A to A, U to H, E to C through G, S to B and D through
		/// G, and any other letter to itself. An answer with no facility row is reported as
		/// uncheckable. Returns the question list for check 12.
		/// </summary>
		private QuestionData QuestionsNotRelatedToFacilityType(AnswerData incomingAnswer, FacilityData incomingFacility, out string[] relevantQuestionFields)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for questions not related to facility type"; }

			QuestionData question = null;
			relevantQuestionFields = new string[] { "nr", "category", "question" };
			bool headerAdded = false;
			this.section++;
			if (this.AcpDestinationDirectory != null && incomingAnswer != null)
			{
				bool moreAnswers = true;
				if (incomingAnswer.RowCount > 0)
				{
					question = new QuestionData();
					question.ConnectionString = this.AcpDestinationDirectory.ConnectionString;
					foreach (string questionField in relevantQuestionFields)
					{ question.Query.AddResultColumn(questionField); }
					question.Query.Load();
					question.DefaultView.Sort = "nr";
					incomingAnswer.Rewind();
					do
					{
						DataRowView[] facilityRows = null;
						if (incomingFacility.RowCount > 0)
						{ facilityRows = incomingFacility.DefaultView.FindRows(new object[] { incomingAnswer.s_Acronym, incomingAnswer.s_Fackey }); }
						if (facilityRows == null || facilityRows.Length == 0)
						{
							string reportLine = incomingAnswer.s_Acronym.Trim() + "  " + incomingAnswer.s_Fackey.Trim() + "      " + incomingAnswer.s_Catnam.Substring(0, 2) + "  " + incomingAnswer.s_Question.Substring(0, 3) + "  Facility record does not exist.  Cannot perform this check.";
							if (!headerAdded)
							{
								this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "J. Questions not related to the facility type are present:", null);
								headerAdded = true;
							}
							this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
							moreAnswers = incomingAnswer.MoveNext();
						}
						else
						{
							// The facility row found by acronym and facility key supplies the
							// type, which sets the category filter once for the whole group of
							// answers.
							string typeOfSpace = facilityRows[0]["Typespace"].ToString().Trim().ToUpper();
							switch (typeOfSpace)
							{
								case "A":
									question.DefaultView.RowFilter = "Category = 'A'";
									break;
								case "U":
									question.DefaultView.RowFilter = "Category = 'H'";
									break;
								case "E":
									question.DefaultView.RowFilter = "Category = 'C' OR Category = 'D' OR Category = 'E' OR Category = 'F' OR Category = 'G'";
									break;
								case "S":
									question.DefaultView.RowFilter = "Category = 'B' OR Category = 'D' OR Category = 'E' OR Category = 'F' OR Category = 'G'";
									break;
								default:
									question.DefaultView.RowFilter = "Category = '" + typeOfSpace + "'";
									break;
							}
							string facilityKey = incomingAnswer.s_Acronym.Trim() + incomingAnswer.s_Fackey.Trim();
							// Walks the answers of one facility, relying on the acronym and
							// facility key load order to keep them adjacent. When the key changes,
							// it breaks without moving, so the outer loop handles that row next
							// with moreAnswers still true.
							do
							{
								if (facilityKey != incomingAnswer.s_Acronym.Trim() + incomingAnswer.s_Fackey.Trim())
								{ break; }
								DataRowView[] questionRows = null;
								if (question.RowCount > 0)
								{ questionRows = question.DefaultView.FindRows(incomingAnswer.s_Nr.Trim()); }
								if (questionRows == null || questionRows.Length == 0)
								{
									string reportLine = incomingAnswer.s_Acronym.Trim() + "  " + incomingAnswer.s_Fackey.Trim() + "      " + incomingAnswer.s_Catnam.Substring(0, 2) + "  " + incomingAnswer.s_Question.Substring(0, 3);
									if (!headerAdded)
									{
										this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "J. Questions not related to the facility type are present:", null);
										headerAdded = true;
									}
									this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
								}
								moreAnswers = incomingAnswer.MoveNext();
							} while (moreAnswers);
						}
					} while (moreAnswers);
				}
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
			return question;
		}
		/// <summary>
		/// Check 12: for each incoming facility, filters the master questions to its type and
		/// reports each question with no matching answer, looked up by acronym, facility key and
		/// question number.
		/// </summary>
		private void MissingQuestionsRelatedToFacilityType(AnswerData incomingAnswer, FacilityData incomingFacility, QuestionData question)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for missing questions related to facility type"; }

			bool headerAdded = false;
			this.section++;
			if (this.AcpDestinationDirectory != null && incomingAnswer != null && incomingFacility != null && question != null)
			{
				// The three-column sort lets FindRows look up a single answer by acronym, facility
				// key and number.
				incomingAnswer.DefaultView.Sort = "acronym,fackey,nr";
				if (incomingFacility.RowCount > 0)
				{
					incomingFacility.Rewind();
					do
					{
						string typeOfSpace = incomingFacility.s_Typespace.Trim().ToUpper();
						switch (typeOfSpace)
						{
							case "A":
								question.DefaultView.RowFilter = "Category = 'A'";
								break;
							case "U":
								question.DefaultView.RowFilter = "Category = 'H'";
								break;
							case "E":
								question.DefaultView.RowFilter = "Category = 'C' OR Category = 'D' OR Category = 'E' OR Category = 'F' OR Category = 'G'";
								break;
							case "S":
								question.DefaultView.RowFilter = "Category = 'B' OR Category = 'D' OR Category = 'E' OR Category = 'F' OR Category = 'G'";
								break;
							default:
								question.DefaultView.RowFilter = "Category = '" + typeOfSpace + "'";
								break;
						}
						question.Rewind();
						do
						{
							DataRowView[] answerRows = null;
							if (incomingAnswer.RowCount > 0)
							{ answerRows = incomingAnswer.DefaultView.FindRows(new object[] { incomingFacility.s_Acronym, incomingFacility.s_Fackey, question.s_Nr.Trim() }); }
							if (answerRows == null || answerRows.Length == 0)
							{
								string reportLine = incomingFacility.s_Acronym.Trim() + "  " + incomingFacility.s_Fackey.Trim() + "      " + question.s_Category.Substring(0, 2) + "  " + question.s_Question.Substring(0, 3);
								if (!headerAdded)
								{
									this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "K. Questions related to the facility type are missing:", null);
									headerAdded = true;
								}
								this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
							}
						} while (question.MoveNext());
					} while (incomingFacility.MoveNext());
				}
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Check 13: reports each answer whose acronym and facility key match no incoming facility
		/// row.
		/// </summary>
		private void QuestionsWithNoRelatedFacilityRecord(AnswerData incomingAnswer, FacilityData incomingFacility)
		{
			if (this.progressInfo != null) { this.progressInfo.Description = "Checking for questions with no related facility record"; }

			bool headerAdded = false;
			this.section++;
			if (this.AcpDestinationDirectory != null && incomingAnswer != null && incomingAnswer.RowCount > 0)
			{
				incomingAnswer.Rewind();
				do
				{
					DataRowView[] facilityRows = null;
					if (incomingFacility.RowCount > 0)
					{ facilityRows = incomingFacility.DefaultView.FindRows(new object[] { incomingAnswer.s_Acronym, incomingAnswer.s_Fackey }); }
					if (facilityRows == null || facilityRows.Length == 0)
					{
						string reportLine = incomingAnswer.s_Acronym.Trim() + "  " + incomingAnswer.s_Fackey.Trim() + "      " + incomingAnswer.s_Catnam.Substring(0, 2) + "  " + incomingAnswer.s_Question.Substring(0, 3);
						if (!headerAdded)
						{
							this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, "L. Questions with no related Facility record:", null);
							headerAdded = true;
						}
						this.htmlTools.AddRowSimpleHTMLReport(this.acpReportTable, this.section, null, null, reportLine);
					}
				} while (incomingAnswer.MoveNext());
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Replaces a live database with a restored one. It deletes directoryToDelete's database,
		/// renames directoryToRename's database onto that name, reads Defaults to confirm the
		/// renamed database answers, then truncates the log and shrinks it. Each phase advances
		/// progress once. If either directory is null, nothing happens.
		/// </summary>
		public void ReplaceDatabase(DataDirectoryInfo directoryToDelete, DataDirectoryInfo directoryToRename, string restoreBackupDataFolderNameToUse)
		{
			LogMethodTime("ReplaceDatabase", true);
			if (directoryToDelete == null || directoryToRename == null) { return; }

			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = "Deleting current " + directoryToDelete.Name + " database";
				this.progressInfo.Description = string.Empty;
			}
			AdministrateDatabaseSQL administrateDatabase = new AdministrateDatabaseSQL();
			string databaseToDelete = ConnectionManipulator.GetDataSource(DatabaseType.SqlServer, directoryToDelete);
			administrateDatabase.ConnectionString = Alvavik.BusinessHybrid.SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
			administrateDatabase.DeleteDatabase(databaseToDelete);
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }

			if (this.progressInfo != null)
			{
				this.progressInfo.TitleCaption = "Renaming " + directoryToRename.Name + " database to " + directoryToDelete.Name;
				this.progressInfo.Description = string.Empty;
			}
			administrateDatabase = new AdministrateDatabaseSQL();
			string databaseToRename = ConnectionManipulator.GetDataSource(DatabaseType.SqlServer, directoryToRename);
			administrateDatabase.ConnectionString = Alvavik.BusinessHybrid.SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
			string dataPath = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, DataFolderName);
			string dataPathForServer = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPathForServer, DataFolderName);
			// The data folder is passed both as located under ServerRootPath and as located under
			// ServerRootPathForServer.
			administrateDatabase.RenameDatabase(databaseToRename, databaseToDelete, dataPath, dataPath, dataPathForServer, dataPathForServer);

			// Two reads of up to 20 rows from Defaults through the live name. The first ignores
			// any error, and the second publishes a wrapped one, so a failure that clears after
			// the first attempt goes unreported. A lasting failure is logged but does not stop the
			// replacement.
			try
			{
				Defaults defaults = new Defaults();
				defaults.ConnectionString = directoryToDelete.ConnectionString;
				defaults.Query.Top = 20;
				defaults.Query.Load();
			}
			catch (Exception)
			{
			}
			try
			{
				Defaults defaults = new Defaults();
				defaults.ConnectionString = directoryToDelete.ConnectionString;
				defaults.Query.Top = 20;
				defaults.Query.Load();
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(new Exception("This exception was not expected.", ex));
			}

			// Truncating the log before the shrink lets the shrink reclaim the log space, using
			// the common directory's connection.
			administrateDatabase = new AdministrateDatabaseSQL();
			administrateDatabase.ConnectionString = Alvavik.BusinessHybrid.SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
			LogMethodTime("TruncateLog", true);
			administrateDatabase.TruncateLog(databaseToDelete);
			LogMethodTime("TruncateLog", false);
			LogMethodTime("ShrinkDatabase", true);
			administrateDatabase.ShrinkDatabase(databaseToDelete);
			LogMethodTime("ShrinkDatabase", false);
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
			LogMethodTime("ReplaceDatabase", false);
		}

		#region Create Database Stuff

		/// <summary>
		/// Creates a live directory with the same name, caption and collection styles through its
		/// own RestoreDataController. With END customization and the Natural collection style, the
		/// caption gets " (4-level)", and only once, because of the Contains check. An exception is
		/// stored in exceptionMessage and the method returns false.
		/// </summary>
		private bool StartCreatingNewDirectory(DataDirectoryInfo directoryToCreate)
		{
			LogMethodTime("StartCreatingNewDirectory", true);
			RestoreDataController restoreDataController = new RestoreDataController();
			restoreDataController.DirectoryName = directoryToCreate.Name;
			restoreDataController.DirectoryCaption = directoryToCreate.Caption;
			restoreDataController.CollectionStyle = directoryToCreate.CollectionStyle;
			restoreDataController.CustomCollectionSubStyle = directoryToCreate.CustomCollectionSubStyle;
			if (Customization.Instance.CustomizationType == CustomizationType.END && restoreDataController.CollectionStyle == ECollectionStyle.Natural && !restoreDataController.DirectoryCaption.Contains(" (4-level)"))
			{ restoreDataController.DirectoryCaption += " (4-level)"; }

			bool output = false;
			try
			{
				output = restoreDataController.ActuallyCreateNewDirectory();
			}
			catch (Exception ex)
			{
				this.exceptionMessage = ex.Message;
			}
			LogMethodTime("StartCreatingNewDirectory", false);
			return output;
		}

		#endregion

		public string NcsAnalysisReportSubtitle
		{
			get { return this.ncsAnalysisReportSubtitle; }
			set { this.ncsAnalysisReportSubtitle = value; }
		}
		/// <summary>
		/// When set, catalog and accession queries keep only numbers that start with this acronym,
		/// using LIKE 'acronym%'. Group, series, file unit and item level queries ignore it.
		/// </summary>
		public string ParkAcronymToLimitBy
		{
			get { return this.parkAcronymToLimitBy; }
			set { this.parkAcronymToLimitBy = value; }
		}
		/// <summary>
		/// Saves the fiscal year report, including the subtitle. Each later check overwrites the
		/// name, so the last destination set wins, in the order item level, archives, natural
		/// history, cultural resources. Slashes and colons are removed from the time as in
		/// SaveAnalysisReport.
		/// </summary>
		private void SaveFiscalYearReport()
		{
			string reportHTML = this.htmlTools.GetSimpleHTMLReport(this.ncsReportTable, "Fiscal Year Summary Report " + DateTime.Today.ToShortDateString(), this.ncsAnalysisReportSubtitle);
			string fullFilename = "";
			if (this.CulturalResourcesDestinationDirectory != null)
			{ fullFilename = "Fiscal Year Summary Report " + this.CulturalResourcesDestinationDirectory.Name + " " + DateTime.Now.ToString("G").Replace("/", "").Replace(":", "") + ".html"; }
			if (this.NaturalHistoryDestinationDirectory != null)
			{ fullFilename = "Fiscal Year Summary Report " + this.NaturalHistoryDestinationDirectory.Name + " " + DateTime.Now.ToString("G").Replace("/", "").Replace(":", "") + ".html"; }
			if (this.ArchivesDestinationDirectory != null)
			{ fullFilename = "Fiscal Year Summary Report " + this.ArchivesDestinationDirectory.Name + " " + DateTime.Now.ToString("G").Replace("/", "").Replace(":", "") + ".html"; }
			if (this.ItemLevelDestinationDirectory != null)
			{ fullFilename = "Fiscal Year Summary Report " + this.ItemLevelDestinationDirectory.Name + " " + DateTime.Now.ToString("G").Replace("/", "").Replace(":", "") + ".html"; }

			this.ncsAnalysisReportPath = System.IO.Path.Combine(this.AnalysisReportsFolderPath, fullFilename);
			FileIO.ToFile(this.ncsAnalysisReportPath, reportHTML);
		}

		/// <summary>
		/// Lists the destinations taking part, and notes in the heading when records are limited to
		/// one park acronym.
		/// </summary>
		private void FiscalYearReportParksIncluded()
		{

			this.section++;
			string reportHeaderText = "Directories included: ";
			if (!RedString.Empty(this.ParkAcronymToLimitBy))
			{ reportHeaderText = reportHeaderText + "(only including " + this.ParkAcronymToLimitBy + " records)"; }
			this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, reportHeaderText, null);
			if (this.CulturalResourcesDestinationDirectory != null)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, this.CulturalResourcesDestinationDirectory.Name);
			}
			if (this.NaturalHistoryDestinationDirectory != null)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, this.NaturalHistoryDestinationDirectory.Name);
			}
			if (this.ArchivesDestinationDirectory != null)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, this.ArchivesDestinationDirectory.Name);
			}
			if (this.ItemLevelDestinationDirectory != null)
			{
				this.htmlTools.AddRowSimpleHTMLReport(this.ncsReportTable, this.section, null, null, this.ItemLevelDestinationDirectory.Name);
			}
			if (this.progressInfo != null) { this.progressInfo.CurrentPosition++; }
		}
		/// <summary>
		/// Opens the fiscal year report wizard with NCS on, ACP off, images excluded and the last
		/// report folder restored. It does not check whether another user is at work.
		/// </summary>
		internal void LaunchFiscalYearReportForm(DataDirectoryInfo dataDirectoryInfo)
		{
			this.IncludeImages = false;

			this.ShouldLoadAcp = false;
			this.ShouldLoadNcs = true;

			this.AnalysisReportsFolderPath = DataManagementControllerBase.GetInitialFolder("AnalysisReports");
			WizardQUABEVIK_FiscalYearReport wizardForm = new WizardQUABEVIK_FiscalYearReport(this, dataDirectoryInfo);
			wizardForm.Show();
		}

		/// <summary>
		/// Runs the report on a worker thread behind a progress form sized to 2 positions, in the
		/// same way as LaunchNcsAcpLoadProcess. A failure message is shown only for the
		/// CountingRecords step. Returns whether the report was saved; a RedCancellationException
		/// returns false.
		/// </summary>
		public bool LaunchFiscalYearReportProcess(Form parentForm, LoadFromDatabaseUpdateZipSteps currentStep)
		{
			try
			{
				this.currentStep = currentStep;

				this.progressInfo = new ProgressInfo("Preparing fiscal year summary report", "", 0, 2);
				this.formProgress = new FormProgress(this.progressInfo);
				this.updateZipLoaded = false;

				// Start the work and define to whom to report when we're done.
				this.BeginFiscalYearReport(new AsyncCallback(this.OnFiscalYearReportCompletion), null);
				// Show the dialog and wait for it to close.
				this.formProgress.ShowDialog(parentForm);
				if (currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords && !this.updateZipLoaded)
				{ QuickForms.NormalMessage("The fiscal year summary report failed due to the following error: " + this.exceptionMessage + ".  Must abort."); }
				return this.updateZipLoaded;
			}
			catch (RedCancellationException)
			{
				return false;
			}
		}
		protected IAsyncResult BeginFiscalYearReport(AsyncCallback callback, object asyncState)
		{
			FiscalYearReportDelegate del = new FiscalYearReportDelegate(ActuallyFiscalYearReport);
			return del.BeginInvoke(callback, asyncState);
		}
		protected void OnFiscalYearReportCompletion(IAsyncResult asyncResult)
		{
			System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)asyncResult;
			this.updateZipLoaded = ((FiscalYearReportDelegate)result.AsyncDelegate).EndInvoke(asyncResult);
			this.formProgress.Finish();
		}

		/// <summary>
		/// Builds the fiscal year report straight from live data: nothing is extracted, restored or
		/// deleted. Any exception is stored, published and returned as false.
		/// </summary>
		protected bool ActuallyFiscalYearReport()
		{
			try
			{
				if (this.progressInfo != null) { this.progressInfo.CurrentPosition = 0; }

				// Points the temp fields at the live source directories, so the "incoming" helpers
				// read live data.
				this.CulturalResourcesTempSourceDirectory = this.CulturalResourcesSourceDirectory;
				this.NaturalHistoryTempSourceDirectory = this.NaturalHistorySourceDirectory;
				this.ArchivesTempSourceDirectory = this.ArchivesSourceDirectory;
				this.ItemLevelTempSourceDirectory = this.ItemLevelSourceDirectory;
				
				this.CreateNcsAnalysisTables();
				// FiscalYear is skipped when only missing catalog numbers are wanted. The summary
				// that follows then writes just item 10, because its second argument is true.
				this.FiscalYearReportParksIncluded();if (!this.ReportMissingCatalogNumbersOnly) {this.FiscalYear("A. ");}
				this.IncomingSubmissionSummary2("B. Total Database", true);


				this.SaveFiscalYearReport();
			}
			catch (Exception ex)
			{
				this.exceptionMessage = ex.Message;
				ExceptionManager.Publish(ex);
				return false;
			}
			return true;
		}
	}
}
