/*
 * Exposes every numeric column of the psst row as a string property and builds the
 * stored-procedure commands that write the row back. Each s_ property reads its column through the
 * base class's text helpers and returns string.Empty for a database null. On write, it turns an
 * exact empty string back into a null and sends any other text through the matching Set...AsString
 * helper into the typed property of the same name. All columns use the decimal helpers except Id,
 * which uses the int pair. The insert, update and delete commands name procedures built from
 * SchemaStoredProcedure, and all three depend on the Id parameter: it is an output on insert and
 * the only parameter on delete.
 */
namespace Alvavik.BusinessHybrid {
    using MyGeneration.dOOdads;
    using Alvavik.SystemFramework;
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public abstract partial class _psst : SqlClientEntity, IBusinessEntityMappingLookups {
        #region String Properties
        
        /// <summary>
        /// First of the text wrappers over the row's columns: Bottleglwt reads and writes as a
        /// string, and an empty string stands for a database null in both directions.
        /// </summary>
        public virtual string s_Bottleglwt {
            get {
                // IsColumnNull is tested before any conversion, so a null column returns
                // string.Empty and GetdecimalAsString only runs when the column holds a value;
                // comparing the result with true gives the same answer as the bare bool.
                return ((this.IsColumnNull(ColumnNames.Bottleglwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Bottleglwt));
            }
            set {
                // Only the exact empty string clears the column. A null value fails this equality
                // and goes to the conversion branch, and text such as " " or "0" is also converted
                // rather than cleared.
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Bottleglwt);
                }
                else {
                    // The converted decimal is stored through the typed Bottleglwt property rather
                    // than written straight into the column, so anything that property's setter
                    // does also runs for string writes.
                    this.Bottleglwt = base.SetdecimalAsString(ColumnNames.Bottleglwt, value);
                }
            }
        }
                
