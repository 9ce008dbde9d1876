/*
 * Pairs a settable current primary key, typed as object, with an EDataAccessMode.
 */
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IRedDataForm
    {
        object CurrentPrimaryKeyValue
        {
            get;
            set;
        }

        EDataAccessMode DataAccessMode
        {
            get;
            set;
        }
    }
}
