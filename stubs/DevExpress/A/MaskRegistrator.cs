// Stand-in for the DevExpress WinForms suite (not served by any registry): edit masks and the editor
// registration table (editor name → editor type and repository item type).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>The text box of a masked editor.</summary>
    public class MaskBox : System.Windows.Forms.TextBox { }

    /// <summary>An edit mask. Regular expression masks (RegEx/Regular) are checked when text is entered.</summary>
    public class MaskProperties
    {
        MaskType maskType;
        string editMask = "";
        public MaskProperties() { PlaceHolder = '_'; SaveLiteral = true; ShowPlaceHolders = true; IgnoreMaskBlank = true; }
        public event EventHandler Changed;
        public MaskType MaskType { get { return maskType; } set { maskType = value; OnChanged(); } }
        public string EditMask { get { return editMask; } set { editMask = value ?? ""; OnChanged(); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
        public void Assign(MaskProperties m)
        {
            maskType = m.maskType; editMask = m.editMask; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; PlaceHolder = m.PlaceHolder;
            SaveLiteral = m.SaveLiteral; ShowPlaceHolders = m.ShowPlaceHolders; IgnoreMaskBlank = m.IgnoreMaskBlank; OnChanged();
        }
        /// <summary>Simple masks (and regular ones written the simple way, e.g. "&gt;LLLL") are simple-mask syntax.</summary>
        bool IsSimpleSyntax { get { return maskType == MaskType.Simple || (maskType == MaskType.Regular && (editMask.StartsWith(">") || editMask.StartsWith("<"))); } }

        /// <summary>The case a simple mask forces ("&gt;" upper, "&lt;" lower at its start).</summary>
        public System.Windows.Forms.CharacterCasing Casing
        {
            get
            {
                if (!IsSimpleSyntax || editMask.Length == 0) return System.Windows.Forms.CharacterCasing.Normal;
                return editMask[0] == '>' ? System.Windows.Forms.CharacterCasing.Upper : editMask[0] == '<' ? System.Windows.Forms.CharacterCasing.Lower : System.Windows.Forms.CharacterCasing.Normal;
            }
        }

        /// <summary>How many characters a simple mask holds (0: no limit).</summary>
        public int MaxLength { get { return IsSimpleSyntax ? SimpleParts().Count : 0; } }

        List<string> SimpleParts()
        {
            List<string> parts = new List<string>();
            for (int i = 0; i < editMask.Length; i++)
            {
                char c = editMask[i];
                switch (c)
                {
                    case '>': case '<': case '|': break;
                    case '0': parts.Add("[0-9]"); break;
                    case '9': parts.Add("[0-9 ]?"); break;
                    case '#': parts.Add("[0-9 +-]?"); break;
                    case 'L': parts.Add("\\p{L}"); break;
                    case 'l': parts.Add("\\p{L}?"); break;
                    case 'A': parts.Add("[\\p{L}0-9]"); break;
                    case 'a': parts.Add("[\\p{L}0-9]?"); break;
                    case 'C': parts.Add("."); break;
                    case 'c': parts.Add(".?"); break;
                    case '\\': if (i + 1 < editMask.Length) parts.Add(Regex.Escape(editMask[++i].ToString())); break;
                    default: parts.Add(Regex.Escape(c.ToString())); break;
                }
            }
            return parts;
        }

        /// <summary>Whether a text may stand in an editor with this mask.</summary>
        public bool IsMatch(string text)
        {
            if (string.IsNullOrEmpty(text) && IgnoreMaskBlank) return true;
            if (IsSimpleSyntax) return Regex.IsMatch(text, "^" + string.Join("", SimpleParts().ToArray()) + "$");
            switch (maskType)
            {
                case MaskType.RegEx:
                case MaskType.Regular:
                    if (editMask.Length == 0) return true;
                    try { return Regex.IsMatch(text, "^(?:" + editMask + ")$"); } catch (ArgumentException) { return true; }
                case MaskType.Numeric:
                    decimal d; return decimal.TryParse(text, out d);
                case MaskType.DateTime:
                case MaskType.DateTimeAdvancingCaret:
                    DateTime t; return DateTime.TryParse(text, out t);
                default: return true;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    using DevExpress.XtraEditors.Repository;

    /// <summary>Name, editor type and settings type of a registered editor.</summary>
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, null, null) { }
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible, Image image)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, image, null) { }
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible, Image image, Type accessibleType)
        {
            Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType;
            Painter = painter; DesignTimeVisible = designTimeVisible; Image = image; AccessibleType = accessibleType;
        }
        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
        public Type ViewInfoType { get; private set; }
        public object Painter { get; private set; }
        public bool DesignTimeVisible { get; private set; }
        public Image Image { get; private set; }
        public Type AccessibleType { get; private set; }
        public RepositoryItem CreateRepositoryItem() { return (RepositoryItem)Activator.CreateInstance(PropertiesType); }
    }

    public class EditorClassInfoCollection : CollectionBase
    {
        public EditorClassInfo this[int index] { get { return (EditorClassInfo)List[index]; } }
        public EditorClassInfo this[string name]
        {
            get { for (int i = Count - 1; i >= 0; i--) if (this[i].Name == name) return this[i]; return null; }
        }
        /// <summary>Adds an editor; a later registration of the same name replaces the earlier one.</summary>
        public int Add(EditorClassInfo info)
        {
            EditorClassInfo old = this[info.Name];
            if (old != null) List.Remove(old);
            return List.Add(info);
        }
        public bool Contains(string name) { return this[name] != null; }
    }

    public class EditorRegistrationInfo
    {
        static EditorRegistrationInfo defaultInfo;
        public static EditorRegistrationInfo Default { get { return defaultInfo ?? (defaultInfo = new EditorRegistrationInfo()); } }
        public EditorClassInfoCollection Editors { get; private set; }
        EditorRegistrationInfo()
        {
            Editors = new EditorClassInfoCollection();
            Reg("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit));
            Reg("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit));
            Reg("PopupBaseEdit", typeof(PopupBaseEdit), typeof(RepositoryItemPopupBase));
            Reg("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox));
            Reg("MRUEdit", typeof(MRUEdit), typeof(RepositoryItemMRUEdit));
            Reg("ImageComboBoxEdit", typeof(ImageComboBoxEdit), typeof(RepositoryItemImageComboBox));
            Reg("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit));
            Reg("TimeEdit", typeof(TimeEdit), typeof(RepositoryItemTimeEdit));
            Reg("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit));
            Reg("CalcEdit", typeof(CalcEdit), typeof(RepositoryItemCalcEdit));
            Reg("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit));
            Reg("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit));
            Reg("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup));
            Reg("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit));
            Reg("PictureEdit", typeof(PictureEdit), typeof(RepositoryItemPictureEdit));
            Reg("HyperLinkEdit", typeof(HyperLinkEdit), typeof(RepositoryItemHyperLinkEdit));
            Reg("ProgressBarControl", typeof(ProgressBarControl), typeof(RepositoryItemProgressBar));
            Reg("PopupContainerEdit", typeof(PopupContainerEdit), typeof(RepositoryItemPopupContainerEdit));
            Reg("ColorEdit", typeof(ColorEdit), typeof(RepositoryItemColorEdit));
        }
        void Reg(string name, Type edit, Type item) { Editors.Add(new EditorClassInfo(name, edit, item, null, null, true)); }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; private set; }
    }
}
