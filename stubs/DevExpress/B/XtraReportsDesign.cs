// Stand-in for the DevExpress WinForms suite (XtraReports end-user designer): the design panel lists the opened
// report's bands and controls as a tree; the property grid edits the selected one; SaveReport writes the layout.
// Written from the callers in this repository; only the members they use.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Design
{
    /// <summary>The data context the designer offers for binding (the report's data source).</summary>
    public class XRDesignDataContext
    {
        public XRDesignDataContext(object dataSource) { DataSource = dataSource; }
        public object DataSource { get; private set; }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    public class DesignerLoadedEventArgs : EventArgs
    {
        public DesignerLoadedEventArgs(IDesignerHost designerHost) { DesignerHost = designerHost; }
        public IDesignerHost DesignerHost { get; private set; }
    }

    public class XRDesignPanel : Panel
    {
        readonly TreeView tree = new TreeView();
        public XRDesignPanel() { tree.Dock = DockStyle.Fill; tree.HideSelection = false; Controls.Add(tree); tree.AfterSelect += delegate { if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty); }; }
        public XtraReport Report { get; private set; }
        public string FileName { get; set; }
        public object SelectedObject { get { return tree.SelectedNode == null ? (object)Report : tree.SelectedNode.Tag; } }
        public event EventHandler SelectionChanged;

        public void OpenReport(XtraReport report)
        {
            Report = report;
            tree.Nodes.Clear();
            if (report == null) return;
            TreeNode root = new TreeNode(report.Name ?? "Report") { Tag = report };
            foreach (Band b in report.Bands) root.Nodes.Add(Node(b));
            tree.Nodes.Add(root);
            root.ExpandAll();
            report.RaiseDesignerLoaded(new DesignerLoadedEventArgs(null));
        }

        static TreeNode Node(XRControl c)
        {
            TreeNode n = new TreeNode((c.Name ?? c.GetType().Name) + (string.IsNullOrEmpty(c.Text) ? string.Empty : ": " + c.Text)) { Tag = c };
            if (c is XRTable) foreach (XRControl r in ((XRTable)c).Rows) n.Nodes.Add(Node(r));
            if (c is XRTableRow) foreach (XRControl cell in ((XRTableRow)c).Cells) n.Nodes.Add(Node(cell));
            foreach (XRControl child in c.Controls) n.Nodes.Add(Node(child));
            return n;
        }

        public void OpenReport(string fileName) { OpenReport(XtraReport.FromFile(fileName, true)); FileName = fileName; }
        public void SaveReport() { if (Report != null && !string.IsNullOrEmpty(FileName)) Report.SaveLayout(FileName); }
        public void SaveReport(string fileName) { FileName = fileName; SaveReport(); }
        public void CloseReport() { Report = null; tree.Nodes.Clear(); }
    }

    public class XRDesignPropertyGrid : PropertyGrid
    {
        XRDesignPanel panel;
        public XRDesignPanel XRDesignPanel
        {
            get { return panel; }
            set
            {
                if (panel != null) panel.SelectionChanged -= OnSelection;
                panel = value;
                if (panel != null) { panel.SelectionChanged += OnSelection; SelectedObject = panel.SelectedObject; }
            }
        }
        void OnSelection(object sender, EventArgs e) { SelectedObject = panel.SelectedObject; }
    }

    /// <summary>The tool box beside the designer (a navigation pane of control kinds).</summary>
    public class XRDesignToolBox : DevExpress.XtraNavBar.NavBarControl
    {
        public XRDesignPanel XRDesignPanel { get; set; }
    }
}
