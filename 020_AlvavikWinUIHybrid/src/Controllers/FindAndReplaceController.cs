/*
 * Runs a find, or a find and replace, over a chosen set of master records, which may span several
 * data directories, using a modal form for the user. FindAndReplace or FindNoReplacing turns
 * either the selected grid rows or the portable data scope into a table of primary keys per
 * directory, then opens the form. Each form command goes through PerformPendingAction, which
 * captures the form's values on the calling thread and runs ActuallyFindAndReplace on a worker
 * thread through a delegate BeginInvoke. The search keeps its place (directory, key index, table
 * index, field index and text offset) in statusInfo, so each call stops at a hit and the next call
 * resumes from there. When saving a record needs the user to confirm new history-tracking
 * triggers, the worker throws RedAbortedToPromptUserException, and the interrupted action is
 * stored in pendingAction so it can be run again after the prompt.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controls;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Security.Principal;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.WinUIHybrid.Controllers
{
    /// <summary>
    /// Drives find and replace across the selected records.
    /// </summary>
    public class FindAndReplaceController
    {
        #region Member variables...
        /// <summary>
        /// Field label shown for the "search every field" choice; SelectedFieldText always returns
        /// it.
        /// </summary>
        public const string AllFieldsText = "[All Fields]";
        protected TableModuleInfo tableModuleInfo;
        protected DataDirectoryInfo dataDirectoryInfo;
        /// <summary>
        /// When true, SaveChanges returns at once, so edits made to loaded records are never
        /// written to the database.
        /// </summary>
        public bool FindOnly = false;
        protected Hashtable entityValueInfoHashtable;
        protected EntitiesInfo entities;
        private IPseudoFieldMetadata[] selectedPseudoFields;
        /// <summary>
        /// Keyed by lower-cased directory name; each value is the EntitiesInfo loaded with that
        /// directory's selected records, used by ViewPrimaryTableRecords.
        /// </summary>
        Hashtable selectedEntitiesInfoHashtable = new Hashtable();
        /// <summary>
        /// Keyed by lower-cased directory name; each value is an int[] of master primary keys, and
        /// ActuallyFindAndReplace iterates over these arrays.
        /// </summary>
        Hashtable selectedPrimaryKeyValues = new Hashtable();
        /// <summary>
        /// Counters for the current pass; Reset sets all four back to zero, and
        /// OnFindAndReplaceCompletion builds its summary message from them.
        /// </summary>
        int foundCount = 0;
        int replacementCount = 0;
        int recordUpdateCount = 0;
        int totalCount = 0;
        /// <summary>
        /// RedTriggerInfo clones gathered across the records saved in this pass; they are applied
        /// to every later save, and Reset clears them.
        /// </summary>
        ArrayList historyTrackingTriggers = new ArrayList();
        protected string findText;
        protected string replaceText;
        protected SystemStatusInfo systemStatus;
        /// <summary>
        /// Only one of these two forms is set during a session; the findform property picks
        /// whichever is open, and each is set back to null when its dialog closes.
        /// </summary>
        protected FormFindAndReplace findAndReplaceForm = null;
        protected FormFindNoReplace findNoReplaceForm = null;
        /// <summary>
        /// Table entity of the master record that is being searched now; FindAndReplaceInField and
        /// ReplaceOccurrence read from it and write into it.
        /// </summary>
        protected BusinessEntity entity;
        /// <summary>
        /// Master record currently loaded by the worker; it is kept between calls so that unsaved
        /// replacements stay in memory until the search leaves that record.
        /// </summary>
        protected EntitiesInfo primaryTableEntities;
        protected FindAndReplaceProgressInfo progressInfo;
        protected FindAndReplaceStatusInfo statusInfo;
        protected bool dataUpdated = false;
        /// <summary>
        /// Action interrupted by a user prompt; PerformPendingAction clears it before it runs
        /// anything, and the catch blocks set it again when a run aborts.
        /// </summary>
        private PendingActions pendingAction = PendingActions.DoNothing;
        public char[] InvalidFindCharacters = new char[] { '|', '_' };
        /// <summary>
        /// Set for the form to show after a search step; nothing in this class ever clears it back
        /// to empty.
        /// </summary>
        public string MessageUserNeedsToSee = string.Empty;
        #endregion

        #region Enumerations...
        /// <summary>
        /// Commands the form can ask for. The one stored in PendingAction is the command to run
        /// again after the user has answered a prompt.
        /// </summary>
        public enum PendingActions
        {
            DoNothing = 0,
            FindNext = 1,
            Replace = 2,
            ReplaceRest = 3,
            ReplaceAll = 4,
            CloseForm = 5,
        }
        #endregion

        #region FindAndReplaceController methods...

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="tableModuleInfo"></param>
        /// <param name="entities">EntitiesInfo in which the user is currently working</param>
        /// <param name="systemStatus">SystemStatusInfo holding overall system status</param>
        public FindAndReplaceController(TableModuleInfo tableModuleInfo, EntitiesInfo entities, SystemStatusInfo systemStatus)
        {
            this.tableModuleInfo = tableModuleInfo;
            // Starts as the module's own directory; ActuallyFindAndReplace reassigns it to each
            // directory it searches, so SaveChanges always uses the directory of the record being
            // saved.
            this.dataDirectoryInfo = tableModuleInfo.DataDirectory;
            this.entities = entities;
            this.systemStatus = systemStatus;
        }
        #endregion

        #region Properties...
        public DataDirectoryInfo DataDirectoryInfo
        {
            get { return dataDirectoryInfo; }
        }
        public Hashtable EntityValueInfoHashtable
        {
            get { return entityValueInfoHashtable; }
            set { entityValueInfoHashtable = value; }
        }
        public EntitiesInfo Entities
        {
            get { return entities; }
        }
        public IPseudoFieldMetadata[] SelectedPseudoFields
        {
            get { return selectedPseudoFields; }
            set { selectedPseudoFields = value; }
        }
        public string SelectedFieldText
        {
            get { return AllFieldsText; }
        }
        public string FindText
        {
            get { return findText; }
            set
            {
                // A different find text starts the search again from the first record (saving any
                // edited record first); setting the same text keeps the current position.
                if (findText != value)
                {
                    Reset(true);
                    findText = value;
                }
            }
        }
        public string ReplaceText
        {
            get { return replaceText; }
            set { replaceText = value; }
        }
        protected IFindForm findform
        {
            get
            {
                // No replace form is open, so the find-only form is used; this is null when
                // neither dialog is open.
                if (findAndReplaceForm == null)
                {
                    return (IFindForm)findNoReplaceForm;
                }
                // Casting through object turns this into a runtime interface cast of the replace
                // form.
                return ((IFindForm)(object)findAndReplaceForm);
            }
        }
	    public BusinessEntity Entity
	    {
		    get{return entity;}
	    }
	    public EntitiesInfo PrimaryTableEntities
	    {
		    get{return primaryTableEntities;}
	    }

	    public FindAndReplaceStatusInfo StatusInfo
	    {
		    get{return statusInfo;}
	    }
	    public PendingActions PendingAction
	    {
		    get{return pendingAction;}
            set { pendingAction = value; }
	    }
        /// <summary>
        /// Returns a count of the number of selected records from all directories
        /// </summary>
        public int RecordCount
        {
            get
            {
                // Adds up the key counts of every directory; for example, arrays of 3 and 2 keys
                // give 5.
                int totalCount = 0;
                foreach (int[] primaryKeyValues in SelectedPrimaryKeyValues.Values)
                {
                    totalCount += primaryKeyValues.Length;
                }
                return totalCount;
            }
        }
        /// <summary>
        /// Takes an array list of data row references and converts it to a hashtable of SelectedPrimaryKeyValues
        /// </summary>
        public ArrayList SelectedRecords
        {
            set
            {
                selectedRecords = value;
                // A null list is stored but leaves the existing primary key tables unchanged.
                if (selectedRecords != null)
                {
                    int[] primaryKeyValues = new int[selectedRecords.Count];
                    int index = 0;
                    foreach (DataRow dataRow in selectedRecords)
                    {
                        // Each DataRow must hold an int in the entities' primary key column, or
                        // the cast throws.
                        primaryKeyValues[index++] = (int)dataRow[entities.PrimaryKeyColumn];
                    }
                    Hashtable valuesHashtable = new Hashtable();
                    // All the rows come from the current directory, so the result has a single
                    // entry; assigning it below also loads those records through
                    // PopulateSelectedEntitiesInfoHashtable.
                    valuesHashtable[dataDirectoryInfo.Name.ToLower()] = primaryKeyValues;
                    SelectedPrimaryKeyValues = valuesHashtable;
                }
            }
        }
        /// <summary>
        /// Populates a hashtable of selectedEntitiesInfos from the given valuesHashtable
        /// </summary>
        /// <param name="valuesHashtable"></param>
        void PopulateSelectedEntitiesInfoHashtable(Hashtable valuesHashtable)
        {
            // Rebuilds the table from scratch, so directories that are no longer in
            // valuesHashtable disappear from it.
            selectedEntitiesInfoHashtable = new Hashtable();
            foreach (string directoryName in valuesHashtable.Keys)
            {
                DataDirectoryInfo directory = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
                // Relies on the portableDataScope field being set already; FindAndReplace and
                // FindNoReplacing assign it before they set SelectedRecords.
                EntitiesInfo directorySelectedEntitiesInfo = portableDataScope.GetScopedEntitiesInfo();
                // Points the scoped query at this directory's database for the master table, so
                // the keys load from the directory they came from.
                directorySelectedEntitiesInfo.ConnectionString = directory.ConnectionStrings[entities.MasterEntityTableName];
                selectedEntitiesInfoHashtable[directoryName] = directorySelectedEntitiesInfo;
                // load the selected records...
                var primaryKeyWhereParameter = EntityTools.GetEntityWhereParameter(directorySelectedEntitiesInfo.EntityForLoading, directorySelectedEntitiesInfo.PrimaryKeyColumn);
                // Restricts the load to exactly the keys stored for this directory, through an IN
                // clause.
                primaryKeyWhereParameter.Value = RedString.GetInClause((int[])valuesHashtable[directoryName]);
                primaryKeyWhereParameter.Operator = WhereParameter.Operand.In;
                directorySelectedEntitiesInfo.AddStandardResultColumns();
                directorySelectedEntitiesInfo.EntityForLoading.Query.Load();
            }
        }
        /// <summary>
        /// A hashtable containing EntitiesInfo records for each of the selected directories
        /// </summary>
        public Hashtable SelectedEntitiesInfoHashtable
        {
            get { return selectedEntitiesInfoHashtable; }
        }
        PortableDataScope portableDataScope;
        /// <summary>
        /// Sets the SelectedEntitiesInfo and the corresponding SelectedPrimaryKeyValues from the PortableDataScope
        /// </summary>
        public PortableDataScope PortableDataScope
        {
            set
            {
                // clear the hashtables...
                selectedEntitiesInfoHashtable[dataDirectoryInfo.Name.ToLower()] = null;
                // The entry was cleared just above, so a null scope leaves this directory with no
                // loaded records.
                if (value != null)
                {
                    // Only the current directory's entries are replaced; entries for other
                    // directories stay in both tables.
                    var directorySelectedEntitiesInfo = value.GetScopedEntitiesInfo();
                    selectedEntitiesInfoHashtable[dataDirectoryInfo.Name.ToLower()] = directorySelectedEntitiesInfo;
                    PopulatePrimaryKeyValues(
                        directorySelectedEntitiesInfo,
                        dataDirectoryInfo.Name.ToLower(),
                        value
                        );
                }
            }
        }
        /// <summary>
        /// Populate the primary key values hashtable
        /// </summary>
        void PopulatePrimaryKeyValues(EntitiesInfo entitiesInfo, string directoryName, PortableDataScope portableDataScope)
        {
            // Loads the scoped records first; the key array is then sized from the rows that were
            // actually loaded, not from the selection.
            entitiesInfo.AddStandardResultColumns();
            entitiesInfo.EntityForLoading.Query.Load();
            portableDataScope.UpdateEntitiesAfterLoad(entitiesInfo, true);
            entitiesInfo.EntityForLoading.Rewind();
            // The array has one slot per loaded row, so a load that returns no rows leaves an
            // empty array and RecordCount drops to 0.
            selectedPrimaryKeyValues[directoryName] = new int[entitiesInfo.EntityForLoading.RowCount];
            if (entitiesInfo.EntityForLoading.RowCount > 0)
            {
                int index = 0;
                // Rewind puts the cursor on the first row and MoveNext returns false after the
                // last one, so 3 rows fill indices 0, 1 and 2; the RowCount check above keeps an
                // empty result out of the loop.
                do
                {
                    ((int[])selectedPrimaryKeyValues[directoryName])[index++] = (int)entitiesInfo.EntityForLoading.GetColumn(entitiesInfo.PrimaryKeyColumn);
                } while (entitiesInfo.EntityForLoading.MoveNext());
            }
        }
        /// <summary>
        /// Hashtable holding lists of primary keys for each selected directory
        /// </summary>
        public Hashtable SelectedPrimaryKeyValues
        {
            get { return selectedPrimaryKeyValues; }
            set
            {
                selectedPrimaryKeyValues = value;
                // Assigning keys reloads the matching records at once, so the portableDataScope
                // field must already be set.
                PopulateSelectedEntitiesInfoHashtable(value);
            }
        }
        #endregion

        #region FindAndReplace methods...
        ArrayList selectedRecords;
        public void ViewPrimaryTableRecords()
        {
            FormViewRecords formViewRecords = new FormViewRecords();
            // Shows the records of every selected directory together in one modal viewer.
            foreach (string directory in SelectedEntitiesInfoHashtable.Keys)
            {
                EntitiesInfo directorySelectedEntitiesInfo = (EntitiesInfo)SelectedEntitiesInfoHashtable[directory];
                DataDirectoryInfo d = SystemMetadata.Instance.GetDataDirectoryInfo(directory);
                ICommonViewSupport commonView = directorySelectedEntitiesInfo.EntityForLoading as ICommonViewSupport;
                // Only entities that implement ICommonViewSupport are merged into the viewer; the
                // rest are skipped.
                if (commonView != null)
                {
                    formViewRecords.MergeRecords(directorySelectedEntitiesInfo, d, true);
                }
            }
            formViewRecords.HeaderCaption = "Records selected for Find and Replace";
            formViewRecords.ShowDialog();
        }
        /// <summary>
        /// Reset all hit indicators
        /// </summary>
        public void Reset(bool saveChangesFirst)
        {
            // Saving first keeps replacements already made in the loaded record; SaveChanges can
            // throw RedAbortedToPromptUserException, and in that case nothing below runs.
            // progressInfo and statusInfo must already exist, because both are dereferenced here.
            if (saveChangesFirst && primaryTableEntities != null && primaryTableEntities.RowModified)
            {
                SaveChanges();
            }
            historyTrackingTriggers.Clear();
            // Dropping the loaded record and resetting statusInfo makes the next search start
            // again from the first record.
            primaryTableEntities = null;
            progressInfo.CurrentPosition = 0;
            progressInfo.Description = string.Empty;
            foundCount = 0;
            replacementCount = 0;
            recordUpdateCount = 0;
            totalCount = 0;
            statusInfo.Reset();
        }
        /// <summary>
        /// Allows user to find and replace in the entire entities in the order in which they are declared
        /// </summary>
	    public bool FindAndReplace(ArrayList selectedRecords, PortableDataScope portableDataScope)
		{
            try
            {
                // Must be stored before either setter below runs, because
                // PopulateSelectedEntitiesInfoHashtable reads this field.
                this.portableDataScope = portableDataScope;
                // With no rows, or only one row, selected in the grid, the scope decides which
                // records are searched; with two or more rows, exactly those rows are searched.
                if (selectedRecords == null || selectedRecords.Count <= 1)
                {
                    PortableDataScope = portableDataScope;
                }
                else
                {
                    SelectedRecords = selectedRecords;
                }
                // This is thrown and then caught below, so the user sees the message and the
                // method still returns true.
                if (RecordCount < 1)
                {
                    throw new Exception("No records selected for Find and Replace");
                }
                if (!SureToFindAndReplace())
                {
                    return false;
                }
                // The maximum is twice the record count because ActuallyFindAndReplace moves
                // CurrentPosition forward twice per record: once when it loads the record and once
                // when it has finished with it.
                progressInfo = new FindAndReplaceProgressInfo(Language.TranslateMessage("Find and Replace"), "", 0, RecordCount * 2);
                statusInfo = new FindAndReplaceStatusInfo();
                findAndReplaceForm = new FormFindAndReplace(this, progressInfo);
                // Blocks until the dialog closes; all searching happens through this controller's
                // methods called by the form.
                findAndReplaceForm.ShowDialog();
            }
            catch (Exception e)
            {
                QuickForms.NormalMessage("Find and Replace failed with the following error:" + Environment.NewLine + "[" + e.Message + "]");
            }
            finally
            {
                findAndReplaceForm = null;
            }
            // Returns true whether the search ran or failed; false only means the user declined
            // the confirmation.
            return true;
		}
        /// <summary>
        /// Allows user to find in the entire entities in the order in which they are declared
        /// </summary>
	    public bool FindNoReplacing(ArrayList selectedRecords, PortableDataScope portableDataScope)
		{
            try
            {
                this.portableDataScope = portableDataScope;
                if (selectedRecords == null || selectedRecords.Count <= 1)
                {
                    PortableDataScope = portableDataScope;
                }
                else
                {
                    SelectedRecords = selectedRecords;
                }
                if (RecordCount < 1)
                {
                    throw new Exception("No records selected for Find ");
                }
                progressInfo = new FindAndReplaceProgressInfo(Language.TranslateMessage("Find in Record"), "", 0, RecordCount * 2);
                statusInfo = new FindAndReplaceStatusInfo();
                findNoReplaceForm = new FormFindNoReplace(this, progressInfo);
                findNoReplaceForm.ShowDialog();
            }
            catch (Exception e)
            {
                QuickForms.NormalMessage("Find failed with the following error:" + Environment.NewLine + "[" + e.Message + "]");
            }
            finally
            {
                findNoReplaceForm = null;
            }
            return true;
		}
        /// <summary>
        /// Checks with the user whether they are sure about the Find and Replace operation
        /// </summary>
        bool SureToFindAndReplace()
        {
            // confirm with user...
            return (QuickForms.Sure("Warning!  This process may take a while as the database is updated without an option to cancel.  Are you sure you want to permanently update these [" + RecordCount + "] records?") == DialogResult.Yes);
        }
        /// <summary>
        /// Perform pending action
        /// </summary>
        /// <returns>True if action needs to be reperformed</returns>
	    public bool PerformPendingAction(PendingActions pendingAction)
	    {
            // process an aborted action...
            try
            {
                // Cleared first, so a stored action runs only once unless another prompt
                // interrupts it. The method returns false when an action is deferred for a prompt,
                // leaving that action in PendingAction, and true otherwise.
                this.pendingAction = PendingActions.DoNothing;
		        switch(pendingAction)
		        {
                    // Searches on from the current hit without changing it.
                    case PendingActions.FindNext:
                        // ok to prompt them now...
                        statusInfo.ReplaceAll = false;
                        return PerformFindAndReplace(false);
                    // Replaces the current hit, then stops at the next one.
                    case PendingActions.Replace:
                        // ok to prompt them now...
                        if(!OkToReplace()) return false;
                        statusInfo.ReplaceAll = false;
                        return PerformFindAndReplace(true);
                    // Replaces the current hit and every later one without stopping, continuing
                    // from the current position.
                    case PendingActions.ReplaceRest:
                        // ok to prompt them now...
                        if(!OkToReplace()) return false;
                        statusInfo.ReplaceAll = true;
                        return PerformFindAndReplace(true);
                    case PendingActions.ReplaceAll:
                        // aborted replace all...  
                        // ok to prompt them now...
                        if(!OkToReplace()) return false;
                        try {
                            // Starts from the top, but the reset may first have to save the loaded
                            // record, and that save can stop for a prompt.
                            Reset(true);
                        } catch (RedAbortedToPromptUserException) {
                            // user has cancelled... remember how far we were... continue with other options once they've made up their mind
                            this.pendingAction = PendingActions.ReplaceAll;
                            return false;
                        }
                        statusInfo.ReplaceAll = true;
                        return PerformFindAndReplace(false);
                    // Nothing to search; true lets the form go on closing.
                    case PendingActions.CloseForm:
                        return true;
                }
            }
            catch(RedAbortedToPromptUserException)
            {
                // user has cancelled... remember how far we were... continue with other options once they've made up their mind
                if (pendingAction == PendingActions.ReplaceAll) this.pendingAction = PendingActions.ReplaceRest;
                else this.pendingAction = pendingAction;
                // The outer catch stores an aborted ReplaceAll as ReplaceRest, so that running it
                // again continues from where it stopped instead of resetting to the first record.
                return false;
            }
            return true;
	    }
        /// <summary>
        /// Find next occurrence.
        /// </summary>
	    public bool FindNext()
	    {
            return PerformPendingAction(PendingActions.FindNext);
		}
        /// <summary>
        /// Replace current occurrence.
        /// </summary>
	    public bool Replace()
        {
            return PerformPendingAction(PendingActions.Replace);
		}
		/// <summary>
		/// Replace rest of current values.
		/// </summary>
	    public bool ReplaceRest()
	    {
            return PerformPendingAction(PendingActions.ReplaceRest);
		}
		/// <summary>
		/// Start at the top and replace all occurrences.
		/// </summary>
	    public bool ReplaceAll()
        {
            return PerformPendingAction(PendingActions.ReplaceAll);
		}
        /// <summary>
        /// Whether replacing may go ahead
        /// </summary>
        /// <returns></returns>
        bool OkToReplace()
        {
            return true;
        }
        public ArrayList HistoryTrackingTriggers
        {
            get { return historyTrackingTriggers; }
        }
        /// <summary>
        /// Ensure triggers stored for import are also used in Find and Replace
        /// </summary>
        /// <param name="triggers"></param>
        /// <returns></returns>
        bool MergeHistoryTrackingTriggers(ArrayList triggers)
        {
            // Returns true if at least one trigger was added, meaning the user has to be asked
            // before the record is saved.
            bool newTriggersFound = false;
            foreach (RedTriggerInfo newTriggerInfo in triggers)
            {
                RedTriggerInfo oldTriggerInfo = null;
                foreach (RedTriggerInfo existingTriggerInfo in historyTrackingTriggers)
                {
                    // Triggers count as the same when StandardSupp and DestinationField both
                    // match. Clones are added to the list while this loop runs, so two matching
                    // entries in one call add only one clone.
                    if(existingTriggerInfo.StandardSupp == newTriggerInfo.StandardSupp && existingTriggerInfo.DestinationField == newTriggerInfo.DestinationField)
                    {
                        // Only tested against null as a "found" flag.
                        oldTriggerInfo = newTriggerInfo;
                        break;
                    }
                }
                if (oldTriggerInfo == null)
                {
                    // add it...
                    RedTriggerInfo cloneTriggerInfo = (RedTriggerInfo)newTriggerInfo.Clone();
                    historyTrackingTriggers.Add(cloneTriggerInfo);
                    newTriggersFound = true;
                }
            }
            return newTriggersFound;
        }
        /// <summary>
        /// Perform find operation
        /// </summary>
        /// <param name="replaceCurrentOccurrenceFirst">Whether the current occurrence is replaced before searching on</param>
	    private bool PerformFindAndReplace(bool replaceCurrentOccurrenceFirst)
	    {
            // Form values must be read here on the calling thread, before the worker starts using
            // the fields.
            PrepareForAsynchronousAction();
            // Returns at once; ActuallyFindAndReplace runs on a thread-pool thread and
            // OnFindAndReplaceCompletion runs when it finishes.
            BeginFindAndReplace(false, replaceCurrentOccurrenceFirst, new AsyncCallback(OnFindAndReplaceCompletion), null);
            // The hit viewer state is set while the worker may still be running; the completion
            // callback clears it again for ReplaceAll.
            if (statusInfo.ReplaceAll)
            {
                findform.HitViewerState = FindAndReplaceHitViewer.States.ReplacingAll;
            }
            else
            {
                findform.HitViewerState = FindAndReplaceHitViewer.States.NothingToShow;
            }
            return true;
	    }
        /// <summary>
        /// Save find and replace values in this object for use in asynchronous process
        /// </summary>
        void PrepareForAsynchronousAction()
        {
            // grab required values first because they may not be around once we start scaring the user...
            if (findNoReplaceForm == null)
            {
                // The replace form is open in this branch, so its ReplaceText is captured too.
                // Changing FindText may reset the search and save the loaded record, which can
                // throw RedAbortedToPromptUserException.
                FindText = findform.FindText;
                ReplaceText = findAndReplaceForm.ReplaceText;
                SelectedPseudoFields = findform.SelectedPseudoFields;
            }
            else
            {
                FindText = findform.FindText;
                SelectedPseudoFields = findform.SelectedPseudoFields;
            }
        }
		/// <summary>
		/// Signature of ActuallyFindAndReplace, so it can be run asynchronously through BeginInvoke
		/// and EndInvoke.
		/// </summary>
		protected delegate bool FindAndReplaceDelegate(bool justGetCounts, bool replaceCurrentOccurrenceFirst);
		protected IAsyncResult BeginFindAndReplace(bool justGetCounts, bool replaceCurrentOccurrenceFirst, AsyncCallback callback, object asyncState)
		{
			FindAndReplaceDelegate del = new FindAndReplaceDelegate(ActuallyFindAndReplace);
			// Delegate BeginInvoke queues the call on the thread pool; the matching EndInvoke
			// happens in the callback.
			return del.BeginInvoke(justGetCounts, replaceCurrentOccurrenceFirst, callback, asyncState);
		}
		protected void OnFindAndReplaceCompletion(IAsyncResult asyncResult)
		{
			AsyncResult result = (AsyncResult)asyncResult;
			// The callback runs on the worker thread; EndInvoke returns ActuallyFindAndReplace's
			// result, or rethrows an exception that escaped it.
			dataUpdated = ((FindAndReplaceDelegate)result.AsyncDelegate).EndInvoke(asyncResult);
            // A pass stopped for a prompt leaves its position and counters untouched, so
            // PerformPendingAction can resume it after the user answers.
            if (statusInfo.Status == FindAndReplaceStatus.MustPromptUser || statusInfo.Status == FindAndReplaceStatus.PromptingUser)
            {
                // allow user to prompt to track changes for all uses...
                return;
            }
			try
			{
                // Replace-all ran to the end: report totals, then reset without saving, because
                // each record was already saved as the worker left it.
                if (statusInfo.ReplaceAll)
                {
                    findform.HitViewerState = FindAndReplaceHitViewer.States.NothingToShow;
                    progressInfo.Description = string.Empty;
                    if (replacementCount > 0)
                    {
                        // For example, 5 replacements spread over 2 records gives "5 occurrence(s)
                        // replaced in 2 record(s).".
                        MessageUserNeedsToSee = replacementCount + " occurrence(s) replaced in " + recordUpdateCount + " record(s).";
                    }
                    else
                    {
                        MessageUserNeedsToSee = "The specified text was not found.";
                    }
                    Reset(false);
                    StatusInfo.ReplaceAll = false;
                }
                else
                {
                    // Status Found means the worker stopped at a hit; the method returns and keeps
                    // the position. Only a pass that ran off the end, still in Finding, is
                    // reported and reset.
                    switch (statusInfo.Status)
                    {
                        case FindAndReplaceStatus.Finding:
                            break;
                        default:
                            return;
                    }
                    findform.HitViewerState = FindAndReplaceHitViewer.States.NothingToShow;
                    progressInfo.Description = string.Empty;
                    if (foundCount > 0)
                    {
                        // Reaching the end after earlier hits is reported as wrapping back to the
                        // start.
                        MessageUserNeedsToSee = "Find reached the starting point of the search.";
                    }
                    else
                    {
                        MessageUserNeedsToSee = "The specified text was not found.";
                    }
                    Reset(false);
                }
			}
			catch(Exception exception)
			{
				ExceptionManager.Publish(exception);
			}
		}
        protected bool ActuallyFindAndReplace(bool justGetCounts, bool replaceCurrentOccurrenceFirst)
		{
            try
            {
                // A resumed pass that is still PromptingUser keeps that status, so the loaded
                // record goes straight to SaveChanges instead of being searched again.
                if (statusInfo.Status != FindAndReplaceStatus.PromptingUser)
                {
                    statusInfo.Status = FindAndReplaceStatus.Finding;
                }
                // Hashtable key order sets the directory order, and that order stays the same
                // while the table is unchanged.
                foreach (string directoryName in SelectedPrimaryKeyValues.Keys)
                {
                    // An empty DirectoryName starts with this directory; otherwise directories are
                    // skipped until the one where the last pass stopped.
                    if (statusInfo.DirectoryName == string.Empty)
                    {
                        statusInfo.DirectoryName = directoryName;
                    }
                    else if (statusInfo.DirectoryName != directoryName)
                    {
                        // process all the primary keys then jump in at the point where you left off...
                        continue;
                    }
                    // iterate through primary keys for each directory...
                    int[] primaryKeyValues = (int[])SelectedPrimaryKeyValues[directoryName];
                    // Later field lookups and SaveChanges use this directory's metadata and
                    // connection strings.
                    dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
                    while (statusInfo.PrimaryKeyIndex < primaryKeyValues.Length)
                    {
                        int primaryKeyValue = primaryKeyValues[statusInfo.PrimaryKeyIndex];
                        // Reloads only when the key changes, so returning to the same record keeps
                        // replacements not yet saved.
                        if (primaryTableEntities == null || (int)primaryTableEntities.PrimaryKeyValue != primaryKeyValue)
                        {
                            primaryTableEntities = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);
                            primaryTableEntities.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
                            primaryTableEntities.LoadByPrimaryKey(primaryKeyValue);
                            // First of the two progress steps counted for each record.
                            progressInfo.CurrentPosition++;
                            totalCount++;
                        }
                        // A key whose record is missing is skipped; the row count is 0 in that
                        // case.
                        if (progressInfo == null || primaryTableEntities.MasterEntity.RowCount == 0)
                        {
                            primaryTableEntities = null;
                        }
                        else
                        {
                            if (statusInfo.Status != FindAndReplaceStatus.PromptingUser)
                            {
                                // progressInfo may be null if running routine by reuse
                                progressInfo.RecordSummary = primaryTableEntities.GetCaptionSummary(primaryTableEntities.MasterEntity.DefaultView[0].Row);
                                progressInfo.Description = Language.TranslateMessage("Searching in [" + progressInfo.RecordSummary + "]...");
                                // Searches the main table and then each sister table, using the
                                // same field loop for each.
                                while (statusInfo.TableIndex < primaryTableEntities.MainAndSisterTableNames.Length)
                                {
                                    // allow user to select fields from related records...
                                    string tableName = primaryTableEntities.MainAndSisterTableNames[statusInfo.TableIndex];
                                    entity = primaryTableEntities.GetEntity(tableName);
                                    IPseudoFieldMetadata fieldMetadata = null;
                                    // Without a field selection, every field in the directory
                                    // metadata for this table is searched, in the order of the
                                    // sorted list.
                                    if (SelectedPseudoFields != null)
                                    {
                                        while (statusInfo.FieldIndex < SelectedPseudoFields.Length)
                                        {
                                            fieldMetadata = SelectedPseudoFields[statusInfo.FieldIndex];
                                            // A hit stops the pass here with FieldIndex still on
                                            // this field, so the next call resumes in the same
                                            // field; ReplaceAll keeps going.
                                            if (FindAndReplaceInField(fieldMetadata, replaceCurrentOccurrenceFirst) && !StatusInfo.ReplaceAll)
                                            {
                                                return true;
                                            }
                                            // only replace the current occurrence in the first example... after that we just want to find the next occurrence
                                            replaceCurrentOccurrenceFirst = false;
                                            statusInfo.FieldIndex++;
                                        }
                                    }
                                    else
                                    {
                                        while (statusInfo.FieldIndex < dataDirectoryInfo[tableName].FieldData.FieldMetadataManagerSortedList.Count)
                                        {
                                            fieldMetadata = (IPseudoFieldMetadata)dataDirectoryInfo[tableName].FieldData.FieldMetadataManagerSortedList.GetByIndex(statusInfo.FieldIndex);
                                            if (FindAndReplaceInField(fieldMetadata, replaceCurrentOccurrenceFirst) && !StatusInfo.ReplaceAll)
                                            {
                                                return true;
                                            }
                                            // only replace the current occurrence in the first example... after that we just want to find the next occurrence
                                            replaceCurrentOccurrenceFirst = false;
                                            statusInfo.FieldIndex++;
                                        }
                                    }
                                    statusInfo.TableIndex++;
                                }
                            }
                            // Writes this record's replacements before moving on; a prompt needed
                            // here aborts the pass with the position still on this record.
                            if (primaryTableEntities.RowModified) SaveChanges();
                            // Second progress step for this record.
                            progressInfo.CurrentPosition++;
                        }
                        statusInfo.PrimaryKeyIndex++;
                    }
                    // Clearing the name lets the next directory in the loop be taken up.
                    statusInfo.DirectoryName = string.Empty;
                }
                // Also reached when no record matched at all; OnFindAndReplaceCompletion decides
                // what to show from the status.
                return true;
            }
            // ask user for certain permissions... unfortunately we cannot prompt threads for information
            catch (RedAbortedToPromptUserException)
            {
                // A worker thread cannot show a dialog, so the interrupted command is recorded for
                // the form to retry after prompting.
                if (StatusInfo.ReplaceAll)
                {
                    pendingAction = PendingActions.ReplaceRest;
                }
                else
                {
                    pendingAction = PendingActions.FindNext;
                }
                // Returns true even on abort; the status MustPromptUser, set by SaveChanges, is
                // what tells the completion callback to leave the position alone.
                return true;
            }
            catch (Exception exception)
            {
                // Other failures are only published; the pass returns false and the completion
                // callback handles it based on the status.
                ExceptionManager.Publish(exception);
            }
            return false;
        }
        void SaveChanges()
        {
            // Find-only sessions never write to the database.
            if (FindOnly)
            {
                return;
            }
            progressInfo.Description = Language.TranslateMessage("Saving replacements to [" + progressInfo.RecordSummary + "]...");
            // The current identity must be a GenericIdentity, or these casts throw
            // InvalidCastException.
            ArrayList newTriggers = primaryTableEntities.GetTriggerInfoList(dataDirectoryInfo, ((GenericIdentity)RedSecurity.CurrentIdentity).Name, false);
            // make sure we ensure triggers stored for import are also used in Find and Replace
            if (MergeHistoryTrackingTriggers(newTriggers))
            {
                // The save is abandoned before anything is written; the pass resumes at this
                // record when the user has answered.
                progressInfo.Description = Language.TranslateMessage("Prompting to track changes for [" + progressInfo.RecordSummary + "] and upcoming records...");
                statusInfo.Status = FindAndReplaceStatus.MustPromptUser;
                throw new RedAbortedToPromptUserException("User must be prompted to track changes... cannot continue.");
            }
            // The user has answered, so the search continues normally after this save.
            if (statusInfo.Status == FindAndReplaceStatus.PromptingUser)
            {
                statusInfo.Status = FindAndReplaceStatus.Finding;
            }
            // Both steps use every trigger collected so far in the pass, not only those found for
            // this record.
            primaryTableEntities.RefreshAutomaticValues(historyTrackingTriggers, dataDirectoryInfo, ((GenericIdentity)RedSecurity.CurrentIdentity).Name);
            primaryTableEntities.ApplyTriggers(historyTrackingTriggers, dataDirectoryInfo, ((GenericIdentity)RedSecurity.CurrentIdentity).Name);
            // recordUpdateCount counts saves, so a record that is saved twice is counted twice.
            primaryTableEntities.Save(dataDirectoryInfo, ((GenericIdentity)RedSecurity.CurrentIdentity).Name, true, true);
            recordUpdateCount++;
        }
        private bool FindAndReplaceInField(IPseudoFieldMetadata fieldMetadata, bool replaceCurrentOccurrenceFirst)
        {
            // ignore blank, primary key, foreign key and BLOB fields
            if (RedString.Empty(fieldMetadata.FieldLabel) || fieldMetadata.RedFieldType == ERedFieldType.PrimaryKey || fieldMetadata.RedFieldType == ERedFieldType.ForeignKey || fieldMetadata.RedFieldType == ERedFieldType.BLOB || (fieldMetadata.ReadOnlyModes & EDataAccessMode.All) == EDataAccessMode.All)
            {
                // The condition also skips fields whose ReadOnlyModes include every bit of
                // EDataAccessMode.All.
                return false;
            }
            string calculatedFieldName = null;
            // The calculated name is used only to report where the hit was; the value is read by
            // the plain field name.
            if (entity is ICalculatedFieldSupport)
            {
                calculatedFieldName = ((ICalculatedFieldSupport)entity).ToCalculatedFieldName(fieldMetadata.FieldName);
            }
            if (calculatedFieldName == null)
            {
                calculatedFieldName = fieldMetadata.FieldName;
            }
            object fieldValue = EntitiesInfo.GetColumn(entity, fieldMetadata.FieldName);
            if (fieldValue == null)
            {
                return false;
            }
            bool foundAtLeastOnce = false;
            // Each turn either replaces the hit that is pending or moves one character on, then
            // searches again; it stops at the first hit unless ReplaceAll is set.
            while (true)
            {
                // FoundTextStartIndex of -1 means no hit is pending, so there is nothing to
                // replace.
                if (replaceCurrentOccurrenceFirst && statusInfo.FoundTextStartIndex != -1)
                {
                    ReplaceOccurrence(fieldMetadata, ref fieldValue);
                }
                else
                {
                    // Moves on one character: -1 becomes 0 and the search starts at the beginning,
                    // while after a hit at 4 the next search starts at 5.
                    PrepareToFindNext();
                }
                switch (fieldValue.GetType().FullName)
                {
                    case "System.Decimal":
                        // Numbers and dates can only match as a whole value at offset 0, so any
                        // offset past 0 means this field's one possible hit has already been
                        // passed.
                        if (statusInfo.FoundTextStartIndex > 0) return false;
                        try
                        {
                            decimal decimalValue = Convert.ToDecimal(FindText);
                            // For example, a field holding 42 matches find text "42"; find text
                            // that will not convert throws and is treated as no match.
                            if ((decimal)fieldValue == decimalValue)
                            {
                                statusInfo.FoundTextStartIndex = 0;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        catch
                        {
                            return false;
                        }
                        break;
                    case "System.Int32":
                        if (statusInfo.FoundTextStartIndex > 0) return false;
                        try
                        {
                            int intValue = Convert.ToInt32(FindText);
                            if ((int)fieldValue == intValue)
                            {
                                statusInfo.FoundTextStartIndex = 0;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        catch
                        {
                            return false;
                        }
                        break;
                    case "System.DateTime":
                        if (statusInfo.FoundTextStartIndex > 0) return false;
                        try
                        {
                            DateTime dateTimeValue = Convert.ToDateTime(FindText);
                            // Only the date parts are compared, so the time of day is ignored.
                            if (((DateTime)fieldValue).Date == dateTimeValue.Date)
                            {
                                statusInfo.FoundTextStartIndex = 0;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        catch
                        {
                            return false;
                        }
                        break;
                    case "System.String":
                        // The case-insensitive branch lower-cases both the value and the find text
                        // before IndexOf; both start at the current offset.
                        if (findform.MatchCase)
                        {
                            statusInfo.FoundTextStartIndex = fieldValue.ToString().IndexOf(FindText, statusInfo.FoundTextStartIndex);
                        }
                        else
                        {
                            statusInfo.FoundTextStartIndex = fieldValue.ToString().ToLower().IndexOf(FindText.ToLower(), statusInfo.FoundTextStartIndex);
                        }
                        break;
                    // Null and boolean values never match.
                    case "System.DBNull":
                        return false;
                    case "System.Boolean":
                        return false;
                    default:
                        // The message is set and the field is skipped.
                        MessageUserNeedsToSee = "[" + fieldValue.GetType().FullName + "] fields not currently supported.";
                        return false;
                }
                // No further hit: true if this call found anything before running out.
                if (statusInfo.FoundTextStartIndex == -1)
                {
                    return foundAtLeastOnce;
                }
                else if (findform.WholeWord)
                {
                    // only strings can be whole words... and phone numbers can be too...
                    if (fieldValue is string && !RedString.IsWholeWord((string)fieldValue, statusInfo.FoundTextStartIndex, FindText.Length))
                    {
                        // A partial-word hit is dropped and the loop moves on one character; only
                        // string values are checked for whole words.
                        continue;
                    }
                }
                // Records the hit so the form can highlight it and a later Replace knows which
                // text to swap.
                foundAtLeastOnce = true;
                statusInfo.FoundTextLength = FindText.Length;
                statusInfo.Status = FindAndReplaceStatus.Found;
                foundCount++;
                progressInfo.Description = Language.TranslateMessage("Specified text found:");
                statusInfo.TableName = fieldMetadata.TableName;
                statusInfo.FieldName = calculatedFieldName;
                if (statusInfo.ReplaceAll)
                {
                    // In replace-all, the next turn replaces this hit and then searches past the
                    // replacement.
                    replaceCurrentOccurrenceFirst = true;
                }
                else break;
            }
            return foundAtLeastOnce;
        }
        private bool ReplaceOccurrence(IPseudoFieldMetadata fieldMetadata, ref object fieldValue)
        {
            // Local table, separate from the EntityValueInfoHashtable property.
            Hashtable entityValueInfoHashtable = new Hashtable();
            EntityValueInfo entityValueInfo;
            string fieldType = fieldValue.GetType().FullName;
            switch (fieldType)
            {
                case "System.String":
                    string newValue = (string)fieldValue;
                    // For example, "cat hat" with a hit for "at" at offset 1 and length 2,
                    // replaced with "og", becomes "cog hat".
                    newValue = newValue.Substring(0, statusInfo.FoundTextStartIndex) +
                        ReplaceText +
                        newValue.Substring(statusInfo.FoundTextStartIndex + statusInfo.FoundTextLength);
                    // we already have the current entity... just replace the value in it...
                    entityValueInfo = new EntityValueInfo(fieldMetadata.TableName, fieldMetadata.FieldName, newValue);
                    entityValueInfoHashtable[entityValueInfo.Key] = entityValueInfo;
                    EntitiesInfo.ApplyValues(entityValueInfoHashtable, entity, false);
                    // The next search starts after the inserted text, so text that contains the
                    // find text is never matched again; in the example it resumes at 3 and finds
                    // "at" at 5.
                    statusInfo.FoundTextStartIndex += ReplaceText.Length;
                    fieldValue = newValue;
                    replacementCount++;
                    return true;
                case "System.Decimal":
                case "System.Int32":
                case "System.DateTime":
                default:
                    // attempt to convert the text to the appropriate data type...
                    entityValueInfo = new EntityValueInfo(fieldMetadata.TableName, fieldMetadata.FieldName, ReplaceText);
                    entityValueInfoHashtable[entityValueInfo.Key] = entityValueInfo;
                    // A FormatException means the text could not be converted for this field's
                    // type.
                    try
                    {
                        EntitiesInfo.ApplyValues(entityValueInfoHashtable, entity, false);
                    }
                    catch (FormatException)
                    {
                        // invalid format... give up in this record...
                        if (statusInfo.ReplaceAll)
                        {
                            // Moving past offset 0 lets the next turn skip this field and go on
                            // with the rest of replace-all.
                            statusInfo.FoundTextStartIndex++;
                        }
                        else
                        {
                            MessageUserNeedsToSee = "Unable to replace data for this field because '[" + ReplaceText + "]' could not be recognized as a valid [" + fieldType.Replace("System.", string.Empty) + "].";
                        }
                        return false;
                    }
                    // Moves past offset 0, so on the next turn the whole-value check in
                    // FindAndReplaceInField ends this field: after replacing 42 with "43", the
                    // offset is 1 and the field returns false.
                    statusInfo.FoundTextStartIndex++;
                    // Reads the stored value back, so later checks see the converted value rather
                    // than the replace text.
                    fieldValue = entity.GetColumn(fieldMetadata.FieldName);
                    replacementCount++;
                    return true;
            }
        }
        private bool PrepareToFindNext()
        {
            // Always returns true.
            statusInfo.FoundTextStartIndex++;
            return true;
        }
        #endregion
    }
}
