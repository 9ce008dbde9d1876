/*
 * Drives MARC work for the Windows Forms client in three areas. It synchronizes Red data and MARC
 * records for one or many records, showing pending changes in a verification dialog before saving.
 * It runs a MARC file import as three worker-thread steps behind a progress dialog: extract and
 * compare, derive Red changes, then save or cancel. All three steps share one MarcTools held in
 * importMarcTools, so they must run in that order through the same controller. It also runs an
 * authorities tool that scans catalog records, adds or updates authorities records and rewrites
 * catalog fields. Each authorities record it touches is pushed to MARC through a silent
 * LaunchRedToMarc call, and every step is appended to AuthoritiesTool.log.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.ImportExport;
using Alvavik.BusinessHybrid.Language;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Lexicon;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// This manages the Import MARC process.  This is designed to be put in a background thread.  The Process class
	/// must make the immediate return of process info to the user possible so that the user can start another process
	/// immediately and so that the user can replace the data in the info object as necessary.
	/// </summary>
	public class MarcController
	{
		/// <summary>
		/// Chooses the reader in ActuallyImportMarc. When true, MARCClass.MarcImport reads the
		/// file, and it needs tableModuleInfo to name the master table. When false,
		/// FoxProInterface.ImportMARCRecords reads it. Either way the file lands in the marcfmt
		/// table before ImportMarc compares it.
		/// </summary>
		public bool      UseProficioVersion;

		/// <summary>
		/// Set by ChooseImportFile or through ImportFilePath, and read on the worker thread by
		/// ActuallyImportMarc. It must therefore hold a path before LaunchImportMarcProcess starts
		/// the worker.
		/// </summary>
		private string   importFilePath;
		/// <summary>
		/// The directory that every MarcTools, connection string, field label lookup and log line
		/// in this class is built from.
		/// </summary>
		private DataDirectoryInfo directoryInfo;
		/// <summary>
		/// Created by ActuallyImportMarc, and again for each lexicon term in MELNEDOR directories.
		/// ActuallyImportMarcToRed, ActuallySaveImportMarcChanges and CancelImportMarcChanges all
		/// work on whatever instance is here. If no import has run through this controller, the
		/// first two throw inside their try blocks and report failure through exceptionMessage.
		/// </summary>
		private Alvavik.BusinessHybrid.MarcTools importMarcTools;
		/// <summary>
		/// Defaults keep existing marcfmt rows and overlay existing fields. These values live on
		/// the controller, so they carry over from one import to the next. In MELNEDOR directories
		/// the authorities tool overwrites them.
		/// </summary>
		private Alvavik.BusinessHybrid.MarcTools.DuplicateMarcfmtOptions duplicateMarcfmtOption = MarcTools.DuplicateMarcfmtOptions.KeepExistingRows;
		private Alvavik.BusinessHybrid.MarcTools.ImportUpdateOptions importUpdateOption = MarcTools.ImportUpdateOptions.OverlayExistingFields;
		/// <summary>
		/// Has no initializer, so it starts at the enum's zero value until the property sets it. It
		/// is passed to both the file reader and ImportMarc.
		/// </summary>
		MarcTools.CharacterEncodingOptions characterEncodingOption;

		/// <summary>
		/// Stays null when the one-argument constructor is used. ActuallyImportMarc passes it to
		/// FoxProInterface and dereferences it on the Proficio path.
		/// </summary>
		private Alvavik.WinUIHybrid.ApplicationFramework.TableModuleInfo tableModuleInfo = null;

		/// <summary>
		/// Written to CallNumber_1 of rows that AddAuthoritiesRecordIfAppropriate adds to its
		/// in-memory authorities cache. Rows loaded from the database hold whatever CallNumber_1
		/// they had. Later matches on a marked row are therefore neither logged nor counted as
		/// updates.
		/// </summary>
		private const string AddedByAuthoritiesToolText = "Yep";

		// used only with foreground processes
		//
		protected ProgressInfo progressInfo;
		/// <summary>
		/// Together with progressInfo above, this is shared between the UI thread and the worker.
		/// Each Launch method creates progressInfo before starting the worker, and the worker
		/// writes Description and CurrentPosition on it. The dialog displays progressInfo, and the
		/// completion callback calls Finish on the dialog.
		/// </summary>
		protected FormProgress formProgress;
		/// <summary>
		/// Each Begin method resets it to null. A worker's catch block sets it, and the Launch
		/// method reads it after ShowDialog returns to build the error text.
		/// </summary>
		protected string       exceptionMessage;
		/// <summary>
		/// Written only by the completion callbacks, from the worker method's return value, and
		/// read by the Launch methods after the dialog.
		/// </summary>
		protected bool         processSucceeded;
		/// <summary>
		/// These four counters are filled synchronously by the count pass and, after the real pass,
		/// by OnAuthoritiesToolCompletion through EndInvoke. LaunchAuthoritiesTool reads them for
		/// its warning and result messages.
		/// </summary>
		int catalogRecordsUpdated;
		int authoritiesRecordsAdded;
		int authoritiesRecordsUpdated;
		int missingAuthTypeRecords;



		#region Class Construction

		/// <summary>
		/// Initialize this with the directory that owns this.  
		/// </summary>
		public MarcController(DataDirectoryInfo directoryInfo)
		{
			// Leaves tableModuleInfo null. The RedToMarc and MarcToRed methods and the authorities
			// tool never read it, which is why AddAuthoritiesRecordIfAppropriate builds its
			// authorities-redirect controllers with this constructor.
			this.directoryInfo = directoryInfo;
		}

		/// <summary>
		/// Initialize this with the directory that owns this.  
		/// </summary>
		public MarcController(DataDirectoryInfo directoryInfo, TableModuleInfo tableModuleInfo)
		{
			// Use this form when a MARC import may take the Proficio path, because that path reads
			// tableModuleInfo.MasterEntityTableName.
			this.directoryInfo = directoryInfo;
			this.tableModuleInfo = tableModuleInfo;
		}

		#endregion Class Construction



		#region RedToMarc Update Code

		/// <summary>
		/// Call this from a user interface control like a toolbar item to perform RedToMarc
		/// </summary>
		/// <param name="mainRedTable"></param>
		/// <param name="primaryKeyValue"></param>
		public void LaunchRedToMarc(EntityTableNames mainRedTable, int primaryKeyValue)
		{
			// The interactive form: shows the verification dialog and every result message.
			LaunchRedToMarc(mainRedTable, primaryKeyValue, true);
		}

		/// <summary>
		/// Call this from a user interface control like a toolbar item to perform RedToMarc
		/// </summary>
		/// <param name="mainRedTable"></param>
		/// <param name="primaryKeyValue"></param>
		public void LaunchRedToMarc(EntityTableNames mainRedTable, int primaryKeyValue, bool showVerificationAndResults)
		{
			// With showVerificationAndResults false, no dialog or message appears at all, and
			// failures only reach ExceptionManager. AddAuthoritiesRecordIfAppropriate calls it
			// this way for each authorities record it saves.
			try
			{
				// A fresh MarcTools per call holds the pending changes. Nothing is written until
				// SaveRedToMarc, so returning early or cancelling discards them with this object.
				MarcTools marcTools = new MarcTools(this.directoryInfo);
				// A false result means RedToMarc could not build its changes. The error log rows
				// are then turned into one message.
				if (!marcTools.RedToMarc(mainRedTable, primaryKeyValue, false))
				{
					string messageText = "";
					// Concatenates every Message column with two trailing spaces. For example,
					// rows "A" and "B" give "A  B  ".
					foreach (DataRow row in marcTools.GetErrorLogTable(true).Rows)
					{
						messageText = messageText + (string)row["Message"] + "  ";
					}
					// Falls back to a generic text when the error log had no messages.
					if (RedString.Empty(messageText))
					{
						messageText = "There was an error executing RedToMarc.";
					}
					if (showVerificationAndResults)
					{
						QuickForms.ErrorMessage(messageText);					
					}
					return;
				}

				// check results (pending changes) to see if they make sense.  Give user chance to cancel before updating data.
				//
				if (marcTools.GetErrorLogTable(true).Rows.Count == 0
					&& marcTools.GetUpdateActionsTable(true).Rows.Count == 0)
				{
					// With no errors and no update actions there is nothing to show or save, so
					// the method returns without writing.
					if (showVerificationAndResults)
					{
						QuickForms.NormalMessage("No updates needed.  Alvavik data and MARC record are synchronized.");
					}
					return;
				}
				bool        fineWithChanges;
				FormRedToMarcVerification formVerification;
				// Silent mode skips the dialog and treats the pending changes as accepted.
				if (showVerificationAndResults)
				{
					formVerification = new FormRedToMarcVerification(marcTools.GetErrorLogTable(true), marcTools.GetUpdateActionsTable(true));
					formVerification.ShowDialog();
					fineWithChanges = !formVerification.IsCancelled();
				}
				else
				{
					fineWithChanges = true;
				}
				if (fineWithChanges)
				{
					// This is the only place the pending RedToMarc changes are written.
					marcTools.SaveRedToMarc();
					if (showVerificationAndResults)
					{
						QuickForms.NormalMessage("MARC record updated.");
					}
				}
				else
				{
					if (showVerificationAndResults)
					{
						QuickForms.NormalMessage("MARC record update canceled.");
					}
				}
			}
			catch (Exception ex)
			{
				// The exception is always published; the user sees it only in interactive mode.
				ExceptionManager.Publish(ex);
				if (showVerificationAndResults)
				{
					QuickForms.ErrorMessage("There was an error updating the MARC record: [" + ex.Message + "]");
				}
			}
		}

		/// <summary>
		/// Call this from a user interface control like a toolbar item to perform RedToMarc
		/// </summary>
		/// <param name="mainRedTable"></param>
		/// <param name="primaryKeyValues"></param>
		public void LaunchRedToMarc(EntityTableNames mainRedTable, int[] primaryKeyValues)
		{
			try
			{
				// One MarcTools accumulates pending actions and errors across every key. The
				// dialog then shows them together and a single SaveRedToMarc writes them all.
				MarcTools marcTools = new MarcTools(this.directoryInfo);
				// Counts keys whose RedToMarc call added at least one update action.
				int recordsUpdated = 0;
				int lastUpdateActionsTableRowCount = 0;
				foreach (int primaryKeyValue in primaryKeyValues)
				{
					marcTools.RedToMarc(mainRedTable, primaryKeyValue, false);
					// A key counts as updated when the actions table grew during its call. For
					// example, if after three keys the table has 2, 2 and 5 rows, the first and
					// third keys count, giving 2. RedToMarc's return value is not read here; its
					// errors appear in the dialog through the shared error log.
					if (marcTools.GetUpdateActionsTable(true).Rows.Count > lastUpdateActionsTableRowCount)
					{
						recordsUpdated++;
					}
					lastUpdateActionsTableRowCount = marcTools.GetUpdateActionsTable(true).Rows.Count;
				}


				// check results (pending changes) to see if they make sense.  Give user chance to cancel before updating data.
				//
				if (marcTools.GetErrorLogTable(true).Rows.Count == 0
					&& marcTools.GetUpdateActionsTable(true).Rows.Count == 0)
				{
					QuickForms.NormalMessage("No updates needed.  Alvavik data and MARC records are synchronized.");
					return;
				}
				bool        fineWithChanges;
				FormRedToMarcVerification formVerification;
				{
					// Unlike the single-key overload, this one always shows the dialog and every
					// message.
					formVerification = new FormRedToMarcVerification(marcTools.GetErrorLogTable(true), marcTools.GetUpdateActionsTable(true));
					formVerification.ShowDialog();
					fineWithChanges = !formVerification.IsCancelled();
				}
				if (fineWithChanges)
				{
					marcTools.SaveRedToMarc();
					// For example, "[2] of [3] MARC record(s) updated." when two of three keys
					// produced actions.
					QuickForms.NormalMessage("[" + recordsUpdated.ToString() + "] of [" + primaryKeyValues.Length.ToString() + "] MARC record(s) updated.");
				}
				else
				{
					QuickForms.NormalMessage("MARC record updates canceled.");
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
				QuickForms.ErrorMessage("There was an error updating MARC record(s): [" + ex.Message + "]");
			}
		}

		public void LaunchMARCPopulateFlag(EntityTableNames mainRedTable, int primaryKeyValue)
		{}

		public void LaunchMARCPopulateFlag(EntityTableNames mainRedTable, int primaryKeyValue, bool showVerificationAndResults)
		{}

		public void LaunchMARCPopulateFlag(EntityTableNames mainRedTable, int[] primaryKeyValues)
		{}

		#endregion RedToMarc Update Code



		#region MarcToRed Update Code

		/// <summary>
		/// Call this from a user interface control like a toolbar item to perform MarcToRed
		/// </summary>
		/// <param name="mainRedTable"></param>
		/// <param name="primaryKeyValue"></param>
		public void LaunchMarcToRed(EntityTableNames mainRedTable, int primaryKeyValue)
		{
			try
			{
				// A fresh MarcTools holds the pending Red changes until SaveMarcToRed, so
				// cancelling discards them.
				MarcTools marcTools = new MarcTools(this.directoryInfo);
				if (!marcTools.MarcToRed(mainRedTable, primaryKeyValue, false))
				{
					string messageText = "";
					foreach (DataRow row in marcTools.GetErrorLogTable(true).Rows)
					{
						messageText = messageText + (string)row["Message"] + "  ";
					}
					if (RedString.Empty(messageText))
					{
						messageText = "There was an error executing MarcToRed.";
					}
					QuickForms.ErrorMessage(messageText);
					return;
				}

				// Runs after a successful MarcToRed and before the no-changes check, so it runs
				// whether or not the user later saves or cancels.
				marcTools.AddAuthoritiesLogEntry();

				// check results (pending changes) to see if they make sense.  Give user chance to cancel before updating data.
				if (marcTools.GetErrorLogTable(true).Rows.Count == 0
					&& marcTools.GetUpdateActionsTable(true).Rows.Count == 0)
				{
					QuickForms.NormalMessage("No updates needed.  Alvavik data and MARC record are synchronized.");
					return;
				}
				// The same verification form as RedToMarc is reused; the flag on the next line
				// tells it the changes go from MARC into Red data.
				FormRedToMarcVerification formVerification = new FormRedToMarcVerification(marcTools.GetErrorLogTable(true), marcTools.GetUpdateActionsTable(true));
				formVerification.ActuallyMarcToRed = true;
				formVerification.ShowDialog();
				if (!formVerification.IsCancelled())
				{
					// On confirmation the Red changes are saved first, then the pending
					// authorities data that MarcToRed produced.
					marcTools.SaveMarcToRed();
					marcTools.SavePendingAuthoritiesData();
					QuickForms.NormalMessage("Alvavik data updated from the MARC record.");
				}
				else
				{
					QuickForms.NormalMessage("Alvavik data update canceled.");
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
				QuickForms.ErrorMessage("There was an error updating Alvavik data from the MARC record: [" + ex.Message + "]");
			}
		}

		public void LaunchMarcToRed(EntityTableNames mainRedTable, int[] primaryKeyValues)
		{
			try
			{
				// Mirrors the multi-key RedToMarc overload: one shared MarcTools, with a key
				// counted as updated when the actions table grew during its MarcToRed call.
				MarcTools marcTools = new MarcTools(this.directoryInfo);
				int recordsUpdated = 0;
				int lastUpdateActionsTableRowCount = 0;
				foreach (int primaryKeyValue in primaryKeyValues)
				{
					marcTools.MarcToRed(mainRedTable, primaryKeyValue, false);
					if (marcTools.GetUpdateActionsTable(true).Rows.Count > lastUpdateActionsTableRowCount)
					{
						recordsUpdated++;
					}
					lastUpdateActionsTableRowCount = marcTools.GetUpdateActionsTable(true).Rows.Count;
				}

				// Called once for the whole batch, after every key has been processed.
				marcTools.AddAuthoritiesLogEntry();

				// check results (pending changes) to see if they make sense.  Give user chance to cancel before updating data.
				if (marcTools.GetErrorLogTable(true).Rows.Count == 0
					&& marcTools.GetUpdateActionsTable(true).Rows.Count == 0)
				{
					QuickForms.NormalMessage("No updates needed.  Alvavik data and MARC records are synchronized.");
					return;
				}
				FormRedToMarcVerification formVerification = new FormRedToMarcVerification(marcTools.GetErrorLogTable(true), marcTools.GetUpdateActionsTable(true));
				formVerification.ActuallyMarcToRed = true;
				formVerification.ShowDialog();
				if (!formVerification.IsCancelled())
				{
					// Both saves run only after the user confirms, in the same order as the
					// single-key overload.
					marcTools.SaveMarcToRed();
					marcTools.SavePendingAuthoritiesData();
					QuickForms.NormalMessage("[" + recordsUpdated.ToString() + "] of [" + primaryKeyValues.Length.ToString() + "] Alvavik record(s) updated from the MARC record(s).");
				}
				else
				{
					QuickForms.NormalMessage("Alvavik data updates canceled.");
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
				QuickForms.ErrorMessage("There was an error updating Alvavik data from the MARC record(s): [" + ex.Message + "]");
			}
		}

		#endregion MarcToRed Update Code



		#region MARC Import Code

		/// <summary>
		/// Plain storage for the path that ActuallyImportMarc reads; nothing here checks that the
		/// file exists.
		/// </summary>
		public string ImportFilePath
		{
			get { return importFilePath; }
			set { importFilePath = value; }
		}

		/// <summary>
		/// Returns false only when showing the dialog throws. Cancelling returns true and leaves
		/// ImportFilePath unchanged, so a caller must check the path itself to tell a chosen file
		/// from a cancel.
		/// </summary>
		public bool ChooseImportFile()
		{
			bool thereWasAFailure = false;

			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.RestoreDirectory = true;
			// The starting folder is remembered under the key "MARCImport" and replaced below with
			// the folder of each chosen file.
			openFileDialog.InitialDirectory = DataManagementControllerBase.GetInitialFolder("MARCImport");
			openFileDialog.Multiselect = false;
			// The first filter entry offers the import extensions; the second falls back to all
			// files.
			openFileDialog.Filter = "Import files (*.rec;*.txt;*.mrc;*.dat)|*.rec;*.txt;*.mrc;*.dat|All files (*.*)|*.*";

			try
			{
				// Only an OK result changes the path and the remembered folder.
				if (DialogResult.OK == openFileDialog.ShowDialog())
				{
					ImportFilePath = openFileDialog.FileName;
					DataManagementControllerBase.SetInitialFolder(FileIO.GetDirectoryPathFromFilePath(openFileDialog.FileName), "MARCImport");
				}
			}
			catch (Exception ex)
			{
				thereWasAFailure = true;
				QuickForms.ShowOutput("[" + ex.Message + "]");
			}
			finally
			{
				// Disposed in finally, so the dialog is released whether or not ShowDialog threw.
				openFileDialog.Dispose();
				openFileDialog = null;
			}
			return !thereWasAFailure;
		}

		/// <summary>
		/// This is set when a MARC import process is launched, i.e. after the process is done, one 
		/// can go to this MarcTools object to find the status of the import process.
		/// </summary>
		public Alvavik.BusinessHybrid.MarcTools ImportMarcTools
		{
			// Null until ActuallyImportMarc has run. Afterwards it keeps the last import's state,
			// which MayNeedToUpdateRedData and the wizard steps read.
			get { return importMarcTools; }
		}

		// the duplicateMarcfmtOption and importUpdateOption are specified independently from the import
		// invocation so that they can be retained after multiple imports.
		public MarcTools.DuplicateMarcfmtOptions DuplicateMarcfmtOption
		{
			// Plain storage. ActuallyImportMarc, ActuallyImportMarcToRed and the MELNEDOR lexicon
			// import read the current value each time.
			get { return duplicateMarcfmtOption; }
			set { duplicateMarcfmtOption = value; }
		}
		public MarcTools.ImportUpdateOptions ImportUpdateOption
		{
			get { return importUpdateOption; }
			set { importUpdateOption = value; }
		}
		/// <summary>
		/// Passed both to the file reader and to ImportMarc.
		/// </summary>
		public MarcTools.CharacterEncodingOptions CharacterEncodingOption
		{
			get { return characterEncodingOption; }
			set { characterEncodingOption = value; }
		}
		/// <summary>
		/// False only when the update option is not OverlayExistingFields and a finished import's
		/// MarcTools reports no Red updates. Before any import has run it is true, because
		/// ImportMarcTools is null.
		/// </summary>
		public bool MayNeedToUpdateRedData
		{
			get { return (ImportUpdateOption == MarcTools.ImportUpdateOptions.OverlayExistingFields
				|| (ImportMarcTools == null || ImportMarcTools.MayNeedToUpdateRedData) // ImportMarcTools is not null after the user has executed an import process
				); }
		}

		/// <summary>
		/// Starts the import on a background thread via BeginInvoke of a delegate for the processing method.
		/// </summary>
		/// <param name="asyncState"></param>
		/// <returns></returns>
		protected IAsyncResult BeginImportMarc(EntityTableNames mainRedTable, AsyncCallback callback, object asyncState)
		{
			// Runs ActuallyImportMarc on a thread-pool thread through the delegate's BeginInvoke.
			// progressInfo must already exist, because the worker writes to it at once. The
			// callback receives the IAsyncResult when the method returns.
			exceptionMessage = null;
			ImportMarcDelegate importMarcDelegate = new ImportMarcDelegate(ActuallyImportMarc);
			return importMarcDelegate.BeginInvoke(mainRedTable, callback, asyncState);
		}

		/// <summary>
		/// Starts the MARC to Red step on a background thread via BeginInvoke of a delegate for the processing method.
		/// </summary>
		/// <param name="asyncState"></param>
		/// <returns></returns>
		protected IAsyncResult BeginImportMarcToRed(EntityTableNames mainRedTable, AsyncCallback callback, object asyncState)
		{
			exceptionMessage = null;
			// Same pattern as BeginImportMarc, but the delegate targets ActuallyImportMarcToRed.
			ImportMarcDelegate importMarcDelegate = new ImportMarcDelegate(ActuallyImportMarcToRed);
			return importMarcDelegate.BeginInvoke(mainRedTable, callback, asyncState);
		}

		/// <summary>
		/// Starts saving the import changes on a background thread via BeginInvoke of a delegate for the processing method.
		/// </summary>
		/// <param name="asyncState"></param>
		/// <returns></returns>
		protected IAsyncResult BeginSaveImportMarcChanges(EntityTableNames mainRedTable, AsyncCallback callback, object asyncState)
		{
			exceptionMessage = null;
			// Same pattern, but the delegate targets ActuallySaveImportMarcChanges.
			ImportMarcDelegate importMarcDelegate = new ImportMarcDelegate(ActuallySaveImportMarcChanges);
			return importMarcDelegate.BeginInvoke(mainRedTable, callback, asyncState);
		}

		/// <summary>
		/// Runs on the worker thread once the import step returns. It serves all three import steps
		/// because they share ImportMarcDelegate.
		/// </summary>
		protected void OnImportMarcCompletion(IAsyncResult asyncResult)
		{
			AsyncResult async = (AsyncResult)asyncResult;
			// Recovers the delegate from the remoting AsyncResult so EndInvoke can be called on
			// the same delegate that BeginInvoke used. EndInvoke yields the worker's bool.
			ImportMarcDelegate importMarcDelegate = (ImportMarcDelegate)async.AsyncDelegate;
			processSucceeded = importMarcDelegate.EndInvoke(asyncResult);
			// Finish is called only after processSucceeded is set, so the Launch method reads the
			// final value once its dialog returns.
			formProgress.Finish();
		}

		internal void LaunchImportMarcWizard(EntityTableNames mainRedTable)
		{
			// The wizard receives this controller, so its steps share the file path, the options
			// and importMarcTools held here.
			WizardImportMARC wizardImportMARC = new WizardImportMARC(this, mainRedTable);
			wizardImportMARC.Show();
		}

		public void LaunchImportMarcProcess(EntityTableNames mainRedTable, Form parentForm)
		{
			try
			{
				// The range 0 to 5 matches the increments in ActuallyImportMarc: 1 after setup, 3
				// after reading the file and 1 after ImportMarc.
				progressInfo = new ProgressInfo(Language.TranslateMessage("Import MARC Process"), "", 0, 5);
				// The worker starts before the progress dialog is created. Results are read only
				// after ShowDialog returns.
				BeginImportMarc(mainRedTable, new AsyncCallback(this.OnImportMarcCompletion), null);
				formProgress = new FormProgress(progressInfo);
				formProgress.ShowDialog(parentForm);
				// A false result means the worker caught an exception, and its message is in
				// exceptionMessage.
				if (!processSucceeded)
				{
					QuickForms.ErrorMessage("There was an error importing MARC record(s): [" + exceptionMessage + "]");			
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
				QuickForms.ErrorMessage("There was an error launching the MARC import process: [" + ex.Message + "]");
			}
		}

		public bool ActuallyImportMarc(EntityTableNames mainRedTable)
		{
			try
			{
				// Step 1 of the import: set up a new MarcTools, read the file into marcfmt, then
				// have ImportMarc work out the MARC changes.
				progressInfo.Description = Language.TranslateMessage("Extracting import MARC data");
				// Replaces any earlier importMarcTools, so the pending state of a previous import
				// through this controller is dropped.
				importMarcTools = new Alvavik.BusinessHybrid.MarcTools(this.directoryInfo);
				importMarcTools.PrepareForImport(mainRedTable);

				// The entities and their connection string for the main table feed
				// FoxProInterface, which is built on both branches.
				Alvavik.BusinessHybrid.Entities.EntitiesInfo entitiesForLoading = EntitiesInfoFactory.CreateEntitiesInfo(mainRedTable);
				entitiesForLoading.ConnectionString = this.directoryInfo.ConnectionStrings[mainRedTable.ToString()];
				FoxProInterface foxProInterface = new FoxProInterface(this.directoryInfo, this.tableModuleInfo, entitiesForLoading);
				progressInfo.CurrentPosition += 1;

				if (UseProficioVersion)
				{
					// Reads tableModuleInfo.MasterEntityTableName, which throws when the
					// controller was built without a TableModuleInfo. The catch below turns that
					// into a false result.
					MARCClass marc = new MARCClass();
					//  imports the marc file into the marcfmt table
					marc.MarcImport(importFilePath, tableModuleInfo.MasterEntityTableName, directoryInfo, characterEncodingOption);
				}
				else
				{
					//  imports the marc file into the marcfmt table
					foxProInterface.ImportMARCRecords(entitiesForLoading, importFilePath);
				}

				progressInfo.CurrentPosition += 3;
				progressInfo.Description = Language.TranslateMessage("Determining MARC data changes");
				// Compares the loaded marcfmt data with existing records, using the current
				// duplicate, update and encoding options.
				importMarcTools.ImportMarc(mainRedTable, duplicateMarcfmtOption, importUpdateOption, characterEncodingOption);
				progressInfo.CurrentPosition += 1;

			}
			catch (Exception ex)
			{
				// The message is kept for the UI thread, and false becomes processSucceeded in
				// OnImportMarcCompletion.
				exceptionMessage = ex.Message;
				ExceptionManager.Publish(ex);
			    return false;
			}
			return true;
		}

		public void LaunchImportMarcToRedProcess(EntityTableNames mainRedTable, Form parentForm)
		{
			try
			{
				// The range 0 to 3 matches the worker's increments of 1 before and 2 after
				// ImportMarcToRed.
				progressInfo = new ProgressInfo(Language.TranslateMessage("Import MARC Process"), Language.TranslateMessage("Determining Alvavik data changes"), 0, 3);
				BeginImportMarcToRed(mainRedTable, new AsyncCallback(this.OnImportMarcCompletion), null);
				formProgress = new FormProgress(progressInfo);
				formProgress.ShowDialog(parentForm);
				if (!processSucceeded)
				{
					QuickForms.ErrorMessage("There was an error determining Alvavik data changes: [" + exceptionMessage + "]");			
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
				QuickForms.ErrorMessage("There was an error launching the Alvavik data update process: [" + ex.Message + "]");
			}
		}

		/// <summary>
		/// Step 2 of the import, also called directly by the MELNEDOR lexicon import. It works on
		/// the importMarcTools left by step 1.
		/// </summary>
		public bool ActuallyImportMarcToRed(EntityTableNames mainRedTable)
		{
			try
			{
				progressInfo.CurrentPosition += 1;
				// Derives Red data changes from the imported MARC data with the controller's
				// current options.
				importMarcTools.ImportMarcToRed(mainRedTable, duplicateMarcfmtOption, importUpdateOption);
				progressInfo.CurrentPosition += 2;
			}
			catch (Exception ex)
			{
				exceptionMessage = ex.Message;
				ExceptionManager.Publish(ex);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Call this when it is confirmed that everything is OK on user verification of save import MARC process
		/// </summary>
		public void LaunchSaveImportMarcChanges(EntityTableNames mainRedTable, Form parentForm)
		{
			try
			{
				// The range 0 to 4 matches the four increments of 1 in
				// ActuallySaveImportMarcChanges.
				progressInfo = new ProgressInfo(Language.TranslateMessage("Import MARC Process"), "", 0, 4);
				BeginSaveImportMarcChanges(mainRedTable, new AsyncCallback(this.OnImportMarcCompletion), null);
				formProgress = new FormProgress(progressInfo);
				formProgress.ShowDialog(parentForm);
				if (!processSucceeded)
				{
					QuickForms.ErrorMessage("There was an error saving MARC import changes: [" + exceptionMessage + "]");			
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
				QuickForms.ErrorMessage("There was an error launching the MARC import save process: [" + ex.Message + "]");
			}
		}

		/// <summary>
		/// Step 3 of the import, also called directly by the MELNEDOR lexicon import. It writes Red
		/// data, then MARC data, then authorities, then removes the temporary marcfmt rows.
		/// </summary>
		public bool ActuallySaveImportMarcChanges(EntityTableNames mainRedTable)
		{
			try
			{
				// commit changes... 
				progressInfo.CurrentPosition += 1;
				progressInfo.Description = Language.TranslateMessage("Saving Alvavik data changes");
				// Red data is saved in its own try block. If this throws, the method returns
				// before any MARC step, so the marcfmt rows stay as the import left them.
				importMarcTools.SaveMarcToRed();
			}
			catch (Exception ex)
			{
				exceptionMessage = ex.Message;
				ExceptionManager.Publish(ex);
				return false;
			}
			// Runs only after the Red save succeeded.
			try
			{
				progressInfo.CurrentPosition += 1;
				progressInfo.Description = Language.TranslateMessage("Saving MARC data changes");
				// The marcfmt data is updated with new record ids before SaveRedToMarc, and this
				// order is kept.
				importMarcTools.UpdateMarcfmtDataWithNewRecordIds();
				importMarcTools.SaveRedToMarc();

				progressInfo.Description = Language.TranslateMessage("Adding Authorities records");
				// Writes the authorities data gathered by the earlier steps.
				importMarcTools.SavePendingAuthoritiesData();

				progressInfo.CurrentPosition += 1;
				progressInfo.Description = Language.TranslateMessage("Cleaning up"); // get rid of newly added "temporary" marcfmt records with negative record ids
				// Last step. If anything before it in this block throws, the negative-id rows are
				// left for CancelImportMarcChanges.
				importMarcTools.DeleteNegativeRecordIdMarcfmtRecords(mainRedTable);
                progressInfo.CurrentPosition += 1;
			}
			catch (Exception ex)
			{
				exceptionMessage = ex.Message;
				ExceptionManager.Publish(ex);
				return false;
			}
			return true;
		}

		public void CancelImportMarcChanges(EntityTableNames mainRedTable)
		{
			try
			{
				// get rid of newly added marcfmt records with negative record ids...
				if (importMarcTools != null)
				{
					// Only removes the temporary negative-id marcfmt rows. The pending changes in
					// importMarcTools are left unsaved, and nothing happens when no import has
					// run.
					importMarcTools.DeleteNegativeRecordIdMarcfmtRecords(mainRedTable);
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
				QuickForms.ErrorMessage("There was an error cleaning up canceled MARC import: [" + ex.Message + "]");
			}
		}

		#endregion MARC Import Code



		#region Authorities Tool Code

		public void LaunchAuthoritiesTool(bool promptUser, Form parentForm)
		{
			// Created before the prompt because the synchronous count pass below runs
			// ActuallyDoAuthoritiesTool, which increments CurrentPosition even when only counting.
			progressInfo = new ProgressInfo(Language.TranslateMessage("Tool"), "", 0, 5);
			// With promptUser false there is no confirmation, no count pass and no result message;
			// only the progress dialog appears.
			if (promptUser && QuickForms.Sure("The authorities tool will generate authorities records based on current Red (as opposed to MARC) \r\ndata in all fields that are authorities lookup fields. The tool will do this for all relevant\r\ncatalog records in this directory. Existing authorities records may be updated with indicator information.\r\n\r\nThe authorities tool is also designed to identify data from a pre-8.11 version and update that data\r\nto properly reflect the usage of the authorities table.\r\n\r\nAre you sure you want to run the authorities tool for this directory?") != DialogResult.Yes) return;

			try
			{
				AuthoritiesData existingAuthorities = LoadExistingAuthorities();

				// count the records without a name type first, so the user can correct them before running the tool
				//
				if (promptUser)
				{
					// The count pass runs synchronously on the UI thread with justGetCounts true.
					// It writes the counter fields directly, and missingAuthTypeRecords decides
					// whether the warning appears.
					ActuallyDoAuthoritiesTool(existingAuthorities, promptUser, out catalogRecordsUpdated, out authoritiesRecordsAdded, out authoritiesRecordsUpdated, out missingAuthTypeRecords, true);
					// The "<#>" placeholder in the text is replaced by the count, and only Yes
					// continues to the real run.
					if (missingAuthTypeRecords > 0
						&& QuickForms.SureWithCancel("Warning: \r\nName Type (Main Entry Type) is a field that determines the author/creator type (Personal name, Corporate name, Meeting name) \r\nThere are [<#>] records that do not have the Name Type entered, so these would be added to the Authorities submodule as 'personal names.'\r\n\r\nTo review and correct the Name Type entries, click [Cancel] and follow these suggestions.  \r\nUse the built-in filters to more easily review the data.\r\nUse Modify All in conjunction with the built-in filters to update the Name Type entries. \r\nAfter correcting Name Type entries, come back and run the Authorities Tool.\r\nThe Authorities Tool will change data to work properly with the current field definitions, \r\nso please do not change any data other than the Name Type until you have run the Authorities Tool.\r\n\r\nDo you want to run the Authorities Tool now anyway?".Replace("<#>", missingAuthTypeRecords.ToString())) != DialogResult.Yes)
					{
						return;
					}
				}
				// A fresh ProgressInfo, so increments made during the count pass don't carry into
				// the real run's display.
				progressInfo = new ProgressInfo(Language.TranslateMessage("Tool"), "", 0, 5);

				// The real run goes to a worker thread. The counts shown afterwards are those
				// OnAuthoritiesToolCompletion receives from EndInvoke.
				BeginAuthoritiesTool(existingAuthorities, promptUser, out catalogRecordsUpdated, out authoritiesRecordsAdded, out authoritiesRecordsUpdated, out missingAuthTypeRecords, false, new AsyncCallback(this.OnAuthoritiesToolCompletion), null);
				formProgress = new FormProgress(progressInfo);
				formProgress.ShowDialog(parentForm);
				if (!processSucceeded)
				{
					QuickForms.ErrorMessage("There was an error running the authorities tool: [" + exceptionMessage + "]");			
				}
				// Shown whenever the dialog returns and promptUser is true.
				if (promptUser)
				{
					QuickForms.NormalMessage("The authorities tool completed successfully. [" + catalogRecordsUpdated + "] catalog records were updated, [" + authoritiesRecordsAdded + "] authorities records were added, and [" + authoritiesRecordsUpdated + "] authorities records were updated." + Environment.NewLine + "See [" + AuthoritiesToolLogFilePath + "] for details.");			
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
				if (promptUser)
				{

					// The counts in this message are whatever the fields held when the exception
					// was raised in this method.
					QuickForms.ErrorMessage("The authorities tool failed with an exception: [" + ex.Message + Environment.NewLine + catalogRecordsUpdated + "] catalog records were updated and [" + authoritiesRecordsAdded + "] authorities records were added." + Environment.NewLine + "See [" + AuthoritiesToolLogFilePath + "] for details.");
				}
			}
		}

		protected IAsyncResult BeginAuthoritiesTool(AuthoritiesData existingAuthorities, bool promptUser, out int catalogRecordsUpdated, out int authoritiesRecordsAdded, out int authoritiesRecordsUpdated, out int missingAuthTypeRecords, bool justGetCounts, AsyncCallback callback, object asyncState)
		{
			// Clears the previous failure text before the worker starts.
			exceptionMessage = null;
			AuthoritiesToolDelegate authoritiesToolDelegate = new AuthoritiesToolDelegate(ActuallyDoAuthoritiesTool);
			// Runs ActuallyDoAuthoritiesTool on a thread-pool thread, with the completion callback
			// receiving the IAsyncResult.
			return authoritiesToolDelegate.BeginInvoke(existingAuthorities, promptUser, out catalogRecordsUpdated, out authoritiesRecordsAdded, out authoritiesRecordsUpdated, out missingAuthTypeRecords, false, callback, asyncState);
		}

		protected void OnAuthoritiesToolCompletion(IAsyncResult asyncResult)
		{
			AsyncResult async = (AsyncResult)asyncResult;
			AuthoritiesToolDelegate authoritiesToolDelegate = (AuthoritiesToolDelegate)async.AsyncDelegate;
			// EndInvoke hands back the worker's four out counters and its return value, writing
			// them into the controller's fields before the dialog is finished.
			processSucceeded = authoritiesToolDelegate.EndInvoke(out catalogRecordsUpdated, out authoritiesRecordsAdded, out authoritiesRecordsUpdated, out missingAuthTypeRecords, asyncResult);
			formProgress.Finish();
		}

		/// <summary>
		/// Runs the authorities tool over the tables of the directory's collection style.  With justGetCounts set,
		/// only the counts are gathered and no data is changed.
		/// </summary>
		private bool ActuallyDoAuthoritiesTool(AuthoritiesData existingAuthorities, bool promptUser, out int catalogRecordsUpdated, out int authoritiesRecordsAdded, out int authoritiesRecordsUpdated, out int missingAuthTypeRecords, bool justGetCounts)
		{
			// Out parameters start at zero. The ref helpers below add to them across every table
			// and record.
			catalogRecordsUpdated = 0;
			authoritiesRecordsAdded = 0;
			authoritiesRecordsUpdated = 0;
			missingAuthTypeRecords = 0;
			try
			{
				// MELNEDOR directories first move lexicon terms into authorities through a MARC import.
				// That import replaces existing marcfmt rows and overlays fields.
				if (this.directoryInfo.CustomCollectionSubStyle == "MELNEDOR")
				{
					// These option values stay on the controller after the tool, so later imports
					// through the same controller use them too. They are set even in the count
					// pass.
					DuplicateMarcfmtOption = MarcTools.DuplicateMarcfmtOptions.DeleteExistingRows;
					ImportUpdateOption = MarcTools.ImportUpdateOptions.OverlayExistingFields;
					// Runs in the count pass as well. There the per-term helper skips the import
					// and only counts qualifying terms.
					PopulateAuthoritiesFromLexiconMELNEDOR(existingAuthorities, promptUser, ref catalogRecordsUpdated, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, ref missingAuthTypeRecords, justGetCounts);
					progressInfo.CurrentPosition += 1;
					// Reloads the cache because the lexicon import may have added authorities rows
					// that the earlier load did not include.
					existingAuthorities = LoadExistingAuthorities();
				}

				// Custom scans the master catalog table. Archives scans person, film, oral history
				// and photograph tables with a progress step after each of the first three. Museum
				// scans photographs. Any other style scans no table.
				switch (this.directoryInfo.CollectionStyle)
				{
					case ECollectionStyle.Custom:
						ActuallyDoAuthoritiesTool(EntityTableNames.MasterCatalogBibTable, existingAuthorities, promptUser, ref catalogRecordsUpdated, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, ref missingAuthTypeRecords, justGetCounts);
						break;
					case ECollectionStyle.Archives:
						ActuallyDoAuthoritiesTool(EntityTableNames.PersonTable, existingAuthorities, promptUser, ref catalogRecordsUpdated, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, ref missingAuthTypeRecords, justGetCounts);
						progressInfo.CurrentPosition += 1;
						ActuallyDoAuthoritiesTool(EntityTableNames.FilmTable, existingAuthorities, promptUser, ref catalogRecordsUpdated, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, ref missingAuthTypeRecords, justGetCounts);
						progressInfo.CurrentPosition += 1;
						ActuallyDoAuthoritiesTool(EntityTableNames.OralHistoryTable, existingAuthorities, promptUser, ref catalogRecordsUpdated, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, ref missingAuthTypeRecords, justGetCounts);
						progressInfo.CurrentPosition += 1;
						ActuallyDoAuthoritiesTool(EntityTableNames.PhotographTable, existingAuthorities, promptUser, ref catalogRecordsUpdated, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, ref missingAuthTypeRecords, justGetCounts);
						break;
					case ECollectionStyle.Museum:
						ActuallyDoAuthoritiesTool(EntityTableNames.PhotographTable, existingAuthorities, promptUser, ref catalogRecordsUpdated, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, ref missingAuthTypeRecords, justGetCounts);
						break;
				}
				// For Archives, the three inner steps plus this one give 4, and a MELNEDOR
				// directory adds 1 more, reaching the 5 that LaunchAuthoritiesTool set.
				progressInfo.CurrentPosition += 1;
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
				// Same seven-field log layout as elsewhere, with the table, key and readable-key
				// fields left empty because the failure is not tied to one record.
				FileIO.ToFile(AuthoritiesToolLogFilePath, DateTime.Now.ToString() + "|" + directoryInfo.Name + "||||warning|" + ex.Message + Environment.NewLine, FileMode.Append);
				return false;
			}
			return true;
		}

		/// <summary>
		/// This pulls data from the lexicon and adds the data to the marcfmt table, then imports it into the authorities table.
		/// </summary>
		/// <param name="existingAuthorities"></param>
		/// <param name="promptUser"></param>
		/// <param name="catalogRecordsUpdated"></param>
		/// <param name="authoritiesRecordsAdded"></param>
		/// <param name="authoritiesRecordsUpdated"></param>
		/// <returns></returns>
		private bool PopulateAuthoritiesFromLexiconMELNEDOR(AuthoritiesData existingAuthorities, bool promptUser, ref int catalogRecordsUpdated, ref int authoritiesRecordsAdded, ref int authoritiesRecordsUpdated, ref int missingAuthTypeRecords, bool justGetCounts)
		{
			// Selects every lexicon term whose Lexicon value contains MELNEDOR anywhere, because
			// the LIKE pattern has % on both sides.
			NetTerm netTerms = new NetTerm();
			netTerms.Where.Lexicon.Operator = WhereParameter.Operand.Like;
			netTerms.Where.Lexicon.Value = "%MELNEDOR%";
			// Load returns false when no rows match, so nothing is processed or saved. Otherwise
			// the first row is current, which is why a do/while loop is used.
			if (netTerms.Query.Load())
			{
				do
				{
					ActuallyPopulateAuthoritiesFromLexiconMELNEDOR(netTerms, existingAuthorities, promptUser, ref catalogRecordsUpdated, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, ref missingAuthTypeRecords, justGetCounts);
				} while (netTerms.MoveNext());
				// Nulls are replaced before one Save for all terms. That Save persists the fields
				// ActuallyPopulateAuthoritiesFromLexiconMELNEDOR cleared.
				EntitiesInfo.ReplaceNullValuesAll(netTerms);
				netTerms.Save();
			}
			// Always true; per-term failures are only written to the log.
			return true;
		}

		private bool ActuallyPopulateAuthoritiesFromLexiconMELNEDOR(NetTerm netTerms, AuthoritiesData existingAuthorities, bool promptUser, ref int lexiconRecordsUpdated, ref int authoritiesRecordsAdded, ref int authoritiesRecordsUpdated, ref int missingAuthTypeRecords, bool justGetCounts)
		{
			try
			{
				// A term qualifies only when See_also has at least 3 characters and starts with a
				// digit. "100…" qualifies, while "ab" or "x100" does not. Because a handled term
				// has See_also cleared below, it fails this test on later runs.
				if (netTerms.s_See_also.Length < 3 || !Char.IsDigit(netTerms.s_See_also[0]))
				{
					return false;
				}

				string primaryAuthoritiesTag;
				// In the count pass everything up to the counter increment is skipped.
				if (!justGetCounts)
				{
					// A new MarcTools per term replaces importMarcTools, because the import step
					// methods called below work on that field.
					this.importMarcTools = new Alvavik.BusinessHybrid.MarcTools(this.directoryInfo);
					importMarcTools.PrepareForImport(EntityTableNames.AuthoritiesTable);
					MarcfmtData marcfmtData = new MarcfmtData();
					marcfmtData.ConnectionString = this.directoryInfo.ConnectionString;
					// Every row built for this term shares this negative record id.
					// DeleteNegativeRecordIdMarcfmtRecords in ActuallySaveImportMarcChanges later
					// removes rows with negative ids.
					int importRecordId = -2;
					marcfmtData.AddNew();
					marcfmtData.Header = "008"; // required for authorities import
					marcfmtData.Indicators = "  "; // blank indicators required
					// The value for the 008 row is built from the flags that GetValidTagsFlags
					// derives from See_also.
					marcfmtData.Marc_fld = "              " + Alvavik.BusinessHybrid.MarcTools.GetValidTags008Letters(Alvavik.BusinessHybrid.MarcTools.GetValidTagsFlags(netTerms.s_See_also));
					marcfmtData.RelatedTable = "Authorities"; // so that this record is always deleted on import to authorities, rather than shared data for master catalog table
					marcfmtData.Seq_nbr = 0;
					marcfmtData.Record_id = importRecordId;

					// The first three characters of See_also choose the primary tag. GetMarcData
					// throws on any tag outside its list, and the catch below logs that as a
					// warning and skips the term.
					string primaryAuthoritiesTagIfSlash = netTerms.s_See_also.Substring(0, 3);
					primaryAuthoritiesTag = AuthoritiesMarcInfo.GetPrimaryAuthoritiesTag(primaryAuthoritiesTagIfSlash, directoryInfo);
					
					marcfmtData.AddNew();
					marcfmtData.Record_id = importRecordId;
					marcfmtData.s_Header = primaryAuthoritiesTag;
					marcfmtData.s_Marc_fld = GetMarcData(primaryAuthoritiesTag, netTerms);
					marcfmtData.s_RelatedTable = "Authorities";
					marcfmtData.Seq_nbr = 0;

					string indicators;
					// Indicators are taken from See_also for the chosen primary tag and placed on
					// the primary-tag row.
					AuthoritiesMarcInfo.GetIndicatorsFromIndicatorsRFM(netTerms.s_See_also, primaryAuthoritiesTag, out indicators);

					marcfmtData.Indicators = indicators;

					// The whole See_also value is kept as $a on a 997 row.
					marcfmtData.AddNew();
					marcfmtData.Record_id = importRecordId;
					marcfmtData.s_Header = "997";
					marcfmtData.s_Marc_fld = "$a" + netTerms.s_See_also;
					marcfmtData.s_RelatedTable = "Authorities";
					marcfmtData.Seq_nbr = 0;

					// Note subfields 1, 4, 5 and 6 become rows tagged 699, 697, 696 and 698, each
					// added only when that subfield is not empty.
					string subjectTag = FormattedMemoTools.GetSubFieldValue(netTerms.s_Note, 1);
					if (!RedString.Empty(subjectTag))
					{
						marcfmtData.AddNew();
						marcfmtData.Record_id = importRecordId;
						marcfmtData.s_Header = "699";
						marcfmtData.s_Marc_fld = "$a" + subjectTag;
						marcfmtData.s_RelatedTable = "Authorities";
						marcfmtData.Seq_nbr = 0;
					}

					subjectTag = FormattedMemoTools.GetSubFieldValue(netTerms.s_Note, 4);
					if (!RedString.Empty(subjectTag))
					{
						marcfmtData.AddNew();
						marcfmtData.Record_id = importRecordId;
						marcfmtData.s_Header = "697";
						marcfmtData.s_Marc_fld = "$a" + subjectTag;
						marcfmtData.s_RelatedTable = "Authorities";
						marcfmtData.Seq_nbr = 0;
					}

					subjectTag = FormattedMemoTools.GetSubFieldValue(netTerms.s_Note, 5);
					if (!RedString.Empty(subjectTag))
					{
						marcfmtData.AddNew();
						marcfmtData.Record_id = importRecordId;
						marcfmtData.s_Header = "696";
						marcfmtData.s_Marc_fld = "$a" + subjectTag;
						marcfmtData.s_RelatedTable = "Authorities";
						marcfmtData.Seq_nbr = 0;
					}

					subjectTag = FormattedMemoTools.GetSubFieldValue(netTerms.s_Note, 6);
					if (!RedString.Empty(subjectTag))
					{
						marcfmtData.AddNew();
						marcfmtData.Record_id = importRecordId;
						marcfmtData.s_Header = "698";
						marcfmtData.s_Marc_fld = "$a" + subjectTag;
						marcfmtData.s_RelatedTable = "Authorities";
						marcfmtData.Seq_nbr = 0;
					}

					// Rows are saved here, before ImportMarc runs on the next lines.
					marcfmtData.Save();
					// The cleared note subfield 0, See_ref and See_also are written by the Save in
					// PopulateAuthoritiesFromLexiconMELNEDOR. Because they are cleared before the
					// import calls, that Save stores them even if a later step here throws.
					netTerms.s_Note = FormattedMemoTools.SetSubFieldValue(netTerms.s_Note, "", 0);
					netTerms.s_See_ref = "";
					netTerms.s_See_also = "";

					// Runs the same three import steps as the wizard, against the authorities
					// table. The false results of the last two only set exceptionMessage, and the
					// term is still logged and counted below. Each step also advances
					// progressInfo.
					importMarcTools.ImportMarc(EntityTableNames.AuthoritiesTable, duplicateMarcfmtOption, importUpdateOption, characterEncodingOption);
					ActuallyImportMarcToRed(EntityTableNames.AuthoritiesTable);
					ActuallySaveImportMarcChanges(EntityTableNames.AuthoritiesTable);

					string logEntryKind = "info";
					string logEntryMessage = "authorities: lexicon term '" + netTerms.s_Term + "' data added.";
					// Log layout: timestamp, directory, table (netterm here), term id, term, kind,
					// message, separated by pipes.
					FileIO.ToFile(AuthoritiesToolLogFilePath, DateTime.Now.ToString() + "|" + directoryInfo.Name + "|" + "netterm" + "|" + netTerms.s_Term_id + "|" + netTerms.s_Term + "|" + logEntryKind + "|" + logEntryMessage + Environment.NewLine, FileMode.Append);
				}
				// Bound to the caller's catalogRecordsUpdated, and incremented for each qualifying
				// term in both passes.
				lexiconRecordsUpdated++;
			}
			catch (Exception ex)
			{
				// A failure for one term is logged and skipped; the caller continues with the next
				// term.
				FileIO.ToFile(AuthoritiesToolLogFilePath, DateTime.Now.ToString() + "|" + directoryInfo.Name + "|" + "netterm" + "|" + netTerms.s_Term_id + "|" + netTerms.s_Term + "|warning|" + ex.Message + Environment.NewLine, FileMode.Append);
				return false;
			}
			return true;
		}

		private string GetMarcData(string primaryAuthoritiesTag, NetTerm netTerms)
		{
			StringBuilder marcData = new StringBuilder();
			// The field always starts with $a holding note subfield 0.
			marcData.Append("$a" + FormattedMemoTools.GetSubFieldValue(netTerms.s_Note, 0));
			string validSubfields;
			// Each supported primary tag has its own list of subfields in output order. Any other
			// tag throws.
			switch (primaryAuthoritiesTag)
			{
				case "100":
					validSubfields = "bcdeqtxyz2";
					break;
				case "110":
					validSubfields = "bcdntxyz2";
					break;
				case "111":
					validSubfields = "cdenqtxyz2";
					break;
				case "150":
					validSubfields = "bcdvxyz2";
					break;
				case "151":
					validSubfields = "vxyz2";
					break;
				case "155":
					validSubfields = "vxyz2";
					break;
				default:
					throw new Exception("Unexpected primary authorities tag: " + primaryAuthoritiesTag);
			}
			// See_ref entries are split on " ||". Each entry's first character is its subfield
			// code and its subfield 1 is the value.
			string[] subfields = (RedString.Split(netTerms.s_See_ref, " ||"));
			// Entries are emitted in the order of validSubfields, not the order of See_ref. For
			// tag 100 with entries starting q, k and d, the result is $a…$d…$q…, and then $k… from
			// the loop below.
			foreach (char subfield in validSubfields.ToCharArray())
			{
				foreach (string subfieldValue in subfields)
				{
					if (subfieldValue.Length > 0 && subfieldValue[0] == subfield)
					{
						marcData.Append("$" + subfield + FormattedMemoTools.GetSubFieldValue(subfieldValue, 1));
					}
				}
			}
			foreach (string subfieldValue in subfields)
			{
				// Entries whose code is not in the list are appended after the listed ones, in
				// their See_ref order. Empty entries are skipped in both loops.
				if (subfieldValue.Length > 0 && !validSubfields.Contains(subfieldValue.Substring(0, 1)))
				{
					marcData.Append("$" + subfieldValue[0] + FormattedMemoTools.GetSubFieldValue(subfieldValue, 1));
				}
			}
			return marcData.ToString();
		}

		private AuthoritiesData LoadExistingAuthorities()
		{
			// Only three columns are loaded: Term for lookups, CallNumber_1 for the added-this-run
			// marker, and CallNumber_2 for the tag flags.
			AuthoritiesData existingAuthorities = new AuthoritiesData();
			existingAuthorities.ConnectionString = this.directoryInfo.ConnectionStrings["authorities"];
			existingAuthorities.Query.AddResultColumn("Term");
			existingAuthorities.Query.AddResultColumn("CallNumber_1");
			existingAuthorities.Query.AddResultColumn("CallNumber_2");
			existingAuthorities.Query.AddOrderBy("Term", WhereParameter.Dir.ASC);
			existingAuthorities.Query.Load();
			// An empty result leaves no DefaultView. Adding and then deleting a row creates the
			// table so a view exists, without leaving a visible row.
			if (existingAuthorities.DefaultView == null)
			{
				// an empty table still needs a view for the lookups
				existingAuthorities.AddNew();
				existingAuthorities.MarkAsDeleted();
			}
			// DataView.FindRows searches on the Sort column, so every lookup in this class is a
			// match on Term.
			existingAuthorities.DefaultView.Sort = "Term";
			return existingAuthorities;
		}

		private bool AuthoritiesTermExists(AuthoritiesData authorities, string term)
		{
			// True when at least one row in the Term-sorted view has this exact key.
			DataRowView[] findRow = authorities.DefaultView.FindRows(term);
			return findRow != null && findRow.Length > 0;
		}

		private void ActuallyDoAuthoritiesTool(EntityTableNames tableName, AuthoritiesData existingAuthorities, bool promptUser, ref int catalogRecordsUpdated, ref int authoritiesRecordsAdded, ref int authoritiesRecordsUpdated, ref int missingAuthTypeRecords, bool justGetCounts)
		{
			// Loads every row of the table with the column list chosen in LoadEntitiesForViewing.
			EntitiesInfo entitiesForViewing = LoadEntitiesForViewing(tableName);
			// Guards the do/while loop, which handles the current row before MoveNext.
			if (entitiesForViewing.EntityForLoading.RowCount > 0)
			{
				do
				{
					ActuallyDoAuthoritiesTool(entitiesForViewing, tableName, existingAuthorities, promptUser, ref catalogRecordsUpdated, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, ref missingAuthTypeRecords, justGetCounts);
				} while (entitiesForViewing.EntityForLoading.MoveNext());
			}
		}

		private void ActuallyDoAuthoritiesTool(EntitiesInfo entitiesForViewing, EntityTableNames tableName, AuthoritiesData existingAuthorities, bool promptUser, ref int catalogRecordsUpdated, ref int authoritiesRecordsAdded, ref int authoritiesRecordsUpdated, ref int missingAuthTypeRecords, bool justGetCounts)
		{
			// MELNEDOR directories use a separate per-record routine with different field layouts
			// and indicator handling.
			if (this.directoryInfo.CustomCollectionSubStyle == "MELNEDOR")
			{
				ActuallyDoAuthoritiesToolMELNEDOR(entitiesForViewing, tableName, existingAuthorities, promptUser, ref catalogRecordsUpdated, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, ref missingAuthTypeRecords, justGetCounts);
				return;
			}

			// Collects the column changes for this one record so a single FastUpdate writes them
			// at the end.
			Hashtable entityValueInfoHashtable = new Hashtable();

			// record_id is the key for FastUpdate and the log. readableKeyValue appears only in
			// log lines.
			int primaryKeyValue = (int)entitiesForViewing.EntityForLoading.GetColumn("record_id");
			string readableKeyValue = entitiesForViewing.GetCaptionSummary(entitiesForViewing.EntityForLoading.GetCurrentDataRow());

			string author = (string)entitiesForViewing.EntityForLoading.GetColumn("author");
			string authorType;
			// The master catalog keeps the name type in Auth_type; the other tables keep it in
			// Sortable15.
			if (tableName == EntityTableNames.MasterCatalogBibTable)
			{
				authorType = (string)entitiesForViewing.EntityForLoading.GetColumn("Auth_type");
			}
			else
			{
				authorType = (string)entitiesForViewing.EntityForLoading.GetColumn("Sortable15");
			}
			// An empty type is counted in both passes. A non-empty unknown type is counted only in
			// the real pass, by the switch below.
			if (RedString.Empty(authorType))
			{
				missingAuthTypeRecords++;
			}

			// The count pass stops here, so no authorities or catalog data changes.
			if (justGetCounts) return;

			// An empty type is treated as personal name.
			string termType = RedString.Empty(authorType) ? "Personal name" : authorType;
			string authoritiesColumnName;
			// The match ignores case. For example, "Corporate Name" maps to CorporateName, while
			// "Family" falls to PersonalName and is counted as missing.
			switch (termType.ToLower())
			{
				case "personal name":
					authoritiesColumnName = "PersonalName";
					break;
				case "corporate name":
					authoritiesColumnName = "CorporateName";
					break;
				case "meeting name":
					authoritiesColumnName = "MeetingName";
					break;
				default:
					authoritiesColumnName = "PersonalName";
					termType = "Personal name";
					missingAuthTypeRecords++;
					break;
			}

			// AUTHORS AND ADDED ENTRIES ---------------------------------------------------------------
			if (tableName == EntityTableNames.MasterCatalogBibTable)
			{
				// The old Added_entry value is needed so UpdateEntityValueHashtable can log it and
				// skip the write when nothing changed.
				string addedEntry = (string)entitiesForViewing.EntityForLoading.GetColumn("Added_entry");
				// In the master catalog, " --" in the author field marks several authors.
				if (author.IndexOf(" --") != -1)
				{
					// the first author stays in the author field, the rest move to the added entry field
					string[] authors = RedString.Split(author, " --");
					// Every non-empty author gets an authorities entry, but only the first two
					// positions change catalog fields.
					for (int authorIndex = 0; authorIndex < authors.Length; authorIndex++)
					{
						string authorValue = authors[authorIndex];
						if (!RedString.Empty(authorValue))
						{
							AddAuthoritiesRecordIfAppropriate(existingAuthorities, authoritiesColumnName, termType, authorValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag100, tableName.ToString(), primaryKeyValue, readableKeyValue, "Author", ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
						}
						// For "A --B --C", Author becomes "A".
						if (authorIndex == 0)
						{
							UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, "Author", -1, author, authorValue);
						}
						else if (authorIndex == 1)
						{
							// The rest of the author text from the second author on replaces
							// Added_entry. For "A --B --C" that is "B --C", and any previous
							// Added_entry value is overwritten.
							string remainingAuthors = author.Substring(author.IndexOf(authorValue));
							UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, "Added_entry", -1, addedEntry, remainingAuthors);
						}
					}
				}
				else
				{
					// A single author is added without rewriting the field.
					if (!RedString.Empty(author))
					{
						AddAuthoritiesRecordIfAppropriate(existingAuthorities, authoritiesColumnName, termType, author, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag100, tableName.ToString(), primaryKeyValue, readableKeyValue, "author", ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
					}
					// Added entries are always recorded as personal names, whatever the author's
					// type, and the field is not rewritten.
					foreach (string addedEntryValue in RedString.Split(addedEntry, " --"))
					{
						if (!RedString.Empty(addedEntryValue))
						{
							string addedEntryTerm = FormattedMemoTools.GetSubFieldValue(addedEntryValue, 0);
							AddAuthoritiesRecordIfAppropriate(existingAuthorities, "PersonalName", "Personal name", addedEntryTerm, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag100, tableName.ToString(), primaryKeyValue, readableKeyValue, "Added_entry", ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
						}
					}
				}
			}
			else
			{
				// Sortable14 and categ_12 are read so their old values can be compared and logged
				// if the split below changes them.
				string sortable14 = (string)entitiesForViewing.EntityForLoading.GetColumn("Sortable14");
				string categ_12 = (string)entitiesForViewing.EntityForLoading.GetColumn("categ_12");
				// Outside the master catalog, subfield or repeat delimiters mark structured
				// authors split on " ||".
				if (FormattedMemoTools.HasSubfieldDelimiter(author) || FormattedMemoTools.HasRepeatDelimiter(author))
				{
					string[] authors = RedString.Split(author, " ||");
					for (int authorIndex = 0; authorIndex < authors.Length; authorIndex++)
					{
						string authorRFM = authors[authorIndex];
						if (!RedString.Empty(authorRFM))
						{
							// Subfield 0 is the name used for the authorities term; subfield 1 is
							// the detail kept apart.
							string authorName = FormattedMemoTools.GetSubFieldValue(authorRFM, 0);
							string authorDetails = FormattedMemoTools.GetSubFieldValue(authorRFM, 1);
							AddAuthoritiesRecordIfAppropriate(existingAuthorities, authoritiesColumnName, termType, authorName, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag100, tableName.ToString(), primaryKeyValue, readableKeyValue, "author", ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
							// The first author's name alone goes back into author, and its details
							// go into Sortable14.
							if (authorIndex == 0)
							{
								UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, "author", -1, author, authorName);
								UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, "Sortable14", -1, sortable14, authorDetails);
							}
							else if (authorIndex == 1)
							{
								// From the second author on, the remaining author text replaces
								// categ_12.
								string remainingAuthors = author.Substring(author.IndexOf(authorRFM));
								UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, "categ_12", -1, categ_12, remainingAuthors);
							}
						}
					}
				}
				else
				{
					if (!RedString.Empty(author))
					{
						AddAuthoritiesRecordIfAppropriate(existingAuthorities, authoritiesColumnName, termType, author, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag100, tableName.ToString(), primaryKeyValue, readableKeyValue, "author", ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
					}
					// Plain added entries get authorities entries with the author's type, and
					// categ_12 is not rewritten.
					foreach (string addedEntryValue in RedString.Split(categ_12, " ||"))
					{
						if (!RedString.Empty(addedEntryValue))
						{
							string addedEntryTerm = FormattedMemoTools.GetSubFieldValue(addedEntryValue, 0);
							AddAuthoritiesRecordIfAppropriate(existingAuthorities, authoritiesColumnName, termType, addedEntryTerm, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag100, tableName.ToString(), primaryKeyValue, readableKeyValue, "categ_12", ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
						}
					}
				}
			}

			// SUBJECT TERMS IN A RECORD -------------------------------------------------------------
			string subjectsColumnName = "categ_13";
			// Default column names apply to oral history and photograph tables. Film and person
			// tables use Sub_form, Sub_occu and Sub_func, and the master catalog uses Subjects and
			// Alt_title.
			string genreFormColumnName = "categ_6";
			string occupationColumnName = "categ_7";
			string functionColumnName = "categ_8";
			string localSubjectFieldName = "UniformTitle";
			if (tableName == EntityTableNames.FilmTable
				|| tableName == EntityTableNames.PersonTable)
			{
				genreFormColumnName = "Sub_form";
				occupationColumnName = "Sub_occu";
				functionColumnName = "Sub_func";
			}
			if (tableName == EntityTableNames.MasterCatalogBibTable)
			{
				subjectsColumnName = "Subjects";
				localSubjectFieldName = "Alt_title";
			}

			// UNIFORM TITLES ---------------------------------------------------------------------------
			string uniformTitles = (string)entitiesForViewing.EntityForLoading.GetColumn(localSubjectFieldName);
			// Uniform titles only create authorities entries; the field is never rewritten here.
			if (!RedString.Empty(uniformTitles))
			{
				// Structured values containing " __" or " ||" split on " ||", and plain lists
				// split on " --". For example, "X --Y" gives X and Y, and "X __a ||Y __b" gives
				// two structured items.
				string separator = uniformTitles.Contains(" __") || uniformTitles.Contains(" ||") ? " ||" : " --";
				foreach (string uniformTitle in RedString.Split(uniformTitles, separator))
				{
					AddAuthoritiesRecordIfAppropriate(existingAuthorities, "UniformTitle", "Uniform title", uniformTitle, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag100, tableName.ToString(), primaryKeyValue, readableKeyValue, localSubjectFieldName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
				}
			}

			// MEETING TERMS ----------------------------------------------------------------------------
			string meetingTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(subjectsColumnName);
			// Terms from the subjects column are recorded as meeting names under ValidTag111, and
			// that column is not rewritten.
			if (!RedString.Empty(meetingTerms))
			{
				string separator = meetingTerms.Contains(" __") || meetingTerms.Contains(" ||") ? " ||" : " --";
				foreach (string meetingTerm in RedString.Split(meetingTerms, separator))
				{
					AddAuthoritiesRecordIfAppropriate(existingAuthorities, "MeetingName", "Meeting name", meetingTerm, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
				}
			}

			// GENRE/FORM TERMS -------------------------------------------------------------------------
			string genreFormTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(genreFormColumnName);
			// From here on, each item is reshaped into the authorities layout and the returned
			// terms are written back to the column.
			if (!RedString.Empty(genreFormTerms))
			{
				string separator = genreFormTerms.Contains(" __") || genreFormTerms.Contains(" ||") ? " ||" : " --";
				string[] genreFormTermItems = RedString.Split(genreFormTerms, separator);
				// One slot per item. A slot holds the term returned, which is "" when no term
				// could be formed.
				string[] updatedGenreFormTerms = new string[genreFormTermItems.Length];
				int index = 0;
				foreach (string item in genreFormTermItems)
				{
					// Item subfields 0 to 5 are placed at positions 0, 2, 3, 4, 9 and 10 of the
					// new value, with empty positions in between, and the result is cleaned.
					string authoritiesFormattedMemoValue = FormattedMemoTools.CleanFormattedMemo(FormattedMemoTools.CreateFormattedMemoValue(new string[] {
						FormattedMemoTools.GetSubFieldValue(item, 0), "",
						FormattedMemoTools.GetSubFieldValue(item, 1),
						FormattedMemoTools.GetSubFieldValue(item, 2),
						FormattedMemoTools.GetSubFieldValue(item, 3), "", "", "", "",
						FormattedMemoTools.GetSubFieldValue(item, 4),
						FormattedMemoTools.GetSubFieldValue(item, 5) }));
					updatedGenreFormTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "GenreForm", "Genre/Form", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, genreFormColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
				}
				// The rewritten value is always joined with " --", even when the source used "
				// ||". UpdateEntityValueHashtable writes nothing when the result equals the old
				// value.
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, genreFormColumnName, -1, genreFormTerms, RedString.CombineStrings(updatedGenreFormTerms, " --"));
			}

			// OCCUPATION TERMS -------------------------------------------------------------------------
			string occupationTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(occupationColumnName);
			if (!RedString.Empty(occupationTerms))
			{
				string separator = occupationTerms.Contains(" __") || occupationTerms.Contains(" ||") ? " ||" : " --";
				string[] occupationTermItems = RedString.Split(occupationTerms, separator);
				string[] updatedOccupationTerms = new string[occupationTermItems.Length];
				int index = 0;
				foreach (string item in occupationTermItems)
				{
					// Same scheme as genre/form, but the occupation layout puts subfields 1 to 5
					// at positions 3, 4, 5, 10 and 11.
					string authoritiesFormattedMemoValue = FormattedMemoTools.CleanFormattedMemo(FormattedMemoTools.CreateFormattedMemoValue(new string[] {
						FormattedMemoTools.GetSubFieldValue(item, 0), "", "",
						FormattedMemoTools.GetSubFieldValue(item, 1),
						FormattedMemoTools.GetSubFieldValue(item, 2),
						FormattedMemoTools.GetSubFieldValue(item, 3), "", "", "", "",
						FormattedMemoTools.GetSubFieldValue(item, 4),
						FormattedMemoTools.GetSubFieldValue(item, 5) }));
					updatedOccupationTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "Occupation", "Occupation", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, occupationColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, occupationColumnName, -1, occupationTerms, RedString.CombineStrings(updatedOccupationTerms, " --"));
			}

			// FUNCTION TERMS ---------------------------------------------------------------------------
			string functionTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(functionColumnName);
			if (!RedString.Empty(functionTerms))
			{
				string separator = functionTerms.Contains(" __") || functionTerms.Contains(" ||") ? " ||" : " --";
				string[] functionTermItems = RedString.Split(functionTerms, separator);
				string[] updatedFunctionTerms = new string[functionTermItems.Length];
				int index = 0;
				foreach (string item in functionTermItems)
				{
					// Uses the same positions as the genre/form layout, with the Function column
					// and type.
					string authoritiesFormattedMemoValue = FormattedMemoTools.CleanFormattedMemo(FormattedMemoTools.CreateFormattedMemoValue(new string[] {
						FormattedMemoTools.GetSubFieldValue(item, 0), "",
						FormattedMemoTools.GetSubFieldValue(item, 1),
						FormattedMemoTools.GetSubFieldValue(item, 2),
						FormattedMemoTools.GetSubFieldValue(item, 3), "", "", "", "",
						FormattedMemoTools.GetSubFieldValue(item, 4),
						FormattedMemoTools.GetSubFieldValue(item, 5) }));
					updatedFunctionTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "Function", "Function", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, functionColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, functionColumnName, -1, functionTerms, RedString.CombineStrings(updatedFunctionTerms, " --"));
			}

			// CORPORATE NAME TERMS ---------------------------------------------------------------------
			subjectsColumnName = "sub_corp";
			// The column name variable is reused from here on for the corporate, geographic,
			// person and topic subject columns.
			string corporateNameTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(subjectsColumnName);
			if (!RedString.Empty(corporateNameTerms))
			{
				string separator = corporateNameTerms.Contains(" __") || corporateNameTerms.Contains(" ||") ? " ||" : " --";
				string[] corporateNameTermItems = RedString.Split(corporateNameTerms, separator);
				string[] updatedCorporateNameTerms = new string[corporateNameTermItems.Length];
				int index = 0;
				foreach (string item in corporateNameTermItems)
				{
					// The corporate layout keeps subfields 0 and 1 together, skips position 2, and
					// places subfields 2 to 6 at positions 3, 4, 8, 9 and 10.
					string authoritiesFormattedMemoValue = FormattedMemoTools.CleanFormattedMemo(FormattedMemoTools.CreateFormattedMemoValue(new string[] {
						FormattedMemoTools.GetSubFieldValue(item, 0),
						FormattedMemoTools.GetSubFieldValue(item, 1), "",
						FormattedMemoTools.GetSubFieldValue(item, 2),
						FormattedMemoTools.GetSubFieldValue(item, 3), "", "", "",
						FormattedMemoTools.GetSubFieldValue(item, 4),
						FormattedMemoTools.GetSubFieldValue(item, 5),
						FormattedMemoTools.GetSubFieldValue(item, 6) }));
					updatedCorporateNameTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "CorporateName", "Corporate name", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, -1, corporateNameTerms, RedString.CombineStrings(updatedCorporateNameTerms, " --"));
			}

			// GEOGRAPHIC TERMS -------------------------------------------------------------------------
			subjectsColumnName = "sub_geo";
			string geographicTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(subjectsColumnName);
			if (!RedString.Empty(geographicTerms))
			{
				string separator = geographicTerms.Contains(" __") || geographicTerms.Contains(" ||") ? " ||" : " --";
				string[] geographicTermItems = RedString.Split(geographicTerms, separator);
				string[] updatedGeographicTerms = new string[geographicTermItems.Length];
				int index = 0;
				foreach (string item in geographicTermItems)
				{
					string authoritiesFormattedMemoValue = FormattedMemoTools.CleanFormattedMemo(FormattedMemoTools.CreateFormattedMemoValue(new string[] {
						FormattedMemoTools.GetSubFieldValue(item, 0), "",
						FormattedMemoTools.GetSubFieldValue(item, 1),
						FormattedMemoTools.GetSubFieldValue(item, 2),
						FormattedMemoTools.GetSubFieldValue(item, 3), "", "", "", "",
						FormattedMemoTools.GetSubFieldValue(item, 4),
						FormattedMemoTools.GetSubFieldValue(item, 5) }));
					updatedGeographicTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "GeographicTerm", "Geographic term", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, -1, geographicTerms, RedString.CombineStrings(updatedGeographicTerms, " --"));
			}

			// PERSON SUBJECT TERMS ---------------------------------------------------------------------
			subjectsColumnName = "sub_pers";
			string personTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(subjectsColumnName);
			if (!RedString.Empty(personTerms))
			{
				string separator = personTerms.Contains(" __") || personTerms.Contains(" ||") ? " ||" : " --";
				string[] personTermItems = RedString.Split(personTerms, separator);
				string[] updatedPersonTerms = new string[personTermItems.Length];
				int index = 0;
				foreach (string item in personTermItems)
				{
					// Person subject terms place subfields 1 to 3 at positions 6 to 8 and leave
					// positions 1 to 5 empty.
					string authoritiesFormattedMemoValue = FormattedMemoTools.CleanFormattedMemo(FormattedMemoTools.CreateFormattedMemoValue(new string[] {
						FormattedMemoTools.GetSubFieldValue(item, 0), "", "", "", "", "",
						FormattedMemoTools.GetSubFieldValue(item, 1),
						FormattedMemoTools.GetSubFieldValue(item, 2),
						FormattedMemoTools.GetSubFieldValue(item, 3) }));
					updatedPersonTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "PersonalName", "Personal name", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, -1, personTerms, RedString.CombineStrings(updatedPersonTerms, " --"));
			}

			// TOPIC TERMS ------------------------------------------------------------------------------
			subjectsColumnName = "sub_topic";
			string topicTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(subjectsColumnName);
			if (!RedString.Empty(topicTerms))
			{
				string separator = topicTerms.Contains(" __") || topicTerms.Contains(" ||") ? " ||" : " --";
				string[] topicTermItems = RedString.Split(topicTerms, separator);
				string[] updatedTopicTerms = new string[topicTermItems.Length];
				int index = 0;
				foreach (string item in topicTermItems)
				{
					// The topic layout places subfields 0 to 6 at positions 0, 1, 3, 4, 5, 10 and
					// 11.
					string authoritiesFormattedMemoValue = FormattedMemoTools.CleanFormattedMemo(FormattedMemoTools.CreateFormattedMemoValue(new string[] {
						FormattedMemoTools.GetSubFieldValue(item, 0),
						FormattedMemoTools.GetSubFieldValue(item, 1), "",
						FormattedMemoTools.GetSubFieldValue(item, 2),
						FormattedMemoTools.GetSubFieldValue(item, 3),
						FormattedMemoTools.GetSubFieldValue(item, 4), "", "", "", "",
						FormattedMemoTools.GetSubFieldValue(item, 5),
						FormattedMemoTools.GetSubFieldValue(item, 6) }));
					updatedTopicTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "TopicTerm", "Topic term", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, null, null, null);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, -1, topicTerms, RedString.CombineStrings(updatedTopicTerms, " --"));
			}

			// One FastUpdate per record. catalogRecordsUpdated grows by one however many columns
			// changed.
			if (entityValueInfoHashtable.Count > 0)
			{
				EntitiesInfo.FastUpdate(this.directoryInfo, RedSecurity.CurrentIdentity.Name, tableName, new int[] { primaryKeyValue }, entityValueInfoHashtable, false, false, true);
				catalogRecordsUpdated++;
			}
		}

		private void GetSubjectTag(string tag, string termType, EntityTableNames tableName, int primaryKeyValue, string readableKeyValue, ref string subjectTag)
		{
			// Any non-null tag whose length is not 3, including an empty string, is logged as a
			// warning and replaced by null. For example, "65" is dropped and "650" is kept.
			subjectTag = tag;
			if (subjectTag != null && subjectTag.Length != 3)
			{
				FileIO.ToFile(this.AuthoritiesToolLogFilePath, DateTime.Now.ToString() + "|" + this.directoryInfo.Name + "|" + tableName + "|" + primaryKeyValue + "|" + readableKeyValue + "|warning|invalid tag '" + subjectTag + "' (for " + termType + ")" + Environment.NewLine, FileMode.Append);
				subjectTag = null;
			}
		}

		/// <summary>
		/// Executes the authorities tool on one record of an MELNEDOR directory.
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="existingAuthorities"></param>
		/// <param name="promptUser"></param>
		/// <param name="catalogRecordsUpdated"></param>
		/// <param name="authoritiesRecordsAdded"></param>
		/// <param name="authoritiesRecordsUpdated"></param>
		private void ActuallyDoAuthoritiesToolMELNEDOR(EntitiesInfo entitiesForViewing, EntityTableNames tableName, AuthoritiesData existingAuthorities, bool promptUser, ref int catalogRecordsUpdated, ref int authoritiesRecordsAdded, ref int authoritiesRecordsUpdated, ref int missingAuthTypeRecords, bool justGetCounts)
		{
			// Works like the general per-record routine but takes indicators and local subject
			// tags from the field subfields. It also rewrites author and categ_12 from the
			// structured values.
			Hashtable entityValueInfoHashtable = new Hashtable();

			int primaryKeyValue = (int)entitiesForViewing.EntityForLoading.GetColumn("record_id");
			string readableKeyValue = entitiesForViewing.GetCaptionSummary(entitiesForViewing.EntityForLoading.GetCurrentDataRow());

			string author = (string)entitiesForViewing.EntityForLoading.GetColumn("author");
			string termType = null;
			string authoritiesColumnName = null;
			string possibleIndicator1 = null;
			string possibleIndicator2 = null;
			// Author types never become uniform titles here, so termType is personal, corporate or
			// meeting name. Missing types are counted in both passes.
			GetTermTypeInfoMELNEDOR(author, false, out termType, out authoritiesColumnName, ref missingAuthTypeRecords);

			// The count pass stops here, so nothing else is read or changed.
			if (justGetCounts) return;

			string authoritiesFormattedMemoValue = null;

			string tmp = (string)entitiesForViewing.EntityForLoading.GetColumn("Sortable14");
			string categ_12 = (string)entitiesForViewing.EntityForLoading.GetColumn("categ_12");

			// AUTHORS IN A RECORD ----------------------------------------------------------------------
			if (FormattedMemoTools.HasSubfieldDelimiter(author) || FormattedMemoTools.HasRepeatDelimiter(author))
			{
				// Each non-empty author entry is reshaped according to termType, which came from
				// the whole author field.
				foreach (string authorRFM in RedString.Split(author, " ||"))
				{
					if (!RedString.Empty(authorRFM))
					{
						switch (termType.ToLower())
						{
							case "personal name":
								// The personal-name layout joins subfields 0, 3, 5, 1 and 2, then
								// four empty positions, then 4 and 6, all with " __".
								authoritiesFormattedMemoValue = FormattedMemoTools.GetSubFieldValue(authorRFM, 0) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 3) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 5) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 1) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 2) + " __ __ __ __ __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 4) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 6);
								// Indicators come from subfields 8 and 9 for personal and meeting
								// names, and from 7 and 8 for corporate names.
								possibleIndicator1 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(authorRFM, 8));
								possibleIndicator2 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(authorRFM, 9));
								break;
							case "corporate name":
								authoritiesFormattedMemoValue = FormattedMemoTools.GetSubFieldValue(authorRFM, 0) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 1) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 4) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 3) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 2) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 5);
								possibleIndicator1 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(authorRFM, 7));
								possibleIndicator2 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(authorRFM, 8));
								break;
							case "meeting name":
								authoritiesFormattedMemoValue = FormattedMemoTools.GetSubFieldValue(authorRFM, 0) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 3) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 4) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 2) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 1) + " __ __ __ __ __ __ __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 5) + " __" +
									FormattedMemoTools.GetSubFieldValue(authorRFM, 6);
								possibleIndicator1 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(authorRFM, 8));
								possibleIndicator2 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(authorRFM, 9));
								break;
						}
						// The returned term replaces the author value through the hashtable entry
						// below.
						string updatedAuthorRFM = AddAuthoritiesRecordIfAppropriate(existingAuthorities, authoritiesColumnName, termType, authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag100, tableName.ToString(), primaryKeyValue, readableKeyValue, "author", ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, possibleIndicator1, possibleIndicator2, null);
						UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, "author", -1, author, updatedAuthorRFM);
					}
				}
			}
			else
			{
				// A plain author keeps its text, and its indicators stay null because none were
				// parsed.
				if (!RedString.Empty(author))
				{
					AddAuthoritiesRecordIfAppropriate(existingAuthorities, authoritiesColumnName, termType, author, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag100, tableName.ToString(), primaryKeyValue, readableKeyValue, "author", ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, possibleIndicator1, possibleIndicator2, null);
				}
			}

			// Reset so added entries don't inherit the author's indicators.
			possibleIndicator1 = null;
			possibleIndicator2 = null;


			// ADDED/CONTRIBUTOR TERMS IN A RECORD ---------------------------------------------------
			if (FormattedMemoTools.HasSubfieldDelimiter(categ_12))
			{
				// Structured added entries are each classified separately, and here uniform titles
				// are allowed.
				string[] addedEntries = RedString.Split(categ_12, " ||");
				StringBuilder addedAuthoritiesRFM = new StringBuilder();
				for (int addedEntryIndex = 0; addedEntryIndex < addedEntries.Length; addedEntryIndex++)
				{
					string addedEntryRFM = addedEntries[addedEntryIndex];
					if (!RedString.Empty(addedEntryRFM))
					{
						// Sets termType and authoritiesColumnName for this entry only. The
						// plain-entry branch below reuses whatever the author classification left.
						GetTermTypeInfoMELNEDOR(addedEntryRFM, true, out termType, out authoritiesColumnName, ref missingAuthTypeRecords);
						possibleIndicator1 = MarcTools.GetRedIndicator("#"); // set to blank in any case
						possibleIndicator2 = MarcTools.GetRedIndicator("#"); // set to blank in any case
						switch (termType.ToLower())
						{
							case "personal name":
								authoritiesFormattedMemoValue = FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 0) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 3) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 5) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 1) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 2) + " __ __ __ __ __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 4) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 6);
								possibleIndicator1 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 8));
								possibleIndicator2 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 9));
								break;
							case "corporate name":
								authoritiesFormattedMemoValue = FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 0) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 1) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 4) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 3) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 2) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 5);
								possibleIndicator1 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 7));
								possibleIndicator2 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 8));
								break;
							case "meeting name":
								authoritiesFormattedMemoValue = FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 0) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 3) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 4) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 2) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 1) + " __ __ __ __ __ __ __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 5) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 6);
								possibleIndicator1 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 8));
								possibleIndicator2 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 9));
								break;
							// Uniform titles take indicators from subfields 5 and 6.
							case "uniform title":
								authoritiesFormattedMemoValue = FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 0) + " __ __ __ __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 4) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 1) + " __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 2) + " __ __ __ __ __ __ __" +
									FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 3);
								possibleIndicator1 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 5));
								possibleIndicator2 = MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(addedEntryRFM, 6));
								break;
						}
						string updatedAddedEntryRFM = AddAuthoritiesRecordIfAppropriate(existingAuthorities, authoritiesColumnName, termType, authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag100, tableName.ToString(), primaryKeyValue, readableKeyValue, "categ_12", ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, possibleIndicator1, possibleIndicator2, null);
						// Rewritten entries are joined with " ||", keeping the structured
						// separator, unlike the subject columns below.
						if (addedAuthoritiesRFM.Length > 0)
						{
							addedAuthoritiesRFM.Append(" ||");
						}
						addedAuthoritiesRFM.Append(updatedAddedEntryRFM);
					}
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, "categ_12", -1, categ_12, addedAuthoritiesRFM.ToString());
			}
			else
			{
				// Plain added entries use the author's type and column, with null indicators, and
				// categ_12 is not rewritten.
				foreach (string addedEntry in RedString.Split(categ_12, " ||"))
				{
					if (!RedString.Empty(addedEntry))
					{
						authoritiesFormattedMemoValue = FormattedMemoTools.GetSubFieldValue(addedEntry, 0);
						AddAuthoritiesRecordIfAppropriate(existingAuthorities, authoritiesColumnName, termType, authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag100, tableName.ToString(), primaryKeyValue, readableKeyValue, "categ_12", ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, possibleIndicator1, possibleIndicator2, null);
					}
				}
			}


			// SUBJECT TERMS IN A RECORD -------------------------------------------------------------
			string subjectsColumnName = "categ_13";
			// Same column choices as the general routine, except that there are no occupation or
			// function columns here.
			string genreFormColumnName = "categ_6";
			string localSubjectFieldName = "UniformTitle";
			if (tableName == EntityTableNames.FilmTable
				|| tableName == EntityTableNames.PersonTable)
			{
				genreFormColumnName = "Sub_form";
			}
			if (tableName == EntityTableNames.MasterCatalogBibTable)
			{
				subjectsColumnName = "Subjects";
				localSubjectFieldName = "Alt_title";
			}

			// UNIFORM TITLES --------------------------------------------------------------------------
			string uniformTitles = (string)entitiesForViewing.EntityForLoading.GetColumn(localSubjectFieldName);
			if (!RedString.Empty(uniformTitles))
			{
				// Unlike the general routine, uniform titles are reshaped and written back here.
				string separator = uniformTitles.Contains(" __") || uniformTitles.Contains(" ||") ? " ||" : " --";
				string[] uniformTitleItems = RedString.Split(uniformTitles, separator);
				string[] updatedUniformTitles = new string[uniformTitleItems.Length];
				int index = 0;
				foreach (string item in uniformTitleItems)
				{
					authoritiesFormattedMemoValue = FormattedMemoTools.GetSubFieldValue(item, 0) + " __ __ __ __" +
						FormattedMemoTools.GetSubFieldValue(item, 4) + " __" +
						FormattedMemoTools.GetSubFieldValue(item, 1) + " __" +
						FormattedMemoTools.GetSubFieldValue(item, 2) + " __ __ __ __ __ __ __" +
						FormattedMemoTools.GetSubFieldValue(item, 3) + " __ __ __ __ __" +
						FormattedMemoTools.GetSubFieldValue(item, 5);
					// Indicators come only from delimited items; plain items pass null.
					possibleIndicator1 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 6)) : null;
					possibleIndicator2 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 7)) : null;
					updatedUniformTitles[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "UniformTitle", "Uniform title", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag100, tableName.ToString(), primaryKeyValue, readableKeyValue, localSubjectFieldName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, possibleIndicator1, possibleIndicator2, null);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, localSubjectFieldName, -1, uniformTitles, RedString.CombineStrings(updatedUniformTitles, " --"));
			}

			// Shared by all the subject loops below. GetSubjectTag overwrites it for every item,
			// so a value never carries over to the next item.
			string localSubjectTag = null;

			// MEETING TERMS ---------------------------------------------------------------------------
			string meetingTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(subjectsColumnName);
			// Meeting-name subjects come from the subjects column and are written back.
			if (!RedString.Empty(meetingTerms))
			{
				string separator = meetingTerms.Contains(" __") || meetingTerms.Contains(" ||") ? " ||" : " --";
				string[] meetingTermItems = RedString.Split(meetingTerms, separator);
				string[] updatedMeetingTerms = new string[meetingTermItems.Length];
				int index = 0;
				foreach (string item in meetingTermItems)
				{
					// Items are reshaped from subfields 0 to 10 into the meeting layout. The tag
					// is in subfield 11 and the indicators in 12 and 13.
					authoritiesFormattedMemoValue = FormattedMemoTools.GetSubFieldValue(item, 0) + " __" +
						FormattedMemoTools.GetSubFieldValue(item, 3) + " __" +
						FormattedMemoTools.GetSubFieldValue(item, 4) + " __" +
						FormattedMemoTools.GetSubFieldValue(item, 2) + " __" +
						FormattedMemoTools.GetSubFieldValue(item, 1) + " __ __ __ __" +
						FormattedMemoTools.GetSubFieldValue(item, 7) + " __" +
						FormattedMemoTools.GetSubFieldValue(item, 8) + " __" +
						FormattedMemoTools.GetSubFieldValue(item, 9) + " __" +
						FormattedMemoTools.GetSubFieldValue(item, 5) + " __" +
						FormattedMemoTools.GetSubFieldValue(item, 6) + " __ __ __ __ __" +
						FormattedMemoTools.GetSubFieldValue(item, 10);
					possibleIndicator1 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 12)) : null;
					possibleIndicator2 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 13)) : null;
					// An invalid tag is logged and passed on as null.
					GetSubjectTag(FormattedMemoTools.GetSubFieldValue(item, 11), "Meeting name", tableName, primaryKeyValue, readableKeyValue, ref localSubjectTag);
					updatedMeetingTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "MeetingName", "Meeting name", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, possibleIndicator1, possibleIndicator2, localSubjectTag);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, -1, meetingTerms, RedString.CombineStrings(updatedMeetingTerms, " --"));
			}


			// GENRE/FORM TERMS --------------------------------------------------------------------
			string genreFormTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(genreFormColumnName);
			if (!RedString.Empty(genreFormTerms))
			{
				string separator = genreFormTerms.Contains(" __") || genreFormTerms.Contains(" ||") ? " ||" : " --";
				string[] genreFormTermItems = RedString.Split(genreFormTerms, separator);
				string[] updatedGenreFormTerms = new string[genreFormTermItems.Length];
				int index = 0;
				foreach (string item in genreFormTermItems)
				{
					// Genre/form subfields 0 to 5 keep their order. The tag is in subfield 6 and
					// the indicators in 7 and 8.
					authoritiesFormattedMemoValue = FormattedMemoTools.CleanFormattedMemo(FormattedMemoTools.CreateFormattedMemoValue(new string[] {
						FormattedMemoTools.GetSubFieldValue(item, 0),
						FormattedMemoTools.GetSubFieldValue(item, 1),
						FormattedMemoTools.GetSubFieldValue(item, 2),
						FormattedMemoTools.GetSubFieldValue(item, 3),
						FormattedMemoTools.GetSubFieldValue(item, 4),
						FormattedMemoTools.GetSubFieldValue(item, 5) }));
					possibleIndicator1 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 7)) : null;
					possibleIndicator2 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 8)) : null;
					GetSubjectTag(FormattedMemoTools.GetSubFieldValue(item, 6), "Genre/Form", tableName, primaryKeyValue, readableKeyValue, ref localSubjectTag);
					updatedGenreFormTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "GenreForm", "Genre/Form", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, genreFormColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, possibleIndicator1, possibleIndicator2, localSubjectTag);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, genreFormColumnName, -1, genreFormTerms, RedString.CombineStrings(updatedGenreFormTerms, " --"));
			}


			// CORPORATE NAME TERMS -----------------------------------------------------------------
			subjectsColumnName = "sub_corp";
			// Corporate subjects carry the tag in subfield 10 and the indicators in 11 and 12.
			string corporateNameTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(subjectsColumnName);
			if (!RedString.Empty(corporateNameTerms))
			{
				string separator = corporateNameTerms.Contains(" __") || corporateNameTerms.Contains(" ||") ? " ||" : " --";
				string[] corporateNameTermItems = RedString.Split(corporateNameTerms, separator);
				string[] updatedCorporateNameTerms = new string[corporateNameTermItems.Length];
				int index = 0;
				foreach (string item in corporateNameTermItems)
				{
					// Subfields 0, 1, 4, 3, 2 and 5 fill positions 0 to 5. Subfields 6 to 8 go to
					// positions 8 to 10, and subfield 9 goes to position 17.
					authoritiesFormattedMemoValue = FormattedMemoTools.CleanFormattedMemo(FormattedMemoTools.CreateFormattedMemoValue(new string[] {
						FormattedMemoTools.GetSubFieldValue(item, 0),
						FormattedMemoTools.GetSubFieldValue(item, 1),
						FormattedMemoTools.GetSubFieldValue(item, 4),
						FormattedMemoTools.GetSubFieldValue(item, 3),
						FormattedMemoTools.GetSubFieldValue(item, 2),
						FormattedMemoTools.GetSubFieldValue(item, 5), "", "",
						FormattedMemoTools.GetSubFieldValue(item, 6),
						FormattedMemoTools.GetSubFieldValue(item, 7),
						FormattedMemoTools.GetSubFieldValue(item, 8), "", "", "", "", "", "",
						FormattedMemoTools.GetSubFieldValue(item, 9) }));
					possibleIndicator1 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 11)) : null;
					possibleIndicator2 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 12)) : null;
					GetSubjectTag(FormattedMemoTools.GetSubFieldValue(item, 10), "Corporate name", tableName, primaryKeyValue, readableKeyValue, ref localSubjectTag);
					updatedCorporateNameTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "CorporateName", "Corporate name", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, possibleIndicator1, possibleIndicator2, localSubjectTag);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, -1, corporateNameTerms, RedString.CombineStrings(updatedCorporateNameTerms, " --"));
			}


			// GEOGRAPHIC TERMS ------------------------------------------------------------
			subjectsColumnName = "sub_geo";
			// Geographic subjects carry the tag in subfield 6 and the indicators in 7 and 8.
			// Subfield 5 moves to position 10.
			string geographicTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(subjectsColumnName);
			if (!RedString.Empty(geographicTerms))
			{
				string separator = geographicTerms.Contains(" __") || geographicTerms.Contains(" ||") ? " ||" : " --";
				string[] geographicTermItems = RedString.Split(geographicTerms, separator);
				string[] updatedGeographicTerms = new string[geographicTermItems.Length];
				int index = 0;
				foreach (string item in geographicTermItems)
				{
					authoritiesFormattedMemoValue = FormattedMemoTools.CleanFormattedMemo(FormattedMemoTools.CreateFormattedMemoValue(new string[] {
						FormattedMemoTools.GetSubFieldValue(item, 0),
						FormattedMemoTools.GetSubFieldValue(item, 1),
						FormattedMemoTools.GetSubFieldValue(item, 2),
						FormattedMemoTools.GetSubFieldValue(item, 3),
						FormattedMemoTools.GetSubFieldValue(item, 4), "", "", "", "", "",
						FormattedMemoTools.GetSubFieldValue(item, 5) }));
					possibleIndicator1 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 7)) : null;
					possibleIndicator2 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 8)) : null;
					GetSubjectTag(FormattedMemoTools.GetSubFieldValue(item, 6), "Geographic term", tableName, primaryKeyValue, readableKeyValue, ref localSubjectTag);
					updatedGeographicTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "GeographicTerm", "Geographic term", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, possibleIndicator1, possibleIndicator2, localSubjectTag);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, -1, geographicTerms, RedString.CombineStrings(updatedGeographicTerms, " --"));
			}


			// PERSON SUBJECT TERMS ------------------------------------------------------------
			subjectsColumnName = "sub_pers";
			// Person subjects carry the tag in subfield 11 and the indicators in 12 and 13. The
			// layout reorders subfields 0 to 10 and places subfield 10 at position 15.
			string personTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(subjectsColumnName);
			if (!RedString.Empty(personTerms))
			{
				string separator = personTerms.Contains(" __") || personTerms.Contains(" ||") ? " ||" : " --";
				string[] personTermItems = RedString.Split(personTerms, separator);
				string[] updatedPersonTerms = new string[personTermItems.Length];
				int index = 0;
				foreach (string item in personTermItems)
				{
					authoritiesFormattedMemoValue = FormattedMemoTools.CleanFormattedMemo(FormattedMemoTools.CreateFormattedMemoValue(new string[] {
						FormattedMemoTools.GetSubFieldValue(item, 0),
						FormattedMemoTools.GetSubFieldValue(item, 3),
						FormattedMemoTools.GetSubFieldValue(item, 5),
						FormattedMemoTools.GetSubFieldValue(item, 1),
						FormattedMemoTools.GetSubFieldValue(item, 2), "",
						FormattedMemoTools.GetSubFieldValue(item, 7),
						FormattedMemoTools.GetSubFieldValue(item, 8),
						FormattedMemoTools.GetSubFieldValue(item, 9),
						FormattedMemoTools.GetSubFieldValue(item, 4),
						FormattedMemoTools.GetSubFieldValue(item, 6), "", "", "", "",
						FormattedMemoTools.GetSubFieldValue(item, 10) }));
					possibleIndicator1 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 12)) : null;
					possibleIndicator2 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 13)) : null;
					GetSubjectTag(FormattedMemoTools.GetSubFieldValue(item, 11), "Personal name", tableName, primaryKeyValue, readableKeyValue, ref localSubjectTag);
					updatedPersonTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "PersonalName", "Personal name", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, possibleIndicator1, possibleIndicator2, localSubjectTag);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, -1, personTerms, RedString.CombineStrings(updatedPersonTerms, " --"));
			}


			// TOPIC TERMS -------------------------------------------------------
			subjectsColumnName = "sub_topic";
			// Topic subjects carry the tag in subfield 9 and the indicators in 10 and 11.
			// Subfields 1 and 2 move to positions 6 and 7, and subfield 8 to position 11.
			string topicTerms = (string)entitiesForViewing.EntityForLoading.GetColumn(subjectsColumnName);
			if (!RedString.Empty(topicTerms))
			{
				string separator = topicTerms.Contains(" __") || topicTerms.Contains(" ||") ? " ||" : " --";
				string[] topicTermItems = RedString.Split(topicTerms, separator);
				string[] updatedTopicTerms = new string[topicTermItems.Length];
				int index = 0;
				foreach (string item in topicTermItems)
				{
					authoritiesFormattedMemoValue = FormattedMemoTools.CleanFormattedMemo(FormattedMemoTools.CreateFormattedMemoValue(new string[] {
						FormattedMemoTools.GetSubFieldValue(item, 0),
						FormattedMemoTools.GetSubFieldValue(item, 3),
						FormattedMemoTools.GetSubFieldValue(item, 4),
						FormattedMemoTools.GetSubFieldValue(item, 5),
						FormattedMemoTools.GetSubFieldValue(item, 6),
						FormattedMemoTools.GetSubFieldValue(item, 7),
						FormattedMemoTools.GetSubFieldValue(item, 1),
						FormattedMemoTools.GetSubFieldValue(item, 2), "", "", "",
						FormattedMemoTools.GetSubFieldValue(item, 8) }));
					possibleIndicator1 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 10)) : null;
					possibleIndicator2 = FormattedMemoTools.HasSubfieldDelimiter(item) ? MarcTools.GetRedIndicator(FormattedMemoTools.GetSubFieldValue(item, 11)) : null;
					GetSubjectTag(FormattedMemoTools.GetSubFieldValue(item, 9), "Topic term", tableName, primaryKeyValue, readableKeyValue, ref localSubjectTag);
					updatedTopicTerms[index++] = AddAuthoritiesRecordIfAppropriate(existingAuthorities, "TopicTerm", "Topic term", authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags.ValidTag111, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, ref authoritiesRecordsAdded, ref authoritiesRecordsUpdated, possibleIndicator1, possibleIndicator2, localSubjectTag);
				}
				UpdateEntityValueHashtable(entityValueInfoHashtable, tableName.ToString(), primaryKeyValue, readableKeyValue, subjectsColumnName, -1, topicTerms, RedString.CombineStrings(updatedTopicTerms, " --"));
			}

			// Written once per record, and the record is counted once.
			if (entityValueInfoHashtable.Count > 0)
			{
				EntitiesInfo.FastUpdate(this.directoryInfo, RedSecurity.CurrentIdentity.Name, tableName, new int[] { primaryKeyValue }, entityValueInfoHashtable, false, false, true);
				catalogRecordsUpdated++;
			}
		}

		private void GetTermTypeInfoMELNEDOR(string authorOrAddedEntryRFM, bool canBeUniformTitle, out string termType, out string authoritiesColumnName, ref int missingAuthTypeRecords)
		{
			// The type tag is read from subfield 7, falling back to subfield 6 when subfield 7 is
			// shorter than 3 characters.
			string tag = FormattedMemoTools.GetSubFieldValue(authorOrAddedEntryRFM, 7);
			if (tag.Length < 3)
			{
				tag = FormattedMemoTools.GetSubFieldValue(authorOrAddedEntryRFM, 6);
			}
			// if there is no name type and fewer than 7 delimited fields, make it a uniform title
			if (canBeUniformTitle && tag.Length < 3 && FormattedMemoTools.HasSubfieldDelimiter(authorOrAddedEntryRFM) && FormattedMemoTools.GetNumColumns(authorOrAddedEntryRFM) < 7)
			{
				// Applies only when uniform titles are allowed, no tag was found, and the value is
				// delimited with fewer than 7 columns. A delimited added entry with 5 columns and
				// no tag therefore becomes a uniform title.
				tag = "730";
			}
			// 1xx and 7xx tags map to the same type. For example, 700 and 100 both mean personal
			// name.
			switch (tag)
			{
				case "100":
				case "700":
					termType = "Personal name";
					break;
				case "110":
				case "710":
					termType = "Corporate name";
					break;
				case "111":
				case "711":
					termType = "Meeting name";
					break;
				case "730":
					termType = "Uniform title";
					break;
				default:
					termType = null;
					break;
			}
			// Only delimited values are counted as missing a type; plain text without a tag is not
			// counted.
			if (FormattedMemoTools.HasSubfieldDelimiter(authorOrAddedEntryRFM)
				&& RedString.Empty(termType))
			{
				missingAuthTypeRecords++;
			}
			// An unknown or missing type defaults to corporate name in MELNEDOR directories. The
			// general tool defaults to personal name.
			termType = RedString.Empty(termType) ? "Corporate name" : termType;

			// Maps the type to the authorities column the term is stored in.
			switch (termType.ToLower())
			{
				case "personal name":
					authoritiesColumnName = "PersonalName";
					break;
				case "corporate name":
					authoritiesColumnName = "CorporateName";
					break;
				case "meeting name":
					authoritiesColumnName = "MeetingName";
					break;
				case "uniform title":
					authoritiesColumnName = "UniformTitle";
					break;
				default:
					authoritiesColumnName = "CorporateName";
					termType = "Corporate name";
					missingAuthTypeRecords++;
					break;
			}
		}

		string AddAuthoritiesRecordIfAppropriate(AuthoritiesData existingAuthorities, string authoritiesFieldName, string termType, string authoritiesFormattedMemoValue, Alvavik.BusinessHybrid.MarcTools.ValidTags validTag, string tableName, int primaryKeyValue, string readableKeyValue, string columnName, ref int authoritiesRecordsAdded, ref int authoritiesRecordsUpdated, string possibleIndicator1, string possibleIndicator2, string localSubjectTag)
		{
			// If the value is already a stored term it is used as is. Otherwise GetBrowseTerm
			// derives the term from the field and the formatted value.
			DataRowView[] findRow = existingAuthorities.DefaultView.FindRows(authoritiesFormattedMemoValue);
			string term;
			if (findRow.Length > 0)
			{
				term = authoritiesFormattedMemoValue;
			}
			else
			{
				term = AuthoritiesEntities.GetBrowseTerm(this.directoryInfo, authoritiesFieldName, authoritiesFormattedMemoValue);
			}
			// When no term can be formed, nothing is added or updated. The caller receives "",
			// which becomes an empty slot in any rewritten field.
			if (RedString.Empty(term))
			{
				return "";
			}


			// Get TermType information from lookup table
			string termCode = string.Empty;
			if (!RedString.Empty(termType))
			{
				// The TERM TYPE lookup value's text after '=' becomes the code. For example,
				// "Label=XY" gives "XY", and a value without '=' leaves the code empty.
				string lookupValue = LookupData.GetLookupValue(directoryInfo, "TERM TYPE", termType.Trim());
				if (!RedString.Empty(lookupValue))
				{
					int pos;
					pos = lookupValue.IndexOf('=');
					if (pos != -1)
					{
						termCode = lookupValue.Substring(pos + 1).Trim();
					}
				}
			}
			// Looks up the final term, which may differ from the value checked first.
			findRow = existingAuthorities.DefaultView.FindRows(term);
			// In MELNEDOR directories a term ending in a period that has no match of its own is tried
			// again without the period. If that shorter form exists, it is reused instead of
			// adding a near-duplicate. Example: "Smith, John." is not found, "Smith, John" is
			// found, so "Smith, John" is returned and updated.
			if (this.directoryInfo.CustomCollectionSubStyle == "MELNEDOR" && findRow.Length == 0
				&& term.Substring(term.Length - 1) == ".")
			{
				// Rebinds both the lookup result and term only when the shortened form exists.
				// Otherwise the new term keeps its period.
				string previousTermBeginningOfGroupOfVariants = term.Substring(0, term.Length - 1);
				findRow = existingAuthorities.DefaultView.FindRows(previousTermBeginningOfGroupOfVariants);
				if (findRow.Length > 0)
				{
					term = previousTermBeginningOfGroupOfVariants;
				}
			}

			if (findRow.Length > 0)
			{
				// CallNumber_2 holds the ValidTags flags as a string. An empty value is read as
				// the enum default, so the AND below is zero and the record is updated.
				Alvavik.BusinessHybrid.MarcTools.ValidTags foundRecordVersion = (RedString.Empty(findRow[0]["CallNumber_2"].ToString()) ?
					default(Alvavik.BusinessHybrid.MarcTools.ValidTags) : ((Alvavik.BusinessHybrid.MarcTools.ValidTags)System.Enum.Parse(typeof(Alvavik.BusinessHybrid.MarcTools.ValidTags), findRow[0]["CallNumber_2"].ToString())));
				// When the record already carries this tag, nothing is written and the term is
				// returned.
				if ((foundRecordVersion & validTag) != 0)
				{
					return term;
				}

				// For example, a record holding ValidTag100 that is now used with ValidTag111
				// stores both flags combined.
				string catalogRecordVersion = ((Alvavik.BusinessHybrid.MarcTools.ValidTags)(foundRecordVersion | validTag)).ToString();

				AuthoritiesEntities updatedAuthorities = new AuthoritiesEntities();
				updatedAuthorities.ConnectionString = this.directoryInfo.ConnectionStrings["authorities"];
				// The authorities record is loaded by its readable key, which is the term.
				updatedAuthorities.LoadByReadablePrimaryKey(term);
				updatedAuthorities.MasterEntity.SetColumn("CallNumber_2", catalogRecordVersion);
				// New indicators are built from the passed indicators, tag and local subject tag,
				// then merged into the record's existing MARCIndicators.
				string updatedIndicatorsRFM = MarcTools.GetAuthoritiesIndicatorsRFM(this.directoryInfo, updatedAuthorities, MarcTools.IndicatorsGetMethod.GetFromPossibleIndicatorsParams, possibleIndicator1, possibleIndicator2, validTag, localSubjectTag);
				updatedAuthorities.MasterEntity.SetColumn("MARCIndicators", MarcTools.MergeIndicatorsRFMs(updatedAuthorities.AuthoritiesEntity.s_MARCIndicators, updatedIndicatorsRFM));

				// The record is saved before RedToMarc, so the silent MARC update reads the saved
				// data.
				updatedAuthorities.Save(this.directoryInfo, false, RedSecurity.CurrentIdentity.Name);
				// Built on the authorities redirect directory, so the MARC record is updated where
				// the authorities table lives. The call shows no dialog or message.
				MarcController appAuthoritiesMarcController = new MarcController(this.directoryInfo.Redirects["authorities"]);
				appAuthoritiesMarcController.LaunchRedToMarc(EntityTableNames.AuthoritiesTable, (int)updatedAuthorities.PrimaryKeyValue, false);
				// Updating the cache row lets later records with the same term and tag return
				// early.
				findRow[0]["CallNumber_2"] = catalogRecordVersion;
				// Rows added during this run carry the marker, so extending their tags is neither
				// logged nor counted as an update.
				if ((string)findRow[0]["CallNumber_1"] != AddedByAuthoritiesToolText)
				{

					string logEntryKind = "info";
					string logEntryMessage = "authorities: " + columnName + " (" + this.directoryInfo[tableName].FieldData[columnName].AnyLabel + ") indicator data updated for '" + term + "' (" + termType + "," + termCode + ").";
					FileIO.ToFile(this.AuthoritiesToolLogFilePath, DateTime.Now.ToString() + "|" + this.directoryInfo.Name + "|" + tableName + "|" + primaryKeyValue + "|" + readableKeyValue + "|" + logEntryKind + "|" + logEntryMessage + Environment.NewLine, FileMode.Append);

					authoritiesRecordsUpdated++;
				}
			}
			else
			{
				// A new authorities record gets the term, type, code, the formatted value in the
				// column for its type, the tag flag and the built indicators.
				AuthoritiesEntities newAuthorities = new AuthoritiesEntities();
				newAuthorities.ConnectionString = this.directoryInfo.ConnectionStrings["authorities"];
				newAuthorities.AddNew(RedSecurity.CurrentIdentity.Name);
				newAuthorities.MasterEntity.SetColumn("Term", term);
				newAuthorities.MasterEntity.SetColumn("TermType", termType);
				newAuthorities.MasterEntity.SetColumn("MARCTagsCode", termCode);
				newAuthorities.MasterEntity.SetColumn(authoritiesFieldName, authoritiesFormattedMemoValue);
				newAuthorities.MasterEntity.SetColumn("CallNumber_2", validTag.ToString());
				string updatedIndicatorsRFM = MarcTools.GetAuthoritiesIndicatorsRFM(this.directoryInfo, newAuthorities, MarcTools.IndicatorsGetMethod.GetFromPossibleIndicatorsParams, possibleIndicator1, possibleIndicator2, validTag, localSubjectTag);
				newAuthorities.MasterEntity.SetColumn("MARCIndicators", updatedIndicatorsRFM);
				newAuthorities.Save(this.directoryInfo, false, RedSecurity.CurrentIdentity.Name);
				// Same silent MARC update on the authorities redirect as for updated records.
				MarcController appAuthoritiesMarcController = new MarcController(this.directoryInfo.Redirects["authorities"]);
				appAuthoritiesMarcController.LaunchRedToMarc(EntityTableNames.AuthoritiesTable, (int)newAuthorities.PrimaryKeyValue, false);
				// The new row is added to the cache so later records find the term instead of
				// adding it again. The marker in CallNumber_1 keeps later matches from counting as
				// updates.
				existingAuthorities.AddNew();
				existingAuthorities.Term = term;
				existingAuthorities.CallNumber_1 = AddedByAuthoritiesToolText;
				existingAuthorities.CallNumber_2 = validTag.ToString();

				string logEntryKind = "info";
				string logEntryMessage = "authorities: " + columnName + " (" + this.directoryInfo[tableName].FieldData[columnName].AnyLabel + ") data added as '" + term + "' (" + termType + "," + termCode + ").";
				FileIO.ToFile(this.AuthoritiesToolLogFilePath, DateTime.Now.ToString() + "|" + this.directoryInfo.Name + "|" + tableName + "|" + primaryKeyValue + "|" + readableKeyValue + "|" + logEntryKind + "|" + logEntryMessage + Environment.NewLine, FileMode.Append);

				authoritiesRecordsAdded++;
			}

			// Callers use the returned term to rewrite catalog fields, so the stored term replaces
			// the original value.
			return term;
		}

		public string AuthoritiesToolLogFilePath
		{
			// Each entry is one appended line: timestamp, directory, table, key, readable key,
			// kind and message, separated by pipes.
			get	{ return Path.Combine(Path.Combine(SystemOptions.WorkstationRootPath, "Logs"), "AuthoritiesTool.log"); }
		}

		void UpdateEntityValueHashtable(Hashtable entityValueInfoHashtable, string tableName, int primaryKeyValue, string readableKeyValue, string columnName, int subfieldIndex, string oldValue, string newValue)
		{
			// Unchanged values are neither logged nor written.
			if (oldValue == newValue) return;

			// A change over an empty value is logged as "info"; one that replaces existing data is
			// logged as "data correction info".
			string kind = "info";
			if (!RedString.Empty(oldValue))
			{
				kind = "data correction info";
			}
			string description = tableName.ToString() + ": " + columnName + " (" + this.directoryInfo[tableName].FieldData[columnName].AnyLabel + ") changed from '" + oldValue + "' to '" + newValue + "'.";
			FileIO.ToFile(this.AuthoritiesToolLogFilePath, DateTime.Now.ToString() + "|" + this.directoryInfo.Name + "|" + tableName + "|" + primaryKeyValue + "|" + readableKeyValue + "|" + kind + "|" + description + Environment.NewLine, FileMode.Append);
			EntityValueInfo entityValueInfo = new EntityValueInfo(tableName.ToString(), columnName, subfieldIndex, newValue);
			// The Hashtable indexer replaces any earlier entry with the same key, so when a key
			// repeats, the last value set before FastUpdate is written.
			entityValueInfoHashtable[entityValueInfo.Key] = entityValueInfo;
		}

		private EntitiesInfo LoadEntitiesForViewing(EntityTableNames tableName)
		{
			// Loads every row of the table, with no filter, ordered by record_id.
			EntitiesInfo entitiesForViewing = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			entitiesForViewing.ConnectionString = this.directoryInfo.ConnectionStrings[tableName.ToString()];
			entitiesForViewing.EntityForLoading.Query.AddResultColumn("record_id");
			foreach (string columnName in entitiesForViewing.ReadablePrimaryKeyColumnArray)
			{
				entitiesForViewing.EntityForLoading.Query.AddResultColumn(columnName);
			}
			entitiesForViewing.EntityForLoading.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
			// Each table's column list must include every column the per-record routines read for
			// that table. A column added there must also be added here.
			switch (tableName)
			{
				case EntityTableNames.OralHistoryTable:
				case EntityTableNames.PhotographTable:
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("author");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("categ_12");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("categ_13");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("categ_6");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("categ_7");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("categ_8");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("sub_corp");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("sub_geo");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("sub_pers");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("sub_topic");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("UniformTitle");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Sortable14");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Sortable15");
					break;
				case EntityTableNames.PersonTable:
				case EntityTableNames.FilmTable:
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("author");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("categ_12");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("categ_13");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Sub_form");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Sub_func");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Sub_occu");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("sub_corp");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("sub_geo");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("sub_pers");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("sub_topic");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("UniformTitle");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Sortable14");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Sortable15");
					break;
				case EntityTableNames.MasterCatalogBibTable:
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Author");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Added_entry");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Subjects");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Categ_6");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Categ_7");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Categ_8");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Sub_Corp");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Sub_Geo");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Sub_Pers");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Sub_Topic");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Alt_title");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Auth_type");
					entitiesForViewing.EntityForLoading.Query.AddResultColumn("Title");
					break;
			}
			// The caller walks the loaded rows one by one through EntityForLoading.
			entitiesForViewing.EntityForLoading.Query.Load();
			return entitiesForViewing;
		}

		/// <summary>
		/// Carries the four counters as out parameters, so EndInvoke returns them along with the
		/// bool.
		/// </summary>
		protected delegate bool AuthoritiesToolDelegate(AuthoritiesData existingAuthorities, bool promptUser, out int catalogRecordsUpdated, out int authoritiesRecordsAdded, out int authoritiesRecordsUpdated, out int missingAuthTypeRecords, bool justGetCounts);

		#endregion Authorities Tool Code

		/// <summary>
		/// One delegate type serves all three import steps, which is why OnImportMarcCompletion can
		/// handle each of them.
		/// </summary>
		protected delegate bool ImportMarcDelegate(EntityTableNames mainRedTable);
	}
}
