/*
 * Drives an upgrade run as a walk over step-status records kept in an upgrade database, and logs
 * each outcome both as log rows and as lines appended to a per-run text file.
 * GetUpgradeStatusTable loads the upgrade, its steps and a run, creating the run and its initial
 * step statuses when needed, and builds hierarchicalOrder, a depth-first list of status ids.
 * Initialize, MoveToNextUpgradeStepStatus and SetRowIndex move a cursor (currentIndex) through
 * that list and position the status table on the matching row. After each action, ActionProcessed
 * records the result: nested steps wait on the processingSteps stack and are closed out once the
 * cursor leaves them. SetNextPendingAction then moves the cursor to the next step that still needs
 * work.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Security.Principal;

using MyGeneration.dOOdads;
using Microsoft.VisualBasic;

using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.FoxProInteroperability;
using Alvavik.BusinessHybrid;
using Statuses = Alvavik.BusinessHybrid.UpgradeHelperTools.Statuses;


namespace Alvavik.WinUIHybrid.UpgradeTools
{
    /// <summary>
    /// Coordinates the upgrade process.
    /// </summary>
    public partial class ClientUpgrade
    {
        /// <summary>
        /// Text keys and values for the upgrade mode and target version, public so other code can
        /// refer to these strings by name.
        /// </summary>
        public const string UpgradeModeText = "UpgradeMode";
        public const string ConstraintVersionText = "ToVersion";
        public const string UpgradeModeUninstallText = "Uninstall";
        public const string UpgradeModeUpdateText = "Update";

        public const string ConfigChangeText = "ConfigChange";
        public const string ConfigChangeActionText = "Action";
        public const string ConfigChangeKeyText = "Key";
        public const string ConfigChangeValueText = "Value";
        public const string ConfigChangeActionAddOrUpdateText = "AddOrUpdate";
        public const string ConfigChangeActionRemoveText = "Remove";
        public const string ConfigSqlNowText = "<SqlNow/>";

        #region Program Constants Used In Upgrade Step Command Lines
        //The following constants are used in the UpgradeSteps records. They should not be changed.
        public const string SharedDirectoryName = "SHARED";

        public const string GenerateInsertUserScriptProgram = "generateinsertuserscript.exe";
        public const string QuickReportConversionProgram = "quickreportconversion.exe";
        public const string TempPlaceholder = "[Temp]";
        public const string ImageConversionProgram = "imageconversion.exe";
        public const string MultimediaConversionProgram = "mediaconversion.exe";
        #endregion

        #region Properties
        /// <summary>
        /// Set by CreateUpgradeRun: true for a visual conversion whose directory metadata was
        /// already supplied, or for any other conversion with a destination directory.
        /// </summary>
        bool isDirectoryConversion;
        /// <summary>
        /// When true, GetUpgradeStatusTable resumes the most recent run of the upgrade and creates
        /// a new run only if none exists.
        /// </summary>
        public bool IsSystemConversion
        {
            get { return isSystemConversion; }
            set { isSystemConversion = value; }
        }
        /// <summary>
        /// Chooses how CreateUpgradeRun treats directories: visual conversions load or register
        /// visual directory metadata, and other conversions look only at DestinationDirectory.
        /// </summary>
        public bool IsVisualConversion
        {
            get { return isVisualConversion; }
            set { isVisualConversion = value; }
        }

        string visualDataDirectoryPath;
        public string VisualDataDirectoryPath
        {
            get { return visualDataDirectoryPath; }
            set { visualDataDirectoryPath = value; }
        }

        /// <summary>
        /// If this is still null during a visual conversion, CreateUpgradeRun loads it. If it was
        /// set beforehand, the destination directory is registered against its name.
        /// </summary>
        DatabaseMetadata visualDirectories;
        public DatabaseMetadata VisualDirectories
        {
            get { return visualDirectories; }
            set { visualDirectories = value; }
        }

        DataDirectoryInfo destinationDirectory;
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


        Version currentVersion;
        public Version CurrentVersion
        {
            get { return currentVersion; }
            set { currentVersion = value; }
        }

        Version updateVersion;
        public Version UpdateVersion
        {
            get { return updateVersion; }
            set { updateVersion = value; }
        }

        /// <summary>
        /// Passed by ref into GetVersionInfoFromUpgradeName, so loading the upgrade status can
        /// change its value.
        /// </summary>
        Version toVersion;
        public Version ToVersion
        {
            get { return toVersion; }
            set { toVersion = value; }
        }

        /// <summary>
        /// Lets the caller decide which pending actions must be dispatched on the UI thread. Any
        /// action not listed in the switch, Undefined included, gets false and may run in the
        /// background.
        /// </summary>
        public bool IsMainThreadAction(Actions action)
        {
            switch (action)
            {
                case Actions.InitializeSystemOptionsAndCustomization:
                case Actions.LoginUser:
                case Actions.UseSystemMetadataToRegister:
                case Actions.PromptForInfo_QUABEVIK:
                    //these happen in the main thread because they hit a form or the user interface is otherwise involved
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A value of Finished makes BeginUpgradeProcess and DoUpgradeProcessSynchronously work out
        /// the next action again before processing.
        /// </summary>
        public Actions PendingAction
        {
            get { return pendingAction; }
            set { pendingAction = value; }
        }




        #region protected fields
        /// <summary>
        /// Supplies the stage marker CurrentPosition (set to 1 to 4 while tables load) and the
        /// CanceledByUser flag that SetNextPendingAction checks.
        /// </summary>
        protected Alvavik.WinUIHybrid.ApplicationFramework.ProgressInfo progressInfo;
        #endregion

        #region protected properties

        public Alvavik.WinUIHybrid.ApplicationFramework.ProgressInfo ProgressInfo
        {
            get { return progressInfo; }
            set { progressInfo = value; }
        }

        #endregion

        #region public properties
        #endregion

        /// <summary>
        /// InProgress blocks a second process call from starting. Canceled makes
        /// UpdateStatusAndStatusLog record nothing.
        /// </summary>
        Statuses upgradeStatus = Statuses.NotStarted;
        public Statuses UpgradeStatus
        {
            get { return upgradeStatus; }
            set { upgradeStatus = value; }
        }
        #endregion


        /// <summary>
        /// Starts processing on a thread-pool thread through the delegate's BeginInvoke, and the
        /// callback runs when ActuallyProcessUpgrade returns. The call returns at once, doing
        /// nothing, if a run is already in progress.
        /// </summary>
        public void BeginUpgradeProcess(AsyncCallback callback, object asyncState)
        {
            if (UpgradeStatus == Statuses.InProgress)
            {
                return;
            }
            UpgradeStatus = Statuses.InProgress;
            if (PendingAction == Actions.Finished)
            {
                // Before any step has been selected, the first action must load the tables. After
                // that, the next action is parsed from the current step row's ExecutionAction.
                if (firstTimeMovingToNextUpgradeStepStatus)
                {
                    PendingAction = Actions.GetUpgradeStatusTable;
                }
                else
                {
                    PendingAction = GetPendingAction(upgradeStepStatuses.s_ExecutionAction);
                }
            }
            ProcessUpgradeDelegate caller = new ProcessUpgradeDelegate(ActuallyProcessUpgrade);
            caller.BeginInvoke(callback, asyncState);
        }

        /// <summary>
        /// Makes the same choice of pending action as BeginUpgradeProcess, but runs
        /// ActuallyProcessUpgrade on the calling thread and returns only when it finishes.
        /// </summary>
        public void DoUpgradeProcessSynchronously()
        {
            if (UpgradeStatus == Statuses.InProgress)
            {
                return;
            }
            UpgradeStatus = Statuses.InProgress;
            if (PendingAction == Actions.Finished)
            {
                if (firstTimeMovingToNextUpgradeStepStatus)
                {
                    PendingAction = Actions.GetUpgradeStatusTable;
                }
                else
                {
                    PendingAction = GetPendingAction(upgradeStepStatuses.s_ExecutionAction);
                }
            }
            ActuallyProcessUpgrade();
        }


        /// <summary>
        /// Returns succeeded unchanged so the call can be used inline. Before the first
        /// MoveToNextUpgradeStepStatus there is no current step row, so nothing is recorded.
        /// </summary>
        public bool ActionProcessed(bool succeeded)
        {
            if (!firstTimeMovingToNextUpgradeStepStatus)
            {
                UpdateStatusAndStatusLog(succeeded ? ActionStatuses.Succeeded : ActionStatuses.Failed);
            }
            return succeeded;
        }

        /// <summary>
        /// Order matters here. It first closes out steps finished earlier, then writes buffered
        /// messages, then either fails the current step and every open ancestor or leaves the
        /// current step open on the stack, and saves last.
        /// </summary>
        private void UpdateStatusAndStatusLog(ActionStatuses actionStatus)
        {
            if (UpgradeStatus == Statuses.Canceled)
            {
                return;
            }
            // Captured because the closeout helpers move the cursor to other rows, and each step
            // below returns to this index.
            int restoreStepIndex = currentIndex;
            PopUnrelatedStepsAndCloseout(ActionStatuses.Succeeded, restoreStepIndex);
            LogSpecificUpgradeMessages();
            // On failure the current step is closed as Failed, using a single buffered message as
            // its result, and every step still on the stack is also closed as Failed.
            if (actionStatus == ActionStatuses.Failed)
            {
                SetRowIndex(restoreStepIndex);
                CloseoutStepStatus(ActionStatuses.Failed, GetStepResult(), DateTime.Now);
                PopRemainingStepsandCloseout(ActionStatuses.Failed, restoreStepIndex);
            }
            else
            {
                // A successful step is not closed yet. It stays on the stack so it can be closed
                // as Succeeded once the cursor moves past it and its children.
                PushCurrentStep(restoreStepIndex);
            }
            SaveUpgradeTables();
        }

        /// <summary>
        /// Writes buffered messages only when there are two or more, then clears them. A single
        /// message is kept for GetStepResult to use as the step result, and with none nothing
        /// happens.
        /// </summary>
        private void LogSpecificUpgradeMessages()
        {
            if (upgradeMessages.Count > 1)
            {
                foreach (LogMessageInfo expandedLogMessageInfo in upgradeMessages)
                {
                    AddUpgradeLogEntry(upgradeRun.Id, expandedLogMessageInfo.Severity.ToString(), StepSummary + " - " + expandedLogMessageInfo.Message, DateTime.Now, 0);
                }
                upgradeMessages.Clear();
            }
        }

        /// <summary>
        /// Record an entry in the upgradeLog table and the upgrade log file.
        /// </summary>
        private void AddUpgradeLogEntry(int upgradeRunId, string severity, string message, DateTime time, int durationSeconds)
        {
            // The row is added to the in-memory table and persists only when SaveUpgradeTables
            // runs. The file line is appended at once, as time|duration|severity|message, e.g.
            // "<time>|12|Normal|Copy - Succeeded".
            upgradeLog.AddNew();
            upgradeLog.UpgradeRunId = upgradeRunId;
            upgradeLog.Severity = severity;
            upgradeLog.Message = message;
            upgradeLog.Time = time;
            upgradeLog.DurationSeconds = durationSeconds;
            FileIO.ToFile(UpgradeLogFilePath, time.ToString() + "|" + durationSeconds.ToString() + "|" + severity + "|" + message + Environment.NewLine, FileMode.Append);
        }


        /// <summary>
        /// Pushes the cursor's step with its index, id, parent id (null when that column is null),
        /// result text and the current time. The stored result and time are used later when the
        /// step is closed as Succeeded.
        /// </summary>
        private void PushCurrentStep(int indexToRestore)
        {
            SetRowIndex(indexToRestore);
            object parentUpgradeStepStatusId = null;
            if (!((UpgradeStepStatuses)upgradeStepStatuses).IsColumnNull("ParentUpgradeStepStatusId")) parentUpgradeStepStatusId = ((UpgradeStepStatuses)upgradeStepStatuses).ParentUpgradeStepStatusId;
            processingSteps.Push(new ProcessingStepInfo(indexToRestore,
                ((UpgradeStepStatuses)upgradeStepStatuses).Id,
                parentUpgradeStepStatusId,
                GetStepResult(),
                DateTime.Now));
        }

        /// <summary>
        /// Returns the message text and removes it only when exactly one message is buffered.
        /// Otherwise it returns an empty string and leaves the list as it is.
        /// </summary>
        private string GetStepResult()
        {
            string result = string.Empty;
            if (upgradeMessages.Count == 1)
            {
                LogMessageInfo logMessageInfo = (LogMessageInfo)upgradeMessages[0];
                result = logMessageInfo.Message;
                upgradeMessages.Clear();
            }
            return result;
        }

        /// <summary>
        /// Pops stack entries that are neither the current step nor its parent, closing each as
        /// Succeeded with the result and time saved when it was pushed. It stops at the first entry
        /// that is related, or when the stack is empty.
        /// </summary>
        private void PopUnrelatedStepsAndCloseout(ActionStatuses actionStatuses, int indexToRestore)
        {
            object currentStepParentUpgradeStepId = null;
            bool keepLooking = false;
            do
            {
                keepLooking = false;
                if (processingSteps.Count > 0)
                {
                    // Reset on every pass because CloseoutStepStatus needs the popped step's row
                    // current, which leaves the cursor elsewhere.
                    SetRowIndex(indexToRestore);
                    currentStepParentUpgradeStepId = null;
                    if (!((UpgradeStepStatuses)upgradeStepStatuses).IsColumnNull("ParentUpgradeStepStatusId")) currentStepParentUpgradeStepId = ((UpgradeStepStatuses)upgradeStepStatuses).ParentUpgradeStepStatusId;
                    ProcessingStepInfo lastProcessingStep = (ProcessingStepInfo)processingSteps.Peek();
                    if (lastProcessingStep != null)
                    {
                        if (((UpgradeStepStatuses)upgradeStepStatuses).Id != lastProcessingStep.StepId)
                        {
                            // Example: the stack top is step 10 and the current step 11 has parent
                            // 10, so 10 stays open. If the current step has a null parent, 10 is
                            // popped and closed, and the loop checks the next entry.
                            if (!(currentStepParentUpgradeStepId is int && (int)currentStepParentUpgradeStepId == lastProcessingStep.StepId))
                            {
                                lastProcessingStep = (ProcessingStepInfo)processingSteps.Pop();
                                SetRowIndex(lastProcessingStep.StepIndex);
                                CloseoutStepStatus(ActionStatuses.Succeeded, lastProcessingStep.Result, lastProcessingStep.Time);
                                keepLooking = true;
                            }
                        }
                    }
                }
            } while (keepLooking);
            SetRowIndex(indexToRestore);
        }

        /// <summary>
        /// Drains the whole stack, closing every entry with the given status and the current time,
        /// then puts the cursor back on the caller's step.
        /// </summary>
        private void PopRemainingStepsandCloseout(ActionStatuses actionStatus, int indexToRestore)
        {
            bool keepLooking = false;
            do
            {
                keepLooking = false;
                if (processingSteps.Count > 0)
                {
                    ProcessingStepInfo lastProcessingStep = (ProcessingStepInfo)processingSteps.Peek();
                    if (lastProcessingStep != null)
                    {
                        lastProcessingStep = (ProcessingStepInfo)processingSteps.Pop();
                        SetRowIndex(lastProcessingStep.StepIndex);
                        CloseoutStepStatus(actionStatus, lastProcessingStep.Result, DateTime.Now);
                        keepLooking = true;
                    }
                }
            } while (keepLooking);
            SetRowIndex(indexToRestore);
        }

        /// <summary>
        /// Acts on whichever status row is current, so callers position it first. FinishTime is the
        /// current time, while the log entry uses the supplied time. The duration is FinishTime
        /// minus StartTime in whole seconds, and an empty result is logged as the status name.
        /// </summary>
        private void CloseoutStepStatus(ActionStatuses actionStatus, string result, DateTime time)
        {
            ((UpgradeStepStatuses)upgradeStepStatuses).Status = actionStatus.ToString();
            ((UpgradeStepStatuses)upgradeStepStatuses).FinishTime = DateTime.Now;
            AddUpgradeLogEntry(upgradeRun.Id,
                actionStatus == ActionStatuses.Succeeded ? LogSeverity.Normal.ToString() : LogSeverity.Errors.ToString(),
                StepSummary + " - " + (RedString.Empty(result) ? actionStatus.ToString() : result),
                time,
                (int)((((UpgradeStepStatuses)upgradeStepStatuses).FinishTime - ((UpgradeStepStatuses)upgradeStepStatuses).StartTime).TotalSeconds));
            SaveUpgradeTables();
        }

        /// <summary>
        /// Returns false only on a failure that happens before any step is selected, or when the
        /// current step's ActionOnFailure is Stop. Other failures go on to the next step.
        /// </summary>
        private bool SetNextPendingAction(bool succeeded)
        {
            if (!succeeded)
            {
                if (firstTimeMovingToNextUpgradeStepStatus || ((UpgradeStepStatuses)upgradeStepStatuses).s_ActionOnFailure == ActionsOnFailure.Stop.ToString())
                {
                    return false;
                }
            }
            // Cancellation is reported as an exception rather than a return value, so the caller
            // must catch it.
            if (progressInfo.CanceledByUser)
            {
                throw new RedCancellationException("Canceled by user");
            }
            // Skips rows whose status is not Failed, Processing or Pending, so a resumed run
            // carries on at the first unfinished step. Running past the last row throws
            // RedEndOfTableException.
            do
            {
                if (!MoveToNextUpgradeStepStatus())
                {
                    throw new RedEndOfTableException("no more UpgradeStepStatus records");
                }
            } while (((UpgradeStepStatuses)upgradeStepStatuses).s_Status != ActionStatuses.Failed.ToString()
                        && ((UpgradeStepStatuses)upgradeStepStatuses).s_Status != ActionStatuses.Processing.ToString()
                        && ((UpgradeStepStatuses)upgradeStepStatuses).s_Status != ActionStatuses.Pending.ToString());
            PendingAction = GetPendingAction(((UpgradeStepStatuses)upgradeStepStatuses).s_ExecutionAction);
            return true;
        }

        /// <summary>
        /// Must run before the first process call so the first action loads the tables and the
        /// first move rebuilds the order and starts at position 0.
        /// </summary>
        public void Initialize()
        {
            firstTimeMovingToNextUpgradeStepStatus = true;
            currentIndex = -1;
        }

        /// <summary>
        /// The first call rebuilds hierarchicalOrder from the top-level steps (null parent) and
        /// goes to position 0. Later calls go to currentIndex + 1 and return false past the end.
        /// </summary>
        public bool MoveToNextUpgradeStepStatus()
        {
            if (firstTimeMovingToNextUpgradeStepStatus)
            {
                firstTimeMovingToNextUpgradeStepStatus = false;
                hierarchicalOrder = new ArrayList();
                StoreHierarchicalOrder(null);
                return SetRowIndex(0);
            }
            return SetRowIndex(currentIndex + 1);
        }

        /// <summary>
        /// Turns a position in hierarchicalOrder into the matching status row by rewinding and
        /// scanning for its Id, then refreshes the step's state info. An index past the end returns
        /// false and leaves the cursor where it was.
        /// </summary>
        private bool SetRowIndex(int candidateIndex)
        {
            if (hierarchicalOrder.Count <= candidateIndex)
            {
                return false;
            }
            // Returns without rescanning or refreshing state info, so this relies on the table row
            // still being the one last selected for this index.
            if (currentIndex == candidateIndex)
            {
                return true;
            }
            else
            {
                currentIndex = candidateIndex;
            }
            ((UpgradeStepStatuses)upgradeStepStatuses).Rewind();
            do
            {
                if (((UpgradeStepStatuses)upgradeStepStatuses).Id == (int)hierarchicalOrder[currentIndex])
                {
                    SetStateInfo(upgradeStepStatuses);
                    return true;
                }
            } while (((UpgradeStepStatuses)upgradeStepStatuses).MoveNext());
            return false;
        }

        /// <summary>
        /// Same positioning as SetRowIndex, but it leaves the state info set by SetStateInfo
        /// unchanged.
        /// </summary>
        private bool TemporarySetRowIndex(int candidateIndex)
        {
            if (hierarchicalOrder.Count <= candidateIndex)
            {
                return false;
            }
            if (currentIndex == candidateIndex)
            {
                return true;
            }
            else
            {
                currentIndex = candidateIndex;
            }
            ((UpgradeStepStatuses)upgradeStepStatuses).Rewind();
            do
            {
                if (((UpgradeStepStatuses)upgradeStepStatuses).Id == (int)hierarchicalOrder[currentIndex])
                {
                    return true;
                }
            } while (((UpgradeStepStatuses)upgradeStepStatuses).MoveNext());
            return false;
        }


        /// <summary>
        /// Finds the status id's position in hierarchicalOrder and moves there without refreshing
        /// state info. It returns false if the id is not in the list.
        /// </summary>
        private bool SetStepStatusRow(int upgradeStepStatusId)
        {
            for (int i = 0; i < hierarchicalOrder.Count; i++)
            {
                if (upgradeStepStatusId == (int)hierarchicalOrder[i])
                {
                    return TemporarySetRowIndex(i);
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a pre-order list: each status id is added before its children, with one query per
        /// level. Example: 1 has children 2 and 3, and 2 has child 4, giving 1,2,4,3. It always
        /// returns true.
        /// </summary>
        private bool StoreHierarchicalOrder(object parentId)
        {
            UpgradeStepStatuses upgradeStepStatusesParent = new UpgradeStepStatuses();
            upgradeStepStatusesParent.ConnectionString = this.UpgradeConnectionString;
            upgradeStepStatusesParent.GetByRunAndParent(upgradeRun.Id, parentId);
            if (upgradeStepStatusesParent.RowCount > 0)
            {
                do
                {
                    hierarchicalOrder.Add(((UpgradeStepStatuses)upgradeStepStatusesParent).Id);
                    StoreHierarchicalOrder(((UpgradeStepStatuses)upgradeStepStatusesParent).Id);
                } while (upgradeStepStatusesParent.MoveNext());
            }
            return true;
        }

        /// <summary>
        /// Parses the action name case-insensitively. Null, empty or unknown text falls to
        /// Undefined, while numeric text parses to that enum value.
        /// </summary>
        private Actions GetPendingAction(string action)
        {
            try
            {
                return (Actions)Enum.Parse(typeof(Actions), action, true);
            }
            catch { }
            return Actions.Undefined;
        }




        /// <summary>
        /// Fetched on first use and cached. While the result is empty it is fetched again on each
        /// read.
        /// </summary>
        string upgradeConnectionString;
        public string UpgradeConnectionString
        {
            get
            {
                if (RedString.Empty(upgradeConnectionString))
                {
                    upgradeConnectionString = ConnectionStringTools.GetUpgradeDatabaseConnection();
                }
                return upgradeConnectionString;
            }
        }

        public string UpgradeLogFilePath
        {
            get
            {
                // Needs UpgradeRun loaded. For run 42 the path is
                // <WorkstationRootPath>\Logs\UpgradeLog_42.log.
                string directoryPath = Path.Combine(Path.Combine(SystemOptions.WorkstationRootPath, "Logs"), "UpgradeLog_" + UpgradeRun.Id.ToString());
                string path = directoryPath + ".log";
                return path;
            }
        }

        private void FinalSaveUpgradeTables()
        {
            SaveUpgradeTables();
        }

        /// <summary>
        /// Null checks allow this before GetUpgradeStatusTable has created the tables.
        /// </summary>
        private void SaveUpgradeTables()
        {
            if (upgradeStepStatuses != null)
            {
                upgradeStepStatuses.Save();
            }
            if (upgradeLog != null)
            {
                upgradeLog.Save();
            }
        }

        Upgrades upgrade;
        public Upgrades Upgrade
        {
            get { return upgrade; }
        }

        UpgradeRuns upgradeRun;
        public UpgradeRuns UpgradeRun
        {
            get { return upgradeRun; }
            set { upgradeRun = value; }
        }

        UpgradeSteps upgradeSteps;

        UpgradeLog upgradeLog;
        public UpgradeLog UpgradeLog
        {
            get { return upgradeLog; }
        }

        UpgradeStepStatuses upgradeStepStatuses = null;
        public UpgradeStepStatuses UpgradeStepStatusesData
        {
            get { return upgradeStepStatuses; }
        }

        /// <summary>
        /// Returns false if there is no connection string, no upgrade row or no steps. It throws if
        /// the run has no step statuses. Fields are cleared first, so a failed reload leaves no
        /// tables from an earlier load.
        /// </summary>
        public bool GetUpgradeStatusTable()
        {
            if (RedString.Empty(UpgradeConnectionString))
            {
                return false;
            }
            progressInfo.CurrentPosition = 1;
            upgrade = null;
            upgradeSteps = null;
            upgradeRun = null;
            upgradeLog = null;
            upgradeStepStatuses = null;
            upgrade = new Upgrades();
            upgrade.ConnectionString = UpgradeConnectionString;
            upgrade.LoadByPrimaryKey(upgradeId);
            if (upgrade.RowCount == 0)
            {
                return false;
            }
            string fileVersionNameText;
            bool isServiceUpgrade;
            bool isCommonMetadataUpgrade;
            Upgrades.GetVersionInfoFromUpgradeName(upgrade.s_Name, out updateNameText, out fileVersionNameText, ref toVersion, out isCommonMetadataUpgrade, out isServiceUpgrade);
            upgradeSteps = new UpgradeSteps();
            upgradeSteps.ConnectionString = UpgradeConnectionString;
            upgradeSteps.GetByUpgradeId(upgradeId);
            if (upgradeSteps.RowCount == 0)
            {
                return false;
            }
            upgradeRun = new UpgradeRuns();
            upgradeRun.ConnectionString = UpgradeConnectionString;
            // Outside a system conversion nothing is loaded, RowCount is 0, and a new run with new
            // step statuses is always created.
            if (IsSystemConversion)
            {
                upgradeRun.LoadMostRecent(upgradeId);
            }
            if (upgradeRun.RowCount == 0)
            {
                if (!CreateUpgradeRun())
                {
                    return false;
                }
            }
            upgradeLog = new UpgradeLog();
            upgradeLog.ConnectionString = UpgradeConnectionString;
            upgradeStepStatuses = new UpgradeStepStatuses();
            upgradeStepStatuses.ConnectionString = UpgradeConnectionString;
            upgradeStepStatuses.GetByRunId(upgradeRun.Id);
            // Step statuses are created only alongside a new run, so a resumed run with none
            // cannot go on.
            if (upgradeStepStatuses.RowCount == 0)
            {
                throw new Exception("No UpgradeStepStatuses records associated with most recent UpgradeRun. Probably need to delete the appropriate UpgradeRun record.");
            }
            // Resets to Pending any step statuses that must run again before the order is built
            // and the cursor starts moving.
            AdjustStepStatusesForPrerequisites();
            progressInfo.CurrentPosition = 4;
            hierarchicalOrder = new ArrayList();
            StoreHierarchicalOrder(null);
            return true;
        }

        /// <summary>
        /// Walks the statuses in Id order as groups that open at a CopyFolder. A Failed row after a
        /// CopyFolder, up to the next CopyFolder or DeleteFolder, sets that CopyFolder back to
        /// Pending. Every DeleteFolder is set to Pending regardless of failures.
        /// </summary>
        private void AdjustStepStatusesForPrerequisites()
        {
            upgradeStepStatuses.DefaultView.Sort = "Id";
            upgradeStepStatuses.Rewind();
            DataRow currentCopyFolderRow = null;
            bool encounteredError = false;
            do
            {
                // The flag is set before the CopyFolder check, so a failed CopyFolder row counts
                // against the previous group. Example: 5 CopyFolder succeeded, 6 failed, 7
                // DeleteFolder: rows 5 and 7 become Pending.
                if (((UpgradeStepStatuses)upgradeStepStatuses).Status == ActionStatuses.Failed.ToString())
                {
                    encounteredError = true;
                }
                if (((UpgradeStepStatuses)upgradeStepStatuses).ExecutionAction == Actions.CopyFolder.ToString())
                {
                    if (currentCopyFolderRow != null)
                    {
                        if (encounteredError)
                        {
                            currentCopyFolderRow["Status"] = ActionStatuses.Pending.ToString();
                        }
                    }
                    currentCopyFolderRow = upgradeStepStatuses.GetCurrentDataRow();
                    encounteredError = false;
                }
                if (((UpgradeStepStatuses)upgradeStepStatuses).ExecutionAction == Actions.DeleteFolder.ToString())
                {
                    if (currentCopyFolderRow != null)
                    {
                        if (encounteredError)
                        {
                            currentCopyFolderRow["Status"] = ActionStatuses.Pending.ToString();
                        }
                    }
                    ((UpgradeStepStatuses)upgradeStepStatuses).Status = ActionStatuses.Pending.ToString();
                    currentCopyFolderRow = null;
                    encounteredError = false;
                }
            } while (upgradeStepStatuses.MoveNext());
            // The changes are saved, then the sort is removed and the cursor rewound, so later
            // scans start at the first row in its unsorted order.
            upgradeStepStatuses.Save();
            upgradeStepStatuses.DefaultView.Sort = "";
            upgradeStepStatuses.Rewind();
        }

        /// <summary>
        /// Returns TRUE if creation succeeded, FALSE on failure.
        /// </summary>
        private bool CreateUpgradeRun()
        {
            // The run row is saved before any step statuses are created for it.
            upgradeRun.AddNew();
            upgradeRun.UpgradeId = upgradeId;
            upgradeRun.InitialStartTime = DateTime.Now;
            upgradeRun.Save();
            progressInfo.CurrentPosition = 2;
            // Reset so population starts fresh and stops at the first
            // FinishPopulatingConversionSteps step.
            initialStepIndicatorFound = false;
            if (IsVisualConversion)
            {
                if (visualDirectories == null)
                {
                    visualDirectories = LoadVisualDirectoryMetadata();
                }
                else
                {
                    isDirectoryConversion = true;
                    // Records the destination directory under the relative path "..\" plus the
                    // visual directory name, then saves the options at once.
                    SystemOptions.Instance.SetVisualDirName(DestinationDirectory.Name, "..\\" + visualDirectories.Name);
                    SystemOptions.Save();
                }
            }
            else
            {
                isDirectoryConversion = !(destinationDirectory == null);
            }
            // Starts from the top-level steps (null parent) in initial-steps mode.
            return PopulateUpgradeStepStatuses(null, null, true);
        }

        /// <summary>
        /// Shared across the recursive population calls. It becomes true once a step whose action
        /// is FinishPopulatingConversionSteps has been populated.
        /// </summary>
        bool initialStepIndicatorFound;
        /// <summary>
        /// Returns TRUE if population succeeded, FALSE on failure.
        /// </summary>
        private bool PopulateUpgradeStepStatuses(object upgradeStepsParentId, UpgradeStepStatuses upgradeStepStatusesParent, bool onlyInitialSteps)
        {
            UpgradeSteps upgradeSteps = new UpgradeSteps();
            upgradeSteps.ConnectionString = UpgradeConnectionString;
            // A null parent id selects the top-level steps. Otherwise the children of that step
            // are selected.
            upgradeSteps.GetByUpgradeAndParent(upgradeId, upgradeStepsParentId);
            progressInfo.CurrentPosition = 3;
            if (upgradeSteps.RowCount > 0)
            {
                do
                {
                    // In initial-steps mode every step is populated until the marker. Otherwise
                    // steps are populated only once the marker has been seen. Example: top-level
                    // A, B, marker M, C: initial mode creates statuses for A, B and M, then
                    // returns, leaving C.
                    if (onlyInitialSteps || initialStepIndicatorFound)
                    {
                        Actions action = GetPendingAction(((UpgradeSteps)upgradeSteps).s_ExecutionAction);
                        // Collection, directory and table actions are expanded by their own
                        // populators, and everything else gets one status row. Any failure stops
                        // population and returns false.
                        switch (action)
                        {
                            case Actions.CollectionStyleActions:
                                if (!PopulateCollectionStyleActions(upgradeSteps, upgradeStepStatusesParent)) return false;
                                break;
                            case Actions.DirectoryActions:
                                if (!PopulateDirectoryActions(upgradeSteps, upgradeStepStatusesParent)) return false;
                                break;
                            case Actions.TableActions:
                                if (!PopulateTableActions(upgradeSteps, upgradeStepStatusesParent)) return false;
                                break;
                            default:
                                if (!PopulateStandardAction(upgradeSteps, upgradeStepStatusesParent, onlyInitialSteps)) return false;
                                break;
                        }
                    }
                    if (!initialStepIndicatorFound)
                    {
                        initialStepIndicatorFound = upgradeSteps.s_ExecutionAction == Actions.FinishPopulatingConversionSteps.ToString();
                    }
                    if (onlyInitialSteps && initialStepIndicatorFound)
                    {
                        return true;
                    }
                } while (upgradeSteps.MoveNext());
            }
            return true;
        }

        /// <summary>
        /// Steps outside the current constraints are skipped with true, and so are their children.
        /// Otherwise it creates one status row, then populates the step's children under it.
        /// </summary>
        private bool PopulateStandardAction(UpgradeSteps steps, UpgradeStepStatuses upgradeStepStatusesParent, bool onlyInitialSteps)
        {
            object stepStatusParentId = null;
            if (upgradeStepStatusesParent != null) stepStatusParentId = upgradeStepStatusesParent.Id;
            if (!WithinConstraints(upgradeStateInfo.CollectionStyle, upgradeStateInfo.DirectoryName, upgradeStateInfo.TableName, steps))
            {
                return true;
            }
            UpgradeStepStatuses stepStatuses = new UpgradeStepStatuses();
            stepStatuses.ConnectionString = UpgradeConnectionString;
            stepStatuses.AddNew();
            PopulateDefaultStepStatuses(stepStatuses, steps, stepStatusParentId);
            SetCustomStatusInfo(stepStatuses, steps, stepStatusParentId);
            // Saved before recursing because the children take stepStatuses.Id as their parent id.
            stepStatuses.Save();
            SetStateInfo(stepStatuses);
            if (!initialStepIndicatorFound)
            {
                initialStepIndicatorFound = steps.s_ExecutionAction == Actions.FinishPopulatingConversionSteps.ToString();
            }
            // Stopping here also skips the marker step's own children.
            if (onlyInitialSteps && initialStepIndicatorFound)
            {
                return true;
            }
            if (!PopulateUpgradeStepStatuses(steps.Id, stepStatuses, onlyInitialSteps))
            {
                return false;
            }
            return true;
        }
        private static bool pretendDirectoriesCreated = false;
        /// <summary>
        /// Key used to load the upgrade, its steps and its most recent run.
        /// </summary>
        int upgradeId;
        string updateNameText;
        string prePatchVersionBackupFolder;

        public bool JustProcessedInMainThread = false;

        string errorText = null;
        Impersonation2 imp;
        WindowsIdentity wi;
        SupplementalDataBase supplementalDataToAdd;
        bool rediscovCfgRead;
        bool appendImages;
        /// <summary>
        /// Boxed int status ids in depth-first order, and currentIndex is the position in this
        /// list. It is rebuilt by GetUpgradeStatusTable and by the first
        /// MoveToNextUpgradeStepStatus.
        /// </summary>
        ArrayList hierarchicalOrder;
    }
}
