/*
 * Shows one loans-out record across four tabs: a summary view, a list of items on loan, an image
 * film strip and a multimedia viewer, with a summary header docked above them. Assigning
 * SummaryViewPanel moves the new panel into the first tab. LoadUserControl sets up the items list
 * with the loans-out module and the data directory. Show then starts loading that list for the
 * chosen record. Image properties read the loans-out entities reached through MainRedView.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public class LoansOutImagesDataEntryPanel : DataEntryPanelBase, IImagesViewer, IObjectsListUpdater, IMultimediaViewer
    {
        public ObjectsListUpdateControlBase ObjectsListUpdate { get { return this.objectsListUpdateControl1; } }

        /// <summary>
        /// The cast throws InvalidCastException if MainRedView's entities are not LoansOutEntities.
        /// </summary>
        protected LoansOutEntities loansOutEntities { get { return (LoansOutEntities)MainRedView.Entities; } }

        public override string PrimaryKeyColumn { get { return "record_id"; } }

        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get
            {
                // A loans-out summary panel is returned as itself. Any other panel is cast to
                // SummaryViewViewDesigner, which throws for an unrelated type. A null panel fails
                // the type test and comes back as null from the second cast.
                if (SummaryViewPanel is SummaryViewLoansOutBase)
                    return (SummaryViewLoansOutBase)SummaryViewPanel;
                return (SummaryViewViewDesigner)summaryViewPanel;
            }
        }

        public override SummaryViewBase SummaryViewPanel
        {
            get
            {
                return (base.SummaryViewPanel);
            }

            set
            {
                // The old panel is taken out of the first tab before the base setter replaces it,
                // so the tab never holds two summary panels.
                if (summaryViewPanel != null)
                    tabPage1.Controls.Remove(summaryViewPanel);

                base.SummaryViewPanel = value;
                if (summaryViewPanel != null)
                {
                    summaryViewPanel.Dock = DockStyle.Fill;
                    summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    tabPage1.Controls.Add(summaryViewPanel);
                    // BringToFront puts the panel on top of any other controls in the tab.
                    summaryViewPanel.BringToFront();
                }
            }

        }

        #region Implementation of IImagesViewer

        public override string ImageLinkColumn { get { return "file_name"; } }

        public override string ImageLinkValue
        {
            get
            { return (loansOutEntities.LoansOutEntity.RowCount == 1)? loansOutEntities.LoansOutEntity.File_name : ""; }
        }

        public override bool ImagesSupported
        {
            get { return this.loansOutEntities.SupportsImages; }
            // Assigned values are discarded. Image support always comes from the entities.
            set { }
        }

        public override IRecordImageTasks ImageViewerControl { get { return this.imageViewer1; } }

        [Browsable(false)]
        public ImageViewer ImageViewer { get { return this.imageViewer1; } }

        public override void SetupControlImageInformation()
        {
            base.SetupControlImageInformation();
            // These run after the base setup, so they point it at this panel's own Images tab and
            // tab control.
            ImageTabPage = this.xtraTabPage1;
            MainTabControl = this.tabControl1;
        }
        #endregion

        #region Implementation of IMultimediaViewer

        [Browsable(false)]
        public MultiMedia MultimediaViewer { get { return multiMedia1; } }

        #endregion
        #region Constructor
        [Browsable(false)]
        public LoansOutImagesDataEntryPanel()
        {
            InitializeComponent();
        }

        #region implementation of abstract DataEntryPanelBase class

        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);
            ObjectsListUpdate.LoadUserControl(ModuleNames.LoansOut, tableModuleInfo.DataDirectory);
        }

        public override void Show(object primaryKeyValue)
        {
            // The base Show runs first. The items list then loads with the readable key and the
            // master entity's directory names.
            base.Show(primaryKeyValue);

            // Must determine the Dir_names field to match the particular record
            ObjectsListUpdate.BeginLoadRecords((int)primaryKeyValue,
                new object[] { this.SummaryViewPanel.Entities.ReadablePrimaryKeyValue },
                                                ((LoansOutData)this.SummaryViewPanel.Entities.MasterEntity).s_Dir_names);
        }
        #endregion

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
            if( disposing && (components != null) )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoansOutImagesDataEntryPanel));
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.objectsListUpdateControl1 = new Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.headerOloantSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderOloantSummary();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(2, 15);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(620, 365);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2,
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(613, 336);
            this.tabPage1.Text = "Loan Out Information";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.objectsListUpdateControl1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(613, 336);
            this.tabPage2.Text = "Items on Loan";
            // 
            // objectsListUpdateControl1
            // 
            this.objectsListUpdateControl1.AddEnabled = false;
            this.objectsListUpdateControl1.AlwaysCanModify = false;
            this.objectsListUpdateControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.objectsListUpdateControl1.Appearance.Options.UseFont = true;
            this.objectsListUpdateControl1.AutoScroll = true;
            this.objectsListUpdateControl1.AutoScrollMinSize = new System.Drawing.Size(294, 220);
            this.objectsListUpdateControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnlyButNoAccess;
            this.objectsListUpdateControl1.DeleteEnabled = true;
            this.objectsListUpdateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectsListUpdateControl1.Location = new System.Drawing.Point(0, 0);
            this.objectsListUpdateControl1.ModifyEnabled = true;
            this.objectsListUpdateControl1.Name = "objectsListUpdateControl1";
            this.objectsListUpdateControl1.RawDirectoryNames = null;
            this.objectsListUpdateControl1.Size = new System.Drawing.Size(613, 336);
            this.objectsListUpdateControl1.TabIndex = 1;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.imageViewer1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(613, 336);
            this.xtraTabPage1.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnlyButNoAccess;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(613, 336);
            this.imageViewer1.TabIndex = 1;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // headerOloantSummary1
            // 
            this.headerOloantSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnlyButNoAccess;
            this.headerOloantSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerOloantSummary1.Entities = null;
            this.headerOloantSummary1.Location = new System.Drawing.Point(2, 2);
            this.headerOloantSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerOloantSummary1.ManualBindingChildren")));
            this.headerOloantSummary1.Name = "headerOloantSummary1";
            this.headerOloantSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerOloantSummary1.SearchKeywords")));
            this.headerOloantSummary1.Size = new System.Drawing.Size(620, 13);
            this.headerOloantSummary1.TabIndex = 4;
            this.headerOloantSummary1.UserHasExpectedRights = true;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.multiMedia1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(613, 336);
            this.xtraTabPage2.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnlyButNoAccess;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(613, 336);
            this.multiMedia1.TabIndex = 0;
            // 
            // LoansOutImagesDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.headerOloantSummary1);
            this.Name = "LoansOutImagesDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.headerOloantSummary1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The tab order is summary, items on loan, images, multimedia. It is set by the AddRange
        /// call in InitializeComponent.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl objectsListUpdateControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
        /// <summary>
        /// Docked at the top, with a height of 13, above the fill-docked tab control.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.HeaderOloantSummary headerOloantSummary1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
        private System.ComponentModel.IContainer components;
    }
}
