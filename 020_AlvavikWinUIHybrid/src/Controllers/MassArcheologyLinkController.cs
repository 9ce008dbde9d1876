/*
 * Links many archeology records at once to one related record by adding, replacing or deleting
 * rows in the archeology relationships table. It then pushes the related record's archeology
 * numbers, TPQ values and coordinates onto the affected records. Setters for the selected and
 * related keys load both sides from the database. GetVerificationText runs ActuallyUpdateData in
 * count-only mode and then GetChangedValuesMessage, filling shared fields (changedValues, id
 * arrays, abandonedContexts, totalCatalogRecords) that the real run reads. Finish and
 * FinishAutomatic perform that run, usually on an asynchronous delegate behind a modal
 * FormProgress. Static helpers build a throwaway controller for single-record saves, unlinking and
 * basis TPQ clean-up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;
using DevExpress.XtraReports.UI;
using MyGeneration.dOOdads;
using AMS.Profile;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;

namespace Alvavik.WinUIHybrid.Controllers
{
    /// <summary>
    /// Keeps every value of one link run in instance fields, and each step reads the results of
    /// earlier steps through them, so call order matters: selected and related keys first, then the
    /// option, then GetVerificationText, then Finish or FinishAutomatic. The static helpers at the
    /// end create a new controller for each call instead of reusing one.
    /// </summary>
    public class MassArcheologyLinkController : MassUpdateControllerBase
    {
        public const string GatheringInfoString = "Gathering information for mass archeology link";
        /// <summary>
        /// MassArcheologyLinkAutomatic looks for this exact text inside the verification message
        /// and replaces it with a yes/no question. GetVerificationText must therefore append it
        /// unchanged, or the confirmation prompt would show the plain instructions instead.
        /// </summary>
        public const string FinalInstructionsString = "The changes will be permanent.  Click \"Finish\" to make the changes.";
        public const string FinalWarningString = "The changes will be permanent.  Are you sure you want to make the changes?";
        /// <summary>
        /// Key under which each abandonedContexts entry stores the field-to-value hashtable (new
        /// coordinates plus the former context's original coordinates) that is later passed to
        /// GetEntityValueInfoHashtable.
        /// </summary>
        private const string ChangedValuesKey = "ChangedValues";
        /// <summary>
        /// Key under which each abandonedContexts entry stores the ArrayList of artifact record ids
        /// that are leaving that context.
        /// </summary>
        private const string AbandoningArtifactsKey = "AbandoningArtifacts";

        /// <summary>
        /// Shared signature of ActuallyUpdateData and ActuallyAutomaticUpdateData, so either can be
        /// started with BeginInvoke and ended with EndInvoke in the same callback. justGetCounts
        /// true makes the link loop only count adds, replaces and deletes without writing anything.
        /// </summary>
        protected delegate bool UpdateDataDelegate(out string message, out int addCount, out int updateCount, out int deleteCount, out int totalCount, bool justGetCounts);
	    /// <summary>
	    /// Wizard progress values. Assigning CurrentState raises CurrentStateChanged so a listening
	    /// form can react. In this class the constructor sets ControllerInitialized,
	    /// MassArcheologyLink sets RecordsSelected, and assigning a non-null option sets
	    /// UpdateActionSelected.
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

        /// <summary>
        /// Raised on every assignment to CurrentState, including one that repeats the current
        /// value.
        /// </summary>
        public event EventHandler CurrentStateChanged;
        private States currentState;

        /// <summary>
        /// Module of the master table the controller was built for. It supplies the caption used in
        /// record descriptions and the table that the RelatedTableName setter compares against when
        /// working out link direction.
        /// </summary>
        protected TableModuleInfo tableModuleInfo;

        protected DataDirectoryInfo dataDirectoryInfo = null;
        /// <summary>
        /// Starts as the same directory as dataDirectoryInfo; in this class it is only stored and
        /// exposed.
        /// </summary>
        protected DataDirectoryInfo submoduleDirectory = null; 
        protected ArrayList allowedDirectories = null;
        /// <summary>
        /// Replaced inside ActuallyUpdateData by a fresh EntitiesInfo for each table being linked.
        /// After a run it describes the last table processed, not the one passed to the
        /// constructor.
        /// </summary>
        protected EntitiesInfo entities;

        protected bool arcobjectsMode = false;
        /// <summary>
        /// True when the related record is the parent of the selected records, false when it is
        /// their child. It decides which end of each relationship row the selected key fills and
        /// which side changedValues is derived from.
        /// </summary>
        protected bool linkingToParent = true;
        /// <summary>
        /// When true, the RelatedTableName setter leaves linkingToParent alone. IsMatch,
        /// UpdateRelationship and GetValueInfoHashtable also use linkingToParent instead of the
        /// table hierarchy whenever both sides are the same table.
        /// </summary>
        protected bool linkingToParentLocked = false;
        protected EntityTableNames relatedTableName;
        /// <summary>
        /// -1 means no related record is set. ActuallyUpdateData then skips the whole link loop,
        /// and only the post-link field updates can run.
        /// </summary>
        protected int relatedPrimaryKeyValue = -1;
        protected string relatedRecordCaption;
        /// <summary>
        /// Value of the related record's "master" column, read for every related table except
        /// SiteData.
        /// </summary>
        protected string relatedRecordMaster;
        protected EntitiesInfo relatedRecordEntities;
        protected ArrayList relatedRecordArray;

        protected MassArcheologyLinkOption massArcheologyLinkOption;
        protected SystemStatusInfo systemStatus = null;
        /// <summary>
        /// DataRow list handed to the SelectedRecords setter; its keys are converted into
        /// masterTablePrimaryKeyValues right away.
        /// </summary>
        private ArrayList selectedRecords;
        private int selectedRecordsCount;
        /// <summary>
        /// Loaded selected records per directory and table. Keys are the lower-case directory name,
        /// "_", then the lower-case table name. GetFirstSelectedRecordEntities takes whichever
        /// entry the Hashtable enumerates first.
        /// </summary>
        private Hashtable selectedEntitiesInfoHashtable = new Hashtable();
        /// <summary>
        /// When set, PopulateSelectedEntitiesInfoHashtable takes each table's EntitiesInfo from
        /// this scope instead of creating a new one.
        /// </summary>
        private PortableDataScope portableDataScope;
        private RedUrlCollection masterTablePrimaryKeyValues;
        private RedUrlCollection relatedTablePrimaryKeyValues;

        protected FormProgress formProgress;
        protected bool dataUpdated;
        private string errorMessage;
        /// <summary>
        /// Full archeology number (site, master, context, artifact) of the artifact acting as basis
        /// TPQ for the related context. It can also be the context's own tpq_base when that one
        /// wins a conflict. It stays null when neither applies.
        /// </summary>
        private string contextTpqBase;
        /// <summary>
        /// Record id of the artifact whose tpq_base must end up "Y", or -1 when there is none.
        /// GetTpqAndCoordinateInfo sets it, and the end of a real run applies it.
        /// </summary>
        private int artifactTpqBaseRecordId = -1;
        /// <summary>
        /// Context that held the basis artifact before this link and must lose its tpq and
        /// tpq_base. It is -1 when the artifact already sits in the related context or no former
        /// context is known.
        /// </summary>
        private int contextRecordIdThatShouldNotHaveTpqBase = -1;
        /// <summary>
        /// Number of selected records processed by the last asynchronous run, copied out by
        /// EndInvoke. Finish shows it when the user cancels.
        /// </summary>
        private int totalCount;
        protected ProgressInfo progressInfo;
        /// <summary>
        /// Shared by all controllers. Report rows about basis TPQ conflicts accumulate here across
        /// runs until ShowArchaeologyExceptions displays them and resets the table to null.
        /// </summary>
        public static System.Data.DataTable ArchaeologyExceptionsTable = null;
        public static HTMLTools htmlTools = new HTMLTools();
        /// <summary>
        /// When true, a basis TPQ conflict is resolved and logged to ArchaeologyExceptionsTable.
        /// When false, the conflict throws and the run fails.
        /// </summary>
        private bool showMustGoOn = false;
        /// <summary>
        /// Maps each former context record id to a Hashtable holding AbandoningArtifactsKey
        /// (artifact ids) and ChangedValuesKey (coordinate values). Example: artifacts 11 and 12
        /// leaving context 5 for context 9 produce entry 5 with [11, 12], context 9's coordinates,
        /// and context 5's coordinates as the "original" values.
        /// </summary>
        private Hashtable abandonedContexts;
        private string exceptionMessage;
        /// <summary>
        /// Selected-record count from the last count-only pass. It is the base of the progress
        /// maximum and of the progress and cancel messages.
        /// </summary>
        protected int totalCatalogRecords;
        /// <summary>
        /// Maps field names to new values, with keys such as "site", "master", "context", "tpq",
        /// "tpq_base", "context.tpq_base", "xcoord", "IsSubRecord" and "original"-prefixed
        /// coordinates. ActuallyUpdateData builds it lazily when null, or
        /// MassArcheologyLinkAutomatic supplies it. Setting a new RelatedPrimaryKeyValue resets it
        /// to null.
        /// </summary>
        private Hashtable changedValues = null;
        /// <summary>
        /// These four fields are filled as out parameters by GetChangedValuesMessage during
        /// GetVerificationText. The real run and GetTotalProgressCount read them, so verification
        /// must happen before Finish or FinishAutomatic.
        /// </summary>
        private int[] _artifactTpqIds = null;
        private int[] _artifactCoordinateIds = null;
        private int[] _arcObjectTpqIds = null;
        private RedUrlCollection _archeologyRecords = null;

        /// <summary>
        /// Checks for subscribers first, because invoking a null event delegate would throw.
        /// </summary>
        protected void OnCurrentStateChanged(EventArgs e)
        {
            if (CurrentStateChanged != null)
            {
                CurrentStateChanged(this, e);
            }
        }

        public MassArcheologyLinkController.States CurrentState
        {
            get
            {
                return currentState;
            }
            set
            {
                currentState = value;
                OnCurrentStateChanged(EventArgs.Empty);
            }
        }

        #region Public Properties

        public TableModuleInfo TableModuleInfo
        {
            get { return tableModuleInfo; }
        }

        public DataDirectoryInfo DataDirectoryInfo
        {
            get { return dataDirectoryInfo; }
            set { dataDirectoryInfo = value; }

        }

        public DataDirectoryInfo SubmoduleDirectory
        {
            get { return submoduleDirectory; }
            set { submoduleDirectory = value; }

        }

        public ArrayList AllowedDirectories
        {
            get { return allowedDirectories; }
            set { allowedDirectories = value; }
        }

        public EntitiesInfo Entities
        {
            get { return entities; }
        }

        public bool ArcobjectsMode
        {
            get { return arcobjectsMode; }
            set { arcobjectsMode = value; }
        }

        public bool LinkingToParent
        {
            get { return linkingToParent; }
            set { linkingToParent = value; }
        }

        public bool LinkingToParentLocked
        {
            get { return linkingToParentLocked; }
            set { linkingToParentLocked = value; }
        }

        public EntityTableNames RelatedTableName
        {
            get { return relatedTableName; }
            set 
            { 
                relatedTableName = value; 
                // Drops the cached trail so RelatedRecordArray rebuilds it with the new table.
                relatedRecordArray = null;
                // Unless direction is locked, re-derives linkingToParent from whether the related
                // table is the parent of this module's table. The clash flag is read and
                // discarded.
                if (!LinkingToParentLocked && this.TableModuleInfo != null)
                {
                    bool clash; 
                    ArcheologyNumbers.GetRelationshipInfo(relatedTableName, TableModuleInfo.EntityTableName, out linkingToParent, out clash);
                }
            }
        }

        public ArrayList RelatedRecordArray
        {
            get
            {
                // Built on first read as a one-node trail (related table, related key). It stays
                // cached until RelatedTableName or RelatedPrimaryKeyValue changes.
                if (relatedRecordArray == null)
                {
                    relatedRecordArray = new ArrayList();
                    relatedRecordArray.Add(new ArcheologyTrailNodeData(relatedTableName, this.relatedPrimaryKeyValue));
                }
                return relatedRecordArray;
            }
        }

        public int RelatedPrimaryKeyValue
        {
            get { return relatedPrimaryKeyValue; }
            set 
            { 
                relatedPrimaryKeyValue = value;
                relatedRecordArray = null;
                // Clearing changedValues makes the next ActuallyUpdateData derive values from the
                // new related record. Callers that supply their own values must assign them after
                // this setter, as MassArcheologyLinkAutomatic does.
                changedValues = null;
            }
        }

        public string RelatedRecordCaption
        {
            get { return relatedRecordCaption; }
            set { relatedRecordCaption = value; }
        }

        public EntitiesInfo RelatedRecordEntities
        {
            get { return relatedRecordEntities; }
            set { relatedRecordEntities = value; }
        }

        public MassArcheologyLinkOption MassArcheologyLinkOption
        {
            get { return massArcheologyLinkOption; }
            set 
            { 
                massArcheologyLinkOption = value;
                OnMassArcheologyLinkOptionChanged();
            }
        }

        private void OnMassArcheologyLinkOptionChanged()
        {
            // A null option leaves the state unchanged. Any non-null option, even the same one
            // again, moves the wizard to UpdateActionSelected.
            if (this.MassArcheologyLinkOption != null)
            {
                this.CurrentState = States.UpdateActionSelected;
            }
	    }

        public MassArcheologyLinkActions Action
        {
            get
            {
                // Returns Undefined when no option is chosen, so callers can test Action without a
                // null check.
                if (MassArcheologyLinkOption != null)
                {
                    return MassArcheologyLinkOption.Action;
                }
                else
                {
                    return MassArcheologyLinkActions.Undefined;
                }
            }
        }

        public void StartProgress(string caption)
        {
            // systemStatus is null for controllers built by the static helpers, so progress calls
            // do nothing there.
            if (systemStatus != null) systemStatus.StartProgress(caption);
        }

        public void FinishProgress()
        {
            if (systemStatus != null) systemStatus.FinishProgress();
        }

        #endregion Public Methods

        public MassArcheologyLinkController(DataDirectoryInfo dataDirectory, EntitiesInfo entities, SystemStatusInfo systemStatus)
        {
            // Looks up the module of the master table within the given directory; a missing module
            // name or directory lookup would fail here, before any field is set.
            this.tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(dataDirectory.Name, dataDirectory.GetModuleName(entities.MasterEntityTableName).ToString());

            this.dataDirectoryInfo = dataDirectory;
            this.submoduleDirectory = dataDirectory;
            this.entities = entities;
            this.systemStatus = systemStatus;
            
            // The event fires here while still inside the constructor, before any outside caller
            // could have subscribed.
            this.CurrentState = States.ControllerInitialized;
        }

        public ArrayList SelectedRecords
        {
            set
            {
                selectedRecords = value;
                // A null value leaves the existing keys as they are. Otherwise each row's primary
                // key column is cast to int, so that column must hold an int.
                if (selectedRecords != null)
                {
                    RedUrlCollection urlCollection = new RedUrlCollection();
                    foreach (System.Data.DataRow aRow in selectedRecords)
                    {
                        urlCollection.Add(new RedUrl(dataDirectoryInfo, Entities.MasterEntityTableName, (int)aRow[Entities.PrimaryKeyColumn]));
                    }
                    // Assigns through the property rather than the field so
                    // PopulateSelectedEntitiesInfoHashtable runs, reloading these rows from the
                    // database and counting them.
                    this.MasterTablePrimaryKeyValues = urlCollection;
                }
            }
        }

        public int SelectedRecordsCount
        {
            get
            {
                return selectedRecordsCount;
            }
        }

        /// <summary>
        /// Rebuilds the selection from keys with one query per directory and table. Each query
        /// loads the rows whose primary key is in that table's key list, and the loaded row counts
        /// are summed. Example: keys 3, 7 and 9 of one table give an IN filter over 3, 7 and 9 and
        /// a count of 3 if all three rows exist.
        /// </summary>
        private void PopulateSelectedEntitiesInfoHashtable(RedUrlCollection primaryKeyCollection)
        {
            this.selectedRecordsCount = 0;
            this.selectedEntitiesInfoHashtable = new Hashtable();

            EntitiesInfo selectedEntitiesInfo;
            WhereParameter whereParameter;
            string[] tables;
            foreach (DataDirectoryInfo dataDirectory in primaryKeyCollection.DirectoriesRepresented)
            {
                tables = primaryKeyCollection.GetTables(dataDirectory);
                foreach (string tableName in tables)
                {
                    selectedEntitiesInfo = null;
                    // With a portable scope, the scope's EntitiesInfo is used for every table.
                    // Without one, a new EntitiesInfo is made per table name.
                    if (this.portableDataScope != null)
                    {
                        selectedEntitiesInfo = portableDataScope.GetScopedEntitiesInfo();
                    }
                    else
                    {
                        selectedEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                    }
                    // The connection string is chosen per table, since a directory maps table
                    // names to their own connection strings.
                    selectedEntitiesInfo.ConnectionString = dataDirectory.ConnectionStrings[tableName];
                    // Same key shape as the PortableDataScope setter and ExtractKeyValues:
                    // directory "Field" with table "ContextData" gives "field_contextdata".
                    this.selectedEntitiesInfoHashtable[dataDirectory.Name.ToLower() + "_" + tableName.ToLower()] = selectedEntitiesInfo;
                    whereParameter = EntityTools.GetEntityWhereParameter(selectedEntitiesInfo.EntityForLoading, selectedEntitiesInfo.PrimaryKeyColumn);
                    whereParameter.Value = RedString.GetInClause(primaryKeyCollection.GetPrimaryKeyValues(dataDirectory, tableName));
                    whereParameter.Operator = WhereParameter.Operand.In;
                    selectedEntitiesInfo.AddStandardResultColumns();
                    selectedEntitiesInfo.EntityForLoading.Query.Load();

                    // RowCount counts rows actually found, so keys with no matching row do not add
                    // to selectedRecordsCount.
                    this.selectedRecordsCount += selectedEntitiesInfo.EntityForLoading.RowCount;
                }
            }
        }

        public Hashtable SelectedEntitiesInfoHashtable
        {
            get
            {
                return selectedEntitiesInfoHashtable;
            }
        }

        public PortableDataScope PortableDataScope
        {
            set
            {
                // The table is emptied first; a null scope leaves the selection empty.
                this.selectedEntitiesInfoHashtable = new Hashtable();
                if (value != null)
                {
                    EntitiesInfo entitiesInfo = value.GetScopedEntitiesInfo();
                    // The scoped set is registered under the controller's own directory, since the
                    // scope itself carries no directory here.
                    this.selectedEntitiesInfoHashtable[dataDirectoryInfo.Name.ToLower() + "_" + entitiesInfo.MasterEntityTableName.ToLower()] = entitiesInfo;
                    this.PopulatePrimaryKeyValues(entitiesInfo, dataDirectoryInfo.Name.ToLower(), value);
                }
            }
        }

        /// <summary>
        /// Loads the scoped rows and writes their keys straight into the
        /// masterTablePrimaryKeyValues field. Bypassing the property setter avoids a second query
        /// of the same rows.
        /// </summary>
        private void PopulatePrimaryKeyValues(EntitiesInfo entitiesInfo, string directoryName, PortableDataScope portableDataScope)
        {
            this.selectedRecordsCount = 0;
            entitiesInfo.AddStandardResultColumns();
            entitiesInfo.EntityForLoading.Query.Load();
            // UpdateEntitiesAfterLoad runs before the keys are read, and Rewind puts the cursor on
            // the first row for the do/while walk.
            portableDataScope.UpdateEntitiesAfterLoad(entitiesInfo, true);
            entitiesInfo.EntityForLoading.Rewind();
            this.masterTablePrimaryKeyValues = new RedUrlCollection();
            // The RowCount guard is needed because a do/while reads a row before it tests for
            // more.
            if (entitiesInfo.EntityForLoading.RowCount > 0)
            {
                do
                {
                    this.masterTablePrimaryKeyValues.Add(new RedUrl(SystemMetadata.Instance[directoryName], entitiesInfo.MasterEntityTableName, (int)entitiesInfo.EntityForLoading.GetColumn(entitiesInfo.PrimaryKeyColumn)));
                    this.selectedRecordsCount++;
                } while (entitiesInfo.EntityForLoading.MoveNext());
            }
        }

        public RedUrlCollection MasterTablePrimaryKeyValues
        {
            set
            {
                masterTablePrimaryKeyValues = value;
                // Every assignment re-queries the database for the new keys and resets
                // selectedRecordsCount.
                PopulateSelectedEntitiesInfoHashtable(value);
                }
            get
            {
                return masterTablePrimaryKeyValues;
            }
        }

        public RedUrlCollection RelatedTablePrimaryKeyValues
        {
            set
            {
                relatedTablePrimaryKeyValues = value;
                // Loads the related record's details into the related-record fields.
                PopulateRelatedTableInfo(value);
            }
            get
            {
                return relatedTablePrimaryKeyValues;
            }
        }

        /// <summary>
        /// Uses only the first key of the first table found in the controller's own directory. It
        /// loads that record and copies its table, key, caption, master number and EntitiesInfo
        /// into the related-record fields. If the collection has no tables for that directory,
        /// nothing changes, and RelatedPrimaryKeyValue keeps its old value (-1 on a new
        /// controller).
        /// </summary>
        private void PopulateRelatedTableInfo(RedUrlCollection value)
        {
            string[] tables = value.GetTables(dataDirectoryInfo);
            if (tables == null) return;

            int[] primaryKeys;
            EntitiesInfo theEntitiesInfo;
            foreach (string tableName in tables)
            {
                primaryKeys = value.GetPrimaryKeyValues(dataDirectoryInfo, tableName);
                foreach (int primaryKey in primaryKeys)
                {
                    theEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                    theEntitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
                    theEntitiesInfo.LoadByPrimaryKey(primaryKey);
                    // Order matters here. RelatedTableName may recompute linkingToParent, and
                    // RelatedPrimaryKeyValue clears any cached changedValues.
                    this.RelatedTableName = theEntitiesInfo.EntityTableName;
                    this.RelatedPrimaryKeyValue = (int)theEntitiesInfo.PrimaryKeyValue;
                    this.RelatedRecordCaption = theEntitiesInfo.GetCaptionSummary(theEntitiesInfo.MasterEntity.GetCurrentDataRow());
                    // SiteData records are skipped, so relatedRecordMaster keeps its previous
                    // value when the related record is a site.
                    if (theEntitiesInfo.EntityTableName != EntityTableNames.SiteData)
                    {
                        this.relatedRecordMaster = theEntitiesInfo.MasterEntity.GetColumn("master") as string;
                    }
                    this.relatedRecordEntities = theEntitiesInfo;

                    return;
                }
            }
        }

        #region Verification Text Set 1 of 2

        /// <summary>
        /// Returns whether there is anything to do, plus a message describing it. It first runs a
        /// count-only pass, which also builds changedValues and the basis and abandoned-context
        /// fields. Then GetChangedValuesMessage fills the id arrays the real run reads. Automatic
        /// mode leaves out the per-action count lines and the final instructions.
        /// </summary>
        public bool GetVerificationText(bool automatic, out string message, bool includeChildLevel)
        {
            this.StartProgress(GatheringInfoString);
            string _addCountText, _updateCountText, _deleteCountText, _ignoredCountText;
            int updateCount, deleteCount, addCount, totalCount;
            DetermineExpectedCounts(out message, out addCount, out updateCount, out deleteCount, out totalCount, out _addCountText, out _updateCountText, out _deleteCountText, out _ignoredCountText);
            FinishProgress();

            bool proceedWithAction = false;
            string finalInstructionString = "";
            message = "Oops";
            // AddReplaceLink proceeds only when a related table is set (not the enum's zero value)
            // and at least one add or replace is expected. DeleteLink always proceeds. Other
            // actions depend on the changed-values text below.
            if (automatic)
            {
                message = "";
                switch (this.Action)
                {
                    case MassArcheologyLinkActions.AddReplaceLink:
                        if (this.RelatedTableName != 0 && (!RedString.Empty(_addCountText) || !RedString.Empty(_updateCountText))) proceedWithAction = true;
                        break;
                    case MassArcheologyLinkActions.DeleteLink:
                        proceedWithAction = true;
                        break;
                }      
            }
            else
            {
                // Each action reports the counts it can cause. For example, AddReplaceLink shows
                // the added, replaced and ignored lines, and any line that DetermineExpectedCounts
                // left empty disappears.
                switch (this.Action)
                {
                    case MassArcheologyLinkActions.AddLink:
                        message = GetSelectedRecordsDescription(true) + " selected to be linked to " + GetDestinationRecordDescription() + "." + Environment.NewLine + _addCountText;
                        break;
                    case MassArcheologyLinkActions.ReplaceLink:
                        message = GetSelectedRecordsDescription(true) + " selected to be linked to " + GetDestinationRecordDescription() + "." + Environment.NewLine + _updateCountText;
                        break;
                    case MassArcheologyLinkActions.AddReplaceLink:
                        message = GetSelectedRecordsDescription(true) + " selected to be linked to " + GetDestinationRecordDescription() + "." + Environment.NewLine + _addCountText + _updateCountText + _ignoredCountText;
                        break;
                    case MassArcheologyLinkActions.DeleteLink:
                        message = GetSelectedRecordsDescription(true) + " selected to have links to " + GetDestinationRecordDescription() + " deleted." + Environment.NewLine + _deleteCountText + _ignoredCountText;
                        break;
                }
                finalInstructionString = Environment.NewLine + FinalInstructionsString;
            }

            // Called for its out parameters as much as for its text: it stores the TPQ,
            // coordinate, object and archeology record ids in fields for ActuallyUpdateData. A
            // null result concatenates as empty.
            message = message + GetChangedValuesMessage(out this._artifactTpqIds, out this._artifactCoordinateIds, out this._arcObjectTpqIds, out this._archeologyRecords, automatic, includeChildLevel) + finalInstructionString;

            // Any non-empty message turns the run on, so a pending TPQ, coordinate or number
            // change proceeds even when no link changes.
            if (!RedString.Empty(message)) proceedWithAction = true;

            return proceedWithAction;
        }

        public string GetSelectedRecordsDescription(bool addWas)
        {
            // With one record, the first record's caption is used, as in "<caption> (<module
            // caption> record) was". Otherwise the count is used, as in "3 <module caption>
            // records were". addWas false drops the trailing verb.
            if (selectedRecordsCount == 1)
            {
                return GetFirstSelectedRecordCaption() + " (" + tableModuleInfo.Caption + " record)" + (addWas ? " was" : "");
            }
            else
            {
                return selectedRecordsCount.ToString() + " " + tableModuleInfo.Caption + " records" + (addWas ? " were" : "");
            }
        }

        private string GetDestinationRecordDescription()
        {
            // Pairs the related record's caption with the caption of the module holding its table,
            // e.g. "<caption> (<module caption> record)".
            return RelatedRecordCaption + " (" + ModuleInfoCollection.GetModuleCaption(DataDirectoryInfo, DataDirectoryInfo.GetModuleName(RelatedTableName.ToString()).ToString()) + " record)";
        }

        #endregion

        #region Asynchronous Methods

        /// <summary>
        /// Runs ActuallyUpdateData on a thread-pool thread through the delegate's BeginInvoke. Its
        /// success flag and counts are collected only through EndInvoke in OnUpdateDataCompletion.
        /// </summary>
        protected IAsyncResult BeginUpdateData(out string message, out int addCount, out int updateCount, out int deleteCount, out int totalCount, bool justGetCounts, AsyncCallback callback, object asyncState)
        {
            UpdateDataDelegate updateDataDelegate = new UpdateDataDelegate(ActuallyUpdateData);
            return updateDataDelegate.BeginInvoke(out message, out addCount, out updateCount, out deleteCount, out totalCount, justGetCounts, callback, asyncState);
        }

        /// <summary>
        /// Runs on the worker side once the update ends. It stores the success flag and processed
        /// count in fields, then calls Finish on the progress dialog.
        /// </summary>
        protected void OnUpdateDataCompletion(IAsyncResult asyncResult)
        {
            string message;
            int updateCount, deleteCount, addCount;

            AsyncResult asyncResultObject = (AsyncResult)asyncResult;
            this.dataUpdated = ((UpdateDataDelegate)asyncResultObject.AsyncDelegate).EndInvoke(out message, out addCount, out updateCount, out deleteCount, out this.totalCount, asyncResult);
            // Finish and FinishAutomatic call ShowDialog only after BeginInvoke, so a quick update
            // can end before the dialog exists or is shown. Polling every 100 ms waits until the
            // dialog is visible before Finish is called on it.
            while (this.formProgress == null || !this.formProgress.Visible)
            {
                System.Threading.Thread.Sleep(100);
            }
            formProgress.Finish();
        }

        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
        }

        /// <summary>
        /// Does both counting and writing. With justGetCounts true, the link loop walks the same
        /// decisions but marks, adds and saves nothing, and all post-link updates are skipped. On
        /// any exception it publishes the error, stores the message in errorMessage and
        /// exceptionMessage, and returns false instead of rethrowing.
        /// </summary>
        protected bool ActuallyUpdateData(out string message, out int addCount, out int updateCount, out int deleteCount, out int totalCount, bool justGetCounts)
        {
            addCount = 0;
            updateCount = 0;
            deleteCount = 0;
            totalCount = 0;
            message = "";
            int artifactUpdateNumber = 0;

            try
            {
                if (progressInfo != null)
                {
                    // totalCount is still 0 here, so progress starts at the beginning.
                    progressInfo.CurrentPosition = totalCount;
                }

                // changedValues is built once, from the related record, and reused by later
                // passes. The count pass of GetVerificationText usually builds it, and
                // GetTpqAndCoordinateInfo sets contextTpqBase, artifactTpqBaseRecordId and
                // abandonedContexts as a side effect.
                if (this.changedValues == null && this.relatedRecordEntities != null)
                {
                    this.artifactTpqBaseRecordId = -1;
                    bool includeTpq = false;
                    string tpq = null;
                    this.contextTpqBase = null;
                    // When linking to a parent, the related record is the source of values, and
                    // the first selected record set is the child checked for basis TPQ artifacts.
                    if (this.linkingToParent)
                    {
                        this.GetTpqAndCoordinateInfo(this.relatedRecordEntities.MasterEntity, GetFirstSelectedRecordEntities().CombinedView, ref includeTpq, ref tpq);
                        changedValues = ArcheologyCommonTools.GetArcheologyChangedValues(this.relatedRecordEntities, false, EDataAccessMode.NOCHECK, includeTpq, tpq, this.contextTpqBase, relatedTableName == GetFirstSelectedRecordEntities().EntityTableName, false);
                        ArcheologyLevels relatedRecordLevel = ArcheologyNumbers.GetLevel(relatedTableName);
                        ArcheologyLevels firstSelectedRecordLevel = ArcheologyNumbers.GetLevel(GetFirstSelectedRecordEntities().EntityTableName);
                        // When the related level is less than Site in the ArcheologyLevels
                        // ordering and the first selected level is at least Master, a missing
                        // "master" entry becomes "", so the number is blanked rather than left
                        // alone. The next line applies the same rule to "context", using Master
                        // and Context.
                        if (relatedRecordLevel < ArcheologyLevels.Site && firstSelectedRecordLevel >= ArcheologyLevels.Master && changedValues["master"] == null) changedValues["master"] = "";
                        if (relatedRecordLevel < ArcheologyLevels.Master && firstSelectedRecordLevel >= ArcheologyLevels.Context && changedValues["context"] == null) changedValues["context"] = "";
                    }
                    else
                    {
                        // When linking to a child, the roles swap: the first selected set is the
                        // parent passed to GetTpqAndCoordinateInfo and is the source of
                        // changedValues.
                        EntitiesInfo selectedEntitiesInfo = GetFirstSelectedRecordEntities();
                        this.GetTpqAndCoordinateInfo(selectedEntitiesInfo.CombinedView, relatedRecordEntities.MasterEntity, ref includeTpq, ref tpq);
                        changedValues = ArcheologyCommonTools.GetArcheologyChangedValues(selectedEntitiesInfo, false, EDataAccessMode.NOCHECK, includeTpq, tpq, this.contextTpqBase, relatedTableName == selectedEntitiesInfo.EntityTableName, true);
                    }
                }

                // Without a related record key there is nothing to link against, so only the
                // post-link updates below can run.
                if (RelatedPrimaryKeyValue != -1)
                {
                    foreach (DataDirectoryInfo dataDirectoryInfo in MasterTablePrimaryKeyValues.DirectoriesRepresented)
                    {
                        // Overwrites the controller's dataDirectoryInfo with the directory being
                        // processed. The post-link FastUpdate calls below use this field, so they
                        // target the last directory visited.
                        this.dataDirectoryInfo = dataDirectoryInfo;
                        foreach (string tableName in MasterTablePrimaryKeyValues.GetTables(dataDirectoryInfo))
                        {
                            entities = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                            int[] primaryKeyValues = MasterTablePrimaryKeyValues.GetPrimaryKeyValues(dataDirectoryInfo, tableName);
                            // Stops the table's grid module from reloading during the bulk
                            // changes. The finally block below resumes it even if a record fails.
                            this.SuspendModuleLoading(this.dataDirectoryInfo, this.Entities.MasterEntityTableName);
                            try
                            {
                                foreach (int primaryKey in primaryKeyValues)
                                {
                                    if (!justGetCounts && progressInfo != null)
                                    {
                                        // Progress text counts from 1 against totalCatalogRecords,
                                        // e.g. "record [2] of [5]".
                                        progressInfo.Description = Language.TranslateMessage("Performing update for record [" + (totalCount + 1).ToString() + "] of [" + this.totalCatalogRecords.ToString() + "].");
                                    }

                                    bool matchFound = false;
                                    bool updated = false;
                                    totalCount++;
                                    ArcheologyRelationshipsData existingRelationships;
                                    // Existing links are fetched from the selected record's side
                                    // when linking to a parent, and from the related record's side
                                    // when linking to a child.
                                    if (this.linkingToParent)
                                    {
                                        existingRelationships = GetExistingRelationships(dataDirectoryInfo, this.RelatedTableName, this.entities.EntityTableName, primaryKey);
                                    }
                                    else
                                    {
                                        existingRelationships = GetExistingRelationships(dataDirectoryInfo, this.entities.EntityTableName, this.RelatedTableName, RelatedPrimaryKeyValue);
                                    }
                                    if (existingRelationships.RowCount > 0)
                                    {
                                        do
                                        {

                                            // Each existing row is tested against the exact link
                                            // wanted between this record and the related record.
                                            // matchFound and updated track whether this record
                                            // already holds its one wanted link, so any later rows
                                            // count as surplus.
                                            bool matches = this.IsMatch(existingRelationships, this.entities.EntityTableName, primaryKey);
                                            if (matches)
                                            {
                                                // A matching row is deleted for DeleteLink. For
                                                // replace actions it is also deleted when an earlier
                                                // row already matched or was replaced, so exactly
                                                // one wanted link remains. AddLink keeps duplicate
                                                // matches.
                                                if ((this.Action == MassArcheologyLinkActions.DeleteLink || ((this.Action != MassArcheologyLinkActions.AddLink) && (matchFound || updated))))
                                                {
                                                    if (!justGetCounts) existingRelationships.MarkAsDeleted();
                                                    deleteCount++;
                                                }
                                                matchFound = true;
                                            }
                                            else
                                            {
                                                // AddLink and DeleteLink ignore a non-matching row.
                                                // For replace actions, the first such row is deleted
                                                // and a new wanted link is saved in its place
                                                // (counted as an update), and any later non-matching
                                                // row is deleted. Example with AddReplaceLink and
                                                // rows to other parents A and B: A is replaced and B
                                                // deleted, giving one update and one delete.
                                                if (this.Action == MassArcheologyLinkActions.ReplaceLink || this.Action == MassArcheologyLinkActions.AddReplaceLink)
                                                {
                                                    if ((matchFound || updated))
                                                    {
                                                        if (!justGetCounts) existingRelationships.MarkAsDeleted();
                                                        deleteCount++;
                                                    }
                                                    else
                                                    {
                                                        if (!justGetCounts)
                                                        {
                                                            existingRelationships.MarkAsDeleted();
                                                            ArcheologyRelationshipsData relationship = AddRelationship(dataDirectoryInfo, entities.EntityTableName, primaryKey);
                                                            relationship.Save();
                                                        }
                                                        updateCount++;
                                                        updated = true;
                                                    }
                                                }
                                            }
                                        } while (existingRelationships.MoveNext());

                                        // Marked deletions are saved once per record, after all of
                                        // its rows have been walked.
                                        if (!justGetCounts) existingRelationships.Save();
                                    }

                                    // When nothing matched and nothing was replaced, add-type
                                    // actions create the link. ReplaceLink on a record with no
                                    // existing links does nothing, so that record is counted as
                                    // ignored.
                                    if (!matchFound && !updated)
                                    {
                                        if (this.Action == MassArcheologyLinkActions.AddReplaceLink || this.Action == MassArcheologyLinkActions.AddLink)
                                        {
                                            if (!justGetCounts)
                                            {
                                                ArcheologyRelationshipsData relationship = AddRelationship(dataDirectoryInfo, entities.EntityTableName, primaryKey);
                                                relationship.Save();
                                            }
                                            addCount++;
                                        }
                                  }

                                    if (progressInfo != null)
                                    {
                                        // Progress position combines records done with post-link
                                        // steps done, the same units GetTotalProgressCount uses
                                        // for the maximum.
                                        progressInfo.CurrentPosition = totalCount + artifactUpdateNumber;
                                        // The break leaves only this table's key loop. Other
                                        // tables and directories are still entered, and the
                                        // post-link updates still run after a cancel.
                                        if (progressInfo.CanceledByUser) break;
                                    }
                                }
                            }
                            catch (Exception x)
                            {
                                throw x;
                            }
                            finally
                            {
                                this.ResumeModuleLoading(this.dataDirectoryInfo, this.Entities.MasterEntityTableName);
                            }
                        }
                    }
                }

                // Post-link updates run only on a real pass. The TPQ branch and the coordinate
                // branch are exclusive, and TPQ wins when both arrays are set.
                if (!justGetCounts)
                {
                    // Writes changedValues to the collected artifacts and objects, then to one
                    // context. That context is the related record when it is a context, otherwise
                    // the first selected record's record_id. This block advances progress by one,
                    // matching GetTotalProgressCount.
                    if (this._artifactTpqIds != null)
                    {
                        if (this.progressInfo != null) progressInfo.Description = Language.TranslateMessage("Updating TPQ values.");
                        if (this._artifactTpqIds.Length > 0)
                        {
                            EntitiesInfo.FastUpdate(dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, EntityTableNames.ArtifactData, this._artifactTpqIds, GetEntityValueInfoHashtable(EntityTableNames.ArtifactData, this.changedValues), false, false, true);
                            MassUpdateControllerBase.HandleTableDataUpdated(dataDirectoryInfo, EntityTableNames.ArtifactData.ToString(), this._artifactTpqIds);
                        }
                        if (this._arcObjectTpqIds != null && this._arcObjectTpqIds.Length > 0)
                        {
                            EntitiesInfo.FastUpdate(dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, EntityTableNames.ArcobjectsData, this._arcObjectTpqIds, GetEntityValueInfoHashtable(EntityTableNames.ArcobjectsData, this.changedValues), false, false, true);
                            MassUpdateControllerBase.HandleTableDataUpdated(dataDirectoryInfo, EntityTableNames.ArcobjectsData.ToString(), this._arcObjectTpqIds);
                        }
                        if (this.RelatedRecordEntities.EntityTableName == EntityTableNames.ContextData)
                        {
                            EntitiesInfo.FastUpdate(dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, EntityTableNames.ContextData, new int[] { this.RelatedPrimaryKeyValue }, GetEntityValueInfoHashtable(EntityTableNames.ContextData, this.changedValues), false, false, true);
                        }
                        else
                        {
                            EntitiesInfo.FastUpdate(dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, EntityTableNames.ContextData, new int[] { (int)GetFirstSelectedRecordEntities().EntityForLoading.GetColumn("record_id") }, GetEntityValueInfoHashtable(EntityTableNames.ContextData, this.changedValues), false, false, true);
                        }
                        MassUpdateControllerBase.HandleTableDataUpdated(dataDirectoryInfo, EntityTableNames.ContextData.ToString(), new int[] { RelatedPrimaryKeyValue });
                        artifactUpdateNumber++;
                        if (progressInfo != null) progressInfo.CurrentPosition = totalCount + artifactUpdateNumber;
                    }
                    else if (this._artifactCoordinateIds != null)
                    {
                        // In the coordinate branch, only the artifacts under the selected context
                        // get the changed coordinates. GetEntityValueInfoHashtable makes each
                        // coordinate conditional when an "original" value exists.
                        if (this.progressInfo != null) progressInfo.Description = Language.TranslateMessage("Updating coordinates.");
                        if (this._artifactCoordinateIds.Length > 0)
                        {
                            EntitiesInfo.FastUpdate(dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, EntityTableNames.ArtifactData, this._artifactCoordinateIds, GetEntityValueInfoHashtable(EntityTableNames.ArtifactData, this.changedValues), false, false, true);
                            MassUpdateControllerBase.HandleTableDataUpdated(dataDirectoryInfo, EntityTableNames.ArtifactData.ToString(), this._artifactCoordinateIds);
                        }
                    }

                    // Archeology number changes are written table by table to the records
                    // collected by GetChangedValuesMessage. Each table advances progress by one.
                    if (this._archeologyRecords != null)
                    {
                        string[] tables = this._archeologyRecords.GetTables(dataDirectoryInfo);
                        if (tables != null)
                        {
                            foreach (string tableName in tables)
                            {
                                // Table names from the collection are parsed case-insensitively
                                // into EntityTableNames. A name that is not a member throws, which
                                // makes the whole run return false.
                                EntityTableNames entityTableName = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), tableName, true);
                                int[] primaryKeyValues = this._archeologyRecords.GetPrimaryKeyValues(dataDirectoryInfo, tableName);
                                if (this.progressInfo != null)
                                {
                                    this.progressInfo.Description = Language.TranslateMessage("Updating archeology numbers for [" +
                                        primaryKeyValues.Length +
                                        "] [" +
                                        Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoCollection.GetModuleCaption(dataDirectoryInfo, dataDirectoryInfo.GetModuleName(entityTableName.ToString()).ToString()) + "] record(s).");
                                }
                                EntitiesInfo.FastUpdate(dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, entityTableName, primaryKeyValues, GetEntityValueInfoHashtable(entityTableName, this.changedValues), false, false, true);
                                MassUpdateControllerBase.HandleTableDataUpdated(dataDirectoryInfo, tableName, primaryKeyValues);
                                artifactUpdateNumber++;
                                if (this.progressInfo != null) progressInfo.CurrentPosition = totalCount + artifactUpdateNumber;
                            }
                        }
                    }

                    // Marks the chosen basis artifact with tpq_base "Y" after the general updates,
                    // which may have written tpq_base values to the same artifacts.
                    if (this.artifactTpqBaseRecordId != -1)
                    {
                        Hashtable valueInfoHashtable = new Hashtable();
                        EntityValueInfo valueInfo;
                        valueInfo = new EntityValueInfo("artifact", "tpq_base", "Y");
                        valueInfoHashtable[valueInfo.Key] = valueInfo;
                        EntitiesInfo.FastUpdate(dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, EntityTableNames.ArtifactData, new int[] { this.artifactTpqBaseRecordId }, valueInfoHashtable, false, false, true);
                        MassUpdateControllerBase.HandleTableDataUpdated(dataDirectoryInfo, EntityTableNames.ArtifactData.ToString(), new int[] { this.artifactTpqBaseRecordId });
                    }

                    // The basis artifact's former context loses its tpq and tpq_base, and the
                    // artifacts still under it are set to tpq_base "N" with an empty tpq.
                    if (this.contextRecordIdThatShouldNotHaveTpqBase != -1)
                    {
                        Hashtable valueInfoHashtable = new Hashtable();
                        EntityValueInfo valueInfo;
                        valueInfo = new EntityValueInfo("context", "tpq_base", "");
                        valueInfoHashtable[valueInfo.Key] = valueInfo;
                        valueInfo = new EntityValueInfo("context", "tpq", "");
                        valueInfoHashtable[valueInfo.Key] = valueInfo;
                        EntitiesInfo.FastUpdate(dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, EntityTableNames.ContextData, new int[] { this.contextRecordIdThatShouldNotHaveTpqBase }, valueInfoHashtable, false, false, true);
                        MassUpdateControllerBase.HandleTableDataUpdated(dataDirectoryInfo, EntityTableNames.ContextData.ToString(), new int[] { this.contextRecordIdThatShouldNotHaveTpqBase });

                        // Passing -1 as the last argument excludes no artifact from the child
                        // lookup.
                        int[] artifactPrimaryKeyValues = ArcheologyRelationshipsData.GetChildPrimaryKeys(dataDirectoryInfo, EntityTableNames.ContextData, new int[] { this.contextRecordIdThatShouldNotHaveTpqBase }, EntityTableNames.ArtifactData, -1);
                        if (artifactPrimaryKeyValues.Length > 0)
                        {
                            valueInfoHashtable = new Hashtable();
                        }
                        {
                            valueInfo = new EntityValueInfo("artifact", "tpq_base", "N");
                            valueInfoHashtable[valueInfo.Key] = valueInfo;
                            valueInfo = new EntityValueInfo("artifact", "tpq", "");
                            valueInfoHashtable[valueInfo.Key] = valueInfo;
                        }
                        EntitiesInfo.FastUpdate(dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, EntityTableNames.ArtifactData, artifactPrimaryKeyValues, valueInfoHashtable, false, false, true);
                        MassUpdateControllerBase.HandleTableDataUpdated(dataDirectoryInfo, EntityTableNames.ArtifactData.ToString(), artifactPrimaryKeyValues);
                    }

                    // Each former context gets its own FastUpdate, because the expected original
                    // coordinates differ per context. Only the artifacts leaving that context are
                    // touched.
                    if (this.abandonedContexts != null)
                    {
                        foreach (int contextRecordId in this.abandonedContexts.Keys)
                        {
                            Hashtable contextHashtable = (Hashtable)this.abandonedContexts[contextRecordId];
                            int[] artifactIds = ((ArrayList)contextHashtable[AbandoningArtifactsKey]).ToArray(typeof(int)) as int[];
                            Hashtable valueHashtable = (Hashtable)contextHashtable[ChangedValuesKey];
                            EntitiesInfo.FastUpdate(dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, EntityTableNames.ArtifactData, artifactIds, GetEntityValueInfoHashtable(EntityTableNames.ArtifactData, valueHashtable), false, false, true);
                            MassUpdateControllerBase.HandleTableDataUpdated(dataDirectoryInfo, EntityTableNames.ArtifactData.ToString(), artifactIds);
                        }
                    }
                }

                return true;
            }
            catch (Exception x)
            {
                // The message is kept in two fields: Finish and FinishAutomatic read
                // exceptionMessage, and the ErrorMessage property exposes errorMessage.
                this.exceptionMessage = x.Message;
                ExceptionManager.Publish(x);
                this.errorMessage = x.Message;
                return false;
            }
        }

        #endregion

        public static string ArchaeologyExceptionsLogPath
        {
            get
            {
                // Path of the log file inside the Logs folder under the workstation root.
                return System.IO.Path.Combine(System.IO.Path.Combine(SystemOptions.WorkstationRootPath, "Logs"), "ArchaeologyExceptions.log");
            }
        }

        /// <summary>
        /// Creates the shared report table on first use, then appends a heading row and a
        /// description row. Later calls append to the same table until it is shown.
        /// </summary>
        public static void InitializeArchaeologyExceptions(string headerTitle, string description)
        {
            if (ArchaeologyExceptionsTable == null)
            {
                ArchaeologyExceptionsTable = htmlTools.CreateSimpleReportTable("ArchaeologyExceptions");
            }
            htmlTools.AddRowSimpleHTMLReport(ArchaeologyExceptionsTable, 0, headerTitle, null, null);
            htmlTools.AddRowSimpleHTMLReport(ArchaeologyExceptionsTable, 0, null, null, description);
        }

        /// <summary>
        /// Shows the collected rows in a non-modal HTML form and resets the table, so the next
        /// conflict starts a new report. With no rows collected, nothing is shown.
        /// </summary>
        public static void ShowArchaeologyExceptions()
        {
            if (ArchaeologyExceptionsTable != null)
            {
                FormHtml formHtml = new FormHtml(ArchaeologyExceptionsTable, "TPQ Issues");
                formHtml.Show();
                ArchaeologyExceptionsTable = null;
            }
        }

        public bool ShowMustGoOn
        {
            get
            {
                return this.showMustGoOn;
            }
            set
            {
                this.showMustGoOn = value;
            }
        }

        /// <summary>
        /// Acts only when a context is linked as parent of artifacts; for any other pair,
        /// includeTpq, tpq and the fields stay as they were. It picks the basis TPQ from artifacts
        /// flagged tpq_base "Y" and from the context's own tpq_base. It then records, per former
        /// context, which artifacts are leaving and which coordinates they should take.
        /// </summary>
        private void GetTpqAndCoordinateInfo(BusinessEntity parentEntity, BusinessEntity childEntity, ref bool includeTpq, ref string tpq)
        {
            if (parentEntity is ContextData && childEntity is ArtifactData)
            {
                ContextData parentContextEntity = (ContextData)parentEntity;
                ArtifactData childArtifactEntity = (ArtifactData)childEntity;
                includeTpq = true;
                tpq = "";

                bool acceptParentValue = false; // If TRUE, then the parent's TPQ value trumps all others.
                string parentTpqBase = parentContextEntity.GetColumn("tpq_base") as string;
                string parentTpq = parentContextEntity.GetColumn("tpq") as string;
                System.Collections.SortedList tpqAndBaseSortedArtifactRecordIds = new System.Collections.SortedList();
                System.Collections.SortedList tpqAndBaseFullArchaeologyNumbers = new System.Collections.SortedList();

                // Rewind is needed because the child set may already have been walked by an
                // earlier pass.
                childArtifactEntity.Rewind();
                do
                {
                    string childTpqBase = childArtifactEntity.GetColumn("tpq_base") as string;
                    // Each flagged artifact overwrites tpq, contextTpqBase and
                    // artifactTpqBaseRecordId, so with several the last one wins unless the
                    // conflict handling below steps in. Each also adds its full number and tpq to
                    // the conflict list.
                    if (childTpqBase == "Y")
                    {
                        tpq = childArtifactEntity.GetColumn("tpq") as string;
                        // Builds the basis number from the parent context's site, master and
                        // context plus the artifact's own number.
                        this.contextTpqBase = new ArcheologyNumbers(parentContextEntity.GetColumn("site").ToString(), parentContextEntity.GetColumn("master").ToString(), parentContextEntity.GetColumn("context").ToString(), childArtifactEntity.s_Art_id).FullNumber;
                        this.artifactTpqBaseRecordId = (int)childArtifactEntity.GetColumn("record_id");
                        if (!tpqAndBaseSortedArtifactRecordIds.Contains(this.artifactTpqBaseRecordId))
                        {
                            tpqAndBaseSortedArtifactRecordIds[this.artifactTpqBaseRecordId] = childArtifactEntity.FullNumber;
                        }
                        tpqAndBaseFullArchaeologyNumbers[childArtifactEntity.FullNumber] = tpq;
                        try
                        {
                            // Finds the context the artifact currently belongs to; if that is the
                            // parent context itself, nothing needs clearing. A failed lookup, such
                            // as an empty result, is swallowed and leaves the earlier value in
                            // place.
                            this.contextRecordIdThatShouldNotHaveTpqBase = ArcheologyCommonTools.GetActualParentOrNearestAncestor(dataDirectoryInfo, EntityTableNames.ArtifactData, (int)artifactTpqBaseRecordId, null, null, null).GetPrimaryKeyValues(this.dataDirectoryInfo, "context")[0];
                            if (this.contextRecordIdThatShouldNotHaveTpqBase == parentContextEntity.Record_id)
                            {
                                this.contextRecordIdThatShouldNotHaveTpqBase = -1;
                            }
                        }
                        catch
                        {
                        }
                    }
                } while (childArtifactEntity.MoveNext());

                // The context's own tpq_base joins the list unless it is empty or equal to a
                // flagged artifact's number. A context already pointing at the same artifact
                // therefore causes no conflict.
                if (!acceptParentValue && !RedString.Empty(parentTpqBase) && !tpqAndBaseFullArchaeologyNumbers.Contains(parentTpqBase))
                {
                    tpqAndBaseFullArchaeologyNumbers[parentTpqBase] = parentTpq;
                }
                // More than one distinct basis is a conflict. Example: the context names basis A
                // with tpq p, and a selected artifact B is flagged "Y" with tpq q, giving two
                // entries.
                if (tpqAndBaseFullArchaeologyNumbers.Count > 1)
                {
                    if (this.showMustGoOn)
                    {
                        System.Text.StringBuilder message = new System.Text.StringBuilder();
                        message.Append("<table border=\"1\"><tr><th>Archaeology Number</th><th>TPQ</th><th>Action Taken</th></tr>" + Environment.NewLine);
                        // When the context's tpq_base contains "#", the artifact values are kept
                        // and the context's value is reported as discarded. Otherwise the
                        // context's value wins.
                        if (parentTpqBase.Contains("#"))
                        {
                            foreach (string archaeologyNumber in tpqAndBaseFullArchaeologyNumbers.Keys)
                            {
                                if (archaeologyNumber != parentTpqBase)
                                {
                                    message.Append("<tr><td>" + archaeologyNumber + "</td><td>" + tpqAndBaseFullArchaeologyNumbers[archaeologyNumber].ToString() + "</td><td>used</td></tr>" + Environment.NewLine);
                                }
                            }
                            message.Append("<tr><td>" + parentTpqBase + "</td><td>" + parentTpq + "</td><td>discarded</td></tr>" + Environment.NewLine);
                            message.Append("</table >");
                        }
                        else
                        {
                            // The context's tpq_base becomes the basis only if it is in the list.
                            // Pending basis-artifact and former-context updates are cancelled.
                            if (tpqAndBaseFullArchaeologyNumbers[parentTpqBase] != null)
                            {
                                this.contextTpqBase = parentTpqBase;
                            }
                            this.artifactTpqBaseRecordId = -1;
                            this.contextRecordIdThatShouldNotHaveTpqBase = -1;
                            tpq = parentTpq;
                            tpqAndBaseFullArchaeologyNumbers.Remove(parentTpqBase);

                            // Writes each flagged artifact immediately, not at the end of the run.
                            // All get the context's tpq, and tpq_base "Y" only where the
                            // artifact's full number equals the chosen basis. These writes happen
                            // whenever this method runs, including from a count-only pass.
                            foreach (int artifactRecordId in tpqAndBaseSortedArtifactRecordIds.Keys)
                            {
                                Hashtable valueInfoHashtable = new Hashtable();
                                valueInfoHashtable["tpq"] = tpq;
                                valueInfoHashtable["tpq_base"] = contextTpqBase == tpqAndBaseSortedArtifactRecordIds[artifactRecordId].ToString() ? "Y" : "N";
                                EntitiesInfo.FastUpdate(dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, EntityTableNames.ArtifactData, new int[] { artifactRecordId }, GetEntityValueInfoHashtable(EntityTableNames.ArtifactData, valueInfoHashtable), false, false, true);
                            }
                            // Clearing the id list makes the check after the conflict block fall
                            // back to the context's tpq.
                            tpqAndBaseSortedArtifactRecordIds.Clear();

                            message.Append("<tr><td>" + parentTpqBase + "</td><td>" + parentTpq + "</td><td>used</td></tr>" + Environment.NewLine);
                            foreach (string archaeologyNumber in tpqAndBaseFullArchaeologyNumbers.Keys)
                            {
                                message.Append("<tr><td>" + archaeologyNumber + "</td><td>" + tpqAndBaseFullArchaeologyNumbers[archaeologyNumber].ToString() + "</td><td>discarded</td></tr>" + Environment.NewLine);
                            }
                            message.Append("</table >");
                        }
                        InitializeArchaeologyExceptions("A context record can only have one Basis TPQ. These records were designated as Basis TPQs: ", message.ToString());
                    }
                    else
                    {
                        // Without ShowMustGoOn, the conflict aborts; ActuallyUpdateData catches it
                        // and returns false with this text as the error.
                        throw new Exception("The context record can only have one Basis TPQ. Currently these are the records designated as Basis TPQs and their TPQ values: " +
                            Environment.NewLine +
                            RedString.GetString(tpqAndBaseFullArchaeologyNumbers, "     ", "", Environment.NewLine) + Environment.NewLine + "Please address this and try again.");
                    }
                }
                // With no flagged artifact left, the context's own tpq is used as is.
                if (!acceptParentValue && tpqAndBaseSortedArtifactRecordIds.Count == 0) tpq = parentContextEntity.GetColumn("tpq") as string;

                // Add the coordinate's abandonment path.
                string newXcoord = parentContextEntity.GetColumn("xcoord") as string;
                string newYcoord = parentContextEntity.GetColumn("ycoord") as string;
                string newZcoord = parentContextEntity.GetColumn("zcoord") as string;
                // abandonedContexts is rebuilt on every call, so it reflects only the current
                // selection.
                this.abandonedContexts = new Hashtable();

                childArtifactEntity.Rewind();
                do
                {
                    // Second walk: each artifact is grouped under the context it is leaving, if
                    // that differs from the parent.
                    int artifactRecordId = (int)childArtifactEntity.GetColumn("record_id");
                    int contextRecordIdAbandoned = -1;
                    try
                    {
                        // A failed lookup leaves -1, so such artifacts are grouped under key -1 as
                        // leaving an unknown context.
                        contextRecordIdAbandoned = ArcheologyCommonTools.GetActualParentOrNearestAncestor(dataDirectoryInfo, EntityTableNames.ArtifactData, artifactRecordId, null, null, null).GetPrimaryKeyValues(this.dataDirectoryInfo, "context")[0];
                    }
                    catch
                    {
                    }

                    if (contextRecordIdAbandoned != parentContextEntity.Record_id)
                    {
                        ArrayList artifactRecordIds;
                        // The first artifact from a given former context creates its entry. New
                        // coordinates come from the parent context; originals come from a query on
                        // the former context, or empty strings when that row is not found.
                        if (this.abandonedContexts[contextRecordIdAbandoned] == null)
                        {
                            Hashtable contextHashtable = new Hashtable();
                            this.abandonedContexts[contextRecordIdAbandoned] = contextHashtable;
                            artifactRecordIds = new ArrayList();
                            contextHashtable[AbandoningArtifactsKey] = artifactRecordIds;

                            Hashtable newContextValues = new Hashtable();
                            contextHashtable[ChangedValuesKey] = newContextValues;
                            newContextValues["xcoord"] = newXcoord;
                            newContextValues["ycoord"] = newYcoord;
                            newContextValues["zcoord"] = newZcoord;

                            ContextEntities contextEntities = (ContextEntities)EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.ContextData);
                            contextEntities.ConnectionString = dataDirectoryInfo.ConnectionString;
                            contextEntities.AddRequiredResultColumns(false);
                            contextEntities.MasterEntity.Query.AddResultColumn("xcoord");
                            contextEntities.MasterEntity.Query.AddResultColumn("ycoord");
                            contextEntities.MasterEntity.Query.AddResultColumn("zcoord");
                            contextEntities.ContextEntity.Where.Record_id.Value = contextRecordIdAbandoned;
                            contextEntities.ContextEntity.Where.Record_id.Operator = WhereParameter.Operand.Equal;
                            if (contextEntities.MasterEntity.Query.Load())
                            {
                                string oldXcoord = contextEntities.MasterEntity.GetColumn("xcoord") as string;
                                string oldYcoord = contextEntities.MasterEntity.GetColumn("ycoord") as string;
                                string oldZcoord = contextEntities.MasterEntity.GetColumn("zcoord") as string;
                                newContextValues["originalxcoord"] = oldXcoord;
                                newContextValues["originalycoord"] = oldYcoord;
                                newContextValues["originalzcoord"] = oldZcoord;
                            }
                            else
                            {
                                newContextValues["originalxcoord"] = "";
                                newContextValues["originalycoord"] = "";
                                newContextValues["originalzcoord"] = "";
                            }
                        }
                        else
                        {
                            Hashtable contextHashtable = (Hashtable)this.abandonedContexts[contextRecordIdAbandoned];
                            artifactRecordIds = (ArrayList)contextHashtable[AbandoningArtifactsKey];
                        }
                        // Duplicates are skipped, so an artifact that appears twice is updated
                        // once.
                        if (!artifactRecordIds.Contains(artifactRecordId)) artifactRecordIds.Add(artifactRecordId);
                    }
                } while (childArtifactEntity.MoveNext());
            }
        }

        /// <summary>
        /// Creates a new, unsaved relationship row in the given directory with both ends filled in
        /// by UpdateRelationship. The caller must call Save.
        /// </summary>
        private ArcheologyRelationshipsData AddRelationship(DataDirectoryInfo dataDirectoryInfo, EntityTableNames tableName, int primaryKey)
        {
            ArcheologyRelationshipsData relationship = new ArcheologyRelationshipsData();
            relationship.DataDirectoryInfo = dataDirectoryInfo;
            relationship.ConnectionString = dataDirectoryInfo.ConnectionString;
            relationship.AddNew();
            UpdateRelationship(dataDirectoryInfo, tableName, primaryKey, relationship);
            return relationship;
        }

        /// <summary>
        /// True only when the current row is exactly the wanted link. Table names are compared
        /// case-insensitively and both ids exactly. If GetRelationshipInfo reports the related
        /// table as parent, the related record must be the parent end; otherwise the selected
        /// record must be.
        /// </summary>
        private bool IsMatch(ArcheologyRelationshipsData relationship, EntityTableNames tableName, int primaryKey)
        {
            bool tableNameIsParent, tableNamesClash;
            ArcheologyNumbers.GetRelationshipInfo(relatedTableName, tableName, out tableNameIsParent, out tableNamesClash);
            // Same-table links, such as a record and its sub-record, cannot be ordered by the
            // table hierarchy, so the locked linkingToParent decides direction.
            if (LinkingToParentLocked && relatedTableName == tableName)
            {
                tableNameIsParent = this.linkingToParent;
            }
            if (tableNameIsParent)
            {
                return (relationship.s_ParentTable.ToLower() == relatedTableName.ToString().ToLower() && relationship.ParentRecordId == this.relatedPrimaryKeyValue && 
                    relationship.s_ChildTable.ToLower() == tableName.ToString().ToLower() && relationship.ChildRecordId == primaryKey);
            }
            else
            {
                return (relationship.s_ParentTable.ToLower() == tableName.ToString().ToLower() && relationship.ParentRecordId == primaryKey && 
                    relationship.s_ChildTable.ToLower() == relatedTableName.ToString().ToLower() && relationship.ChildRecordId == this.relatedPrimaryKeyValue);
            }
        }

        /// <summary>
        /// Fills both ends of a row using the same direction rule as IsMatch, so a row written here
        /// matches IsMatch for the same record. Example: related ContextData key 9, reported as
        /// parent, and selected ArtifactData key 11 give parent ContextData/9 and child
        /// ArtifactData/11.
        /// </summary>
        private void UpdateRelationship(DataDirectoryInfo dataDirectoryInfo, EntityTableNames tableName, int primaryKey, ArcheologyRelationshipsData relationship)
        {
            bool tableNameIsParent, tableNamesClash;
            ArcheologyNumbers.GetRelationshipInfo(relatedTableName, tableName, out tableNameIsParent, out tableNamesClash);
            if (LinkingToParentLocked && relatedTableName == tableName)
            {
                tableNameIsParent = this.linkingToParent;
            }
            if (tableNameIsParent)
            {
                relationship.s_ParentTable = relatedTableName.ToString();
                relationship.ParentRecordId = this.relatedPrimaryKeyValue;
                relationship.s_ChildTable = tableName.ToString();
                relationship.ChildRecordId = primaryKey;
            }
            else
            {
                relationship.s_ParentTable = tableName.ToString();
                relationship.ParentRecordId = primaryKey;
                relationship.s_ChildTable = relatedTableName.ToString();
                relationship.ChildRecordId = this.relatedPrimaryKeyValue;
            }
        }


        /// <summary>
        /// Loads the relationship rows above a one-node trail (childTableName, primaryKey) through
        /// GetHierarchicalParents, passing whether the two table names clash.
        /// </summary>
        private ArcheologyRelationshipsData GetExistingRelationships(DataDirectoryInfo dataDirectoryInfo, EntityTableNames parentTableName, EntityTableNames childTableName, int primaryKey)
        {
            ArrayList childTrail = new ArrayList();
            childTrail.Add(new ArcheologyTrailNodeData(childTableName, primaryKey));
            bool parentTableNameIsParent, tableNamesClash;
            ArcheologyNumbers.GetRelationshipInfo(parentTableName, childTableName, out parentTableNameIsParent, out tableNamesClash);
            ArcheologyRelationshipsData relationships = new ArcheologyRelationshipsData();
            relationships.DataDirectoryInfo = dataDirectoryInfo;
            relationships.ConnectionString = dataDirectoryInfo.ConnectionString;
            relationships.GetHierarchicalParents(childTrail, tableNamesClash);
            return relationships;
        }

        /// <summary>
        /// Builds the site, master and context values a child table should inherit from a parent's
        /// archeology number. Returns an empty table when the parent table is not the parent or the
        /// names clash, and for any pair not listed below.
        /// </summary>
        public Hashtable GetValueInfoHashtable(DataDirectoryInfo dataDirectoryInfo, EntityTableNames parentTableName, string parentArcheologyNumber, string parentMaster, EntityTableNames tableName, int primaryKey)
        {
            Hashtable valueInfoHashtable = new Hashtable();
            bool parentTableNameIsParent, tableNamesClash;
            ArcheologyNumbers.GetRelationshipInfo(parentTableName, tableName, out parentTableNameIsParent, out tableNamesClash);
            if (LinkingToParentLocked && parentTableName == tableName)
            {
                parentTableNameIsParent = this.linkingToParent;
            }
            if (!parentTableNameIsParent || tableNamesClash)
            {
                return valueInfoHashtable;
            }

            // FirstNumber fills site, and SecondNumber fills master, or context for an artifact
            // under a context; in that case the artifact's master comes from parentMaster. An
            // UnknownTable parent blanks every inherited number.
            ArcheologyNumbers parentNumbers = new ArcheologyNumbers(parentArcheologyNumber);
            switch (tableName)
            {
                case EntityTableNames.MstrcxtData:
                    switch (parentTableName)
                    {
                        case EntityTableNames.UnknownTable:
                            AddValueInfo(valueInfoHashtable, tableName, "site", "");
                            break;
                        case EntityTableNames.SiteData:
                            AddValueInfo(valueInfoHashtable, tableName, "site", parentNumbers.FirstNumber);
                            break;
                    }
                    break;
                case EntityTableNames.ContextData:
                    switch (parentTableName)
                    {
                        case EntityTableNames.UnknownTable:
                            AddValueInfo(valueInfoHashtable, tableName, "site", "");
                            AddValueInfo(valueInfoHashtable, tableName, "master", "");
                            break;
                        case EntityTableNames.SiteData:
                            AddValueInfo(valueInfoHashtable, tableName, "site", parentNumbers.FirstNumber);
                            AddValueInfo(valueInfoHashtable, tableName, "master", "");
                            break;
                        case EntityTableNames.MstrcxtData:
                            AddValueInfo(valueInfoHashtable, tableName, "site", parentNumbers.FirstNumber);
                            AddValueInfo(valueInfoHashtable, tableName, "master", parentNumbers.SecondNumber);
                            break;
                    }
                    break;
                case EntityTableNames.ArtifactData:
                    switch (parentTableName)
                    {
                        case EntityTableNames.UnknownTable:
                            AddValueInfo(valueInfoHashtable, tableName, "site", "");
                            AddValueInfo(valueInfoHashtable, tableName, "master", "");
                            AddValueInfo(valueInfoHashtable, tableName, "context", "");
                            break;
                        case EntityTableNames.SiteData:
                            AddValueInfo(valueInfoHashtable, tableName, "site", parentNumbers.FirstNumber);
                            AddValueInfo(valueInfoHashtable, tableName, "master", "");
                            AddValueInfo(valueInfoHashtable, tableName, "context", "");
                            break;
                        case EntityTableNames.MstrcxtData:
                            AddValueInfo(valueInfoHashtable, tableName, "site", parentNumbers.FirstNumber);
                            AddValueInfo(valueInfoHashtable, tableName, "master", parentNumbers.SecondNumber);
                            AddValueInfo(valueInfoHashtable, tableName, "context", "");
                            break;
                        case EntityTableNames.ContextData:
                            AddValueInfo(valueInfoHashtable, tableName, "site", parentNumbers.FirstNumber);
                            AddValueInfo(valueInfoHashtable, tableName, "master", parentMaster);
                            AddValueInfo(valueInfoHashtable, tableName, "context", parentNumbers.SecondNumber);
                            break;
                    }
                    break;
            }
            return valueInfoHashtable;
        }

        /// <summary>
        /// Keyed by the value info's Key, so adding the same field again replaces the earlier
        /// value.
        /// </summary>
        private static void AddValueInfo(Hashtable valueInfoHashtable, EntityTableNames tableName, string fieldName, string fieldValue)
        {
            EntityValueInfo valueInfo = new EntityValueInfo(tableName.ToString(), fieldName, fieldValue);
            valueInfoHashtable[valueInfo.Key] = valueInfo;
        }

        #region ResumeModuleLoading

        /// <summary>
        /// Only BaseGridModule modules can suspend loading, so others are skipped. Must pair with
        /// SuspendModuleLoading, as the try/finally in ActuallyUpdateData does.
        /// </summary>
        private void ResumeModuleLoading(DataDirectoryInfo dataDirectory, string moduleTableName)
        {
            TableModuleInfo moduleInfo = ModuleInfoCollection.GetTableModuleInfo(dataDirectory.Name, dataDirectory.GetModuleName(moduleTableName).ToString());
            if (moduleInfo != null && moduleInfo.TableModule is BaseGridModule)
            {
                BaseGridModule module = (BaseGridModule)moduleInfo.TableModule;
                module.ResumeLoad();
            }
        }

        private void SuspendModuleLoading(DataDirectoryInfo dataDirectory, string moduleTableName)
        {
            // Resolves the module the same way as ResumeModuleLoading, so both calls reach the
            // same grid.
            TableModuleInfo moduleInfo = ModuleInfoCollection.GetTableModuleInfo(dataDirectory.Name, dataDirectory.GetModuleName(moduleTableName).ToString());
            if (moduleInfo != null && moduleInfo.TableModule is BaseGridModule)
            {
                BaseGridModule module = (BaseGridModule)moduleInfo.TableModule;
                module.SuspendLoad();
            }
        }

        #endregion ResumeModuleLoading

        #region Verification Text Set 2 of 2

        /// <summary>
        /// Performs the real run started from the wizard. The progress maximum comes from
        /// GetTotalProgressCount, which needs the counts and id arrays from GetVerificationText.
        /// The modal FormProgress keeps the UI waiting while ActuallyUpdateData runs on the worker
        /// thread.
        /// </summary>
        public bool Finish(Form parentForm)
        {
            progressInfo = new ProgressInfo(Language.TranslateMessage("Mass Archeology Link"), "", 0, GetTotalProgressCount());
            formProgress = new FormProgress(progressInfo);

            string message;
            int updateCount, deleteCount, addCount, updateTotalCount;

            BeginUpdateData(out message, out addCount, out updateCount, out deleteCount, out updateTotalCount, false, new AsyncCallback(OnUpdateDataCompletion), null);
            formProgress.ShowDialog(parentForm);

            // dataUpdated and totalCount were set by OnUpdateDataCompletion before the dialog
            // finished. A canceled run still counts as updated and reports its partial count, e.g.
            // "completed for 3 of 5 record(s)".
            if (this.dataUpdated)
            {
                if (progressInfo.CanceledByUser)
                {
                    QuickForms.NormalMessage("Mass archeology link completed for " + totalCount + " of " + this.totalCatalogRecords + " record(s) before being canceled.");
                }
                else
                {
                    QuickForms.NormalMessage("Mass archeology link completed successfully.");
                }
            }
            else if (RedString.Empty(this.exceptionMessage))
            {
                QuickForms.NormalMessage("The mass archeology link failed for an unknown reason");
            }
            else
            {
                QuickForms.NormalMessage("The mass archeology link failed with the following error:" + Environment.NewLine + this.exceptionMessage);
            }

            return dataUpdated;
        }

        /// <summary>
        /// Runs ActuallyUpdateData in count mode and turns the totals into one line per non-zero
        /// count. Example: 5 records with 2 adds, 1 replace and 0 deletes give 2 ignored, plus the
        /// lines "2 of 5 records will have a relationship link added." and "1 of 5 records will
        /// have a relationship link replaced." Zero counts give empty strings.
        /// </summary>
        private void DetermineExpectedCounts(out string message, out int addCount, out int updateCount, out int deleteCount, out int totalCount, out string addCountText, out string updateCountText, out string deleteCountText, out string ignoredCountText)
        {
            this.ActuallyUpdateData(out message, out addCount, out updateCount, out deleteCount, out totalCount, true);
            // Stored for the progress messages and for GetTotalProgressCount.
            this.totalCatalogRecords = totalCount;
            int ignoredCount = totalCount - addCount - updateCount - deleteCount;

            // The plural follows the total, not the count, e.g. "1 of 2 records".
            string recordPluralization = (totalCount == 1 ? "" : "s");

            if (addCount == 0)
            {
                addCountText = "";
            }
            else
            {
                addCountText = addCount.ToString() + " of " + totalCount.ToString() + " record" + recordPluralization + " will have a relationship link added." + Environment.NewLine;
            }

            if (updateCount == 0)
            {
                updateCountText = "";
            }
            else
            {
                updateCountText = updateCount.ToString() + " of " + totalCount.ToString() + " record" + recordPluralization + " will have a relationship link replaced." + Environment.NewLine;
            }

            if (deleteCount == 0)
            {
                deleteCountText = "";
            }
            else
            {
                deleteCountText = deleteCount.ToString() + " of " + totalCount.ToString() + " record" + recordPluralization + " will have a relationship link deleted." + Environment.NewLine;
            }

            if (ignoredCount == 0)
            {
                ignoredCountText = "";
            }
            else
            {
                // Reads the option directly, so an option must be set whenever some records are
                // ignored.
                if (this.MassArcheologyLinkOption.Action == MassArcheologyLinkActions.DeleteLink)
                {
                    ignoredCountText = ignoredCount.ToString() + " of " + totalCount.ToString() + " record" + recordPluralization + " will be ignored because no relationship links exist as desired." + Environment.NewLine;
                }
                else
                {
                    ignoredCountText = ignoredCount.ToString() + " of " + totalCount.ToString() + " record" + recordPluralization + " will be ignored because already linked as desired." + Environment.NewLine;
                }
            }
        }

        private string GetFirstSelectedRecordCaption()
        {
            EntitiesInfo selectedEntitiesInfo = GetFirstSelectedRecordEntities();
            if (selectedEntitiesInfo != null)
            {
                // Uses whichever row the loaded set's cursor is on.
                return selectedEntitiesInfo.GetCaptionSummary(selectedEntitiesInfo.EntityForLoading.GetCurrentDataRow());
            }
            return "[unknown]";
        }

        /// <summary>
        /// Returns the first entry in Hashtable enumeration order, which is unspecified; with a
        /// single directory and table it is that table's loaded set. Returns null when nothing is
        /// selected.
        /// </summary>
        private EntitiesInfo GetFirstSelectedRecordEntities()
        {
            string dataDirectoryName;
            string tableName;
            EntitiesInfo returnValue;
            foreach (string key in SelectedEntitiesInfoHashtable.Keys)
            {
                ExtractKeyValues(key, out dataDirectoryName, out tableName);
                returnValue = (EntitiesInfo)SelectedEntitiesInfoHashtable[key];
                return returnValue;
            }
            return null;
        }

        /// <summary>
        /// Merges every loaded selection whose entity supports ICommonViewSupport into one modal
        /// record viewer; other sets are left out.
        /// </summary>
        public void ViewPrimaryTableRecords()
        {
            FormViewRecords formViewRecords = new FormViewRecords();
            foreach (string key in SelectedEntitiesInfoHashtable.Keys)
            {
                string dataDirectoryName;
                string tableName;
                ExtractKeyValues(key, out dataDirectoryName, out tableName);
                EntitiesInfo selectedEntitiesInfo = (EntitiesInfo)SelectedEntitiesInfoHashtable[key];
                DataDirectoryInfo dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(dataDirectoryName);
                ICommonViewSupport commonViewSupport = selectedEntitiesInfo.EntityForLoading as ICommonViewSupport;
                if (commonViewSupport != null)
                {
                    formViewRecords.MergeRecords(selectedEntitiesInfo, dataDirectoryInfo, true);
                }
            }
            formViewRecords.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Runs a link without the wizard. Setter order matters: LinkingToParentLocked must be set
        /// before RelatedTablePrimaryKeyValues so the related table does not recompute the
        /// direction. changedValues must be set after it, because setting the related key resets
        /// them. A null changedValues lets ActuallyUpdateData derive them.
        /// </summary>
        public bool MassArcheologyLinkAutomatic(RedUrlCollection selectedPrimaryKeyValues, RedUrlCollection relatedPrimaryKeyValues, bool _linkingToParent, bool _linkingToParentLocked, bool arcobjectsMode, Hashtable changedValues, bool promptUser, MassArcheologyLinkOption option, bool notifyUser, bool includeChildLevel, bool showProgress)
        {
            this.LinkingToParent = _linkingToParent;
            this.LinkingToParentLocked = _linkingToParentLocked;
            this.ArcobjectsMode = arcobjectsMode;
            this.MasterTablePrimaryKeyValues = selectedPrimaryKeyValues;
            this.RelatedTablePrimaryKeyValues = relatedPrimaryKeyValues;
            this.changedValues = changedValues;
            if (option == null)
            {
                // The default action replaces any other parent link, so the child ends up linked
                // to one parent only.
                this.MassArcheologyLinkOption = new MassArcheologyLinkOption(MassArcheologyLinkActions.AddReplaceLink, "Add/Replace parent link (so child only links to one parent)");
            }
            else
            {
                this.MassArcheologyLinkOption = option;
            }

            if (promptUser)
            {
                string message;

                if (!this.GetVerificationText(false, out message, true))
                {
                    // Nothing to report means nothing to do, which counts as success.
                    return true;
                }

                // The manual message ends with FinalInstructionsString, and swapping it for a
                // question turns the message into a confirmation. Any answer but Yes cancels with
                // false.
                if (QuickForms.Sure(message.Replace(FinalInstructionsString, "Are you sure you want to do this?")) != DialogResult.Yes)
                {
                    return false;
                }
            }

            // FinishAutomatic verifies again in automatic mode, so after a prompt the count pass
            // runs a second time.
            return this.FinishAutomatic(null, includeChildLevel, notifyUser, showProgress);
        }

        #region Specific to MassArchological link

        /// <summary>
        /// Verifies in automatic mode and returns true without changes when there is nothing to do.
        /// Otherwise it runs the update, with or without a progress dialog, and reports the outcome
        /// according to notifyUser.
        /// </summary>
        public bool FinishAutomatic(Form parentForm, bool includeChildLevel, bool notifyUser, bool showProgress)
        {
            int updateCount, deleteCount, addCount, totalCount;

            string message;
            if (!this.GetVerificationText(true, out message, includeChildLevel))
            {
                return true;
            }

            string updateMessage;
            if (showProgress)
            {
                // The automatic verification message doubles as the dialog's description.
                progressInfo = new ProgressInfo(Language.TranslateMessage("Mass Archeology Link"), message, 0, GetTotalProgressCount());
                formProgress = new FormProgress(progressInfo);

                BeginAutomaticUpdateData(out updateMessage, out addCount, out updateCount, out deleteCount, out totalCount, false, new AsyncCallback(OnUpdateDataCompletion), null);
                formProgress.ShowDialog(parentForm);
            }
            else
            {
                // Without a progress dialog, the update runs synchronously on the caller's thread
                // and sets dataUpdated directly.
                this.dataUpdated = ActuallyAutomaticUpdateData(out updateMessage, out addCount, out updateCount, out deleteCount, out totalCount, false);
            }

            if (this.dataUpdated)
            {
                if (notifyUser && !RedString.Empty(message))
                {
                    // Replace swaps every "ing" substring for "ed", which turns the automatic
                    // lines such as "Updating coordinates" into "Updated coordinates".
                    QuickForms.NormalMessage(message.Replace("ing", "ed"));
                }
            }
            else if (notifyUser)
            {
                if (RedString.Empty(exceptionMessage))
                {
                    QuickForms.NormalMessage("The mass archeology link failed for an unknown reason");
                }
                else
                {
                    QuickForms.NormalMessage("The mass archeology link failed with the following error:" + Environment.NewLine + this.exceptionMessage);
                }
            } 
            else
            {
                // Silent callers still get failures logged through the exception manager.
                ExceptionManager.Publish(new Exception(exceptionMessage));
            }
            return dataUpdated;
        }

        /// <summary>
        /// Counts the records plus one step for the TPQ block and one per archeology-record table.
        /// Example: 5 records with TPQ ids and archeology records in 2 tables give 5 + 1 + 2 = 8,
        /// matching the artifactUpdateNumber increments in ActuallyUpdateData.
        /// </summary>
        private int GetTotalProgressCount()
        {
            int hardCodedExtraButPossible = this.totalCatalogRecords;
            if (this._artifactTpqIds != null)
            {
                hardCodedExtraButPossible++;
            }
            if (this._archeologyRecords != null)
            {
                string[] tables = this._archeologyRecords.GetTables(dataDirectoryInfo);
                if (tables != null)
                {
                    hardCodedExtraButPossible += tables.Length;
                }
            }
            return hardCodedExtraButPossible;
        }

        protected IAsyncResult BeginAutomaticUpdateData(out string message, out int addCount, out int updateCount, out int deleteCount, out int totalCount, bool justGetCounts, AsyncCallback callback, object asyncState)
        {
            // Same as BeginUpdateData but bound to ActuallyAutomaticUpdateData; the shared
            // delegate type lets OnUpdateDataCompletion end either one.
            UpdateDataDelegate updateDataDelegate = new UpdateDataDelegate(this.ActuallyAutomaticUpdateData);
            return updateDataDelegate.BeginInvoke(out message, out addCount, out updateCount, out deleteCount, out totalCount, justGetCounts, callback, asyncState);
        }

        protected bool ActuallyAutomaticUpdateData(out string message, out int addCount, out int updateCount, out int deleteCount, out int totalCount, bool justGetCounts)
        {
            message = "";
            addCount = 0;
            updateCount = 0;
            deleteCount = 0;
            totalCount = 0;
            // Resets the outputs and delegates to ActuallyUpdateData, passing its success flag
            // through.
            if (this.ActuallyUpdateData(out message, out addCount, out updateCount, out deleteCount, out totalCount, justGetCounts) == false) return false;
            return true;
        }

        /// <summary>
        /// Turns generic changedValues into field updates for one table, renaming, dropping or
        /// specialising keys per table. Example with {"tpq": "", "tpq_base": "N",
        /// "context.tpq_base": ""}: ContextData gets tpq "" and tpq_base "", while ArtifactData
        /// gets tpq "" and tpq_base "N".
        /// </summary>
        private Hashtable GetEntityValueInfoHashtable(EntityTableNames tableName, Hashtable _changedValues)
        {
            Hashtable valueInfoHashtable = new Hashtable();
            foreach (string key in _changedValues.Keys)
            {
                string fieldName = key, fieldValue = _changedValues[key].ToString();
                // IsSubRecord applies only to site and master context tables, where it is renamed
                // to their own column names below.
                if (fieldName == "IsSubRecord" && tableName != EntityTableNames.SiteData && tableName != EntityTableNames.MstrcxtData) continue;
                switch (tableName)
                {
                    case EntityTableNames.SiteData:
                        if (fieldName == "IsSubRecord") fieldName = SiteData.IsSubRecordColumn;
                        break;
                    case EntityTableNames.MstrcxtData:
                        if (fieldName == "IsSubRecord") fieldName = MstrcxtData.IsSubRecordColumn;
                        break;
                    // A context takes only the "context.tpq_base" value, renamed to its tpq_base
                    // column; the plain tpq_base key belongs to artifacts.
                    case EntityTableNames.ContextData:
                        if (fieldName == "tpq_base") continue;
                        if (fieldName == "context.tpq_base") fieldName = "tpq_base";
                        break;
                    // Objects never take tpq_base. Their master and context numbers are added to
                    // the existing text rather than replacing it.
                    case EntityTableNames.ArcobjectsData:
                        if (fieldName == "tpq_base" || fieldName == "context.tpq_base") continue;
                        if (fieldName == "master" || fieldName == "context")
                        {
                            SpecialEntityValueInfo valueInfo = new SpecialEntityValueInfo(tableName.ToString(), fieldName, fieldValue);
                            valueInfo.ValueAction = SpecialEntityValueInfo.ValueActions.AddToText;
                            valueInfoHashtable[valueInfo.Key] = valueInfo;
                            continue;
                        }
                        break;
                    // An artifact coordinate with an "original" partner is replaced only
                    // conditionally, with the former context's value as the expected current
                    // value.
                    case EntityTableNames.ArtifactData:
                        if (fieldName == "xcoord" || fieldName == "ycoord" || fieldName == "zcoord")
                        {
                            if (_changedValues.Contains("original" + fieldName))
                            {
                                SpecialEntityValueInfo valueInfo = new SpecialEntityValueInfo(tableName.ToString(), fieldName, fieldValue);
                                valueInfo.ValueAction = SpecialEntityValueInfo.ValueActions.ConditionallyReplaceByExpected;
                                valueInfo.ExpectedCoordinateValue = _changedValues["original" + fieldName] as string;
                                valueInfoHashtable[valueInfo.Key] = valueInfo;
                                continue;
                            }
                        }
                        // Keys starting with "original" and the context-only tpq_base key never
                        // reach an artifact row.
                        if (fieldName.IndexOf("original") == 0 || fieldName == "context.tpq_base") continue;
                        break;
                }
                EntityValueInfo entityValueInfo = new EntityValueInfo(tableName.ToString(), fieldName, fieldValue);
                valueInfoHashtable[entityValueInfo.Key] = entityValueInfo;
            }
            return valueInfoHashtable;            
        }

        /// <summary>
        /// Describes the pending field updates and, through out parameters, collects the record ids
        /// they apply to. These are artifacts for TPQ or coordinates, objects for TPQ, and every
        /// record whose archeology numbers change.
        /// </summary>
        private string GetChangedValuesMessage(out int[] artifactTpqIds, out int[] artifactCoordinateIds, out int[] arcobjectTpqIds, out RedUrlCollection archeologyRecords,  bool automatic, bool includeChildLevel)
        {
            artifactTpqIds = null;
            artifactCoordinateIds = null;
            archeologyRecords = null;
            arcobjectTpqIds = null;
            // With no changed values it returns null, leaving all four outputs null, and the later
            // update branches are skipped.
            if (this.changedValues == null || this.changedValues.Count == 0) return null;
            StringBuilder returnValue = new StringBuilder();

            ArrayList archeologyNumbersUpdated = new ArrayList();
            // A number field counts as changed when present as a string, even an empty one. A
            // missing key gives null and fails the test.
            if (this.changedValues["site"] is string)
            {
                archeologyNumbersUpdated.Add("Site Number");
            }
            if (this.changedValues["master"] is string)
            {
                archeologyNumbersUpdated.Add("Master Context Number");
            }
            if (this.changedValues["context"] is string)
            {
                archeologyNumbersUpdated.Add("Context Number");
            }
            archeologyRecords = new RedUrlCollection();
            string tpq = this.changedValues["tpq"] as string;
            string xcoordinate = this.changedValues["xcoord"] as string;
            EntityTableNames firstSelectedTableName = EntityTableNames.UnknownTable;
            // When linking to a parent, ids are gathered per selected record, table by table.
            if (this.linkingToParent)
            {
                foreach (string key in this.SelectedEntitiesInfoHashtable.Keys)
                {
                    string dataDirectoryName;
                    string tableName;
                    ExtractKeyValues(key, out dataDirectoryName, out tableName);
                    EntitiesInfo selectedEntitiesInfo = (EntitiesInfo)this.SelectedEntitiesInfoHashtable[key];
                    firstSelectedTableName = selectedEntitiesInfo.EntityTableName;
                    // includeChildLevel has ArcheologyCommonTools.AddRecordIds add ids from the
                    // selected set into archeologyRecords.
                    if (includeChildLevel) ArcheologyCommonTools.AddRecordIds(this.dataDirectoryInfo, archeologyRecords, selectedEntitiesInfo);
                    selectedEntitiesInfo.EntityForLoading.Rewind();
                    if (selectedEntitiesInfo.EntityForLoading.RowCount > 0)
                    {
                        ArrayList newArtifactTpqIds = new ArrayList();
                        do
                        {
                            int primaryKeyValue = (int)selectedEntitiesInfo.EntityForLoading.GetColumn(selectedEntitiesInfo.PrimaryKeyColumn);
                            if (tpq != null)
                            {
                                if (this.RelatedTableName == EntityTableNames.ContextData && this.RelatedPrimaryKeyValue != -1)
                                {
                                    if (this.changedValues["context.tpq_base"] != null) // If the "context.tpq_base" changedValue exists, then we want to set the tpq_base to "N" for all artifacts prior to assigning the tpq_base to Y with artifacts that were selected.
                                    {
                                        // Excludes one artifact from the reset: the selected
                                        // record when no basis number is known, otherwise the
                                        // basis artifact, which is set to "Y" later.
                                        int artifactRecordIdToExcludeFromUpdate = RedString.Empty(this.contextTpqBase) ? primaryKeyValue : this.artifactTpqBaseRecordId;
                                        artifactTpqIds = ArcheologyRelationshipsData.GetChildPrimaryKeys(this.dataDirectoryInfo, this.RelatedTableName, new int[] { this.RelatedPrimaryKeyValue }, EntityTableNames.ArtifactData, artifactRecordIdToExcludeFromUpdate);
                                    }
                                    else
                                    {
                                        // Without a context tpq_base change, only the selected
                                        // artifacts get the new TPQ; they replace artifactTpqIds
                                        // after the loop.
                                        newArtifactTpqIds.Add(primaryKeyValue);
                                    }
                                    ArcobjectsData arcObjectEntity = new ArcobjectsData();
                                    arcObjectEntity.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["Arcobjects"];
                                    try
                                    {
                                        // Objects are looked up by the third '/'-separated part of
                                        // the related record's caption. A caption with fewer parts
                                        // throws, and the lookup is skipped.
                                        arcobjectTpqIds = arcObjectEntity.GetRecordIdsByFirstContext(this.RelatedRecordCaption.Split(new char[] { '/' })[2]);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                // A selected context passes the TPQ to every artifact under it and
                                // to the objects linked to those artifacts.
                                if (selectedEntitiesInfo.EntityTableName == EntityTableNames.ContextData && primaryKeyValue != -1)
                                {
                                    artifactTpqIds = ArcheologyRelationshipsData.GetChildPrimaryKeys(this.dataDirectoryInfo, selectedEntitiesInfo.EntityTableName, new int[] { primaryKeyValue }, EntityTableNames.ArtifactData, -1);
                                    arcobjectTpqIds = ArcheologyRelationshipsData.GetArcobjectsArtifactsRelationships(this.dataDirectoryInfo, artifactTpqIds);
                                }
                            }
                            else if (xcoordinate != null)
                            {
                                // For coordinate changes, only artifacts under a selected context
                                // are collected.
                                if (selectedEntitiesInfo.EntityTableName == EntityTableNames.ContextData && primaryKeyValue != -1)
                                {
                                    artifactCoordinateIds = ArcheologyRelationshipsData.GetChildPrimaryKeys(this.dataDirectoryInfo, selectedEntitiesInfo.EntityTableName, new int[] { primaryKeyValue }, EntityTableNames.ArtifactData, -1);
                                }
                            }
                            if (archeologyNumbersUpdated.Count > 0)
                            {
                                // Number changes reach every physical descendant of each selected
                                // record.
                                ArcheologyCommonTools.GetChildRecordIds(this.dataDirectoryInfo, archeologyRecords, selectedEntitiesInfo.EntityTableName, primaryKeyValue, Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.Physical);
                            }

                        } while (selectedEntitiesInfo.EntityForLoading.MoveNext());
                        // Collected selected artifacts replace any list from an earlier row; with
                        // none collected, the earlier list stands.
                        if (newArtifactTpqIds.Count > 0)
                        {
                            artifactTpqIds = (int[])newArtifactTpqIds.ToArray(typeof(int));
                        }
                    }
                }
            }
            else
            {
                // When linking to a child, a related artifact takes the TPQ together with the
                // other artifacts under the first selected context, skipping the basis artifact
                // when one is known.
                if (tpq != null)
                {
                    if (this.RelatedTableName == EntityTableNames.ArtifactData && this.RelatedPrimaryKeyValue != -1)
                    {
                        int artifactRecordIdToExcludeFromUpdate = RedString.Empty(this.contextTpqBase) ? -1 : this.artifactTpqBaseRecordId;
                        artifactTpqIds = ArcheologyRelationshipsData.GetChildPrimaryKeys(this.dataDirectoryInfo, EntityTableNames.ContextData, new int[] { (int)this.GetFirstSelectedRecordEntities().EntityForLoading.GetColumn("record_id") }, EntityTableNames.ArtifactData, artifactRecordIdToExcludeFromUpdate);
                    }
                }
                if (archeologyNumbersUpdated.Count > 0)
                {
                    // The related child and all its physical descendants take the changed numbers.
                    archeologyRecords.Add(new RedUrl(this.dataDirectoryInfo, this.RelatedTableName.ToString(), RelatedPrimaryKeyValue));
                    ArcheologyCommonTools.GetChildRecordIds(this.dataDirectoryInfo, archeologyRecords, this.RelatedTableName, RelatedPrimaryKeyValue, Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.Physical);
                }
                else if (changedValues["IsSubRecord"] != null && this.RelatedTableName == GetFirstSelectedRecordEntities().EntityTableName)
                {
                    // A same-table sub-record change touches only the related record.
                    archeologyRecords.Add(new RedUrl(this.dataDirectoryInfo, this.RelatedTableName.ToString(), RelatedPrimaryKeyValue));
                }
            }
            string artifactRecordCount = "";
            // Builds the TPQ line from the context target and counts. In manual mode, for example,
            // "the related context record and 4 artifact record(s) will have TPQ values updated to
            // 'X'."
            if (tpq != null)
            {
                string recordType = "";
                if (this.RelatedTableName == EntityTableNames.ContextData && this.RelatedPrimaryKeyValue != -1)
                {
                    recordType = "the related context record";
                }
                else if ((artifactTpqIds != null && artifactTpqIds.Length > 0) || (this._arcObjectTpqIds != null && this._arcObjectTpqIds.Length > 0))
                {
                    recordType = "the context record";
                }
                if ((artifactTpqIds != null && artifactTpqIds.Length > 0) || this.changedValues["context.tpq_base"] != null)
                {
                    // With no context target, the artifact part starts with "the related", e.g.
                    // "the related 4 artifact record(s)"; otherwise it is joined with " and ".
                    artifactRecordCount = artifactTpqIds == null || artifactTpqIds.Length == 0 ? "" : ((recordType.Length == 0 ? "the related " : " and ") + artifactTpqIds.Length + " artifact record(s)");
                }
                string arcObjectRecordCount = "";
                if ((this._arcObjectTpqIds != null && this._arcObjectTpqIds.Length > 0) || changedValues["context.tpq_base"] != null)
                {
                    arcObjectRecordCount = this._arcObjectTpqIds == null || this._arcObjectTpqIds.Length == 0 ? "" : (" and " + this._arcObjectTpqIds.Length + " object record(s)");
                }
                if (automatic)
                {
                    returnValue.Append("Updating TPQ values to '" + tpq + "' for " + recordType + artifactRecordCount + arcObjectRecordCount + "." + Environment.NewLine);
                }
                else
                {
                    returnValue.Append(recordType + artifactRecordCount + arcObjectRecordCount + " will have TPQ values updated to '" + tpq + "'." + Environment.NewLine + Environment.NewLine);
                }

                if (artifactTpqIds != null && artifactTpqIds.Length > 0 || changedValues["context.tpq_base"] != null)
                {
                    artifactRecordCount = artifactTpqIds == null || artifactTpqIds.Length == 0 ? "" : (artifactTpqIds.Length + " artifact record(s)");
                }
                // Adds a line when the basis artifact's former context will lose its TPQ.
                if (this.contextRecordIdThatShouldNotHaveTpqBase != -1)
                {
                    if (automatic)
                    {
                        returnValue.Append("Updating TPQ values to '' for the previously-linked context record (and related artifact records) that no longer has a Basis TPQ." + Environment.NewLine);
                    }
                    else
                    {
                        returnValue.Append("The previously-linked context record that will no longer have a Basis TPQ will have TPQ values updated to '' (along with its related artifact records)." + Environment.NewLine + Environment.NewLine);
                    }
                }
            }
            else if (artifactCoordinateIds != null && artifactCoordinateIds.Length > 0)
            {
                artifactRecordCount = artifactCoordinateIds.Length + " artifact record(s)";
            }
            string artifactRecordCount2 = "";
            string coordinateUpdateLabel = "";
            // Here artifactRecordCount2 and coordinateUpdateLabel hold the y and z coordinates.
            // The line appears only for a selected context with collected artifacts.
            if (xcoordinate != null)
            {
                if (firstSelectedTableName == EntityTableNames.ContextData && !RedString.Empty(artifactRecordCount))
                {
                    artifactRecordCount2 = this.changedValues["ycoord"] as string;
                    coordinateUpdateLabel = this.changedValues["zcoord"] as string;
                    if (automatic)
                    {
                        returnValue.Append("Updating coordinates to " + xcoordinate + ", " + artifactRecordCount2 + ", " + coordinateUpdateLabel + " for the related " + artifactRecordCount + " (only those that don't have specific coordinates)." + Environment.NewLine);
                    }
                    else
                    {
                        returnValue.Append("The related " + artifactRecordCount + " (only those that don't have specific coordinates) will have coordinates updated to " + xcoordinate + ", " + artifactRecordCount2 + ", " + coordinateUpdateLabel + "." + Environment.NewLine + Environment.NewLine);
                    }
                }
            }
            // Reports only the first former context's coordinates, counting all selected records
            // as the artifacts affected.
            if (this.abandonedContexts != null)
            {
                foreach (Hashtable contextHashtable in this.abandonedContexts.Values)
                {
                    Hashtable valueHashtable = ((Hashtable)contextHashtable[ChangedValuesKey]);
                    xcoordinate = valueHashtable["xcoord"] as string;
                    artifactRecordCount2 = valueHashtable["ycoord"] as string;
                    coordinateUpdateLabel = valueHashtable["zcoord"] as string;
                    artifactRecordCount = this.SelectedRecordsCount + " artifact record(s)";
                    if (automatic)
                    {
                        returnValue.Append("Updating coordinates to " + xcoordinate + ", " + artifactRecordCount2 + ", " + coordinateUpdateLabel + " for " + artifactRecordCount + " (only those that don't have specific coordinates)." + Environment.NewLine);
                    }
                    else
                    {
                        returnValue.Append(artifactRecordCount + " (only those that don't have specific coordinates) will have coordinates updated to " + xcoordinate + ", " + artifactRecordCount2 + ", " + coordinateUpdateLabel + "." + Environment.NewLine + Environment.NewLine);
                    }
                    break;
                }
            }

            // Counts the collected records in each archeology table and lists them under singular
            // module captions, joined with the list of number fields being changed.
            if (archeologyNumbersUpdated.Count > 0)
            {
                ArrayList updateDescriptionList = new ArrayList();
                int[] primaryKeyValues;
                string moduleCaption;
                primaryKeyValues = archeologyRecords.GetPrimaryKeyValues(this.dataDirectoryInfo, EntityTableNames.SiteData.ToString());
                moduleCaption = RedString.MakeSingular(ModuleInfoCollection.GetModuleCaption(dataDirectoryInfo, ModuleNames.Site.ToString()));
                if (primaryKeyValues != null && primaryKeyValues.Length > 0)
                {
                    updateDescriptionList.Add(primaryKeyValues.Length + " " + moduleCaption + " record(s)");
                }
                primaryKeyValues = archeologyRecords.GetPrimaryKeyValues(this.dataDirectoryInfo, EntityTableNames.MstrcxtData.ToString());
                moduleCaption = RedString.MakeSingular(ModuleInfoCollection.GetModuleCaption(dataDirectoryInfo, ModuleNames.Mstrcxt.ToString()));
                if (primaryKeyValues != null && primaryKeyValues.Length > 0)
                {
                    updateDescriptionList.Add(primaryKeyValues.Length + " " + moduleCaption + " record(s)");
                }
                primaryKeyValues = archeologyRecords.GetPrimaryKeyValues(this.dataDirectoryInfo, EntityTableNames.ContextData.ToString());
                moduleCaption = RedString.MakeSingular(ModuleInfoCollection.GetModuleCaption(dataDirectoryInfo, ModuleNames.ArcheologyMapping.ToString()));
                if (primaryKeyValues != null && primaryKeyValues.Length > 0)
                {
                    updateDescriptionList.Add(primaryKeyValues.Length + " " + moduleCaption + " record(s)");
                }
                primaryKeyValues = archeologyRecords.GetPrimaryKeyValues(this.dataDirectoryInfo, EntityTableNames.ArtifactData.ToString());
                moduleCaption = RedString.MakeSingular(ModuleInfoCollection.GetModuleCaption(dataDirectoryInfo, ModuleNames.ArcheologyInventory.ToString()));
                if (primaryKeyValues != null && primaryKeyValues.Length > 0)
                {
                    updateDescriptionList.Add(primaryKeyValues.Length + " " + moduleCaption + " record(s)");
                }
                primaryKeyValues = archeologyRecords.GetPrimaryKeyValues(this.dataDirectoryInfo, EntityTableNames.ArcobjectsData.ToString());
                moduleCaption = RedString.MakeSingular(ModuleInfoCollection.GetModuleCaption(dataDirectoryInfo, ModuleNames.ArcheologyObjects.ToString()));
                if (primaryKeyValues != null && primaryKeyValues.Length > 0)
                {
                    updateDescriptionList.Add(primaryKeyValues.Length + " " + moduleCaption + " record(s)");
                }
                if (updateDescriptionList.Count > 0)
                {
                    if (automatic)
                    {
                        returnValue.Append("Updating " + RedString.GetFriendlyStringList((string[])archeologyNumbersUpdated.ToArray(typeof(string))) + " for " + RedString.GetFriendlyStringList((string[])updateDescriptionList.ToArray(typeof(string))) + "." + Environment.NewLine);
                    }
                    else
                    {
                        returnValue.Append(RedString.GetFriendlyStringList((string[])archeologyNumbersUpdated.ToArray(typeof(string))) + " will be updated for " + RedString.GetFriendlyStringList((string[])updateDescriptionList.ToArray(typeof(string))) + "." + Environment.NewLine);
                    }
                } 
            }
            return returnValue.ToString();
        }

        #endregion Specific to MassArchological link

        #region MassArcholigicalLinkChildForm methods

        public bool MassArcheologyLink(RedUrlCollection selectedPrimaryKeyValues, RedUrlCollection relatedPrimaryKeyValues, bool _linkingToParent, bool _linkingToParentLocked, bool arcobjectsMode)
        {
            // Wizard entry with explicit keys, set in the same order as
            // MassArcheologyLinkAutomatic so a locked direction is kept.
            this.LinkingToParent = _linkingToParent;
            this.LinkingToParentLocked = _linkingToParentLocked;
            this.ArcobjectsMode = arcobjectsMode;
            this.MasterTablePrimaryKeyValues = selectedPrimaryKeyValues;
            this.RelatedTablePrimaryKeyValues = relatedPrimaryKeyValues;

            return this.MassArcheologyLink();
        }

        public bool MassArcheologyLink(ArrayList selectedRecords, PortableDataScope portableDataScope)
        {
            this.portableDataScope = portableDataScope;
            // With more than one row, the given rows are loaded by key, each table taken from the
            // scope since portableDataScope is already set. With one row or none, every record in
            // the scope is selected instead.
            if (selectedRecords != null && selectedRecords.Count > 1)
            {
                this.SelectedRecords = selectedRecords;
            }
            else
            {
                this.PortableDataScope = portableDataScope;
            }

            return this.MassArcheologyLink();
        }

        /// <summary>
        /// Shows the wizard modally with this controller. Errors are published and shown, and the
        /// result is true either way.
        /// </summary>
        private bool MassArcheologyLink()
        {
            try
            {
                this.CurrentState = States.RecordsSelected;
                WizardMassArcheologyLink wizardMassArcheologyLink = new WizardMassArcheologyLink(this);
                wizardMassArcheologyLink.ShowDialog();
            }
            catch (Exception x)
            {
                ExceptionManager.Publish(x);
                QuickForms.NormalMessage("The mass archeology link failed with the following error:[" + Environment.NewLine + x.Message + "]");
            }

            return true;
        }

        #endregion

        #region Other static methods...

        /// <summary>
        /// Removes a record's links to its children by relinking each child to the record's nearest
        /// ancestor, or by deleting the link when no ancestor exists. For an artifact, only
        /// PreDeleteArtifactRecord runs.
        /// </summary>
        public static bool DeleteRelationshipLinks(DataDirectoryInfo dataDirectoryInfo, EntityTableNames tableName, int primaryKeyValue, bool promptUser)
        {
            ArrayList childTrail = new ArrayList();
            childTrail.Add(new ArcheologyTrailNodeData(tableName, primaryKeyValue));
            Hashtable childTable_childrenHashtable = new Hashtable();
            if (tableName == EntityTableNames.ArtifactData)
            {
                MassArcheologyLinkController.PreDeleteArtifactRecord(dataDirectoryInfo, primaryKeyValue);
            }
            else
            {
                ArcheologyRelationshipsData existingRelationships = new ArcheologyRelationshipsData();
                existingRelationships.DataDirectoryInfo = dataDirectoryInfo;
                existingRelationships.ConnectionString = dataDirectoryInfo.ConnectionString;
                // Object records pass true as the flag to GetHierarchicalChildren.
                existingRelationships.GetHierarchicalChildren(childTrail, tableName == EntityTableNames.ArcobjectsData);
                if (existingRelationships.RowCount > 0)
                {
                    existingRelationships.Rewind();
                    do
                    {
                        // Groups distinct child ids by lower-case child table, so each table is
                        // relinked in one controller run.
                        if (childTable_childrenHashtable[existingRelationships.s_ChildTable.ToLower()] == null)
                        {
                            childTable_childrenHashtable[existingRelationships.s_ChildTable.ToLower()] = new System.Collections.ArrayList();
                        }
                        if (!((System.Collections.ArrayList)childTable_childrenHashtable[existingRelationships.s_ChildTable.ToLower()]).Contains(existingRelationships.ChildRecordId))
                        {
                            ((System.Collections.ArrayList)childTable_childrenHashtable[existingRelationships.s_ChildTable.ToLower()]).Add(existingRelationships.ChildRecordId);
                        }
                    } while (existingRelationships.MoveNext());
                }
                foreach (string tableName2 in childTable_childrenHashtable.Keys)
                {
                    MassArcheologyLinkController.DeleteRelationshipLinks(dataDirectoryInfo, false, tableName.ToString(), primaryKeyValue, tableName2, (ArrayList)childTable_childrenHashtable[tableName2], false);
                }
            }
            return true;
        }

        /// <summary>
        /// Unlinks the given children from one parent. With checkForDirectLinks, every child must
        /// be directly linked. Example: 3 selected but only 2 linked shows "Only 2 of the 3 ..."
        /// and returns false without changes.
        /// </summary>
        public static bool DeleteRelationshipLinks(DataDirectoryInfo dataDirectoryInfo, bool checkForDirectLinks, string _parentTable, int _parentId, string _childTable, ArrayList _childIds, bool promptUser)
        {
            ArcheologyRelationshipsData existingRelationships = new ArcheologyRelationshipsData();
            existingRelationships.DataDirectoryInfo = dataDirectoryInfo;
            existingRelationships.ConnectionString = dataDirectoryInfo.ConnectionString;
            if (checkForDirectLinks)
            {
                int count = existingRelationships.GetCount(_parentTable, _parentId, _childTable, RedString.GetInClause(_childIds));
                if (count == 0)
                {
                    string message = _childIds.Count == 1 ? "The selected record is not directly related." : "No selected records are directly related.";
                    Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage(message + "  Only direct links can be deleted.");
                    return false;
                }
                else if (count < _childIds.Count)
                {
                    Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Only " + count + " of the " + _childIds.Count + " selected records are directly related." + System.Environment.NewLine + "Only direct links can be deleted.");
                    return false;
                }
            }

            // Links involving objects are deleted directly, with no number or TPQ propagation.
            if (_parentTable.ToLower() == EntityTableNames.ArcobjectsData.ToString().ToLower() || _childTable.ToLower() == EntityTableNames.ArcobjectsData.ToString().ToLower())
            {
                existingRelationships = new ArcheologyRelationshipsData();
                existingRelationships.DataDirectoryInfo = dataDirectoryInfo;
                existingRelationships.ConnectionString = dataDirectoryInfo.ConnectionString;
                existingRelationships.Delete(_parentTable, _parentId, _childTable, RedString.GetInClause(_childIds));
            }
            else
            {
                // Splits the parent's caption and master into numbers and finds the parent's own
                // nearest ancestor, which the children will move to.
                EntitiesInfo parentEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(_parentTable);
                parentEntitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
                parentEntitiesInfo.LoadByPrimaryKey(_parentId);
                string oldSiteNumber, oldMasterNumber, oldContextNumber, oldArtifactNumber;
                ArcheologyNumbers.GetNumberValues(parentEntitiesInfo.GetCaptionSummary(parentEntitiesInfo.MasterEntity.GetCurrentDataRow()), parentEntitiesInfo.GetColumn("master") as string, out oldSiteNumber, out oldMasterNumber, out oldContextNumber, out oldArtifactNumber);
                RedUrlCollection parentArcheologyNumbers = null;
                RedUrlCollection nearestParentArcheologyNumbers = ArcheologyCommonTools.GetNearestAncestor(dataDirectoryInfo, parentEntitiesInfo.EntityTableName, oldSiteNumber, oldMasterNumber, oldContextNumber);
                string[] tables = nearestParentArcheologyNumbers.GetTables(dataDirectoryInfo);
                EntitiesInfo nearestParentEntitiesInfo = null;
                // With several ancestor keys, the last one loaded is kept.
                if (tables != null)
                {
                    foreach (string tableName in tables)
                    {
                        int[] primaryKeyValues = nearestParentArcheologyNumbers.GetPrimaryKeyValues(dataDirectoryInfo, tableName);
                        foreach (int primaryKey in primaryKeyValues)
                        {
                            nearestParentEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                            nearestParentEntitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
                            nearestParentEntitiesInfo.LoadByPrimaryKey(primaryKey);
                        }
                    }
                }

                Hashtable changedValues;
                // A parent and child of the same table form a sub-record link, so unlinking only
                // clears IsSubRecord.
                if (_parentTable == _childTable)
                {
                    changedValues = new Hashtable();
                    changedValues["IsSubRecord"] = "N";
                }
                else
                {
                    // Otherwise values start from the parent's numbers and are overwritten with
                    // the ancestor's, so the children take the ancestor's numbers.
                    changedValues = ArcheologyCommonTools.GetArcheologyChangedValues(parentEntitiesInfo, false, EDataAccessMode.NOCHECK, false, null, null, false, false);
                    ArcheologyCommonTools.UpdateArcheologyChangedValues(changedValues, nearestParentEntitiesInfo, false, EDataAccessMode.NOCHECK, false, null, null, false, false);
                    if (_parentTable.ToLower() == _childTable.ToLower())
                    {
                        if (_parentTable.ToLower() == EntityTableNames.SiteData.ToString().ToLower())
                        {
                            changedValues.Remove("site");
                        }
                        if (_parentTable.ToLower() == EntityTableNames.MstrcxtData.ToString().ToLower())
                        {
                            changedValues.Remove("master");
                        }
                    }
                }
                MassArcheologyLinkOption massArcheologyLinkOption;
                // With no ancestor, the link to the old parent is deleted. Otherwise each child is
                // relinked to the ancestor, replacing the old parent.
                if (nearestParentEntitiesInfo == null)
                {
                    massArcheologyLinkOption = new MassArcheologyLinkOption(MassArcheologyLinkActions.DeleteLink, "Delete link");
                    parentArcheologyNumbers = new RedUrlCollection();
                    parentArcheologyNumbers.Add(new RedUrl(dataDirectoryInfo, _parentTable, _parentId));
                }
                else
                {
                    massArcheologyLinkOption = new MassArcheologyLinkOption(MassArcheologyLinkActions.AddReplaceLink, "Add/Replace parent link (so child only links to one parent)");
                    parentArcheologyNumbers = nearestParentArcheologyNumbers;
                }
                EntitiesInfo childEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(_childTable);
                childEntitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
                // A new controller with no status object does the work: a locked parent direction,
                // child levels included and a progress dialog shown. promptUser also controls
                // notification.
                MassArcheologyLinkController massArcheologyLinkController = new MassArcheologyLinkController(dataDirectoryInfo, childEntitiesInfo, null);
                RedUrlCollection primaryKeyCollection = new RedUrlCollection();
                foreach (int childId in _childIds)
                {
                    primaryKeyCollection.Add(new RedUrl(dataDirectoryInfo, _childTable, childId));
                }

                return massArcheologyLinkController.MassArcheologyLinkAutomatic(primaryKeyCollection, parentArcheologyNumbers, true, true, false, changedValues, promptUser, massArcheologyLinkOption, promptUser, true, true);
            }
            return true;
        }

        internal static string GetTooManySubLevelsRule(string moduleCaption)
        {
            // Text of the two-level rule for the given module caption.
            return "There can be only two " + moduleCaption + " levels.";
        }

        /// <summary>
        /// After a record is saved, links it to the record it was created from, if any, then
        /// relinks it to its nearest ancestor by archeology number so numbers, TPQ and coordinates
        /// follow.
        /// </summary>
        public static void SaveArcheologyRelationshipIfAppropriate(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entitiesInfo, ModuleRecordStateInfo stateInfo, Hashtable changedValues, bool showProgress, bool notifyUser, bool showMustGoOn)
        {
            // Applies only to Bpark-style directories and the five archeology tables listed here.
            if (dataDirectoryInfo.CollectionStyle != ECollectionStyle.Bpark 
                || (entitiesInfo.EntityTableName != EntityTableNames.SiteData 
                && entitiesInfo.EntityTableName != EntityTableNames.MstrcxtData 
                && entitiesInfo.EntityTableName != EntityTableNames.ContextData 
                && entitiesInfo.EntityTableName != EntityTableNames.ArtifactData && entitiesInfo.EntityTableName != EntityTableNames.ArcobjectsData))
            return;
            bool tableNameIsParent = false, tableNamesClash = false;
            // The direct link to the originating record comes first, in the direction
            // GetRelationshipInfo reports.
            if (stateInfo != null && stateInfo.ArcheologyRecordToRelate != null)
            {
                ArcheologyNumbers.GetRelationshipInfo(stateInfo.ArcheologyRecordToRelate.TableNameEnum, entitiesInfo.EntityTableName, out tableNameIsParent, out tableNamesClash);
                if (tableNameIsParent)
                {
                    ArcheologyRelationshipsData.AddAndSaveRelationship(dataDirectoryInfo, stateInfo.ArcheologyRecordToRelate.TableNameEnum.ToString(), Convert.ToInt32(stateInfo.ArcheologyRecordToRelate.Value), entitiesInfo.MasterEntityTableName, (int)entitiesInfo.PrimaryKeyValue);
                }
                else
                {
                    ArcheologyRelationshipsData.AddAndSaveRelationship(dataDirectoryInfo, entitiesInfo.MasterEntityTableName, (int)entitiesInfo.PrimaryKeyValue, stateInfo.ArcheologyRecordToRelate.TableNameEnum.ToString(), Convert.ToInt32(stateInfo.ArcheologyRecordToRelate.Value));
                    if (tableNamesClash)
                    {
                        return; // It would be a total mess trying to compile those links in the Archeology Trail nodes and accessing the ArcheologyRelationshipsData because the data associated with the child isn't there yet!
                    }
                }
            }
            // Objects keep only the direct link and are not placed by archeology number.
            if (entitiesInfo.EntityTableName == EntityTableNames.ArcobjectsData) return;

            string siteNumber, masterNumber, contextNumber, artifactNumber;
            // The record's own numbers come from its caption summary and "master" column.
            ArcheologyNumbers.GetNumberValues(entitiesInfo.GetCaptionSummary(entitiesInfo.MasterEntity.GetCurrentDataRow()), entitiesInfo.GetColumn("master") as string, out siteNumber, out masterNumber, out contextNumber, out artifactNumber);
            RedUrlCollection parentArcheologyNumbers;
            // Sub-records are placed through their actual parent link when one exists; other
            // records are placed by number alone.
            if (entitiesInfo.MasterEntity is SiteData && ((SiteData)entitiesInfo.MasterEntity).IsSubRecord || entitiesInfo.MasterEntity is MstrcxtData && ((MstrcxtData)entitiesInfo.MasterEntity).IsSubRecord)
            {
                parentArcheologyNumbers = ArcheologyCommonTools.GetActualParentOrNearestAncestor(dataDirectoryInfo, entitiesInfo.EntityTableName, (int)entitiesInfo.PrimaryKeyValue, siteNumber, masterNumber, contextNumber);
            }
            else
            {
                parentArcheologyNumbers = ArcheologyCommonTools.GetNearestAncestor(dataDirectoryInfo, entitiesInfo.EntityTableName, siteNumber, masterNumber, contextNumber);
            }
            string[] tables = parentArcheologyNumbers.GetTables(dataDirectoryInfo);
            EntitiesInfo childEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entitiesInfo.EntityTableName);
            childEntitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
            MassArcheologyLinkController massArcheologyLinkController = new MassArcheologyLinkController(dataDirectoryInfo, childEntitiesInfo, null);
            massArcheologyLinkController.ShowMustGoOn = showMustGoOn;
            RedUrlCollection primaryKeyCollection = new RedUrlCollection();
            primaryKeyCollection.Add(new RedUrl(dataDirectoryInfo, entitiesInfo.MasterEntityTableName, (int)entitiesInfo.PrimaryKeyValue));
            // No prompt, and a null option selects the default AddReplaceLink, so the record ends
            // up with a single parent. The caller's showMustGoOn decides whether TPQ conflicts
            // throw.
            massArcheologyLinkController.MassArcheologyLinkAutomatic(primaryKeyCollection, parentArcheologyNumbers, true, true, false, changedValues, false, null, notifyUser, false, showProgress);
        }

        /// <summary>
        /// Before an artifact is deleted, checks whether it is a basis TPQ. If so, relinks it to
        /// its containing context with values that clear tpq on that context and its other
        /// artifacts, and clear the context's tpq_base.
        /// </summary>
        public static void PreDeleteArtifactRecord(DataDirectoryInfo dataDirectoryInfo, int primaryKeyValue)
        {
            ArtifactData entity = (ArtifactData)EntityFactory.CreateNewEntity(EntityTableNames.ArtifactData);
            entity.ConnectionString = dataDirectoryInfo.ConnectionString;
            entity.Where.Record_id.Operator = WhereParameter.Operand.Equal;
            entity.Where.Record_id.Value = primaryKeyValue;
            entity.Query.AddResultColumn("site");
            entity.Query.AddResultColumn("master");
            entity.Query.AddResultColumn("context");
            entity.Query.AddResultColumn("tpq_base");
            entity.Query.AddResultColumn("tpq");
            // Only an artifact whose tpq_base is "Y" needs this; any other artifact is left alone.
            if (entity.Query.Load() && entity.s_Tpq_base == "Y")
            {
                EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.ArtifactData);
                entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
                MassArcheologyLinkController massArcheologyLinkController = new MassArcheologyLinkController(dataDirectoryInfo, entitiesInfo, null);
                massArcheologyLinkController.ShowMustGoOn = true;
                Hashtable changedValues = new Hashtable();
                changedValues["tpq"] = "";
                changedValues["tpq_base"] = "N"; // Changed from Y to N.
                changedValues["context.tpq_base"] = "";
                RedUrlCollection primaryKeyCollection = new RedUrlCollection();
                primaryKeyCollection.Add(new RedUrl(dataDirectoryInfo, entitiesInfo.MasterEntityTableName, primaryKeyValue));
                // The containing context is found from the artifact's own site, master and context
                // numbers.
                RedUrlCollection containingContextArcheologyInfo = ArcheologyCommonTools.GetNearestAncestor(dataDirectoryInfo, entitiesInfo.EntityTableName, entity.s_Site, entity.s_Master, entity.s_Context);
                massArcheologyLinkController.MassArcheologyLinkAutomatic(primaryKeyCollection, containingContextArcheologyInfo, true, true, false, changedValues, false, null, false, false, true);
            }
        }

        #endregion

    }
}
