/*
 * Takes an EDataAccessMode and reports whether the implementer's tab page should disappear.
 */
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IDataAccessMode
    {
        EDataAccessMode DataAccessMode
        {
            get;
            set;
        }

        bool TabPageShouldDisappear
        {
            get;
        }
    }
}
