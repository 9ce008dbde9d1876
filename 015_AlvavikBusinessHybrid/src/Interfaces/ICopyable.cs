/*
 * Copies a record from another entity, returning whether the copy succeeded.
 */
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Interfaces
{
    public interface ICopyable
    {
        bool CopyRecord(BusinessEntity entityToCopy);
    }
}
