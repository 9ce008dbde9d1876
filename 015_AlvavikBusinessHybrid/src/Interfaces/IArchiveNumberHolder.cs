/*
 * Implemented by objects that can report their archive number.
 */
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.BusinessHybrid.Interfaces
{
    public interface IArchiveNumberHolder 
    {
        ArchiveNumbers GetArchiveNumber();
    }
}
