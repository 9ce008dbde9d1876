// Stand-in for the DevExpress WinForms suite (XtraBars): the bar manager, its bars and items become
// WinForms menus, tool strips, status strips and context menus; clicking an item raises ItemClick.
// Written from the callers in this repository; only the members they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    public enum BarStaticItemSize { None, Content, Spring }

    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Keys key1, Keys key2) { Key = key1; SecondKey = key2; }
        public Keys Key { get; private set; }
        public Keys SecondKey { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public override string ToString() { return IsExist ? GetKeyDisplayText(Key) + (SecondKey != Keys.None ? ", " + GetKeyDisplayText(SecondKey) : string.Empty) : string.Empty; }
        protected virtual string GetKeyDisplayText(Keys key) { return new KeysConverter().ConvertToString(key); }
    }

    public class BarManagerCategory
    {
        public BarManagerCategory() { Guid = Guid.NewGuid(); }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
        public bool Visible { get; set; }
        public override string ToString() { return Name; }
    }

    public class BarManagerCategoryCollection : List<BarManagerCategory>
    {
        public BarManagerCategory this[string name] { get { return Find(c => c.Name == name); } }
    }

    /// <summary>What the designer records for a link: the item, whether a group starts before it, and user-defined looks.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup) { UserDefine = userDefine; UserCaption = caption; Visible = visible; Width = width; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, object image, BarItemPaintStyle paintStyle)
            : this(userDefine, item, caption, beginGroup, visible, mostRecentlyUsed, width) { PaintStyle = paintStyle; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string UserCaption { get; set; }
        public int Width { get; set; }
        bool visible = true;
        public bool Visible { get { return visible; } set { visible = value; } }
    }

    /// <summary>Designer list of links: every entry added becomes a link of its owner.</summary>
    public class LinksInfo : CollectionBase
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public LinkPersistInfo this[int index] { get { return (LinkPersistInfo)List[index]; } }
        public int Add(LinkPersistInfo info) { return List.Add(info); }
        public void AddRange(LinkPersistInfo[] infos) { foreach (LinkPersistInfo i in infos) Add(i); }
        protected override void OnInsertComplete(int index, object value)
        {
            LinkPersistInfo info = (LinkPersistInfo)value;
            if (info.Item == null) return;
            BarItemLink link = links.Add(info.Item);
            link.BeginGroup = info.BeginGroup;
            link.Visible = info.Visible;
            if ((info.UserDefine & BarLinkUserDefines.PaintStyle) != 0) link.UserPaintStyle = info.PaintStyle;
            if ((info.UserDefine & BarLinkUserDefines.Caption) != 0) link.UserCaption = info.UserCaption;
            if ((info.UserDefine & BarLinkUserDefines.Width) != 0) link.UserWidth = info.Width;
        }
    }

    /// <summary>One place an item stands: on a bar, in a sub menu or in a popup menu.</summary>
    public class BarItemLink : IDisposable
    {
        internal BarItemLinkCollection owner;
        bool beginGroup, visible = true;
        internal BarItemLink(BarItem item, BarItemLinkCollection owner) { Item = item; this.owner = owner; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get { return beginGroup; } set { beginGroup = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public BarItemPaintStyle? UserPaintStyle { get; set; }
        public string UserCaption { get; set; }
        public int UserWidth { get; set; }
        public string Caption { get { return UserCaption ?? Item.Caption; } }
        public BarItemPaintStyle PaintStyle { get { return UserPaintStyle ?? Item.PaintStyle; } set { UserPaintStyle = value; Changed(); } }
        public object Data { get; set; }
        public BarItemLinkCollection Links { get { return owner; } }
        void Changed() { if (owner != null) owner.OnChanged(); }
        public void Dispose() { if (owner != null) owner.Remove(this); }
    }

    public class BarItemLinkCollection : IEnumerable
    {
        readonly List<BarItemLink> list = new List<BarItemLink>();
        readonly Action changed;
        internal BarItemLinkCollection(Action changed) { this.changed = changed; }
        internal void OnChanged() { if (changed != null) changed(); }
        public int Count { get { return list.Count; } }
        public BarItemLink this[int index] { get { return list[index]; } }
        public BarItemLink Add(BarItem item) { return Insert(list.Count, item); }
        public BarItemLink Add(BarItem item, bool beginGroup) { BarItemLink l = Add(item); l.BeginGroup = beginGroup; return l; }
        public BarItemLink Insert(int index, BarItem item)
        {
            BarItemLink link = new BarItemLink(item, this);
            list.Insert(index, link);
            item.links.Add(link);
            OnChanged();
            return link;
        }
        public void Remove(BarItemLink link)
        {
            if (!list.Remove(link)) return;
            link.Item.links.Remove(link);
            link.owner = null;
            OnChanged();
        }
        public void Remove(BarItem item) { foreach (BarItemLink l in list.FindAll(x => x.Item == item)) Remove(l); }
        public void RemoveAt(int index) { Remove(list[index]); }
        public void Clear() { foreach (BarItemLink l in list.ToArray()) { l.Item.links.Remove(l); l.owner = null; } list.Clear(); OnChanged(); }
        public int IndexOf(BarItemLink link) { return list.IndexOf(link); }
        public IEnumerator GetEnumerator() { return list.ToArray().GetEnumerator(); }
        internal List<BarItemLink> Items { get { return list; } }
    }

    public class BarItems : CollectionBase
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public BarItem this[string name] { get { foreach (BarItem i in List) if (i.Name == name) return i; return null; } }
        public int Add(BarItem item) { int i = List.IndexOf(item); return i >= 0 ? i : List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        public void Remove(BarItem item) { if (List.Contains(item)) List.Remove(item); }
        public bool Contains(BarItem item) { return List.Contains(item); }
        public int IndexOf(BarItem item) { return List.IndexOf(item); }
        protected override void OnInsertComplete(int index, object value) { ((BarItem)value).Manager = manager; }
        protected override void OnRemoveComplete(int index, object value) { ((BarItem)value).RemoveAllLinks(); }
    }

    public class Bars : CollectionBase
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public Bar this[int index] { get { return (Bar)List[index]; } }
        public Bar this[string name] { get { foreach (Bar b in List) if (b.BarName == name) return b; return null; } }
        public int Add(Bar bar) { int i = List.IndexOf(bar); return i >= 0 ? i : List.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }
        public void Remove(Bar bar) { List.Remove(bar); }
        protected override void OnInsertComplete(int index, object value) { ((Bar)value).manager = manager; manager.LayoutBars(); }
    }

    public class BarDockControls : CollectionBase
    {
        public BarDockControl this[int index] { get { return (BarDockControl)List[index]; } }
        public int Add(BarDockControl c) { return List.Add(c); }
        public void AddRange(BarDockControl[] cs) { foreach (BarDockControl c in cs) Add(c); }
        public void Remove(BarDockControl c) { List.Remove(c); }
    }

    /// <summary>Options of a bar; only MultiLine and UseWholeRow change anything (the strip wraps / fills its row).</summary>
    public class OptionsBar
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool AllowRename { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool RotateWhenVertical { get; set; }
        public bool AutoPopupMode { get; set; }
    }

    public class BarAppearance
    {
        public BarAppearance() { Normal = new AppearanceObject(); Hovered = new AppearanceObject(); Pressed = new AppearanceObject(); Disabled = new AppearanceObject(); }
        public AppearanceObject Normal { get; private set; }
        public AppearanceObject Hovered { get; private set; }
        public AppearanceObject Pressed { get; private set; }
        public AppearanceObject Disabled { get; private set; }
    }

    /// <summary>The strip along one edge of the form that holds the docked bars.</summary>
    [ToolboxItem(false)]
    public class BarDockControl : Panel
    {
        public BarDockControl() { base.AutoSize = false; }
        public BarManager Manager { get; set; }
        internal void UpdateSize()
        {
            int total = 0;
            bool horizontal = Dock == DockStyle.Top || Dock == DockStyle.Bottom;
            foreach (Control c in Controls)
            {
                Bar bar = c.Tag as Bar;
                if (bar != null ? bar.Visible : c.Visible) total += horizontal ? c.Height : c.Width;
            }
            if (horizontal) Height = total; else Width = total;
        }
    }

    /// <summary>Keeps the bars and items of a form and lays the bars out as strips on the form's edges.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        bool initializing;
        internal bool built;
        readonly Dictionary<Control, PopupMenu> contextMenus = new Dictionary<Control, PopupMenu>();

        public BarManager() { Items = new BarItems(this); Bars = new Bars(this); DockControls = new BarDockControls(); Categories = new BarManagerCategoryCollection(); RepositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection(); }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public BarItems Items { get; private set; }
        public Bars Bars { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public BarManagerCategoryCollection Categories { get; private set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; private set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public object Controller { get; set; }
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool ShowFullMenus { get; set; }
        public bool ShowFullMenusAfterDelay { get; set; }
        public bool AutoSaveInRegistry { get; set; }
        public bool CloseButtonAffectAllTabs { get; set; }
        public bool Transparent { get; set; }
        public object Style { get; set; }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        public Control Form
        {
            get { return form; }
            set { form = value; if (!initializing) LayoutBars(); }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; LayoutBars(); }
        public void BeginUpdate() { initializing = true; }
        public void EndUpdate() { EndInit(); }
        public void ForceInitialize() { LayoutBars(); }

        internal void RaiseItemClick(ItemClickEventArgs e) { if (ItemClick != null) ItemClick(this, e); }
        internal void RaiseItemPress(ItemClickEventArgs e) { if (ItemPress != null) ItemPress(this, e); }

        /// <summary>Puts each bar's strip into the dock control of its edge (or onto the form when there is none).</summary>
        internal void LayoutBars()
        {
            if (initializing || form == null) return;
            built = true;
            List<Bar> bars = new List<Bar>();
            foreach (Bar b in Bars) bars.Add(b);
            bars.Sort((a, b) => a.DockRow != b.DockRow ? b.DockRow.CompareTo(a.DockRow) : b.DockCol.CompareTo(a.DockCol));
            foreach (Bar bar in bars)
            {
                ToolStrip strip = bar.GetStrip();
                if (bar.DockStyle == BarDockStyle.None || bar.DockStyle == BarDockStyle.Standalone) continue;
                DockStyle side = bar.DockStyle == BarDockStyle.Top ? DockStyle.Top : bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom
                    : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : DockStyle.Right;
                Control host = null;
                foreach (BarDockControl dc in DockControls) if (dc.Dock == side) { host = dc; break; }
                if (host == null) host = form;
                strip.Dock = side;
                if (strip.Parent != host) host.Controls.Add(strip);
                if (host == form) strip.SendToBack();
            }
            foreach (BarDockControl dc in DockControls) dc.UpdateSize();
        }

        internal void StripSizeChanged() { foreach (BarDockControl dc in DockControls) dc.UpdateSize(); }

        internal Image GetImage(int index, bool large)
        {
            object list = large && LargeImages != null ? LargeImages : Images;
            if (index < 0 || list == null) return null;
            return ImageCollection.GetImageListImage(list, index);
        }

        /// <summary>Right-clicking the control opens the popup menu.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            contextMenus[control] = menu;
            control.ContextMenuStrip = menu == null ? null : menu.GetStrip();
        }

        public PopupMenu GetPopupContextMenu(Control control)
        {
            PopupMenu m;
            return control != null && contextMenus.TryGetValue(control, out m) ? m : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (Bar b in Bars) b.DisposeStrip();
            base.Dispose(disposing);
        }
    }

    /// <summary>A tool bar, main menu or status bar: one strip whose items are built from the bar's links.</summary>
    public class Bar : Component
    {
        internal BarManager manager;
        ToolStrip strip;
        bool visible = true;
        string text;

        public Bar() { ItemLinks = new BarItemLinkCollection(Rebuild); LinksPersistInfo = new LinksInfo(ItemLinks); OptionsBar = new OptionsBar(); DockStyle = BarDockStyle.Top; CanDockStyle = BarCanDockStyle.All; Appearance = new AppearanceObject(); BarAppearance = new BarAppearance(); }
        public Bar(BarManager manager) : this() { manager.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }

        public BarManager Manager { get { return manager; } set { if (value != null) value.Bars.Add(this); else manager = null; } }
        public string BarName { get; set; }
        public string Text { get { return text; } set { text = value; if (strip != null) strip.Text = value; } }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public Point Offset { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public OptionsBar OptionsBar { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public BarAppearance BarAppearance { get; private set; }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (strip != null) { strip.Visible = value; if (manager != null) manager.StripSizeChanged(); } }
        }
        public bool IsMainMenu { get { return manager != null && manager.MainMenu == this; } }
        public bool IsStatusBar { get { return manager != null && manager.StatusBar == this; } }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }

        internal ToolStrip GetStrip()
        {
            if (strip == null)
            {
                strip = IsMainMenu ? new MenuStrip() : IsStatusBar ? (ToolStrip)new StatusStrip() : new ToolStrip();
                strip.Text = text;
                strip.Tag = this;
                strip.Visible = visible;
                if (!IsStatusBar) strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.SizeChanged += delegate { if (manager != null) manager.StripSizeChanged(); };
                Rebuild();
            }
            return strip;
        }

        internal void Rebuild()
        {
            if (strip == null) return;
            strip.SuspendLayout();
            BarItem.ClearStripItems(strip.Items);
            BarItem.FillStripItems(strip.Items, ItemLinks, !IsMainMenu && !IsStatusBar ? ItemPlace.ToolBar : IsStatusBar ? ItemPlace.StatusBar : ItemPlace.MainMenu);
            strip.ResumeLayout();
        }

        internal void DisposeStrip() { if (strip != null) strip.Dispose(); strip = null; }
    }

    internal enum ItemPlace { ToolBar, MainMenu, Menu, StatusBar }

    /// <summary>Base of every bar item: keeps caption, hint, image, state, and the strip items that show it.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public abstract class BarItem : Component
    {
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        internal readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        string caption = string.Empty, hint = string.Empty;
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        int imageIndex = -1, largeImageIndex = -1;
        Image glyph, largeGlyph;
        BarManager manager;
        /// <summary>Set by items the program makes for its own use (not user-created bar items).</summary>
        protected bool fIsPrivateItem;

        protected BarItem() { ItemShortcut = BarShortcut.Empty; Appearance = new AppearanceObject(); ImageIndexDisabled = -1; }

        public BarManager Manager { get { return manager; } set { if (manager == value) return; manager = value; if (value != null) value.Items.Add(this); } }
        public string Name { get; set; }
        public bool IsPrivateItem { get { return fIsPrivateItem; } }
        public int Id { get; set; }
        public object Tag { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarManagerCategory Category { get; set; }
        public string Description { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public int ImageIndexDisabled { get; set; }
        public int Width { get; set; }
        public object SuperTip { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public object DropDownControl { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Update(); } }
        public string Hint { get { return hint; } set { hint = value ?? string.Empty; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Update(); } }
        public int LargeImageIndex { get { return largeImageIndex; } set { largeImageIndex = value; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; Update(); } }

        public BarItemLinkCollection Links { get { BarItemLinkCollection c = new BarItemLinkCollection(null); c.Items.AddRange(links); return c; } }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;

        public void PerformClick() { OnClick(links.Count > 0 ? links[0] : null); }
        public void Refresh() { Update(); foreach (ToolStripItem t in shown) if (t.Owner != null) t.Owner.Refresh(); }

        internal virtual void OnClick(BarItemLink link)
        {
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            if (ItemPress != null) ItemPress(manager, e);
            if (manager != null) manager.RaiseItemPress(e);
            if (ItemClick != null) ItemClick(manager, e);
            if (manager != null) manager.RaiseItemClick(e);
        }

        internal void RemoveAllLinks() { foreach (BarItemLink l in links.ToArray()) l.Dispose(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { RemoveAllLinks(); if (manager != null) manager.Items.Remove(this); }
            base.Dispose(disposing);
        }

        bool IsVisible { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        internal Image GetGlyph(bool large)
        {
            if (large && largeGlyph != null) return largeGlyph;
            if (large && largeImageIndex >= 0 && manager != null && manager.LargeImages != null) return manager.GetImage(largeImageIndex, true);
            if (glyph != null) return glyph;
            return manager == null ? null : manager.GetImage(imageIndex, false);
        }

        /// <summary>Brings every shown strip item in line with the item's state.</summary>
        internal void Update()
        {
            shown.RemoveAll(t => t.IsDisposed);
            foreach (ToolStripItem t in shown) Apply(t, (ItemPlace)((object[])t.Tag)[1], (BarItemLink)((object[])t.Tag)[0]);
        }

        internal virtual void Apply(ToolStripItem t, ItemPlace place, BarItemLink link)
        {
            string text = link != null ? link.Caption : caption;
            BarItemPaintStyle style = link != null ? link.PaintStyle : PaintStyle;
            Image image = GetGlyph(place == ItemPlace.ToolBar && this is BarLargeButtonItem);
            t.ToolTipText = hint;
            t.Enabled = enabled;
            t.Visible = IsVisible && (link == null || link.Visible);
            if (t is ToolStripControlHost) return;
            t.Text = text;
            t.Image = image;
            if (place == ItemPlace.ToolBar || place == ItemPlace.StatusBar)
            {
                bool textShown = style == BarItemPaintStyle.Caption || style == BarItemPaintStyle.CaptionGlyph || image == null;
                t.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : textShown ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
                if (this is BarLargeButtonItem) { t.TextImageRelation = TextImageRelation.ImageAboveText; if (image != null && !((BarLargeButtonItem)this).ShowCaptionOnBar) t.DisplayStyle = ToolStripItemDisplayStyle.Image; }
                if (t.DisplayStyle == ToolStripItemDisplayStyle.Image && string.IsNullOrEmpty(t.ToolTipText)) t.ToolTipText = text;
            }
            ToolStripMenuItem mi = t as ToolStripMenuItem;
            if (mi != null && place == ItemPlace.Menu && ItemShortcut != null && ItemShortcut.IsExist && ToolStripManager.IsValidShortcut(ItemShortcut.Key)) { mi.ShortcutKeys = ItemShortcut.Key; mi.ShortcutKeyDisplayString = ItemShortcut.ToString(); }
        }

        internal virtual ToolStripItem CreateStripItem(ItemPlace place)
        {
            if (place == ItemPlace.ToolBar || place == ItemPlace.StatusBar) return new ToolStripButton();
            return new ToolStripMenuItem();
        }

        internal ToolStripItem MakeStripItem(BarItemLink link, ItemPlace place)
        {
            ToolStripItem t = CreateStripItem(place);
            t.Tag = new object[] { link, place };
            t.Name = Name;
            t.Click += delegate { OnClick(link); };
            shown.Add(t);
            Apply(t, place, link);
            return t;
        }

        internal static void ClearStripItems(ToolStripItemCollection items)
        {
            ToolStripItem[] old = new ToolStripItem[items.Count];
            items.CopyTo(old, 0);
            items.Clear();
            foreach (ToolStripItem t in old) t.Dispose();
        }

        internal static void FillStripItems(ToolStripItemCollection items, BarItemLinkCollection links, ItemPlace place)
        {
            foreach (BarItemLink link in links.Items)
            {
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(link.Item.MakeStripItem(link, place));
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : this(manager, caption, -1) { }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) { Manager = manager; Caption = caption; ImageIndex = imageIndex; }
        public BarButtonItem(BarManager manager, string caption, int imageIndex, BarShortcut shortcut) : this(manager, caption, imageIndex) { ItemShortcut = shortcut; }

        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool Down
        {
            get { return down; }
            set
            {
                if (down == value) return;
                down = value;
                Update();
                if (DownChanged != null) DownChanged(Manager, new ItemClickEventArgs(this, null));
            }
        }
        public event ItemClickEventHandler DownChanged;

        internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
                Down = GroupIndex != 0 && down && !AllowAllUp ? true : !down;
            base.OnClick(link);
        }

        internal override void Apply(ToolStripItem t, ItemPlace place, BarItemLink link)
        {
            base.Apply(t, place, link);
            if (t is ToolStripButton) ((ToolStripButton)t).Checked = down;
            if (t is ToolStripMenuItem) ((ToolStripMenuItem)t).Checked = down;
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        public BarLargeButtonItem() { }
        public BarLargeButtonItem(BarManager manager, string caption) : base(manager, caption) { }
        public int CaptionAlignment { get; set; }
        bool showCaptionOnBar = true;
        public bool ShowCaptionOnBar { get { return showCaptionOnBar; } set { showCaptionOnBar = value; Update(); } }
        public Size MinSize { get; set; }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager) { Manager = manager; }
        public BarCheckItem(BarManager manager, bool check) : this(manager) { isChecked = check; }
        public int GroupIndex { get; set; }
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Update();
                if (CheckedChanged != null) CheckedChanged(Manager, new ItemClickEventArgs(this, null));
            }
        }
        public event ItemClickEventHandler CheckedChanged;
        internal override void OnClick(BarItemLink link) { Checked = !isChecked; base.OnClick(link); }
        internal override void Apply(ToolStripItem t, ItemPlace place, BarItemLink link)
        {
            base.Apply(t, place, link);
            if (t is ToolStripButton) ((ToolStripButton)t).Checked = isChecked;
            if (t is ToolStripMenuItem) ((ToolStripMenuItem)t).Checked = isChecked;
        }
    }

    /// <summary>A static text on a bar (a label; on the status bar it may spring to fill the row).</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItem() { AutoSize = BarStaticItemSize.Content; }
        public StringAlignment TextAlignment { get; set; }
        public BarStaticItemSize AutoSize { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        internal override ToolStripItem CreateStripItem(ItemPlace place)
        {
            if (place == ItemPlace.StatusBar) return new ToolStripStatusLabel();
            if (place == ItemPlace.Menu) return new ToolStripMenuItem();
            return new ToolStripLabel();
        }
        internal override void Apply(ToolStripItem t, ItemPlace place, BarItemLink link)
        {
            base.Apply(t, place, link);
            t.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            ToolStripStatusLabel sl = t as ToolStripStatusLabel;
            if (sl != null) sl.Spring = AutoSize == BarStaticItemSize.Spring;
            if (AutoSize == BarStaticItemSize.None && Width > 0) { t.AutoSize = false; t.Width = Width; }
        }
    }

    /// <summary>A sub menu: a menu item (or drop-down button on a tool bar) holding its own links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(RebuildDropDowns); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarSubItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        internal override ToolStripItem CreateStripItem(ItemPlace place)
        {
            ToolStripDropDownItem t = place == ItemPlace.ToolBar || place == ItemPlace.StatusBar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
            FillStripItems(t.DropDownItems, ItemLinks, ItemPlace.Menu);
            t.DropDownOpening += delegate { if (Popup != null) Popup(this, EventArgs.Empty); };
            t.DropDownClosed += delegate { if (CloseUp != null) CloseUp(this, EventArgs.Empty); };
            return t;
        }

        internal override void OnClick(BarItemLink link) { }

        void RebuildDropDowns()
        {
            shown.RemoveAll(t => t.IsDisposed);
            foreach (ToolStripItem t in shown)
            {
                ToolStripDropDownItem d = (ToolStripDropDownItem)t;
                ClearStripItems(d.DropDownItems);
                FillStripItems(d.DropDownItems, ItemLinks, ItemPlace.Menu);
            }
        }
    }

    /// <summary>An editor on a bar: a combo box (items of a RepositoryItemComboBox), a progress bar or a text box, bound to EditValue.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        bool setting;
        public BarEditItem() { }
        public BarEditItem(BarManager manager, DevExpress.XtraEditors.Repository.RepositoryItem edit) { Manager = manager; Edit = edit; }
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public bool AutoFillWidth { get; set; }
        public int EditHeight { get; set; }
        public event EventHandler EditValueChanged;
        public event EventHandler ShowingEditor;
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                if (!setting) Update();
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateStripItem(ItemPlace place)
        {
            if (EditKind == "progress") return new ToolStripProgressBar();
            if (EditKind == "combo")
            {
                ToolStripComboBox cb = new ToolStripComboBox();
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                cb.DropDown += delegate { FillCombo(cb); };
                cb.SelectedIndexChanged += delegate { if (cb.SelectedItem != null) SetFromEditor(cb.SelectedItem); };
                return cb;
            }
            ToolStripTextBox tb = new ToolStripTextBox();
            tb.TextChanged += delegate { SetFromEditor(tb.Text); };
            return tb;
        }

        string EditKind
        {
            get
            {
                return Edit is DevExpress.XtraEditors.Repository.RepositoryItemProgressBar ? "progress" : Edit is DevExpress.XtraEditors.Repository.RepositoryItemComboBox ? "combo" : "text";
            }
        }

        void FillCombo(ToolStripComboBox cb)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox combo = Edit as DevExpress.XtraEditors.Repository.RepositoryItemComboBox;
            IEnumerable items = combo == null ? null : combo.Items;
            cb.Items.Clear();
            if (items != null) foreach (object o in items) cb.Items.Add(o);
            if (editValue != null && cb.Items.Contains(editValue)) cb.SelectedItem = editValue;
        }

        void SetFromEditor(object value) { setting = true; try { EditValue = value; } finally { setting = false; } }

        internal override void Apply(ToolStripItem t, ItemPlace place, BarItemLink link)
        {
            base.Apply(t, place, link);
            if (Width > 0) t.Width = Width;
            ToolStripProgressBar pb = t as ToolStripProgressBar;
            if (pb != null) { int v; if (editValue != null && int.TryParse(editValue.ToString(), out v)) pb.Value = Math.Max(pb.Minimum, Math.Min(pb.Maximum, v)); return; }
            ToolStripComboBox cb = t as ToolStripComboBox;
            if (cb != null) { FillCombo(cb); return; }
            t.Text = editValue == null ? string.Empty : editValue.ToString();
        }
    }

    /// <summary>A context menu built from its links when it opens.</summary>
    [ToolboxItem(false)]
    public class PopupMenu : Component
    {
        ContextMenuStrip strip;
        BarManager manager;
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(null); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { if (container != null) container.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarManager Manager { get { return manager; } set { manager = value; } }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public bool Visible { get { return strip != null && strip.Visible; } }
        public event EventHandler Popup;
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }

        internal ContextMenuStrip GetStrip()
        {
            if (strip == null)
            {
                strip = new ContextMenuStrip();
                strip.Opening += delegate (object s, CancelEventArgs e)
                {
                    if (BeforePopup != null) BeforePopup(this, e);
                    if (e.Cancel) return;
                    BarItem.ClearStripItems(strip.Items);
                    BarItem.FillStripItems(strip.Items, ItemLinks, ItemPlace.Menu);
                    e.Cancel = strip.Items.Count == 0;
                    if (!e.Cancel && Popup != null) Popup(this, EventArgs.Empty);
                };
                strip.Closed += delegate { if (CloseUp != null) CloseUp(this, EventArgs.Empty); };
            }
            return strip;
        }

        public void ShowPopup(Point screenPoint) { GetStrip().Show(screenPoint); }
        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }
        public void HidePopup() { if (strip != null) strip.Close(); }

        protected override void Dispose(bool disposing) { if (disposing && strip != null) strip.Dispose(); base.Dispose(disposing); }
    }
}
