/*
 * Navigation-tree option for one global tag set, identified by its record id. Execute hands that
 * id to the global search results module info, applies the tag when the module already exists, and
 * shows the module through the activator if it is absent or hidden. Edit deletes the tag set after
 * confirmation, or opens the module's tag editor and then reloads the node caption from the
 * database.
 */
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Tags;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
  public class GlobalTagSetOptionInfo : ModuleOptionInfoBase
  {
    protected int recordId;
    public GlobalSearchResultsModuleInfo GlobalSearchModuleInfo
    {
      get
      {
        // Throws InvalidCastException unless the ModuleInfo given to the constructor is a
        // GlobalSearchResultsModuleInfo.
        return (GlobalSearchResultsModuleInfo) ModuleInfo;
      }
    }

    // constructor
    public GlobalTagSetOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex, int recordId)
      :
      base(name, moduleInfo, parentInfo, imageIndex)
    {
      this.recordId = recordId;
    }

    #region Overrides

    public override void Execute(IModuleActivator moduleActivator)
    {
      // The id is stored before ApplyTag and before ShowModule, so whichever path runs uses this
      // tag set.
      GlobalSearchModuleInfo.TagSetIdToUse = recordId;
      if (GlobalSearchModuleInfo.Module is GlobalSearchResultsModule)
      {
        ((GlobalSearchResultsModule)GlobalSearchModuleInfo.Module).ApplyTag();
      }
      // The null test comes first, so the Control cast only runs on an existing module.
      if((GlobalSearchModuleInfo.Module == null)||(((Control)GlobalSearchModuleInfo.Module).Visible == false))
      {
        moduleActivator.ShowModule(GlobalSearchModuleInfo);
      }
    }

    public override bool Edit(IModuleActivator moduleActivator, Alvavik.BusinessHybrid.EEditOptions editOption)
    {
      switch (editOption)
      {
        // Delete reports DeleteTag's result. Modify returns true only when the module exists;
        // every other case returns false.
        case EEditOptions.Delete:
          return DeleteTag();
        case EEditOptions.Modify:
          if (ModuleInfo.Module is GlobalSearchResultsModule)
          {
            ((GlobalSearchResultsModule)ModuleInfo.Module).EditTag(recordId);
            Refresh();
            return true;
          }
          break;
      }

      return false;
    }

    /// <summary>
    /// Reloads the row by its key and updates Caption only when the row is found; otherwise the old
    /// caption stays.
    /// </summary>
    protected void Refresh()
    {
      GlobalTagSets t = new GlobalTagSets ();
      t.LoadByPrimaryKey(recordId);

      if (t.RowCount > 0)
      {
        Caption = t.Name;
      }
    }

    protected bool DeleteTag()
    {
      GlobalTagSets t = new GlobalTagSets ();
      // The delete goes ahead only when exactly one row loads and the user answers Yes.
      t.LoadByPrimaryKey(recordId);

      // make certain...
      if ((t.RowCount == 1) && (DialogResult.Yes == QuickForms.Sure("Are you sure you want to permanently delete '[" + t.Name + "]' tag set?")))
      {
        // clear tag prior to delete...
        if ((ModuleInfo.Module is GlobalSearchResultsModule) && (((GlobalSearchResultsModule)ModuleInfo.Module).TagSetActivator.TagSetsId == recordId))
        {
          ((GlobalSearchResultsModule)ModuleInfo.Module).ClearTag();
        }
        // Before this delete, the module's tag is cleared only when its active tag set id equals
        // this record id.
        t.QuickDelete();
        return true;
      }
      return false;
    }

    #endregion
  }
}
