// Stand-in for the DevExpress WinForms suite (XtraTreeList): TreeList is a WinForms TreeView. Its nodes hold the
// values of its columns (added by AppendNode, or built from a DataSource through KeyFieldName/ParentFieldName);
// a node shows the values of the visible columns. Focus, expand, state-image and hit-test events are raised.
// Written from the callers in this repository; only the members they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public TreeListOptionsColumn() { AllowEdit = true; AllowSort = true; AllowFocus = true; AllowSize = true; AllowMove = true; ShowInCustomizationForm = true; }
        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowSize { get; set; }
        public bool AllowMove { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public bool AllowMoveToCustomizationForm { get; set; }
    }

    public class TreeListColumn
    {
        internal TreeList tree;
        bool visible;
        int visibleIndex = -1;
        public TreeListColumn() { OptionsColumn = new TreeListOptionsColumn(); AppearanceCell = new AppearanceObject(); AppearanceHeader = new AppearanceObject(); Format = new FormatInfo(); Width = 75; MinWidth = 20; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo Format { get; private set; }
        public RepositoryItem ColumnEdit { get; set; }
        public DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
        public SortOrder SortOrder { get; set; }
        public int SortIndex { get; set; }
        public int ImageIndex { get; set; }
        public int AbsoluteIndex { get { return tree == null ? -1 : tree.Columns.IndexOf(this); } }
        public TreeList TreeList { get { return tree; } }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = tree == null ? 0 : tree.Columns.NextVisibleIndex(); if (!value) visibleIndex = -1; Changed(); }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
        void Changed() { if (tree != null) tree.RefreshTexts(); }
        public override string ToString() { return GetCaption(); }
    }

    public class TreeListColumnCollection : CollectionBase
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public TreeListColumn ColumnByFieldName(string fieldName) { foreach (TreeListColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        public TreeListColumn ColumnByName(string name) { foreach (TreeListColumn c in List) if (c.Name == name) return c; return null; }
        public TreeListColumn Add() { TreeListColumn c = new TreeListColumn(); Add(c); return c; }
        public void Add(TreeListColumn c) { if (!List.Contains(c)) List.Add(c); }
        public TreeListColumn AddField(string fieldName) { TreeListColumn c = new TreeListColumn(); c.FieldName = fieldName; c.Caption = fieldName; Add(c); return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }
        public void Remove(TreeListColumn c) { List.Remove(c); }
        public int IndexOf(TreeListColumn c) { return List.IndexOf(c); }
        internal int NextVisibleIndex() { int m = -1; foreach (TreeListColumn c in List) if (c.VisibleIndex > m) m = c.VisibleIndex; return m + 1; }
        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).tree = tree; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its values (one per column), its children and its place in the tree's TreeView.</summary>
    public class TreeListNode
    {
        internal readonly TreeNode view;
        internal TreeList tree;
        internal TreeListNode parent;
        internal readonly Dictionary<object, object> values = new Dictionary<object, object>();
        bool hasChildren;
        int imageIndex = -1, selectImageIndex = -1, stateImageIndex = -1;

        internal TreeListNode(TreeList tree, int id)
        {
            this.tree = tree;
            Id = id;
            view = new TreeNode();
            view.Tag = this;
            Nodes = new TreeListNodes(tree, this);
        }

        public int Id { get; private set; }
        public object Tag { get; set; }
        public TreeList TreeList { get { return tree; } }
        public TreeListNode ParentNode { get { return parent; } }
        public TreeListNodes Nodes { get; private set; }
        public int Level { get { return parent == null ? 0 : parent.Level + 1; } }
        public bool Visible { get; set; }
        public object Checked { get; set; }
        public TreeListNodes OwnerNodes { get { return parent == null ? tree.Nodes : parent.Nodes; } }
        public int Index { get { return OwnerNodes.IndexOf(this); } }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public TreeListNode LastNode { get { return Nodes.LastNode; } }
        public TreeListNode PrevNode { get { int i = Index; return i > 0 ? OwnerNodes[i - 1] : null; } }
        public TreeListNode NextNode { get { int i = Index; return i >= 0 && i + 1 < OwnerNodes.Count ? OwnerNodes[i + 1] : null; } }

        public bool Expanded
        {
            get { return view.IsExpanded; }
            set { if (value) view.Expand(); else view.Collapse(); }
        }

        public bool Selected
        {
            get { return tree != null && tree.Selection.Contains(this); }
            set { if (tree == null) return; if (value) tree.Selection.Add(this); else tree.Selection.Remove(this); }
        }

        public bool Focused { get { return tree != null && tree.FocusedNode == this; } }

        /// <summary>True shows an expand button before any child is added (children come in BeforeExpand).</summary>
        public bool HasChildren
        {
            get { return hasChildren || Nodes.Count > 0; }
            set { hasChildren = value; TreeList.SyncPlaceholder(this); }
        }

        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; view.ImageIndex = value; } }
        public int SelectImageIndex { get { return selectImageIndex; } set { selectImageIndex = value; view.SelectedImageIndex = value; } }
        public int StateImageIndex { get { return stateImageIndex; } set { stateImageIndex = value; view.StateImageIndex = value; } }

        public object this[object columnOrField]
        {
            get { return GetValue(columnOrField); }
            set { SetValue(columnOrField, value); }
        }

        public object GetValue(object column)
        {
            object key = Key(column);
            object v;
            return key != null && values.TryGetValue(key, out v) ? v : null;
        }

        public void SetValue(object column, object value)
        {
            object key = Key(column);
            if (key == null) return;
            values[key] = value;
            if (tree != null) tree.RefreshText(this);
        }

        public string GetDisplayText(object column) { object v = GetValue(column); return v == null ? string.Empty : v.ToString(); }

        /// <summary>Values are kept by column (field name when it has one, else the column's index).</summary>
        object Key(object column)
        {
            if (column is TreeListColumn) return KeyOf((TreeListColumn)column);
            if (column is int) return tree != null && (int)column >= 0 && (int)column < tree.Columns.Count ? KeyOf(tree.Columns[(int)column]) : column;
            if (column is string) { TreeListColumn c = tree == null ? null : tree.Columns.ColumnByFieldName((string)column); return c != null ? KeyOf(c) : ((string)column).ToLowerInvariant(); }
            return column;
        }

        internal static object KeyOf(TreeListColumn c) { return string.IsNullOrEmpty(c.FieldName) ? (object)("#" + c.AbsoluteIndex) : c.FieldName.ToLowerInvariant(); }

        public void ExpandAll() { view.ExpandAll(); }
        public void Collapse() { view.Collapse(); }
        public void Expand() { view.Expand(); }
        public bool HasAsParent(TreeListNode node) { for (TreeListNode p = parent; p != null; p = p.parent) if (p == node) return true; return false; }
        public TreeListNode RootNode { get { TreeListNode n = this; while (n.parent != null) n = n.parent; return n; } }
    }

    public class TreeListNodes : IEnumerable
    {
        readonly TreeList tree;
        readonly TreeListNode owner;
        internal readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }
        public TreeListNode FirstNode { get { return list.Count > 0 ? list[0] : null; } }
        public TreeListNode LastNode { get { return list.Count > 0 ? list[list.Count - 1] : null; } }
        public TreeListNode ParentNode { get { return owner; } }
        public TreeList TreeList { get { return tree; } }
        public int IndexOf(TreeListNode node) { return list.IndexOf(node); }
        public bool Contains(TreeListNode node) { return list.Contains(node); }
        public void Remove(TreeListNode node) { tree.DeleteNode(node); }
        public void Clear() { foreach (TreeListNode n in list.ToArray()) tree.DeleteNode(n); }
        public TreeListNode Add(object[] values) { return tree.AppendNode(values, owner); }
        public IEnumerator GetEnumerator() { return list.ToArray().GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) { return true; }
        public virtual bool CanContinueIteration(TreeListNode node) { return true; }
        public virtual void FinalizeOperation() { }
    }
}

