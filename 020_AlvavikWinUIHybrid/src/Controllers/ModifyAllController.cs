/*
 * Runs a bulk "Modify All" edit: it collects the primary keys of the records to change, shows a
 * wizard, then loads, edits, runs triggers on and saves each record in turn on a background
 * delegate while a cancellable progress form is shown. Keys come either from grid rows or from a
 * scope query, and are kept per lower-cased data directory name in SelectedPrimaryKeyValues.
 * Replacing that table also reloads matching entity sets for viewing. Finish gathers
 * history-tracking triggers once, starts ActuallyUpdateData asynchronously, and the completion
 * callback stores the result and closes the progress form. RecordType limits updates to records
 * whose type matches, and the same loop in count-only mode gives the expected update count.
 */
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using System;
using System.Collections;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controllers
{
	public class ModifyAllController
	{
		protected TableModuleInfo tableModuleInfo;
		/// <summary>
		/// The loops in GetHistoryTrackingTriggers, ActuallyUpdateData and ForceSaveofAllRecords
		/// overwrite this, so afterwards it points at the last directory they processed.
		/// </summary>
		protected DataDirectoryInfo dataDirectoryInfo;

		public DataDirectoryInfo DataDirectoryInfo
		{
			get { return dataDirectoryInfo; }
		}

		/// <summary>
		/// Values applied to every record through ApplyValues. Finish reads its Count when it
		/// reports, so it is expected to be set before Finish runs.
		/// </summary>
		protected Hashtable entityValueInfoHashtable;

		public Hashtable EntityValueInfoHashtable
		{
			get { return entityValueInfoHashtable; }
			set { entityValueInfoHashtable = value; }
		}

		protected EntitiesInfo entities;

		public EntitiesInfo Entities
		{ get { return this.entities; } }

		protected SystemStatusInfo systemStatus;

		/// <summary>
		/// -1 means the count has not been computed yet. The RecordType setter recomputes it
		/// eagerly.
		/// </summary>
		private int recordUpdateCount = -1;

		/// <summary>
		/// Sums key counts across all directories, e.g. {"a": [1,2], "b": [5]} gives 3.
		/// </summary>
		public int RecordCount
		{
			get
			{
				int total = 0;
				foreach (int[] values in SelectedPrimaryKeyValues.Values)
				{
					total += values.Length;
				}
				return total;
			}
		}

		public int RecordUpdateCount
		{
			get
			{
				if (recordUpdateCount == -1)
				{ recordUpdateCount = this.GetUpdateCount(); }
				return recordUpdateCount;
			}
		}

		private ArrayList selectedRecords;

		/// <summary>
		/// Turns grid rows into keys stored under the current directory only, replacing the whole
		/// key table. The cast needs the primary key column to hold a boxed int. A null value
		/// leaves the existing keys untouched.
		/// </summary>
		public ArrayList SelectedRecords
		{
			set
			{
				this.selectedRecords = value;
				if (this.selectedRecords != null)
				{
					int[] newPrimaryKeys = new int[this.selectedRecords.Count];
					int counter = 0;
					foreach (DataRow selectedGridRecord in this.selectedRecords)
					{
						newPrimaryKeys[counter++] = (int)selectedGridRecord[entities.PrimaryKeyColumn];
					}
					Hashtable newPrimaryKeysHashtable = new Hashtable();
					newPrimaryKeysHashtable[dataDirectoryInfo.Name.ToLower()] = newPrimaryKeys;
					this.SelectedPrimaryKeyValues = newPrimaryKeysHashtable;
				}
			}
		}

		private Hashtable selectedEntitiesInfoHashtable = new Hashtable();

		/// <summary>
		/// Builds one scoped entity set per directory, restricted by an IN clause over that
		/// directory's keys, and loads it. It reads the portableDataScope field, so that field must
		/// be set before the keys are assigned.
		/// </summary>
		private void PopulateSelectedEntitiesInfoHashtable(Hashtable valuesHashtable)
		{
			this.selectedEntitiesInfoHashtable = new Hashtable();
			DataDirectoryInfo foundDirectoryInfo;
			EntitiesInfo entitiesInfo;
			WhereParameter param;
			foreach (string directoryName in valuesHashtable.Keys)
			{
				foundDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
				entitiesInfo = this.portableDataScope.GetScopedEntitiesInfo();
				// Points the scoped query at that directory's own database, so each directory's
				// keys are loaded from where they live.
				entitiesInfo.ConnectionString = foundDirectoryInfo.ConnectionStrings[this.entities.MasterEntityTableName];
				this.selectedEntitiesInfoHashtable[directoryName] = entitiesInfo;
				param = EntityTools.GetEntityWhereParameter(entitiesInfo.EntityForLoading, entitiesInfo.PrimaryKeyColumn);
				param.Value = RedString.GetInClause((int[])valuesHashtable[directoryName]);
				param.Operator = WhereParameter.Operand.In;
				entitiesInfo.AddStandardResultColumns();
				entitiesInfo.EntityForLoading.Query.Load();
			}
		}

		public Hashtable SelectedEntitiesInfoHashtable
		{
			get { return this.selectedEntitiesInfoHashtable; }
		}

		/// <summary>
		/// Fills keys for the current directory from the whole scope. It writes into the existing
		/// key table, so entries for other directories stay, and it does not go through the
		/// SelectedPrimaryKeyValues setter. A null scope leaves a null entity-set entry.
		/// </summary>
		public PortableDataScope PortableDataScope
		{
			set
			{
				this.selectedEntitiesInfoHashtable[dataDirectoryInfo.Name.ToLower()] = null;
				if (value != null)
				{
					EntitiesInfo scopedEntitiesInfo = value.GetScopedEntitiesInfo();
					this.selectedEntitiesInfoHashtable[dataDirectoryInfo.Name.ToLower()] = scopedEntitiesInfo;

					this.PopulatePrimaryKeyValues(scopedEntitiesInfo, dataDirectoryInfo.Name.ToLower(), value);
				}
			}
		}

		/// <summary>
		/// After Rewind the cursor sits on the first row, so a do-while reads every row. The
		/// RowCount check keeps it from reading an empty set. The array is sized to RowCount
		/// beforehand.
		/// </summary>
		private void PopulatePrimaryKeyValues(EntitiesInfo entitiesInfo, string directoryName, PortableDataScope portableDataScope)
		{
			entitiesInfo.AddStandardResultColumns();
			entitiesInfo.EntityForLoading.Query.Load();
			portableDataScope.UpdateEntitiesAfterLoad(entitiesInfo, true);
			entitiesInfo.EntityForLoading.Rewind();
			this.selectedPrimaryKeyValues[directoryName] = new int[entitiesInfo.EntityForLoading.RowCount];
			if (entitiesInfo.EntityForLoading.RowCount > 0)
			{
				int counter = 0;
				do
				{ ((int[])this.selectedPrimaryKeyValues[directoryName])[counter++] = (int)entitiesInfo.EntityForLoading.GetColumn(entitiesInfo.PrimaryKeyColumn); }
				while (entitiesInfo.EntityForLoading.MoveNext());
			}
		}

		private Hashtable selectedPrimaryKeyValues = new Hashtable();

		public Hashtable SelectedPrimaryKeyValues
		{
			get { return this.selectedPrimaryKeyValues; }
			set
			{
				this.selectedPrimaryKeyValues = value;
				this.PopulateSelectedEntitiesInfoHashtable(value);
			}
		}

		private PortableDataScope portableDataScope;

		/// <summary>
		/// Only entity sets whose loading entity implements ICommonViewSupport are merged into the
		/// viewer.
		/// </summary>
		public void ViewPrimaryTableRecords()
		{
			FormViewRecords paramForm = new FormViewRecords();
			foreach (string directoryName in this.SelectedEntitiesInfoHashtable.Keys)
			{
				EntitiesInfo entitiesInfo = (EntitiesInfo)this.SelectedEntitiesInfoHashtable[directoryName];
				DataDirectoryInfo foundDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
				ICommonViewSupport commonViewEntity = entitiesInfo.EntityForLoading as ICommonViewSupport;
				if (commonViewEntity != null)
				{ paramForm.MergeRecords(entitiesInfo, foundDirectoryInfo, true); }
			}
			paramForm.HeaderCaption = "Records selected for Modify All";
			paramForm.ShowDialog();
		}

		/// <summary>
		/// "Blank" means no record-type filter: every selected key is updated.
		/// </summary>
		protected string recordType = "Blank";

		public ModifyAllController(TableModuleInfo tableModuleInfo,
			EntitiesInfo entities, SystemStatusInfo systemStatus)
		{
			this.tableModuleInfo = tableModuleInfo;
			this.dataDirectoryInfo = tableModuleInfo.DataDirectory;
			this.entities = entities;
			this.systemStatus = systemStatus;
		}

		/// <summary>
		/// Executes the Modify All functionality
		/// </summary>
		public bool ModifyAll(ArrayList selectedRecords, PortableDataScope portableDataScope)
		{
			try
			{
				// Must be stored first, because the SelectedRecords path ends in
				// PopulateSelectedEntitiesInfoHashtable, which reads this field.
				this.portableDataScope = portableDataScope;
				if (selectedRecords == null || selectedRecords.Count <= 1)//dyna-link can return just one record even if nothing's selected in the grid
				{ this.PortableDataScope = portableDataScope; }
				else
				{ this.SelectedRecords = selectedRecords; }
				// Thrown here and caught below, so an empty selection only shows the failure
				// message.
				if (this.RecordCount < 1)
				{ throw new Exception("No records selected for Modify All"); }
				// The wizard edits values against a single-record module of the table.
				ModuleInfoBase moduleInfo = this.tableModuleInfo.AddSingleRecordModule();
				WizardModifyAll modifyWizard = new WizardModifyAll(this, moduleInfo);
				modifyWizard.ShowDialog();
			}
			catch (Exception tEx)
			{
				QuickForms.NormalMessage("Modify All failed with the following error:[" + Environment.NewLine + tEx.Message + "]");
			}
			// True is returned whether the wizard succeeded, failed or was cancelled.
			return true;
		}


		/// <summary>
		/// Uses only the first key of the first directory enumerated, because the return inside the
		/// loop ends the search. It computes triggers with the new values in place and the history
		/// flag set, refreshes automatic values, and may prompt the user. A cancelled prompt throws
		/// RedCancellationException, which Finish turns into false. If there are no keys, it
		/// returns an empty list.
		/// </summary>
		protected ArrayList GetHistoryTrackingTriggers()
		{
			int[] primaryKeys;
			foreach (string directoryName in this.SelectedPrimaryKeyValues.Keys)
			{
				primaryKeys = (int[])this.SelectedPrimaryKeyValues[directoryName];
				this.dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
				foreach (int primaryKey in primaryKeys)
				{
					EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.entities.MasterEntityTableName);
					entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entities.MasterEntityTableName];
					entitiesInfo.LoadByPrimaryKey(primaryKey);
					if (this.EntityValueInfoHashtable != null && this.EntityValueInfoHashtable.Count > 0)
					{ entitiesInfo.ReplaceWithDifferentValues(this.EntityValueInfoHashtable); }
					ArrayList triggers = entitiesInfo.GetTriggerInfoList(this.dataDirectoryInfo,
						RedSecurity.CurrentIdentity.Name,
						true);
					if (this.EntityValueInfoHashtable != null && this.EntityValueInfoHashtable.Count > 0)
					{ entitiesInfo.ApplyValues(this.EntityValueInfoHashtable, false); }
					entitiesInfo.RefreshAutomaticValues(triggers,
						this.dataDirectoryInfo,
						RedSecurity.CurrentIdentity.Name);
					if (!(this.entities is ISubmodule))//the prompt goes off at validation in the ApplyTriggers method below
					{ this.PromptForTriggersIfAppropriate(triggers); }
					return triggers;
				}
			}
			return new ArrayList();
		}

		/// <summary>
		/// The framework requires that this method return a bool
		/// </summary>
		public bool Finish(Form parentForm)
		{
			int updateCount;
			int totalCount;

			try
			{
				// Triggers, and any prompt, are gathered on this thread before the background
				// update starts. The out values of BeginInvoke are not final until EndInvoke,
				// which is why the callback copies them into the updateCount field.
				IAsyncResult ar = this.BeginUpdateData(out updateCount, out totalCount, false, this.GetHistoryTrackingTriggers(), new AsyncCallback(this.OnUpdateDataCompletion), null);
				progressInfo = new ProgressInfo(Language.TranslateMessage("Modify All"), "", 0, this.RecordCount);
				formProgress = new FormProgressWithCancel(progressInfo);
				// Modal until OnUpdateDataCompletion calls formProgress.Finish(). By then
				// dataUpdated holds the result of the background run.
				formProgress.ShowDialog(parentForm);
				if (dataUpdated)
				{
					// The cancel message uses updateCount from the callback and
					// pendingUpdatesCount from the last count-only pass. That pass count stays 0
					// when RecordType is "Blank".
					if (progressInfo.CanceledByUser)
					{ QuickForms.NormalMessage("Modify All modified [" + this.EntityValueInfoHashtable.Count.ToString() + "] field(s) in [" + this.updateCount + "] of [" + this.pendingUpdatesCount + "] expected records before being canceled."); }
					else
					{ QuickForms.NormalMessage("Modify All completed successfully and modified [" + this.EntityValueInfoHashtable.Count.ToString() + "] field(s) in [" + this.RecordUpdateCount.ToString() + "] records."); }
				}
				else
				{ QuickForms.NormalMessage("Modify All failed."); }
				return dataUpdated;
			}
			catch (RedCancellationException)
			{ return false; }
		}

		protected delegate bool UpdateDataDelegate(out int updateCount, out int totalCount, bool justGetCounts, ArrayList historyTrackingTriggers);

		/// <summary>
		/// Asynchronous delegate invocation runs ActuallyUpdateData on a thread-pool thread and
		/// calls the callback there when done.
		/// </summary>
		protected IAsyncResult BeginUpdateData(out int updateCount, out int totalCount, bool justGetCounts, ArrayList historyTrackingTriggers, AsyncCallback callback, object asyncState)
		{
			UpdateDataDelegate updateDataDelegate = new UpdateDataDelegate(this.ActuallyUpdateData);
			return updateDataDelegate.BeginInvoke(out updateCount, out totalCount, justGetCounts, historyTrackingTriggers, callback, asyncState);
		}

		protected bool dataUpdated;

		/// <summary>
		/// Runs on the worker thread. The AsyncResult cast gives back the delegate so EndInvoke can
		/// collect the result and the update count. The total count is discarded.
		/// </summary>
		protected void OnUpdateDataCompletion(IAsyncResult asyncResult)
		{
			int totalCount;
			AsyncResult ar = (AsyncResult)asyncResult;
			this.dataUpdated = ((UpdateDataDelegate)ar.AsyncDelegate).EndInvoke(out this.updateCount, out totalCount, asyncResult);
			this.formProgress.Finish();
		}

		private int updateCount = 0;//this prevents an incorrect count from getting reported if the user cancels, and then another action occurs 
		private int pendingUpdatesCount;//this holds the expected count

		/// <summary>
		/// Visits every key. totalCount counts each one, and updateCount counts those passing
		/// IsDisciplineAllowed. For example, keys [10,11,12] where only 11 matches the record type
		/// give total 3 and update 1. With justGetCounts nothing is loaded or saved. An exception
		/// is published and returns false, leaving the counts reached so far.
		/// </summary>
		protected bool ActuallyUpdateData(out int updateCount, out int totalCount, bool justGetCounts, ArrayList historyTrackingTriggers)
		{
			updateCount = 0;
			totalCount = 0;
			try
			{
				if (progressInfo != null)
				{ progressInfo.CurrentPosition = totalCount; }
				int[] primaryKeys;
				foreach (string directoryName in this.SelectedPrimaryKeyValues.Keys)
				{
					primaryKeys = (int[])this.SelectedPrimaryKeyValues[directoryName];
					this.dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
					// Discipline data is per directory, so it is reloaded before that directory's
					// keys are checked.
					this.LoadDisciplineInfoIfAppropriate();
					foreach (int primaryKey in primaryKeys)
					{
						if (!justGetCounts && progressInfo != null)
						{ progressInfo.Description = Language.TranslateMessage("Performing update for record [" + (totalCount + 1).ToString() + "] of [" + this.RecordCount.ToString() + "]."); }
						totalCount++;
						if (this.IsDisciplineAllowed(primaryKey))
						{
							EntitiesInfo entitiesInfo = null;
							if (!justGetCounts)
							{
								entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.entities.MasterEntityTableName);
								entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entities.MasterEntityTableName];
								entitiesInfo.LoadByPrimaryKey(primaryKey);
							}
							// Values go in before triggers are computed, so triggers see the new
							// field values.
							if (this.EntityValueInfoHashtable != null && this.EntityValueInfoHashtable.Count > 0 && !justGetCounts)
							{ entitiesInfo.ApplyValues(this.EntityValueInfoHashtable, false); }
							updateCount++;
							if (!justGetCounts)
							{
								ArrayList triggers = entitiesInfo.GetTriggerInfoList(this.dataDirectoryInfo,
									RedSecurity.CurrentIdentity.Name,
									false);
								ArrayList mergedTriggers;
								// The history-tracking triggers gathered once in Finish, including
								// any prompt entries, are merged into each record's own triggers.
								// This way every record gets the same history entries.
								EntitiesInfo.MergeHistoryTrackingTriggers(triggers, historyTrackingTriggers, out mergedTriggers);

								entitiesInfo.RefreshAutomaticValues(mergedTriggers,
									this.dataDirectoryInfo,
									RedSecurity.CurrentIdentity.Name);
								entitiesInfo.ApplyTriggers(//this applies the History Tracking info
									mergedTriggers,
									this.dataDirectoryInfo,
									RedSecurity.CurrentIdentity.Name);

								// The record is saved only after the automatic values and triggers
								// have been applied.
								entitiesInfo.Save(this.dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, false, true);
							}
							// Progress and cancellation are only checked after a record passes the
							// discipline filter. Cancelling returns true with the partial counts.
							if (progressInfo != null)
							{
								progressInfo.CurrentPosition = totalCount;
								if (progressInfo.CanceledByUser)
								{ return true; }
							}
						}
					}
				}
				return true;
			}
			catch (Exception tEx)
			{
				ExceptionManager.Publish(tEx);
				return false;
			}
		}

		/// <summary>
		/// Shows the pre-apply prompt only when the triggers call for it. Its caption reads
		/// RecordUpdateCount, which may run a count pass. Cancelling throws
		/// RedCancellationException to abort the save.
		/// </summary>
		public void PromptForTriggersIfAppropriate(ArrayList triggers)
		{
			if (RedTriggerInfo.ShouldPromptUser(triggers))
			{
				FormPreApplyTriggersPrompt applyTriggersPrompt = new FormPreApplyTriggersPrompt(triggers, this.dataDirectoryInfo, this.entities.EntityTableName);
				applyTriggersPrompt.HeaderSubCaption = "Entries will apply to all " + this.RecordUpdateCount.ToString() + " records.";
				applyTriggersPrompt.WarnOnCancel = false;
				applyTriggersPrompt.ShowDialog();
				if (applyTriggersPrompt.IsCancelled())
				{ throw new RedCancellationException("Save canceled."); }
			}
		}

		/// <summary>
		/// "Blank" gives RecordCount without touching the database. Any other type runs the loop in
		/// count-only mode and stores the result in pendingUpdatesCount. It returns 0 if that pass
		/// fails.
		/// </summary>
		public int GetUpdateCount()
		{
			if (this.RecordType == "Blank")
			{ return this.RecordCount; }
			int totalCount;
			if (this.ActuallyUpdateData(out this.pendingUpdatesCount, out totalCount, true, null))
			{ return this.pendingUpdatesCount; }
			return 0;
		}

		protected ProgressInfo progressInfo;

		protected FormProgressWithCancel formProgress;

		/// <summary>
		/// Takes keys from the scope only, then re-saves every record, reclassifying them if the
		/// user chooses to sweep. Errors show a message, and the method still returns true.
		/// </summary>
		public bool ForceSaveofAllRecords(PortableDataScope portableDataScope)
		{
			try
			{
				bool sweepSavedRecords = false;
				this.PortableDataScope = portableDataScope;
				DateTime BeginTime = DateTime.Now;

				if (QuickForms.Sure("Do you want to Sweep the saved records?") == System.Windows.Forms.DialogResult.Yes)
				{ sweepSavedRecords = true; }

				if (this.RecordCount < 1)
				{ throw new Exception("No records selected for Force Save All"); }
				foreach (string directoryName in this.SelectedPrimaryKeyValues.Keys)
				{
					int[] primaryKeys = (int[])this.SelectedPrimaryKeyValues[directoryName];
					this.dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
					foreach (int primaryKey in primaryKeys)
					{
						EntitiesInfo entitiesInfo = null;
						entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.entities.MasterEntityTableName);
						entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entities.MasterEntityTableName];
						entitiesInfo.LoadByPrimaryKey(primaryKey); entitiesInfo.ReclassifyOnSave = sweepSavedRecords;
						entitiesInfo.Save(this.dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, false, true, true);
					}
				}
				DateTime EndTime = DateTime.Now;
				TimeSpan duration = new TimeSpan(EndTime.Ticks - BeginTime.Ticks);
				// Cuts the fractional seconds, e.g. "00:02:05.1234567" becomes "00:02:05".
				string strDuration = duration.ToString().Substring(0, duration.ToString().LastIndexOf("."));
				QuickForms.NormalMessage("Force Save is finished in " + strDuration + " (HH:MM:SS).");
			}
			catch (Exception tEx)
			{
				QuickForms.NormalMessage("Force Save All failed with the following error:[" + Environment.NewLine + tEx.Message + "]");
			}
			return true;
		}

		/// <summary>
		/// A null or empty value becomes "Blank". Every set recomputes the update count at once,
		/// which for any other type means a full count pass against the database.
		/// </summary>
		public string RecordType
		{
			get { return this.recordType; }
			set
			{
				if (RedString.Empty(value))
				{ this.recordType = "Blank"; }
				else
				{ this.recordType = value; }
				this.recordUpdateCount = this.GetUpdateCount();
			}
		}

		/// <summary>
		/// Only assigned when the master table is "objects". Otherwise it stays null, and
		/// IsDisciplineAllowed rejects every key for any type other than "Blank".
		/// </summary>
		ObjectsEntities objectsWithDisciplineInfo;

		/// <summary>
		/// Loads record_id, categ_1 and categ_4 for the current directory's keys. It sorts the view
		/// on record_id because DataView.FindRows searches by the sort column.
		/// </summary>
		private void LoadDisciplineInfoIfAppropriate()
		{

			if (this.tableModuleInfo.MasterEntityTableName.ToLower() == "objects")
			{
				objectsWithDisciplineInfo = (ObjectsEntities)EntitiesInfoFactory.CreateEntitiesInfo(this.entities.MasterEntityTableName);
				objectsWithDisciplineInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entities.MasterEntityTableName];
				objectsWithDisciplineInfo.ObjectsData.Query.AddResultColumn("record_id");
				objectsWithDisciplineInfo.ObjectsData.Query.AddResultColumn("categ_1");
				objectsWithDisciplineInfo.ObjectsData.Query.AddResultColumn("categ_4");
				objectsWithDisciplineInfo.ObjectsData.LoadByPrimaryKeys((int[])this.SelectedPrimaryKeyValues[dataDirectoryInfo.Name.ToLower()]);
				objectsWithDisciplineInfo.ObjectsData.DefaultView.Sort = "record_id";
			}
		}

		/// <summary>
		/// Moves the entity to the matching row so GetRecordType reads that record, then compares
		/// the types case-insensitively. For example, "Pump" matches "PUMP". A key with no loaded
		/// row is rejected.
		/// </summary>
		private bool IsDisciplineAllowed(int primaryKey)
		{
			if (this.RecordType == "Blank")
			{ return true; }
			if (objectsWithDisciplineInfo == null)
			{ return false; }
			DataRowView[] rowViews = objectsWithDisciplineInfo.ObjectsData.DefaultView.FindRows(primaryKey);
			if (rowViews != null && rowViews.Length > 0)
			{
				objectsWithDisciplineInfo.ObjectsData.MoveToDataRow(rowViews[0]);
				return this.RecordType.ToLower() == objectsWithDisciplineInfo.GetRecordType(this.dataDirectoryInfo).ToLower();
			}
			return false;
		}
	}
}
