/*
 * Runs a spell check over one or more records on top of the find-and-replace controller base. The
 * SpellCheck overloads choose the record source and an optional single field, then open
 * FormSpellChecker. CheckSpelling starts ActuallySpellCheck through an asynchronous delegate call;
 * that method re-invokes itself on the module control's thread and walks directories, keys,
 * tables, fields, memo rows and subfields. Walk positions live in statusInfo, so a run that stops
 * for the user resumes where it left off. NetSpell events write replacements and deletions back
 * through ReplaceOccurrence, and Finish saves, reports counts and raises SpellCheckerFinished.
 */
using System;
using System.Collections;
using System.Threading;
using NetSpell.SpellChecker;

using Alvavik.BusinessHybrid;
using Language = Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// This is very much like FindAndReplace, only we are actually manipulating the spellingTools object
	/// to find mispelled words, but insead of replacing the text we are just checking it.
	/// </summary>
	public class SpellCheckController : BaseReplaceController
	{
		/// <summary>
		/// A new form is created by every SpellCheck() call. PrepareForAsynchronousAction,
		/// PerformSpellCheck and Finish all use it, so SpellCheck() must run before CheckSpelling.
		/// </summary>
		protected FormSpellChecker spellCheckForm;
		public bool BeginSpellCheckWithoutPrompt = false;
		private EventHandler spellCheckerFinishedEvent;
		/// <summary>
		/// When set, SpellCheck() limits the form to this one field. Nothing in this class clears
		/// it, so later SpellCheck() calls on the same instance keep the restriction.
		/// </summary>
		private IPseudoFieldMetadata fieldMetadataToSpellCheck = null;

		public SpellingTools SpellingTools
		{
			get
			{
				return spellingTools;
			}
		}

		/// <summary>
		/// One checker per controller; its Spelling events are detached and reattached for every
		/// field in SpellCheckInField.
		/// </summary>
		protected SpellingTools spellingTools = new SpellingTools();
		/// <summary>
		/// These handler delegates are created once, on first use in SpellCheckInField, and the
		/// same instances are reused for every -= / += pair.
		/// </summary>
		private EventHandler spellingCanceledEvent;
		private DoubledWordEventHandler spellingDoubledWordEvent;
		private MisspelledWordEventHandler spellingMisspelledWordEvent;
		private ReplacedWordEventHandler spellingReplacedWordEvent;
		private DeletedWordEventHandler spellingDeletedWordEvent;
		private EndOfSpellCheckEventHandler spellingEndOfSpellCheckEvent;
		private AutoReplacedWordEventHandler spellingAutoReplacedWordEvent;

		public SpellCheckController(
			TableModuleInfo tableModuleInfo, EntitiesInfo entities, SystemStatusInfo systemStatus)
			: base(tableModuleInfo, entities, systemStatus)
		{
		}
        public override void Reset(bool saveChangesFirst)
        {
			base.Reset(saveChangesFirst);
		}


		/// <summary>
		/// Custom accessors update the delegate field without a lock, so subscribing from several
		/// threads cannot lose a handler.
		/// </summary>
		public event EventHandler SpellCheckerFinished
		{
			add
			{
				EventHandler d;
				EventHandler original;
				do
				{
					// If another thread replaced the field between this read and the
					// compare-exchange, the exchange fails and the loop retries with the new
					// value.
					original = this.spellCheckerFinishedEvent;
					d = (EventHandler)Delegate.Combine(original, value);
				} while (Interlocked.CompareExchange(ref this.spellCheckerFinishedEvent, d, original) != original);
			}
			remove
			{
				EventHandler d;
				EventHandler original;
				do
				{
					original = this.spellCheckerFinishedEvent;
					d = (EventHandler)Delegate.Remove(original, value);
				} while (Interlocked.CompareExchange(ref this.spellCheckerFinishedEvent, d, original) != original);
			}
		}

		/// <summary>
		/// Raises the SpellCheckerFinished event.
		/// </summary>
		/// <exception cref="Exception">Any exceptions thrown by the event listener.</exception>
		protected virtual void OnSpellCheckerFinished()
		{
			// With no subscribers, raising the event does nothing.
			if (this.spellCheckerFinishedEvent != null)
			{
				this.spellCheckerFinishedEvent(this, EventArgs.Empty);
			}
		}


		/// <summary>
		/// This overload forces no-prompt mode and restricts the check to fieldMetadata; the record
		/// source must already be set. Any exception, including the "no records" one from
		/// SpellCheck(), is shown to the user and the method returns false.
		/// </summary>
		public bool SpellCheck(IPseudoFieldMetadata fieldMetadata, ref object editValue)
		{
			try
			{
				BeginSpellCheckWithoutPrompt = true;
				this.fieldMetadataToSpellCheck = fieldMetadata;
				return this.SpellCheck();
			}
			catch (Exception exc)
			{
				QuickForms.NormalMessage("Spell Check failed with the following error:[" + Environment.NewLine + exc.Message + "]");
			}
			return false;
		}

		public bool SpellCheck(EntitiesInfo entitiesReadyToUpdate, bool beginSpellCheckWithoutPrompt)
		{
			try
			{
				this.SingleUpdatableRecord = entitiesReadyToUpdate;
				this.BeginSpellCheckWithoutPrompt = beginSpellCheckWithoutPrompt;
				return this.SpellCheck();
			}
			catch (Exception exc)
			{
				QuickForms.NormalMessage("Spell Check failed with the following error:[" + Environment.NewLine + exc.Message + "]");
			}
			return false;
		}

		public bool SpellCheck(EntitiesInfo entitiesReadyToUpdate, bool beginSpellCheckWithoutPrompt, IPseudoFieldMetadata fieldMetadata)
		{
			try
			{
				this.SingleUpdatableRecord = entitiesReadyToUpdate;
				this.BeginSpellCheckWithoutPrompt = beginSpellCheckWithoutPrompt;
				this.fieldMetadataToSpellCheck = fieldMetadata;
				return this.SpellCheck();
			}
			catch (Exception exc)
			{
				QuickForms.NormalMessage("Spell Check failed with the following error:[" + Environment.NewLine + exc.Message + "]");
			}
			return false;
		}

		/// <summary>
		/// With zero or one selected record, the scope decides what gets checked; two or more use
		/// the explicit list. Example: a list of 3 rows sets SelectedRecords, while a list of 1 row
		/// falls back to portableDataScope.
		/// </summary>
		public bool SpellCheck(ArrayList selectedRecords, PortableDataScope portableDataScope)
		{
			try
			{
				if (selectedRecords == null || selectedRecords.Count <= 1)
					this.PortableDataScope = portableDataScope;
				else
					this.SelectedRecords = selectedRecords;
				return this.SpellCheck();
			}
			catch ( Exception exc )
			{
				QuickForms.NormalMessage("Spell Check failed with the following error:[" + Environment.NewLine + exc.Message + "]");
			}
			return false;
		}

		public bool SpellCheck(ArrayList selectedRecords)
		{
			try
			{
				this.SelectedRecords = selectedRecords;
				return this.SpellCheck();
			}
			catch ( Exception exc )
			{
				QuickForms.NormalMessage("Spell Check failed with the following error:[" + Environment.NewLine + exc.Message + "]");
			}
			return false;
		}

		/// <summary>
		/// Throws when RecordCount is below 1; the overloads catch this and turn it into a message.
		/// Returning true only means the form is open: the check itself runs later through
		/// CheckSpelling.
		/// </summary>
		public bool SpellCheck()
		{
			if (RecordCount < 1)
				throw new Exception("No records selected for Spell Check");

			if (!SureToSpellCheck())
				return false;

			// The progress maximum is twice the record count because ActuallySpellCheck advances
			// CurrentPosition once when a record is loaded and once when it is finished. Example:
			// 5 records give a maximum of 10.
			this.progressInfo = new FindAndReplaceProgressInfo(
				Language.Language.TranslateMessage("Spell Check"), string.Empty, 0, RecordCount * 2);
			// A fresh status object resets every walk index (directory, key, table, field, row,
			// subfield) for the new run.
			statusInfo = new FindAndReplaceStatusInfo();
            this.spellCheckForm = new FormSpellChecker(this, this.progressInfo);
			if(fieldMetadataToSpellCheck != null)
				this.spellCheckForm.SelectedPseudoFields = new IPseudoFieldMetadata[]{ fieldMetadataToSpellCheck };
			this.spellCheckForm.Show();
			return true;
		}

		/// <summary>
		/// A single record goes ahead without asking; any other count asks the user to confirm. The
		/// caller has already rejected counts below 1.
		/// </summary>
		private bool SureToSpellCheck()
		{
			if (RecordCount != 1)
				return QuickForms.Sure("Warning!  This process may take a while as the database is updated without an option to cancel.  Are you sure you want to permanently update these [" + RecordCount.ToString() + "] records?") == System.Windows.Forms.DialogResult.Yes;
			return true;
		}


		/// <summary>
		/// The pending action is cleared before it runs. If a save has to prompt the user, the
		/// action is put back and false is returned so it can be retried. Only FindNext does any
		/// work; any other action is consumed and ignored.
		/// </summary>
		public override bool PerformPendingAction(PendingActions pendingAction)
		{
			try
			{
				this.pendingAction = PendingActions.DoNothing;
				switch (pendingAction)
				{
					case PendingActions.FindNext:
						// With ReplaceAll off, SpellCheckRecord stops at the first field that
						// needs the user.
						StatusInfo.ReplaceAll = false;
						PerformSpellCheck(false);
						break;
					default:
						break;
				}
				return true;
			}
			catch (RedAbortedToPromptUserException)
			{
				this.pendingAction = pendingAction;
				return false;
			}
		}

		public bool CheckSpelling()
		{
			return PerformPendingAction(PendingActions.FindNext);
		}


        /// <summary>
        /// Returns as soon as the work is queued; the outcome is handled later in
        /// OnSpellCheckCompletion.
        /// </summary>
        private bool PerformSpellCheck(bool replaceCurrentOccurrenceFirst)
		{
			PrepareForAsynchronousAction();
			this.BeginSpellCheck(false, replaceCurrentOccurrenceFirst, new AsyncCallback(OnSpellCheckCompletion), null);
            if (StatusInfo.ReplaceAll)
			    this.spellCheckForm.HitViewerState = Controls.FindAndReplaceHitViewer.States.ReplacingAll;
            else
				this.spellCheckForm.HitViewerState = Controls.FindAndReplaceHitViewer.States.NothingToShow;
			return true;
		}

		/// <summary>
		/// Hands the form's current field selection to the base controller, where SpellCheckRecord
		/// reads it.
		/// </summary>
		private void PrepareForAsynchronousAction()
		{
			this.SelectedPseudoFields = this.spellCheckForm.SelectedPseudoFields;
		}



		protected delegate bool SpellCheckDelegate(bool justGetCounts, bool replaceCurrentOccurrenceFirst);

		/// <summary>
		/// A delegate's BeginInvoke runs ActuallySpellCheck on a thread-pool thread and calls
		/// callback when it finishes.
		/// </summary>
		protected IAsyncResult BeginSpellCheck(bool justGetCounts, bool replaceCurrentOccurrenceFirst, AsyncCallback callback, object asyncState)
		{
			SpellCheckDelegate operation = new SpellCheckDelegate(this.ActuallySpellCheck);
			return operation.BeginInvoke(justGetCounts, replaceCurrentOccurrenceFirst, callback, asyncState);
		}



		/// <summary>
		/// Recovering the delegate from the remoting AsyncResult is the way to call EndInvoke and
		/// collect the boolean returned by ActuallySpellCheck.
		/// </summary>
		protected void OnSpellCheckCompletion(IAsyncResult asyncResult)
		{
			System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)asyncResult;
			dataUpdated = ((SpellCheckDelegate)result.AsyncDelegate).EndInvoke(asyncResult);

			// A prompt in progress means the walk is only paused, so nothing is finalized here.
			// Status still Finding means no handler marked a hit during this run, so the walk is
			// over and Finish runs; Found and WaitingForUser leave the form open.
			if (statusInfo.Status == FindAndReplaceStatus.MustPromptUser || statusInfo.Status == FindAndReplaceStatus.PromptingUser)
				return;

			try
			{
				switch (statusInfo.Status)
				{
					case FindAndReplaceStatus.Finding:
						Finish(false, false);
						break;

					case FindAndReplaceStatus.Found:
						break;

					case FindAndReplaceStatus.WaitingForUser:
						break;
				}
			}
			catch (Exception exc)
			{
				ExceptionManager.Publish(exc);
			}
		}



		/// <summary>
		/// A save that needs the user's answer sets CloseForm as pending and returns before any
		/// cleanup, leaving the form and status as they were.
		/// </summary>
		public void Finish(bool saveChanges, bool userCanceledSavePrompt)
		{
			try
			{
				if(saveChanges && primaryTableEntities != null && primaryTableEntities.RowModified )
					this.SaveChanges();
			}
			catch(RedAbortedToPromptUserException)
			{
                PendingAction = PendingActions.CloseForm;
				return;
			}

			this.spellCheckForm.HitViewerState = Controls.FindAndReplaceHitViewer.States.NothingToShow;
			progressInfo.Description = string.Empty;
			// Example: 4 words found and 3 replaced gives "[3] of [4] questionably spelled words
			// were replaced."
			if (userCanceledSavePrompt)
				QuickForms.NormalMessage("Spelling corrections canceled.");
			else
				if (foundCount > 0)
					MessageUserNeedsToSee = "[" + replacementCount.ToString() + "] of [" + foundCount.ToString() + "] questionably spelled words were replaced.";
				else
					MessageUserNeedsToSee = "No misspelled words were found.";
			// Status becomes Idle and the controller is reset before the finished event, so
			// listeners see a completed run.
			statusInfo.Status = FindAndReplaceStatus.Idle;
			Reset(false);
            PendingAction = PendingActions.CloseForm;
			OnSpellCheckerFinished();
		}


        protected delegate void SpellCheckTextDelegate(string text, bool willPromptUser);
		protected bool ActuallySpellCheck(bool justGetCounts, bool replaceCurrentOccurrenceFirst)
		{
            // Re-invokes itself synchronously on the thread that owns the module control. The
            // whole walk, and the Spelling events it triggers, therefore run there, while the pool
            // thread waits for the result.
            if (this.tableModuleInfo.Module.InvokeRequired)
            {
                return (bool)this.tableModuleInfo.Module.Invoke(
                    new SpellCheckDelegate(this.ActuallySpellCheck),
                    new object[] { justGetCounts, replaceCurrentOccurrenceFirst });
            }


			try
			{
				// A run resumed after a prompt keeps PromptingUser, which makes SpellCheckRecord
				// skip its field scan and go straight to saving.
				if (statusInfo.Status != FindAndReplaceStatus.PromptingUser)
					statusInfo.Status = FindAndReplaceStatus.Finding;

				// In single-record mode only that record's directory is processed. If statusInfo
				// is already pinned to a different directory, the method returns false without
				// checking anything.
				if (EntitiesInfoPassedIn)
				{
					if (statusInfo.DirectoryName == string.Empty)
						statusInfo.DirectoryName = DataDirectoryInfo.Name;
					else if (statusInfo.DirectoryName != DataDirectoryInfo.Name)
						return false;

					return SpellCheckRecord(replaceCurrentOccurrenceFirst);
				}


				// SelectedPrimaryKeyValues maps each directory name to an int[] of keys.
				// statusInfo.DirectoryName pins the directory being worked on, so a resumed run
				// skips the others until that directory's keys are done; then the name is cleared
				// and the next directory is taken.
				foreach (string directoryName in SelectedPrimaryKeyValues.Keys)
				{
					if (statusInfo.DirectoryName == string.Empty)
						statusInfo.DirectoryName = directoryName;
					else if (statusInfo.DirectoryName != directoryName)
						continue;

					int[] keyValues = (int[])SelectedPrimaryKeyValues[directoryName];
					this.dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);

					// PrimaryKeyIndex lives in statusInfo, so a later run continues at the same
					// key.
					while (statusInfo.PrimaryKeyIndex < keyValues.Length)
					{
						int keyValue = keyValues[statusInfo.PrimaryKeyIndex];
						// The record is reloaded only when the key changes. Resuming on the same
						// key therefore keeps the edits already made to primaryTableEntities.
						if (primaryTableEntities == null || (int)primaryTableEntities.PrimaryKeyValue != keyValue)
						{
							primaryTableEntities = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);
							primaryTableEntities.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
							primaryTableEntities.LoadByPrimaryKey(keyValue);
							progressInfo.CurrentPosition++;
							totalCount++;
						}

						// True means the walk stopped so the user can handle a word; every index
						// stays where it is for the next run.
						if (SpellCheckRecord(replaceCurrentOccurrenceFirst))
							return true;

						// This is the second of the two progress steps per record counted in
						// SpellCheck().
						this.progressInfo.CurrentPosition++;
						statusInfo.PrimaryKeyIndex++;
					}

					statusInfo.DirectoryName = string.Empty;
				}

				return true;
			}
			catch (RedAbortedToPromptUserException)
			{
				// A save that needed the user's answer leaves FindNext pending so the walk can
				// continue once the prompt is answered.
				this.pendingAction = PendingActions.FindNext;
				return true;
			}
			catch (Exception exc)
			{
				ExceptionManager.Publish(exc);
				return false;
			}
		}


		/// <summary>
		/// Returns true only when a field stopped for the user and ReplaceAll is off. Otherwise it
		/// saves any modified rows and returns false. An empty or missing record clears
		/// primaryTableEntities so the next key loads fresh.
		/// </summary>
		private bool SpellCheckRecord(bool replaceCurrentOccurrenceFirst)
		{
			if (progressInfo == null || primaryTableEntities.MasterEntity.RowCount == 0)
			{
				this.primaryTableEntities = null;
				return false;
			}

			if (statusInfo.Status != FindAndReplaceStatus.PromptingUser)
			{
				// The summary shown in the progress text comes from the first row of the master
				// entity's default view.
				progressInfo.RecordSummary = primaryTableEntities.GetCaptionSummary(primaryTableEntities.MasterEntity.DefaultView[0].Row);
				progressInfo.Description = Language.Language.TranslateMessage("Searching in [" + this.progressInfo.RecordSummary + "]...");

				// TableIndex steps through the main table and its sister tables, and FieldIndex
				// steps through fields within each one. Both live in statusInfo so a stop can
				// resume mid-record.
				while (statusInfo.TableIndex < primaryTableEntities.MainAndSisterTableNames.Length)
				{
					string tableName = primaryTableEntities.MainAndSisterTableNames[statusInfo.TableIndex];
					this.entity = primaryTableEntities.GetEntity(tableName);

					IPseudoFieldMetadata fieldMetadata = null;
					if (SelectedPseudoFields != null)
					{
						while (statusInfo.FieldIndex < SelectedPseudoFields.Length)
						{
							// A FieldMetadataManager is resolved to the metadata for this record's
							// record type before checking.
							if (this.SelectedPseudoFields[statusInfo.FieldIndex] is FieldMetadataManager)
								fieldMetadata = ((FieldMetadataManager)this.SelectedPseudoFields[statusInfo.FieldIndex])[
									primaryTableEntities.GetRecordType(this.dataDirectoryInfo)];
							else
								fieldMetadata = this.SelectedPseudoFields[statusInfo.FieldIndex];

							if (SpellCheckInField(fieldMetadata, replaceCurrentOccurrenceFirst))
							{
								// Under ReplaceAll a hit does not stop the scan; the loop moves on
								// to the next field.
								if (statusInfo.ReplaceAll == false)
									return true;
							}
							statusInfo.FieldIndex++;
						}
					}
					else
					{
						// With no field selection, every field in the table's sorted metadata list
						// is checked, in list order.
						while (statusInfo.FieldIndex < dataDirectoryInfo[tableName].FieldData.FieldMetadataManagerSortedList.Count)
						{
							fieldMetadata = ((FieldMetadataManager)dataDirectoryInfo[tableName].FieldData.
								FieldMetadataManagerSortedList.GetByIndex(statusInfo.FieldIndex))[primaryTableEntities.GetRecordType(dataDirectoryInfo)];

							if (SpellCheckInField(fieldMetadata, replaceCurrentOccurrenceFirst))
							{
								if (statusInfo.ReplaceAll == false)
									return true;
							}
							statusInfo.FieldIndex++;
						}
					}
					statusInfo.TableIndex++;
				}
			}

			// This point is reached after a full scan or when resuming after a prompt. Edits made
			// by the Spelling handlers are saved before the walk moves to the next record.
			if (primaryTableEntities.RowModified)
				this.SaveChanges();

			return false;
		}


        /// <summary>
        /// With willPromptUser, the interactive check runs and raises the Spelling events.
        /// Otherwise only MisspellingsExist runs, so the attached replace handlers can fire.
        /// Exceptions are published and never reach the caller.
        /// </summary>
        protected void ActuallySpellCheckText(string text, bool willPromptUser)
        {
            try
            {
                if (willPromptUser)
                    this.SpellingTools.SpellCheck(text);
                else
                {
                    bool isMispelled;
                    SpellingTools.MisspellingsExist(text, out isMispelled);
                }
            }
            catch (Exception exc)
            {
				ExceptionManager.Publish(exc);
            }
        }

        /// <summary>
        /// Returns true only when SpellingTools asked to stop for this field's text, or when a
        /// formatted-memo subfield did.
        /// </summary>
        private bool SpellCheckInField(IPseudoFieldMetadata fieldMetadata, bool replaceCurrentOccurrenceFirst)
		{
			if (RedString.Empty(fieldMetadata.FieldLabel)
				|| fieldMetadata.RedFieldType == ERedFieldType.Button
				|| fieldMetadata.RedFieldType == ERedFieldType.Document
				|| fieldMetadata.RedFieldType == ERedFieldType.HTML)
				return false;

			// Field types the metadata says cannot be spell-checked are skipped, and so is the
			// entity's image link column, compared case-insensitively.
			if (!FieldMetadata.FieldCanBeSpellChecked(fieldMetadata.RedFieldType)
				|| (primaryTableEntities.ImageLinkColumn != null
					&& primaryTableEntities.ImageLinkColumn.ToLower() == fieldMetadata.FieldName.ToLower()))
				return false;

			// The entity's calculated name, or the raw name when it has none, is what the handlers
			// later look up through statusInfo.FieldName.
			string calculatedFieldName = null;
			if (this.entity is ICalculatedFieldSupport)
				calculatedFieldName = ((ICalculatedFieldSupport)this.entity).ToCalculatedFieldName(fieldMetadata.FieldName);

			if (calculatedFieldName == null)
                calculatedFieldName = fieldMetadata.FieldName;

			// A null or DBNull value has no text to check.
			object columnValue = EntitiesInfo.GetColumn(this.entity, fieldMetadata.FieldName);
			if (columnValue == null || columnValue is System.DBNull)
				return false;

			switch (fieldMetadata.RedFieldType)
			{
				// A formatted memo is checked by recursing into each subfield of each row.
				// RowIndex and SubfieldIndex live in statusInfo so a stop resumes at the same
				// cell. A memo with no FormattedMemoMetadata returns false here without its text
				// reaching the checker.
				case ERedFieldType.FormattedMemo:
				case ERedFieldType.Memo:
					FormattedMemoMetadata formattedMemoMetadata = null;
					if (fieldMetadata is FieldMetadataManager &&
						((FieldMetadataManager)fieldMetadata)[primaryTableEntities.GetRecordType(dataDirectoryInfo)] != null)
						formattedMemoMetadata = ((FieldMetadataManager)fieldMetadata)[primaryTableEntities.GetRecordType(dataDirectoryInfo)].FormattedMemoMetadata;
					// When the metadata is itself a FieldMetadata, its own memo metadata takes
					// precedence over the value found through the manager.
					if (fieldMetadata is FieldMetadata)
						formattedMemoMetadata = ((FieldMetadata)fieldMetadata).FormattedMemoMetadata;

					if (formattedMemoMetadata != null)
					{
						int numRows = FormattedMemoTools.GetNumRows((string)columnValue);
						while (statusInfo.RowIndex < numRows)
						{
							while (statusInfo.SubfieldIndex < formattedMemoMetadata.Subfields.Count)
							{
								IPseudoFieldMetadata subFieldMetadata = (IPseudoFieldMetadata)formattedMemoMetadata.Subfields[statusInfo.SubfieldIndex];
								if (this.SpellCheckInField(subFieldMetadata, replaceCurrentOccurrenceFirst))
								{
									return true;
								}

								statusInfo.SubfieldIndex++;
							}
							statusInfo.RowIndex++;
						}
					}
					return false;
			}

			// For a subfield, only that row's subfield text is checked, and its start offset is
			// saved. Handlers add this offset to word positions; example: a subfield starting at
			// 40 with a word at 5 gives FoundTextStartIndex 45.
			if (fieldMetadata.SubfieldIndex != -1)
				columnValue = FormattedMemoTools.GetSubFieldValue((string)columnValue, fieldMetadata.SubfieldIndex, this.statusInfo.RowIndex, out this.statusInfo.TextIndexWhereSubfieldStarts);
			else
				this.statusInfo.TextIndexWhereSubfieldStarts = 0;

			bool stop = false;
			// A hit left from the previous run is applied first when requested. Otherwise a field
			// that still has an unresolved hit reports no stop.
			if (replaceCurrentOccurrenceFirst && statusInfo.FoundTextStartIndex != -1)
				ReplaceOccurrence(fieldMetadata, ref columnValue);
			else
				if (statusInfo.FoundTextStartIndex != -1)
					return false;

			// Only string values reach the checker; any other value type falls through and returns
			// false.
			if (columnValue.GetType().FullName == "System.String")
			{
                if(spellingCanceledEvent == null)
                 {
                    this.spellingCanceledEvent = new EventHandler(Spelling_Canceled);
                    this.spellingDoubledWordEvent = new DoubledWordEventHandler(Spelling_DoubledWord);
                    this.spellingMisspelledWordEvent = new MisspelledWordEventHandler(Spelling_MisspelledWord);
                    this.spellingReplacedWordEvent = new ReplacedWordEventHandler(Spelling_ReplacedWord);
                    this.spellingDeletedWordEvent = new DeletedWordEventHandler(Spelling_DeletedWord);
                    this.spellingEndOfSpellCheckEvent = new EndOfSpellCheckEventHandler(Spelling_EndOfSpellCheck);
                    this.spellingAutoReplacedWordEvent = new AutoReplacedWordEventHandler(Spelling_AutoReplacedWord);
                }

                // All handlers are detached first, so each field starts with no subscriptions and
                // handlers never pile up across fields.
                spellingTools.Spelling.Canceled -= spellingCanceledEvent;
                spellingTools.Spelling.DoubledWord -= spellingDoubledWordEvent;
                spellingTools.Spelling.MisspelledWord -= spellingMisspelledWordEvent;
                spellingTools.Spelling.ReplacedWord -= spellingReplacedWordEvent;
                spellingTools.Spelling.DeletedWord -= spellingDeletedWordEvent;
                spellingTools.Spelling.EndOfSpellCheck -= spellingEndOfSpellCheckEvent;
                spellingTools.Spelling.AutoReplacedWord -= spellingAutoReplacedWordEvent;

				bool isMispelled;
                // stop selects the interactive path, which attaches the prompt handlers.
                // isMispelled alone only attaches the replace handlers and reruns the
                // non-interactive check.
                stop = SpellingTools.MisspellingsExist(columnValue.ToString(), out isMispelled);

                if(stop || isMispelled)
                { 
                    this.statusInfo.TableName = fieldMetadata.TableName;
                    this.statusInfo.FieldName = calculatedFieldName;
                    // Cancel, misspelled, doubled, deleted and end-of-check handlers are attached
                    // only when the user will be prompted.
                    if (stop)
                    {
                        spellingTools.Spelling.Canceled += spellingCanceledEvent;
                        spellingTools.Spelling.DoubledWord += spellingDoubledWordEvent;
                        spellingTools.Spelling.MisspelledWord += spellingMisspelledWordEvent;
                        spellingTools.Spelling.DeletedWord += spellingDeletedWordEvent;
                        spellingTools.Spelling.EndOfSpellCheck += spellingEndOfSpellCheckEvent;
                    }
                    // Replace handlers are attached in both cases, so automatic replacements are
                    // written back and counted as well.
                    spellingTools.Spelling.ReplacedWord += spellingReplacedWordEvent;
                    spellingTools.Spelling.AutoReplacedWord += spellingAutoReplacedWordEvent;

                    ActuallySpellCheckText(columnValue.ToString(), stop);
                }
			}
			return stop;
		}

		private void Spelling_DeletedWord(object sender, SpellingEventArgs e)
		{
			try
			{
				// This relies on SpellCheckInField having set TableName and FieldName before the
				// checker raised the event.
				IPseudoFieldMetadata fieldMetadata = dataDirectoryInfo[statusInfo.TableName].FieldData[statusInfo.FieldName];
				object columnValue = EntitiesInfo.GetColumn(this.entity, statusInfo.FieldName);

				// A deletion is applied as a replacement with an empty string at the word's
				// position in the whole column.
				this.statusInfo.FoundTextStartIndex = e.TextIndex + this.statusInfo.TextIndexWhereSubfieldStarts;
				this.statusInfo.FoundTextLength = e.Word.Length;
				this.ReplaceText = string.Empty;
				ReplaceOccurrence(fieldMetadata, ref columnValue);
			}
			catch (Exception exc)
			{
				ExceptionManager.Publish(exc);
			}
		}

		/// <summary>
		/// When the checker reaches the end of the text, the walk continues to the next field or
		/// record.
		/// </summary>
		private void Spelling_EndOfSpellCheck(object sender, System.EventArgs e)
		{
			try
			{
				PerformPendingAction(PendingActions.FindNext);
			}
			catch (Exception exc)
			{
				ExceptionManager.Publish(exc);
			}
		}

		/// <summary>
		/// Found status makes OnSpellCheckCompletion leave the form open instead of finishing; the
		/// position is kept for a later ReplaceOccurrence.
		/// </summary>
		private void Spelling_MisspelledWord(object sender, SpellingEventArgs e)
		{
			try
			{
				this.statusInfo.FoundTextStartIndex = e.TextIndex + this.statusInfo.TextIndexWhereSubfieldStarts;
				this.statusInfo.FoundTextLength = e.Word.Length;
				statusInfo.Status = FindAndReplaceStatus.Found;
				foundCount++;
				this.progressInfo.Description = Language.Language.TranslateMessage("Unknown word found:");
			}
			catch (Exception exc)
			{
				ExceptionManager.Publish(exc);
			}
		}

		/// <summary>
		/// Automatic replacements only add to the found count here; Spelling_ReplacedWord is also
		/// attached and does the write-back.
		/// </summary>
		private void Spelling_AutoReplacedWord(object sender, ReplaceWordEventArgs e)
		{
			foundCount++;
		}

		/// <summary>
		/// The replacement word is written into the current column at the word's offset, shifted by
		/// any subfield start.
		/// </summary>
		private void Spelling_ReplacedWord(object sender, ReplaceWordEventArgs e)
		{
			try
			{
				IPseudoFieldMetadata fieldMetadata = dataDirectoryInfo[statusInfo.TableName].FieldData[statusInfo.FieldName];

				this.statusInfo.FoundTextStartIndex = e.TextIndex + this.statusInfo.TextIndexWhereSubfieldStarts;
				this.statusInfo.FoundTextLength = e.Word.Length;
				this.ReplaceText = e.ReplacementWord;

				object columnValue = EntitiesInfo.GetColumn(this.entity, statusInfo.FieldName);
				ReplaceOccurrence(fieldMetadata, ref columnValue);
			}
			catch (Exception exc)
			{
				ExceptionManager.Publish(exc);
			}
		}

		/// <summary>
		/// Handled the same way as a misspelled word, but with a different prompt text.
		/// </summary>
		private void Spelling_DoubledWord(object sender, SpellingEventArgs e)
		{
			try
			{
				this.statusInfo.FoundTextStartIndex = e.TextIndex + this.statusInfo.TextIndexWhereSubfieldStarts;
				this.statusInfo.FoundTextLength = e.Word.Length;
				statusInfo.Status = FindAndReplaceStatus.Found;
				foundCount++;
				this.progressInfo.Description = Language.Language.TranslateMessage("Double word found:");
			}
			catch (Exception exc)
			{
				ExceptionManager.Publish(exc);
			}
		}

		/// <summary>
		/// Cancelling finishes with saving enabled, so corrections already written to the record
		/// are kept.
		/// </summary>
		private void Spelling_Canceled(object sender, EventArgs e)
		{
			try
			{
				this.Finish(true, false);
			}
			catch (Exception exc)
			{
				ExceptionManager.Publish(exc);
			}
		}
	}
}
