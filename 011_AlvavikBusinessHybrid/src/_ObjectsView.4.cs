/*
 * Provides the column names and typed command parameters for the _ObjectsView entity. A nested
 * Parameters class has static properties that each build a SqlParameter named after one column. A
 * nested ColumnNames class holds the matching column-name strings as constants. A caller that
 * needs to bind a column fetches the parameter from Parameters and sets its Value, and uses the
 * ColumnNames constant wherever the column is named in code. The static ht field is the only
 * state, and it starts out null here. Both nested classes are partial, so their members may be
 * spread over several files.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace Alvavik.BusinessHybrid
{
	public partial class _ObjectsView : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		#region Parameters Inner Class
		protected partial class Parameters
		{

			/// <summary>
			/// For NVarChar the size counts characters, not bytes. This parameter therefore sends
			/// at most 6 characters of a change_by value, and a longer string is cut to that length
			/// rather than rejected.
			/// </summary>
			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 6);
				}
			}

			/// <summary>
			/// DateTime has a fixed length, so the size of 0 has no effect. The same holds for
			/// Spec_27 to Spec_29, which are the only other DateTime parameters here.
			/// </summary>
			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}

			/// <summary>
			/// Access_nbr allows 60 characters, against 6 for Change_by and 10 for Conser_cyc and
			/// Park_nbr. Each limit is fixed in its getter, so a value longer than that limit is
			/// not sent in full, whatever the database column allows.
			/// </summary>
			public static SqlParameter Access_nbr
			{
				get
				{
					return new SqlParameter("@Access_nbr", SqlDbType.NVarChar, 60);
				}
			}

			/// <summary>
			/// 1073741823 is 2^30 - 1, the largest character count an ntext value can hold. This
			/// parameter and every other NText parameter here therefore put no practical limit on
			/// the length of text sent.
			/// </summary>
			public static SqlParameter Aq_source
			{
				get
				{
					return new SqlParameter("@Aq_source", SqlDbType.NText, 1073741823);
				}
			}

			/// <summary>
			/// St_siteno, Csi_num, Unit, Region, User8 to User10 and the wider Sortable parameters
			/// all use the same 100-character NVarChar size.
			/// </summary>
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
			/// The User parameters share a naming pattern but not a type: User1 to User5 are NText,
			/// User6 and User7 are Decimal, and User8 to User10 are NVarChar(100). Check the getter
			/// before binding a value to one of them.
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
					// For Decimal the size of 0 is ignored, and Precision and Scale are left at
					// their defaults here. A caller that needs a fixed number of digits must set
					// them on the returned object.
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

			/// <summary>
			/// The Sortable sizes differ: 1, 4, 9 and 14 take 100 characters and the others take
			/// 50. For example, a 70-character value fits Sortable1 in full but is cut to 50
			/// characters in Sortable2.
			/// </summary>
			public static SqlParameter Sortable1
			{
				get
				{
					return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 100);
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
					return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 100);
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
					return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 100);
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
			
			/// <summary>
			/// Sortable15 is declared right after Sortable13, and Sortable14 comes further down.
			/// Each parameter is fetched by property name, so the order of declaration has no
			/// effect.
			/// </summary>
			public static SqlParameter Sortable15
			{
				get
				{
					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// The Spec parameters group by type: Spec_1 to Spec_10 and Spec_26 are NText, Spec_11
			/// to Spec_16 are Decimal, Spec_17 to Spec_25 are NVarChar(20), and Spec_27 to Spec_29
			/// are DateTime.
			/// </summary>
			public static SqlParameter Spec_1
			{
				get
				{
					return new SqlParameter("@Spec_1", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Spec_2
			{
				get
				{
					return new SqlParameter("@Spec_2", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Spec_3
			{
				get
				{
					return new SqlParameter("@Spec_3", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Spec_4
			{
				get
				{
					return new SqlParameter("@Spec_4", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Spec_5
			{
				get
				{
					return new SqlParameter("@Spec_5", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Spec_6
			{
				get
				{
					return new SqlParameter("@Spec_6", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Spec_7
			{
				get
				{
					return new SqlParameter("@Spec_7", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Spec_8
			{
				get
				{
					return new SqlParameter("@Spec_8", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Spec_9
			{
				get
				{
					return new SqlParameter("@Spec_9", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Spec_10
			{
				get
				{
					return new SqlParameter("@Spec_10", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Spec_11
			{
				get
				{
					return new SqlParameter("@Spec_11", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Spec_12
			{
				get
				{
					return new SqlParameter("@Spec_12", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Spec_13
			{
				get
				{
					return new SqlParameter("@Spec_13", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Spec_14
			{
				get
				{
					return new SqlParameter("@Spec_14", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Spec_15
			{
				get
				{
					return new SqlParameter("@Spec_15", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Spec_16
			{
				get
				{
					return new SqlParameter("@Spec_16", SqlDbType.Decimal, 0);
				}
			}

			/// <summary>
			/// At 20 characters, Spec_17 to Spec_25 are narrower than every text parameter except
			/// Change_by (6), Conser_cyc and Park_nbr (10), and RFIstatus (1).
			/// </summary>
			public static SqlParameter Spec_17
			{
				get
				{
					return new SqlParameter("@Spec_17", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Spec_18
			{
				get
				{
					return new SqlParameter("@Spec_18", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Spec_19
			{
				get
				{
					return new SqlParameter("@Spec_19", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Spec_20
			{
				get
				{
					return new SqlParameter("@Spec_20", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Spec_21
			{
				get
				{
					return new SqlParameter("@Spec_21", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Spec_22
			{
				get
				{
					return new SqlParameter("@Spec_22", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Spec_23
			{
				get
				{
					return new SqlParameter("@Spec_23", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Spec_24
			{
				get
				{
					return new SqlParameter("@Spec_24", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Spec_25
			{
				get
				{
					return new SqlParameter("@Spec_25", SqlDbType.NVarChar, 20);
				}
			}

			public static SqlParameter Spec_26
			{
				get
				{
					return new SqlParameter("@Spec_26", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Spec_27
			{
				get
				{
					return new SqlParameter("@Spec_27", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Spec_28
			{
				get
				{
					return new SqlParameter("@Spec_28", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Spec_29
			{
				get
				{
					return new SqlParameter("@Spec_29", SqlDbType.DateTime, 0);
				}
			}			

			/// <summary>
			/// RecStatus takes up to 50 characters. RFIstatus further down takes at most one, so
			/// the two status values cannot be swapped without truncation.
			/// </summary>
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

			/// <summary>
			/// At 400 characters, Artist_Nationality has the widest NVarChar size in this class,
			/// while Artist_Dates is held to 30.
			/// </summary>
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
					// With a size of 1, only the first character of a longer RFIstatus string
					// reaches the server. For example, "AB" is sent as "A".
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}

			public static SqlParameter Sortable14
			{
				get
				{
					return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 100);
				}
			}

			public static SqlParameter Assoc_id
			{
				get
				{
					// Assoc_id is the only non-Unicode VarChar parameter here, so its text is sent
					// in the database's code page rather than as Unicode. Its size is int.MaxValue
					// rather than the NText limit used by the wide text parameters.
					return new SqlParameter("@Assoc_id", SqlDbType.VarChar, int.MaxValue);
				}
			}

			/// <summary>
			/// Nmcategory through ExhibitLbl are all NText, so, like the Spec and User text fields,
			/// they carry text of any practical length.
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
		#endregion
		
		#region ColumnNames Class
		public partial class ColumnNames
		{ 
			/// <summary>
			/// These are const, so their values are copied into every assembly that uses them at
			/// compile time. Changing a string here therefore takes effect in other assemblies only
			/// after they are rebuilt.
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
			/// The column strings from Sortable1 on keep mixed case, such as "Sortable1" and
			/// "RecStatus", unlike the lower-case names above. Any comparison that is
			/// case-sensitive should use these constants and not a retyped lower-case name.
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
			public const string Sortable15 = "Sortable15";
			public const string Spec_1 = "spec_1";
			public const string Spec_2 = "spec_2";
			public const string Spec_3 = "spec_3";
			public const string Spec_4 = "spec_4";
			public const string Spec_5 = "spec_5";
			public const string Spec_6 = "spec_6";
			public const string Spec_7 = "spec_7";
			public const string Spec_8 = "spec_8";
			public const string Spec_9 = "spec_9";
			public const string Spec_10 = "spec_10";
			public const string Spec_11 = "spec_11";
			public const string Spec_12 = "spec_12";
			public const string Spec_13 = "spec_13";
			public const string Spec_14 = "spec_14";
			public const string Spec_15 = "spec_15";
			public const string Spec_16 = "spec_16";
			public const string Spec_17 = "spec_17";
			public const string Spec_18 = "spec_18";
			public const string Spec_19 = "spec_19";
			public const string Spec_20 = "spec_20";
			public const string Spec_21 = "spec_21";
			public const string Spec_22 = "spec_22";
			public const string Spec_23 = "spec_23";
			public const string Spec_24 = "spec_24";
			public const string Spec_25 = "spec_25";
			public const string Spec_26 = "spec_26";
			public const string Spec_27 = "spec_27";
			public const string Spec_28 = "spec_28";
			public const string Spec_29 = "spec_29";
			public const string RecStatus = "RecStatus";
			public const string Credit_Line = "Credit_Line";
			public const string Artist_Dates = "Artist_Dates";
			public const string Artist_Nationality = "Artist_Nationality";
			public const string Conser_Rank = "Conser_Rank";
			public const string Other_Nbrs = "Other_Nbrs";
			public const string Handling = "Handling";
			/// <summary>
			/// categ_21 and categ_22 go back to lower case, which matches categ_1 to categ_20 even
			/// though they sit among mixed-case names.
			/// </summary>
			public const string Categ_21 = "categ_21";
			public const string Categ_22 = "categ_22";
			public const string RFIstatus = "RFIstatus";
			public const string Sortable14 = "Sortable14";
			public const string Assoc_id = "Assoc_id";
			public const string Nmcategory = "Nmcategory";
			public const string Nmclass = "Nmclass";
			public const string Nmsubclass = "Nmsubclass";
			public const string Nmprimary = "Nmprimary";
			public const string Nmsecondary = "Nmsecondary";
			public const string Nmtertiary = "Nmtertiary";
			public const string ExhibitLbl = "ExhibitLbl";

			/// <summary>
			/// ht is static, so every instance and thread shares one Hashtable reference. It holds
			/// null until some code assigns it.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
	}
}
