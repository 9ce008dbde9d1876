/*
 * Translates between the database column names and the entity property names of _objects, an
 * abstract entity built on the dOOdads SqlClientEntity base. It also holds the fixed name strings
 * that callers use to address the entity's fields. ColumnNames.ToPropertyName and
 * PropertyNames.ToColumnName follow one pattern: on their first call they fill a static Hashtable
 * whose keys are the lowercased source names, and each later call only lowercases its argument and
 * reads that table. The two tables are separate, so neither lookup depends on the other having
 * run, and no call order is required. StringPropertyNames adds a third set of constants, each a
 * property name with an s_ prefix, and has no lookup of its own.
 */
namespace Alvavik.BusinessHybrid
{
    public abstract partial class _objects : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		public partial class ColumnNames
		{
            /// <summary>
            /// Returns the property name for a column name, matched without regard to case. A name
            /// with no entry yields null rather than an exception, while a null argument fails when
            /// ToLower is called on it, so callers needing a result must check for null before
            /// using the value.
            /// </summary>
            public static string ToPropertyName(string columnName)
            {
                // The table is built only on the first call and then reused. The null test is the
                // only sign that it has not yet been filled, so setting it back to null makes the
                // next call rebuild every entry.
                if(ht == null)
                {
                    // Keys are stored lowercased and the lookup below lowercases its argument too,
                    // so both sides compare in the same case; a key stored in mixed case could
                    // never be matched.
                    ht = new System.Collections.Hashtable();
				    // Each line pairs a column-name constant, lowercased, with the property name
				    // for that column. The Hashtable indexer replaces any earlier value for the
				    // same key instead of throwing, so two constants that lowercased alike would
				    // leave only the later pairing.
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
				    // From here the stored value is the column constant itself rather than a
				    // literal, so the returned text is exactly that constant's value, in its own
				    // case.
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
				    // Categ_21 and Categ_22 go back to literal property names, unlike the
				    // constant-valued entries around them, so a rename must change both the
				    // constant and this literal to keep them in step.
				    ht[Categ_21.ToLower()] = "Categ_21";
				    ht[Categ_22.ToLower()] = "Categ_22";
				    ht[RFIstatus.ToLower()] = RFIstatus;
				    ht[Assoc_id.ToLower()] = Assoc_id;
				    ht[Nmcategory.ToLower()] = Nmcategory;
				    ht[Nmclass.ToLower()] = Nmclass;
				    ht[Nmsubclass.ToLower()] = Nmsubclass;
				    ht[Nmprimary.ToLower()] = Nmprimary;
				    ht[Nmsecondary.ToLower()] = Nmsecondary;
				    ht[Nmtertiary.ToLower()] = Nmtertiary;
				    // The final entry; a column added to the entity needs its own line in this
				    // block, or ToPropertyName returns null for it.
				    ht[ExhibitLbl.ToLower()] = ExhibitLbl;
				}
				// The Hashtable indexer yields null for a missing key and the cast to string
				// passes null through, so an unknown or empty column name comes back as null.
				// Every stored value is a string, so the cast itself does not throw.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Under C# rules an explicit static constructor, even an empty one, makes the type's
			/// static field initializers run when the type is first used rather than at an earlier
			/// point the runtime may choose.
			/// </summary>
			static ColumnNames() { }
			
		}

		
		/// <summary>
		/// Holds the property-name constants and the reverse lookup from a property name to its
		/// column name; these constants are also the source of the keys that ToColumnName matches
		/// against.
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Returns the column name for a property name, matched without regard to case. For
			/// example, "CAT_NBR" and "cat_nbr" both lowercase to "cat_nbr", match the key built
			/// from Cat_nbr, and return "cat_nbr". A name with no entry returns null, and a null
			/// argument throws when ToLower is called on it.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
			    // Same lazy fill as ToPropertyName, but against this class's own private ht field,
			    // so building one table never fills the other.
			    if(ht == null)
			    {
				    ht = new System.Collections.Hashtable();
				    // Keys come from this class's constants, lowercased, and values are literal
				    // lowercase column names. For these entries the returned column name is lower
				    // case whatever case the caller used.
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
				    // The Categ_1 to Categ_20 entries, and the User1 to User10 entries further
				    // down, also map to lowercase literals: Categ_1 gives "categ_1".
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
				    // From Sortable1 onward the value is the property constant itself, so the
				    // result keeps the constant's mixed case. For example, "sortable3" lowercases
				    // to the key "sortable3" and returns "Sortable3", not "sortable3". Code that
				    // compares column names as exact strings has to allow for this.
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
				    // Categ_21 and Categ_22 return lowercase literals like Categ_1 to Categ_20,
				    // while their neighbours return the mixed-case constants.
				    ht[Categ_21.ToLower()] = "categ_21";
				    ht[Categ_22.ToLower()] = "categ_22";
				    ht[RFIstatus.ToLower()] = RFIstatus;
				    ht[Assoc_id.ToLower()] = Assoc_id;
				    ht[Nmcategory.ToLower()] = Nmcategory;
				    ht[Nmclass.ToLower()] = Nmclass;
				    ht[Nmsubclass.ToLower()] = Nmsubclass;
				    ht[Nmprimary.ToLower()] = Nmprimary;
				    ht[Nmsecondary.ToLower()] = Nmsecondary;
				    ht[Nmtertiary.ToLower()] = Nmtertiary;
				    // Every PropertyNames constant declared below has exactly one entry, in the
				    // same order as the declarations. Adding a constant without a line in this
				    // block leaves ToColumnName returning null for it.
				    ht[ExhibitLbl.ToLower()] = ExhibitLbl;
				}
				// The argument is lowercased to match how the keys were stored; a missing key
				// gives null from the Hashtable indexer, which the cast passes through unchanged.
				return (string)ht[propertyName.ToLower()];
			}
			

