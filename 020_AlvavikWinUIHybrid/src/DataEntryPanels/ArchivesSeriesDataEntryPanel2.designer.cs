namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Data;
	using global::System.Drawing;
	using global::System.Text;
	using global::System.Windows.Forms;
	using global::MyGeneration.dOOdads;
	using global::Alvavik.BusinessHybrid;
	using global::Alvavik.BusinessHybrid.Entities;
	using global::Alvavik.BusinessHybrid.Archives;
	using global::Alvavik.WinUIControls;
	using global::Alvavik.WinUIHybrid.DataEntryPanels;
	using global::Alvavik.WinUIHybrid.Controls;
	using global::Alvavik.WinUIHybrid.ApplicationFramework;
	using global::Alvavik.WinUIHybrid.Interfaces;
	using global::Alvavik.WinUIHybrid.SummaryViewUserControls;
    using global::DevExpress.XtraEditors;
    using global::DevExpress.Data;

    partial class ArchivesSeriesDataEntryPanel2
	{
		private DevExpress.XtraTab.XtraTabPage tabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private Alvavik.WinUIHybrid.Controls.ViewSupplementals viewSupplementals1;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabFileUnit;
        private DevExpress.XtraTab.XtraTabPage xtraTabBiblio;
        private Alvavik.WinUIHybrid.Controls.ArchivesFileUnitChildListControl archivesFileUnitChildListControl1;
        private Alvavik.WinUIHybrid.Controls.ArchivesBiblioChildListControl archivesBiblioChildListControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePictures;
        private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageParents;
        private Alvavik.WinUIHybrid.Controls.ArchiveTrailControl archiveTrailControl1;
	    private Alvavik.WinUIHybrid.Controls.CommonArchivesSummary commonArchivesSummary1;
	    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
	    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
	    private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private Alvavik.WinUIHybrid.Controls.ArchivesChildListWrapperControl seriesChildListWrapperControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMedia;
        private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
        private object currentPrimaryKey;
        private Alvavik.WinUIHybrid.Controls.ArchivesParentTitles archivesParentTitles1;
		private DevExpress.XtraTab.XtraTabPage _associationsTab;
        private Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel _associationPanel;
        private System.ComponentModel.IContainer components;
		
		protected Alvavik.BusinessHybrid.Entities.SeriesEntities seriesEntities
		{
			get { return (Alvavik.BusinessHybrid.Entities.SeriesEntities) MainRedView.Entities; }
		}

		public override string PrimaryKeyColumn	{ get { return "record_id"; } }

		[Browsable	(false)] 
		public override IRedDataBindingView MainRedView
		{
			get 
			{
				if(this.SummaryViewPanel is SummaryViewArchivesSeriesBase)
				{
					return (SummaryViewArchivesSeriesBase)this.SummaryViewPanel;
				}
				else
				{
					return (SummaryViewViewDesigner)this.SummaryViewPanel;
				}
				
			}
		}

		public override Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase SummaryViewPanel
		{
			get
			{
				return base.SummaryViewPanel;
			}
			set
			{
				if(this.summaryViewPanel != null)
				{
					this.tabPage1.Controls.Remove(this.summaryViewPanel);
				}
				
				base.SummaryViewPanel = value;
				if(this.summaryViewPanel != null)
				{
					this.summaryViewPanel.Dock = DockStyle.Fill;
					this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));		
			
					this.tabPage1.Controls.Add(this.summaryViewPanel);			
					this.summaryViewPanel.BringToFront();
				}					
			}
		}

		
		public override string ImageLinkColumn
		{ 
			get	{ return "ImageKey"; }
		}
		public override string ImageLinkValue
		{ 
			get	
			{ 
				// Assuming that we are only dealing with one record here.
				//
				if (seriesEntities.SeriesEntity.RowCount == 1 )
					return seriesEntities.SeriesEntity.s_ImageKey;
				return "";
				}
		}

        public override bool ImagesSupported
        {
            get { return true; }
            set { }
        }

        public override IRecordImageTasks ImageViewerControl
        {
            get { return this.imageViewer1; }
        }




        public MultiMedia MultimediaViewer
        {
            get { return this.multiMedia1; }
        }

        //
        // Constructor
        //
        public ArchivesSeriesDataEntryPanel2()
		{

			//
			// This call is required by the Windows Form Designer.
			//
			InitializeComponent();
            if (Alvavik.BusinessHybrid.SystemOptions.Instance.IsElementsVersion)
                this._associationsTab.PageVisible = false;

            tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabControl1_SelectedPageChanged);
        }

        private void tabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabControl1.SelectedTabPage == base.SupplementalTabPage)
                this.viewSupplementals1.SetFocusToFirstControl();
        }

		#region User Control Methods
		public override void LoadUserControl( TableModuleInfo tableModuleInfo )
		{
            base.LoadUserControl(tableModuleInfo);

            // Set caption on the page
            this.tabPage1.Text = ApplicationFramework.ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Series.ToString()) + " Information"; ;
            this.xtraTabPage3.Text = ApplicationFramework.ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Series.ToString()) + " Sub-Records"; ;
            this.xtraTabFileUnit.Text = ApplicationFramework.ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.FileUnit.ToString()) + " Sub-Records"; ;
            this.xtraTabBiblio.Text = ApplicationFramework.ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Biblio.ToString()) + " Sub-Records";


			this.seriesChildListWrapperControl.LoadUserControl( ModuleNames.Series, null, tableModuleInfo.DataDirectory );
			this.archivesFileUnitChildListControl1.LoadUserControl( ModuleNames.FileUnit, tableModuleInfo.DataDirectory );
            this.archivesBiblioChildListControl1.LoadUserControl(ModuleNames.Biblio, tableModuleInfo.DataDirectory);
            this.archiveTrailControl1.LoadUserControl(tableModuleInfo.DataDirectory);
        }


        public override void Show(object primaryKeyValue)
        {
            currentPrimaryKey = primaryKeyValue;

            base.Show(primaryKeyValue);

            this.seriesChildListWrapperControl.ChildListControl.BeginLoadRecords((int)primaryKeyValue, summaryViewPanel.ReadablePrimaryKeyArray, null);
            this.archivesFileUnitChildListControl1.BeginLoadRecords((int)primaryKeyValue, summaryViewPanel.ReadablePrimaryKeyArray, null);
            this.archivesBiblioChildListControl1.BeginLoadRecords((int)primaryKeyValue, summaryViewPanel.ReadablePrimaryKeyArray, null);

            archiveTrailControl1.SetCurrentArchiveNumber(new ArchiveNumbers(summaryViewPanel.ReadablePrimaryKeyArray));
            archivesParentTitles1.ParentTitles = archiveTrailControl1.TitlesArray;
        }

        public override			void     BindDataControls()
        {
            base.BindDataControls();

            this.commonArchivesSummary1.GetRecordStatus(this.viewSupplementals1, currentPrimaryKey);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

		#endregion

        public override void SetupControlImageInformation()
        {
            base.SetupControlImageInformation();
            this.ImageTabPage       = this.xtraTabPagePictures;
            this.SupplementalTabPage = this.xtraTabPage2;
            this.MainTabControl     = this.tabControl1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchivesSeriesDataEntryPanel2));
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePictures = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.xtraTabPageMedia = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.xtraTabPageParents = new DevExpress.XtraTab.XtraTabPage();
            this.archiveTrailControl1 = new Alvavik.WinUIHybrid.Controls.ArchiveTrailControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.seriesChildListWrapperControl = new Alvavik.WinUIHybrid.Controls.ArchivesChildListWrapperControl();
            this.xtraTabFileUnit = new DevExpress.XtraTab.XtraTabPage();
            this.archivesFileUnitChildListControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesFileUnitChildListControl();
            this.xtraTabBiblio = new DevExpress.XtraTab.XtraTabPage();
            this.archivesBiblioChildListControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesBiblioChildListControl();
            this._associationsTab = new DevExpress.XtraTab.XtraTabPage();
            this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
            this.archivesParentTitles1 = new Alvavik.WinUIHybrid.Controls.ArchivesParentTitles();
            this._associationPanel = new Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPagePictures.SuspendLayout();
            this.xtraTabPageMedia.SuspendLayout();
            this.xtraTabPageParents.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabFileUnit.SuspendLayout();
            this.xtraTabBiblio.SuspendLayout();
            this._associationsTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(613, 317);
            this.tabPage1.Text = "Series Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.viewSupplementals1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(613, 317);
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
            this.viewSupplementals1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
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
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(620, 346);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.xtraTabPage2,
            this.xtraTabPagePictures,
            this.xtraTabPageMedia,
            this.xtraTabPageParents,
            this.xtraTabPage1,
            this._associationsTab});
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
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(613, 317);
            this.imageViewer1.TabIndex = 3;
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
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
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
            this.archiveTrailControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
            this.archiveTrailControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archiveTrailControl1.Location = new System.Drawing.Point(0, 0);
            this.archiveTrailControl1.Name = "archiveTrailControl1";
            this.archiveTrailControl1.Size = new System.Drawing.Size(613, 317);
            this.archiveTrailControl1.TabIndex = 0;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.xtraTabControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(613, 317);
            this.xtraTabPage1.Text = "Hierarchical Children";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl1.Size = new System.Drawing.Size(613, 317);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabFileUnit,
            this.xtraTabBiblio});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.seriesChildListWrapperControl);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(606, 288);
            this.xtraTabPage3.Text = "Series Items";
            // 
            // seriesChildListWrapperControl
            // 
            this.seriesChildListWrapperControl.AlwaysCanModify = false;
            this.seriesChildListWrapperControl.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seriesChildListWrapperControl.Appearance.Options.UseFont = true;
            this.seriesChildListWrapperControl.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
            this.seriesChildListWrapperControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seriesChildListWrapperControl.Location = new System.Drawing.Point(0, 0);
            this.seriesChildListWrapperControl.Name = "seriesChildListWrapperControl";
            this.seriesChildListWrapperControl.Size = new System.Drawing.Size(606, 288);
            this.seriesChildListWrapperControl.TabIndex = 1;
            // 
            // xtraTabFileUnit
            // 
            this.xtraTabFileUnit.Controls.Add(this.archivesFileUnitChildListControl1);
            this.xtraTabFileUnit.Name = "xtraTabFileUnit";
            this.xtraTabFileUnit.Size = new System.Drawing.Size(606, 288);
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
            this.archivesFileUnitChildListControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
            this.archivesFileUnitChildListControl1.DeleteEnabled = true;
            this.archivesFileUnitChildListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivesFileUnitChildListControl1.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.All;
            this.archivesFileUnitChildListControl1.Location = new System.Drawing.Point(0, 0);
            this.archivesFileUnitChildListControl1.ModifyEnabled = true;
            this.archivesFileUnitChildListControl1.Name = "archivesFileUnitChildListControl1";
            this.archivesFileUnitChildListControl1.RawDirectoryNames = null;
            this.archivesFileUnitChildListControl1.Size = new System.Drawing.Size(606, 288);
            this.archivesFileUnitChildListControl1.TabIndex = 0;
            // 
            // xtraTabBiblio
            // 
            this.xtraTabBiblio.Controls.Add(this.archivesBiblioChildListControl1);
            this.xtraTabBiblio.Name = "xtraTabBiblio";
            this.xtraTabBiblio.Size = new System.Drawing.Size(606, 288);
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
            this.archivesBiblioChildListControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
            this.archivesBiblioChildListControl1.DeleteEnabled = true;
            this.archivesBiblioChildListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivesBiblioChildListControl1.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.All;
            this.archivesBiblioChildListControl1.Location = new System.Drawing.Point(0, 0);
            this.archivesBiblioChildListControl1.ModifyEnabled = true;
            this.archivesBiblioChildListControl1.Name = "archivesBiblioChildListControl1";
            this.archivesBiblioChildListControl1.RawDirectoryNames = null;
            this.archivesBiblioChildListControl1.Size = new System.Drawing.Size(606, 288);
            this.archivesBiblioChildListControl1.TabIndex = 0;
            // 
            // _associationsTab
            // 
            this._associationsTab.Controls.Add(this._associationPanel);
            this._associationsTab.Name = "_associationsTab";
            this._associationsTab.Size = new System.Drawing.Size(613, 317);
            this._associationsTab.Text = "Associations";
            // 
            // commonArchivesSummary1
            // 
            this.commonArchivesSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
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
            // archivesParentTitles1
            // 
            this.archivesParentTitles1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
            this.archivesParentTitles1.Dock = System.Windows.Forms.DockStyle.Top;
            this.archivesParentTitles1.Entities = null;
            this.archivesParentTitles1.Location = new System.Drawing.Point(2, 18);
            this.archivesParentTitles1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("archivesParentTitles1.ManualBindingChildren")));
            this.archivesParentTitles1.Name = "archivesParentTitles1";
            this.archivesParentTitles1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("archivesParentTitles1.SearchKeywords")));
            this.archivesParentTitles1.Size = new System.Drawing.Size(620, 16);
            this.archivesParentTitles1.TabIndex = 5;
            this.archivesParentTitles1.UserHasExpectedRights = true;
            // 
            // _associationPanel
            // 
            this._associationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._associationPanel.Location = new System.Drawing.Point(0, 0);
            this._associationPanel.Name = "_associationPanel";
            this._associationPanel.Size = new System.Drawing.Size(613, 317);
            this._associationPanel.TabIndex = 5;
            // 
            // ArchivesSeriesDataEntryPanel2
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.archivesParentTitles1);
            this.Controls.Add(this.commonArchivesSummary1);
            this.Name = "ArchivesSeriesDataEntryPanel2";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
            this.Controls.SetChildIndex(this.archivesParentTitles1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPagePictures.ResumeLayout(false);
            this.xtraTabPageMedia.ResumeLayout(false);
            this.xtraTabPageParents.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabFileUnit.ResumeLayout(false);
            this.xtraTabBiblio.ResumeLayout(false);
            this._associationsTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
