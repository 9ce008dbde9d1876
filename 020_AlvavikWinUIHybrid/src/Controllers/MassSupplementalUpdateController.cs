/*
 * Runs a wizard-driven mass add, update or delete of one supplemental type across a set of
 * selected master-table records, which may span several data directories and tables. Callers hand
 * in the selection as data rows, a portable data scope or key collections. The controller turns it
 * into a RedUrlCollection of master keys plus a hashtable of loaded EntitiesInfo, then opens
 * WizardMassSupplementalUpdate with itself. The wizard sets SupplementalType and then
 * MassSupplementalUpdateOption; each step advances CurrentState and raises CurrentStateChanged.
 * ActuallyUpdateData serves both the dry-run count behind the confirmation text and the real
 * update, which Finish runs on a background delegate call behind a modal progress form.
 */
namespace Alvavik.WinUIHybrid.Controllers
{
    #region usings

    using System;
    using System.Collections;
    using System.Data;
    using System.Linq;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Messaging;
    using System.Windows.Forms;

    using Microsoft.ApplicationBlocks.ExceptionManagement;

    using MyGeneration.dOOdads;

    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Entities;
    using Alvavik.BusinessHybrid.Interfaces;
    using Alvavik.BusinessHybrid.Language;
    using Alvavik.BusinessHybrid.Security;
    using Alvavik.BusinessHybrid.Supplementals;
    using Alvavik.BusinessHybrid.Sweep;
    using Alvavik.CommonHybrid;
    using Alvavik.SystemFramework;
    using Alvavik.WinUIHybrid.ApplicationFramework;
    using Alvavik.WinUIHybrid.Forms;
    using Alvavik.WinUIHybrid.Modules;

    #endregion

    /// <summary>
    /// Holds the whole mass-update session: the selection, the chosen type and action, the template
    /// supplemental record, trigger lists and progress state. Setting SupplementalType clears the
    /// option, and only setting a non-null option builds the template record and triggers, so the
    /// type must be chosen before the option. Within this class totalCatalogRecords is set only by
    /// DetermineExpectedCounts, so GetVerificationText or SureToUpdate should run before Finish for
    /// the progress maximum and the final messages to be right.
    /// </summary>
    public class MassSupplementalUpdateController : MassUpdateControllerBase
    {
        #region Nested types

        /// <summary>
        /// Steps reported through CurrentState. This class itself sets ControllerInitialized,
        /// RecordsSelected, SupplementalTypeSelected and UpdateActionSelected; the other values are
        /// not assigned anywhere in the code here.
        /// </summary>
        public enum States
        {
            Undefined,
            ControllerInitialized,
            RecordsSelected,
            FormLoaded,
            SupplementalTypeSelected,
            UpdateActionSelected,
            DataEntryAccepted,
            Canceled,
            Saved
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Same signature as ActuallyUpdateData, so that method can be started with BeginInvoke and
        /// finished with EndInvoke. When justGetCounts is true, only the four counts are produced
        /// and nothing is written.
        /// </summary>
        protected delegate bool UpdateDataDelegate(out int addCount, out int updateCount, out int deleteCount, out int totalCount, bool justGetCounts);

        #endregion

        #region Event/Delegate Declarations

        /// <summary>
        /// Notifies interested parties that the CurrentState property has been changed.
        /// </summary>
        public event EventHandler CurrentStateChanged;

        #endregion

        /// <summary>
        /// Caption passed to the status-bar progress while the dry-run count runs.
        /// </summary>
        public const string GatheringInfoString = "Gathering information for mass supplemental update";

        /// <summary>
        /// Closing line of the wizard's verification text, shown before the user clicks Finish.
        /// </summary>
        public const string FinalInstructionsString = "The changes will be permanent.  Click \"Finish\" to make the changes.";

        /// <summary>
        /// Closing line of the Yes/No confirmation built by SureToUpdate.
        /// </summary>
        public const string FinalWarningString = "The changes will be permanent.  Are you sure you want to make the changes?";

        #region Private Fields

        /// <summary>
        /// Written only through the CurrentState setter, so every change raises
        /// CurrentStateChanged.
        /// </summary>
        private States currentState;

        /// <summary>
        /// Module for the master table; replaced together with the directory and entities by
        /// UpdateDirectoryAndModule.
        /// </summary>
        protected TableModuleInfo tableModuleInfo;

        /// <summary>
        /// Starting directory for the session. ActuallyUpdateData overwrites it with each directory
        /// it visits, so after a run it points at the last directory processed, and later calls to
        /// CreateSupplementalRecordAndTriggers or the PortableDataScope setter use that directory.
        /// </summary>
        protected DataDirectoryInfo dataDirectoryInfo;

        /// <summary>
        /// Defaults to the main directory in the constructor. Used only when the supplemental type
        /// is a submodule linker, to build that type's trigger list.
        /// </summary>
        protected DataDirectoryInfo submoduleDirectory;

        protected ArrayList allowedDirectories;

        /// <summary>
        /// Describes the master table and its supplemental table. ActuallyUpdateData replaces it
        /// for each master table it processes.
        /// </summary>
        protected EntitiesInfo entities;

        /// <summary>
        /// New, unsaved supplemental row of the chosen type, built when an option is chosen.
        /// DetermineExpectedCounts passes it to GetMatchingSummary.
        /// </summary>
        protected SupplementalDataBase supplementalUpdateRecord;

        protected SupplementalType supplementalType;

        protected MassSupplementalUpdateOption massSupplementalUpdateOption;

        /// <summary>
        /// Row of values used to find existing supplementals to update or delete.
        /// DeaccessionApproved reads its cat_fld1 column.
        /// </summary>
        private DataRow matchRow;

        /// <summary>
        /// Triggers applied to every supplemental row that is written. It is an empty list, not
        /// null, when the type is not a submodule linker.
        /// </summary>
        protected ArrayList supplementalTriggers;

        /// <summary>
        /// Triggers applied to the master record after its supplemental changes. It is null for
        /// non-linker types, which makes ActuallyUpdateData skip that step.
        /// </summary>
        protected ArrayList primaryTableTriggers;

        /// <summary>
        /// May be null; StartProgress and FinishProgress then do nothing.
        /// </summary>
        protected SystemStatusInfo systemStatus;

        private ArrayList selectedRecords;
        private PortableDataScope portableDataScope;
        /// <summary>
        /// Master-table keys grouped by directory and table; this is the set of records the update
        /// walks.
        /// </summary>
        private RedUrlCollection masterTablePrimaryKeyValues;
        /// <summary>
        /// Optional keys of specific supplemental rows. When present for a table, those rows are
        /// loaded instead of matching by MatchRow.
        /// </summary>
        private RedUrlCollection supplementalTablePrimaryKeyValues;

