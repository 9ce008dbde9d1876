using MyGeneration.dOOdads;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Clustering;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid.Tasks;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// Kinds of administrative task the application can run.
    /// </summary>
    public enum TaskTypes
    {
        Clustering,
        PhotoManager,
        FindDataErrors,
        ExportMarcData,
        DetermineDatabaseRecordData
    }
}
