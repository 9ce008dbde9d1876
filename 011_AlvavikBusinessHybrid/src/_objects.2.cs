/*
 * Gives the 'objects' entity a string view of its columns. Each s_ property reads its column
 * through IsColumnNull and a per-type Get…AsString converter. It writes through the matching
 * Set…AsString converter and stores the result in the typed property of the same name. A database
 * null and the empty string map onto each other in both directions: a null column reads as "", and
 * assigning "" calls SetColumnNull instead of converting. The converter follows the column type:
 * DateTime for fnd_dte, app_date, add_dte and change_dte, decimal for cur_value, user6 and user7,
 * and string for every other column here.
 */
using System;
using System.Data.SqlClient;
using SystemFramework = Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Encapsulates the 'objects' table
    /// </summary>

    public abstract partial class _objects : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
    {
        /// <summary>
        /// s_Categ_13 exposes the categ_13 column as text. The literal "categ_13" appears in all
        /// four calls in this property and must match the table's column name exactly, so renaming
        /// the column means editing each occurrence.
        /// </summary>
        public virtual System.String s_Categ_13
        {
            get
            {
                // A null categ_13 returns string.Empty rather than null, so callers get a usable
                // string without a null check. The IsColumnNull test runs first, so the converter
                // is reached only for a non-null value.
                return IsColumnNull("categ_13") ? string.Empty : (System.String)GetstringAsString("categ_13");
            }
            set
            {
                // Only the exact empty string clears the column. A value such as " " is not equal
                // to string.Empty and goes through SetstringAsString like any other text.
                if (string.Empty == value) SetColumnNull("categ_13");
                else
                Categ_13 = SetstringAsString("categ_13", value);
            }
        }
        /// <summary>
        /// s_Categ_14 follows the same null/empty mapping for categ_14. Reading a null column gives
        /// "", and writing that "" back makes it null again, so a null column stays null after a
        /// read-and-write round trip.
        /// </summary>
        public virtual System.String s_Categ_14
        {
            get
            {
                return IsColumnNull("categ_14") ? string.Empty : (System.String)GetstringAsString("categ_14");
            }
            set
            {
                // A stored empty text and a null both read as "". Writing back what was read
                // therefore turns a non-null empty categ_14 value into null.
                if (string.Empty == value) SetColumnNull("categ_14");
                else
                Categ_14 = SetstringAsString("categ_14", value);
            }
        }
        /// <summary>
        /// s_Categ_15 converts between the text form and the typed Categ_15 property through the
        /// string converters.
        /// </summary>
        public virtual System.String s_Categ_15
        {
            get
            {
                return IsColumnNull("categ_15") ? string.Empty : (System.String)GetstringAsString("categ_15");
            }
            set
            {
                // The else branch assigns the converter's result to Categ_15, so the typed
                // property holds the new value. This wrapper keeps no copy of its own.
                if (string.Empty == value) SetColumnNull("categ_15");
                else
                Categ_15 = SetstringAsString("categ_15", value);
            }
        }
        /// <summary>
        /// s_Categ_16 reads and writes categ_16 as text, with null shown as "".
        /// </summary>
        public virtual System.String s_Categ_16
        {
            get
            {
                return IsColumnNull("categ_16") ? string.Empty : (System.String)GetstringAsString("categ_16");
            }
            set
            {
                // A null assignment does not equal string.Empty, so it is not treated as a clear.
                // It is passed on to SetstringAsString like any other value.
                if (string.Empty == value) SetColumnNull("categ_16");
                else
                Categ_16 = SetstringAsString("categ_16", value);
            }
        }
        /// <summary>
        /// s_Categ_17 maps the categ_17 column to text, with the same "" for null rule as the other
        /// category columns.
        /// </summary>
        public virtual System.String s_Categ_17
        {
            get
            {
                return IsColumnNull("categ_17") ? string.Empty : (System.String)GetstringAsString("categ_17");
            }
            set
            {
                // Assigning "" calls SetColumnNull("categ_17") and skips SetstringAsString and the
                // Categ_17 assignment entirely.
                if (string.Empty == value) SetColumnNull("categ_17");
                else
                Categ_17 = SetstringAsString("categ_17", value);
            }
        }
        /// <summary>
        /// s_Categ_18 gives text access to categ_18; a null column is reported as "".
        /// </summary>
        public virtual System.String s_Categ_18
        {
            get
            {
                return IsColumnNull("categ_18") ? string.Empty : (System.String)GetstringAsString("categ_18");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("categ_18");
                else
                Categ_18 = SetstringAsString("categ_18", value);
            }
        }
        /// <summary>
        /// s_Categ_19 gives text access to categ_19. Clearing it requires the exact empty string.
        /// </summary>
        public virtual System.String s_Categ_19
        {
            get
            {
                return IsColumnNull("categ_19") ? string.Empty : (System.String)GetstringAsString("categ_19");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("categ_19");
                else
                Categ_19 = SetstringAsString("categ_19", value);
            }
        }
        /// <summary>
        /// s_Categ_20 is the last of the categ_13 to categ_20 run in this class. categ_21 and
        /// categ_22 follow further down with identical handling.
        /// </summary>
        public virtual System.String s_Categ_20
        {
            get
            {
                return IsColumnNull("categ_20") ? string.Empty : (System.String)GetstringAsString("categ_20");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("categ_20");
                else
                Categ_20 = SetstringAsString("categ_20", value);
            }
        }
        /// <summary>
        /// s_Style reads and writes the style column as text through the string converters.
        /// </summary>
        public virtual System.String s_Style
        {
            get
            {
                return IsColumnNull("style") ? string.Empty : (System.String)GetstringAsString("style");
            }
            set
            {
                // Setting s_Style to "" nulls the style column; for example, s_Style = "Gothic"
                // passes "Gothic" to SetstringAsString and assigns the result to Style.
                if (string.Empty == value) SetColumnNull("style");
                else
                Style = SetstringAsString("style", value);
            }
        }
        /// <summary>
        /// s_Color exposes the color column as text, with null shown as "".
        /// </summary>
        public virtual System.String s_Color
        {
            get
            {
                return IsColumnNull("color") ? string.Empty : (System.String)GetstringAsString("color");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("color");
                else
                Color = SetstringAsString("color", value);
            }
        }
        /// <summary>
        /// s_Weight uses the string converters, so the weight column is handled as text here, not
        /// as a number.
        /// </summary>
        public virtual System.String s_Weight
        {
            get
            {
                return IsColumnNull("weight") ? string.Empty : (System.String)GetstringAsString("weight");
            }
            set
            {
                // Because weight goes through SetstringAsString rather than a numeric converter,
                // text such as "3 kg" reaches the converter unchanged.
                if (string.Empty == value) SetColumnNull("weight");
                else
                Weight = SetstringAsString("weight", value);
            }
        }
        /// <summary>
        /// s_Size exposes the size column as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Size
        {
            get
            {
                return IsColumnNull("size") ? string.Empty : (System.String)GetstringAsString("size");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("size");
                else
                Size = SetstringAsString("size", value);
            }
        }
        /// <summary>
        /// s_Origin exposes the origin column as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Origin
        {
            get
            {
                return IsColumnNull("origin") ? string.Empty : (System.String)GetstringAsString("origin");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("origin");
                else
                Origin = SetstringAsString("origin", value);
            }
        }
        /// <summary>
        /// s_Each_flg maps each_flg through the string converters, so its stored flag value is read
        /// and written as plain text.
        /// </summary>
        public virtual System.String s_Each_flg
        {
            get
            {
                return IsColumnNull("each_flg") ? string.Empty : (System.String)GetstringAsString("each_flg");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("each_flg");
                else
                Each_flg = SetstringAsString("each_flg", value);
            }
        }
        /// <summary>
        /// s_Manu_yyyy uses the string converters, not the DateTime ones, so manu_yyyy is handled
        /// as text rather than as a date.
        /// </summary>
        public virtual System.String s_Manu_yyyy
        {
            get
            {
                return IsColumnNull("manu_yyyy") ? string.Empty : (System.String)GetstringAsString("manu_yyyy");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("manu_yyyy");
                else
                Manu_yyyy = SetstringAsString("manu_yyyy", value);
            }
        }
        /// <summary>
        /// Unlike the text columns around it, fnd_dte is read with GetDateTimeAsString and written
        /// with SetDateTimeAsString. Its value passes between text and the DateTime-typed Fnd_dte
        /// property.
        /// </summary>
        public virtual System.String s_Fnd_dte
        {
            get
            {
                // For a non-null fnd_dte, the displayed text comes from GetDateTimeAsString. A
                // null date gives "", never a formatted default date.
                return IsColumnNull("fnd_dte") ? string.Empty : (System.String)GetDateTimeAsString("fnd_dte");
            }
            set
            {
                // Setting s_Fnd_dte to "" nulls the column without calling the DateTime converter.
                // Any other text, including a space, is handed to SetDateTimeAsString, and its
                // result is assigned to Fnd_dte.
                if (string.Empty == value) SetColumnNull("fnd_dte");
                else
                Fnd_dte = SetDateTimeAsString("fnd_dte", value);
            }
        }
        /// <summary>
        /// s_Tpq reads and writes the tpq column as text; "" stands for null in both directions.
        /// </summary>
        public virtual System.String s_Tpq
        {
            get
            {
                return IsColumnNull("tpq") ? string.Empty : (System.String)GetstringAsString("tpq");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("tpq");
                else
                Tpq = SetstringAsString("tpq", value);
            }
        }
        /// <summary>
        /// s_Store_loc exposes store_loc as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Store_loc
        {
            get
            {
                return IsColumnNull("store_loc") ? string.Empty : (System.String)GetstringAsString("store_loc");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("store_loc");
                else
                Store_loc = SetstringAsString("store_loc", value);
            }
        }
        /// <summary>
        /// s_Location exposes the location column as text through the string converters.
        /// </summary>
        public virtual System.String s_Location
        {
            get
            {
                return IsColumnNull("location") ? string.Empty : (System.String)GetstringAsString("location");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("location");
                else
                Location = SetstringAsString("location", value);
            }
        }
        /// <summary>
        /// s_Slide_loc exposes slide_loc as text; assigning "" nulls it.
        /// </summary>
        public virtual System.String s_Slide_loc
        {
            get
            {
                return IsColumnNull("slide_loc") ? string.Empty : (System.String)GetstringAsString("slide_loc");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("slide_loc");
                else
                Slide_loc = SetstringAsString("slide_loc", value);
            }
        }
        /// <summary>
        /// s_Pic_loc exposes pic_loc as text; assigning "" nulls it.
        /// </summary>
        public virtual System.String s_Pic_loc
        {
            get
            {
                return IsColumnNull("pic_loc") ? string.Empty : (System.String)GetstringAsString("pic_loc");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("pic_loc");
                else
                Pic_loc = SetstringAsString("pic_loc", value);
            }
        }
        /// <summary>
        /// s_File_name exposes file_name as text, with null reported as "".
        /// </summary>
        public virtual System.String s_File_name
        {
            get
            {
                return IsColumnNull("file_name") ? string.Empty : (System.String)GetstringAsString("file_name");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("file_name");
                else
                File_name = SetstringAsString("file_name", value);
            }
        }
        /// <summary>
        /// s_Intr_mem exposes intr_mem as text through the string converters.
        /// </summary>
        public virtual System.String s_Intr_mem
        {
            get
            {
                return IsColumnNull("intr_mem") ? string.Empty : (System.String)GetstringAsString("intr_mem");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("intr_mem");
                else
                Intr_mem = SetstringAsString("intr_mem", value);
            }
        }
        /// <summary>
        /// s_Conser_sta exposes conser_sta as text, with the usual "" for null mapping.
        /// </summary>
        public virtual System.String s_Conser_sta
        {
            get
            {
                return IsColumnNull("conser_sta") ? string.Empty : (System.String)GetstringAsString("conser_sta");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("conser_sta");
                else
                Conser_sta = SetstringAsString("conser_sta", value);
            }
        }
        /// <summary>
        /// s_Photo_clr exposes photo_clr as text; an empty assignment nulls it.
        /// </summary>
        public virtual System.String s_Photo_clr
        {
            get
            {
                return IsColumnNull("photo_clr") ? string.Empty : (System.String)GetstringAsString("photo_clr");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("photo_clr");
                else
                Photo_clr = SetstringAsString("photo_clr", value);
            }
        }
        /// <summary>
        /// s_Photo_bw exposes photo_bw as text; an empty assignment nulls it.
        /// </summary>
        public virtual System.String s_Photo_bw
        {
            get
            {
                return IsColumnNull("photo_bw") ? string.Empty : (System.String)GetstringAsString("photo_bw");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("photo_bw");
                else
                Photo_bw = SetstringAsString("photo_bw", value);
            }
        }
        /// <summary>
        /// s_Study_col exposes study_col as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Study_col
        {
            get
            {
                return IsColumnNull("study_col") ? string.Empty : (System.String)GetstringAsString("study_col");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("study_col");
                else
                Study_col = SetstringAsString("study_col", value);
            }
        }
        /// <summary>
        /// depos_dte is named like a date but goes through the string converters, not the DateTime
        /// ones used for fnd_dte. Whatever SetstringAsString returns is assigned to Depos_dte.
        /// </summary>
        public virtual System.String s_Depos_dte
        {
            get
            {
                // Because GetstringAsString is used here, depos_dte text is returned as it comes
                // from the string converter, without DateTime formatting.
                return IsColumnNull("depos_dte") ? string.Empty : (System.String)GetstringAsString("depos_dte");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("depos_dte");
                else
                Depos_dte = SetstringAsString("depos_dte", value);
            }
        }
        /// <summary>
        /// manuf_dte also uses the string converters, so unlike app_date or add_dte its text is not
        /// parsed as a DateTime on the way in.
        /// </summary>
        public virtual System.String s_Manuf_dte
        {
            get
            {
                return IsColumnNull("manuf_dte") ? string.Empty : (System.String)GetstringAsString("manuf_dte");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("manuf_dte");
                else
                Manuf_dte = SetstringAsString("manuf_dte", value);
            }
        }
        /// <summary>
        /// s_Loan_to exposes loan_to as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Loan_to
        {
            get
            {
                return IsColumnNull("loan_to") ? string.Empty : (System.String)GetstringAsString("loan_to");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("loan_to");
                else
                Loan_to = SetstringAsString("loan_to", value);
            }
        }
        /// <summary>
        /// s_Loan_fr exposes loan_fr as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Loan_fr
        {
            get
            {
                return IsColumnNull("loan_fr") ? string.Empty : (System.String)GetstringAsString("loan_fr");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("loan_fr");
                else
                Loan_fr = SetstringAsString("loan_fr", value);
            }
        }
        /// <summary>
        /// s_Exhibt_id uses the string converters, so the exhibt_id value is handled as text here.
        /// </summary>
        public virtual System.String s_Exhibt_id
        {
            get
            {
                return IsColumnNull("exhibt_id") ? string.Empty : (System.String)GetstringAsString("exhibt_id");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("exhibt_id");
                else
                Exhibt_id = SetstringAsString("exhibt_id", value);
            }
        }
        /// <summary>
        /// s_Cur_value is one of three decimal columns in this class, with user6 and user7. Reads
        /// use GetdecimalAsString and writes use SetdecimalAsString.
        /// </summary>
        public virtual System.String s_Cur_value
        {
            get
            {
                // A null cur_value reads as "", not "0". Callers can therefore tell a missing
                // value from a zero amount.
                return IsColumnNull("cur_value") ? string.Empty : (System.String)GetdecimalAsString("cur_value");
            }
            set
            {
                // s_Cur_value = "12.50" calls SetdecimalAsString("cur_value", "12.50") and assigns
                // its result to Cur_value, while s_Cur_value = "" nulls the column. What happens
                // to non-numeric text is up to the converter.
                if (string.Empty == value) SetColumnNull("cur_value");
                else
                Cur_value = SetdecimalAsString("cur_value", value);
            }
        }
        /// <summary>
        /// s_App_date converts app_date between text and DateTime with the DateTime converters.
        /// </summary>
        public virtual System.String s_App_date
        {
            get
            {
                return IsColumnNull("app_date") ? string.Empty : (System.String)GetDateTimeAsString("app_date");
            }
            set
            {
                // An empty assignment nulls app_date before any date conversion is attempted, so
                // "" is the way to clear the date.
                if (string.Empty == value) SetColumnNull("app_date");
                else
                App_date = SetDateTimeAsString("app_date", value);
            }
        }
        /// <summary>
        /// s_Add_by exposes add_by as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Add_by
        {
            get
            {
                return IsColumnNull("add_by") ? string.Empty : (System.String)GetstringAsString("add_by");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("add_by");
                else
                Add_by = SetstringAsString("add_by", value);
            }
        }
        /// <summary>
        /// s_Add_dte converts add_dte through GetDateTimeAsString and SetDateTimeAsString, like the
        /// other DateTime columns.
        /// </summary>
        public virtual System.String s_Add_dte
        {
            get
            {
                return IsColumnNull("add_dte") ? string.Empty : (System.String)GetDateTimeAsString("add_dte");
            }
            set
            {
                // Assigning "" nulls add_dte. Other text goes to SetDateTimeAsString and its
                // result to Add_dte.
                if (string.Empty == value) SetColumnNull("add_dte");
                else
                Add_dte = SetDateTimeAsString("add_dte", value);
            }
        }
        /// <summary>
        /// s_Change_by exposes change_by as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Change_by
        {
            get
            {
                return IsColumnNull("change_by") ? string.Empty : (System.String)GetstringAsString("change_by");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("change_by");
                else
                Change_by = SetstringAsString("change_by", value);
            }
        }
        /// <summary>
        /// s_Change_dte is the fourth DateTime-backed column, after fnd_dte, app_date and add_dte,
        /// and uses the same converters.
        /// </summary>
        public virtual System.String s_Change_dte
        {
            get
            {
                return IsColumnNull("change_dte") ? string.Empty : (System.String)GetDateTimeAsString("change_dte");
            }
            set
            {
                // Clearing s_Change_dte with "" nulls change_dte; any other value is converted by
                // SetDateTimeAsString and assigned to Change_dte.
                if (string.Empty == value) SetColumnNull("change_dte");
                else
                Change_dte = SetDateTimeAsString("change_dte", value);
            }
        }
        /// <summary>
        /// s_Access_nbr uses the string converters, so access_nbr is handled as text even though it
        /// is named like a number.
        /// </summary>
        public virtual System.String s_Access_nbr
        {
            get
            {
                return IsColumnNull("access_nbr") ? string.Empty : (System.String)GetstringAsString("access_nbr");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("access_nbr");
                else
                Access_nbr = SetstringAsString("access_nbr", value);
            }
        }
        /// <summary>
        /// s_Aq_source exposes aq_source as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Aq_source
        {
            get
            {
                return IsColumnNull("aq_source") ? string.Empty : (System.String)GetstringAsString("aq_source");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("aq_source");
                else
                Aq_source = SetstringAsString("aq_source", value);
            }
        }
        /// <summary>
        /// s_St_siteno exposes st_siteno through the string converters.
        /// </summary>
        public virtual System.String s_St_siteno
        {
            get
            {
                return IsColumnNull("st_siteno") ? string.Empty : (System.String)GetstringAsString("st_siteno");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("st_siteno");
                else
                St_siteno = SetstringAsString("st_siteno", value);
            }
        }
        /// <summary>
        /// s_Csi_num exposes csi_num through the string converters, as text.
        /// </summary>
        public virtual System.String s_Csi_num
        {
            get
            {
                return IsColumnNull("csi_num") ? string.Empty : (System.String)GetstringAsString("csi_num");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("csi_num");
                else
                Csi_num = SetstringAsString("csi_num", value);
            }
        }
        /// <summary>
        /// s_Unit exposes unit as text; assigning "" nulls it.
        /// </summary>
        public virtual System.String s_Unit
        {
            get
            {
                return IsColumnNull("unit") ? string.Empty : (System.String)GetstringAsString("unit");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("unit");
                else
                Unit = SetstringAsString("unit", value);
            }
        }
        /// <summary>
        /// s_Conser_cyc exposes conser_cyc as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Conser_cyc
        {
            get
            {
                return IsColumnNull("conser_cyc") ? string.Empty : (System.String)GetstringAsString("conser_cyc");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("conser_cyc");
                else
                Conser_cyc = SetstringAsString("conser_cyc", value);
            }
        }
        /// <summary>
        /// s_Region exposes region as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Region
        {
            get
            {
                return IsColumnNull("region") ? string.Empty : (System.String)GetstringAsString("region");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("region");
                else
                Region = SetstringAsString("region", value);
            }
        }
        /// <summary>
        /// s_Park_nbr handles park_nbr as text through the string converters.
        /// </summary>
        public virtual System.String s_Park_nbr
        {
            get
            {
                return IsColumnNull("park_nbr") ? string.Empty : (System.String)GetstringAsString("park_nbr");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("park_nbr");
                else
                Park_nbr = SetstringAsString("park_nbr", value);
            }
        }
        /// <summary>
        /// s_Photo_nbr handles photo_nbr as text through the string converters.
        /// </summary>
        public virtual System.String s_Photo_nbr
        {
            get
            {
                return IsColumnNull("photo_nbr") ? string.Empty : (System.String)GetstringAsString("photo_nbr");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("photo_nbr");
                else
                Photo_nbr = SetstringAsString("photo_nbr", value);
            }
        }
        /// <summary>
        /// s_Site_name exposes site_name as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Site_name
        {
            get
            {
                return IsColumnNull("site_name") ? string.Empty : (System.String)GetstringAsString("site_name");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("site_name");
                else
                Site_name = SetstringAsString("site_name", value);
            }
        }
        /// <summary>
        /// s_User1 exposes user1 as text. user1 to user5 and user8 to user10 use the string
        /// converters, while user6 and user7 use the decimal ones.
        /// </summary>
        public virtual System.String s_User1
        {
            get
            {
                return IsColumnNull("user1") ? string.Empty : (System.String)GetstringAsString("user1");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("user1");
                else
                User1 = SetstringAsString("user1", value);
            }
        }
        /// <summary>
        /// s_User2 exposes user2 as text with the "" for null rule.
        /// </summary>
        public virtual System.String s_User2
        {
            get
            {
                return IsColumnNull("user2") ? string.Empty : (System.String)GetstringAsString("user2");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("user2");
                else
                User2 = SetstringAsString("user2", value);
            }
        }
        /// <summary>
        /// s_User3 exposes user3 as text with the "" for null rule.
        /// </summary>
        public virtual System.String s_User3
        {
            get
            {
                return IsColumnNull("user3") ? string.Empty : (System.String)GetstringAsString("user3");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("user3");
                else
                User3 = SetstringAsString("user3", value);
            }
        }
        /// <summary>
        /// s_User4 exposes user4 as text with the "" for null rule.
        /// </summary>
        public virtual System.String s_User4
        {
            get
            {
                return IsColumnNull("user4") ? string.Empty : (System.String)GetstringAsString("user4");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("user4");
                else
                User4 = SetstringAsString("user4", value);
            }
        }
        /// <summary>
        /// s_User5 exposes user5 as text with the "" for null rule.
        /// </summary>
        public virtual System.String s_User5
        {
            get
            {
                return IsColumnNull("user5") ? string.Empty : (System.String)GetstringAsString("user5");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("user5");
                else
                User5 = SetstringAsString("user5", value);
            }
        }
        /// <summary>
        /// Unlike its neighbours, user6 goes through GetdecimalAsString and SetdecimalAsString, so
        /// s_User6 passes its text to and from the decimal-typed User6 property.
        /// </summary>
        public virtual System.String s_User6
        {
            get
            {
                return IsColumnNull("user6") ? string.Empty : (System.String)GetdecimalAsString("user6");
            }
            set
            {
                // An empty assignment nulls user6 without calling the decimal converter. Other
                // text is converted and assigned to User6.
                if (string.Empty == value) SetColumnNull("user6");
                else
                User6 = SetdecimalAsString("user6", value);
            }
        }
        /// <summary>
        /// user7 is the second decimal user column; s_User7 converts through the decimal converters
        /// like s_User6.
        /// </summary>
        public virtual System.String s_User7
        {
            get
            {
                return IsColumnNull("user7") ? string.Empty : (System.String)GetdecimalAsString("user7");
            }
            set
            {
                // s_User7 = "" nulls user7, and a null user7 later reads back as "" rather than a
                // numeric zero.
                if (string.Empty == value) SetColumnNull("user7");
                else
                User7 = SetdecimalAsString("user7", value);
            }
        }
        /// <summary>
        /// s_User8 returns to the string converters for user8.
        /// </summary>
        public virtual System.String s_User8
        {
            get
            {
                return IsColumnNull("user8") ? string.Empty : (System.String)GetstringAsString("user8");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("user8");
                else
                User8 = SetstringAsString("user8", value);
            }
        }
        /// <summary>
        /// s_User9 exposes user9 as text with the "" for null rule.
        /// </summary>
        public virtual System.String s_User9
        {
            get
            {
                return IsColumnNull("user9") ? string.Empty : (System.String)GetstringAsString("user9");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("user9");
                else
                User9 = SetstringAsString("user9", value);
            }
        }
        /// <summary>
        /// s_User10 exposes user10 as text with the "" for null rule.
        /// </summary>
        public virtual System.String s_User10
        {
            get
            {
                return IsColumnNull("user10") ? string.Empty : (System.String)GetstringAsString("user10");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("user10");
                else
                User10 = SetstringAsString("user10", value);
            }
        }
        /// <summary>
        /// s_Sortable1 uses the capitalised column name "Sortable1", unlike the lowercase names
        /// above. The literal must match the column's name as the base class looks it up.
        /// </summary>
        public virtual System.String s_Sortable1
        {
            get
            {
                return IsColumnNull("Sortable1") ? string.Empty : (System.String)GetstringAsString("Sortable1");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable1");
                else
                Sortable1 = SetstringAsString("Sortable1", value);
            }
        }
        /// <summary>
        /// s_Sortable2 exposes Sortable2 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable2
        {
            get
            {
                return IsColumnNull("Sortable2") ? string.Empty : (System.String)GetstringAsString("Sortable2");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable2");
                else
                Sortable2 = SetstringAsString("Sortable2", value);
            }
        }
        /// <summary>
        /// s_Sortable3 exposes Sortable3 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable3
        {
            get
            {
                return IsColumnNull("Sortable3") ? string.Empty : (System.String)GetstringAsString("Sortable3");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable3");
                else
                Sortable3 = SetstringAsString("Sortable3", value);
            }
        }
        /// <summary>
        /// s_Sortable4 exposes Sortable4 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable4
        {
            get
            {
                return IsColumnNull("Sortable4") ? string.Empty : (System.String)GetstringAsString("Sortable4");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable4");
                else
                Sortable4 = SetstringAsString("Sortable4", value);
            }
        }
        /// <summary>
        /// s_Sortable5 exposes Sortable5 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable5
        {
            get
            {
                return IsColumnNull("Sortable5") ? string.Empty : (System.String)GetstringAsString("Sortable5");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable5");
                else
                Sortable5 = SetstringAsString("Sortable5", value);
            }
        }
        /// <summary>
        /// s_Sortable6 exposes Sortable6 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable6
        {
            get
            {
                return IsColumnNull("Sortable6") ? string.Empty : (System.String)GetstringAsString("Sortable6");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable6");
                else
                Sortable6 = SetstringAsString("Sortable6", value);
            }
        }
        /// <summary>
        /// s_Sortable7 exposes Sortable7 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable7
        {
            get
            {
                return IsColumnNull("Sortable7") ? string.Empty : (System.String)GetstringAsString("Sortable7");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable7");
                else
                Sortable7 = SetstringAsString("Sortable7", value);
            }
        }
        /// <summary>
        /// s_Sortable8 exposes Sortable8 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable8
        {
            get
            {
                return IsColumnNull("Sortable8") ? string.Empty : (System.String)GetstringAsString("Sortable8");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable8");
                else
                Sortable8 = SetstringAsString("Sortable8", value);
            }
        }
        /// <summary>
        /// s_Sortable9 exposes Sortable9 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable9
        {
            get
            {
                return IsColumnNull("Sortable9") ? string.Empty : (System.String)GetstringAsString("Sortable9");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable9");
                else
                Sortable9 = SetstringAsString("Sortable9", value);
            }
        }
        /// <summary>
        /// s_Sortable10 exposes Sortable10 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable10
        {
            get
            {
                return IsColumnNull("Sortable10") ? string.Empty : (System.String)GetstringAsString("Sortable10");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable10");
                else
                Sortable10 = SetstringAsString("Sortable10", value);
            }
        }
        /// <summary>
        /// s_Sortable11 exposes Sortable11 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable11
        {
            get
            {
                return IsColumnNull("Sortable11") ? string.Empty : (System.String)GetstringAsString("Sortable11");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable11");
                else
                Sortable11 = SetstringAsString("Sortable11", value);
            }
        }
        /// <summary>
        /// s_Sortable12 exposes Sortable12 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable12
        {
            get
            {
                return IsColumnNull("Sortable12") ? string.Empty : (System.String)GetstringAsString("Sortable12");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable12");
                else
                Sortable12 = SetstringAsString("Sortable12", value);
            }
        }
        /// <summary>
        /// s_Sortable13 exposes Sortable13 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable13
        {
            get
            {
                return IsColumnNull("Sortable13") ? string.Empty : (System.String)GetstringAsString("Sortable13");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable13");
                else
                Sortable13 = SetstringAsString("Sortable13", value);
            }
        }
        /// <summary>
        /// s_Sortable14 exposes Sortable14 as text through the string converters.
        /// </summary>
        public virtual System.String s_Sortable14
        {
            get
            {
                return IsColumnNull("Sortable14") ? string.Empty : (System.String)GetstringAsString("Sortable14");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable14");
                else
                Sortable14 = SetstringAsString("Sortable14", value);
            }
        }
        /// <summary>
        /// s_Sortable15 is the last of the fifteen Sortable columns and handles Sortable15 the same
        /// way.
        /// </summary>
        public virtual System.String s_Sortable15
        {
            get
            {
                return IsColumnNull("Sortable15") ? string.Empty : (System.String)GetstringAsString("Sortable15");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Sortable15");
                else
                Sortable15 = SetstringAsString("Sortable15", value);
            }
        }
        /// <summary>
        /// s_RecStatus reads and writes RecStatus as text. Assigning "" nulls the column rather
        /// than storing an empty status.
        /// </summary>
        public virtual System.String s_RecStatus
        {
            get
            {
                return IsColumnNull("RecStatus") ? string.Empty : (System.String)GetstringAsString("RecStatus");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("RecStatus");
                else
                RecStatus = SetstringAsString("RecStatus", value);
            }
        }
        /// <summary>
        /// s_Credit_Line exposes Credit_Line as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Credit_Line
        {
            get
            {
                return IsColumnNull("Credit_Line") ? string.Empty : (System.String)GetstringAsString("Credit_Line");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Credit_Line");
                else
                Credit_Line = SetstringAsString("Credit_Line", value);
            }
        }
        /// <summary>
        /// s_Artist_Dates uses the string converters, so Artist_Dates is free text here, not a
        /// DateTime.
        /// </summary>
        public virtual System.String s_Artist_Dates
        {
            get
            {
                return IsColumnNull("Artist_Dates") ? string.Empty : (System.String)GetstringAsString("Artist_Dates");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Artist_Dates");
                else
                Artist_Dates = SetstringAsString("Artist_Dates", value);
            }
        }
        /// <summary>
        /// s_Artist_Nationality exposes Artist_Nationality as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Artist_Nationality
        {
            get
            {
                return IsColumnNull("Artist_Nationality") ? string.Empty : (System.String)GetstringAsString("Artist_Nationality");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Artist_Nationality");
                else
                Artist_Nationality = SetstringAsString("Artist_Nationality", value);
            }
        }
        /// <summary>
        /// s_Conser_Rank handles Conser_Rank as text, not as a number, through the string
        /// converters.
        /// </summary>
        public virtual System.String s_Conser_Rank
        {
            get
            {
                return IsColumnNull("Conser_Rank") ? string.Empty : (System.String)GetstringAsString("Conser_Rank");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Conser_Rank");
                else
                Conser_Rank = SetstringAsString("Conser_Rank", value);
            }
        }
        /// <summary>
        /// s_Other_Nbrs exposes Other_Nbrs as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Other_Nbrs
        {
            get
            {
                return IsColumnNull("Other_Nbrs") ? string.Empty : (System.String)GetstringAsString("Other_Nbrs");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Other_Nbrs");
                else
                Other_Nbrs = SetstringAsString("Other_Nbrs", value);
            }
        }
        /// <summary>
        /// s_Handling exposes Handling as text; assigning "" nulls it.
        /// </summary>
        public virtual System.String s_Handling
        {
            get
            {
                return IsColumnNull("Handling") ? string.Empty : (System.String)GetstringAsString("Handling");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Handling");
                else
                Handling = SetstringAsString("Handling", value);
            }
        }
        /// <summary>
        /// s_Categ_21 continues the lowercase categ_ series with the same string handling as
        /// categ_13 to categ_20.
        /// </summary>
        public virtual System.String s_Categ_21
        {
            get
            {
                return IsColumnNull("categ_21") ? string.Empty : (System.String)GetstringAsString("categ_21");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("categ_21");
                else
                Categ_21 = SetstringAsString("categ_21", value);
            }
        }
        /// <summary>
        /// s_Categ_22 exposes categ_22 as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Categ_22
        {
            get
            {
                return IsColumnNull("categ_22") ? string.Empty : (System.String)GetstringAsString("categ_22");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("categ_22");
                else
                Categ_22 = SetstringAsString("categ_22", value);
            }
        }
        /// <summary>
        /// s_RFIstatus exposes RFIstatus as text; an empty assignment nulls it.
        /// </summary>
        public virtual System.String s_RFIstatus
        {
            get
            {
                return IsColumnNull("RFIstatus") ? string.Empty : (System.String)GetstringAsString("RFIstatus");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("RFIstatus");
                else
                RFIstatus = SetstringAsString("RFIstatus", value);
            }
        }
        /// <summary>
        /// s_Assoc_id handles Assoc_id through the string converters, so the id is read and written
        /// as text.
        /// </summary>
        public virtual System.String s_Assoc_id
        {
            get
            {
                return IsColumnNull("Assoc_id") ? string.Empty : (System.String)GetstringAsString("Assoc_id");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Assoc_id");
                else
                Assoc_id = SetstringAsString("Assoc_id", value);
            }
        }
        /// <summary>
        /// s_Nmcategory exposes Nmcategory as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Nmcategory
        {
            get
            {
                return IsColumnNull("Nmcategory") ? string.Empty : (System.String)GetstringAsString("Nmcategory");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Nmcategory");
                else
                Nmcategory = SetstringAsString("Nmcategory", value);
            }
        }
        /// <summary>
        /// s_Nmclass exposes Nmclass as text, with null reported as "".
        /// </summary>
        public virtual System.String s_Nmclass
        {
            get
            {
                return IsColumnNull("Nmclass") ? string.Empty : (System.String)GetstringAsString("Nmclass");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Nmclass");
                else
                Nmclass = SetstringAsString("Nmclass", value);
            }
        }
        /// <summary>
        /// s_Nmsubclass is the last wrapper in the class and follows the same rules: "" for a null
        /// Nmsubclass on read, and SetColumnNull for "" on write.
        /// </summary>
        public virtual System.String s_Nmsubclass
        {
            get
            {
                return IsColumnNull("Nmsubclass") ? string.Empty : (System.String)GetstringAsString("Nmsubclass");
            }
            set
            {
                if (string.Empty == value) SetColumnNull("Nmsubclass");
                else
                Nmsubclass = SetstringAsString("Nmsubclass", value);
            }
        }
    }
}
