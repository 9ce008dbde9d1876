// Stand-in for the DevExpress WinForms suite (XtraGrid menus): a view's popup menu (DXPopupMenu items) shown as
// a WinForms context menu over the grid; the column header menu sorts, hides and best-fits columns.
// Written from the callers in this repository; only the members they use.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>A popup menu of a grid view, shown at a point of the grid.</summary>
    public class ViewMenu : DXPopupMenu
    {
        public ViewMenu(BaseView view) { View = view; }
        public BaseView View { get; private set; }

        /// <summary>Shows the items at a point given in the grid control's coordinates.</summary>
        public void Show(Point point)
        {
            Control host = View == null ? null : View.GridControl;
            if (host != null) Show(host, point);
        }

        internal void Show(Control host, Point point)
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            Fill(strip.Items, this);
            if (strip.Items.Count == 0) { strip.Dispose(); return; }
            strip.Closed += delegate { host.BeginInvoke(new MethodInvoker(strip.Dispose)); };
            strip.Show(host, point);
        }

        static void Fill(ToolStripItemCollection target, DXSubMenuItem source)
        {
            foreach (DXMenuItem item in source.Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripMenuItem t = new ToolStripMenuItem(item.Caption, item.Image);
                t.Enabled = item.Enabled;
                DXSubMenuItem sub = item as DXSubMenuItem;
                if (sub != null) Fill(t.DropDownItems, sub);
                else { DXMenuItem captured = item; t.Click += delegate { captured.GenerateClickEvent(); }; }
                target.Add(t);
            }
        }
    }

    /// <summary>The menu a grid view offers; for a column header it sorts, clears sorting, chooses columns and best-fits.</summary>
    public class GridViewMenu : ViewMenu
    {
        public GridViewMenu(GridView view) : base(view) { }
        public new GridView View { get { return (GridView)base.View; } }

        internal static GridViewMenu ForColumn(GridView view, GridColumn column)
        {
            GridViewMenu m = new GridViewMenu(view);
            m.Items.Add(new DXMenuItem("Sort Ascending", delegate { view.ClearSorting(); column.SortOrder = ColumnSortOrder.Ascending; }));
            m.Items.Add(new DXMenuItem("Sort Descending", delegate { view.ClearSorting(); column.SortOrder = ColumnSortOrder.Descending; }));
            m.Items.Add(new DXMenuItem("Clear Sorting", delegate { view.ClearSorting(); }));
            DXMenuItem hide = new DXMenuItem("Hide This Column", delegate { column.Visible = false; });
            hide.BeginGroup = true;
            m.Items.Add(hide);
            m.Items.Add(new DXMenuItem("Column Chooser", delegate { view.ColumnsCustomization(); }));
            m.Items.Add(new DXMenuItem("Best Fit", delegate { column.BestFit(); }));
            return m;
        }
    }
}
