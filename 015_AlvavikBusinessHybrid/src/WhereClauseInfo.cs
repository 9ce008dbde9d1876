/*
 * Holds one search criterion, either a field clause or an opening or closing parenthesis, and
 * turns the user's raw entries into the values used when querying. Setting ValueEntry or either
 * between entry runs UpdateValues, which resolves PromptUser defaults, CurrentUser, DateToday and
 * DateRelative markup into Value, BetweenBeginValue and BetweenEndValue. PseudoFieldKey is a
 * string of tagged settings that the read-only properties parse for TypeNumber=, LookupTable= and
 * similar keys. SetWhereParameterValues converts the resolved values again and copies them, with
 * the conjunction and operator, onto a dOOdads WhereParameter, widening date-only ranges to whole
 * days. SimpleSummary and ToTestDynamicSQL render the clause as text.
 */
using System;

using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;

namespace Alvavik.BusinessHybrid
{
    public class WhereClauseInfo
    {
        public enum ValueType { Normal, BetweenBegin, BetweenEnd };
        /// <summary>
        /// Only Clause rows carry a field, operator and values; StartParen and EndParen render as a
        /// bare parenthesis and are skipped by SetWhereParameterValues.
        /// </summary>
        public WhereClauseType ClauseType; // Clause, StartParen, EndParen
        /// <summary>
        /// Resolved begin of a Between range; UpdateValues fills it from BetweenBeginValueEntry,
        /// and SetWhereParameterValues passes it through GetValueToUse again before use.
        /// </summary>
        public string           BetweenBeginValue;
        public string           BetweenEndValue;
        /// <summary>
        /// Resolved single value for every operator except Between; it is placed between Prefix and
        /// Suffix when copied onto the WhereParameter.
        /// </summary>
        public string           Value;
        public int              ClauseId;
        public string           TableName;
        public WhereParameter.Conj       Conjunction;
        public string           FieldName;
        public WhereParameter.Operand    Operator;
        /// <summary>
        /// Prefix and Suffix are trimmed and wrapped around Value; a Prefix of exactly "[Blank]"
        /// makes SetWhereParameterValues send an empty value instead.
        /// </summary>
        public string           Prefix;
        public string           Suffix;
        /// <summary>
        /// Copied unchanged onto WhereParameter.RawSql for Clause rows.
        /// </summary>
        public string           RawSql; // polymorphic where criteria without the comparison operation.
        /// <summary>
        /// Parsed by the properties below as tagged settings such as TypeNumber=, LookupTable= and
        /// (MostRecent); it must not be null when they are read, and the constructors set it to at
        /// least an empty string.
        /// </summary>
        public string           PseudoFieldKey; // the metadata for the datatype to be used for the field to be queried.

        /// <summary>
        /// Backing stores for the entry properties; assign through the properties so that
        /// UpdateValues runs.
        /// </summary>
        protected string         betweenBeginValueEntry;
        protected string         betweenEndValueEntry;
        protected string         valueEntry;

