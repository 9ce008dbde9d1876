/*
 * Provides the shared record handling for modules that show one table's records through a data
 * entry panel. It tracks the current primary key and an editing mode. Mode changes made through
 * SetDataAccessMode push the mode to child controls and then reload the record through
 * LoadRecordDetails and HandleRecordDetailsLoaded. RegisterActions routes menu actions to the Do*
 * handlers, and UpdateActions recomputes their enabled and visible state from the mode, the key
 * and the user's rights. Saving runs duplicate, concurrent-change and required-field checks,
 * trigger prompts, the entity save and follow-up copying before returning to Singleton mode and
 * raising DataUpdated. Deletion first asks for confirmation against related circulation records.
 */
namespace Alvavik.WinUIHybrid.Modules
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.SqlClient;
	using System.Security.Principal;
	using System.Text;

	using MyGeneration.dOOdads;

	using Alvavik.BusinessHybrid;
	using Alvavik.BusinessHybrid.Entities;
	using Microsoft.ApplicationBlocks.ExceptionManagement;
	using Alvavik.BusinessHybrid.Interfaces;
	using Alvavik.BusinessHybrid.Security;
	using Alvavik.BusinessHybrid.Archives;
	using Alvavik.SystemFramework;
	using Alvavik.CommonHybrid;
	using Alvavik.WinUIHybrid.ApplicationFramework;
	using Alvavik.WinUIHybrid.Forms;
	using Alvavik.WinUIHybrid.DataEntryPanels;
	using Alvavik.WinUIHybrid.Controllers;
	using Alvavik.WinUIHybrid.Controls;
	using Alvavik.WinUIHybrid.Interfaces;
	using Alvavik.WinUIHybrid.SummaryViewUserControls;
	using Alvavik.BusinessHybrid.Language;
	using DevExpress.XtraTreeList.Nodes;

	/// <summary>
	///	TableModuleBase is a superclass for all modules that display records.
	/// </summary>
	public class TableModuleBase : BaseModule
	{
		#region Data elements

		/// <summary>
		/// Created in RegisterActions with null collaborators when it is still null.
		/// SetModuleInfomation later gives it its activator, image control and panel. UpdateActions
		/// calls into it at the end, so it must exist by then.
		/// </summary>
		protected Alvavik.WinUIHybrid.Controllers.RecordImageTaskController 
			recordImageTaskController;
		
		protected int singleRecordFormCounter = 0;

		private event EventHandler searchKeywordsChanged;

		protected Alvavik.WinUIHybrid.DataEntryPanels.DataEntryPanelBase dataEntryPanel;
		protected Alvavik.WinUIHybrid.Controllers.DefaultValuesController defaultValuesController;
		/// <summary>
		/// Starts false, and UpdateActions only narrows it. When it is true and the user has Modify
		/// rights it becomes MarcGenerallySupported, so once it is false this class never sets it
		/// back to true.
		/// </summary>
		public bool MarcFunctionsSupported = false;
		/// <summary>
		/// Replaced on each spell check run. Its SpellCheckerFinished handler unsubscribes itself
		/// when the check ends.
		/// </summary>
		public SpellCheckController spellCheckController;

		/// <summary>
		/// Defaults to ViewOnly. It is normally changed through the DataAccessMode property so that
		/// child controls and the status text follow, but DoManageDefaultValues writes this field
		/// directly.
		/// </summary>
		EDataAccessMode dataAccessMode = EDataAccessMode.ViewOnly;
		protected object lastPrimaryKeyValue;
		/// <summary>
		/// Null or the int -1 means there is no current record (see CurrentPrimaryKeyIsValid).
		/// LoadRecordDetails turns null into -1, and several methods cast this value to int.
		/// </summary>
		protected object currentPrimaryKeyValue;
		/// <summary>
		/// DoDelete appends the key of each record it deletes; nothing in this class removes
		/// entries.
		/// </summary>
		public ArrayList DeletedPrimaryKeys = new ArrayList();

		protected object recentlyAddedPrimaryKeyValue;
		private event EventHandler currentRecordInvalid;

		/// <summary>
		/// Set by the constructor from CreateEntities. The Entities getter creates it again if it
		/// is still null.
		/// </summary>
		private EntitiesInfo entitiesInfo;
		/// <summary>
		/// Only created in SetModuleInfomation when a ModuleActivator exists, so it stays null
		/// otherwise.
		/// </summary>
		protected Alvavik.WinUIHybrid.Controllers.TransferController transferController;
		#endregion

		#region In-Designer-Viewable Public Properties

		[Browsable(false)]
		public TableModuleInfo TableModuleInfo
		{
			get
			{
				// A direct cast of ModuleInfo: a null ModuleInfo comes back as null, while a
				// ModuleInfoBase of another type makes the cast throw.
				return (TableModuleInfo) ModuleInfo;
			}
		}

		public event EventHandler SearchKeywordsChanged
		{
			add	{ searchKeywordsChanged += value; }
			remove {searchKeywordsChanged -= value; }
		}

		public StringCollection SearchKeywords
		{
			get	
			{
				if (TableModuleInfo != null)
				{
					return TableModuleInfo.SearchKeywords;
				}
				else
				{
					return null;
				}
			}
			set
			{
				// The event fires only when the info exists and the new collection is a different
				// reference from the stored one. Changing items inside the same collection does
				// not raise it.
				if (TableModuleInfo != null && TableModuleInfo.SearchKeywords != value)
				{
					TableModuleInfo.SearchKeywords = value;
					OnSearchKeywordsChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Virtual so that subclasses can supply their own panel. Most methods here dereference it
		/// without a null check.
		/// </summary>
		public virtual DataEntryPanelBase DataEntryPanel
		{
			get	{return dataEntryPanel;}
			set	{dataEntryPanel = value;}
		}

		/// <summary>
		/// Each viewer property returns the data entry panel itself when the panel implements that
		/// viewer interface, and null otherwise. Callers check for null before loading record data
		/// into the viewer.
		/// </summary>
		public IImagesViewer ImagesViewer
		{
			get	
			{
				if (DataEntryPanel is IImagesViewer)
				{
					return ((IImagesViewer)DataEntryPanel);
				}
				else
				{
					return null;
				}
			}
		}

		public IMultimediaViewer MultimediaViewer
		{
			get	
			{
				if (DataEntryPanel is IMultimediaViewer)
				{
					return ((IMultimediaViewer)DataEntryPanel);
				}
				else
				{
					return null;
				}
			}
		}

		public ISupplementalsViewer SupplementalsViewer
		{
			get	
			{
				if (DataEntryPanel is ISupplementalsViewer)
				{
					return ((ISupplementalsViewer) DataEntryPanel);
				}
				else
				{
					return null;
				}
			}
		}

		public ISupp2sViewer Supp2sViewer
		{
			get	
			{
				if (DataEntryPanel is ISupp2sViewer)
				{
					return ((ISupp2sViewer) DataEntryPanel);
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Null when there is no panel, but most methods below use it without checking, so those
		/// paths need a data entry panel.
		/// </summary>
		public IRedDataBindingView MainRedView
		{
			get	
			{
				if (DataEntryPanel != null)
				{
					return DataEntryPanel.MainRedView;
				}
				else
				{
					return null;
				}
			}
		}

		public DefaultValuesController DefaultValuesController
		{
			get	
			{
				// Built on first use with the master table name. It stays null while Entities is
				// null, so the default-values methods below need entities to be available.
				if (defaultValuesController == null && Entities != null) 
				{
					defaultValuesController = new DefaultValuesController(
						dataDirectoryInfo, TableModuleInfo, Entities.MasterEntityTableName, Entities);
				}
				return defaultValuesController;
			}
		}
		#endregion

		#region Default Values Actions
		/// <summary>
		/// The Do*(key, sender, e) handlers are the ActionModuleHandler entries registered in
		/// RegisterActions, and they ignore their arguments. Activate routes to
		/// ManageDefaultValues, the same as Manage.
		/// </summary>
		protected void DoAddDefaultValues(object key, object sender, EventArgs e)
		{
			AddDefaultValues();
		}

		protected void DoActivateDefaultValues(object key, object sender, EventArgs e)
		{
			ManageDefaultValues();
		}

		protected void DoDeactivateDefaultValues(object key, object sender, EventArgs e)
		{
			DeactivateDefaultValues();
		}

		protected void DoManageDefaultValues(object key, object sender, EventArgs e)
		{
			ManageDefaultValues();
			// Writes the field directly rather than the DataAccessMode property. For this change
			// back to Singleton, RecursiveSetDataAccessMode, the status mode text and the key
			// clearing do not run.
			if (dataAccessMode == EDataAccessMode.DefaultValues)
			{
				dataAccessMode = EDataAccessMode.Singleton;
			}
		}

		public void ManageDefaultValues()
		{
			DefaultValuesController.ManageDefaultValues();
			UpdateStatusInfo();
		}

		/// <summary>
		/// Each of these default-values commands reloads the controller if its settings changed,
		/// then refreshes the status bar so the "Using Defaults:" text shows the active set.
		/// </summary>
		public void AddDefaultValues()
		{
			DefaultValuesController.CreateNewDefaultValues();
			DefaultValuesController.ReloadIfSettingsChanged();
			UpdateStatusInfo();
		}

		public void DeactivateDefaultValues()
		{
			DefaultValuesController.ClearDefaultValues();
			DefaultValuesController.ReloadIfSettingsChanged();
			UpdateStatusInfo();
		}

		/// <summary>
		/// Runs only in AddNew mode, from HandleRecordDetailsLoaded. Values are applied in three
		/// layers. First come the controller's defaults, honoring a one-shot IgnoreCarryOver flag
		/// that is reset to false right after use. Next come the view's custom default-value infos.
		/// Last come the state info values through ApplyStateInfoDefaultValues, so a value in a
		/// later layer is written after those before it.
		/// </summary>
		protected virtual void ApplyDefaultValues()
		{
			if (TableModuleInfo.StateInfo  != null)
			{
				DefaultValuesController.ApplyDefaultValues(this, TableModuleInfo.StateInfo.IgnoreCarryOver);
				TableModuleInfo.StateInfo.IgnoreCarryOver = false;
			}
			else
			{
				DefaultValuesController.ApplyDefaultValues(this);
			}
			MainRedView.Entities.ApplyValues(MainRedView.GetCustomDefaultValueInfoHashtable(), true);
			ApplyStateInfoDefaultValues();
		}

		/// <summary>
		/// Applies values passed in through StateInfo, for example by a copy, to both the entities
		/// and the bound controls. The table is cleared afterwards unless an entry needs control
		/// interaction, so plain values serve for one add only.
		/// </summary>
		protected void ApplyStateInfoDefaultValues()
		{
			if (TableModuleInfo.StateInfo  != null) 
			{
				MainRedView.Entities.ApplyValues(TableModuleInfo.StateInfo.ValueInfoHashtable, false);
				MainRedView.ApplyControlInfo(TableModuleInfo.StateInfo.ValueInfoHashtable);
				if (!StateInfoShouldPersist())
				{
					TableModuleInfo.StateInfo.ValueInfoHashtable.Clear();
				}
			}
		}

		/// <summary>
		/// True when at least one entry is an EntityValueInfoWithControlInteraction. A missing
		/// StateInfo or an empty table gives false.
		/// </summary>
		protected bool StateInfoShouldPersist()
		{
			if (TableModuleInfo.StateInfo  != null) 
			{
				foreach (EntityValueInfo info in TableModuleInfo.StateInfo.ValueInfoHashtable.Values)
				{
					if (info is EntityValueInfoWithControlInteraction)
					{
						return true;
					}
				}
			}
			return false;
		}
		#endregion
		#region Misc Actions
		/// <summary>
		/// The base versions of find, quick report and report only show a message; subclasses
		/// override them.
		/// </summary>
		protected virtual void DoFind(object key, object sender, EventArgs e)
		{
			QuickForms.NormalMessage("Sorry, this is currently only available from the main application window.");
		}

		private void DoFindAndReplace(object key, object sender, EventArgs e)
		{
			QuickForms.NormalMessage("Coming soon");
		}

		/// <summary>
		/// Only grid modules act on this command; other modules ignore it. It casts the current key
		/// to int, so a record must be loaded. After the dialog closes the module refreshes so that
		/// the affected records are shown again.
		/// </summary>
		protected void DoCreateMarcRecords(object key, object sender, EventArgs e)
		{
			if (this is BaseGridModule)
			{
				FormMARCCreate mfm = new FormMARCCreate(
					(int) this.currentPrimaryKeyValue, this.dataDirectoryInfo,
					this.TableModuleInfo,
					this.entitiesInfo,
					((BaseGridModule) this).GetSelectedRows(),
					((BaseGridModule) this).CreatePortableDataScopeFromModule(),
					false);
				mfm.ShowDialog();
				DoRefresh(true);
			}
		}

		/// <summary>
		/// Same dialog as DoCreateMarcRecords but with the last flag true; it also refreshes
		/// afterwards.
		/// </summary>
		protected void DoMarcToRedRecords(object key, object sender, EventArgs e)
		{
			if (this is BaseGridModule)
			{
				FormMARCCreate mfm = new FormMARCCreate(
					(int) this.currentPrimaryKeyValue, this.dataDirectoryInfo,
					this.TableModuleInfo,
					this.entitiesInfo,
					((BaseGridModule) this).GetSelectedRows(),
					((BaseGridModule) this).CreatePortableDataScopeFromModule(),
					true);
				mfm.ShowDialog();
				DoRefresh(true);
			}
		}

		/// <summary>
		/// Grid-only like the other MARC handlers, and it does not refresh afterwards.
		/// </summary>
		private void DoExportMarcRecords(object key, object sender, EventArgs e)
		{
			if (this is BaseGridModule)
			{
				FormMARCExport mfm = new FormMARCExport(
					(int) this.currentPrimaryKeyValue, this.dataDirectoryInfo,
					this.TableModuleInfo,
					this.entitiesInfo,
					((BaseGridModule) this).GetSelectedRows(),
					((BaseGridModule) this).CreatePortableDataScopeFromModule());
				mfm.ShowDialog();
			}
		}

		/// <summary>
		/// Unlike the other MARC handlers, this one does not require a grid module and passes only
		/// the entity table name.
		/// </summary>
		private void DoImportMarcRecords(object key, object sender, EventArgs e)
		{
			MarcController marcController = new MarcController(
				this.dataDirectoryInfo, this.TableModuleInfo);

			marcController.LaunchImportMarcWizard(Entities.EntityTableName);
		}

		/// <summary>
		/// True in the add modes with AddNew rights, in Modify with Modify rights, and in
		/// DefaultValues or ModifyAfterAdd with no rights check. ViewOnly and Singleton give false,
		/// which sends DoRecordSpellCheck to the stored-record path.
		/// </summary>
		public virtual bool CanRecordSpellCheck
		{
			get 
			{
				if (((DataAccessMode == EDataAccessMode.AddNew || DataAccessMode == EDataAccessMode.AddFromItemList) && ModuleInfo.HasRights(EDataAccessMode.AddNew))
					|| (DataAccessMode == EDataAccessMode.Modify && ModuleInfo.HasRights(EDataAccessMode.Modify))
					|| DataAccessMode == EDataAccessMode.DefaultValues 
					|| DataAccessMode == EDataAccessMode.ModifyAfterAdd)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Has two paths. While editing, it checks the in-memory entities through the overload
		/// below. Otherwise, if a valid record is current, it checks the stored record identified
		/// by a one-row list and refreshes when the checker finishes. With neither, the command
		/// does nothing.
		/// </summary>
		private void DoRecordSpellCheck(object key, object sender, EventArgs e)
		{
			if (CanRecordSpellCheck)
			{
				DoRecordSpellCheck(false, null);
			}
			else if (CurrentPrimaryKeyIsValid)
			{
				spellCheckController = 
					new SpellCheckController(TableModuleInfo, Entities, ModuleActivator.SystemStatus);
				spellCheckController.SpellCheckerFinished += new EventHandler(spellCheckController_SpellCheckerFinished);
				spellCheckController.SpellCheck(GetCurrentRecordAsArrayOfRows());
			}
		}

		/// <summary>
		/// Commits the control being edited and ends the entity edit first, so the checker sees the
		/// latest typed text. With field metadata only that field is checked; with null the whole
		/// record is. The CheckSpellingFor* entry points pass true for
		/// beginSpellCheckWithoutPrompt, and the menu command passes false.
		/// </summary>
		public virtual void DoRecordSpellCheck(bool beginSpellCheckWithoutPrompt, IPseudoFieldMetadata fieldMetadata)
		{			
			if (!CanRecordSpellCheck)
			{
				return;
			}
			MainRedView.ValidateCurrentControl();
			MainRedView.Entities.EndEdit();

			spellCheckController = 
				new SpellCheckController(TableModuleInfo, MainRedView.Entities, ModuleActivator.SystemStatus);
			spellCheckController.SpellCheckerFinished += new EventHandler(spellCheckController_SpellCheckerFinished);
			if (fieldMetadata != null)
			{
				spellCheckController.SpellCheck(MainRedView.Entities, beginSpellCheckWithoutPrompt, fieldMetadata);
			}
			else
			{
				spellCheckController.SpellCheck(MainRedView.Entities, beginSpellCheckWithoutPrompt);
			}
		}

		public virtual void CheckSpellingForField(IPseudoFieldMetadata fieldMetadata)
		{
			DoRecordSpellCheck(true, fieldMetadata);
		}

		public virtual void CheckSpellingForAllFields()
		{
			DoRecordSpellCheck(true, null);
		}

		/// <summary>
		/// Removing a new delegate instance works because .NET delegates compare equal when their
		/// target and method match. The handler therefore detaches itself, and repeated runs do not
		/// stack handlers. Skipping the add modes and Modify keeps the refresh from reloading over
		/// the record being edited.
		/// </summary>
		private void spellCheckController_SpellCheckerFinished(object sender, EventArgs e)
		{
			//only reload module if spell check was done from main module, in which case mode would have been ViewOnly
			spellCheckController.SpellCheckerFinished -= new EventHandler(spellCheckController_SpellCheckerFinished);
			if (DataAccessMode != EDataAccessMode.AddNew && DataAccessMode != EDataAccessMode.AddFromItemList &&
				DataAccessMode != EDataAccessMode.Modify)
			{
				DoRefresh(true);
			}
		}

		public void RefreshTagTreeNodes()
		{
			RefreshTagTreeNodes(TableModuleInfo);
		}

		/// <summary>
		/// Asks the main form to refresh both the personal and the shared tag nodes of the given
		/// module info. A null info does nothing.
		/// </summary>
		public void RefreshTagTreeNodes(TableModuleInfo info)
		{
			if (info == null)
			{
				return;
			}
			else
			{
				MainForm.MainApplicationForm.RefreshModuleOptions(
					null, new string[] {info.MyTagsNodeTag.ToString(), info.SharedTagsNodeTag.ToString()});
			}
		}


		/// <summary>
		/// Adds the current record, as a one-row selection, to a tag set and then refreshes the
		/// tags of the parent module info. If the parent is not a TableModuleInfo, the "as" cast
		/// gives null and no refresh happens.
		/// </summary>
		protected virtual void DoAddSelectedItemsTag(object key, object sender, EventArgs e)
		{
			TagSetBuildController tagBuilder = 
				new TagSetBuildController((Form) ModuleActivator, dataDirectoryInfo, Entities, ModuleActivator.SystemStatus);
			tagBuilder.ParentForm = this.ParentForm;
			ArrayList records = GetCurrentRecordAsArrayOfRows();
			tagBuilder.AddSelectedItems(records);			
			RefreshTagTreeNodes(this.TableModuleInfo.ParentInfo as TableModuleInfo);
		}

		#endregion
		#region View Actions
		private void DoMultimedia(object key, object sender, EventArgs e)
		{
			FormMultiMedia multimediaForm = new FormMultiMedia(
				entitiesInfo.MasterEntityTableName, (int) currentPrimaryKeyValue, dataDirectoryInfo, entitiesInfo);
			multimediaForm.ShowDialog();
		}

		/// <summary>
		/// Starts from the summary panel's entities; this local shadows the field of the same name,
		/// so the field is not changed. Grid modules show the options dialog first and return on
		/// anything but OK. With UseAllVisibleRecords, the grid's scope is loaded with its
		/// result-column list cleared and then updated. Non-grid modules skip the dialog and pass
		/// the options' initial values. Any exception is shown as text instead of propagating.
		/// </summary>
		private void DoFullView(object key, object sender, EventArgs e)
		{
			try
			{
				EntitiesInfo entitiesInfo = DataEntryPanel.SummaryViewPanel.Entities;

				BaseGridModule grid = this as BaseGridModule;
				FormFullViewOptions options = new FormFullViewOptions();
				if (!object.ReferenceEquals(grid, null))
				{
					if (options.ShowDialog() == DialogResult.OK)
					{
						if (options.UseAllVisibleRecords)
						{
							PortableDataScope scope = grid.CreatePortableDataScopeFromModule();
							entitiesInfo = scope.GetScopedEntitiesInfo();
							entitiesInfo.EntityForLoading.Query.ResultColumnsClear();
							entitiesInfo.EntityForLoading.Query.Load();
							scope.UpdateEntitiesAfterLoad(entitiesInfo, true);
						}
					}
					else
					{
						return;
					}
				}
				FormFullView ffv = new FormFullView();
				ffv.LoadForm(entitiesInfo, dataDirectoryInfo, this.ModuleInfo.Caption, options.ShowPictures, options.ShowSupplementals, options.ShowBlank);
			}
			catch (Exception ex)
			{
				QuickForms.ShowOutput("[" + ex.ToString() + "]");
			}
		}

		protected virtual void DoQuickReport(object key, object sender, EventArgs e)
		{
			QuickForms.NormalMessage("Sorry, this is currently only available from the main application window.");
		}

		protected virtual void DoFoxProReport(object key, object sender, EventArgs e)
		{
			QuickForms.NormalMessage("Sorry, this is currently only available from the main application window.");
		}

		/// <summary>
		/// Grid-only like the MARC export; it casts the current key to int and does not refresh
		/// afterwards.
		/// </summary>
		private void DoExportGIS(object key, object sender, EventArgs e)
		{
			if (this is BaseGridModule)
			{
				FormExportGIS mfm = new FormExportGIS(
					(int) this.currentPrimaryKeyValue, this.dataDirectoryInfo,
					this.TableModuleInfo,
					this.entitiesInfo,
					((BaseGridModule) this).GetSelectedRows(),
					((BaseGridModule) this).CreatePortableDataScopeFromModule());
				mfm.ShowDialog();
			}
		}
		#endregion
		#region Record Mode Helper Methods

		public EDataAccessMode DataAccessMode
		{
			get {return dataAccessMode;}
			// Does nothing when the value is unchanged, so setting the same mode neither
			// re-propagates nor clears the key. Entering an add mode clears the current key to
			// null, and LoadRecordDetails then turns it into -1. The key setter copies only valid
			// keys to CarryOverPrimaryKeyValue, so the key shown before the add stays there, and
			// FinishCopyIfAppropriate relies on this after a copy.
			set	
			{
				if (dataAccessMode != value)
				{
					dataAccessMode = value;
					RecursiveSetDataAccessMode(this, dataAccessMode);
					if (ModuleActivator != null && ModuleActivator.SystemStatus != null)
					{
						ModuleActivator.SystemStatus.Mode = SystemModeText;
					}

					if (dataAccessMode == EDataAccessMode.AddNew || 
						dataAccessMode == EDataAccessMode.AddFromItemList)
					{
						CurrentPrimaryKeyValue = null;
					}
				}
			}
		}

		/// <summary>
		/// Depth-first walk that stops descending at the first control implementing
		/// IDataAccessMode; that control's children are not visited here.
		/// </summary>
		protected void RecursiveSetDataAccessMode(Control parentControl, EDataAccessMode dataAccessMode)
		{
			foreach (Control control in parentControl.Controls)
			{
				if (control is IDataAccessMode)
				{
					((IDataAccessMode) control).DataAccessMode = dataAccessMode;
				}
				else
				{
					RecursiveSetDataAccessMode(control, dataAccessMode);
				}
			}
		}

		/// <summary>
		/// For example, Modify becomes the translated text of "Modify Mode".
		/// </summary>
		public override string SystemModeText	
		{
			get
			{
				return Language.TranslateMessage(DataAccessMode.ToString() + " Mode");
			}
		}

		/// <summary>
		/// Returns an empty list rather than null when there is no valid current record, so callers
		/// can use Count directly.
		/// </summary>
		public ArrayList GetCurrentRecordAsArrayOfRows()
		{
			if (CurrentPrimaryKeyIsValid)
			{
				return GetRecordAsArrayOfRows(Entities.MasterEntityTableName, Entities.PrimaryKeyColumn, (int) CurrentPrimaryKeyValue);
			}
			else
			{
				return new ArrayList();
			}
		}

		/// <summary>
		/// Builds a throwaway DataTable named after the master table, with one int column named
		/// after the primary key and one row. Code that expects selected grid rows can then be
		/// given a single record. For example ("Items", "id", 42) gives one row whose id is 42.
		/// </summary>
		public static ArrayList GetRecordAsArrayOfRows(string masterEntityTableName, string primaryKeyColumn, int primaryKeyValue)
		{
			ArrayList itemRows = new ArrayList();
			// fake up row
			DataTable itemsTable = new DataTable(masterEntityTableName);
			itemsTable.Columns.Add(primaryKeyColumn, typeof(int));
			DataRow itemRow = itemsTable.Rows.Add(new object[] {primaryKeyValue});
			itemRows.Add(itemRow);
			return itemRows;
		}

		/// <summary>
		/// Null and the int -1 are the two no-record markers. A key of 42 is valid, -1 is not, and
		/// a non-int key such as a string counts as valid.
		/// </summary>
		public bool CurrentPrimaryKeyIsValid
		{
			get	
			{
				return CurrentPrimaryKeyValue != null && !(CurrentPrimaryKeyValue is int && ((int) CurrentPrimaryKeyValue) == -1);
			}
		}

		/// <summary>
		/// Same test as CurrentPrimaryKeyIsValid, applied to lastPrimaryKeyValue.
		/// </summary>
		public bool LastPrimaryKeyIsValid
		{
			get	
			{
				return lastPrimaryKeyValue != null && !(lastPrimaryKeyValue is int && ((int) lastPrimaryKeyValue) == -1);
			}
		}

		public virtual object CurrentPrimaryKeyValue
		{
			get {return currentPrimaryKeyValue;}
			// Only valid keys are copied to TableModuleInfo.CarryOverPrimaryKeyValue, so assigning
			// null or -1 leaves the previous carry-over value in place. OnCurrentRecordInvalid is
			// where it is reset to -1.
			set	
			{
				 currentPrimaryKeyValue = value;
				if (CurrentPrimaryKeyIsValid)
				{
					TableModuleInfo.CarryOverPrimaryKeyValue = value;
				}
			}
		}

		/// <summary>
		/// Same test as CurrentPrimaryKeyIsValid, applied to recentlyAddedPrimaryKeyValue.
		/// </summary>
		public bool RecentlyAddedPrimaryKeyIsValid
		{
			get	
			{
				return recentlyAddedPrimaryKeyValue != null && !(recentlyAddedPrimaryKeyValue is int && ((int) recentlyAddedPrimaryKeyValue) == -1);
			}
		}

		public object RecentlyAddedPrimaryKey
		{
			get {return recentlyAddedPrimaryKeyValue;}
		}

		public event EventHandler CurrentRecordInvalid
		{
			add	{ currentRecordInvalid += value; }
			remove {currentRecordInvalid -= value; }
		}

		/// <summary>
		/// Resets the carry-over key to -1 before notifying listeners, so handlers already see no
		/// carry-over record.
		/// </summary>
		protected virtual void OnCurrentRecordInvalid(EventArgs e)
		{
			TableModuleInfo.CarryOverPrimaryKeyValue = -1;
			if (currentRecordInvalid != null)
			{
				currentRecordInvalid(this, e);
			}
		}

		/// <summary>
		/// When the field is null, creates the entities again and points the loading entity at the
		/// connection string registered for the master entity's mapping name. CreateEntities
		/// returns null in this class, so a subclass must override it for this getter to work.
		/// </summary>
		public EntitiesInfo Entities 
		{
			get	
			{
				if (entitiesInfo == null) 
				{
					entitiesInfo = CreateEntities();
					entitiesInfo.EntityForLoading.ConnectionString = dataDirectoryInfo.ConnectionStrings[entitiesInfo.MasterEntity.MappingName];
				}
				return entitiesInfo;
			}
			set	
			{
				entitiesInfo = value;
			}
		}
		#endregion
		#region Constructors and Destructors		
		/// <summary>
		/// CreateEntities is virtual and is called here before any derived constructor body has
		/// run, so overrides must not depend on fields that a derived constructor sets. No
		/// connection string is assigned on this path; in this class only the Entities getter's
		/// lazy branch sets it.
		/// </summary>
		public TableModuleBase()
		{
			entitiesInfo = CreateEntities();
			InitializeComponent();
		}

		/// <summary>
		/// Unregisters the main and sister tables registered in SetModuleInfomation. This reads
		/// Entities, which creates the entities again if the field was cleared.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				dataDirectoryInfo.UnregisterModuleTables(Entities.MainAndSisterTableNames);
					if( components != null )
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// moduleMessageDisplayer
			// 
			this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(296, 18);
			// 
			// TableModuleBase
			// 
			this.Name = "TableModuleBase";
			this.Size = new System.Drawing.Size(296, 156);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Control Updating Operations
		/// <summary>
		/// Hooks the view's info text changes so that each change is merged into this module's own
		/// InfoTextManager.
		/// </summary>
		public override void InitializeInfoTextManager(ModuleInfoBase moduleInfo)
		{
			base.InitializeInfoTextManager (moduleInfo);
			if (MainRedView != null)
			{
				MainRedView.InfoTextManager.InfoTextChanged += new EventHandler(MainRedViewInfoTextManager_InfoTextChanged);
			}
		}

		/// <summary>
		/// The panel loads its user control from the module info first, because its save and cancel
		/// links, image control and viewers are reached through the loaded panel. The
		/// summary-viewer format and the supplementals and Supp2s viewers are loaded next. The
		/// tables are registered so that Dispose can unregister them, and a transfer controller is
		/// made only when an activator exists.
		/// </summary>
		public override void SetModuleInfomation(ModuleInfoBase moduleInfo)
		{
			base.SetModuleInfomation(moduleInfo);

			// Set User Control
			if (DataEntryPanel != null)
			{
				DataEntryPanel.LoadUserControl((TableModuleInfo)moduleInfo);

				DataEntryPanel.SummaryViewPanel.SaveCancelPanel.LinkLabelCancel.LinkClicked += 
					new LinkLabelLinkClickedEventHandler(LinkLabelCancel_LinkClicked);

				DataEntryPanel.SummaryViewPanel.SaveCancelPanel.LinkLabelSave.LinkClicked += 
					new LinkLabelLinkClickedEventHandler(LinkLabelSave_LinkClicked);

				DataEntryPanel.SummaryViewPanel.SaveCancelPanel.LinkLabelSaveAndClose.LinkClicked += 
					new LinkLabelLinkClickedEventHandler(LinkLabelSaveAndClose_LinkClicked);

				DataEntryPanel.SummaryViewPanel.SaveCancelPanel.LinkLabelSaveandAddAnother.LinkClicked += 
					new LinkLabelLinkClickedEventHandler(LinkLabelSaveandAddAnother_LinkClicked);

				// Wire up digital image control if any
				recordImageTaskController.Activator = ModuleActivator;
				// This dereferences recordImageTaskController, which RegisterActions creates when
				// it is null, so actions must be registered before module info is set.
				recordImageTaskController.ImageControl = DataEntryPanel.ImageViewerControl;
				recordImageTaskController.DataEntryPanel = DataEntryPanel;
				if (recordImageTaskController.ImageControl != null)
				{
					recordImageTaskController.ImageControl.ImageDataUpdated += 
						new EventHandler(ImageControl_ImageDataUpdated);
				}
			}

			if (MainRedView != null) 
			{
				MainRedView.AddHelpListener(ModuleActivator.HelpListener);
				MainRedView.SearchKeywords = this.SearchKeywords;
			}

			if (MainRedView is SummaryViewViewDesigner)
			{
				((SummaryViewViewDesigner)MainRedView).SummaryViewer.LoadFormat(
					this.Name, entitiesInfo.MasterEntityTableName, dataDirectoryInfo, TableModuleInfo, 
					((SummaryViewViewDesigner) MainRedView).RedDataBinding, entitiesInfo, (SummaryViewBase) MainRedView);
			}

			if (SupplementalsViewer != null)
			{
				SupplementalsViewer.ViewSupplementals.LoadUserControl(dataEntryPanel.SummaryViewPanel.Entities, dataDirectoryInfo);
				SupplementalsViewer.ViewSupplementals.DataUpdated += new EventHandler(SupplementalsViewer_DataUpdated);
				SupplementalsViewer.ViewSupplementals.SupplementalTypeChanged += new EventHandler(ViewSupplementals_SupplementalTypeChanged);
			}

			if (Supp2sViewer != null)
			{
				Supp2sViewer.ViewSupp2s.LoadUserControl(dataEntryPanel.SummaryViewPanel.Entities, dataDirectoryInfo);
			}
			dataDirectoryInfo.RegisterModuleTables(Entities.MainAndSisterTableNames);

			if (ModuleActivator != null)
			{
				transferController = new TransferController(dataDirectoryInfo, Entities, ModuleActivator.SystemStatus);
			}
		}

		/// <summary>
		/// Looks up the help text of the newly selected supplemental type, by its standard
		/// supplemental string, in the directory's supplementals and sets it as the viewer's help.
		/// Listeners are updated only while the viewer is visible, and a null type returns early.
		/// </summary>
		private void ViewSupplementals_SupplementalTypeChanged(object sender, EventArgs e)
		{
			if (SupplementalsViewer.ViewSupplementals.CurrentType == null)
			{
				return;
			}
			DataEntryPanel.SummaryViewPanel.RedHelpProvider.SetHelpText(
				SupplementalsViewer.ViewSupplementals, 
				new RedHelpHolder(dataDirectoryInfo.Supplementals[SupplementalsViewer.ViewSupplementals.CurrentType.StandardSuppString].HelpText));
			if (SupplementalsViewer.ViewSupplementals.Visible)
			{
				DataEntryPanel.SummaryViewPanel.RedHelpProvider.UpdateListeners(SupplementalsViewer.ViewSupplementals);
			}
		}

		public TransferController TransferController
		{
			get {return transferController;}
		}

		/// <summary>
		/// Passes the one-row list for the current record as both row arguments of the transfer.
		/// transferController is null when no activator was present at setup.
		/// </summary>
		public virtual void TransferToDifferentModule(string destinationTableName)
		{
			transferController.TransferRecordsToDifferentModule(this.GetCurrentRecordAsArrayOfRows(), this.GetCurrentRecordAsArrayOfRows(), destinationTableName);
		}

		/// <summary>
		/// The base returns null; each subclass supplies its own entities, which the constructor
		/// and the Entities getter use.
		/// </summary>
		protected virtual EntitiesInfo CreateEntities()
		{
			return null;
		}
		#endregion

		#region Actions
		/// <summary>
		/// Entries registered without a handler are submenus and toolbars whose state UpdateActions
		/// controls. MARC actions are added only for grid modules, and the import action is left
		/// out for the Y25 customization type. Elsewhere the ActionExists guards in UpdateActions
		/// skip these actions.
		/// </summary>
		protected override void RegisterActions()
		{
			base.RegisterActions ();
			RedActions.AddSupportedAction("NavBar_FieldHelp");

			RedActions.AddSupportedAction("Add", new ActionModuleHandler(DoAdd));
			RedActions.AddSupportedAction("AutoAdd", new ActionModuleHandler(DoAutoAdd));
			RedActions.AddSupportedAction("CopyRecord", new ActionModuleHandler(DoCopyRecord));
			RedActions.AddSupportedAction("Modify", new ActionModuleHandler(DoModify));
			RedActions.AddSupportedAction("Delete", new ActionModuleHandler(DoDelete));
			RedActions.AddSupportedAction("Save", new ActionModuleHandler(DoSave));
			RedActions.AddSupportedAction("CancelEdit", new ActionModuleHandler(DoCancelEdit));

			RedActions.AddSupportedAction("DefaultValues_SubItems");
			RedActions.AddSupportedAction("DefaultValues_Manage", new ActionModuleHandler(DoManageDefaultValues));
			RedActions.AddSupportedAction("DefaultValues_Add", new ActionModuleHandler(DoAddDefaultValues));
			RedActions.AddSupportedAction("DefaultValues_Activate", new ActionModuleHandler(DoActivateDefaultValues));
			RedActions.AddSupportedAction("DefaultValues_Deactivate", new ActionModuleHandler(DoDeactivateDefaultValues));

			RedActions.AddSupportedAction("SpellcheckSubmenu");
			RedActions.AddSupportedAction("Record_SpellCheck", new ActionModuleHandler(DoRecordSpellCheck));

			if (this is BaseGridModule)
			{
				RedActions.AddSupportedAction("MarcSubmenu");
				RedActions.AddSupportedAction("MarcToRedRecords", 
					new ActionModuleHandler(DoMarcToRedRecords));
				RedActions.AddSupportedAction("ExportMarcRecords", 
					new ActionModuleHandler(DoExportMarcRecords));
				if (Customization.Instance.CustomizationType != CustomizationType.Y25)
				{
					RedActions.AddSupportedAction("ImportMarcRecords", 
						new ActionModuleHandler(DoImportMarcRecords));
				}
			}
			RedActions.AddSupportedAction("SaveAndClose", new ActionModuleHandler(DoSaveAndClose));
			RedActions.AddSupportedAction("Close", new ActionModuleHandler(DoClose));
			RedActions.AddSupportedAction("SaveAndAddAnother", new ActionModuleHandler(DoSaveAndAddAnother));

			RedActions.AddSupportedAction("FindAndReplace", new ActionModuleHandler(DoFindAndReplace));

			RedActions.AddSupportedAction("DeleteSubmenu");

			RedActions.AddSupportedAction("ReportsSubmenu");
			RedActions.AddSupportedAction("QuickReports", new ActionModuleHandler(DoQuickReport));
			RedActions.AddSupportedAction("Reports", new ActionModuleHandler(DoFoxProReport));

			RedActions.AddSupportedAction("View_FullView", new ActionModuleHandler(DoFullView));
			RedActions.AddSupportedAction("ExportGIS", new ActionModuleHandler(DoExportGIS));
			RedActions.AddSupportedAction("View_Multimedia", new ActionModuleHandler(DoMultimedia));
			RedActions.AddSupportedAction("FindingAidSGML", new ActionModuleHandler(DoFindingAidSGML));

			RedActions.AddSupportedAction("Toolbars_TagSet");
			RedActions.AddSupportedAction("Toolbars_Circulation");
			RedActions.AddSupportedAction("Tag_AddSelectedItems", new ActionModuleHandler(DoAddSelectedItemsTag));


			// Created with null collaborators because the activator, image control and panel are
			// only known in SetModuleInfomation. An existing instance is reused if RegisterActions
			// runs again.
			if (recordImageTaskController == null)
			{
				recordImageTaskController = new RecordImageTaskController(RedActions, null, null, null);
			}
			recordImageTaskController.RegisterActions();
		}

		/// <summary>
		/// True only when state info was passed in and asks for view-only. In that case add, copy,
		/// modify and delete stay disabled.
		/// </summary>
		public bool OnlyAllowViewMode
		{
			get	
			{
				return (TableModuleInfo.StateInfo != null && TableModuleInfo.StateInfo.OnlyAllowViewMode);	
			}
		}

		/// <summary>
		/// Copying needs Singleton mode, AddNew rights, a valid current record, entities that allow
		/// transfer and no view-only state. It is refused for a deaccession whose approval status
		/// is Completed.
		/// </summary>
		protected virtual bool CanCopyRecord()
		{
			return DataAccessMode == EDataAccessMode.Singleton && 
				ModuleInfo.HasRights(EDataAccessMode.AddNew) && 
				CurrentPrimaryKeyIsValid &&
				Entities.CanTransferRecords &&
				!OnlyAllowViewMode &&
				!(this.MainRedView.Entities is DeaccessionsEntities &&
				((DeaccessionsEntities) this.MainRedView.Entities).DeaccessionsEntity.ApprovalStatus == ApprovalStatuses.Completed);
		}

		/// <summary>
		/// A locked record can still be modified by a user who holds either the BreakLock or the
		/// ManageUsers right on the data directory. Otherwise it needs Modify rights, Singleton
		/// mode, a valid key and no view-only state.
		/// </summary>
		protected virtual bool CanModifyRecord()
		{
			return DataAccessMode == EDataAccessMode.Singleton && 
				ModuleInfo.HasRights(EDataAccessMode.Modify) &&
				CurrentPrimaryKeyIsValid &&
				!OnlyAllowViewMode &&
				(!MainRedView.RecordLocked || 
				(RedSecurity.CurrentPrincipal.HasRights(
				ModuleInfo.DataDirectory.Name, ESecurityRights.BreakLock) ||
				RedSecurity.CurrentPrincipal.HasRights(
				ModuleInfo.DataDirectory.Name, ESecurityRights.ManageUsers)));
		}

		/// <summary>
		/// Adding needs no valid current key, only Singleton mode, AddNew rights and no view-only
		/// state.
		/// </summary>
		protected virtual bool CanAddNewRecord()
		{
			return DataAccessMode == EDataAccessMode.Singleton && 
				ModuleInfo.HasRights(EDataAccessMode.AddNew) &&
				!OnlyAllowViewMode;
		}

		protected virtual bool CanDeleteRecord()
		{
			return DataAccessMode == EDataAccessMode.Singleton && 
				ModuleInfo.HasRights(EDataAccessMode.Delete) && 
				CurrentPrimaryKeyIsValid &&
				!OnlyAllowViewMode;
		}

		/// <summary>
		/// Biblio and Items always qualify; Accessions, Pickup, Patrons and Biblio2 qualify unless
		/// the customization type is Y25. It reads the entitiesInfo field directly, so the entities
		/// must exist.
		/// </summary>
		public bool MarcGenerallySupported
		{
			get
			{
				return (entitiesInfo.EntityTableName == EntityTableNames.Biblio ||
					entitiesInfo.EntityTableName == EntityTableNames.Items ||
					(Customization.Instance.CustomizationType != CustomizationType.Y25 &&
					(entitiesInfo.EntityTableName == EntityTableNames.Accessions ||
					entitiesInfo.EntityTableName == EntityTableNames.Pickup ||
					entitiesInfo.EntityTableName == EntityTableNames.Patrons ||
					entitiesInfo.EntityTableName == EntityTableNames.Biblio2)));
			}
		}

		/// <summary>
		/// Recomputes each action's state from the current mode, key and rights. Each block is
		/// guarded by ActionExists because subclasses and customization change which actions are
		/// registered. Save, CancelEdit and SaveAndClose are visible in the add modes and Modify
		/// and enabled only with the matching right. Most record commands need Singleton.
		/// </summary>
		public override void UpdateActions()
		{
			base.UpdateActions ();
			if (ActionExists("Add"))
			{
				RedActions["Add", ModuleActivator].Enabled = 
					CanAddNewRecord();
			}

			if (ActionExists("CopyRecord"))
			{
				RedActions["CopyRecord", ModuleActivator].Enabled = 
					CanCopyRecord();
			}

			if (ActionExists("Modify"))
			{
				RedActions["Modify", ModuleActivator].Enabled = 
					CanModifyRecord();
			}

			if (ActionExists("Delete"))
			{
				RedActions["Delete", ModuleActivator].Enabled = CanDeleteRecord();
			}

			if (ActionExists("FindingAidSGML"))
			{
				RedActions["FindingAidSGML", ModuleActivator].Visible = true;
			}

			if (ActionExists("ExportReimport"))
			{
				if (SystemOptions.Instance.TranscriptExportReImport && MainRedView.DataDirectoryInfo.CollectionStyle == ECollectionStyle.Circulation)
				{
					RedActions["ExportReimport", ModuleActivator].Visible = true;
				}
			}

			if (ActionExists("View_Multimedia"))
			{
				// These listed module names always have multimedia disabled; every other module
				// has it enabled.
				if ((this.ModuleInfo.ModuleName).ToString() == "AipAcc"
					|| (this.ModuleInfo.ModuleName).ToString() == "AipCinv"
					|| (this.ModuleInfo.ModuleName).ToString() == "AipCat"
					|| (this.ModuleInfo.ModuleName).ToString() == "ACPFacility"
					|| (this.ModuleInfo.ModuleName).ToString() == "ACPAnswer"
					)
				{
					RedActions["View_Multimedia", ModuleActivator].Enabled = false;
				}
				else
				{
					RedActions["View_Multimedia", ModuleActivator].Enabled = true;					
				}
			}

			if (ModuleInfo.HasRights(EDataAccessMode.Modify) && MarcFunctionsSupported)
			{
				MarcFunctionsSupported = MarcGenerallySupported;
			}

			if (ActionExists("Save"))
			{
				RedActions["Save", ModuleActivator].Visible = 
					DataAccessMode == EDataAccessMode.AddNew || DataAccessMode == EDataAccessMode.AddFromItemList || DataAccessMode == EDataAccessMode.Modify;
				RedActions["Save", ModuleActivator].Enabled = 
					((DataAccessMode == EDataAccessMode.AddNew || DataAccessMode == EDataAccessMode.AddFromItemList) && ModuleInfo.HasRights(EDataAccessMode.AddNew)) || 
					(DataAccessMode == EDataAccessMode.Modify && ModuleInfo.HasRights(EDataAccessMode.Modify));
			}

			if (ActionExists("CancelEdit"))
			{
				RedActions["CancelEdit", ModuleActivator].Visible = 
					DataAccessMode == EDataAccessMode.AddNew || DataAccessMode == EDataAccessMode.AddFromItemList || DataAccessMode == EDataAccessMode.Modify;
				RedActions["CancelEdit", ModuleActivator].Enabled = 
					((DataAccessMode == EDataAccessMode.AddNew || DataAccessMode == EDataAccessMode.AddFromItemList) && ModuleInfo.HasRights(EDataAccessMode.AddNew)) || 
					(DataAccessMode == EDataAccessMode.Modify && ModuleInfo.HasRights(EDataAccessMode.Modify));
			}

			if (ActionExists("SaveAndClose"))
			{
				RedActions["SaveAndClose", ModuleActivator].Visible = 
					DataAccessMode == EDataAccessMode.AddNew || DataAccessMode == EDataAccessMode.AddFromItemList || DataAccessMode == EDataAccessMode.Modify;
				RedActions["SaveAndClose", ModuleActivator].Enabled = 
					((DataAccessMode == EDataAccessMode.AddNew || DataAccessMode == EDataAccessMode.AddFromItemList) && ModuleInfo.HasRights(EDataAccessMode.AddNew)) || 
					(DataAccessMode == EDataAccessMode.Modify && ModuleInfo.HasRights(EDataAccessMode.Modify));
			}
			if (ActionExists("SaveAndAddAnother"))
			{
				RedActions["SaveAndAddAnother", ModuleActivator].Visible = 
					DataAccessMode == EDataAccessMode.AddNew;
				RedActions["SaveAndAddAnother", ModuleActivator].Enabled = 
					(DataAccessMode == EDataAccessMode.AddNew) && ModuleInfo.HasRights(EDataAccessMode.AddNew);
			}

			if (ActionExists("Close"))
			{
				RedActions["Close", ModuleActivator].Enabled = 
					true;
			}

			if (ActionExists("Refresh"))
			{
				RedActions["Refresh", ModuleActivator].Enabled = DataAccessMode == EDataAccessMode.Singleton;
			}

			// Every default-values command needs AddNew rights and is otherwise independent of the
			// mode.
			if (ActionExists("DefaultValues_Manage"))
			{
				RedActions["DefaultValues_Manage", ModuleActivator].Enabled = ModuleInfo.HasRights(EDataAccessMode.AddNew);
			}

			if (ActionExists("DefaultValues_SubItems"))
			{
				RedActions["DefaultValues_SubItems", ModuleActivator].Enabled = ModuleInfo.HasRights(EDataAccessMode.AddNew);
			}
			if (ActionExists("DefaultValues_Add"))
			{
				RedActions["DefaultValues_Add", ModuleActivator].Enabled = ModuleInfo.HasRights(EDataAccessMode.AddNew);
			}

			if (ActionExists("DefaultValues_Activate"))
			{
				RedActions["DefaultValues_Activate", ModuleActivator].Enabled = ModuleInfo.HasRights(EDataAccessMode.AddNew);
			}

			if (ActionExists("DefaultValues_Deactivate"))
			{
				RedActions["DefaultValues_Deactivate", ModuleActivator].Enabled = ModuleInfo.HasRights(EDataAccessMode.AddNew);
			}

			// && binds tighter than ||, so this reads as (add mode and AddNew right) or (Modify
			// right and a valid key). In Singleton with Modify rights and key 42 it is enabled; in
			// AddNew without AddNew rights and without a valid key it is disabled.
			if (ActionExists("Record_SpellCheck"))
			{
				RedActions["Record_SpellCheck", ModuleActivator].Enabled = ((DataAccessMode == EDataAccessMode.AddNew || DataAccessMode == EDataAccessMode.AddFromItemList) && ModuleInfo.HasRights(EDataAccessMode.AddNew))
					|| (ModuleInfo.HasRights(EDataAccessMode.Modify)) && CurrentPrimaryKeyIsValid;
			}

			// The circulation toolbar's visibility follows whether a CirculationFunctions action
			// was registered. The else branch indexes Toolbars_Circulation without an ActionExists
			// check, relying on RegisterActions having added it.
			if (ActionExists("CirculationFunctions"))
			{
				RedActions["Toolbars_Circulation", ModuleActivator].Visible = true;
			}
			else
			{
				RedActions["Toolbars_Circulation", ModuleActivator].Visible = false;
			}

			if (ActionExists("MarcSubmenu"))
			{
				RedActions["MarcSubmenu", ModuleActivator].Visible = MarcGenerallySupported;
			}

			// This and the two MARC commands that follow are shown to users who hold BreakLock or
			// AdvancedActions in the module's security scope, and hidden otherwise.
			if (ActionExists("CreateMarcRecords"))
			{
				if (RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope, ESecurityRights.BreakLock))
				{
					RedActions["CreateMarcRecords", ModuleActivator].Visible = true;
				}
				else if (RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope, ESecurityRights.AdvancedActions))
				{
					RedActions["CreateMarcRecords", ModuleActivator].Visible = true;
				}
				else
				{
					RedActions["CreateMarcRecords", ModuleActivator].Visible = false;
				}
			}

			if (ActionExists("MarcToRedRecords"))
			{
				if (RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope, ESecurityRights.BreakLock))
				{
					RedActions["MarcToRedRecords", ModuleActivator].Visible = true;
				}
				else if (RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope, ESecurityRights.AdvancedActions))
				{
					RedActions["MarcToRedRecords", ModuleActivator].Visible = true;
				}
				else
				{
					RedActions["MarcToRedRecords", ModuleActivator].Visible = false;
				}
			}

			if (ActionExists("ImportMarcRecords"))
			{
				if (RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope, ESecurityRights.BreakLock))
				{
					RedActions["ImportMarcRecords", ModuleActivator].Visible = true;
				}
				else if (RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope, ESecurityRights.AdvancedActions))
				{
					RedActions["ImportMarcRecords", ModuleActivator].Visible = true;
				}
				else
				{
					RedActions["ImportMarcRecords", ModuleActivator].Visible = false;
				}
			}

			if (ActionExists("ReportsSubmenu"))
			{
				RedActions["ReportsSubmenu", ModuleActivator].Enabled = 
					DataAccessMode == EDataAccessMode.Singleton;
			}

			// Reports and quick reports need Singleton mode and the FoxProReports right on the
			// data directory. GIS export needs the UseExportGIS system option and the same right,
			// in any mode.
			if (ActionExists("Reports"))
			{
				RedActions["Reports", ModuleActivator].Enabled = 
					DataAccessMode == EDataAccessMode.Singleton &&
					RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.DataDirectory.Name, ESecurityRights.FoxProReports);
			}

			if (ActionExists("QuickReports"))
			{
				RedActions["QuickReports", ModuleActivator].Enabled = 
					DataAccessMode == EDataAccessMode.Singleton &&
					RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.DataDirectory.Name, ESecurityRights.FoxProReports);
			}

			if (ActionExists("View_FullView"))
			{
				RedActions["View_FullView", ModuleActivator].Enabled = 
					DataAccessMode == EDataAccessMode.Singleton && 
					CurrentPrimaryKeyIsValid;
			}

			if (ActionExists("ExportGIS"))
			{
				RedActions["ExportGIS", ModuleActivator].Enabled = 
					SystemOptions.Instance.UseExportGIS && 
					RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.DataDirectory.Name, ESecurityRights.FoxProReports);
			}

			if (ActionExists("WordSearchWordsToExclude"))
			{
				RedActions["WordSearchWordsToExclude", ModuleActivator].Enabled = 
					RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope, ESecurityRights.BreakLock) && DataAccessMode == EDataAccessMode.Singleton;
			}

			if (ActionExists("ReclassifyWords"))
			{
				RedActions["ReclassifyWords", ModuleActivator].Enabled = 
					RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope, ESecurityRights.BreakLock) && DataAccessMode == EDataAccessMode.Singleton;
			}

			// Tagging is possible only when the master entity implements ITagKey, and only in
			// Singleton mode.
			if (ActionExists("Tag_AddSelectedItems"))
			{
				bool tagsPossible = Entities != null && Entities.MasterEntity	is ITagKey;
				RedActions["Tag_AddSelectedItems", ModuleActivator].Enabled = tagsPossible && DataAccessMode == EDataAccessMode.Singleton;				
			}

			recordImageTaskController.UpdateActions();
		}

		/// <summary>
		/// When called from another thread, the rebinding is marshalled onto the control's thread
		/// with Invoke, which blocks until it finishes.
		/// </summary>
		protected override void BaseModule_ParentChanged(object sender, System.EventArgs e)
		{
			base.BaseModule_ParentChanged (sender, e);
			if (this.InvokeRequired)
			{
				this.Invoke(new VoidDelegate(HandleBaseModuleParentChanged));
			}
			else
			{
				HandleBaseModuleParentChanged();
			}
		}

		/// <summary>
		/// Skipped at design time so that the designer does not try to bind data controls.
		/// </summary>
		private void HandleBaseModuleParentChanged()
		{
			if (DesignerCheck.InDesign())
			{
				return;
			}
			if (DataEntryPanel != null)
			{
				DataEntryPanel.BindDataControls();
			}
		}
		#endregion

		#region Navigation
		/// <summary>
		/// Navigation does nothing here, and IsFirstRecord and IsLastRecord both report true, so
		/// this class treats its record as both the first and the last.
		/// </summary>
		public virtual void DoPrevious()
		{
		}

		public virtual void DoNext()
		{
		}

		public virtual void DoFirst()
		{
		}

		public virtual void DoLast()
		{
		}

		public virtual bool IsLastRecord
		{
			get {return true;}
		}

		public virtual bool IsFirstRecord
		{
			get {return true;}
		}
		#endregion

		#region Data Operations
		private void DoAdd(object key, object sender, EventArgs e)
		{
			DoAdd();
		}

		/// <summary>
		/// When hosted in a ModuleFormWithMenu, the current key is saved as
		/// LastValidPrimaryKeyValue before the mode switch clears it. Focus then moves to the first
		/// control after the blank record has loaded.
		/// </summary>
		public virtual void DoAdd()
		{
			if (ModuleActivator is ModuleFormWithMenu)
			{
				TableModuleInfo.LastValidPrimaryKeyValue = currentPrimaryKeyValue;
			}
			SetDataAccessMode(EDataAccessMode.AddNew);
			if (ModuleActivator is ModuleFormWithMenu)
			{
				((ModuleFormWithMenu) ModuleActivator).GiveFirstControlFocus();
			}
		}

		private void DoAutoAdd(object key, object sender, EventArgs e)
		{
		}
		
		private void DoCopyRecord(object key, object sender, EventArgs e)
		{
			DoCopyRecord(null);
		}
		
		/// <summary>
		/// Stores the state info, possibly null, for the defaults step and enters AddFromItemList.
		/// The source record's key stays in CarryOverPrimaryKeyValue, because clearing the current
		/// key does not overwrite it. FinishCopyIfAppropriate later passes that key to FinishCopy.
		/// </summary>
		public virtual void DoCopyRecord(ModuleRecordStateInfo stateInfo)
		{
			TableModuleInfo.StateInfo = stateInfo; 
			SetDataAccessMode(EDataAccessMode.AddFromItemList);
		}

		/// <summary>
		/// Only submodule entities copy an item list. The source's readable key array is stored on
		/// the state info, which is created if null, and CopyItemListIfAppropriate uses it after
		/// the save. For other entities nothing happens, not even a plain copy.
		/// </summary>
		public virtual void DoCopyRecordWithItemList(ModuleRecordStateInfo stateInfo)
		{
			if (this.MainRedView.Entities is ISubmodule)
			{
				if (stateInfo == null)
				{
					stateInfo = new ModuleRecordStateInfo();
				}
				stateInfo.ReadablePrimaryKeyArrayToCopyItemListOf = this.MainRedView.Entities.ReadablePrimaryKeyArray;
				DoCopyRecord(stateInfo);
			}
		}

		private void DoModify(object key, object sender, EventArgs e)
		{
			// Checks for an autosave entry and asks before modifying; answering No leaves the mode
			// unchanged.
			string[] autoSaveRecordInfo = AutosaveRecordExists(CurrentPrimaryKeyValue);
			if (autoSaveRecordInfo != null)
			{
				DialogResult answer = QuickForms.DangerSure("This record has an autosave entry by [" + autoSaveRecordInfo[1] + "]. Continue with modify?");
				if ( answer == DialogResult.No)
				{
					return;
				}
			}

			DoModify(CurrentPrimaryKeyValue, null);
		}

		/// <summary>
		/// Sets the state info and the key before switching mode, so LoadRecordDetails shows that
		/// record in Modify mode.
		/// </summary>
		public virtual void DoModify(object primaryKeyValue, ModuleRecordStateInfo stateInfo)
		{
			string[] autoSaveRecordInfo = AutosaveRecordExists(primaryKeyValue);
			if (autoSaveRecordInfo != null)
			{
				DialogResult answer = QuickForms.DangerSure("This record has an autosave entry by [" + autoSaveRecordInfo[1] + "]. Continue with modify?");
				if ( answer == DialogResult.No)
				{
					return;
				}
			}

			TableModuleInfo.StateInfo = stateInfo; 
			CurrentPrimaryKeyValue = primaryKeyValue;
			SetDataAccessMode(EDataAccessMode.Modify);
		}

		public void DoModify(object primaryKeyValue)
		{
			DoModify(primaryKeyValue, null);
		}

		/// <summary>
		/// Loads every autosave record, copies the table and filters it with a DataTable.Select
		/// expression on directory name, module name and original key. Single quotes in the
		/// directory name are doubled so they stay inside the quoted literal, while the key is
		/// inserted unquoted as its ToString text. Returns the first match as {id, creator}, or
		/// null when nothing matches.
		/// </summary>
		private string[] AutosaveRecordExists(object primaryKeyValue)
		{
			string[] result = null;
			AutosaveRecords table = new AutosaveRecords();
			table.LoadAll();
			DataTable myDataTable = table.DefaultView.Table.Copy();
			DataRow[] rows = myDataTable.Select("DirectoryName='"
				+ TableModuleInfo.DataDirectory.Name.Replace("'", "''") + "' and ModuleName='"
				+ this.TableModuleInfo.ModuleName.ToString() + "' and OriginalPK="
				+ primaryKeyValue.ToString());
			if(rows.Length > 0)
			{
				result = new string[2];
				result[0] = rows[0]["id"].ToString();
				result[1] = rows[0]["Creator"].ToString();
			}

			return result;
		}

		/// <summary>
		/// Only when switching from an editing mode (AddNew, AddFromItemList or Modify) into an add
		/// mode is the user offered a save of pending changes. Its result is not used, so the
		/// switch goes ahead either way. Other transitions go straight to the property and a
		/// reload.
		/// </summary>
		protected virtual void SetDataAccessMode(EDataAccessMode dataAccessMode)
		{
			if (dataAccessMode == EDataAccessMode.AddNew || dataAccessMode == EDataAccessMode.AddFromItemList)
			{
				if (DataAccessMode == EDataAccessMode.AddNew || DataAccessMode == EDataAccessMode.AddFromItemList || DataAccessMode == EDataAccessMode.Modify)
				{
					PromptToSaveIfNecessary();
				}
			}
			DataAccessMode = dataAccessMode; 
			LoadRecordDetails();
		}

		private void DoDelete(object key, object sender, EventArgs e)
		{
			DoDelete();
		}

		/// <summary>
		/// The key is recorded and the pre-delete link cleanup runs before the entity delete. The
		/// controls are then rebound and CurrentRecordInvalid is raised, which also resets the
		/// carry-over key to -1. If the user declines, nothing changes.
		/// </summary>
		public virtual void DoDelete()
		{
			if (SureToDelete(GetCurrentRecordAsArrayOfRows()))
			{
				DeletedPrimaryKeys.Add(MainRedView.Entities.PrimaryKeyValue);
				CustomPreDelete(MainRedView.Entities.PrimaryKeyValue);
				MainRedView.Entities.Delete(dataDirectoryInfo);
				DataEntryPanel.BindDataControls();
				OnCurrentRecordInvalid(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Circulation-aware tables get the detailed prompt from RelatedCirculationRecordsFound,
		/// and its answer is returned directly. Other tables get a one-record or many-record
		/// confirmation. Only DialogResult.Yes counts as sure.
		/// </summary>
		protected bool SureToDelete(ArrayList selectedItems)
		{
			bool sure;
			if (RelatedCirculationRecordsFound(this.dataDirectoryInfo, Entities.EntityTableName, Entities.PrimaryKeyColumn, selectedItems, null, out sure))
			{
				return sure;
			}
			else
			{
				string confirmStatement;
				if (selectedItems.Count == 1)
				{
					confirmStatement = "Are you sure you want to delete this record?  It will be permanently deleted.";
				}
				else
				{
					confirmStatement = "Are you sure you want to delete the " + selectedItems.Count.ToString() + " selected records?  Records will be permanently deleted.";
				}
				return QuickForms.DangerSure(confirmStatement) == DialogResult.Yes;
			}			
		}

		/// <summary>
		/// Only Items, Patrons and Pickup are checked; for any other table the method returns false
		/// with userSure false, so the caller uses its own prompt. A count query runs first, and
		/// when the count is not zero a fresh entity with the same filters is loaded. Returns true
		/// whenever related records exist, with userSure holding the user's answer. When
		/// multrelRows is given, rows are matched on RelatedMultrel_id and the message speaks of
		/// item records.
		/// </summary>
		public static bool RelatedCirculationRecordsFound(DataDirectoryInfo dataDirectoryInfo, EntityTableNames entityTableName, string primaryKeyColumn, ArrayList selectedItems, DataRow[] multrelRows, out bool userSure)
		{
			userSure = false;
			if (entityTableName == EntityTableNames.Items || 
				entityTableName == EntityTableNames.Patrons ||
				entityTableName == EntityTableNames.Pickup)
			{	//get all checkout records for selected items/patron records
				CheckoutData circEntity = GetCheckoutEntityWithWhereClause(dataDirectoryInfo, entityTableName, primaryKeyColumn, selectedItems, multrelRows);

				if (circEntity.Query.GetCount() == 0)
				{
					return false;
				}
				else
				{
					circEntity = GetCheckoutEntityWithWhereClause(dataDirectoryInfo, entityTableName, primaryKeyColumn, selectedItems, multrelRows);
					circEntity.Query.Load();
					Hashtable totalCircRecsPerPKHash = new Hashtable();
					Hashtable reservedCircRecsPerPKHash = new Hashtable();
					Hashtable checkedOutCircRecsPerPKHash = new Hashtable();
					int totalCircRecs = 0;
					int totalReservedCircRecs = 0;
					int totalCheckedoutCircRecs = 0;
					// Builds three tallies per key. Each row adds one to its key's total and makes
					// sure the reserved and checked-out entries exist as 0. Status O then adds to
					// checked out, H or A to reserved, and any other status to neither. For
					// example, rows for key 7 with statuses O, H and X give a total of 3, reserved
					// 1 and checked out 1.
					do
						{
							totalCircRecs++;
							int primaryKeyValue = multrelRows == null ? circEntity.RelatedRecord_id : circEntity.RelatedMultrel_id;
							totalCircRecsPerPKHash[primaryKeyValue] = totalCircRecsPerPKHash[primaryKeyValue] is int ? ((int) totalCircRecsPerPKHash[primaryKeyValue]) + 1 : 1;
							checkedOutCircRecsPerPKHash[primaryKeyValue] = checkedOutCircRecsPerPKHash[primaryKeyValue] is int ? ((int) checkedOutCircRecsPerPKHash[primaryKeyValue]) : 0;
							reservedCircRecsPerPKHash[primaryKeyValue] = reservedCircRecsPerPKHash[primaryKeyValue] is int ? ((int) reservedCircRecsPerPKHash[primaryKeyValue]) : 0;
							switch (circEntity.s_Status)
							{
								case "O":
									checkedOutCircRecsPerPKHash[primaryKeyValue] = checkedOutCircRecsPerPKHash[primaryKeyValue] is int ? ((int) checkedOutCircRecsPerPKHash[primaryKeyValue]) + 1 : 1;
									totalCheckedoutCircRecs++;
									break;
								case "H":
								case "A":
									reservedCircRecsPerPKHash[primaryKeyValue] = reservedCircRecsPerPKHash[primaryKeyValue] is int ? ((int) reservedCircRecsPerPKHash[primaryKeyValue]) + 1 : 1;
									totalReservedCircRecs++;
									break;
								default:
									break;
							}
					}
					while (circEntity.MoveNext());

					StringBuilder customMessage = new StringBuilder();
					string recType = (multrelRows == null ? (selectedItems.Count == 1 ? "this record" : "the " + selectedItems.Count.ToString() + " selected records") : (multrelRows.Length == 1 ? "this item record" : "the " + multrelRows.Length.ToString() + " selected item records"));
					
					customMessage.Append("Related circulation records exist. Deleting " + recType + " will cause all related circulation records to be deleted as well. They will not even show up in patron activity reports as the checkout history for " + recType + " will be deleted. " + Environment.NewLine + Environment.NewLine);
					// The intro wording depends on how many distinct keys have circulation rows
					// and on how many records or item records were selected.
					string detailIntro = multrelRows == null ? (totalCircRecsPerPKHash.Count == 1 ? (selectedItems.Count == 1 ? "Related circulation record details:" : "1 selected record has related circulation record(s):") : totalCircRecsPerPKHash.Count.ToString() + " selected records have related circulation records:") : (totalCircRecsPerPKHash.Count == 1 ? (multrelRows.Length == 1 ? "Related circulation record details:" : "1 selected item record has related circulation record(s):") : totalCircRecsPerPKHash.Count.ToString() + " selected item records have related circulation records:");
					customMessage.Append(detailIntro + Environment.NewLine);
					if (multrelRows == null)
					{
						int count = 0;
						foreach (int primaryKeyValue in totalCircRecsPerPKHash.Keys)
						{
							string primaryKeyCaptionDisplay = EntitiesInfo.GetCaptionSummary(dataDirectoryInfo, entityTableName.ToString(), primaryKeyValue);
							customMessage.Append(primaryKeyCaptionDisplay + ": out of " + totalCircRecsPerPKHash[primaryKeyValue].ToString() + " circulation record(s), " + reservedCircRecsPerPKHash[primaryKeyValue].ToString() + " currently reserved and " + checkedOutCircRecsPerPKHash[primaryKeyValue].ToString() + " currently checked out." + Environment.NewLine);
							count++;
							// With more than 20 keys the list stops after 10 and sums up the rest.
							// For example, 25 keys print 10 lines and then "15 other selected
							// records...". With 20 or fewer keys, every key is listed.
							if (count >= 10 && totalCircRecsPerPKHash.Count > 20)
							{
								customMessage.Append((totalCircRecsPerPKHash.Count - count) + " other selected records also have related circulation records." + Environment.NewLine);
								break;
							}
						}
					}
					else
					{
						// In the multrel case only the overall totals are reported, not a line per
						// key.
						customMessage.Append("Out of " + totalCircRecs + " circulation record(s), " + totalReservedCircRecs + " currently reserved and " + 
							totalCheckedoutCircRecs + " currently checked out." + Environment.NewLine);
					}
					customMessage.Append(Environment.NewLine);
					// The closing question is chosen by the number of selected records. With one
					// selected record and multrel rows, it names the multrel row count instead.
					if (selectedItems.Count == 1)
					{
						if (multrelRows == null)
						{
							customMessage.Append("Are you sure you want to delete this record?  It and related data will be permanently deleted.");
						}
						else
						{
							customMessage.Append("Are you sure you want to permanently delete the " + multrelRows.Length.ToString() + " selected supplemental record(s) and related circulation records?");
						}
					}
					else
					{
						customMessage.Append("Are you sure you want to delete the " + selectedItems.Count.ToString() + " selected records?  Records and related data will be permanently deleted.");
					}
					userSure = (QuickForms.DangerSure(customMessage.ToString()) == DialogResult.Yes);
					return true;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Every selected row must hold an int in primaryKeyColumn, or in "id" for multrel rows,
		/// otherwise the cast throws. The keys go into an In filter narrowed to this table name and
		/// data directory, and only the three columns the caller reads are selected.
		/// </summary>
		private static CheckoutData GetCheckoutEntityWithWhereClause(DataDirectoryInfo dataDirectoryInfo, EntityTableNames entityTableName,
			string primaryKeyColumn, ArrayList selectedItems, DataRow[] multrelRows)
		{
			CheckoutData circEntity = new CheckoutData();
			circEntity.ConnectionString = dataDirectoryInfo.ConnectionStrings["checkout"];

			if (multrelRows == null)
			{
				ArrayList ids = new ArrayList();
				foreach (DataRow row in selectedItems)
				{
					ids.Add((int) row[primaryKeyColumn]);
				}
				circEntity.Where.RelatedRecord_id.Operator =  WhereParameter.Operand.In;
				circEntity.Where.RelatedRecord_id.Value = RedString.GetInClause(ids);
			}
			else
			{
				ArrayList ids = new ArrayList();
				foreach (DataRow row in multrelRows)
				{
					ids.Add((int) row["id"]);
				}
				circEntity.Where.RelatedMultrel_id.Operator =  WhereParameter.Operand.In;
				circEntity.Where.RelatedMultrel_id.Value = RedString.GetInClause(ids);
			}

			circEntity.Where.TableName.Operator = WhereParameter.Operand.Equal;
			circEntity.Where.TableName.Value = entityTableName.ToString();
			circEntity.Where.DatabaseName.Operator = WhereParameter.Operand.Equal;
			circEntity.Where.DatabaseName.Value = dataDirectoryInfo.Name;
			circEntity.Query.AddResultColumn("RelatedRecord_id");
			circEntity.Query.AddResultColumn("RelatedMultrel_id");
			circEntity.Query.AddResultColumn("Status");
			return circEntity;
		}

		/// <summary>
		/// Relationship links are removed before the record itself is deleted, but only for int
		/// keys, ethnology collections and the listed object-related tables.
		/// </summary>
		protected void CustomPreDelete(object primaryKeyValue)
		{
			if (primaryKeyValue is int && this.dataDirectoryInfo != null &&
				this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.Ethnology &&
				(this.Entities.EntityTableName == EntityTableNames.Catalog ||
				this.Entities.EntityTableName == EntityTableNames.Objectsview ||
				this.Entities.EntityTableName == EntityTableNames.ObjectsXReference ||
				this.Entities.EntityTableName == EntityTableNames.ObjectReproductions ||
				this.Entities.EntityTableName == EntityTableNames.ObjectMaterialsTechnique))
			{
				MassArcheologyLinkController.DeleteRelationshipLinks(this.dataDirectoryInfo, this.Entities.EntityTableName, (int) primaryKeyValue, false);
			}
		}

		private void DoSave(object key, object sender, EventArgs e)
		{
			DoSave();
		}

		private event DataUpdatedEventArgsDelegate dataUpdated;

		public event DataUpdatedEventArgsDelegate DataUpdated
		{
			add	{dataUpdated += value; }
			remove {dataUpdated -= value; }
		}

		/// <summary>
		/// Returns true only after the save and all follow-up steps complete. The three checks
		/// short-circuit in order, so a duplicate stops the save before the concurrent-change
		/// prompt is shown. A RedCancellationException from a trigger or event prompt ends the save
		/// with false and re-enters edit mode. Other exceptions are shown, published and also end
		/// with BeginEdit and false.
		/// </summary>
		public virtual bool DoSave()
		{
	
			// let autosave record always take priority over main record if possible
			if (this.ModuleActivator is ModuleFormWithMenu &&
				((ModuleFormWithMenu) this.ModuleActivator).AutosaveRecordVersionIsNotMostRecent)
			{
				DialogResult suresave = QuickForms.DangerSure("Do you want the autosave record to replace the more recently modified record?");
				if (suresave == DialogResult.No)
				{
					return false;
				}
			}
			try
			{
				ModuleActivator.SystemStatus.StartProgress(Language.TranslateMessage("Preparing to save record"));
				MainRedView.ValidateCurrentControl();
				
				if (IsDuplicateRecordFound() || CheckRecordChangedByAnotherUser() || DataEntryErrorsFound())
				{
					ModuleActivator.SystemStatus.FinishProgress();
					return false;
				}
				
				// The entities carry this module's mode only while the trigger lists are gathered
				// and are set back to ViewOnly right after.
				MainRedView.Entities.currentDataAccessMode = dataAccessMode;

				if (MainRedView is SummaryViewViewDesigner)
				{
					((SummaryViewViewDesigner)MainRedView).SummaryViewer.SavingRecord = true;
				}

				if (MainRedView is RedViewBase)
				{
					((RedViewBase)MainRedView).SavingRecord = true;
				}

				ArrayList triggers = MainRedView.Entities.GetTriggerInfoList(
					dataDirectoryInfo, ((GenericIdentity) RedSecurity.CurrentIdentity).Name, false);
				ArrayList eventTriggers = MainRedView.Entities.GetEventTriggerInfoList(dataDirectoryInfo);
				MainRedView.Entities.currentDataAccessMode = EDataAccessMode.ViewOnly;
				ModuleActivator.SystemStatus.FinishProgress();

				ArrayList eventLogResponses = new ArrayList();
				// Submodule entities skip the trigger prompt here and the trigger application
				// after the save. Each event trigger gets its own prompt, and the answers are kept
				// in order for ApplyEventTriggers.
				if (!(MainRedView.Entities is ISubmodule))
				{
					PromptForTriggersIfAppropriate(triggers);
				}
				if (eventTriggers.Count > 0)
				{
					eventLogResponses = PromptForEventTriggers(eventTriggers);
				}

				// Taken before Save and acted on after it by HandleReadablePrimaryKeyChanged.
				bool readablePrimaryKeyChanged = 
					MainRedView.Entities.PrepareForReadablePrimaryKeyChanged(dataDirectoryInfo);
				DataEntryPanel.BeforeSaving();
				ModuleActivator.SystemStatus.StartProgress(Language.TranslateMessage("Saving record"));

				// For a copy, reclassification is turned off for the save itself. It is done once
				// with Reclassify(false) after the copied data has been finished, and then turned
				// back on.
				if (dataAccessMode == EDataAccessMode.AddFromItemList)
				{
					MainRedView.Entities.ReclassifyOnSave = false;
				}
				MainRedView.Entities.Save(dataDirectoryInfo, true, ((GenericIdentity) RedSecurity.CurrentIdentity).Name);

				if (MainRedView is SummaryViewViewDesigner)
				{
					((SummaryViewViewDesigner)MainRedView).SummaryViewer.SavingRecord = false;
				}

				if (MainRedView is RedViewBase)
				{
					((RedViewBase)MainRedView).SavingRecord = false;
				}

				// These run in order after the save: supplementals follow a changed readable key,
				// copied and related data are written, the Biblio2 MARC step runs, then triggers
				// are applied. They still see the editing mode because the switch to Singleton
				// comes last.
				HandleReadablePrimaryKeyChanged(readablePrimaryKeyChanged);
				CopyRelatedDataNowThatSaveIsOfficial();

				PerformPostSaveActions();

				if (!(MainRedView.Entities is ISubmodule))
				{
					MainRedView.Entities.ApplyTriggers(triggers, dataDirectoryInfo, ((GenericIdentity) RedSecurity.CurrentIdentity).Name);
				}
				if (eventTriggers.Count > 0)
				{
					MainRedView.Entities.ApplyEventTriggers(eventLogResponses, dataDirectoryInfo, ((GenericIdentity) RedSecurity.CurrentIdentity).Name);
				}
				if (dataAccessMode == EDataAccessMode.AddFromItemList)
				{
					MainRedView.Entities.Reclassify(false);
					MainRedView.Entities.ReclassifyOnSave = true;
				}
				ModuleActivator.SystemStatus.FinishProgress();
				DataEntryPanel.AfterSaving();
				HandleItemListTriggersIfAppropriate(triggers);

				// After an add, the key the view assigned becomes current. All three editing modes
				// then return to Singleton, which reloads the record, and any other mode is kept.
				switch (DataAccessMode)
				{
					case EDataAccessMode.AddNew :
						CurrentPrimaryKeyValue = MainRedView.CurrentPrimaryKeyValue;
						SetDataAccessMode(EDataAccessMode.Singleton);
						break;
					case EDataAccessMode.AddFromItemList :
						CurrentPrimaryKeyValue = MainRedView.CurrentPrimaryKeyValue;
						SetDataAccessMode(EDataAccessMode.Singleton);
						break;
					case EDataAccessMode.Modify :
						SetDataAccessMode(EDataAccessMode.Singleton);
						break;
				}
				OnDataUpdated(new DataUpdatedEventArgs(this));

			}
			catch (RedCancellationException)
			{
				ModuleActivator.SystemStatus.FinishProgress();
				MainRedView.Entities.BeginEdit();
				return false;				
			}
			catch (Exception ex)
			{

				// A SqlException carried as the inner exception with number 2627 gets a short
				// fixed message; anything else shows the exception's own message. Both paths
				// publish the exception and return false.
				SqlException innerException = ex.InnerException as SqlException;
				if (innerException != null)
				{
					if (innerException.Number == 2627)
					{
						ModuleActivator.SystemStatus.FinishProgress();
						QuickForms.NormalMessage("The field already exists in the target table");
						ExceptionManager.Publish(ex);
						MainRedView.Entities.BeginEdit();
						return false;
					}
				}
				ModuleActivator.SystemStatus.FinishProgress();
				QuickForms.NormalMessage("The attempted save operation failed with the following error:" + Environment.NewLine + "[" + ex.Message + "]");
				ExceptionManager.Publish(ex);
				MainRedView.Entities.BeginEdit();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same flow as DoSave(), but dupRec reports whether the duplicate, concurrent-change or
		/// data-entry check stopped the save. dupRec stays false for every other outcome, including
		/// cancellation and exceptions. This version does not gather event triggers or change
		/// ReclassifyOnSave, and PromptToSaveIfNecessary uses it.
		/// </summary>
		public virtual bool DoSave(out bool dupRec)
		{
			dupRec = false; ;

			// let autosave record always take priority over main record if possible
			if (this.ModuleActivator is ModuleFormWithMenu &&
				((ModuleFormWithMenu) this.ModuleActivator).AutosaveRecordVersionIsNotMostRecent)
			{
				DialogResult suresave = QuickForms.DangerSure("Do you want the autosave record to replace the more recently modified record?");
				if (suresave == DialogResult.No)
				{
					return false;
				}
			}
			try
			{
				ModuleActivator.SystemStatus.StartProgress(Language.TranslateMessage("Preparing to save record"));
				MainRedView.ValidateCurrentControl();
				
				if (IsDuplicateRecordFound() || CheckRecordChangedByAnotherUser() || DataEntryErrorsFound())
				{
					ModuleActivator.SystemStatus.FinishProgress();
					dupRec = true;
					return false;
				}
				
				MainRedView.Entities.currentDataAccessMode = dataAccessMode;

				if (MainRedView is SummaryViewViewDesigner)
				{
					((SummaryViewViewDesigner)MainRedView).SummaryViewer.SavingRecord = true;
				}

				if (MainRedView is RedViewBase)
				{
					((RedViewBase)MainRedView).SavingRecord = true;
				}

				ArrayList triggers = MainRedView.Entities.GetTriggerInfoList(
					dataDirectoryInfo, ((GenericIdentity) RedSecurity.CurrentIdentity).Name, false);
				MainRedView.Entities.currentDataAccessMode = EDataAccessMode.ViewOnly;
				ModuleActivator.SystemStatus.FinishProgress();

				if (!(MainRedView.Entities is ISubmodule))
				{
					PromptForTriggersIfAppropriate(triggers);
				}

				bool readablePrimaryKeyChanged = 
					MainRedView.Entities.PrepareForReadablePrimaryKeyChanged(dataDirectoryInfo);
				DataEntryPanel.BeforeSaving();
				ModuleActivator.SystemStatus.StartProgress(Language.TranslateMessage("Saving record"));
				MainRedView.Entities.Save(dataDirectoryInfo, true, ((GenericIdentity) RedSecurity.CurrentIdentity).Name);

				if (MainRedView is SummaryViewViewDesigner)
				{
					((SummaryViewViewDesigner)MainRedView).SummaryViewer.SavingRecord = false;
				}

				if (MainRedView is RedViewBase)
				{
					((RedViewBase)MainRedView).SavingRecord = false;
				}

				HandleReadablePrimaryKeyChanged(readablePrimaryKeyChanged);
				CopyRelatedDataNowThatSaveIsOfficial();

				PerformPostSaveActions();

				if (!(MainRedView.Entities is ISubmodule))
				{
					MainRedView.Entities.ApplyTriggers(triggers, dataDirectoryInfo, ((GenericIdentity) RedSecurity.CurrentIdentity).Name);
				}
				ModuleActivator.SystemStatus.FinishProgress();
				DataEntryPanel.AfterSaving();
				HandleItemListTriggersIfAppropriate(triggers);

				switch (DataAccessMode)
				{
					case EDataAccessMode.AddNew :
						CurrentPrimaryKeyValue = MainRedView.CurrentPrimaryKeyValue;
						SetDataAccessMode(EDataAccessMode.Singleton);
						break;
					case EDataAccessMode.AddFromItemList :
						CurrentPrimaryKeyValue = MainRedView.CurrentPrimaryKeyValue;
						SetDataAccessMode(EDataAccessMode.Singleton);
						break;
					case EDataAccessMode.Modify :
						SetDataAccessMode(EDataAccessMode.Singleton);
						break;
				}
				OnDataUpdated(new DataUpdatedEventArgs(this));

			}
			catch (RedCancellationException)
			{
				ModuleActivator.SystemStatus.FinishProgress();
				MainRedView.Entities.BeginEdit();
				return false;				
			}
			catch (Exception ex)
			{

				SqlException innerException = ex.InnerException as SqlException;
				if (innerException != null)
				{
					if (innerException.Number == 2627)
					{
						ModuleActivator.SystemStatus.FinishProgress();
						QuickForms.NormalMessage("The field already exists in the target table");
						ExceptionManager.Publish(ex);
						MainRedView.Entities.BeginEdit();
						return false;
					}
				}
				ModuleActivator.SystemStatus.FinishProgress();
				QuickForms.NormalMessage("The attempted save operation failed with the following error:" + Environment.NewLine + "[" + ex.Message + "]");
				ExceptionManager.Publish(ex);
				MainRedView.Entities.BeginEdit();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Only for Biblio2 records that were just added, copied or modified. If no MARC row with
		/// tag 000 can be found for the record, the Red-to-MARC conversion is launched for it.
		/// </summary>
		private void PerformPostSaveActions()
		{
			if (this.Entities.EntityTableName == EntityTableNames.Biblio2 &&
				(DataAccessMode == EDataAccessMode.AddFromItemList || DataAccessMode == EDataAccessMode.AddNew || DataAccessMode == EDataAccessMode.Modify))
			{
				MarcController marcController = new MarcController(this.dataDirectoryInfo);
				MarcfmtData mfd = new MarcfmtData();
				mfd.ConnectionString = this.dataDirectoryInfo.ConnectionString;
				if (!(mfd.GetMarcfmtByRecordIDAndTag(
					(int) MainRedView.Entities.PrimaryKeyValue, "000", entitiesInfo.MasterEntityTableName)) ||
					mfd.RowCount == 0)
				{
					marcController.LaunchRedToMarc(
						this.Entities.EntityTableName, (int) this.MainRedView.Entities.PrimaryKeyValue, false);
				}
			}
		}

		/// <summary>
		/// Runs only when the readable key changed. Supplementals are updated, and when the panel
		/// keeps an objects list, its submodule keys are rewritten with the record's int key and
		/// the new readable key array.
		/// </summary>
		private void HandleReadablePrimaryKeyChanged(bool readablePrimaryKeyChanged)
		{
			if (readablePrimaryKeyChanged)
			{
				MainRedView.Entities.UpdateSupplementalsAfterReadablePrimaryKeyChanged(dataDirectoryInfo);
				if (this.DataEntryPanel is IObjectsListUpdater)
				{
					((IObjectsListUpdater) this.DataEntryPanel).ObjectsListUpdate.UpdateSubmoduleKeys((int) this.MainRedView.Entities.PrimaryKeyValue, this.MainRedView.Entities.ReadablePrimaryKeyArray);
				}
			}
		}

		/// <summary>
		/// Only after a Modify, not an add, that had triggers, and only when the panel's objects
		/// list has rows. The user is told, and the list's records are edited so that the
		/// supplementals pick up the new values.
		/// </summary>
		private void HandleItemListTriggersIfAppropriate(ArrayList triggers)
		{
			if (DataEntryPanel is IObjectsListUpdater &&
				DataAccessMode != EDataAccessMode.AddNew && 
				DataAccessMode != EDataAccessMode.AddFromItemList && triggers.Count > 0 &&
				((IObjectsListUpdater) DataEntryPanel).ObjectsListUpdate.RowCount > 0)
			{
				QuickForms.NormalMessage(
					"The [" + ModuleInfo.Caption + "] record has been saved.  The supplementals will now be updated to reflect the new information." );
				((IObjectsListUpdater) DataEntryPanel).ObjectsListUpdate.EditRecords(false);
			}
		}

		/// <summary>
		/// Runs the item list copy, the archeology links and the copy finishing, then copies
		/// autosave supplementals. The autosave copy applies only to Modify and AddNew launched
		/// from autosave. The current key text is parsed with TryParse, so a non-numeric key gives
		/// 0.
		/// </summary>
		private void CopyRelatedDataNowThatSaveIsOfficial()
		{
			CopyItemListIfAppropriate();
			SaveArcheologyRelationshipIfAppropriate();
			FinishCopyIfAppropriate();
			//if autosave data is available and saved info was an update, then copy the related supplemental info now that save is official
			if ((this.DataAccessMode == EDataAccessMode.Modify ||
				this.DataAccessMode == EDataAccessMode.AddNew) &&
				MainRedView.Entities.IsAutosaveLaunch &&
				this.MainRedView.Entities.AutosaveSupplementals != null)
			{
				int origId;
				int.TryParse(this.CurrentPrimaryKeyValue.ToString().Trim(), out origId);
				this.MainRedView.Entities.autosaveCopySupplementalData(this.dataDirectoryInfo, origId);
			}
		}

		/// <summary>
		/// Skipped outside the editing modes. It passes the panel's archeology changed values and
		/// the state info to the link controller.
		/// </summary>
		private void SaveArcheologyRelationshipIfAppropriate()
		{			
			if (DataAccessMode != EDataAccessMode.AddFromItemList && DataAccessMode != EDataAccessMode.AddNew && DataAccessMode != EDataAccessMode.Modify)
			{
				return;
			}
			MassArcheologyLinkController.SaveArcheologyRelationshipIfAppropriate(
				TableModuleInfo.DataDirectory, MainRedView.Entities, this.TableModuleInfo.StateInfo, 
				DataEntryPanel.ArcheologyChangedValues, true, true, false);
		}

		private void GetArcheologyChangedValues(out Hashtable changedValues)
		{
			changedValues = DataEntryPanel.ArcheologyChangedValues;
		}

		/// <summary>
		/// Runs only when state info carries a readable key array to copy from. For exhibit and
		/// loans lists the data is fetched per data directory and copied into this record's
		/// supplementals. For any list type the array is then cleared, so it is used once.
		/// </summary>
		private void CopyItemListIfAppropriate()
		{
			if (TableModuleInfo.StateInfo != null)
			{
				if (TableModuleInfo.StateInfo.ReadablePrimaryKeyArrayToCopyItemListOf != null)
				{
					SubModuleObjectsList objectsList = SubModuleObjectsListFactory.CreateObjectsList(this.ModuleInfo.ModuleName, dataDirectoryInfo);
					if (objectsList is ExhibitAndLoansObjectsListBase)
					{
						objectsList.DirectoryNames = ((ISubmodule) this.MainRedView.Entities).GetDirectoryNames(dataDirectoryInfo);
						Hashtable hashtable = ((ExhibitAndLoansObjectsListBase)objectsList).GetDataForCopy(TableModuleInfo.StateInfo.ReadablePrimaryKeyArrayToCopyItemListOf);
						if (hashtable != null)
						{
							foreach (DataDirectoryInfo info in hashtable.Keys)
							{
								this.MainRedView.Entities.CopyItemListSupplementalData(info, EntityTableNames.Objects, (SupplementalDataBase) hashtable[info]);
							}
						}
					} 
					TableModuleInfo.StateInfo.ReadablePrimaryKeyArrayToCopyItemListOf = null;
				}
			}
		}

		/// <summary>
		/// Casts CarryOverPrimaryKeyValue to int; at this point it still holds the copy source's
		/// key, as set up by DoCopyRecord.
		/// </summary>
		private void FinishCopyIfAppropriate()
		{
			if (DataAccessMode == EDataAccessMode.AddFromItemList)
			{
				MainRedView.Entities.FinishCopy(dataDirectoryInfo, (int) TableModuleInfo.CarryOverPrimaryKeyValue);
			}
		}

		/// <summary>
		/// Raised with only the module after a full save, and with a table name and key by the
		/// image and supplemental handlers.
		/// </summary>
		public virtual void OnDataUpdated(DataUpdatedEventArgs ea)
		{
			if (dataUpdated != null)
			{
				dataUpdated(this, ea);
			}
		}

		private void DoSaveAndClose(object key, object sender, EventArgs e)
		{
			DoSaveAndClose();
		}

		/// <summary>
		/// ActuallyClose closes only in Singleton mode. A failed or cancelled save leaves the
		/// editing mode in place, so the form stays open with the edit intact.
		/// </summary>
		public void DoSaveAndClose()
		{
			DoSave();
			ActuallyClose();
		}

		private void DoSaveAndAddAnother(object key, object sender, EventArgs e)
		{
			DoSaveAndAddAnother();
		}

		/// <summary>
		/// Starts a new add only when the save returned the module to Singleton.
		/// </summary>
		public void DoSaveAndAddAnother()
		{
			DoSave();
			if (DataAccessMode == EDataAccessMode.Singleton)
			{
				DoAdd();
			}
		}

		private void DoClose(object key, object sender, EventArgs e)
		{
			DoClose();
		}

		/// <summary>
		/// Closes the containing form in any mode; FindForm returns null when the module is not on
		/// a form.
		/// </summary>
		public void DoClose()
		{
			Form parent = FindForm();
			if (parent != null)
			{
			parent.Close();
			}
		}

		public void ActuallyClose()
		{
			if (DataAccessMode == EDataAccessMode.Singleton)
			{
				Form parent = FindForm();
				if (parent != null)
				{
				parent.Close();
				}
			}
		}
		#endregion

		#region Prompts and Messages
		/// <summary>
		/// An ActiveId of -1 means no default set is active. Any exception while reading the
		/// controller, including a null controller, clears the defaults text instead of failing.
		/// </summary>
		protected override void UpdateStatusInfo()
		{
			try
			{
				if (DefaultValuesController.ActiveId != -1)
				{
					ModuleActivator.SystemStatus.DefaultsStatus = 
						"Using Defaults:" + DefaultValuesController.ActiveName;
				}
				else
				{
					ModuleActivator.SystemStatus.DefaultsStatus = String.Empty;
				}
			}
			catch
			{
				ModuleActivator.SystemStatus.DefaultsStatus = String.Empty;
			}

			ModuleActivator.SystemStatus.DefaultTable = MainRedView.Entities.MasterEntityTableName;
		}

		/// <summary>
		/// Throws RedCancellationException when the user cancels; DoSave catches it and returns
		/// false. The overload below does the same against a given data directory.
		/// </summary>
		public void PromptForTriggersIfAppropriate(ArrayList triggers)
		{
			// Alert the creator that the values that they entered may have triggered other fields to be set automatically
			if (RedTriggerInfo.ShouldPromptUser(triggers))
			{
				FormPreApplyTriggersPrompt promptForm = new FormPreApplyTriggersPrompt(triggers, dataDirectoryInfo, Entities.EntityTableName);				
				promptForm.ShowDialog();
				if (promptForm.IsCancelled())
				{
					throw new RedCancellationException("Save canceled.");
				}
			}
		}

		public void PromptForTriggersIfAppropriate(ArrayList triggers, DataDirectoryInfo DataDirectoryInfo)
		{
			// Alert the creator that the values that they entered may have triggered other fields to be set automatically
			if (RedTriggerInfo.ShouldPromptUser(triggers))
			{
				FormPreApplyTriggersPrompt promptForm = new FormPreApplyTriggersPrompt(triggers, DataDirectoryInfo, Entities.EntityTableName);				
				promptForm.ShowDialog();
				if (promptForm.IsCancelled())
				{
					throw new RedCancellationException("Save canceled.");
				}
			}
		}

		/// <summary>
		/// Shows one dialog per event trigger, in list order. Cancelling any of them aborts the
		/// whole save, even after earlier ones were answered. The returned answers line up with the
		/// triggers by index.
		/// </summary>
		public ArrayList PromptForEventTriggers(ArrayList triggers)
		{
			ArrayList responses = new ArrayList();
			foreach (RedTriggerInfo trigger in triggers)
			{
				FormEventLogTriggersPrompt promptForm = new FormEventLogTriggersPrompt(trigger, dataDirectoryInfo, Entities.MasterEntityTableName);
				promptForm.ShowDialog();
				if (promptForm.IsCancelled())
				{
					throw new RedCancellationException("Save canceled.");
				}
				else
				{
					responses.Add(promptForm.answers);
				}
			}
			return responses;
		}

		public ArrayList PromptForEventTriggers(ArrayList triggers, DataDirectoryInfo DataDirectoryInfo)
		{
			ArrayList responses = new ArrayList();
			foreach (RedTriggerInfo trigger in triggers)
			{
				FormEventLogTriggersPrompt promptForm = new FormEventLogTriggersPrompt(trigger, DataDirectoryInfo, Entities.MasterEntityTableName);
				promptForm.ShowDialog();
				if (promptForm.IsCancelled())
				{
					throw new RedCancellationException("Save canceled.");
				}
				else
				{
					responses.Add(promptForm.answers);
				}
			}
			return responses;
		}

		/// <summary>
		/// Returns true only when the user chose to save and one of the pre-save checks stopped it.
		/// Declining, having no changes, being in Singleton, a successful save and a save that
		/// threw all give false.
		/// </summary>
		public bool PromptToSaveIfNecessary()
		{
			if (DataAccessMode != EDataAccessMode.Singleton)
			{
				MainRedView.ValidateCurrentControl();
			}
			if (MainRedView.Entities.DataHasChanged() && 
				DataAccessMode != EDataAccessMode.Singleton)
			{
				DialogResult saveYesOrNo = QuickForms.Sure("Do you want to save your changes?");
				if (saveYesOrNo == DialogResult.Yes)
				{
					bool dupRec = false;
					DoSave(out dupRec);
					if (dupRec)
					{
						return true;
					} 
				}
			}
			return false;
		}
		private void DoCancelEdit(object key, object sender, EventArgs e)
		{
			DoCancelEdit();
		}

		/// <summary>
		/// In the add modes the edit is cancelled and the record marked invalid, but the mode stays
		/// as it was. Modify returns to Singleton and refreshes. A SingleRecordModule in Singleton
		/// then closes its form.
		/// </summary>
		public virtual void DoCancelEdit()
		{
			switch (DataAccessMode)
			{
				case EDataAccessMode.AddNew		:
				case EDataAccessMode.AddFromItemList:
					MainRedView.Entities.CancelEdit();
					DataEntryPanel.BindDataControls();
					OnCurrentRecordInvalid(EventArgs.Empty);
					break;
				case EDataAccessMode.Modify	:
					SetDataAccessMode(EDataAccessMode.Singleton);
					DoRefresh();
					break;
			}
			if (DataAccessMode == EDataAccessMode.Singleton)
			{
				Form parent = FindForm();
				if (parent != null && this is SingleRecordModule)
				{
					parent.Close();
				}
			}

		}
		#endregion
		#region Refreshing Operations
		/// <summary>
		/// Sets the no-records feedback flag before the refresh.
		/// </summary>
		public override void DoRefreshModule()
		{
			TableModuleInfo.UserNeedsFeedbackIfNoRecords = true;
			DoRefresh(false);
		}

		/// <summary>
		/// The base refresh ignores its argument and reloads the current record.
		/// </summary>
		public virtual void DoRefresh(bool refreshOnlyChangesIfPossible)
		{
			LoadRecordDetails();
		}

		/// <summary>
		/// Marshals to the control's thread if needed. Exceptions during the refresh are published
		/// rather than thrown to the caller.
		/// </summary>
		public void DoRefresh()
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new VoidDelegate(ActuallyDoRefresh));
			}
			else
			{
				ActuallyDoRefresh();
			}
		}

		protected void ActuallyDoRefresh()
		{
			try
			{
				DoRefresh(true);
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}
		}

		public void RefreshCurrentRecord()
		{
			LoadRecordDetails();
		}

		/// <summary>
		/// These loaders each update one viewer for the current key without reloading the record,
		/// and each casts the key to int.
		/// </summary>
		public void LoadRecordSupplementals()
		{
			if (SupplementalsViewer != null)
			{
				SupplementalsViewer.ViewSupplementals.LoadRecordId((int) CurrentPrimaryKeyValue, Entities.ReadablePrimaryKeyArray);
			}
			if (Supp2sViewer != null)
			{
				Supp2sViewer.ViewSupp2s.LoadRecordId((int) CurrentPrimaryKeyValue);
			}
		}

		public void LoadRecordImages()
		{
			if (ImagesViewer != null)
			{
				ImagesViewer.ImageViewer.LoadImageKey(DataEntryPanel.ImageLinkValue);
				ImagesViewer.ImageViewer.SetRecordTitle(DataEntryPanel.SummaryViewPanel.SummaryText);
			}
		}

		// Set the primary key within the multimdeia control
		public void LoadRecordMultimedia()
		{
			if (MultimediaViewer != null) 
			{
				try
				{
					// Exceptions from setting the media keys are swallowed here, unlike the same
					// call in LoadRecordDetails.
					MultimediaViewer.MultimediaViewer.SetMediaKeys(entitiesInfo.MasterEntityTableName, (int) currentPrimaryKeyValue, dataDirectoryInfo, entitiesInfo);
				}
				catch{}
			}
		}

		/// <summary>
		/// When called from another thread, it re-enters itself on the panel's thread and returns.
		/// The view is shown first, and a missing key on either side is then set to -1 so the int
		/// casts below do not meet null. The dependent viewers load in order, and
		/// HandleRecordDetailsLoaded finishes with defaults and binding.
		/// </summary>
		protected virtual void LoadRecordDetails()
		{
			if (DataEntryPanel.InvokeRequired)
			{
				DataEntryPanel.Invoke(new VoidDelegate(LoadRecordDetails));
				return;
			}

			MainRedView.Show(currentPrimaryKeyValue);

			// For example, after entering AddNew the key is null, the view shows a blank record
			// and the key becomes -1. Likewise, if the view leaves its own key null after being
			// asked for key 42, the module key also becomes -1.
			if (CurrentPrimaryKeyValue == null || MainRedView.CurrentPrimaryKeyValue == null)
			{
				CurrentPrimaryKeyValue = -1;
			}

			if (Supp2sViewer != null)
			{
				Supp2sViewer.ViewSupp2s.LoadRecordId((int) CurrentPrimaryKeyValue);
			}
			if (DataEntryPanel != null)
			{
				DataEntryPanel.Show(currentPrimaryKeyValue);
			}
			if (SupplementalsViewer != null)
			{
				SupplementalsViewer.ViewSupplementals.LoadRecordId((int) CurrentPrimaryKeyValue, dataEntryPanel.SummaryViewPanel.ReadablePrimaryKeyArray);
			}
			if (ImagesViewer != null)
			{
				ImagesViewer.ImageViewer.LoadImageKey(DataEntryPanel.ImageLinkValue);
				ImagesViewer.ImageViewer.SetRecordTitle(DataEntryPanel.SummaryViewPanel.SummaryText);
			}
			if (MultimediaViewer != null)
			{
				MultimediaViewer.MultimediaViewer.SetMediaKeys(entitiesInfo.MasterEntityTableName, (int) currentPrimaryKeyValue, dataDirectoryInfo, entitiesInfo);
			}
			if (DataEntryPanel is IAssociationPanelProvider)
			{
				((IAssociationPanelProvider) DataEntryPanel).AssociationPanel.LoadAssociatedRecords(dataDirectoryInfo, DataEntryPanel.MainRedView.Entities);
			}
			HandleRecordDetailsLoaded();
		}

		public virtual bool DataHasChanged()
		{
			return MainRedView.Entities.DataHasChanged();
		}

		private void MainRedViewInfoTextManager_InfoTextChanged(object sender, EventArgs e)
		{
			InfoTextManager.Merge(MainRedView.InfoTextManager);
		}

		/// <summary>
		/// Runs after each load. AddNew gets the full default layering, while AddFromItemList gets
		/// only the state info values. Carry-over from the parent applies in the add modes, and in
		/// Modify only when the CarryOverFromParentReadOnly option is on. Binding comes last so
		/// that the controls show the applied values.
		/// </summary>
		protected virtual void HandleRecordDetailsLoaded()
		{
			if (DataAccessMode == EDataAccessMode.AddNew)
			{
				ApplyDefaultValues();
			}
			if (DataAccessMode == EDataAccessMode.AddFromItemList)
			{
				ApplyStateInfoDefaultValues();
			}

			if (DataAccessMode == EDataAccessMode.AddFromItemList || DataAccessMode == EDataAccessMode.AddNew ||
				(DataAccessMode == EDataAccessMode.Modify && SystemOptions.Instance.CarryOverFromParentReadOnly))
			{
				DataEntryPanel.SummaryViewPanel.ApplyCarryOverFromParentValues(false);
			}
			MainRedView.LoadRelatedFields();
			MainRedView.SearchKeywords = this.SearchKeywords;
			DataEntryPanel.BindDataControls();
		}
		#endregion

		#region Event Handlers
		private void LinkLabelCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DoCancelEdit();
		}

		private void LinkLabelSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DoSave();
		}

		private void LinkLabelSaveAndClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DoSaveAndClose();
		}

		private void LinkLabelSaveandAddAnother_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DoSaveAndAddAnother();
		}

		/// <summary>
		/// Raises DataUpdated for the image table, then saves the entities when a saved record is
		/// being viewed in Singleton. In the editing modes the change is left to the normal save.
		/// </summary>
		protected virtual void ImageControl_ImageDataUpdated(object sender, EventArgs e)
		{
			OnDataUpdated(new DataUpdatedEventArgs(this, EntityTableNames.DigitalImages.ToString(), MainRedView.CurrentPrimaryKeyValue));
			if (DataAccessMode == EDataAccessMode.Singleton && CurrentPrimaryKeyIsValid)
			{
				MainRedView.Entities.Save(dataDirectoryInfo, ((GenericIdentity) RedSecurity.CurrentIdentity).Name, true, true);
			}
		}

		protected virtual void SupplementalsViewer_DataUpdated(object sender, EventArgs e)
		{
			OnDataUpdated(new DataUpdatedEventArgs(this, EntityTableNames.Supplementals.ToString(), MainRedView.CurrentPrimaryKeyValue));
		}
		#endregion
		#region Special Actions

		/// <summary>
		/// Uses the readable key by default, but series, file unit and biblio records use their
		/// archive number's full number instead. Grid modules pass their current scope, and other
		/// modules a scope for the whole table. Errors are shown as text.
		/// </summary>
		private void DoFindingAidSGML(object key, object sender, EventArgs e)
		{
			try
			{
				string primaryKeyValue = this.DataEntryPanel.SummaryViewPanel.ReadablePrimaryKeyValue;
				PortableDataScope scope = null;
				if (this is BaseGridModule)
				{
					scope = ((BaseGridModule) this).CreatePortableDataScopeFromModule();
				}
				else
				{
					scope = new PortableDataScope(this.dataDirectoryInfo, this.Entities.EntityTableName);
				}
				switch (this.entitiesInfo.MasterEntityTableName.ToLower())
				{
					case "series":
						ArchiveNumbers series = ((SeriesData) MainRedView.Entities.MasterEntity).GetArchiveNumber();
						primaryKeyValue = series.FullNumber;
						break;
					case "fileunit":
						ArchiveNumbers fileunit = ((FileUnitData) MainRedView.Entities.MasterEntity).GetArchiveNumber();
						primaryKeyValue = fileunit.FullNumber;
						break;
					case "biblio":
						ArchiveNumbers biblio = ((BiblioData) MainRedView.Entities.MasterEntity).GetArchiveNumber();
						primaryKeyValue = biblio.FullNumber;
						break;
					default:
						break;
				}

				FormFindingAidSGML ffa = new FormFindingAidSGML(primaryKeyValue, MainRedView.Entities.MasterEntityTableName, this.dataDirectoryInfo, scope);
				ffa.ShowDialog();
			}
			catch (Exception ex)
			{
				QuickForms.ShowOutput("[" + ex.ToString() + "]");
			}
		}

		public void GiveFirstControlFocus()
		{
			MainRedView.GiveFirstControlFocus();
		}

		/// <summary>
		/// Notifies subscribers, then pushes the keywords to the summary panel when one exists.
		/// </summary>
		protected virtual void OnSearchKeywordsChanged(EventArgs ea)
		{
			if (searchKeywordsChanged != null)
			{
				searchKeywordsChanged(this, ea);
			}

			if (DataEntryPanel != null && DataEntryPanel.SummaryViewPanel != null)	
			{
				DataEntryPanel.SummaryViewPanel.SearchKeywords = SearchKeywords;
			}
		}
		#endregion
		#region DataEntryPanel Operations
		private string potentialDataEntryErrorsRecordType;
		private DataEntryError[] potentialDataEntryErrors;
		/// <summary>
		/// Cached per record type: recomputed only on first read or when the record type differs
		/// from the cached one. Every field of the main and sister tables whose requirement for
		/// that type is not No becomes a DataEntryError.
		/// </summary>
		public DataEntryError[] PotentialDataEntryErrors
		{
			get 
			{
				if (potentialDataEntryErrors == null ||
					potentialDataEntryErrorsRecordType != MainRedView.Entities.GetRecordType(dataDirectoryInfo))
				{
					potentialDataEntryErrorsRecordType = MainRedView.Entities.GetRecordType(dataDirectoryInfo);
					ArrayList dataEntryErrorsArray = new ArrayList();
					foreach (string tableName in Entities.MainAndSisterTableNames)
					{
						foreach (FieldMetadataManager fmm in dataDirectoryInfo[tableName].FieldData.FieldMetadataManagerSortedList.Values)
						{
							if (fmm[potentialDataEntryErrorsRecordType].Required != 
								DataEntryError.RequirementTypes.No.ToString())
							{
								DataEntryError dee = new DataEntryError(fmm[potentialDataEntryErrorsRecordType]);
								if (dee.RequirementType != DataEntryError.RequirementTypes.No)
								{
									dataEntryErrorsArray.Add(dee);
								}
							}
						}
					}
					potentialDataEntryErrors = new DataEntryError[dataEntryErrorsArray.Count];
					for (int i = 0; i < dataEntryErrorsArray.Count; i++)
					{
						potentialDataEntryErrors[i] = (DataEntryError) dataEntryErrorsArray[i];
					}
				}
				return potentialDataEntryErrors;
			}
		}

		/// <summary>
		/// Views that are not RedViewBase never report errors.
		/// </summary>
		public bool DataEntryErrorsFound()
		{
			return MainRedView is RedViewBase && ((RedViewBase) MainRedView).DataEntryErrorsFound(PotentialDataEntryErrors);
		}

		/// <summary>
		/// Applies only in Modify mode, for a RedViewBase view whose entities have both change-date
		/// and change-by columns. The stored record is reloaded, and its ChangeDate is compared
		/// with the date read when editing began. A record that is no longer found, with no rows,
		/// counts as unchanged.
		/// </summary>
		public bool CheckRecordChangedByAnotherUser()
		{
			bool changedByAnotherUser = false;
			bool runCheck = false;
			if (DataAccessMode == EDataAccessMode.Modify && MainRedView is RedViewBase)
			{
				if (!RedString.Empty(MainRedView.Entities.ChangeDateColumn) && 
					!RedString.Empty(MainRedView.Entities.ChangeByColumn))
				{
					runCheck = true;
				}
			}

			if (runCheck)
			{
				EntitiesInfo entitiesInfo = 
					EntitiesInfoFactory.CreateEntitiesInfo(MainRedView.Entities.EntityTableName);
				entitiesInfo.ConnectionString = MainRedView.Entities.ConnectionString;
				entitiesInfo.LoadByPrimaryKey(MainRedView.Entities.PrimaryKeyValue);
				if (entitiesInfo.MasterEntity.RowCount > 0)
				{
					changedByAnotherUser = entitiesInfo.ChangeDate != MainRedView.Entities.OriginalChangeDate;
				}
				// Returns true, which stops the save, when the dates differ and the user does not
				// answer Yes. For example, if editing began at 10:00 and another user saved at
				// 10:05, answering No returns true.
				return changedByAnotherUser && 
					QuickForms.Sure(GetRecordChangedByAnotherUserMessage(entitiesInfo.ChangeBy)) != DialogResult.Yes;
			}
			return changedByAnotherUser;
		}

		private string GetRecordChangedByAnotherUserMessage(string changeBy)
		{
			return "Another user, [" + changeBy + "], has saved changes to this record since you began modifying.  " + Environment.NewLine +
				"Do you want to save your changes instead?  If you click 'Yes', the changes made by [" + changeBy + "] will be lost.";
		}
		
		/// <summary>
		/// Checks the readable key in the add modes and Modify. An add finds a duplicate if any
		/// stored row has the same readable key. Modify ignores rows carrying the record's own int
		/// key and never counts Items rows. The alternate-directory check is added, and the message
		/// is shown here, so callers only read the result.
		/// </summary>
		public bool IsDuplicateRecordFound()
		{
			//need to do custom dup checking on some submodules that have a user defined primary key (chronology) because dup keys are ok 
			bool duplicateRecordFound = false;

			if (DataAccessMode == EDataAccessMode.AddNew || 
				DataAccessMode == EDataAccessMode.AddFromItemList ||
				DataAccessMode == EDataAccessMode.Modify)
			{
				if (MainRedView is RedViewBase)
				{
					EntitiesInfo existingEntitiesInfo = 
						EntitiesInfoFactory.CreateEntitiesInfo(MainRedView.Entities.EntityTableName);

					existingEntitiesInfo.ConnectionString = MainRedView.Entities.ConnectionString;
					existingEntitiesInfo.LoadByReadableKeyArray(MainRedView.Entities.ReadablePrimaryKeyArray);
					if (DataAccessMode == EDataAccessMode.AddNew || DataAccessMode == EDataAccessMode.AddFromItemList)
					{
						duplicateRecordFound = existingEntitiesInfo.MasterEntity.RowCount > 0;
					}
					else if (existingEntitiesInfo.MasterEntity.RowCount > 0)
					{	//save and edit mode,  then have to look for dups that aren't current record
						// Walks from the first row and stops at the first row whose int key
						// differs; rows with null or non-int keys are not counted.
						existingEntitiesInfo.MasterEntity.Rewind();
						do
						{
							if (existingEntitiesInfo.MasterEntity.GetColumn(existingEntitiesInfo.PrimaryKeyColumn) != null 
								&& MainRedView.Entities.MasterEntity.GetColumn(existingEntitiesInfo.PrimaryKeyColumn) != null
								&& existingEntitiesInfo.MasterEntity.GetColumn(existingEntitiesInfo.PrimaryKeyColumn) is int
								&& MainRedView.Entities.MasterEntity.GetColumn(existingEntitiesInfo.PrimaryKeyColumn) is int
								&& (int) existingEntitiesInfo.MasterEntity.GetColumn(existingEntitiesInfo.PrimaryKeyColumn) 
								!= (int) MainRedView.Entities.MasterEntity.GetColumn(existingEntitiesInfo.PrimaryKeyColumn)
								&& existingEntitiesInfo.EntityTableName != EntityTableNames.Items)
							{
								duplicateRecordFound = true;
							}
						}
						while (existingEntitiesInfo.MasterEntity.MoveNext() && !duplicateRecordFound);
					}
					duplicateRecordFound = duplicateRecordFound || SpecialAlternateDuplicateFound();
					if (duplicateRecordFound)
					{
						QuickForms.NormalMessage(GetDuplicateRecordMessage());
					}
				}
			}
			return duplicateRecordFound;
		}

		/// <summary>
		/// Applies only to Collections directories editing Objects whose connection differs from
		/// the one registered as ALTOBJ. Each table share whose key contains ALTOBJ, in any letter
		/// case, points to another data directory. That directory's table is checked with the same
		/// add and modify rules, and the method returns on the first hit.
		/// </summary>
		private bool SpecialAlternateDuplicateFound()
		{
			if ((this.dataDirectoryInfo.Category == "Collections")
				&& (this.MainRedView.Entities.EntityTableName == EntityTableNames.Objects)
				&& (this.dataDirectoryInfo.ConnectionString != this.dataDirectoryInfo.ConnectionStrings["ALTOBJ"]))
			{
				foreach (string relation in this.dataDirectoryInfo.TableShares.Keys)
				{
				if (relation.ToUpper().Contains("ALTOBJ".ToUpper()))
					{
						DataDirectoryInfo did = (DataDirectoryInfo)
							SystemMetadata.Instance[(string) this.dataDirectoryInfo.TableShares[relation]];
						if (did != null)
						{
							EntitiesInfo existingEntitiesInfo =
								EntitiesInfoFactory.CreateEntitiesInfo(MainRedView.Entities.EntityTableName);

							existingEntitiesInfo.ConnectionString = did.ConnectionString;
							existingEntitiesInfo.LoadByReadableKeyArray(MainRedView.Entities.ReadablePrimaryKeyArray);
							if (DataAccessMode == EDataAccessMode.AddNew || DataAccessMode == EDataAccessMode.AddFromItemList)
							{
								if (existingEntitiesInfo.MasterEntity.RowCount > 0)
								{
									return true;
								}
							}
							else if (existingEntitiesInfo.MasterEntity.RowCount > 0)
							{	//save and edit mode,  then have to look for dups that aren't current record
								existingEntitiesInfo.MasterEntity.Rewind();
								do
								{
									if (existingEntitiesInfo.MasterEntity.GetColumn(existingEntitiesInfo.PrimaryKeyColumn) != null 
										&& MainRedView.Entities.MasterEntity.GetColumn(existingEntitiesInfo.PrimaryKeyColumn) != null
										&& existingEntitiesInfo.MasterEntity.GetColumn(existingEntitiesInfo.PrimaryKeyColumn) is int
										&& MainRedView.Entities.MasterEntity.GetColumn(existingEntitiesInfo.PrimaryKeyColumn) is int
										&& (int) existingEntitiesInfo.MasterEntity.GetColumn(existingEntitiesInfo.PrimaryKeyColumn) 
										!= (int) MainRedView.Entities.MasterEntity.GetColumn(existingEntitiesInfo.PrimaryKeyColumn))
									{
										return true;
									}
								}
								while (existingEntitiesInfo.MasterEntity.MoveNext());
							}
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Lists the readable key columns with their labels and values, writing "blank" for a null
		/// value. With two keys the result is "A record already exists with [Number] of '[12]'] and
		/// [Year] of '[1900]'.  New records must be unique." For a column with no label, the last
		/// eight characters are removed instead, which is the length of the "], and [" separator.
		/// </summary>
		private string GetDuplicateRecordMessage()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("A record already exists with [");
			for (int i = 0; i < MainRedView.Entities.ReadablePrimaryKeyArray.Length; i++)
			{
				if (MainRedView.Entities.ReadablePrimaryKeyArray.Length == 2)
				{
					if (i == 1)
					{ 
						sb.Append("] and [");
					}
				}
				else if (i > 0)
				{
					if (i == MainRedView.Entities.ReadablePrimaryKeyArray.Length - 1)
					{
						sb.Append("], and [");
					}
					else
					{
						sb.Append("], ");
					}
				}

				string valueInString = "blank";
				if (dataDirectoryInfo[Entities.MasterEntityTableName].FieldData[
					MainRedView.Entities.ReadablePrimaryKeyColumnArray[i]].AnyLabel != String.Empty)
				{
					if (MainRedView.Entities.ReadablePrimaryKeyArray[i] != null)
					{
						valueInString = MainRedView.Entities.ReadablePrimaryKeyArray[i].ToString().Trim();
					}

					sb.Append(
						dataDirectoryInfo[Entities.MasterEntityTableName].FieldData[
						MainRedView.Entities.ReadablePrimaryKeyColumnArray[i]].AnyLabel + 
						"] of '[" + 
						valueInString + "]'");
				}
				else
				{
					sb.Remove(sb.Length - 8, 8);
				}
			}
			sb.Append(".  New records must be unique.");
			return sb.ToString();
		}
		#endregion
		#region Delegates
		/// <summary>
		/// The signature of DataUpdated handlers. VoidDelegate is used to pass parameterless
		/// methods to Invoke.
		/// </summary>
		public delegate void DataUpdatedEventArgsDelegate(object sender, DataUpdatedEventArgs ev);
		protected delegate void VoidDelegate();
		#endregion
	}
}
