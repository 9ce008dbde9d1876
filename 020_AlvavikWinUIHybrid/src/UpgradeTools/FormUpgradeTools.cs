/*
 * Runs a client upgrade from a Windows form. It builds a ClientUpgrade for one upgrade id and
 * copies the form's option properties onto it. It then offers links to start or resume the
 * upgrade, view the log, change the visual server root path, check image paths and open advanced
 * options. Starting takes two asynchronous passes: the first, with BringUpToSpeed set, determines
 * the upgrade steps, and when it ends in WaitingToStart the completion handler starts the real
 * upgrade with progress sized to the step count. Background completion is marshalled to the UI
 * thread through Invoke. Closing the form or a successful finish can stamp the run's finish time
 * and clear the pending upgrade id.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
namespace Alvavik.WinUIHybrid.UpgradeTools
{
    /// <summary>
    /// Modal tool window built on SimpleHeaderForm; its header caption and sub-caption are set in
    /// InitializeComponent.
    /// </summary>
    public class FormUpgradeTools : SimpleHeaderForm
    {
        private System.ComponentModel.Container components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private LinkLabel linkLabelSettings;
        private LinkLabel linkLabelViewLog;
        private LinkLabel linkLabelClose;
        private LinkLabel linkLabelStart;
        private LinkLabel linkLabelUpdateUpgrade;
        /// <summary>
        /// Identifies the upgrade; it is passed to ClientUpgrade, to LoadMostRecent when no run is
        /// loaded, and to FormManageUpgrade.
        /// </summary>
        private int upgradeId;
        private ClientUpgrade clientUpgrade;
        /// <summary>
        /// Defaults to true. It decides whether the settings link shows, whether closing asks
        /// before marking completion, and whether PendingUpgradeId is reset.
        /// </summary>
        private bool isSystemConversion = true;
        private string visualDataDirectoryPath;
        private DatabaseMetadata visualDirectories;
        private DataDirectoryInfo destinationDirectory;
        private LinkLabel linkLabelAdvancedOptions;
        /// <summary>
        /// When true, the completion handler stops after the steps are determined instead of
        /// starting the upgrade; it is reset to false after that one use.
        /// </summary>
        public bool OnlyBringUpToSpeed = false;
        private bool includeImages = true;
        private LinkLabel linkLabelCheckImagePaths;
        private bool shouldSweep = true;
        private CheckEdit checkEdit1;
        /// <summary>
        /// Also acts as a flag: null means the steps have not been determined yet, so the start
        /// link runs DetermineUpgradeSteps rather than StartUpgrade.
        /// </summary>
        protected ProgressInfo progressInfo = null;
        protected FormProgressWithCancel formProgress = null;
        public ClientUpgrade ClientUpgradeObject { get { return clientUpgrade; } }

        /// <summary>
        /// These option properties reach clientUpgrade only inside MyInitialize. The constructor
        /// calls MyInitialize before any setter can run, so the first ClientUpgrade gets the field
        /// defaults until MyInitialize is called again.
        /// </summary>
        public bool IsSystemConversion { get { return isSystemConversion; } set { isSystemConversion = value; } }

        public string VisualDataDirectoryPath { get { return visualDataDirectoryPath; } set { visualDataDirectoryPath = value; } }
        public DatabaseMetadata VisualDirectories { get { return visualDirectories; } set { visualDirectories = value; } }
        public DataDirectoryInfo DestinationDirectory { get { return destinationDirectory; } set { destinationDirectory = value; } }
        public bool IncludeImages { get { return includeImages; } set { includeImages = value; } }
        public bool ShouldSweep { get { return shouldSweep; } set { shouldSweep = value; } }

        public FormUpgradeTools(int upgradeId)
        {
            InitializeComponent();

            linkLabelStart.Enabled = false;   //Have to enable this again when form is ready.
            this.upgradeId = upgradeId;

            MyInitialize();
        }

        /// <summary>
        /// Public and re-callable. Each call replaces clientUpgrade with a new instance, so any run
        /// or log state held by the previous one is no longer reachable from this form.
        /// </summary>
        public void MyInitialize()
        {
            clientUpgrade = new ClientUpgrade(upgradeId);
            clientUpgrade.IsSystemConversion = IsSystemConversion;
            clientUpgrade.VisualDataDirectoryPath = VisualDataDirectoryPath;
            clientUpgrade.VisualDirectories = VisualDirectories;
            clientUpgrade.DestinationDirectory = DestinationDirectory;
            clientUpgrade.IncludeImages = IncludeImages;
            clientUpgrade.ShouldSweep = ShouldSweep;
            // The Update Upgrade link is visible only to principals holding Full rights on
            // "Global".
            linkLabelUpdateUpgrade.Visible = RedSecurity.CurrentPrincipal.HasRights("Global",
                                                                                    ESecurityRights.Full, null);
            UpdateControls();

            // The image-append checkbox appears only when the imaging table has at least one row;
            // its checked state becomes AppendImages when the upgrade starts.
            if (ImagesTableNotEmpty())
                checkEdit1.Visible = true;

        }

        /// <summary>
        /// Loads at most one row (Top = 1) through the DBF connection string, which is enough to
        /// tell empty from non-empty.
        /// </summary>
        private bool ImagesTableNotEmpty()
        {
            BusinessHybrid.Imaging.ImagingData temp = new BusinessHybrid.Imaging.ImagingData();
            temp.ConnectionString = ConnectionStringTools.DbfConnectionString;

            temp.Query.Top = 1;
            temp.Query.Load();
            if (temp.DefaultView.Count > 0)  // If there's an entry in the ImagingPaths, then return TRUE
                return true;

            return false;
        }

        /// <summary>
        /// For a non-system conversion, every close marks completion. For a system conversion,
        /// completion is marked only when an upgrade is pending and the user answers No. The close
        /// itself is never cancelled.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (IsSystemConversion)
            {
                // -1 is the "no pending upgrade" value that MarkUpgradeForCompletion writes back.
                if (SystemOptions.Instance.PendingUpgradeId != -1)
                {
                    //Only do this when it's the middle of the initial conversion.
                    if (QuickForms.Sure("Does the conversion still need to run in the future?") == DialogResult.No)
                        MarkUpgradeForCompletion();
                }
            }
            else
                MarkUpgradeForCompletion();
            base.OnClosing(e);
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.linkLabelCheckImagePaths = new System.Windows.Forms.LinkLabel();
            this.linkLabelAdvancedOptions = new System.Windows.Forms.LinkLabel();
            this.linkLabelUpdateUpgrade = new System.Windows.Forms.LinkLabel();
            this.linkLabelSettings = new System.Windows.Forms.LinkLabel();
            this.linkLabelViewLog = new System.Windows.Forms.LinkLabel();
            this.linkLabelClose = new System.Windows.Forms.LinkLabel();
            this.linkLabelStart = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(565, 51);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Controls.Add(this.linkLabelCheckImagePaths);
            this.panelControl1.Controls.Add(this.linkLabelAdvancedOptions);
            this.panelControl1.Controls.Add(this.linkLabelUpdateUpgrade);
            this.panelControl1.Controls.Add(this.linkLabelSettings);
            this.panelControl1.Controls.Add(this.linkLabelViewLog);
            this.panelControl1.Controls.Add(this.linkLabelClose);
            this.panelControl1.Controls.Add(this.linkLabelStart);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(565, 109);
            this.panelControl1.TabIndex = 4;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit1.Location = new System.Drawing.Point(294, 82);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Append Visual System Images";
            this.checkEdit1.Size = new System.Drawing.Size(173, 18);
            this.checkEdit1.TabIndex = 8;
            this.checkEdit1.Visible = false;
            // 
            // linkLabelCheckImagePaths
            // 
            this.linkLabelCheckImagePaths.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelCheckImagePaths.AutoSize = true;
            this.linkLabelCheckImagePaths.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCheckImagePaths.Location = new System.Drawing.Point(9, 63);
            this.linkLabelCheckImagePaths.Name = "linkLabelCheckImagePaths";
            this.linkLabelCheckImagePaths.Size = new System.Drawing.Size(99, 13);
            this.linkLabelCheckImagePaths.TabIndex = 6;
            this.linkLabelCheckImagePaths.TabStop = true;
            this.linkLabelCheckImagePaths.Text = "Check Image Paths";
            this.linkLabelCheckImagePaths.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCheckImagePaths_LinkClicked);
            // 
            // linkLabelAdvancedOptions
            // 
            this.linkLabelAdvancedOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelAdvancedOptions.AutoSize = true;
            this.linkLabelAdvancedOptions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelAdvancedOptions.Location = new System.Drawing.Point(9, 85);
            this.linkLabelAdvancedOptions.Name = "linkLabelAdvancedOptions";
            this.linkLabelAdvancedOptions.Size = new System.Drawing.Size(95, 13);
            this.linkLabelAdvancedOptions.TabIndex = 5;
            this.linkLabelAdvancedOptions.TabStop = true;
            this.linkLabelAdvancedOptions.Text = "Advanced Options";
            this.linkLabelAdvancedOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAdvancedOptions_LinkClicked);
            // 
            // linkLabelUpdateUpgrade
            // 
            this.linkLabelUpdateUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelUpdateUpgrade.AutoSize = true;
            this.linkLabelUpdateUpgrade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelUpdateUpgrade.Location = new System.Drawing.Point(461, 54);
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
            this.linkLabelSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelSettings.Location = new System.Drawing.Point(114, 85);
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
            this.linkLabelViewLog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelViewLog.Location = new System.Drawing.Point(217, 85);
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
            this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelClose.Location = new System.Drawing.Point(514, 85);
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
            this.linkLabelStart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelStart.Location = new System.Drawing.Point(130, 63);
            this.linkLabelStart.Name = "linkLabelStart";
            this.linkLabelStart.Size = new System.Drawing.Size(117, 13);
            this.linkLabelStart.TabIndex = 0;
            this.linkLabelStart.TabStop = true;
            this.linkLabelStart.Text = "Start/Resume Upgrade";
            this.linkLabelStart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelStart_LinkClicked);
            // 
            // FormUpgradeTools
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(565, 109);
            this.Controls.Add(this.panelControl1);
            this.HeaderCaption = "Refer to upgrade instructions";
            this.HeaderSubCaption = "Recommendation: run \'Check Image Paths\'  before running \'\'Start/Resume Upgrade.\'";
            this.MinimumSize = new System.Drawing.Size(573, 133);
            this.Name = "FormUpgradeTools";
            this.Text = "Alvavik Upgrade Tool";
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        // delegate void to handle control invokes

        delegate void VoidDelegate();

        /// <summary>
        /// Base loading runs first, so the form exists as the owner of any prompt that
        /// InitializeClientUpgrade shows.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitializeClientUpgrade();
        }

        private void InitializeClientUpgrade()
        {
            // Re-enters on the UI thread because the method may show a dialog; the prompt's result
            // is not used here.
            if (this.InvokeRequired)
            {
                this.Invoke(new VoidDelegate(InitializeClientUpgrade));
                return;
            }

            if (isSystemConversion)
            {
                this.PromptForInfo_QUABEVIK(false);
            }

        }

        /// <summary>
        /// Starts the first pass. ProgressInfo is attached before BeginUpgradeProcess so the
        /// background work reports into it. The modal dialog opened afterwards blocks here until
        /// the completion handler calls Finish. Its range is fixed at 0 to 4.
        /// </summary>
        public void DetermineUpgradeSteps()
        {
            clientUpgrade.BringUpToSpeed = true;
            progressInfo = new ProgressInfo(BusinessHybrid.Language.Language.TranslateMessage("Determining upgrade steps"),
                                                                            "", 0, 4);
            formProgress = new FormProgressWithCancel(progressInfo);
            clientUpgrade.ProgressInfo = progressInfo;
            clientUpgrade.BeginUpgradeProcess(OnUpgradeProcessCompletion, null);
            formProgress.ShowDialog(this);
        }

        /// <summary>
        /// Reports a finished or failed run, then shows the log and offers an email report. It
        /// returns early with a generic message when there is no log to read, because the counts
        /// and the log viewer need one.
        /// </summary>
        private void HandleUpgradeFinished()
        {
            if (clientUpgrade == null || clientUpgrade.UpgradeLog == null || clientUpgrade.UpgradeLog.RowCount == 0)
            {
                if (clientUpgrade != null && !RedString.Empty(clientUpgrade.ErrorText))
                    QuickForms.NormalMessage("Unexpected conversion problem: " + clientUpgrade.ErrorText);
                else
                    QuickForms.NormalMessage("Unexpected conversion problem.  " +
                                                   "Please close application and try again.");
                return;
            }
            StringBuilder message = new StringBuilder();
            int warningsCount = 0;
            int errorsCount = 0;
            GetWarningsErrorsCounts(out warningsCount, out errorsCount);
            // A user cancel takes precedence over a Failed status in the message, and the counts
            // are quoted only for cancel or normal completion.
            if (progressInfo.CanceledByUser)
                message.Append("The conversion was canceled after "
                               + warningsCount + " warnings and " + errorsCount + " errors.");
            else if (clientUpgrade.UpgradeStatus == BusinessHybrid.UpgradeHelperTools.Statuses.Failed)
                message.Append("An error occurred requiring the conversion process to stop.");
            else
                message.Append("The conversion process completed with " + warningsCount + " warnings and "
                               + errorsCount + " errors.");
            message.Append("  You will now view the upgrade log.");
            // Completion is marked only when there are no errors and no cancel. Example: 3
            // warnings, 0 errors, not cancelled gives "completed with 3 warnings and 0 errors", a
            // saved finish time and, for a system conversion, a cleared pending id.
            if (errorsCount > 0)
                message.Append("  To resolve errors, please contact Re:discovery Software.");
            else if (!progressInfo.CanceledByUser)
                MarkUpgradeForCompletion();

            QuickForms.NormalMessage(message.ToString());
            ViewUpgradeLog();

            // The email body repeats the status, the counts and whether the run was cancelled;
            // nothing is sent unless the user answers Yes.
            DialogResult result = QuickForms.Sure("Do you want to send an email to Re:discovery Software, Inc. to report your Upgrade/Patch status?");
            if (result == DialogResult.Yes)
            {
                string cancelStatus = "Not canceled";
                if (progressInfo.CanceledByUser)
                {
                    cancelStatus = "Canceled by user";
                }
                string mess = "Upgrade/Patch Status" +
                 Environment.NewLine + "Status: " + clientUpgrade.UpgradeStatus.ToString() +
                 Environment.NewLine + "Errors: " + errorsCount.ToString() +
                 Environment.NewLine + "Warnings: " + warningsCount.ToString() +
                 Environment.NewLine + "Cancel Status: " + cancelStatus;
            
                FormSendEmail email = new FormSendEmail(mess);
                email.ShowDialog();
            }

            // Initialize is called only when the run was not cancelled.
            if (!progressInfo.CanceledByUser)
                clientUpgrade.Initialize();
        }

        /// <summary>
        /// Finishes the current run first, then, for system conversions only, saves
        /// PendingUpgradeId as -1. Failures are shown to the user, not rethrown.
        /// </summary>
        private void MarkUpgradeForCompletion()
        {
            MarkCurrentRunForCompletion();
            if (IsSystemConversion)
            {
                try
                {
                    SystemOptions.Instance.PendingUpgradeId = -1;
                    SystemOptions.Save();
                }
                catch (Exception ex)
                {
                    if (clientUpgrade != null && !RedString.Empty(clientUpgrade.ErrorText))
                        QuickForms.NormalMessage("Unexpected conversion problem marking upgrade for completion: " + clientUpgrade.ErrorText);
                    else
                        QuickForms.NormalMessage("Unexpected conversion problem marking upgrade for completion.  " +
                                                        "Please close application and try again. [" + ex.Message + "]");
                }
            }
        }

        /// <summary>
        /// If no run rows are loaded, it loads the most recent run for upgradeId into a new
        /// UpgradeRuns. Only when that yields a row does it stamp FinishTime with the local time
        /// and save. With no run at all it does nothing.
        /// </summary>
        private void MarkCurrentRunForCompletion()
        {
            try
            {
                if (this.clientUpgrade.UpgradeRun == null || this.clientUpgrade.UpgradeRun.RowCount == 0)
                {
                    this.clientUpgrade.UpgradeRun = new UpgradeRuns();
                    this.clientUpgrade.UpgradeRun.ConnectionString = this.clientUpgrade.UpgradeConnectionString;
                    this.clientUpgrade.UpgradeRun.LoadMostRecent(this.upgradeId);
                }
                if (this.clientUpgrade.UpgradeRun != null && this.clientUpgrade.UpgradeRun.RowCount > 0)
                {
                    this.clientUpgrade.UpgradeRun.FinishTime = DateTime.Now;
                    this.clientUpgrade.UpgradeRun.Save();
                }
            }
            catch (Exception ex)
            {
                if (clientUpgrade != null && !RedString.Empty(clientUpgrade.ErrorText))
                    QuickForms.NormalMessage("Unexpected conversion problem marking upgrade run for completion: " + clientUpgrade.ErrorText);
                else
                    QuickForms.NormalMessage("Unexpected conversion problem marking upgrade run for completion.  " +
                                                    "Please close application and try again. [" + ex.Message + "]");
            }
        }

        /// <summary>
        /// Both outputs are zeroed first so they are defined on the early return. Rewind plus a
        /// do-while visits every row, which is valid because the guard guarantees at least one.
        /// Severity strings are compared with the enum names, and rows of other severities are not
        /// counted.
        /// </summary>
        private void GetWarningsErrorsCounts(out int warningsCount, out int errorsCount)
        {
            warningsCount = 0;
            errorsCount = 0;
            if (clientUpgrade == null || clientUpgrade.UpgradeLog == null || clientUpgrade.UpgradeLog.RowCount == 0)
            {
                if (clientUpgrade != null && !RedString.Empty(clientUpgrade.ErrorText))
                    QuickForms.NormalMessage("Unexpected conversion problem accessing upgrade log: " + clientUpgrade.ErrorText);
                else
                    QuickForms.NormalMessage("Unexpected conversion problem accessing upgrade log.  " +
                                                   "Please close application and try again.");
                return;
            }
            if (clientUpgrade.UpgradeLog != null && clientUpgrade.UpgradeLog.RowCount > 0)
            {
                clientUpgrade.UpgradeLog.Rewind();
                do
                {
                    if (clientUpgrade.UpgradeLog.Severity == LogSeverity.Error.ToString())
                        errorsCount++;
                    if (clientUpgrade.UpgradeLog.Severity == LogSeverity.Warning.ToString())
                        warningsCount++;
                } while (clientUpgrade.UpgradeLog.MoveNext());
            }
        }

        /// <summary>
        /// Returns true when a root path already exists and no prompt is forced, or when the user
        /// confirms a non-empty path, which is then saved. A cancelled or empty answer leaves
        /// SystemOptions unchanged and returns false.
        /// </summary>
        private bool PromptForInfo_QUABEVIK(bool forcePrompt)
        {
            bool ret = false; // Assume cancel

            if (forcePrompt || RedString.Empty(SystemOptions.Instance.VisualServerRootPath))
            {
                // no find_server_data option in config file or it's not valid
                // call the dialog window prompting for pvnps5 location
                FormPromptForInfoQUABEVIK quabevik = new FormPromptForInfoQUABEVIK();
                // Prefills the dialog with the current path so a forced prompt can keep it.
                quabevik.VisualServerRootFolder = SystemOptions.Instance.VisualServerRootPath; // display what's there to start with
                quabevik.ShowDialog(this);

                if (!quabevik.IsCancelled() && !RedString.Empty(quabevik.VisualServerRootFolder))
                {
                    SystemOptions.Instance.VisualServerRootPath = quabevik.VisualServerRootFolder;
                    SystemOptions.Save();
                    ret = true;
                }
            }
            else ret = true; // Visual QUABEVIK dierectory already exist.

            return ret;
        }

        // This handles the exit from the background form.
        protected void OnUpgradeProcessCompletion(IAsyncResult asyncResult)
        {
            // Hand the completion over to the main thread when called from the background.

            if (this.InvokeRequired)
            {
                // Invoke blocks the background caller until the UI thread has finished handling
                // completion, including any dialogs that handling opens.
                this.Invoke(new VoidDelegate(HandleUpgradeProcessCompletion));
                return;
            }

            HandleUpgradeProcessCompletion();
        }

        /// <summary>
        /// Closes the progress dialog first so the following dialogs are not hidden behind it.
        /// Failed or FinishedSuccessfully leads to result reporting. WaitingToStart means the first
        /// pass has ended, so the real upgrade starts unless OnlyBringUpToSpeed is set, and the
        /// early return skips UpdateControls. Any other status only refreshes the controls.
        /// </summary>
        private void HandleUpgradeProcessCompletion()
        {
            if (formProgress != null)
                formProgress.Finish();
            if (this.clientUpgrade != null &&
                (this.clientUpgrade.UpgradeStatus == BusinessHybrid.UpgradeHelperTools.Statuses.Failed ||
                this.clientUpgrade.UpgradeStatus == BusinessHybrid.UpgradeHelperTools.Statuses.FinishedSuccessfully))
            {
                this.HandleUpgradeFinished();
            }
            else if (this.clientUpgrade != null && this.clientUpgrade.UpgradeStatus == BusinessHybrid.UpgradeHelperTools.Statuses.WaitingToStart)
            {
                if (!this.OnlyBringUpToSpeed)
                    this.StartUpgrade();
                this.OnlyBringUpToSpeed = false;
                return;
            }
            this.UpdateControls();
        }

        /// <summary>
        /// The title becomes the upgrade name only when an upgrade row is loaded. The settings link
        /// follows IsSystemConversion, and the log link is enabled only when the log has rows,
        /// which ViewUpgradeLog relies on.
        /// </summary>
        private void UpdateControls()
        {
            if (clientUpgrade != null && clientUpgrade.Upgrade != null && clientUpgrade.Upgrade.RowCount > 0)
                this.Text = clientUpgrade.Upgrade.Name;
            linkLabelSettings.Visible = IsSystemConversion;
            linkLabelSettings.Enabled = IsSystemConversion;
            // Re-enables the start link that the constructor disabled.
            linkLabelStart.Enabled = true;
            if (clientUpgrade != null)
                linkLabelViewLog.Enabled = clientUpgrade.UpgradeLog != null && clientUpgrade.UpgradeLog.RowCount > 0;
            else
                linkLabelViewLog.Enabled = false;
        }

        /// <summary>
        /// Acts only when the forced prompt actually changed the root path. The current run is
        /// finished before MyInitialize, because MyInitialize replaces clientUpgrade and its run.
        /// Clearing progressInfo makes the next start determine the steps again.
        /// InitializeClientUpgrade will not prompt again, since the path is now non-empty.
        /// </summary>
        private void linkLabelSettings_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string oldRootVisualFolder = SystemOptions.Instance.VisualServerRootPath;
            PromptForInfo_QUABEVIK(true);            // We've got nothing to loose, so force a prompt.
            if (oldRootVisualFolder != SystemOptions.Instance.VisualServerRootPath)
            {
                //Use old upgrade and upgradeRun objects to figure out where to fix things up shop.
                MarkCurrentRunForCompletion();
                //Wipe out reference to formProgress
                progressInfo = null;
                //Refresh Upgrade objects and such
                MyInitialize();

                InitializeClientUpgrade();
            }
        }

        private void linkLabelViewLog_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.ViewUpgradeLog();
        }

        /// <summary>
        /// Needs both UpgradeLog and UpgradeRun on clientUpgrade. It reloads the log for the
        /// current run id with the existing log's connection string instead of reusing the loaded
        /// rows.
        /// </summary>
        private void ViewUpgradeLog()
        {
            UpgradeLog log = new UpgradeLog();
            log.ConnectionString = this.clientUpgrade.UpgradeLog.ConnectionString;
            log.LoadByRunId(this.clientUpgrade.UpgradeRun.Id);
            FormViewUpgradeLog viewer = new FormViewUpgradeLog(clientUpgrade.Upgrade, clientUpgrade.UpgradeRun, log);
            viewer.ShowDialog(this);
        }
        /// <summary>
        /// The write-access check runs first. AppendImages is copied from the checkbox on every
        /// start. With progressInfo null the two-pass path begins; otherwise the steps are already
        /// known and the upgrade starts directly.
        /// </summary>
        private void linkLabelStart_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (!VerifyWindowsUserRights())
                return;
            if (checkEdit1.Checked)
            {
                clientUpgrade.AppendImages = true;
            }
            else
            {
                clientUpgrade.AppendImages = false;
            }
            if (this.progressInfo == null)
                DetermineUpgradeSteps();
            else
                StartUpgrade();
        }

        /// <summary>
        /// Proves write access by writing and deleting TestRights.txt under ServerRootPath\Upgrade.
        /// Any exception, including one from the delete, is reported as missing write access and
        /// returns false.
        /// </summary>
        private bool VerifyWindowsUserRights()
        {
            string upgrade_dir = Path.Combine(SystemOptions.Instance.ServerRootPath, "Upgrade");

            try
            {
                string fileName = Path.Combine(upgrade_dir, "TestRights.txt");
                FileIO.ToFile(fileName, "test");
                File.Delete(fileName);
            }
            catch
            {
                QuickForms.NormalMessage("You do not have write access in the following directory: [" + upgrade_dir + "]." + Environment.NewLine + "Please refer to the installation instructions for help setting up file permissions.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does nothing, with no message, unless an upgrade row and the step-status view are
        /// loaded. The progress maximum equals the number of step-status rows; 12 rows give a range
        /// of 0 to 12. BringUpToSpeed is cleared so this pass runs the steps.
        /// </summary>
        private void StartUpgrade()
        {
            if (this.clientUpgrade != null && this.clientUpgrade.Upgrade != null && this.clientUpgrade.Upgrade.RowCount > 0
                && this.clientUpgrade.UpgradeStepStatusesData != null && this.clientUpgrade.UpgradeStepStatusesData.DefaultView != null)
            {
                progressInfo = new ProgressInfo(clientUpgrade.Upgrade.Name, "",
                                                0, this.clientUpgrade.UpgradeStepStatusesData.DefaultView.Count);
                formProgress = new FormProgressWithCancel(progressInfo);
                this.clientUpgrade.ProgressInfo = progressInfo;

                this.clientUpgrade.BringUpToSpeed = false;
                this.clientUpgrade.BeginUpgradeProcess(OnUpgradeProcessCompletion, null);
                formProgress.ShowDialog(this);
            }
        }

        private void linkLabelClose_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }



        /// <summary>
        /// Opens the upgrade manager for the same id; this form refreshes nothing afterwards.
        /// </summary>
        private void linkLabelUpdateUpgrade_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            FormManageUpgrade formUpgradeManager = new FormManageUpgrade(this.upgradeId);
            formUpgradeManager.ShowDialog(this);
        }

        /// <summary>
        /// Checks write access before opening. It passes this form so the options dialog can reach
        /// its public properties, and it shows and publishes any exception rather than letting it
        /// escape the click handler.
        /// </summary>
        private void linkLabelAdvancedOptions_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (!VerifyWindowsUserRights())
                    return;

                FormAdvancedUpgradeOptions optionsForm = new FormAdvancedUpgradeOptions(this);

                optionsForm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                QuickForms.ErrorMessage("Problem opening advanced options: " + ex.Message + Environment.NewLine + "Please contact Alvavik Software.");
                ExceptionManager.Publish(ex);
            }

        }
        /// <summary>
        ///   Lists the image path issues found by the upgrade.
        /// </summary>
        private void linkLabelCheckImagePaths_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Builds the issue table through the current ClientUpgrade and shows it with that same
            // instance.
            DataTable dt = ClientUpgradeObject.PopulateImagePathIssues();

            FormViewImagePathIssues formImagePathIssues = new FormViewImagePathIssues(ClientUpgradeObject, dt);
            formImagePathIssues.ShowDialog(this);
        }
    }
}
