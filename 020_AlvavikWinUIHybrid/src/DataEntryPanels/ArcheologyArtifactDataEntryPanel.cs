/*
 * Shows one artifact record as a WinForms panel, with a summary header docked above a DevExpress
 * tab control. The tabs hold the main summary view, supplemental fields, images, multimedia,
 * hierarchical parents, related object records and associations. LoadUserControl sets the tab
 * captions and prepares the child-list and related-records controls for the module's data
 * directory. Show then stores the key, lets the base class load the record, and passes the key,
 * the entity's "master" value and a caption to those two controls. SetupControlImageInformation
 * gives the base class the tab control and the image and supplemental pages.
 */
namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	using Alvavik.BusinessHybrid;
	using Alvavik.BusinessHybrid.Entities;
	using Alvavik.BusinessHybrid.Language;
	using Alvavik.WinUIHybrid.ApplicationFramework;
	using Alvavik.WinUIHybrid.AssociatedRecords;
	using Alvavik.WinUIHybrid.Controls;
	using Alvavik.WinUIHybrid.Interfaces;
	using Alvavik.WinUIHybrid.SummaryViewUserControls;
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class ArcheologyArtifactDataEntryPanel : DataEntryPanelBase, ISupplementalsViewer, IImagesViewer, IMultimediaViewer, IAssociationPanelProvider
	{
		private DevExpress.XtraTab.XtraTabPage tabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private ViewSupplementals viewSupplementals1;
		private DevExpress.XtraTab.XtraTabControl tabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePictures;
		private ImageViewer imageViewer1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageParents;
		private ArcheologyRelatedRecords archeologyRelatedRecords1;
		private CommonArchivesSummary commonArchivesSummary1;
		private object currentPrimaryKey;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageObject;
		private ArcheologyObjectChildListControl archeologyObjectChildListControl2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageMultimedia;
		private MultiMedia multiMedia1;
		private DevExpress.XtraTab.XtraTabPage _associationsTab;
		private AssociationPanel _associationPanel;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Casts the main view's entities to ArtifactEntities; an explicit cast throws
		/// InvalidCastException if they are another type.
		/// </summary>
		protected ArtifactEntities artifactEntities
		{
			get
			{
				return (ArtifactEntities)this.MainRedView.Entities;
			}
		}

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
				// An explicit cast, so a summary panel that is not a SummaryViewViewDesigner
				// throws here, while null passes through as null.
				return (SummaryViewViewDesigner)this.SummaryViewPanel;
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
                // The panel is checked both before and after the base assignment, so the old panel
                // leaves tabPage1 and the new one is added; without the removal both would stay
                // stacked on the page.
                if (this.summaryViewPanel != null)
                    this.tabPage1.Controls.Remove(this.summaryViewPanel);

                base.SummaryViewPanel = value;

                if (this.summaryViewPanel != null)
                {
                    this.summaryViewPanel.Dock = DockStyle.Fill;
                    this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.tabPage1.Controls.Add(this.summaryViewPanel);
                    this.summaryViewPanel.BringToFront();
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
				// Returns a file name only when exactly one artifact row is loaded; zero or
				// several rows give an empty string.
				if (this.artifactEntities.ArtifactEntity.RowCount == 1)
				{
					return (artifactEntities.ArtifactEntity).s_File_name;
				}
				return "";
			}
		}

		public override bool ImagesSupported
		{
			get
			{
				return true;
			}
			// The setter ignores its value, so images stay supported whatever a caller assigns.
			set
			{
			}
		}

		public override IRecordImageTasks ImageViewerControl
		{
			get
			{
				return this.imageViewer1 as IRecordImageTasks;
			}
		}

		public MultiMedia MultimediaViewer
		{
			get
			{
				return multiMedia1 as MultiMedia;
			}
		}

		public ArcheologyArtifactDataEntryPanel()
		{
			this.InitializeComponent();

			// In the Elements version the associations page is hidden rather than removed.
			if (SystemOptions.Instance.IsElementsVersion)
			{
				_associationsTab.PageVisible = false;
			}

			commonArchivesSummary1.MainLabel = "Archeology Number:";
			// Subscribed after InitializeComponent, so setting the selected page during
			// initialization does not run the handler.
			this.tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl1_SelectedPageChanged);

		}

		private void tabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if (tabControl1.SelectedTabPage == this.SupplementalTabPage)
			{
				viewSupplementals1.SetFocusToFirstControl();
			}
		}

		public override void LoadUserControl(TableModuleInfo tableModuleInfo)
		{
			base.LoadUserControl(tableModuleInfo);

			this.tabPage1.Text = ModuleInfoCollection.GetModuleCaption(this.TableModuleInfo.DataDirectory, ModuleNames.Artifact.ToString()) + Language.TranslateMessage(" Information");

			this.xtraTabPageObject.Text = Language.TranslateMessage("Related ") + ModuleInfoCollection.GetModuleCaption(this.TableModuleInfo.DataDirectory, ModuleNames.ObjectHierarchy.ToString());

			this.archeologyObjectChildListControl2.LoadUserControl(EntityTableNames.ObjectHierarchy, ModuleNames.ObjectHierarchy, tableModuleInfo.DataDirectory);

			this.archeologyRelatedRecords1.LoadUserControl(tableModuleInfo.DataDirectory);
		}

		public override void Show(object primaryKeyValue)
		{
			this.currentPrimaryKey = primaryKeyValue;

			// The key is stored before base.Show runs.
			base.Show(primaryKeyValue);

			// The "as" cast yields null when the master column is not a string.
			string master = this.SummaryViewPanel.Entities.GetColumn("master") as string;
			archeologyObjectChildListControl2.MasterContext = master;
			// The (int) unboxing needs a boxed int; any other key type throws
			// InvalidCastException.
			archeologyObjectChildListControl2.BeginLoadRecords((int)primaryKeyValue, this.SummaryViewPanel.ReadablePrimaryKeyArray, null);

			this.archeologyRelatedRecords1.MasterContext = master;
			// The caption comes from the master entity's current row, which the base Show call has
			// just loaded.
			this.archeologyRelatedRecords1.SetCurrentArcheologyRecord(this.TableModuleInfo.EntityTableName, (int)primaryKeyValue, this.SummaryViewPanel.Entities.GetCaptionSummary(this.SummaryViewPanel.Entities.MasterEntity.GetCurrentDataRow()));
		}

		public override void BindDataControls()
		{
			base.BindDataControls();
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);

		}

		public override void SetupControlImageInformation()
		{
			base.SetupControlImageInformation();
			// The page changed handler and ActivateSupplementalViewer compare against these pages,
			// so they stay unset until this method runs.
			this.ImageTabPage = this.xtraTabPagePictures;
			this.SupplementalTabPage = this.xtraTabPage2;
			this.MainTabControl = this.tabControl1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The AddRange order fixes the tab order: information, supplemental, images, multimedia,
		/// parents, related objects, associations. Each hosted control fills its page and starts in
		/// NoData access mode. The summary header docks at the top, and the tab control fills the
		/// space below it.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArcheologyArtifactDataEntryPanel));
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePictures = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.xtraTabPageMultimedia = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.xtraTabPageParents = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyRelatedRecords1 = new Alvavik.WinUIHybrid.Controls.ArcheologyRelatedRecords();
            this.xtraTabPageObject = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyObjectChildListControl2 = new Alvavik.WinUIHybrid.Controls.ArcheologyObjectChildListControl();
            this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
            this._associationsTab = new DevExpress.XtraTab.XtraTabPage();
            this._associationPanel = new Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPagePictures.SuspendLayout();
            this.xtraTabPageMultimedia.SuspendLayout();
            this.xtraTabPageParents.SuspendLayout();
            this.xtraTabPageObject.SuspendLayout();
            this._associationsTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(613, 333);
            this.tabPage1.Text = "Artifact Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.viewSupplementals1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(613, 333);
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
            this.viewSupplementals1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.NoData;
            this.viewSupplementals1.Dock = DockStyle.Fill;
            this.viewSupplementals1.Location = new Point(0, 0);
            this.viewSupplementals1.Name = "viewSupplementals1";
            this.viewSupplementals1.Size = new System.Drawing.Size(613, 333);
            this.viewSupplementals1.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new Point(2, 18);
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
            this.xtraTabPageObject,
            this._associationsTab});
            // 
            // xtraTabPagePictures
            // 
            this.xtraTabPagePictures.Controls.Add(this.imageViewer1);
            this.xtraTabPagePictures.Name = "xtraTabPagePictures";
            this.xtraTabPagePictures.Size = new System.Drawing.Size(613, 333);
            this.xtraTabPagePictures.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.NoData;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(613, 333);
            this.imageViewer1.TabIndex = 3;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // xtraTabPageMultimedia
            // 
            this.xtraTabPageMultimedia.Controls.Add(this.multiMedia1);
            this.xtraTabPageMultimedia.Name = "xtraTabPageMultimedia";
            this.xtraTabPageMultimedia.Size = new System.Drawing.Size(613, 333);
            this.xtraTabPageMultimedia.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.NoData;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(613, 333);
            this.multiMedia1.TabIndex = 1;
            // 
            // xtraTabPageParents
            // 
            this.xtraTabPageParents.Controls.Add(this.archeologyRelatedRecords1);
            this.xtraTabPageParents.Name = "xtraTabPageParents";
            this.xtraTabPageParents.Size = new System.Drawing.Size(613, 333);
            this.xtraTabPageParents.Text = "Hierarchical Parents";
            // 
            // archeologyRelatedRecords1
            // 
            this.archeologyRelatedRecords1.AlwaysCanModify = false;
            this.archeologyRelatedRecords1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.NoData;
            this.archeologyRelatedRecords1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyRelatedRecords1.Location = new Point(0, 0);
            this.archeologyRelatedRecords1.Name = "archeologyRelatedRecords1";
            this.archeologyRelatedRecords1.Size = new System.Drawing.Size(613, 333);
            this.archeologyRelatedRecords1.TabIndex = 0;
            // 
            // xtraTabPageObject
            // 
            this.xtraTabPageObject.Controls.Add(this.archeologyObjectChildListControl2);
            this.xtraTabPageObject.Name = "xtraTabPageObject";
            this.xtraTabPageObject.Size = new System.Drawing.Size(613, 333);
            this.xtraTabPageObject.Text = "Related Object Records";
            // 
            // archeologyObjectChildListControl2
            // 
            this.archeologyObjectChildListControl2.AddEnabled = true;
            this.archeologyObjectChildListControl2.AlwaysCanModify = false;
            this.archeologyObjectChildListControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archeologyObjectChildListControl2.Appearance.Options.UseFont = true;
            this.archeologyObjectChildListControl2.AutoScroll = true;
            this.archeologyObjectChildListControl2.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archeologyObjectChildListControl2.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.NoData;
            this.archeologyObjectChildListControl2.DeleteEnabled = true;
            this.archeologyObjectChildListControl2.Dock = DockStyle.Fill;
            this.archeologyObjectChildListControl2.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.ImmediateChildrenOnly;
            this.archeologyObjectChildListControl2.Location = new Point(0, 0);
            this.archeologyObjectChildListControl2.ModifyEnabled = true;
            this.archeologyObjectChildListControl2.Name = "archeologyObjectChildListControl2";
            this.archeologyObjectChildListControl2.RawDirectoryNames = null;
            this.archeologyObjectChildListControl2.Size = new System.Drawing.Size(613, 333);
            this.archeologyObjectChildListControl2.TabIndex = 2;
            // 
            // commonArchivesSummary1
            // 
            this.commonArchivesSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.NoData;
            this.commonArchivesSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.commonArchivesSummary1.Entities = null;
            this.commonArchivesSummary1.Location = new Point(2, 2);
            this.commonArchivesSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonArchivesSummary1.ManualBindingChildren")));
            this.commonArchivesSummary1.Name = "commonArchivesSummary1";
            this.commonArchivesSummary1.SearchKeywords = null;
            this.commonArchivesSummary1.Size = new System.Drawing.Size(620, 16);
            this.commonArchivesSummary1.TabIndex = 4;
            this.commonArchivesSummary1.TableName = "Artifact";
            this.commonArchivesSummary1.UserHasExpectedRights = true;
            // 
            // _associationsTab
            // 
            this._associationsTab.Controls.Add(this._associationPanel);
            this._associationsTab.Name = "_associationsTab";
            this._associationsTab.Size = new System.Drawing.Size(613, 333);
            this._associationsTab.Text = "Associations";
            // 
            // _associationPanel
            // 
            this._associationPanel.Dock = DockStyle.Fill;
            this._associationPanel.Location = new Point(0, 0);
            this._associationPanel.Name = "_associationPanel";
            this._associationPanel.Size = new System.Drawing.Size(613, 333);
            this._associationPanel.TabIndex = 6;
            // 
            // ArcheologyArtifactDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.commonArchivesSummary1);
            this.Name = "ArcheologyArtifactDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPagePictures.ResumeLayout(false);
            this.xtraTabPageMultimedia.ResumeLayout(false);
            this.xtraTabPageParents.ResumeLayout(false);
            this.xtraTabPageObject.ResumeLayout(false);
            this._associationsTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public ViewSupplementals ViewSupplementals
        {
            get
            {
                return this.viewSupplementals1;
            }
        }

        public void ActivateSupplementalViewer()
        {
            // Selecting this page raises SelectedPageChanged, which moves focus to the first
            // supplemental control once SupplementalTabPage refers to this page.
            this.tabControl1.SelectedTabPage = this.xtraTabPage2;
        }

        public ImageViewer ImageViewer
        {
            get
            {
                return this.imageViewer1;
            }
        }

        /// <summary>
        /// An explicit interface implementation, so the panel can only be reached through an
        /// IAssociationPanelProvider reference.
        /// </summary>
        AssociationPanel IAssociationPanelProvider.AssociationPanel
        {
            get { return _associationPanel; }
        }
	}
}
