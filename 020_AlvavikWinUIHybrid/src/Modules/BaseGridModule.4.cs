/*
 * Grid-bound list module that loads a page of records, binds the grid to the loaded entity's
 * default view and keeps the user's place in it by primary key. Control runs from LoadPageData or
 * a page change into BeginLoadData, then OnDataLoadingFinished, which moves to the UI thread and
 * either merges a change refresh into the bound table or rebinds through SetDataSource. Several
 * members share state: lastPrimaryKeyValue and recentlyAddedPrimaryKeyValue pick the row to
 * reselect, refreshingData and refreshingChanges steer how the finish step behaves, and
 * changingGridSelection is set around selection changes made in code. The rest builds columns for
 * each view mode, switches the image column and image-only filter, packs grid sort and filter
 * state into a PortableDataScope for reports, and runs the word search, quick search and delete
 * commands.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.WordSearch;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Modules
{
	public partial class BaseGridModule : ListModuleBase
	{
		/// <summary>
		/// Starts an asynchronous load of EntitiesForLoading unless loading is suspended. It
		/// returns true whether or not the load was started.
		/// </summary>
		protected bool LoadPageData()
		{
			if (!this.IsSuspendLoad)
			{
				// Remembers the current key so the finish step can reselect it. Only the int value
				// -1 is skipped; any non-int key is stored as it is.
				if (!(this.CurrentPrimaryKeyValue is int) || (int)base.CurrentPrimaryKeyValue != -1)
				{
					this.lastPrimaryKeyValue = this.CurrentPrimaryKeyValue;
				}
                // During a change refresh the grid keeps its data source, so the merge in
                // OnDataLoadingFinishedBaseGridModule can detect the binding and swap it out
                // itself. Otherwise the grid is unbound here and gets rebound when loading
                // finishes.
                if (!refreshingChanges)
                {
                    this.gridControl.DataSource = null;
                }
                this.gridControl.RefreshDataSource();
                this.BeginLoadData(this.EntitiesForLoading);
				return true;
			}
			return true;
		}

		private void pagingControl_PageChanged(object sender, EventArgs e)
		{
			// The flag makes the finish step call RefreshCurrentRecord for the first row of the
			// new page.
			this.refreshingData = true;
			RedPagingLikeGoogle pagingControl = sender as RedPagingLikeGoogle;
			this.PagingInfo.CurrentPage = pagingControl.CurrentPage;
			this.PerformDataLoad();
		}

		protected override void OnDataLoadingFinished(EventArgs e)
		{
			base.OnDataLoadingFinished(e);
			// The load may finish on a worker thread, and grid controls must be touched only on
			// the thread that created them, so the work is sent through Invoke.
			if (this.gridControl.InvokeRequired)
			{
				this.gridControl.Invoke(new TableModuleBase.VoidDelegate(this.OnDataLoadingFinishedBaseGridModule));
				return;
			}
			this.OnDataLoadingFinishedBaseGridModule();
		}

		/// <summary>
		/// Finishes a load on the UI thread. A change refresh merges the rows in
		/// EntitiesRefreshInfo into the existing table. A full load only records the update date.
		/// Both paths then resync selection, flags and column names, rebind if needed and try to
		/// focus a newly added record. Exceptions are published and shown rather than rethrown.
		/// </summary>
		private void OnDataLoadingFinishedBaseGridModule()
		{
            try
            {
                if (this.loadedSuccess)
                {
                    // DataSet.Merge needs the target table to sit inside a DataSet and to have a
                    // primary key. Without a key, merged rows are appended instead of updating the
                    // matching rows, so a key is set on PrimaryKeyColumn when the table has none.
                    if (base.Entities.EntityForLoading.RowCount > 0)
                    {
                        this.EntityForLoadingNeedsDataSet();
                        if (base.Entities.EntityForLoading.DefaultView.Table.PrimaryKey.Length == 0)
                        {
                            base.Entities.EntityForLoading.DefaultView.Table.PrimaryKey = new DataColumn[]
                            {
                                base.Entities.EntityForLoading.DefaultView.Table.Columns[base.Entities.PrimaryKeyColumn]
                            };
                        }
                    }
                    if (this.refreshingChanges)
                    {
                        if (this.EntitiesRefreshInfo.EntityForLoading.RowCount > 0)
                        {
                            // Records whether the grid was bound to the view being merged into, so
                            // only a grid that was detached here gets reattached afterwards.
                            bool flag = false;
                            object currentPrimaryKeyValue = this.CurrentPrimaryKeyValue;
                            if (this.gridControl.DataSource == base.Entities.EntityForLoading.DefaultView)
                            {
                                this.changingGridSelection = true;
                                // Unbinding inside BeginDataUpdate keeps the grid from reacting to
                                // every merged row; the current key was captured first so it can
                                // be refocused after the merge.
                                this.gridView.BeginDataUpdate();
                                this.gridControl.DataSource = null;
                                flag = true;
                            }
                            this.lastUpdate = this.EntitiesRefreshInfo.GetLastUpdateDate();
                            this.EntityForLoadingNeedsDataSet();
                            // BeginLoadData suspends notifications, index upkeep and constraints
                            // during the merge. DataSet.Merge(DataTable) matches the incoming
                            // table by table name, so the refresh table must carry the same name
                            // as the loaded one.
                            base.Entities.EntityForLoading.DefaultView.Table.BeginLoadData();
                            base.Entities.EntityForLoading.DefaultView.Table.DataSet.Merge(this.EntitiesRefreshInfo.EntityForLoading.DefaultView.Table);
                            base.Entities.EntityForLoading.DefaultView.Table.EndLoadData();
                            if (flag)
                            {
                                this.gridControl.DataSource = base.Entities.EntityForLoading.DefaultView;
                                this.gridView.EndDataUpdate();
                                // FindGridRow casts keys to int, so only int keys are looked up
                                // again.
                                if (currentPrimaryKeyValue is int)
                                {
                                    this.FindGridRow(currentPrimaryKeyValue);
                                }
                                this.changingGridSelection = false;
                            }
                        }
                    }
                    else
                    {
                        this.lastUpdate = base.Entities.GetLastUpdateDate();
                    }

                    // Runs the selection handler by hand, with null event args, so that anything
                    // depending on the selection matches the newly loaded rows.
                    this.gridView_SelectionChanged(this.gridView, null);
                    if (this.refreshingData)
                    {
                        this.RefreshCurrentRecord();
                    }
                    // Both refresh flags are cleared here so that the next load counts as a normal
                    // load unless a caller sets them again.
                    this.refreshingData = false;
                    this.refreshingChanges = false;
                    // Must come after the load so that each column FieldName is matched against
                    // the table that was actually returned.
                    this.SyncGridColumnNames();

                    // Rebinds when LoadPageData left the grid unbound or the view object changed;
                    // a change refresh that reattached the grid itself skips this step.
                    if (this.gridControl.DataSource != base.Entities.EntityForLoading.DefaultView)
                    {
                        this.SetDataSource(base.Entities.EntityForLoading.DefaultView);
                    }
                    // A record just added takes priority over the previous selection. It becomes
                    // lastPrimaryKeyValue only if its row is found in the grid, and the pending
                    // key is cleared whether or not it was found.
                    if (this.RecentlyAddedPrimaryKeyIsValid)
                    {
                        if (this.FindGridRow(this.recentlyAddedPrimaryKeyValue))
                        {
                            this.lastPrimaryKeyValue = this.recentlyAddedPrimaryKeyValue;
                        }
                    }
                    this.recentlyAddedPrimaryKeyValue = null;
                    this.ModuleActivator.SystemStatus.FinishProgress();
                }
                // Runs even when the load failed. The one-time request is cleared before it is
                // checked, so the no-records message can appear only once for each request.
                if (this.TableModuleInfo.UserNeedsFeedbackIfNoRecords)
                {
                    this.TableModuleInfo.UserNeedsFeedbackIfNoRecords = false;
                    if (this.SelectedRowsCount == 0)
                    {
                        // RecordLimitationSummaryClause adds the active limits, e.g. "No records
                        // exist[ for active filter and tag set]."
                        QuickForms.NormalMessage("No records exist[" + this.RecordLimitationSummaryClause + "].");
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
                QuickForms.ShowOutput("[" + ex.ToString() + "]");
            }
        }

		/// <summary>
		/// Builds a phrase that lists the active limits on the record set, in the fixed order
		/// filter, tag set, 'get' filter, hierarchical range. The first active one gets " for
		/// active …" and each later one gets " and …". For example, a tag set and an archive range
		/// give " for active tag set and hierarchical range". The result is an empty string when
		/// none is active or when a controller is null.
		/// </summary>
		public string RecordLimitationSummaryClause
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (this.filterController != null && this.filterController.IsActive)
				{
					if (stringBuilder.Length == 0)
					{
						stringBuilder.Append(" for active filter");
					}
					else
					{
						stringBuilder.Append(" and filter");
					}
				}
				if (this.tagSetActivator != null && this.tagSetActivator.IsActive)
				{
					if (stringBuilder.Length == 0)
					{
						stringBuilder.Append(" for active tag set");
					}
					else
					{
						stringBuilder.Append(" and tag set");
					}
				}
				if (this.getController != null && this.getController.IsActive)
				{
					if (stringBuilder.Length == 0)
					{
						stringBuilder.Append(" for active 'get' filter");
					}
					else
					{
						stringBuilder.Append(" and 'get' filter");
					}
				}
				// The archive range and the archeology filter both count as the single
				// "hierarchical range" item, so two active range controllers add the phrase once.
				if ((this.archiveRangeController != null && this.archiveRangeController.IsActive) || (this.ArcheologyFilterController != null && this.ArcheologyFilterController.IsActive))
				{
					if (stringBuilder.Length == 0)
					{
						stringBuilder.Append(" for active hierarchical range");
					}
					else
					{
						stringBuilder.Append(" and hierarchical range");
					}
				}
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Wraps the loaded table in a new DataSet when it has none, which Merge requires. The
		/// view's Sort is saved beforehand and assigned again afterwards, so the view keeps its
		/// ordering.
		/// </summary>
		private void EntityForLoadingNeedsDataSet()
		{
			if (this.Entities.EntityForLoading.DefaultView.Table.DataSet == null)
			{
				string sort = this.Entities.EntityForLoading.DefaultView.Sort;
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(this.Entities.EntityForLoading.DefaultView.Table);
                this.Entities.EntityForLoading.DefaultView.Sort = sort;
            }
        }

        /// <summary>
        /// Binds data to the grid on the UI thread and restores the selection. If the last key is
        /// valid, its row is focused, or the top row if it is gone. With no valid last key the top
        /// row is selected. The status bar row count and the position handler are then updated.
        /// </summary>
        protected override void SetDataSource(object data)
        {
            if (this.gridControl.InvokeRequired)
            {
                this.gridControl.Invoke(new BaseGridModule.SetDataSourceDelegate(this.SetDataSource), new object[]
                {
                    data
                });
                return;
            }
            
            this.gridView.BeginDataUpdate();
            base.SetDataSource(data);
            this.gridView.EndDataUpdate();
            // CurrentBinding is taken from the form's BindingContext for the entity's default
            // view, which is the same object the grid is normally bound to, so position changes
            // follow the grid.
            this.CurrentBinding = base.BindingContext[this.Entities.EntityForLoading.DefaultView];
            
            if (this.LastPrimaryKeyIsValid)
            {
                if (!this.FindGridRow(this.lastPrimaryKeyValue))
                {
                    this.GoToTopRow();
                }
            }
            else
            {
                // Only the clearing of the selection runs under changingGridSelection; the later
                // SelectRow of the top row runs after the flag is reset.
                this.changingGridSelection = true;
                this.gridView.ClearSelection();
                this.changingGridSelection = false;
                this.gridView.SelectRow(this.gridView.TopRowIndex);
            }
            this.ModuleActivator.SystemStatus.RowCount = this.gridView.RowCount;
            this.CurrentBinding_PositionChanged(null, null);
            // With images switched on, the grid is unbound again while the image list is filled
            // from CombinedView. imageListController_ImagePopulationFinished later rebinds it
            // through ResetDataSource.
            if (this.DataEntryPanel.ImagesSupported && this.imageListController.Activated)
            {
                this.gridView.BeginDataUpdate();
                this.gridControl.DataSource = null;
                this.gridView.EndDataUpdate();                
                this.imageListController.PopulateImages(this.Entities.CombinedView, this.DataEntryPanel.ImageLinkColumn);
            }
        }

        /// <summary>
        /// Scans visible rows in order and deletes the first DataRow whose PrimaryKeyColumn equals
        /// the key. Both values are cast to int, so a non-int key or column value throws
        /// InvalidCastException. DataRow.Delete removes an added row outright and marks other rows
        /// Deleted. The method returns false when no row matches.
        /// </summary>
        protected override bool RemoveRowFromGrid(object primaryKeyValue)
        {
            for (int i = 0; i < this.gridView.RowCount; i++)
            {
                DataRow dataRow = this.gridView.GetDataRow(i);
                int obj = (int)dataRow[this.Entities.PrimaryKeyColumn];
                if (obj == (int)primaryKeyValue)
                {
                    dataRow.Delete();
                    this.CurrentBinding_PositionChanged(null, EventArgs.Empty);
                    return true;
                }
            }
            return false;
        }

		/// <summary>
		/// Linear scan by row index that compares int keys, the same way RemoveRowFromGrid does. On
		/// a match it clears the selection, scrolls the row into view and focuses it under
		/// changingGridSelection, then selects it after the flag is reset. It returns false and
		/// leaves the selection untouched when the key is not shown, e.g. when filtered out.
		/// </summary>
		protected bool FindGridRow(object primaryKeyValue)
		{
			for (int i = 0; i < this.gridView.RowCount; i++)
			{
				DataRow dataRow = this.gridView.GetDataRow(i);
				int num = (int)dataRow[this.Entities.PrimaryKeyColumn];
				if (num == (int)primaryKeyValue)
				{
					this.changingGridSelection = true;
					this.gridView.ClearSelection();
					this.gridView.MakeRowVisible(i, false);
					this.gridView.FocusedRowHandle = i;
					this.changingGridSelection = false;
					this.gridView.SelectRow(i);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Used when the remembered row has disappeared: it clears the selection and selects the
		/// row at TopRowIndex, which is the topmost visible row.
		/// </summary>
		protected void GoToTopRow()
		{
			this.changingGridSelection = true;
			this.gridView.ClearSelection();
			this.changingGridSelection = false;
			this.gridView.SelectRow(this.gridView.TopRowIndex);
		}

		/// <summary>
		/// DataColumnCollection lookup by name falls back to a case-insensitive match, so this
		/// copies the table's exact column casing onto each grid column. This matters because
		/// InitializeGridColumns adds fields in lower case. A column with no match gets null from
		/// the indexer, and the resulting exception is swallowed, leaving that column unchanged.
		/// </summary>
		protected void SyncGridColumnNames()
		{
            foreach (GridColumn gridColumn in this.gridView.Columns)
            {
                try
                {
                    gridColumn.FieldName = base.Entities.EntityForLoading.DefaultView.Table.Columns[gridColumn.FieldName].ColumnName;
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Rebuilds grid columns for the current GridViewMode, numbering VisibleIndex from 0 in
        /// field order. Modes that are not listed leave the existing columns alone, and FilterView
        /// does the same when no filter is set.
        /// </summary>
        protected virtual void InitializeGridColumns()
        {
            int num = 0;
            // For tag-keyed entities, any existing group summaries are replaced by a single count
            // over the tag key field.
            if (base.Entities.EntityForLoading is ITagKey)
            {
                DevExpress.XtraGrid.GridGroupSummaryItem gridGroupSummaryItem = new DevExpress.XtraGrid.GridGroupSummaryItem();
                gridGroupSummaryItem.FieldName = (base.Entities.EntityForLoading as ITagKey).TagKeyField;
                gridGroupSummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                this.gridView.GroupSummary.Clear();
                this.gridView.GroupSummary.Add(gridGroupSummaryItem);
            }

            switch (this.GridViewMode)
            {
                case GridViewMode.FilterView:
                    if (this.filterController.Filter != null)
                    {
                        this.gridView.Columns.Clear();
                        foreach (string fieldName in this.filterController.Filter.Columns)
                        {
                            GridColumn gridColumn = this.gridView.Columns.AddField(fieldName.ToLower());
                            try
                            {
                                // The caption comes from the data directory entry for the filter's
                                // table. If that lookup fails, the second entry of
                                // MainAndSisterTableNames is tried, and a failure there
                                // propagates.
                                gridColumn.Caption = this.dataDirectoryInfo[this.filterController.Filter.TableName].FieldData[fieldName].GetAllLabel(false);
                            }
                            catch
                            {
                                gridColumn.Caption = this.dataDirectoryInfo[base.Entities.MainAndSisterTableNames[1]].FieldData[fieldName].GetAllLabel(false);
                            }
                            gridColumn.OptionsColumn.ReadOnly = true;
                            gridColumn.VisibleIndex = num;
                            num++;
                        }
                    }
                    break;

                case GridViewMode.CdxDescView:
                    this.gridView.Columns.Clear();
                    foreach (string fieldName2 in this.IndexView.FieldNames)
                    {
                        GridColumn gridColumn = this.gridView.Columns.AddField(fieldName2.ToLower());
                        // Captions are matched by position. With 5 fields and 3 captions, fields 4
                        // and 5 get "[No Caption]". Columns in this mode stay editable, while
                        // FilterView and Custom columns are read-only.
                        if (num < this.IndexView.FieldHeaderCaptions.Count)
                        {
                            gridColumn.Caption = this.IndexView.FieldHeaderCaptions[num];
                        }
                        else
                        {
                            gridColumn.Caption = "[No Caption]";
                        }
                        gridColumn.OptionsColumn.ReadOnly = false;
                        gridColumn.VisibleIndex = num;
                        num++;
                    }
                    break;

                case GridViewMode.Custom:
                    this.gridView.Columns.Clear();
                    foreach (string fieldName3 in this.CustomView.FieldNames)
                    {
                        GridColumn gridColumn = this.gridView.Columns.AddField(fieldName3.ToLower());
                        if (num < this.CustomView.FieldHeaderCaptions.Count)
                        {
                            gridColumn.Caption = this.CustomView.FieldHeaderCaptions[num];
                        }
                        else
                        {
                            gridColumn.Caption = "[No Caption]";
                        }
                        gridColumn.OptionsColumn.ReadOnly = true;
                        gridColumn.VisibleIndex = num;
                        num++;
                    }
                    break;
            }
            if (this.imageListController.Activated)
            {
                // addingImageColumn marks that the grid's column changes come from adding the
                // image column.
                this.addingImageColumn = true;
                this.imageListController.AddImageColumn(this.gridView);
                this.addingImageColumn = false;
            }
        }

        public override Alvavik.BusinessHybrid.Entities.EntitiesInfo LoadBusinessEntities()
        {
            Alvavik.BusinessHybrid.Entities.EntitiesInfo entitiesInfo = base.LoadBusinessEntities();
            // Columns are rebuilt only on a fresh load; paging and change refreshes keep the
            // user's current column layout.
            if (entitiesInfo != null && !this.refreshingData && !this.refreshingChanges)
            {
                this.InitializeGridColumns();
            }
            return entitiesInfo;
        }

		/// <summary>
		/// Keeps the status bar row count in line whenever the grid's data manager resets, e.g.
		/// after a rebind or a filter change.
		/// </summary>
		private void gridView_DataManagerReset(object sender, EventArgs e)
		{
			if (this.ModuleActivator != null)
			{
				this.ModuleActivator.SystemStatus.RowCount = this.gridView.RowCount;
			}
		}

        /// <summary>
        /// Packs the module's current scope for reports: selected and visible keys, local sort and
        /// filter settings, and whichever tag set, filter and 'get' filter are active, plus the
        /// current view if one is set.
        /// </summary>
        public override PortableDataScope CreatePortableDataScopeFromModule()
        {
            PortableDataScope portableDataScope = new PortableDataScope(this.dataDirectoryInfo, base.Entities.EntityTableName);
            portableDataScope.SelectedPrimaryKeyValues = this.SelectedPrimaryKeyValues;
            portableDataScope.AllVisibleGridPrimaryKeyValues = this.AllVisibleGridPrimaryKeyValues;
            portableDataScope.LocalGridSettings = this.GetUserGridSettings();
            if (this.TagSetActivator.IsActive)
            {
                portableDataScope.TagSetID = this.TagSetActivator.TagSetsId;
            }
            if (this.filterController.IsActive)
            {
                portableDataScope.Filter = this.filterController.Filter;
            }
            if (this.getController.IsActive)
            {
                portableDataScope.GetFilter = this.getController.Filter;
            }
            if (this.currentViewChanger != null)
            {
                portableDataScope.CurrentView = this.currentViewChanger;
            }
            return portableDataScope;
        }

        public UserGridSettings GetUserGridSettings()
        {
            UserGridSettings userGridSettings = new UserGridSettings();
            this.SetLocalSortInfo(userGridSettings);
            this.SetLocalFilterInfo(userGridSettings);
            return userGridSettings;
        }

        /// <summary>
        /// Stores one RedColumnSortInfo for each sorted column of the default GridView, together
        /// with the table that holds the field. SortIndex -1 means unsorted. The array is empty
        /// when no column is sorted or the default view is not a GridView.
        /// </summary>
        public void SetLocalSortInfo(UserGridSettings settings)
        {
            ArrayList arrayList = new ArrayList();
            
            if (this.gridControl.DefaultView is GridView)
            {
                foreach (GridColumn gridColumn in ((GridView)this.gridControl.DefaultView).Columns)
                {
                    if (gridColumn.SortIndex > -1)
                    {
                        arrayList.Add(new RedColumnSortInfo(this.Entities.GetTableContaining(this.dataDirectoryInfo, gridColumn.FieldName), gridColumn.FieldName, gridColumn.SortIndex, gridColumn.SortOrder));
                    }
                }
            }
            // The untyped ArrayList is copied element by element into a typed array for the
            // settings object.
            RedColumnSortInfo[] array = new RedColumnSortInfo[arrayList.Count];
            for (int i = 0; i < arrayList.Count; i++)
            {
                array[i] = (RedColumnSortInfo)arrayList[i];
            }
            settings.RedColumnSortInfos = array;
        }

        /// <summary>
        /// Same pattern as SetLocalSortInfo, but it keeps columns whose FilterInfo has a non-empty
        /// filter string.
        /// </summary>
        public void SetLocalFilterInfo(UserGridSettings settings)
        {
            ArrayList arrayList = new ArrayList();
            
            if (this.gridControl.DefaultView is GridView)
            {
                foreach (GridColumn gridColumn in ((GridView)this.gridControl.DefaultView).Columns)
                {
                    if (gridColumn.FilterInfo != null && !RedString.Empty(gridColumn.FilterInfo.FilterString))
                    {
                        arrayList.Add(new RedColumnFilterInfo(this.Entities.GetTableContaining(this.dataDirectoryInfo, gridColumn.FieldName), gridColumn.FieldName, gridColumn.FilterInfo));
                    }
                }
            }
            RedColumnFilterInfo[] array = new RedColumnFilterInfo[arrayList.Count];
            for (int i = 0; i < arrayList.Count; i++)
            {
                array[i] = (RedColumnFilterInfo)arrayList[i];
            }
            settings.RedColumnFilterInfos = array;
        }

        public bool IsLocalFilterActive()
        {
            if (gridControl.DefaultView is GridView)
            {
                ColumnView columnView = gridControl.DefaultView as ColumnView;
                // A filter counts as active only when a filter string exists and the user has not
                // switched it off in the grid's filter panel.
                return !String.IsNullOrEmpty(columnView.ActiveFilterString) && columnView.ActiveFilterEnabled;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Rebinds the grid once image loading ends, then reapplies the image-only filter if it was
        /// asked for. Exceptions from the rebind are swallowed, so the filter step still runs.
        /// </summary>
        private void imageListController_ImagePopulationFinished(object sender, EventArgs e)
        {
            try
            {
                if (gridControl.InvokeRequired)
                {
                    gridControl.Invoke((BaseGridModule.ResetDataSourceDelegate)(this.ResetDataSource));
                }
                else
                {
                    this.ResetDataSource();
                }
            }
            catch (Exception)
            {
            }
            if (this.imageListController.Activated && this.imageListController.ShouldShowOnlyImages)
            {
                if (gridControl.InvokeRequired)
                {
                    gridControl.Invoke((BaseGridModule.GridFilterOnImagesDelegate)(this.GridFilterOnImages), new object[]
                    {
                        true
                    });
                }
                else
                {
                    this.GridFilterOnImages(true);
                }
            }
        }

        protected override void ImageControl_ImageDataUpdated(object sender, EventArgs e)
        {
            base.ImageControl_ImageDataUpdated(sender, e);
            if (this.imageListController.Activated)
            {
                IRecordImageTasks recordImageTasks = sender as IRecordImageTasks;
                if (recordImageTasks != null)
                {
                    // Passes the focused grid row and the edited record's first key to the image
                    // list so that its thumbnail matches the change.
                    this.imageListController.UpdateImageListRecord(this.gridView.GetDataRow(this.gridView.FocusedRowHandle), recordImageTasks.FirstPrimaryKey);
                }
            }
        }

        /// <summary>
        /// Rebinds the grid to the entity's default view and refocuses the last key; the previous
        /// grid row is not restored when the last key is invalid.
        /// </summary>
        private void ResetDataSource()
        {
            this.gridView.BeginDataUpdate();
            this.gridControl.DataSource = this.Entities.EntityForLoading.DefaultView;
            this.gridView.EndDataUpdate();
            if (this.LastPrimaryKeyIsValid)
            {
                this.FindGridRow(this.lastPrimaryKeyValue);
            }
        }

        /// <summary>
        /// Applies or removes the image-only filter, refreshes the grid and then refocuses the last
        /// key, which may now be filtered out.
        /// </summary>
        protected void GridFilterOnImages(bool showOnlyImages)
        {
            this.imageListController.GridFilterOnImages(showOnlyImages);
            this.gridControl.RefreshDataSource();
            if (this.LastPrimaryKeyIsValid)
            {
                this.FindGridRow(this.lastPrimaryKeyValue);
            }
        }

        protected void DoShowOnlyRecordsWithImages(object key, object sender, EventArgs e)
        {
            // When the toggle is pressed and images are already on, only the filter is applied. If
            // images are off, both toolbar toggles are pressed and images are switched on in
            // image-only mode, so the filter is applied once loading ends. Releasing the toggle
            // removes the filter.
            if (this.RedActions["ShowOnlyRecordsWithImages", this.ModuleActivator].IsDown)
            {
                if (this.imageListController.Activated)
                {
                    if (this.gridControl.InvokeRequired)
                    {
                        this.gridControl.Invoke((BaseGridModule.GridFilterOnImagesDelegate)(this.GridFilterOnImages), new object[]
						{
							true
						});
					}
                    else
                    {
                        this.GridFilterOnImages(true);
					}
                    return;
                }
                this.RedActions["ShowImages", this.ModuleActivator].IsDown = true;
                this.RedActions["ShowOnlyRecordsWithImages", this.ModuleActivator].IsDown = true;
                this.DoShowAllImages(true);
                return;
            }

            if (this.gridControl.InvokeRequired)
            {
                this.gridControl.Invoke((BaseGridModule.GridFilterOnImagesDelegate)(this.GridFilterOnImages), new object[]
                {
                    false
                });
                return;
            }
            this.GridFilterOnImages(false);
        }

        /// <summary>
        /// Keeps the current image-only setting while toggling images; it defaults to false when
        /// there is no controller.
        /// </summary>
        protected void DoShowAllImages(object key, object sender, EventArgs e)
        {
            bool showOnlyImages = false;
            if (this.imageListController != null)
            {
                showOnlyImages = this.imageListController.ShowingOnlyImages;
            }
            this.DoShowAllImages(showOnlyImages);
        }

        /// <summary>
        /// Toggles the image display. When images are switched on, the image column is added. If
        /// pictures are already populated, the filter is applied at once; otherwise a data reload
        /// is started with refreshingData set, and SetDataSource then fills the images. Switching
        /// images off resets the grid view.
        /// </summary>
        protected void DoShowAllImages(bool showOnlyImages)
        {
            if (this.imageListController != null)
            {
                this.imageListController.ShouldShowOnlyImages = showOnlyImages;
            }
            if (!this.imageListController.Activated)
            {
                this.imageListController.Activated = true;

                if (this.imageListController.PictureColumnExists && this.imageListController.ImagesPopulated)
                {
                    this.imageListController.AddImageColumn(this.gridView);

                    if (this.gridControl.InvokeRequired)
                    {
                        this.gridControl.Invoke(new BaseGridModule.GridFilterOnImagesDelegate(this.GridFilterOnImages), new object[]
                        {
                            showOnlyImages
                        });
                    }
                    else
                    {
                        this.GridFilterOnImages(showOnlyImages);
                        this.refreshingData = true;
                        this.PerformDataLoad();
                    }
                    return;
                }
                this.refreshingData = true;
                this.imageListController.AddImageColumn(this.gridView);
                this.PerformDataLoad();
                return;
            }
            else if (this.imageListController.Activated)
            {
                this.imageListController.Activated = false;
                this.imageListController.ResetGridView(this.gridView);
            }
        }

        protected override void DoQuickReport(object key, object sender, EventArgs e)
        {
            // Reports need the ExcelReports right on this data directory, and the user is told
            // when it is missing.
            if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.ExcelReports, null))
            {
                QuickForms.NormalMessage("You do not have security rights to access reports.");
                return;
            }
            PortableDataScope portableDataScope = this.CreatePortableDataScopeFromModule();
            // The current key is passed only when valid, otherwise null; DataRowCount counts data
            // rows only, without group rows.
            object currentPrimaryKeyValue = this.CurrentPrimaryKeyIsValid ? this.CurrentPrimaryKeyValue : null;
            FormQuickReportManagement formQuickReportManagement = new FormQuickReportManagement(((GenericIdentity)RedSecurity.CurrentIdentity).Name, this.gridView.DataRowCount, currentPrimaryKeyValue, portableDataScope, this.dataDirectoryInfo);
            formQuickReportManagement.ShowDialog(this);
        }

        protected void DoFoxProInterface(object key, object sender, EventArgs e)
        {
            FoxProInterface foxProInterface = new FoxProInterface(this.dataDirectoryInfo, base.ModuleInfo, this.Entities);
            // The current key is passed as a string, so a null CurrentPrimaryKeyValue throws here.
            foxProInterface.SetKey(this.Entities, this.CurrentPrimaryKeyValue.ToString());
            foxProInterface.ModifyRecord();
        }

        /// <summary>
        /// Same rights check as DoQuickReport. Any failure while building the scope or showing the
        /// dialog is reported as a message.
        /// </summary>
        protected override void DoFoxProReport(object key, object sender, EventArgs e)
        {
            if (!RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.ExcelReports, null))
            {
                QuickForms.NormalMessage("You do not have security rights to access reports.");
                return;
            }
            try
            {
                PortableDataScope portableDataScope = this.CreatePortableDataScopeFromModule();
                FormReports formReports = new FormReports(this.dataDirectoryInfo, base.ModuleInfo, this.Entities, this.filterController.Filter, this.gridView, this.currentPrimaryKeyValue, portableDataScope);
                formReports.ShowDialog();
            }
            catch (Exception ex)
            {
                QuickForms.NormalMessage("[" + ex.Message + "]");
            }
        }

        protected void DoExhibitLabelBuilder(object key, object sender, EventArgs e)
        {
            FormExhibitBuildLabel formExhibitBuildLabel = new FormExhibitBuildLabel(this.dataDirectoryInfo);
            formExhibitBuildLabel.Show();
        }

        /// <summary>
        /// Shows the advanced search dialog. A local search clears the 'get' filter and opens the
        /// tag set that the search filled, which is named for this computer and user. A global
        /// search passes the tag set and keywords to the global results module, reloads it if it is
        /// already open, and shows it. Cancelling clears the keywords.
        /// </summary>
        protected void DoWordSearch(object key, object sender, EventArgs e)
        {
            try
            {
                FormAdvancedWordSearch formAdvancedWordSearch = new FormAdvancedWordSearch();
                formAdvancedWordSearch.LoadForm(this.dataDirectoryInfo, this.Entities);
                formAdvancedWordSearch.ShowDialog();
                if (!formAdvancedWordSearch.FormCancel)
                {
                    if (formAdvancedWordSearch.WordSearchType == SearchType.Local)
                    {
                        this.getController.ClearFilter();
                        this.TagSetActivator.OpenTagSet(SystemInformation.ComputerName + ((GenericIdentity)RedSecurity.CurrentIdentity).Name, "My Last Word Search");
                        this.SearchKeywords = formAdvancedWordSearch.KeywordsSearched;
                    }
                    else
                    {
                        GlobalSearchResultsModuleInfo moduleInfo = (GlobalSearchResultsModuleInfo)ModuleInfoCollection.Instance[ModulesRegistration.ModuleName_GlobalSearchResults];
                        moduleInfo.TagSetIdToUse = formAdvancedWordSearch.GlobalTagSetId;
                        moduleInfo.SearchKeywords = formAdvancedWordSearch.KeywordsSearched;
                        if (moduleInfo.Module != null && !moduleInfo.Module.IsDisposed)
                        {
                            ((GlobalSearchResultsModule)moduleInfo.Module).LoadData();
                        }
                        this.ModuleActivator.ShowModule(moduleInfo);
                    }
                }
                else
                {
                    this.SearchKeywords = null;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionManager.Publish(ex);
                QuickForms.NormalMessage("Word search has encoutered an error: " + Environment.NewLine + "[" + ex.Message + "]" + Environment.NewLine + "See exception log for more details.");
            }
        }

        protected void DoQuickSearchButton(object key, object sender, EventArgs e)
        {
            this.DoQuickSearch();
        }

        protected void DoQuickSearch(object key, object sender, EventArgs e)
        {
            this.DoQuickSearch();
        }

        /// <summary>
        /// Runs a word search on the toolbar's quick text over the master entity, with no record
        /// limit. Results are written into the per-machine, per-user "My Last Word Search" tag set,
        /// which is then opened in place of any 'get' filter. Empty or whitespace text does
        /// nothing, and zero hits leave the current filters unchanged.
        /// </summary>
        public void DoQuickSearch()
        {
            if (!this.TableModuleInfo.SupportsWordSearch)
            {
                QuickForms.NormalMessage("Sorry, the [" + this.TableModuleInfo.Caption + "] module does not support word search.");
                return;
            }
            string text = string.Empty;

            BarItemAction barEditItemAction = this.RedActions["WordSearchQuickText", this.ModuleActivator] as BarItemAction;
            if (barEditItemAction != null)
            {
                DevExpress.XtraBars.BarEditItem barEditItem = barEditItemAction.Item as DevExpress.XtraBars.BarEditItem;
                if (barEditItem != null && barEditItem.EditValue != null)
                {
                    text = barEditItem.EditValue.ToString();
                }
            }
            if (text.Trim() != string.Empty)
            {
                Cursor.Current = Cursors.WaitCursor;
                WordSearchClass wordSearchClass = new WordSearchClass(this.dataDirectoryInfo);
                wordSearchClass.MaxRecords = int.MaxValue;
                this.ModuleActivator.SystemStatus.StartProgress(Language.TranslateMessage("Searching..."));
                wordSearchClass.FindIt(text, base.Entities.MasterEntity.MappingName, SystemInformation.ComputerName + ((GenericIdentity)RedSecurity.CurrentIdentity).Name, "My Last Word Search", new ArrayList(), false);
                this.ModuleActivator.SystemStatus.FinishProgress();
                if (wordSearchClass.nReturnedRecords == 0)
                {
                    QuickForms.NormalMessage("There were no records found for your search criteria.");
                    return;
                }
                this.getController.ClearFilter();
                this.TagSetActivator.OpenTagSet(SystemInformation.ComputerName + ((GenericIdentity)RedSecurity.CurrentIdentity).Name, "My Last Word Search");
                Cursor.Current = Cursors.Default;
                this.UpdateTagActions();
                if (this.SearchKeywords == null)
                {
                    this.SearchKeywords = new StringCollection();
                }
                else
                {
                    this.SearchKeywords.Clear();
                }
                // AllWords is split on ";;" into the keywords that were searched.
                // SearchKeywordsChanged is raised after each word is added, so listeners see the
                // list grow one word at a time.
                string[] array = RedString.Split(wordSearchClass.AllWords, ";;");
                foreach (string value in array)
                {
                    this.SearchKeywords.Add(value);
                    this.OnSearchKeywordsChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Multi-delete first needs at least one selected row and some limit on the records
        /// (RecordCountSomehowLimited). With one row selected, every visible row is deleted: with a
        /// filter active, one row selected and 40 rows shown, all 40 go to DeleteRecords. With
        /// several rows selected, only those rows are deleted.
        /// </summary>
        protected void DoDeleteMultipleRecords(object key, object sender, EventArgs e)
        {
            ArrayList selectedRows = this.GetSelectedRows();
            if (selectedRows == null || selectedRows.Count == 0)
            {
                QuickForms.NormalMessage("No records available to delete.");
                return;
            }
            if (!this.RecordCountSomehowLimited)
            {
                QuickForms.NormalMessage("You must activate a filter, activate a tag set, or select multiple records in the list pane before deleting multiple records.");
                return;
            }
            if (selectedRows.Count == 1)
            {
                this.DeleteRecords(this.GetAllVisibleRows());
                return;
            }
            this.DeleteRecords(this.GetSelectedRows());
        }

        /// <summary>
        /// A plain delete acts only on the selected rows.
        /// </summary>
        public override void DoDelete()
        {
            this.DeleteRecords(this.GetSelectedRows());
        }
    }
}
