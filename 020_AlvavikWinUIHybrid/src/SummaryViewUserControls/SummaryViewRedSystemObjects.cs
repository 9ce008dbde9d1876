/*
 * A WinForms user control that edits one RedSystemObjects record: its key, an interface, and a
 * type that implements that interface. The key can be picked from the EKeys names, typed freely,
 * or built from three list boxes plus a screen-kind radio group. UpdateScreenKey assembles the key
 * from those controls and writes it to all three key editors and to the record; UpdateKeyControls
 * parses it back into them. PopulateComboBoxes scans the .dll and .exe files in the current
 * directory to offer interfaces and implementing types, and preselects the ones stored on the
 * record. Two flags, initialBindingDone and updatingKeyControls, stop programmatic control changes
 * from being written back while binding or parsing is under way.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    /// <summary>
    /// RedSystemObjects, inherited from the base, is the record being edited. The handlers below
    /// read and write its InterfaceAssemblyName, InterfaceName, AssemblyName, TypeName and Key
    /// fields directly.
    /// </summary>
    public class SummaryViewRedSystemObjects : SummaryViewRedSystemObjectsBase
    {
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxInterface;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxKey;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControlEnumKey;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        /// <summary>
        /// Index 0 shows panelControlEnumKey, 1 shows panelControlScreenKey and 2 shows
        /// panelControlJustType, as mapped in UpdateKeyControls.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupKeyOptions;
        private DevExpress.XtraEditors.PanelControl panelControlScreenKey;
        /// <summary>
        /// Index 0 is Undefined, and 1 to 4 map to the ListModule, SingleRecordModule,
        /// DataEntryPanel and SummaryView key suffixes in both UpdateScreenKey and
        /// UpdateKeyControls.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupScreenOptions;
        private DevExpress.XtraEditors.TextEdit textEditScreenKey;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlTable;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlCustom;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlCollectionStyle;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private DevExpress.XtraEditors.PanelControl panelControlJustType;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private DevExpress.XtraEditors.TextEdit textEditJustTypeKey;
        /// <summary>
        /// Stays false from construction until the end of BindDataControls. While it is false,
        /// value changes in comboBoxType and comboBoxInterface are not written back to the record.
        /// </summary>
        private bool initialBindingDone;
        /// <summary>
        /// True while UpdateKeyControls selects list items and radio options from a parsed key.
        /// UpdateScreenKey and the screen-option handler return early then, so the parsed selection
        /// does not immediately rebuild and overwrite the key.
        /// </summary>
        private bool updatingKeyControls;

        protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
        {
            return new Alvavik.BusinessHybrid.Entities.RedSystemObjectsEntities();
        }

        public override void BindDataControls()
        {
            // Cleared before the base binding, so every combo change made by binding and by
            // PopulateComboBoxes is ignored by the handlers. It is set again only after all
            // controls are filled.
            this.initialBindingDone = false;
            base.BindDataControls();
            // With no row, the record is never read and the editors keep whatever they held
            // before.
            if (this.RedSystemObjects.RowCount > 0)
            {
                // All three key editors get the same key. UpdateKeyControls later parses
                // textEditJustTypeKey when the screen option is active.
                this.comboBoxKey.EditValue = this.RedSystemObjects.Key;
                this.textEditJustTypeKey.EditValue = this.RedSystemObjects.Key;
                this.textEditScreenKey.EditValue = this.RedSystemObjects.Key;
                this.PopulateComboBoxes(false);
                this.UpdateKeyControls();
            }
            this.initialBindingDone = true;
        }

        /// <summary>
        /// Fills the interface and type lists from every Alvavik assembly in the current
        /// directory and preselects the ones stored on the record. With justTypeComboBox true, only
        /// the type list is rebuilt and the interface choice is kept.
        /// </summary>
        private void PopulateComboBoxes(bool justTypeComboBox)
        {
            // We need to iterate through all of the dlls in the executable directory.

            // We also need to iterate through all of the objects so that we can pre-select
            // the current object base on the interface, assembly, and type names.

            // Step one.  Iterate through all objects.  Pick up current object.

            Assembly conditionAssembly = null;
            System.Type conditionType = null;

            // A stored interface assembly name makes its interface type the filter for the type
            // list. Without it, conditionType stays null and the type list ends up empty.
            if (RedString.Empty(RedSystemObjects.InterfaceAssemblyName) == false)
            {
                conditionAssembly = Assembly.Load(RedSystemObjects.InterfaceAssemblyName);
                if (conditionAssembly != null)
                {
                    conditionType = conditionAssembly.GetType(RedSystemObjects.InterfaceName);
                }
            }
            else
            {
                this.comboBoxInterface.EditValue = string.Empty;
            }

            // Iterate through exe and dll files.

            string path = Directory.GetCurrentDirectory();

            string[] dlls = Directory.GetFiles(path, "*.dll");
            string[] exes = Directory.GetFiles(path, "*.exe");

            // DLL paths fill the first dlls.Length slots and EXE paths the rest. With 3 DLLs and 2
            // EXEs, i = 3 and 4 take exes[0] and exes[1].
            string[] assemblies = new string[dlls.Length + exes.Length];

            for(int i = 0; i < dlls.Length + exes.Length; ++i)
            {
                if(i < dlls.Length)
                {
                    assemblies[i] = dlls[i];
                }
                else
                {
                    assemblies[i] = exes[i - dlls.Length];
                }
            }

            // Only the type list's items are cleared here. With justTypeComboBox true, the
            // interface selection is also left untouched.
            this.comboBoxType.Properties.Items.Clear();
            if(justTypeComboBox == false) this.comboBoxInterface.EditValue = string.Empty;
            this.comboBoxType.EditValue = string.Empty;

            // typeList gathers interfaces for comboBoxInterface, and interfaceList gathers
            // implementing types for comboBoxType. Both are keyed by full name, so each comes out
            // ordered by it.
            SortedList typeList = new SortedList();
            SortedList interfaceList = new SortedList();

            foreach (string assemblyString in assemblies)
            {
                // A file that is not a managed assembly throws BadImageFormatException when
                // loaded; the catch below swallows it so the scan moves on to the next file.
                try
                {
                    Assembly assembly = Assembly.LoadFrom(assemblyString);

                    // Assemblies whose full name lacks "Alvavik" are passed over, which keeps
                    // framework and other libraries out of both lists.
                    if (assembly.FullName.IndexOf("Alvavik") == -1) continue;

                    System.Type[] types = assembly.GetTypes();

                    foreach (System.Type t in types)
                    {
                        // Interfaces are collected only when the interface list is being rebuilt.
                        // One whose assembly simple name and full name match the record becomes
                        // the current selection.
                        if (justTypeComboBox == false && (t.IsInterface == true))
                        {
                            typeList.Add(t.FullName, t);
                            if (this.RedSystemObjects.InterfaceAssemblyName == t.Assembly.GetName().Name)
                            {
                                if (this.RedSystemObjects.InterfaceName == t.FullName)
                                {
                                    comboBoxInterface.EditValue = t;
                                }
                            }
                        }

                        // GetInterface by full name picks the types that implement the filter
                        // interface. A match on the record's AssemblyName and TypeName becomes the
                        // type selection.
                        if (conditionType != null && (t.GetInterface(conditionType.FullName) != null))
                        {
                            interfaceList.Add(t.FullName, t);
                            if (this.RedSystemObjects.AssemblyName == t.Assembly.GetName().Name)
                            {
                                if (this.RedSystemObjects.TypeName == t.FullName)
                                {
                                    comboBoxType.EditValue = t;
                                }
                            }
                        }
                    }
                }
                catch (BadImageFormatException)
                {
                }
            }

            // Items are added only after the whole scan, in sorted key order; the selections were
            // already set to the matching Type objects during it.
            foreach (System.Type t in typeList.Values)
            {
                this.comboBoxInterface.Properties.Items.Add(t);
            }

            foreach (System.Type t in interfaceList.Values)
            {
                this.comboBoxType.Properties.Items.Add(t);
            }
        }

        public SummaryViewRedSystemObjects()
        {
            InitializeComponent();

            // These EKeys member names are the choices for the Enum Key mode.
            this.comboBoxKey.Properties.Items.AddRange(System.Enum.GetNames(typeof(Alvavik.BusinessHybrid.RedSystemObjects.EKeys)));

            AddEnumsSortOfAlphabetically(this.listBoxControlCollectionStyle, typeof(Alvavik.BusinessHybrid.ECollectionStyle));
            AddEnumsSortOfAlphabetically(this.listBoxControlTable, typeof(Alvavik.BusinessHybrid.EntityTableNames));

            // Starts in the "Just let me type it" mode; the call then hides the other two panels.
            this.radioGroupKeyOptions.SelectedIndex = 2;
            UpdateKeyControls();
        }

        /// <summary>
        /// Adds an enum's member names to the list box in the SortedList key order, with an entry
        /// named Undefined (any casing) given a special sort key.
        /// </summary>
        private void AddEnumsSortOfAlphabetically(DevExpress.XtraEditors.ListBoxControl listBoxControl, System.Type type)
        {
            SortedList sl = new SortedList();

            string[] source = System.Enum.GetNames(type);

            foreach (string s in source)
            {
                // Only the sort key gets the underscore prefix, which moves Undefined out of its
                // plain alphabetical slot; the list still shows the bare name.
                if (s.ToUpper() == "UNDEFINED")
                {
                    sl.Add("_" + s, s);
                }
                else
                {
                    sl.Add(s, s);
                }
            }

            foreach (string s in sl.Values)
            {
                listBoxControl.Items.Add(s);
            }
        }
        
        private void UpdateKeyControls()
        {
            this.updatingKeyControls = true;

            // Exactly one panel is visible for indices 0 to 2; with no selection (-1), all three
            // are hidden.
            this.panelControlEnumKey.Visible = (this.radioGroupKeyOptions.SelectedIndex == 0);
            this.panelControlScreenKey.Visible = (this.radioGroupKeyOptions.SelectedIndex == 1);
            this.panelControlJustType.Visible = (this.radioGroupKeyOptions.SelectedIndex == 2);

            if (this.radioGroupKeyOptions.SelectedIndex == 1)
            {
                // The key is read from the typed-key editor, which BindDataControls and
                // UpdateScreenKey keep equal to the record key.
                string key = this.textEditJustTypeKey.Text;
                if (key == null) key = "";

                // User Class Entities
                this.listBoxControlCustom.SelectedValue = "Undefined";

                foreach (string s in this.listBoxControlCustom.Items)
                {
                    // The first item, in list order, whose name is a case-insensitive prefix of
                    // the key wins. Its name plus one separator character is then cut off before
                    // the next list is tried.
                    if (key.ToUpper().IndexOf(s.ToUpper()) == 0)
                    {
                        this.listBoxControlCustom.SelectedValue = s;
                        key = key.Substring(s.Length + 1);
                        break;
                    }
                }

                // Collection Style
                this.listBoxControlCollectionStyle.SelectedValue = Alvavik.BusinessHybrid.ECollectionStyle.Undefined.ToString();

                foreach (string s in this.listBoxControlCollectionStyle.Items)
                {
                    Alvavik.BusinessHybrid.ECollectionStyle eCollectionStyle =
                        (Alvavik.BusinessHybrid.ECollectionStyle)System.Enum.Parse(typeof(Alvavik.BusinessHybrid.ECollectionStyle), s);

                    Alvavik.BusinessHybrid.CollectionStyleItem collectionStyleItem = new Alvavik.BusinessHybrid.CollectionStyleItem(eCollectionStyle);

                    // Collection styles are matched on their two-letter code rather than the enum
                    // name, mirroring how UpdateScreenKey writes them.
                    if (key.ToUpper().IndexOf(collectionStyleItem.TwoLetterCode.ToUpper()) == 0)
                    {
                        this.listBoxControlCollectionStyle.SelectedValue = s;
                        key = key.Substring(collectionStyleItem.TwoLetterCode.Length + 1);
                        break;
                    }
                }

                // Table
                this.listBoxControlTable.SelectedValue = Alvavik.BusinessHybrid.EntityTableNames.Undefined.ToString();

                // Example: with no custom or code prefix, a key "T_SummaryView" matches a table
                // entry named T. That leaves "SummaryView", which selects screen option 4.
                foreach (string s in this.listBoxControlTable.Items)
                {
                    if (key.ToUpper().IndexOf(s.ToUpper()) == 0)
                    {
                        this.listBoxControlTable.SelectedValue = s;
                        key = key.Substring(s.Length + 1);
                        break;
                    }
                }

                // Screen Value
                switch (key)
                {
                    // Whatever remains after the three prefixes must equal a suffix exactly,
                    // including case; any other remainder selects Undefined.
                    case "ListModule":
                        this.radioGroupScreenOptions.SelectedIndex = 1;
                        break;
                    case "SingleRecordModule":
                        this.radioGroupScreenOptions.SelectedIndex = 2;
                        break;
                    case "DataEntryPanel":
                        this.radioGroupScreenOptions.SelectedIndex = 3;
                        break;
                    case "SummaryView":
                        this.radioGroupScreenOptions.SelectedIndex = 4;
                        break;
                    default:
                        this.radioGroupScreenOptions.SelectedIndex = 0;
                        break;
                }
            }

            // Cleared only at the end, so selection events raised during the whole parse stay
            // suppressed.
            this.updatingKeyControls = false;
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.comboBoxType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxInterface = new DevExpress.XtraEditors.ComboBoxEdit();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.comboBoxKey = new DevExpress.XtraEditors.ComboBoxEdit();
            this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControlEnumKey = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControlJustType = new DevExpress.XtraEditors.PanelControl();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.textEditJustTypeKey = new DevExpress.XtraEditors.TextEdit();
            this.panelControlScreenKey = new DevExpress.XtraEditors.PanelControl();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.textEditScreenKey = new DevExpress.XtraEditors.TextEdit();
            this.listBoxControlTable = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxControlCustom = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxControlCollectionStyle = new DevExpress.XtraEditors.ListBoxControl();
            this.radioGroupScreenOptions = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroupKeyOptions = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInterface.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEnumKey)).BeginInit();
            this.panelControlEnumKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlJustType)).BeginInit();
            this.panelControlJustType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJustTypeKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlScreenKey)).BeginInit();
            this.panelControlScreenKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditScreenKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlCollectionStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupScreenOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupKeyOptions.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 336);
            this.saveCancelPanel1.Size = new System.Drawing.Size(621, 20);
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.BindingFieldName = null;
            this.redLabelCaption7.BindingFlag = false;
            this.redLabelCaption7.BindingTableName = null;
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.redLabelCaption7.Location = new System.Drawing.Point(8, 45);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(120, 23);
            this.redLabelCaption7.TabIndex = 37;
            this.redLabelCaption7.Text = "Select Type";
            // 
            // comboBoxType
            // 
            this.comboBoxType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redDataBinding1.SetBindingFlag(this.comboBoxType, false);
            this.redDataBinding1.SetBindingTableName(this.comboBoxType, "RedSystemObjects");
            this.comboBoxType.EditValue = "comboBoxType";
            this.comboBoxType.Location = new System.Drawing.Point(134, 43);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxType.Size = new System.Drawing.Size(481, 20);
            this.comboBoxType.TabIndex = 39;
            this.comboBoxType.SelectedValueChanged += new System.EventHandler(this.comboBoxType_SelectedValueChanged);
            // 
            // comboBoxInterface
            // 
            this.comboBoxInterface.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redDataBinding1.SetBindingFlag(this.comboBoxInterface, false);
            this.redDataBinding1.SetBindingTableName(this.comboBoxInterface, "RedSystemObjects");
            this.comboBoxInterface.EditValue = "comboBoxInterface";
            this.comboBoxInterface.Location = new System.Drawing.Point(134, 11);
            this.comboBoxInterface.Name = "comboBoxInterface";
            this.comboBoxInterface.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInterface.Size = new System.Drawing.Size(481, 20);
            this.comboBoxInterface.TabIndex = 41;
            this.comboBoxInterface.SelectedValueChanged += new System.EventHandler(this.comboBoxInterface_SelectedValueChanged);
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = null;
            this.redLabelCaption6.BindingFlag = false;
            this.redLabelCaption6.BindingTableName = null;
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.redLabelCaption6.Location = new System.Drawing.Point(8, 13);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(120, 23);
            this.redLabelCaption6.TabIndex = 40;
            this.redLabelCaption6.Text = "Select Interface";
            // 
            // comboBoxKey
            // 
            this.comboBoxKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redDataBinding1.SetBindingFieldName(this.comboBoxKey, "Key");
            this.redDataBinding1.SetBindingFlag(this.comboBoxKey, false);
            this.redDataBinding1.SetBindingTableName(this.comboBoxKey, "RedSystemObjects");
            this.redDataBinding1.SetBindingToDefaultView(this.comboBoxKey, false);
            this.comboBoxKey.EditValue = "comboBoxKey";
            this.comboBoxKey.Location = new System.Drawing.Point(134, 12);
            this.comboBoxKey.Name = "comboBoxKey";
            this.comboBoxKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxKey.Size = new System.Drawing.Size(481, 20);
            this.comboBoxKey.TabIndex = 43;
            this.comboBoxKey.EditValueChanged += new System.EventHandler(this.comboBoxKey_EditValueChanged);
            this.comboBoxKey.SelectedValueChanged += new System.EventHandler(this.comboBoxKey_SelectedValueChanged);
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = null;
            this.redLabelCaption8.BindingFlag = false;
            this.redLabelCaption8.BindingTableName = null;
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.redLabelCaption8.Location = new System.Drawing.Point(8, 14);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(120, 23);
            this.redLabelCaption8.TabIndex = 42;
            this.redLabelCaption8.Text = "Select Key";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.redLabelCaption6);
            this.panelControl1.Controls.Add(this.redLabelCaption7);
            this.panelControl1.Controls.Add(this.comboBoxType);
            this.panelControl1.Controls.Add(this.comboBoxInterface);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 173);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(621, 130);
            this.panelControl1.TabIndex = 44;
            this.panelControl1.Text = "panelControl1";
            // 
            // panelControlEnumKey
            // 
            this.panelControlEnumKey.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEnumKey.Controls.Add(this.comboBoxKey);
            this.panelControlEnumKey.Controls.Add(this.redLabelCaption8);
            this.panelControlEnumKey.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlEnumKey.Location = new System.Drawing.Point(0, 136);
            this.panelControlEnumKey.Name = "panelControlEnumKey";
            this.panelControlEnumKey.Size = new System.Drawing.Size(621, 37);
            this.panelControlEnumKey.TabIndex = 45;
            this.panelControlEnumKey.Text = "panelControl2";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Controls.Add(this.panelControlEnumKey);
            this.panelControl3.Controls.Add(this.panelControlJustType);
            this.panelControl3.Controls.Add(this.panelControlScreenKey);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 33);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(621, 303);
            this.panelControl3.TabIndex = 46;
            this.panelControl3.Text = "panelControl3";
            // 
            // panelControlJustType
            // 
            this.panelControlJustType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlJustType.Controls.Add(this.redLabelCaption2);
            this.panelControlJustType.Controls.Add(this.textEditJustTypeKey);
            this.panelControlJustType.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlJustType.Location = new System.Drawing.Point(0, 106);
            this.panelControlJustType.Name = "panelControlJustType";
            this.panelControlJustType.Size = new System.Drawing.Size(621, 30);
            this.panelControlJustType.TabIndex = 48;
            this.panelControlJustType.Text = "panelControl2";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = null;
            this.redLabelCaption2.BindingFlag = false;
            this.redLabelCaption2.BindingTableName = null;
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.redLabelCaption2.Location = new System.Drawing.Point(8, 11);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(120, 23);
            this.redLabelCaption2.TabIndex = 46;
            this.redLabelCaption2.Text = "Key";
            // 
            // textEditJustTypeKey
            // 
            this.textEditJustTypeKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditJustTypeKey.Location = new System.Drawing.Point(134, 6);
            this.textEditJustTypeKey.Name = "textEditJustTypeKey";
            this.textEditJustTypeKey.Size = new System.Drawing.Size(481, 20);
            this.textEditJustTypeKey.TabIndex = 45;
            // 
            // panelControlScreenKey
            // 
            this.panelControlScreenKey.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlScreenKey.Controls.Add(this.redLabelCaption1);
            this.panelControlScreenKey.Controls.Add(this.textEditScreenKey);
            this.panelControlScreenKey.Controls.Add(this.listBoxControlTable);
            this.panelControlScreenKey.Controls.Add(this.listBoxControlCustom);
            this.panelControlScreenKey.Controls.Add(this.listBoxControlCollectionStyle);
            this.panelControlScreenKey.Controls.Add(this.radioGroupScreenOptions);
            this.panelControlScreenKey.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlScreenKey.Location = new System.Drawing.Point(0, 0);
            this.panelControlScreenKey.Name = "panelControlScreenKey";
            this.panelControlScreenKey.Size = new System.Drawing.Size(621, 206);
            this.panelControlScreenKey.TabIndex = 48;
            this.panelControlScreenKey.Text = "panelControl5";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = null;
            this.redLabelCaption1.BindingFlag = false;
            this.redLabelCaption1.BindingTableName = null;
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.redLabelCaption1.Location = new System.Drawing.Point(8, 187);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(120, 23);
            this.redLabelCaption1.TabIndex = 44;
            this.redLabelCaption1.Text = "Key";
            // 
            // textEditScreenKey
            // 
            this.textEditScreenKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditScreenKey.Location = new System.Drawing.Point(134, 182);
            this.textEditScreenKey.Name = "textEditScreenKey";
            this.textEditScreenKey.Properties.ReadOnly = true;
            this.textEditScreenKey.Size = new System.Drawing.Size(481, 20);
            this.textEditScreenKey.TabIndex = 4;
            // 
            // listBoxControlTable
            // 
            this.listBoxControlTable.Location = new System.Drawing.Point(300, 5);
            this.listBoxControlTable.Name = "listBoxControlTable";
            this.listBoxControlTable.Size = new System.Drawing.Size(152, 171);
            this.listBoxControlTable.TabIndex = 3;
            this.listBoxControlTable.SelectedValueChanged += new System.EventHandler(this.listBoxControlTable_SelectedValueChanged);
            // 
            // listBoxControlCustom
            // 
            this.listBoxControlCustom.Location = new System.Drawing.Point(4, 5);
            this.listBoxControlCustom.Name = "listBoxControlCustom";
            this.listBoxControlCustom.Size = new System.Drawing.Size(142, 171);
            this.listBoxControlCustom.TabIndex = 2;
            this.listBoxControlCustom.SelectedValueChanged += new System.EventHandler(this.listBoxControlCustom_SelectedValueChanged);
            // 
            // listBoxControlCollectionStyle
            // 
            this.listBoxControlCollectionStyle.Location = new System.Drawing.Point(152, 5);
            this.listBoxControlCollectionStyle.Name = "listBoxControlCollectionStyle";
            this.listBoxControlCollectionStyle.Size = new System.Drawing.Size(142, 171);
            this.listBoxControlCollectionStyle.TabIndex = 1;
            this.listBoxControlCollectionStyle.SelectedValueChanged += new System.EventHandler(this.listBoxControlCollectionStyle_SelectedValueChanged);
            // 
            // radioGroupScreenOptions
            // 
            this.radioGroupScreenOptions.Location = new System.Drawing.Point(457, 5);
            this.radioGroupScreenOptions.Name = "radioGroupScreenOptions";
            this.radioGroupScreenOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Undefined"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "List Module"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Single Record Module"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Data Entry Panel"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Summary View")});
            this.radioGroupScreenOptions.Size = new System.Drawing.Size(140, 91);
            this.radioGroupScreenOptions.TabIndex = 0;
            this.radioGroupScreenOptions.SelectedIndexChanged += new System.EventHandler(this.radioGroupScreenOptions_SelectedIndexChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.radioGroupKeyOptions);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(621, 33);
            this.panelControl4.TabIndex = 47;
            this.panelControl4.Text = "panelControl4";
            // 
            // radioGroupKeyOptions
            // 
            this.radioGroupKeyOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroupKeyOptions.Location = new System.Drawing.Point(4, 4);
            this.radioGroupKeyOptions.Name = "radioGroupKeyOptions";
            this.radioGroupKeyOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Enum Key"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Screen Key"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Just let me type it")});
            this.radioGroupKeyOptions.Size = new System.Drawing.Size(609, 25);
            this.radioGroupKeyOptions.TabIndex = 0;
            this.radioGroupKeyOptions.SelectedIndexChanged += new System.EventHandler(this.radioGroupKeyOptions_SelectedIndexChanged);
            // 
            // SummaryViewRedSystemObjects
            // 
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl4);
            this.Name = "SummaryViewRedSystemObjects";
            this.Size = new System.Drawing.Size(621, 356);
            this.Controls.SetChildIndex(this.panelControl4, 0);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.panelControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInterface.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEnumKey)).EndInit();
            this.panelControlEnumKey.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlJustType)).EndInit();
            this.panelControlJustType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditJustTypeKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlScreenKey)).EndInit();
            this.panelControlScreenKey.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditScreenKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlCollectionStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupScreenOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupKeyOptions.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void comboBoxType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.initialBindingDone == false) return;

            // The string.Empty that PopulateComboBoxes sets is not a Type, so clearing the combo
            // leaves the record unchanged.
            if (this.comboBoxType.EditValue is Type)
            {
                // The simple assembly name and full type name are the same pair PopulateComboBoxes
                // compares when preselecting.
                this.RedSystemObjects.AssemblyName = ((Type)this.comboBoxType.EditValue).Assembly.GetName().Name;
                this.RedSystemObjects.TypeName = ((Type)this.comboBoxType.EditValue).FullName;
            }
        }

        private void comboBoxInterface_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.initialBindingDone == false) return;

            if (this.comboBoxInterface.EditValue is Type)
            {
                this.RedSystemObjects.InterfaceAssemblyName = ((Type)this.comboBoxInterface.EditValue).Assembly.GetName().Name;
                this.RedSystemObjects.InterfaceName = ((Type)this.comboBoxInterface.EditValue).FullName;
            }
            
            // Runs after the record is updated, because PopulateComboBoxes loads the filter
            // interface from InterfaceAssemblyName and InterfaceName. Passing true rebuilds only
            // the type list.
            this.PopulateComboBoxes(true);
        }

        private void comboBoxKey_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxKey_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picking a screen kind also fixes the interface to the matching one in
        /// Alvavik.BusinessHybrid and reloads both lists so the type choices fit it. Undefined
        /// changes the key but leaves the interface as it is and does not reload.
        /// </summary>
        private void radioGroupScreenOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the index change UpdateKeyControls makes while parsing a key.
            if (this.updatingKeyControls) return;

            // Rebuilt first, so the key carries the new screen suffix even when the switch returns
            // without touching the interface.
            this.UpdateScreenKey();

            switch (this.radioGroupScreenOptions.SelectedIndex)
            {
                case 1:
                    // Only the interface is set here. AssemblyName and TypeName are kept, and
                    // PopulateComboBoxes preselects them only if the stored type implements the
                    // new interface.
                    this.RedSystemObjects.InterfaceAssemblyName = "Alvavik.BusinessHybrid";
                    this.RedSystemObjects.InterfaceName = "Alvavik.BusinessHybrid.ICollectionListModule";
                    break;
                case 2:
                    this.RedSystemObjects.InterfaceAssemblyName = "Alvavik.BusinessHybrid";
                    this.RedSystemObjects.InterfaceName = "Alvavik.BusinessHybrid.ISingleRecordModule";
                    break;
                case 3:
                    this.RedSystemObjects.InterfaceAssemblyName = "Alvavik.BusinessHybrid";
                    this.RedSystemObjects.InterfaceName = "Alvavik.BusinessHybrid.IDataEntryPanel";
                    break;
                case 4:
                    this.RedSystemObjects.InterfaceAssemblyName = "Alvavik.BusinessHybrid";
                    this.RedSystemObjects.InterfaceName = "Alvavik.BusinessHybrid.ISummaryView";
                    break;
                default:
                    return;
            }


            // false, because the interface has changed and both lists must be rebuilt from the
            // record.
            this.PopulateComboBoxes(false);
        }
        
        // This is the method that is used to adjust the various controls for creating a new Key.
        private void UpdateScreenKey()
        {
            // Keeps selections made by UpdateKeyControls from rebuilding the key that is being
            // parsed.
            if (this.updatingKeyControls) return;

            // A custom entry contributes its name plus "_"; no selection or Undefined contributes
            // nothing.
            string userClassEntriesValue = this.listBoxControlCustom.SelectedValue == null ? "Undefined" : this.listBoxControlCustom.SelectedValue.ToString();
            if (userClassEntriesValue == "Undefined")
            {
                userClassEntriesValue = string.Empty;
            }
            else
            {
                userClassEntriesValue += "_";
            }


            string collectionStyleValue = this.listBoxControlCollectionStyle.SelectedValue == null ? "Undefined" : this.listBoxControlCollectionStyle.SelectedValue.ToString();
            // The list items come from Enum.GetNames, so the parse matches; a missing selection
            // falls back to Undefined.
            Alvavik.BusinessHybrid.ECollectionStyle eCollectionStyle =
                (Alvavik.BusinessHybrid.ECollectionStyle)System.Enum.Parse(typeof(Alvavik.BusinessHybrid.ECollectionStyle), collectionStyleValue);
            Alvavik.BusinessHybrid.CollectionStyleItem collectionStyleItem = new Alvavik.BusinessHybrid.CollectionStyleItem(eCollectionStyle);
            if (collectionStyleValue == "Undefined")
            {
                collectionStyleValue = string.Empty;
            }
            else
            {
                // The style is written as its two-letter code plus "_", the form UpdateKeyControls
                // matches against.
                collectionStyleValue = collectionStyleItem.TwoLetterCode + "_";
            }


            string tableValue = this.listBoxControlTable.SelectedValue == null ? "Undefined" : this.listBoxControlTable.SelectedValue.ToString();
            // The table part is always included, even as "Undefined_" when nothing or Undefined is
            // selected.
            tableValue += "_";


            string screenValue = "";
            switch(this.radioGroupScreenOptions.SelectedIndex)
            {
                case 1:
                    screenValue = "ListModule";
                    break;
                case 2:
                    screenValue = "SingleRecordModule";
                    break;
                case 3:
                    screenValue = "DataEntryPanel";
                    break;
                case 4:
                    screenValue = "SummaryView";
                    break;
                default:
                    screenValue = "Undefined";
                    break;
            }

            // Example: custom and style Undefined, table T and screen index 1 give "T_ListModule".
            // With everything Undefined, the key is "Undefined_Undefined".
            string value = "";
            value += userClassEntriesValue;
            value += collectionStyleValue;
            value += tableValue;
            value += screenValue;

            // All three key editors get the same value so that switching modes shows a consistent
            // key.
            this.comboBoxKey.EditValue = value;
            this.textEditJustTypeKey.EditValue = value;
            this.textEditScreenKey.EditValue = value;

            // The record key is written only when a row exists; otherwise only the editors change.
            if (this.RedSystemObjects.RowCount > 0)
            {
                this.RedSystemObjects.Key = value;
            }
        }

        private void listBoxControlTable_SelectedValueChanged(object sender, EventArgs e)
        {
            // Each list selection rebuilds the key unless updatingKeyControls is set.
            this.UpdateScreenKey();
        }

        private void listBoxControlCollectionStyle_SelectedValueChanged(object sender, EventArgs e)
        {
            this.UpdateScreenKey();
        }

        private void listBoxControlCustom_SelectedValueChanged(object sender, EventArgs e)
        {
            this.UpdateScreenKey();
        }

        private void radioGroupKeyOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching modes shows the matching panel and, for Screen Key, parses the current
            // typed key into the lists and radio group.
            this.UpdateKeyControls();
        }
    }
}
