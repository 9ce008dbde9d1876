// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraEditors editors.
// Each editor is a WinForms control holding a plain WinForms control (text box, check box, radio buttons,
// picture box, progress bar) that shows and edits its EditValue; popup editors open a drop-down list,
// calendar or container under the text.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors
{
    [DefaultBindingProperty("EditValue")]
    public class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        object editValue;
        Control inner;
        string errorText;
        static ErrorProvider errorProvider;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            return info != null ? info.CreateRepositoryItem() : new RepositoryItem();
        }

        public virtual string EditorTypeName { get { return "BaseEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public virtual bool IsEditorActive { get { return ContainsFocus; } }
        public StyleController StyleController { get; set; }
        public bool InplaceType { get; set; }
        public new BorderStyles BorderStyle { get { return properties.BorderStyle; } set { properties.BorderStyle = value; } }

        /// <summary>The error text shown beside the editor (empty hides it).</summary>
        public string ErrorText
        {
            get { return errorText ?? string.Empty; }
            set
            {
                errorText = value;
                if (errorProvider == null) errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errorProvider.SetError(this, value ?? string.Empty);
            }
        }
        public Image ErrorIcon { get; set; }

        /// <summary>The control that shows the value (set once by each editor).</summary>
        protected Control InnerControl { get { return inner; } }
        protected void SetInnerControl(Control control)
        {
            inner = control;
            control.Dock = DockStyle.Fill;
            control.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); };
            control.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); };
            control.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); };
            control.Click += delegate { OnClick(EventArgs.Empty); };
            control.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
            control.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
            control.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); };
            control.MouseEnter += delegate { OnMouseEnter(EventArgs.Empty); };
            control.MouseLeave += delegate { OnMouseLeave(EventArgs.Empty); };
            control.MouseMove += delegate (object s, MouseEventArgs e) { OnMouseMove(e); };
            control.MouseWheel += delegate (object s, MouseEventArgs e) { OnMouseWheel(e); };
            Controls.Add(control);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus) inner.Focus();
        }

        // The editor's events are those of its settings, so a handler on either sees both.
        public event EventHandler EditValueChanged { add { properties.EditValueChanged += value; } remove { properties.EditValueChanged -= value; } }
        public event ChangingEventHandler EditValueChanging { add { properties.EditValueChanging += value; } remove { properties.EditValueChanging -= value; } }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { properties.CustomDisplayText += value; } remove { properties.CustomDisplayText -= value; } }
        public event ConvertEditValueEventHandler ParseEditValue { add { properties.ParseEditValue += value; } remove { properties.ParseEditValue -= value; } }
        public event ConvertEditValueEventHandler FormatEditValue { add { properties.FormatEditValue += value; } remove { properties.FormatEditValue -= value; } }
        public event InvalidValueExceptionEventHandler InvalidValue;
        public event EventHandler Modified;

        [Bindable(true)]
        public virtual object EditValue { get { return editValue; } set { SetEditValue(value, true); } }

        /// <summary>Changes the value (asking EditValueChanging first) and shows it when updateDisplay is set.</summary>
        protected bool SetEditValue(object value, bool updateDisplay)
        {
            value = properties.RaiseParseEditValue(value);
            if (ValuesEqual(editValue, value)) { if (updateDisplay) UpdateDisplay(); return true; }
            ChangingEventArgs e = new ChangingEventArgs(editValue, value);
            if (!properties.RaiseEditValueChanging(this, e)) { UpdateDisplay(); return false; }
            OldEditValue = editValue;
            editValue = e.NewValue;
            if (updateDisplay) UpdateDisplay();
            if (!updateDisplay) { IsModified = true; if (Modified != null) Modified(this, EventArgs.Empty); }
            OnEditValueChanged();
            base.OnTextChanged(EventArgs.Empty);
            return true;
        }
        static bool ValuesEqual(object a, object b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a == null || b == null) return false;
            return a.GetType() == b.GetType() && a.Equals(b);
        }
        protected virtual void OnEditValueChanged() { properties.RaiseEditValueChanged(this); }

        /// <summary>Shows the current value in the inner control.</summary>
        protected virtual void UpdateDisplay() { }
        /// <summary>The text shown for the value.</summary>
        protected virtual string GetDisplayText(object value)
        {
            return properties.GetDisplayText(properties.RaiseFormatEditValue(value));
        }
        public virtual string DisplayText { get { return GetDisplayText(editValue); } }

        public override string Text
        {
            get { return DisplayText; }
            set { EditValue = value; }
        }

        /// <summary>Puts the settings (read-only, colours, font, border) on the controls.</summary>
        protected internal virtual void ApplyProperties()
        {
            properties.Appearance.ApplyTo(this);
            if (inner != null) properties.Appearance.ApplyTo(inner);
            if (!properties.Enabled) Enabled = false;
            UpdateDisplay();
        }

        public virtual bool DoValidate()
        {
            CancelEventArgs e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }
        internal bool RaiseInvalidValue(string errorText, Exception ex, object value)
        {
            InvalidValueExceptionEventArgs e = new InvalidValueExceptionEventArgs(errorText, ex, value);
            if (InvalidValue != null) InvalidValue(this, e);
            if (e.ExceptionMode == ExceptionMode.DisplayError) ErrorText = e.ErrorText;
            return e.ExceptionMode == ExceptionMode.Ignore;
        }
        public virtual void Reset() { EditValue = null; }
        public virtual void SelectAll() { }
        public void CancelUpdate() { }
        public virtual void Refresh2() { UpdateDisplay(); }
        public void SendKey(Message msg, KeyEventArgs e) { OnKeyDown(e); }
    }

    /// <summary>Text box editor: EditValue is what the text box holds.</summary>
    public class TextEdit : BaseEdit
    {
        readonly TextBox textBox;
        bool updating;

        public TextEdit()
        {
            textBox = new TextBoxMaskBox { BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D };
            textBox.TextChanged += delegate { if (!updating) OnTextBoxChanged(); };
            textBox.Leave += delegate { CheckMask(); if (IsModified) UpdateDisplay(); };
            SetInnerControl(textBox);
            ApplyProperties();
        }
        public override string EditorTypeName { get { return "TextEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected TextBox TextBox { get { return textBox; } }
        public TextBoxMaskBox MaskBox { get { return (TextBoxMaskBox)textBox; } }

        public override string Text { get { return textBox.Text; } set { EditValue = value; } }
        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }
        public int SelectionLength { get { return textBox.SelectionLength; } set { textBox.SelectionLength = value; } }
        public string SelectedText { get { return textBox.SelectedText; } set { textBox.SelectedText = value; } }
        public override void SelectAll() { textBox.SelectAll(); }
        public void Select(int start, int length) { textBox.Select(start, length); }
        public void DeselectAll() { textBox.DeselectAll(); }
        public void Cut() { textBox.Cut(); }
        public void Copy() { textBox.Copy(); }
        public void Paste() { textBox.Paste(); }
        public void Undo() { textBox.Undo(); }
        public void ScrollToCaret() { textBox.ScrollToCaret(); }
        public bool CanUndo { get { return textBox.CanUndo; } }

        /// <summary>The value the typed text stands for.</summary>
        protected virtual object ParseText(string text) { return text; }

        void OnTextBoxChanged() { SetEditValue(ParseText(textBox.Text), false); }

        /// <summary>On leaving: a text the mask does not allow shows the error (InvalidValue may change how).</summary>
        void CheckMask()
        {
            string text = textBox.Text;
            if (Properties.Mask.IsMatch(text)) { if (ErrorText.Length > 0) ErrorText = string.Empty; return; }
            RaiseInvalidValue(Localizer.Active.GetLocalizedString(StringId.InvalidValueText), null, text);
        }

        protected override void UpdateDisplay()
        {
            if (textBox == null) return;
            updating = true;
            try { string text = GetDisplayText(EditValue); if (textBox.Text != text) textBox.Text = text; }
            finally { updating = false; IsModified = false; }
        }
        protected override string GetDisplayText(object value)
        {
            value = Properties.RaiseFormatEditValue(value);
            string text = value == null || value == DBNull.Value ? string.Empty : Properties.DisplayFormat.GetDisplayText(value);
            return Properties.RaiseCustomDisplayText(value, text);
        }

        protected internal override void ApplyProperties()
        {
            if (textBox == null) return;
            RepositoryItemTextEdit p = Properties;
            textBox.ReadOnly = p.ReadOnly || IsTextReadOnly;
            textBox.PasswordChar = p.PasswordChar;
            textBox.UseSystemPasswordChar = p.UseSystemPasswordChar;
            textBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : p.Mask.MaxLength > 0 ? p.Mask.MaxLength : 32767;
            textBox.CharacterCasing = p.Mask.Casing != CharacterCasing.Normal ? p.Mask.Casing : p.CharacterCasing;
            textBox.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                : p.BorderStyle == BorderStyles.Simple || p.BorderStyle == BorderStyles.Flat || p.BorderStyle == BorderStyles.HotFlat ? System.Windows.Forms.BorderStyle.FixedSingle
                : System.Windows.Forms.BorderStyle.Fixed3D;
            switch (p.Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: textBox.TextAlign = HorizontalAlignment.Center; break;
                case HorzAlignment.Far: textBox.TextAlign = HorizontalAlignment.Right; break;
                default: textBox.TextAlign = HorizontalAlignment.Left; break;
            }
            base.ApplyProperties();
        }
        /// <summary>True where the text box only shows the value (no typing).</summary>
        protected virtual bool IsTextReadOnly { get { return false; } }
    }

    /// <summary>The text box inside a text editor.</summary>
    public class TextBoxMaskBox : DevExpress.XtraEditors.Mask.MaskBox { }

    /// <summary>Text editor with buttons at its right side that raise ButtonClick/ButtonPressed.</summary>
    public class ButtonEdit : TextEdit
    {
        FlowLayoutPanel buttonPanel;
        public ButtonEdit() { ApplyProperties(); }
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }
        protected override bool IsTextReadOnly { get { return Properties.TextEditStyle != TextEditStyles.Standard; } }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (TextBox == null) return;
            if (buttonPanel == null)
            {
                buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
                Controls.Add(buttonPanel);
                buttonPanel.SendToBack();
            }
            buttonPanel.SuspendLayout();
            foreach (Control c in buttonPanel.Controls) c.Dispose();
            buttonPanel.Controls.Clear();
            bool disable = Properties.ReadOnly && Properties.DisablesButtonsOnReadOnly;
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                Control bc = CreateButtonControl(b);
                bc.Enabled = b.Enabled && !disable;
                buttonPanel.Controls.Add(bc);
            }
            buttonPanel.ResumeLayout();
            TextBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
        }

        protected virtual Control CreateButtonControl(EditorButton b)
        {
            Button btn = new Button { Text = b.DisplayText, Image = b.Image, Width = b.Width > 0 ? b.Width : 20, Height = Math.Max(18, Height), Margin = Padding.Empty, Tag = b, TabStop = false, FlatStyle = FlatStyle.System };
            btn.Click += delegate { PerformClick(b); };
            return btn;
        }

        /// <summary>Presses a button: raises ButtonPressed and ButtonClick.</summary>
        public virtual void PerformClick(EditorButton button)
        {
            Properties.RaiseButtonPressed(this, button);
            OnClickButton(button);
        }
        protected virtual void OnClickButton(EditorButton button) { }
    }

    /// <summary>Editor whose button or F4 opens a drop-down under it.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        Control popupContent;
        bool accept;

        public PopupBaseEdit() { }
        public override string EditorTypeName { get { return "PopupBaseEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }
        public event CancelEventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }
        public event CancelEventHandler QueryCloseUp { add { Properties.QueryCloseUp += value; } remove { Properties.QueryCloseUp -= value; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
        public event ClosedEventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }

        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            KeyShortcut k = Properties.CloseUpKey;
            if (k != null && k.IsExist && e.KeyData == k.Key) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
        }

        /// <summary>The control shown in the drop-down (null: nothing drops down).</summary>
        protected virtual Control CreatePopupControl() { return null; }
        /// <summary>The value the open drop-down has picked.</summary>
        protected virtual object GetPopupValue() { return EditValue; }
        protected virtual void OnPopupShown() { }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Properties.RaiseQueryPopUp(this)) return;
            popupContent = CreatePopupControl();
            if (popupContent == null) return;
            accept = false;
            dropDown = new ToolStripDropDown { AutoSize = true, Padding = Padding.Empty };
            ToolStripControlHost host = new ToolStripControlHost(popupContent) { AutoSize = false, Size = popupContent.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown.Items.Add(host);
            dropDown.Closed += OnDropDownClosed;
            dropDown.Show(this, new Point(0, Height));
            OnPopupShown();
            Properties.RaisePopup(this);
        }

        void OnDropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            ToolStripDropDown dd = (ToolStripDropDown)sender;
            dd.Closed -= OnDropDownClosed;
            object value = accept ? GetPopupValue() : EditValue;
            CloseUpEventArgs ce = new CloseUpEventArgs(value, accept) { CloseMode = accept ? PopupCloseMode.Normal : PopupCloseMode.Cancel };
            Properties.RaiseCloseUp(this, ce);
            if (ce.AcceptValue) SetEditValue(ce.Value, true);
            Properties.RaiseClosed(this, ce.CloseMode);
            if (dropDown == dd) dropDown = null;
            OnPopupClosed(popupContent);
            popupContent = null;
        }
        /// <summary>After the drop-down closed (its content may be kept).</summary>
        protected virtual void OnPopupClosed(Control content) { if (content != null) content.Dispose(); }

        /// <summary>Closes the drop-down taking the picked value.</summary>
        public virtual void ClosePopup()
        {
            if (!IsPopupOpen || !Properties.RaiseQueryCloseUp(this)) return;
            accept = true;
            dropDown.Close(ToolStripDropDownCloseReason.ItemClicked);
        }
        public virtual void CancelPopup()
        {
            if (!IsPopupOpen) return;
            accept = false;
            dropDown.Close(ToolStripDropDownCloseReason.CloseCalled);
        }
    }

    /// <summary>Drop-down list of Items; EditValue is the picked item (or the typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        ListBox list;
        int lastIndex = -1;
        public ComboBoxEdit() { }
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
        public event EventHandler SelectedValueChanged { add { Properties.SelectedValueChanged += value; } remove { Properties.SelectedValueChanged -= value; } }

        /// <summary>The value an item stands for.</summary>
        protected virtual object ItemValue(object item) { return item; }

        public int SelectedIndex
        {
            get
            {
                ComboBoxItemCollection items = Properties.Items;
                object v = EditValue;
                for (int i = 0; i < items.Count; i++) if (Equals(ItemValue(items[i]), v)) return i;
                if (v != null && v != DBNull.Value)
                    for (int i = 0; i < items.Count; i++) { object iv = ItemValue(items[i]); if (iv != null && iv.ToString() == v.ToString()) return i; }
                return -1;
            }
            set
            {
                ComboBoxItemCollection items = Properties.Items;
                EditValue = value >= 0 && value < items.Count ? ItemValue(items[value]) : null;
            }
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set { int i = Properties.Items.IndexOf(value); if (i >= 0) SelectedIndex = i; else EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.RaiseSelectedIndexChanged(this); }
        }
        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            lastIndex = Properties == null ? -1 : SelectedIndex;
        }

        protected override Control CreatePopupControl()
        {
            ComboBoxItemCollection items = Properties.Items;
            list = new ListBox { IntegralHeight = false, Font = Font };
            foreach (object o in items) list.Items.Add(o);
            int rows = Math.Max(1, Math.Min(items.Count, Properties.DropDownRows > 0 ? Properties.DropDownRows : 7));
            list.Size = new Size(Math.Max(Width, 60), rows * list.ItemHeight + 4);
            list.SelectedIndex = Math.Min(SelectedIndex, list.Items.Count - 1);
            list.Click += delegate { if (list.SelectedIndex >= 0) ClosePopup(); };
            list.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
            };
            return list;
        }
        protected override void OnPopupShown() { if (list != null) list.Focus(); }
        protected override object GetPopupValue()
        {
            return list != null && list.SelectedIndex >= 0 ? ItemValue(Properties.Items[list.SelectedIndex]) : EditValue;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || Properties.ReadOnly || e.Alt) return;
            int count = Properties.Items.Count;
            if (count == 0) return;
            if (e.KeyCode == Keys.Down) { SelectedIndex = Math.Min(count - 1, SelectedIndex + 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { SelectedIndex = Math.Max(0, SelectedIndex - 1); e.Handled = true; }
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !IsPopupOpen) ShowPopup();
        }
    }

    public class MRUEdit : ComboBoxEdit
    {
        public override string EditorTypeName { get { return "MRUEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)base.Properties; } }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        protected override object ItemValue(object item) { ImageComboBoxItem i = item as ImageComboBoxItem; return i != null ? i.Value : item; }
        protected override string GetDisplayText(object value) { return Properties.GetDisplayText(value); }
    }

    /// <summary>Drop-down list of the rows of DataSource; EditValue is the ValueMember of the picked row, the text its DisplayMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        ListBox list;
        public override string EditorTypeName { get { return "LookUpEditBase"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        protected override bool IsTextReadOnly { get { return true; } }
        protected override string GetDisplayText(object value) { return Properties.GetDisplayText(value); }

        public int ItemIndex
        {
            get { return Properties.GetDataSourceRowIndex(Properties.ValueMember, EditValue); }
            set { EditValue = Properties.GetKeyValue(value); }
        }
        public object GetSelectedDataRow() { return Properties.GetRowByKeyValue(EditValue); }
        public object GetColumnValue(string fieldName) { return Properties.GetDataSourceValue(EditValue, fieldName); }

        protected virtual string RowText(int index) { return Properties.GetDisplayValueByIndex(index); }

        protected override Control CreatePopupControl()
        {
            IList rows = Properties.GetRows();
            list = new ListBox { IntegralHeight = false, Font = Font };
            for (int i = 0; i < rows.Count; i++) list.Items.Add(RowText(i) ?? string.Empty);
            int rowsShown = Math.Max(1, Math.Min(rows.Count, 7));
            list.Size = new Size(Math.Max(Width, 60), rowsShown * list.ItemHeight + 4);
            list.SelectedIndex = Math.Min(ItemIndex, list.Items.Count - 1);
            list.Click += delegate { if (list.SelectedIndex >= 0) ClosePopup(); };
            list.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
            };
            return list;
        }
        protected override void OnPopupShown() { if (list != null) list.Focus(); }
        protected override object GetPopupValue() { return list != null && list.SelectedIndex >= 0 ? Properties.GetKeyValue(list.SelectedIndex) : EditValue; }
        protected override void OnClick(EventArgs e) { base.OnClick(e); if (!IsPopupOpen) ShowPopup(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || Properties.ReadOnly || e.Alt) return;
            int count = Properties.GetRows().Count;
            if (count == 0) return;
            if (e.KeyCode == Keys.Down) { ItemIndex = Math.Min(count - 1, ItemIndex + 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { ItemIndex = Math.Max(0, ItemIndex - 1); e.Handled = true; }
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public override string EditorTypeName { get { return "LookUpEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        /// <summary>A row shows its visible columns (or its DisplayMember when no columns are set).</summary>
        protected override string RowText(int index)
        {
            LookUpColumnInfoCollection cols = Properties.Columns;
            if (cols.VisibleCount == 0) return base.RowText(index);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (LookUpColumnInfo c in cols)
            {
                if (!c.Visible) continue;
                if (sb.Length > 0) sb.Append("  |  ");
                sb.Append(Convert.ToString(Properties.GetDataSourceValue(c.FieldName, index)));
            }
            return sb.ToString();
        }
    }

    /// <summary>Date editor: EditValue is a DateTime (null when empty); the drop-down is a calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        MonthCalendar calendar;
        public override string EditorTypeName { get { return "DateEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }
        protected override object ParseText(string text)
        {
            if (text.Trim().Length == 0) return null;
            DateTime d;
            string fmt = Properties.EditFormat.FormatString;
            if (!string.IsNullOrEmpty(fmt) && DateTime.TryParseExact(text, fmt, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(text, out d)) return d;
            return EditValue;
        }
        protected override string GetDisplayText(object value)
        {
            if (value is DateTime && string.IsNullOrEmpty(Properties.DisplayFormat.FormatString))
                return Properties.RaiseCustomDisplayText(value, ((DateTime)value).ToShortDateString());
            return base.GetDisplayText(value);
        }
        protected override Control CreatePopupControl()
        {
            calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime) { DateTime d = (DateTime)EditValue; if (d >= calendar.MinDate && d <= calendar.MaxDate) calendar.SetDate(d); }
            calendar.DateSelected += delegate { ClosePopup(); };
            return calendar;
        }
        protected override object GetPopupValue()
        {
            if (calendar == null) return EditValue;
            DateTime d = calendar.SelectionStart.Date;
            if (EditValue is DateTime) d = d + ((DateTime)EditValue).TimeOfDay;
            return d;
        }
    }

    /// <summary>Time editor: EditValue is a DateTime whose time of day is typed.</summary>
    public class TimeEdit : ButtonEdit
    {
        public override string EditorTypeName { get { return "TimeEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        public DateTime Time { get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; } set { EditValue = value; } }
        protected override object ParseText(string text)
        {
            if (text.Trim().Length == 0) return null;
            DateTime d;
            if (DateTime.TryParse(text, out d)) return EditValue is DateTime ? ((DateTime)EditValue).Date + d.TimeOfDay : d;
            return EditValue;
        }
        protected override string GetDisplayText(object value)
        {
            if (value is DateTime)
            {
                string fmt = Properties.DisplayFormat.FormatString;
                if (string.IsNullOrEmpty(fmt)) fmt = Properties.Mask.EditMask;
                if (string.IsNullOrEmpty(fmt)) fmt = "T";
                return Properties.RaiseCustomDisplayText(value, ((DateTime)value).ToString(fmt));
            }
            return base.GetDisplayText(value);
        }
        protected override void OnClickButton(EditorButton button) { Time = Time.AddMinutes(1); }
    }

    /// <summary>Number editor: EditValue is a decimal; Up/Down keys and the buttons step it by Increment.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { EditValue = 0m; }
        public override string EditorTypeName { get { return "SpinEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        public decimal Value
        {
            get { try { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0m; } }
            set { EditValue = Properties.CheckValue(value); }
        }
        protected override object ParseText(string text)
        {
            decimal d;
            if (text.Trim().Length == 0) return Properties.AllowNullInput == DefaultBoolean.True ? null : (object)0m;
            if (decimal.TryParse(text, out d)) return Properties.CheckValue(Properties.IsFloatValue ? d : Math.Truncate(d));
            return EditValue;
        }
        protected override Control CreateButtonControl(EditorButton b)
        {
            if (b.Kind != ButtonPredefines.SpinUp && b.Kind != ButtonPredefines.SpinDown && b.Kind != ButtonPredefines.SpinRight && b.Kind != ButtonPredefines.SpinLeft)
                return base.CreateButtonControl(b);
            TableLayoutPanel p = new TableLayoutPanel { ColumnCount = 1, RowCount = 2, Width = 18, Height = Math.Max(18, Height), Margin = Padding.Empty, Padding = Padding.Empty };
            Button up = new Button { Text = "+", Dock = DockStyle.Fill, Margin = Padding.Empty, TabStop = false, Font = new Font(FontFamily.GenericSansSerif, 5f) };
            Button down = new Button { Text = "-", Dock = DockStyle.Fill, Margin = Padding.Empty, TabStop = false, Font = up.Font };
            up.Click += delegate { PerformClick(b); DoSpin(true); };
            down.Click += delegate { PerformClick(b); DoSpin(false); };
            p.Controls.Add(up, 0, 0); p.Controls.Add(down, 0, 1);
            return p;
        }
        void DoSpin(bool up)
        {
            if (Properties.ReadOnly) return;
            Value = Value + (up ? Properties.Increment : -Properties.Increment);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Up) { DoSpin(true); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { DoSpin(false); e.Handled = true; }
        }
    }

    /// <summary>Number editor with a drop-down button: EditValue is a decimal; an arithmetic expression typed is worked out on leaving.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit() { Leave += delegate { Evaluate(); }; }
        public override string EditorTypeName { get { return "CalcEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
        public decimal Value
        {
            get { try { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0m; } }
            set { EditValue = value; }
        }
        protected override object ParseText(string text)
        {
            decimal d;
            if (text.Trim().Length == 0) return null;
            return decimal.TryParse(text, out d) ? (object)d : EditValue;
        }
        void Evaluate()
        {
            string text = TextBox.Text.Trim();
            decimal d;
            if (text.Length == 0 || decimal.TryParse(text, out d)) return;
            try { EditValue = Convert.ToDecimal(new System.Data.DataTable().Compute(text, null)); }
            catch (Exception) { UpdateDisplay(); }
        }
    }

    /// <summary>Multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox.Multiline = true;
            TextBox.AcceptsReturn = true;
            TextBox.AutoSize = false;
            Size = new Size(100, 96);
            ApplyProperties();
        }
        public override string EditorTypeName { get { return "MemoEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public bool UseOptimizedRendering { get; set; }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Mono keeps a text box's single-line height from before it became multi-line.
            if (TextBox != null && TextBox.Dock == DockStyle.Fill) TextBox.Bounds = ClientRectangle;
        }
        public string[] Lines { get { return TextBox.Lines; } set { EditValue = string.Join(Environment.NewLine, value ?? new string[0]); } }
        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (TextBox == null || !TextBox.Multiline) return;
            TextBox.ScrollBars = Properties.ScrollBars;
            TextBox.WordWrap = Properties.WordWrap;
            TextBox.AcceptsTab = Properties.AcceptsTab;
        }
    }

    /// <summary>Link editor: double-click (or Ctrl+Enter) opens the link (OpenLink may take it over).</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() { TextBox.ForeColor = Color.Blue; TextBox.Font = new Font(TextBox.Font, FontStyle.Underline); TextBox.Cursor = Cursors.Hand; TextBox.DoubleClick += delegate { ShowBrowser(); }; }
        public override string EditorTypeName { get { return "HyperLinkEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
        public event OpenLinkEventHandler OpenLink { add { Properties.OpenLink += value; } remove { Properties.OpenLink -= value; } }
        public void ShowBrowser()
        {
            OpenLinkEventArgs e = new OpenLinkEventArgs(EditValue);
            if (Properties.RaiseOpenLink(this, e)) return;
            string link = Convert.ToString(e.EditValue);
            if (link.Length > 0) { try { System.Diagnostics.Process.Start(link); } catch (Exception) { } }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.Control && e.KeyCode == Keys.Enter) { ShowBrowser(); e.Handled = true; }
        }
    }

    /// <summary>Popup editor whose drop-down is a PopupContainerControl of the form.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        Control oldParent;
        public override string EditorTypeName { get { return "PopupContainerEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        public event QueryResultValueEventHandler QueryResultValue { add { Properties.QueryResultValue += value; } remove { Properties.QueryResultValue -= value; } }
        public event QueryDisplayTextEventHandler QueryDisplayText { add { Properties.QueryDisplayText += value; } remove { Properties.QueryDisplayText -= value; } }
        protected override string GetDisplayText(object value) { return Properties.GetDisplayText(value); }
        protected override Control CreatePopupControl()
        {
            PopupContainerControl c = Properties.PopupControl;
            if (c == null) return null;
            oldParent = c.Parent;
            if (oldParent != null) oldParent.Controls.Remove(c);
            c.OwnerEdit = this;
            c.Visible = true;
            return c;
        }
        protected override object GetPopupValue() { return Properties.RaiseQueryResultValue(this, EditValue); }
        protected override void OnPopupClosed(Control content)
        {
            // The container belongs to the form: it goes back there hidden, not disposed.
            if (content == null) return;
            content.Visible = false;
            if (oldParent != null && content.Parent == null) oldParent.Controls.Add(content);
        }
    }

    /// <summary>The panel a PopupContainerEdit drops down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>Colour editor: the button opens the colour dialog; EditValue is a Color.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        public override string EditorTypeName { get { return "ColorEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }
        protected override bool IsTextReadOnly { get { return true; } }
        public Color Color { get { return EditValue is Color ? (Color)EditValue : EditValue is int ? Color.FromArgb((int)EditValue) : Color.Empty; } set { EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value; } }
        protected override string GetDisplayText(object value) { return Properties.GetDisplayText(value); }
        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !Properties.RaiseQueryPopUp(this)) return;
            using (ColorDialog d = new ColorDialog { Color = Color })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
        }
    }

    /// <summary>Check box editor: EditValue is ValueChecked/ValueUnchecked (true/false).</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        bool updating;
        public CheckEdit()
        {
            box = new CheckBox { AutoSize = false, UseVisualStyleBackColor = true };
            box.CheckStateChanged += delegate { if (!updating) SetEditValue(Properties.GetValueByState(box.CheckState), false); };
            SetInnerControl(box);
            Size = new Size(75, 19);
            EditValue = Properties.ValueUnchecked;
            ApplyProperties();
        }
        public override string EditorTypeName { get { return "CheckEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged { add { Properties.CheckedChanged += value; } remove { Properties.CheckedChanged -= value; } }
        public event EventHandler CheckStateChanged { add { Properties.CheckStateChanged += value; } remove { Properties.CheckStateChanged -= value; } }
        public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public CheckState CheckState { get { return Properties.GetCheckState(EditValue); } set { EditValue = Properties.GetValueByState(value); } }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        public void Toggle() { Checked = !Checked; }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
        }
        protected override void UpdateDisplay()
        {
            if (box == null) return;
            updating = true;
            try { box.CheckState = Properties.GetCheckState(EditValue); }
            finally { updating = false; }
        }
        protected internal override void ApplyProperties()
        {
            if (box == null) return;
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            box.ThreeState = Properties.AllowGrayed;
            box.Appearance = Properties.CheckStyle == CheckStyles.Radio ? System.Windows.Forms.Appearance.Normal : System.Windows.Forms.Appearance.Normal;
            base.ApplyProperties();
        }
    }

    /// <summary>A group of radio buttons, one per item; EditValue is the picked item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel;
        int selectedIndex = -1;
        bool updating;
        public RadioGroup()
        {
            panel = new TableLayoutPanel { Margin = Padding.Empty, Padding = new Padding(2), AutoScroll = false };
            SetInnerControl(panel);
            Size = new Size(100, 96);
            ApplyProperties();
        }
        public override string EditorTypeName { get { return "RadioGroup"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }

        /// <summary>The picked item (items may share a value, e.g. null, so the index is kept itself).</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                RadioGroupItemCollection items = Properties.Items;
                if (value < -1 || value >= items.Count) value = -1;
                if (value == selectedIndex) return;
                int old = selectedIndex;
                selectedIndex = value;
                if (!SetEditValue(value >= 0 ? items[value].Value : null, false)) { selectedIndex = old; return; }
                ShowSelection();
                Properties.RaiseSelectedIndexChanged(this);
            }
        }

        protected override void UpdateDisplay()
        {
            if (panel == null) return;
            RadioGroupItemCollection items = Properties.Items;
            int i = selectedIndex >= 0 && selectedIndex < items.Count && Equals(items[selectedIndex].Value, EditValue) ? selectedIndex : items.GetItemIndexByValue(EditValue);
            bool changed = i != selectedIndex;
            selectedIndex = i;
            ShowSelection();
            if (changed) Properties.RaiseSelectedIndexChanged(this);
        }

        void ShowSelection()
        {
            updating = true;
            try { for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == selectedIndex; }
            finally { updating = false; }
        }

        protected internal override void ApplyProperties()
        {
            if (panel == null) return;
            RadioGroupItemCollection items = Properties.Items;
            panel.SuspendLayout();
            foreach (Control c in panel.Controls) c.Dispose();
            panel.Controls.Clear();
            int cols = Properties.Columns > 0 ? Properties.Columns : 1;
            int rows = Math.Max(1, (items.Count + cols - 1) / cols);
            panel.ColumnCount = cols; panel.RowCount = rows;
            panel.ColumnStyles.Clear(); panel.RowStyles.Clear();
            for (int c = 0; c < cols; c++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int r = 0; r < rows; r++) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            for (int i = 0; i < items.Count; i++)
            {
                int index = i;
                RadioButton rb = new RadioButton { Text = items[i].Description, Enabled = items[i].Enabled, AutoCheck = false, Dock = DockStyle.Fill, Margin = Padding.Empty };
                rb.Click += delegate { if (!Properties.ReadOnly && !updating) SelectedIndex = index; };
                panel.Controls.Add(rb, i / rows, i % rows);
            }
            panel.ResumeLayout();
            if (selectedIndex >= items.Count) selectedIndex = -1;
            base.ApplyProperties();
        }
    }

    /// <summary>Picture editor: EditValue is an Image or the bytes of one.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box;
        public PictureEdit()
        {
            box = new PictureBox { SizeMode = PictureBoxSizeMode.Normal };
            SetInnerControl(box);
            ApplyProperties();
        }
        public override string EditorTypeName { get { return "PictureEdit"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public Image Image { get { return box.Image; } set { EditValue = value; } }
        protected override void UpdateDisplay()
        {
            if (box == null) return;
            object v = EditValue;
            byte[] bytes = v as byte[];
            if (bytes != null && bytes.Length > 0)
            {
                try { box.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { box.Image = null; }
            }
            else box.Image = v as Image;
        }
        protected internal override void ApplyProperties()
        {
            if (box == null) return;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: box.SizeMode = PictureBoxSizeMode.Normal; break;
            }
            base.ApplyProperties();
        }
        public void LoadImage() { using (OpenFileDialog d = new OpenFileDialog()) if (d.ShowDialog() == DialogResult.OK) EditValue = Image.FromFile(d.FileName); }
    }

    /// <summary>Progress bar: Position (EditValue) between Properties.Minimum and Maximum.</summary>
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;
        public ProgressBarControl()
        {
            bar = new ProgressBar();
            SetInnerControl(bar);
            Size = new Size(100, 18);
            EditValue = 0;
            ApplyProperties();
        }
        public override string EditorTypeName { get { return "ProgressBarControl"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        public int Position { get { return EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToInt32(EditValue); } set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); } }
        public void PerformStep() { Position = Position + Properties.Step; }
        public void Increment(int value) { Position = Position + value; }
        protected override void UpdateDisplay()
        {
            if (bar == null) return;
            bar.Minimum = Properties.Minimum; bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
            bar.Update();
        }
    }
}
