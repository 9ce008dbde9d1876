/*
 * Shows one site record in a WinForms panel built on DataEntryPanelBase, with tabs for the main
 * summary view, supplemental data, images, multimedia, hierarchical parents, a nested set of
 * sub-record lists and related object records. LoadUserControl sets the tab captions and gives
 * each child list control the Site table, its own module name and the data directory. Show then
 * hands the record key to the base panel and passes the same key, cast to int, to every child list
 * and to the related-records control. SetupControlImageInformation gives the base class the image
 * tab, the supplemental tab and the main tab control, and the tab-change handler uses the
 * supplemental tab set there to move focus into the supplemental viewer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using MyGeneration.dOOdads;
using Language = Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	public class ArcheologySiteDataEntryPanel : Alvavik.WinUIHybrid.DataEntryPanels.DataEntryPanelBase, ISupplementalsViewer, IImagesViewer, IMultimediaViewer
	{
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private ViewSupplementals viewSupplementals1;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageChildren;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePictures;
        private ImageViewer imageViewer1;
        private CommonArchivesSummary commonArchivesSummary1;
        private object currentPrimaryKey;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlChildren;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageContext;
        private ArcheologyContextChildListControl archeologyContextChildListControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageArtifact;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMasterContext;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageObject;
        private ArcheologyMasterContextChildListControl archeologyMasterContextChildListControl2;
        private ArcheologyArtifactChildListControl archeologyArtifactChildListControl2;
        private ArcheologyObjectChildListControl archeologyObjectChildListControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMultimedia;
        private MultiMedia multiMedia1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSite;
        private ArcheologySiteChildListControl archeologySiteChildListControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageParents;
        private ArcheologyRelatedRecords archeologyRelatedRecords1;
        private System.ComponentModel.IContainer components;



        /// <summary>
        /// Casts the entities of MainRedView to SiteEntities, so it throws an InvalidCastException
        /// if the summary view holds any other entity type.
        /// </summary>
        protected Alvavik.BusinessHybrid.Entities.SiteEntities siteEntities
        {
            get
            {
                return (SiteEntities)this.MainRedView.Entities;
            }
        }

		/// <summary>
		/// The key column name is fixed for every record this panel shows.
		/// </summary>
		public override string PrimaryKeyColumn
		{
			get
			{
				return "record_id";
			}
		}


        [System.ComponentModel.Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get
            {
                // Casting null gives null, so this is null until a summary panel is assigned, and
                // it throws if the panel is not a SummaryViewViewDesigner.
                return (SummaryViewViewDesigner)SummaryViewPanel;
            }
        }

        public override SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                // The panel currently held is taken off tabPage1 before the base setter replaces
                // it, so a swapped-out view does not stay on the page under the new one.
                if (summaryViewPanel != null)
                    this.tabPage1.Controls.Remove(summaryViewPanel);

                base.SummaryViewPanel = value;

                if (summaryViewPanel != null)
                {
                    // The new panel fills tabPage1, gets the same Verdana 8.25pt font the designer
                    // gives the other controls, and is brought to the front of the page.
                    summaryViewPanel.Dock = DockStyle.Fill;
                    summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                    this.tabPage1.Controls.Add(summaryViewPanel);
                    summaryViewPanel.BringToFront();
                }
            }
        }


        public override string ImageLinkColumn
        {
            get
            {
                return "file_name";
            }
        }
        public override string ImageLinkValue
        {
            get
            {
                // A file name is returned only when exactly one site row is loaded; with zero rows
                // or several rows the value is an empty string.
                if (siteEntities.SiteEntity.RowCount == 1)
                    return siteEntities.SiteEntity.s_File_name;
                else
                    return "";
            }
        }
        public override bool ImagesSupported
        {
            // Always reports true, and the setter ignores any value assigned to it.
            get
            {
                return true;
            }
            set
            {
            }
        }


        public override IRecordImageTasks ImageViewerControl
        {
            get
            {
                return imageViewer1;
            }
        }

        public MultiMedia MultimediaViewer
        {
            get
            {
                return this.multiMedia1;
            }
        }



		public ArcheologySiteDataEntryPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // This must follow InitializeComponent, because commonArchivesSummary1 is only created
            // there.
            commonArchivesSummary1.MainLabel = "Archeology Number:";
            this.tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabControl1_SelectedPageChanged);
		}


        void tabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // SupplementalTabPage is the base property that SetupControlImageInformation points at
            // xtraTabPage2, so focus moves only when that page is the one selected.
            if (this.tabControl1.SelectedTabPage == this.SupplementalTabPage)
            {
                this.viewSupplementals1.SetFocusToFirstControl();
            }
        }

        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);
            // Each caption is the module caption plus a translated suffix; if the caption is
            // "Site" and the translation leaves the text unchanged, this tab reads "Site
            // Information". The object tab instead puts the translated "Related " in front of the
            // caption.
            this.tabPage1.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Site.ToString()) + Language.Language.TranslateMessage(" Information");
            this.xtraTabPageSite.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Site.ToString()) + Language.Language.TranslateMessage(" Sub-Records");
            this.xtraTabPageMasterContext.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.MasterContext.ToString()) + Language.Language.TranslateMessage(" Sub-Records");
            this.xtraTabPageContext.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Context.ToString()) + Language.Language.TranslateMessage(" Sub-Records");
            this.xtraTabPageArtifact.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Artifact.ToString()) + Language.Language.TranslateMessage(" Sub-Records");
            this.xtraTabPageObject.Text = Language.Language.TranslateMessage("Related ") + ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Object.ToString());

            // Every child list is given the Site table as its parent, so each one lists records of
            // its own module that fall under the site being shown.
            this.archeologySiteChildListControl1.LoadUserControl(EntityTableNames.Site, ModuleNames.Site, tableModuleInfo.DataDirectory);

            this.archeologyMasterContextChildListControl2.LoadUserControl(EntityTableNames.Site, ModuleNames.MasterContext, tableModuleInfo.DataDirectory);

            this.archeologyContextChildListControl1.LoadUserControl(EntityTableNames.Site, ModuleNames.Context, tableModuleInfo.DataDirectory);

            this.archeologyArtifactChildListControl2.LoadUserControl(EntityTableNames.Site, ModuleNames.Artifact, tableModuleInfo.DataDirectory);

            this.archeologyObjectChildListControl2.LoadUserControl(EntityTableNames.Site, ModuleNames.Object, tableModuleInfo.DataDirectory);

            this.archeologyRelatedRecords1.LoadUserControl(tableModuleInfo.DataDirectory);
        }

		public override void Show(object primaryKeyValue)
		{
            // The key is kept before the base call, and base.Show runs before the child lists are
            // asked to load.
            currentPrimaryKey = primaryKeyValue;
			base.Show (primaryKeyValue);
            // primaryKeyValue is unboxed to int here and in the following calls, so a null key
            // throws a NullReferenceException and a key of any other boxed type throws an
            // InvalidCastException.
            this.archeologySiteChildListControl1.BeginLoadRecords((int)primaryKeyValue, SummaryViewPanel.ReadablePrimaryKeyArray, null);
            this.archeologyMasterContextChildListControl2.BeginLoadRecords((int)primaryKeyValue, SummaryViewPanel.ReadablePrimaryKeyArray, null);
            this.archeologyContextChildListControl1.BeginLoadRecords((int)primaryKeyValue, SummaryViewPanel.ReadablePrimaryKeyArray, null);
            this.archeologyArtifactChildListControl2.BeginLoadRecords((int)primaryKeyValue, SummaryViewPanel.ReadablePrimaryKeyArray, null);
            this.archeologyObjectChildListControl2.BeginLoadRecords((int)primaryKeyValue, SummaryViewPanel.ReadablePrimaryKeyArray, null);
            
            // The caption text comes from the master entity's current data row, so the
            // related-records control is labelled from whatever row the summary view holds after
            // base.Show.
            this.archeologyRelatedRecords1.SetCurrentArcheologyRecord(this.TableModuleInfo.EntityTableName, (int)primaryKeyValue, SummaryViewPanel.Entities.GetCaptionSummary(SummaryViewPanel.Entities.MasterEntity.GetCurrentDataRow()));
        }
        public override void BindDataControls()
        {
            base.BindDataControls();
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

        public override void SetupControlImageInformation()
        {
            // The base setup runs first, and then the base class is told which pages and which tab
            // control belong to images and supplementals on this panel.
            base.SetupControlImageInformation();
            ImageTabPage = this.xtraTabPagePictures;
            SupplementalTabPage = this.xtraTabPage2;
            MainTabControl = this.tabControl1;
        }

		
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true; the base class disposal
			// runs in both cases.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArcheologySiteDataEntryPanel));
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePictures = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.xtraTabPageMultimedia = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.xtraTabPageChildren = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlChildren = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageSite = new DevExpress.XtraTab.XtraTabPage();
            this.archeologySiteChildListControl1 = new Alvavik.WinUIHybrid.Controls.ArcheologySiteChildListControl();
            this.xtraTabPageMasterContext = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyMasterContextChildListControl2 = new Alvavik.WinUIHybrid.Controls.ArcheologyMasterContextChildListControl();
            this.xtraTabPageContext = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyContextChildListControl1 = new Alvavik.WinUIHybrid.Controls.ArcheologyContextChildListControl();
            this.xtraTabPageArtifact = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyArtifactChildListControl2 = new Alvavik.WinUIHybrid.Controls.ArcheologyArtifactChildListControl();
            this.xtraTabPageObject = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyObjectChildListControl2 = new Alvavik.WinUIHybrid.Controls.ArcheologyObjectChildListControl();
            this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
            this.xtraTabPageParents = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyRelatedRecords1 = new Alvavik.WinUIHybrid.Controls.ArcheologyRelatedRecords();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPagePictures.SuspendLayout();
            this.xtraTabPageMultimedia.SuspendLayout();
            this.xtraTabPageChildren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlChildren)).BeginInit();
            this.xtraTabControlChildren.SuspendLayout();
            this.xtraTabPageSite.SuspendLayout();
            this.xtraTabPageMasterContext.SuspendLayout();
            this.xtraTabPageContext.SuspendLayout();
            this.xtraTabPageArtifact.SuspendLayout();
            this.xtraTabPageObject.SuspendLayout();
            this.xtraTabPageParents.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(611, 331);
            this.tabPage1.Text = "Site Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.viewSupplementals1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(611, 331);
            this.xtraTabPage2.Text = "Supplemental Information";
            // 
            // viewSupplementals1
            // 
            this.viewSupplementals1.AlwaysCanModify = false;
            this.viewSupplementals1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.viewSupplementals1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewSupplementals1.Appearance.Options.UseBackColor = true;
            this.viewSupplementals1.Appearance.Options.UseFont = true;
            this.viewSupplementals1.CurrentType = null;
            this.viewSupplementals1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor | Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor_NoShow)));
            this.viewSupplementals1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewSupplementals1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.viewSupplementals1.Location = new System.Drawing.Point(0, 0);
            this.viewSupplementals1.Name = "viewSupplementals1";
            this.viewSupplementals1.Size = new System.Drawing.Size(611, 331);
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
            this.xtraTabPageMultimedia,
            this.xtraTabPageParents,
            this.xtraTabPageChildren,
            this.xtraTabPageObject});
            // 
            // xtraTabPagePictures
            // 
            this.xtraTabPagePictures.Controls.Add(this.imageViewer1);
            this.xtraTabPagePictures.Name = "xtraTabPagePictures";
            this.xtraTabPagePictures.Size = new System.Drawing.Size(611, 331);
            this.xtraTabPagePictures.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor | Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor_NoShow)));
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(611, 331);
            this.imageViewer1.TabIndex = 3;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // xtraTabPageMultimedia
            // 
            this.xtraTabPageMultimedia.Controls.Add(this.multiMedia1);
            this.xtraTabPageMultimedia.Name = "xtraTabPageMultimedia";
            this.xtraTabPageMultimedia.Size = new System.Drawing.Size(611, 331);
            this.xtraTabPageMultimedia.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(611, 331);
            this.multiMedia1.TabIndex = 1;
            // 
            // xtraTabPageChildren
            // 
            this.xtraTabPageChildren.Controls.Add(this.xtraTabControlChildren);
            this.xtraTabPageChildren.Name = "xtraTabPageChildren";
            this.xtraTabPageChildren.Size = new System.Drawing.Size(611, 331);
            this.xtraTabPageChildren.Text = "Hierarchical Children";
            // 
            // xtraTabControlChildren
            // 
            this.xtraTabControlChildren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlChildren.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlChildren.Name = "xtraTabControlChildren";
            this.xtraTabControlChildren.SelectedTabPage = this.xtraTabPageSite;
            this.xtraTabControlChildren.Size = new System.Drawing.Size(611, 331);
            this.xtraTabControlChildren.TabIndex = 0;
            this.xtraTabControlChildren.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageSite,
            this.xtraTabPageMasterContext,
            this.xtraTabPageContext,
            this.xtraTabPageArtifact});
            this.xtraTabControlChildren.Text = "xtraTabControl1";
            // 
            // xtraTabPageSite
            // 
            this.xtraTabPageSite.Controls.Add(this.archeologySiteChildListControl1);
            this.xtraTabPageSite.Name = "xtraTabPageSite";
            this.xtraTabPageSite.Size = new System.Drawing.Size(602, 300);
            this.xtraTabPageSite.Text = "Site Sub-Records";
            // 
            // archeologySiteChildListControl1
            // 
            this.archeologySiteChildListControl1.AddEnabled = false;
            this.archeologySiteChildListControl1.AlwaysCanModify = false;
            this.archeologySiteChildListControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.archeologySiteChildListControl1.Appearance.Options.UseFont = true;
            this.archeologySiteChildListControl1.AutoScroll = true;
            this.archeologySiteChildListControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archeologySiteChildListControl1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor | Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor_NoShow)));
            this.archeologySiteChildListControl1.DeleteEnabled = true;
            this.archeologySiteChildListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologySiteChildListControl1.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.MultiLevelHierarchy;
            this.archeologySiteChildListControl1.Location = new System.Drawing.Point(0, 0);
            this.archeologySiteChildListControl1.ModifyEnabled = true;
            this.archeologySiteChildListControl1.Name = "archeologySiteChildListControl1";
            this.archeologySiteChildListControl1.RawDirectoryNames = null;
            this.archeologySiteChildListControl1.Size = new System.Drawing.Size(602, 300);
            this.archeologySiteChildListControl1.TabIndex = 3;
            // 
            // xtraTabPageMasterContext
            // 
            this.xtraTabPageMasterContext.Controls.Add(this.archeologyMasterContextChildListControl2);
            this.xtraTabPageMasterContext.Name = "xtraTabPageMasterContext";
            this.xtraTabPageMasterContext.Size = new System.Drawing.Size(602, 300);
            this.xtraTabPageMasterContext.Text = "Master Context Sub-Records";
            // 
            // archeologyMasterContextChildListControl2
            // 
            this.archeologyMasterContextChildListControl2.AddEnabled = false;
            this.archeologyMasterContextChildListControl2.AlwaysCanModify = false;
            this.archeologyMasterContextChildListControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.archeologyMasterContextChildListControl2.Appearance.Options.UseFont = true;
            this.archeologyMasterContextChildListControl2.AutoScroll = true;
            this.archeologyMasterContextChildListControl2.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archeologyMasterContextChildListControl2.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor | Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor_NoShow)));
            this.archeologyMasterContextChildListControl2.DeleteEnabled = true;
            this.archeologyMasterContextChildListControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyMasterContextChildListControl2.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.MultiLevelHierarchy;
            this.archeologyMasterContextChildListControl2.Location = new System.Drawing.Point(0, 0);
            this.archeologyMasterContextChildListControl2.ModifyEnabled = true;
            this.archeologyMasterContextChildListControl2.Name = "archeologyMasterContextChildListControl2";
            this.archeologyMasterContextChildListControl2.RawDirectoryNames = null;
            this.archeologyMasterContextChildListControl2.Size = new System.Drawing.Size(602, 300);
            this.archeologyMasterContextChildListControl2.TabIndex = 2;
            // 
            // xtraTabPageContext
            // 
            this.xtraTabPageContext.Controls.Add(this.archeologyContextChildListControl1);
            this.xtraTabPageContext.Name = "xtraTabPageContext";
            this.xtraTabPageContext.Size = new System.Drawing.Size(602, 300);
            this.xtraTabPageContext.Text = "Context Sub-Records";
            // 
            // archeologyContextChildListControl1
            // 
            this.archeologyContextChildListControl1.AddEnabled = false;
            this.archeologyContextChildListControl1.AlwaysCanModify = false;
            this.archeologyContextChildListControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.archeologyContextChildListControl1.Appearance.Options.UseFont = true;
            this.archeologyContextChildListControl1.AutoScroll = true;
            this.archeologyContextChildListControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archeologyContextChildListControl1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor | Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor_NoShow)));
            this.archeologyContextChildListControl1.DeleteEnabled = true;
            this.archeologyContextChildListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyContextChildListControl1.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.MultiLevelHierarchy;
            this.archeologyContextChildListControl1.Location = new System.Drawing.Point(0, 0);
            this.archeologyContextChildListControl1.ModifyEnabled = true;
            this.archeologyContextChildListControl1.Name = "archeologyContextChildListControl1";
            this.archeologyContextChildListControl1.RawDirectoryNames = null;
            this.archeologyContextChildListControl1.Size = new System.Drawing.Size(602, 300);
            this.archeologyContextChildListControl1.TabIndex = 1;
            // 
            // xtraTabPageArtifact
            // 
            this.xtraTabPageArtifact.Controls.Add(this.archeologyArtifactChildListControl2);
            this.xtraTabPageArtifact.Name = "xtraTabPageArtifact";
            this.xtraTabPageArtifact.Size = new System.Drawing.Size(602, 300);
            this.xtraTabPageArtifact.Text = "Artifact Sub-Records";
            // 
            // archeologyArtifactChildListControl2
            // 
            this.archeologyArtifactChildListControl2.AddEnabled = false;
            this.archeologyArtifactChildListControl2.AlwaysCanModify = false;
            this.archeologyArtifactChildListControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.archeologyArtifactChildListControl2.Appearance.Options.UseFont = true;
            this.archeologyArtifactChildListControl2.AutoScroll = true;
            this.archeologyArtifactChildListControl2.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archeologyArtifactChildListControl2.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor | Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor_NoShow)));
            this.archeologyArtifactChildListControl2.DeleteEnabled = true;
            this.archeologyArtifactChildListControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyArtifactChildListControl2.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.MultiLevelHierarchy;
            this.archeologyArtifactChildListControl2.Location = new System.Drawing.Point(0, 0);
            this.archeologyArtifactChildListControl2.ModifyEnabled = true;
            this.archeologyArtifactChildListControl2.Name = "archeologyArtifactChildListControl2";
            this.archeologyArtifactChildListControl2.RawDirectoryNames = null;
            this.archeologyArtifactChildListControl2.Size = new System.Drawing.Size(602, 300);
            this.archeologyArtifactChildListControl2.TabIndex = 2;
            // 
            // xtraTabPageObject
            // 
            this.xtraTabPageObject.Controls.Add(this.archeologyObjectChildListControl2);
            this.xtraTabPageObject.Name = "xtraTabPageObject";
            this.xtraTabPageObject.Size = new System.Drawing.Size(611, 331);
            this.xtraTabPageObject.Text = "Related Object Records";
            // 
            // archeologyObjectChildListControl2
            // 
            this.archeologyObjectChildListControl2.AddEnabled = false;
            this.archeologyObjectChildListControl2.AlwaysCanModify = false;
            this.archeologyObjectChildListControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.archeologyObjectChildListControl2.Appearance.Options.UseFont = true;
            this.archeologyObjectChildListControl2.AutoScroll = true;
            this.archeologyObjectChildListControl2.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archeologyObjectChildListControl2.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor | Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor_NoShow)));
            this.archeologyObjectChildListControl2.DeleteEnabled = true;
            this.archeologyObjectChildListControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyObjectChildListControl2.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.MultiLevelHierarchy;
            this.archeologyObjectChildListControl2.Location = new System.Drawing.Point(0, 0);
            this.archeologyObjectChildListControl2.ModifyEnabled = true;
            this.archeologyObjectChildListControl2.Name = "archeologyObjectChildListControl2";
            this.archeologyObjectChildListControl2.RawDirectoryNames = null;
            this.archeologyObjectChildListControl2.Size = new System.Drawing.Size(611, 331);
            this.archeologyObjectChildListControl2.TabIndex = 2;
            // 
            // commonArchivesSummary1
            // 
            this.commonArchivesSummary1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor | Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor_NoShow)));
            this.commonArchivesSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.commonArchivesSummary1.Entities = null;
            this.commonArchivesSummary1.Location = new System.Drawing.Point(2, 2);
            this.commonArchivesSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonArchivesSummary1.ManualBindingChildren")));
            this.commonArchivesSummary1.Name = "commonArchivesSummary1";
            this.commonArchivesSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("commonArchivesSummary1.SearchKeywords")));
            this.commonArchivesSummary1.Size = new System.Drawing.Size(620, 16);
            this.commonArchivesSummary1.TabIndex = 4;
            this.commonArchivesSummary1.TableName = "Site";
            this.commonArchivesSummary1.UserHasExpectedRights = true;
            // 
            // xtraTabPageParents
            // 
            this.xtraTabPageParents.Controls.Add(this.archeologyRelatedRecords1);
            this.xtraTabPageParents.Name = "xtraTabPageParents";
            this.xtraTabPageParents.Size = new System.Drawing.Size(611, 331);
            this.xtraTabPageParents.Text = "Hierarchical Parents";
            // 
            // archeologyRelatedRecords1
            // 
            this.archeologyRelatedRecords1.AlwaysCanModify = false;
            this.archeologyRelatedRecords1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor | Alvavik.CommonHybrid.EDataAccessMode.ArchiveContributor_NoShow)));
            this.archeologyRelatedRecords1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyRelatedRecords1.Location = new System.Drawing.Point(0, 0);
            this.archeologyRelatedRecords1.Name = "archeologyRelatedRecords1";
            this.archeologyRelatedRecords1.Size = new System.Drawing.Size(611, 331);
            this.archeologyRelatedRecords1.TabIndex = 1;
            // 
            // ArcheologySiteDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.commonArchivesSummary1);
            this.Name = "ArcheologySiteDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPagePictures.ResumeLayout(false);
            this.xtraTabPageMultimedia.ResumeLayout(false);
            this.xtraTabPageChildren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlChildren)).EndInit();
            this.xtraTabControlChildren.ResumeLayout(false);
            this.xtraTabPageSite.ResumeLayout(false);
            this.xtraTabPageMasterContext.ResumeLayout(false);
            this.xtraTabPageContext.ResumeLayout(false);
            this.xtraTabPageArtifact.ResumeLayout(false);
            this.xtraTabPageObject.ResumeLayout(false);
            this.xtraTabPageParents.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion


        /// <summary>
        /// Returns the supplemental viewer that the designer places on xtraTabPage2.
        /// </summary>
        public ViewSupplementals ViewSupplementals
        {
            get
            {
                return this.viewSupplementals1;
            }
        }

        public void ActivateSupplementalViewer()
        {
            // Selecting the supplemental page this way goes through the same tab control whose
            // SelectedPageChanged handler moves focus into the viewer.
            this.tabControl1.SelectedTabPage = this.xtraTabPage2;
        }

        /// <summary>
        /// This is the same control that ImageViewerControl returns through the IRecordImageTasks
        /// interface.
        /// </summary>
        public ImageViewer ImageViewer
        {
            get { return this.imageViewer1; }
        }
    }
}
