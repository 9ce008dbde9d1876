/*
 * Combines view and quick-entry support with record selection by primary key for a sweep.
 */
namespace Alvavik.BusinessHybrid.Interfaces
{
    public interface IFullTextSearchSupport : ICommonViewSupport, IQuickEntrySupport
    {
        bool GetRecordsForSweep(object pk, int totalRecords);
        string GetRecordSelectionCondition(object pk);
    }
}
