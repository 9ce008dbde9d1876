/*
 * A WinForms user control that shows one library record on DevExpress tabs: the summary view,
 * supplemental data, images, multimedia and associations, with a summary header docked above the
 * tabs. The summary view is swapped into the first tab through the SummaryViewPanel setter. Show
 * stores the record key, which BindDataControls passes to the header and the supplemental update
 * handler uses to write the attachment count back. LoadUserControl attaches that handler, and
 * SetupControlImageInformation gives the tab pages and tab control to the base class.
 */
#region Using Statements
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Runtime.Serialization.Formatters.Binary;
using System.Resources;
using System.Drawing;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.AssociatedRecords;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;

#endregion

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	public class LibraryDataEntryPanel : DataEntryPanelBase, ISupplementalsViewer, IImagesViewer, IMultimediaViewer, IAssociationPanelProvider
	{
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private ViewSupplementals viewSupplementals1;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private XtraTabPage xtraTabPageImages;
        private ImageViewer imageViewer1;
        private HeaderLibrarySummary headerLibrarySummary1;
        private object currentPrimaryKey;
        private DevExpress.XtraTab.XtraTabPage _associationsTab;
        private AssociationPanel _associationPanel;
        private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMedia;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Casts the summary view's entities, so any non-null entities object that is not a
        /// LibraryEntities throws InvalidCastException here.
        /// </summary>
        protected LibraryEntities libraryEntities { get { return (LibraryEntities)MainRedView.Entities; } }

        public override void BindDataControls()
        {
            base.BindDataControls();
            // Passes the key stored by the last Show call; it is null until Show has run.
            this.headerLibrarySummary1.GetRecordStatus( viewSupplementals1, currentPrimaryKey);
        }

        public override string PrimaryKeyColumn
        {
            get { return "Record_id"; }
        }

        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            // The main binding view is the summary view panel itself, so entity access follows
            // whichever panel was last assigned.
            get
            {
                return this.SummaryViewPanel;
            }

        }

        public override Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                // Takes the old panel out of the first tab before the base setter replaces it, so
                // the tab never holds two summary views.
                if (this.summaryViewPanel != null)
                {
                    tabPage1.Controls.Remove(this.summaryViewPanel);
                }
                base.SummaryViewPanel = value;
                if (this.summaryViewPanel != null)
                {
                    this.summaryViewPanel.Dock = DockStyle.Fill;
                    this.summaryViewPanel.Font = new Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    tabPage1.Controls.Add(this.summaryViewPanel);
                    // Puts the new panel in front of any other controls on the first tab.
                    this.summaryViewPanel.BringToFront();
                }

            }
        }		

		public override string ImageLinkColumn { get { return "File_name"; }}
		public override string ImageLinkValue
		{
			get
			{
                // A file name is returned only when exactly one row is loaded; zero or several
                // rows give an empty string.
                if (this.libraryEntities.LibraryEntity.RowCount == 1)
                    return this.libraryEntities.LibraryEntity.s_File_name;
                else
                    return "";
			}
		}
		/// <summary>
		/// The setter ignores its value, so images are always reported as supported.
		/// </summary>
		public override bool ImagesSupported { get { return true; } set{}}
		public override IRecordImageTasks ImageViewerControl { get { return this.imageViewer1; } }

        public MultiMedia MultimediaViewer { get { return multiMedia1; } }

        [Browsable(false)]
        public Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewLibraryBase SummaryViewLibraryStandard
        {
            // Throws InvalidCastException if the current panel is not a SummaryViewLibraryBase.
            get { return (Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewLibraryBase)this.SummaryViewPanel; }
        }


		public LibraryDataEntryPanel()
		{
			InitializeComponent();
			// Hides the associations tab when the system options report the elements version.
			if (SystemOptions.Instance.IsElementsVersion)
			{
				_associationsTab.PageVisible = false;
			}
			tabControl1.SelectedPageChanged+=new TabPageChangedEventHandler(tabControl1_SelectedPageChanged);
		}

		void tabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// SupplementalTabPage is assigned in SetupControlImageInformation, so this focus step
			// only matches after that call.
			if(tabControl1.SelectedTabPage == this.SupplementalTabPage)
			{
				this.viewSupplementals1.SetFocusToFirstControl();
			}
		}

        override public void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);
            // Replaces the designer caption with the module caption plus " Information".
            this.tabPage1.Text = ModuleInfoCollection.GetModuleCaption(this.TableModuleInfo.DataDirectory, ModuleNames.Item.ToString()) + " Information";
            // The handler is created once and kept, and the remove-then-add below leaves a single
            // subscription however often this method runs.
            if(this.supplementalDataUpdatedEventHandler == null)
            {
                this.supplementalDataUpdatedEventHandler = new EventHandler(ViewSupplementals_DataUpdated);
            }
            this.viewSupplementals1.DataUpdated -= this.supplementalDataUpdatedEventHandler;
            this.viewSupplementals1.DataUpdated += this.supplementalDataUpdatedEventHandler;
        }
        private EventHandler supplementalDataUpdatedEventHandler;

        private void ViewSupplementals_DataUpdated(object sender, EventArgs e)
        {
            // Only changes to the attachment-count supplemental type are written back; other types
            // are ignored.
            if (this.viewSupplementals1.CurrentType.StandardSuppEnum == StandardSupps.AttachmentCount) // auto update our count field
            {
                int count = this.viewSupplementals1.GetRecordCount(Alvavik.BusinessHybrid.StandardSupps.AttachmentCount);

                // Builds a one-field update for Categ_14 holding the count as text, so three
                // attachments store "3".
                EntityValueInfo suppInfo = new EntityValueInfo("library", "Categ_14", -1, count.ToString());
                System.Collections.Hashtable values = new System.Collections.Hashtable();
                values[suppInfo.Key] = suppInfo;
                // The key is unboxed to int, so a null key or a key of another type throws here.
                EntitiesInfo.FastUpdate(this.TableModuleInfo.DataDirectory, RedSecurity.CurrentIdentity.Name, EntityTableNames.Library,
                    new int[] { (int)this.currentPrimaryKey }, values, false, false, true);
            }
        }

        public override void Show(object primaryKeyValue)
        {
            base.Show (primaryKeyValue);
            // The key is stored after base.Show has finished.
            this.currentPrimaryKey = primaryKeyValue;
        }

        public override void SetupControlImageInformation()
        {
            base.SetupControlImageInformation();
            // The base class uses these pages and the tab control to locate the image and
            // supplemental tabs.
            this.ImageTabPage = this.xtraTabPageImages;
            this.SupplementalTabPage = xtraTabPage2;
            this.MainTabControl = this.tabControl1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LibraryDataEntryPanel));
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageImages = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.xtraTabPageMedia = new DevExpress.XtraTab.XtraTabPage();
            this._associationsTab = new DevExpress.XtraTab.XtraTabPage();
            this._associationPanel = new Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel();
            this.headerLibrarySummary1 = new Alvavik.WinUIHybrid.Controls.HeaderLibrarySummary();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPageImages.SuspendLayout();
            this.xtraTabPageMedia.SuspendLayout();
            this._associationsTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(613, 355);
            this.tabPage1.Text = "Item Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.viewSupplementals1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(613, 355);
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
            this.viewSupplementals1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Elements;
            this.viewSupplementals1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewSupplementals1.Location = new System.Drawing.Point(0, 0);
            this.viewSupplementals1.Name = "viewSupplementals1";
            this.viewSupplementals1.Size = new System.Drawing.Size(613, 355);
            this.viewSupplementals1.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(2, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(620, 384);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.xtraTabPage2,
            this.xtraTabPageImages,
            this.xtraTabPageMedia,
            this._associationsTab});
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // xtraTabPageImages
            // 
            this.xtraTabPageImages.Controls.Add(this.imageViewer1);
            this.xtraTabPageImages.Name = "xtraTabPageImages";
            this.xtraTabPageImages.Size = new System.Drawing.Size(613, 355);
            this.xtraTabPageImages.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Elements;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(613, 355);
            this.imageViewer1.TabIndex = 2;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // xtraTabPageMedia
            // 
            this.xtraTabPageMedia.Controls.Add(this.multiMedia1);
            this.xtraTabPageMedia.Name = "xtraTabPageMedia";
            this.xtraTabPageMedia.Size = new System.Drawing.Size(613, 355);
            this.xtraTabPageMedia.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Elements;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia2";
            this.multiMedia1.Size = new System.Drawing.Size(613, 355);
            this.multiMedia1.TabIndex = 0;
            // 
            // _associationsTab
            // 
            this._associationsTab.Controls.Add(this._associationPanel);
            this._associationsTab.Name = "_associationsTab";
            this._associationsTab.Size = new System.Drawing.Size(613, 355);
            this._associationsTab.Text = "Associations";
            // 
            // _associationPanel
            // 
            this._associationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._associationPanel.Location = new System.Drawing.Point(0, 0);
            this._associationPanel.Name = "_associationPanel";
            this._associationPanel.Size = new System.Drawing.Size(613, 355);
            this._associationPanel.TabIndex = 6;
            // 
            // headerLibrarySummary1
            // 
            this.headerLibrarySummary1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.headerLibrarySummary1.Appearance.Options.UseBackColor = true;
            this.headerLibrarySummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Elements;
            this.headerLibrarySummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLibrarySummary1.Entities = null;
            this.headerLibrarySummary1.Location = new System.Drawing.Point(2, 2);
            this.headerLibrarySummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerLibrarySummary1.ManualBindingChildren")));
            this.headerLibrarySummary1.Name = "headerLibrarySummary1";
            this.headerLibrarySummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerLibrarySummary1.SearchKeywords")));
            this.headerLibrarySummary1.Size = new System.Drawing.Size(620, 16);
            this.headerLibrarySummary1.TabIndex = 4;
            this.headerLibrarySummary1.UserHasExpectedRights = true;
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Elements;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(654, 375);
            this.multiMedia1.TabIndex = 0;
            // 
            // LibraryDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.headerLibrarySummary1);
            this.Name = "LibraryDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 404);
            this.Controls.SetChildIndex(this.headerLibrarySummary1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPageImages.ResumeLayout(false);
            this.xtraTabPageMedia.ResumeLayout(false);
            this._associationsTab.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

        public ViewSupplementals ViewSupplementals { get { return this.viewSupplementals1; } }
        /// <summary>
        /// Selecting this tab raises SelectedPageChanged, which moves focus to the first
        /// supplemental control once SupplementalTabPage has been set.
        /// </summary>
        public void ActivateSupplementalViewer()
        {
            this.tabControl1.SelectedTabPage = this.xtraTabPage2;
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }
        public ImageViewer ImageViewer { get { return this.imageViewer1; } }

    



        #region IAssociationPanelProvider Members

        /// <summary>
        /// An explicit interface member, so it is reachable only through IAssociationPanelProvider.
        /// </summary>
        AssociationPanel IAssociationPanelProvider.AssociationPanel
        {
            get { return this._associationPanel; }
        }

        #endregion

    }
}