			/// <summary>
			/// Each constant's value equals its own identifier, so PropertyNames.X serves wherever
			/// the property name is needed as text, including as a key source for the table above.
			/// As C# const values they are copied into referencing code when that code is built, so
			/// changing one means rebuilding its users.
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
			/// The fifteen Sortable constants, like those after them, are stored in the lookup
			/// table as values too, so their text here is also what ToColumnName returns.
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
			/// RecStatus through Handling behave the same way: ToColumnName returns their own
			/// mixed-case text.
			/// </summary>
			public const string RecStatus = "RecStatus";
			public const string Credit_Line = "Credit_Line";
			public const string Artist_Dates = "Artist_Dates";
			public const string Artist_Nationality = "Artist_Nationality";
			public const string Conser_Rank = "Conser_Rank";
			public const string Other_Nbrs = "Other_Nbrs";
			public const string Handling = "Handling";
			/// <summary>
			/// Categ_21 and Categ_22 sit after Handling rather than after Categ_20, and the lookup
			/// table lists them in that same position. Their ToColumnName result is a lowercase
			/// literal, not this text.
			/// </summary>
			public const string Categ_21 = "Categ_21";
			public const string Categ_22 = "Categ_22";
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
			/// Cache for ToColumnName, null until the first call fills it. It is private, so only
			/// that method reads or writes it, and nothing clears it afterwards.
			/// </summary>
			private static System.Collections.Hashtable ht;
			
