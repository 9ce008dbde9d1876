/*
 * Opens the hierarchy tree window for a directory module and moves it to the given archeology
 * record, reusing a live form stored on the module or creating one for its data directory and
 * storing it back. Errors are shown and then published.
 */
using System;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controllers
{
    /// <summary>
    /// Summary description for ArcheologyHierController.
    /// </summary>
    public class ArcheologyHierController
    {
        public ArcheologyHierController()
        {
        }

        public static void DoViewHier(ArcheologyDirectoryModuleInfo directoryModuleInfo, EntityTableNames tableName, int primaryKeyValue)
        {
            try
            {
                FormArcheologyTreeData formArcheologyTreeData;

                // A form that is disposing or disposed counts as absent, because it cannot be
                // shown again.
                if (directoryModuleInfo != null && directoryModuleInfo.HierForm != null && !directoryModuleInfo.HierForm.Disposing && !directoryModuleInfo.HierForm.IsDisposed)
                {
                    formArcheologyTreeData = directoryModuleInfo.HierForm;

                    formArcheologyTreeData.Show();
                    formArcheologyTreeData.BringToFront();
                }
                else
                {
                    formArcheologyTreeData = new FormArcheologyTreeData(directoryModuleInfo.DataDirectory);
                    // Storing the new form lets later calls reuse this window instead of opening
                    // another.
                    directoryModuleInfo.HierForm = formArcheologyTreeData;
                }

                // Runs for both reused and new forms, so the tree always locates the requested
                // record.
                formArcheologyTreeData.FindArcheologyRecord(tableName, primaryKeyValue);
                formArcheologyTreeData.Show();
            }
            catch (Exception ex)
            {
                QuickForms.ShowOutput("[" + ex.ToString() + "]");
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);
            }
        }
    }
}