        // Supplemental clause convenience methods
        public bool  SupplementalMostRecent {
            get { 
                // The flag is simply the presence of the literal "(MostRecent)" anywhere in
                // PseudoFieldKey.
                if (this.PseudoFieldKey.IndexOf("(MostRecent)") > -1) {
                    return true;
                }
                else {
                    return false;
                }
            }
            set {
                if (value) { // we are going to need to set a value regardless... just in case.
                    // The tag is appended only when absent, so repeated true assignments leave a
                    // single copy.
                    if (this.PseudoFieldKey.IndexOf("(MostRecent)") == -1){
                        this.PseudoFieldKey += "(MostRecent)";
                    }
                }
                else {
                    if (this.PseudoFieldKey.IndexOf("(MostRecent)") > -1) {
                        // Replace removes every occurrence of the tag, not just the first.
                        this.PseudoFieldKey = this.PseudoFieldKey.Replace("(MostRecent)", "");
                    }
                }
            }
        }
        
        
        public bool IsSupplementalClause {
            get {
                // Any key containing TypeNumber= counts as supplemental, even when no digits
                // follow, in which case TypeNumber returns -1.
                if (this.PseudoFieldKey.IndexOf("TypeNumber=") == -1) {
                    return false;
                }
                else {
                    return true;
                }
            }
        }
        public int TypeNumber {
            get {
                // Digits are read from just after TypeNumber= up to the first non-digit; e.g.
                // "TypeNumber=12(MostRecent)" becomes "TypeNumber=12" and yields 12, while a
                // missing tag or no digits yields -1.
                string weneedtypenow = this.PseudoFieldKey.Replace("(MostRecent)", "");
                int pos = weneedtypenow.IndexOf("TypeNumber=");
                if (pos != -1) {
                    pos += "TypeNumber=".Length;
                    // get the next number 
                    int endpos = pos;
                    for (; endpos < weneedtypenow.Length && char.IsDigit(weneedtypenow[endpos]); endpos++) { }
                    if (endpos > pos) {
                        // A digit run too long for an int makes Convert.ToInt32 throw
                        // OverflowException.
                        return Convert.ToInt32(weneedtypenow.Substring(pos, endpos - pos)); 
                    }
                } 
                return -1;
            }
        }
        public bool IsLookupClause {
            get {
                if (this.PseudoFieldKey.IndexOf("LookupTable=") == -1) {
                    return false;
                }
                else {
                    return true;
                }
            }
        }
        public string LookupTable {
            get {
                // The value runs from after LookupTable= to the next closing parenthesis; e.g.
                // "(LookupTable=Country)(LookupKey=Code)" gives "Country". A missing closing
                // parenthesis or an empty value gives string.Empty.
                int pos = this.PseudoFieldKey.IndexOf("LookupTable=");
                if (pos != -1) {
                    pos += "LookupTable=".Length;
                    int endpos = this.PseudoFieldKey.IndexOf(")", pos);
                    if (endpos > pos) {
                        return this.PseudoFieldKey.Substring(pos, endpos - pos);
                    }
                }
                return string.Empty;
            }
        }
        public string LookupKey {
            get {
                // Same parsing as LookupTable, keyed on LookupKey=; the example key above yields
                // "Code".
                int pos = this.PseudoFieldKey.IndexOf("LookupKey=");
                if (pos != -1) {
                    pos += "LookupKey=".Length;
                    int endpos = this.PseudoFieldKey.IndexOf(")", pos);
                    if (endpos > pos) {
                        return this.PseudoFieldKey.Substring(pos, endpos - pos);
                    }
                }
                return string.Empty;
            }
        }
        public string LookupDataField {
            get {
                // Same parsing as LookupTable, keyed on LookupDataField=.
                int pos = this.PseudoFieldKey.IndexOf("LookupDataField=");
                if (pos != -1) {
                    pos += "LookupDataField=".Length;
                    int endpos = this.PseudoFieldKey.IndexOf(")", pos);
                    if (endpos > pos) {
                        return this.PseudoFieldKey.Substring(pos, endpos - pos);
                    }
                }
                return string.Empty;
            }
        }
        public string ActualFieldName {
            get {
                // Same parsing, keyed on ActualFieldName=; e.g. "(ActualFieldName=title)" yields
                // "title".
                int pos = this.PseudoFieldKey.IndexOf("ActualFieldName=");
                if (pos != -1) {
                    pos += "ActualFieldName=".Length;
                    int end = this.PseudoFieldKey.IndexOf(")", pos);
                    if (end > pos) {
                        return this.PseudoFieldKey.Substring(pos, end-pos);
                    }
                }
                return string.Empty;
            }        
        }

        /// <summary>
        /// The between start (raw) value from the user.
        /// </summary>
        public string   BetweenBeginValueEntry {
            get { 
                return this.betweenBeginValueEntry;
            }
            set {
                // Changing either end of a range recomputes both ends, because a DateRelative end
                // is measured from the other one.
                this.betweenBeginValueEntry = value; this.UpdateValues();
            }
        }
        /// <summary>
        /// The between end (raw) value from the user.
        /// </summary>
        public string   BetweenEndValueEntry { 
            get { 
                return this.betweenEndValueEntry;
            }
            set {
                // Same recomputation as the begin entry; a DateRelative begin entry is offset from
                // the date this end resolves to.
                this.betweenEndValueEntry = value; this.UpdateValues();
            }
        }
        /// <summary>
        /// The raw single value (prior to dynamic converstion) from the user.
        /// </summary>
        public string ValueEntry {
            get {
                return this.valueEntry;
            }
            set {
                // Under the Between operator this assignment recomputes the range values instead,
                // leaving Value as it was.
                this.valueEntry = value; this.UpdateValues();
            }
        }
        

