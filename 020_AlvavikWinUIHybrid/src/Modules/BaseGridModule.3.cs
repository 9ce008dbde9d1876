/*
 * Keeps the grid module's toolbar and menu actions in step with its current state, and drives how
 * grid data is loaded. UpdateActions calls the base first and then sets the Enabled, Visible and
 * IsDown flags of each action that exists. The inputs are grid option support, security rights on
 * the data directory, the data access mode, the collection style, the selection count and the
 * cached visible row count. Loading runs DoRefresh, then PerformDataLoad, then SetupGridDataLoad
 * followed by LoadData. LoadData sets the query's row cap and chooses between bound small-set mode
 * and paged large-set mode before calling BeginLoadData. The refreshingData, refreshingChanges,
 * visibleRowCount, PagingInfo, dataGetter and pagingControl fields carry state between these
 * steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Font = System.Drawing.Font;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Security;
using Control = System.Windows.Forms.Control;

namespace Alvavik.WinUIHybrid.Modules
{
    public partial class BaseGridModule : ListModuleBase
    {
        private void OnActionsUpdate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every block is guarded by ActionExists, so RedActions is only indexed for action names
        /// this module actually registered. Blocks that set only Visible leave Enabled as it was,
        /// and blocks that set only Enabled leave visibility as it was.
        /// </summary>
        public override void UpdateActions()
        {
            // The base runs first so that the assignments below win for any action name the base
            // also sets, for example Delete when several rows are selected.
            base.UpdateActions();

            // The grid option toggles from here through customization copy a Support_/IsDown_ pair
            // from GridActionsHelper, so a button can be shown pressed yet disabled.
            if (ActionExists("grouping"))
            {
                RedActions["grouping", ModuleActivator].Enabled = GridActionsHelper.Support_Grouping;
                RedActions["grouping", ModuleActivator].IsDown = GridActionsHelper.IsDown_Grouping;
            }

            if (ActionExists("indicator"))
            {
                RedActions["indicator", ModuleActivator].Enabled = GridActionsHelper.Support_Indicator;
                RedActions["indicator", ModuleActivator].IsDown = GridActionsHelper.IsDown_Indicator;
            }

            if (ActionExists("summaryfooter"))
            {
                RedActions["summaryfooter", ModuleActivator].Enabled = GridActionsHelper.Support_SummaryFooter;
                RedActions["summaryfooter", ModuleActivator].IsDown = GridActionsHelper.IsDown_SummaryFooter;
            }

            if (ActionExists("headers"))
            {
                RedActions["headers", ModuleActivator].Enabled = GridActionsHelper.Support_Headers;
                RedActions["headers", ModuleActivator].IsDown = GridActionsHelper.IsDown_Headers;
            }

            if (ActionExists("bands"))
            {
                RedActions["bands", ModuleActivator].Enabled = GridActionsHelper.Support_Bands;
                RedActions["bands", ModuleActivator].IsDown = GridActionsHelper.IsDown_Bands;
            }

            if (ActionExists("verticallines"))
            {
                RedActions["verticallines", ModuleActivator].Enabled = GridActionsHelper.Support_VerticalLines;
                RedActions["verticallines", ModuleActivator].IsDown = GridActionsHelper.IsDown_VerticalLines;
            }

            if (ActionExists("horizontallines"))
            {
                RedActions["horizontallines", ModuleActivator].Enabled = GridActionsHelper.Support_HorizontalLines;
                RedActions["horizontallines", ModuleActivator].IsDown = GridActionsHelper.IsDown_HorizontalLines;
            }

            if (ActionExists("autowidth"))
            {
                RedActions["autowidth", ModuleActivator].Enabled = GridActionsHelper.Support_AutoWidth;
                RedActions["autowidth", ModuleActivator].IsDown = GridActionsHelper.IsDown_AutoWidth;
            }

            if (ActionExists("preview"))
            {
                RedActions["preview", ModuleActivator].Enabled = GridActionsHelper.Support_Preview;
                RedActions["preview", ModuleActivator].IsDown = GridActionsHelper.IsDown_Preview;
            }

            // Best fit, collapse and expand get only an Enabled state from the helper and never a
            // pressed state.
            if (ActionExists("bestfit"))
            {
                RedActions["bestfit", ModuleActivator].Enabled = GridActionsHelper.Support_BestFit;
            }

            if (ActionExists("collapse"))
            {
                RedActions["collapse", ModuleActivator].Enabled = GridActionsHelper.Support_Collapse;
            }

            if (ActionExists("expand"))
            {
                RedActions["expand", ModuleActivator].Enabled = GridActionsHelper.Support_Expand;
            }

            if (ActionExists("customization"))
            {
                RedActions["customization", ModuleActivator].Enabled = GridActionsHelper.Support_Customization;
                RedActions["customization", ModuleActivator].IsDown = GridActionsHelper.IsDown_Customization;
            }

            if (ActionExists("SortExpand"))
            {
                // SortExpand is enabled unconditionally whenever the action exists.
                RedActions["SortExpand", ModuleActivator].Enabled = true;
            }

            // Printing

            if (ActionExists("Print"))
            {
                // Print and Preview both follow HasPrinting. These capitalised keys are separate
                // lookups from the lowercase "preview" grid toggle above.
                RedActions["Print", ModuleActivator].Enabled = HasPrinting;
            }

            if (ActionExists("Preview"))
            {
                RedActions["Preview", ModuleActivator].Enabled = HasPrinting;
            }

            if (ActionExists("TransferSubmenu"))
            {
                // The transfer submenu needs the ManageRecordDataDictionaries right on this data
                // directory and Normal access mode. If either fails, the submenu is disabled
                // regardless of its children.
                RedActions["TransferSubmenu", ModuleActivator].Enabled =
                    RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.ManageRecordDataDictionaries) &&
                    DataAccessMode == EDataAccessMode.Normal;
            }

            if (ActionExists("TransferRecordsfromDisk"))
            {
                // Both disk transfer directions use the same CanTransferRecordstoDisk flag, on top
                // of the right and the Normal access mode that the submenu also requires.
                RedActions["TransferRecordsfromDisk", ModuleActivator].Enabled =
                    RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.ManageRecordDataDictionaries) &&
                    CanTransferRecordstoDisk &&
                    DataAccessMode == EDataAccessMode.Normal;
            }

            if (ActionExists("TransferRecordstoDisk"))
            {
                RedActions["TransferRecordstoDisk", ModuleActivator].Enabled =
                    RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.ManageRecordDataDictionaries) &&
                    CanTransferRecordstoDisk &&
                    DataAccessMode == EDataAccessMode.Normal;
            }

            if (ActionExists("Advanced_Transfer"))
            {
                // Advanced transfer does not check the access mode; instead it asks the entities
                // whether transfer is possible at all.
                RedActions["Advanced_Transfer", ModuleActivator].Enabled =
                    RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.ManageRecordDataDictionaries) &&
                    Entities.CanTransferRecords;
            }

            // Read once so that every row-count-dependent rule below sees the same value within
            // this pass.
            bool recordCountSomehowLimited = RecordCountSomehowLimited;

            // visibleRowCount is refreshed here before any rule below reads it, either directly or
            // through CanModifyAllRecords and the related checks. The status text is only rebuilt
            // when the grid's DataRowCount really changed, for example from 120 to 45 after
            // filtering.
            if (visibleRowCount != gridView.DataRowCount)
            {
                visibleRowCount = gridView.DataRowCount;
                UpdateStatusInfo();
            }

            if (ActionExists("Advanced_MassSupplementalUpdate"))
            {
                // Mass supplemental update needs supplemental support for this directory and every
                // condition of CanModifyAllRecords.
                RedActions["Advanced_MassSupplementalUpdate", ModuleActivator].Enabled =
                    Entities.SupportsSupplementals(dataDirectoryInfo) && CanModifyAllRecords(recordCountSomehowLimited);
            }

            if (ActionExists("Advanced_MassAssociationRecordsUpdate"))
            {
                // Association mass update is offered only when the entities implement
                // IAssociationSupportedEntity.
                RedActions["Advanced_MassAssociationRecordsUpdate", ModuleActivator].Enabled =
                    Entities is IAssociationSupportedEntity && CanModifyAllRecords(recordCountSomehowLimited);
            }

            if (ActionExists("Advanced_MassTaxonomicUpdate"))
            {
                // Taxonomic mass update is shown only for the FloraNorth collection style. For
                // other styles it is hidden and its Enabled state is not touched.
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.FloraNorth)
                {
                    RedActions["Advanced_MassTaxonomicUpdate", ModuleActivator].Visible = true;
                    RedActions["Advanced_MassTaxonomicUpdate", ModuleActivator].Enabled =
                        CanModifyAllRecords(recordCountSomehowLimited);
                }
                else
                {
                    RedActions["Advanced_MassTaxonomicUpdate", ModuleActivator].Visible = false;
                }
            }

            if (ActionExists("Advanced_MassLexHierUpdate"))
            {
                // Hierarchy mass update is shown only for the TreeNodes style and is otherwise
                // hidden.
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.TreeNodes)
                {
                    RedActions["Advanced_MassLexHierUpdate", ModuleActivator].Visible = true;
                    RedActions["Advanced_MassLexHierUpdate", ModuleActivator].Enabled =
                        CanModifyAllRecords(recordCountSomehowLimited);
                }
                else
                {
                    RedActions["Advanced_MassLexHierUpdate", ModuleActivator].Visible = false;
                }
            }

            if (ActionExists("Advanced_MassTaxonomicUpdate"))
            {
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.FloraNorth)
                {
                    RedActions["Advanced_MassTaxonomicUpdate", ModuleActivator].Visible = true;
                    RedActions["Advanced_MassTaxonomicUpdate", ModuleActivator].Enabled =
                        CanModifyAllRecords(recordCountSomehowLimited);
                }
                else
                {
                    RedActions["Advanced_MassTaxonomicUpdate", ModuleActivator].Visible = false;
                }
            }

            if (ActionExists("ExhibitLabelBuilder"))
            {
                // The label builder is shown and enabled for the TreeNodes, FloraNorth and Taxa
                // styles, but only when the module shows the main entity table. Any other style or
                // table hides and disables it.
                if ((dataDirectoryInfo.CollectionStyle == ECollectionStyle.TreeNodes
                     ||
                     dataDirectoryInfo.CollectionStyle == ECollectionStyle.FloraNorth
                     ||
                     dataDirectoryInfo.CollectionStyle == ECollectionStyle.Taxa) && Entities.EntityTableName == EntityTableNames.Main)
                {
                    RedActions["ExhibitLabelBuilder", ModuleActivator].Visible = true;
                    RedActions["ExhibitLabelBuilder", ModuleActivator].Enabled = true;
                }
                else
                {
                    RedActions["ExhibitLabelBuilder", ModuleActivator].Visible = false;
                    RedActions["ExhibitLabelBuilder", ModuleActivator].Enabled = false;
                }
            }

            if (ActionExists("LocationUpdate"))
            {
                // Location update needs supplemental support, ModifyData rights, a limited record
                // count and at least one visible row. With 0 visible rows it stays disabled even
                // when every right is held.
                RedActions["LocationUpdate", ModuleActivator].Enabled = Entities.SupportsSupplementals(dataDirectoryInfo) &&
                                                                        ModuleInfo.HasRights(EDataAccessMode.ModifyData) &&
                                                                       (recordCountSomehowLimited &&
                                                                        visibleRowCount > 0);
            }

            if (ActionExists("Advanced_ModifyAllRecords"))
            {
                // Modify-all and global find-and-replace share the CanModifyAllRecords rules
                // unless a subclass overrides CanGlobalFindAndReplace.
                RedActions["Advanced_ModifyAllRecords", ModuleActivator].Enabled = CanModifyAllRecords(recordCountSomehowLimited);
            }

            if (ActionExists("Advanced_GlobalFindAndReplace"))
            {
                RedActions["Advanced_GlobalFindAndReplace", ModuleActivator].Enabled =
                    CanGlobalFindAndReplace(recordCountSomehowLimited);
            }

            if (ActionExists("Advanced_GlobalSpellCheck"))
            {
                // Global spell check needs ModifyData only, not ModifyAllData, plus a limited
                // record count and at least one visible row.
                RedActions["Advanced_GlobalSpellCheck", ModuleActivator].Enabled = ModuleInfo.HasRights(EDataAccessMode.ModifyData) &&
                                                               (recordCountSomehowLimited &&
                                                                visibleRowCount > 0);
            }

            if (ActionExists("Advanced_PreallocateRecords"))
            {
                // The action applies only for the USDARKMS customization type and when the
                // lowercased custom sub-style name does not contain "doi". In any other case it is
                // hidden and its Enabled state is left as it was.
                if (SystemOptions.Instance.CustomizationType == CustomizationType.USDARKMS
                        &&
                    dataDirectoryInfo.CustomCollectionSubStyle.ToString().ToLower().IndexOf("doi") == -1
                   )
                {
                    // Disable the menu option for anybody without the typical role of data manager
                    RedActions["Advanced_PreallocateRecords", ModuleActivator].Enabled =
                        (RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name,
                                                                ESecurityRights.ManageRecordDataDictionaries) &&
                        Entities.EntityTableName == EntityTableNames.Main);
                }
                else
                {
                    RedActions["Advanced_PreallocateRecords", ModuleActivator].Visible = false;
                }
            }

            if (ActionExists("QuickEntry_ModifyData"))
            {
                // Quick entry in modify mode needs the add-records right from CanQuickEntry,
                // ModifyData rights, a limited count and visible rows. The view variant below
                // needs only View rights in place of ModifyData.
                RedActions["QuickEntry_ModifyData", ModuleActivator].Enabled = CanQuickEntry() &&
                                                                ModuleInfo.HasRights(EDataAccessMode.ModifyData) &&
                                                                (recordCountSomehowLimited &&
                                                                visibleRowCount > 0);
            }

            if (ActionExists("QuickEntry_ViewData"))
            {
                RedActions["QuickEntry_ViewData", ModuleActivator].Enabled = CanQuickEntry() &&
                                                                ModuleInfo.HasRights(EDataAccessMode.View) &&
                                                                (recordCountSomehowLimited &&
                                                                                                 visibleRowCount > 0);
            }

            if (ActionExists("QuickEntry_Manage"))
            {
                // The manage and transfer quick entry actions depend only on the add-records
                // right, with no row-count condition.
                RedActions["QuickEntry_Manage", ModuleActivator].Enabled = CanQuickEntry();
            }

            if (ActionExists("QuickEntry_TransferToDisk"))
            {
                RedActions["QuickEntry_TransferToDisk", ModuleActivator].Enabled = CanQuickEntry();
            }

            if (ActionExists("QuickEntry_TransferFromDisk"))
            {
                RedActions["QuickEntry_TransferFromDisk", ModuleActivator].Enabled = CanQuickEntry();
            }

            if (ActionExists("QuickEntry_TransferToDirectory"))
            {
                RedActions["QuickEntry_TransferToDirectory", ModuleActivator].Enabled = CanQuickEntry();
            }

            if (ActionExists("QuickReportsTransferToDisk"))
            {
                // The quick report transfers check ManageQuickReports against
                // ModuleInfo.DataDirectory.Name rather than dataDirectoryInfo.Name, and all three
                // also need Normal access mode.
                RedActions["QuickReportsTransferToDisk", ModuleActivator].Enabled =
                    DataAccessMode == EDataAccessMode.Normal
                    &&
                    RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.DataDirectory.Name, ESecurityRights.ManageQuickReports);
            }

            if (ActionExists("QuickReportsTransferFromDisk"))
            {
                RedActions["QuickReportsTransferFromDisk", ModuleActivator].Enabled =
                    DataAccessMode == EDataAccessMode.Normal
                    &&
                    RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.DataDirectory.Name, ESecurityRights.ManageQuickReports);
            }

            if (ActionExists("QuickReportsTransferToDirectory"))
            {
                RedActions["QuickReportsTransferToDirectory", ModuleActivator].Enabled =
                    DataAccessMode == EDataAccessMode.Normal
                    &&
                    RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.DataDirectory.Name, ESecurityRights.ManageQuickReports);
            }
            if (ActionExists("DeleteMultipleRecords"))
            {
                // Deleting multiple records combines a dictionary-management right,
                // delete-by-approval access, a limited count and visible rows; see
                // CanDeleteMultipleRecords.
                RedActions["DeleteMultipleRecords", ModuleActivator].Enabled = CanDeleteMultipleRecords(recordCountSomehowLimited);
            }

            // With two or more rows selected, single Delete is forced off. With 0 or 1 selected,
            // whatever the base set is kept.
            if (SelectedRowsCount > 1 && ActionExists("Delete"))
            {
                RedActions["Delete", ModuleActivator].Enabled = false;
            }

            if (ActionExists("ShowImages"))
            {
                // The pressed state mirrors the image list controller even when the action is
                // disabled because there is no data entry panel or it does not support images.
                RedActions["ShowImages", ModuleActivator].IsDown = imageListController.Activated;
                RedActions["ShowImages", ModuleActivator].Enabled = DataEntryPanel != null && DataEntryPanel.ImagesSupported;
            }

            if (ActionExists("ShowOnlyRecordsWithImages"))
            {
                RedActions["ShowOnlyRecordsWithImages", ModuleActivator].IsDown = imageListController.ShowingOnlyImages;
                RedActions["ShowOnlyRecordsWithImages", ModuleActivator].Enabled =
                    DataEntryPanel != null && DataEntryPanel.ImagesSupported;
            }

            if (ActionExists("ClearFilter"))
            {
                // Clear filter is available only while a filter is active.
                RedActions["ClearFilter", ModuleActivator].Enabled = FilterController.IsActive;
            }

            if (ActionExists("ImportExportSubmenu"))
            {
                // The import/export submenu needs the export right on this directory and Normal
                // access mode.
                RedActions["ImportExportSubmenu", ModuleActivator].Enabled =
                    RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.ExportDataToFilesOfVariousTypes)
                    &&
                    DataAccessMode == EDataAccessMode.Normal;
            }

            if (ActionExists("View_ListView"))
            {
                // List and record view toggles are hidden without a data entry panel. The list
                // toggle is down unless only Panel2 shows, and the record toggle is down unless
                // only Panel1 shows. When both panels show, both toggles are down.
                RedActions["View_ListView", ModuleActivator].Visible = DataEntryPanel != null;
                RedActions["View_ListView", ModuleActivator].IsDown = splitContainerControl1.PanelVisibility != SplitPanelVisibility.Panel2;
            }

            if (ActionExists("View_RecordView"))
            {
                RedActions["View_RecordView", ModuleActivator].Visible = DataEntryPanel != null;
                RedActions["View_RecordView", ModuleActivator].IsDown = splitContainerControl1.PanelVisibility != SplitPanelVisibility.Panel1;
            }

            if (ActionExists("WordSearch"))
            {
                // All three word search actions follow the table's SupportsWordSearch flag.
                RedActions["WordSearch", ModuleActivator].Enabled = TableModuleInfo.SupportsWordSearch;
            }

            if (ActionExists("WordSearchQuickText"))
            {
                RedActions["WordSearchQuickText", ModuleActivator].Enabled = TableModuleInfo.SupportsWordSearch;
            }

            if (ActionExists("ForceQuickWordSearch"))
            {
                RedActions["ForceQuickWordSearch", ModuleActivator].Enabled = TableModuleInfo.SupportsWordSearch;
            }

            if (ActionExists("ViewDesignerSubMenu"))
            {
                // The designer actions are controlled through Visible, not Enabled, and are
                // checked against TableModuleInfo.SecurityScope rather than the directory name.
                RedActions["ViewDesignerSubMenu", ModuleActivator].Visible =
                    RedSecurity.CurrentPrincipal.HasRights(TableModuleInfo.SecurityScope, ESecurityRights.DesignerAndImportExportData);
            }

            if (ActionExists("ViewDesigner"))
            {
                RedActions["ViewDesigner", ModuleActivator].Visible =
                    RedSecurity.CurrentPrincipal.HasRights(TableModuleInfo.SecurityScope, ESecurityRights.DesignerAndImportExportData);
            }

            if (ActionExists("ViewDesignerTransferToDisk"))
            {
                RedActions["ViewDesignerTransferToDisk", ModuleActivator].Visible =
                    RedSecurity.CurrentPrincipal.HasRights(TableModuleInfo.SecurityScope, ESecurityRights.DesignerAndImportExportData);
            }

            if (ActionExists("ViewDesignerTransferFromDisk"))
            {
                RedActions["ViewDesignerTransferFromDisk", ModuleActivator].Visible =
                    RedSecurity.CurrentPrincipal.HasRights(TableModuleInfo.SecurityScope, ESecurityRights.DesignerAndImportExportData);
            }

            if (ActionExists("ViewDesignerTransferToDirectory"))
            {
                RedActions["ViewDesignerTransferToDirectory", ModuleActivator].Visible =
                    RedSecurity.CurrentPrincipal.HasRights(TableModuleInfo.SecurityScope, ESecurityRights.DesignerAndImportExportData);
            }

            if (ActionExists("ReportWriter"))
            {
                // The report writer is shown only to users holding ManageQuickReports on the
                // table's security scope.
                if (RedSecurity.CurrentPrincipal.HasRights(TableModuleInfo.SecurityScope, ESecurityRights.ManageQuickReports))
                {
                    RedActions["ReportWriter", ModuleActivator].Visible = true;
                }
                else
                {
                    RedActions["ReportWriter", ModuleActivator].Visible = false;
                }
            }

            // Collapse-all and expand-all are shown together, and only while the grid has at least
            // one grouped column. Otherwise both are hidden.
            if (ActionExists("GridCollapseAll") && GridView.GroupCount > 0)
            {
                RedActions["GridCollapseAll", ModuleActivator].Visible = true;
                RedActions["GridExpandAll", ModuleActivator].Visible = true;
            }
            else
            {
                RedActions["GridCollapseAll", ModuleActivator].Visible = false;
                RedActions["GridExpandAll", ModuleActivator].Visible = false;
            }

            // Tag actions are refreshed last, as the final step of every UpdateActions pass.
            UpdateTagActions();
        }

        /// <summary>
        /// Copying and modifying need exactly one selected row in addition to the base rules. With
        /// 0 or 2+ rows selected, both return false.
        /// </summary>
        protected override bool CanCopyRecord() => (SelectedRowsCount == 1 && base.CanCopyRecord());

        protected override bool CanModifyRecord() => (SelectedRowsCount == 1 && base.CanModifyRecord());

        /// <summary>
        /// Needs both ModifyData and ModifyAllData rights, a limited record count and
        /// visibleRowCount above 0. visibleRowCount is the cached value that UpdateActions
        /// refreshes before calling this.
        /// </summary>
        protected virtual bool CanModifyAllRecords(bool recordCountSomehowLimited)
        {
            return
                ModuleInfo.HasRights(EDataAccessMode.ModifyData) &&
                ModuleInfo.HasRights(EDataAccessMode.ModifyAllData) &&
                (recordCountSomehowLimited && visibleRowCount > 0);
        }

        protected virtual bool CanGlobalFindAndReplace(bool recordCountSomehowLimited)
        {
            // Delegates to CanModifyAllRecords, so a subclass that overrides that method also
            // changes this result unless it overrides this method too.
            return CanModifyAllRecords(recordCountSomehowLimited);
        }

        protected virtual bool CanQuickEntry()
        {
            // Quick entry availability rests only on the AddNewRecords right for this data
            // directory.
            return RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.AddNewRecords);
        }

        protected virtual bool CanDeleteMultipleRecords(bool recordCountSomehowLimited)
        {
            // Needs the dictionary-management right, delete-by-individual-approval access, a
            // limited count and at least one visible row; all four must hold.
            return RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.ManageRecordDataDictionaries) &&
                    ModuleInfo.HasRights(EDataAccessMode.DeleteByIndividualApproval) &&
                    (recordCountSomehowLimited && visibleRowCount > 0);
        }

        protected virtual void UpdateTagActions()
        {
            // Tagging is supported only when entities exist and their master entity implements
            // ITagKey. With null Entities every tag action below is disabled.
            bool entitySupportsTagging = (Entities != null && Entities.MasterEntity is ITagKey);

            if (ActionExists("Tag_RemoveSelectedItems"))
            {
                // Removing items and clearing the current tag also need an active tag set, not
                // just tagging support.
                RedActions["Tag_RemoveSelectedItems", ModuleActivator].Enabled = entitySupportsTagging && TagSetActivator.IsActive;
            }

            if (ActionExists("Tag_ClearCurrentTag"))
            {
                RedActions["Tag_ClearCurrentTag", ModuleActivator].Enabled = entitySupportsTagging && TagSetActivator.IsActive;
            }

            if (ActionExists("Tag_StartBuildingTagSet"))
            {
                RedActions["Tag_StartBuildingTagSet", ModuleActivator].Enabled = entitySupportsTagging;
                // The pressed state follows TagSetBuilder.IsBuilding independently of whether
                // tagging is supported.
                RedActions["Tag_StartBuildingTagSet", ModuleActivator].IsDown = TagSetBuilder.IsBuilding;
            }

            if (ActionExists("Tag_ActivateTag"))
            {
                RedActions["Tag_ActivateTag", ModuleActivator].Enabled = entitySupportsTagging;
            }

            if (ActionExists("Tag_ActiveTag"))
            {
                RedActions["Tag_ActiveTag", ModuleActivator].Enabled = entitySupportsTagging;
            }

            if (ActionExists("Tag_AddVisibleItems"))
            {
                RedActions["Tag_AddVisibleItems", ModuleActivator].Enabled = entitySupportsTagging;
            }

            if (ActionExists("Tag_CreateSupplementalTag"))
            {
                RedActions["Tag_CreateSupplementalTag", ModuleActivator].Enabled = entitySupportsTagging;
            }

            if (ActionExists("Tag_RemoveDuplicateItems"))
            {
                RedActions["Tag_RemoveDuplicateItems", ModuleActivator].Enabled = entitySupportsTagging;
            }

            if (ActionExists("Tag_TagMenamgement"))
            {
                RedActions["Tag_TagMenamgement", ModuleActivator].Enabled = entitySupportsTagging;
            }

            if (ActionExists("Tag_TagSetBuilding"))
            {
                RedActions["Tag_TagSetBuilding", ModuleActivator].Enabled = entitySupportsTagging;
            }
        }

        public void TestAdvancedColumnsPicker()
        {
            // Only shows a message; nothing else happens.
            QuickForms.NormalMessage("This function has been removed.");
        }

        public void TestFormattedMemoEdit()
        {
            // Walks the field metadata of the first main or sister table for the current record
            // type. It opens the formatted memo editor for the first field with formatted memo
            // metadata whose value can be read, then stops after that dialog closes.
            foreach (FieldMetadataManager fieldManager in dataDirectoryInfo[Entities.MainAndSisterTableNames[0]].FieldData.FieldMetadataManagerSortedList.Values)
            {
                if (fieldManager[Entities.GetRecordType(dataDirectoryInfo)].FormattedMemoMetadata != null)
                {
                    try
                    {
                        FormattedMemoMetadata FormattedMemo = fieldManager[Entities.GetRecordType(dataDirectoryInfo)].FormattedMemoMetadata;
                        // Reads the field from the first row of the loaded view. An empty view or
                        // a non-string value throws, the empty catch swallows it, and the loop
                        // moves on to the next field.
                        string TextToEdit = (string)MainRedView.Entities.EntityForLoading.DefaultView[0].Row[FormattedMemo.FieldMetadata.FieldName];
                        FormEditFormattedMemo Form = new FormEditFormattedMemo(FormattedMemo, TextToEdit, null, false);
                        Form.ShowDialog();
                        break;
                    }
                    catch
                    { }
                }
            }
        }

        protected bool SetupGridDataLoad()
        {
            // The local variable hides the Entities property. A null result returns false before
            // EntitiesForLoading is replaced, so the previous entities stay in place.
            EntitiesInfo Entities = LoadBusinessEntities();
            if (Entities == null) return false;
            EntitiesForLoading = Entities;
            EntitiesForLoading.AddRequiredResultColumns(true);
            return true;
        }

        public void DoRefresh(object primaryKeyValue, bool refreshOnlyChangesIfPossible)
        {
            // Stores the record to fetch, resolved from the key and the current view changer,
            // before starting the refresh that loads data.
            recordToGet = GetRecordToGet(primaryKeyValue, currentViewChanger);
            DoRefresh(refreshOnlyChangesIfPossible);
        }

        public override void DoRefresh(bool refreshOnlyChangesIfPossible)
        {
            // Re-entry guard: a call made while a refresh is already running, or while loading is
            // suspended, is ignored.
            if (refreshingData || IsSuspendLoad) return;

            // A summary view designer reloads its format before any data is loaded.
            if (MainRedView is SummaryViewViewDesigner)
            {
                ((SummaryViewViewDesigner)MainRedView).SummaryViewer.ReloadFormat(true);
            }

            // Set before loading so that LoadData takes its refresh path and skips the paging-mode
            // decision. It is cleared here only on failure.
            refreshingData = true;

            // An incremental refresh needs the caller to ask for it, entity support for it and an
            // existing default view. With RefreshListAfterChanges on, it also needs
            // probablyGotAllRecords.
            if (SystemOptions.Instance.RefreshListAfterChanges)
            {
                refreshingChanges =
                    refreshOnlyChangesIfPossible &&
                    Entities.CanRefreshChanges &&
                    Entities.EntityForLoading.DefaultView != null &&
                    probablyGotAllRecords;
            }
            else
            {
                refreshingChanges =
                    refreshOnlyChangesIfPossible &&
                    Entities.CanRefreshChanges &&
                    Entities.EntityForLoading.DefaultView != null;
            }

            // On failure both flags are reset so that the guard above does not block the next
            // refresh.
            if (!PerformDataLoad())
            {
                refreshingData = false;
                refreshingChanges = false;
            }
        }

        protected bool PerformDataLoad()
        {
            // Short-circuits: LoadData never runs when setup fails, so it always works on freshly
            // assigned EntitiesForLoading.
            return SetupGridDataLoad() && LoadData();
        }

        protected void DisableAllLocalGridOptions()
        {
            // The chained assignment sets filtering, grouping, sorting and the group panel all to
            // false at once. Large-data mode calls this, and small-data mode calls the enabling
            // counterpart.
            gridView.OptionsCustomization.AllowFilter =
                gridView.OptionsCustomization.AllowGroup =
                    gridView.OptionsCustomization.AllowSort = gridView.OptionsView.ShowGroupPanel = false;
        }

        protected void EnableAllLocalGridOptions()
        {
            gridView.OptionsCustomization.AllowFilter =
                gridView.OptionsCustomization.AllowGroup =
                    gridView.OptionsCustomization.AllowSort = gridView.OptionsView.ShowGroupPanel = true;
        }

        protected virtual void ApplyCustomModuleFilters()
        { }

        protected bool LoadData()
        {
            // A suspended load reports success without touching the query or the grid.
            if (IsSuspendLoad) return true;
            ApplyCustomModuleFilters();

            // Sets the row cap. An active filter with RowsToReturn of -1 gets
            // DefaultFilterRowCount, and any other filter value is used as is, so 500 gives Top =
            // 500. Without a filter, an uncapped Top of -1 becomes SwitchToPagingRowCount.
            if (FilterController.IsActive)
            {
                if (FilterController.Filter.RowsToReturn == -1)
                {
                    EntitiesForLoading.EntityForLoading.Query.Top = SystemOptions.Instance.DefaultFilterRowCount;
                }
                else
                {
                    EntitiesForLoading.EntityForLoading.Query.Top = FilterController.Filter.RowsToReturn;
                }
            }
            else if (EntitiesForLoading.EntityForLoading.Query.Top == -1)
            {
                EntitiesForLoading.EntityForLoading.Query.Top = SystemOptions.Instance.SwitchToPagingRowCount;
            }

            // A refresh keeps the current data mode. A change-only refresh narrows the query to
            // rows updated since lastUpdate.
            if (refreshingData)
            {
                if (refreshingChanges)
                {
                    EntitiesForLoading.UpdateQueryForRefresh(lastUpdate);
                }
            }
            else
            {
                // Rows are counted only when the cap reaches the paging threshold; a smaller cap
                // goes straight to small-set mode.
                if (EntitiesForLoading.EntityForLoading.Query.Top >= SystemOptions.Instance.SwitchToPagingRowCount)
                {
                    try
                    {
                        int totalRows = 0;

                        PortableDataScope dataScopeFromModule = CreatePortableDataScopeFromModule();
                        // The count runs on entities obtained from a portable scope built from the
                        // module, not on EntitiesForLoading's query.
                        EntitiesInfo entitiesInfo = dataScopeFromModule.GetScopedEntitiesInfo(true, true, false);

                        totalRows = entitiesInfo.EntityForLoading.Query.GetCount();

                        // Paging is used when the count exceeds the threshold or the get
                        // controller is active. For example, with a threshold of 1000 and a count
                        // of 25000, paged mode is used unless the browse mode is
                        // JustReturnTopRows.
                        if (totalRows > SystemOptions.Instance.SwitchToPagingRowCount || GetController.IsActive)
                        {
                            if (DataBrowseMode == EDataDisplayMode.JustReturnTopRows)
                            {
                                SwitchToSmallDataSetMode();
                            }
                            else
                            {
                                SwitchToLargeDataSetMode(totalRows, SystemOptions.Instance.RowsPerPage);
                            }
                            // In either of these branches the loading query is capped back to the
                            // threshold.
                            EntitiesForLoading.EntityForLoading.Query.Top = SystemOptions.Instance.SwitchToPagingRowCount;
                        }
                        else
                        {
                            SwitchToSmallDataSetMode();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A counting failure is published and shown in the view's info text. The
                        // method returns false, so DoRefresh clears its flags and the grid is left
                        // unchanged.
                        ExceptionManager.Publish(ex);

                        MainRedView.InfoTextManager.Add(ex.Message);

                        return false;
                    }
                }
                else
                {
                    SwitchToSmallDataSetMode();
                }
            }

            // Remembers the current key as the last one unless it is the int -1 value; keys of
            // other types are always stored.
            if (!(CurrentPrimaryKeyValue is int) || (int)CurrentPrimaryKeyValue != -1)
            {
                lastPrimaryKeyValue = CurrentPrimaryKeyValue;
            }

            // This flag is true only while the data source is being reset and refreshed below.
            changingGridSelection = true;

            // A full load unbinds the grid first, while a change-only refresh keeps the existing
            // binding.
            if (!refreshingChanges)
            {
                gridControl.DataSource = null;
            }
            gridControl.RefreshDataSource();
            changingGridSelection = false;

            // Loading is handed to BeginLoadData with the prepared entities, and true is returned
            // once it has been started.
            BeginLoadData(EntitiesForLoading);
            return true;
        }

        public override RedPagingLikeGoogle PagingControl => pagingControl;

        protected void SwitchToSmallDataSetMode()
        {
            // Small-set mode binds the grid directly, turns local grid options back on, drops
            // PagingInfo and hides the paging and getter controls if they exist. It also clears
            // any get-controller filter.
            DataGetMode = EDataGetMode.BoundControl;
            EnableAllLocalGridOptions();
            PagingInfo = null;
            if (pagingControl != null)
            {
                pagingControl.Visible = false;
            }
            if (dataGetter != null)
            {
                dataGetter.Visible = false;
            }
            getController.ClearFilter();
        }

        protected void SwitchToLargeDataSetMode(int totalCount, int pageSize)
        {
            // An explicit filter row limit caps the total; for example, 25000 rows with
            // RowsToReturn 5000 gives 5000 for paging.
            if (FilterController.IsActive && FilterController.Filter.RowsToReturn != -1)
            {
                totalCount = Math.Min(totalCount, FilterController.Filter.RowsToReturn);
            }
            DataGetMode = EDataGetMode.BoundPages;
            DisableAllLocalGridOptions();
            // Paging always restarts at page 1 with the configured page size.
            PagingInfo = new PagingInfo(1, totalCount, pageSize);

            // The getter and pager are created once, docked to the top and subscribed to only when
            // created, so repeated switches never attach their handlers twice.
            if (dataGetter == null)
            {
                dataGetter = new LargeDataGetterAndStatus();
                dataGetter.LoadControl(dataDirectoryInfo, Entities);
                dataGetter.Dock = DockStyle.Top;
                Controls.Add(dataGetter);
                dataGetter.SendToBack();
                dataGetter.Get += dataGetter_Get;
                dataGetter.Clear += dataGetter_Clear;
            }

            if (pagingControl == null)
            {
                pagingControl = new RedPagingLikeGoogle();
                pagingControl.Dock = DockStyle.Top;
                Controls.Add(pagingControl);
                pagingControl.SendToBack();
                pagingControl.PageChanged += pagingControl_PageChanged;
            }

            // In paged mode only the pager is shown; the value getter stays hidden.
            dataGetter.Visible = false;
            pagingControl.Visible = true;
            pagingControl.RecordsPerPage = PagingInfo.PageSize;
            pagingControl.RecordsTotal = PagingInfo.TotalRecords;
            pagingControl.CurrentPage = PagingInfo.CurrentPage;
            return;
        }

        private void LoadDataGetterField()
        {
            // Loads the view changer's filter item into the getter only when both the getter and a
            // current view changer exist.
            if (dataGetter != null)
            {
                Filter filterItem = null;
                ISetBusinessEntity ViewChanger = currentViewChanger;
                if (ViewChanger != null)
                {
                    filterItem = ViewChanger.GetFilterItem(dataDirectoryInfo);
                    dataGetter.LoadFilterItem(filterItem);
                }
            }
        }

        protected override void DoTogglePaging(object key, object sender, EventArgs e)
        {
            // After the base toggles paging, the data is reloaded so the grid reflects the new
            // mode.
            base.DoTogglePaging(key, sender, e);
            PerformDataLoad();
        }

        private void dataGetter_Clear(object sender, EventArgs e)
        {
            // Clearing the getter drops the get-controller filter and reloads, which lets LoadData
            // choose the data mode again.
            GetController.ClearFilter();
            PerformDataLoad();
        }

        private void dataGetter_Get(object sender, EventArgs e)
        {
            // Jumps to the value the user entered in the getter.
            DoGoTo(dataGetter.GetValue);
        }
    }
}
