// Stand-in for the DevExpress WinForms suite (XtraGrid GridView and the views built on it): the table view of a
// GridControl, its options, hit testing and the header/row menu event. Card, layout and banded views show their
// rows the same way. Written from the callers in this repository; only the members they use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMenuType { User, Column, Group, Footer, Summary, Row, AutoFilter }

    public class GridOptionsView
    {
        public GridOptionsView() { ShowGroupPanel = true; ShowIndicator = true; ShowHorzLines = true; ShowVertLines = true; ShowColumnHeaders = true; ColumnAutoWidth = true; ShowDetailButtons = true; ShowBands = true; ShowHorzScrollBar = true; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowVertLines { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public bool ShowColumns { get { return ShowColumnHeaders; } set { ShowColumnHeaders = value; } }
        public bool ShowFooter { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowBands { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool ShowHorzScrollBar { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowFilterPanel { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ScrollVisibility ShowVertScrollBar { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AllowPartialRedrawOnScrolling { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool SmartVertScrollBar { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public bool MultiSelectMode { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    public class GridOptionsCustomization
    {
        public GridOptionsCustomization() { AllowFilter = true; AllowSort = true; AllowGroup = true; AllowColumnMoving = true; AllowColumnResizing = true; }
        public bool AllowFilter { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowColumnMoving { get; set; }
        public bool AllowColumnResizing { get; set; }
        public bool AllowRowSizing { get; set; }
        public bool AllowQuickHideColumns { get; set; }
    }

    public class GridOptionsMenu
    {
        public GridOptionsMenu() { EnableColumnMenu = true; EnableFooterMenu = true; EnableGroupPanelMenu = true; }
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public bool ShowGroupSortSummaryItems { get; set; }
        public bool ShowAutoFilterRowItem { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool UseTabKey { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsPrint
    {
        public GridOptionsPrint() { PrintHeader = true; }
        public bool PrintHeader { get; set; }
        public bool PrintFooter { get; set; }
        public bool PrintGroupFooter { get; set; }
        public bool AutoWidth { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
    }

    public class GridOptionsFilter : ColumnViewOptionsFilter { }

    public class GridViewAppearances : BaseViewAppearances
    {
        public AppearanceObject Row { get { return Get("Row"); } }
        public AppearanceObject EvenRow { get { return Get("EvenRow"); } }
        public AppearanceObject OddRow { get { return Get("OddRow"); } }
        public AppearanceObject FocusedRow { get { return Get("FocusedRow"); } }
        public AppearanceObject FocusedCell { get { return Get("FocusedCell"); } }
        public AppearanceObject SelectedRow { get { return Get("SelectedRow"); } }
        public AppearanceObject HideSelectionRow { get { return Get("HideSelectionRow"); } }
        public AppearanceObject HeaderPanel { get { return Get("HeaderPanel"); } }
        public AppearanceObject GroupPanel { get { return Get("GroupPanel"); } }
        public AppearanceObject GroupRow { get { return Get("GroupRow"); } }
        public AppearanceObject FooterPanel { get { return Get("FooterPanel"); } }
        public AppearanceObject Empty { get { return Get("Empty"); } }
        public AppearanceObject Preview { get { return Get("Preview"); } }
        public AppearanceObject ViewCaption { get { return Get("ViewCaption"); } }
        public AppearanceObject HorzLine { get { return Get("HorzLine"); } }
        public AppearanceObject VertLine { get { return Get("VertLine"); } }
        public AppearanceObject FilterPanel { get { return Get("FilterPanel"); } }
        public AppearanceObject TopNewRow { get { return Get("TopNewRow"); } }
    }

    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    public class GridMenuEventArgs : EventArgs
    {
        public GridMenuEventArgs(GridMenuType menuType, DevExpress.XtraGrid.Menu.GridViewMenu menu, GridHitInfo hitInfo, Point point) { MenuType = menuType; Menu = menu; HitInfo = hitInfo; Point = point; Allow = true; }
        public GridMenuType MenuType { get; private set; }
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; private set; }
        public Point Point { get; private set; }
        public bool Allow { get; set; }
    }

    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);

    public class FilterPopupListBoxEventArgs : EventArgs
    {
        public FilterPopupListBoxEventArgs(GridColumn column, DevExpress.XtraEditors.Controls.ComboBoxItemCollection items) { Column = column; ComboBox = new FilterComboBox(items); }
        public GridColumn Column { get; private set; }
        public FilterComboBox ComboBox { get; private set; }
    }

    public class FilterComboBox
    {
        internal FilterComboBox(DevExpress.XtraEditors.Controls.ComboBoxItemCollection items) { Items = items; }
        public DevExpress.XtraEditors.Controls.ComboBoxItemCollection Items { get; private set; }
        public void BeginUpdate() { Items.BeginUpdate(); }
        public void EndUpdate() { Items.EndUpdate(); }
    }

    public enum RowVisibleState { Visible, Partially, Hidden }

    public class GridView : ColumnView
    {
        GridHitInfo lastDown;

        // Whether the row is on screen in the grid: wholly, cut by the edge, or scrolled away.
        public RowVisibleState IsRowVisible(int rowHandle)
        {
            if (shown == null || rowHandle < 0 || rowHandle >= shown.RowCount || !shown.Rows[rowHandle].Displayed) return RowVisibleState.Hidden;
            return shown.GetRowDisplayRectangle(rowHandle, true).Height < shown.GetRowDisplayRectangle(rowHandle, false).Height ? RowVisibleState.Partially : RowVisibleState.Visible;
        }

        public GridView() { Init(); }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        void Init()
        {
            OptionsView = new GridOptionsView(); OptionsCustomization = new GridOptionsCustomization(); OptionsMenu = new GridOptionsMenu();
            OptionsNavigation = new GridOptionsNavigation(); OptionsPrint = new GridOptionsPrint(); Appearance = new GridViewAppearances();
            AppearancePrint = new GridViewAppearances(); GroupSummary = new GridGroupSummaryItemCollection(); RowHeight = -1; FocusRectStyle = DrawFocusRectStyle.CellFocus;
            GroupPanelText = string.Empty;
        }

        internal override ColumnViewOptionsBehavior CreateOptionsBehavior() { return new GridOptionsBehavior(); }
        internal override ColumnViewOptionsSelection CreateOptionsSelection() { return new GridOptionsSelection(); }
        internal override ColumnViewOptionsFilter CreateOptionsFilter() { return new GridOptionsFilter(); }

        public GridOptionsView OptionsView { get; private set; }
        public new GridOptionsBehavior OptionsBehavior { get { return (GridOptionsBehavior)base.OptionsBehavior; } }
        public new GridOptionsSelection OptionsSelection { get { return (GridOptionsSelection)base.OptionsSelection; } }
        public new GridOptionsFilter OptionsFilter { get { return (GridOptionsFilter)base.OptionsFilter; } }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridViewAppearances AppearancePrint { get; private set; }
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupPanelText { get; set; }
        public string GroupFormat { get; set; }
        public int RowHeight { get; set; }
        public int IndicatorWidth { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public int GroupCount { get { return 0; } }
        public Form CustomizationForm { get; private set; }

        public int TopRowIndex
        {
            get { return shown == null ? 0 : Math.Max(0, shown.FirstDisplayedScrollingRowIndex); }
            set { if (shown != null && value >= 0 && value < shown.RowCount) shown.FirstDisplayedScrollingRowIndex = value; }
        }

        public event GridMenuEventHandler ShowGridMenu;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;
        public event EventHandler ShowCustomizationForm;
        public event EventHandler HideCustomizationForm;

        internal override bool AllowSort(GridColumn c) { return OptionsCustomization.AllowSort && base.AllowSort(c); }

        internal override void ConfigureGrid(DataGridView dgv)
        {
            base.ConfigureGrid(dgv);
            dgv.RowHeadersVisible = OptionsView.ShowIndicator;
            dgv.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            dgv.CellBorderStyle = OptionsView.ShowHorzLines && OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single
                : OptionsView.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal : OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            dgv.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            dgv.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            dgv.SelectionMode = FocusRectStyle == DrawFocusRectStyle.CellFocus && !OptionsSelection.MultiSelect ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect;
            if (RowHeight > 0) dgv.RowTemplate.Height = RowHeight;
            if (Appearance.Row.Options.UseFont) dgv.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.Row.Options.UseBackColor) dgv.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
            if (Appearance.Empty.Options.UseBackColor) dgv.BackgroundColor = Appearance.Empty.BackColor;
            if (!hooked) { hooked = true; dgv.MouseUp += OnMouseUpForMenu; }
        }
        bool hooked;

        /// <summary>Right-clicking a column header raises ShowGridMenu with the column menu; what the handler leaves is shown.</summary>
        void OnMouseUpForMenu(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            GridHitInfo hi = CalcHitInfo(e.Location);
            if (!hi.InColumn || !OptionsMenu.EnableColumnMenu) return;
            DevExpress.XtraGrid.Menu.GridViewMenu menu = DevExpress.XtraGrid.Menu.GridViewMenu.ForColumn(this, hi.Column);
            GridMenuEventArgs a = new GridMenuEventArgs(GridMenuType.Column, menu, hi, e.Location);
            if (ShowGridMenu != null) ShowGridMenu(this, a);
            if (a.Allow && a.Menu != null) a.Menu.Show(shown, e.Location);
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo hi = new GridHitInfo();
            hi.HitPoint = pt;
            hi.View = this;
            if (shown == null) return hi;
            DataGridView.HitTestInfo t = shown.HitTest(pt.X, pt.Y);
            hi.RowHandle = t.RowIndex >= 0 ? t.RowIndex : GridControl.InvalidRowHandle;
            hi.Column = t.ColumnIndex >= 0 && t.ColumnIndex < shown.Columns.Count ? (GridColumn)shown.Columns[t.ColumnIndex].Tag : null;
            switch (t.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnPanel; break;
                default: hi.HitTest = GridHitTest.EmptyRow; break;
            }
            return hi;
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        public GridColumn GetVisibleColumn(int visibleIndex) { List<GridColumn> v = ShownColumns(); return visibleIndex >= 0 && visibleIndex < v.Count ? v[visibleIndex] : null; }
        public List<GridColumn> VisibleColumns { get { return ShownColumns(); } }

        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void SetRowExpanded(int rowHandle, bool expanded) { }
        public void SetRowExpanded(int rowHandle, bool expanded, bool recursive) { }
        public bool GetRowExpanded(int rowHandle) { return false; }
        public void SetMasterRowExpanded(int rowHandle, bool expanded) { }
        public bool GetMasterRowExpanded(int rowHandle) { return false; }
        public void ClearGrouping() { }

        /// <summary>A window listing the hidden columns; checking one shows it again.</summary>
        public void ColumnsCustomization()
        {
            if (CustomizationForm != null) { CustomizationForm.Activate(); return; }
            Form f = new Form();
            f.Text = "Customization";
            f.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            f.Size = new Size(220, 300);
            CheckedListBox list = new CheckedListBox();
            list.Dock = DockStyle.Fill;
            list.CheckOnClick = true;
            foreach (GridColumn c in Columns) if (c.OptionsColumn.ShowInCustomizationForm) list.Items.Add(c, c.Visible);
            list.ItemCheck += delegate (object s, ItemCheckEventArgs e) { ((GridColumn)list.Items[e.Index]).Visible = e.NewValue == CheckState.Checked; };
            f.Controls.Add(list);
            f.FormClosed += delegate { CustomizationForm = null; if (HideCustomizationForm != null) HideCustomizationForm(this, EventArgs.Empty); };
            CustomizationForm = f;
            f.Show(GridControl == null ? null : GridControl.FindForm());
            if (ShowCustomizationForm != null) ShowCustomizationForm(this, EventArgs.Empty);
        }
        public void ShowCustomization() { ColumnsCustomization(); }
        public void DestroyCustomization() { if (CustomizationForm != null) CustomizationForm.Close(); }
        public void HideCustomization() { DestroyCustomization(); }
        public void ShowFilterEditor() { }
        public void ShowPrintPreview() { if (GridControl != null) GridControl.ShowPrintPreview(); }
        public void Print() { if (GridControl != null) GridControl.Print(); }
        public void ExportToXls(string fileName) { if (GridControl != null) GridControl.ExportToXls(fileName); }
        public void ExportToHtml(string fileName) { if (GridControl != null) GridControl.ExportToHtml(fileName); }
        public void ExportToText(string fileName) { if (GridControl != null) GridControl.ExportToText(fileName); }
        public void ExportToPdf(string fileName) { if (GridControl != null) GridControl.ExportToPdf(fileName); }
        public void ExportToXml(string fileName) { if (GridControl != null) GridControl.ExportToXml(fileName); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, ColumnButton, ColumnPanel, GroupPanel, GroupPanelColumn, Row, RowCell, RowIndicator, RowPreview, RowGroupButton, EmptyRow, Footer, RowFooter, FilterPanel, VScrollBar, HScrollBar }

    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public Point HitPoint { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public BaseView View { get; internal set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel; } }
        public bool InFilterPanel { get { return false; } }
        public bool IsValid { get { return View != null; } }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardOptionsView { public bool ShowQuickCustomizeButton { get; set; } public bool ShowLines { get; set; } public bool ShowCardCaption { get; set; } public bool ShowEmptyFields { get; set; } public bool ShowFieldCaptions { get; set; } public bool ShowHorzScrollBar { get; set; } public bool ShowLines2 { get; set; } }

    /// <summary>A card view: the same rows and columns, shown through the grid's table.</summary>
    public class CardView : ColumnView
    {
        public CardView() { OptionsView = new CardOptionsView(); Appearance = new DevExpress.XtraGrid.Views.Grid.GridViewAppearances(); }
        public CardView(GridControl grid) : this() { GridControl = grid; }
        public CardOptionsView OptionsView { get; private set; }
        public DevExpress.XtraGrid.Views.Grid.GridViewAppearances Appearance { get; private set; }
        public string CardCaptionFormat { get; set; }
        public int FocusedCardTopFieldIndex { get; set; }
        public int CardWidth { get; set; }
        public int MaximumCardColumns { get; set; }
        public int MaximumCardRows { get; set; }
        public object VertScrollVisibility { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        public LayoutView(GridControl grid) : this() { GridControl = grid; }
        public string CardCaptionFormat { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridOptionsView : DevExpress.XtraGrid.Views.Grid.GridOptionsView { }

    /// <summary>A grid view whose columns may sit under bands; shown as the plain table.</summary>
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public BandedGridView() { }
        public BandedGridView(GridControl grid) : base(grid) { }
    }
}
