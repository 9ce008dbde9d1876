/*
 * Event signature for moved items, using RedPhotoListViewMoveEventArgs.
 */
namespace Alvavik.WinUIHybrid.Controls
{
    public delegate void ItemsMovedEventHandlerDelegate			(object sender, RedPhotoListViewMoveEventArgs e);
}
