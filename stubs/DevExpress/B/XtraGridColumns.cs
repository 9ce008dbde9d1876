// Stand-in for the DevExpress WinForms suite (XtraGrid columns): a grid column names a field of the view's data
// source and says how it is shown, sorted, filtered and edited.
// Written from the callers in this repository; only the members they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public OptionsColumn() { AllowEdit = true; AllowSort = DefaultBoolean.Default; AllowFocus = true; AllowSize = true; AllowMove = true; AllowGroup = DefaultBoolean.Default; AllowShowHide = true; ShowInCustomizationForm = true; AllowMoveToCustomizationForm = true; }
        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowSize { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowShowHide { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public bool AllowMoveToCustomizationForm { get; set; }
        public bool ShowCaption { get; set; }
    }

    /// <summary>A column's filter: a DataView RowFilter expression, and the text shown for it.</summary>
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();
        public ColumnFilterInfo() { FilterString = string.Empty; DisplayText = string.Empty; }
        public ColumnFilterInfo(string filterString) : this(filterString, filterString) { }
        public ColumnFilterInfo(string filterString, string displayText) { FilterString = filterString ?? string.Empty; DisplayText = displayText ?? string.Empty; }
        public ColumnFilterInfo(object value, string filterString, string displayText) : this(filterString, displayText) { Value = value; }
        public string FilterString { get; private set; }
        public string DisplayText { get; private set; }
        public object Value { get; private set; }
        public override string ToString() { return DisplayText; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : CollectionBase
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public GridColumnSortInfo this[int index] { get { return (GridColumnSortInfo)List[index]; } }
        public void Add(GridColumnSortInfo info) { List.Add(info); }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (GridColumnSortInfo i in infos) { i.Column.sortOrder = i.SortOrder; i.Column.sortIndex = List.Count; List.Add(i); } view.OnSortChanged(); }
        public new void Clear() { foreach (GridColumnSortInfo i in List) { i.Column.sortOrder = ColumnSortOrder.None; i.Column.sortIndex = -1; } base.Clear(); view.OnSortChanged(); }
    }

    public class GridColumnSummaryItem
    {
        public GridColumnSummaryItem() { DisplayFormat = string.Empty; }
        public string FieldName { get; set; }
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class OptionsColumnFilter
    {
        public OptionsColumnFilter() { AllowFilter = true; AllowAutoFilter = true; }
        public bool AllowFilter { get; set; }
        public bool AllowAutoFilter { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; }
    }

    public class GridColumn : Component
    {
        internal ColumnView view;
        internal ColumnSortOrder sortOrder = ColumnSortOrder.None;
        internal int sortIndex = -1;
        string fieldName = string.Empty, caption;
        bool visible;
        int visibleIndex = -1, width = 75;
        ColumnFilterInfo filterInfo = new ColumnFilterInfo();

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(); AppearanceCell = new AppearanceObject(); AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo(); SummaryItem = new GridColumnSummaryItem(); MinWidth = 20; OptionsFilter = new OptionsColumnFilter();
        }

        public string Name { get; set; }
        public ColumnView View { get { return view; } }
        public object Tag { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        /// <summary>The editor settings in use: the column's own, or plain text settings made once.</summary>
        public RepositoryItem RealColumnEdit { get { if (ColumnEdit != null) return ColumnEdit; if (defaultEdit == null) defaultEdit = new RepositoryItemTextEdit(); return defaultEdit; } }
        RepositoryItem defaultEdit;
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public FixedStyle Fixed { get; set; }
        public int MinWidth { get; set; }
        public int GroupIndex { get; set; }
        public int ImageIndex { get; set; }
        public string ToolTip { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public int ColumnHandle { get { return view == null ? -1 : view.Columns.IndexOf(this); } }
        public int AbsoluteIndex { get { return ColumnHandle; } }

        public string FieldName { get { return fieldName; } set { fieldName = value ?? string.Empty; Changed(true); } }
        public string Caption { get { return caption; } set { caption = value; Changed(false); } }
        public string GetCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
        public string CustomizationCaption { get; set; }
        public int Width { get { return width; } set { width = value; Changed(false); } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0 && view != null) visibleIndex = view.NextVisibleIndex();
                if (!value) visibleIndex = -1;
                Changed(false);
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(false); }
        }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { if (sortOrder == value) return; sortOrder = value; if (sortIndex < 0 && value != ColumnSortOrder.None && view != null) sortIndex = view.NextSortIndex(); if (value == ColumnSortOrder.None) sortIndex = -1; if (view != null) view.OnSortChanged(); }
        }

        public int SortIndex
        {
            get { return sortIndex; }
            set { sortIndex = value; if (value < 0) sortOrder = ColumnSortOrder.None; else if (sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending; if (view != null) view.OnSortChanged(); }
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set { filterInfo = value ?? new ColumnFilterInfo(); if (view != null) view.OnColumnFilterChanged(); }
        }

        public void ClearFilter() { FilterInfo = new ColumnFilterInfo(); }
        public void BestFit() { if (view != null) view.BestFitColumn(this); }

        void Changed(bool data) { if (view != null) view.OnColumnsChanged(data); }
        public override string ToString() { return GetCaption(); }
    }

    public class GridColumnCollection : CollectionBase
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public ColumnView View { get { return view; } }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public GridColumn ColumnByName(string name) { foreach (GridColumn c in List) if (c.Name == name) return c; return null; }
        public GridColumn Add() { GridColumn c = new GridColumn(); Add(c); return c; }
        public void Add(GridColumn column) { if (!List.Contains(column)) List.Add(column); }
        public GridColumn AddField(string fieldName) { GridColumn c = new GridColumn(); c.FieldName = fieldName; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { GridColumn c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { GridColumn c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }
        public void Insert(int index, GridColumn column) { if (!List.Contains(column)) List.Insert(index, column); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn c = (GridColumn)value;
            c.view = view;
            if (c.Visible && c.VisibleIndex < 0) c.VisibleIndex = view.NextVisibleIndex();
            view.OnColumnsChanged(true);
        }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).view = null; view.OnColumnsChanged(true); }
        protected override void OnClearComplete() { view.OnColumnsChanged(true); }
    }
}
