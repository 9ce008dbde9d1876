/*
 * Options for handling duplicate records. Undefined is last, so default(DuplicateRecordAction) is
 * IgnoreDuplicate.
 */
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controllers
{
    public enum DuplicateRecordAction 
    {
        IgnoreDuplicate,
        UpdateDestination,
        AddDuplicate,
        Synchronize,
        Undefined
    }

}
