// Stand-in for the DevExpress WinForms suite (not served by any registry): the smaller namespaces the code
// imports — view infos, painters and accessibility objects named by the custom editor's registration, the
// XP theme check, serialization attributes, and one small type of the suite in each namespace that the
// code imports without naming a type from it (so the imports resolve).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Layout information of an editor (kept for the registration table).</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; private set; }
        public object EditValue { get; set; }
    }
    public class ButtonEditViewInfo : BaseEditViewInfo { public ButtonEditViewInfo(RepositoryItem item) : base(item) { } }
    public class PopupContainerEditViewInfo : ButtonEditViewInfo { public PopupContainerEditViewInfo(RepositoryItem item) : base(item) { } }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Painter of an editor (the WinForms controls paint themselves; kept for the registration table).</summary>
    public class BaseEditPainter { }
    public class ButtonEditPainter : BaseEditPainter { }
}

namespace DevExpress.Accessibility
{
    /// <summary>Accessibility object of an editor (kept for the registration table).</summary>
    public class BaseAccessible { }
    public class PopupEditAccessible : BaseAccessible { }
}

namespace DevExpress.Utils.WXPaint
{
    public static class Painter
    {
        /// <summary>Whether the system draws with visual styles (XP themes).</summary>
        public static bool ThemesEnabled { get { return Application.RenderWithVisualStyles; } }
    }
}

namespace DevExpress.Utils.Serializing
{
    public enum XtraSerializationVisibility { Hidden, Visible, Content, Collection, Reference, SimpleCollection, NameCollection }
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute
    {
        public XtraSerializablePropertyAttribute() : this(XtraSerializationVisibility.Visible) { }
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) { Visibility = visibility; }
        public XtraSerializablePropertyAttribute(bool useCreateItem) : this(XtraSerializationVisibility.Collection) { }
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, bool useCreateItem) : this(visibility) { }
        public XtraSerializationVisibility Visibility { get; private set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
}

namespace DevExpress.LookAndFeel.Helpers
{
    public enum LookAndFeelPainterKind { Default, Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
}

namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition { Default, Manual }
}

namespace DevExpress.XtraExport.Xls
{
    public enum XlsDocumentFormat { Xls, Xlsx }
}

namespace DevExpress.Utils.Registrator
{
    public enum ObjectState { Normal, Hot, Pressed, Disabled, Selected }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
}

namespace DevExpress.Utils.Controls
{
    public interface IXtraResizableControl { System.Drawing.Size MinSize { get; } System.Drawing.Size MaxSize { get; } bool IsCaptionVisible { get; } event EventHandler Changed; }
}

namespace DevExpress.Utils.Design
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class SmartTagSupportAttribute : Attribute { }
}

namespace DevExpress.XtraEditors.Popups
{
    /// <summary>The form a popup editor drops down.</summary>
    public class PopupBaseForm : Form { }
}

namespace DevExpress.XtraEditors.Data
{
    public enum EditValueSource { Value, DisplayText }
}

namespace DevExpress.Data.Helpers
{
    public enum ServerModeState { Ready, Busy }
}

namespace DevExpress.Data.Linq
{
    public enum LinqServerModeKind { Default }
}

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average }
}

namespace DevExpress.Data.Filtering.Helpers
{
    public enum ClauseType { Equals, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual, Between, NotBetween, Contains, DoesNotContain, BeginsWith, EndsWith, Like, NotLike, IsNull, IsNotNull, AnyOf, NoneOf }
}

namespace DevExpress.XtraPrinting.Native
{
    public enum BrickLayoutKind { Default }
}

namespace DevExpress.XtraPrinting.Management
{
    public enum PrintingSystemActivity { Idle, Preparing, Printing, Exporting }
}

namespace DevExpress.Printing.Core.Native
{
    public enum PageKind { Default }
}
