/*
 * Holds a settable DataDirectoryInfo reference.
 */
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IDataDirectoryHolder
    {
        DataDirectoryInfo DataDirectory
        {
            get;
            set;
        }
    }
}