			/// <summary>
			/// As with ColumnNames, the empty static constructor ties static initialization to the
			/// first use of the type.
			/// </summary>
			static PropertyNames() { }
			
		}

		/// <summary>
		/// Names of the form s_ plus a property name, one for each PropertyNames constant and in
		/// the same order. No lookup method maps them, so callers refer to these constants
		/// directly.
		/// </summary>
		public class StringPropertyNames
		{
			/// <summary>
			/// Each value is the matching PropertyNames value with "s_" in front, so Record_id
			/// gives "s_Record_id". When either class changes, the prefix and the rest of the name
			/// must stay in step with PropertyNames.
			/// </summary>
			public const string Record_id = "s_Record_id";
			public const string Artist = "s_Artist";
			public const string Status = "s_Status";
			public const string Cat_nbr = "s_Cat_nbr";
			public const string Parts = "s_Parts";
			public const string Cat_nam = "s_Cat_nam";
			public const string Cat_by = "s_Cat_by";
			public const string Cat_dte = "s_Cat_dte";
			public const string Obj_mem = "s_Obj_mem";
			public const string Site = "s_Site";
			public const string Area = "s_Area";
			public const string Context = "s_Context";
			public const string Seq_nbr = "s_Seq_nbr";
			public const string Master = "s_Master";
			public const string Phase = "s_Phase";
			public const string Obj_cnt = "s_Obj_cnt";
			public const string Maker = "s_Maker";
			public const string Count = "s_Count";
			public const string Class = "s_Class";
			public const string Type = "s_Type";
			public const string Name = "s_Name";
			public const string Material = "s_Material";
			public const string Form = "s_Form";
			public const string Categ_1 = "s_Categ_1";
			public const string Categ_2 = "s_Categ_2";
			public const string Categ_3 = "s_Categ_3";
			public const string Categ_4 = "s_Categ_4";
			public const string Categ_5 = "s_Categ_5";
			public const string Categ_6 = "s_Categ_6";
			public const string Categ_7 = "s_Categ_7";
			public const string Categ_8 = "s_Categ_8";
			public const string Categ_9 = "s_Categ_9";
			public const string Categ_10 = "s_Categ_10";
			public const string Categ_11 = "s_Categ_11";
			public const string Categ_12 = "s_Categ_12";
			public const string Categ_13 = "s_Categ_13";
			public const string Categ_14 = "s_Categ_14";
			public const string Categ_15 = "s_Categ_15";
			public const string Categ_16 = "s_Categ_16";
			public const string Categ_17 = "s_Categ_17";
			public const string Categ_18 = "s_Categ_18";
			public const string Categ_19 = "s_Categ_19";
			public const string Categ_20 = "s_Categ_20";
			public const string Style = "s_Style";
			public const string Color = "s_Color";
			public const string Weight = "s_Weight";
			public const string Size = "s_Size";
			public const string Origin = "s_Origin";
			public const string Each_flg = "s_Each_flg";
			public const string Manu_yyyy = "s_Manu_yyyy";
			public const string Fnd_dte = "s_Fnd_dte";
			public const string Tpq = "s_Tpq";
			public const string Store_loc = "s_Store_loc";
			public const string Location = "s_Location";
			public const string Slide_loc = "s_Slide_loc";
			public const string Pic_loc = "s_Pic_loc";
			public const string File_name = "s_File_name";
			public const string Intr_mem = "s_Intr_mem";
			public const string Conser_sta = "s_Conser_sta";
			public const string Photo_clr = "s_Photo_clr";
			public const string Photo_bw = "s_Photo_bw";
			public const string Study_col = "s_Study_col";
			public const string Depos_dte = "s_Depos_dte";
			public const string Manuf_dte = "s_Manuf_dte";
			public const string Loan_to = "s_Loan_to";
			public const string Loan_fr = "s_Loan_fr";
			public const string Exhibt_id = "s_Exhibt_id";
			public const string Cur_value = "s_Cur_value";
			public const string App_date = "s_App_date";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
			public const string Access_nbr = "s_Access_nbr";
			public const string Aq_source = "s_Aq_source";
			public const string St_siteno = "s_St_siteno";
			public const string Csi_num = "s_Csi_num";
			public const string Unit = "s_Unit";
			public const string Conser_cyc = "s_Conser_cyc";
			public const string Region = "s_Region";
			public const string Park_nbr = "s_Park_nbr";
			public const string Photo_nbr = "s_Photo_nbr";
			public const string Site_name = "s_Site_name";
			public const string User1 = "s_User1";
			public const string User2 = "s_User2";
			public const string User3 = "s_User3";
			public const string User4 = "s_User4";
			public const string User5 = "s_User5";
			public const string User6 = "s_User6";
			public const string User7 = "s_User7";
			public const string User8 = "s_User8";
			public const string User9 = "s_User9";
			public const string User10 = "s_User10";
			public const string Sortable1 = "s_Sortable1";
			public const string Sortable2 = "s_Sortable2";
			public const string Sortable3 = "s_Sortable3";
			public const string Sortable4 = "s_Sortable4";
			public const string Sortable5 = "s_Sortable5";
			public const string Sortable6 = "s_Sortable6";
			public const string Sortable7 = "s_Sortable7";
			public const string Sortable8 = "s_Sortable8";
			public const string Sortable9 = "s_Sortable9";
			public const string Sortable10 = "s_Sortable10";
			public const string Sortable11 = "s_Sortable11";
			public const string Sortable12 = "s_Sortable12";
			public const string Sortable13 = "s_Sortable13";
			public const string Sortable14 = "s_Sortable14";
			public const string Sortable15 = "s_Sortable15";
			/// <summary>
			/// The mixed-case names from RecStatus on follow the same prefix rule, so s_RecStatus
			/// keeps the capital letters of its PropertyNames counterpart.
			/// </summary>
			public const string RecStatus = "s_RecStatus";
			public const string Credit_Line = "s_Credit_Line";
			public const string Artist_Dates = "s_Artist_Dates";
			public const string Artist_Nationality = "s_Artist_Nationality";
			public const string Conser_Rank = "s_Conser_Rank";
			public const string Other_Nbrs = "s_Other_Nbrs";
			public const string Handling = "s_Handling";
			public const string Categ_21 = "s_Categ_21";
			public const string Categ_22 = "s_Categ_22";
			public const string RFIstatus = "s_RFIstatus";
			public const string Assoc_id = "s_Assoc_id";
			public const string Nmcategory = "s_Nmcategory";
			public const string Nmclass = "s_Nmclass";
			public const string Nmsubclass = "s_Nmsubclass";
			public const string Nmprimary = "s_Nmprimary";
			public const string Nmsecondary = "s_Nmsecondary";
			public const string Nmtertiary = "s_Nmtertiary";
			/// <summary>
			/// Last of the set; a property added to PropertyNames has no s_ counterpart until a
			/// constant is added here.
			/// </summary>
			public const string ExhibitLbl = "s_ExhibitLbl";
		}
	}
}
