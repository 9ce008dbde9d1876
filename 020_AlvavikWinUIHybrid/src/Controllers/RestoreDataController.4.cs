/*
 * Runs long data-management jobs on a worker thread while a modal progress dialog is shown. The
 * jobs are loading an update zip into an existing directory, applying fixes to word usage tables
 * and archival screen settings, upgrading a restored database to the application version, checking
 * a chosen zip as a system update, and installing a custom model update. Launch methods build
 * progressInfo and formProgress, a Begin method starts the matching Actually method through a
 * delegate's BeginInvoke, and ShowDialog blocks until the completion callback stores the bool
 * result in a field and calls formProgress.Finish. The worker methods catch their own failures,
 * put the message in exceptionMessage, publish the exception and return false, then run a cleanup
 * step in finally.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Dynamic;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using System.Management;
using System.Security.Principal;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.ViewDesigner;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Properties;
using Alvavik.WinUIHybrid.UpgradeTools;
using System.CodeDom.Compiler;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Linq;

#endregion

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// Controller to support Restore Data screens
	/// </summary>
	public partial class RestoreDataController : DataManagementControllerBase
	{
		#region Load from Database Existing Directory (Update Zip File)

		/// <summary>
		/// Loads a zip file produced by backup to an existing directory. Does not recreate the database.
		/// </summary>
		/// <returns>True if successful; False otherwise. Check for exceptionMessage if unsuccessful.</returns>
		protected bool ActuallyLoadFromDatabaseUpdateZip()
		{
			#region Try/Catch/Finally
			// Called once for each value of currentStep. A CountingRecords pass extracts and
			// upgrades the data and then counts. A Transferring pass transfers and logs. Cleanup
			// runs only on the Transferring or CleaningUp passes.
			try
			{
				#region Normal Code
				if (progressInfo != null)
				{
					progressInfo.CurrentPosition = 0;
				}

				// All extraction and upgrading happens only in the counting pass, so the later
				// Transferring pass depends on TempSourceDirectory still existing from that
				// earlier call.
				if (currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords)
				{
					GetReadyForLoadFromDatabaseUpdateZip();
					ExtractDatabaseBackup(SourceDirectory);
					ExtractImagingData();
					ExtractArcobjectArtifactRelationships();
					RestoreBackupDirectory(SourceDirectory);
					// The version to compare is read from SourceDirectory, but the upgrades are
					// applied to TempSourceDirectory.
					BringRestoredDatabaseUpToDate(SourceDirectory, TempSourceDirectory);
				}
				if (currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords
					|| currentStep == LoadFromDatabaseUpdateZipSteps.Transferring)
				{
					// The flag is true on the counting pass and false on the transfer pass, so one
					// routine serves both.
					TransferDataFromUpdateZip(TempSourceDirectory, DestinationDirectory, currentStep == LoadFromDatabaseUpdateZipSteps.CountingRecords);
				}
				if (currentStep == LoadFromDatabaseUpdateZipSteps.Transferring)
					SaveMetadataForLoadFromDatabaseUpdateZip();
				#endregion
			}
			catch (Exception e)
			{
				// Even on failure, the finally block below still cleans up when the step is
				// Transferring or CleaningUp.
				exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			finally
			{
				#region Cleanup
				try
				{
					// Skipping cleanup on the counting pass keeps the temporary database alive for
					// the following Transferring pass.
					if (currentStep == LoadFromDatabaseUpdateZipSteps.Transferring
						   || currentStep == LoadFromDatabaseUpdateZipSteps.CleaningUp)
					{
						CleanupForLoadFromDatabaseUpdateZip();
					}
				}
				catch (Exception e)
				{
					// A cleanup failure overwrites exceptionMessage but does not change the return
					// value, so a successful body still returns true.
					exceptionMessage = e.Message;
					ExceptionManager.Publish(e);
				}
				#endregion
			}
			#endregion
			return true;
		}

		/// <summary>
		/// Drops the temporary SQL Server database, deletes the temporary folder, clears the user
		/// registration and empties the connection pools. The progress position then advances by
		/// one.
		/// </summary>
		public void CleanupForLoadFromDatabaseUpdateZip()
		{
			if (progressInfo != null)
			{
				progressInfo.TitleCaption = Language.TranslateMessage("Cleaning up");
				progressInfo.Description = string.Empty;
			}

			if (TempSourceDirectory != null)
			{
				AdministrateDatabaseSQL adsql = new AdministrateDatabaseSQL();
				string dataSource = ConnectionManipulator.GetDataSource(DatabaseType.SqlServer, TempSourceDirectory);
				// Connects through the common directory instead of the temporary database, since
				// SQL Server cannot drop a database that the connection is using.
				adsql.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;
				adsql.DeleteDatabase(dataSource);
				// Setting this to null means a repeated cleanup call skips the drop.
				TempSourceDirectory = null;
			}

			string zipTransferTempDirectory = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);
			FileIO.DeleteDirectory(zipTransferTempDirectory);

			RegisterUserPerformingDataManagement(string.Empty);

			// Clears every pooled SqlConnection so that no pooled connection to the dropped
			// database is handed out later.
			SqlConnection.ClearAllPools();

			if (progressInfo != null)
			{
				progressInfo.CurrentPosition++;
			}
		}

		/// <summary>
		/// Requires progressInfo to be set, because it is used here without a null check.
		/// </summary>
		private void GetReadyForLoadFromDatabaseUpdateZip()
		{
			progressInfo.TitleCaption = Language.TranslateMessage("Preparing for directory update");
			progressInfo.Description = string.Empty;
			string zipTransferTempDirectory = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupDataFolderName);
			FileIO.CreateDirectory(zipTransferTempDirectory);
			// Registering the current user makes UserPerformingDataManagement non-empty, and
			// launchers such as LaunchFixClassUsePKColumnsProcess refuse to start while it is set.
			// Cleanup resets it with an empty string.
			RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);
			progressInfo.CurrentPosition++;
		}

		private void SaveMetadataForLoadFromDatabaseUpdateZip()
		{
			// Records an Import action with the time, machine, zip path, backup option, user,
			// system code and destination directory name.
			dataManagementLog.AddNew(Guid.NewGuid(), DataManagementActions.Import.ToString(), DateTime.Now, Environment.MachineName,
				ZipFilePath, BackupOption.ToString(), RedSecurity.CurrentIdentity.Name, SystemOptions.Instance.SystemCode, DestinationDirectory.Name);
			// synchronizingLogId is linked only when it holds a Guid. A null or any other type
			// leaves the link unset.
			if (synchronizingLogId is Guid)
				dataManagementLog.SynchronizingLogId = (Guid)synchronizingLogId;
			dataManagementLog.Save();
		}

		internal void LaunchTransferFromDiskForm(DataDirectoryInfo dataDirectoryInfo)
		{
			// Opens nothing when another user is already performing a similar task.
			if (CheckForAnotherUserPerformingSimilarTask()) return;

			// Images are always included when the wizard is opened from here.
			IncludeImages = true;
			WizardLoadFromDatabaseUpdateZip f = new WizardLoadFromDatabaseUpdateZip(this, dataDirectoryInfo, true);
			f.Show();
		}

		public bool LaunchFixClassUsePKColumnsProcess(Form parentForm)
		{
			// Returns false without a message while any user is registered as performing data
			// management, or when the user does not answer Yes.
			if (!RedString.Empty(SystemOptions.Instance.UserPerformingDataManagement)) return false;
			if (QuickForms.Sure("A fix needs to be applied to all word usage tables.  It can take a long time.  Would you like to apply the fix now?") != DialogResult.Yes) return false;

			try
			{
				// The step total comes from GetTotalFixClassUsePKColumnsSteps, which uses the same
				// directory filter as the worker loop.
				progressInfo = new ProgressInfo(Language.TranslateMessage("Applying fix to word usage tables"), string.Empty, 0, GetTotalFixClassUsePKColumnsSteps());
				formProgress = new FormProgress(progressInfo);

				BeginFixClassUsePKColumns(OnFixClassUsePKColumnsCompletion, null);
				// Blocks the UI thread until OnFixClassUsePKColumnsCompletion calls Finish, by
				// which point classUsePKColumnsFixed holds the worker's result.
				formProgress.ShowDialog(parentForm);

				if (!classUsePKColumnsFixed)
					QuickForms.NormalMessage("The attempt to fix word usage tables failed due to the following error: [" + exceptionMessage + "]");
				return classUsePKColumnsFixed;
			}
			catch (RedCancellationException)
			{
				// A RedCancellationException ends the launch with false and shows no message.
				return false;
			}
		}

		/// <summary>
		/// Counts one step plus one for each directory whose schema is created and whose collection
		/// style is not Library. For example, three such directories and one Library directory give
		/// 1 + 3 = 4.
		/// </summary>
		public int GetTotalFixClassUsePKColumnsSteps()
		{
			int totalSteps = 1;
			foreach (DataDirectoryInfo dataDirectoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
			{
				if (dataDirectoryInfo.DatabaseStatus == DatabaseStatus.SchemaCreated && dataDirectoryInfo.CollectionStyle != ECollectionStyle.Library)
					totalSteps++;
			}
			return totalSteps;
		}

		protected IAsyncResult BeginFixClassUsePKColumns(AsyncCallback callback, object asyncState)
		{
			FixClassUsePKColumnsDelegate fixClassUsePKColumnsDelegate = new FixClassUsePKColumnsDelegate(ActuallyFixClassUsePKColumns);
			// BeginInvoke runs the worker on a thread-pool thread, and the callback is invoked on
			// that thread when it finishes.
			return fixClassUsePKColumnsDelegate.BeginInvoke(callback, asyncState);
		}

		protected void OnFixClassUsePKColumnsCompletion(IAsyncResult asyncResult)
		{
			// The cast to AsyncResult gives back the delegate that started the call, and EndInvoke
			// must be called on that same delegate to fetch the bool return value.
			AsyncResult result = (AsyncResult)asyncResult;
			FixClassUsePKColumnsDelegate externallyDefinedGetOrUpdateSupportFolderSizeDelegate = (FixClassUsePKColumnsDelegate)result.AsyncDelegate;

			// The result is stored before Finish so that the launcher, resumed after ShowDialog
			// returns, reads the final value.
			classUsePKColumnsFixed = externallyDefinedGetOrUpdateSupportFolderSizeDelegate.EndInvoke(asyncResult);
			formProgress.Finish();
		}

		private void GetReadyForFixClassUsePKColumns()
		{
			RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);
		}

		/// <summary>
		/// Applies FixClassUsePKColumns to each directory that passes the same filter as
		/// GetTotalFixClassUsePKColumnsSteps, one database connection at a time. The first
		/// exception stops the loop and returns false, and directories already fixed stay fixed.
		/// The user registration is cleared in every case.
		/// </summary>
		protected bool ActuallyFixClassUsePKColumns()
		{
			try
			{
				if (progressInfo != null)
				{
					progressInfo.CurrentPosition = 0;
				}

				GetReadyForFixClassUsePKColumns();

				foreach (DataDirectoryInfo dataDirectoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
				{
					if (dataDirectoryInfo.DatabaseStatus == DatabaseStatus.SchemaCreated && dataDirectoryInfo.CollectionStyle != ECollectionStyle.Library)
					{
						if (progressInfo != null)
						{
							// The position advances and the caption is shown before the directory
							// is fixed, so the dialog names the database being worked on.
							progressInfo.CurrentPosition++;
							progressInfo.Description = dataDirectoryInfo.Caption;
						}

						AdministrateDatabaseSQL transferDataDatabase = new AdministrateDatabaseSQL();
						transferDataDatabase.ConnectionString = dataDirectoryInfo.ConnectionString;
						transferDataDatabase.FixClassUsePKColumns();
					}
				}

			}
			catch (Exception e)
			{
				exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			finally
			{
				#region Cleanup
				try
				{
					CleanupForFixClassUsePKColumns();
				}
				catch (Exception e)
				{
					exceptionMessage = e.Message;
					ExceptionManager.Publish(e);
				}
				#endregion
			}

			return true;
		}

		public void CleanupForFixClassUsePKColumns()
		{
			RegisterUserPerformingDataManagement(string.Empty);
		}

		#endregion

		#region AddSummaryNoteToArchivalScreens

		public bool LaunchAddSummaryNoteToArchivalScreensProcess(Form parentForm)
		{
			// Unlike the word usage fix, there is no confirmation question; the only guard is that
			// no user is registered.
			if (!RedString.Empty(SystemOptions.Instance.UserPerformingDataManagement)) return false;

			try
			{
				// The total is fixed at 6. The worker passes progressInfo into each of its three
				// AddSummaryNoteField calls, so any movement of the position happens there.
				progressInfo = new ProgressInfo(Language.TranslateMessage("Applying fix to archival screen settings"), string.Empty, 0, 6);
				formProgress = new FormProgress(progressInfo);

				BeginAddSummaryNoteToArchivalScreens(OnAddSummaryNoteToArchivalScreensCompletion, null);
				formProgress.ShowDialog(parentForm);

				if (!summaryNoteAddedToArchivalScreens)
					QuickForms.NormalMessage("The attempt to fix archival screen settings failed due to the following error: [" + exceptionMessage + "]");
				return summaryNoteAddedToArchivalScreens;
			}
			catch (RedCancellationException)
			{
				return false;
			}
		}

		protected IAsyncResult BeginAddSummaryNoteToArchivalScreens(AsyncCallback callback, object asyncState)
		{
			AddSummaryNoteToArchivalScreensDelegate fixClassUsePKColumnsDelegate =
				new AddSummaryNoteToArchivalScreensDelegate(ActuallyAddSummaryNoteToArchivalScreens);
			// Runs ActuallyAddSummaryNoteToArchivalScreens on a thread-pool thread, and the
			// callback fires when it finishes.
			return fixClassUsePKColumnsDelegate.BeginInvoke(callback, asyncState);
		}

		protected void OnAddSummaryNoteToArchivalScreensCompletion(IAsyncResult asyncResult)
		{
			AsyncResult result = (AsyncResult)asyncResult;
			AddSummaryNoteToArchivalScreensDelegate externallyDefinedGetOrUpdateSupportFolderSizeDelegate =
				(AddSummaryNoteToArchivalScreensDelegate)result.AsyncDelegate;

			// The result field is set before Finish, so the launcher reads it once ShowDialog
			// returns.
			summaryNoteAddedToArchivalScreens = externallyDefinedGetOrUpdateSupportFolderSizeDelegate.EndInvoke(asyncResult);
			formProgress.Finish();
		}

		private void GetReadyForAddSummaryNoteToArchivalScreens()
		{
			RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);
		}

		/// <summary>
		/// Looks up the directory registered as "dbf" and adds the summary note field for three
		/// module and view pairs in order. An exception in any call skips the calls after it.
		/// </summary>
		protected bool ActuallyAddSummaryNoteToArchivalScreens()
		{
			try
			{
				if (progressInfo != null)
				{
					progressInfo.CurrentPosition = 0;
				}

				GetReadyForAddSummaryNoteToArchivalScreens();

				DataDirectoryInfo history = SystemMetadata.Instance["dbf"];
				ViewFormatsData.AddSummaryNoteField(history, ModuleNames.AR, "fileunit", 7, progressInfo);
				ViewFormatsData.AddSummaryNoteField(history, ModuleNames.LA, "biblio", 7, progressInfo);
				ViewFormatsData.AddSummaryNoteField(history, ModuleNames.VI, "biblio", 8, progressInfo);
			}
			catch (Exception e)
			{
				exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			finally
			{
				#region Cleanup
				try
				{
					CleanupForAddSummaryNoteToArchivalScreens();
				}
				catch (Exception e)
				{
					exceptionMessage = e.Message;
					ExceptionManager.Publish(e);
				}
				#endregion
			}

			return true;
		}

		public void CleanupForAddSummaryNoteToArchivalScreens()
		{
			RegisterUserPerformingDataManagement(string.Empty);
		}

		/// <summary>
		/// Compares only the major and minor parts of both versions, so 5.2.3 against 5.2.9 counts
		/// as equal and nothing runs. A newer source version throws. An older one runs every
		/// pending upgrade in the order the rows come back, and throws on the first one that logs
		/// errors, which stops the rest.
		/// </summary>
		public void BringRestoredDatabaseUpToDate(DataDirectoryInfo directoryWithVersionInfo, DataDirectoryInfo directoryToUpdate)
		{
			Version srcVersion = new Version(directoryWithVersionInfo.AlvavikVersion.Major, directoryWithVersionInfo.AlvavikVersion.Minor);
			Version destVersion = new Version(SystemOptions.AlvavikVersion.Major, SystemOptions.AlvavikVersion.Minor);

			if (srcVersion > destVersion)
			{
				throw new Exception(directoryWithVersionInfo.Name + " directory version, " + srcVersion.ToString() + ", is greater than the application version, " + destVersion.ToString() + ".  You need to update the application to at least the same version.");
			}
			else if (srcVersion == destVersion)
			{
				return;
			}
			else //(srcVersion < destVersion)
			{
				UpgradeStatus upgradeStatuses = UpgradeHelperTools.DeterminePendingUpgrades(srcVersion, destVersion, directoryToUpdate);

				// No pending upgrade rows means there is nothing to apply.
				if (upgradeStatuses == null || upgradeStatuses.RowCount == 0)
					return;

				if (progressInfo != null)
				{
					progressInfo.TitleCaption = Language.TranslateMessage("Updating data from version [" + srcVersion.ToString() + "] to [" + destVersion.ToString() + "]");
					progressInfo.Description = string.Empty;
				}
				// Each ClientUpgrade gets this separate four-step ProgressInfo instead of the
				// shared progressInfo, so upgrade progress stays apart from the outer job's
				// position.
				ProgressInfo upgradeProgressInfo = new ProgressInfo(Language.TranslateMessage("Just need a ProgressInfo object"), string.Empty, 0, 4);

				// Rewind plus do/while with MoveNext visits every row, and RowCount was checked
				// above, so the first pass through the body always has a row.
				upgradeStatuses.Rewind();
				do
				{
					Version toVersion = UpgradeHelperTools.GetToVersion(upgradeStatuses);
					// Each row gives its own UpgradeId and target version, while the source and
					// application versions stay the same for every row.
					ClientUpgrade clientUpgrade = InitializeClientUpgrade(upgradeStatuses.UpgradeId, srcVersion, destVersion, toVersion, directoryToUpdate);
					clientUpgrade.ProgressInfo = upgradeProgressInfo;

					DetermineUpgradeSteps(clientUpgrade);

					DoUpgrade(clientUpgrade);

					CheckForErrors(clientUpgrade);
				}
				while (upgradeStatuses.MoveNext());
			}
		}

		/// <summary>
		/// When no run is loaded, loads the most recent run for upgradeId using the upgrade
		/// connection string, then stamps FinishTime and saves it. If no run exists, nothing is
		/// saved. Any failure is rethrown as a new Exception with a fixed prefix and the original
		/// message.
		/// </summary>
		private void MarkCurrentRunForCompletion(ClientUpgrade clientUpgrade, int upgradeId)
		{
			try
			{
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
			catch (Exception e)
			{
				throw new Exception("Unexpected conversion problem marking upgrade run for completion.  " + e.Message);
			}
		}
		/// <summary>
		/// Only errors stop the process; warnings are counted but otherwise ignored.
		/// </summary>
		private void CheckForErrors(ClientUpgrade upgrade)
		{
			int totalWarningsCount;
			int totalErrorsCount;
			GetWarningsErrorsCounts(upgrade, out totalWarningsCount, out totalErrorsCount);
			if (totalErrorsCount > 0)
				throw new Exception("Error updating database.  Check the most recent upgrade log for details.");
		}

		/// <summary>
		/// Builds a non-system, non-visual upgrade that covers dataDirectoryVersion to
		/// applicationVersion, with toVersion as this row's target. It then closes out the most
		/// recent earlier run for this upgrade id before any new steps run.
		/// </summary>
		public ClientUpgrade InitializeClientUpgrade(int upgradeId, Version dataDirectoryVersion, Version applicationVersion, Version toVersion, DataDirectoryInfo directoryToUpdate)
		{
			ClientUpgrade clientUpgrade = new ClientUpgrade(upgradeId);
			clientUpgrade.IsSystemConversion = false;
			clientUpgrade.DestinationDirectory = directoryToUpdate;
			clientUpgrade.CurrentVersion = dataDirectoryVersion;
			clientUpgrade.UpdateVersion = applicationVersion;
			clientUpgrade.ToVersion = toVersion;
			clientUpgrade.IsVisualConversion = false;
			MarkCurrentRunForCompletion(clientUpgrade, upgradeId);

			return clientUpgrade;
		}

		/// <summary>
		/// The first synchronous pass, with BringUpToSpeed true, must leave the status at
		/// StepsDetermined; any other status throws and ends the whole upgrade chain.
		/// </summary>
		private void DetermineUpgradeSteps(ClientUpgrade clientUpgrade)
		{
			clientUpgrade.BringUpToSpeed = true;
			clientUpgrade.DoUpgradeProcessSynchronously();

			if (clientUpgrade.UpgradeStatus != UpgradeHelperTools.Statuses.StepsDetermined)
				throw new Exception("Invalid upgrade status of " + clientUpgrade.UpgradeStatus.ToString() + " when determining upgrade steps.");
		}

		/// <summary>
		/// An empty or missing upgrade log is treated as a failure and throws, instead of giving
		/// zero counts. Rows are counted by comparing the Severity text with the Error and Warning
		/// enum names.
		/// </summary>
		private void GetWarningsErrorsCounts(ClientUpgrade clientUpgrade, out int warningsCount, out int errorsCount)
		{
			warningsCount = 0;
			errorsCount = 0;
			if (clientUpgrade == null || clientUpgrade.UpgradeLog == null || clientUpgrade.UpgradeLog.RowCount == 0)
				throw new Exception("Unexpected conversion problem accessing upgrade log during GetWarningsErrorsCounts.");

			if (clientUpgrade.UpgradeLog != null && clientUpgrade.UpgradeLog.RowCount > 0)
			{
				clientUpgrade.UpgradeLog.Rewind();
				do
				{
					if (clientUpgrade.UpgradeLog.Severity == LogSeverity.Error.ToString())
						errorsCount++;
					if (clientUpgrade.UpgradeLog.Severity == LogSeverity.Warning.ToString())
						warningsCount++;
				}
				while (clientUpgrade.UpgradeLog.MoveNext());
			}
		}

		/// <summary>
		/// The second synchronous pass, with BringUpToSpeed false, runs the steps found earlier,
		/// and the run is then marked finished.
		/// </summary>
		private void DoUpgrade(ClientUpgrade clientUpgrade)
		{
			if (clientUpgrade != null && clientUpgrade.Upgrade != null && clientUpgrade.Upgrade.RowCount > 0
				&& clientUpgrade.UpgradeStepStatusesData != null && clientUpgrade.UpgradeStepStatusesData.DefaultView != null)
			{
				clientUpgrade.BringUpToSpeed = false;

				clientUpgrade.DoUpgradeProcessSynchronously(); //async doesn't work when calling multiple upgrades

				MarkCurrentRunForCompletion(clientUpgrade, clientUpgrade.Upgrade.Id);
			}
			else
				throw new Exception("Unable to perform upgrade with ID = " + clientUpgrade.Upgrade.Id.ToString());
		}

		#endregion

		#region Load from Zip File (for legacy system updates, as well as restoring a backup zip file)

		/// <summary>
		/// Decides whether the chosen zip can be installed as a system update. It resets the
		/// version and image flags, refuses when another user is busy, and accepts a .txt special
		/// import file after its name parses. Otherwise it reads the zip metadata and turns away
		/// backup, update and transfer zips with a pointer to the right option. It rejects any
		/// option outside five update types and blocks a software update that would reuse an
		/// existing directory name. It succeeds only if zipFileVersion was set by then.
		/// </summary>
		internal bool GetSoftwareUpdateInfo()
		{
			zipFileVersion = null;
			zipFileHasImages = false;

			if (CheckForAnotherUserPerformingSimilarTask()) return false;

			try
			{
				DataDirectoryInfo specialImportFileDirectoryInfo;
				string specialImportFileTableName;
				SpecialImportFileTypes specialImportFileType;
				if (ZipFileActuallySpecialImportFile && GetSpecialImportFileInfo(out specialImportFileDirectoryInfo, out specialImportFileTableName, out specialImportFileType))
				{
					// A special import file succeeds without reading zip metadata. A badly formed
					// name throws inside GetSpecialImportFileInfo instead of returning false, and
					// lands in the catch below.
					return true;
				}

				ExtractMetadata();
			}
			catch (Exception e)
            {
                // Any problem reading the file or its metadata is shown to the user and ends the
                // check with false.
                QuickForms.NormalMessage("There was a problem accessing the update zip file: [" + e.Message + "]");
                return false;
            }

			if (BackupOption == BackupOptions.BackupAll || BackupOption == BackupOptions.BackupHistories ||
				BackupOption == BackupOptions.BackupCommon || BackupOption == BackupOptions.BackupSystem)
			{
				QuickForms.NormalMessage("This is a backup zip file.  It should be used with the 'Load to Empty Directory' option instead.");
				return false;
			}

			if (BackupOption == BackupOptions.DatabaseUpdate)
			{
				QuickForms.NormalMessage("This is an update zip file.  It should be used with the 'Load from Update Zip File' option instead.");
				return false;
			}

			if (BackupOption == BackupOptions.Transfer)
			{
				QuickForms.NormalMessage("This is a transfer zip file.  It should be used with the 'Transfer from Disk' option instead.");
				return false;
			}

			if (!(BackupOption == BackupOptions.CurrentSoftwareUpdate || BackupOption == BackupOptions.CurrentDatabaseUpdate
				|| BackupOption == BackupOptions.DatabaseUpdateWithExecute || BackupOption == BackupOptions.CustomModel
				|| BackupOption == BackupOptions.GeneratedCode))
			{
				QuickForms.NormalMessage("[" + BackupOption.ToString() + "] could not be identified as a valid Alvavik system update type.  Please contact Harbor Lane Systems for assistance.");
				return false;
			}

			// Each directory name listed in the zip is checked against the system, and the first
			// one that already exists blocks the install.
			if (BackupOption == BackupOptions.CurrentSoftwareUpdate && databaseMetadata != null && databaseMetadata.RowCount > 0)
			{
				databaseMetadata.Rewind();
				do
				{
					if (SystemMetadata.Instance[databaseMetadata.Name] != null)
					{
						QuickForms.NormalMessage(databaseMetadata.Name + " (" + SystemMetadata.Instance[databaseMetadata.Name].Caption +
							") exists in the system already and has the same name as a data directory in the zip.  Cannot install this software update zip.");
						return false;
					}
				}
				while (databaseMetadata.MoveNext());
			}

			// zipFileVersion was cleared at the start, so only a value set during metadata
			// extraction passes.
			if(zipFileVersion != null)
				return true;

			QuickForms.NormalMessage("[" + ZipFilePath + "] could not be identified as a valid Alvavik system update file.  If you believe it is, please contact Harbor Lane Systems for assistance.");
			return false;
		}

		/// <summary>
		/// Splits the file name at its first three hyphens into directory name, table name and file
		/// type. For "History-Objects-Images-lost images.txt" the hyphens sit at 7, 15 and 22,
		/// giving "History", "Objects" and the text "Images" for Enum.Parse. With no third hyphen,
		/// the type ends at the first '.' after the second hyphen. A name with no hyphen makes
		/// Substring throw, and that is turned into the format message.
		/// </summary>
		public bool GetSpecialImportFileInfo(out DataDirectoryInfo _dataDirectoryInfo, out string _tableName, out SpecialImportFileTypes _fileType)
		{
			_dataDirectoryInfo = null;
			_tableName = null;
			_fileType = SpecialImportFileTypes.Undefined;

			// This special file type will expect a certain format for its name
			string zipFileActualName;
			// Only backslashes are treated as folder separators when taking the file name from the
			// path.
			int zipFilePathBackslashLocation = ZipFilePath.LastIndexOf("\\");
			if (zipFilePathBackslashLocation == -1)
			{
				zipFileActualName = ZipFilePath;
			}
			else
			{
				zipFileActualName = ZipFilePath.Substring(zipFilePathBackslashLocation + 1);
			}
			
			// Expected format:
			//   [Database Name][optional whitespace]-[optional whitespace][Table Name][optional whitespace]-[optional whitespace][Special import file type][whatever the user wants not captured, if present][end of name or '.txt']
			// Example:
			//   History-Objects-Images-this update zip fixes the lost images problem.txt, 
			//   STUFF - Objects-Appraisals.txt

			// So get the stuff...
			// 1. Get portion between hyphens for database
			// 2. Get portion between hyphens for table
			// 3. Get rest of characters up until end of file or '.' characters
			string databaseNameString = "";

			try
			{
				int hyphen1 = zipFileActualName.IndexOf('-');
				databaseNameString = zipFileActualName.Substring(0, hyphen1);
				// An unknown directory name does not throw here; it gives null, which is reported
				// after the try with its own message.
				_dataDirectoryInfo = SystemMetadata.Instance[databaseNameString];

				int hyphen2 = zipFileActualName.IndexOf('-', hyphen1 + 1);
				_tableName = zipFileActualName.Substring(hyphen1 + 1, (hyphen2 - hyphen1 - 1)).Trim();

				int endOfString = zipFileActualName.IndexOf('-', hyphen2 + 1);
				if (endOfString == -1)
				{
					endOfString = zipFileActualName.IndexOf('.', hyphen2 + 1);
				}
				_fileType = (SpecialImportFileTypes)Enum.Parse(typeof(SpecialImportFileTypes), zipFileActualName.Substring(hyphen2 + 1, (endOfString - hyphen2 - 1)).Trim());
			}
			catch
			{
				throw new Exception("The special import file name is invalid. The name is used to identify which directory, table, and special file type to use." + Environment.NewLine +
					"The expected format is '[Database Name]-[Table Name]-[Special import file type]-[any additional text].txt'" + Environment.NewLine +
					"Example names: 'History-Objects-Images-those lost images.txt', 'STUFF-Objects-Appraisals.txt'");
			}

			if (_dataDirectoryInfo == null)
				throw new Exception("Could not find '" + databaseNameString + "' database. Keep in mind that the database name expected in the file name is not the database caption or the full database name, but the short name that was entered on the 'Create New Directory' screen.");

			return true;
		}

		public bool ZipFileActuallySpecialImportFile
		{
			get
			{
				// True only for a path longer than four characters that ends in ".txt" in any
				// letter case, so a bare ".txt" does not count.
				return !RedString.Empty(ZipFilePath) && ZipFilePath.Length > 4 && (ZipFilePath.Substring(ZipFilePath.Length-4).ToLower() == ".txt");
			}
		}

		public void LaunchSoftwareUpdatesForm()
		{
			// The updates form is not opened while another user is performing a similar task.
			if (CheckForAnotherUserPerformingSimilarTask()) return;

			FormUpdates f = new FormUpdates(this);
			f.Show();
		}

		#region Custom Model Install

		public int GetTotalCustomModelInstallSteps()
		{
			int totalSteps = 6; 
			return totalSteps;
		}

		public bool LaunchCustomModelInstallProcess(Form parentForm)
		{
			try
			{
				// Uses the fixed total of 6 from GetTotalCustomModelInstallSteps for the dialog.
				progressInfo = new ProgressInfo(Language.TranslateMessage("Preparing to install software update"), string.Empty, 0, GetTotalCustomModelInstallSteps());
				formProgress = new FormProgress(progressInfo);

				BeginCustomModelInstall(OnCustomModelInstallCompletion, null);
				formProgress.ShowDialog(parentForm);

				// After ShowDialog returns, customModelInstalled holds the worker's result. On
				// success the user is told to restart so the update takes effect.
				if (customModelInstalled)
					QuickForms.NormalMessage("The update was successfully installed.  Please restart [" + SystemOptions.Instance.AlvavikProductName + "] for the update to apply properly.");
				else
					QuickForms.NormalMessage("The update could not be installed due to the following error: [" + exceptionMessage + "]");
				return customModelInstalled;
			}
			catch (RedCancellationException)
			{
				return false;
			}
		}

		protected IAsyncResult BeginCustomModelInstall(AsyncCallback callback, object asyncState)
		{
			CustomModelInstallDelegate customModelInstallDelegate = new CustomModelInstallDelegate(ActuallyCustomModelInstall);
			return customModelInstallDelegate.BeginInvoke(callback, asyncState);
		}

		protected void OnCustomModelInstallCompletion(IAsyncResult asyncResult)
		{
			// Gets back the delegate that started the install so EndInvoke can return its bool
			// result, which is stored before Finish lets the dialog close.
			AsyncResult result = (AsyncResult)asyncResult;
			CustomModelInstallDelegate customModelInstallDelegate = (CustomModelInstallDelegate)result.AsyncDelegate;

			customModelInstalled = customModelInstallDelegate.EndInvoke(asyncResult);
			formProgress.Finish();
		}

		/// <summary>
		/// Sets zipDestinationPath to the temporary folder under TRANSFER_DESTINATION_PATH, then
		/// prepares, unzips, copies model backups and the two files, runs the SQL scripts and saves
		/// metadata, in that order. The first failure skips every later step.
		/// CleanupForSoftwareUpdate runs whether or not the install succeeded.
		/// </summary>
		protected bool ActuallyCustomModelInstall()
		{
			#region Try/Catch/Finally
			try
			{
				#region Normal Code
				if (progressInfo != null)
				{
					progressInfo.CurrentPosition = 0;
				}

				zipDestinationPath = Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName);

				GetReadyForCustomModelInstall();
				UnzipCustomModelInstallFiles();
				CopyModelBackups();
				CopyNormalizationXrefFile();
				CopyReportImportActionsFile();
				ExecuteSqlScripts();
				SaveMetadataForCustomModelInstall();
				#endregion
			}
			catch (Exception e)
			{
				exceptionMessage = e.Message;
				ExceptionManager.Publish(e);
				return false;
			}
			finally
			{
				#region Cleanup
				try
				{
					CleanupForSoftwareUpdate();
				}
				catch (Exception e)
				{
					exceptionMessage = e.Message;
					ExceptionManager.Publish(e);
				}
				#endregion
			}
			#endregion
			return true;
		}
		#endregion

      #endregion
   }
}
