// Stand-in for the DevExpress WinForms suite (not served by any registry): look-and-feel, skins and
// localizers. Styles and skins have no visible effect here; they are kept as plain settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);
        LookAndFeelStyle style = LookAndFeelStyle.Skin;
        string skinName = "DevExpress Style";

        public UserLookAndFeel(object owner) { Owner = owner; UseDefaultLookAndFeel = true; }
        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
        public object Owner { get; private set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get { return UseDefaultLookAndFeel && this != Default ? Default.Style : style; } set { style = value; OnStyleChanged(); } }
        public string SkinName { get { return UseDefaultLookAndFeel && this != Default ? Default.SkinName : skinName; } set { skinName = value; OnStyleChanged(); } }
        /// <summary>The style in force (WindowsXP when the XP theme is on).</summary>
        public ActiveLookAndFeelStyle ActiveStyle
        {
            get
            {
                if (UseWindowsXPTheme && Style != LookAndFeelStyle.Skin) return ActiveLookAndFeelStyle.WindowsXP;
                return (ActiveLookAndFeelStyle)Enum.Parse(typeof(ActiveLookAndFeelStyle), Style.ToString());
            }
        }
        public string ActiveSkinName { get { return SkinName; } }
        /// <summary>The look and feel in force: the default one while UseDefaultLookAndFeel is on, else this one.</summary>
        public UserLookAndFeel ActiveLookAndFeel { get { return UseDefaultLookAndFeel && this != Default ? Default : this; } }
        public event EventHandler StyleChanged;
        void OnStyleChanged() { if (StyleChanged != null) StyleChanged(this, EventArgs.Empty); }
        public void SetSkinStyle(string skinName) { style = LookAndFeelStyle.Skin; SkinName = skinName; UseDefaultLookAndFeel = false; }
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; OnStyleChanged(); }
        public void SetFlatStyle() { Style = LookAndFeelStyle.Flat; }
        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel) { this.style = style; UseWindowsXPTheme = useWindowsXPTheme; UseDefaultLookAndFeel = useDefaultLookAndFeel; OnStyleChanged(); }
        public void Assign(UserLookAndFeel source) { if (source == null) return; style = source.style; skinName = source.skinName; UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; UseWindowsXPTheme = source.UseWindowsXPTheme; OnStyleChanged(); }
        public void Reset() { UseDefaultLookAndFeel = true; }
    }

    /// <summary>Sets the look of all controls of the application (the default UserLookAndFeel).</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { if (container != null) container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    using DevExpress.LookAndFeel;

    public class Skin
    {
        public Skin(string name) { Name = name; Properties = new Dictionary<string, object>(); Colors = new Dictionary<string, System.Drawing.Color>(); }
        public string Name { get; private set; }
        public Dictionary<string, object> Properties { get; private set; }
        public Dictionary<string, System.Drawing.Color> Colors { get; private set; }
    }

    public static class CommonSkins
    {
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) { return new Skin(lookAndFeel == null ? UserLookAndFeel.Default.SkinName : lookAndFeel.SkinName); }
    }

    /// <summary>Names of the skins registered in this process.</summary>
    public static class SkinManager
    {
        static readonly List<string> skins = new List<string> { "DevExpress Style", "Office 2007 Blue", "Black", "Blue", "Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary" };
        public static IList<string> RegisteredSkins { get { return skins; } }
        public static void EnableFormSkins() { }
        public static void Register(string name) { if (!skins.Contains(name)) skins.Add(name); }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Registers the bonus skin names (no visible effect).</summary>
    public static class BonusSkins
    {
        public static void Register()
        {
            foreach (string s in new[] { "Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "Xmas 2008 Blue", "Valentine", "McSkin", "Summer 2008", "Pumpkin", "Dark Side", "Springtime", "Darkroom", "Foggy", "High Contrast", "Seven", "Sharp" })
                DevExpress.Skins.SkinManager.Register(s);
        }
    }
}

namespace DevExpress.Utils.Localization
{
    /// <summary>Base of the localizers: the active one answers the strings of a StringId enumeration.</summary>
    public abstract class XtraLocalizer<T> where T : struct
    {
        readonly Dictionary<T, string> strings = new Dictionary<T, string>();
        protected XtraLocalizer() { PopulateStringTable(); }
        public virtual string Language { get { return "English"; } }
        protected virtual void PopulateStringTable() { }
        protected void AddString(T id, string str) { strings[id] = str; }
        public virtual string GetLocalizedString(T id)
        {
            string s;
            if (strings.TryGetValue(id, out s)) return s;
            return DefaultText(id.ToString());
        }
        /// <summary>The English text of an id: its name split into words ("FilterControlComparisonMenuEqual" → "Equals").</summary>
        internal static string DefaultText(string name)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1])) sb.Append(' ');
                sb.Append(name[i]);
            }
            return sb.ToString();
        }
    }
}
