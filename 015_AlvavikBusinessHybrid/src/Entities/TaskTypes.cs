/*
 * Declares five task kinds, whose underlying values run from 0 for Clustering to 4 for
 * DetermineDatabaseRecordData in declaration order.
 */
using MyGeneration.dOOdads;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.BusinessHybrid.Entities
{
    public enum TaskTypes
    {
        Clustering,
        PhotoManager,
        FindDataErrors,
        ExportMarcData,
        DetermineDatabaseRecordData
    }
}
