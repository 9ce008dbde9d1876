/*
 * Maps the entity's database columns to its property names and builds typed SQL parameters for a
 * set of those columns. Parameters hands out a new SqlParameter, with the name, SQL type and size
 * a command needs, each time one of its properties is read. ColumnNames holds the raw column names
 * and turns any of them into the matching property name through a case-insensitive table that is
 * built on first use. PropertyNames holds the property names that conversion returns. Every member
 * shown is static or constant, so none of them needs an entity instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public partial class _ObjectsMultrelView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Database specific parameter mappings

		#region Parameters
		protected partial class Parameters 
		{
			/// <summary>
			/// Each property is a getter that builds a new SqlParameter on every read, so two reads
			/// of Cat_fld2 give two separate objects. That matters because ADO.NET lets a
			/// SqlParameter belong to only one parameter collection at a time; a single shared
			/// instance would throw when added to a second command. The parameter name is always
			/// the property name with an "@" prefix, and it has to match the placeholder the
			/// command text uses.
			/// </summary>
			public static SqlParameter Cat_fld2 
			{
				// NVarChar with size 100 caps the value at 100 Unicode characters; ADO.NET sends
				// at most that many characters of a longer string.
				get { return new SqlParameter("@Cat_fld2", SqlDbType.NVarChar, 100); } 
			}
			
			public static SqlParameter Cat_fld3 
			{
				get { return new SqlParameter("@Cat_fld3", SqlDbType.NVarChar, 100); } 
			}
			
			public static SqlParameter Num_fld1 
			{
				// The size is 0 because Decimal is a fixed-size type and Size has no effect on it;
				// Precision and Scale are left at their defaults here.
				get { return new SqlParameter("@Num_fld1", SqlDbType.Decimal, 0); } 
			}
			
			public static SqlParameter Num_fld2 
			{
				get { return new SqlParameter("@Num_fld2", SqlDbType.Decimal, 0); } 
			}
			
			public static SqlParameter Dte_fld1 
			{
				// DateTime is also fixed-size, so its 0 size is ignored as well. SQL Server's
				// datetime type cannot hold values before 1753, so DateTime.MinValue fails when
				// the command runs.
				get { return new SqlParameter("@Dte_fld1", SqlDbType.DateTime, 0); } 
			}
			
			public static SqlParameter Dte_fld2 
			{
				get { return new SqlParameter("@Dte_fld2", SqlDbType.DateTime, 0); } 
			}
			
			/// <summary>
			/// Decimal like Num_fld1 and Num_fld2, with the same unused size of 0.
			/// </summary>
			public static SqlParameter Pat_fld1 
			{
				get { return new SqlParameter("@Pat_fld1", SqlDbType.Decimal, 0); } 
			}
			
			public static SqlParameter Mult_desc 
			{
				// 1073741823 is 2^30 − 1, the largest character count an ntext value can hold, so
				// this size puts no practical limit on the text.
				get { return new SqlParameter("@Mult_desc", SqlDbType.NText, 1073741823); } 
			}
			
			public static SqlParameter Updatetime 
			{
				get { return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0); } 
			}
			
			public static SqlParameter RecStatus 
			{
				// A status string of up to 50 characters; a longer value is cut to 50 before it is
				// sent.
				get { return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50); } 
			}
			
			public static SqlParameter Credit_Line 
			{
				get { return new SqlParameter("@Credit_Line", SqlDbType.NText, 1073741823); } 
			}
			
			public static SqlParameter Artist_Dates 
			{
				// Only 30 characters are allowed here, far fewer than the 400 for
				// Artist_Nationality below.
				get { return new SqlParameter("@Artist_Dates", SqlDbType.NVarChar, 30); } 
			}
			
			public static SqlParameter Artist_Nationality 
			{
				// Up to 400 Unicode characters.
				get { return new SqlParameter("@Artist_Nationality", SqlDbType.NVarChar, 400); } 
			}
			
			public static SqlParameter Conser_Rank 
			{
				get { return new SqlParameter("@Conser_Rank", SqlDbType.NVarChar, 50); } 
			}
			
			public static SqlParameter Other_Nbrs 
			{
				get { return new SqlParameter("@Other_Nbrs", SqlDbType.NText, 1073741823); } 
			}
			
			public static SqlParameter Handling 
			{
				get { return new SqlParameter("@Handling", SqlDbType.NText, 1073741823); } 
			}
			
			public static SqlParameter Categ_21 
			{
				get { return new SqlParameter("@Categ_21", SqlDbType.NText, 1073741823); } 
			}
			
			public static SqlParameter Categ_22 
			{
				get { return new SqlParameter("@Categ_22", SqlDbType.NText, 1073741823); } 
			}
			
			public static SqlParameter RFIstatus 
			{
				// Size 1 sends a single character: a value of "AB" goes out as "A", so callers
				// must pass one-character codes.
				get { return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1); } 
			}
			
			public static SqlParameter Assoc_id 
			{
				// Unlike its NVarChar and NText neighbours, this is non-Unicode VarChar, and its
				// size 2147483647 equals int.MaxValue, so the length is effectively unbounded.
				get { return new SqlParameter("@Assoc_id", SqlDbType.VarChar, 2147483647); } 
			}
			
			public static SqlParameter Nmclass 
			{
				get { return new SqlParameter("@Nmclass", SqlDbType.NText, 1073741823); } 
			}
			
			public static SqlParameter Nmcategory 
			{
				get { return new SqlParameter("@Nmcategory", SqlDbType.NText, 1073741823); } 
			}
			
			public static SqlParameter Nmsubclass 
			{
				get { return new SqlParameter("@Nmsubclass", SqlDbType.NText, 1073741823); } 
			}
			
			public static SqlParameter Nmprimary 
			{
				get { return new SqlParameter("@Nmprimary", SqlDbType.NText, 1073741823); } 
			}
			
			public static SqlParameter Nmsecondary 
			{
				get { return new SqlParameter("@Nmsecondary", SqlDbType.NText, 1073741823); } 
			}
			
			public static SqlParameter Nmtertiary 
			{
				get { return new SqlParameter("@Nmtertiary", SqlDbType.NText, 1073741823); } 
			}
			
			public static SqlParameter ExhibitLbl 
			{
				// The last parameter uses the same unbounded NText setup as Mult_desc and the Nm*
				// parameters.
				get { return new SqlParameter("@ExhibitLbl", SqlDbType.NText, 1073741823); } 
			}
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Raw column names, spelled as the database returns them. Most are lower case, but some,
		/// such as Sortable1 to Sortable15, RecStatus, Credit_Line, the Nm* group and ExhibitLbl,
		/// keep mixed case. These are const, so their values are compiled into any code that uses
		/// them, and that code must be rebuilt after a value changes.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// The static constructor does no work. ht has no initializer and gets its contents
			/// only inside ToPropertyName.
			/// </summary>
			static ColumnNames() {}
			/// <summary>
			/// Each constant here has exactly one matching entry in the table that ToPropertyName
			/// builds, in the same order.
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
			/// From here to Sortable15 the column names are already in property-name form, so later
			/// code can use these constants directly as property names.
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
			public const string Id = "id";
			public const string Type_nbr = "type_nbr";
			public const string Cat_fld1 = "cat_fld1";
			public const string Cat_fld2 = "cat_fld2";
			public const string Cat_fld3 = "cat_fld3";
			public const string Num_fld1 = "num_fld1";
			public const string Num_fld2 = "num_fld2";
			public const string Dte_fld1 = "dte_fld1";
			public const string Dte_fld2 = "dte_fld2";
			public const string Pat_fld1 = "pat_fld1";
			public const string Mult_desc = "mult_desc";
			public const string Updatetime = "updatetime";
			/// <summary>
			/// RecStatus and the names after it switch to mixed case, apart from categ_21 and
			/// categ_22.
			/// </summary>
			public const string RecStatus = "RecStatus";
			public const string Credit_Line = "Credit_Line";
			public const string Artist_Dates = "Artist_Dates";
			public const string Artist_Nationality = "Artist_Nationality";
			public const string Conser_Rank = "Conser_Rank";
			public const string Other_Nbrs = "Other_Nbrs";
			public const string Handling = "Handling";
			public const string Categ_21 = "categ_21";
			public const string Categ_22 = "categ_22";
			public const string RFIstatus = "RFIstatus";
			public const string Assoc_id = "Assoc_id";
			public const string Nmclass = "Nmclass";
			public const string Nmcategory = "Nmcategory";
			public const string Nmsubclass = "Nmsubclass";
			public const string Nmprimary = "Nmprimary";
			public const string Nmsecondary = "Nmsecondary";
			public const string Nmtertiary = "Nmtertiary";
			public const string ExhibitLbl = "ExhibitLbl";

			/// <summary>
			/// Maps a lower-cased column name to its property name. It stays null until the first
			/// ToPropertyName call fills it, and the same table is then reused for the rest of the
			/// process.
			/// </summary>
			private static System.Collections.Hashtable ht;

			/// <summary>
			/// Lower-cases the given column name and looks it up in ht. Because keys are also
			/// stored lower-cased, the match ignores case. A name with no entry returns null,
			/// because the Hashtable indexer yields null for a missing key and casting null to
			/// string stays null. A null argument throws at the ToLower call before any lookup.
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				// The table is filled only on the first call; every later call skips this block
				// and goes straight to the lookup.
				if(ht == null)
				{
					// Every key goes through ToLower, even though most constants are already lower
					// case. This turns mixed-case names such as Sortable1 into sortable1, which is
					// the form a lower-cased lookup key will have.
					ht = new System.Collections.Hashtable();
					// For the lower-case columns, the property name is the column name with its
					// first letter capitalized: record_id becomes Record_id and cat_nbr becomes
					// Cat_nbr.
					ht[Record_id.ToLower()] = "Record_id";
					ht[Artist.ToLower()] = "Artist";
					ht[Status.ToLower()] = "Status";
					ht[Cat_nbr.ToLower()] = "Cat_nbr";
					ht[Parts.ToLower()] = "Parts";
					ht[Cat_nam.ToLower()] = "Cat_nam";
					ht[Cat_by.ToLower()] = "Cat_by";
					ht[Cat_dte.ToLower()] = "Cat_dte";
					ht[Obj_mem.ToLower()] = "Obj_mem";
					ht[Site.ToLower()] = "Site";
					ht[Area.ToLower()] = "Area";
					ht[Context.ToLower()] = "Context";
					ht[Seq_nbr.ToLower()] = "Seq_nbr";
					ht[Master.ToLower()] = "Master";
					ht[Phase.ToLower()] = "Phase";
					ht[Obj_cnt.ToLower()] = "Obj_cnt";
					ht[Maker.ToLower()] = "Maker";
					ht[Count.ToLower()] = "Count";
					ht[Class.ToLower()] = "Class";
					ht[Type.ToLower()] = "Type";
					ht[Name.ToLower()] = "Name";
					ht[Material.ToLower()] = "Material";
					ht[Form.ToLower()] = "Form";
					ht[Categ_1.ToLower()] = "Categ_1";
					ht[Categ_2.ToLower()] = "Categ_2";
					ht[Categ_3.ToLower()] = "Categ_3";
					ht[Categ_4.ToLower()] = "Categ_4";
					ht[Categ_5.ToLower()] = "Categ_5";
					ht[Categ_6.ToLower()] = "Categ_6";
					ht[Categ_7.ToLower()] = "Categ_7";
					ht[Categ_8.ToLower()] = "Categ_8";
					ht[Categ_9.ToLower()] = "Categ_9";
					ht[Categ_10.ToLower()] = "Categ_10";
					ht[Categ_11.ToLower()] = "Categ_11";
					ht[Categ_12.ToLower()] = "Categ_12";
					ht[Categ_13.ToLower()] = "Categ_13";
					ht[Categ_14.ToLower()] = "Categ_14";
					ht[Categ_15.ToLower()] = "Categ_15";
					ht[Categ_16.ToLower()] = "Categ_16";
					ht[Categ_17.ToLower()] = "Categ_17";
					ht[Categ_18.ToLower()] = "Categ_18";
					ht[Categ_19.ToLower()] = "Categ_19";
					ht[Categ_20.ToLower()] = "Categ_20";
					ht[Style.ToLower()] = "Style";
					ht[Color.ToLower()] = "Color";
					ht[Weight.ToLower()] = "Weight";
					ht[Size.ToLower()] = "Size";
					ht[Origin.ToLower()] = "Origin";
					ht[Each_flg.ToLower()] = "Each_flg";
					ht[Manu_yyyy.ToLower()] = "Manu_yyyy";
					ht[Fnd_dte.ToLower()] = "Fnd_dte";
					ht[Tpq.ToLower()] = "Tpq";
					ht[Store_loc.ToLower()] = "Store_loc";
					ht[Location.ToLower()] = "Location";
					ht[Slide_loc.ToLower()] = "Slide_loc";
					ht[Pic_loc.ToLower()] = "Pic_loc";
					ht[File_name.ToLower()] = "File_name";
					ht[Intr_mem.ToLower()] = "Intr_mem";
					ht[Conser_sta.ToLower()] = "Conser_sta";
					ht[Photo_clr.ToLower()] = "Photo_clr";
					ht[Photo_bw.ToLower()] = "Photo_bw";
					ht[Study_col.ToLower()] = "Study_col";
					ht[Depos_dte.ToLower()] = "Depos_dte";
					ht[Manuf_dte.ToLower()] = "Manuf_dte";
					ht[Loan_to.ToLower()] = "Loan_to";
					ht[Loan_fr.ToLower()] = "Loan_fr";
					ht[Exhibt_id.ToLower()] = "Exhibt_id";
					ht[Cur_value.ToLower()] = "Cur_value";
					ht[App_date.ToLower()] = "App_date";
					ht[Add_by.ToLower()] = "Add_by";
					ht[Add_dte.ToLower()] = "Add_dte";
					ht[Change_by.ToLower()] = "Change_by";
					ht[Change_dte.ToLower()] = "Change_dte";
					ht[Access_nbr.ToLower()] = "Access_nbr";
					ht[Aq_source.ToLower()] = "Aq_source";
					ht[St_siteno.ToLower()] = "St_siteno";
					ht[Csi_num.ToLower()] = "Csi_num";
					ht[Unit.ToLower()] = "Unit";
					ht[Conser_cyc.ToLower()] = "Conser_cyc";
					ht[Region.ToLower()] = "Region";
					ht[Park_nbr.ToLower()] = "Park_nbr";
					ht[Photo_nbr.ToLower()] = "Photo_nbr";
					ht[Site_name.ToLower()] = "Site_name";
					// user1 to user10 follow the same capitalization rule: user1 becomes User1.
					ht[User1.ToLower()] = "User1";
					ht[User2.ToLower()] = "User2";
					ht[User3.ToLower()] = "User3";
					ht[User4.ToLower()] = "User4";
					ht[User5.ToLower()] = "User5";
					ht[User6.ToLower()] = "User6";
					ht[User7.ToLower()] = "User7";
					ht[User8.ToLower()] = "User8";
					ht[User9.ToLower()] = "User9";
					ht[User10.ToLower()] = "User10";
					// The constant itself is the value here, because the column name already has
					// the property's spelling. The key is sortable1 and the value is Sortable1.
					ht[Sortable1.ToLower()] = Sortable1;
					ht[Sortable2.ToLower()] = Sortable2;
					ht[Sortable3.ToLower()] = Sortable3;
					ht[Sortable4.ToLower()] = Sortable4;
					ht[Sortable5.ToLower()] = Sortable5;
					ht[Sortable6.ToLower()] = Sortable6;
					ht[Sortable7.ToLower()] = Sortable7;
					ht[Sortable8.ToLower()] = Sortable8;
					ht[Sortable9.ToLower()] = Sortable9;
					ht[Sortable10.ToLower()] = Sortable10;
					ht[Sortable11.ToLower()] = Sortable11;
					ht[Sortable12.ToLower()] = Sortable12;
					ht[Sortable13.ToLower()] = Sortable13;
					ht[Sortable14.ToLower()] = Sortable14;
					ht[Sortable15.ToLower()] = Sortable15;
					// A single-word column also just gains a capital: id becomes Id.
					ht[Id.ToLower()] = "Id";
					ht[Type_nbr.ToLower()] = "Type_nbr";
					ht[Cat_fld1.ToLower()] = "Cat_fld1";
					ht[Cat_fld2.ToLower()] = "Cat_fld2";
					ht[Cat_fld3.ToLower()] = "Cat_fld3";
					ht[Num_fld1.ToLower()] = "Num_fld1";
					ht[Num_fld2.ToLower()] = "Num_fld2";
					ht[Dte_fld1.ToLower()] = "Dte_fld1";
					ht[Dte_fld2.ToLower()] = "Dte_fld2";
					ht[Pat_fld1.ToLower()] = "Pat_fld1";
					ht[Mult_desc.ToLower()] = "Mult_desc";
					ht[Updatetime.ToLower()] = "Updatetime";
					// These mixed-case columns map to themselves in the same way as the Sortable
					// group: the key recstatus returns RecStatus.
					ht[RecStatus.ToLower()] = RecStatus;
					ht[Credit_Line.ToLower()] = Credit_Line;
					ht[Artist_Dates.ToLower()] = Artist_Dates;
					ht[Artist_Nationality.ToLower()] = Artist_Nationality;
					ht[Conser_Rank.ToLower()] = Conser_Rank;
					ht[Other_Nbrs.ToLower()] = Other_Nbrs;
					ht[Handling.ToLower()] = Handling;
					// These two sit among the mixed-case entries but are lower-case columns, so
					// they are capitalized by hand: categ_21 becomes Categ_21.
					ht[Categ_21.ToLower()] = "Categ_21";
					ht[Categ_22.ToLower()] = "Categ_22";
					ht[RFIstatus.ToLower()] = RFIstatus;
					ht[Assoc_id.ToLower()] = Assoc_id;
					ht[Nmclass.ToLower()] = Nmclass;
					ht[Nmcategory.ToLower()] = Nmcategory;
					ht[Nmsubclass.ToLower()] = Nmsubclass;
					ht[Nmprimary.ToLower()] = Nmprimary;
					ht[Nmsecondary.ToLower()] = Nmsecondary;
					ht[Nmtertiary.ToLower()] = Nmtertiary;
					ht[ExhibitLbl.ToLower()] = ExhibitLbl;
				}
				// Example: "CREDIT_LINE" is lowered to "credit_line", which returns "Credit_Line".
				// "Record_ID" is lowered to "record_id", which returns "Record_id". "no_such_col"
				// returns null, so callers must check for null before using the result.
				return (string)ht[columnName.ToLower()];
			}
		}
		#endregion

		#region PropertyNames
		public partial class PropertyNames
		{ 
			/// <summary>
			/// Each value equals what ColumnNames.ToPropertyName returns for the column constant of
			/// the same name, so ColumnNames.X and PropertyNames.X always form a pair. When a
			/// column is added, it needs a constant here, a constant in ColumnNames and an entry in
			/// that method's table, or the lookup and these names will disagree.
			/// </summary>
			public const string Record_id = "Record_id";
			public const string Artist = "Artist";
			public const string Status = "Status";
			public const string Cat_nbr = "Cat_nbr";
			public const string Parts = "Parts";
			public const string Cat_nam = "Cat_nam";
			public const string Cat_by = "Cat_by";
			public const string Cat_dte = "Cat_dte";
			public const string Obj_mem = "Obj_mem";
			public const string Site = "Site";
			public const string Area = "Area";
			public const string Context = "Context";
			public const string Seq_nbr = "Seq_nbr";
			public const string Master = "Master";
			public const string Phase = "Phase";
			public const string Obj_cnt = "Obj_cnt";
			public const string Maker = "Maker";
			public const string Count = "Count";
			public const string Class = "Class";
			public const string Type = "Type";
			public const string Name = "Name";
			public const string Material = "Material";
			public const string Form = "Form";
			/// <summary>
			/// Categ_1 to Categ_20 are the capitalized forms of categ_1 to categ_20.
			/// </summary>
			public const string Categ_1 = "Categ_1";
			public const string Categ_2 = "Categ_2";
			public const string Categ_3 = "Categ_3";
			public const string Categ_4 = "Categ_4";
			public const string Categ_5 = "Categ_5";
			public const string Categ_6 = "Categ_6";
			public const string Categ_7 = "Categ_7";
			public const string Categ_8 = "Categ_8";
			public const string Categ_9 = "Categ_9";
			public const string Categ_10 = "Categ_10";
			public const string Categ_11 = "Categ_11";
			public const string Categ_12 = "Categ_12";
			public const string Categ_13 = "Categ_13";
			public const string Categ_14 = "Categ_14";
			public const string Categ_15 = "Categ_15";
			public const string Categ_16 = "Categ_16";
			public const string Categ_17 = "Categ_17";
			public const string Categ_18 = "Categ_18";
			public const string Categ_19 = "Categ_19";
			public const string Categ_20 = "Categ_20";
			public const string Style = "Style";
			public const string Color = "Color";
			public const string Weight = "Weight";
			public const string Size = "Size";
			public const string Origin = "Origin";
			public const string Each_flg = "Each_flg";
			public const string Manu_yyyy = "Manu_yyyy";
			public const string Fnd_dte = "Fnd_dte";
			public const string Tpq = "Tpq";
			public const string Store_loc = "Store_loc";
			public const string Location = "Location";
			public const string Slide_loc = "Slide_loc";
			public const string Pic_loc = "Pic_loc";
			public const string File_name = "File_name";
			public const string Intr_mem = "Intr_mem";
			public const string Conser_sta = "Conser_sta";
			public const string Photo_clr = "Photo_clr";
			public const string Photo_bw = "Photo_bw";
			public const string Study_col = "Study_col";
			public const string Depos_dte = "Depos_dte";
			public const string Manuf_dte = "Manuf_dte";
			public const string Loan_to = "Loan_to";
			public const string Loan_fr = "Loan_fr";
			public const string Exhibt_id = "Exhibt_id";
			public const string Cur_value = "Cur_value";
			public const string App_date = "App_date";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
			public const string Access_nbr = "Access_nbr";
			public const string Aq_source = "Aq_source";
			public const string St_siteno = "St_siteno";
			public const string Csi_num = "Csi_num";
			public const string Unit = "Unit";
			public const string Conser_cyc = "Conser_cyc";
			public const string Region = "Region";
			public const string Park_nbr = "Park_nbr";
			public const string Photo_nbr = "Photo_nbr";
			public const string Site_name = "Site_name";
			public const string User1 = "User1";
			public const string User2 = "User2";
			public const string User3 = "User3";
			public const string User4 = "User4";
			public const string User5 = "User5";
			public const string User6 = "User6";
			public const string User7 = "User7";
			public const string User8 = "User8";
			public const string User9 = "User9";
			public const string User10 = "User10";
			/// <summary>
			/// The Sortable names are the same in both classes, because those columns already use
			/// the property spelling.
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
			/// <summary>
			/// Property name for the column "id"; ToPropertyName("ID") also returns this value.
			/// </summary>
			public const string Id = "Id";
			public const string Type_nbr = "Type_nbr";
			public const string Cat_fld1 = "Cat_fld1";
			public const string Cat_fld2 = "Cat_fld2";
			public const string Cat_fld3 = "Cat_fld3";
			public const string Num_fld1 = "Num_fld1";
			public const string Num_fld2 = "Num_fld2";
			public const string Dte_fld1 = "Dte_fld1";
			public const string Dte_fld2 = "Dte_fld2";
			public const string Pat_fld1 = "Pat_fld1";
			public const string Mult_desc = "Mult_desc";
			public const string Updatetime = "Updatetime";
			/// <summary>
			/// Spelled the same as the column constant, matching the self-mapping entries in
			/// ToPropertyName.
			/// </summary>
			public const string RecStatus = "RecStatus";
			public const string Credit_Line = "Credit_Line";
			public const string Artist_Dates = "Artist_Dates";
			public const string Artist_Nationality = "Artist_Nationality";
			public const string Conser_Rank = "Conser_Rank";
			public const string Other_Nbrs = "Other_Nbrs";
			public const string Handling = "Handling";
			/// <summary>
			/// Categ_21 and Categ_22 are capitalized, unlike their lower-case column names.
			/// </summary>
			public const string Categ_21 = "Categ_21";
			public const string Categ_22 = "Categ_22";
			public const string RFIstatus = "RFIstatus";
			public const string Assoc_id = "Assoc_id";
			public const string Nmclass = "Nmclass";
			public const string Nmcategory = "Nmcategory";
			public const string Nmsubclass = "Nmsubclass";
			public const string Nmprimary = "Nmprimary";
			public const string Nmsecondary = "Nmsecondary";
			public const string Nmtertiary = "Nmtertiary";
			/// <summary>
			/// The last pair: the column ExhibitLbl maps to this identical property name.
			/// </summary>
			public const string ExhibitLbl = "ExhibitLbl";
			private static System.Collections.Hashtable ht;
		}  
		#endregion
		#endregion
	}
}
