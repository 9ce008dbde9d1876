/*
 * Shows the supplemental rows of one supplemental type for a single record in a DevExpress grid,
 * with header links and a right-click menu to view, add, edit, delete and print them. LoadType
 * records the master key and assigns CurrentType; that setter rebuilds the columns with
 * SetupGridColumns and then reloads with RefreshSupplementals. RefreshSupplementals fills the grid
 * either from the autosave table held by the entities or from the database. A second, match mode
 * is entered with SetupMatchLoading and filled by LoadMatchOptions, which can run on another
 * thread and rebinds through SetGridControlDataSource. EditsAreAllowed and DataAccessMode together
 * decide which links and menu items are enabled. Detail forms opened from here raise
 * FinalValueSet, which reloads the list and raises DataUpdated.
 */
namespace Alvavik.WinUIHybrid.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    using System.Collections;
    using System.Data;

    using System.IO;

    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Security;
    using Alvavik.WinUIHybrid.Forms;
    using Alvavik.BusinessHybrid.Supplementals;
    using Alvavik.CommonHybrid;

    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;

    using Alvavik.SystemFramework;

    using Microsoft.ApplicationBlocks.ExceptionManagement;
    using Alvavik.WinUIHybrid.Modules;
    using Alvavik.WinUIHybrid.Controllers;

    /// <summary>
    /// Summary description for ViewSupplementalTypeList.
    /// </summary>
    public class ViewSupplementalTypeList : RedUserControlBase, Interfaces.IDataAccessMode, Interfaces.ISupplementalTypeList
    {
        protected const int Uninitialized = -1; // Used to indicate a value hasn't really been set

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        private System.Windows.Forms.LinkLabel linkDelete;
        private System.Windows.Forms.LinkLabel linkAdd;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.Label labelSuppName;
        /// <summary>
        /// Type whose rows are listed. While it is null, RefreshSupplementals and the match-mode
        /// methods leave the grid without a source. It is normally changed through CurrentType, so
        /// the columns are rebuilt with it.
        /// </summary>
        protected SupplementalType currentType = null;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
        private System.Windows.Forms.LinkLabel linkView;
        private System.Windows.Forms.LinkLabel linkEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Data object behind the grid. It is replaced on every load, and LoadMatchOptions may fill
        /// it with rows from several directories. It stays null until the first load.
        /// </summary>
        protected SupplementalDataBase supplementalData;
        private LinkLabel linkLabelPrint;

        /// <summary>
        /// Primary key of the master record, set by LoadType. RefreshSupplementals queries the
        /// database only when this is above Uninitialized, that is 0 or more.
        /// </summary>
        protected int id = Uninitialized;
        /// <summary>
        /// Cleared by LoadType and DisableComponentParts, and set back to true at the start of each
        /// LoadType. UpdateDataAccessMode and ShowRightClickMenu read it, so the Add, Edit and
        /// Delete actions follow it.
        /// </summary>
        private bool EditsAreAllowed = true;

        // ADDED TO HANDLE SHOW/HIDE HEADER IN BRIEF REPORT
        private bool showHeader = true;

        // FOR MATCH HANDLING PURPOSES
        protected bool onlyLoadingMatchingFields = false;
        /// <summary>
        /// Field names kept as grid columns while OnlyLoadingMatchingFields is true; supplied by
        /// SetupMatchLoading.
        /// </summary>
        protected string[] matchingFields;
        /// <summary>
        /// Records, grouped by data directory, whose rows LoadMatchOptions merges. It must be set
        /// through SetupMatchLoading before LoadMatchOptions runs.
        /// </summary>
        protected RedUrlCollection selectedRecordIds;

        // TO PREVENT REFRESHING LOOP
        private bool refreshingSupplementals = false;

        // TO ALWAYS ALLOW A TAB PAGE TO LOAD, WHETHER THERE ARE SUPPLEMENTALS OR NOT
        //   IN THIS CASE IT'S USEFUL FOR HANDLING NEW RECORDS (TAB PAGE ADD MODE)
        private bool alwaysCanModify = true;

        /// <summary>
        /// Recomputed each time DataAccessMode is set; true only for the two tab-page query modes.
        /// </summary>
        private bool tabPageShouldDisappear = false;

        /// <summary>
        /// Written only through the compare-exchange loops in the DataUpdated accessors, and null
        /// while there are no subscribers.
        /// </summary>
        private EventHandler al; // Stores the list of delegates that are in turn the event handlers

        /// <summary>
        /// Returns 0 both when nothing has been loaded and when the loaded data has no rows.
        /// </summary>
        public int Count
        {
            get
            {
                if (supplementalData != null && supplementalData.RowCount > 0)
                    return supplementalData.RowCount;
                else
                    return 0;
            }
        }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return (gridView);
            }
        }

        /// <summary>
        /// Maps the focused grid row back to its DataRow through the DataRowView the grid is bound
        /// to. Returns null when the view has no rows or the focused handle is not below the row
        /// count.
        /// </summary>
        public DataRow CurrentRow
        {
            get
            {
                if (gridView != null)
                {
                    if (gridView.RowCount > 0 && gridView.RowCount > gridView.FocusedRowHandle)
                        return (((DataRowView)gridView.GetRow(gridView.FocusedRowHandle)).Row);
                }
                return (null);
            }
        }

        /// <summary>
        /// Any failure reading the "id" column yields Uninitialized instead of an exception: no
        /// current row, a missing column, or a value that is not an int.
        /// </summary>
        public int CurrentSupplementalId
        {
            get
            {
                try
                {
                    return ((int)CurrentRow["id"]);
                }
                catch (Exception)
                {
                    return Uninitialized;
                }
            }
        }

        /// <summary>
        /// Setting a different type rebuilds the columns before reloading, so the load binds
        /// against the new columns. Assigning the same type again only reloads, so the setter also
        /// serves as a refresh.
        /// </summary>
        public SupplementalType CurrentType
        {
            get
            {
                return (this.currentType);
            }
            set
            {
                if (value != this.currentType)
                {
                    this.currentType = value;
                    this.SetupGridColumns();
                    this.RefreshSupplementals();
                }
                else
                    this.RefreshSupplementals();
            }
        }

        /// <summary>
        /// currentType is cleared before the designer code runs, so no setter logic fires during
        /// construction. Translation is done last, after InitializeComponent has created the child
        /// controls.
        /// </summary>
        public ViewSupplementalTypeList()
        {
            currentType = null;

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // We do not want the grid to show the Column Header
            //		context menu; it is not being handled properly and creates weird
            //		problems like, too many columns show up in the Column Header context menu,
            //		and no appropriate indicator shows that we are currently connected to
            //		a shadow or a master record.
            this.gridView.MouseDown += new MouseEventHandler(this.gridView_MouseDown);
            // The menu handler hides the column chooser from the column and group header menus.
            this.gridView.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(gridView_ShowGridMenu);

            TranslateForm.TranslateControls(this);
        }

        // END - ADDED TO PREVENT THE COLUMN CHOOSER FROM BEING AVAILABLE

        private void gridView_ShowGridMenu(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs e)
        {
            // Only column and group header menus are touched. The item is found by an exact match
            // on its caption text.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column ||
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Group)
            {
                foreach (DevExpress.Utils.Menu.DXMenuItem item in e.Menu.Items)
                {
                    if (item.Caption == "Column Chooser")
                    {
                        item.Visible = false;
                        item.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Convenience overload that passes no entities to the base loader.
        /// </summary>
        public void LoadUserControl(DataDirectoryInfo dataDirectoryInfo)
        {
            this.LoadUserControl(null, dataDirectoryInfo);
        }

        public override void LoadUserControl(Alvavik.BusinessHybrid.Entities.EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
        {
            base.LoadUserControl(entities, dataDirectoryInfo);
        }

        /// <summary>
        /// A primary key that is not an int leaves id at Uninitialized, so the following refresh
        /// binds no data. CurrentType is assigned before the edit rules are checked, which means
        /// the grid is already loaded when the links get disabled.
        /// </summary>
        public void LoadType(SupplementalType newType, object primaryKey, object[] readableKeys)
        {
            if (primaryKey is int)
                this.id = (int)primaryKey;
            else
                this.id = Uninitialized;

            CurrentType = newType;

            // The refresh triggered just above may already have cleared this through
            // DisableComponentParts. It is reset here and then re-evaluated by the call below, so
            // the Parts rule is checked again.
            EditsAreAllowed = true;
            if (!this.DisableComponentParts(newType))
            {
                // Because && binds tighter than ||, edits are turned off in any of three cases:
                // the type forbids edits; the type is the unverified-citations type and the user
                // lacks CanUpdate; or the user lacks IsAuthorized on the master table. The links
                // are only disabled here; a later DataAccessMode assignment re-enables them only
                // while EditsAreAllowed is still true.
                if (newType.EditsAllowed == SupplementalEditsAllowed.No
                    || newType.StandardSuppEnum == StandardSupps.UnverifiedCitationsFromOnlineImport
                    && (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.CanUpdate))
                    || (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.IsAuthorized, this.entities.MasterEntityTableName)))
                {
                    EditsAreAllowed = false;
                    linkAdd.Enabled = false;
                    linkDelete.Enabled = false;
                    linkEdit.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Applies only to the Parts type. It reads "parts" from the first row of the master view;
        /// when that value renders as an empty string, which includes DBNull, it turns off all edit
        /// links and returns true. Any exception, such as an empty view or a missing column, is
        /// swallowed and yields false.
        /// </summary>
        private bool DisableComponentParts(SupplementalType newType)
        {
            if (newType.StandardSuppEnum == StandardSupps.Parts)
            {
                try
                {
                    if (this.entities.MasterEntity.DefaultView != null)
                    {
                        string partsText = this.entities.MasterEntity.DefaultView[0]["parts"].ToString();
                        if (partsText == string.Empty)
                        {
                            // #4025, PART 1 - 943 DBS WERE SET UP WITH PARTS = 1 BUT W/O VALID TAB SUPPLEMENTALS FOR PARTS
                            // THIS SHOULD BE MORE CONSISTENT NOW. (PARTS MAY STILL NEED FIXING)
                            EditsAreAllowed = false;
                            linkAdd.Enabled = false;
                            linkDelete.Enabled = false;
                            linkEdit.Enabled = false;
                            return true;
                        }
                    }
                }
                catch
                {
                }
            }
            return false;
        }

        #region ADDED TO SUPPORT SHOWING OR HIDING THE WINDOW HEADER

        /// <summary>
        /// Shows or hides the whole header panel, which holds the type label, the gradient line and
        /// every link.
        /// </summary>
        public bool ShowHeader
        {
            get { return showHeader; }
            set
            {
                showHeader = value;
                UpdateDisplay();
            }
        }

        private void UpdateDisplay()
        {
            panelControl2.Visible = ShowHeader;
        }

        #endregion

        #region PARTS RELATED

        public bool OnlyLoadingMatchingFields
        {
            get { return onlyLoadingMatchingFields; }
            set { onlyLoadingMatchingFields = value; }
        }

        /// <summary>
        /// Match-mode loader. Each directory in selectedRecordIds contributes only its first
        /// table's primary keys. The first directory whose load reports matches becomes
        /// supplementalData, and rows from later matching directories are copied into its table.
        /// Returns true if any directory matched; that can still be true after an exception, which
        /// is published and leaves the grid unbound.
        /// </summary>
        public bool LoadMatchOptions(ArrayList matchingFieldsTriggers)
        {
            bool matches = false;

            if (null != this.currentType) // Only do this for data tables
            {
                try
                {
                    this.labelSuppName.Text = this.currentType.TypeName;

                    // LOAD ONLY THE MATCHING FIELDS RELATED TO THIS SUPPLEMENTAL TYPE
                    this.supplementalData = null;
                    foreach (DataDirectoryInfo directory in this.selectedRecordIds.DirectoriesRepresented)
                    {
                        string tableName = this.selectedRecordIds.GetTables(directory)[0];
                        int[] pKeys = this.selectedRecordIds.GetPrimaryKeyValues(directory, tableName);

                        SupplementalDataBase sd = SupplementalDataFactory.Create(this.entities.EntityTableName, directory);
                        // Each directory gets its own connection string, keyed by the master
                        // entity's mapping name.
                        sd.ConnectionString = directory.ConnectionStrings[this.entities.MasterEntity.MappingName];

                        if (sd.LoadMatchOptions(pKeys, this.currentType.TypeNumber, 1000, matchingFieldsTriggers))
                        {
                            matches = true;
                            if (this.supplementalData == null)
                                this.supplementalData = sd;
                            else
                            {
                                // ImportRow copies each row, including its values and row state,
                                // into the first directory's table. The grid therefore shows one
                                // combined list for all directories.
                                foreach (DataRow dRow in sd.DefaultView.Table.Rows)
                                {
                                    this.supplementalData.DefaultView.Table.ImportRow(dRow);
                                }
                            }
                        }
                    }

                    if (this.supplementalData != null)
                        SetGridControlDataSource(this.supplementalData.DefaultView);
                    else
                        SetGridControlDataSource(null);
                }
                catch (System.Exception e)
                {
                    ExceptionManager.Publish(e);
                    SetGridControlDataSource(null);
                }
            }

            return matches;
        }

        // SO THIS THREAD CALLS TO UPDATE THE GRID CONTROL WILL BE SAFE IN WINFORMS (TURNED INTO AN ASYNCHRONOUS THREADING SYSTEM)
        public delegate void SetDataSourceDelegate(DataView dataView);

        /// <summary>
        /// When called off the UI thread, Invoke re-enters this method on the control's thread and
        /// blocks until it finishes. The argument only decides between clearing and binding: a
        /// non-null value binds supplementalData.DefaultView, not the view that was passed in.
        /// </summary>
        private void SetGridControlDataSource(DataView dataView)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetDataSourceDelegate(SetGridControlDataSource), new object[] { dataView });
            }
            else
            {
                // The source is cleared first in both branches so the grid lets go of the old view
                // before a new one is attached.
                this.gridControl.DataSource = null;
                if (dataView == null)
                {
                    this.gridView.Columns.Clear();
                }
                else
                {
                    this.gridControl.DataSource = this.supplementalData.DefaultView;
                }
            }
        }

        // SO THIS THREAD CALLS TO UPDATE THE SUPPLEMENTAL TYPE BEHAVIORS HAVE BEEN IMPLEMENTED
        //   THIS IS HOW WE'RE ASKING A SUPPLEMENTAL LIST TO LOAD ONLY THE MATCHING FIELDS, INSTEAD OF LOADING
        //   THE COMPLETE SUPPLEMENTAL DATA
        public delegate bool LoadMatchOptionsDelegate(ArrayList matchingFieldsTriggers);

        /// <summary>
        /// Runs LoadMatchOptions on a thread-pool thread through the delegate's BeginInvoke. The
        /// grid binding inside it is marshalled back to the UI thread by SetGridControlDataSource.
        /// </summary>
        public IAsyncResult BeginLoadMatchOptions(ArrayList matchingFieldsTriggers, AsyncCallback callback, object asyncState)
        {
            LoadMatchOptionsDelegate del = new LoadMatchOptionsDelegate(LoadMatchOptions);
            return del.BeginInvoke(matchingFieldsTriggers, callback, asyncState);
        }

        /// <summary>
        /// Must run before LoadMatchOptions. It stores the fields and records to match, switches
        /// column building to matching fields only, and empties the grid. Nothing in this class
        /// sets OnlyLoadingMatchingFields back to false.
        /// </summary>
        public void SetupMatchLoading(string[] matchingFields, RedUrlCollection selectedRecordIds)
        {
            this.OnlyLoadingMatchingFields = true;

            this.matchingFields = matchingFields;
            this.selectedRecordIds = selectedRecordIds;

            this.gridControl.DataSource = null;
            this.gridView.ClearSelection();
            this.supplementalData = null;

            if (null != this.currentType) // Only do this for data tables
            {
                this.labelSuppName.Text = this.currentType.TypeName;

                SetupGridColumns();
            }
        }

        /// <summary>
        /// Populate and refresh the supplemental data for a selected supplemental type
        /// </summary>
        public void RefreshSupplementals()
        {
            //	I ADDED THIS IN TO AVOID INFINITE LOOP...
            //	   SOMETHING ELSEWHERE INCORRECTLY CAUSED THIS FUNCTION TO GET CALLED
            if (this.refreshingSupplementals)
            {
                return;
            }
            // The flag is raised before any work, so a call that arrives while the grid is being
            // rebound returns at once instead of starting another load.
            this.refreshingSupplementals = true;

            if (this.currentType != null)
            {
                this.labelSuppName.Text = this.currentType.TypeName;

                // Data is loaded only when a master record is known, or when the launch restores
                // an autosave table; otherwise the grid is just unbound.
                if (this.id > Uninitialized || (this.entities.IsAutosaveLaunch && this.entities.AutosaveSupplementals != null))
                {
                    this.supplementalData = SupplementalDataFactory.Create(entities.EntityTableName, this.dataDirectoryInfo);
                    this.supplementalData.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];

                    // Autosave restore. Only rows whose trimmed type_nbr parses to this type's
                    // number are copied, and rows with an unparsable type_nbr are skipped. The
                    // database is not queried in this branch.
                    if (this.entities.IsAutosaveLaunch && this.entities.AutosaveSupplementals != null)
                    {
                        // Take our autosave datatable and plug our values into the right locations on a selected data source
                        // First open a new data source
                        DataRow newRow = null; int countIndex = -1;
                        for (int i = 0; i < this.entities.AutosaveSupplementals.Rows.Count; i++)
                        {
                            DataRow oldRow = this.entities.AutosaveSupplementals.Rows[i];
                            int itemNo = 0; bool success = Int32.TryParse(oldRow["type_nbr"].ToString().Trim(), out itemNo);
                            if (success && this.currentType.TypeNumber == itemNo)
                            {
                                // Each AddNew appends one row to the table, which starts empty, so
                                // ++countIndex addresses the row just added. The first match goes
                                // to index 0, the second to index 1, and so on.
                                this.supplementalData.AddNew();
                                // Now add our old row values to the new row values.
                                newRow = this.supplementalData.DefaultView.Table.Rows[++countIndex];
                                newRow.BeginEdit();
                                // Values are copied by column name, so the autosave table needs
                                // every column that the new table has.
                                foreach (DataColumn dc in this.supplementalData.DefaultView.Table.Columns)
                                {
                                    newRow[dc.ColumnName] = oldRow[dc.ColumnName];
                                }
                                newRow.EndEdit();
                                // After AcceptChanges the restored rows carry no pending changes
                                // in the table.
                                this.supplementalData.DefaultView.Table.AcceptChanges();
                            }
                        }

                        this.gridControl.DataSource = null;
                        if (this.supplementalData.DefaultView != null)
                        {
                            this.gridControl.DataSource = this.supplementalData.DefaultView;
                        }
                    }
                    else
                    {
                        try
                        {
                            this.supplementalData.LoadBySupplemental(this.id, this.currentType);
                            // Holdings-held lists also get availability filled in. The count
                            // returned is shown in the label; for example, 2 produces "TypeName (2
                            // general reservation(s) not listed)", while 0 keeps the plain name.
                            if (this.currentType.StandardSuppEnum == StandardSupps.HoldingsHeld) // Holdings and Circ Cost 
                            {
                                int number = CheckoutData.UpdateHoldingsAvailability(dataDirectoryInfo, this.Entities.MasterEntityTableName, supplementalData);
                                if (number > 0)
                                {
                                    labelSuppName.Text = this.currentType.TypeName + " (" + number + " general reservation(s) not listed)";
                                }
                                else
                                {
                                    labelSuppName.Text = this.currentType.TypeName;
                                }
                            }
                            this.gridControl.DataSource = null;
                            this.gridControl.DataSource = this.supplementalData.DefaultView;
                        }
                        catch
                        {
                            // Any load failure leaves an empty grid with no columns rather than
                            // raising an error to the caller.
                            this.gridControl.DataSource = null;
                            this.gridView.Columns.Clear();
                        }
                    }
                }
                else
                {
                    // SETTING THE DEFAULTVIEW OF THE GRID TO NULL IS SUPPOSED TO TAKE AWAY
                    //		GRID CONTROL'S LISTENING TO UPDATES IN ITS DEFAULT VIEW
                    this.gridControl.DataSource = null;
                }
            }

            // WHENEVER A TAB PAGE LOADS FOR A MULTIPLE REC SELECTION, CAN'T KNOW WITH THE NEW RULES WHETHER SUPP EDITS ARE ALLOWED
            if (this.currentType != null)
            {
                // The Parts rule is checked again after every refresh, because the loaded record
                // may have changed.
                this.DisableComponentParts(this.currentType);
            }

            this.refreshingSupplementals = false;
        }
        #endregion


        #region Grid content methods

        /// <summary>
        /// Builds read-only columns in the type's FieldDisplayOrder. It skips fields whose label is
        /// blank and, in match mode, fields not listed in matchingFields. Visible indexes stay
        /// consecutive: with order a, b, c and b unlabeled, a gets 0 and c gets 1. For
        /// holdings-held, an extra Availability column bound to CatFld4 comes last, in this example
        /// at index 2.
        /// </summary>
        protected void SetupGridColumns()
        {
            int visibleIndex = 0;
            DevExpress.XtraGrid.Columns.GridColumn gridCol = null;

            this.gridView.Columns.Clear();
            foreach (string fieldName in this.currentType.FieldDisplayOrder)
            {
                SupplementalField field = this.currentType[fieldName];
                if (field.FieldLabel.Trim() != string.Empty)
                {
                    if (!OnlyLoadingMatchingFields || RedString.Contains(matchingFields, fieldName))
                    {
                        gridCol = this.gridView.Columns.AddField(field.FieldName);
                        gridCol.Caption = field.FieldLabel;
                        gridCol.OptionsColumn.ReadOnly = true;
                        gridCol.VisibleIndex = visibleIndex;
                        visibleIndex++;
                    }
                }
            }

            if (this.currentType.StandardSuppEnum == StandardSupps.HoldingsHeld)
            {
                gridCol = this.gridView.Columns.AddField("CatFld4");
                gridCol.Caption = "Availability";
                gridCol.OptionsColumn.ReadOnly = true;
                gridCol.VisibleIndex = visibleIndex;
                visibleIndex++;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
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
            this.linkView = new System.Windows.Forms.LinkLabel();
            this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.labelSuppName = new System.Windows.Forms.Label();
            this.linkDelete = new System.Windows.Forms.LinkLabel();
            this.linkEdit = new System.Windows.Forms.LinkLabel();
            this.linkAdd = new System.Windows.Forms.LinkLabel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelPrint = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkView
            // 
            this.linkView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkView.AutoSize = true;
            this.linkView.BackColor = System.Drawing.Color.Transparent;
            this.linkView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkView.Location = new System.Drawing.Point(238, 8);
            this.linkView.Name = "linkView";
            this.linkView.Size = new System.Drawing.Size(29, 13);
            this.linkView.TabIndex = 1;
            this.linkView.TabStop = true;
            this.linkView.Text = "View";
            this.linkView.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkView_LinkClicked);
            // 
            // doubleGradiantLine1
            // 
            this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine1.EndingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine1.Location = new System.Drawing.Point(3, 27);
            this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine1.Name = "doubleGradiantLine1";
            this.doubleGradiantLine1.Size = new System.Drawing.Size(402, 3);
            this.doubleGradiantLine1.StartingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine1.TabIndex = 4;
            this.doubleGradiantLine1.TabStop = false;
            this.doubleGradiantLine1.Thickness = 2;
            // 
            // labelSuppName
            // 
            this.labelSuppName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSuppName.BackColor = System.Drawing.Color.Transparent;
            this.labelSuppName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSuppName.Location = new System.Drawing.Point(1, 8);
            this.labelSuppName.Name = "labelSuppName";
            this.labelSuppName.Size = new System.Drawing.Size(187, 15);
            this.labelSuppName.TabIndex = 3;
            this.labelSuppName.Text = "Supplemental Name";
            // 
            // linkDelete
            // 
            this.linkDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkDelete.AutoSize = true;
            this.linkDelete.BackColor = System.Drawing.Color.Transparent;
            this.linkDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkDelete.Location = new System.Drawing.Point(361, 8);
            this.linkDelete.Name = "linkDelete";
            this.linkDelete.Size = new System.Drawing.Size(38, 13);
            this.linkDelete.TabIndex = 4;
            this.linkDelete.TabStop = true;
            this.linkDelete.Text = "Delete";
            this.linkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDelete_LinkClicked);
            // 
            // linkEdit
            // 
            this.linkEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkEdit.AutoSize = true;
            this.linkEdit.BackColor = System.Drawing.Color.Transparent;
            this.linkEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkEdit.Location = new System.Drawing.Point(322, 8);
            this.linkEdit.Name = "linkEdit";
            this.linkEdit.Size = new System.Drawing.Size(25, 13);
            this.linkEdit.TabIndex = 3;
            this.linkEdit.TabStop = true;
            this.linkEdit.Text = "Edit";
            this.linkEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEdit_LinkClicked);
            // 
            // linkAdd
            // 
            this.linkAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkAdd.AutoSize = true;
            this.linkAdd.BackColor = System.Drawing.Color.Transparent;
            this.linkAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAdd.Location = new System.Drawing.Point(282, 8);
            this.linkAdd.Name = "linkAdd";
            this.linkAdd.Size = new System.Drawing.Size(26, 13);
            this.linkAdd.TabIndex = 2;
            this.linkAdd.TabStop = true;
            this.linkAdd.Text = "Add";
            this.linkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAdd_LinkClicked);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(411, 270);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowHorzLines = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.Appearance.FocusedCell.Assign(this.gridView.Appearance.FocusedRow);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.gridControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 31);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(415, 275);
            this.panelControl1.TabIndex = 6;
            this.panelControl1.Text = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.linkLabelPrint);
            this.panelControl2.Controls.Add(this.labelSuppName);
            this.panelControl2.Controls.Add(this.linkView);
            this.panelControl2.Controls.Add(this.linkAdd);
            this.panelControl2.Controls.Add(this.linkDelete);
            this.panelControl2.Controls.Add(this.doubleGradiantLine1);
            this.panelControl2.Controls.Add(this.linkEdit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(415, 31);
            this.panelControl2.TabIndex = 7;
            this.panelControl2.Text = "panelControl2";
            // 
            // linkLabelPrint
            // 
            this.linkLabelPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelPrint.AutoSize = true;
            this.linkLabelPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelPrint.Location = new System.Drawing.Point(194, 8);
            this.linkLabelPrint.Name = "linkLabelPrint";
            this.linkLabelPrint.Size = new System.Drawing.Size(29, 13);
            this.linkLabelPrint.TabIndex = 0;
            this.linkLabelPrint.TabStop = true;
            this.linkLabelPrint.Text = "Print";
            this.linkLabelPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPrint_LinkClicked);
            // 
            // ViewSupplementalTypeList
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "ViewSupplementalTypeList";
            this.Size = new System.Drawing.Size(415, 306);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Opens the focused row in the control's current access mode. When no row is focused, the
        /// id passed is Uninitialized.
        /// </summary>
        protected void ShowRecord()
        {
            this.ShowRecord(this.DataAccessMode, this.CurrentSupplementalId);
        }

        /// <summary>
        /// The detail form is non-modal. Its FinalValueSet event is what makes this list reload and
        /// raise DataUpdated after a save.
        /// </summary>
        protected void ShowRecord(Alvavik.CommonHybrid.EDataAccessMode dataAccessMode, int id)
        {
            FormSupplementalDetail form = new FormSupplementalDetail(dataDirectoryInfo, dataAccessMode, entities, id);
            form.FinalValueSet += new EventHandler(this.suppForm_FinalValueSet);
            form.Show();
        }

        protected void AddRecord()
        {
            // Adding is gated by SupplementalDataBase.CanAdd for this record and type. When it
            // refuses, the user gets a message instead of a form.
            if (SupplementalDataBase.CanAdd(this.id, this.CurrentType, this.dataDirectoryInfo, this.entities.EntityTableName))
            {
                FormSupplementalDetail form = new FormSupplementalDetail(this.dataDirectoryInfo, this.entities, this.id, this.CurrentType);
                form.FinalValueSet += new EventHandler(this.suppForm_FinalValueSet);
                form.Show();
            }
            else
            {
                QuickForms.NormalMessage("Cannot add a [" + CurrentType.StandardSuppString + "] supplemental record for this record.");
            }
        }

        /// <summary>
        /// Opens one detail form per selected row. Negative handles, which belong to group rows,
        /// are skipped.
        /// </summary>
        protected void ShowRecords(Alvavik.CommonHybrid.EDataAccessMode dataAccessMode)
        {
            for (int i = 0; i < this.gridView.SelectedRowsCount; i++)
            {
                if (this.gridView.GetSelectedRows()[i] >= 0)
                {
                    DataRow dRow = this.gridView.GetDataRow(this.gridView.GetSelectedRows()[i]);
                    this.ShowRecord(dataAccessMode, (int)dRow["id"]);
                }
            }
        }

        /// <summary>
        /// Deletes the focused row through the grid view only; this method does not call Save.
        /// </summary>
        protected void DeleteRecord()
        {
            this.gridView.DeleteRow(this.gridView.FocusedRowHandle);
        }

        protected void DeleteRecords()
        {
            // The array keeps one slot per selected entry, in selection order.
            DataRow[] rows = new DataRow[gridView.SelectedRowsCount];

            for (int i = 0; i < this.gridView.SelectedRowsCount; i++)
            {
                if (this.gridView.GetSelectedRows()[i] >= 0)
                {
                    rows[i] = gridView.GetDataRow(gridView.GetSelectedRows()[i]);
                }
            }

            // Nothing is changed unless the user confirms.
            if (SureToDelete(rows))
            {
                foreach (DataRow row in rows)
                {
                    // DELETE CIRC DATA FIRST, WE WON'T GET THE NEEDED PRIMARY KEYS AFTER THE FIRST ROW IS DELETED
                    DeleteCirculationData(dataDirectoryInfo, Entities.EntityTableName, (int)row["id"]);
                    row.Delete(); // SO THE SCREEN KNOWS THE ROW IS DELETED
                }
                // One Save persists all marked deletions together. The grid is then refreshed and
                // subscribers are told the data changed.
                supplementalData.Save();
                gridControl.RefreshDataSource();
                OnDataUpdated(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// For holdings-held rows with related circulation records, the answer that comes out of
        /// that check decides, and the generic prompt is skipped. Every other case asks a Yes/No
        /// question that includes the number of selected rows.
        /// </summary>
        private bool SureToDelete(DataRow[] rows)
        {
            if (currentType.StandardSuppEnum == StandardSupps.HoldingsHeld)
            {
                bool answer;
                if (TableModuleBase.RelatedCirculationRecordsFound(dataDirectoryInfo, Entities.EntityTableName,
                    Entities.PrimaryKeyColumn, TableModuleBase.GetRecordAsArrayOfRows(Entities.MasterEntityTableName,
                                    Entities.PrimaryKeyColumn, id), rows, out answer))
                {
                    return answer;
                }
            }

            // GENERIC
            return (System.Windows.Forms.DialogResult.Yes == QuickForms.Sure
                    ("Are you sure you want to permanently delete the [" +
                         rows.Length.ToString() + "] selected supplemental record(s)?"));
        }

        /// <summary>
        /// Does nothing without a data directory, or for any table other than master, active shadow
        /// and historical shadow records. Otherwise it loads the checkout rows linked to the given
        /// supplemental id, requesting the record_id column, and deletes and saves them only if
        /// there are any.
        /// </summary>
        protected void DeleteCirculationData(DataDirectoryInfo _dataDirectoryInfo, EntityTableNames entityTableName, int multrel_id)
        {
            if (_dataDirectoryInfo == null ||
                (entityTableName != EntityTableNames.MasterRecords &&
                entityTableName != EntityTableNames.ActiveShadowRecords &&
                entityTableName != EntityTableNames.HistoricalShadowRecords)) return;

            CheckoutData checkoutData = new CheckoutData();
            checkoutData.ConnectionString = _dataDirectoryInfo.ConnectionStrings["checkout"];
            checkoutData.Query.AddResultColumn("record_id");
            checkoutData.LoadByRelatedMultrelId(_dataDirectoryInfo, entityTableName.ToString(), multrel_id);
            if (checkoutData.RowCount > 0)
            {
                checkoutData.DeleteAll();
                checkoutData.Save();
            }
        }

        #region Grid Events

        /// <summary>
        /// Only a double click that lands inside a row opens records, and then every selected row
        /// opens, not just the clicked one.
        /// </summary>
        private void gridView_DoubleClick(object sender, System.EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView.CalcHitInfo(new System.Drawing.Point(ea.X, ea.Y));
            if (info.InRow)
            {
                this.ShowRecords(Alvavik.CommonHybrid.EDataAccessMode.ViewRecordFromSupplementalList);
            }
        }

        // ADDED TO CONTEXT MENU ON RIGHT CLICK IN SUPPLEMENTALS BROWSING
        private void gridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null)
            {
                return;
            }

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            // right click popup menu operation
            if ((e.Button & System.Windows.Forms.MouseButtons.Right) != 0)
            {
                // A right click on a data row narrows the selection to that row, so the menu
                // actions, which work on the selection, affect only it. A right click on a group
                // row or off the rows shows no menu.
                if (info.InRow && !view.IsGroupRow(info.RowHandle))
                {
                    view.ClearSelection();
                    view.SelectRow(info.RowHandle);
                }
                else
                {
                    return;
                }
                this.ShowRightClickMenu(info.HitPoint);
            }
        }

        /// <summary>
        /// Edit and Delete are offered only while EditsAreAllowed is true and come before View.
        /// Each item is tagged with the grid view.
        /// </summary>
        private void ShowRightClickMenu(Point showPoint)
        {
            DevExpress.XtraGrid.Menu.ViewMenu menu = new DevExpress.XtraGrid.Menu.ViewMenu(this.gridView);

            DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem("View Row", new EventHandler(this.ViewFocusedRow));
            item.Tag = this.gridView;


            if (this.EditsAreAllowed)
            {
                DevExpress.Utils.Menu.DXMenuItem itemDeleteSupp = new DevExpress.Utils.Menu.DXMenuItem("Delete Row", new EventHandler(this.DeleteFocusedRow));
                itemDeleteSupp.Image = MainGlyphLists.Glyphs.SmallImages.Images[5];
                itemDeleteSupp.Tag = this.gridView;

                DevExpress.Utils.Menu.DXMenuItem editItem = new DevExpress.Utils.Menu.DXMenuItem("Edit Row", new EventHandler(this.EditFocusedRow));
                editItem.Tag = this.gridView;

                menu.Items.Add(editItem);
                menu.Items.Add(itemDeleteSupp);
            }

            menu.Items.Add(item);
            menu.Show(showPoint);
        }

        private void ViewFocusedRow(object sender, EventArgs e)
        {
            this.ShowRecords(Alvavik.CommonHybrid.EDataAccessMode.ViewRecordFromSupplementalList);
        }

        private void EditFocusedRow(object sender, EventArgs e)
        {
            this.ShowRecords(Alvavik.CommonHybrid.EDataAccessMode.Edit);
        }

        /// <summary>
        /// Deletes the whole current selection. After a right click that selection is only the
        /// clicked row.
        /// </summary>
        private void DeleteFocusedRow(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (item == null)
            {
                return;
            }

            this.DeleteRecords();
        }

        #endregion

        #endregion

        #region Link Label Events

        private void linkDelete_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.DeleteRecords();
        }

        #endregion

        #region IDataAccessMode Members

        /// <summary>
        /// Returns the field, which starts true and is not reassigned in this class.
        /// </summary>
        public bool AlwaysCanModify
        {
            get
            {
                return (this.alwaysCanModify);
            }
        }

        private Alvavik.CommonHybrid.EDataAccessMode dataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Unknown;

        public Alvavik.CommonHybrid.EDataAccessMode DataAccessMode
        {
            get
            {
                return (this.dataAccessMode);
            }
            set
            {
                this.dataAccessMode = value;
                this.UpdateDataAccessMode();
            }
        }

        /// <summary>
        /// Add, Delete and Edit are disabled in Shadow, PartialShadow and Edit modes, and whenever
        /// edits are not allowed. View and Print are disabled only in the two shadow modes.
        /// EditsAreAllowed is read at the moment the mode is set.
        /// </summary>
        private void UpdateDataAccessMode()
        {
            this.linkAdd.Enabled
                = (this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.Shadow
                    && this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.PartialShadow
                    && this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.Edit
                    && this.EditsAreAllowed);
            this.linkDelete.Enabled
                = (this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.Shadow
                    && this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.PartialShadow
                    && this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.Edit
                    && this.EditsAreAllowed);
            this.linkEdit.Enabled
                = (this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.Shadow
                    && this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.PartialShadow
                    && this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.Edit
                    && this.EditsAreAllowed);
            this.linkView.Enabled
                = (this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.Shadow
                    && this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.PartialShadow);
            this.linkLabelPrint.Enabled
                = (this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.Shadow
                    && this.dataAccessMode != Alvavik.CommonHybrid.EDataAccessMode.PartialShadow);
            this.tabPageShouldDisappear = (
                this.dataAccessMode == EDataAccessMode.QueryAllPartsFromTabPage
                || this.dataAccessMode == EDataAccessMode.QueryContinuousPartialsFromTabPage);
        }
        #endregion

        #region Button Events

        private void linkAdd_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.AddRecord();
        }
        #endregion

        public bool TabPageShouldDisappear
        {
            get
            {
                return this.tabPageShouldDisappear;
            }
        }

        /// <summary>
        /// Called when a detail form reports its final value. The list reloads, subscribers are
        /// notified, and focus returns to the form that hosts this control.
        /// </summary>
        private void suppForm_FinalValueSet(object sender, EventArgs e)
        {
            this.RefreshSupplementals();
            OnDataUpdated(EventArgs.Empty);
            if (this.FindForm() != null)
            {
                this.FindForm().Focus();
            }
        }

        /// <summary>
        /// Handlers are added and removed without a lock. Each accessor builds a new delegate list
        /// from the current one and swaps it in with CompareExchange, retrying if another thread
        /// replaced the list in between.
        /// </summary>
        public event EventHandler DataUpdated
        {
            add
            {
                EventHandler _dataUpdated;
                EventHandler _dataUpdated2;
                do
                {
                    _dataUpdated = al;
                    _dataUpdated2 = (EventHandler)Delegate.Combine(_dataUpdated, value);
                } while (_dataUpdated != System.Threading.Interlocked.CompareExchange(
                             ref al, _dataUpdated2, _dataUpdated));
            }
            remove
            {
                EventHandler _dataUpdated;
                EventHandler _dataUpdated2;
                do
                {
                    _dataUpdated = al;
                    _dataUpdated2 = (EventHandler)Delegate.Remove(_dataUpdated, value);
                } while (_dataUpdated != System.Threading.Interlocked.CompareExchange(
                             ref al, _dataUpdated2, _dataUpdated));
            }
        }

        // This is the "trigger" method that constructs (or creates) the event and
        // fires it to all subscribers
        public virtual void OnDataUpdated(EventArgs ea)
        {
            // Raises DataUpdated synchronously on the calling thread; it does nothing when there
            // are no subscribers.
            if (al!=null)
            {
                al(this,ea);
            }
        }

        private void linkEdit_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.ShowRecords(Alvavik.CommonHybrid.EDataAccessMode.Edit);
        }

        private void linkView_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.ShowRecords(Alvavik.CommonHybrid.EDataAccessMode.ViewRecordFromSupplementalList);
        }

        private void linkLabelPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Opens a print preview of the grid as it is currently displayed, with this control as
            // the owner.
            DevExpress.XtraPrinting.ComponentPrinter printer = new DevExpress.XtraPrinting.ComponentPrinter(gridControl);
            printer.ShowPreview(this, new DevExpress.LookAndFeel.DefaultLookAndFeel().LookAndFeel);
        }
    }
}
