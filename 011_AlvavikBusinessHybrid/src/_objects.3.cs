/*
 * Describes one SQL Server table to the rest of the entity class, which derives from the dOOdads
 * SqlClientEntity and implements Alvavik.SystemFramework.IBusinessEntityMappingLookups. The nested
 * Parameters class turns each column into a typed SqlParameter, and the nested ColumnNames class
 * holds the raw column-name strings. The two lists run in parallel: a Parameters property named
 * Categ_4 builds "@Categ_4", and ColumnNames.Categ_4 holds "categ_4". A caller takes the
 * parameter, sets its Value and adds it to a SqlCommand. The column names key rows and SQL text
 * for the same fields. The only state is the static Hashtable in ColumnNames; every parameter is
 * built fresh and shares nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _objects : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		public partial class Parameters 
		{
		
			/// <summary>
			/// Each property here is a factory, not a cached field, because its getter runs new
			/// SqlParameter on every read. Reading Categ_4 twice therefore gives two separate
			/// objects. ADO.NET lets a SqlParameter belong to only one SqlParameterCollection at a
			/// time, so reusing one instance across two commands throws, while reading the property
			/// again for each command does not. No Value is set: the caller assigns it, and
			/// DBNull.Value, not null, is how a SQL NULL is sent.
			/// </summary>
			public static SqlParameter Categ_4
			{
				get
				{
					// 1073741823 is 2^30 − 1, the largest character count an ntext value can hold.
					// Every NText parameter in this class is declared at that length rather than
					// at a shorter limit, and the same figure recurs in each NText property below.
					return new SqlParameter("@Categ_4", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Categ_5
			{
				get
				{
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
		
			/// <summary>
			/// Categ_4 through Categ_20 form one uniform run of NText parameters. Categ_21 and
			/// Categ_22 come much later with the same type and size, so a change to the category
			/// fields' type has to touch both places.
			/// </summary>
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
		
			/// <summary>
			/// Weight is declared as NText like Style and Color, not as a numeric type, so callers
			/// supply it as text.
			/// </summary>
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
					// Size is NVarChar capped at 30 characters. For variable-length types the Size
					// set here limits how much of a longer string SqlClient sends. A 35-character
					// value therefore reaches the server as its first 30 characters instead of
					// raising an error on the client.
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
					// A length of 1 holds a single character, and Photo_clr, Photo_bw, Study_col
					// and RFIstatus share that width. By the Size rule above, a value of "Yes"
					// would go out as "Y", so callers pass one-character codes.
					return new SqlParameter("@Each_flg", SqlDbType.NVarChar, 1);
				}
			}
		
			public static SqlParameter Manu_yyyy
			{
				get
				{
					// Manu_yyyy, Tpq, Depos_dte and Manuf_dte all use NVarChar of length 9. They
					// carry text, not DateTime values, so a caller passes a string of at most nine
					// characters and no date conversion happens here.
					return new SqlParameter("@Manu_yyyy", SqlDbType.NVarChar, 9);
				}
			}
		
			public static SqlParameter Fnd_dte
			{
				get
				{
					// DateTime has a fixed width, so the 0 passed as size is not a length limit.
					// Fnd_dte, App_date, Add_dte and Change_dte are the four DateTime parameters,
					// and each expects a DateTime or DBNull.Value as its Value.
					return new SqlParameter("@Fnd_dte", SqlDbType.DateTime, 0);
				}
			}
		
			public static SqlParameter Tpq
			{
				get
				{
					return new SqlParameter("@Tpq", SqlDbType.NVarChar, 9);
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
					// Char is the fixed-length, non-Unicode type, unlike the NVarChar parameters
					// around it. Text sent through it is converted to a single-byte code page, so
					// characters outside that page may not arrive intact.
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
					return new SqlParameter("@Photo_clr", SqlDbType.NVarChar, 1);
				}
			}
		
			public static SqlParameter Photo_bw
			{
				get
				{
					return new SqlParameter("@Photo_bw", SqlDbType.NVarChar, 1);
				}
			}
		
			public static SqlParameter Study_col
			{
				get
				{
					return new SqlParameter("@Study_col", SqlDbType.NVarChar, 1);
				}
			}
		
			public static SqlParameter Depos_dte
			{
				get
				{
					return new SqlParameter("@Depos_dte", SqlDbType.NVarChar, 9);
				}
			}
		
			public static SqlParameter Manuf_dte
			{
				get
				{
					return new SqlParameter("@Manuf_dte", SqlDbType.NVarChar, 9);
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
					// Decimal is also fixed-size, so the 0 is not a length. No Precision or Scale
					// is set on the returned object, so a caller that needs a particular precision
					// and scale sets them after reading the property.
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
					// Add_by and Change_by each hold at most six characters and pair with the
					// Add_dte and Change_dte DateTime parameters next to them.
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
		
			/// <summary>
			/// The numbered User fields do not share one type. User1 to User5 are NText, User6 and
			/// User7 are Decimal, and User8 to User10 are NVarChar(100). Code that walks them by
			/// number must use each property's own SqlDbType rather than assume one.
			/// </summary>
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
					// Sortable1 to Sortable15 are all NVarChar(50) with a bounded length. SQL
					// Server cannot compare or sort ntext values except with IS NULL or LIKE, so a
					// bounded NVarChar type is what lets these fields appear in ORDER BY and
					// equality tests.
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
					// At 400 characters, Artist_Nationality is the widest bounded NVarChar
					// parameter in this class. Values longer than that are cut to 400 under the
					// Size rule.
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
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}
		
			public static SqlParameter Assoc_id
			{
				get
				{
					// Assoc_id is the only VarChar parameter, so its text goes out non-Unicode.
					// Its declared size is int.MaxValue rather than the 1073741823 used for the
					// NText properties.
					return new SqlParameter("@Assoc_id", SqlDbType.VarChar, int.MaxValue);
				}
			}
		
			/// <summary>
			/// Nmcategory through Nmtertiary are six NText parameters, followed by ExhibitLbl with
			/// the same type and size. Like the other NText values, they cannot be sorted or
			/// compared for equality in SQL.
			/// </summary>
			public static SqlParameter Nmcategory
			{
				get
				{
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
		
			public static SqlParameter ExhibitLbl
			{
				get
				{
					return new SqlParameter("@ExhibitLbl", SqlDbType.NText, 1073741823);
				}
			}
		}
	
		public partial class ColumnNames
		{
		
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
			/// From Sortable1 onward most constants keep mixed case, such as "Sortable1" and
			/// "RecStatus", while the earlier ones are all lower case. The strings are used exactly
			/// as written, so any edit must keep each value's spelling and case.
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
			/// Categ_21 and Categ_22 go back to lower case, matching categ_1 to categ_20 rather
			/// than the mixed-case names around them.
			/// </summary>
			public const string Categ_21 = "categ_21";
		
			public const string Categ_22 = "categ_22";
		
			public const string RFIstatus = "RFIstatus";
		
			public const string Assoc_id = "Assoc_id";
		
			public const string Nmcategory = "Nmcategory";
		
			public const string Nmclass = "Nmclass";
		
			public const string Nmsubclass = "Nmsubclass";
		
			public const string Nmprimary = "Nmprimary";
		
			public const string Nmsecondary = "Nmsecondary";
		
			public const string Nmtertiary = "Nmtertiary";
		
			public const string ExhibitLbl = "ExhibitLbl";

			/// <summary>
			/// ht is static, so a single table is shared by every use of ColumnNames across all
			/// instances of the entity. It has no initializer, so it stays null until some code
			/// assigns it.
			/// </summary>
			static private System.Collections.Hashtable ht;
		}
		
	}
}