        /// <summary>
        /// Returns the prompt markup to store as a field's value entry; names are compared trimmed
        /// and lower-cased, and the default is a plain &lt;PromptUser/&gt;. Later matches overwrite
        /// earlier ones, e.g. table "Series" with field "Sortable8" gives the ArchivalNbr prompt
        /// mode. Null names throw.
        /// </summary>
        public static string GetPromptValueEntry(DataDirectoryInfo dataDirectory, string tableName, string fieldName) {
            string returnString = "<PromptUser/>";
            string lcField = fieldName.Trim().ToLower();
            string lcTable = tableName.Trim().ToLower();

            // direct assignments
            if (lcField == "cat_nbr" && Customization.IsFeatureEnabled(CustomizationFeature.QUABEVIKCatNbrPromptFormat) == true && !dataDirectory.IsDepartmentOfTheInterior) {
                returnString = "<PromptUser PromptMode=\"QUABEVIKCatNbr\"/>";
            }
            if (lcField == "access_nbr" && Customization.IsFeatureEnabled(CustomizationFeature.QUABEVIKCatNbrPromptFormat) == true && !dataDirectory.IsDepartmentOfTheInterior) {
                returnString = "<PromptUser PromptMode=\"QUABEVIKAccNbr\"/>";
            }

            // Set PromptMode to LibraryFormat for Bibliographic Sortables
            switch (lcTable) {
                // set PromptMode to ArchivalNbr for Sortables higher than fileunit for certain tables
                case "group"   : if (lcField == "sortable9")
                                      returnString = "<PromptUser PromptMode=\"ArchivalNbr\"/>"; break;

                // Each lower level adds one more sortable column to the ArchivalNbr set: group
                // uses sortable9, series adds sortable8, fileunit sortable7 and biblio sortable6.
                case "series"   :if (lcField == "sortable9" || lcField == "sortable8")
                                      returnString = "<PromptUser PromptMode=\"ArchivalNbr\"/>"; break;

                case "fileunit" :if (lcField == "sortable9" || lcField == "sortable8" || lcField == "sortable7")
                                     returnString = "<PromptUser PromptMode=\"ArchivalNbr\"/>"; break;

                case "biblio":  if (lcField == "sortable9" || lcField == "sortable8" || lcField == "sortable7" || lcField == "sortable6")
                                     returnString = "<PromptUser PromptMode=\"ArchivalNbr\"/>"; break;

                // Library sortable1 to sortable3 get LibraryFormatting; GetValueToUse later
                // reformats values according to the PromptMode chosen here.
                case "library":  if (lcField == "sortable1" || lcField == "sortable2" || lcField == "sortable3")
                                     returnString = "<PromptUser PromptMode=\"LibraryFormatting\"/>"; break;

            }
            return returnString;
        }
        
