/*
 * Shows a DevExpress TreeList with tri-state checkboxes drawn as state images, keeping each node's
 * CheckState in its Tag, where a null Tag counts as Unchecked. A space key press on the focused
 * node or a left click on a state image toggles that node. The change is then pushed down to every
 * descendant and up through the ancestors, which turn Indeterminate when their children disagree.
 * An optional panel offers Check All and Uncheck All links, and subclasses react to changes by
 * overriding OnNodeCheckedChanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Summary description for NodeCheckingTree.
    /// </summary>
    public class NodeCheckingTree : DevExpress.XtraEditors.XtraUserControl
    {
        protected System.Windows.Forms.ImageList imageListChecks;
        protected TreeList treeList;
        private LinkLabel linkLabelCheck;
        private PanelControl panelControl1;
        private LinkLabel linkLabelUncheck;
        private IContainer components;
        
        /// <summary>
        /// Defaults to false, which is why the constructor hides the link panel right after the
        /// designer code creates it.
        /// </summary>
        private bool showCheckAllOptions = false;
        public bool ShowCheckAllOptions
        {
            get { return showCheckAllOptions; }
            set
            {
                showCheckAllOptions = value;
                panelControl1.Visible = value;
            }
        }

        public TreeList TreeList
        {
            get { return treeList; }
        }
        
        public NodeCheckingTree()
        {
            InitializeComponent();
            panelControl1.Visible = showCheckAllOptions;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // The inner tree list is kept in step with the control's own enabled state so a
            // disabled control also blocks toggling.
            treeList.Enabled = base.Enabled;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Top-level nodes get their Tag set directly without the change hook, while all their
        /// descendants go through SetCheckedChildNodes, which does call OnNodeCheckedChanged.
        /// Parent recalculation is not needed because every node ends up with the same state.
        /// </summary>
        public void SetCheckedAllNodes(CheckState check)
        {
            treeList.BeginUpdate();
            for (int nodeIndex = 0; nodeIndex < treeList.Nodes.Count; nodeIndex++)
            {				
                treeList.Nodes[nodeIndex].Tag = check;
                SetCheckedChildNodes(treeList.Nodes[nodeIndex], check);
            }
            treeList.EndUpdate();
        }

        private CheckState GetCheckState(object obj)
        {
            if (obj != null) {
                return (CheckState)obj;
            } else {
                return CheckState.Unchecked;
            }
        }

        /// <summary>
        /// If a node is checked or unchecked, the same is done for all child nodes and all parent nodes (not clears marker/selection).
        /// </summary>
        private void SetCheckedNode(TreeListNode node)
        {
            // Toggling treats Indeterminate like Unchecked, so clicking a partly checked node
            // checks its whole subtree.
            CheckState check = GetCheckState(node.Tag);
            if (check == CheckState.Indeterminate || check == CheckState.Unchecked) {
                check = CheckState.Checked;
            } else {
                check = CheckState.Unchecked;
            }
            SetCheckedNode(node, check);
        }

        protected void SetCheckedNode(TreeListNode node, CheckState check)
        {
            SetCheckedNode(node, check, false);
        }

        /// <summary>
        /// Pass alreadyUpdating as true when the caller has already called BeginUpdate, so several
        /// changes are batched into one repaint instead of nesting update calls here.
        /// </summary>
        protected void SetCheckedNode(TreeListNode node, CheckState check, bool alreadyUpdating)
        {
            if (!alreadyUpdating)
            {
                treeList.BeginUpdate();
            }
            node.Tag = check;
            // Children are set before parents are recalculated, because the parent pass compares
            // sibling Tags against the new state.
            SetCheckedChildNodes(node, check);
            SetCheckedParentNodes(node, check);
            OnNodeCheckedChanged(node, check);
            if (!alreadyUpdating)
            {
                treeList.EndUpdate();
            }
        }

        protected virtual void OnNodeCheckedChanged(TreeListNode node, CheckState check)
        {
        }

        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            for(int nodeIndex = 0; nodeIndex < node.Nodes.Count; nodeIndex++)
            {
                node.Nodes[nodeIndex].Tag = check;
                // The hook fires for each child before its own children are visited, so
                // subscribers see changes in top-down order.
                OnNodeCheckedChanged(node.Nodes[nodeIndex], check);
                SetCheckedChildNodes(node.Nodes[nodeIndex], check);
            }
        }

        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                // Becomes true as soon as any sibling's Tag differs from the new state. A null Tag
                // also counts as different, since Equals against null is false.
                bool b = false;
                for(int nodeIndex = 0; nodeIndex < node.ParentNode.Nodes.Count; nodeIndex++)
                {
                    if (!check.Equals(node.ParentNode.Nodes[nodeIndex].Tag))
                    {
                        b = !b;
                        break;
                    }
                }
                // Example: checking child A while sibling B is Unchecked makes the parent
                // Indeterminate; if B was already Checked, the parent becomes Checked.
                node.ParentNode.Tag = b ? CheckState.Indeterminate : check;
                // Recursing with the same state means an Indeterminate parent also differs from
                // check one level up, so indeterminacy spreads to every ancestor above it.
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        public void ExpandAllChecked() {
            ExpandAllChecked(null);
        }

        private void ExpandAllChecked(TreeListNode parentNode) {
            TreeListNodes nodes;
            if (parentNode == null) {
                nodes = TreeList.Nodes;
            } else {
                nodes = parentNode.Nodes;
            }
            foreach (TreeListNode node in nodes) {
                // Only Checked or Indeterminate nodes are expanded and searched, so checked nodes
                // beneath a collapsed Unchecked or untagged parent stay hidden.
                if ((node.Tag is CheckState) && (CheckState)node.Tag != CheckState.Unchecked) {
                    node.Expanded = true;
                    ExpandAllChecked(node);
                }
            }
        }
        
        private void treeList_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            CheckState check = GetCheckState(e.Node.Tag);
            if (check == CheckState.Unchecked)
            {
                // The indexes 0, 1 and 2 must match the order of the images in imageListChecks for
                // unchecked, checked and indeterminate.
                e.NodeImageIndex = 0;				
            }
            else if (check == CheckState.Checked)
            {
                e.NodeImageIndex = 1;
            }
            else
            {
                e.NodeImageIndex = 2;
            }
        }

        private void treeList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space && treeList.FocusedNode != null)
            {
                SetCheckedNode(treeList.FocusedNode);
            }
        }

        private void treeList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                TreeListHitInfo info = treeList.CalcHitInfo(new Point(e.X, e.Y));
                // Clicks elsewhere on the row, such as on the text, only focus the node and leave
                // its check state unchanged.
                if (info.HitInfoType == HitInfoType.StateImage)
                {
                    SetCheckedNode(info.Node);
                }
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodeCheckingTree));
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.imageListChecks = new System.Windows.Forms.ImageList(this.components);
            this.linkLabelCheck = new System.Windows.Forms.LinkLabel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelUncheck = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeList
            // 
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.Name = "treeList";
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.Size = new System.Drawing.Size(181, 208);
            this.treeList.StateImageList = this.imageListChecks;
            this.treeList.TabIndex = 0;
            this.treeList.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeList_GetStateImage);
            this.treeList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList_KeyDown);
            this.treeList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseDown);
            // 
            // imageListChecks
            // 
            this.imageListChecks.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListChecks.ImageStream")));
            this.imageListChecks.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListChecks.Images.SetKeyName(0, "");
            this.imageListChecks.Images.SetKeyName(1, "");
            this.imageListChecks.Images.SetKeyName(2, "");
            // 
            // linkLabelCheck
            // 
            this.linkLabelCheck.AutoSize = true;
            this.linkLabelCheck.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCheck.Location = new System.Drawing.Point(9, 5);
            this.linkLabelCheck.Name = "linkLabelCheck";
            this.linkLabelCheck.Size = new System.Drawing.Size(52, 13);
            this.linkLabelCheck.TabIndex = 1;
            this.linkLabelCheck.TabStop = true;
            this.linkLabelCheck.Text = "Check All";
            this.linkLabelCheck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCheck_LinkClicked);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.linkLabelUncheck);
            this.panelControl1.Controls.Add(this.linkLabelCheck);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 208);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(181, 22);
            this.panelControl1.TabIndex = 2;
            this.panelControl1.Text = "panelControl1";
            // 
            // linkLabelUncheck
            // 
            this.linkLabelUncheck.AutoSize = true;
            this.linkLabelUncheck.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelUncheck.Location = new System.Drawing.Point(82, 5);
            this.linkLabelUncheck.Name = "linkLabelUncheck";
            this.linkLabelUncheck.Size = new System.Drawing.Size(65, 13);
            this.linkLabelUncheck.TabIndex = 2;
            this.linkLabelUncheck.TabStop = true;
            this.linkLabelUncheck.Text = "Uncheck All";
            this.linkLabelUncheck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUncheck_LinkClicked);
            // 
            // NodeCheckingTree
            // 
            this.Controls.Add(this.treeList);
            this.Controls.Add(this.panelControl1);
            this.Name = "NodeCheckingTree";
            this.Size = new System.Drawing.Size(181, 230);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void linkLabelCheck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetCheckedAllNodes(CheckState.Checked);
        }

        private void linkLabelUncheck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetCheckedAllNodes(CheckState.Unchecked);
        }
    }
}
