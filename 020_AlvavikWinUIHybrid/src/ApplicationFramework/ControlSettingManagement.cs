/*
 * Locks a bar manager against user customization, moving bars on toolbars and the toolbars popup,
 * shows full menus, and hides the drag border on its bars.
 */
using DevExpress.XtraBars;


namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public class ControlSettingManagement
    {
        public static void RegisterBarManager(BarManager barManager)
        {
            barManager.AllowCustomization = false;
            barManager.AllowMoveBarOnToolbar = false;
            barManager.AllowQuickCustomization = false;
            barManager.AllowShowToolbarsPopup = false;
            barManager.ShowFullMenus = true;

            // Only bars already in the collection at call time are changed.
            foreach (Bar bar in barManager.Bars)
            {
                bar.OptionsBar.DrawDragBorder = false;
            }
        }

    }
}