        /// <summary>
        /// Updates the internal *used* where parameter values. It will entire the proper default value as per the default stuff in the XmlTool.
        /// It must be run whenever the entire values are changed.
        /// </summary>
        private void UpdateValues() {
            // The operator decides which entries are read; changing Operator after the entries are
            // set recomputes nothing until an entry is assigned again.
            bool betweenHasRelative, valueHasRelative;
            switch (this.Operator) {
                case WhereParameter.Operand.Between :
                    betweenHasRelative = RedXmlTool.IsLikeXml(this.BetweenBeginValueEntry, "DateRelative");
                    valueHasRelative = RedXmlTool.IsLikeXml(this.BetweenEndValueEntry, "DateRelative");
                    // When either range end is DateRelative, the other end is first resolved to a
                    // concrete date (today if it does not parse) and the relative end is offset
                    // from it; e.g. a begin with DaysToAdd=-30 and an end of 10/15/2004 gives a
                    // begin 30 days before 10/15/2004.
                    if (betweenHasRelative  || valueHasRelative) {  
                        // it has to be in both at this point.
                        if (betweenHasRelative) { 
                            // The end must be resolved before the begin, because the begin is
                            // derived from it.
                            this.BetweenEndValue = this.GetDefaultDateValue(this.BetweenEndValueEntry);
                            this.BetweenBeginValue = this.GetRelativeDate(this.BetweenBeginValueEntry, this.BetweenEndValue);
                        }
                        else { 
                            this.BetweenBeginValue = this.GetDefaultDateValue(this.BetweenBeginValueEntry);
                            this.BetweenEndValue = this.GetRelativeDate(this.BetweenEndValueEntry, this.BetweenBeginValue);
                        }
                    }
                    else { 
                        // With no relative markup, each end is resolved on its own.
                        this.BetweenBeginValue = GetDefaultValue(this.BetweenBeginValueEntry);
                        this.BetweenEndValue = GetDefaultValue(this.BetweenEndValueEntry);
                    }
                    break;
                default :
                    valueHasRelative = RedXmlTool.IsLikeXml(this.ValueEntry, "DateRelative");
                    if (valueHasRelative) {
                        // A single relative value is measured from today's date.
                        this.Value = this.GetRelativeDate(this.ValueEntry, DateTime.Now.ToShortDateString());
                    }
                    else { 
                        this.Value = GetDefaultValue(this.ValueEntry);
                    }
                    break;
            }
        }
        private string GetDefaultDateValue(string entryText) {
            // Falls back to today's short date when the resolved text does not parse, so
            // GetRelativeDate gets a parseable fixed date.
            string value = GetDefaultValue(entryText);
            if (!this.IsValidDate(value)) {
                value = DateTime.Now.ToShortDateString();
            }
            return value;
        }
        private bool IsValidDate(string entryText) {
            try {
                // Parsing follows the current culture through Convert.ToDateTime; any exception
                // means the text is not a date.
                Convert.ToDateTime(entryText);
                return true;
            } 
            catch {
                return false;
            }
        }
        private string GetRelativeDate(string entryText, string fixedDateValue) {
            // Throws if fixedDateValue does not parse, and the offset properties must hold
            // integers or Convert.ToInt32 throws.
            DateTime fixedValue = Convert.ToDateTime(fixedDateValue);
            DateTime endValue = fixedValue;
            // With MonthsToAdd=-1, a fixed date of 3/31/2004 gives 2/29/2004, since AddMonths
            // clamps to the last day of the month; with neither property the fixed date comes back
            // reformatted.
            if (RedXmlTool.IsLikeXml(entryText, "MonthsToAdd")) {
                int months = Convert.ToInt32(RedXmlTool.GetPropertyValue("MonthsToAdd", entryText));
                endValue = fixedValue.AddMonths(months);
            }
            if (RedXmlTool.IsLikeXml(entryText, "DaysToAdd")) {
                int days = Convert.ToInt32(RedXmlTool.GetPropertyValue("DaysToAdd", entryText));
                endValue = fixedValue.AddDays(days);
            }
            return endValue.ToShortDateString();
        }

        public WhereClauseInfo()
        {
            // Defaults to an Equal clause with every string empty; the entries are assigned
            // through their properties, so UpdateValues already runs here.
            this.ClauseType              = WhereClauseType.Clause;
            this.ClauseId                = 0;
            this.TableName                 = "";
            this.Conjunction             = WhereParameter.Conj.UseDefault;
            this.Operator                = WhereParameter.Operand.Equal;
            this.FieldName               = "";
            this.Prefix                  = "";
            this.Suffix                  = "";
            this.Value                   = "";
            this.BetweenBeginValue       = "";
            this.BetweenEndValue         = "";
            this.ValueEntry              = "";
            this.BetweenBeginValueEntry  = "";
            this.BetweenEndValueEntry    = "";
            this.PseudoFieldKey          = "";
            this.RawSql                  = ""; 
        }

        
        /// <summary>
        /// Used to set a non between; between can be done manually after the fact (see search query).
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="tableName"></param>
        /// <param name="operand"></param>
        /// <param name="conjunction"></param>
        /// <param name="valueEntry"></param>
        /// <summary>
        /// A clause on a plain field (no pseudo field).
        /// </summary>
        public WhereClauseInfo(string fieldName, string tableName, WhereParameter.Operand operand, WhereParameter.Conj conjunction, string valueEntry)
            : this(fieldName, tableName, operand, conjunction, valueEntry, string.Empty) {
        }

