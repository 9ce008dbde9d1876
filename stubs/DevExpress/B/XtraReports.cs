// Stand-in for the DevExpress WinForms suite (XtraReports): a plain report renderer. A report keeps the bands
// and controls the code builds; CreateDocument lays them out, band by band and row by row of its data source,
// as text bricks of the printing system, which previews, prints and exports what the report holds as text.
// Written from the callers in this repository; only the members they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    /// <summary>Category of a report property in the designer (display only).</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class SRCategoryAttribute : CategoryAttribute
    {
        public SRCategoryAttribute(DevExpress.XtraReports.Localization.ReportStringId id) : base(id.ToString()) { }
    }

    public interface IReport : IComponent
    {
        PrintingSystemBase PrintingSystem { get; }
        void CreateDocument();
    }
}

namespace DevExpress.XtraReports.Localization
{
    public enum ReportStringId { CatData, CatAppearance, CatFormat, CatBehavior, CatLayout, CatNavigation, CatPageSettings, CatStructure, CatUserDesigner, CatDesign, CatParameters, Db_Table, Design }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public Parameter() { Type = typeof(string); Visible = true; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
        public bool Visible { get; set; }
        public override string ToString() { return Name; }
    }

    public class ParameterCollection : CollectionBase
    {
        public Parameter this[int index] { get { return (Parameter)List[index]; } }
        public Parameter this[string name] { get { foreach (Parameter p in List) if (p.Name == name) return p; return null; } }
        public int Add(Parameter p) { return List.Add(p); }
        public void AddRange(Parameter[] ps) { foreach (Parameter p in ps) Add(p); }
        public void Remove(Parameter p) { List.Remove(p); }
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraReports.Parameters;

    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth, UseSpecifiedColumnCount }
    public enum ColumnDirection { DownThenAcross, AcrossThenDown }
    public enum SummaryFunc { Sum, Avg, Min, Max, Count, Median, Percentage, RunningSum, DCount, DSum, DAvg, StdDev, StdDevP, Var, VarP, RecordNumber, Custom }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public enum BandKind { Detail, PageHeader, PageFooter, ReportHeader, ReportFooter, GroupHeader, GroupFooter, TopMargin, BottomMargin, DetailReport, SubBand }

