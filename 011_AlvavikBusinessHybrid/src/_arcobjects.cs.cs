/*
 * Supplies the SQL Server parameter definitions and column-name constants for the _arcobjects
 * entity, an abstract dOOdads SqlClientEntity that also implements IBusinessEntityMappingLookups.
 * Each static property in Parameters builds a new SqlParameter that carries only a name, a
 * SqlDbType and a size. The caller then sets its Value and adds it to a command. ColumnNames holds
 * the table's column names as compile-time constants, so code that reads rows or builds queries
 * can name a column without retyping the string. A parameter and its column share a property name,
 * but their strings differ: the parameter adds "@" and differs in case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _arcobjects : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public partial class Parameters 
		{
			/// <summary>
			/// Every property in Parameters is a getter that constructs a new SqlParameter on each
			/// read and never caches one. This matters because a SqlParameter can belong to only
			/// one SqlParameterCollection at a time. Adding one shared instance to a second command
			/// throws ArgumentException, and a Value set for one command would carry over into the
			/// next.
			/// </summary>
			public static SqlParameter Categ_5
			{
				get
				{
					// NText with size 1073741823, which is 2^30 − 1, the largest length in
					// characters an ntext value can hold, so the size never cuts a value short in
					// practice. Only the name, type and size are set: Direction stays Input and
					// Value stays null until the caller assigns one.
					return new SqlParameter("@Categ_5", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_6
			{
				get
				{
					return new SqlParameter("@Categ_6", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_7
			{
				get
				{
					return new SqlParameter("@Categ_7", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_8
			{
				get
				{
					return new SqlParameter("@Categ_8", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_9
			{
				get
				{
					return new SqlParameter("@Categ_9", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_10
			{
				get
				{
					// The parameter name is "@Categ_10", with a capital C, while
					// ColumnNames.Categ_10 is "categ_10". Code that maps one to the other must
					// handle both the "@" prefix and the case difference, not just prepend "@".
					return new SqlParameter("@Categ_10", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_11
			{
				get
				{
					return new SqlParameter("@Categ_11", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_12
			{
				get
				{
					return new SqlParameter("@Categ_12", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_13
			{
				get
				{
					return new SqlParameter("@Categ_13", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_14
			{
				get
				{
					return new SqlParameter("@Categ_14", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_15
			{
				get
				{
					return new SqlParameter("@Categ_15", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_16
			{
				get
				{
					return new SqlParameter("@Categ_16", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_17
			{
				get
				{
					return new SqlParameter("@Categ_17", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_18
			{
				get
				{
					return new SqlParameter("@Categ_18", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_19
			{
				get
				{
					return new SqlParameter("@Categ_19", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_20
			{
				get
				{
					return new SqlParameter("@Categ_20", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Style
			{
				get
				{
					// Style, Color, Weight and Origin are NText like the Categ parameters. Weight
					// here is free text, not a number, so no numeric conversion happens on the way
					// to the server.
					return new SqlParameter("@Style", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Color
			{
				get
				{
					return new SqlParameter("@Color", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Weight
			{
				get
				{
					return new SqlParameter("@Weight", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Size
			{
				get
				{
					// Unlike the NText fields around it, Size is an NVarChar bounded to 30
					// characters. For variable-length string parameters, SqlClient truncates an
					// input value longer than Size before sending it. A 35-character value would
					// therefore arrive as its first 30 characters, and no error is raised.
					return new SqlParameter("@Size", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter Origin
			{
				get
				{
					return new SqlParameter("@Origin", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Each_flg
			{
				get
				{
					// Room for one character only. A value of "Y" passes whole, while "Yes" would
					// be truncated to "Y" under the same rule, so the caller must reduce a flag to
					// a single character.
					return new SqlParameter("@Each_flg", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter Manu_yyyy
			{
				get
				{
					// Text of up to 9 characters, not a number or a date. The database receives
					// exactly the string supplied, and nothing here parses or checks it as a year.
					return new SqlParameter("@Manu_yyyy", SqlDbType.NVarChar, 9);
				}
			}
			
			public static SqlParameter Fnd_dte
			{
				get
				{
					// Because DateTime is a fixed-length type, the size argument of 0 does not
					// limit anything. A .NET DateTime earlier than the SQL datetime range, such as
					// DateTime.MinValue, makes the command fail with an overflow rather than being
					// clamped.
					return new SqlParameter("@Fnd_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Tpq
			{
				get
				{
					// Tpq allows up to 400 characters, the largest bounded NVarChar size in this
					// class apart from the parameters sized 1073741823.
					return new SqlParameter("@Tpq", SqlDbType.NVarChar, 400);
				}
			}
			
			public static SqlParameter Store_loc
			{
				get
				{
					return new SqlParameter("@Store_loc", SqlDbType.NVarChar, 15);
				}
			}
			
			public static SqlParameter Location
			{
				get
				{
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Slide_loc
			{
				get
				{
					return new SqlParameter("@Slide_loc", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Pic_loc
			{
				get
				{
					return new SqlParameter("@Pic_loc", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter File_name
			{
				get
				{
					// SqlDbType.Char is fixed-length and non-Unicode, unlike the NVarChar
					// parameters around it. Characters that the server's code page cannot
					// represent may not survive. If the column is char(40), a shorter name is
					// stored right-padded with spaces, so comparisons on read may need trimming.
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
			
			public static SqlParameter Intr_mem
			{
				get
				{
					return new SqlParameter("@Intr_mem", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Conser_sta
			{
				get
				{
					return new SqlParameter("@Conser_sta", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Photo_clr
			{
				get
				{
					return new SqlParameter("@Photo_clr", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Photo_bw
			{
				get
				{
					return new SqlParameter("@Photo_bw", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Study_col
			{
				get
				{
					return new SqlParameter("@Study_col", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Depos_dte
			{
				get
				{
					// Unlike Fnd_dte, App_date and the Add/Change dates, this value is sent as
					// NVarChar text of at most 9 characters. Its format is whatever the caller
					// supplies, and a longer string is truncated to 9 characters.
					return new SqlParameter("@Depos_dte", SqlDbType.NVarChar, 9);
				}
			}
			
			public static SqlParameter Manuf_dte
			{
				get
				{
					// Manuf_dte is also text, but it allows up to 200 characters, so its format is
					// not limited the way Depos_dte's is.
					return new SqlParameter("@Manuf_dte", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter Loan_to
			{
				get
				{
					return new SqlParameter("@Loan_to", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Loan_fr
			{
				get
				{
					return new SqlParameter("@Loan_fr", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Exhibt_id
			{
				get
				{
					return new SqlParameter("@Exhibt_id", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Cur_value
			{
				get
				{
					// Decimal with Precision and Scale left at their defaults, so nothing in this
					// definition bounds the number. A caller that needs a specific precision or
					// scale must set those properties on the returned parameter before use.
					return new SqlParameter("@Cur_value", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter App_date
			{
				get
				{
					return new SqlParameter("@App_date", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Add_by
			{
				get
				{
					// Add_by and Change_by hold at most 6 characters. A longer value is truncated
					// to its first 6 characters, not rejected.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 6);
				}
			}
			
			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 6);
				}
			}
			
			public static SqlParameter Change_dte
			{
				get
				{
					// Add_dte and Change_dte are true DateTime parameters, so the DateTime range
					// rule given for Fnd_dte applies to them as well.
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Access_nbr
			{
				get
				{
					return new SqlParameter("@Access_nbr", SqlDbType.NVarChar, 60);
				}
			}
			
			public static SqlParameter Aq_source
			{
				get
				{
					return new SqlParameter("@Aq_source", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter St_siteno
			{
				get
				{
					return new SqlParameter("@St_siteno", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Csi_num
			{
				get
				{
					return new SqlParameter("@Csi_num", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Unit
			{
				get
				{
					return new SqlParameter("@Unit", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Conser_cyc
			{
				get
				{
					return new SqlParameter("@Conser_cyc", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Region
			{
				get
				{
					return new SqlParameter("@Region", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Park_nbr
			{
				get
				{
					return new SqlParameter("@Park_nbr", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Photo_nbr
			{
				get
				{
					return new SqlParameter("@Photo_nbr", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Site_name
			{
				get
				{
					return new SqlParameter("@Site_name", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User1
			{
				get
				{
					return new SqlParameter("@User1", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User2
			{
				get
				{
					return new SqlParameter("@User2", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User3
			{
				get
				{
					// The numbered user fields do not share a type: User1 to User5 are NText,
					// User6 and User7 are Decimal, and User8 to User10 are NVarChar(100). The
					// caller must supply a value that fits the type of each one.
					return new SqlParameter("@User3", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User4
			{
				get
				{
					return new SqlParameter("@User4", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User5
			{
				get
				{
					return new SqlParameter("@User5", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User6
			{
				get
				{
					// Being Decimal, User6 needs a numeric value. A string assigned to Value is
					// converted when the command executes, and that fails if the text is not a
					// number.
					return new SqlParameter("@User6", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter User7
			{
				get
				{
					return new SqlParameter("@User7", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter User8
			{
				get
				{
					return new SqlParameter("@User8", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter User9
			{
				get
				{
					return new SqlParameter("@User9", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter User10
			{
				get
				{
					return new SqlParameter("@User10", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Sortable1
			{
				get
				{
					// All fifteen Sortable parameters are NVarChar with a limit of 50 characters,
					// so a longer value is cut to its first 50 characters before it is sent.
					return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable2
			{
				get
				{
					return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable3
			{
				get
				{
					return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable4
			{
				get
				{
					return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable5
			{
				get
				{
					return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable6
			{
				get
				{
					return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable7
			{
				get
				{
					return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable8
			{
				get
				{
					return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable9
			{
				get
				{
					return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable10
			{
				get
				{
					return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable11
			{
				get
				{
					return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable12
			{
				get
				{
					return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable13
			{
				get
				{
					return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable14
			{
				get
				{
					return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable15
			{
				get
				{
					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter RecStatus
			{
				get
				{
					// RecStatus is bounded at 50 characters, like the Sortable fields.
					return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Credit_Line
			{
				get
				{
					return new SqlParameter("@Credit_Line", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Artist_Dates
			{
				get
				{
					return new SqlParameter("@Artist_Dates", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter Artist_Nationality
			{
				get
				{
					return new SqlParameter("@Artist_Nationality", SqlDbType.NVarChar, 400);
				}
			}
			
			public static SqlParameter Conser_Rank
			{
				get
				{
					return new SqlParameter("@Conser_Rank", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Other_Nbrs
			{
				get
				{
					return new SqlParameter("@Other_Nbrs", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Handling
			{
				get
				{
					return new SqlParameter("@Handling", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_21
			{
				get
				{
					return new SqlParameter("@Categ_21", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_22
			{
				get
				{
					return new SqlParameter("@Categ_22", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter RFIstatus
			{
				get
				{
					// Like Each_flg, RFIstatus holds a single character, and any extra characters
					// are truncated away.
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter Element
			{
				get
				{
					// Element and Tech_ware use the same size 1073741823 as the ntext fields but
					// are typed NVarChar. The server therefore receives them as nvarchar values,
					// not ntext, even though the length limit is the same.
					return new SqlParameter("@Element", SqlDbType.NVarChar, 1073741823);
				}
			}
			
			public static SqlParameter Tech_ware
			{
				get
				{
					return new SqlParameter("@Tech_ware", SqlDbType.NVarChar, 1073741823);
				}
			}
			
			public static SqlParameter Assoc_id
			{
				get
				{
					// Assoc_id is the only VarChar parameter: it is non-Unicode, and its size is
					// int.MaxValue (2147483647) rather than 1073741823. Characters that the
					// server's code page cannot represent may be lost in conversion.
					return new SqlParameter("@Assoc_id", SqlDbType.VarChar, int.MaxValue);
				}
			}
			
			public static SqlParameter Nmcategory
			{
				get
				{
					// The six Nm parameters, Nmcategory to Nmtertiary, are all NText with the
					// maximum ntext size.
					return new SqlParameter("@Nmcategory", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Nmclass
			{
				get
				{
					return new SqlParameter("@Nmclass", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Nmsubclass
			{
				get
				{
					return new SqlParameter("@Nmsubclass", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Nmprimary
			{
				get
				{
					return new SqlParameter("@Nmprimary", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Nmsecondary
			{
				get
				{
					return new SqlParameter("@Nmsecondary", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Nmtertiary
			{
				get
				{
					return new SqlParameter("@Nmtertiary", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter StdHeightM
			{
				get
				{
					// Twelve Decimal parameters follow, in M and E pairs for height, width,
					// length, diameter, thickness and weight. None of them sets Precision or
					// Scale, just as with Cur_value.
					return new SqlParameter("@StdHeightM", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter StdHeightE
			{
				get
				{
					return new SqlParameter("@StdHeightE", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter StdWidthM
			{
				get
				{
					return new SqlParameter("@StdWidthM", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter StdWidthE
			{
				get
				{
					return new SqlParameter("@StdWidthE", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter StdLengthM
			{
				get
				{
					return new SqlParameter("@StdLengthM", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter StdLengthE
			{
				get
				{
					return new SqlParameter("@StdLengthE", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter StdDiamM
			{
				get
				{
					return new SqlParameter("@StdDiamM", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter StdDiamE
			{
				get
				{
					return new SqlParameter("@StdDiamE", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter StdThickM
			{
				get
				{
					return new SqlParameter("@StdThickM", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter StdThickE
			{
				get
				{
					return new SqlParameter("@StdThickE", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter StdWeightM
			{
				get
				{
					return new SqlParameter("@StdWeightM", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter StdWeightE
			{
				get
				{
					// The last parameter in the class, and the E half of the weight pair.
					return new SqlParameter("@StdWeightE", SqlDbType.Decimal, 0);
				}
			}
			
		}
		
		public partial class ColumnNames
		{
			/// <summary>
			/// Each constant must match its database column name exactly. Because these are const,
			/// the compiler copies each value into the code of every caller. Changing a value here
			/// takes effect in another assembly only after that assembly is recompiled.
			/// </summary>
			public const string Record_id = "record_id";
			public const string Artist = "artist";
			public const string Status = "status";
			public const string Cat_nbr = "cat_nbr";
			public const string Parts = "parts";
			public const string Cat_nam = "cat_nam";
			public const string Cat_by = "cat_by";
			public const string Cat_dte = "cat_dte";
			public const string Obj_mem = "obj_mem";
			public const string Site = "site";
			public const string Area = "area";
			public const string Context = "context";
			public const string Seq_nbr = "seq_nbr";
			public const string Master = "master";
			public const string Phase = "phase";
			public const string Obj_cnt = "obj_cnt";
			public const string Maker = "maker";
			public const string Count = "count";
			public const string Class = "class";
			public const string Type = "type";
			public const string Name = "name";
			public const string Material = "material";
			public const string Form = "form";
			public const string Categ_1 = "categ_1";
			public const string Categ_2 = "categ_2";
			public const string Categ_3 = "categ_3";
			public const string Categ_4 = "categ_4";
			public const string Categ_5 = "categ_5";
			public const string Categ_6 = "categ_6";
			public const string Categ_7 = "categ_7";
			public const string Categ_8 = "categ_8";
			public const string Categ_9 = "categ_9";
			public const string Categ_10 = "categ_10";
			public const string Categ_11 = "categ_11";
			public const string Categ_12 = "categ_12";
			public const string Categ_13 = "categ_13";
			public const string Categ_14 = "categ_14";
			public const string Categ_15 = "categ_15";
			public const string Categ_16 = "categ_16";
			public const string Categ_17 = "categ_17";
			public const string Categ_18 = "categ_18";
			public const string Categ_19 = "categ_19";
			public const string Categ_20 = "categ_20";
			public const string Style = "style";
			public const string Color = "color";
			public const string Weight = "weight";
			/// <summary>
			/// The column name "size" belongs to the Size parameter above, which is limited to 30
			/// characters.
			/// </summary>
			public const string Size = "size";
			public const string Origin = "origin";
			public const string Each_flg = "each_flg";
			public const string Manu_yyyy = "manu_yyyy";
			public const string Fnd_dte = "fnd_dte";
			public const string Tpq = "tpq";
			public const string Store_loc = "store_loc";
			public const string Location = "location";
			public const string Slide_loc = "slide_loc";
			public const string Pic_loc = "pic_loc";
			public const string File_name = "file_name";
			public const string Intr_mem = "intr_mem";
			public const string Conser_sta = "conser_sta";
			public const string Photo_clr = "photo_clr";
			public const string Photo_bw = "photo_bw";
			public const string Study_col = "study_col";
			public const string Depos_dte = "depos_dte";
			public const string Manuf_dte = "manuf_dte";
			public const string Loan_to = "loan_to";
			public const string Loan_fr = "loan_fr";
			public const string Exhibt_id = "exhibt_id";
			public const string Cur_value = "cur_value";
			public const string App_date = "app_date";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Change_by = "change_by";
			public const string Change_dte = "change_dte";
			public const string Access_nbr = "access_nbr";
			public const string Aq_source = "aq_source";
			public const string St_siteno = "st_siteno";
			public const string Csi_num = "csi_num";
			public const string Unit = "unit";
			public const string Conser_cyc = "conser_cyc";
			public const string Region = "region";
			public const string Park_nbr = "park_nbr";
			public const string Photo_nbr = "photo_nbr";
			public const string Site_name = "site_name";
			public const string User1 = "user1";
			public const string User2 = "user2";
			public const string User3 = "user3";
			public const string User4 = "user4";
			public const string User5 = "user5";
			public const string User6 = "user6";
			public const string User7 = "user7";
			public const string User8 = "user8";
			public const string User9 = "user9";
			public const string User10 = "user10";
			/// <summary>
			/// From here on, most column names keep capital letters, such as "Sortable1" and
			/// "RecStatus", while the earlier ones are all lowercase. Case-sensitive lookups, for
			/// example a Hashtable with its default comparer, treat "Sortable1" and "sortable1" as
			/// different keys, so the exact spelling here matters.
			/// </summary>
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string Sortable6 = "Sortable6";
			public const string Sortable7 = "Sortable7";
			public const string Sortable8 = "Sortable8";
			public const string Sortable9 = "Sortable9";
			public const string Sortable10 = "Sortable10";
			public const string Sortable11 = "Sortable11";
			public const string Sortable12 = "Sortable12";
			public const string Sortable13 = "Sortable13";
			public const string Sortable14 = "Sortable14";
			public const string Sortable15 = "Sortable15";
			public const string RecStatus = "RecStatus";
			public const string Credit_Line = "Credit_Line";
			public const string Artist_Dates = "Artist_Dates";
			public const string Artist_Nationality = "Artist_Nationality";
			public const string Conser_Rank = "Conser_Rank";
			public const string Other_Nbrs = "Other_Nbrs";
			public const string Handling = "Handling";
			/// <summary>
			/// Categ_21 and Categ_22 return to lowercase, "categ_21" and "categ_22", even though
			/// the names around them are mixed-case. Do not adjust their case to match those
			/// neighbours.
			/// </summary>
			public const string Categ_21 = "categ_21";
			public const string Categ_22 = "categ_22";
			public const string RFIstatus = "RFIstatus";
			public const string Element = "Element";
			public const string Tech_ware = "Tech_ware";
			/// <summary>
			/// The column for the VarChar parameter Assoc_id, keeping its capital A.
			/// </summary>
			public const string Assoc_id = "Assoc_id";
			public const string Nmcategory = "Nmcategory";
			public const string Nmclass = "Nmclass";
			public const string Nmsubclass = "Nmsubclass";
			public const string Nmprimary = "Nmprimary";
			public const string Nmsecondary = "Nmsecondary";
			public const string Nmtertiary = "Nmtertiary";
			/// <summary>
			/// Each Std name keeps the exact casing of its parameter, without the "@" prefix.
			/// </summary>
			public const string StdHeightM = "StdHeightM";
			public const string StdHeightE = "StdHeightE";
			public const string StdWidthM = "StdWidthM";
			public const string StdWidthE = "StdWidthE";
			public const string StdLengthM = "StdLengthM";
			public const string StdLengthE = "StdLengthE";
			public const string StdDiamM = "StdDiamM";
			public const string StdDiamE = "StdDiamE";
			public const string StdThickM = "StdThickM";
			public const string StdThickE = "StdThickE";
			public const string StdWeightM = "StdWeightM";
			public const string StdWeightE = "StdWeightE";
			
			/// <summary>
			/// Being static, this one table is shared by every caller in the process and across all
			/// _arcobjects instances. It starts as null and holds nothing until some code assigns
			/// it, so any code that reads it must allow for null.
			/// </summary>
			static private Hashtable ht = null;
		 }	
		
	}
}
