// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.Utils —
// appearance objects, format info, image collections, tool tips. Written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HotkeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipType { Default, Standard, SuperTip }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum Locations { Default, Top, Bottom, Left, Right }

    /// <summary>Which of an appearance's settings are in use.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HotkeyPrefix HotkeyPrefix { get; set; }
        public void Assign(TextOptions o) { HAlignment = o.HAlignment; VAlignment = o.VAlignment; WordWrap = o.WordWrap; Trimming = o.Trimming; HotkeyPrefix = o.HotkeyPrefix; }
    }

    /// <summary>Colours and font of a control's part. Controls that own one apply it when it changes.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        static Font defaultFont = Control.DefaultFont;

        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }

        public event EventHandler Changed;
        protected void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        public static Font DefaultFont { get { return defaultFont; } set { defaultFont = value ?? Control.DefaultFont; } }

        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get; set; }
        public Font Font { get { return font ?? DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public HorzAlignment HAlignment { get { return TextOptions.HAlignment; } }

        internal bool HasFont { get { return font != null; } }

        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; foreColor = source.foreColor; font = source.font;
            BackColor2 = source.BackColor2; BorderColor = source.BorderColor; Image = source.Image; GradientMode = source.GradientMode;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseFont = source.Options.UseFont; Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.Assign(source.TextOptions);
            OnChanged();
        }

        public void Reset() { backColor = Color.Empty; foreColor = Color.Empty; font = null; Options = new AppearanceOptions(); OnChanged(); }

        public StringFormat GetStringFormat() { return new StringFormat(); }
        public Brush GetForeBrush(object cache) { return new SolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor); }
        public Brush GetBackBrush(object cache) { return new SolidBrush(backColor.IsEmpty ? SystemColors.Window : backColor); }

        /// <summary>Puts the set colours and font on a WinForms control.</summary>
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font != null) c.Font = font;
        }
    }


    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object val)
        {
            if (val == null || val == DBNull.Value) return string.Empty;
            if (!string.IsNullOrEmpty(FormatString) && val is IFormattable) return ((IFormattable)val).ToString(FormatString, Format);
            return val.ToString();
        }
    }

    /// <summary>A list of images shared by controls (backed by a WinForms ImageList's image size).</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        readonly Images images = new Images();
        public ImageCollection() { ImageSize = new Size(16, 16); }
        public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }
        public Images Images { get { return images; } }
        public Size ImageSize { get; set; }
        public Color TransparentColor { get; set; }
        public object ImageStream { get; set; }
        public void AddImage(Image image) { images.Add(image); }
        public void AddImage(Image image, string name) { images.Add(image, name); }
        public void Clear() { images.Clear(); }
        public void BeginInit() { }
        public void EndInit() { }
        public static Image GetImageListImage(object images, int index)
        {
            if (index < 0) return null;
            ImageCollection ic = images as ImageCollection;
            if (ic != null) return index < ic.Images.Count ? ic.Images[index] : null;
            ImageList il = images as ImageList;
            if (il != null) return index < il.Images.Count ? il.Images[index] : null;
            return null;
        }
    }

    public class Images : CollectionBase
    {
        readonly List<string> keys = new List<string>();
        public Image this[int index] { get { return (Image)List[index]; } }
        public Image this[string name] { get { int i = keys.IndexOf(name); return i < 0 ? null : (Image)List[i]; } }
        public int Add(Image image) { return Add(image, null); }
        public int Add(Image image, string name) { keys.Add(name); return List.Add(image); }
        public void AddImageStrip(Image strip) { if (strip != null) Add(strip); }
        public string[] Keys { get { return keys.ToArray(); } }
        protected override void OnClearComplete() { keys.Clear(); }
        protected override void OnRemoveComplete(int index, object value) { if (index < keys.Count) keys.RemoveAt(index); }
    }

    /// <summary>Mouse event arguments that can be marked handled.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public override string ToString() { return Key == Keys.None ? string.Empty : new KeysConverter().ConvertToString(Key); }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) : this() { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public static readonly PointFloat Empty = new PointFloat(0, 0);
        public static implicit operator PointF(PointFloat p) { return new PointF(p.X, p.Y); }
        public static implicit operator PointFloat(PointF p) { return new PointFloat(p.X, p.Y); }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { }
        public Control SelectedControl { get; set; }
        public object SelectedObject { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public bool Show { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public bool AllowHtmlText { get; set; }
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    /// <summary>Shows tool tips for controls through a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        static ToolTipController defaultController;
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { Appearance = new AppearanceObject(); AppearanceTitle = new AppearanceObject(); }
        public ToolTipController(IContainer container) : this() { if (container != null) container.Add(this); }
        public static ToolTipController DefaultController { get { return defaultController ?? (defaultController = new ToolTipController()); } }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceTitle { get; private set; }
        public bool AllowHtmlText { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public bool ShowShadow { get; set; }
        public bool Active { get { return tip.Active; } set { tip.Active = value; } }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int ReshowDelay { get { return tip.ReshowDelay; } set { tip.ReshowDelay = value; } }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        public void SetToolTip(Control control, string text)
        {
            ToolTipControllerShowEventArgs e = new ToolTipControllerShowEventArgs { SelectedControl = control, ToolTip = text, Show = true };
            if (BeforeShow != null) BeforeShow(this, e);
            tip.SetToolTip(control, e.Show ? e.ToolTip : null);
        }
        public void AddClientControl(Control control) { }
        public void RemoveClientControl(Control control) { }
        public void SetTitle(Control control, string title) { tip.ToolTipTitle = title; }
        public void SetToolTipIconType(Control control, ToolTipIconType type) { }
        public void ShowHint(string text) { ShowHint(text, Control.MousePosition); }
        public void ShowHint(string text, Point location) { ShowHint(text, null, location); }
        public void ShowHint(string text, string title, Point location)
        {
            ToolTipControllerShowEventArgs e = new ToolTipControllerShowEventArgs { ToolTip = text, Title = title, Show = true };
            if (BeforeShow != null) BeforeShow(this, e);
            Form f = Form.ActiveForm;
            if (e.Show && f != null) { tip.ToolTipTitle = e.Title; tip.Show(e.ToolTip, f, f.PointToClient(location), AutoPopDelay > 0 ? AutoPopDelay : 5000); }
        }
        public void ShowHint(ToolTipControllerShowEventArgs e)
        {
            if (BeforeShow != null) BeforeShow(this, e);
            Form f = Form.ActiveForm;
            if (e.Show && f != null) tip.Show(e.ToolTip ?? "", f, f.PointToClient(Control.MousePosition), 5000);
        }
        public void HideHint() { Form f = Form.ActiveForm; if (f != null) tip.Hide(f); }
        public ToolTipControllerShowEventArgs CreateShowArgs() { return new ToolTipControllerShowEventArgs { Show = true }; }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public static class ControlUtils
    {
        /// <summary>Where a popup of the given size goes: at location (under the control); when it does not
        /// fit below on the screen, above the other anchor (the control's top). Kept on the screen.</summary>
        public static Point CalcLocation(Point location, Point otherAnchor, Size size)
        {
            Rectangle screen = Screen.FromPoint(location).WorkingArea;
            Point p = location;
            if (p.Y + size.Height > screen.Bottom) p.Y = otherAnchor.Y - size.Height;
            if (p.X + size.Width > screen.Right) p.X = screen.Right - size.Width;
            if (p.X < screen.Left) p.X = screen.Left;
            if (p.Y < screen.Top) p.Y = screen.Top;
            return p;
        }
    }
}
