// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.Utils.Menu — menu items
// that controls fill into their popup menus; a DXPopupMenu shows as a WinForms context menu.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() : this(string.Empty) { }
        public DXMenuItem(string caption) { Caption = caption; Visible = true; Enabled = true; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public bool BeginGroup { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public Keys Shortcut { get; set; }
        public DXSubMenuItem Collection { get; internal set; }
        public event EventHandler Click;
        /// <summary>Raises Click as a user's click would.</summary>
        public void GenerateClickEvent() { OnClick(); }
        protected virtual void OnClick() { if (Click != null) Click(this, EventArgs.Empty); }
        public override string ToString() { return Caption; }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        bool isChecked;
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { isChecked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption) { isChecked = check; Image = image; if (checkedChanged != null) CheckedChanged += checkedChanged; }
        public bool Checked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty); } }
        public event EventHandler CheckedChanged;
        protected override void OnClick() { Checked = !Checked; base.OnClick(); }
    }

    public class DXMenuItemCollection : CollectionBase
    {
        readonly DXSubMenuItem owner;
        public DXMenuItemCollection(DXSubMenuItem owner) { this.owner = owner; }
        public DXMenuItem this[int index] { get { return (DXMenuItem)List[index]; } }
        public DXMenuItem this[string caption] { get { foreach (DXMenuItem i in List) if (i.Caption == caption) return i; return null; } }
        public int Add(DXMenuItem item) { item.Collection = owner; return List.Add(item); }
        public void Insert(int index, DXMenuItem item) { item.Collection = owner; List.Insert(index, item); }
        public void Remove(DXMenuItem item) { List.Remove(item); }
        public bool Contains(DXMenuItem item) { return List.Contains(item); }
        public int IndexOf(DXMenuItem item) { return List.IndexOf(item); }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() : this(string.Empty) { }
        public DXSubMenuItem(string caption) : base(caption) { Items = new DXMenuItemCollection(this); }
        public DXMenuItemCollection Items { get; private set; }
        public event EventHandler BeforePopup;
        public void OnBeforePopup() { if (BeforePopup != null) BeforePopup(this, EventArgs.Empty); }
    }

    public enum MenuViewType { Menu, RibbonMiniToolbar, Toolbar }

    /// <summary>A popup menu; Show puts its items in a WinForms context menu at a point of a control.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(EventHandler beforePopup) { if (beforePopup != null) BeforePopup += beforePopup; }
        public MenuViewType MenuViewType { get; set; }
        public void ShowPopup(Control control, Point point)
        {
            OnBeforePopup();
            ContextMenuStrip strip = new ContextMenuStrip();
            Fill(strip.Items, this);
            if (strip.Items.Count == 0) { strip.Dispose(); return; }
            strip.Show(control, point);
        }
        static void Fill(ToolStripItemCollection target, DXSubMenuItem source)
        {
            foreach (DXMenuItem item in source.Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripMenuItem t = new ToolStripMenuItem(item.Caption, item.Image) { Enabled = item.Enabled };
                DXMenuCheckItem check = item as DXMenuCheckItem;
                if (check != null) t.Checked = check.Checked;
                DXSubMenuItem sub = item as DXSubMenuItem;
                if (sub != null) Fill(t.DropDownItems, sub);
                else { DXMenuItem captured = item; t.Click += delegate { captured.GenerateClickEvent(); }; }
                target.Add(t);
            }
        }
    }
}
