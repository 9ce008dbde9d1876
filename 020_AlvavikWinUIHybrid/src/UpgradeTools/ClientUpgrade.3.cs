/*
 * Runs a client-side upgrade as a sequence of steps. ActuallyProcessUpgrade loops while
 * UpgradeStatus is Processing. On each pass it runs the current PendingAction through
 * ProcessPendingAction, then advances with PrepareForNextPendingAction, which calls
 * SetNextPendingAction and the step closeout helpers. Actions that must run on the main thread
 * make the loop return with status JustProcessedInMainThread; the next call sees
 * JustProcessedInMainThread and judges that step from its recorded status instead of running it
 * again. Step inputs come from upgradeStepStatuses (ActionParameter1/2), and each handler's bool
 * result passes through ActionProcessed. Handlers here copy, back up and install folders, create
 * directories, record model backup metadata, and edit the workstation app config under an account
 * logged on from user.config.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data.SqlClient;
using Alvavik.BusinessHybrid;
using MyGeneration.dOOdads;
using System.Collections;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Security;
using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.WinUIHybrid.Controllers;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Security.Principal;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Statuses = Alvavik.BusinessHybrid.UpgradeHelperTools.Statuses;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
    public partial class ClientUpgrade
	{
		// Brought up to speed with current action after resubmitting upgrade to work done previously by server version
		ClientUpgrade.Actions pendingAction = ClientUpgrade.Actions.GetUpgradeStatusTable;
		/// <summary>
		/// When true and the pending action has moved past GetUpgradeStatusTable, the processing
		/// loop stops with status GettingUpaded and clears this flag, so the next call runs
		/// normally.
		/// </summary>
		public bool BringUpToSpeed = true;

		Stack processingSteps = new Stack();
		/// <summary>
		/// While true, step start times and Processing status are not written, and neither the
		/// resume check at the top of ActuallyProcessUpgrade nor the closeout at the end of
		/// PrepareForNextPendingAction runs.
		/// </summary>
		bool firstTimeMovingToNextUpgradeStepStatus = true;

		/// <summary>
		/// Stays -1 until a step is selected; it is fed to the progress display and to the closeout
		/// helpers as the current step position.
		/// </summary>
		int currentIndex = -1;
		/// <summary>
		/// Holds the directory, table and collection style of the current step; StepSummary and
		/// CreateDatabase read it.
		/// </summary>
		UpgradeStateInfo upgradeStateInfo = new UpgradeStateInfo();
		protected ArrayList upgradeMessages = new ArrayList();

		/// <summary>
		/// Only the upgrade id is set here; every other field keeps its declared default until the
		/// steps run.
		/// </summary>
		public ClientUpgrade(int upgradeId) {
			this.upgradeId = upgradeId;
		}

		public string ErrorText {
			get {
				return errorText;
			}
		}

		bool isSystemConversion = true;
		bool isVisualConversion = true;
		bool includeImages = true;
		bool shouldSweep = true;
		bool reportsStoredGloballyInReportsFolder = true;

		/// <summary>
		/// Main step loop. It exits when the status leaves Processing, when Finished is reached,
		/// when the bring-up-to-speed stop fires, or by returning early for a main-thread action.
		/// Every path except that early return ends with FinalSaveUpgradeTables.
		/// </summary>
		protected void ActuallyProcessUpgrade() {
			try {
				// On resume, a step whose stored status is already Succeeded is passed over first
				// so it is not run a second time.
				if (!this.firstTimeMovingToNextUpgradeStepStatus && this.upgradeStepStatuses.s_Status == ActionStatuses.Succeeded.ToString()) {
					PrepareForNextPendingAction(true);
				}

				while (UpgradeStatus == Statuses.Processing) {
					bool actionSucceeded = false;
					// The main thread has already run this step, so success means its recorded
					// status is Succeeded or still Processing.
					if (JustProcessedInMainThread) {
						JustProcessedInMainThread = false;
						actionSucceeded = this.upgradeStepStatuses.Status == ActionStatuses.Succeeded.ToString() ||
							this.upgradeStepStatuses.Status == ActionStatuses.Processing.ToString();
					} else {
						if (PendingAction == Actions.Finished) {
							UpgradeStatus = Statuses.Succeeded;
							break;
						} else if (BringUpToSpeed && PendingAction != Actions.GetUpgradeStatusTable) {
							UpgradeStatus = Statuses.GettingUpaded;
							BringUpToSpeed = false;
							break;
						}

						try {
							// Main-thread actions are only marked as started here; the return
							// leaves the method before FinalSaveUpgradeTables, and the caller must
							// run the step and call this method again.
							if (IsMainThreadAction(PendingAction)) {
								if (!firstTimeMovingToNextUpgradeStepStatus) {
									upgradeStepStatuses.StartTime = DateTime.Now;
									upgradeStepStatuses.Status = ActionStatuses.Processing.ToString();
								}
								this.UpgradeStatus = Statuses.JustProcessedInMainThread;
								return;
							} else {
								actionSucceeded = ProcessPendingAction();
							}
						} catch (Exception exc) {
                            // A step that throws is published, logged and recorded as failed, and
                            // the loop still advances through PrepareForNextPendingAction with
                            // false.
                            ExceptionManager.Publish(exc);
							actionSucceeded = false;
							errorText = exc.Message;
							this.upgradeMessages.Add(new LogMessageInfo(LogSeverity.Error, "Failure due to exception: " + exc.Message));
							this.ActionProcessed(false);
						}
					}

					PrepareForNextPendingAction(actionSucceeded);
				}
			} catch (Exception exc) {
				// Only a run still marked Processing is switched to Failed, so a status already
				// set by a step or by the loop is kept.
				if (this.UpgradeStatus == Statuses.Processing) {
					this.UpgradeStatus = Statuses.Failed;
				}
				ExceptionManager.Publish(exc);
			}

			try {
				// Runs after the loop ends; an error while saving is only published and never
				// changes the upgrade status.
				FinalSaveUpgradeTables();
			} catch (Exception exc) {
				ExceptionManager.Publish(exc);
			}
		}

		/// <summary>
		/// Selects the next step through SetNextPendingAction. If that returns false, the upgrade
		/// ends Succeeded or Failed to match actionSucceeded and PendingAction becomes Finished.
		/// Cancellation and end-of-table exceptions also end the run with Finished, and the
		/// remaining steps are closed out as Succeeded only when the last action succeeded.
		/// </summary>
		public void PrepareForNextPendingAction(bool actionSucceeded) {
			bool moveToNextActionSucceeded = false;
			while (!moveToNextActionSucceeded) {
				try {
					if (!SetNextPendingAction(actionSucceeded)) {
						UpgradeStatus = actionSucceeded ? Statuses.Succeeded : Statuses.Failed;
						PendingAction = Actions.Finished;
					}
					moveToNextActionSucceeded = true;
				} catch (RedCancellationException exc) {
					PendingAction = Actions.Finished;
					if (actionSucceeded) {
                        PopRemainingStepsandCloseout(ActionStatuses.Succeeded, currentIndex);
                    }
					this.upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, exc.Message));
					moveToNextActionSucceeded = true;
				} catch (RedEndOfTableException) {
					PendingAction = Actions.Finished;
					if (actionSucceeded) {
                        PopRemainingStepsandCloseout(ActionStatuses.Succeeded, currentIndex);
                    }
					moveToNextActionSucceeded = true;
				} catch (Exception exc) {
					// Any other exception marks the step failed, and the while loop tries
					// SetNextPendingAction again with actionSucceeded false; it keeps retrying
					// until a call does not throw a general exception.
					actionSucceeded = false;
					errorText = exc.Message;
					this.upgradeMessages.Add(new LogMessageInfo(LogSeverity.Error, "Failure due to exception: " + exc.Message));
					this.ActionProcessed(false);
				}
			}

			// previousIndex is captured after the move, so closeout works from the step index that
			// SetNextPendingAction has just set.
			if (!firstTimeMovingToNextUpgradeStepStatus) {
				int previousIndex = currentIndex;
				PopUnrelatedStepsAndCloseout(ActionStatuses.Succeeded, previousIndex);
			}
		}

		/// <summary>
		/// Marks the step as started and refreshes progress, then maps PendingAction to its
		/// handler. Every handler result passes through ActionProcessed, which also produces the
		/// return value.
		/// </summary>
		private bool ProcessPendingAction() {
			if (!firstTimeMovingToNextUpgradeStepStatus) {
				upgradeStepStatuses.StartTime = DateTime.Now;
				upgradeStepStatuses.Status = ActionStatuses.Processing.ToString();
				UpdateProgressInfo();
			}

			// 75.154 Be very careful about what you do up here.  It could get executed even when PendingAction changes in GUI thread while an outside thread has done the work.

			switch (this.PendingAction) {
				// Grouping actions have no work of their own, and they return true without calling
				// ActionProcessed.
				case Actions.DirectoryActions:
				case Actions.CollectionStyleActions:
				case Actions.TableActions:
					return true; // No action associated with this type
				case Actions.GetUpgradeStatusTable:
					return this.ActionProcessed(this.GetUpgradeStatusTable());
				case Actions.FinishPopulatingConversionSteps:
					return this.ActionProcessed(true); // Give the user a chance to see what we've done.
				case Actions.CopyFolder:
					return this.ActionProcessed(this.CopyFolder());
				case Actions.DeleteFolder:
					return this.ActionProcessed(this.DeleteFolder());
				case Actions.CreateDatabase:
					return this.ActionProcessed(this.CreateDatabase());
				case Actions.ImportRecords:
					return this.ActionProcessed(this.ImportRecords());
				case Actions.ImportSupplementals:
					return this.ActionProcessed(this.ImportSupplementals());
				case Actions.ImportMarcRecords:
					return this.ActionProcessed(this.ImportMarcRecords());
				case Actions.ImportCheckoutRecords:
					return this.ActionProcessed(this.ImportCheckoutRecords());
				case Actions.ImportTagSets:
					return this.ActionProcessed(this.ImportTagSets());
				case Actions.ImportUserInfo:
					return this.ActionProcessed(this.ImportUserInfo());
				case Actions.SetupTableSharing:
					return this.ActionProcessed(this.SetupTableSharing());
				case Actions.CopyUserCreatedReports:
					return this.ActionProcessed(this.CopyUserCreatedReports());
				case Actions.ApplyUserChangesToDefaults:
					return this.ActionProcessed(this.ApplyUserChangesToDefaults());
				case Actions.ApplyUserChangesToLexicon:
					return this.ActionProcessed(this.ApplyUserChangesToLexicon());
				case Actions.ApplyUserChangesToTblFile:
					return this.ActionProcessed(this.ApplyUserChangesToTblFile());
				case Actions.ImportQuickReportFormats:
					return this.ActionProcessed(this.ImportQuickReportFormats());
				case Actions.ImportQuickEntryFormats:
					return this.ActionProcessed(this.ImportQuickEntryFormats());
				case Actions.ImportImportExportFormats:
					return this.ActionProcessed(this.ImportImportExportFormats());
				case Actions.ImportImages:
					return this.ActionProcessed(this.ImportImages());
				case Actions.ImportMultimedia:
					return this.ActionProcessed(this.ImportMultimedia());
				case Actions.WarnAboutDbfMultimedia:
					return this.ActionProcessed(this.WarnAboutDbfMultimedia());
				case Actions.FixArchivesKeyFields:
					return this.ActionProcessed(this.FixArchivesKeyFields());
				case Actions.Sweep:
					return this.ActionProcessed(this.Sweep());
				case Actions.BackupCurrentVersionDirectory:
					return this.ActionProcessed(this.BackupCurrentVersionDirectory());
				case Actions.InstallUpdateVersionDirectory:
					return this.ActionProcessed(this.InstallUpdateVersionDirectory());
                case Actions.UpdateAppConfig:
                    return this.ActionProcessed(this.UpdateAppConfig());
				case Actions.SynchronizeDatabaseData:
					return this.ActionProcessed(this.SynchronizeDatabaseData());
				case Actions.SynchronizeDatabaseSchemas:
					return this.ActionProcessed(this.SynchronizeDatabaseSchemas()); 
				case Actions.FixImageSequenceNumbers:
					return this.ActionProcessed(this.FixImageSequenceNumbers());
				case Actions.UpdateDatabaseVersionNumber:
					return this.ActionProcessed(this.UpdateDatabaseVersionNumber()); 
				case Actions.BackupWorkstationDirectory:
					return this.ActionProcessed(this.BackupWorkstationDirectory());
				case Actions.SynchronizeWorkstationDirectory:
					return this.ActionProcessed(this.SynchronizeWorkstationDirectory());
				case Actions.PopulateLibtypRecords:
					return this.ActionProcessed(this.PopulateLibtypRecords());
				case Actions.FinalClientSpecificActions:
					return this.ActionProcessed(true);
                case Actions.ImportSavedKeywords:
                    return this.ActionProcessed(this.ImportSavedKeywords());
                case Actions.GenerateSavedFiltersReport:
                    return this.ActionProcessed(this.GenerateSavedFiltersReport());
                case Actions.AssignArchaeologyRelationships:
                    return this.ActionProcessed(this.AssignArchaeologyRelationships());
                case Actions.UpdateModelBackups:
                    return this.ActionProcessed(this.UpdateModelBackups());
                case Actions.UpdateProficioReports:
                    return this.ActionProcessed(UpdateProficioReports());
                case Actions.MigrateMultimediaFiles:
                    return this.ActionProcessed(this.MigrateMultimediaFiles());
                case Actions.UpgradeInstalledLexicons:
                    return this.ActionProcessed(this.UpgradeInstalledLexicons());
                // An action with no case here is recorded as a failure.
                default:
					return this.ActionProcessed(false);
			}
		}


		/// <summary>
		/// Case-insensitive substring test, for example keyword "required" is found in
		/// "REQUIRED;Default=1".
		/// </summary>
		private bool KeyWordExists(string constraintString, string keyWord) {
			return (constraintString.ToLower().IndexOf(keyWord.ToLower()) == -1 ? false : true);
		}

		/// <summary>
		/// Finds the first quoted span after the keyword and matches itemToFind case-insensitively
		/// against its comma-separated items. For example, 'List "RED,BLUE"' with keyword "list"
		/// and item "blue" yields the span RED,BLUE and returns true. Items are not trimmed, so
		/// "RED, BLUE" gives " BLUE", which does not match "blue". The result is false when the
		/// keyword or either quote is absent.
		/// </summary>
		private bool ConstraintItemInList(string constraintString, string keyWord, string itemToFind) {
			int keyWordPos = constraintString.ToLower().IndexOf(keyWord.ToLower());
			if (keyWordPos != -1) {
				int firstQuotePos = constraintString.ToLower().IndexOf("\"", keyWordPos + 1);
				int lastQuotePos = constraintString.ToLower().IndexOf("\"", firstQuotePos + 1);
				if (firstQuotePos != -1 && lastQuotePos != -1) {
					string[] strItems = constraintString.Substring(firstQuotePos + 1, lastQuotePos - firstQuotePos - 1).Split(',');
					foreach (string strItem in strItems) {
						if (itemToFind.ToUpper() == strItem.ToUpper()) {
							return true;
						}
					}
				}
			}
			return false;
		}

        public int UpgradeId {
			get { return upgradeId; }
		}

		/// <summary>
		/// Builds the progress caption. A collection style with no directory gives "BANC - Table -
		/// Step". A directory that is being renamed gives "Objects--&gt;Archive - Table - Step",
		/// where the arrow appears only when the destination name differs ignoring case. The table
		/// part is omitted when empty, and the step name always comes last.
		/// </summary>
		public string StepSummary {
			get {
				StringBuilder sb = new StringBuilder();
                if ((this.upgradeStateInfo.CollectionStyle != ECollectionStyle.None) && (RedString.Empty(this.upgradeStateInfo.DirectoryName))) {
					sb.Append(this.upgradeStateInfo.CollectionStyle.ToString() + " - ");
				} else if (!RedString.Empty(this.upgradeStateInfo.DirectoryName)) {
					sb.Append(this.upgradeStateInfo.DirectoryName);
					if (this.DestinationDirectory != null && this.upgradeStateInfo.DirectoryName.ToUpper() != this.DestinationDirectory.Name.ToUpper()) {
						sb.Append("-->" + this.DestinationDirectory.Name);
					}
					sb.Append(" - ");
				}

				if (!RedString.Empty(this.upgradeStateInfo.TableName)) {
					sb.Append(this.upgradeStateInfo.TableName + " - ");
				}

				sb.Append(upgradeStepStatuses.Name);
				return sb.ToString();
			}
		}

		/// <summary>
		/// Does nothing when no progress display is attached.
		/// </summary>
		private void UpdateProgressInfo() {
			if (progressInfo != null) {
				progressInfo.CurrentPosition = currentIndex;
				progressInfo.Description = StepSummary;
			}
		}


        /// <summary>
        /// Returns false if the step's visual directory is not found, and true at once if
        /// SystemMetadata already holds that directory name, so a rerun does not create it twice.
        /// Otherwise it builds the directory through RestoreDataController, and any exception there
        /// counts as false.
        /// </summary>
        private bool CreateDatabase() {
			if (this.FindVisualDirectory(this.upgradeStateInfo.DirectoryName)) {
				if (SystemMetadata.Instance[this.visualDirectories.Name] != null) {
					return true;
				}

				RestoreDataController rdc = new RestoreDataController();
				rdc.DirectoryName = this.visualDirectories.Name;
				rdc.DirectoryCaption = this.visualDirectories.Caption;
				rdc.CollectionStyle = GetCollectionStyle(this.visualDirectories.CollectionStyle);
				rdc.CustomCollectionSubStyle = GetCustomStyle(this.visualDirectories.CustomCollectionSubStyle);
				// Leaving DirectoryNumber blank because it is going to be changed when the directoryMetadata is saved.
                if (Customization.Instance.CustomizationType == CustomizationType.ALPLM && (rdc.CollectionStyle == ECollectionStyle.BANC) && (!rdc.DirectoryCaption.Contains(" (4-level)"))) {
                    rdc.DirectoryCaption += " (4-level)";
                }
				bool succeeded = false;

				try {
					succeeded = rdc.ActuallyCreateNewDirectory();
				} catch ( Exception ) {
				    // Was unable to create directory.  Because this is not directly tied to the conversion, we are just okay with it.
				}

				return succeeded;
			}
			return false;
		}

        // Episode 13648
		private bool DeleteFolder() {
			// TempPlaceholder in the stored path is swapped for TempVisualRootPath before the
			// delete; the step result is the delete result.
			string fromFolder = upgradeStepStatuses.s_ActionParameter1.Replace(ClientUpgrade.TempPlaceholder, TempVisualRootPath);

			return FileIO.DeleteDirectory(fromFolder);
		}

		/// <summary>
		/// Both paths get the same placeholder swap. The destination is deleted first so the copy
		/// starts from an empty folder, and only the copy result decides the step.
		/// </summary>
		private bool CopyFolder() {
			// Episode 13648
			string fromFolder = this.upgradeStepStatuses.s_ActionParameter1.Replace(ClientUpgrade.TempPlaceholder, TempVisualRootPath);
			string toFolder = this.upgradeStepStatuses.s_ActionParameter2.Replace(ClientUpgrade.TempPlaceholder, TempVisualRootPath);
			FileIO.DeleteDirectory(toFolder);

			return FileIO.CopyFolder(fromFolder, toFolder, false);
		}

		/// <summary>
		/// Episode 13821 Get a pre patch version backup folder name unique within this date.
		/// </summary>
		public string PrePatchVersionBackupFolder {
			// Computed once and cached. It tries suffixes 1 to 99 under ServerRootPath\Updater and
			// keeps the first that does not exist: if "...PrePatch1" exists but "...PrePatch2"
			// does not, the result is the version folder name plus "PrePatch2". If all 99 exist,
			// it stays null and is searched again on the next read.
			get {
				if (this.prePatchVersionBackupFolder == null) {
					for (int i=1; i < 100; i++) {
						string availablePrePatchVersionBackupFolder = GetVersionFolder(this.UpdateVersion) + "PrePatch" + i.ToString();
						string folderThatShouldNotExist = Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, "Updater"), availablePrePatchVersionBackupFolder);
						if (!Directory.Exists(folderThatShouldNotExist)) {
							this.prePatchVersionBackupFolder = availablePrePatchVersionBackupFolder;
							break;
						}
					}
				}
				return this.prePatchVersionBackupFolder;
			}
		}

		/// <summary>
		/// Episode 13821 8.2.49R -> 8.2.50T backup previous release to PrePatchX so it doesn't get overwritten when update attempted twice.
		/// </summary>
		/// <returns></returns>
		private bool BackupCurrentVersionDirectory() {
			// ActionParameter1 is the folder being backed up and ActionParameter2 is its backup
			// destination.
			string fromFolder = this.upgradeStepStatuses.s_ActionParameter1;
			string toFolder = this.upgradeStepStatuses.s_ActionParameter2;

            // On an 8.0 install, a missing Bin folder is logged and treated as success instead of
            // failing the copy.
            if ((fromFolder.ToUpper().Contains("\\" + "Bin".ToUpper()) && (this.currentVersion.Major == 8) && (this.currentVersion.Minor == 0)) && !Directory.Exists(fromFolder)) {
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, fromFolder + " could not be backed up because it did not exist, but that was normal for a 'Alvavik SQL Server Components' install."));
                return true;
            }
			// A missing QuateNor folder is also treated as success.
			if (fromFolder.ToUpper().Contains("\\" + "QuateNor".ToUpper()) && !Directory.Exists(fromFolder)) {
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, fromFolder + " could not be backed up because it did not exist."));
				return true;
			}

			// Episode 13821 If this isn't a PrePatch pass, change ToFolder to PrePatchX folder.  (PrePatch passes have identitical starting and ending version numbers.)
			if (this.CurrentVersion.ToString(2) == this.UpdateVersion.ToString(2)) {
				// If this is the final pass of a PrePath patch, make sure to use that folder instead, rather than the standard version folder.
				toFolder = toFolder.Replace("Version" + this.UpdateVersion.ToString(2), this.PrePatchVersionBackupFolder);
			}

			return FileIO.CopyFolder(fromFolder, toFolder, false);
		}

		/// <summary>
		/// A missing source folder is logged and counts as success, so the step never fails just
		/// because nothing is there.
		/// </summary>
		private bool BackupWorkstationDirectory() {
			string fromFolder = this.upgradeStepStatuses.s_ActionParameter1;
			string toFolder = this.upgradeStepStatuses.s_ActionParameter2;

			if (!Directory.Exists(fromFolder)) {
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Action skipped because " + fromFolder + " does not exist."));
				return true;
			}

			// A Bin source is skipped, and counted as success, whenever the destination does not
			// already contain WinUIHybridExe.exe.
			if (fromFolder.ToUpper().Contains("\\" + "Bin".ToUpper()) && !File.Exists(Path.Combine(toFolder, "WinUIHybridExe.exe"))) {
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Action skipped because Bin directory has already been backed up."));
				return true;
			}

			return FileIO.CopyFolder(fromFolder, toFolder, false);
		}

        /// <summary>
        /// Copies a folder from the update package into place; a missing source is logged and
        /// treated as success. Bin and Data\Models sources get the extra handling below before the
        /// final copy.
        /// </summary>
        private bool InstallUpdateVersionDirectory() {
            string fromFolder = this.upgradeStepStatuses.s_ActionParameter1;
            string toFolder = this.upgradeStepStatuses.s_ActionParameter2;

            if (!Directory.Exists(fromFolder)) {
                upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Action skipped because " + fromFolder + " does not exist."));
                return true;
            }

            string[] filesToIgnore = null;
            if (fromFolder.ToUpper().Contains("\\" + "Bin".ToUpper())) {
                // Don't overwrite DevExpress files inside of Bin.
                FileIO.DeleteFiles(toFolder, "DevExpress*.*");
                // The app config and user.bmp already in Bin are passed to the copy as files to
                // ignore, so the package versions do not replace them.
                filesToIgnore = new string[] {"user.bmp", ProficioAppConfigFileName};
                // Episode 13051
                string fromSynchFolder = fromFolder.ToUpper().Replace("BIN", "Synchronizer");
                string toSynchFolder = Path.Combine(SystemOptions.Instance.ServerRootPath, "Synchronizer");
                if (!Directory.Exists(toSynchFolder)) {
                    Directory.CreateDirectory(toSynchFolder);
                }
                FileIO.CopyFolder(fromSynchFolder, toSynchFolder, true);
            }
            if (fromFolder.ToUpper().Contains("\\" + "Data\\Models".ToUpper())) {
                // Extract model specs from newly updated xml model file names (into database Metadata records)
                StoreModelBackupInfo(fromFolder);
            }
            return FileIO.CopyFolder(fromFolder, toFolder, true, filesToIgnore);
        }

        /// <summary>
        /// Each file name in the folder is parsed for a collection style and sub-style, and each
        /// pair is written to database metadata; a missing folder does nothing.
        /// </summary>
        private void StoreModelBackupInfo(string directoryPath) {
            if (!Directory.Exists(directoryPath)) {
                return;
            }
            DirectoryInfo di = new DirectoryInfo(directoryPath);
            FileInfo[] modelFiles = di.GetFiles();
            ECollectionStyle collectionStyle;
            string customCollectionSubStyle;
            foreach (FileInfo fi in modelFiles) {
                DataManagementControllerBase.GetInfoFromModelBackupFileName(fi.Name, out collectionStyle, out customCollectionSubStyle);
                UpdateModelInfoInDatabaseMetadata(collectionStyle, customCollectionSubStyle);
            }
        }

        /// <summary>
        /// Upserts one metadata row per model. File names that parse to no collection style are
        /// ignored. The row is looked up by short model name, added if absent, then fully
        /// overwritten with status Backedup, the update version, and the database type and version
        /// from app settings, and saved.
        /// </summary>
        private void UpdateModelInfoInDatabaseMetadata(ECollectionStyle collectionStyle, string customCollectionSubStyle) {
            if (collectionStyle == ECollectionStyle.None) {
                return;
            }
            string modelDatabaseName = DataManagementControllerBase.GetModelDatabaseName(collectionStyle, customCollectionSubStyle);
            string shortModelDatabaseName = DataManagementControllerBase.GetShortModelDatabaseName(modelDatabaseName);
            DatabaseMetadata modelMetadata = new DatabaseMetadata();
            modelMetadata.LoadByName(shortModelDatabaseName);
            if (modelMetadata.RowCount == 0) {
                modelMetadata.AddNew();
            }
            modelMetadata.Name = shortModelDatabaseName;
            modelMetadata.Caption = modelDatabaseName + ".zip";
            modelMetadata.Category = DataDirectoryInfo.GetCategory(collectionStyle);
            modelMetadata.CollectionStyle = collectionStyle.ToString();
            modelMetadata.CustomCollectionSubStyle = customCollectionSubStyle;
            modelMetadata.Status = DatabaseStatus.Backedup.ToString();
            modelMetadata.DatabaseType = System.Configuration.ConfigurationManager.AppSettings["DatabaseType"];
            modelMetadata.DatabaseVersion = System.Configuration.ConfigurationManager.AppSettings["DatabaseVersion"];
            modelMetadata.AlvavikVersion = this.UpdateVersion.ToString();
            modelMetadata.Save();
        }

        private bool SynchronizeWorkstationDirectory() {
            string fromFolder = this.upgradeStepStatuses.s_ActionParameter1;
            string toFolder = this.upgradeStepStatuses.s_ActionParameter2;
            string[] filesToIgnore = null;
            // When synchronizing, the local app config is kept in Bin and Web.Config is kept in
            // QuateNor. Both can be only a single ignored file because the second test
            // replaces the first.
            if (fromFolder.ToUpper().Contains("\\" + "Bin".ToUpper())) {
                filesToIgnore = new string[] { ProficioAppConfigFileName };
            }
            if (fromFolder.ToUpper().Contains("\\" + "QuateNor".ToUpper())) {
                filesToIgnore = new string[] { "Web.Config" };
            }
            // Unlike InstallUpdateVersionDirectory, this always passes a trailing true flag to
            // FileIO.CopyFolder.
            return FileIO.CopyFolder(fromFolder, toFolder, true, filesToIgnore, true);
        }

        /// <summary>
        /// Fixed file name of the workstation executable's config, used both as a file to ignore
        /// during copies and to build the config paths below.
        /// </summary>
        public string ProficioAppConfigFileName {
			get {
				return "WinUIHybridExe.exe.config";
			}
		}

		/// <summary>
		/// Config path under the workstation Bin folder; UpdateAppConfig edits this file.
		/// </summary>
		public string ProficioWorkstationAppConfigPath {
			get {
				return Path.Combine(Path.Combine(SystemOptions.WorkstationRootPath, "Bin"), ProficioAppConfigFileName);
			}
		}

		/// <summary>
		/// Config path under the server Bin folder; UpdateAppConfig reads it for
		/// "&lt;UseServerValue/&gt;".
		/// </summary>
		public string ProficioServerAppConfigPath {
			get {
				return Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, "Bin"), ProficioAppConfigFileName);
			}
		}

        /// <summary>
        /// Reads the named file from the application base directory, if present. Lines starting
        /// with "l=", "p=" or "d=" (any case) set the encoded login, password and domain, and a
        /// later line with the same prefix overwrites an earlier one. All three are then decoded
        /// into the clear fields. If the file is missing, the earlier values, empty at first, are
        /// kept.
        /// </summary>
        public void GetConfig(string ConfigName) {
            string strConfig = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, ConfigName);
            if (System.IO.File.Exists(strConfig)) {
                System.IO.StreamReader sr = new System.IO.StreamReader(strConfig);
                while (!sr.EndOfStream) {
                    string temp = sr.ReadLine();
                    if (temp.ToLower().StartsWith("l=")) {
                        encLogin = temp.Substring(2);
                    }
                    if (temp.ToLower().StartsWith("p=")) {
                        encPassword = temp.Substring(2);
                    }
                    if (temp.ToLower().StartsWith("d=")) {
                        encDomain = temp.Substring(2);
                    }
                }
                sr.Close();
                clearLogin = getDecodedString(encLogin);
                clearPassword = getDecodedString(encPassword);
                clearDomain = getDecodedString(encDomain);
            }
        }
        private string encLogin = "";
        private string encPassword = "";
        private string encDomain = "";
        private string clearLogin = "";
        private string clearPassword = "";
        private string clearDomain = "";
        /// <summary>
        /// Builds the key in reverse order, one character at a time, so "abc" becomes "cba", then
        /// decodes with RedSecurity.Decode. Any exception while decoding yields an empty string.
        /// </summary>
        public static string getDecodedString(string EncryptedKey) {
            string key = "DECODING_KEY_PLACEHOLDER";
            //since we are encoding this twice before storing, we will need to reverse it twice when decoding
            string reversedVersionkey = "";
            for (int i = 0; i < key.Length; i++) {
                reversedVersionkey = key.Substring(i, 1) + reversedVersionkey;
            }
            try {
                return RedSecurity.Decode(EncryptedKey, reversedVersionkey);
            }
            catch { return ""; }
        }
        /// <summary>
        /// Loads credentials from user.config and logs on through Impersonation2 as an interactive
        /// user. The resulting handle is kept in imp, which UnImpersonateUser disposes.
        /// </summary>
        public void ImpersonateUser() {
            GetConfig("user.config");
            WindowsIdentity.GetCurrent().Impersonate();
            wi = System.Security.Principal.WindowsIdentity.GetCurrent();
            imp = Impersonation2.LogonUser(clearDomain, clearLogin, clearPassword, LogonType2.Interactive);
            wi = System.Security.Principal.WindowsIdentity.GetCurrent();
        }
        /// <summary>
        /// Must follow ImpersonateUser, since imp is only assigned there.
        /// </summary>
        public void UnImpersonateUser() {
            imp.Dispose();
        }
        /// <summary>
        /// Applies one appSettings change to the workstation config while logged on as the
        /// configured user. ActionParameter2 must be an element carrying action, key and value
        /// attributes, as in the message built below.
        /// </summary>
        private bool UpdateAppConfig() {
            ImpersonateUser();
			// Episode 16232, don't prepend RED to setting keys, only do that for Alvavik settings.

			if (!RedXmlTool.IsLikeXml(upgradeStepStatuses.s_ActionParameter2, ConfigChangeText)) {
				string exceptionMessage = "ActionParameter2 value of '" + upgradeStepStatuses.s_ActionParameter2 + "' could not be understood.  Expecting something like '" +
					 "<" + ConfigChangeText + " " + ConfigChangeActionText + "=\"AddOrUpdate\" " + ConfigChangeKeyText + "=\"ModuleOptionsMode\" " +
					 ConfigChangeValueText + "=\"UseModuleOptionsTable\"/>";
				throw new Exception(exceptionMessage);
			}

			string actionAttribValue = RedXmlTool.GetPropertyValue(ConfigChangeActionText, upgradeStepStatuses.s_ActionParameter2);
			string keyAttribValue = RedXmlTool.GetPropertyValue(ConfigChangeKeyText, upgradeStepStatuses.s_ActionParameter2);
			string valueAttribValue = RedXmlTool.GetPropertyValue(ConfigChangeValueText, upgradeStepStatuses.s_ActionParameter2);

			// The special ConfigSqlNowText value is replaced with the database server's current
			// time as text.
			if (valueAttribValue == ConfigSqlNowText) {
                valueAttribValue = UserLog.GetDatabaseServerCurrentTime().ToString();
			}

			// Added for 107.148. Episode 15400, valueAttribValue could be something like "UseServerValue", then this should use ProficioServerAppConfigPath exeConfig file.
			if (valueAttribValue == "<UseServerValue/>") {
				valueAttribValue = RedXmlTool.GetAppSetting(ProficioServerAppConfigPath,
					 "add", keyAttribValue);
			}

			// A remove action, compared ignoring case, deletes the key; any other action adds it
			// or updates it in place.
			if (actionAttribValue.ToUpper() == ConfigChangeActionRemoveText.ToUpper()) {
				RedXmlTool.RemoveAppSetting(ProficioWorkstationAppConfigPath,
					 "add", keyAttribValue);
			} else {
				RedXmlTool.UpdateOrAddAppSetting(ProficioWorkstationAppConfigPath, "add",
					 keyAttribValue, valueAttribValue);
			}
			UnImpersonateUser();
			return true;
		}
	}
}
