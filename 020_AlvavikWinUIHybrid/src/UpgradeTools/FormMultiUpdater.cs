/*
 * Runs a multi-step upgrade from a dialog in one of two modes picked by the constructor. In server
 * update mode it builds, saves and works through an ordered list of upgrade rows between two
 * versions. In workstation synchronization mode it uses one unsaved row and starts on its own when
 * the form loads. Each row is run by a ClientUpgrade in two asynchronous phases:
 * DetermineUpgradeSteps runs it with BringUpToSpeed set, and when that reports Prepared,
 * StartUpgrade runs the real steps; every completion callback is marshalled back to the UI thread.
 * HandleUpgradeFinished then tallies warnings and errors, sets the row status, and either advances
 * to the next pending row or shows the results and log. Before the real steps, configured
 * shared-style data directories behind the current minor version are brought forward one minor
 * version at a time on a worker thread while a progress dialog is shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.ApplicationFramework;
using MyGeneration;
using MyGeneration.dOOdads;
using System.Threading;
using System.Runtime.Remoting.Messaging;

using DevExpress.XtraGrid.Columns;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
    /// <summary>
    /// Summary description for FormMultiUpdater.
    /// </summary>
    public class FormMultiUpdater : SimpleHeaderForm
    {
        private System.ComponentModel.Container components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private ClientUpgrade clientUpgrade;
        private System.Windows.Forms.LinkLabel linkLabelSettings;
        private System.Windows.Forms.LinkLabel linkLabelViewLog;
        private System.Windows.Forms.LinkLabel linkLabelClose;
        private System.Windows.Forms.LinkLabel linkLabelStart;
        private System.Windows.Forms.LinkLabel linkLabelUpdateUpgrade;
        /// <summary>
        /// Id of the upgrade row that MoveToNextUpdate selected last; MyInitialize passes it to
        /// each new ClientUpgrade, and MarkCurrentRunForCompletion uses it to find the latest run.
        /// </summary>
        private int upgradeId;

        //****Conversion variables
        public bool IsSystemConversion
        {
            get { return isSystemConversion; }
            set { isSystemConversion = value; }
        }

        //**** Visual CE specific conversion parameter
        public string VisualDataDirectoryPath
        {
            get { return visualDataDirectoryPath; }
            set { visualDataDirectoryPath = value; }
        }
        public DatabaseMetadata VisualDirectories
        {
            get { return visualDirectories; }
            set { visualDirectories = value; }
        }
        public DataDirectoryInfo DestinationDirectory
        {
            get { return destinationDirectory; }
            set { destinationDirectory = value; }
        }
        public bool IncludeImages
        {
            get { return includeImages; }
            set { includeImages = value; }
        }
        public bool ShouldSweep
        {
            get { return shouldSweep; }
            set { shouldSweep = value; }
        }
        /// <summary>
        /// Copied into ClientUpgrade only inside MyInitialize, and the constructor already calls
        /// MyInitialize, so setting this after construction only reaches the ClientUpgrade built by
        /// a later MyInitialize call.
        /// </summary>
        private bool isSystemConversion = true;
        private string visualDataDirectoryPath;
        private DatabaseMetadata visualDirectories;
        private DataDirectoryInfo destinationDirectory;
        private bool includeImages = true;
        private bool shouldSweep = true;



        
        /// <summary>
        /// Lazily loaded ids cached by the properties below; -1 means no matching upgrade was found
        /// yet, so the database is queried again on the next read.
        /// </summary>
        private int synchronizeWorkstationUpgradeId = -1;
        /// <summary>
        /// True until MoveToNextUpdate runs for the first time; that first call rewinds to the
        /// first row instead of stepping forward.
        /// </summary>
        private bool upgradeStatusNeedsRewind = true;
        private int installUpdateFilesUpgradeId = -1;

        //**** Multiple UpgradeRun (and one UpgradeLog) members
        private ArrayList upgradeRunIds = new ArrayList();

        //****  Synchronize workstation properties
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private bool uninstallMode;
        private bool synchronizeWorkstationMode;
        /// <summary>
        /// Target version of the row currently selected; MoveToNextUpdate sets it to null, then
        /// fills it only when a row remains.
        /// </summary>
        private Version toVersion;
        private Version currentVersion;
        private Version updateVersion;
        /// <summary>
        /// Table of upgrade rows shown in the grid, one row per upgrade to apply, each with its
        /// Status and Action; its current row is the upgrade being run.
        /// </summary>
        private UpgradeStatus upgradeStatus;


        //**** Shared directory conversion parameters
        private bool needToCheckForOldSharedDirectory;
        /// <summary>
        /// Totals over all upgrades run since the last Start click; per-upgrade counts are added to
        /// them in HandleUpgradeFinished.
        /// </summary>
        private int cumulativeWarnings;
        private int cumulativeErrors;
        private bool allUpgradesSucceeded;
        /// <summary>
        /// Guards the final success handling (clearing statuses, relaunching or the version
        /// message) so it happens only once even if HandleUpgradeFinished runs again.
        /// </summary>
        private bool successHandledAlready;

        /// <summary>
        /// 1-based position of the current row in upgradeStatus; once it reaches RowCount the row
        /// just run was the last one.
        /// </summary>
        private int upgradeCounter;


        protected ProgressInfo progressInfo;
        protected IFormProgress formProgress;

        /// <summary>
        /// Result of the last shared-directory worker call, written on the worker thread by the
        /// completion callback before it marshals to the UI thread.
        /// </summary>
        private bool sharedDirectoryUpdated;

        /// <summary>
        /// Filled by the worker when a shared-directory update throws, so the UI thread can show it
        /// afterwards.
        /// </summary>
        private string errorMessage = "";

        /// <summary>
        /// Both initializers set up the same controls and state; the flag only picks which upgrade
        /// list is built and how the form behaves.
        /// </summary>
        public FormMultiUpdater(Version currentVersion, Version updateVersion, bool synchronizeWorkstation)
        {
            if (synchronizeWorkstation)
            {
                InitializeForSynchronizeWorkstation(currentVersion, updateVersion);
            }
            else
            {
                InitializeForProficioUpdater(currentVersion, updateVersion);
            }
        }


        //****************************************************************
        //****************************************************************
        //**** Synchronize Workstation Methods
        //****************************************************************
        //****************************************************************
        public void InitializeForSynchronizeWorkstation(Version currentVersion, Version updateVersion)
        {
            this.currentVersion = currentVersion;
            this.updateVersion = updateVersion;
            // For example, updating from 8.4 to 8.3 makes uninstallMode true.
            uninstallMode = updateVersion < currentVersion;
            synchronizeWorkstationMode = true;

            // Must come before PrepareSynchronizeWorkstationUpgrade, which binds gridControl1, and
            // PrepareSynchronizeWorkstationUpgrade must come before MyInitialize, because it sets
            // the upgradeId that MyInitialize passes to ClientUpgrade.
            InitializeComponent();

            this.Text = SystemOptions.Instance.AlvavikProductName + " Workstation Synchronizer (from Version " + currentVersion.ToString(2) + " to " + updateVersion.ToString(2) + ")";
            // Synchronization starts automatically from OnLoad, so the Start and Settings links
            // are hidden.
            linkLabelStart.Visible = false;
            linkLabelSettings.Visible = false;

            PrepareSynchronizeWorkstationUpgrade();
            MyInitialize();
            ClientUpgrade.removeDevexpress9();
            // Needs the ClientUpgrade that MyInitialize has just created; it stamps a finish time
            // on the most recent run of the synchronization upgrade.
            MarkCurrentRunForCompletion();
        }


        //*** Not relevant to synchronize workstation
        public void BeginSharedDirectoryUpgradeProcess(AsyncCallback callback, object asyncState, DataDirectoryInfo directory, ArrayList upgradeMessages)
        {
            // Runs ActuallyCheckForOldSharedDirectory on a thread-pool thread through the
            // delegate's asynchronous BeginInvoke; the callback receives the IAsyncResult that
            // OnSharedDirectoryUpgradeProcessCompletion uses to call EndInvoke.
            ProcessUpgradeDelegate method = new ProcessUpgradeDelegate(ActuallyCheckForOldSharedDirectory);
            method.BeginInvoke(directory, upgradeMessages, callback, asyncState);
        }


        protected int SynchronizeWorkstationUpgradeId
        {
            get
            {
                // Picks the upgrade whose name starts with "SynchronizeWorkstation" and sorts last
                // by name in descending order; when none exists the value stays -1.
                if (synchronizeWorkstationUpgradeId == -1)
                {
                    Upgrades upgrade = new Upgrades();
                    upgrade.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
                    upgrade.Where.Name.Operator = WhereParameter.Operand.Like;
                    upgrade.Where.Name.Value = "SynchronizeWorkstation%";
                    upgrade.Query.AddOrderBy(Upgrades.ColumnNames.Name, WhereParameter.Dir.DESC);
                    upgrade.Query.Top = 1;
                    upgrade.Query.Load();
                    if (upgrade.RowCount == 1)
                    {
                        synchronizeWorkstationUpgradeId = upgrade.Id;
                    }
                }
                return synchronizeWorkstationUpgradeId;
            }
        }

        private void PrepareSynchronizeWorkstationUpgrade()
        {
            // Builds a one-row status table in memory; in synchronization mode it is never saved,
            // since every Save call in this class is skipped in that mode.
            upgradeStatus = new UpgradeStatus();
            upgradeStatus.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
            upgradeStatus.AddNew();
            upgradeStatus.UpgradeId = SynchronizeWorkstationUpgradeId;
            upgradeStatus.Status = UpgradeHelperTools.Statuses.Pending.ToString();
            upgradeStatus.Action = "Synchronize workstation files with server files";

            gridControl1.DataSource = upgradeStatus.DefaultView;
            // Selects that single row and sets upgradeId from it.
            MoveToNextUpdate();
        }

        public void Synchronize()
        {
            // Checks that the workstation Bin folder is writable before any upgrade work starts.
            if (VerifyWindowsUserRights())
            {
                DetermineUpgradeSteps();
            }
        }

        private void OnProficioClosed(IAsyncResult asyncResult)
        {
        }
   
        private void WaitForProficioToClose()
        {
            // Polls every process named WinUIHybridExe once a second, at most 60 times, advancing
            // the progress bar each time; it stops early once all have exited or the user cancels,
            // and always finishes the progress dialog.
            Process[] processes = System.Diagnostics.Process.GetProcessesByName("WinUIHybridExe");
            if (processes != null && processes.Length > 0)
            {
                for (int i = 0; i < 60; i++)
                {
                    progressInfo.CurrentPosition++;
                    bool allExited = true;
                    foreach (Process process in processes)
                    {
                        if (!process.HasExited)
                        {
                            allExited = false;
                        }
                    }
                    if (allExited || progressInfo.CanceledByUser)
                    {
                        formProgress.Finish();
                        return;
                    }

                    Thread.Sleep(1000);
                }
            }
            formProgress.Finish();
        }
        
        
        //****************************************************************
        //****************************************************************
        //**** Proficio Server Updater Methods
        //****************************************************************
        //****************************************************************
        public void InitializeForProficioUpdater(Version currentVersion, Version updateVersion)
        {
            this.updateVersion = updateVersion;

            // Drops build and revision numbers so only major and minor count; for example, 8.4.2
            // becomes 8.4, and with an update version of 8.4 the title says Patch.
            Version fromVersion = new Version(currentVersion.Major, currentVersion.Minor);
            this.currentVersion = fromVersion;

            uninstallMode = updateVersion < fromVersion;

            InitializeComponent();

            if (fromVersion == updateVersion)
            {
                this.Text = SystemOptions.Instance.AlvavikProductName + " Server Patch for Version " + currentVersion.ToString(2);
            }
            else
            {
                this.Text = SystemOptions.Instance.AlvavikProductName + " Server Update from Version " + currentVersion.ToString(2) + " to " + updateVersion.ToString(2);
            }
            if (uninstallMode)
            {
                this.Text += " (Uninstall)";
            }
            else
            {
                // Shared-directory catch-up is only done when moving forward, never while
                // uninstalling.
                needToCheckForOldSharedDirectory = true;
            }
            // Disabled until MyInitialize calls UpdateControls, which enables it unless every
            // upgrade has already succeeded.
            linkLabelStart.Enabled = false;
            linkLabelSettings.Visible = false;

            // Must run before MyInitialize, because it selects the first pending row and so sets
            // upgradeId and toVersion.
            DeterminePendingUpgrades();

            MyInitialize();
        }

        private void DeterminePendingUpgrades()
        {
            // Installs use names starting with "Server Update" in ascending name order, and
            // uninstalls use "Uninstall Update To" in descending order, so rows are added in the
            // order they must be applied.
            string query1 = "Server Update";
            WhereParameter.Dir orderDirection = WhereParameter.Dir.ASC;
            if (uninstallMode)
            {
                query1 = "Uninstall Update To";
                orderDirection = WhereParameter.Dir.DESC;
            }

            upgradeStatus = new UpgradeStatus();
            upgradeStatus.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
            Version fromVersion, toVersion;
            // A run left unfinished is resumed: its stored from and to versions replace the
            // current ones, and its saved rows are reloaded in Id order instead of building a new
            // list.
            if (UpgradeStatus.IsUpgradeInProgress(out fromVersion, out toVersion))
            {
                currentVersion = fromVersion;
                updateVersion = toVersion;
                upgradeStatus.Query.AddOrderBy(UpgradeStatus.ColumnNames.Id, WhereParameter.Dir.ASC);
                upgradeStatus.Query.Load();
            }
            else
            {
                // The first row is always the one that installs the update files (the VersionSwap
                // upgrade).
                upgradeStatus.AddNew();
                upgradeStatus.UpgradeId = InstallUpdateFilesUpgradeId;
                upgradeStatus.Status = UpgradeHelperTools.Statuses.Pending.ToString();
                upgradeStatus.Action = UpgradeStatus.GetInstallUpdateFilesAction(currentVersion, updateVersion);

                Upgrades upgrade = new Upgrades();
                upgrade.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
                upgrade.Where.Name.Operator = WhereParameter.Operand.Like;
                upgrade.Where.Name.Value = query1 + "%";
                upgrade.Query.AddOrderBy(Upgrades.ColumnNames.Name, orderDirection);
                upgrade.Query.Load();

                if (upgrade.RowCount > 0)
                {
                    string partialUpgradeName;

                    Version versionFrom = null;
                    bool useOnInstall;
                    bool useOnBringUpToSpeed;
                    SortedList versionAndPartialUpgradeName = new SortedList();
                    upgrade.Rewind();
                    do
                    {
                        // query1 is overwritten here by the out parameter; it is not read again
                        // after these loops.
                        Upgrades.GetVersionInfoFromUpgradeName(upgrade.s_Name, out query1, out partialUpgradeName, ref versionFrom, out useOnInstall, out useOnBringUpToSpeed);
                        // An upgrade qualifies when its version lies past the current version and
                        // up to the target one. For example, installing from 8.2 to 8.4 keeps 8.3
                        // and 8.4 but not 8.2; uninstalling from 8.4 to 8.2 keeps 8.3 and 8.2.
                        if (versionFrom != null && (
                            (uninstallMode && versionFrom < currentVersion && versionFrom >= updateVersion) ||
                            (!uninstallMode && versionFrom > currentVersion && versionFrom <= updateVersion)
                            ))
                        {
                            // Upgrades marked only for install are left out; one that is also
                            // marked for bringing up to speed is kept.
                            if (!useOnInstall || useOnBringUpToSpeed)
                            {
                                // One upgrade is kept per partial name: the first one seen in sort
                                // order, unless a later one marked for bringing up to speed
                                // replaces it.
                                if (useOnBringUpToSpeed || versionAndPartialUpgradeName[partialUpgradeName] == null)
                                {
                                    versionAndPartialUpgradeName[partialUpgradeName] = upgrade.s_Name;
                                }
                            }
                        }
                    }
                    while (upgrade.MoveNext());
                    // nextVersion tracks the first version not yet covered, so default upgrades
                    // can be inserted for any versions skipped between chosen upgrades.
                    Version nextVersion = UpgradeHelperTools.GetNextVersion(currentVersion, uninstallMode);
                    upgrade.Rewind();
                    do
                    {
                        Upgrades.GetVersionInfoFromUpgradeName(upgrade.s_Name, out query1, out partialUpgradeName, ref versionFrom, out useOnInstall, out useOnBringUpToSpeed);
                        // Second pass in the same order: only the upgrade chosen for each partial
                        // name gets a row, which keeps the rows in name order.
                        if (versionAndPartialUpgradeName[partialUpgradeName] is string &&
                            versionAndPartialUpgradeName[partialUpgradeName].ToString() == upgrade.s_Name
                            )
                        {
                            UpgradeHelperTools.InsertDefaultUpgradesIfAppropriate(nextVersion,
                                versionFrom, upgradeStatus, null, uninstallMode);
                            //**** Creates the simple rows that really instantiates the upgrades to run
                            upgradeStatus.AddNew();
                            upgradeStatus.UpgradeId = upgrade.Id;
                            upgradeStatus.Status = UpgradeHelperTools.Statuses.Pending.ToString();
                            upgradeStatus.Action = upgrade.s_Description;
                            // Moves the gap marker past the version just added.
                            nextVersion = UpgradeHelperTools.GetNextVersion(versionFrom, uninstallMode);
                        }
                    }
                    while (upgrade.MoveNext());

                    //**** Insert the default general upgrade functions if necessary
                    UpgradeHelperTools.InsertDefaultUpgradesIfAppropriate(nextVersion,
                        UpgradeHelperTools.GetNextVersion(updateVersion, uninstallMode), upgradeStatus, null, uninstallMode);
                }
                // Saved in this branch only, so a resumed run keeps its stored rows unchanged.
                upgradeStatus.Save();
            }
            //**** 8.0.18 is the first release where the sharded directories are excluded.  Virgin installs from earlier releases
            //  need the "end of upgrade" functions executed once the upgrade is over.
            if (updateVersion.Major >= 8 && updateVersion.Minor >= 18 &&
                currentVersion.Major <= 8 && currentVersion.Minor < 18)
            {
                Upgrades upgrade = new Upgrades();
                upgrade.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
                upgrade.Where.Name.Operator = WhereParameter.Operand.Like;
                upgrade.Where.Name.Value = "End of Upgrade Functions%";
                upgrade.Query.AddOrderBy(Upgrades.ColumnNames.Name, orderDirection);
                upgrade.Query.Load();
                if (upgrade.RowCount > 0)
                {
                    //**** Creates the simple rows that really instantiates the upgrades to run
                    upgradeStatus.AddNew();
                    // Uses the first match in the same name order chosen above for install or
                    // uninstall.
                    upgradeStatus.UpgradeId = (int)upgrade.DefaultView[0][Upgrades.ColumnNames.Id];
                    upgradeStatus.Status = UpgradeHelperTools.Statuses.Pending.ToString();
                    upgradeStatus.Action = upgrade.DefaultView[0][Upgrades.ColumnNames.Description].ToString();
                }
                upgradeStatus.Save();
            }

            // The grid shows the rows live; MoveToNextUpdate then selects the first one not yet
            // Completed.
            gridControl1.DataSource = upgradeStatus.DefaultView;
            MoveToNextUpdate();
        }
        protected int InstallUpdateFilesUpgradeId
        {
            get
            {
                // Same caching as SynchronizeWorkstationUpgradeId, for the last-sorted
                // "VersionSwap" upgrade.
                if (installUpdateFilesUpgradeId == -1)
                {
                    Upgrades upgrade = new Upgrades();
                    upgrade.ConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
                    upgrade.Where.Name.Operator = WhereParameter.Operand.Like;
                    upgrade.Where.Name.Value = "VersionSwap%";
                    upgrade.Query.AddOrderBy(Upgrades.ColumnNames.Name, WhereParameter.Dir.DESC);
                    upgrade.Query.Top = 1;
                    upgrade.Query.Load();
                    if (upgrade.RowCount == 1)
                    {
                        installUpdateFilesUpgradeId = upgrade.Id;
                    }
                }
                return installUpdateFilesUpgradeId;
            }
        }








        /// <summary>
        /// Creates a fresh ClientUpgrade for the row chosen by MoveToNextUpdate, so it has to run
        /// again each time the selection moves on; the version fields must be set before it is
        /// called.
        /// </summary>
        public void MyInitialize()
        {
            clientUpgrade = new ClientUpgrade(upgradeId);
            clientUpgrade.IsSystemConversion = IsSystemConversion;
            clientUpgrade.CurrentVersion = currentVersion;
            clientUpgrade.UpdateVersion = updateVersion;
            clientUpgrade.ToVersion = toVersion;
            clientUpgrade.IsVisualConversion = false;

            // The Update Upgrade link is shown only to users holding Execute rights on Global.
            linkLabelUpdateUpgrade.Visible = RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.Execute, null);
            UpdateControls();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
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

        /// <summary>
        /// Lays out a read-only grid whose Status and Action columns bind to the fields of the same
        /// names in upgradeStatus, and wires each link label to its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkLabelUpdateUpgrade = new System.Windows.Forms.LinkLabel();
            this.linkLabelSettings = new System.Windows.Forms.LinkLabel();
            this.linkLabelViewLog = new System.Windows.Forms.LinkLabel();
            this.linkLabelClose = new System.Windows.Forms.LinkLabel();
            this.linkLabelStart = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(814, 51);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(gridControl1);
            this.panelControl1.Controls.Add(this.linkLabelUpdateUpgrade);
            this.panelControl1.Controls.Add(this.linkLabelSettings);
            this.panelControl1.Controls.Add(this.linkLabelViewLog);
            this.panelControl1.Controls.Add(this.linkLabelClose);
            this.panelControl1.Controls.Add(this.linkLabelStart);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(814, 340);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(6, 57);
            this.gridControl1.MainView = gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(802, 248);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Status";
            this.gridColumn1.FieldName = "Status";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 58;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Action";
            this.gridColumn2.FieldName = "Action";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 491;
            // 
            // linkLabelUpdateUpgrade
            // 
            this.linkLabelUpdateUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelUpdateUpgrade.AutoSize = true;
            this.linkLabelUpdateUpgrade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabelUpdateUpgrade.Location = new System.Drawing.Point(258, 316);
            this.linkLabelUpdateUpgrade.Name = "linkLabelUpdateUpgrade";
            this.linkLabelUpdateUpgrade.Size = new System.Drawing.Size(86, 13);
            this.linkLabelUpdateUpgrade.TabIndex = 4;
            this.linkLabelUpdateUpgrade.TabStop = true;
            this.linkLabelUpdateUpgrade.Text = "Update Upgrade";
            this.linkLabelUpdateUpgrade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUpdateUpgrade_LinkClicked);
            // 
            // linkLabelSettings
            // 
            this.linkLabelSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelSettings.AutoSize = true;
            this.linkLabelSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabelSettings.Location = new System.Drawing.Point(363, 316);
            this.linkLabelSettings.Name = "linkLabelSettings";
            this.linkLabelSettings.Size = new System.Drawing.Size(84, 13);
            this.linkLabelSettings.TabIndex = 3;
            this.linkLabelSettings.TabStop = true;
            this.linkLabelSettings.Text = "Update Settings";
            this.linkLabelSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSettings_LinkClicked);
            // 
            // linkLabelViewLog
            // 
            this.linkLabelViewLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelViewLog.AutoSize = true;
            this.linkLabelViewLog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabelViewLog.Location = new System.Drawing.Point(466, 316);
            this.linkLabelViewLog.Name = "linkLabelViewLog";
            this.linkLabelViewLog.Size = new System.Drawing.Size(49, 13);
            this.linkLabelViewLog.TabIndex = 2;
            this.linkLabelViewLog.TabStop = true;
            this.linkLabelViewLog.Text = "View Log";
            this.linkLabelViewLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelViewLog_LinkClicked);
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabelClose.Location = new System.Drawing.Point(763, 316);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new System.Drawing.Size(33, 13);
            this.linkLabelClose.TabIndex = 1;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Close";
            this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // linkLabelStart
            // 
            this.linkLabelStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelStart.AutoSize = true;
            this.linkLabelStart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabelStart.Location = new System.Drawing.Point(619, 316);
            this.linkLabelStart.Name = "linkLabelStart";
            this.linkLabelStart.Size = new System.Drawing.Size(117, 13);
            this.linkLabelStart.TabIndex = 0;
            this.linkLabelStart.TabStop = true;
            this.linkLabelStart.Text = "Start/Resume Upgrade";
            this.linkLabelStart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelStart_LinkClicked);
            // 
            // FormMultiUpdater
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(814, 340);
            this.Controls.Add(this.panelControl1);
            this.HeaderCaption = "Click 'Start/Resume Upgrade' to perform the upgrade.";
            this.MinimumSize = new System.Drawing.Size(573, 133);
            this.Name = "FormMultiUpdater";
            this.Text = "Alvavik Upgrade Tool";
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Synchronization mode starts here, once the form is loaded, so its progress dialog
            // has an owner window.
            InitializeClientUpgrade();
        }

        private delegate void VoidDelegate();

        /// <summary>
        /// Re-invokes itself on the UI thread when it is called from another thread, because it
        /// opens dialogs.
        /// </summary>
        private void InitializeClientUpgrade()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new VoidDelegate(InitializeClientUpgrade));
                return;
            }

            if (synchronizeWorkstationMode)
            {
                Synchronize();
            }
        }

        protected delegate bool ProcessUpgradeDelegate(DataDirectoryInfo directory, ArrayList upgradeMessages);

        private void DetermineUpgradeSteps()
        {
            // Shown as Running right away; saved only in server mode.
            upgradeStatus.Status = UpgradeHelperTools.Statuses.Running.ToString();
            if (!synchronizeWorkstationMode)
            {
                upgradeStatus.Save();
            }
            //****  Setup the progress bar
            clientUpgrade.BringUpToSpeed = true;
            progressInfo = new ProgressInfo(Language.TranslateMessage("Determining upgrade steps"), "", 0, 4);
            formProgress = new Alvavik.WinUIHybrid.Forms.FormProgressWithCancel(progressInfo);

            clientUpgrade.ProgressInfo = progressInfo;

            //****  Run through the upgrade log, actually performing each upgrade step and logging whatever happens.
            clientUpgrade.BeginUpgradeProcess(new AsyncCallback(this.OnUpgradeProcessCompletion), null);
            // Modal until the completion callback calls Finish on this dialog.
            formProgress.ShowDialog(this);
        }

        private void HandleUpgradeFinished()
        {
            // Without a log there is nothing to count or show, so nothing is done, including
            // advancing to the next upgrade.
            if (clientUpgrade == null || clientUpgrade.UpgradeLog == null || clientUpgrade.UpgradeLog.RowCount == 0)
            {
                QuickForms.NormalMessage("Unexpected conversion problem.  Please close application and try again.");
                return;
            }

            //** Get the upgrade run id, as a list to be converted to an IN clause for loading the log.
            upgradeRunIds.Add(clientUpgrade.UpgradeLog.UpgradeRunId);

            StringBuilder message = new StringBuilder();

            string action = "";
            if (synchronizeWorkstationMode)
            {
                action = "synchronization";
            }
            else
            {
                action = "conversion";
            }

            int warningsCount;
            int errorsCount;
            GetWarningsErrorsCounts(out warningsCount, out errorsCount);

            cumulativeWarnings += warningsCount;
            cumulativeErrors += errorsCount;
            // Cancel is checked first, then a Failed status; otherwise completion is reported with
            // the running totals.
            if (progressInfo.CanceledByUser)
            {
                message.Append("The " + action + " was canceled after " + cumulativeWarnings + " warnings and " + cumulativeErrors + " errors.");
            }
            else if (clientUpgrade.UpgradeStatus == UpgradeHelperTools.Statuses.Failed)
            {
                message.Append("An error occurred requiring the " + action + " process to stop.");
            }
            else
            {
                message.Append("The " + action + " process completed with " + cumulativeWarnings + " warnings and " + cumulativeErrors + " errors.");
            }
            message.Append("  You will now view the upgrade log.");
            // Any error in the session marks the row Failed, even when the upgrade itself reported
            // Completed.
            if (cumulativeErrors > 0)
            {
                message.Append("  To resolve errors, please contact Acme Software.");
                upgradeStatus.Status = UpgradeHelperTools.Statuses.Failed.ToString();
            }
            else if (!progressInfo.CanceledByUser)
            {
                upgradeStatus.Status = UpgradeHelperTools.Statuses.Completed.ToString();
                //****  If the upgrade is okay, mark the respective upgrade run as complete.
                MarkUpgradeForCompletion();
            }
            else
            {
                upgradeStatus.Status = UpgradeHelperTools.Statuses.Canceled.ToString();
            }
            if (!synchronizeWorkstationMode)
            {
                upgradeStatus.Save();
            }

            // Success needs no errors, no cancel, and the last row reached; for example, with 3
            // rows, finishing row 2 leaves upgradeCounter at 2, which is below 3.
            allUpgradesSucceeded = (cumulativeErrors == 0 && !progressInfo.CanceledByUser && upgradeCounter >= upgradeStatus.RowCount);

            // Results are held back while more rows remain, unless a cancel or error stops the
            // sequence.
            bool shouldShowResults = progressInfo.CanceledByUser || cumulativeErrors > 0 || upgradeCounter >= upgradeStatus.RowCount;
            if (shouldShowResults)
            {
                // Synchronization shows results only when there were errors; a clean
                // synchronization goes straight on.
                if (!synchronizeWorkstationMode || cumulativeErrors > 0)
                {
                    QuickForms.NormalMessage(message.ToString());

                    ViewUpgradeLog();
                    if (QuickForms.Sure("Do you want to send an email to Acme Software, Inc. to report your Upgrade/Patch status?") == DialogResult.Yes)
                    {

                        string CancelStatus;
                        if (progressInfo.CanceledByUser == true)
                            CancelStatus = "Canceled by user";
                        else
                            CancelStatus = "Not canceled";

                        // Uses the WinUIHybridExe that is installed directly to the "bin" directory.
                        string path;
                        // The version in the email is read from the file version of the executable
                        // in the server bin folder.
                        path = Path.Combine(SystemOptions.Instance.ServerRootPath, "bin\\WinUIHybridExe.exe");

                        string versionNumber = FileVersionInfo.GetVersionInfo(path).FileVersion;

                        // Uses the counts of the last upgrade only, not the session totals.
                        string emailMessage = "Upgrade/Patch Status " + versionNumber + Environment.NewLine +
                                                "Status: " + clientUpgrade.UpgradeStatus.ToString() + Environment.NewLine +
                                                "Errors: " + errorsCount + Environment.NewLine +
                                                "Warnings: " + warningsCount + Environment.NewLine +
                                                "Cancel Status: " + CancelStatus;

                        FormSendEmail frm = new FormSendEmail(emailMessage, clientUpgrade.UpgradeLogFilePath);
                        frm.ShowDialog();
                    }
                }
            }
            if (!progressInfo.CanceledByUser)
            {
                // Resets the ClientUpgrade for another run; after a cancel its state is left in
                // place.
                clientUpgrade.Initialize();
            }
            if (!shouldShowResults)
            {
                // Chains straight into the next pending row: selects it, builds a new
                // ClientUpgrade for it, and starts its first phase.
                if (MoveToNextUpdate())
                {
                    MyInitialize();
                    DetermineUpgradeSteps();
                }
            }
            if (allUpgradesSucceeded && !successHandledAlready)
            {
                successHandledAlready = true;
                linkLabelStart.Enabled = false;
                // Clears the saved upgrade statuses, so the next start does not treat this run as
                // still in progress.
                UpgradeStatus.ClearAll();
                if (synchronizeWorkstationMode)
                {
                    // Synchronization ends by starting the application from the workstation Bin
                    // folder and closing this form.
                    LaunchProficioAndExit();
                }
                else if (currentVersion != null)
                {
                    // Shown after a successful server update from version 8.0.
                    if (currentVersion.Major == 8 && currentVersion.Minor == 0)
                    {
                        QuickForms.NormalMessage("The SynchronizeWorkstation application must be installed and run on every workstation.");
                    }
                }
            }
        }

        private void LaunchProficioAndExit()
        {
            string binDir = Path.Combine(SystemOptions.WorkstationRootPath, "Bin");
            string proficioPath = Path.Combine(binDir, "WinUIHybridExe.exe");
            ProcessStartInfo startInfo = new ProcessStartInfo(proficioPath);
            startInfo.WorkingDirectory = binDir;

            Process.Start(startInfo);
            Close();
        }



        private bool MoveToNextUpdate()
        {
            // Reset so a stale target version never remains once the rows run out.
            toVersion = null;
            bool moreRows = true;
            //**** The first time this method is called, the rewind initializes
            // to the first row of the table.  Subsequent calls move to the
            // next row until we run out all the upgrades that should be applied.
            do
            {
                // The first call stops on the first row; later calls step forward. Either way the
                // loop goes on past rows already Completed. For example, with statuses [Completed,
                // Pending], the first call rewinds to row 1, sees Completed, moves to row 2 and
                // stops there with upgradeCounter 2.
                if (upgradeStatusNeedsRewind)
                {
                    upgradeStatus.Rewind();
                    upgradeStatusNeedsRewind = false;
                    upgradeCounter = 1;
                }
                else
                {
                    moreRows = upgradeStatus.MoveNext();
                    upgradeCounter++;
                }
            } while (moreRows && upgradeStatus.s_Status == UpgradeHelperTools.Statuses.Completed.ToString());

            //** With somewhat less sophisticated logic, maintain the current upgrade to run.
            if (moreRows)
            {
                // When the rows run out, upgradeId keeps its last value and false is returned.
                upgradeId = upgradeStatus.UpgradeId;
                toVersion = UpgradeHelperTools.GetToVersion(upgradeStatus);
            }
            return moreRows;
        }

        private void MarkUpgradeForCompletion()
        {
            MarkCurrentRunForCompletion();
        }

        private void MarkCurrentRunForCompletion()
        {
            try
            {
                // If the ClientUpgrade holds no run, the most recent run of upgradeId is loaded
                // from the upgrade database before its finish time is set.
                if (clientUpgrade.UpgradeRun == null || clientUpgrade.UpgradeRun.RowCount == 0)
                {
                    clientUpgrade.UpgradeRun = new UpgradeRuns();
                    clientUpgrade.UpgradeRun.ConnectionString = clientUpgrade.UpgradeConnectionString;
                    clientUpgrade.UpgradeRun.LoadMostRecent(upgradeId);
                }
                if (clientUpgrade.UpgradeRun != null && clientUpgrade.UpgradeRun.RowCount > 0)
                {
                    clientUpgrade.UpgradeRun.FinishTime = DateTime.Now;
                    clientUpgrade.UpgradeRun.Save();
                }
            }
            catch (Exception ex)
            {
                // Failures are reported to the user instead of thrown, so the caller goes on.
                QuickForms.NormalMessage("Unexpected conversion problem marking upgrade run for completion.  Please close application and try again. [" + ex.Message + "]");
            }
        }

        private void GetWarningsErrorsCounts(out int warningsCount, out int errorsCount)
        {
            warningsCount = 0;
            errorsCount = 0;

            if (clientUpgrade == null || clientUpgrade.UpgradeLog == null || clientUpgrade.UpgradeLog.RowCount == 0)
            {
                QuickForms.NormalMessage("Unexpected conversion problem accessing upgrade log.  Please close application and try again.");
                return;
            }

            //**** Count the warnings and errors in the upgrade log.
            if (clientUpgrade.UpgradeLog != null && clientUpgrade.UpgradeLog.RowCount > 0)
            {
                // Counts only the log of the current ClientUpgrade; HandleUpgradeFinished adds the
                // counts to the session totals.
                clientUpgrade.UpgradeLog.Rewind();
                do
                {
                    if (clientUpgrade.UpgradeLog.Severity == LogSeverity.Error.ToString())
                    {
                        errorsCount += 1;
                    }
                    if (clientUpgrade.UpgradeLog.Severity == LogSeverity.Warning.ToString())
                    {
                        warningsCount += 1;
                    }
                } while (clientUpgrade.UpgradeLog.MoveNext());
            }
        }

        /// <summary>
        /// Called on the worker thread when a ClientUpgrade run ends; Invoke blocks that thread
        /// until the UI handler returns.
        /// </summary>
        protected void OnUpgradeProcessCompletion(IAsyncResult asyncResult)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new VoidDelegate(HandleUpgradeProcessCompletion));
                return;
            }

            HandleUpgradeProcessCompletion();
        }

        private void HandleUpgradeProcessCompletion()
        {
            if (formProgress != null)
            {
                // Closes the modal progress dialog, which returns control from the ShowDialog that
                // started this phase.
                formProgress.Finish();
            }
            if (clientUpgrade != null)
                switch (clientUpgrade.UpgradeStatus)
                {
                    // Pending and Unknown change nothing beyond refreshing the links.
                    case UpgradeHelperTools.Statuses.Pending:
                        break;
                    case UpgradeHelperTools.Statuses.Completed:
                        HandleUpgradeFinished();
                        break;
                    case UpgradeHelperTools.Statuses.Failed:
                        HandleUpgradeFinished();
                        break;
                    case UpgradeHelperTools.Statuses.Unknown:
                        break;
                    // End of the first phase: starts the real steps and returns, because
                    // StartUpgrade opens its own dialog and its completion refreshes the controls.
                    case UpgradeHelperTools.Statuses.Prepared:
                        StartUpgrade();
                        return;
                }
            UpdateControls();
        }

        private void UpdateControls()
        {
            // The Start link stays enabled until every upgrade has succeeded; View Log is enabled
            // only when the current ClientUpgrade has log rows.
            linkLabelStart.Enabled = !allUpgradesSucceeded;
            if (clientUpgrade != null)
            {
                linkLabelViewLog.Enabled = clientUpgrade.UpgradeLog != null && clientUpgrade.UpgradeLog.RowCount > 0;
            }
            else
            {
                linkLabelViewLog.Enabled = false;
            }
        }

        private void linkLabelSettings_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            QuickForms.NormalMessage("There are no settings to change.");
        }

        private void linkLabelViewLog_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ViewUpgradeLog();
        }

        private void ViewUpgradeLog()
        {
            // Loads the log rows of every run gathered in this session, using the connection of
            // the current ClientUpgrade's log.
            string upgradeRunIdList = RedString.GetInClause(upgradeRunIds);
            UpgradeLog upgradeLog = new UpgradeLog();
            upgradeLog.ConnectionString = clientUpgrade.UpgradeLog.ConnectionString;
            upgradeLog.LoadByRunIds(upgradeRunIdList);
            FormViewUpgradeLog frm = new FormViewUpgradeLog(clientUpgrade.Upgrade, clientUpgrade.UpgradeRun, upgradeLog);
            frm.ShowDialog(this);
        }

        private void linkLabelStart_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (!VerifyWindowsUserRights())
                return;

            // Totals restart for each Start click.
            cumulativeWarnings = 0;
            cumulativeErrors = 0;
            // progressInfo is null before the first phase has ever run; after that a click resumes
            // with StartUpgrade.
            if (progressInfo == null)
            {
                DetermineUpgradeSteps();
            }
            else
            {
                StartUpgrade();
            }
        }

        private bool VerifyWindowsUserRights()
        {
            string directory;
            if (synchronizeWorkstationMode)
            {
                directory = Path.Combine(SystemOptions.WorkstationRootPath, "Bin");
            }
            else
            {
                directory = Path.Combine(SystemOptions.Instance.ServerRootPath, "Bin");
            }

            try
            {
                // Write access is tested by creating and deleting a small file; any exception
                // counts as no access.
                string file = Path.Combine(directory, "TestRights.txt");
                FileIO.ToFile(file, "test");
                File.Delete(file);
                return true;
            }
            catch
            {
                QuickForms.NormalMessage("You do not have write access in the following directory: [" + directory + "]." + Environment.NewLine + "Please refer to the installation instructions for help setting up file permissions.");
                return false;
            }
        }

        private void StartUpgrade()
        {
            // A shared-directory update that fails or throws stops the upgrade before any step
            // runs.
            if (!LaunchCheckForOldSharedDirectory())
            {
                return;
            }

            //NOTE: This is the moment to apply patches and encryption upgrades!

            ConvertEncryption encryptionConverter = new ConvertEncryption();
            encryptionConverter.showMessages = false;
            // A failed encryption conversion only writes its message to the encryption log; the
            // upgrade goes on.
            if (!encryptionConverter.StartConversion())
            {
                System.IO.File.WriteAllText(EncryptionUpdateLogFilePath, encryptionConverter.message);
            }

            if (!synchronizeWorkstationMode)
            {
                // Patch scripts run for every data directory, in server mode only.
                ApplyUnappliedPatchScripts();
            }

            // When the ClientUpgrade has no upgrade rows or step statuses, no process is started
            // and no dialog is shown.
            if (clientUpgrade != null && clientUpgrade.Upgrade != null && clientUpgrade.Upgrade.RowCount > 0 && 
                clientUpgrade.UpgradeStepStatusesData != null && clientUpgrade.UpgradeStepStatusesData.DefaultView != null)
            {
                // One progress step per upgrade step status row.
                progressInfo = new ProgressInfo(upgradeStatus.s_Action, "", 0, clientUpgrade.UpgradeStepStatusesData.DefaultView.Count);
                if (synchronizeWorkstationMode)
                {
                    // Synchronization uses a progress dialog without a cancel button.
                    formProgress = new Alvavik.WinUIHybrid.Forms.FormProgress(progressInfo);
                }
                else
                {
                    formProgress = new Alvavik.WinUIHybrid.Forms.FormProgressWithCancel(progressInfo);
                }

                clientUpgrade.ProgressInfo = progressInfo;
                clientUpgrade.BringUpToSpeed = false;

                clientUpgrade.BeginUpgradeProcess(new AsyncCallback(OnUpgradeProcessCompletion), null);
                formProgress.ShowDialog(this);
            }
        }

        private void ApplyUnappliedPatchScripts()
        {
            foreach (DataDirectoryInfo directory in SystemMetadata.Instance.DirectoriesSortedList.Values)
            {
                clientUpgrade.PatchSQLScript(directory);
            }
        }

        //////////** Shared directory conversion methods
        //////////**
        //////////**
        protected void OnSharedDirectoryUpgradeProcessCompletion(IAsyncResult asyncResult)
        {
            // The cast works because this callback is only passed to
            // BeginSharedDirectoryUpgradeProcess, whose delegate is a ProcessUpgradeDelegate;
            // EndInvoke is called here, on the worker thread, before marshalling.
            AsyncResult result = (AsyncResult)asyncResult;
            sharedDirectoryUpdated = ((ProcessUpgradeDelegate)result.AsyncDelegate).EndInvoke(asyncResult);
            if (this.InvokeRequired)
            {
                this.Invoke(new VoidDelegate(HandleSharedDirectoryUpgradeProcessCompletion));
                return;
            }

            HandleSharedDirectoryUpgradeProcessCompletion();
        }

        private void HandleSharedDirectoryUpgradeProcessCompletion()
        {
            // The worker can finish before ShowDialog has shown the dialog, so this waits until it
            // is visible before calling Finish on it.
            while (!((FormProgress)formProgress).Visible)
            {
                Thread.Sleep(100);
            }
            formProgress.Finish();
        }

        private bool LaunchCheckForOldSharedDirectory()
        {
            ArrayList upgradeMessages = null;

            try
            {
                // Runs only in server install mode and only while bit value 2 of SystemStatusFlags
                // is clear.
                if (needToCheckForOldSharedDirectory && ((int)SystemOptions.Instance.SystemStatusFlags & 2) == 0)
                {
                    //** If WorkstationUpdatedFromNetwork method is to be taken seriously, we can no longer
                    // assume that the shared directory is ALWAYS in a ready state at the start of a upgrade.
                    sharedDirectoryUpdated = true;
                    upgradeMessages = new ArrayList();

                    //**** Sync the sharded only directories to where the upgrade you are performing
                    // is bringing your non-sharded directories.
                    foreach (DataDirectoryInfo directory in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
                    {
                        // Only configured directories of the Shared collection style are checked.
                        if (directory.CollectionStyle == ECollectionStyle.Shared)
                        {
                            if (directory.DatabaseStatus == DatabaseStatus.Configured)
                            {
                                // Three steps per minor version behind, plus one; for example,
                                // current 8.5 with a directory at 8.3 gives (5 - 3) * 3 + 1 = 7,
                                // while a directory already at 8.5 gives 1 and is skipped.
                                int updatesNeeded = (currentVersion.Minor - directory.AlvavikVersion.Minor) * 3 + 1;
                                if (updatesNeeded > 1)
                                {
                                    progressInfo = new ProgressInfo(directory.Caption + " update (can take a very long time)", "", 0, updatesNeeded);
                                    // The extra first step is taken now, so the worker's three
                                    // steps per version end exactly at the maximum.
                                    progressInfo.CurrentPosition++;
                                    //****  Setup the progress bar

                                    formProgress = new Alvavik.WinUIHybrid.Forms.FormProgress(progressInfo);

                                    BeginSharedDirectoryUpgradeProcess(new AsyncCallback(this.OnSharedDirectoryUpgradeProcessCompletion), null, directory, upgradeMessages);
                                    // Blocks this loop until the worker's completion calls Finish,
                                    // so directories are updated one at a time.
                                    formProgress.ShowDialog(this);
                                }
                            }
                        }
                    }

                    if (!sharedDirectoryUpdated)
                    {
                        if (!RedString.Empty(errorMessage))
                        {
                            QuickForms.ErrorMessage(errorMessage);
                        }
                        return false;
                    }
                    else
                    {
                        // After success the status flag is set and the options saved, before the
                        // messages are written to the shared-directory log.
                        SystemOptions.Instance.FlagSystemStatus(SystemStatusItems.WorkstationUpdatedFromNetwork, true);
                        SystemOptions.Save();
                    }
                    //**** Record the upgrade messages.
                    LogSharedDirectoryUpdate(upgradeMessages);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The gathered messages are still written to the log and shown with the exception
                // message.
                string copySourceContents = LogSharedDirectoryUpdate(upgradeMessages);

                QuickForms.ErrorMessage("Error attempting to bring Shared directory up-to-date: " + ex.Message + (RedString.Empty(copySourceContents) ? "" : Environment.NewLine + Environment.NewLine + "Here's the log:" + Environment.NewLine + copySourceContents));
                return false;
            }
        }

        /// <summary>
        /// Runs on a worker thread. It steps the directory through each minor version after its own
        /// up to the current one; per version it synchronizes with the flag set to true, then again
        /// with it false, then saves the new version on the directory, advancing progress once
        /// after each.
        /// </summary>
        private bool ActuallyCheckForOldSharedDirectory(DataDirectoryInfo directory, ArrayList upgradeMessages)
        {
            try
            {
                int updatesNeeded = (currentVersion.Minor - directory.AlvavikVersion.Minor) * 3 + 1;
                if (updatesNeeded > 1)
                {
                    for (int minorVersion = directory.AlvavikVersion.Minor + 1; minorVersion <= currentVersion.Minor; minorVersion++)
                    {
                        // The directory's own major version is kept; only the minor number
                        // changes.
                        Version progressiveUpgradeVersion = new Version(directory.AlvavikVersion.Major, minorVersion);
                        progressInfo.Description = "Updating Shared directory to version " + progressiveUpgradeVersion.ToString();
                        ClientUpgrade.SpecialSynchronizeDatabase(directory.Name, true, progressiveUpgradeVersion, upgradeMessages);
                        progressInfo.CurrentPosition++;
                        //**** Restore the non-sharded data
                        ClientUpgrade.SpecialSynchronizeDatabase(directory.Name, false, progressiveUpgradeVersion, upgradeMessages);
                        progressInfo.CurrentPosition++;
                        // The version is saved after each step, so a failure later leaves the
                        // directory at the last version reached.
                        directory.SetAndSaveAlvavikVersion(progressiveUpgradeVersion);
                        progressInfo.CurrentPosition++;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                string copySourceContents = LogSharedDirectoryUpdate(upgradeMessages);
                // Saved for the UI thread to show instead of shown here, since this runs off the
                // UI thread.
                errorMessage = "Error attempting to bring Shared directory up-to-date: " + ex.Message + (RedString.Empty(copySourceContents) ? "" : Environment.NewLine + Environment.NewLine + "Here's the log:" + Environment.NewLine + copySourceContents);
                return false;
            }
        }

        public static string SharedDirectoryUpdateLogFilePath
        {
            get
            {
                // Both log files are under the Logs folder of the workstation root.
                return Path.Combine(Path.Combine(SystemOptions.WorkstationRootPath, "Logs"), "SharedDirectoryUpdate.log");
            }
        }

        public static string EncryptionUpdateLogFilePath
        {
            get
            {
                return Path.Combine(Path.Combine(SystemOptions.WorkstationRootPath, "Logs"), "EncryptionConversion.log");
            }
        }

        private static string LogSharedDirectoryUpdate(ArrayList upgradeMessages)
        {
            // Nothing is written when there are no messages, and the empty string tells callers to
            // leave the log out of their error text.
            if (upgradeMessages == null || upgradeMessages.Count == 0)
            {
                return "";
            }
            else
            {
                StringBuilder log = new StringBuilder();
                foreach (LogMessageInfo message in upgradeMessages)
                {
                    log.AppendLine(message.Severity.ToString() + "  -  " + message.Message);
                }
                log.AppendLine();
                //**** Record the upgrade messages.
                FileIO.ToFile(SharedDirectoryUpdateLogFilePath, log.ToString(), FileMode.Append);
                return log.ToString();
            }
        }

        //////////**
        //////////**
        //////////** Shared directory conversion methods

        private void linkLabelClose_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Closing is allowed at any time; OnClosing only calls the base handler.
            this.Close();
        }

        private void linkLabelUpdateUpgrade_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            FormManageUpgrade frm = new FormManageUpgrade(3);
            frm.ShowDialog(this);
        }
    }
}
