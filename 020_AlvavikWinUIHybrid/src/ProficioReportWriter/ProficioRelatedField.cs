/*
 * A report label control that prints data from records related to the report's current row. The
 * configured Relationship is a chain of RelatedTable steps. LoadRecord walks the chain in order,
 * querying each step with where clauses built from the previous step's first row. It keeps the
 * final entity in _relatedEntity and, through the Text setter, fills _text with the chosen column
 * from every loaded row. The Text getter calls LoadRecord on each read. It then returns one of a
 * fallback, a formula result, inherited print-if or expression text, or _text after subfield
 * splitting and ModifyField formatting. OnReportInitialize first turns the older single-table
 * relator/target fields into a Relationship, and OnAfterPrint drops the cached entity.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.UI;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder;
using _facility = Alvavik.BusinessHybrid._facility;
using Alvavik.BusinessHybrid.ACP;
using MyGeneration.dOOdads;
using XRDesignDataContext = DevExpress.XtraReports.Design.XRDesignDataContext;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{

    /// <summary>
    /// Implements IControlProvidingRelatedTable so other code can read the last table of the chain,
    /// the cached entity and the Relationship, and can raise the table-changed event.
    /// </summary>
    [TypeConverter(typeof (PropertySorter)), DXDisplayName(typeof (ResFinder), "Proficio Related Field")]
    public class ProficioRelatedField : LabelWithFieldPrintingRules, IControlProvidingRelatedTable
    {
        /// <summary>
        /// Returned by the Help getter; the Help setter ignores any value, so this text never
        /// changes.
        /// </summary>
        private const string HELP = "Proficio Related Field";
        /// <summary>
        /// Older single-table configuration: the table plus up to four relator/target field pairs.
        /// These fields are read only by UpgradeRelatedTables, which converts them into
        /// _relationship when _targetFieldName is set.
        /// </summary>
        private SortedTableNames _relatedTable;
        private string _relatorFieldName;
        private string _relatorFieldName2;
        private string _relatorFieldName3;
        private string _relatorFieldName4;

        private string _targetFieldName;
        private string _targetFieldName2;
        private string _targetFieldName3;
        private string _targetFieldName4;
        /// <summary>
        /// Chain walked by LoadRecord, which indexes RelatedTables[0] directly, so it needs at
        /// least one step whenever Text is read outside design mode.
        /// </summary>
        private Relationship _relationship;

        /// <summary>
        /// Stored as "prefix:name"; only the part after the first colon is used as a column name.
        /// Without a colon, IndexOf gives -1 and the whole string is used.
        /// </summary>
        private string _fieldName;
        private string _fieldName2;

        /// <summary>
        /// Chooses how ModifyField merges the first and second field values; undefined leaves the
        /// first value alone.
        /// </summary>
        private ESpecialFormats _formatSelected;

        private bool _removeSelfDocumentingLabels;
        private string _formula;
        private string _formatString;
        private string _formatString2;

        /// <summary>
        /// Returned by Text when no related entity or no related rows are found.
        /// </summary>
        private string _printIfNotFound = "";
        /// <summary>
        /// Placed between the two values for CombineTwoFields; ModifyField falls back to a single
        /// space if this is null.
        /// </summary>
        private string _separatorForTwoFields = " ";

        /// <summary>
        /// -1 returns the whole memo; any other value is a zero-based subfield index applied to
        /// each " ||"-separated instance.
        /// </summary>
        private int _subField = -1;
        /// <summary>
        /// When true, LoadRecord writes the number of related rows into _text instead of field
        /// values.
        /// </summary>
        private bool _showCountOnly;
        /// <summary>
        /// -1 for either the start or the end position turns off the substring step in ModifyField.
        /// </summary>
        private int _startPosition = -1;
        private int _endPosition = -1;
        private bool _upperCase;
        /// <summary>
        /// Second field value taken from the first related row by the Text getter and read by
        /// ModifyField.
        /// </summary>
        private string _text2 = "";
        /// <summary>
        /// Filled by LoadRecord through the Text setter with newline-joined values or a row count;
        /// the getter reads it back after LoadRecord returns.
        /// </summary>
        private string _text = "";

        /// <summary>
        /// Final entity of the last LoadRecord chain; cleared after printing.
        /// </summary>
        private EntitiesInfo _relatedEntity;
        /// <summary>
        /// Working copy of _text used by the Text getter for memo splitting.
        /// </summary>
        private string _repeatingFormattedMemo = "";

        public ProficioRelatedField()
        {
            // Multiline lets the newline-joined values of several related rows print on separate
            // lines.
            Multiline = true;
        }

        /// <summary>
        /// Designer-edited chain of related tables; this is the configuration LoadRecord actually
        /// walks.
        /// </summary>
        [PropertyOrder(0)]
        [DisplayName("Related Table"), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        [DefaultValue(""), Bindable(false), Description("Change this value to select the related table to use. "), Category("Proficio Element: Connecting Tables")]
        [Editor(typeof(UIRelatedTableEditor), typeof(UITypeEditor))]
        public Relationship RelationShip
        {
            get { return _relationship; }
            set { _relationship = value; }
        }

        /// <summary>
        /// Legacy property kept hidden so older layouts still load; UpgradeRelatedTables reads it.
        /// </summary>
        [Browsable(false)]
        public SortedTableNames RelatedTable
        {
            get { return _relatedTable; }
            set { _relatedTable = value; }
        }

        [Browsable(false)]
        public string RelatorFieldName
        {
            get { return _relatorFieldName; }
            set { _relatorFieldName = value; }
        }

        [Browsable(false)]
        public string TargetFieldName
        {
            get { return _targetFieldName; }
            set { _targetFieldName = value; }
        }

        [Browsable(false)]
        public string RelatorFieldName2
        {
            get { return _relatorFieldName2; }
            set { _relatorFieldName2 = value; }
        }

        [Browsable(false)]
        public string TargetFieldName2
        {
            get { return _targetFieldName2; }
            set { _targetFieldName2 = value; }
        }

        [Browsable(false)]
        public string RelatorFieldName3
        {
            get { return _relatorFieldName3; }
            set { _relatorFieldName3 = value; }
        }

        [Browsable(false)]
        public string TargetFieldName3
        {
            get { return _targetFieldName3; }
            set { _targetFieldName3 = value; }
        }

        [Browsable(false)]
        public string RelatorFieldName4
        {
            get { return _relatorFieldName4; }
            set { _relatorFieldName4 = value; }
        }

        [Browsable(false)]
        public string TargetFieldName4
        {
            get { return _targetFieldName4; }
            set { _targetFieldName4 = value; }
        }


        /// <summary>
        /// Fallback text returned outside design mode when the chain finds no related row.
        /// </summary>
        [PropertyOrder(11)]
        [DisplayName("Print If Not Found"), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        [DefaultValue("")]
        [Bindable(false)]
        [Description("Provide an optional value to display if there is no related entry.")]
        [Category("Proficio Element: Connecting Tables")]
        public virtual string PrintIfNotFound
        {
            get { return _printIfNotFound; }
            set { _printIfNotFound = value; }
        }

        /// <summary>
        /// The selected related column, kept in "prefix:name" form; LoadRecord reads its value from
        /// every related row.
        /// </summary>
        [PropertyOrder(1)]
        [DisplayName("Field Name"), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        [DefaultValue(""), Bindable(false), Description("The is the field name that you have selected. "), Category("Proficio Element: Field")]
        [Editor(typeof(UIFieldPickEditorRelated), typeof(UITypeEditor))]
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        /// <summary>
        /// Second column, read only from the first related row and merged in ModifyField according
        /// to FormatSelected.
        /// </summary>
        [PropertyOrder(2)]
        [DisplayName("Field Name 2"), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        [DefaultValue(""), Bindable(false), Description("The is the second field name that you have selected. "), Category("Proficio Element: Field")]
        [Editor(typeof(UIFieldPickEditorRelated), typeof(UITypeEditor))]
        public virtual string Field2Name
        {
            get { return _fieldName2; }
            set { _fieldName2 = value; }
        }

        [PropertyOrder(3)]
        [DisplayName("Format Selected"), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        [DefaultValue(""), Bindable(false), Description("Change this property to select the special formatting to use. "), Category("Proficio Element: Field")]
        public virtual ESpecialFormats FormatSelected
        {
            get { return _formatSelected; }
            set { _formatSelected = value; }
        }


        [PropertyOrder(4)]
        [DisplayName("Separator For Two Fields"), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        [DefaultValue(""), Bindable(false), Description("The is the separator string to use if you have selected to combine two fields"), Category("Proficio Element: Field")]
        public virtual string SeparatorForTwoFields
        {
            get { return _separatorForTwoFields; }
            set { _separatorForTwoFields = value; }
        }

        /// <summary>
        /// Example: with SubField 1, each " ||" instance of the memo contributes its second
        /// subfield on its own line.
        /// </summary>
        [PropertyOrder(5)]
        [DisplayName("Subfield"), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        [DefaultValue(-1), Bindable(false), Description("Specify with formatted memo subfield to use. This number is zero based - for the first subfield use 0.  Use -1 for all fields."), Category("Proficio Element: Field")]
        public virtual int SubField
        {
            get { return _subField; }
            set { _subField = value; }
        }

        [PropertyOrder(6)]
        [DisplayName("Remove Self Documenting Labels"), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        [DefaultValue(false), Bindable(false), Description("Request that selft documenting labels are removed."), Category("Proficio Element: Field")]
        public virtual bool RemoveSelfDocumentingLabels
        {
            get { return _removeSelfDocumentingLabels; }
            set { _removeSelfDocumentingLabels = value; }
        }

        /// <summary>
        /// Parsed in the Text getter by splitting on '+'. Parts containing a quote are literals and
        /// the rest are column names of the first related row; when set, the formula replaces all
        /// other field output.
        /// </summary>
        [PropertyOrder(7)]
        [DefaultValue(""), Bindable(false), Description("This is an optional formula to override the field name used for the field. For example patron_a2+\" \"+ patron_a3+\" \"+patron_a4"),
         DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout), Category("Proficio Element: Field")]
        public virtual string Formula
        {
            get { return _formula; }
            set { _formula = value; }
        }


        /// <summary>
        /// Passed to string.Format as the composite format, with the converted value as argument
        /// {0}.
        /// </summary>
        [PropertyOrder(8)]
        [DisplayName("Format String")]
        [DefaultValue(""), Bindable(false), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout), Category("Proficio Element: Field"),
         Description("This is an optional format string you can use to format the field. For example use 'c2' for currency ($1,000.00), 'c' for currency ($1,000), 'n2' (1,000.00), n0 (1,000)")]
        public string FormatString
        {
            get { return _formatString; }
            set { _formatString = value; }
        }

        [PropertyOrder(9)]
        [DisplayName("Format String 2")]
        [DefaultValue(""), Bindable(false), Description("This is an optional format string you can use to format the field. For example use 'c2' for currency ($1,000.00), 'c' for currency ($1,000), 'n2' (1,000.00), n0 (1,000)"),
         DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout), Category("Proficio Element: Field")]
        public virtual string FormatString2
        {
            get { return _formatString2; }
            set { _formatString2 = value; }
        }

        /// <summary>
        /// Takes effect inside LoadRecord, where the Text setter receives the related row count.
        /// </summary>
        [PropertyOrder(10)]
        [DisplayName("Show Count Only")]
        [DefaultValue(""), Bindable(false), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout), Category("Proficio Element: Field"),
         Description("If this property is set to true, only the count of the number of related records will be shown.")]
        public virtual bool ShowCountOnly
        {
            get { return _showCountOnly; }
            set { _showCountOnly = value; }
        }

        [PropertyOrder(11)]
        [DisplayName("Upper Case")]
        [DefaultValue(false), Bindable(false), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout), Category("Proficio Element: Field"),
         Description("Set the property to 'true' if you want the field to show in uppercase. ")]
        public virtual bool UpperCase
        {
            get { return _upperCase; }
            set { _upperCase = value; }
        }

        /// <summary>
        /// Start index used by ModifyField's substring step; it only takes effect together with
        /// PositonEnd.
        /// </summary>
        [PropertyOrder(1)]
        [DisplayName("Position Start"), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        [DefaultValue(-1), Bindable(false), Description("If you want to show only a portion of the field set the starting position, zero based (for example the first position is 0)."), Category("Proficio Element: Field Size/Location")]
        public virtual int PositonStart
        {
            get { return _startPosition; }
            set { _startPosition = value; }
        }

        [PropertyOrder(2)]
        [DisplayName("Position End"), DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        [DefaultValue(-1), Bindable(false), Description("If you want to show only a portion of the field set the ending position, zero based (for example the first position is 0)."), Category("Proficio Element: Field Size/Location")]
        public virtual int PositonEnd
        {
            get { return _endPosition; }
            set { _endPosition = value; }
        }

        /// <summary>
        /// Shows the help editor; the value itself is the constant HELP.
        /// </summary>
        [PropertyOrder(3)]
        [DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        [DefaultValue(""), Bindable(false), Description("Select this property to show help for the Proficio Field control."), Category("Proficio Element: Field Size/Location")]
        [Editor(typeof(UIHelpInstructions), typeof(UITypeEditor))]
        public virtual string Help
        {
            get { return HELP; }
            set { 
                // do nothing here
            }
        }

        /// <summary>
        /// Hidden because it is recalculated on every Text read.
        /// </summary>
        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        public string Text2
        {
            get { return _text2; }
            set { _text2 = value; }
        }

        /// <summary>
        /// Always null; the setter discards values. The same holds for the 2, 3 and 4 variants
        /// below.
        /// </summary>
        [Browsable(false)]
        public string RelatedKeyValue
        {
            get { return null; }
            set {
                // do nothing here
            }
        }

        [Browsable(false)]
        public string RelatedKeyValue2
        {
            get { return null; }
            set {
                    // do nothing here
            }
        }

        [Browsable(false)]
        public string RelatedKeyValue3
        {
            get { return null; }
            set {
                    // do nothing here
            }
        }

        [Browsable(false)]
        public string RelatedKeyValue4
        {
            get { return null; }
            set {
                    // do nothing here
            }
        }
        #region IControlProvidingRelatedTable 

        /// <summary>
        /// Starts with an empty delegate so the raise below can invoke it without a null check.
        /// </summary>
        private event EventHandler _RelatedTableNameChanged = delegate {  };
        public event EventHandler RelatedTableNameChanged
        {
            add { _RelatedTableNameChanged += value; }
            remove { _RelatedTableNameChanged -= value; }
        }
        void IControlProvidingRelatedTable.RaiseRelatedTableNameChangedEvent()
        {
            _RelatedTableNameChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the name of the last step in the chain, or an empty string when there is no
        /// relationship or no steps. Example: a chain Patron then Facility yields "Facility".
        /// </summary>
        string IControlProvidingRelatedTable.RelatedTableName
        {
            get
            {
                string returnValue = string.Empty;
                if (!ReferenceEquals(_relationship, null) && !ReferenceEquals(_relationship.RelatedTables, null) && _relationship.RelatedTables.Length > 0)
                {
                    returnValue = _relationship.RelatedTables[_relationship.RelatedTables.Length - 1].RelatedTableName.ToString();
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Returns the raw cached field, unlike the private RelatedEntity property, which looks the
        /// entity up again.
        /// </summary>
        Alvavik.BusinessHybrid.Entities.EntitiesInfo IControlProvidingRelatedTable.RelatedEntity
        {
            get { return _relatedEntity; }
        }
        Relationship IControlProvidingRelatedTable.Relationship
        {
            get { return _relationship; }
        }
        #endregion

        /// <summary>
        /// Getter searches FormProficioReports.TablesLoaded for an entity with the same
        /// MasterEntityTableName as _relatedEntity and returns that instance. It returns null when
        /// nothing is cached or nothing matches. The setter hands the entity to
        /// FormProficioReports.setEntityTable.
        /// </summary>
        private new EntitiesInfo RelatedEntity
        {
            get
            {
                if (ReferenceEquals(_relatedEntity, null))
                {
                    return null;
                }
                for (int index = 0; index < FormProficioReports.TablesLoaded.Count; index++)
                {
                    if (_relatedEntity.MasterEntityTableName == ((EntitiesInfo)FormProficioReports.TablesLoaded[index]).MasterEntityTableName)
                    {
                        return (EntitiesInfo)FormProficioReports.TablesLoaded[index];
                    }
                }
                return null; 
            }
            set
            {
                FormProficioReports.setEntityTable(value);
            }
        }

        /// <summary>
        /// Column name behind FieldName. Example: "Patron:patron_a2" gives "patron_a2"; a null
        /// FieldName gives "".
        /// </summary>
        private string FieldNameOfCaption
        {
            get
            {
                    if (FieldName != null)
                        return FieldName.Substring(FieldName.IndexOf(":") + 1);
                    else
                        return "";
            }
        }

        /// <summary>
        /// The base initialization runs first, then legacy fields are converted. This conversion
        /// runs on each initialize, so while _targetFieldName is set it replaces any Relationship
        /// chosen in the designer.
        /// </summary>
        protected override void OnReportInitialize()
        {
                base.OnReportInitialize();
                UpgradeRelatedTables();
            }

        /// <summary>
        /// Dropping the cached entity means CurrentRelatedRow and the interface's RelatedEntity
        /// return null until the next LoadRecord.
        /// </summary>
        protected override void OnAfterPrint(EventArgs e)
        {
            base.OnAfterPrint(e);
            _relatedEntity = null;
        }
        
        /// <summary>
        /// Reading Text runs queries: outside design mode every read calls LoadRecord before
        /// building the result.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        public override string Text
        {
            get
                {
                // In the designer no data is loaded; the expression's display text is shown,
                // otherwise the raw field name.
                if (DesignMode)
                {
                    if (!ReferenceEquals(Expression, null))
                        return ((IExpressionAction)Expression).DisplayText;
                    else
                        return _fieldName;
                }
                // Fills _relatedEntity and _text; the rest of the getter depends on both.
                LoadRecord();
                // RelatedEntity here is the TablesLoaded lookup, so a missing match also leads to
                // the fallback text.
                if (RelatedEntity == null || RelatedEntity.MasterEntity.DefaultView == null || RelatedEntity.MasterEntity.DefaultView.Count == 0)
                {
                    if (!DesignMode)
                    return _printIfNotFound;
                    else
                    return "";
                }
                    if (!string.IsNullOrEmpty(Formula))
                    {
                    // Example: Formula a+"-"+b with a = "12 " and b = "7" gives the parts a, "-",
                    // b, and returns "12-7". Literals and column values are each trimmed, and a
                    // '+' inside a literal would split it.
                    string[] formulaFields = Formula.Split('+');
                    string text = "";
                        foreach (string formField in formulaFields)
                        {
                            if (formField.IndexOf("\"") > -1)
                            {
                                text += formField.Replace("\"", "").Trim();
                            }
                            else
                            {
                                // An unknown column or a missing row throws; the exception is
                                // swallowed and that part adds nothing.
                                try
                                {
                                    text += RelatedEntity.MasterEntity.DefaultView[0][formField.Trim()].ToString().Trim();
                                }
                                catch
                                {
                                    // do nothing here since we don't care about this
                                }
                            }
                        }
                        return text;
                        
                    }
                    string printIfText;

                // Inherited print-if text, then expression text, take precedence over the plain
                // field when they report a result.
                if (GeneratePrintIfText(out printIfText))
                    return printIfText.Trim();

                if (GenerateExpressionText(out printIfText))
                    return printIfText.Trim();
            
                if (string.IsNullOrEmpty(FieldName))
                        return "";

                {
                // _text holds the newline-joined column values that LoadRecord just wrote.
                _repeatingFormattedMemo = _text;
                if (!string.IsNullOrEmpty(Field2Name))
                {
                    // Field2Name comes only from the first related row, with its colon prefix
                    // removed.
                    Text2 = RelatedEntity.MasterEntity.DefaultView[0][Field2Name.Substring(Field2Name.IndexOf(":") + 1)].ToString();
                }
                else
                {
                    Text2 = "";
                }

                // Whole-memo path: labels are stripped when requested, and each " ||" separator
                // becomes a line break. Example: "a ||b" becomes "a", newline, "b".
                if (_subField == -1)
                {
                    string text = _repeatingFormattedMemo;

                    if (RemoveSelfDocumentingLabels)
                    {
                        text = FormattedMemoTools.StripAllSelfFormattedDocumentation(text);
                    }

                    string retValue = text.Replace(" ||", Environment.NewLine).Trim();

                    retValue = ModifyField(retValue);
                    return retValue;
                }
                else
                {
                    // Splits the memo into instances on " ||" and extracts the chosen subfield
                    // from each, one per line. ModifyField's trim removes the trailing newline.
                    string[] multipleinstances = RedString.Split(_repeatingFormattedMemo, " ||");
                    string returnValue = "";

                    foreach (string originalValue in multipleinstances)
                    {
                        string fieldValue = RemoveSelfDocumentingLabels ? FormattedMemoTools.GetSubFieldValueSelfDocumenting(originalValue, _subField).Trim() : FormattedMemoTools.GetSubFieldValue(originalValue, _subField).Trim();
                        returnValue += fieldValue + Environment.NewLine;
                    }
                    return ModifyField(returnValue);
                }

                }
            }
            set { _text = value; }
        }

        /// <summary>
        /// Always reads false; assignments are ignored. The same holds for PrintIfFieldRebind.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(""), Bindable(false), Description("Change this value to true to select the field to show. "), Category("Proficio")]
        [DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        public bool FieldRebind
        {
            get { return false; }
            set {
                // do nothing here
            }
        }

        [Browsable(false)]
        [DefaultValue(""), Bindable(false), Description("Change this value to true to select the field to show. "), Category("Proficio")]
        [DevExpress.XtraReports.SRCategory(ReportStringId.CatLayout)]
        public bool PrintIfFieldRebind
        {
            get { return false; }
            set {
                // do nothing here
            }
        }

        /// <summary>
        /// Applies FormatString, then FormatString2, then the two-field merge, the substring window
        /// and upper-casing, in that order. Each later step works on the result of the earlier
        /// ones.
        /// </summary>
        private string ModifyField(string fieldString)
        {
            string retValue = fieldString.Trim();

            if (!string.IsNullOrEmpty(FormatString))
            {
                try
                {
                    // Tries a date conversion first, then a decimal conversion on whatever the
                    // date attempt left. Conversion or format failures are swallowed and the value
                    // stays as it was.
                    retValue = string.Format(FormatString, Convert.ToDateTime(retValue));
                }
                catch (Exception) { }
                //ignore
                try
                {
                    retValue = string.Format(FormatString, Convert.ToDecimal(retValue));
                }
                catch (Exception) { }
                //ignore
            }

            // Text2 is the second value set by the Text getter; it is formatted the same way with
            // FormatString2.
            string fieldString2 = Text2.Trim();
            if (!string.IsNullOrEmpty(FormatString2))
            {
                try
                {
                    fieldString2 = string.Format(FormatString2, Convert.ToDateTime(fieldString2));
                }
                catch (Exception) { }
                try
                {
                    fieldString2 = string.Format(FormatString2, Convert.ToDecimal(fieldString2));
                }
                catch (Exception) { }
            }

            // The second value replaces the first only when the untrimmed first input is exactly
            // empty; whitespace does not count.
            if (FormatSelected == ESpecialFormats.OneOfTwoFields)
            {
                if (fieldString == string.Empty)
                {
                    retValue = fieldString2;
                }
            }

            // Built from the unformatted first input, so any FormatString result is replaced here.
            // Example: "Smith" with the default separator and "John" gives "Smith John".
            if (FormatSelected == ESpecialFormats.CombineTwoFields)
            {
                if (SeparatorForTwoFields != null)
                    retValue = fieldString.Trim() + _separatorForTwoFields + fieldString2.Trim();
                else
                    retValue = fieldString.Trim() + " " + fieldString2.Trim();
            }

            // Example: "ABC" with start 1 and end 5 is padded to "ABC   " (length 6), then
            // Substring(1, 5) gives "BC   ". Padding keeps the window inside the string when the
            // value is short.
            if (PositonEnd > -1 && PositonStart > -1)
            {
                if (PositonEnd > PositonStart && retValue.Length <= PositonEnd)
                    retValue = retValue.PadRight(PositonEnd + 1);
                retValue = retValue.Substring(PositonStart, PositonEnd - PositonStart + 1);
            }

                if (UpperCase)
                    retValue = retValue.ToUpper();

                return retValue;
            }

        /// <summary>
        /// Step 0 starts from the report's current row and FormProficioReports.tableViewName. Each
        /// later step starts from the first row of the previous result and the previous step's
        /// table name. When a step returns no rows, the remaining steps are skipped and that empty
        /// entity becomes the result.
        /// </summary>
        protected void LoadRecord()
        {

            EntitiesInfo entity = LoadRecord(_relationship.RelatedTables[0], CurrentLocalRow, FormProficioReports.tableViewName);

            for (int index = 1; index < _relationship.RelatedTables.Length; index++)
            {
                if (entity.MasterEntity.DefaultView.Count != 0)
                {
                    entity = LoadRecord(_relationship.RelatedTables[index], entity.MasterEntity.DefaultView.Table.Rows[0],
                        _relationship.RelatedTables[index-1].RelatedTableName.ToString());
                }
            }
            _relatedEntity = entity;

            // Registers the entity with FormProficioReports; the following reads go through the
            // TablesLoaded lookup.
            RelatedEntity = _relatedEntity;
            if (!ReferenceEquals(RelatedEntity.MasterEntity, null))
            {
                if (!ReferenceEquals(RelatedEntity.MasterEntity.DefaultView, null))
                {
                        if (_showCountOnly)
                        {
                            Text = RelatedEntity.MasterEntity.DefaultView.Count.ToString();
                        }
                        else
                        {
                            // Reads every row of the underlying table, not just the rows visible
                            // in the view. Example: two rows "A " and "B" give "A", newline, "B".
                            if (RelatedEntity.MasterEntity.DefaultView.Count > 0 && FieldNameOfCaption != string.Empty)
                            {
                                string text = "";
                                foreach (DataRow row in RelatedEntity.MasterEntity.DefaultView.Table.Rows)
                                {
                                    text += row[FieldNameOfCaption].ToString().Trim() + Environment.NewLine;
                                }
                                // Removes only the final newline so the last line does not add an
                                // empty line.
                                if (text.EndsWith(Environment.NewLine))
                                {
                                    text = text.Substring(0, text.Length - Environment.NewLine.Length);
                                }
                                Text = text;
                            }
                            else
                            {
                                Text = "";
                            }
                        }
                }
                else
                {
                    Text = "";
                }
            }
            else
            {
                Text = "";
            }
        }

        /// <summary>
        /// Creates a fresh entity for one step, filters it by values from the originator row and
        /// loads it. If no filter could be built, it returns the entity without querying.
        /// </summary>
        protected EntitiesInfo LoadRecord(RelatedTable relatedTable, DataRow originatorDataRow, string originatorTableName)
        {
            EntitiesInfo relatedEntity = EntitiesInfoFactory.CreateEntitiesInfo(relatedTable.RelatedTableName.ToString());

            // The connection string is looked up by the related table's name.
            relatedEntity.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[relatedTable.RelatedTableName.ToString()];

            // Queries only when the new entity has no rows yet.
            if (relatedEntity.MasterEntity.DefaultView == null || relatedEntity.MasterEntity.DefaultView.Count == 0)
                {

                // Clears any where parameters left on the query before new ones are added.
                relatedEntity.MasterEntity.Query.FlushWhereParameters();

                    // Facility reached from answer is matched on both acronym and fackey from the
                    // originator row, joined with And. In this case the step's configured
                    // relationships are ignored.
                    if (relatedEntity.MasterEntityTableName.ToLower() == "facility" && originatorTableName.ToLower() == "answer")
                    {
                    DataRow originatorRow = originatorDataRow;
                    ((_facility)(FacilityData)relatedEntity.MasterEntity).Where.Acronym.Value = originatorRow["acronym"].ToString();
                    ((_facility)(FacilityData)relatedEntity.MasterEntity).Where.Acronym.Operator = WhereParameter.Operand.Equal;
                    ((_facility)(FacilityData)relatedEntity.MasterEntity).Where.Fackey.Value = ((int)originatorRow["fackey"]);
                    ((_facility)(FacilityData)relatedEntity.MasterEntity).Where.Fackey.Operator = WhereParameter.Operand.Equal;
                    ((_facility)(FacilityData)relatedEntity.MasterEntity).Where.Fackey.Conjuction = WhereParameter.Conj.And;
                    relatedEntity.MasterEntity.Query.Load();
                    }
                    else
                   {
                    // Each relationship adds an equality filter. hasRelationship records whether
                    // any filter was added, so an unfiltered query is never loaded.
                    bool hasRelationship = false;
                    foreach (TableRelationship tableRelationship in relatedTable.Relationships)
                    {
                        string retrievedFieldValue = "";
                        switch (tableRelationship.TypeOfRelatorField)
                        {
                            case TableRelationship.RelatorFieldType.RelatedField:
                                // Takes the originator column value and cuts it at the first "
                                // --", then at the first " __". Example: "ABC --desc" becomes
                                // "ABC".
                                retrievedFieldValue = originatorDataRow[RetrieveFieldName(tableRelationship.RelatorFieldName)].ToString();
                                retrievedFieldValue = RedString.Split(retrievedFieldValue, " --")[0];
                                retrievedFieldValue = RedString.Split(retrievedFieldValue, " __")[0];
                                break;
                            case TableRelationship.RelatorFieldType.SupplementalType:
                                // The value is the text after the colon in the relator name
                                // itself, not data from the originator row.
                                retrievedFieldValue = tableRelationship.RelatorFieldName.Substring(tableRelationship.RelatorFieldName.IndexOf(':') + 1);
                                break;
                            case TableRelationship.RelatorFieldType.LiteralString:
                                retrievedFieldValue = tableRelationship.RelatorFieldName;
                                break;
                        }
                        // Empty values add no filter, so a blank originator column does not mark
                        // the step as related.
                        if (!string.IsNullOrEmpty(retrievedFieldValue))
                        {
                            BuildWhere(relatedEntity.MasterEntity, retrievedFieldValue, RetrieveFieldName(tableRelationship.TargetFieldName));
                        hasRelationship = true;
                    }
                    }

                    // Tblfile steps also filter tbl_key. The key comes from the
                    // AuthorityTableOverride column in Defaults for the first relator field, or
                    // else from the first ten characters of that field name. Example:
                    // "subjectheading" becomes "subjecthea".
                    if (relatedTable.RelatedTableName.ToString() == SortedTableNames.Tblfile.ToString())
                    {
                        if (hasRelationship)
                        {
                            Defaults defaults = new Defaults();
                            defaults.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
                            defaults.GetByTableAndFieldName(FormProficioReports.tableViewName, RetrieveFieldName(relatedTable.Relationships[0].RelatorFieldName));
                            string testName = RetrieveFieldName(relatedTable.Relationships[0].RelatorFieldName);
                            string shortName = testName.Substring(0, Math.Min(testName.Length, 10));
                            if (defaults.DefaultView.Table.Rows.Count > 0)
                            shortName = defaults.DefaultView.Table.Rows[0]["AuthorityTableOverride"].ToString();

                            BuildWhere(relatedEntity.MasterEntity, shortName, "tbl_key");
                        }
                    }
                    if (hasRelationship)
                    {
                        relatedEntity.MasterEntity.Query.Load();
                    }


                }
                }

                return relatedEntity;
            }

        /// <summary>
        /// Example: "Patron:patron_a2" gives "patron_a2"; a name without a colon is returned
        /// unchanged.
        /// </summary>
        private string RetrieveFieldName(string configuredFieldName)
        {
            return configuredFieldName.Substring(configuredFieldName.IndexOf(":") + 1);
            }

        /// <summary>
        /// An empty key name adds nothing and returns null. For record_id (any case), reckey or id
        /// (exact case), the value is converted to int; if conversion fails, no value is assigned
        /// to the parameter. Other keys receive the string.
        /// </summary>
        private WhereParameter BuildWhere(BusinessEntity theEntity, string keyValue, string keyName)
        {
            if (keyName == string.Empty)
                return null;
            WhereParameter parm = EntityTools.GetEntityWhereParameter(theEntity, keyName);
            parm.Operator = WhereParameter.Operand.Equal;
            if (keyName.ToLower() == "record_id" || keyName == "reckey" || keyName == "id")
                {
                    try
                    {
                        parm.Value = Convert.ToInt32(keyValue);
                    }
                    catch
                    {
            }
                }
                else
                {
                    parm.Value = keyValue;
                }
                return parm;
        }
        
        /// <summary>
        /// Builds one RelatedTable holding a relationship for each legacy pair whose target field
        /// is set, up to four, and replaces _relationship with it.
        /// </summary>
        private void UpgradeRelatedTables()
        {
                if (!string.IsNullOrEmpty(_targetFieldName))
                {
                    RelatedTable rt = new RelatedTable();
                    RelatedTable.SortedTableNames theTable;
                    // Maps this class's SortedTableNames to RelatedTable.SortedTableNames by name;
                    // if parsing fails, theTable keeps its default value.
                    Enum.TryParse(_relatedTable.ToString(), out theTable);
                    rt.RelatedTableName = theTable;
                    System.Collections.Generic.List<TableRelationship> relationships = new System.Collections.Generic.List<TableRelationship>();
                    if (!string.IsNullOrEmpty(_targetFieldName))
                    {
                        TableRelationship tr = new TableRelationship(FormProficioReports.tableViewName, _relatedTable.ToString());
                        tr.RelatorFieldName = _relatorFieldName;
                        tr.TargetFieldName = _targetFieldName;
                        relationships.Add(tr);
                }

                    if (!string.IsNullOrEmpty(_targetFieldName2))
                    {
                        TableRelationship tr = new TableRelationship(FormProficioReports.tableViewName, _relatedTable.ToString());
                        tr.RelatorFieldName = _relatorFieldName2;
                        tr.TargetFieldName = _targetFieldName2;
                        relationships.Add(tr);
                }
                
                    if (!string.IsNullOrEmpty(_targetFieldName3))
                    {
                        TableRelationship tr = new TableRelationship(FormProficioReports.tableViewName, _relatedTable.ToString());
                        tr.RelatorFieldName = _relatorFieldName3;
                        tr.TargetFieldName = _targetFieldName3;
                        relationships.Add(tr);
            }
                    if (!string.IsNullOrEmpty(_targetFieldName4))
                    {
                        TableRelationship tr = new TableRelationship(FormProficioReports.tableViewName, _relatedTable.ToString());
                        tr.RelatorFieldName = _relatorFieldName4;
                        tr.TargetFieldName = _targetFieldName4;
                    relationships.Add(tr);
                    }

                    rt.Relationships = relationships.ToArray();

                    _relationship = new Relationship(new[] { rt });
                }
            }
        
        /// <summary>
        /// The report's current row, which LoadRecord uses as the originator of the first step.
        /// </summary>
        protected override DataRow CurrentLocalRow { get { return ((DataRowView)Report.GetCurrentRow()).Row; } }

        /// <summary>
        /// First row of the cached entity; after OnAfterPrint clears the cache, this has nothing to
        /// read.
        /// </summary>
        protected override DataRow CurrentRelatedRow
            {
                get { return ((IControlProvidingRelatedTable)this).RelatedEntity.MasterEntity.DefaultView.Table.Rows[0]; }
            }

        /// <summary>
        /// This control has no supplemental row.
        /// </summary>
        protected override DataRow CurrentSupplementalRow
            {
            get { return null; }
        }







        /// <summary>
        /// Options for ModifyField: CombineTwoFields joins both values and OneOfTwoFields uses the
        /// second only when the first is empty.
        /// </summary>
        public enum ESpecialFormats
        {
            undefined,
            CombineTwoFields,
            OneOfTwoFields
        }

        /// <summary>
        /// Legacy table list. Values are matched by name: UpgradeRelatedTables converts them, and
        /// LoadRecord compares Tblfile with the related table's name.
        /// </summary>
        public enum SortedTableNames
        {
            Undefined,
            Access,
            AipAcc,
            AipCat,
            AipCinv,
            AipCntl,
            AipSamp,
            Answer,
            Arcobjects,
            Artifact,
            Artist,
            Authorities,
            Base1996,
            Biblio,
            BELTALORYear,
            Conserv,
            Context,
            Cover,
            Deac,
            Exhibt,
            Facility,
            FileUnit,
            Gena,
            Genb,
            Group,
            Library,
            Maint,
            Marcxref,
            Marcfmt,
            Mstrcxt,
            Multrel,
            Nagpra,
            Oloant,
            Oloanf,
            Objects,
            Patron,
            Projfile,
            Question,
            Restrict,
            Series,
            Site,
            Special,
            Tblfile,
            Users,
            UserSecurity,
            MultrelBiblio,
            MultrelFileUnit,
            MultrelGroup,
            MultrelSeries,
            MultrelArtifact,
            MultrelContext,
            MultrelArcObjects,
            MultrelMasterContext
        }
    }
}
