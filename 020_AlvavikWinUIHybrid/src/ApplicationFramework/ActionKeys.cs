/*
 * Defines the string keys that identify commands, submenus, toolbar and navigation items, image
 * actions and grid options, grouped under regions named after other classes. Code that looks up or
 * compares these keys sees only the string value. Several values differ from their field names,
 * and the grid values are lower-case, so matching code should use the constants rather than
 * retyped literals. Each member is a const, so its value is compiled into every assembly that
 * references it, and a changed value reaches a caller only after that caller is rebuilt.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// Has only const members, so it holds no state and cannot be instantiated. A key's identity is
    /// its string value. A new key needs a value not already used here: no two current values are
    /// equal under ordinal comparison.
    /// </summary>
    public static class ActionKeys
    {
        #region WinUIHybrid.Modules.ModuleInfoBase

        // top level commands in 
        // WinUIHybrid.Modules.ModuleInfoBase
        public const string Print = "Print";

        /// <summary>
        /// Differs from Grid_Preview only in letter case ("Preview" against "preview"). A
        /// case-insensitive lookup would treat the two as one key, so comparisons over this set
        /// have to stay case-sensitive.
        /// </summary>
        public const string Preview = "Preview";

        public const string ImportExport = "ImportExport";
        public const string BackupData = "BackupData";
        /// <summary>
        /// The stored value drops the Backup suffix of the field name. Anything that logs, persists
        /// or matches the raw string sees RestoreFullSystem, not RestoreFullSystemBackup.
        /// </summary>
        public const string RestoreFullSystemBackup = "RestoreFullSystem";

        /// <summary>
        /// The four laptop values do not share a common prefix, because DeleteLaptopFiles puts
        /// Laptop in the middle, so a StartsWith test cannot pick out the whole group.
        /// </summary>
        public const string LaptopCopyToDrive = "LaptopCopyToDrive";
        public const string LaptopCopyFromDrive = "LaptopCopyFromDrive";
        public const string LaptopUpdate = "LaptopUpdate";
        public const string DeleteLaptopFiles = "DeleteLaptopFiles";

        /// <summary>
        /// A submenu key followed by its three transfer leaves. The same pattern of a submenu plus
        /// TransferToDisk, TransferFromDisk and TransferToDirectory recurs for QuickReports,
        /// QuickEntry and ViewDesigner, but the capitalisation of Submenu varies, so each value
        /// must be copied exactly.
        /// </summary>
        public const string ImportExportSubmenu = "ImportExportSubmenu";
        public const string ImportExportTransferSubmenu = "ImportExportTransferSubmenu";
        public const string ImportExportTransferToDisk = "ImportExportTransferToDisk";
        public const string ImportExportTransferFromDisk = "ImportExportTransferFromDisk";
        public const string ImportExportTransferToDirectory = "ImportExportTransferToDirectory";

        /// <summary>
        /// These values insert To between Export and the format, so Export_HTML holds
        /// "ExportToHTML". Export_Images and Export_GIS below only drop the underscore, so no
        /// single rule maps a field name to its value.
        /// </summary>
        public const string Export_HTML = "ExportToHTML";
        public const string Export_XML = "ExportToXML";
        public const string Export_XLS = "ExportToXLS";
        public const string Export_Text = "ExportToText";

        public const string Export_PDF = "ExportToPDF";
        public const string Export_Images = "ExportImages";
        /// <summary>
        /// Unlike the export keys, the View_, Toolbars_ and NavBar_ values match their field names
        /// exactly, underscore included.
        /// </summary>
        public const string View_ListView = "View_ListView";
        public const string View_RecordView = "View_RecordView";
        public const string View_Multimedia = "View_Multimedia";
        public const string View_FullView = "View_FullView";
        public const string View_SystemOptions = "View_SystemOptions";
        public const string Export_GIS = "ExportGIS";

        public const string Toolbars_TagSet = "Toolbars_TagSet";
        public const string Toolbars_Circulation = "Toolbars_Circulation";
        public const string NavBar_MainTree = "NavBar_MainTree";
        public const string NavBar_QuickActions = "NavBar_QuickActions";
        public const string NavBar_FieldHelp = "NavBar_FieldHelp";

        // top level commands from status strip
        public const string GoTo_Lexicon = "GoTo_Lexicon";

        // top level commands in listview toolbar
        public const string NextRecord = "NextRecord";
        public const string PreviousRecord = "PreviousRecord";

        public const string FirstRecord = "FirstRecord";
        public const string LastRecord = "LastRecord";

        public const string Record_Get = "Record_Get";
        public const string Record_Find = "Record_Find";
        /// <summary>
        /// Short generic values such as Add, Modify, Delete, Save and Close are prefixes or
        /// substrings of longer keys like DeleteSubmenu, DeleteMultipleRecords and SaveAndClose.
        /// Matching has to be by whole-string equality, because StartsWith or Contains would also
        /// hit those longer keys.
        /// </summary>
        public const string Add = "Add";
        public const string AutoAdd = "AutoAdd";
        public const string CopyRecord = "CopyRecord";
        public const string Modify = "Modify";
        public const string Delete = "Delete";
        public const string Refresh = "Refresh";

        /// <summary>
        /// Shares the SubItems naming with QuickEntry_SubItems and ViewImageSubItems. The
        /// DefaultValues_ prefix is kept in every value of this group, so a prefix test on the
        /// string works for these five keys.
        /// </summary>
        public const string DefaultValues_SubItems = "DefaultValues_SubItems";
        public const string DefaultValues_Manage = "DefaultValues_Manage";
        public const string DefaultValues_Add = "DefaultValues_Add";
        public const string DefaultValues_Activate = "DefaultValues_Activate";
        public const string DefaultValues_Deactivate = "DefaultValues_Deactivate";

        // top level commands in recordview toolbar
        public const string Save = "Save";
        public const string CancelEdit = "CancelEdit";
        public const string Record_SpellCheck = "Record_SpellCheck";

        // top level commands from status strip
        public const string WordSearch = "WordSearch";
        public const string WordSearchQuickText = "WordSearchQuickText";
        public const string UpdateDataSelectionCriteria = "UpdateDataSelectionCriteria";
        public const string ClearFilter = "ClearFilter";

        /// <summary>
        /// Reports and QuickReports are distinct from ReportsSubmenu, ReportWriter, ImportReports
        /// and ExportReports further down. All six values differ, so each needs its own handling
        /// wherever keys are compared.
        /// </summary>
        public const string Reports = "Reports";
        public const string QuickReports = "QuickReports";
        public const string QuickReportsSubMenu = "QuickReportsSubMenu";
        public const string QuickReportsTransferToDisk = "QuickReportsTransferToDisk";
        public const string QuickReportsTransferFromDisk = "QuickReportsTransferFromDisk";
        public const string QuickReportsTransferToDirectory = "QuickReportsTransferToDirectory";

        /// <summary>
        /// Every Advanced_ value repeats its field name exactly, so the Advanced_ prefix is present
        /// in the string itself and can be tested directly.
        /// </summary>
        public const string Advanced_ModifyAllRecords = "Advanced_ModifyAllRecords";
        public const string Advanced_GlobalFindAndReplace = "Advanced_GlobalFindAndReplace";
        public const string Advanced_GlobalSpellCheck = "Advanced_GlobalSpellCheck";
        public const string Advanced_MassSupplementalUpdate = "Advanced_MassSupplementalUpdate";
        public const string Advanced_MassTaxonomicUpdate = "Advanced_MassTaxonomicUpdate";
        public const string Advanced_MassLexHierUpdate = "Advanced_MassLexHierUpdate";
        public const string Advanced_MassArcheologyLink = "Advanced_MassArcheologyLink";
        public const string Advanced_Transfer = "Advanced_Transfer";
        public const string Advanced_PreallocateRecords = "Advanced_PreallocateRecords";
        public const string Advanced_GenerateRandomRecords = "Advanced_GenerateRandomRecords";
        public const string Advanced_MassAssociationRecordsUpdate = "Advanced_MassAssociationRecordsUpdate";

        public const string CountRecords = "CountRecords";
        public const string UpdateMyListView = "UpdateMyListView";
        public const string ShowImages = "ShowImages";
        public const string ShowOnlyRecordsWithImages = "ShowOnlyRecordsWithImages";
        public const string ForceQuickWordSearch = "ForceQuickWordSearch";






        // top level commands in tag management module
        public const string Tag_TagSetBuilding = "Tag_TagSetBuilding";
        public const string Tag_StartBuildingTagSet = "Tag_StartBuildingTagSet";
        public const string Tag_AddSelectedItems = "Tag_AddSelectedItems";
        public const string Tag_AddVisibleItems = "Tag_AddVisibleItems";
        public const string Tag_CreateSupplementalTag = "Tag_CreateSupplementalTag";

        public const string Tag_TagManagement = "Tag_TagMenamgement";
        public const string Tag_ActiveTag = "Tag_ActiveTag";
        public const string Tag_ActivateTag = "Tag_ActivateTag";
        public const string Tag_ClearCurrentTag = "Tag_ClearCurrentTag";
        public const string Tag_RemoveSelectedItems = "Tag_RemoveSelectedItems";
        public const string Tag_RemoveDuplicateItems = "Tag_RemoveDuplicateItems";

        public const string QuickEntry_SubItems = "QuickEntry_SubItems";
        public const string QuickEntry_Manage = "QuickEntry_Manage";
        public const string QuickEntry_ViewData = "QuickEntry_ViewData";
        public const string QuickEntry_ModifyData = "QuickEntry_ModifyData";

        public const string QuickEntry_Transfer_SubMenu = "QuickEntry_Transfer_SubMenu";
        public const string QuickEntry_TransferToDisk = "QuickEntry_TransferToDisk";
        public const string QuickEntry_TransferFromDisk = "QuickEntry_TransferFromDisk";
        public const string QuickEntry_TransferToDirectory = "QuickEntry_TransferToDirectory";

        public const string SortExpand = "SortExpand";

        public const string ChangeCurrentListView = "ChangeCurrentListView";

        /// <summary>
        /// Grid option values are lower-case single words without the Grid_ prefix, unlike every
        /// other value here. Matching code must use exactly these strings, and "preview" collides
        /// with Preview if case is ignored.
        /// </summary>
        public const string Grid_Grouping = "grouping";
        public const string Grid_Indicator = "indicator";
        public const string Grid_SummaryFooter = "summaryfooter";
        public const string Grid_Headers = "headers";
        public const string Grid_Bands = "bands";
        public const string Grid_VerticalLines = "verticallines";
        public const string Grid_HorizontalLines = "horizontallines";
        public const string Grid_AutoWidth = "autowidth";
        public const string Grid_Preview = "preview";
        public const string Grid_BestFit = "bestfit";
        public const string Grid_Collapse = "collapse";
        public const string Grid_Expand = "expand";
        public const string Grid_Customization = "customization";

        public const string UpdateCoreOfDiscovery = "UpdateCoreOfDiscovery";
        public const string ReclassifyWords = "ReclassifyWords";
        public const string ConfigurePublicSearch = "ConfigurePublicSearch";

        public const string UserSecuritySetup = "UserSecuritySetup";

        public const string WordSearchWordsToExclude = "WordSearchWordsToExclude";

        public const string ImageConversion = "ImageConversion";
        public const string ImageCount = "ImageCount";

        public const string Macros = "Macros";
        public const string PublicSearch = "PublicSearch";
        public const string Autosave = "Autosave";

        public const string GlobalRecordCount = "GlobalRecordCount";
        public const string GlobalDuplicatesCount = "GlobalDuplicatesCount";
        public const string GlobalBadDates = "GlobalBadDates";

        public const string SweepAnalysis = "SweepAnalysis";

        public const string ITIStablesUpdate = "ITIStablesUpdate";
        public const string SystemDesignerOptions = "SystemDesignerOptions";

        public const string MigrationWizard = "MigrationWizard";

        public const string SoftwareUpdates = "SoftwareUpdates";
        public const string ForceSaveofAllRecords = "ForceSaveofAllRecords";
        public const string ExhibitLabelBuilder = "ExhibitLabelBuilder";

        public const string GetDirectorySize = "GetDirectorySize";
        public const string AddDirectory = "AddDirectory";
        public const string MoveSystem = "MoveSystem";
        public const string DeleteDirectory = "DeleteDirectory";

        public const string RequestConservation = "RequestConservation";
        public const string ExportConservation = "ExportConservation";
        public const string ImportConservation = "ImportConservation";
        public const string UpdateConservation = "UpdateConservation";

        public const string WindowsExplorer = "WindowsExplorer";

        /// <summary>
        /// TestMenu and the Operation1 to Operation3 keys have no prefix. They share one flat set
        /// of values with every other key, so their strings must stay distinct from all the rest.
        /// </summary>
        public const string TestMenu = "TestMenu";
        public const string Operation1 = "Operation1";
        public const string Operation2 = "Operation2";
        public const string Operation3 = "Operation3";

        public const string TestCommand_ViewIndexInfo = "TestCommand_ViewIndexInfo";

        public const string TestFoxProInterface = "TestFoxProInterface";

        public const string TestPortableScope = "TestPortableScope";

        #endregion WinUIHybrid.Modules.ModuleInfoBase

        #region WinUIHybrid.DataEntryPanels.RecordImages

        /// <summary>
        /// The image keys share the Image or ViewImage prefix only by naming. RecordPhotos has
        /// neither prefix, so a prefix test will not catch every key in this region.
        /// </summary>
        public const string ViewImageSubItems = "ViewImageSubItems";

        public const string ViewImageThumbnails = "ViewImageThumbnails";
        public const string ViewImageFilmStrip = "ViewImageFilmStrip";
        public const string ViewImageOnly = "ViewImageOnly";
        public const string RecordPhotos = "RecordPhotos";

        public const string ImageImportFolder = "ImageImportFolder";
        public const string ImageImportFiles = "ImageImportFiles";
        /// <summary>
        /// The value is "ImageDeleteItems", shorter than the field name, so the raw string and the
        /// identifier cannot be swapped when matching or storing keys.
        /// </summary>
        public const string ImageDeleteSelectedItems = "ImageDeleteItems";
        public const string ImageCopyTo = "ImageCopyTo";

        public const string ImagePrintBestFit = "ImagePrintBestFit";
        public const string ImagePrintNative = "ImagePrintNative";
        public const string ImageZoom = "ImageZoom";
        public const string ImageProperties = "ImageProperties";
        public const string ImagePrintContactSheet = "ImagePrintContactSheet";

        public const string ImageDockImageTab = "ImageDockImageTab";
        public const string ImageMoveTop = "ImageMoveTop";
        public const string ImageMoveUp = "ImageMoveUp";
        public const string ImageMoveDown = "ImageMoveDown";
        public const string ImageMoveBottom = "ImageMoveBottom";

        #endregion WinUIHybrid.DataEntryPanels.RecordImages

        #region WinUIHybrid.DataEntryPanels.DataEntryForm
        public const string SaveAndClose = "SaveAndClose";
        public const string SaveAndAddAnother = "SaveAndAddAnother";
        public const string Close = "Close";
        #endregion WinUIHybrid.DataEntryPanels.DataEntryForm

        #region WinUIHybrid.DataEntryPanels.RedProgramBarManager
        // top level commands added to RedProgramBarManager programatically

        public const string LoadtoEmptyDirectory = "LoadtoEmptyDirectory";

        /// <summary>
        /// The record transfer values below use a lower-case "to" and "from"
        /// (TransferRecordstoDisk, TransferRecordsfromDisk), unlike the TransferToDisk forms
        /// elsewhere. They cannot be rebuilt from a shared pattern and must be copied exactly.
        /// </summary>
        public const string TransferSubmenu = "TransferSubmenu";
        public const string TransferRecordstoDisk = "TransferRecordstoDisk";
        public const string TransferRecordsfromDisk = "TransferRecordsfromDisk";
        public const string TransferRecordsToWebModule = "TransferRecordsToWebModule";

        public const string FindAndReplace = "FindAndReplace";

        public const string DeleteSubmenu = "DeleteSubmenu";
        public const string DeleteMultipleRecords = "DeleteMultipleRecords";

        public const string MacrosSubmenu = "MacrosSubmenu";
        public const string CreateNewMacro = "CreateNewMacro";
        public const string ActivateMacro = "ActivateMacro";
        public const string DeactivateMacro = "DeactivateMacro";

        public const string LocationUpdate = "LocationUpdate";

        public const string ConservationModuleSubmenu = "ConservationModuleSubmenu";

        public const string MarcSubmenu = "MarcSubmenu";
        public const string CreateMarcRecords = "CreateMarcRecords";
        public const string MarcToRedRecords = "MarcToRedRecords";
        public const string ExportMarcRecords = "ExportMarcRecords";
        public const string ImportMarcRecords = "ImportMarcRecords";

        public const string NextPage = "NextPage";
        public const string PreviousPage = "PreviousPage";

        public const string UseHierarchicalRanges = "UseHierarchicalRanges";
        public const string ViewHierarchy = "ViewHierarchy";

        public const string ReclassifyTagSet = "ReclassifyTagSet";

        public const string FindingAidSGML = "FindingAidSGML";
        public const string ExportReimport = "ExportReimport";

        public const string CirculationFunctions = "CirculationFunctions";
        public const string CirculationWithSelectedItems = "CirculationWithSelectedItems";
        public const string CirculationReports = "CirculationReports";
        public const string CirculationStatusReport = "CirculationStatusReport";
        public const string CirculationItemActivityReport = "CirculationItemActivityReport";

        public const string SpellcheckSubmenu = "SpellcheckSubmenu";
        public const string BuildArchiveList = "BuildArchiveList";

        public const string ReportsSubmenu = "ReportsSubmenu";
        public const string SurferSubmenu = "SurferSubmenu";
        public const string SurferByGisLoc = "SurferByGisLoc";
        public const string SurferByGrid = "SurferByGrid";
        public const string SurferByWeight = "SurferByWeight";

        public const string UserSecurityProfilesReport = "UserSecurityProfilesReport";
        public const string AuditTrailReport = "AuditTrailReport";
        public const string PurgeUserLog = "PurgeUserLog";

        public const string NAGPRAItemsReport = "NAGPRAItemsReport";
        public const string NAGPRAInventoryReport = "NAGPRAInventoryReport";

        public const string UsePaging = "UsePaging";

        // commands to be integrated into another top level menu implementation
        public const string QUABEVIK_NcsAcpLoader = "QUABEVIK_NcsAcpLoader";
        public const string WebCatalogLoader = "WebCatalogLoader";
        public const string QUABEVIK_FiscalYearSummary = "QUABEVIK_FiscalYearSummary";
        public const string QUABEVIK_BELTALORGenerator = "QUABEVIK_BELTALORGenerator";
        public const string QUABEVIK_CatalogCompare = "QUABEVIK_CatalogCompare";

        public const string ViewDesigner = "ViewDesigner";
        public const string ViewDesignerSubMenu = "ViewDesignerSubMenu";
        public const string ViewDesignerTransferToDisk = "ViewDesignerTransferToDisk";
        public const string ViewDesignerTransferFromDisk = "ViewDesignerTransferFromDisk";
        public const string ViewDesignerTransferToDirectory = "ViewDesignerTransferToDirectory";

        public const string ReportWriter = "ReportWriter";
        public const string ImportReports = "ImportReports";
        public const string ExportReports = "ExportReports";
        #endregion WinUIHybrid.DataEntryPanels.RedProgramBarManager

        #region WinUIHybrid.Controls.ListView
        /// <summary>
        /// Distinct from Grid_Expand and Grid_Collapse, whose values are the lower-case words
        /// "expand" and "collapse". These two keep their full field names as their values.
        /// </summary>
        public const string GridExpandAll = "GridExpandAll";
        public const string GridCollapseAll = "GridCollapseAll";
        #endregion WinUIHybrid.Controls.ListView
    }
}