        /// <summary>
        /// Modal progress dialog shown by Finish. The completion callback calls its Finish method
        /// to end the dialog.
        /// </summary>
        protected FormProgressWithCancel formProgress;

        /// <summary>
        /// Result of the background run, written by the completion callback before the dialog
        /// closes.
        /// </summary>
        protected bool dataUpdated;

        /// <summary>
        /// Number of records processed by the real run, copied from EndInvoke. It is shown in the
        /// message after a cancel and is separate from the local variables that share its name.
        /// </summary>
        int totalCount;

        /// <summary>
        /// Null until Finish creates it, so dry-run counts made before the first Finish report no
        /// progress. ActuallyUpdateData checks it for null before each use.
        /// </summary>
        protected ProgressInfo progressInfo;

        #endregion

        #region Public Properties

        /// <summary>
        /// Notifies interested parties that the CurrentState property has been changed.
        /// </summary>
        public States CurrentState
		{
			get
			{
				return this.currentState;
			}
			// Raises CurrentStateChanged on every assignment, even when the value does not change.
			set
			{
				this.currentState = value;
				this.OnCurrentStateChanged(EventArgs.Empty);
			}
        }

        /// <summary>
        /// Invokes handlers only when at least one is attached.
        /// </summary>
        protected void OnCurrentStateChanged(EventArgs e)
        {
            if (CurrentStateChanged != null)
            {
                CurrentStateChanged(this, e);
            }
        }


        /// <summary>
        /// Read-only here; UpdateDirectoryAndModule is the only code that replaces it.
        /// </summary>
        public TableModuleInfo TableModuleInfo
        {
            get
            {
                return this.tableModuleInfo;
            }
        }

        public DataDirectoryInfo DataDirectoryInfo
        {
            get
            {
                return this.dataDirectoryInfo;
            }
            set
            {
                this.dataDirectoryInfo = value;
            }
        }

        public DataDirectoryInfo SubmoduleDirectory
        {
            get
            {
                return this.submoduleDirectory;
            }

            set
            {
                this.submoduleDirectory = value;
            }
        }

        public ArrayList AllowedDirectories
        {
            get
            {
                return this.allowedDirectories;
            }

            set
            {
                this.allowedDirectories = value;
            }
        }

        public EntitiesInfo Entities
        {
            get
            {
                return this.entities;
            }
        }

        public SupplementalDataBase SupplementalUpdateRecord
        {
            get
            {
                return this.supplementalUpdateRecord;
            }
            set
            {
                this.supplementalUpdateRecord = value;
            }
        }

        /// <summary>
        /// Each new type clears any previously chosen option, so the action and the template record
        /// must be chosen again for the new type.
        /// </summary>
        public SupplementalType SupplementalType
        {
            get
            {
                return this.supplementalType;
            }
            set
            {
                this.supplementalType = value;
                // With null, OnMassSupplementalUpdateOptionChanged does nothing, so the state ends
                // at SupplementalTypeSelected.
                this.MassSupplementalUpdateOption = null;
                this.OnSupplementalTypeChanged();
            }
        }

        /// <summary>
        /// A non-null option builds a new template record and trigger lists for the current
        /// SupplementalType, Entities and DataDirectoryInfo, then moves to UpdateActionSelected.
        /// </summary>
        public MassSupplementalUpdateOption MassSupplementalUpdateOption
        {
            get
            {
                return this.massSupplementalUpdateOption;
            }
            set
            {
                this.massSupplementalUpdateOption = value;
                this.OnMassSupplementalUpdateOptionChanged();
            }
        }

        /// <summary>
        /// Returns DoNothing until an option is chosen, which keeps the switches in this class from
        /// matching any action case.
        /// </summary>
        public MassSupplementalUpdateActions Action
        {
            get
            {
                if (this.MassSupplementalUpdateOption != null)
                    return this.MassSupplementalUpdateOption.Action;
                else
                    return MassSupplementalUpdateActions.DoNothing;
            }
        }

        /// <summary>
        /// Null until an option is chosen.
        /// </summary>
        public string[] MatchingFields
        {
            get
            {
                if (this.MassSupplementalUpdateOption != null)
                {
                    return this.MassSupplementalUpdateOption.MatchingFields;
                }

                return null;
            }
        }

        public DataRow MatchRow
        {
            get
            {
                return this.matchRow;
            }
            set
            {
                this.matchRow = value;
            }
        }

        /// <summary>
        /// Builds a new template supplemental row of the chosen type in the current directory's
        /// supplemental table, plus the trigger lists used when writing. SupplementalType must
        /// already be set. For linker types the primary-table triggers depend on
        /// DeaccessionApproved, so MatchRow should be set first; otherwise that property returns
        /// false.
        /// </summary>
        private void CreateSupplementalRecordAndTriggers()
        {
            this.supplementalUpdateRecord = SupplementalDataFactory.Create(this.Entities.EntityTableName, this.dataDirectoryInfo);
            this.supplementalUpdateRecord.ConnectionString = this.dataDirectoryInfo.ConnectionString;
            // AddNew must come before Type_nbr is assigned, because the type number is written
            // into the newly added row.
            this.supplementalUpdateRecord.AddNew();
            this.supplementalUpdateRecord.Type_nbr = this.SupplementalType.TypeNumber;

            if (this.SupplementalType.IsSubmoduleLinker)
            {
                // Linker triggers take both the main directory and the submodule directory, along
                // with the current user's name.
                this.supplementalTriggers = this.supplementalUpdateRecord.GetTriggerInfoList(this.dataDirectoryInfo, this.submoduleDirectory, RedSecurity.CurrentIdentity.Name);

                this.primaryTableTriggers = this.supplementalUpdateRecord.GetTriggerInfoListForSupplementalChange(this.dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, this.Entities, DeaccessionApproved);
            }
            else
            {
                // An empty list keeps later ApplyTriggers calls working, while the null primary
                // list turns the master-table trigger step off.
                this.supplementalTriggers = new ArrayList();
                this.primaryTableTriggers = null;
            }
        }

        private void OnSupplementalTypeChanged()
        {
            this.CurrentState = States.SupplementalTypeSelected;
        }

        private void OnMassSupplementalUpdateOptionChanged()
        {
            if (this.MassSupplementalUpdateOption != null)
            {
                this.CreateSupplementalRecordAndTriggers();
                this.CurrentState = States.UpdateActionSelected;
            }
        }

        public ArrayList SupplementalTriggers
        {
            get
            {
                return this.supplementalTriggers;
            }
        }

        public ArrayList PrimaryTableTriggers
        {
            get
            {
                return this.primaryTableTriggers;
            }
        }

