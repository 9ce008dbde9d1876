/*
 * Builds the form's table of menu and toolbar actions. Each DevExpress bar item is bound to a
 * string key through one ActionRegistration object, and all of them share the form's
 * moduleActivator. RegisterActions is protected and virtual, so a derived form can override it. It
 * does nothing until moduleActivator is set, and each full run replaces ActionRegistration with a
 * new registrar before filling it. Most items are wrapped in BarItemAction; two bar edit items and
 * one navigation group use their own action types. Flags on SystemOptions.Instance decide whether
 * some keys are registered at all, and two of the skipped buttons are also hidden.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Alvavik.WinUIHybrid.ApplicationFramework;
using DevExpress.XtraBars;
using Alvavik.BusinessHybrid;
using AMS.Profile;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using Alvavik.WinUIHybrid.Controls;


#endregion

namespace Alvavik.WinUIHybrid.Forms
{
    #region FormMainMenu

    public partial class FormMainMenuBase : RedFormBase
    {


        /// <summary>
        /// Registers the actions for each button and form
        /// </summary>
        protected virtual void RegisterActions()
        {
            // A null moduleActivator ends the method before anything is created, so
            // ActionRegistration keeps whatever value it already held. Every action built below is
            // handed this same activator. Past this check the property is always given a new
            // registrar, so calling the method twice leaves only the second set of registrations
            // in ActionRegistration.
            if (null == moduleActivator)
                return;

            // Create a new action registrar
            ActionRegistration = new ActionRegistration(moduleActivator);

            // Operations
            ActionRegistration.RegisterAction("Operation1", new BarItemAction(BarButtonTestOperation1, moduleActivator, BarItemPaintStyle.CaptionGlyph));
            // Operation1 above is the only registration that passes a paint style,
            // BarItemPaintStyle.CaptionGlyph. This line and all the later BarItemAction
            // registrations use the two-argument constructor, so the style is left to whatever
            // that overload applies.
            ActionRegistration.RegisterAction("Operation2", new BarItemAction(BarButtonOperation2, moduleActivator));

            // Record				
            ActionRegistration.RegisterAction("NextRecord", new BarItemAction(BarButtonNext, moduleActivator));
            // Keys are literal strings with no shared constants. Renaming a key here changes the
            // name the action is registered under, but not any other text that refers to it.
            ActionRegistration.RegisterAction("PreviousRecord", new BarItemAction(BarButtonPrevious, moduleActivator));
            ActionRegistration.RegisterAction("FirstRecord", new BarItemAction(BarButtonFirst, moduleActivator));
            ActionRegistration.RegisterAction("LastRecord", new BarItemAction(BarButtonLast, moduleActivator));
            // Record_Find and Record_Get carry a Record_ prefix while the neighbouring record keys
            // have none; the key text and the bound field name are chosen independently throughout
            // this method.
            ActionRegistration.RegisterAction("Record_Find", new BarItemAction(BarButtonFind, moduleActivator));
            ActionRegistration.RegisterAction("Record_Get", new BarItemAction(BarButtonGet, moduleActivator));
            ActionRegistration.RegisterAction("Add", new BarItemAction(BarButtonAdd, moduleActivator));

            // AutoAdd is a key of its own, bound to BarButtonAutoAdd, separate from the Add key on
            // the line above.
            ActionRegistration.RegisterAction("AutoAdd", new BarItemAction(BarButtonAutoAdd, moduleActivator));

            // CopyRecord binds barButtonCopyRecord, and Modify binds BarButtonModify on the next
            // line; field names are used exactly as declared on the form.
            ActionRegistration.RegisterAction("CopyRecord", new BarItemAction(barButtonCopyRecord, moduleActivator));
            ActionRegistration.RegisterAction("Modify", new BarItemAction(BarButtonModify, moduleActivator));

            // The QuickEntry group registers the submenu item barSubItemQuickEntry as well as its
            // child buttons, so the submenu has an action of its own. QuickEntry_ViewData binds
            // barButtonViewwithQuickEntry and QuickEntry_ModifyData binds BarButtonQuickEntry.
            ActionRegistration.RegisterAction("QuickEntry_SubItems", new BarItemAction(barSubItemQuickEntry, moduleActivator));
            ActionRegistration.RegisterAction("QuickEntry_Manage", new BarItemAction(barButtonManageQuickEntry, moduleActivator));
            ActionRegistration.RegisterAction("QuickEntry_ViewData", new BarItemAction(barButtonViewwithQuickEntry, moduleActivator));
            ActionRegistration.RegisterAction("QuickEntry_ModifyData", new BarItemAction(BarButtonQuickEntry, moduleActivator));

            // The transfer submenu and its three entries (to disk, from disk, to directory) use
            // underscore-prefixed fields but are wrapped exactly like the other bar items.
            ActionRegistration.RegisterAction("QuickEntry_Transfer_SubMenu", new BarItemAction(_quickEntryTransferSubMenu, moduleActivator));
            ActionRegistration.RegisterAction("QuickEntry_TransferToDisk", new BarItemAction(_quickEntryTransferToDiskMenu, moduleActivator));
            ActionRegistration.RegisterAction("QuickEntry_TransferFromDisk", new BarItemAction(_quickEntryTransferFromDiskMenu, moduleActivator));
            ActionRegistration.RegisterAction("QuickEntry_TransferToDirectory", new BarItemAction(_quickEntryTransferToDirectoryMenu, moduleActivator));



            // Delete binds one button; the multi-record delete submenu is registered separately
            // further down under DeleteSubmenu and DeleteMultipleRecords.
            ActionRegistration.RegisterAction("Delete", new BarItemAction(BarButtonDelete, moduleActivator));
            ActionRegistration.RegisterAction("Refresh", new BarItemAction(BarButtonItemRefresh, moduleActivator));

            // As with QuickEntry, the DefaultValues submenu gets its own key in addition to the
            // Manage, Add, Activate and Deactivate entries. DefaultValues_Add is bound to
            // barButtonCreateDefaults.
            ActionRegistration.RegisterAction("DefaultValues_SubItems", new BarItemAction(barSubItemDefaults, moduleActivator));
            ActionRegistration.RegisterAction("DefaultValues_Manage", new BarItemAction(BarButtonDefaultValues, moduleActivator));
            ActionRegistration.RegisterAction("DefaultValues_Add", new BarItemAction(barButtonCreateDefaults, moduleActivator));
            ActionRegistration.RegisterAction("DefaultValues_Activate", new BarItemAction(barButtonActivateDefaults, moduleActivator));
            ActionRegistration.RegisterAction("DefaultValues_Deactivate", new BarItemAction(barButtonDeactivateDefaults, moduleActivator));

            // These two share the Advanced_ prefix with the mass-update and global keys registered
            // later, although they sit in a different part of the method.
            ActionRegistration.RegisterAction("Advanced_PreallocateRecords", new BarItemAction(BarButtonPreallocateRecords, moduleActivator));
            ActionRegistration.RegisterAction("Advanced_GenerateRandomRecords", new BarItemAction(BarButtonGenerateRandomRecords, moduleActivator));


            // Record_SpellCheck is one of three spell-check keys; Advanced_GlobalSpellCheck and
            // SpellcheckSubmenu are registered later with their own items.
            ActionRegistration.RegisterAction("Record_SpellCheck", new BarItemAction(barButtonRecordSpellCheck, moduleActivator));

            // The three ImportExport keys bind the template transfer items,
            // _transferTemplatesToDiskMenu and its siblings, so the key text and the field name
            // describe the entry differently.
            ActionRegistration.RegisterAction("ImportExportTransferToDisk", new BarItemAction(_transferTemplatesToDiskMenu, moduleActivator));
            ActionRegistration.RegisterAction("ImportExportTransferFromDisk", new BarItemAction(_transferTemplatesFromDiskMenu, moduleActivator));
            ActionRegistration.RegisterAction("ImportExportTransferToDirectory", new BarItemAction(_transferTemplatesToDirectoryMenu, moduleActivator));


            // Image Toolbar
            ActionRegistration.RegisterAction("RecordPhotos", new BarItemAction(barSubItemPhotos, moduleActivator));
            // The image toolbar group starts with the photos submenu under RecordPhotos; after it
            // comes one key per image command, each a plain BarItemAction.
            ActionRegistration.RegisterAction("ImageImportFiles", new BarItemAction(barButtonItemImportImageFiles, moduleActivator));
            ActionRegistration.RegisterAction("ImageImportFolder", new BarItemAction(barButtonItemImportImageFolder, moduleActivator));
            ActionRegistration.RegisterAction("ImageCopyTo", new BarItemAction(barButtonItemCopyImagesTo, moduleActivator));
            // The two print keys differ only in the button bound: ImagePrintBestFit uses
            // barButtonItemPrintPhotoUsingBestFit and ImagePrintNative uses
            // barButtonItemPrintActualSize.
            ActionRegistration.RegisterAction("ImagePrintBestFit", new BarItemAction(barButtonItemPrintPhotoUsingBestFit, moduleActivator));
            ActionRegistration.RegisterAction("ImagePrintNative", new BarItemAction(barButtonItemPrintActualSize, moduleActivator));
            ActionRegistration.RegisterAction("ImageZoom", new BarItemAction(barButtonItemZoomImage, moduleActivator));
            ActionRegistration.RegisterAction("ImageProperties", new BarItemAction(barButtonItemImageProperties, moduleActivator));
            ActionRegistration.RegisterAction("ImageDeleteItems", new BarItemAction(barButtonItemDeleteSelectedPhotos, moduleActivator));
            // The four move keys bind separate buttons for top, up, down and bottom, and each
            // becomes its own registration.
            ActionRegistration.RegisterAction("ImageMoveTop", new BarItemAction(barButtonItemMoveImageToTop, moduleActivator));
            ActionRegistration.RegisterAction("ImageMoveUp", new BarItemAction(barButtonItemMoveImageUp, moduleActivator));
            ActionRegistration.RegisterAction("ImageMoveDown", new BarItemAction(barButtonItemMoveImageDown, moduleActivator));
            ActionRegistration.RegisterAction("ImageMoveBottom", new BarItemAction(barButtonItemMoveImageToBottom, moduleActivator));

            // Pre-Beta Function
            ActionRegistration.RegisterAction("TestCommand_ViewIndexInfo", new BarItemAction(BarButtonTestViewIndexItems, moduleActivator));

            // Sort
            ActionRegistration.RegisterAction("SortExpand", new BarItemAction(barSubItemSort, moduleActivator));

            // Change to Current Lexical List
            ActionRegistration.RegisterAction("ChangeCurrentListView", new BarEditItemActionOnEditValueChanged(barEditItemViewDropDown, moduleActivator));
            // ChangeCurrentListView above wraps the drop-down barEditItemViewDropDown in
            // BarEditItemActionOnEditValueChanged rather than BarItemAction. ForceQuickWordSearch
            // goes back to the plain BarItemAction around BarButtonSetNewListView.
            ActionRegistration.RegisterAction("ForceQuickWordSearch", new BarItemAction(BarButtonSetNewListView, moduleActivator));

            // View Submenu
            if (!SystemOptions.Instance.IsElementsVersion)
            {
                // Both view-switching keys are registered only when IsElementsVersion is false.
                // Unlike ExportGIS and PublicSearch further down, the Visibility of these buttons
                // is not changed here when they are skipped.
                ActionRegistration.RegisterAction("View_RecordView", new BarItemAction(BarButtonRecordView, moduleActivator));
                ActionRegistration.RegisterAction("View_ListView", new BarItemAction(BarButtonListView, moduleActivator));
            }
            // The quick-search box barEditItemQuickSearch is wrapped in
            // BarEditItemActionOnEnterKey, the second edit-item action type used in this method.
            // WordSearch binds the separate button BarButtonWordSearch.
            ActionRegistration.RegisterAction("WordSearchQuickText", new BarEditItemActionOnEnterKey(barEditItemQuickSearch, moduleActivator));
            ActionRegistration.RegisterAction("WordSearch", new BarItemAction(BarButtonWordSearch, moduleActivator));

            // The three image view keys and their submenu key, bound to
            // barSubItemImagesRecordView, are ordinary bar item actions registered in every case.
            ActionRegistration.RegisterAction("ViewImageThumbnails", new BarItemAction(barButtonItemImageThumbnailView, moduleActivator));
            ActionRegistration.RegisterAction("ViewImageFilmStrip", new BarItemAction(barButtonItemImageFilmStripView, moduleActivator));
            ActionRegistration.RegisterAction("ViewImageOnly", new BarItemAction(barButtonItemImagePhotoShow, moduleActivator));
            ActionRegistration.RegisterAction("ViewImageSubItems", new BarItemAction(barSubItemImagesRecordView, moduleActivator));


            // Contact-sheet printing and image-tab docking are registered here, apart from the
            // other Image keys above.
            ActionRegistration.RegisterAction("ImagePrintContactSheet", new BarItemAction(barButtonPrintContactSheet, moduleActivator));
            ActionRegistration.RegisterAction("ImageDockImageTab", new BarItemAction(barButtonDockImagesTab, moduleActivator));

            // UsePaging binds barButtonItemUsePaging; NextPage and PreviousPage are registered
            // much later, so the order of this method does not group related keys.
            ActionRegistration.RegisterAction("UsePaging", new BarItemAction(barButtonItemUsePaging, moduleActivator));

            // Toolbars
            ActionRegistration.RegisterAction("Toolbars_TagSet", new BarItemAction(barButtonItemToolbarTagSet, moduleActivator));
            // After the two toolbar keys comes NavBar_FieldHelp, the one registration that uses
            // BarItemAndGroupAction. It takes both the bar button barButtonNavBarFieldHelp and
            // fieldHelpGroup along with the activator.
            ActionRegistration.RegisterAction("Toolbars_Circulation", new BarItemAction(barLargeButtonItemToolbarCirculation, moduleActivator));

            // NavBar
            ActionRegistration.RegisterAction("NavBar_FieldHelp", new BarItemAndGroupAction(barButtonNavBarFieldHelp, fieldHelpGroup, moduleActivator));

            // Misc
            ActionRegistration.RegisterAction("GetDirectorySize", new BarItemAction(BarButtonGetDirectorySize, moduleActivator));

            // Field Designer

            ActionRegistration.RegisterAction("ViewDesigner", new BarItemAction(BarButtonViewDesigner, moduleActivator));
            // The view designer registers both its main button and its submenu, then two transfer
            // entries. Unlike the QuickEntry and QuickReports groups, it has no ToDirectory entry.
            ActionRegistration.RegisterAction("ViewDesignerSubMenu", new BarItemAction(_viewDesignerSubMenu, moduleActivator));
            ActionRegistration.RegisterAction("ViewDesignerTransferToDisk", new BarItemAction(_transferViewDesignerToDisk, moduleActivator));
            ActionRegistration.RegisterAction("ViewDesignerTransferFromDisk", new BarItemAction(_transferViewDesignerFromDisk, moduleActivator));




            // TagSet
            ActionRegistration.RegisterAction("Tag_TagSetBuilding", new BarItemAction(BarSubItemTagSetBuilding, moduleActivator));
            // The tag keys register two submenus, Tag_TagSetBuilding and Tag_ActiveTag, alongside
            // their buttons. Tag_TagMenamgement binds BarButtonTagSetManagement.
            ActionRegistration.RegisterAction("Tag_StartBuildingTagSet", new BarItemAction(BarButtonItemStartBuildingTagSet, moduleActivator));
            ActionRegistration.RegisterAction("Tag_AddSelectedItems", new BarItemAction(BarButtonItemAddItemsToTagSet, moduleActivator));
            ActionRegistration.RegisterAction("Tag_AddVisibleItems", new BarItemAction(BarButtonItemAddAllVisibleToTagSet, moduleActivator));
            ActionRegistration.RegisterAction("Tag_CreateSupplementalTag", new BarItemAction(BarButtonItemCreateSuppTag, moduleActivator));
            ActionRegistration.RegisterAction("Tag_TagMenamgement", new BarItemAction(BarButtonTagSetManagement, moduleActivator));
            ActionRegistration.RegisterAction("Tag_ActiveTag", new BarItemAction(BarSubItemActiveTagSet, moduleActivator));
            ActionRegistration.RegisterAction("Tag_ActivateTag", new BarItemAction(BarButtonItemActivateTag, moduleActivator));
            ActionRegistration.RegisterAction("Tag_ClearCurrentTag", new BarItemAction(BarButtonItemClearCurrentTag, moduleActivator));
            ActionRegistration.RegisterAction("Tag_RemoveSelectedItems", new BarItemAction(BarButtonItemRemoveSelectedItems, moduleActivator));
            // The tag section ends with Tag_RemoveDuplicateItems, bound to
            // BarButtonItemRemoveDuplicatesTag; ReclassifyTagSet is registered separately further
            // down.
            ActionRegistration.RegisterAction("Tag_RemoveDuplicateItems", new BarItemAction(BarButtonItemRemoveDuplicatesTag, moduleActivator));

            // Data Selection Criteria

            ActionRegistration.RegisterAction("UpdateDataSelectionCriteria", new BarItemAction(BarButtonUpdateDataSelectionCriteria, moduleActivator));
            // ClearFilter is grouped with UpdateDataSelectionCriteria but binds its own item,
            // barButtonItemClearFilter.
            ActionRegistration.RegisterAction("ClearFilter", new BarItemAction(barButtonItemClearFilter, moduleActivator));

            // Reports
            ActionRegistration.RegisterAction("QuickReportsSubMenu", new BarItemAction(_quickReportsSubMenu, moduleActivator));
            // The QuickReports group has a submenu key, the report button and three transfer keys,
            // the same disk, disk and directory set used for QuickEntry and the templates.
            ActionRegistration.RegisterAction("QuickReports", new BarItemAction(barButtonQuickReport, moduleActivator));
            ActionRegistration.RegisterAction("QuickReportsTransferToDisk", new BarItemAction(_transferQuickReportToDisk, moduleActivator));
            ActionRegistration.RegisterAction("QuickReportsTransferFromDisk", new BarItemAction(_transferQuickReportFromDisk, moduleActivator));
            ActionRegistration.RegisterAction("QuickReportsTransferToDirectory", new BarItemAction(_transferQuickReportToDirectory, moduleActivator));


            // ReportWriter and its import and export keys are kept apart from QuickReports.
            // ImportReports binds _transferReportsFromDisk and ExportReports binds
            // _transferReportsToDisk.
            ActionRegistration.RegisterAction("ReportWriter", new BarItemAction(barButtonReportWriter, moduleActivator));
            ActionRegistration.RegisterAction("ImportReports", new BarItemAction(_transferReportsFromDisk, moduleActivator));
            ActionRegistration.RegisterAction("ExportReports", new BarItemAction(_transferReportsToDisk, moduleActivator));



            // ListView and associated Advanced
            ActionRegistration.RegisterAction("UpdateMyListView", new BarItemAction(barButtonUpdateMyListView, moduleActivator));

            // Each Advanced_ mass-update or global key binds one button.
            // Advanced_MassAssociationRecordsUpdate below binds the underscore-prefixed
            // _massAssociationRecordsUpdateMenu instead.
            ActionRegistration.RegisterAction("Advanced_MassSupplementalUpdate", new BarItemAction(BarButtonMassSupplementalUpdate, moduleActivator));
            ActionRegistration.RegisterAction("Advanced_MassTaxonomicUpdate", new BarItemAction(BarButtonMassTaxonomicUpdate, moduleActivator));
            ActionRegistration.RegisterAction("Advanced_MassLexHierUpdate", new BarItemAction(BarButtonMassLexHierUpdate, moduleActivator));
            ActionRegistration.RegisterAction("Advanced_MassArcheologyLink", new BarItemAction(BarButtonMassArcheologyLink, moduleActivator));
            ActionRegistration.RegisterAction("Advanced_ModifyAllRecords", new BarItemAction(BarButtonModifyAllRecords, moduleActivator));
            ActionRegistration.RegisterAction("Advanced_GlobalFindAndReplace", new BarItemAction(barButtonGlobalFindAndReplace, moduleActivator));
            ActionRegistration.RegisterAction("Advanced_GlobalSpellCheck", new BarItemAction(barButtonGlobalSpellCheck, moduleActivator));


            ActionRegistration.RegisterAction("Advanced_MassAssociationRecordsUpdate", new BarItemAction(_massAssociationRecordsUpdateMenu, moduleActivator));

            // ShowImages
            ActionRegistration.RegisterAction("ShowImages", new BarItemAction(BarButtonAllImages, moduleActivator));
            // ShowImages and ShowOnlyRecordsWithImages are separate keys on separate buttons,
            // BarButtonAllImages and BarButtonShowOnlyRecordsWithImages.
            ActionRegistration.RegisterAction("ShowOnlyRecordsWithImages", new BarItemAction(BarButtonShowOnlyRecordsWithImages, moduleActivator));

            // Services

            ActionRegistration.RegisterAction("SurferSubmenu", new BarItemAction(BarSubItemSurfer, moduleActivator));
            // The Surfer submenu is registered first, under SurferSubmenu, then its three entries
            // by GIS location, grid and weight.
            ActionRegistration.RegisterAction("SurferByGisLoc", new BarItemAction(barButtonSurferByGisLoc, moduleActivator));
            ActionRegistration.RegisterAction("SurferByGrid", new BarItemAction(barButtonSurferByGrid, moduleActivator));
            ActionRegistration.RegisterAction("SurferByWeight", new BarItemAction(barButtonSurferByWeight, moduleActivator));

            // Test 

            ActionRegistration.RegisterAction("TestMenu", new BarItemAction(BarSubItemTest, moduleActivator));
            // TestMenu and TestPortableScope have no condition around them, so they are registered
            // whenever moduleActivator is set.
            ActionRegistration.RegisterAction("TestPortableScope", new BarItemAction(barButtonTestPortableScope, moduleActivator));

            // Delete

            ActionRegistration.RegisterAction("DeleteSubmenu", new BarItemAction(barSubItemDeleteRecords, moduleActivator));
            // The delete submenu and its multi-record entry add to the single Delete key
            // registered near the top.
            ActionRegistration.RegisterAction("DeleteMultipleRecords", new BarItemAction(barButtonDeleteMultipleRecords, moduleActivator));

            // Macros

            if (!SystemOptions.Instance.IsElementsVersion)
            {
                // The whole macros group, submenu included, is skipped when IsElementsVersion is
                // true; the macro buttons' Visibility is left untouched.
                ActionRegistration.RegisterAction("MacrosSubmenu", new BarItemAction(barSubItemMacros, moduleActivator));
                ActionRegistration.RegisterAction("Macros", new BarItemAction(BarButtonMacros, moduleActivator));
                ActionRegistration.RegisterAction("CreateNewMacro", new BarItemAction(barButtonCreateNewMacro, moduleActivator));
                ActionRegistration.RegisterAction("ActivateMacro", new BarItemAction(barButtonActivateMacro, moduleActivator));
                ActionRegistration.RegisterAction("DeactivateMacro", new BarItemAction(barButtonDeactivateMacro, moduleActivator));
            }
            // LocationUpdate comes after the macros block but outside its condition, so it is
            // registered either way.
            ActionRegistration.RegisterAction("LocationUpdate", new BarItemAction(barButtonLocationUpdate, moduleActivator));

            // MARC Export/Import
            ActionRegistration.RegisterAction("MarcSubmenu", new BarItemAction(barSubItemMARC, moduleActivator));
            // Along with its submenu barSubItemMARC, the MARC group registers these four entries
            // for creating, converting, exporting and importing records.
            ActionRegistration.RegisterAction("CreateMarcRecords", new BarItemAction(barButtonCreateMarcRecords, moduleActivator));
            ActionRegistration.RegisterAction("MarcToRedRecords", new BarItemAction(barButtonMarcToRedRecords, moduleActivator));
            ActionRegistration.RegisterAction("ExportMarcRecords", new BarItemAction(barButtonExportMarcRecords, moduleActivator));
            ActionRegistration.RegisterAction("ImportMarcRecords", new BarItemAction(barButtonImportMarcRecords, moduleActivator));

            // The paging keys bind barButtonNextPage and barButtonPreviousPage and are registered
            // with no condition.
            ActionRegistration.RegisterAction("NextPage", new BarItemAction(barButtonNextPage, moduleActivator));
            ActionRegistration.RegisterAction("PreviousPage", new BarItemAction(barButtonPreviousPage, moduleActivator));

            // UseHierarchicalRanges and ViewHierarchy bind two separate items.
            ActionRegistration.RegisterAction("UseHierarchicalRanges", new BarItemAction(barButtonUseHierarchicalRanges, moduleActivator));
            ActionRegistration.RegisterAction("ViewHierarchy", new BarItemAction(barButtonItemViewHierarchy, moduleActivator));

            // ReclassifyTagSet binds barButtonReclassifyTagSet, away from the Tag_ keys above.
            ActionRegistration.RegisterAction("ReclassifyTagSet", new BarItemAction(barButtonReclassifyTagSet, moduleActivator));

            // FindingAidSGML binds barButtonFindingAidSgml and is registered in every case.
            ActionRegistration.RegisterAction("FindingAidSGML", new BarItemAction(barButtonFindingAidSgml, moduleActivator));

            // ExportReimport is registered only when TranscriptExportReImport is true. When it is
            // false, nothing here changes the button's Visibility.
            if (SystemOptions.Instance.TranscriptExportReImport)
                ActionRegistration.RegisterAction("ExportReimport", new BarItemAction(barButtonExportReimport, moduleActivator));

            // Circulation
            ActionRegistration.RegisterAction("CirculationFunctions", new BarItemAction(barButtonCirculationFunctions, moduleActivator));
            // The circulation keys bind a mix of bar buttons and large bar buttons; all are
            // wrapped in BarItemAction the same way.
            ActionRegistration.RegisterAction("CirculationWithSelectedItems", new BarItemAction(barButtonCirculationWithSelectedItems, moduleActivator));
            ActionRegistration.RegisterAction("CirculationReports", new BarItemAction(barLargeButtonItemCirculationReports, moduleActivator));
            ActionRegistration.RegisterAction("CirculationItemActivityReport", new BarItemAction(barLargeButtonItemCirculationItemActivity, moduleActivator));
            ActionRegistration.RegisterAction("CirculationStatusReport", new BarItemAction(barLargeButtonItemCirculationStatus, moduleActivator));

            // SpellcheckSubmenu registers the spell-check submenu item itself, separate from the
            // record and global spell-check keys.
            ActionRegistration.RegisterAction("SpellcheckSubmenu", new BarItemAction(barSubItemSpellCheck, moduleActivator));

            // BuildArchiveList binds barButtonBuildArchiveList with no condition.
            ActionRegistration.RegisterAction("BuildArchiveList", new BarItemAction(barButtonBuildArchiveList, moduleActivator));

            // Reports

            ActionRegistration.RegisterAction("ReportsSubmenu", new BarItemAction(BarSubItemReports, moduleActivator));

            // View

            ActionRegistration.RegisterAction("View_FullView", new BarItemAction(BarButtonFullView, moduleActivator));

            // CountRecords and GoTo_Lexicon are registered in every case; GlobalRecordCount near
            // the end is a different key on a different button.
            ActionRegistration.RegisterAction("CountRecords", new BarItemAction(BarButtonCountRecords, moduleActivator));
            ActionRegistration.RegisterAction("GoTo_Lexicon", new BarItemAction(barButtonGoToLexicon, moduleActivator));


            // UseExportGIS chooses between registering the GIS export button and hiding it. When
            // the option is false, the ExportGIS key is never added and the button is hidden.
            if (SystemOptions.Instance.UseExportGIS)
            {
                ActionRegistration.RegisterAction("ExportGIS", new BarItemAction(barLargeButtonExportGIS, moduleActivator));
            }
            else
            {
				// BarItemVisibility.Never keeps the item from being shown in any bar or menu, so a
				// user cannot reach a button that has no registered action.
				barLargeButtonExportGIS.Visibility = BarItemVisibility.Never;
            }

			// PublicSearch uses the same register-or-hide pattern as ExportGIS but is keyed on
			// IsElementsVersion: false registers the key, and true hides barButtonPublicSearch.
			if (!SystemOptions.Instance.IsElementsVersion)			
                ActionRegistration.RegisterAction("PublicSearch", new BarItemAction(barButtonPublicSearch, moduleActivator));
			else
				barButtonPublicSearch.Visibility = BarItemVisibility.Never;

            // Additional Data
            ActionRegistration.RegisterAction("ReclassifyWords", new BarItemAction(BarButtonReclassifyWords, moduleActivator));
            // ReclassifyWords and WordSearchWordsToExclude are registered in every case, separate
            // from the WordSearch keys above.
            ActionRegistration.RegisterAction("WordSearchWordsToExclude", new BarItemAction(BarButtonWordSearchWordsToExclude, moduleActivator));

            // Conservation
            ActionRegistration.RegisterAction("RequestConservation", new BarItemAction(BarButtonRequestConservation, moduleActivator));
            // The four conservation keys each bind one button and have no condition.
            ActionRegistration.RegisterAction("ExportConservation", new BarItemAction(BarButtonExportConservation, moduleActivator));
            ActionRegistration.RegisterAction("ImportConservation", new BarItemAction(BarButtonImportConservation, moduleActivator));
            // UpdateConservation is the last of the conservation keys.
            ActionRegistration.RegisterAction("UpdateConservation", new BarItemAction(BarButtonUpdateConservation, moduleActivator));


            //Multimedia 
            ActionRegistration.RegisterAction("View_Multimedia", new BarItemAction(BarButtonMultimedia, moduleActivator));

            //Advanced
            ActionRegistration.RegisterAction("Autosave", new BarItemAction(barButtonItemAutosave, moduleActivator));

            //Audits
            ActionRegistration.RegisterAction("UserSecurityProfilesReport", new BarItemAction(barButtonItemUserSecurityProfileReport, moduleActivator));
            // AuditTrailReport is registered only when IsElementsVersion is false.
            // UserSecurityProfilesReport and PurgeUserLog on either side of it are always
            // registered.
            if (!SystemOptions.Instance.IsElementsVersion)           
                ActionRegistration.RegisterAction("AuditTrailReport", new BarItemAction(barButtonItemAuditTrailReport, moduleActivator));
            // PurgeUserLog binds barButtonItemPurgeUserLog and is not affected by the
            // IsElementsVersion check just above.
            ActionRegistration.RegisterAction("PurgeUserLog", new BarItemAction(barButtonItemPurgeUserLog, moduleActivator));

            //Legacy NAGPRA
            ActionRegistration.RegisterAction("NAGPRAItemsReport", new BarItemAction(barButtonItemNAGPRAItemsReport, moduleActivator));
            // Both NAGPRA report keys are registered unconditionally.
            ActionRegistration.RegisterAction("NAGPRAInventoryReport", new BarItemAction(barButtonItemNAGPRAInventoryReport, moduleActivator));

            //Global Data Functions
            ActionRegistration.RegisterAction("GlobalRecordCount", new BarItemAction(BarButtonGlobalRecordCount, moduleActivator));
            // The global data keys bind their own buttons, separate from the per-view CountRecords
            // key.
            ActionRegistration.RegisterAction("GlobalDuplicatesCount", new BarItemAction(BarButtonGlobalDuplicatesCount, moduleActivator));
            ActionRegistration.RegisterAction("GlobalBadDates", new BarItemAction(BarButtonGlobalBadDates, moduleActivator));
            // SweepAnalysis binds BarButtonSweepAnalysis alongside the global keys.
            ActionRegistration.RegisterAction("SweepAnalysis", new BarItemAction(BarButtonSweepAnalysis, moduleActivator));

            // The grid group buttons _collapseAllGroupButton and _expandAllGroupButton are
            // registered last and without a condition.
            ActionRegistration.RegisterAction("GridCollapseAll", new BarItemAction(_collapseAllGroupButton, moduleActivator));
            ActionRegistration.RegisterAction("GridExpandAll", new BarItemAction(_expandAllGroupButton, moduleActivator));
        }





    }

    #endregion



}
