// Stand-in for the DevExpress WinForms suite (XtraBars.Docking): dock panels are WinForms panels docked on
// an edge of the manager's form while visible; closing one hides it and raises ClosedPanel.
// Written from the callers in this repository; only the members they use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; private set; }
    }

    public class DockPanelOptions
    {
        public bool AllowDockBottom { get; set; }
        public bool AllowDockFill { get; set; }
        public bool AllowDockLeft { get; set; }
        public bool AllowDockRight { get; set; }
        public bool AllowDockTop { get; set; }
        public bool AllowFloating { get; set; }
        public bool FloatOnDblClick { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowAutoHideButton { get; set; }
    }

    public class DockPanelCollection : List<DockPanel>
    {
        public DockPanel this[string name] { get { return Find(p => p.Name == name); } }
    }

    public class DockManager : Component, ISupportInitialize
    {
        Control form;
        public DockManager() { HiddenPanels = new DockPanelCollection(); RootPanels = new DockPanelCollection(); Panels = new DockPanelCollection(); TopZIndexControls = new List<string>(); }
        public DockManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public Control Form { get { return form; } set { form = value; foreach (DockPanel p in Panels) p.Place(); } }
        public DockPanelCollection HiddenPanels { get; private set; }
        public DockPanelCollection RootPanels { get; private set; }
        public DockPanelCollection Panels { get; private set; }
        public List<string> TopZIndexControls { get; private set; }
        public object Images { get; set; }
        public DockPanel AddPanel(DockingStyle dock) { DockPanel p = new DockPanel(); p.Dock = dock; Register(p); p.Visibility = DockVisibility.Visible; return p; }
        internal void Register(DockPanel p) { if (!Panels.Contains(p)) { Panels.Add(p); p.manager = this; } }
        public void BeginInit() { }
        public void EndInit()
        {
            foreach (DockPanel p in HiddenPanels) Register(p);
            foreach (DockPanel p in RootPanels) Register(p);
            foreach (DockPanel p in Panels) p.Place();
        }
    }

    /// <summary>The client area of a dock panel.</summary>
    [ToolboxItem(false)]
    public class ControlContainer : Panel
    {
        public ControlContainer() { base.Dock = DockStyle.Fill; }
    }

    [ToolboxItem(false)]
    public class DockPanel : Panel
    {
        internal DockManager manager;
        DockingStyle dock = DockingStyle.Float;
        DockVisibility visibility = DockVisibility.Visible;

        public DockPanel() { Options = new DockPanelOptions(); base.Visible = false; }
        public DockPanelOptions Options { get; private set; }
        public Guid ID { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockManager DockManager { get { return manager; } }
        public ControlContainer ControlContainer { get { foreach (Control c in Controls) if (c is ControlContainer) return (ControlContainer)c; return null; } }
        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelEventHandler ClosingPanel;
        public event EventHandler VisibilityChanged;

        public new DockingStyle Dock { get { return dock; } set { dock = value; Place(); } }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                visibility = value;
                Place();
                if (VisibilityChanged != null) VisibilityChanged(this, EventArgs.Empty);
            }
        }

        public new void Show() { Visibility = DockVisibility.Visible; }

        /// <summary>Controls put on the panel go into its client area when it has one.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ControlContainer cc = ControlContainer;
            if (cc != null && !(e.Control is ControlContainer)) { Controls.Remove(e.Control); cc.Controls.Add(e.Control); }
        }

        public void Close()
        {
            if (ClosingPanel != null) ClosingPanel(this, new DockPanelEventArgs(this));
            Visibility = DockVisibility.Hidden;
            if (ClosedPanel != null) ClosedPanel(this, new DockPanelEventArgs(this));
        }

        /// <summary>A visible panel stands on its edge of the form; hidden and auto-hidden panels are off the form.</summary>
        internal void Place()
        {
            Control form = manager == null ? null : manager.Form;
            bool on = visibility == DockVisibility.Visible && form != null;
            if (on)
            {
                base.Dock = dock == DockingStyle.Top ? DockStyle.Top : dock == DockingStyle.Bottom ? DockStyle.Bottom : dock == DockingStyle.Left ? DockStyle.Left
                    : dock == DockingStyle.Right ? DockStyle.Right : dock == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
                if (Parent != form) { form.Controls.Add(this); SendToBack(); }
            }
            base.Visible = on;
        }
    }

}
