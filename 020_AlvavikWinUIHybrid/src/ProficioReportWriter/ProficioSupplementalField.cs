/*
 * Renders the supplemental records linked to the report's current data row as the text of a report
 * label. The constructor binds Recid to the Record_id column of the first table in the shared
 * FormProficioReports.dataSet. Setting SupplementalTypeName as "name:number" fills
 * SupplementalTypeNumber, which looks up the matching type object in
 * FormProficioReports.dataDirectoryInfo. At print time the Text getter loads rows into the shared
 * FormProficioReports.supplementalData for that record id, either for every type or for the chosen
 * type, and optionally applies a row filter. It then builds one piece of text per row from
 * print-if text, expression text, a special format, an all-fields column layout or a single
 * column. _lastSupplemental carries the previous row's type between all-fields rows within one
 * Text call, so the type heading is written only when the type changes.
 */
using System;
using System.Data;
using System.Drawing.Design;
using System.ComponentModel;

using DevExpress.XtraReports;
using DevExpress.XtraReports.Localization;

using FormProficioReports = Alvavik.WinUIHybrid.ProficioReportWriter.FormProficioReports;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// Report label that prints supplemental entries. It supplies the base class's three
    /// current-row properties from the report's current row and from the shared supplemental data
    /// set.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    [DXDisplayName("Proficio Supplemental Field")]
    public class ProficioSupplementalField : LabelWithFieldPrintingRules, IControlReferencingSupplementals
    {
        /// <summary>
        /// Text returned by the Help property. The Help setter ignores assigned values, so this
        /// text never changes.
        /// </summary>
        const string HELP = "Proficio Supplemental Field";

        /// <summary>
        /// FormProficioReports.dataSet must already hold at least one table when the control is
        /// created, because the binding reads Tables[0].DefaultView. Clearing the bindings first
        /// leaves the Record_id binding as the only data binding.
        /// </summary>
        public ProficioSupplementalField()
        {
            DataBindings.Clear();
            //Bind to the data row
            DataBindings.Add("Recid", FormProficioReports.dataSet.Tables[0].DefaultView, "Record_id");
            // This matches the HowMany default of -1, which the HowMany setter would also map to
            // Multiline = true.
            Multiline = true;
        }

        /// <summary>
        /// Stays null until a non-null value is assigned.
        /// </summary>
        private string _supplementalTypeName;
        [SRCategory(ReportStringId.Design), DefaultValue(""), DisplayName(@"Supplemental Type Name"), PropertyOrder(1),
        Description("The is the supplemental type name that you have selected. "),
        Editor(typeof(UIFieldPickEditorSuppl), typeof(UITypeEditor)), Bindable(false),
        Category("Proficio Element: Field")]
        public string SupplementalTypeName
        {
            get { return _supplementalTypeName; }
            // A value of "Stock:12" is split at the first colon: the name becomes "Stock" and
            // SupplementalTypeNumber becomes 12, which also resolves the type object. A value with
            // no colon changes only the name.
            set 
            { 
                // A null assignment is ignored, so the previous name stays.
                if(ReferenceEquals(value,null)) return;
                if (value.IndexOf(":")>-1)
                {
                    _supplementalTypeName = value.Substring(0, value.IndexOf(":"));
                    // If the text after the colon is not an integer, as in "Stock:x", Convert
                    // throws and the exception is swallowed. The name is still updated and the
                    // type number keeps its old value.
                    try
                    {
                        if (value.IndexOf(":") > -1)
                            SupplementalTypeNumber = Convert.ToInt32(value.Substring(value.IndexOf(":") + 1));
                    }
                    catch{}
                }
                else
                {
                    _supplementalTypeName = value;
                }
            }
        }

        /// <summary>
        /// The enum member names are used as data column names in Text. "all_fields" and
        /// "mult_desc" are matched exactly, and any name containing "num_fld" or "dte_fld" selects
        /// numeric or date formatting.
        /// </summary>
        private FormProficioReports.ESupplementalFields _supplementalField = FormProficioReports.ESupplementalFields.cat_fld1;
        [DisplayName(@"Supplemental Field"), DefaultValue(""), Bindable(false),
         Category("Proficio Element: Field"), SRCategory(ReportStringId.Design),PropertyOrder(2),
         Description("Select the supplemental field to show. Use 'all_fields' for all supplemental fields.")]
        public FormProficioReports.ESupplementalFields SupplementalField 
        {
            get { return _supplementalField; } 
            set { _supplementalField = value; } 
        }
        
        /// <summary>
        /// -1 means "all rows". Text uses the smaller of this value and the number of rows in the
        /// view.
        /// </summary>
        private int _howMany = -1;
        [SRCategory(ReportStringId.Design), DefaultValue(-1), Bindable(false), Category("Proficio Element: Field"),
        DisplayName(@"How Many Supplementals Entries"), PropertyOrder(3),
        Description("Specify how many supplemental items to show. Use -1 for all supplemental items.")]
        public virtual int HowMany
        {
            get { return _howMany; }
            // The setter keeps Multiline in step with the count. -1 or any value above 1 gives a
            // multiline label, while 0 or 1 gives a single line. Setting Multiline directly after
            // this can override it.
            set 
            { 
                _howMany = value;
                if (_howMany > 1 || _howMany == -1) 
                    Multiline = true;
                else
                    Multiline = false;
            }
        }

        /// <summary>
        /// Used in Text only when exactly one row is to be printed. If false, the last row of the
        /// view is printed instead of the first.
        /// </summary>
        private bool getFirstRecord = true;
        [DisplayName(@"Use First Supplemental"), Category("Proficio Element: Field"),
         Description("If Only 1 Supplemental is selected, use the first (true) or last (false)"),
         SRCategory(ReportStringId.Design), PropertyOrder(3), DefaultValue(-1), Bindable(false)]
        public virtual bool GetFirstRecord
        {
            get { return getFirstRecord; }
            set { getFirstRecord = value; }
        }
        
        /// <summary>
        /// When true, getAllFieldsOneSupp writes a type heading, column labels and a dashed
        /// underline whenever the row's type differs from the previous row's type.
        /// </summary>
        [DefaultValue(""), Bindable(false), Category("Proficio Element: Field"), SRCategory(ReportStringId.Design), 
        DisplayName(@"Use Headings for All Fields"), PropertyOrder(4),
        Description("Use this property when showing 'all_fields' to show column headings.  You will also need to set the font to a 'fixed font' style to make sure the headings line up properly")]
        public virtual bool UseHeadingsForAllFields
        {
            get{return _useHeadingsForAllFields;}
            set{_useHeadingsForAllFields = value;}
        }
        bool _useHeadingsForAllFields = false;
        
        /// <summary>
        /// For num_fld columns this is passed to decimal.ToString, so "n2" turns 1234.5 into
        /// "1,234.50" under a culture with comma grouping. For dte_fld columns it is used as a
        /// composite format in String.Format, so "{0:d}" formats the date while a bare "d" prints
        /// just "d". A null value makes String.Format throw, and Text then returns empty text.
        /// </summary>
        private string _formatString;
        [SRCategory(ReportStringId.Design), 
        Description(@"This is an optional format string you can use to format the field. For example use 'c2' for currency ($1,000.00), 'c' for currency ($1,000), 'n2' (1,000.00), n0 (1,000)"),
        PropertyOrder(5), DefaultValue(""), Bindable(false), Category("Proficio Element: Field"),
        DisplayName(@"Format String")]
        public string FormatString
        {
            get { return _formatString; }
            set { _formatString = value; }
        }

        /// <summary>
        /// Used only when SupplementalField is mult_desc and the value is 0 or above. It is passed
        /// as the zero-based subfield index to FormattedMemoTools.
        /// </summary>
        private int _subField = -1;
        [Category("Proficio Element: Field")]
        [DisplayName(@"Subfield")]
        [PropertyOrder(6)]
        [Description("Specify with subfield to use for the mult_desc, formatted memo field. This number is zero based - for the first subfield use 0.  Use -1 for all fields.")]
        [DefaultValue(-1)]
        [Bindable(false)]
        [SRCategory(ReportStringId.Design)]
        public virtual int SubField
        {
            get { return _subField; }
            set { _subField = value; }
        }

        /// <summary>
        /// Selects GetSubFieldValueSelfDocumenting instead of GetSubFieldValue when a mult_desc
        /// subfield is extracted.
        /// </summary>
        private bool _removeSelfDocumentingLabels;
        [Category("Proficio Element: Field"), SRCategory(ReportStringId.Design), 
        DefaultValue(false), Bindable(false), DisplayName(@"Remove Self Documenting Labels"), PropertyOrder(7),
        Description("Request that selft documenting labels are removed.")]
        public virtual bool RemoveSelfDocumentingLabels
        {
            get { return _removeSelfDocumentingLabels; }
            set { _removeSelfDocumentingLabels = value; }
        }

        /// <summary>
        /// Starts as the enum's zero value. Text applies a filter only when this casts to a
        /// non-zero int and FilterValue differs from String.Empty.
        /// </summary>
        private FormProficioReports.ESupplementalFields _filterField;
        [SRCategory(ReportStringId.Design), Description("Use this property to select which supplemental field name to use with the FilterValue property."),
         DefaultValue(""), Bindable(false), Category("Proficio Element: Field"), DisplayName(@"Filter Field"), PropertyOrder(8)]
        public virtual FormProficioReports.ESupplementalFields FilterField
        {
            get { return _filterField; }
            set { _filterField = value; }
        }

        /// <summary>
        /// getFilterString inserts numeric and date values as written and quotes all other values.
        /// For example, FilterField cat_fld2 with FilterValue "STORE'S" becomes the filter cat_fld2
        /// = 'STORE''S'.
        /// </summary>
        private string _filterValue;
        [Description("Use this property to select only specific supplemental items. For example, for a LOCATION supplemental you might ask for only items that have 'STORAGE' in a supplemental field.  Select the field to use with the FilterField property."),
         Bindable(false), Category("Proficio Element: Field"), DisplayName(@"Filter Value"), PropertyOrder(9),
         SRCategory(ReportStringId.Design), DefaultValue("")]
        public virtual string FilterValue
        {
            get { return _filterValue; }
            set { _filterValue = value; }
        }
        /// <summary>
        /// Appends the rows with no newline between them, so several rows run together on one line.
        /// </summary>
        private bool _useSpecialFormat1;
        [DefaultValue(""), Bindable(false), PropertyOrder(10),
        Description("Use this property to use a special format showing the fields num_fld1, dte_fld1 and dte_fld2 combined.")]
        [Category("Proficio Element: Field"), SRCategory(ReportStringId.Design), DisplayName(@"Use Special Format 1")]
        public virtual bool UseSpecialFormat1
        {
            get { return _useSpecialFormat1; }
            set { _useSpecialFormat1 = value; }
        }
        /// <summary>
        /// Exists so the designer can open the UIHelpInstructions editor. The value shown is always
        /// the HELP constant.
        /// </summary>
        [Editor(typeof(UIHelpInstructions), typeof(UITypeEditor)), SRCategory(ReportStringId.Design), DefaultValue(""), Bindable(false), Category("Proficio Element: Field Size/Location"), Description("Select this property to show help for the Proficio Field control.")]
        public virtual string Help
        {
            get { return HELP; }
            set { }
        }

        /// <summary>
        /// Filled by the Record_id binding set up in the constructor. While it is -1, Text returns
        /// empty text at run time.
        /// </summary>
        private int _recid = -1;
        [DefaultValue(-1), Bindable(true), SRCategory(ReportStringId.Design), Browsable(false)]
        public int Recid
        {
            get { return _recid; }
            set { _recid = value; }
        }

        /// <summary>
        /// The field starts at 0, not -1. Text takes the load-all-types path, and getAllFields
        /// reads each row's own type, only after -1 has been assigned explicitly.
        /// </summary>
        private int _supplementalTypeNumber;
        [Bindable(false), SRCategory(ReportStringId.Design),
         DefaultValue(""), Browsable(false)]
        public int SupplementalTypeNumber
        {
            get{return _supplementalTypeNumber;}
            // The setter scans the directory's types for a matching TypeNumber and keeps the first
            // match. If nothing matches, _supplementalType keeps whatever it held before.
            set
            {
                _supplementalTypeNumber = value;
                foreach (Alvavik.BusinessHybrid.SupplementalType suppl in FormProficioReports.dataDirectoryInfo.Supplementals.Types.Values)
                {
                    if (_supplementalTypeNumber == suppl.TypeNumber)
                    {
                        _supplementalType = suppl;
                        break;
                    }
                }
            }
        }
 
        /// <summary>
        /// The resolved type object passed to LoadBySupplemental in Text. It stays null until a
        /// matching type number has been set.
        /// </summary>
        private Alvavik.BusinessHybrid.SupplementalType _supplementalType;

        /// <summary>
        /// Overwritten by Text each time a num_fld row is formatted, so Value exposes the number
        /// from the last such row, or 0 if that row could not be cast.
        /// </summary>
        decimal _valueNumeric;
        /// <summary>
        /// Holds the numeric value only for fields of type num_fldN
        /// </summary>
        [SRCategory(ReportStringId.Design), Bindable(false), DefaultValue(-1), Browsable(false)]
        public decimal Value
        {
            get
            {
                return _valueNumeric;
            }
            set
            {
                _valueNumeric = value;
            }
        }
                
        /// <summary>
        /// Holds the last date read by Text for a dte_fld column. It is set to DateTime.MinValue
        /// when the column value is not a DateTime.
        /// </summary>
        DateTime _valueDate;
        
        /// <summary>
        /// Loads and formats supplemental rows on every read. Per row it tries print-if text first,
        /// then expression text, then the special format, then column formatting based on
        /// SupplementalField.
        /// </summary>
        [Bindable(false), Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string Text
        {
            get
            {
                try
                {
                    // In the designer no data is loaded, so the label shows the expression's
                    // display text or the chosen type name.
                    if (DesignMode)
                    {
                        if (!ReferenceEquals(Expression, null))
                            return ((ExpressionBuilder.IExpressionAction)Expression).DisplayText;
                        return SupplementalTypeName;
                    }
                    //if we don't have a recid, cannont show a supplemental
                    if (_recid == -1) return "";
                    //can load all supplementals by recid or just one supplemental type
                    if (_supplementalTypeNumber == -1)
                    {
                        // Loads every type for the record. Sorting by type_nbr groups rows of the
                        // same type together, which the all-fields headings rely on because they
                        // are written whenever the type changes from one row to the next.
                        FormProficioReports.supplementalData.LoadById(_recid);
                        FormProficioReports.supplementalData.Sort = "type_nbr";
                    }
                    else
                        FormProficioReports.supplementalData.LoadBySupplemental(_recid, _supplementalType);

                    // Builds the filter from FilterField and FilterValue. An invalid expression
                    // makes RowFilter throw, which ends in the empty-text catch below.
                    if (_filterValue != String.Empty && (int)_filterField != 0)
                    {
                        FormProficioReports.supplementalData.DefaultView.RowFilter = this.getFilterString();
                    }
                    //how many times to loop - might not have enough items if we selected -1 for all fields
                    int itemsToLoop = Math.Min(_howMany == -1 ? FormProficioReports.supplementalData.DefaultView.Count : _howMany, FormProficioReports.supplementalData.DefaultView.Count);
                    //loop through data
                    string returnVal = "";
                    // The row count is min(HowMany, rows), with -1 meaning all rows. For example,
                    // HowMany 3 with 5 rows loops 3 times, HowMany 3 with 2 rows loops twice, and
                    // HowMany -1 with 5 rows loops 5 times. With no rows, only the expression
                    // text, if one is generated, is shown.
                    if (itemsToLoop == 0)
                    {
                        if (GenerateExpressionText(out returnVal))
                        {
                            returnVal = returnVal.Trim() + Environment.NewLine;
                        }
                        
                    }
                    int ctr;
                    DataRow row;
                    string helper;
                    string supplHelper;
                    string num1;
                    string num2;
                    string num3;
                    string colData;
                    // Print-if text is appended without a newline. Every other branch except the
                    // special format ends each row with Environment.NewLine.
                    for (ctr = 0; ctr < itemsToLoop; ctr++)
                    {
                        // This applies only when one row is to be printed and GetFirstRecord is
                        // false. With 4 rows in the view, ctr jumps to index 3. The loop then ends
                        // because ctr++ gives 4, which is not below 1.
                        if (itemsToLoop == 1 && !getFirstRecord)
                        {
                            ctr = FormProficioReports.supplementalData.DefaultView.Count - 1;
                        }
                        //save current row
                        row = FormProficioReports.supplementalData.DefaultView[ctr].Row;
                        //move to current row so that we use this row's supplemental type and fields
                        FormProficioReports.supplementalData.MoveToDataRow(FormProficioReports.supplementalData.DefaultView[ctr]);
                        //if using a print if
                        if (GeneratePrintIfText(out helper))
                            returnVal += helper.Trim();
                        else if (GenerateExpressionText(out supplHelper))
                            returnVal = returnVal + supplHelper.Trim() + Environment.NewLine;
                        else if (_useSpecialFormat1)
                        {
                            // Cleared on each pass so that a value that fails to cast shows as
                            // blank rather than the previous row's text.
                            num1 = "";
                            num2 = "";
                            num3 = "";
                            try
                            {
                                // Each column is cast in its own try block. A DBNull or a
                                // non-decimal value throws, leaving only that piece empty.
                                num1 = ((decimal)row["num_fld1"]).ToString("c");
                            }
                            catch { }
                            try
                            {
                                num2 = ((DateTime)row["dte_fld1"]).ToString("d");
                            }
                            catch { }
                            try
                            {
                                num3 = ((DateTime)row["dte_fld2"]).ToString("d");
                            }
                            catch { }
                            // The pieces are joined with two spaces. Money uses the culture's "c"
                            // format and both dates use the short date pattern "d".
                            returnVal = returnVal + num1 + "  " + num2 + "  " + num3;
                        }
                        else
                        {
                            // Enum ToString gives the member name, compared here in lowercase.
                            if (this._supplementalField.ToString().ToLower() == "all_fields")
                            {
                                returnVal = returnVal + getAllFields(row) + Environment.NewLine;
                            }
                            else
                            {
                                // Only the chosen subfield of the formatted memo is printed. A
                                // SubField of -1 falls through to printing the whole mult_desc
                                // text as a plain column.
                                if (this._supplementalField.ToString().ToLower() == "mult_desc" && this._subField > -1)
                                {
                                    if (this.RemoveSelfDocumentingLabels)
                                        colData = Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValueSelfDocumenting(row[this._supplementalField.ToString()].ToString(),this._subField).Trim();
                                    else
                                        colData = Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(row[this._supplementalField.ToString()].ToString(),this._subField).Trim();
                                    returnVal = returnVal + colData + Environment.NewLine;
                                }
                                else
                                {
                                    // A DBNull or non-decimal value becomes 0, so a blank numeric
                                    // field prints as a formatted zero, for example "0.00" with
                                    // "n2".
                                    if (this._supplementalField.ToString().ToLower().IndexOf("num_fld") > -1)
                                    {
                                        try
                                        {
                                            _valueNumeric = (Decimal)row[this._supplementalField.ToString()];
                                        }
                                        catch
                                        {
                                            _valueNumeric = 0;
                                        }
                                        returnVal = returnVal + _valueNumeric.ToString(_formatString) + Environment.NewLine;
                                    }
                                    else
                                    {
                                        // A missing date becomes DateTime.MinValue and is still
                                        // passed through the format string.
                                        if (this._supplementalField.ToString().ToLower().IndexOf("dte_fld") > -1)
                                        {
                                            try
                                            {
                                                _valueDate = (DateTime)row[this._supplementalField.ToString()];
                                            }
                                            catch
                                            {
                                                _valueDate = DateTime.MinValue;
                                            }
                                            returnVal = returnVal + String.Format(_formatString, _valueDate) + Environment.NewLine;
                                        }
                                        else
                                        {
                                            // Any other column, such as a cat_fld, is printed as
                                            // its trimmed string form.
                                            returnVal = returnVal + row[this._supplementalField.ToString()].ToString().Trim()
                                                + Environment.NewLine;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Reset so that the next Text call, for the next report row, writes the
                    // heading again for its first type.
                    _lastSupplemental = -1;
                    // Removes one trailing newline, so rows "a" and "b" give "a" + newline + "b".
                    if (returnVal.EndsWith(Environment.NewLine)) returnVal = returnVal.Substring(0, returnVal.Length - Environment.NewLine.Length);
                    return returnVal;
                }
                catch
                {
                    // Any exception, such as a missing column, a bad filter or a null date format,
                    // yields empty text instead of failing the report.
                    return "";
                }
            }
        }

        /// <summary>
        /// Builds a DataView RowFilter expression. num_fld and dte_fld values are inserted
        /// unquoted, so FilterValue 5 on num_fld1 gives "num_fld1 = 5". Text values are wrapped in
        /// single quotes with embedded quotes doubled.
        /// </summary>
        private string getFilterString()
        {
            string supplField = this._filterField.ToString(); ;
            string result;
            if (supplField.ToLower().IndexOf("num_fld") > -1)
                result = supplField + " = " + _filterValue;
            else if (supplField.ToLower().IndexOf("dte_fld") > -1)
                result = supplField + " = " + _filterValue;
            else
                result = supplField + " = '" + _filterValue.Replace("'", "''") + "'";

                return result;
        }
        
        /// <summary>
        /// If a type number of 0 or above is set, every row is laid out with that configured type
        /// and name. Otherwise each row's type_nbr, stored as a decimal, picks the type and its
        /// name from the directory.
        /// </summary>
        private String getAllFields(DataRow oneRow)
        {
            if (this._supplementalTypeNumber > -1) return this.getAllFieldsOneSupp(oneRow, this._supplementalTypeNumber, this._supplementalTypeName);
            int oneType = Convert.ToInt32((decimal)oneRow["type_nbr"]);
            string typeName = FormProficioReports.dataDirectoryInfo.Supplementals[oneType].TypeName;
            return getAllFieldsOneSupp(oneRow, oneType, typeName);
            
        }
        /// <summary>
        /// Type number of the row most recently laid out by getAllFieldsOneSupp, or -1 when none
        /// has been laid out in the current Text call.
        /// </summary>
        private int _lastSupplemental = -1;
        /// <summary>
        /// Lays out one row in fixed-width columns: cat_fld1 takes 21 characters, cat_fld2 and
        /// cat_fld3 take 16, each number and date takes 10 plus a space, and mult_desc comes last.
        /// A column appears only when its directory FieldLabel is not empty, so headings and data
        /// line up under the same rule.
        /// </summary>
        private String getAllFieldsOneSupp(DataRow oneRow, int oneType, string typeName)
        {

            String result = "";
            string barLine;
            // Heading text is two blank lines, "TypeName:", a blank line, the padded labels and a
            // dashed rule.
            if (this._useHeadingsForAllFields && _lastSupplemental != oneType)
            {
                barLine = "";
                result = Environment.NewLine + Environment.NewLine + typeName + ":" + Environment.NewLine + Environment.NewLine;
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["cat_fld1"]).FieldLabel != String.Empty)
                {
                    result += ((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["cat_fld1"]).FieldLabel.PadRight(21, ' ');
                    // Each dash run plus its trailing space matches the label padding: 20 dashes
                    // and a space for the 21-character column.
                    barLine += "-------------------- ";
                }
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["cat_fld2"]).FieldLabel != String.Empty)
                {
                    result += ((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["cat_fld2"]).FieldLabel.PadRight(16, ' ');
                    barLine += "--------------- ";
                }
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["cat_fld3"]).FieldLabel != String.Empty)
                {
                    result += ((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["cat_fld3"]).FieldLabel.PadRight(16, ' ');
                    barLine += "--------------- ";
                }
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["num_fld1"]).FieldLabel != String.Empty)
                {
                    result += ((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["num_fld1"]).FieldLabel.PadRight(11, ' ');
                    barLine += "---------- ";
                }
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["num_fld2"]).FieldLabel != String.Empty)
                {
                    result += ((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["num_fld2"]).FieldLabel.PadRight(11, ' ');
                    barLine += "---------- ";
                }
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["dte_fld1"]).FieldLabel != String.Empty)
                {
                    result += ((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["dte_fld1"]).FieldLabel.PadRight(11, ' ');
                    barLine += "---------- ";
                }
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["dte_fld2"]).FieldLabel != String.Empty)
                {
                    result += ((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["dte_fld2"]).FieldLabel.PadRight(11, ' ');
                    barLine += "---------- ";
                }
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["mult_desc"]).FieldLabel != String.Empty)
                {
                    result += ((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["mult_desc"]).FieldLabel.PadRight(11, ' ');
                    barLine += "---------- ";
                }
                // No rule is written when the type has no labelled columns.
                if (barLine != String.Empty)
                {
                    result = result + Environment.NewLine + barLine + Environment.NewLine;
                }
            }
            // Recorded after the heading decision, so later rows of the same type skip the
            // heading.
            _lastSupplemental = oneType;
            if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["cat_fld1"]).FieldLabel != String.Empty)
            {
                // Pads then cuts to exactly 21 characters. A 7-character value gains 14 spaces,
                // and a 30-character value keeps only its first 21.
                result += oneRow["cat_fld1"].ToString().PadRight(21, ' ').Substring(0, 21);
            }
            if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["cat_fld2"]).FieldLabel != String.Empty)
            {
                result += oneRow["cat_fld2"].ToString().PadRight(16, ' ').Substring(0, 16);
            }
            if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["cat_fld3"]).FieldLabel != String.Empty)
            {
                result += oneRow["cat_fld3"].ToString().PadRight(16, ' ').Substring(0, 16);
            }
            string numFld1Data;
            string numFld2Data;
            string dteFld1Data;
            string dteFld2Data;
            // Numbers are right-aligned in 10 characters and the last 10 are kept, so longer
            // values lose leading characters. For example, 1234.5 with "n2" becomes "  1,234.50 ".
            // If the cast fails, 11 spaces are written instead to keep the columns aligned.
            try
            {
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["num_fld1"]).FieldLabel != String.Empty)
                {
                    numFld1Data =  ((decimal)oneRow["num_fld1"]).ToString(_formatString).PadLeft(10, ' ');
                    result += numFld1Data.Substring(numFld1Data.Length-10) + " ";
                }
            }
            catch { result += new String(' ', 11); }
            try
            {
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["num_fld2"]).FieldLabel != String.Empty)
                {
                    numFld2Data =  ((decimal)oneRow["num_fld2"]).ToString(_formatString).PadLeft(10, ' ');
                    result += numFld2Data.Substring(numFld2Data.Length - 10) + " ";
                }
            }
            catch { result += new String(' ', 11); }
            try
            {
                // Dates always use MM/dd/yyyy, which is exactly 10 characters, and ignore
                // FormatString. A blank date is replaced by 11 spaces.
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["dte_fld1"]).FieldLabel != String.Empty)
                {
                    dteFld1Data =  ((DateTime)oneRow["dte_fld1"]).ToString("MM/dd/yyyy").PadLeft(10, ' ');
                    result += dteFld1Data.Substring(dteFld1Data.Length - 10) + " ";
                }
            }
            catch { result += new String(' ', 11); }
            try
            {
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["dte_fld2"]).FieldLabel != String.Empty)
                {
                    dteFld2Data =  ((DateTime)oneRow["dte_fld2"]).ToString("MM/dd/yyyy").PadLeft(10, ' ');
                    result += dteFld2Data.Substring(dteFld2Data.Length - 10) + " ";
                }
            }
            catch { result += new String(' ', 11); }
            // mult_desc is appended unpadded and only when it has text. Any error here is ignored
            // and the row keeps its other columns.
            try
            {
                if (((Alvavik.BusinessHybrid.SupplementalField)FormProficioReports.dataDirectoryInfo.Supplementals[oneType].Fields["mult_desc"]).FieldLabel != String.Empty
                    && !string.IsNullOrEmpty(oneRow["mult_desc"].ToString()))
                    result += oneRow["mult_desc"].ToString();
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// The current report row must be a DataRowView, or the cast throws.
        /// </summary>
        protected override DataRow CurrentLocalRow
        {
            get { return ((DataRowView)Report.GetCurrentRow()).Row; }
        }

        /// <summary>
        /// This control has no related row to supply.
        /// </summary>
        protected override DataRow CurrentRelatedRow
        {
            get { return null; }
        }

        /// <summary>
        /// Text moves supplementalData to each row before generating print-if or expression text,
        /// so this returns the row currently being printed.
        /// </summary>
        protected override DataRow CurrentSupplementalRow
        {
            get { return FormProficioReports.supplementalData.GetCurrentDataRow(); }
        }
    }
}
