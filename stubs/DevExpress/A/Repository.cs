// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraEditors.Repository —
// the settings ("Properties") of each editor, shared by an editor and by grid/tree columns that use it.
// A repository item owned by an editor tells it when a setting that shows changes.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly, enabled = true;
        BorderStyles borderStyle = BorderStyles.Default;
        int updateCount;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject(); AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject(); AppearanceReadOnly = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel(this);
            DisplayFormat = new FormatInfo(); EditFormat = new FormatInfo();
            AutoHeight = true; AllowFocused = true;
            Appearance.Changed += delegate { OnPropertiesChanged(); };
        }

        /// <summary>The editor these settings belong to (null for a column's editor).</summary>
        [Browsable(false)] public BaseEdit OwnerEdit { get; internal set; }
        public virtual string EditorTypeName { get { return "BaseEdit"; } }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public bool AllowHtmlDraw { get; set; }
        public object Tag { get; set; }
        public string NullText { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public ExportMode ExportMode { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public bool IsLockUpdate { get { return updateCount > 0; } }
        protected virtual bool ForceDisableButtonOnReadOnly { get { return true; } }
        internal bool DisablesButtonsOnReadOnly { get { return ForceDisableButtonOnReadOnly; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler Validating;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler PropertiesChanged;

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public virtual void BeginUpdate() { updateCount++; }
        public virtual void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; OnPropertiesChanged(); } }
        public void CancelUpdate() { if (updateCount > 0) updateCount--; }

        /// <summary>Tells the owning editor to show the changed settings.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (updateCount > 0) return;
            if (OwnerEdit != null) OwnerEdit.ApplyProperties();
            if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }

        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginUpdate();
            try
            {
                readOnly = item.readOnly; enabled = item.enabled; borderStyle = item.borderStyle; AutoHeight = item.AutoHeight; NullText = item.NullText;
                Appearance.Assign(item.Appearance); AppearanceDisabled.Assign(item.AppearanceDisabled); LookAndFeel.Assign(item.LookAndFeel);
                DisplayFormat.FormatType = item.DisplayFormat.FormatType; DisplayFormat.FormatString = item.DisplayFormat.FormatString;
                EditFormat.FormatType = item.EditFormat.FormatType; EditFormat.FormatString = item.EditFormat.FormatString;
                EditValueChangedFiringMode = item.EditValueChangedFiringMode; Tag = item.Tag;
                EditValueChanged += item.EditValueChanged; EditValueChanging += item.EditValueChanging; CustomDisplayText += item.CustomDisplayText;
                ParseEditValue += item.ParseEditValue; FormatEditValue += item.FormatEditValue;
            }
            finally { EndUpdate(); }
        }

        /// <summary>A new editor (of this item's type) with a copy of these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            EditorClassInfo info = DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName];
            BaseEdit edit = info != null ? (BaseEdit)Activator.CreateInstance(info.EditorType) : new TextEdit();
            edit.Properties.Assign(this);
            return edit;
        }

        /// <summary>The text these settings show for a value.</summary>
        public virtual string GetDisplayText(object editValue) { return GetDisplayText(DisplayFormat, editValue); }
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = editValue == null || editValue == DBNull.Value ? (NullText ?? string.Empty) : format.GetDisplayText(editValue);
            return RaiseCustomDisplayText(editValue, text);
        }
        internal string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }
        internal object RaiseParseEditValue(object value)
        {
            if (ParseEditValue == null) return value;
            ConvertEditValueEventArgs e = new ConvertEditValueEventArgs(value);
            ParseEditValue(OwnerEdit ?? (object)this, e);
            return e.Value;
        }
        internal object RaiseFormatEditValue(object value)
        {
            if (FormatEditValue == null) return value;
            ConvertEditValueEventArgs e = new ConvertEditValueEventArgs(value);
            FormatEditValue(OwnerEdit ?? (object)this, e);
            return e.Value;
        }
        protected internal bool RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (EditValueChanging != null) EditValueChanging(sender, e);
            return !e.Cancel;
        }
        protected internal void RaiseEditValueChanged(object sender) { if (EditValueChanged != null) EditValueChanged(sender, EventArgs.Empty); }
        internal void RaiseClick(object s, EventArgs e) { if (Click != null) Click(s, e); }
        internal void RaiseDoubleClick(object s, EventArgs e) { if (DoubleClick != null) DoubleClick(s, e); }
        internal void RaiseEnter(object s, EventArgs e) { if (Enter != null) Enter(s, e); }
        internal void RaiseLeave(object s, EventArgs e) { if (Leave != null) Leave(s, e); }
        internal void RaiseValidating(object s, EventArgs e) { if (Validating != null) Validating(s, e); }
        internal void RaiseKeyDown(object s, KeyEventArgs e) { if (KeyDown != null) KeyDown(s, e); }
        internal void RaiseKeyUp(object s, KeyEventArgs e) { if (KeyUp != null) KeyUp(s, e); }
        internal void RaiseKeyPress(object s, KeyPressEventArgs e) { if (KeyPress != null) KeyPress(s, e); }
    }

    public enum ExportMode { Default, Value, DisplayText }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        int maxLength;
        CharacterCasing casing;
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); AllowNullInput = DefaultBoolean.Default; Mask.Changed += delegate { OnPropertiesChanged(); }; }
        public override string EditorTypeName { get { return "TextEdit"; } }
        public MaskProperties Mask { get; private set; }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool HideSelection { get; set; }
        bool useSystemPasswordChar;
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemTextEdit t = item as RepositoryItemTextEdit;
            if (t != null) { passwordChar = t.passwordChar; maxLength = t.maxLength; casing = t.casing; AllowNullInput = t.AllowNullInput; Mask.Assign(t.Mask); }
        }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (passwordChar != '\0' && editValue != null) return RaiseCustomDisplayText(editValue, new string(passwordChar, editValue.ToString().Length));
            return base.GetDisplayText(format, editValue);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += delegate { OnPropertiesChanged(); };
            Buttons.Add(new EditorButton());
        }
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonPressed(object sender, EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            if (ButtonPressed != null) ButtonPressed(sender, e);
            if (ButtonClick != null) ButtonClick(sender, e);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemButtonEdit b = item as RepositoryItemButtonEdit;
            if (b != null)
            {
                textEditStyle = b.textEditStyle;
                Buttons.Clear(); foreach (EditorButton eb in b.Buttons) Buttons.Add(eb);
                ButtonClick += b.ButtonClick; ButtonPressed += b.ButtonPressed;
            }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.Combo)); ShowDropDown = ShowDropDown.SingleClick; }
        public override string EditorTypeName { get { return "PopupBaseEdit"; } }
        public ShowDropDown ShowDropDown { get; set; }
        public bool ShowPopupShadow { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; }
        public bool CloseOnOuterMouseClick { get; set; }
        public bool CloseOnLostFocus { get; set; }
        public bool ImmediatePopup { get; set; }
        /// <summary>The key that opens/closes the drop-down (besides F4).</summary>
        public KeyShortcut CloseUpKey { get; set; }
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        internal bool RaiseQueryPopUp(object sender) { CancelEventArgs e = new CancelEventArgs(); if (QueryPopUp != null) QueryPopUp(sender, e); return !e.Cancel; }
        internal bool RaiseQueryCloseUp(object sender) { CancelEventArgs e = new CancelEventArgs(); if (QueryCloseUp != null) QueryCloseUp(sender, e); return !e.Cancel; }
        internal void RaisePopup(object sender) { if (Popup != null) Popup(sender, EventArgs.Empty); }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { if (CloseUp != null) CloseUp(sender, e); }
        internal void RaiseClosed(object sender, PopupCloseMode mode) { if (Closed != null) Closed(sender, new ClosedEventArgs(mode)); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        bool sorted;
        readonly ComboBoxItemCollection items;
        public RepositoryItemComboBox() { items = CreateItemCollection(); items.CollectionChanged += delegate { OnPropertiesChanged(); }; DropDownRows = 7; }
        protected virtual ComboBoxItemCollection CreateItemCollection() { return new ComboBoxItemCollection(); }
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        public ComboBoxItemCollection Items { get { return items; } }
        public bool Sorted { get { return sorted; } set { sorted = value; OnPropertiesChanged(); } }
        public int DropDownRows { get; set; }
        public bool AutoComplete { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public bool UseCtrlScroll { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender)
        {
            if (SelectedIndexChanged != null) SelectedIndexChanged(sender, EventArgs.Empty);
            if (SelectedValueChanged != null) SelectedValueChanged(sender, EventArgs.Empty);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemComboBox c = item as RepositoryItemComboBox;
            if (c != null) { Items.Clear(); Items.AddRange(c.Items.ToArray()); sorted = c.sorted; SelectedIndexChanged += c.SelectedIndexChanged; }
        }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public RepositoryItemMRUEdit() { MaxItemCount = 10; }
        public override string EditorTypeName { get { return "MRUEdit"; } }
        protected override ComboBoxItemCollection CreateItemCollection() { return new MRUEditItemCollection(); }
        public new MRUEditItemCollection Items { get { return (MRUEditItemCollection)base.Items; } }
        public int MaxItemCount { get; set; }
        public event EventHandler AddingMRUItem;
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItemCollection() { return new ImageComboBoxItemCollection(); }
        public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }
        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            ImageComboBoxItem i = Items.GetItem(editValue);
            return i != null ? RaiseCustomDisplayText(editValue, i.Description) : base.GetDisplayText(format, editValue);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { VistaTimeProperties = new RepositoryItemTimeEdit(); MinValue = DateTime.MinValue; MaxValue = DateTime.MaxValue; }
        public override string EditorTypeName { get { return "DateEdit"; } }
        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public bool ShowToday { get; set; }
        public bool ShowClear { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime NullDate { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue is DateTime && string.IsNullOrEmpty(format.FormatString))
                return RaiseCustomDisplayText(editValue, ((DateTime)editValue).ToShortDateString());
            return base.GetDisplayText(format, editValue);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.SpinUp)); }
        public override string EditorTypeName { get { return "TimeEdit"; } }
        public bool ShowSeconds { get; set; }
        public bool ShowMeridian { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.SpinUp)); Increment = 1m; IsFloatValue = true; }
        public override string EditorTypeName { get { return "SpinEdit"; } }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; }
        public bool IsFloatValue { get; set; }
        public event ChangingEventHandler Spin;
        /// <summary>A value kept within MinValue..MaxValue (when a range is set).</summary>
        public decimal CheckValue(decimal value)
        {
            if (MinValue == 0m && MaxValue == 0m) return value;
            return Math.Max(MinValue, Math.Min(MaxValue, value));
        }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "CalcEdit"; } }
        public int Precision { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        bool wordWrap = true;
        public override string EditorTypeName { get { return "MemoEdit"; } }
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get; set; }
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        public RepositoryItemCheckEdit() { ValueChecked = true; ValueUnchecked = false; }
        public override string EditorTypeName { get { return "CheckEdit"; } }
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public int RadioGroupIndex { get; set; }
        public bool FullFocusRect { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender)
        {
            if (CheckedChanged != null) CheckedChanged(sender, EventArgs.Empty);
            if (CheckStateChanged != null) CheckStateChanged(sender, EventArgs.Empty);
        }
        /// <summary>The check state a value stands for.</summary>
        public CheckState GetCheckState(object value)
        {
            if (Equals(value, ValueChecked) || (value is bool && (bool)value && ValueChecked is bool)) return CheckState.Checked;
            if (AllowGrayed && (value == null || value == DBNull.Value || Equals(value, ValueGrayed))) return CheckState.Indeterminate;
            return CheckState.Unchecked;
        }
        public object GetValueByState(CheckState state)
        {
            return state == CheckState.Checked ? ValueChecked : state == CheckState.Indeterminate ? ValueGrayed : ValueUnchecked;
        }
        public override string GetDisplayText(FormatInfo format, object editValue) { return GetCheckState(editValue) == CheckState.Checked ? "Checked" : "Unchecked"; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.CollectionChanged += delegate { OnPropertiesChanged(); }; }
        public override string EditorTypeName { get { return "RadioGroup"; } }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }
        public bool EnableFocusRect { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { if (SelectedIndexChanged != null) SelectedIndexChanged(sender, EventArgs.Empty); }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            RadioGroupItem i = Items.GetItemByValue(editValue);
            return i != null ? i.Description : base.GetDisplayText(format, editValue);
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public override string EditorTypeName { get { return "LookUpEditBase"; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public event ProcessNewValueEventHandler ProcessNewValue;
        public event EventHandler ListChanged;

        /// <summary>The rows of the data source.</summary>
        public IList GetRows()
        {
            object ds = dataSource;
            IListSource ls = ds as IListSource;
            if (ls != null) ds = ls.GetList();
            return ds as IList ?? new object[0];
        }
        static object GetField(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }
        public object GetRowByKeyValue(object keyValue)
        {
            foreach (object row in GetRows()) if (ValueEquals(GetField(row, valueMember), keyValue)) return row;
            return null;
        }
        static bool ValueEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            return a.ToString() == b.ToString();
        }
        public object GetKeyValue(int index) { IList rows = GetRows(); return index >= 0 && index < rows.Count ? GetField(rows[index], valueMember) : null; }
        public string GetDisplayValueByIndex(int index) { IList rows = GetRows(); return index >= 0 && index < rows.Count ? Convert.ToString(GetField(rows[index], displayMember)) : null; }
        public object GetDataSourceValue(string fieldName, int index) { IList rows = GetRows(); return index >= 0 && index < rows.Count ? GetField(rows[index], fieldName) : null; }
        public object GetDataSourceValue(object keyValue, string fieldName) { return GetField(GetRowByKeyValue(keyValue), fieldName); }
        public int GetDataSourceRowIndex(string fieldName, object value)
        {
            IList rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (ValueEquals(GetField(rows[i], fieldName), value)) return i;
            return -1;
        }
        public object GetDisplayValueByKeyValue(object keyValue) { object row = GetRowByKeyValue(keyValue); return row == null ? null : GetField(row, displayMember); }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            object row = GetRowByKeyValue(editValue);
            if (row == null) return base.GetDisplayText(format, editValue);
            return RaiseCustomDisplayText(editValue, Convert.ToString(GetField(row, displayMember)));
        }
        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { if (ProcessNewValue != null) ProcessNewValue(sender, e); return e.Handled; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); DropDownRows = 7; AutoSearchColumnIndex = 0; }
        public override string EditorTypeName { get { return "LookUpEdit"; } }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public int DropDownRows { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowLines { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public int DropDownItemHeight { get; set; }
        public void BestFit() { }
        public void PopulateColumns()
        {
            Columns.Clear();
            IList rows = GetRows();
            if (rows.Count == 0) return;
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(rows[0])) Columns.Add(new LookUpColumnInfo(pd.Name));
        }
        public void ForceInitialize() { }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public override string EditorTypeName { get { return "PictureEdit"; } }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; }
        public HorzAlignment PictureAlignment { get; set; }
        public bool ShowZoomSubMenu { get; set; }
        public object PictureStoreMode { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemHyperLinkEdit() { Buttons.Clear(); SingleClick = false; }
        public override string EditorTypeName { get { return "HyperLinkEdit"; } }
        public bool SingleClick { get; set; }
        public string Caption { get; set; }
        public Color LinkColor { get; set; }
        public event OpenLinkEventHandler OpenLink;
        internal bool RaiseOpenLink(object sender, OpenLinkEventArgs e) { if (OpenLink != null) OpenLink(sender, e); return e.Handled; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public RepositoryItemProgressBar() { Maximum = 100; Step = 10; }
        public override string EditorTypeName { get { return "ProgressBarControl"; } }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int Step { get; set; }
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public object ProgressViewStyle { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "PopupContainerEdit"; } }
        public PopupContainerControl PopupControl { get; set; }
        public bool CloseOnOuterMouseClickEx { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal object RaiseQueryResultValue(object sender, object current)
        {
            if (QueryResultValue == null) return current;
            QueryResultValueEventArgs e = new QueryResultValueEventArgs { Value = current };
            QueryResultValue(sender, e);
            return e.Value;
        }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = base.GetDisplayText(format, editValue);
            if (QueryDisplayText == null) return text;
            QueryDisplayTextEventArgs e = new QueryDisplayTextEventArgs(editValue, text);
            QueryDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "ColorEdit"; } }
        public bool StoreColorAsInteger { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue is Color) return ((Color)editValue).Name;
            return base.GetDisplayText(format, editValue);
        }
    }

    /// <summary>The repository items of a grid or tree list.</summary>
    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public RepositoryItem this[string name] { get { foreach (RepositoryItem i in List) if (i.Name == name) return i; return null; } }
        public int Add(RepositoryItem item) { return List.Contains(item) ? List.IndexOf(item) : List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) Add(i); }
        public void Remove(RepositoryItem item) { List.Remove(item); }
        public bool Contains(RepositoryItem item) { return List.Contains(item); }
        public RepositoryItem Add(string editorName)
        {
            EditorClassInfo info = DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors[editorName];
            RepositoryItem item = info != null ? (RepositoryItem)Activator.CreateInstance(info.PropertiesType) : new RepositoryItemTextEdit();
            Add(item);
            return item;
        }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { Items = new RepositoryItemCollection(); }
        public PersistentRepository(IContainer container) : this() { if (container != null) container.Add(this); }
        public RepositoryItemCollection Items { get; private set; }
    }

}
