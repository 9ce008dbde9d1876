/*
 * Fills a navigation-tree node with one child per global tag set, choosing the query by the
 * viewScope that subclasses set in their constructors. AddChildTreeNodes loads the sets for that
 * scope, registers each named set in ModuleOptionInfoCollection and, when a tree is given, adds
 * its node. Refresh finds the node tagged with this Name, focuses it, removes its children and
 * rebuilds them through AddChildTreeNodes. ShouldLoadDynamically is fixed to true, so the load
 * always runs.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    using DevExpress.XtraTreeList.Nodes;
    using Microsoft.ApplicationBlocks.ExceptionManagement;
    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Security;
    using Alvavik.BusinessHybrid.Tags;
    using Alvavik.SystemFramework;
    using Alvavik.WinUIHybrid.Controls;
    using System;

    public class GlobalTagSetsOptionInfo : ModuleOptionInfoBase
    {
        public GlobalTagSetsOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) : base(name, moduleInfo, parentInfo, imageIndex)
        {
        }

        public override void AddChildTreeNodes(RedTreeView navigationTree)
        {
            if (this.ShouldLoadDynamically)
            {
                Alvavik.BusinessHybrid.Tags.GlobalTagSets sets = new Alvavik.BusinessHybrid.Tags.GlobalTagSets();
                try
                {
                    // Only these three scopes issue a query; any other viewScope value loads
                    // nothing here.
                    switch (this.viewScope)
                    {
                        case RecordSetViewScope.SharedOnly:
                            sets.GetSharedTagSetsOnly();
                            break;

                        case RecordSetViewScope.CurrentUserOnly:
                            sets.GetUsersTagSetsOnly(RedSecurity.CurrentIdentity.Name);
                            break;

                        case RecordSetViewScope.AllScopes:
                            sets.GetAllScopeTagSets(RedSecurity.CurrentIdentity.Name);
                            break;
                    }
                }
                catch (Exception exception)
                {
                    ExceptionManager.Publish(exception);
                }
                if (sets.RowCount > 0)
                {
                    // The do-while reads the current row before the first MoveNext, so it relies
                    // on the first row being current once RowCount is positive; rows with an empty
                    // name are skipped.
                    do
                    {
                        if (!RedString.Empty(sets.Name))
                        {
                            // The collection key is this.Name followed directly by the set name,
                            // e.g. "Tags" and "Survey" give "TagsSurvey"; the set's name and Id
                            // are passed along with it.
                            ModuleOptionInfoBase base2 = ModuleOptionInfoCollection.Add(this.Name + sets.Name, EModuleOptions.GlobalTagSet, base.ModuleInfo, this, 70, sets.Name, sets.Id);
                            if (navigationTree != null)
                            {
                                base2.AddTreeNode(navigationTree, string.Empty);
                            }
                        }
                    }
                    while (sets.MoveNext());
                }
                else
                {
                    // With no rows the node is marked as having no children.
                    this.UpdateHasChildren(navigationTree, false);
                }
            }
        }

        public override void Refresh(RedTreeView navigationTree)
        {
            // If no node carries this Name as its tag, nothing is refreshed.
            TreeListNode node = navigationTree.FindNodeByTag(null, this.Name);
            if (node != null)
            {
                navigationTree.TreeList.FocusedNode = node;
                base.RemoveChildTreeNodes(navigationTree);
                this.AddChildTreeNodes(navigationTree);
            }
        }

        public override bool ShouldLoadDynamically
        {
            get
            {
                return true;
            }
        }
    }
}