        /// <summary>
        /// Status-bar progress only; it is separate from the ProgressInfo used by the modal dialog
        /// in Finish.
        /// </summary>
        public void StartProgress(string caption)
        {
            if (this.systemStatus != null)
            {
                this.systemStatus.StartProgress(caption);
            }
        }

        public void FinishProgress()
        {
            if (this.systemStatus != null)
            {
                this.systemStatus.FinishProgress();
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Both the main and the submodule directory start as the same directory. No handler can be
        /// attached while the constructor runs, so setting the state here only records
        /// ControllerInitialized.
        /// </summary>
        public MassSupplementalUpdateController(TableModuleInfo tableModuleInfo, DataDirectoryInfo dataDirectory, EntitiesInfo entities, SystemStatusInfo systemStatus)
        {
            this.tableModuleInfo = tableModuleInfo;
            this.dataDirectoryInfo = dataDirectory;
            this.submoduleDirectory = dataDirectory;
            this.entities = entities;
            this.systemStatus = systemStatus;
            this.CurrentState = States.ControllerInitialized;
        }

        #endregion

        /// <summary>
        /// Turns selected master rows into a key collection. Every key is attributed to the current
        /// directory and master table. Each row must hold an int in Entities.PrimaryKeyColumn, or
        /// the cast throws. Assigning through MasterTablePrimaryKeyValues also reloads the
        /// selected-entities hashtable. A null list leaves the keys unchanged.
        /// </summary>
        public ArrayList SelectedRecords
        {
            set
            {
                selectedRecords = value;
                if (selectedRecords != null)
                {
                    RedUrlCollection primaryKeyCollection = new RedUrlCollection();
                    // This data table should only be the master table for the entities.
                    foreach (DataRow row in selectedRecords)
                    {
                        primaryKeyCollection.Add(new RedUrl(this.dataDirectoryInfo, this.Entities.MasterEntityTableName, (int)row[this.Entities.PrimaryKeyColumn]));
                    }

                    this.MasterTablePrimaryKeyValues = primaryKeyCollection;
                }
            }
        }

        /// <summary>
        /// Maps a lower-case key of the form directory_table to the EntitiesInfo loaded for that
        /// selection; for example, directory "Main" with table "Catalog" gives "main_catalog".
        /// ViewPrimaryTableRecords reads it.
        /// </summary>
        Hashtable selectedEntitiesInfoHashtable = new Hashtable();

        /// <summary>
        /// For every directory and table in the key collection, gets an EntitiesInfo (the scoped
        /// one when a portable scope is held), points it at that table's connection string, filters
        /// its primary key with an IN clause of the selected keys, adds the standard result columns
        /// and loads it. Each result is stored in the hashtable.
        /// </summary>
        private void PopulateSelectedEntitiesInfoHashtable(RedUrlCollection primaryKeyCollection)
        {
            // A new hashtable drops entries from any earlier selection before the collection is
            // walked.
            this.selectedEntitiesInfoHashtable = new Hashtable();

            EntitiesInfo entitiesInfo = null;
            WhereParameter where;
            foreach (DataDirectoryInfo dataDirectory in primaryKeyCollection.DirectoriesRepresented)
            {
                foreach (string tableName in primaryKeyCollection.GetTables(dataDirectory))
                {
                    entitiesInfo = null;
                    // The scope field is set by the MassSupplementalUpdate overload before
                    // SelectedRecords, so the row-based path loads through the scope's entities.
                    if (this.portableDataScope != null)
                    {
                        entitiesInfo = this.portableDataScope.GetScopedEntitiesInfo();
                    }
                    else
                    {
                        entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                    }

                    entitiesInfo.ConnectionString = dataDirectory.ConnectionStrings[tableName];

                    // Keys are lower-cased so lookups do not depend on how directory and table
                    // names are cased.
                    this.selectedEntitiesInfoHashtable[dataDirectory.Name.ToLower() + "_" + tableName.ToLower()] = entitiesInfo;
                    where = EntityTools.GetEntityWhereParameter(entitiesInfo.EntityForLoading, entitiesInfo.PrimaryKeyColumn);
                    where.Value = RedString.GetInClause(primaryKeyCollection.GetPrimaryKeyValues(dataDirectory, tableName));
                    where.Operator = WhereParameter.Operand.In;
                    // The filter must already be on the entity's query when Load runs, so only the
                    // selected keys come back.
                    entitiesInfo.AddStandardResultColumns();
                    entitiesInfo.EntityForLoading.Query.Load();
                }
            }
        }

        public Hashtable SelectedEntitiesInfoHashtable
        {
            get
            {
                return this.selectedEntitiesInfoHashtable;
            }
        }

        /// <summary>
        /// Resets the hashtable, stores the scope's master entities under the current directory,
        /// and derives the master keys by loading the scope. The keys are written straight to the
        /// field, so the hashtable is not rebuilt. A null value leaves the hashtable empty and the
        /// keys unchanged. This setter does not store the scope itself.
        /// </summary>
        public PortableDataScope PortableDataScope
        {
            set
            {
                this.selectedEntitiesInfoHashtable = new Hashtable();

                if (value != null)
                {
                    EntitiesInfo masterEntitiesInfo = value.GetScopedEntitiesInfo();
                    this.selectedEntitiesInfoHashtable[dataDirectoryInfo.Name.ToLower() + "_" + masterEntitiesInfo.MasterEntityTableName.ToLower()] = masterEntitiesInfo;
                    this.PopulatePrimaryKeyValues(masterEntitiesInfo, this.dataDirectoryInfo.Name.ToLower(), value);
                }
            }
        }

        /// <summary>
        /// Loads the scoped entities and lets the scope adjust them, then rewinds and walks the
        /// rows to collect their int primary keys. The do/while reads the current row before
        /// MoveNext; the RowCount guard makes an empty scope give an empty collection instead of
        /// reading a missing row. The directory is looked up by name in SystemMetadata.
        /// </summary>
        private void PopulatePrimaryKeyValues(EntitiesInfo entitiesInfo, string directoryName, PortableDataScope portableDataScope)
        {
            entitiesInfo.AddStandardResultColumns();
            entitiesInfo.EntityForLoading.Query.Load();
            portableDataScope.UpdateEntitiesAfterLoad(entitiesInfo, true);
            entitiesInfo.EntityForLoading.Rewind();
            this.masterTablePrimaryKeyValues = new RedUrlCollection();
            if (entitiesInfo.EntityForLoading.RowCount > 0)
            {
                do
                {
                    this.masterTablePrimaryKeyValues.Add(new RedUrl(SystemMetadata.Instance[directoryName], entitiesInfo.MasterEntityTableName, (int)entitiesInfo.EntityForLoading.GetColumn(entitiesInfo.PrimaryKeyColumn)));
                } while (entitiesInfo.EntityForLoading.MoveNext());
            }
        }

        /// <summary>
        /// Setting the keys also rebuilds the selected-entities hashtable from them. A null value
        /// would reach DirectoriesRepresented and throw, so callers must pass a collection.
        /// </summary>
        public RedUrlCollection MasterTablePrimaryKeyValues
        {
            get { return this.masterTablePrimaryKeyValues; }
            set
            {
                this.masterTablePrimaryKeyValues = value;
                this.PopulateSelectedEntitiesInfoHashtable(value);
            }
        }

        /// <summary>
        /// Assigned only by the MassSupplementalUpdate overload that takes key collections.
        /// </summary>
        public RedUrlCollection SupplementalTablePrimaryKeyValues
        {
            get
            {
                return this.supplementalTablePrimaryKeyValues;
            }
        }

        /// <summary>
        /// Runs a full dry run of ActuallyUpdateData (same loads and matching, no saves) inside
        /// status-bar progress, then assembles the lines for the chosen action. For AddOrUpdate
        /// with 3 adds and 2 updates out of 5 records, the add line and the update line come first,
        /// then a blank line, then the Finish instructions. Any action not listed leaves the
        /// initial value.
        /// </summary>
        public string GetVerificationText()
        {
            this.StartProgress(GatheringInfoString);
            int addCount;
            int updateCount;
            int deleteCount;
            int totalCount;
            string addCountText;
            string updateCountText;
            string deleteCountText;
            this.DetermineExpectedCounts(out addCount, out updateCount, out deleteCount, out totalCount, out addCountText, out updateCountText, out deleteCountText);
            this.FinishProgress();

            string verificationText = "Oops";

            switch (this.Action)
            {
                case MassSupplementalUpdateActions.AddSupplemental:
                    verificationText = addCountText + Environment.NewLine + Environment.NewLine + FinalInstructionsString;
                    break;
                case MassSupplementalUpdateActions.UpdateSupplemental:
                    verificationText = updateCountText + Environment.NewLine + Environment.NewLine + FinalInstructionsString;
                    break;
                case MassSupplementalUpdateActions.AddOrUpdateSupplemental:
                    verificationText = addCountText + Environment.NewLine + updateCountText + Environment.NewLine + Environment.NewLine + FinalInstructionsString;
                    break;
                case MassSupplementalUpdateActions.DeleteSupplemental:
                    verificationText = deleteCountText + Environment.NewLine + Environment.NewLine + FinalInstructionsString;
                    break;
            }

            return verificationText;
        }

        /// <summary>
        /// Counts again with a fresh dry run, so the figures reflect the data at the moment of
        /// asking. It shows the same lines with the final warning and returns true only when the
        /// user answers Yes.
        /// </summary>
        public bool SureToUpdate()
        {
            this.StartProgress(GatheringInfoString);
            int addCount;
            int updateCount;
            int deleteCount;
            int totalCount;
            string addCountText;
            string updateCountText;
            string deleteCountText;
            this.DetermineExpectedCounts(out addCount, out updateCount, out deleteCount, out totalCount, out addCountText, out updateCountText, out deleteCountText);
            this.FinishProgress();

            string message = "Oops";

            switch (this.Action)
            {
                case MassSupplementalUpdateActions.AddSupplemental:
                    message = addCountText + Environment.NewLine + Environment.NewLine + FinalWarningString;
                    break;
                case MassSupplementalUpdateActions.UpdateSupplemental:
                    message = updateCountText + Environment.NewLine + Environment.NewLine + FinalWarningString;
                    break;
                case MassSupplementalUpdateActions.AddOrUpdateSupplemental:
                    message = addCountText + Environment.NewLine + updateCountText + Environment.NewLine + Environment.NewLine + FinalWarningString;
                    break;
                case MassSupplementalUpdateActions.DeleteSupplemental:
                    message = deleteCountText + Environment.NewLine + Environment.NewLine + FinalWarningString;
                    break;
            }

            return QuickForms.Sure(message) == DialogResult.Yes;
        }

        /// <summary>
        /// Starts ActuallyUpdateData on a thread-pool thread. The out arguments given to
        /// BeginInvoke do not carry the results; those are read only through EndInvoke in
        /// OnUpdateDataCompletion.
        /// </summary>
        protected IAsyncResult BeginUpdateData(out int addCount, out int updateCount, out int deleteCount, out int totalCount, bool justGetCounts, AsyncCallback callback, object asyncState)
        {
            UpdateDataDelegate del = new UpdateDataDelegate(this.ActuallyUpdateData);
            return del.BeginInvoke(out addCount, out updateCount, out deleteCount, out totalCount, justGetCounts, callback, asyncState);
        }

        /// <summary>
        /// Runs on the worker thread when the update ends. It recovers the delegate from the
        /// AsyncResult to call EndInvoke and keeps the success flag and the processed total; the
        /// add, update and delete counts are discarded. It then ends the modal progress dialog so
        /// Finish can continue.
        /// </summary>
        protected void OnUpdateDataCompletion(IAsyncResult asyncResult)
        {
            int addCount;
            int updateCount;
            int deleteCount;
            AsyncResult ar = (AsyncResult)asyncResult;
            this.dataUpdated = ((UpdateDataDelegate)ar.AsyncDelegate).EndInvoke(out addCount, out updateCount, out deleteCount, out this.totalCount, asyncResult);
            this.formProgress.Finish();
        }

        /// <summary>
        /// Message of the exception that made the last run fail; Finish shows it. When it is empty,
        /// Finish shows a generic failure message.
        /// </summary>
        private string exceptionMessage;
        /// <summary>
        /// Record total from the last dry run. It is the progress maximum and the "of M" in
        /// per-record progress and in the cancel message.
        /// </summary>
        protected int totalCatalogRecords;

        /// <summary>
        /// For each directory and master table in the key collection, switches the controller's
        /// directory and entities, suspends grid loading, loads existing supplementals if the
        /// action needs them, then decides per record whether to update, delete or add and
        /// refreshes the master record's triggers and history. With justGetCounts, everything is
        /// matched and counted but nothing is saved. It returns false, with the message stored and
        /// published, on any exception; counts made before the failure stay in the out parameters.
        /// </summary>
        protected bool ActuallyUpdateData(out int addCount, out int updateCount, out int deleteCount, out int totalCount, bool justGetCounts)
        {
            // The out parameters are zeroed up front because the catch path returns without
            // assigning them again.
            addCount = 0;
            updateCount = 0;
            deleteCount = 0;
            totalCount = 0;
            SupplementalDataBase supplementalDataForMatchRecord = null;
            SupplementalDataBase tempSupplwrk;

            try
            {
                if (this.progressInfo != null)
                {
                    this.progressInfo.CurrentPosition = totalCount;
                }

                foreach (DataDirectoryInfo dataDirectory in this.MasterTablePrimaryKeyValues.DirectoriesRepresented)
                {
                    // This side effect outlives the call; the finally block below and later
                    // template building both use this field.
                    this.dataDirectoryInfo = dataDirectory;
                    foreach (string masterTable in this.MasterTablePrimaryKeyValues.GetTables(dataDirectory))
                    {
                        // From here on, Entities.EntityTableName is the supplemental table that
                        // belongs to this master table.
                        this.entities = EntitiesInfoFactory.CreateEntitiesInfo(masterTable);
                        // Used here only for its QuerySource, to pick this table's explicit
                        // supplemental keys. Further down it is replaced for each added row.
                        tempSupplwrk = SupplementalDataFactory.Create(masterTable, dataDirectory);
                        int[] primaryKeyValues = this.MasterTablePrimaryKeyValues.GetPrimaryKeyValues(dataDirectory, masterTable);
                        int[] supplementalKeyValues = null;
                        if (this.supplementalTablePrimaryKeyValues != null)
                        {
                            supplementalKeyValues = this.supplementalTablePrimaryKeyValues.GetPrimaryKeyValues(dataDirectory, tempSupplwrk.QuerySource);
                        }

                        // Grid loading stays suspended while rows change and is resumed in the
                        // finally block even when an exception occurs.
                        this.SuspendModuleLoading(dataDirectoryInfo, Entities.MasterEntityTableName);
                        try
                        {
                            // In special-match mode each record loads its own supplemental further
                            // down, so no bulk load is needed.
                            if (!this.MassSupplementalUpdateOption.SpecialMatchForCurrent)
                            {
                                // Only actions that touch existing rows need them; AddSupplemental
                                // leaves supplementalDataForMatchRecord null.
                                switch (this.Action)
                                {
                                    case MassSupplementalUpdateActions.AddOrUpdateSupplemental:
                                    case MassSupplementalUpdateActions.UpdateSupplemental:
                                    case MassSupplementalUpdateActions.DeleteSupplemental:
                                        supplementalDataForMatchRecord = SupplementalDataFactory.Create(this.Entities.EntityTableName, dataDirectory);
                                        supplementalDataForMatchRecord.ConnectionString = dataDirectory.ConnectionString;

                                        // Explicit supplemental keys take priority over matching
                                        // the master keys against MatchRow and the type number.
                                        if (supplementalKeyValues != null && supplementalKeyValues.Length > 0)
                                        {
                                            supplementalDataForMatchRecord.LoadByPrimaryKeys(supplementalKeyValues);
                                        }
                                        else
                                        {
                                            supplementalDataForMatchRecord.LoadMatches(primaryKeyValues, this.MatchRow, this.SupplementalType.TypeNumber);
                                        }

                                        // DataView.FindRows searches on the sort key, so sorting
                                        // on record_id is what allows the rows for one master
                                        // record to be found.
                                        supplementalDataForMatchRecord.DefaultView.Sort = "record_id";
                                        break;
                                }
                            }

                            foreach (int recordID in primaryKeyValues)
                            {
                                // Defaults to the current time. When the type says so, it becomes
                                // dte_fld1 of the supplemental that was written, and is passed on
                                // to the history-tracking triggers.
                                DateTime historyTrackFieldToExclude = DateTime.Now;

                                if (!justGetCounts && this.progressInfo != null)
                                {
                                    this.progressInfo.Description =
                                        Language.TranslateMessage("Performing update for record " + (totalCount + 1).ToString() + " of " +
                                                                  this.totalCatalogRecords.ToString() + ".");
                                }

                                // The handled flag blocks the add path below; the second flag
                                // decides whether the master record is reloaded and saved.
                                bool handledSpecialMatchForCurrent = false;
                                bool didSomethingForThisRecordID = false;

                                // Counted before any work, so a record that ends up unchanged is
                                // still part of the total; a selection of 10 where only 6 match
                                // still reports a total of 10.
                                totalCount++;

                                // This is a special case because we don't want to do an update if
                                //  this SupplementalType has formation to be replaced and there
                                //  is no information to use for replacement.
                                // It is different from an update in that it doesn't load an
                                //  existing record.
                                if (this.MassSupplementalUpdateOption.SpecialMatchForCurrent)
                                {
                                    // Loads this record's supplemental of the chosen type
                                    // directly. If IsSpecialMatchForCurrent is false, the handled
                                    // flag stays false, so an add action still falls through to
                                    // the add path.
                                    SupplementalDataBase masterSpecialMatch =
                                        SupplementalDataFactory.Create(this.Entities.EntityTableName, dataDirectory);

                                    masterSpecialMatch.ConnectionString = dataDirectory.ConnectionString;
                                    masterSpecialMatch.LoadByIdAndTypeNbr(recordID, this.SupplementalType.TypeNumber, 1);

                                    if (masterSpecialMatch.IsSpecialMatchForCurrent(this.SupplementalTriggers, this.SupplementalType.SpecialMatchUsesMultDesc))
                                    {
                                        if (!justGetCounts)
                                        {
                                            masterSpecialMatch.ApplyTriggers(this.SupplementalTriggers, dataDirectory, RedSecurity.CurrentIdentity.Name);
                                            masterSpecialMatch.Save();
                                            MassUpdateControllerBase.HandleTableDataUpdated(dataDirectory, this.Entities.MasterEntityTableName, EntityTableNames.Transactn.ToString(), recordID);
                                        }

                                        // Counted in both modes, so the dry run reports the same
                                        // number the real run writes.
                                        updateCount++;
                                        didSomethingForThisRecordID = true;
                                        handledSpecialMatchForCurrent = true;
                                        if (this.SupplementalType.ShouldUseDateField1ForHistoryTrackers && !masterSpecialMatch.IsColumnNull("dte_fld1"))
                                        {
                                            historyTrackFieldToExclude = masterSpecialMatch.Dte_fld1;
                                        }
                                    }
                                }


                                else
                                {
                                    // Else branch: looks up the bulk-loaded rows for this record.
                                    // Only the first matching row is updated or deleted.
                                    DataRowView[] dataRowViews = null;
                                    if (supplementalDataForMatchRecord != null)
                                    {
                                        dataRowViews =
                                            supplementalDataForMatchRecord.DefaultView.FindRows(recordID);
                                    }

                                    if (dataRowViews != null && dataRowViews.Length > 0)
                                    {
                                        switch (this.Action)
                                        {
                                            case MassSupplementalUpdateActions.AddOrUpdateSupplemental:
                                            case MassSupplementalUpdateActions.UpdateSupplemental:
                                                // Triggers change the row in memory only; all such
                                                // changes are saved together after the loop.
                                                supplementalDataForMatchRecord.MoveToDataRow(dataRowViews[0]);
                                                if (!justGetCounts)
                                                {
                                                    supplementalDataForMatchRecord.ApplyTriggers(this.SupplementalTriggers, dataDirectory, RedSecurity.CurrentIdentity.Name);
                                                    if (this.SupplementalType.ShouldUseDateField1ForHistoryTrackers && !supplementalDataForMatchRecord.IsColumnNull("dte_fld1"))
                                                    {
                                                        historyTrackFieldToExclude = supplementalDataForMatchRecord.Dte_fld1;
                                                    }
                                                }

                                                updateCount++;
                                                didSomethingForThisRecordID = true;
                                                // Marking it handled stops AddOrUpdate from also
                                                // adding a new supplemental for this record.
                                                // UpdateSupplemental with no matching row does
                                                // nothing and only counts toward the total.
                                                handledSpecialMatchForCurrent = true;
                                                break;
                                            case MassSupplementalUpdateActions.DeleteSupplemental:
                                                supplementalDataForMatchRecord.MoveToDataRow(dataRowViews[0]);

                                                if (!justGetCounts)
                                                    supplementalDataForMatchRecord.MarkAsDeleted();

                                                deleteCount++;
                                                didSomethingForThisRecordID = true;
                                                break;
                                        }
                                    }
                                }

                                // This logic is to deal with both the newly added
                                //     supplementals and the entities specified to
                                //     use supplementals without previously present
                                //     matching values - i.e. the MatchRow remains true.
                                if (!handledSpecialMatchForCurrent)
                                {
                                    // Reached for records with no update, which covers both
                                    // add-only and AddOrUpdate records that had no match.
                                    if ((this.Action == MassSupplementalUpdateActions.AddOrUpdateSupplemental)
                                        || (this.Action == MassSupplementalUpdateActions.AddSupplemental))
                                    {
                                        if (!justGetCounts)
                                        {
                                            tempSupplwrk = SupplementalDataFactory.Create(this.Entities.EntityTableName, dataDirectory);
                                            tempSupplwrk.ConnectionString = dataDirectory.ConnectionString;
                                            // Unlike updates, each new supplemental is created,
                                            // triggered and saved immediately, one record at a
                                            // time.
                                            tempSupplwrk.AddNew(recordID, this.SupplementalType, "test 3",
                                                                this.dataDirectoryInfo);
                                            tempSupplwrk.ApplyTriggers(this.SupplementalTriggers, dataDirectory, RedSecurity.CurrentIdentity.Name);
                                            tempSupplwrk.Save();
                                            MassUpdateControllerBase.HandleTableDataUpdated(dataDirectory, this.Entities.MasterEntityTableName, EntityTableNames.Transactn.ToString(), recordID);
                                            if (this.SupplementalType.ShouldUseDateField1ForHistoryTrackers && !tempSupplwrk.IsColumnNull("dte_fld1"))
                                            {
                                                historyTrackFieldToExclude = tempSupplwrk.Dte_fld1;
                                            }
                                        }

                                        addCount++;
                                        didSomethingForThisRecordID = true;
                                    }
                                }

                                // Stays null when nothing changed or when only counting; each
                                // later step repeats the same guard before using it.
                                EntitiesInfo primaryTableEntities = null;

                                if (didSomethingForThisRecordID && !justGetCounts)
                                {
                                    // Inside the 'if' here to try to improve performance.
                                    primaryTableEntities = EntitiesInfoFactory.CreateEntitiesInfo(this.Entities.MasterEntityTableName);
                                    // The master record is reloaded from its own table's
                                    // connection string, not the supplemental's.
                                    primaryTableEntities.ConnectionString = dataDirectory.ConnectionStrings[this.Entities.MasterEntityTableName];
                                    primaryTableEntities.LoadByPrimaryKey(recordID);
                                }

                                // Skipped for non-linker types, whose list is null, and for empty
                                // lists.
                                if (didSomethingForThisRecordID && this.PrimaryTableTriggers != null && this.PrimaryTableTriggers.Count > 0
                                    && !justGetCounts)
                                {
                                    primaryTableEntities.ApplyTriggers(primaryTableEntities.GetAdjustedTriggers(this.PrimaryTableTriggers),
                                        dataDirectory, RedSecurity.CurrentIdentity.Name);
                                }

                                // Gets the master record's history-tracking triggers, adjusts them
                                // for this supplemental type, applies them with the date to
                                // exclude, then saves the master record and signals that it
                                // changed.
                                if (didSomethingForThisRecordID && !justGetCounts)
                                {
                                    ArrayList historyTrackingTriggers = primaryTableEntities.GetTriggerInfoList(dataDirectory, RedSecurity.CurrentIdentity.Name, true);
                                    this.UpdateHistoryTrackingTriggers(primaryTableEntities, historyTrackingTriggers);
                                    primaryTableEntities.ApplyTriggers(historyTrackingTriggers, dataDirectory,
                                        RedSecurity.CurrentIdentity.Name, null, historyTrackFieldToExclude);
                                    primaryTableEntities.Save(dataDirectory, RedSecurity.CurrentIdentity.Name, false, true);
                                    MassUpdateControllerBase.HandleTableDataUpdated(dataDirectory, this.Entities.MasterEntityTableName, this.Entities.MasterEntityTableName, recordID);
                                }

                                // Position and cancel are checked after each record. The break
                                // leaves only this table's record loop, and the pending save and
                                // sweep below still run for the table.
                                if (this.progressInfo != null)
                                {
                                    this.progressInfo.CurrentPosition = totalCount;
                                    if (this.progressInfo.CanceledByUser)
                                    {
                                        break;
                                    }
                                }
                            }

                            // Writes every in-memory update and delete for this table in one Save,
                            // then signals a change for every key in the table, whether or not its
                            // row changed.
                            if (!justGetCounts && supplementalDataForMatchRecord != null)
                            {
                                if (this.progressInfo != null)
                                {
                                    this.progressInfo.Description = Language.TranslateMessage("Saving supplemental changes.");
                                }

                                supplementalDataForMatchRecord.Save();
                                foreach (int recordID in primaryKeyValues)
                                {
                                    MassUpdateControllerBase.HandleTableDataUpdated(dataDirectory, this.Entities.MasterEntityTableName, EntityTableNames.Transactn.ToString(), recordID);
                                }
                            }

                            if (!justGetCounts)
                            {
                                // Runs after each table's real run with its keys, supplemental
                                // table and type number; it is skipped when counting.
                                SweepClass sweeper = new SweepClass(dataDirectory);
                                sweeper.SweepSupplementals(primaryKeyValues, this.Entities.EntityTableName, this.SupplementalType.TypeNumber);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        finally
                        {
                            // Uses the field, which equals this loop's directory because it was
                            // set at the top of the directory loop.
                            this.ResumeModuleLoading(dataDirectoryInfo, Entities.MasterEntityTableName);
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // The message is kept so Finish can display it; returning false rather than
                // rethrowing is what lets the completion callback report the failure.
                this.exceptionMessage = ex.Message;
                ExceptionManager.Publish(ex);
                return false;
            }
        }

        /// <summary>
        /// Looks up the module that shows this table in the directory and resumes its loading if it
        /// is a BaseGridModule. It mirrors SuspendModuleLoading, and tables with no module name are
        /// skipped.
        /// </summary>
        private void ResumeModuleLoading(DataDirectoryInfo dataDirectory, string moduleTableName) 
        {
            if (dataDirectory.GetModuleName(moduleTableName) != null)
            {
                TableModuleInfo tableModuleInfo =
                    ModuleInfoCollection.GetTableModuleInfo(dataDirectory.Name,
                                                            dataDirectory.GetModuleName(moduleTableName).ToString());
                if (tableModuleInfo != null && tableModuleInfo.TableModule is BaseGridModule)
                {
                    ((BaseGridModule) tableModuleInfo.TableModule).ResumeLoad();
                }
            }
        }

        /// <summary>
        /// Pauses loading for the table's grid module while the update runs; ResumeModuleLoading
        /// undoes it in the finally block.
        /// </summary>
        private void SuspendModuleLoading(DataDirectoryInfo dataDirectory, string moduleTableName)
        {
            if (dataDirectory.GetModuleName(moduleTableName) != null)
            {
                TableModuleInfo tableModuleInfo =
                    ModuleInfoCollection.GetTableModuleInfo(dataDirectory.Name,
                                                            dataDirectory.GetModuleName(moduleTableName).ToString());
                if (tableModuleInfo != null && tableModuleInfo.TableModule is BaseGridModule)
                {
                    ((BaseGridModule) tableModuleInfo.TableModule).SuspendLoad();
                }
            }
        }

        /// <summary>
        /// Changes the history-tracking triggers in place before they are applied.
        /// Exhibition-history trackers are canceled. The transaction-type category trigger on
        /// cat_fld1 is forced to an entered value that depends on the supplemental type; for
        /// OutgoingLoan it becomes "OUTGOING LOAN", and types not listed give null. All other
        /// triggers are left as they are.
        /// </summary>
        private void UpdateHistoryTrackingTriggers(EntitiesInfo primaryTableEntities, ArrayList historyTrackingTriggers)
        {
            foreach (RedTriggerInfo redTriggerInfo in historyTrackingTriggers)
            {
                switch (redTriggerInfo.StandardSuppEnum)
                {
                    case StandardSupps.ExhibitionHistoryTracker:
                        redTriggerInfo.IsCanceled = true;
                        break;
                    case StandardSupps.TransactionTypeCategory:
                        // Compared in lower case so the column name matches regardless of case.
                        if (redTriggerInfo.DestinationField.ToLower() == "cat_fld1")
                        {
                            string accessionType = null;
                            switch (this.SupplementalType.StandardSuppEnum)
                            {
                                case StandardSupps.ExhibitionHistory:
                                    accessionType = "EXHIBITION";
                                    break;
                                case StandardSupps.OutgoingLoan:
                                    accessionType = "OUTGOING LOAN";
                                    break;
                                case StandardSupps.IncomingLoan:
                                    accessionType = "INCOMING LOAN";
                                    break;
                                case StandardSupps.Deaccession:
                                    accessionType = "DEACCESSION";
                                    break;
                            }

                            // Setting both prompt modes and both values makes the trigger write
                            // the chosen text without prompting.
                            redTriggerInfo.PromptModes = PromptMode.EnteredValue;
                            redTriggerInfo.InitialPromptMode = PromptMode.EnteredValue;
                            redTriggerInfo.ActualAutomaticValue = accessionType;
                            redTriggerInfo.ActualValue = accessionType;
                        }

                        break;
                    case StandardSupps.LastUpdateEditor:
                        break;
                }
            }
        }

        /// <summary>
        /// Starts the real update in the background, then shows a cancellable modal progress dialog
        /// whose maximum is the last dry-run total. ShowDialog returns once the completion callback
        /// ends the dialog. A canceled run after 4 of 10 records reports "completed for [4] of
        /// [10]". Returns whether the run succeeded.
        /// </summary>
        public bool Finish(Form parentForm)
        {
            int addCount;
            int updateCount;
            int deleteCount;
            int totalCount;
            this.BeginUpdateData(out addCount, out updateCount, out deleteCount, out totalCount, false, new AsyncCallback(this.OnUpdateDataCompletion), null);
            this.progressInfo = new ProgressInfo(Language.TranslateMessage("Mass Supplemental Update"), "", 0, this.totalCatalogRecords);
            this.formProgress = new FormProgressWithCancel(this.progressInfo);
            this.formProgress.ShowDialog(parentForm);

            if (this.dataUpdated)
            {
                if (this.progressInfo.CanceledByUser)
                {
                    QuickForms.NormalMessage("Mass supplemental update completed for [" + this.totalCount + "] of [" +
                                             this.totalCatalogRecords + "] record(s) before being canceled.");
                }
                else
                {
                    QuickForms.NormalMessage("Mass supplemental update completed successfully.");
                }
            }
            else
            {
                if (RedString.Empty(this.exceptionMessage))
                {
                    QuickForms.NormalMessage("The mass supplemental update failed for an unknown reason");
                }
                else
                {
                    QuickForms.NormalMessage("The mass supplemental update failed with the following error:[" + Environment.NewLine + this.exceptionMessage + "]");
                }
            }

            return this.dataUpdated;
        }

        /// <summary>
        /// Runs the dry run, saves its total for the progress and cancel messages, and writes one
        /// sentence per action. With 3 adds out of 5 the sentence reads "3 of 5 records will have
        /// this ... supplemental added."; a total of 1 drops the trailing "s". Building the update
        /// and delete sentences reads MassSupplementalUpdateOption directly, so an option must be
        /// set.
        /// </summary>
        private void DetermineExpectedCounts(out int addCount, out int updateCount, out int deleteCount, out int totalCount, out string addCountText, out string updateCountText, out string deleteCountText)
        {
            this.ActuallyUpdateData(out addCount, out updateCount, out deleteCount, out totalCount, true);
            this.totalCatalogRecords = totalCount;
            string plural = totalCount == 1 ? "" : "s";
            addCountText = addCount.ToString() + " of " + totalCount.ToString() + " record" + plural + " will have this " + this.SupplementalType + " supplemental added.";
            updateCountText = updateCount.ToString() + " of " + totalCount.ToString() + " record" + plural + " will have this " + this.SupplementalType + " supplemental updated (" + this.SupplementalType.GetMatchingSummary(this.SupplementalUpdateRecord, this.MassSupplementalUpdateOption.MatchingFields) + ").";
            deleteCountText = deleteCount.ToString() + " of " + totalCount.ToString() + " record" + plural + " will have this " + this.SupplementalType + " supplemental deleted (" + this.SupplementalType.GetMatchingSummary(this.SupplementalUpdateRecord, this.MassSupplementalUpdateOption.MatchingFields) + ").";
        }

        /// <summary>
        /// Merges every loaded selection whose loading entity supports ICommonViewSupport into one
        /// modal view. Each selection's directory is found by the name taken from its hashtable
        /// key.
        /// </summary>
        public void ViewPrimaryTableRecords()
        {
            FormViewRecords formViewRecords = new FormViewRecords();
            string directoryName;
            string entityTableName;
            EntitiesInfo selectedEntities;

            DataDirectoryInfo dataDirectory;
            foreach (string key in this.SelectedEntitiesInfoHashtable.Keys)
            {
                ExtractKeyValues(key, out directoryName, out entityTableName);
                selectedEntities = (EntitiesInfo)this.SelectedEntitiesInfoHashtable[key];
                dataDirectory = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
                if (selectedEntities.EntityForLoading is ICommonViewSupport)
                {
                    formViewRecords.MergeRecords(selectedEntities, dataDirectory, true);
                }
            }

            formViewRecords.ShowDialog();
        }

        /// <summary>
        /// True only when the type is Deaccession and the first character of MatchRow's cat_fld1 is
        /// 'D'. Any exception, such as a null type or MatchRow, a missing column or an empty value,
        /// makes it return false.
        /// </summary>
        public bool DeaccessionApproved
        {
            get
            {
                try
                {
                    return (this.supplementalType.StandardSuppEnum == StandardSupps.Deaccession
                        && matchRow["cat_fld1"].ToString()[0] == 'D');
                }
                catch
                {
                }

                return false;
            }
        }

        /// <summary>
        /// The order of assignments matters. MatchRow comes first so DeaccessionApproved can see
        /// it. The keys come before the type so the hashtable is loaded. The type comes before the
        /// option, because the type setter clears the option and the option setter builds the
        /// template record and triggers.
        /// </summary>
        public bool MassSupplementalUpdate(RedUrlCollection selectedPrimaryKeyValues, RedUrlCollection selectedSupplementalPrimaryKeyValues,
            MassSupplementalUpdateOption updateOption, SupplementalType supplementalType, DataRow matchRow)
        {
            this.MatchRow = matchRow;
            this.MasterTablePrimaryKeyValues = selectedPrimaryKeyValues;
            // Assigned to the field directly; no extra loading is tied to these keys.
            this.supplementalTablePrimaryKeyValues = selectedSupplementalPrimaryKeyValues;
            this.SupplementalType = supplementalType;
            this.MassSupplementalUpdateOption = updateOption;
            return this.MassSupplementalUpdate();
        }

        /// <summary>
        /// Zero or one selected row takes the portable-scope path, which builds the hashtable and
        /// keys from the scope; with two or more rows the keys come from the rows. The scope field
        /// is stored first so the row path loads through it as well.
        /// </summary>
        public bool MassSupplementalUpdate(ArrayList selectedRecords, PortableDataScope portableDataScope)
        {
            this.portableDataScope = portableDataScope;
            if (selectedRecords == null || selectedRecords.Count <= 1)
            {
                this.PortableDataScope = portableDataScope;
            }
            else
            {
                this.SelectedRecords = selectedRecords;
            }

            return this.MassSupplementalUpdate();
        }

        /// <summary>
        /// Marks the records as selected and runs the wizard modally against this controller.
        /// Exceptions are published and shown to the user, and the method returns true either way.
        /// </summary>
        private bool MassSupplementalUpdate()
        {
            try
            {
                this.CurrentState = States.RecordsSelected;
                WizardMassSupplementalUpdate wizardMassSupplementalUpdate = new WizardMassSupplementalUpdate(this);
                wizardMassSupplementalUpdate.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
                QuickForms.NormalMessage("The mass supplemental update failed with the following error:[" + Environment.NewLine + ex.Message + "]");
            }

            return true;
        }

        /// <summary>
        /// Picks the table module for the directory's collection style, choosing by master table
        /// name (case-insensitive) for Bands and SiteBased; for example, Bands with "Series"
        /// selects BandsSeries, and an unlisted table falls to the default case. A style not listed
        /// leaves the module null. Then the directory, module and entities are replaced together.
        /// </summary>
        public void UpdateDirectoryAndModule(DataDirectoryInfo _dataDirectory, string masterTable, 
            EntitiesInfo _entitiesInfo)
        {
            TableModuleInfo _tableModuleInfo = null;
            switch (_dataDirectory.CollectionStyle)
            {
                case ECollectionStyle.ItemMedia:
                case ECollectionStyle.ItemBrowse:
                case ECollectionStyle.ItemOfItems:
                case ECollectionStyle.ItemSitterBrowse:
                    _tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.Transactn.ToString());
                    break;
                case ECollectionStyle.Bands:
                    switch (masterTable.ToLower())
                    {
                        case "group":
                            _tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.BandsGroup.ToString());
                            break;
                        case "series":
                            _tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.BandsSeries.ToString());
                            break;
                        case "fileunit":
                            _tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.BandsItem.ToString());
                            break;
                        default:
                            _tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.BandsMaster.ToString());
                            break;
                    }

                    break;
                case ECollectionStyle.Flowable:
                    _tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.Objects.ToString());
                    break;
                case ECollectionStyle.NaturalHistory:
                    _tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.Specimens.ToString());
                    break;
                case ECollectionStyle.SiteBased:
                    switch (masterTable.ToLower())
                    {
                        case "arcobjects":
                            _tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.ArcObjects.ToString());
                            break;
                        case "site":
                            _tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.Sites.ToString());
                            break;
                        case "mastercontext":
                            _tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.MasterContexts.ToString());
                            break;
                        case "context":
                            _tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.Contexts.ToString());
                            break;
                        default:
                            _tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(_dataDirectory.Name, ModuleNames.Finds.ToString());
                            break;
                    }

                    break;
            }

            this.dataDirectoryInfo = _dataDirectory;
            this.tableModuleInfo = _tableModuleInfo;
            this.entities = _entitiesInfo;
        }
    }
}