        /// <summary>
        /// Round trip for Drvesgl: a null column reads as "", and assigning that "" back calls
        /// SetColumnNull again, so the value stays null instead of being turned into a number.
        /// </summary>
        public virtual string s_Drvesgl {
            get {
                return ((this.IsColumnNull(ColumnNames.Drvesgl) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Drvesgl));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Drvesgl);
                }
                else {
                    this.Drvesgl = base.SetdecimalAsString(ColumnNames.Drvesgl, value);
                }
            }
        }
                
        /// <summary>
        /// Assigning "0" stores a decimal zero, not a null, so zero and missing stay distinct.
        /// After that, the getter returns GetdecimalAsString's text for zero instead of "".
        /// </summary>
        public virtual string s_Drvesglwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Drvesglwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Drvesglwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Drvesglwt);
                }
                else {
                    this.Drvesglwt = base.SetdecimalAsString(ColumnNames.Drvesglwt, value);
                }
            }
        }
                
        /// <summary>
        /// The getter rebuilds text from the stored decimal with GetdecimalAsString rather than
        /// returning the string last assigned, so the helper decides how the read value is
        /// formatted.
        /// </summary>
        public virtual string s_Indvesgl {
            get {
                return ((this.IsColumnNull(ColumnNames.Indvesgl) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Indvesgl));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Indvesgl);
                }
                else {
                    this.Indvesgl = base.SetdecimalAsString(ColumnNames.Indvesgl, value);
                }
            }
        }
                
        /// <summary>
        /// ColumnNames.Indvesglwt is used in the null test, the conversion and SetColumnNull, so
        /// all three address one column. Renaming the column means changing each use together with
        /// the typed Indvesglwt property.
        /// </summary>
        public virtual string s_Indvesglwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Indvesglwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Indvesglwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Indvesglwt);
                }
                else {
                    this.Indvesglwt = base.SetdecimalAsString(ColumnNames.Indvesglwt, value);
                }
            }
        }
                
        /// <summary>
        /// Declared virtual, so a subclass of this abstract class can replace the text mapping for
        /// Botclos; code that uses the typed Botclos property directly does not go through this
        /// wrapper.
        /// </summary>
        public virtual string s_Botclos {
            get {
                return ((this.IsColumnNull(ColumnNames.Botclos) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Botclos));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Botclos);
                }
                else {
                    this.Botclos = base.SetdecimalAsString(ColumnNames.Botclos, value);
                }
            }
        }
                
        /// <summary>
        /// Because the setter branches on string.Empty before converting, an empty input for
        /// Botcloswt becomes a null and is never handed to SetdecimalAsString.
        /// </summary>
        public virtual string s_Botcloswt {
            get {
                return ((this.IsColumnNull(ColumnNames.Botcloswt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Botcloswt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Botcloswt);
                }
                else {
                    this.Botcloswt = base.SetdecimalAsString(ColumnNames.Botcloswt, value);
                }
            }
        }
                
        /// <summary>
        /// Writing s_Apparel changes only the Apparel column; its twin Apparelwt is set through its
        /// own wrapper below and is not touched here.
        /// </summary>
        public virtual string s_Apparel {
            get {
                return ((this.IsColumnNull(ColumnNames.Apparel) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Apparel));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Apparel);
                }
                else {
                    this.Apparel = base.SetdecimalAsString(ColumnNames.Apparel, value);
                }
            }
        }
                
        /// <summary>
        /// Apparelwt follows the same mapping: null becomes "", "" becomes null, and any other text
        /// goes through SetdecimalAsString and the typed Apparelwt property.
        /// </summary>
        public virtual string s_Apparelwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Apparelwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Apparelwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Apparelwt);
                }
                else {
                    this.Apparelwt = base.SetdecimalAsString(ColumnNames.Apparelwt, value);
                }
            }
        }
                
        /// <summary>
        /// Perscnt is read and written with the decimal helpers like the weight-style columns, so
        /// its value is held as a decimal, not an integer.
        /// </summary>
        public virtual string s_Perscnt {
            get {
                return ((this.IsColumnNull(ColumnNames.Perscnt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Perscnt));
            }
            // Example: assigning "3" converts through SetdecimalAsString, and the result is stored
            // in Perscnt; the column is no longer null, so a later read goes through
            // GetdecimalAsString.
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Perscnt);
                }
                else {
                    this.Perscnt = base.SetdecimalAsString(ColumnNames.Perscnt, value);
                }
            }
        }
                
        /// <summary>
        /// Perswt is independent of Perscnt: clearing one to "" leaves the other column as it was.
        /// </summary>
        public virtual string s_Perswt {
            get {
                return ((this.IsColumnNull(ColumnNames.Perswt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Perswt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Perswt);
                }
                else {
                    this.Perswt = base.SetdecimalAsString(ColumnNames.Perswt, value);
                }
            }
        }
                
        /// <summary>
        /// Winglassct uses the decimal pair as well, so the IsColumnNull test is the only point
        /// where a missing value is told apart from a stored one.
        /// </summary>
        public virtual string s_Winglassct {
            get {
                return ((this.IsColumnNull(ColumnNames.Winglassct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Winglassct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Winglassct);
                }
                else {
                    this.Winglassct = base.SetdecimalAsString(ColumnNames.Winglassct, value);
                }
            }
        }
                
        /// <summary>
        /// For Winglasswt, a read of "" means only that the column is null. A stored zero comes
        /// back as the helper's text for zero, never as "".
        /// </summary>
        public virtual string s_Winglasswt {
            get {
                return ((this.IsColumnNull(ColumnNames.Winglasswt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Winglasswt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Winglasswt);
                }
                else {
                    this.Winglasswt = base.SetdecimalAsString(ColumnNames.Winglasswt, value);
                }
            }
        }
                
        /// <summary>
        /// Wrtnailct: the setter never compares with null, so only string.Empty takes the clearing
        /// path.
        /// </summary>
        public virtual string s_Wrtnailct {
            get {
                return ((this.IsColumnNull(ColumnNames.Wrtnailct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Wrtnailct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Wrtnailct);
                }
                else {
                    this.Wrtnailct = base.SetdecimalAsString(ColumnNames.Wrtnailct, value);
                }
            }
        }
                
        /// <summary>
        /// Wrtnailwt repeats the pattern. Any change to how empty input is handled has to be made
        /// in every wrapper in this region, since none of them share a helper beyond the base
        /// calls.
        /// </summary>
        public virtual string s_Wrtnailwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Wrtnailwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Wrtnailwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Wrtnailwt);
                }
                else {
                    this.Wrtnailwt = base.SetdecimalAsString(ColumnNames.Wrtnailwt, value);
                }
            }
        }
                
        /// <summary>
        /// Cutnailct reads through GetdecimalAsString only after the null check, so the helper is
        /// never asked to format a missing value.
        /// </summary>
        public virtual string s_Cutnailct {
            get {
                return ((this.IsColumnNull(ColumnNames.Cutnailct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Cutnailct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Cutnailct);
                }
                else {
                    this.Cutnailct = base.SetdecimalAsString(ColumnNames.Cutnailct, value);
                }
            }
        }
                
        /// <summary>
        /// Cutnailwt: setting and reading back a value such as "4.5" returns the helper's rendering
        /// of the stored decimal, which need not match the input character for character.
        /// </summary>
        public virtual string s_Cutnailwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Cutnailwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Cutnailwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Cutnailwt);
                }
                else {
                    this.Cutnailwt = base.SetdecimalAsString(ColumnNames.Cutnailwt, value);
                }
            }
        }
                
        /// <summary>
        /// Wirnailct is written through the typed Wirnailct property, so the column change follows
        /// whatever that property does on assignment.
        /// </summary>
        public virtual string s_Wirnailct {
            get {
                return ((this.IsColumnNull(ColumnNames.Wirnailct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Wirnailct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Wirnailct);
                }
                else {
                    this.Wirnailct = base.SetdecimalAsString(ColumnNames.Wirnailct, value);
                }
            }
        }
                
        /// <summary>
        /// Wirnailwt keeps the same empty-to-null rule, which lets a blank string clear a value
        /// that was set earlier.
        /// </summary>
        public virtual string s_Wirnailwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Wirnailwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Wirnailwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Wirnailwt);
                }
                else {
                    this.Wirnailwt = base.SetdecimalAsString(ColumnNames.Wirnailwt, value);
                }
            }
        }
                
        /// <summary>
        /// Indnailct and Indnailwt form a separate pair from Indvesgl and Indvesglwt above; each
        /// wrapper names its own column constant.
        /// </summary>
        public virtual string s_Indnailct {
            get {
                return ((this.IsColumnNull(ColumnNames.Indnailct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Indnailct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Indnailct);
                }
                else {
                    this.Indnailct = base.SetdecimalAsString(ColumnNames.Indnailct, value);
                }
            }
        }
                
        /// <summary>
        /// Indnailwt: a null column yields "" without calling GetdecimalAsString.
        /// </summary>
        public virtual string s_Indnailwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Indnailwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Indnailwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Indnailwt);
                }
                else {
                    this.Indnailwt = base.SetdecimalAsString(ColumnNames.Indnailwt, value);
                }
            }
        }
                
        /// <summary>
        /// Ofastdcnt ends in "cnt" rather than "ct", and the wrapper name follows the column name
        /// exactly, with the s_ prefix added.
        /// </summary>
        public virtual string s_Ofastdcnt {
            get {
                return ((this.IsColumnNull(ColumnNames.Ofastdcnt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Ofastdcnt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Ofastdcnt);
                }
                else {
                    this.Ofastdcnt = base.SetdecimalAsString(ColumnNames.Ofastdcnt, value);
                }
            }
        }
                
        /// <summary>
        /// Ofastdwt: a whitespace-only string is not equal to string.Empty, so it goes to
        /// SetdecimalAsString rather than clearing the column.
        /// </summary>
        public virtual string s_Ofastdwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Ofastdwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Ofastdwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Ofastdwt);
                }
                else {
                    this.Ofastdwt = base.SetdecimalAsString(ColumnNames.Ofastdwt, value);
                }
            }
        }
                
        /// <summary>
        /// Structct is stored as a decimal through the typed property; the wrapper itself does no
        /// range checking.
        /// </summary>
        public virtual string s_Structct {
            get {
                return ((this.IsColumnNull(ColumnNames.Structct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Structct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Structct);
                }
                else {
                    this.Structct = base.SetdecimalAsString(ColumnNames.Structct, value);
                }
            }
        }
                
        /// <summary>
        /// Structwt: assigning "" twice in a row calls SetColumnNull each time; the column is still
        /// null after the second call.
        /// </summary>
        public virtual string s_Structwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Structwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Structwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Structwt);
                }
                else {
                    this.Structwt = base.SetdecimalAsString(ColumnNames.Structwt, value);
                }
            }
        }
                
        /// <summary>
        /// Hardwcnt uses the same "cnt" ending as Ofastdcnt and Perscnt; its wrapper converts the
        /// text with the decimal helpers like the rest.
        /// </summary>
        public virtual string s_Hardwcnt {
            get {
                return ((this.IsColumnNull(ColumnNames.Hardwcnt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Hardwcnt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Hardwcnt);
                }
                else {
                    this.Hardwcnt = base.SetdecimalAsString(ColumnNames.Hardwcnt, value);
                }
            }
        }
                
        /// <summary>
        /// Hardwwt reads as "" only when IsColumnNull is true for ColumnNames.Hardwwt.
        /// </summary>
        public virtual string s_Hardwwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Hardwwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Hardwwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Hardwwt);
                }
                else {
                    this.Hardwwt = base.SetdecimalAsString(ColumnNames.Hardwwt, value);
                }
            }
        }
                
        /// <summary>
        /// Firefuelct: the getter and setter both refer to ColumnNames.Firefuelct, so reads and
        /// writes always hit the same column.
        /// </summary>
        public virtual string s_Firefuelct {
            get {
                return ((this.IsColumnNull(ColumnNames.Firefuelct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Firefuelct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Firefuelct);
                }
                else {
                    this.Firefuelct = base.SetdecimalAsString(ColumnNames.Firefuelct, value);
                }
            }
        }
                
        /// <summary>
        /// Firefuelwt is changed only through SetColumnNull or the typed Firefuelwt property; no
        /// other column is read or written here.
        /// </summary>
        public virtual string s_Firefuelwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Firefuelwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Firefuelwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Firefuelwt);
                }
                else {
                    this.Firefuelwt = base.SetdecimalAsString(ColumnNames.Firefuelwt, value);
                }
            }
        }
                
        /// <summary>
        /// Shellct is a separate column from Prshellct further down; each has its own wrapper and
        /// column constant.
        /// </summary>
        public virtual string s_Shellct {
            get {
                return ((this.IsColumnNull(ColumnNames.Shellct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Shellct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Shellct);
                }
                else {
                    this.Shellct = base.SetdecimalAsString(ColumnNames.Shellct, value);
                }
            }
        }
                
        /// <summary>
        /// Shellwt: the value that reaches the typed property is whatever SetdecimalAsString
        /// returns for the given text.
        /// </summary>
        public virtual string s_Shellwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Shellwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Shellwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Shellwt);
                }
                else {
                    this.Shellwt = base.SetdecimalAsString(ColumnNames.Shellwt, value);
                }
            }
        }
                
        /// <summary>
        /// Bonect, like the other count-style columns, is held as a decimal here rather than an
        /// int.
        /// </summary>
        public virtual string s_Bonect {
            get {
                return ((this.IsColumnNull(ColumnNames.Bonect) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Bonect));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Bonect);
                }
                else {
                    this.Bonect = base.SetdecimalAsString(ColumnNames.Bonect, value);
                }
            }
        }
                
        /// <summary>
        /// Bonewt and Prbonewt below are separate columns; changing one wrapper does not affect the
        /// other.
        /// </summary>
        public virtual string s_Bonewt {
            get {
                return ((this.IsColumnNull(ColumnNames.Bonewt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Bonewt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Bonewt);
                }
                else {
                    this.Bonewt = base.SetdecimalAsString(ColumnNames.Bonewt, value);
                }
            }
        }
                
        /// <summary>
        /// Vegetalct maps a null column to "" and "" back to null, so displaying the value and
        /// saving it back unchanged keeps it null.
        /// </summary>
        public virtual string s_Vegetalct {
            get {
                return ((this.IsColumnNull(ColumnNames.Vegetalct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Vegetalct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Vegetalct);
                }
                else {
                    this.Vegetalct = base.SetdecimalAsString(ColumnNames.Vegetalct, value);
                }
            }
        }
                
        /// <summary>
        /// Vegetalwt: assigning text other than "" always leaves the column non-null, unless
        /// SetdecimalAsString itself produces a null-like result, which this wrapper does not
        /// check.
        /// </summary>
        public virtual string s_Vegetalwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Vegetalwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Vegetalwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Vegetalwt);
                }
                else {
                    this.Vegetalwt = base.SetdecimalAsString(ColumnNames.Vegetalwt, value);
                }
            }
        }
                
        /// <summary>
        /// Samplect is written through the typed Samplect property, so any logic on that property
        /// also applies to string input.
        /// </summary>
        public virtual string s_Samplect {
            get {
                return ((this.IsColumnNull(ColumnNames.Samplect) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Samplect));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Samplect);
                }
                else {
                    this.Samplect = base.SetdecimalAsString(ColumnNames.Samplect, value);
                }
            }
        }
                
        /// <summary>
        /// Samplewt: a read right after SetColumnNull returns "".
        /// </summary>
        public virtual string s_Samplewt {
            get {
                return ((this.IsColumnNull(ColumnNames.Samplewt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Samplewt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Samplewt);
                }
                else {
                    this.Samplewt = base.SetdecimalAsString(ColumnNames.Samplewt, value);
                }
            }
        }
                
        /// <summary>
        /// Mischistct follows the same branch order in its setter: the empty test first, then the
        /// conversion.
        /// </summary>
        public virtual string s_Mischistct {
            get {
                return ((this.IsColumnNull(ColumnNames.Mischistct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Mischistct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Mischistct);
                }
                else {
                    this.Mischistct = base.SetdecimalAsString(ColumnNames.Mischistct, value);
                }
            }
        }
                
        /// <summary>
        /// Mischistwt: only ColumnNames.Mischistwt is involved, so clearing it does not touch
        /// Mischistct.
        /// </summary>
        public virtual string s_Mischistwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Mischistwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Mischistwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Mischistwt);
                }
                else {
                    this.Mischistwt = base.SetdecimalAsString(ColumnNames.Mischistwt, value);
                }
            }
        }
                
        /// <summary>
        /// Chpstnct is converted with the decimal helper even though its name ends in "ct"; only Id
        /// uses the int helpers in this region.
        /// </summary>
        public virtual string s_Chpstnct {
            get {
                return ((this.IsColumnNull(ColumnNames.Chpstnct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Chpstnct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Chpstnct);
                }
                else {
                    this.Chpstnct = base.SetdecimalAsString(ColumnNames.Chpstnct, value);
                }
            }
        }
                
        /// <summary>
        /// Chpstnwt returns string.Empty for a null column, so callers cannot tell null from an
        /// absent value by the returned text alone.
        /// </summary>
        public virtual string s_Chpstnwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Chpstnwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Chpstnwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Chpstnwt);
                }
                else {
                    this.Chpstnwt = base.SetdecimalAsString(ColumnNames.Chpstnwt, value);
                }
            }
        }
                
        /// <summary>
        /// Pointct is stored independently of Pointwt; no wrapper here keeps either value in step
        /// with the other.
        /// </summary>
        public virtual string s_Pointct {
            get {
                return ((this.IsColumnNull(ColumnNames.Pointct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Pointct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Pointct);
                }
                else {
                    this.Pointct = base.SetdecimalAsString(ColumnNames.Pointct, value);
                }
            }
        }
                
        /// <summary>
        /// Pointwt uses the getter's null check to avoid formatting a missing value.
        /// </summary>
        public virtual string s_Pointwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Pointwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Pointwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Pointwt);
                }
                else {
                    this.Pointwt = base.SetdecimalAsString(ColumnNames.Pointwt, value);
                }
            }
        }
                
        /// <summary>
        /// Bifacect: an exact "" clears the column, and any other string is passed to
        /// SetdecimalAsString.
        /// </summary>
        public virtual string s_Bifacect {
            get {
                return ((this.IsColumnNull(ColumnNames.Bifacect) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Bifacect));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Bifacect);
                }
                else {
                    this.Bifacect = base.SetdecimalAsString(ColumnNames.Bifacect, value);
                }
            }
        }
                
        /// <summary>
        /// Bifacewt stores the converted decimal through the typed Bifacewt property.
        /// </summary>
        public virtual string s_Bifacewt {
            get {
                return ((this.IsColumnNull(ColumnNames.Bifacewt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Bifacewt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Bifacewt);
                }
                else {
                    this.Bifacewt = base.SetdecimalAsString(ColumnNames.Bifacewt, value);
                }
            }
        }
                
        /// <summary>
        /// Unifacect is separate from Bifacect; each wrapper names only its own column.
        /// </summary>
        public virtual string s_Unifacect {
            get {
                return ((this.IsColumnNull(ColumnNames.Unifacect) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Unifacect));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Unifacect);
                }
                else {
                    this.Unifacect = base.SetdecimalAsString(ColumnNames.Unifacect, value);
                }
            }
        }
                
        /// <summary>
        /// Unifacewt reads as "" for null and as GetdecimalAsString's text otherwise.
        /// </summary>
        public virtual string s_Unifacewt {
            get {
                return ((this.IsColumnNull(ColumnNames.Unifacewt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Unifacewt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Unifacewt);
                }
                else {
                    this.Unifacewt = base.SetdecimalAsString(ColumnNames.Unifacewt, value);
                }
            }
        }
                
        /// <summary>
        /// Corect follows the same two-way mapping; the text "0" keeps a stored zero, unlike "",
        /// which clears it.
        /// </summary>
        public virtual string s_Corect {
            get {
                return ((this.IsColumnNull(ColumnNames.Corect) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Corect));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Corect);
                }
                else {
                    this.Corect = base.SetdecimalAsString(ColumnNames.Corect, value);
                }
            }
        }
                
        /// <summary>
        /// Corewt: the setter reaches SetColumnNull only when the value equals string.Empty.
        /// </summary>
        public virtual string s_Corewt {
            get {
                return ((this.IsColumnNull(ColumnNames.Corewt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Corewt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Corewt);
                }
                else {
                    this.Corewt = base.SetdecimalAsString(ColumnNames.Corewt, value);
                }
            }
        }
                
        /// <summary>
        /// Shatterct is converted with the decimal helper and written through the typed Shatterct
        /// property.
        /// </summary>
        public virtual string s_Shatterct {
            get {
                return ((this.IsColumnNull(ColumnNames.Shatterct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Shatterct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Shatterct);
                }
                else {
                    this.Shatterct = base.SetdecimalAsString(ColumnNames.Shatterct, value);
                }
            }
        }
                
        /// <summary>
        /// Shatterwt touches only its own column; no value from other columns is derived or
        /// combined here.
        /// </summary>
        public virtual string s_Shatterwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Shatterwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Shatterwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Shatterwt);
                }
                else {
                    this.Shatterwt = base.SetdecimalAsString(ColumnNames.Shatterwt, value);
                }
            }
        }
                
        /// <summary>
        /// Flakect reads through the null check first, so GetdecimalAsString is called only for a
        /// populated column.
        /// </summary>
        public virtual string s_Flakect {
            get {
                return ((this.IsColumnNull(ColumnNames.Flakect) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Flakect));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Flakect);
                }
                else {
                    this.Flakect = base.SetdecimalAsString(ColumnNames.Flakect, value);
                }
            }
        }
                
        /// <summary>
        /// Flakewt repeats the rule that "" means null and any other text means a value to convert.
        /// </summary>
        public virtual string s_Flakewt {
            get {
                return ((this.IsColumnNull(ColumnNames.Flakewt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Flakewt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Flakewt);
                }
                else {
                    this.Flakewt = base.SetdecimalAsString(ColumnNames.Flakewt, value);
                }
            }
        }
                
        /// <summary>
        /// Firecrkct and Firefuelct are separate columns with separate wrappers.
        /// </summary>
        public virtual string s_Firecrkct {
            get {
                return ((this.IsColumnNull(ColumnNames.Firecrkct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Firecrkct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Firecrkct);
                }
                else {
                    this.Firecrkct = base.SetdecimalAsString(ColumnNames.Firecrkct, value);
                }
            }
        }
                
        /// <summary>
        /// Firecrkwt: after SetdecimalAsString runs, the column holds a value, so the next read no
        /// longer returns "".
        /// </summary>
        public virtual string s_Firecrkwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Firecrkwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Firecrkwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Firecrkwt);
                }
                else {
                    this.Firecrkwt = base.SetdecimalAsString(ColumnNames.Firecrkwt, value);
                }
            }
        }
                
        /// <summary>
        /// Groundstct stores its converted decimal through the typed Groundstct property.
        /// </summary>
        public virtual string s_Groundstct {
            get {
                return ((this.IsColumnNull(ColumnNames.Groundstct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Groundstct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Groundstct);
                }
                else {
                    this.Groundstct = base.SetdecimalAsString(ColumnNames.Groundstct, value);
                }
            }
        }
                
        /// <summary>
        /// Groundstwt maps null to "" on read, so displaying it and writing it back unchanged
        /// leaves the column null.
        /// </summary>
        public virtual string s_Groundstwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Groundstwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Groundstwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Groundstwt);
                }
                else {
                    this.Groundstwt = base.SetdecimalAsString(ColumnNames.Groundstwt, value);
                }
            }
        }
                
        /// <summary>
        /// Stonecnt has the "cnt" ending and is handled with the same decimal helpers as the "ct"
        /// columns.
        /// </summary>
        public virtual string s_Stonecnt {
            get {
                return ((this.IsColumnNull(ColumnNames.Stonecnt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Stonecnt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Stonecnt);
                }
                else {
                    this.Stonecnt = base.SetdecimalAsString(ColumnNames.Stonecnt, value);
                }
            }
        }
                
        /// <summary>
        /// Stonewt: whitespace is not treated as empty, so " " goes to conversion.
        /// </summary>
        public virtual string s_Stonewt {
            get {
                return ((this.IsColumnNull(ColumnNames.Stonewt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Stonewt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Stonewt);
                }
                else {
                    this.Stonewt = base.SetdecimalAsString(ColumnNames.Stonewt, value);
                }
            }
        }
                
        /// <summary>
        /// Prceramct is read and written only through ColumnNames.Prceramct.
        /// </summary>
        public virtual string s_Prceramct {
            get {
                return ((this.IsColumnNull(ColumnNames.Prceramct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Prceramct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Prceramct);
                }
                else {
                    this.Prceramct = base.SetdecimalAsString(ColumnNames.Prceramct, value);
                }
            }
        }
                
        /// <summary>
        /// Prceramwt shows null as ""; any other value is formatted by GetdecimalAsString.
        /// </summary>
        public virtual string s_Prceramwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Prceramwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Prceramwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Prceramwt);
                }
                else {
                    this.Prceramwt = base.SetdecimalAsString(ColumnNames.Prceramwt, value);
                }
            }
        }
                
        /// <summary>
        /// Prbonecnt is a separate column from Bonect; clearing one does not affect the other.
        /// </summary>
        public virtual string s_Prbonecnt {
            get {
                return ((this.IsColumnNull(ColumnNames.Prbonecnt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Prbonecnt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Prbonecnt);
                }
                else {
                    this.Prbonecnt = base.SetdecimalAsString(ColumnNames.Prbonecnt, value);
                }
            }
        }
                
        /// <summary>
        /// Prbonewt writes through the typed Prbonewt property after converting the text.
        /// </summary>
        public virtual string s_Prbonewt {
            get {
                return ((this.IsColumnNull(ColumnNames.Prbonewt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Prbonewt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Prbonewt);
                }
                else {
                    this.Prbonewt = base.SetdecimalAsString(ColumnNames.Prbonewt, value);
                }
            }
        }
                
        /// <summary>
        /// Prshellct is independent of Shellct; each wrapper reads and writes its own column.
        /// </summary>
        public virtual string s_Prshellct {
            get {
                return ((this.IsColumnNull(ColumnNames.Prshellct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Prshellct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Prshellct);
                }
                else {
                    this.Prshellct = base.SetdecimalAsString(ColumnNames.Prshellct, value);
                }
            }
        }
                
        /// <summary>
        /// Prshellwt: a value of "" calls SetColumnNull, and any other string calls
        /// SetdecimalAsString.
        /// </summary>
        public virtual string s_Prshellwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Prshellwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Prshellwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Prshellwt);
                }
                else {
                    this.Prshellwt = base.SetdecimalAsString(ColumnNames.Prshellwt, value);
                }
            }
        }
                
        /// <summary>
        /// Allothct is stored as given. No code here derives it from the other count columns.
        /// </summary>
        public virtual string s_Allothct {
            get {
                return ((this.IsColumnNull(ColumnNames.Allothct) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Allothct));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Allothct);
                }
                else {
                    this.Allothct = base.SetdecimalAsString(ColumnNames.Allothct, value);
                }
            }
        }
                
        /// <summary>
        /// Allothwt follows the same mapping and touches only its own column.
        /// </summary>
        public virtual string s_Allothwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Allothwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Allothwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Allothwt);
                }
                else {
                    this.Allothwt = base.SetdecimalAsString(ColumnNames.Allothwt, value);
                }
            }
        }
                
        /// <summary>
        /// Totartcnt is stored as given, like every other wrapper here. Nothing in this class adds
        /// up the other "ct" or "cnt" columns into it, so keeping it consistent is up to the
        /// caller.
        /// </summary>
        public virtual string s_Totartcnt {
            get {
                return ((this.IsColumnNull(ColumnNames.Totartcnt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Totartcnt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Totartcnt);
                }
                else {
                    this.Totartcnt = base.SetdecimalAsString(ColumnNames.Totartcnt, value);
                }
            }
        }
                
        /// <summary>
        /// Totartwt is likewise independent of the weight columns above; assigning it changes only
        /// this column.
        /// </summary>
        public virtual string s_Totartwt {
            get {
                return ((this.IsColumnNull(ColumnNames.Totartwt) == true) 
                            ? string.Empty
                            : base.GetdecimalAsString(ColumnNames.Totartwt));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Totartwt);
                }
                else {
                    this.Totartwt = base.SetdecimalAsString(ColumnNames.Totartwt, value);
                }
            }
        }
                
        /// <summary>
        /// The only wrapper that uses the int helpers. Id is also the column that the insert
        /// command returns as an output and the column the delete command binds its one parameter
        /// to.
        /// </summary>
        public virtual string s_Id {
            get {
                // A null Id reads as "", which is how a row that has not yet received its Id shows
                // through this wrapper.
                return ((this.IsColumnNull(ColumnNames.Id) == true) 
                            ? string.Empty
                            : base.GetintAsString(ColumnNames.Id));
            }
            set {
                if ((string.Empty == value)) {
                    this.SetColumnNull(ColumnNames.Id);
                }
                else {
                    // SetintAsString converts the text to an int before it is stored in the typed
                    // Id property, so Id has the int type here while every other wrapper uses
                    // decimal.
                    this.Id = base.SetintAsString(ColumnNames.Id, value);
                }
            }
        }        
        #endregion

        /// <summary>
        /// Exposes a WhereClause bound to this entity. The object is created on first access only.
        /// </summary>
        public WhereClause Where {
            get {
                // The null check makes creation lazy, and the result is cached in _whereClause.
                // Every later read returns the same instance, so any state kept in it is shared by
                // all users of Where on this entity.
                if ((this._whereClause == null)) {
                    // The clause is built with this entity as its argument, so it is tied to this
                    // instance, not to the class.
                    this._whereClause = new WhereClause(this);
                }
                return this._whereClause;
            }
        }

        /// <summary>
        /// Part of the name-lookup contract that the class takes on through
        /// IBusinessEntityMappingLookups. It delegates to the nested ColumnNames mapping and adds
        /// no logic of its own.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName) {
            return ColumnNames.ToPropertyName(columnName);
        }
        
        /// <summary>
        /// The reverse lookup: it takes a property name and delegates to
        /// PropertyNames.ToColumnName.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName) {
            return PropertyNames.ToColumnName(propertyName);
        }

        /// <summary>
        /// Override used by the base entity to get the insert command. It sets up a
        /// stored-procedure call and turns Id into an output parameter.
        /// </summary>
        protected override IDbCommand GetInsertCommand() {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            // The prefix and the procedure name are joined inside a single pair of brackets. For
            // example, a SchemaStoredProcedure of "s." gives "[s.proc_psstInsert]".
            cmd.CommandText = ("[" 
                        + (this.SchemaStoredProcedure + "proc_psstInsert]"));
            // CreateParameters fills the collection. It has to come before the lookup below,
            // because SqlParameterCollection's name indexer throws IndexOutOfRangeException when
            // no parameter has that name.
            CreateParameters(cmd);
            SqlParameter p;
            // The lookup uses Parameters.Id.ParameterName, so it finds the parameter that
            // CreateParameters just added, whatever name that parameter carries.
            p = cmd.Parameters[Parameters.Id.ParameterName];
            // With Output direction, the procedure can pass an Id value back through this
            // parameter once the command has run.
            p.Direction = ParameterDirection.Output;
            // No Connection or Transaction is set here, so one must be assigned before the command
            // is run.
            return cmd;
        }
        
        /// <summary>
        /// Builds the update call. It uses the same procedure-name scheme and the same parameter
        /// set as insert.
        /// </summary>
        protected override IDbCommand GetUpdateCommand() {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = ("[" 
                        + (this.SchemaStoredProcedure + "proc_psstUpdate]"));
            // Unlike the insert command, this leaves the Id parameter's direction as
            // CreateParameters set it.
            CreateParameters(cmd);
            return cmd;
        }
        
        /// <summary>
        /// Builds the delete call, which takes only the Id parameter; CreateParameters is not
        /// called here.
        /// </summary>
        protected override IDbCommand GetDeleteCommand() {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = ("[" 
                        + (this.SchemaStoredProcedure + "proc_psstDelete]"));
            SqlParameter p;
            // Parameters.Id is added to the collection directly, and the returned reference is
            // used to set its source mapping.
            p = cmd.Parameters.Add(Parameters.Id);
            // SourceColumn ties the parameter to the Id column, so when a data adapter runs the
            // command, the value is read from the row.
            p.SourceColumn = ColumnNames.Id;
            // DataRowVersion.Current picks the row's current Id value rather than its original
            // one.
            p.SourceVersion = DataRowVersion.Current;
            return cmd;
        }
    }
}
