/*
 * Hosts a single record's editing panel: whatever summary view is assigned through
 * SummaryViewPanel is placed on the first tab of a DevExpress tab control, beside tabs for
 * supplemental fields, images, multimedia and associations, with a status strip docked above. Show
 * records the primary key it receives, and BindDataControls later passes that stored key to the
 * status strip, so status lookups depend on Show having run first. SetupControlImageInformation
 * hands the images tab, supplemental tab and tab control to the base class. The public and
 * interface properties expose the embedded viewers to callers.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.AssociatedRecords;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.FoxProInteroperability;
using MyGeneration.dOOdads;
using System.Management;
using Alvavik.WinUIControls;
using DevExpress.XtraTreeList.Nodes;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	public class ItemOnlyDataEntryPanel : DataEntryPanelBase, ISupplementalsViewer , IImagesViewer, IMultimediaViewer, IAssociationPanelProvider
	{
        private DevExpress.XtraTab.XtraTabPage tabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private Alvavik.WinUIHybrid.Controls.ViewSupplementals viewSupplementals1;
		private DevExpress.XtraTab.XtraTabControl tabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageImages;
		private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
        private Alvavik.WinUIHybrid.Controls.CommonArchivesSummary commonArchivesSummary1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMedia;
        private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
        /// <summary>
        /// Set by Show and read by BindDataControls; it stays null until Show has run, so a binding
        /// before then passes null to GetRecordStatus.
        /// </summary>
        object currentPrimaryKey;
        protected BiblioEntities biblioEntities
        {
            get
            {
                // MainRedView returns SummaryViewPanel, so this casts the entities of whichever
                // summary view is installed and throws if they are not BiblioEntities.
                return (BiblioEntities)MainRedView.Entities;
            }
        }
        public override System.String PrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }

        public override void BindDataControls()
        {
            base.BindDataControls();

            // Runs after the base binding and uses the key stored by the latest Show call.
            commonArchivesSummary1.GetRecordStatus(viewSupplementals1, currentPrimaryKey);
        }
        
        [System.ComponentModel.Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get { return SummaryViewPanel; }
        }

        DevExpress.XtraTab.XtraTabPage _associationTab;
        Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel _associationPanel;
        public override SummaryViewUserControls.SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                // The previous panel is taken off tabPage1 before the base setter replaces the
                // field, so the page never holds two summary views.
                if (summaryViewPanel != null)
                    this.tabPage1.Controls.Remove(summaryViewPanel);
                base.SummaryViewPanel = value;
                if (summaryViewPanel != null)
                {
                    this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular,
                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    this.tabPage1.Controls.Add(summaryViewPanel);
                    // Moves the new panel to the front of the page's z-order.
                    this.summaryViewPanel.BringToFront();
                }
            }
        }

        public override string ImageLinkColumn
        {
            get { return "file_name"; }
        }

        public override string ImageLinkValue
        {
            get
            {
                // A file name is returned only when exactly one row is loaded; zero or several
                // rows give an empty string.
                if (this.biblioEntities.BiblioEntity.RowCount == 1)
                    return this.biblioEntities.BiblioEntity.s_File_name;
                else
                    return "";
            }
        }

		/// <summary>
		/// The setter discards the assigned value, so this always reports true.
		/// </summary>
		public override bool ImagesSupported { get { return true; } set { ;} }
        public override IRecordImageTasks ImageViewerControl
        {
            get { return imageViewer1; }
        }

        public MultiMedia MultimediaViewer
        {
            get { return multiMedia1; }
        }

        [Browsable(false)]
        public Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewItemOnlyBase SummaryViewBiblio
        {
            get
            {
                // Throws if the installed panel is not a SummaryViewItemOnlyBase; returns null
                // when no panel is set.
                return (Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewItemOnlyBase)this.SummaryViewPanel;
            }
        }

	    public ItemOnlyDataEntryPanel()
	    {
	        InitializeComponent();
            
            this.tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabControl1_SelectedPageChanged);
        }

        private void tabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // SupplementalTabPage is assigned in SetupControlImageInformation; before that this
            // comparison never matches a real page, so no focus change happens.
            if (this.tabControl1.SelectedTabPage == this.SupplementalTabPage)
            {
                this.viewSupplementals1.SetFocusToFirstControl();
            }
        }

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);

            // Replaces the designer's default caption, e.g. a module caption of "Books" yields
            // "Books Information".
            this.tabPage1.Text = ModuleInfoCollection.GetModuleCaption(this.TableModuleInfo.DataDirectory, ModuleNames.Biblio.ToString()) + " Information";
        }

        public override void Show(object primaryKeyValue)
        {
            // Primary Key values have to inherit from Type Object for the controls that are bound.
            base.Show(primaryKeyValue);
            // The key is stored only after base.Show returns, so anything reading
            // currentPrimaryKey during that call still sees the previous key.
            currentPrimaryKey = primaryKeyValue;
        }

        public override void SetupControlImageInformation()
        {
            base.SetupControlImageInformation();
            // These registrations let the base class find the images tab, the supplemental tab and
            // the tab control.
            ImageTabPage = xtraTabPageImages;
            SupplementalTabPage = this.xtraTabPage2;

            MainTabControl = tabControl1;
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alvavik.WinUIHybrid.DataEntryPanels.ItemOnlyDataEntryPanel));
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageImages = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.xtraTabPageMedia = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
            this._associationTab = new DevExpress.XtraTab.XtraTabPage();
            this._associationPanel = new Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPageImages.SuspendLayout();
            this.xtraTabPageMedia.SuspendLayout();
            this._associationTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(613, 333);
            this.tabPage1.Text = "Biblio Information";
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
            this.viewSupplementals1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadWrite;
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
            this.xtraTabPageImages,
            this.xtraTabPageMedia,
            this._associationTab});
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // xtraTabPageImages
            // 
            this.xtraTabPageImages.Controls.Add(this.imageViewer1);
            this.xtraTabPageImages.Name = "xtraTabPageImages";
            this.xtraTabPageImages.Size = new System.Drawing.Size(613, 333);
            this.xtraTabPageImages.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadWrite;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(613, 333);
            this.imageViewer1.TabIndex = 2;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // xtraTabPageMedia
            // 
            this.xtraTabPageMedia.Controls.Add(this.multiMedia1);
            this.xtraTabPageMedia.Name = "xtraTabPageMedia";
            this.xtraTabPageMedia.Size = new System.Drawing.Size(613, 333);
            this.xtraTabPageMedia.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadWrite;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(613, 333);
            this.multiMedia1.TabIndex = 2;
            // 
            // commonArchivesSummary1
            // 
            this.commonArchivesSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadWrite;
            this.commonArchivesSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.commonArchivesSummary1.Entities = null;
            this.commonArchivesSummary1.Location = new System.Drawing.Point(2, 2);
            this.commonArchivesSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonArchivesSummary1.ManualBindingChildren")));
            this.commonArchivesSummary1.Name = "commonArchivesSummary1";
            this.commonArchivesSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("commonArchivesSummary1.SearchKeywords")));
            this.commonArchivesSummary1.Size = new System.Drawing.Size(620, 16);
            this.commonArchivesSummary1.TabIndex = 5;
            this.commonArchivesSummary1.TableName = "BIBLIO";
            this.commonArchivesSummary1.UserHasExpectedRights = true;
            // 
            // _associationTab
            // 
            this._associationTab.Controls.Add(this._associationPanel);
            this._associationTab.Name = "_associationTab";
            this._associationTab.Size = new System.Drawing.Size(613, 333);
            this._associationTab.Text = "Associations";
            // 
            // _associationPanel
            // 
            this._associationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._associationPanel.Location = new System.Drawing.Point(0, 0);
            this._associationPanel.Name = "_associationPanel";
            this._associationPanel.Size = new System.Drawing.Size(613, 333);
            this._associationPanel.TabIndex = 1;
            // 
            // ItemOnlyDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.commonArchivesSummary1);
            this.Name = "ItemOnlyDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPageImages.ResumeLayout(false);
            this.xtraTabPageMedia.ResumeLayout(false);
            this._associationTab.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        public ViewSupplementals ViewSupplementals
        {
            get
            {
                return viewSupplementals1;
            }
        }

        public void ActivateSupplementalViewer()
        {
            // Selecting the page raises SelectedPageChanged, whose handler also moves focus to the
            // first supplemental control.
            this.tabControl1.SelectedTabPage = xtraTabPage2;
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {
        }

        public Alvavik.WinUIHybrid.Controls.ImageViewer ImageViewer
        {
            get { return imageViewer1; }
        }

        /// <summary>
        /// Explicit implementation, reachable only through an IAssociationPanelProvider reference.
        /// </summary>
        AssociationPanel IAssociationPanelProvider.AssociationPanel
        {
            get { return this._associationPanel; }
        }
    }
}
