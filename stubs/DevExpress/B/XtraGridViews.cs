// Stand-in for the DevExpress WinForms suite (XtraGrid views): a view keeps the columns and the row order
// (sorted, filtered) of its grid's data source, the focused row and the selection, and draws them through
// the grid's DataGridView. Row handles are the rows' positions in that order.
// Written from the callers in this repository; only the members they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public class RowObjectEventArgs : RowEventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) : base(rowHandle) { Row = row; }
        public object Row { get; private set; }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText) { RowHandle = rowHandle; Column = column; Value = value; DisplayText = displayText; }
        public int RowHandle { get; private set; }
        public int ListSourceRowIndex { get; internal set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public class ColumnViewOptionsBehavior
    {
        public ColumnViewOptionsBehavior() { Editable = true; AllowIncrementalSearch = false; AllowDeleteRows = DefaultBoolean.Default; AllowAddRows = DefaultBoolean.Default; }
        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool KeepSelectedOnClick { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
        public bool AllowExpandOnDblClick { get; set; }
        public bool CloseEditorOnLostFocus { get; set; }
        public bool FieldAutoHeight { get; set; }
        public bool AutoPopulateColumns { get; set; }
        public bool AutoFocusNewRow { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; }
        public bool AutoHorzWidth { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public ColumnViewOptionsSelection() { EnableAppearanceFocusedCell = true; EnableAppearanceFocusedRow = true; }
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool EnableAppearanceHideSelection { get; set; }
        public bool InvertSelection { get; set; }
    }

    public class ColumnViewOptionsFilter
    {
        public ColumnViewOptionsFilter() { AllowFilter = true; AllowMRUFilterList = true; AllowColumnMRUFilterList = true; AllowFilterEditor = true; }
        public bool AllowFilter { get; set; }
        public bool AllowAutoFilter { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
    }

    public class BaseViewAppearances
    {
        readonly Dictionary<string, AppearanceObject> map = new Dictionary<string, AppearanceObject>();
        protected AppearanceObject Get(string name) { AppearanceObject a; if (!map.TryGetValue(name, out a)) map[name] = a = new AppearanceObject(); return a; }
    }

    /// <summary>Common base of the grid's views: the owning grid and the view-wide events.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        protected int lockUpdate;

        protected BaseView() { }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public bool IsFocusedView { get { return grid != null && grid.FocusedView == this; } }
        public virtual BaseEdit ActiveEditor { get { return null; } }
        public virtual void ShowEditor() { }
        public virtual void CloseEditor() { }
        public virtual void HideEditor() { }
        public virtual object DataSource { get { return grid == null ? null : grid.DataSource; } }
        public event EventHandler DataManagerReset;
        internal void RaiseDataManagerReset() { if (DataManagerReset != null) DataManagerReset(this, EventArgs.Empty); }
        public bool IsEditing { get { return ActiveEditor != null; } }

        public GridControl GridControl
        {
            get { return grid; }
            set { if (grid == value) return; grid = value; if (grid != null) grid.RegisterView(this); OnGridChanged(); }
        }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;
        public event EventHandler Layout;

        internal void RaiseClick(EventArgs e) { if (Click != null) Click(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { if (MouseUp != null) MouseUp(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { if (MouseMove != null) MouseMove(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { if (KeyUp != null) KeyUp(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { if (KeyPress != null) KeyPress(this, e); }
        internal void RaiseGotFocus() { if (GotFocus != null) GotFocus(this, EventArgs.Empty); }
        internal void RaiseLostFocus() { if (LostFocus != null) LostFocus(this, EventArgs.Empty); }
        internal void RaiseDataSourceChanged() { if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty); }

        public virtual void BeginInit() { lockUpdate++; }
        public virtual void EndInit() { if (lockUpdate > 0) lockUpdate--; if (lockUpdate == 0) RefreshData(); }
        public virtual void BeginUpdate() { lockUpdate++; }
        public virtual void EndUpdate() { if (lockUpdate > 0) lockUpdate--; if (lockUpdate == 0) RefreshData(); }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); }
        public void BeginSelection() { }
        public void EndSelection() { }
        public void CancelUpdate() { if (lockUpdate > 0) lockUpdate--; }
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { RefreshData(); }
        public void Invalidate() { if (grid != null) grid.Invalidate(true); }
        public void Focus() { if (grid != null) grid.Focus(); }
        public virtual void PopulateColumns() { }
        internal virtual void OnGridChanged() { }
        internal virtual void OnDataSourceChanged() { RaiseDataSourceChanged(); }
        internal virtual void Show(DataGridView dgv) { }

        /// <summary>The link that writes the rows this view shows into an export provider's file.</summary>
        public DevExpress.XtraGrid.Export.BaseExportLink CreateExportLink(DevExpress.XtraExport.IExportProvider provider)
        {
            return new DevExpress.XtraGrid.Export.BaseExportLink(this, provider);
        }

        /// <summary>Captions of the shown columns and the shown text of each row, in the order shown.</summary>
        internal virtual void GetShownTable(out string[] header, out List<string[]> rows) { header = new string[0]; rows = new List<string[]>(); }
    }

    /// <summary>A view over rows and columns: the data-controller part (order, focus, selection, values) of the grid.</summary>
    public abstract class ColumnView : BaseView
    {
        public const int InvalidRowHandle = GridControl.InvalidRowHandle;
        IList list;
        PropertyDescriptorCollection props;
        internal List<int> rows = new List<int>();
        int focusedRowHandle = InvalidRowHandle;
        GridColumn focusedColumn;
        internal readonly List<int> selected = new List<int>();
        bool activeFilterEnabled = true;
        string activeFilterString = string.Empty;
        internal DataGridView shown;
        bool filling;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior = CreateOptionsBehavior();
            OptionsSelection = CreateOptionsSelection();
            OptionsFilter = CreateOptionsFilter();
        }

        internal virtual ColumnViewOptionsBehavior CreateOptionsBehavior() { return new ColumnViewOptionsBehavior(); }
        internal virtual ColumnViewOptionsSelection CreateOptionsSelection() { return new ColumnViewOptionsSelection(); }
        internal virtual ColumnViewOptionsFilter CreateOptionsFilter() { return new ColumnViewOptionsFilter(); }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }
        public ColumnViewOptionsSelection OptionsSelection { get; private set; }
        public ColumnViewOptionsFilter OptionsFilter { get; private set; }
        public object Images { get; set; }
        public string NewItemRowText { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowObjectEventHandler RowUpdated;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler FilterStatusChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event CancelEventHandler ShowingEditor;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValueException;

        // ---- data ----

        internal IList List { get { return list; } }

        internal override void OnDataSourceChanged()
        {
            GridControl g = GridControl;
            list = null; props = null;
            if (g != null && g.DataSource != null)
            {
                try { list = ListBindingHelper.GetList(g.DataSource, g.DataMember) as IList; } catch (ArgumentException) { list = null; }
                if (list == null && g.DataSource is IListSource) list = ((IListSource)g.DataSource).GetList();
                if (list != null) props = ListBindingHelper.GetListItemProperties(list);
                if (Columns.Count == 0 && props != null) PopulateColumns();
            }
            RefreshData();
            base.OnDataSourceChanged();
            RaiseDataManagerReset();
        }

        internal void OnListChanged() { if (lockUpdate == 0) RefreshData(); }

        public override void PopulateColumns()
        {
            if (props == null) return;
            Columns.Clear();
            foreach (PropertyDescriptor p in props)
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                GridColumn c = new GridColumn();
                c.FieldName = p.Name;
                c.Caption = p.DisplayName;
                Columns.Add(c);
                c.Visible = true;
            }
        }

        PropertyDescriptor Prop(GridColumn c) { return props == null || c == null ? null : props.Find(c.FieldName, true); }

        /// <summary>Works out which rows show and in which order (filters and sorting), keeping focus on the same row when it stays.</summary>
        public override void RefreshData()
        {
            if (lockUpdate > 0) return;
            object focusedRow = GetRow(focusedRowHandle);
            int oldCount = rows.Count;
            rows = new List<int>();
            if (list != null)
            {
                HashSet<DataRow> pass = FilteredRows();
                for (int i = 0; i < list.Count; i++)
                {
                    if (pass != null)
                    {
                        DataRowView drv = list[i] as DataRowView;
                        if (drv != null && !pass.Contains(drv.Row)) continue;
                    }
                    rows.Add(i);
                }
                List<GridColumn> sort = SortedColumns();
                if (sort.Count > 0)
                {
                    List<int> ordered = new List<int>(rows);
                    Comparison<int> cmp = delegate (int a, int b)
                    {
                        foreach (GridColumn c in sort)
                        {
                            int r = CompareValues(GetListValue(a, c), GetListValue(b, c));
                            if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                        }
                        return a.CompareTo(b);
                    };
                    ordered.Sort(cmp);
                    rows = ordered;
                }
            }
            selected.RemoveAll(h => h >= rows.Count);
            int newFocus = InvalidRowHandle;
            if (rows.Count > 0)
            {
                int at = focusedRow == null ? -1 : IndexOfRow(focusedRow);
                newFocus = at >= 0 ? at : Math.Max(0, Math.Min(focusedRowHandle < 0 ? 0 : focusedRowHandle, rows.Count - 1));
            }
            Redraw();
            SetFocus(newFocus, true);
            if (oldCount != rows.Count && RowCountChanged != null) RowCountChanged(this, EventArgs.Empty);
        }

        int IndexOfRow(object row) { for (int h = 0; h < rows.Count; h++) if (Equals(list[rows[h]], row)) return h; return -1; }

        static int CompareValues(object a, object b)
        {
            bool an = a == null || a == DBNull.Value, bn = b == null || b == DBNull.Value;
            if (an || bn) return an == bn ? 0 : an ? -1 : 1;
            if (a is string && b is string) return string.Compare((string)a, (string)b, StringComparison.CurrentCultureIgnoreCase);
            try { return Comparer.Default.Compare(a, b); } catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase); }
        }

        List<GridColumn> SortedColumns()
        {
            List<GridColumn> s = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.SortOrder != ColumnSortOrder.None) s.Add(c);
            s.Sort((a, b) => a.SortIndex.CompareTo(b.SortIndex));
            return s;
        }

        /// <summary>Rows passing the column filters and the view filter (DataView RowFilter expressions); null when nothing filters.</summary>
        HashSet<DataRow> FilteredRows()
        {
            if (!activeFilterEnabled) return null;
            List<string> parts = new List<string>();
            foreach (GridColumn c in Columns) if (c.FilterInfo != null && c.FilterInfo.FilterString.Length > 0) parts.Add("(" + c.FilterInfo.FilterString + ")");
            if (!string.IsNullOrEmpty(activeFilterString)) parts.Add("(" + activeFilterString + ")");
            if (parts.Count == 0) return null;
            DataView source = list as DataView;
            if (source == null) return null;
            string filter = string.Join(" AND ", parts.ToArray());
            if (!string.IsNullOrEmpty(source.RowFilter)) filter = "(" + source.RowFilter + ") AND " + filter;
            HashSet<DataRow> pass = new HashSet<DataRow>();
            try
            {
                DataView dv = new DataView(source.Table, filter, string.Empty, source.RowStateFilter);
                foreach (DataRowView r in dv) pass.Add(r.Row);
            }
            catch (Exception) { return null; }
            return pass;
        }

        internal object GetListValue(int listIndex, GridColumn c)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count) return null;
            PropertyDescriptor p = Prop(c);
            if (p == null) return null;
            return p.GetValue(list[listIndex]);
        }

        internal void OnSortChanged() { RefreshData(); }
        internal void OnColumnFilterChanged()
        {
            RefreshData();
            if (ColumnFilterChanged != null) ColumnFilterChanged(this, EventArgs.Empty);
            if (FilterStatusChanged != null) FilterStatusChanged(this, EventArgs.Empty);
        }
        internal void OnColumnsChanged(bool data) { if (lockUpdate == 0) Redraw(); }
        internal int NextVisibleIndex() { int m = -1; foreach (GridColumn c in Columns) if (c.VisibleIndex > m) m = c.VisibleIndex; return m + 1; }
        internal int NextSortIndex() { int m = -1; foreach (GridColumn c in Columns) if (c.SortIndex > m) m = c.SortIndex; return m + 1; }

        public bool ActiveFilterEnabled { get { return activeFilterEnabled; } set { activeFilterEnabled = value; RefreshData(); } }
        public string ActiveFilterString { get { return activeFilterString; } set { activeFilterString = value ?? string.Empty; OnColumnFilterChanged(); } }
        public string FilterPanelText { get { List<string> t = new List<string>(); foreach (GridColumn c in Columns) if (c.FilterInfo.DisplayText.Length > 0) t.Add(c.FilterInfo.DisplayText); return string.Join(" And ", t.ToArray()); } }
        public void ClearColumnsFilter() { foreach (GridColumn c in Columns) c.FilterInfo = new ColumnFilterInfo(); }
        public void ClearSorting() { foreach (GridColumn c in Columns) { c.sortOrder = ColumnSortOrder.None; c.sortIndex = -1; } RefreshData(); }
        public void ShowFilterEditor(GridColumn column) { }

        // ---- rows ----

        public int RowCount { get { return rows.Count; } }
        public void InvalidateRow(int rowHandle) { if (shown != null && IsValidRowHandle(rowHandle) && rowHandle < shown.RowCount) shown.InvalidateRow(rowHandle); }
        public void InvalidateRows() { if (shown != null) shown.Invalidate(); }
        public bool Editable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        public int DataRowCount { get { return rows.Count; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public bool IsGroupRow(int rowHandle) { return false; }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1; }
        public int GetRowHandle(int dataSourceIndex) { int h = rows.IndexOf(dataSourceIndex); return h < 0 ? InvalidRowHandle : h; }
        public int GetVisibleIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }
        public int GetVisibleRowHandle(int visibleIndex) { return IsValidRowHandle(visibleIndex) ? visibleIndex : InvalidRowHandle; }
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? list[rows[rowHandle]] : null; }
        public DataRow GetDataRow(int rowHandle) { DataRowView v = GetRow(rowHandle) as DataRowView; return v == null ? GetRow(rowHandle) as DataRow : v.Row; }
        public object GetFocusedRow() { return GetRow(focusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(focusedRowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return IsValidRowHandle(rowHandle) ? GetListValue(rows[rowHandle], column) : null; }
        public object GetRowCellValue(int rowHandle, string fieldName) { return GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? TempColumn(fieldName)); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return DisplayText(rowHandle, column, GetRowCellValue(rowHandle, column)); }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { GridColumn c = Columns.ColumnByFieldName(fieldName) ?? TempColumn(fieldName); return DisplayText(rowHandle, c, GetRowCellValue(rowHandle, c)); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(focusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focusedRowHandle, fieldName); }
        public object GetFocusedValue() { return GetRowCellValue(focusedRowHandle, focusedColumn); }
        public string GetFocusedDisplayText() { return GetRowCellDisplayText(focusedRowHandle, focusedColumn); }
        public object FocusedValue { get { return GetFocusedValue(); } }

        GridColumn TempColumn(string fieldName) { GridColumn c = new GridColumn(); c.FieldName = fieldName; return c; }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return;
            PropertyDescriptor p = Prop(column);
            if (p == null || p.IsReadOnly) return;
            object row = list[rows[rowHandle]];
            object v = value;
            if (v == null) v = DBNull.Value;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (v != DBNull.Value && !t.IsInstanceOfType(v) && v is IConvertible && t != typeof(object))
            {
                try { v = string.Empty.Equals(v) && t != typeof(string) ? DBNull.Value : Convert.ChangeType(v, t); } catch (Exception) { }
            }
            if (v == DBNull.Value && !(row is DataRowView)) v = null;
            p.SetValue(row, v);
            IEditableObject edited = row as IEditableObject;
            if (edited != null) edited.EndEdit();
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (shown != null) shown.InvalidateRow(rowHandle);
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? TempColumn(fieldName), value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedRowHandle, fieldName, value); }
        public void SetFocusedValue(object value) { SetRowCellValue(focusedRowHandle, focusedColumn, value); }

        internal string DisplayText(int rowHandle, GridColumn c, object value)
        {
            string text;
            if (c == null) return value == null ? string.Empty : value.ToString();
            if (c.ColumnEdit != null) text = c.ColumnEdit.GetDisplayText(c.DisplayFormat.FormatType != FormatType.None ? c.DisplayFormat : c.ColumnEdit.DisplayFormat, value);
            else if (value == null || value == DBNull.Value) text = string.Empty;
            else if (c.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(c.DisplayFormat.FormatString)) text = c.DisplayFormat.GetDisplayText(value);
            else text = value.ToString();
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(rowHandle, c, value, text);
                e.ListSourceRowIndex = GetDataSourceRowIndex(rowHandle);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? string.Empty;
        }

        // ---- focus ----

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { SetFocus(value, false); }
        }

        void SetFocus(int handle, bool silentIfSame)
        {
            if (handle != GridControl.NewItemRowHandle && !IsValidRowHandle(handle)) handle = rows.Count == 0 ? InvalidRowHandle : handle < 0 ? (handle == InvalidRowHandle ? InvalidRowHandle : 0) : rows.Count - 1;
            int prev = focusedRowHandle;
            focusedRowHandle = handle;
            SyncCurrentCell();
            if (prev != handle && FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (focusedColumn == value) return;
                GridColumn prev = focusedColumn;
                focusedColumn = value;
                SyncCurrentCell();
                if (FocusedColumnChanged != null) FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = rows.Count - 1; }
        public void MoveNext() { if (focusedRowHandle + 1 < rows.Count) FocusedRowHandle = focusedRowHandle + 1; }
        public void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }
        public void MoveBy(int delta) { FocusedRowHandle = Math.Max(0, Math.Min(rows.Count - 1, focusedRowHandle + delta)); }
        public void MakeRowVisible(int rowHandle) { MakeRowVisible(rowHandle, false); }
        public void MakeRowVisible(int rowHandle, bool invalidate)
        {
            if (shown == null || !IsValidRowHandle(rowHandle) || rowHandle >= shown.RowCount) return;
            if (!shown.Rows[rowHandle].Displayed) { try { shown.FirstDisplayedScrollingRowIndex = rowHandle; } catch (InvalidOperationException) { } }
        }

        public int LocateByValue(string fieldName, object value)
        {
            GridColumn c = Columns.ColumnByFieldName(fieldName) ?? TempColumn(fieldName);
            for (int h = 0; h < rows.Count; h++) if (Equals(GetRowCellValue(h, c), value)) return h;
            return InvalidRowHandle;
        }
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < rows.Count; h++) if (Equals(GetRowCellValue(h, column), value)) return h;
            return InvalidRowHandle;
        }

        // ---- selection ----

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(focusedRowHandle) ? new int[] { focusedRowHandle } : new int[0];
            List<int> s = new List<int>(selected);
            s.Sort();
            return s.ToArray();
        }

        public bool IsRowSelected(int rowHandle) { return Array.IndexOf(GetSelectedRows(), rowHandle) >= 0; }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || selected.Contains(rowHandle)) return;
            selected.Add(rowHandle);
            SyncSelection();
            RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }

        public void UnselectRow(int rowHandle)
        {
            if (!selected.Remove(rowHandle)) return;
            SyncSelection();
            RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle);
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++) if (IsValidRowHandle(h) && !selected.Contains(h)) selected.Add(h);
            SyncSelection();
            RaiseSelectionChanged(CollectionChangeAction.Refresh, InvalidRowHandle);
        }

        public void SelectAll() { SelectRange(0, rows.Count - 1); }
        public void ClearSelection() { selected.Clear(); SyncSelection(); RaiseSelectionChanged(CollectionChangeAction.Refresh, InvalidRowHandle); }

        void RaiseSelectionChanged(CollectionChangeAction action, int handle)
        {
            if (SelectionChanged != null) SelectionChanged(this, new DevExpress.Data.SelectionChangedEventArgs(action, handle));
        }

        // ---- editing ----

        public void AddNewRow()
        {
            IBindingList bl = list as IBindingList;
            if (bl == null || !bl.AllowNew) return;
            object row = bl.AddNew();
            IEditableObject eo = row as IEditableObject;
            if (eo != null) eo.EndEdit();
            RefreshData();
            int h = IndexOfRow(row);
            if (h >= 0) FocusedRowHandle = h;
        }

        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            object row = list[rows[rowHandle]];
            DataRowView drv = row as DataRowView;
            if (drv != null) drv.Delete(); else list.Remove(row);
            RefreshData();
        }

        public void DeleteSelectedRows()
        {
            List<object> doomed = new List<object>();
            foreach (int h in GetSelectedRows()) doomed.Add(list[rows[h]]);
            foreach (object row in doomed) { DataRowView drv = row as DataRowView; if (drv != null) drv.Delete(); else list.Remove(row); }
            selected.Clear();
            RefreshData();
        }

        public virtual bool UpdateCurrentRow()
        {
            CloseEditor();
            object row = GetFocusedRow();
            IEditableObject eo = row as IEditableObject;
            if (eo != null) eo.EndEdit();
            if (row != null && RowUpdated != null) RowUpdated(this, new RowObjectEventArgs(focusedRowHandle, row));
            return true;
        }

        public bool PostEditor() { return CommitEditor(); }
        public override void CloseEditor() { CommitEditor(); HideEditor(); }
        public void CancelUpdateCurrentRow() { HideEditor(); }
        public bool ValidateEditor() { return true; }

        // ---- the in-place editor (a real XtraEditors editor over the focused cell) ----

        BaseEdit activeEditor;
        GridColumn editorColumn;
        int editorRow = InvalidRowHandle;
        public override BaseEdit ActiveEditor { get { return activeEditor; } }

        internal bool CanEdit(GridColumn c)
        {
            if (c == null || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) return false;
            PropertyDescriptor p = Prop(c);
            return p != null && !p.IsReadOnly;
        }

        public override void ShowEditor()
        {
            if (shown == null || focusedColumn == null || !IsValidRowHandle(focusedRowHandle) || !CanEdit(focusedColumn)) return;
            if (activeEditor != null) HideEditor();
            if (ShowingEditor != null) { CancelEventArgs ce = new CancelEventArgs(); ShowingEditor(this, ce); if (ce.Cancel) return; }
            int col = ShownColumnIndex(focusedColumn);
            if (col < 0) return;
            RepositoryItem item = focusedColumn.ColumnEdit ?? new RepositoryItemTextEdit();
            BaseEdit edit = item.CreateEditor();
            Rectangle r = shown.GetCellDisplayRectangle(col, focusedRowHandle, false);
            edit.Bounds = r;
            edit.EditValue = GetRowCellValue(focusedRowHandle, focusedColumn);
            editorColumn = focusedColumn; editorRow = focusedRowHandle;
            activeEditor = edit;
            shown.Controls.Add(edit);
            edit.KeyDown += EditorKeyDown;
            edit.EditValueChanged += delegate { if (activeEditor == edit && CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(editorRow, editorColumn, edit.EditValue)); };
            edit.Leave += delegate { if (activeEditor == edit) CloseEditor(); };
            edit.Focus();
            if (ShownEditor != null) ShownEditor(this, EventArgs.Empty);
        }

        void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { CloseEditor(); if (shown != null) shown.Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { HideEditor(); if (shown != null) shown.Focus(); e.Handled = true; }
        }

        bool CommitEditor()
        {
            if (activeEditor == null) return true;
            object value = activeEditor.EditValue;
            if (ValidatingEditor != null)
            {
                DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(value);
                ValidatingEditor(this, e);
                if (!e.Valid) return false;
                value = e.Value;
            }
            if (!Equals(value, GetRowCellValue(editorRow, editorColumn))) SetRowCellValue(editorRow, editorColumn, value);
            return true;
        }

        public override void HideEditor()
        {
            if (activeEditor == null) return;
            BaseEdit e = activeEditor;
            activeEditor = null;
            if (e.Parent != null) e.Parent.Controls.Remove(e);
            e.Dispose();
            if (HiddenEditor != null) HiddenEditor(this, EventArgs.Empty);
        }

        // ---- drawing through the grid's DataGridView (virtual mode) ----

        internal List<GridColumn> ShownColumns()
        {
            List<GridColumn> v = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.Visible) v.Add(c);
            v.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b)));
            return v;
        }

        int ShownColumnIndex(GridColumn c)
        {
            if (shown == null) return -1;
            for (int i = 0; i < shown.Columns.Count; i++) if (shown.Columns[i].Tag == c) return i;
            return -1;
        }

        internal override void Show(DataGridView dgv)
        {
            if (shown != null && shown != dgv) Unhook(shown);
            if (shown != dgv) { shown = dgv; Hook(dgv); }
            Redraw();
        }

        internal virtual void ConfigureGrid(DataGridView dgv)
        {
            dgv.MultiSelect = OptionsSelection.MultiSelect;
            dgv.ReadOnly = true;
        }

        internal void Redraw()
        {
            DataGridView dgv = shown;
            if (dgv == null || lockUpdate > 0) return;
            filling = true;
            try
            {
                ConfigureGrid(dgv);
                List<GridColumn> cols = ShownColumns();
                bool same = dgv.Columns.Count == cols.Count;
                for (int i = 0; same && i < cols.Count; i++) same = dgv.Columns[i].Tag == cols[i];
                if (!same)
                {
                    dgv.RowCount = 0;
                    dgv.Columns.Clear();
                    foreach (GridColumn c in cols)
                    {
                        DataGridViewColumn dc = IsImage(c) ? (DataGridViewColumn)new DataGridViewImageColumn() : IsCheck(c) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        dc.Tag = c;
                        dgv.Columns.Add(dc);
                    }
                }
                foreach (DataGridViewColumn dc in dgv.Columns)
                {
                    GridColumn c = (GridColumn)dc.Tag;
                    dc.HeaderText = c.GetCaption();
                    dc.Name = c.Name ?? c.FieldName;
                    dc.Width = Math.Max(c.MinWidth, c.Width);
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                }
                if (dgv.Columns.Count > 0) dgv.RowCount = rows.Count;
                SyncSelection();
                dgv.Invalidate();
            }
            finally { filling = false; }
            SyncCurrentCell();
        }

        bool IsImage(GridColumn c)
        {
            if (c.ColumnEdit is RepositoryItemPictureEdit) return true;
            PropertyDescriptor p = Prop(c);
            return p != null && (typeof(Image).IsAssignableFrom(p.PropertyType) || (p.PropertyType == typeof(byte[]) && c.ColumnEdit is RepositoryItemPictureEdit));
        }

        bool IsCheck(GridColumn c)
        {
            if (c.ColumnEdit is RepositoryItemCheckEdit) return true;
            PropertyDescriptor p = Prop(c);
            return c.ColumnEdit == null && p != null && (p.PropertyType == typeof(bool) || p.PropertyType == typeof(bool?));
        }

        void SyncCurrentCell()
        {
            DataGridView dgv = shown;
            if (dgv == null || filling || !IsValidRowHandle(focusedRowHandle) || focusedRowHandle >= dgv.RowCount || dgv.Columns.Count == 0) return;
            int col = focusedColumn == null ? -1 : ShownColumnIndex(focusedColumn);
            if (col < 0) col = dgv.CurrentCell != null ? dgv.CurrentCell.ColumnIndex : 0;
            if (dgv.CurrentCell != null && dgv.CurrentCell.RowIndex == focusedRowHandle && dgv.CurrentCell.ColumnIndex == col) return;
            filling = true;
            try { dgv.CurrentCell = dgv.Rows[focusedRowHandle].Cells[col]; if (!OptionsSelection.MultiSelect || selected.Count == 0) { } }
            catch (InvalidOperationException) { }
            finally { filling = false; }
            SyncSelection();
        }

        void SyncSelection()
        {
            DataGridView dgv = shown;
            if (dgv == null) return;
            bool was = filling;
            filling = true;
            try
            {
                dgv.ClearSelection();
                List<int> on = OptionsSelection.MultiSelect && selected.Count > 0 ? selected : new List<int> { focusedRowHandle };
                foreach (int i in on) if (i >= 0 && i < dgv.RowCount) dgv.Rows[i].Selected = true;
            }
            finally { filling = was; }
        }

        void Hook(DataGridView dgv)
        {
            dgv.CellValueNeeded += OnCellValueNeeded;
            dgv.CellFormatting += OnCellFormatting;
            dgv.CurrentCellChanged += OnCurrentCellChanged;
            dgv.SelectionChanged += OnGridSelectionChanged;
            dgv.ColumnHeaderMouseClick += OnHeaderClick;
            dgv.CellDoubleClick += OnCellDoubleClick;
            dgv.CellMouseDown += OnCellMouseDown;
            dgv.ColumnWidthChanged += OnColumnWidthChanged;
            dgv.KeyDown += OnGridKeyDown;
            dgv.CellContentClick += OnCellContentClick;
        }

        void Unhook(DataGridView dgv)
        {
            dgv.CellValueNeeded -= OnCellValueNeeded;
            dgv.CellFormatting -= OnCellFormatting;
            dgv.CurrentCellChanged -= OnCurrentCellChanged;
            dgv.SelectionChanged -= OnGridSelectionChanged;
            dgv.ColumnHeaderMouseClick -= OnHeaderClick;
            dgv.CellDoubleClick -= OnCellDoubleClick;
            dgv.CellMouseDown -= OnCellMouseDown;
            dgv.ColumnWidthChanged -= OnColumnWidthChanged;
            dgv.KeyDown -= OnGridKeyDown;
            dgv.CellContentClick -= OnCellContentClick;
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= rows.Count || e.ColumnIndex >= shown.Columns.Count) return;
            GridColumn c = (GridColumn)shown.Columns[e.ColumnIndex].Tag;
            object v = GetRowCellValue(e.RowIndex, c);
            DataGridViewColumn dc = shown.Columns[e.ColumnIndex];
            if (dc is DataGridViewImageColumn)
            {
                byte[] bytes = v as byte[];
                if (bytes != null) { try { v = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { v = null; } }
                e.Value = v as Image;
            }
            else if (dc is DataGridViewCheckBoxColumn)
            {
                RepositoryItemCheckEdit ce = c.ColumnEdit as RepositoryItemCheckEdit;
                e.Value = ce != null ? Equals(v, ce.ValueChecked) || (v is bool && (bool)v) : v is bool && (bool)v;
            }
            else e.Value = DisplayText(e.RowIndex, c, v);
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.ColumnIndex >= shown.Columns.Count) return;
            GridColumn c = (GridColumn)shown.Columns[e.ColumnIndex].Tag;
            if (c.AppearanceCell.Options.UseBackColor) e.CellStyle.BackColor = c.AppearanceCell.BackColor;
            if (c.AppearanceCell.Options.UseForeColor) e.CellStyle.ForeColor = c.AppearanceCell.ForeColor;
            if (c.AppearanceCell.Options.UseFont) e.CellStyle.Font = c.AppearanceCell.Font;
        }

        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (!(shown.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) return;
            GridColumn c = (GridColumn)shown.Columns[e.ColumnIndex].Tag;
            if (!CanEdit(c)) return;
            object v = GetRowCellValue(e.RowIndex, c);
            RepositoryItemCheckEdit ce = c.ColumnEdit as RepositoryItemCheckEdit;
            bool on = ce != null ? Equals(v, ce.ValueChecked) || (v is bool && (bool)v) : v is bool && (bool)v;
            object next = ce != null && ce.ValueChecked != null && !(ce.ValueChecked is bool) ? (on ? ce.ValueUnchecked : ce.ValueChecked) : (object)!on;
            if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(e.RowIndex, c, next));
            SetRowCellValue(e.RowIndex, c, next);
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (filling || shown.CurrentCell == null) return;
            if (activeEditor != null) CloseEditor();
            GridColumn c = (GridColumn)shown.Columns[shown.CurrentCell.ColumnIndex].Tag;
            int row = shown.CurrentCell.RowIndex;
            filling = true;
            try { if (c != focusedColumn) FocusedColumn = c; } finally { filling = false; }
            if (row != focusedRowHandle)
            {
                int prev = focusedRowHandle;
                focusedRowHandle = row;
                if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, row));
            }
        }

        void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (filling || !OptionsSelection.MultiSelect) return;
            selected.Clear();
            foreach (DataGridViewRow r in shown.SelectedRows) selected.Add(r.Index);
            foreach (DataGridViewCell cell in shown.SelectedCells) if (!selected.Contains(cell.RowIndex)) selected.Add(cell.RowIndex);
            RaiseSelectionChanged(CollectionChangeAction.Refresh, InvalidRowHandle);
        }

        internal virtual bool AllowSort(GridColumn c) { return c.OptionsColumn.AllowSort != DefaultBoolean.False; }

        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
            GridColumn c = (GridColumn)shown.Columns[e.ColumnIndex].Tag;
            if (!AllowSort(c)) return;
            ColumnSortOrder next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            if ((Control.ModifierKeys & Keys.Shift) == 0) foreach (GridColumn o in Columns) if (o != c) { o.sortOrder = ColumnSortOrder.None; o.sortIndex = -1; }
            c.SortOrder = next;
        }

        void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && CanEdit(focusedColumn)) ShowEditor();
        }

        void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Left && e.Clicks == 1 && focusedRowHandle == e.RowIndex && focusedColumn == shown.Columns[e.ColumnIndex].Tag && CanEdit(focusedColumn) && !(shown.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
                shown.BeginInvoke(new MethodInvoker(ShowEditor));
        }

        void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (filling) return;
            ((GridColumn)e.Column.Tag).Width = e.Column.Width;
        }

        void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 || (e.KeyCode == Keys.Enter && CanEdit(focusedColumn))) { ShowEditor(); e.Handled = activeEditor != null; }
        }

        internal void BestFitColumn(GridColumn c) { int i = ShownColumnIndex(c); if (i >= 0) { shown.AutoResizeColumn(i); c.Width = shown.Columns[i].Width; } }
        public void BestFitColumns() { foreach (GridColumn c in ShownColumns()) BestFitColumn(c); }

        internal override void GetShownTable(out string[] header, out List<string[]> data)
        {
            List<GridColumn> cols = ShownColumns();
            header = new string[cols.Count];
            for (int i = 0; i < cols.Count; i++) header[i] = cols[i].GetCaption();
            data = new List<string[]>();
            for (int h = 0; h < rows.Count; h++)
            {
                string[] r = new string[cols.Count];
                for (int i = 0; i < cols.Count; i++) r[i] = DisplayText(h, cols[i], GetRowCellValue(h, cols[i]));
                data.Add(r);
            }
        }
    }
}