        /// <summary>
        /// Operator is set before ValueEntry so the entry is resolved under the given operand; the
        /// between entries are then set empty, each assignment running UpdateValues again.
        /// </summary>
        public WhereClauseInfo(string fieldName, string tableName, WhereParameter.Operand operand, WhereParameter.Conj conjunction, string valueEntry, string pseudoFieldKey) {
            this.ClauseType              = WhereClauseType.Clause;
            this.ClauseId                = 0;
            this.TableName               = tableName;
            this.Conjunction             = conjunction;
            this.Operator                = operand;
            this.FieldName               = fieldName;
            this.Prefix                  = "";
            this.Suffix                  = "";
            this.Value                   = "";
            this.BetweenBeginValue       = "";
            this.BetweenEndValue         = "";
            this.ValueEntry              = valueEntry;
            this.BetweenBeginValueEntry  = "";
            this.BetweenEndValueEntry    = "";
            this.PseudoFieldKey          = pseudoFieldKey; 
        }
        /// <summary>
        /// Same as the previous constructor plus Prefix and Suffix; Clone uses this one.
        /// </summary>
        public WhereClauseInfo(string fieldName, string tableName, WhereParameter.Operand operand, WhereParameter.Conj conjunction, string prefix, string suffix, string valueEntry, string pseudoFieldKey) {
            this.ClauseType              = WhereClauseType.Clause;
            this.ClauseId                = 0;
            this.TableName               = tableName;
            this.Conjunction             = conjunction;
            this.Operator                = operand;
            this.FieldName               = fieldName;
            this.Prefix                  = prefix;
            this.Suffix                  = suffix;
            this.Value                   = "";
            this.BetweenBeginValue       = "";
            this.BetweenEndValue         = "";
            this.ValueEntry              = valueEntry;
            this.BetweenBeginValueEntry  = "";
            this.BetweenEndValueEntry    = "";
            this.PseudoFieldKey          = pseudoFieldKey; 
        }
        public WhereClauseInfo Clone() {
            // The constructor resolves values from the entries and the copied between entries
            // resolve again, then the source's resolved values overwrite the results, so the copy
            // matches the source even where its values were set directly.
            WhereClauseInfo newWInfo = new WhereClauseInfo(this.FieldName, this.TableName, this.Operator, this.Conjunction, this.Prefix, this.Suffix, this.ValueEntry, this.PseudoFieldKey);
            newWInfo.ClauseType = this.ClauseType;
            newWInfo.ClauseId = this.ClauseId;
            newWInfo.BetweenBeginValueEntry = this.BetweenBeginValueEntry;
            newWInfo.BetweenEndValueEntry = this.BetweenEndValueEntry;
            newWInfo.BetweenBeginValue = this.BetweenBeginValue;
            newWInfo.BetweenEndValue = this.BetweenEndValue;
            newWInfo.Value = this.Value;
            return newWInfo;
        }
        
        public bool InRecentRangeMode {
            get {
                // Only the begin entry's PromptMode is checked for RecentRange.
                return (RedXmlTool.GetPropertyValue("PromptMode", this.BetweenBeginValueEntry) == "RecentRange");
            }
        }

        public bool PromptOnUse {
            get {
                switch (this.Operator) {
                    // A range prompts when either end carries PromptUser markup; other operators
                    // check ValueEntry only.
                    case WhereParameter.Operand.Between : return RedXmlTool.IsLikeXml(this.BetweenBeginValueEntry, "PromptUser") ||
                                                                 RedXmlTool.IsLikeXml(this.BetweenEndValueEntry, "PromptUser");
                    default                             : return RedXmlTool.IsLikeXml(this.ValueEntry, "PromptUser");
                }
            }
        }

        // Here we break it out... retrieving the " entry" XML and getting their default value/etc. Is just a
        // step we have to do for most of them.
        protected string GetDefaultValue(string entryText) {
            // Regardless, we have to parse the XML first, so I've combined the two: They're both prompting the
            // user, with a given alternate value if the user is not available.
            if (RedXmlTool.IsLikeXml(entryText, "PromptUser")) {
                // A prompt entry resolves to its DefaultValue property, or to an empty string when
                // it has none.
                if (RedXmlTool.IsLikeXml(entryText, "DefaultValue"))
                    return RedXmlTool.GetPropertyValue("DefaultValue", entryText);
                else
                    return "";
            }
            // OK, we're either CurrentUser or DateToday - both are easy
            if (RedXmlTool.IsLikeXml(entryText, "CurrentUser"))
                return RedSecurity.CurrentIdentity.Name;
            // Checks run in the order PromptUser, CurrentUser, DateToday, so an earlier match
            // wins; any other text is returned as typed.
            if (RedXmlTool.IsLikeXml(entryText, "DateToday"))
                return DateTime.Now.ToShortDateString();

            // This is the default - don't through a point-blank error... just return a default then.
            return entryText;
        }

