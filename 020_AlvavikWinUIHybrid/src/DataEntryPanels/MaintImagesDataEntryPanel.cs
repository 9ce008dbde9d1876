/*
 * Hosts a maintenance record's summary view, its images and its multimedia in a three-tab layout
 * under a one-line header summary. Whatever summary panel is assigned is docked into the first
 * tab. That same panel doubles as the data-binding view, whose entities are cast to MaintEntities.
 * The image viewer on the second tab serves the image interface members, and
 * SetupControlImageInformation tells the base class which tab and tab control hold it.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTab;

using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public class MaintImagesDataEntryPanel : DataEntryPanelBase, IImagesViewer, IMultimediaViewer
    {
         
        #region Designer generated Code
 
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
        /// <summary>
        /// Docked to the top above the tab control, read-only, with Entities left null at design
        /// time.
        /// </summary>
        private HeaderMaintSummary headerMaintSummary1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private MultiMedia multiMedia1;
        private System.ComponentModel.IContainer components;
        
        #endregion

        /// <summary>
        /// Throws InvalidCastException if the summary panel binds entities of any other type.
        /// </summary>
        protected MaintEntities maintEntities
        {
            get
            {
                return (MaintEntities)this.MainRedView.Entities;
            }
        }

        # region Constructors

        public MaintImagesDataEntryPanel()
            : base()
		{
            // This call is required by the Windows Form Designer.
            InitializeComponent();
		}
        
        #endregion
        
        #region IImagesViewer Members

        public override string PrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }
       
        [Browsable(false)]
        public override WinUIHybrid.Interfaces.IRedDataBindingView MainRedView
        {
            get
            {
                return this.SummaryViewPanel;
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
                // Reads the field before the base setter replaces it, so the outgoing panel is
                // detached from the first tab and not left behind next to the new one.
                if (this.summaryViewPanel != null)
                {
                    this.xtraTabPage1.Controls.Remove(this.summaryViewPanel);
                }

                //calls base
                base.SummaryViewPanel = value;


                // A null value just leaves the first tab empty.
                if (this.summaryViewPanel != null)
                {
                    this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.xtraTabPage1.Controls.Add(this.summaryViewPanel);
                    // Keeps the filled panel on top of any other controls in the tab's z-order.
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
                // Only a single loaded row gives a file name; with zero rows or, say, three rows
                // the image link is an empty string.
                if (this.maintEntities.MaintEntity.RowCount == 1)
                {
                    return this.maintEntities.MaintEntity.File_name;
                }
                else
                {
                    return "";
                }
            }
        }

        public override bool ImagesSupported
        {
            get
            {
                return true;
            }
            // The setter ignores its value, so images stay supported whatever is assigned.
            set
            {
                
            }
        }

        public override IRecordImageTasks ImageViewerControl
        {
            get
            {
               // This is the same viewer placed on the Images tab.
               return this.imageViewer1; 
            }
        }
        #endregion


        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        public override void SetupControlImageInformation()
        {
            // The base work runs first, then the Images tab and the tab control are handed to the
            // base so it knows where the viewer sits.
            base.SetupControlImageInformation();
            this.ImageTabPage = xtraTabPage2;
            this.MainTabControl = xtraTabControl1;
        }

        #region Component Designer genregated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintImagesDataEntryPanel));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.headerMaintSummary1 = new HeaderMaintSummary();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new MultiMedia();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 17);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(620, 429);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(613, 400);
            this.xtraTabPage1.Text = "Main Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.imageViewer1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(613, 400);
            this.xtraTabPage2.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnly;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(613, 400);
            this.imageViewer1.TabIndex = 1;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // headerMaintSummary1
            // 
            this.headerMaintSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnly;
            this.headerMaintSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerMaintSummary1.Entities = null;
            this.headerMaintSummary1.Location = new System.Drawing.Point(2, 2);
            this.headerMaintSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerMaintSummary1.ManualBindingChildren")));
            this.headerMaintSummary1.Name = "headerMaintSummary1";
            this.headerMaintSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerMaintSummary1.SearchKeywords")));
            this.headerMaintSummary1.Size = new System.Drawing.Size(620, 15);
            this.headerMaintSummary1.TabIndex = 4;
            this.headerMaintSummary1.UserHasExpectedRights = true;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.multiMedia1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(613, 400);
            this.xtraTabPage3.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnly;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(613, 400);
            this.multiMedia1.TabIndex = 0;
            // 
            // MaintImagesDataEntryPanel
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.headerMaintSummary1);
            this.Name = "MaintImagesDataEntryPanel";
            this.Controls.SetChildIndex(this.headerMaintSummary1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Typed access to the image viewer, alongside the interface property that returns it as
        /// IRecordImageTasks.
        /// </summary>
        public Alvavik.WinUIHybrid.Controls.ImageViewer ImageViewer
        {
            get { return this.imageViewer1; }
        }

        [Browsable(false)]
        public MultiMedia MultimediaViewer
        {
            get { return this.multiMedia1; }
        }
    }
}
