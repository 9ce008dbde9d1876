/*
 * Opens an Objects or Accessions record in read mode from its readable primary key. The entity's
 * table name is first resolved through the data directory's redirects, and the redirect's name is
 * what gets linked to. Both methods catch every exception and publish it rather than letting it
 * reach the caller.
 */
using System;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controllers
{
    public class ArchivesSummaryHelperController : ControllerBase
    {
        public ArchivesSummaryHelperController(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
            : base(entities, dataDirectoryInfo)
        {}

        public void ShowObjectsRecord(object id)
        {
            try
            {
                // The redirect is looked up by the table-name string, inside the try, so a failed
                // lookup is published like any other error.
                var d = dataDirectoryInfo.Redirects[EntityTableNames.Objects.ToString()];
                // A null redirect means no record is opened and nothing is reported.
                if (d != null)
                    FieldRecordLinker.LinkToRecordByReadablePrimaryKey(id, d.Name,
                                                                       ModuleNames.Objects.ToString(),
                                                                       EDataAccessMode.Read,
                                                                       new ModuleRecordStateInfo());
            }
            catch (Exception error)
            {
                // Nothing is rethrown, so a caller cannot tell whether the record opened.
                ExceptionManager.Publish(error);
            }
        }

        public void ShowAccessionsRecord(object id)
        {
            try
            {
                // Same steps as ShowObjectsRecord, using the Accessions table and module names.
                var d = dataDirectoryInfo.Redirects[EntityTableNames.Accessions.ToString()];
                if (d != null)
                    FieldRecordLinker.LinkToRecordByReadablePrimaryKey(id, d.Name,
                                                                       ModuleNames.Accessions.ToString(),
                                                                       EDataAccessMode.Read,
                                                                       new ModuleRecordStateInfo());
            }
            catch (Exception error)
            {
                ExceptionManager.Publish(error);
            }
        }
    }
}