        /// <summary>
		/// Used by search queries to get the actual *value* part (i.e. not the between values), including updating for every die xml
		/// stuff (NOT EXTENSIBLE) and any/all generic issues. Userfriendly will also use this - but it will then transfer over the 
		/// data to %full% or %begin% for the like operations.
		/// </summary>
        /// <param name="_valueEntry">The value entry to evaluate for XML messages noting calcluated fields.</param>
        /// <param name="userValue">The actual userValue (to be used if not a calculated field).</param>
		/// <returns></returns>
        public string GetValueToUse(string _valueEntry, string userValue) {
            // Passes no metadata, so only the ConstantValue and PromptMode handling apply; IsEmpty
            // uses this overload.
            return GetValueToUse(null, _valueEntry, userValue);
        }
        public string GetValueToUse(IPseudoFieldMetadata fieldMetadata, string _valueEntry, string userValue) {
            // A ConstantValue entry replaces the user's value with its Value property before any
            // further conversion.
            if (RedXmlTool.IsLikeXml(_valueEntry, "ConstantValue")) {
                userValue = RedXmlTool.GetPropertyValue("Value", _valueEntry);
            }
            if (fieldMetadata is FieldMetadataManager) {
                FieldMetadataManager ownerFieldMetadata = (FieldMetadataManager)fieldMetadata;
                // For sortable fields redirected to a date or datetime column, the value becomes a
                // FlexDate sort string and the PromptMode formatting below is skipped.
                if (ownerFieldMetadata.IsSortable == true) {
                    string ownerFieldRedirected = ownerFieldMetadata.FieldToBeRedirected;
                    if (!RedString.Empty(ownerFieldRedirected) && (ownerFieldMetadata.TableFieldMetadata[ownerFieldRedirected].RedFieldType == ERedFieldType.DateTimeType || ownerFieldMetadata.TableFieldMetadata[ownerFieldRedirected].RedFieldType == ERedFieldType.DateType))
                        return FlexDate.ReturnDateSortString(userValue);

                    // A redirected sortable whose default metadata is marked
                    // <TriggerWithStoredProcedure> takes its value from a database procedure
                    // instead.
                    if (!RedString.Empty(ownerFieldRedirected)  && ownerFieldMetadata.DefaultFieldMetadata.CalculatedField == "<TriggerWithStoredProcedure>")
                    {
                        return GetStoredProcedureValue(ownerFieldMetadata, userValue);
                    }
                }
                // Empty input for integer, type or small-int fields becomes "0"; this applies only
                // when the metadata is a FieldMetadataManager.
                if (fieldMetadata.RedFieldType == ERedFieldType.IntField || fieldMetadata.RedFieldType == ERedFieldType.TypeField || fieldMetadata.RedFieldType == ERedFieldType.SmallIntType) {
                    if (RedString.Empty(userValue)) userValue = "0";
                }
            }
            // The PromptMode chosen by GetPromptValueEntry selects a reformatting; the modes are
            // checked in this order, the first match returns, and its result is trimmed.
            if (RedXmlTool.GetPropertyValue("PromptMode", _valueEntry) == "QUABEVIKCatNbr") return RedXmlTool.GetQUABEVIKCatNbr(userValue).Trim();
            if (RedXmlTool.GetPropertyValue("PromptMode", _valueEntry) == "QUABEVIKAccNbr") return RedXmlTool.GetQUABEVIKAccNbr(userValue).Trim();
            if (RedXmlTool.GetPropertyValue("PromptMode", _valueEntry) == "ArchivalNbr") return RedXmlTool.GetSortableArchivalNbr(userValue).Trim();
            if (RedXmlTool.GetPropertyValue("PromptMode", _valueEntry) == "LibraryFormatting") return RedXmlTool.GetSortableLibraryFormatting(fieldMetadata.FieldName, userValue).Trim();
            return userValue;
        }

        public string GetStoredProcedureValue(FieldMetadataManager fieldMetadataManager, string userValue)
        {
            // Builds the procedure name from the upper-cased table and field names, e.g. table
            // Biblio and field Sortable1 give proc_GETBIBLIOSORTABLE1, and runs it on the data
            // directory's connection with the redirected field and the user value.
            Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL administrateDatabaseSQL = new Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL();
            administrateDatabaseSQL.ConnectionString = fieldMetadataManager.TableFieldMetadata.DataDirectoryInfo.ConnectionString;
            string sProcName = "proc_GET" + fieldMetadataManager.TableName.ToUpper() + fieldMetadataManager.FieldName.ToUpper();
            return administrateDatabaseSQL.GetStoredProcedureValue(sProcName, fieldMetadataManager.FieldToBeRedirected, userValue);
        }

