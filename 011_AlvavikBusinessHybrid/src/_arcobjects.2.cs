/*
 * Exposes each column of the _arcobjects entity as a virtual string property, so callers can read
 * and write every field as text whatever its stored type. Every getter first asks the base
 * SqlClientEntity whether the column is null and returns string.Empty in that case. Otherwise it
 * converts the stored value to text through a type-specific Get...AsString helper. Every setter
 * does the reverse: an empty string clears the column to null, and any other text is converted by
 * the matching Set...AsString helper and assigned through the typed property of the same name.
 * Three helper pairs are used, for string, DateTime and decimal columns, and each column below
 * picks one of them.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	abstract public partial class _arcobjects : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{		
		/// <summary>
		/// String view of the categ_7 column. The literal "categ_7" appears four times: in the null
		/// check, the getter helper, the null setter and the value setter. All four must name the
		/// same column, or reads and writes will touch different fields. The property is virtual,
		/// so a derived entity can override the conversion for this one column.
		/// </summary>
		virtual public System.String s_Categ_7
		{
			// Null and empty are folded together on read. A database null yields string.Empty,
			// never a null reference, so callers can use the result without a null check.
			get
			{
				// The null test runs before the helper, so the helper is only reached when the
				// column holds a value.
				if(this.IsColumnNull("categ_7"))
					return string.Empty; 

				// This is the string-typed conversion helper. The DateTime and decimal columns
				// further down swap in their own helper at this point, while the null handling
				// around it stays the same.
				return base.GetstringAsString("categ_7");
			}			
			// Writes mirror the getter, so a round trip keeps nullness. Reading a null column
			// gives "", and writing that "" back sets the column null again rather than storing an
			// empty string.
			set
			{
				// Only the exact empty string clears the column. The == here compares string
				// contents, so " " is not empty and goes to the helper as ordinary text. For other
				// text, the helper's result is assigned through the typed Categ_7 property rather
				// than written to the column directly, so that property's setter runs on every
				// non-empty write. Example: setting "" calls SetColumnNull("categ_7"), and the
				// next read returns ""; setting "B" passes "B" through SetstringAsString before it
				// reaches Categ_7.
				if(string.Empty == value) 
					this.SetColumnNull("categ_7");
				else 
					this.Categ_7 = base.SetstringAsString("categ_7", value);
			}
		}
		/// <summary>
		/// Same null-to-empty and empty-to-null rules as s_Categ_7, bound to categ_8. The categ_N
		/// properties here run from 7 to 20 and resume with 21 and 22 after s_Handling.
		/// </summary>
		virtual public System.String s_Categ_8
		{
			get
			{
				if(this.IsColumnNull("categ_8"))
					return string.Empty; 

				return base.GetstringAsString("categ_8");
			}			
			set
			{
				// An empty value clears categ_8; any other text goes through SetstringAsString and
				// into Categ_8.
				if(string.Empty == value) 
					this.SetColumnNull("categ_8");
				else 
					this.Categ_8 = base.SetstringAsString("categ_8", value);
			}
		}
		/// <summary>
		/// categ_9 view, following the same four-literal pattern as the other categ_N properties.
		/// </summary>
		virtual public System.String s_Categ_9
		{
			get
			{
				if(this.IsColumnNull("categ_9"))
					return string.Empty; 

				return base.GetstringAsString("categ_9");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_9");
				else 
					this.Categ_9 = base.SetstringAsString("categ_9", value);
			}
		}
		virtual public System.String s_Categ_10
		{
			get
			{
				// As in every getter here, IsColumnNull is checked before the helper is called, so
				// a null categ_10 comes back as "".
				if(this.IsColumnNull("categ_10"))
					return string.Empty; 

				return base.GetstringAsString("categ_10");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_10");
				else 
					this.Categ_10 = base.SetstringAsString("categ_10", value);
			}
		}
		virtual public System.String s_Categ_11
		{
			get
			{
				if(this.IsColumnNull("categ_11"))
					return string.Empty; 

				return base.GetstringAsString("categ_11");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_11");
				else 
					this.Categ_11 = base.SetstringAsString("categ_11", value);
			}
		}
		virtual public System.String s_Categ_12
		{
			get
			{
				if(this.IsColumnNull("categ_12"))
					return string.Empty; 

				return base.GetstringAsString("categ_12");
			}			
			set
			{
				// Writing "" to s_Categ_12 stores a database null, not an empty string, so queries
				// on categ_12 will see null for values cleared this way.
				if(string.Empty == value) 
					this.SetColumnNull("categ_12");
				else 
					this.Categ_12 = base.SetstringAsString("categ_12", value);
			}
		}
		virtual public System.String s_Categ_13
		{
			get
			{
				if(this.IsColumnNull("categ_13"))
					return string.Empty; 

				return base.GetstringAsString("categ_13");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_13");
				else 
					this.Categ_13 = base.SetstringAsString("categ_13", value);
			}
		}
		virtual public System.String s_Categ_14
		{
			get
			{
				if(this.IsColumnNull("categ_14"))
					return string.Empty; 

				return base.GetstringAsString("categ_14");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_14");
				else 
					this.Categ_14 = base.SetstringAsString("categ_14", value);
			}
		}
		virtual public System.String s_Categ_15
		{
			get
			{
				if(this.IsColumnNull("categ_15"))
					return string.Empty; 

				return base.GetstringAsString("categ_15");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_15");
				else 
					this.Categ_15 = base.SetstringAsString("categ_15", value);
			}
		}
		/// <summary>
		/// categ_16 view; only the column literal and the typed property differ from the
		/// neighbouring categ_N blocks.
		/// </summary>
		virtual public System.String s_Categ_16
		{
			get
			{
				if(this.IsColumnNull("categ_16"))
					return string.Empty; 

				return base.GetstringAsString("categ_16");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_16");
				else 
					this.Categ_16 = base.SetstringAsString("categ_16", value);
			}
		}
		virtual public System.String s_Categ_17
		{
			get
			{
				if(this.IsColumnNull("categ_17"))
					return string.Empty; 

				return base.GetstringAsString("categ_17");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_17");
				else 
					this.Categ_17 = base.SetstringAsString("categ_17", value);
			}
		}
		virtual public System.String s_Categ_18
		{
			get
			{
				if(this.IsColumnNull("categ_18"))
					return string.Empty; 

				return base.GetstringAsString("categ_18");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_18");
				else 
					this.Categ_18 = base.SetstringAsString("categ_18", value);
			}
		}
		virtual public System.String s_Categ_19
		{
			get
			{
				if(this.IsColumnNull("categ_19"))
					return string.Empty; 

				return base.GetstringAsString("categ_19");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_19");
				else 
					this.Categ_19 = base.SetstringAsString("categ_19", value);
			}
		}
		/// <summary>
		/// categ_20 is the last of the first run of categ_N properties; the columns that follow are
		/// named individually.
		/// </summary>
		virtual public System.String s_Categ_20
		{
			get
			{
				if(this.IsColumnNull("categ_20"))
					return string.Empty; 

				return base.GetstringAsString("categ_20");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_20");
				else 
					this.Categ_20 = base.SetstringAsString("categ_20", value);
			}
		}
		/// <summary>
		/// The first individually named column; style uses the same string helper pair as the
		/// categ_N properties.
		/// </summary>
		virtual public System.String s_Style
		{
			get
			{
				if(this.IsColumnNull("style"))
					return string.Empty; 

				return base.GetstringAsString("style");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("style");
				else 
					this.Style = base.SetstringAsString("style", value);
			}
		}
		virtual public System.String s_Color
		{
			get
			{
				if(this.IsColumnNull("color"))
					return string.Empty; 

				return base.GetstringAsString("color");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("color");
				else 
					this.Color = base.SetstringAsString("color", value);
			}
		}
		/// <summary>
		/// weight goes through the string helpers too, so it is kept as whatever text the caller
		/// supplies. No numeric parsing or unit handling happens in this property.
		/// </summary>
		virtual public System.String s_Weight
		{
			get
			{
				if(this.IsColumnNull("weight"))
					return string.Empty; 

				return base.GetstringAsString("weight");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("weight");
				else 
					this.Weight = base.SetstringAsString("weight", value);
			}
		}
		/// <summary>
		/// s_Size is the text view; the Size it assigns in the setter is a separate member. The s_
		/// prefix marks the string view throughout this class.
		/// </summary>
		virtual public System.String s_Size
		{
			get
			{
				if(this.IsColumnNull("size"))
					return string.Empty; 

				return base.GetstringAsString("size");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("size");
				else 
					this.Size = base.SetstringAsString("size", value);
			}
		}
		virtual public System.String s_Origin
		{
			get
			{
				if(this.IsColumnNull("origin"))
					return string.Empty; 

				return base.GetstringAsString("origin");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("origin");
				else 
					this.Origin = base.SetstringAsString("origin", value);
			}
		}
		/// <summary>
		/// each_flg is read and written through the string helpers, so the flag is held as text. No
		/// conversion to a boolean is made here.
		/// </summary>
		virtual public System.String s_Each_flg
		{
			get
			{
				if(this.IsColumnNull("each_flg"))
					return string.Empty; 

				return base.GetstringAsString("each_flg");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("each_flg");
				else 
					this.Each_flg = base.SetstringAsString("each_flg", value);
			}
		}
		/// <summary>
		/// manu_yyyy uses the string helpers, so the year is held as text and this property applies
		/// no numeric range check.
		/// </summary>
		virtual public System.String s_Manu_yyyy
		{
			get
			{
				if(this.IsColumnNull("manu_yyyy"))
					return string.Empty; 

				return base.GetstringAsString("manu_yyyy");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("manu_yyyy");
				else 
					this.Manu_yyyy = base.SetstringAsString("manu_yyyy", value);
			}
		}
		/// <summary>
		/// The first DateTime column. The getter uses GetDateTimeAsString and the setter uses
		/// SetDateTimeAsString, so text is turned into a date value by the base helper before it
		/// reaches Fnd_dte.
		/// </summary>
		virtual public System.String s_Fnd_dte
		{
			get
			{
				if(this.IsColumnNull("fnd_dte"))
					return string.Empty; 

				// Reached only for a non-null fnd_dte, so the date helper never sees a null
				// column. The text returned is whatever format that helper produces.
				return base.GetDateTimeAsString("fnd_dte");
			}			
			set
			{
				// An empty value clears the date. Any other text is parsed by SetDateTimeAsString,
				// and the resulting value is assigned to Fnd_dte.
				if(string.Empty == value) 
					this.SetColumnNull("fnd_dte");
				else 
					this.Fnd_dte = base.SetDateTimeAsString("fnd_dte", value);
			}
		}
		virtual public System.String s_Tpq
		{
			get
			{
				if(this.IsColumnNull("tpq"))
					return string.Empty; 

				return base.GetstringAsString("tpq");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("tpq");
				else 
					this.Tpq = base.SetstringAsString("tpq", value);
			}
		}
		/// <summary>
		/// store_loc and location, next, are separate columns with separate typed properties, each
		/// using the string helper pair.
		/// </summary>
		virtual public System.String s_Store_loc
		{
			get
			{
				if(this.IsColumnNull("store_loc"))
					return string.Empty; 

				return base.GetstringAsString("store_loc");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("store_loc");
				else 
					this.Store_loc = base.SetstringAsString("store_loc", value);
			}
		}
		virtual public System.String s_Location
		{
			get
			{
				if(this.IsColumnNull("location"))
					return string.Empty; 

				return base.GetstringAsString("location");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("location");
				else 
					this.Location = base.SetstringAsString("location", value);
			}
		}
		virtual public System.String s_Slide_loc
		{
			get
			{
				if(this.IsColumnNull("slide_loc"))
					return string.Empty; 

				return base.GetstringAsString("slide_loc");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("slide_loc");
				else 
					this.Slide_loc = base.SetstringAsString("slide_loc", value);
			}
		}
		/// <summary>
		/// pic_loc is plain text through the string helpers; clearing it with "" leaves a database
		/// null.
		/// </summary>
		virtual public System.String s_Pic_loc
		{
			get
			{
				if(this.IsColumnNull("pic_loc"))
					return string.Empty; 

				return base.GetstringAsString("pic_loc");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("pic_loc");
				else 
					this.Pic_loc = base.SetstringAsString("pic_loc", value);
			}
		}
		/// <summary>
		/// file_name is stored as text exactly as given. Nothing here checks the path or checks
		/// that the file exists.
		/// </summary>
		virtual public System.String s_File_name
		{
			get
			{
				if(this.IsColumnNull("file_name"))
					return string.Empty; 

				return base.GetstringAsString("file_name");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("file_name");
				else 
					this.File_name = base.SetstringAsString("file_name", value);
			}
		}
		virtual public System.String s_Intr_mem
		{
			get
			{
				if(this.IsColumnNull("intr_mem"))
					return string.Empty; 

				return base.GetstringAsString("intr_mem");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("intr_mem");
				else 
					this.Intr_mem = base.SetstringAsString("intr_mem", value);
			}
		}
		/// <summary>
		/// conser_sta is the text view of its column, with the same null and empty rules as the
		/// columns above.
		/// </summary>
		virtual public System.String s_Conser_sta
		{
			get
			{
				if(this.IsColumnNull("conser_sta"))
					return string.Empty; 

				return base.GetstringAsString("conser_sta");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("conser_sta");
				else 
					this.Conser_sta = base.SetstringAsString("conser_sta", value);
			}
		}
		virtual public System.String s_Photo_clr
		{
			get
			{
				if(this.IsColumnNull("photo_clr"))
					return string.Empty; 

				return base.GetstringAsString("photo_clr");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("photo_clr");
				else 
					this.Photo_clr = base.SetstringAsString("photo_clr", value);
			}
		}
		/// <summary>
		/// photo_bw and photo_clr, above it, are two independent string columns; setting one does
		/// not touch the other.
		/// </summary>
		virtual public System.String s_Photo_bw
		{
			get
			{
				if(this.IsColumnNull("photo_bw"))
					return string.Empty; 

				return base.GetstringAsString("photo_bw");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("photo_bw");
				else 
					this.Photo_bw = base.SetstringAsString("photo_bw", value);
			}
		}
		virtual public System.String s_Study_col
		{
			get
			{
				if(this.IsColumnNull("study_col"))
					return string.Empty; 

				return base.GetstringAsString("study_col");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("study_col");
				else 
					this.Study_col = base.SetstringAsString("study_col", value);
			}
		}
		/// <summary>
		/// Uses the string helpers, unlike fnd_dte and app_date, so depos_dte is kept and returned
		/// as text with no date conversion in this property.
		/// </summary>
		virtual public System.String s_Depos_dte
		{
			get
			{
				if(this.IsColumnNull("depos_dte"))
					return string.Empty; 

				return base.GetstringAsString("depos_dte");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("depos_dte");
				else 
					this.Depos_dte = base.SetstringAsString("depos_dte", value);
			}
		}
		/// <summary>
		/// manuf_dte is also read and written through the string helpers, not the DateTime pair.
		/// </summary>
		virtual public System.String s_Manuf_dte
		{
			get
			{
				if(this.IsColumnNull("manuf_dte"))
					return string.Empty; 

				return base.GetstringAsString("manuf_dte");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("manuf_dte");
				else 
					this.Manuf_dte = base.SetstringAsString("manuf_dte", value);
			}
		}
		/// <summary>
		/// loan_to and loan_fr, after it, are independent text columns with no check between them
		/// in these properties.
		/// </summary>
		virtual public System.String s_Loan_to
		{
			get
			{
				if(this.IsColumnNull("loan_to"))
					return string.Empty; 

				return base.GetstringAsString("loan_to");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("loan_to");
				else 
					this.Loan_to = base.SetstringAsString("loan_to", value);
			}
		}
		virtual public System.String s_Loan_fr
		{
			get
			{
				if(this.IsColumnNull("loan_fr"))
					return string.Empty; 

				return base.GetstringAsString("loan_fr");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("loan_fr");
				else 
					this.Loan_fr = base.SetstringAsString("loan_fr", value);
			}
		}
		/// <summary>
		/// exhibt_id is held as text through the string helpers, even though it is an identifier
		/// column.
		/// </summary>
		virtual public System.String s_Exhibt_id
		{
			get
			{
				if(this.IsColumnNull("exhibt_id"))
					return string.Empty; 

				return base.GetstringAsString("exhibt_id");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("exhibt_id");
				else 
					this.Exhibt_id = base.SetstringAsString("exhibt_id", value);
			}
		}
		/// <summary>
		/// The first decimal column. Text is converted to and from decimal by GetdecimalAsString
		/// and SetdecimalAsString, and an empty string still means null rather than zero.
		/// </summary>
		virtual public System.String s_Cur_value
		{
			get
			{
				if(this.IsColumnNull("cur_value"))
					return string.Empty; 

				// Only a null column yields "" through the check above. A stored zero goes through
				// the decimal helper like any other value.
				return base.GetdecimalAsString("cur_value");
			}			
			set
			{
				// Setting "" clears cur_value to null instead of storing 0. Any other text is
				// parsed by SetdecimalAsString before the result reaches Cur_value.
				if(string.Empty == value) 
					this.SetColumnNull("cur_value");
				else 
					this.Cur_value = base.SetdecimalAsString("cur_value", value);
			}
		}
		/// <summary>
		/// app_date is a DateTime column handled with the same helper pair as s_Fnd_dte.
		/// </summary>
		virtual public System.String s_App_date
		{
			get
			{
				if(this.IsColumnNull("app_date"))
					return string.Empty; 

				return base.GetDateTimeAsString("app_date");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("app_date");
				else 
					this.App_date = base.SetDateTimeAsString("app_date", value);
			}
		}
		/// <summary>
		/// add_by is plain text, and nothing in these properties fills it in, so it holds whatever
		/// the caller writes.
		/// </summary>
		virtual public System.String s_Add_by
		{
			get
			{
				if(this.IsColumnNull("add_by"))
					return string.Empty; 

				return base.GetstringAsString("add_by");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("add_by");
				else 
					this.Add_by = base.SetstringAsString("add_by", value);
			}
		}
		/// <summary>
		/// add_dte uses the DateTime helpers; like add_by, it is set only when a caller assigns it.
		/// </summary>
		virtual public System.String s_Add_dte
		{
			get
			{
				if(this.IsColumnNull("add_dte"))
					return string.Empty; 

				return base.GetDateTimeAsString("add_dte");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("add_dte");
				else 
					this.Add_dte = base.SetDateTimeAsString("add_dte", value);
			}
		}
		virtual public System.String s_Change_by
		{
			get
			{
				if(this.IsColumnNull("change_by"))
					return string.Empty; 

				return base.GetstringAsString("change_by");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("change_by");
				else 
					this.Change_by = base.SetstringAsString("change_by", value);
			}
		}
		/// <summary>
		/// change_dte uses the DateTime pair again, while change_by just above it is plain text.
		/// </summary>
		virtual public System.String s_Change_dte
		{
			get
			{
				if(this.IsColumnNull("change_dte"))
					return string.Empty; 

				return base.GetDateTimeAsString("change_dte");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("change_dte");
				else 
					this.Change_dte = base.SetDateTimeAsString("change_dte", value);
			}
		}
		/// <summary>
		/// access_nbr is kept as text, so any leading zeros or punctuation in the caller's value
		/// reach the helper unchanged.
		/// </summary>
		virtual public System.String s_Access_nbr
		{
			get
			{
				if(this.IsColumnNull("access_nbr"))
					return string.Empty; 

				return base.GetstringAsString("access_nbr");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("access_nbr");
				else 
					this.Access_nbr = base.SetstringAsString("access_nbr", value);
			}
		}
		virtual public System.String s_Aq_source
		{
			get
			{
				if(this.IsColumnNull("aq_source"))
					return string.Empty; 

				return base.GetstringAsString("aq_source");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("aq_source");
				else 
					this.Aq_source = base.SetstringAsString("aq_source", value);
			}
		}
		virtual public System.String s_St_siteno
		{
			get
			{
				if(this.IsColumnNull("st_siteno"))
					return string.Empty; 

				return base.GetstringAsString("st_siteno");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("st_siteno");
				else 
					this.St_siteno = base.SetstringAsString("st_siteno", value);
			}
		}
		virtual public System.String s_Csi_num
		{
			get
			{
				if(this.IsColumnNull("csi_num"))
					return string.Empty; 

				return base.GetstringAsString("csi_num");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("csi_num");
				else 
					this.Csi_num = base.SetstringAsString("csi_num", value);
			}
		}
		virtual public System.String s_Unit
		{
			get
			{
				if(this.IsColumnNull("unit"))
					return string.Empty; 

				return base.GetstringAsString("unit");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("unit");
				else 
					this.Unit = base.SetstringAsString("unit", value);
			}
		}
		virtual public System.String s_Conser_cyc
		{
			get
			{
				if(this.IsColumnNull("conser_cyc"))
					return string.Empty; 

				return base.GetstringAsString("conser_cyc");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("conser_cyc");
				else 
					this.Conser_cyc = base.SetstringAsString("conser_cyc", value);
			}
		}
		/// <summary>
		/// region is text through the string helpers, with the shared null and empty rule.
		/// </summary>
		virtual public System.String s_Region
		{
			get
			{
				if(this.IsColumnNull("region"))
					return string.Empty; 

				return base.GetstringAsString("region");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("region");
				else 
					this.Region = base.SetstringAsString("region", value);
			}
		}
		virtual public System.String s_Park_nbr
		{
			get
			{
				if(this.IsColumnNull("park_nbr"))
					return string.Empty; 

				return base.GetstringAsString("park_nbr");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("park_nbr");
				else 
					this.Park_nbr = base.SetstringAsString("park_nbr", value);
			}
		}
		virtual public System.String s_Photo_nbr
		{
			get
			{
				if(this.IsColumnNull("photo_nbr"))
					return string.Empty; 

				return base.GetstringAsString("photo_nbr");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("photo_nbr");
				else 
					this.Photo_nbr = base.SetstringAsString("photo_nbr", value);
			}
		}
		virtual public System.String s_Site_name
		{
			get
			{
				if(this.IsColumnNull("site_name"))
					return string.Empty; 

				return base.GetstringAsString("site_name");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("site_name");
				else 
					this.Site_name = base.SetstringAsString("site_name", value);
			}
		}
		/// <summary>
		/// user1 through user5 use the string helpers; user6 and user7 switch to the decimal pair;
		/// user8 through user10 return to string.
		/// </summary>
		virtual public System.String s_User1
		{
			get
			{
				if(this.IsColumnNull("user1"))
					return string.Empty; 

				return base.GetstringAsString("user1");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("user1");
				else 
					this.User1 = base.SetstringAsString("user1", value);
			}
		}
		virtual public System.String s_User2
		{
			get
			{
				if(this.IsColumnNull("user2"))
					return string.Empty; 

				return base.GetstringAsString("user2");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("user2");
				else 
					this.User2 = base.SetstringAsString("user2", value);
			}
		}
		virtual public System.String s_User3
		{
			get
			{
				if(this.IsColumnNull("user3"))
					return string.Empty; 

				return base.GetstringAsString("user3");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("user3");
				else 
					this.User3 = base.SetstringAsString("user3", value);
			}
		}
		virtual public System.String s_User4
		{
			get
			{
				if(this.IsColumnNull("user4"))
					return string.Empty; 

				return base.GetstringAsString("user4");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("user4");
				else 
					this.User4 = base.SetstringAsString("user4", value);
			}
		}
		virtual public System.String s_User5
		{
			get
			{
				if(this.IsColumnNull("user5"))
					return string.Empty; 

				return base.GetstringAsString("user5");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("user5");
				else 
					this.User5 = base.SetstringAsString("user5", value);
			}
		}
		/// <summary>
		/// user6 is decimal-backed, so non-empty text is parsed by SetdecimalAsString. Writing ""
		/// clears it to null rather than storing zero.
		/// </summary>
		virtual public System.String s_User6
		{
			get
			{
				if(this.IsColumnNull("user6"))
					return string.Empty; 

				// The decimal helper renders user6 as text; it is reached only when the column is
				// not null.
				return base.GetdecimalAsString("user6");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("user6");
				else 
					this.User6 = base.SetdecimalAsString("user6", value);
			}
		}
		/// <summary>
		/// Same decimal handling as s_User6, bound to user7.
		/// </summary>
		virtual public System.String s_User7
		{
			get
			{
				if(this.IsColumnNull("user7"))
					return string.Empty; 

				return base.GetdecimalAsString("user7");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("user7");
				else 
					this.User7 = base.SetdecimalAsString("user7", value);
			}
		}
		/// <summary>
		/// user8 goes back to the string helpers, as do user9 and user10.
		/// </summary>
		virtual public System.String s_User8
		{
			get
			{
				if(this.IsColumnNull("user8"))
					return string.Empty; 

				return base.GetstringAsString("user8");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("user8");
				else 
					this.User8 = base.SetstringAsString("user8", value);
			}
		}
		virtual public System.String s_User9
		{
			get
			{
				if(this.IsColumnNull("user9"))
					return string.Empty; 

				return base.GetstringAsString("user9");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("user9");
				else 
					this.User9 = base.SetstringAsString("user9", value);
			}
		}
		virtual public System.String s_User10
		{
			get
			{
				if(this.IsColumnNull("user10"))
					return string.Empty; 

				return base.GetstringAsString("user10");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("user10");
				else 
					this.User10 = base.SetstringAsString("user10", value);
			}
		}
		/// <summary>
		/// Column literals from here on begin with a capital letter ("Sortable1", "RecStatus",
		/// "Credit_Line"). Each literal must match the column name the base class uses.
		/// </summary>
		virtual public System.String s_Sortable1
		{
			get
			{
				if(this.IsColumnNull("Sortable1"))
					return string.Empty; 

				return base.GetstringAsString("Sortable1");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable1");
				else 
					this.Sortable1 = base.SetstringAsString("Sortable1", value);
			}
		}
		virtual public System.String s_Sortable2
		{
			get
			{
				if(this.IsColumnNull("Sortable2"))
					return string.Empty; 

				return base.GetstringAsString("Sortable2");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable2");
				else 
					this.Sortable2 = base.SetstringAsString("Sortable2", value);
			}
		}
		virtual public System.String s_Sortable3
		{
			get
			{
				if(this.IsColumnNull("Sortable3"))
					return string.Empty; 

				return base.GetstringAsString("Sortable3");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable3");
				else 
					this.Sortable3 = base.SetstringAsString("Sortable3", value);
			}
		}
		virtual public System.String s_Sortable4
		{
			get
			{
				if(this.IsColumnNull("Sortable4"))
					return string.Empty; 

				return base.GetstringAsString("Sortable4");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable4");
				else 
					this.Sortable4 = base.SetstringAsString("Sortable4", value);
			}
		}
		virtual public System.String s_Sortable5
		{
			get
			{
				if(this.IsColumnNull("Sortable5"))
					return string.Empty; 

				// Sortable5 view; every Sortable column here uses the string helpers, so sorting
				// on them compares text, not numbers.
				return base.GetstringAsString("Sortable5");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable5");
				else 
					this.Sortable5 = base.SetstringAsString("Sortable5", value);
			}
		}
		virtual public System.String s_Sortable6
		{
			get
			{
				if(this.IsColumnNull("Sortable6"))
					return string.Empty; 

				return base.GetstringAsString("Sortable6");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable6");
				else 
					this.Sortable6 = base.SetstringAsString("Sortable6", value);
			}
		}
		virtual public System.String s_Sortable7
		{
			get
			{
				if(this.IsColumnNull("Sortable7"))
					return string.Empty; 

				return base.GetstringAsString("Sortable7");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable7");
				else 
					this.Sortable7 = base.SetstringAsString("Sortable7", value);
			}
		}
		virtual public System.String s_Sortable8
		{
			get
			{
				if(this.IsColumnNull("Sortable8"))
					return string.Empty; 

				return base.GetstringAsString("Sortable8");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable8");
				else 
					this.Sortable8 = base.SetstringAsString("Sortable8", value);
			}
		}
		virtual public System.String s_Sortable9
		{
			get
			{
				if(this.IsColumnNull("Sortable9"))
					return string.Empty; 

				return base.GetstringAsString("Sortable9");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable9");
				else 
					this.Sortable9 = base.SetstringAsString("Sortable9", value);
			}
		}
		/// <summary>
		/// Sortable10 follows the same pattern; the Sortable run here goes from 1 to 15.
		/// </summary>
		virtual public System.String s_Sortable10
		{
			get
			{
				if(this.IsColumnNull("Sortable10"))
					return string.Empty; 

				return base.GetstringAsString("Sortable10");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable10");
				else 
					this.Sortable10 = base.SetstringAsString("Sortable10", value);
			}
		}
		virtual public System.String s_Sortable11
		{
			get
			{
				if(this.IsColumnNull("Sortable11"))
					return string.Empty; 

				return base.GetstringAsString("Sortable11");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable11");
				else 
					this.Sortable11 = base.SetstringAsString("Sortable11", value);
			}
		}
		virtual public System.String s_Sortable12
		{
			get
			{
				if(this.IsColumnNull("Sortable12"))
					return string.Empty; 

				return base.GetstringAsString("Sortable12");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable12");
				else 
					this.Sortable12 = base.SetstringAsString("Sortable12", value);
			}
		}
		virtual public System.String s_Sortable13
		{
			get
			{
				if(this.IsColumnNull("Sortable13"))
					return string.Empty; 

				return base.GetstringAsString("Sortable13");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable13");
				else 
					this.Sortable13 = base.SetstringAsString("Sortable13", value);
			}
		}
		virtual public System.String s_Sortable14
		{
			get
			{
				if(this.IsColumnNull("Sortable14"))
					return string.Empty; 

				return base.GetstringAsString("Sortable14");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable14");
				else 
					this.Sortable14 = base.SetstringAsString("Sortable14", value);
			}
		}
		virtual public System.String s_Sortable15
		{
			get
			{
				if(this.IsColumnNull("Sortable15"))
					return string.Empty; 

				return base.GetstringAsString("Sortable15");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Sortable15");
				else 
					this.Sortable15 = base.SetstringAsString("Sortable15", value);
			}
		}
		/// <summary>
		/// RecStatus is stored as text through the string helpers, and this property enforces no
		/// set of allowed values.
		/// </summary>
		virtual public System.String s_RecStatus
		{
			get
			{
				if(this.IsColumnNull("RecStatus"))
					return string.Empty; 

				return base.GetstringAsString("RecStatus");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("RecStatus");
				else 
					this.RecStatus = base.SetstringAsString("RecStatus", value);
			}
		}
		/// <summary>
		/// Credit_Line is text, with "" clearing it to null like every other column here.
		/// </summary>
		virtual public System.String s_Credit_Line
		{
			get
			{
				if(this.IsColumnNull("Credit_Line"))
					return string.Empty; 

				return base.GetstringAsString("Credit_Line");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Credit_Line");
				else 
					this.Credit_Line = base.SetstringAsString("Credit_Line", value);
			}
		}
		/// <summary>
		/// Artist_Dates goes through the string helpers, so dates in it stay as free text and are
		/// not parsed.
		/// </summary>
		virtual public System.String s_Artist_Dates
		{
			get
			{
				if(this.IsColumnNull("Artist_Dates"))
					return string.Empty; 

				return base.GetstringAsString("Artist_Dates");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Artist_Dates");
				else 
					this.Artist_Dates = base.SetstringAsString("Artist_Dates", value);
			}
		}
		virtual public System.String s_Artist_Nationality
		{
			get
			{
				if(this.IsColumnNull("Artist_Nationality"))
					return string.Empty; 

				return base.GetstringAsString("Artist_Nationality");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Artist_Nationality");
				else 
					this.Artist_Nationality = base.SetstringAsString("Artist_Nationality", value);
			}
		}
		/// <summary>
		/// Conser_Rank is held as text, so no numeric ordering or range is applied by this
		/// property.
		/// </summary>
		virtual public System.String s_Conser_Rank
		{
			get
			{
				if(this.IsColumnNull("Conser_Rank"))
					return string.Empty; 

				return base.GetstringAsString("Conser_Rank");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Conser_Rank");
				else 
					this.Conser_Rank = base.SetstringAsString("Conser_Rank", value);
			}
		}
		virtual public System.String s_Other_Nbrs
		{
			get
			{
				if(this.IsColumnNull("Other_Nbrs"))
					return string.Empty; 

				return base.GetstringAsString("Other_Nbrs");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Other_Nbrs");
				else 
					this.Other_Nbrs = base.SetstringAsString("Other_Nbrs", value);
			}
		}
		/// <summary>
		/// Handling is the last capitalised column before the categ_N run resumes.
		/// </summary>
		virtual public System.String s_Handling
		{
			get
			{
				if(this.IsColumnNull("Handling"))
					return string.Empty; 

				return base.GetstringAsString("Handling");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("Handling");
				else 
					this.Handling = base.SetstringAsString("Handling", value);
			}
		}
		/// <summary>
		/// The categ_N numbering resumes here with a lowercase literal and the same string rules as
		/// categ_7 to categ_20.
		/// </summary>
		virtual public System.String s_Categ_21
		{
			get
			{
				if(this.IsColumnNull("categ_21"))
					return string.Empty; 

				return base.GetstringAsString("categ_21");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_21");
				else 
					this.Categ_21 = base.SetstringAsString("categ_21", value);
			}
		}
		/// <summary>
		/// The last property follows the same pattern. Adding a column means copying a block and
		/// changing the literal in all four places, plus the typed property the setter assigns.
		/// </summary>
		virtual public System.String s_Categ_22
		{
			get
			{
				if(this.IsColumnNull("categ_22"))
					return string.Empty; 

				return base.GetstringAsString("categ_22");
			}			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("categ_22");
				else 
					this.Categ_22 = base.SetstringAsString("categ_22", value);
			}
		}
	}
}
