/*
 * A report label that shows a field from a related archive record (Group, Series, FileUnit or
 * Biblio) for each row of the main report data. Rebind binds RelatedKeyValue to the relator column
 * of the first table in FormProficioReports.dataSet. Each new key value runs LoadRecord, which
 * works out the archive level from the key, queries the matching entity and joins the target field
 * of every loaded row into _text. When the report asks for Text, the print-if and expression rules
 * are tried first; otherwise _text is split into subfields and passed through ModifyField for
 * formatting, trimming to positions and case. Loaded entities are shared with other controls
 * through FormProficioReports.setEntityTable and TablesLoaded.
 */
using System;
using System.Data;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UserDesigner;
using System.ComponentModel;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using System.Drawing.Design;
using Alvavik.BusinessHybrid.Archives;
using DevExpress.XtraReports.Localization;
using System.Data.SqlClient;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;


namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>Summary description for ProficioArchivesField.
    /// </summary>
    [TypeConverter(typeof(PropertySorter)), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UserDesigner.XRDesignStrings", "DevExpress.XtraReports.UserDesigner.XRDesignStrings.ReportControlProperty", "Proficio Archives Related Field")]
    public class ProficioRelatedArchivesField : LabelWithFieldPrintingRules, IControlProvidingRelatedTable
    {
        private const string HELP = "Proficio Archives Related Field";
        private const ReportStringId PropertyCategoryId = (ReportStringId)87;


        /// <summary>
        /// Table names offered for the related table; the only use shown is as the type of
        /// _relatedTable, whose value RelatedTableName reports.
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

        /// <summary>
        /// Special formats that ModifyField applies using Text2: CombineTwoFields joins the field
        /// and Text2, and OneOfTwoFields uses Text2 when the field is empty.
        /// </summary>
        public enum ESpecialFormats
        {

            undefined,

            CombineTwoFields,

            OneOfTwoFields
        }

        /// <summary>
        /// Its ToString() is what IControlProvidingRelatedTable.RelatedTableName returns to
        /// callers.
        /// </summary>
        private SortedTableNames _relatedTable;
        private string _relatorFieldName = null;
        private string _targetGroupFieldName = null;
        private string _targetSeriesFieldName = null;
        private string _targetFileUnitFieldName = null;
        private string _targetBiblioFieldName = null;
        private ESpecialFormats _formatSelected;
        private string _formula = null;
        private string _formatString = null;        
        private bool _showCountOnly;
        private bool _upperCase;



        /// <summary>
        /// Multiline lets the newline-joined values built by LoadRecord and Text appear on separate
        /// lines.
        /// </summary>
        public ProficioRelatedArchivesField()
        {
            Multiline = true;
        }


        /// <summary>
        /// May carry a table prefix such as "Biblio:Group_nbr"; Rebind keeps only the part after
        /// the colon. Setting it rebuilds the binding straight away.
        /// </summary>
        [Category("Proficio Element: Connecting Tables"), SRCategory(PropertyCategoryId), Description("The is the field name to use as the key value for the related table."), Editor(typeof(UIFieldPickEditor), typeof(UITypeEditor)), DisplayName("Relator Field Name"), DefaultValue(""), Bindable(false), PropertyOrder(2)]
        public string RelatorFieldName
        {
            get { return _relatorFieldName; }
            set { _relatorFieldName = value; Rebind();  }
        }



        /// <summary>
        /// The Series, FileUnit and Biblio properties below work the same way, and LoadRecord picks
        /// one of them by the level found in the key. Each setter also calls Rebind, so the binding
        /// is created again after the target changes.
        /// </summary>
        [Category("Proficio Element: Connecting Tables"), SRCategory(PropertyCategoryId), Description("The is the field name in the related Collection Level table (Group) that matches your selected 'RelatorFieldName'. "), Editor(typeof(UIFieldPickEditorGroup), typeof(UITypeEditor)), DisplayName("Target Collection Level Field Name"), DefaultValue(""), Bindable(false), PropertyOrder(3)]
        public string TargetGroupFieldName
        {
            get { return _targetGroupFieldName; }
            set { _targetGroupFieldName = value; Rebind(); }
        }

        [Category("Proficio Element: Connecting Tables"), SRCategory(PropertyCategoryId), Description("The is the field name in the related Series Level table (Series) that matches your selected 'RelatorFieldName'. "), Editor(typeof(UIFieldPickEditorSeries), typeof(UITypeEditor)), DisplayName("Target Series Level Field Name"), DefaultValue(""), Bindable(false), PropertyOrder(3)]
        public string TargetSeriesFieldName
        {
            get { return _targetSeriesFieldName; }
            set { _targetSeriesFieldName = value; Rebind(); }
        }

        [Category("Proficio Element: Connecting Tables"), SRCategory(PropertyCategoryId), Description("The is the field name in the related File Unit Level table (FileUnit) that matches your selected 'RelatorFieldName'. "), Editor(typeof(UIFieldPickEditorFileUnit), typeof(UITypeEditor)), DisplayName("Target File Unit Level Field Name"), DefaultValue(""), Bindable(false), PropertyOrder(3)]
        public string TargetFileUnitFieldName
        {
            get { return _targetFileUnitFieldName; }
            set { _targetFileUnitFieldName = value; Rebind(); }
        }

        [Category("Proficio Element: Connecting Tables"), SRCategory(PropertyCategoryId), Description("The is the field name in the related Item Level table (Biblio) that matches your selected 'RelatorFieldName'. "), Editor(typeof(UIFieldPickEditorBiblio), typeof(UITypeEditor)), DisplayName("Target Item Level Field Name"), DefaultValue(""), Bindable(false), PropertyOrder(3)]
        public string TargetBiblioFieldName
        {
            get { return _targetBiblioFieldName; }
            set { _targetBiblioFieldName = value; Rebind(); }
        }

        private string _overrideKeyValue = "";
        /// <summary>
        /// Only the RelatedKeyValue getter reads this override; LoadRecord still queries by the
        /// bound _relatedKeyValue, so the record that gets loaded does not change.
        /// </summary>
        [Category("Proficio Element: Connecting Tables"), SRCategory(PropertyCategoryId), Description("Change this value to override the key to use as the key for the related table. "), DisplayName("Override Key Value"), DefaultValue(""), Bindable(false), PropertyOrder(10)]
        public string OverrideKeyValue
        {
            get { return _overrideKeyValue; }
            set { _overrideKeyValue = value; }
        }

        /// <summary>
        /// Used by the Text getter: -1 shows whole memo entries, and any other value picks that
        /// zero-based subfield from each " ||"-separated entry.
        /// </summary>
        private int _subField = -1;
        [Category("Proficio Element: Field"), SRCategory(PropertyCategoryId), Description("Specify with formatted memo subfield to use. This number is zero based - for the first subfield use 0.  Use -1 for all fields."), DefaultValue(-1), Bindable(false), DisplayName("Subfield"), PropertyOrder(5)]
        public int SubField
        {
            get { return _subField; }
            set { _subField = value; }
        }
        /// <summary>
        /// ModifyField passes this to String.Format, first with the text converted to a DateTime
        /// and then to a decimal. Any conversion that throws leaves the text as it was.
        /// </summary>
        [Category("Proficio Element: Field"), SRCategory(PropertyCategoryId), Description("This is an optional format string you can use to format the field. For example use 'c2' for currency ($1,000.00), 'c' for currency ($1,000), 'n2' (1,000.00), n0 (1,000)"), DefaultValue(""), Bindable(false), DisplayName("Format String"), PropertyOrder(7)]
        public string FormatString
        {
            get { return _formatString; }
            set { _formatString = value; }
        }
        [Category("Proficio Element: Field"), SRCategory(PropertyCategoryId), Description("Set the property to 'true' if you want the field to show in uppercase. "), DefaultValue(false), Bindable(false), DisplayName("Upper Case"),PropertyOrder(9)]
        public bool UpperCase
        {
            get { return _upperCase; }
            set { _upperCase = value; }
        }

        /// <summary>
        /// Both positions must be above -1 before ModifyField cuts the text. The range is inclusive
        /// at both ends.
        /// </summary>
        private int _startPosition = -1;
        private int _endPosition = -1;
        [Category("Proficio Element: Field Size/Location"), SRCategory(PropertyCategoryId), Description("If you want to show only a portion of the field set the starting position, zero based (for example the first position is 0)."), DefaultValue(-1), Bindable(false), DisplayName("Position Start"),PropertyOrder(1)]
        public int PositonStart
        {
            get { return _startPosition; }
            set { _startPosition = value; }
        }
        [Category("Proficio Element: Field Size/Location"), SRCategory(PropertyCategoryId), Description("If you want to show only a portion of the field set the ending position, zero based (for example the first position is 0)."), DefaultValue(-1), Bindable(false), DisplayName("Position End"),PropertyOrder(2)]
        public int PositonEnd
        {
            get { return _endPosition; }
            set { _endPosition = value; }
        }

        /// <summary>
        /// Always returns HELP and discards anything assigned. The property exists so the
        /// UIHelpInstructions editor can be opened from the property grid.
        /// </summary>
        [Category("Proficio Element: Field Size/Location"), SRCategory(PropertyCategoryId), Description("Select this property to show help for the Proficio Field control."), DefaultValue(""), Bindable(false), PropertyOrder(3), Editor(typeof(UIHelpInstructions), typeof(UITypeEditor))]
        public string Help
        {
            get { return HELP; }
            set { }
        }
    
        /// <summary>
        /// Second value used by the CombineTwoFields and OneOfTwoFields formats in ModifyField. It
        /// is hidden from the designer.
        /// </summary>
        private string _text2 = "";
        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public string Text2
        {
            get { return _text2; }
            set { _text2 = value;  }
        }


        private string _relatedKeyValue = null;

        /// <summary>
        /// This is the target of the binding created by Rebind, so the report pushes each row's
        /// relator value into the setter.
        /// </summary>
        [Browsable(false), Category("Proficio"), SRCategory(PropertyCategoryId), DefaultValue(""), Bindable(false)]
        public string RelatedKeyValue
        {
            get
            {   // instead of passing a relationship object like Proficio appears to do, we pass a RelatedKeyValue
                if (!string.IsNullOrEmpty(OverrideKeyValue)) { return OverrideKeyValue; }
                return _relatedKeyValue;
            }
            set
            {
                // Null or empty values are ignored, which keeps the previous key and loaded text.
                // A blank relator value therefore does not clear the field.
                if (!string.IsNullOrEmpty(value))
                {
                    // get the normal value.
                    _relatedKeyValue = FormattedMemoTools.GetSubFieldValue(value, 0);
                    // Clears the cached entity so that LoadRecord always builds and queries a
                    // fresh one for the new key.
                    _relatedEntity = null;
                    LoadRecord();
                }
            }
        }
        /// <summary>
        /// Entity created by LoadRecord for the current key. It is null when the key matched none
        /// of the four archive levels.
        /// </summary>
        private EntitiesInfo _relatedEntity = null;

        /// <summary>
        /// Like PrintIfFieldRebind below, this always reads false and discards writes.
        /// </summary>
        [Browsable(false), Category("Proficio"), SRCategory(PropertyCategoryId), Description("Change this value to true to select the field to show. "), DefaultValue(""), Bindable(false)]
        public bool FieldRebind
        {
            get { return false; }
            set { }
        }
        [Browsable(false), Category("Proficio"), SRCategory(PropertyCategoryId), Description("Change this value to true to select the field to show. "), DefaultValue(""), Bindable(false)]
        public bool PrintIfFieldRebind
        {
            get { return false; }
            set { }
        }


        private string _text = "";
        /// <summary>
        /// Works from the text cached by LoadRecord and is evaluated each time the report asks for
        /// it, not when the key changes.
        /// </summary>
        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override string Text
        {
            get
            {
                // The check goes through RelatedEntity, the shared copy in TablesLoaded. The field
                // is blank when no shared entity matches, or when the query found no rows.
                if (RelatedEntity == null ||
                    RelatedEntity.MasterEntity.DefaultView == null ||
                    RelatedEntity.MasterEntity.DefaultView.Count == 0) return "";
                if (String.IsNullOrEmpty(_fieldNameToUse)) return "";

                // _repeatingFormattedMemo is overwritten on each read, so later steps always see
                // the latest loaded text.
                _repeatingFormattedMemo = _text;

                // first process if-text field. if anything already found just return it. 
                // we don't need to process any other field types.
                string c;
                // GeneratePrintIfText and GenerateExpressionText come from the base class;
                // whichever first returns true supplies the whole result, and the steps below are
                // skipped.
                if (GeneratePrintIfText(out c)) return c.Trim();

                // second process expression-field. if anything already found just return it. 
                // we don't need to process any other field types.
                string d;
                if (GenerateExpressionText(out d)) return d.Trim();

                // With -1, each " ||" separator becomes a line break. For example "A ||B" becomes
                // "A" and "B" on two lines before ModifyField runs.
                if (_subField == -1)
                {
                    // split formatting
                    string tmpFormattedString = _repeatingFormattedMemo.Replace(" ||", System.Environment.NewLine);
                    // make any alteration
                    tmpFormattedString = ModifyField(tmpFormattedString);
                    return tmpFormattedString.Trim();
                }

                // find a field (as we only care about one subfield)
                // loop through formatted memo string
                string[] formattedArray = RedString.Split(_repeatingFormattedMemo, " ||");
                string tmpRealFormattedMemo = "";
                foreach (var tmp in formattedArray)
                {
                    // Every entry, the last one included, gets a newline; the final Trim in
                    // ModifyField removes the trailing one.
                    tmpRealFormattedMemo = tmpRealFormattedMemo + FormattedMemoTools.GetSubFieldValue(tmp, _subField).Trim() + System.Environment.NewLine;
                }
                return ModifyField(tmpRealFormattedMemo);
            }
            set
            {
                _text = value;
            }
        }

        /// <summary>
        /// Applies the format string, the special two-field formats, the position cut and upper
        /// case, in that order. Each step works on the output of the one before, except the
        /// two-field formats, which start again from fieldString.
        /// </summary>
        private string ModifyField(string fieldString)
        {
            // make format modifcation
            string tmpReturnString = fieldString;
            // An empty or null FormatString skips both conversion attempts.
            if (!string.IsNullOrEmpty(FormatString))
            {
                try
                {
                    // current date string
                    tmpReturnString = String.Format(FormatString, Convert.ToDateTime(tmpReturnString));
                }
                catch (Exception) { }
                // This attempt starts from the output of the date attempt, which is the formatted
                // date when that conversion succeeded.
                try
                {
                    // currency string?
                    tmpReturnString = String.Format(FormatString, Convert.ToDecimal(tmpReturnString));
                }
                catch (Exception) { }
            }
            // make special format modifcation
            if (_formatSelected == ESpecialFormats.OneOfTwoFields)
                if (fieldString == string.Empty)
                    tmpReturnString = Text2.Trim();

            // The join uses the trimmed original fieldString, so any format result above is
            // replaced. _separatorForTwoFields starts as a single space.
            if (_formatSelected == ESpecialFormats.CombineTwoFields)
            {
                if (_separatorForTwoFields != null)
                    tmpReturnString = fieldString.Trim() + _separatorForTwoFields + Text2.Trim();
                else
                    tmpReturnString = fieldString.Trim() + " " + Text2.Trim();
            }

            //testing for position start and end
            // -------------------------------------

            if (PositonEnd > -1 && PositonStart > -1)
            {
                // Pads short text so that the Substring below stays in range. For example "AB"
                // with start 0 and end 4 is padded to five characters, cut to "AB   " and trimmed
                // to "AB".
                if (PositonEnd > PositonStart && tmpReturnString.Length <= PositonEnd)
                    tmpReturnString = tmpReturnString.PadRight(PositonEnd + 1);
                // Inclusive range: "ABCDEF" with start 1 and end 3 has length 6, which is more
                // than 3, so no padding is added and Substring(1, 3) gives "BCD".
                tmpReturnString = tmpReturnString.Substring(PositonStart, PositonEnd - PositonStart + 1).Trim();
            }

            // The final Trim removes padding and trailing newlines left by earlier steps.
            if (UpperCase)
                tmpReturnString = tmpReturnString.ToUpper().Trim();
            return tmpReturnString.Trim();
        }

        /// <summary>
        /// Removes any old binding first, so only one binding to RelatedKeyValue exists at a time.
        /// No binding is added while RelatorFieldName is null or empty.
        /// </summary>
        private void Rebind()
        {
            DataBindings.Clear();
            // we do not care about the table.  we will always use the default view as we are using ASR.
            // we just need to extract the field name.
            if (_relatorFieldName != null && _relatorFieldName != string.Empty)
            {
                string tmpStr = _relatorFieldName;
                // remove any Table Name
                if (tmpStr.IndexOf(":") > -1) { tmpStr = tmpStr.Substring(tmpStr.IndexOf(":") + 1); }
                // Binds to the default view of the first table, whatever table prefix the field
                // name had.
                DataBindings.Add("RelatedKeyValue", FormProficioReports.dataSet.Tables[0].DefaultView, tmpStr);
            }
        }

        /// <summary>
        /// Set here and never changed in the code shown, so CombineTwoFields joins with a single
        /// space.
        /// </summary>
        private string _separatorForTwoFields = " ";
        private string _repeatingFormattedMemo = "";
        /// <summary>
        /// Target column chosen by LoadRecord for the key's level, with any "Table:" prefix
        /// removed.
        /// </summary>
        private string _fieldNameToUse;

        /// <summary>
        /// Runs from the RelatedKeyValue setter. It needs FormProficioReports.dataDirectoryInfo to
        /// hold a connection string for each level name.
        /// </summary>
        private void LoadRecord()
        {
            // Determine Level: Load the appropriate Entity
            EntityTableNames relatedTable = EntityTableNames.Undefined;
            // ArchiveNumbers breaks the key into group, series, file unit and Biblio numbers.
            // GetTableName tells which of the four levels the key points to.
            ArchiveNumbers archiveNumbers = new ArchiveNumbers(_relatedKeyValue);
            relatedTable = archiveNumbers.GetTableName();
            // The factory and the connection string lookup are both keyed by the level's enum
            // name.
            _relatedEntity = EntitiesInfoFactory.CreateEntitiesInfo(relatedTable.ToString());
            _relatedEntity.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[relatedTable.ToString()];
            // Registers the new entity with the form before the query. The same call is made again
            // after the load in each branch below.
            this.RelatedEntity = _relatedEntity;
            // The filter gets stricter at each level. Group matches on Group_nbr; Series adds
            // Series_nbr; FileUnit adds Fileunit_nbr; Biblio adds Biblio_nbr. All conditions are
            // joined with AND.
            if (relatedTable == EntityTableNames.Group && _relatedEntity.MasterEntity is GroupData)
            {
                GroupData tmpEntity = (GroupData)_relatedEntity.MasterEntity;
                tmpEntity.Where.Group_nbr.Value = archiveNumbers.GroupNbr;
                tmpEntity.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
                tmpEntity.Query.Load();
                this.RelatedEntity = _relatedEntity;
                _fieldNameToUse = _targetGroupFieldName;
            }
            else
                if (relatedTable == EntityTableNames.Series && _relatedEntity.MasterEntity is SeriesData)
                {
                    SeriesData tmpEntity = (SeriesData)_relatedEntity.MasterEntity;
                    tmpEntity.Where.Group_nbr.Value = archiveNumbers.GroupNbr;
                    tmpEntity.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
                    tmpEntity.Where.Series_nbr.Value = archiveNumbers.SeriesNbr;
                    tmpEntity.Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
                    tmpEntity.Where.Series_nbr.Conjuction = WhereParameter.Conj.And;
                    tmpEntity.Query.Load();
                    this.RelatedEntity = _relatedEntity;
                    _fieldNameToUse = _targetSeriesFieldName;
                }
                else
                    if (relatedTable == EntityTableNames.Fileunit && _relatedEntity.MasterEntity is FileUnitData)
                    {
                        FileUnitData tmpEntity = (FileUnitData)_relatedEntity.MasterEntity;
                        tmpEntity.Where.Group_nbr.Value = archiveNumbers.GroupNbr;
                        tmpEntity.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
                        tmpEntity.Where.Series_nbr.Value = archiveNumbers.SeriesNbr;
                        tmpEntity.Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
                        tmpEntity.Where.Series_nbr.Conjuction = WhereParameter.Conj.And;
                        tmpEntity.Where.Fileunit_nbr.Value = archiveNumbers.FileUnitNbr;
                        tmpEntity.Where.Fileunit_nbr.Operator = WhereParameter.Operand.Equal;
                        tmpEntity.Where.Fileunit_nbr.Conjuction = WhereParameter.Conj.And;
                        tmpEntity.Query.Load();
                        this.RelatedEntity = _relatedEntity;
                        _fieldNameToUse = _targetFileUnitFieldName;
                    }
                    else
                        if (relatedTable == EntityTableNames.Biblio && _relatedEntity.MasterEntity is BiblioData)
                        {
                            BiblioData tmpEntity = (BiblioData)_relatedEntity.MasterEntity;
                            tmpEntity.Where.Group_nbr.Value = archiveNumbers.GroupNbr;
                            tmpEntity.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
                            tmpEntity.Where.Series_nbr.Value = archiveNumbers.SeriesNbr;
                            tmpEntity.Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
                            tmpEntity.Where.Series_nbr.Conjuction = WhereParameter.Conj.And;
                            tmpEntity.Where.Fileunit_nbr.Value = archiveNumbers.FileUnitNbr;
                            tmpEntity.Where.Fileunit_nbr.Operator = WhereParameter.Operand.Equal;
                            tmpEntity.Where.Fileunit_nbr.Conjuction = WhereParameter.Conj.And;
                            tmpEntity.Where.Biblio_nbr.Value = archiveNumbers.BiblioNbr;
                            tmpEntity.Where.Biblio_nbr.Operator = WhereParameter.Operand.Equal;
                            tmpEntity.Where.Biblio_nbr.Conjuction = WhereParameter.Conj.And;
                            tmpEntity.Query.Load();
                            this.RelatedEntity = _relatedEntity;
                            _fieldNameToUse = _targetBiblioFieldName;
                        }
                        else
                        {
                            // For any other level, or an entity of an unexpected type, nothing is
                            // queried. The previous _text stays as it was, and Text returns ""
                            // because RelatedEntity is null.
                            _relatedEntity = null;
                            return;
                        }

            // "Group:Title" becomes "Title", because DataRow columns are looked up by plain column
            // name.
            if (!string.IsNullOrEmpty(_fieldNameToUse)){
                if (_fieldNameToUse.IndexOf(":") > -1) {
                    _fieldNameToUse = _fieldNameToUse.Substring(_fieldNameToUse.IndexOf(":") + 1);
                }
            }

            
            // Reads the shared copy from TablesLoaded, which can be a different instance from the
            // _relatedEntity that was just loaded.
            if (RelatedEntity.MasterEntity.DefaultView.Count > 0 && !string.IsNullOrEmpty(_fieldNameToUse))
            {
                string tmpText = "";
                // Loops over every row of the underlying table, not only the rows in the view.
                // Values are trimmed and joined with newlines, so "Smith " and "Jones" give
                // "Smith", newline, "Jones".
                foreach (DataRow row in RelatedEntity.MasterEntity.DefaultView.Table.Rows)
                {
                    tmpText = tmpText + row[_fieldNameToUse].ToString().Trim() + System.Environment.NewLine;
                }
                // trim any last new line character
                if (tmpText.EndsWith(System.Environment.NewLine))
                {
                    // Removes the single trailing newline added after the last row.
                    tmpText = tmpText.Substring(0, tmpText.Length - System.Environment.NewLine.Length);
                }
                _text = tmpText;
            }
            else
                _text = "";
        }

        
        /// <summary>
        /// Returns the text after the first colon; a name without a colon comes back unchanged,
        /// because IndexOf returns -1 and adding one starts the substring at 0.
        /// </summary>
        private string RelatorFieldNameOfCaption
        {
            get
            {
                if (RelatorFieldName != null)
                    return RelatorFieldName.Substring(RelatorFieldName.IndexOf(":") + 1);
                return "";
            }
        }
        
        /// <summary>
        /// The getter returns the first entry in FormProficioReports.TablesLoaded whose master
        /// table name matches _relatedEntity, or null if none matches. The setter hands the entity
        /// to the form, so other controls use the same loaded table.
        /// </summary>
        private EntitiesInfo RelatedEntity
        {
            get
            {   
                // do we already have a copy of the entity
                if (_relatedEntity == null)
                    return null;
                // Matching is by master table name only. Two fields that relate to the same level
                // therefore share one loaded entity.
                for (int i = 0; i < FormProficioReports.TablesLoaded.Count; i++)
                {
                    if (_relatedEntity.MasterEntityTableName == ((EntitiesInfo)FormProficioReports.TablesLoaded[i]).MasterEntityTableName)
                        return (EntitiesInfo)FormProficioReports.TablesLoaded[i];
                }
                return null;
            }
            set
            {
                FormProficioReports.setEntityTable(value);
            }
        }

        /// <summary>
        /// The main report row now being printed. It relies on GetCurrentRow returning a
        /// DataRowView.
        /// </summary>
        protected override System.Data.DataRow CurrentLocalRow
        {
            get {
                DataRowView dataRowView = (System.Data.DataRowView) this.Report.GetCurrentRow();
                return dataRowView.Row;
            }
        }

        /// <summary>
        /// The first row of the table loaded for the current key. It is read through the interface,
        /// which returns _relatedEntity rather than the shared copy.
        /// </summary>
        protected override System.Data.DataRow CurrentRelatedRow
        {
            get { 
                IControlProvidingRelatedTable iControlProvidingRelatedTable = this;
                return iControlProvidingRelatedTable.RelatedEntity.MasterEntity.DefaultView.Table.Rows[0];

            }
        }

        /// <summary>
        /// This control has no supplemental table, so it always returns null.
        /// </summary>
        protected override System.Data.DataRow CurrentSupplementalRow
        {
            get { return null; }
        }
    
        /// <summary>
        /// Starts with an empty delegate, so raising the event needs no null check when no one is
        /// subscribed.
        /// </summary>
        public event EventHandler RelatedTableNameChanged = delegate { };

        void IControlProvidingRelatedTable.RaiseRelatedTableNameChangedEvent()
        {
            RelatedTableNameChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The interface members below make the control's related data available through
        /// IControlProvidingRelatedTable.
        /// </summary>
        string IControlProvidingRelatedTable.RelatedTableName
        {
            get { return this._relatedTable.ToString(); }
        }

        EntitiesInfo IControlProvidingRelatedTable.RelatedEntity
        {
            get { 
                return _relatedEntity; 
            }
        }

        /// <summary>
        /// Always null: the related record is found from RelatedKeyValue instead of a relationship
        /// object.
        /// </summary>
        Relationship IControlProvidingRelatedTable.Relationship
        {
            get { return null; }
        }
    }
}
