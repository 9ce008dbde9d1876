/*
 * Base class for find-and-replace controllers. It holds the search and replace text, the records
 * in scope, running counters and the history-tracking triggers gathered so far. The public
 * FindNext, Replace, ReplaceRest and ReplaceAll calls all route through the abstract
 * PerformPendingAction, which a derived controller implements. ReplaceOccurrence writes one
 * replacement into the current entity and moves the match index held in statusInfo. SaveChanges
 * then either counts the record or persists it, and it stops with an exception whenever newly seen
 * triggers require a prompt to the user.
 */
namespace Alvavik.WinUIHybrid.Controllers
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Security.Principal;
	using Alvavik.BusinessHybrid;
	using Alvavik.BusinessHybrid.Entities;
	using Alvavik.BusinessHybrid.Interfaces;
	using Alvavik.BusinessHybrid.Language;
	using Alvavik.BusinessHybrid.Security;
	using Alvavik.WinUIControls;
	using Alvavik.SystemFramework;
	using Alvavik.WinUIHybrid.ApplicationFramework;
	using Alvavik.WinUIHybrid.Forms;

	public abstract class BaseReplaceController
	{
		/// <summary>
		/// SelectedFieldText returns this constant, so the controller always reports a search
		/// across every field.
		/// </summary>
		public const string AllFieldsText = "[All Fields]";

		protected TableModuleInfo tableModuleInfo;
		protected DataDirectoryInfo dataDirectoryInfo;
		protected Hashtable entityValueInfoHashtable;
		protected EntitiesInfo entities;
		private Hashtable selectedEntitiesInfoHashtable = new Hashtable();
		private IPseudoFieldMetadata[] selectedPseudoFields;
		protected int foundCount;
		protected int replacementCount;
		protected int recordUpdateCount;
		protected int totalCount;
		protected string findText;
		protected string replaceText;
		protected SystemStatusInfo systemStatus;
		protected MyGeneration.dOOdads.BusinessEntity entity;
		protected EntitiesInfo primaryTableEntities;
		private Hashtable selectedPrimaryKeyValues = new Hashtable();
		protected ArrayList historyTrackingTriggers = new ArrayList();
		protected FindAndReplaceProgressInfo progressInfo;
		protected FindAndReplaceStatusInfo statusInfo;
		protected bool dataUpdated;
		protected PendingActions pendingAction;
		public bool EntitiesInfoPassedIn;
		public string MessageUserNeedsToSee = string.Empty;

		/// <summary>
		/// The data directory is read once from tableModuleInfo here; later directory-specific
		/// lookups key on its lowercased Name.
		/// </summary>
		public BaseReplaceController(TableModuleInfo tableModuleInfo, EntitiesInfo entities, SystemStatusInfo systemStatus)
		{
			this.tableModuleInfo = tableModuleInfo;
			this.dataDirectoryInfo = tableModuleInfo.DataDirectory;
			this.entities = entities;
			this.systemStatus = systemStatus;
		}
		public DataDirectoryInfo DataDirectoryInfo
		{
			get {return dataDirectoryInfo;}
		}
		public Hashtable EntityValueInfoHashtable
		{
			get {return entityValueInfoHashtable;}
			set {entityValueInfoHashtable = value;}
		}
		public EntitiesInfo Entities
		{
			get {return entities;}
		}
		public IPseudoFieldMetadata[] SelectedPseudoFields
		{
			get {return selectedPseudoFields;}
			set {selectedPseudoFields = value;}
		}
		public string SelectedFieldText
		{
			get {return AllFieldsText;}
		}
		public string FindText
		{
			get {return findText;}
			set
			{
				// Assigning the same text does nothing. A different text first calls Reset(true),
				// which saves a modified record before the counters and found position are
				// cleared.
				if (findText != value)
				{
					Reset(true);
					findText = value;
				}
			}
		}
		public string ReplaceText
		{
			get {return replaceText;}
			set {replaceText = value;}
		}
		public MyGeneration.dOOdads.BusinessEntity Entity
		{
			get {return entity;}
		}
		public EntitiesInfo PrimaryTableEntities
		{
			get {return primaryTableEntities;}
		}
		public FindAndReplaceStatusInfo StatusInfo
		{
			get {return statusInfo;}
		}
		public PendingActions PendingAction
		{
			get {return pendingAction;}
			set {pendingAction = value;}
		}
		public int RecordCount
		{
			get
			{
				// A single passed-in record reports its master row count. Otherwise the lengths of
				// every directory's key array are summed, so arrays of 3 and 2 keys give 5.
				if (EntitiesInfoPassedIn)
				{
					return PrimaryTableEntities.MasterEntity.RowCount;
				}
				else
				{
					int count = 0;
					foreach (int[] primaryKeyValues in SelectedPrimaryKeyValues.Values)
					{
						count += primaryKeyValues.Length;
					}
					return count;
				}
			}
		}
		public EntitiesInfo SingleUpdatableRecord
		{
			set
			{
				// Any value without exactly one master row is ignored, and EntitiesInfoPassedIn
				// keeps its previous value.
				if (value.MasterEntity.RowCount == 1)
				{
					primaryTableEntities = value;
					EntitiesInfoPassedIn = true;
				}
			}
		}
		public ArrayList SelectedRecords
		{
			set
			{
				selectedRecords = value;
				// A null list stores null and leaves the previous key selection and loaded
				// entities untouched.
				if (selectedRecords != null)
				{
					int[] primaryKeyValues = new int[selectedRecords.Count];
					int index = 0;
					foreach (DataRow dataRow in selectedRecords)
					{
						// Each row's key is read using the column name from the constructor's
						// entities, and it must unbox as int.
						primaryKeyValues[index++] = (int) dataRow[entities.PrimaryKeyColumn];
					}
					Hashtable selectedPrimaryKeysHashtable = new Hashtable();
					// Only the current directory goes into the new table, keyed by its lowercased
					// name. Assigning it through the property setter triggers the database load.
					selectedPrimaryKeysHashtable[this.dataDirectoryInfo.Name.ToLower()] = primaryKeyValues;
					this.SelectedPrimaryKeyValues = selectedPrimaryKeysHashtable;
				}
			}
		}
		private ArrayList selectedRecords;

		private void PopulateSelectedEntitiesInfoHashtable(Hashtable valuesHashtable)
		{
			// The whole table is rebuilt, so directories absent from valuesHashtable are dropped.
			// Each value must be an int[] of primary keys.
			selectedEntitiesInfoHashtable = new Hashtable();
			foreach (string directoryName in valuesHashtable.Keys)
			{
				DataDirectoryInfo dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
				EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);
				// Every directory loads the same master table, but over the connection string
				// registered for that table in that directory.
				entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
				this.selectedEntitiesInfoHashtable[directoryName] = entitiesInfo;
				MyGeneration.dOOdads.WhereParameter whereParameter = EntityTools.GetEntityWhereParameter(entitiesInfo.EntityForLoading, entitiesInfo.PrimaryKeyColumn);
				// The key array becomes an IN list, so only the selected rows are loaded.
				whereParameter.Value = RedString.GetInClause((int[]) valuesHashtable[directoryName]);
				whereParameter.Operator = MyGeneration.dOOdads.WhereParameter.Operand.InSpecified;
				entitiesInfo.AddStandardResultColumns();
				entitiesInfo.EntityForLoading.Query.Load();
			}
		}

		public Hashtable SelectedEntitiesInfoHashtable
		{
			get {return selectedEntitiesInfoHashtable;}
		}

		public PortableDataScope PortableDataScope
		{
			set
			{
				// The current directory's entry is cleared first, so a null scope leaves that key
				// mapped to null.
				selectedEntitiesInfoHashtable[dataDirectoryInfo.Name.ToLower()] = null;
				if (value != null)
				{
					EntitiesInfo entitiesInfo = value.GetScopedEntitiesInfo();
					selectedEntitiesInfoHashtable[dataDirectoryInfo.Name.ToLower()] = entitiesInfo;
					// The key array is written straight into selectedPrimaryKeyValues, bypassing
					// the SelectedPrimaryKeyValues setter, so the scoped rows are not loaded a
					// second time.
					PopulatePrimaryKeyValues(entitiesInfo, dataDirectoryInfo.Name.ToLower(), value);
				}
			}
		}
		private void PopulatePrimaryKeyValues(EntitiesInfo entitiesInfo, string directoryName, PortableDataScope portableDataScope)
		{
			entitiesInfo.AddStandardResultColumns();
			entitiesInfo.EntityForLoading.Query.Load();
			// The scope adjusts the loaded rows before the keys are collected. Rewind puts the
			// cursor back on the first row for the loop.
			portableDataScope.UpdateEntitiesAfterLoad(entitiesInfo, true);
			entitiesInfo.EntityForLoading.Rewind();
			this.selectedPrimaryKeyValues[directoryName] = new int[entitiesInfo.EntityForLoading.RowCount];
			// The do-while reads a row before testing MoveNext, so it runs only when rows exist.
			// An empty load leaves a zero-length array.
			if (entitiesInfo.EntityForLoading.RowCount > 0)
			{
				int index = 0;
				do 
				{
					((int[]) this.selectedPrimaryKeyValues[directoryName])[index++] = (int) entitiesInfo.EntityForLoading.GetColumn(entitiesInfo.PrimaryKeyColumn);
				} while (entitiesInfo.EntityForLoading.MoveNext());
			}
		}

		public Hashtable SelectedPrimaryKeyValues
		{
			get {return selectedPrimaryKeyValues;}
			set
			{
				// The table is stored before the entities are loaded from it; each value must be
				// an int[].
				this.selectedPrimaryKeyValues = value;
				this.PopulateSelectedEntitiesInfoHashtable(value);
			}
		}

		public void ViewPrimaryTableRecords()
		{
			FormViewRecords formViewRecords = new FormViewRecords();
			
			foreach (string directoryName in SelectedEntitiesInfoHashtable.Keys)
			{
				EntitiesInfo entitiesInfo = (EntitiesInfo) SelectedEntitiesInfoHashtable[directoryName];
				DataDirectoryInfo dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);

				Alvavik.BusinessHybrid.Interfaces.ICommonViewSupport commonViewSupport = entitiesInfo.EntityForLoading as Alvavik.BusinessHybrid.Interfaces.ICommonViewSupport;
				// Only entities implementing ICommonViewSupport are merged into the dialog; others
				// are skipped without a message.
				if (commonViewSupport != null)
				{
					formViewRecords.MergeRecords(entitiesInfo, dataDirectoryInfo, true);
				}
			}
			
			formViewRecords.HeaderCaption = "Records selected for Find and Replace";
			// The dialog is modal, so this call returns only after the user closes it.
			formViewRecords.ShowDialog();
		}
		public abstract bool PerformPendingAction(PendingActions pendingAction);

		/// <summary>
		/// The values are numbered explicitly; DoNothing is 0, the enum's default.
		/// </summary>
		public enum PendingActions
		{
			DoNothing=0,
			FindNext=1,
			Replace=2,
			ReplaceRest=3,
			ReplaceAll=4,
			CloseForm=5
		}

		public virtual void Reset(bool saveChangesFirst)
		{
			// Pending edits are saved only when the caller asks and the current record has
			// actually been modified. SaveChanges can throw when a prompt is needed, leaving the
			// reset undone.
			if (saveChangesFirst &&
				primaryTableEntities != null &&
				primaryTableEntities.RowModified)
			{
				SaveChanges();
			}
			// Clearing the triggers means the next save treats every trigger as new and prompts
			// again.
			historyTrackingTriggers.Clear();
			primaryTableEntities = null;
			progressInfo.CurrentPosition = 0;
			progressInfo.Description = string.Empty;
			foundCount = 0;
			replacementCount = 0;
			recordUpdateCount = 0;
			totalCount = 0;
			statusInfo.Reset();
		}
		
		public bool FindNext()
		{
			return PerformPendingAction(PendingActions.FindNext);
		}

		public bool Replace()
		{
			return PerformPendingAction(PendingActions.Replace);
		}

		public bool ReplaceRest()
		{
			return PerformPendingAction(PendingActions.ReplaceRest);
		}
		
		public bool ReplaceAll()
		{
			return PerformPendingAction(PendingActions.ReplaceAll);
		}

		/// <summary>
		/// The default always allows replacement; derived controllers can override this to refuse.
		/// </summary>
		protected virtual bool OkToReplace() {return true;}

		public ArrayList HistoryTrackingTriggers
		{
			get {return historyTrackingTriggers;}
		}

		/// <summary>
		/// Merge the incoming HistoryTrackingTriggers into our existing HistoryTrackingTriggers... list.
		/// </summary>
		/// <param name="triggers"></param>
		/// <returns>bool - return true if anything new was added</returns>
		protected bool MergeHistoryTrackingTriggers(ArrayList triggers)
		{
			bool bChanged = false; ;
			foreach (RedTriggerInfo triggerInfo in triggers)
			{
				RedTriggerInfo matchingTriggerInfo = null;
				foreach (RedTriggerInfo triggerInfoTest in historyTrackingTriggers)
				{
					// A trigger counts as already known when both StandardSupp and
					// DestinationField match an existing entry.
					if (triggerInfoTest.StandardSupp == triggerInfo.StandardSupp &&
						triggerInfoTest.DestinationField == triggerInfo.DestinationField)
					{
						matchingTriggerInfo = triggerInfo;
						break;
					}
				}
				if (matchingTriggerInfo == null)
				{
					// A clone is stored rather than the incoming instance.
					RedTriggerInfo newTriggerInfo = (RedTriggerInfo) triggerInfo.Clone();
					historyTrackingTriggers.Add(newTriggerInfo);
					bChanged = true;
				}
			}
			return bChanged;
		}

		public void SaveChanges()
		{
			// With a single passed-in record nothing is saved here; only the update count grows.
			if (EntitiesInfoPassedIn)
			{
				// We're just getting the count of records updated
				recordUpdateCount++;
			}
			else
			{
				progressInfo.Description = Language.TranslateMessage("Saving replacements to [" + progressInfo.RecordSummary + "]...");
				ArrayList newTriggers = primaryTableEntities.GetTriggerInfoList(dataDirectoryInfo, ((GenericIdentity) RedSecurity.CurrentIdentity).Name, false);
				// When any new trigger was merged, the status becomes MustPromptUser and the
				// exception stops the run before this record is saved. The caller must catch it,
				// prompt the user, and save again.
				if (MergeHistoryTrackingTriggers(newTriggers))
				{
					progressInfo.Description = Language.TranslateMessage("Prompting to track changes for [" + progressInfo.RecordSummary + "] and upcoming records...");
					statusInfo.Status = FindAndReplaceStatus.MustPromptUser;
					throw new RedAbortedToPromptUserException("User must be prompted to track changes... cannot continue.");
				}
				// After the prompt, a save clears PromptingUser back to Finding so the search
				// resumes.
				if (statusInfo.Status == FindAndReplaceStatus.PromptingUser)
				{
					statusInfo.Status = FindAndReplaceStatus.Finding;
				}
				// Automatic values are refreshed and triggers applied before Save, so the stored
				// row already carries the tracked changes.
				primaryTableEntities.RefreshAutomaticValues(historyTrackingTriggers, dataDirectoryInfo, ((GenericIdentity) RedSecurity.CurrentIdentity).Name);
				primaryTableEntities.ApplyTriggers(historyTrackingTriggers, dataDirectoryInfo, ((GenericIdentity) RedSecurity.CurrentIdentity).Name);
				primaryTableEntities.Save(dataDirectoryInfo, ((GenericIdentity) RedSecurity.CurrentIdentity).Name, false, true);
				recordUpdateCount++;
			}
		}

		public bool ReplaceOccurrence(IPseudoFieldMetadata fieldMetadata, ref object fieldValue)
		{
			Hashtable hashtable = new Hashtable();
			// The branch is chosen by the runtime type name, so fieldValue must not be null.
			switch (fieldValue.GetType().FullName)
			{
				case "System.Decimal":
				case "System.Int32":
				case "System.DateTime":
					// Allow the user to type the new value..
					EntityValueInfo entityValueInfo = new EntityValueInfo(fieldMetadata.TableName, fieldMetadata.FieldName, ReplaceText);
					hashtable[entityValueInfo.Key] = entityValueInfo;
					try
					{
						EntitiesInfo.ApplyValues(hashtable, entity, false);
					}
					catch (FormatException)
					{
						// During Replace All the index still moves past the failed match so the
						// loop does not find it again. A single replace keeps the index in place
						// and leaves a message for the user.
						if (statusInfo.ReplaceAll == true)
						{
							statusInfo.FoundTextStartIndex += 1; // Replace only
						}
						else
						{
							MessageUserNeedsToSee = "Unable to replace data for this field because '[" + ReplaceText + "]' could not be recognized as a valid [" + fieldValue.GetType().FullName.Replace("System.", string.Empty) + "].";
						}
						return false;
					}
					statusInfo.FoundTextStartIndex += 1; // Replace only
					// The value is read back from the entity, so the caller sees the converted
					// value rather than the raw text.
					fieldValue = entity.GetColumn(fieldMetadata.FieldName);
					replacementCount++;
					return true;
				case "System.String":
					// We will just replace within the field...
					string text = (string) fieldValue;
					// Only the matched span is swapped. For "abcdef" with start 2 and length 2,
					// replacing with "XYZ" gives "ab"+"XYZ"+"ef" = "abXYZef".
					text = text.Substring(0, statusInfo.FoundTextStartIndex) + this.ReplaceText + text.Substring(statusInfo.FoundTextStartIndex + statusInfo.FoundTextLength);
					entityValueInfo = new EntityValueInfo(fieldMetadata.TableName, fieldMetadata.FieldName, text);
					hashtable[entityValueInfo.Key] = entityValueInfo;
					EntitiesInfo.ApplyValues(hashtable, entity, false);
					// The next search starts after the inserted text, at index 5 in the example,
					// so text containing the find string is not matched again.
					statusInfo.FoundTextStartIndex += ReplaceText.Length;
					fieldValue = text;
					replacementCount++;
					return true;
				default:
					// Unrecognized fields types simply get overwritten with the text typed...
					entityValueInfo = new EntityValueInfo(fieldMetadata.TableName, fieldMetadata.FieldName, this.ReplaceText);
					hashtable[entityValueInfo.Key] = entityValueInfo;
					try
					{
						EntitiesInfo.ApplyValues(hashtable, entity, false);
					}
					catch (FormatException)
					{
						if (statusInfo.ReplaceAll == true)
						{
							statusInfo.FoundTextStartIndex += 1; // Replace only
						}
						else
						{
							MessageUserNeedsToSee = "Unable to replace data for this field because '[" + ReplaceText + "]' could not be recognized as a valid [" + fieldValue.GetType().FullName.Replace("System.", string.Empty) + "].";
						}
						return false;
					}
					statusInfo.FoundTextStartIndex += 1; // Replace only
					fieldValue = entity.GetColumn(fieldMetadata.FieldName);
					replacementCount++;
					return true;
			}
		}

		private bool PrepareToFindNext()
		{
			// The index moves one character forward so the next search does not stop on the same
			// match.
			statusInfo.FoundTextStartIndex += 1; // Move off the found text...
			return true;
		}
	}
}