        public string SimpleSummary(DataDirectoryInfo dataDirectoryInfo) {
            string fieldNameToUse;
            // Builds readable text from resolved values rather than entries; e.g. a Between on a
            // field labelled Date gives ([Date] Between '1/1/2004,2/1/2004').
            switch (this.ClauseType) {
                case WhereClauseType.Clause : 
                    // we use the abbreviation for the field to keep it simplified.
                    if (this.IsSupplementalClause == true) {
                        // Supplemental fields are looked up by TypeNumber and field name and use
                        // FullLabel; other fields use the table field's trimmed AnyLabel.
                        fieldNameToUse = dataDirectoryInfo.Supplementals[this.TypeNumber][this.FieldName].FullLabel;
                    }
                    else {
                        fieldNameToUse = dataDirectoryInfo[this.TableName].FieldData[this.FieldName].AnyLabel.Trim();
                    }

                    switch (this.Operator) {
                        case WhereParameter.Operand.Between : return "([" + fieldNameToUse + "] Between '" + this.BetweenBeginValue.Trim() + "," + this.BetweenEndValue.Trim() + "')";
                        case WhereParameter.Operand.IsNull  : return "([" + fieldNameToUse + "] is Null)";
                        // Other operators take their operator text from WhereClauseString and show
                        // Prefix, Value and Suffix trimmed inside quotes.
                        default : return "([" + fieldNameToUse + "]" + WhereClauseString.Get(this.Operator) + "'"  + this.Prefix.Trim() + this.Value.Trim() + this.Suffix.Trim() +  "')";
                    }
                case WhereClauseType.StartParen : return "(";
                case WhereClauseType.EndParen   : return ")";
                default : return "";
            }
        }

