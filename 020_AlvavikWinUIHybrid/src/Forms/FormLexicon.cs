/*
 * Runs a lexicon browser and editor window with four views: a term tree on the left, a
 * relationships panel above a term-detail panel on the right, and a breadcrumb strip across the
 * top. Selecting a term in the tree, the breadcrumb or the relationships panel first positions the
 * tree, then ResetAll copies the tree's current term, relation lists and lexicon into the other
 * three views. Add, copy and modify check rights and the lexicon lock, put the detail control into
 * an edit mode, disable the tree and switch the menus to edit state. When the detail control
 * raises UpdatedTerm, the tree reloads and the menus return to browse state. The StartModifyAdd
 * flag is shared state that tells save and form closing whether an edit is pending. The enabled
 * state of cut, copy and paste is refreshed on every application idle.
 */
namespace Alvavik.WinUIHybrid.Forms
{
	#region Using Directives
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using DevExpress.XtraBars;

	using Alvavik.BusinessHybrid;
	using Alvavik.WinUIHybrid.ApplicationFramework;
	using Alvavik.WinUIHybrid.Controllers;
	using Alvavik.WinUIHybrid.Controls;
	using Alvavik.WinUIHybrid.Handlers;
	using Alvavik.SystemFramework;
	using Alvavik.BusinessHybrid.Security;
	using Alvavik.BusinessHybrid.Lexicon;
	#endregion

	public class FormLexicon : RedFormBase
	{
		#region Fields

		private System.ComponentModel.IContainer components;
		private string startKey;
		private string finalValue;
		private string lexicon;

		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarSubItem barSubItem7;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private DevExpress.XtraBars.BarButtonItem barButtonItem10;
		private DevExpress.XtraBars.BarButtonItem barButtonItem11;
		private DevExpress.XtraBars.BarButtonItem barButtonItem12;
		private DevExpress.XtraBars.BarButtonItem barButtonItem25;
		private DevExpress.XtraBars.BarSubItem barSubItem9;
		private DevExpress.XtraBars.BarButtonItem barButtonItem27;
		private DevExpress.XtraBars.BarButtonItem barButtonItem28;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		private Alvavik.WinUIHybrid.Controls.LexiconInfo lexiconInfo1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		/// <summary>
		/// A second bar manager, separate from the inherited BarManager that holds the menus. It
		/// owns the four dock controls and is registered with ControlSettingManagement in every
		/// constructor.
		/// </summary>
		private DevExpress.XtraBars.BarManager Print;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private Alvavik.WinUIHybrid.Controls.LexiconTree lexiconTree1;

		private IControlInformation info;
		private DataDirectoryInfo dataDirectoryInfo;

		private Alvavik.WinUIHybrid.Controls.LexiconBreadCrumb lexiconBreadCrumb1;
		private Alvavik.WinUIHybrid.Controls.LexiconRelationships lexiconRelationships1;
		private DevExpress.XtraBars.BarButtonItem MenuSave;
		private DevExpress.XtraBars.BarButtonItem MenuPreview;
		private DevExpress.XtraBars.BarButtonItem MenuPrint;
		private DevExpress.XtraBars.BarButtonItem MenuClose;
		private DevExpress.XtraBars.BarButtonItem MenuCut;
		private DevExpress.XtraBars.BarButtonItem MenuCopy;
		private DevExpress.XtraBars.BarButtonItem MenuPaste;
		private DevExpress.XtraBars.BarButtonItem MenuAdd;
		private DevExpress.XtraBars.BarButtonItem MenuAddToLexicon;
		private DevExpress.XtraBars.BarButtonItem MenuModify;
		private DevExpress.XtraBars.BarButtonItem MenuDelete;
		private DevExpress.XtraBars.BarButtonItem MenuRemoveFromLexicon;
		private DevExpress.XtraBars.BarButtonItem MenuCopyRecord;
		private DevExpress.XtraBars.BarSubItem Help;
		private DevExpress.XtraBars.BarButtonItem ToolAdd;
		private DevExpress.XtraBars.BarButtonItem ToolAddTermToLexicon;
		private DevExpress.XtraBars.BarButtonItem ToolModify;
		private DevExpress.XtraBars.BarButtonItem ToolPrint;
		private DevExpress.XtraBars.BarButtonItem ToolPreview;
		private DevExpress.XtraBars.BarButtonItem ToolHelp;
		/// <summary>
		/// True from MenuUpdate until MenuUpdateFinished, meaning an add, copy or modify is in
		/// progress. ToolSave_ItemClick and FormLexicon_Closing read it to decide whether there is
		/// anything to save.
		/// </summary>
		private bool StartModifyAdd;
		private DevExpress.XtraBars.BarButtonItem ToolSave;
		private DevExpress.XtraBars.BarButtonItem MenuHelp;
		private DevExpress.XtraBars.BarButtonItem ToolCopy;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarSubItem barSubItem3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraEditors.LabelControl _nm3Label3;
		private DevExpress.XtraEditors.LabelControl _nm3Label2;
		private DevExpress.XtraEditors.LabelControl _nm3Label1;
		private DevExpress.XtraEditors.PanelControl _nm3CopyrightPanel;
		private bool updateOK;

		#endregion

		#region Properties

		public string FinalValue
		{
			get { return this.finalValue; }
		}

		#endregion

		/// <summary>
		/// InitializeComponent must run first because every later step touches designer-created
		/// controls. setUpFields loads the tree before any handler that reads it is attached.
		/// </summary>
		public FormLexicon(DataDirectoryInfo DataDirectoryInfo)
		{
			this.dataDirectoryInfo = DataDirectoryInfo;
			InitializeComponent();
			ControlSettingManagement.RegisterBarManager(this.Print);

			base.BarManager.Images = MainGlyphLists.Glyphs.SmallImages;

			setUpFields();

			this.lexiconInfo1.CloseFormRequested += new EventHandler(lexiconInfo1_CloseFormRequested);
			this.lexiconInfo1.UpdatedTerm += new EventHandler(lexiconInfo1_UpdatedTerm);
			this.lexiconInfo1.ResetAll += new EventHandler(this.lexiconInfo1_ResetAll);
			this.lexiconBreadCrumb1.SelectedTerm += new EventHandler(lexiconBreadCrumb1_SelectedTerm);
			this.lexiconRelationships1.UpdatedTerm += new EventHandler(lexiconRelationships1_UpdatedTerm);

			this.updateOK = RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name,
				ESecurityRights.ADD | ESecurityRights.UPDATE, "net_term");
			// Sets the initial menu state. This also clears StartModifyAdd and disables Save until
			// an edit begins.
			this.MenuUpdateFinished();

