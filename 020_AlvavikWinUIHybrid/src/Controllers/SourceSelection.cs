/*
 * Selected or visible items. Undefined is last, so the default is SelectedItems.
 */
namespace Alvavik.WinUIHybrid.Controllers
{
    public enum SourceSelection
    {
        SelectedItems,
        AllVisibleItems,
        Undefined
    }
}
