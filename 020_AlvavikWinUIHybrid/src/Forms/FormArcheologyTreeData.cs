/*
 * This form lets the user browse archeology records as a tree, in one of two views chosen by a
 * radio group: the main hierarchy tree and a tree of objects with their artifacts. Every menu,
 * toolbar and popup command goes through the ArcheologyTreeControl property, so it acts on
 * whichever tree is visible. Callers pass a data directory to the constructor and then call
 * FindArcheologyRecord; that call sets the record to open and makes the chosen view load and
 * locate it. Each tree loads its data only the first time it is shown. Focus changes in either
 * tree re-enable menu items to suit the focused record's level, and bar captions have placeholder
 * words swapped for module names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraTreeList;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Forms
{
    /// <summary>
    /// Hierarchical browse form built on RedFormBase; it holds the two tree controls plus its own
    /// bar manager with menus, a toolbar, a status bar and a right-click popup.
    /// </summary>
    public class FormArcheologyTreeData : RedFormBase
    {
        /// <summary>
        /// Placeholder words searched for in bar captions and hints; CustomizeCaptions swaps each
        /// one for a singular module caption. The match is case sensitive, so "Contexts" does not
        /// match "Context".
        /// </summary>
        private const string ContextString = "Contexts";
        private const string ArtifactString = "Artifacts";
        private const string SiteString = "Sites";
        private const string MasterContextString = "MasterContexts";

        /// <summary>
        /// The directory given to the constructor; used to look up module captions and as the
        /// source each tree loads from.
        /// </summary>
        public DataDirectoryInfo DataDirectory
        {
            get
            {
                return dataDirectory;
            }
        }
        /// <summary>
        /// Main hierarchy tree, shown whenever radioGroup1's index is not 1.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.ArcheologyTreeControl archeologyTreeControl1;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemUseMasterContextRecords;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUseContextRecords;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUseArtifactRecords;
        private DevExpress.XtraBars.BarSubItem barSubItemUseRecordsBelow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarSubItem barSubItemAddLowerLevel;
        private DevExpress.XtraBars.BarSubItem barSubItemCurrentLevel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddLowerMasterContext;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddLowerContext;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddLowerArtifact;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddCurrentSite;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddCurrentLevelMasterContext;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddCurrentLevelContext;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddCurrentLevelArtifact;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrintPreview;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Switches between the two views: index 1 shows archeologyTreeControl2 (objects), any
        /// other index shows archeologyTreeControl1.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        /// <summary>
        /// Objects tree, shown when radioGroup1's index is 1; the constructor puts it in
        /// ArcobjectsMode.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.ArcheologyTreeControl archeologyTreeControl2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddCurrentLevelArcObjects;

        #region Constructors and Destructors
        /// <summary>
        /// Sets up the form only; no tree data is loaded until FindArcheologyRecord or a radio
        /// change calls InitializeTreeControls.
        /// </summary>
        public FormArcheologyTreeData
        (
            DataDirectoryInfo dataDirectory
        )
        {
            // Stored before anything else because CustomizeCaptions, called below, reads
            // DataDirectory.
            this.dataDirectory = dataDirectory;
            InitializeComponent();
            
            // Inherited base-form buttons that this browse form has no use for are disabled or
            // hidden.
            BarButton_Cut.Enabled = false;
            BarButton_Copy.Enabled = false;
            BarButton_BrowseAuthorityTable.Visibility = BarItemVisibility.Never;
            BarButton_Zoom.Visibility = BarItemVisibility.Never;
            BarButton_FieldProperties.Visibility = BarItemVisibility.Never;

            // The ImageIndex values set in InitializeComponent index into this shared glyph list.
            barManager1.Images = MainGlyphLists.Glyphs.SmallImages;
          

            // At this point radioGroup1 still has its default index, so ArcheologyTreeControl
            // returns the main tree and "Contexts" is replaced with the Context module caption.
            CustomizeCaptions();
            // Must come after InitializeComponent, which sets ArcobjectsMode to false on both
            // trees.
            archeologyTreeControl2.ArcobjectsMode = true;
            // Both trees share the same handlers, so the popup and menu state follow whichever
            // tree raised the event.
            archeologyTreeControl1.MainTreeList.MouseUp += MainTreeList_MouseUp;
            archeologyTreeControl1.MainTreeList.FocusedNodeChanged += MainTreeList_FocusedNodeChanged;
            archeologyTreeControl2.MainTreeList.MouseUp += MainTreeList_MouseUp;
            archeologyTreeControl2.MainTreeList.FocusedNodeChanged += MainTreeList_FocusedNodeChanged;
        }
        #endregion

        /// <summary>
        /// Records the table and key to open. For the Object table it first switches to the objects
        /// view, then initializes the visible tree so it loads and searches for that record.
        /// </summary>
        public void FindArcheologyRecord(EntityTableNames tableName, int primaryKeyValue)
        {
            initialTableName = tableName;
            this.initialPrimaryKeyValue = primaryKeyValue;
            if (tableName == EntityTableNames.Object)
            {
                // Changing the index can also run radioGroup1_SelectedIndexChanged, which
                // initializes the trees as well.
                radioGroup1.SelectedIndex = 1;
            }
            InitializeTreeControls();
        }
        /// <summary>
        /// Stays -1 until a target is set by FindArcheologyRecord or by a view switch.
        /// </summary>
        private int initialPrimaryKeyValue = -1;

        protected void CustomizeCaptions()
        {
            // this CustomizeCaptions function gets called when we change views (Archeology Structure, or Site Management )
            // to update some of the menu items to read the project specific forms
            foreach (DevExpress.XtraBars.BarItem item in barManager1.Items)
            {
                // MasterContextString is tried before ContextString because "MasterContexts"
                // contains "Contexts"; in the reverse order it would become "Master" plus the
                // context caption. After the first match, continue skips the remaining
                // placeholders for that item.
                if (DoReplaceOnBarItem(item, SiteString, ModuleNames.Site))
                {
                    continue;
                }
                if (DoReplaceOnBarItem(item, MasterContextString, ModuleNames.MasterContext))
                {
                    continue;
                }
                // In the objects view the "Contexts" placeholder stands for the Object module
                // rather than Context. Only items that still contain the placeholder text are
                // changed, so an item that was already replaced is not replaced again.
                if (ArcheologyTreeControl.ArcobjectsMode)
                {
                    if (DoReplaceOnBarItem(item, ContextString, ModuleNames.Object))
                    {
                        continue;
                    }
                }
                else
                {
                    if (DoReplaceOnBarItem(item, ContextString, ModuleNames.Context))
                    {
                        continue;
                    }
                }
                if (DoReplaceOnBarItem(item, ArtifactString, ModuleNames.ArtifactExcavated))
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Replaces every occurrence of the placeholder in the caption and in the hint with the
        /// singular form of the module caption looked up by the enum name. Returns true if either
        /// text matched, so a hint-only match also ends the search for that item.
        /// </summary>
        protected bool DoReplaceOnBarItem(BarItem item, string valueToReplace, ModuleNames name)
        {
            // this function updates the menu Caption and Hints for a menu item
            bool found = false;
            if (item.Caption.IndexOf(valueToReplace) >= 0)
            {
                item.Caption = item.Caption.Replace(valueToReplace, RedString.MakeSingular(ModuleInfoCollection.GetModuleCaption(DataDirectory,name.ToString())));
                found = true;
            }
            if (item.Hint.IndexOf(valueToReplace) >= 0)
            {
                found = true;
                item.Hint = item.Hint.Replace(valueToReplace, RedString.MakeSingular(ModuleInfoCollection.GetModuleCaption(DataDirectory, name.ToString())));
            }
            return found;
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Enables or disables the add and sub-record buttons to suit the level of the active
        /// tree's current record. With no current record, only the three "use sub-records" buttons
        /// are disabled and the add buttons keep their previous state.
        /// </summary>
        private void UpdateMenuItems()
        {
            ArcheologyNumbers arch = ArcheologyTreeControl.ArcheologyNumber;
            if (arch == null)
            {
                barButtonItemUseMasterContextRecords.Enabled = false;
                barButtonItemUseContextRecords.Enabled = false;
                barButtonItemUseArtifactRecords.Enabled = false;
                return;
            }
            switch (arch.GetLevel())
            {
                // A site allows every child type and every sibling type, including another site.
                case ArcheologyLevels.Site:
                    barButtonItemUseMasterContextRecords.Enabled = true;
                    barButtonItemUseContextRecords.Enabled = true;
                    barButtonItemUseArtifactRecords.Enabled = true;
                    barButtonItemAddLowerMasterContext.Enabled = true;
                    barButtonItemAddLowerContext.Enabled = true;
                    barButtonItemAddLowerArtifact.Enabled = true;
                    barButtonItemAddCurrentSite.Enabled = true;
                    barButtonItemAddCurrentLevelMasterContext.Enabled = true;
                    barButtonItemAddCurrentLevelContext.Enabled = true;
                    barButtonItemAddCurrentLevelArtifact.Enabled = true;
                    break;
                // Same as a site, except that adding a site is not offered below site level.
                case ArcheologyLevels.MasterContext:
                    barButtonItemUseMasterContextRecords.Enabled = true;
                    barButtonItemUseContextRecords.Enabled = true;
                    barButtonItemUseArtifactRecords.Enabled = true;
                    barButtonItemAddLowerMasterContext.Enabled = true;
                    barButtonItemAddLowerContext.Enabled = true;
                    barButtonItemAddLowerArtifact.Enabled = true;
                    barButtonItemAddCurrentSite.Enabled = false;
                    barButtonItemAddCurrentLevelMasterContext.Enabled = true;
                    barButtonItemAddCurrentLevelContext.Enabled = true;
                    barButtonItemAddCurrentLevelArtifact.Enabled = true;
                    break;
                // Contexts allow only artifact children and siblings of type context, object or
                // artifact; master-context and context sub-records are turned off.
                case ArcheologyLevels.ContextExcavated:
                case ArcheologyLevels.Context:
                    barButtonItemUseMasterContextRecords.Enabled = false;
                    barButtonItemUseContextRecords.Enabled = false;
                    barButtonItemUseArtifactRecords.Enabled = true;
                    barButtonItemAddLowerMasterContext.Enabled = false;
                    barButtonItemAddLowerContext.Enabled = false;
                    barButtonItemAddLowerArtifact.Enabled = true;
                    barButtonItemAddCurrentSite.Enabled = false;
                    barButtonItemAddCurrentLevelMasterContext.Enabled = false;
                    barButtonItemAddCurrentLevelContext.Enabled = true;
                    // This button is set only in the context and artifact cases; in the site,
                    // master-context and default cases it keeps whatever state it had before.
                    barButtonItemAddCurrentLevelArcObjects.Enabled = true;
                    barButtonItemAddCurrentLevelArtifact.Enabled = true;
                    break;
                // An artifact can only gain sibling artifacts.
                case ArcheologyLevels.ArtifactExcavated:
                    barButtonItemUseMasterContextRecords.Enabled = false;
                    barButtonItemUseContextRecords.Enabled = false;
                    barButtonItemUseArtifactRecords.Enabled = false;
                    barButtonItemAddLowerMasterContext.Enabled = false;
                    barButtonItemAddLowerContext.Enabled = false;
                    barButtonItemAddLowerArtifact.Enabled = false;
                    barButtonItemAddCurrentSite.Enabled = false;
                    barButtonItemAddCurrentLevelMasterContext.Enabled = false;
                    barButtonItemAddCurrentLevelContext.Enabled = false;
                    barButtonItemAddCurrentLevelArcObjects.Enabled = false;
                    barButtonItemAddCurrentLevelArtifact.Enabled = true;
                    break;
                default:
                    barButtonItemUseMasterContextRecords.Enabled = false;
                    barButtonItemUseContextRecords.Enabled = false;
                    barButtonItemUseArtifactRecords.Enabled = false;
                    barButtonItemAddLowerMasterContext.Enabled = false;
                    barButtonItemAddLowerContext.Enabled = false;
                    barButtonItemAddLowerArtifact.Enabled = false;
                    barButtonItemAddCurrentSite.Enabled = false;
                    barButtonItemAddCurrentLevelMasterContext.Enabled = false;
                    barButtonItemAddCurrentLevelContext.Enabled = false;
                    barButtonItemAddCurrentLevelArtifact.Enabled = false;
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
            this.components = new System.ComponentModel.Container();
            this.archeologyTreeControl1 = new Alvavik.WinUIHybrid.Controls.ArcheologyTreeControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonUseRecordsAtCurrentLevel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemUseRecordsBelow = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemUseMasterContextRecords = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUseContextRecords = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUseArtifactRecords = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemModifyRecord = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAddLowerLevel = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAddLowerMasterContext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddLowerContext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddLowerArtifact = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCurrentLevel = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAddCurrentSite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddCurrentLevelMasterContext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddCurrentLevelContext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddCurrentLevelArtifact = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemAddCurrentLevelArcObjects = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.archeologyTreeControl2 = new Alvavik.WinUIHybrid.Controls.ArcheologyTreeControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // archeologyTreeControl1
            // 
            this.archeologyTreeControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archeologyTreeControl1.Appearance.Options.UseFont = true;
            this.archeologyTreeControl1.ArcobjectsMode = false;
            this.archeologyTreeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyTreeControl1.Location = new System.Drawing.Point(0, 71);
            this.archeologyTreeControl1.Name = "archeologyTreeControl1";
            this.archeologyTreeControl1.Size = new System.Drawing.Size(768, 425);
            this.archeologyTreeControl1.TabIndex = 0;
            // 
            // barManager1
            // 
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
            this.barButtonItemUseMasterContextRecords,
            this.barButtonItemUseContextRecords,
            this.barButtonItemUseArtifactRecords,
            this.barSubItemUseRecordsBelow,
            this.barButtonItemRefresh,
            this.barSubItemAddLowerLevel,
            this.barSubItemCurrentLevel,
            this.barButtonItemAddLowerMasterContext,
            this.barButtonItemAddLowerContext,
            this.barButtonItemAddLowerArtifact,
            this.barButtonItemAddCurrentSite,
            this.barButtonItemAddCurrentLevelMasterContext,
            this.barButtonItemAddCurrentLevelContext,
            this.barButtonItemAddCurrentLevelArtifact,
            this.barButtonItemPrintPreview,
            this.barButtonItem1,
            this.barButtonItemAddCurrentLevelArcObjects});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 25;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUseMasterContextRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUseContextRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUseArtifactRecords)});
            this.barSubItemUseRecordsBelow.Name = "barSubItemUseRecordsBelow";
            // 
            // barButtonItemUseMasterContextRecords
            // 
            this.barButtonItemUseMasterContextRecords.Caption = "Use MasterContext Sub-Records";
            this.barButtonItemUseMasterContextRecords.CategoryGuid = new System.Guid("c8b086a5-e512-4195-b6e2-6800e1a59a3c");
            this.barButtonItemUseMasterContextRecords.Hint = "Use MasterContext Sub-Records in Main Screen";
            this.barButtonItemUseMasterContextRecords.Id = 7;
            this.barButtonItemUseMasterContextRecords.Name = "barButtonItemUseMasterContextRecords";
            this.barButtonItemUseMasterContextRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUseMasterContextRecords_ItemClick);
            // 
            // barButtonItemUseContextRecords
            // 
            this.barButtonItemUseContextRecords.Caption = "Use Context Sub-Records";
            this.barButtonItemUseContextRecords.CategoryGuid = new System.Guid("c8b086a5-e512-4195-b6e2-6800e1a59a3c");
            this.barButtonItemUseContextRecords.Hint = "Use Context Sub-Records in Main Screen";
            this.barButtonItemUseContextRecords.Id = 8;
            this.barButtonItemUseContextRecords.Name = "barButtonItemUseContextRecords";
            this.barButtonItemUseContextRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUseContextRecords_ItemClick);
            // 
            // barButtonItemUseArtifactRecords
            // 
            this.barButtonItemUseArtifactRecords.Caption = "Use Artifact Sub-Records";
            this.barButtonItemUseArtifactRecords.CategoryGuid = new System.Guid("c8b086a5-e512-4195-b6e2-6800e1a59a3c");
            this.barButtonItemUseArtifactRecords.Hint = "Use Artifact Sub-Records in Main Screen";
            this.barButtonItemUseArtifactRecords.Id = 9;
            this.barButtonItemUseArtifactRecords.Name = "barButtonItemUseArtifactRecords";
            this.barButtonItemUseArtifactRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUseArtifactRecords_ItemClick);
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
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "&Close";
            this.barButtonItem1.Id = 23;
            this.barButtonItem1.Name = "barButtonItem1";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddLowerMasterContext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddLowerContext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddLowerArtifact)});
            this.barSubItemAddLowerLevel.Name = "barSubItemAddLowerLevel";
            // 
            // barButtonItemAddLowerMasterContext
            // 
            this.barButtonItemAddLowerMasterContext.Caption = "Add MasterContext Sub-Record";
            this.barButtonItemAddLowerMasterContext.CategoryGuid = new System.Guid("3007d0f6-cefa-48b5-ae3e-6cae07bde215");
            this.barButtonItemAddLowerMasterContext.Hint = "Add MasterContext sub-record to the currently selected record";
            this.barButtonItemAddLowerMasterContext.Id = 15;
            this.barButtonItemAddLowerMasterContext.Name = "barButtonItemAddLowerMasterContext";
            this.barButtonItemAddLowerMasterContext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddLowerMasterContext_ItemClick);
            // 
            // barButtonItemAddLowerContext
            // 
            this.barButtonItemAddLowerContext.Caption = "Add Context Sub-Record";
            this.barButtonItemAddLowerContext.CategoryGuid = new System.Guid("3007d0f6-cefa-48b5-ae3e-6cae07bde215");
            this.barButtonItemAddLowerContext.Hint = "Add Context sub-record to the currently selected record";
            this.barButtonItemAddLowerContext.Id = 16;
            this.barButtonItemAddLowerContext.Name = "barButtonItemAddLowerContext";
            this.barButtonItemAddLowerContext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddLowerContext_ItemClick);
            // 
            // barButtonItemAddLowerArtifact
            // 
            this.barButtonItemAddLowerArtifact.Caption = "Add Artifact Sub-Record";
            this.barButtonItemAddLowerArtifact.CategoryGuid = new System.Guid("3007d0f6-cefa-48b5-ae3e-6cae07bde215");
            this.barButtonItemAddLowerArtifact.Hint = "Add Artifact sub-record to the currently selected record";
            this.barButtonItemAddLowerArtifact.Id = 17;
            this.barButtonItemAddLowerArtifact.Name = "barButtonItemAddLowerArtifact";
            this.barButtonItemAddLowerArtifact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddLowerArtifact_ItemClick);
            // 
            // barSubItemCurrentLevel
            // 
            this.barSubItemCurrentLevel.Caption = "&Add Record to Same Parent";
            this.barSubItemCurrentLevel.CategoryGuid = new System.Guid("a82c1649-ecf1-4765-97b9-543917809381");
            this.barSubItemCurrentLevel.Hint = "Add record to the same hierarchical parent record";
            this.barSubItemCurrentLevel.Id = 14;
            this.barSubItemCurrentLevel.ImageIndex = 130;
            this.barSubItemCurrentLevel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddCurrentSite),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddCurrentLevelMasterContext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddCurrentLevelContext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddCurrentLevelArcObjects),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddCurrentLevelArtifact)});
            this.barSubItemCurrentLevel.Name = "barSubItemCurrentLevel";
            // 
            // barButtonItemAddCurrentSite
            // 
            this.barButtonItemAddCurrentSite.Caption = "Add Site";
            this.barButtonItemAddCurrentSite.CategoryGuid = new System.Guid("a82c1649-ecf1-4765-97b9-543917809381");
            this.barButtonItemAddCurrentSite.Hint = "Add Site record to the currently selected level";
            this.barButtonItemAddCurrentSite.Id = 18;
            this.barButtonItemAddCurrentSite.Name = "barButtonItemAddCurrentSite";
            this.barButtonItemAddCurrentSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddCurrentSite_ItemClick);
            // 
            // barButtonItemAddCurrentLevelMasterContext
            // 
            this.barButtonItemAddCurrentLevelMasterContext.Caption = "Add Master Context";
            this.barButtonItemAddCurrentLevelMasterContext.CategoryGuid = new System.Guid("a82c1649-ecf1-4765-97b9-543917809381");
            this.barButtonItemAddCurrentLevelMasterContext.Hint = "Add Master Context record to the currently selected level";
            this.barButtonItemAddCurrentLevelMasterContext.Id = 19;
            this.barButtonItemAddCurrentLevelMasterContext.Name = "barButtonItemAddCurrentLevelMasterContext";
            this.barButtonItemAddCurrentLevelMasterContext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddCurrentLevelMasterContext_ItemClick);
            // 
            // barButtonItemAddCurrentLevelContext
            // 
            this.barButtonItemAddCurrentLevelContext.Caption = "Add Context";
            this.barButtonItemAddCurrentLevelContext.CategoryGuid = new System.Guid("a82c1649-ecf1-4765-97b9-543917809381");
            this.barButtonItemAddCurrentLevelContext.Hint = "Add Context to the currently selected level";
            this.barButtonItemAddCurrentLevelContext.Id = 20;
            this.barButtonItemAddCurrentLevelContext.Name = "barButtonItemAddCurrentLevelContext";
            this.barButtonItemAddCurrentLevelContext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddCurrentLevelContext_ItemClick);
            // 
            // barButtonItemAddCurrentLevelArtifact
            // 
            this.barButtonItemAddCurrentLevelArtifact.Caption = "Add Artifact";
            this.barButtonItemAddCurrentLevelArtifact.CategoryGuid = new System.Guid("a82c1649-ecf1-4765-97b9-543917809381");
            this.barButtonItemAddCurrentLevelArtifact.Hint = "Add Artifact to the currently selected level";
            this.barButtonItemAddCurrentLevelArtifact.Id = 21;
            this.barButtonItemAddCurrentLevelArtifact.Name = "barButtonItemAddCurrentLevelArtifact";
            this.barButtonItemAddCurrentLevelArtifact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddCurrentLevelArtifact_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemUseRecordsBelow, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUseRecordsAtCurrentLevel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemView, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemModifyRecord),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemAddLowerLevel, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemCurrentLevel, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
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
            // barButtonItemAddCurrentLevelArcObjects
            // 
            this.barButtonItemAddCurrentLevelArcObjects.Caption = "Add Object";
            this.barButtonItemAddCurrentLevelArcObjects.CategoryGuid = new System.Guid("a82c1649-ecf1-4765-97b9-543917809381");
            this.barButtonItemAddCurrentLevelArcObjects.Hint = "Add Object to the currently selected level";
            this.barButtonItemAddCurrentLevelArcObjects.Id = 24;
            this.barButtonItemAddCurrentLevelArcObjects.Name = "barButtonItemAddCurrentLevelArcObjects";
            this.barButtonItemAddCurrentLevelArcObjects.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddCurrentLevelArcObjects_ItemClick);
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
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioGroup1.Location = new System.Drawing.Point(0, 49);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "View Main Hierarchy Records"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "View Objects and Related Artifacts")});
            this.radioGroup1.Size = new System.Drawing.Size(768, 22);
            this.radioGroup1.TabIndex = 8;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // archeologyTreeControl2
            // 
            this.archeologyTreeControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archeologyTreeControl2.Appearance.Options.UseFont = true;
            this.archeologyTreeControl2.ArcobjectsMode = false;
            this.archeologyTreeControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyTreeControl2.Location = new System.Drawing.Point(0, 71);
            this.archeologyTreeControl2.Name = "archeologyTreeControl2";
            this.archeologyTreeControl2.Size = new System.Drawing.Size(768, 425);
            this.archeologyTreeControl2.TabIndex = 9;
            // 
            // FormArcheologyTreeData
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(768, 518);
            this.Controls.Add(this.archeologyTreeControl2);
            this.Controls.Add(this.archeologyTreeControl1);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "FormArcheologyTreeData";
            this.Text = "Archeology Hierarchical Browse";
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.radioGroup1, 0);
            this.Controls.SetChildIndex(this.archeologyTreeControl1, 0);
            this.Controls.SetChildIndex(this.archeologyTreeControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void popupMenu1_BeforePopup(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the popup only for a plain right click (no modifier keys) on a data cell while the
        /// tree is not busy with another operation such as editing or dragging.
        /// </summary>
        private void MainTreeList_MouseUp(object sender, MouseEventArgs e)
        {
            TreeList tl = sender as TreeList;
            if (e.Button == MouseButtons.Right && ModifierKeys == Keys.None && tl.State == TreeListState.Regular)
            {
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = tl.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    // Focusing the clicked node first raises FocusedNodeChanged, so
                    // UpdateMenuItems sets the popup items for that record before the menu opens.
                    tl.FocusedNode = hitInfo.Node;
                    // The hit point is in tree coordinates and is converted to screen coordinates
                    // for ShowPopup.
                    popupMenu1.ShowPopup(tl.PointToScreen(hitInfo.MousePoint));
                }
            }
        }

        private void barButtonUseRecordsAtCurrentLevel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.UseRecordsAtCurrentLevel();
        }

        /// <summary>
        /// The level passed selects which kind of records below the focused record the tree should
        /// use.
        /// </summary>
        private void barButtonItemUseMasterContextRecords_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.UseRecordsBelowCurrentLevel(ArcheologyLevels.MasterContext);
        }

        private void barButtonItemUseContextRecords_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.UseRecordsBelowCurrentLevel(ArcheologyLevels.Context);
        }

        private void barButtonItemUseArtifactRecords_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.UseRecordsBelowCurrentLevel(ArcheologyLevels.ArtifactExcavated);
        }

        /// <summary>
        /// Runs for both trees, but UpdateMenuItems reads from ArcheologyTreeControl, which is the
        /// visible tree.
        /// </summary>
        private void MainTreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            UpdateMenuItems();
        }

        private void barButtonItemView_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.ViewRecord();
        }

        private void barButtonItemModifyRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.ModifyRecord();
        }

        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.RefreshAll();
        }

        /// <summary>
        /// NewChildRecord adds a record under the focused one, matching the "Add Sub-Record" menu;
        /// the NewRecord handlers below add a record beside it under the same parent.
        /// </summary>
        private void barButtonItemAddLowerMasterContext_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.NewChildRecord(ModuleNames.MasterContext);
        }

        private void barButtonItemAddLowerContext_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.NewChildRecord(ModuleNames.Context);
        }

        private void barButtonItemAddLowerArtifact_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.NewChildRecord(ModuleNames.ArtifactExcavated);
        }

        private void barButtonItemAddCurrentSite_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.NewRecord(ModuleNames.Site);
        }

        private void barButtonItemAddCurrentLevelMasterContext_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.NewRecord(ModuleNames.MasterContext);
        }

        private void barButtonItemAddCurrentLevelContext_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.NewRecord(ModuleNames.Context);
        }

        private void barButtonItemAddCurrentLevelArtifact_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.NewRecord(ModuleNames.ArtifactExcavated);
        }

        private void barButtonItemPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.PrintPreview();
        }

        /// <summary>
        /// The tree that every command acts on: archeologyTreeControl2 for index 1, and
        /// archeologyTreeControl1 for any other index, including -1.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.ArcheologyTreeControl ArcheologyTreeControl
        {
            get
            {
                if (radioGroup1.SelectedIndex == 1)
                {
                    return archeologyTreeControl2;
                }
                else
                {
                    return archeologyTreeControl1;
                }
            }
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index has already changed, so this picks the tree being left: index 1 now means
            // the main tree was showing before.
            Alvavik.WinUIHybrid.Controls.ArcheologyTreeControl newArchCtrl = (radioGroup1.SelectedIndex == 1 ?
                archeologyTreeControl1 : archeologyTreeControl2);
            string entityTypeStr;
            int pk;
            // If the tree being left has a current node, its entity type name and key become the
            // target, so the newly shown tree opens at that record. Otherwise the previous target
            // is kept. A name that is not an EntityTableNames member makes Enum.Parse throw.
            if (newArchCtrl.GetCurrentNodeInfo(out entityTypeStr, out pk))
            {
                initialTableName = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), entityTypeStr);
                initialPrimaryKeyValue = pk;
            }
            InitializeTreeControls();
        }

        /// <summary>
        /// Shows one tree and hides the other, shows only the add and use buttons that apply to
        /// that view, loads or searches the visible tree, then rewrites the captions for the new
        /// mode.
        /// </summary>
        private void InitializeTreeControls()
        {
            bool showingMain = radioGroup1.SelectedIndex != 1;

            archeologyTreeControl1.Visible = showingMain;
            archeologyTreeControl2.Visible = !showingMain;
            barButtonItemAddCurrentSite.Visibility = (showingMain ? BarItemVisibility.Always : BarItemVisibility.Never);
            barButtonItemAddCurrentLevelMasterContext.Visibility = (showingMain ? BarItemVisibility.Always : BarItemVisibility.Never);
            barButtonItemAddCurrentLevelContext.Visibility = (showingMain ? BarItemVisibility.Always : BarItemVisibility.Never);
            // The "Add Object" sibling button is shown only in the objects view, while the site,
            // master-context and context buttons are shown only in the main view.
            barButtonItemAddCurrentLevelArcObjects.Visibility = (!showingMain ? BarItemVisibility.Always : BarItemVisibility.Never);
            barButtonItemAddLowerMasterContext.Visibility = (showingMain ? BarItemVisibility.Always : BarItemVisibility.Never);
            barButtonItemAddLowerContext.Visibility = (showingMain ? BarItemVisibility.Always : BarItemVisibility.Never);
            barButtonItemUseMasterContextRecords.Visibility = (showingMain ? BarItemVisibility.Always : BarItemVisibility.Never);
            barButtonItemUseContextRecords.Visibility = (showingMain ? BarItemVisibility.Always : BarItemVisibility.Never);
            if (showingMain)
            {
                InitializeMainTreeControl();
            }
            else
            {
                InitializeArcobjectsControl();
            }
            CustomizeCaptions();
        }

        /// <summary>
        /// Loads the objects tree on its first use only, then searches for the current target every
        /// time the view is shown.
        /// </summary>
        private void InitializeArcobjectsControl()
        {
            if (!arcobjectsControlInitialized)
            {
                archeologyTreeControl2.LoadData(DataDirectory);
            }
            archeologyTreeControl2.FindArcheologyRecord(initialTableName,
                this.initialPrimaryKeyValue, null);
            // Set after the first LoadData so that later switches back to this view only re-run
            // the search.
            arcobjectsControlInitialized = true;
        }

        /// <summary>
        /// Loads the main tree on its first use only, then searches for the current target table
        /// and key each time.
        /// </summary>
        private void InitializeMainTreeControl()
        {
            if (!treeControlInitialized)
            {
                archeologyTreeControl1.LoadData(DataDirectory);
            }
            archeologyTreeControl1.FindArcheologyRecord(initialTableName, this.initialPrimaryKeyValue, null);
            treeControlInitialized = true;
        }

        private void barButtonItemAddCurrentLevelArcObjects_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArcheologyTreeControl.NewRecord(ModuleNames.Object);
        }
        /// <summary>
        /// Flags for whether each tree has already loaded its data; they stop LoadData from running
        /// again on later view switches.
        /// </summary>
        private bool treeControlInitialized = false;
        private bool arcobjectsControlInitialized = false;
        private DataDirectoryInfo dataDirectory;
        /// <summary>
        /// Table of the record to open, paired with initialPrimaryKeyValue; set by
        /// FindArcheologyRecord or from the tree left during a view switch.
        /// </summary>
        private EntityTableNames initialTableName;
    }
}
