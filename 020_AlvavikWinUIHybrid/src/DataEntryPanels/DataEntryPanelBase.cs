/*
 * Hosts one master-record data entry screen whose picture viewer can sit on a tab page or in a
 * dock panel at the right edge. Derived panels supply the summary view, the image viewer (through
 * IImagesViewer) and the key and image column names, and the base moves the viewer between the
 * image tab page and dockPanelImages while keeping the page's place in MainTabControl.
 * LoadUserControl stores the table metadata that the help-text lookups read, and it only sets up
 * the image viewer if SummaryViewPanel was assigned before it. BeforeSaving collects the changed
 * archaeology values that ArcheologyChangedValues then exposes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


// usings not needed in all project files - yet need to be here for GenDataEntryControl because they are included there
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Collections;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using  Alvavik.BusinessHybrid;
using  Alvavik.BusinessHybrid.Archeology;
using  Alvavik.BusinessHybrid.Entities;
using  Alvavik.CommonHybrid;
using  Alvavik.WinUIHybrid.ApplicationFramework;
using  Alvavik.WinUIHybrid.Controllers;
using  Alvavik.WinUIHybrid.Controls;
using  Alvavik.WinUIHybrid.Interfaces;

using EventHandler = System.EventHandler;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using Alvavik.WinUIHybrid.SummaryViewUserControls;



namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	// =============================================================================================
	//
	// The primary assumptions are that we are controlling a master/detail view around a single
	// master entity where the primary key for the master entity is of integral type.  We will provide
	// an existing primary key in the form of an integer to the show method on the DataEntryControl.
	// The answer as to whether we should show values or not comes from the datasource.
	// If the primary key is 0, we don't show anything, otherwise we bind our control
	// to the corresponding object.  The child controls that go into the panel can be manually instantiated
	// and added to it, or we can derive from this class as a base and they will be added in the
	// Load callback, which happends the first time the contronl is shown.
	//
	public class DataEntryPanelBase : XtraUserControl, IDataAccessMode, IRedDataShower, IDataEntryPanel
	{
		/// <summary>
		/// Only disposed when not null; InitializeComponent here never assigns it.
		/// </summary>
		private System.ComponentModel.Container components;
		/// <summary>
		/// Set by LoadUserControl; until then TableModuleInfo is null, and the help-text lookups
		/// that read it throw into their empty catch blocks.
		/// </summary>
		private TableModuleInfo tableModuleInfo;
		private DevExpress.XtraBars.BarManager barManagerDataEntry;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Docking.DockManager dockManager;
		private DevExpress.XtraBars.PopupMenu popupMenuImageDock;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelImages;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraTab.XtraTabControl mainTabControl;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelHierParents;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
		private DevExpress.XtraTab.XtraTabPage supplementalTabPage;
		private DevExpress.XtraTab.XtraTabPage imageTabPage;
		private DevExpress.XtraTab.XtraTabPage multimediaTabPage;

		/// <summary>
		/// Last known width of the image dock panel; -1 until DockedImagesWidth first reads a
		/// Visible or Hidden panel.
		/// </summary>
		private int dockedImagesWidth = -1;
		/// <summary>
		/// Cached position, set before any re-parenting in the PictureViewerPosition setter;
		/// IsImagesDocked and ToggleImageDocking read this field directly rather than the dock
		/// panel state.
		/// </summary>
		protected ImagesViewerPosition pictureViewerPosition = ImagesViewerPosition.Tabbed;
		/// <summary>
		/// Where the image page sat in MainTabControl before it was removed for docking, so that
		/// returning to Tabbed reinserts it at the same place.
		/// </summary>
		private int imageTabPageIndex = 1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDockImages;
		/// <summary>
		/// Shared with derived panels; supplies the help provider, the entities and the data
		/// binding used throughout this class.
		/// </summary>
		protected SummaryViewBase summaryViewPanel;


		[Browsable (false)]
		public TableModuleInfo TableModuleInfo
		{
			get
			{
				return tableModuleInfo;
			}
		}

		[Browsable (false)]
		public int DockedImagesWidth
		{
			get
			{
				// A Visible or Hidden (floating) panel reports its real width, so that width is
				// cached; in AutoHide the cached value is returned, which is -1 if no width has
				// been read yet.
				if (dockPanelImages.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
				{
					dockedImagesWidth = dockPanelImages.Width;
				}

				if (dockPanelImages.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
				{
					dockedImagesWidth = dockPanelImages.Width;
				}

				return dockedImagesWidth;
			}
			set
			{
				// The value is always cached but only applied to a panel that is currently
				// Visible, so a hidden or auto-hidden panel keeps its own width.
				dockedImagesWidth = value;

				if (dockPanelImages.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
				{
					dockPanelImages.Width = value;
				}
			}
		}

		[Browsable (false)]
		public virtual bool ImagesSupported
		{
			get
			{
				return false;
			}
			// Assignments are ignored, so the getter stays false in this class.
			set
			{
				// Do nothing when we support this, otherwise we blow out.
			}
		}

		[Browsable (false)]
		public virtual IRecordImageTasks ImageViewerControl
		{
			get
			{
				return null;
			}
		}

		[Browsable (false)]
		public XtraTabControl MainTabControl
		{
			get
			{
				return mainTabControl;
			}
			set
			{
				// Returning early on the same instance keeps SelectedPageChanged from being
				// subscribed a second time on that control.
				if (mainTabControl == value)
				{
					return;
				}

				mainTabControl = value;

				if (MainTabControl != null)
				{
					MainTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(MainTabControl_SelectedPageChanged);
				}
			}
		}

		[Browsable (false)]
		public XtraTabPage SupplementalTabPage
		{
			get
			{
				return supplementalTabPage;
			}
			set
			{
				if (supplementalTabPage == value)
				{
					return;
				}

				supplementalTabPage = value;
			}
		}

		[Browsable (false)]
		public XtraTabPage ImageTabPage
		{
			get
			{
				return imageTabPage;
			}
			set
			{
				if (imageTabPage == value)
				{
					return;
				}

				imageTabPage = value;

				if (summaryViewPanel != null)
				{
					// Help text comes from the master table's metadata for ImageLinkColumn; if any
					// part of that lookup throws, the page gets no help text and the assignment
					// still stands.
					try
					{
						summaryViewPanel.RedHelpProvider.SetHelpText(ImageTabPage,
																	 new RedHelpHolder (TableModuleInfo.DataDirectory[TableModuleInfo.MasterEntityTableName].FieldData[ImageLinkColumn]
																					   .DefaultFieldMetadata.UserHelp));
					}
					catch
					{
					}
				}
			}
		}

		[Browsable (false)]
		public XtraTabPage MultimediaTabPage
		{
			get
			{
				return multimediaTabPage;
			}
			set
			{
				if (multimediaTabPage == value)
				{
					return;
				}

				multimediaTabPage = value;
			}
		}


		// =============================================================================================
		// Form load handler
		// =============================================================================================
		#region OnLoad

		protected override void OnLoad (EventArgs e)
		{
			base.OnLoad (e);

			TranslateForm.TranslateControls (this);
		}

		#endregion OnLoad

		// =============================================================================================
		// Functionality
		// =============================================================================================
		#region Methods

		public bool IsImageControlVisible
		{
			get 
			{
				// True only when the panel implements IImagesViewer, has a viewer, and that viewer
				// is Visible.
				if ((this is IImagesViewer && ((IImagesViewer)this).ImageViewer != null && ((IImagesViewer)this).ImageViewer.Visible))
				{
					return true;
				}
				return false;
			}
		}

		public void ActivateImageTab ()
		{
			// The Contains check matters because the image page is removed from the tab control
			// while the viewer is docked or floating; selecting it then is skipped.
			if (MainTabControl != null && ImageTabPage != null && MainTabControl.TabPages.Contains (ImageTabPage))
			{
				MainTabControl.SelectedTabPage = ImageTabPage;
			}
		}

		public void ActivateMultimediaTab ()
		{
			if (MainTabControl != null && MultimediaTabPage != null && MainTabControl.TabPages.Contains (MultimediaTabPage))
			{
				MainTabControl.SelectedTabPage = MultimediaTabPage;
			}
		}
		#endregion Methods

		// =============================================================================================
		// Properties
		// =============================================================================================
		#region Properties

		[Browsable (false)]
		public virtual IRedDataBindingView MainRedView
		{
			get
			{
				return null;
			}
		}

		public virtual ImagesViewerPosition PictureViewerPosition
		{
			get
			{
				// The position is derived from the dock panel each time: Hidden maps to Float,
				// AutoHide to Tabbed and Visible to DockRight; any other visibility returns the
				// cached value unchanged.
				switch (dockPanelImages.Visibility)
				{
					case DevExpress.XtraBars.Docking.DockVisibility.Hidden:
						pictureViewerPosition = ImagesViewerPosition.Float;
						break;
					case DevExpress.XtraBars.Docking.DockVisibility.AutoHide:
						pictureViewerPosition = ImagesViewerPosition.Tabbed;
						break;
					case DevExpress.XtraBars.Docking.DockVisibility.Visible:
						pictureViewerPosition = ImagesViewerPosition.DockRight;
						break;
				}

				return pictureViewerPosition;
			}
			set
			{
				// The comparison uses the cached field, so setting the position it already holds
				// does nothing and no controls are moved.
				if (pictureViewerPosition == value)
				{
					return;
				}

				// Only panels that implement IImagesViewer have a viewer to move; on all others
				// the value is dropped.
				if (!(this is IImagesViewer))
				{
					return;
				}

				if (value == ImagesViewerPosition.DockRight || value == ImagesViewerPosition.Float)
				{
					// Worked example: with tabs [Main, Images, Supplementals], docking stores
					// index 1 and removes Images, and a later return to Tabbed inserts it back at
					// index 1.
					pictureViewerPosition = value;

					//store the image-tab position in the mainTabControl
					imageTabPageIndex = MainTabControl.TabPages.IndexOf (ImageTabPage);

					//remove the image-page from the mainTabControl
					MainTabControl.TabPages.Remove (ImageTabPage);

					//remove the image-panel from its current container
					((IImagesViewer)this).ImageViewer.Parent.Controls.Remove (((IImagesViewer)this).ImageViewer);

					//display the image-panel in the dockPanel
					dockPanelImages.Controls.Add (((IImagesViewer)this).ImageViewer);

					//display the dockPanel
					if (value == ImagesViewerPosition.Float)
					{
						// Float uses Hidden visibility, matching the getter's Hidden-to-Float
						// mapping, so a read right after the set reports Float.
						dockPanelImages.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
					}
					else
					{
						dockPanelImages.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
					}

					dockPanelImages.Show ();
				}
				if (value == ImagesViewerPosition.Tabbed)
				{
					// The field is updated before Close below; if closing raises ClosedPanel,
					// dockPanelImages_ClosedPanel sets Tabbed again and returns at the equality
					// check instead of moving the viewer a second time.
					pictureViewerPosition = value;

					//remove the image-panel from the dockingPanel
					dockPanelImages.Controls.Remove (((IImagesViewer)this).ImageViewer);
					//hide the dockPanel
					dockPanelImages.Close ();

					//display the image-panel on the image-page
					ImageTabPage.Controls.Add (((IImagesViewer)this).ImageViewer);

					//set the image-page at it's previous position
					MainTabControl.TabPages.Insert (imageTabPageIndex, ImageTabPage);

					//select the image-page
					ImageTabPage.Show ();
				}
			}
		}


		public virtual SummaryViewBase SummaryViewPanel
		{
			get
			{
				return summaryViewPanel;
			}
			set
			{
				// Assigning the same panel again is a no-op, so its binding children are not added
				// twice.
				if (value == summaryViewPanel)
				{
					return;
				}

				summaryViewPanel = value;

				try
				{
					// Failures here, including the NullReferenceException when null is assigned,
					// are published through ExceptionManager rather than thrown to the caller; the
					// field keeps the new value either way.
					summaryViewPanel.AddBindingViewChildren(Controls);
				}
				catch (Exception exc)
				{
					ExceptionManager.Publish (exc);
				}
			}
		}

		public virtual string PrimaryKeyColumn
		{
			get
			{
				return null;
			}
		}

		public virtual string ImageLinkColumn
		{
			get
			{
				return null;
			}
		}

		public virtual string ImageLinkValue
		{
			get
			{
				return null;
			}
		}

		#endregion

		// =============================================================================================
		// Constructor
		// =============================================================================================
		#region Constructor

		public DataEntryPanelBase()
		{
			InitializeComponent ();

			// Must follow InitializeComponent, which creates barManagerDataEntry; registering any
			// earlier would pass null.
			ControlSettingManagement.RegisterBarManager (barManagerDataEntry);
		}

		#endregion Constructor

		// =============================================================================================
		// DataBindings
		// =============================================================================================
		#region DataBinding

		public virtual void BindDataControls ()
		{
			// The summary view does the actual binding; BindDataControlsFinished is raised in
			// every case, including when no summary view is set.
			if (SummaryViewPanel != null)
			{
				SummaryViewPanel.BindDataControls ();
			}

			OnBindDataControlsFinished (EventArgs.Empty);
		}
		public event EventHandler BindDataControlsFinished;
		
		public virtual void OnBindDataControlsFinished(EventArgs ea)
		{
			// With no subscribers the event delegate is null, so it is checked before invoking.
			if (BindDataControlsFinished != null)
			{
				BindDataControlsFinished(this, ea);
			}
		}

		/// <summary>
		/// Load method for when the user control is instantiated.
		/// </summary>
		/// <param name="tableModuleInfo"></param>
		public virtual void LoadUserControl (TableModuleInfo tableModuleInfo)
		{
			// Stored first because the help-text lookups below read it through the TableModuleInfo
			// property.
			this.tableModuleInfo = tableModuleInfo;

			// Image setup needs the summary view's entities and help provider, so a panel whose
			// SummaryViewPanel is still null at this point skips it entirely.
			if (summaryViewPanel != null)
			{
				if (this is IImagesViewer)
				{
					((IImagesViewer)this).ImageViewer.LoadUserControl (summaryViewPanel.Entities, TableModuleInfo.DataDirectory);

					string masterEntityTableName = TableModuleInfo.MasterEntityTableName;

					// Both help texts come from the same metadata entry; if the lookup throws, the
					// viewer and page are left without help text and loading goes on.
					try
					{
						summaryViewPanel.RedHelpProvider.SetHelpText(((IImagesViewer)this).ImageViewer,
																	new RedHelpHolder(TableModuleInfo.DataDirectory[masterEntityTableName].FieldData[ImageLinkColumn]
																				  .DefaultFieldMetadata.UserHelp));

						if(ImageTabPage != null)
						{ 
							summaryViewPanel.RedHelpProvider.SetHelpText(ImageTabPage,
																	    new RedHelpHolder(TableModuleInfo.DataDirectory[masterEntityTableName].FieldData[ImageLinkColumn]
																					  .DefaultFieldMetadata.UserHelp));
						}
					}
					catch
					{
					}
				}
			}
			// Runs on every load, after the viewer setup, so controls added there are translated
			// as well.
			TranslateForm.TranslateControls (this);
		}

		#endregion DataBinding

		// =============================================================================================
		// Component Designer generated handlers
		// =============================================================================================
		#region Disposer

		protected override void Dispose (bool disposing)
		{
			// Nothing is disposed here when components is null.
			if (disposing && components != null)
			{
				components.Dispose ();
			}

			base.Dispose (disposing);
		}

		#endregion Disposer

		// =============================================================================================
		// Component Designer generated handlers
		// =============================================================================================
		#region Component Designer generated code

		public virtual void Show (object primaryKeyValue)
		{
		}

		/// <summary>
		/// Both dock panels are created as hidden AutoHide panels owned by dockManager; the images
		/// panel may only dock to the right and cannot float from the user interface or by
		/// double-click.
		/// </summary>
		private void InitializeComponent ()
		{
			this.barManagerDataEntry = new DevExpress.XtraBars.BarManager();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.dockManager = new DevExpress.XtraBars.Docking.DockManager();
			this.dockPanelImages = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.dockPanelHierParents = new DevExpress.XtraBars.Docking.DockPanel();
			this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
			this.barButtonItemDockImages = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuImageDock = new DevExpress.XtraBars.PopupMenu();
			((System.ComponentModel.ISupportInitialize)(this.barManagerDataEntry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
			this.dockPanelImages.SuspendLayout();
			this.dockPanelHierParents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuImageDock)).BeginInit();
			this.SuspendLayout();
			// 
			// barManagerDataEntry
			// 
			this.barManagerDataEntry.DockControls.Add(this.barDockControlTop);
			this.barManagerDataEntry.DockControls.Add(this.barDockControlBottom);
			this.barManagerDataEntry.DockControls.Add(this.barDockControlLeft);
			this.barManagerDataEntry.DockControls.Add(this.barDockControlRight);
			this.barManagerDataEntry.DockManager = this.dockManager;
			this.barManagerDataEntry.Form = this;
			this.barManagerDataEntry.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDockImages});
			// The next free bar item id; the only bar item, barButtonItemDockImages, uses id 0.
			this.barManagerDataEntry.MaxItemId = 1;
			// 
			// dockManager
			// 
			this.dockManager.Form = this;
			this.dockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelImages,
            this.dockPanelHierParents});
			this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar"});
			// 
			// dockPanelImages
			// 
			this.dockPanelImages.Controls.Add(this.dockPanel1_Container);
			this.dockPanelImages.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
			this.dockPanelImages.ID = new System.Guid("9e52841d-c00e-472a-8c7b-980fda38d56d");
			this.dockPanelImages.Location = new System.Drawing.Point(424, 0);
			this.dockPanelImages.Name = "dockPanelImages";
			this.dockPanelImages.Options.AllowDockBottom = false;
			this.dockPanelImages.Options.AllowDockFill = false;
			this.dockPanelImages.Options.AllowDockLeft = false;
			this.dockPanelImages.Options.AllowDockTop = false;
			this.dockPanelImages.Options.AllowFloating = false;
			this.dockPanelImages.Options.FloatOnDblClick = false;
			this.dockPanelImages.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
			this.dockPanelImages.SavedIndex = 0;
			this.dockPanelImages.Size = new System.Drawing.Size(165, 448);
			this.dockPanelImages.Text = "Images";
			// Starting in AutoHide makes the PictureViewerPosition getter report Tabbed, which
			// matches the field's initial value.
			this.dockPanelImages.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
			// Closing the images panel sends the viewer back to the tab page.
			this.dockPanelImages.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelImages_ClosedPanel);
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Location = new System.Drawing.Point(3, 20);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(194, 425);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// dockPanelHierParents
			// 
			this.dockPanelHierParents.Controls.Add(this.controlContainer1);
			this.dockPanelHierParents.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
			this.dockPanelHierParents.ID = new System.Guid("04684b60-1533-4a25-a17d-2b9ea9764a1c");
			this.dockPanelHierParents.Location = new System.Drawing.Point(0, -200);
			this.dockPanelHierParents.Name = "dockPanelHierParents";
			this.dockPanelHierParents.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Top;
			this.dockPanelHierParents.SavedIndex = 0;
			this.dockPanelHierParents.Size = new System.Drawing.Size(624, 200);
			this.dockPanelHierParents.Text = "Hierarchical Parents";
			this.dockPanelHierParents.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
			// 
			// controlContainer1
			// 
			this.controlContainer1.Location = new System.Drawing.Point(3, 20);
			this.controlContainer1.Name = "controlContainer1";
			this.controlContainer1.Size = new System.Drawing.Size(618, 177);
			this.controlContainer1.TabIndex = 0;
			// 
			// barButtonItemDockImages
			// 
			this.barButtonItemDockImages.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItemDockImages.Caption = "Dock Pictures Tab";
			this.barButtonItemDockImages.Id = 0;
			this.barButtonItemDockImages.Name = "barButtonItemDockImages";
			// A check-style button, so its Down state can show whether the images are docked.
			this.barButtonItemDockImages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDockImages_ItemClick);
			// 
			// popupMenuImageDock
			// 
			this.popupMenuImageDock.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDockImages)});
			this.popupMenuImageDock.Manager = this.barManagerDataEntry;
			this.popupMenuImageDock.Name = "popupMenuImageDock";
			// 
			// DataEntryPanelBase
			// 
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "DataEntryPanelBase";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.Size = new System.Drawing.Size(624, 448);
			// The Load event runs SetupControlImageInformation, which does nothing in this class.
			this.Load += new System.EventHandler(this.DataEntryPanelBase_Load);
			((System.ComponentModel.ISupportInitialize)(this.barManagerDataEntry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
			this.dockPanelImages.ResumeLayout(false);
			this.dockPanelHierParents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.popupMenuImageDock)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code
		/// <summary>
		/// Starts as Inactive until a caller sets DataAccessMode.
		/// </summary>
		private EDataAccessMode dataAccessMode = EDataAccessMode.Inactive;

		#region IDataAccessMode Members
		public EDataAccessMode DataAccessMode
		{
			get
			{
				return dataAccessMode;
			}
			set
			{
				// Stored before the walk because UpdateDataAccessMode reads the field rather than
				// taking the value as a parameter.
				dataAccessMode = value;

				// Pages are collected during the walk and removed afterwards, because removing a
				// page while its parent's Controls collection is being enumerated would change
				// that collection mid-loop.
				ArrayList pagesToRemove = new ArrayList();

				UpdateDataAccessMode(Controls, pagesToRemove);

				foreach(XtraTabPage page in pagesToRemove)
				{
					((XtraTabControl)page.Parent).TabPages.Remove(page);
				}
			}
		}

		/// <summary>
		/// Walks the control tree depth first, but does not descend into a control that implements
		/// IDataAccessMode; that control receives the mode and its own children are not visited
		/// here.
		/// </summary>
		private void UpdateDataAccessMode(Control.ControlCollection controls, ArrayList pagesToRemove)
		{
			foreach(Control c in controls)
			{
				if(c is IDataAccessMode)
				{
					((IDataAccessMode)c).DataAccessMode = dataAccessMode;

					// Only the direct parent page of such a control is queued, and only when that
					// parent is an XtraTabPage.
					if(((IDataAccessMode)c).TabPageShouldDisappear && c.Parent is XtraTabPage)
					{
						pagesToRemove.Add(c.Parent);
					}
				}
				else
				{
					UpdateDataAccessMode(c.Controls, pagesToRemove);
				}
			}
		}
		
		#endregion

		public virtual void SetupControlImageInformation()
		{

		}

		/// <summary>
		/// Fires when the user closes the dock panel, so a closed panel always hands the viewer
		/// back to its tab page.
		/// </summary>
		private void dockPanelImages_ClosedPanel (object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
		{
			// set default behavior to be tabbed.
			PictureViewerPosition = ImagesViewerPosition.Tabbed;
		}

		private void DataEntryPanelBase_Load(object sender, EventArgs e)
		{
			SetupControlImageInformation();
		}

		public bool IsImagesDocked
		{
			get
			{
				// Read from the cached field, so both DockRight and Float count as docked.
				if (pictureViewerPosition == ImagesViewerPosition.Tabbed)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Returns the new docked state; Tabbed switches to DockRight, and either DockRight or
		/// Float switches back to Tabbed.
		/// </summary>
		public bool ToggleImageDocking ()
		{
			if (pictureViewerPosition == ImagesViewerPosition.Tabbed)
			{
				PictureViewerPosition = ImagesViewerPosition.DockRight;
				// The panel is Visible after docking, so the getter reads and caches its current
				// width and the setter writes that same width back to it.
				DockedImagesWidth = DockedImagesWidth;
				return true;
			}

			PictureViewerPosition = ImagesViewerPosition.Tabbed;
			return false;
		}

		private void barButtonItemDockImages_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Keeps the check button's pressed state in line with the docking state returned by
			// the toggle.
			barButtonItemDockImages.Down = ToggleImageDocking();
		}

		/// <summary>
		/// The panel itself never asks a parent tab page to remove it.
		/// </summary>
		public bool TabPageShouldDisappear
		{
			get
			{
				return false;
			}
		}

		private void MainTabControl_SelectedPageChanged (object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// Switching to the image or supplementals page points the help listeners at that
			// page's help text; switching to any other page leaves them unchanged.
			if (e.Page == ImageTabPage && summaryViewPanel != null)
			{
				// replaces help text with that for the Image Page
				summaryViewPanel.RedHelpProvider.UpdateListeners(ImageTabPage);
			}

			if ((this is ISupplementalsViewer) && (e.Page == SupplementalTabPage) && summaryViewPanel != null)
			{
				// replaces help text with that for the supplementals page
				summaryViewPanel.RedHelpProvider.UpdateListeners(((ISupplementalsViewer)this).ViewSupplementals);
			}
		}
		
		
		// Changed values
		Hashtable changedValues = null;
		
		/// <summary>
		/// Null until BeforeSaving first runs; afterwards it holds the values collected by the most
		/// recent BeforeSaving call.
		/// </summary>
		public Hashtable ArcheologyChangedValues
		{
			get
			{
				return changedValues;
			}
		}
		
		private void GetArcheologyChangedValues()
		{
			
			// Reset on every call, so a panel whose MainRedView is not a SummaryViewViewDesigner
			// ends up with an empty table; in this class MainRedView returns null.
			changedValues = new Hashtable();
			
			if (MainRedView is SummaryViewViewDesigner)
			{
				EntitiesInfo ei = ((SummaryViewViewDesigner)MainRedView).SummaryViewer.Entities;
				
				// The argument after null is true when the master entity is a sub record of
				// SiteData or MstrcxtData; && binds tighter than ||, so each IsSubRecord check
				// applies only to its own type.
				changedValues = ArcheologyCommonTools.GetArcheologyChangedValues(ei, true, DataAccessMode, ((SummaryViewViewDesigner)MainRedView).SummaryViewer.EnforcingTpq,
				                                                                     ((SummaryViewViewDesigner)MainRedView).SummaryViewer.Tpq, null, 
				                                                                    (ei.MasterEntity is SiteData) && (((SiteData)ei.MasterEntity).IsSubRecord) /* Disable detecting changed metavalues for site sub record */
				                                                               		|| ei.MasterEntity is MstrcxtData && ((MstrcxtData)ei.MasterEntity).IsSubRecord /* Disable detecting changed metavalues for mstrcxt sub record */
				                                                               		, false);
			}
		}
		
		/// <summary>
		/// Collects the changed values before the save runs, so ArcheologyChangedValues reflects
		/// the record as it was at that point.
		/// </summary>
		public virtual void BeforeSaving()
		{
			GetArcheologyChangedValues();
		}
		
		/// <summary>
		/// Does nothing in this class.
		/// </summary>
		public virtual void AfterSaving()
		{
		}
	}
}
