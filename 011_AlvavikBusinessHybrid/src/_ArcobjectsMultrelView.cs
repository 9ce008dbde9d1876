/*
 * Exposes each column of one entity as a string property, so callers can read and write every
 * value as text without handling nulls or typed values themselves. Every s_ property pairs a
 * getter and a setter keyed by the same lowercase column name. The getter turns a null column into
 * an empty string and otherwise asks a typed AsString helper for the text. The setter turns an
 * empty string back into a column null and otherwise passes the text to the matching Set helper,
 * storing that helper's result in the typed property of the same name. No fields are declared
 * here; every accessor works only through IsColumnNull, SetColumnNull and the string, DateTime,
 * decimal or int Get/Set helpers.
 */
using System;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public partial class _ArcobjectsMultrelView : SqlClientEntity, IBusinessEntityMappingLookups
	{		
		#region Application Properites
		/// <summary>
		/// Declared virtual so a derived entity can override the text mapping of a single column.
		/// The typed User4 property stays the way to reach the column's value with its own type.
		/// </summary>
		public virtual string s_User4
		{
			get
			{
				// IsColumnNull is checked first, so a null user4 comes back as string.Empty and
				// never reaches GetstringAsString. A caller therefore cannot tell a null column
				// from one that holds an empty string.
				return IsColumnNull("user4") ? string.Empty : GetstringAsString("user4");
			}			
			set
			{
				// The == comparison is by value, so only the exact empty string clears the column.
				// A null value is not equal to string.Empty, so it falls through to
				// SetstringAsString, and text such as " " is passed on unchanged.
				if(string.Empty == value)
					SetColumnNull("user4");
				else
					User4 = SetstringAsString("user4", value);			
			}
		}
		
		/// <summary>
		/// Follows the same contract as s_User4. The column name literal appears four times
		/// (IsColumnNull, GetstringAsString, SetColumnNull, SetstringAsString) and must be
		/// identical in all of them, or the getter and setter would work on different columns.
		/// </summary>
		public virtual string s_User3
		{
			get
			{
				return IsColumnNull("user3") ? string.Empty : GetstringAsString("user3");
			}			
			set
			{
				// For example, setting s_User3 to "" calls SetColumnNull("user3"), and this setter
				// does not assign User3 at all in that branch. Reading s_User3 afterwards returns
				// "" through the IsColumnNull branch of the getter.
				if(string.Empty == value)
					SetColumnNull("user3");
				else
					User3 = SetstringAsString("user3", value);			
			}
		}
		
		/// <summary>
		/// The getter maps null to "" and the setter maps "" to null. Copying s_User2 from one
		/// entity to another therefore carries a null over as a null, and a stored empty string
		/// also arrives as a null.
		/// </summary>
		public virtual string s_User2
		{
			get
			{
				return IsColumnNull("user2") ? string.Empty : GetstringAsString("user2");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("user2");
				else
					User2 = SetstringAsString("user2", value);			
			}
		}
		
		/// <summary>
		/// Plain text column with the same null-to-empty mapping in both directions.
		/// </summary>
		public virtual string s_User1
		{
			get
			{
				return IsColumnNull("user1") ? string.Empty : GetstringAsString("user1");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("user1");
				else
					User1 = SetstringAsString("user1", value);			
			}
		}
		
		public virtual string s_Site_name
		{
			get
			{
				// When site_name is not null, its text comes from GetstringAsString, so any
				// formatting or trimming is done by that helper and not by this accessor.
				return IsColumnNull("site_name") ? string.Empty : GetstringAsString("site_name");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("site_name");
				else
					Site_name = SetstringAsString("site_name", value);			
			}
		}
		
		public virtual string s_Photo_nbr
		{
			get
			{
				return IsColumnNull("photo_nbr") ? string.Empty : GetstringAsString("photo_nbr");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("photo_nbr");
				else
					Photo_nbr = SetstringAsString("photo_nbr", value);			
			}
		}
		
		/// <summary>
		/// Although the name suggests a number, park_nbr goes through the string helpers, so this
		/// accessor applies no numeric check in either direction.
		/// </summary>
		public virtual string s_Park_nbr
		{
			get
			{
				return IsColumnNull("park_nbr") ? string.Empty : GetstringAsString("park_nbr");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("park_nbr");
				else
					Park_nbr = SetstringAsString("park_nbr", value);			
			}
		}
		
		/// <summary>
		/// Inside this class, Region in the setter resolves to the typed member property.
		/// Simple-name lookup finds class members before anything imported by the using directives.
		/// </summary>
		public virtual string s_Region
		{
			get
			{
				return IsColumnNull("region") ? string.Empty : GetstringAsString("region");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("region");
				else
					Region = SetstringAsString("region", value);			
			}
		}
		
		public virtual string s_Conser_cyc
		{
			get
			{
				return IsColumnNull("conser_cyc") ? string.Empty : GetstringAsString("conser_cyc");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("conser_cyc");
				else
					Conser_cyc = SetstringAsString("conser_cyc", value);			
			}
		}
		
		public virtual string s_Unit
		{
			get
			{
				return IsColumnNull("unit") ? string.Empty : GetstringAsString("unit");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("unit");
				else
					Unit = SetstringAsString("unit", value);			
			}
		}
		
		/// <summary>
		/// csi_num is handled as text through GetstringAsString and SetstringAsString, like the
		/// other _num and _nbr columns here.
		/// </summary>
		public virtual string s_Csi_num
		{
			get
			{
				return IsColumnNull("csi_num") ? string.Empty : GetstringAsString("csi_num");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("csi_num");
				else
					Csi_num = SetstringAsString("csi_num", value);			
			}
		}
		
		public virtual string s_St_siteno
		{
			get
			{
				return IsColumnNull("st_siteno") ? string.Empty : GetstringAsString("st_siteno");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("st_siteno");
				else
					St_siteno = SetstringAsString("st_siteno", value);			
			}
		}
		
		public virtual string s_Aq_source
		{
			get
			{
				return IsColumnNull("aq_source") ? string.Empty : GetstringAsString("aq_source");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("aq_source");
				else
					Aq_source = SetstringAsString("aq_source", value);			
			}
		}
		
		public virtual string s_Access_nbr
		{
			get
			{
				return IsColumnNull("access_nbr") ? string.Empty : GetstringAsString("access_nbr");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("access_nbr");
				else
					Access_nbr = SetstringAsString("access_nbr", value);			
			}
		}
		
		/// <summary>
		/// This is a date column. It is read through GetDateTimeAsString and written through
		/// SetDateTimeAsString, so the accepted and produced text formats come from those helpers.
		/// The empty-string rule still applies: "" clears change_dte instead of being handed to the
		/// date helper.
		/// </summary>
		public virtual string s_Change_dte
		{
			get
			{
				return IsColumnNull("change_dte") ? string.Empty : GetDateTimeAsString("change_dte");
			}			
			set
			{
				// For example, assigning "" calls SetColumnNull("change_dte") and returns without
				// touching Change_dte. Any other text, including one that is not a date, goes to
				// SetDateTimeAsString, whose result is assigned to Change_dte.
				if(string.Empty == value)
					SetColumnNull("change_dte");
				else
					Change_dte = SetDateTimeAsString("change_dte", value);			
			}
		}
		
		public virtual string s_Change_by
		{
			get
			{
				return IsColumnNull("change_by") ? string.Empty : GetstringAsString("change_by");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("change_by");
				else
					Change_by = SetstringAsString("change_by", value);			
			}
		}
		
		/// <summary>
		/// add_dte uses the same DateTime helper pair as change_dte. Its paired add_by column uses
		/// the string helpers.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return IsColumnNull("add_dte") ? string.Empty : GetDateTimeAsString("add_dte");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("add_dte");
				else
					Add_dte = SetDateTimeAsString("add_dte", value);			
			}
		}
		
		public virtual string s_Add_by
		{
			get
			{
				return IsColumnNull("add_by") ? string.Empty : GetstringAsString("add_by");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("add_by");
				else
					Add_by = SetstringAsString("add_by", value);			
			}
		}
		
		/// <summary>
		/// app_date is another DateTime column. A null column reads as "" rather than as any
		/// default date text.
		/// </summary>
		public virtual string s_App_date
		{
			get
			{
				return IsColumnNull("app_date") ? string.Empty : GetDateTimeAsString("app_date");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("app_date");
				else
					App_date = SetDateTimeAsString("app_date", value);			
			}
		}
		
		/// <summary>
		/// This is a decimal column. Setting "12.50" hands that text to
		/// SetdecimalAsString("cur_value", "12.50") and assigns its return value to Cur_value.
		/// Setting "" nulls cur_value instead, and a null column reads back as "" rather than "0".
		/// </summary>
		public virtual string s_Cur_value
		{
			get
			{
				// GetdecimalAsString is reached only when cur_value is not null, so the helper is
				// never asked to format a null decimal.
				return IsColumnNull("cur_value") ? string.Empty : GetdecimalAsString("cur_value");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cur_value");
				else
					Cur_value = SetdecimalAsString("cur_value", value);			
			}
		}
		
		public virtual string s_Exhibt_id
		{
			get
			{
				return IsColumnNull("exhibt_id") ? string.Empty : GetstringAsString("exhibt_id");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("exhibt_id");
				else
					Exhibt_id = SetstringAsString("exhibt_id", value);			
			}
		}
		
		public virtual string s_Loan_fr
		{
			get
			{
				return IsColumnNull("loan_fr") ? string.Empty : GetstringAsString("loan_fr");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("loan_fr");
				else
					Loan_fr = SetstringAsString("loan_fr", value);			
			}
		}
		
		public virtual string s_Loan_to
		{
			get
			{
				return IsColumnNull("loan_to") ? string.Empty : GetstringAsString("loan_to");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("loan_to");
				else
					Loan_to = SetstringAsString("loan_to", value);			
			}
		}
		
		/// <summary>
		/// Unlike s_Change_dte and s_Add_dte, manuf_dte goes through the string helpers. This
		/// accessor therefore does no date conversion, and whatever text is assigned is passed on
		/// as text.
		/// </summary>
		public virtual string s_Manuf_dte
		{
			get
			{
				return IsColumnNull("manuf_dte") ? string.Empty : GetstringAsString("manuf_dte");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("manuf_dte");
				else
					Manuf_dte = SetstringAsString("manuf_dte", value);			
			}
		}
		
		/// <summary>
		/// depos_dte is also read and written with the string helpers, not the DateTime ones,
		/// despite the _dte suffix.
		/// </summary>
		public virtual string s_Depos_dte
		{
			get
			{
				return IsColumnNull("depos_dte") ? string.Empty : GetstringAsString("depos_dte");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("depos_dte");
				else
					Depos_dte = SetstringAsString("depos_dte", value);			
			}
		}
		
		/// <summary>
		/// study_col is a text column under the same rule: "" stores a null, and a null reads back
		/// as "".
		/// </summary>
		public virtual string s_Study_col
		{
			get
			{
				return IsColumnNull("study_col") ? string.Empty : GetstringAsString("study_col");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("study_col");
				else
					Study_col = SetstringAsString("study_col", value);			
			}
		}
		
		/// <summary>
		/// photo_bw and photo_clr are separate columns with identical string handling. Changing one
		/// accessor does not affect the other.
		/// </summary>
		public virtual string s_Photo_bw
		{
			get
			{
				return IsColumnNull("photo_bw") ? string.Empty : GetstringAsString("photo_bw");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("photo_bw");
				else
					Photo_bw = SetstringAsString("photo_bw", value);			
			}
		}
		
		public virtual string s_Photo_clr
		{
			get
			{
				return IsColumnNull("photo_clr") ? string.Empty : GetstringAsString("photo_clr");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("photo_clr");
				else
					Photo_clr = SetstringAsString("photo_clr", value);			
			}
		}
		
		public virtual string s_Conser_sta
		{
			get
			{
				return IsColumnNull("conser_sta") ? string.Empty : GetstringAsString("conser_sta");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("conser_sta");
				else
					Conser_sta = SetstringAsString("conser_sta", value);			
			}
		}
		
		public virtual string s_Intr_mem
		{
			get
			{
				return IsColumnNull("intr_mem") ? string.Empty : GetstringAsString("intr_mem");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("intr_mem");
				else
					Intr_mem = SetstringAsString("intr_mem", value);			
			}
		}
		
		/// <summary>
		/// file_name is stored as text exactly as given to SetstringAsString. This accessor does
		/// not check the path or file name.
		/// </summary>
		public virtual string s_File_name
		{
			get
			{
				return IsColumnNull("file_name") ? string.Empty : GetstringAsString("file_name");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("file_name");
				else
					File_name = SetstringAsString("file_name", value);			
			}
		}
		
		public virtual string s_Pic_loc
		{
			get
			{
				return IsColumnNull("pic_loc") ? string.Empty : GetstringAsString("pic_loc");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("pic_loc");
				else
					Pic_loc = SetstringAsString("pic_loc", value);			
			}
		}
		
		public virtual string s_Slide_loc
		{
			get
			{
				return IsColumnNull("slide_loc") ? string.Empty : GetstringAsString("slide_loc");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("slide_loc");
				else
					Slide_loc = SetstringAsString("slide_loc", value);			
			}
		}
		
		public virtual string s_Location
		{
			get
			{
				return IsColumnNull("location") ? string.Empty : GetstringAsString("location");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("location");
				else
					Location = SetstringAsString("location", value);			
			}
		}
		
		public virtual string s_Store_loc
		{
			get
			{
				return IsColumnNull("store_loc") ? string.Empty : GetstringAsString("store_loc");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("store_loc");
				else
					Store_loc = SetstringAsString("store_loc", value);			
			}
		}
		
		/// <summary>
		/// tpq is a plain string column. The getter and setter use the same literal "tpq".
		/// </summary>
		public virtual string s_Tpq
		{
			get
			{
				return IsColumnNull("tpq") ? string.Empty : GetstringAsString("tpq");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("tpq");
				else
					Tpq = SetstringAsString("tpq", value);			
			}
		}
		
		/// <summary>
		/// fnd_dte is one of the columns that uses the DateTime helpers, so its text goes through
		/// GetDateTimeAsString and SetDateTimeAsString.
		/// </summary>
		public virtual string s_Fnd_dte
		{
			get
			{
				return IsColumnNull("fnd_dte") ? string.Empty : GetDateTimeAsString("fnd_dte");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("fnd_dte");
				else
					Fnd_dte = SetDateTimeAsString("fnd_dte", value);			
			}
		}
		
		/// <summary>
		/// manu_yyyy uses the string helpers, so a year is kept as text and nothing here checks
		/// that it has four digits.
		/// </summary>
		public virtual string s_Manu_yyyy
		{
			get
			{
				return IsColumnNull("manu_yyyy") ? string.Empty : GetstringAsString("manu_yyyy");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("manu_yyyy");
				else
					Manu_yyyy = SetstringAsString("manu_yyyy", value);			
			}
		}
		
		/// <summary>
		/// each_flg is handled as an ordinary string. No set of allowed flag values is enforced in
		/// this accessor.
		/// </summary>
		public virtual string s_Each_flg
		{
			get
			{
				return IsColumnNull("each_flg") ? string.Empty : GetstringAsString("each_flg");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("each_flg");
				else
					Each_flg = SetstringAsString("each_flg", value);			
			}
		}
		
		public virtual string s_Origin
		{
			get
			{
				return IsColumnNull("origin") ? string.Empty : GetstringAsString("origin");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("origin");
				else
					Origin = SetstringAsString("origin", value);			
			}
		}
		
		/// <summary>
		/// The size, weight and color columns hold text. Any units or scales are whatever text the
		/// caller stores.
		/// </summary>
		public virtual string s_Size
		{
			get
			{
				return IsColumnNull("size") ? string.Empty : GetstringAsString("size");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("size");
				else
					Size = SetstringAsString("size", value);			
			}
		}
		
		public virtual string s_Weight
		{
			get
			{
				return IsColumnNull("weight") ? string.Empty : GetstringAsString("weight");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("weight");
				else
					Weight = SetstringAsString("weight", value);			
			}
		}
		
		public virtual string s_Color
		{
			get
			{
				return IsColumnNull("color") ? string.Empty : GetstringAsString("color");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("color");
				else
					Color = SetstringAsString("color", value);			
			}
		}
		
		public virtual string s_Style
		{
			get
			{
				return IsColumnNull("style") ? string.Empty : GetstringAsString("style");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("style");
				else
					Style = SetstringAsString("style", value);			
			}
		}
		
		/// <summary>
		/// The accessors from categ_20 down to categ_1 each bind one numbered column and are
		/// identical apart from the number. Adding or changing one means updating the number in all
		/// four column literals and in the typed property.
		/// </summary>
		public virtual string s_Categ_20
		{
			get
			{
				return IsColumnNull("categ_20") ? string.Empty : GetstringAsString("categ_20");
			}			
			set
			{
				// Setting "" nulls categ_20 only; the other numbered categ_ columns are not
				// changed by this setter.
				if(string.Empty == value)
					SetColumnNull("categ_20");
				else
					Categ_20 = SetstringAsString("categ_20", value);			
			}
		}
		
		public virtual string s_Categ_19
		{
			get
			{
				return IsColumnNull("categ_19") ? string.Empty : GetstringAsString("categ_19");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_19");
				else
					Categ_19 = SetstringAsString("categ_19", value);			
			}
		}
		
		public virtual string s_Categ_18
		{
			get
			{
				return IsColumnNull("categ_18") ? string.Empty : GetstringAsString("categ_18");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_18");
				else
					Categ_18 = SetstringAsString("categ_18", value);			
			}
		}
		
		public virtual string s_Categ_17
		{
			get
			{
				return IsColumnNull("categ_17") ? string.Empty : GetstringAsString("categ_17");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_17");
				else
					Categ_17 = SetstringAsString("categ_17", value);			
			}
		}
		
		public virtual string s_Categ_16
		{
			get
			{
				return IsColumnNull("categ_16") ? string.Empty : GetstringAsString("categ_16");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_16");
				else
					Categ_16 = SetstringAsString("categ_16", value);			
			}
		}
		
		public virtual string s_Categ_15
		{
			get
			{
				return IsColumnNull("categ_15") ? string.Empty : GetstringAsString("categ_15");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_15");
				else
					Categ_15 = SetstringAsString("categ_15", value);			
			}
		}
		
		public virtual string s_Categ_14
		{
			get
			{
				return IsColumnNull("categ_14") ? string.Empty : GetstringAsString("categ_14");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_14");
				else
					Categ_14 = SetstringAsString("categ_14", value);			
			}
		}
		
		public virtual string s_Categ_13
		{
			get
			{
				return IsColumnNull("categ_13") ? string.Empty : GetstringAsString("categ_13");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_13");
				else
					Categ_13 = SetstringAsString("categ_13", value);			
			}
		}
		
		public virtual string s_Categ_12
		{
			get
			{
				return IsColumnNull("categ_12") ? string.Empty : GetstringAsString("categ_12");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_12");
				else
					Categ_12 = SetstringAsString("categ_12", value);			
			}
		}
		
		public virtual string s_Categ_11
		{
			get
			{
				return IsColumnNull("categ_11") ? string.Empty : GetstringAsString("categ_11");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_11");
				else
					Categ_11 = SetstringAsString("categ_11", value);			
			}
		}
		
		/// <summary>
		/// categ_10 follows the same pattern. Its literal "categ_10" differs from "categ_1" only by
		/// the trailing digit, so a copy that drops the 0 would silently target categ_1.
		/// </summary>
		public virtual string s_Categ_10
		{
			get
			{
				return IsColumnNull("categ_10") ? string.Empty : GetstringAsString("categ_10");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_10");
				else
					Categ_10 = SetstringAsString("categ_10", value);			
			}
		}
		
		public virtual string s_Categ_9
		{
			get
			{
				return IsColumnNull("categ_9") ? string.Empty : GetstringAsString("categ_9");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_9");
				else
					Categ_9 = SetstringAsString("categ_9", value);			
			}
		}
		
		public virtual string s_Categ_8
		{
			get
			{
				return IsColumnNull("categ_8") ? string.Empty : GetstringAsString("categ_8");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_8");
				else
					Categ_8 = SetstringAsString("categ_8", value);			
			}
		}
		
		public virtual string s_Categ_7
		{
			get
			{
				return IsColumnNull("categ_7") ? string.Empty : GetstringAsString("categ_7");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_7");
				else
					Categ_7 = SetstringAsString("categ_7", value);			
			}
		}
		
		public virtual string s_Categ_6
		{
			get
			{
				return IsColumnNull("categ_6") ? string.Empty : GetstringAsString("categ_6");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_6");
				else
					Categ_6 = SetstringAsString("categ_6", value);			
			}
		}
		
		public virtual string s_Categ_5
		{
			get
			{
				return IsColumnNull("categ_5") ? string.Empty : GetstringAsString("categ_5");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_5");
				else
					Categ_5 = SetstringAsString("categ_5", value);			
			}
		}
		
		public virtual string s_Categ_4
		{
			get
			{
				return IsColumnNull("categ_4") ? string.Empty : GetstringAsString("categ_4");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_4");
				else
					Categ_4 = SetstringAsString("categ_4", value);			
			}
		}
		
		public virtual string s_Categ_3
		{
			get
			{
				return IsColumnNull("categ_3") ? string.Empty : GetstringAsString("categ_3");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_3");
				else
					Categ_3 = SetstringAsString("categ_3", value);			
			}
		}
		
		public virtual string s_Categ_2
		{
			get
			{
				return IsColumnNull("categ_2") ? string.Empty : GetstringAsString("categ_2");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_2");
				else
					Categ_2 = SetstringAsString("categ_2", value);			
			}
		}
		
		/// <summary>
		/// This is the last of the numbered category accessors and behaves exactly like the others.
		/// </summary>
		public virtual string s_Categ_1
		{
			get
			{
				return IsColumnNull("categ_1") ? string.Empty : GetstringAsString("categ_1");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("categ_1");
				else
					Categ_1 = SetstringAsString("categ_1", value);			
			}
		}
		
		public virtual string s_Form
		{
			get
			{
				return IsColumnNull("form") ? string.Empty : GetstringAsString("form");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("form");
				else
					Form = SetstringAsString("form", value);			
			}
		}
		
		public virtual string s_Material
		{
			get
			{
				return IsColumnNull("material") ? string.Empty : GetstringAsString("material");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("material");
				else
					Material = SetstringAsString("material", value);			
			}
		}
		
		/// <summary>
		/// name is a plain text column. Inside this class, the assignment target Name is the typed
		/// member property.
		/// </summary>
		public virtual string s_Name
		{
			get
			{
				return IsColumnNull("name") ? string.Empty : GetstringAsString("name");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("name");
				else
					Name = SetstringAsString("name", value);			
			}
		}
		
		/// <summary>
		/// Inside this class, the simple name Type resolves to the member property rather than
		/// System.Type, even with using System. Code in this class that needs System.Type would
		/// have to qualify it.
		/// </summary>
		public virtual string s_Type
		{
			get
			{
				return IsColumnNull("type") ? string.Empty : GetstringAsString("type");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("type");
				else
					Type = SetstringAsString("type", value);			
			}
		}
		
		/// <summary>
		/// class is a string column. The typed member is spelled Class, so it does not clash with
		/// the lowercase class keyword.
		/// </summary>
		public virtual string s_Class
		{
			get
			{
				return IsColumnNull("class") ? string.Empty : GetstringAsString("class");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("class");
				else
					Class = SetstringAsString("class", value);			
			}
		}
		
		/// <summary>
		/// count is a decimal column read through GetdecimalAsString and written through
		/// SetdecimalAsString. For example, "3" goes to SetdecimalAsString("count", "3") and its
		/// result is assigned to Count.
		/// </summary>
		public virtual string s_Count
		{
			get
			{
				return IsColumnNull("count") ? string.Empty : GetdecimalAsString("count");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("count");
				else
					Count = SetdecimalAsString("count", value);			
			}
		}
		
		public virtual string s_Maker
		{
			get
			{
				return IsColumnNull("maker") ? string.Empty : GetstringAsString("maker");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("maker");
				else
					Maker = SetstringAsString("maker", value);			
			}
		}
		
		/// <summary>
		/// obj_cnt also uses the decimal helpers, not the int ones used by s_Id.
		/// </summary>
		public virtual string s_Obj_cnt
		{
			get
			{
				return IsColumnNull("obj_cnt") ? string.Empty : GetdecimalAsString("obj_cnt");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("obj_cnt");
				else
					Obj_cnt = SetdecimalAsString("obj_cnt", value);			
			}
		}
		
		public virtual string s_Phase
		{
			get
			{
				return IsColumnNull("phase") ? string.Empty : GetstringAsString("phase");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("phase");
				else
					Phase = SetstringAsString("phase", value);			
			}
		}
		
		public virtual string s_Master
		{
			get
			{
				return IsColumnNull("master") ? string.Empty : GetstringAsString("master");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("master");
				else
					Master = SetstringAsString("master", value);			
			}
		}
		
		/// <summary>
		/// seq_nbr is kept as text by the string helpers. Any ordering or numbering of its values
		/// is not enforced here.
		/// </summary>
		public virtual string s_Seq_nbr
		{
			get
			{
				return IsColumnNull("seq_nbr") ? string.Empty : GetstringAsString("seq_nbr");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("seq_nbr");
				else
					Seq_nbr = SetstringAsString("seq_nbr", value);			
			}
		}
		
		public virtual string s_Context
		{
			get
			{
				return IsColumnNull("context") ? string.Empty : GetstringAsString("context");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("context");
				else
					Context = SetstringAsString("context", value);			
			}
		}
		
		public virtual string s_Area
		{
			get
			{
				return IsColumnNull("area") ? string.Empty : GetstringAsString("area");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("area");
				else
					Area = SetstringAsString("area", value);			
			}
		}
		
		public virtual string s_Site
		{
			get
			{
				return IsColumnNull("site") ? string.Empty : GetstringAsString("site");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("site");
				else
					Site = SetstringAsString("site", value);			
			}
		}
		
		public virtual string s_Obj_mem
		{
			get
			{
				return IsColumnNull("obj_mem") ? string.Empty : GetstringAsString("obj_mem");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("obj_mem");
				else
					Obj_mem = SetstringAsString("obj_mem", value);			
			}
		}
		
		/// <summary>
		/// cat_dte uses the DateTime helpers. The neighbouring cat_by, cat_nam and cat_nbr columns
		/// use the string helpers.
		/// </summary>
		public virtual string s_Cat_dte
		{
			get
			{
				return IsColumnNull("cat_dte") ? string.Empty : GetDateTimeAsString("cat_dte");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cat_dte");
				else
					Cat_dte = SetDateTimeAsString("cat_dte", value);			
			}
		}
		
		public virtual string s_Cat_by
		{
			get
			{
				return IsColumnNull("cat_by") ? string.Empty : GetstringAsString("cat_by");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cat_by");
				else
					Cat_by = SetstringAsString("cat_by", value);			
			}
		}
		
		public virtual string s_Cat_nam
		{
			get
			{
				return IsColumnNull("cat_nam") ? string.Empty : GetstringAsString("cat_nam");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cat_nam");
				else
					Cat_nam = SetstringAsString("cat_nam", value);			
			}
		}
		
		public virtual string s_Parts
		{
			get
			{
				return IsColumnNull("parts") ? string.Empty : GetstringAsString("parts");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("parts");
				else
					Parts = SetstringAsString("parts", value);			
			}
		}
		
		/// <summary>
		/// cat_nbr is a string column, so values with leading zeros reach SetstringAsString
		/// unchanged.
		/// </summary>
		public virtual string s_Cat_nbr
		{
			get
			{
				return IsColumnNull("cat_nbr") ? string.Empty : GetstringAsString("cat_nbr");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cat_nbr");
				else
					Cat_nbr = SetstringAsString("cat_nbr", value);			
			}
		}
		
		/// <summary>
		/// status is free text in this accessor. "" clears it to null.
		/// </summary>
		public virtual string s_Status
		{
			get
			{
				return IsColumnNull("status") ? string.Empty : GetstringAsString("status");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("status");
				else
					Status = SetstringAsString("status", value);			
			}
		}
		
		public virtual string s_Artist
		{
			get
			{
				return IsColumnNull("artist") ? string.Empty : GetstringAsString("artist");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("artist");
				else
					Artist = SetstringAsString("artist", value);			
			}
		}
		
		/// <summary>
		/// This is the only column here that uses the int helpers, GetintAsString and
		/// SetintAsString. Setting "" nulls id just like any other column, because nothing here
		/// treats id differently.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return IsColumnNull("id") ? string.Empty : GetintAsString("id");
			}			
			set
			{
				// Any non-empty text, including a null reference, is handed to
				// SetintAsString("id", value), and its return value is assigned to Id.
				if(string.Empty == value)
					SetColumnNull("id");
				else
					Id = SetintAsString("id", value);			
			}
		}
		
		/// <summary>
		/// updatetime uses the DateTime helpers. A null column reads as "" like every other
		/// accessor.
		/// </summary>
		public virtual string s_Updatetime
		{
			get
			{
				return IsColumnNull("updatetime") ? string.Empty : GetDateTimeAsString("updatetime");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("updatetime");
				else
					Updatetime = SetDateTimeAsString("updatetime", value);			
			}
		}
		
		/// <summary>
		/// mult_desc is the final string column and follows the same null-to-empty contract in both
		/// directions.
		/// </summary>
		public virtual string s_Mult_desc
		{
			get
			{
				return IsColumnNull("mult_desc") ? string.Empty : GetstringAsString("mult_desc");
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull("mult_desc");
				else
					Mult_desc = SetstringAsString("mult_desc", value);			
			}
		}
		#endregion
	}	
}
