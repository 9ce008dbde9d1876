/*
 * Event signature for dropped files, using FilesDroppedEventArgs from Alvavik.WinUI.VB.
 */
using Alvavik.WinUI.VB;

namespace Alvavik.WinUIHybrid.Controls
{
    public delegate void FilesDroppedEventHandlerDelegate(object sender, FilesDroppedEventArgs e);
}
