/*
 * Shows an object record as tabs beneath a header summary: the summary view, supplementals,
 * images, multimedia and associations. The summary view arrives through SummaryViewPanel, which
 * moves it into the first tab, and MainRedView and objectsEntity read record data through it. Show
 * stores the primary key that BindDataControls and the NARA update use. After a save, or when the
 * supplemental viewer reports a DateLocation change, the latest supplemental values are copied
 * into the object's categ_5, region and Sortable12 columns and written with FastUpdate, then the
 * controls are rebound. LoadUserControl must run for that DataUpdated hook to exist.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.AssociatedRecords;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// Summary description for CollectionsDataEntryPanel.
	/// </summary>
	public class CollectionsDataEntryPanel : Alvavik.WinUIHybrid.DataEntryPanels.DataEntryPanelBase , ISupplementalsViewer, IImagesViewer,IMultimediaViewer, IAssociationPanelProvider
	{
		private Alvavik.WinUIHybrid.Controls.HeaderCollectionsSummary headerCollectionsSummary1;
		/// <summary>
		/// Tab 1 hosts the summary view, tab 2 the supplementals, tab 3 the images and tab 4 the
		/// multimedia; SetupControlImageInformation hands tabs 2 and 3 to the base class.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private Alvavik.WinUIHybrid.Controls.ViewSupplementals viewSupplementals1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
		private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
		private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
		private DevExpress.XtraTab.XtraTabPage _associationsTab;
		private AssociationPanel _associationPanel;

		/// <summary>
		/// Throws InvalidCastException if MainRedView's entities are not ObjectsEntities.
		/// </summary>
		protected ObjectsEntities objectsEntity
		{
			get
			{
				return (ObjectsEntities) MainRedView.Entities ;
			}
		}

		/// <summary>
		/// The base binds first. The header then reads its record status using the key stored by
		/// Show, which is null before the first Show.
		/// </summary>
		public override void BindDataControls ()
		{
			base.BindDataControls ();
			this.headerCollectionsSummary1.GetRecordStatus (this.viewSupplementals1,currentPrimaryKey);
		}

		/// <summary>
		/// Set only by Show; the NARA update casts it to int, so it must then hold a boxed int.
		/// </summary>
		protected object currentPrimaryKey = null;

		public override SummaryViewBase SummaryViewPanel
		{
			get
			{
				return base.SummaryViewPanel;
			}
			// The old panel is removed from tab 1 before the base stores the new one. Assigning
			// null therefore just empties the tab. BringToFront keeps the filled panel above any
			// other child of the tab.
			set
			{
				if ( this.summaryViewPanel != null )
					this.xtraTabPage1.Controls.Remove ( this.summaryViewPanel );

				base.SummaryViewPanel = value;

				if ( this.summaryViewPanel != null )
				{
					this.summaryViewPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
					this.summaryViewPanel.Appearance.Options.UseBackColor = true;
					this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
					this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
					this.xtraTabPage1.Controls.Add ( this.summaryViewPanel );
					this.summaryViewPanel.BringToFront();
				}
			}
		}

		/// <summary>
		/// The key is stored after base.Show returns, so anything running inside base.Show still
		/// sees the previous key.
		/// </summary>
		public override void Show ( object primaryKeyValue )
		{
			base.Show (primaryKeyValue);
			this.currentPrimaryKey = primaryKeyValue;
		}

		/// <summary>
		/// Returns the file name only when exactly one row is loaded; zero or several rows give an
		/// empty string.
		/// </summary>
		public override string ImageLinkValue
		{
			get
			{
				if (objectsEntity.ObjectsData.RowCount == 1)
					return objectsEntity.ObjectsData.File_name;

				return "" ;
			}

		}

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

		public override IRecordImageTasks ImageViewerControl
		{
			get {
				return this.imageViewer1;
			}
		}

		/// <summary>
		/// A null panel fails the is test, and the cast then yields null. A panel of any other type
		/// makes the cast throw.
		/// </summary>
		[Browsable(false)]
		public override IRedDataBindingView MainRedView
		{
			get	
			{
				if (this.summaryViewPanel is SummaryViewObjectsBase )
					return this.SummaryViewObjects ;
				else
					return (SummaryViewViewDesigner) summaryViewPanel;
			}
		}

		public override string PrimaryKeyColumn
		{
			get
			{
				return "record_id";
			}
		}

		public override string ImageLinkColumn
		{
			get
			{
				return "file_name";
			}
		}

		[Browsable(false)]
		public Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewObjectsBase SummaryViewObjects
		{
			get
			{
				return (SummaryViewObjectsBase) SummaryViewPanel;
			}
		}

		[Browsable(false)]
		public Alvavik.WinUIHybrid.Controls.ViewSupplementals ViewSupplementals
		{
			get
			{
				return this.viewSupplementals1;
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

		public MultiMedia MultimediaViewer
		{
			get { return multiMedia1; }
		}

		/// <summary>
		/// In the Elements version the associations tab is hidden but still created.
		/// </summary>
		public CollectionsDataEntryPanel()
		{
			// This call is required by the Windows.Forms Designer.

			this.InitializeComponent();

			if ( SystemOptions.Instance.IsElementsVersion )
			{
				this._associationsTab.PageVisible = false ;
			}

			this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
		}

		/// <summary>
		/// Entering the supplementals tab moves keyboard focus into it.
		/// </summary>
		void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if (e.Page == this.xtraTabPage2)
			{
				this.viewSupplementals1.SetFocusToFirstControl();
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectionsDataEntryPanel));
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
			this.headerCollectionsSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderCollectionsSummary();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
			this._associationsTab = new DevExpress.XtraTab.XtraTabPage();
			this._associationPanel = new Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel();
			this.xtraTabPage2.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage4.SuspendLayout();
			this._associationsTab.SuspendLayout();
			this.SuspendLayout();
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(645, 359);
			this.xtraTabPage1.Text = "Object Information";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.viewSupplementals1);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(645, 359);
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
			this.viewSupplementals1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.InformationViewing | Alvavik.CommonHybrid.EDataAccessMode.RecordProcessing)));
			this.viewSupplementals1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewSupplementals1.Location = new System.Drawing.Point(0, 0);
			this.viewSupplementals1.Name = "viewSupplementals1";
			this.viewSupplementals1.Size = new System.Drawing.Size(645, 359);
			this.viewSupplementals1.TabIndex = 1;
			this.viewSupplementals1.Load += new System.EventHandler(this.viewSupplementals1_Load);
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.imageViewer1);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(645, 359);
			this.xtraTabPage3.Text = "Images";
			// 
			// imageViewer1
			// 
			this.imageViewer1.AlwaysCanModify = false;
			this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.imageViewer1.Appearance.Options.UseFont = true;
			this.imageViewer1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.InformationViewing | Alvavik.CommonHybrid.EDataAccessMode.RecordProcessing)));
			this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imageViewer1.Location = new System.Drawing.Point(0, 0);
			this.imageViewer1.Name = "imageViewer1";
			this.imageViewer1.ShowDetails = false;
			this.imageViewer1.Size = new System.Drawing.Size(645, 359);
			this.imageViewer1.TabIndex = 0;
			this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
			// 
			// headerCollectionsSummary1
			// 
			this.headerCollectionsSummary1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.headerCollectionsSummary1.Appearance.Options.UseBackColor = true;
			this.headerCollectionsSummary1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.InformationViewing | Alvavik.CommonHybrid.EDataAccessMode.RecordProcessing)));
			this.headerCollectionsSummary1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerCollectionsSummary1.Entities = null;
			this.headerCollectionsSummary1.Location = new System.Drawing.Point(2, 2);
			this.headerCollectionsSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerCollectionsSummary1.ManualBindingChildren")));
			this.headerCollectionsSummary1.Name = "headerCollectionsSummary1";
			this.headerCollectionsSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerCollectionsSummary1.SearchKeywords")));
			this.headerCollectionsSummary1.Size = new System.Drawing.Size(652, 17);
			this.headerCollectionsSummary1.TabIndex = 8;
			this.headerCollectionsSummary1.UserHasExpectedRights = true;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(2, 19);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(652, 388);
			this.xtraTabControl1.TabIndex = 7;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this._associationsTab});
			// 
			// xtraTabPage4
			// 
			this.xtraTabPage4.Controls.Add(this.multiMedia1);
			this.xtraTabPage4.Name = "xtraTabPage4";
			this.xtraTabPage4.Size = new System.Drawing.Size(645, 359);
			this.xtraTabPage4.Text = "Multimedia";
			// 
			// multiMedia1
			// 
			this.multiMedia1.AutoScroll = true;
			this.multiMedia1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.InformationViewing | Alvavik.CommonHybrid.EDataAccessMode.RecordProcessing)));
			this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.multiMedia1.Location = new System.Drawing.Point(0, 0);
			this.multiMedia1.Name = "multiMedia1";
			this.multiMedia1.Size = new System.Drawing.Size(645, 359);
			this.multiMedia1.TabIndex = 0;
			// 
			// _associationsTab
			// 
			this._associationsTab.Controls.Add(this._associationPanel);
			this._associationsTab.Name = "_associationsTab";
			this._associationsTab.Size = new System.Drawing.Size(645, 359);
			this._associationsTab.Text = "Associations";
			// 
			// _associationPanel
			// 
			this._associationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._associationPanel.Location = new System.Drawing.Point(0, 0);
			this._associationPanel.Name = "_associationPanel";
			this._associationPanel.Size = new System.Drawing.Size(645, 359);
			this._associationPanel.TabIndex = 7;
			// 
			// CollectionsDataEntryPanel
			// 
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.headerCollectionsSummary1);
			this.Name = "CollectionsDataEntryPanel";
			this.Size = new System.Drawing.Size(656, 409);
			this.Controls.SetChildIndex(this.headerCollectionsSummary1, 0);
			this.Controls.SetChildIndex(this.xtraTabControl1, 0);
			this.xtraTabPage2.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage4.ResumeLayout(false);
			this._associationsTab.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void viewSupplementals1_Load(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// The handler is created once and cached. Removing it before adding it keeps exactly one
        /// subscription, however many times the control is loaded.
        /// </summary>
        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);

            if (supplementalDataUpdatedEventHandler == null)
            {
                supplementalDataUpdatedEventHandler = new EventHandler(ViewSupplementals_DataUpdated);
            }

            this.viewSupplementals1.DataUpdated -= supplementalDataUpdatedEventHandler;
            this.viewSupplementals1.DataUpdated += supplementalDataUpdatedEventHandler;
        }

        EventHandler supplementalDataUpdatedEventHandler;

        /// <summary>
        /// Only a DateLocation supplemental triggers the update; a null CurrentType would throw
        /// here.
        /// </summary>
        void ViewSupplementals_DataUpdated(object sender, EventArgs e)
        {
            if (this.viewSupplementals1.CurrentType.StandardSuppEnum == StandardSupps.DateLocation)
            {
                this.UpdateFromLocationSupplementalForNara();
            }
        }

        /// <summary>
        /// Runs only for the NARA custom sub-style. A missing cat_fld1 becomes "", and a dte_fld1
        /// that is not a DateTime becomes "". For example, if categ_5 already equals cat_fld1 and
        /// region already equals the short date string, nothing is written.
        /// </summary>
        void UpdateFromLocationSupplementalForNara()
        {
            if (this.TableModuleInfo.DataDirectory.CustomCollectionSubStyle == "NARA")
            {
                string catFld1 = SupplementalDataBase.GetLatestSupplementalValue(this.TableModuleInfo.DataDirectory.Supplementals[StandardSupps.DateLocation].TypeNumber, (int) currentPrimaryKey, this.TableModuleInfo.DataDirectory.ConnectionString, EntityTableNames.Objects, "cat_fld1") as string;

                if (catFld1 == null)
                {
                    catFld1 = "";
                }

                object dateField = SupplementalDataBase.GetLatestSupplementalValue(this.TableModuleInfo.DataDirectory.Supplementals[StandardSupps.DateLocation].TypeNumber, (int) currentPrimaryKey, this.TableModuleInfo.DataDirectory.ConnectionString, EntityTableNames.Objects, "dte_fld1");

                string dateStr = (dateField is DateTime) ? ((DateTime)dateField).ToShortDateString() : "";

                // Needs the summary panel to be a SummaryViewViewDesigner; a
                // SummaryViewObjectsBase panel makes this cast throw.
                ObjectsEntities entities = (ObjectsEntities)((SummaryViewViewDesigner) this.MainRedView).SummaryViewer.Entities;

                if (entities.ObjectsData.Categ_5 != catFld1 || entities.ObjectsData.Region != dateStr)
                {
                    EntityValueInfo evi;
                    // Keyed by each EntityValueInfo's Key, so each of the three columns appears
                    // once. Sortable12 receives the FlexDate sort string of the same date text.
                    Hashtable changedEntities = new Hashtable();

                    evi = new EntityValueInfo("objects", "categ_5", -1, catFld1);
                    changedEntities[evi.Key] = evi;

                    evi = new EntityValueInfo("objects", "region", -1, dateStr);
                    changedEntities[evi.Key] = evi;

                    evi = new EntityValueInfo("objects", "Sortable12", -1, FlexDate.ReturnDateSortString(dateStr));
                    changedEntities[evi.Key] = evi;

                    // Writes the three columns for the single current record under the current
                    // identity's name.
                    EntitiesInfo.FastUpdate(this.TableModuleInfo.DataDirectory, ((GenericIdentity) RedSecurity.CurrentIdentity).Name, EntityTableNames.Objects, new int[] { (int) currentPrimaryKey }, changedEntities, false, false, true);

                    // Mirrors the written values locally so the next comparison sees them and
                    // BindDataControls shows them. Sortable12 is not mirrored.
                    entities.ObjectsData.Categ_5 = catFld1;
                    entities.ObjectsData.Region = dateStr;

                    this.BindDataControls();
                }
            }
        }

        /// <summary>
        /// Repeats the supplemental-to-column sync after every save.
        /// </summary>
        public override void AfterSaving()
        {
            UpdateFromLocationSupplementalForNara();
        }

		private void barButtonItemDockPicturesRight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PictureViewerPosition = ImagesViewerPosition.DockRight;	
		}

		private void dockPanel1_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
		{
			PictureViewerPosition = ImagesViewerPosition.Tabbed ;
		}

		/// <summary>
		/// The base runs first, and then the image, supplemental and main tab controls are assigned
		/// to it.
		/// </summary>
		public override void SetupControlImageInformation()
		{
			base.SetupControlImageInformation();

			ImageTabPage = this.xtraTabPage3;
			SupplementalTabPage = this.xtraTabPage2 ;

			MainTabControl = this.xtraTabControl1;
		}

		#region ISupplementalsViewer Members
		/// <summary>
		/// Selecting tab 2 fires SelectedPageChanged when the page actually changes, which focuses
		/// the supplementals.
		/// </summary>
		public void ActivateSupplementalViewer()
        {
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
        }

		#endregion

		#region IAssociationPanelProvider Members
		#region AssociationPanel
		AssociationPanel IAssociationPanelProvider.AssociationPanel
		{
			get { return this._associationPanel; }
		}

		#endregion
		#endregion
	}

}
