/*
 * Exposes an ImageViewer control through a read-only property.
 */
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IImagesViewer
    {
        ImageViewer ImageViewer
        {
            get;
        }
    }
}
