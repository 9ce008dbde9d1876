/*
 * Hosts a list-and-record screen: a DevExpress grid in the top panel of a split container and a
 * data entry panel in the bottom one. The constructor wires grid and splitter events.
 * SetModuleInfomation restores the splitter height and browse mode from per-user Settings, builds
 * the tag set, image list, custom view and filter controllers, then loads data and restores view
 * settings. SaveModuleSettings writes those values back, and OnVisibleChanged calls it whenever an
 * initialized module is hidden. Showing the module instead reapplies image viewer settings, and
 * UpdateStatusInfo feeds the tag caption and row count to the shared status object.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraScheduler;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using System.Security.Principal;
namespace Alvavik.WinUIHybrid.Modules
{
    public partial class BaseGridModule : ListModuleBase
    {
        /// <summary>
        /// Splitter position applied when the user has no saved list pane height; Settings.GetInt
        /// returning -1 is treated as "no saved value".
        /// </summary>
        public const int ThreeRecordsVisibleHeight = 119;
        public const string QuickEntryNeedToLimitRecordsText = "You must activate a filter, activate a tag set, or select multiple records in the list pane before using Quick Entry.";

        /// <summary>
        /// The grid and its main view are only set once InitializeComponent has run, so the
        /// constructor must call it before subscribing to their events.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.ComponentModel.IContainer components;
        private GridViewActionsHelperBase gridActionsHelper;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox viewComboBox;
        protected Alvavik.WinUIHybrid.Controllers.TagSetBuildController TagSetBuilder;
        protected Alvavik.WinUIHybrid.Controllers.MainImageListController imageListController;
        /// <summary>
        /// Panel1 holds the list grid and Panel2 holds the data entry panel; listPane and
        /// recordPane return these two panels.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Receives the custom view item built in SetModuleInfomation.
        /// </summary>
        protected Alvavik.WinUIHybrid.Controllers.ManageViewComboBox manageViewComboBox;

        /// <summary>
        /// Event subscriptions here run once per instance; handlers added in SetModuleInfomation
        /// are guarded separately.
        /// </summary>
        public BaseGridModule()
        {
            InitializeComponent();
            gridControl.ViewRegistered += this.OnViewRegistered;
            gridControl.ViewRemoved += this.OnViewRemoved;
            gridControl.FocusedViewChanged += this.OnKeyboardFocusViewChanged;
            gridView.DataManagerReset += new EventHandler(gridView_DataManagerReset);
            gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridView_SelectionChanged);
            gridView.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(gridView_ShowGridMenu);
            gridView.MouseDown += new MouseEventHandler(gridView_MouseDown);
            // Any resize of the splitter container re-checks the record pane for a summary view
            // that needs its format reloaded.
            splitContainerControl1.SizeChanged += new EventHandler(this.reDrawRecordPane);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        protected override object listPane { get { return splitContainerControl1.Panel1; } }
        protected override object recordPane { get { return splitContainerControl1.Panel2; } }

        /// <summary>
        /// Setter only: the previous panel is taken out of Panel2 before the new one is added, so
        /// Panel2 holds one data entry panel at a time.
        /// </summary>
        public override Alvavik.WinUIHybrid.DataEntryPanels.DataEntryPanelBase DataEntryPanel {
            set {
                if (dataEntryPanel != null) splitContainerControl1.Panel2.Controls.Remove(dataEntryPanel);

                dataEntryPanel = value;

                // Move Splitter to cover whole screen if there is no record pane
                splitContainerControl1.PanelVisibility = dataEntryPanel == null ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;

                // A null value leaves Panel2 empty, and the line above has already collapsed the
                // splitter to show only the list pane.
                if (dataEntryPanel != null)
                {
                    dataEntryPanel.Dock = DockStyle.Fill;
                    splitContainerControl1.Panel2.Controls.Add(dataEntryPanel);
                }
            }
        }

        /// <summary>
        /// Reacts only to a BarItemAction sender; other senders change nothing. Pressed: the list
        /// pane is shown beside the record pane unless the list pane already fills the view.
        /// Released: only the record pane stays.
        /// </summary>
        protected override void DoShowListView(object key, object sender, EventArgs e)
        {
            if (sender is Alvavik.WinUIHybrid.ApplicationFramework.BarItemAction)
            {
                if (((Alvavik.WinUIHybrid.ApplicationFramework.BarItemAction)sender).IsDown)
                {
                    if (splitContainerControl1.PanelVisibility != SplitPanelVisibility.Panel1) splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
                }
            }
        }

        /// <summary>
        /// Walks the data entry panel's controls with index counters running beside each foreach,
        /// so the same child can be reached by position. For each tab control it checks every tab
        /// page; when a page's first child is a SummaryViewViewDesigner, it reloads the format of
        /// MainRedView's SummaryViewer and leaves the inner loop.
        /// </summary>
        protected void reDrawRecordPane(object sender, EventArgs e)
        {
            int tabPageControls = 0;
            int innerPageControls = 0;

            if (dataEntryPanel != null && dataEntryPanel.Controls != null && dataEntryPanel.Controls.Count > 0)
            {
                foreach (Control control in dataEntryPanel.Controls)
                {
                    if (control is DevExpress.XtraTab.XtraTabControl)
                    {
                        if (dataEntryPanel.Controls[tabPageControls].Controls != null && dataEntryPanel.Controls[tabPageControls].Controls.Count > 0)
                        {
                            foreach (Control innerControl in dataEntryPanel.Controls[tabPageControls].Controls)
                            {
                                if (innerControl is DevExpress.XtraTab.XtraTabPage)
                                {
                                    if (dataEntryPanel.Controls[tabPageControls].Controls[innerPageControls].Controls != null && dataEntryPanel.Controls[tabPageControls].Controls[innerPageControls].Controls.Count > 0)
                                    {
                                        if (dataEntryPanel.Controls[tabPageControls].Controls[innerPageControls].Controls[0] is Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewViewDesigner)
                                        {
                                            ((Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewViewDesigner)MainRedView).SummaryViewer.ReloadFormat(true);
                                            // Ends only the tab page loop; the outer loop goes on
                                            // to the panel's remaining controls.
                                            break;
                                        }
                                    }
                                }
                                innerPageControls++;
                            }
                        }
                    }
                    // Counts every control, not only tab controls, so the index stays in step with
                    // the foreach position.
                    tabPageControls++;
                }
            }
        }

        /// <summary>
        /// Mirror of DoShowListView. Pressed: both panes are shown unless the record pane already
        /// fills the view. Released: only the list pane stays.
        /// </summary>
        protected override void DoShowRecordView(object key, object sender, EventArgs e)
        {
            if (sender is Alvavik.WinUIHybrid.ApplicationFramework.BarItemAction)
            {
                if (((Alvavik.WinUIHybrid.ApplicationFramework.BarItemAction)sender).IsDown)
                {
                    if (splitContainerControl1.PanelVisibility != SplitPanelVisibility.Panel2) splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                }
            }
        }

        /// <summary>
        /// Keeps the grid view handlers added in SetModuleInfomation from being attached a second
        /// time when that method runs again.
        /// </summary>
        private bool AlreadySetEvent;

        /// <summary>
        /// Used to configure the layout of the control, and the data behind it.
        /// </summary>
        /// <param name="moduleInfo"></param>
        public override void SetModuleInfomation(Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoBase moduleInfo)
        {
            base.SetModuleInfomation(moduleInfo);
            // Paired with ResumeLoad further down, so the controller setup and view changes happen
            // while loading is suspended.
            SuspendLoad();

            // do list layout settings here
            if (listPane != null)
            {
                // The key is user name, module name, grid name and "Height". For example, a stored
                // 200 moves the splitter to 200; a missing value (-1) uses
                // ThreeRecordsVisibleHeight.
                listPaneHeight = Settings.GetInt(RedSecurity.CurrentIdentity.Name,
                                                     Name, gridControl.Name, "Height");

                if (listPaneHeight != -1)
                {
                    // found
                    splitContainerControl1.SplitterPosition = listPaneHeight;
                }
                else
                {
                    // not found, use default level from constant
                    splitContainerControl1.SplitterPosition = ThreeRecordsVisibleHeight;
                }
            }

            // When no DataDisplayMode setting exists, DataBrowseMode keeps its current value. A
            // read error or a string that is not an EDataDisplayMode name falls back to
            // JustReturnTopRows.
            try
            {
                // Read initial browse mode - use try/catch in case an error occurs reading from the registry
                if (Settings.SettingExists(RedSecurity.CurrentIdentity.Name, Name, ModuleInfo.Name, "DataDisplayMode"))
                {
                    string setting = Settings.GetString(RedSecurity.CurrentIdentity.Name, Name, ModuleInfo.Name, "DataDisplayMode");
                    DataBrowseMode = (EDataDisplayMode)(Enum.Parse(typeof(EDataDisplayMode), setting));
                }
            }
            catch
            {
                DataBrowseMode = EDataDisplayMode.JustReturnTopRows;
            }

            #region Hook up events
            if (gridControl != null)
                gridControl.DoubleClick += new System.EventHandler(gridControl_DoubleClick);

            // only do this once or events will get hooked up twice
            if (AlreadySetEvent == false)
            {
                // Grid View events
                gridView.ColumnFilterChanged += new System.EventHandler(gridView_ColumnFilterChanged);
                gridView.ShowFilterPopupListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(gridView_ShowFilterPopupListBox);

                gridView.Layout += new System.EventHandler(this.gridView_Layout);
                AlreadySetEvent = true;
            }
            #endregion

            #region Setup Module Activator
            // Tag set and image controllers are created only when a module activator exists. The
            // activator is cast to Form, so it must be one, and both tag controllers share the
            // same data directory, entities and status object.
            if (ModuleActivator != null)
            {
                PopulateIndexViewMenuItems();
                TagSetBuilder = new Alvavik.WinUIHybrid.Controllers.TagSetBuildController((Form)ModuleActivator,
                    base.dataDirectoryInfo, Entities, ModuleActivator.SystemStatus);
                tagSetActivator = new Alvavik.WinUIHybrid.Controllers.TagSetController((Form)ModuleActivator,
                    base.dataDirectoryInfo, Entities, ModuleActivator.SystemStatus);

                imageListController = new MainImageListController(Entities, dataDirectoryInfo);
                // When image population finishes, this module is notified through
                // imageListController_ImagePopulationFinished.
                imageListController.ImagePopulationFinished += new EventHandler(imageListController_ImagePopulationFinished);

                TagSetBuilder.ParentForm = base.ParentForm;
                TagSetActivator.ParentForm = base.ParentForm;
                // Opening or closing a tag set is reported back to this module.
                TagSetActivator.TagSetOpened += new EventHandler(TagSetActivator_TagSetOpened);
                TagSetActivator.TagSetClosed += new EventHandler(TagSetActivator_TagSetClosed);
            }

            #endregion

            // The custom view starts from DefaultIndexView, and its view item is then offered in
            // the view combo box.
            customViewController = new Alvavik.WinUIHybrid.Controllers.CustomViewController(dataDirectoryInfo,
                Entities, DefaultIndexView);

            manageViewComboBox.AddCustomViewItem(customViewController.CustomView);

            // The filter controller and the get controller are both bound to the redirect entry
            // for the master entity's table.
            filterController = new Alvavik.WinUIHybrid.Controllers.FilterController(dataDirectoryInfo.Redirects[Entities.MasterEntityTableName],
                    TableModuleInfo, Entities);

            getController = new Alvavik.WinUIHybrid.Controllers.GetFilterController(dataDirectoryInfo.Redirects[Entities.MasterEntityTableName],
                    TableModuleInfo, Entities);

            UpdateViewChanger();

            SetupGridDataLoad();

            ResumeLoad();

            // Data loads here only when the module allows loading with data, nothing is loaded yet
            // and no main load is already running.
            if (TableModuleInfo.LoadWithNoData == false && Entities.EntityForLoading.DefaultView == null &&
                loadingMainData == false)
                LoadData();

            // View settings are restored last, after the controllers exist and any data load has
            // been started.
            RestoreViewSettings();
        }

        #region Grid Event Handlers
        /// <summary>
        /// Hit-tests the click position on the grid view. Only a click inside a row opens the
        /// single-record module in hard edit mode for the current primary key; header or empty-area
        /// clicks do nothing.
        /// </summary>
        void gridControl_DoubleClick(object sender, System.EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridHitInfo info = gridView.CalcHitInfo(new Point(ea.X, ea.Y));

            if (info.InRow)
            {
                LaunchSingleRecordModule(EDataAccessMode.dataAccessHardEdit, currentPrimaryKeyValue);
            }
        }
        #endregion

        private int visibleRowCount;

        const string GatheringTagRecordsString = "Gathering Item(s)";
        const string AddingTagRecordsString = "Adding Item(s) to Tag Set";
        const string OpeningTagRecordsString = "Opening Tag Set";
        const string RemovingTagRecordsString = "Removing Selected Item(s)";

        /// <summary>
        /// Setting key under the "Global" section that stores the last chosen list view.
        /// </summary>
        public const string LastListViewText = "LastListView";
        public const string CustomIndicatorFilterValue = "[new custom filter]";

        #region Property GridControl/View

        protected override GridControl GridControl
        {
            get { return gridControl; }
        }

        public GridView GridView
        {
            get
            {
                return gridView;
            }
        }
        #endregion

        #region properties for lets us know how many records are selected

        /// <summary>
        /// Read by UpdateStatusInfo; 0 or 1 makes the status bar show the grid's total row count
        /// instead.
        /// </summary>
        public int SelectedRowsCount = 0;

        #endregion

        Alvavik.WinUIHybrid.Controls.RedPagingLikeGoogle pagingControl;
        Alvavik.WinUIHybrid.Controls.LargeDataGetterAndStatus dataGetter;

        protected SetBusinessEntityHolder filterItem;
        public ISetBusinessEntity _currentViewChanger;

        private CustomViewItem currentCustomViewItem;
        private IndexViewItem currentIndexViewItem;
        private ISetBusinessEntity lastNonFilterListView;
        EventHandler ah;
        private bool handlingColumnFilterChanged;

        #region Methods Called By The SetupRecordSource???
        /// <summary>
        /// Each group of settings is written inside its own try block, so a failure in one group
        /// does not stop the later groups from being saved.
        /// </summary>
        public override void SaveModuleSettings()
        {
            base.SaveModuleSettings();

            //
            // List Pane settings
            //
            if (splitContainerControl1.PanelVisibility == SplitPanelVisibility.Both &&
                splitContainerControl1.SplitterPosition != listPaneHeight)
            {
                // The height is saved only while both panes show and the splitter has moved. For
                // example, if 200 was read and the user dragged to 250, 250 is stored and kept as
                // listPaneHeight, so the next save skips this step.
                listPaneHeight = splitContainerControl1.SplitterPosition;
                try
                {
                    Settings.Set(RedSecurity.CurrentIdentity.Name, Name, gridControl.Name,
                                     "Height", EDataTypes.Number, listPaneHeight);
                }
                catch (Exception ex)
                {
                    QuickForms.NormalMessage("Had trouble saving settings.  See below for error information:" + Environment.NewLine + "[" + ex.ToString() + "]");
                }
            }

            //
            // Data Browse mode
            //
            try
            {
                Settings.Set(RedSecurity.CurrentIdentity.Name, Name, ModuleInfo.Name,
                                "DataDisplayMode", EDataTypes.Text, DataBrowseMode.ToString());
            }
            catch (Exception ex)
            {
                QuickForms.NormalMessage("Had trouble saving settings.  See below for error information:"+Environment.NewLine+"[" + ex.ToString() + "]");
            }

            //
            // List View selection
            //
            try
            {
                // The list view choice is written only after the module has been visible and has a
                // current view. Failures here go to ExceptionManager instead of a message box.
                if (hasBeenVisible && currentViewChanger != null)
                {
                    Settings.Set(RedSecurity.CurrentIdentity.Name, Name, "Global",
                                     LastListViewText, EDataTypes.Text, currentViewChanger.ToString());
                }
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }

            // Image viewer settings are saved only when a data entry panel with an image viewer
            // exists.
            if (DataEntryPanel != null && DataEntryPanel.ImageViewerControl != null)
            {
                try
                {
                    Settings.Set(RedSecurity.CurrentIdentity.Name, Name, "ImageViewer",
                                "ImagesViewerPosition", Alvavik.BusinessHybrid.EDataTypes.Text,
                                DataEntryPanel.PictureViewerPosition.ToString());

                    Settings.Set(RedSecurity.CurrentIdentity.Name, Name, "ImageViewer",
                        "DockedImagesWidth",Alvavik.BusinessHybrid.EDataTypes.Number, DataEntryPanel.DockedImagesWidth);

                    Settings.Set(RedSecurity.CurrentIdentity.Name, Name, "ImageViewer",
                        "ImagesViewMode", Alvavik.BusinessHybrid.EDataTypes.Text,
                        ImagesViewer.ImageViewer.ViewMode.ToString());

                    // The ShowImages key is prefixed with the data directory name, so each data
                    // directory keeps its own show-images flag.
                    Settings.Set(RedSecurity.CurrentIdentity.Name, Name, "ImageListController",
                        dataDirectoryInfo.Name + "ShowImages", Alvavik.BusinessHybrid.EDataTypes.Logical, imageListController.Activated);

                }
                catch (Exception ex) 
                {
                    QuickForms.NormalMessage("Had trouble saving settings.  See below for error information:" + Environment.NewLine + "[" + ex.ToString() + "]");
                }
            }

                


        }

        #endregion

        #region Override these virtual methods

        /// <summary>
        /// On show, menus, view changer, status and actions are refreshed, and image viewer
        /// settings are reapplied. On hide, settings are saved once the module is officially
        /// initialized.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && !DesignerCheck.InDesign())
            {
                PopulateIndexViewMenuItems();
                UpdateViewChanger();
                UpdateStatusInfo();
                UpdateActions();

                // Any exception in this block, such as a missing setting that Enum.Parse cannot
                // read, silently skips the remaining image settings.
                try
                {
                    dataEntryPanel.PictureViewerPosition = (ImagesViewerPosition)Enum.Parse(typeof(ImagesViewerPosition),
                        Settings.GetString(RedSecurity.CurrentIdentity.Name, Name, "ImageViewer", "ImagesViewerPosition"));

                    int width = Settings.GetInt(RedSecurity.CurrentIdentity.Name, Name, "ImageViewer", "DockedImagesWidth");

                    // -1 means no width is stored, so the panel keeps its current docked width.
                    if (width != -1)
                        DataEntryPanel.DockedImagesWidth = width;

                    ImagesViewer.ImageViewer.ViewMode = (Alvavik.WinUIHybrid.Controls.ImageViewerViewMode)Enum.Parse(typeof(Alvavik.WinUIHybrid.Controls.ImageViewerViewMode),
                        Settings.GetString(RedSecurity.CurrentIdentity.Name, Name, "ImageViewer", "ImagesViewMode"));

                    if (Settings.GetBool(RedSecurity.CurrentIdentity.Name, Name, "ImageListController",
                        dataDirectoryInfo.Name + "ShowImages"))
                    {
                        imageListController.Activated = true;

                        // The image column is added only when the grid has no picture column and
                        // images have not been populated yet.
                        if (!imageListController.PictureColumnExists && !imageListController.ImagesPopulated)
                            imageListController.AddImageColumn(gridView);
                    }
                }
                catch (Exception ex)
                {

                }

            }
            if (OfficiallyInitialized && !Visible && !DesignerCheck.InDesign())
            {
                SaveModuleSettings();
            }
        }

        /// <summary>
        /// Builds the tag status from the active tag set caption and the caption of any tag set
        /// being built, joined by a comma. For example, active "A" and building "B" give "A,B";
        /// building alone gives "B".
        /// </summary>
        protected override void UpdateStatusInfo()
        {
            base.UpdateStatusInfo();

            ModuleActivator.SystemStatus.TagStatus = String.Empty;
            if (TagSetActivator.IsActive)
                ModuleActivator.SystemStatus.TagStatus = TagSetActivator.TagSetCaption;
            else
                ModuleActivator.SystemStatus.TagStatus = String.Empty;

            if (TagSetBuilder.IsBuilding)
            {
                if (ModuleActivator.SystemStatus.TagStatus != String.Empty)
                    ModuleActivator.SystemStatus.TagStatus += ",";
                ModuleActivator.SystemStatus.TagStatus += TagSetBuilder.TagSetCaption;
            }

            try
            {
                int recordCount = 0;

                // Two or more selected rows show the selection count; otherwise the count of data
                // rows in the grid view is shown.
                if (SelectedRowsCount <= 1)
                {
                    recordCount = gridView.DataRowCount;
                }
                else
                {
                    recordCount = SelectedRowsCount;
                }
                ModuleActivator.SystemStatus.RowCount = recordCount;
            }
            catch
            {
                // -1 is posted as the row count when reading the count fails.
                ModuleActivator.SystemStatus.RowCount = -1;
            }
        }

        /// <summary>
        /// Defaults to false; derived modules override it to enable random records.
        /// </summary>
        protected virtual bool SupportsRandomRecords { get { return false; } }

        /// <summary>
        /// Defaults to false; derived modules override it to enable web transfer.
        /// </summary>
        protected virtual bool SupportsWebTransfer { get { return false; } }

        #endregion

        protected bool changingGridSelection = false;
    }
}
