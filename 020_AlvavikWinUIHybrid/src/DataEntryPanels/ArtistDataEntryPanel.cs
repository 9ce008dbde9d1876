/*
 * Hosts the editing view for one artist record: a header summary docked on top and a tab control
 * with information, images and multimedia tabs. Whatever summary view is assigned through
 * SummaryViewPanel is moved onto the information tab, and MainRedView and artistEntities read the
 * record's data back through that view. The image members report the "file_name" column and the
 * current row's file name, and SetupControlImageInformation passes the images tab and the tab
 * control to the base class.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;


using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    /// <summary>
    /// Data entry panel for artist records, with their images and multimedia.
    /// </summary>
    public class ArtistDataEntryPanel : Alvavik.WinUIHybrid.DataEntryPanels.DataEntryPanelBase , Alvavik.WinUIHybrid.Interfaces.IImagesViewer, Alvavik.WinUIHybrid.Interfaces.IMultimediaViewer
    {

        #region Constructors
        public ArtistDataEntryPanel()
		{
			InitializeComponent();
            
        }
		#endregion

        #region Helpers

        /// <summary>
        /// An explicit cast of the main view's entity set, so it throws InvalidCastException if
        /// that view holds entities of another type; it is used by ImageLinkValue to reach the
        /// artist row.
        /// </summary>
        protected BusinessHybrid.Entities.ArtistEntities artistEntities {get {return (BusinessHybrid.Entities.ArtistEntities)this.MainRedView.Entities;}}

        #endregion

        #region Control Overrides


        public override string PrimaryKeyColumn{get{return "record_id";}}
        
        [System.ComponentModel.Browsable(false)]
        public override IRedDataBindingView MainRedView {get{
            // A null panel fails the type test and is cast to SummaryViewViewDesigner, which
            // yields null; a panel that is neither type makes that cast throw
            // InvalidCastException.
            if (summaryViewPanel is SummaryViewArtistBase)
                return (SummaryViewArtistBase)summaryViewPanel;
            else
                return (SummaryViewViewDesigner)summaryViewPanel;
            }}
        
        public override SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                //First remove the early panel if there was one - this helps with memory management
                if (this.summaryViewPanel != null)
                {
                    // The old panel is detached from the information tab before the base setter
                    // replaces it, so the tab never holds two summary views at once.
                    this.xtraTabPage1.Controls.Remove(this.summaryViewPanel);
                }

                //Set the property which will cause the control to be loaded
                base.SummaryViewPanel = value;

                //if there is a new panel, handle it by docking it and moving it to the front for visibility
                if (this.summaryViewPanel != null)
                {
                    // The new panel fills the information tab and gets the same Verdana 8.25pt
                    // font the designer gives the image viewer.
                    this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                    this.xtraTabPage1.Controls.Add(this.summaryViewPanel);
                    this.summaryViewPanel.BringToFront();
                }
            }
        }

         #endregion
        
        #region Image Overrides

        public override string ImageLinkColumn{get{return "file_name";}}
        /// <summary>
        /// Only a result set of exactly one row yields a file name; with zero rows or several rows
        /// the value is an empty string.
        /// </summary>
        public override string ImageLinkValue
        {get{if (this.artistEntities.ArtistEntity.RowCount == 1)
                    return this.artistEntities.ArtistEntity.File_name;
                else
                    return "";}}

        public override bool ImagesSupported
        {get{return true;}
            // The setter discards its value, so ImagesSupported always reads true.
            set{}}

        /// <summary>
        /// Implementation of IImagesViewer, passes through to ImageViewer
        /// </summary>
        public override IRecordImageTasks ImageViewerControl
        {get{return this.imageViewer1;}}

        public Alvavik.WinUIHybrid.Controls.ImageViewer ImageViewer { get { return imageViewer1; } }


        #endregion

        #region Components

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
        private Alvavik.WinUIHybrid.Controls.HeaderArtistSummary headerArtistSummary1;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;

        #endregion


        #region IMultimediaViewer Members

        /// <summary>
        /// The multimedia viewer on this panel
        /// </summary>
        [Browsable(false)]
        public Alvavik.WinUIHybrid.Controls.MultiMedia MultimediaViewer
        {
            get { return this.multiMedia1 ; }
        }

        #endregion


        #region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call, and only then is the designer's
			// component container released before the base class cleans up.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Overrides
        public override void SetupControlImageInformation()
        {
            base.SetupControlImageInformation();
            // The base setup runs first, and then the images tab and the main tab control are
            // assigned so the base image handling works on this panel's own tabs.
            this.ImageTabPage = this.xtraTabPage2;
            this.MainTabControl = this.xtraTabControl1;

        }
        #endregion

        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArtistDataEntryPanel));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.headerArtistSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderArtistSummary();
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
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 28);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(620, 418);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(613, 389);
            this.xtraTabPage1.Text = "Artist Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.imageViewer1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(613, 389);
            this.xtraTabPage2.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.PrepareModify;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(613, 389);
            this.imageViewer1.TabIndex = 1;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // headerArtistSummary1
            // 
            this.headerArtistSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.PrepareModify;
            this.headerArtistSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerArtistSummary1.Entities = null;
            this.headerArtistSummary1.Location = new System.Drawing.Point(2, 2);
            this.headerArtistSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerArtistSummary1.ManualBindingChildren")));
            this.headerArtistSummary1.Name = "headerArtistSummary1";
            this.headerArtistSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerArtistSummary1.SearchKeywords")));
            this.headerArtistSummary1.Size = new System.Drawing.Size(620, 26);
            this.headerArtistSummary1.TabIndex = 5;
            this.headerArtistSummary1.UserHasExpectedRights = true;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.multiMedia1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(613, 389);
            this.xtraTabPage3.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.PrepareModify;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(613, 389);
            this.multiMedia1.TabIndex = 0;
            // 
            // ArtistDataEntryPanel
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.headerArtistSummary1);
            this.Name = "ArtistDataEntryPanel";
            this.Controls.SetChildIndex(this.headerArtistSummary1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

    }
}
