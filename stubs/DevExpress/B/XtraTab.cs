// Stand-in for the DevExpress WinForms suite (XtraTab): XtraTabControl is a WinForms TabControl whose pages can be
// hidden (PageVisible) while keeping their place; switching pages raises SelectedPageChanging/SelectedPageChanged.
// Written from the callers in this repository; only the members they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public class PageAppearance
    {
        public PageAppearance() { Header = new AppearanceObject(); HeaderActive = new AppearanceObject(); PageClient = new AppearanceObject(); }
        public AppearanceObject Header { get; private set; }
        public AppearanceObject HeaderActive { get; private set; }
        public AppearanceObject PageClient { get; private set; }
    }

    /// <summary>All pages of the control in order, the hidden ones included.</summary>
    public class XtraTabPageCollection : IEnumerable
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> list = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public XtraTabPage this[int index] { get { return list[index]; } }
        public XtraTabPage Add() { XtraTabPage p = new XtraTabPage(); Add(p); return p; }
        public XtraTabPage Add(string text) { XtraTabPage p = new XtraTabPage(); p.Text = text; Add(p); return p; }
        public void Add(XtraTabPage page) { Insert(list.Count, page); }
        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) Add(p); }
        public void Insert(int index, XtraTabPage page)
        {
            if (list.Contains(page)) return;
            list.Insert(Math.Min(index, list.Count), page);
            page.owner = owner;
            owner.Sync();
        }
        public void Remove(XtraTabPage page)
        {
            if (!list.Remove(page)) return;
            owner.RemoveShown(page);
            page.owner = null;
        }
        public void RemoveAt(int index) { Remove(list[index]); }
        public void Clear() { foreach (XtraTabPage p in list.ToArray()) Remove(p); }
        public bool Contains(XtraTabPage page) { return list.Contains(page); }
        public int IndexOf(XtraTabPage page) { return list.IndexOf(page); }
        public IEnumerator GetEnumerator() { return list.ToArray().GetEnumerator(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        readonly XtraTabPageCollection pages;
        XtraTabPage current;
        bool syncing;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        Size headerSize;

        public XtraTabControl() { pages = new XtraTabPageCollection(this); Appearance = new AppearanceObject(); AppearancePage = new PageAppearance(); }

        public new XtraTabPageCollection TabPages { get { return pages; } }
        public new AppearanceObject Appearance { get; private set; }
        public PageAppearance AppearancePage { get; private set; }
        public object Images { get; set; }
        public object LookAndFeel { get; set; }
        public object HeaderLocation { get; set; }
        public object HeaderOrientation { get; set; }
        public object ClosePageButtonShowMode { get; set; }
        public object PageImagePosition { get; set; }
        public DefaultBoolean MultiLine { get { return base.Multiline ? DefaultBoolean.True : DefaultBoolean.Default; } set { base.Multiline = value == DefaultBoolean.True; } }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        /// <summary>False hides the page headers (the pages are switched from code).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    if (headerSize.IsEmpty) headerSize = ItemSize;
                    base.Appearance = TabAppearance.FlatButtons;
                    SizeMode = TabSizeMode.Fixed;
                    ItemSize = new Size(0, 1);
                }
                else if (!headerSize.IsEmpty)
                {
                    base.Appearance = TabAppearance.Normal;
                    SizeMode = TabSizeMode.Normal;
                    ItemSize = headerSize;
                }
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return base.SelectedTab as XtraTabPage; }
            set { if (value != null && value.PageVisible && base.TabPages.Contains(value)) base.SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return pages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < pages.Count) SelectedTabPage = pages[value]; }
        }

        public int FirstVisiblePageIndex { get { for (int i = 0; i < pages.Count; i++) if (pages[i].PageVisible) return i; return -1; } }

        public void BeginInit() { }
        public void EndInit()
        {
            foreach (XtraTabPage p in pages.list)
            {
                AppearanceObject a = p.Appearance.PageClient.Options.UseBackColor ? p.Appearance.PageClient : AppearancePage.PageClient.Options.UseBackColor ? AppearancePage.PageClient : null;
                if (a != null) { p.UseVisualStyleBackColor = false; p.BackColor = a.BackColor; }
            }
            Sync();
        }

        /// <summary>Shows exactly the visible pages, in the collection's order.</summary>
        internal void Sync()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                XtraTabPage keep = SelectedTabPage;
                int at = 0;
                foreach (XtraTabPage p in pages.list)
                {
                    if (!p.PageVisible) { RemoveShown(p); continue; }
                    int i = base.TabPages.IndexOf(p);
                    if (i != at)
                    {
                        if (i >= 0) base.TabPages.Remove(p);
                        base.TabPages.Insert(at, p);
                    }
                    at++;
                }
                if (keep != null && base.TabPages.Contains(keep) && base.SelectedTab != keep) base.SelectedTab = keep;
            }
            finally { syncing = false; }
            RaiseChanged();
        }

        internal void RemoveShown(XtraTabPage p) { if (base.TabPages.Contains(p)) base.TabPages.Remove(p); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage p = e.Control as XtraTabPage;
            if (p != null && !pages.Contains(p) && !syncing) pages.Add(p);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || SelectedPageChanging == null) return;
            TabPageChangingEventArgs a = new TabPageChangingEventArgs(current, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, a);
            e.Cancel = a.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) RaiseChanged();
        }

        void RaiseChanged()
        {
            XtraTabPage now = SelectedTabPage;
            if (now == current) return;
            XtraTabPage prev = current;
            current = now;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, now));
        }
    }

    [ToolboxItem(false)]
    public class XtraTabPage : TabPage
    {
        internal XtraTabControl owner;
        bool pageVisible = true;
        public XtraTabPage() { Appearance = new PageAppearance(); UseVisualStyleBackColor = true; }
        public XtraTabControl TabControl { get { return owner ?? Parent as XtraTabControl; } }
        public new PageAppearance Appearance { get; private set; }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        public Image Image { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        public bool PageVisible
        {
            get { return pageVisible; }
            set { if (pageVisible == value) return; pageVisible = value; if (TabControl != null) TabControl.Sync(); }
        }
    }
}
