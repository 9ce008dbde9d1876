/*
 * Builds the site data-entry panel: a header strip docked on top, above a three-tab control whose
 * pages hold the swapped-in summary view, an image viewer and a multimedia viewer. Whatever
 * summary view is assigned through SummaryViewPanel is moved into the first tab and filled to it.
 * MainRedView exposes that view, and its Entities are cast to SiteEntities, from which
 * ImageLinkValue reads the current site's file name. SetupControlImageInformation hands the images
 * tab and the tab control to the base class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;


namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public class SiteDataEntryPanel : DataEntryPanelBase, IImagesViewer, IMultimediaViewer
    {

        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private ImageViewer imageViewer1;
        private Alvavik.WinUIHybrid.Controls.HeaderSiteSummary headerSiteSummary1;
        private XtraTabPage xtraTabPage3;
        private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
        private IContainer components;

        /// <summary>
        /// Explicit cast of the view's Entities, so an entity object of any other type throws
        /// InvalidCastException; a null Entities yields null.
        /// </summary>
        protected   SiteEntities   siteEntities { get { return (SiteEntities)MainRedView.Entities; } }

        public SiteDataEntryPanel() 
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Get Primary Key Field For Current View.
        /// </summary>
        public override string PrimaryKeyColumn
        {
            get { return "record_id"; }
        }
        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get
            {
                // A SummaryViewSiteBase is returned as is; anything else is cast to
                // SummaryViewViewDesigner, which throws if the panel is neither type.
                if (SummaryViewPanel is SummaryViewSiteBase)
                {
                    return (SummaryViewSiteBase)SummaryViewPanel;
                }
                return (SummaryViewViewDesigner)SummaryViewPanel;
            }
        }

        public override SummaryViewBase SummaryViewPanel
        {
            get { return base.SummaryViewPanel; }
            set
            {
                // The old view is detached first so the first tab never holds two summary views
                // after a swap.
                if (summaryViewPanel != null)  // Remove Previously assigned control from Tab Page
                {
                    xtraTabPage1.Controls.Remove(summaryViewPanel);
                }
                base.SummaryViewPanel = value;  // Apply OverRide Normal Behavior..
                // Checked again after the base setter, so assigning null leaves the tab page
                // empty.
                if (summaryViewPanel != null)   // Fill Parent Control
                {
                    summaryViewPanel.Dock = DockStyle.Fill;
                    summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    xtraTabPage1.Controls.Add(summaryViewPanel);
                    // Puts the view above any other control in the tab page.
                    summaryViewPanel.BringToFront();
                }
            }
        }

        /// <summary>
        /// Get Linked Image Field For Current View
        /// </summary>

        public override string ImageLinkColumn { get { return "file_name"; } }

        public override string ImageLinkValue
        {
            get
            {
                // A file name is returned only when exactly one site row is loaded; 0 or 3 rows
                // give "".
                if (((BusinessEntity)(siteEntities.SiteEntity)).RowCount == 1)
                {
                    return ((_Site)siteEntities.SiteEntity).File_name;
                }
                return "";
            }
        }


        /// <summary>
        /// Get or set if images supported for this form.
        /// </summary>
        public override bool ImagesSupported
        {
            get { return true; }
            // Assignments are ignored, so the getter keeps returning true.
            set
            {
                // Do Nothing
            }
        }
        /// <summary>
        /// Get control used to support image viewing tasks.
        /// </summary>
        public override IRecordImageTasks ImageViewerControl
        {
            get { return imageViewer1; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void SetupControlImageInformation()
        {
            // The base call runs first, then the images tab page and the tab control are assigned
            // to ImageTabPage and MainTabControl.
            base.SetupControlImageInformation();
            // Assign to page, and tab controls for Site Images.
            ImageTabPage = xtraTabPage2;
            MainTabControl = xtraTabControl1;
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SiteDataEntryPanel));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.headerSiteSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderSiteSummary();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 18);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(620, 428);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(613, 399);
            this.xtraTabPage1.Text = "Locality Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.imageViewer1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(613, 399);
            this.xtraTabPage2.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.dmScrollingSpecific;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(613, 399);
            this.imageViewer1.TabIndex = 1;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // headerSiteSummary1
            // 
            this.headerSiteSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.dmScrollingSpecific;
            this.headerSiteSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerSiteSummary1.Entities = null;
            this.headerSiteSummary1.Location = new System.Drawing.Point(2, 2);
            this.headerSiteSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerSiteSummary1.ManualBindingChildren")));
            this.headerSiteSummary1.Name = "headerSiteSummary1";
            this.headerSiteSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerSiteSummary1.SearchKeywords")));
            this.headerSiteSummary1.Size = new System.Drawing.Size(620, 16);
            this.headerSiteSummary1.TabIndex = 4;
            this.headerSiteSummary1.UserHasExpectedRights = true;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.multiMedia1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(613, 399);
            this.xtraTabPage3.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.dmScrollingSpecific;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(613, 399);
            this.multiMedia1.TabIndex = 0;
            // 
            // SiteDataEntryPanel
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.headerSiteSummary1);
            this.Name = "SiteDataEntryPanel";
            this.Controls.SetChildIndex(this.headerSiteSummary1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    #endregion

        /// <summary>
        /// Returns the same imageViewer1 instance as ImageViewerControl, but typed as ImageViewer.
        /// </summary>
        public ImageViewer ImageViewer
        {
            get { return imageViewer1;  }
        }
        [Browsable(false)]
        public MultiMedia MultimediaViewer
        {
            // Returns the viewer on the Multimedia tab.
            get { return multiMedia1; }
        }
    }
}
