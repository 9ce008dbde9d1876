/*
 * Base for navigation-tree option nodes that belong to a module. It keeps the owning module info,
 * takes its security scope from it, and registers itself with its parent's
 * ChildrenModuleOptionInfoCollection. For nodes that load dynamically, it removes child nodes from
 * both the tree and the global ModuleOptionInfoCollection. Subclasses override Execute, Edit and
 * Refresh, which by default do nothing or return false.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
  public class ModuleOptionInfoBase : TreeNodeInfoBase
  {
    // used to store information about this option 
    protected ModuleInfoBase moduleInfo;
    protected Alvavik.BusinessHybrid.RecordSetViewScope viewScope;

    // a reference to the module info this reference belongs to
    public ModuleInfoBase ModuleInfo
    {
      get
      {
        return moduleInfo;
      }
      set
      {
        moduleInfo = value;
      }
    }

    public override string SecurityScope
    {
      get
      {
        // Throws NullReferenceException when no ModuleInfo is set.
        return ModuleInfo.SecurityScope;
      }
    }

    // constructor
    public ModuleOptionInfoBase(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex)
      : 
      base(name, parentInfo, imageIndex)
    {
      this.moduleInfo = moduleInfo;

      // A node with no parent is not added to any parent collection.
      if (parentInfo != null)
      {
        parentInfo.ChildrenModuleOptionInfoCollection.Add(this);
      }
    }

    #region Overrides
    /// <summary>
    /// Acts only for dynamically loaded nodes. Children are gathered into a separate list first, so
    /// the global collection is not changed while it is being enumerated.
    /// </summary>
    public override void RemoveChildTreeNodes(RedTreeView navigationTree)
    {
      if (ShouldLoadDynamically)
      {
        System.Collections.ArrayList modifyCollection = new System.Collections.ArrayList ();
        foreach (ModuleOptionInfoBase moduleInfosBase in ModuleOptionInfoCollection.Instance)
        {
          if (moduleInfosBase.ParentInfo == this)
          {
            modifyCollection.Add(moduleInfosBase);
          }
        }

        foreach (ModuleOptionInfoBase moduleInfosBase in modifyCollection)
        {
          moduleInfosBase.RemoveTreeNode(navigationTree);
          // Nulls the child's entry in the global collection by name after its tree node is
          // removed.
          ModuleOptionInfoCollection.Instance[moduleInfosBase.Name] = null;
        }

        try
        {
          // Leaves the node marked as having children; any exception from the lookup is ignored.
          UpdateHasChildren(navigationTree, true);
        }
        catch (Exception)
        {
        }
      }
    }

    /// <summary>
    /// Linear search of the global collection by reference; returns -1 when this node is not in it.
    /// </summary>
    public int Index
    {
      get
      {
        for (int i = 0; i < ModuleOptionInfoCollection.Instance.Count; i++)
        {
          if (ModuleOptionInfoCollection.Instance[i] == this)
          {
            return i;
          }
        }

        return -1;
      }
    }

    public override void RestoreChildNodeExpandSettings(RedTreeView navigationTree, string prefix)
    {
      // Only style nodes and dynamically loaded nodes restore their children's expand state.
      if (this is ModuleStyleInfo || ShouldLoadDynamically)
      {
        base.RestoreChildNodeExpandSettings(navigationTree, prefix);
      }
    }
    #endregion

    #region Functions
    protected void UpdateHasChildren(RedTreeView navigationTree, bool hasChildren)
    {
      if (navigationTree != null)
      {
        // Nodes are found by Name as their tag. A null tree or a missing node leaves everything
        // unchanged.
        TreeListNode node = navigationTree.FindNodeByTag(null, Name);

        if (node != null)
        {
          node.HasChildren = hasChildren;
        }
      }
    }
    #endregion

    public virtual void Execute(IModuleActivator moduleActivator)
    {
    }

    public virtual bool Edit(IModuleActivator moduleActivator, Alvavik.BusinessHybrid.EEditOptions editOption)
    {
      return false;
    }

    public virtual void Refresh(RedTreeView navigationTree)
    {
    }

  }
}