namespace DevExpress.XtraTreeList
{
    using DevExpress.XtraTreeList.Nodes.Operations;

    public enum TreeListState { Regular, Editing, ColumnDragging, ColumnSizing, NodeDragging, NodePressed, Design, IncrementalSearch, MultiSelection }

    public enum HitInfoType { None, Empty, Cell, Button, StateImage, SelectImage, Column, ColumnEdge, RowIndicator, Row, HScrollBar, VScrollBar }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);
    public delegate void BeforeCollapseEventHandler(object sender, BeforeCollapseEventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { CanExpand = true; }
        public bool CanExpand { get; set; }
    }

    public class BeforeCollapseEventArgs : NodeEventArgs
    {
        public BeforeCollapseEventArgs(TreeListNode node) : base(node) { CanCollapse = true; }
        public bool CanCollapse { get; set; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }

    public enum NodeChangeTypeEnum { Add, Remove, Expanded, Collapsed, HasChildren, ImageIndex, SelectImageIndex, StateImageIndex, Tag, User1, User2, User3 }

    public class NodeChangedEventArgs : NodeEventArgs
    {
        public NodeChangedEventArgs(TreeListNode node, NodeChangeTypeEnum changeType) : base(node) { ChangeType = changeType; }
        public NodeChangeTypeEnum ChangeType { get; private set; }
    }

    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node, int index) : base(node) { NodeImageIndex = index; }
        public int NodeImageIndex { get; set; }
    }

    public class GetSelectImageEventArgs : GetStateImageEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, int index, bool focused) : base(node, index) { FocusedNode = focused; }
        public bool FocusedNode { get; private set; }
    }

    public class CustomDrawNodeCellEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance, string cellText) : base(node) { Column = column; Appearance = appearance; CellText = cellText; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string CellText { get; set; }
        public bool Handled { get; set; }
        public Rectangle Bounds { get; internal set; }
        public Graphics Graphics { get; internal set; }
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
        public Point MousePoint { get; internal set; }
    }

    public class TreeListOptionsView
    {
        public TreeListOptionsView() { ShowColumns = true; ShowIndicator = true; ShowHorzLines = true; ShowVertLines = true; ShowButtons = true; ShowRoot = true; }
        public bool ShowColumns { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowVertLines { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowButtons { get; set; }
        public bool ShowRoot { get; set; }
        public bool ShowFocusedFrame { get; set; }
        public bool AutoWidth { get; set; }
        public bool ShowSummaryFooter { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public TreeListOptionsBehavior() { Editable = true; }
        public bool Editable { get; set; }
        public bool AllowExpandOnDblClick { get; set; }
        public bool AutoChangeParent { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
        public bool CloseEditorOnLostFocus { get; set; }
        public bool ExpandNodeOnDrag { get; set; }
        public bool KeepSelectedOnClick { get; set; }
        public bool MoveOnEdit { get; set; }
        public bool ResizeNodes { get; set; }
        public bool DragNodes { get; set; }
        public bool EnableFiltering { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public TreeListOptionsSelection() { EnableAppearanceFocusedCell = true; EnableAppearanceFocusedRow = true; }
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool InvertSelection { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
    }

    public class TreeListAppearanceCollection
    {
        readonly Dictionary<string, AppearanceObject> map = new Dictionary<string, AppearanceObject>();
        AppearanceObject Get(string n) { AppearanceObject a; if (!map.TryGetValue(n, out a)) map[n] = a = new AppearanceObject(); return a; }
        public AppearanceObject Row { get { return Get("Row"); } }
        public AppearanceObject FocusedNode { get { return Get("FocusedNode"); } }
        public AppearanceObject FocusedRow { get { return Get("FocusedRow"); } }
        public AppearanceObject SelectedRow { get { return Get("SelectedRow"); } }
        public AppearanceObject HideSelectionRow { get { return Get("HideSelectionRow"); } }
        public AppearanceObject Empty { get { return Get("Empty"); } }
        public AppearanceObject HeaderPanel { get { return Get("HeaderPanel"); } }
        public AppearanceObject EvenRow { get { return Get("EvenRow"); } }
        public AppearanceObject OddRow { get { return Get("OddRow"); } }
    }

    /// <summary>The selected nodes (the focused node when nothing else is selected).</summary>
    public class TreeListMultiSelection : IEnumerable
    {
        readonly TreeList tree;
        internal readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListMultiSelection(TreeList tree) { this.tree = tree; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }
        public void Add(TreeListNode node) { if (node != null && !list.Contains(node)) { list.Add(node); tree.PaintSelection(node); } }
        public void Remove(TreeListNode node) { if (list.Remove(node)) tree.PaintSelection(node); }
        public void Clear() { TreeListNode[] old = list.ToArray(); list.Clear(); foreach (TreeListNode n in old) tree.PaintSelection(n); }
        public bool Contains(TreeListNode node) { return list.Contains(node); }
        public IEnumerator GetEnumerator() { return list.ToArray().GetEnumerator(); }
    }

    public class TreeListNodesIterator
    {
        readonly TreeList tree;
        internal TreeListNodesIterator(TreeList tree) { this.tree = tree; }
        public void DoOperation(TreeListOperation op) { Walk(tree.Nodes, op); op.FinalizeOperation(); }
        public void DoOperation(TreeListNodes nodes, TreeListOperation op) { Walk(nodes, op); op.FinalizeOperation(); }
        bool Walk(TreeListNodes nodes, TreeListOperation op)
        {
            foreach (TreeListNode n in nodes)
            {
                if (!op.CanContinueIteration(n)) return false;
                op.Execute(n);
                if (op.NeedsVisitChildren(n) && !Walk(n.Nodes, op)) return false;
            }
            return true;
        }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        const string Placeholder = "\u0001";
        int nextId;
        int unboundLoad;
        bool building;
        object dataSource;
        TreeListNode focused;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Selection = new TreeListMultiSelection(this);
            NodesIterator = new TreeListNodesIterator(this);
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsMenu = new TreeListOptionsMenu();
            Appearance = new TreeListAppearanceCollection();
            RepositoryItems = new RepositoryItemCollection();
            HideSelection = false;
            FullRowSelect = true;
            KeyFieldName = "ID";
            ParentFieldName = "ParentID";
            ImageIndexFieldName = string.Empty;
        }

        public new TreeListNodes Nodes { get; private set; }
        public TreeListColumnCollection Columns { get; private set; }
        public TreeListMultiSelection Selection { get; private set; }
        public TreeListNodesIterator NodesIterator { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsMenu OptionsMenu { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        public object RootValue { get; set; }
        public string DataMember { get; set; }
        public object SelectImageList { get { return base.ImageList; } set { base.ImageList = value as ImageList; } }
        public new object StateImageList { get { return base.StateImageList; } set { base.StateImageList = value as ImageList; } }
        public object ToolTipController { get; set; }
        public object LookAndFeel { get; set; }
        public TreeListColumn FocusedColumn { get; set; }
        public TreeListState State { get { return TreeListState.Regular; } }
        public int VisibleNodesCount { get { int n = 0; foreach (TreeNode t in Walk(base.Nodes)) if (t.IsVisible || t.Parent == null || t.Parent.IsExpanded) n++; return n; } }
        public int AllNodesCount { get { int n = 0; foreach (TreeNode t in Walk(base.Nodes)) if (t.Text != Placeholder) n++; return n; } }

        public event BeforeExpandEventHandler BeforeExpand;
        public event NodeEventHandler AfterExpand;
        public event BeforeCollapseEventHandler BeforeCollapse;
        public event NodeEventHandler AfterCollapse;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterFocusNode;
        public event NodeChangedEventHandler NodeChanged;
        public event GetStateImageEventHandler GetStateImage;
        public event GetSelectImageEventHandler GetSelectImage;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event EventHandler NodesReloaded;
        public event EventHandler SelectionChanged;

        // ---- building nodes ----

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) { return AppendNode(nodeData, parentNode, null); }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, FindNodeByID(parentNodeId)); }
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeListNode n = AppendNode(nodeData, parentNodeId);
            n.ImageIndex = imageIndex; n.SelectImageIndex = selectImageIndex; n.StateImageIndex = stateImageIndex;
            return n;
        }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode n = new TreeListNode(this, nextId++);
            n.Tag = tag;
            object[] values = nodeData as object[];
            if (values != null) for (int i = 0; i < values.Length && i < Columns.Count; i++) n.values[TreeListNode.KeyOf(Columns[i])] = values[i];
            else if (nodeData is DataRow) LoadRow(n, (DataRow)nodeData);
            n.parent = parentNode;
            TreeListNodes owner = parentNode == null ? Nodes : parentNode.Nodes;
            owner.list.Add(n);
            TreeNodeCollection place = parentNode == null ? base.Nodes : parentNode.view.Nodes;
            RemovePlaceholder(parentNode);
            place.Add(n.view);
            RefreshText(n);
            if (NodeChanged != null) NodeChanged(this, new NodeChangedEventArgs(n, NodeChangeTypeEnum.Add));
            return n;
        }

        void LoadRow(TreeListNode n, DataRow row)
        {
            foreach (DataColumn c in row.Table.Columns) n.values[c.ColumnName.ToLowerInvariant()] = row[c];
            foreach (TreeListColumn c in Columns) if (!string.IsNullOrEmpty(c.FieldName) && row.Table.Columns.Contains(c.FieldName)) n.values[TreeListNode.KeyOf(c)] = row[c.FieldName];
            if (!string.IsNullOrEmpty(ImageIndexFieldName) && row.Table.Columns.Contains(ImageIndexFieldName) && row[ImageIndexFieldName] != DBNull.Value)
                n.ImageIndex = n.SelectImageIndex = Convert.ToInt32(row[ImageIndexFieldName]);
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            TreeListNodes owner = node.OwnerNodes;
            owner.list.Remove(node);
            Selection.Remove(node);
            if (focused == node || (focused != null && focused.HasAsParent(node))) focused = null;
            node.view.Remove();
            if (node.parent != null) SyncPlaceholder(node.parent);
            if (NodeChanged != null) NodeChanged(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.Remove));
        }

        public void ClearNodes() { BeginUpdate(); try { Nodes.list.Clear(); base.Nodes.Clear(); Selection.list.Clear(); focused = null; } finally { EndUpdate(); } }
        public void BeginUnboundLoad() { unboundLoad++; BeginUpdate(); }
        public void EndUnboundLoad() { if (unboundLoad > 0) unboundLoad--; EndUpdate(); }
        public void BeginInit() { }
        public void EndInit() { if (dataSource != null) LoadFromDataSource(); }
        public void ForceInitialize() { }
        public void RefreshDataSource() { LoadFromDataSource(); }
        public void RefreshNode(TreeListNode node) { if (node != null) RefreshText(node); }
        public void LayoutChanged() { RefreshTexts(); }
        public void ExpandAll() { base.ExpandAll(); }
        public void CollapseAll() { base.CollapseAll(); }
        public void MoveFirst() { if (Nodes.Count > 0) FocusedNode = Nodes[0]; }
        public void MoveLast() { if (Nodes.Count > 0) FocusedNode = Nodes[Nodes.Count - 1]; }
        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }
        public void SelectAll() { foreach (TreeNode t in Walk(base.Nodes)) if (t.Tag is TreeListNode) Selection.Add((TreeListNode)t.Tag); }
        public void ShowPrintPreview() { }
        public void Print() { }

        public TreeListNode FindNodeByID(int id) { foreach (TreeNode t in Walk(base.Nodes)) { TreeListNode n = t.Tag as TreeListNode; if (n != null && n.Id == id) return n; } return null; }
        public TreeListNode FindNodeByKeyID(object key) { foreach (TreeNode t in Walk(base.Nodes)) { TreeListNode n = t.Tag as TreeListNode; if (n != null && Equals(n.GetValue(KeyFieldName), key)) return n; } return null; }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) { foreach (TreeNode t in Walk(base.Nodes)) { TreeListNode n = t.Tag as TreeListNode; if (n != null && Equals(n.GetValue(fieldName), value)) return n; } return null; }

        public DataRow GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Tag as DataRow ?? dataRows(node); }
        DataRow dataRows(TreeListNode node) { DataRow r; return rowOf.TryGetValue(node, out r) ? r : null; }
        readonly Dictionary<TreeListNode, DataRow> rowOf = new Dictionary<TreeListNode, DataRow>();

        // ---- data-bound mode ----

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; LoadFromDataSource(); }
        }

        /// <summary>One node per row; a row whose ParentFieldName value is another row's KeyFieldName value sits under it.</summary>
        void LoadFromDataSource()
        {
            IList list = null;
            if (dataSource != null) { try { list = ListBindingHelper.GetList(dataSource, DataMember ?? string.Empty) as IList; } catch (ArgumentException) { } }
            BeginUpdate();
            try
            {
                ClearNodes();
                rowOf.Clear();
                if (list == null) return;
                if (Columns.Count == 0 && list.Count > 0 && list[0] is DataRowView)
                    foreach (DataColumn c in ((DataRowView)list[0]).Row.Table.Columns)
                        if (c.ColumnName != KeyFieldName && c.ColumnName != ParentFieldName) { TreeListColumn tc = Columns.AddField(c.ColumnName); tc.Visible = true; }
                Dictionary<object, TreeListNode> byKey = new Dictionary<object, TreeListNode>();
                List<KeyValuePair<DataRow, TreeListNode>> pending = new List<KeyValuePair<DataRow, TreeListNode>>();
                foreach (object o in list)
                {
                    DataRow row = o is DataRowView ? ((DataRowView)o).Row : o as DataRow;
                    if (row == null) continue;
                    TreeListNode n = new TreeListNode(this, nextId++);
                    LoadRow(n, row);
                    rowOf[n] = row;
                    object key = row.Table.Columns.Contains(KeyFieldName) ? row[KeyFieldName] : null;
                    if (key != null && key != DBNull.Value && !byKey.ContainsKey(key)) byKey[key] = n;
                    pending.Add(new KeyValuePair<DataRow, TreeListNode>(row, n));
                }
                foreach (KeyValuePair<DataRow, TreeListNode> p in pending)
                {
                    object pk = p.Key.Table.Columns.Contains(ParentFieldName) ? p.Key[ParentFieldName] : null;
                    TreeListNode parent;
                    if (pk == null || pk == DBNull.Value || !byKey.TryGetValue(pk, out parent) || parent == p.Value) parent = null;
                    p.Value.parent = parent;
                }
                foreach (KeyValuePair<DataRow, TreeListNode> p in pending) Attach(p.Value);
            }
            finally { EndUpdate(); }
            if (NodesReloaded != null) NodesReloaded(this, EventArgs.Empty);
        }

        void Attach(TreeListNode n)
        {
            if (n.view.TreeView != null) return;
            if (n.parent != null) { if (n.parent.HasAsParent(n)) n.parent = null; else Attach(n.parent); }
            (n.parent == null ? Nodes : n.parent.Nodes).list.Add(n);
            (n.parent == null ? base.Nodes : n.parent.view.Nodes).Add(n.view);
            RefreshText(n);
        }

        // ---- showing ----

        internal void RefreshTexts() { foreach (TreeNode t in Walk(base.Nodes)) if (t.Tag is TreeListNode) RefreshText((TreeListNode)t.Tag); }

        internal void RefreshText(TreeListNode n)
        {
            List<TreeListColumn> shown = new List<TreeListColumn>();
            foreach (TreeListColumn c in Columns) if (c.Visible) shown.Add(c);
            shown.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            if (shown.Count == 0 && Columns.Count > 0) shown.Add(Columns[0]);
            List<string> parts = new List<string>();
            foreach (TreeListColumn c in shown)
            {
                object v = n.GetValue(c);
                string text = v == null || v == DBNull.Value ? string.Empty : c.ColumnEdit != null ? c.ColumnEdit.GetDisplayText(v) : v.ToString();
                if (CustomDrawNodeCell != null)
                {
                    AppearanceObject a = new AppearanceObject();
                    CustomDrawNodeCellEventArgs e = new CustomDrawNodeCellEventArgs(n, c, a, text);
                    CustomDrawNodeCell(this, e);
                    text = e.CellText;
                    if (a.Options.UseBackColor) n.view.BackColor = a.BackColor;
                    if (a.Options.UseForeColor) n.view.ForeColor = a.ForeColor;
                    if (a.Options.UseFont) n.view.NodeFont = a.Font;
                }
                parts.Add(text);
            }
            n.view.Text = string.Join("  ", parts.ToArray());
            if (GetStateImage != null)
            {
                GetStateImageEventArgs e = new GetStateImageEventArgs(n, n.StateImageIndex);
                GetStateImage(this, e);
                n.view.StateImageIndex = e.NodeImageIndex;
            }
            if (GetSelectImage != null)
            {
                GetSelectImageEventArgs e = new GetSelectImageEventArgs(n, n.ImageIndex, n == focused);
                GetSelectImage(this, e);
                n.view.ImageIndex = n.view.SelectedImageIndex = e.NodeImageIndex;
            }
            SyncPlaceholder(n);
        }

        internal void SyncPlaceholder(TreeListNode n)
        {
            if (n == null) return;
            bool wants = n.HasChildren && n.Nodes.Count == 0;
            bool has = n.view.Nodes.Count == 1 && n.view.Nodes[0].Text == Placeholder && !(n.view.Nodes[0].Tag is TreeListNode);
            if (wants && !has) n.view.Nodes.Add(new TreeNode(Placeholder));
            if (!wants && has) n.view.Nodes.RemoveAt(0);
        }

        void RemovePlaceholder(TreeListNode n)
        {
            if (n == null) return;
            if (n.view.Nodes.Count == 1 && n.view.Nodes[0].Text == Placeholder && !(n.view.Nodes[0].Tag is TreeListNode)) n.view.Nodes.RemoveAt(0);
        }

        internal void PaintSelection(TreeListNode n)
        {
            bool on = Selection.Contains(n);
            n.view.BackColor = on ? SystemColors.Highlight : Color.Empty;
            n.view.ForeColor = on ? SystemColors.HighlightText : Color.Empty;
            if (!on) RefreshText(n);
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        static IEnumerable<TreeNode> Walk(TreeNodeCollection nodes)
        {
            foreach (TreeNode t in nodes)
            {
                yield return t;
                foreach (TreeNode c in Walk(t.Nodes)) yield return c;
            }
        }

        // ---- focus and events ----

        public TreeListNode FocusedNode
        {
            get { return focused; }
            set
            {
                if (value == focused) return;
                if (value == null) { SetFocused(null); base.SelectedNode = null; return; }
                if (value.view.TreeView == this) base.SelectedNode = value.view;
                if (focused != value) SetFocused(value);
            }
        }

        void SetFocused(TreeListNode n)
        {
            TreeListNode old = focused;
            focused = n;
            if (!OptionsSelection.MultiSelect || (Control.ModifierKeys & Keys.Control) == 0) { Selection.list.Clear(); }
            if (n != null && !Selection.Contains(n)) Selection.list.Add(n);
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, n));
            if (n != null && AfterFocusNode != null) AfterFocusNode(this, new NodeEventArgs(n));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            TreeListNode n = e.Node == null ? null : e.Node.Tag as TreeListNode;
            if (n != focused) SetFocused(n);
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            TreeListNode n = e.Node.Tag as TreeListNode;
            if (n == null || BeforeExpand == null) return;
            BeforeExpandEventArgs a = new BeforeExpandEventArgs(n);
            BeforeExpand(this, a);
            e.Cancel = !a.CanExpand;
            if (n.Nodes.Count > 0) RemovePlaceholder(n);
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            TreeListNode n = e.Node.Tag as TreeListNode;
            if (n != null && AfterExpand != null) AfterExpand(this, new NodeEventArgs(n));
        }

        protected override void OnBeforeCollapse(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCollapse(e);
            TreeListNode n = e.Node.Tag as TreeListNode;
            if (n == null || BeforeCollapse == null) return;
            BeforeCollapseEventArgs a = new BeforeCollapseEventArgs(n);
            BeforeCollapse(this, a);
            e.Cancel = !a.CanCollapse;
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            TreeListNode n = e.Node.Tag as TreeListNode;
            if (n != null && AfterCollapse != null) AfterCollapse(this, new NodeEventArgs(n));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeNode t = base.GetNodeAt(e.Location);
            if (t != null && t.Tag is TreeListNode && e.Button == MouseButtons.Right) base.SelectedNode = t;
            base.OnMouseDown(e);
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            TreeListHitInfo hi = new TreeListHitInfo();
            hi.MousePoint = pt;
            TreeViewHitTestInfo t = HitTest(pt);
            hi.Node = t.Node == null ? null : t.Node.Tag as TreeListNode;
            hi.Column = Columns.Count > 0 ? Columns[0] : null;
            switch (t.Location)
            {
                case TreeViewHitTestLocations.StateImage: hi.HitInfoType = HitInfoType.StateImage; break;
                case TreeViewHitTestLocations.Image: hi.HitInfoType = HitInfoType.SelectImage; break;
                case TreeViewHitTestLocations.PlusMinus: hi.HitInfoType = HitInfoType.Button; break;
                case TreeViewHitTestLocations.Label: hi.HitInfoType = HitInfoType.Cell; break;
                case TreeViewHitTestLocations.RightOfLabel:
                case TreeViewHitTestLocations.Indent: hi.HitInfoType = hi.Node != null ? HitInfoType.Row : HitInfoType.Empty; break;
                default: hi.HitInfoType = hi.Node != null ? HitInfoType.Row : HitInfoType.Empty; break;
            }
            return hi;
        }

        public TreeListNode GetNodeAt(int x, int y) { TreeNode t = base.GetNodeAt(x, y); return t == null ? null : t.Tag as TreeListNode; }
        public new TreeListNode GetNodeAt(Point pt) { return GetNodeAt(pt.X, pt.Y); }
    }
}
