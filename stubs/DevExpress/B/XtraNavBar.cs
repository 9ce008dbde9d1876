// Stand-in for the DevExpress WinForms suite (XtraNavBar): a navigation pane of groups stacked top-down. Each group
// has a header button that expands or collapses it and shows either its links (clicking one raises LinkClicked)
// or a control container. Written from the callers in this repository; only the members they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>A named look of the navigation pane (only the name is kept).</summary>
    public class BaseViewInfoRegistrator
    {
        public BaseViewInfoRegistrator() { ViewName = GetType().Name.Replace("ViewInfoRegistrator", string.Empty); }
        public BaseViewInfoRegistrator(string name) { ViewName = name; }
        public string ViewName { get; protected set; }
    }

    public class VSToolBoxViewInfoRegistrator : BaseViewInfoRegistrator { public VSToolBoxViewInfoRegistrator() : base("VSToolBoxView") { } }
}

namespace DevExpress.XtraNavBar
{
    using DevExpress.XtraNavBar.ViewInfo;

    public enum NavBarGroupStyle { Default, SmallIconsText, LargeIconsText, SmallIconsList, LargeIconsList, ControlContainer }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);
    public delegate void NavBarGroupCancelEventHandler(object sender, NavBarGroupCancelEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; private set; }
    }

    public class NavBarGroupCancelEventArgs : NavBarGroupEventArgs
    {
        public NavBarGroupCancelEventArgs(NavBarGroup group) : base(group) { }
        public bool Cancel { get; set; }
    }

    public class NavElement : Component
    {
        string caption = string.Empty;
        bool visible = true;
        int smallImageIndex = -1, largeImageIndex = -1;
        internal NavBarControl nav;
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject()); } }
        AppearanceObject appearance;
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Changed(); } }
        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; Changed(); if (VisibleChanged != null) VisibleChanged(this, EventArgs.Empty); } }
        public int SmallImageIndex { get { return smallImageIndex; } set { smallImageIndex = value; Changed(); } }
        public int LargeImageIndex { get { return largeImageIndex; } set { largeImageIndex = value; Changed(); } }
        public event EventHandler VisibleChanged;
        internal void Changed() { if (nav != null) nav.Rebuild(); }
        public override string ToString() { return Caption; }
    }

    public class NavBarItem : NavElement
    {
        bool enabled = true;
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        internal void RaiseClicked(NavBarItemLink link)
        {
            if (LinkPressed != null) LinkPressed(nav, new NavBarLinkEventArgs(link));
            if (LinkClicked != null) LinkClicked(nav, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item, NavBarGroup group) { Item = item; Group = group; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; private set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get { return Item.Visible; } }
        public NavBarControl NavBar { get { return Group == null ? null : Group.NavBar; } }
    }

    public class NavLinkCollection : IEnumerable
    {
        readonly NavBarGroup group;
        internal readonly List<NavBarItemLink> list = new List<NavBarItemLink>();
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public int Count { get { return list.Count; } }
        public NavBarItemLink this[int index] { get { return list[index]; } }
        public NavBarItemLink Add(NavBarItem item)
        {
            if (group.nav != null) group.nav.Items.Add(item);
            NavBarItemLink l = new NavBarItemLink(item, group);
            list.Add(l);
            group.Changed();
            return l;
        }
        public void AddRange(NavBarItemLink[] links) { foreach (NavBarItemLink l in links) Add(l.Item); }
        public void Remove(NavBarItemLink link) { list.Remove(link); group.Changed(); }
        public void Clear() { list.Clear(); group.Changed(); }
        public IEnumerator GetEnumerator() { return list.ToArray().GetEnumerator(); }
    }

    /// <summary>The client area of a group whose style is ControlContainer.</summary>
    [ToolboxItem(false)]
    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { Height = 100; }
        public NavBarControl OwnerBar { get; internal set; }
    }

    public class NavBarGroup : NavElement
    {
        bool expanded = true;
        NavBarGroupStyle style;
        int clientHeight = -1;
        NavBarGroupControlContainer container;

        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }

        public NavLinkCollection ItemLinks { get; private set; }
        public NavBarControl NavBar { get { return nav; } }
        public bool Expanded { get { return expanded; } set { if (expanded == value) return; expanded = value; Changed(); } }
        public NavBarGroupStyle GroupStyle { get { return style; } set { style = value; Changed(); } }
        public int GroupClientHeight { get { return clientHeight; } set { clientHeight = value; Changed(); } }
        public int TopVisibleLinkIndex { get; set; }

        public NavBarGroupControlContainer ControlContainer
        {
            get { if (container == null) { container = new NavBarGroupControlContainer(); container.OwnerBar = nav; } return container; }
            set { container = value; Changed(); }
        }

        public NavBarItemLink AddItem() { NavBarItem i = new NavBarItem(); return ItemLinks.Add(i); }
    }

    public class NavBarGroupCollection : CollectionBase
    {
        readonly NavBarControl nav;
        internal NavBarGroupCollection(NavBarControl nav) { this.nav = nav; }
        public NavBarGroup this[int index] { get { return (NavBarGroup)List[index]; } }
        public NavBarGroup this[string name] { get { foreach (NavBarGroup g in List) if (g.Name == name) return g; return null; } }
        public NavBarGroup Add() { NavBarGroup g = new NavBarGroup(); Add(g); return g; }
        public int Add(NavBarGroup group) { int i = List.IndexOf(group); return i >= 0 ? i : List.Add(group); }
        public void AddRange(NavBarGroup[] groups) { foreach (NavBarGroup g in groups) Add(g); }
        public void Remove(NavBarGroup group) { List.Remove(group); }
        public int IndexOf(NavBarGroup group) { return List.IndexOf(group); }
        protected override void OnInsertComplete(int index, object value) { NavBarGroup g = (NavBarGroup)value; g.nav = nav; foreach (NavBarItemLink l in g.ItemLinks) nav.Items.Add(l.Item); nav.Rebuild(); }
        protected override void OnRemoveComplete(int index, object value) { ((NavBarGroup)value).nav = null; nav.Rebuild(); }
        protected override void OnClearComplete() { nav.Rebuild(); }
    }

    public class NavItemCollection : CollectionBase
    {
        readonly NavBarControl nav;
        internal NavItemCollection(NavBarControl nav) { this.nav = nav; }
        public NavBarItem this[int index] { get { return (NavBarItem)List[index]; } }
        public NavBarItem Add() { NavBarItem i = new NavBarItem(); Add(i); return i; }
        public int Add(NavBarItem item) { int i = List.IndexOf(item); return i >= 0 ? i : List.Add(item); }
        public void AddRange(NavBarItem[] items) { foreach (NavBarItem i in items) Add(i); }
        public void Remove(NavBarItem item) { List.Remove(item); }
        protected override void OnInsertComplete(int index, object value) { ((NavBarItem)value).nav = nav; }
    }

    public class NavBarViewCollection : List<BaseViewInfoRegistrator>
    {
        public BaseViewInfoRegistrator this[string name] { get { return Find(v => v.ViewName == name); } }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; }
        public bool ShowOverflowPanel { get; set; }
    }

    public class NavBarAppearances
    {
        readonly Dictionary<string, AppearanceObject> map = new Dictionary<string, AppearanceObject>();
        AppearanceObject Get(string n) { AppearanceObject a; if (!map.TryGetValue(n, out a)) map[n] = a = new AppearanceObject(); return a; }
        public AppearanceObject Background { get { return Get("Background"); } }
        public AppearanceObject Button { get { return Get("Button"); } }
        public AppearanceObject GroupBackground { get { return Get("GroupBackground"); } }
        public AppearanceObject GroupHeader { get { return Get("GroupHeader"); } }
        public AppearanceObject Item { get { return Get("Item"); } }
        public AppearanceObject ItemDisabled { get { return Get("ItemDisabled"); } }
        public AppearanceObject ItemPressed { get { return Get("ItemPressed"); } }
        public AppearanceObject ItemHotTracked { get { return Get("ItemHotTracked"); } }
        public AppearanceObject NavigationPaneHeader { get { return Get("NavigationPaneHeader"); } }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        NavBarGroup activeGroup;
        int init;
        BaseViewInfoRegistrator view;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavItemCollection(this);
            OptionsNavPane = new NavPaneOptions();
            Appearance = new NavBarAppearances();
            LookAndFeel = new UserLookAndFeel(this);
            AvailableNavBarViews = new NavBarViewCollection();
            foreach (string n in new[] { "BaseView", "FlatView", "Office1View", "Office2View", "Office3View", "VSToolBoxView", "AdvExplorerBarView", "ExplorerBarView", "UltraFlatExplorerBarView", "XP1View", "XP2View", "XPExplorerBarView", "NavigationPane", "SkinExplorerBarView", "SkinNavigationPane" })
                AvailableNavBarViews.Add(new BaseViewInfoRegistrator(n));
            AutoScroll = true;
            BackColor = SystemColors.Window;
            PaintStyleName = "Default";
        }

        public NavBarGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; private set; }
        public NavPaneOptions OptionsNavPane { get; private set; }
        public NavBarAppearances Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public NavBarViewCollection AvailableNavBarViews { get; private set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public string PaintStyleName { get; set; }
        public string ContentButtonHint { get; set; }
        public bool AllowSelectedLink { get; set; }
        public Cursor HotTrackedItemCursor { get; set; }
        public NavBarItemLink SelectedLink { get; set; }
        public BaseViewInfoRegistrator View { get { return view; } set { view = value; } }
        public string ViewName { get { return view == null ? PaintStyleName : view.ViewName; } }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarGroupEventHandler ActiveGroupChanged;
        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                if (activeGroup == value) return;
                activeGroup = value;
                if (value != null && !value.Expanded) value.Expanded = true;
                if (ActiveGroupChanged != null) ActiveGroupChanged(this, new NavBarGroupEventArgs(value));
            }
        }

        public void ResetStyles() { }
        public void BeginInit() { init++; }
        public void EndInit() { if (init > 0) init--; Rebuild(); }
        public void BeginUpdate() { init++; }
        public void EndUpdate() { EndInit(); }

        Image Glyph(int index) { return index < 0 || SmallImages == null ? null : ImageCollection.GetImageListImage(SmallImages, index); }

        /// <summary>Lays the visible groups out from the top: header button, then links or the control container.</summary>
        internal void Rebuild()
        {
            if (init > 0) return;
            SuspendLayout();
            try
            {
                foreach (Control c in new ArrayList(Controls)) { if (!(c is NavBarGroupControlContainer)) c.Dispose(); else Controls.Remove(c); }
                List<Control> stack = new List<Control>();
                foreach (NavBarGroup g in Groups)
                {
                    if (!g.Visible) continue;
                    Button header = new Button();
                    header.Text = g.Caption;
                    header.TextAlign = ContentAlignment.MiddleLeft;
                    header.FlatStyle = FlatStyle.Flat;
                    header.Height = 24;
                    header.Dock = DockStyle.Top;
                    header.Image = Glyph(g.SmallImageIndex);
                    header.ImageAlign = ContentAlignment.MiddleLeft;
                    header.TextImageRelation = TextImageRelation.ImageBeforeText;
                    NavBarGroup group = g;
                    header.Click += delegate
                    {
                        group.Expanded = !group.Expanded;
                        if (group.Expanded && GroupExpanded != null) GroupExpanded(this, new NavBarGroupEventArgs(group));
                        if (!group.Expanded && GroupCollapsed != null) GroupCollapsed(this, new NavBarGroupEventArgs(group));
                        ActiveGroup = group;
                    };
                    stack.Add(header);
                    if (!g.Expanded) continue;
                    if (g.GroupStyle == NavBarGroupStyle.ControlContainer)
                    {
                        NavBarGroupControlContainer cc = g.ControlContainer;
                        cc.OwnerBar = this;
                        cc.Dock = DockStyle.Top;
                        if (g.GroupClientHeight > 0) cc.Height = g.GroupClientHeight;
                        stack.Add(cc);
                        continue;
                    }
                    FlowLayoutPanel links = new FlowLayoutPanel();
                    links.FlowDirection = FlowDirection.TopDown;
                    links.WrapContents = false;
                    links.AutoSize = true;
                    links.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    links.Dock = DockStyle.Top;
                    links.Padding = new Padding(8, 2, 2, 4);
                    foreach (NavBarItemLink l in g.ItemLinks)
                    {
                        if (!l.Item.Visible) continue;
                        LinkLabel ll = new LinkLabel();
                        ll.Text = l.Item.Caption;
                        ll.AutoSize = true;
                        ll.Enabled = l.Item.Enabled;
                        Image img = Glyph(l.Item.SmallImageIndex);
                        if (img != null) { ll.Image = img; ll.ImageAlign = ContentAlignment.MiddleLeft; ll.Padding = new Padding(img.Width + 2, 0, 0, 0); ll.AutoSize = true; }
                        NavBarItemLink link = l;
                        ll.LinkClicked += delegate { OnLinkClicked(link); };
                        links.Controls.Add(ll);
                    }
                    stack.Add(links);
                }
                // Docked controls stack from the last added, so add them in reverse to keep the order.
                for (int i = stack.Count - 1; i >= 0; i--) Controls.Add(stack[i]);
            }
            finally { ResumeLayout(true); }
        }

        void OnLinkClicked(NavBarItemLink link)
        {
            if (AllowSelectedLink) SelectedLink = link;
            link.Item.RaiseClicked(link);
            if (LinkPressed != null) LinkPressed(this, new NavBarLinkEventArgs(link));
            if (LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(link));
        }
    }
}
