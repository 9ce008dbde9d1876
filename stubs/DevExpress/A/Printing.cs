// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraPrinting — a small
// printing system. Links draw bricks (text, images, panels) onto pages; the pages print through a WinForms
// PrintDocument and preview in a PrintPreviewDialog. ComponentPrinter prints or exports the rows a grid shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify }
    [Flags] public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }
    public enum PageInfo { None, Number, NumberOfTotal, RomLowNumber, RomHiNumber, DateTime, UserName }
    public enum ImageSizeMode { Normal, StretchImage, ZoomImage, AutoSize, CenterImage, Squeeze, Tile }
    public enum ExportTarget { Xls, Xlsx, Html, Mht, Pdf, Text, Csv, Rtf, Image }
    public enum BorderDashStyle { Solid, Dash, Dot, DashDot, DashDotDot, Double }

    /// <summary>Inner spacing of a report control or brick (in units of Dpi per inch).</summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom) : this(left, right, top, bottom, 100f) { }
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) : this() { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public PaddingInfo(int all, float dpi) : this(all, all, all, all, dpi) { }
        public PaddingInfo(float dpi) : this(0, 0, 0, 0, dpi) { }
        public static readonly PaddingInfo Empty = new PaddingInfo(0, 0, 0, 0, 0f);
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
        public int All { get { return Left == Right && Right == Top && Top == Bottom ? Left : -1; } set { Left = Right = Top = Bottom = value; } }
        public bool IsEmpty { get { return Left == 0 && Right == 0 && Top == 0 && Bottom == 0; } }
        public override string ToString() { return Left + ", " + Right + ", " + Top + ", " + Bottom + ", " + Dpi; }
    }

    /// <summary>The style of a brick (font, colours, borders, alignment).</summary>
    public class BrickStyle
    {
        public BrickStyle() { Font = Control.DefaultFont; ForeColor = Color.Black; BackColor = Color.Transparent; BorderColor = Color.Black; TextAlignment = TextAlignment.TopLeft; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Sides { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BrickStyle Clone() { return (BrickStyle)MemberwiseClone(); }
    }

    public class BrickStringFormat
    {
        public BrickStringFormat() : this(new StringFormat()) { }
        public BrickStringFormat(StringFormat value) { Value = value; }
        public StringFormat Value { get; private set; }
        public StringAlignment Alignment { get { return Value.Alignment; } }
        public StringAlignment LineAlignment { get { return Value.LineAlignment; } }
        public BrickStringFormat ChangeLineAlignment(StringAlignment a) { StringFormat f = new StringFormat(Value); f.LineAlignment = a; return new BrickStringFormat(f); }
        public BrickStringFormat ChangeAlignment(StringAlignment a) { StringFormat f = new StringFormat(Value); f.Alignment = a; return new BrickStringFormat(f); }
    }

    // ---- bricks: what a page holds ----
    public class Brick
    {
        public Brick() { Bricks = new BrickCollection(); }
        public RectangleF Rect { get; set; }
        public object Value { get; set; }
        public string Url { get; set; }
        public object BrickOwner { get; set; }
        public BrickCollection Bricks { get; private set; }
        public virtual bool IsVisible { get { return true; } }
        public virtual void Draw(Graphics g, PointF offset)
        {
            foreach (Brick b in Bricks) b.Draw(g, new PointF(offset.X + Rect.X, offset.Y + Rect.Y));
        }
    }

    public class BrickCollection : List<Brick> { }

    public class VisualBrick : Brick
    {
        public VisualBrick() { Style = new BrickStyle(); }
        public BrickStyle Style { get; set; }
        public BorderSide Sides { get { return Style.Sides; } set { Style.Sides = value; } }
        public Color BackColor { get { return Style.BackColor; } set { Style.BackColor = value; } }
        public Color BorderColor { get { return Style.BorderColor; } set { Style.BorderColor = value; } }
        public float BorderWidth { get { return Style.BorderWidth; } set { Style.BorderWidth = value; } }
        public PaddingInfo Padding { get { return Style.Padding; } set { Style.Padding = value; } }
        public override void Draw(Graphics g, PointF offset)
        {
            RectangleF r = new RectangleF(offset.X + Rect.X, offset.Y + Rect.Y, Rect.Width, Rect.Height);
            if (BackColor.A > 0) using (Brush b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            DrawContent(g, r);
            if (Sides != BorderSide.None)
                using (Pen p = new Pen(BorderColor, Math.Max(1f, BorderWidth)))
                {
                    if ((Sides & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                    if ((Sides & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                    if ((Sides & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                    if ((Sides & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                }
            base.Draw(g, offset);
        }
        protected virtual void DrawContent(Graphics g, RectangleF r) { }
    }

    public class TextBrick : VisualBrick
    {
        public TextBrick() { }
        public TextBrick(BorderSide sides, float borderWidth, Color borderColor, Color backColor, Color foreColor) { Sides = sides; BorderWidth = borderWidth; BorderColor = borderColor; BackColor = backColor; ForeColor = foreColor; }
        public string Text { get; set; }
        public Font Font { get { return Style.Font; } set { Style.Font = value; } }
        public Color ForeColor { get { return Style.ForeColor; } set { Style.ForeColor = value; } }
        public BrickStringFormat StringFormat { get; set; }
        public TextAlignment TextAlignment { get { return Style.TextAlignment; } set { Style.TextAlignment = value; } }
        protected override void DrawContent(Graphics g, RectangleF r)
        {
            if (string.IsNullOrEmpty(Text)) return;
            StringFormat f = StringFormat != null ? StringFormat.Value : Printing.ToStringFormat(TextAlignment);
            using (Brush b = new SolidBrush(ForeColor)) g.DrawString(Text, Font, b, r, f);
        }
    }

    public class LabelBrick : TextBrick { }
    public class PageInfoBrick : TextBrick { public PageInfo PageInfo { get; set; } public string Format { get; set; } }

    public class ImageBrick : VisualBrick
    {
        public ImageBrick() { }
        public ImageBrick(BorderSide sides, float borderWidth, Color borderColor, Color backColor) { Sides = sides; BorderWidth = borderWidth; BorderColor = borderColor; BackColor = backColor; }
        public Image Image { get; set; }
        public ImageSizeMode SizeMode { get; set; }
        protected override void DrawContent(Graphics g, RectangleF r)
        {
            if (Image == null) return;
            RectangleF dest = r;
            if (SizeMode == ImageSizeMode.ZoomImage || SizeMode == ImageSizeMode.Squeeze)
            {
                float f = Math.Min(r.Width / Image.Width, r.Height / Image.Height);
                if (SizeMode == ImageSizeMode.Squeeze) f = Math.Min(1f, f);
                dest = new RectangleF(r.X + (r.Width - Image.Width * f) / 2, r.Y + (r.Height - Image.Height * f) / 2, Image.Width * f, Image.Height * f);
            }
            else if (SizeMode == ImageSizeMode.Normal || SizeMode == ImageSizeMode.AutoSize) dest = new RectangleF(r.X, r.Y, Image.Width, Image.Height);
            g.DrawImage(Image, dest);
        }
    }

    public class PanelBrick : VisualBrick { }
    public class TableBrick : PanelBrick { }
    public class RowBrick : PanelBrick { }

    public class BrickEnumerator : IEnumerator
    {
        readonly List<Brick> all = new List<Brick>();
        int index = -1;
        public BrickEnumerator(IEnumerable<Brick> bricks) { foreach (Brick b in bricks) all.Add(b); }
        public Brick Current { get { return all[index]; } }
        object IEnumerator.Current { get { return Current; } }
        public bool MoveNext() { return ++index < all.Count; }
        public void Reset() { index = -1; }
    }

    public class Page
    {
        public Page() { Bricks = new BrickCollection(); }
        public BrickCollection Bricks { get; private set; }
        public int Index { get; internal set; }
        public BrickEnumerator GetEnumerator() { return new BrickEnumerator(Bricks); }
    }

    public class PageList : List<Page> { }

    public class Document
    {
        public Document() { Pages = new PageList(); }
        public PageList Pages { get; private set; }
        public int PageCount { get { return Pages.Count; } }
        public bool IsEmpty { get { return Pages.Count == 0; } }
    }

    public class XtraPageSettings
    {
        public XtraPageSettings() { PaperKind = System.Drawing.Printing.PaperKind.Letter; Margins = new Margins(100, 100, 100, 100); }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; }
        public string PrinterName { get; set; }
    }

    /// <summary>Draws bricks onto the current page of a printing system.</summary>
    public class BrickGraphics
    {
        readonly PrintingSystemBase ps;
        internal BrickGraphics(PrintingSystemBase ps) { this.ps = ps; BackColor = Color.Transparent; BorderColor = Color.Black; ForeColor = Color.Black; DefaultFont = Control.DefaultFont; Font = DefaultFont; StringFormat = new BrickStringFormat(); }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public float BorderWidth { get; set; }
        public Font Font { get; set; }
        public Font DefaultFont { get; private set; }
        public BrickStringFormat StringFormat { get; set; }
        public SizeF ClientPageSize { get { return ps.ClientPageSize; } }
        public Brick DrawBrick(Brick brick, RectangleF rect) { brick.Rect = rect; ps.CurrentPage.Bricks.Add(brick); return brick; }
        public ImageBrick DrawImage(Image image, RectangleF rect, BorderSide sides, Color backColor)
        {
            ImageBrick b = new ImageBrick(sides, BorderWidth, BorderColor, backColor) { Image = image, SizeMode = ImageSizeMode.StretchImage };
            DrawBrick(b, rect);
            return b;
        }
        public ImageBrick DrawImage(Image image, RectangleF rect) { return DrawImage(image, rect, BorderSide.None, BackColor); }
        public TextBrick DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            TextBrick b = new TextBrick(sides, BorderWidth, BorderColor, BackColor, foreColor) { Text = text, Font = Font, StringFormat = StringFormat };
            DrawBrick(b, rect);
            return b;
        }
        public TextBrick DrawString(string text, RectangleF rect) { return DrawString(text, ForeColor, rect, BorderSide.None); }
        public PageInfoBrick DrawPageInfo(PageInfo info, string format, Color foreColor, RectangleF rect, BorderSide sides)
        {
            PageInfoBrick b = new PageInfoBrick { PageInfo = info, Format = format, ForeColor = foreColor, Sides = sides, Font = Font };
            DrawBrick(b, rect);
            return b;
        }
        public VisualBrick DrawRect(RectangleF rect, BorderSide sides, Color backColor, Color borderColor)
        {
            VisualBrick b = new VisualBrick { Sides = sides, BackColor = backColor, BorderColor = borderColor };
            DrawBrick(b, rect);
            return b;
        }
    }

    /// <summary>Holds the pages made by links and prints, previews or exports them.</summary>
    public class PrintingSystemBase : Component, ISupportInitialize
    {
        Page currentPage;
        int printIndex;
        public PrintingSystemBase()
        {
            Document = new Document(); PageSettings = new XtraPageSettings(); Graph = new BrickGraphics(this); Links = new LinkCollection(this);
        }
        public PrintingSystemBase(IContainer container) : this() { if (container != null) container.Add(this); }
        public Document Document { get; private set; }
        public Document Pages { get { return Document; } }
        public BrickGraphics Graph { get; private set; }
        public XtraPageSettings PageSettings { get; private set; }
        public LinkCollection Links { get; private set; }
        public bool ShowMarginsWarning { get; set; }
        public bool ShowPrintStatusDialog { get; set; }
        public Margins PageMargins { get { return PageSettings.Margins; } }
        public Rectangle PageBounds
        {
            get
            {
                PaperSize size = new PrinterSettings().DefaultPageSettings.PaperSize;
                int w = size == null ? 850 : size.Width, h = size == null ? 1100 : size.Height;
                return PageSettings.Landscape ? new Rectangle(0, 0, h, w) : new Rectangle(0, 0, w, h);
            }
        }
        public SizeF ClientPageSize { get { Rectangle b = PageBounds; return new SizeF(b.Width - PageMargins.Left - PageMargins.Right, b.Height - PageMargins.Top - PageMargins.Bottom); } }
        internal Page CurrentPage { get { if (currentPage == null) InsertPageBreak(); return currentPage; } }

        public void BeginInit() { }
        public void EndInit() { }
        public void Begin() { ClearContent(); }
        public void End() { }
        public void ClearContent() { Document.Pages.Clear(); currentPage = null; }
        public void InsertPageBreak() { currentPage = new Page { Index = Document.Pages.Count }; Document.Pages.Add(currentPage); }
        public event EventHandler AfterChange;
        public event PrintPageEventHandler PrintPage;

        /// <summary>A print document that draws the pages.</summary>
        public PrintDocument CreatePrintDocument()
        {
            PrintDocument doc = new PrintDocument();
            doc.DefaultPageSettings.Landscape = PageSettings.Landscape;
            doc.DefaultPageSettings.Margins = PageSettings.Margins;
            doc.BeginPrint += delegate { printIndex = 0; };
            doc.PrintPage += delegate (object s, PrintPageEventArgs e)
            {
                if (printIndex < Document.Pages.Count)
                {
                    PointF origin = new PointF(e.MarginBounds.Left, e.MarginBounds.Top);
                    foreach (Brick b in Document.Pages[printIndex].Bricks) DrawBrick(b, e.Graphics, origin);
                }
                printIndex++;
                e.HasMorePages = printIndex < Document.Pages.Count;
                if (PrintPage != null) PrintPage(this, e);
            };
            return doc;
        }
        void DrawBrick(Brick b, Graphics g, PointF origin)
        {
            PageInfoBrick pi = b as PageInfoBrick;
            if (pi != null)
            {
                string text = pi.PageInfo == PageInfo.Number ? (printIndex + 1).ToString()
                    : pi.PageInfo == PageInfo.NumberOfTotal ? (printIndex + 1) + " of " + Document.Pages.Count
                    : pi.PageInfo == PageInfo.DateTime ? DateTime.Now.ToString() : pi.PageInfo == PageInfo.UserName ? Environment.UserName : "";
                pi.Text = string.IsNullOrEmpty(pi.Format) ? text : string.Format(pi.Format, text);
            }
            b.Draw(g, origin);
        }
        public void Print() { using (PrintDocument d = CreatePrintDocument()) d.Print(); }
        public void Print(string printerName) { using (PrintDocument d = CreatePrintDocument()) { d.PrinterSettings.PrinterName = printerName; d.Print(); } }
        public DialogResult PrintDlg() { using (PrintDocument d = CreatePrintDocument()) using (PrintDialog p = new PrintDialog { Document = d }) { DialogResult r = p.ShowDialog(); if (r == DialogResult.OK) d.Print(); return r; } }
        public void ShowPreviewDialog() { ShowPreviewDialog(null); }
        public void ShowPreviewDialog(IWin32Window owner) { using (PrintDocument d = CreatePrintDocument()) using (PrintPreviewDialog p = new PrintPreviewDialog { Document = d }) p.ShowDialog(owner); }
        public void ShowPreview() { ShowPreviewDialog(); }
        /// <summary>The preview window of the pages.</summary>
        public Form PreviewFormEx
        {
            get
            {
                Form f = new Form { Text = "Print Preview", Width = 800, Height = 600, StartPosition = FormStartPosition.CenterScreen };
                PrintDocument d = CreatePrintDocument();
                f.Controls.Add(new PrintPreviewControl { Dock = DockStyle.Fill, Document = d });
                f.FormClosed += delegate { d.Dispose(); };
                return f;
            }
        }
        public void ExportToImage(string fileName)
        {
            Rectangle bounds = PageBounds;
            using (Bitmap bmp = new Bitmap(Math.Max(1, bounds.Width), Math.Max(1, bounds.Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    printIndex = 0;
                    if (Document.Pages.Count > 0) foreach (Brick b in Document.Pages[0].Bricks) DrawBrick(b, g, new PointF(PageMargins.Left, PageMargins.Top));
                }
                bmp.Save(fileName);
            }
        }
        /// <summary>The texts of the pages' text bricks, one line each.</summary>
        public List<string> GetTextLines()
        {
            List<string> lines = new List<string>();
            foreach (Page p in Document.Pages) CollectText(p.Bricks, lines);
            return lines;
        }
        static void CollectText(BrickCollection bricks, List<string> lines)
        {
            foreach (Brick b in bricks) { TextBrick t = b as TextBrick; if (t != null && !string.IsNullOrEmpty(t.Text)) lines.Add(t.Text); CollectText(b.Bricks, lines); }
        }
        public void ExportToText(string fileName) { System.IO.File.WriteAllLines(fileName, GetTextLines().ToArray()); }
        public void ExportToPdf(string fileName) { DevExpress.XtraGrid.Export.PlainPdf.WriteLines(fileName, GetTextLines()); }
    }

    public class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) : base(container) { }
    }

    public class LinkCollection : List<LinkBase>
    {
        readonly PrintingSystemBase ps;
        internal LinkCollection(PrintingSystemBase ps) { this.ps = ps; }
        public new void Add(LinkBase link) { base.Add(link); link.PrintingSystemBase = ps; }
    }

    /// <summary>Builds a document in a printing system: CreateDocument calls the Create* area methods.</summary>
    public class LinkBase : Component
    {
        protected PrintingSystem ps;
        public LinkBase() { Margins = new Margins(100, 100, 100, 100); }
        public LinkBase(PrintingSystemBase ps) : this() { PrintingSystemBase = ps; }
        public PrintingSystemBase PrintingSystemBase { get { return ps; } set { ps = value as PrintingSystem ?? (value == null ? null : ps); } }
        public PrintingSystemBase PrintingSystem { get { return ps; } set { PrintingSystemBase = value; } }
        public bool Landscape { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public Margins Margins { get; set; }
        public event CreateAreaEventHandler CreateDetailArea;
        public event CreateAreaEventHandler CreateReportHeaderArea;
        public event CreateAreaEventHandler CreateMarginalHeaderArea;
        public event CreateAreaEventHandler CreateMarginalFooterArea;

        public virtual void CreateDocument(PrintingSystem ps)
        {
            this.ps = ps ?? this.ps ?? new PrintingSystem();
            this.ps.PageSettings.Landscape = Landscape;
            this.ps.ClearContent();
            this.ps.Graph.ToString();
            CreateReportHeader(this.ps.Graph);
            if (CreateReportHeaderArea != null) CreateReportHeaderArea(this, new CreateAreaEventArgs(this.ps.Graph));
            CreateDetail(this.ps.Graph);
            if (CreateDetailArea != null) CreateDetailArea(this, new CreateAreaEventArgs(this.ps.Graph));
        }
        public void CreateDocument() { CreateDocument(ps); }
        protected virtual void CreateReportHeader(BrickGraphics graph) { }
        protected virtual void CreateDetail(BrickGraphics graph) { }
        public void Print() { if (ps == null) CreateDocument(); ps.Print(); }
        public void Print(string printerName) { if (ps == null) CreateDocument(); ps.Print(printerName); }
        public void PrintDlg() { if (ps == null) CreateDocument(); ps.PrintDlg(); }
        public void ShowPreview() { if (ps == null) CreateDocument(); ps.ShowPreviewDialog(); }
        public void ShowPreviewDialog() { ShowPreview(); }
    }

    public class Link : LinkBase
    {
        public Link() { }
        public Link(PrintingSystemBase ps) : base(ps) { }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph) { Graph = graph; }
        public BrickGraphics Graph { get; private set; }
    }
    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    /// <summary>What a component that can be printed offers: the table of texts it shows.</summary>
    public interface IPrintable
    {
        void GetShownTable(out string[] header, out List<string[]> rows);
    }

    /// <summary>Prints, previews or exports a component (a grid: the rows it shows).</summary>
    public class ComponentPrinter : IDisposable
    {
        readonly object component;
        public ComponentPrinter(object component) { this.component = component; PrintingSystemBase = new PrintingSystem(); }
        public PrintingSystemBase PrintingSystemBase { get; private set; }
        public bool Landscape { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public Margins Margins { get; set; }
        public object Component { get { return component; } }

        /// <summary>The header and rows the component shows.</summary>
        public void GetTable(out string[] header, out List<string[]> rows)
        {
            IPrintable p = component as IPrintable;
            if (p != null) { p.GetShownTable(out header, out rows); return; }
            // The grids of this assembly keep the method without the interface.
            System.Reflection.MethodInfo m = component == null ? null : component.GetType().GetMethod("GetShownTable", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (m != null && m.DeclaringType.Assembly == typeof(ComponentPrinter).Assembly)
            {
                object[] args = new object[2];
                m.Invoke(component, args);
                header = (string[])args[0]; rows = (List<string[]>)args[1];
                return;
            }
            throw new NotSupportedException((component == null ? "null" : component.GetType().Name) + " cannot be printed.");
        }

        /// <summary>Lays the table out as text bricks, one line per row, on pages.</summary>
        public void CreateDocument()
        {
            string[] header; List<string[]> rows;
            GetTable(out header, out rows);
            PrintingSystemBase ps = PrintingSystemBase;
            ps.PageSettings.Landscape = Landscape;
            ps.ClearContent();
            Font font = Control.DefaultFont, bold = new Font(font, FontStyle.Bold);
            SizeF page = ps.ClientPageSize;
            float lh = font.GetHeight() + 4, cw = page.Width / Math.Max(1, header.Length), y = 0;
            Action<string[], Font> line = (cells, f) =>
            {
                if (y + lh > page.Height) { ps.InsertPageBreak(); y = 0; }
                for (int i = 0; i < cells.Length; i++)
                    ps.Graph.DrawBrick(new TextBrick(BorderSide.Bottom, 1, Color.Gray, Color.Transparent, Color.Black) { Text = cells[i], Font = f }, new RectangleF(i * cw, y, cw, lh));
                y += lh;
            };
            line(header, bold);
            foreach (string[] r in rows) line(r, font);
        }
        public void Print() { CreateDocument(); PrintingSystemBase.Print(); }
        public void PrintDialog() { CreateDocument(); PrintingSystemBase.PrintDlg(); }
        public void ShowPreview() { CreateDocument(); PrintingSystemBase.ShowPreviewDialog(); }
        public void ShowPreview(UserLookAndFeel lookAndFeel) { ShowPreview(); }
        public void ShowPreview(IWin32Window owner, UserLookAndFeel lookAndFeel) { CreateDocument(); PrintingSystemBase.ShowPreviewDialog(owner); }
        public void ShowRibbonPreview(IWin32Window owner, UserLookAndFeel lookAndFeel) { ShowPreview(owner, lookAndFeel); }
        public void ShowRibbonPreview(UserLookAndFeel lookAndFeel) { ShowPreview(); }

        /// <summary>Writes the shown rows to a file in the target's format.</summary>
        public void Export(ExportTarget target, string filePath)
        {
            string[] header; List<string[]> rows;
            GetTable(out header, out rows);
            DevExpress.XtraExport.ExportProviderBase.WriteTable(filePath, DevExpress.XtraExport.ExportProviderBase.FormatOf(target), header, rows);
        }
        public void Dispose() { PrintingSystemBase.Dispose(); }
    }

    internal static class Printing
    {
        internal static StringFormat ToStringFormat(TextAlignment a)
        {
            StringFormat f = new StringFormat();
            string n = a.ToString();
            f.LineAlignment = n.StartsWith("Top") ? StringAlignment.Near : n.StartsWith("Middle") ? StringAlignment.Center : StringAlignment.Far;
            f.Alignment = n.EndsWith("Left") || n.EndsWith("Justify") ? StringAlignment.Near : n.EndsWith("Center") ? StringAlignment.Center : StringAlignment.Far;
            return f;
        }
    }
}

namespace DevExpress.XtraPrinting.NativeBricks
{
    public enum BrickKind { Text, Label, Image, Panel, Table, Row }
}

namespace DevExpress.XtraPrinting.BarCode
{
    public enum Code128Charset { CharsetA, CharsetB, CharsetC, CharsetAuto }
    public abstract class BarCodeGeneratorBase { public bool CalcCheckSum { get; set; } }
    public class Code128Generator : BarCodeGeneratorBase
    {
        public Code128Generator() { CharacterSet = Code128Charset.CharsetAuto; }
        public Code128Charset CharacterSet { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    public enum DirectionMode { Horizontal, ForwardDiagonal, BackwardDiagonal, Vertical }
    public enum ImageViewMode { Clip, Stretch, Zoom }
    public class Watermark
    {
        public Watermark() { Font = new Font(FontFamily.GenericSansSerif, 48f); ForeColor = Color.LightGray; TextTransparency = 50; }
        public string Text { get; set; }
        public DirectionMode TextDirection { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public int TextTransparency { get; set; }
        public bool ShowBehind { get; set; }
        public Image Image { get; set; }
        public ImageViewMode ImageViewMode { get; set; }
        public int ImageTransparency { get; set; }
        public string PageRange { get; set; }
    }
}
