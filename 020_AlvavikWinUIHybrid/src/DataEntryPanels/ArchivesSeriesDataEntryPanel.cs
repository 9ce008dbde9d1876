/*
 * Shows one series record as a tabbed data-entry panel: the summary view, supplementals, images,
 * multimedia, hierarchical parents, file-unit and biblio children, and associations.
 * LoadUserControl sets the tab captions and points each child control at the module's data
 * directory. Show then stores the key, lets the base class display the record, starts loading both
 * child lists and sets the parent trail. BindDataControls later reuses the stored key to fetch
 * record status into the supplementals view, so it depends on Show having run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid.Archives;
using DevExpress.XtraTab;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public class ArchivesSeriesDataEntryPanel : Alvavik.WinUIHybrid.DataEntryPanels.DataEntryPanelBase, 
        ISupplementalsViewer, IImagesViewer, IAssociationPanelProvider, IMultimediaViewer
    {
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private ViewSupplementals viewSupplementals1;
        private XtraTabControl tabControl1;
        private XtraTabPage xtraTabFileUnit;
        private XtraTabPage xtraTabBiblio;
        private ArchivesFileUnitChildListControl archivesFileUnitChildListControl1;
        private ArchivesBiblioChildListControl archivesBiblioChildListControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePictures;
        private ImageViewer imageViewer1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageParents;
        private ArchiveTrailControl archiveTrailControl1;
        private CommonArchivesSummary commonArchivesSummary1;
        /// <summary>
        /// Last key passed to Show; null until Show runs, in which case BindDataControls hands null
        /// to GetRecordStatus.
        /// </summary>
        object currentPrimaryKey;
        private XtraTabPage _associationsTab;
        private Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel _associationPanel;
        private XtraTabPage xtraTabPage1;
        private MultiMedia multiMedia1;
        private System.ComponentModel.IContainer components;

        protected SeriesEntities seriesEntities
        {
            // Throws InvalidCastException if the main view's entities are not SeriesEntities.
            get { return (SeriesEntities)MainRedView.Entities; }
        }
        public override string PrimaryKeyColumn
        {
            get { return "record_id"; }
        }

        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            // Same cast as SummaryViewSeries; a summary view of another type throws here, while a
            // null panel passes through as null.
            get { return (SummaryViewArchivesSeriesBase)SummaryViewPanel; }
        }
        public override SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                // The old view is taken out of the first tab before the base replaces it, so the
                // tab never holds two summary views at once.
                if (summaryViewPanel != null)
                    tabPage1.Controls.Remove(summaryViewPanel);
                base.SummaryViewPanel = value;
                if (summaryViewPanel != null)
                {
                    summaryViewPanel.Dock = DockStyle.Fill;
                    this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    tabPage1.Controls.Add(summaryViewPanel);
                    // Keeps the new view above any other controls on the first tab.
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
                // A key is returned only when exactly one series row is loaded; zero or several
                // rows both give an empty string.
                if (seriesEntities.SeriesEntity.RowCount == 1)
                {
                    return seriesEntities.SeriesEntity.s_ImageKey;
                }
                return "";
            }
        }
        public override bool ImagesSupported
        {
            get { return true; }
            // Assignments are ignored, so images stay supported.
            set { }
        }
        public override IRecordImageTasks ImageViewerControl
        {
            get { return imageViewer1; }
        }

        [Browsable(false)]
        public MultiMedia MultimediaViewer
        {
            get
            {
                return multiMedia1;
            }
        }

        [Browsable(false)]
        public SummaryViewArchivesSeriesBase SummaryViewSeries
        {
            get { return (SummaryViewArchivesSeriesBase)SummaryViewPanel; }
        }

        public ArchivesSeriesDataEntryPanel()
        {
            InitializeComponent();
            if (SystemOptions.Instance.IsElementsVersion)
            {
                this._associationsTab.PageVisible = false;
            }
            // Attached after InitializeComponent, because tabControl1 does not exist before it.
            this.tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl1_SelectedPageChanged);
        }

        private void tabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // SupplementalTabPage is the base property that SetupControlImageInformation points at
            // xtraTabPage2.
            if (tabControl1.SelectedTabPage == SupplementalTabPage)
            {
                viewSupplementals1.SetFocusToFirstControl();
            }
        }
        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);
            // The caption is the module caption plus a suffix, e.g. a caption of "Series" gives
            // "Series Information".
            this.tabPage1.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Series.ToString()) + " Information";
            xtraTabFileUnit.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.FileUnit.ToString()) + " Sub-Records";
            xtraTabBiblio.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Biblio.ToString()) + " Sub-Records";
            archivesFileUnitChildListControl1.LoadUserControl(ModuleNames.FileUnit,
                tableModuleInfo.DataDirectory);
            archivesBiblioChildListControl1.LoadUserControl(ModuleNames.Biblio,
                tableModuleInfo.DataDirectory);
            archiveTrailControl1.LoadUserControl(tableModuleInfo.DataDirectory);

        }

        public override void Show(object primaryKeyValue)
        {
            currentPrimaryKey = primaryKeyValue;
            base.Show(primaryKeyValue);
            // Unboxing requires the key to be a boxed int; any other type throws
            // InvalidCastException and null throws NullReferenceException. Both child lists and
            // the trail are fed the same readable key array from the series view.
            archivesFileUnitChildListControl1.BeginLoadRecords((int)primaryKeyValue, this.SummaryViewSeries.ReadablePrimaryKeyArray, null);
            archivesBiblioChildListControl1.BeginLoadRecords((int)primaryKeyValue, this.SummaryViewSeries.ReadablePrimaryKeyArray, null);
            archiveTrailControl1.SetCurrentArchiveNumber(new ArchiveNumbers(SummaryViewSeries.ReadablePrimaryKeyArray));

        }

        public override void BindDataControls()
        {
            base.BindDataControls();
            // Uses the key saved in Show rather than a parameter, so the status matches the record
            // last shown.
            commonArchivesSummary1.GetRecordStatus(this.viewSupplementals1, currentPrimaryKey);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        public override void SetupControlImageInformation()
        {
            base.SetupControlImageInformation();
            // Registers the images tab, the supplementals tab and the main tab control with the
            // base class.
            this.ImageTabPage = xtraTabPagePictures;
            this.SupplementalTabPage = this.xtraTabPage2;
            this.MainTabControl = this.tabControl1;
        }
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer sets up the controls here, loading two summary properties from resources.
        /// Because of the SetChildIndex calls, the tab control ends at index 0 and the summary at
        /// index 1. WinForms docks from the highest index down, so the summary claims the 16-pixel
        /// strip at the top first and the tab control fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchivesSeriesDataEntryPanel));
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePictures = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.xtraTabPageParents = new DevExpress.XtraTab.XtraTabPage();
            this.archiveTrailControl1 = new Alvavik.WinUIHybrid.Controls.ArchiveTrailControl();
            this.xtraTabFileUnit = new DevExpress.XtraTab.XtraTabPage();
            this.archivesFileUnitChildListControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesFileUnitChildListControl();
            this.xtraTabBiblio = new DevExpress.XtraTab.XtraTabPage();
            this.archivesBiblioChildListControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesBiblioChildListControl();
            this._associationsTab = new DevExpress.XtraTab.XtraTabPage();
            this._associationPanel = new Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPagePictures.SuspendLayout();
            this.xtraTabPageParents.SuspendLayout();
            this.xtraTabFileUnit.SuspendLayout();
            this.xtraTabBiblio.SuspendLayout();
            this._associationsTab.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(614, 334);
            this.tabPage1.Text = "Series Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.viewSupplementals1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(614, 334);
            this.xtraTabPage2.Text = "Supplemental Information";
            // 
            // viewSupplementals1
            // 
            this.viewSupplementals1.AlwaysCanModify = false;
            this.viewSupplementals1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.viewSupplementals1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewSupplementals1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.viewSupplementals1.Appearance.Options.UseBackColor = true;
            this.viewSupplementals1.Appearance.Options.UseFont = true;
            this.viewSupplementals1.Appearance.Options.UseForeColor = true;
            this.viewSupplementals1.CurrentType = null;
            this.viewSupplementals1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ComponentArtSql;
            this.viewSupplementals1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewSupplementals1.Location = new System.Drawing.Point(0, 0);
            this.viewSupplementals1.Name = "viewSupplementals1";
            this.viewSupplementals1.Size = new System.Drawing.Size(614, 334);
            this.viewSupplementals1.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(2, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(620, 362);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.xtraTabPage2,
            this.xtraTabPagePictures,
            this.xtraTabPage1,
            this.xtraTabPageParents,
            this.xtraTabFileUnit,
            this.xtraTabBiblio,
            this._associationsTab});
            // 
            // xtraTabPagePictures
            // 
            this.xtraTabPagePictures.Controls.Add(this.imageViewer1);
            this.xtraTabPagePictures.Name = "xtraTabPagePictures";
            this.xtraTabPagePictures.Size = new System.Drawing.Size(614, 334);
            this.xtraTabPagePictures.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ComponentArtSql;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(614, 334);
            this.imageViewer1.TabIndex = 3;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // xtraTabPageParents
            // 
            this.xtraTabPageParents.Controls.Add(this.archiveTrailControl1);
            this.xtraTabPageParents.Name = "xtraTabPageParents";
            this.xtraTabPageParents.Size = new System.Drawing.Size(614, 334);
            this.xtraTabPageParents.Text = "Hierarchical Parents";
            // 
            // archiveTrailControl1
            // 
            this.archiveTrailControl1.AlwaysCanModify = false;
            this.archiveTrailControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ComponentArtSql;
            this.archiveTrailControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archiveTrailControl1.Location = new System.Drawing.Point(0, 0);
            this.archiveTrailControl1.Name = "archiveTrailControl1";
            this.archiveTrailControl1.Size = new System.Drawing.Size(614, 334);
            this.archiveTrailControl1.TabIndex = 0;
            // 
            // xtraTabFileUnit
            // 
            this.xtraTabFileUnit.Controls.Add(this.archivesFileUnitChildListControl1);
            this.xtraTabFileUnit.Name = "xtraTabFileUnit";
            this.xtraTabFileUnit.Size = new System.Drawing.Size(614, 334);
            this.xtraTabFileUnit.Text = "File Unit Children";
            // 
            // archivesFileUnitChildListControl1
            // 
            this.archivesFileUnitChildListControl1.AddEnabled = false;
            this.archivesFileUnitChildListControl1.AlwaysCanModify = false;
            this.archivesFileUnitChildListControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archivesFileUnitChildListControl1.Appearance.Options.UseFont = true;
            this.archivesFileUnitChildListControl1.AutoScroll = true;
            this.archivesFileUnitChildListControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archivesFileUnitChildListControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ComponentArtSql;
            this.archivesFileUnitChildListControl1.DeleteEnabled = true;
            this.archivesFileUnitChildListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivesFileUnitChildListControl1.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.AllDirectChildren;
            this.archivesFileUnitChildListControl1.Location = new System.Drawing.Point(0, 0);
            this.archivesFileUnitChildListControl1.ModifyEnabled = true;
            this.archivesFileUnitChildListControl1.Name = "archivesFileUnitChildListControl1";
            this.archivesFileUnitChildListControl1.RawDirectoryNames = null;
            this.archivesFileUnitChildListControl1.Size = new System.Drawing.Size(614, 334);
            this.archivesFileUnitChildListControl1.TabIndex = 0;
            // 
            // xtraTabBiblio
            // 
            this.xtraTabBiblio.Controls.Add(this.archivesBiblioChildListControl1);
            this.xtraTabBiblio.Name = "xtraTabBiblio";
            this.xtraTabBiblio.Size = new System.Drawing.Size(614, 334);
            this.xtraTabBiblio.Text = "Biblio Children";
            // 
            // archivesBiblioChildListControl1
            // 
            this.archivesBiblioChildListControl1.AddEnabled = false;
            this.archivesBiblioChildListControl1.AlwaysCanModify = false;
            this.archivesBiblioChildListControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archivesBiblioChildListControl1.Appearance.Options.UseFont = true;
            this.archivesBiblioChildListControl1.AutoScroll = true;
            this.archivesBiblioChildListControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archivesBiblioChildListControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ComponentArtSql;
            this.archivesBiblioChildListControl1.DeleteEnabled = true;
            this.archivesBiblioChildListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivesBiblioChildListControl1.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.AllDirectChildren;
            this.archivesBiblioChildListControl1.Location = new System.Drawing.Point(0, 0);
            this.archivesBiblioChildListControl1.ModifyEnabled = true;
            this.archivesBiblioChildListControl1.Name = "archivesBiblioChildListControl1";
            this.archivesBiblioChildListControl1.RawDirectoryNames = null;
            this.archivesBiblioChildListControl1.Size = new System.Drawing.Size(614, 334);
            this.archivesBiblioChildListControl1.TabIndex = 0;
            // 
            // _associationsTab
            // 
            this._associationsTab.Controls.Add(this._associationPanel);
            this._associationsTab.Name = "_associationsTab";
            this._associationsTab.Size = new System.Drawing.Size(614, 334);
            this._associationsTab.Text = "Associations";
            // 
            // _associationPanel
            // 
            this._associationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._associationPanel.Location = new System.Drawing.Point(0, 0);
            this._associationPanel.Name = "_associationPanel";
            this._associationPanel.Size = new System.Drawing.Size(614, 334);
            this._associationPanel.TabIndex = 4;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.multiMedia1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(614, 334);
            this.xtraTabPage1.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ComponentArtSql;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(614, 334);
            this.multiMedia1.TabIndex = 0;
            // 
            // commonArchivesSummary1
            // 
            this.commonArchivesSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ComponentArtSql;
            this.commonArchivesSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.commonArchivesSummary1.Entities = null;
            this.commonArchivesSummary1.Location = new System.Drawing.Point(2, 2);
            this.commonArchivesSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonArchivesSummary1.ManualBindingChildren")));
            this.commonArchivesSummary1.Name = "commonArchivesSummary1";
            this.commonArchivesSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("commonArchivesSummary1.SearchKeywords")));
            this.commonArchivesSummary1.Size = new System.Drawing.Size(620, 16);
            this.commonArchivesSummary1.TabIndex = 4;
            this.commonArchivesSummary1.TableName = "Series";
            this.commonArchivesSummary1.UserHasExpectedRights = true;
            // 
            // ArchivesSeriesDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.commonArchivesSummary1);
            this.Name = "ArchivesSeriesDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPagePictures.ResumeLayout(false);
            this.xtraTabPageParents.ResumeLayout(false);
            this.xtraTabFileUnit.ResumeLayout(false);
            this.xtraTabBiblio.ResumeLayout(false);
            this._associationsTab.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public ViewSupplementals ViewSupplementals
        {
            get { return viewSupplementals1; }
        }
        public void ActivateSupplementalViewer()
        {
            // Changing the page raises SelectedPageChanged, which also moves focus to the first
            // supplemental control.
            tabControl1.SelectedTabPage = xtraTabPage2;
        }
        public ImageViewer ImageViewer
        {
            get { return imageViewer1; }
        }

        #region IAssociationPanelProvider Members

        /// <summary>
        /// An explicit implementation, so callers reach this panel only through an
        /// IAssociationPanelProvider reference.
        /// </summary>
        Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel IAssociationPanelProvider.AssociationPanel
        {
            get { return _associationPanel; }
        }

        #endregion

    }
}
