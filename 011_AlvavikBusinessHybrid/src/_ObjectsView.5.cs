/*
 * Translates between the database column names and the property names of the _ObjectsView entity,
 * a dOOdads SqlClientEntity, in both directions and without regard to letter case.
 * ColumnNames.ToPropertyName turns a column name into its property name, and
 * PropertyNames.ToColumnName does the reverse. Each method fills its own static Hashtable on its
 * first call, keyed by lowercased names, and reuses it on every later call, so no setup or call
 * order is needed. Most entries map to fixed literals, but some map a name to the constant used as
 * its key. Any name that is not in a table comes back as null.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public partial class _ObjectsView : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{

		#region Data Column Names
		public partial class ColumnNames
		{
			/// <summary>
			/// Gets the result by lowercasing the column name and looking it up in the shared
			/// table, which is filled on the first call. Because the keys are lowercased the same
			/// way, any casing of a known column name gives the same answer: the text of the
			/// Cat_nbr column member in lower case, upper case or mixed case returns "Cat_nbr". An
			/// unknown name makes the Hashtable indexer return null, and the cast passes that null
			/// through. A null argument throws NullReferenceException at ToLower.
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				// The table is built only when it is still null, so the work below runs once and
				// every caller shares the result. Everything that follows in the method depends on
				// ht holding the full mapping when the return statement reads it.
				if(ht == null)
				{
					// Hashtable assignment through the indexer adds a key or overwrites it. If two
					// column members lowercase to the same text, the entry added later wins, and
					// the earlier mapping is lost without an error.
					ht = new System.Collections.Hashtable();
                    // Each key is a column-name member passed through the culture-sensitive
                    // ToLower, the same call used on the argument at the return, so both sides are
                    // lowercased alike. The value is a literal property name in its own casing,
                    // and that text is what callers get back.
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
                    // From here on each value is the column-name member itself and not a literal.
                    // The property name returned for these columns is the column member's own text
                    // with its original casing, so renaming such a member changes both the key and
                    // the value at once.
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
                    // Sortable15 is added here and Sortable14 much further down. Hashtable lookups
                    // do not depend on insertion order, so both still resolve, and a new entry can
                    // go anywhere inside this block.
                    ht[Sortable15.ToLower()] = Sortable15;
                    ht[Spec_1.ToLower()] = "Spec_1";
                    ht[Spec_2.ToLower()] = "Spec_2";
                    ht[Spec_3.ToLower()] = "Spec_3";
                    ht[Spec_4.ToLower()] = "Spec_4";
                    ht[Spec_5.ToLower()] = "Spec_5";
                    ht[Spec_6.ToLower()] = "Spec_6";
                    ht[Spec_7.ToLower()] = "Spec_7";
                    ht[Spec_8.ToLower()] = "Spec_8";
                    ht[Spec_9.ToLower()] = "Spec_9";
                    ht[Spec_10.ToLower()] = "Spec_10";
                    ht[Spec_11.ToLower()] = "Spec_11";
                    ht[Spec_12.ToLower()] = "Spec_12";
                    ht[Spec_13.ToLower()] = "Spec_13";
                    ht[Spec_14.ToLower()] = "Spec_14";
                    ht[Spec_15.ToLower()] = "Spec_15";
                    ht[Spec_16.ToLower()] = "Spec_16";
                    ht[Spec_17.ToLower()] = "Spec_17";
                    ht[Spec_18.ToLower()] = "Spec_18";
                    ht[Spec_19.ToLower()] = "Spec_19";
                    ht[Spec_20.ToLower()] = "Spec_20";
                    ht[Spec_21.ToLower()] = "Spec_21";
                    ht[Spec_22.ToLower()] = "Spec_22";
                    ht[Spec_23.ToLower()] = "Spec_23";
                    ht[Spec_24.ToLower()] = "Spec_24";
                    ht[Spec_25.ToLower()] = "Spec_25";
                    ht[Spec_26.ToLower()] = "Spec_26";
                    ht[Spec_27.ToLower()] = "Spec_27";
                    ht[Spec_28.ToLower()] = "Spec_28";
                    ht[Spec_29.ToLower()] = "Spec_29";
                    // These named columns also map to their own member text. Unlike the Categ_ and
                    // Spec_ entries above, their property names are not fixed literals, so
                    // whatever casing the column member has is the casing the caller receives.
                    ht[RecStatus.ToLower()] = RecStatus;
                    ht[Credit_Line.ToLower()] = Credit_Line;
                    ht[Artist_Dates.ToLower()] = Artist_Dates;
                    ht[Artist_Nationality.ToLower()] = Artist_Nationality;
                    ht[Conser_Rank.ToLower()] = Conser_Rank;
                    ht[Other_Nbrs.ToLower()] = Other_Nbrs;
                    ht[Handling.ToLower()] = Handling;
                    // These two categories go back to literal values, matching the pattern of
                    // Categ_1 through Categ_20, even though they sit among the self-mapped
                    // entries.
                    ht[Categ_21.ToLower()] = "Categ_21";
                    ht[Categ_22.ToLower()] = "Categ_22";
                    // RFIstatus, Sortable14 and the Nm-prefixed columns through ExhibitLbl map to
                    // their own member text again, the same way as the other self-mapped entries.
                    ht[RFIstatus.ToLower()] = RFIstatus;
                    ht[Sortable14.ToLower()] = Sortable14;
                    ht[Assoc_id.ToLower()] = Assoc_id;
                    ht[Nmcategory.ToLower()] = Nmcategory;
                    ht[Nmclass.ToLower()] = Nmclass;
                    ht[Nmsubclass.ToLower()] = Nmsubclass;
                    ht[Nmprimary.ToLower()] = Nmprimary;
                    ht[Nmsecondary.ToLower()] = Nmsecondary;
                    ht[Nmtertiary.ToLower()] = Nmtertiary;
                    // This is the last entry of the table. A column only round-trips if it has an
                    // entry here and a matching one in ToColumnName; without one, ToPropertyName
                    // returns null for it.
                    ht[ExhibitLbl.ToLower()] = ExhibitLbl;

				}

				// The argument is lowercased to match the stored keys. The cast to string cannot
				// fail, because every value stored above is a string, and a missing key gives
				// null.
				return (string)ht[columnName.ToLower()];
			}
		}
		#endregion

		#region Property Names
        /// <summary>
        /// Holds one string constant per property, each with text equal to its own identifier, plus
        /// the reverse lookup ToColumnName. The constants give callers names checked by the
        /// compiler, and inside ToColumnName they serve as keys and, for some entries, as the
        /// returned column names too.
        /// </summary>
        public class PropertyNames
        {
            /// <summary>
            /// Being const, these values are built into the code of every caller when it is
            /// compiled. Changing one of them only takes effect in other assemblies once those are
            /// recompiled.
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
            /// The Sortable constants are also used as values in ToColumnName, so their exact
            /// casing here is the casing of the column names that method returns for them.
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
            /// <summary>
            /// Sortable15 is declared before Sortable14, which appears further down. Declaration
            /// order has no effect on the constants or on the lookup tables.
            /// </summary>
            public const string Sortable15 = "Sortable15";
            public const string Spec_1 = "Spec_1";
            public const string Spec_2 = "Spec_2";
            public const string Spec_3 = "Spec_3";
            public const string Spec_4 = "Spec_4";
            public const string Spec_5 = "Spec_5";
            public const string Spec_6 = "Spec_6";
            public const string Spec_7 = "Spec_7";
            public const string Spec_8 = "Spec_8";
            public const string Spec_9 = "Spec_9";
            public const string Spec_10 = "Spec_10";
            public const string Spec_11 = "Spec_11";
            public const string Spec_12 = "Spec_12";
            public const string Spec_13 = "Spec_13";
            public const string Spec_14 = "Spec_14";
            public const string Spec_15 = "Spec_15";
            public const string Spec_16 = "Spec_16";
            public const string Spec_17 = "Spec_17";
            public const string Spec_18 = "Spec_18";
            public const string Spec_19 = "Spec_19";
            public const string Spec_20 = "Spec_20";
            public const string Spec_21 = "Spec_21";
            public const string Spec_22 = "Spec_22";
            public const string Spec_23 = "Spec_23";
            public const string Spec_24 = "Spec_24";
            public const string Spec_25 = "Spec_25";
            public const string Spec_26 = "Spec_26";
            public const string Spec_27 = "Spec_27";
            public const string Spec_28 = "Spec_28";
            public const string Spec_29 = "Spec_29";
            /// <summary>
            /// From RecStatus down, most constants are also returned as column names by
            /// ToColumnName in this mixed case, while Categ_21 and Categ_22 map to lowercase
            /// literals.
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
            /// This is a field of PropertyNames, so it is a separate table from the one
            /// ToPropertyName uses. It stays null until the first ToColumnName call, and after that
            /// it is shared by all callers for the life of the application domain.
            /// </summary>
            private static System.Collections.Hashtable ht;
            /// <summary>
            /// Gets the result by lowercasing the property name and looking it up in the table. For
            /// example, "Record_ID" lowercases to "record_id" and returns "record_id", while
            /// "RECSTATUS" lowercases to "recstatus" and returns "RecStatus", because that entry
            /// stores the constant itself. An unknown name returns null, and a null argument throws
            /// NullReferenceException at ToLower.
            /// </summary>
            public static string ToColumnName(string propertyName)
            {
                // The table is filled only on the first call and reused on every later call.
                // Nothing else sets or clears it.
                if (ht == null)
                {
                    // Indexer assignment adds a key or replaces an existing one. Since every
                    // constant here is a distinct identifier whose text differs from the others
                    // after lowercasing, each key appears once.
                    ht = new System.Collections.Hashtable();
                    // The key is the constant lowercased with the same ToLower the lookup uses.
                    // The value is an all-lowercase literal column name, so for these entries the
                    // result is always lowercase, whatever casing the caller passes in.
                    ht[Record_id.ToLower()] = "record_id";
                    ht[Artist.ToLower()] = "artist";
                    ht[Status.ToLower()] = "status";
                    ht[Cat_nbr.ToLower()] = "cat_nbr";
                    ht[Parts.ToLower()] = "parts";
                    ht[Cat_nam.ToLower()] = "cat_nam";
                    ht[Cat_by.ToLower()] = "cat_by";
                    ht[Cat_dte.ToLower()] = "cat_dte";
                    ht[Obj_mem.ToLower()] = "obj_mem";
                    ht[Site.ToLower()] = "site";
                    ht[Area.ToLower()] = "area";
                    ht[Context.ToLower()] = "context";
                    ht[Seq_nbr.ToLower()] = "seq_nbr";
                    ht[Master.ToLower()] = "master";
                    ht[Phase.ToLower()] = "phase";
                    ht[Obj_cnt.ToLower()] = "obj_cnt";
                    ht[Maker.ToLower()] = "maker";
                    ht[Count.ToLower()] = "count";
                    ht[Class.ToLower()] = "class";
                    ht[Type.ToLower()] = "type";
                    ht[Name.ToLower()] = "name";
                    ht[Material.ToLower()] = "material";
                    ht[Form.ToLower()] = "form";
                    ht[Categ_1.ToLower()] = "categ_1";
                    ht[Categ_2.ToLower()] = "categ_2";
                    ht[Categ_3.ToLower()] = "categ_3";
                    ht[Categ_4.ToLower()] = "categ_4";
                    ht[Categ_5.ToLower()] = "categ_5";
                    ht[Categ_6.ToLower()] = "categ_6";
                    ht[Categ_7.ToLower()] = "categ_7";
                    ht[Categ_8.ToLower()] = "categ_8";
                    ht[Categ_9.ToLower()] = "categ_9";
                    ht[Categ_10.ToLower()] = "categ_10";
                    ht[Categ_11.ToLower()] = "categ_11";
                    ht[Categ_12.ToLower()] = "categ_12";
                    ht[Categ_13.ToLower()] = "categ_13";
                    ht[Categ_14.ToLower()] = "categ_14";
                    ht[Categ_15.ToLower()] = "categ_15";
                    ht[Categ_16.ToLower()] = "categ_16";
                    ht[Categ_17.ToLower()] = "categ_17";
                    ht[Categ_18.ToLower()] = "categ_18";
                    ht[Categ_19.ToLower()] = "categ_19";
                    ht[Categ_20.ToLower()] = "categ_20";
                    ht[Style.ToLower()] = "style";
                    ht[Color.ToLower()] = "color";
                    ht[Weight.ToLower()] = "weight";
                    ht[Size.ToLower()] = "size";
                    ht[Origin.ToLower()] = "origin";
                    ht[Each_flg.ToLower()] = "each_flg";
                    ht[Manu_yyyy.ToLower()] = "manu_yyyy";
                    ht[Fnd_dte.ToLower()] = "fnd_dte";
                    ht[Tpq.ToLower()] = "tpq";
                    ht[Store_loc.ToLower()] = "store_loc";
                    ht[Location.ToLower()] = "location";
                    ht[Slide_loc.ToLower()] = "slide_loc";
                    ht[Pic_loc.ToLower()] = "pic_loc";
                    ht[File_name.ToLower()] = "file_name";
                    ht[Intr_mem.ToLower()] = "intr_mem";
                    ht[Conser_sta.ToLower()] = "conser_sta";
                    ht[Photo_clr.ToLower()] = "photo_clr";
                    ht[Photo_bw.ToLower()] = "photo_bw";
                    ht[Study_col.ToLower()] = "study_col";
                    ht[Depos_dte.ToLower()] = "depos_dte";
                    ht[Manuf_dte.ToLower()] = "manuf_dte";
                    ht[Loan_to.ToLower()] = "loan_to";
                    ht[Loan_fr.ToLower()] = "loan_fr";
                    ht[Exhibt_id.ToLower()] = "exhibt_id";
                    ht[Cur_value.ToLower()] = "cur_value";
                    ht[App_date.ToLower()] = "app_date";
                    ht[Add_by.ToLower()] = "add_by";
                    ht[Add_dte.ToLower()] = "add_dte";
                    ht[Change_by.ToLower()] = "change_by";
                    ht[Change_dte.ToLower()] = "change_dte";
                    ht[Access_nbr.ToLower()] = "access_nbr";
                    ht[Aq_source.ToLower()] = "aq_source";
                    ht[St_siteno.ToLower()] = "st_siteno";
                    ht[Csi_num.ToLower()] = "csi_num";
                    ht[Unit.ToLower()] = "unit";
                    ht[Conser_cyc.ToLower()] = "conser_cyc";
                    ht[Region.ToLower()] = "region";
                    ht[Park_nbr.ToLower()] = "park_nbr";
                    ht[Photo_nbr.ToLower()] = "photo_nbr";
                    ht[Site_name.ToLower()] = "site_name";
                    ht[User1.ToLower()] = "user1";
                    ht[User2.ToLower()] = "user2";
                    ht[User3.ToLower()] = "user3";
                    ht[User4.ToLower()] = "user4";
                    ht[User5.ToLower()] = "user5";
                    ht[User6.ToLower()] = "user6";
                    ht[User7.ToLower()] = "user7";
                    ht[User8.ToLower()] = "user8";
                    ht[User9.ToLower()] = "user9";
                    ht[User10.ToLower()] = "user10";
                    // The Sortable entries store the constant itself as the value. The column name
                    // returned is "Sortable1" and so on in mixed case, not a lowercase literal
                    // like the entries above.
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
                    ht[Sortable15.ToLower()] = Sortable15;
                    // The Spec_ entries go back to lowercase literal column names, following the
                    // same pattern as the User and Categ_ entries.
                    ht[Spec_1.ToLower()] = "spec_1";
                    ht[Spec_2.ToLower()] = "spec_2";
                    ht[Spec_3.ToLower()] = "spec_3";
                    ht[Spec_4.ToLower()] = "spec_4";
                    ht[Spec_5.ToLower()] = "spec_5";
                    ht[Spec_6.ToLower()] = "spec_6";
                    ht[Spec_7.ToLower()] = "spec_7";
                    ht[Spec_8.ToLower()] = "spec_8";
                    ht[Spec_9.ToLower()] = "spec_9";
                    ht[Spec_10.ToLower()] = "spec_10";
                    ht[Spec_11.ToLower()] = "spec_11";
                    ht[Spec_12.ToLower()] = "spec_12";
                    ht[Spec_13.ToLower()] = "spec_13";
                    ht[Spec_14.ToLower()] = "spec_14";
                    ht[Spec_15.ToLower()] = "spec_15";
                    ht[Spec_16.ToLower()] = "spec_16";
                    ht[Spec_17.ToLower()] = "spec_17";
                    ht[Spec_18.ToLower()] = "spec_18";
                    ht[Spec_19.ToLower()] = "spec_19";
                    ht[Spec_20.ToLower()] = "spec_20";
                    ht[Spec_21.ToLower()] = "spec_21";
                    ht[Spec_22.ToLower()] = "spec_22";
                    ht[Spec_23.ToLower()] = "spec_23";
                    ht[Spec_24.ToLower()] = "spec_24";
                    ht[Spec_25.ToLower()] = "spec_25";
                    ht[Spec_26.ToLower()] = "spec_26";
                    ht[Spec_27.ToLower()] = "spec_27";
                    ht[Spec_28.ToLower()] = "spec_28";
                    ht[Spec_29.ToLower()] = "spec_29";
                    // These named entries return the constant's mixed-case text, for example
                    // "Credit_Line" for the key "credit_line". Code that compares the result with
                    // lowercase column names must allow for this casing.
                    ht[RecStatus.ToLower()] = RecStatus;
                    ht[Credit_Line.ToLower()] = Credit_Line;
                    ht[Artist_Dates.ToLower()] = Artist_Dates;
                    ht[Artist_Nationality.ToLower()] = Artist_Nationality;
                    ht[Conser_Rank.ToLower()] = Conser_Rank;
                    ht[Other_Nbrs.ToLower()] = Other_Nbrs;
                    ht[Handling.ToLower()] = Handling;
                    // Categ_21 and Categ_22 use lowercase literals, just as Categ_1 through
                    // Categ_20 do, though they sit among the self-mapped entries.
                    ht[Categ_21.ToLower()] = "categ_21";
                    ht[Categ_22.ToLower()] = "categ_22";
                    // RFIstatus, Sortable14 and the Nm-prefixed names map to their own constant
                    // text again. Sortable14 is added here, well after Sortable15, and that order
                    // does not affect the lookup.
                    ht[RFIstatus.ToLower()] = RFIstatus;
                    ht[Sortable14.ToLower()] = Sortable14;
                    ht[Assoc_id.ToLower()] = Assoc_id;
                    ht[Nmcategory.ToLower()] = Nmcategory;
                    ht[Nmclass.ToLower()] = Nmclass;
                    ht[Nmsubclass.ToLower()] = Nmsubclass;
                    ht[Nmprimary.ToLower()] = Nmprimary;
                    ht[Nmsecondary.ToLower()] = Nmsecondary;
                    ht[Nmtertiary.ToLower()] = Nmtertiary;
                    // This is the last entry. A new property must be added both here and in
                    // ToPropertyName, or the reverse mapping for it returns null.
                    ht[ExhibitLbl.ToLower()] = ExhibitLbl;
                }

                // The argument is lowercased to match the stored keys. Every stored value is a
                // string, so the cast cannot fail, and a name that is not in the table yields
                // null.
                return (string)ht[propertyName.ToLower()];
            }

        }
		#endregion		
	}
}
