// Stand-in for the DevExpress WinForms suite (not served by any registry): list box controls — WinForms
// list boxes; the image list box draws each item's image, the checked list box draws a check box per item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class BaseListBoxControl : ListBox, System.ComponentModel.ISupportInitialize
    {
        readonly ListBoxItemCollection items;
        public BaseListBoxControl()
        {
            items = CreateItemCollection();
            IntegralHeight = false;
            LookAndFeel = new UserLookAndFeel(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }
        protected virtual ListBoxItemCollection CreateItemCollection() { return new ListBoxItemCollection(this); }
        internal ObjectCollection BaseItems { get { return base.Items; } }
        public new ListBoxItemCollection Items { get { return items; } }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Simple || value == BorderStyles.Flat ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D; }
        }
        public bool HotTrackItems { get; set; }
        public HorzAlignment HorizontalAlignment { get; set; }
        public bool SortOrder { get; set; }
        public object GetItem(int index) { return index >= 0 && index < base.Items.Count ? base.Items[index] : null; }
        public object GetItemValue(int index)
        {
            object item = GetItem(index);
            if (item == null) return null;
            if (DataSource != null) return FilterItemOnProperty(item, ValueMember);
            ListBoxItem li = item as ListBoxItem;
            return li != null ? li.Value : item;
        }
        public int FindString(string s, int startIndex) { return base.FindString(s, startIndex); }
        public int IndexFromPoint(Point p) { return base.IndexFromPoint(p); }
        public void UnSelectAll() { ClearSelected(); }
        public void SelectAll() { for (int i = 0; i < base.Items.Count; i++) SetSelected(i, true); }
        public void BeginInit() { }
        public void EndInit() { }
        public void MakeItemVisible(int index) { if (index >= 0 && index < base.Items.Count) TopIndex = index; }
    }

    /// <summary>The items of a list box.</summary>
    public class ListBoxItemCollection : IList
    {
        protected readonly BaseListBoxControl owner;
        public ListBoxItemCollection(BaseListBoxControl owner) { this.owner = owner; }
        ListBox.ObjectCollection L { get { return owner.BaseItems; } }
        /// <summary>What an added value is stored as (the check/image list boxes wrap it in their item type).</summary>
        protected virtual object Wrap(object value) { return value; }
        public object this[int index] { get { return L[index]; } set { L[index] = Wrap(value); } }
        public int Count { get { return L.Count; } }
        public int Add(object item) { return L.Add(Wrap(item)); }
        public void AddRange(object[] items) { owner.BeginUpdate(); try { foreach (object o in items) L.Add(Wrap(o)); } finally { owner.EndUpdate(); } }
        public void AddRange(ICollection items) { owner.BeginUpdate(); try { foreach (object o in items) L.Add(Wrap(o)); } finally { owner.EndUpdate(); } }
        public void Insert(int index, object item) { L.Insert(index, Wrap(item)); }
        public void Remove(object item) { L.Remove(item); }
        public void RemoveAt(int index) { L.RemoveAt(index); }
        public void Clear() { L.Clear(); }
        public bool Contains(object item) { return L.Contains(item); }
        public int IndexOf(object item) { return L.IndexOf(item); }
        public void BeginUpdate() { owner.BeginUpdate(); }
        public void EndUpdate() { owner.EndUpdate(); }
        public IEnumerator GetEnumerator() { return L.GetEnumerator(); }
        public void CopyTo(Array array, int index) { ((ICollection)L).CopyTo(array, index); }
        public bool IsReadOnly { get { return false; } }
        public bool IsFixedSize { get { return false; } }
        public object SyncRoot { get { return this; } }
        public bool IsSynchronized { get { return false; } }
    }

    public class ListBoxControl : BaseListBoxControl { }

    /// <summary>List box whose items (ImageListBoxItem) show an image of ImageList before their text.</summary>
    public class ImageListBoxControl : BaseListBoxControl
    {
        public ImageListBoxControl() { DrawMode = DrawMode.OwnerDrawFixed; ItemHeight = 18; }
        protected override ListBoxItemCollection CreateItemCollection() { return new ImageListBoxItemCollection(this); }
        public new ImageListBoxItemCollection Items { get { return (ImageListBoxItemCollection)base.Items; } }
        public object ImageList { get; set; }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= BaseItems.Count) return;
            object item = BaseItems[e.Index];
            ImageListBoxItem ii = item as ImageListBoxItem;
            int x = e.Bounds.X + 2;
            Image img = ii == null ? null : ImageCollection.GetImageListImage(ImageList, ii.ImageIndex);
            if (img != null) { e.Graphics.DrawImage(img, new Rectangle(x, e.Bounds.Y + 1, 16, 16)); }
            x += 20;
            TextRenderer.DrawText(e.Graphics, GetItemText(item), Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height),
                (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
        }
    }

    public class ImageListBoxItemCollection : ListBoxItemCollection
    {
        public ImageListBoxItemCollection(BaseListBoxControl owner) : base(owner) { }
        public new ImageListBoxItem this[int index] { get { return (ImageListBoxItem)base[index]; } }
        protected override object Wrap(object value) { return value as ImageListBoxItem ?? new ImageListBoxItem(value); }
        public int Add(object value, int imageIndex) { return Add(new ImageListBoxItem(value, imageIndex)); }
    }

    /// <summary>List box with a check box before each item; the check state lives in the CheckedListBoxItem.</summary>
    public class CheckedListBoxControl : BaseListBoxControl
    {
        public CheckedListBoxControl() { DrawMode = DrawMode.OwnerDrawFixed; ItemHeight = 18; }
        protected override ListBoxItemCollection CreateItemCollection() { return new CheckedListBoxItemCollection(this); }
        public new CheckedListBoxItemCollection Items { get { return (CheckedListBoxItemCollection)base.Items; } }
        public bool CheckOnClick { get; set; }
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public event ItemCheckingEventHandler ItemChecking;

        CheckedListBoxItem ItemAt(int index) { return index >= 0 && index < BaseItems.Count ? BaseItems[index] as CheckedListBoxItem : null; }
        public CheckState GetItemCheckState(int index) { CheckedListBoxItem i = ItemAt(index); return i == null ? CheckState.Unchecked : i.CheckState; }
        public bool GetItemChecked(int index) { return GetItemCheckState(index) == CheckState.Checked; }
        public void SetItemChecked(int index, bool value) { SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked); }
        public void SetItemCheckState(int index, CheckState state)
        {
            CheckedListBoxItem i = ItemAt(index);
            if (i == null || i.CheckState == state) return;
            ItemCheckingEventArgs ce = new ItemCheckingEventArgs(index, state, i.CheckState);
            if (ItemChecking != null) ItemChecking(this, ce);
            if (ce.Cancel) return;
            i.CheckState = ce.NewValue;
            Invalidate(GetItemRectangle(index));
            if (ItemCheck != null) ItemCheck(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, i.CheckState));
        }
        public void CheckAll() { for (int i = 0; i < BaseItems.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < BaseItems.Count; i++) SetItemChecked(i, false); }
        public IList<int> CheckedIndices { get { List<int> r = new List<int>(); for (int i = 0; i < BaseItems.Count; i++) if (GetItemChecked(i)) r.Add(i); return r; } }
        public IList CheckedItems { get { ArrayList r = new ArrayList(); for (int i = 0; i < BaseItems.Count; i++) if (GetItemChecked(i)) r.Add(((CheckedListBoxItem)BaseItems[i]).Value); return r; } }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            CheckedListBoxItem item = ItemAt(e.Index);
            if (item == null) return;
            CheckBoxState st = item.CheckState == CheckState.Checked ? CheckBoxState.CheckedNormal : item.CheckState == CheckState.Indeterminate ? CheckBoxState.MixedNormal : CheckBoxState.UncheckedNormal;
            CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - 13) / 2), st);
            int x = e.Bounds.X + 20;
            TextRenderer.DrawText(e.Graphics, item.ToString(), Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height),
                (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = IndexFromPoint(e.Location);
            if (index < 0) return;
            Rectangle r = GetItemRectangle(index);
            if (CheckOnClick || e.X < r.X + 18) SetItemChecked(index, !GetItemChecked(index));
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == ' ' && SelectedIndex >= 0) { SetItemChecked(SelectedIndex, !GetItemChecked(SelectedIndex)); e.Handled = true; }
        }
    }

    public class CheckedListBoxItemCollection : ListBoxItemCollection
    {
        public CheckedListBoxItemCollection(BaseListBoxControl owner) : base(owner) { }
        public new CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)base[index]; } }
        protected override object Wrap(object value) { return value as CheckedListBoxItem ?? new CheckedListBoxItem(value); }
        public int Add(object value, bool isChecked) { return Add(new CheckedListBoxItem(value, isChecked)); }
        public int Add(object value, CheckState state) { return Add(new CheckedListBoxItem(value, state)); }
        public int Add(object value, string description) { return Add(new CheckedListBoxItem(value, description)); }
    }
}
