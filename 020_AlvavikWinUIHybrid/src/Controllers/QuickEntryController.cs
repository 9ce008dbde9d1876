using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Sweep;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;

using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.Controllers
{

/// <summary>Manages the business rules/use cases of the QuickEntry module.</summary>
public class QuickEntryController
{
	/// <summary>Text for the appropriate update of the system message.</summary>
	public const string OpeningQuickEntryFormatString = "Selecting quick entry format";

	/// <summary>The current data context.</summary>
	protected DataDirectoryInfo dataDirectoryInfo;

	/// <summary>The current system status.</summary>
	protected SystemStatusInfo systemStatus;

	/// <summary>The parent form.</summary>
	public Form ParentForm;

	/// <summary>The currently loaded quick entry format.</summary>
	protected QuickEntryFormats currentQuickEntryFormat;

	/// <summary>The EntitiesInfo for the target.</summary>
	protected EntitiesInfo entities;

	/// <summary>The quick entry form controlled by this controller.</summary>
	private FormQuickEntry quickEntryForm;

	/// <summary>A helper field for tracking update success.</summary>
	private bool dataUpdated;

	/// <summary>A helper field for showing progress.</summary>
	private FormProgress formProgress;

	/// <summary>A flag to track whether the form should close once done updating.</summary>
	private bool closeWhenFinished;

	/// <summary>Creates a new QuickEntryController instance.</summary>
	/// <param name="dataDirectoryInfo">The DataDirectoryInfo for this context.</param>
	/// <param name="entities">The entities selected.</param>
	/// <param name="systemStatus">The system status info for letting the caller know what's going on.</param>
	public QuickEntryController(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities,
		SystemStatusInfo systemStatus)
	{
		this.dataDirectoryInfo = dataDirectoryInfo;
		this.entities = entities;
		this.systemStatus = systemStatus;
	}

	/// <summary>The currently selected quick entry format.</summary>
	public int QuickEntryFormatsId
	{
		get
		{
			if (currentQuickEntryFormat != null)
				return currentQuickEntryFormat.Id;
			else
				return -1;
		}
	}

	/// <summary>An EntitiesInfo object ready for giving to the quickentryform grid.</summary>
	protected EntitiesInfo EntitiesForGrid
	{
		get
		{
			// The grid always uses the entry for the current directory, keyed by the lower-cased
			// name as set by PortableDataScope; other directories in the table are not shown.
			return (EntitiesInfo)SelectedEntitiesInfoHashtable[dataDirectoryInfo.Name.ToLower()];
		}
	}
	
	protected ProgressInfo progressInfo;
	
	/// <summary>Lets the system know we're doing something.</summary>
	/// <param name="caption">The caption to use while actively doing stuff.</param>
	public void StartProgress(string caption)
	{
		if (systemStatus != null)
			systemStatus.StartProgress(caption);
	}

	/// <summary>Lets the system know we're done doing something.</summary>
	public void FinishProgress()
	{
		if (systemStatus != null)
			systemStatus.FinishProgress();
	}

	/// <summary>
	/// The number of records selected for this FormQuickEntry operation.  Used for deciding how much data to
	/// display to the customer.
	/// </summary>
	public int RecordCount
	{
		get
		{
			int returnValue = 0;
			foreach (int[] valuesArray in SelectedPrimaryKeyValues.Values)
				returnValue += valuesArray.Length;
			return returnValue;
		}
	}
	
	/// <summary>
	/// The number of records selected for updating during this FormQuickEntry operation.  Used to determine
	/// if updates are necessary.
	/// </summary>
	public int RecordUpdateCount
	{
		get
		{
			return updatedRecordIdsList.Count;
		}
	}

	/// <summary>A list of the records updated as part of the quick entry operation.</summary>
	private ArrayList updatedRecordIdsList = new ArrayList();

	/// <summary>
	/// A Hashtable, keyed by DataDirectoryInfo name, of EntitiesInfo's of the scoped records for each DataDirectoryInfo.
	/// </summary>
	private Hashtable selectedEntitiesInfoHashtable = new Hashtable();

	/// <summary>
	/// A Hashtable, keyed by DataDirectoryInfo name, of arrays of int's representing the primary key values of the scoped entitiesinfos.
	/// </summary>
	private Hashtable selectedPrimaryKeyValues = new Hashtable();

	/// <summary>The metadata of the sister table columns shown as pseudo columns of the master entity.</summary>
	private ArrayList fakeoutMetadata = new ArrayList();

	/// <summary>The accumulated list of triggers to use for updates.</summary>
	protected ArrayList historyTrackingTriggers = new ArrayList();

	/// <summary>
	/// Specifically for each DataDirectoryInfo in the valuesHashtable, create an EntitiesInfo object that has the
	/// proper data.
	/// </summary>
	/// <param name="valuesHashtable">
	/// A Hashtable, keyed by DataDirectoryInfo name, of ArrayList objects containing the primary keys of the records to
	/// show and modify in the Quick Entry.
	/// </param>
	private void PopulateSelectedEntitiesInfoHashtable(Hashtable valuesHashtable)
	{
		this.selectedEntitiesInfoHashtable = new Hashtable();
		foreach (string directoryName in valuesHashtable.Keys)
		{
			DataDirectoryInfo thisDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
			
			// Each directory gets an empty entities object with only the connection string set for
			// the master table; no rows are loaded here.
			EntitiesInfo thisEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);

			thisEntitiesInfo.ConnectionString = thisDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];

			this.selectedEntitiesInfoHashtable[directoryName] = thisEntitiesInfo;
		}
	}

	/// <summary>
	/// A Hashtable, keyed by DataDirectoryInfo name, of EntitiesInfo's of the scoped records for each DataDirectoryInfo.
	/// </summary>
	public Hashtable SelectedEntitiesInfoHashtable
	{
		get
		{
			return this.selectedEntitiesInfoHashtable;
		}
	}

	/// <summary>
	/// The portable data scope.
	/// </summary>
	public PortableDataScope PortableDataScope
	{
		set
		{
			// The previous scope's entities are cleared first, so a null scope leaves no entities
			// for the grid. The old primary key array for this directory is kept, so RecordCount
			// can still report the previous selection.
			this.selectedEntitiesInfoHashtable[dataDirectoryInfo.Name.ToLower()] = null;
			if (value != null)
			{
				EntitiesInfo thisEntitiesInfo = value.GetScopedEntitiesInfo(false, false);

				this.selectedEntitiesInfoHashtable[dataDirectoryInfo.Name.ToLower()] = thisEntitiesInfo;

				PopulatePrimaryKeyValues(thisEntitiesInfo, dataDirectoryInfo.Name.ToLower(), value);
			}
		}
	}

	/// <summary>Figures out the primary keys of the child entitiesinfos.</summary>
	/// <param name="entitiesInfo">The EntitiesInfo object to pull keys for.</param>
	/// <param name="directoryName">The name of the directory we are working in.</param>
	/// <param name="portableDataScope">The data scope.</param>
	private void PopulatePrimaryKeyValues(EntitiesInfo entitiesInfo, string directoryName, PortableDataScope portableDataScope)
	{
		entitiesInfo.MasterEntity.Query.ResultColumnsClear();
		entitiesInfo.MasterEntity.Query.Load();
		entitiesInfo.MasterEntity.Rewind();
		// The key array is sized from the row count first and then filled one row at a time; if
		// the query returns no rows, an empty array is stored.
		this.selectedPrimaryKeyValues[directoryName] = new int[entitiesInfo.MasterEntity.RowCount];
		if (entitiesInfo.MasterEntity.RowCount > 0)
		{
			int index = 0;
			do
			{
				((int[])this.selectedPrimaryKeyValues[directoryName])[index++] = (int)entitiesInfo.MasterEntity.GetColumn(entitiesInfo.PrimaryKeyColumn);
			}
			while (entitiesInfo.MasterEntity.MoveNext());
		}

		foreach (BusinessEntity sisterEntity in entitiesInfo.SisterEntities.Values)
		{
			if (sisterEntity is Alvavik.BusinessHybrid.Interfaces.IQuickEntrySupport)
			{
				((Alvavik.BusinessHybrid.Interfaces.IQuickEntrySupport)sisterEntity).GetRecords((int[])this.selectedPrimaryKeyValues[directoryName],-1);
			}
		}
	}

	/// <summary>
	/// A Hashtable, keyed by DataDirectoryInfo name, of arrays of int's representing the primary key values of the scoped entitiesinfos.
	/// </summary>
	public Hashtable SelectedPrimaryKeyValues
	{
		set
		{
			
			this.selectedPrimaryKeyValues = value;
			this.PopulateSelectedEntitiesInfoHashtable(value);
		}

		get
		{
			return this.selectedPrimaryKeyValues;
		}
	}

	/// <summary>
	/// Opens a dialog to choose an existing quick entry format to begin with.
	/// </summary>
	/// <param name="quickEntryFormatId">The internal id of the selected quick entry format.</param>
	/// <param name="addNew">Whether or not to open the add new dialog automatically instead of the grid dialog.</param>
	public void ManageQuickEntryFormats(int quickEntryFormatId, bool addNew)
	{
		FormQuickEntryManager quickEntryManager = new FormQuickEntryManager(dataDirectoryInfo, entities, quickEntryFormatId, addNew);
		quickEntryManager.ShowDialog();
	}

	/// <summary>Shows the form allowing customer to edit stuff.</summary>
	/// <param name="portableDataScope">The data scope for the quick entry.</param>
	/// <param name="allowEdits">Whether or not to allow the customer to modify values.</param>
	/// <param name="userGridSettings">The information to use when displaying information.</param>
	/// <returns>Always true; failures are reported to the customer.</returns>
	public bool DoQuickEntry(UserGridSettings userGridSettings, PortableDataScope portableDataScope, bool allowEdits)
	{
		try
		{
			this.PortableDataScope = portableDataScope;

			// The data scope is applied first so the key counts exist; an empty scope is reported
			// through the catch below rather than opening an empty grid.
			if (this.RecordCount < 1)
				throw new Exception("No records selected for Quick Entry");

			// treat some columns to make them look like they're part of the entitiesinfo
			AddFakeoutColumnsandData();

			HandleImageColumnFilter(userGridSettings);

			quickEntryForm = new FormQuickEntry(this, this.currentQuickEntryFormat, this.EntitiesForGrid,
				this.dataDirectoryInfo,
				userGridSettings,
				allowEdits);

			quickEntryForm.ShowDialog();
		}
		catch (Exception e)
		{
			QuickForms.NormalMessage("Quick Entry failed with the following error:[" + Environment.NewLine + e.Message + "]");
		}

		return true;
	}

	private void HandleImageColumnFilter(UserGridSettings userGridSettings)
	{
		if (userGridSettings.RedColumnFilterInfos != null)
		{
			foreach (RedColumnFilterInfo rcfi in userGridSettings.RedColumnFilterInfos)
			{
				PortableDataScope.HandleImageColumnFilter(EntitiesForGrid, rcfi, false);
			}
		}
	}
	
	/// <summary>Opens the specified quick entry format.</summary>
	/// <param name="recordId">The internal id of the format to open.</param>
	/// <returns>True on success, false to abort.</returns>
	public bool OpenQuickEntryFormat(int recordId)
	{
		StartProgress(OpeningQuickEntryFormatString);

		QuickEntryFormats entity = new QuickEntryFormats();
		entity.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
		entity.LoadByPrimaryKey(recordId);

		return FinishOpening(entity);
	}

	/// <summary>Open a quick entry format via dialog box.</summary>
	/// <returns>True on success, false to abort.</returns>
	public bool OpenQuickEntryFormat()
	{
		// show user choices
		FormSelectExistingQuickEntryFormat dialog = new FormSelectExistingQuickEntryFormat(entities.MasterEntityTableName, dataDirectoryInfo);
		dialog.ShowDialog();

		// validate user input
		if ((dialog.IsCancelled()) || (dialog.SelectedKey == -1))
			return false;

		// open format
		StartProgress(OpeningQuickEntryFormatString);

		QuickEntryFormats entity = new QuickEntryFormats();
		entity.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
		entity.LoadByPrimaryKey(dialog.SelectedKey);

		return FinishOpening(entity);
	}

	/// <summary>Loads a quick entry format by reference.</summary>
	/// <param name="quickEntryFormats">Reference to a formatted query object to use.</param>
	/// <returns>True on success, false to abort.</returns>
	private bool FinishOpening(QuickEntryFormats quickEntryFormats)
	{
		if (quickEntryFormats.RowCount == 0)
		{
			FinishProgress();
			// No row means the format id was not found.
			return false; // operation has encountered a fatal problem
		}

		quickEntryFormats.LoadRelatedData();
		this.currentQuickEntryFormat = quickEntryFormats;

		FinishProgress();

		return true; // success
	}

	/// <summary>Adds a pseudo column of "fakeout" data to allow for accounting junk.</summary>
	protected void AddFakeoutColumnsandData()
	{
		fakeoutMetadata.Clear();
		foreach (Alvavik.BusinessHybrid.IPseudoFieldMetadata column in currentQuickEntryFormat.QuickEntryColumns.GetColumnsMetadata(dataDirectoryInfo))
		{
			// Columns of the master table are already real grid columns and need no pseudo copy.
			if (column.TableName.ToLower() == entities.MasterEntityTableName.ToLower())
				continue;

			string fakeoutTableColumnName = EntitiesInfo.GetFakeoutSisterTableColumnName(column.TableName, column.FieldName);
			
			// A pseudo column is added only once; if the grid table already holds a column with
			// the derived name, that column is reused and its metadata is not tracked, so its
			// values are not copied in or written back.
			if (!EntitiesForGrid.MasterEntity.DefaultView.Table.Columns.Contains(fakeoutTableColumnName))
			{
				EntitiesForGrid.MasterEntity.DefaultView.Table.Columns.Add(fakeoutTableColumnName);
				fakeoutMetadata.Add(column);
			}
		}

		foreach (BusinessEntity sisterEntity in EntitiesForGrid.SisterEntities.Values)
		{
			// The sister views are sorted by the master primary key column so that FindRows can
			// look up each master record's sister rows by key; FindRows needs the view's sort to
			// be on that key.
			sisterEntity.DefaultView.Sort = EntitiesForGrid.PrimaryKeyColumn;
		}

		if (fakeoutMetadata.Count > 0)
		{
			foreach (DataRow entity in EntitiesForGrid.MasterEntity.DefaultView.Table.Rows)
			{
				EntitiesForGrid.MasterEntity.MoveToDataRow(entity);

				foreach (BusinessEntity sisterEntity in EntitiesForGrid.SisterEntities.Values)
				{
					// Only the first matching sister row is used; if a sister table holds several
					// rows for one master record, the others are neither shown nor updated.
					DataRowView[] entityRows = sisterEntity.DefaultView.FindRows(EntitiesForGrid.PrimaryKeyValue);

					if ((entityRows != null) && (entityRows.Length > 0))
					{
						sisterEntity.MoveToDataRow(entityRows[0]);

						foreach (Alvavik.BusinessHybrid.IPseudoFieldMetadata pseudoMetadata in fakeoutMetadata)
						{
							string fakeoutTableColumnName = EntitiesInfo.GetFakeoutSisterTableColumnName(pseudoMetadata.TableName, pseudoMetadata.FieldName);
							
							if (sisterEntity.DefaultView.Table.Columns.IndexOf(pseudoMetadata.FieldName) != -1)
							{
								entity[fakeoutTableColumnName] = entityRows[0][pseudoMetadata.FieldName];							
							}
						}
					}
				}
			}
			// The copied sister values are accepted so that these pseudo columns do not make every
			// row look Modified; otherwise the trigger and save passes would treat every record as
			// changed.
			EntitiesForGrid.MasterEntity.AcceptChanges();
		}
	}

	/// <summary>
	/// Updates the real location with the fake out data.
	/// </summary>
	protected void UpdateRealDataWithFakeoutData()
	{
		if (fakeoutMetadata.Count > 0)
		{
			foreach (DataRow entity in EntitiesForGrid.MasterEntity.DefaultView.Table.Rows)
			{
				EntitiesForGrid.MasterEntity.MoveToDataRow(entity);

				foreach (BusinessEntity sisterEntity in EntitiesForGrid.SisterEntities.Values)
				{
					DataRowView[] entityRows = sisterEntity.DefaultView.FindRows(EntitiesForGrid.PrimaryKeyValue);

					if ((entityRows != null) && (entityRows.Length > 0))
					{
						sisterEntity.MoveToDataRow(entityRows[0]);

						foreach (Alvavik.BusinessHybrid.IPseudoFieldMetadata pseudoMetadata in fakeoutMetadata)
						{
							string fakeoutTableColumnName = EntitiesInfo.GetFakeoutSisterTableColumnName(pseudoMetadata.TableName, pseudoMetadata.FieldName);
							
							if (sisterEntity.DefaultView.Table.Columns.IndexOf(pseudoMetadata.FieldName) != -1)
							{
								// Values are compared as strings so that only real edits are
								// written back to the sister row; for example, a cell edited from
								// "5" and back to "5" does not touch the sister row.
								if (entityRows[0][pseudoMetadata.FieldName].ToString() != entity[fakeoutTableColumnName].ToString())
								{
									entityRows[0][pseudoMetadata.FieldName] = entity[fakeoutTableColumnName];							
								}
							}
						}
					}
					// EndEdit is called on every sister entity for each master row, even when no
					// matching sister row was found.
					sisterEntity.EndEdit();
				}
			}
		}
	}

	/// <summary>
	/// Delegate for easily calling save methods on a different thread.
	/// </summary>
	protected delegate bool SaveDelegate(out int updateCount, out int totalCount);

	/// <summary>Saves the changes of the record(s) to the database(s).</summary>
	/// <param name="closeWhenFinished">Whether or not to close the entry screen upon completion.</param>
	/// <returns>True on success, false on failure.</returns>
	public bool Save(bool closeWhenFinished)
	{
		try
		{
			this.closeWhenFinished = closeWhenFinished;

			// do some black magic to simulate working with multiple entitiesinfo's
			UpdateRealDataWithFakeoutData();

			// get a list of triggers
			GetHistoryTrackingTriggers();

			// Three steps are tracked: collecting changes, saving, and reclassifying.
			progressInfo = new ProgressInfo(Language.TranslateMessage("Quick Entry"), "", 0, 3);

			int updateCount = 0, totalCount = 0;

			this.ActuallySave(out updateCount, out totalCount);

			QuickForms.NormalMessage("Quick Entry completed successfully and modified [" + RecordUpdateCount + "] record(s).");

			if (closeWhenFinished)
				quickEntryForm.Close();

			return true;
		}
		catch (RedCancellationException)
		{
			return false;
		}
	}
	
	/// <summary>Asynchronous save call.</summary>
	/// <param name="updateCount">The number of records that were updated.</param>
	/// <param name="totalCount">The number of records the operation was supposed to process.</param>
	/// <param name="callback">The delegate to call when operation has completed.</param>
	/// <param name="asyncState">A user parameter passed to the AsyncCallback.</param>
	/// <returns>An IAsyncResult that signals when the operation has completed.</returns>
	protected IAsyncResult BeginSave(out int updateCount, out int totalCount, AsyncCallback callback, object asyncState)
	{
		SaveDelegate theDelegate = new SaveDelegate(this.ActuallySave);

		return theDelegate.BeginInvoke(out updateCount, out totalCount, callback, asyncState);
	}

	/// <summary>The delegate to call when save has completed.</summary>
	/// <param name="asyncResult">the IAsyncResult representing the operation in progress.</param>
	protected void OnSaveCompletion(IAsyncResult asyncResult)
	{
		int updateCount;
		int totalCount;

		System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)asyncResult;
		// The cast to the remoting AsyncResult holds only for results returned by BeginInvoke on a
		// delegate, as BeginSave does.
		this.dataUpdated = ((SaveDelegate)result.AsyncDelegate).EndInvoke(out updateCount, out totalCount, asyncResult);

		// if we're waiting for a valid form, wait for it...
		while (this.formProgress == null)
			System.Threading.Thread.Sleep(50);

		this.formProgress.Finish();
		this.formProgress = null;
	}

	/// <summary>Saves the changes of the record(s) to the database(s).</summary>
	/// <param name="updateCount">The number of records that were updated.</param>
	/// <param name="totalCount">The number of records the operation was supposed to process.</param>
	/// <returns>True on success, false on failure.</returns>
	protected bool ActuallySave(out int updateCount, out int totalCount)
	{
		updateCount = 0;
		totalCount = 0;

		updatedRecordIdsList.Clear();
		int[] updatedRecordIds;

		string oldFilter = "";
		try
		{
			oldFilter = this.EntitiesForGrid.MasterEntity.DefaultView.RowFilter;

			// Track what real records get updated...
			progressInfo.Description = Language.TranslateMessage("Tracking changes...");
			// The row filter is cleared so every loaded record is walked, not only the rows the
			// grid currently shows; rows hidden by a grid filter still get triggers applied and
			// are still counted as updated. The previous filter is put back in the finally block,
			// but only when it was not empty.
			this.EntitiesForGrid.MasterEntity.DefaultView.RowFilter = "";
			this.EntitiesForGrid.MasterEntity.Rewind();
			if (this.EntitiesForGrid.MasterEntity.RowCount > 0)
			{
				ArrayList newTriggers, masterList;
				do
				{
					if (this.EntitiesForGrid.RowState() == DataRowState.Modified)
					{
						newTriggers = this.EntitiesForGrid.GetTriggerInfoList(this.dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, false);
						// The triggers of each modified record are merged with the list the user
						// already answered in the prompt, so the reasons given once are applied to
						// every record.
						EntitiesInfo.MergeHistoryTrackingTriggers(newTriggers, this.historyTrackingTriggers, out masterList);
						this.EntitiesForGrid.RefreshAutomaticValues(masterList, dataDirectoryInfo, RedSecurity.CurrentIdentity.Name);
						this.EntitiesForGrid.ApplyTriggers(masterList, dataDirectoryInfo, RedSecurity.CurrentIdentity.Name);
						// Only rows in the Modified state are counted; added or deleted rows are
						// neither given triggers nor reclassified.
						updatedRecordIdsList.Add(this.EntitiesForGrid.PrimaryKeyValue);
					}

				} while (this.EntitiesForGrid.MasterEntity.MoveNext());
			}

			// Build an array of the record updates...
			if (updatedRecordIdsList.Count > 0)
			{
				updatedRecordIds = new int[updatedRecordIdsList.Count];
				for (int i = 0; i < updatedRecordIdsList.Count; i++)
				{
					updatedRecordIds[i] = (int)updatedRecordIdsList[i];
				}
			}
			else
				return false; // no records updated, avoid the entire rest of the saving rigmarole...
				
			this.progressInfo.CurrentPosition +=1;

			// We don't want to fire the individual code...
			bool saveReclassify = this.EntitiesForGrid.ReclassifyOnSave;
			// Reclassification on save is switched off for the bulk save so that it does not run
			// record by record; it is then run once over all updated ids through the sweep below.
			// The saved flag is restored after the save, but if the save throws, the flag stays
			// false because the restore is not in the finally block.
			this.EntitiesForGrid.ReclassifyOnSave = false;

			progressInfo.Description = Language.TranslateMessage("Saving quick entry record updates...");
			this.EntitiesForGrid.Save(this.dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, false, false);
			this.progressInfo.CurrentPosition +=1;

			this.EntitiesForGrid.ReclassifyOnSave = saveReclassify;

			if (saveReclassify)
			{
				progressInfo.Description = Language.TranslateMessage("Reclassifying updated quick entry records...");
				SweepClass sweepClass = new SweepClass(this.dataDirectoryInfo);
				DataTable ModifiedFieldList = sweepClass.CreateModifiedList();
				ModifiedFieldList = populateFieldList(ModifiedFieldList);	
				// The sweep runs only over the ids collected as modified, and only over the fields
				// listed in the current format's columns, not over every field of the entity.
				sweepClass.Sweep(updatedRecordIds, true, false, entities.EntityTableName, -1, ModifiedFieldList);
			}
			this.progressInfo.CurrentPosition +=1;

			return true;
		}
		catch (Exception e)
		{
			// Exceptions during the save are published and swallowed, so Save still shows the
			// success message; the caller cannot tell a failed save from one that changed nothing
			// except by the count shown.
			ExceptionManager.Publish(e);
			return false;
		}
		finally
		{
			// An empty previous filter is never written back, which is harmless here because the
			// filter was just set to empty anyway.
			if (!RedString.Empty(oldFilter))
				this.EntitiesForGrid.MasterEntity.DefaultView.RowFilter = oldFilter;
		}
	}
	
	private DataTable populateFieldList(DataTable ModifiedFieldList)
	{
		DataRow entityNameRow;

		// populate from assignments
		foreach (Alvavik.BusinessHybrid.IPseudoFieldMetadata column in currentQuickEntryFormat.QuickEntryColumns.GetColumnsMetadata(dataDirectoryInfo))
		{
			entityNameRow = ModifiedFieldList.DefaultView.Table.NewRow();
			entityNameRow["TableName"] = column.TableName;
			entityNameRow["FieldName"] = column.FieldName;
			
			ModifiedFieldList.DefaultView.Table.Rows.Add(entityNameRow);
		}
		return ModifiedFieldList;
		
	}

	/// <summary>Contains accumulated list of triggers to use for updates.</summary>
	public ArrayList HistoryTrackingTriggers
	{
		get
		{
			return this.historyTrackingTriggers;
		}
	}

	/// <summary>Loads the triggers for the quick entry.</summary>
	protected void GetHistoryTrackingTriggers()
	{
		// Track what real records get updated...
		EntitiesForGrid.MasterEntity.Rewind();
		if (EntitiesForGrid.MasterEntity.RowCount > 0)
		{
			ArrayList masterList;
			do
			{
				// The same Modified-row walk as in the save, run first so the user can be asked
				// for reasons once for the whole set before anything is written.
				if (this.EntitiesForGrid.RowState() == DataRowState.Modified)
				{
					ArrayList newTriggers = EntitiesForGrid.GetTriggerInfoList(dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, false);
					EntitiesInfo.MergeHistoryTrackingTriggers(newTriggers, historyTrackingTriggers, out masterList);
				}

			} while (EntitiesForGrid.MasterEntity.MoveNext());
		}

		// Allow the customer to set a reason for the transaction...
		if (!(this.EntitiesForGrid is Alvavik.BusinessHybrid.Interfaces.ISubmodule))
		{
			PromptForTriggersIfAppropriate(historyTrackingTriggers);
		}
	}
	
	public void PromptForTriggersIfAppropriate(ArrayList triggers)
	{
		if (RedTriggerInfo.ShouldPromptUser(triggers))
		{
			FormPreApplyTriggersPrompt truncateReasonable = new FormPreApplyTriggersPrompt(
				triggers, dataDirectoryInfo, EntitiesForGrid.EntityTableName);
			truncateReasonable.HeaderSubCaption = "Entries will apply to all applicable records.";
			truncateReasonable.WarnOnCancel = false;
			truncateReasonable.ShowDialog();
			if (truncateReasonable.IsCancelled())
				throw new RedCancellationException("Save canceled.");
		}
	}

}

}
