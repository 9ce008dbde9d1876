/*
 * Check-style toolbar buttons that show and switch a UserLookAndFeel. UpdateState sets the
 * button's Down flag from the current look-and-feel, and ApplyChanges writes the button's own
 * setting into it. Nothing here links the two, so a button shows as pressed only after UpdateState
 * has been called on it.
 */
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using System.ComponentModel;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// Base item whose two virtual methods do nothing, so a plain instance is never set down and
    /// never changes the look-and-feel.
    /// </summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public class BarLookAndFeelItem : BarButtonItem
    {
        public BarLookAndFeelItem(BarManager manager, bool privateItem)
        {
            this.fIsPrivateItem = privateItem;
            this.Manager = manager;
            // Check style lets the Down flag render as a pressed toggle.
            this.ButtonStyle = BarButtonStyle.Check;
        }

        public virtual void UpdateState(UserLookAndFeel lookAndFeel)
        {
        }

        public virtual void ApplyChanges(UserLookAndFeel lookAndFeel)
        {
        }
    }

    public class BarLookAndFeelStyleItem : BarLookAndFeelItem
    {
        ActiveLookAndFeelStyle activeStyle;
        LookAndFeelStyle style;

        public BarLookAndFeelStyleItem(BarManager manager, bool privateItem, ActiveLookAndFeelStyle activeStyle, 
            LookAndFeelStyle style)
            : base(manager, privateItem)
        {
            this.style = style;
            this.activeStyle = activeStyle;
        }

        public override void UpdateState(UserLookAndFeel lookAndFeel)
        {
            // Compares against ActiveStyle, the style in effect, not the assigned Style property.
            Down = lookAndFeel.ActiveStyle == this.activeStyle;
        }

        public override void ApplyChanges(UserLookAndFeel lookAndFeel)
        {
            // XP theming is switched off first, because while it is on the assigned Style is not
            // the one shown.
            lookAndFeel.UseWindowsXPTheme = false;
            lookAndFeel.Style = this.style;
        }
    }

    public class BarLookAndFeelSkinNameItem : BarLookAndFeelItem
    {
        string skinName;

        public BarLookAndFeelSkinNameItem(BarManager manager, bool privateItem, string skinName) : base(manager, privateItem)
        {
            this.skinName = skinName;
        }

        public override void UpdateState(UserLookAndFeel lookAndFeel)
        {
            // Pressed only when a skin is active and its name matches, so a skin item stays up
            // under a non-skin style even if SkinName still holds its name.
            Down = lookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin && lookAndFeel.SkinName == skinName;
        }

        public override void ApplyChanges(UserLookAndFeel lookAndFeel)
        {
            lookAndFeel.UseWindowsXPTheme = false;
            lookAndFeel.Style = LookAndFeelStyle.Skin;
            // Style must be Skin for the skin name to take effect, hence both are set.
            lookAndFeel.SkinName = skinName;
        }
    }

}
