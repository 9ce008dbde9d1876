/*
 * A report label that, as the report moves through rows, takes a key from a bound column of the
 * main data set, splits it with ArcheologyNumbers, and queries either the catalogued-object table
 * or the artifact table for the matching records. Choosing RelatedTable builds an EntitiesInfo for
 * that table and registers it with FormProficioReports. RelatorFieldName binds the key column, so
 * each row's key arrives through the RelatedKeyValue setter. That setter loads the matching rows
 * and stores their joined field values, or just a row count, as text. The Text getter then reads
 * that text back, adds a second field, extracts subfields and applies ModifyField's formatting,
 * combining, slicing and casing. Entities are shared through FormProficioReports.TablesLoaded, so
 * the private RelatedEntity property yields an entity only after it has been registered there.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Design;
using Alvavik.SystemFramework;
#region Using directives.

using System.Drawing;
using System.ComponentModel.Design.Serialization;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archeology;

#endregion

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// A report label that shows a field from a related archeology record
    /// (catalogued object or artifact) located by a key from the current report row.
    /// </summary>
    /// 
    [DXDisplayName(null, "", "", "Proficio Related Archeology Field"),
    TypeConverter(typeof(PropertySorter))
    ]
    public class ProficioRelatedArcheologyField : LabelWithFieldPrintingRules, IControlProvidingRelatedTable
    {
        /// <summary>
        /// Value returned by the Help property; its setter discards anything assigned.
        /// </summary>
        private const string HELP = "Proficio Related Field";

        #region Table name control
        /// <summary>
        /// Undefined is first, so it is the enum's zero value and a new control starts with no
        /// related table. The other names are passed through ToString to the entity factory and as
        /// keys into the connection string lookup, so they must match those names exactly.
        /// </summary>
        public enum SortedTableNames
        {
            Undefined,
            Access, AipAcc, AipCat, AipCinv, AipCntl, AipSamp, Answer, Arcobjects, Artifact, Artist,
            Authorities, Base1996, Biblio, BELTALORYear, Conserv, Context, Cover, Deac, Exhibt, Facility, FileUnit,
            Gena, Genb, Group, Library, Maint, Marcxref, Marcfmt, Mstrcxt, Multrel, Nagpra, Oloant, Oloanf,
            Objects, Patron, Projfile, Question, Restrict, Series, Site, Tblfile, Users, UserSecurity, MultrelBiblio, MultrelFileUnit,
            MultrelGroup, MultrelSeries, MultrelArtifact, MultrelContext, MultrelArcObjects, MultrelMasterContext
        } ;

        /// <summary>
        /// Backing value for RelatedTable; Undefined until a table is chosen.
        /// </summary>
        private SortedTableNames _relatedTable;
        [Category("Proficio Element: Connecting Tables"),
        DefaultValue(""),
        Bindable(false)
,        DisplayName("Related Table")
,        PropertyOrderAttribute(1)
,       Description("Change this value to select the related table to use. ")
        ,SRCategory(ReportStringId.CatData)
        ]
        public SortedTableNames RelatedTable
        {
            get
            {
                // Reading the property also writes the name to the shared
                // FormProficioReports.RelatedTable, so that shared value follows whichever control
                // last read or set its table.
                FormProficioReports.RelatedTable = _relatedTable.ToString();
                return _relatedTable;
            }
            set
            {
                // Undefined clears the chosen field and stops here, before any entity is created
                // or registered.
                if (value.ToString().ToLower() == "undefined")
                {
                    FieldName = "";
                    _relatedTable = (SortedTableNames)value;
                    FormProficioReports.RelatedTable = (value).ToString();
                    return;
                }
                // The unbraced nested if means the field is cleared only in the designer and only
                // when the table actually changes. Re-setting the same table, or setting it while
                // the report is loading, keeps FieldName.
                if ( DesignMode )
                    if (_relatedTable != value)
                    {
                        FieldName = ""; //must reset (for new table to be valid)
                    }
                _relatedTable = (SortedTableNames)value;
                FormProficioReports.RelatedTable = (value).ToString();

                // Each time a defined table is set, a fresh EntitiesInfo is built. Its connection
                // string is looked up by the same enum name, and the entity is handed to
                // FormProficioReports.setEntityTable through the RelatedEntity setter.
                _relatedEntity = EntitiesInfoFactory.CreateEntitiesInfo(_relatedTable.ToString());
                _relatedEntity.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[_relatedTable.ToString()];
                RelatedEntity = _relatedEntity;
            }
        }

        /// <summary>
        /// Raw picker value, possibly prefixed as "Table:Column"; only the part after the first
        /// colon is used for binding.
        /// </summary>
        private string _relatorFieldName;
        [Category("Proficio Element: Connecting Tables"),
        DefaultValue(""),
        Bindable(false)
,        DisplayName("Relator Field Name")
      , PropertyOrderAttribute(2)
,       Description("The is the field name to use as the key value for the related table.")
        ,EditorAttribute(typeof(UIFieldPickEditor), typeof(System.Drawing.Design.UITypeEditor))
      ,SRCategory(ReportStringId.CatData)]
        public string RelatorFieldName
        {
            get
            {
                return _relatorFieldName;
            }
            set
            {
                _relatorFieldName = value;
                // Rebinding right away makes the new key column start feeding RelatedKeyValue.
                Rebind();
            }
        }

        #endregion

        #region Override field control
        /// <summary>
        /// Read only by the RelatedKeyValue getter. The query in that property's setter still uses
        /// the value pushed in by the data binding.
        /// </summary>
        private string _overrideKeyValue = "";
        [Category("Proficio Element: Connecting Tables"),
        DefaultValue(""),
        Bindable(false)
,        DisplayName("Override Key Value")
,       PropertyOrderAttribute(3)
,       Description("Change this value to override the key to use as the key for the related table. ")
        ,SRCategory(ReportStringId.CatData)]
        public string OverrideKeyValue
        {
            get
            {
                return _overrideKeyValue;
            }
            set
            {
                _overrideKeyValue = value;

            }
        }

        #endregion

        #region Field to show
        /// <summary>
        /// Stored as chosen in the picker, possibly "Table:Column"; FieldNameOfCaption strips the
        /// prefix before the value is used as a column name.
        /// </summary>
        private string _fieldName;
        [Category("Proficio Element: Field"),
        DefaultValue(""),
        Bindable(false)
,        DisplayName("Field Name")
,PropertyOrderAttribute(1)
,       Description("The is the field name that you have selected. ")
        ,EditorAttribute(typeof(UIFieldPickEditorRelated), typeof(System.Drawing.Design.UITypeEditor))
        ,SRCategory(ReportStringId.CatData)]
        public string FieldName
        {
            get
            {
                return _fieldName;
            }
            set
            {
                _fieldName = value;
            }
        }

        #endregion

        #region Field to show #2
        /// <summary>
        /// Optional second column, read from the first related row in the Text getter and used by
        /// ModifyField's two-field formats.
        /// </summary>
        private string _fieldName2;
        [Category("Proficio Element: Field"),
        DefaultValue(""),
        Bindable(false)
,        DisplayName("Field Name 2")
,PropertyOrderAttribute(2)
,       Description("The is the second field name that you have selected. ")
        ,EditorAttribute(typeof(UIFieldPickEditorRelated), typeof(System.Drawing.Design.UITypeEditor))
        ,SRCategory(ReportStringId.CatData)]
        public string Field2Name
        {
            get
            {

                return _fieldName2;
            }
            set
            {
                _fieldName2 = value;
            }
        }

        #endregion

        #region Special formatting code

        #region Special format selection
        //-----------this is the start of special formatting controls---------------
        public enum ESpecialFormats
        { 
            /// <summary>
            /// Any value other than the two named formats leaves the first field on its own.
            /// </summary>
            undefined, 
            CombineTwoFields, 
            OneOfTwoFields
        }
        private ESpecialFormats _formatSelected;
        [Category("Proficio Element: Field"),
        DefaultValue(""),
        Bindable(false)
,        DisplayName("Format Selected")
,PropertyOrderAttribute(3)
,       Description("Change this property to select the special formatting to use. ")
        ,SRCategory(ReportStringId.CatData)]
        public ESpecialFormats FormatSelected
        {
            get { return _formatSelected;  }
            set { _formatSelected = value;  }
        }

        #endregion 

        #region Format string for first field
        /// <summary>
        /// Used as a composite format string for string.Format with the value as argument {0},
        /// after the text has been converted to a date or a decimal.
        /// </summary>
        private string _formatString;
        [Category("Proficio Element: Field"),
        DefaultValue(""),
        Bindable(false)
,DisplayName("Format String")
,PropertyOrderAttribute(6)
,       Description("This is an optional format string you can use to format the field. For example use 'c2' for currency ($1,000.00), 'c' for currency ($1,000), 'n2' (1,000.00), n0 (1,000)")
        ,SRCategory(ReportStringId.CatData)]
        public string FormatString
        {
            get
            {
                return _formatString;
            }
            set
            {
                _formatString = value;
            }
        }

        #endregion 

        #region Format string for second field
        private string _formatString2;
        [Category("Proficio Element: Field"),
        DefaultValue(""),
        Bindable(false)
,DisplayName("Format String 2")
,PropertyOrderAttribute(7)
,SRCategory(ReportStringId.CatData)
,DescriptionAttribute("This is an optional format string you can use to format the field. For example use 'c2' for currency ($1,000.00), 'c' for currency ($1,000), 'n2' (1,000.00), n0 (1,000)")
        ]
        public string FormatString2
        {
            get
            {
                return _formatString2;
            }
            set
            {
                _formatString2 = value;
            }
        }

        #endregion 

        #region Separator for two fields
        /// <summary>
        /// Placed between the two values in CombineTwoFields mode; a null separator falls back to a
        /// single space.
        /// </summary>
        private string _separatorForTwoFields = " ";
        [Category("Proficio Element: Field"),
        DefaultValue(""),
        Bindable(false)
        ,DisplayName("Separator For Two Fields")
        ,PropertyOrderAttribute(4)
        ,SRCategory(ReportStringId.CatData)
        , Description("The is the separator string to use if you have selected to combine two fields")
        ]
        public string SeparatorForTwoFields
        {
            get
            {
                return _separatorForTwoFields;
            }
            set
            {
                _separatorForTwoFields = value;
            }
        }

        #endregion 

        #region Subfield property
        /// <summary>
        /// -1 sends the Text getter down the path that turns every " ||" into a line break instead
        /// of extracting one subfield.
        /// </summary>
        private int _subField = -1;
        /// <summary>
        /// This field is only used for Formatted Memo fields to indicate which subfield value to use.
        /// If this field is set to 0 or greater, then the display text will be extracted from
        /// that particular subfield.
        /// </summary>
        [Category("Proficio Element: Field"),
        DefaultValue(-1),
        Bindable(false)
        ,DisplayName("Subfield")
        ,PropertyOrderAttribute(5)
        ,SRCategory(ReportStringId.CatData)
        , Description("Specify with formatted memo subfield to use. This number is zero based - for the first subfield use 0.  Use -1 for all fields.")
        ]
        public int SubField
        {
            get { return _subField; }
            set { _subField = value; }
        }

        #endregion

        #region Showcount only
        /// <summary>
        /// When true, the RelatedKeyValue setter writes only the number of loaded rows and skips
        /// reading any field.
        /// </summary>
        private bool _showCountOnly;
        [Category("Proficio Element: Field"),
        DefaultValue(""),
        Bindable(false)
,        DisplayName("Show Count Only")
        ,PropertyOrderAttribute(8)
,SRCategory(ReportStringId.CatData)
        , Description("If this property is set to true, only the count of the number of related records will be shown.")
        ]

        public bool ShowCountOnly
        {
            get
            {
                return _showCountOnly;
            }
            set
            {
                _showCountOnly = value;
            }
        }

        #endregion 

        #region Uppercase field
        private bool _upperCase;
        [Category("Proficio Element: Field"),
        DefaultValue(false),
        Bindable(false)
,        DisplayName("Upper Case")
,PropertyOrderAttribute(9)
,SRCategory(ReportStringId.CatData)
      , Description("Set the property to 'true' if you want the field to show in uppercase. ")
        ]
        public bool UpperCase
        {
            get
            {
                return _upperCase;
            }
            set
            {
                _upperCase = value;
            }
        }

        #endregion 

        #region Start position
        /// <summary>
        /// -1 turns slicing off; ModifyField slices only when both start and end are 0 or greater.
        /// </summary>
        private int _startPosition = -1;
        [Category("Proficio Element: Field Size/Location"),
        DefaultValue(-1),
        Bindable(false)
        ,DisplayName("Position Start")
        ,PropertyOrderAttribute(1)
,SRCategory(ReportStringId.CatData)
, Description("If you want to show only a portion of the field set the starting position, zero based (for example the first position is 0).")
        ]
        public int PositonStart
        {
            get { return _startPosition; }
            set { _startPosition = value; }
        }

        #endregion

        #region End position
        private int _endPosition = -1;
        [Category("Proficio Element: Field Size/Location"),
        DefaultValue(-1),
        Bindable(false)
        ,DisplayName("Position End")
        ,PropertyOrderAttribute(2)
,SRCategory(ReportStringId.CatData)
        , Description("If you want to show only a portion of the field set the ending position, zero based (for example the first position is 0).")
        ]

        public int PositonEnd
        {
            get { return _endPosition; }
            set { _endPosition = value; }
        }

        #endregion

        #endregion

        #region Show help
        [Category("Proficio Element: Field Size/Location"),
        DefaultValue(""),
        Bindable(false)
        ,PropertyOrderAttribute(3)
        , Description("Select this property to show help for the Proficio Field control.")
        ,EditorAttribute(typeof(UIHelpInstructions), typeof(System.Drawing.Design.UITypeEditor))
      ,SRCategory(ReportStringId.CatData)]
        public string Help
        {
            // Always returns the same constant. The property exists so its UIHelpInstructions
            // editor can be opened from the property grid.
            get
            {
                return HELP;
            }
            set
            {

            }
        }
        #endregion

        #region Text2 property
        /// <summary>
        /// Holds the second field's value; the Text getter overwrites it on each read.
        /// </summary>
        private string _text2 = "";
        [Bindable(false),
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)]

        public string Text2
        {
            get { return _text2; }
            set { _text2 = value; }
        }
        #endregion

        #region Field rebind
        [Category("Proficio"),
        DefaultValue(""),
        Bindable(false)
,SRCategory(ReportStringId.CatData)
        , Browsable(false)
        , Description("Change this value to true to select the field to show. ")
        ]

        public bool FieldRebind
        {
            // Always reads false, so the property grid shows it as unset and setting it to true
            // works as a one-shot trigger.
            get
            {
                return false;
            }
            set
            {
                // Setting true opens the field picker for the current related table; setting false
                // does nothing.
                if (value == true)
                {
                    PickAField(_relatedTable.ToString ());
                }
            }
        }

        #endregion 

        #region PrintIfFieldRebind field rebind
        [Category("Proficio"),
        DefaultValue(""),
        Bindable(false)
,SRCategory(ReportStringId.CatData)
        , Browsable(false)
        , Description("Change this value to true to select the field to show. ")
        ]

        public bool PrintIfFieldRebind
        {
            get
            {
                return false;
            }
            // The setter ignores its value and the getter always returns false.
            set
            {
            }
        }

        #endregion

        #region Related key and Related entity
        //this is the key to the related table from the master table
        [DefaultValue(""),
        SRCategory(ReportStringId.CatData),
        Category("Proficio"),
        Bindable(false),
        Browsable(false)
        ]
        public string RelatedKeyValue
        {
            get
            {
                // A non-empty override takes priority over the key pushed in by the data binding.
                if ((_overrideKeyValue != null) && (_overrideKeyValue != string.Empty) )
                return (this._overrideKeyValue);
                return (this._relatedKeyValue);
            }
            set
            {
                // A null key changes nothing: no query runs, and the text from the previous row
                // stays.
                if (value == null) return;
                if (value != null)
                    if (_relatedTable.ToString ().ToLower() != "undefined")
                    {
                        // Only subfield 0 of the bound value is kept as the key, so a formatted
                        // memo with several entries is looked up by its first entry.
                        _relatedKeyValue = FormattedMemoTools.GetSubFieldValue(value, 0);
                        if (value != null && value != string.Empty)
                        {

                            // The private RelatedEntity is null whenever this table is not yet in
                            // FormProficioReports.TablesLoaded, so the entity is rebuilt and
                            // registered here.
                            if (this.RelatedEntity == null)
                            {
                                // Same construction as in the RelatedTable setter: the factory is
                                // called with the enum name, and the connection string is looked
                                // up by that name.
                                _relatedEntity = EntitiesInfoFactory.CreateEntitiesInfo(_relatedTable.ToString()); _relatedEntity.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[_relatedTable.ToString()];
                                this.RelatedEntity = _relatedEntity;
                            }
                            ((BusinessEntity)_relatedEntity.MasterEntity).Query.FlushWhereParameters(); // BEGIN. FMT-45
                            // Placeholder start value; it is replaced immediately by the table
                            // name parsed from the key.
                            EntityTableNames tnmae = 0;
                            // The key is parsed into a table name plus numbers. The table name
                            // picks which query branch runs, and the numbers become the where
                            // values.
                            Alvavik.BusinessHybrid.Archeology.ArcheologyNumbers arcarhitc = new ArcheologyNumbers(_relatedKeyValue);
                            tnmae =  arcarhitc.TableName;
                            // Runs only when the key names the catalogued-object table and the
                            // entity really holds ArcobjectsData. The match is on site equal to
                            // the first number and catalogue number equal to the second.
                            if (tnmae == EntityTableNames.Arcobjects && _relatedEntity.MasterEntity is ArcobjectsData)
                            {
                                ((ArcobjectsData)_relatedEntity.MasterEntity).Where.Site.Value = arcarhitc.FirstNumber ;
                                ((ArcobjectsData)_relatedEntity.MasterEntity).Where.Site.Operator = WhereParameter.Operand.Equal;
                                ((ArcobjectsData)_relatedEntity.MasterEntity).Where.Cat_nbr.Value = arcarhitc.SecondNumber ;
                                ((ArcobjectsData)_relatedEntity.MasterEntity).Where.Cat_nbr.Operator = WhereParameter.Operand.Equal;
                                ((ArcobjectsData)_relatedEntity.MasterEntity).Where.Cat_nbr.Conjuction = WhereParameter.Conj.And;
                                ((ArcobjectsData)_relatedEntity.MasterEntity).Query.Load(); // END, FMT-45
                                // Registers the freshly loaded entity again so shared lookups see
                                // the new rows.
                                this.RelatedEntity = _relatedEntity;
                            }
                            else if (tnmae == EntityTableNames.Artifact && _relatedEntity.MasterEntity is ArtifactData)
                            {

                                ((ArtifactData)_relatedEntity.MasterEntity).Where.Site.Value = arcarhitc.FirstNumber;
                                ((ArtifactData)_relatedEntity.MasterEntity).Where.Site.Operator = WhereParameter.Operand.Equal;
                                ((ArtifactData)_relatedEntity.MasterEntity).Where.Context.Value = arcarhitc.SecondNumber;
                                ((ArtifactData)_relatedEntity.MasterEntity).Where.Context.Operator = WhereParameter.Operand.Equal;
                                ((ArtifactData)_relatedEntity.MasterEntity).Where.Context.Conjuction = WhereParameter.Conj.And;
                                ((ArtifactData)_relatedEntity.MasterEntity).Where.Art_id.Value = arcarhitc.ThirdNumber;
                                ((ArtifactData)_relatedEntity.MasterEntity).Where.Art_id.Operator = WhereParameter.Operand.Equal;
                                ((ArtifactData)_relatedEntity.MasterEntity).Where.Art_id.Conjuction = WhereParameter.Conj.And;
                                ((ArtifactData)_relatedEntity.MasterEntity).Query.Load();
                                // Artifacts are matched on three parts (site, context and artifact
                                // id), all joined with And and compared for equality.
                                this.RelatedEntity = _relatedEntity;
                            }
                            else
                            {
                                // The key's table does not match the entity. The field is dropped,
                                // so the private RelatedEntity then returns null and the Text
                                // getter prints an empty string.
                                _relatedEntity = null;
                                return;
                            }
                        }
                        else
                        {
                            // An empty key runs no query and leaves _text as the previous row set
                            // it.
                            return;
                        }
                    }
                // Count mode writes the row count as text, for example "3" when three records
                // matched, and skips the field join.
                if (_showCountOnly)
                {
                    this.Text = this.RelatedEntity.MasterEntity.DefaultView.Count.ToString();
                    return;
                }

                // Values are joined only when rows were loaded and a display field has been
                // chosen; otherwise the stored text is emptied.
                if ((this.RelatedEntity.MasterEntity.DefaultView.Count > 0) && (FieldNameOfCaption != string.Empty) )
                {
                    string newString = "";
                    // Iterates the rows of the view's underlying table. For two matches holding
                    // "Pot" and "Bowl", the result is "Pot", a line break, then "Bowl".
                    foreach (DataRow rw in RelatedEntity.MasterEntity.DefaultView.Table.Rows)
                    {
                        newString += (rw[FieldNameOfCaption].ToString().Trim() + Environment.NewLine);
                    }
                    // Removes the single trailing line break left by the loop so the label ends on
                    // the last value.
                    if (newString.EndsWith(Environment.NewLine))
                    {
                        newString = newString.Substring(0, newString.Length - Environment.NewLine.Length);
                    }
                    // Stores the joined text through the Text setter; the Text getter processes it
                    // further when the label is rendered.
                    this.Text = newString;
                }
                else
                {
                    this.Text = "";
                }

            }
        }
        #endregion

        #region Text property
        /// <summary>
        /// Holds the raw joined related values written by the RelatedKeyValue setter. The getter
        /// never returns it unprocessed.
        /// </summary>
        private string _text = "";
        [Bindable(false),
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)]

        public override string Text
        {
            get
            {
                // Returns an empty string when there is no registered entity, no view, no chosen
                // field or no loaded rows.
                if (RelatedEntity == null || RelatedEntity.MasterEntity.DefaultView == null
                    || _fieldName == null || _fieldName == String.Empty
                    || RelatedEntity.MasterEntity.DefaultView.Count == 0)
                {
                    return "";
                }
                _repeatingFormattedMemo = _text;
                // The second field is always read from the first related row, even when the first
                // field was joined from several rows.
                if (!String.IsNullOrEmpty(Field2Name))
                {
                    _text2 = RelatedEntity.MasterEntity.DefaultView[0][_fieldName2.Substring(_fieldName2.IndexOf(":") + 1)].ToString();
                }
                else
                {
                    _text2 = ""; 
                }
                string newText;
                // Text produced by the inherited print-if rules, or else by the expression, is
                // returned trimmed, and none of the formatting below is applied to it.
                if (GeneratePrintIfText(out newText))
                {
                    return newText.Trim();
                }
                if (GenerateExpressionText(out newText))
                {
                    return newText.Trim();
                }
                // Whole-memo path: "A ||B" becomes "A", a line break, "B", which is then run
                // through ModifyField.
                if (_subField == -1)
                {
                    string returnString = _repeatingFormattedMemo.Replace(" ||",Environment.NewLine).Trim();
                    returnString = ModifyField(returnString);
                    return returnString.Trim();
                }


                // Subfield path: each " ||"-separated entry contributes only its chosen subfield,
                // one per line. ModifyField's final Trim removes the trailing line break.
                string[] subFieldStrings = RedString.Split(_repeatingFormattedMemo, " ||");
                string newString = "";
                foreach (string wrapper in subFieldStrings)
                {
                    newString += (FormattedMemoTools.GetSubFieldValue(wrapper, _subField).Trim() + Environment.NewLine);
                }
                return ModifyField(newString);

            }
            set
            {
                // Stores the raw value for the getter to process later; it is not shown as is.
                _text = value;
            }
        }
        #endregion


        #region IControlProvidingRelatedTable Members

        /// <summary>
        /// Starting with an empty handler means raising the event needs no null check, even when
        /// nobody has subscribed.
        /// </summary>
        public event EventHandler RelatedTableNameChanged = new EventHandler(delegate(object d, EventArgs e) { });

        void IControlProvidingRelatedTable.RaiseRelatedTableNameChangedEvent()
        {
            RelatedTableNameChanged(this, EventArgs.Empty);
        }

        string IControlProvidingRelatedTable.RelatedTableName
        {
            // Exposes the enum name, which is "Undefined" when no table has been chosen.
            get { return (_relatedTable.ToString ()); }
        }

        /// <summary>
        /// this is the related entity
        /// </summary>
        EntitiesInfo IControlProvidingRelatedTable.RelatedEntity
        {
            get { 
                    // Returns the local field directly, unlike the private RelatedEntity property,
                    // which looks up the registered shared instance.
                    return (_relatedEntity); 
            }
        }

        Relationship IControlProvidingRelatedTable.Relationship
        {
            // No Relationship object is provided; the link is made through the key lookup in
            // RelatedKeyValue instead.
            get { return (null); }
        }

        #endregion

        public ProficioRelatedArcheologyField()
            : base()
        {
            // Multiline lets the line-break-joined values print as separate lines.
            this.Multiline = true;
        }



        #region Private Methods
        /// <summary>
        /// Formats the first and second values, applies the two-field format, slices by position,
        /// then applies upper case. The result is always trimmed.
        /// </summary>
        private string ModifyField(string fieldString)
        {
            string modifiedFieldString = fieldString.Trim();
            if (!String.IsNullOrEmpty(FormatString))
            {
                try
                {
                    // A date conversion is tried first, then a decimal one; each failure is
                    // swallowed and leaves the text unchanged. If the date formatting succeeds,
                    // the decimal attempt then runs on the already formatted text.
                    DateTime fieldDate = Convert.ToDateTime(modifiedFieldString);
                    modifiedFieldString = string.Format(FormatString, fieldDate);
                }
                catch (Exception) { }
                try
                {
                    decimal fieldNumber = Convert.ToDecimal(modifiedFieldString);
                    modifiedFieldString = string.Format(FormatString, fieldNumber);
                }
                catch (Exception) { }
            }

            // The second field goes through the same date-then-decimal formatting with
            // FormatString2.
            string modifiedSecondFieldString = _text2.Trim();
            if (!String.IsNullOrEmpty(FormatString2))
            {
                try
                {
                    DateTime fieldDate = Convert.ToDateTime(modifiedSecondFieldString);
                    modifiedSecondFieldString = string.Format(FormatString2, fieldDate);
                }
                catch (Exception) { }
                try
                {
                    decimal fieldNumber = Convert.ToDecimal(modifiedSecondFieldString);
                    modifiedSecondFieldString = string.Format(FormatString2, fieldNumber);
                }
                catch (Exception) { }
            }
            // Tests the incoming string before any formatting or trimming. A non-empty first value
            // is kept; an empty one is replaced by the formatted second value.
            if ((_formatSelected == ESpecialFormats.OneOfTwoFields) && (fieldString == String.Empty))
            {
                modifiedFieldString = modifiedSecondFieldString.Trim();    
            }
            // The combined result is built from the trimmed incoming first value, the separator
            // and the formatted second value.
            if (_formatSelected == ESpecialFormats.CombineTwoFields)
            {
                if (SeparatorForTwoFields != null)
                {
                    modifiedFieldString = fieldString.Trim() + _separatorForTwoFields + modifiedSecondFieldString.Trim();    
                }
                else
                {
                    modifiedFieldString = fieldString.Trim() + " " + modifiedSecondFieldString.Trim();
                }
            }
            // Example: "ABCDEFG" with start 2 and end 4 gives "CDE".
            if (PositonEnd > -1 && PositonStart > -1)
            {
                // A value too short to reach the end position is padded with spaces first. For
                // example, "AB" with start 0 and end 4 becomes "AB   ", which the final Trim
                // reduces to "AB".
                if (PositonEnd >= PositonStart && modifiedFieldString.Length <= PositonEnd)
                {
                    modifiedFieldString = modifiedFieldString.PadRight(PositonEnd + 1);
                }
                // A start beyond a value that has not been padded, or an end below the start,
                // makes Substring throw.
                modifiedFieldString = modifiedFieldString.Substring(PositonStart, (PositonEnd - PositonStart) + 1);
            }
            if (_upperCase)
            {
                modifiedFieldString = modifiedFieldString.ToUpper();
            }
            return modifiedFieldString.Trim();
        }

        private void Rebind()
        {
            // All data bindings on the control are removed, not just the previous key binding.
            this.DataBindings.Clear();
            if (!String.IsNullOrEmpty(RelatorFieldNameOfCaption))
            {
                // Binds RelatedKeyValue to the key column of the first table of the shared data
                // set. As the report moves rows, each new key value runs the lookup in that
                // setter.
                this.DataBindings.Add("RelatedKeyValue", FormProficioReports.dataSet.Tables[0].DefaultView, RelatorFieldNameOfCaption);
            }
        }
        

        /// <summary>
        /// Opens a dialog for choosing the display field from the given table and stores the choice
        /// in _fieldName.
        /// </summary>
        private void PickAField(string selectedTable)
        {

            if (selectedTable.ToLower() == "undefined")
            {
                return;
            }
            {
                // Loads only the top row, enough for the picker to show the table's columns. This
                // entity is not registered through setEntityTable here.
                _relatedEntity = EntitiesInfoFactory.CreateEntitiesInfo(selectedTable);
                _relatedEntity.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[selectedTable];
                _relatedEntity.EntityForLoading.Query.Top = 1;
                _relatedEntity.EntityForLoading.Query.Load();
                FormPickReportRelatedField BrowseForm = new FormPickReportRelatedField(_relatedEntity, "Select a field from the " + selectedTable + " table to show on the report", _fieldName);
                BrowseForm.ShowDialog();
                // Cancelling, or picking nothing, keeps the current field.
                if (BrowseForm.selectedField != String.Empty)
                {
                    _fieldName = BrowseForm.selectedField;
                }
            }
        }

        #endregion

        #region Private Properties
        private string _repeatingFormattedMemo = "";


        /// <summary>
        /// Strips a "Table:" prefix: "Artifact:Site" gives "Site". A name without a colon is
        /// returned whole, because IndexOf returns -1 and -1 plus 1 is 0.
        /// </summary>
        string FieldNameOfCaption
        {
            get
            {
                if (_fieldName == null)
                {
                    return "";
                }
                return (_fieldName.Substring(_fieldName.IndexOf(":") + 1));
            }
        }
        /// <summary>
        /// Same prefix stripping as FieldNameOfCaption, applied to the key column name.
        /// </summary>
        string RelatorFieldNameOfCaption
        {
            get
            {
                if (_relatorFieldName == null)
                {
                    return "";
                }
                return (_relatorFieldName.Substring(_relatorFieldName.IndexOf(":") + 1));
            }
        }
        /// <summary>
        /// Getter returns the shared instance in FormProficioReports.TablesLoaded whose master
        /// table name matches the local entity. It returns null if no local entity exists or none
        /// is registered. The setter registers an entity.
        /// </summary>
        EntitiesInfo RelatedEntity
        {
            get
            {
                if (this._relatedEntity == null)
                {
                    return (null);
                }
                // First match wins, so only one loaded entity per master table name is ever used.
                for (int ii = 0 ; ii <FormProficioReports.TablesLoaded.Count; ii++)
                {
                    if (this._relatedEntity.MasterEntityTableName == ((EntitiesInfo) FormProficioReports.TablesLoaded[ii]).MasterEntityTableName)
                    {
                        return ((EntitiesInfo)FormProficioReports.TablesLoaded[ii]);
                    }
                }
                return (null);
            }
            set
            {
                FormProficioReports.setEntityTable(value);
            }
        }

        #endregion

        #region Private Vars
        /// <summary>
        /// Local entity for the related table. It is replaced by the RelatedTable setter, by
        /// PickAField and by lookups, and set to null when a key's table does not match.
        /// </summary>
        private EntitiesInfo _relatedEntity;
        /// <summary>
        /// Subfield 0 of the last non-null key pushed in while a related table was set.
        /// </summary>
        private string _relatedKeyValue;
        #endregion

        #region CurrentRow overrides
        protected override DataRow CurrentLocalRow
        {
            // The report's current row is expected to be a DataRowView; its underlying DataRow is
            // returned.
            get { return ((DataRowView)this.Report.GetCurrentRow()).Row; }
        }

        protected override DataRow CurrentRelatedRow
        {
            // Always the first row of the local entity's underlying table, reached through the
            // interface property rather than the shared lookup.
            get { return ((IControlProvidingRelatedTable)this).RelatedEntity.MasterEntity.DefaultView.Table.Rows[0]; }
        }

        protected override DataRow CurrentSupplementalRow
        {
            // No supplemental row is provided by this control.
            get { return (null); }
        }
        #endregion
    }
}
