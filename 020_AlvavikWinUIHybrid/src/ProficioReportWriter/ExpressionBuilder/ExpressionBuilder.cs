/*
 * Shows a dialog for editing a working copy of a label's expression as a tree of actions, one node
 * per parameter slot. The static constructor builds a shared, sorted list of action types once per
 * application domain. Each dialog uses that list to build a category menu for empty slots and a
 * Delete menu for filled ones. Every node's Tag records which action owns the slot and the slot's
 * index. Creating or deleting writes into that slot and rebuilds the whole tree, and selecting a
 * node shows the slot's action in the property grid. Ok returns the edited copy through
 * Expression, Clear returns OK with a null Expression, and Cancel returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
    /// <summary>
    /// Expression Builder UI.
    /// </summary>
    public class ExpressionBuilder : Forms.RedFormBase
    {
        /// <summary>
        /// Shared by every node whose slot holds an action; it offers only Delete.
        /// </summary>
        private readonly ContextMenuStrip _populatedNodeMenu;
        /// <summary>
        /// Shared by every empty-slot node; one submenu per category, holding the action types this
        /// label accepts.
        /// </summary>
        private readonly ContextMenuStrip _unpopulatedNodeMenu;

        /// <summary>
        /// Names one parameter slot as an owning action plus an index into its Parameters array, so
        /// menu and selection handlers can write back into the expression tree.
        /// </summary>
        private class ParameterIndex
        {
            private readonly IExpressionAction _parent;
            private readonly int _index;
            
            public ParameterIndex(IExpressionAction parent, int index)
            {
                _parent = parent;
                _index  = index;
            }

            public IExpressionAction Parent
            {
                get { return _parent; }
            }

            public int Index
            {
                get { return _index; }
            }
        }

        /// <summary>
        /// Root of the edited tree and the starting point of every PopulateTree call; it becomes
        /// null after Clear.
        /// </summary>
        private ExpressionBase                       _expressionBase;
        /// <summary>
        /// Holds one prototype per discovered action type; the prototypes are only read for Name,
        /// Category, AvailableForSelection and their type, never placed in an expression.
        /// </summary>
        private static readonly List<IExpressionAction> _expressionActions;

        // Custom IComparer implementation for use with the IExpressionAction class.
        private class ExpressionActionComparer : IComparer<IExpressionAction>
        {
            /// <summary>
            /// Orders actions by the combined "Category:Name" text, so actions sort by category and
            /// then by name within a category; for example "B:A" sorts after "A:Z".
            /// </summary>
            public int Compare(IExpressionAction x, IExpressionAction y)
            {
                return string.Format("{0}:{1}", x.Category, x.Name).CompareTo(
                    string.Format("{0}:{1}", y.Category, y.Name));
            }
        }

        /// <summary>
        /// Static constructor initializes the action table.  This table is a persistent object with all 
        /// possible <see cref="IExpressionAction"/> objects.
        /// </summary>
        static ExpressionBuilder()
        {
            _expressionActions = new List<IExpressionAction>();

            // Scans only the assemblies loaded when the class is first used; assemblies loaded
            // later are never searched.
            foreach(var assembly in AppDomain.CurrentDomain.GetAssemblies())
                try
                {
                    // A type needs a public parameterless constructor for
                    // Activator.CreateInstance. If GetTypes or a constructor throws, the empty
                    // catch skips the rest of that assembly and keeps the actions already added.
                    foreach(var type in assembly.GetTypes())
                        if (!type.IsInterface && !type.IsAbstract && typeof(IExpressionAction).IsAssignableFrom(type))
                            _expressionActions.Add((IExpressionAction) Activator.CreateInstance(type));
                }
                catch { }

            // Sorting here fixes the order of the categories and items in every menu built later.
            _expressionActions.Sort(new ExpressionActionComparer());
        }

        /// <summary>
        /// Constructor stores a copy of the expression.  When the OK button is 
        /// used, this copy is used to replace the caller's expression object.
        /// </summary>
        /// <param name="label">Label control with ExpressionBase object.</param>
        public ExpressionBuilder(LabelWithExpressionBuilder label)
        {
            // This call must run first because the tree view and property grid it creates are used
            // below.
            InitializeComponent();

            // When the label has no expression, editing starts from a new empty ExpressionBase.
            // Otherwise it works on a clone, so Cancel leaves the caller's object unchanged.
            if (ReferenceEquals(label.Expression, null))
                _expressionBase = new ExpressionBase();
            else
                _expressionBase  = (ExpressionBase) label.Expression.Clone();

            _unpopulatedNodeMenu = new ContextMenuStrip();
            foreach (var expressionAction in _expressionActions)
            {
                // Filtering by label can hide every action in a category; that category's submenu
                // is then never created.
                if (!expressionAction.AvailableForSelection(label))
                    continue;

                // Create a new sub-item representing this action type.
                var item = new ToolStripMenuItem(expressionAction.Name);
                // The Tag stores the Type rather than the prototype, so each click creates a fresh
                // instance.
                item.Tag = expressionAction.GetType();
                item.Click += OnCreateActionClick;
                 
                // Create a sub-menu for a category if one does not already exist.
                if (!_unpopulatedNodeMenu.Items.ContainsKey(expressionAction.Category))
                {
                    var category = new ToolStripMenuItem(expressionAction.Category);
                    // Setting Name gives the submenu a key, which the ContainsKey check and the
                    // keyed indexer below depend on.
                    category.Name = expressionAction.Category;
                    _unpopulatedNodeMenu.Items.Add(category);
                }

                // Add the item to the category menu.
                (_unpopulatedNodeMenu.Items[expressionAction.Category] as ToolStripMenuItem).DropDownItems.Add(item);
            }
            
            _populatedNodeMenu = new ContextMenuStrip();
            // Delete item.
            var clear = new ToolStripMenuItem("Delete");
            clear.Click += OnDeleteClick;
            _populatedNodeMenu.Items.Add(clear);

            // A null parent makes the root's slots top-level nodes.
            PopulateTree(_expressionBase, null);
            _treeView.ExpandAll();
            _treeView.AfterSelect += OnTreeNodeSelect;
            
        }

        /// <summary>
        /// Accessor for expression.
        /// </summary>
        public ExpressionBase Expression
        {
            // The caller reads this after the dialog closes; it is null if Clear was used.
            get { return _expressionBase; }
        }

        /// <summary>
        /// Click event handler for tree nodes. Enables and disables
        /// the properties window, then assigns the selected node's
        /// property object to that window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void   OnTreeNodeSelect(object sender, TreeViewEventArgs e)
        {
            // Every node gets a ParameterIndex tag in PopulateTree, so this cast holds for any
            // selected node.
            var paramIndex = (ParameterIndex) _treeView.SelectedNode.Tag;

            // The grid edits the action stored in the selected slot, not the slot's owner; an
            // empty slot disables the grid.
            if (!ReferenceEquals(paramIndex.Parent.Parameters[paramIndex.Index], null))
            {
                _propertyGrid.Enabled = true;
                _propertyGrid.SelectedObject = paramIndex.Parent.Parameters[paramIndex.Index];
            }
            else
            {
                _propertyGrid.SelectedObject = null;
                _propertyGrid.Enabled = false;
            }
            
        }

        /// <summary>
        /// Click event handler for the "create action" 
        /// context menu click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void   OnCreateActionClick(object sender, EventArgs e)
        {
            var item    = (ToolStripMenuItem)  sender;
            // The clicked item sits in a category submenu, so OwnerItem is the category entry and
            // its Owner is the context menu. The menu's screen Location, converted to tree
            // coordinates, finds the node that was right-clicked.
            var menu    = (ContextMenuStrip)   item.OwnerItem.Owner;
            var treeNode      = _treeView.GetNodeAt(_treeView.PointToClient(menu.Location));

            // Create an action.
            var expressionAction = (IExpressionAction) Activator.CreateInstance((Type) item.Tag);

            // Select and assign the new action to the node's parent.
            var paramIndex = (ParameterIndex) treeNode.Tag;
            // Replacing the slot drops any subtree the old action held.
            paramIndex.Parent.Parameters[paramIndex.Index] = expressionAction;

            // Repopulate the tree.
            _treeView.Nodes.Clear();
            // The node structure has changed, so the tree is rebuilt from the root. The node under
            // the menu's position is then reselected, which raises AfterSelect and shows the new
            // action in the grid.
            PopulateTree(_expressionBase, null);
            _treeView.ExpandAll();
            _treeView.SelectedNode = _treeView.GetNodeAt(_treeView.PointToClient(menu.Location));
        }

        private void OnDeleteClick(object sender, EventArgs e)
        {
            var item = (ToolStripMenuItem)sender;
            // Delete sits directly on the context menu, so item.Owner is the menu itself, unlike
            // the nested create items.
            var menu = (ContextMenuStrip)item.Owner;
            var tree = (TreeView)menu.SourceControl;
            var treeNode = tree.GetNodeAt(tree.PointToClient(menu.Location));
            var paramIndex = (ParameterIndex) treeNode.Tag;
            // After the rebuild, the cleared slot appears as an empty "<select action>" node with
            // its subtree gone.
            paramIndex.Parent.Parameters[paramIndex.Index] = null;

            _treeView.Nodes.Clear();
            PopulateTree(_expressionBase, null);
            _treeView.ExpandAll();
            _treeView.SelectedNode = _treeView.GetNodeAt(_treeView.PointToClient(menu.Location));
        }

        /// <summary>
        /// The tree view is populated by recursively inspecting the contents of the current
        /// action.
        /// </summary>
        /// <param name="expressionAction"></param>
        /// <param name="parentNode"></param>
        private void   PopulateTree(IExpressionAction expressionAction, TreeNode parentNode)
        {
            // Builds nodes depth-first, one per slot in Parameters order. For example, a root with
            // two slots whose first holds an action with one empty slot yields: action (child:
            // <select action>), then <select action>.
            for(var i = 0; i < expressionAction.Parameters.Length; i++)
            {
                if (ReferenceEquals(expressionAction.Parameters[i], null))
                {
                    var newNode = new TreeNode("<select action>");
                    newNode.ContextMenuStrip = _unpopulatedNodeMenu;
                    newNode.Tag = new ParameterIndex(expressionAction, i);

                    if (ReferenceEquals(parentNode, null))
                        _treeView.Nodes.Add(newNode);
                    else
                        parentNode.Nodes.Add(newNode);
                }
                else
                {
                    var newNode = new TreeNode(expressionAction.Parameters[i].DisplayText);
                    newNode.ContextMenuStrip = _populatedNodeMenu;
                    newNode.Tag = new ParameterIndex(expressionAction, i);
                    // This makes a later change to the action's text rebuild the tree, so node
                    // labels stay current.
                    expressionAction.Parameters[i].DisplayTextChanged += OnDisplayTextChanged;

                    if (ReferenceEquals(parentNode, null))
                        _treeView.Nodes.Add(newNode);
                    else
                        parentNode.Nodes.Add(newNode);

                    // Recursion stops at empty slots and at actions with no parameters.
                    PopulateTree(expressionAction.Parameters[i], newNode);
                }
            }
        }

        /// <summary>
        /// Repopulates the tree after a display text notification.
        /// </summary>
        private void   OnDisplayTextChanged()
        {
            // Unlike the menu handlers, this rebuild does not restore the selection.
            _treeView.Nodes.Clear();
            PopulateTree(_expressionBase, null);
            _treeView.ExpandAll();
        }

        #region Button Event Handlers

        /// <summary>
        /// Ok Button click event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void   OnOkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The caller then reads the edited copy from Expression.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Cancel Button click event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void   OnCancelClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Clear Button click event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void   OnClearClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog closes with OK, so the caller sees success and a null Expression.
            _expressionBase = null;
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion


        /// <summary>
        /// Standard DevStudio generated dispose method to clean up resources when the form is
        /// released.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The components container stays null unless designer code assigns it.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private PanelControl panelControl1;
        private TreeView _treeView;
        private SplitterControl splitterControl1;
        private PanelControl panelControl2;
        private PropertyGrid _propertyGrid;
        private PanelControl panelControl3;
        private LinkLabel _cancelLink;
        private LinkLabel _okLink;
        private LinkLabel _clearLink;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this._treeView = new System.Windows.Forms.TreeView();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this._propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this._cancelLink = new System.Windows.Forms.LinkLabel();
            this._okLink = new System.Windows.Forms.LinkLabel();
            this._clearLink = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this._treeView);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(217, 274);
            this.panelControl1.TabIndex = 0;
            // 
            // _treeView
            // 
            this._treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeView.HideSelection = false;
            this._treeView.Location = new System.Drawing.Point(3, 3);
            this._treeView.Name = "_treeView";
            this._treeView.Size = new System.Drawing.Size(211, 268);
            this._treeView.TabIndex = 0;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(217, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 274);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this._propertyGrid);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(223, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(309, 274);
            this.panelControl2.TabIndex = 2;
            // 
            // _propertyGrid
            // 
            this._propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._propertyGrid.Location = new System.Drawing.Point(3, 3);
            this._propertyGrid.Name = "_propertyGrid";
            this._propertyGrid.Size = new System.Drawing.Size(303, 268);
            this._propertyGrid.TabIndex = 0;
            this._propertyGrid.ToolbarVisible = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this._cancelLink);
            this.panelControl3.Controls.Add(this._okLink);
            this.panelControl3.Controls.Add(this._clearLink);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 274);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(532, 24);
            this.panelControl3.TabIndex = 4;
            // 
            // _cancelLink
            // 
            this._cancelLink.AutoSize = true;
            this._cancelLink.Location = new System.Drawing.Point(289, 3);
            this._cancelLink.Name = "_cancelLink";
            this._cancelLink.Size = new System.Drawing.Size(39, 13);
            this._cancelLink.TabIndex = 2;
            this._cancelLink.TabStop = true;
            this._cancelLink.Text = "Cancel";
            this._cancelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCancelClick);
            // 
            // _okLink
            // 
            this._okLink.AutoSize = true;
            this._okLink.Location = new System.Drawing.Point(205, 3);
            this._okLink.Name = "_okLink";
            this._okLink.Size = new System.Drawing.Size(20, 13);
            this._okLink.TabIndex = 1;
            this._okLink.TabStop = true;
            this._okLink.Text = "Ok";
            this._okLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnOkClick);
            // 
            // _clearLink
            // 
            this._clearLink.AutoSize = true;
            this._clearLink.Location = new System.Drawing.Point(26, 3);
            this._clearLink.Name = "_clearLink";
            this._clearLink.Size = new System.Drawing.Size(32, 13);
            this._clearLink.TabIndex = 0;
            this._clearLink.TabStop = true;
            this._clearLink.Text = "Clear";
            this._clearLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnClearClick);
            // 
            // ExpressionBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 298);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.Name = "ExpressionBuilder";
            this.Text = "Expression Builder";
            this.Controls.SetChildIndex(this.panelControl3, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.splitterControl1, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
