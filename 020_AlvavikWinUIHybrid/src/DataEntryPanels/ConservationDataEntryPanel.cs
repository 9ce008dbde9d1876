/*
 * Shows one conservation record as a tabbed panel, with a summary header docked on top and a tab
 * control holding the record view, an image film strip and a multimedia viewer. The record view is
 * assigned from outside through SummaryViewPanel, which places it on the first tab. MainRedView
 * and conservationEntities then read the record's entities back through that view. ImageLinkValue
 * takes the image file name from those entities, and SetupControlImageInformation hands the Images
 * tab and the tab control to the base class.
 */
namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    using Alvavik.BusinessHybrid.Entities;
    using Alvavik.WinUIHybrid.Controls;
    using Alvavik.WinUIHybrid.Interfaces;
    using Alvavik.WinUIHybrid.SummaryViewUserControls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ConservationDataEntryPanel : DataEntryPanelBase, IImagesViewer, IMultimediaViewer
    {
        /// <summary>
        /// Casts the entities of MainRedView, so it needs a summary view to be set and holding
        /// ConservationEntities; otherwise the access fails.
        /// </summary>
        protected ConservationEntities conservationEntities
        {
            get
            {
                return (ConservationEntities)this.MainRedView.Entities;
            }
        }

        public ConservationDataEntryPanel()
        {
            InitializeComponent();
        }

        public override string PrimaryKeyColumn { get { return "record_id"; } }

        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get
            {
                // A SummaryViewConservationBase panel is returned as is. Any other non-null panel
                // is cast to SummaryViewViewDesigner, which throws if it is neither type, and a
                // null panel yields null.
                return this.SummaryViewPanel is SummaryViewConservationBase ?
                    (IRedDataBindingView)(SummaryViewConservationBase)this.SummaryViewPanel :
                    (SummaryViewViewDesigner)this.SummaryViewPanel;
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
                // The old panel is taken off the first tab before the base setter replaces it, so
                // only the current view stays on that tab.
                if (this.summaryViewPanel != null)
                {
                    this.xtraTabPage1.Controls.Remove(this.summaryViewPanel);
                }

                base.SummaryViewPanel = value;

                if (this.summaryViewPanel != null)
                {
                    // Fill docking and BringToFront make the new view cover the whole first tab
                    // page.
                    this.summaryViewPanel.Dock = DockStyle.Fill;
                    this.summaryViewPanel.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.xtraTabPage1.Controls.Add(this.summaryViewPanel);
                    this.summaryViewPanel.BringToFront();
                }
            }
        }

        public override string ImageLinkColumn { get { return "file_name"; } }

        /// <summary>
        /// For example, with zero or two rows in ConservationEntity the value is an empty string;
        /// with exactly one row it is that row's File_name.
        /// </summary>
        public override string ImageLinkValue
        {
            get
            {
                // Just check for one row before returning any value
                return this.conservationEntities.ConservationEntity.RowCount != 1 ? "" : this.conservationEntities.ConservationEntity.File_name;
            }
        }

        public override bool ImagesSupported
        { 
            get
            {
                return true;
            }
            // Assigned values are discarded, so the property always reports true.
            set
            {

            }
        }

        public override IRecordImageTasks ImageViewerControl
        {
            get
            {
                return this.imageViewer1;
            }
        }

        /// <summary>
        /// Runs the base setup first, then points ImageTabPage and MainTabControl at the Images tab
        /// and the tab control created in InitializeComponent.
        /// </summary>
        public override void SetupControlImageInformation()
        {
            base.SetupControlImageInformation();
            this.ImageTabPage = this.xtraTabPage2;
            this.MainTabControl = this.xtraTabControl1;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConservationDataEntryPanel));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.headerConservationSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderConservationSummary();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.xtraTabControl1.BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 21);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(620, 425);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(613, 396);
            this.xtraTabPage1.Text = "Conservation Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.imageViewer1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(613, 396);
            this.xtraTabPage2.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0); 
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)(1073741824));
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(613, 396);
            this.imageViewer1.TabIndex = 1;
            this.imageViewer1.ViewMode = ImageViewerViewMode.FilmStrip;
            // 
            // headerConservationSummary1
            // 
            this.headerConservationSummary1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)(1073741824));
            this.headerConservationSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerConservationSummary1.Entities = null;
            this.headerConservationSummary1.Location = new System.Drawing.Point(2, 2);
            this.headerConservationSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerConservationSummary1.ManualBindingChildren")));
            this.headerConservationSummary1.Name = "headerConservationSummary1";
            this.headerConservationSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerConservationSummary1.SearchKeywords")));
            this.headerConservationSummary1.Size = new System.Drawing.Size(620, 19);
            this.headerConservationSummary1.TabIndex = 2;
            this.headerConservationSummary1.UserHasExpectedRights = true;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.multiMedia1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(613, 396);
            this.xtraTabPage3.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)(1073741824));
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(613, 396);
            this.multiMedia1.TabIndex = 0;
            // 
            // ConservationDataEntryPanel
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.headerConservationSummary1);
            this.Name = "ConservationDataEntryPanel";
            this.Controls.SetChildIndex(this.headerConservationSummary1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.xtraTabControl1.EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private ImageViewer imageViewer1;
        private HeaderConservationSummary headerConservationSummary1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private MultiMedia multiMedia1;
        private IContainer components;

        #endregion




        #region IImagesViewer Members


        public ImageViewer ImageViewer
        {
            get
            {
                return this.imageViewer1;
            }
        }

        #endregion


        #region IMultimediaViewer Members


        [Browsable(false)]
        public MultiMedia MultimediaViewer
        {
            get
            {
                return multiMedia1;
            }
        }

        #endregion


    }
}
