#pragma warning disable 1591

using System;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _arcobjects : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region ColumnNames Struct

		public partial class ColumnNames
		{ 
			/// <summary>
			/// Looks up columnName without regard to case: the first call fills ht, keyed by each
			/// ColumnNames member's text run through ToLower(), and every call then returns the
			/// string stored under columnName.ToLower(). For example, passing ColumnNames.Artist in
			/// upper case, lower case or mixed case reaches the same entry and returns
			/// PropertyNames.Artist, which is "Artist". A name with no entry returns null, because
			/// the Hashtable indexer yields null for a missing key and casting null to string keeps
			/// it null. A null columnName throws NullReferenceException at the ToLower call.
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				// The table is built only when ht is still null, so the entries below run once and
				// are then reused. A column added to ColumnNames needs its own line in this block,
				// or ToPropertyName returns null for it.
				if (ht == null) 
				{
					ht = new System.Collections.Hashtable();
					
					// Keys are made with string.ToLower(), which follows the current culture. The
					// return statement lowercases the argument with the same call, so both sides
					// fold case the same way. Assigning through the indexer replaces any earlier
					// value under the same key, so if two names lowercased alike, the later line
					// would decide the result.
					ht[Record_id.ToLower()] = PropertyNames.Record_id;
					ht[Artist.ToLower()] = PropertyNames.Artist;
					ht[Status.ToLower()] = PropertyNames.Status;
					ht[Cat_nbr.ToLower()] = PropertyNames.Cat_nbr;
					ht[Parts.ToLower()] = PropertyNames.Parts;
					ht[Cat_nam.ToLower()] = PropertyNames.Cat_nam;
					ht[Cat_by.ToLower()] = PropertyNames.Cat_by;
					ht[Cat_dte.ToLower()] = PropertyNames.Cat_dte;
					ht[Obj_mem.ToLower()] = PropertyNames.Obj_mem;
					ht[Site.ToLower()] = PropertyNames.Site;
					ht[Area.ToLower()] = PropertyNames.Area;
					ht[Context.ToLower()] = PropertyNames.Context;
					ht[Seq_nbr.ToLower()] = PropertyNames.Seq_nbr;
					ht[Master.ToLower()] = PropertyNames.Master;
					ht[Phase.ToLower()] = PropertyNames.Phase;
					ht[Obj_cnt.ToLower()] = PropertyNames.Obj_cnt;
					ht[Maker.ToLower()] = PropertyNames.Maker;
					ht[Count.ToLower()] = PropertyNames.Count;
					ht[Class.ToLower()] = PropertyNames.Class;
					ht[Type.ToLower()] = PropertyNames.Type;
					ht[Name.ToLower()] = PropertyNames.Name;
					ht[Material.ToLower()] = PropertyNames.Material;
					ht[Form.ToLower()] = PropertyNames.Form;
					ht[Categ_1.ToLower()] = PropertyNames.Categ_1;
					ht[Categ_2.ToLower()] = PropertyNames.Categ_2;
					ht[Categ_3.ToLower()] = PropertyNames.Categ_3;
					ht[Categ_4.ToLower()] = PropertyNames.Categ_4;
					ht[Categ_5.ToLower()] = PropertyNames.Categ_5;
					ht[Categ_6.ToLower()] = PropertyNames.Categ_6;
					ht[Categ_7.ToLower()] = PropertyNames.Categ_7;
					ht[Categ_8.ToLower()] = PropertyNames.Categ_8;
					ht[Categ_9.ToLower()] = PropertyNames.Categ_9;
					ht[Categ_10.ToLower()] = PropertyNames.Categ_10;
					ht[Categ_11.ToLower()] = PropertyNames.Categ_11;
					ht[Categ_12.ToLower()] = PropertyNames.Categ_12;
					ht[Categ_13.ToLower()] = PropertyNames.Categ_13;
					ht[Categ_14.ToLower()] = PropertyNames.Categ_14;
					ht[Categ_15.ToLower()] = PropertyNames.Categ_15;
					ht[Categ_16.ToLower()] = PropertyNames.Categ_16;
					ht[Categ_17.ToLower()] = PropertyNames.Categ_17;
					ht[Categ_18.ToLower()] = PropertyNames.Categ_18;
					ht[Categ_19.ToLower()] = PropertyNames.Categ_19;
					ht[Categ_20.ToLower()] = PropertyNames.Categ_20;
					ht[Style.ToLower()] = PropertyNames.Style;
					ht[Color.ToLower()] = PropertyNames.Color;
					ht[Weight.ToLower()] = PropertyNames.Weight;
					ht[Size.ToLower()] = PropertyNames.Size;
					ht[Origin.ToLower()] = PropertyNames.Origin;
					ht[Each_flg.ToLower()] = PropertyNames.Each_flg;
					ht[Manu_yyyy.ToLower()] = PropertyNames.Manu_yyyy;
					ht[Fnd_dte.ToLower()] = PropertyNames.Fnd_dte;
					ht[Tpq.ToLower()] = PropertyNames.Tpq;
					ht[Store_loc.ToLower()] = PropertyNames.Store_loc;
					ht[Location.ToLower()] = PropertyNames.Location;
					ht[Slide_loc.ToLower()] = PropertyNames.Slide_loc;
					ht[Pic_loc.ToLower()] = PropertyNames.Pic_loc;
					ht[File_name.ToLower()] = PropertyNames.File_name;
					ht[Intr_mem.ToLower()] = PropertyNames.Intr_mem;
					ht[Conser_sta.ToLower()] = PropertyNames.Conser_sta;
					ht[Photo_clr.ToLower()] = PropertyNames.Photo_clr;
					ht[Photo_bw.ToLower()] = PropertyNames.Photo_bw;
					ht[Study_col.ToLower()] = PropertyNames.Study_col;
					ht[Depos_dte.ToLower()] = PropertyNames.Depos_dte;
					ht[Manuf_dte.ToLower()] = PropertyNames.Manuf_dte;
					ht[Loan_to.ToLower()] = PropertyNames.Loan_to;
					ht[Loan_fr.ToLower()] = PropertyNames.Loan_fr;
					ht[Exhibt_id.ToLower()] = PropertyNames.Exhibt_id;
					ht[Cur_value.ToLower()] = PropertyNames.Cur_value;
					ht[App_date.ToLower()] = PropertyNames.App_date;
					ht[Add_by.ToLower()] = PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = PropertyNames.Change_dte;
					ht[Access_nbr.ToLower()] = PropertyNames.Access_nbr;
					ht[Aq_source.ToLower()] = PropertyNames.Aq_source;
					ht[St_siteno.ToLower()] = PropertyNames.St_siteno;
					ht[Csi_num.ToLower()] = PropertyNames.Csi_num;
					ht[Unit.ToLower()] = PropertyNames.Unit;
					ht[Conser_cyc.ToLower()] = PropertyNames.Conser_cyc;
					ht[Region.ToLower()] = PropertyNames.Region;
					ht[Park_nbr.ToLower()] = PropertyNames.Park_nbr;
					ht[Photo_nbr.ToLower()] = PropertyNames.Photo_nbr;
					ht[Site_name.ToLower()] = PropertyNames.Site_name;
					ht[User1.ToLower()] = PropertyNames.User1;
					ht[User2.ToLower()] = PropertyNames.User2;
					ht[User3.ToLower()] = PropertyNames.User3;
					ht[User4.ToLower()] = PropertyNames.User4;
					ht[User5.ToLower()] = PropertyNames.User5;
					ht[User6.ToLower()] = PropertyNames.User6;
					ht[User7.ToLower()] = PropertyNames.User7;
					ht[User8.ToLower()] = PropertyNames.User8;
					ht[User9.ToLower()] = PropertyNames.User9;
					ht[User10.ToLower()] = PropertyNames.User10;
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
					ht[RecStatus.ToLower()] = RecStatus;
					ht[Credit_Line.ToLower()] = Credit_Line;
					ht[Artist_Dates.ToLower()] = Artist_Dates;
					ht[Artist_Nationality.ToLower()] = Artist_Nationality;
					ht[Conser_Rank.ToLower()] = Conser_Rank;
					ht[Other_Nbrs.ToLower()] = Other_Nbrs;
					ht[Handling.ToLower()] = Handling;
					// Categ_21 and Categ_22 sit apart from Categ_1 through Categ_20. In a
					// Hashtable each key stands alone, so where a line sits in this block does not
					// affect the lookups.
					ht[Categ_21.ToLower()] = PropertyNames.Categ_21;
					ht[Categ_22.ToLower()] = PropertyNames.Categ_22;
					ht[RFIstatus.ToLower()] = RFIstatus;
					ht[Element.ToLower()] = Element;
					ht[Tech_ware.ToLower()] = Tech_ware;
					ht[Assoc_id.ToLower()] = Assoc_id;
					ht[Nmcategory.ToLower()] = Nmcategory;
					ht[Nmclass.ToLower()] = Nmclass;
					ht[Nmsubclass.ToLower()] = Nmsubclass;
					ht[Nmprimary.ToLower()] = Nmprimary;
					ht[Nmsecondary.ToLower()] = Nmsecondary;
					ht[Nmtertiary.ToLower()] = Nmtertiary;
					ht[StdHeightM.ToLower()] = StdHeightM;
					ht[StdHeightE.ToLower()] = StdHeightE;
					ht[StdWidthM.ToLower()] = StdWidthM;
					ht[StdWidthE.ToLower()] = StdWidthE;
					ht[StdLengthM.ToLower()] = StdLengthM;
					ht[StdLengthE.ToLower()] = StdLengthE;
					ht[StdDiamM.ToLower()] = StdDiamM;
					ht[StdDiamE.ToLower()] = StdDiamE;
					ht[StdThickM.ToLower()] = StdThickM;
					ht[StdThickE.ToLower()] = StdThickE;
					ht[StdWeightM.ToLower()] = StdWeightM;
					ht[StdWeightE.ToLower()] = StdWeightE;
					
				}
				// Lowercasing the argument here is what lets a lookup match the lowercased keys
				// above. Without it, any name written with capitals would miss and return null.
				// The cast is safe because every value stored in this table is a string.
				return (string)ht[columnName.ToLower()];
			}

		}
		#endregion
		
				
		
		
		#region PropertyNames Struct

		/// <summary>
		/// Holds one public const string per field, each equal to its own identifier;
		/// PropertyNames.Cat_nbr, for example, is "Cat_nbr". Because they are const, the compiler
		/// copies these values into the code that uses them. This class is not declared partial, so
		/// every member it has is declared in this block. Through ToColumnName, it also owns the
		/// lookup from these names back to ColumnNames.
		/// </summary>
		public class PropertyNames
		{ 
			/// <summary>
			/// Each constant has two roles: run through ToLower(), it becomes a key in
			/// ToColumnName's table, and ColumnNames.ToPropertyName stores it as a value. Changing
			/// the text of a constant therefore changes what both lookups accept or return.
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
			/// <summary>
			/// The value is the identifier as it stands, "Tpq". The code gives it no other meaning.
			/// </summary>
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
			/// RecStatus and the constants after it keep the mixed case of their identifiers, such
			/// as "Credit_Line". Lookups still match regardless of case, because both the keys and
			/// the argument are lowercased.
			/// </summary>
			public const string RecStatus = "RecStatus";
			public const string Credit_Line = "Credit_Line";
			public const string Artist_Dates = "Artist_Dates";
			public const string Artist_Nationality = "Artist_Nationality";
			public const string Conser_Rank = "Conser_Rank";
			public const string Other_Nbrs = "Other_Nbrs";
			public const string Handling = "Handling";
			public const string Categ_21 = "Categ_21";
			public const string Categ_22 = "Categ_22";
			public const string RFIstatus = "RFIstatus";
			public const string Element = "Element";
			public const string Tech_ware = "Tech_ware";
			public const string Assoc_id = "Assoc_id";
			public const string Nmcategory = "Nmcategory";
			public const string Nmclass = "Nmclass";
			public const string Nmsubclass = "Nmsubclass";
			public const string Nmprimary = "Nmprimary";
			public const string Nmsecondary = "Nmsecondary";
			public const string Nmtertiary = "Nmtertiary";
			/// <summary>
			/// The StdHeight through StdWeight constants come in pairs that differ only in their
			/// last letter. Since that letter differs, each pair gives two distinct lowercase keys
			/// and two separate entries.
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
            /// Private to PropertyNames, so only ToColumnName reads or writes it. It starts null
            /// and is filled on the first ToColumnName call. As a static field, one table is shared
            /// by every caller for the life of the application domain.
            /// </summary>
            private static System.Collections.Hashtable ht;

			/// <summary>
			/// Returns the ColumnNames member for propertyName, ignoring case. Example:
			/// ToColumnName("cat_NBR") lowercases the argument to "cat_nbr", which is the key added
			/// from Cat_nbr.ToLower(), and so it returns ColumnNames.Cat_nbr. A name not declared
			/// in PropertyNames, such as "Unknown", returns null. A null argument throws
			/// NullReferenceException when ToLower is called on it.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				// Same once-only build as in ToPropertyName: the block runs while ht is null, and
				// after that each call is a single lookup. A new constant added to PropertyNames
				// needs its own line here, or ToColumnName returns null for it.
				if (ht == null) 
				{
					ht = new System.Collections.Hashtable();
					
					// Each key is one of the constants above, lowercased. The constants' lowercase
					// forms are all different from one another, so no line here overwrites an
					// earlier one. Each value is the ColumnNames member of the same name.
					ht[Record_id.ToLower()] = ColumnNames.Record_id;
					ht[Artist.ToLower()] = ColumnNames.Artist;
					ht[Status.ToLower()] = ColumnNames.Status;
					ht[Cat_nbr.ToLower()] = ColumnNames.Cat_nbr;
					ht[Parts.ToLower()] = ColumnNames.Parts;
					ht[Cat_nam.ToLower()] = ColumnNames.Cat_nam;
					ht[Cat_by.ToLower()] = ColumnNames.Cat_by;
					ht[Cat_dte.ToLower()] = ColumnNames.Cat_dte;
					ht[Obj_mem.ToLower()] = ColumnNames.Obj_mem;
					ht[Site.ToLower()] = ColumnNames.Site;
					ht[Area.ToLower()] = ColumnNames.Area;
					ht[Context.ToLower()] = ColumnNames.Context;
					ht[Seq_nbr.ToLower()] = ColumnNames.Seq_nbr;
					ht[Master.ToLower()] = ColumnNames.Master;
					ht[Phase.ToLower()] = ColumnNames.Phase;
					ht[Obj_cnt.ToLower()] = ColumnNames.Obj_cnt;
					ht[Maker.ToLower()] = ColumnNames.Maker;
					ht[Count.ToLower()] = ColumnNames.Count;
					ht[Class.ToLower()] = ColumnNames.Class;
					ht[Type.ToLower()] = ColumnNames.Type;
					ht[Name.ToLower()] = ColumnNames.Name;
					ht[Material.ToLower()] = ColumnNames.Material;
					ht[Form.ToLower()] = ColumnNames.Form;
					// Categ_1 and Categ_10 through Categ_19 share a prefix but are different
					// strings. Each therefore gets its own key, and a lookup for "categ_1" matches
					// only Categ_1.
					ht[Categ_1.ToLower()] = ColumnNames.Categ_1;
					ht[Categ_2.ToLower()] = ColumnNames.Categ_2;
					ht[Categ_3.ToLower()] = ColumnNames.Categ_3;
					ht[Categ_4.ToLower()] = ColumnNames.Categ_4;
					ht[Categ_5.ToLower()] = ColumnNames.Categ_5;
					ht[Categ_6.ToLower()] = ColumnNames.Categ_6;
					ht[Categ_7.ToLower()] = ColumnNames.Categ_7;
					ht[Categ_8.ToLower()] = ColumnNames.Categ_8;
					ht[Categ_9.ToLower()] = ColumnNames.Categ_9;
					ht[Categ_10.ToLower()] = ColumnNames.Categ_10;
					ht[Categ_11.ToLower()] = ColumnNames.Categ_11;
					ht[Categ_12.ToLower()] = ColumnNames.Categ_12;
					ht[Categ_13.ToLower()] = ColumnNames.Categ_13;
					ht[Categ_14.ToLower()] = ColumnNames.Categ_14;
					ht[Categ_15.ToLower()] = ColumnNames.Categ_15;
					ht[Categ_16.ToLower()] = ColumnNames.Categ_16;
					ht[Categ_17.ToLower()] = ColumnNames.Categ_17;
					ht[Categ_18.ToLower()] = ColumnNames.Categ_18;
					ht[Categ_19.ToLower()] = ColumnNames.Categ_19;
					ht[Categ_20.ToLower()] = ColumnNames.Categ_20;
					ht[Style.ToLower()] = ColumnNames.Style;
					ht[Color.ToLower()] = ColumnNames.Color;
					ht[Weight.ToLower()] = ColumnNames.Weight;
					ht[Size.ToLower()] = ColumnNames.Size;
					ht[Origin.ToLower()] = ColumnNames.Origin;
					ht[Each_flg.ToLower()] = ColumnNames.Each_flg;
					ht[Manu_yyyy.ToLower()] = ColumnNames.Manu_yyyy;
					ht[Fnd_dte.ToLower()] = ColumnNames.Fnd_dte;
					ht[Tpq.ToLower()] = ColumnNames.Tpq;
					ht[Store_loc.ToLower()] = ColumnNames.Store_loc;
					ht[Location.ToLower()] = ColumnNames.Location;
					ht[Slide_loc.ToLower()] = ColumnNames.Slide_loc;
					ht[Pic_loc.ToLower()] = ColumnNames.Pic_loc;
					ht[File_name.ToLower()] = ColumnNames.File_name;
					ht[Intr_mem.ToLower()] = ColumnNames.Intr_mem;
					ht[Conser_sta.ToLower()] = ColumnNames.Conser_sta;
					ht[Photo_clr.ToLower()] = ColumnNames.Photo_clr;
					ht[Photo_bw.ToLower()] = ColumnNames.Photo_bw;
					ht[Study_col.ToLower()] = ColumnNames.Study_col;
					ht[Depos_dte.ToLower()] = ColumnNames.Depos_dte;
					ht[Manuf_dte.ToLower()] = ColumnNames.Manuf_dte;
					ht[Loan_to.ToLower()] = ColumnNames.Loan_to;
					ht[Loan_fr.ToLower()] = ColumnNames.Loan_fr;
					ht[Exhibt_id.ToLower()] = ColumnNames.Exhibt_id;
					ht[Cur_value.ToLower()] = ColumnNames.Cur_value;
					ht[App_date.ToLower()] = ColumnNames.App_date;
					ht[Add_by.ToLower()] = ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = ColumnNames.Change_dte;
					ht[Access_nbr.ToLower()] = ColumnNames.Access_nbr;
					ht[Aq_source.ToLower()] = ColumnNames.Aq_source;
					ht[St_siteno.ToLower()] = ColumnNames.St_siteno;
					ht[Csi_num.ToLower()] = ColumnNames.Csi_num;
					ht[Unit.ToLower()] = ColumnNames.Unit;
					ht[Conser_cyc.ToLower()] = ColumnNames.Conser_cyc;
					ht[Region.ToLower()] = ColumnNames.Region;
					ht[Park_nbr.ToLower()] = ColumnNames.Park_nbr;
					ht[Photo_nbr.ToLower()] = ColumnNames.Photo_nbr;
					ht[Site_name.ToLower()] = ColumnNames.Site_name;
					ht[User1.ToLower()] = ColumnNames.User1;
					ht[User2.ToLower()] = ColumnNames.User2;
					ht[User3.ToLower()] = ColumnNames.User3;
					ht[User4.ToLower()] = ColumnNames.User4;
					ht[User5.ToLower()] = ColumnNames.User5;
					ht[User6.ToLower()] = ColumnNames.User6;
					ht[User7.ToLower()] = ColumnNames.User7;
					ht[User8.ToLower()] = ColumnNames.User8;
					ht[User9.ToLower()] = ColumnNames.User9;
					ht[User10.ToLower()] = ColumnNames.User10;
					// The Sortable entries follow the same pattern as the rest: the lowercased
					// PropertyNames constant maps to the ColumnNames member of the same name.
					ht[Sortable1.ToLower()] = ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = ColumnNames.Sortable5;
					ht[Sortable6.ToLower()] = ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = ColumnNames.Sortable15;
					ht[RecStatus.ToLower()] = ColumnNames.RecStatus;
					ht[Credit_Line.ToLower()] = ColumnNames.Credit_Line;
					ht[Artist_Dates.ToLower()] = ColumnNames.Artist_Dates;
					ht[Artist_Nationality.ToLower()] = ColumnNames.Artist_Nationality;
					ht[Conser_Rank.ToLower()] = ColumnNames.Conser_Rank;
					ht[Other_Nbrs.ToLower()] = ColumnNames.Other_Nbrs;
					ht[Handling.ToLower()] = ColumnNames.Handling;
					ht[Categ_21.ToLower()] = ColumnNames.Categ_21;
					ht[Categ_22.ToLower()] = ColumnNames.Categ_22;
					ht[RFIstatus.ToLower()] = ColumnNames.RFIstatus;
					ht[Element.ToLower()] = ColumnNames.Element;
					ht[Tech_ware.ToLower()] = ColumnNames.Tech_ware;
					ht[Assoc_id.ToLower()] = ColumnNames.Assoc_id;
					ht[Nmcategory.ToLower()] = ColumnNames.Nmcategory;
					ht[Nmclass.ToLower()] = ColumnNames.Nmclass;
					ht[Nmsubclass.ToLower()] = ColumnNames.Nmsubclass;
					ht[Nmprimary.ToLower()] = ColumnNames.Nmprimary;
					ht[Nmsecondary.ToLower()] = ColumnNames.Nmsecondary;
					ht[Nmtertiary.ToLower()] = ColumnNames.Nmtertiary;
					// Each M and E variant is stored under its own key, so the two values of a
					// pair stay separate in the lookup.
					ht[StdHeightM.ToLower()] = ColumnNames.StdHeightM;
					ht[StdHeightE.ToLower()] = ColumnNames.StdHeightE;
					ht[StdWidthM.ToLower()] = ColumnNames.StdWidthM;
					ht[StdWidthE.ToLower()] = ColumnNames.StdWidthE;
					ht[StdLengthM.ToLower()] = ColumnNames.StdLengthM;
					ht[StdLengthE.ToLower()] = ColumnNames.StdLengthE;
					ht[StdDiamM.ToLower()] = ColumnNames.StdDiamM;
					ht[StdDiamE.ToLower()] = ColumnNames.StdDiamE;
					ht[StdThickM.ToLower()] = ColumnNames.StdThickM;
					ht[StdThickE.ToLower()] = ColumnNames.StdThickE;
					ht[StdWeightM.ToLower()] = ColumnNames.StdWeightM;
					ht[StdWeightE.ToLower()] = ColumnNames.StdWeightE;
				}
				// The argument is lowercased to match the keys built above. The Hashtable returns
				// an object, which the cast turns back into string; a key that is not in the table
				// returns null.
				return (string)ht[propertyName.ToLower()];
			}
		}
		#endregion
	}
}