        public void SetWhereParameterValues(DataDirectoryInfo dataDirectoryInfo, WhereParameter whereParameter) {
            // Parenthesis rows leave the parameter untouched. Resolved values are written back
            // onto this object as well as the parameter, so a later call feeds them back into
            // GetValueToUse as the user value.
            if (this.ClauseType == WhereClauseType.Clause) {
                IPseudoFieldMetadata fieldMetadata = dataDirectoryInfo[this.TableName].FieldData[this.FieldName];
                whereParameter.Conjuction       = this.Conjunction;
                whereParameter.Operator         = this.Operator;
                whereParameter.RawSql           = this.RawSql;

                switch (this.Operator) {
                    case WhereParameter.Operand.Between : 
                        // The current resolved value is passed as the user value, so
                        // ConstantValue, sortable and PromptMode conversions act on it.
                        this.BetweenBeginValue           = this.GetValueToUse(fieldMetadata, this.BetweenBeginValueEntry, this.BetweenBeginValue);
                        whereParameter.BetweenBeginValue = this.BetweenBeginValue;

                        this.BetweenEndValue = this.GetValueToUse(fieldMetadata, this.BetweenEndValueEntry, this.BetweenEndValue);
                        if (fieldMetadata != null && fieldMetadata.FieldDataType == EFieldType.DateTime) {
                            // the date between problem; a range from 10/15/2004 to 10/15/2004 is counted as from 10/15/2004 00:00:00.0000 to the same... which results in no data.
                            // so we extend this end range to 11:59:59 pm where the end range is a date and no time specification
                            try {
                                DateTime schoolDay = Convert.ToDateTime(this.BetweenEndValue);
                                // if time so far is zero, we are talking only about a date - so let's increment it some.
                                if (schoolDay == schoolDay.Date) {
                                    whereParameter.BetweenEndValue = schoolDay.AddDays(1).AddSeconds(-1);
                                }
                                else {
                                    // An end that carries a time of day is sent unchanged as the
                                    // resolved text.
                                    whereParameter.BetweenEndValue = this.BetweenEndValue;
                                }
                            }
                            catch {
                                // An end value that does not parse is sent on as text.
                                whereParameter.BetweenEndValue = this.BetweenEndValue;
                            }
                        }
                        else {
                            whereParameter.BetweenEndValue = this.BetweenEndValue;
                        }
                        break;
                    default : 
                        // A "[Blank]" prefix sends an empty value and skips Value resolution,
                        // Prefix and Suffix.
                        if (this.Prefix == "[Blank]") {
                            whereParameter.Value = "";
                        }
                        else {
                            this.Value      = this.GetValueToUse(fieldMetadata, this.ValueEntry, this.Value);
                            if (this.Value != null) {
                                if (fieldMetadata != null && fieldMetadata.FieldDataType == EFieldType.DateTime) {
                                    if (this.Operator == WhereParameter.Operand.Equal) {
                                        try {
                                            // Equal on a datetime field becomes a whole-day
                                            // Between and returns early, so Prefix and Suffix are
                                            // not applied; a value that does not parse falls
                                            // through and is sent as text.
                                            SetWhereDateTimeEqualsDate(whereParameter, Convert.ToDateTime(Value));
                                            return;
                                        }
                                        catch {
                                            //do nothing but don't throw an exception!
                                        }
                                    }else {// for date time fields... let's put the date.miniumumDate in place if it's not a date (e.g. return Empty)
                                        try {
                                            // Other operators on datetime fields get the value
                                            // rewritten as a full date-time string, or the fixed
                                            // fallback below when it does not parse.
                                            Value = Convert.ToDateTime(this.Value).ToString();
                                        }
                                        catch {
                                            Value = "01/01/1800";
                                        }
                                    }
                                }
                                // Prefix and Suffix are trimmed here, but Value is not.
                                if (this.Value != null) whereParameter.Value = this.Prefix.Trim() + this.Value + this.Suffix.Trim();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Specified to deal with DateTime's Date Portion, and set the whereParameter to between a day range
        /// </summary>
        /// <param name="whereParameter">The parameter to set</param>
        /// <param name="date">The Date constant to look at.</param>
        public static void SetWhereDateTimeEqualsDate(WhereParameter whereParameter, DateTime date) {
            // Spans the calendar day of date whatever its time: 3/5/2004 14:20 becomes 3/5/2004
            // 00:00:00 to 3/5/2004 23:59:59, and the operator is overwritten with Between.
            DateTime begindatetime = date.Date;
            DateTime enddatetime = begindatetime.AddDays(1).AddSeconds(-1);
            whereParameter.BetweenBeginValue = begindatetime;
            whereParameter.BetweenEndValue = enddatetime;
            whereParameter.Operator = WhereParameter.Operand.Between;
        }


        public bool IsEmpty() {
            // Parenthesis rows always count as empty, as does any clause missing its table or
            // field name.
            if (this.ClauseType == WhereClauseType.Clause) {
                if (RedString.Empty(this.TableName) || RedString.Empty(this.FieldName))  {
                    return true;
                }

                switch (this.Operator) {
                    case WhereParameter.Operand.Between : 
                        // A range is empty only when both ends resolve to empty strings; every
                        // other operator reports non-empty, even with a blank value.
                        if ( this.GetValueToUse(this.BetweenBeginValueEntry, this.BetweenBeginValue ) == string.Empty &&
                             this.GetValueToUse(this.BetweenEndValueEntry,   this.BetweenEndValue   ) == string.Empty) {
                            return true;
                        }
                        return false;
                    case WhereParameter.Operand.IsNull :
                        return false;
                    case WhereParameter.Operand.Equal : 
                    default :
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Parentheses render as themselves and other non-clause types as an empty string.
        /// </summary>
        public string ToTestDynamicSQL() {
            switch (this.ClauseType) {
                case WhereClauseType.Clause : return this.DynamicTestSqlClause();
                case WhereClauseType.EndParen : return ")";
                case WhereClauseType.StartParen : return "(";
                default : return "";
            }
        }
        protected string DynamicTestSqlClause() {
            switch (this.Operator) {
                case WhereParameter.Operand.Between:
									// The Between form puts the field name first and prefixes both
									// range values with the table name.
									return " " + this.FieldName + " " + this.TableName + "." + this.BetweenBeginValue
                    + " " + this.Operator + " TO " + this.TableName + "." + this.BetweenEndValue + " ";
                default :
									// Operator is rendered by its enum name; e.g. Equal on field
									// title of table biblio with value x gives " biblio.title
									// Equal x ".
									return " " + this.TableName + "." + this.FieldName + " "
                    + this.Operator + " " + this.Value + " ";
            }

        }

    }
}
