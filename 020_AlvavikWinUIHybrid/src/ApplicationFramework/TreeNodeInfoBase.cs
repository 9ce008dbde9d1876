/*
 * Describes one navigation-tree node (name, caption, image and parent) and places it into a
 * RedTreeView, where each tree node is tagged with Name and found by it. Nodes form a hierarchy
 * through ParentInfo and three child lists that are created on first access. Adding, expanding and
 * removing all look nodes up by Name, so a second node with an existing Name is never added.
 * Subclasses plug in through virtual members, for example ShouldLoadDynamically with
 * AddChildTreeNodes for children loaded on demand.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections;

using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;

using Alvavik.BusinessHybrid.Language;


using DevExpress.XtraTreeList.Nodes;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public class TreeNodeInfoBase
    {
        string name;
        int imageIndex;
        string caption;
        TreeNodeInfoBase parentInfo;

        /// <summary>
        /// Both flags default to true; only VisibleInModuleTree is read in this class, when
        /// descendants are added.
        /// </summary>
        bool visibleInMainTree = true;
        bool visibleInModuleTree = true;

        /// <summary>
        /// These lists stay null until their properties are first read; the properties then create
        /// them, so callers of the properties never get null.
        /// </summary>
        ArrayList subChildrenModuleInfoCollection;
        ArrayList childrenModuleInfoCollection;
        ArrayList childrenModuleOptionInfoCollection;

        public string Name
        {
            [DebuggerStepThrough()]
            get { return name; }
        }

        public int ImageIndex
        {
            [DebuggerStepThrough()]
            get { return imageIndex; }
        }

        public string Caption
        {
            [DebuggerStepThrough()]
            get { return caption; }
            set { caption = value; }
        }

       
        public TreeNodeInfoBase(string name, TreeNodeInfoBase parentInfo, int imageIndex)
        {
            this.name = name;
            this.imageIndex = imageIndex;
            this.parentInfo = parentInfo;
        }

        public override string ToString()
        {
            return caption;
        }

        /// <summary>
        /// Joins ancestor captions with " - ". Depth 1 or 0 gives this caption alone, and depth 2
        /// gives "Parent - This". Any negative depth keeps going down and never reaches 0 or 1, so
        /// it walks all the way to the root.
        /// </summary>
        public string GetDeepCaption(int depth)
        {
            // Single-record nodes add no caption of their own and use their parent's caption at
            // the same depth.
            if (this is TableModuleSingleRecordInfo && ParentInfo != null)
            {
                return ParentInfo.GetDeepCaption(depth);
            }

            if (depth <= -1 || depth > 1)
            {
                if (ParentInfo != null)
                {
                    // Each level goes through TranslateMessage, so parent text that is already
                    // built is translated again at every step up.
                    return Language.TranslateMessage(ParentInfo.GetDeepCaption(depth - 1)) + " - " + Language.TranslateMessage(this.Caption.Replace("&", "&&"));
                }
            }
            
            // Ampersands are doubled so that WinForms shows them literally instead of as mnemonic
            // markers.
            return this.Caption.Replace("&", "&&");
        }

        /// <summary>
        /// Builds the same path without translation. With ignoreDirectory set, a
        /// DirectoryModuleInfo above depth 1 drops its own caption but still uses up one level, so
        /// depth 2 on a directory returns only its parent's caption.
        /// </summary>
        public string GetDeepCaption(int depth, bool ignoreDirectory)
        {
            if (this is TableModuleSingleRecordInfo && ParentInfo != null)
            {
                return ParentInfo.GetDeepCaption(depth, ignoreDirectory);
            }
            
            if (depth <= -1 || depth > 1)
            {
                if (ParentInfo != null)
                {
                    if (ignoreDirectory && this is DirectoryModuleInfo)
                        return ParentInfo.GetDeepCaption(depth - 1, ignoreDirectory);
                    else
                        return ParentInfo.GetDeepCaption(depth - 1, ignoreDirectory) + " - " + this.Caption.Replace("&", "&&");
                }
            }

            return this.Caption.Replace("&", "&&");
        }

        public virtual string SecurityScope
        {
            [DebuggerStepThrough()]
            get { return "Global"; }
        }

        public bool VisibleInMainTree
        {
            [DebuggerStepThrough()]
            get { return visibleInMainTree; }
            [DebuggerStepThrough()]
            set { visibleInMainTree = value; }
        }

        public bool VisibleInModuleTree
        {
            [DebuggerStepThrough()]
            get { return visibleInModuleTree; }
            [DebuggerStepThrough()]
            set { visibleInModuleTree = value; }
        }

        public TreeNodeInfoBase ParentInfo
        {
            [DebuggerStepThrough()]
            get { return parentInfo; }
        }

        /// <summary>
        /// Null for a root node; AddTreeNode treats null or empty as having no parent to wait for.
        /// </summary>
        public string ParentInfoName
        {
            [DebuggerStepThrough()]
            get
            {
                if (ParentInfo != null)
                {
                    return ParentInfo.Name;
                }
                else
                {
                    return null;
                }
            }
        }

        public ArrayList SubChildrenModuleInfoCollection
        {
            get
            {
                if (this.subChildrenModuleInfoCollection == null)
                {
                    this.subChildrenModuleInfoCollection = new ArrayList();
                }
                return this.subChildrenModuleInfoCollection;
            }
        }

        public ArrayList ChildrenModuleInfoCollection
        {
            get
            {
                if (this.childrenModuleInfoCollection == null)
                {
                    this.childrenModuleInfoCollection = new ArrayList();
                }
                return this.childrenModuleInfoCollection;
            }
        }

        public ArrayList ChildrenModuleOptionInfoCollection
        {
            get
            {
                if (this.childrenModuleOptionInfoCollection == null)
                {
                    this.childrenModuleOptionInfoCollection = new ArrayList();
                }
                return this.childrenModuleOptionInfoCollection;
            }
        }

        /// <summary>
        /// When a subclass returns true, the add methods mark its node as having children and call
        /// AddChildTreeNodes only if the node ends up expanded.
        /// </summary>
        public virtual bool ShouldLoadDynamically
        {
            [DebuggerStepThrough()]
            get { return false; }
        }

        /// <summary>
        /// Empty hooks that subclasses override to build or remove their own child nodes.
        /// </summary>
        public virtual void AddConfigurationChildTreeNodes(TreeNodeInfoBase parentInfo, RedTreeView navigationTree)
        { }

        public virtual void AddChildTreeNodes(RedTreeView navigationTree)
        { }

        public virtual void RemoveChildTreeNodes(RedTreeView navigationTree)
        { }

        public virtual void RestoreChildNodeExpandSettings(RedTreeView navigationTree, string prefix)
        {
            // A copy is iterated so the loop is not disturbed if SubChildrenModuleInfoCollection
            // changes while the children restore their state.
            ArrayList tempArray = new ArrayList();

            foreach (TreeNodeInfoBase nodeBase in this.SubChildrenModuleInfoCollection)
            {
                tempArray.Add(nodeBase);
            }

            foreach (TreeNodeInfoBase nodeBase in tempArray)
            {
                nodeBase.RestoreNodeExpandSetting(navigationTree, prefix);
            }
        }

        public virtual void RestoreNodeExpandSetting(RedTreeView navigationTree, string prefix)
        {
            TreeListNode node = navigationTree.FindNodeByTag(null, Name);

            if (node == null || node.HasChildren == false)
            {
                // A ModuleStyleInfo with no expandable node still passes the restore on to its
                // children, so the nodes under it are reached.
                if (this is ModuleStyleInfo)
                {
                    this.RestoreChildNodeExpandSettings(navigationTree, prefix);
                }
                return;
            }

            if (navigationTree.RememberSettings)
            {
                // The saved state is read per node with the caller's prefix; without remembered
                // settings, every node that has children is expanded.
                node.Expanded = navigationTree.GetExpandedSetting(node, prefix);
            }
            else
            {
                node.Expanded = true;
            }

            // A collapsed node stops the walk, and its descendants keep their current state.
            if (node.Expanded)
            {
                this.RestoreChildNodeExpandSettings(navigationTree, prefix);
            }
        }

        /// <summary>
        /// Adds this node under its parent's node unless it is already present or its named parent
        /// is not yet in the tree. An empty ParentInfoName passes a null parent to AddNewNode. Any
        /// exception is swallowed, so the tree stays as far as it got and no error is raised.
        /// </summary>
        public void AddTreeNode(RedTreeView navigationTree, string prefix)
        {
            try
            {
                if (navigationTree.FindNodeByTag(null, this.Name) != null)
                {
                    return;
                }

                TreeListNode parentNode = navigationTree.SelectNodeByTag(null, this.ParentInfoName);

                if (RedString.Empty(ParentInfoName) == false && parentNode == null)
                {
                    return;
                }

                TreeListNode newNode = navigationTree.AddNewNode(this.Caption, parentNode, this.ImageIndex, this.Name);

                if (this.ShouldLoadDynamically)
                {
                    // Setting HasChildren before any child exists gives the node an expander, so
                    // its children can be loaded later.
                    newNode.HasChildren = true;

                    if (navigationTree.RememberSettings)
                    {
                        newNode.Expanded = navigationTree.GetExpandedSetting(newNode, prefix);
                    }

                    if (newNode.Expanded)
                    {
                        this.AddChildTreeNodes(navigationTree);
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Adds this node and descendants down to depth levels. Depth 2 adds this node and its
        /// direct children, depth 1 adds only this node, and 0 or below never reaches 1, so the
        /// whole subtree is added. This method has no missing-parent check and no exception
        /// handling.
        /// </summary>
        public void AddTreeNodeAndSomeDescendants(RedTreeView navigationTree, string prefix, int depth)
        {
            if (navigationTree.FindNodeByTag(null, this.Name) != null)
            {
                return;
            }

            TreeListNode parentNode = navigationTree.SelectNodeByTag(null, this.ParentInfoName);

            // Table modules are placed under their ModuleStyleInfo's node instead of the
            // ParentInfo node.
            if (this is TableModuleInfo)
            {
                parentNode = navigationTree.SelectNodeByTag(null, ((TableModuleInfo)this).ModuleStyleInfo.Name);
            }
            
            if (depth == 1)
            {
                // At the last level these option and module style nodes are not added at all.
                if (this is FiltersOptionInfo || this is TagSetsOptionInfo || this is GlobalTagSetsOptionInfo || this is QuickEntryFormatsOptionInfo || this is ModuleStyleInfo)
                {
                    return;
                }
            }

            TreeListNode newNode = navigationTree.AddNewNode(this.Caption, parentNode, this.ImageIndex, this.Name);
            if (this.ShouldLoadDynamically)
            {
                newNode.HasChildren = true;

                if (navigationTree.RememberSettings)
                {
                    newNode.Expanded = navigationTree.GetExpandedSetting(newNode, prefix);
                }

                if (newNode.Expanded)
                {
                    this.AddChildTreeNodes(navigationTree);
                }
            }

            if ((depth != 1))
            {
                ArrayList moduleStyleInfoCollection = new ArrayList();

                foreach (TreeNodeInfoBase childNodeModuleInfoBase in this.SubChildrenModuleInfoCollection)
                {
                    moduleStyleInfoCollection.Add(childNodeModuleInfoBase);
                }

                foreach (TreeNodeInfoBase childNodeModuleInfoBase in moduleStyleInfoCollection)
                {
                    // Adds only module children for which HasRights with admDataField is true and
                    // which are visible in the module tree; other entries are skipped.
                    if (childNodeModuleInfoBase is ModuleInfoBase &&
                        ((ModuleInfoBase)childNodeModuleInfoBase).HasRights(EDataAccessMode.admDataField) &&
                        childNodeModuleInfoBase.VisibleInModuleTree)
                    {
                        childNodeModuleInfoBase.AddTreeNodeAndSomeDescendants(navigationTree, prefix, depth - 1);
                    }
                }

                moduleStyleInfoCollection = new ArrayList();

                // Every entry here must be a ModuleOptionInfoBase, because the foreach casts each
                // one and any other type throws.
                foreach (ModuleOptionInfoBase childNodeModuleInfoBase in this.ChildrenModuleOptionInfoCollection)
                {
                    moduleStyleInfoCollection.Add(childNodeModuleInfoBase);
                }

                foreach (ModuleOptionInfoBase childNodeModuleInfoBase in moduleStyleInfoCollection)
                {
                    if (childNodeModuleInfoBase.VisibleInModuleTree)
                    {
                        childNodeModuleInfoBase.AddTreeNodeAndSomeDescendants(navigationTree, prefix, depth - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when no node tagged with Name is in the tree.
        /// </summary>
        public void RemoveTreeNode(RedTreeView navigationTree)
        {
            TreeListNode node = navigationTree.FindNodeByTag(null, this.Name);

            if (node != null)
            {
                navigationTree.TreeList.DeleteNode(node);
            }
        }
    }
}
