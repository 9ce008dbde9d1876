/*
 * Builds the list of named actions a grid-style module answers to. RegisterActions first runs the
 * base registration, then adds each action name to RedActions, usually paired with an
 * ActionModuleHandler delegate bound to a method on this instance. Some names are added with no
 * handler, and a few pass an extra false argument whose effect is decided inside
 * AddSupportedAction. Three registrations depend on runtime state: SupportsRandomRecords,
 * SupportsWebTransfer together with SystemOptions.Instance.AllowWebTransfer, and the
 * Customization.Instance type. So the set of actions can differ between modules and installations.
 */
using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;


namespace Alvavik.WinUIHybrid.Modules
{
    /// <summary>
    /// Encapsulates common functionality for all Grid Style Mod
    /// </summary>
    public partial class BaseGridModule : ListModuleBase 
    {
  
        #region Action Methods

        /// <summary>
        /// Each ActionModuleHandler here is created over this instance, so a dispatched action runs
        /// the instance method on the module that registered it.
        /// </summary>
        protected override void RegisterActions()
        {
            // Runs the ListModuleBase registrations before the ones below. Leaving this call out
            // would drop every action the base class adds.
            base.RegisterActions();

            // These are grid display toggles and layout commands. Each lowercase name maps to
            // exactly one Do method on this class.
            RedActions.AddSupportedAction("grouping", new ActionModuleHandler(this.DoGridGrouping));
            RedActions.AddSupportedAction("indicator", new ActionModuleHandler(this.DoGridInicator));
            RedActions.AddSupportedAction("summaryfooter", new ActionModuleHandler(this.DoGridSummaryFooter));
            RedActions.AddSupportedAction("headers", new ActionModuleHandler(this.DoGridHeaders));
            RedActions.AddSupportedAction("bands", new ActionModuleHandler(this.DoGridBands));
            RedActions.AddSupportedAction("verticallines", new ActionModuleHandler(this.DoGridVerticalLines));
            RedActions.AddSupportedAction("horizontallines", new ActionModuleHandler(this.DoGridHorizontalLines));
            RedActions.AddSupportedAction("autowidth", new ActionModuleHandler(this.DoGridAutoWidth));
            RedActions.AddSupportedAction("preview", new ActionModuleHandler(this.DoGridPreview));
            RedActions.AddSupportedAction("bestfit", new ActionModuleHandler(this.DoGridBestFit));
            RedActions.AddSupportedAction("collapse", new ActionModuleHandler(this.DoGridCollpase));
            RedActions.AddSupportedAction("expand", new ActionModuleHandler(this.DoGridExpand));
            RedActions.AddSupportedAction("customization", new ActionModuleHandler(this.DoGridColumnCustomization));

            // row sorting controls
            RedActions.AddSupportedAction("SortExpand");

            //records
            RedActions.AddSupportedAction("ChangeCurrentListView", new ActionModuleHandler(this.DoSetNewView));

            // Handle Parent Form Menus

            RedActions.AddSupportedAction("ForceQuickWordSearch", new ActionModuleHandler(this.DoQuickSearchButton));
            // Per the comment above, these bind handlers for requests coming from the parent
            // form's menus.
            RedActions.AddSupportedAction("UpdateMyListView", new ActionModuleHandler(this.DoUpdateMyListView));


            // Print and Preview pass false as a third argument, as ForceSaveofAllRecords does
            // further down; what that flag changes is decided inside AddSupportedAction. "Preview"
            // differs from the earlier "preview" grid action only in letter case.
            RedActions.AddSupportedAction("Print", new ActionModuleHandler(this.DoPrint), false);
            RedActions.AddSupportedAction("Preview", new ActionModuleHandler(this.DoPreview), false);
            

            #region Tagging

            // Tag_ActiveTag and Tag_TagSetBuilding are added by name only, with no handler, unlike
            // the other tagging entries, which each bind a method.
            RedActions.AddSupportedAction("Tag_ActiveTag");
            RedActions.AddSupportedAction("Tag_ActivateTag", new ActionModuleHandler(this.DoActivateTag));
            RedActions.AddSupportedAction("Tag_ClearCurrentTag", new ActionModuleHandler(this.DoClearTag));
            RedActions.AddSupportedAction("Tag_RemoveSelectedItems", new ActionModuleHandler(this.DoRemoveSelectedItems));
            RedActions.AddSupportedAction("Tag_StartBuildingTagSet", new ActionModuleHandler(this.DoBuildTagFile));
            RedActions.AddSupportedAction("Tag_AddVisibleItems", new ActionModuleHandler(this.DoAddAllVisibleTag));
            RedActions.AddSupportedAction("Tag_TagMenamgement", new ActionModuleHandler(this.DoManageTagSets));
            RedActions.AddSupportedAction("Tag_TagSetBuilding");
   
            #endregion

            #region Quick Entry
            // QuickEntry_SubItems is registered with no handler, like QuickEntry_Transfer_SubMenu
            // below.
            RedActions.AddSupportedAction("QuickEntry_SubItems");

            RedActions.AddSupportedAction("QuickEntry_ModifyData", new ActionModuleHandler(this.DoQuickEntry));
            RedActions.AddSupportedAction("QuickEntry_Manage", new ActionModuleHandler(this.DoManageQuickEntry));
            RedActions.AddSupportedAction("QuickEntry_ViewData", new ActionModuleHandler(this.DoViewQuickEntry));


            RedActions.AddSupportedAction("QuickEntry_Transfer_SubMenu");

            // The quick entry transfer actions follow a ToDisk, FromDisk, ToDirectory pattern.
            // That pattern repeats below for quick reports, the view designer and import/export.
            RedActions.AddSupportedAction("QuickEntry_TransferToDisk", new ActionModuleHandler(this.TransferQuickEntryToDisk));
            RedActions.AddSupportedAction("QuickEntry_TransferFromDisk", new ActionModuleHandler(this.TransferQuickEntryFromDisk));
            RedActions.AddSupportedAction("QuickEntry_TransferToDirectory", new ActionModuleHandler(this.TransferQuickEntryToDirectory));

            #endregion

            #region Quick Reports
            // The submenu name is registered without a handler, followed by its three
            // handler-bearing transfer actions.
            RedActions.AddSupportedAction("QuickReportsSubMenu");
            RedActions.AddSupportedAction("QuickReportsTransferToDisk", new ActionModuleHandler(this.TransferQuickReportToDisk));
            RedActions.AddSupportedAction("QuickReportsTransferFromDisk", new ActionModuleHandler(this.TransferQuickReportFromDisk));
            RedActions.AddSupportedAction("QuickReportsTransferToDirectory", new ActionModuleHandler(this.TransferQuickReportToDirectory));
            #endregion

            #region View Designer
            RedActions.AddSupportedAction("ViewDesignerSubMenu");
            RedActions.AddSupportedAction("ViewDesignerTransferToDisk", new ActionModuleHandler(this.TransferViewDesignerToDisk));
            RedActions.AddSupportedAction("ViewDesignerTransferFromDisk", new ActionModuleHandler(this.TransferViewDesignerFromDisk));
            RedActions.AddSupportedAction("ViewDesignerTransferToDirectory", new ActionModuleHandler(this.TransferViewDesignerToDirectory));
            #endregion

            #region Filters

            RedActions.AddSupportedAction("UpdateDataSelectionCriteria", new ActionModuleHandler(this.DoFilter));
            RedActions.AddSupportedAction("ClearFilter", new ActionModuleHandler(this.DoClearFilter));
            #endregion

            // The Advanced_ transfer, mass update and location update actions are all registered
            // unconditionally, whatever the module's flags.
            RedActions.AddSupportedAction("Advanced_Transfer", new ActionModuleHandler(this.DoTransfer));
            
            RedActions.AddSupportedAction("Advanced_MassSupplementalUpdate", new ActionModuleHandler(this.DoMassSupplementalUpdate));
            RedActions.AddSupportedAction("Advanced_MassAssociationRecordsUpdate", new ActionModuleHandler(this.DoMassAssociationRecordsUpdat));
            RedActions.AddSupportedAction("Advanced_MassTaxonomicUpdate", new ActionModuleHandler(this.DoMassTaxonomicUpdate));
            RedActions.AddSupportedAction("Advanced_MassLexHierUpdate", new ActionModuleHandler(this.DoMassLexHierUpdate));
            RedActions.AddSupportedAction("LocationUpdate", new ActionModuleHandler(this.DoLocationUpdate));
            
            RedActions.AddSupportedAction("Advanced_ModifyAllRecords", new ActionModuleHandler(this.DoModifyAll));
            RedActions.AddSupportedAction("Advanced_GlobalFindAndReplace", new ActionModuleHandler(this.DoFindAndReplace));
            RedActions.AddSupportedAction("Advanced_GlobalSpellCheck", new ActionModuleHandler(this.DoSpellCheck));
            RedActions.AddSupportedAction("DeleteMultipleRecords", new ActionModuleHandler(this.DoDeleteMultipleRecords));

            // ViewDesigner and ReportWriter open their tools directly, separate from the
            // ViewDesigner transfer actions registered above.
            RedActions.AddSupportedAction("ViewDesigner", new ActionModuleHandler(this.DoViewDesigner));
            RedActions.AddSupportedAction("ReportWriter", new ActionModuleHandler(this.DoReportWriter));

            RedActions.AddSupportedAction("ImportReports", new ActionModuleHandler(this.DoImportReports));
            RedActions.AddSupportedAction("ExportReports", new ActionModuleHandler(this.DoExportReports));

            RedActions.AddSupportedAction("TestFoxProInterface", new ActionModuleHandler(this.DoFoxProInterface));

            // WordSearch and WordSearchQuickText map to different handlers, DoWordSearch and
            // DoQuickSearch. ForceQuickWordSearch above uses a third one, DoQuickSearchButton.
            RedActions.AddSupportedAction("WordSearch", new ActionModuleHandler(this.DoWordSearch));
            RedActions.AddSupportedAction("WordSearchQuickText", new ActionModuleHandler(this.DoQuickSearch));


            RedActions.AddSupportedAction("ShowImages", new ActionModuleHandler(this.DoShowAllImages));
            RedActions.AddSupportedAction("ShowOnlyRecordsWithImages", new ActionModuleHandler(this.DoShowOnlyRecordsWithImages));

            RedActions.AddSupportedAction("Advanced_PreallocateRecords", new ActionModuleHandler(this.DoPreallocate));
            
            // Random record generation is registered only when this module's SupportsRandomRecords
            // is true. When it is false, the action is absent from this module's registrations.
            if (this.SupportsRandomRecords)
            {
                RedActions.AddSupportedAction("Advanced_GenerateRandomRecords", new ActionModuleHandler(this.DoRandomTagSet));

            }

            // ImportExportSubmenu and ImportExportTransferSubmenu are name-only entries. The
            // handler-bearing ImportExport and transfer actions follow each one.
            RedActions.AddSupportedAction("ImportExportSubmenu"); 
            RedActions.AddSupportedAction("ImportExport", new ActionModuleHandler(this.DoImportExport)); 

            RedActions.AddSupportedAction("ImportExportTransferSubmenu");
            RedActions.AddSupportedAction("ImportExportTransferToDisk", new ActionModuleHandler(this.DoImportExportTransferToDisk));
            RedActions.AddSupportedAction("ImportExportTransferFromDisk", new ActionModuleHandler(this.DoImportExportTransferFromDisk));
            RedActions.AddSupportedAction("ImportExportTransferToDirectory", new ActionModuleHandler(this.DoImportExportTransferToDirectory));

            // TransferSubmenu is name-only. Of the record transfer actions after it, only the web
            // transfer depends on a condition.
            RedActions.AddSupportedAction("TransferSubmenu");

            
            RedActions.AddSupportedAction("TransferRecordsfromDisk", new ActionModuleHandler(this.DoTransferRecordsfromDisk));
            RedActions.AddSupportedAction("TransferRecordstoDisk", new ActionModuleHandler(this.DoTransferRecordstoDisk));
            // Both the module-level SupportsWebTransfer flag and the global SystemOptions setting
            // must be true; with either one false, TransferRecordsToWebModule is not registered.
            // Because of the short-circuit &&, SystemOptions.Instance is not read when the module
            // flag is false.
            if (this.SupportsWebTransfer && SystemOptions.Instance.AllowWebTransfer)
            {
                RedActions.AddSupportedAction("TransferRecordsToWebModule", new ActionModuleHandler(this.DoTransferRecordsToWebModule)); 
            }
            RedActions.AddSupportedAction("CountRecords", new ActionModuleHandler(this.DoCountRecords));
            RedActions.AddSupportedAction("ReclassifyTagSet", new ActionModuleHandler(this.DoReclassifyTagSet));
            // GlobalRecordCount is added only when the global Customization reports the
            // GroupDatabase type. Every other customization type leaves it out.
            if (Customization.Instance.CustomizationType == CustomizationType.GroupDatabase)
            {
                RedActions.AddSupportedAction("GlobalRecordCount", new ActionModuleHandler(this.DoGlobalRecordCount));                
            }
            // Passes false as the third argument, like Print and Preview.
            RedActions.AddSupportedAction("ForceSaveofAllRecords", new ActionModuleHandler(this.DoForceSaveOfAllRecords),false);


            // Expand-all and collapse-all sit beside the single expand and collapse actions
            // registered earlier, each with its own handler. ExhibitLabelBuilder is the last
            // action added, after all the conditional ones.
            RedActions.AddSupportedAction("GridExpandAll", new ActionModuleHandler(this.DoGridExpandAll));
            RedActions.AddSupportedAction("GridCollapseAll", new ActionModuleHandler(this.DoGridCollapseAll));
            RedActions.AddSupportedAction("ExhibitLabelBuilder", new ActionModuleHandler(this.DoExhibitLabelBuilder));

        }
    
        #endregion

    }
}
