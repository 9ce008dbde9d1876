/*
 * Holds the settings for a report's conditional-printing rules as serializable objects.
 * PrintIfFormula pairs a DevExpress criteria expression with what to print when the condition is
 * met and what to print otherwise. PrintIfFields carries the list of SelectedFieldForPrintingRules
 * that the user may choose from when building such rules. Each of these field entries gives a
 * field name, how the field relates to the report, and its data type.
 */
using System;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.CommonHybrid;
using DevExpress.Data.Filtering;
using Alvavik.WinUIHybrid.Controls;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;


namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    #region PrintIf form 

    /// <summary>
    /// Structure for exposing certain attributes of the "If" band
    /// </summary>
    [Serializable]
    public class PrintIfFormula
    {
        /// <summary>
        /// All fields are readonly and set only in the constructor, so an instance does not change
        /// after it is created.
        /// </summary>
        private readonly CriteriaOperator _formula;
        private readonly PrintIfType _printIfType;
        private readonly string _customText;
        private readonly string _customSelectedField;
        private readonly bool _printTextOtherwise;
        private readonly bool _printFieldOtherwise;
        private readonly string _otherwiseText;
        private readonly string _otherwiseField;

        /// <summary>
        /// The arguments are stored exactly as given, with no checks, so any of them may be null.
        /// </summary>
        public PrintIfFormula(CriteriaOperator formula,
                      PrintIfType printIfType,
                      string customText,
                      string customSelectedField,
                      bool printTextOtherwise,
                      bool printFieldOtherwise,
                      string otherwiseText,
                      string otherwiseField)
        {
            _formula = formula;
            _printIfType = printIfType;
            _customText = customText;
            _customSelectedField = customSelectedField;
            _printTextOtherwise = printTextOtherwise;
            _printFieldOtherwise = printFieldOtherwise;
            _otherwiseText = otherwiseText;
            _otherwiseField = otherwiseField;
        }

        /// <summary>
        /// The DevExpress criteria that the PrintIfType choice is tested against.
        /// </summary>
        public CriteriaOperator Formula
        {
            get { return _formula; }
        }

        public PrintIfType PrintIfTypeSelection
        {
            get { return _printIfType; }
        }

        public string CustomText
        {
            get { return _customText; }
        }

        public string CustomSelectedField
        {
            get { return _customSelectedField; }
        }

        public bool PrintTextOtherwise
        {
            get { return _printTextOtherwise; }
        }

        public bool PrintFieldOtherwise
        {
            get { return _printFieldOtherwise; }
        }


        public string OtherwiseText
        {
            get { return _otherwiseText; }
        }

        public string OtherwiseField
        {
            get { return _otherwiseField; }
        }

        /// <summary>
        /// The first two values decide whether the element prints at all. The other two replace the
        /// element's output with custom text or with a chosen field.
        /// </summary>
        public enum PrintIfType
        {
            OnlyPrintIf,
            DoNotPrintIf,
            PrintCustomText,
            PrintSelectedField
        }
    }
    #endregion


    #region FormPrintIfFields
    /// <summary>
    /// List of the fields that the Developer wants the user to be able to see for creating their printing rules
    /// </summary>
    [Serializable]
    public class PrintIfFields
    {
        /// <summary>
        /// The readonly field fixes only the array reference. The caller's array is kept, not
        /// copied, so later changes to its elements show through SelectedFields.
        /// </summary>
        private readonly SelectedFieldForPrintingRules[] _selectedFields;

        public PrintIfFields(SelectedFieldForPrintingRules[] selectedFIelds)
        {
            _selectedFields = selectedFIelds;
        }

        public SelectedFieldForPrintingRules[] SelectedFields
        {
            get { return _selectedFields; }
        }

        #endregion
    }



    #region SelectedFieldForPrintingRules

    /// <summary>
    /// Information for each field that the user may select when creating the printing rules
    /// </summary>
    [Serializable]
    public class SelectedFieldForPrintingRules
    {
        private readonly string _field;
        private readonly RelationshipType _relationshipType;
        private readonly FieldType _fieldType;


        /// <summary>
        /// The name and both enum values are stored as given, without checks.
        /// </summary>
        public SelectedFieldForPrintingRules(string field, RelationshipType relationshipType, FieldType fieldType)
        {
            _field = field;
            _relationshipType = relationshipType;
            _fieldType = fieldType;

        }

        public string Field
        {
            get { return _field; }
        }

        public RelationshipType TypeOfRelationship
        {
            get { return _relationshipType; }
        }

        public FieldType TypeOfField
        {
            get { return _fieldType; }
        }

        /// <summary>
        /// The field's relationship to the report
        /// </summary>
        public enum RelationshipType
        {
            /// <summary>
            /// How the field relates to the report's data source: local, related, or supplemental.
            /// </summary>
            Local,
            Related,
            Supplemental
        }

        /// <summary>
        /// The field type
        /// </summary>
        public enum FieldType
        {
            /// <summary>
            /// The data type of the field, which limits it to text, whole numbers, decimals, or
            /// dates.
            /// </summary>
            String,
            Int,
            Decimal,
            Date
        }
        #endregion
    }
}
