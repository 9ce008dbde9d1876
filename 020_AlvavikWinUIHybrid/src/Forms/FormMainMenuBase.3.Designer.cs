#pragma warning disable 1591

namespace Alvavik.WinUIHybrid.Forms
{
    partial class FormMainMenuBase
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
			this.BarButtonMultimedia.Hint = "Multimedia";
			this.BarButtonMultimedia.Id = 59;
			this.BarButtonMultimedia.ImageIndex = 39;
			this.BarButtonMultimedia.Name = "BarButtonMultimedia";
			this.BarButtonAllImages.Caption = "S&how Images in List Pane";
			this.BarButtonAllImages.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
			this.BarButtonAllImages.Hint = "Show Images in List Pane";
			this.BarButtonAllImages.Id = 58;
			this.BarButtonAllImages.ImageIndex = 36;
			this.BarButtonAllImages.Name = "BarButtonAllImages";
			this.BarButtonShowOnlyRecordsWithImages.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.BarButtonShowOnlyRecordsWithImages.Caption = "Sho&w Only Records With Images";
			this.BarButtonShowOnlyRecordsWithImages.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.BarButtonShowOnlyRecordsWithImages.Id = 190;
			this.BarButtonShowOnlyRecordsWithImages.Name = "BarButtonShowOnlyRecordsWithImages";
			this.barButtonUpdateMyListView.Caption = "&Update My List View";
			this.barButtonUpdateMyListView.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.barButtonUpdateMyListView.Id = 158;
			this.barButtonUpdateMyListView.Name = "barButtonUpdateMyListView";
			this.barButtonItemUsePaging.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItemUsePaging.Caption = "Us&e Large Data Navigator";
			this.barButtonItemUsePaging.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
			this.barButtonItemUsePaging.Id = 245;
			this.barButtonItemUsePaging.Name = "barButtonItemUsePaging";
			this.barButtonBack.Caption = "&Back";
			this.barButtonBack.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
			this.barButtonBack.Hint = "Back";
			this.barButtonBack.Id = 30;
			this.barButtonBack.ImageIndex = 43;
			this.barButtonBack.LargeImageIndex = 43;
			this.barButtonBack.Name = "barButtonBack";
			this.barButtonBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonBack_ItemClick);
			this.barButtonForward.Caption = "&Forward";
			this.barButtonForward.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
			this.barButtonForward.Hint = "Forward";
			this.barButtonForward.Id = 29;
			this.barButtonForward.ImageIndex = 44;
			this.barButtonForward.LargeImageIndex = 44;
			this.barButtonForward.Name = "barButtonForward";
			this.barButtonForward.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonForward_ItemClick);
			this.barButtonNextPage.Caption = "Ne&xt Page";
			this.barButtonNextPage.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
			this.barButtonNextPage.Hint = "Next Page";
			this.barButtonNextPage.Id = 214;
			this.barButtonNextPage.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control))));
			this.barButtonNextPage.Name = "barButtonNextPage";
			this.barButtonPreviousPage.Caption = "&Previous Page";
			this.barButtonPreviousPage.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
			this.barButtonPreviousPage.Hint = "Previous Page";
			this.barButtonPreviousPage.Id = 215;
			this.barButtonPreviousPage.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control))));
			this.barButtonPreviousPage.Name = "barButtonPreviousPage";
			this.barSubItemGoTo.Caption = "&Go To";
			this.barSubItemGoTo.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
			this.barSubItemGoTo.Id = 19;
			this.barSubItemGoTo.Name = "barSubItemGoTo";
			this.BarSubItemRecord.Caption = "&Record";
			this.BarSubItemRecord.Id = 9;
			this.BarSubItemRecord.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUseHierarchicalRanges),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewHierarchy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemSort),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonFind, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonGet),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonWordSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonUpdateDataSelectionCriteria),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClearFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonTagSetManagement, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemActivateTag),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemClearCurrentTag),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemAddAllVisibleToTagSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemAddItemsToTagSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemRemoveSelectedItems),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemStartBuildingTagSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonGenerateRandomRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItemReports, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonFullView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFindingAidSgml),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExportReimport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItemSurfer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonExportGIS)});
			this.BarSubItemRecord.Name = "BarSubItemRecord";
			this.barButtonUseHierarchicalRanges.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonUseHierarchicalRanges.Caption = "Use &Hierarchical Range";
			this.barButtonUseHierarchicalRanges.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
			this.barButtonUseHierarchicalRanges.Hint = "Use Hierarchical Range";
			this.barButtonUseHierarchicalRanges.Id = 218;
			this.barButtonUseHierarchicalRanges.ImageIndex = 108;
			this.barButtonUseHierarchicalRanges.Name = "barButtonUseHierarchicalRanges";
			this.barButtonItemViewHierarchy.Caption = "View Hierarchical Browse";
			this.barButtonItemViewHierarchy.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
			this.barButtonItemViewHierarchy.Hint = "View Hierarchical Browse";
			this.barButtonItemViewHierarchy.Id = 234;
			this.barButtonItemViewHierarchy.ImageIndex = 47;
			this.barButtonItemViewHierarchy.Name = "barButtonItemViewHierarchy";
			this.barSubItemSort.Caption = "&Sort";
			this.barSubItemSort.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.barSubItemSort.Id = 42;
			this.barSubItemSort.Name = "barSubItemSort";
			this.BarButtonFirst.Caption = "&First Record";
			this.BarButtonFirst.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
			this.BarButtonFirst.Hint = "First Record";
			this.BarButtonFirst.Id = 13;
			this.BarButtonFirst.ImageIndex = 8;
			this.BarButtonFirst.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
			this.BarButtonFirst.Name = "BarButtonFirst";
			this.BarButtonPrevious.Caption = "&Previous Record";
			this.BarButtonPrevious.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
			this.BarButtonPrevious.Hint = "Previous Record";
			this.BarButtonPrevious.Id = 20;
			this.BarButtonPrevious.ImageIndex = 9;
			this.BarButtonPrevious.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
			this.BarButtonPrevious.Name = "BarButtonPrevious";
			this.BarButtonNext.Caption = "&Next Record";
			this.BarButtonNext.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
			this.BarButtonNext.Hint = "Next Record";
			this.BarButtonNext.Id = 21;
			this.BarButtonNext.ImageIndex = 10;
			this.BarButtonNext.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
			this.BarButtonNext.Name = "BarButtonNext";
			this.BarButtonLast.Caption = "&Last Record";
			this.BarButtonLast.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
			this.BarButtonLast.Hint = "Last Record";
			this.BarButtonLast.Id = 22;
			this.BarButtonLast.ImageIndex = 11;
			this.BarButtonLast.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
			this.BarButtonLast.Name = "BarButtonLast";
			this.BarButtonFind.Caption = "F&ind Record";
			this.BarButtonFind.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
			this.BarButtonFind.Hint = "Find Record";
			this.BarButtonFind.Id = 40;
			this.BarButtonFind.ImageIndex = 109;
			this.BarButtonFind.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control))));
			this.BarButtonFind.Name = "BarButtonFind";
			this.BarButtonGet.Caption = "&Get";
			this.BarButtonGet.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
			this.BarButtonGet.Hint = "Get";
			this.BarButtonGet.Id = 39;
			this.BarButtonGet.ImageIndex = 52;
			this.BarButtonGet.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
			this.BarButtonGet.Name = "BarButtonGet";
			this.BarButtonWordSearch.Caption = "A&dvanced Search";
			this.BarButtonWordSearch.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.BarButtonWordSearch.Hint = "Advanced Search";
			this.BarButtonWordSearch.Id = 41;
			this.BarButtonWordSearch.ImageIndex = 40;
			this.BarButtonWordSearch.Name = "BarButtonWordSearch";
			this.BarButtonUpdateDataSelectionCriteria.Caption = "Ad&vanced Filter";
			this.BarButtonUpdateDataSelectionCriteria.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.BarButtonUpdateDataSelectionCriteria.Hint = "Advanced Filter";
			this.BarButtonUpdateDataSelectionCriteria.Id = 78;
			this.BarButtonUpdateDataSelectionCriteria.ImageIndex = 37;
			this.BarButtonUpdateDataSelectionCriteria.Name = "BarButtonUpdateDataSelectionCriteria";
			this.barButtonItemClearFilter.Caption = "Dea&ctivate Filter";
			this.barButtonItemClearFilter.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.barButtonItemClearFilter.Hint = "Deactivate Filter";
			this.barButtonItemClearFilter.Id = 138;
			this.barButtonItemClearFilter.ImageIndex = 80;
			this.barButtonItemClearFilter.Name = "barButtonItemClearFilter";
			this.BarButtonTagSetManagement.Caption = "&Tag Set Management";
			this.BarButtonTagSetManagement.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.BarButtonTagSetManagement.Id = 128;
			this.BarButtonTagSetManagement.Name = "BarButtonTagSetManagement";
			this.BarButtonItemActivateTag.Caption = "&Activate a Tag Set";
			this.BarButtonItemActivateTag.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.BarButtonItemActivateTag.Hint = "Activate a Tag Set";
			this.BarButtonItemActivateTag.Id = 133;
			this.BarButtonItemActivateTag.ImageIndex = 70;
			this.BarButtonItemActivateTag.Name = "BarButtonItemActivateTag";
			this.BarButtonItemClearCurrentTag.Caption = "D&eactivate Tag Set";
			this.BarButtonItemClearCurrentTag.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.BarButtonItemClearCurrentTag.Hint = "Deactivate Tag Set";
			this.BarButtonItemClearCurrentTag.Id = 134;
			this.BarButtonItemClearCurrentTag.ImageIndex = 79;
			this.BarButtonItemClearCurrentTag.Name = "BarButtonItemClearCurrentTag";
			this.BarButtonItemAddAllVisibleToTagSet.Caption = "Add All Visible t&o Tag Set";
			this.BarButtonItemAddAllVisibleToTagSet.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.BarButtonItemAddAllVisibleToTagSet.Id = 131;
			this.BarButtonItemAddAllVisibleToTagSet.Name = "BarButtonItemAddAllVisibleToTagSet";
			this.BarButtonItemAddItemsToTagSet.Caption = "Add Selected Ite&m(s) to Tag Set";
			this.BarButtonItemAddItemsToTagSet.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.BarButtonItemAddItemsToTagSet.Id = 129;
			this.BarButtonItemAddItemsToTagSet.Name = "BarButtonItemAddItemsToTagSet";
			this.BarButtonItemRemoveSelectedItems.Caption = "Remove Selected Item(s) from Tag Set";
			this.BarButtonItemRemoveSelectedItems.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.BarButtonItemRemoveSelectedItems.Id = 135;
			this.BarButtonItemRemoveSelectedItems.Name = "BarButtonItemRemoveSelectedItems";
			this.BarButtonItemStartBuildingTagSet.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.BarButtonItemStartBuildingTagSet.Caption = "&Build a Tag Set";
			this.BarButtonItemStartBuildingTagSet.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.BarButtonItemStartBuildingTagSet.Id = 130;
			this.BarButtonItemStartBuildingTagSet.Name = "BarButtonItemStartBuildingTagSet";
			this.BarButtonGenerateRandomRecords.Caption = "Create Tag Set of Random Records";
			this.BarButtonGenerateRandomRecords.CategoryGuid = new System.Guid("5b4ee6ad-518f-4a42-a5a1-7bd2a39999ab");
			this.BarButtonGenerateRandomRecords.Id = 85;
			this.BarButtonGenerateRandomRecords.Name = "BarButtonGenerateRandomRecords";
			this.BarSubItemReports.Caption = "&Reports";
			this.BarSubItemReports.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.BarSubItemReports.Id = 27;
			this.BarSubItemReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._quickReportsSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFoxProReport),
            new DevExpress.XtraBars.LinkPersistInfo(this._proficioReportsSubMenu)});
			this.BarSubItemReports.Name = "BarSubItemReports";
			this._quickReportsSubMenu.Caption = "&Quick Report";
			this._quickReportsSubMenu.Id = 281;
			this._quickReportsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonQuickReport),
            new DevExpress.XtraBars.LinkPersistInfo(this._transferQuickReportToDisk),
            new DevExpress.XtraBars.LinkPersistInfo(this._transferQuickReportFromDisk),
            new DevExpress.XtraBars.LinkPersistInfo(this._transferQuickReportToDirectory)});
			this._quickReportsSubMenu.Name = "_quickReportsSubMenu";
			this.barButtonQuickReport.Caption = "&Quick Report";
			this.barButtonQuickReport.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.barButtonQuickReport.Hint = "Quick Report";
			this.barButtonQuickReport.Id = 63;
			this.barButtonQuickReport.ImageIndex = 110;
			this.barButtonQuickReport.Name = "barButtonQuickReport";
			this._transferQuickReportToDisk.Caption = "Transfer Template(s) &to Disk";
			this._transferQuickReportToDisk.Id = 282;
			this._transferQuickReportToDisk.Name = "_transferQuickReportToDisk";
			this._transferQuickReportFromDisk.Caption = "Transfer Template(s) &from Disk";
			this._transferQuickReportFromDisk.Id = 283;
			this._transferQuickReportFromDisk.Name = "_transferQuickReportFromDisk";
			this._transferQuickReportToDirectory.Caption = "Transfer Template(s) to &Another Directory";
			this._transferQuickReportToDirectory.Id = 284;
			this._transferQuickReportToDirectory.Name = "_transferQuickReportToDirectory";
			this.barButtonFoxProReport.Caption = "&Daldavo Reports";
			this.barButtonFoxProReport.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
			this.barButtonFoxProReport.Hint = "Proficio Reports";
			this.barButtonFoxProReport.Id = 156;
			this.barButtonFoxProReport.ImageIndex = 46;
			this.barButtonFoxProReport.Name = "barButtonFoxProReport";
			this.barButtonFoxProReport.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
			this._proficioReportsSubMenu.Caption = "&Proficio Reports";
			this._proficioReportsSubMenu.Id = 270;
			this._proficioReportsSubMenu.ImageIndex = 46;
			this._proficioReportsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonReportWriter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._transferReportsToDisk),
            new DevExpress.XtraBars.LinkPersistInfo(this._transferReportsFromDisk)});
			this._proficioReportsSubMenu.Name = "_proficioReportsSubMenu";
			this.barButtonReportWriter.Caption = "&Proficio Reports";
			this.barButtonReportWriter.Hint = "Proficio Reports";
			this.barButtonReportWriter.Id = 252;
			this.barButtonReportWriter.ImageIndex = 46;
			this.barButtonReportWriter.Name = "barButtonReportWriter";
			this._transferReportsToDisk.Caption = "Transfer Report(s) &to Disk";
			this._transferReportsToDisk.Id = 268;
			this._transferReportsToDisk.Name = "_transferReportsToDisk";
			this._transferReportsFromDisk.Caption = "Transfer Report(s) &from Disk";
			this._transferReportsFromDisk.Id = 269;
			this._transferReportsFromDisk.Name = "_transferReportsFromDisk";
			this.BarButtonFullView.Caption = "F&ull View";
			this.BarButtonFullView.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
			this.BarButtonFullView.Hint = "Full View";
			this.BarButtonFullView.Id = 61;
			this.BarButtonFullView.ImageIndex = 111;
			this.BarButtonFullView.Name = "BarButtonFullView";
			this.barButtonFindingAidSgml.Caption = "F&inding Aid/SGML";
			this.barButtonFindingAidSgml.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
			this.barButtonFindingAidSgml.Id = 220;
			this.barButtonFindingAidSgml.Name = "barButtonFindingAidSgml";
			this.barButtonExportReimport.Caption = "Export/Reimport";
			this.barButtonExportReimport.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
			this.barButtonExportReimport.Id = 220;
			this.barButtonExportReimport.Name = "barButtonExportReimport";
			this.BarSubItemSurfer.Caption = "Surfer";
			this.BarSubItemSurfer.CategoryGuid = new System.Guid("704fc74e-2e51-4fd1-991b-55245fe23426");
			this.BarSubItemSurfer.Id = 267;
			this.BarSubItemSurfer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSurferByGisLoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSurferByGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSurferByWeight)});
			this.BarSubItemSurfer.Name = "BarSubItemSurfer";
			this.barButtonSurferByGisLoc.Caption = "By GIS &Loc";
			this.barButtonSurferByGisLoc.CategoryGuid = new System.Guid("708fc84e-2e51-4fd1-991b-558450e23426");
			this.barButtonSurferByGisLoc.Hint = "By GIS Loc";
			this.barButtonSurferByGisLoc.Id = 268;
			this.barButtonSurferByGisLoc.Name = "barButtonSurferByGisLoc";
			this.barButtonSurferByGrid.Caption = "By &Grid";
			this.barButtonSurferByGrid.CategoryGuid = new System.Guid("708fc84e-2e51-4fd1-991b-658450e23426");
			this.barButtonSurferByGrid.Hint = "By Grid";
			this.barButtonSurferByGrid.Id = 269;
			this.barButtonSurferByGrid.Name = "barButtonSurferByGrid";
			this.barButtonSurferByWeight.Caption = "By &Weight";
			this.barButtonSurferByWeight.CategoryGuid = new System.Guid("708fc84e-2e51-4fd1-991b-858450e23426");
			this.barButtonSurferByWeight.Hint = "By Weight";
			this.barButtonSurferByWeight.Id = 270;
			this.barButtonSurferByWeight.Name = "barButtonSurferByWeight";
			this.BarSubItemTools.Caption = "&Tools";
			this.BarSubItemTools.Id = 11;
			this.BarSubItemTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemSpellCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBuildArchiveList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGoToLexicon, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCirculationFunctions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCirculationWithSelectedItems),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPublicSearch, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReclassifyWords),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonConfigurePublicSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonWordSearchWordsToExclude),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonImageConversion, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonImageCount, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAddDirectory, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveSystem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDeleteDirectory),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAutosave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUserSecurity),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPurgeUserLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSystemOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonQUABEVIKNcsAcpLoader),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonWebCatalogLoader),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFiscalYearSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonQUABEVIKCatalogCompare),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBELTALORGenerator),
            new DevExpress.XtraBars.LinkPersistInfo(this._viewDesignerSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonGlobalRecordCount),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonGlobalDuplicatesCount),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonGlobalBadDates),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonSweepAnalysis),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonITIStablesUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSystemDesignerOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemForceSaveofAllRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemMigrationWizard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonSoftwareUpdates),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWindowsExplorer)});
			this.BarSubItemTools.Name = "BarSubItemTools";
			this.barSubItemSpellCheck.Caption = "&Spell Check";
			this.barSubItemSpellCheck.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barSubItemSpellCheck.Id = 222;
			this.barSubItemSpellCheck.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRecordSpellCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGlobalSpellCheck)});
			this.barSubItemSpellCheck.Name = "barSubItemSpellCheck";
			this.barButtonRecordSpellCheck.Caption = "&Check Spelling for This Record";
			this.barButtonRecordSpellCheck.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barButtonRecordSpellCheck.Hint = "Check Spelling for This Record";
			this.barButtonRecordSpellCheck.Id = 192;
			this.barButtonRecordSpellCheck.ImageIndex = 117;
			this.barButtonRecordSpellCheck.Name = "barButtonRecordSpellCheck";
			this.barButtonGlobalSpellCheck.Caption = "Check Spelling for &Multiple Records";
			this.barButtonGlobalSpellCheck.CategoryGuid = new System.Guid("5b4ee6ad-518f-4a42-a5a1-7bd2a39999ab");
			this.barButtonGlobalSpellCheck.Id = 191;
			this.barButtonGlobalSpellCheck.Name = "barButtonGlobalSpellCheck";
			this.barButtonBuildArchiveList.Caption = "&Build Archive List";
			this.barButtonBuildArchiveList.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barButtonBuildArchiveList.Id = 223;
			this.barButtonBuildArchiveList.Name = "barButtonBuildArchiveList";
			this.barButtonGoToLexicon.Caption = "&Lexicon";
			this.barButtonGoToLexicon.CategoryGuid = new System.Guid("017dc718-4c0f-44fe-8047-8122fa53176c");
			this.barButtonGoToLexicon.Hint = "Lexicon";
			this.barButtonGoToLexicon.Id = 72;
			this.barButtonGoToLexicon.ImageIndex = 38;
			this.barButtonGoToLexicon.Name = "barButtonGoToLexicon";
			this.barButtonCirculationFunctions.Caption = "Circul&ation";
			this.barButtonCirculationFunctions.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
			this.barButtonCirculationFunctions.Hint = "Circulation";
			this.barButtonCirculationFunctions.Id = 221;
			this.barButtonCirculationFunctions.ImageIndex = 168;
			this.barButtonCirculationFunctions.Name = "barButtonCirculationFunctions";
			this.barButtonCirculationWithSelectedItems.Caption = "Circulation with Selected Records";
			this.barButtonCirculationWithSelectedItems.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
			this.barButtonCirculationWithSelectedItems.Hint = "Circulation with Selected Items";
			this.barButtonCirculationWithSelectedItems.Id = 221;
			this.barButtonCirculationWithSelectedItems.Name = "barButtonCirculationWithSelectedItems";
			this.barButtonPublicSearch.Caption = "&Public Search";
			this.barButtonPublicSearch.Id = 242;
			this.barButtonPublicSearch.ImageIndex = 157;
			this.barButtonPublicSearch.Name = "barButtonPublicSearch";
			this.BarButtonReclassifyWords.Caption = "&Reclassify and Sweep Words";
			this.BarButtonReclassifyWords.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.BarButtonReclassifyWords.Hint = "Reclassify and Sweep Words";
			this.BarButtonReclassifyWords.Id = 90;
			this.BarButtonReclassifyWords.ImageIndex = 113;
			this.BarButtonReclassifyWords.Name = "BarButtonReclassifyWords";
			this.BarButtonConfigurePublicSearch.Caption = "&Configure Public Search and Mobile Options";
			this.BarButtonConfigurePublicSearch.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.BarButtonConfigurePublicSearch.Hint = "Configure Public Search Options";
			this.BarButtonConfigurePublicSearch.Id = 90;
			this.BarButtonConfigurePublicSearch.Name = "BarButtonConfigurePublicSearch";
			this.BarButtonWordSearchWordsToExclude.Caption = "&Words to Exclude from Word Search";
			this.BarButtonWordSearchWordsToExclude.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.BarButtonWordSearchWordsToExclude.Id = 91;
			this.BarButtonWordSearchWordsToExclude.Name = "BarButtonWordSearchWordsToExclude";
			this.barButtonImageConversion.Caption = "&Image Conversion";
			this.barButtonImageConversion.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barButtonImageConversion.Hint = "Image Conversion";
			this.barButtonImageConversion.Id = 97;
			this.barButtonImageConversion.ImageIndex = 114;
			this.barButtonImageConversion.Name = "barButtonImageConversion";
			this.barButtonImageCount.Caption = "&Image Count";
			this.barButtonImageCount.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barButtonImageCount.Hint = "Image Count";
			this.barButtonImageCount.Id = 99;
			this.barButtonImageCount.Name = "barButtonImageCount";
			this.barButtonAddDirectory.Caption = "Create &New Directory";
			this.barButtonAddDirectory.CategoryGuid = new System.Guid("126c3ae8-d76f-4afb-ba29-d6c3e59deb8b");
			this.barButtonAddDirectory.Hint = "Create New Directory";
			this.barButtonAddDirectory.Id = 101;
			this.barButtonAddDirectory.ImageIndex = 115;
			this.barButtonAddDirectory.Name = "barButtonAddDirectory";
			this.barButtonMoveSystem.Caption = "&Move Daldavo";
			this.barButtonMoveSystem.CategoryGuid = new System.Guid("126c3ae8-d76f-4afb-ba29-d6c3e59deb8b");
			this.barButtonMoveSystem.Hint = "Move Daldavo";
			this.barButtonMoveSystem.Id = 101;
			this.barButtonMoveSystem.ImageIndex = 175;
			this.barButtonMoveSystem.Name = "barButtonMoveSystem";
			this.barButtonDeleteDirectory.Caption = "&Delete a Directory";
			this.barButtonDeleteDirectory.CategoryGuid = new System.Guid("126c3ae8-d76f-4afb-ba29-d6c3e59deb8b");
			this.barButtonDeleteDirectory.Hint = "Delete a Directory";
			this.barButtonDeleteDirectory.Id = 102;
			this.barButtonDeleteDirectory.ImageIndex = 116;
			this.barButtonDeleteDirectory.Name = "barButtonDeleteDirectory";
			this.barButtonItemAutosave.Caption = "&Autosave";
			this.barButtonItemAutosave.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barButtonItemAutosave.Hint = "View Autosave Records";
			this.barButtonItemAutosave.Id = 247;
			this.barButtonItemAutosave.Name = "barButtonItemAutosave";
			this.barButtonUserSecurity.Caption = "&User Security";
			this.barButtonUserSecurity.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barButtonUserSecurity.Id = 99;
			this.barButtonUserSecurity.ImageIndex = 118;
			this.barButtonUserSecurity.Name = "barButtonUserSecurity";
			this.barButtonItemPurgeUserLog.Caption = "Manage User Log";
			this.barButtonItemPurgeUserLog.CategoryGuid = new System.Guid("de8c0148-a7a4-426d-beb3-15d3ad639880");
			this.barButtonItemPurgeUserLog.Id = 242;
			this.barButtonItemPurgeUserLog.Name = "barButtonItemPurgeUserLog";
			this.barButtonSystemOptions.Caption = "System &Options";
			this.barButtonSystemOptions.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barButtonSystemOptions.Id = 224;
			this.barButtonSystemOptions.Name = "barButtonSystemOptions";
			this.barButtonQUABEVIKNcsAcpLoader.Caption = "NCS/ACP Loader";
			this.barButtonQUABEVIKNcsAcpLoader.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barButtonQUABEVIKNcsAcpLoader.Id = 249;
			this.barButtonQUABEVIKNcsAcpLoader.Name = "barButtonQUABEVIKNcsAcpLoader";
			this.barButtonWebCatalogLoader.Caption = "Web Catalog Loader";
			this.barButtonWebCatalogLoader.Id = 291;
			this.barButtonWebCatalogLoader.Name = "barButtonWebCatalogLoader";
			this.barButtonFiscalYearSummary.Caption = "Fiscal Year Summary Report";
			this.barButtonFiscalYearSummary.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barButtonFiscalYearSummary.Id = 250;
			this.barButtonFiscalYearSummary.Name = "barButtonFiscalYearSummary";
			this.barButtonQUABEVIKCatalogCompare.Caption = "Catalog Comparison";
			this.barButtonQUABEVIKCatalogCompare.Id = 253;
			this.barButtonQUABEVIKCatalogCompare.Name = "barButtonQUABEVIKCatalogCompare";
			this.barButtonBELTALORGenerator.Caption = "BELTALOR Generator";
			this.barButtonBELTALORGenerator.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barButtonBELTALORGenerator.Id = 251;
			this.barButtonBELTALORGenerator.Name = "barButtonBELTALORGenerator";
			this._viewDesignerSubMenu.Caption = "View Designer";
			this._viewDesignerSubMenu.Id = 285;
			this._viewDesignerSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonViewDesigner),
            new DevExpress.XtraBars.LinkPersistInfo(this._transferViewDesignerToDisk),
            new DevExpress.XtraBars.LinkPersistInfo(this._transferViewDesignerFromDisk)});
			this._viewDesignerSubMenu.Name = "_viewDesignerSubMenu";
			this.BarButtonViewDesigner.Caption = "View Designer";
			this.BarButtonViewDesigner.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.BarButtonViewDesigner.Id = 252;
			this.BarButtonViewDesigner.Name = "BarButtonViewDesigner";
			this._transferViewDesignerToDisk.Caption = "Transfer View(s) &To Disk";
			this._transferViewDesignerToDisk.Id = 286;
			this._transferViewDesignerToDisk.Name = "_transferViewDesignerToDisk";
			this._transferViewDesignerFromDisk.Caption = "Transer View(s) &From Disk";
			this._transferViewDesignerFromDisk.Id = 287;
			this._transferViewDesignerFromDisk.Name = "_transferViewDesignerFromDisk";
			this.barLargeButtonGlobalRecordCount.Caption = "&Global Record Count";
			this.barLargeButtonGlobalRecordCount.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barLargeButtonGlobalRecordCount.Id = 252;
			this.barLargeButtonGlobalRecordCount.Name = "barLargeButtonGlobalRecordCount";
			this.barLargeButtonGlobalDuplicatesCount.Caption = "Identify Duplicate Records";
			this.barLargeButtonGlobalDuplicatesCount.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barLargeButtonGlobalDuplicatesCount.Id = 252;
			this.barLargeButtonGlobalDuplicatesCount.Name = "barLargeButtonGlobalDuplicatesCount";
			this.barLargeButtonGlobalBadDates.Caption = "Identify Invalid Flex Dates";
			this.barLargeButtonGlobalBadDates.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barLargeButtonGlobalBadDates.Id = 252;
			this.barLargeButtonGlobalBadDates.Name = "barLargeButtonGlobalBadDates";
			this.barLargeButtonSweepAnalysis.Caption = "Analyze Sweep Tables";
			this.barLargeButtonSweepAnalysis.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barLargeButtonSweepAnalysis.Id = 252;
			this.barLargeButtonSweepAnalysis.Name = "barLargeButtonSweepAnalysis";
			this.barButtonITIStablesUpdate.Caption = "ITIS tables Update";
			this.barButtonITIStablesUpdate.Id = 254;
			this.barButtonITIStablesUpdate.Name = "barButtonITIStablesUpdate";
			this.barLargeButtonItemSystemDesignerOptions.Caption = "System D&esigner Options";
			this.barLargeButtonItemSystemDesignerOptions.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barLargeButtonItemSystemDesignerOptions.Id = 259;
			this.barLargeButtonItemSystemDesignerOptions.Name = "barLargeButtonItemSystemDesignerOptions";
			this.barButtonItemForceSaveofAllRecords.Caption = "Force Save of All Records";
			this.barButtonItemForceSaveofAllRecords.CategoryGuid = new System.Guid("ca2a44e7-fae6-46a6-8139-d57c8e6ee47f");
			this.barButtonItemForceSaveofAllRecords.Id = 186;
			this.barButtonItemForceSaveofAllRecords.Name = "barButtonItemForceSaveofAllRecords";
			this.barButtonItemForceSaveofAllRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemForceSaveofAllRecords_ItemClick);
			this.barLargeButtonItemMigrationWizard.Caption = "Migration Wizard";
			this.barLargeButtonItemMigrationWizard.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barLargeButtonItemMigrationWizard.Id = 259;
			this.barLargeButtonItemMigrationWizard.Name = "barLargeButtonItemMigrationWizard";
			this.barLargeButtonSoftwareUpdates.Caption = "So&ftware Updates";
			this.barLargeButtonSoftwareUpdates.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
			this.barLargeButtonSoftwareUpdates.Id = 261;
			this.barLargeButtonSoftwareUpdates.Name = "barLargeButtonSoftwareUpdates";
			this.barWindowsExplorer.Caption = "Open File E&xplorer";
			this.barWindowsExplorer.Id = 290;
			this.barWindowsExplorer.Name = "barWindowsExplorer";
			this.BarSubItemHelp.Caption = "&Help";
			this.BarSubItemHelp.Id = 12;
			this.BarSubItemHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonUserHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonMenuBarHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonButtonBarHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonHelpKeyboardShortcuts),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonHelpRightClickOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonTechnicalSupport),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonTrainingModule),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonAboutAlvavik, true)});
			this.BarSubItemHelp.Name = "BarSubItemHelp";
			this.BarButtonUserHelp.Caption = "&System Help";
			this.BarButtonUserHelp.CategoryGuid = new System.Guid("1745426d-426d-4ea3-8e13-db0c465251d2");
			this.BarButtonUserHelp.Hint = "System Help";
			this.BarButtonUserHelp.Id = 107;
			this.BarButtonUserHelp.ImageIndex = 35;
			this.BarButtonUserHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
			this.BarButtonUserHelp.Name = "BarButtonUserHelp";
			this.BarButtonUserHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonUserHelp_ItemClick);
			this.BarButtonMenuBarHelp.Caption = "&Menu Bar";
			this.BarButtonMenuBarHelp.CategoryGuid = new System.Guid("1745426d-426d-4ea3-8e13-db0c465251d2");
			this.BarButtonMenuBarHelp.Id = 110;
			this.BarButtonMenuBarHelp.Name = "BarButtonMenuBarHelp";
			this.BarButtonMenuBarHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
			this.BarButtonMenuBarHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonMenuBarHelp_ItemClick);
			this.BarButtonButtonBarHelp.Caption = "&Button Bar";
			this.BarButtonButtonBarHelp.CategoryGuid = new System.Guid("1745426d-426d-4ea3-8e13-db0c465251d2");
			this.BarButtonButtonBarHelp.Id = 111;
			this.BarButtonButtonBarHelp.Name = "BarButtonButtonBarHelp";
			this.BarButtonButtonBarHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
        }
    }
}
