/*
 * Gives a Windows form a shared right-click menu of edit and field commands for every control
 * placed on it, and saves and restores its window settings. The constructor builds the bar manager
 * and popup menu, links the options provider back to the form, and subscribes to the form's
 * ControlAdded and ControlRemoved events. SetOptions registers each arriving control with the
 * provider and recurses through its children, subscribing the same handlers on each so controls
 * nested later are also covered; removal reverses the subscription. Each menu click forwards to
 * the matching provider method. Outside the designer, OnLoad builds a Placement and calls the
 * RestoreSettings hook, and OnClosed hides the form and then calls SaveSettings.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using AMS.Form;
using AMS.Profile;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Sets default border type on XtraForm.
	/// Provides default settings for windows within the application.
	/// Automatically wires up a context menu and subscribes on control added events.
	/// </summary>
	public class RedFormBase : DevExpress.XtraEditors.XtraForm,
		IRedForm
	{
		#region Instance Variables

		DevExpress.XtraBars.BarButtonItem BarButtonUndo;
		DevExpress.XtraBars.BarButtonItem BarButtonRedo;
		DevExpress.XtraBars.BarButtonItem BarButtonCut;
		DevExpress.XtraBars.BarButtonItem BarButtonCopy;
		DevExpress.XtraBars.BarButtonItem BarButtonPaste;

		private DevExpress.XtraBars.BarButtonItem barButtonBrowseAuthorityTable;
		private DevExpress.XtraBars.BarButtonItem barButtonZoom;
		private DevExpress.XtraBars.BarButtonItem barButtonFieldProperties;
		private DevExpress.XtraBars.BarButtonItem barButtonEmailField;
		private DevExpress.XtraBars.PopupMenu popupMenuRightClick;
		/// <summary>
		/// Performs every menu action; InitializeComponent leaves its RedForm null, and the
		/// constructor then points it at this form.
		/// </summary>
		private Alvavik.WinUIHybrid.Controls.RedControlOptionsProvider redControlOptionsProvider1;
		private DevExpress.XtraBars.BarManager barManagerRightClick;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Defaults to false, unlike location and size, which default to true; all three are copied
		/// into placement only when OnLoad first creates it, so changing them after load has no
		/// effect on that instance.
		/// </summary>
		private bool restoreState = false;
		/// <summary>
		/// Protected so a derived form can supply its own before OnLoad; if it is non-null at load,
		/// OnLoad keeps it and skips the profile, section and restore-flag setup.
		/// </summary>
		protected Placement placement;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barButtonItemZ;
		/// <summary>
		/// The bar manager, popup menu and options provider are constructed with this container, so
		/// disposing it in Dispose disposes them too.
		/// </summary>
		public System.ComponentModel.IContainer Components { get { return this.components; } }

		private DevExpress.XtraBars.BarButtonItem barButtonCheckSpelling;
		private DevExpress.XtraBars.BarButtonItem barButtonCheckSpellingforAllFields;
		private DevExpress.XtraBars.BarButtonItem barButtonBrowseLexicon;
		private DevExpress.XtraBars.BarButtonItem barButtonCopyAppend;
		private DevExpress.XtraBars.BarButtonItem barButtonCopyFilenameBrowse;
		private DevExpress.XtraBars.BarButtonItem barButtonPastefromLastRecord;
		private DevExpress.XtraBars.BarButtonItem barButtonExtendedCharacterSet;
		private bool restoreLocation = true;
		private bool restoreSize = true;
		private DevExpress.XtraBars.BarButtonItem barButtonLaunchtoWindows;
		private DevExpress.XtraBars.BarButtonItem barButtonPastefromOCRSoftware;
		/// <summary>
		/// Maps each parent control passed to SetOptions to itself; indexer assignment overwrites a
		/// repeated parent instead of throwing on a duplicate key.
		/// </summary>
		private Hashtable controlCollectors = new Hashtable();

		#endregion Instance Variables

		#region Public Properties

		public DevExpress.XtraBars.BarManager BarManager
		{
			get { return this.barManagerRightClick; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_Cut
		{
			get { return this.BarButtonCut; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_Copy
		{
			get { return this.BarButtonCopy; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_Paste
		{
			get { return this.BarButtonPaste; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_Zoom
		{
			get { return this.barButtonZoom; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_BrowseAuthorityTable
		{
			get { return this.barButtonBrowseAuthorityTable; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_Zanadoo
		{
			get { return this.barButtonItemZ; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_FieldProperties
		{
			get { return this.barButtonFieldProperties; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_EmailField
		{
			get { return this.barButtonEmailField; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_BrowseLexicon
		{
			get { return this.barButtonBrowseLexicon; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_CheckSpelling
		{
			get { return this.barButtonCheckSpelling; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_CheckSpellingforAllFields
		{
			get { return this.barButtonCheckSpellingforAllFields; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_CopyAppend
		{
			get { return this.barButtonCopyAppend; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_CopyFilenameBrowse
		{
			get { return this.barButtonCopyFilenameBrowse; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_PastefromLastRecord
		{
			get { return this.barButtonPastefromLastRecord; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_ExtendedCharacterSet
		{
			get { return this.barButtonExtendedCharacterSet; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_LaunchtoWindows
		{
			get { return this.barButtonLaunchtoWindows; }
		}

		public DevExpress.XtraBars.BarButtonItem BarButton_PastefromOCRSoftware
		{
			get { return this.barButtonPastefromOCRSoftware; }
		}

		public DevExpress.XtraBars.PopupMenu PopupMenuRightClick
		{
			get { return this.popupMenuRightClick; }
		}

		/// <summary>
		/// Target of every ItemClick handler below; the provider, not this form, decides which
		/// control an action applies to.
		/// </summary>
		public Alvavik.WinUIHybrid.Controls.RedControlOptionsProvider RedControlOptionsProvider
		{
			get { return this.redControlOptionsProvider1; }
		}

		/// <summary>
		/// Determines what should happen when the Layout property of the AMS.Placement component is restored.
		/// </summary>
		[Category("Remember Form Settings"),
			Description("Determines if the location should be restored or not."),
			DefaultValue(true)]
		public bool RestoreLocation
		{
			get { return restoreLocation; }
			set { restoreLocation = value; }
		}

		/// <summary>
		/// Determines what should happen when the Layout property of the AMS.Placement component is restored.
		/// </summary>
		[Category("Remember Form Settings"), Description("Determines if the size should be restored or not."),
			DefaultValue(true)]
		public bool RestoreSize
		{
			get { return restoreSize; }
			set { restoreSize = value; }
		}

		/// <summary>
		/// Determines what should happen when the Layout property of the AMS.Placement component is restored.
		/// </summary>
		[Category("Remember Form Settings"), Description("Determines if the state should be restored or not."),
			DefaultValue(false)]
		public bool RestoreState
		{
			get { return restoreState; }
			set { restoreState = value; }
		}

		private SettingsProfile settingsProfile;
		/// <summary>
		/// Created on first read and then cached, so every later read on this form, including the
		/// Placement set up in OnLoad, gets the same instance.
		/// </summary>
		public SettingsProfile SettingsProfile
		{
			get
			{
				if(settingsProfile == null)
				{
					settingsProfile = new SettingsProfile();
				}

				return settingsProfile;
			}
		}

		#endregion Public Properties

		#region Construction and Destruction

		public RedFormBase()
		{
			// Fix the Glyph quality just in case...
			this.SetStyle(ControlStyles.UserPaint, true);
			// UserPaint, AllPaintingInWmPaint and DoubleBuffer together make the form paint itself
			// during WM_PAINT into an off-screen buffer, which reduces flicker.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);

			//
			// Ensure we are looking at the active skin for business, making sure the DefaultHasBeenSet property is set correctly.
			//
			if(!ApplicationDisplayType.DefaultHasBeenSet)
			{
				// Runs before InitializeComponent, so the display type is already active when the
				// designer-built components are created.
				ApplicationDisplayType.MakeActive(ApplicationDisplayType.SystemDefault());
			}

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Register the bar manager to ensure changed shortcuts are visible.
			//
			ControlSettingManagement.RegisterBarManager(this.barManagerRightClick);

			//
			// Registers images required for design time.
			//
			DesignerCheck.InDesign();
			// The ImageIndex values set on the items (0, 1, 2, 3 and 28) index into this list.
			this.barManagerRightClick.Images = MainGlyphLists.Glyphs.SmallImages;

			// Bind up the RedControlOptionsProvider with this, the parent form.
			this.RedControlOptionsProvider.RedForm = this;

			//
			// Subscribe onto the control added event.
			//
			this.ControlAdded += new ControlEventHandler(RedFormBase_ControlAdded);
			// Only direct children of the form raise these events here; SetOptions subscribes the
			// same handlers on each child, so additions at any depth reach this form.
			this.ControlRemoved += new ControlEventHandler(RedFormBase_ControlRemoved);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on the Dispose path; the finalizer path (disposing
			// false) skips it.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RedFormBase));
			this.barManagerRightClick = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.BarButtonCut = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonCopy = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonPaste = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonUndo = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonRedo = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonBrowseAuthorityTable = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonZoom = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonFieldProperties = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonEmailField = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemZ = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonCheckSpelling = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonCheckSpellingforAllFields = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonBrowseLexicon = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonCopyAppend = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonCopyFilenameBrowse = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonPastefromLastRecord = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonExtendedCharacterSet = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonLaunchtoWindows = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonPastefromOCRSoftware = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
			this.redControlOptionsProvider1 = new Alvavik.WinUIHybrid.Controls.RedControlOptionsProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.barManagerRightClick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuRightClick)).BeginInit();
			this.SuspendLayout();
			// 
			// barManagerRightClick
			// 
			this.barManagerRightClick.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Edit", new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1")),
            new DevExpress.XtraBars.BarManagerCategory("Field", new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5"))});
			this.barManagerRightClick.DockControls.Add(this.barDockControlTop);
			this.barManagerRightClick.DockControls.Add(this.barDockControlBottom);
			this.barManagerRightClick.DockControls.Add(this.barDockControlLeft);
			this.barManagerRightClick.DockControls.Add(this.barDockControlRight);
			this.barManagerRightClick.Form = this;
			this.barManagerRightClick.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonCut,
            this.BarButtonCopy,
            this.BarButtonPaste,
            this.BarButtonUndo,
            this.BarButtonRedo,
            this.barButtonBrowseAuthorityTable,
            this.barButtonZoom,
            this.barButtonFieldProperties,
            this.barButtonEmailField,
            this.barButtonItemZ,
            this.barButtonCheckSpelling,
            this.barButtonCheckSpellingforAllFields,
            this.barButtonBrowseLexicon,
            this.barButtonCopyAppend,
            this.barButtonCopyFilenameBrowse,
            this.barButtonPastefromLastRecord,
            this.barButtonExtendedCharacterSet,
            this.barButtonLaunchtoWindows,
            this.barButtonPastefromOCRSoftware});
			this.barManagerRightClick.MaxItemId = 166;
			// 
			// BarButtonCut
			// 
			this.BarButtonCut.Caption = "Cu&t";
			this.BarButtonCut.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
			this.BarButtonCut.Id = 5;
			this.BarButtonCut.ImageIndex = 0;
			this.BarButtonCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X))));
			this.BarButtonCut.Name = "BarButtonCut";
			this.BarButtonCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonCut_ItemClick);
			// 
			// BarButtonCopy
			// 
			this.BarButtonCopy.Caption = "&Copy";
			this.BarButtonCopy.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
			this.BarButtonCopy.Id = 6;
			this.BarButtonCopy.ImageIndex = 1;
			this.BarButtonCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C))));
			this.BarButtonCopy.Name = "BarButtonCopy";
			this.BarButtonCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonCopy_ItemClick);
			// 
			// BarButtonPaste
			// 
			this.BarButtonPaste.Caption = "&Paste";
			this.BarButtonPaste.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
			this.BarButtonPaste.Id = 7;
			this.BarButtonPaste.ImageIndex = 2;
			this.BarButtonPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V))));
			this.BarButtonPaste.Name = "BarButtonPaste";
			this.BarButtonPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPaste_ItemClick);
			// 
			// BarButtonUndo
			// 
			this.BarButtonUndo.Caption = "&Undo";
			this.BarButtonUndo.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
			this.BarButtonUndo.Id = 55;
			this.BarButtonUndo.ImageIndex = 3;
			this.BarButtonUndo.Name = "BarButtonUndo";
			// 
			// BarButtonRedo
			// 
			this.BarButtonRedo.Caption = "&Redo";
			this.BarButtonRedo.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
			this.BarButtonRedo.Id = 56;
			this.BarButtonRedo.ImageIndex = 28;
			this.BarButtonRedo.Name = "BarButtonRedo";
			// 
			// barButtonBrowseAuthorityTable
			// 
			this.barButtonBrowseAuthorityTable.Caption = "&Browse Authority Table";
			this.barButtonBrowseAuthorityTable.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonBrowseAuthorityTable.Id = 152;
			this.barButtonBrowseAuthorityTable.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5))));
			this.barButtonBrowseAuthorityTable.Name = "barButtonBrowseAuthorityTable";
			this.barButtonBrowseAuthorityTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBrowseAuthorityTable_ItemClick);
			// 
			// barButtonZoom
			// 
			this.barButtonZoom.Caption = "&Zoom";
			this.barButtonZoom.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonZoom.Id = 153;
			this.barButtonZoom.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
			this.barButtonZoom.Name = "barButtonZoom";
			this.barButtonZoom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonZoom_ItemClick);
			// 
			// barButtonFieldProperties
			// 
			this.barButtonFieldProperties.Caption = "P&roperties";
			this.barButtonFieldProperties.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonFieldProperties.Id = 154;
			this.barButtonFieldProperties.Name = "barButtonFieldProperties";
			this.barButtonFieldProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFieldProperties_ItemClick);
			// 
			// barButtonEmailField
			// 
			this.barButtonEmailField.Caption = "&Launch E-mail";
			this.barButtonEmailField.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonEmailField.Id = 155;
			this.barButtonEmailField.Name = "barButtonEmailField";
			this.barButtonEmailField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEmailField_ItemClick);
			// 
			// barButtonItemZ
			// 
			this.barButtonItemZ.Caption = "zanadoo";
			this.barButtonItemZ.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonItemZ.Id = 156;
			this.barButtonItemZ.Name = "barButtonItemZ";
			this.barButtonItemZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZ_ItemClick);
			// 
			// barButtonCheckSpelling
			// 
			this.barButtonCheckSpelling.Caption = "C&heck Spelling";
			this.barButtonCheckSpelling.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonCheckSpelling.Id = 157;
			this.barButtonCheckSpelling.Name = "barButtonCheckSpelling";
			this.barButtonCheckSpelling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCheckSpelling_ItemClick);
			// 
			// barButtonCheckSpellingforAllFields
			// 
			this.barButtonCheckSpellingforAllFields.Caption = "Chec&k Spelling for All Fields";
			this.barButtonCheckSpellingforAllFields.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonCheckSpellingforAllFields.Id = 158;
			this.barButtonCheckSpellingforAllFields.Name = "barButtonCheckSpellingforAllFields";
			this.barButtonCheckSpellingforAllFields.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCheckSpellingforAllFields_ItemClick);
			// 
			// barButtonBrowseLexicon
			// 
			this.barButtonBrowseLexicon.Caption = "Browse &Lexicon";
			this.barButtonBrowseLexicon.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonBrowseLexicon.Id = 159;
			this.barButtonBrowseLexicon.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
			this.barButtonBrowseLexicon.Name = "barButtonBrowseLexicon";
			this.barButtonBrowseLexicon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBrowseLexicon_ItemClick);
			// 
			// barButtonCopyAppend
			// 
			this.barButtonCopyAppend.Caption = "Copy/Appen&d";
			this.barButtonCopyAppend.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
			this.barButtonCopyAppend.Id = 160;
			this.barButtonCopyAppend.Name = "barButtonCopyAppend";
			this.barButtonCopyAppend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCopyAppend_ItemClick);
			// 
			// barButtonCopyFilenameBrowse
			// 
			this.barButtonCopyFilenameBrowse.Caption = "Copy &Filename - Browse";
			this.barButtonCopyFilenameBrowse.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
			this.barButtonCopyFilenameBrowse.Id = 161;
			this.barButtonCopyFilenameBrowse.Name = "barButtonCopyFilenameBrowse";
			this.barButtonCopyFilenameBrowse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCopyFilenameBrowse_ItemClick);
			// 
			// barButtonPastefromLastRecord
			// 
			this.barButtonPastefromLastRecord.Caption = "P&aste from Last Record";
			this.barButtonPastefromLastRecord.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
			this.barButtonPastefromLastRecord.Id = 162;
			this.barButtonPastefromLastRecord.Name = "barButtonPastefromLastRecord";
			this.barButtonPastefromLastRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPastefromLastRecord_ItemClick);
			// 
			// barButtonExtendedCharacterSet
			// 
			this.barButtonExtendedCharacterSet.Caption = "&Extended Character Set";
			this.barButtonExtendedCharacterSet.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
			this.barButtonExtendedCharacterSet.Id = 163;
			this.barButtonExtendedCharacterSet.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control))));
			this.barButtonExtendedCharacterSet.Name = "barButtonExtendedCharacterSet";
			this.barButtonExtendedCharacterSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExtendedCharacterSet_ItemClick);
			// 
			// barButtonLaunchtoWindows
			// 
			this.barButtonLaunchtoWindows.Caption = "Launch to &Windows";
			this.barButtonLaunchtoWindows.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonLaunchtoWindows.Id = 164;
			this.barButtonLaunchtoWindows.Name = "barButtonLaunchtoWindows";
			this.barButtonLaunchtoWindows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLaunchtoWindows_ItemClick);
			// 
			// barButtonPastefromOCRSoftware
			// 
			this.barButtonPastefromOCRSoftware.Caption = "Launch &OCR Software";
			this.barButtonPastefromOCRSoftware.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
			this.barButtonPastefromOCRSoftware.Id = 165;
			this.barButtonPastefromOCRSoftware.Name = "barButtonPastefromOCRSoftware";
			this.barButtonPastefromOCRSoftware.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPastefromOCRSoftware_ItemClick);
			// 
			// popupMenuRightClick
			// 
			this.popupMenuRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonZoom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBrowseLexicon),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBrowseAuthorityTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCheckSpelling),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCheckSpellingforAllFields),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLaunchtoWindows),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEmailField),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFieldProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonCut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCopyAppend),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCopyFilenameBrowse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPastefromLastRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPastefromOCRSoftware),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExtendedCharacterSet)});
			this.popupMenuRightClick.Manager = this.barManagerRightClick;
			this.popupMenuRightClick.Name = "popupMenuRightClick";
			// 
			// redControlOptionsProvider1
			// 
			this.redControlOptionsProvider1.RedForm = null;
			// 
			// RedFormBase
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(704, 427);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "RedFormBase";
			this.Text = "RedFormBase";
			this.Load += new System.EventHandler(this.RedFormBase_Load);
			((System.ComponentModel.ISupportInitialize)(this.barManagerRightClick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuRightClick)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion Construction and Destruction

		#region Event Handling

		protected override void OnLoad(EventArgs e)
		{
			// Settings work runs before base.OnLoad, so Load subscribers run after the restore,
			// and translation runs after those subscribers.
			if(!DesignerCheck.InDesign())
			{
				if(placement == null)
				{
					placement = new AMS.Form.Placement(this);
					placement.Profile = this.SettingsProfile;
					// The form's Name selects the section, so forms with the same Name pass the
					// same section to the profile.
					placement.Section = this.Name;
					placement.RestoreLocation = this.RestoreLocation;
					placement.RestoreSize = this.RestoreSize;
					placement.RestoreState = this.RestoreState;
				}

				// A failure in a derived RestoreSettings is shown as output instead of
				// propagating, so the form still finishes loading.
				try
				{
					this.RestoreSettings();
				}
				catch(Exception ex)
				{
					QuickForms.ShowOutput("Exception in OnLoad Event, probably settings related." + System.Environment.NewLine + "[" + ex.ToString() + "]");
				}
			}
			base.OnLoad( e );
			TranslateForm.TranslateControls(this);
		}

		protected override void OnClosed(EventArgs e)
		{
			// Instant close for user experience.
			base.Hide();
			// Exceptions from saving are shown, and base.OnClosed still runs afterward.
			try
			{
				if(!DesignerCheck.InDesign())
				{
					this.SaveSettings();
				}
			}
			catch(Exception ex)
			{
				QuickForms.ShowOutput("[" + ex.ToString() + "]");
			}
			base.OnClosed( e );
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated( e );
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter( e );
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown( e );
		}

		protected override void InitLayout()
		{
			base.InitLayout();
		}

		/// <summary>
		/// By default this method does nothing. Override this in child forms for specific settings restoration.
		/// </summary>
		protected virtual void RestoreSettings()
		{
		}

		/// <summary>
		/// By default this method does nothing. Override this in child forms for specific settings saving.
		/// </summary>
		protected virtual void SaveSettings()
		{
		}

		/// <summary>
		/// Subscribes on control added event in the current form.
		/// </summary>
		private void RedFormBase_ControlAdded(object sender, ControlEventArgs e)
		{
			// set toolstrip for controls
			SetOptions((Control)sender, e.Control, true);
		}

		/// <summary>
		/// Subscribes on control removed event in the current form.
		/// </summary>
		private void RedFormBase_ControlRemoved(object sender, ControlEventArgs e)
		{
			// Removal errors go to ExceptionManager instead of reaching the code that removed the
			// child.
			try
			{
				// set toolstrip for controls
				SetOptions((Control)sender, e.Control, false);
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}
		}

		/// <summary>
		/// Adds the context menu onto the form control.
		/// </summary>
		protected virtual void SetOptions(Control controlParent, Control control, bool controlAdded)
		{
			// Example: adding a panel that holds two text boxes leads to calls for (form, panel),
			// then (panel, box1) and (panel, box2); each control is registered with the provider
			// and gets both handlers.
			try
			{
				// setup controlCollector
				this.controlCollectors[controlParent] = controlParent;
				// set control options
				this.RedControlOptionsProvider.SetOptions(control, controlAdded);

				// attach handlers to child controls of control
				foreach (Control childControl in control.Controls)
				{
					// Children are processed before the control's own handlers change, and each
					// nested call has its own try, so one failing child does not stop its
					// siblings.
					SetOptions(control, childControl, controlAdded);
				}

				// attach handlers to control
				if (controlAdded)
				{
					// Removing before adding keeps exactly one subscription per handler, even when
					// a control is processed twice, for example when it is re-added after removal;
					// removing a handler that is not subscribed does nothing.
					control.ControlAdded -= new ControlEventHandler(this.RedFormBase_ControlAdded);
					control.ControlRemoved -= new ControlEventHandler(this.RedFormBase_ControlRemoved);
					control.ControlAdded += new ControlEventHandler(this.RedFormBase_ControlAdded);
					control.ControlRemoved += new ControlEventHandler(this.RedFormBase_ControlRemoved);
				}
				else
				{
					// Once detached, later additions inside the removed control no longer reach
					// this form.
					control.ControlAdded -= new ControlEventHandler(this.RedFormBase_ControlAdded);
					control.ControlRemoved -= new ControlEventHandler(this.RedFormBase_ControlRemoved);
				}
			}
			catch (Exception ex)
			{
				// An exception here is published and also ends the child loop for this control, so
				// its remaining children are skipped in this pass.
				ExceptionManager.Publish(ex);
			}
		}
		#endregion Event Handling

		#region All Button Handling

		private void BarButtonCut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Cut, copy and paste act through the provider, the same path their Ctrl+X, Ctrl+C and
			// Ctrl+V shortcuts take through the bar manager.
			this.RedControlOptionsProvider.Cut();
		}

		private void BarButtonCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.Copy();
		}

		private void BarButtonPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.Paste();
		}

		private void barButtonZoom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.Zoom();
		}

		private void barButtonBrowseAuthorityTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.BrowseAuthorityTable();
		}

		private void barButtonEmailField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.EmailField();
		}

		private void barButtonFieldProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.FieldProperties();
		}

		private void barButtonItemZ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.Zanadoo();
		}

		private void RedFormBase_Load(object sender, EventArgs e)
		{
		}

		private void barButtonCopyAppend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.CopyAppend();
		}

		private void barButtonCopyFilenameBrowse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Calls the same provider instance as the other handlers; here the property is read
			// without the this qualifier.
			RedControlOptionsProvider.CopyFilenameBrowse();
		}

		private void barButtonPastefromLastRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.PastefromLastRecord();
		}

		private void barButtonExtendedCharacterSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.ExtendedCharacterSet();
		}

		private void barButtonCheckSpelling_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.CheckSpelling();
		}

		private void barButtonCheckSpellingforAllFields_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.CheckSpellingforAllFields();
		}

		private void barButtonBrowseLexicon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.BrowseLexicon();
		}

		private void barButtonLaunchtoWindows_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.LaunchtoWindows();
		}

		private void barButtonPastefromOCRSoftware_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RedControlOptionsProvider.PastefromOCRSoftware();
		}

		#endregion All Button Handling
	}
}
