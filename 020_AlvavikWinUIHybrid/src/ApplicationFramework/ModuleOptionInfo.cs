/*
 * Navigation-tree options that list a table module's saved tag sets and filters as child nodes,
 * read from the database tables for the module's master entity. TagSetsOptionInfo and
 * FiltersOptionInfo choose a query from viewScope and add one child option for each row with a
 * non-empty name through ModuleOptionInfoCollection.Add. Their subclasses only fix viewScope in
 * the constructor. Refresh finds this option's node by Name, focuses it and rebuilds the children.
 * Edit with New hands creation to the module when it is a BaseGridModule, passing the same scope.
 */
using System;
using System.Security.Permissions;
using System.Security.Principal;
using System.Reflection;

using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;

using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
using Alvavik.SystemFramework;

using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.ApplicationFramework {
    /// <summary>
    /// Module Option info for tag sets.
    /// </summary>
    public class TagSetsOptionInfo : ModuleOptionInfoBase {
        /// <summary>
        /// Direct cast, so a ModuleInfo that is not a TableModuleInfo throws InvalidCastException
        /// on first use.
        /// </summary>
        public TableModuleInfo TableModuleInfo {
            get { return (TableModuleInfo) this.ModuleInfo; }
        }

        /// <summary>
        /// Fixed at true, so the guard in AddChildTreeNodes passes unless a subclass overrides
        /// this.
        /// </summary>
        public override bool ShouldLoadDynamically {
            get {
                return true;
            }
        }

        public TagSetsOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) :
            base(name, moduleInfo, parentInfo, imageIndex) {
        }

        public override void AddChildTreeNodes(RedTreeView navigationTree) {
            if (ShouldLoadDynamically) {
                TagSets myTagSets = new TagSets();
                // The connection string is looked up by the master entity table name, the same
                // name the queries below filter on.
                myTagSets.ConnectionString = TableModuleInfo.DataDirectory.ConnectionStrings[TableModuleInfo.MasterEntityTableName];

                try {

                    // Scopes without a case here, such as BuiltInOnly, issue no query, and the
                    // loop below sees only what the empty object reports.
                    switch (viewScope) {
                        case RecordSetViewScope.SharedOnly: {
                                myTagSets.GetSharedTagSetsOnly(TableModuleInfo.MasterEntityTableName);
                                break;
                            }
                        case RecordSetViewScope.MineOnly: {
                                myTagSets.GetUsersTagSetsOnly(TableModuleInfo.MasterEntityTableName, RedSecurity.CurrentIdentity.Name);
                                break;
                            }
                        case RecordSetViewScope.All: {
                                myTagSets.GetAllScopeTagSets(TableModuleInfo.MasterEntityTableName, RedSecurity.CurrentIdentity.Name);
                                break;
                            }
                    }
                }
                catch (Exception ex) {
                    string newMessage = "Could not load tag information, probably because the database does not exist.";
                    ExceptionManager.Publish(new Exception(newMessage, ex));
                }

                // The do-while reads the current row before MoveNext, so the RowCount guard is
                // needed to avoid reading from an empty result.
                if (myTagSets.RowCount > 0) {
                    do {
                        // Rows with an empty name are skipped, but the loop still advances past
                        // them.
                        if (!RedString.Empty(myTagSets.Name)) {
                            // The child key is this option's Name followed by the tag set name;
                            // for example, "MyTags" and "Urgent" give "MyTagsUrgent". The child
                            // uses image index 70 and carries the tag set's name and id.
                            ModuleOptionInfoBase tagSetOptionInfo = ModuleOptionInfoCollection.Add(Name + myTagSets.Name,
                                EModuleOptions.TagSet,
                                ModuleInfo,
                                this, 70,
                                myTagSets.Name, myTagSets.Id);

                            // A null tree still registers the child options in the collection; it
                            // only skips creating nodes.
                            if (navigationTree != null) {
                                tagSetOptionInfo.AddTreeNode(navigationTree, string.Empty);
                            }
                        }
                    } while (myTagSets.MoveNext());
                }
                else {
                    // With no rows the node is marked as having no children, so it does not offer
                    // an empty expansion.
                    UpdateHasChildren(navigationTree, false);
                }
            }
        }

        public override void Refresh(RedTreeView navigationTree) {
            // An option whose node is not currently in the tree has nothing to refresh.
            TreeListNode node = navigationTree.FindNodeByTag(null, Name);

            if (node == null) {
                return;
            }

            navigationTree.TreeList.FocusedNode = node;

            // Existing children are removed before reloading, so the rebuilt list reflects the
            // current database rows rather than adding to the old ones.
            this.RemoveChildTreeNodes(navigationTree);
            this.AddChildTreeNodes(navigationTree);
        }

        /// <summary>
        /// Only New is handled; it returns true when the module is a BaseGridModule and false
        /// otherwise. viewScope is passed on so the new tag set gets this node's scope.
        /// </summary>
        public override bool Edit(IModuleActivator moduleActivator, EEditOptions editOption) {
            switch (editOption) {
                case EEditOptions.New: {
                        if (TableModuleInfo.Module is BaseGridModule) {
                            (TableModuleInfo.Module as BaseGridModule).CreateNewTagSet(viewScope);
                            return true;
                        }
                        else {
                            return false;
                        }
                    }
                default: {
                        return false;
                    }
            }
        }
    }

    /// <summary>
    /// Module Option info for 'my' tag sets.
    /// </summary>
    public class MyTagSetsOptionInfo : TagSetsOptionInfo {
        public MyTagSetsOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) :
            base(name, moduleInfo, parentInfo, imageIndex) {

            // MineOnly makes AddChildTreeNodes query by the current identity's name.
            viewScope = RecordSetViewScope.MineOnly;
        }
    }

    /// <summary>
    /// Module Option info for shared tag sets.
    /// </summary>
    public class SharedTagSetsOptionInfo : TagSetsOptionInfo {
        public SharedTagSetsOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) :
            base(name, moduleInfo, parentInfo, imageIndex) {

            // SharedOnly queries by table name only, without the user name.
            viewScope = RecordSetViewScope.SharedOnly;
        }
    }

    /// <summary>
    /// Module Option info for filters.
    /// </summary>
    public class FiltersOptionInfo : ModuleOptionInfoBase {
        public TableModuleInfo TableModuleInfo {
            get { return (TableModuleInfo) this.ModuleInfo; }
        }

        public override bool ShouldLoadDynamically {
            get {
                return true;
            }
        }

        public FiltersOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) :
            base(name, moduleInfo, parentInfo, imageIndex) {
        }

        public override void AddChildTreeNodes(RedTreeView navigationTree) {
            if (ShouldLoadDynamically) {
                // Follows the same load-and-list flow as TagSetsOptionInfo, but adds a BuiltInOnly
                // scope and uses a different image.
                FiltersData myFiltersData = new FiltersData();
                myFiltersData.ConnectionString = TableModuleInfo.DataDirectory.ConnectionStrings[TableModuleInfo.MasterEntityTableName];

                try {
                    switch (viewScope) {
                        case RecordSetViewScope.SharedOnly: {
                                myFiltersData.GetSharedFiltersOnly(TableModuleInfo.MasterEntityTableName);
                                break;
                            }
                        case RecordSetViewScope.MineOnly: {
                                myFiltersData.GetUsersFiltersOnly(TableModuleInfo.MasterEntityTableName, RedSecurity.CurrentIdentity.Name);
                                break;
                            }
                        case RecordSetViewScope.BuiltInOnly: {
                                myFiltersData.GetBuiltInFiltersOnly(TableModuleInfo.MasterEntityTableName);
                                break;
                            }
                        case RecordSetViewScope.All: {
                                myFiltersData.GetAllScopeFilters(TableModuleInfo.MasterEntityTableName, RedSecurity.CurrentIdentity.Name);
                                break;
                            }
                    }
                }
                catch (Exception ex) {
                    // Unlike the tag set loader, the exception is published as is, without a
                    // wrapping message.
                    ExceptionManager.Publish(ex);
                }

                if (myFiltersData.RowCount > 0) {
                    do {
                        if (!RedString.Empty(myFiltersData.FilterName)) {
                            // The child key is this option's Name plus the filter name, with image
                            // index 37, and the child carries the filter's name and id.
                            ModuleOptionInfoBase filterOptionInfo = ModuleOptionInfoCollection.Add(Name + myFiltersData.FilterName,
                                EModuleOptions.Filter,
                                ModuleInfo,
                                this, 
                                37,
                                myFiltersData.FilterName, myFiltersData.Id);

                            if (navigationTree != null) {
                                filterOptionInfo.AddTreeNode(navigationTree, string.Empty);
                            }
                        }
                    } while (myFiltersData.MoveNext());
                }
                else {
                    UpdateHasChildren(navigationTree, false);
                }
            }
        }

        public override void Refresh(RedTreeView navigationTree) {
            TreeListNode node = navigationTree.FindNodeByTag(null, Name);

            if (node == null) {
                return;
            }

            navigationTree.TreeList.FocusedNode = node;

            this.RemoveChildTreeNodes(navigationTree);
            this.AddChildTreeNodes(navigationTree);
        }

        /// <summary>
        /// Only New is handled and delegates to CreateNewFilter with this node's scope; every other
        /// option returns false.
        /// </summary>
        public override bool Edit(IModuleActivator moduleActivator, EEditOptions editOption) {
            switch (editOption) {
                case EEditOptions.New: {
                        if (TableModuleInfo.Module is BaseGridModule) {
                            (TableModuleInfo.Module as BaseGridModule).CreateNewFilter(viewScope);
                            return true;
                        }
                        else {
                            return false;
                        }
                    }
                default: {
                        return false;
                    }
            }
        }
    }

    /// <summary>
    /// Module Option info for built-in filters.
    /// </summary>
    public class BuiltInFiltersOptionInfo : FiltersOptionInfo {
        public BuiltInFiltersOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) :
            base(name, moduleInfo, parentInfo, imageIndex) {
            // BuiltInOnly is handled only by the filter query switch; it calls
            // GetBuiltInFiltersOnly without a user name.
            viewScope = RecordSetViewScope.BuiltInOnly;
        }
    }

    /// <summary>
    /// Module Option info for 'my' filters.
    /// </summary>
    public class MyFiltersOptionInfo : FiltersOptionInfo {
        public MyFiltersOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) :
            base(name, moduleInfo, parentInfo, imageIndex) {

            viewScope = RecordSetViewScope.MineOnly;
        }
    }

    /// <summary>
    /// Module Option info for shared filters.
    /// </summary>
    public class SharedFiltersOptionInfo : FiltersOptionInfo {
        public SharedFiltersOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex) :
            base(name, moduleInfo, parentInfo, imageIndex) {

            viewScope = RecordSetViewScope.SharedOnly;
        }
    }
}
