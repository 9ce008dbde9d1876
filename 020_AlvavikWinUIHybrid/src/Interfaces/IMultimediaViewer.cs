/*
 * Exposes a MultiMedia control through a read-only property.
 */
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IMultimediaViewer
    {
        MultiMedia MultimediaViewer
        {
            get;
        }
    }
}
