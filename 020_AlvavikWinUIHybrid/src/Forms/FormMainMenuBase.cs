/*
 * Declares the state of a main-menu form base that derives from RedFormBase: string constants,
 * private fields for a field-help panel, system status, navigation groups, action registration and
 * a help listener, and the DevExpress bar manager, bars, menu and toolbar items, in-place editors,
 * split container, navigation bar and main pane that form its command surface. Derived forms reach
 * a few of these through protected read-only properties, and outside code reaches the grid popup
 * menu through one public property. Each property returns the live reference held in its field, so
 * changes made through it act on the form's own objects. A public ThemeChanged event is raised
 * only by calling the protected OnThemeChanged method. Apart from IdleCounter, no field has an
 * initializer, so each reference-typed field, and every property that returns one, stays null
 * until assigned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using AMS.Form;
using Alvavik.BusinessHybrid;
using DevExpress.XtraEditors.Controls;
using Alvavik.WinUIControls;

namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormMainMenuBase : RedFormBase 
    {
        /// <summary>
        /// Private string constants naming a setting and navigation view styles. Their values
        /// follow no single rule: NavigationPaneViewName holds "NavigationPane", but
        /// AdvExplorerBarViewName holds "AdvExplorerBarView" and XP2ViewName holds "XP2View", so
        /// match on the value, not on what the name suggests. Being const, each value is fixed at
        /// compile time and copied into every place it is used.
        /// </summary>
        private const string NavigationControlStyleKey = "NavigationControlStyle";
        private const string NavigationPaneViewName = "NavigationPane";
        private const string AdvExplorerBarViewName = "AdvExplorerBarView";
        private const string XP2ViewName = "XP2View";
        /// <summary>
        /// UseDefaultSkin lacks the Key suffix its neighbours carry, yet it is the same kind of
        /// constant, and its value is exactly its own name.
        /// </summary>
        private const string UseDefaultSkin = "UseDefaultSkin";


        /// <summary>
        /// Each value here is the constant's name with the trailing Key removed, e.g.
        /// TagSetToolbarVisibleKey holds "TagSetToolbarVisible". Renaming a constant leaves its
        /// text alone, while editing the text changes the string at every use.
        /// </summary>
        private const string NavigationPaneWidthKey = "NavigationPaneWidth";
        private const string NavigationPaneVisibleKey = "NavigationPaneVisible";
        private const string TagSetToolbarVisibleKey = "TagSetToolbarVisible";
        private const string CirculationToolbarVisibleKey = "CirculationToolbarVisible";

        /// <summary>
        /// With no access modifier these four fields are private by C# default; of them, only
        /// quickActionsGroup is reachable from derived classes, through the QuickActionsGroup
        /// property.
        /// </summary>
        Alvavik.WinUIHybrid.Controls.RedFieldHelpPanel fieldHelp;
        Alvavik.WinUIHybrid.ApplicationFramework.SystemStatusInfo systemStatus;
        NavBarGroup fieldHelpGroup;
        NavBarGroup quickActionsGroup;

        /// <summary>
        /// Protected, unlike its neighbours, so derived forms read and assign it directly rather
        /// than through a property; with no initializer it holds its type's default value until
        /// set.
        /// </summary>
        protected ToolbarImageOptions toolbarImageOption;

        /// <summary>
        /// Private with no accessor, so derived forms cannot reach this registration object; it
        /// stays null until assigned.
        /// </summary>
        private Alvavik.WinUIHybrid.ApplicationFramework.ActionRegistration actionRegistration;

        /// <summary>
        /// Set to 0 explicitly, which is also an int field's default. Any counting must keep to
        /// int's range: in C#'s default unchecked context, adding 1 to int.MaxValue (2147483647)
        /// wraps to int.MinValue (-2147483648).
        /// </summary>
        private int IdleCounter = 0;

        /// <summary>
        /// Typed as the IHelpListener interface, so any object implementing it can be stored here;
        /// null until one is assigned.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.IHelpListener helpListener;

        /// <summary>
        /// The IContainer that the Windows Forms designer convention uses for non-control
        /// components; null until created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The DevExpress BarManager that owns the bars and bar items declared below. Items are
        /// placed on bars and menus through links, so one item, for example a Save button, can
        /// appear on a toolbar and inside a submenu at once and share one Enabled or Visibility
        /// state. Derived forms reach it through BarManagerMain.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        /// <summary>
        /// A BarManager docks its bars into BarDockControls around the client area, one per edge;
        /// these numbered names do not say which edge each control covers, so check each one's
        /// settings before moving bars.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        /// <summary>
        /// Bars are the strips themselves: bar1, bar2, bar3, bar4, bar5, bar6, bar8 and StatusBar.
        /// The item fields between them are not tied to a bar by where they are declared; only the
        /// links a bar holds decide what it shows.
        /// </summary>
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// BarSubItem fields are drop-down menus that hold links to other items, including other
        /// BarSubItems for nested menus; BarLargeButtonItem fields are clickable commands.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItemImportExport;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonImport;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonExportHtml;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemExportXML;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemExportImages;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemExportXLS;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemExportTXT;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonBackups;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonPrintPreview;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonPrint;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonLogonAsDifferent;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonLogOff;
        private DevExpress.XtraBars.BarSubItem BarSubItemWorkOffline;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonWorkOffline;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonLaptopCopyToDrive;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonLaptopCopyFromDrive;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonLaptopUpdate;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonLaptopDeleteFiles;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonExit;
        private DevExpress.XtraBars.BarSubItem BarSubEdit;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonUndo;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonRedo;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonCut;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonCopy;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonPaste;
        private DevExpress.XtraBars.BarSubItem BarSubItemView;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonNavigationPane;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonListView;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonRecordView;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonFullView;
        private DevExpress.XtraBars.BarSubItem barSubItemGoTo;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonGoToLexicon;
        private DevExpress.XtraBars.BarSubItem BarSubItemNavBar;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonNavBarMainTree;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonNavBarQuickActions;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonNavBarFieldHelp;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonNavBarDynamicHelp;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonNavBarSupplementals;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonNavBarTagFileBuilder;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonNavBarReminders;
        /// <summary>
        /// Field names mix leading case, as in barButtonBack beside BarButtonLogOff. C# is
        /// case-sensitive, so the field barButtonBack and the protected property BarButtonBack are
        /// distinct members; inside this class, a typo in the first letter silently picks the other
        /// one.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barButtonBack;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonForward;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonRecordImages;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonAllImages;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonMultimedia;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonScreenOptions;
        private DevExpress.XtraBars.BarSubItem BarSubItemRecord;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonFirst;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonPrevious;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonNext;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonLast;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonGet;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonFind;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonAdd;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonAutoAdd;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonModify;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonQuickEntry;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonDelete;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonItemRefresh;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonSave;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonDefaultValues;
        private DevExpress.XtraBars.BarSubItem BarSubItemList;
        private DevExpress.XtraBars.BarSubItem barSubItemSort;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonWordSearch;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonUpdateDataSelectionCriteria;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemClearFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonSaveDataSelectionCriteria;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonSaveSelectionAsTagFile;
        private DevExpress.XtraBars.BarSubItem BarSubItemActiveTagSet;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonItemActivateTag;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonItemClearCurrentTag;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonItemRemoveSelectedItems;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonItemRemoveDuplicatesTag;
        private DevExpress.XtraBars.BarSubItem BarSubItemTagSetBuilding;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonItemStartBuildingTagSet;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonItemAddItemsToTagSet;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonItemAddAllVisibleToTagSet;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonItemCreateSuppTag;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonTagSetManagement;
        private DevExpress.XtraBars.BarSubItem BarSubItemReports;
        private DevExpress.XtraBars.BarSubItem BarSubItemSurfer;
        private DevExpress.XtraBars.BarSubItem BarSubItemAdvanced;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonModifyAllRecords;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonMassSupplementalUpdate;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonTransfer;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonPreallocateRecords;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonGenerateRandomRecords;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonCountRecords;
        private DevExpress.XtraBars.BarSubItem BarSubItemTools;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonUserSecurity;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonResetMultiuserAccess;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonDiagnostics;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonReindexFiles;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonReclassifyWords;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonConfigurePublicSearch;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonWordSearchWordsToExclude;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonStartSweep;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonMacros;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonUpdateAlvavikSetup;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonReplaceLexiconClass;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonImageConversion;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonImageCount;
        private DevExpress.XtraBars.BarSubItem BarSubItemActions;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonGetDirectorySize;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonAddDirectory;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonMoveSystem;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonDeleteDirectory;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonRequestConservation;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonExportConservation;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonImportConservation;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonUpdateConservation;
        private DevExpress.XtraBars.BarSubItem BarSubItemHelp;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonUserHelp;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonDynamicHelp;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonMenuBarHelp;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonButtonBarHelp;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonHelpKeyboardShortcuts;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonHelpRightClickOptions;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonTechnicalSupport;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonAboutAlvavik;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonTrainingModule;
        private DevExpress.XtraBars.BarSubItem BarSubItemTest;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonTestViewIndexItems;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonOperation2;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonTestOperation1;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonTestFoxPro;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonTestRegularExpressions;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonTestAdvancedColumnPicker;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonTestFormattedMemo;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonSetNewListView;
        /// <summary>
        /// BarEditItem fields host an in-place editor on a bar. The kind of editor comes from a
        /// repository item assigned to the edit item, and the current value is held in the
        /// BarEditItem's EditValue, not in the repository item.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemViewDropDown;
        /// <summary>
        /// Exposed to derived forms through BarEditItemQuickSearch.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemQuickSearch;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        /// <summary>
        /// BarStaticItem fields display text the user cannot edit; changing what one shows means
        /// setting its Caption.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItemFilter;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTag;
        private DevExpress.XtraBars.BarStaticItem barStaticItemAction;
        private DevExpress.XtraBars.BarEditItem barEditItemProgress;
        private DevExpress.XtraBars.BarStaticItem barStaticItemMode;
        private DevExpress.XtraBars.BarSubItem BarSubItemTagFiles;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonFieldHelp;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonBrowseAuthorityTable;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonZoom;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonFieldProperties;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonEmailField;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonQuickReport;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonSurferByGisLoc;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonSurferByGrid;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonSurferByWeight;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonFoxProReport;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonCompareSpeedBetweenViewAndTables;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonUpdateMyListView;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonCancel;
        private DevExpress.XtraBars.BarSubItem barSubItemNavigationStyle;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemOutlook2003;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemWindowsExplorerXP;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemOutlookXP;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonCopyRecord;
        private DevExpress.XtraBars.BarSubItem barSubItemImagesRecordView;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemImageFilmStripView;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemImageThumbnailView;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemImagePhotoShow;
        private DevExpress.XtraBars.BarSubItem barSubItemPhotos;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemImportImageFiles;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemImportImageFolder;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemDeleteSelectedPhotos;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemImageProperties;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemZoomImage;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemCopyImagesTo;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemPrintPhotoUsingBestFit;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemPrintActualSize;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonTestPortableScope;
        private DevExpress.XtraBars.BarSubItem barSubItemDefaults;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonCreateDefaults;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonActivateDefaults;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonDeactivateDefaults;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonGlobalFindAndReplace;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemNavDefaultSkin;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemForceSaveofAllRecords;
        private DevExpress.XtraBars.BarSubItem barSubItemToolbars;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemToolbarTagSet;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemToolbarStandard;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonShowOnlyRecordsWithImages;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonGlobalSpellCheck;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonRecordSpellCheck;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonExporttoPDF;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonCopyAppend;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonSaveandClose;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonClose;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonLaunchEmail;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonRestoreFullSystemBackup;
        private DevExpress.XtraBars.BarSubItem barSubItemTransfer;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonTransferRecordstoDisk;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonTransferRecordsfromDisk;
        private DevExpress.XtraBars.BarSubItem barSubItemDeleteRecords;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonDeleteAllVisibleRecords;
        private DevExpress.XtraBars.BarSubItem barSubItemMacros;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonCreateNewMacro;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonActivateMacro;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonDeactivateMacro;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonLocationUpdate;
        private DevExpress.XtraBars.BarSubItem barSubItemMARC;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonCreateMarcRecords;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonMarcToRedRecords;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonExportMarcRecords;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonImportMarcRecords;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonNextPage;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonPreviousPage;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonUseHierarchicalRanges;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonReclassifyTagSet;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonFindingAidSgml;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonExportReimport;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonCirculationFunctions;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonCirculationWithSelectedItems;
        private DevExpress.XtraBars.BarSubItem barSubItemSpellCheck;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonBuildArchiveList;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonSystemOptions;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonDeleteMultipleRecords;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonSaveandAddAnother;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonLoadtoEmptyDirectory;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonPrintContactSheet;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonDockImagesTab;
        private DevExpress.XtraBars.BarSubItem barSubItemQuickEntry;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonManageQuickEntry;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonViewwithQuickEntry;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemViewHierarchy;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonSelectAll;
        /// <summary>
        /// A DevExpress PopupMenu, a context menu made of item links and tied to a BarManager. It
        /// is the only field here with a public accessor, PopupGridMenu, so code outside the form
        /// hierarchy can add links to it or show it.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupGridMenu;
        /// <summary>
        /// Repository items carry editor settings, not live editors. One repository item can back
        /// several BarEditItems at once, so changing a property on it changes every item that uses
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxListViews;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        /// <summary>
        /// A two-panel DevExpress split container; it has no accessor, so derived forms cannot
        /// reach it.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// NavBarGroup, the type of fieldHelpGroup and quickActionsGroup, is the group class of
        /// this control; derived forms reach the control through NavBar.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        /// <summary>
        /// Backing field for both MainPane and ModuleWorkingArea; while it is null,
        /// ModuleWorkingArea returns null too.
        /// </summary>
        private Alvavik.WinUIControls.MainPane mainPane1;
        /// <summary>
        /// An MRU editor keeps a drop-down list of recently entered values; as a repository item it
        /// holds settings that a BarEditItem uses.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemWordSearch;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        /// <summary>
        /// Despite its capitalised name, a private field like the other bars, not a property.
        /// </summary>
        private DevExpress.XtraBars.Bar StatusBar;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRowCount;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonPublicSearch;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItem5;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemUserSecurityProfileReport;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemAuditTrailReport;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemPurgeUserLog;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemNAGPRAItemsReport;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemNAGPRAInventoryReport;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemUsePaging;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonCreateModelDirectories;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemAutosave;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonMassTaxonomicUpdate;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonMassLexHierUpdate;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonQUABEVIKNcsAcpLoader;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonFiscalYearSummary;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonBELTALORGenerator;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonViewDesigner;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonReportWriter;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonGlobalRecordCount;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonGlobalDuplicatesCount;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonGlobalBadDates;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonSweepAnalysis;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemExcelPaleoImport;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonITIStablesUpdate;
        /// <summary>
        /// These four, like the underscore-prefixed items further down, are BarButtonItem rather
        /// than BarLargeButtonItem. The large variant is built to show a big glyph with its caption
        /// beneath, so swapping types changes how an item renders, and any property returning the
        /// field would need its declared type changed to match.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemMoveImageToTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMoveImageUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMoveImageDown;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMoveImageToBottom;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSystemDesignerOptions;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemMigrationWizard;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonSoftwareUpdates;
        private DevExpress.XtraBars.BarLargeButtonItem BarButtonMassArcheologyLink;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonQUABEVIKCatalogCompare;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemCirculationStatus;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemCirculationReports;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemCirculationItemActivity;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemToolbarCirculation;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonTransferToWebModule;
        /// <summary>
        /// Underscore-prefixed names are only a naming difference; these are private fields of the
        /// same kinds as the rest.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem _transferReportsSubItem;
        private DevExpress.XtraBars.BarButtonItem _transferReportsToDisk;
        private DevExpress.XtraBars.BarButtonItem _transferReportsFromDisk;
        private DevExpress.XtraBars.BarSubItem _proficioReportsSubMenu;
        private DevExpress.XtraBars.BarSubItem _transferTemplatesSubmenu;
        private DevExpress.XtraBars.BarButtonItem _transferTemplatesToDiskMenu;
        private DevExpress.XtraBars.BarButtonItem _transferTemplatesFromDiskMenu;
        private DevExpress.XtraBars.BarButtonItem _transferTemplatesToDirectoryMenu;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem _quickEntryTransferSubMenu;
        private DevExpress.XtraBars.BarButtonItem _quickEntryTransferToDiskMenu;
        private DevExpress.XtraBars.BarButtonItem _quickEntryTransferFromDiskMenu;
        private DevExpress.XtraBars.BarButtonItem _quickEntryTransferToDirectoryMenu;
        private DevExpress.XtraBars.BarButtonItem _massAssociationRecordsUpdateMenu;
        private DevExpress.XtraBars.BarSubItem _quickReportsSubMenu;
        private DevExpress.XtraBars.BarButtonItem _transferQuickReportToDisk;
        private DevExpress.XtraBars.BarButtonItem _transferQuickReportFromDisk;
        private DevExpress.XtraBars.BarButtonItem _transferQuickReportToDirectory;
        private DevExpress.XtraBars.BarSubItem _viewDesignerSubMenu;
        private DevExpress.XtraBars.BarButtonItem _transferViewDesignerToDisk;
        private DevExpress.XtraBars.BarButtonItem _transferViewDesignerFromDisk;
        private DevExpress.XtraBars.Bar bar8;
        private DevExpress.XtraBars.BarButtonItem _collapseAllGroupButton;
        private DevExpress.XtraBars.BarButtonItem _expandAllGroupButton;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonExhibitLabelBuilder;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonWebCatalogLoader;
        private DevExpress.XtraBars.BarLargeButtonItem barWindowsExplorer;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonExportGIS;

        /// <summary>
        /// Public, so any code holding the form can subscribe. As a field-like event it stays null
        /// while it has no handlers, which is why OnThemeChanged checks it before invoking.
        /// </summary>
        public event EventHandler ThemeChanged;

        /// <summary>
        /// Raises ThemeChanged with this form as sender and the given args passed on unchanged;
        /// protected, so only this class and derived forms can fire it. Handlers run synchronously,
        /// one after another in the order they subscribed, before this method returns; if one
        /// throws, the rest are skipped and the exception reaches the caller.
        /// </summary>
        protected void OnThemeChanged(EventArgs ev)
        {
            // Without this check, raising the event with no subscribers would throw a
            // NullReferenceException.
            if (this.ThemeChanged != null)
            {
                this.ThemeChanged(this, ev);
            }
        }
        /// <summary>
        /// Get-only and returns the field itself, so derived forms can add bars and items to, or
        /// change, the same manager the form uses, but cannot swap in another one. Returns null
        /// before barManager1 is assigned.
        /// </summary>
        protected DevExpress.XtraBars.BarManager BarManagerMain
        {
            get
            {
                return barManager1;
            }
        }

        /// <summary>
        /// Same pattern for the navigation bar: the live control, null until navBarControl1 is set.
        /// </summary>
        protected DevExpress.XtraNavBar.NavBarControl NavBar
        {
            get
            {
                return navBarControl1;
            }
        }

        /// <summary>
        /// Public rather than protected, the one accessor open to code outside the form hierarchy;
        /// written on compact single lines, but it behaves like the others.
        /// </summary>
        public DevExpress.XtraBars.PopupMenu PopupGridMenu {
            get {return popupGridMenu;}
        }

        /// <summary>
        /// Returns the main pane's MainPanel typed as Control, so callers see only Control members.
        /// The null check guards against mainPane1 being unset: then the result is null instead of
        /// a NullReferenceException, and callers must handle that null. If mainPane1 is set but its
        /// MainPanel is null, null is returned as well.
        /// </summary>
        protected Control ModuleWorkingArea
        {
            get
            {
                if (this.mainPane1 != null)
                    return this.mainPane1.MainPanel;
                return null;
            }
        }

        /// <summary>
        /// The property has the same name as its type, MainPane. C# resolves the simple name by
        /// context, so in this class and derived ones MainPane.X reaches the property's value for
        /// instance members and the type for static ones.
        /// </summary>
        protected MainPane MainPane
        {
            get
            {
                return mainPane1;
            }
        }

        /// <summary>
        /// Hands derived forms the quick-search edit item; read or set its current value through
        /// the item's EditValue.
        /// </summary>
        protected DevExpress.XtraBars.BarEditItem BarEditItemQuickSearch
        {
            get
            {
                return barEditItemQuickSearch;
            }
        }

        /// <summary>
        /// BarButtonForward and BarButtonBack below differ from their backing fields only in the
        /// case of the first letter; both properties return the live item, so enabling or disabling
        /// it here changes every bar and menu link that shows it.
        /// </summary>
        protected DevExpress.XtraBars.BarLargeButtonItem BarButtonForward
        {
            get
            {
                return this.barButtonForward;
            }
        }

        protected DevExpress.XtraBars.BarLargeButtonItem BarButtonBack
        {
            get
            {
                return this.barButtonBack;
            }
        }

        /// <summary>
        /// quickActionsGroup is private by default, so this property is the only route for derived
        /// forms to reach the quick-actions group.
        /// </summary>
        protected DevExpress.XtraNavBar.NavBarGroup QuickActionsGroup
        {
            get
            {
                return this.quickActionsGroup;
            }
        }

        /// <summary>
        /// Like the other accessors, get-only: derived forms can change the item's properties, such
        /// as Enabled or Caption, but cannot replace the item itself.
        /// </summary>
        protected DevExpress.XtraBars.BarLargeButtonItem BarButtonLoadtoEmptyDirectory
        {
            get
            {
                return this.barButtonLoadtoEmptyDirectory;
            }
        }

        /// <summary>
        /// Returns barButtonLaptopDeleteFiles, null until assigned, exactly as the accessor above
        /// does for its own field.
        /// </summary>
        protected DevExpress.XtraBars.BarLargeButtonItem BarButtonLaptopDeleteFiles
        {
            get
            {
                return this.barButtonLaptopDeleteFiles;
            }
        }
       
    }
}
