namespace Alvavik.WinUIHybrid.Forms
{
    partial class FormMainMenuBase
    {
        private void InitializeComponentPart2()
        {
            this.barSubItemTransfer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTransfer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTransferRecordstoDisk),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTransferRecordsfromDisk),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTransferToWebModule)});
            this.barSubItemTransfer.Name = "barSubItemTransfer";
            // 
            // barButtonTransfer
            // 
            this.barButtonTransfer.Caption = "&Transfer Record(s) to Another Directory";
            this.barButtonTransfer.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
            this.barButtonTransfer.Id = 83;
            this.barButtonTransfer.Name = "barButtonTransfer";
            // 
            // barButtonTransferRecordstoDisk
            // 
            this.barButtonTransferRecordstoDisk.Caption = "Transfer Record(s) to &Disk";
            this.barButtonTransferRecordstoDisk.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
            this.barButtonTransferRecordstoDisk.Id = 199;
            this.barButtonTransferRecordstoDisk.Name = "barButtonTransferRecordstoDisk";
            // 
            // barButtonTransferRecordsfromDisk
            // 
            this.barButtonTransferRecordsfromDisk.Caption = "Transfer Record(s) &from Disk";
            this.barButtonTransferRecordsfromDisk.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
            this.barButtonTransferRecordsfromDisk.Id = 200;
            this.barButtonTransferRecordsfromDisk.Name = "barButtonTransferRecordsfromDisk";
            // 
            // barButtonTransferToWebModule
            // 
            this.barButtonTransferToWebModule.Caption = "Transfer Record(s) to &Web Module";
            this.barButtonTransferToWebModule.Id = 265;
            this.barButtonTransferToWebModule.Name = "barButtonTransferToWebModule";
            // 
            // BarButtonLogonAsDifferent
            // 
            this.BarButtonLogonAsDifferent.Caption = "Log on as &different user";
            this.BarButtonLogonAsDifferent.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
            this.BarButtonLogonAsDifferent.Id = 32;
            this.BarButtonLogonAsDifferent.Name = "BarButtonLogonAsDifferent";
            this.BarButtonLogonAsDifferent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonLogonAsDifferent_ItemClick);
            // 
            // BarButtonExit
            // 
            this.BarButtonExit.Caption = "E&xit";
            this.BarButtonExit.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
            this.BarButtonExit.Id = 4;
            this.BarButtonExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt);
            this.BarButtonExit.Name = "BarButtonExit";
            this.BarButtonExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonExit_ItemClick);
            // 
            // BarSubEdit
            // 
            this.BarSubEdit.Caption = "&Edit";
            this.BarSubEdit.Id = 8;
            this.BarSubEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonUndo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonCut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCopyAppend),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCopyRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemDeleteRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemDefaults, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMacros),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonMassSupplementalUpdate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonModifyAllRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this._massAssociationRecordsUpdateMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGlobalFindAndReplace),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemQuickEntry),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExhibitLabelBuilder),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPreallocateRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMARC),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonMassArcheologyLink),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonMassLexHierUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonMassTaxonomicUpdate)});
            this.BarSubEdit.Name = "BarSubEdit";
            // 
            // BarButtonUndo
            // 
            this.BarButtonUndo.Caption = "&Undo";
            this.BarButtonUndo.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.BarButtonUndo.Hint = "Undo";
            this.BarButtonUndo.Id = 55;
            this.BarButtonUndo.ImageIndex = 3;
            this.BarButtonUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control);
            this.BarButtonUndo.Name = "BarButtonUndo";
            this.BarButtonUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonUndo_ItemClick);
            // 
            // BarButtonCut
            // 
            this.BarButtonCut.Caption = "Cu&t";
            this.BarButtonCut.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.BarButtonCut.Hint = "Cut";
            this.BarButtonCut.Id = 5;
            this.BarButtonCut.ImageIndex = 0;
            this.BarButtonCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control);
            this.BarButtonCut.Name = "BarButtonCut";
            this.BarButtonCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonCut_ItemClick);
            // 
            // BarButtonCopy
            // 
            this.BarButtonCopy.Caption = "&Copy";
            this.BarButtonCopy.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.BarButtonCopy.Hint = "Copy";
            this.BarButtonCopy.Id = 6;
            this.BarButtonCopy.ImageIndex = 1;
            this.BarButtonCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control);
            this.BarButtonCopy.Name = "BarButtonCopy";
            this.BarButtonCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonCopy_ItemClick);
            // 
            // barButtonCopyAppend
            // 
            this.barButtonCopyAppend.Caption = "Copy/App&end";
            this.barButtonCopyAppend.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barButtonCopyAppend.Hint = "Copy/Append";
            this.barButtonCopyAppend.Id = 194;
            this.barButtonCopyAppend.Name = "barButtonCopyAppend";
            this.barButtonCopyAppend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCopyAppend_ItemClick);
            // 
            // BarButtonPaste
            // 
            this.BarButtonPaste.Caption = "&Paste";
            this.BarButtonPaste.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.BarButtonPaste.Hint = "Paste";
            this.BarButtonPaste.Id = 7;
            this.BarButtonPaste.ImageIndex = 2;
            this.BarButtonPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control);
            this.BarButtonPaste.Name = "BarButtonPaste";
            this.BarButtonPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPaste_ItemClick);
            // 
            // BarButtonSelectAll
            // 
            this.BarButtonSelectAll.Caption = "Select All";
            this.BarButtonSelectAll.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.BarButtonSelectAll.Hint = "Select All";
            this.BarButtonSelectAll.Id = 235;
            this.BarButtonSelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control);
            this.BarButtonSelectAll.Name = "BarButtonSelectAll";
            this.BarButtonSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonSelectAll_ItemClick);
            // 
            // BarButtonAdd
            // 
            this.BarButtonAdd.Caption = "&Add New Record";
            this.BarButtonAdd.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.BarButtonAdd.Hint = "Add New Record";
            this.BarButtonAdd.Id = 24;
            this.BarButtonAdd.ImageIndex = 29;
            this.BarButtonAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
            this.BarButtonAdd.Name = "BarButtonAdd";
            // 
            // barButtonCopyRecord
            // 
            this.barButtonCopyRecord.Caption = "Cop&y This Record";
            this.barButtonCopyRecord.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barButtonCopyRecord.Hint = "Copy This Record";
            this.barButtonCopyRecord.Id = 164;
            this.barButtonCopyRecord.ImageIndex = 119;
            this.barButtonCopyRecord.Name = "barButtonCopyRecord";
            // 
            // BarButtonModify
            // 
            this.BarButtonModify.Caption = "&Modify This Record";
            this.BarButtonModify.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.BarButtonModify.Hint = "Modify This Record";
            this.BarButtonModify.Id = 23;
            this.BarButtonModify.ImageIndex = 31;
            this.BarButtonModify.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
            this.BarButtonModify.Name = "BarButtonModify";
            // 
            // barSubItemDeleteRecords
            // 
            this.barSubItemDeleteRecords.Caption = "&Delete Record(s)";
            this.barSubItemDeleteRecords.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barSubItemDeleteRecords.Id = 201;
            this.barSubItemDeleteRecords.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDeleteMultipleRecords)});
            this.barSubItemDeleteRecords.Name = "barSubItemDeleteRecords";
            // 
            // BarButtonDelete
            // 
            this.BarButtonDelete.Caption = "&Delete This Record";
            this.BarButtonDelete.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.BarButtonDelete.Hint = "Delete This Record";
            this.BarButtonDelete.Id = 25;
            this.BarButtonDelete.ImageIndex = 30;
            this.BarButtonDelete.Name = "BarButtonDelete";
            // 
            // barButtonDeleteMultipleRecords
            // 
            this.barButtonDeleteMultipleRecords.Caption = "Delete &Multiple Records";
            this.barButtonDeleteMultipleRecords.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barButtonDeleteMultipleRecords.Id = 202;
            this.barButtonDeleteMultipleRecords.Name = "barButtonDeleteMultipleRecords";
            // 
            // BarButtonItemRefresh
            // 
            this.BarButtonItemRefresh.Caption = "&Refresh";
            this.BarButtonItemRefresh.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.BarButtonItemRefresh.Hint = "Refresh";
            this.BarButtonItemRefresh.Id = 28;
            this.BarButtonItemRefresh.ImageIndex = 32;
            this.BarButtonItemRefresh.Name = "BarButtonItemRefresh";
            // 
            // barSubItemDefaults
            // 
            this.barSubItemDefaults.Caption = "De&faults && Carry Over Fields";
            this.barSubItemDefaults.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barSubItemDefaults.Id = 179;
            this.barSubItemDefaults.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonDefaultValues),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateDefaults),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonActivateDefaults),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDeactivateDefaults)});
            this.barSubItemDefaults.Name = "barSubItemDefaults";
            // 
            // BarButtonDefaultValues
            // 
            this.BarButtonDefaultValues.Caption = "Defaults &Management";
            this.BarButtonDefaultValues.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.BarButtonDefaultValues.Id = 77;
            this.BarButtonDefaultValues.Name = "BarButtonDefaultValues";
            // 
            // barButtonCreateDefaults
            // 
            this.barButtonCreateDefaults.Caption = "&Create New Defaults";
            this.barButtonCreateDefaults.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barButtonCreateDefaults.Id = 180;
            this.barButtonCreateDefaults.Name = "barButtonCreateDefaults";
            // 
            // barButtonActivateDefaults
            // 
            this.barButtonActivateDefaults.Caption = "&Activate Defaults";
            this.barButtonActivateDefaults.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barButtonActivateDefaults.Id = 181;
            this.barButtonActivateDefaults.Name = "barButtonActivateDefaults";
            // 
            // barButtonDeactivateDefaults
            // 
            this.barButtonDeactivateDefaults.Caption = "&Deactivate Defaults";
            this.barButtonDeactivateDefaults.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barButtonDeactivateDefaults.Id = 182;
            this.barButtonDeactivateDefaults.Name = "barButtonDeactivateDefaults";
            // 
            // barSubItemMacros
            // 
            this.barSubItemMacros.Caption = "Macr&os";
            this.barSubItemMacros.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barSubItemMacros.Id = 204;
            this.barSubItemMacros.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonMacros),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateNewMacro),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonActivateMacro),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDeactivateMacro)});
            this.barSubItemMacros.Name = "barSubItemMacros";
            // 
            // BarButtonMacros
            // 
            this.BarButtonMacros.Caption = "&Macros Management";
            this.BarButtonMacros.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
            this.BarButtonMacros.Id = 98;
            this.BarButtonMacros.Name = "BarButtonMacros";
            // 
            // barButtonCreateNewMacro
            // 
            this.barButtonCreateNewMacro.Caption = "&Record New Macro";
            this.barButtonCreateNewMacro.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barButtonCreateNewMacro.Id = 205;
            this.barButtonCreateNewMacro.Name = "barButtonCreateNewMacro";
            // 
            // barButtonActivateMacro
            // 
            this.barButtonActivateMacro.Caption = "&Activate Macro";
            this.barButtonActivateMacro.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barButtonActivateMacro.Id = 206;
            this.barButtonActivateMacro.Name = "barButtonActivateMacro";
            // 
            // barButtonDeactivateMacro
            // 
            this.barButtonDeactivateMacro.Caption = "&Deactivate Macro";
            this.barButtonDeactivateMacro.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barButtonDeactivateMacro.Id = 207;
            this.barButtonDeactivateMacro.Name = "barButtonDeactivateMacro";
            // 
            // BarButtonMassSupplementalUpdate
            // 
            this.BarButtonMassSupplementalUpdate.Caption = "Mass &Supplemental Update";
            this.BarButtonMassSupplementalUpdate.CategoryGuid = new System.Guid("5b4ee6ad-518f-4a42-a5a1-7bd2a39999ab");
            this.BarButtonMassSupplementalUpdate.Id = 82;
            this.BarButtonMassSupplementalUpdate.Name = "BarButtonMassSupplementalUpdate";
            // 
            // BarButtonModifyAllRecords
            // 
            this.BarButtonModifyAllRecords.Caption = "Mod&ify All Records";
            this.BarButtonModifyAllRecords.CategoryGuid = new System.Guid("5b4ee6ad-518f-4a42-a5a1-7bd2a39999ab");
            this.BarButtonModifyAllRecords.Id = 81;
            this.BarButtonModifyAllRecords.Name = "BarButtonModifyAllRecords";
            // 
            // _massAssociationRecordsUpdateMenu
            // 
            this._massAssociationRecordsUpdateMenu.Caption = "Mass Assoc&iation Records Update";
            this._massAssociationRecordsUpdateMenu.Id = 280;
            this._massAssociationRecordsUpdateMenu.Name = "_massAssociationRecordsUpdateMenu";
            // 
            // barButtonGlobalFindAndReplace
            // 
            this.barButtonGlobalFindAndReplace.Caption = "&Global Search and Replace";
            this.barButtonGlobalFindAndReplace.CategoryGuid = new System.Guid("5b4ee6ad-518f-4a42-a5a1-7bd2a39999ab");
            this.barButtonGlobalFindAndReplace.Id = 183;
            this.barButtonGlobalFindAndReplace.Name = "barButtonGlobalFindAndReplace";
            // 
            // barSubItemQuickEntry
            // 
            this.barSubItemQuickEntry.Caption = "&Quick Entry";
            this.barSubItemQuickEntry.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barSubItemQuickEntry.Id = 231;
            this.barSubItemQuickEntry.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonManageQuickEntry),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonQuickEntry),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonViewwithQuickEntry),
            new DevExpress.XtraBars.LinkPersistInfo(this._quickEntryTransferSubMenu)});
            this.barSubItemQuickEntry.Name = "barSubItemQuickEntry";
            // 
            // barButtonManageQuickEntry
            // 
            this.barButtonManageQuickEntry.Caption = "&Quick Entry Formats Management";
            this.barButtonManageQuickEntry.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barButtonManageQuickEntry.Id = 232;
            this.barButtonManageQuickEntry.Name = "barButtonManageQuickEntry";
            // 
            // BarButtonQuickEntry
            // 
            this.BarButtonQuickEntry.Caption = "&Modify Records with Quick Entry";
            this.BarButtonQuickEntry.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.BarButtonQuickEntry.Id = 76;
            this.BarButtonQuickEntry.Name = "BarButtonQuickEntry";
            // 
            // barButtonViewwithQuickEntry
            // 
            this.barButtonViewwithQuickEntry.Caption = "&View Records with Quick Entry";
            this.barButtonViewwithQuickEntry.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barButtonViewwithQuickEntry.Id = 233;
            this.barButtonViewwithQuickEntry.Name = "barButtonViewwithQuickEntry";
            // 
            // _quickEntryTransferSubMenu
            // 
            this._quickEntryTransferSubMenu.Caption = "&Transfer";
            this._quickEntryTransferSubMenu.Id = 276;
            this._quickEntryTransferSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._quickEntryTransferToDiskMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this._quickEntryTransferFromDiskMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this._quickEntryTransferToDirectoryMenu)});
            this._quickEntryTransferSubMenu.Name = "_quickEntryTransferSubMenu";
            // 
            // _quickEntryTransferToDiskMenu
            // 
            this._quickEntryTransferToDiskMenu.Caption = "Transfer Format(s) &to Disk";
            this._quickEntryTransferToDiskMenu.Id = 277;
            this._quickEntryTransferToDiskMenu.Name = "_quickEntryTransferToDiskMenu";
            // 
            // _quickEntryTransferFromDiskMenu
            // 
            this._quickEntryTransferFromDiskMenu.Caption = "Transfer Format(s) &from Disk";
            this._quickEntryTransferFromDiskMenu.Id = 278;
            this._quickEntryTransferFromDiskMenu.Name = "_quickEntryTransferFromDiskMenu";
            // 
            // _quickEntryTransferToDirectoryMenu
            // 
            this._quickEntryTransferToDirectoryMenu.Caption = "Transfer Format(s) to Another &Directory";
            this._quickEntryTransferToDirectoryMenu.Id = 279;
            this._quickEntryTransferToDirectoryMenu.Name = "_quickEntryTransferToDirectoryMenu";
            // 
            // barButtonExhibitLabelBuilder
            // 
            this.barButtonExhibitLabelBuilder.Caption = "&Build Exhibit Label";
            this.barButtonExhibitLabelBuilder.Id = 290;
            this.barButtonExhibitLabelBuilder.Name = "barButtonExhibitLabelBuilder";
            // 
            // BarButtonPreallocateRecords
            // 
            this.BarButtonPreallocateRecords.Caption = "&Pre-allocate Records";
            this.BarButtonPreallocateRecords.CategoryGuid = new System.Guid("5b4ee6ad-518f-4a42-a5a1-7bd2a39999ab");
            this.BarButtonPreallocateRecords.Id = 84;
            this.BarButtonPreallocateRecords.Name = "BarButtonPreallocateRecords";
            // 
            // barSubItemMARC
            // 
            this.barSubItemMARC.Caption = "&MARC";
            this.barSubItemMARC.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barSubItemMARC.Id = 210;
            this.barSubItemMARC.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateMarcRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMarcToRedRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExportMarcRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonImportMarcRecords)});
            this.barSubItemMARC.Name = "barSubItemMARC";
            // 
            // barButtonCreateMarcRecords
            // 
            this.barButtonCreateMarcRecords.Caption = "&Create MARC Record(s) (Red --> MARC)";
            this.barButtonCreateMarcRecords.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barButtonCreateMarcRecords.Hint = "Create MARC Record(s) (Red --> MARC)";
            this.barButtonCreateMarcRecords.Id = 211;
            this.barButtonCreateMarcRecords.ImageIndex = 120;
            this.barButtonCreateMarcRecords.Name = "barButtonCreateMarcRecords";
            // 
            // barButtonMarcToRedRecords
            // 
            this.barButtonMarcToRedRecords.Caption = "&Update Alvavik Record(s) (MARC --> Red)";
            this.barButtonMarcToRedRecords.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barButtonMarcToRedRecords.Hint = "Update Alvavik Record(s) (MARC --> Red)";
            this.barButtonMarcToRedRecords.Id = 211;
            this.barButtonMarcToRedRecords.Name = "barButtonMarcToRedRecords";
            // 
            // barButtonExportMarcRecords
            // 
            this.barButtonExportMarcRecords.Caption = "&Export MARC Record(s)";
            this.barButtonExportMarcRecords.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barButtonExportMarcRecords.Id = 212;
            this.barButtonExportMarcRecords.Name = "barButtonExportMarcRecords";
            // 
            // barButtonImportMarcRecords
            // 
            this.barButtonImportMarcRecords.Caption = "&Import MARC Record(s)";
            this.barButtonImportMarcRecords.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.barButtonImportMarcRecords.Id = 213;
            this.barButtonImportMarcRecords.Name = "barButtonImportMarcRecords";
            this.barButtonImportMarcRecords.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // BarButtonMassArcheologyLink
            // 
            this.BarButtonMassArcheologyLink.Caption = "Mass Archeology &Link";
            this.BarButtonMassArcheologyLink.CategoryGuid = new System.Guid("5b4ee6ad-518f-4a42-a5a1-7bd2a39999ab");
            this.BarButtonMassArcheologyLink.Id = 262;
            this.BarButtonMassArcheologyLink.Name = "BarButtonMassArcheologyLink";
            // 
            // BarButtonMassLexHierUpdate
            // 
            this.BarButtonMassLexHierUpdate.Caption = "Mass Lexicon Hierarchical Update";
            this.BarButtonMassLexHierUpdate.Id = 248;
            this.BarButtonMassLexHierUpdate.Name = "BarButtonMassLexHierUpdate";
            // 
            // BarSubItemView
            // 
            this.BarSubItemView.Caption = "&View";
            this.BarSubItemView.Id = 10;
            this.BarSubItemView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonNavigationPane),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonListView),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonRecordView),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItemNavBar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemNavigationStyle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemToolbars),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonScreenOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemPhotos, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemImagesRecordView),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonMultimedia),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonAllImages, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonShowOnlyRecordsWithImages),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUpdateMyListView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUsePaging),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBack, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonForward),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNextPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPreviousPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGoTo)});
            this.BarSubItemView.Name = "BarSubItemView";
            // 
            // BarButtonNavigationPane
            // 
            this.BarButtonNavigationPane.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BarButtonNavigationPane.Caption = "&Navigation Pane";
            this.BarButtonNavigationPane.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.BarButtonNavigationPane.Hint = "Navigation Pane";
            this.BarButtonNavigationPane.Id = 16;
            this.BarButtonNavigationPane.ImageIndex = 48;
            this.BarButtonNavigationPane.Name = "BarButtonNavigationPane";
            this.BarButtonNavigationPane.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonNavigationPane_DownChanged);
            // 
            // BarButtonListView
            // 
            this.BarButtonListView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BarButtonListView.Caption = "&List Pane";
            this.BarButtonListView.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.BarButtonListView.Hint = "List Pane";
            this.BarButtonListView.Id = 17;
            this.BarButtonListView.ImageIndex = 49;
            this.BarButtonListView.Name = "BarButtonListView";
            // 
            // BarButtonRecordView
            // 
            this.BarButtonRecordView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BarButtonRecordView.Caption = "&Record Pane";
            this.BarButtonRecordView.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.BarButtonRecordView.Hint = "Record Pane";
            this.BarButtonRecordView.Id = 18;
            this.BarButtonRecordView.ImageIndex = 50;
            this.BarButtonRecordView.Name = "BarButtonRecordView";
            // 
            // BarSubItemNavBar
            // 
            this.BarSubItemNavBar.Caption = "Navigation Pane &Options";
            this.BarSubItemNavBar.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.BarSubItemNavBar.Id = 117;
            this.BarSubItemNavBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNavBarMainTree),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNavBarFieldHelp)});
            this.BarSubItemNavBar.Name = "BarSubItemNavBar";
            // 
            // barButtonNavBarMainTree
            // 
            this.barButtonNavBarMainTree.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonNavBarMainTree.Caption = "&Navigator";
            this.barButtonNavBarMainTree.CategoryGuid = new System.Guid("02c52488-98bb-4e77-a9f2-2f3073c82d8e");
            this.barButtonNavBarMainTree.Id = 118;
            this.barButtonNavBarMainTree.Name = "barButtonNavBarMainTree";
            // 
            // barButtonNavBarFieldHelp
            // 
            this.barButtonNavBarFieldHelp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonNavBarFieldHelp.Caption = "&Field Help";
            this.barButtonNavBarFieldHelp.CategoryGuid = new System.Guid("02c52488-98bb-4e77-a9f2-2f3073c82d8e");
            this.barButtonNavBarFieldHelp.Id = 137;
            this.barButtonNavBarFieldHelp.Name = "barButtonNavBarFieldHelp";
            // 
            // barSubItemNavigationStyle
            // 
            this.barSubItemNavigationStyle.Caption = "N&avigation Pane Style";
            this.barSubItemNavigationStyle.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.barSubItemNavigationStyle.Id = 160;
            this.barSubItemNavigationStyle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNavDefaultSkin),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOutlook2003),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOutlookXP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWindowsExplorerXP)});
            this.barSubItemNavigationStyle.Name = "barSubItemNavigationStyle";
            // 
            // barButtonItemNavDefaultSkin
            // 
            this.barButtonItemNavDefaultSkin.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemNavDefaultSkin.Caption = "&Theme Style";
            this.barButtonItemNavDefaultSkin.Id = 185;
            this.barButtonItemNavDefaultSkin.Name = "barButtonItemNavDefaultSkin";
            this.barButtonItemNavDefaultSkin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNavDefaultSkin_ItemClick);
            // 
            // barButtonItemOutlook2003
            // 
            this.barButtonItemOutlook2003.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemOutlook2003.Caption = "&Outlook 2003";
            this.barButtonItemOutlook2003.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.barButtonItemOutlook2003.Id = 161;
            this.barButtonItemOutlook2003.Name = "barButtonItemOutlook2003";
            this.barButtonItemOutlook2003.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOutlook2003_ItemClick);
            // 
            // barButtonItemOutlookXP
            // 
            this.barButtonItemOutlookXP.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemOutlookXP.Caption = "Outlook &XP";
            this.barButtonItemOutlookXP.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.barButtonItemOutlookXP.Id = 163;
            this.barButtonItemOutlookXP.Name = "barButtonItemOutlookXP";
            this.barButtonItemOutlookXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOutlookXP_ItemClick);
            // 
            // barButtonItemWindowsExplorerXP
            // 
            this.barButtonItemWindowsExplorerXP.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemWindowsExplorerXP.Caption = "&Windows Explorer XP";
            this.barButtonItemWindowsExplorerXP.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.barButtonItemWindowsExplorerXP.Id = 162;
            this.barButtonItemWindowsExplorerXP.Name = "barButtonItemWindowsExplorerXP";
            this.barButtonItemWindowsExplorerXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWindowsExplorerXP_ItemClick);
            // 
            // barSubItemToolbars
            // 
            this.barSubItemToolbars.Caption = "&Toolbars";
            this.barSubItemToolbars.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.barSubItemToolbars.Id = 187;
            this.barSubItemToolbars.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemToolbarTagSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemToolbarCirculation)});
            this.barSubItemToolbars.Name = "barSubItemToolbars";
            // 
            // barButtonItemToolbarTagSet
            // 
            this.barButtonItemToolbarTagSet.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemToolbarTagSet.Caption = "&Tag Set Management";
            this.barButtonItemToolbarTagSet.CategoryGuid = new System.Guid("fee54699-1eee-4d07-995b-e01fbe4c36e0");
            this.barButtonItemToolbarTagSet.Id = 188;
            this.barButtonItemToolbarTagSet.Name = "barButtonItemToolbarTagSet";
            this.barButtonItemToolbarTagSet.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemToolbarTagSet_DownChanged);
            // 
            // barLargeButtonItemToolbarCirculation
            // 
            this.barLargeButtonItemToolbarCirculation.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barLargeButtonItemToolbarCirculation.Caption = "&Circulation";
            this.barLargeButtonItemToolbarCirculation.Id = 264;
            this.barLargeButtonItemToolbarCirculation.Name = "barLargeButtonItemToolbarCirculation";
            this.barLargeButtonItemToolbarCirculation.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemToolbarCirculation_DownChanged);
            // 
            // BarButtonScreenOptions
            // 
            this.BarButtonScreenOptions.Caption = "&Screen Options";
            this.BarButtonScreenOptions.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.BarButtonScreenOptions.Id = 60;
            this.BarButtonScreenOptions.Name = "BarButtonScreenOptions";
            this.BarButtonScreenOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonScreenOptions_ItemClick);
            // 
            // barSubItemPhotos
            // 
            this.barSubItemPhotos.Caption = "&Imaging";
            this.barSubItemPhotos.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barSubItemPhotos.Id = 169;
            this.barSubItemPhotos.ImageIndex = 85;
            this.barSubItemPhotos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportImageFiles),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportImageFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyImagesTo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteSelectedPhotos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMoveImageToTop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMoveImageUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMoveImageDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMoveImageToBottom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZoomImage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintPhotoUsingBestFit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintActualSize),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrintContactSheet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImageProperties)});
            this.barSubItemPhotos.Name = "barSubItemPhotos";
            // 
            // barButtonItemImportImageFiles
            // 
            this.barButtonItemImportImageFiles.Caption = "&Import Image Files";
            this.barButtonItemImportImageFiles.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barButtonItemImportImageFiles.Hint = "Import Image Files";
            this.barButtonItemImportImageFiles.Id = 170;
            this.barButtonItemImportImageFiles.ImageIndex = 86;
            this.barButtonItemImportImageFiles.Name = "barButtonItemImportImageFiles";
            // 
            // barButtonItemImportImageFolder
            // 
            this.barButtonItemImportImageFolder.Caption = "Import Image &Folder";
            this.barButtonItemImportImageFolder.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barButtonItemImportImageFolder.Hint = "Import Image Folder";
            this.barButtonItemImportImageFolder.Id = 171;
            this.barButtonItemImportImageFolder.ImageIndex = 13;
            this.barButtonItemImportImageFolder.Name = "barButtonItemImportImageFolder";
            // 
            // barButtonItemCopyImagesTo
            // 
            this.barButtonItemCopyImagesTo.Caption = "&Copy Image(s) To";
            this.barButtonItemCopyImagesTo.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barButtonItemCopyImagesTo.Hint = "Copy Image(s) To";
            this.barButtonItemCopyImagesTo.Id = 175;
            this.barButtonItemCopyImagesTo.ImageIndex = 88;
            this.barButtonItemCopyImagesTo.Name = "barButtonItemCopyImagesTo";
            // 
            // barButtonItemDeleteSelectedPhotos
            // 
            this.barButtonItemDeleteSelectedPhotos.Caption = "&Delete Selected Image(s)";
            this.barButtonItemDeleteSelectedPhotos.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barButtonItemDeleteSelectedPhotos.Hint = "Delete Selected Image(s)";
            this.barButtonItemDeleteSelectedPhotos.Id = 172;
            this.barButtonItemDeleteSelectedPhotos.ImageIndex = 5;
            this.barButtonItemDeleteSelectedPhotos.Name = "barButtonItemDeleteSelectedPhotos";
            // 
            // barButtonItemMoveImageToTop
            // 
            this.barButtonItemMoveImageToTop.Caption = "Move Image To &Top";
            this.barButtonItemMoveImageToTop.Id = 255;
            this.barButtonItemMoveImageToTop.ImageIndex = 164;
            this.barButtonItemMoveImageToTop.Name = "barButtonItemMoveImageToTop";
            // 
            // barButtonItemMoveImageUp
            // 
            this.barButtonItemMoveImageUp.Caption = "Move Image &Up";
            this.barButtonItemMoveImageUp.Id = 256;
            this.barButtonItemMoveImageUp.ImageIndex = 165;
            this.barButtonItemMoveImageUp.Name = "barButtonItemMoveImageUp";
            // 
            // barButtonItemMoveImageDown
            // 
            this.barButtonItemMoveImageDown.Caption = "Move Image D&own";
            this.barButtonItemMoveImageDown.Id = 257;
            this.barButtonItemMoveImageDown.ImageIndex = 166;
            this.barButtonItemMoveImageDown.Name = "barButtonItemMoveImageDown";
            // 
            // barButtonItemMoveImageToBottom
            // 
            this.barButtonItemMoveImageToBottom.Caption = "Move Image to &Bottom";
            this.barButtonItemMoveImageToBottom.Id = 258;
            this.barButtonItemMoveImageToBottom.ImageIndex = 167;
            this.barButtonItemMoveImageToBottom.Name = "barButtonItemMoveImageToBottom";
            // 
            // barButtonItemZoomImage
            // 
            this.barButtonItemZoomImage.Caption = "&Zoom Image";
            this.barButtonItemZoomImage.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barButtonItemZoomImage.Hint = "Zoom Image";
            this.barButtonItemZoomImage.Id = 174;
            this.barButtonItemZoomImage.ImageIndex = 106;
            this.barButtonItemZoomImage.Name = "barButtonItemZoomImage";
            // 
            // barButtonItemPrintPhotoUsingBestFit
            // 
            this.barButtonItemPrintPhotoUsingBestFit.Caption = "&Print Using Best Fit";
            this.barButtonItemPrintPhotoUsingBestFit.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barButtonItemPrintPhotoUsingBestFit.Hint = "Print Using Best Fit";
            this.barButtonItemPrintPhotoUsingBestFit.Id = 176;
            this.barButtonItemPrintPhotoUsingBestFit.Name = "barButtonItemPrintPhotoUsingBestFit";
            // 
            // barButtonItemPrintActualSize
            // 
            this.barButtonItemPrintActualSize.Caption = "Print &Actual Size";
            this.barButtonItemPrintActualSize.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barButtonItemPrintActualSize.Hint = "Print Actual Size";
            this.barButtonItemPrintActualSize.Id = 177;
            this.barButtonItemPrintActualSize.Name = "barButtonItemPrintActualSize";
            // 
            // barButtonPrintContactSheet
            // 
            this.barButtonPrintContactSheet.Caption = "Pri&nt Contact Sheet";
            this.barButtonPrintContactSheet.Id = 229;
            this.barButtonPrintContactSheet.Name = "barButtonPrintContactSheet";
            // 
            // barButtonItemImageProperties
            // 
            this.barButtonItemImageProperties.Caption = "Image P&roperties";
            this.barButtonItemImageProperties.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barButtonItemImageProperties.Hint = "Image Properties";
            this.barButtonItemImageProperties.Id = 173;
            this.barButtonItemImageProperties.ImageIndex = 107;
            this.barButtonItemImageProperties.Name = "barButtonItemImageProperties";
            // 
            // barSubItemImagesRecordView
            // 
            this.barSubItemImagesRecordView.Caption = "Image(s) &View";
            this.barSubItemImagesRecordView.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.barSubItemImagesRecordView.Id = 165;
            this.barSubItemImagesRecordView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImageFilmStripView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImageThumbnailView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImagePhotoShow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDockImagesTab, true)});
            this.barSubItemImagesRecordView.Name = "barSubItemImagesRecordView";
            // 
            // barButtonItemImageFilmStripView
            // 
            this.barButtonItemImageFilmStripView.Caption = "&Film Strip";
            this.barButtonItemImageFilmStripView.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.barButtonItemImageFilmStripView.Hint = "Film Strip";
            this.barButtonItemImageFilmStripView.Id = 166;
            this.barButtonItemImageFilmStripView.ImageIndex = 84;
            this.barButtonItemImageFilmStripView.Name = "barButtonItemImageFilmStripView";
            // 
            // barButtonItemImageThumbnailView
            // 
            this.barButtonItemImageThumbnailView.Caption = "&Thumbnails";
            this.barButtonItemImageThumbnailView.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.barButtonItemImageThumbnailView.Hint = "Thumbnails";
            this.barButtonItemImageThumbnailView.Id = 167;
            this.barButtonItemImageThumbnailView.ImageIndex = 83;
            this.barButtonItemImageThumbnailView.Name = "barButtonItemImageThumbnailView";
            // 
            // barButtonItemImagePhotoShow
            // 
            this.barButtonItemImagePhotoShow.Caption = "&Slide Show";
            this.barButtonItemImagePhotoShow.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.barButtonItemImagePhotoShow.Hint = "Slide Show";
            this.barButtonItemImagePhotoShow.Id = 168;
            this.barButtonItemImagePhotoShow.ImageIndex = 85;
            this.barButtonItemImagePhotoShow.Name = "barButtonItemImagePhotoShow";
            // 
            // barButtonDockImagesTab
            // 
            this.barButtonDockImagesTab.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonDockImagesTab.Caption = "&Dock Images Tab";
            this.barButtonDockImagesTab.Hint = "Dock Images Tab";
            this.barButtonDockImagesTab.Id = 230;
            this.barButtonDockImagesTab.Name = "barButtonDockImagesTab";
            // 
            // BarButtonMultimedia
            // 
            this.BarButtonMultimedia.Caption = "&Multimedia";
            this.BarButtonMultimedia.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
        }
    }
}
