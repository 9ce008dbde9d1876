// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraEditors forms,
// user controls, panels, labels, buttons, splitters and the message box — each a WinForms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineLocation { Default, Top, Center, Bottom }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool AllowFormSkin { get; set; }
        public bool AllowMdiBar { get; set; }
        /// <summary>Designer-stored background image; sets the form's BackgroundImage.</summary>
        public System.Drawing.Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
        /// <summary>Designer-stored background layout; sets the form's BackgroundImageLayout.</summary>
        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            LookAndFeel = new UserLookAndFeel(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>Common base of the (non-editor) DevExpress controls.</summary>
    public class BaseControl : Control
    {
        public BaseControl() { LookAndFeel = new UserLookAndFeel(this); }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public ToolTipController ToolTipController { get; set; }
        string toolTip;
        /// <summary>Shown when the mouse rests on the control.</summary>
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    /// <summary>Shared appearance for several editors (kept as settings).</summary>
    public class StyleController : Component, ISupportInitialize
    {
        public StyleController() { Appearance = new AppearanceObject(); AppearanceFocused = new AppearanceObject(); AppearanceDisabled = new AppearanceObject(); AppearanceDropDown = new AppearanceObject(); LookAndFeel = new UserLookAndFeel(this); }
        public StyleController(IContainer container) : this() { if (container != null) container.Add(this); }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceDropDown { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle = BorderStyles.Default;
        public PanelControl()
        {
            LookAndFeel = new UserLookAndFeel(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
            ApplyBorder();
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; ApplyBorder(); } }
        public bool ContentImage { get; set; }
        public Image ContentImageAlignment { get; set; }
        public bool AllowTouchScroll { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        void ApplyBorder()
        {
            base.BorderStyle = borderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                : borderStyle == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    /// <summary>A panel with a caption bar (the Text) at its top.</summary>
    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += delegate { UpdateCaptionPadding(); Invalidate(); };
            SetStyle(ControlStyles.ResizeRedraw, true);
            UpdateCaptionPadding();
        }
        public AppearanceObject AppearanceCaption { get; private set; }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; UpdateCaptionPadding(); Invalidate(); } }
        public Locations CaptionLocation { get; set; }
        public Image CaptionImage { get; set; }
        int CaptionHeight { get { return showCaption ? AppearanceCaption.Font.Height + 6 : 0; } }
        void UpdateCaptionPadding() { Padding = new Padding(2, CaptionHeight + 2, 2, 2); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            Rectangle r = new Rectangle(0, 0, Width, CaptionHeight);
            using (Brush b = new SolidBrush(SystemColors.ControlDark)) e.Graphics.FillRectangle(b, r);
            Color fc = AppearanceCaption.ForeColor.IsEmpty ? SystemColors.ControlLightLight : AppearanceCaption.ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font, new Rectangle(4, 0, Width - 8, CaptionHeight), fc, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        BorderStyles borderStyle = BorderStyles.Default;
        public LabelControl()
        {
            base.AutoSize = true;
            LookAndFeel = new UserLookAndFeel(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { ApplyAppearance(); };
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        public LabelLineLocation LineLocation { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool ShowLineShadow { get; set; }
        public ToolTipController ToolTipController { get; set; }
        string toolTip;
        /// <summary>Shown when the mouse rests on the control.</summary>
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); } }
        public int ImageIndex2 { get; set; }
        public object ImageList2 { get; set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.Simple || value == BorderStyles.Flat ? System.Windows.Forms.BorderStyle.FixedSingle : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.None; }
        }
        /// <summary>Default/Horizontal: grows to the text; Vertical: keeps its width and grows down (wrapping); None: fixed.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                if (value == LabelAutoSizeMode.Vertical) { base.AutoSize = false; FitHeight(); }
                else base.AutoSize = value != LabelAutoSizeMode.None;
            }
        }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            switch (Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: TextAlign = ContentAlignment.TopCenter; break;
                case HorzAlignment.Far: TextAlign = ContentAlignment.TopRight; break;
            }
        }
        void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            Size s = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
            Height = s.Height + Padding.Vertical;
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); FitHeight(); }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            LookAndFeel = new UserLookAndFeel(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
            AllowFocus = true;
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public ImageLocation ImageLocation { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public new object ImageList { get { return base.ImageList; } set { base.ImageList = value as ImageList; } }
        public ToolTipController ToolTipController { get; set; }
        string toolTip;
        /// <summary>Shown when the mouse rests on the control.</summary>
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); } }
        public bool AllowHtmlDraw { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public StyleController StyleController { get; set; }
    }

    /// <summary>One side of a SplitContainerControl: a group panel filling the splitter panel.</summary>
    public class SplitGroupPanel : GroupControl
    {
        public SplitGroupPanel() { ShowCaption = false; BorderStyle = BorderStyles.NoBorder; Dock = DockStyle.Fill; }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        readonly SplitGroupPanel panel1 = new SplitGroupPanel(), panel2 = new SplitGroupPanel();
        public SplitContainerControl()
        {
            LookAndFeel = new UserLookAndFeel(this);
            Appearance = new AppearanceObject();
            AppearanceCaption = new AppearanceObject();
            base.Panel1.Controls.Add(panel1);
            base.Panel2.Controls.Add(panel2);
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public new BorderStyles BorderStyle { get; set; }
        public new SplitGroupPanel Panel1 { get { return panel1; } }
        public new SplitGroupPanel Panel2 { get { return panel2; } }
        public int SplitterPosition { get { return SplitterDistance; } set { try { SplitterDistance = value; } catch (InvalidOperationException) { } catch (ArgumentException) { } } }
        /// <summary>True: the panels stand side by side.</summary>
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public new SplitFixedPanel FixedPanel
        {
            get { return base.FixedPanel == System.Windows.Forms.FixedPanel.Panel1 ? SplitFixedPanel.Panel1 : base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? SplitFixedPanel.Panel2 : SplitFixedPanel.None; }
            set { base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; }
        }
        public SplitCollapsePanel CollapsePanel { get; set; }
        public bool Collapsed
        {
            get { return Panel1Collapsed || Panel2Collapsed; }
            set { if (CollapsePanel == SplitCollapsePanel.Panel2) Panel2Collapsed = value; else if (CollapsePanel == SplitCollapsePanel.Panel1 || !value) Panel1Collapsed = value; }
        }
        public SplitPanelVisibility PanelVisibility
        {
            get { return Panel1Collapsed ? SplitPanelVisibility.Panel2 : Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; }
            set { Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        public bool ShowCaption { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SplitterControl : Splitter
    {
        public SplitterControl() { LookAndFeel = new UserLookAndFeel(this); }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    /// <summary>Message boxes shown through the WinForms MessageBox.</summary>
    public static class XtraMessageBox
    {
        public static bool AllowCustomLookAndFeel { get; set; }
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text) { return MessageBox.Show(text); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }
}
