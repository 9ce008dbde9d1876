/*
 * Shows one archive group record as a set of tabs under a summary strip. The summary view has its
 * own tab, and other tabs hold supplemental fields, images, multimedia, hierarchical parents,
 * series, file units, items and associations. LoadUserControl names the tabs and prepares each
 * child list for the data directory. Show then takes the record's integer key, passes it to the
 * base panel, and starts loading the three child lists and the parent trail from the summary
 * view's readable key array. The key is kept so BindDataControls can fetch the record status into
 * the supplemental viewer.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.AssociatedRecords;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	public class ArchivesGroupDataEntryPanel : DataEntryPanelBase, ISupplementalsViewer, IImagesViewer, IAssociationPanelProvider, IMultimediaViewer
	{
		protected Alvavik.BusinessHybrid.Entities.GroupEntities groupEntities
		{
			get
			{
				// Entities comes from MainRedView, which is the summary panel, so that panel must
				// hold GroupEntities or this cast throws.
				return (Alvavik.BusinessHybrid.Entities.GroupEntities)base.MainRedView.Entities;
			}
		}
		private Alvavik.WinUIHybrid.Controls.ViewSupplementals viewSupplementals1;
		private DevExpress.XtraTab.XtraTabPage xtraTabSeries;
		private DevExpress.XtraTab.XtraTabPage xtraTabFileUnit;
		private DevExpress.XtraTab.XtraTabPage xtraTabItems;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
		private Alvavik.WinUIHybrid.Controls.ArchivesFileUnitChildListControl archivesFileUnitChildListControl1;
		private Alvavik.WinUIHybrid.Controls.ArchivesBiblioChildListControl archivesBiblioChildListControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabSummaryPanel;
		private DevExpress.XtraTab.XtraTabPage xtraTabSupplemental;
		private Alvavik.WinUIHybrid.Controls.ArchivesChildListWrapperControl seriesChildListWrapperControl;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePictures;
		private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
		private Alvavik.WinUIHybrid.Controls.CommonArchivesSummary commonArchivesSummary1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageParents;
		private Alvavik.WinUIHybrid.Controls.ArchiveTrailControl archiveTrailControl1;
		/// <summary>
		/// Set by Show and read by BindDataControls; it stays null until the first Show.
		/// </summary>
		private object currentPrimaryKey;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The primary key column for this record
		/// </summary>
		public override string PrimaryKeyColumn 
		{
			get 
			{return "record_id";}
		}

		/// <summary>
        /// This property provides support for a backward-forward browsing style used in the display panel
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override IRedDataBindingView MainRedView
		{
			get
			{
				// The summary panel doubles as the binding view, so browsing and data binding
				// share one object.
				return SummaryViewPanel;
			}
		}

        /// <summary>
        /// The Summary view panel associated with this entry panel
        /// </summary>
        public override SummaryViewUserControls.SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                // remove the old one
                if (this.summaryViewPanel != null)
                    this.xtraTabSummaryPanel.Controls.Remove(summaryViewPanel);

                base.SummaryViewPanel = value;

                // set the new one

                if (this.summaryViewPanel != null)
                {
                    // The new panel fills the summary tab, is given the same Verdana 8.25 font as
                    // the designer controls, and is brought to the front.
                    this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

                    this.xtraTabSummaryPanel.Controls.Add(this.summaryViewPanel);
                    this.summaryViewPanel.BringToFront();
                }
            }
        }


		// The column which holds the column key. This column must alwasy be available from the SummaryPanel
		public override string ImageLinkColumn 
		{
			get 
			{return "ImageKey";}
		}

        /// <summary>
        /// The image folder 
        /// </summary>
        public override string ImageLinkValue
        {
            get
            {
                // A key is returned only for exactly one group row; with zero or several rows the
                // value is an empty string.
                if (groupEntities.GroupEntity.RowCount == 1)
                    return groupEntities.GroupEntity.s_ImageKey;
                return "";
            }
        }

        public override bool ImagesSupported
        {
            get
            {
                // Images are always supported; the setter ignores any value assigned.
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// A reference to the embedded image viewer control - NOT to be replaced ever
        /// </summary>
        public override IRecordImageTasks ImageViewerControl
        {
            get
            {
                // Same instance as the ImageViewer property, seen through the IRecordImageTasks
                // interface.
                return this.imageViewer1;
            }
        }

        //--------------------------
        // IMultimediaViewer
        //--------------------------
        /// <summary>
        /// Get access to the MultiMedia viewer
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Alvavik.WinUIHybrid.Controls.MultiMedia MultimediaViewer
        {
            get
            {
                return this.multiMedia1;
            }
        }


        [System.ComponentModel.Browsable(false)]
        public SummaryViewUserControls.SummaryViewArchivesGroupBase SummaryViewGroup
        {
            get
            {
                // Show reads ReadablePrimaryKeyArray through this cast, so the summary panel must
                // derive from SummaryViewArchivesGroupBase.
                return (SummaryViewUserControls.SummaryViewArchivesGroupBase)this.SummaryViewPanel;
            }
        }

        
		public ArchivesGroupDataEntryPanel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		    // In the elements version the associations tab is hidden, though its panel is still
		    // created.
		    if (SystemOptions.Instance.IsElementsVersion)
		    {
		        this._associationsTab.PageVisible = false;
		    }

            // Subscribed after InitializeComponent because tabControl1 only exists once the
            // designer code has run.
            tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabControl1_SelectedPageChanged);
		}


        void tabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // SupplementalTabPage is the page assigned in SetupControlImageInformation; when the
            // user or ActivateSupplementalViewer selects it, focus moves to the first supplemental
            // control.
            if ((this.tabControl1.SelectedTabPage == this.SupplementalTabPage))
            {
                this.viewSupplementals1.SetFocusToFirstControl();
            }
        }

        /// <summary>
        /// Set the caption of the data entry tab
        /// </summary>
        /// <param name="tableModuleInfo"></param>
        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);
            // Captions replace the designer defaults, e.g. the group module caption plus "
            // Information". They read this.TableModuleInfo after the base call, while the child
            // controls below use the tableModuleInfo argument.
            this.xtraTabSummaryPanel.Text = ModuleInfoCollection.GetModuleCaption(this.TableModuleInfo.DataDirectory, ModuleNames.GROUP.ToString()) + " Information";

            this.xtraTabSeries.Text = ModuleInfoCollection.GetModuleCaption(this.TableModuleInfo.DataDirectory, ModuleNames.SERIES.ToString()) + " Sub-Records";
            this.xtraTabFileUnit.Text = ModuleInfoCollection.GetModuleCaption(this.TableModuleInfo.DataDirectory, ModuleNames.FILE_UNIT.ToString()) + " Sub-Records";
            this.xtraTabItems.Text = ModuleInfoCollection.GetModuleCaption(this.TableModuleInfo.DataDirectory, ModuleNames.ITEM.ToString()) + " Sub-Records";

            // The series wrapper takes an extra null argument that the file-unit and item lists do
            // not.
            this.seriesChildListWrapperControl.LoadUserControl(ModuleNames.SERIES, null, tableModuleInfo.DataDirectory);
            this.archivesFileUnitChildListControl1.LoadUserControl(ModuleNames.FILE_UNIT, tableModuleInfo.DataDirectory);
            this.archivesBiblioChildListControl1.LoadUserControl(ModuleNames.ITEM, tableModuleInfo.DataDirectory);
            this.archiveTrailControl1.LoadUserControl(tableModuleInfo.DataDirectory);
        }



        public override void Show(object primaryKeyValue)
        {
            // Stored before the base call so a BindDataControls run triggered during Show already
            // sees the new key.
            currentPrimaryKey = primaryKeyValue;
            base.Show(primaryKeyValue);
            // The (int) cast means primaryKeyValue must be a boxed int; null or another numeric
            // type throws. These loads run after base.Show, so the summary view has been asked to
            // show the record before its ReadablePrimaryKeyArray is read.
            this.seriesChildListWrapperControl.ChildListControl.BeginLoadRecords((int)primaryKeyValue, SummaryViewGroup.ReadablePrimaryKeyArray, null);
            this.archivesFileUnitChildListControl1.BeginLoadRecords((int)primaryKeyValue, SummaryViewGroup.ReadablePrimaryKeyArray, null);
            this.archivesBiblioChildListControl1.BeginLoadRecords((int)primaryKeyValue, SummaryViewGroup.ReadablePrimaryKeyArray, null);
            // The parent trail gets the same key array wrapped in ArchiveNumbers.
            this.archiveTrailControl1.SetCurrentArchiveNumber(new ArchiveNumbers(SummaryViewGroup.ReadablePrimaryKeyArray));
        }


        /// <summary>
        /// Bind data controls
        /// </summary>
        public override void BindDataControls()
        {
            base.BindDataControls();
            // retieve any Questions/variants
            this.commonArchivesSummary1.GetRecordStatus(viewSupplementals1, currentPrimaryKey);
        }

        public override void SetupControlImageInformation()
        {
            base.SetupControlImageInformation();
            // Hands this panel's own tab pages and tab control to the base members, which the
            // page-change handler and ActivateSupplementalViewer depend on.
            this.ImageTabPage = this.xtraTabPagePictures;
            this.SupplementalTabPage = this.xtraTabSupplemental;
            this.MainTabControl = tabControl1;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on explicit disposal are the designer components released; the base then
			// disposes the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchivesGroupDataEntryPanel));
            this.xtraTabSummaryPanel = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabSupplemental = new DevExpress.XtraTab.XtraTabPage();
            this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePictures = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.xtraTabPageParents = new DevExpress.XtraTab.XtraTabPage();
            this.archiveTrailControl1 = new Alvavik.WinUIHybrid.Controls.ArchiveTrailControl();
            this.xtraTabSeries = new DevExpress.XtraTab.XtraTabPage();
            this.seriesChildListWrapperControl = new Alvavik.WinUIHybrid.Controls.ArchivesChildListWrapperControl();
            this.xtraTabFileUnit = new DevExpress.XtraTab.XtraTabPage();
            this.archivesFileUnitChildListControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesFileUnitChildListControl();
            this.xtraTabItems = new DevExpress.XtraTab.XtraTabPage();
            this.archivesBiblioChildListControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesBiblioChildListControl();
            this._associationsTab = new DevExpress.XtraTab.XtraTabPage();
            this._associationPanel = new Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
            this.xtraTabSupplemental.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPagePictures.SuspendLayout();
            this.xtraTabPageParents.SuspendLayout();
            this.xtraTabSeries.SuspendLayout();
            this.xtraTabFileUnit.SuspendLayout();
            this.xtraTabItems.SuspendLayout();
            this._associationsTab.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabSummaryPanel
            // 
            this.xtraTabSummaryPanel.Name = "xtraTabSummaryPanel";
            this.xtraTabSummaryPanel.Size = new System.Drawing.Size(614, 334);
            this.xtraTabSummaryPanel.Text = "Group Information";
            // 
            // xtraTabSupplemental
            // 
            this.xtraTabSupplemental.Controls.Add(this.viewSupplementals1);
            this.xtraTabSupplemental.Name = "xtraTabSupplemental";
            this.xtraTabSupplemental.Size = new System.Drawing.Size(614, 334);
            this.xtraTabSupplemental.Text = "Supplemental Information";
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
            this.viewSupplementals1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.Read | Alvavik.CommonHybrid.EDataAccessMode.Write)));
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
            this.tabControl1.SelectedTabPage = this.xtraTabSummaryPanel;
            this.tabControl1.Size = new System.Drawing.Size(620, 362);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabSummaryPanel,
            this.xtraTabSupplemental,
            this.xtraTabPagePictures,
            this.xtraTabPage1,
            this.xtraTabPageParents,
            this.xtraTabSeries,
            this.xtraTabFileUnit,
            this.xtraTabItems,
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
            this.imageViewer1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.Read | Alvavik.CommonHybrid.EDataAccessMode.Write)));
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(614, 334);
            this.imageViewer1.TabIndex = 4;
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
            this.archiveTrailControl1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.Read | Alvavik.CommonHybrid.EDataAccessMode.Write)));
            this.archiveTrailControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archiveTrailControl1.Location = new System.Drawing.Point(0, 0);
            this.archiveTrailControl1.Name = "archiveTrailControl1";
            this.archiveTrailControl1.Size = new System.Drawing.Size(614, 334);
            this.archiveTrailControl1.TabIndex = 1;
            // 
            // xtraTabSeries
            // 
            this.xtraTabSeries.Controls.Add(this.seriesChildListWrapperControl);
            this.xtraTabSeries.Name = "xtraTabSeries";
            this.xtraTabSeries.Size = new System.Drawing.Size(614, 334);
            this.xtraTabSeries.Text = "Series Items";
            // 
            // seriesChildListWrapperControl
            // 
            this.seriesChildListWrapperControl.AlwaysCanModify = false;
            this.seriesChildListWrapperControl.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seriesChildListWrapperControl.Appearance.Options.UseFont = true;
            this.seriesChildListWrapperControl.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.Read | Alvavik.CommonHybrid.EDataAccessMode.Write)));
            this.seriesChildListWrapperControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seriesChildListWrapperControl.Location = new System.Drawing.Point(0, 0);
            this.seriesChildListWrapperControl.Name = "seriesChildListWrapperControl";
            this.seriesChildListWrapperControl.Size = new System.Drawing.Size(614, 334);
            this.seriesChildListWrapperControl.TabIndex = 0;
            // 
            // xtraTabFileUnit
            // 
            this.xtraTabFileUnit.Controls.Add(this.archivesFileUnitChildListControl1);
            this.xtraTabFileUnit.Name = "xtraTabFileUnit";
            this.xtraTabFileUnit.Size = new System.Drawing.Size(614, 334);
            this.xtraTabFileUnit.Text = "File Unit Items";
            // 
            // archivesFileUnitChildListControl1
            // 
            this.archivesFileUnitChildListControl1.AddEnabled = false;
            this.archivesFileUnitChildListControl1.AlwaysCanModify = false;
            this.archivesFileUnitChildListControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archivesFileUnitChildListControl1.Appearance.Options.UseFont = true;
            this.archivesFileUnitChildListControl1.AutoScroll = true;
            this.archivesFileUnitChildListControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archivesFileUnitChildListControl1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.Read | Alvavik.CommonHybrid.EDataAccessMode.Write)));
            this.archivesFileUnitChildListControl1.DeleteEnabled = true;
            this.archivesFileUnitChildListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivesFileUnitChildListControl1.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.All;
            this.archivesFileUnitChildListControl1.Location = new System.Drawing.Point(0, 0);
            this.archivesFileUnitChildListControl1.ModifyEnabled = false;
            this.archivesFileUnitChildListControl1.Name = "archivesFileUnitChildListControl1";
            this.archivesFileUnitChildListControl1.RawDirectoryNames = null;
            this.archivesFileUnitChildListControl1.Size = new System.Drawing.Size(614, 334);
            this.archivesFileUnitChildListControl1.TabIndex = 0;
            // 
            // xtraTabItems
            // 
            this.xtraTabItems.Controls.Add(this.archivesBiblioChildListControl1);
            this.xtraTabItems.Name = "xtraTabItems";
            this.xtraTabItems.Size = new System.Drawing.Size(614, 334);
            this.xtraTabItems.Text = "Items";
            // 
            // archivesBiblioChildListControl1
            // 
            this.archivesBiblioChildListControl1.AddEnabled = false;
            this.archivesBiblioChildListControl1.AlwaysCanModify = false;
            this.archivesBiblioChildListControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archivesBiblioChildListControl1.Appearance.Options.UseFont = true;
            this.archivesBiblioChildListControl1.AutoScroll = true;
            this.archivesBiblioChildListControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archivesBiblioChildListControl1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.Read | Alvavik.CommonHybrid.EDataAccessMode.Write)));
            this.archivesBiblioChildListControl1.DeleteEnabled = true;
            this.archivesBiblioChildListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivesBiblioChildListControl1.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.All;
            this.archivesBiblioChildListControl1.Location = new System.Drawing.Point(0, 0);
            this.archivesBiblioChildListControl1.ModifyEnabled = false;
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
            this._associationPanel.TabIndex = 1;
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
            this.multiMedia1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.Read | Alvavik.CommonHybrid.EDataAccessMode.Write)));
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(614, 334);
            this.multiMedia1.TabIndex = 0;
            // 
            // commonArchivesSummary1
            // 
            this.commonArchivesSummary1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.Read | Alvavik.CommonHybrid.EDataAccessMode.Write)));
            this.commonArchivesSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.commonArchivesSummary1.Entities = null;
            this.commonArchivesSummary1.Location = new System.Drawing.Point(2, 2);
            this.commonArchivesSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonArchivesSummary1.ManualBindingChildren")));
            this.commonArchivesSummary1.Name = "commonArchivesSummary1";
            this.commonArchivesSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("commonArchivesSummary1.SearchKeywords")));
            this.commonArchivesSummary1.Size = new System.Drawing.Size(620, 16);
            this.commonArchivesSummary1.TabIndex = 4;
            this.commonArchivesSummary1.TableName = "GROUP";
            this.commonArchivesSummary1.UserHasExpectedRights = true;
            // 
            // ArchivesGroupDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.commonArchivesSummary1);
            this.Name = "ArchivesGroupDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.xtraTabSupplemental.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPagePictures.ResumeLayout(false);
            this.xtraTabPageParents.ResumeLayout(false);
            this.xtraTabSeries.ResumeLayout(false);
            this.xtraTabFileUnit.ResumeLayout(false);
            this.xtraTabItems.ResumeLayout(false);
            this._associationsTab.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// The embedded supplemental field viewer
        /// </summary>
        public Alvavik.WinUIHybrid.Controls.ViewSupplementals ViewSupplementals
        {
            get
            {
                return this.viewSupplementals1;
            }
        }
        /// <summary>
        /// Show an editing panel
        /// </summary>
        public void ActivateSupplementalViewer()
        {
            // Selecting the page raises SelectedPageChanged, whose handler focuses the first
            // supplemental control once SupplementalTabPage points at this page.
            tabControl1.SelectedTabPage = this.xtraTabSupplemental;
        }

        /// <summary>
        /// The embedded image viewer
        /// </summary>
        public Alvavik.WinUIHybrid.Controls.ImageViewer ImageViewer
        {
            get
            {
                return this.imageViewer1;
            }
        }
        /// <summary>
        /// The associations tab page
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage _associationsTab;
        /// <summary>
        /// THe associations panel
        /// </summary>
        private AssociationPanel _associationPanel;
        /// <summary>
        /// Explicit implementation, so the panel is reachable only through an
        /// IAssociationPanelProvider reference.
        /// </summary>
        AssociationPanel IAssociationPanelProvider.AssociationPanel
        {
            get { return this._associationPanel; }
        }
        /// <summary>
        /// Hosts the multimedia control and sits fourth in the tab order, after the images tab.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Exposed through the IMultimediaViewer MultimediaViewer property.
        /// </summary>
        private MultiMedia multiMedia1;
    }

}