    public class StyleUsing
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UsePadding { get; set; }
    }

    public class SerializableString
    {
        public SerializableString() { Value = string.Empty; }
        public SerializableString(string value) { Value = value ?? string.Empty; }
        public string Value { get; set; }
        public override string ToString() { return Value; }
    }

    /// <summary>Binds a property of a control (usually Text) to a column of the report's data ("Table.Column" or "Column").</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, string.Empty) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public XRBinding(Parameter parameter, string propertyName, string formatString) : this(propertyName, parameter, string.Empty, formatString) { }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
        public XRControl Control { get; internal set; }
    }

    public class XRBindingCollection : CollectionBase
    {
        readonly XRControl owner;
        internal XRBindingCollection(XRControl owner) { this.owner = owner; }
        public XRBinding this[int index] { get { return (XRBinding)List[index]; } }
        public XRBinding this[string propertyName] { get { foreach (XRBinding b in List) if (b.PropertyName == propertyName) return b; return null; } }
        public int Add(XRBinding binding) { binding.Control = owner; return List.Add(binding); }
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { XRBinding b = new XRBinding(propertyName, dataSource, dataMember); Add(b); return b; }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString) { XRBinding b = new XRBinding(propertyName, dataSource, dataMember, formatString); Add(b); return b; }
        public void AddRange(XRBinding[] bindings) { foreach (XRBinding b in bindings) Add(b); }
        public void Remove(XRBinding binding) { List.Remove(binding); }
    }

    public class XRControlCollection : CollectionBase
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public XRControl this[int index] { get { return (XRControl)List[index]; } }
        public XRControl this[string name] { get { foreach (XRControl c in List) if (c.Name == name) return c; return null; } }
        public int Add(XRControl c) { return List.Add(c); }
        public void AddRange(XRControl[] cs) { foreach (XRControl c in cs) Add(c); }
        public void Remove(XRControl c) { List.Remove(c); }
        public bool Contains(XRControl c) { return List.Contains(c); }
        public int IndexOf(XRControl c) { return List.IndexOf(c); }
        public void Insert(int index, XRControl c) { List.Insert(index, c); }
        protected override void OnInsertComplete(int index, object value) { ((XRControl)value).parent = owner; }
        protected override void OnRemoveComplete(int index, object value) { ((XRControl)value).parent = null; }
    }

    public class XRSummary
    {
        public XRSummary() { FormatString = string.Empty; }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    /// <summary>Base of every report element: place, size, looks, data bindings and child controls.</summary>
    public class XRControl : Component
    {
        internal XRControl parent;
        string text = string.Empty;
        RectangleF bounds;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection(this);
            ParentStyleUsing = new StyleUsing();
            StylePriority = new StyleUsing();
            Visible = true;
            CanGrow = true;
            WordWrap = true;
            ForeColor = Color.Black;
            BackColor = Color.Transparent;
            BorderColor = Color.Black;
            BorderWidth = 1;
            Dpi = 100f;
            TextAlignment = TextAlignment.TopLeft;
        }

        public string Name { get; set; }
        public virtual string Text { get { return text; } set { text = value ?? string.Empty; } }
        public object Tag { get; set; }
        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public XRControl Parent { get { return parent; } }
        public StyleUsing ParentStyleUsing { get; private set; }
        public StyleUsing StylePriority { get; private set; }
        public virtual Font Font { get { return font ?? (parent != null ? parent.Font : Control.DefaultFont); } set { font = value; } }
        Font font;
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PaddingInfo Padding { get; set; }
        public bool Visible { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; }
        public bool KeepTogether { get; set; }
        public bool AutoWidth { get; set; }
        public float Dpi { get; set; }
        public string StyleName { get; set; }
        public string NavigateUrl { get; set; }
        public string Bookmark { get; set; }
        public object Scripts { get; set; }
        public AnchorStyles AnchorVertical { get; set; }
        public AnchorStyles AnchorHorizontal { get; set; }
        public AnchorStyles Anchor { get; set; }

        public Point Location { get { return Point.Round(bounds.Location); } set { bounds.Location = value; } }
        public PointF LocationF { get { return bounds.Location; } set { bounds.Location = value; } }
        public PointF LocationFloat { get { return bounds.Location; } set { bounds.Location = value; } }
        public Size Size { get { return Size.Round(bounds.Size); } set { SizeF old = bounds.Size; bounds.Size = value; SizeSet(old); } }
        public SizeF SizeF { get { return bounds.Size; } set { SizeF old = bounds.Size; bounds.Size = value; SizeSet(old); } }
        public virtual int Height { get { return (int)bounds.Height; } set { SizeF old = bounds.Size; bounds.Height = value; SizeSet(old); } }
        public float HeightF { get { return bounds.Height; } set { SizeF old = bounds.Size; bounds.Height = value; SizeSet(old); } }
        public int Width { get { return (int)bounds.Width; } set { SizeF old = bounds.Size; bounds.Width = value; SizeSet(old); } }
        public float WidthF { get { return bounds.Width; } set { SizeF old = bounds.Size; bounds.Width = value; SizeSet(old); } }
        public int Left { get { return (int)bounds.X; } set { bounds.X = value; } }
        public int Top { get { return (int)bounds.Y; } set { bounds.Y = value; } }
        public float LeftF { get { return bounds.X; } set { bounds.X = value; } }
        public float TopF { get { return bounds.Y; } set { bounds.Y = value; } }
        public int Right { get { return (int)bounds.Right; } }
        public int Bottom { get { return (int)bounds.Bottom; } }
        public Rectangle Bounds { get { return Rectangle.Round(bounds); } set { bounds = value; } }
        public RectangleF BoundsF { get { return bounds; } set { bounds = value; } }

        /// <summary>The band this control lies in.</summary>
        public Band GetBand() { return Band; }
        public XtraReportBase Report { get { XRControl c = this; while (c != null && !(c is XtraReportBase)) c = c.parent; return (XtraReportBase)c; } }
        public XtraReport RootReport { get { XRControl c = this; XtraReport r = null; while (c != null) { if (c is XtraReport) r = (XtraReport)c; c = c.parent; } return r; } }
        public Band Band { get { XRControl c = this; while (c != null && !(c is Band)) c = c.parent; return (Band)c; } }

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event EventHandler TextChanged;

        public event ChangeEventHandler SizeChanged;

        internal void RaiseBeforePrint(PrintEventArgs e) { OnBeforePrint(e); }
        protected virtual void OnBeforePrint(PrintEventArgs e) { if (BeforePrint != null) BeforePrint(this, e); }
        internal void RaiseAfterPrint() { OnAfterPrint(EventArgs.Empty); }
        protected virtual void OnAfterPrint(EventArgs e) { if (AfterPrint != null) AfterPrint(this, e); }
        /// <summary>Called on every control before the report's data is bound and laid out.</summary>
        protected virtual void OnReportInitialize() { }
        /// <summary>Called on every control before the report's document is made.</summary>
        protected virtual void BeforeReportPrint() { }
        /// <summary>Called on every control after the report's document is made.</summary>
        protected virtual void AfterReportPrint() { }
        protected virtual void OnSizeChanged(ChangeEventArgs e) { if (SizeChanged != null) SizeChanged(this, e); }
        protected virtual void CollectAssociatedComponents(DevExpress.XtraReports.Native.DesignItemList components) { components.Add(this); foreach (XRControl c in Controls) c.CollectAssociatedComponents(components); }
        protected virtual void SerializeProperties(DevExpress.XtraReports.Serialization.XRSerializer serializer) { }
        protected virtual void DeserializeProperties(DevExpress.XtraReports.Serialization.XRSerializer serializer) { }
        internal void Walk(Action<XRControl> a)
        {
            a(this);
            IEnumerable children = this is XRTable ? (IEnumerable)((XRTable)this).Rows : this is XRTableRow ? (IEnumerable)((XRTableRow)this).Cells : this is XtraReportBase ? (IEnumerable)((XtraReportBase)this).Bands : null;
            if (children != null) foreach (XRControl c in children) c.Walk(a);
            foreach (XRControl c in Controls) c.Walk(a);
        }
        internal void DoReportInitialize() { OnReportInitialize(); }
        internal void DoBeforeReportPrint() { BeforeReportPrint(); }
        internal void DoAfterReportPrint() { AfterReportPrint(); }
        internal void DoSerialize(DevExpress.XtraReports.Serialization.XRSerializer s) { SerializeProperties(s); }
        internal void DoDeserialize(DevExpress.XtraReports.Serialization.XRSerializer s) { DeserializeProperties(s); }
        void SizeSet(SizeF old) { if (old != bounds.Size) OnSizeChanged(new ChangeEventArgs("Size", old, bounds.Size)); }

        public void BeginInit() { }
        public void EndInit() { }
        public IEnumerator GetEnumerator() { return Controls.GetEnumerator(); }

        /// <summary>Sets the bound properties (Text, Checked, Image ...) from the report's current row, before BeforePrint.</summary>
        internal void Bind(XtraReportBase report)
        {
            foreach (XRBinding b in DataBindings)
            {
                object v = report.ValueOf(b);
                if (b.PropertyName == "Text")
                {
                    Text = v == null || v == DBNull.Value ? string.Empty : !string.IsNullOrEmpty(b.FormatString) ? SafeFormat(b.FormatString, v) : v.ToString();
                    continue;
                }
                PropertyDescriptor p = TypeDescriptor.GetProperties(this).Find(b.PropertyName, false);
                if (p == null || p.IsReadOnly) continue;
                if (v == DBNull.Value) v = null;
                try
                {
                    if (v is byte[] && typeof(Image).IsAssignableFrom(p.PropertyType)) v = Image.FromStream(new MemoryStream((byte[])v));
                    else if (v != null && !p.PropertyType.IsInstanceOfType(v)) v = p.Converter != null && p.Converter.CanConvertFrom(v.GetType()) ? p.Converter.ConvertFrom(v) : Convert.ChangeType(v, p.PropertyType);
                    if (v != null || !p.PropertyType.IsValueType) p.SetValue(this, v);
                }
                catch (Exception) { }
            }
        }

        /// <summary>The text this control prints (after binding and BeforePrint).</summary>
        internal virtual string PrintText(XtraReportBase report) { return Text; }

        internal static string SafeFormat(string format, object v)
        {
            try { return string.Format(format, v); } catch (FormatException) { return v.ToString(); }
        }
    }

    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);
    public class ChangeEventArgs : EventArgs
    {
        public ChangeEventArgs(string propName, object oldValue, object newValue) { PropName = propName; OldValue = oldValue; NewValue = newValue; }
        public string PropName { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public class XRLabel : XRControl
    {
        public XRLabel() { Summary = new XRSummary(); Multiline = false; }
        public XRSummary Summary { get; set; }
        public bool Multiline { get; set; }
        public float Angle { get; set; }
        public bool AutoSize { get; set; }
        public string NullValueText { get; set; }
        public string XlsxFormatString { get; set; }
        public string TextFormatString { get; set; }

        /// <summary>Raised where a running summary starts over (report start, each page for page summaries).</summary>
        public event EventHandler SummaryReset;
        /// <summary>Raised for each data row of the label's report while a running summary is on.</summary>
        public event EventHandler SummaryRowChanged;
        /// <summary>Raised when the label prints, to get the summary's value.</summary>
        public event SummaryGetResultHandler SummaryGetResult;
        internal bool RunsSummary { get { return Summary != null && Summary.Running != SummaryRunning.None; } }
        internal void ResetSummary() { OnSummaryReset(EventArgs.Empty); }
        internal void RowChangedSummary() { OnSummaryRowChanged(EventArgs.Empty); }
        protected virtual void OnSummaryReset(EventArgs e) { if (SummaryReset != null) SummaryReset(this, e); }
        protected virtual void OnSummaryRowChanged(EventArgs e) { if (SummaryRowChanged != null) SummaryRowChanged(this, e); }
        protected virtual void OnSummaryGetResult(SummaryGetResultEventArgs e) { if (SummaryGetResult != null) SummaryGetResult(this, e); }

        internal override string PrintText(XtraReportBase report)
        {
            string s = base.PrintText(report);
            if (RunsSummary)
            {
                SummaryGetResultEventArgs e = new SummaryGetResultEventArgs();
                OnSummaryGetResult(e);
                if (e.Handled) s = e.Result == null ? string.Empty : !string.IsNullOrEmpty(Summary.FormatString) ? SafeFormat(Summary.FormatString, e.Result) : e.Result.ToString();
            }
            if (string.IsNullOrEmpty(s) && NullValueText != null) s = NullValueText;
            if (!string.IsNullOrEmpty(TextFormatString) && !string.IsNullOrEmpty(s)) s = SafeFormat(TextFormatString, s);
            return s;
        }
    }

    public delegate void SummaryGetResultHandler(object sender, SummaryGetResultEventArgs e);

    public class SummaryGetResultEventArgs : EventArgs
    {
        /// <summary>The value the label prints (formatted by Summary.FormatString) when Handled is set.</summary>
        public object Result { get; set; }
        public bool Handled { get; set; }
    }

    public class XRCheckBox : XRControl
    {
        [TypeConverter(typeof(LooseBoolConverter))]
        public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public CheckState CheckState { get; set; }
        internal override string PrintText(XtraReportBase report)
        {
            return (Checked ? "[X] " : "[ ] ") + Text;
        }
    }

    /// <summary>Reads "1"/"0", "Y"/"N" and "true"/"false" as a check box state.</summary>
    internal class LooseBoolConverter : BooleanConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return true; }
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is bool) return value;
            string s = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture).Trim();
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("y", StringComparison.OrdinalIgnoreCase) || s.Equals("yes", StringComparison.OrdinalIgnoreCase) || s == "-1";
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        internal override string PrintText(XtraReportBase report) { return string.Empty; }
    }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; }
        public LineDirection LineDirection { get; set; }
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        internal override string PrintText(XtraReportBase report) { return string.Empty; }
    }

    public class XRPanel : XRControl
    {
        internal override string PrintText(XtraReportBase report) { return string.Empty; }
    }

    public class XRRichText : XRControl
    {
        string rtf = string.Empty;
        public string Rtf { get { return rtf; } set { rtf = value ?? string.Empty; using (RichTextBox b = new RichTextBox()) { try { b.Rtf = rtf; base.Text = b.Text; } catch (ArgumentException) { base.Text = rtf; } } } }
        public SerializableString RtfText { get { return new SerializableString(Rtf); } set { Rtf = value == null ? string.Empty : value.Value; } }
        public string[] Lines { get { return Text.Split('\n'); } set { Text = string.Join("\n", value ?? new string[0]); } }
        public void LoadFile(string fileName) { Rtf = File.ReadAllText(fileName); }
    }

    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }
        public int StartPageNumber { get; set; }
        internal override string PrintText(XtraReportBase report)
        {
            switch (PageInfo)
            {
                case PageInfo.DateTime: return string.IsNullOrEmpty(Format) ? DateTime.Now.ToString() : SafeFormat(Format, DateTime.Now);
                case PageInfo.UserName: return Environment.UserName;
                case PageInfo.Number: return string.IsNullOrEmpty(Format) ? report.PageNumber.ToString() : SafeFormat(Format, report.PageNumber);
                case PageInfo.NumberOfTotal: return string.IsNullOrEmpty(Format) ? report.PageNumber + " / " + report.PageNumber : SafeFormat(Format, report.PageNumber, report.PageNumber);
                default: return Text;
            }
        }
        static string SafeFormat(string f, params object[] v) { try { return string.Format(f, v); } catch (FormatException) { return string.Join(" ", Array.ConvertAll(v, o => o.ToString())); } }
    }

    public class XRBarCode : XRControl
    {
        public object Symbology { get; set; }
        public bool ShowText { get; set; }
        public int Module { get; set; }
        public bool AutoModule { get; set; }
    }

    /// <summary>A sub report: prints the rows of its ReportSource where it stands.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        public string ReportSourceUrl { get; set; }
        internal override string PrintText(XtraReportBase report) { return string.Empty; }
    }

    public class XRTableCell : XRControl
    {
        public double Weight { get; set; }
        public int RowSpan { get; set; }
        public XRTableRow Row { get { return Parent as XRTableRow; } }
    }

    public class XRTableCellCollection : XRControlCollection
    {
        internal XRTableCellCollection(XRControl owner) : base(owner) { }
        public new XRTableCell this[int index] { get { return (XRTableCell)base[index]; } }
        public void AddRange(XRTableCell[] cells) { foreach (XRTableCell c in cells) Add(c); }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; private set; }
        public double Weight { get; set; }
        public XRTable Table { get { return Parent as XRTable; } }
        internal override string PrintText(XtraReportBase report)
        {
            List<string> parts = new List<string>();
            foreach (XRTableCell c in Cells) if (c.Visible) parts.Add(c.PrintText(report));
            return string.Join("\t", parts.ToArray());
        }
    }

    public class XRTableRowCollection : XRControlCollection
    {
        internal XRTableRowCollection(XRControl owner) : base(owner) { }
        public new XRTableRow this[int index] { get { return (XRTableRow)base[index]; } }
        public void AddRange(XRTableRow[] rows) { foreach (XRTableRow r in rows) Add(r); }
        public XRTableRow FirstRow { get { return Count > 0 ? this[0] : null; } }
        public XRTableRow LastRow { get { return Count > 0 ? this[Count - 1] : null; } }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
        public void AdjustSize() { }

        /// <summary>A table of the given bounds with rowCount rows of colCount equal cells.</summary>
        public static XRTable CreateTable(Rectangle bounds, int rowCount, int colCount)
        {
            XRTable t = new XRTable();
            t.Bounds = bounds;
            for (int r = 0; r < rowCount; r++)
            {
                XRTableRow row = new XRTableRow();
                row.Weight = 1;
                row.Size = new Size(bounds.Width, rowCount == 0 ? 0 : bounds.Height / rowCount);
                for (int c = 0; c < colCount; c++) { XRTableCell cell = new XRTableCell(); cell.Weight = 1; cell.Size = new Size(colCount == 0 ? 0 : bounds.Width / colCount, row.Height); row.Cells.Add(cell); }
                t.Rows.Add(row);
            }
            return t;
        }
        public static XRTable CreateTable(RectangleF bounds, int rowCount, int colCount) { return CreateTable(Rectangle.Round(bounds), rowCount, colCount); }

        internal override string PrintText(XtraReportBase report)
        {
            List<string> lines = new List<string>();
            foreach (XRTableRow r in Rows) if (r.Visible) lines.Add(r.PrintText(report));
            return string.Join("\n", lines.ToArray());
        }
    }

    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
        public int ColumnCount { get; set; }
        public float ColumnWidth { get; set; }
        public float ColumnSpacing { get; set; }
        public ColumnDirection Direction { get; set; }
    }

    public class GroupField
    {
        public GroupField() { SortOrder = XRColumnSortOrder.Ascending; }
        public GroupField(string fieldName) : this() { FieldName = fieldName; }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupFieldCollection : List<GroupField>
    {
        public void AddRange(GroupField[] fields) { base.AddRange(fields); }
    }

    /// <summary>A horizontal strip of the report holding controls.</summary>
    public class Band : XRControl
    {
        public Band() { base.Height = 100; }
        public PageBreak PageBreak { get; set; }
        public virtual BandKind BandKind { get { return BandKind.Detail; } }
        public bool PrintAtBottom { get; set; }
        public override string Text { get { return base.Text; } set { base.Text = value; } }
    }

    public class DetailBand : Band
    {
        public DetailBand() { MultiColumn = new MultiColumn(); SortFields = new GroupFieldCollection(); }
        public MultiColumn MultiColumn { get; private set; }
        public GroupFieldCollection SortFields { get; private set; }
        public override BandKind BandKind { get { return BandKind.Detail; } }
        public bool KeepTogetherWithDetailReports { get; set; }
    }
    public class PageHeaderBand : Band { public override BandKind BandKind { get { return BandKind.PageHeader; } } }
    public class PageFooterBand : Band { public override BandKind BandKind { get { return BandKind.PageFooter; } } }
    public class ReportHeaderBand : Band { public override BandKind BandKind { get { return BandKind.ReportHeader; } } }
    public class ReportFooterBand : Band { public override BandKind BandKind { get { return BandKind.ReportFooter; } } }
    public class TopMarginBand : Band { public override BandKind BandKind { get { return BandKind.TopMargin; } } }
    public class BottomMarginBand : Band { public override BandKind BandKind { get { return BandKind.BottomMargin; } } }
    public class GroupFooterBand : Band { public override BandKind BandKind { get { return BandKind.GroupFooter; } } public int Level { get; set; } }
    public class GroupHeaderBand : Band
    {
        public GroupHeaderBand() { GroupFields = new GroupFieldCollection(); }
        public GroupFieldCollection GroupFields { get; private set; }
        public int Level { get; set; }
        public override BandKind BandKind { get { return BandKind.GroupHeader; } }
    }

    public class BandCollection : XRControlCollection
    {
        internal BandCollection(XRControl owner) : base(owner) { }
        public new Band this[int index] { get { return (Band)base[index]; } }
        public Band this[BandKind kind] { get { foreach (Band b in this) if (b.BandKind == kind) return b; return null; } }
        public void AddRange(Band[] bands) { foreach (Band b in bands) Add(b); }
        public Band GetBandByType(Type type) { foreach (Band b in this) if (type.IsInstanceOfType(b)) return b; return null; }
    }

    /// <summary>A report or a detail report: bands over the rows of a data source.</summary>
    public class XtraReportBase : Band
    {
        object currentRow;
        public XtraReportBase() { Bands = new BandCollection(this); DataMember = string.Empty; FilterString = string.Empty; }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        public string FilterString { get; set; }
        public int RowCount { get { IList l = Rows(); return l == null ? 0 : l.Count; } }
        internal int PageNumber = 1;

        public object GetCurrentRow() { return currentRow; }
        public object GetCurrentColumnValue(string columnName) { return Field(currentRow, columnName); }
        public T GetCurrentColumnValue<T>(string columnName) { object v = GetCurrentColumnValue(columnName); return v is T ? (T)v : default(T); }

        internal IList Rows()
        {
            XtraReportBase source = this;
            object ds = DataSource;
            if (ds == null && this is DetailReportBand && Report != null) ds = Report.DataSource;
            if (ds == null) return null;
            IList list;
            try { list = ListBindingHelper.GetList(ds, DataMember ?? string.Empty) as IList; } catch (ArgumentException) { list = ListBindingHelper.GetList(ds, string.Empty) as IList; }
            if (list is DataView && !string.IsNullOrEmpty(FilterString))
            {
                DataView v = (DataView)list;
                try { list = new DataView(v.Table, string.IsNullOrEmpty(v.RowFilter) ? FilterString : "(" + v.RowFilter + ") AND (" + FilterString + ")", v.Sort, v.RowStateFilter); } catch (Exception) { }
            }
            return list;
        }

        /// <summary>The value a binding reads from the current row; "Table.Column" names drop the table part when the row lacks it.</summary>
        internal object ValueOf(XRBinding b)
        {
            if (b.DataSource is Parameter) return ((Parameter)b.DataSource).Value;
            string member = b.DataMember ?? string.Empty;
            XtraReportBase r = this;
            object row = currentRow;
            if (row == null && Report != null) row = Report.GetCurrentRow();
            object v = Field(row, member);
            if (v == null && member.Contains(".")) v = Field(row, member.Substring(member.LastIndexOf('.') + 1));
            return v;
        }

        static object Field(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            DataRowView drv = row as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(name) ? drv[name] : null;
            DataRow dr = row as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(name) ? dr[name] : null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(name, true);
            return p == null ? null : p.GetValue(row);
        }

        internal void SetCurrentRow(object row) { currentRow = row; }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
        public override BandKind BandKind { get { return BandKind.DetailReport; } }
        public object ReportPrintOptions { get; set; }
    }

    public class ParametersRequestEventArgs : EventArgs
    {
        public ParametersRequestEventArgs(Parameter[] parameters) { Parameters = parameters; }
        public Parameter[] Parameters { get; private set; }
    }

    public class XtraReport : XtraReportBase, IReport
    {
        PrintingSystemBase ps;

        public XtraReport()
        {
            Parameters = new ParameterCollection();
            PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Margins = new Margins(100, 100, 100, 100);
            PageWidth = 850; PageHeight = 1100;
            ReportUnit = ReportUnit.HundredthsOfAnInch;
            Version = "stand-in";
        }

        public ParameterCollection Parameters { get; private set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public string PaperName { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public string XmlDataPath { get; set; }
        public string ScriptsSource { get; set; }
        public string ScriptLanguage { get; set; }
        public bool RequestParameters { get; set; }
        public bool ShowPrintMarginsWarning { get; set; }
        public bool ShowPrintStatusDialog { get; set; }
        public bool ShowPreviewMarginLines { get; set; }
        public string PrinterName { get; set; }
        public object StyleSheet { get; set; }
        public object Watermark { get; set; }
        public object Extensions { get; set; }
        public object ExportOptions { get; set; }
        public int DrawGrid { get; set; }
        public int SnapGridSize { get; set; }
        public event EventHandler<ParametersRequestEventArgs> ParametersRequestBeforeShow;
        public event EventHandler<ParametersRequestEventArgs> ParametersRequestSubmit;
        public event EventHandler DataSourceDemanded;
        public event DevExpress.XtraReports.UserDesigner.DesignerLoadedEventHandler DesignerLoaded;
        internal void RaiseDesignerLoaded(DevExpress.XtraReports.UserDesigner.DesignerLoadedEventArgs e) { if (DesignerLoaded != null) DesignerLoaded(this, e); }

        public PrintingSystemBase PrintingSystem { get { if (ps == null) ps = new DevExpress.XtraPrinting.PrintingSystem(); return ps; } }

        // ---- rendering ----

        /// <summary>Lays the report out into the printing system's pages as text bricks.</summary>
        public void CreateDocument() { CreateDocument(false); }
        public void CreateDocument(bool buildPagesInBackground)
        {
            if (DataSourceDemanded != null) DataSourceDemanded(this, EventArgs.Empty);
            PrintingSystemBase p = PrintingSystem;
            p.PageSettings.Landscape = Landscape;
            p.PageSettings.PaperKind = PaperKind;
            p.PageSettings.Margins = Margins;
            p.ClearContent();
            Walk(c => c.DoReportInitialize());
            Walk(c => c.DoBeforeReportPrint());
            PrintEventArgs before = new PrintEventArgs();
            RaiseBeforePrint(before);
            if (!before.Cancel) new ReportRenderer(this, p).Render();
            Walk(c => c.DoAfterReportPrint());
        }

        public void ShowPreview() { CreateDocument(); PrintingSystem.ShowPreviewDialog(); }
        public void ShowPreviewDialog() { ShowPreview(); }
        public void ShowRibbonPreview() { ShowPreview(); }
        public void ShowRibbonPreviewDialog() { ShowPreview(); }
        public void ShowDesigner() { ShowPreview(); }
        public void ShowDesignerDialog() { ShowPreview(); }
        public void Print() { CreateDocument(); PrintingSystem.Print(); }
        public void Print(string printerName) { CreateDocument(); PrintingSystem.Print(printerName); }
        public DialogResult PrintDialog() { CreateDocument(); return PrintingSystem.PrintDlg(); }

        List<string> Lines() { CreateDocument(); return PrintingSystem.GetTextLines(); }

        public void ExportToText(string path) { File.WriteAllLines(path, Lines().ToArray()); }
        public void ExportToText(Stream stream) { WriteAll(stream, string.Join("\r\n", Lines().ToArray())); }
        public void ExportToCsv(string path) { ExportToText(path); }
        public void ExportToPdf(string path) { DevExpress.XtraGrid.Export.PlainPdf.WriteLines(path, Lines()); }
        public void ExportToPdf(Stream stream) { string tmp = Path.GetTempFileName(); try { ExportToPdf(tmp); byte[] b = File.ReadAllBytes(tmp); stream.Write(b, 0, b.Length); } finally { File.Delete(tmp); } }
        public void ExportToHtml(string path) { File.WriteAllText(path, Html(), Encoding.UTF8); }
        public void ExportToHtml(Stream stream) { WriteAll(stream, Html()); }
        public void ExportToMht(string path) { ExportToHtml(path); }
        public void ExportToXls(string path) { ExportToHtml(path); }
        public void ExportToXlsx(string path) { ExportToHtml(path); }
        public void ExportToRtf(string path) { File.WriteAllText(path, Rtf(), Encoding.ASCII); }
        public void ExportToRtf(Stream stream) { WriteAll(stream, Rtf()); }
        public void ExportToImage(string path) { CreateDocument(); PrintingSystem.ExportToImage(path); }

        static void WriteAll(Stream s, string text) { byte[] b = Encoding.UTF8.GetBytes(text); s.Write(b, 0, b.Length); s.Flush(); }

        string Html()
        {
            StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><pre>\r\n");
            foreach (string l in Lines()) sb.Append(System.Net.WebUtility.HtmlEncode(l)).Append("\r\n");
            return sb.Append("</pre></body></html>\r\n").ToString();
        }

        string Rtf()
        {
            StringBuilder sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs18 ");
            foreach (string l in Lines())
            {
                foreach (char c in l) { if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c); else if (c > 127) sb.Append("\\u").Append((int)c).Append('?'); else if (c == '\t') sb.Append("\\tab "); else sb.Append(c); }
                sb.Append("\\par\r\n");
            }
            return sb.Append('}').ToString();
        }

        // ---- layout files: the report's text content and page settings as XML ----

        public void SaveLayout(string fileName) { using (FileStream fs = File.Create(fileName)) SaveLayout(fs); }
        public void SaveLayout(Stream stream)
        {
            XmlWriterSettings s = new XmlWriterSettings { Indent = true };
            using (XmlWriter w = XmlWriter.Create(stream, s))
            {
                w.WriteStartElement("XtraReport");
                w.WriteAttributeString("Name", Name ?? string.Empty);
                w.WriteAttributeString("Landscape", Landscape.ToString());
                w.WriteAttributeString("PaperKind", PaperKind.ToString());
                DevExpress.XtraReports.Serialization.XRSerializer ser = new DevExpress.XtraReports.Serialization.XRSerializer();
                DoSerialize(ser);
                foreach (KeyValuePair<string, string> kv in ser.Values) { w.WriteStartElement("Property"); w.WriteAttributeString("Name", kv.Key); w.WriteAttributeString("Value", kv.Value ?? string.Empty); w.WriteEndElement(); }
                foreach (Band b in Bands) WriteControl(w, b);
                w.WriteEndElement();
            }
        }

        static void WriteControl(XmlWriter w, XRControl c)
        {
            w.WriteStartElement("Control");
            w.WriteAttributeString("Type", c.GetType().Name);
            w.WriteAttributeString("Name", c.Name ?? string.Empty);
            w.WriteAttributeString("Text", c.Text ?? string.Empty);
            w.WriteAttributeString("Bounds", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2},{3}", c.LeftF, c.TopF, c.WidthF, c.HeightF));
            foreach (XRBinding b in c.DataBindings) { w.WriteStartElement("Binding"); w.WriteAttributeString("Property", b.PropertyName); w.WriteAttributeString("Member", b.DataMember ?? string.Empty); w.WriteAttributeString("Format", b.FormatString ?? string.Empty); w.WriteEndElement(); }
            IEnumerable children = c is XRTable ? (IEnumerable)((XRTable)c).Rows : c is XRTableRow ? ((XRTableRow)c).Cells : c is XtraReportBase ? ((XtraReportBase)c).Bands : (IEnumerable)c.Controls;
            foreach (XRControl child in children) WriteControl(w, child);
            if (c is XtraReportBase) foreach (XRControl child in c.Controls) WriteControl(w, child);
            w.WriteEndElement();
        }

        public void LoadLayout(string fileName) { using (FileStream fs = File.OpenRead(fileName)) LoadLayout(fs); }
        public void LoadLayout(Stream stream)
        {
            XmlDocument d = new XmlDocument();
            d.Load(stream);
            XmlElement root = d.DocumentElement;
            if (root == null || root.Name != "XtraReport") throw new XmlException("Not a report layout.");
            bool land; if (bool.TryParse(root.GetAttribute("Landscape"), out land)) Landscape = land;
            DevExpress.XtraReports.Serialization.XRSerializer ser = new DevExpress.XtraReports.Serialization.XRSerializer();
            foreach (XmlElement pe in root.SelectNodes("Property")) ser.Values[pe.GetAttribute("Name")] = pe.GetAttribute("Value");
            DoDeserialize(ser);
            Bands.Clear();
            foreach (XmlElement e in root.SelectNodes("Control")) { XRControl c = ReadControl(e); if (c is Band) Bands.Add(c); }
        }

        static XRControl ReadControl(XmlElement e)
        {
            Type t = typeof(XtraReport).Assembly.GetType("DevExpress.XtraReports.UI." + e.GetAttribute("Type")) ?? typeof(XRLabel);
            XRControl c = (XRControl)Activator.CreateInstance(t);
            c.Name = e.GetAttribute("Name");
            c.Text = e.GetAttribute("Text");
            string[] b = e.GetAttribute("Bounds").Split(',');
            if (b.Length == 4)
            {
                float[] f = Array.ConvertAll(b, x => float.Parse(x, System.Globalization.CultureInfo.InvariantCulture));
                c.BoundsF = new RectangleF(f[0], f[1], f[2], f[3]);
            }
            foreach (XmlElement be in e.SelectNodes("Binding")) c.DataBindings.Add(be.GetAttribute("Property"), null, be.GetAttribute("Member"), be.GetAttribute("Format"));
            foreach (XmlElement ce in e.SelectNodes("Control"))
            {
                XRControl child = ReadControl(ce);
                if (c is XRTable && child is XRTableRow) ((XRTable)c).Rows.Add(child);
                else if (c is XRTableRow && child is XRTableCell) ((XRTableRow)c).Cells.Add(child);
                else if (c is XtraReportBase && child is Band) ((XtraReportBase)c).Bands.Add(child);
                else c.Controls.Add(child);
            }
            return c;
        }

        public static XtraReport FromFile(string path, bool loadState) { XtraReport r = new XtraReport(); r.LoadLayout(path); return r; }
        public static XtraReport FromStream(Stream stream, bool loadState) { XtraReport r = new XtraReport(); r.LoadLayout(stream); return r; }
    }

    /// <summary>Walks the bands in print order over the data rows and draws each visible control as a text brick.</summary>
    internal class ReportRenderer
    {
        readonly XtraReport report;
        readonly PrintingSystemBase ps;
        float y, pageHeight;
        bool pageStarted;
        readonly List<XRLabel> summaries = new List<XRLabel>();

        internal ReportRenderer(XtraReport report, PrintingSystemBase ps)
        {
            this.report = report; this.ps = ps;
            report.Walk(c => { XRLabel l = c as XRLabel; if (l != null && l.RunsSummary) summaries.Add(l); });
        }

        internal void Render()
        {
            pageHeight = Math.Max(100, report.PageHeight - report.Margins.Top - report.Margins.Bottom);
            NewPage();
            RenderReport(report, true);
            Draw(Find(report, BandKind.PageFooter));
        }

        static Band Find(XtraReportBase r, BandKind kind) { foreach (Band b in r.Bands) if (b.BandKind == kind) return b; return null; }

        void RenderReport(XtraReportBase r, bool root)
        {
            foreach (XRLabel l in summaries) if (l.Report == r) l.ResetSummary();
            Draw(Find(r, BandKind.ReportHeader));
            IList rows = r.Rows();
            Band detail = Find(r, BandKind.Detail);
            List<Band> groupHeaders = new List<Band>(), groupFooters = new List<Band>();
            foreach (Band b in r.Bands) { if (b is GroupHeaderBand) groupHeaders.Add(b); if (b is GroupFooterBand) groupFooters.Add(b); }
            int count = rows == null ? 1 : rows.Count;
            foreach (Band g in groupHeaders) if (count > 0) { if (rows != null) r.SetCurrentRow(rows[0]); Draw(g); }
            for (int i = 0; i < count; i++)
            {
                if (rows != null)
                {
                    r.SetCurrentRow(rows[i]);
                    foreach (XRLabel l in summaries) if (l.Report == r) l.RowChangedSummary();
                }
                Draw(detail);
                foreach (Band b in r.Bands) if (b is DetailReportBand && b.Visible) RenderReport((DetailReportBand)b, false);
            }
            foreach (Band g in groupFooters) Draw(g);
            Draw(Find(r, BandKind.ReportFooter));
        }

        void NewPage()
        {
            if (pageStarted) Draw(Find(report, BandKind.PageFooter));
            ps.InsertPageBreak();
            pageStarted = true;
            y = 0;
            report.PageNumber = ps.Document.PageCount;
            foreach (XRLabel l in summaries) if (l.Summary.Running == SummaryRunning.Page) l.ResetSummary();
            Band header = Find(report, BandKind.PageHeader);
            if (header != null) DrawBand(header);
        }

        void Draw(Band band)
        {
            if (band == null || !band.Visible) return;
            band.Bind(band.Parent as XtraReportBase ?? report);
            PrintEventArgs e = new PrintEventArgs();
            band.RaiseBeforePrint(e);
            if (e.Cancel) return;
            if (band.PageBreak == PageBreak.BeforeBand && y > 0) NewPage();
            if (y + band.HeightF > pageHeight && y > 0 && band.BandKind != BandKind.PageFooter) NewPage();
            DrawBand(band);
            band.RaiseAfterPrint();
            if (band.PageBreak == PageBreak.AfterBand) NewPage();
        }

        void DrawBand(Band band)
        {
            XtraReportBase owner = band.Parent as XtraReportBase ?? report;
            foreach (XRControl c in band.Controls)
            {
                Brick b = MakeBrick(owner, c);
                if (b != null) ps.Graph.DrawBrick(b, new RectangleF(c.LeftF, y + c.TopF, b.Rect.Width, b.Rect.Height));
            }
            y += band.HeightF;
        }

        /// <summary>The brick a control prints as (text, image, check box, panel or table of rows and cells), owned by the control.</summary>
        Brick MakeBrick(XtraReportBase owner, XRControl c)
        {
            if (!c.Visible) return null;
            c.Bind(owner);
            PrintEventArgs e = new PrintEventArgs();
            c.RaiseBeforePrint(e);
            if (e.Cancel || !c.Visible) return null;
            RectangleF r = new RectangleF(c.LeftF, c.TopF, c.WidthF, c.HeightF);
            Brick brick;
            XRSubreport sub = c as XRSubreport;
            if (sub != null && sub.ReportSource != null)
            {
                sub.ReportSource.CreateDocument();
                PanelBrick panel = new PanelBrick();
                float yy = 0;
                foreach (string line in sub.ReportSource.PrintingSystem.GetTextLines()) { panel.Bricks.Add(Label(line, c, new RectangleF(0, yy, r.Width, 15))); yy += 15; }
                r.Height = Math.Max(r.Height, yy);
                brick = panel;
            }
            else if (c is XRPictureBox)
            {
                XRPictureBox pic = (XRPictureBox)c;
                ImageBrick ib = new ImageBrick(c.Borders, c.BorderWidth, c.BorderColor, c.BackColor);
                ib.Image = pic.Image;
                ib.SizeMode = pic.Sizing;
                brick = ib;
            }
            else if (c is XRTable)
            {
                TableBrick table = new TableBrick();
                float ry = 0;
                foreach (XRTableRow row in ((XRTable)c).Rows)
                {
                    if (!row.Visible) continue;
                    RowBrick rb = new RowBrick();
                    rb.BrickOwner = row;
                    float cx = 0, rh = row.HeightF > 0 ? row.HeightF : 20;
                    double total = 0;
                    foreach (XRTableCell cell in row.Cells) total += cell.Weight > 0 ? cell.Weight : 1;
                    foreach (XRTableCell cell in row.Cells)
                    {
                        if (!cell.Visible) continue;
                        float cw = cell.WidthF > 0 ? cell.WidthF : (float)(r.Width * (cell.Weight > 0 ? cell.Weight : 1) / total);
                        cell.Bind(owner);
                        PrintEventArgs ce = new PrintEventArgs();
                        cell.RaiseBeforePrint(ce);
                        LabelBrick lb = Label(ce.Cancel ? string.Empty : cell.PrintText(owner), cell, new RectangleF(cx, 0, cw, rh));
                        rb.Bricks.Add(lb);
                        cx += cw;
                    }
                    rb.Rect = new RectangleF(0, ry, r.Width, rh);
                    table.Bricks.Add(rb);
                    ry += rh;
                }
                brick = table;
            }
            else if (c is XRPanel || c.Controls.Count > 0 && !(c is XRLabel))
            {
                PanelBrick panel = new PanelBrick();
                panel.Sides = c.Borders; panel.BorderColor = c.BorderColor; panel.BackColor = c.BackColor;
                brick = panel;
            }
            else brick = Label(c.PrintText(owner), c, r);
            if (!(c is XRTable) && !(c is XRTableRow))
                foreach (XRControl child in c.Controls)
                {
                    Brick cb = MakeBrick(owner, child);
                    if (cb != null) { cb.Rect = new RectangleF(child.LeftF, child.TopF, cb.Rect.Width, cb.Rect.Height); brick.Bricks.Add(cb); }
                }
            brick.BrickOwner = c;
            brick.Rect = new RectangleF(0, 0, r.Width, r.Height);
            c.RaiseAfterPrint();
            return brick;
        }

        static LabelBrick Label(string text, XRControl c, RectangleF r)
        {
            LabelBrick b = new LabelBrick();
            b.Text = text;
            b.Font = c.Font;
            b.ForeColor = c.ForeColor;
            b.BackColor = c.BackColor;
            b.BorderColor = c.BorderColor;
            b.BorderWidth = c.BorderWidth;
            b.Sides = c.Borders;
            b.TextAlignment = c.TextAlignment;
            b.BrickOwner = c;
            b.Rect = r;
            return b;
        }
    }

    /// <summary>Previews and prints a report.</summary>
    public class ReportPrintTool : IDisposable
    {
        readonly IReport report;
        public ReportPrintTool(IReport report) { this.report = report; }
        public PrintingSystemBase PrintingSystem { get { return report.PrintingSystem; } }
        public IReport Report { get { return report; } }
        public void ShowPreview() { report.CreateDocument(); report.PrintingSystem.ShowPreviewDialog(); }
        public void ShowPreview(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { ShowPreview(); }
        public void ShowPreviewDialog() { ShowPreview(); }
        public void ShowPreviewDialog(IWin32Window owner) { report.CreateDocument(); report.PrintingSystem.ShowPreviewDialog(owner); }
        public void ShowRibbonPreview() { ShowPreview(); }
        public void ShowRibbonPreviewDialog() { ShowPreview(); }
        public void ShowRibbonPreviewDialog(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { ShowPreview(); }
        public void Print() { report.CreateDocument(); report.PrintingSystem.Print(); }
        public void Print(string printerName) { report.CreateDocument(); report.PrintingSystem.Print(printerName); }
        public DialogResult PrintDialog() { report.CreateDocument(); return report.PrintingSystem.PrintDlg(); }
        public void Dispose() { }
    }

    public static class XtraReportExtensions
    {
        public static void ShowPreview(this IReport report) { new ReportPrintTool(report).ShowPreview(); }
        public static void ShowPreviewDialog(this IReport report) { new ReportPrintTool(report).ShowPreviewDialog(); }
        public static void Print(this IReport report) { new ReportPrintTool(report).Print(); }
    }
}

namespace DevExpress.XtraReports.Native
{
    /// <summary>The components that belong with a report control.</summary>
    public class DesignItemList : List<object> { }
}

namespace DevExpress.XtraReports.Serialization
{
    /// <summary>Named string properties a report writes into / reads from its layout.</summary>
    public class XRSerializer
    {
        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        public void SerializeString(string name, string value) { Values[name] = value; }
        public string DeserializeString(string name, string defaultValue) { string v; return Values.TryGetValue(name, out v) ? v : defaultValue; }
    }
}
