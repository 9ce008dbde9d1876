/*
 * A modal WinForms dialog that builds a "print if" condition for a report control. It combines a
 * filter control, limited to a fixed set of operators, with radio buttons and checkboxes that
 * choose what happens when the condition holds or fails. The constructor turns the control's
 * selected fields into filter columns and then loads any existing formula back into the widgets.
 * Change handlers keep the widgets consistent: each mode clears and disables the options it does
 * not use, and the two "Otherwise" checkboxes exclude each other. The PrintIfFormula property
 * builds a new value from the widget state each time it is read, and the Select and Cancel links
 * close the form with OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class PrintIfFormulaModifier : RedFormBase
    {
        /// <summary>
        /// Filter control whose column and clause popup menus are cut down to the operators listed
        /// in _validMenuItems.
        /// </summary>
        private class PrintIfFilterControl : FilterControl
        {
            #region Fields (1) 

            /// <summary>
            /// Localized captions of the allowed operators. Menu items are matched by caption text,
            /// so these strings must come from the same Localizer that builds the menus.
            /// </summary>
            private readonly List<string> _validMenuItems;

            #endregion Fields 

            #region Constructors (1) 

            public PrintIfFilterControl()
            {
                _validMenuItems = new List<string>();
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlComparisonMenuEqual));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlColumnNullSearchMenuIsNotNull));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlComparisonMenuNotEqual));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlComparisonMenuGreater));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlComparisonMenuGreaterOrEqual));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlComparisonMenuLess));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlComparisonMenuLessOrEqual));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlComparisonMenuInList));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlComparisonMenuBetween));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlTextOperatorMenuBeginsWith));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlTextOperatorMenuEndsWith));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlTextOperatorMenuContains));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlTextOperatorMenuNotBeginsWith));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlTextOperatorMenuNotEndsWith));
                _validMenuItems.Add(Localizer.Active.GetLocalizedString(StringId.FilterControlTextOperatorMenuNotContains));
                // The handler is attached here, so every instance filters its menus without any
                // setup by the form.
                ShowFilterControlMenu += new ShowFilterControlMenuEventHandler(OnShowFilterControlMenu);
            }

            #endregion Constructors 

            #region Methods (1) 

            /// <summary>
            /// Applies only to Column and Clause menus. Any other menu type is shown unchanged.
            /// </summary>
            private void OnShowFilterControlMenu(object sender, ShowFilterControlMenuEventArgs e)
            {
                if ((e.MenuType ==
                     DevExpress.XtraEditors.Filtering.FilterControlMenuType.Column)
                    || (e.MenuType ==
                        DevExpress.XtraEditors.Filtering.FilterControlMenuType.Clause))
                {
                    // Walks the items backwards because RemoveAt shifts every later index down by
                    // one. A forward loop would skip the item that follows each removed one.
                    for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                    {
                        // Contains is an exact, case-sensitive string match. Any item whose
                        // caption differs even slightly from the allowed list is removed.
                        if (!_validMenuItems.Contains(e.Menu.Items[i].Caption))
                        {
                            e.Menu.Items.RemoveAt(i);
                        }
                    }
                }
            }

            #endregion Methods 
        }

        /// <summary>
        /// Placeholder text for the two field links. RequestSelectedField treats it as "nothing
        /// chosen", and the handlers write it back whenever a field choice is cleared.
        /// </summary>
        private const string DEFAULT_SELECTED_FIELD = "Select Field";

        private System.ComponentModel.IContainer components =
            null;

        private PrintIfFilterControl _printIfFormula;

        private Panel _printIfOptionPanel;
        private Panel _selectPanel;
        private Panel _formulaPanel;
        private LinkLabel _cancelLink;
        private LinkLabel _selectLink;
        private DevExpress.XtraEditors.LabelControl _instructionsText;
        private DevExpress.XtraEditors.TextEdit _customText;
        private LinkLabel _selectedField;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit _otherwiseText;
        private Panel panel1;
        private LinkLabel _otherwiseField;
        private RadioButton _printFieldIf;
        private RadioButton _printTextIf;
        private RadioButton _doNotPrintIf;
        private RadioButton _onlyPrintIf;
        private CheckBox _printFieldOtherwise;
        private CheckBox _printTextOtherwise;
        private Panel panel2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. The option panel docks to the top, the Select/Cancel panel docks to
        /// the bottom, and the formula panel fills the rest. All four radio buttons sit in panel1,
        /// so checking one unchecks the others, and each of them raises OnPrintCheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this._printIfFormula = new PrintIfFormulaModifier.PrintIfFilterControl();
            this._printIfOptionPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this._printFieldOtherwise = new System.Windows.Forms.CheckBox();
            this._printTextOtherwise = new System.Windows.Forms.CheckBox();
            this._otherwiseField = new System.Windows.Forms.LinkLabel();
            this._printFieldIf = new System.Windows.Forms.RadioButton();
            this._otherwiseText = new DevExpress.XtraEditors.TextEdit();
            this._printTextIf = new System.Windows.Forms.RadioButton();
            this._doNotPrintIf = new System.Windows.Forms.RadioButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._customText = new DevExpress.XtraEditors.TextEdit();
            this._onlyPrintIf = new System.Windows.Forms.RadioButton();
            this._selectedField = new System.Windows.Forms.LinkLabel();
            this._instructionsText = new DevExpress.XtraEditors.LabelControl();
            this._selectPanel = new System.Windows.Forms.Panel();
            this._cancelLink = new System.Windows.Forms.LinkLabel();
            this._selectLink = new System.Windows.Forms.LinkLabel();
            this._formulaPanel = new System.Windows.Forms.Panel();
            this._printIfOptionPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._otherwiseText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._customText.Properties)).BeginInit();
            this._selectPanel.SuspendLayout();
            this._formulaPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _printIfFormula
            // 
            this._printIfFormula.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._printIfFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this._printIfFormula.Location = new System.Drawing.Point(0, 0);
            this._printIfFormula.Name = "_printIfFormula";
            this._printIfFormula.Size = new System.Drawing.Size(550, 146);
            this._printIfFormula.TabIndex = 0;
            // 
            // _printIfOptionPanel
            // 
            this._printIfOptionPanel.Controls.Add(this.panel1);
            this._printIfOptionPanel.Controls.Add(this._instructionsText);
            this._printIfOptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._printIfOptionPanel.Location = new System.Drawing.Point(0, 0);
            this._printIfOptionPanel.Name = "_printIfOptionPanel";
            this._printIfOptionPanel.Size = new System.Drawing.Size(550, 94);
            this._printIfOptionPanel.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this._printFieldOtherwise);
            this.panel1.Controls.Add(this._printTextOtherwise);
            this.panel1.Controls.Add(this._otherwiseField);
            this.panel1.Controls.Add(this._printFieldIf);
            this.panel1.Controls.Add(this._otherwiseText);
            this.panel1.Controls.Add(this._printTextIf);
            this.panel1.Controls.Add(this._doNotPrintIf);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this._customText);
            this.panel1.Controls.Add(this._onlyPrintIf);
            this.panel1.Controls.Add(this._selectedField);
            this.panel1.Location = new System.Drawing.Point(12, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(526, 57);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(145, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 50);
            this.panel2.TabIndex = 13;
            // 
            // _printFieldOtherwise
            // 
            this._printFieldOtherwise.Location = new System.Drawing.Point(345, 30);
            this._printFieldOtherwise.Name = "_printFieldOtherwise";
            this._printFieldOtherwise.Size = new System.Drawing.Size(80, 18);
            this._printFieldOtherwise.TabIndex = 11;
            this._printFieldOtherwise.Text = "Otherwise";
            this._printFieldOtherwise.UseVisualStyleBackColor = true;
            this._printFieldOtherwise.CheckedChanged += new System.EventHandler(this.OnPrintFieldOtherwiseChecked);
            // 
            // _printTextOtherwise
            // 
            this._printTextOtherwise.Location = new System.Drawing.Point(345, 9);
            this._printTextOtherwise.Name = "_printTextOtherwise";
            this._printTextOtherwise.Size = new System.Drawing.Size(80, 18);
            this._printTextOtherwise.TabIndex = 10;
            this._printTextOtherwise.Text = "Otherwise";
            this._printTextOtherwise.UseVisualStyleBackColor = true;
            this._printTextOtherwise.CheckedChanged += new System.EventHandler(this.OnPrintTextOtherwiseChecked);
            // 
            // _otherwiseField
            // 
            this._otherwiseField.BackColor = System.Drawing.Color.White;
            this._otherwiseField.Location = new System.Drawing.Point(425, 32);
            this._otherwiseField.Name = "_otherwiseField";
            this._otherwiseField.Size = new System.Drawing.Size(86, 13);
            this._otherwiseField.TabIndex = 9;
            this._otherwiseField.TabStop = true;
            this._otherwiseField.Text = DEFAULT_SELECTED_FIELD;
            this._otherwiseField.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnOtherwiseFieldClick);
            // 
            // _printFieldIf
            // 
            this._printFieldIf.AutoSize = true;
            this._printFieldIf.Location = new System.Drawing.Point(173, 30);
            this._printFieldIf.Name = "_printFieldIf";
            this._printFieldIf.Size = new System.Drawing.Size(47, 17);
            this._printFieldIf.TabIndex = 7;
            this._printFieldIf.TabStop = true;
            this._printFieldIf.Text = "Print";
            this._printFieldIf.UseVisualStyleBackColor = true;
            this._printFieldIf.CheckedChanged += new System.EventHandler(this.OnPrintCheckedChanged);
            // 
            // _otherwiseText
            // 
            this._otherwiseText.Location = new System.Drawing.Point(425, 9);
            this._otherwiseText.Name = "_otherwiseText";
            this._otherwiseText.Size = new System.Drawing.Size(86, 20);
            this._otherwiseText.TabIndex = 7;
            // 
            // _printTextIf
            // 
            this._printTextIf.AutoSize = true;
            this._printTextIf.Location = new System.Drawing.Point(173, 9);
            this._printTextIf.Name = "_printTextIf";
            this._printTextIf.Size = new System.Drawing.Size(47, 17);
            this._printTextIf.TabIndex = 6;
            this._printTextIf.TabStop = true;
            this._printTextIf.Text = "Print";
            this._printTextIf.UseVisualStyleBackColor = true;
            this._printTextIf.CheckedChanged += new System.EventHandler(this.OnPrintCheckedChanged);
            // 
            // _doNotPrintIf
            // 
            this._doNotPrintIf.AutoSize = true;
            this._doNotPrintIf.Location = new System.Drawing.Point(8, 30);
            this._doNotPrintIf.Name = "_doNotPrintIf";
            this._doNotPrintIf.Size = new System.Drawing.Size(91, 17);
            this._doNotPrintIf.TabIndex = 5;
            this._doNotPrintIf.TabStop = true;
            this._doNotPrintIf.Text = "Do not print if";
            this._doNotPrintIf.UseVisualStyleBackColor = true;
            this._doNotPrintIf.CheckedChanged += new System.EventHandler(this.OnPrintCheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Location = new System.Drawing.Point(318, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "if";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Location = new System.Drawing.Point(318, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(6, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "if";
            // 
            // _customText
            // 
            this._customText.Location = new System.Drawing.Point(226, 9);
            this._customText.Name = "_customText";
            this._customText.Size = new System.Drawing.Size(86, 20);
            this._customText.TabIndex = 2;
            // 
            // _onlyPrintIf
            // 
            this._onlyPrintIf.AutoSize = true;
            this._onlyPrintIf.Location = new System.Drawing.Point(8, 9);
            this._onlyPrintIf.Name = "_onlyPrintIf";
            this._onlyPrintIf.Size = new System.Drawing.Size(104, 17);
            this._onlyPrintIf.TabIndex = 4;
            this._onlyPrintIf.TabStop = true;
            this._onlyPrintIf.Text = "Only print field if";
            this._onlyPrintIf.UseVisualStyleBackColor = true;
            this._onlyPrintIf.CheckedChanged += new System.EventHandler(this.OnPrintCheckedChanged);
            // 
            // _selectedField
            // 
            this._selectedField.BackColor = System.Drawing.Color.White;
            this._selectedField.Location = new System.Drawing.Point(226, 32);
            this._selectedField.Name = "_selectedField";
            this._selectedField.Size = new System.Drawing.Size(86, 13);
            this._selectedField.TabIndex = 4;
            this._selectedField.TabStop = true;
            this._selectedField.Text = DEFAULT_SELECTED_FIELD;
            this._selectedField.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSelectFieldClick);
            // 
            // _instructionsText
            // 
            this._instructionsText.Location = new System.Drawing.Point(12, 12);
            this._instructionsText.Name = "_instructionsText";
            this._instructionsText.Size = new System.Drawing.Size(287, 13);
            this._instructionsText.TabIndex = 0;
            this._instructionsText.Text = "Provide the criteria for determining if the field will be printed";
            // 
            // _selectPanel
            // 
            this._selectPanel.Controls.Add(this._cancelLink);
            this._selectPanel.Controls.Add(this._selectLink);
            this._selectPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._selectPanel.Location = new System.Drawing.Point(0, 240);
            this._selectPanel.Name = "_selectPanel";
            this._selectPanel.Size = new System.Drawing.Size(550, 26);
            this._selectPanel.TabIndex = 2;
            // 
            // _cancelLink
            // 
            this._cancelLink.AutoSize = true;
            this._cancelLink.Location = new System.Drawing.Point(316, 6);
            this._cancelLink.Name = "_cancelLink";
            this._cancelLink.Size = new System.Drawing.Size(39, 13);
            this._cancelLink.TabIndex = 3;
            this._cancelLink.TabStop = true;
            this._cancelLink.Text = "Cancel";
            this._cancelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCancelClick);
            // 
            // _selectLink
            // 
            this._selectLink.AutoSize = true;
            this._selectLink.Location = new System.Drawing.Point(196, 6);
            this._selectLink.Name = "_selectLink";
            this._selectLink.Size = new System.Drawing.Size(36, 13);
            this._selectLink.TabIndex = 2;
            this._selectLink.TabStop = true;
            this._selectLink.Text = "Select";
            this._selectLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSelectClick);
            // 
            // _formulaPanel
            // 
            this._formulaPanel.Controls.Add(this._printIfFormula);
            this._formulaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._formulaPanel.Location = new System.Drawing.Point(0, 94);
            this._formulaPanel.Name = "_formulaPanel";
            this._formulaPanel.Size = new System.Drawing.Size(550, 146);
            this._formulaPanel.TabIndex = 3;
            // 
            // PrintIfFormulaModifier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 266);
            this.Controls.Add(this._formulaPanel);
            this.Controls.Add(this._selectPanel);
            this.Controls.Add(this._printIfOptionPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintIfFormulaModifier";
            this.Text = "Print If Formula Modifier";
            this.TopMost = true;
            this.Controls.SetChildIndex(this._printIfOptionPanel, 0);
            this.Controls.SetChildIndex(this._selectPanel, 0);
            this.Controls.SetChildIndex(this._formulaPanel, 0);
            this._printIfOptionPanel.ResumeLayout(false);
            this._printIfOptionPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._otherwiseText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._customText.Properties)).EndInit();
            this._selectPanel.ResumeLayout(false);
            this._selectPanel.PerformLayout();
            this._formulaPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Kept so RequestSelectedField can test whether the control also provides a related table.
        /// </summary>
        private IControlWithFieldPrintingRules control;

        public PrintIfFormulaModifier(IControlWithFieldPrintingRules controlWithFieldPrintingRules)
        {
            InitializeComponent();
            control = controlWithFieldPrintingRules;
            // Without custom text, only the "Only print field if" and "Do not print if" radios
            // stay visible.
            if (!controlWithFieldPrintingRules.AllowCustomText)
            {
                _printTextIf.Visible = false;
                _printFieldIf.Visible = false;
                _otherwiseField.Visible = false;
                _otherwiseText.Visible = false;
                _printFieldOtherwise.Visible = false;
                _printTextOtherwise.Visible = false;
                _customText.Visible = false;
                _selectedField.Visible = false;
                labelControl1.Visible = false;
                labelControl2.Visible = false;
            }

            // With no selected fields the constructor returns early: no columns are added, no
            // formula is loaded and no radio is checked. The PrintIfFormula getter would then
            // report PrintCustomText.
            if (controlWithFieldPrintingRules.SelectedFields == null)
            {
                MessageBox.Show(
                    "Please select fields to include you your PrintIf formula");
                return;
            }

            // Builds one filter column per selected field. For example, a Related field "Amount"
            // becomes the column "Related:Amount". A relationship type not handled in the switch
            // leaves the prefix empty.
            foreach (
                SelectedFieldForPrintingRules selectedFieldForPrintingRulese
                in
                    controlWithFieldPrintingRules.SelectedFields.SelectedFields)
            {
                string typeOfRelationship1 = "";
                switch (selectedFieldForPrintingRulese.TypeOfRelationship)
                {
                    case SelectedFieldForPrintingRules.RelationshipType.Local:
                        typeOfRelationship1 = "Local:";
                        break;
                    case SelectedFieldForPrintingRules.RelationshipType.Related:
                        typeOfRelationship1 = "Related:";
                        break;
                    case SelectedFieldForPrintingRules.RelationshipType
                        .Supplemental:
                        typeOfRelationship1 = "Supplemental:";
                        break;
                }

                string fieldName = typeOfRelationship1 +
                                   selectedFieldForPrintingRulese.Field;
                // Field types not handled in this switch add no column at all.
                switch (selectedFieldForPrintingRulese.TypeOfField)
                {
                    // Only string columns get the String clause class. That is what makes text
                    // operators such as Begins with and Contains available; the other types use
                    // Generic.
                    case SelectedFieldForPrintingRules.FieldType.String:
                        _printIfFormula.FilterColumns.Add(
                            new UnboundFilterColumn(fieldName,
                                                    fieldName,
                                                    typeof (string),
                                                    new RepositoryItemTextEdit
                                                        (),
                                                    FilterColumnClauseClass.
                                                        String));
                        break;
                    case SelectedFieldForPrintingRules.FieldType.Int:
                        _printIfFormula.FilterColumns.Add(
                            new UnboundFilterColumn(fieldName,
                                                    fieldName,
                                                    typeof (int),
                                                    new RepositoryItemSpinEdit
                                                        (),
                                                    FilterColumnClauseClass.
                                                        Generic));
                        break;
                    case SelectedFieldForPrintingRules.FieldType.Date:
                        _printIfFormula.FilterColumns.Add(
                            new UnboundFilterColumn(fieldName,
                                                    fieldName,
                                                    typeof (DateTime),
                                                    new
                                                        RepositoryItemDateEdit
                                                        (),
                                                    FilterColumnClauseClass.
                                                        Generic));
                        break;
                    case SelectedFieldForPrintingRules.FieldType.Decimal:
                        _printIfFormula.FilterColumns.Add(
                            new UnboundFilterColumn(fieldName,
                                                    fieldName,
                                                    typeof (decimal),
                                                    new RepositoryItemSpinEdit
                                                        (),
                                                    FilterColumnClauseClass.
                                                        Generic));
                        break;
                }
            }

            // Loads the saved formula. Its criteria must name columns in the same "Prefix:Field"
            // form that was built above.
            if (!ReferenceEquals(
                controlWithFieldPrintingRules.PrintIfFormula,
                null))
            {
                _printIfFormula.FilterCriteria =
                    controlWithFieldPrintingRules.PrintIfFormula.Formula;
                // Checking a radio raises OnPrintCheckedChanged, which clears and disables the
                // text and field widgets. This is why the saved texts and flags are written only
                // after this switch; in the other order they would be wiped.
                switch (controlWithFieldPrintingRules.PrintIfFormula.
                            PrintIfTypeSelection)
                {
                    case PrintIfFormula.PrintIfType.OnlyPrintIf:
                        _onlyPrintIf.Checked = true;
                        break;
                    case PrintIfFormula.PrintIfType.DoNotPrintIf:
                        _doNotPrintIf.Checked = true;
                        break;
                    case PrintIfFormula.PrintIfType.PrintSelectedField:
                        _printFieldIf.Checked = true;
                        break;
                    case PrintIfFormula.PrintIfType.PrintCustomText:
                        _printTextIf.Checked = true;
                        break;
                }
                _customText.Text = controlWithFieldPrintingRules.PrintIfFormula.CustomText;
                _selectedField.Text = controlWithFieldPrintingRules.PrintIfFormula.CustomSelectedField;
                _otherwiseField.Text = controlWithFieldPrintingRules.PrintIfFormula.OtherwiseField;
                _otherwiseText.Text = controlWithFieldPrintingRules.PrintIfFormula.OtherwiseText;
                // Each assignment can raise its checkbox handler. If both flags were saved as
                // true, checking text-otherwise unchecks field-otherwise, which resets
                // _otherwiseField to the placeholder. The Enabled lines below then apply the saved
                // flags directly.
                _printFieldOtherwise.Checked = controlWithFieldPrintingRules.PrintIfFormula.PrintFieldOtherwise;
                _printTextOtherwise.Checked = controlWithFieldPrintingRules.PrintIfFormula.PrintTextOtherwise;
                _otherwiseField.Enabled = controlWithFieldPrintingRules.PrintIfFormula.PrintFieldOtherwise;
                _otherwiseText.Enabled = controlWithFieldPrintingRules.PrintIfFormula.PrintTextOtherwise;
            }
            else
            {
                // A new formula starts in "Only print field if" mode, and the handler disables all
                // custom-text and field options.
                _onlyPrintIf.Checked = true;
            }
        }

        /// <summary>
        /// Maps the checked radio to a PrintIfType. PrintCustomText is the fallback whenever none
        /// of the first three is checked. Field links still showing the placeholder are passed on
        /// as that text.
        /// </summary>
        public PrintIfFormula PrintIfFormula
        {
            get
            {
                PrintIfFormula.PrintIfType ifType;
                if (_onlyPrintIf.Checked)
                {
                    ifType = PrintIfFormula.PrintIfType.OnlyPrintIf;
                }
                else if (_doNotPrintIf.Checked)
                {
                    ifType = PrintIfFormula.PrintIfType.DoNotPrintIf;
                }
                else if (_printFieldIf.Checked)
                {
                    ifType = PrintIfFormula.PrintIfType.PrintSelectedField;
                }
                else
                {
                    ifType = PrintIfFormula.PrintIfType.PrintCustomText;
                }
                    
                // The argument order matters: the text-otherwise flag comes before the
                // field-otherwise flag, and the otherwise text comes before the otherwise field.
                return new PrintIfFormula(_printIfFormula.FilterCriteria, ifType, _customText.Text, _selectedField.Text, _printTextOtherwise.Checked, _printFieldOtherwise.Checked, _otherwiseText.Text, _otherwiseField.Text);
            }
        }

        /// <summary>
        /// Setting DialogResult before Close makes ShowDialog return OK, so the caller can tell the
        /// two links apart.
        /// </summary>
        private void OnSelectClick(object sender,
                                   LinkLabelLinkClickedEventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void OnCancelClick(object sender,
                                   LinkLabelLinkClickedEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// An empty result from the picker resets the link to the placeholder, so a cancelled pick
        /// clears the previous choice.
        /// </summary>
        private void OnSelectFieldClick(object sender,
                                        LinkLabelLinkClickedEventArgs e)
        {
            string currentSelection = _selectedField.Text;
            string updatedSelection = RequestSelectedField(currentSelection);

            _selectedField.Text = String.IsNullOrEmpty(updatedSelection)
                                      ? DEFAULT_SELECTED_FIELD
                                      : updatedSelection;
        }

        /// <summary>
        /// Returns "name;Local", "name;Related", an empty string when the picker closes without a
        /// choice, or the unsuffixed old name when no picker is shown. It is shared by both field
        /// links.
        /// </summary>
        private string RequestSelectedField(string currentSelection)
        {
            // The placeholder is turned into an empty string so it is never offered to the picker
            // as a preselected field.
            if (currentSelection == DEFAULT_SELECTED_FIELD)
            {
                currentSelection = "";
            }
            FieldSelectionOptions fieldSelectionOption =
                FieldSelectionOptions.Local;


            // Only controls that provide a related table get the table-type chooser. All other
            // controls go straight to the local field picker.
            if (control is IControlProvidingRelatedTable)
            {
                var fieldTypeSelector = new FieldTypeSelector();
                fieldTypeSelector.ShowDialog();
                fieldSelectionOption =
                    fieldTypeSelector.SelectedField;
            }

            // Strips the stored suffix to get the preselection. For example, "Amount;Related"
            // gives "Amount", and an empty string gives an empty string.
            string updatedSelection = currentSelection.Split(new char[] {';'})[
                0];

            // Any option besides Local and Related matches no case, so the stripped name is
            // returned without a suffix.
            switch (fieldSelectionOption)
            {
                case FieldSelectionOptions.Local:
                    FormPickReportField fieldPicker2 =
                        new FormPickReportField
                            (
                            "Select a field from the " +
                            FormProficioReports.tableViewName + " table.",
                            "",
                            updatedSelection);
                    fieldPicker2.ShowDialog();
                    // The ";Local" suffix records where the field came from. The next call strips
                    // it again at the split above.
                    updatedSelection = String.IsNullOrEmpty(
                        fieldPicker2.selectedField)
                                           ? ""
                                           : fieldPicker2.selectedField +
                                             ";Local";
                    break;
                // Related can only come from the chooser, and the chooser only runs when control
                // implements IControlProvidingRelatedTable, so this cast matches the earlier type
                // test.
                case FieldSelectionOptions.Related:
                    IControlProvidingRelatedTable relatedControl =
                        (IControlProvidingRelatedTable) control;
                    string relatedTableName =
                        relatedControl.RelatedTableName;
                    // When the related table name is empty or "undefined" in any case, no picker
                    // is shown and the stripped old name is returned without a suffix.
                    if (relatedTableName.ToLower() != "undefined" &&
                        relatedTableName != String.Empty)
                    {
                        //Get the entities info for the related table
                        Alvavik.BusinessHybrid.Entities.EntitiesInfo
                            relatedEntitiesInfo =
                                Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo
                                    (relatedTableName);
                        // The connection string is looked up by the related table's name in the
                        // shared data directory.
                        relatedEntitiesInfo.ConnectionString =
                            FormProficioReports.dataDirectoryInfo
                                .ConnectionStrings[relatedTableName];

                        //Load the first value in the related table to have an entity to pass when trying
                        //to pick the field
                        relatedEntitiesInfo.EntityForLoading.Query.Top = 1;
                        // Loads a single row (Top = 1) so the related field picker has an entity
                        // to work with without reading the whole table.
                        relatedEntitiesInfo.EntityForLoading.Query.Load();

                        FormPickReportRelatedField fieldPicker =
                            new FormPickReportRelatedField(
                                relatedEntitiesInfo,
                                "Select a field from the " +
                                relatedTableName +
                                " table.",
                                updatedSelection);
                        fieldPicker.ShowDialog();
                        // Appends ";Related" to the chosen field, or returns an empty string if
                        // the picker closed without a choice.
                        updatedSelection = String.IsNullOrEmpty(
                            fieldPicker.selectedField)
                                               ? ""
                                               : fieldPicker.selectedField +
                                                 ";Related";
                    }
                    break;
            }
            return updatedSelection;
        }

        /// <summary>
        /// This handler fires both for the button being unchecked and for the one being checked.
        /// Only the newly checked button acts.
        /// </summary>
        private void OnPrintCheckedChanged(object sender, EventArgs e)
        {
            RadioButton selectedButton = (RadioButton) sender;
            if (selectedButton.Checked)
            {
                // The two plain modes use none of the custom options, so every text, field link
                // and otherwise checkbox is cleared and disabled.
                if (ReferenceEquals(_onlyPrintIf, selectedButton) || ReferenceEquals(_doNotPrintIf, selectedButton))
                {
                    _customText.Text = "";
                    _customText.Enabled = false;
                    _selectedField.Text = DEFAULT_SELECTED_FIELD;
                    _selectedField.Enabled = false;
                    _otherwiseText.Text = "";
                    _otherwiseText.Enabled = false;
                    _otherwiseField.Text = DEFAULT_SELECTED_FIELD;
                    _otherwiseField.Enabled = false;
                    _printTextOtherwise.Checked = false;
                    _printTextOtherwise.Enabled = false;
                    _printFieldOtherwise.Checked = false;
                    _printFieldOtherwise.Enabled = false;
                }
                else if (ReferenceEquals(_printFieldIf, selectedButton))
                {
                    // "Print field" mode clears the custom text and text-otherwise, but keeps the
                    // chosen field and any otherwise field. Both otherwise checkboxes stay
                    // available.
                    _customText.Text = "";
                    _customText.Enabled = false;
                    _otherwiseText.Text = "";
                    _otherwiseText.Enabled = false;
                    _printTextOtherwise.Checked = false;
                    _selectedField.Enabled = true;
                    _printFieldOtherwise.Enabled = true;
                    _printTextOtherwise.Enabled = true;
                }
                else
                {
                    // "Print text" mode resets the field links and field-otherwise and enables the
                    // custom text. Both otherwise checkboxes stay available.
                    _selectedField.Text = DEFAULT_SELECTED_FIELD;
                    _selectedField.Enabled = false;
                    _otherwiseField.Text = DEFAULT_SELECTED_FIELD;
                    _otherwiseField.Enabled = false;
                    _printFieldOtherwise.Checked = false;
                    _customText.Enabled = true;
                    _printTextOtherwise.Enabled = true;
                    _printFieldOtherwise.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The two otherwise options exclude each other. Unchecking field-otherwise here raises its
        /// own handler, which resets and disables the otherwise field.
        /// </summary>
        private void OnPrintTextOtherwiseChecked(object sender, EventArgs e)
        {
            if (_printTextOtherwise.Checked)
            {
                _otherwiseText.Enabled = true;
                _printFieldOtherwise.Checked = false;
            }
            else
            {
                _otherwiseText.Text = "";
                _otherwiseText.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors the text-otherwise handler. Checking this box unchecks text-otherwise, whose
        /// handler then clears and disables the otherwise text.
        /// </summary>
        private void OnPrintFieldOtherwiseChecked(object sender, EventArgs e)
        {
            if (_printFieldOtherwise.Checked)
            {
                _otherwiseField.Enabled = true;
                _printTextOtherwise.Checked = false;
            }
            else
            {
                _otherwiseField.Text = DEFAULT_SELECTED_FIELD;
                _otherwiseField.Enabled = false;
            }
        }

        /// <summary>
        /// Works like OnSelectFieldClick but writes to the otherwise link. The same picker path
        /// applies, including the ";Local"/";Related" suffix and the placeholder reset on an empty
        /// result.
        /// </summary>
        private void OnOtherwiseFieldClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string currentSelection = _otherwiseField.Text;
            string updatedSelection = RequestSelectedField(currentSelection);

            _otherwiseField.Text = String.IsNullOrEmpty(updatedSelection)
                                      ? DEFAULT_SELECTED_FIELD
                                      : updatedSelection;
        }
    }
}
