// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraEditors.Controls —
// editor enums, buttons, item collections, event arguments and the editors' localizer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default }
    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Glyph }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, TopLeft, TopRight, BottomCenter, BottomLeft, BottomRight }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2 }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public enum TextEditStyle { Standard }

    /// <summary>A button at the side of a button edit.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; Width = -1; Appearance = new AppearanceObject(); Shortcut = KeyShortcut.Empty; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        internal EditorButtonCollection Collection { get; set; }
        /// <summary>The text shown on the button.</summary>
        public string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "v";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: return "x";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Glyph: return Image == null ? "…" : "";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
        public void Insert(int index, EditorButton button) { List.Insert(index, button); }
        public void Remove(EditorButton button) { List.Remove(button); }
        public int IndexOf(EditorButton button) { return List.IndexOf(button); }
        public bool Contains(EditorButton button) { return List.Contains(button); }
        public int VisibleCount { get { int n = 0; foreach (EditorButton b in List) if (b.Visible) n++; return n; } }
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Collection = this; Fire(); }
        protected override void OnRemoveComplete(int index, object value) { Fire(); }
        protected override void OnClearComplete() { Fire(); }
        void Fire() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
    }

    /// <summary>A list of items that tells its owner when it changes.</summary>
    public class ItemCollectionBase : CollectionBase
    {
        int updateCount;
        public event CollectionChangeEventHandler CollectionChanged;
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; Fire(); } }
        protected void Fire() { if (updateCount == 0 && CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
        protected override void OnInsertComplete(int index, object value) { Fire(); }
        protected override void OnRemoveComplete(int index, object value) { Fire(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Fire(); }
        protected override void OnClearComplete() { Fire(); }
        public bool Contains(object item) { return List.Contains(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public void Remove(object item) { List.Remove(item); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public object[] ToArray() { object[] a = new object[Count]; List.CopyTo(a, 0); return a; }
    }

    public class ComboBoxItemCollection : ItemCollectionBase
    {
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(ICollection items) { BeginUpdate(); try { foreach (object o in items) List.Add(o); } finally { EndUpdate(); } }
        public void AddRange(object[] items) { AddRange((ICollection)items); }
    }

    public class MRUEditItemCollection : ComboBoxItemCollection { }

    public class ComboBoxItem
    {
        public ComboBoxItem() { }
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() { return Value == null ? string.Empty : Value.ToString(); }
    }

    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) : base(value) { Description = description; ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(object value, int imageIndex) : this(null, value, imageIndex) { }
        public ImageComboBoxItem(string description) : this(description, description, -1) { }
        public string Description { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description ?? base.ToString(); }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)List[index]; } }
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in List) if (Equals(i.Value, value)) return i;
            return null;
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { Enabled = true; }
        public RadioGroupItem(object value, string description) : this() { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : ItemCollectionBase
    {
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } set { List[index] = value; } }
        public int Add(RadioGroupItem item) { return List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { BeginUpdate(); try { foreach (RadioGroupItem i in items) List.Add(i); } finally { EndUpdate(); } }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }
        public RadioGroupItem GetItemByValue(object value) { int i = GetItemIndexByValue(value); return i < 0 ? null : this[i]; }
    }

    public class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Value == null ? string.Empty : Value.ToString(); }
    }

    public class ImageListBoxItem : ListBoxItem
    {
        public ImageListBoxItem() { ImageIndex = -1; }
        public ImageListBoxItem(object value) : base(value) { ImageIndex = -1; }
        public ImageListBoxItem(object value, int imageIndex) : base(value) { ImageIndex = imageIndex; }
        public ImageListBoxItem(object value, string description, int imageIndex) : base(value) { Description = description; ImageIndex = imageIndex; }
        public int ImageIndex { get; set; }
        public string Description { get; set; }
        public override string ToString() { return Description ?? base.ToString(); }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() { Enabled = true; }
        public CheckedListBoxItem(object value) : base(value) { Enabled = true; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { CheckState = checkState; }
        public CheckedListBoxItem(object value, CheckState checkState) : this(value) { CheckState = checkState; }
        public CheckState CheckState { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public override string ToString() { return Description ?? base.ToString(); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { Visible = true; }
        public LookUpColumnInfo(string fieldName) : this() { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }
        public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; } }
        public int Add(LookUpColumnInfo column) { return List.Add(column); }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) Add(c); }
        public int VisibleCount { get { int n = 0; foreach (LookUpColumnInfo c in List) if (c.Visible) n++; return n; } }
    }

    // ---- event arguments ----
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : this(oldValue, newValue) { Cancel = cancel; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue) { Index = index; NewValue = newValue; OldValue = oldValue; }
        public int Index { get; private set; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; private set; }
    }
    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);

    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(string errorText, Exception exception) { ErrorText = errorText; Exception = exception; ExceptionMode = ExceptionMode.DisplayError; }
        public string ErrorText { get; set; }
        public Exception Exception { get; private set; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; }
    }
    public class InvalidValueExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value) : base(errorText, exception) { Value = value; }
        public object Value { get; private set; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool acceptValue) { Value = value; AcceptValue = acceptValue; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class QueryResultValueEventArgs : EventArgs { public object Value { get; set; } }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    // ---- localizer ----
    public enum StringId
    {
        CatAppearance, CatBehavior, CatData, CatFormat, CatLayout, Db, Design, FormEditorStringEditor,
        FilterControlColumnNullSearchMenuIsNotNull, FilterControlColumnNullSearchMenuIsNull,
        FilterControlComparisonMenuBetween, FilterControlComparisonMenuNotBetween, FilterControlComparisonMenuEqual, FilterControlComparisonMenuNotEqual,
        FilterControlComparisonMenuGreater, FilterControlComparisonMenuGreaterOrEqual, FilterControlComparisonMenuLess, FilterControlComparisonMenuLessOrEqual,
        FilterControlComparisonMenuInList, FilterControlComparisonMenuNotInList,
        FilterControlTextOperatorMenuBeginsWith, FilterControlTextOperatorMenuContains, FilterControlTextOperatorMenuEndsWith,
        FilterControlTextOperatorMenuNotBeginsWith, FilterControlTextOperatorMenuNotContains, FilterControlTextOperatorMenuNotEndsWith,
        FilterControlTextOperatorMenuLike, FilterControlTextOperatorMenuNotLike,
        XtraMessageBoxOkButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxYesButtonText, XtraMessageBoxNoButtonText,
        XtraMessageBoxAbortButtonText, XtraMessageBoxRetryButtonText, XtraMessageBoxIgnoreButtonText,
        TextEditMenuCopy, TextEditMenuCut, TextEditMenuPaste, TextEditMenuDelete, TextEditMenuSelectAll, TextEditMenuUndo,
        DateEditToday, DateEditClear, OK, Cancel, None, InvalidValueText
    }

    /// <summary>The editors' localizer: Active answers the English text unless a derived localizer changes it.</summary>
    public class Localizer : DevExpress.Utils.Localization.XtraLocalizer<StringId>
    {
        static Localizer active;
        public static Localizer Active { get { return active ?? (active = new Localizer()); } set { active = value; } }

        protected override void PopulateStringTable()
        {
            AddString(StringId.CatAppearance, "Appearance"); AddString(StringId.CatBehavior, "Behavior"); AddString(StringId.CatData, "Data");
            AddString(StringId.CatFormat, "Format"); AddString(StringId.CatLayout, "Layout"); AddString(StringId.Db, "Database"); AddString(StringId.Design, "Design");
            AddString(StringId.FormEditorStringEditor, "String Editor");
            AddString(StringId.FilterControlColumnNullSearchMenuIsNotNull, "Is not blank");
            AddString(StringId.FilterControlColumnNullSearchMenuIsNull, "Is blank");
            AddString(StringId.FilterControlComparisonMenuBetween, "Is between");
            AddString(StringId.FilterControlComparisonMenuNotBetween, "Is not between");
            AddString(StringId.FilterControlComparisonMenuEqual, "Equals");
            AddString(StringId.FilterControlComparisonMenuNotEqual, "Does not equal");
            AddString(StringId.FilterControlComparisonMenuGreater, "Is greater than");
            AddString(StringId.FilterControlComparisonMenuGreaterOrEqual, "Is greater than or equal to");
            AddString(StringId.FilterControlComparisonMenuLess, "Is less than");
            AddString(StringId.FilterControlComparisonMenuLessOrEqual, "Is less than or equal to");
            AddString(StringId.FilterControlComparisonMenuInList, "Is any of");
            AddString(StringId.FilterControlComparisonMenuNotInList, "Is none of");
            AddString(StringId.FilterControlTextOperatorMenuBeginsWith, "Begins with");
            AddString(StringId.FilterControlTextOperatorMenuContains, "Contains");
            AddString(StringId.FilterControlTextOperatorMenuEndsWith, "Ends with");
            AddString(StringId.FilterControlTextOperatorMenuNotBeginsWith, "Does not begin with");
            AddString(StringId.FilterControlTextOperatorMenuNotContains, "Does not contain");
            AddString(StringId.FilterControlTextOperatorMenuNotEndsWith, "Does not end with");
            AddString(StringId.FilterControlTextOperatorMenuLike, "Is like");
            AddString(StringId.FilterControlTextOperatorMenuNotLike, "Is not like");
            AddString(StringId.XtraMessageBoxOkButtonText, "&OK"); AddString(StringId.XtraMessageBoxCancelButtonText, "&Cancel");
            AddString(StringId.XtraMessageBoxYesButtonText, "&Yes"); AddString(StringId.XtraMessageBoxNoButtonText, "&No");
            AddString(StringId.XtraMessageBoxAbortButtonText, "&Abort"); AddString(StringId.XtraMessageBoxRetryButtonText, "&Retry");
            AddString(StringId.XtraMessageBoxIgnoreButtonText, "&Ignore");
            AddString(StringId.DateEditToday, "Today"); AddString(StringId.DateEditClear, "Clear");
            AddString(StringId.InvalidValueText, "Invalid value");
        }
    }
}
