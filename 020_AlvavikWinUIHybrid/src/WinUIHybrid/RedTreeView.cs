using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace Alvavik.WinUIHybrid
{
    /// <summary>
    /// A tree list whose nodes carry a string key in Tag (the navigator and the column pickers).
    /// Nodes are added between StartAdd and EndAdd (or StartDynamicAdd and EndDynamicAdd while a
    /// node loads its children); AddingNodes tells handlers that a bulk add is under way. With
    /// RememberSettings, each node's expanded state is kept in SettingsProfile under
    /// SettingsSection. Typing a letter moves to the next node whose ColumnForKeypressSearch text
    /// starts with it.
    /// </summary>
    public class RedTreeView : System.Windows.Forms.UserControl
    {
        private TreeList treeList;
        private TreeListColumn captionColumn;
        private int addDepth = 0;
        private bool rememberSettings = true;
        private SettingsProfile settingsProfile = null;
        private string settingsSection = null;
        private string moduleName = "Undefined";
        private bool synchronizing = false;
        private TreeListColumn columnForKeypressSearch = null;
        private AppearanceObject appearance = new AppearanceObject();

        public RedTreeView()
        {
            treeList = new TreeList();
            treeList.Dock = DockStyle.Fill;
            treeList.Name = "treeList";
            captionColumn = treeList.Columns.AddField("Caption");
            captionColumn.VisibleIndex = 0;
            treeList.KeyPress += new KeyPressEventHandler(treeList_KeyPress);
            Controls.Add(treeList);
            appearance.Changed += new EventHandler(appearance_Changed);
            Name = "RedTreeView";
        }

        public TreeList TreeList
        {
            get { return treeList; }
        }

        /// <summary>
        /// Font and back color of the tree; a change is applied to the tree list at once.
        /// </summary>
        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        private void appearance_Changed(object sender, EventArgs e)
        {
            if (appearance.Options.UseFont && appearance.Font != null)
            {
                treeList.Font = appearance.Font;
            }
            if (!appearance.BackColor.IsEmpty)
            {
                treeList.BackColor = appearance.BackColor;
            }
        }

        public bool RememberSettings
        {
            get { return rememberSettings; }
            set { rememberSettings = value; }
        }

        public SettingsProfile SettingsProfile
        {
            get { return settingsProfile; }
            set { settingsProfile = value; }
        }

        public string SettingsSection
        {
            get { return settingsSection; }
            set { settingsSection = value; }
        }

        public string ModuleName
        {
            get { return moduleName; }
            set { moduleName = value; }
        }

        public bool Synchronizing
        {
            get { return synchronizing; }
            set { synchronizing = value; }
        }

        public TreeListColumn ColumnForKeypressSearch
        {
            get { return columnForKeypressSearch; }
            set { columnForKeypressSearch = value; }
        }

        public bool AddingNodes
        {
            get { return addDepth > 0; }
        }

        #region adding nodes
        public void StartAdd()
        {
            addDepth++;
            treeList.BeginUnboundLoad();
        }

        public void EndAdd()
        {
            if (addDepth > 0)
            {
                addDepth--;
            }
            treeList.EndUnboundLoad();
        }

        public void StartDynamicAdd()
        {
            StartAdd();
        }

        public void EndDynamicAdd()
        {
            EndAdd();
        }

        /// <summary>
        /// Empties the tree before it is built again.
        /// </summary>
        public void InitializeForUpdate()
        {
            treeList.ClearNodes();
        }

        /// <summary>
        /// Appends a node under parentNode (a root node when null) showing caption, keyed by tag.
        /// </summary>
        public TreeListNode AddNewNode(string caption, TreeListNode parentNode, int imageIndex, string tag)
        {
            TreeListNode node = treeList.AppendNode(new object[] { caption }, parentNode, tag);
            node.Tag = tag;
            node.ImageIndex = imageIndex;
            node.SelectImageIndex = imageIndex;
            return node;
        }
        #endregion

        #region finding nodes
        /// <summary>
        /// The first node at or below startNode (the whole tree when null) whose Tag equals tag.
        /// </summary>
        public TreeListNode FindNodeByTag(TreeListNode startNode, string tag)
        {
            if (tag == null)
            {
                return null;
            }
            if (startNode != null)
            {
                if (tag.Equals(startNode.Tag as string))
                {
                    return startNode;
                }
                return FindNodeByTag(startNode.Nodes, tag);
            }
            return FindNodeByTag(treeList.Nodes, tag);
        }

        private TreeListNode FindNodeByTag(TreeListNodes nodes, string tag)
        {
            foreach (TreeListNode node in nodes)
            {
                TreeListNode found = FindNodeByTag(node, tag);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the node like FindNodeByTag and, outside a bulk add, makes it the focused node.
        /// </summary>
        public TreeListNode SelectNodeByTag(TreeListNode startNode, string tag)
        {
            TreeListNode node = FindNodeByTag(startNode, tag);
            if (node != null && !AddingNodes && treeList.FocusedNode != node)
            {
                treeList.FocusedNode = node;
            }
            return node;
        }
        #endregion

        #region expanded settings
        private string ExpandedEntry(TreeListNode node, string prefix)
        {
            return "Expanded_" + moduleName + "_" + prefix + Convert.ToString(node.Tag);
        }

        /// <summary>
        /// The node's remembered expanded state; collapsed when nothing is remembered.
        /// </summary>
        public bool GetExpandedSetting(TreeListNode node, string prefix)
        {
            if (settingsProfile == null || settingsSection == null || node == null)
            {
                return false;
            }
            return settingsProfile.GetValue(settingsSection, ExpandedEntry(node, prefix), false);
        }

        public void StoreExpandedSetting(TreeListNode node)
        {
            StoreExpandedSetting(node, String.Empty);
        }

        /// <summary>
        /// Keeps the node's expanded state under the prefix (a partial tree passes the name of the
        /// module it lists), read back by GetExpandedSetting with the same prefix.
        /// </summary>
        public void StoreExpandedSetting(TreeListNode node, string prefix)
        {
            if (settingsProfile == null || settingsSection == null || node == null)
            {
                return;
            }
            settingsProfile.SetValue(settingsSection, ExpandedEntry(node, prefix), node.Expanded);
        }
        #endregion

        private void treeList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (columnForKeypressSearch == null || char.IsControl(e.KeyChar))
            {
                return;
            }
            string typed = e.KeyChar.ToString();
            bool passedFocused = treeList.FocusedNode == null;
            TreeListNode first = null;
            foreach (TreeListNode node in AllNodes(treeList.Nodes))
            {
                bool matches = node.GetDisplayText(columnForKeypressSearch).StartsWith(typed, StringComparison.OrdinalIgnoreCase);
                if (matches && first == null)
                {
                    first = node;
                }
                if (matches && passedFocused)
                {
                    treeList.FocusedNode = node;
                    e.Handled = true;
                    return;
                }
                if (node == treeList.FocusedNode)
                {
                    passedFocused = true;
                }
            }
            if (first != null)
            {
                treeList.FocusedNode = first;
                e.Handled = true;
            }
        }

        private static System.Collections.Generic.IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                yield return node;
                foreach (TreeListNode child in AllNodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }
    }
}
