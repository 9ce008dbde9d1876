/*
 * Manages the grid module's filters, tag sets, list-view switching and export and print for the
 * module's master entity. Menu handlers with a (key, sender, e) signature call public methods,
 * which update the filter controller, get controller or tag set activator and then call
 * PerformDataLoad to reload the grid. The activatingFilter and activatingTag flags are set while a
 * filter or tag set is being applied, so DoSetNewView and the tag set event handlers do not start
 * their own reloads at the same time. The currentViewChanger property holds the active list view
 * and recordToGet holds a record taken before a view or filter change.
 * TableModuleInfo.FilterIdToUse and TagSetIdToUse each hold an id that is used once and then set
 * back to -1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using DevExpress.LookAndFeel;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraExport;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.ImportExport;
using Alvavik.BusinessHybrid.Security;
using Alvavik.FoxProInteroperability;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Transfer;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Modules
{	
	public partial class BaseGridModule : ListModuleBase
	{
		#region Properties
		/// <summary>
		/// Keeps the view combo box in step with the filter. The filter becomes the current view
		/// only when useFilterColumns is true and the filter's mode is AllFilterColumns.
		/// ClearFilter passes false, so clearing never selects the filter.
		/// </summary>
		protected override void UpdateViewComboBox(bool useFilterColumns)
		{
			this.SuspendLoad();
			if ( (this.filterController.Filter != null) && (this.filterController.Filter.Columns.Count > 0) )
			{
				this.manageViewComboBox.AddFilterItem(this.filterController.Filter);

				if ( (useFilterColumns) && (this.filterController.Filter.ViewMode == FilterDataViewMode.AllFilterColumns) )
				{
					this.currentViewChanger = this.filterController.Filter;
				}
			}
			else
			{
				this.manageViewComboBox.RemoveFilterItem();

				// The filter is gone but the view still points at a Filter, so the view falls back
				// to the last non-filter view, and then to the default if that is null.
				if (this.currentViewChanger is BusinessHybrid.Filter)
				{				
					this.currentViewChanger = this.LastNonFilterListView;
				}
				if (this.currentViewChanger == null)
				{				
					this.currentViewChanger = this.DefaultListView;
				}
			}

			this.ResumeLoad();
		}

		/// <summary>
		/// Refreshes the built-in, personal and shared filter nodes on the main form, and does
		/// nothing when the activator is not a MainForm.
		/// </summary>
		public void RefreshFilterTreeNodes()
		{
			if (this.ModuleActivator is MainForm)
			{
				((MainForm)this.ModuleActivator).RefreshModuleOptions(null, new string[] { TableModuleInfo.BuiltInFiltersNodeTag.ToString(), TableModuleInfo.MyFiltersNodeTag.ToString(), TableModuleInfo.SharedFiltersNodeTag.ToString() });
			}
		}

		protected void DoFilter(object key, object sender, EventArgs e)
		{
			// Passes -1, the value the module uses elsewhere to mean no stored filter id.
			EditFilter(-1);
		}

		/// <summary>
		/// Goes ahead only when exactly one row loads for the id and the user confirms. Returns
		/// true only when the row was marked deleted and saved.
		/// </summary>
		public bool DeleteFilter(int filterId)
		{
			FiltersData target = new FiltersData();
			target.ConnectionString = TableModuleInfo.DataDirectory.ConnectionStrings[TableModuleInfo.MasterEntityTableName];
			
			target.LoadByPrimaryKey(filterId);
			
			if ( (target.RowCount == 1) && (DialogResult.Yes == QuickForms.Sure("Are you sure you want to permanently delete '[" + target.FilterName + "]' filter?")) )
			{
				// When the filter being deleted is the one in use, it is cleared first so the grid
				// reloads without it.
				if ( (this.FilterController.Filter != null) && (this.FilterController.Filter.FilterData != null) && (this.FilterController.Filter.FilterData.Id == filterId) )
				{
					this.ClearFilter();
				}

				target.MarkAsDeleted();
				target.Save();

				RefreshFilterTreeNodes();

				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// The result of UpdateFilter goes into activatingFilter, and the filter tree is refreshed
		/// whether or not it succeeded. On success the three Should flags are reset and feedback
		/// for empty results is requested before ApplyFilter reloads.
		/// </summary>
		public void EditFilter(int filterId)
		{
			this.activatingFilter = this.filterController.UpdateFilter(filterId);
			
			RefreshFilterTreeNodes();

			if (!this.activatingFilter)
			{
				return;
			}
			
			this.ShouldClearFilter = false;
			this.ShouldClearTagSet = false;
			this.ShouldKeepListView = false;

			TableModuleInfo.UserNeedsFeedbackIfNoRecords = true;

			this.ApplyFilter();
		}

		/// <summary>
		/// Follows the same order as EditFilter, but with a new filter created for the given scope.
		/// </summary>
		public void CreateNewFilter(RecordSetViewScope viewScope)
		{
			this.activatingFilter = this.filterController.CreateNewFilter(viewScope);

			RefreshFilterTreeNodes();

			if (!this.activatingFilter)
			{
				return;
			}
			
			this.ShouldClearFilter = false;
			this.ShouldClearTagSet = false;
			this.ShouldKeepListView = false;

			TableModuleInfo.UserNeedsFeedbackIfNoRecords = true;

			this.ApplyFilter();
		}

		/// <summary>
		/// A pending FilterIdToUse is used only when the controller has no active filter. It is
		/// opened and set back to -1 so it applies once. For example, with FilterIdToUse 12 and no
		/// active filter, filter 12 opens. A later call with no active filter clears the filter
		/// instead.
		/// </summary>
		public bool ApplyFilter()
		{
			this.activatingFilter = true;
			
			if (!this.filterController.IsActive && TableModuleInfo.FilterIdToUse != -1)
			{
				this.getController.ClearFilter();

				this.FilterController.OpenFilter(TableModuleInfo.FilterIdToUse);
				TableModuleInfo.FilterIdToUse = -1;
				
				if (this.FilterController.Filter == null)
				{
					QuickForms.NormalMessage("Filter cannot be applied because it cannot be found.  It has probably been deleted.");
					this.activatingFilter = false;
					return false;
				}
			}

			// Load up the filter...
			if (this.filterController.IsActive)
			{
				// Load errors are shown to the user and not rethrown, so the method still returns
				// true.
				try
				{
					this.PerformDataLoad();
				}
				catch (Exception ex)
				{
					QuickForms.ShowOutput("[" + ex.ToString() + "]");
				}
				finally
				{
					this.activatingFilter = false;
				}
			}
			else
			{
				this.DoClearFilter(null, null, EventArgs.Empty);
			}
			
			this.activatingFilter = false;

			return true;
		}

		/// <summary>
		/// Takes the given filter directly and skips any FilterIdToUse lookup. FilterIdToUse is
		/// still reset so an older pending id is not applied later. Unlike the parameterless
		/// overload, an inactive filter does not clear anything.
		/// </summary>
		public bool ApplyFilter(BusinessHybrid.Filter filter)
		{
			if (filter == null)
			{
				return false;
			}
			
			this.activatingFilter = true;

			this.getController.ClearFilter();
			
			this.FilterController.Filter = filter;

			TableModuleInfo.FilterIdToUse = -1;
				
			// Reads the filter back from the controller after the assignment and returns false if
			// it comes back null.
			if (this.FilterController.Filter == null)
			{
				this.activatingFilter = false;
				return false;
			}			
			
			// Load up the filter...
			if (this.filterController.IsActive)
			{
				try
				{
					this.PerformDataLoad();
				}
				catch (Exception ex)
				{
					QuickForms.ShowOutput("[" + ex.ToString() + "]");
				}
				finally
				{
					this.activatingFilter = false;
				}
			}
			
			this.activatingFilter = false;

			return true;
		}

		protected void DoClearFilter(object key, object sender, EventArgs e)
		{
			this.ClearFilter();
		}

		/// <summary>
		/// recordToGet is computed before anything is cleared, while the primary key and view still
		/// belong to the filtered list. Passing false to UpdateViewComboBox keeps the combo from
		/// selecting the filter again before the reload.
		/// </summary>
		public void ClearFilter()
		{
			this.recordToGet = this.GetRecordToGet(this.CurrentPrimaryKeyValue, this.currentViewChanger);
			
			this.getController.ClearFilter();
			this.filterController.ClearFilter();

			this.UpdateViewComboBox(false);

			this.PerformDataLoad();
		}

		protected void DoManageTagSets(object key, object sender, EventArgs e)
		{
			this.EditTag();
		}

		/// <summary>
		/// Uses the same confirm-then-delete pattern as DeleteFilter. If the tag set being deleted
		/// is the open one, it is closed first.
		/// </summary>
		public bool DeleteTag(int tagSetId)
		{
			TagSets target = new TagSets();
			target.ConnectionString = TableModuleInfo.DataDirectory.ConnectionStrings[TableModuleInfo.MasterEntityTableName];
			
			target.LoadByPrimaryKey(tagSetId);
			
			if ( (target.RowCount == 1) && (DialogResult.Yes == QuickForms.Sure("Are you sure you want to permanently delete '[" + target.Name + "]' tag set?")) )
			{
				if (this.TagSetActivator.TagSetsId == tagSetId)
				{
					this.ClearTag();
				}
				
				target.MarkAsDeleted();
				target.Save();
				
				this.RefreshTagTreeNodes();

				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Opens tag set management for the tag set that is open right now.
		/// </summary>
		public void EditTag()
		{
			this.EditTag(this.TagSetActivator.TagSetsId);
		}

		/// <summary>
		/// The tag is cleared only when ManageTagSets returns true. The tag tree is refreshed in
		/// both cases.
		/// </summary>
		public void EditTag(int tagSetId)
		{
			if (this.TagSetActivator.ManageTagSets(tagSetId))
			{
				this.ClearTag();
			}

			this.RefreshTagTreeNodes();
		}

		/// <summary>
		/// The wait cursor and progress display cover only the gathering of visible rows. Both are
		/// restored before the rows are handed to the tag set builder.
		/// </summary>
		protected void DoAddAllVisibleTag(object key, object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.ModuleActivator.SystemStatus.StartProgress(GatheringTagRecordsString);

			ArrayList selectedRows = this.GetAllVisibleRows();

			this.ModuleActivator.SystemStatus.FinishProgress();
			this.Cursor = Cursors.Default;
			
			this.TagSetBuilder.AddSelectedItems(selectedRows);

			this.UpdateStatusInfo();

			this.RefreshTagTreeNodes();
		}

		/// <summary>
		/// Returns early when the grid gives no selection array. Otherwise it adds the selected
		/// rows to the tag set being built.
		/// </summary>
		protected override void DoAddSelectedItemsTag(object key, object sender, EventArgs e)
		{
			if (this.gridView.GetSelectedRows() == null)
			{
				return;
			}
			
			this.ModuleActivator.SystemStatus.StartProgress(GatheringTagRecordsString);
			ArrayList selectedRows = this.GetSelectedRows();
			this.ModuleActivator.SystemStatus.FinishProgress();
			
			this.TagSetBuilder.AddSelectedItems(selectedRows);

			this.UpdateStatusInfo();

			this.RefreshTagTreeNodes();
		}

		/// <summary>
		/// Toggles building: a running build is stopped and the tree refreshed, otherwise a new
		/// build starts. Actions and status are updated after either branch.
		/// </summary>
		protected void DoBuildTagFile(object key, object sender, EventArgs e)
		{
			if (this.TagSetBuilder.IsBuilding)
			{
				this.TagSetBuilder.StopBuildingTagSet();

				this.RefreshTagTreeNodes();
			}
			else
			{
				this.TagSetBuilder.BuildTagSet();
			}
				
			this.UpdateTagActions();
			this.UpdateStatusInfo();			
				
			this.RefreshTagTreeNodes();
		}

		protected void DoActivateTag(object key, object sender, EventArgs e)
		{
			this.ApplyTag(true);
		}

		/// <summary>
		/// activatingTag stays true until the load ends, so the TagSetOpened handler skips its own
		/// reload and one PerformDataLoad runs. With promptUser the user picks the set, and the
		/// load runs whatever OpenTagSet returns. Without it, TagSetIdToUse is opened, and failure
		/// ends the method before any reload.
		/// </summary>
		public void ApplyTag(bool promptUser)
		{
			this.activatingTag = true;

			if (promptUser)
			{
				this.TagSetActivator.OpenTagSet();
			}
			else
			{
				if (!this.TagSetActivator.OpenTagSet(TableModuleInfo.TagSetIdToUse))
				{
					QuickForms.NormalMessage("Tag Set cannot be activated because it cannot be found.  It has probably been deleted.");
					this.activatingTag = false;
					return;
				}
			}
			TableModuleInfo.TagSetIdToUse = -1;

			this.UpdateTagActions();

			this.PerformDataLoad();

			this.activatingTag = false;
		}

		public void CreateNewTagSet(RecordSetViewScope viewScope)
		{}

		protected void DoClearTag(object key, object sender, EventArgs e)
		{
			this.ClearTag();
		}

		/// <summary>
		/// recordToGet is taken before the set closes, while the current view and key still apply.
		/// Besides closing the set and clearing keywords and the get-controller filter, this method
		/// itself only updates the tag actions.
		/// </summary>
		public void ClearTag()
		{
			this.recordToGet = this.GetRecordToGet(this.CurrentPrimaryKeyValue, this.currentViewChanger);
			
			this.TagSetActivator.CloseTagSet();
			if (this.SearchKeywords != null)
			{
				this.SearchKeywords.Clear();
			}
			this.getController.ClearFilter();

			this.UpdateTagActions();
		}
		
		/// <summary>
		/// Works only while a tag set is open. After removing the rows, it counts how many removed
		/// rows sat above the focused row so focus stays on the same record. For example, with
		/// focus at handle 10 and removed rows at handles 3, 7 and 12, two are above, so the new
		/// focus is 8.
		/// </summary>
		protected void DoRemoveSelectedItems(object key, object sender, EventArgs e)
		{
			if (this.gridView.GetSelectedRows() == null)
			{
				return;
			}

			if (this.TagSetActivator.IsActive)
			{
				this.ModuleActivator.SystemStatus.StartProgress(GatheringTagRecordsString);
				ArrayList selectedRows = this.GetSelectedRows();
				this.ModuleActivator.SystemStatus.FinishProgress();
			
				int focusedRowHandleBeforeAdjustment = this.gridView.FocusedRowHandle;
				
				this.TagSetActivator.RemoveSelectedItems(selectedRows);
				
				int rowsInGridBeforeFocusedHandle = 0;
				int dataRowIndex;
				int gridRowHandle;
				
				// Counting must finish before any row is deleted, because deleting shifts table
				// indices and grid handles.
				foreach (DataRow dataRow in selectedRows)
				{
					dataRowIndex = dataRow.Table.Rows.IndexOf(dataRow);
					gridRowHandle = this.gridView.GetRowHandle(dataRowIndex);

					if ( (gridRowHandle >= 0) && (gridRowHandle < focusedRowHandleBeforeAdjustment) )
					{
						++ rowsInGridBeforeFocusedHandle;
					}
				}
				
				foreach (DataRow dataRow in selectedRows)
				{
					dataRow.Delete();
				}
				
				// After the focus is set, the position-changed handler is called by hand and the
				// selection is reset so dependent views follow the new row.
				this.gridView.FocusedRowHandle = focusedRowHandleBeforeAdjustment - rowsInGridBeforeFocusedHandle;
				this.CurrentBinding_PositionChanged(null, EventArgs.Empty);
				this.ResetCurrentSelection();
			}
		}
		
		protected void DoReclassifyTagSet(object key, object sender, EventArgs e)
		{
			this.ReclassifyTagSet();
		}

		public void ReclassifyTagSet()
		{
			QuickForms.NormalMessage("Coming Soon");
		}

		protected void RefreshTagSetData()
		{
			this.PerformDataLoad();
		}

		/// <summary>
		/// Clears the get-controller filter whenever a set opens. Status and data reload here only
		/// when the open did not come from ApplyTag, which does its own load. Search keywords
		/// always start as a new empty collection.
		/// </summary>
		private void TagSetActivator_TagSetOpened(object sender, EventArgs e)
		{
			TableModuleInfo.UserNeedsFeedbackIfNoRecords = true;

			this.getController.ClearFilter();

			if (!this.activatingTag)
			{
				this.UpdateStatusInfo();
				this.RefreshTagSetData();
			}
			
			this.SearchKeywords = new StringCollection();
		}

		/// <summary>
		/// Reloads only when the close did not happen during ApplyTag, and always leaves an empty
		/// keyword collection.
		/// </summary>
		private void TagSetActivator_TagSetClosed(object sender, EventArgs e)
		{
			if (!this.activatingTag)
			{
 				this.SearchKeywords = new StringCollection();
				this.UpdateStatusInfo();
				this.RefreshTagSetData();
			}
			
			this.SearchKeywords = new StringCollection();
		}

		/// <summary>
		/// With no view and ShouldKeepListView set, the default view is assigned through the
		/// setter, which reloads. With an existing view, only the combo selection is updated. With
		/// no view and the flag unset, nothing happens.
		/// </summary>
		protected void UpdateViewChanger()
		{
			if ( (this.currentViewChanger == null) && (this.ShouldKeepListView) )
			{
				this.currentViewChanger = this.DefaultListView;
			}
			else if (this.currentViewChanger != null)
			{
				this.manageViewComboBox.ActivateSetBusinessEntityItem(this.currentViewChanger);
			}
		}

		/// <summary>
		/// Builds the view combo only when the ChangeCurrentListView action is a BarItemAction, its
		/// item is a BarEditItem and its editor is a RepositoryItemComboBox. Any mismatch leaves
		/// manageViewComboBox and viewComboBox unset. Index views from the master entity come
		/// first, then the custom view, then a filter that has columns.
		/// </summary>
		protected void PopulateIndexViewMenuItems()
		{
			if (this.ActionExists("ChangeCurrentListView"))
			{
				BarItemAction action = this.RedActions["ChangeCurrentListView", this.ModuleActivator] as BarItemAction;
				
				if (action != null)
				{
					BarEditItem barEditItem = action.Item as BarEditItem;
				
					if (barEditItem != null)
					{
						RepositoryItemComboBox repComboBox = barEditItem.Edit as RepositoryItemComboBox;
						
						if (repComboBox != null)
						{
							this.manageViewComboBox = new ManageViewComboBox(barEditItem, repComboBox);
							this.manageViewComboBox.PopulateIndexViewMenuItems(this.dataDirectoryInfo[Entities.MasterEntity.MappingName].IndexViewData.IndexViews);

							if (this.customViewController != null)
							{
								this.manageViewComboBox.AddCustomViewItem(this.customViewController.CustomView);
							}

							if ( (this.filterController != null) && (this.filterController.Filter != null) && (this.filterController.Filter.Columns.Count > 0))
							{
								this.manageViewComboBox.AddFilterItem(this.filterController.Filter);
							}

							// DefaultIndexView, ViewItems and DefaultListView read the items from
							// this stored editor.
							this.viewComboBox = repComboBox;
						}
					}
				}
			}
		}

		/// <summary>
		/// The getter fills the backing field from GridViewMode on first read. A mode with no
		/// matching view leaves it null, so the next read checks again.
		/// </summary>
		public override ISetBusinessEntity currentViewChanger
		{
			get
			{
				if (this._currentViewChanger == null)
				{
					switch (this.GridViewMode)
					{
						case GridViewMode.CdxDescView: 
							this._currentViewChanger = this.currentIndexViewItem; 
							break;
						case GridViewMode.FilterView: 
							this._currentViewChanger = this.filterController.Filter; 
							break;
						case GridViewMode.Custom: 
							this._currentViewChanger = this.currentCustomViewItem;
							break;
						default:
							this._currentViewChanger = null;
							break;
					}	
				}

				return this._currentViewChanger;
			}
			// Assigning the same reference does nothing. Index and custom views pass through their
			// own setters, which reload. A Filter switches to FilterView and reloads. Every
			// non-filter value, null included, is kept as the last non-filter view.
			set 
			{ 
				if (this._currentViewChanger != value)
				{
					this._currentViewChanger = value;
					
					this.GetController.ClearFilter();

					if (value is IndexViewItem)
					{
						this.IndexView = (IndexViewItem)value;
					}


					if (value is CustomViewItem)
					{
						this.CustomView = (CustomViewItem)value;
					}
					
					if (value is BusinessHybrid.Filter)
					{	
						this.ShouldKeepListView = false;
						this.GridViewMode = GridViewMode.FilterView;
						this.PerformDataLoad();
					}
					else
					{
						this.lastNonFilterListView = value;
					}
					
					// Reads the property back rather than using value, so a null assignment
					// selects whatever the lazy getter derives.
					this.manageViewComboBox.ActivateSetBusinessEntityItem(this.currentViewChanger);
				}
			}
		}

		/// <summary>
		/// The getter refreshes the cached item from the custom view controller when one exists.
		/// The setter switches to Custom mode and reloads even when the value is unchanged.
		/// </summary>
		public CustomViewItem CustomView
		{
			get 
			{ 
				if (this.customViewController != null)
				{
					this.currentCustomViewItem = this.customViewController.CustomView;
				}

				return this.currentCustomViewItem;
			}
			set
			{
				this.ShouldKeepListView = true;
				this.GridViewMode = GridViewMode.Custom;
				this.currentCustomViewItem = value;
				this.PerformDataLoad();
			}
		}

		public IndexViewItem IndexView
		{
			get
			{
				return this.currentIndexViewItem;
			}
			// Reloads when the item differs or the mode is not CdxDescView, so picking the same
			// index view again while another mode is active still switches back. IndexViewChanged
			// is raised after the load.
			set
			{
				if ((this.currentIndexViewItem != value) || (this.GridViewMode != GridViewMode.CdxDescView))
				{
					this.ShouldKeepListView = true;
					this.GridViewMode = GridViewMode.CdxDescView;
					this.currentIndexViewItem = value;
					this.PerformDataLoad();
				
					this.OnIndexViewChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Returns the first IndexViewItem in combo order, or null when the combo is unset or has
		/// no index view.
		/// </summary>
		public IndexViewItem DefaultIndexView
		{
			get
			{
				IndexViewItem defaultItem = null;
				
				if (this.viewComboBox != null)
				{
					foreach (SetBusinessEntityHolder sbeh in this.viewComboBox.Items)
					{
						if (sbeh.SetBusinessEntity is IndexViewItem)
						{
							defaultItem = (IndexViewItem)sbeh.SetBusinessEntity;
							break;
						}
					}
				}

				return defaultItem;
			}
		}

		/// <summary>
		/// Copies the combo's holders into a new list, which is empty when the combo is unset.
		/// </summary>
		public ArrayList ViewItems
		{
			get
			{
				ArrayList ret = new ArrayList();

				if (this.viewComboBox != null)
				{
					foreach (SetBusinessEntityHolder sbeh in this.viewComboBox.Items)
					{
						ret.Add(sbeh);
					}
				}

				return ret;
			}
		}

		/// <summary>
		/// Tries, in order, the list view saved for this user and module under LastListViewText,
		/// matched by ToString. Then it tries the custom view, and then the default index view. A
		/// saved name that matches no item falls through to the custom view.
		/// </summary>
		public ISetBusinessEntity DefaultListView
		{
			get
			{
				string lastListUsed = Settings.GetString(RedSecurity.CurrentIdentity.Name, this.Name, "Global", LastListViewText);

				if (!RedString.Empty(lastListUsed))
				{
					foreach (SetBusinessEntityHolder sbeh in this.viewComboBox.Items)
					{
						if (sbeh.SetBusinessEntity.ToString() == lastListUsed)
						{
							return sbeh.SetBusinessEntity;
						}
					}
				}
					
				if (this.CustomView != null)
				{
					return this.CustomView;
				}

				return this.DefaultIndexView;
			}
		}

		/// <summary>
		/// Falls back to DefaultListView until a non-filter view has been set.
		/// </summary>
		public ISetBusinessEntity LastNonFilterListView
		{
			get
			{
				if (this.lastNonFilterListView != null)
				{
					return this.lastNonFilterListView;
				}

				return this.DefaultListView;
			}
		}

		/// <summary>
		/// Stores subscribers in the ah delegate, which OnIndexViewChanged invokes.
		/// </summary>
		public event EventHandler IndexViewChanged
		{
			add 
			{ 
				this.ah += value; 
			}
			remove 
			{
				this.ah -= value;
			}
		}
		
		/// <summary>
		/// Returns at once while a tag or filter is being activated or the module is hidden. It
		/// acts only when the selected view's table name matches the master table, ignoring case
		/// and surrounding spaces.
		/// </summary>
		protected void DoSetNewView(object key, object sender, EventArgs e)
		{
			if ( (this.activatingTag) || (this.activatingFilter) || (!this.Visible) )
			{
				return;
			}

			BarItemAction itemAction = this.RedActions["ChangeCurrentListView", this.ModuleActivator] as BarItemAction;

			if (itemAction != null)
			{
				BarEditItem barEditItem = itemAction.Item as BarEditItem;
				
				if ( (barEditItem != null) && (Entities.MasterEntityTableName.ToLower() == ((SetBusinessEntityHolder)barEditItem.EditValue).SetBusinessEntity.TableName.Trim().ToLower()) )
				{
					// recordToGet is computed with the newly selected view before the view
					// changes.
					this.recordToGet = this.GetRecordToGet(this.CurrentPrimaryKeyValue, ((SetBusinessEntityHolder)barEditItem.EditValue).SetBusinessEntity);	

					this.currentViewChanger = ((SetBusinessEntityHolder)barEditItem.EditValue).SetBusinessEntity;
					
					this.getController.Filter = null;
				}
			}
		}

		/// <summary>
		/// Returns null when the key is null or the int -1, when browse mode is not
		/// JustReturnTopRows, or when there is no view. Otherwise it loads the primary key row into
		/// a temporary entity with the view's fields and ordering. The entity is returned only when
		/// exactly one row matches. Only an int -1 counts as no key, so a string "-1" is still
		/// queried.
		/// </summary>
		protected override MyGeneration.dOOdads.BusinessEntity GetRecordToGet(object primaryKeyValue, BusinessHybrid.ISetBusinessEntity iSetBusinessEntity)
		{
			MyGeneration.dOOdads.BusinessEntity returnValue = null;

			if ( (primaryKeyValue != null) && ( (!(primaryKeyValue is int)) || ((int)primaryKeyValue != -1) ) )
			{
				if ( this.DataBrowseMode == EDataDisplayMode.JustReturnTopRows && (iSetBusinessEntity != null) )
				{
					EntitiesInfo tempEntities = this.CreateEntities();			
					tempEntities.ConnectionString = Entities.ConnectionString;

					WhereParameter whereParameter = EntityTools.GetEntityWhereParameter(tempEntities.EntityForLoading, tempEntities.PrimaryKeyColumn);
					whereParameter.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
					whereParameter.Value = primaryKeyValue;
					
					tempEntities.EntityForLoading.Query.AddResultColumn(this.DataEntryPanel.PrimaryKeyColumn);
					
					iSetBusinessEntity.SetFieldsToGetForEntity(this.dataDirectoryInfo, tempEntities.EntityForLoading);
					iSetBusinessEntity.SetLargeOrderByForEntity(this.dataDirectoryInfo, tempEntities, true);
				
					tempEntities.EntityForLoading.Query.Load();

					if (tempEntities.EntityForLoading.RowCount == 1)
					{
						returnValue = tempEntities.EntityForLoading;
					}
				}
			}
		
			return returnValue;
		}

		/// <summary>
		/// Needs Create rights on the data directory and works only for the AccessionData table.
		/// The current row's cat_nbr is passed to the dialog, or an empty string when there is no
		/// current position. The refresh runs only if records were added.
		/// </summary>
		protected void DoPreallocate(object key, object sender, EventArgs e)
		{
			if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.Create, null))
			{
				QuickForms.NormalMessage("You do not have the necessary rights to preallocate records.");
				return;
			}

			if (Entities.EntityTableName == EntityTableNames.AccessionData)
			{
				string categoryNumber = "";
				if ( (CurrentBinding != null) && (CurrentBinding.Position >= 0) )
				{
					categoryNumber = ((DataRowView)CurrentBinding.Current)["cat_nbr"].ToString();
				}
				
				FormPreAllocate fpa;
				fpa = new FormPreAllocate(this.TableModuleInfo.DataDirectory, categoryNumber);
				fpa.ShowDialog();
				if (fpa.AddedRecords)
				{
					this.DoRefresh(true);
				}
			}
		}

		/// <summary>
		/// Gives the random tag set dialog its own builder and entities, so the module's
		/// TagSetBuilder is not touched. The tag tree is refreshed after the dialog closes.
		/// </summary>
		protected void DoRandomTagSet(object key, object sender, EventArgs e)
		{
			EntitiesInfo popupEntities = EntitiesInfoFactory.CreateEntitiesInfo(this.TableModuleInfo.MasterEntityTableName);
			TagSetBuildController tempTagSetBuilder = new TagSetBuildController((Form)this.ModuleActivator, this.dataDirectoryInfo, this.Entities, this.ModuleActivator.SystemStatus);
			FormRandomTagSet f = new FormRandomTagSet(tempTagSetBuilder, this.TableModuleInfo.DataDirectory, popupEntities);
			f.ShowDialog();
			this.RefreshTagTreeNodes();
		}

		protected void DoUpdateMyListView(object key, object sender, EventArgs e)
		{
			this.UpdateMyListView();
		}

		/// <summary>
		/// When the custom view is not current, setting currentViewChanger switches to it and
		/// reloads. When it is already current, that setter would do nothing for the same
		/// reference, so CustomView is assigned directly to force a reload.
		/// </summary>
		private void UpdateMyListView()
		{
			if (this.customViewController.UpdateMyListView())
			{
				if (this.currentViewChanger != this.customViewController.CustomView)
				{
					this.currentViewChanger = this.customViewController.CustomView;
				}
				else
				{
					this.CustomView = this.customViewController.CustomView;
				}
			}
		}

		/// <summary>
		/// Raises the event with EventArgs.Empty whatever argument it is given.
		/// </summary>
		protected void OnIndexViewChanged(EventArgs e)
		{
			if (this.ah != null)
			{
				this.ah(this, EventArgs.Empty);
			}
		}

		protected void DoImportExport(object key, object sender, EventArgs e)
		{
			this.ImportExport();
		}

		/// <summary>
		/// Each transfer handler builds a transferable template from the data directory and
		/// entities and shows its dialog modally.
		/// </summary>
		private void DoImportExportTransferToDisk(object key, object sender, EventArgs e)
		{
			ImportExportTemplateTransferable template;
			template = new ImportExportTemplateTransferable(this.dataDirectoryInfo, this.Entities);
			
			Export export = new Export(template);
			export.ShowDialog();
		}

		private void DoImportExportTransferFromDisk(object key, object sender, EventArgs e)
		{
			ImportExportTemplateTransferable template;
			template = new ImportExportTemplateTransferable(this.dataDirectoryInfo, this.Entities);
			
			Import import = new Import(template);
			import.ShowDialog();
		}

		private void DoImportExportTransferToDirectory(object key, object sender, EventArgs e)
		{
			ImportExportTemplateTransferable template;
			template = new ImportExportTemplateTransferable(this.dataDirectoryInfo, this.Entities);
			
			ToDirectory dir = new ToDirectory(template, this.dataDirectoryInfo, this.Entities);
			dir.ShowDialog();
		}
		
		/// <summary>
		/// The portable scope comes from the module's current state. The module refreshes after the
		/// dialog closes, whatever the dialog did.
		/// </summary>
		public void ImportExport()
		{
			PortableDataScope dataScope = this.CreatePortableDataScopeFromModule();
			FormImportExport importExportForm = new FormImportExport(this.Entities, this.dataDirectoryInfo, dataScope);
			importExportForm.ShowDialog();
			
			this.DoRefresh(false);
		}

		/// <summary>
		/// Reports every export type as supported.
		/// </summary>
		protected override bool IsExportTypeSupported(ExportType exportType)
		{
			return true;
		}

		/// <summary>
		/// Html, Xml, Xls and Txt go through a provider and the grid's default view export link.
		/// Pdf prints the whole grid control through ComponentPrinter, and Images goes to
		/// ExportImages. Both return early. Any other type leaves the provider null and writes
		/// nothing.
		/// </summary>
		protected override void DoExport(ExportType exportType, string AFileName)
		{
			IExportProvider Provider = null;
			
			ComponentPrinter componentPrinter;

			switch (exportType)
			{
				case ExportType.Html:
					Provider = new ExportHtmlProvider(AFileName);
					break;
				case ExportType.Xml:
					Provider = new ExportXmlProvider(AFileName);
					break;
				case ExportType.Xls:
					Provider = new ExportXlsProvider(AFileName);
					break;
				case ExportType.Txt:
					Provider = new ExportTxtProvider(AFileName);
					break;
				case ExportType.Pdf:
					componentPrinter = new ComponentPrinter(this.gridControl);
					componentPrinter.Export(DevExpress.XtraPrinting.ExportTarget.Pdf, AFileName);
					return;

				case ExportType.Images:
					this.ExportImages(AFileName);
					return;
			}

			if (Provider != null)
			{
				DevExpress.XtraGrid.Export.BaseExportLink link = this.gridControl.DefaultView.CreateExportLink(Provider);
				if (link != null)
				{
					link.ExportTo(true);
				}
			}
		}

		/// <summary>
		/// Does nothing unless the entity supports images. The module's scoped records are loaded,
		/// and for each row the images linked through ImageLinkColumn are saved as full images into
		/// the folder AFileName.
		/// </summary>
		private void ExportImages(string AFileName)
		{
			if (this.Entities.SupportsImages)
			{
				PortableDataScope portableScope = this.CreatePortableDataScopeFromModule();
				EntitiesInfo entitiesInfo = portableScope.GetScopedEntitiesInfo(true, true);
				portableScope.UpdateEntitiesAfterLoad(entitiesInfo, true);
				entitiesInfo.EntityForLoading.Query.Load();

				ImagingData imagingData = new ImagingData();
				imagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;
				RedPhoto photoToGet;
				Image imageToSave;
				string picName;

				string AImageLink;
				foreach (DataRow dataRow in entitiesInfo.EntityForLoading.DefaultView.Table.Rows)
				{
					AImageLink = "";
					AImageLink = dataRow[this.Entities.ImageLinkColumn].ToString();
					imagingData.LoadByImageKey(AImageLink);
					// Rewind puts the cursor at the first image. A null current row means no
					// images for this link, so the loop is skipped, and MoveNext returning false
					// ends it.
					imagingData.Rewind();
					while (imagingData.CurrentDataRow != null)
					{
						photoToGet = new RedPhoto(imagingData);
						imageToSave = photoToGet.GetFullImage();
						// The name comes from the first subfield of image_desc with any directory
						// part removed, so each file lands directly in the chosen folder.
						picName = Path.GetFileName(FormattedMemoTools.GetSubFieldValue(imagingData.CurrentDataRow["image_desc"].ToString(), 0));
						imageToSave.Save(Path.Combine(AFileName, picName));

						if (!imagingData.MoveNext())
						{
							break;
						}
					}
				}

				DialogResult res;
				// When a light table command is configured, the user may open the folder with it,
				// and errors from the prompt or launch are ignored. Otherwise a message tells the
				// user where to look.
				if (ConfigurationManager.AppSettings["ExportImagesLightTable"] != null)
				{
					try
					{
						res = DialogResult.Yes;
						res = QuickForms.Sure("Do you want to view the export directory in your Light Table application?");
						if (res == DialogResult.Yes)
						{
							ImportText.RunCommand(ConfigurationManager.AppSettings["ExportImagesLightTable"], AFileName, false);
						}
					}                            
					catch (Exception)
					{
					}                                
				}
				else
				{
					QuickForms.NormalMessage("The images have been exported.  Use File Explorer to navigate to the folder you selected and view the exported images.");
				}
			}
		}

		protected override bool HasPrinting
		{
			get { return true; }
		}

		/// <summary>
		/// DetermineGroupOptions gives a list of row handles and a cancel flag, with false for
		/// printing and true for preview. After printing, each listed handle is expanded again.
		/// </summary>
		protected override void DoPrint()
		{
			bool cancel;
			List<int> expandedMasterRows = DetermineGroupOptions(false, out cancel);
			if (cancel)
			{
				return;
			}
			
			ComponentPrinter componentPrinter = new ComponentPrinter(this.gridControl);
			componentPrinter.Print();
			foreach (int expandedMasterRowHandle in expandedMasterRows)
			{
				this.GridView.SetRowExpanded(expandedMasterRowHandle, true);
			}
			
		}

		/// <summary>
		/// Follows the same steps as DoPrint but shows a ribbon preview, then makes the default
		/// display setting active.
		/// </summary>
		protected override void DoPreview()
		{
			bool cancel;
			List<int> expandedMasterRows = DetermineGroupOptions(true, out cancel);
			if (cancel)
			{
				return;
			}
			
			ComponentPrinter componentPrinter = new ComponentPrinter(this.gridControl);
			componentPrinter.ShowRibbonPreview(this, new DevExpress.LookAndFeel.DefaultLookAndFeel().LookAndFeel);
			foreach (int expandedMasterRowHandle in expandedMasterRows)
			{
				this.GridView.SetRowExpanded(expandedMasterRowHandle, true);
			}
			ApplicationDisplayType.MakeActive(ApplicationDisplayType.GetDefaultDisplaySetting());
		}
		#endregion
	}
}
