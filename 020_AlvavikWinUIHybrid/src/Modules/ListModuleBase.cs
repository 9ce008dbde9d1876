/*
 * Provides base behaviour for list modules that show many records of one master table in a grid
 * and open single-record forms for them. A load starts in LoadBusinessEntities, which builds an
 * EntitiesInfo query from navigation-tree, tag-set, get and filter settings plus the view's fields
 * and sort order, and ends in LoadData, which runs that query either one page at a time or with a
 * top-rows limit, on a thread-pool thread when started through BeginLoadData. Moving the bound
 * position restarts a short timer whose tick loads the current record's details. Add, modify and
 * copy either reuse an already open single-record form or launch one, and closing that form feeds
 * deleted and current keys back into the list. The grid, paging control and view changer come from
 * virtual members that return null here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Collections;
using System.Configuration;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.BusinessHybrid.Language;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using Alvavik.WinUIHybrid.Controllers;


namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// List-style table module; the virtual members below that return null or do nothing are the
	/// hooks an overriding class fills in.
	/// </summary>
	public class ListModuleBase : TableModuleBase
	{
		/// <summary>
		/// Keyword stripped from the query's order-by clause by GetSort to produce a DataView sort
		/// string.
		/// </summary>
		public const string OrderByString = "order by";

		#region Properties

		/// <summary>
		/// Page size, current page and total record count used by LoadData and FindPage when
		/// DataGetMode is UseEntireWhereClause.
		/// </summary>
		public PagingInfo PagingInfo
		{
			get {return pagingInfo;}
			set
			{
				if (object.ReferenceEquals(pagingInfo, value)) return;
				pagingInfo = value;
			}
		}

		/// <summary>
		/// No paging control in this base class, so LoadData skips syncing the page number unless
		/// an override returns one.
		/// </summary>
		public virtual RedPagingLikeGoogle PagingControl
		{
			get {return null;}
		}

		/// <summary>
		/// Chooses how LoadData fetches rows: UseEntireWhereClause loads one page through
		/// pagingInfo, any other value runs a single load bounded by the query's Top.
		/// </summary>
		public EDataGetMode DataGetMode
		{
			get {return dataGetMode;}
			set
			{
				if (dataGetMode == value) return;
				dataGetMode = value;
			}
		}

		/// <summary>
		/// Chooses between paged browsing and top-rows browsing; LoadBusinessEntities picks the
		/// large order-by form for UsePaging and the toggle action keeps it in step.
		/// </summary>
		public EDataDisplayMode DataBrowseMode
		{
			get {return dataBrowseMode;}
			set
			{
				if (dataBrowseMode == value) return;
				dataBrowseMode = value;
			}
		}

		public TagSetController TagSetActivator
		{
			get {return tagSetActivator;}
		}

		public FilterController FilterController
		{
			get {return filterController;}
		}

		public FilterController GetController
		{
			get {return getController;}
		}

		public FilterController ArchiveRangeController
		{
			get {return archiveRangeController;}
			set
			{
				if (object.ReferenceEquals(archiveRangeController, value)) return;
				archiveRangeController = value;
			}
		}

		public FilterController ArcheologyFilterController
		{
			get {return archeologyFilterController;}
			set
			{
				if (object.ReferenceEquals(archeologyFilterController, value)) return;
				archeologyFilterController = value;
			}
		}

		public CustomViewController CustomViewController
		{
			get {return customViewController;}
		}

		/// <summary>
		/// Base version has no view changer, so LoadBusinessEntities skips the field list and sort
		/// order steps and the filter prompt check fails its condition.
		/// </summary>
		public virtual ISetBusinessEntity currentViewChanger
		{
			get {return null;}
			set {}
		}

		protected virtual GridControl GridControl
		{
			get {return null;}
		}

		protected virtual object listPane
		{
			get {return null;}
		}

		/// <summary>
		/// Defaults the record pane to the data-entry panel that also shows the current record's
		/// details.
		/// </summary>
		protected virtual object recordPane
		{
			get {return DataEntryPanel;}
		}

		/// <summary>
		/// Replacing the binding manager moves the PositionChanged handler from the old manager to
		/// the new one, so only the current manager drives record loading.
		/// </summary>
		protected BindingManagerBase CurrentBinding
		{
			get {return currentBinding;}
			set
			{
				if (!object.ReferenceEquals(value, currentBinding))
				{
					if (currentBinding != null) currentBinding.PositionChanged -= new EventHandler(CurrentBinding_PositionChanged);
					currentBinding = value;
					currentBinding.PositionChanged += new EventHandler(CurrentBinding_PositionChanged);
				}
			}
		}

		/// <summary>
		/// With no binding the module counts as being on the last record, which disables next and
		/// last navigation; a manager whose position equals Count - 1 also qualifies.
		/// </summary>
		public override bool IsLastRecord
		{
			get 
			{
				if (CurrentBinding == null) return true;
				if (CurrentBinding.Position == CurrentBinding.Count - 1) return true;
				return false;
			}
		}

		/// <summary>
		/// With no binding the module counts as being on the first record, which disables previous
		/// and first navigation.
		/// </summary>
		public override bool IsFirstRecord
		{
			get 
			{
				if (CurrentBinding == null) return true;
				if (CurrentBinding.Position == 0) return true;
				return false;
			}
		}

		/// <summary>
		/// Separate EntitiesInfo used while refreshing changes, created on first use with the
		/// connection string mapped to its master entity, so the displayed Entities are not
		/// replaced during such a refresh.
		/// </summary>
		public EntitiesInfo EntitiesRefreshInfo
		{
			get
			{
				if (entitiesRefreshInfo == null)
				{
					entitiesRefreshInfo = CreateEntities();
					entitiesRefreshInfo.EntityForLoading.ConnectionString = dataDirectoryInfo.ConnectionStrings[entitiesRefreshInfo.MasterEntity.MappingName];
				}
				return entitiesRefreshInfo;
			}
			set {entitiesRefreshInfo = value;}
		}

		/// <summary>
		/// Routes to the refresh entities only when both refreshingData and refreshingChanges are
		/// set; in every other case the normal Entities are read and written.
		/// </summary>
		public EntitiesInfo EntitiesForLoading
		{
			get {return (refreshingData && refreshingChanges) ? EntitiesRefreshInfo : Entities;}
			set
			{
				if (refreshingData && refreshingChanges)
					EntitiesRefreshInfo = value;
				else
					Entities = value;
			}
		}

		/// <summary>
		/// Reads false and ignores writes when there is no TableModuleInfo; the same holds for the
		/// two flags below.
		/// </summary>
		[Browsable(false)]
		public bool ShouldKeepListView
		{
			get {return TableModuleInfo != null && TableModuleInfo.ShouldKeepListView;}
			set
			{
				if (TableModuleInfo != null) TableModuleInfo.ShouldKeepListView = value;
			}
		}

		[Browsable(false)]
		public bool ShouldClearTagSet
		{
			get {return TableModuleInfo != null && TableModuleInfo.ShouldClearTagSet;}
			set
			{
				if (TableModuleInfo != null) TableModuleInfo.ShouldClearTagSet = value;
			}
		}

		[Browsable(false)]
		public bool ShouldClearFilter
		{
			get {return TableModuleInfo != null && TableModuleInfo.ShouldClearFilter;}
			set
			{
				if (TableModuleInfo != null) TableModuleInfo.ShouldClearFilter = value;
			}
		}

		#endregion

		public ListModuleBase()
		{
			InitializeComponent();
		}

		#region Fields

		private PagingInfo pagingInfo;
		/// <summary>
		/// Defaults mean LoadData takes the single Load path with a Top bound unless DataGetMode is
		/// changed to UseEntireWhereClause.
		/// </summary>
		private EDataGetMode dataGetMode = EDataGetMode.UsePagingInSql;
		private EDataDisplayMode dataBrowseMode = EDataDisplayMode.JustReturnTopRows;
		private System.ComponentModel.IContainer components;
		protected TagSetController tagSetActivator;
		protected FilterController filterController;
		protected FilterController getController;
		protected FilterController archiveRangeController;
		protected FilterController archeologyFilterController;
		protected CustomViewController customViewController;
		protected QuickReportController quickReportController;
		private BindingManagerBase currentBinding;
		protected int listPaneHeight = -1;
		/// <summary>
		/// Set while a get, filter or tag set is first being applied; LoadBusinessEntities only
		/// prompts in that state and clears the filter and tag flags after building the query.
		/// </summary>
		protected bool activatingGet = false;
		protected bool activatingFilter = false;
		protected bool activatingTag = false;
		/// <summary>
		/// Debounce timer started from position changes; its tick loads the current record's
		/// details.
		/// </summary>
		private Timer timerLoadRecord;
		/// <summary>
		/// Record whose page LoadData should locate before loading a page; cleared after every
		/// successful load.
		/// </summary>
		protected BusinessEntity recordToGet = null;
		/// <summary>
		/// True when the last load returned fewer rows than the page size or Top limit, so more
		/// rows are unlikely to exist.
		/// </summary>
		protected bool probablyGotAllRecords = false;
		/// <summary>
		/// Both refresh flags together make EntitiesForLoading use EntitiesRefreshInfo and stop
		/// LoadData from moving to recordToGet's page.
		/// </summary>
		protected bool refreshingData = false;
		protected bool refreshingChanges = false;
		private EntitiesInfo entitiesRefreshInfo;

		// Used to keep or restore grid settings
		protected GridViewMode GridViewMode = GridViewMode.Default;
		private string gridViewSettingsXmlFilePath;

		/// <summary>
		/// Created lazily by SetDataAccessMode; FindSingleRecordForm reads its values as open
		/// single-record forms.
		/// </summary>
		protected Hashtable singleRecordForms = null;

		protected DateTime lastUpdate = DateTime.MinValue;

		#endregion

		public override void SetModuleInfomation(ModuleInfoBase moduleInfo)
		{
			base.SetModuleInfomation(moduleInfo);
		}

		#region Saving and Restoring View Settings

		/// <summary>
		/// Built once and cached: the ApplicationRootDirectory app setting, a DevExpressSettings
		/// folder and the module name with an .XML extension, so a module named Customers maps to
		/// Customers.XML in that folder; VerifyDirectory runs only on that first build.
		/// </summary>
		public string GridViewSettingsXmlFilePath
		{
			get
			{
				if (gridViewSettingsXmlFilePath == null)
				{
					gridViewSettingsXmlFilePath = ConfigurationManager.AppSettings["ApplicationRootDirectory"] + @"\DevExpressSettings\" + ModuleInfo.Name + ".XML";
					FileIO.VerifyDirectory(gridViewSettingsXmlFilePath);
				}
				return gridViewSettingsXmlFilePath;
			}
		}

		protected void RestoreViewSettings()
		{
		}

		#endregion

		#region Standard Actions

		/// <summary>
		/// Each action name is tied to a handler of this class; the true passed for the two
		/// operations is the only use of the third argument here.
		/// </summary>
		protected override void RegisterActions()
		{
			base.RegisterActions();
			RedActions.AddSupportedAction("Operation1", new ActionModuleHandler(DoOperation1), true);
			RedActions.AddSupportedAction("Operation2", new ActionModuleHandler(DoOperation2), true);
			RedActions.AddSupportedAction("NextRecord", new ActionModuleHandler(DoNext));
			RedActions.AddSupportedAction("PreviousRecord", new ActionModuleHandler(DoPrevious));
			RedActions.AddSupportedAction("FirstRecord", new ActionModuleHandler(DoFirst));
			RedActions.AddSupportedAction("LastRecord", new ActionModuleHandler(DoLast));
			RedActions.AddSupportedAction("Record_Find", new ActionModuleHandler(DoFind));
			RedActions.AddSupportedAction("Record_Get", new ActionModuleHandler(DoGet));
			RedActions.AddSupportedAction("TestCommand_ViewIndexInfo", new ActionModuleHandler(ViewIndexInfo));
			RedActions.AddSupportedAction("View_ListView", new ActionModuleHandler(DoShowListView));
			RedActions.AddSupportedAction("View_RecordView", new ActionModuleHandler(DoShowRecordView));
			RedActions.AddSupportedAction("TestPortableScope", new ActionModuleHandler(DoTestDataScope));
			RedActions.AddSupportedAction("UsePaging", new ActionModuleHandler(DoTogglePaging));
		}

		/// <summary>
		/// Navigation actions are enabled from the binding position, so on the first record First
		/// and Previous are disabled and on the last record Next and Last are disabled.
		/// </summary>
		public override void UpdateActions()
		{
			base.UpdateActions();
			if (ActionExists("NextRecord")) RedActions["NextRecord", ModuleActivator].Enabled = !this.IsLastRecord;
			if (ActionExists("PreviousRecord")) RedActions["PreviousRecord", ModuleActivator].Enabled = !this.IsFirstRecord;
			if (ActionExists("FirstRecord")) RedActions["FirstRecord", ModuleActivator].Enabled = !this.IsFirstRecord;
			if (ActionExists("LastRecord")) RedActions["LastRecord", ModuleActivator].Enabled = !this.IsLastRecord;
			// The paging toggle shows pressed only when browsing in UsePaging mode, mirroring what
			// DoTogglePaging set.
			if (ActionExists("UsePaging")) RedActions["UsePaging", ModuleActivator].IsDown = this.DataBrowseMode == EDataDisplayMode.UsePaging;

			// QUABEVIK Special options
			if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK && SystemOptions.Instance.QUABEVIKWashingtonOptionsEnabled)
			{
				try
				{
					// The generator action is registered only for the cmryear master table,
					// compared case-insensitively, and ActionExists stops repeated UpdateActions
					// calls from adding it twice; any exception here is swallowed so action
					// updates still complete.
					if (Entities != null && Entities.MasterEntityTableName.ToLower() == @"cmryear")
					{
						if (!ActionExists("QUABEVIK_BELTALORGenerator"))
							RedActions.AddSupportedAction("QUABEVIK_BELTALORGenerator", new ActionModuleHandler(DoQUABEVIK_BELTALORGenerator));
					}
				}
				catch {}
			}
		}

		/// <summary>
		/// Lists every index of the loaded table's underlying data table in an output window, using
		/// the master entity's redirect and connection string.
		/// </summary>
		protected void ViewIndexInfo(object key, object sender, EventArgs e)
		{
			StringBuilder descriptions = new StringBuilder();
			IndexDescriptions id = new IndexDescriptions();
			id.DataDirectoryInfo = dataDirectoryInfo.Redirects[Entities.MasterEntity.MappingName];
			id.ConnectionString = dataDirectoryInfo.ConnectionStrings[Entities.MasterEntity.MappingName];
			id.GetByTableName(Entities.EntityForLoading.DefaultView.Table.TableName);
			// The row check is needed because the do-while body would otherwise run once on an
			// empty result.
			if (id.RowCount > 0)
			{
				id.Rewind();
				do
				{
					descriptions.Append(id.GetIndexViewItem().TestOutput());
				}
				while (id.MoveNext());
			}
			else
			{
				descriptions.Append("No indexes were found.");
			}
			QuickForms.ShowOutput(descriptions.ToString());
		}

		protected void DoQUABEVIK_BELTALORGenerator(object key, object sender, EventArgs e)
		{
			PortableDataScope portableDataScope = CreatePortableDataScopeFromModule();
			// Casts the module's entities to the year entity type and the current key to int, so
			// this action only fits modules loading that table with an integer key.
			FormBELTALORGenerator f = new FormBELTALORGenerator(portableDataScope, (BeltalorYearEntities) Entities, (int) CurrentPrimaryKeyValue);
			f.Show();
		}

		protected virtual void DoShowListView(object key, object sender, EventArgs e)
		{
		}

		protected virtual void DoShowRecordView(object key, object sender, EventArgs e)
		{
		}
		private void DoOperation1(object key, object sender, EventArgs e)
		{
			DoOperation1();
		}

		protected void DoTestDataScope(object key, object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Reads the button state after it has toggled; senders other than a BarItemAction leave
		/// the browse mode unchanged, and the next load applies the new mode.
		/// </summary>
		protected virtual void DoTogglePaging(object key, object sender, EventArgs e)
		{
			if (sender is BarItemAction)
			{
				if (((BarItemAction)sender).IsDown) DataBrowseMode = EDataDisplayMode.UsePaging;
				else DataBrowseMode = EDataDisplayMode.JustReturnTopRows;
			}
		}
		#endregion

		#region Red Actions

		protected virtual void DoOperation1()
		{
		}

		/// <summary>
		/// Opens the current record read-only in a single-record form, or tells the user when no
		/// record is selected.
		/// </summary>
		private void DoOperation2(object key, object sender, EventArgs e)
		{
			if (currentPrimaryKeyValue == null)
			{
				QuickForms.NormalMessage("There is currently no active data record.");
				return;
			}
			LaunchSingleRecordModule(EDataAccessMode.Browse, currentPrimaryKeyValue);
		}

		/// <summary>
		/// A key of -1 tells the launcher there is no existing record for the new form.
		/// </summary>
		public override void DoAdd()
		{
			LaunchSingleRecordModule(EDataAccessMode.Add, -1);
		}

		public override void DoCopyRecord(ModuleRecordStateInfo stateInfo)
		{
			LaunchSingleRecordModule(EDataAccessMode.CopyRecord, -1, stateInfo);
		}

		/// <summary>
		/// A missing state object is created so the focus path inside the data-entry panel can
		/// always be passed on; the activator's setting decides between a separate form and editing
		/// in place.
		/// </summary>
		public override void DoModify(object primaryKeyValue, ModuleRecordStateInfo stateInfo)
		{
			if (stateInfo == null) stateInfo = new ModuleRecordStateInfo();
			stateInfo.ActiveControlNameLineage = this.GetActiveControlNameLineage();
			if (this.ModuleActivator.ModifyRecordAction == Alvavik.WinUIHybrid.ApplicationFramework.ModifyRecordAction.LaunchSingleRecordForm)
			{
				this.LaunchSingleRecordModule(EDataAccessMode.Modify, primaryKeyValue, stateInfo);
			}
			else
			{
				SetDataAccessMode(EDataAccessMode.Modify);
			}
		}

		/// <summary>
		/// Records the names along the focus path, starting at the data-entry panel and following
		/// each container's active control or each tab control's selected page until a
		/// RedControlHolder or a non-container is reached.
		/// </summary>
		private string[] GetActiveControlNameLineage()
		{
			ArrayList names = new ArrayList();
			Control control = DataEntryPanel;
			string lastControlName;
			int tabControlCount;
			if (this.Visible && control != null)
			{
				names.Add(control.Name);
				lastControlName = control.Name;
				do
				{
					if (control is ContainerControl)
						control = ((ContainerControl) control).ActiveControl;
					else if (control is XtraTabControl)
						control = ((XtraTabControl) control).SelectedTabPage;
					if (control != null)
					{
						// Inserts the names of any controls lying between the previously recorded
						// control and this one, so the path has no gaps.
						AddControlParentsIfAppropriate(names, lastControlName, control.Parent);
						names.Add(control.Name);
						lastControlName = control.Name;
					}
				}
				while (!(control is RedControlHolder) && (control is ContainerControl || control is XtraTabControl));
				// When nothing below the panel has focus, the path falls back to the deepest
				// selected tab page inside the panel.
				if (control == null && names.Count == 1)
				{
					tabControlCount = 0;
					control = FindInnermostSelectedTabPage(DataEntryPanel, ref tabControlCount);
					AddControlParentsIfAppropriate(names, lastControlName, control.Parent);
					names.Add(control.Name);
				}
			}
			string[] controlNames = new string[names.Count];
			for (int i = 0; i < names.Count; i++) controlNames[i] = (string) names[i];
			return controlNames;
		}

		/// <summary>
		/// Depth-first search that adds one to the count for every XtraTabControl crossed and only
		/// descends into its selected page; the control reached through the most tab controls wins,
		/// earlier ones win ties, and with no tab controls the starting control is returned.
		/// </summary>
		private System.Windows.Forms.Control FindInnermostSelectedTabPage(System.Windows.Forms.Control startingControl, ref int tabControlCount)
		{
			try
			{
				Control bToReturn = startingControl;
				int bestCount = tabControlCount;
				int outerTabControlCount = tabControlCount;
				foreach (Control c in startingControl.Controls)
				{
					Control cBest;
					int cCount;
					if (c is XtraTabControl)
					{
						cCount = tabControlCount + 1;
						cBest = this.FindInnermostSelectedTabPage(((XtraTabControl) c).SelectedTabPage, ref cCount);
					}
					else
					{
						cCount = tabControlCount;
						cBest = this.FindInnermostSelectedTabPage(c, ref cCount);
					}
					if (cCount > bestCount)
					{
						bestCount = cCount;
						bToReturn = cBest;
					}
				}
				tabControlCount = bestCount;
				return bToReturn;
			}
			catch
			{
				return startingControl;
			}
		}

		/// <summary>
		/// Climbs the Parent chain until it finds a control named lastControlName and, while
		/// unwinding, adds the names of the ancestors below that match outermost first; for the
		/// chain panel, group, tab it adds only the group's name. Returns false and adds nothing
		/// when no ancestor matches.
		/// </summary>
		private bool AddControlParentsIfAppropriate(ArrayList controlNamesList, string lastControlName, Control ancestor)
		{
			if (lastControlName == null || ancestor == null) return false;
			if (lastControlName == ancestor.Name) return true;
			if (AddControlParentsIfAppropriate(controlNamesList, lastControlName, ancestor.Parent))
			{
				controlNamesList.Add(ancestor.Name);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Leaving an edit mode goes back to Browse and reloads so unsaved changes disappear from
		/// the list; View and other modes are left as they are.
		/// </summary>
		public override void DoCancelEdit()
		{
			switch (DataAccessMode)
			{
				case EDataAccessMode.Add:
				case EDataAccessMode.Modify:
				case EDataAccessMode.CopyRecord:
					SetDataAccessMode(EDataAccessMode.Browse);
					DoRefresh();
					break;
				case EDataAccessMode.View:
					break;
			}
		}

		protected void DoNext(object key, object sender, EventArgs e)
		{
			DoNext();
		}

		/// <summary>
		/// The four navigation methods only move the binding position; the resulting
		/// PositionChanged event then drives record loading.
		/// </summary>
		public override void DoNext()
		{
			if (CurrentBinding != null) CurrentBinding.Position++;
		}

		protected void DoPrevious(object key, object sender, EventArgs e)
		{
			DoPrevious();
		}

		public override void DoPrevious()
		{
			if (CurrentBinding != null) CurrentBinding.Position--;
		}

		protected void DoFirst(object key, object sender, EventArgs e)
		{
			DoFirst();
		}

		public override void DoFirst()
		{
			if (CurrentBinding != null) CurrentBinding.Position = 0;
		}

		protected void DoLast(object key, object sender, EventArgs e)
		{
			DoLast();
		}

		public override void DoLast()
		{
			if (CurrentBinding != null) CurrentBinding.Position = CurrentBinding.Count;
		}

		protected virtual void DoGet(object key, object sender, EventArgs e)
		{
		}

		#endregion

		#region Single Record Launcher and Access Mode Controls
		
		public void LaunchSingleRecordModule(EDataAccessMode dataAccessMode, object primaryKeyValue)
		{
			LaunchSingleRecordModule(dataAccessMode, primaryKeyValue, null);
		}

		/// <summary>
		/// Shows a translated progress message for the access mode, then either brings an already
		/// open form for the same mode and key to the front or creates a new one; both paths finish
		/// the progress and reset the cursor.
		/// </summary>
		public virtual void LaunchSingleRecordModule(EDataAccessMode dataAccessMode, object primaryKeyValue, ModuleRecordStateInfo stateInfo)
		{
			Cursor = Cursors.AppStarting;
			string message;
			switch(dataAccessMode)
			{
				case EDataAccessMode.Add:
					message = "Launching form to add record";
					break;
				case EDataAccessMode.CopyRecord:
					message = "Launching form to copy record";
					break;
				case EDataAccessMode.Modify:
					message = "Launching form to modify record";
					break;
				default:
					message = "Launching form to view record";
					break;
	}
			string translatedMessage = Language.TranslateMessage(message);
			ModuleActivator.SystemStatus.StartProgress(translatedMessage);

			// First see if the form is already there
			ModuleFormWithMenu mr = null;
			// The key is cast to int, so callers must pass an integer key; adds pass -1.
			mr = this.TableModuleInfo.GetShownRecord(dataAccessMode, (int) primaryKeyValue);
			if (mr != null)
			{
				mr.BringToFront();
				if (mr.ActiveModuleInfo is TableModuleInfo)
				{
					// A reused add form receives this module's carry-over key as both its
					// carry-over and last valid key, while other modes receive the last valid key
					// as it is, and search keywords are copied in either case.
					if (dataAccessMode == EDataAccessMode.Add)
					{
						((TableModuleInfo)mr.ActiveModuleInfo).CarryOverPrimaryKeyValue = this.TableModuleInfo.CarryOverPrimaryKeyValue;
						((TableModuleInfo)mr.ActiveModuleInfo).LastValidPrimaryKeyValue = this.TableModuleInfo.CarryOverPrimaryKeyValue;
					}
					else
					{
						((TableModuleInfo)mr.ActiveModuleInfo).CarryOverPrimaryKeyValue = this.TableModuleInfo.CarryOverPrimaryKeyValue;
						((TableModuleInfo) mr.ActiveModuleInfo).LastValidPrimaryKeyValue = this.TableModuleInfo.LastValidPrimaryKeyValue;
					}
					((TableModuleBase)mr.ActiveModuleInfo.Module).SearchKeywords = this.SearchKeywords;
				}
				this.Cursor = Cursors.Default;
				ModuleActivator.SystemStatus.FinishProgress();
				return;
			}

			// Create the form
			mr = this.TableModuleInfo.ShowRecord(dataAccessMode, (int) primaryKeyValue, stateInfo);

			// Set up special data record information
			try
			{
				if (mr != null)
				{
					// Hands a navigable single-record form every key visible in the grid before
					// asking it to locate the current key in that list, so the order of these two
					// steps matters.
					if (this is BaseGridModule && mr.ActiveModuleInfo is TableModuleSingleRecordInfo &&
						((TableModuleSingleRecordInfo) mr.ActiveModuleInfo).CanNavigateBetweenRecords)
					{
						((TableModuleSingleRecordInfo) mr.ActiveModuleInfo).AllVisiblePrimaryKeyValues = ((BaseGridModule) this).AllVisibleGridPrimaryKeyValues;
						if (mr.ActiveModuleInfo.Module is SingleRecordModule)
							((SingleRecordModule) mr.ActiveModuleInfo.Module).DetermineCurrentPrimaryKeyIndex();
					}
					// The Closed handler is attached before showing so deletions and the current
					// key made in the form come back to this list.
					mr.Closed += new EventHandler(singleRecordForm_Closed);
					mr.Show();
				}
			}
			catch(Exception exc) 
			{
				// Launch errors are shown and published but not rethrown, so the cursor and
				// progress are still reset below.
				QuickForms.ShowOutput("[" + exc.ToString() + "]");
				ExceptionManager.Publish(exc);
			}
			this.Cursor = Cursors.Default;
			ModuleActivator.SystemStatus.FinishProgress();
		}

		/// <summary>
		/// Keys are compared as strings, so a boxed integer 5 matches a string "5".
		/// </summary>
		private ModuleFormWithMenu FindSingleRecordForm(object primaryKeyValue)
		{
			foreach (IRedDataForm rdf in singleRecordForms.Values)
				if (rdf.CurrentPrimaryKeyValue.ToString() == primaryKeyValue.ToString()) 
					return (ModuleFormWithMenu) rdf;
			return null;
		}
        
		/// <summary>
		/// Switching into Add or CopyRecord while already adding, copying or modifying first
		/// prompts to save pending changes.
		/// </summary>
		protected override void SetDataAccessMode(EDataAccessMode dataAccessMode)
		{
			if (dataAccessMode == EDataAccessMode.Add || dataAccessMode == EDataAccessMode.CopyRecord)
			{
				if (DataAccessMode == EDataAccessMode.Add || DataAccessMode == EDataAccessMode.CopyRecord || DataAccessMode == EDataAccessMode.Modify)
					PromptToSaveIfNecessary();
			}

			if (singleRecordForms == null) singleRecordForms = new Hashtable();
			ModuleFormWithMenu mr = null;
			// If a form for this mode and key is already shown, that form takes the mode and this
			// module's own access mode stays unchanged.
			mr = this.TableModuleInfo.GetShownRecord(dataAccessMode, (int) CurrentPrimaryKeyValue);
			if (mr != null)
			{
				mr.BringToFront();
				mr.DataAccessMode = dataAccessMode;
				this.Cursor = Cursors.Default;
				return;
			}

			DataAccessMode = dataAccessMode;
			LoadRecordDetails();
		}

		#endregion

		protected virtual void UpdateViewComboBox(bool useFilterColumns)
		{
		}

		public virtual PortableDataScope CreatePortableDataScopeFromModule()
		{
			return null;
		}

		#region Loading Data
		
		/// <summary>
		/// Nesting counter: each SuspendLoad pushes, each ResumeLoad pops, and loading stays
		/// suspended while anything is left, so two suspends need two resumes.
		/// </summary>
		private Stack suspendLoadStack = new Stack();

		public bool IsSuspendLoad
		{
			get {return suspendLoadStack.Count > 0;}
		}

		public void SuspendLoad()
		{
			suspendLoadStack.Push(true);
		}

		public void ResumeLoad()
		{
			if (suspendLoadStack.Count > 0)
				suspendLoadStack.Pop();
		}

		/// <summary>
		/// Builds the query in a fixed order: navigation-tree filter or tag set, tag filter, get
		/// filter, user filter, view fields and sort, then custom additions. Loading is suspended
		/// meanwhile, and any failure resumes it and returns null, so callers must check for null.
		/// </summary>
		public virtual EntitiesInfo LoadBusinessEntities()
		{
			SuspendLoad();
			EntitiesInfo entities = CreateEntities();
			entities.EntityForLoading.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];
			// Add primary key as a column.
			if (entities.PrimaryKeyColumn != null && entities.PrimaryKeyColumn != string.Empty)
				entities.EntityForLoading.Query.AddResultColumn(entities.PrimaryKeyColumn);
			if (!ApplyNavigationTreeSettings()) return LoadBusinessEntitiesFailed();

			// Note - The order of calling ApplyFilter calls is important for proper filter order
			// evaluation!
			// Apply the tag filterings
			if (TagSetActivator.IsActive)
			{
				if (ShouldClearTagSet)
				{
					// Close Tag View from navigation panel
					TagSetActivator.CloseTagSet();
				}
				else
					((ITagKey) entities.EntityForLoading).AddTagSetFilterToQuery(TagSetActivator.TagSetsId);
			}

			// Apply the custom filterings
			if (getController.IsActive)
			{
				// The get prompt appears only when the get is first being activated, not during a
				// refresh; cancelling it aborts the whole load.
				if (!refreshingData && activatingGet && !getController.PromptIfAppropriate()) return LoadBusinessEntitiesFailed();
				getController.Filter.ApplyFilter(entities);
			}

			if (filterController.IsActive)
			{
				if (!refreshingData && activatingFilter && currentViewChanger != null && !filterController.PromptIfAppropriate()) return LoadBusinessEntitiesFailed();
				// A filter marked for clearing is closed instead of applied, so this load runs
				// without it.
				if (ShouldClearFilter)
				{
					// Close Filter View from navigation panel
					filterController.ClearFilter();
				}
				else
					filterController.Filter.ApplyFilter(entities);
			}

			// Passes the opposite of ShouldKeepListView, so the combo box uses filter columns only
			// when the list view is not being kept.
			UpdateViewComboBox(!ShouldKeepListView);

			// Set the fields and sort order to use
			if (currentViewChanger != null)
			{
				currentViewChanger.SetFieldsToGetForEntity(dataDirectoryInfo, entities.EntityForLoading);
				if (DataBrowseMode == EDataDisplayMode.UsePaging)
					currentViewChanger.SetLargeOrderByForEntity(dataDirectoryInfo, entities, true);
				else
					currentViewChanger.SetOrderByForEntity(dataDirectoryInfo, entities, true);
			}
			activatingFilter = false;
			activatingTag = false;
			AddCustomLoadInfoToEntities(entities);

			UpdateStatusInfo();
			ResumeLoad();

			return entities;
		}

		protected virtual void AddCustomLoadInfoToEntities(EntitiesInfo entities){}
		
		/// <summary>
		/// A value of -1 means no pending filter or tag set; each id is reset to -1 before its
		/// result is checked, so a missing filter or tag set is reported once and not retried on
		/// the next load.
		/// </summary>
		private bool ApplyNavigationTreeSettings()
		{
			if (TableModuleInfo.FilterIdToUse != -1)
			{
				activatingFilter = true;
				FilterController.OpenFilter(TableModuleInfo.FilterIdToUse);
				TableModuleInfo.FilterIdToUse = -1;
				if (FilterController.Filter == null)
				{
					QuickForms.NormalMessage("Filter cannot be applied because it cannot be found.  It has probably been deleted.");
					return false;
				}
			}
			if (TableModuleInfo.TagSetIdToUse != -1)
			{
				activatingTag = true;
				TagSetActivator.OpenTagSet(TableModuleInfo.TagSetIdToUse);
				TableModuleInfo.TagSetIdToUse = -1;
				if (TagSetActivator.ActiveId == -1)
				{
					QuickForms.NormalMessage("Tag Set cannot be activated because it cannot be found.  It has probably been deleted.");
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Resets every activation and refresh flag and releases the suspend taken by
		/// LoadBusinessEntities before returning null.
		/// </summary>
		private EntitiesInfo LoadBusinessEntitiesFailed()
		{
			activatingFilter = false;
			activatingTag = false;
			activatingGet = false;
			refreshingData = false;
			refreshingChanges = false;
			ResumeLoad();
			return null;
		}
	
		/// <summary>
		/// Returns true without touching the database while loading is suspended; otherwise it
		/// returns whether the load succeeded, after publishing and showing any error.
		/// </summary>
		public bool LoadData(EntitiesInfo entities)
		{
			if (IsSuspendLoad) return true;

			bool loadedSuccess = false;
			try
			{
				if (DataGetMode == EDataGetMode.UseEntireWhereClause)
				{
					// Determine page by record, as indicated by paging control; if not sure page, do not
					// mess with page
					if (recordToGet != null && 
						(!refreshingData || !refreshingChanges))
					{
						pagingInfo.CurrentPage = this.FindPage(
							entities.EntityForLoading, 
							recordToGet, 
							pagingInfo.PageSize, 
							pagingInfo.CurrentPage, 
							pagingInfo.TotalRecords,
							entities.PrimaryKeyColumn);
						// This is a hack, but need to get the paging control in sync with if this is done
						// through the save as function
						if (PagingControl != null) PagingControl.SetCurrentPageNumber(pagingInfo.CurrentPage);
					}
					entities.EntityForLoading.Query.LoadPage(
						pagingInfo.PageSize, 
						pagingInfo.CurrentPage, 
						pagingInfo.TotalRecords,
						entities.PrimaryKeyColumn);
					// A short page means the end was reached: with a page size of 20, a page of 15
					// rows sets the flag, while a full page of 20 does not.
					probablyGotAllRecords = (entities.EntityForLoading.RowCount < pagingInfo.PageSize) ? true : false;
				}
				else
				{
					entities.EntityForLoading.Query.Load();
					// Same test against Top: a limit of 500 returning 480 rows sets the flag, 500
					// rows does not.
					probablyGotAllRecords = (entities.EntityForLoading.RowCount < entities.EntityForLoading.Query.Top) ? true : false;
				}
				recordToGet = null; // No longer needed;
				// Added lookup columns are filled before the sort is set so the view can sort them
				// along with the loaded fields.
				ModifyListFields(entities);
				entities.EntityForLoading.DefaultView.Sort = this.GetSort(entities.EntityForLoading);
				loadedSuccess = true;
			}
			catch(Exception exc)
			{
				ExceptionManager.Publish(exc);
				QuickForms.NormalMessage("Data could not be loaded." + Environment.NewLine + "[" + exc + "]");
			}
			return loadedSuccess;
		}

		/// <summary>
		/// For each grid column whose field is a ListBoxCombo, copies its first link display field
		/// into a column named after the grid field, converting to decimal when the link source
		/// starts with "numeric". A suffix such as Notes.3 picks sub-field 3 of Notes, read with
		/// the zero-based index 2.
		/// </summary>
		private void ModifyListFields(EntitiesInfo entities)
		{
			try
			{
				// Takes the grid's first view; in this base class GridControl is null, so the
				// access throws, is caught at the end, and the rows are left unchanged.
				GridView gv = (GridView) GridControl.Views[0];
				foreach (GridColumn col in gv.Columns)
				{
					if (dataDirectoryInfo[entities.MasterEntityTableName].FieldData[col.FieldName].RedFieldType == ERedFieldType.ListBoxCombo)
					{
						string linkDisplayField = dataDirectoryInfo[entities.MasterEntityTableName].FieldData[col.FieldName].LinkDisplayFields[0];
						if (linkDisplayField != string.Empty) // For now we are say a field can have only one link display field
						{
							int annotateLineNumber = -1;
							int dotPosition = linkDisplayField.IndexOf(".");
							if (dotPosition > -1)
							{
								// A non-numeric suffix leaves the line number at -1, so the whole
								// field is used once the suffix is cut off.
								try {annotateLineNumber = Convert.ToInt32(linkDisplayField.Substring(dotPosition + 1));}
								catch{}
								linkDisplayField = linkDisplayField.Substring(0, dotPosition);
							}
							if (dataDirectoryInfo[entities.MasterEntityTableName].FieldData[col.FieldName].LinkSourceReference.ToLower().StartsWith("numeric"))
							{
								if (entities.EntityForLoading.DefaultView.Table.Columns[col.FieldName] == null)
									entities.EntityForLoading.DefaultView.Table.Columns.Add(col.FieldName, typeof(decimal));
								foreach (DataRow dr in entities.EntityForLoading.DefaultView.Table.Rows)
								{
									try
									{
										string toConvert = "";
										if (annotateLineNumber > -1) toConvert = RedString.GetStringDecimalAsString(FormattedMemoTools.GetSubFieldValue(dr[linkDisplayField].ToString(), annotateLineNumber - 1), false);
										else toConvert = dr[linkDisplayField].ToString();
										// A value that cannot be converted leaves that row's cell
										// as it was and does not stop the other rows.
										dr[col.FieldName] = Convert.ToDecimal(toConvert);
									}
									catch {}
								}
							}
							else
							{
								if (entities.EntityForLoading.DefaultView.Table.Columns[col.FieldName] == null)
									entities.EntityForLoading.DefaultView.Table.Columns.Add(col.FieldName);
								foreach (DataRow dr in entities.EntityForLoading.DefaultView.Table.Rows)
								{
									if (annotateLineNumber > -1) dr[col.FieldName] = FormattedMemoTools.GetSubFieldValue(dr[linkDisplayField].ToString(), annotateLineNumber - 1);
									else dr[col.FieldName] = dr[linkDisplayField];
								}
							}
						}
					}
				}
			}
			catch (Exception) {}
		}

		public int FindPage(
			BusinessEntity entityForLoading, 
			BusinessEntity recordToGet, 
			int pageSize, 
			int pageNumber,
			int totalCount,
			string primaryKeyColumn)
		{
			return this.FindPage(entityForLoading, recordToGet, pageSize, pageNumber, totalCount, " AND ", primaryKeyColumn);
		}

		/// <summary>
		/// Tries pages 2, 3 and so on while earlier pages hold fewer records than the total; it
		/// returns the page before the first one whose first record comes after recordToGet, or
		/// whose first record cannot be loaded. With 50 records and pages of 20 it checks pages 2
		/// and 3, and if neither stops it returns 50 / 20 + 1 = 3. The pageNumber argument is not
		/// used.
		/// </summary>
		public int FindPage(
			BusinessEntity entityForLoading, 
			BusinessEntity recordToGet, 
			int pageSize, 
			int pageNumber,
			int totalCount,
			string conjuction,
			string primaryKeyColumn)
		{
			for (int i = 2; ((i - 1) * pageSize) < totalCount; i++)
			{
				// Load the first record of the ith page
				if (!entityForLoading.Query.LoadFirstRecordOfPage(pageSize, i, totalCount, conjuction, primaryKeyColumn)) return i - 1;
				if (entityForLoading.Query.RecordMustBeOnPreviousPage(entityForLoading, recordToGet)) return i - 1;
			}
			return totalCount / pageSize + 1; // In case overall page count is wrong
		}

		/// <summary>
		/// Upper-cases the order-by clause and strips the keyword, so "order by LastName desc"
		/// becomes " LASTNAME DESC", a sort string the DataView accepts.
		/// </summary>
		protected string GetSort(BusinessEntity entity)
		{
			return entity.Query.OrderByClause.ToUpper().Replace(OrderByString.ToUpper(), string.Empty);
		}

		// Delegation to bring about asynchronous data loading and refreshing.

		protected delegate bool StartLoadDataDelegate(EntitiesInfo entityInfo);
		protected delegate void OnDataLoadingFinishedDelegate(EventArgs e);
		protected delegate void SetDataSourceDelegate(Object data);


		/// <summary>
		/// Runs on the thread-pool thread started by BeginLoadData; exceptions are published and
		/// reported as false so EndInvoke does not rethrow them.
		/// </summary>
		protected virtual bool StartLoadData(EntitiesInfo entities)
		{
			bool result = false;
			try
			{
				result = LoadData(entities);
			}
			catch (Exception exc)
			{
				ExceptionManager.Publish(exc);
			}
			return result;
		}


		protected bool loadingMainData = false;
		protected bool addingImageColumn = false;
		protected bool loadedSuccess = true;

		/// <summary>
		/// Starts an asynchronous load unless one is already running; loadingMainData is cleared
		/// when the completion callback finishes, even on failure.
		/// </summary>
		protected void BeginLoadData(EntitiesInfo entities)
		{
			if (loadingMainData) return;
			loadingMainData = true;

			ModuleActivator.SystemStatus.StartProgress(Language.TranslateMessage("Loading Data"));
			StartLoadDataDelegate startLoadData = new StartLoadDataDelegate(StartLoadData);
			startLoadData.BeginInvoke(entities, new AsyncCallback(OnLoadDataCompletion), null);
		}

		/// <summary>
		/// Clearing the source first makes assigning the same object again still count as a change
		/// for the grid.
		/// </summary>
		protected virtual void SetDataSource(Object data)
		{
			GridControl.DataSource = null;
			GridControl.DataSource = data;
		}

		/// <summary>
		/// Called on a thread-pool thread; it collects the load result into loadedSuccess and
		/// raises OnDataLoadingFinished on that same thread, so overrides that touch controls must
		/// marshal to the UI thread.
		/// </summary>
		protected void OnLoadDataCompletion(IAsyncResult asyncResult)
		{
			try
			{
				AsyncResult asyncResultX = (AsyncResult) asyncResult;
				StartLoadDataDelegate startLoadDataDelegate = (StartLoadDataDelegate) asyncResultX.AsyncDelegate;
				loadedSuccess = startLoadDataDelegate.EndInvoke(asyncResult);
				OnDataLoadingFinished(EventArgs.Empty);
			}
			catch (Exception exc)
			{
				ExceptionManager.Publish(exc);
			}
			finally
			{
				loadingMainData = false;
			}
		}

		protected virtual void OnDataLoadingFinished(EventArgs e){}

		#endregion

		/// <summary>
		/// Shows the active filter's where summary in the status bar, or clears the filter status
		/// when no filter is active.
		/// </summary>
		protected override void UpdateStatusInfo()
		{
			base.UpdateStatusInfo();
				if (filterController != null && filterController.IsActive)
					ModuleActivator.SystemStatus.FilterStatus = "Filter:" + filterController.Filter.WhereSummary();
				else
					ModuleActivator.SystemStatus.FilterStatus = "";
		}

		#region Base Class Stuff

		/// <summary>
		/// Disposes the designer container, which owns the record-loading timer.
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
	private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.timerLoadRecord = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // moduleMessageDisplayer
            // 
            this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
            this.moduleMessageDisplayer.Size = new System.Drawing.Size(539, 18);
            // 
            // timerLoadRecord
            // 
            this.timerLoadRecord.Interval = 300;
            this.timerLoadRecord.Tick += new System.EventHandler(this.timerLoadRecord_Tick);
            // 
            // ListModuleBase
            // 
            this.Name = "ListModuleBase";
            this.Size = new System.Drawing.Size(539, 233);
            this.VisibleChanged += new System.EventHandler(this.ListModuleBase_VisibleChanged);
            this.ResumeLayout(false);

		}

		#endregion

		#region Internal Communications

		protected virtual bool RemoveRowFromGrid(object primaryKeyValue)
		{
			return false;
		}

		/// <summary>
		/// Base version finds no record, so locating a page by key does nothing unless overridden.
		/// </summary>
		protected virtual BusinessEntity GetRecordToGet(object primaryKeyValue, ISetBusinessEntity iSetBusinessEntity)
		{
			return null;
		}

		/// <summary>
		/// Only reacts to forms editing the same data directory and master table as this list; it
		/// removes rows deleted in the form and remembers the form's current key when it is valid.
		/// </summary>
		private void singleRecordForm_Closed(object sender, EventArgs e)
		{
			if (sender is ModuleFormWithMenu &&
				((ModuleFormWithMenu) sender).ActiveModuleInfo is TableModuleInfo &&
				((ModuleFormWithMenu) sender).ActiveModuleInfo.Module is TableModuleBase &&
				this.dataDirectoryInfo == ((ModuleFormWithMenu)sender).ActiveModuleInfo.DataDirectory &&
				this.TableModuleInfo.MasterEntityTableName == ((TableModuleInfo) ((ModuleFormWithMenu) sender).ActiveModuleInfo).MasterEntityTableName)
			{
				foreach (object primaryKeyValue in ((TableModuleBase) ((ModuleFormWithMenu)sender).ActiveModuleInfo.Module).DeletedPrimaryKeys)
					RemoveRowFromGrid(primaryKeyValue);
				if (((TableModuleBase) ((ModuleFormWithMenu)sender).ActiveModuleInfo.Module).CurrentPrimaryKeyIsValid)
					recentlyAddedPrimaryKeyValue = ((TableModuleBase) ((ModuleFormWithMenu)sender).ActiveModuleInfo.Module).CurrentPrimaryKeyValue;
			} 
		}

		#endregion

		protected override void BaseModule_ParentChanged(object sender, EventArgs e)
		{
			base.BaseModule_ParentChanged(sender, e);
			if (DesignerCheck.InDesign()) return;
			if (this.Parent != null)
			{
			}
		}

		/// <summary>
		/// Each position change records the new current key and restarts the 300 ms timer, so
		/// moving through ten rows within that time loads details only once, for the last row.
		/// Calls from another thread are re-invoked on the UI thread, and changes are ignored while
		/// an image column is being added.
		/// </summary>
		protected virtual void CurrentBinding_PositionChanged(object sender, EventArgs e)
		{
			if (addingImageColumn) return;

			if (this.InvokeRequired)
			{
				this.Invoke(new EventHandler(CurrentBinding_PositionChanged), new object[] {sender, e});
				return;
			}

			try
			{
				timerLoadRecord.Stop();
				// A position below zero, as with an empty list, leaves no current key.
				if (CurrentBinding != null && CurrentBinding.Position >= 0)
					CurrentPrimaryKeyValue = ((DataRowView) CurrentBinding.Current)[DataEntryPanel.PrimaryKeyColumn];
				else
					CurrentPrimaryKeyValue = null;

				timerLoadRecord.Start();
			}
			catch (Exception exc) {ExceptionManager.Publish(exc);}
		}

		private void ListModuleBase_VisibleChanged(object sender, EventArgs e)
		{
			if (!this.Visible)
				if (this.listPane is GridControl)
				{
				}
		}

		public Timer LoadRecordTimer{get{return timerLoadRecord;}}

		/// <summary>
		/// Loads the current record's details and enables the data-entry panel only when the
		/// current key is valid.
		/// </summary>
		private void SafeTick()
		{
			// Need to do try catch again because task pool suppresses exceptions
			try
			{
				LoadRecordDetails();
				DataEntryPanel.Enabled = CurrentPrimaryKeyIsValid;
			}
			catch (Exception exc) {ExceptionManager.Publish(exc);}
		}

		/// <summary>
		/// The timer is stopped first so each restart from a position change produces exactly one
		/// load.
		/// </summary>
		private void timerLoadRecord_Tick(object sender, System.EventArgs e)
		{
			try
			{
				timerLoadRecord.Stop();
				if (this.InvokeRequired)
					this.Invoke(new VoidDelegate(SafeTick));
				else
					SafeTick();
			}
			catch (Exception exc) {ExceptionManager.Publish(exc);}
		}
	}
}
