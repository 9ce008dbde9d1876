/*
 * Hosts a user control that lists the reports available for the current entity and turns menu,
 * toolbar and link clicks into events the hosting form handles. LoadReports must run before any
 * click: it queries the shared FormProficioReports.proficioReports data for database reports, adds
 * legacy report files found on disk with a " (legacy)" suffix, and binds the result to the grid
 * and the lookup box. Each action first resolves the focused grid row into SelectedReport and, for
 * database reports, ReportRow, then raises an event that listeners read those fields from. Legacy
 * files are instead opened through the shell or run through FoxProInterface.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraEditors.Controls;
using System.IO;


namespace Alvavik.WinUIHybrid.ProficioReportWriter
  { 
  /// <summary>
  /// Keeps the grid's focused row and the ReportName lookup pointing at the same report, using the
  /// BypassEvent flag so that neither change handler re-enters the other.
  /// </summary>
  public class ProficioReports : DevExpress.XtraEditors.XtraUserControl
    {


    #region Ctor, etc...
    
    /// <summary>
    /// Glyph and bar manager setup is skipped at design time, so the designer can load the control
    /// without the application's shared glyph lists.
    /// </summary>
    public ProficioReports()
      {
      InitializeComponent();
      
      if (!DesignerCheck.InDesign() )
        {
        imageList1.Images.Add( MainGlyphLists.Glyphs.SmallImages.Images[119]  );
        // The glyph just added is the last image in the list, so its index is Count - 1.
        this.barButtonItemCopy.ImageIndex = imageList1.Images.Count -1;
        ControlSettingManagement.RegisterBarManager( this.barManager1 );
        }
      }


    /// <summary>
    /// Data scope passed to LoadReports; RunVisibleLegacy uses it to get scoped entities and reload
    /// them under the current filter.
    /// </summary>
    private PortableDataScope pds;
    /// <summary>
    /// While true, ReportName_EditValueChanged returns at once, so setting the lookup from code
    /// does not move the grid focus.
    /// </summary>
    private bool BypassEvent = false;

    #endregion

    #region Legacy Report Stamp

    /// <summary>
    /// Suffix added to every legacy file name in the list; each action looks for it in
    /// SelectedReport to tell legacy reports from database reports.
    /// </summary>
    public const string           LegacyReportText = " (legacy)";

    #endregion

    #region Events

    /// <summary>
    /// Stored and exposed through CloseBehavior; nothing else in this class reads it.
    /// </summary>
    protected ECloseFunction      closeBehavior     = ECloseFunction.RaiseEvent;

    /// <summary>
    /// The plain events have no subscribers at first and are raised through the null-checked On...
    /// methods below.
    /// </summary>
    public event EventHandler     RunVisibleReport;
    public event EventHandler     EditReport;
    public event EventHandler     NewReport;
    public event EventHandler     CopyReport;
    public event EventHandler     Run1Report;
    public event EventHandler     BlankReport;
    public event EventHandler     ReloadReports;
    /// <summary>
    /// Starts with an empty handler, so OnSaveReportToFileClick can invoke it without a null check.
    /// </summary>
    public event EventHandler SaveReportToFile = delegate { };

    #endregion

    #region Event Raisers

    /// <summary>
    /// Each raiser calls its event only when it has subscribers; callers pass null for the event
    /// arguments.
    /// </summary>
    private void OnRunVisibleReport(EventArgs ev)
    {
        if (RunVisibleReport != null)
            RunVisibleReport(this, ev);
    }

    private void OnRun1Report(EventArgs ev)
    {
        if (Run1Report != null)
            Run1Report(this, ev);
    }

    private void OnEditReport(EventArgs ev)
    {
        if (EditReport != null)
            EditReport(this, ev);
    }

    private void OnNewReport(EventArgs ev)
    {
        if (NewReport != null)
            NewReport(this, ev);
    }

    private void OnCopyReport(EventArgs ev)
    {
        if (CopyReport != null)
            CopyReport(this, ev);
    }

    private void OnRunBlankReport(EventArgs ev)
    {
        if (BlankReport != null)
            BlankReport(this, ev);
    }

    private void OnReloadReports(EventArgs ev)
    {
        if (ReloadReports != null)
            ReloadReports(this, ev);
    }

    #endregion

    #region DataMembers

    /// <summary>
    /// Trimmed name from the report column of the focused row, set before an event is raised;
    /// legacy entries keep their " (legacy)" suffix.
    /// </summary>
    public string                 SelectedReport;
    
    private int                   rowHandle;
    /// <summary>
    /// Database row matching SelectedReport by case-insensitive trimmed name; if no row matches, it
    /// keeps the previous value.
    /// </summary>
    public DataRow                ReportRow;
    /// <summary>
    /// Two columns: report holds the display name, and fullreport holds the file path for legacy
    /// entries (it stays empty for database reports).
    /// </summary>
    public DataTable              ProficioReportsTable;

    /// <summary>
    /// Filter, grid view and primary key value given to LoadReports and passed on unchanged to
    /// FoxProInterface for legacy runs.
    /// </summary>
    private Filter                currentFilter;
    private GridView              maingridView;
    private object                currentPrimaryKeyValue;
    private ProficioReportSettings proficioReportSettings1;

    #endregion

    #region Controls

    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private System.Windows.Forms.LinkLabel linkLabel1;
    private System.Windows.Forms.ImageList imageList1;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.Bar bar2;
    private DevExpress.XtraBars.BarSubItem FileMenu;
    private DevExpress.XtraBars.BarSubItem Help;
    private DevExpress.XtraBars.BarButtonItem HelpButton;
    private System.Windows.Forms.LinkLabel RunReportLink;
    private DevExpress.XtraBars.BarButtonItem CurrentButton;
    private DevExpress.XtraBars.BarButtonItem AllButton;
    private DevExpress.XtraBars.BarButtonItem BlankButton;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.LinkLabel linkLabel2;
    private DevExpress.XtraBars.BarButtonItem CurrentBar;
    private DevExpress.XtraBars.BarButtonItem AllBar;
    private DevExpress.XtraBars.BarButtonItem BlankBar;
    private DevExpress.XtraBars.BarButtonItem SubModify;
    private DevExpress.XtraBars.BarButtonItem SubDelete;
    /// <summary>
    /// Lookup bound to the same view as the grid; its ToolTip holds the full path of the focused
    /// legacy file, which the legacy run methods read back.
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit ReportName;
    private System.Windows.Forms.Label label2;
    private DevExpress.XtraBars.BarButtonItem barButtonItemNew;
    private DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
    private System.Windows.Forms.LinkLabel _saveReportToFileLink;
    private System.ComponentModel.IContainer components;

    #endregion

    #region Properties

    /// <summary>
    /// Context from LoadReports; entities gives the master table name used both for the legacy
    /// folder and for the exclusion list.
    /// </summary>
    private DataDirectoryInfo dataDirectoryInfo;
    private EntitiesInfo entities;
    /// <summary>
    /// Reused for each file search in loadLegacyReports; it holds only the results of the last
    /// search.
    /// </summary>
    private string[] reports;
    private ModuleInfoBase moduleInfo;
    
    #endregion

    #region LoadReports
    
    /// <summary>
    /// Stores the context, rebuilds the report table, runs one filtered query on the shared report
    /// data, appends legacy files, then binds the grid and lookup and selects a starting row. Each
    /// call replaces FormProficioReports.proficioReports, so rows held from an earlier load belong
    /// to the old object.
    /// </summary>
    public void LoadReports(DataDirectoryInfo DataDirectoryInfo, 
                            ModuleInfoBase ModuleInfo, 
                            EntitiesInfo   Entities, 
                            Filter      CurrentFilter, 
                            GridView GridView, 
                            object CurrentPrimaryKeyValue,
                            PortableDataScope  PDS, 
                            ProficioReportSettings ProficioReportSettings1)
      {
      this.pds                = PDS;
      this.currentFilter      = CurrentFilter;
      this.dataDirectoryInfo  = DataDirectoryInfo;
      this.maingridView       = GridView;
      this.currentPrimaryKeyValue = CurrentPrimaryKeyValue;
      this.entities           = Entities;
      this.moduleInfo         = ModuleInfo;
      this.proficioReportSettings1 = ProficioReportSettings1;

        ProficioReportsTable = new DataTable("reports");
        ProficioReportsTable.Columns.Add("report", typeof(string));
        ProficioReportsTable.Columns.Add("fullreport", typeof(string));
        // Sorting the view by report puts the list in alphabetical order and makes report the key
        // that DefaultView.Find searches in ReportName_EditValueChanged.
        ProficioReportsTable.DefaultView.Sort = "report";

        // A new data object goes into the static field, where the delete, modify, copy and run
        // methods later look up rows by name.
        FormProficioReports.proficioReports = new ProficioReportsData();
        FormProficioReports.proficioReports.ConnectionString = ConnectionStringTools.DbfConnectionString;

        // LIKE with wildcards on both sides keeps rows whose CollectionStyles text contains the
        // two-letter code of the current collection style anywhere.
        FormProficioReports.proficioReports.Where.CollectionStyles.Value =
             "%" + CollectionStyleItem.GetTwoLetterCode(dataDirectoryInfo.CollectionStyle) + "%";
        FormProficioReports.proficioReports.Where.CollectionStyles.Operator =
        MyGeneration.dOOdads.WhereParameter.Operand.DbLike;



        // The criteria below are joined with AND: customization type and table/view name must
        // match exactly.
        FormProficioReports.proficioReports.Where.CustomizationType.Value = SystemOptions.Instance.CustomizationType;
        FormProficioReports.proficioReports.Where.CustomizationType.Operator =
        MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        FormProficioReports.proficioReports.Where.CustomizationType.Conjuction =
        MyGeneration.dOOdads.WhereParameter.Conj.And;

        FormProficioReports.proficioReports.Where.TableViewName.Value = FormProficioReports.tableViewName;
        FormProficioReports.proficioReports.Where.TableViewName.Operator =
        MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        FormProficioReports.proficioReports.Where.TableViewName.Conjuction =
        MyGeneration.dOOdads.WhereParameter.Conj.And;


        // Sub-style must be either the directory's custom sub-style or the literal "undefined",
        // built as an IN list.
        FormProficioReports.proficioReports.Where.CustomCollectionSubStyles.Value = RedString.GetInClause(new string[] { dataDirectoryInfo.CustomCollectionSubStyle, "undefined" });
        FormProficioReports.proficioReports.Where.CustomCollectionSubStyles.Operator =
        MyGeneration.dOOdads.WhereParameter.Operand.IN;
        FormProficioReports.proficioReports.Where.CustomCollectionSubStyles.Conjuction =
        MyGeneration.dOOdads.WhereParameter.Conj.And;

        // Users without global super-user rights see only reports whose ViewScope is their own
        // user name or "All"; super users get no scope condition.
        if (!RedSecurity.CurrentPrincipal.HasRights("global", ESecurityRights.SuperUser))
        {
            FormProficioReports.proficioReports.Where.ViewScope.Value = Alvavik.SystemFramework.RedString.GetInClause(new string[] { RedSecurity.CurrentUser.UserName, "All" });
            FormProficioReports.proficioReports.Where.ViewScope.Operator = MyGeneration.dOOdads.WhereParameter.Operand.IN;
            FormProficioReports.proficioReports.Where.ViewScope.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
        }

        FormProficioReports.proficioReports.Query.Load();

        // Only trimmed names are copied, so fullreport stays empty and the ToolTip is blank for
        // database reports.
        for (int i = 0; i < FormProficioReports.proficioReports.DefaultView.Count; i++)
        {
            DataRow dr = ProficioReportsTable.NewRow();
            dr["report"] = FormProficioReports.proficioReports.DefaultView[i]["ReportName"].ToString().Trim(); ;
            ProficioReportsTable.Rows.Add(dr);
        }

        // Legacy files are added after the database rows; the sorted view mixes both groups
        // alphabetically.
        this.loadLegacyReports();
      this.ReportName.DataBindings.Clear();
      try
        {
        this.gridControl1.DataSource = ProficioReportsTable.DefaultView;
        }
      catch (Exception )
        {
        }
      this.gridView1.Columns[0].ColumnEdit  = this.repositoryItemTextEdit1;
      // Tries to refocus the report named in FormProficioReports.reportName; the focus moves only
      // when the handle found is greater than 0 and less than the row count.
      int iLocateByValue = this.gridView1.LocateByValue(0, gridView1.Columns[0],FormProficioReports.reportName );
      if (iLocateByValue > 0 &&
        iLocateByValue< this.gridView1.RowCount)
        {
        gridView1.FocusedRowHandle= iLocateByValue;
        }           

      this.ReportName.Properties.DataSource           = ProficioReportsTable.DefaultView;
      this.ReportName.Properties.NullText             = "";
      this.ReportName.Properties.Columns.Clear();
      this.ReportName.Properties.Columns.Add(new LookUpColumnInfo("report"));
      this.ReportName.Properties.AutoSearchColumnIndex= 0;
      this.ReportName.Properties.ValueMember          = "report";
      this.ReportName.Properties.DisplayMember        = "report";
      
      this.ReportName.Properties.SearchMode           = SearchMode.OnlyInPopup;              
      this.ReportName.Properties.TextEditStyle        = TextEditStyles.Standard;
      this.ReportName.Properties.ShowDropDown         = ShowDropDown.SingleClick;
      this.ReportName.Properties.BestFit              ();
      
      // Converts the focused grid handle to a view index; when nothing valid is focused, index 0
      // is used, so the lookup shows the first report alphabetically.
      if (gridView1.FocusedRowHandle > -1 && 
        gridView1.FocusedRowHandle < this.gridView1.RowCount)
        {
        rowHandle = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
        }
      else
        {
        rowHandle = 0;
        }
      // Setting EditValue here fires the lookup's change event; the flag makes that handler return
      // before it touches the grid.
      BypassEvent = true;
      if (rowHandle > -1 && 
        rowHandle < ProficioReportsTable.DefaultView.Count)
        {
        this.ReportName.EditValue = ProficioReportsTable.DefaultView[rowHandle]["report"].ToString().Trim();
        }
      BypassEvent = false;
      }
    #endregion

    /// <summary>
    /// Frees the designer component container, which owns the image list and bar manager, then
    /// defers to the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProficioReports));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.FileMenu = new DevExpress.XtraBars.BarSubItem();
            this.CurrentBar = new DevExpress.XtraBars.BarButtonItem();
            this.AllBar = new DevExpress.XtraBars.BarButtonItem();
            this.BlankBar = new DevExpress.XtraBars.BarButtonItem();
            this.SubModify = new DevExpress.XtraBars.BarButtonItem();
            this.SubDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.Help = new DevExpress.XtraBars.BarSubItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.CurrentButton = new DevExpress.XtraBars.BarButtonItem();
            this.AllButton = new DevExpress.XtraBars.BarButtonItem();
            this.BlankButton = new DevExpress.XtraBars.BarButtonItem();
            this.HelpButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.RunReportLink = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.ReportName = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this._saveReportToFileLink = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(8, 88);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(648, 277);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Report Name";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.FieldName = "report";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(179, 372);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(145, 13);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Run for Current Record Only";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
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
            this.imageList1.Images.SetKeyName(6, "Plus.bmp");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.FileMenu,
            this.Help,
            this.CurrentButton,
            this.AllButton,
            this.HelpButton,
            this.BlankButton,
            this.CurrentBar,
            this.AllBar,
            this.BlankBar,
            this.SubModify,
            this.SubDelete,
            this.barButtonItemNew,
            this.barButtonItemCopy});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 22;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.FileMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.Help)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // FileMenu
            // 
            this.FileMenu.Caption = "File";
            this.FileMenu.Id = 0;
            this.FileMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.CurrentBar),
            new DevExpress.XtraBars.LinkPersistInfo(this.AllBar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BlankBar, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.SubModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.SubDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopy)});
            this.FileMenu.Name = "FileMenu";
            // 
            // CurrentBar
            // 
            this.CurrentBar.Caption = "Run for Current Record";
            this.CurrentBar.Id = 14;
            this.CurrentBar.ImageIndex = 3;
            this.CurrentBar.Name = "CurrentBar";
            this.CurrentBar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CurrentBar_ItemClick);
            // 
            // AllBar
            // 
            this.AllBar.Caption = "Run for All Visible";
            this.AllBar.Id = 15;
            this.AllBar.ImageIndex = 4;
            this.AllBar.Name = "AllBar";
            this.AllBar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AllBar_ItemClick);
            // 
            // BlankBar
            // 
            this.BlankBar.Caption = "Print Blank Report";
            this.BlankBar.Id = 16;
            this.BlankBar.ImageIndex = 5;
            this.BlankBar.Name = "BlankBar";
            this.BlankBar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BlankBar_ItemClick);
            // 
            // SubModify
            // 
            this.SubModify.Caption = "Modify Report";
            this.SubModify.Id = 17;
            this.SubModify.ImageIndex = 0;
            this.SubModify.Name = "SubModify";
            this.SubModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SubModify_ItemClick);
            // 
            // SubDelete
            // 
            this.SubDelete.Caption = "Delete Report";
            this.SubDelete.Id = 18;
            this.SubDelete.ImageIndex = 1;
            this.SubDelete.Name = "SubDelete";
            this.SubDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SubDelete_ItemClick);
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.Caption = "New Report";
            this.barButtonItemNew.Id = 19;
            this.barButtonItemNew.ImageIndex = 6;
            this.barButtonItemNew.Name = "barButtonItemNew";
            this.barButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.Caption = "Copy Report";
            this.barButtonItemCopy.Id = 20;
            this.barButtonItemCopy.Name = "barButtonItemCopy";
            this.barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // Help
            // 
            this.Help.Caption = "Help";
            this.Help.Id = 1;
            this.Help.Name = "Help";
            this.Help.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Help_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Normal.Options.UseImage = true;
            this.bar2.BarAppearance.Normal.Options.UseTextOptions = true;
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.CurrentButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.AllButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BlankButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.HelpButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar2.Text = "Custom 2";
            // 
            // CurrentButton
            // 
            this.CurrentButton.Caption = "Run for &Current Record";
            this.CurrentButton.Id = 4;
            this.CurrentButton.ImageIndex = 3;
            this.CurrentButton.Name = "CurrentButton";
            this.CurrentButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CurrentButton_ItemClick);
            // 
            // AllButton
            // 
            this.AllButton.Caption = "Run for All Visible";
            this.AllButton.Id = 5;
            this.AllButton.ImageIndex = 4;
            this.AllButton.Name = "AllButton";
            this.AllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AllButton_ItemClick);
            // 
            // BlankButton
            // 
            this.BlankButton.Caption = "Print Blank Report";
            this.BlankButton.Id = 11;
            this.BlankButton.ImageIndex = 5;
            this.BlankButton.Name = "BlankButton";
            this.BlankButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BlankButton_ItemClick);
            // 
            // HelpButton
            // 
            this.HelpButton.Caption = "&Help";
            this.HelpButton.Id = 6;
            this.HelpButton.ImageIndex = 2;
            this.HelpButton.Name = "HelpButton";
            this.HelpButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HelpButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(664, 53);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 416);
            this.barDockControlBottom.Size = new System.Drawing.Size(664, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 363);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(664, 53);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 363);
            // 
            // RunReportLink
            // 
            this.RunReportLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.RunReportLink.AutoSize = true;
            this.RunReportLink.Location = new System.Drawing.Point(351, 372);
            this.RunReportLink.Name = "RunReportLink";
            this.RunReportLink.Size = new System.Drawing.Size(158, 13);
            this.RunReportLink.TabIndex = 8;
            this.RunReportLink.TabStop = true;
            this.RunReportLink.Text = "Run for All Visible Records";
            this.RunReportLink.Click += new System.EventHandler(this.RunReportLink_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 372);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "For the Selected Report:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(536, 372);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(111, 13);
            this.linkLabel2.TabIndex = 10;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Print Blank Report";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
            // 
            // ReportName
            // 
            this.ReportName.Location = new System.Drawing.Point(152, 56);
            this.ReportName.Name = "ReportName";
            this.ReportName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReportName.Size = new System.Drawing.Size(376, 20);
            this.ReportName.TabIndex = 11;
            this.ReportName.EditValueChanged += new System.EventHandler(this.ReportName_EditValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "Report Selected:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _saveReportToFileLink
            // 
            this._saveReportToFileLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this._saveReportToFileLink.AutoSize = true;
            this._saveReportToFileLink.Location = new System.Drawing.Point(351, 389);
            this._saveReportToFileLink.Name = "_saveReportToFileLink";
            this._saveReportToFileLink.Size = new System.Drawing.Size(119, 13);
            this._saveReportToFileLink.TabIndex = 13;
            this._saveReportToFileLink.TabStop = true;
            this._saveReportToFileLink.Text = "Save Report To File";
            this._saveReportToFileLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSaveReportToFileClick);
            // 
            // ProficioReports
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this._saveReportToFileLink);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ReportName);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RunReportLink);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ProficioReports";
            this.Size = new System.Drawing.Size(664, 416);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

      }

    #endregion

    #region Methods
    /// <summary>
    /// Deletes the focused database report after a legacy check, a lock check and a confirmation,
    /// saves at once, and raises ReloadReports so the host can refresh the list.
    /// </summary>
    private void DeleteReportRecord()
        {

      // Lookup text is captured before the delete and used in the final confirmation message.
      string reportName =  this.ReportName.Text;
      rowHandle = this.gridView1.FocusedRowHandle;
      // Grid handles count rows as displayed; GetDataSourceRowIndex maps the handle to an index
      // into ProficioReportsTable.DefaultView, and negative or too-large values fall to the
      // "Please select" branch.
      rowHandle = this.gridView1.GetDataSourceRowIndex(rowHandle);
      if (rowHandle > -1 &&
        rowHandle < ProficioReportsTable.DefaultView.Count)
        {

        SelectedReport = ProficioReportsTable.DefaultView[rowHandle]["Report"].ToString().Trim();

        // Legacy entries are files on disk with no database row, so they are refused here.
        if (SelectedReport.IndexOf(LegacyReportText) > -1)
        {
            QuickForms.NormalMessage("Legacy reports can't be deleted on this screen");
            return;
        }

        // Names are compared trimmed and in lower case; the loop stops after the first match, so
        // only one row is deleted even if names differ only by case.
        foreach (DataRow reportRow in FormProficioReports.proficioReports.DefaultView.Table.Rows)
          {            
          if (SelectedReport.ToLower() == reportRow["ReportName"].ToString().Trim().ToLower())
            {

              // A ReportType of "locked" (any case, trimmed) blocks deletion unless the user has
              // global super-user rights.
              if (reportRow["ReportType"].ToString().ToLower().Trim() == "locked" &&
              !RedSecurity.CurrentPrincipal.HasRights("global", ESecurityRights.SuperUser))
            {
              QuickForms.NormalMessage("The report [" + SelectedReport + "] is locked and can't be deleted");
              return;
            }

            DialogResult result = QuickForms.Sure("Are you sure you want to permanently delete the report [" + this.ReportName.Text + "]?");
            if (result != DialogResult.Yes)
              {
              return;
              }
            
            // Delete marks the row and Save writes the change right away; ReportRow is left
            // pointing at the deleted row for ReloadReports listeners.
            reportRow.Delete();
            FormProficioReports.proficioReports.Save();
            this.ReportRow = reportRow;
            this.OnReloadReports(null);
            QuickForms.NormalMessage("The report [" + reportName + "] is deleted.");
            break;
            }
          }
        }
      else
        {
        QuickForms.NormalMessage("Please select a report.");
        }
      }

    /// <summary>
    /// Finds the focused database report, checks it the same way DeleteReportRecord does (legacy
    /// and lock rules), then sets ReportRow and raises EditReport; the host does the editing.
    /// </summary>
    private void ModifyReport()
        {
        rowHandle = this.gridView1.FocusedRowHandle;
      rowHandle = this.gridView1.GetDataSourceRowIndex(rowHandle);
      if (rowHandle > -1 &&
        rowHandle < ProficioReportsTable.DefaultView.Count)
        {

        SelectedReport = ProficioReportsTable.DefaultView[rowHandle]["Report"].ToString().Trim();

        if (SelectedReport.IndexOf(LegacyReportText) > -1)
        {
            QuickForms.NormalMessage("Legacy reports can't be updated on this screen");
            return;
        }

        foreach (DataRow reportRow in FormProficioReports.proficioReports.DefaultView.Table.Rows)
          {
          if (SelectedReport.ToLower() == reportRow["ReportName"].ToString().Trim().ToLower())
            {
              if (reportRow["ReportType"].ToString().ToLower().Trim() == "locked" &&
              !RedSecurity.CurrentPrincipal.HasRights("global", ESecurityRights.SuperUser))
            {
              QuickForms.NormalMessage("The report [" + SelectedReport + "] is locked and can't be modified");
              return;
            }

            ReportRow = reportRow;
            this.OnEditReport(null);
            break;
            }
          }
        }
      else
        {
        QuickForms.NormalMessage("Please select a report.");
        }
      }

    private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
      {
      this.RunOneReport();
      }

    /// <summary>
    /// RunProficioReport sets SelectedReport and ReportRow first; legacy entries are run here
    /// directly and never reach Run1Report listeners.
    /// </summary>
    private void RunOneReport()
      {
        if (RunProficioReport() == true)
        {
            if (SelectedReport.IndexOf(LegacyReportText) > -1)
            {
                RunOneLegacy();
                return;
            }

            OnRun1Report(null);
        }
      }
    
    /// <summary>
    /// Runs the focused legacy file for the current record; its path comes from the lookup ToolTip
    /// that gridView1_FocusedRowChanged set.
    /// </summary>
    private void RunOneLegacy()
      {
      string reportPath;
      reportPath              = this.ReportName.ToolTip;
      // The test is an upper-case substring search, so any path containing ".doc", including
      // .docx, is handed to the shell to open instead of FoxPro.
      if (reportPath.ToUpper().IndexOf(".DOC") > -1)
        {
        System.Diagnostics.Process.Start(reportPath);
        return;
        }

      // A new FoxProInterface is built for each run from the context stored by LoadReports.
      FoxProInterface     foxProInterface       = new FoxProInterface(this.dataDirectoryInfo, this.moduleInfo, this.entities);
      foxProInterface.RunOneReport(entities, reportPath, currentFilter, this.maingridView, this.currentPrimaryKeyValue);
      }

    /// <summary>
    /// Same path handling as RunOneLegacy, but asks FoxProInterface for a blank report.
    /// </summary>
    private void RunBlankLegacy()
      {
      string reportPath;
      reportPath              = this.ReportName.ToolTip;
      if (reportPath.ToUpper().IndexOf(".DOC") > -1)
        {
        System.Diagnostics.Process.Start(reportPath);
        return;
        }
      
      FoxProInterface     foxProInterface       = new FoxProInterface(this.dataDirectoryInfo, this.moduleInfo, this.entities);
      foxProInterface.RunBlankReport(entities, reportPath, currentFilter, this.maingridView, this.currentPrimaryKeyValue);
      }


    /// <summary>
    /// Same flow as RunOneReport, ending in RunBlankLegacy or the BlankReport event.
    /// </summary>
    private void RunBlankReport()
      {
        if (RunProficioReport() == true)
        {
            if (SelectedReport.IndexOf(LegacyReportText) > -1)
            {
                RunBlankLegacy();
                return;
            }

            OnRunBlankReport(null);
        }
      }

    private void HelpButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      ShowHelp();
      }

    /// <summary>
    /// Opens a new, non-modal instructions window on each call, loaded from
    /// ReportWriterInstructions.xml.
    /// </summary>
    private void ShowHelp()
      {
      FormMigrationWizardInstructions       helpForm  = new FormMigrationWizardInstructions("ReportWriterInstructions.xml", "Report Writer", "Proficio Report Writer Instructions");
      helpForm.Show();
      }

    private void SubModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      this.ModifyReport();
      }

    private void SubDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      this.DeleteReportRecord();      
      }

    private void RunReportLink_Click(object sender, System.EventArgs e)
      {
      this.ReportClick();
      }

    /// <summary>
    /// Same flow as RunOneReport, ending in RunVisibleLegacy or the RunVisibleReport event for all
    /// visible records.
    /// </summary>
    private void ReportClick()
      {
        if (RunProficioReport() == true)
        {
            if (SelectedReport.IndexOf(LegacyReportText) > -1)
            {
                RunVisibleLegacy();
                return;
            }

            OnRunVisibleReport(null);
        }
      }


    /// <summary>
    /// Unlike the other legacy runners, this one reloads the scoped entities first so FoxPro gets
    /// every record the current filter shows.
    /// </summary>
    private void RunVisibleLegacy()
      {
      string                    reportPath;
      reportPath              = this.ReportName.ToolTip;
      if (reportPath.ToUpper().IndexOf(".DOC") > -1)
        {
        System.Diagnostics.Process.Start(reportPath);
        return;
        }

      FoxProInterface     foxProInterface       = new FoxProInterface(this.dataDirectoryInfo, this.moduleInfo, this.entities);
      EntitiesInfo        scopedEntitiesInfo    = pds.GetScopedEntitiesInfo();       // ensures the legacy reports and methods run against the proper scoped entities 
      // Adds the primary key to the columns the query returns, so the loaded scoped rows carry
      // their keys.
      scopedEntitiesInfo.EntityForLoading.Query.AddResultColumn(scopedEntitiesInfo.PrimaryKeyColumn);
      scopedEntitiesInfo.EntityForLoading.Query.Load();                               // Updates the scoped entities with the results of the current filter for the FoxProInterface based legacy reports
      pds.UpdateEntitiesAfterLoad(scopedEntitiesInfo, true);

      foxProInterface.RunReport(scopedEntitiesInfo, reportPath, currentFilter, this.maingridView, this.currentPrimaryKeyValue);
      }

    /// <summary>
    /// Resolves the focused row into SelectedReport and, when a database row has the same
    /// case-insensitive name, ReportRow; returns false only when no valid row is focused, after
    /// showing a message.
    /// </summary>
    private bool RunProficioReport()
    {

        rowHandle = gridView1.FocusedRowHandle;
        rowHandle = gridView1.GetDataSourceRowIndex(rowHandle);
        if (rowHandle > -1 &&
          rowHandle < ProficioReportsTable.DefaultView.Count)
        {
            SelectedReport = ProficioReportsTable.DefaultView[rowHandle]["Report"].ToString().Trim();

            // Legacy names never match a database row, so for them ReportRow keeps whatever it
            // held before.
            foreach (DataRow reportRow in FormProficioReports.proficioReports.DefaultView.Table.Rows)
            {
                if (SelectedReport.ToLower() == reportRow["ReportName"].ToString().Trim().ToLower())
                {
                    this.ReportRow = reportRow;
                    break;
                }
            }
            // True as soon as the row index is valid, whether or not a database row was matched.
            return true;
        }
        else
        {
            QuickForms.NormalMessage("Please select a report.");
            return false;
        }
    }

    #endregion

    #region Event Handling
    /// <summary>
    /// Toolbar buttons, File menu items and link labels share the same three actions: run for
    /// current record, run for all visible, and print blank.
    /// </summary>
    private void CurrentButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        RunOneReport();
      }

    private void AllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      this.ReportClick();
      }

    private void BlankButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      this.RunBlankReport();
      }

    private void CurrentBar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        RunOneReport();
      }

    private void AllBar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      this.ReportClick();
      }

    private void BlankBar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      this.RunBlankReport();
      }

    private void linkLabel2_Click(object sender, System.EventArgs e)
      {
      this.RunBlankReport();
      }

    #endregion

    /// <summary>
    /// Copies the focused row's name into the lookup and its file path into the ToolTip, with
    /// BypassEvent set so the lookup's change handler returns without refocusing the grid.
    /// </summary>
    private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
      {
      this.BypassEvent = true;
      rowHandle = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
      this.ReportName.Text  = ProficioReportsTable.DefaultView[rowHandle]["report"].ToString().Trim();
      // fullreport is DBNull for database reports, and its ToString gives an empty string, so
      // their ToolTip is blank.
      this.ReportName.ToolTip = ProficioReportsTable.DefaultView[rowHandle]["fullreport"].ToString();
      this.BypassEvent = false;
      }

    /// <summary>
    /// When the user picks a name in the lookup, the grid focus follows it; changes made from code
    /// while BypassEvent is set are ignored.
    /// </summary>
    private void ReportName_EditValueChanged(object sender, System.EventArgs e)
      {
      if ( BypassEvent )
        {
        return;
        }

      // Walks the displayed rows and focuses the first one whose report value is the same object
      // as the lookup's EditValue, with the flag set so the focus change does not come back into
      // this handler.
      for ( int rh = 0; rh < gridView1.RowCount; rh++ )
        {
        DataRow row =  gridView1.GetDataRow( rh );
        if ( row["report"] == this.ReportName.EditValue )
          {
          this.BypassEvent = true;
          this.gridView1.FocusedRowHandle = rh;
          this.BypassEvent = false;
          break;
          }
        }

      // Find searches the sort key of the view, report, and returns an index into DefaultView;
      // GetRowHandle turns that index into a grid handle, which is then focused.
      int     fieldHandle    = this.ProficioReportsTable.DefaultView.Find( this.ReportName.EditValue );
      rowHandle               = this.gridView1.GetRowHandle(fieldHandle);
      this.gridView1.FocusedRowHandle = rowHandle;
      }

    private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        OnNewReport(null);
      }

    /// <summary>
    /// Copies the focused database report into a new row with a unique "(copy)" name, saves it,
    /// reloads the list, and then opens the focused report for editing through ModifyReport.
    /// </summary>
    private void barButtonItemCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        rowHandle = this.gridView1.FocusedRowHandle;
        rowHandle = this.gridView1.GetDataSourceRowIndex(rowHandle);
        if (rowHandle > -1 &&
          rowHandle < ProficioReportsTable.DefaultView.Count)
        {

            SelectedReport = ProficioReportsTable.DefaultView[rowHandle]["Report"].ToString().Trim();

            if (SelectedReport.IndexOf(LegacyReportText) > -1)
            {
                QuickForms.NormalMessage("Legacy reports can't be copied on this screen");
                return;
            }

            foreach (DataRow reportRow in FormProficioReports.proficioReports.DefaultView.Table.Rows)
            {
                if (SelectedReport.ToLower() == reportRow["ReportName"].ToString().Trim().ToLower())
                {
                    try
                    {
                        //get a new empty row from reports
                        DataRow newRow = FormProficioReports.proficioReports.DefaultView.Table.NewRow();
                        //copy all of the values to the new row
                        foreach (DataColumn dc in FormProficioReports.proficioReports.DefaultView.Table.Columns)
                        {
                            newRow[dc.ColumnName] = reportRow[dc.ColumnName];
                        }

                        // An empty result means no usable name was found; the method returns
                        // before the row is added or saved.
                        string newname = setCopiedName(newRow);
                        // Clearing ReportType means the copy never starts out locked, whatever the
                        // source was.
                        newRow["ReportType"] = "";
                        if (newname == string.Empty)
                        {
                            QuickForms.NormalMessage("Unable to create a new new copied name due to the length of the report name.");
                            return;
                        }
                        // Id -1 marks the row as new; description is cleared, and creator and
                        // creation time are set to the current user and now.
                        newRow["id"] = -1;
                        newRow["ReportName"] = newname;
                        newRow["Description"] = "";
                        newRow["Creator"] = RedSecurity.CurrentUser.UserName;
                        newRow["CreatedDate"] = DateTime.Now;

                        //add the row to the copy
                        FormProficioReports.proficioReports.DefaultView.Table.Rows.Add(newRow);
                        // Save writes the new row at once; ReloadReports then lets the host
                        // rebuild the list so the copy shows up.
                        FormProficioReports.proficioReports.Save();

                        ReportRow = newRow;
                        SelectedReport = newname;
                        this.OnReloadReports(null);
                        this.ReportName.Text = newname;
                        QuickForms.NormalMessage("Report copied to " + this.ReportRow["ReportName"].ToString());
                        break;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Runs after the loop whether or not a copy was made, and acts on the row focused in
            // the grid at that moment.
            this.ModifyReport();
        }
        else
        {
            QuickForms.NormalMessage("Please select a report.");
        }
    }

    /// <summary>
    /// Builds a copy name by appending "(copy)" and asks the database, through a separate data
    /// object on the same connection, whether a report with that name exists for the same
    /// TableViewName. For example, "Sales" gives "Sales(copy)", which is returned if no such report
    /// exists. An empty string is returned whenever the candidate equals its copy cut to 100
    /// characters.
    /// </summary>
    private string setCopiedName(DataRow oneRow)
    {
      string       oldName             = oneRow["ReportName"].ToString().Trim();
      string       newName             = oldName;

      // newName holds the name cut to at most 100 characters; the loop compares it with the full
      // candidate.
      if (oldName.Length > 100)
      {
          newName = newName.Substring(0, 100);
      }

      oldName             = oldName + "(copy)";
      ProficioReportsData tmpProficioReports = new ProficioReportsData();
      tmpProficioReports.ConnectionString = FormProficioReports.proficioReports.ConnectionString;

      while (true)
      {
          if (oldName == newName)
          {
              return "";
          }

          // LoadReport fills the temporary object with reports of that name and table view; an
          // empty result means the candidate is free.
          tmpProficioReports.LoadReport(oldName, oneRow["TableViewName"].ToString());
          if (tmpProficioReports.DefaultView.Count == 0)
          {
              break;
          }

          // On a name clash, another "(copy)" is appended and newName is reset to the new
          // candidate, cut to 100 characters.
          oldName = oldName + "(copy)";
          newName = oldName;
          if (newName.Length > 100)
          {
              newName = newName.Substring(0, 100);
          }
      }
      return oldName;
    }

    private void Help_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      this.ShowHelp();
      }

    #region Legacy Reports

    /// <summary>
    /// Adds .frx, .lbx and .doc files from the entity's legacy reports folder to
    /// ProficioReportsTable, skipping files listed for this entity in deleteproficioreports.csv.
    /// </summary>
    private void    loadLegacyReports()
      {
        string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
        // Assuming you are using the solution's default debug folder, then correct to the dev folder
        int devFolder = baseDirectory.ToUpper().IndexOf(@"\WinUIHybridExe\bin\Debug\".ToUpper());

        // When the executable runs from the debug output folder, the path is cut at that folder
        // and the reports folder is added to the rest; otherwise the reports folder is looked up
        // one level above the application folder.
        if (devFolder > -1)
        {
            baseDirectory = baseDirectory.Substring(0, devFolder);
            baseDirectory += @"\VisualAlvavik\Reports";
        }
        else
        {
            baseDirectory = Path.Combine(baseDirectory, @"..\VisualAlvavik\Reports");
        }

        // A rooted path, one with a drive letter or a leading backslash, is used as it is plus the
        // entity folder. For example: C:\App\..\VisualAlvavik\Reports\Objects\. Any other path is
        // resolved under the data directory instead.
        if (object.Equals(baseDirectory.Substring(1, 1), @":") |
           object.Equals(baseDirectory.Substring(0, 1), @"\"))
        {
            baseDirectory = baseDirectory + @"\" + this.entities.MasterEntityTableName + @"\";
        }
        else
        {
            baseDirectory = this.dataDirectoryInfo.FullDirectory + @"\" + this.entities.MasterEntityTableName + @"\";
        }
 
        // Holds lower-cased file names from the exclusion CSV that belong to the current master
        // entity table.
        DataTable exclusionTable = new DataTable();
        exclusionTable.Columns.Add("ReportFileName");

        // The relative file name is resolved against the process's current directory; if the file
        // is absent, nothing is excluded.
        if (System.IO.File.Exists("deleteproficioreports.csv"))
        {
            string[] allLegacy = System.IO.File.ReadAllLines("deleteproficioreports.csv");
            foreach (string legacyRow in allLegacy)
            {
                String[] arColumns;
                arColumns = legacyRow.Split(new char[] { ',' });
                // Each line is split on commas: column 0 must equal the master table name
                // (case-insensitive) and column 1 must not be blank. For example,
                // "Objects,oldlist.frx" hides oldlist.frx from the Objects list.
                if (arColumns.Length > 1 &&
                  (this.entities.MasterEntityTableName.ToLower() == arColumns[0].ToLower()) &&
                  (arColumns[1].Trim() != string.Empty))
                {
                    DataRow newLegacyRow;
                    newLegacyRow = exclusionTable.DefaultView.Table.NewRow();
                    newLegacyRow["ReportFileName"] = arColumns[1].ToLower();
                    exclusionTable.DefaultView.Table.Rows.Add(newLegacyRow);
                }
            }
        }


        // If the folder does not exist, no legacy entries are added and only database reports are
        // listed.
        if (Directory.Exists(baseDirectory))
          {
          // Each file becomes a row whose display name is the bare name plus the legacy suffix and
          // whose fullreport is the full path returned by the search.
          reports = System.IO.Directory.GetFileSystemEntries(baseDirectory, "*.frx");
          for (int i = 0; i < reports.Length; i++)
            {
            DataRow dr = ProficioReportsTable.NewRow();
            string reportName = this.fixName(reports[i]);
            DataRow[] foundLegacyRows;
            // Single quotes in the name are doubled so the name can sit inside a quoted literal in
            // the Select filter expression.
            foundLegacyRows = exclusionTable.Select("ReportFileName = '" + reportName.ToLower().Replace("'", "''") + ".frx'");
            if (foundLegacyRows.Length == 0)
            {                
                dr["report"] = reportName + LegacyReportText;
                dr["fullreport"] = reports[i];
                ProficioReportsTable.Rows.Add(dr);
            }            
            }

          reports = System.IO.Directory.GetFileSystemEntries(baseDirectory, "*.lbx");
          for (int i = 0; i < reports.Length; i++)
            {
            DataRow dr = ProficioReportsTable.NewRow();
            string reportName = this.fixName(reports[i]);
            DataRow[] foundLegacyRows;
            foundLegacyRows = exclusionTable.Select("ReportFileName = '" + reportName.ToLower().Replace("'", "''") + ".lbx'");
            if (foundLegacyRows.Length == 0)
            {
                dr["report"] = reportName + LegacyReportText;
                dr["fullreport"] = reports[i];
                ProficioReportsTable.Rows.Add(dr);
            }
            }

          // A search pattern with a three-letter extension also matches longer extensions that
          // start with it, so .docx files are listed here too.
          reports = System.IO.Directory.GetFileSystemEntries(baseDirectory, "*.doc");
          for (int i = 0; i < reports.Length; i++)
            {
            DataRow dr = ProficioReportsTable.NewRow();
            string reportName = this.fixName(reports[i]);

            DataRow[] foundLegacyRows;
            foundLegacyRows = exclusionTable.Select("ReportFileName = '" + reportName.ToLower().Replace("'", "''") + ".doc'");
            if (foundLegacyRows.Length == 0)
            {
                dr["report"] = reportName + LegacyReportText;
                dr["fullreport"] = reports[i];
                ProficioReportsTable.Rows.Add(dr);
            }
            }
          }
      }

    /// <summary>
    /// Keeps the text after the last backslash and removes the extension. For example,
    /// C:\R\Objects\Labels.LBX becomes Labels.
    /// </summary>
    protected string fixName(string fullFileName)
      {
      string result     = "";
      result            = fullFileName.Substring(fullFileName.LastIndexOf(@"\") + 1);
      result            = result.Replace(".FRX", "");
      result            = result.Replace(".frx", "");
      result            = result.Replace(".LBX", "");
      result            = result.Replace(".lbx", "");
      // ".docx" is removed before ".doc"; in the other order "a.docx" would become "ax".
      result            = result.Replace(".docx", "");
      result            = result.Replace(".DOCX", "");
      result            = result.Replace(".doc", "");
      result            = result.Replace(".DOC", "");
      return result;
      }

    #endregion

    /// <summary>
    /// Read and write access to closeBehavior, which starts as ECloseFunction.RaiseEvent.
    /// </summary>
    public ECloseFunction CloseBehavior
    {
        get
        {
            return closeBehavior;
        }
        set
        {
            closeBehavior = value;
        }
    }

    /// <summary>
    /// Resolves the focused report like the run actions, refuses legacy entries, and raises
    /// SaveReportToFile with SelectedReport and ReportRow already set.
    /// </summary>
    private void OnSaveReportToFileClick(object sender, LinkLabelLinkClickedEventArgs e)
    {
        if (RunProficioReport())
        {
            if (SelectedReport.IndexOf(LegacyReportText) > -1)
            {
                QuickForms.NormalMessage("Please select a non-Legacy report");
                return;
            }

            SaveReportToFile(this, EventArgs.Empty);
        }
    }
  }


  }
