/*
 * Shows archive records as a hierarchy in a hosted ArchivesTreeControl, with a main menu, a
 * toolbar, a status bar and a right-click popup menu that are all built in InitializeComponent.
 * The constructor stores the data directory, builds the controls, adjusts some inherited
 * RedFormBase buttons, rewrites the menu captions and hints with per-directory module captions,
 * and then subscribes to the tree's mouse-up and focus-change events. Each change of the focused
 * node calls UpdateMenuItems, which enables the add and use items according to the archive level
 * of that node. Every menu command passes straight to a method on the tree control, and
 * LoadFormControl hands a data directory to the tree's LoadData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Hierarchical browse of the archives records.
	/// </summary>
	public class FormArchiveTreeData : RedFormBase
	{
		/// <summary>
		/// The tree control fills the client area below the bars, and every menu command is carried
		/// out by it.
		/// </summary>
		private ArchivesTreeControl archivesTreeControl1;

		/// <summary>
		/// Set once in the constructor and used by DoReplaceOnBarItem to look up module captions.
		/// </summary>
		private DataDirectoryInfo dataDirectory;
		public DataDirectoryInfo DataDirectory
		{
			get	{ return this.dataDirectory; }
		}

		/// <summary>
		/// Lets callers reach the hosted tree directly, for example to work with its MainTreeList.
		/// </summary>
		public ArchivesTreeControl ArchivesTreeControl
		{
			get	{ return this.archivesTreeControl1; }
		}

		/// <summary>
		/// These tokens are searched for in the designer captions and hints, and each one is
		/// replaced by the caption of the matching module, so "Add Series Sub-Record" shows
		/// whatever name the data directory gives the series module.
		/// </summary>
		private const string FileUnitString = "FileUnit";
		private const string BiblioString = "Biblio";
		private const string GroupString = "Group";
		private const string SeriesString = "Series";
		
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonUseRecordsAtCurrentLevel;
		private DevExpress.XtraBars.BarButtonItem barButtonItemView;
		private DevExpress.XtraBars.BarButtonItem barButtonItemModifyRecord;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemUseSeriesRecords;
		private DevExpress.XtraBars.BarButtonItem barButtonItemUseFileUnitRecords;
		private DevExpress.XtraBars.BarButtonItem barButtonItemUseBiblioRecords;
		private DevExpress.XtraBars.BarSubItem barSubItemUseRecordsBelow;
		private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
		private DevExpress.XtraBars.BarSubItem barSubItemAddLowerLevel;
		private DevExpress.XtraBars.BarSubItem barSubItemCurrentLevel;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAddLowerSeries;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAddLowerFileUnit;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAddLowerBiblio;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAddCurrentGroup;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAddCurrentLevelSeries;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAddCurrentLevelFileUnit;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAddCurrentLevelBiblio;
        private BarButtonItem barButtonItemPrintPreview;
        private BarButtonItem barButtonItem1;
		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormArchiveTreeData(DataDirectoryInfo dataDirectory)
		{
			this.dataDirectory = dataDirectory;
			
			// This must run before any bar item or the tree control is touched below, because
			// those fields are created inside it.
			InitializeComponent();

			// These buttons come from RedFormBase, and this browse form switches them off or hides
			// them.
			this.BarButton_Cut.Enabled = false;
			this.BarButton_Copy.Enabled = false;
			
			this.BarButton_BrowseAuthorityTable.Visibility = BarItemVisibility.Never;
			this.BarButton_Zoom.Visibility = BarItemVisibility.Never;
			this.BarButton_FieldProperties.Visibility = BarItemVisibility.Never;
			
			this.barManager1.Images = MainGlyphLists.Glyphs.SmallImages;
			
			// This depends on barManager1.Items being filled, so it has to come after
			// InitializeComponent.
			this.CustomizeCaptions();

			// The tree's inner TreeList raises the events, so the handlers are attached to it here
			// and not to the wrapper control.
			this.archivesTreeControl1.MainTreeList.MouseUp += new MouseEventHandler(MainTreeList_MouseUp);
			this.archivesTreeControl1.MainTreeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(MainTreeList_FocusedNodeChanged);
		}

		/// <summary>
		/// Change the default text for Biblio, FileUnit, Group, Series used in the main menu
		/// </summary>
		protected void CustomizeCaptions()
		{
			// The tokens are tried in the order Group, Series, FileUnit, Biblio. The first one
			// found in the caption or hint stops the checks for that item, so each item gets at
			// most one token replaced.
			foreach (BarItem item in this.barManager1.Items)
			{
				if (DoReplaceOnBarItem(item, GroupString, ModuleNames.MODULENAME_GROUP))
					continue;   
				if (DoReplaceOnBarItem(item, SeriesString, ModuleNames.MODULENAME_SERIES))
					continue;   
				if (DoReplaceOnBarItem(item, FileUnitString, ModuleNames.MODULENAME_FILEUNIT))
					continue;
				DoReplaceOnBarItem(item, BiblioString, ModuleNames.MODULENAME_BIBLIO);   
			}
		}

		/// <summary>
		/// Replaces every occurrence of the token in the caption and in the hint, and returns true
		/// when either one contained it. For example, the hint "Use Biblio Sub-Records in Main
		/// Screen" becomes the same text with the biblio module caption in place of "Biblio".
		/// </summary>
		protected bool DoReplaceOnBarItem(BarItem item, string valueToReplace, ModuleNames name)
		{
			bool bItemChanged = false;

			if (item.Caption.IndexOf(valueToReplace) >= 0)
			{
				// The module is looked up by the name of the enum value, so the ModuleNames member
				// names must match the keys that ModuleInfoCollection knows.
				item.Caption = item.Caption.Replace(valueToReplace, ApplicationFramework.ModuleInfoCollection.GetModuleCaption(DataDirectory, name.ToString()));
				bItemChanged = true;
			}

			if (item.Hint.IndexOf(valueToReplace) >= 0)
			{
				bItemChanged = true;
				item.Hint = item.Hint.Replace(valueToReplace, ApplicationFramework.ModuleInfoCollection.GetModuleCaption(DataDirectory, name.ToString()));
			}
			return bItemChanged;
		}

		/// <summary>
		/// The directory passed in here goes to the tree. The one stored in the constructor is used
		/// only for the captions.
		/// </summary>
		public void LoadFormControl(DataDirectoryInfo dataDirectory)
		{
			this.archivesTreeControl1.LoadData(dataDirectory);
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, and the base class is
			// always called so that the form itself is torn down.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Sets the enabled state of the add and use items from the level of the archive number at
		/// the focused node.
		/// </summary>
		private void UpdateMenuItems()
		{
			ArchiveNumbers number = this.archivesTreeControl1.ArchiveNumber;
			// With no archive number, only the three Use items are disabled here. The add items
			// keep whatever state they had before.
			if (number == null)
			{
				this.barButtonItemUseSeriesRecords.Enabled = false;
				this.barButtonItemUseFileUnitRecords.Enabled = false;
				this.barButtonItemUseBiblioRecords.Enabled = false;
				return;
			}

			// The Use and Add Sub-Record items are enabled only for levels below the current one.
			// The Add to Same Parent items are enabled for the current level and those below it,
			// and Add Group only at group level. For example, at LEVEL_FILEUNIT (2) the only Use
			// and Add Sub-Record item left is Biblio, while FileUnit and Biblio can still be added
			// to the same parent.
			switch(number.GetLevel())
			{
				case ArchiveLevels.LEVEL_GROUP:				// 0
					this.barButtonItemUseSeriesRecords.Enabled = true;
					this.barButtonItemUseFileUnitRecords.Enabled = true;
					this.barButtonItemUseBiblioRecords.Enabled = true;

					this.barButtonItemAddLowerSeries.Enabled = true;
					this.barButtonItemAddLowerFileUnit.Enabled = true;
					this.barButtonItemAddLowerBiblio.Enabled = true;

					this.barButtonItemAddCurrentGroup.Enabled = true;
					this.barButtonItemAddCurrentLevelSeries.Enabled = true;
					this.barButtonItemAddCurrentLevelFileUnit.Enabled = true;
					this.barButtonItemAddCurrentLevelBiblio.Enabled = true;
					break;

				case ArchiveLevels.LEVEL_SERIES:			// 1
					this.barButtonItemUseSeriesRecords.Enabled = false;
					this.barButtonItemUseFileUnitRecords.Enabled = true;
					this.barButtonItemUseBiblioRecords.Enabled = true;

					this.barButtonItemAddLowerSeries.Enabled = false;
					this.barButtonItemAddLowerFileUnit.Enabled = true;
					this.barButtonItemAddLowerBiblio.Enabled = true;

					this.barButtonItemAddCurrentGroup.Enabled = false;
					this.barButtonItemAddCurrentLevelSeries.Enabled = true;
					this.barButtonItemAddCurrentLevelFileUnit.Enabled = true;
					this.barButtonItemAddCurrentLevelBiblio.Enabled = true;
					break;

				case ArchiveLevels.LEVEL_FILEUNIT:			// 2
					this.barButtonItemUseSeriesRecords.Enabled = false;
					this.barButtonItemUseFileUnitRecords.Enabled = false;
					this.barButtonItemUseBiblioRecords.Enabled = true;

					this.barButtonItemAddLowerSeries.Enabled = false;
					this.barButtonItemAddLowerFileUnit.Enabled = false;
					this.barButtonItemAddLowerBiblio.Enabled = true;

					this.barButtonItemAddCurrentGroup.Enabled = false;
					this.barButtonItemAddCurrentLevelSeries.Enabled = false;
					this.barButtonItemAddCurrentLevelFileUnit.Enabled = true;
					this.barButtonItemAddCurrentLevelBiblio.Enabled = true;
					break;

				case ArchiveLevels.LEVEL_BIBLIO:			// 3
					this.barButtonItemUseSeriesRecords.Enabled = false;
					this.barButtonItemUseFileUnitRecords.Enabled = false;
					this.barButtonItemUseBiblioRecords.Enabled = false;

					this.barButtonItemAddLowerSeries.Enabled = false;
					this.barButtonItemAddLowerFileUnit.Enabled = false;
					this.barButtonItemAddLowerBiblio.Enabled = false;

					this.barButtonItemAddCurrentGroup.Enabled = false;
					this.barButtonItemAddCurrentLevelSeries.Enabled = false;
					this.barButtonItemAddCurrentLevelFileUnit.Enabled = false;
					this.barButtonItemAddCurrentLevelBiblio.Enabled = true;
					break;
				// Any level not listed above disables all eleven items.
				default:
					this.barButtonItemUseSeriesRecords.Enabled = false;
					this.barButtonItemUseFileUnitRecords.Enabled = false;
					this.barButtonItemUseBiblioRecords.Enabled = false;

					this.barButtonItemAddLowerSeries.Enabled = false;
					this.barButtonItemAddLowerFileUnit.Enabled = false;
					this.barButtonItemAddLowerBiblio.Enabled = false;

					this.barButtonItemAddCurrentGroup.Enabled = false;
					this.barButtonItemAddCurrentLevelSeries.Enabled = false;
					this.barButtonItemAddCurrentLevelFileUnit.Enabled = false;
					this.barButtonItemAddCurrentLevelBiblio.Enabled = false;
					break;
			}
		}
	
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.archivesTreeControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesTreeControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonUseRecordsAtCurrentLevel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemUseRecordsBelow = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemUseSeriesRecords = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUseFileUnitRecords = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUseBiblioRecords = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemModifyRecord = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAddLowerLevel = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAddLowerSeries = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddLowerFileUnit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddLowerBiblio = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCurrentLevel = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAddCurrentGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddCurrentLevelSeries = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddCurrentLevelFileUnit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddCurrentLevelBiblio = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // archivesTreeControl1
            // 
            this.archivesTreeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivesTreeControl1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archivesTreeControl1.Location = new System.Drawing.Point(0, 49);
            this.archivesTreeControl1.Name = "archivesTreeControl1";
            this.archivesTreeControl1.Size = new System.Drawing.Size(768, 447);
            this.archivesTreeControl1.TabIndex = 0;
            // 
            // barManager1
            // 
            this.barManager1.Images = MainGlyphLists.Glyphs.SmallImages;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Use Below", new System.Guid("c8b086a5-e512-4195-b6e2-6800e1a59a3c")),
            new DevExpress.XtraBars.BarManagerCategory("Edit Lower Level", new System.Guid("3007d0f6-cefa-48b5-ae3e-6cae07bde215")),
            new DevExpress.XtraBars.BarManagerCategory("Edit Current Level", new System.Guid("a82c1649-ecf1-4765-97b9-543917809381"))});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barSubItem2,
            this.barButtonUseRecordsAtCurrentLevel,
            this.barButtonItemView,
            this.barButtonItemModifyRecord,
            this.barButtonItemUseSeriesRecords,
            this.barButtonItemUseFileUnitRecords,
            this.barButtonItemUseBiblioRecords,
            this.barSubItemUseRecordsBelow,
            this.barButtonItemRefresh,
            this.barSubItemAddLowerLevel,
            this.barSubItemCurrentLevel,
            this.barButtonItemAddLowerSeries,
            this.barButtonItemAddLowerFileUnit,
            this.barButtonItemAddLowerBiblio,
            this.barButtonItemAddCurrentGroup,
            this.barButtonItemAddCurrentLevelSeries,
            this.barButtonItemAddCurrentLevelFileUnit,
            this.barButtonItemAddCurrentLevelBiblio,
            this.barButtonItemPrintPreview,
            this.barButtonItem1});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 24;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "&View";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUseRecordsAtCurrentLevel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemUseRecordsBelow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonUseRecordsAtCurrentLevel
            // 
            this.barButtonUseRecordsAtCurrentLevel.Caption = "&Use Records at Current Level";
            this.barButtonUseRecordsAtCurrentLevel.Hint = "Use Records at Current Level in Main Screen";
            this.barButtonUseRecordsAtCurrentLevel.Id = 2;
            this.barButtonUseRecordsAtCurrentLevel.ImageIndex = 128;
            this.barButtonUseRecordsAtCurrentLevel.Name = "barButtonUseRecordsAtCurrentLevel";
            this.barButtonUseRecordsAtCurrentLevel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonUseRecordsAtCurrentLevel_ItemClick);
            // 
            // barSubItemUseRecordsBelow
            // 
            this.barSubItemUseRecordsBelow.Caption = "Use &Sub-Records";
            this.barSubItemUseRecordsBelow.CategoryGuid = new System.Guid("c8b086a5-e512-4195-b6e2-6800e1a59a3c");
            this.barSubItemUseRecordsBelow.Hint = "Use Sub-Records in Main Screen";
            this.barSubItemUseRecordsBelow.Id = 10;
            this.barSubItemUseRecordsBelow.ImageIndex = 127;
            this.barSubItemUseRecordsBelow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUseSeriesRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUseFileUnitRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUseBiblioRecords)});
            this.barSubItemUseRecordsBelow.Name = "barSubItemUseRecordsBelow";
            // 
            // barButtonItemUseSeriesRecords
            // 
            this.barButtonItemUseSeriesRecords.Caption = "Use Series Sub-Records";
            this.barButtonItemUseSeriesRecords.CategoryGuid = new System.Guid("c8b086a5-e512-4195-b6e2-6800e1a59a3c");
            this.barButtonItemUseSeriesRecords.Hint = "Use Series Sub-Records in Main Screen";
            this.barButtonItemUseSeriesRecords.Id = 7;
            this.barButtonItemUseSeriesRecords.Name = "barButtonItemUseSeriesRecords";
            this.barButtonItemUseSeriesRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUseSeriesRecords_ItemClick);
            // 
            // barButtonItemUseFileUnitRecords
            // 
            this.barButtonItemUseFileUnitRecords.Caption = "Use FileUnit Sub-Records";
            this.barButtonItemUseFileUnitRecords.CategoryGuid = new System.Guid("c8b086a5-e512-4195-b6e2-6800e1a59a3c");
            this.barButtonItemUseFileUnitRecords.Hint = "Use FileUnit Sub-Records in Main Screen";
            this.barButtonItemUseFileUnitRecords.Id = 8;
            this.barButtonItemUseFileUnitRecords.Name = "barButtonItemUseFileUnitRecords";
            this.barButtonItemUseFileUnitRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUseFileUnitRecords_ItemClick);
            // 
            // barButtonItemUseBiblioRecords
            // 
            this.barButtonItemUseBiblioRecords.Caption = "Use Biblio Sub-Records";
            this.barButtonItemUseBiblioRecords.CategoryGuid = new System.Guid("c8b086a5-e512-4195-b6e2-6800e1a59a3c");
            this.barButtonItemUseBiblioRecords.Hint = "Use Biblio Sub-Records in Main Screen";
            this.barButtonItemUseBiblioRecords.Id = 9;
            this.barButtonItemUseBiblioRecords.Name = "barButtonItemUseBiblioRecords";
            this.barButtonItemUseBiblioRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUseBiblioRecords_ItemClick);
            // 
            // barButtonItemView
            // 
            this.barButtonItemView.Caption = "&View Record";
            this.barButtonItemView.Hint = "View record in new window";
            this.barButtonItemView.Id = 4;
            this.barButtonItemView.Name = "barButtonItemView";
            this.barButtonItemView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "&Refresh";
            this.barButtonItemRefresh.Hint = "Refresh the hierarchy data";
            this.barButtonItemRefresh.Id = 11;
            this.barButtonItemRefresh.ImageIndex = 32;
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barButtonItemPrintPreview
            // 
            this.barButtonItemPrintPreview.Caption = "&Print Preview";
            this.barButtonItemPrintPreview.Hint = "Show a print preview of the hierarchy";
            this.barButtonItemPrintPreview.Id = 22;
            this.barButtonItemPrintPreview.ImageIndex = 34;
            this.barButtonItemPrintPreview.Name = "barButtonItemPrintPreview";
            this.barButtonItemPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintPreview_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "&Edit";
            this.barSubItem2.Id = 1;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemModifyRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemAddLowerLevel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemCurrentLevel)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItemModifyRecord
            // 
            this.barButtonItemModifyRecord.Caption = "&Modify Record";
            this.barButtonItemModifyRecord.Hint = "Edit record in new window";
            this.barButtonItemModifyRecord.Id = 5;
            this.barButtonItemModifyRecord.ImageIndex = 131;
            this.barButtonItemModifyRecord.Name = "barButtonItemModifyRecord";
            this.barButtonItemModifyRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemModifyRecord_ItemClick);
            // 
            // barSubItemAddLowerLevel
            // 
            this.barSubItemAddLowerLevel.Caption = "Add &Sub-Record";
            this.barSubItemAddLowerLevel.CategoryGuid = new System.Guid("3007d0f6-cefa-48b5-ae3e-6cae07bde215");
            this.barSubItemAddLowerLevel.Hint = "Add sub-record to the currently selected record";
            this.barSubItemAddLowerLevel.Id = 12;
            this.barSubItemAddLowerLevel.ImageIndex = 129;
            this.barSubItemAddLowerLevel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddLowerSeries),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddLowerFileUnit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddLowerBiblio)});
            this.barSubItemAddLowerLevel.Name = "barSubItemAddLowerLevel";
            // 
            // barButtonItemAddLowerSeries
            // 
            this.barButtonItemAddLowerSeries.Caption = "Add Series Sub-Record";
            this.barButtonItemAddLowerSeries.CategoryGuid = new System.Guid("3007d0f6-cefa-48b5-ae3e-6cae07bde215");
            this.barButtonItemAddLowerSeries.Hint = "Add Series sub-record to the currently selected record";
            this.barButtonItemAddLowerSeries.Id = 15;
            this.barButtonItemAddLowerSeries.Name = "barButtonItemAddLowerSeries";
            this.barButtonItemAddLowerSeries.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddLowerSeries_ItemClick);
            // 
            // barButtonItemAddLowerFileUnit
            // 
            this.barButtonItemAddLowerFileUnit.Caption = "Add FileUnit Sub-Record";
            this.barButtonItemAddLowerFileUnit.CategoryGuid = new System.Guid("3007d0f6-cefa-48b5-ae3e-6cae07bde215");
            this.barButtonItemAddLowerFileUnit.Hint = "Add FileUnit sub-record to the currently selected record";
            this.barButtonItemAddLowerFileUnit.Id = 16;
            this.barButtonItemAddLowerFileUnit.Name = "barButtonItemAddLowerFileUnit";
            this.barButtonItemAddLowerFileUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddLowerFileUnit_ItemClick);
            // 
            // barButtonItemAddLowerBiblio
            // 
            this.barButtonItemAddLowerBiblio.Caption = "Add Biblio Sub-Record";
            this.barButtonItemAddLowerBiblio.CategoryGuid = new System.Guid("3007d0f6-cefa-48b5-ae3e-6cae07bde215");
            this.barButtonItemAddLowerBiblio.Hint = "Add Biblio sub-record to the currently selected record";
            this.barButtonItemAddLowerBiblio.Id = 17;
            this.barButtonItemAddLowerBiblio.Name = "barButtonItemAddLowerBiblio";
            this.barButtonItemAddLowerBiblio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddLowerBiblio_ItemClick);
            // 
            // barSubItemCurrentLevel
            // 
            this.barSubItemCurrentLevel.Caption = "&Add Record to Same Parent";
            this.barSubItemCurrentLevel.CategoryGuid = new System.Guid("a82c1649-ecf1-4765-97b9-543917809381");
            this.barSubItemCurrentLevel.Hint = "Add record to the same hierarchical parent record";
            this.barSubItemCurrentLevel.Id = 14;
            this.barSubItemCurrentLevel.ImageIndex = 130;
            this.barSubItemCurrentLevel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddCurrentGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddCurrentLevelSeries),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddCurrentLevelFileUnit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddCurrentLevelBiblio)});
            this.barSubItemCurrentLevel.Name = "barSubItemCurrentLevel";
            // 
            // barButtonItemAddCurrentGroup
            // 
            this.barButtonItemAddCurrentGroup.Caption = "Add Group";
            this.barButtonItemAddCurrentGroup.CategoryGuid = new System.Guid("a82c1649-ecf1-4765-97b9-543917809381");
            this.barButtonItemAddCurrentGroup.Hint = "Add Group record to the currently selected level";
            this.barButtonItemAddCurrentGroup.Id = 18;
            this.barButtonItemAddCurrentGroup.Name = "barButtonItemAddCurrentGroup";
            this.barButtonItemAddCurrentGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddCurrentGroup_ItemClick);
            // 
            // barButtonItemAddCurrentLevelSeries
            // 
            this.barButtonItemAddCurrentLevelSeries.Caption = "Add Series";
            this.barButtonItemAddCurrentLevelSeries.CategoryGuid = new System.Guid("a82c1649-ecf1-4765-97b9-543917809381");
            this.barButtonItemAddCurrentLevelSeries.Hint = "Add Series record to the currently selected level";
            this.barButtonItemAddCurrentLevelSeries.Id = 19;
            this.barButtonItemAddCurrentLevelSeries.Name = "barButtonItemAddCurrentLevelSeries";
            this.barButtonItemAddCurrentLevelSeries.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddCurrentLevelSeries_ItemClick);
            // 
            // barButtonItemAddCurrentLevelFileUnit
            // 
            this.barButtonItemAddCurrentLevelFileUnit.Caption = "Add FileUnit";
            this.barButtonItemAddCurrentLevelFileUnit.CategoryGuid = new System.Guid("a82c1649-ecf1-4765-97b9-543917809381");
            this.barButtonItemAddCurrentLevelFileUnit.Hint = "Add FileUnit to the currently selected level";
            this.barButtonItemAddCurrentLevelFileUnit.Id = 20;
            this.barButtonItemAddCurrentLevelFileUnit.Name = "barButtonItemAddCurrentLevelFileUnit";
            this.barButtonItemAddCurrentLevelFileUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddCurrentLevelFileUnit_ItemClick);
            // 
            // barButtonItemAddCurrentLevelBiblio
            // 
            this.barButtonItemAddCurrentLevelBiblio.Caption = "Add Biblio";
            this.barButtonItemAddCurrentLevelBiblio.CategoryGuid = new System.Guid("a82c1649-ecf1-4765-97b9-543917809381");
            this.barButtonItemAddCurrentLevelBiblio.Hint = "Add Biblio to the currently selected level";
            this.barButtonItemAddCurrentLevelBiblio.Id = 21;
            this.barButtonItemAddCurrentLevelBiblio.Name = "barButtonItemAddCurrentLevelBiblio";
            this.barButtonItemAddCurrentLevelBiblio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddCurrentLevelBiblio_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemUseRecordsBelow, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUseRecordsAtCurrentLevel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemView, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemModifyRecord),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemAddLowerLevel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemCurrentLevel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintPreview, true)});
            this.bar2.Text = "Custom 2";
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 3";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Custom 3";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemModifyRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemCurrentLevel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemAddLowerLevel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemUseRecordsBelow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUseRecordsAtCurrentLevel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "&Close";
            this.barButtonItem1.Id = 23;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // FormArchiveTreeData
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(768, 518);
            this.Controls.Add(this.archivesTreeControl1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "FormArchiveTreeData";
            this.Text = "Archives Hierarchical Browse";
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.archivesTreeControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void popupMenu1_BeforePopup(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Opens the popup menu on a right-click with no modifier keys, and only while the tree is
		/// in its Regular state.
		/// </summary>
		private void MainTreeList_MouseUp(object sender, MouseEventArgs e)
		{
			TreeList tl = sender as TreeList;
			
			if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.None && tl.State == TreeListState.Regular)
			{
				TreeListHitInfo hi;
				hi = tl.CalcHitInfo(new Point(e.X, e.Y));
				// Clicks on headers, indicators or empty space are ignored, so the menu opens only
				// over a node's cell.
				if (hi.HitInfoType == HitInfoType.Cell)
				{
					// The node is focused before the menu opens. That raises FocusedNodeChanged,
					// which refreshes the enabled items, and the commands then act on the node
					// under the pointer.
					tl.FocusedNode = hi.Node;
					// The hit point is in tree coordinates, so it is changed to screen coordinates
					// for ShowPopup.
					this.popupMenu1.ShowPopup(tl.PointToScreen(hi.MousePoint));
				}
			}
		}

		private void barButtonUseRecordsAtCurrentLevel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.UseRecordsAtCurrentLevel();
		}

		/// <summary>
		/// The level passed here is the one the tree uses when it collects records below the
		/// focused node.
		/// </summary>
		private void barButtonItemUseSeriesRecords_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.UseRecordsBelowCurrentLevel(ArchiveLevels.LEVEL_SERIES);
		}

		private void barButtonItemUseFileUnitRecords_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.UseRecordsBelowCurrentLevel(ArchiveLevels.LEVEL_FILEUNIT);
		}

		private void barButtonItemUseBiblioRecords_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.UseRecordsBelowCurrentLevel(ArchiveLevels.LEVEL_BIBLIO);
		}

		/// <summary>
		/// Keeps the enabled state of the menu and toolbar items in step with the focused node,
		/// whether focus moves by keyboard, by mouse or from the popup handler.
		/// </summary>
		private void MainTreeList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
		{
			this.UpdateMenuItems();
		}

		private void barButtonItemView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.ViewRecord();
		}

		private void barButtonItemModifyRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.ModifyRecord();
		}

		private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.RefreshAll();
		}

		/// <summary>
		/// The three Add Sub-Record commands call NewChildRecord with the module to create under
		/// the focused record.
		/// </summary>
		private void barButtonItemAddLowerSeries_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.NewChildRecord(ModuleNames.MODULENAME_SERIES);
		}

		private void barButtonItemAddLowerFileUnit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.NewChildRecord(ModuleNames.MODULENAME_FILEUNIT);
		}

		private void barButtonItemAddLowerBiblio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.NewChildRecord(ModuleNames.MODULENAME_BIBLIO);
		}

		/// <summary>
		/// The Add to Same Parent commands call NewRecord instead of NewChildRecord. The new record
		/// gets the same hierarchical parent as the focused one.
		/// </summary>
		private void barButtonItemAddCurrentGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.NewRecord(ModuleNames.MODULENAME_GROUP);
		}

		private void barButtonItemAddCurrentLevelSeries_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.NewRecord(ModuleNames.MODULENAME_SERIES);
		}

		private void barButtonItemAddCurrentLevelFileUnit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.NewRecord(ModuleNames.MODULENAME_FILEUNIT);
		}

		private void barButtonItemAddCurrentLevelBiblio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.archivesTreeControl1.NewRecord(ModuleNames.MODULENAME_BIBLIO);
		}

        /// <summary>
        /// Print preview is handled by the tree control for the hierarchy it shows.
        /// </summary>
        private void barButtonItemPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.archivesTreeControl1.PrintPreview();
        }
	}
}
