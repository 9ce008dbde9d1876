/*
 * Displays the images attached to a record and lets the user manage them. It has a reorderable
 * thumbnail list, a full-size view of the selected image, a details pane, and DevExpress bars for
 * switching view, importing, deleting, copying, reordering, zooming and printing. LoadImageKey and
 * RefreshView load an ImagingDataEntry for imageKey, build RedPhoto objects from it and fill the
 * list. Selection changes then drive the full view, the details pane and which bar buttons are
 * enabled. Imports, dropped files, deletes and moves change the stored data through
 * imageController or imagingData, then reload the list and raise ImageDataUpdated. DataAccessMode
 * and UpdateActions decide what the user may do.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.WinUIHybrid.Reports;
using Alvavik.WinUIHybrid.Interfaces;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using Alvavik.WinUIHybrid.Controllers;
using DevExpress.XtraPrinting;
using Alvavik.WinUIControls;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Language;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.CommonHybrid;


namespace Alvavik.WinUIHybrid.Controls 
{
	public partial class ImageViewer : RedUserControlBase, IDataAccessMode, IMergeWithBarManager, IRecordImageTasks
    {
        #region Private Fields
        /// <summary>
        /// Width in pixels given to the thumbnail list when it is docked left in FilmStrip mode.
        /// </summary>
        private const int thumbnailFilmWidth = 200;
		private ImageListViewReorder photoListView1;
        private PaneCaption paneCaption1;
        private FullImageView fullImageView1;
        private ImageDetails imageDetails1;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem barSubItem1;
        private BarCheckItem barCheckItem1;
        private BarCheckItem barCheckItem2;
        private BarCheckItem barCheckItem3;
        private BarCheckItem barCheckItem4;
        private System.ComponentModel.IContainer components;
        private BarSubItem barSubItem2;
        private BarButtonItem barButtonItem1;
        /// <summary>
        /// Data for the current image key. It is replaced by a new instance on each load or
        /// refresh, so it is only valid until the next RefreshView.
        /// </summary>
        protected ImagingDataEntry imagingData;
        /// <summary>
        /// Performs imports, deletes, copies and additions, and reports progress through its
        /// UpdateProgress event. The constructor configures it from SystemOptions.
        /// </summary>
        protected ImageController imageController;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private Bar bar2;
        private BarEditItem barEditItem1;
        private RepositoryItemProgressBar repositoryItemProgressBar1;
        private Thread progressThread;
        /// <summary>
        /// Defaults to FilmStrip. Because the ViewMode setter ignores an unchanged value, the
        /// constructor calls SetViewMode directly to apply this default.
        /// </summary>
        protected ImageViewerViewMode viewMode = ImageViewerViewMode.FilmStrip;
        protected bool showDetails = true;
        private BarButtonItem barButtonDelete;
        private BarButtonItem barButtonProperties;
        private PopupMenu popupMenu1;
        private BarButtonItem barButtonMoveNext;
        private BarButtonItem barButtonMovePrev;
        private BarButtonItem barButtonMoveTop;
        private BarButtonItem barButtonMoveBottom;
        private Bar bar3;
        /// <summary>
        /// Key whose images are loaded. LoadImageKey replaces it, and every import, drop and
        /// refresh uses the current value.
        /// </summary>
        private string imageKey = "TestImages";
        /// <summary>
        /// Directory passed to RedPhoto.GetPhotos and RedPhoto.CreateThumbnail when building or
        /// creating thumbnails.
        /// </summary>
        private string thumbnailDirectory = @"c:\vrediscov.quabevik\thumbnails\";
        /// <summary>
        /// Pane caption texts for the three view modes, translated once when the control is
        /// constructed.
        /// </summary>
        private  string  PhotoThumbnailsTitle = Language.TranslateMessage("Thumbnails");
        private  string PhotoFilmStripTitle = Language.TranslateMessage("Film Strip");
        private  string PhotoShowTitle = Language.TranslateMessage("Slide Show");
        private ImageList imageList1;
        private BarButtonItem barButtonCopy;
        private RedLabelInfoBox redLabelInfoBoxAddModeInfo;
        /// <summary>
        /// Title handed to the contact sheet report. It stays empty until SetRecordTitle is called.
        /// </summary>
        private string recordTitle = "";
        private BarButtonItem barButtonItemPrintBestFit;
        private BarButtonItem barButtonItemPrintNative;
        private BarButtonItem barButtonItemZoomImage;
        private Bar mainBar;
        private PrintingSystem printingSystem1;
        private BarButtonItem barButtonItemPrintContactSheet;
        private System.Windows.Forms.Timer releaseResourcesTimer;
        private System.Windows.Forms.Timer checkVisibilityTimer;
        private BarButtonItem barButtonItemMoveImageToTop;
        private BarButtonItem barButtonItemMoveImageUp;
        private BarButtonItem barButtonItemMoveImageDown;
        private BarButtonItem barButtonItemMoveImageToBottom;
        #endregion Private Fields

        #region Constructors

        public ImageViewer()
		{
			// Must run first, because every statement below uses controls and bar items that it
			// creates.
			InitializeComponent();
            ControlSettingManagement.RegisterBarManager(barManager1);
            barManager1.Images = MainGlyphLists.Glyphs.SmallImages;
            
			// The progress bar item starts hidden; UpdateProgress shows it again while the
			// controller reports progress.
			HideProgress();


            
            // The details check item is checked before its handler is attached, so this assignment
            // does not reach ShowDetails; the details pane is hidden explicitly further down.
            barCheckItem3.Checked = true;
			barCheckItem3.CheckedChanged += new ItemClickEventHandler(barCheckItem3_CheckedChanged);


            imageController = new ImageController();
            // Without SystemOptions, the controller keeps whatever directory and storage settings
            // it starts with.
            if (SystemOptions.Instance != null)
            {
                imageController.PhotosDirectory = SystemOptions.Instance.FullImageInternalPath;
                imageController.ThumbnailDirectory = SystemOptions.Instance.ThumbnailImagePath;
                imageController.ImageStorageType = SystemOptions.Instance.ImageStorageType;
                imageController.ImageThumbnailStorageType = SystemOptions.Instance.ThumbnailStorageType;
            }

			imageController.UpdateProgress+=new EventHandler(imageController_UpdateProgress);
		
            ShowDetails = false;

            // Gives the inner image box the same context menu as the list and the full view, so
            // right-clicking the picture itself opens it too.
            barManager1.SetPopupContextMenu(fullImageView1.RedImageBox, popupMenu1);

            // Applies the default FilmStrip layout and check states.
            SetViewMode();

            // the reordering event related to menu and toolbar options
            photoListView1.ItemsMoved += new ItemsMovedEventHandlerDelegate(photoListView1_ItemsMoved);
            // Handler added after the reorder hook; its body does nothing.
            fullImageView1.VisibleChanged += new EventHandler(fullImageView1_VisibleChanged);

            // Translation runs last, so it reaches every control and bar item created above.
            TranslateForm.TranslateControls(this);
            TranslateForm.TranslateBarManager(this.barManager1);
		}

        /// <summary>
        /// Stores the title used as the heading of the printed contact sheet.
        /// </summary>
        public void SetRecordTitle(string Title)
        {
            recordTitle = Title;
        }

        /// <summary>
        /// Number of thumbnails in the list, or 0 if the list does not exist.
        /// </summary>
        public int ImageCount
        {
            get
            {
                if (photoListView1 != null)
                {

                    // special code to keep track of whether or not images are set in the tabs
                    if (this.Parent is DevExpress.XtraTab.XtraTabPage)
                    {
                        // Reading this property also updates the parent tab page icon: a glyph
                        // when there are images, none when there are none.
                        if (photoListView1.Items.Count > 0)
                        {
                            ((DevExpress.XtraTab.XtraTabPage)this.Parent).Image = MainGlyphLists.Glyphs.SmallImages.Images[36];
                        }
                        else
                        {
                            ((DevExpress.XtraTab.XtraTabPage)this.Parent).Image = null;
                        }
                    }

                    return photoListView1.Items.Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Clears the full-size view, dropping the image it is holding.
        /// </summary>
        public void ReleaseImageMemory()
        {
            fullImageView1.Photo = null;
        }

        /// <summary>
        /// Loads and shows the images for a key and selects the first one, which fills the full
        /// view and details pane through the selection handler.
        /// </summary>
        public void LoadImageKey(string imageKeyToLoad)
        {
            imageKey = imageKeyToLoad;

            imagingData = new ImagingDataEntry();
            fullImageView1.Photo = null;
            // An empty key returns with a fresh ImagingDataEntry and no photo shown, without
            // calling SetThumbnails.
            if (imageKeyToLoad == string.Empty)
            {
                return;
            }

            imagingData.LoadByImageKey(imageKey);
            RedPhoto[] photos = RedPhoto.GetPhotos(imagingData, thumbnailDirectory);
            photoListView1.SetThumbnails("Objects Album", photos);

            if (photoListView1.Items.Count > 0)
            {
                // Selecting item 0 raises SelectedIndexChanged, which loads the full image and
                // details.
                photoListView1.Items[0].Selected = true;
            }
           
        }
        
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
  
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }
     
        /// <summary>
        /// Setting a different mode re-lays out the control; setting the current mode does nothing.
        /// </summary>
        public ImageViewerViewMode ViewMode
		{
			get { return viewMode; }
			set
			{
				if (this.viewMode != value)
				{
					viewMode = value;
					SetViewMode();
				}
			}
		}

		/// <summary>
		/// Stores the flag and shows or hides the details pane when it exists. The null check lets
		/// this run before the pane is created.
		/// </summary>
		public bool ShowDetails
		{
			get { return showDetails; }
			set 
			{
				showDetails = value;
				if (imageDetails1 != null)
				{
					imageDetails1.Visible = showDetails;
				}
			}
		}

		/// <summary>
		/// Lays out the list and full view for the current mode and syncs the three view check
		/// items, so exactly one is checked. Layout is suspended so that the dock, size and z-order
		/// changes are applied together.
		/// </summary>
		public void SetViewMode()
		{
            this.SuspendLayout();
			switch (this.ViewMode)
			{
				case ImageViewerViewMode.FilmStrip:
					photoListView1.Visible = true;
                    // Brings the whole control in front of its siblings before its children are
                    // rearranged.
                    BringToFront();
                    photoListView1.Dock = DockStyle.Left;
					photoListView1.Width = thumbnailFilmWidth;
					fullImageView1.Visible = true;
					fullImageView1.BringToFront();
					fullImageView1.Dock = DockStyle.Fill;
                    
                    barCheckItem1.Checked = true;
					barCheckItem2.Checked = false;
					barCheckItem4.Checked = false;
                    paneCaption1.Text = PhotoFilmStripTitle;
					break;

                // Both children fill the control here. The full view is brought to the front, so
                // it covers the list and shows the image large.
                case ImageViewerViewMode.PhotoShow:
                    photoListView1.Visible = true;
					photoListView1.Dock = DockStyle.Fill;
					fullImageView1.Visible = true;
                    BringToFront();
					fullImageView1.BringToFront();
					
                    barCheckItem1.Checked = false;
					barCheckItem2.Checked = false;
					barCheckItem4.Checked = true;
                    paneCaption1.Text = PhotoShowTitle;
					break;

				// The full view is hidden, so the filled thumbnail list takes all the space.
				case ImageViewerViewMode.Thumbnails:
					fullImageView1.Visible = false;
                    photoListView1.Visible = true;
                    BringToFront();
                    photoListView1.BringToFront();
                    photoListView1.Dock = DockStyle.Fill;
					barCheckItem1.Checked = false;
					barCheckItem2.Checked = true;
					barCheckItem4.Checked = false;
                    paneCaption1.Text = PhotoThumbnailsTitle;
					break;

			}
            this.ResumeLayout();
		}

		public void UpdateThumbnails(string ImageKey)
		{

		}

        /// <summary>
        /// Disposes the designer container, which owns the bar manager, popup menu, image list,
        /// printing system and both timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Draws a one-pixel frame inside the dock padding. The rectangle is inflated by 1 minus
		/// the padding, so a padding of 5 shrinks it by 4 on each side. For a 662x478 control that
		/// gives x=4, y=4, 653 wide and 469 high.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = new Rectangle(0,0, this.Width-1, this.Height-1);

			r.Inflate(-this.DockPadding.All +1, -this.DockPadding.All +1);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
			base.OnPaint(e);
		}

		#endregion Constructors

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageViewer));
            this.photoListView1 = new Alvavik.WinUIHybrid.Controls.ImageListViewReorder();
            this.paneCaption1 = new Alvavik.WinUIControls.PaneCaption();
            this.fullImageView1 = new Alvavik.WinUIHybrid.Controls.FullImageView();
            this.imageDetails1 = new Alvavik.WinUIHybrid.Controls.ImageDetails();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem4 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZoomImage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintBestFit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintNative = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintContactSheet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProperties = new DevExpress.XtraBars.BarButtonItem();
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonMoveTop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMovePrev = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMoveNext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMoveBottom = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItemMoveImageToTop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMoveImageUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMoveImageDown = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMoveImageToBottom = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.redLabelInfoBoxAddModeInfo = new Alvavik.WinUIHybrid.Controls.RedLabelInfoBox();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.releaseResourcesTimer = new System.Windows.Forms.Timer(this.components);
            this.checkVisibilityTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // photoListView1
            // 
            this.photoListView1.AllowDrop = true;
            this.photoListView1.AllowRowReorder = true;
            this.photoListView1.BackColor = System.Drawing.Color.White;
            this.photoListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.photoListView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.photoListView1.Location = new System.Drawing.Point(0, 67);
            this.photoListView1.Name = "photoListView1";
            this.barManager1.SetPopupContextMenu(this.photoListView1, this.popupMenu1);
            this.photoListView1.Size = new System.Drawing.Size(188, 389);
            this.photoListView1.TabIndex = 0;
            this.photoListView1.UseCompatibleStateImageBehavior = false;
            this.photoListView1.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.photoListView1_AfterLabelEdit);
            this.photoListView1.SelectedIndexChanged += new System.EventHandler(this.photoListView1_SelectedIndexChanged);
            this.photoListView1.DoubleClick += new System.EventHandler(this.photoListView1_DoubleClick);
            this.photoListView1.FilesDropped += new FilesDroppedEventHandlerDelegate(this.photoListView1_FilesDropped);
            // 
            // paneCaption1
            // 
            this.paneCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneCaption1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.paneCaption1.InactiveGradientHighColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.paneCaption1.InactiveGradientLowColor = System.Drawing.Color.White;
            this.paneCaption1.InactiveTextColor = System.Drawing.Color.Black;
            this.paneCaption1.Location = new System.Drawing.Point(0, 47);
            this.paneCaption1.Name = "paneCaption1";
            this.paneCaption1.Size = new System.Drawing.Size(662, 20);
            this.paneCaption1.TabIndex = 6;
            this.paneCaption1.Text = "Thumbnails";
            // 
            // fullImageView1
            // 
            this.fullImageView1.Appearance.BackColor = System.Drawing.Color.White;
            this.fullImageView1.Appearance.Options.UseBackColor = true;
            this.fullImageView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fullImageView1.Location = new System.Drawing.Point(188, 67);
            this.fullImageView1.Name = "fullImageView1";
            this.fullImageView1.Padding = new System.Windows.Forms.Padding(5);
            this.fullImageView1.Photo = null;
            this.barManager1.SetPopupContextMenu(this.fullImageView1, this.popupMenu1);
            this.fullImageView1.Size = new System.Drawing.Size(291, 389);
            this.fullImageView1.TabIndex = 8;
            this.fullImageView1.Load += new System.EventHandler(this.fullImageView1_Load);
            // 
            // imageDetails1
            // 
            this.imageDetails1.Dock = System.Windows.Forms.DockStyle.Right;
            this.imageDetails1.Location = new System.Drawing.Point(479, 67);
            this.imageDetails1.Name = "imageDetails1";
            this.imageDetails1.Size = new System.Drawing.Size(183, 389);
            this.imageDetails1.TabIndex = 9;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar,
            this.bar2,
            this.bar3});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Views", new System.Guid("518985e2-49e7-4a48-8885-5f55da55b12a")),
            new DevExpress.XtraBars.BarManagerCategory("Photos", new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barCheckItem1,
            this.barCheckItem2,
            this.barCheckItem3,
            this.barCheckItem4,
            this.barSubItem2,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barEditItem1,
            this.barButtonDelete,
            this.barButtonProperties,
            this.barButtonMoveNext,
            this.barButtonMovePrev,
            this.barButtonMoveTop,
            this.barButtonMoveBottom,
            this.barButtonCopy,
            this.barButtonItemPrintBestFit,
            this.barButtonItemPrintNative,
            this.barButtonItemZoomImage,
            this.barButtonItemPrintContactSheet,
            this.barButtonItemMoveImageToTop,
            this.barButtonItemMoveImageUp,
            this.barButtonItemMoveImageDown,
            this.barButtonItemMoveImageToBottom});
            this.barManager1.MainMenu = this.mainBar;
            this.barManager1.MaxItemId = 28;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.bar2;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZoomImage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintBestFit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintNative),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintContactSheet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonProperties)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "Film Strip";
            this.barCheckItem1.CategoryGuid = new System.Guid("518985e2-49e7-4a48-8885-5f55da55b12a");
            this.barCheckItem1.Hint = "Film Strip";
            this.barCheckItem1.Id = 1;
            this.barCheckItem1.ImageIndex = 84;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_ItemClick);
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "Thumbnails";
            this.barCheckItem2.CategoryGuid = new System.Guid("518985e2-49e7-4a48-8885-5f55da55b12a");
            this.barCheckItem2.Hint = "Thumbnails";
            this.barCheckItem2.Id = 2;
            this.barCheckItem2.ImageIndex = 83;
            this.barCheckItem2.Name = "barCheckItem2";
            this.barCheckItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem2_ItemClick);
            // 
            // barCheckItem4
            // 
            this.barCheckItem4.Caption = "Slide Show";
            this.barCheckItem4.CategoryGuid = new System.Guid("518985e2-49e7-4a48-8885-5f55da55b12a");
            this.barCheckItem4.Hint = "Slide Show";
            this.barCheckItem4.Id = 4;
            this.barCheckItem4.ImageIndex = 85;
            this.barCheckItem4.Name = "barCheckItem4";
            this.barCheckItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem4_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Import Image Files";
            this.barButtonItem3.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonItem3.Hint = "Import Image Files";
            this.barButtonItem3.Id = 9;
            this.barButtonItem3.ImageIndex = 86;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Import Image Folder";
            this.barButtonItem2.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonItem2.Hint = "Import Image Folder";
            this.barButtonItem2.Id = 8;
            this.barButtonItem2.ImageIndex = 13;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonCopy
            // 
            this.barButtonCopy.Caption = "Copy Image(s) To";
            this.barButtonCopy.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonCopy.Hint = "Copy Image(s) To";
            this.barButtonCopy.Id = 19;
            this.barButtonCopy.ImageIndex = 88;
            this.barButtonCopy.Name = "barButtonCopy";
            this.barButtonCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCopy_ItemClick);
            // 
            // barButtonDelete
            // 
            this.barButtonDelete.Caption = "Delete Selected Image(s)";
            this.barButtonDelete.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonDelete.Hint = "Delete Selected Image(s)";
            this.barButtonDelete.Id = 12;
            this.barButtonDelete.ImageIndex = 5;
            this.barButtonDelete.Name = "barButtonDelete";
            this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDelete_ItemClick);
            // 
            // barButtonItemZoomImage
            // 
            this.barButtonItemZoomImage.Caption = "Zoom Image";
            this.barButtonItemZoomImage.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonItemZoomImage.Hint = "Zoom Image";
            this.barButtonItemZoomImage.Id = 22;
            this.barButtonItemZoomImage.ImageIndex = 106;
            this.barButtonItemZoomImage.Name = "barButtonItemZoomImage";
            this.barButtonItemZoomImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoomImage_ItemClick);
            // 
            // barButtonItemPrintBestFit
            // 
            this.barButtonItemPrintBestFit.Caption = "Print Using Best Fit";
            this.barButtonItemPrintBestFit.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonItemPrintBestFit.Hint = "Print Using Best Fit";
            this.barButtonItemPrintBestFit.Id = 20;
            this.barButtonItemPrintBestFit.Name = "barButtonItemPrintBestFit";
            this.barButtonItemPrintBestFit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintBestFit_ItemClick);
            // 
            // barButtonItemPrintNative
            // 
            this.barButtonItemPrintNative.Caption = "Print Actual Size";
            this.barButtonItemPrintNative.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonItemPrintNative.Hint = "Print Actual Size";
            this.barButtonItemPrintNative.Id = 21;
            this.barButtonItemPrintNative.Name = "barButtonItemPrintNative";
            this.barButtonItemPrintNative.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintNative_ItemClick);
            // 
            // barButtonItemPrintContactSheet
            // 
            this.barButtonItemPrintContactSheet.Caption = "Print Contact Sheet";
            this.barButtonItemPrintContactSheet.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonItemPrintContactSheet.Hint = "Print Contact Sheet";
            this.barButtonItemPrintContactSheet.Id = 23;
            this.barButtonItemPrintContactSheet.Name = "barButtonItemPrintContactSheet";
            this.barButtonItemPrintContactSheet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintContactSheet_ItemClick);
            // 
            // barButtonProperties
            // 
            this.barButtonProperties.Caption = "Image Properties";
            this.barButtonProperties.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonProperties.Hint = "Image Properties";
            this.barButtonProperties.Id = 13;
            this.barButtonProperties.ImageIndex = 107;
            this.barButtonProperties.Name = "barButtonProperties";
            this.barButtonProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonProperties_ItemClick);
            // 
            // mainBar
            // 
            this.mainBar.BarName = "Main";
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.FloatLocation = new System.Drawing.Point(892, 179);
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
            this.mainBar.OptionsBar.MultiLine = true;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Main Menu";
            this.mainBar.Visible = false;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Views";
            this.barSubItem1.CategoryGuid = new System.Guid("518985e2-49e7-4a48-8885-5f55da55b12a");
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem4)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Images";
            this.barSubItem2.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barSubItem2.Id = 6;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonProperties, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZoomImage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveTop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMovePrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveBottom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintBestFit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintNative)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonMoveTop
            // 
            this.barButtonMoveTop.Caption = "First Image";
            this.barButtonMoveTop.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonMoveTop.Hint = "First Image";
            this.barButtonMoveTop.Id = 16;
            this.barButtonMoveTop.ImageIndex = 8;
            this.barButtonMoveTop.Name = "barButtonMoveTop";
            this.barButtonMoveTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMoveTop_ItemClick);
            // 
            // barButtonMovePrev
            // 
            this.barButtonMovePrev.Caption = "Previous Image";
            this.barButtonMovePrev.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonMovePrev.Hint = "Previous Image";
            this.barButtonMovePrev.Id = 15;
            this.barButtonMovePrev.ImageIndex = 9;
            this.barButtonMovePrev.Name = "barButtonMovePrev";
            this.barButtonMovePrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMovePrev_ItemClick);
            // 
            // barButtonMoveNext
            // 
            this.barButtonMoveNext.Caption = "Next Image";
            this.barButtonMoveNext.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonMoveNext.Hint = "Next Image";
            this.barButtonMoveNext.Id = 14;
            this.barButtonMoveNext.ImageIndex = 10;
            this.barButtonMoveNext.Name = "barButtonMoveNext";
            this.barButtonMoveNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMoveNext_ItemClick);
            // 
            // barButtonMoveBottom
            // 
            this.barButtonMoveBottom.Caption = "Last Image";
            this.barButtonMoveBottom.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonMoveBottom.Hint = "Last Image";
            this.barButtonMoveBottom.Id = 17;
            this.barButtonMoveBottom.ImageIndex = 11;
            this.barButtonMoveBottom.Name = "barButtonMoveBottom";
            this.barButtonMoveBottom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMoveBottom_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "StatusBar";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Status Bar";
            // 
            // barEditItem1
            // 
            this.barEditItem1.AutoFillWidth = true;
            this.barEditItem1.Caption = "barProgress";
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.Id = 11;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // bar3
            // 
            this.bar3.BarName = "ToolBar";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 1;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem4),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMoveImageToTop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMoveImageUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMoveImageDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMoveImageToBottom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveTop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMovePrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveBottom),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonProperties, "", true, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZoomImage)});
            this.bar3.Text = "ToolBar";
            // 
            // barButtonItemMoveImageToTop
            // 
            this.barButtonItemMoveImageToTop.Caption = "Move Image to Top";
            this.barButtonItemMoveImageToTop.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonItemMoveImageToTop.Hint = "Move Image to Top";
            this.barButtonItemMoveImageToTop.Id = 24;
            this.barButtonItemMoveImageToTop.ImageIndex = 164;
            this.barButtonItemMoveImageToTop.Name = "barButtonItemMoveImageToTop";
            this.barButtonItemMoveImageToTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMoveImageToTop_ItemClick);
            // 
            // barButtonItemMoveImageUp
            // 
            this.barButtonItemMoveImageUp.Caption = "Move Image Up";
            this.barButtonItemMoveImageUp.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonItemMoveImageUp.Hint = "Move Image Up";
            this.barButtonItemMoveImageUp.Id = 25;
            this.barButtonItemMoveImageUp.ImageIndex = 165;
            this.barButtonItemMoveImageUp.Name = "barButtonItemMoveImageUp";
            this.barButtonItemMoveImageUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMoveImageUp_ItemClick);
            // 
            // barButtonItemMoveImageDown
            // 
            this.barButtonItemMoveImageDown.Caption = "Move Image Down";
            this.barButtonItemMoveImageDown.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonItemMoveImageDown.Hint = "Move Image Down";
            this.barButtonItemMoveImageDown.Id = 26;
            this.barButtonItemMoveImageDown.ImageIndex = 166;
            this.barButtonItemMoveImageDown.Name = "barButtonItemMoveImageDown";
            this.barButtonItemMoveImageDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMoveImageDown_ItemClick);
            // 
            // barButtonItemMoveImageToBottom
            // 
            this.barButtonItemMoveImageToBottom.Caption = "Move Image To Bottom";
            this.barButtonItemMoveImageToBottom.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonItemMoveImageToBottom.Hint = "Move Image To Bottom";
            this.barButtonItemMoveImageToBottom.Id = 27;
            this.barButtonItemMoveImageToBottom.ImageIndex = 167;
            this.barButtonItemMoveImageToBottom.Name = "barButtonItemMoveImageToBottom";
            this.barButtonItemMoveImageToBottom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMoveImageToBottom_ItemClick);
            // 
            // barCheckItem3
            // 
            this.barCheckItem3.Caption = "Image Details";
            this.barCheckItem3.CategoryGuid = new System.Guid("518985e2-49e7-4a48-8885-5f55da55b12a");
            this.barCheckItem3.Id = 3;
            this.barCheckItem3.Name = "barCheckItem3";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Add New Image";
            this.barButtonItem1.CategoryGuid = new System.Guid("5f0c22bb-5e21-440a-8564-b233a1e8f6be");
            this.barButtonItem1.Hint = "Add New Image";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "MoveUp.bmp");
            this.imageList1.Images.SetKeyName(14, "MoveDown.bmp");
            this.imageList1.Images.SetKeyName(15, "MoveTop.bmp");
            this.imageList1.Images.SetKeyName(16, "MoveBottom.bmp");
            // 
            // redLabelInfoBoxAddModeInfo
            // 
            this.redLabelInfoBoxAddModeInfo.BackColor = System.Drawing.SystemColors.Info;
            this.redLabelInfoBoxAddModeInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.redLabelInfoBoxAddModeInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelInfoBoxAddModeInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.redLabelInfoBoxAddModeInfo.Location = new System.Drawing.Point(74, 106);
            this.redLabelInfoBoxAddModeInfo.Name = "redLabelInfoBoxAddModeInfo";
            this.redLabelInfoBoxAddModeInfo.Size = new System.Drawing.Size(337, 24);
            this.redLabelInfoBoxAddModeInfo.TabIndex = 10;
            this.redLabelInfoBoxAddModeInfo.Text = "Record must be saved before pictures can be accessed.";
            this.redLabelInfoBoxAddModeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // releaseResourcesTimer
            // 
            this.releaseResourcesTimer.Interval = 6000;
            this.releaseResourcesTimer.Tick += new System.EventHandler(this.releaseResourcesTimer_Tick);
            // 
            // checkVisibilityTimer
            // 
            this.checkVisibilityTimer.Enabled = true;
            this.checkVisibilityTimer.Interval = 2000;
            this.checkVisibilityTimer.Tick += new System.EventHandler(this.checkVisibilityTimer_Tick);
            // 
            // ImageViewer
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.fullImageView1);
            this.Controls.Add(this.imageDetails1);
            this.Controls.Add(this.photoListView1);
            this.Controls.Add(this.paneCaption1);
            this.Controls.Add(this.redLabelInfoBoxAddModeInfo);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ImageViewer";
            this.Size = new System.Drawing.Size(662, 478);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Test Methods

        /// <summary>
        /// Creates one thumbnail from a fixed file into a fixed directory.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
		{
            string fileName = @"C:\vrediscov.quabevik\images\fountan.bmp";
            Alvavik.WinUI.VB.Photo photo = new Alvavik.WinUI.VB.Photo();
            Alvavik.WinUI.VB.Photo.CreateThumbnail(fileName, @"c:\vrediscov.quabevik\thumbnails\");
		}

        public void AddTestData()
        {
        }

        /// <summary>
        /// Creates a thumbnail for each row of imageKey. The do/while handles the row at the
        /// position set by Rewind before calling MoveNext.
        /// </summary>
        public void CreateThumbnails()
        {
            ImagingData imageData = new ImagingData();
            imageData.LoadByImageKey(imageKey);
            imageData.Rewind();
            do
            {
                RedPhoto.CreateThumbnail(imageData.FileName, thumbnailDirectory, "");
            } 
            while (imageData.MoveNext());
        }

        #endregion  Test Methods

        #region Public/Protected Methods


        /// <summary>
        /// Reloads the list from stored data so it reflects the latest saves, then re-enables the
        /// navigation and reorder buttons to match the new list. It uses the current imageKey.
        /// </summary>
        protected void RefreshView()
        {

            imagingData = new ImagingDataEntry();
            imagingData.LoadByImageKey(imageKey);
            RedPhoto[] photos = RedPhoto.GetPhotos(imagingData, thumbnailDirectory);
            photoListView1.SetThumbnails("Test Album", photos);

            UpdateOptions();
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            AddTestData();
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            CreateThumbnails();
        }

        #endregion Public/Protected Methods

        #region Callbacks

        /// <summary>
        /// Any change of selection refreshes the full view, the details pane and the enabled
        /// options.
        /// </summary>
        private void photoListView1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadSpecificImageInfo();
        }

        /// <summary>
        /// Shows the first selected photo in the full view and passes every selected photo, in
        /// selection order, to the details pane. With nothing selected, it leaves the previous view
        /// and options unchanged.
        /// </summary>
        private void LoadSpecificImageInfo()
        {
            if (photoListView1.SelectedItems.Count > 0)
            {
                RedPhoto photo = (RedPhoto)photoListView1.SelectedItems[0].Tag;
                fullImageView1.Photo = photo;

                // fill out a photo list from the selected items
                RedPhoto[] photos = new RedPhoto[photoListView1.SelectedItems.Count];
                int i = 0;
                foreach (ListViewItem item in photoListView1.SelectedItems)
                {
                    photos[i] =(RedPhoto)item.Tag;
                    i++;
                }

                imageDetails1.SetPhotos(photos);
                UpdateOptions();
            }
        }

        #region Button Menu Items
        /// <summary>
        /// The three view check items each set ViewMode, and SetViewMode then resets all three
        /// check states.
        /// </summary>
        private void barCheckItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            ViewMode = ImageViewerViewMode.FilmStrip;
        }

        private void barCheckItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            ViewMode = ImageViewerViewMode.Thumbnails;
        }

     

        private void barCheckItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            ViewMode = ImageViewerViewMode.PhotoShow;
        }

        public void SetMenuCheckState()
        {
 
        }

        /// <summary>
        /// Keeps the details pane in step with the Image Details check item.
        /// </summary>
        private void barCheckItem3_CheckedChanged(object sender, ItemClickEventArgs e)
        {
 
            ShowDetails = barCheckItem3.Checked;
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            QuickForms.NormalMessage("No longer supported.");
        }



        #region Image Thread
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportImageFolder();
        }

        /// <summary>
        /// Runs the controller's folder import for the current key, then hides progress and
        /// reloads. The order matters: RefreshView must follow the import so the new rows appear.
        /// </summary>
        public void ImportImageFolder()
        {
            this.Cursor = Cursors.WaitCursor;

            imageController.ImportImageFolder(imageKey, imagingData);
            
            HideProgress();
            RefreshView();
            this.Cursor = Cursors.Default;
            OnImageDataUpdated(EventArgs.Empty);
        }

        /// <summary>
        /// Same flow as ImportImageFolder, but importing chosen files. An exception from the import
        /// is caught here, so the refresh and ImageDataUpdated only happen when the import
        /// completes.
        /// </summary>
        public void ImportImageFiles()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                imageController.ImportImageFiles(imageKey, imagingData);

                HideProgress();
                RefreshView();
                this.Cursor = Cursors.Default;
                OnImageDataUpdated(EventArgs.Empty);
            }
            catch
            {
            }
        }


        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportImageFiles();
        }


        /// <summary>
        /// Starts a background thread, named so it can be identified, that runs
        /// BackGroundIncrementProgressBar. Because IsBackground is set, the thread does not keep
        /// the process alive.
        /// </summary>
        protected void StartProgress()
        {
            progressThread = new System.Threading.Thread(new System.Threading.ThreadStart(BackGroundIncrementProgressBar));
            progressThread.IsBackground = true;
            progressThread.Name = "Progress Bar";

            progressThread.Start();

        }

        protected void BackGroundIncrementProgressBar()
        {
            
            imageController.UpdateProgress += new EventHandler(imageController_UpdateProgress);
 
        }


        /// <summary>
        /// Shows the progress item and sets its range to 0..total with progress as the value. For
        /// example, 3 of 10 processed shows 30 percent.
        /// </summary>
        protected void UpdateProgress(int progress, int total)
        {
            this.Cursor = Cursors.WaitCursor;
            barEditItem1.Visibility = BarItemVisibility.Always;
            repositoryItemProgressBar1.Minimum =0;
            repositoryItemProgressBar1.Maximum = total;
            
            barEditItem1.EditValue = progress;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Hides the progress item and drops the reference to the progress thread. It is called
        /// after each controller operation.
        /// </summary>
        protected void HideProgress()
        {
            barEditItem1.Visibility = BarItemVisibility.Never;
            if (progressThread != null)
            {
                progressThread= null;
            }
        }

        /// <summary>
        /// Forwards the controller's current and total counts to the progress bar.
        /// </summary>
        private void imageController_UpdateProgress(object sender, EventArgs e)
        {
            UpdateProgress(imageController.ProcessingCount, imageController.ProcessingTotalCount);
        }

        #endregion Image Thread


        #endregion Button Menu Items

        #endregion Callbacks

        #region DELETE

        /// <summary>
        /// Deletes the selected images while impersonating the application account from
        /// SystemOptions, then undoes the impersonation at the end. The selection afterwards is
        /// kept at the old first-selected index, clamped to the new last item.
        /// </summary>
        public void DeleteSelectedItems()
        {
            RedImpersonation impersonation = new RedImpersonation(SystemOptions.Instance.AlvavikAppUserName,
               SystemOptions.Instance.AlvavikAppUserDomain,
               SystemOptions.Instance.AlvavikAppUserPassword);

            int selectedItem = 0;

            if (photoListView1.SelectedItems.Count > 0)
            {
                int i = 0;
                // Remembers where the selection started so a nearby item can be reselected after
                // the list is rebuilt.
                selectedItem = photoListView1.SelectedItems[0].Index;
                RedPhoto[] photos = new RedPhoto[photoListView1.SelectedItems.Count];
                foreach (ListViewItem item in photoListView1.SelectedItems)
                {
                    photos[i] = (RedPhoto)item.Tag;
                    i++;
                }

                this.Cursor = Cursors.WaitCursor;
                imageController.DeleteImages(photos, imagingData);
         
                HideProgress();
                RefreshView();
                if (photoListView1.Items.Count > 0)
                {
                    // Clamps the old index to the shorter list. Deleting item 4 of 5 leaves 4
                    // items, and Math.Min(4, 3) selects index 3.
                    int itemToSelect = Math.Min(selectedItem, photoListView1.Items.Count - 1);
                    photoListView1.Items[itemToSelect].Selected = true;
                }

                OnImageDataUpdated(EventArgs.Empty);
                this.Cursor = Cursors.Default;
            }

            // Once the list is empty, the full view is cleared so it does not keep showing a
            // deleted image.
            if (photoListView1.Items.Count <= 0)
            {
                fullImageView1.Photo = null;
            }


            impersonation.RedUnImpersonation();
        }

        private void barButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelectedItems();
        }

        /// <summary>
        /// Opens the properties dialog only for a single selection. The second constructor argument
        /// is true when the current principal lacks Write rights, which it passes to the form.
        /// </summary>
        public void ShowProperties()
        {
            if (photoListView1.SelectedItems.Count == 1)
            {
                FormImageProperties fmProperties = new FormImageProperties(((RedPhoto)photoListView1.SelectedItems[0].Tag), !RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.Write, entities.MasterEntityTableName));

                int selectedItem = photoListView1.SelectedItems[0].Index;

                try
                {

                    fmProperties.ShowDialog();
                    
                    
                    // On save, the edited photo's Tag row becomes the current row, and its title,
                    // description and web flag are written back and saved. The list is then
                    // rebuilt and the same index is reselected.
                    if (fmProperties.Save)
                    {
                        imagingData.MoveToDataRow((System.Data.DataRow)fmProperties.RedPhoto.Tag);

                        imagingData.Title = fmProperties.RedPhoto.Title;
                        imagingData.Description = fmProperties.RedPhoto.Description;
                        imagingData.WebReady = fmProperties.RedPhoto.WebReady;
                        imagingData.Save();

                        RefreshView();

                        photoListView1.Items[selectedItem].Selected = true;
                    }

                    fmProperties.Dispose();

                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                }
            }
        }
        #endregion

        #region Add Thread


        #endregion


        #region MOVE


        private void barButtonProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowProperties();
        }
        /// <summary>
        /// Moves all selected photos to newIndex in the data, sorts the view by image_seq and saves
        /// before reloading. Saving first means RefreshView reads the new order from storage.
        /// ImageDataUpdated is then raised.
        /// </summary>
        public void MoveSelectedItemsTo(int newIndex)
        {
            if (photoListView1.SelectedItems.Count > 0)
            {
                int i = 0;
                RedPhoto[] photos = new RedPhoto[photoListView1.SelectedItems.Count];

                foreach (ListViewItem item in photoListView1.SelectedItems)
                {
                    photos[i] = (RedPhoto)item.Tag;
                    i++;
                }

                imagingData.MoveRedPhotoItemsTo(photos, newIndex);
                imagingData.DefaultView.Sort = "image_seq";
                imagingData.Save();
                RefreshView();

                OnImageDataUpdated(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Enables each navigation and reorder button according to what the list reports is
        /// possible for the current selection. Properties is enabled only when exactly one item is
        /// selected.
        /// </summary>
        private void UpdateOptions()
        {
            barButtonMoveNext.Enabled = photoListView1.CanMoveNext();
            barButtonMovePrev.Enabled = photoListView1.CanMovePrev();
            barButtonMoveBottom.Enabled = photoListView1.CanMoveBottom();
            barButtonMoveTop.Enabled = photoListView1.CanMoveTop();

            barButtonItemMoveImageToTop.Enabled = photoListView1.CanMoveImageToTop();
            barButtonItemMoveImageUp.Enabled = photoListView1.CanMoveImageUp();
            barButtonItemMoveImageDown.Enabled = photoListView1.CanMoveImageDown();
            barButtonItemMoveImageToBottom.Enabled = photoListView1.CanMoveImageToBottom();

            if (photoListView1.SelectedItems.Count == 1)
            {
                barButtonProperties.Enabled = true;
            }
            else
            {
                barButtonProperties.Enabled = false;
            }
        }

        /// <summary>
        /// Drag-reordering in the list is stored in the same way as the reorder buttons.
        /// </summary>
        private void photoListView1_ItemsMoved(object sender, RedPhotoListViewMoveEventArgs e)
        {
            MoveSelectedItemsTo(e.NewIndex);
        }


        #region MOVE Thread

        /// <summary>
        /// The four Move methods only change which item is selected in the list; they do not change
        /// the stored order.
        /// </summary>
        public void MoveNext()
        {
            photoListView1.MoveNext();
            UpdateOptions();
        }

        public void MovePrev()
        {
            photoListView1.MovePrev();
            UpdateOptions();
        }

        public void MoveTop()
        {
            photoListView1.MoveTop();
            UpdateOptions();
        }

        public void MoveBottom()
        {
            photoListView1.MoveBottom();
            UpdateOptions();
        }


        #endregion MOVE Thread



        private void barButtonMoveNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveNext();
        }


        private void barButtonMovePrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MovePrev();
        }

        private void barButtonMoveTop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveTop();
        }
        private void barButtonMoveBottom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveBottom();
        }
        private void barButtonRename_ItemClick(object sender, ItemClickEventArgs e)
        {
            photoListView1.FocusedItem.BeginEdit();
        }

        private void barButtonItemMoveImageToTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            MoveImageTop();
        }

        /// <summary>
        /// MoveImageTop, MoveImageUp, MoveImageDown and MoveImageBottom change the stored order
        /// through MoveSelectedItemsTo.
        /// </summary>
        public void MoveImageTop()
        {
            MoveSelectedItemsTo(0);
            UpdateOptions();
        }

        private void barButtonItemMoveImageUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            MoveImageUp();
        }

        public void MoveImageUp()
        {
            // Needs exactly one selected item that is not already first. Index 3 is moved to
            // target 2.
            if (photoListView1.SelectedIndices.Count == 1 && photoListView1.SelectedIndices[0] > 0)
            {
                int newIndex = photoListView1.SelectedIndices[0] - 1;
                MoveSelectedItemsTo(newIndex);
                UpdateOptions();
            }
        }

        private void barButtonItemMoveImageDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            MoveImageDown();
        }

        public void MoveImageDown()
        {

            // Needs exactly one selected item. The target passed is two past its index, so index 3
            // is passed as 5.
            if (photoListView1.SelectedIndices.Count == 1)
            {
                int newIndex = photoListView1.SelectedIndices[0] + 2;
                MoveSelectedItemsTo(newIndex);
                UpdateOptions();
            }
        }

        private void barButtonItemMoveImageToBottom_ItemClick(object sender, ItemClickEventArgs e)
        {
            MoveImageBottom();
        }

        public void MoveImageBottom()
        {
            // Passes the item count as the target. With 4 items the target is 4, one past the last
            // index.
            MoveSelectedItemsTo(photoListView1.Items.Count);
            UpdateOptions();
        }

        /// <summary>
        /// True only when exactly one image is selected and it is not at index 0.
        /// </summary>
        public bool SelectedImageIsNotTop()
        {
            if (photoListView1.SelectedIndices.Count == 1 && photoListView1.SelectedIndices[0] != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when exactly one image is selected and it is not the last item.
        /// </summary>
        public bool SelectedImageIsNotBottom()
        {
        

            if (photoListView1.SelectedIndices.Count == 1 && photoListView1.SelectedIndices[0] != photoListView1.Items.Count-1)
            {
                return true;
            }
            return false;
        }

        #endregion MOVE

        #region RENAME

        /// <summary>
        /// Saves an edited thumbnail label as the title of the photo's data row. The photo's Tag
        /// holds that row.
        /// </summary>
        private void photoListView1_AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
        {
            if (e.Label == null)
            {
                // rename was canceled
                return;
            }

            // get the list view item
            System.Windows.Forms.ListViewItem item = photoListView1.Items[e.Item];

            // update the data layer
            imagingData.MoveToDataRow((System.Data.DataRow)((RedPhoto)item.Tag).Tag);
            imagingData.Title = e.Label;
            imagingData.Save();
        }

        #endregion RENAME

        #region PhotoList Events

        /// <summary>
        /// Double-clicking a selected thumbnail switches to the large slide-show view.
        /// </summary>
        private void photoListView1_DoubleClick(object sender, EventArgs e)
        {
            if (photoListView1.SelectedItems.Count > 0)
            {
                ViewMode = ImageViewerViewMode.PhotoShow;
            }
        }

        /// <summary>
        /// Adds files dropped on the list under the current key, then hides progress, reloads and
        /// raises ImageDataUpdated, like the import commands.
        /// </summary>
        private void photoListView1_FilesDropped(object sender, Alvavik.WinUI.VB.FilesDroppedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            imageController.AddImages(imageKey, imagingData, e.GetFiles());

            HideProgress();
            RefreshView();
            this.Cursor = Cursors.Default;

            OnImageDataUpdated(EventArgs.Empty);
        }


        #endregion PhotoList Events

        private void fullImageView1_Load(object sender, EventArgs e)
        {

        }

        #region COPY Thread


        /// <summary>
        /// Collects the selected photos and passes them to the controller to copy, then hides the
        /// progress bar.
        /// </summary>
        public void CopySelectedImagesTo()
        {
            this.Cursor = Cursors.WaitCursor;
            int i = 0;
            RedPhoto[] photos = new RedPhoto[photoListView1.SelectedItems.Count];

            foreach (ListViewItem item in photoListView1.SelectedItems)
            {
                photos[i] = (RedPhoto)item.Tag;
                i++;
            }

            imageController.CopyImagesTo(photos);
  
            HideProgress();
        }

        private void barButtonCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopySelectedImagesTo();
            
        }

        #endregion COPY

        #region IDataAccessMode Members
        /// <summary>
        /// Exposed through IDataAccessMode; this control only stores the value.
        /// </summary>
        bool alwaysCanModify = false;

        public bool AlwaysCanModify
        {
            get { return alwaysCanModify; }
            set { alwaysCanModify = value; }
        }


        /// <summary>
        /// Starts as OpenSingleRecord, so controls are enabled until a caller sets another mode.
        /// </summary>
        private Alvavik.CommonHybrid.EDataAccessMode dataAccessMode = EDataAccessMode.OpenSingleRecord;

        public Alvavik.CommonHybrid.EDataAccessMode DataAccessMode
        {
            get { return dataAccessMode; }
            set
            {
                dataAccessMode = value;
                
                // Exceptions from applying the mode are caught, so setting the property never
                // throws.
                try
                {
                    UpdateDataAccessMode();
                }
                catch
                {
                }
                
            }
        }

        /// <summary>
        /// In AddNew or Undefined mode, every child control except the info box is disabled and the
        /// info box is brought to the front. In any other mode they are enabled and the box is sent
        /// to the back. GlobalSearch and Nothing also set TabPageShouldDisappear.
        /// </summary>
        private void UpdateDataAccessMode()
        {
            foreach (Control c in this.Controls)
            {
                if (c == redLabelInfoBoxAddModeInfo)
                {
                    // The info box is only brought forward while the record cannot hold pictures yet.
                    if (dataAccessMode == EDataAccessMode.AddNew || dataAccessMode == EDataAccessMode.Undefined)
                    {
                        redLabelInfoBoxAddModeInfo.BringToFront();
                    }
                    else
                    {
                        redLabelInfoBoxAddModeInfo.SendToBack();
                    }
                    
                    continue;
                }
                c.Enabled = !(dataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.AddNew || dataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.Undefined);
            }

            tabPageShouldDisappear = dataAccessMode == EDataAccessMode.GlobalSearch || dataAccessMode == EDataAccessMode.Nothing;
        }

        #endregion

        #region Printing

        /// <summary>
        /// Prints the full image from the view scaled to the page. Content is cleared first so an
        /// earlier print job does not carry over into this preview.
        /// </summary>
        public void PrintBestFit()
        {
            if (fullImageView1.Photo != null)
            {
                printingSystem1.ClearContent();

                PicturePrinterHelper frmPrintHelper = new PicturePrinterHelper(this.printingSystem1,
                    fullImageView1.Photo.GetFullImage(), 
                    PicturePrintType.BestFit);

                this.printingSystem1.PreviewFormEx.ShowDialog();

                frmPrintHelper.Dispose();
            }
        }

        /// <summary>
        /// Same as PrintBestFit but prints the image at its native size.
        /// </summary>
        public void PrintNativeSize()
        {
            if (fullImageView1.Photo != null)
            {
                printingSystem1.ClearContent();

                PicturePrinterHelper frmPrintHelper = new PicturePrinterHelper(this.printingSystem1,
                    fullImageView1.Photo.GetFullImage(), 
                    PicturePrintType.NativeSize);

                this.printingSystem1.PreviewFormEx.ShowDialog();
                frmPrintHelper.Dispose();
            }
        }

        /// <summary>
        /// Builds a contact sheet report of all listed photos in list order, titled with
        /// recordTitle, and shows it in a ribbon preview. With no photos it shows a message
        /// instead. Errors are published and shown to the user.
        /// </summary>
        public void PrintContactSheet()
        {
            if (photoListView1.Items.Count == 0)
            {
                QuickForms.NormalMessage("There are no picures to print");
                return;
            }

            try
            {
                DevExpress.XtraPrinting.PrintingSystem printingSystem = new DevExpress.XtraPrinting.PrintingSystem();

                RedPhoto[] photos = new RedPhoto[photoListView1.Items.Count];

                int i = 0;
                foreach (ListViewItem item in photoListView1.Items)
                {
                    photos[i] = (RedPhoto)item.Tag;
                    i++;
                }


                AllImagesReport report = new AllImagesReport();
                report.SetRecordTitle(recordTitle);
                report.SetData(photos);

                DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(report);

                // Invoke Print Preview.
                pt.ShowRibbonPreviewDialog();

                // Free resources.
                printingSystem.Dispose();
                report.Dispose();
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
                QuickForms.ShowOutput("[" + ex.ToString() + "]");
            }
        }

        private void barButtonItemPrintBestFit_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintBestFit();
        }

        private void barButtonItemPrintNative_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintNativeSize();
        }

        #endregion Printing

        private void barButtonItemZoomImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomImage();
        }

        /// <summary>
        /// Opens a non-modal zoom form for the full image. zoomImage_Closed disposes the form when
        /// it closes.
        /// </summary>
        public void ZoomImage()
        {
            if (fullImageView1.Photo != null)
            {
                FormZoomImage ziFrm = new FormZoomImage(fullImageView1.Photo.GetFullImage());

                ziFrm.Show();
                ziFrm.Closed += new EventHandler(zoomImage_Closed);
            }
        }

        /// <summary>
        /// Set by UpdateDataAccessMode for the GlobalSearch and Nothing modes; read only through
        /// the property.
        /// </summary>
        private bool tabPageShouldDisappear = false;
        public bool TabPageShouldDisappear
        {
            get { return tabPageShouldDisappear; }
        }

        #region IMergeWithButtonBar Members
        /// <summary>
        /// IMergeWithBarManager
        /// </summary>
        /// <param name="bar"></param>
        public void Merge(DevExpress.XtraBars.Bar bar)
        {

        }

        /// <summary>
        /// IMergeWithBarManager
        /// </summary>
        /// <param name="bar"></param>
        public void UnMerge(DevExpress.XtraBars.Bar bar)
        {

        }

        #endregion

        /// <summary>
        /// Disposes a closed zoom form unless it is already disposing.
        /// </summary>
        private void zoomImage_Closed(object sender, EventArgs e)
        {
            Form f = (Form)sender;
            if (!f.Disposing)
            {
                f.Dispose();
            }
        }

        private void barButtonItemPrintContactSheet_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintContactSheet();
        }

        #region IRecordImageTasks Members

        /// <summary>
        /// Selection queries for IRecordImageTasks.
        /// </summary>
        public bool HasImagesSelected()
        {
            return (photoListView1.SelectedItems.Count > 0);
        }

        public bool HasOneImageSelected()
        {
            return (photoListView1.SelectedItems.Count == 1);
        }

        /// <summary>
        /// Id of the first image row, or -6 when there is no data or no rows. Reading it calls
        /// Rewind, which moves imagingData to its first row.
        /// </summary>
        public int FirstPrimaryKey
        {
            get 
            {
                if (imagingData != null && imagingData.RowCount > 0)
                {
                    imagingData.Rewind();
                    return imagingData.Image_id;
                }
                return -6;
                
            }
        }

        #endregion


        /// <summary>
        /// Raised after imports, dropped files, deletes and moves, so the owner can react to
        /// changed image data.
        /// </summary>
        protected virtual void OnImageDataUpdated(EventArgs ea)
        {
            if (ImageDataUpdated != null)
            {
                ImageDataUpdated(this, ea);
            }
        }
        public event EventHandler ImageDataUpdated;

        /// <summary>
        /// Clears the displayed photo once and stops, so one start of this timer releases the image
        /// at most once.
        /// </summary>
        private void releaseResourcesTimer_Tick(object sender, EventArgs e)
        {
            fullImageView1.Photo = null;
            releaseResourcesTimer.Stop();
        }

        private void fullImageView1_VisibleChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Runs every 2000 ms. When the control is hidden, the release timer is not running and a
        /// photo is still shown, it calls OnVisibleChanged.
        /// </summary>
        private void checkVisibilityTimer_Tick(object sender, EventArgs e)
        {
            if (!this.Visible && !releaseResourcesTimer.Enabled)
            {
                if (fullImageView1.Photo != null)
                {
                    OnVisibleChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Enables actions from the caller's state. Import needs canModify. Copy needs images and a
        /// selection plus either canModify or a GLOBAL group list containing copy_images in any
        /// letter case. Delete needs canModify, images and a selection.
        /// </summary>
        internal void UpdateActions(bool hasImage, bool hasImagesSelected, bool canModify)
        {
            barButtonItem3.Enabled = canModify;
            barButtonItem2.Enabled = canModify;

            if (hasImage && hasImagesSelected)
            {
                
                if (canModify || RedSecurity.GetUserGroups(RedSecurity.CurrentPrincipal.Identity.Name, "GLOBAL").ToLower().IndexOf("copy_images") > -1)
                {
                    barButtonCopy.Enabled = true;
                }
                else
                {
                    barButtonCopy.Enabled = false;
                }
            }
            else
            {
                barButtonCopy.Enabled = false;
            }
            barButtonDelete.Enabled =  (canModify && hasImage)? hasImagesSelected: false;
        }

    }
}
