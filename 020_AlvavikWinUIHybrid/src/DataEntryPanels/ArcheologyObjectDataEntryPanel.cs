/*
 * Shows one archeology object record in a tab control. The first tab hosts a summary view panel,
 * and other tabs hold supplementals, images, multimedia, related hierarchy, related artifacts and
 * associations. LoadUserControl sets the tab captions and gives the artifact list and
 * related-records controls the module's data directory. Show then loads a record by key: the base
 * loads it first, and the artifact list and hierarchy are then fed from the loaded row.
 * SetupControlImageInformation tells the base which pages act as the image and supplemental tabs
 * and which control holds them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
#pragma warning disable 1591

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// Data entry panel for archeology object records.
	/// </summary>
	public class ArcheologyObjectDataEntryPanel : DataEntryPanelBase,
		ISupplementalsViewer,
		IImagesViewer,
		IMultimediaViewer,
		IAssociationPanelProvider
	{
		private DevExpress.XtraTab.XtraTabPage tabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private Alvavik.WinUIHybrid.Controls.ViewSupplementals viewSupplementals1;
		private DevExpress.XtraTab.XtraTabControl tabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePictures;
		private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageParents;
		private Alvavik.WinUIHybrid.Controls.ArcheologyRelatedRecords archeologyRelatedRecords1;
		private Alvavik.WinUIHybrid.Controls.CommonArchivesSummary commonArchivesSummary1;
		/// <summary>
		/// Holds the key last passed to Show.
		/// </summary>
		private object currentPrimaryKey;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageArtifact;
		private Alvavik.WinUIHybrid.Controls.ArcheologyArtifactChildListControl archeologyArtifactChildListControl2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageMultimedia;
		private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
	    private XtraTabPage _associationsTab;
	    private Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel _associationPanel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The cast throws InvalidCastException if the main view's entities are not
		/// ArcobjectsEntities.
		/// </summary>
		protected ArcobjectsEntities arcobjectsEntities { get { return (ArcobjectsEntities)this.MainRedView.Entities; } }

		public override String PrimaryKeyColumn
		{
			get { return "record_id"; }
		}

		[Browsable(false)]
		public override Alvavik.WinUIHybrid.Interfaces.IRedDataBindingView MainRedView
		{
			// The explicit cast throws if the assigned summary panel is not a
			// SummaryViewViewDesigner.
			get { return (SummaryViewViewDesigner)this.SummaryViewPanel; }
		}

		public override Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase SummaryViewPanel
		{
			get
			{
				return base.SummaryViewPanel;
			}
			set
			{
				// The old panel is taken off the first tab before the base replaces it, so two
				// summary panels never share the page.
				if (this.summaryViewPanel != null)
				{
					this.tabPage1.Controls.Remove(this.summaryViewPanel);
				}
				base.SummaryViewPanel = value;
				if (this.summaryViewPanel != null)
				{
					this.summaryViewPanel.Dock = DockStyle.Fill;
					this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
					this.tabPage1.Controls.Add(this.summaryViewPanel);
					// The new panel moves to the top of the z-order so it fills the page above any
					// other child.
					this.summaryViewPanel.BringToFront();
				}
			}
		}
		public override String ImageLinkColumn
		{
			get { return "file_name"; }
		}
        public override String ImageLinkValue
        {
            // Returns a file name only for exactly one loaded row; with zero rows or three rows it
            // returns an empty string.
            get { return this.arcobjectsEntities.ArcobjectsEntity.RowCount == 1 ? this.arcobjectsEntities.ArcobjectsEntity.s_File_name : ""; }
        }

		public override bool ImagesSupported
		{
			get { return true; }
			// The value is ignored, so ImagesSupported always reads true.
			set { }
		}

		public override Alvavik.WinUIHybrid.Interfaces.IRecordImageTasks ImageViewerControl
		{
			get
			{
				return imageViewer1;
			}
		}
		public Alvavik.WinUIHybrid.Controls.MultiMedia MultimediaViewer { get {return multiMedia1;} }
    
		public ArcheologyObjectDataEntryPanel() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		    // The Elements edition hides the associations tab, but the tab is still created.
		    if (SystemOptions.Instance.IsElementsVersion)
		    {
                _associationsTab.PageVisible = false;
            }

			this.commonArchivesSummary1.MainLabel =  "Archeology Number:"; 
			this.tabControl1.SelectedPageChanged += new TabPageChangedEventHandler(tabControl1_SelectedPageChanged);

		}

		private void tabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// SupplementalTabPage is xtraTabPage2 once SetupControlImageInformation has run.
			if (this.tabControl1.SelectedTabPage == this.SupplementalTabPage)
			{
				this.viewSupplementals1.SetFocusToFirstControl();
			}
		}

		public override void LoadUserControl(Alvavik.WinUIHybrid.ApplicationFramework.TableModuleInfo tableModuleInfo)
		{
			base.LoadUserControl(tableModuleInfo);
			// The caption is the module's caption followed by the translated suffix, for example
			// "Archeology" plus " Information".
			this.tabPage1.Text = Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoCollection.GetModuleCaption(this.TableModuleInfo.DataDirectory, ModuleNames.Archeology.ToString()) + Alvavik.BusinessHybrid.Language.Language.TranslateMessage(" Information");
			this.xtraTabPageArtifact.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Related ") + Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoCollection.GetModuleCaption(this.TableModuleInfo.DataDirectory, ModuleNames.ArcheologyArtifact.ToString()); 

			// Child controls need the data directory, so LoadUserControl must run before Show.
			this.archeologyArtifactChildListControl2.LoadUserControl(EntityTableNames.ArcobjectsArtifact, ModuleNames.ArcheologyArtifact, tableModuleInfo.DataDirectory);
			this.archeologyRelatedRecords1.LoadUserControl(tableModuleInfo.DataDirectory);
			
		}

		public override void Show(object primaryKeyValue)
		{
			this.currentPrimaryKey = primaryKeyValue;
			// The base call must come first because the column reads below take their values from
			// the record it loads.
			base.Show(primaryKeyValue);
			string Context = SummaryViewPanel.Entities.GetColumn("context") as string;
			string masterContext = SummaryViewPanel.Entities.GetColumn("master") as string;
			this.archeologyArtifactChildListControl2.Context = Context;
			this.archeologyArtifactChildListControl2.MasterContext = masterContext;
			// Unboxing throws InvalidCastException unless the key is a boxed int.
			this.archeologyArtifactChildListControl2.BeginLoadRecords((int)primaryKeyValue, this.SummaryViewPanel.ReadablePrimaryKeyArray, null);
			// The hierarchy control gets this record's id and a caption built from the current
			// master row.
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
			base.SetupControlImageInformation();
			// Hands these pages to the base class after its own setup, so the base can select them
			// later.
			this.ImageTabPage = this.xtraTabPagePictures;
			this.SupplementalTabPage = this.xtraTabPage2;
			this.MainTabControl = this.tabControl1;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only during explicit disposal, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArcheologyObjectDataEntryPanel));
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
			this.xtraTabPageArtifact = new DevExpress.XtraTab.XtraTabPage();
			this.archeologyArtifactChildListControl2 = new Alvavik.WinUIHybrid.Controls.ArcheologyArtifactChildListControl();
			this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
            this._associationsTab = new DevExpress.XtraTab.XtraTabPage();
            this._associationPanel = new Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.xtraTabPagePictures.SuspendLayout();
			this.xtraTabPageMultimedia.SuspendLayout();
			this.xtraTabPageParents.SuspendLayout();
			this.xtraTabPageArtifact.SuspendLayout();
		    this._associationsTab.SuspendLayout();
            this.SuspendLayout();
            // 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(613, 333);
			this.tabPage1.Text = "Object Information";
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
			this.viewSupplementals1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.viewSupplementals1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.viewSupplementals1.Appearance.Options.UseBackColor = true;
			this.viewSupplementals1.Appearance.Options.UseFont = true;
			this.viewSupplementals1.Appearance.Options.UseForeColor = true;
			this.viewSupplementals1.CurrentType = null;
			this.viewSupplementals1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Win32Application;
			this.viewSupplementals1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewSupplementals1.Location = new System.Drawing.Point(0, 0);
			this.viewSupplementals1.Name = "viewSupplementals1";
			this.viewSupplementals1.Size = new System.Drawing.Size(613, 333);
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
																						this.xtraTabPageArtifact,
                        _associationsTab});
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
			this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.imageViewer1.Appearance.Options.UseFont = true;
			this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Win32Application;
			this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imageViewer1.Location = new System.Drawing.Point(0, 0);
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

			//multiMedia1
			this.multiMedia1.AutoScroll = true;
			this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Win32Application;
			this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.multiMedia1.Location = new System.Drawing.Point(0, 0);
			this.multiMedia1.Name = "multiMedia1";
			this.multiMedia1.Size = new System.Drawing.Size(613, 333);
			this.multiMedia1.TabIndex = 1;
			// 
			// xtraTabPageParents
			// 
			this.xtraTabPageParents.Controls.Add(this.archeologyRelatedRecords1);
			this.xtraTabPageParents.Name = "xtraTabPageParents";
			this.xtraTabPageParents.Size = new System.Drawing.Size(613, 333);
			this.xtraTabPageParents.Text = "Related Hierarchy";
			// 
			// archeologyRelatedRecords1
			// 
			this.archeologyRelatedRecords1.AlwaysCanModify = false;
			this.archeologyRelatedRecords1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Win32Application;
			this.archeologyRelatedRecords1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.archeologyRelatedRecords1.Location = new System.Drawing.Point(0, 0);
			this.archeologyRelatedRecords1.Name = "archeologyRelatedRecords1";
			this.archeologyRelatedRecords1.Size = new System.Drawing.Size(613, 333);
			this.archeologyRelatedRecords1.TabIndex = 0;
			// 
			// xtraTabPageArtifact
			// 
			this.xtraTabPageArtifact.Controls.Add(this.archeologyArtifactChildListControl2);
			this.xtraTabPageArtifact.Name = "xtraTabPageArtifact";
			this.xtraTabPageArtifact.Size = new System.Drawing.Size(613, 333);
			this.xtraTabPageArtifact.Text = "Artifact Sub-Records";
			// 
			// archeologyArtifactChildListControl2
			// 
			this.archeologyArtifactChildListControl2.AddEnabled = true;
			this.archeologyArtifactChildListControl2.AlwaysCanModify = false;
			this.archeologyArtifactChildListControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.archeologyArtifactChildListControl2.Appearance.Options.UseFont = true;
			this.archeologyArtifactChildListControl2.AutoScroll = true;
			this.archeologyArtifactChildListControl2.AutoScrollMinSize = new System.Drawing.Size(352, 220);
			this.archeologyArtifactChildListControl2.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Win32Application;
			this.archeologyArtifactChildListControl2.DeleteEnabled = true;
			this.archeologyArtifactChildListControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.archeologyArtifactChildListControl2.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.RecordsRelatedToMaster;
			this.archeologyArtifactChildListControl2.Location = new System.Drawing.Point(0, 0);
			this.archeologyArtifactChildListControl2.ModifyEnabled = true;
			this.archeologyArtifactChildListControl2.Name = "archeologyArtifactChildListControl2";
			this.archeologyArtifactChildListControl2.RawDirectoryNames = null;
			this.archeologyArtifactChildListControl2.Size = new System.Drawing.Size(613, 333);
			this.archeologyArtifactChildListControl2.TabIndex = 2;
			// 
			// commonArchivesSummary1
			// 
			this.commonArchivesSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Win32Application;
			this.commonArchivesSummary1.Dock = System.Windows.Forms.DockStyle.Top;
			this.commonArchivesSummary1.Entities = null;
			this.commonArchivesSummary1.Location = new System.Drawing.Point(2, 2);
			this.commonArchivesSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonArchivesSummary1.ManualBindingChildren")));
			this.commonArchivesSummary1.Name = "commonArchivesSummary1";
			this.commonArchivesSummary1.SearchKeywords = null;
			this.commonArchivesSummary1.Size = new System.Drawing.Size(620, 16);
			this.commonArchivesSummary1.TabIndex = 4;
			this.commonArchivesSummary1.TableName = "Arcobjects";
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
			this._associationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._associationPanel.Location = new System.Drawing.Point(0, 0);
			this._associationPanel.Name = "_associationPanel";
			this._associationPanel.Size = new System.Drawing.Size(613, 333);
			this._associationPanel.TabIndex = 6;
			// 
			// ArcheologyObjectDataEntryPanel
			// 
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.commonArchivesSummary1);
			this.Name = "ArcheologyObjectDataEntryPanel";
			this.Size = new System.Drawing.Size(624, 382);
			this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
			this.Controls.SetChildIndex(this.tabControl1, 0);
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.xtraTabPagePictures.ResumeLayout(false);
			this.xtraTabPageMultimedia.ResumeLayout(false);
			this.xtraTabPageParents.ResumeLayout(false);
			this.xtraTabPageArtifact.ResumeLayout(false);
            this._associationsTab.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion

		public Alvavik.WinUIHybrid.Controls.ViewSupplementals ViewSupplementals { get { return this.viewSupplementals1; } }

		public void ActivateSupplementalViewer()
		{
			// Changing the page raises SelectedPageChanged, which moves focus to the first
			// supplemental field; nothing happens if the page is already selected.
			this.tabControl1.SelectedTabPage = this.xtraTabPage2;
		}

		public Alvavik.WinUIHybrid.Controls.ImageViewer ImageViewer { get { return imageViewer1; } }

	    /// <summary>
	    /// This is an explicit interface implementation, so callers reach it only through an
	    /// IAssociationPanelProvider reference.
	    /// </summary>
	    AssociatedRecords.AssociationPanel IAssociationPanelProvider.AssociationPanel
	    {
	        get {return this._associationPanel;}
	    }
    }
}
