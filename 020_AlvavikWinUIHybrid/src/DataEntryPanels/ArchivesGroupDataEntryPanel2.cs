/*
 * Presents an archive group record as a tabbed data-entry panel. The summary view assigned through
 * SummaryViewPanel is docked into the first tab. Other tabs hold supplementals, images,
 * multimedia, the hierarchical parent trail, four child-record lists and associations.
 * LoadUserControl captions the tabs and initialises each child list and the trail control for the
 * table's data directory. Show then stores the key, lets the base show the record, starts loading
 * every child list and points the trail and parent-title strip at the record's archive numbers.
 * BindDataControls reuses the key stored by Show to fetch record status into the supplementals
 * viewer.
 */
#region

using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.AssociatedRecords;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
#endregion

namespace Alvavik.WinUIHybrid.DataEntryPanels
    {
    public class ArchivesGroupDataEntryPanel2 : DataEntryPanelBase, ISupplementalsViewer, IImagesViewer,
        IMultimediaViewer, IAssociationPanelProvider
        {
        private ViewSupplementals viewSupplementals1;
        private XtraTabPage xtraTabSeries;
        private XtraTabPage xtraTabFileUnit;
        private XtraTabPage xtraTabItems;
        private XtraTabControl tabControl1;
        private ArchivesFileUnitChildListControl archivesFileUnitChildListControl1;
        private ArchivesBiblioChildListControl archivesBiblioChildListControl1;
        private XtraTabPage xtraTabSummaryPanel;
        private XtraTabPage xtraTabSupplemental;
        private ArchivesChildListWrapperControl seriesChildListWrapperControl;
        private XtraTabPage xtraTabPagePictures;
        private ImageViewer imageViewer1;
        private CommonArchivesSummary commonArchivesSummary1;
        private XtraTabPage xtraTabPageParents;
        private ArchiveTrailControl archiveTrailControl1;
        private XtraTabPage xtraTabPageChildren;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private ArchivesChildListWrapperControl archivesChildListWrapperControl1;
        private XtraTabPage xtraTabPageMedia;
        private MultiMedia multiMedia1;
        /// <summary>
        /// Set by Show just before the base call and read by BindDataControls, so it stays null
        /// until Show has run at least once.
        /// </summary>
        private object currentPrimaryKey;
        private ArchivesParentTitles archivesParentTitles1;
        private XtraTabPage _associationsTab;
        private AssociationPanel _associationPanel;
        private System.ComponentModel.IContainer components;

        protected GroupEntities groupEntities
            {
            // The cast throws InvalidCastException when the main view's entities are not
            // GroupEntities; a null MainRedView throws NullReferenceException.
            get { return (GroupEntities) MainRedView.Entities; }
            }

        public override string PrimaryKeyColumn
            {
            get { return "record_id"; }
            }

        [System.ComponentModel.Browsable(false)]
        public override IRedDataBindingView MainRedView
            {
            get
                {
                // Returns the summary view typed as the archives group summary when it is one;
                // otherwise it is cast to the view designer type, which throws for any other
                // non-null summary type and yields null when no summary view is set.
                if (summaryViewPanel is SummaryViewUserControls.SummaryViewArchivesGroupBase)
                    {
                    return (SummaryViewUserControls.SummaryViewArchivesGroupBase) SummaryViewPanel;
                    }
                else
                    {
                    return (SummaryViewUserControls.SummaryViewViewDesigner) summaryViewPanel;
                    }
                }
            }

        public override WinUIHybrid.SummaryViewUserControls.SummaryViewBase SummaryViewPanel
            {
            get { return base.SummaryViewPanel; }
            // The old summary view is removed from the first tab before the base replaces it, so
            // the tab never holds two views; assigning null only removes the current one.
            set
                {
                if (summaryViewPanel != null)
                    {
                    xtraTabSummaryPanel.Controls.Remove(summaryViewPanel);
                    }

                base.SummaryViewPanel = value;

                if (summaryViewPanel != null)
                    {
                    summaryViewPanel.Dock = DockStyle.Fill;
                    summaryViewPanel.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                                     ((byte) (0)));
                    xtraTabSummaryPanel.Controls.Add(summaryViewPanel);
                    // Brought to front so the docked view sits above anything else on the tab.
                    summaryViewPanel.BringToFront();
                    }
                }
            }

        public override string ImageLinkColumn
            {
            get { return "ImageKey"; }
            }

        public override string ImageLinkValue
            {
            get
                {
                // Only allow display of image if record has been uniquely identified.
                if (this.groupEntities.GroupEntity.RowCount == 1)
                    {
                    return this.groupEntities.GroupEntity.s_ImageKey;
                    }
                else
                    {
                    return "";
                    }
                }
            }

        public override bool ImagesSupported
            {
            get { return true; }
            // Assignments are ignored; images are always reported as supported.
            set { }
            }

        public override IRecordImageTasks ImageViewerControl
            {
            get { return imageViewer1; }
            }

        public MultiMedia MultimediaViewer
            {
            get { return multiMedia1; }
            }

        public ArchivesGroupDataEntryPanel2()
            {
            InitializeComponent();

            // The Associations tab stays in the control but is hidden for the Elements edition.
            if (Alvavik.BusinessHybrid.SystemOptions.Instance.IsElementsVersion)
                _associationsTab.PageVisible = false;

            // Would like to have the view supplementals get the focus rather than
            // the checkboxes just before it.
            tabControl1.SelectedPageChanged += new TabPageChangedEventHandler(tabControl1_SelectedPageChanged);
            }

        // Would like to have the view supplementals get the focus rather than
        // the checkboxes just before it.
        private void tabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
            {
            // SupplementalTabPage is assigned in SetupControlImageInformation, so this focus move
            // only applies once that method has registered xtraTabSupplemental.
            if (tabControl1.SelectedTabPage == SupplementalTabPage)
                {
                viewSupplementals1.SetFocusToFirstControl();
                }
            }


        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
            {
            // Tab captions below use the TableModuleInfo property, while the child-list and trail
            // loaders use the tableModuleInfo parameter.
            base.LoadUserControl(tableModuleInfo);

            // Set tab captions
            this.xtraTabSummaryPanel.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory,
                                                                                  ModuleNames.Group.ToString()) +
                                            " Information";
            // Each caption is the module caption for the data directory plus a suffix; a Group
            // caption of "Fonds" would give "Fonds Sub-Records".
            this.xtraTabPage1.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory,
                                                                           ModuleNames.Group.ToString()) +
                                     " Sub-Records";

            this.xtraTabSeries.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory,
                                                                            ModuleNames.OtherSeries.ToString()) +
                                      " Sub-Records";
            this.xtraTabFileUnit.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory,
                                                                              ModuleNames.Unit.ToString()) +
                                        " Sub-Records";
            this.xtraTabItems.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory,
                                                                           ModuleNames.Item.ToString()) +
                                     " Sub-Records";

            // Group childs
            archivesChildListWrapperControl1.LoadUserControl(ModuleNames.Group, null, tableModuleInfo.DataDirectory);

            // Series childs
            seriesChildListWrapperControl.LoadUserControl(ModuleNames.OtherSeries, null, tableModuleInfo.DataDirectory);

            // FileUnit Childs
            archivesFileUnitChildListControl1.LoadUserControl(ModuleNames.Unit, tableModuleInfo.DataDirectory);


            // biblio childs
            archivesBiblioChildListControl1.LoadUserControl(ModuleNames.Item, tableModuleInfo.DataDirectory);

            // hierarchical parents and children
            this.archiveTrailControl1.LoadUserControl(tableModuleInfo.DataDirectory);
            }

        /// <summary>
        /// Shows the record and loads its child lists and hierarchical parents.
        ///  </summary>
        /// <param name="primaryKeyValue">The value of the record that the panel is to point to.
        /// </param>
        public override void Show(object primaryKeyValue)
            {
            // Stored first so BindDataControls can pass this key to the status lookup.
            this.currentPrimaryKey = primaryKeyValue;
            // Every loader below unboxes primaryKeyValue to int, so a key that is not a boxed int
            // throws InvalidCastException and a null key throws NullReferenceException.
            base.Show(primaryKeyValue);

            // Group
            this.archivesChildListWrapperControl1.ChildListControl.BeginLoadRecords((int) primaryKeyValue,
                                                                                    this.summaryViewPanel.ReadablePrimaryKeyArray,
                                                                                    null);

            // Series
            this.seriesChildListWrapperControl.ChildListControl.BeginLoadRecords((int) primaryKeyValue,
                                                                                 this.summaryViewPanel.
                                                                                     ReadablePrimaryKeyArray,
                                                                                 null);

            // Unit
            this.archivesFileUnitChildListControl1.BeginLoadRecords((int) primaryKeyValue,
                                                                    this.summaryViewPanel.ReadablePrimaryKeyArray,
                                                                    null);

            // Item
            this.archivesBiblioChildListControl1.BeginLoadRecords((int) primaryKeyValue,
                                                                  this.summaryViewPanel.ReadablePrimaryKeyArray, null);


            // hierarchical parents
            ArchiveNumbers archiveNumbers = new ArchiveNumbers(this.summaryViewPanel.ReadablePrimaryKeyArray);
            // TitlesArray is read only after SetCurrentArchiveNumber, so the parent-title strip
            // shows the parents of the archive numbers just set.
            this.archiveTrailControl1.SetCurrentArchiveNumber(archiveNumbers);
            this.archivesParentTitles1.ParentTitles = this.archiveTrailControl1.TitlesArray;
            }

      public override void BindDataControls()
      {
         base.BindDataControls();
         // Uses the key saved by Show together with the supplementals viewer.
         commonArchivesSummary1.GetRecordStatus(viewSupplementals1, currentPrimaryKey);
      }

        public override void SetupControlImageInformation()
            {
            base.SetupControlImageInformation();
            // Registers the Images tab, the Supplemental tab and the main tab control with the
            // base class, which the supplemental focus handler relies on.
            this.ImageTabPage = this.xtraTabPagePictures;
            this.SupplementalTabPage = this.xtraTabSupplemental;
            this.MainTabControl = this.tabControl1;
            }

        protected override void Dispose(bool disposing)
            {
            if (disposing)
                {
                if (components != null)
                    {
                    // Disposes designer-tracked components; the child controls are released
                    // through the base Dispose.
                    components.Dispose();
                    }
                }
            base.Dispose(disposing);
            }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (ArchivesGroupDataEntryPanel2));
            this.xtraTabSummaryPanel = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabSupplemental = new DevExpress.XtraTab.XtraTabPage();
            this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePictures = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.xtraTabPageMedia = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.xtraTabPageParents = new DevExpress.XtraTab.XtraTabPage();
            this.archiveTrailControl1 = new Alvavik.WinUIHybrid.Controls.ArchiveTrailControl();
            this.xtraTabPageChildren = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.archivesChildListWrapperControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesChildListWrapperControl();
            this.xtraTabSeries = new DevExpress.XtraTab.XtraTabPage();
            this.seriesChildListWrapperControl = new Alvavik.WinUIHybrid.Controls.ArchivesChildListWrapperControl();
            this.xtraTabFileUnit = new DevExpress.XtraTab.XtraTabPage();
            this.archivesFileUnitChildListControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesFileUnitChildListControl();
            this.xtraTabItems = new DevExpress.XtraTab.XtraTabPage();
            this.archivesBiblioChildListControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesBiblioChildListControl();
            this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
            this.archivesParentTitles1 = new Alvavik.WinUIHybrid.Controls.ArchivesParentTitles();
            this._associationsTab = new DevExpress.XtraTab.XtraTabPage();
            this._associationPanel = new Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel();
            this.xtraTabSupplemental.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPagePictures.SuspendLayout();
            this.xtraTabPageMedia.SuspendLayout();
            this.xtraTabPageParents.SuspendLayout();
            this.xtraTabPageChildren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabSeries.SuspendLayout();
            this.xtraTabFileUnit.SuspendLayout();
            this.xtraTabItems.SuspendLayout();
            this._associationsTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabSummaryPanel
            // 
            this.xtraTabSummaryPanel.Name = "xtraTabSummaryPanel";
            this.xtraTabSummaryPanel.Size = new System.Drawing.Size(613, 317);
            this.xtraTabSummaryPanel.Text = "Group Information";
            // 
            // xtraTabSupplemental
            // 
            this.xtraTabSupplemental.Controls.Add(this.viewSupplementals1);
            this.xtraTabSupplemental.Name = "xtraTabSupplemental";
            this.xtraTabSupplemental.Size = new System.Drawing.Size(613, 317);
            this.xtraTabSupplemental.Text = "Supplemental Information";
            // 
            // viewSupplementals1
            // 
            this.viewSupplementals1.AlwaysCanModify = false;
            this.viewSupplementals1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.viewSupplementals1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F,
                                                                              System.Drawing.FontStyle.Regular,
                                                                              System.Drawing.GraphicsUnit.Point,
                                                                              ((byte) (0)));
            this.viewSupplementals1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.viewSupplementals1.Appearance.Options.UseBackColor = true;
            this.viewSupplementals1.Appearance.Options.UseFont = true;
            this.viewSupplementals1.Appearance.Options.UseForeColor = true;
            this.viewSupplementals1.CurrentType = null;
            this.viewSupplementals1.DataAccessMode = (Alvavik.CommonHybrid.EDataAccessMode) (1073741824);
            this.viewSupplementals1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewSupplementals1.Location = new System.Drawing.Point(0, 0);
            this.viewSupplementals1.Name = "viewSupplementals1";
            this.viewSupplementals1.Size = new System.Drawing.Size(613, 317);
            this.viewSupplementals1.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(2, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.xtraTabSummaryPanel;
            this.tabControl1.Size = new System.Drawing.Size(620, 346);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
                                                   {
                                                       this.xtraTabSummaryPanel,
                                                       this.xtraTabSupplemental, this.xtraTabPagePictures,
                                                       this.xtraTabPageMedia, this.xtraTabPageParents,
                                                       this.xtraTabPageChildren, this._associationsTab
                                                   });
            // 
            // xtraTabPagePictures
            // 
            this.xtraTabPagePictures.Controls.Add(this.imageViewer1);
            this.xtraTabPagePictures.Name = "xtraTabPagePictures";
            this.xtraTabPagePictures.Size = new System.Drawing.Size(613, 317);
            this.xtraTabPagePictures.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F,
                                                                       System.Drawing.FontStyle.Regular,
                                                                       System.Drawing.GraphicsUnit.Point,
                                                                       ((byte) (0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = (Alvavik.CommonHybrid.EDataAccessMode) (1073741824);
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(613, 317);
            this.imageViewer1.TabIndex = 4;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // xtraTabPageMedia
            // 
            this.xtraTabPageMedia.Controls.Add(this.multiMedia1);
            this.xtraTabPageMedia.Name = "xtraTabPageMedia";
            this.xtraTabPageMedia.Size = new System.Drawing.Size(613, 317);
            this.xtraTabPageMedia.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = (Alvavik.CommonHybrid.EDataAccessMode) (1073741824);
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(613, 317);
            this.multiMedia1.TabIndex = 0;
            // 
            // xtraTabPageParents
            // 
            this.xtraTabPageParents.Controls.Add(this.archiveTrailControl1);
            this.xtraTabPageParents.Name = "xtraTabPageParents";
            this.xtraTabPageParents.Size = new System.Drawing.Size(613, 317);
            this.xtraTabPageParents.Text = "Hierarchical Parents";
            // 
            // archiveTrailControl1
            // 
            this.archiveTrailControl1.AlwaysCanModify = false;
            this.archiveTrailControl1.DataAccessMode = (Alvavik.CommonHybrid.EDataAccessMode) (1073741824);
            this.archiveTrailControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archiveTrailControl1.Location = new System.Drawing.Point(0, 0);
            this.archiveTrailControl1.Name = "archiveTrailControl1";
            this.archiveTrailControl1.Size = new System.Drawing.Size(613, 317);
            this.archiveTrailControl1.TabIndex = 1;
            // 
            // xtraTabPageChildren
            // 
            this.xtraTabPageChildren.Controls.Add(this.xtraTabControl1);
            this.xtraTabPageChildren.Name = "xtraTabPageChildren";
            this.xtraTabPageChildren.Size = new System.Drawing.Size(613, 317);
            this.xtraTabPageChildren.Text = "Hierarchical Children";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(613, 317);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
                                                       {this.xtraTabPage1, this.xtraTabSeries, this.xtraTabFileUnit, 
                                                        this.xtraTabItems});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.archivesChildListWrapperControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(606, 288);
            this.xtraTabPage1.Text = "Group Items";
            // 
            // archivesChildListWrapperControl1
            // 
            this.archivesChildListWrapperControl1.AlwaysCanModify = false;
            this.archivesChildListWrapperControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F,
                                                                                            System.Drawing.FontStyle.
                                                                                                Regular,
                                                                                            System.Drawing.GraphicsUnit
                                                                                                .Point, ((byte) (0)));
            this.archivesChildListWrapperControl1.Appearance.Options.UseFont = true;
            this.archivesChildListWrapperControl1.DataAccessMode = (Alvavik.CommonHybrid.EDataAccessMode) (1073741824);
            this.archivesChildListWrapperControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivesChildListWrapperControl1.Location = new System.Drawing.Point(0, 0);
            this.archivesChildListWrapperControl1.Name = "archivesChildListWrapperControl1";
            this.archivesChildListWrapperControl1.Size = new System.Drawing.Size(606, 288);
            this.archivesChildListWrapperControl1.TabIndex = 1;
            // 
            // xtraTabSeries
            // 
            this.xtraTabSeries.Controls.Add(this.seriesChildListWrapperControl);
            this.xtraTabSeries.Name = "xtraTabSeries";
            this.xtraTabSeries.Size = new System.Drawing.Size(606, 288);
            this.xtraTabSeries.Text = "Series Items";
            // 
            // seriesChildListWrapperControl
            // 
            this.seriesChildListWrapperControl.AlwaysCanModify = false;
            this.seriesChildListWrapperControl.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F,
                                                                                         System.Drawing.FontStyle.
                                                                                             Regular,
                                                                                         System.Drawing.GraphicsUnit.
                                                                                             Point, ((byte) (0)));
            this.seriesChildListWrapperControl.Appearance.Options.UseFont = true;
            this.seriesChildListWrapperControl.DataAccessMode = (Alvavik.CommonHybrid.EDataAccessMode) (1073741824);
            this.seriesChildListWrapperControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seriesChildListWrapperControl.Location = new System.Drawing.Point(0, 0);
            this.seriesChildListWrapperControl.Name = "seriesChildListWrapperControl";
            this.seriesChildListWrapperControl.Size = new System.Drawing.Size(606, 288);
            this.seriesChildListWrapperControl.TabIndex = 0;
            // 
            // xtraTabFileUnit
            // 
            this.xtraTabFileUnit.Controls.Add(this.archivesFileUnitChildListControl1);
            this.xtraTabFileUnit.Name = "xtraTabFileUnit";
            this.xtraTabFileUnit.Size = new System.Drawing.Size(606, 288);
            this.xtraTabFileUnit.Text = "File Unit Items";
            // 
            // archivesFileUnitChildListControl1
            // 
            this.archivesFileUnitChildListControl1.AddEnabled = false;
            this.archivesFileUnitChildListControl1.AlwaysCanModify = false;
            this.archivesFileUnitChildListControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F,
                                                                                             System.Drawing.FontStyle.
                                                                                                 Regular,
                                                                                             System.Drawing.
                                                                                                 GraphicsUnit.Point,
                                                                                             ((byte) (0)));
            this.archivesFileUnitChildListControl1.Appearance.Options.UseFont = true;
            this.archivesFileUnitChildListControl1.AutoScroll = true;
            this.archivesFileUnitChildListControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archivesFileUnitChildListControl1.DataAccessMode = (Alvavik.CommonHybrid.EDataAccessMode) (1073741824);
            this.archivesFileUnitChildListControl1.DeleteEnabled = true;
            this.archivesFileUnitChildListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivesFileUnitChildListControl1.LoadSetting =
                (Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet) (0);
            this.archivesFileUnitChildListControl1.Location = new System.Drawing.Point(0, 0);
            this.archivesFileUnitChildListControl1.ModifyEnabled = true;
            this.archivesFileUnitChildListControl1.Name = "archivesFileUnitChildListControl1";
            this.archivesFileUnitChildListControl1.RawDirectoryNames = null;
            this.archivesFileUnitChildListControl1.Size = new System.Drawing.Size(606, 288);
            this.archivesFileUnitChildListControl1.TabIndex = 0;
            // 
            // xtraTabItems
            // 
            this.xtraTabItems.Controls.Add(this.archivesBiblioChildListControl1);
            this.xtraTabItems.Name = "xtraTabItems";
            this.xtraTabItems.Size = new System.Drawing.Size(606, 288);
            this.xtraTabItems.Text = "Items";
            // 
            // archivesBiblioChildListControl1
            // 
            this.archivesBiblioChildListControl1.AddEnabled = false;
            this.archivesBiblioChildListControl1.AlwaysCanModify = false;
            this.archivesBiblioChildListControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F,
                                                                                           System.Drawing.FontStyle.
                                                                                               Regular,
                                                                                           System.Drawing.GraphicsUnit.
                                                                                               Point, ((byte) (0)));
            this.archivesBiblioChildListControl1.Appearance.Options.UseFont = true;
            this.archivesBiblioChildListControl1.AutoScroll = true;
            this.archivesBiblioChildListControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archivesBiblioChildListControl1.DataAccessMode = (Alvavik.CommonHybrid.EDataAccessMode) (1073741824);
            this.archivesBiblioChildListControl1.DeleteEnabled = true;
            this.archivesBiblioChildListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivesBiblioChildListControl1.LoadSetting =
                (Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet) (0);
            this.archivesBiblioChildListControl1.Location = new System.Drawing.Point(0, 0);
            this.archivesBiblioChildListControl1.ModifyEnabled = true;
            this.archivesBiblioChildListControl1.Name = "archivesBiblioChildListControl1";
            this.archivesBiblioChildListControl1.RawDirectoryNames = null;
            this.archivesBiblioChildListControl1.Size = new System.Drawing.Size(606, 288);
            this.archivesBiblioChildListControl1.TabIndex = 0;
            // 
            // commonArchivesSummary1
            // 
            this.commonArchivesSummary1.DataAccessMode = (Alvavik.CommonHybrid.EDataAccessMode) (1073741824);
            this.commonArchivesSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.commonArchivesSummary1.Entities = null;
            this.commonArchivesSummary1.Location = new System.Drawing.Point(2, 2);
            this.commonArchivesSummary1.ManualBindingChildren = (System.Collections.ArrayList) (resources.GetObject(
                                                                                                    "commonArchivesSummary1.ManualBindingChildren"));
            this.commonArchivesSummary1.Name = "commonArchivesSummary1";
            this.commonArchivesSummary1.SearchKeywords = null;
            this.commonArchivesSummary1.Size = new System.Drawing.Size(620, 16);
            this.commonArchivesSummary1.TabIndex = 4;
            this.commonArchivesSummary1.TableName = "GROUP";
            this.commonArchivesSummary1.UserHasExpectedRights = true;
            // 
            // archivesParentTitles1
            // 
            this.archivesParentTitles1.DataAccessMode = (Alvavik.CommonHybrid.EDataAccessMode) (1073741824);
            this.archivesParentTitles1.Dock = System.Windows.Forms.DockStyle.Top;
            this.archivesParentTitles1.Entities = null;
            this.archivesParentTitles1.Location = new System.Drawing.Point(2, 18);
            this.archivesParentTitles1.ManualBindingChildren = (System.Collections.ArrayList) (resources.GetObject(
                                                                                                   "archivesParentTitles1.ManualBindingChildren"));
            this.archivesParentTitles1.Name = "archivesParentTitles1";
            this.archivesParentTitles1.SearchKeywords = (System.Collections.Specialized.StringCollection) (resources.
                                                                                                               GetObject(
                                                                                                                   "archivesParentTitles1.SearchKeywords"));
            this.archivesParentTitles1.Size = new System.Drawing.Size(620, 16);
            this.archivesParentTitles1.TabIndex = 5;
            this.archivesParentTitles1.UserHasExpectedRights = true;
            // 
            // _associationsTab
            // 
            this._associationsTab.Controls.Add(this._associationPanel);
            this._associationsTab.Name = "_associationsTab";
            this._associationsTab.Size = new System.Drawing.Size(613, 317);
            this._associationsTab.Text = "Associations";
            // 
            // _associationPanel
            // 
            this._associationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._associationPanel.Location = new System.Drawing.Point(0, 0);
            this._associationPanel.Name = "_associationPanel";
            this._associationPanel.Size = new System.Drawing.Size(613, 317);
            this._associationPanel.TabIndex = 2;
            // 
            // ArchivesGroupDataEntryPanel2
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.archivesParentTitles1);
            this.Controls.Add(this.commonArchivesSummary1);
            this.Name = "ArchivesGroupDataEntryPanel2";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
            this.Controls.SetChildIndex(this.archivesParentTitles1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.xtraTabSupplemental.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPagePictures.ResumeLayout(false);
            this.xtraTabPageMedia.ResumeLayout(false);
            this.xtraTabPageParents.ResumeLayout(false);
            this.xtraTabPageChildren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabSeries.ResumeLayout(false);
            this.xtraTabFileUnit.ResumeLayout(false);
            this.xtraTabItems.ResumeLayout(false);
            this._associationsTab.ResumeLayout(false);
            this.ResumeLayout(false);
            }

        #endregion

        #region ISupplementalsViewer Members

        /// <summary>
        /// Exposes the same supplementals control that sits on the Supplemental tab.
        /// </summary>
        public ViewSupplementals ViewSupplementals
            {
            get { return viewSupplementals1; }
            }

        /// <summary>
        /// Activates the supplemental viewer.
        /// </summary>
        public void ActivateSupplementalViewer()
            {
            // Selecting this page raises SelectedPageChanged, which moves focus to the viewer's
            // first control when the page is registered as SupplementalTabPage.
            tabControl1.SelectedTabPage = xtraTabSupplemental;
            }

        #endregion

        #region IImagesViewer Members

        public ImageViewer ImageViewer
            {
            // Returns the same control as ImageViewerControl, here typed as ImageViewer.
            get { return imageViewer1; }
            }

        #endregion

        #region IAssociationPanelProvider Members

        /// <summary>
        /// Explicit implementation, so the panel is only reachable through an
        /// IAssociationPanelProvider reference, even when its tab is hidden.
        /// </summary>
        AssociationPanel IAssociationPanelProvider.AssociationPanel
            {
            get { return this._associationPanel; }
            }

        #endregion
        }
    }