			// The starting lexicon is picked from the installed-items flags in a fixed order:
			// "NMX" if that bit is set, otherwise "NOM", otherwise "CLT". If both NMX and NOM bits
			// are set, NMX wins.
			NetClass lastLex = new NetClass();
			if ((SystemOptions.Instance.InstalledItems & Alvavik.CommonHybrid.RedInstalled.NMX) != 0)
			{
				lastLex.LoadByAbbreviation("NMX");
			}
			else if ((SystemOptions.Instance.InstalledItems & Alvavik.CommonHybrid.RedInstalled.NOM) != 0)
			{
				lastLex.LoadByAbbreviation("NOM");
			}
			else
			{
				lastLex.LoadByAbbreviation("CLT");
			}

			// A lexicon row was found only when the view has rows. In that case the tree is
			// positioned on its top-level term and all panels are synced. Otherwise the panels
			// stay empty.
			if (lastLex.DefaultView.Count > 0)
			{
				this.lexiconTree1.LexiconSet(lastLex.s_TopLevelTerm, lastLex.s_Ab);
				this.ResetAll();
			}

			if ((SystemOptions.Instance.InstalledItems & Alvavik.CommonHybrid.RedInstalled.NMX) == 0)
			{
				this._nm3CopyrightPanel.Visible = false;
			}

			this.SetEditFunctions();

			// Only this constructor subscribes to the static Idle event, so only forms built this
			// way keep cut, copy and paste continuously in sync. Dispose removes the handler.
			System.Windows.Forms.Application.Idle += new System.EventHandler(this.Application_Idle);

			TranslateForm.TranslateBarManager(this.BarManager);
		}

		private void Application_Idle(object sender, EventArgs e)
		{
			this.SetEditFunctions();
		}

		/// <summary>
		/// Mirrors the provider's CanCopy, CanCut and CanPaste answers onto the Edit menu items. It
		/// runs on idle, after each clipboard action and at the end of ResetAll, so the items
		/// follow whatever control the provider currently reports on.
		/// </summary>
		private void SetEditFunctions()
		{
			bool fActive = RedControlOptionsProvider.CanCopy();
			if (fActive)
			{
				this.MenuCopy.Enabled = true;
			}
			else
			{
				this.MenuCopy.Enabled = false;
			}

			fActive = RedControlOptionsProvider.CanCut();
			if (fActive)
			{
				this.MenuCut.Enabled = true;
			}
			else
			{
				this.MenuCut.Enabled = false;
			}

			fActive = RedControlOptionsProvider.CanPaste();
			if (fActive)
			{
				this.MenuPaste.Enabled = true;
			}
			else
			{
				this.MenuPaste.Enabled = false;
			}
		}

		/// <summary>
		/// Opens the window on a given term. Unlike the first constructor, it neither subscribes to
		/// the detail control's ResetAll event nor to Application.Idle, and it does not call
		/// MenuUpdateFinished.
		/// </summary>
		public FormLexicon(DataDirectoryInfo DataDirectoryInfo, string StartKey, string Lexicon)
		{
			this.dataDirectoryInfo = DataDirectoryInfo;
			this.InitializeComponent();
			ControlSettingManagement.RegisterBarManager(this.Print);

			setUpFields();

			this.lexiconInfo1.CloseFormRequested += new EventHandler(this.lexiconInfo1_CloseFormRequested);
			this.lexiconInfo1.UpdatedTerm += new EventHandler(this.lexiconInfo1_UpdatedTerm);
			this.lexiconBreadCrumb1.SelectedTerm += new EventHandler(this.lexiconBreadCrumb1_SelectedTerm);
			this.lexiconRelationships1.UpdatedTerm += new EventHandler(this.lexiconRelationships1_UpdatedTerm);

			this.updateOK = RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name,
				ESecurityRights.ADD | ESecurityRights.UPDATE, "net_term");

			// Whatever RedString.Empty treats as empty is replaced by "" before being passed to
			// the tree as the lexicon abbreviation.
			if (RedString.Empty(Lexicon))
			{
				Lexicon = "";
			}
			this.lexiconTree1.LexiconSet(StartKey, Lexicon);
			this.SetEditFunctions();

