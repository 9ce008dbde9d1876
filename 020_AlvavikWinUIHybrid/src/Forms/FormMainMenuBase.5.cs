/*
 * Builds the main form's DevExpress menus, toolbars and status bar: it creates each bar item,
 * registers them all with one bar manager, and sets up the File menu.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraTreeList.Columns;
using Alvavik;
using Alvavik.WinUIControls;
using Application = System.Windows.Forms.Application;

namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormMainMenuBase : RedFormBase
	{
		#region InitializeComponent
		/// <summary>
		/// All items are created before any is configured, because the link lists would otherwise
		/// hold null entries. Setup then carries on through InitializeComponentPart2 to Part5,
		/// called last and in that order.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barSubItemImportExport = new DevExpress.XtraBars.BarSubItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonImport = new DevExpress.XtraBars.BarLargeButtonItem();
			this._transferTemplatesToDirectoryMenu = new DevExpress.XtraBars.BarButtonItem();
			this._transferTemplatesToDiskMenu = new DevExpress.XtraBars.BarButtonItem();
			this._transferTemplatesFromDiskMenu = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemExportXLS = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonExportHtml = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonExporttoPDF = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemExportTXT = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemExportXML = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemExportImages = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonSaveandClose = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonSave = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonSaveandAddAnother = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonCancel = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonClose = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonPrintPreview = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonPrint = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonLaunchEmail = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonBackups = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonRestoreFullSystemBackup = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarSubItemWorkOffline = new DevExpress.XtraBars.BarSubItem();
			this.barButtonLaptopCopyToDrive = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonLaptopCopyFromDrive = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonLaptopDeleteFiles = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonLoadtoEmptyDirectory = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barSubItemTransfer = new DevExpress.XtraBars.BarSubItem();
			this.barButtonTransfer = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonTransferRecordstoDisk = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonTransferRecordsfromDisk = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonTransferToWebModule = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonLogonAsDifferent = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonExit = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarSubEdit = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonUndo = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonCut = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonCopy = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonCopyAppend = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonPaste = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonSelectAll = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonAdd = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonCopyRecord = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonModify = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barSubItemDeleteRecords = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonDelete = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonDeleteMultipleRecords = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonItemRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barSubItemDefaults = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonDefaultValues = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonCreateDefaults = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonActivateDefaults = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonDeactivateDefaults = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barSubItemMacros = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonMacros = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonCreateNewMacro = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonActivateMacro = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonDeactivateMacro = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonMassSupplementalUpdate = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonModifyAllRecords = new DevExpress.XtraBars.BarLargeButtonItem();
			this._massAssociationRecordsUpdateMenu = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonGlobalFindAndReplace = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barSubItemQuickEntry = new DevExpress.XtraBars.BarSubItem();
			this.barButtonManageQuickEntry = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonQuickEntry = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonViewwithQuickEntry = new DevExpress.XtraBars.BarLargeButtonItem();
			this._quickEntryTransferSubMenu = new DevExpress.XtraBars.BarSubItem();
			this._quickEntryTransferToDiskMenu = new DevExpress.XtraBars.BarButtonItem();
			this._quickEntryTransferFromDiskMenu = new DevExpress.XtraBars.BarButtonItem();
			this._quickEntryTransferToDirectoryMenu = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonExhibitLabelBuilder = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonPreallocateRecords = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barSubItemMARC = new DevExpress.XtraBars.BarSubItem();
			this.barButtonCreateMarcRecords = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonMarcToRedRecords = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonExportMarcRecords = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonImportMarcRecords = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonMassArcheologyLink = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonMassTaxonomicUpdate = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonMassLexHierUpdate = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarSubItemView = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonNavigationPane = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonListView = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonRecordView = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarSubItemNavBar = new DevExpress.XtraBars.BarSubItem();
			this.barButtonNavBarMainTree = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonNavBarFieldHelp = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barSubItemNavigationStyle = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemNavDefaultSkin = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemOutlook2003 = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemOutlookXP = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemWindowsExplorerXP = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barSubItemToolbars = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemToolbarTagSet = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barLargeButtonItemToolbarCirculation = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonScreenOptions = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barSubItemPhotos = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemImportImageFiles = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemImportImageFolder = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemCopyImagesTo = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemDeleteSelectedPhotos = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemMoveImageToTop = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemMoveImageUp = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemMoveImageDown = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemMoveImageToBottom = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemZoomImage = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemPrintPhotoUsingBestFit = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemPrintActualSize = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonPrintContactSheet = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemImageProperties = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barSubItemImagesRecordView = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemImageFilmStripView = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemImageThumbnailView = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemImagePhotoShow = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonDockImagesTab = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonMultimedia = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonAllImages = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonShowOnlyRecordsWithImages = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonUpdateMyListView = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemUsePaging = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonBack = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonForward = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonNextPage = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonPreviousPage = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barSubItemGoTo = new DevExpress.XtraBars.BarSubItem();
			this.BarSubItemRecord = new DevExpress.XtraBars.BarSubItem();
			this.barButtonUseHierarchicalRanges = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemViewHierarchy = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barSubItemSort = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonFirst = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonPrevious = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonNext = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonLast = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonFind = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonGet = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonWordSearch = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonUpdateDataSelectionCriteria = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemClearFilter = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonTagSetManagement = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonItemActivateTag = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonItemClearCurrentTag = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonItemAddAllVisibleToTagSet = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonItemAddItemsToTagSet = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonItemRemoveSelectedItems = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonItemStartBuildingTagSet = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonGenerateRandomRecords = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarSubItemReports = new DevExpress.XtraBars.BarSubItem();
			this._quickReportsSubMenu = new DevExpress.XtraBars.BarSubItem();
			this.barButtonQuickReport = new DevExpress.XtraBars.BarLargeButtonItem();
			this._transferQuickReportToDisk = new DevExpress.XtraBars.BarButtonItem();
			this._transferQuickReportFromDisk = new DevExpress.XtraBars.BarButtonItem();
			this._transferQuickReportToDirectory = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonFoxProReport = new DevExpress.XtraBars.BarLargeButtonItem();
			this._proficioReportsSubMenu = new DevExpress.XtraBars.BarSubItem();
			this.barButtonReportWriter = new DevExpress.XtraBars.BarLargeButtonItem();
			this._transferReportsToDisk = new DevExpress.XtraBars.BarButtonItem();
			this._transferReportsFromDisk = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonFullView = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonFindingAidSgml = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonExportReimport = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarSubItemSurfer = new DevExpress.XtraBars.BarSubItem();
			this.barButtonSurferByGisLoc = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonSurferByGrid = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonSurferByWeight = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarSubItemTools = new DevExpress.XtraBars.BarSubItem();
			this.barSubItemSpellCheck = new DevExpress.XtraBars.BarSubItem();
			this.barButtonRecordSpellCheck = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonGlobalSpellCheck = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonBuildArchiveList = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonGoToLexicon = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonCirculationFunctions = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonCirculationWithSelectedItems = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonPublicSearch = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonReclassifyWords = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonConfigurePublicSearch = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonWordSearchWordsToExclude = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonImageConversion = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonImageCount = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonAddDirectory = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonMoveSystem = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonDeleteDirectory = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemAutosave = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonUserSecurity = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemPurgeUserLog = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonSystemOptions = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonQUABEVIKNcsAcpLoader = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonWebCatalogLoader = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonFiscalYearSummary = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonQUABEVIKCatalogCompare = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonBELTALORGenerator = new DevExpress.XtraBars.BarLargeButtonItem();
			this._viewDesignerSubMenu = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonViewDesigner = new DevExpress.XtraBars.BarLargeButtonItem();
			this._transferViewDesignerToDisk = new DevExpress.XtraBars.BarButtonItem();
			this._transferViewDesignerFromDisk = new DevExpress.XtraBars.BarButtonItem();
			this.barLargeButtonGlobalRecordCount = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barLargeButtonGlobalDuplicatesCount = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barLargeButtonGlobalBadDates = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barLargeButtonSweepAnalysis = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonITIStablesUpdate = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barLargeButtonItemSystemDesignerOptions = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemForceSaveofAllRecords = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barLargeButtonItemMigrationWizard = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barLargeButtonSoftwareUpdates = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barWindowsExplorer = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarSubItemHelp = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonUserHelp = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonMenuBarHelp = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonButtonBarHelp = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonHelpKeyboardShortcuts = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonHelpRightClickOptions = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonTechnicalSupport = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonTrainingModule = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonAboutAlvavik = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarSubItemTest = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonTestViewIndexItems = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonOperation2 = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonTestOperation1 = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonTestFoxPro = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItem4 = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonTestRegularExpressions = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonTestAdvancedColumnPicker = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonTestFormattedMemo = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonCompareSpeedBetweenViewAndTables = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonTestPortableScope = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonCreateModelDirectories = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barLargeButtonItemExcelPaleoImport = new DevExpress.XtraBars.BarLargeButtonItem();
			this.bar5 = new DevExpress.XtraBars.Bar();
			this.barEditItemViewDropDown = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBoxListViews = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barEditItemQuickSearch = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemWordSearch = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.BarButtonSetNewListView = new DevExpress.XtraBars.BarLargeButtonItem();
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.StatusBar = new DevExpress.XtraBars.Bar();
			this.barStaticItemFilter = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemTag = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemAction = new DevExpress.XtraBars.BarStaticItem();
			this.barEditItemProgress = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
			this.barStaticItemMode = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemRowCount = new DevExpress.XtraBars.BarStaticItem();
			this.bar4 = new DevExpress.XtraBars.Bar();
			this.barButtonItemUserSecurityProfileReport = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemAuditTrailReport = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemNAGPRAItemsReport = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemNAGPRAInventoryReport = new DevExpress.XtraBars.BarLargeButtonItem();
			this.bar6 = new DevExpress.XtraBars.Bar();
			this.barLargeButtonItemCirculationReports = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barLargeButtonItemCirculationStatus = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barLargeButtonItemCirculationItemActivity = new DevExpress.XtraBars.BarLargeButtonItem();
			this.bar8 = new DevExpress.XtraBars.Bar();
			this._collapseAllGroupButton = new DevExpress.XtraBars.BarButtonItem();
			this._expandAllGroupButton = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
			this.BarSubItemActions = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonGetDirectorySize = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonLogOff = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonWorkOffline = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarSubItemList = new DevExpress.XtraBars.BarSubItem();
			this.BarSubItemAdvanced = new DevExpress.XtraBars.BarSubItem();
			this.BarSubItemTagFiles = new DevExpress.XtraBars.BarSubItem();
			this.barButtonLaptopUpdate = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonRedo = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonRecordImages = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonAutoAdd = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonSaveSelectionAsTagFile = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonSaveDataSelectionCriteria = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonCountRecords = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonReindexFiles = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonDiagnostics = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonReplaceLexiconClass = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonResetMultiuserAccess = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonStartSweep = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonUpdateAlvavikSetup = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonRequestConservation = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonExportConservation = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonImportConservation = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonUpdateConservation = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonFieldHelp = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonDynamicHelp = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonNavBarQuickActions = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonNavBarDynamicHelp = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonNavBarSupplementals = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonNavBarTagFileBuilder = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonNavBarReminders = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarSubItemTagSetBuilding = new DevExpress.XtraBars.BarSubItem();
			this.BarSubItemActiveTagSet = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonItemCreateSuppTag = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BarButtonItemRemoveDuplicatesTag = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonBrowseAuthorityTable = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonZoom = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonFieldProperties = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonEmailField = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItemToolbarStandard = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonDeleteAllVisibleRecords = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonLocationUpdate = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonReclassifyTagSet = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
			this.barButtonItem5 = new DevExpress.XtraBars.BarLargeButtonItem();
			this._transferReportsSubItem = new DevExpress.XtraBars.BarSubItem();
			this._transferTemplatesSubmenu = new DevExpress.XtraBars.BarSubItem();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.popupGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
			this.mainPane1 = new Alvavik.WinUIControls.MainPane();
			this.barLargeButtonExportGIS = new DevExpress.XtraBars.BarLargeButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxListViews)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemWordSearch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupGridMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainPane1)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
																			 this.bar1,
																			 this.bar5,
																			 this.bar2,
																			 this.bar3,
																			 this.StatusBar,
																			 this.bar4,
																			 this.bar6,
																			 this.bar8});
			this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
																								  new DevExpress.XtraBars.BarManagerCategory("File", new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca")),
																								  new DevExpress.XtraBars.BarManagerCategory("Edit", new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1")),
																								  new DevExpress.XtraBars.BarManagerCategory("Record", new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0")),
																								  new DevExpress.XtraBars.BarManagerCategory("View", new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb")),
																								  new DevExpress.XtraBars.BarManagerCategory("Tools", new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f")),
																								  new DevExpress.XtraBars.BarManagerCategory("List", new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426")),
																								  new DevExpress.XtraBars.BarManagerCategory("Test", new System.Guid("ca2a44e7-fae6-46a6-8139-d57c8e6ee47f")),
																								  new DevExpress.XtraBars.BarManagerCategory("ViewGoTo", new System.Guid("017dc718-4c0f-44fe-8047-8122fa53176c")),
																								  new DevExpress.XtraBars.BarManagerCategory("ListAdvanced", new System.Guid("5b4ee6ad-518f-4a42-a5a1-7bd2a39999ab")),
																								  new DevExpress.XtraBars.BarManagerCategory("Actions", new System.Guid("126c3ae8-d76f-4afb-ba29-d6c3e59deb8b")),
																								  new DevExpress.XtraBars.BarManagerCategory("Help", new System.Guid("1745426d-426d-4ea3-8e13-db0c465251d2")),
																								  new DevExpress.XtraBars.BarManagerCategory("ViewNavBar", new System.Guid("02c52488-98bb-4e77-a9f2-2f3073c82d8e")),
																								  new DevExpress.XtraBars.BarManagerCategory("Status Bar", new System.Guid("e236742d-adb7-4a8e-b578-8234456ac569")),
																								  new DevExpress.XtraBars.BarManagerCategory("Field", new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5")),
																								  new DevExpress.XtraBars.BarManagerCategory("Toolbars", new System.Guid("fee54699-1eee-4d07-995b-e01fbe4c36e0")),
																								  new DevExpress.XtraBars.BarManagerCategory("Custom Options", new System.Guid("de8c0148-a7a4-426d-beb3-15d3ad639880"))});
			this.barManager1.DockControls.Add(this.barDockControl1);
			this.barManager1.DockControls.Add(this.barDockControl2);
			this.barManager1.DockControls.Add(this.barDockControl3);
			this.barManager1.DockControls.Add(this.barDockControl4);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																				  this.barSubItem1,
																				  this.barButtonSave,
																				  this.barButtonImport,
																				  this.barButtonExportHtml,
																				  this.BarButtonExit,
																				  this.BarButtonCut,
																				  this.BarButtonCopy,
																				  this.BarButtonPaste,
																				  this.BarSubEdit,
																				  this.BarSubItemRecord,
																				  this.BarSubItemView,
																				  this.BarSubItemTools,
																				  this.BarSubItemHelp,
																				  this.BarButtonFirst,
																				  this.barButtonPrint,
																				  this.barButtonPrintPreview,
																				  this.BarButtonNavigationPane,
																				  this.BarButtonListView,
																				  this.BarButtonRecordView,
																				  this.barSubItemGoTo,
																				  this.BarButtonPrevious,
																				  this.BarButtonNext,
																				  this.BarButtonLast,
																				  this.BarButtonModify,
																				  this.BarButtonAdd,
																				  this.BarButtonDelete,
																				  this.BarSubItemActions,
																				  this.BarSubItemReports,
																				  this.BarSubItemSurfer,
																				  this.BarButtonItemRefresh,
																				  this.barButtonForward,
																				  this.barButtonBack,
																				  this.barButtonBackups,
																				  this.BarButtonLogonAsDifferent,
																				  this.BarButtonLogOff,
																				  this.BarButtonTestOperation1,
																				  this.BarButtonOperation2,
																				  this.BarButtonWorkOffline,
																				  this.BarSubItemList,
																				  this.BarButtonGet,
																				  this.BarButtonFind,
																				  this.BarButtonWordSearch,
																				  this.barSubItemSort,
																				  this.BarSubItemAdvanced,
																				  this.BarSubItemTagFiles,
																				  this.BarButtonTestViewIndexItems,
																				  this.BarSubItemTest,
																				  this.barEditItemViewDropDown,
																				  this.BarButtonSetNewListView,
																				  this.BarSubItemWorkOffline,
																				  this.barButtonLaptopCopyToDrive,
																				  this.barButtonLaptopCopyFromDrive,
																				  this.barButtonLaptopUpdate,
																				  this.barButtonLaptopDeleteFiles,
																				  this.barSubItemImportExport,
																				  this.BarButtonUndo,
																				  this.BarButtonRedo,
																				  this.BarButtonRecordImages,
																				  this.BarButtonAllImages,
																				  this.BarButtonMultimedia,
																				  this.BarButtonScreenOptions,
																				  this.BarButtonFullView,
																				  this.barButtonGoToLexicon,
																				  this.BarButtonAutoAdd,
																				  this.BarButtonQuickEntry,
																				  this.BarButtonDefaultValues,
																				  this.BarButtonUpdateDataSelectionCriteria,
																				  this.barButtonSaveSelectionAsTagFile,
																				  this.barButtonSaveDataSelectionCriteria,
																				  this.BarButtonModifyAllRecords,
																				  this.BarButtonMassSupplementalUpdate,
																				  this.barButtonTransfer,
																				  this.BarButtonPreallocateRecords,
																				  this.BarButtonGenerateRandomRecords,
																				  this.BarButtonCountRecords,
																				  this.barEditItemQuickSearch,
																				  this.BarButtonReindexFiles,
																				  this.BarButtonReclassifyWords,
																				  this.BarButtonConfigurePublicSearch,
																				  this.BarButtonWordSearchWordsToExclude,
																				  this.BarButtonDiagnostics,
																				  this.BarButtonReplaceLexiconClass,
																				  this.BarButtonResetMultiuserAccess,
																				  this.BarButtonStartSweep,
																				  this.BarButtonUpdateAlvavikSetup,
																				  this.barButtonImageConversion,
																				  this.barButtonImageCount,
																				  this.BarButtonMacros,
																				  this.barButtonUserSecurity,
																				  this.BarButtonGetDirectorySize,
																				  this.barButtonAddDirectory,
																				  this.barButtonMoveSystem,
																				  this.barButtonDeleteDirectory,
																				  this.BarButtonRequestConservation,
																				  this.BarButtonExportConservation,
																				  this.BarButtonImportConservation,
																				  this.BarButtonUpdateConservation,
																				  this.BarButtonUserHelp,
																				  this.BarButtonFieldHelp,
																				  this.BarButtonDynamicHelp,
																				  this.BarButtonMenuBarHelp,
																				  this.BarButtonButtonBarHelp,
																				  this.BarButtonHelpKeyboardShortcuts,
																				  this.BarButtonHelpRightClickOptions,
																				  this.BarButtonTechnicalSupport,
																				  this.BarButtonAboutAlvavik,
																				  this.BarButtonTrainingModule,
																				  this.BarSubItemNavBar,
																				  this.barButtonNavBarMainTree,
																				  this.BarButtonNavBarQuickActions,
																				  this.BarButtonNavBarDynamicHelp,
																				  this.BarButtonNavBarSupplementals,
																				  this.BarButtonNavBarTagFileBuilder,
																				  this.BarButtonNavBarReminders,
																				  this.barButtonItem2,
																				  this.barButtonItem3,
																				  this.BarSubItemTagSetBuilding,
																				  this.BarSubItemActiveTagSet,
																				  this.BarButtonTagSetManagement,
																				  this.BarButtonItemAddItemsToTagSet,
																				  this.BarButtonItemStartBuildingTagSet,
																				  this.BarButtonItemAddAllVisibleToTagSet,
																				  this.BarButtonItemCreateSuppTag,
																				  this.BarButtonItemActivateTag,
																				  this.BarButtonItemClearCurrentTag,
																				  this.BarButtonItemRemoveSelectedItems,
																				  this.BarButtonItemRemoveDuplicatesTag,
																				  this.barButtonNavBarFieldHelp,
																				  this.barButtonItem4,
																				  this.barEditItemProgress,
																				  this.barStaticItemFilter,
																				  this.barStaticItemTag,
																				  this.barStaticItemAction,
																				  this.barStaticItemMode,
																				  this.barButtonItemClearFilter,
																				  this.barButtonTestFoxPro,
																				  this.barButtonReportWriter,
																				  this.barButtonItemExportXML,
																				  this.barButtonItemExportXLS,
																				  this.barButtonItemExportTXT,
																				  this.barButtonTestRegularExpressions,
																				  this.barButtonTestAdvancedColumnPicker,
																				  this.barButtonTestFormattedMemo,
																				  this.barButtonBrowseAuthorityTable,
																				  this.barButtonZoom,
																				  this.barButtonFieldProperties,
																				  this.barButtonEmailField,
																				  this.barButtonQuickReport,
																				  this.barButtonSurferByGisLoc,
																				  this.barButtonSurferByGrid,
																				  this.barButtonSurferByWeight,
																				  this.barButtonFoxProReport,
																				  this.barButtonCompareSpeedBetweenViewAndTables,
																				  this.barButtonUpdateMyListView,
																				  this.barButtonCancel,
																				  this.barSubItemNavigationStyle,
																				  this.barButtonItemOutlook2003,
																				  this.barButtonItemWindowsExplorerXP,
																				  this.barButtonItemOutlookXP,
																				  this.barButtonCopyRecord,
																				  this.barSubItemImagesRecordView,
																				  this.barButtonItemImageFilmStripView,
																				  this.barButtonItemImageThumbnailView,
																				  this.barButtonItemImagePhotoShow,
																				  this.barSubItemPhotos,
																				  this.barButtonItemImportImageFiles,
																				  this.barButtonItemImportImageFolder,
																				  this.barButtonItemDeleteSelectedPhotos,
																				  this.barButtonItemImageProperties,
																				  this.barButtonItemZoomImage,
																				  this.barButtonItemCopyImagesTo,
																				  this.barButtonItemPrintPhotoUsingBestFit,
																				  this.barButtonItemPrintActualSize,
																				  this.barButtonTestPortableScope,
																				  this.barSubItemDefaults,
																				  this.barButtonCreateDefaults,
																				  this.barButtonActivateDefaults,
																				  this.barButtonDeactivateDefaults,
																				  this.barButtonGlobalFindAndReplace,
																				  this.barButtonItem1,
																				  this.barButtonItemNavDefaultSkin,
																				  this.barButtonItemForceSaveofAllRecords,
																				  this.barSubItemToolbars,
																				  this.barButtonItemToolbarTagSet,
																				  this.barButtonItemToolbarStandard,
																				  this.BarButtonShowOnlyRecordsWithImages,
																				  this.barButtonGlobalSpellCheck,
																				  this.barButtonRecordSpellCheck,
																				  this.barButtonExporttoPDF,
																				  this.barButtonCopyAppend,
																				  this.barButtonSaveandClose,
																				  this.barButtonClose,
																				  this.barButtonLaunchEmail,
																				  this.barButtonRestoreFullSystemBackup,
																				  this.barSubItemTransfer,
																				  this.barButtonTransferRecordstoDisk,
																				  this.barButtonTransferRecordsfromDisk,
																				  this.barSubItemDeleteRecords,
																				  this.barButtonDeleteMultipleRecords,
																				  this.barButtonDeleteAllVisibleRecords,
																				  this.barSubItemMacros,
																				  this.barButtonCreateNewMacro,
																				  this.barButtonActivateMacro,
																				  this.barButtonDeactivateMacro,
																				  this.barButtonLocationUpdate,
																				  this.barSubItemMARC,
																				  this.barButtonCreateMarcRecords,
																				  this.barButtonMarcToRedRecords,
																				  this.barButtonExportMarcRecords,
																				  this.barButtonImportMarcRecords,
																				  this.barButtonNextPage,
																				  this.barButtonPreviousPage,
																				  this.barButtonSaveandAddAnother,
																				  this.barButtonUseHierarchicalRanges,
																				  this.barButtonReclassifyTagSet,
																				  this.barButtonFindingAidSgml,
																				  this.barButtonExportReimport,
																				  this.barButtonCirculationFunctions,
																				  this.barButtonCirculationWithSelectedItems,
																				  this.barSubItemSpellCheck,
																				  this.barButtonBuildArchiveList,
																				  this.barButtonSystemOptions,
																				  this.barButtonLoadtoEmptyDirectory,
																				  this.barButtonPrintContactSheet,
																				  this.barButtonDockImagesTab,
																				  this.barSubItemQuickEntry,
																				  this.barButtonManageQuickEntry,
																				  this.barButtonViewwithQuickEntry,
																				  this.barButtonItemViewHierarchy,
																				  this.BarButtonSelectAll,
																				  this.barStaticItem2,
																				  this.barStaticItem3,
																				  this.barStaticItem4,
																				  this.barStaticItemRowCount,
																				  this.barButtonItem5,
																				  this.barButtonPublicSearch,
																				  this.barButtonItemUserSecurityProfileReport,
																				  this.barButtonItemAuditTrailReport,
																				  this.barButtonItemPurgeUserLog,
																				  this.barButtonItemNAGPRAItemsReport,
																				  this.barButtonItemNAGPRAInventoryReport,
																				  this.barButtonItemUsePaging,
																				  this.barButtonCreateModelDirectories,
																				  this.barButtonItemAutosave,
																				  this.BarButtonMassTaxonomicUpdate,
																				  this.BarButtonMassLexHierUpdate,
																				  this.barButtonQUABEVIKNcsAcpLoader,
																				  this.barButtonFiscalYearSummary,
																				  this.barButtonBELTALORGenerator,
																				  this.BarButtonViewDesigner,
																				  this.barLargeButtonGlobalRecordCount,
																				  this.barLargeButtonGlobalDuplicatesCount,
																				  this.barLargeButtonGlobalBadDates,
																				  this.barLargeButtonSweepAnalysis,
																				  this.barButtonQUABEVIKCatalogCompare,
																				  this.barLargeButtonItemExcelPaleoImport,
																				  this.barButtonITIStablesUpdate,
																				  this.barButtonItemMoveImageToTop,
																				  this.barButtonItemMoveImageUp,
																				  this.barButtonItemMoveImageDown,
																				  this.barButtonItemMoveImageToBottom,
																				  this.barLargeButtonItemSystemDesignerOptions,
																				  this.barLargeButtonItemMigrationWizard,
																				  this.barLargeButtonSoftwareUpdates,
																				  this.BarButtonMassArcheologyLink,
																				  this.barLargeButtonItemCirculationReports,
																				  this.barLargeButtonItemCirculationStatus,
																				  this.barLargeButtonItemCirculationItemActivity,
																				  this.barLargeButtonItemToolbarCirculation,
																				  this.barButtonTransferToWebModule,
																				  this.barButtonItemExportImages,
																				  this._transferReportsSubItem,
																				  this._transferReportsToDisk,
																				  this._transferReportsFromDisk,
																				  this._proficioReportsSubMenu,
																				  this._transferTemplatesSubmenu,
																				  this._transferTemplatesToDiskMenu,
																				  this._transferTemplatesFromDiskMenu,
																				  this._transferTemplatesToDirectoryMenu,
																				  this.barSubItem2,
																				  this._quickEntryTransferSubMenu,
																				  this._quickEntryTransferToDiskMenu,
																				  this._quickEntryTransferFromDiskMenu,
																				  this._quickEntryTransferToDirectoryMenu,
																				  this._massAssociationRecordsUpdateMenu,
																				  this._quickReportsSubMenu,
																				  this._transferQuickReportToDisk,
																				  this._transferQuickReportFromDisk,
																				  this._transferQuickReportToDirectory,
																				  this._viewDesignerSubMenu,
																				  this._transferViewDesignerToDisk,
																				  this._transferViewDesignerFromDisk,
																				  this._collapseAllGroupButton,
																				  this._expandAllGroupButton,
																				  this.barButtonExhibitLabelBuilder,
																				  this.barButtonWebCatalogLoader,
																				  this.barWindowsExplorer,
																				  this.barLargeButtonExportGIS});
			this.barManager1.MainMenu = this.bar1;
			this.barManager1.MaxItemId = 294;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.repositoryItemComboBoxListViews,
																												 this.repositoryItemTextEdit1,
																												 this.repositoryItemProgressBar1,
																												 this.repositoryItemWordSearch});
			this.barManager1.StatusBar = this.StatusBar;
			// 
			// bar1
			// 
			this.bar1.BarName = "Main";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																							  new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.BarSubEdit),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItemView),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItemRecord),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItemTools),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItemHelp),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItemTest)});
			this.bar1.OptionsBar.MultiLine = true;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Main Menu";
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "&File";
			this.barSubItem1.Id = 0;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemImportExport),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveandClose, true),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSave),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveandAddAnother),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCancel),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barButtonClose),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrintPreview, true),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrint),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLaunchEmail, true),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBackups, true),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRestoreFullSystemBackup, true),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItemWorkOffline),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLoadtoEmptyDirectory),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTransfer),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonLogonAsDifferent, true),
																									 new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonExit)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// barSubItemImportExport
			// 
			this.barSubItemImportExport.Caption = "&Import/Export";
			this.barSubItemImportExport.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barSubItemImportExport.Id = 54;
			this.barSubItemImportExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																												new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
																												new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportXLS),
																												new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExportHtml),
																												new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExporttoPDF),
																												new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportTXT),
																												new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportXML),
																												new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportImages)});
			this.barSubItemImportExport.Name = "barSubItemImportExport";
			// 
			// barSubItem2
			// 
			this.barSubItem2.Caption = "Import/Export Selected &Fields";
			this.barSubItem2.Id = 275;
			this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																									 new DevExpress.XtraBars.LinkPersistInfo(this.barButtonImport),
																									 new DevExpress.XtraBars.LinkPersistInfo(this._transferTemplatesToDirectoryMenu),
																									 new DevExpress.XtraBars.LinkPersistInfo(this._transferTemplatesToDiskMenu),
																									 new DevExpress.XtraBars.LinkPersistInfo(this._transferTemplatesFromDiskMenu)});
			this.barSubItem2.Name = "barSubItem2";
			// 
			// barButtonImport
			// 
			this.barButtonImport.Caption = "&Import/Export Selected Fields";
			this.barButtonImport.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonImport.Id = 2;
			this.barButtonImport.Name = "barButtonImport";
			// 
			// _transferTemplatesToDirectoryMenu
			// 
			this._transferTemplatesToDirectoryMenu.Caption = "Transfer Template(s) to Another &Directory";
			this._transferTemplatesToDirectoryMenu.Id = 274;
			this._transferTemplatesToDirectoryMenu.Name = "_transferTemplatesToDirectoryMenu";
			// 
			// _transferTemplatesToDiskMenu
			// 
			this._transferTemplatesToDiskMenu.Caption = "Transfer Template(s) &to Disk";
			this._transferTemplatesToDiskMenu.Id = 272;
			this._transferTemplatesToDiskMenu.Name = "_transferTemplatesToDiskMenu";
			// 
			// _transferTemplatesFromDiskMenu
			// 
			this._transferTemplatesFromDiskMenu.Caption = "Transfer Template(s) &from Disk";
			this._transferTemplatesFromDiskMenu.Id = 273;
			this._transferTemplatesFromDiskMenu.Name = "_transferTemplatesFromDiskMenu";
			// 
			// barButtonItemExportXLS
			// 
			this.barButtonItemExportXLS.Caption = "Export List to &Excel";
			this.barButtonItemExportXLS.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonItemExportXLS.Id = 146;
			this.barButtonItemExportXLS.Name = "barButtonItemExportXLS";
			// 
			// barButtonExportHtml
			// 
			this.barButtonExportHtml.Caption = "Export List to &HTML";
			this.barButtonExportHtml.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonExportHtml.Id = 3;
			this.barButtonExportHtml.Name = "barButtonExportHtml";
			// 
			// barButtonExporttoPDF
			// 
			this.barButtonExporttoPDF.Caption = "Export List to &PDF";
			this.barButtonExporttoPDF.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonExporttoPDF.Id = 193;
			this.barButtonExporttoPDF.Name = "barButtonExporttoPDF";
			// 
			// barButtonItemExportTXT
			// 
			this.barButtonItemExportTXT.Caption = "Export List to &Text";
			this.barButtonItemExportTXT.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonItemExportTXT.Id = 148;
			this.barButtonItemExportTXT.Name = "barButtonItemExportTXT";
			// 
			// barButtonItemExportXML
			// 
			this.barButtonItemExportXML.Caption = "Export List to &XML";
			this.barButtonItemExportXML.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonItemExportXML.Id = 145;
			this.barButtonItemExportXML.Name = "barButtonItemExportXML";
			// 
			// barButtonItemExportImages
			// 
			this.barButtonItemExportImages.Caption = "Export &Images";
			this.barButtonItemExportImages.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonItemExportImages.Id = 266;
			this.barButtonItemExportImages.Name = "barButtonItemExportImages";
			// 
			// barButtonSaveandClose
			// 
			this.barButtonSaveandClose.Caption = "S&ave and Close";
			this.barButtonSaveandClose.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonSaveandClose.Hint = "Save and Close";
			this.barButtonSaveandClose.Id = 195;
			this.barButtonSaveandClose.ImageIndex = 103;
			this.barButtonSaveandClose.Name = "barButtonSaveandClose";
			// 
			// barButtonSave
			// 
			this.barButtonSave.Caption = "&Save Record";
			this.barButtonSave.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonSave.Hint = "Save Record";
			this.barButtonSave.Id = 1;
			this.barButtonSave.ImageIndex = 15;
			this.barButtonSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
			this.barButtonSave.Name = "barButtonSave";
			// 
			// barButtonSaveandAddAnother
			// 
			this.barButtonSaveandAddAnother.Caption = "Save and Add Another";
			this.barButtonSaveandAddAnother.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonSaveandAddAnother.Hint = "Save and Add Another";
			this.barButtonSaveandAddAnother.Id = 216;
			this.barButtonSaveandAddAnother.ImageIndex = 121;
			this.barButtonSaveandAddAnother.Name = "barButtonSaveandAddAnother";
			// 
			// barButtonCancel
			// 
			this.barButtonCancel.Caption = "&Cancel";
			this.barButtonCancel.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonCancel.Hint = "Cancel";
			this.barButtonCancel.Id = 159;
			this.barButtonCancel.ImageIndex = 104;
			this.barButtonCancel.Name = "barButtonCancel";
			// 
			// barButtonClose
			// 
			this.barButtonClose.Caption = "Cl&ose";
			this.barButtonClose.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonClose.Hint = "Close";
			this.barButtonClose.Id = 196;
			this.barButtonClose.ImageIndex = 17;
			this.barButtonClose.Name = "barButtonClose";
			// 
			// barButtonPrintPreview
			// 
			this.barButtonPrintPreview.Caption = "P&rint Preview";
			this.barButtonPrintPreview.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonPrintPreview.Hint = "Print Preview";
			this.barButtonPrintPreview.Id = 15;
			this.barButtonPrintPreview.ImageIndex = 34;
			this.barButtonPrintPreview.Name = "barButtonPrintPreview";
			// 
			// barButtonPrint
			// 
			this.barButtonPrint.Caption = "&Print List";
			this.barButtonPrint.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonPrint.Hint = "Print List";
			this.barButtonPrint.Id = 14;
			this.barButtonPrint.ImageIndex = 33;
			this.barButtonPrint.Name = "barButtonPrint";
			// 
			// barButtonLaunchEmail
			// 
			this.barButtonLaunchEmail.Caption = "Launch &E-Mail";
			this.barButtonLaunchEmail.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonLaunchEmail.Hint = "Launch E-Mail";
			this.barButtonLaunchEmail.Id = 197;
			this.barButtonLaunchEmail.Name = "barButtonLaunchEmail";
			this.barButtonLaunchEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLaunchEmail_ItemClick);
			// 
			// barButtonBackups
			// 
			this.barButtonBackups.Caption = "&Backup Data";
			this.barButtonBackups.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonBackups.Id = 31;
			this.barButtonBackups.ImageIndex = 105;
			this.barButtonBackups.Name = "barButtonBackups";
			// 
			// barButtonRestoreFullSystemBackup
			// 
			this.barButtonRestoreFullSystemBackup.Caption = "Restore Full System Backup";
			this.barButtonRestoreFullSystemBackup.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonRestoreFullSystemBackup.Hint = "Restore Full System Backup";
			this.barButtonRestoreFullSystemBackup.Id = 197;
			this.barButtonRestoreFullSystemBackup.Name = "barButtonRestoreFullSystemBackup";
			// 
			// BarSubItemWorkOffline
			// 
			this.BarSubItemWorkOffline.Caption = "Data &Updates (formerly Laptop Copy)";
			this.BarSubItemWorkOffline.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.BarSubItemWorkOffline.Hint = "Data Updates";
			this.BarSubItemWorkOffline.Id = 49;
			this.BarSubItemWorkOffline.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																											  new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLaptopCopyToDrive),
																											  new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLaptopCopyFromDrive),
																											  new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLaptopDeleteFiles)});
			this.BarSubItemWorkOffline.Name = "BarSubItemWorkOffline";
			// 
			// barButtonLaptopCopyToDrive
			// 
			this.barButtonLaptopCopyToDrive.Caption = "&Send Data to Update Zip File";
			this.barButtonLaptopCopyToDrive.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonLaptopCopyToDrive.Id = 50;
			this.barButtonLaptopCopyToDrive.Name = "barButtonLaptopCopyToDrive";
			// 
			// barButtonLaptopCopyFromDrive
			// 
			this.barButtonLaptopCopyFromDrive.Caption = "&Load Data from Update Zip File";
			this.barButtonLaptopCopyFromDrive.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonLaptopCopyFromDrive.Id = 51;
			this.barButtonLaptopCopyFromDrive.Name = "barButtonLaptopCopyFromDrive";
			// 
			// barButtonLaptopDeleteFiles
			// 
			this.barButtonLaptopDeleteFiles.Caption = "&Delete Data from Current Directory";
			this.barButtonLaptopDeleteFiles.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonLaptopDeleteFiles.Id = 53;
			this.barButtonLaptopDeleteFiles.Name = "barButtonLaptopDeleteFiles";
			// 
			// barButtonLoadtoEmptyDirectory
			// 
			this.barButtonLoadtoEmptyDirectory.Caption = "&Load to Empty Directory";
			this.barButtonLoadtoEmptyDirectory.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barButtonLoadtoEmptyDirectory.Id = 226;
			this.barButtonLoadtoEmptyDirectory.Name = "barButtonLoadtoEmptyDirectory";
			// 
			// barSubItemTransfer
			// 
			this.barSubItemTransfer.Caption = "&Transfer";
			this.barSubItemTransfer.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
			this.barSubItemTransfer.Id = 198;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
		#endregion
	}
}
