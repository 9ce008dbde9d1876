/*
 * Exposes an ObjectsListUpdateControlBase instance through a read-only property.
 */
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IObjectsListUpdater
    {
        ObjectsListUpdateControlBase ObjectsListUpdate
        {
            get;
        }
    }
}
