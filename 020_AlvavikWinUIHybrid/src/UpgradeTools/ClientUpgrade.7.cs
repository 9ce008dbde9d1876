/*
 * Runs individual steps of a client data upgrade, and builds and saves a checkable tree of upgrade
 * step statuses. Most step methods create an import controller for the current upgrade directory,
 * pass it the shared upgradeMessages and progressInfo, and report success as a bool. Some steps
 * first launch an external conversion program and poll it once a second, up to a limit, before
 * importing what it produced. Path properties derive the root, temporary and image folders from
 * VisualDataDirectoryPath, with fallbacks when it is empty. PopulateAdvancedOptionsTree turns step
 * status rows into tree nodes, and SaveUpgradeStepStatusChanges writes the user's check choices
 * back as status text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid.Entities;


namespace Alvavik.WinUIHybrid.UpgradeTools
{
    public partial class ClientUpgrade
    {
        /// <summary>
        /// Record of one processed step: its position, its step id, a parent id typed as object so
        /// it can carry a non-int value such as null, a result text and a time.
        /// </summary>
        public class ProcessingStepInfo
        {
            public int StepIndex;
            public int StepId;
            public object ParentStepId;
            public string Result;
            public DateTime Time;

            public ProcessingStepInfo(int stepIndex, int stepId, object parentStepId, string result, DateTime time)
            {
                this.StepIndex = stepIndex;
                this.StepId = stepId;
                this.ParentStepId = parentStepId;
                this.Result = result;
                this.Time = time;
            }
        }

        /// <summary>
        /// Step kinds an upgrade can perform. Undefined is 0 and each later member is one more than
        /// the one before, so inserting or reordering members shifts the int value of every member
        /// after that point.
        /// </summary>
        public enum Actions : int
        {
            Undefined = 0,
            GetUpgradeStatusTable,
            InitializeSystemOptionsAndCustomization,
            LoginUser,
            UseSystemMetadataToRegister,
            AddClientDataRecordsToUpgradeStatusTable,
            FinishPopulatingConversionSteps,
            WelcomeUser,
            PromptForInfo_QUABEVIK,
            LaunchApplication,
            DirectoryActions,
            CreateDatabase,
            CopyFolder,
            DeleteFolder,
            ExecuteScript,
            CollectionStyleActions,
            SetupTableSharing,
            TableActions,
            ImportRecords,
            ImportSupplementals,
            ImportMarcRecords,
            ImportCheckoutRecords,
            ImportTagSets,
            ImportUserInfo,
            ApplyUserChangesToDefaults,
            ApplyUserChangesToLexicon,
            ApplyUserChangesToTblFile,
            FixArchivesKeyFields,
            ImportQuickReportFormats,
            ImportQuickEntryFormats,
            ImportImportExportFormats,
            Sweep,
            ImportImages,
            ImportMultimedia,
            WarnAboutDbfMultimedia,
            CopyUserCreatedReports,
            BackupCurrentVersionDirectory,
            InstallUpdateVersionDirectory,
            UpdateAppConfig,
            SynchronizeDatabaseSchemas,
            SynchronizeDatabaseData,
            FixImageSequenceNumbers,
            UpdateDatabaseVersionNumber,
            BackupWorkstationDirectory,
            SynchronizeWorkstationDirectory,
            PopulateLibtypRecords,
            FinalClientSpecificActions,
            ImportSavedKeywords,
            GenerateSavedFiltersReport,
            AssignArchaeologyRelationships,
            UpdateModelBackups,
            UpdateProficioReports,
            MigrateMultimediaFiles,
            UpgradeInstalledLexicons,
            Finished,
            }
        /// <summary>
        /// Choice of what a run does when a step fails. Continue is 0, Stop is 1 and
        /// StopAfterThisExecutionOrder is 2.
        /// </summary>
        public enum ActionsOnFailure : int
        {
            Continue,
            Stop,
            StopAfterThisExecutionOrder
        }
        /// <summary>
        /// Step states. The tree code compares stored status strings with these names through
        /// ToString, so renaming a member changes which stored rows match it.
        /// </summary>
        public enum ActionStatuses : int
        {
            Undefined = 0,
            Pending,
            Processing,
            Ignore,
            Succeeded,
            Failed,
        }

        /// <summary>
        /// Delegates entirely to the controller and returns true unconditionally, so a problem can
        /// only surface as an exception or as entries in upgradeMessages.
        /// </summary>
        private bool ApplyUserChangesToDefaults()
        {
            FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
            foxProDataImportController.ApplyUserChangesToDefaults(upgradeMessages, progressInfo);
            return true;
        }

        private bool ApplyUserChangesToLexicon()
        {
            FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
            foxProDataImportController.ApplyUserChangesToLexicon(upgradeMessages, progressInfo);
            return true;
        }

        private bool ApplyUserChangesToTblFile()
        {
            FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
            foxProDataImportController.TblFileUpdate(upgradeMessages, progressInfo);
            // Table sharing for tblfile is refreshed only when the destination is not DbfsOnly and
            // tblfile is shared among visualDirectories; otherwise the update alone is enough.
            if (foxProDataImportController.DestinationDirectoryInfo.CollectionStyle != ECollectionStyle.DbfsOnly
                && ClientUpgrade.IsDbfSharingUsed(visualDirectories, "tblfile"))
            {
                TableSharing.UpdateTableSharing(foxProDataImportController.DestinationDirectoryInfo.ConnectionString, "tblfile", ClientUpgrade.SharedDirectoryName);
            }
            return true;
        }

        private bool ImportQuickReportFormats()
        {
            FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
            // The folder path is wrapped in quotes so that a path containing spaces reaches the
            // converter as a single argument.
            Process process = Process.Start(ClientUpgrade.QuickReportConversionProgram, "\"" + foxProDataImportController.FoxProFolderPath + "\"");
            // Polls once a second at most 20 times, giving about 20 seconds. Unlike the image and
            // multimedia steps, a timeout here kills the converter without throwing, and the
            // import below still runs.
            for (int i = 0; i < 20; i++)
            {
                if (process.HasExited)
                {
                    break;
                }
                Thread.Sleep(1000);
            }
            if (!process.HasExited)
            {
                process.Kill();
            }
            // Reads whatever the converter left in the FoxPro folder, whether it exited or was
            // killed.
            foxProDataImportController.ImportQuickReportFormats(upgradeMessages, progressInfo);
            return true;
        }

        private bool ImportQuickEntryFormats()
        {
            FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
            foxProDataImportController.ImportQuickEntryFormats(upgradeMessages, progressInfo);
            return true;
        }

        private bool ImportImportExportFormats()
        {
            FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
            foxProDataImportController.ImportImportExportFormats(upgradeMessages, progressInfo);
            return true;
        }
                        
        /// <summary>
        /// Parent folder of VisualDataDirectoryPath, found by cutting at the last backslash; for
        /// example "C:\Data\Visual\Client" gives "C:\Data\Visual". When the path is empty, the
        /// server root path from system options is used instead.
        /// </summary>
        public string VisualRootPath
        {
            get
            {
                if (RedString.Empty(VisualDataDirectoryPath))
                {
                    return SystemOptions.Instance.VisualServerRootPath;
                }
                else
                {
                    return VisualDataDirectoryPath.Substring(0, VisualDataDirectoryPath.LastIndexOf("\\"));
                }
            }
        }

        /// <summary>
        /// Same parent-folder rule as VisualRootPath, but an empty data path falls back to the
        /// system temp folder. ImportMultimedia creates its working folder here.
        /// </summary>
        public string TempVisualRootPath
        {
            get
            {
                if (RedString.Empty(VisualDataDirectoryPath))
                {
                    return Path.GetTempPath();
                }
                else
                {
                    return VisualDataDirectoryPath.Substring(0, VisualDataDirectoryPath.LastIndexOf("\\"));
                }
            }
        }

        /// <summary>
        /// With a data directory set, this is its "imagemedia" subfolder; otherwise it is "Global"
        /// under VisualRootPath, which in that case is the server root path.
        /// </summary>
        public string VisualImagesPath
        {
            get
            {
                if (RedString.Empty(VisualDataDirectoryPath))
                {
                    return Path.Combine(VisualRootPath, "Global");
                }
                else
                {
                    return Path.Combine(VisualDataDirectoryPath, "imagemedia");
                }
            }
        }

        /// <summary>
        /// Copied onto the import controller when ImportImages runs, so it must be set before that
        /// step.
        /// </summary>
        public bool AppendImages
        {
            get { return appendImages; }
            set { appendImages = value; }
        }

        private bool ImportImages()
        {
            // Skipping still returns true, so the step counts as succeeded and only an information
            // message records it.
            if (!IncludeImages)
            {
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Either images did not exist or it was chosen to not include them"));
                return true;
            }

            FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName, "Dbf");
            string visualImagesPath = this.VisualImagesPath;
            string fullImageInternalPath = SystemOptions.Instance.FullImageInternalPath;
            string thumbnailImagePath = SystemOptions.Instance.ThumbnailImagePath;
            foxProDataImportController.AppendImages = appendImages;

            // Removes files matching cimages.* from the images folder before the copy and
            // conversion.
            FileIO.DeleteFiles(visualImagesPath, @"cimages.*");
            
            FileIO.SuperSpecialCopyFiles(visualImagesPath, @"images.*");
            // With this option, both target image folders are emptied first, except for the named
            // files, which are kept.
            if (SystemOptions.Instance.DeleteImagesBeforeImporting)
            {
                FileIO.DeleteFiles(fullImageInternalPath, @"*.*", new string[] {@"blank.jpg"});
                FileIO.DeleteFiles(thumbnailImagePath, @"*.*", new string[] {@"blank.jpg", @"bookcase.jpg", @"BookOnHold.jpg" });
            }
            // Converter arguments, each quoted: the source images folder and the full-size image
            // folder.
            Process process = Process.Start(ClientUpgrade.ImageConversionProgram, "\"" + visualImagesPath + "\" \"" + fullImageInternalPath + "\"");
            
            // Up to 28800 one-second polls, about 8 hours. On timeout the process is killed and an
            // exception fails the step, so nothing from a partial conversion is imported.
            for (int i = 0; i < 28800; i++)
            {
                if (process.HasExited)
                {
                    break;
                }
                Thread.Sleep(1000);
            }
            if (!process.HasExited)
            {
                process.Kill();
                throw new Exception("imageconversion.exe did not finish in a reasonable time.");
            }
            // With the delete option, the images table in the DBF connection is also emptied, so
            // the import starts from an empty table that matches the emptied folders.
            if (SystemOptions.Instance.DeleteImagesBeforeImporting)
            {
                AdministrateDatabaseSQL admin = new AdministrateDatabaseSQL();
                admin.ConnectionString = ConnectionStringTools.DbfConnectionString;
                admin.DeleteAllRecords("images");
            }
            // The step's result is whatever the controller's image import returns.
            return foxProDataImportController.ImportImages(upgradeMessages, progressInfo, visualImagesPath, fullImageInternalPath);
        }

        public DataTable PopulateImageFilesNotFound()
        {
            // Builds the controller over the DBF folder under VisualRootPath with the "dbf"
            // metadata rather than the current upgrade directory, so this report does not depend
            // on upgradeStateInfo.
            FoxProDataImportController foxProDataImportController = new FoxProDataImportController(Path.Combine(VisualRootPath, "DBF"), SystemMetadata.Instance["dbf"]);
            string visualImagesPath = this.VisualImagesPath;

            DataTable resultTable = CreateImagePathIssuesTable();
            foxProDataImportController.PopulateImageFilesNotFound(visualImagesPath, resultTable);

            return resultTable;
        }

        public DataTable PopulateImagePathIssues()
        {
            // Same setup as PopulateImageFilesNotFound; only the controller call that fills the
            // shared table layout differs.
            FoxProDataImportController foxProDataImportController = new FoxProDataImportController(Path.Combine(VisualRootPath, "DBF"), SystemMetadata.Instance["dbf"]);
            string visualImagesPath = VisualImagesPath;

            DataTable resultTable = CreateImagePathIssuesTable();
            foxProDataImportController.PopulateImagePathIssues(visualImagesPath, resultTable);

            return resultTable;
        }

        private static DataTable CreateImagePathIssuesTable()
        {
            // Both image reports share this layout: Path and Status as strings, plus two int
            // counts.
            DataTable resultTable = new System.Data.DataTable("ImagePathIssues");
            resultTable.Columns.AddRange(new System.Data.DataColumn[] {
                new System.Data.DataColumn("Path", typeof(string)),
                new System.Data.DataColumn("Status", typeof(string)),
                new System.Data.DataColumn("VisualCount", typeof(int)),
                new System.Data.DataColumn("VisualFoundCount", typeof(int))});
            return resultTable;
        }
        
        private bool ImportMultimedia()
        {
            FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
            
            // The working folder is named after the directory, with spaces turned into
            // underscores; for example "Main Client" gives "Main_Client_Multimedia" under
            // TempVisualRootPath. It is deleted and recreated so the converter writes into an
            // empty folder.
            string multimediaConversionDestinationPath = Path.Combine(TempVisualRootPath, upgradeStateInfo.DirectoryName.Replace(" ", "_") + "_Multimedia");
            FileIO.DeleteDirectory(multimediaConversionDestinationPath);
            FileIO.CreateDirectory(multimediaConversionDestinationPath);

            Process process = Process.Start(ClientUpgrade.MultimediaConversionProgram, "\"" + foxProDataImportController.FoxProFolderPath + "\" \"" + multimediaConversionDestinationPath + "\"");
            
            // Up to 1200 one-second polls, about 20 minutes; on timeout the converter is killed
            // and the step fails with an exception.
            for (int i = 0; i < 1200; i++)
            {
                if (process.HasExited)
                {
                    break;
                }
                Thread.Sleep(1000);
            }
            if (!process.HasExited)
            {
                process.Kill();
                throw new Exception("mediaconversion.exe did not finish in a reasonable time.");
            }
            // Imports the converted files into the "objects" table. The working folder is removed
            // only after a successful import. Failure to delete it is logged as a warning and the
            // step still succeeds. A failed import leaves the folder in place and returns false.
            if (foxProDataImportController.ImportMultimedia(upgradeMessages, progressInfo, "objects", multimediaConversionDestinationPath))
            {
                try
                {
                    FileIO.DeleteDirectory(multimediaConversionDestinationPath);
                }
                catch (Exception ex)
                {
                    upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Unable to delete temporary multimedia directory " + multimediaConversionDestinationPath + ": " + ex.Message));
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool WarnAboutDbfMultimedia()
        {
            FoxProDataImportController foxProDataImportController = NewFoxProDataImportController(upgradeStateInfo.DirectoryName);
            // Unlike most steps here, the controller's own return value decides success.
            return foxProDataImportController.WarnAboutDbfMultimedia(upgradeMessages, progressInfo);
        }

        private bool Sweep()
        {
            // A skipped sweep still counts as success and is logged as information.
            if (!ShouldSweep)
            {
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Sweep intentionally skipped"));
                return true;
            }
            
            // The original description is kept so that each table's progress text is built from
            // it, not from the previous table's text.
            string progressInfoDescription = progressInfo.Description;
            DataDirectoryInfo directoryInfo = SystemMetadata.Instance[upgradeStateInfo.DirectoryName];
            // An explicitly set DestinationDirectory overrides the metadata lookup; if neither
            // gives a directory, the step throws.
            if (DestinationDirectory != null)
            {
                directoryInfo = DestinationDirectory;
            }
            if (directoryInfo == null)
            {
                throw new Exception("No supposedly newly created directory for " + upgradeStateInfo.DirectoryName);
            }
            Alvavik.BusinessHybrid.Sweep.SweepClass sweepClass = new Alvavik.BusinessHybrid.Sweep.SweepClass(directoryInfo);
            int sweptCount = 0;
            BusinessEntity entry;
            // An entity is created for each master table only to test its type; only tables whose
            // entities implement IFullTextSearchSupport are swept.
            foreach (EntityTableNames masterTable in directoryInfo.PossibleMasterTablesIgnoringCustomStyles)
            {
                entry = EntityFactory.CreateNewEntity(masterTable);
                if (entry is Alvavik.BusinessHybrid.Interfaces.IFullTextSearchSupport)
                {
                    progressInfo.Description = Language.TranslateMessage("[" + progressInfoDescription + "] - [" + masterTable.ToString() + "] (can take very long time)");
                    try
                    {
                        sweepClass.SweepAll(masterTable);
                        // TerminateDueToError ends the whole loop after logging, while an
                        // exception only skips that one table. In both cases the table is not
                        // counted. For example, with three searchable tables where the second
                        // throws, the count is 2.
                        if (sweepClass.TerminateDueToError)
                        {
                            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, sweepClass.UpdateMessage));
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, Language.TranslateMessage("[" + masterTable.ToString() + "] could not be swept: [" + ex.Message + "]")));
                        continue;
                    }
                    
                    sweptCount++;
                }
            }
            upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Swept " + sweptCount.ToString() + " tables"));
            return true;
        }

        public void SaveUpgradeStepStatusChanges(NodeCheckingTree tree)
        {
            // With no status data or view there is nothing to write, so the method returns without
            // saving.
            if (upgradeStepStatuses == null || upgradeStepStatuses.DefaultView == null)
            {
                return;
            }
            // The recursive overload replaces RowFilter for every node, so the caller's filter is
            // saved here and restored before Save persists the changes.
            string rowfilter = upgradeStepStatuses.DefaultView.RowFilter;
            foreach (TreeListNode rootNode in tree.TreeList.Nodes)
            {
                SaveUpgradeStepStatusChanges(rootNode);
            }
            upgradeStepStatuses.DefaultView.RowFilter = rowfilter;
            upgradeStepStatuses.Save();
        }

        public void SaveUpgradeStepStatusChanges(TreeListNode node)
        {
            // Column 1 of each node holds the step Id that PopulateAdvancedOptionsTree appended.
            // The view is filtered to that Id and rewound so that s_Status refers to that row.
            int Id = (int)(node[1]);
            upgradeStepStatuses.DefaultView.RowFilter = "Id = " + Id.ToString();
            upgradeStepStatuses.Rewind();
            if (upgradeStepStatuses.RowCount > 0)
            {
                // Reads the CheckState stored in Tag, not a displayed check box. A checked node
                // whose status is neither Pending nor Failed is set to Failed, and an unchecked
                // node is set to Succeeded. An Indeterminate node keeps its status.
                CheckState nodeCheckState = (CheckState)node.Tag;
                if (nodeCheckState == CheckState.Checked
                    && upgradeStepStatuses.s_Status != ClientUpgrade.ActionStatuses.Pending.ToString()
                    && upgradeStepStatuses.s_Status != ClientUpgrade.ActionStatuses.Failed.ToString())
                {
                    upgradeStepStatuses.s_Status = ClientUpgrade.ActionStatuses.Failed.ToString();
                }
                if (nodeCheckState == CheckState.Unchecked
                    && upgradeStepStatuses.s_Status != ClientUpgrade.ActionStatuses.Succeeded.ToString())
                {
                    upgradeStepStatuses.s_Status = ClientUpgrade.ActionStatuses.Succeeded.ToString();
                }
            }
            // Children are saved after their parent, depth first, and each one re-filters the
            // view.
            foreach (TreeListNode childNode in node.Nodes)
            {
                SaveUpgradeStepStatusChanges(childNode);
            }
        }

        public void PopulateAdvancedOptionsTree(NodeCheckingTree tree)
        {
            // Nothing is built when there are no status rows. Otherwise the load is bracketed by
            // BeginUnboundLoad and EndUnboundLoad, and Initialize plus one move put the cursor on
            // the first row.
            if (UpgradeStepStatusesData.RowCount > 0)
            {
                tree.TreeList.BeginUnboundLoad();
                tree.TreeList.Columns.Add();
                this.Initialize();
                MoveToNextUpgradeStepStatus();
                while (true)
                {
                    // Rows are skipped until one with no parent. The builder returns true when it
                    // stops on a row it cannot place, and continue resumes the scan from that row.
                    // It returns false when rows run out, which ends the loop.
                    if (UpgradeStepStatusesData.IsColumnNull("ParentUpgradeStepStatusId"))
                    {
                        CheckState state = CheckState.Unchecked;
                        // -1 is passed as the parent id for top-level nodes.
                        if (PopulateAdvancedOptionsTree(tree, null, -1, ref state))
                        {
                            continue;
                        }
                        break;
                    }
                    MoveToNextUpgradeStepStatus();
                }

                tree.TreeList.EndUnboundLoad();
            }
        }

        /// <summary>
        /// Appends the current row under parentNodeCandidateId, advances the cursor, then
        /// classifies the next row. A child of the new node is built by recursion. A sibling is
        /// appended by the next pass of the outer loop. A top-level row or a row of some ancestor
        /// returns true to the caller. Running out of rows returns false all the way up.
        /// parentCheckState is passed by ref so that pending descendants can mark an ancestor
        /// Indeterminate.
        /// </summary>
        private bool PopulateAdvancedOptionsTree(NodeCheckingTree tree, TreeListNode parentNodeCandidate, int parentNodeCandidateId, ref CheckState parentCheckState)
        {
            while (true)
            {
                CheckState nodeCheckState;
                // Succeeded rows become Unchecked and Pending or Failed rows become Checked; a
                // checked row turns an Unchecked parent Indeterminate. Any other status becomes
                // Indeterminate.
                switch (upgradeStepStatuses.s_Status.ToLower())
                {
                    case "succeeded":
                        nodeCheckState = CheckState.Unchecked;
                        break;
                    case "pending":
                    case "failed":
                        nodeCheckState = CheckState.Checked;
                        if (parentCheckState == CheckState.Unchecked)
                        {
                            parentCheckState = CheckState.Indeterminate;
                        }
                        break;
                    default:
                        nodeCheckState = CheckState.Indeterminate;
                        break;
                }

                // The label joins Name and two parameters with hyphens and trims trailing hyphens:
                // "Sweep--" becomes "Sweep" and "X-p-" becomes "X-p", while an inner gap stays, as
                // in "X--q".
                string text = UpgradeStepStatusesData.s_Name + @"-" + UpgradeStepStatusesData.s_ActionParameter1 + @"-" + UpgradeStepStatusesData.s_ActionParameter2;
                while (0 < text.Length && text.Substring(text.Length - 1) == @"-")
                {
                    text = text.Substring(0, text.Length - 1);
                }
                // Node values are the label, the Id (read back through newNode[1]) and
                // ExecutionAction (checked for TableActions). The check state's int value is
                // passed as the state image index.
                TreeListNode newNode = tree.TreeList.AppendNode(
                    new object[] { text, UpgradeStepStatusesData.Id, UpgradeStepStatusesData.s_ExecutionAction }, parentNodeCandidateId, -1, -1, (int)nodeCheckState);
                // Tag carries the state that SaveUpgradeStepStatusChanges reads; later checks may
                // reset it to Unchecked.
                newNode.Tag = nodeCheckState;

                if (!MoveToNextUpgradeStepStatus())
                {
                    return false;
                }

                bool stop = false;
                // True when the next row is a child of this node. An Indeterminate node with
                // children then starts as Unchecked, so its final state comes from its children
                // through the ref argument.
                bool toggleChildrenParentNode = (!UpgradeStepStatusesData.IsColumnNull("ParentUpgradeStepStatusId")
                    && UpgradeStepStatusesData.ParentUpgradeStepStatusId == (int)(newNode[1]));

                if (toggleChildrenParentNode && nodeCheckState == CheckState.Indeterminate)
                {
                    nodeCheckState = CheckState.Unchecked;
                }

                do
                {
                    // At a nested level, a top-level row ends this call with true. At the top
                    // level, the loop stops and the outer while appends that row as the next root.
                    if (UpgradeStepStatusesData.IsColumnNull("ParentUpgradeStepStatusId"))
                    {
                        if (parentNodeCandidate != null)
                        {
                            // Before leaving, Tag becomes Unchecked when the final state is
                            // Unchecked, or when it is Indeterminate on a node without children.
                            if (nodeCheckState == CheckState.Unchecked
                                || (!toggleChildrenParentNode && nodeCheckState == CheckState.Indeterminate))
                            {
                                newNode.Tag = CheckState.Unchecked;
                            }
                            return true;
                        }
                        stop = true;
                    }
                    else if (UpgradeStepStatusesData.ParentUpgradeStepStatusId == (int)(newNode[1]))
                    {
                        if (!PopulateAdvancedOptionsTree(tree, newNode, newNode.Id, ref nodeCheckState))
                        {
                            return false;
                        }
                        // A pending descendant leaves this node Indeterminate, and that is passed
                        // up to this call's parent. TableActions nodes stay collapsed; all others
                        // are expanded.
                        if (nodeCheckState == CheckState.Indeterminate)
                        {
                            parentCheckState = CheckState.Indeterminate;
                        }
                        if (!newNode[2].ToString().Contains("TableActions"))
                        {
                            newNode.Expanded = true;
                        }
                    }
                    else
                    {
                        // A parent id that is neither this node nor this call's parent belongs to
                        // an ancestor, so control returns to let that ancestor place the row. At
                        // the top level, any non-root row lands here and returns to the public
                        // method's scan.
                        if (UpgradeStepStatusesData.ParentUpgradeStepStatusId != parentNodeCandidateId)
                        {
                            if (nodeCheckState == CheckState.Unchecked
                                || (!toggleChildrenParentNode && nodeCheckState == CheckState.Indeterminate))
                            {
                                newNode.Tag = CheckState.Unchecked;
                            }
                            return true;
                        }
                        else
                        {
                            stop = true;
                        }
                    }
                } while (!stop);

                // Both continue statements and the fall-through lead to the next loop pass, which
                // appends the sibling row. They differ only in whether Tag is reset to Unchecked:
                // the reset applies to Unchecked nodes and to Indeterminate nodes without
                // children.
                if (nodeCheckState != CheckState.Unchecked)
                {
                   if (toggleChildrenParentNode)
                    {
                        continue;
                    }
                    else if (nodeCheckState != CheckState.Indeterminate)
                    {
                        continue;
                    }
                }
                newNode.Tag = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Delegate type that takes no arguments and returns nothing.
        /// </summary>
        protected delegate void ProcessUpgradeDelegate();
    }
}
