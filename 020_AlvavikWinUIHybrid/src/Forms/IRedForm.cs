/*
 * Exposes a form's DevExpress BarManager, its right-click BarButtonItems, the PopupMenu and a
 * RedControlOptionsProvider, so code outside the form can reach its editing commands and context
 * menu. Every member is get-only, so callers can use these items but cannot replace them through
 * this interface.
 */
using DevExpress.XtraBars;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
    public interface IRedForm
    {
        BarManager BarManager { get; }
        BarButtonItem BarButton_Cut { get; }
        BarButtonItem BarButton_Copy { get; }
        BarButtonItem BarButton_Paste { get; }
        BarButtonItem BarButton_Zoom { get; }
        BarButtonItem BarButton_BrowseAuthorityTable { get; }
        BarButtonItem BarButton_FieldProperties { get; }
        BarButtonItem BarButton_Zanadoo { get; }
        BarButtonItem BarButton_EmailField { get; }
        BarButtonItem BarButton_BrowseLexicon { get; }
        BarButtonItem BarButton_CheckSpelling { get; }
        BarButtonItem BarButton_CheckSpellingforAllFields { get; }
        BarButtonItem BarButton_CopyAppend { get; }
        BarButtonItem BarButton_CopyFilenameBrowse { get; }
        BarButtonItem BarButton_PastefromLastRecord { get; }
        BarButtonItem BarButton_ExtendedCharacterSet { get; }
        BarButtonItem BarButton_LaunchtoWindows { get; }
        BarButtonItem BarButton_PastefromOCRSoftware { get; }
        DevExpress.XtraBars.PopupMenu PopupMenuRightClick { get; }
        RedControlOptionsProvider RedControlOptionsProvider { get; }
    }
}
