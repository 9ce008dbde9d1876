/*
 * Cacheable data under a key, with a DataUpdated event and a reload from a data directory.
 */
using System;

namespace Alvavik.BusinessHybrid
{
    public interface ICacheDataObject
    {
        object CacheData { get; }
        string CacheKey { get; }
        string TriggerRefreshDataKey { get; }
        event EventHandler DataUpdated;
        bool HasUpdateEvents { get; }
        object RefreshLoadedData(DataDirectoryInfo dataDirectory);
    }
}
