/*
 * Navigation option for one quick entry format of a table module, identified by its record id.
 * Execute stores the id on the TableModuleInfo and opens quick entry on a loaded grid module
 * behind a progress indicator; if the module is absent or hidden it shows a message instead. Edit
 * passes Delete and Modify to the grid module.
 */
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
  public class QuickEntryFormatOptionInfo : ModuleOptionInfoBase
  {
    protected int recordId;
    public TableModuleInfo TableModuleInfo
    {
      get
      {
        // Throws InvalidCastException unless ModuleInfo is a TableModuleInfo.
        return (TableModuleInfo) ModuleInfo;
      }
    }

    // constructor
    public QuickEntryFormatOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex, int recordId)
      :
      base(name, moduleInfo, parentInfo, imageIndex)
    {
      this.recordId = recordId;
    }

    #region Overrides

    public override void Execute(IModuleActivator moduleActivator)
    {
      // Running from the tree always allows edits.
      Execute(moduleActivator, true);
    }

    public void Execute(IModuleActivator moduleActivator, bool allowEdits)
    {
      // The id is stored even when the module is not loaded.
      TableModuleInfo.QuickEntryFormatIdToUse = recordId;
      if (TableModuleInfo.Module is BaseGridModule)
      {
        moduleActivator.SystemStatus.StartProgress(Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Loading Quick Entry..."));
        ((BaseGridModule)TableModuleInfo.Module).ShowQuickEntry(false,allowEdits);
        moduleActivator.SystemStatus.FinishProgress();
      }
      // Runs after the attempt above, so a grid module that exists but is hidden gets the
      // ShowQuickEntry call and also this message.
      if ((TableModuleInfo.Module == null) || !((System.Windows.Forms.Control)TableModuleInfo.Module).Visible)
      {
        QuickForms.NormalMessage("The [" + TableModuleInfo.Caption + "] module must be loaded before you can use this quick entry format.");
      }
    }

    public override bool Edit(IModuleActivator moduleActivator, Alvavik.BusinessHybrid.EEditOptions editOption)
    {
      switch (editOption)
      {
        case EEditOptions.Delete:
          // Delete returns the grid module's own result. Modify returns true once ManageQuickEntry
          // is called; any other case, or a module that is not a grid, gives false.
          if (TableModuleInfo.Module is BaseGridModule)
          {
            return ((BaseGridModule)TableModuleInfo.Module).DeleteQuickEntry(recordId);
          }
          break;
        case EEditOptions.Modify:
          if (TableModuleInfo.Module is BaseGridModule)
          {
            ((BaseGridModule)TableModuleInfo.Module).ManageQuickEntry(recordId,false);
            return true;
          }
          break;
      }

      return false;
    }

    #endregion
  }
}
