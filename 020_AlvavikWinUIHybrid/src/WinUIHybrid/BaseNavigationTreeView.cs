namespace Alvavik.WinUIHybrid
{
    /// <summary>
    /// Tree of navigator nodes (modules and module options keyed by name). The partial trees of
    /// the home, category and directory pages derive from it and fill it through the
    /// TreeNodeInfoBase methods, like the main navigator.
    /// </summary>
    public class BaseNavigationTreeView : RedTreeView
    {
    }
}
