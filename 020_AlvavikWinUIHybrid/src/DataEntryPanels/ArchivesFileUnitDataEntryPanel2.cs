/*
 * Builds and drives a tabbed data-entry panel for one archives file-unit record. The summary view
 * handed in through SummaryViewPanel is placed on the first tab. The other tabs hold
 * supplementals, images, multimedia, hierarchical parents, child lists and associations.
 * LoadUserControl must run before Show, because it gives the child-list and trail controls their
 * data directory and sets the tab captions. Show then loads those controls for the given key, and
 * BindDataControls later reuses that stored key to fetch the record status into the supplementals
 * view.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.AssociatedRecords;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using System.IO;
#endregion
namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	public class ArchivesFileUnitDataEntryPanel2 : DataEntryPanelBase, 
      ISupplementalsViewer,
      IImagesViewer,IMultimediaViewer,IAssociationPanelProvider
	{
		private DevExpress.XtraTab.XtraTabPage tabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private Alvavik.WinUIHybrid.Controls.ViewSupplementals viewSupplementals1;
      /// <summary>
      /// Casts the summary view's Entities to FileUnitEntities, so an entities object of any other
      /// type throws InvalidCastException here.
      /// </summary>
      protected FileUnitEntities fileUnitEntities
      {
         get
         {
            return (FileUnitEntities) MainRedView.Entities;
         }

      }

      public override string PrimaryKeyColumn 
      {
         get

         {
            return "record_id";
         }

      }
      private DevExpress.XtraTab.XtraTabControl tabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabBiblio;
		private Alvavik.WinUIHybrid.Controls.ArchivesBiblioChildListControl archivesBiblioChildListControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageImages;
		private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageHierParents;
		private Alvavik.WinUIHybrid.Controls.ArchiveTrailControl archiveTrailControl1;


		/// <summary>
		/// Picks the cast from the panel's runtime type: a file-unit summary view is returned as
		/// such, and anything else is cast to SummaryViewViewDesigner. A null panel falls to the
		/// else branch and comes back as null.
		/// </summary>
		[Browsable(false)]
		public override IRedDataBindingView MainRedView
		{
			get
			{
            if(SummaryViewPanel is SummaryViewArchivesFileUnitBase)
            {
			      return (SummaryViewArchivesFileUnitBase) SummaryViewPanel;
            }
            else
            {
               return (SummaryViewViewDesigner) SummaryViewPanel;
            }
			}
		}

      private CommonArchivesSummary commonArchivesSummary1;
      public override SummaryViewBase SummaryViewPanel
		{
			get { return base.SummaryViewPanel; }
         set 
         {
            // At this point the field still refers to the panel being replaced, so that panel is
            // taken off tabPage1 before the base setter runs.
            if (summaryViewPanel != null)
            {
               tabPage1.Controls.Remove(summaryViewPanel);
            }
            base.SummaryViewPanel = value;
            // Checked again after the base setter, so a null value leaves tabPage1 without a
            // summary panel.
            if (summaryViewPanel != null)
            {
               summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
               summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular,
                  System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
               tabPage1.Controls.Add(summaryViewPanel);
               summaryViewPanel.BringToFront();
            }
         }
      }

      private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private Alvavik.WinUIHybrid.Controls.ArchivesChildListWrapperControl archivesChildListWrapperControl1;


      public override string ImageLinkColumn
      {
         get
         {
            return "file_name";
         }
      }

      /// <summary>
      /// Returns a name only when exactly one file-unit row is loaded; zero rows or several rows
      /// give an empty string.
      /// </summary>
      public override string ImageLinkValue
      {
         get
         {
            if(fileUnitEntities.FileUnitEntity.RowCount==1)
               return fileUnitEntities.FileUnitEntity.s_File_name;
            else
               return "";
         }
      }

      /// <summary>
      /// Always reports true, and the setter discards any value assigned.
      /// </summary>
      public override bool ImagesSupported
      {
         get
         {
            return true;
         }
         set
         {
         }
      }

		/// <summary>
		/// Returns the same imageViewer1 control that the ImageViewer property returns, typed here
		/// as IRecordImageTasks.
		/// </summary>
		public override IRecordImageTasks ImageViewerControl
		{
			get { return this.imageViewer1; }
		}
      public MultiMedia MultimediaViewer
      {
         get { return multiMedia1; }
      }


      private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
      private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
      /// <summary>
      /// Written by Show and read by BindDataControls to look up the record status.
      /// </summary>
      private object currentPrimaryKey;
      private Alvavik.WinUIHybrid.Controls.ArchivesParentTitles archivesParentTitles1;
      private XtraTabPage _associationsTab;
      private AssociationPanel _associationPanel;
		private System.ComponentModel.IContainer components;

      public ArchivesFileUnitDataEntryPanel2()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
         // Hides the Associations tab when the Elements edition flag is set; the tab stays in the
         // tab control.
         if (SystemOptions.Instance.IsElementsVersion)
            _associationsTab.PageVisible = false;
         tabControl1.SelectedPageChanged += new TabPageChangedEventHandler(tabControl1_SelectedPageChanged);
		}

      private void tabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
      {
         // SupplementalTabPage points at xtraTabPage2 only after SetupControlImageInformation has
         // run; until then this comparison does not match that tab.
         if (tabControl1.SelectedTabPage == this.SupplementalTabPage)
         {
            this.viewSupplementals1.SetFocusToFirstControl();
         }
      }


      /// <summary>
      /// Tells the base class which pages are the image and supplemental tabs and which tab control
      /// holds them.
      /// </summary>
      public override void SetupControlImageInformation()
      {
         base.SetupControlImageInformation();
         this.ImageTabPage = xtraTabPageImages;
         this.SupplementalTabPage = this.xtraTabPage2;
         this.MainTabControl = tabControl1;
      }

      public override void LoadUserControl(TableModuleInfo tableModuleInfo)
		{
         base.LoadUserControl(tableModuleInfo);
         // Caption text comes from the data directory's module caption, so a caption "Series"
         // gives the tab text "Series Information".
         this.tabPage1.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory,ModuleNames.Archives.ToString()) + " Information";
         this.xtraTabPage3.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory,ModuleNames.Archives.ToString()) + " Sub-Records";
         this.xtraTabBiblio.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory,ModuleNames.Biblio.ToString()) + " Sub-Records";
         archivesChildListWrapperControl1.LoadUserControl(ModuleNames.Archives,null,tableModuleInfo.DataDirectory);
			archivesBiblioChildListControl1.LoadUserControl(ModuleNames.Biblio, tableModuleInfo.DataDirectory);
			archiveTrailControl1.LoadUserControl(tableModuleInfo.DataDirectory);
		} 
  
      public override void Show(object primaryKeyValue)
      {
         // Stored before anything else, so the key is already current whenever BindDataControls
         // runs after this line.
         currentPrimaryKey = primaryKeyValue;
         base.Show(primaryKeyValue);
         // The boxed key is unboxed to int, so a key of any other boxed type throws
         // InvalidCastException.
         this.archivesChildListWrapperControl1.ChildListControl.BeginLoadRecords((int) primaryKeyValue,
            this.summaryViewPanel.ReadablePrimaryKeyArray,null);
         this.archivesBiblioChildListControl1.BeginLoadRecords((int) primaryKeyValue,this.summaryViewPanel.ReadablePrimaryKeyArray,null);
         // The trail must be set before the next line, because the parent titles are read from the
         // trail's TitlesArray.
         this.archiveTrailControl1.SetCurrentArchiveNumber(new ArchiveNumbers(this.summaryViewPanel.ReadablePrimaryKeyArray));
			this.archivesParentTitles1.ParentTitles = this.archiveTrailControl1.TitlesArray;
      }

		public override void BindDataControls()
		{
			base.BindDataControls();
         // Runs after the base binding and passes the key stored by Show, so it reflects the last
         // record shown.
         this.commonArchivesSummary1.GetRecordStatus(this.viewSupplementals1,currentPrimaryKey);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
      }
      #region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchivesFileUnitDataEntryPanel2));
			this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
			this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageImages = new DevExpress.XtraTab.XtraTabPage();
			this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
			this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
			this.xtraTabPageHierParents = new DevExpress.XtraTab.XtraTabPage();
			this.archiveTrailControl1 = new Alvavik.WinUIHybrid.Controls.ArchiveTrailControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.archivesChildListWrapperControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesChildListWrapperControl();
			this.xtraTabBiblio = new DevExpress.XtraTab.XtraTabPage();
			this.archivesBiblioChildListControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesBiblioChildListControl();
			this._associationsTab = new DevExpress.XtraTab.XtraTabPage();
			this._associationPanel = new Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel();
			this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
			this.archivesParentTitles1 = new Alvavik.WinUIHybrid.Controls.ArchivesParentTitles();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.xtraTabPageImages.SuspendLayout();
			this.xtraTabPage4.SuspendLayout();
			this.xtraTabPageHierParents.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			this.xtraTabBiblio.SuspendLayout();
			this._associationsTab.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(614, 318);
			this.tabPage1.Text = "FileUnit Information";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.viewSupplementals1);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(614, 318);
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
			this.viewSupplementals1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
			this.viewSupplementals1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewSupplementals1.Location = new System.Drawing.Point(0, 0);
			this.viewSupplementals1.Name = "viewSupplementals1";
			this.viewSupplementals1.Size = new System.Drawing.Size(614, 318);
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
																						this.xtraTabPageImages,
																						this.xtraTabPage4,
																						this.xtraTabPageHierParents,
																						this.xtraTabPage1,
                                                                                        this._associationsTab});
			// 
			// xtraTabPageImages
			// 
			this.xtraTabPageImages.Controls.Add(this.imageViewer1);
			this.xtraTabPageImages.Name = "xtraTabPageImages";
			this.xtraTabPageImages.Size = new System.Drawing.Size(614, 318);
			this.xtraTabPageImages.Text = "Images";
			// 
			// imageViewer1
			// 
			this.imageViewer1.AlwaysCanModify = false;
			this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.imageViewer1.Appearance.Options.UseFont = true;
			this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
			this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imageViewer1.Location = new System.Drawing.Point(0, 0);
			this.imageViewer1.Name = "imageViewer1";
			this.imageViewer1.ShowDetails = false;
			this.imageViewer1.Size = new System.Drawing.Size(614, 318);
			this.imageViewer1.TabIndex = 1;
			this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
			// 
			// xtraTabPage4
			// 
			this.xtraTabPage4.Controls.Add(this.multiMedia1);
			this.xtraTabPage4.Name = "xtraTabPage4";
			this.xtraTabPage4.Size = new System.Drawing.Size(614, 318);
			this.xtraTabPage4.Text = "Multimedia";
			// 
			// multiMedia1
			// 
			this.multiMedia1.AutoScroll = true;
			this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
			this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.multiMedia1.Location = new System.Drawing.Point(0, 0);
			this.multiMedia1.Name = "multiMedia1";
			this.multiMedia1.Size = new System.Drawing.Size(614, 318);
			this.multiMedia1.TabIndex = 0;
			// 
			// xtraTabPageHierParents
			// 
			this.xtraTabPageHierParents.Controls.Add(this.archiveTrailControl1);
			this.xtraTabPageHierParents.Name = "xtraTabPageHierParents";
			this.xtraTabPageHierParents.Size = new System.Drawing.Size(614, 318);
			this.xtraTabPageHierParents.Text = "Hierarchical Parents";
			// 
			// archiveTrailControl1
			// 
			this.archiveTrailControl1.AlwaysCanModify = false;
			this.archiveTrailControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
			this.archiveTrailControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.archiveTrailControl1.Location = new System.Drawing.Point(0, 0);
			this.archiveTrailControl1.Name = "archiveTrailControl1";
			this.archiveTrailControl1.Size = new System.Drawing.Size(614, 318);
			this.archiveTrailControl1.TabIndex = 1;
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.xtraTabControl1);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(614, 318);
			this.xtraTabPage1.Text = "Hierarchical Children";
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
			this.xtraTabControl1.Size = new System.Drawing.Size(614, 318);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																							this.xtraTabPage3,
																							this.xtraTabBiblio});
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.archivesChildListWrapperControl1);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(608, 290);
			this.xtraTabPage3.Text = "File Unit Items";
			// 
			// archivesChildListWrapperControl1
			// 
			this.archivesChildListWrapperControl1.AlwaysCanModify = false;
			this.archivesChildListWrapperControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.archivesChildListWrapperControl1.Appearance.Options.UseFont = true;
			this.archivesChildListWrapperControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
			this.archivesChildListWrapperControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.archivesChildListWrapperControl1.Location = new System.Drawing.Point(0, 0);
			this.archivesChildListWrapperControl1.Name = "archivesChildListWrapperControl1";
			this.archivesChildListWrapperControl1.Size = new System.Drawing.Size(608, 290);
			this.archivesChildListWrapperControl1.TabIndex = 2;
			// 
			// xtraTabBiblio
			// 
			this.xtraTabBiblio.Controls.Add(this.archivesBiblioChildListControl1);
			this.xtraTabBiblio.Name = "xtraTabBiblio";
			this.xtraTabBiblio.Size = new System.Drawing.Size(608, 290);
			this.xtraTabBiblio.Text = "Biblio Children";
			// 
			// archivesBiblioChildListControl1
			// 
			this.archivesBiblioChildListControl1.AddEnabled = false;
			this.archivesBiblioChildListControl1.AlwaysCanModify = false;
			this.archivesBiblioChildListControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.archivesBiblioChildListControl1.Size = new System.Drawing.Size(608, 290);
			this.archivesBiblioChildListControl1.TabIndex = 0;
			// 
			// _associationsTab
			// 
			this._associationsTab.Controls.Add(this._associationPanel);
			this._associationsTab.Name = "_associationsTab";
			this._associationsTab.Size = new System.Drawing.Size(614, 318);
			this._associationsTab.Text = "Associations";
			// 
			// _associationPanel
			// 
			this._associationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._associationPanel.Location = new System.Drawing.Point(0, 0);
			this._associationPanel.Name = "_associationPanel";
			this._associationPanel.Size = new System.Drawing.Size(614, 318);
			this._associationPanel.TabIndex = 4;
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
			this.commonArchivesSummary1.TableName = "FileUnit";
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
			// ArchivesFileUnitDataEntryPanel2
			// 
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.archivesParentTitles1);
			this.Controls.Add(this.commonArchivesSummary1);
			this.Name = "ArchivesFileUnitDataEntryPanel2";
			this.Size = new System.Drawing.Size(624, 382);
			this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
			this.Controls.SetChildIndex(this.archivesParentTitles1, 0);
			this.Controls.SetChildIndex(this.tabControl1, 0);
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.xtraTabPageImages.ResumeLayout(false);
			this.xtraTabPage4.ResumeLayout(false);
			this.xtraTabPageHierParents.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			this.xtraTabBiblio.ResumeLayout(false);
			this._associationsTab.ResumeLayout(false);
			this.ResumeLayout(false);

		}
      #endregion

      #region ISupplementalsViewer Members

      public ViewSupplementals ViewSupplementals
      {
         get { return viewSupplementals1;}
      }

      /// <summary>
      /// Selecting this page raises SelectedPageChanged, which moves focus to the first
      /// supplemental control once SupplementalTabPage has been set.
      /// </summary>
      public void ActivateSupplementalViewer()
      {
         tabControl1.SelectedTabPage = xtraTabPage2;
      }

      #endregion

      #region IImagesViewer Members

      public ImageViewer ImageViewer
      {
         get { return imageViewer1; }
      }

      #endregion

      /// <summary>
      /// An explicit interface implementation, so the association panel can be reached only through
      /// an IAssociationPanelProvider reference.
      /// </summary>
      AssociationPanel IAssociationPanelProvider.AssociationPanel
      {
         get { return _associationPanel; }
      }
   }
}
