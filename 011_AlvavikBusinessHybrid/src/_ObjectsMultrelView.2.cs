/*
 * Gives string-typed access to one row's columns, from the categ_9 group through pat_fld1, on top
 * of the dOOdads SqlClientEntity base that holds the row. Each property follows the same two-way
 * pattern. A read checks IsColumnNull first and returns String.Empty for a null column; otherwise
 * it asks a base helper matched to the column's type (string, decimal, DateTime or int) to render
 * the value as text. A write turns the exact empty string into a database null; any other value
 * goes through the matching SetXAsString helper, and the result is assigned to the typed property
 * of the same name. Because of this, a null column and an empty value look the same through these
 * properties.
 */
using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    public partial class _ObjectsMultrelView : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
    {
        /// <summary>
        /// String view of column categ_9. Writing "" clears the column to null, and reading it back
        /// then gives "". The column name appears three times in this property, in the null check,
        /// the read and the write, and all three literals must match for the read and write to hit
        /// the same column.
        /// </summary>
        public virtual System.String s_Categ_9
        {
            get
            {
                // The null check runs before the conversion helper, so the helper is only called
                // when the column holds a value. A null column gives String.Empty instead of
                // whatever the helper would produce.
                return base.IsColumnNull("categ_9") ? String.Empty : (System.String)base.GetstringAsString("categ_9");
            }

            set
            {
                // System.String equality compares contents, so only a zero-length string takes the
                // null branch. A null reference is not equal to String.Empty and falls through to
                // the else branch, as does a blank such as " ", which is not trimmed first.
                if (System.String.Empty == value)
                    base.SetColumnNull("categ_9");
                else
                    this.Categ_9 = base.SetstringAsString("categ_9", value);
            }
        }

        /// <summary>
        /// String view of categ_10. It follows the categ_9 pattern: an empty write stores null, and
        /// a null column reads as "".
        /// </summary>
        public virtual System.String s_Categ_10
        {
            get
            {
                return base.IsColumnNull("categ_10") ? String.Empty : (System.String)base.GetstringAsString("categ_10");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("categ_10");
                else
                    this.Categ_10 = base.SetstringAsString("categ_10", value);
            }
        }

        /// <summary>
        /// String view of categ_11. A null column and an explicitly empty value are
        /// indistinguishable here; callers that need to tell them apart must call
        /// IsColumnNull("categ_11") directly.
        /// </summary>
        public virtual System.String s_Categ_11
        {
            get
            {
                return base.IsColumnNull("categ_11") ? String.Empty : (System.String)base.GetstringAsString("categ_11");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("categ_11");
                else
                    this.Categ_11 = base.SetstringAsString("categ_11", value);
            }
        }

        /// <summary>
        /// String view of categ_12. Any non-empty text, including whitespace, is handed to
        /// SetstringAsString and then to the typed Categ_12 property.
        /// </summary>
        public virtual System.String s_Categ_12
        {
            get
            {
                return base.IsColumnNull("categ_12") ? String.Empty : (System.String)base.GetstringAsString("categ_12");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("categ_12");
                else
                    this.Categ_12 = base.SetstringAsString("categ_12", value);
            }
        }

        /// <summary>
        /// String view of categ_13. The read uses GetstringAsString because the column is handled
        /// as a string type. No numeric or date parsing happens in either direction.
        /// </summary>
        public virtual System.String s_Categ_13
        {
            get
            {
                return base.IsColumnNull("categ_13") ? String.Empty : (System.String)base.GetstringAsString("categ_13");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("categ_13");
                else
                    this.Categ_13 = base.SetstringAsString("categ_13", value);
            }
        }

        /// <summary>
        /// String view of categ_14. The getter's ternary picks String.Empty for null before any
        /// conversion, so reading this property does not go through the converter for a null
        /// column.
        /// </summary>
        public virtual System.String s_Categ_14
        {
            get
            {
                return base.IsColumnNull("categ_14") ? String.Empty : (System.String)base.GetstringAsString("categ_14");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("categ_14");
                else
                    this.Categ_14 = base.SetstringAsString("categ_14", value);
            }
        }

        /// <summary>
        /// String view of categ_15. Assigning "" is how a caller clears this column through the
        /// string interface; there is no separate clear call in this property.
        /// </summary>
        public virtual System.String s_Categ_15
        {
            get
            {
                return base.IsColumnNull("categ_15") ? String.Empty : (System.String)base.GetstringAsString("categ_15");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("categ_15");
                else
                    this.Categ_15 = base.SetstringAsString("categ_15", value);
            }
        }

        /// <summary>
        /// String view of categ_16. The write order is convert first, then assign through Categ_16,
        /// so the typed property receives whatever SetstringAsString returned for the input.
        /// </summary>
        public virtual System.String s_Categ_16
        {
            get
            {
                return base.IsColumnNull("categ_16") ? String.Empty : (System.String)base.GetstringAsString("categ_16");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("categ_16");
                else
                    this.Categ_16 = base.SetstringAsString("categ_16", value);
            }
        }

        /// <summary>
        /// String view of categ_17. It is declared virtual like its neighbours, so a subclass may
        /// replace the null-to-empty mapping for this one column.
        /// </summary>
        public virtual System.String s_Categ_17
        {
            get
            {
                return base.IsColumnNull("categ_17") ? String.Empty : (System.String)base.GetstringAsString("categ_17");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("categ_17");
                else
                    this.Categ_17 = base.SetstringAsString("categ_17", value);
            }
        }

        /// <summary>
        /// String view of categ_18. Example: setting "A1" calls SetstringAsString("categ_18", "A1")
        /// and assigns the result to Categ_18; setting "" calls SetColumnNull instead.
        /// </summary>
        public virtual System.String s_Categ_18
        {
            get
            {
                return base.IsColumnNull("categ_18") ? String.Empty : (System.String)base.GetstringAsString("categ_18");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("categ_18");
                else
                    this.Categ_18 = base.SetstringAsString("categ_18", value);
            }
        }

        /// <summary>
        /// String view of categ_19. It uses the same column literal in the null test, the read and
        /// the write; renaming the column means changing all three.
        /// </summary>
        public virtual System.String s_Categ_19
        {
            get
            {
                return base.IsColumnNull("categ_19") ? String.Empty : (System.String)base.GetstringAsString("categ_19");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("categ_19");
                else
                    this.Categ_19 = base.SetstringAsString("categ_19", value);
            }
        }

        /// <summary>
        /// String view of categ_20, the last of the numbered categ columns in this part of the
        /// class. Its behaviour is identical to categ_9.
        /// </summary>
        public virtual System.String s_Categ_20
        {
            get
            {
                return base.IsColumnNull("categ_20") ? String.Empty : (System.String)base.GetstringAsString("categ_20");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("categ_20");
                else
                    this.Categ_20 = base.SetstringAsString("categ_20", value);
            }
        }

        /// <summary>
        /// String view of style. A null column reads as ""; writing "" stores null instead of an
        /// empty string.
        /// </summary>
        public virtual System.String s_Style
        {
            get
            {
                return base.IsColumnNull("style") ? String.Empty : (System.String)base.GetstringAsString("style");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("style");
                else
                    this.Style = base.SetstringAsString("style", value);
            }
        }

        /// <summary>
        /// String view of color. Text is passed through SetstringAsString unchanged by this setter;
        /// it does no case or whitespace handling.
        /// </summary>
        public virtual System.String s_Color
        {
            get
            {
                return base.IsColumnNull("color") ? String.Empty : (System.String)base.GetstringAsString("color");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("color");
                else
                    this.Color = base.SetstringAsString("color", value);
            }
        }

        /// <summary>
        /// String view of weight. The column is read with the string helper, not a numeric one, so
        /// a value such as "12 kg" is handled as plain text here.
        /// </summary>
        public virtual System.String s_Weight
        {
            get
            {
                return base.IsColumnNull("weight") ? String.Empty : (System.String)base.GetstringAsString("weight");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("weight");
                else
                    this.Weight = base.SetstringAsString("weight", value);
            }
        }

        /// <summary>
        /// String view of size, handled as a string column with the same null-to-empty rule on read
        /// and empty-to-null rule on write.
        /// </summary>
        public virtual System.String s_Size
        {
            get
            {
                return base.IsColumnNull("size") ? String.Empty : (System.String)base.GetstringAsString("size");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("size");
                else
                    this.Size = base.SetstringAsString("size", value);
            }
        }

        /// <summary>
        /// String view of origin. Reading never yields null from this getter's own branch for a
        /// null column; it yields String.Empty.
        /// </summary>
        public virtual System.String s_Origin
        {
            get
            {
                return base.IsColumnNull("origin") ? String.Empty : (System.String)base.GetstringAsString("origin");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("origin");
                else
                    this.Origin = base.SetstringAsString("origin", value);
            }
        }

        /// <summary>
        /// String view of each_flg. It goes through the string helpers, so whatever flag text is
        /// written is not checked or normalised by this property.
        /// </summary>
        public virtual System.String s_Each_flg
        {
            get
            {
                return base.IsColumnNull("each_flg") ? String.Empty : (System.String)base.GetstringAsString("each_flg");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("each_flg");
                else
                    this.Each_flg = base.SetstringAsString("each_flg", value);
            }
        }

        /// <summary>
        /// String view of manu_yyyy. Although the value looks like a year, the column uses the
        /// string helpers, so "1998" is stored as text and not parsed as a number or date.
        /// </summary>
        public virtual System.String s_Manu_yyyy
        {
            get
            {
                return base.IsColumnNull("manu_yyyy") ? String.Empty : (System.String)base.GetstringAsString("manu_yyyy");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("manu_yyyy");
                else
                    this.Manu_yyyy = base.SetstringAsString("manu_yyyy", value);
            }
        }

        /// <summary>
        /// String view of fnd_dte, which uses the DateTime helpers. A non-empty write is parsed by
        /// SetDateTimeAsString, and a read is formatted by GetDateTimeAsString, so the text format
        /// depends on those base helpers. The DateTime getter returns the helper's result without a
        /// cast.
        /// </summary>
        public virtual System.String s_Fnd_dte
        {
            get
            {
                return base.IsColumnNull("fnd_dte") ? String.Empty : base.GetDateTimeAsString("fnd_dte");
            }

            set
            {
                // Only "" clears this date. Any other text, including a blank, goes to the
                // DateTime parser in the base class.
                if (System.String.Empty == value)
                    base.SetColumnNull("fnd_dte");
                else
                    this.Fnd_dte = base.SetDateTimeAsString("fnd_dte", value);
            }
        }

        /// <summary>
        /// String view of tpq, a string column with the standard empty-to-null write and
        /// null-to-empty read.
        /// </summary>
        public virtual System.String s_Tpq
        {
            get
            {
                return base.IsColumnNull("tpq") ? String.Empty : (System.String)base.GetstringAsString("tpq");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("tpq");
                else
                    this.Tpq = base.SetstringAsString("tpq", value);
            }
        }

        /// <summary>
        /// String view of store_loc. Each write either nulls the column or converts the text; there
        /// is no third path.
        /// </summary>
        public virtual System.String s_Store_loc
        {
            get
            {
                return base.IsColumnNull("store_loc") ? String.Empty : (System.String)base.GetstringAsString("store_loc");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("store_loc");
                else
                    this.Store_loc = base.SetstringAsString("store_loc", value);
            }
        }

        /// <summary>
        /// String view of location. It follows the same pattern as store_loc, using only its own
        /// column name.
        /// </summary>
        public virtual System.String s_Location
        {
            get
            {
                return base.IsColumnNull("location") ? String.Empty : (System.String)base.GetstringAsString("location");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("location");
                else
                    this.Location = base.SetstringAsString("location", value);
            }
        }

        /// <summary>
        /// String view of slide_loc, read and written as plain text through the string helpers.
        /// </summary>
        public virtual System.String s_Slide_loc
        {
            get
            {
                return base.IsColumnNull("slide_loc") ? String.Empty : (System.String)base.GetstringAsString("slide_loc");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("slide_loc");
                else
                    this.Slide_loc = base.SetstringAsString("slide_loc", value);
            }
        }

        /// <summary>
        /// String view of pic_loc. Writing "" removes the stored value by setting the column to
        /// null.
        /// </summary>
        public virtual System.String s_Pic_loc
        {
            get
            {
                return base.IsColumnNull("pic_loc") ? String.Empty : (System.String)base.GetstringAsString("pic_loc");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("pic_loc");
                else
                    this.Pic_loc = base.SetstringAsString("pic_loc", value);
            }
        }

        /// <summary>
        /// String view of file_name. The text is stored as given by the conversion helper; this
        /// setter does not check that it is a file name.
        /// </summary>
        public virtual System.String s_File_name
        {
            get
            {
                return base.IsColumnNull("file_name") ? String.Empty : (System.String)base.GetstringAsString("file_name");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("file_name");
                else
                    this.File_name = base.SetstringAsString("file_name", value);
            }
        }

        /// <summary>
        /// String view of intr_mem, handled as a string column under the usual null and empty
        /// rules.
        /// </summary>
        public virtual System.String s_Intr_mem
        {
            get
            {
                return base.IsColumnNull("intr_mem") ? String.Empty : (System.String)base.GetstringAsString("intr_mem");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("intr_mem");
                else
                    this.Intr_mem = base.SetstringAsString("intr_mem", value);
            }
        }

        /// <summary>
        /// String view of conser_sta. A null column reads as "", so display code can bind to it
        /// without a null check.
        /// </summary>
        public virtual System.String s_Conser_sta
        {
            get
            {
                return base.IsColumnNull("conser_sta") ? String.Empty : (System.String)base.GetstringAsString("conser_sta");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("conser_sta");
                else
                    this.Conser_sta = base.SetstringAsString("conser_sta", value);
            }
        }

        /// <summary>
        /// String view of photo_clr, string-typed with the shared empty-to-null write.
        /// </summary>
        public virtual System.String s_Photo_clr
        {
            get
            {
                return base.IsColumnNull("photo_clr") ? String.Empty : (System.String)base.GetstringAsString("photo_clr");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("photo_clr");
                else
                    this.Photo_clr = base.SetstringAsString("photo_clr", value);
            }
        }

        /// <summary>
        /// String view of photo_bw, handled the same way as photo_clr with its own column literal.
        /// </summary>
        public virtual System.String s_Photo_bw
        {
            get
            {
                return base.IsColumnNull("photo_bw") ? String.Empty : (System.String)base.GetstringAsString("photo_bw");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("photo_bw");
                else
                    this.Photo_bw = base.SetstringAsString("photo_bw", value);
            }
        }

        /// <summary>
        /// String view of study_col. Writing non-empty text converts it and assigns it through
        /// Study_col.
        /// </summary>
        public virtual System.String s_Study_col
        {
            get
            {
                return base.IsColumnNull("study_col") ? String.Empty : (System.String)base.GetstringAsString("study_col");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("study_col");
                else
                    this.Study_col = base.SetstringAsString("study_col", value);
            }
        }

        /// <summary>
        /// String view of depos_dte. Unlike fnd_dte, this column uses the string helpers, so a
        /// value like "2001-05-04" is kept as text and not parsed as a DateTime.
        /// </summary>
        public virtual System.String s_Depos_dte
        {
            get
            {
                return base.IsColumnNull("depos_dte") ? String.Empty : (System.String)base.GetstringAsString("depos_dte");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("depos_dte");
                else
                    this.Depos_dte = base.SetstringAsString("depos_dte", value);
            }
        }

        /// <summary>
        /// String view of manuf_dte, also handled with the string helpers and not the DateTime
        /// helpers, so no date validation happens in this property.
        /// </summary>
        public virtual System.String s_Manuf_dte
        {
            get
            {
                return base.IsColumnNull("manuf_dte") ? String.Empty : (System.String)base.GetstringAsString("manuf_dte");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("manuf_dte");
                else
                    this.Manuf_dte = base.SetstringAsString("manuf_dte", value);
            }
        }

        /// <summary>
        /// String view of loan_to, a plain string column with the shared null and empty rules.
        /// </summary>
        public virtual System.String s_Loan_to
        {
            get
            {
                return base.IsColumnNull("loan_to") ? String.Empty : (System.String)base.GetstringAsString("loan_to");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("loan_to");
                else
                    this.Loan_to = base.SetstringAsString("loan_to", value);
            }
        }

        /// <summary>
        /// String view of loan_fr, mirroring loan_to for its own column.
        /// </summary>
        public virtual System.String s_Loan_fr
        {
            get
            {
                return base.IsColumnNull("loan_fr") ? String.Empty : (System.String)base.GetstringAsString("loan_fr");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("loan_fr");
                else
                    this.Loan_fr = base.SetstringAsString("loan_fr", value);
            }
        }

        /// <summary>
        /// String view of exhibt_id. Despite the id suffix, it uses the string helpers, so it is
        /// not parsed as a number.
        /// </summary>
        public virtual System.String s_Exhibt_id
        {
            get
            {
                return base.IsColumnNull("exhibt_id") ? String.Empty : (System.String)base.GetstringAsString("exhibt_id");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("exhibt_id");
                else
                    this.Exhibt_id = base.SetstringAsString("exhibt_id", value);
            }
        }

        /// <summary>
        /// String view of cur_value, which uses the decimal helpers. A write such as "125.50" is
        /// parsed by SetdecimalAsString before it reaches Cur_value, and a read formats the stored
        /// decimal back to text.
        /// </summary>
        public virtual System.String s_Cur_value
        {
            get
            {
                return base.IsColumnNull("cur_value") ? String.Empty : (System.String)base.GetdecimalAsString("cur_value");
            }

            set
            {
                // Only the exact empty string clears the decimal. Text that is not a number is
                // still passed to the decimal parser, and what happens then is decided by the base
                // helper.
                if (System.String.Empty == value)
                    base.SetColumnNull("cur_value");
                else
                    this.Cur_value = base.SetdecimalAsString("cur_value", value);
            }
        }

        /// <summary>
        /// String view of app_date through the DateTime helpers, with the same format dependence as
        /// fnd_dte and no cast on the read.
        /// </summary>
        public virtual System.String s_App_date
        {
            get
            {
                return base.IsColumnNull("app_date") ? String.Empty : base.GetDateTimeAsString("app_date");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("app_date");
                else
                    this.App_date = base.SetDateTimeAsString("app_date", value);
            }
        }

        /// <summary>
        /// String view of add_by, a string column read and written as text.
        /// </summary>
        public virtual System.String s_Add_by
        {
            get
            {
                return base.IsColumnNull("add_by") ? String.Empty : (System.String)base.GetstringAsString("add_by");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("add_by");
                else
                    this.Add_by = base.SetstringAsString("add_by", value);
            }
        }

        /// <summary>
        /// String view of add_dte through the DateTime helpers. Writing "" stores null instead of a
        /// default date.
        /// </summary>
        public virtual System.String s_Add_dte
        {
            get
            {
                return base.IsColumnNull("add_dte") ? String.Empty : base.GetDateTimeAsString("add_dte");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("add_dte");
                else
                    this.Add_dte = base.SetDateTimeAsString("add_dte", value);
            }
        }

        /// <summary>
        /// String view of change_by, a string column paired with change_dte below.
        /// </summary>
        public virtual System.String s_Change_by
        {
            get
            {
                return base.IsColumnNull("change_by") ? String.Empty : (System.String)base.GetstringAsString("change_by");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("change_by");
                else
                    this.Change_by = base.SetstringAsString("change_by", value);
            }
        }

        /// <summary>
        /// String view of change_dte through the DateTime helpers; the text form on read comes from
        /// GetDateTimeAsString.
        /// </summary>
        public virtual System.String s_Change_dte
        {
            get
            {
                return base.IsColumnNull("change_dte") ? String.Empty : base.GetDateTimeAsString("change_dte");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("change_dte");
                else
                    this.Change_dte = base.SetDateTimeAsString("change_dte", value);
            }
        }

        /// <summary>
        /// String view of access_nbr. Although it is named as a number, it uses the string helpers,
        /// so leading zeros or letters pass through unchanged.
        /// </summary>
        public virtual System.String s_Access_nbr
        {
            get
            {
                return base.IsColumnNull("access_nbr") ? String.Empty : (System.String)base.GetstringAsString("access_nbr");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("access_nbr");
                else
                    this.Access_nbr = base.SetstringAsString("access_nbr", value);
            }
        }

        /// <summary>
        /// String view of aq_source, a plain string column.
        /// </summary>
        public virtual System.String s_Aq_source
        {
            get
            {
                return base.IsColumnNull("aq_source") ? String.Empty : (System.String)base.GetstringAsString("aq_source");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("aq_source");
                else
                    this.Aq_source = base.SetstringAsString("aq_source", value);
            }
        }

        /// <summary>
        /// String view of st_siteno, stored as text through SetstringAsString and not parsed as a
        /// number.
        /// </summary>
        public virtual System.String s_St_siteno
        {
            get
            {
                return base.IsColumnNull("st_siteno") ? String.Empty : (System.String)base.GetstringAsString("st_siteno");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("st_siteno");
                else
                    this.St_siteno = base.SetstringAsString("st_siteno", value);
            }
        }

        /// <summary>
        /// String view of csi_num, also handled as text despite the numeric-looking name.
        /// </summary>
        public virtual System.String s_Csi_num
        {
            get
            {
                return base.IsColumnNull("csi_num") ? String.Empty : (System.String)base.GetstringAsString("csi_num");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("csi_num");
                else
                    this.Csi_num = base.SetstringAsString("csi_num", value);
            }
        }

        /// <summary>
        /// String view of unit, a string column with the shared empty-to-null write.
        /// </summary>
        public virtual System.String s_Unit
        {
            get
            {
                return base.IsColumnNull("unit") ? String.Empty : (System.String)base.GetstringAsString("unit");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("unit");
                else
                    this.Unit = base.SetstringAsString("unit", value);
            }
        }

        /// <summary>
        /// String view of conser_cyc, read and written as text by the string helpers.
        /// </summary>
        public virtual System.String s_Conser_cyc
        {
            get
            {
                return base.IsColumnNull("conser_cyc") ? String.Empty : (System.String)base.GetstringAsString("conser_cyc");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("conser_cyc");
                else
                    this.Conser_cyc = base.SetstringAsString("conser_cyc", value);
            }
        }

        /// <summary>
        /// String view of region. A null region reads as "".
        /// </summary>
        public virtual System.String s_Region
        {
            get
            {
                return base.IsColumnNull("region") ? String.Empty : (System.String)base.GetstringAsString("region");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("region");
                else
                    this.Region = base.SetstringAsString("region", value);
            }
        }

        /// <summary>
        /// String view of park_nbr, handled as text like the other nbr columns here.
        /// </summary>
        public virtual System.String s_Park_nbr
        {
            get
            {
                return base.IsColumnNull("park_nbr") ? String.Empty : (System.String)base.GetstringAsString("park_nbr");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("park_nbr");
                else
                    this.Park_nbr = base.SetstringAsString("park_nbr", value);
            }
        }

        /// <summary>
        /// String view of photo_nbr, string-typed with no numeric conversion.
        /// </summary>
        public virtual System.String s_Photo_nbr
        {
            get
            {
                return base.IsColumnNull("photo_nbr") ? String.Empty : (System.String)base.GetstringAsString("photo_nbr");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("photo_nbr");
                else
                    this.Photo_nbr = base.SetstringAsString("photo_nbr", value);
            }
        }

        /// <summary>
        /// String view of site_name. Clearing it through this property means assigning "".
        /// </summary>
        public virtual System.String s_Site_name
        {
            get
            {
                return base.IsColumnNull("site_name") ? String.Empty : (System.String)base.GetstringAsString("site_name");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("site_name");
                else
                    this.Site_name = base.SetstringAsString("site_name", value);
            }
        }

        /// <summary>
        /// String view of user1, the first of the user columns. User1 to user5 use the string
        /// helpers.
        /// </summary>
        public virtual System.String s_User1
        {
            get
            {
                return base.IsColumnNull("user1") ? String.Empty : (System.String)base.GetstringAsString("user1");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("user1");
                else
                    this.User1 = base.SetstringAsString("user1", value);
            }
        }

        /// <summary>
        /// String view of user2, string-typed like user1.
        /// </summary>
        public virtual System.String s_User2
        {
            get
            {
                return base.IsColumnNull("user2") ? String.Empty : (System.String)base.GetstringAsString("user2");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("user2");
                else
                    this.User2 = base.SetstringAsString("user2", value);
            }
        }

        /// <summary>
        /// String view of user3, string-typed with the same null and empty mapping.
        /// </summary>
        public virtual System.String s_User3
        {
            get
            {
                return base.IsColumnNull("user3") ? String.Empty : (System.String)base.GetstringAsString("user3");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("user3");
                else
                    this.User3 = base.SetstringAsString("user3", value);
            }
        }

        /// <summary>
        /// String view of user4, string-typed.
        /// </summary>
        public virtual System.String s_User4
        {
            get
            {
                return base.IsColumnNull("user4") ? String.Empty : (System.String)base.GetstringAsString("user4");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("user4");
                else
                    this.User4 = base.SetstringAsString("user4", value);
            }
        }

        /// <summary>
        /// String view of user5, the last string-typed column before the two decimal user columns.
        /// </summary>
        public virtual System.String s_User5
        {
            get
            {
                return base.IsColumnNull("user5") ? String.Empty : (System.String)base.GetstringAsString("user5");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("user5");
                else
                    this.User5 = base.SetstringAsString("user5", value);
            }
        }

        /// <summary>
        /// String view of user6, which, unlike its string neighbours, uses the decimal helpers.
        /// Writing "3" parses to a decimal via SetdecimalAsString, and reading formats it back, so
        /// the returned text may not match the input character for character.
        /// </summary>
        public virtual System.String s_User6
        {
            get
            {
                return base.IsColumnNull("user6") ? String.Empty : (System.String)base.GetdecimalAsString("user6");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("user6");
                else
                    this.User6 = base.SetdecimalAsString("user6", value);
            }
        }

        /// <summary>
        /// String view of user7, also decimal-typed like user6, so non-empty writes go through
        /// decimal parsing.
        /// </summary>
        public virtual System.String s_User7
        {
            get
            {
                return base.IsColumnNull("user7") ? String.Empty : (System.String)base.GetdecimalAsString("user7");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("user7");
                else
                    this.User7 = base.SetdecimalAsString("user7", value);
            }
        }

        /// <summary>
        /// String view of user8. It returns to the string helpers, so text is stored unparsed.
        /// </summary>
        public virtual System.String s_User8
        {
            get
            {
                return base.IsColumnNull("user8") ? String.Empty : (System.String)base.GetstringAsString("user8");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("user8");
                else
                    this.User8 = base.SetstringAsString("user8", value);
            }
        }

        /// <summary>
        /// String view of user9, string-typed.
        /// </summary>
        public virtual System.String s_User9
        {
            get
            {
                return base.IsColumnNull("user9") ? String.Empty : (System.String)base.GetstringAsString("user9");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("user9");
                else
                    this.User9 = base.SetstringAsString("user9", value);
            }
        }

        /// <summary>
        /// String view of user10, string-typed and the last of the user columns.
        /// </summary>
        public virtual System.String s_User10
        {
            get
            {
                return base.IsColumnNull("user10") ? String.Empty : (System.String)base.GetstringAsString("user10");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("user10");
                else
                    this.User10 = base.SetstringAsString("user10", value);
            }
        }

        /// <summary>
        /// String view of Sortable1. Its column literal starts with a capital S, unlike the
        /// lowercase names above, and the same spelling is used in all three places in this
        /// property.
        /// </summary>
        public virtual System.String s_Sortable1
        {
            get
            {
                return base.IsColumnNull("Sortable1") ? String.Empty : (System.String)base.GetstringAsString("Sortable1");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable1");
                else
                    this.Sortable1 = base.SetstringAsString("Sortable1", value);
            }
        }

        /// <summary>
        /// String view of Sortable2, string-typed with the shared pattern.
        /// </summary>
        public virtual System.String s_Sortable2
        {
            get
            {
                return base.IsColumnNull("Sortable2") ? String.Empty : (System.String)base.GetstringAsString("Sortable2");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable2");
                else
                    this.Sortable2 = base.SetstringAsString("Sortable2", value);
            }
        }

        /// <summary>
        /// String view of Sortable3. Values are stored as text, so any sorting on them elsewhere
        /// would compare strings, where "10" precedes "9".
        /// </summary>
        public virtual System.String s_Sortable3
        {
            get
            {
                return base.IsColumnNull("Sortable3") ? String.Empty : (System.String)base.GetstringAsString("Sortable3");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable3");
                else
                    this.Sortable3 = base.SetstringAsString("Sortable3", value);
            }
        }

        /// <summary>
        /// String view of Sortable4, string-typed.
        /// </summary>
        public virtual System.String s_Sortable4
        {
            get
            {
                return base.IsColumnNull("Sortable4") ? String.Empty : (System.String)base.GetstringAsString("Sortable4");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable4");
                else
                    this.Sortable4 = base.SetstringAsString("Sortable4", value);
            }
        }

        /// <summary>
        /// String view of Sortable5, string-typed with empty-to-null on write.
        /// </summary>
        public virtual System.String s_Sortable5
        {
            get
            {
                return base.IsColumnNull("Sortable5") ? String.Empty : (System.String)base.GetstringAsString("Sortable5");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable5");
                else
                    this.Sortable5 = base.SetstringAsString("Sortable5", value);
            }
        }

        /// <summary>
        /// String view of Sortable6, string-typed.
        /// </summary>
        public virtual System.String s_Sortable6
        {
            get
            {
                return base.IsColumnNull("Sortable6") ? String.Empty : (System.String)base.GetstringAsString("Sortable6");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable6");
                else
                    this.Sortable6 = base.SetstringAsString("Sortable6", value);
            }
        }

        /// <summary>
        /// String view of Sortable7, string-typed.
        /// </summary>
        public virtual System.String s_Sortable7
        {
            get
            {
                return base.IsColumnNull("Sortable7") ? String.Empty : (System.String)base.GetstringAsString("Sortable7");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable7");
                else
                    this.Sortable7 = base.SetstringAsString("Sortable7", value);
            }
        }

        /// <summary>
        /// String view of Sortable8, string-typed.
        /// </summary>
        public virtual System.String s_Sortable8
        {
            get
            {
                return base.IsColumnNull("Sortable8") ? String.Empty : (System.String)base.GetstringAsString("Sortable8");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable8");
                else
                    this.Sortable8 = base.SetstringAsString("Sortable8", value);
            }
        }

        /// <summary>
        /// String view of Sortable9, string-typed.
        /// </summary>
        public virtual System.String s_Sortable9
        {
            get
            {
                return base.IsColumnNull("Sortable9") ? String.Empty : (System.String)base.GetstringAsString("Sortable9");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable9");
                else
                    this.Sortable9 = base.SetstringAsString("Sortable9", value);
            }
        }

        /// <summary>
        /// String view of Sortable10, string-typed.
        /// </summary>
        public virtual System.String s_Sortable10
        {
            get
            {
                return base.IsColumnNull("Sortable10") ? String.Empty : (System.String)base.GetstringAsString("Sortable10");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable10");
                else
                    this.Sortable10 = base.SetstringAsString("Sortable10", value);
            }
        }

        /// <summary>
        /// String view of Sortable11, string-typed.
        /// </summary>
        public virtual System.String s_Sortable11
        {
            get
            {
                return base.IsColumnNull("Sortable11") ? String.Empty : (System.String)base.GetstringAsString("Sortable11");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable11");
                else
                    this.Sortable11 = base.SetstringAsString("Sortable11", value);
            }
        }

        /// <summary>
        /// String view of Sortable12, string-typed.
        /// </summary>
        public virtual System.String s_Sortable12
        {
            get
            {
                return base.IsColumnNull("Sortable12") ? String.Empty : (System.String)base.GetstringAsString("Sortable12");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable12");
                else
                    this.Sortable12 = base.SetstringAsString("Sortable12", value);
            }
        }

        /// <summary>
        /// String view of Sortable13, string-typed.
        /// </summary>
        public virtual System.String s_Sortable13
        {
            get
            {
                return base.IsColumnNull("Sortable13") ? String.Empty : (System.String)base.GetstringAsString("Sortable13");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable13");
                else
                    this.Sortable13 = base.SetstringAsString("Sortable13", value);
            }
        }

        /// <summary>
        /// String view of Sortable14, string-typed.
        /// </summary>
        public virtual System.String s_Sortable14
        {
            get
            {
                return base.IsColumnNull("Sortable14") ? String.Empty : (System.String)base.GetstringAsString("Sortable14");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable14");
                else
                    this.Sortable14 = base.SetstringAsString("Sortable14", value);
            }
        }

        /// <summary>
        /// String view of Sortable15, the last Sortable column, with the same capitalised literal
        /// style as Sortable1.
        /// </summary>
        public virtual System.String s_Sortable15
        {
            get
            {
                return base.IsColumnNull("Sortable15") ? String.Empty : (System.String)base.GetstringAsString("Sortable15");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("Sortable15");
                else
                    this.Sortable15 = base.SetstringAsString("Sortable15", value);
            }
        }

        /// <summary>
        /// String view of id, the only column in this part of the class that uses the int helpers.
        /// Writing "42" is parsed by SetintAsString and assigned to Id; writing "" sets id to null
        /// through this property like any other column.
        /// </summary>
        public virtual System.String s_Id
        {
            get
            {
                return base.IsColumnNull("id") ? String.Empty : (System.String)base.GetintAsString("id");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("id");
                else
                    this.Id = base.SetintAsString("id", value);
            }
        }

        /// <summary>
        /// String view of type_nbr through the decimal helpers, so the number text is parsed on
        /// write and formatted on read.
        /// </summary>
        public virtual System.String s_Type_nbr
        {
            get
            {
                return base.IsColumnNull("type_nbr") ? String.Empty : (System.String)base.GetdecimalAsString("type_nbr");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("type_nbr");
                else
                    this.Type_nbr = base.SetdecimalAsString("type_nbr", value);
            }
        }

        /// <summary>
        /// String view of cat_fld1, string-typed.
        /// </summary>
        public virtual System.String s_Cat_fld1
        {
            get
            {
                return base.IsColumnNull("cat_fld1") ? String.Empty : (System.String)base.GetstringAsString("cat_fld1");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("cat_fld1");
                else
                    this.Cat_fld1 = base.SetstringAsString("cat_fld1", value);
            }
        }

        /// <summary>
        /// String view of cat_fld2, string-typed like cat_fld1.
        /// </summary>
        public virtual System.String s_Cat_fld2
        {
            get
            {
                return base.IsColumnNull("cat_fld2") ? String.Empty : (System.String)base.GetstringAsString("cat_fld2");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("cat_fld2");
                else
                    this.Cat_fld2 = base.SetstringAsString("cat_fld2", value);
            }
        }

        /// <summary>
        /// String view of cat_fld3, string-typed.
        /// </summary>
        public virtual System.String s_Cat_fld3
        {
            get
            {
                return base.IsColumnNull("cat_fld3") ? String.Empty : (System.String)base.GetstringAsString("cat_fld3");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("cat_fld3");
                else
                    this.Cat_fld3 = base.SetstringAsString("cat_fld3", value);
            }
        }

        /// <summary>
        /// String view of num_fld1 through the decimal helpers; "" stores null instead of zero.
        /// </summary>
        public virtual System.String s_Num_fld1
        {
            get
            {
                return base.IsColumnNull("num_fld1") ? String.Empty : (System.String)base.GetdecimalAsString("num_fld1");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("num_fld1");
                else
                    this.Num_fld1 = base.SetdecimalAsString("num_fld1", value);
            }
        }

        /// <summary>
        /// String view of num_fld2, decimal-typed like num_fld1.
        /// </summary>
        public virtual System.String s_Num_fld2
        {
            get
            {
                return base.IsColumnNull("num_fld2") ? String.Empty : (System.String)base.GetdecimalAsString("num_fld2");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("num_fld2");
                else
                    this.Num_fld2 = base.SetdecimalAsString("num_fld2", value);
            }
        }

        /// <summary>
        /// String view of dte_fld1 through the DateTime helpers, with no cast on the read.
        /// </summary>
        public virtual System.String s_Dte_fld1
        {
            get
            {
                return base.IsColumnNull("dte_fld1") ? String.Empty : base.GetDateTimeAsString("dte_fld1");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("dte_fld1");
                else
                    this.Dte_fld1 = base.SetDateTimeAsString("dte_fld1", value);
            }
        }

        /// <summary>
        /// String view of dte_fld2, DateTime-typed like dte_fld1.
        /// </summary>
        public virtual System.String s_Dte_fld2
        {
            get
            {
                return base.IsColumnNull("dte_fld2") ? String.Empty : base.GetDateTimeAsString("dte_fld2");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("dte_fld2");
                else
                    this.Dte_fld2 = base.SetDateTimeAsString("dte_fld2", value);
            }
        }

        /// <summary>
        /// String view of pat_fld1, which uses the decimal helpers even though the neighbouring
        /// cat_fld columns are strings, so writes must be parseable by SetdecimalAsString.
        /// </summary>
        public virtual System.String s_Pat_fld1
        {
            get
            {
                return base.IsColumnNull("pat_fld1") ? String.Empty : (System.String)base.GetdecimalAsString("pat_fld1");
            }

            set
            {
                if (System.String.Empty == value)
                    base.SetColumnNull("pat_fld1");
                else
                    this.Pat_fld1 = base.SetdecimalAsString("pat_fld1", value);
            }
        }
    }
}
