// Stand-in for the DevExpress WinForms suite (XtraGrid): GridControl is a WinForms control holding a
// DataGridView; its main view shows the rows and columns of the DataSource, sorts on header clicks, keeps the
// focused row and the selection and raises the view's events. Export writes the shown rows as a file.
// Written from the callers in this repository; only the members they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode> { }

    public class ViewRepositoryCollection : CollectionBase
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { int i = List.IndexOf(view); return i >= 0 ? i : List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }
        public void Remove(BaseView view) { List.Remove(view); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        protected override void OnInsertComplete(int index, object value) { ((BaseView)value).GridControl = grid; }
    }

    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);
    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view) { View = view; }
        public BaseView View { get; private set; }
    }

    public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);
    public class ViewFocusEventArgs : EventArgs
    {
        public ViewFocusEventArgs(BaseView previousView, BaseView view) { PreviousView = previousView; View = view; }
        public BaseView PreviousView { get; private set; }
        public BaseView View { get; private set; }
    }

    public class GridSummaryItem
    {
        public string FieldName { get; set; }
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter) { SummaryType = summaryType; FieldName = fieldName; }
    }

    public class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName) { GridGroupSummaryItem i = new GridGroupSummaryItem(); i.SummaryType = type; i.FieldName = fieldName; Add(i); return i; }
    }

    /// <summary>The navigator bar under the grid (not drawn here; its settings are kept).</summary>
    public class GridEmbeddedNavigator
    {
        public string Name { get; set; }
        public object Buttons { get; set; }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;

        readonly DataGridView grid;
        object dataSource;
        string dataMember = string.Empty;
        BaseView mainView;
        IBindingList bound;
        int initCount;

        public GridControl()
        {
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this);
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersWidth = 24;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = SystemColors.Window;
            grid.BorderStyle = BorderStyle.None;
            grid.AutoGenerateColumns = false;
            Controls.Add(grid);
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelNode();
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new GridEmbeddedNavigator();

            grid.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); if (mainView != null) mainView.RaiseMouseDown(e); };
            grid.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); if (mainView != null) mainView.RaiseMouseUp(e); };
            grid.MouseMove += delegate (object s, MouseEventArgs e) { OnMouseMove(e); if (mainView != null) mainView.RaiseMouseMove(e); };
            grid.Click += delegate (object s, EventArgs e) { OnClick(e); if (mainView != null) mainView.RaiseClick(e); };
            grid.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); if (mainView != null) mainView.RaiseDoubleClick(e); };
            grid.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); if (mainView != null) mainView.RaiseKeyDown(e); };
            grid.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); if (mainView != null) mainView.RaiseKeyUp(e); };
            grid.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); if (mainView != null) mainView.RaiseKeyPress(e); };
            grid.GotFocus += delegate { if (mainView != null) mainView.RaiseGotFocus(); };
            grid.LostFocus += delegate { if (mainView != null) mainView.RaiseLostFocus(); };
        }

        internal DataGridView Grid { get { return grid; } }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public GridLevelNode LevelTree { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public PersistentRepository ExternalRepository { get; set; }
        public GridEmbeddedNavigator EmbeddedNavigator { get; private set; }
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public object ToolTipController { get; set; }
        public BaseView DefaultView { get { return mainView; } }
        public BaseView FocusedView { get { return mainView; } set { } }
        public bool IsPrintingAvailable { get { return true; } }
        public new BorderStyle BorderStyle { get { return grid.BorderStyle; } set { grid.BorderStyle = value; } }

        public event EventHandler DataSourceChanged;
        public event ViewOperationEventHandler ViewRegistered;
        public event ViewOperationEventHandler ViewRemoved;
        public event ViewFocusEventHandler FocusedViewChanged;
        public object MenuManager { get; set; }
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        /// <summary>The views in use (the main view).</summary>
        public List<BaseView> Views { get { List<BaseView> v = new List<BaseView>(); if (mainView != null) v.Add(mainView); return v; } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                BaseView old = mainView;
                mainView = value;
                if (old != null && old != value && ViewRemoved != null) ViewRemoved(this, new ViewOperationEventArgs(old));
                if (old != value && FocusedViewChanged != null) FocusedViewChanged(this, new ViewFocusEventArgs(old, value));
                if (value == null) return;
                ViewCollection.Add(value);
                if (value.GridControl != this) value.GridControl = this;
                value.OnDataSourceChanged();
                value.Show(grid);
            }
        }

        internal void RegisterView(BaseView view)
        {
            ViewCollection.Add(view);
            if (ViewRegistered != null) ViewRegistered(this, new ViewOperationEventArgs(view));
            if (mainView == null) MainView = view;
            else if (view == mainView) { view.OnDataSourceChanged(); view.Show(grid); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? string.Empty; Rebind(); }
        }

        void Rebind()
        {
            if (bound != null) bound.ListChanged -= OnListChanged;
            bound = null;
            if (initCount > 0) return;
            if (mainView == null) MainView = new GridView(this);
            else mainView.OnDataSourceChanged();
            ColumnView cv = mainView as ColumnView;
            bound = cv == null ? null : cv.List as IBindingList;
            if (bound != null) bound.ListChanged += OnListChanged;
            if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { grid.Invalidate(); return; }
            ColumnView cv = mainView as ColumnView;
            if (cv != null) cv.OnListChanged();
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) Rebind(); }
        public void BeginUpdate() { if (mainView != null) mainView.BeginUpdate(); }
        public void EndUpdate() { if (mainView != null) mainView.EndUpdate(); }
        public void RefreshDataSource() { if (mainView != null) mainView.RefreshData(); }
        public void ForceInitialize() { if (initCount == 0 && mainView != null) mainView.Show(grid); }
        public override void Refresh() { RefreshDataSource(); base.Refresh(); }

        // ---- export: the rows the main view shows, plainest form of each format ----

        public void ExportToText(string fileName) { ExportTo(fileName, "txt"); }
        public void ExportToHtml(string fileName) { ExportTo(fileName, "html"); }
        public void ExportToXml(string fileName) { ExportTo(fileName, "xml"); }
        public void ExportToXls(string fileName) { ExportTo(fileName, "xls"); }
        public void ExportToXlsx(string fileName) { ExportTo(fileName, "xls"); }
        public void ExportToCsv(string fileName) { ExportTo(fileName, "csv"); }
        public void ExportToPdf(string fileName) { ExportTo(fileName, "pdf"); }

        void ExportTo(string fileName, string format)
        {
            if (mainView == null) return;
            string[] header; List<string[]> rows;
            mainView.GetShownTable(out header, out rows);
            DevExpress.XtraGrid.Export.TableWriter.Write(fileName, format, header, rows);
        }

        public void Print() { new DevExpress.XtraGrid.Export.GridPrinter(this).Print(); }
        public void ShowPrintPreview() { new DevExpress.XtraGrid.Export.GridPrinter(this).Preview(); }
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }

        internal void GetShownTable(out string[] header, out List<string[]> rows)
        {
            header = new string[0]; rows = new List<string[]>();
            if (mainView != null) mainView.GetShownTable(out header, out rows);
        }
    }

    /// <summary>One entry of a column's filter drop-down list: the text shown and the filter value it applies.</summary>
    public class FilterItem
    {
        public FilterItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() { return Text ?? string.Empty; }
    }
}