			TranslateForm.TranslateBarManager(this.BarManager);
		}

		/// <summary>
		/// Skips setUpFields. Only the detail control is initialised, using the data directory
		/// carried by Info, and no control events are subscribed.
		/// </summary>
		public FormLexicon(IControlInformation Info, string StartKey, string Lexicon)
		{
			this.InitializeComponent();
			ControlSettingManagement.RegisterBarManager(this.Print);
			this.startKey = StartKey;
			this.info = Info;
			this.lexicon = Lexicon;

			this.lexiconInfo1.LexiconSet(this.info.DataDirectoryInfo, StartKey, Lexicon);
			this.SetEditFunctions();

			TranslateForm.TranslateBarManager(this.BarManager);
		}

		/// <summary>
		/// Allows form to be opened in new position
		/// </summary>
		public void SetTerm(string StartTerm, string StartLexicon)
		{
			// A null term or lexicon returns silently and leaves the current position unchanged.
			// Empty strings are not rejected and are passed on to the tree.
			if ((StartTerm == null) || (StartLexicon == null))
			{
				return;
			}

			this.lexiconTree1.LexiconSet(StartTerm, StartLexicon);
			this.ResetAll();
		}

		/// <summary>
		/// Each tree selection then runs ResetAll through lexiconTree1_NewTermSelected. The detail
		/// control is set up for the same data directory as the tree.
		/// </summary>
		private void setUpFields()
		{
			this.lexiconTree1.LoadLexicon(this.dataDirectoryInfo);
			this.lexiconTree1.NewTermSelected += new EventHandler(this.lexiconTree1_NewTermSelected);

			this.lexiconInfo1.LexiconSetup(this.dataDirectoryInfo);
		}

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			// Idle is a static event, so the handler must be removed or the application would keep
			// this form reachable and call SetEditFunctions after disposal. Removing a handler
			// that was never added, as with the second and third constructors, does nothing.
			System.Windows.Forms.Application.Idle -= new EventHandler(this.Application_Idle);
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the menus and layout. The inherited BarManager holds bar2 as the main menu (File,
		/// Edit, View, Help) and bar3 as the toolbar. Shortcuts are F9 for add, F10 for modify,
		/// Ctrl+N and Ctrl+R for paging, and Ctrl+X/C/V for clipboard actions.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Print = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.MenuSave = new DevExpress.XtraBars.BarButtonItem();
			this.MenuPreview = new DevExpress.XtraBars.BarButtonItem();
			this.MenuPrint = new DevExpress.XtraBars.BarButtonItem();
			this.MenuClose = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.MenuCut = new DevExpress.XtraBars.BarButtonItem();
			this.MenuCopy = new DevExpress.XtraBars.BarButtonItem();
			this.MenuPaste = new DevExpress.XtraBars.BarButtonItem();
			this.MenuAdd = new DevExpress.XtraBars.BarButtonItem();
			this.MenuAddToLexicon = new DevExpress.XtraBars.BarButtonItem();
			this.MenuModify = new DevExpress.XtraBars.BarButtonItem();
			this.MenuCopyRecord = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDelete = new DevExpress.XtraBars.BarButtonItem();
			this.MenuRemoveFromLexicon = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.Help = new DevExpress.XtraBars.BarSubItem();
			this.MenuHelp = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.ToolAdd = new DevExpress.XtraBars.BarButtonItem();
			this.ToolAddTermToLexicon = new DevExpress.XtraBars.BarButtonItem();
			this.ToolModify = new DevExpress.XtraBars.BarButtonItem();
			this.ToolCopy = new DevExpress.XtraBars.BarButtonItem();
			this.ToolSave = new DevExpress.XtraBars.BarButtonItem();
			this.ToolPrint = new DevExpress.XtraBars.BarButtonItem();
			this.ToolPreview = new DevExpress.XtraBars.BarButtonItem();
			this.ToolHelp = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
			this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			this.lexiconRelationships1 = new Alvavik.WinUIHybrid.Controls.LexiconRelationships();
			this.lexiconInfo1 = new Alvavik.WinUIHybrid.Controls.LexiconInfo();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.lexiconTree1 = new Alvavik.WinUIHybrid.Controls.LexiconTree();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.lexiconBreadCrumb1 = new Alvavik.WinUIHybrid.Controls.LexiconBreadCrumb();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this._nm3Label1 = new DevExpress.XtraEditors.LabelControl();
			this._nm3Label2 = new DevExpress.XtraEditors.LabelControl();
			this._nm3Label3 = new DevExpress.XtraEditors.LabelControl();
			this._nm3CopyrightPanel = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.Print)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
			this.splitContainerControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._nm3CopyrightPanel)).BeginInit();
			this._nm3CopyrightPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// BarManager
			// 
			this.BarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
				this.bar2,
				this.bar3});
			this.BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.barSubItem1,
				this.barSubItem2,
				this.Help,
				this.MenuSave,
				this.MenuPreview,
				this.MenuPrint,
				this.MenuClose,
				this.MenuCut,
				this.MenuCopy,
				this.MenuPaste,
				this.barSubItem7,
				this.barButtonItem8,
				this.barButtonItem9,
				this.barButtonItem10,
				this.barButtonItem11,
				this.barButtonItem12,
				this.MenuAdd,
				this.MenuAddToLexicon,
				this.MenuModify,
				this.MenuDelete,
				this.MenuRemoveFromLexicon,
				this.MenuCopyRecord,
				this.barButtonItem25,
				this.barSubItem9,
				this.barButtonItem27,
				this.barButtonItem28,
				this.ToolAdd,
				this.ToolAddTermToLexicon,
				this.ToolModify,
				this.ToolCopy,
				this.ToolSave,
				this.ToolPrint,
				this.ToolPreview,
				this.ToolHelp,
				this.MenuHelp,
				this.barStaticItem1,
				this.barSubItem3,
				this.barButtonItem1,
				this.barButtonItem2,
				this.barButtonItem3});
			this.BarManager.MainMenu = this.bar2;
			this.BarManager.MaxItemId = 218;
			// 
			// Print
			// 
			this.Print.DockControls.Add(this.barDockControl1);
			this.Print.DockControls.Add(this.barDockControl2);
			this.Print.DockControls.Add(this.barDockControl3);
			this.Print.DockControls.Add(this.barDockControl4);
			this.Print.Form = this;
			this.Print.MaxItemId = 8;
			// 
			// bar2
			// 
			this.bar2.BarName = "Custom 1";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
				new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
				new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
				new DevExpress.XtraBars.LinkPersistInfo(this.Help)});
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Custom 1";
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "File";
			this.barSubItem1.Id = 157;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuSave),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuPreview),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuPrint),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuClose)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// MenuSave
			// 
			this.MenuSave.Caption = "Save";
			this.MenuSave.Id = 163;
			this.MenuSave.ImageIndex = 15;
			this.MenuSave.Name = "MenuSave";
			this.MenuSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSave_ItemClick);
			// 
			// MenuPreview
			// 
			this.MenuPreview.Caption = "Print Preview";
			this.MenuPreview.Id = 164;
			this.MenuPreview.ImageIndex = 34;
			this.MenuPreview.Name = "MenuPreview";
			this.MenuPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPreview_ItemClick);
			// 
			// MenuPrint
			// 
			this.MenuPrint.Caption = "Print";
			this.MenuPrint.Id = 165;
			this.MenuPrint.ImageIndex = 33;
			this.MenuPrint.Name = "MenuPrint";
			this.MenuPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPrint_ItemClick);
			// 
			// MenuClose
			// 
			this.MenuClose.Caption = "Close";
			this.MenuClose.Id = 166;
			this.MenuClose.ImageIndex = 17;
			this.MenuClose.Name = "MenuClose";
			this.MenuClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuClose_ItemClick);
			// 
			// barSubItem2
			// 
			this.barSubItem2.Caption = "Edit";
			this.barSubItem2.Id = 158;
			this.barSubItem2.ImageIndex = 0;
			this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuCut),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuCopy),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuPaste),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuAdd, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuAddToLexicon, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuModify),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuCopyRecord),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuDelete),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuRemoveFromLexicon)});
			this.barSubItem2.Name = "barSubItem2";
			// 
			// MenuCut
			// 
			this.MenuCut.Caption = "Cut";
			this.MenuCut.Id = 167;
			this.MenuCut.ImageIndex = 0;
			this.MenuCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
			this.MenuCut.Name = "MenuCut";
			this.MenuCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuCut_ItemClick);
			// 
			// MenuCopy
			// 
			this.MenuCopy.Caption = "Copy";
			this.MenuCopy.Id = 168;
			this.MenuCopy.ImageIndex = 1;
			this.MenuCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
			this.MenuCopy.Name = "MenuCopy";
			this.MenuCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuCopy_ItemClick);
			// 
			// MenuPaste
			// 
			this.MenuPaste.Caption = "Paste";
			this.MenuPaste.Id = 169;
			this.MenuPaste.ImageIndex = 2;
			this.MenuPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
			this.MenuPaste.Name = "MenuPaste";
			this.MenuPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPaste_ItemClick);
			// 
			// MenuAdd
			// 
			this.MenuAdd.Caption = "Add New Term to Lexicon ";
			this.MenuAdd.Id = 178;
			this.MenuAdd.ImageIndex = 29;
			this.MenuAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
			this.MenuAdd.Name = "MenuAdd";
			this.MenuAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAdd_ItemClick);
			// 
			// MenuAddToLexicon
			// 
			this.MenuAddToLexicon.Caption = "Add Existing Term To Lexicon";
			this.MenuAddToLexicon.Id = 178;
			this.MenuAddToLexicon.ImageIndex = 162;
			this.MenuAddToLexicon.Name = "MenuAddToLexicon";
			this.MenuAddToLexicon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAddToLexicon_ItemClick);
			// 
			// MenuModify
			// 
			this.MenuModify.Caption = "Modify This Term";
			this.MenuModify.Id = 179;
			this.MenuModify.ImageIndex = 31;
			this.MenuModify.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
			this.MenuModify.Name = "MenuModify";
			this.MenuModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuModify_ItemClick);
			// 
			// MenuCopyRecord
			// 
			this.MenuCopyRecord.Caption = "Copy This Term";
			this.MenuCopyRecord.Id = 181;
			this.MenuCopyRecord.ImageIndex = 119;
			this.MenuCopyRecord.Name = "MenuCopyRecord";
			this.MenuCopyRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuCopyRecord_ItemClick);
			// 
			// MenuDelete
			// 
			this.MenuDelete.Caption = "Delete This Term";
			this.MenuDelete.Id = 180;
			this.MenuDelete.ImageIndex = 30;
			this.MenuDelete.Name = "MenuDelete";
			this.MenuDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDelete_ItemClick);
			// 
			// MenuRemoveFromLexicon
			// 
			this.MenuRemoveFromLexicon.Caption = "Remove This Term From Lexicon";
			this.MenuRemoveFromLexicon.Id = 180;
			this.MenuRemoveFromLexicon.ImageIndex = 163;
			this.MenuRemoveFromLexicon.Name = "MenuRemoveFromLexicon";
			this.MenuRemoveFromLexicon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuRemoveFromLexicon_ItemClick);
			// 
			// barSubItem3
			// 
			this.barSubItem3.Caption = "View";
			this.barSubItem3.Id = 214;
			this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
			this.barSubItem3.Name = "barSubItem3";
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Screen Options";
			this.barButtonItem1.Id = 215;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "Next Page";
			this.barButtonItem2.Id = 216;
			this.barButtonItem2.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "Previous Page";
			this.barButtonItem3.Id = 217;
			this.barButtonItem3.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
			// 
			// Help
			// 
			this.Help.Caption = "Help";
			this.Help.Id = 162;
			this.Help.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuHelp)});
			this.Help.Name = "Help";
			// 
			// MenuHelp
			// 
			this.MenuHelp.Caption = "Help";
			this.MenuHelp.Id = 212;
			this.MenuHelp.ImageIndex = 35;
			this.MenuHelp.Name = "MenuHelp";
			this.MenuHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuHelp_ItemClick);
			// 
			// barSubItem9
			// 
			this.barSubItem9.Caption = "Reports";
			this.barSubItem9.Id = 192;
			this.barSubItem9.ImageIndex = 33;
			this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28)});
			this.barSubItem9.Name = "barSubItem9";
			// 
			// barButtonItem27
			// 
			this.barButtonItem27.Caption = "Alvavik Reports";
			this.barButtonItem27.Id = 193;
			this.barButtonItem27.ImageIndex = 46;
			this.barButtonItem27.Name = "barButtonItem27";
			// 
			// barButtonItem28
			// 
			this.barButtonItem28.Caption = "Quick Report";
			this.barButtonItem28.Id = 194;
			this.barButtonItem28.ImageIndex = 110;
			this.barButtonItem28.Name = "barButtonItem28";
			// 
			// barButtonItem10
			// 
			this.barButtonItem10.Caption = "Tree View Pane";
			this.barButtonItem10.Id = 175;
			this.barButtonItem10.Name = "barButtonItem10";
			// 
			// barButtonItem11
			// 
			this.barButtonItem11.Caption = "Record Pane";
			this.barButtonItem11.Id = 176;
			this.barButtonItem11.Name = "barButtonItem11";
			// 
			// barButtonItem12
			// 
			this.barButtonItem12.Caption = "Relationships Pane";
			this.barButtonItem12.Id = 177;
			this.barButtonItem12.Name = "barButtonItem12";
			// 
			// barButtonItem25
			// 
			this.barButtonItem25.Caption = "Tag Set Management";
			this.barButtonItem25.Id = 190;
			this.barButtonItem25.Name = "barButtonItem25";
			// 
			// bar3
			// 
			this.bar3.BarName = "Custom 2";
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 1;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar3.FloatLocation = new System.Drawing.Point(143, 247);
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ToolAdd, DevExpress.XtraBars.BarItemPaintStyle.Standard),
				new DevExpress.XtraBars.LinkPersistInfo(this.ToolAddTermToLexicon),
				new DevExpress.XtraBars.LinkPersistInfo(this.ToolModify),
				new DevExpress.XtraBars.LinkPersistInfo(this.ToolCopy),
				new DevExpress.XtraBars.LinkPersistInfo(this.ToolSave),
				new DevExpress.XtraBars.LinkPersistInfo(this.ToolHelp)});
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DisableClose = true;
			this.bar3.OptionsBar.MultiLine = true;
			this.bar3.Text = "Custom 2";
			// 
			// ToolAdd
			// 
			this.ToolAdd.Caption = "Add New Term to Lexicon";
			this.ToolAdd.Hint = "Add New Term to Lexicon (F9)";
			this.ToolAdd.Id = 198;
			this.ToolAdd.ImageIndex = 29;
			this.ToolAdd.Name = "ToolAdd";
			this.ToolAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolAdd_ItemClick);
			// 
			// ToolAddTermToLexicon
			// 
			this.ToolAddTermToLexicon.Caption = "Add Existing Term To Lexicon";
			this.ToolAddTermToLexicon.Hint = "Add Existing Term To Lexicon";
			this.ToolAddTermToLexicon.Id = 198;
			this.ToolAddTermToLexicon.ImageIndex = 162;
			this.ToolAddTermToLexicon.Name = "ToolAddTermToLexicon";
			this.ToolAddTermToLexicon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolAddTermToLexicon_ItemClick);
			// 
			// ToolModify
			// 
			this.ToolModify.Caption = "Modify Term";
			this.ToolModify.Hint = "Modify This Term (F10)";
			this.ToolModify.Id = 199;
			this.ToolModify.ImageIndex = 31;
			this.ToolModify.Name = "ToolModify";
			this.ToolModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolModify_ItemClick);
			// 
			// ToolCopy
			// 
			this.ToolCopy.Caption = "Copy Term";
			this.ToolCopy.Hint = "Copy This Term";
			this.ToolCopy.Id = 204;
			this.ToolCopy.ImageIndex = 119;
			this.ToolCopy.Name = "ToolCopy";
			this.ToolCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolCopy_ItemClick);
			// 
			// ToolSave
			// 
			this.ToolSave.Caption = "Save";
			this.ToolSave.Id = 205;
			this.ToolSave.ImageIndex = 15;
			this.ToolSave.Name = "ToolSave";
			this.ToolSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolSave_ItemClick);
			// 
			// ToolPrint
			// 
			this.ToolPrint.Caption = "Reports";
			this.ToolPrint.Hint = "Reports";
			this.ToolPrint.Id = 208;
			this.ToolPrint.ImageIndex = 33;
			this.ToolPrint.Name = "ToolPrint";
			this.ToolPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolPrint_ItemClick);
			// 
			// ToolPreview
			// 
			this.ToolPreview.Caption = "Print Preview";
			this.ToolPreview.Hint = "Print Preview";
			this.ToolPreview.Id = 209;
			this.ToolPreview.ImageIndex = 34;
			this.ToolPreview.Name = "ToolPreview";
			this.ToolPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolPreview_ItemClick);
			// 
			// ToolHelp
			// 
			this.ToolHelp.Caption = "Help";
			this.ToolHelp.Id = 211;
			this.ToolHelp.ImageIndex = 35;
			this.ToolHelp.Name = "ToolHelp";
			this.ToolHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolHelp_ItemClick);
			// 
			// barSubItem7
			// 
			this.barSubItem7.Caption = "View";
			this.barSubItem7.Id = 171;
			this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9)});
			this.barSubItem7.Name = "barSubItem7";
			// 
			// barButtonItem8
			// 
			this.barButtonItem8.Caption = "Tree View Pane";
			this.barButtonItem8.Id = 172;
			this.barButtonItem8.Name = "barButtonItem8";
			// 
			// barButtonItem9
			// 
			this.barButtonItem9.Caption = "Record Pane";
			this.barButtonItem9.Id = 173;
			this.barButtonItem9.Name = "barButtonItem9";
			// 
			// splitContainerControl2
			// 
			this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl2.Horizontal = false;
			this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl2.Name = "splitContainerControl2";
			this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.splitContainerControl2.Panel1.Controls.Add(this.lexiconRelationships1);
			this.splitContainerControl2.Panel1.Text = "splitContainerControl2_Panel1";
			this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.splitContainerControl2.Panel2.Controls.Add(this.lexiconInfo1);
			this.splitContainerControl2.Panel2.Text = "splitContainerControl2_Panel2";
			this.splitContainerControl2.Size = new System.Drawing.Size(703, 516);
			this.splitContainerControl2.SplitterPosition = 112;
			this.splitContainerControl2.TabIndex = 0;
			this.splitContainerControl2.Text = "splitContainerControl2";
			// 
			// lexiconRelationships1
			// 
			this.lexiconRelationships1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lexiconRelationships1.Location = new System.Drawing.Point(0, 0);
			this.lexiconRelationships1.Name = "lexiconRelationships1";
			this.lexiconRelationships1.Size = new System.Drawing.Size(703, 112);
			this.lexiconRelationships1.TabIndex = 0;
			// 
			// lexiconInfo1
			// 
			this.lexiconInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lexiconInfo1.FinalValue = null;
			this.lexiconInfo1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lexiconInfo1.Location = new System.Drawing.Point(0, 0);
			this.lexiconInfo1.Name = "lexiconInfo1";
			this.lexiconInfo1.Size = new System.Drawing.Size(703, 398);
			this.lexiconInfo1.TabIndex = 0;
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 28);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.lexiconTree1);
			this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
			this.splitContainerControl1.Panel2.Text = "splitContainerControl1_Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(1032, 522);
			this.splitContainerControl1.SplitterPosition = 317;
			this.splitContainerControl1.TabIndex = 4;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// lexiconTree1
			// 
			this.lexiconTree1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lexiconTree1.Location = new System.Drawing.Point(0, 0);
			this.lexiconTree1.Name = "lexiconTree1";
			this.lexiconTree1.Size = new System.Drawing.Size(317, 516);
			this.lexiconTree1.TabIndex = 0;
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.panelControl1.Controls.Add(this.lexiconBreadCrumb1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1032, 28);
			this.panelControl1.TabIndex = 10;
			// 
			// lexiconBreadCrumb1
			// 
			this.lexiconBreadCrumb1.AutoScroll = true;
			this.lexiconBreadCrumb1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lexiconBreadCrumb1.Location = new System.Drawing.Point(3, 3);
			this.lexiconBreadCrumb1.Name = "lexiconBreadCrumb1";
			this.lexiconBreadCrumb1.Size = new System.Drawing.Size(1026, 22);
			this.lexiconBreadCrumb1.TabIndex = 0;
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Caption = "barStaticItem1";
			this.barStaticItem1.Id = 213;
			this.barStaticItem1.Name = "barStaticItem1";
			this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// _nm3Label1
			// 
			this._nm3Label1.Appearance.Font = new System.Drawing.Font("Tahoma", 6.5F, System.Drawing.FontStyle.Italic);
			this._nm3Label1.Appearance.Options.UseFont = true;
			this._nm3Label1.Location = new System.Drawing.Point(6, 7);
			this._nm3Label1.Name = "_nm3Label1";
			this._nm3Label1.Size = new System.Drawing.Size(512, 11);
			this._nm3Label1.TabIndex = 11;
			this._nm3Label1.Text = "Nomenclature 4.0 for Museum Cataloging:  Forth edition of Alan B. Marsh's System for Classifying Man-Made Objects";
			// 
			// _nm3Label2
			// 
			this._nm3Label2.Appearance.Font = new System.Drawing.Font("Tahoma", 6.5F);
			this._nm3Label2.Appearance.Options.UseFont = true;
			this._nm3Label2.Location = new System.Drawing.Point(6, 23);
			this._nm3Label2.Name = "_nm3Label2";
			this._nm3Label2.Size = new System.Drawing.Size(797, 11);
			this._nm3Label2.TabIndex = 12;
			this._nm3Label2.Text = "by Peter Lane, Helen Morrow, and the Nomenclature Committee.  AASLH Book Series.  This ELECTRONIC VERSION is under license from Rowman & Littlefield subject to the terms of the license.";
			// 
			// _nm3Label3
			// 
			this._nm3Label3.Appearance.Font = new System.Drawing.Font("Tahoma", 6.5F);
			this._nm3Label3.Appearance.Options.UseFont = true;
			this._nm3Label3.Location = new System.Drawing.Point(6, 39);
			this._nm3Label3.Name = "_nm3Label3";
			this._nm3Label3.Size = new System.Drawing.Size(307, 11);
			this._nm3Label3.TabIndex = 13;
			this._nm3Label3.Text = "© 2015 Rowman & Littlefield Publishing Group, Inc.";
			// 
			// _nm3CopyrightPanel
			// 
			this._nm3CopyrightPanel.Controls.Add(this._nm3Label2);
			this._nm3CopyrightPanel.Controls.Add(this._nm3Label3);
			this._nm3CopyrightPanel.Controls.Add(this._nm3Label1);
			this._nm3CopyrightPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._nm3CopyrightPanel.Location = new System.Drawing.Point(0, 550);
			this._nm3CopyrightPanel.Name = "_nm3CopyrightPanel";
			this._nm3CopyrightPanel.Size = new System.Drawing.Size(1032, 56);
			this._nm3CopyrightPanel.TabIndex = 14;
			// 
			// FormLexicon
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1032, 606);
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this._nm3CopyrightPanel);
			this.Controls.Add(this.barDockControl3);
			this.Controls.Add(this.barDockControl4);
			this.Controls.Add(this.barDockControl2);
			this.Controls.Add(this.barDockControl1);
			this.Name = "FormLexicon";
			this.Text = "Re:discovery Lexicon";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormLexicon_Closing);
			this.Controls.SetChildIndex(this.barDockControl1, 0);
			this.Controls.SetChildIndex(this.barDockControl2, 0);
			this.Controls.SetChildIndex(this.barDockControl4, 0);
			this.Controls.SetChildIndex(this.barDockControl3, 0);
			this.Controls.SetChildIndex(this._nm3CopyrightPanel, 0);
			this.Controls.SetChildIndex(this.panelControl1, 0);
			this.Controls.SetChildIndex(this.splitContainerControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.Print)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
			this.splitContainerControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._nm3CopyrightPanel)).EndInit();
			this._nm3CopyrightPanel.ResumeLayout(false);
			this._nm3CopyrightPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private void fullhierarchy_Click(object sender, System.EventArgs e)
		{
		}

		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			this.lexiconTree1.LexiconSet("Impressionist", "AAT");
		}

		private void lexiconTree1_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Pushes the tree's state into the other views. The relation lists are assigned to the
		/// detail control before its LexiconSet call loads the current term. The breadcrumb then
		/// takes the tree's lexicon data and rebuilds. The relationships panel takes the current
		/// term's ID and lexicon abbreviation, so all four views show one term.
		/// </summary>
		private void ResetAll()
		{
			this.lexiconInfo1.RelatedString = this.lexiconTree1.RelatedEntries;
			this.lexiconInfo1.RelBT = this.lexiconTree1.RelBT;
			this.lexiconInfo1.RelNT = this.lexiconTree1.RelNT;
			this.lexiconInfo1.RelRT = this.lexiconTree1.RelRT;
			this.lexiconInfo1.RelUF = this.lexiconTree1.RelUF;
			this.lexiconInfo1.RelUK = this.lexiconTree1.RelUK;
			this.lexiconInfo1.RelALT = this.lexiconTree1.RelALT;
			this.lexiconInfo1.RelUKALT = this.lexiconTree1.RelUKALT;
			this.lexiconInfo1.LexiconSet(this.dataDirectoryInfo, lexiconTree1.currentTerm, lexiconTree1.lexiconAbbrev);
			this.lexiconBreadCrumb1.lexiconData = this.lexiconTree1.lexiconData;
			this.lexiconBreadCrumb1.ResetBreadCrumb();
			this.lexiconRelationships1.SelectedID = this.lexiconTree1.currentTermID;
			this.lexiconRelationships1.SetTerm(this.lexiconTree1.lexiconAbbrev);

			this.SetEditFunctions();
		}

		private void lexiconTree1_NewTermSelected(object sender, EventArgs e)
		{
			this.ResetAll();
		}

		private void lexiconInfo1_CloseFormRequested(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The checks run in this order: ADD right, a non-blank selection, not the top term,
		/// confirmation if other terms relate to it, then the term lock. Only when every check
		/// passes is the delete started in the detail control.
		/// </summary>
		private void StartDelete()
		{
			if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.ADD))
			{
				QuickForms.NormalMessage("You do not have security rights to modify a lexicon.");
				return;
			}

			if (this.lexiconTree1.currentTerm.Trim().Length == 0)
			{
				QuickForms.NormalMessage("Please select a term to delete.");
				return;
			}

			if (this.lexiconTree1.currentTerm == this.lexiconTree1.topLevelTerm)
			{
				QuickForms.NormalMessage("The top term in a lexicon can't be deleted.");
				return;
			}

			if (!this.lexiconInfo1.OKToDelete(this.lexiconTree1.currentTerm))
			{
				// The user is asked only when OKToDelete reports related terms. Only an explicit
				// No aborts, and any other dialog result proceeds to the lock check.
				if (QuickForms.DangerSure("There are other terms related to '[" + this.lexiconTree1.currentTerm + "].'  Deleting this term will permanently delete " +
					"all relationships to other terms in the lexicon.  Are you sure you want to permanently delete the term '[" +
					this.lexiconTree1.currentTerm + "]' and all it's relationships to other terms in the lexicon?") == System.Windows.Forms.DialogResult.No)
				{
					return;
				}
			}

			if (!this.lexiconTree1.TermUpdateAllowed)
			{
				QuickForms.NormalMessage("This term'[" + this.lexiconTree1.currentTerm.Trim() +
					"]' is part of a locked lexicon and can't be deleted.");
				return;
			}

			this.lexiconInfo1.BeginDelete();
		}

		/// <summary>
		/// Runs after the detail control finishes an update. ForceReload is set before LexiconSet
		/// so the tree reloads for the saved term. Enable undoes the Disable from add, copy or
		/// modify. The breadcrumb and relationships panels are refreshed directly instead of
		/// through ResetAll, so the detail control is not reloaded. MenuUpdateFinished ends edit
		/// state.
		/// </summary>
		private void lexiconInfo1_UpdatedTerm(object sender, EventArgs e)
		{
			this.lexiconTree1.currentTerm = this.lexiconInfo1.CurrentTerm;
			this.lexiconTree1.ForceReload = true;
			this.lexiconTree1.LexiconSet(this.lexiconTree1.currentTerm, this.lexiconTree1.lexiconAbbrev);
			this.lexiconTree1.Enable();
			this.lexiconBreadCrumb1.lexiconData = this.lexiconTree1.lexiconData;
			this.lexiconBreadCrumb1.ResetBreadCrumb();
			this.lexiconRelationships1.SelectedID = this.lexiconTree1.currentTermID;
			this.lexiconRelationships1.SetTerm(this.lexiconTree1.lexiconAbbrev);
			this.MenuUpdateFinished();
		}

		/// <summary>
		/// Navigation stays within the tree's current lexicon; only the term changes. The tree is
		/// re-enabled after the sync.
		/// </summary>
		private void lexiconBreadCrumb1_SelectedTerm(object sender, EventArgs e)
		{
			this.lexiconTree1.LexiconSet(this.lexiconBreadCrumb1.TermSelected, this.lexiconTree1.lexiconAbbrev);
			this.ResetAll();
			this.lexiconTree1.Enable();
		}

		/// <summary>
		/// Same navigation as the breadcrumb handler. It also calls MenuUpdateFinished, so it ends
		/// any edit state and clears StartModifyAdd.
		/// </summary>
		private void lexiconRelationships1_UpdatedTerm(object sender, EventArgs e)
		{
			this.lexiconTree1.LexiconSet(this.lexiconRelationships1.SelectedTerm, this.lexiconTree1.lexiconAbbrev);
			this.ResetAll();
			this.lexiconTree1.Enable();
			this.MenuUpdateFinished();
		}

		private void ToolAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.AddRecord();
		}

		/// <summary>
		/// Refused without the ADD right on this data directory or when the current lexicon is
		/// locked. Otherwise the flag is set, the detail control enters add mode, and the tree is
		/// disabled so the selection cannot change mid-edit.
		/// </summary>
		private void AddRecord()
		{
			if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.ADD))
			{
				QuickForms.NormalMessage("You do not have security rights to modify a lexicon.");
				return;
			}

			if (LexiconTree.IsLexiconLocked(this.lexiconTree1.lexiconAbbrev))
			{
				QuickForms.NormalMessage("This selected lexicon is locked and terms can't be added.");
				return;
			}

			this.StartModifyAdd = true;
			this.lexiconInfo1.BeginAdd();
			this.lexiconTree1.Disable();
			this.MenuUpdate();
		}

		/// <summary>
		/// Same guards and sequence as AddRecord, but the detail control starts from a copy of the
		/// current term.
		/// </summary>
		private void CopyRecord()
		{
			if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.ADD))
			{
				QuickForms.NormalMessage("You do not have security rights to modify a lexicon.");
				return;
			}

			if (LexiconTree.IsLexiconLocked(this.lexiconTree1.lexiconAbbrev))
			{
				QuickForms.NormalMessage("This selected lexicon is locked and terms can't be added or copied.");
				return;
			}

			this.StartModifyAdd = true;
			this.lexiconInfo1.BeginCopy();
			this.lexiconTree1.Disable();
			this.MenuUpdate();
		}

		/// <summary>
		/// Switches to edit state: only Save stays enabled among these items. It sets
		/// StartModifyAdd itself, which StartModify relies on because that method never sets the
		/// flag directly.
		/// </summary>
		private void MenuUpdate()
		{
			this.StartModifyAdd = true;
			this.ToolSave.Enabled = true;
			this.MenuSave.Enabled = true;
			this.ToolAdd.Enabled = false;
			this.ToolCopy.Enabled = false;
			this.ToolModify.Enabled = false;
			this.ToolPreview.Enabled = false;
			this.ToolPrint.Enabled = false;
			this.MenuAdd.Enabled = false;
			this.MenuCopyRecord.Enabled = false;
			this.MenuDelete.Enabled = false;
			this.MenuModify.Enabled = false;
			this.MenuPreview.Enabled = false;
			this.MenuPrint.Enabled = false;
			this.MenuRemoveFromLexicon.Enabled = false;
			this.MenuAddToLexicon.Enabled = false;
		}

		/// <summary>
		/// Returns to browse state. Add, copy, modify, delete and the lexicon membership items
		/// depend on the ADD right for "Global", not for this data directory. The toolbar Preview
		/// and Print are always enabled, while the menu versions are always disabled.
		/// </summary>
		private void MenuUpdateFinished()
		{
			bool fActive = RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.ADD);
			this.StartModifyAdd = false;
			this.ToolSave.Enabled = false;
			this.MenuSave.Enabled = false;
			this.ToolAdd.Enabled = fActive;
			this.ToolCopy.Enabled = fActive;
			this.ToolModify.Enabled = fActive;
			this.ToolPreview.Enabled = true;
			this.ToolPrint.Enabled = true;
			this.MenuAdd.Enabled = fActive;
			this.MenuCopyRecord.Enabled = fActive;
			this.MenuDelete.Enabled = fActive;
			this.MenuModify.Enabled = fActive;
			this.MenuPreview.Enabled = false;
			this.MenuPrint.Enabled = false;
			this.MenuRemoveFromLexicon.Enabled = fActive;
			this.MenuAddToLexicon.Enabled = fActive;
		}
		
		/// <summary>
		/// The checks differ in order from StartDelete: blank selection and top term come before
		/// the rights and lock checks. MenuUpdate runs before BeginModify, and TermUpdateAllowed
		/// lets the detail control restrict editing of locked terms.
		/// </summary>
		private void StartModify()
		{
			if (this.lexiconTree1.currentTerm.Trim().Length == 0)
			{
				QuickForms.NormalMessage("Please select a term to modify.");
				return;
			}

			if (this.lexiconTree1.currentTerm == this.lexiconTree1.topLevelTerm)
			{
				QuickForms.NormalMessage("The top term in a lexicon can't be modified.");
				return;
			}

			if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.ADD))
			{
				QuickForms.NormalMessage("You do not have security rights to modify a lexicon.");
				return;
			}

			if (LexiconTree.IsLexiconLocked(this.lexiconTree1.lexiconAbbrev))
			{
				QuickForms.NormalMessage("This selected lexicon is locked and terms can't be modified.");
				return;
			}

			this.MenuUpdate();
			this.lexiconInfo1.BeginModify(this.lexiconTree1.TermUpdateAllowed);
			this.lexiconTree1.Disable();
		}

		private void ToolModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.StartModify();
		}

		private void ToolDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.StartDelete();
		}

		/// <summary>
		/// Saves only when an edit is pending, passing true; closing the form passes false. The
		/// return value is ignored here. Menus return to browse state only when the detail control
		/// raises UpdatedTerm.
		/// </summary>
		private void ToolSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.StartModifyAdd)
			{
				this.lexiconInfo1.SaveFunction(true);
			}
			else
			{
				QuickForms.NormalMessage("Nothing to save");
			}
		}

		private void MenuAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.AddRecord();
		}

		/// <summary>
		/// The menu item forwards to the toolbar handler, so both run the same StartModify path.
		/// </summary>
		private void MenuModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.ToolModify_ItemClick(sender, e);
		}

		/// <summary>
		/// Routes to StartDelete. No toolbar item in the designer code is wired to
		/// ToolDelete_ItemClick, so this menu item is its caller.
		/// </summary>
		private void MenuDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.ToolDelete_ItemClick(sender, e);
		}

		private void MenuCopyRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.CopyRecord();
		}

		/// <summary>
		/// The CanCut check is repeated because a shortcut can fire between idle refreshes. The
		/// menu state is resynced afterwards.
		/// </summary>
		private void MenuCut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (RedControlOptionsProvider.CanCut())
			{
				RedControlOptionsProvider.Cut();
			}
			this.SetEditFunctions();
		}

		private void MenuCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (RedControlOptionsProvider.CanCopy())
			{
				RedControlOptionsProvider.Copy();
			}
			this.SetEditFunctions();
		}

		private void MenuPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (RedControlOptionsProvider.CanPaste())
			{
				RedControlOptionsProvider.Paste();
			}

			this.SetEditFunctions();
		}

		private void MenuSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.ToolSave_ItemClick(sender, e);
		}

		private void MenuClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		private void ToolHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			HelpManager helpManager = new HelpManager();
			helpManager.ShowHelp();
		}

		private void MenuPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			QuickForms.NormalMessage("Coming soon");
		}

		private void MenuPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			QuickForms.NormalMessage("Coming soon");
		}

		private void MenuHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			HelpManager helpManager = new HelpManager();
			helpManager.ShowHelp();
		}

		private void ToolPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			QuickForms.NormalMessage("Coming soon");
		}

		private void ToolPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			QuickForms.NormalMessage("Coming soon");
		}

		/// <summary>
		/// A null FinalValue is replaced by "" on the detail control itself before being used as
		/// the term. The tree is then positioned in the detail control's lexicon, and all panels
		/// are synced.
		/// </summary>
		private void lexiconInfo1_ResetAll(object sender, EventArgs e)
		{
			if (this.lexiconInfo1.FinalValue == null)
			{
				this.lexiconInfo1.FinalValue = "";
			}
			this.lexiconTree1.LexiconSet(this.lexiconInfo1.FinalValue, this.lexiconInfo1.lexicon);
			this.ResetAll();
		}

		private void ToolCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.CopyRecord();
		}

		private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Shown non-modally, so this form stays usable while the settings window is open.
			FormSetDisplaySettings frmSettings = new FormSetDisplaySettings();
			frmSettings.Show();
		}

		private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Bound to Ctrl+N in the View menu, and delegates paging to the detail control.
			this.lexiconInfo1.NextPage();
		}

		private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.lexiconInfo1.NextPage();
		}

		/// <summary>
		/// Prompts only while an edit is pending. Yes saves with false, and a failed save sets
		/// Cancel so the form stays open. Any other answer lets the form close without saving; for
		/// example, choosing No during an add discards it.
		/// </summary>
		private void FormLexicon_Closing(object sender, CancelEventArgs e)
		{
			if (this.StartModifyAdd)
			{
				if (System.Windows.Forms.DialogResult.Yes == QuickForms.Sure("Do you want to save your changes?"))
				{
					if (!this.lexiconInfo1.SaveFunction(false))
					{
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// Checks the ADD right, the lexicon lock and the top term, but not a blank selection.
		/// ForceReload is set after the removal begins so the tree's next LexiconSet reloads its
		/// data.
		/// </summary>
		private void MenuRemoveFromLexicon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.ADD))
			{
				QuickForms.NormalMessage("You do not have security rights to modify a lexicon.");
				return;
			}

			if (LexiconTree.IsLexiconLocked(this.lexiconTree1.lexiconAbbrev))
			{
				QuickForms.NormalMessage("This selected lexicon is locked and terms can't be removed.");
				return;
			}

			if (this.lexiconTree1.currentTerm == this.lexiconTree1.topLevelTerm)
			{
				QuickForms.NormalMessage("The top term in a lexicon can't be removed from the lexicon.");
				return;
			}

			this.lexiconInfo1.BeginRemoveTerm();
			this.lexiconTree1.ForceReload = true;
		}

		/// <summary>
		/// Guards match AddRecord. It neither disables the tree nor calls MenuUpdate, so
		/// StartModifyAdd stays unchanged and the menus stay in browse state.
		/// </summary>
		private void MenuAddToLexicon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.ADD))
			{
				QuickForms.NormalMessage("You do not have security rights to modify a lexicon.");
				return;
			}

			if (LexiconTree.IsLexiconLocked(this.lexiconTree1.lexiconAbbrev))
			{
				QuickForms.NormalMessage("This selected lexicon is locked and terms can't be added.");
				return;
			}

			this.lexiconInfo1.BeginAddToLexicon();
		}

		/// <summary>
		/// The toolbar counterpart of MenuAddToLexicon_ItemClick, with identical checks and the
		/// same call into the detail control.
		/// </summary>
		private void ToolAddTermToLexicon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.ADD))
			{
				QuickForms.NormalMessage("You do not have security rights to modify a lexicon.");
				return;
			}

			if (LexiconTree.IsLexiconLocked(this.lexiconTree1.lexiconAbbrev))
			{
				QuickForms.NormalMessage("This selected lexicon is locked and terms can't be added.");
				return;
			}

			this.lexiconInfo1.BeginAddToLexicon();
		}
	}
}
