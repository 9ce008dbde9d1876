/*
 * Builds archive node details for a record from a data directory.
 */
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.BusinessHybrid.Interfaces
{
    public interface ILoadNodeDetails
    {
        ArchiveNodeDetails LoadNodeDetails(DataDirectoryInfo dataDirectory);
    }
}
