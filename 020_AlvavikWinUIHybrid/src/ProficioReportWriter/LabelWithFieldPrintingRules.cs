/*
 * Decides at print time whether a report label prints its normal text, prints nothing, or prints
 * custom text or another field's value, based on a criteria formula over selected fields.
 * GeneratePrintIfText calls GenerateText. GenerateText evaluates the formula recursively through
 * CriteriaSatisfied, which reads values from the current local, related or supplemental DataRow
 * that the derived class supplies. On report initialization, flat print-if values left in the
 * hidden properties are converted into a PrintIfFields and PrintIfFormula pair and then cleared.
 * When the related table name changes, related field selections are dropped and the formula is
 * reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Localization;
using System.Data;

using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using System.ComponentModel.Design.Serialization;
using System.CodeDom;
using DevExpress.XtraReports.UI;
using System.Drawing.Design;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Xml.Serialization;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// Derived classes must supply the current rows for the three tables; every field lookup in the
    /// rule evaluation goes through them.
    /// </summary>
    public abstract class LabelWithFieldPrintingRules : LabelWithExpressionBuilder, IControlWithFieldPrintingRules
    {
        #region Private Properties

        /// <summary>
        /// Marker that, when stored as the flat print-if or don't-print-if value, makes the upgrade
        /// build an IsNull test instead of an Equal test.
        /// </summary>
        private const string EMPTY = "{empty}";

        /// <summary>
        /// The rules in force; GenerateText applies a rule only when both this and _printIfFormula
        /// are non-null.
        /// </summary>
        private PrintIfFields _selectedFields;
        private PrintIfFormula _printIfFormula;

        /// <summary>
        /// Flat values below are written only through the hidden setters and read once by
        /// UpgradePrintIfValues, which then resets the string values and the empty option.
        /// </summary>
        private PrintIfFieldTableSelection _printIfFieldTable;
        private string _dontPrintIf;
        private string _printIf;
        private string _printIfField;
        private PrintIfEmptyOptions _printIfEmptyOption;
        private string _customText;
        private string _printIfSelectedField;
 
        #endregion

        #region Constructor

        /// <summary>
        /// Subscribes only when the concrete type implements IControlProvidingRelatedTable; other
        /// derived types never get their related selections pruned on a table change.
        /// </summary>
        public LabelWithFieldPrintingRules()
        {
            // listen to table name change events
            IControlProvidingRelatedTable controlProvidingRelatedTable = this as IControlProvidingRelatedTable;
            if (controlProvidingRelatedTable != null)
            {
                controlProvidingRelatedTable.RelatedTableNameChanged += OnRelatedTableNameChanged;
            }
        }

        #endregion

        #region Public Properties - Browsable

        /// <summary>
        /// Get or sets the Print If Fields.
        /// </summary>
        [PropertyOrder(1)]
        [Category("Proficio Element: Field Printing Rules")]
        [DisplayName(@"Print If Fields")]
        [DefaultValue("")]
        [Description("Change this value to select the field(s) to check for conditional printing.")]
        [Editor(typeof(PrintIfFieldUiEditor), typeof(UITypeEditor))]
        [Bindable(false)]
        [SRCategory(ReportStringId.CatAppearance)]
        public PrintIfFields SelectedFields
        {
            get
            {
                return _selectedFields;
            }
            set
            {
                _selectedFields = value;
            }
        }

        /// <summary>
        /// Gets or sets the Print If Formula
        /// </summary>
        [PropertyOrder(2)]
        [Category("Proficio Element: Field Printing Rules")]
        [DisplayName(@"Print If Formula")]
        [Description("Change this value to specify the conditions under which the field will be conditionally printed.")]
        [Bindable(false)]
        [DefaultValue("")]
        [Editor(typeof(PrintIfFormulaUiEditor), typeof(UITypeEditor))]
        [SRCategory(ReportStringId.CatAppearance)]
        public PrintIfFormula PrintIfFormula
        {
            get
            {
                return _printIfFormula;
            }
            set
            {
                _printIfFormula = value;
            }
        }

        /// <summary>
        /// Fixed answers for the field printing rules interface: custom text is allowed, and the
        /// full set of field selections is not provided.
        /// </summary>
        bool IControlWithFieldPrintingRules.AllowCustomText
        {
            get { return true; }
        }

        bool IControlWithFieldPrintingRules.ProvideAllFieldSelections
        {
            get { return false; }
        }

        /// <summary>
        /// The getter always reports Local, which equals the DefaultValue; the setter still records
        /// the incoming value, and UpgradePrintIfValues uses that value to pick the table.
        /// </summary>
        [DefaultValue(PrintIfFieldTableSelection.Local)]
        [Browsable(false)]
        public PrintIfFieldTableSelection SelectPrintIfFieldTable
        {
            get
            {
                return PrintIfFieldTableSelection.Local;
            }
            set
            {
                _printIfFieldTable = value;
            }
        }

        /// <summary>
        /// Any value written here is discarded, and reads always give an empty string.
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        public string SelectedFieldValue
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// Like SelectedFieldValue, this accepts and discards writes and always reads as empty.
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        public string PrintIfValue
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// PrintIfField, Local and Related all write the same _printIfField field, so the last one
        /// set wins; each reads back as empty.
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        public string PrintIfField
        {
            get
            {
                return "";
            }
            set
            {
                _printIfField = value;
            }
        }
        
        [DefaultValue("")]
        [Browsable(false)]
        public string Local
        {
            get
            {
                return "";
            }
            set
            {
                _printIfField = value;
            }
        }

        [Browsable(false)]
        [DefaultValue("")]
        public string Related
        {
            get
            {
                return "";
            }
            set
            {
                _printIfField = value;
            }
        }
        
        /// <summary>
        /// Stored for the upgrade, where a non-empty value takes priority over DontPrintIf and the
        /// empty options.
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        public string PrintIf
        {
            get
            {
                return "";
            }
            set
            {
                _printIf = value;
            }
        }

        /// <summary>
        /// Used by the upgrade only when PrintIf is empty.
        /// </summary>
        [DefaultValue("")]
        [Browsable(false)]
        public string DontPrintIf
        {
            get
            {
                return "";
            }
            set
            {
                _dontPrintIf = value;
            }
        }

        /// <summary>
        /// Reads always give Nothing; the stored option is used by the upgrade only when both
        /// PrintIf and DontPrintIf are empty.
        /// </summary>
        [DefaultValue(PrintIfEmptyOptions.Nothing)]
        [Browsable(false)]
        public PrintIfEmptyOptions PrintIfEmptyOption
        {
            get
            {
                return PrintIfEmptyOptions.Nothing;
            }
            set
            {
                _printIfEmptyOption = value;
            }
        }

        /// <summary>
        /// Text that the upgrade places into a PrintCustomText formula when the empty option is
        /// CustomText.
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        public string CustomText
        {
            get
            {
                return "";
            }
            set
            {
                _customText = value;
            }
        }

        /// <summary>
        /// Field name that the upgrade places into a PrintSelectedField formula when the empty
        /// option is SelectedField.
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        public string SelectedField
        {
            get
            {
                return "";
            }
            set
            {
                _printIfSelectedField = value;
            }
        }
        #endregion

        #region Protected Properties

        /// <summary>
        /// Rows for the record being printed. GetFieldValue turns a null row into a null value, and
        /// a null value makes binary comparisons fail.
        /// </summary>
        protected abstract DataRow CurrentLocalRow
        {
            get;
        }

        protected abstract DataRow CurrentRelatedRow
        {
            get;
        }

        protected abstract DataRow CurrentSupplementalRow
        {
            get;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Returns true with the text to print, where empty text suppresses output. It returns
        /// false with empty text when either rule object is missing or the formula leaves the
        /// outcome undecided.
        /// </summary>
        protected bool GeneratePrintIfText(out string text)
        {
            if ((this._selectedFields != null) && 
                (this._printIfFormula != null) &&
                (this.GenerateText(out text)))
            {
                return true;
            }
            text = "";
            return false;
        }

        /// <summary>
        /// Runs the base initialization first, then converts any flat print-if values into the
        /// formula objects.
        /// </summary>
        protected override void OnReportInitialize()
        {
            base.OnReportInitialize();
            UpgradePrintIfValues();
        }

        #endregion

        #region Private Event Handlers

        /// <summary>
        /// Keeps every selection whose relationship is not Related, because those refer to the old
        /// table. For example, selections [Local A, Related B] become [Local A]. The formula is
        /// cleared since it may reference removed fields. With no selection object, nothing
        /// changes.
        /// </summary>
        private void OnRelatedTableNameChanged(object sender, EventArgs args)
        {
            List<SelectedFieldForPrintingRules> selectedFields = new List<SelectedFieldForPrintingRules>();
            if (! object.ReferenceEquals (_selectedFields, null))
            {
                foreach (SelectedFieldForPrintingRules sf in _selectedFields.SelectedFields)
                {
                    if (sf.TypeOfRelationship != SelectedFieldForPrintingRules.RelationshipType.Related)
                    {
                        selectedFields.Add(sf);
                    }
                }
                SelectedFields = new PrintIfFields (selectedFields.ToArray ());
                PrintIfFormula = null;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Evaluates the formula once, then maps the rule type to an outcome. For OnlyPrintIf, an
        /// unsatisfied criterion gives true with empty text, which suppresses output; a satisfied
        /// one leaves the result false. DoNotPrintIf is the mirror of this. The remaining two types
        /// produce text, or fall back to the otherwise options.
        /// </summary>
        private bool GenerateText (out string text)
        {
            text = "";
            bool retVal = false;
            if ((_selectedFields != null) &&
                (_printIfFormula != null))
            {
                bool criteriaSatisfied = CriteriaSatisfied(_printIfFormula.Formula);
                switch (_printIfFormula.PrintIfTypeSelection)
                {
                    case PrintIfFormula.PrintIfType.OnlyPrintIf:
                        if (!criteriaSatisfied)
                        {
                            retVal = true;
                            text = "";
                        }
                        break;
                    case PrintIfFormula.PrintIfType.DoNotPrintIf:
                        if (criteriaSatisfied)
                        {
                            retVal = true;
                            text = "";
                        }
                        break;
                    // When the criterion fails, otherwise text takes precedence over an otherwise
                    // field; with neither flag set, the result stays false.
                    case PrintIfFormula.PrintIfType.PrintCustomText:
                        if (criteriaSatisfied)
                        {
                            // print custom text
                            retVal = true;
                            text = _printIfFormula.CustomText;
                        }
                        else if (_printIfFormula.PrintTextOtherwise)
                        // print custom text otherwise
                        {
                            retVal = true;
                            text = _printIfFormula.OtherwiseText;
                        }
                        else if (_printIfFormula.PrintFieldOtherwise)
                        // print field text otherwise
                        {
                            retVal = true;

                            // The field name is taken as an optional prefix, a colon and a column,
                            // optionally followed by ";Related". For example, "Local:Name;Related"
                            // splits into two parts, the second selects the related row, and the
                            // text after the colon in the first part gives column Name. With no
                            // colon, IndexOf returns -1, so the whole first part is used as the
                            // column.
                            var fieldName = _printIfFormula.OtherwiseField;
                            var currentRow = CurrentLocalRow;

                            if (fieldName.Split(';').Length == 2)
                            {
                                if (fieldName.Split(';')[1] == "Related")
                                    currentRow = CurrentRelatedRow;
                            }

                            text = currentRow[fieldName.Split(';')[0].Substring(fieldName.Split(';')[0].IndexOf(":") + 1)].ToString();
                        }
                        break;
                    // Prints the chosen field's value when the criterion holds, using the same
                    // name parsing as the otherwise field. Otherwise it falls back exactly as
                    // PrintCustomText does.
                    case PrintIfFormula.PrintIfType.PrintSelectedField:
                        if (criteriaSatisfied)
                        {
                            retVal = true;

                            var fieldName = _printIfFormula.CustomSelectedField;
                            var currentRow = CurrentLocalRow;

                            if (fieldName.Split(';').Length == 2)
                            {
                                if (fieldName.Split(';')[1] == "Related")
                                    currentRow = CurrentRelatedRow;
                            }

                            text = currentRow[fieldName.Split(';')[0].Substring(fieldName.Split(';')[0].IndexOf(":") + 1)].ToString();
                        }
                        else if (_printIfFormula.PrintTextOtherwise)
                        // print custom text otherwise
                        {
                            retVal = true;
                            text = _printIfFormula.OtherwiseText;
                        }
                        else if (_printIfFormula.PrintFieldOtherwise)
                        // print field text otherwise
                        {
                            retVal = true;

                            // Same parsing as above: only an exact second segment "Related"
                            // switches to the related row; any other suffix keeps the local row.
                            var fieldName = _printIfFormula.OtherwiseField;
                            var currentRow = CurrentLocalRow;

                            if (fieldName.Split(';').Length == 2)
                            {
                                if (fieldName.Split(';')[1] == "Related")
                                    currentRow = CurrentRelatedRow;
                            }

                            text = currentRow[fieldName.Split(';')[0].Substring(fieldName.Split(';')[0].IndexOf(":") + 1)].ToString();
                        }
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Walks the criteria tree recursively. Any node type or operator not handled below leaves
        /// the result false, and so does a null criteria.
        /// </summary>
        private bool CriteriaSatisfied(CriteriaOperator criteria)
        {
            bool criteriaSatisfied = false;
            if (criteria is GroupOperator)
            {
                GroupOperator group = (GroupOperator)criteria;
                switch (group.OperatorType)
                {
                    // Starts true and stops at the first false operand, so an empty And group
                    // counts as satisfied.
                    case GroupOperatorType.And:
                        criteriaSatisfied = true;
                        // note that a group has a collection of operands
                        foreach (CriteriaOperator op in group.Operands)
                        {
                            criteriaSatisfied &= this.CriteriaSatisfied(op);
                            if (!criteriaSatisfied)
                            {
                                break;
                            }
                        }
                        break;
                    // Starts false and stops at the first true operand, so an empty Or group
                    // counts as unsatisfied.
                    case GroupOperatorType.Or:
                        criteriaSatisfied = false;
                        // note that a group has a collection of operands
                        foreach (CriteriaOperator op in group.Operands)
                        {
                            criteriaSatisfied |= this.CriteriaSatisfied(op);
                            if (criteriaSatisfied)
                            {
                                break;
                            }
                        }
                        break;
                }
            }
            else if (criteria is BinaryOperator)
            {
                BinaryOperator binary = (BinaryOperator)criteria;
                // Expects a property on the left and a constant on the right; any other shape
                // throws InvalidCastException on these casts.
                string propertyName = ((OperandProperty)binary.LeftOperand).PropertyName;
                object fieldValue = this.GetFieldValue(propertyName);
                object operandValue = ((OperandValue)binary.RightOperand).Value;

                // A missing row, a null value or DBNull fails every binary test, including
                // NotEqual.
                if (fieldValue == null || fieldValue is System.DBNull)
                {
                    // if the field value is NULL, then that requirement has failed
                    criteriaSatisfied = false;
                }
                else
                {
                    // Strings are compared after lowering both sides, so a field "ABC" equals the
                    // operand "abc". The decimal, int and DateTime branches unbox fieldValue
                    // directly, so the column must hold exactly that type. A constant of any other
                    // type leaves the result false.
                    if (operandValue is string)
                    {
                        criteriaSatisfied = CompareStrings(fieldValue.ToString ().ToLower (), 
                            ((string)operandValue).ToLower (), binary.OperatorType);
                    }
                    else if (operandValue is decimal)
                    {
                        criteriaSatisfied = CompareDecimals((decimal)fieldValue, (decimal)operandValue, binary.OperatorType);
                    }
                    else if (operandValue is int)
                    {
                        criteriaSatisfied = CompareInts((int)fieldValue, (int)operandValue, binary.OperatorType);
                    }
                    else if (operandValue is DateTime)
                    {
                        criteriaSatisfied = CompareDates((DateTime)fieldValue, (DateTime)operandValue, binary.OperatorType);
                    }
                }
            }
            else if (criteria is UnaryOperator)
            {
                UnaryOperator unaryOperator = (UnaryOperator)criteria;
                switch (unaryOperator.OperatorType)
                {
                    case UnaryOperatorType.Not:
                        criteriaSatisfied = ! CriteriaSatisfied(unaryOperator.Operand);
                        break;
                    // Treats an empty string like null, so a field holding "" satisfies IsNull.
                    case UnaryOperatorType.IsNull:
                        string propertyName = ((OperandProperty)unaryOperator.Operand).PropertyName;
                        object fieldValue = this.GetFieldValue(propertyName);
                        criteriaSatisfied = (fieldValue == null || fieldValue is System.DBNull || fieldValue.ToString () == "");
                        break;
                }
            }
            else if (criteria is FunctionOperator)
            {
                // Only function criteria whose second operand contains "{count" are evaluated;
                // every other function gives false.
                FunctionOperator unaryOperator = (FunctionOperator)criteria;
                // The property name is the first operand's text with square brackets removed, so
                // "[Local:Code]" becomes "Local:Code".
                string propertyName = (unaryOperator.Operands[0]).ToString().Replace("[","").Replace ("]","");
                object fieldValue = this.GetFieldValue(propertyName);
                var paramaters = unaryOperator.Operands[1].ToString();

                if (paramaters.ToLower().IndexOf("{count") > -1)
                {
                    // The text between "{count" and the next colon is the expected number of
                    // occurrences. For example, an operand reading '{count2:ab}' yields "2". The
                    // text after the first colon, with quotes, apostrophes and braces removed,
                    // yields "ab".
                    var parameters = paramaters.Substring(paramaters.ToLower().IndexOf("{count") + 6);
                    parameters = parameters.Substring(0, parameters.IndexOf(":"));

                    var checkText = paramaters.Substring(paramaters.ToLower().IndexOf(":") + 1).Replace("\"", "").Replace("}", "").Replace ("'","");
                    
                    // If the number does not parse, for example with '{count:ab}', where the text
                    // is empty, Convert throws and the expected count stays 1.
                    var amount = 1; //default
                    try
                    {
                        amount = Convert.ToInt32(parameters);
                    }
                    catch
                    {}

                    // Holds only when RedString.GetOccurs for the check text in the field's text
                    // equals the expected count; a null field fails.
                    if (fieldValue != null && RedString.GetOccurs(fieldValue.ToString(), checkText) == amount)
                    {
                        criteriaSatisfied = true;
                    }

                }

            }
            return criteriaSatisfied;
        }

        /// <summary>
        /// Ordering uses the culture-sensitive string.Compare; operators not listed give false.
        /// </summary>
        private bool CompareStrings(string fieldValue, string operandValue, BinaryOperatorType operatorType)
        {
            bool retVal = false;

            switch(operatorType)
            {
                case BinaryOperatorType.Equal:
                    retVal = fieldValue == operandValue;
                    break;
                case BinaryOperatorType.NotEqual:
                    retVal = fieldValue != operandValue;
                    break;
                case BinaryOperatorType.Less:
                    retVal = (string.Compare(fieldValue, operandValue) < 0);
                    break;
                case BinaryOperatorType.LessOrEqual:
                    retVal = (string.Compare(fieldValue, operandValue) <= 0);
                    break;
                case BinaryOperatorType.Greater:
                    retVal = (string.Compare(fieldValue, operandValue) > 0);
                    break;
                case BinaryOperatorType.GreaterOrEqual:
                    retVal = (string.Compare(fieldValue, operandValue) >= 0);
                    break;
                case BinaryOperatorType.Like:
                    // Drops the first and last characters of the pattern and tests containment.
                    // For example, "%ell%" becomes "ell", so "hello" matches. The pattern needs at
                    // least two characters, or Remove throws.
                    retVal = fieldValue.Contains(operandValue.Remove(operandValue.Length - 1, 1).Remove (0,1));
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Plain numeric comparison; Like and any other operator give false.
        /// </summary>
        private bool CompareDecimals(decimal fieldValue, decimal operandValue, BinaryOperatorType operatorType)
        {
            bool retVal = false;

            switch (operatorType)
            {
                case BinaryOperatorType.Equal:
                    retVal = fieldValue == operandValue;
                    break;
                case BinaryOperatorType.NotEqual:
                    retVal = fieldValue != operandValue;
                    break;
                case BinaryOperatorType.Less:
                    retVal = (fieldValue < operandValue);
                    break;
                case BinaryOperatorType.LessOrEqual:
                    retVal = (fieldValue <= operandValue);
                    break;
                case BinaryOperatorType.Greater:
                    retVal = (fieldValue > operandValue);
                    break;
                case BinaryOperatorType.GreaterOrEqual:
                    retVal = (fieldValue >= operandValue);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Same operator mapping as CompareDecimals, applied to ints.
        /// </summary>
        private bool CompareInts(int fieldValue, int operandValue, BinaryOperatorType operatorType)
        {
            bool retVal = false;

            switch (operatorType)
            {
                case BinaryOperatorType.Equal:
                    retVal = fieldValue == operandValue;
                    break;
                case BinaryOperatorType.NotEqual:
                    retVal = fieldValue != operandValue;
                    break;
                case BinaryOperatorType.Less:
                    retVal = (fieldValue < operandValue);
                    break;
                case BinaryOperatorType.LessOrEqual:
                    retVal = (fieldValue <= operandValue);
                    break;
                case BinaryOperatorType.Greater:
                    retVal = (fieldValue > operandValue);
                    break;
                case BinaryOperatorType.GreaterOrEqual:
                    retVal = (fieldValue >= operandValue);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Compares the full DateTime values, time of day included, with the same operator mapping.
        /// </summary>
        private bool CompareDates(DateTime fieldValue, DateTime operandValue, BinaryOperatorType operatorType)
        {
            bool retVal = false;

            switch (operatorType)
            {
                case BinaryOperatorType.Equal:
                    retVal = fieldValue == operandValue;
                    break;
                case BinaryOperatorType.NotEqual:
                    retVal = fieldValue != operandValue;
                    break;
                case BinaryOperatorType.Less:
                    retVal = (fieldValue < operandValue);
                    break;
                case BinaryOperatorType.LessOrEqual:
                    retVal = (fieldValue <= operandValue);
                    break;
                case BinaryOperatorType.Greater:
                    retVal = (fieldValue > operandValue);
                    break;
                case BinaryOperatorType.GreaterOrEqual:
                    retVal = (fieldValue >= operandValue);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Splits on colons and uses the first part as the table and the last part as the column. A
        /// name without a colon, such as "Code", matches no table, so the row stays null and the
        /// value is null.
        /// </summary>
        private object GetFieldValue(string fieldName)
        {
            //Local:Repair_Type
            string[] fieldNames = fieldName.Split(':');

            string tableName = fieldNames[0];

            object fieldValue = "";
            DataRow row = null;
            switch (tableName)
            {
                case "Local":
                    row = CurrentLocalRow;
                    break;
                case "Related":
                    row = CurrentRelatedRow;
                    break;
                case "Supplemental":
                    row = CurrentSupplementalRow;
                    break;
            }
            fieldValue = object.ReferenceEquals(row, null) ? null : row[fieldNames[fieldNames.Length - 1]];
            return fieldValue;
        }

        /// <summary>
        /// Takes the fields from the fields parameters and converts it into a more complex printifselectedfields object 
        /// </summary>
        private void UpgradePrintIfValues ()
        {
            // First step: turns a flat field name into a one-entry selection when it matches a
            // known column. _printIfField is cleared whether or not a match is found, so a given
            // value is converted at most once.
            if (!String.IsNullOrEmpty(_printIfField))
            {
                // there is a preexisting printif
                SelectedFieldForPrintingRules selectedField = null;

                // Uses the table choice recorded by the SelectPrintIfFieldTable setter; the
                // getter's constant plays no part here.
                switch(_printIfFieldTable)
                {
                    case PrintIfFieldTableSelection.Local:

                        // check to see if it's a valid unrelated field
                        foreach (DataColumn column in FormProficioReports.dataSet.Tables[1].DefaultView.Table.Columns)
                        {
                            // A local match requires the exact, case-sensitive column name in the
                            // table at index 1 of FormProficioReports.dataSet.
                            if (column.ColumnName == _printIfField)
                            {
                                // it's a valid unrelated field!
                                selectedField = new SelectedFieldForPrintingRules(_printIfField, 
                                    SelectedFieldForPrintingRules.RelationshipType.Local, 
                                    GetDataColumnType(column));
                                break;
                            }
                        }

                        break;
                    
                    case PrintIfFieldTableSelection.Related:

                        // For a related field, loads one row (Top = 1) of the control's related
                        // table to get its columns. It skips the lookup when the name is empty or
                        // reads "undefined" in any letter case. Matches compare the translated
                        // "label:column" form from XlateFields.
                        IControlProvidingRelatedTable controlProvidingRelatedTable = this as IControlProvidingRelatedTable;
                        if (controlProvidingRelatedTable != null)
                        {
                            string controlUndecoratedTableName = controlProvidingRelatedTable.RelatedTableName;
                            if (controlUndecoratedTableName.ToLower() != "undefined" && controlUndecoratedTableName != string.Empty)
                            {
                                EntitiesInfo tableForTextControl = EntitiesInfoFactory.CreateEntitiesInfo(controlUndecoratedTableName);
                                tableForTextControl.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[controlUndecoratedTableName];
                                tableForTextControl.EntityForLoading.Query.Top = 1;
                                tableForTextControl.EntityForLoading.Query.Load();

                                foreach (DataColumn column in tableForTextControl.EntityForLoading.DefaultView.Table.Columns)
                                {
                                    if (XlateFields(column.ColumnName, tableForTextControl) == _printIfField)
                                    {
                                        // it's a valid related field!
                                        selectedField = new SelectedFieldForPrintingRules(_printIfField,
                                            SelectedFieldForPrintingRules.RelationshipType.Related,
                                            GetDataColumnType(column));
                                        break;
                                    }
                                }
                            }
                        }

                        break;
                    default:
                        break;
                }

                // When no column matched, any existing selection is kept unchanged.
                if (!object.ReferenceEquals (selectedField, null))
                {
                    _selectedFields = new PrintIfFields(new SelectedFieldForPrintingRules [] { selectedField } );
                }
                _printIfField = "";
            }

            // check whether to override
            if (! object.ReferenceEquals (_selectedFields, null) &&
                _selectedFields.SelectedFields.Length > 0)
            {
                // Second step: builds the formula from the first selected field only. A Local
                // relationship gets the "Local:" prefix and every other relationship gets
                // "Related:". For example, local field Status with PrintIf "Closed" gives
                // Equal(Local:Status, "Closed") as an OnlyPrintIf rule.
                var tablePrefix = (_selectedFields.SelectedFields[0].TypeOfRelationship == SelectedFieldForPrintingRules.RelationshipType.Local) ? "Local:" : "Related:";
                var fieldName = tablePrefix + _selectedFields.SelectedFields[0].Field;

                // Priority is PrintIf, then DontPrintIf, then the empty option. With all of them
                // empty, no branch runs and the existing formula is left as is.
                if (!string.IsNullOrEmpty(_printIf))
                {
                    // The marker value becomes an IsNull test, so the label prints only when the
                    // field is empty.
                    if (_printIf == EMPTY)
                    {
                        _printIfFormula = new PrintIfFormula(new UnaryOperator(UnaryOperatorType.IsNull, fieldName),
                            PrintIfFormula.PrintIfType.OnlyPrintIf, "", "Select Field", false, false, "", "Select Field");
                    }
                    else
                    {
                        _printIfFormula = new PrintIfFormula(new BinaryOperator(fieldName, _printIf, BinaryOperatorType.Equal),
                            PrintIfFormula.PrintIfType.OnlyPrintIf, "", "Select Field", false, false, "", "Select Field");
                    }
                }
                else if (!string.IsNullOrEmpty(_dontPrintIf))
                {
                    if (_dontPrintIf == EMPTY)
                    {
                        _printIfFormula = new PrintIfFormula(new UnaryOperator(UnaryOperatorType.IsNull, fieldName),
                            PrintIfFormula.PrintIfType.DoNotPrintIf, "", "Select Field", false, false, "", "Select Field");
                    }
                    else
                    {
                        _printIfFormula = new PrintIfFormula(new BinaryOperator(fieldName, _dontPrintIf, BinaryOperatorType.Equal),
                            PrintIfFormula.PrintIfType.DoNotPrintIf, "", "Select Field", false, false, "", "Select Field");
                    }
                }
                else if (_printIfEmptyOption == PrintIfEmptyOptions.CustomText)
                {
                    // Builds a rule that prints the custom text when the field is empty; otherwise
                    // the result is undecided and normal text applies.
                    _printIfFormula = new PrintIfFormula(new UnaryOperator(UnaryOperatorType.IsNull, fieldName), PrintIfFormula.PrintIfType.PrintCustomText,
                        _customText, "Select Field", false, false, "", "Select Field");
                }
                else if (_printIfEmptyOption == PrintIfEmptyOptions.SelectedField)
                {
                    // Builds a rule that prints the named field when the first selected field is
                    // empty.
                    _printIfFormula = new PrintIfFormula(new UnaryOperator(UnaryOperatorType.IsNull, fieldName), PrintIfFormula.PrintIfType.PrintSelectedField,
                        "", _printIfSelectedField, false, false, "", "Select Field");
                }

                // Clears the flat values so a later initialization does not rebuild the formula
                // and overwrite edits made through the formula editor.
                _printIf = "";
                _dontPrintIf = "";
                _customText = "";
                _printIfSelectedField = "";
                _printIfEmptyOption = PrintIfEmptyOptions.Nothing;
            }
        }

        /// <summary>
        /// Returns "label:column" using the data directory metadata for the entity's master table.
        /// For example, label "Repair Type" and column RTYPE give "Repair Type:RTYPE". It returns
        /// an empty string when there is no metadata or label, so such columns never match a
        /// non-empty field name.
        /// </summary>
        private string XlateFields(string fieldName, EntitiesInfo entity)
        {
            string dbFieldName = "";
            FieldMetadataManager fieldData = FormProficioReports.dataDirectoryInfo[entity.MasterEntityTableName].FieldData[fieldName];
            if (fieldData != null)
            {
                if (fieldData.AnyLabel != string.Empty)
                {
                    dbFieldName = fieldData.AnyLabel + ":" + fieldName;
                }
            }
            return dbFieldName;
        }


        /// <summary>
        /// Maps only exact string, int, DateTime and decimal column types; anything else, such as
        /// long or double, falls back to String.
        /// </summary>
        private SelectedFieldForPrintingRules.FieldType GetDataColumnType(DataColumn dataColumn)
        {
            SelectedFieldForPrintingRules.FieldType fieldType = SelectedFieldForPrintingRules.FieldType.String;
            if (dataColumn.DataType == typeof(string))
            {
                fieldType = SelectedFieldForPrintingRules.FieldType.String;
            }
            else if (dataColumn.DataType == typeof(int))
            {
                fieldType = SelectedFieldForPrintingRules.FieldType.Int;
            }
            else if (dataColumn.DataType == typeof(DateTime))
            {
                fieldType = SelectedFieldForPrintingRules.FieldType.Date;
            }
            else if (dataColumn.DataType == typeof(decimal))
            {
                fieldType = SelectedFieldForPrintingRules.FieldType.Decimal;
            }
            return fieldType;
        }
        #endregion


        #region Public Enums

        /// <summary>
        /// The table choice for the flat field name, and what the upgrade builds when neither
        /// PrintIf nor DontPrintIf is set.
        /// </summary>
        public enum PrintIfFieldTableSelection { Local, Related }
        public enum PrintIfEmptyOptions { Nothing, CustomText, SelectedField };

        #endregion
    }
}