namespace DevExpress.XtraGrid.Export
{
    /// <summary>Writes a grid's shown rows to an export provider's file.</summary>
    public class BaseExportLink
    {
        readonly BaseView view;
        readonly DevExpress.XtraExport.IExportProvider provider;
        internal BaseExportLink(BaseView view, DevExpress.XtraExport.IExportProvider provider) { this.view = view; this.provider = provider; }
        public BaseView View { get { return view; } }
        public bool ExportCellsAsDisplayText { get; set; }
        public bool ExportTo(bool closeStream)
        {
            string[] header; List<string[]> rows;
            view.GetShownTable(out header, out rows);
            provider.WriteTable(header, rows);
            return true;
        }
    }

    /// <summary>The plainest form of each export format for a table of texts.</summary>
    internal static class TableWriter
    {
        internal static void Write(string fileName, string format, string[] header, List<string[]> rows)
        {
            if (format == "pdf") { PlainPdf.WriteTable(fileName, header, rows); return; }
            using (StreamWriter w = new StreamWriter(fileName, false, Encoding.UTF8))
                w.Write(Render(format, header, rows));
        }

        internal static string Render(string format, string[] header, List<string[]> rows)
        {
            StringBuilder sb = new StringBuilder();
            switch (format)
            {
                case "html":
                case "xls":
                    // Excel opens an HTML table saved as .xls.
                    sb.Append("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">\r\n<tr>");
                    foreach (string h in header) sb.Append("<th>").Append(System.Net.WebUtility.HtmlEncode(h)).Append("</th>");
                    sb.Append("</tr>\r\n");
                    foreach (string[] r in rows)
                    {
                        sb.Append("<tr>");
                        foreach (string c in r) sb.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(c)).Append("</td>");
                        sb.Append("</tr>\r\n");
                    }
                    sb.Append("</table></body></html>\r\n");
                    break;
                case "xml":
                    sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<rows>\r\n");
                    foreach (string[] r in rows)
                    {
                        sb.Append("  <row>");
                        for (int i = 0; i < r.Length; i++)
                        {
                            string name = XmlName(header[i]);
                            sb.Append('<').Append(name).Append('>').Append(System.Security.SecurityElement.Escape(r[i])).Append("</").Append(name).Append('>');
                        }
                        sb.Append("</row>\r\n");
                    }
                    sb.Append("</rows>\r\n");
                    break;
                case "csv":
                    sb.Append(string.Join(",", Array.ConvertAll(header, Csv))).Append("\r\n");
                    foreach (string[] r in rows) sb.Append(string.Join(",", Array.ConvertAll(r, Csv))).Append("\r\n");
                    break;
                default:
                    sb.Append(string.Join("\t", header)).Append("\r\n");
                    foreach (string[] r in rows) sb.Append(string.Join("\t", r)).Append("\r\n");
                    break;
            }
            return sb.ToString();
        }

