/*
 * Shows the archive hierarchy window for a directory module. The window stored on the module is
 * reused while it is undisposed; otherwise a new one is created and stored. The window's tree then
 * locates the given archive record at that record's level. Any exception is shown in the output
 * window and published, not rethrown.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// Summary description for ArchivesHierController.
	/// </summary>
	public class ArchivesHierController
	{
		public ArchivesHierController()
		{
		}
		public static void DoViewHier(ArchivesDirectoryModuleInfo directoryModuleInfo, ArchiveNumbers CurrentArchiveNumbers)
		{
			try
			{
                // If form is already active, show it and bring it to front

                if (directoryModuleInfo != null && directoryModuleInfo.HierForm != null && ! directoryModuleInfo.HierForm.Disposing && ! directoryModuleInfo.HierForm.IsDisposed)
                {
                    directoryModuleInfo.HierForm.Show();
                    directoryModuleInfo.HierForm.BringToFront();
                }
                else
                {
                    FormArchiveTreeData hierForm = new FormArchiveTreeData(directoryModuleInfo.DataDirectory);
                    hierForm.LoadFormControl(directoryModuleInfo.DataDirectory);
                    directoryModuleInfo.HierForm = hierForm;
                }

                // This runs for both a reused and a new window, so the tree moves to the requested
                // record before the window is shown.
                directoryModuleInfo.HierForm.ArchivesTreeControl.FindArchiveRecord(CurrentArchiveNumbers, null, CurrentArchiveNumbers.GetLevel());
				directoryModuleInfo.HierForm.Show();
			}
			catch(Exception exception)
			{
				QuickForms.ShowOutput("["+exception.ToString()+"]");
				ExceptionManager.Publish(exception);
			}
		}
	}
}
