/*
 * Data-entry panel for loan-out records: a replaceable summary view fills the first tab, an
 * items-on-loan list sits on the second, image and multimedia viewers take the last two tabs, and
 * a header summary is docked above all of them. LoadUserControl must run before Show. It passes
 * the LoansOut module name and the data directory to the objects list control, and Show then asks
 * that control to load records for the shown key. The image link for a record is the file_name of
 * its single LoansOut entity row.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.ComponentModel;

using DevExpress.XtraEditors;

using AMS.Profile;


using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	public class LoansOutDataEntryPanel : DataEntryPanelBase, IObjectsListUpdater, IImagesViewer, IMultimediaViewer
	{
		private DevExpress.XtraTab.XtraTabControl tabControl1;
		private DevExpress.XtraTab.XtraTabPage tabPage1;
		private DevExpress.XtraTab.XtraTabPage tabPage2;

		private Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl objectsListUpdateControl1;
        private Alvavik.WinUIHybrid.Controls.HeaderOloantSummary headerOloantSummary1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
        private System.ComponentModel.IContainer components;


		public Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControlBase ObjectsListUpdate
		{
			get
			{
				return objectsListUpdateControl1;
			}
		}

        /// <summary>
        /// Direct cast of the main view's entities, so an entities object of any other type throws
        /// InvalidCastException rather than returning null.
        /// </summary>
        protected LoansOutEntities loansOutEntities
        {
            get { return (LoansOutEntities)MainRedView.Entities; }
        }

		public override string PrimaryKeyColumn
		{
			get
			{
                return "record_id";
			}
		}

        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get
            {
                // A SummaryViewLoansOutBase panel is returned as is; any other panel goes through
                // a direct cast to SummaryViewViewDesigner, which throws if the panel is neither
                // type.
                if (SummaryViewPanel is SummaryViewLoansOutBase)
                    return (SummaryViewLoansOutBase)SummaryViewPanel;
                else
                    return (SummaryViewViewDesigner)summaryViewPanel;
            }
        }

        /// <summary>
        /// Gets/sets the SummaryViewPanel, the user control that handles browsing the summary info
        /// </summary>
        public override SummaryViewBase SummaryViewPanel
        {
            set
            {
                // The old panel is detached from tabPage1 before the base setter replaces the
                // field, otherwise it would stay in the page beside the new one.
                if (this.summaryViewPanel != null)
                {
                    this.tabPage1.Controls.Remove(this.summaryViewPanel);
                }

                base.SummaryViewPanel = value;

                if (this.summaryViewPanel != null)
                {
                    this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                    // The panel gets the same Verdana 8.25pt font the designer gives the objects
                    // list and image viewer.
                    this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                    this.tabPage1.Controls.Add(this.summaryViewPanel);
                    // Keeps the newly added panel at the front of tabPage1's z-order, so nothing
                    // else on the page draws over it.
                    this.summaryViewPanel.BringToFront();
                }
            }
            get
            {

                return base.SummaryViewPanel;
            }
        }

        // 20100617. Because Images tab shown always, the Image Viewer is occupying the entire form
        public override bool ImagesSupported
        {
            get { return false; }
            set { }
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
                // Exactly one row gives its file_name; zero rows also falls to the empty string
                // below.
                if (loansOutEntities.LoansOutEntity.RowCount == 1)
                {
                    return loansOutEntities.LoansOutEntity.File_name;
                }
                else
                {
                    // Multiple _oloant rows are not expected in the entry form, return empty string
                    return "";
                }
			}
		}

		public override Alvavik.WinUIHybrid.Interfaces.IRecordImageTasks ImageViewerControl
		{
			get
			{
				return imageViewer1;
			}
		}

		[Browsable(false)]
		public Alvavik.WinUIHybrid.Controls.ImageViewer ImageViewer
		{
			get
			{
				return this.imageViewer1;
			}
		}

		[Browsable(false)]
		public Alvavik.WinUIHybrid.Controls.MultiMedia MultimediaViewer
		{
			get
			{
				return this.multiMedia1;
			}
		}
		public LoansOutDataEntryPanel()
		{
			this.InitializeComponent();
		}

		public override void LoadUserControl(TableModuleInfo tableModuleInfo)
		{
			base.LoadUserControl(tableModuleInfo);

			// Ties the items-on-loan list to the LoansOut module and this table's data directory,
			// so that BeginLoadRecords in Show can find its data.
			this.ObjectsListUpdate.LoadUserControl(ModuleNames.LoansOut, tableModuleInfo.DataDirectory);
		}

		public override void Show(object primaryKeyValue)
		{
			base.Show(primaryKeyValue);

			// The boxed primary key is unboxed with (int), so a key of any other type throws. The
			// readable key goes in a one-element array, and the directory names come from the
			// master entity cast to LoansOutData.
			this.ObjectsListUpdate.BeginLoadRecords((int)primaryKeyValue, new object[]{this.SummaryViewPanel.Entities.ReadablePrimaryKeyValue},
                ((LoansOutData)SummaryViewPanel.Entities.MasterEntity).s_Dir_names);
		}

        protected override void Dispose(bool disposing)
        {
                // Child components are disposed only on an explicit Dispose call, not from a
                // finalizer.
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoansOutDataEntryPanel));
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.objectsListUpdateControl1 = new Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.headerOloantSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderOloantSummary();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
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
            this.tabControl1.Location = new System.Drawing.Point(2, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(620, 362);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2,
            this.xtraTabPage2,
            this.xtraTabPage1});
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(614, 334);
            this.tabPage1.Text = "Loan Out Information";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.objectsListUpdateControl1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(614, 334);
            this.tabPage2.Text = "Items on Loan";
            // 
            // objectsListUpdateControl1
            // 
            this.objectsListUpdateControl1.AddEnabled = false;
            this.objectsListUpdateControl1.AlwaysCanModify = false;
            this.objectsListUpdateControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.objectsListUpdateControl1.Appearance.Options.UseFont = true;
            this.objectsListUpdateControl1.AutoScroll = true;
            this.objectsListUpdateControl1.AutoScrollMinSize = new System.Drawing.Size(294, 220);
            this.objectsListUpdateControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Prepared;
            this.objectsListUpdateControl1.DeleteEnabled = true;
            this.objectsListUpdateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectsListUpdateControl1.Location = new System.Drawing.Point(0, 0);
            this.objectsListUpdateControl1.ModifyEnabled = true;
            this.objectsListUpdateControl1.Name = "objectsListUpdateControl1";
            this.objectsListUpdateControl1.RawDirectoryNames = null;
            this.objectsListUpdateControl1.Size = new System.Drawing.Size(614, 334);
            this.objectsListUpdateControl1.TabIndex = 1;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.multiMedia1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(614, 334);
            this.xtraTabPage1.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Prepared;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(614, 334);
            this.multiMedia1.TabIndex = 0;
            // 
            // headerOloantSummary1
            // 
            this.headerOloantSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Prepared;
            this.headerOloantSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerOloantSummary1.Entities = null;
            this.headerOloantSummary1.Location = new System.Drawing.Point(2, 2);
            this.headerOloantSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerOloantSummary1.ManualBindingChildren")));
            this.headerOloantSummary1.Name = "headerOloantSummary1";
            this.headerOloantSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerOloantSummary1.SearchKeywords")));
            this.headerOloantSummary1.Size = new System.Drawing.Size(620, 16);
            this.headerOloantSummary1.TabIndex = 4;
            this.headerOloantSummary1.UserHasExpectedRights = true;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.imageViewer1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(614, 334);
            this.xtraTabPage2.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Prepared;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(614, 334);
            this.imageViewer1.TabIndex = 0;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // LoansOutDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.headerOloantSummary1);
            this.Name = "LoansOutDataEntryPanel";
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

	}
}
