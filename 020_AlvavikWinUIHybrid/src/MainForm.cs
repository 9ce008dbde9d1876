/*
 * Hosts the main window: a navigation tree in the NavBar, a working area where modules are shown,
 * dynamic Go To and Sort menus, and a right-click menu on tree nodes. When the form loads, a
 * BackgroundWorker registers module and directory metadata off the UI thread. Its completion
 * handler then builds the tree, shows the home page and subscribes to directory list changes.
 * Focusing a tree node starts a 600 ms timer whose tick either shows the node's module or executes
 * its module option. Application idle events are debounced through a second timer that refreshes
 * toolbar state, and fields such as activeNode, currentModuleInfo and the dynamic menu bookkeeping
 * tie these paths together.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Security.Principal;
using System.Diagnostics;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Reports;
using Alvavik.WinUIHybrid.Modules;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;


using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid
{
	/// <summary>
	/// MainForm is the primary Form.  It contains the 'MainMenu' and the 'BarManager' which has
	/// the ToolBar and StatusBar.  In addition it has the NavBar on the left and the large XtraTab
	/// in the middle of the form.  The NavBar is the primary navigation tool and the XtraTabPages
	/// are where various user interfaces are displayed.
	/// </summary>
	public class MainForm : FormMainMenuBase, IModuleActivator
	{	
		#region Public Defines
		public const string BarManagerRegistryPath = @"Software\Alvavik\BarManager\";
		#endregion

		#region Public Data
		/// <summary>
		/// Set by the constructor to the instance being built, but only outside the designer, so it
		/// refers to the most recently constructed runtime main form and stays null at design time.
		/// </summary>
		public static MainForm MainApplicationForm = null;
		public AlvavikMacro.AlvavikMacro alvavikMacro = null;
		#endregion

		#region Defines
		public const string RecentlyUsedWordSearchValuesText = "RecentlyUsedWordSearchValues";
		#endregion
		#region Protected Data
		protected RedTreeView navigationTree = null;
		protected DevExpress.XtraNavBar.NavBarGroup navigationGroup = null;
		/// <summary>
		/// Holds the BarItemLinks that UpdateDynamicDirectoryMenuItems added to the Go To menu, so
		/// RemoveAllDynamicMenuItems can detach and dispose exactly those links and their items.
		/// </summary>
		private ArrayList dynamicDirectoryMenuItems = new ArrayList();
		/// <summary>
		/// Holds the BarItemLinks for the current module's tab page entries in Go To and its view
		/// entries in Sort; they are removed whenever the shown module changes.
		/// </summary>
		private ArrayList dynamicModuleMenuItems = new ArrayList();
		#endregion
		#region Private Data
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timerNavigationTreeNodeExecution;
		private DevExpress.XtraBars.BarManager barManagerTreeRightClick;
		private DevExpress.XtraBars.BarDockControl barDockControl5;
		private DevExpress.XtraBars.BarDockControl barDockControl6;
		private DevExpress.XtraBars.BarDockControl barDockControl7;
		private DevExpress.XtraBars.BarDockControl barDockControl8;
		private DevExpress.XtraBars.PopupMenu popupMenuFilterRightClick;
		private DevExpress.XtraBars.PopupMenu popupMenuGlobalTagSetRightClick;
		private DevExpress.XtraBars.PopupMenu popupMenuTagSetRightClick;
		private DevExpress.XtraBars.PopupMenu popupMenuFiltersRightClick;
		private DevExpress.XtraBars.PopupMenu popupMenuTagSetsRightClick;
		private DevExpress.XtraBars.PopupMenu popupMenuGlobalTagSetsRightClick;

		private DevExpress.XtraBars.PopupMenu popupMenuQuickEntryFormatsRightClick;
		private DevExpress.XtraBars.PopupMenu popupMenuQuickEntryFormatRightClick;
		private DevExpress.XtraBars.PopupMenu popupMenuRenameDirRightClick;

		private DevExpress.XtraBars.BarButtonItem barButtonApply;
		private DevExpress.XtraBars.BarButtonItem barButtonApplyClearTag;
		private DevExpress.XtraBars.BarButtonItem barButtonApplyKeepListView;
		private DevExpress.XtraBars.BarButtonItem barButtonApplyClearTagKeepListView;
		private DevExpress.XtraBars.BarButtonItem barButtonEditFilter;
		private DevExpress.XtraBars.BarButtonItem barButtonDeleteFilter;
		private DevExpress.XtraBars.BarButtonItem barButtonApplyTag;
		private DevExpress.XtraBars.BarButtonItem barButtonApplyTagClearFilter;
		private DevExpress.XtraBars.BarButtonItem barButtonModifyTag;
		private DevExpress.XtraBars.BarButtonItem barButtonDeleteTag;
		private DevExpress.XtraBars.BarButtonItem barButtonRefresh;
		private DevExpress.XtraBars.BarButtonItem barButtonCreateFilter;
		private DevExpress.XtraBars.BarButtonItem barButtonCreateTag;
		private DevExpress.XtraBars.BarButtonItem barButtonItemModifyGlobalSearchSet;
		private DevExpress.XtraBars.BarButtonItem barButtonItemApplyGlobalSearchResult;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteGlobalSearchResult;

		private DevExpress.XtraBars.BarButtonItem barButtonCreateQuickEntryFormat;
		private DevExpress.XtraBars.BarButtonItem barButtonModifyQuickEntryFormat;
		private DevExpress.XtraBars.BarButtonItem barButtonDeleteQuickEntryFormat;
		private DevExpress.XtraBars.BarButtonItem barButtonModifywithQuickEntry;
		private DevExpress.XtraBars.BarButtonItem barButtonViewRecordswithQuickEntry;
		private DevExpress.XtraBars.BarButtonItem barButtonRenameDir;

		/// <summary>
		/// The tree node last right-clicked, set by NavigationTreeRightClick; every popup menu
		/// handler acts on this node and does nothing while it is null.
		/// </summary>
		private TreeListNode activeNode = null;
		private System.Windows.Forms.Timer timerApplicationIdle;

		/// <summary>
		/// Counts runs of SafeApplicationIdle, that is, debounced idle updates that actually
		/// reached the UI.
		/// </summary>
		public int IdleCounter = 0;
		/// <summary>
		/// Counts every idle event that restarted the idle timer, so the gap between the two
		/// counters shows how many idle events the debounce merged.
		/// </summary>
		public int TotalIdleCounter = 0;
		/// <summary>
		/// Set at the end of SafeApplicationIdle so the next Application.Idle, which the update
		/// itself causes once the message queue empties again, is ignored instead of restarting the
		/// timer in an endless loop.
		/// </summary>
		private bool justDidSafeApplicationIdle = false;

		/// <summary>
		/// Kept as a field so the same delegate instance can be unsubscribed and resubscribed
		/// around HandleDirectoryListChanged.
		/// </summary>
		private SystemMetadata.DirectoryChangedEventHandler directoryListChangedHandler;

		/// <summary>
		/// Name of the data directory whose modules currently fill the Go To menu; null means none,
		/// which forces a full rebuild on the next module change.
		/// </summary>
		private string dynamicMenuCurrentDirectory = null;
		/// <summary>
		/// Name of the module whose tab pages and views are in the menus; a repeated ShowModule of
		/// the same module leaves those items alone.
		/// </summary>
		private string dynamicMenuCurrentModule = null;

		private BarItemLink lexiconItemLink = null;

		/// <summary>
		/// Backing field of CurrentModuleInfo; the property setter also retitles the main pane and
		/// focuses the matching tree node.
		/// </summary>
		private ModuleInfoBase currentModuleInfo = null;

		private System.ComponentModel.BackgroundWorker backgroundWorkerLoadModuledata;
	
		/// <summary>
		/// Created once and reused so the -= before += in ShowModule removes the earlier
		/// subscription and the handler is attached at most once per panel.
		/// </summary>
		private EventHandler dataEntryPanelBound = null;
		#endregion

		#region Constructors
		public MainForm():
			base()
		{
			// Components must exist before the bar manager is registered and given images below.
			InitializeComponent();
			// Forces the cross-thread check on, so touching a control from a worker thread raises
			// InvalidOperationException; this is why the handlers here marshal through Invoke when
			// InvokeRequired.
			Control.CheckForIllegalCrossThreadCalls = true;

			// Runtime-only setup; the designer constructs the form too and has no security
			// principal, glyph lists or settings store to use.
			if(!DesignerCheck.InDesign())
			{
				RestoreState = true;

				ControlSettingManagement.RegisterBarManager(barManagerTreeRightClick);
				
				MainApplicationForm = this;

                barManagerTreeRightClick.Images = MainGlyphLists.Glyphs.SmallImages;
                
				AfterAllComponentsInitialized();

                
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Runs once all components exist: hides the record-editing buttons that make no sense on
		/// the main form, disables commands the current principal lacks Global rights for, and
		/// hooks Application.Idle to drive toolbar refreshes.
		/// </summary>
		public override void AfterAllComponentsInitialized()
		{
			base.AfterAllComponentsInitialized ();
			// Registered actions start hidden; the background worker's completion handler calls
			// this again with true once module data is loaded.
			UpdateRegisteredActionsVisibility(false);

			BarButtonClose.Visibility = BarItemVisibility.Never;
			BarButtonSave.Visibility = BarItemVisibility.Never;
			BarButtonSaveandClose.Visibility = BarItemVisibility.Never;
			BarButtonSaveandAddAnother.Visibility = BarItemVisibility.Never;
			BarButtonCancel.Visibility = BarItemVisibility.Never;

			// A principal without SystemAdministration on the Global scope loses every import,
			// export, backup, transfer and directory maintenance command listed here.
			if(!RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.SystemAdministration))
			{
				BarSubItemImportExport.Enabled = false;
				BarSubItemWorkOfflineProperty.Enabled = false;
				BarButtonBackups.Enabled = false;
				BarButtonLoadtoEmptyDirectory.Enabled = false;
				BarSubItemTransfer.Enabled = false;
				BarButtonDeleteDirectory.Enabled = false;
				BarButtonAddDirectory.Enabled = false;
				BarButtonMoveSystem.Enabled = false;
				BarButtonRestoreFullSystemBackup.Enabled = false;
			}

			if(!RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.Write))
			{
				barButtonItemModifyGlobalSearchSet.Enabled = false;

			}

			if(!RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.Delete))
			{
				barButtonItemDeleteGlobalSearchResult.Enabled = false;
			}

			UpdateTitleBar();
			BarButtonAutosave.Enabled = false;
			// Each idle event restarts timerApplicationIdle; see Application_Idle.
			Application.Idle += new EventHandler(Application_Idle);
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Module and directory registration runs on a thread-pool thread so the window can
			// appear while the tree still shows its loading placeholder.
			backgroundWorkerLoadModuledata.RunWorkerAsync();
		}
		
		/// <summary>
		/// Lets the active module persist its settings before every registered form is closed.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing (e);
			
			if(CurrentModuleInfo != null && CurrentModuleInfo.Module != null)
			{
				CurrentModuleInfo.Module.SaveModuleSettings();
			}

			GlobalFormRegistration.CloseAllForms();
		}

		/// <summary>
		/// RegisterActions performs all the registry needed to assign BarItem 'Controls' to Actions.
		/// </summary>
		protected override void RegisterActions()
		{
			// The base call may be what creates ActionRegistration and moduleActivator, so both
			// are checked afterwards and nothing is registered if either is missing.
			base.RegisterActions ();
			if(ActionRegistration == null || moduleActivator == null)
				return;

			// Each entry binds an action name to a menu or toolbar item; the name is what
			// ActionRegistration.PerformAction and the quick actions list look up.
			ActionRegistration.RegisterAction("ImportExportSubmenu",				new BarItemAction(BarSubItemImportExport, moduleActivator));
			ActionRegistration.RegisterAction("ImportExport",						new BarItemAction(BarButtonImport, moduleActivator));

			ActionRegistration.RegisterAction("ExportToHTML",						new BarItemAction(BarButtonExportHtml, moduleActivator));
			ActionRegistration.RegisterAction("ExportToText",						new BarItemAction(this.BarButtonItemExportTXT, moduleActivator));
			ActionRegistration.RegisterAction("ExportToXLS",						new BarItemAction(this.BarButtonItemExportXLS, moduleActivator));
			ActionRegistration.RegisterAction("ExportToXML",						new BarItemAction(this.BarButtonItemExportXML, moduleActivator));
			ActionRegistration.RegisterAction("ExportImages",						new BarItemAction(BarButtonItemExportImages, moduleActivator));
			ActionRegistration.RegisterAction("ExportToPDF",						new BarItemAction(BarButtonExporttoPDF, moduleActivator));
			ActionRegistration.RegisterAction("Preview",							new BarItemAction(BarButtonPrintPreview, moduleActivator));
			ActionRegistration.RegisterAction("Print",								new BarItemAction(BarButtonPrint, moduleActivator));

			ActionRegistration.RegisterAction("TransferSubmenu",					new BarItemAction(BarSubItemTransfer, moduleActivator));
			ActionRegistration.RegisterAction("Advanced_Transfer",					new BarItemAction(BarButtonTransfer, moduleActivator));
			ActionRegistration.RegisterAction("TransferRecordstoDisk",				new BarItemAction(BarButtonTransferRecordstoDisk, moduleActivator));
			ActionRegistration.RegisterAction("TransferRecordsfromDisk",			new BarItemAction(BarButtonTransferRecordsfromDisk, moduleActivator));
			ActionRegistration.RegisterAction("TransferRecordsToWebModule",			new BarItemAction(BarButtonTransferToWebModule, moduleActivator));
			ActionRegistration.RegisterAction("ImageConversion",					new BarItemAction(BarButtonImageConversion, moduleActivator));
			ActionRegistration.RegisterAction("ImageCount",							new BarItemAction(BarButtonImageCount, moduleActivator));

			ActionRegistration.RegisterAction("AddDirectory",						new BarItemAction(BarButtonAddDirectory, moduleActivator));
			ActionRegistration.RegisterAction("MoveSystem",							new BarItemAction(BarButtonMoveSystem, moduleActivator));
			ActionRegistration.RegisterAction("DeleteDirectory",					new BarItemAction(BarButtonDeleteDirectory, moduleActivator));

			ActionRegistration.RegisterAction("UserSecuritySetup",					new BarItemAction(BarButtonUserSecurity, moduleActivator));
			ActionRegistration.RegisterAction("View_SystemOptions",					new BarItemAction(BarButtonSystemOptions, moduleActivator));

			ActionRegistration.RegisterAction("BackupData",							new BarItemAction(BarButtonBackups, moduleActivator));
			ActionRegistration.RegisterAction("LaptopCopyFromDrive",				new BarItemAction(BarButtonLaptopCopyFromDrive, moduleActivator));
			ActionRegistration.RegisterAction("LaptopCopyToDrive",					new BarItemAction(BarButtonLaptopCopyToDrive, moduleActivator));
			ActionRegistration.RegisterAction("LaptopUpdate",						new BarItemAction(BarButtonLaptopUpdate, moduleActivator));
			ActionRegistration.RegisterAction("DeleteLaptopFiles",					new BarItemAction(BarButtonLaptopDeleteFiles, moduleActivator));
			ActionRegistration.RegisterAction("RestoreFullSystem",					new BarItemAction(BarButtonRestoreFullSystemBackup, moduleActivator));
			ActionRegistration.RegisterAction("LoadtoEmptyDirectory",				new BarItemAction(BarButtonLoadtoEmptyDirectory, moduleActivator));

			ActionRegistration.RegisterAction("ExhibitLabelBuilder",				new BarItemAction(this.BarButtonExhibitLabelBuilder, moduleActivator));
			ActionRegistration.RegisterAction("QUABEVIK_NcsAcpLoader",					new BarItemAction(this.BarButtonQUABEVIKNcsAcpLoader, moduleActivator));
			ActionRegistration.RegisterAction("WebCatalogLoader",					new BarItemAction(this.BarButtonWebCatalogLoader, moduleActivator));
			ActionRegistration.RegisterAction("QUABEVIK_FiscalYearSummary",				new BarItemAction(BarButtonFiscalYearSummary, moduleActivator));
			ActionRegistration.RegisterAction("QUABEVIK_CatalogCompare",					new BarItemAction(BarButtonQUABEVIKCatalogCompare, moduleActivator));
			ActionRegistration.RegisterAction("QUABEVIK_BELTALORGenerator",					new BarItemAction(BarButtonBELTALORGenerator, moduleActivator));
			ActionRegistration.RegisterAction("ITIStablesUpdate",					new BarItemAction(BarButtonITIStablesUpdate, moduleActivator));
			ActionRegistration.RegisterAction("SystemDesignerOptions",				new BarItemAction(BarButtonSystemDesignerOptions, moduleActivator));
			ActionRegistration.RegisterAction("ForceSaveofAllRecords",				new BarItemAction(this.BarButtonForceSaveofAllRecords, moduleActivator));
			ActionRegistration.RegisterAction("MigrationWizard",					new BarItemAction(BarButtonMigrationWizard, moduleActivator));
			ActionRegistration.RegisterAction("WindowsExplorer",					new BarItemAction(BarButtonWindowsExplorer, moduleActivator));
			// The public search command is registered when the PublicSearch item is installed, or
			// when it is not installed but the system is not the Elements version; only a
			// non-installed Elements system hides the button instead.
			if((SystemOptions.Instance.InstalledItems & InstalledItemFlags.PublicSearch) == 0)
			{
				if (!SystemOptions.Instance.IsElementsVersion)
					ActionRegistration.RegisterAction("ConfigurePublicSearch",				new BarItemAction(this.BarButtonConfigurePublicSearchProperty, moduleActivator));
				else
					BarButtonConfigurePublicSearchProperty.Visibility = BarItemVisibility.Never;
			}
			else
			{
				ActionRegistration.RegisterAction("ConfigurePublicSearch",				new BarItemAction(this.BarButtonConfigurePublicSearchProperty, moduleActivator));
			}

			ActionRegistration.RegisterAction("SoftwareUpdates",			new BarItemAction(this.BarButtonSoftwareUpdates, moduleActivator));
		}
		/// <summary>
		/// Debounces idle events: each one restarts the timer, so SafeApplicationIdle runs only
		/// after the interval passes with no further idle event.
		/// </summary>
		private void Application_Idle(object sender, EventArgs e)
		{
			// Swallow the single idle event produced by our own update, then clear the flag so the
			// next real idle is handled normally.
			if(justDidSafeApplicationIdle)
			{
				justDidSafeApplicationIdle = false;
				return;
			}

			// Stop then Start resets the countdown rather than letting an earlier start fire
			// early.
			timerApplicationIdle.Stop();
			timerApplicationIdle.Start();
			TotalIdleCounter++;
		}

		/// <summary>
		/// Refreshes UI state that depends on the current module: its actions, toolbar visibilities
		/// and the back and forward buttons.
		/// </summary>
		private void SafeApplicationIdle()
		{
			IdleCounter++;

			if(CurrentModuleInfo != null && CurrentModuleInfo.Module != null)
			{
				CurrentModuleInfo.Module.UpdateActions();
			}
	
			UpdateToolbarVisibilities();

			// With index 0 there is nothing to go back to; forward is possible while the index is
			// below the last position, e.g. index 2 of 4 entries enables both.
			this.BarButtonBack.Enabled = (ModuleInfoCollection.BackForwardListIndex > 0);
			this.BarButtonForward.Enabled = (ModuleInfoCollection.BackForwardListIndex < ModuleInfoCollection.BackForwardListCount - 1);

			justDidSafeApplicationIdle = true;
		}
		/// <summary>
		/// A Windows Forms Timer ticks on the UI thread, so the Invoke branch is a guard; the timer
		/// is stopped first so one idle burst yields one update.
		/// </summary>
		private void timerApplicationIdle_Tick(object sender, EventArgs e)
		{
			try
			{
				timerApplicationIdle.Stop();

				if(InvokeRequired)
				{
					// This is a worker thread so delegate the task.
					this.Invoke(new VoidDelegate(this.SafeApplicationIdle));
				}
				else
				{
					// This is the UI thread so perform the task.
					this.SafeApplicationIdle();
				}	
			}
			catch(Exception ex)
			{
				// Exceptions are published and swallowed so a failing refresh cannot break the
				// idle loop.
				ExceptionManager.Publish(ex);
		
			}
		}
		#endregion

		#region Protected Methods

		protected override void RestoreSettings()
		{
			base.RestoreSettings ();
		}

		protected override void SaveSettings()
		{
			base.SaveSettings ();
		}

		/// <summary>
		/// Reads a setting stored per user name, form name and Global scope, and splits it on the
		/// "%|" separator into the MRU list; an empty setting adds nothing.
		/// </summary>
		private void RestoreRecentlyUsedValues(DevExpress.XtraEditors.Controls.MRUEditItemCollection items, string setting)
		{
			string stringRecentlyUsedValues = Settings.GetString(((GenericIdentity)RedSecurity.CurrentIdentity).Name, this.Name, "Global", setting);
			if(!RedString.Empty(stringRecentlyUsedValues))
			{
				items.AddRange(RedString.Split(stringRecentlyUsedValues, "%|"));
			}
		}
		/// <summary>
		/// Writes the MRU items from the last to the first joined by "%|"; for items A, B, C the
		/// stored string is "C%|B%|A". An empty list writes nothing, leaving any earlier stored
		/// value in place.
		/// </summary>
		private void SaveRecentlyUsedValues(DevExpress.XtraEditors.Controls.MRUEditItemCollection items, string setting)
		{
			StringBuilder s = new StringBuilder();
			for(int i = items.Count - 1; i >= 0; i--)
			{
				if(s.Length > 0)
				{
					s.Append("%|");
				}
				s.Append(items[i].ToString());
			}
			if(s.Length > 0)
			{
				Settings.Set(((GenericIdentity)RedSecurity.CurrentIdentity).Name, this.Name, "Global", setting, EDataTypes.String, s.ToString());
			}
		}
		/// <summary>
		/// Adds the navigation tree group and the field help group after the base groups, then
		/// makes the navigator the open group.
		/// </summary>
		protected override void SetupNavBar()
		{
			base.SetupNavBar();

			if(DesignerCheck.InDesign())
				return;

			AddMainTreeGroup();
			AddFieldHelpGroup();

			// Default the expansion of the NavBarGroup
			NavBar.ActiveGroup = navigationGroup;
		}
		/// <summary>
		/// Raised by SystemMetadata, possibly off the UI thread, so the work is forwarded to
		/// HandleDirectoryListChanged, which marshals itself.
		/// </summary>
		private void Instance_DirectoryListChanged(object sender, DirectoryChangedEventArgs e)
		{
			HandleDirectoryListChanged(e);
		}
		public delegate void HandleDirectoryListChangedDelegate(DirectoryChangedEventArgs e);
		/// <summary>
		/// Re-registers data directories and rebuilds the tree after a directory is added or
		/// changed. If the change is not an addition and names the current module's directory, the
		/// home page is shown instead; any non-addition also clears the back and forward history.
		/// </summary>
		private void HandleDirectoryListChanged(DirectoryChangedEventArgs e)
		{
			if(this.InvokeRequired)
			{
				// Re-enter on the UI thread and stop here, so the rest always runs where controls
				// may be touched.
				this.Invoke(new HandleDirectoryListChangedDelegate(this.HandleDirectoryListChanged), 
					new object[]{e});
				return;
			}
			
			// Unsubscribed while re-registering so changes made during this refresh do not
			// re-enter the handler; it is resubscribed at the end.
			SystemMetadata.Instance.DirectoryListChanged -= directoryListChangedHandler;

			ModulesRegistration.RegisterDataDirectories();

			UpdateMainTree();

			bool isDirectoryChanged = true;
			if(!e.DirectoryAdded && CurrentModuleInfo != null && CurrentModuleInfo.DataDirectory != null && 
				currentModuleInfo.DataDirectory.Name == e.DirectoryName)
			{
				isDirectoryChanged = false;
			}
			if(!isDirectoryChanged)
			{
				ShowModule(ModuleInfoCollection.Instance[ModulesRegistration.ModuleName_HomePage]);
			}
			// Clear the forward/back list.
			if(!e.DirectoryAdded)
			{
				ModuleInfoCollection.Instance.ClearBackForwardList();
			}
			if(CurrentModuleInfo != null)
			{
				// Only category and home modules list directories, so only they need a refresh to
				// reflect the new list.
				if(CurrentModuleInfo.Module is Modules.CategoryModule ||
					CurrentModuleInfo.Module is Modules.HomeModule)
				{
					CurrentModuleInfo.Module.DoRefreshModule();
				}
			}
			if(CurrentModuleInfo != null)
			{
				// Reselect the current module's node in the rebuilt tree; GiveNodeFocus keeps this
				// from starting the node execution timer.
				TreeListNode node = navigationTree.SelectNodeByTag(null, this.CurrentModuleInfo.Name);
				GiveNodeFocus(node);
			}

			SystemMetadata.Instance.DirectoryListChanged += directoryListChangedHandler;
		}
		
		/// <summary>
		/// Creates the Navigator group hosting a RedTreeView that shows only its first column,
		/// wires right-click handling, and fills it with a single placeholder node until the real
		/// tree is built after loading.
		/// </summary>
		private void AddMainTreeGroup()
		{
			navigationGroup = NavBar.Groups.Add();
			navigationGroup.Caption = Language.TranslateMessage("Navigator");
			navigationGroup.GroupStyle = NavBarGroupStyle.ControlContainer;
			navigationGroup.Expanded = true;

			// Create a new RedTreeView and add the TreeList to the group.
			navigationTree = new RedTreeView();
			navigationTree.TreeList.OptionsView.ShowColumns = false;
			navigationTree.TreeList.OptionsSelection.MultiSelect = false;

			navigationTree.SettingsProfile = this.SettingsProfile;
			navigationTree.SettingsSection = this.Name;

			// Order the columns the way we want
			for(int i = 1; i < navigationTree.TreeList.Columns.Count; i++)
			{
				navigationTree.TreeList.Columns[i].VisibleIndex = -1;
			}
			navigationTree.TreeList.Columns[0].VisibleIndex = 0;

			navigationTree.Dock = DockStyle.Fill;

			navigationGroup.ControlContainer.Controls.Add(navigationTree);
			
			navigationGroup.GroupClientHeight = 300;
			
			navigationTree.TreeList.MouseDown += new MouseEventHandler(TreeList_MouseDown);

			// Default popup until a right-click picks the menu for the clicked node in
			// NavigationTreeRightClick.
			barManagerTreeRightClick.SetPopupContextMenu(navigationTree.TreeList, popupMenuFilterRightClick);

			navigationTree.StartAdd();
			navigationTree.AddNewNode(Language.TranslateMessage("Loading navigator info") + "...", null, 140, "InitializationNode");
			navigationTree.EndAdd();
			
			this.BarButtonNavBarMainTree.Down = true;
			NavBar.ActiveGroup = navigationGroup;
		}
		
		/// <summary>
		/// Rebuilds the whole tree. The four tree event handlers are detached first so clearing,
		/// adding and restoring nodes does not trigger module execution, lazy child loading or
		/// expanded-state storage; they are reattached once the tree is stable.
		/// </summary>
		private void UpdateMainTree()
		{
			navigationTree.TreeList.BeforeExpand -= new BeforeExpandEventHandler(this.TreeList_BeforeExpand);
			navigationTree.TreeList.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(this.TreeList_FocusedNodeChanged);
			navigationTree.TreeList.AfterCollapse -= new NodeEventHandler(this.TreeList_AfterCollapse);
			navigationTree.TreeList.AfterExpand -= new NodeEventHandler(this.TreeList_AfterExpand);

			navigationTree.InitializeForUpdate();

			RemoveDynamicallyLoadedOptions();

			AddTreeNodes();

			RestoreNodeExpandSettings();

			navigationTree.TreeList.BeforeExpand += new BeforeExpandEventHandler(TreeList_BeforeExpand);
			navigationTree.TreeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(TreeList_FocusedNodeChanged);
			navigationTree.TreeList.AfterCollapse += new NodeEventHandler(TreeList_AfterCollapse);
			navigationTree.TreeList.AfterExpand += new NodeEventHandler(TreeList_AfterExpand);
		}
			
		/// <summary>
		/// Adds top-level nodes in two passes inside a single StartAdd/EndAdd: first readable,
		/// visible non-table modules, then visible module options other than style options.
		/// </summary>
		private void AddTreeNodes()
		{
			navigationTree.StartAdd();


			// First the Modules and then the Module options.  Do this
			// just to make sure that the module options don't get deleted
			// during the adding process.
			ArrayList moduleInfos = new ArrayList();
			foreach(ModuleInfoBase moduleInfo in ModuleInfoCollection.Instance)
			{
				// Table modules are left out of this pass; modules the user cannot read never
				// appear.
				if(moduleInfo.HasRights(EDataAccessMode.Read) && moduleInfo.VisibleInMainTree
					&& !(moduleInfo is TableModuleInfo))
				{
					moduleInfos.Add(moduleInfo);
				}
			}
			foreach(ModuleInfoBase moduleInfo in moduleInfos)
			{
				moduleInfo.AddTreeNode(navigationTree, String.Empty);
			}

			moduleInfos = new ArrayList();
			foreach(ModuleOptionInfoBase optionInfo in ModuleOptionInfoCollection.Instance)
			{
				if(!(optionInfo is ModuleStyleInfo) && optionInfo.VisibleInMainTree)
				{
					moduleInfos.Add(optionInfo);
				}
			}
			foreach(ModuleOptionInfoBase optionInfo in moduleInfos)
			{
				optionInfo.AddTreeNode(navigationTree, String.Empty);
			}

			navigationTree.EndAdd();
		}

		/// <summary>
		/// Each module option is asked to drop the child nodes it added on demand, so the rebuild
		/// starts without stale dynamic children.
		/// </summary>
		private void RemoveDynamicallyLoadedOptions()
		{
			// We need to make a copy of the collection, because elsewhere it could
			// be modified during looping.
			ArrayList moduleInfos = new ArrayList();
			foreach(ModuleOptionInfoBase moduleOptionInfo in ModuleOptionInfoCollection.Instance)
			{
				moduleInfos.Add(moduleOptionInfo);
			}
			foreach(ModuleOptionInfoBase moduleOptionInfo in moduleInfos)
			{
				moduleOptionInfo.RemoveChildTreeNodes(navigationTree);
			}
		}

		/// <summary>
		/// Only root modules are asked to restore their expanded state, passing an empty prefix;
		/// each is given the tree to handle the nodes below it.
		/// </summary>
		private void RestoreNodeExpandSettings()
		{
			foreach(ModuleInfoBase moduleInfo in ModuleInfoCollection.Instance)
			{
				if(moduleInfo.ParentInfo == null)
				{
					moduleInfo.RestoreNodeExpandSetting(navigationTree, String.Empty);
				}
			}
		}
				
		/// <summary>
		/// A link tagged with a module shows it; a link tagged with a string is treated as an
		/// action name, which is how quick action items added by ShowModule run.
		/// </summary>
		private void navBar_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			if(e.Link.Item.Tag is ModuleInfoBase)
				ShowModule((ModuleInfoBase)e.Link.Item.Tag);
			if(e.Link.Item.Tag is string)
				ActionRegistration.PerformAction(e.Link.Item.Tag, sender, e);
		}

		#endregion
		/// <summary>
		/// Restart the 600 ms timer on each focus change so arrowing through the tree only executes
		/// the node the user stops on.
		/// </summary>
		private void TreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
			timerNavigationTreeNodeExecution.Stop();
			timerNavigationTreeNodeExecution.Start();
		}

		/// <summary>
		/// Executes the focused node once focus has settled; the tag is read as a string, the node
		/// tag format used throughout the tree.
		/// </summary>
		private void timerNavigationTreeNodeExecution_Tick(object sender, EventArgs e)
		{
			timerNavigationTreeNodeExecution.Stop();
			
			if(this.InvokeRequired)
			{
				this.Invoke(new ExecuteNodeDelegate(this.ExecuteNode), new object[]{(string)navigationTree.TreeList.FocusedNode.Tag});
				return;
			}

			this.ExecuteNode((string)navigationTree.TreeList.FocusedNode.Tag);
		}

		public delegate void ExecuteNodeDelegate(string nodeTag);
		/// <summary>
		/// Resolves a tag first as a module, which is shown, and otherwise as a module option,
		/// which is executed. A tag no longer in the tree is ignored.
		/// </summary>
		public void ExecuteNode(string nodeTag)
		{	
			TreeListNode node = navigationTree.FindNodeByTag(null, nodeTag);
			if (node == null) { return; }

			ModuleInfoBase moduleInfo = ModuleInfoCollection.Instance[nodeTag];
			if(moduleInfo != null)
			{
				ShowModule(moduleInfo);
				return;
			}

			ApplyModuleOption(node);
		}

		/// <summary>
		/// Stores the new expanded state and restores the children's saved expansion, but not while
		/// the tree is adding nodes, so bulk builds do not overwrite saved settings.
		/// </summary>
		private void TreeList_AfterExpand(object sender, NodeEventArgs e)
		{
			TreeNodeInfoBase nodeInfo = ModuleInfoCollection.Instance[(string)e.Node.Tag];
			if (nodeInfo == null)
			{
				nodeInfo = ModuleOptionInfoCollection.Instance[(string)e.Node.Tag];
			}

			if (nodeInfo != null && !this.navigationTree.AddingNodes)
			{
				navigationTree.StoreExpandedSetting(e.Node);
				nodeInfo.RestoreNodeExpandSetting(navigationTree, String.Empty);
			}
		}

		/// <summary>
		/// Collapsing discards a node's children; they are recreated by TreeList_BeforeExpand on
		/// the next expansion, so the tree reflects current data each time.
		/// </summary>
		private void TreeList_AfterCollapse(object sender, NodeEventArgs e)
		{
			TreeNodeInfoBase nodeInfo = ModuleInfoCollection.Instance[(string)e.Node.Tag];
			if (nodeInfo == null)
			{
				nodeInfo = ModuleOptionInfoCollection.Instance[(string)e.Node.Tag];
			}

			if (nodeInfo != null)
			{
				if (!this.navigationTree.AddingNodes)
				{
					navigationTree.StoreExpandedSetting(e.Node);
				}
				nodeInfo.RemoveChildTreeNodes(navigationTree);
			}
		}

		/// <summary>
		/// Lazily creates children before a node expands, for module options always and for modules
		/// only when ShouldLoadDynamically is set. The dynamic add bracket is skipped while the
		/// tree is already adding nodes, so a nested expand during a rebuild does not start a
		/// second add.
		/// </summary>
		private void TreeList_BeforeExpand(object sender, BeforeExpandEventArgs e)
		{
			ModuleOptionInfoBase moduleOptionInfo = ModuleOptionInfoCollection.Instance[(string)e.Node.Tag];
			bool treeIsAddingNodes;
			if (moduleOptionInfo != null)
			{
				treeIsAddingNodes = this.navigationTree.AddingNodes;
				if (!treeIsAddingNodes)
				{
					this.navigationTree.StartDynamicAdd();
					moduleOptionInfo.AddChildTreeNodes(navigationTree);
				}
				if (!treeIsAddingNodes)
				{
					this.navigationTree.EndDynamicAdd();
				}
			}


			ModuleInfoBase moduleInfo = ModuleInfoCollection.Instance[(string)e.Node.Tag];
			if (moduleInfo != null && moduleInfo.ShouldLoadDynamically)
			{
				treeIsAddingNodes = this.navigationTree.AddingNodes;
				if(!treeIsAddingNodes)
				{
					this.navigationTree.StartDynamicAdd();
					moduleInfo.AddChildTreeNodes(navigationTree);
				}
				if(!treeIsAddingNodes)
				{
					this.navigationTree.EndDynamicAdd();
				}
			}
		}

		/// <summary>
		/// Remembers the clicked node in activeNode and attaches the popup that matches its module
		/// option type; the first matching type wins. Buttons that act on a grid module are
		/// disabled when that module is not loaded, and a node with no popup gets a null menu.
		/// </summary>
		public void NavigationTreeRightClick(RedTreeView redTreeView, TreeListNode node)
		{
			TreeListNode nodeBegin = navigationTree.FindNodeByTag(null, (string) node.Tag);

			activeNode = nodeBegin;

			ModuleOptionInfoBase moduleOptionInfo = ModuleOptionInfoCollection.Instance[(string)node.Tag];
			if (moduleOptionInfo is FilterOptionInfo)
			{
				// The module is cast to BaseGridModule; a null module passes the cast and leaves
				// the dependent buttons disabled.
				BaseGridModule baseGridModule = (BaseGridModule)((FilterOptionInfo)(moduleOptionInfo)).TableModuleInfo.Module;
				this.barButtonApplyClearTag.Enabled = (baseGridModule != null) ? (baseGridModule.TagSetActivator.IsActive) : false;
				// Clearing the tag set while keeping the list view needs an active tag set and
				// either no active filter or a module that keeps its list view.
				this.barButtonApplyClearTagKeepListView.Enabled = (baseGridModule != null) ? (baseGridModule.TagSetActivator.IsActive && (!baseGridModule.FilterController.IsActive || baseGridModule.ShouldKeepListView)) : false;
				this.barButtonApplyKeepListView.Enabled = (baseGridModule != null) ? (!baseGridModule.FilterController.IsActive || baseGridModule.ShouldKeepListView) : false;
				this.barButtonEditFilter.Enabled = (baseGridModule != null);
				this.barButtonDeleteFilter.Enabled = (baseGridModule != null);
				barManagerTreeRightClick.SetPopupContextMenu(redTreeView.TreeList, popupMenuFilterRightClick);
				return;
			}
			else if (moduleOptionInfo is TagSetOptionInfo)
			{
				BaseGridModule baseGridModule = (BaseGridModule)((TagSetOptionInfo)(moduleOptionInfo)).TableModuleInfo.Module;
				this.barButtonApplyTagClearFilter.Enabled = (baseGridModule != null) ? (baseGridModule.FilterController.IsActive) : false;
				this.barButtonModifyTag.Enabled = (baseGridModule != null);
				this.barButtonDeleteTag.Enabled = (baseGridModule != null);

				barManagerTreeRightClick.SetPopupContextMenu(redTreeView.TreeList, popupMenuTagSetRightClick);
				return;
			}
			else if (moduleOptionInfo is QuickEntryFormatOptionInfo)
			{
				BaseGridModule baseGridModule = (BaseGridModule)((QuickEntryFormatOptionInfo)(moduleOptionInfo)).TableModuleInfo.Module;
				this.barButtonModifywithQuickEntry.Enabled = (baseGridModule != null);
				this.barButtonViewRecordswithQuickEntry.Enabled = (baseGridModule != null);
				this.barButtonDeleteQuickEntryFormat.Enabled = (baseGridModule != null);
				this.barButtonModifyQuickEntryFormat.Enabled = (baseGridModule != null);

				barManagerTreeRightClick.SetPopupContextMenu(redTreeView.TreeList, popupMenuQuickEntryFormatRightClick);
				return;
			}
			else if (moduleOptionInfo is GlobalTagSetOptionInfo )
			{
				barManagerTreeRightClick.SetPopupContextMenu(redTreeView.TreeList, popupMenuGlobalTagSetRightClick);
				return;
			}
			else if (moduleOptionInfo is GlobalTagSetsOptionInfo )
			{
				barManagerTreeRightClick.SetPopupContextMenu(redTreeView.TreeList, popupMenuGlobalTagSetsRightClick);
				return;
			}
			else if (moduleOptionInfo is FiltersOptionInfo)
			{
				BaseGridModule baseGridModule = (BaseGridModule)((FiltersOptionInfo)(moduleOptionInfo)).TableModuleInfo.Module;
				// Creating a filter needs the grid module; under built-in filters it also needs
				// the rights given by SystemAdministration combined with Create on the module's
				// security scope.
				this.barButtonCreateFilter.Enabled = (baseGridModule != null) && 
					(!((moduleOptionInfo is BuiltInFiltersOptionInfo) && !RedSecurity.CurrentPrincipal.HasRights(moduleOptionInfo.ModuleInfo.SecurityScope, ESecurityRights.SystemAdministration | ESecurityRights.Create)));

				barManagerTreeRightClick.SetPopupContextMenu(redTreeView.TreeList, popupMenuFiltersRightClick);
				return;
			}
			else if (moduleOptionInfo is TagSetsOptionInfo)
			{
				BaseGridModule baseGridModule = (BaseGridModule)((TagSetsOptionInfo)(moduleOptionInfo)).TableModuleInfo.Module;
				// This popup never shows the create tag set button; only Refresh remains usable
				// here.
				this.barButtonCreateTag.Visibility = BarItemVisibility.Never;
				barManagerTreeRightClick.SetPopupContextMenu(redTreeView.TreeList, popupMenuTagSetsRightClick);
				return;
			}
			else if (moduleOptionInfo is QuickEntryFormatsOptionInfo)
			{
				BaseGridModule baseGridModule = (BaseGridModule)((QuickEntryFormatsOptionInfo)(moduleOptionInfo)).TableModuleInfo.Module;
				this.barButtonCreateQuickEntryFormat.Enabled = (baseGridModule != null);
				barManagerTreeRightClick.SetPopupContextMenu(redTreeView.TreeList, popupMenuQuickEntryFormatsRightClick);
				return;
			}

			else if (moduleOptionInfo == null && activeNode != null)
			{
				DataDirectoryInfo dirInfo = SystemMetadata.Instance[activeNode.Tag.ToString()];
				if ((dirInfo != null) && (activeNode.Tag.ToString() != "Dbf") && (RedSecurity.CurrentPrincipal.HasRights(dirInfo.Name, ESecurityRights.SystemAdministration)))
				{
					this.barButtonRenameDir.Enabled = true;
					barManagerTreeRightClick.SetPopupContextMenu(redTreeView.TreeList, popupMenuRenameDirRightClick);
					return;
				}
			}
			// No popup for anything else, so right-clicking such a node shows nothing.
			barManagerTreeRightClick.SetPopupContextMenu(redTreeView.TreeList, null);
		}

		/// <summary>
		/// Picks the popup on mouse down, before the bar manager opens the context menu, and only
		/// when the click hits a node.
		/// </summary>
		private void TreeList_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				TreeListHitInfo tli = navigationTree.TreeList.CalcHitInfo(new Point(e.X, e.Y));
				if (tli.Node != null)
				{
					this.NavigationTreeRightClick(this.navigationTree, tli.Node);
				}
			}
		}
		/// <summary>
		/// Sets focus with FocusedNodeChanged detached, so programmatic focus does not start the
		/// execution timer and re-run the node.
		/// </summary>
		public void GiveNodeFocus(TreeListNode node)
		{
			navigationTree.TreeList.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(TreeList_FocusedNodeChanged);
			navigationTree.TreeList.Selection.Clear();
			navigationTree.TreeList.FocusedNode = node;
			navigationTree.TreeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(TreeList_FocusedNodeChanged);
		}
		

		/// <summary>
		/// Executes the option named by the node's tag, then refocuses that node since executing
		/// may move focus elsewhere.
		/// </summary>
		private void ApplyModuleOption(TreeListNode node)
		{
			ModuleOptionInfoBase moduleOptionInfo = ModuleOptionInfoCollection.Instance[(string) node.Tag];
			if (moduleOptionInfo != null)
			{
				moduleOptionInfo.Execute(this);
				GiveNodeFocus(node);
			}
		}

		/// <summary>
		/// Returns what the option's Edit reports, or false when the tag names no option; the
		/// delete handlers only refocus the parent on true.
		/// </summary>
		private bool EditModuleOption(string nodeTag, EEditOptions editOption)
		{
			ModuleOptionInfoBase moduleOptionInfo = ModuleOptionInfoCollection.Instance[nodeTag];

			if (moduleOptionInfo != null)
			{
				return moduleOptionInfo.Edit(this, editOption);
			}
			else			
			{
				return false;
			}
		}

		private void RefreshModuleOption(string nodeTag)
		{
			ModuleOptionInfoBase moduleOptionInfo = ModuleOptionInfoCollection.Instance[nodeTag];

			if (moduleOptionInfo != null)
			{
				moduleOptionInfo.Refresh(navigationTree);
			}
		}

		/// <summary>
		/// Refreshes each given node's option inside one StartAdd/EndAdd; a null array still runs
		/// the empty bracket.
		/// </summary>
		private void RefreshModuleOptions(TreeListNode[] nodes)
		{
			navigationTree.StartAdd();
			if (nodes != null)
			{
				foreach (TreeListNode node in nodes)
				{
					RefreshModuleOption((string) node.Tag);
				}
			}
			navigationTree.EndAdd();
		}

		/// <summary>
		/// Refreshes only the expanded nodes among the tags under parentNode. A first pass counts
		/// them to size the array and a second fills it; for tags A, B, C with A and C expanded the
		/// array is [A, C].
		/// </summary>
		public void RefreshModuleOptions(TreeListNode parentNode, string[] nodeTags)
		{
			TreeListNode[] nodes = null;
			if (nodeTags != null)
			{
				int expandedNodeCount = 0;
				foreach (string nodeTag in nodeTags)
				{
					TreeListNode node = navigationTree.FindNodeByTag(parentNode, nodeTag);
					if (node != null && node.Expanded) { expandedNodeCount++; }
				}

				nodes = new TreeListNode[expandedNodeCount];

				expandedNodeCount = 0;
				foreach (string nodeTag in nodeTags)
				{
					TreeListNode node = navigationTree.FindNodeByTag(parentNode, nodeTag);
					if (node != null && node.Expanded) { nodes[expandedNodeCount++] = node; }
				}
			}

			RefreshModuleOptions(nodes);
		}

		private void barButtonApply_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				ApplyModuleOption(activeNode);
			}
		}

		private void barButtonRefresh_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				RefreshModuleOption((string)activeNode.Tag);
			}
		}

		private void barButtonApplyClearTag_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				ApplyFilter((string)activeNode.Tag, true, false);
			}
		}

		private void barButtonApplyKeepListView_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				ApplyFilter((string)activeNode.Tag, false, true);
			}
		}

		private void barButtonApplyClearTagKeepListView_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				ApplyFilter((string)activeNode.Tag, true, true);
			}
		}

		private void barButtonEditFilter_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				EditModuleOption((string)activeNode.Tag, EEditOptions.Modify);
			}
		}

		private void barButtonDeleteFilter_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				// The parent is captured before deletion because the option's node may be gone
				// afterwards.
				TreeListNode parentNode = activeNode.ParentNode;
				if (EditModuleOption((string)activeNode.Tag, EEditOptions.Delete))
				{
					GiveNodeFocus(parentNode);
				}
			}
		}

		/// <summary>
		/// The cast assumes the tag names a filter option, which holds since the calling buttons
		/// sit only on the filter popup; clearTag and keepListView pass through to the filter.
		/// </summary>
		private void ApplyFilter(string nodeTag, bool clearTag, bool keepListView)
		{
			FilterOptionInfo filterInfo = (FilterOptionInfo) ModuleOptionInfoCollection.Instance[nodeTag];
			if (filterInfo != null)
			{
				filterInfo.Execute(this, clearTag, keepListView);
				GiveNodeFocus(activeNode);
			}
		}

		private void barButtonCreateFilter_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				EditModuleOption((string)activeNode.Tag, EEditOptions.Create);
			}
		}

		/// <summary>
		/// Activates the tag set named by the tag; clearFilter true also clears the active filter,
		/// which is how the clear filter button differs from the plain activate button.
		/// </summary>
		private void ApplyTagSet(string nodeTag, bool clearFilter)
		{
			TagSetOptionInfo tagSetInfo = (TagSetOptionInfo) ModuleOptionInfoCollection.Instance[nodeTag];
			if (tagSetInfo != null)
			{
				tagSetInfo.Execute(this, clearFilter);
				GiveNodeFocus(activeNode);
			}
		}

		private void barButtonApplyTag_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				ApplyModuleOption(activeNode);
			}
		}

		private void barButtonApplyTagClearFilter_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				ApplyTagSet((string)activeNode.Tag, true);
			}
		}

		private void barButtonModifyTag_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				EditModuleOption((string)activeNode.Tag, EEditOptions.Modify);
			}
		}

		private void barButtonDeleteTag_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				TreeListNode parentNode = activeNode.ParentNode;
				if (EditModuleOption((string)activeNode.Tag, EEditOptions.Delete))
				{
					GiveNodeFocus(parentNode);
				}
			}
		}

		private void barButtonCreateTag_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				EditModuleOption((string)activeNode.Tag, EEditOptions.Create);
			}
		}

		/// <summary>
		/// Opens quick entry for the format named by the tag; allowEdits chooses between modifying
		/// records and viewing them.
		/// </summary>
		private void ShowQuickEntry(string nodeTag, bool allowEdits)
		{
			QuickEntryFormatOptionInfo tagSetInfo = (QuickEntryFormatOptionInfo) ModuleOptionInfoCollection.Instance[nodeTag];
			if (tagSetInfo != null)
			{
				tagSetInfo.Execute(this, allowEdits);
				GiveNodeFocus(activeNode);
			}
		}

		private void barButtonCreateQuickEntryFormat_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				EditModuleOption((string)activeNode.Tag, EEditOptions.Create);
			}
		}

		private void barButtonModifyQuickEntryFormat_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				EditModuleOption((string)activeNode.Tag, EEditOptions.Modify);
			}
		}

		private void barButtonDeleteQuickEntryFormat_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				TreeListNode parentNode = activeNode.ParentNode;
				if (EditModuleOption((string)activeNode.Tag, EEditOptions.Delete))
				{
					GiveNodeFocus(parentNode);
				}
			}
		}

		private void barButtonModifywithQuickEntry_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				ShowQuickEntry((string)activeNode.Tag, true);
			}
		}

		private void barButtonViewRecordswithQuickEntry_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				ShowQuickEntry((string)activeNode.Tag, false);
			}
		}

		protected delegate void UpdateDynamicMenuItemsDelegate(ModuleInfoBase moduleInfo);
		/// <summary>
		/// Ensures the menu rebuild runs on the UI thread, since module changes can be requested
		/// from other threads.
		/// </summary>
		protected void UpdateDynamicMenuItems(ModuleInfoBase moduleInfo)
		{
			if(InvokeRequired)
			{
				object[] args = new object[]{moduleInfo};
				this.Invoke(new UpdateDynamicMenuItemsDelegate(UpdateDynamicMenuItemsBegin), args);
			}
			else
			{
				UpdateDynamicMenuItemsBegin(moduleInfo);
			}
		}

		/// <summary>
		/// Decides once whether the directory changed, then updates in a fixed order so Go To lists
		/// directory modules, then the lexicon link, then the module's tab pages, and finally
		/// refreshes autosave menu state.
		/// </summary>
		protected void UpdateDynamicMenuItemsBegin(ModuleInfoBase moduleInfo)
		{
			bool removeAll = NeedToRemoveAll(moduleInfo.DataDirectory);
			if(removeAll)
			{
				RemoveAllDynamicMenuItems(moduleInfo);
			}
			UpdateDynamicDirectoryMenuItems(moduleInfo.DataDirectory, removeAll);
			UpdateDynamicGlobalMenuItems(removeAll);
			UpdateDynamicModuleMenuItems(moduleInfo, removeAll);
			Alvavik.WinUIHybrid.Controls.Autosave.UpdateMenuAndToolbar();
		}

		/// <summary>
		/// Detaches and disposes every dynamic directory and module item, then clears the Go To and
		/// Sort submenus, which also drops the lexicon link.
		/// </summary>
		protected void RemoveAllDynamicMenuItems(ModuleInfoBase moduleInfo)
		{
			foreach(BarItemLink barItemLink in dynamicDirectoryMenuItems)
			{
				RemoveItemLink(barItemLink);
			}
			dynamicDirectoryMenuItems.Clear();

			foreach(BarItemLink barItemLink in dynamicModuleMenuItems)
			{
				RemoveItemLink(barItemLink);
			}
			dynamicModuleMenuItems.Clear();

			BarSubItemGoTo.ItemLinks.Clear();
			BarSubItemSort.ItemLinks.Clear();
		}

		/// <summary>
		/// True when no directory is recorded yet, the new module has no directory, or the
		/// directory differs by name; for example moving between two modules of directory X gives
		/// false.
		/// </summary>
		protected bool NeedToRemoveAll(DataDirectoryInfo dataDirectory)
		{
			return (dynamicMenuCurrentDirectory == null ||
				dataDirectory == null || 
				dataDirectory.Name != dynamicMenuCurrentDirectory);
		}

		/// <summary>
		/// Only acts during a full rebuild, returning false otherwise. It records the new directory
		/// name and adds a Go To entry for each readable child module of that directory; it returns
		/// true even when there is no directory or directory module to list.
		/// </summary>
		protected bool UpdateDynamicDirectoryMenuItems(DataDirectoryInfo dataDirectory, bool needToRemoveAll)
		{
			if(needToRemoveAll)
			{
				if(dataDirectory == null)
				{
					dynamicMenuCurrentDirectory = null;
				}
				else
				{
					dynamicMenuCurrentDirectory = dataDirectory.Name;
				}
			}
			else
			{
				return false;
			}

			if(dataDirectory == null)
			{
				return true;
			}

			DirectoryModuleInfo directoryModuleInfo = ModuleInfoCollection.GetDirectoryModuleInfo(dataDirectory.Name);
			if(directoryModuleInfo == null)
			{
				return true;
			}

			foreach(ModuleInfoBase moduleInfoBase in directoryModuleInfo.ChildrenModuleInfoCollection)
			{
				if(moduleInfoBase.HasRights(EDataAccessMode.Read))
				{
					// Each dynamic item is tagged with its target so the shared item_ItemClick can
					// dispatch on the tag type.
					DevExpress.XtraBars.BarButtonItem barButtonItem = new BarButtonItem(BarManagerMain, 
						moduleInfoBase.Caption, moduleInfoBase.ImageIndex);
					barButtonItem.Tag = moduleInfoBase;
					barButtonItem.ItemClick += new ItemClickEventHandler(item_ItemClick);

					BarManagerMain.Items.Add(barButtonItem);
					BarItemLink barItemLink = BarSubItemGoTo.ItemLinks.Add(barButtonItem);
					dynamicDirectoryMenuItems.Add(barItemLink);
				}
			}
			return true;
		}

		/// <summary>
		/// Detaches the click handler, removes the item from the main bar manager and disposes both
		/// item and link, so rebuilt menus do not accumulate items.
		/// </summary>
		private void RemoveItemLink(DevExpress.XtraBars.BarItemLink itemLink)
		{
			DevExpress.XtraBars.BarItem item = itemLink.Item;
			itemLink.Item.ItemClick -= new ItemClickEventHandler(item_ItemClick);
			BarManagerMain.Items.Remove(itemLink.Item);
			item.Dispose();
			itemLink.Dispose();
		}

		/// <summary>
		/// After a full rebuild cleared Go To, the lexicon entry is re-added after the directory
		/// items and starts a new group.
		/// </summary>
		protected void UpdateDynamicGlobalMenuItems(bool needToRemoveAll)
		{
			if(needToRemoveAll)
			{
				lexiconItemLink = BarSubItemGoTo.ItemLinks.Add(this.BarButtonGoToLexicon);
				lexiconItemLink.BeginGroup = true;
			}
		}

		/// <summary>
		/// Does nothing when the same module is shown again. Otherwise, unless a full rebuild
		/// already removed them, it drops the old module's items and clears Sort, then adds Go To
		/// entries for the module's tab pages and Sort entries for its view items.
		/// </summary>
		protected void UpdateDynamicModuleMenuItems(ModuleInfoBase moduleInfo, bool needToRemoveAll)
		{
			if(dynamicMenuCurrentModule == null || moduleInfo.Name != dynamicMenuCurrentModule)
			{
				dynamicMenuCurrentModule = moduleInfo.Name;
			}
			else
			{
				return;
			}

			if(!needToRemoveAll)
			{
				foreach(BarItemLink barItemLink in dynamicModuleMenuItems)
				{
					RemoveItemLink(barItemLink);
				}
				dynamicModuleMenuItems.Clear();

				BarSubItemSort.ItemLinks.Clear();
			}

			if(moduleInfo.Module == null)
			{
				return;
			}

			// If we find tabs add the Goto menu items
			if(moduleInfo.Module.TabPagesFound)
			{
				// The first tab page menu item begins a new group.
				bool isFirstTabPage = true;
				foreach(DevExpress.XtraTab.XtraTabPage xtraTabPage in moduleInfo.Module.MainTabPages)
				{
					DevExpress.XtraBars.BarButtonItem barButtonItem = new BarButtonItem(BarManagerMain, xtraTabPage.Text + " Page");
					barButtonItem.Tag = xtraTabPage;
					barButtonItem.ItemClick += new ItemClickEventHandler(item_ItemClick);
					
					BarManagerMain.Items.Add(barButtonItem);
					BarItemLink barItemLink = BarSubItemGoTo.ItemLinks.Add(barButtonItem);
					dynamicModuleMenuItems.Add(barItemLink);
					if(isFirstTabPage)
					{
						isFirstTabPage = false;
						barItemLink.BeginGroup = true;
					}
				}

			}

			// Now check to see if we are a BaseGridModule, meaning we have some View menu items.
			if(moduleInfo.Module is BaseGridModule)
			{
				foreach(SetBusinessEntityHolder setEntity in ((BaseGridModule)moduleInfo.Module).ViewItems)
				{
					DevExpress.XtraBars.BarButtonItem barButtonItem = new BarButtonItem(BarManagerMain, setEntity.SetBusinessEntity.ToString());
					barButtonItem.Tag = setEntity;
					barButtonItem.ItemClick += new ItemClickEventHandler(item_ItemClick);

					BarManagerMain.Items.Add(barButtonItem);
					BarItemLink barItemLink = BarSubItemSort.ItemLinks.Add(barButtonItem);
					dynamicModuleMenuItems.Add(barItemLink);
				}
			}
		}

		/// <summary>
		/// Dispatches by tag: a module is shown, a tab page is selected in its tab control, and a
		/// view holder sets the view drop-down when the current module is a grid module.
		/// </summary>
		private void item_ItemClick(object sender, ItemClickEventArgs e)
		{
			if(e.Item.Tag is ModuleInfoBase)
			{
				this.ShowModule((ModuleInfoBase)e.Item.Tag);
			}

			if(e.Item.Tag is DevExpress.XtraTab.XtraTabPage)
			{
				((DevExpress.XtraTab.XtraTabPage)e.Item.Tag).TabControl.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)e.Item.Tag;
			}

			if(e.Item.Tag is SetBusinessEntityHolder && CurrentModuleInfo.Module is BaseGridModule)
			{
				this.BarEditItemViewDropDown.EditValue = (SetBusinessEntityHolder)e.Item.Tag;
			}
		}
		/// <summary>
		/// Applying a global search result executes the option like a normal node execution.
		/// </summary>
		private void barButtonItemApplyGlobalSearchResult_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				ApplyModuleOption(activeNode);
			}
		}

		private void barButtonItemModifyGlobalSearchSet_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				EditModuleOption((string)activeNode.Tag, EEditOptions.Modify);
			}
		}

		/// <summary>
		/// On successful deletion focus moves to the parent first, then the node is removed from
		/// the tree here, since deleting the option does not remove it.
		/// </summary>
		private void barButtonItemDeleteGlobalSearchResult_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (activeNode != null)
			{
				if (EditModuleOption((string)activeNode.Tag, EEditOptions.Delete))
				{
					GiveNodeFocus(activeNode.ParentNode);
					navigationTree.TreeList.DeleteNode(activeNode);
				}
			}
		}

		protected override void MoveBack()
		{
			// Moves one step back in the shared history; SafeApplicationIdle re-enables the
			// buttons from its index.
			ModuleInfoCollection.MoveBack(1, this);
		}
		
		protected override void MoveForward()
		{
			ModuleInfoCollection.MoveForward(1, this);
		}
		
		/// <summary>
		/// Setting a module retitles the main pane with its deep caption and selects and focuses
		/// its tree node without triggering node execution; setting null changes nothing else.
		/// </summary>
		public ModuleInfoBase CurrentModuleInfo
		{
			get
			{
				return currentModuleInfo;
			}
			set
			{
				currentModuleInfo = value;
				if(currentModuleInfo != null)
				{
					// Set the title of the MainPanel
					MainPane.Text = currentModuleInfo.GetDeepCaption(-1);
					TreeListNode node = navigationTree.SelectNodeByTag(null, this.currentModuleInfo.Name);
					GiveNodeFocus(node);
				}
			}
		}
		/// <summary>
		/// Always reports LaunchSingleRecordForm; assignments are ignored.
		/// </summary>
		public ApplicationFramework.ModifyRecordAction ModifyRecordAction
		{
			get
			{
				return ApplicationFramework.ModifyRecordAction.LaunchSingleRecordForm;
			}
			set
			{
				// Ignore it
			}
		}
		/// <summary>
		/// Checks read rights, lets the module prepare the tree, displays it in the working area,
		/// then updates menus and quick actions. Any exception along the way is published and not
		/// rethrown.
		/// </summary>
		public void ShowModule(ModuleInfoBase moduleInfo)
		{
			try
			{
				if(moduleInfo != null)
				{
					if(!moduleInfo.HasRights(EDataAccessMode.Read))
					{
						QuickForms.NormalMessage("Access to this module has been denied.");
						return;
					}

					moduleInfo.PreShowModule(navigationTree);

					ModuleInfoCollection.ShowModule(moduleInfo, this.ModuleWorkingArea, this);
					UpdateDynamicMenuItems(moduleInfo);


					// Update the quick actions
					if(QuickActionsGroup != null)
					{

						// Clear the list
						QuickActionsGroup.ItemLinks.Clear();

						// Add the new actions.
						NavBarItem navBarItem;
						foreach(string actionName in moduleInfo.Module.RedActions.SupportedQuickActions.Keys)
						{
							navBarItem = NavBar.Items.Add();
							navBarItem.Caption = actionName;
							navBarItem.Tag = actionName;
							navBarItem.SmallImageIndex = ((RedAction)ActionRegistration.RegisteredActions[actionName]).ImageIndex;
							QuickActionsGroup.ItemLinks.Add(navBarItem);
						}
					}

					// For a table module that wants its first control focused, focusing waits
					// until its data entry panel finishes binding; removing before adding keeps
					// the subscription single.
					if(CurrentModuleInfo != null && CurrentModuleInfo is TableModuleInfo && CurrentModuleInfo.Module is TableModuleBase &&
						((TableModuleInfo)CurrentModuleInfo).ShouldGiveFirstControlFocus && 
						((TableModuleBase)CurrentModuleInfo.Module).DataEntryPanel != null)
					{
						if(dataEntryPanelBound == null)
						{
							dataEntryPanelBound = new EventHandler(DataEntryPanel_BindDataControlsFinished);
						}
						((TableModuleBase)CurrentModuleInfo.Module).DataEntryPanel.BindDataControlsFinished -= dataEntryPanelBound;
						((TableModuleBase)CurrentModuleInfo.Module).DataEntryPanel.BindDataControlsFinished += dataEntryPanelBound;
					}
				}
			}
			catch(Exception e)
			{
				ExceptionManager.Publish(e);
			}
		}

		private void DataEntryPanel_BindDataControlsFinished(object sender, EventArgs e)
		{
			if(this.InvokeRequired)
			{
				this.Invoke(new VoidDelegate(this.HandleBindDataControlsFinished));
				return;
			}

			this.HandleBindDataControlsFinished();
		}

		/// <summary>
		/// Runs once after binding: focuses the first control, clears the module's request flag and
		/// unsubscribes, so later rebinds leave focus alone.
		/// </summary>
		private void HandleBindDataControlsFinished()
		{
			if(CurrentModuleInfo != null && CurrentModuleInfo is TableModuleInfo && CurrentModuleInfo.Module is TableModuleBase &&
				((TableModuleInfo)CurrentModuleInfo).ShouldGiveFirstControlFocus && 
				((TableModuleBase)CurrentModuleInfo.Module).DataEntryPanel != null)
			{
				this.GiveFirstControlFocus();
				((TableModuleInfo)CurrentModuleInfo).ShouldGiveFirstControlFocus = false;
				((TableModuleBase)CurrentModuleInfo.Module).DataEntryPanel.BindDataControlsFinished -= dataEntryPanelBound;
			}
		}

		public Control DisplayContainer
		{
			get
			{
				return this.ModuleWorkingArea;
			}
		}
		/// <summary>
		/// Descends into nested container controls by selecting the next control in each; a tab
		/// control is switched to its first page first. The loop stops at the first active control
		/// that is neither a container nor a tab control, and the module then applies its own first
		/// control focus.
		/// </summary>
		public void GiveFirstControlFocus()
		{
			if(Visible && CurrentModuleInfo != null &&  CurrentModuleInfo.Module is TableModuleBase)
			{
				bool shouldRedo = true;
				ContainerControl containerToSearch = ((TableModuleBase)CurrentModuleInfo.Module).DataEntryPanel;
				Control activeControl = null;
				containerToSearch.SelectNextControl(containerToSearch, true, true, true, false);
				do
				{
					if(containerToSearch != null)
					{
						activeControl = containerToSearch.ActiveControl;
					}
					if(activeControl is ContainerControl)
					{
						containerToSearch = (ContainerControl)activeControl;
					}

					if(activeControl is ContainerControl || activeControl is DevExpress.XtraTab.XtraTabControl)
					{
						if(activeControl is DevExpress.XtraTab.XtraTabControl)
						{
							((DevExpress.XtraTab.XtraTabControl)activeControl).SelectedTabPageIndex = 0;
						}
						activeControl.SelectNextControl(activeControl, true, true, true, false);
					}
					else
					{
						shouldRedo = false;
					}
				}
				while(shouldRedo);
			}

			if(CurrentModuleInfo != null && CurrentModuleInfo.Module != null && CurrentModuleInfo.Module is TableModuleBase)
			{
				((TableModuleBase)CurrentModuleInfo.Module).GiveFirstControlFocus();
			}
		}

		protected override void ForceSaveofAllRecords()
		{
			if(CurrentModuleInfo != null && CurrentModuleInfo.Module is BaseGridModule)
			{
				((BaseGridModule)CurrentModuleInfo.Module).ForceSaveofAllRecords();
			}
		}

		/// <summary>
		/// Turns automatic login off so the new instance prompts, asks the application to exit and
		/// starts a fresh process with the "otheruser" argument; a failed start is reported in a
		/// message.
		/// </summary>
		protected override void LogonAsDifferent()
		{
			LoginForm.TurnAutoLoginoff();
			Application.Exit();
			try
			{
				// Start a new instance of the application
				Process.Start(Application.ExecutablePath, "otheruser");
			}
			catch(Exception e)
			{
				QuickForms.NormalMessage("Unable to execute '[" + Application.ExecutablePath + "]' because [" + e.Message + "]");
			}
			
		}

		/// <summary>
		/// Runs on a thread-pool thread and must not touch controls; all UI work waits for
		/// RunWorkerCompleted.
		/// </summary>
		private void backgroundWorkerLoadModuledata_DoWork(object sender, DoWorkEventArgs e)
		{
			ModulesRegistration.RegisterMiscellaneous();
			ModulesRegistration.RegisterDataDirectories();
		}

		/// <summary>
		/// Runs one-time maintenance processes marked by status flags. A flag is set and saved only
		/// when its process reports success, so a declined or failed run is offered again at the
		/// next start.
		/// </summary>
		private void HandleSystemStatusFlags()
		{

			if( (SystemOptions.Instance.SystemStatusFlags & SystemStatusItems.ClassUsePKColumnsProcessed) == 0)
			{
				RestoreDataController restoreDataController = new RestoreDataController();
				if(restoreDataController.LaunchFixClassUsePKColumnsProcess(this))
				{
					SystemOptions.Instance.FlagSystemStatus(SystemStatusItems.ClassUsePKColumnsProcessed, true);
					SystemOptions.Save();
				}
			}
			

			if( (SystemOptions.Instance.SystemStatusFlags & SystemStatusItems.AddSummaryNoteToArchivalScreensAge) == 0)
			{
				RestoreDataController restoreDataController = new RestoreDataController();
				if(restoreDataController.LaunchAddSummaryNoteToArchivalScreensProcess(this))
				{
					SystemOptions.Instance.FlagSystemStatus(SystemStatusItems.AddSummaryNoteToArchivalScreensAge, true);
					SystemOptions.Save();
				}
			}
		}

		/// <summary>
		/// Raised on the UI thread because the worker was started from it. Order matters:
		/// maintenance runs first, the navigator action is registered, the tree is built from the
		/// registered data, actions become visible, and only then are directory changes watched and
		/// the home page shown.
		/// </summary>
		private void backgroundWorkerLoadModuledata_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			HandleSystemStatusFlags();

			ActionRegistration.RegisterAction("NavBar_MainTree",					new BarItemAndGroupAction(BarButtonNavBarMainTree, navigationGroup, this));
			
			UpdateMainTree();
			
			UpdateRegisteredActionsVisibility(true);

			// Register the event handler for the directory list changed event.
			directoryListChangedHandler = new SystemMetadata.DirectoryChangedEventHandler(Instance_DirectoryListChanged);
			SystemMetadata.Instance.DirectoryListChanged += this.directoryListChangedHandler;

			if(ModuleInfoCollection.Instance != null && ModuleInfoCollection.Instance[ModulesRegistration.ModuleName_HomePage] != null)
			{
				this.ShowModule(ModuleInfoCollection.Instance[ModulesRegistration.ModuleName_HomePage]);
			}
		}

		/// <summary>
		/// Updates the directory caption in memory and in the metadata table after the dialog is
		/// confirmed; cancelling changes nothing.
		/// </summary>
		private void barButtonRenameDir_ItemClick(object sender, ItemClickEventArgs e)
		{
			if(activeNode != null)
			{
				DataDirectoryInfo dirInfo = SystemMetadata.Instance[activeNode.Tag.ToString()];

				FormRenameDirCaption form = new FormRenameDirCaption();
				form.Initialize(dirInfo.Caption);
				if(form.ShowDialog() == DialogResult.OK)
				{
					dirInfo.Caption = form.DirName;
					
					Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL dataTools = new Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL();
					// Both values pass through EscapeSqlString before being placed between quotes
					// in the statement.
					dataTools.ExecuteSql("UPDATE [DatabaseMetadata] SET Caption = '" + EscapeSqlString(form.DirName) + "' where Name = '" + EscapeSqlString(dirInfo.Name) + "'");
				}
			}
		}

		/// <summary>
		/// Doubles each single quote, so "Bob's" becomes "Bob''s"; null gives an empty string.
		/// </summary>
		private static string EscapeSqlString(string value)
		{
			return (value == null) ? String.Empty : value.Replace("'", "''");
		}

		/// <summary>
		/// Exposes the form's own Name, "MainForm", to the module activator.
		/// </summary>
		string IModuleActivator.Name
		{
			get
			{
				return base.Name;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the right-click bar manager with its 22 items, ids 0 to 21, nine popup menus
		/// grouping them, the 600 ms node execution timer, the idle timer left at the default
		/// interval, and the background loader.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.barManagerTreeRightClick = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
			this.barButtonApply = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonApplyClearTag = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonApplyKeepListView = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonApplyClearTagKeepListView = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonEditFilter = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonDeleteFilter = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonApplyTag = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonApplyTagClearFilter = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonModifyTag = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonDeleteTag = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonCreateFilter = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonCreateTag = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemModifyGlobalSearchSet = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemApplyGlobalSearchResult = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemDeleteGlobalSearchResult = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonCreateQuickEntryFormat = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonModifyQuickEntryFormat = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonDeleteQuickEntryFormat = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonModifywithQuickEntry = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonViewRecordswithQuickEntry = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonRenameDir = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuFilterRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
			this.popupMenuTagSetRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
			this.popupMenuFiltersRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
			this.popupMenuTagSetsRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
			this.popupMenuGlobalTagSetsRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
			this.popupMenuGlobalTagSetRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
			this.popupMenuQuickEntryFormatsRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
			this.popupMenuQuickEntryFormatRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
			this.timerNavigationTreeNodeExecution = new System.Windows.Forms.Timer(this.components);
			this.timerApplicationIdle = new System.Windows.Forms.Timer(this.components);
			this.backgroundWorkerLoadModuledata = new System.ComponentModel.BackgroundWorker();
			this.popupMenuRenameDirRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.barManagerTreeRightClick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuFilterRightClick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuTagSetRightClick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuFiltersRightClick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuTagSetsRightClick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuGlobalTagSetsRightClick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuGlobalTagSetRightClick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuQuickEntryFormatsRightClick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuQuickEntryFormatRightClick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuRenameDirRightClick)).BeginInit();
			this.SuspendLayout();
			// 
			// barManagerTreeRightClick
			// 
			this.barManagerTreeRightClick.DockControls.Add(this.barDockControl5);
			this.barManagerTreeRightClick.DockControls.Add(this.barDockControl6);
			this.barManagerTreeRightClick.DockControls.Add(this.barDockControl7);
			this.barManagerTreeRightClick.DockControls.Add(this.barDockControl8);
			this.barManagerTreeRightClick.Form = this;
			this.barManagerTreeRightClick.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.barButtonApply,
				this.barButtonApplyClearTag,
				this.barButtonApplyKeepListView,
				this.barButtonApplyClearTagKeepListView,
				this.barButtonEditFilter,
				this.barButtonDeleteFilter,
				this.barButtonApplyTag,
				this.barButtonApplyTagClearFilter,
				this.barButtonModifyTag,
				this.barButtonDeleteTag,
				this.barButtonRefresh,
				this.barButtonCreateFilter,
				this.barButtonCreateTag,
				this.barButtonItemModifyGlobalSearchSet,
				this.barButtonItemApplyGlobalSearchResult,
				this.barButtonItemDeleteGlobalSearchResult,
				this.barButtonCreateQuickEntryFormat,
				this.barButtonModifyQuickEntryFormat,
				this.barButtonDeleteQuickEntryFormat,
				this.barButtonModifywithQuickEntry,
				this.barButtonViewRecordswithQuickEntry,
				this.barButtonRenameDir});
			this.barManagerTreeRightClick.MaxItemId = 22;
			// 
			// barDockControl5
			// 
			this.barDockControl5.CausesValidation = false;
			this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControl5.Location = new System.Drawing.Point(0, 0);
			this.barDockControl5.Size = new System.Drawing.Size(704, 0);
			// 
			// barDockControl6
			// 
			this.barDockControl6.CausesValidation = false;
			this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl6.Location = new System.Drawing.Point(0, 702);
			this.barDockControl6.Size = new System.Drawing.Size(704, 0);
			// 
			// barDockControl7
			// 
			this.barDockControl7.CausesValidation = false;
			this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl7.Location = new System.Drawing.Point(0, 0);
			this.barDockControl7.Size = new System.Drawing.Size(0, 702);
			// 
			// barDockControl8
			// 
			this.barDockControl8.CausesValidation = false;
			this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl8.Location = new System.Drawing.Point(704, 0);
			this.barDockControl8.Size = new System.Drawing.Size(0, 702);
			// 
			// barButtonApply
			// 
			this.barButtonApply.Caption = "Apply filter";
			this.barButtonApply.Id = 0;
			this.barButtonApply.Name = "barButtonApply";
			this.barButtonApply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonApply_ItemClick);
			// 
			// barButtonApplyClearTag
			// 
			this.barButtonApplyClearTag.Caption = "Apply filter, clear tag set";
			this.barButtonApplyClearTag.Id = 1;
			this.barButtonApplyClearTag.Name = "barButtonApplyClearTag";
			this.barButtonApplyClearTag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonApplyClearTag_ItemClick);
			// 
			// barButtonApplyKeepListView
			// 
			this.barButtonApplyKeepListView.Caption = "Apply filter, keep list view";
			this.barButtonApplyKeepListView.Id = 2;
			this.barButtonApplyKeepListView.Name = "barButtonApplyKeepListView";
			this.barButtonApplyKeepListView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonApplyKeepListView_ItemClick);
			// 
			// barButtonApplyClearTagKeepListView
			// 
			this.barButtonApplyClearTagKeepListView.Caption = "Apply filter, clear tag set, keep list view";
			this.barButtonApplyClearTagKeepListView.Id = 3;
			this.barButtonApplyClearTagKeepListView.Name = "barButtonApplyClearTagKeepListView";
			this.barButtonApplyClearTagKeepListView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonApplyClearTagKeepListView_ItemClick);
			// 
			// barButtonEditFilter
			// 
			this.barButtonEditFilter.Caption = "Modify filter";
			this.barButtonEditFilter.Id = 4;
			this.barButtonEditFilter.Name = "barButtonEditFilter";
			this.barButtonEditFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEditFilter_ItemClick);
			// 
			// barButtonDeleteFilter
			// 
			this.barButtonDeleteFilter.Caption = "Delete filter";
			this.barButtonDeleteFilter.Id = 5;
			this.barButtonDeleteFilter.Name = "barButtonDeleteFilter";
			this.barButtonDeleteFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDeleteFilter_ItemClick);
			// 
			// barButtonApplyTag
			// 
			this.barButtonApplyTag.Caption = "Activate tag set";
			this.barButtonApplyTag.Id = 6;
			this.barButtonApplyTag.Name = "barButtonApplyTag";
			this.barButtonApplyTag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonApplyTag_ItemClick);
			// 
			// barButtonApplyTagClearFilter
			// 
			this.barButtonApplyTagClearFilter.Caption = "Activate tag set, clear filter";
			this.barButtonApplyTagClearFilter.Id = 7;
			this.barButtonApplyTagClearFilter.Name = "barButtonApplyTagClearFilter";
			this.barButtonApplyTagClearFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonApplyTagClearFilter_ItemClick);
			// 
			// barButtonModifyTag
			// 
			this.barButtonModifyTag.Caption = "Modify tag set";
			this.barButtonModifyTag.Id = 8;
			this.barButtonModifyTag.Name = "barButtonModifyTag";
			this.barButtonModifyTag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonModifyTag_ItemClick);
			// 
			// barButtonDeleteTag
			// 
			this.barButtonDeleteTag.Caption = "Delete tag set";
			this.barButtonDeleteTag.Id = 9;
			this.barButtonDeleteTag.Name = "barButtonDeleteTag";
			this.barButtonDeleteTag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDeleteTag_ItemClick);
			// 
			// barButtonRefresh
			// 
			this.barButtonRefresh.Caption = "Refresh";
			this.barButtonRefresh.Id = 10;
			this.barButtonRefresh.Name = "barButtonRefresh";
			this.barButtonRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRefresh_ItemClick);
			// 
			// barButtonCreateFilter
			// 
			this.barButtonCreateFilter.Caption = "Create New Filter";
			this.barButtonCreateFilter.Id = 11;
			this.barButtonCreateFilter.Name = "barButtonCreateFilter";
			this.barButtonCreateFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateFilter_ItemClick);
			// 
			// barButtonCreateTag
			// 
			this.barButtonCreateTag.Caption = "Create New Tag Set";
			this.barButtonCreateTag.Id = 12;
			this.barButtonCreateTag.Name = "barButtonCreateTag";
			this.barButtonCreateTag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateTag_ItemClick);
			// 
			// barButtonItemModifyGlobalSearchSet
			// 
			this.barButtonItemModifyGlobalSearchSet.Caption = "Modify Global Search Result";
			this.barButtonItemModifyGlobalSearchSet.Id = 13;
			this.barButtonItemModifyGlobalSearchSet.Name = "barButtonItemModifyGlobalSearchSet";
			this.barButtonItemModifyGlobalSearchSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemModifyGlobalSearchSet_ItemClick);
			// 
			// barButtonItemApplyGlobalSearchResult
			// 
			this.barButtonItemApplyGlobalSearchResult.Caption = "Apply Global Search Result";
			this.barButtonItemApplyGlobalSearchResult.Id = 14;
			this.barButtonItemApplyGlobalSearchResult.Name = "barButtonItemApplyGlobalSearchResult";
			this.barButtonItemApplyGlobalSearchResult.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemApplyGlobalSearchResult_ItemClick);
			// 
			// barButtonItemDeleteGlobalSearchResult
			// 
			this.barButtonItemDeleteGlobalSearchResult.Caption = "Delete Global Search Result";
			this.barButtonItemDeleteGlobalSearchResult.Id = 15;
			this.barButtonItemDeleteGlobalSearchResult.Name = "barButtonItemDeleteGlobalSearchResult";
			this.barButtonItemDeleteGlobalSearchResult.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteGlobalSearchResult_ItemClick);
			// 
			// barButtonCreateQuickEntryFormat
			// 
			this.barButtonCreateQuickEntryFormat.Caption = "Create New Quick Entry Format";
			this.barButtonCreateQuickEntryFormat.Id = 16;
			this.barButtonCreateQuickEntryFormat.Name = "barButtonCreateQuickEntryFormat";
			this.barButtonCreateQuickEntryFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateQuickEntryFormat_ItemClick);
			// 
			// barButtonModifyQuickEntryFormat
			// 
			this.barButtonModifyQuickEntryFormat.Caption = "Modify Quick Entry Format";
			this.barButtonModifyQuickEntryFormat.Id = 17;
			this.barButtonModifyQuickEntryFormat.Name = "barButtonModifyQuickEntryFormat";
			this.barButtonModifyQuickEntryFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonModifyQuickEntryFormat_ItemClick);
			// 
			// barButtonDeleteQuickEntryFormat
			// 
			this.barButtonDeleteQuickEntryFormat.Caption = "Delete Quick Entry Format";
			this.barButtonDeleteQuickEntryFormat.Id = 18;
			this.barButtonDeleteQuickEntryFormat.Name = "barButtonDeleteQuickEntryFormat";
			this.barButtonDeleteQuickEntryFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDeleteQuickEntryFormat_ItemClick);
			// 
			// barButtonModifywithQuickEntry
			// 
			this.barButtonModifywithQuickEntry.Caption = "Modify Records with Quick Entry";
			this.barButtonModifywithQuickEntry.Id = 19;
			this.barButtonModifywithQuickEntry.Name = "barButtonModifywithQuickEntry";
			this.barButtonModifywithQuickEntry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonModifywithQuickEntry_ItemClick);
			// 
			// barButtonViewRecordswithQuickEntry
			// 
			this.barButtonViewRecordswithQuickEntry.Caption = "View Records with Quick Entry";
			this.barButtonViewRecordswithQuickEntry.Id = 20;
			this.barButtonViewRecordswithQuickEntry.Name = "barButtonViewRecordswithQuickEntry";
			this.barButtonViewRecordswithQuickEntry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonViewRecordswithQuickEntry_ItemClick);
			// 
			// barButtonRenameDir
			// 
			this.barButtonRenameDir.Caption = "Rename Directory";
			this.barButtonRenameDir.Id = 21;
			this.barButtonRenameDir.Name = "barButtonRenameDir";
			this.barButtonRenameDir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRenameDir_ItemClick);
			// 
			// popupMenuFilterRightClick
			// 
			this.popupMenuFilterRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonApply),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonApplyClearTag),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonApplyKeepListView),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonApplyClearTagKeepListView),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditFilter, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDeleteFilter)});
			this.popupMenuFilterRightClick.Manager = this.barManagerTreeRightClick;
			this.popupMenuFilterRightClick.Name = "popupMenuFilterRightClick";
			// 
			// popupMenuTagSetRightClick
			// 
			this.popupMenuTagSetRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonApplyTag),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonApplyTagClearFilter),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonModifyTag, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDeleteTag)});
			this.popupMenuTagSetRightClick.Manager = this.barManagerTreeRightClick;
			this.popupMenuTagSetRightClick.Name = "popupMenuTagSetRightClick";
			// 
			// popupMenuFiltersRightClick
			// 
			this.popupMenuFiltersRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRefresh),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateFilter)});
			this.popupMenuFiltersRightClick.Manager = this.barManagerTreeRightClick;
			this.popupMenuFiltersRightClick.Name = "popupMenuFiltersRightClick";
			// 
			// popupMenuTagSetsRightClick
			// 
			this.popupMenuTagSetsRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRefresh),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateTag)});
			this.popupMenuTagSetsRightClick.Manager = this.barManagerTreeRightClick;
			this.popupMenuTagSetsRightClick.Name = "popupMenuTagSetsRightClick";
			// 
			// popupMenuGlobalTagSetsRightClick
			// 
			this.popupMenuGlobalTagSetsRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRefresh)});
			this.popupMenuGlobalTagSetsRightClick.Manager = this.barManagerTreeRightClick;
			this.popupMenuGlobalTagSetsRightClick.Name = "popupMenuGlobalTagSetsRightClick";
			// 
			// popupMenuGlobalTagSetRightClick
			// 
			this.popupMenuGlobalTagSetRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemApplyGlobalSearchResult),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemModifyGlobalSearchSet),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteGlobalSearchResult)});
			this.popupMenuGlobalTagSetRightClick.Manager = this.barManagerTreeRightClick;
			this.popupMenuGlobalTagSetRightClick.Name = "popupMenuGlobalTagSetRightClick";
			// 
			// popupMenuQuickEntryFormatsRightClick
			// 
			this.popupMenuQuickEntryFormatsRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRefresh),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateQuickEntryFormat)});
			this.popupMenuQuickEntryFormatsRightClick.Manager = this.barManagerTreeRightClick;
			this.popupMenuQuickEntryFormatsRightClick.Name = "popupMenuQuickEntryFormatsRightClick";
			// 
			// popupMenuQuickEntryFormatRightClick
			// 
			this.popupMenuQuickEntryFormatRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonModifywithQuickEntry),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonViewRecordswithQuickEntry),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonModifyQuickEntryFormat, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDeleteQuickEntryFormat)});
			this.popupMenuQuickEntryFormatRightClick.Manager = this.barManagerTreeRightClick;
			this.popupMenuQuickEntryFormatRightClick.Name = "popupMenuQuickEntryFormatRightClick";
			// 
			// timerNavigationTreeNodeExecution
			// 
			this.timerNavigationTreeNodeExecution.Interval = 600;
			this.timerNavigationTreeNodeExecution.Tick += new System.EventHandler(this.timerNavigationTreeNodeExecution_Tick);
			// 
			// timerApplicationIdle
			// 
			this.timerApplicationIdle.Tick += new System.EventHandler(this.timerApplicationIdle_Tick);
			// 
			// backgroundWorkerLoadModuledata
			// 
			this.backgroundWorkerLoadModuledata.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadModuledata_DoWork);
			this.backgroundWorkerLoadModuledata.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadModuledata_RunWorkerCompleted);
			// 
			// popupMenuRenameDirRightClick
			// 
			this.popupMenuRenameDirRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRenameDir)});
			this.popupMenuRenameDirRightClick.Manager = this.barManagerTreeRightClick;
			this.popupMenuRenameDirRightClick.Name = "popupMenuRenameDirRightClick";
			// 
			// MainForm
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.ClientSize = new System.Drawing.Size(704, 702);
			this.Controls.Add(this.barDockControl7);
			this.Controls.Add(this.barDockControl8);
			this.Controls.Add(this.barDockControl6);
			this.Controls.Add(this.barDockControl5);
			this.Name = "MainForm";
			this.Text = "Daldavo 8.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Controls.SetChildIndex(this.barDockControl5, 0);
			this.Controls.SetChildIndex(this.barDockControl6, 0);
			this.Controls.SetChildIndex(this.barDockControl8, 0);
			this.Controls.SetChildIndex(this.barDockControl7, 0);
			((System.ComponentModel.ISupportInitialize)(this.barManagerTreeRightClick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuFilterRightClick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuTagSetRightClick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuFiltersRightClick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuTagSetsRightClick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuGlobalTagSetsRightClick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuGlobalTagSetRightClick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuQuickEntryFormatsRightClick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuQuickEntryFormatRightClick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuRenameDirRightClick)).EndInit();
			this.ResumeLayout(false);

		}

	}
}