        static string Csv(string s) { return s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s; }

        static string XmlName(string s)
        {
            StringBuilder b = new StringBuilder();
            foreach (char c in s ?? string.Empty) b.Append(char.IsLetterOrDigit(c) || c == '_' ? c : '_');
            if (b.Length == 0 || !(char.IsLetter(b[0]) || b[0] == '_')) b.Insert(0, '_');
            return b.ToString();
        }
    }

    /// <summary>Prints the shown rows as a plain table.</summary>
    internal class GridPrinter
    {
        readonly GridControl grid;
        string[] header; List<string[]> rows; int next;
        internal GridPrinter(GridControl grid) { this.grid = grid; }

        System.Drawing.Printing.PrintDocument Document()
        {
            grid.GetShownTable(out header, out rows);
            System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
            doc.BeginPrint += delegate { next = 0; };
            doc.PrintPage += PrintPage;
            return doc;
        }

        void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Font f = Control.DefaultFont;
            float y = e.MarginBounds.Top, lh = f.GetHeight(e.Graphics) + 2;
            int n = Math.Max(1, header.Length);
            float cw = e.MarginBounds.Width / (float)n;
            for (int i = 0; i < header.Length; i++) e.Graphics.DrawString(header[i], new Font(f, FontStyle.Bold), Brushes.Black, new RectangleF(e.MarginBounds.Left + i * cw, y, cw, lh));
            y += lh;
            while (next < rows.Count && y + lh <= e.MarginBounds.Bottom)
            {
                string[] r = rows[next++];
                for (int i = 0; i < r.Length; i++) e.Graphics.DrawString(r[i], f, Brushes.Black, new RectangleF(e.MarginBounds.Left + i * cw, y, cw, lh));
                y += lh;
            }
            e.HasMorePages = next < rows.Count;
        }

        internal void Print() { using (System.Drawing.Printing.PrintDocument d = Document()) d.Print(); }
        internal void Preview() { using (PrintPreviewDialog p = new PrintPreviewDialog()) { p.Document = Document(); p.ShowDialog(); } }
    }

    /// <summary>A minimal PDF (Helvetica text lines, one or more pages) holding the table as tab-free columns.</summary>
    internal static class PlainPdf
    {
        internal static void WriteTable(string fileName, string[] header, List<string[]> rows)
        {
            List<string> lines = new List<string>();
            lines.Add(string.Join(" | ", header));
            foreach (string[] r in rows) lines.Add(string.Join(" | ", r));
            WriteLines(fileName, lines);
        }

        internal static void WriteLines(string fileName, List<string> lines)
        {
            const int perPage = 60;
            List<string> objects = new List<string>();
            int pages = Math.Max(1, (lines.Count + perPage - 1) / perPage);
            // 1 catalog, 2 pages, 3 font, then page/content pairs
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages; p++) kids.Append(4 + p * 2).Append(" 0 R ");
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < pages; p++)
            {
                StringBuilder c = new StringBuilder("BT /F1 9 Tf 11 TL 36 806 Td\n");
                for (int i = p * perPage; i < Math.Min(lines.Count, (p + 1) * perPage); i++)
                    c.Append('(').Append(Escape(lines[i])).Append(") Tj T*\n");
                c.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + p * 2) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(c.ToString()) + " >>\nstream\n" + c + "\nendstream");
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                Encoding enc = Encoding.GetEncoding(1252);
                List<long> offsets = new List<long>();
                Action<string> put = t => { byte[] b = enc.GetBytes(t); fs.Write(b, 0, b.Length); };
                put("%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++) { offsets.Add(fs.Position); put((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n"); }
                long xref = fs.Position;
                StringBuilder x = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) x.Append(o.ToString("0000000000")).Append(" 00000 n \n");
                x.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                put(x.ToString());
            }
        }

        static string Escape(string s) { return (s ?? string.Empty).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", " ").Replace("\r", " ").Replace("\n", " "); }
    }
}
