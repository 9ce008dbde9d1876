/*
 * Handles grid events for the list module: column filter changes, the filter popup list,
 * selection, layout, the column menu and right-click. After a column filter change, the string and
 * numeric filter rewrites make empty strings match like nulls, zero match like null, and string
 * equality ignore surrounding spaces. A "(custom)" popup entry opens the filter editor instead of
 * filtering. The binding position, record details, data-entry panel and status text are then
 * brought back in line with the filtered grid. Guard flags stop the filter-change and selection
 * handlers from acting while their own work is in progress.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.ApplicationFramework;

using Alvavik.BusinessHybrid;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Archeology;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using DevExpress.XtraBars;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace Alvavik.WinUIHybrid.Modules
{
	public partial class BaseGridModule : ListModuleBase
	{
        /// <summary>
        /// Delegate used to refresh the current data.
        /// </summary>
        private delegate void DoRefreshDelagate(bool refreshOnlyChangesIfPossible);

         private delegate void ResetDataSourceDelegate();

        private delegate void SetDataSourceDelegate(Object data);

        private delegate void GridFilterOnImagesDelegate(bool showOnlyImages);

        /// <summary>
        /// Rewrites one column's filter by the database type of its field. Text types go to
        /// FixStringColumnFilter and integer, decimal, float and money types go to
        /// FixNumberColumnFilter. Other types, such as dates, keep the grid's filter. The field is
        /// looked up in whichever entity table holds it.
        /// </summary>
        private void FixGridColumnFilter(GridColumn column, ColumnFilterInfo filterInfo)
        {
            if (filterInfo == null)
                return;

            string fieldName = column.FieldName;
            if (fieldName == null)
                return;

            // The marker value comes from the "(custom)" popup item. The column filter is cleared
            // and the filter editor opened so the user can type a condition.
            if (filterInfo.Value != null && filterInfo.Value.ToString() == BaseGridModule.CustomIndicatorFilterValue)
            {
                column.FilterInfo = new ColumnFilterInfo();
                column.View.ShowFilterEditor(column);
                return;
            }
            
            string fieldTable = Entities.GetTableContaining(dataDirectoryInfo, fieldName);
            FieldMetadataManager field = dataDirectoryInfo[fieldTable].FieldData[fieldName];
            
            if (field == null)
                return;

            switch(field.DatabaseFieldType)
            {
                case SqlDbType.NText:
                case SqlDbType.Text:
                case SqlDbType.VarChar:
                case SqlDbType.Char:
                case SqlDbType.NVarChar:
                case SqlDbType.NChar:
                    FixStringColumnFilter(column, filterInfo, fieldName, field.GetAllLabel(false));
                    break;
                case SqlDbType.BigInt:
                case SqlDbType.Decimal:
                case SqlDbType.Float:
                case SqlDbType.Int:
                case SqlDbType.Money:
                case SqlDbType.Real:
                case SqlDbType.SmallInt:
                case SqlDbType.TinyInt:
                    FixNumberColumnFilter(column, filterInfo, fieldName, field.GetAllLabel(false));
                    break;
            }
        }

        /// <summary>
        /// String fields, the filtering by string DB fields is buggy, so thsi postprocessing fixes those.
        /// </summary>
        private static void FixStringColumnFilter(GridColumn column, ColumnFilterInfo filterInfo, string fieldName, string fieldLabel)
        {
            string fieldNameInBrackets = "[" + fieldName + "]";
            string fieldLabelInBrackets = "[" + fieldLabel + "]";

            // The string is lower-cased despite its name. Every test below searches lower-case
            // text.
            string upperFilterString = filterInfo.FilterString.ToLower();

            // The check for "= ''" stops a filter that was already expanded from being expanded
            // again. For a field Name labelled Site, the result is "[Name] is null or Trim([Name])
            // = ''" with display text "[Site] Is Null OR [Site] = ''".
            if (upperFilterString.IndexOf("is null") != -1 && upperFilterString.IndexOf("= ''") == -1)
            {
                // convert is null to is null or = ''
                column.FilterInfo = new ColumnFilterInfo(
                    // filter by db table
                    fieldNameInBrackets + " is null or Trim(" + fieldNameInBrackets + ") = ''",
                    // for display is null
                    fieldLabelInBrackets + " Is Null OR " + fieldLabelInBrackets + " = ''");
                return;
            }

            if (upperFilterString.IndexOf("is not null") != -1 && upperFilterString.IndexOf("<> ''") == -1)
            {
                // convert is not null to is not null or <> ''
                column.FilterInfo = new ColumnFilterInfo(
                    // filter by db table
                    fieldNameInBrackets + " is not null and trim(" + fieldNameInBrackets + ") <> ''",
                    // for display
                    fieldLabelInBrackets + " Is Not Null AND " + fieldLabelInBrackets + " <> ''");
                return;
            }

            // Only a single plain equality is rewritten. Compound conditions, or ones already
            // holding trim(, are left unchanged.
            if (upperFilterString.IndexOf("] = '") != -1
                && upperFilterString.IndexOf(" and ") == -1 && upperFilterString.IndexOf(" or ") == -1 && upperFilterString.IndexOf("trim(") == -1)
            {
                int firstQuote = upperFilterString.IndexOf("'");
                int lastQuote = upperFilterString.LastIndexOf("'");
                // The quote positions come from the lower-cased copy but are cut from the
                // original, so the value keeps its case. For example, "[Name] = ' Cave '" becomes
                // "trim([Name]) = 'Cave'".
                string compariblewithString = filterInfo.FilterString.Substring(firstQuote + 1, lastQuote - firstQuote - 1).Trim();

                column.FilterInfo = new ColumnFilterInfo(
                    // filter by db table
                    "trim(" + fieldNameInBrackets + ") = '" + compariblewithString + "'",
                    // for display
                    fieldLabelInBrackets + " = '" + compariblewithString + "'");
            }
        }

        /// <summary>
        /// Post processing to allow null and 0 to be in the same condition.
        /// </summary>
        private static void FixNumberColumnFilter(GridColumn column, ColumnFilterInfo filterInfo, string fieldName, string fieldLabel)
        {
            string fieldNameInBrackets = "[" + fieldName + "]";
            string fieldLabelInBrackets = "[" + fieldLabel + "]";

            // The blank test filter is rewritten so that null and '0' both match. "is not null"
            // does not contain "is null", so at most one of the two rewrites fires for a given
            // grid filter.
            if (filterInfo.FilterString.ToLower().IndexOf("is null") != -1 && filterInfo.FilterString.ToLower().IndexOf("= '0'") == -1)
            {
                column.FilterInfo = new ColumnFilterInfo(
                    // filter by db table
                    fieldNameInBrackets + " is null or " + fieldNameInBrackets + " = '0'",
                    // for display
                    fieldLabelInBrackets + " Is Null OR " + fieldLabelInBrackets + " = 0");
            }

            if (filterInfo.FilterString.ToLower().IndexOf("is not null") != -1 && filterInfo.FilterString.ToLower().IndexOf("!= '0'") == -1)
            {
                column.FilterInfo = new ColumnFilterInfo(
                    // filter by db table
                    fieldNameInBrackets + " is not null and " + fieldNameInBrackets + " <> '0'",
                    // for display
                    fieldLabelInBrackets + " Is Not Null AND " + fieldLabelInBrackets + " <> 0");
            }

        }
        #region grid event handling

        /// <summary>
        /// Changing column filters inside the fix-up can raise this event again, so
        /// handlingColumnFilterChanged makes nested calls return at once. The finally block always
        /// clears the flag.
        /// </summary>
        private void gridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // prevent reentering this method, it does not run correctly when reentering.
            if (handlingColumnFilterChanged)
                return;

            // a flag to defer the handling and update of this module until after the grid has display the limited grid
            try
            {
                handlingColumnFilterChanged = true;
                // in the string column case, fix the grid postprocessing
                try
                {
                    // A failure in the fix-up is published but does not stop the resynchronisation
                    // below.
                    FixGridColumnFilters();
                }
                catch (Exception ex)
                {
                    // FIXUP - recovering from critical errors here, this is a hard one to recover from.
                    ExceptionManager.Publish(ex);
                }

                // the next two lines are needed to remove the previous length of the data source filter list, 
                // which was cached by the binding subsystem.
                CurrentBinding.SuspendBinding();
                CurrentBinding.ResumeBinding();

                // The grid's focused row handle is mapped to its row index in the data source, so
                // the binding points at the same record the grid shows focused.
                CurrentBinding.Position = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);

                // The position handler is called directly so that position-dependent state is
                // refreshed even if the position value did not change.
                CurrentBinding_PositionChanged(null, EventArgs.Empty);

                LoadRecordDetails();

                // When the filter leaves no valid current record, the data-entry panel is
                // disabled.
                DataEntryPanel.Enabled = CurrentPrimaryKeyIsValid;
                UpdateStatusInfo();
            }
            catch (Exception ex)
            {
                // FIXUP - recovering from critical errors here, this is a hard one to recover from.
                ExceptionManager.Publish(ex);
            }
            finally
            {
                handlingColumnFilterChanged = false;
            }
        }

        private void gridView_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
            // Suspends the ListBoxControl at the popup state's visualization and data binding.
            e.ComboBox.BeginUpdate();
            try
            {
                Hashtable uniqueValues = new Hashtable();
                // The loop walks backwards, so RemoveAt and Insert never shift items not yet
                // visited. Entries are compared case-insensitively after trimming. Among
                // duplicates the one at the highest index survives: for "Cave" then "cave ", the
                // earlier "Cave" is removed.
                for (int i = e.ComboBox.Items.Count - 1; i >= 0; i--)
                {
                    string testValue = e.ComboBox.Items[i].ToString().ToLower().Trim();

                    if (testValue == "(custom)")
                    {
                        // The custom entry is swapped for an item carrying
                        // CustomIndicatorFilterValue. FixGridColumnFilter detects that value and
                        // opens the filter editor.
                        FilterItem customFilter = new FilterItem("(custom)", BaseGridModule.CustomIndicatorFilterValue);
                        e.ComboBox.Items.RemoveAt(i);
                        e.ComboBox.Items.Insert(i, customFilter);
                    }
                    else
                        if (uniqueValues[testValue] != null)
                            e.ComboBox.Items.RemoveAt(i);
                    uniqueValues[testValue] = testValue;
                }
            }
            finally
            {
                e.ComboBox.EndUpdate();
            }

        }

        private void DoGridExpandAll(object key, object sender, EventArgs e)
        {
            GridView.ExpandAllGroups();
        }

        private void DoGridCollapseAll(object key, object sender, EventArgs e)
        {
            GridView.CollapseAllGroups();
        }

        private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (changingGridSelection)
                return;

            // An empty selection while rows exist is counted as one row, and the selection is
            // reset to the current row.
            if (gridView.SelectedRowsCount == 0 && gridView.DataRowCount > 0)
            {
                SelectedRowsCount = 1;
                ResetCurrentSelection();
            }
            else
            {
                SelectedRowsCount = gridView.SelectedRowsCount;            
            }
               
            UpdateStatusInfo();
 
        }

        private void gridView_Layout(object sender, EventArgs e)
        {
            // Keeps the focused row scrolled into view after each layout change.
            gridView.MakeRowVisible(gridView.FocusedRowHandle, false);
        }

        private void gridView_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column || e.MenuType == GridMenuType.Group)
            {
                foreach (DXMenuItem item in (e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items)
                {
                    // The column chooser is hidden and disabled in column and group header menus.
                    if (item.Caption == "Column Chooser")
                    {
                        item.Visible = false;
                        item.Enabled = false;
                    }
                }
            }
        }

        private void gridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            GridView view = sender as GridView;

            if (view == null) return;

            GridHitInfo info = view.CalcHitInfo(new Point(e.X, e.Y));
            // Acts only on a right-click on a data row, not on a group row or empty space.
            if ((e.Button & MouseButtons.Right) != 0 && info.InRow && !view.IsGroupRow(info.RowHandle))
            {
                FormMainMenuBase fm = null;

                // The popup menu belongs to the main form, so no menu is shown under any other
                // activator.
                if (ModuleActivator is FormMainMenuBase)
                {
                    fm = ModuleActivator as FormMainMenuBase;
                }
                else
                    return;

                // With at most one row selected, the clicked row becomes focused and the old
                // selection is cleared, so the menu acts on that row. A larger multi-row selection
                // is kept.
                if (view.SelectedRowsCount <= 1)
                {
                    view.FocusedRowHandle = info.RowHandle;

                    view.ClearSelection();
                }

                fm.PopupGridMenu.ShowPopup(gridControl.PointToScreen(info.HitPoint));
                return;
            }

        }

        #endregion
	}
}
