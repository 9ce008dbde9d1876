/*
 * Holds the fixed names and parameter shapes of a view-backed data entity: static factories that
 * build SqlParameter objects for five columns, constants spelling each column name as it is
 * stored, and matching constants for the property names. ColumnNames.ToPropertyName links the two
 * name sets through a case-insensitive Hashtable. It builds that table on its first call, keeps it
 * in a static field, and reuses it on every later call. The parameter getters build a new object
 * on every read, so no parameter state is shared between commands.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;


namespace Alvavik.BusinessHybrid
{
	public partial class _ArcobjectsMultrelView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Parameters inner class
		protected partial class Parameters  
		{
			
			#region Cat_fld2
			/// <summary>
			/// Builds a fresh nvarchar(100) parameter on every read. A SqlParameter can belong to
			/// only one command's Parameters collection at a time, and adding it to a second one
			/// throws. Returning a new object per get lets callers attach one to each command
			/// without clearing it first.
			/// </summary>
			public static SqlParameter Cat_fld2
			{
				get
				{
					// The "@" name must match the placeholder in the SQL text or procedure it is
					// bound to. For an input string, the size of 100 is the most the provider
					// sends, so a 120-character value reaches the server cut to its first 100
					// characters.
					return new SqlParameter("@Cat_fld2", SqlDbType.NVarChar, 100);
				}
			}
			#endregion
			#region Cat_fld1
			/// <summary>
			/// Built the same way as Cat_fld2, with its own placeholder name and a new object on
			/// each read.
			/// </summary>
			public static SqlParameter Cat_fld1
			{
				get
				{
					// Shares the 100-character send limit with Cat_fld2, so longer input is cut
					// the same way before it reaches the server.
					return new SqlParameter("@Cat_fld1", SqlDbType.NVarChar, 100);
				}
			}
			#endregion

			#region Type_nbr
			/// <summary>
			/// Returns a new numeric parameter each time, for binding the type_nbr column.
			/// </summary>
			public static SqlParameter Type_nbr
			{
				get
				{
					// Size has no effect on a Decimal parameter. Precision and Scale are not set
					// here, so a caller that needs a fixed precision must set them on the returned
					// object before executing.
					return new SqlParameter("@Type_nbr", SqlDbType.Decimal, 0);
				}
			}
			#endregion
			#region Element
			/// <summary>
			/// Returns a new parameter each time, for binding the Element column.
			/// </summary>
			public static SqlParameter Element
			{
				get
				{
					// A size of -1 on NVarChar maps to nvarchar(max). Unlike the two 100-length
					// parameters above, a 5,000-character value is sent whole.
					return new SqlParameter("@Element", SqlDbType.NVarChar, -1);
				}
			}
			#endregion
			#region Tech_ware
			/// <summary>
			/// Returns a new parameter each time, for binding the Tech_ware column, with the same
			/// unbounded text shape as Element.
			/// </summary>
			public static SqlParameter Tech_ware
			{
				get
				{
					// The placeholder keeps the mixed-case spelling used by the Tech_ware column
					// constant below, and the size of -1 again means nvarchar(max).
					return new SqlParameter("@Tech_ware", SqlDbType.NVarChar, -1);
				}
			}
			#endregion

		}
		#endregion

		#region ColumnNames inner class
		/// <summary>
		/// Spells each column exactly as it is named in the data source, for use wherever a raw
		/// column name is needed. It also owns the lookup that turns such a name into the matching
		/// PropertyNames value.
		/// </summary>
		public class ColumnNames
		{
            /// <summary>
            /// Most column names are lower case. A few, such as RFIstatus, Handling, Element and
            /// Tech_ware, keep mixed case, so comparing them to names read from data must not rely
            /// on exact case.
            /// </summary>
            public const string Record_id = "record_id";
            /// <summary>
            /// Mixed case here and in the property constant. The lookup below stores it under
            /// "rfistatus", so "RFISTATUS" and "rfistatus" both resolve to the same property.
            /// </summary>
            public const string RFIstatus = "RFIstatus";
            public const string Categ_22 = "categ_22";
            public const string Categ_21 = "categ_21";
            /// <summary>
            /// One of the capitalised column names. Its lookup key is still "handling" because
            /// every key is lowercased before it is stored.
            /// </summary>
            public const string Handling = "Handling";
            public const string Other_Nbrs = "Other_Nbrs";
            public const string Conser_Rank = "Conser_Rank";
            public const string Artist_Nationality = "Artist_Nationality";
            public const string Artist_Dates = "Artist_Dates";
            public const string Credit_Line = "Credit_Line";
            public const string RecStatus = "RecStatus";
            public const string Sortable15 = "Sortable15";
            public const string Sortable14 = "Sortable14";
            public const string Sortable13 = "Sortable13";
            public const string Sortable12 = "Sortable12";
            public const string Sortable11 = "Sortable11";
            public const string Sortable10 = "Sortable10";
            public const string Sortable9 = "Sortable9";
            public const string Sortable8 = "Sortable8";
            public const string Sortable7 = "Sortable7";
            public const string Sortable6 = "Sortable6";
            public const string Sortable5 = "Sortable5";
            public const string Sortable4 = "Sortable4";
            public const string Sortable3 = "Sortable3";
            public const string Sortable2 = "Sortable2";
            public const string Sortable1 = "Sortable1";
            public const string User10 = "user10";
            public const string User9 = "user9";
            public const string User8 = "user8";
            public const string User7 = "user7";
            public const string User6 = "user6";
            public const string User5 = "user5";
            public const string User4 = "user4";
            public const string User3 = "user3";
            public const string User2 = "user2";
            public const string User1 = "user1";
            public const string Site_name = "site_name";
            public const string Photo_nbr = "photo_nbr";
            public const string Park_nbr = "park_nbr";
            public const string Region = "region";
            public const string Conser_cyc = "conser_cyc";
            public const string Unit = "unit";
            public const string Csi_num = "csi_num";
            public const string St_siteno = "st_siteno";
            public const string Aq_source = "aq_source";
            public const string Access_nbr = "access_nbr";
            public const string Change_dte = "change_dte";
            public const string Change_by = "change_by";
            public const string Add_dte = "add_dte";
            public const string Add_by = "add_by";
            public const string App_date = "app_date";
            public const string Cur_value = "cur_value";
            public const string Exhibt_id = "exhibt_id";
            public const string Loan_fr = "loan_fr";
            public const string Loan_to = "loan_to";
            public const string Manuf_dte = "manuf_dte";
            public const string Depos_dte = "depos_dte";
            public const string Study_col = "study_col";
            public const string Photo_bw = "photo_bw";
            public const string Photo_clr = "photo_clr";
            public const string Conser_sta = "conser_sta";
            public const string Intr_mem = "intr_mem";
            public const string File_name = "file_name";
            public const string Pic_loc = "pic_loc";
            public const string Slide_loc = "slide_loc";
            public const string Location = "location";
            public const string Store_loc = "store_loc";
            public const string Tpq = "tpq";
            public const string Fnd_dte = "fnd_dte";
            public const string Manu_yyyy = "manu_yyyy";
            public const string Each_flg = "each_flg";
            public const string Origin = "origin";
            public const string Size = "size";
            public const string Weight = "weight";
            public const string Color = "color";
            public const string Style = "style";
            public const string Categ_20 = "categ_20";
            public const string Categ_19 = "categ_19";
            public const string Categ_18 = "categ_18";
            public const string Categ_17 = "categ_17";
            public const string Categ_16 = "categ_16";
            public const string Categ_15 = "categ_15";
            public const string Categ_14 = "categ_14";
            public const string Categ_13 = "categ_13";
            public const string Categ_12 = "categ_12";
            public const string Categ_11 = "categ_11";
            public const string Categ_10 = "categ_10";
            public const string Categ_9 = "categ_9";
            public const string Categ_8 = "categ_8";
            public const string Categ_7 = "categ_7";
            public const string Categ_6 = "categ_6";
            public const string Categ_5 = "categ_5";
            public const string Categ_4 = "categ_4";
            public const string Categ_3 = "categ_3";
            public const string Categ_2 = "categ_2";
            public const string Categ_1 = "categ_1";
            /// <summary>
            /// Inside this class, simple names such as Form, Name, Type, Class and Count resolve to
            /// these string constants rather than to framework types. That is why calls like
            /// Type.ToLower() in the lookup compile and act on the strings.
            /// </summary>
            public const string Form = "form";
            public const string Material = "material";
            public const string Name = "name";
            public const string Type = "type";
            public const string Class = "class";
            public const string Count = "count";
            public const string Maker = "maker";
            public const string Obj_cnt = "obj_cnt";
            public const string Phase = "phase";
            public const string Master = "master";
            public const string Seq_nbr = "seq_nbr";
            public const string Context = "context";
            public const string Area = "area";
            public const string Site = "site";
            public const string Obj_mem = "obj_mem";
            public const string Cat_dte = "cat_dte";
            public const string Cat_by = "cat_by";
            public const string Cat_nam = "cat_nam";
            public const string Parts = "parts";
            public const string Cat_nbr = "cat_nbr";
            public const string Status = "status";
            public const string Artist = "artist";
            public const string Id = "id";
            public const string Updatetime = "updatetime";
            public const string Mult_desc = "mult_desc";
            public const string Pat_fld1 = "pat_fld1";
            public const string Dte_fld2 = "dte_fld2";
            public const string Dte_fld1 = "dte_fld1";
            public const string Num_fld2 = "num_fld2";
            public const string Num_fld1 = "num_fld1";
            public const string Cat_fld3 = "cat_fld3";
            public const string Cat_fld2 = "cat_fld2";
            public const string Cat_fld1 = "cat_fld1";
            public const string Type_nbr = "type_nbr";
            /// <summary>
            /// Element and Tech_ware are the two mixed-case columns that also have parameter
            /// factories above. Both factories use the same capitalised spelling in their
            /// placeholders.
            /// </summary>
            public const string Element = "Element";
            public const string Tech_ware = "Tech_ware";

			/// <summary>
			/// Maps a column name to the property name in PropertyNames, ignoring case. For
			/// example, "Record_ID" is lowered to "record_id", which finds "Record_id". A name with
			/// no entry yields null rather than an exception, so callers must check for null before
			/// using the result.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// Builds the table only when the static field is still empty, so the full set of
				// assignments runs on the first call and is skipped on every call after that.
				if(ht == null)
				{
					// Each key is the column constant passed through ToLower, and the lookup
					// lowers its argument the same way. Together these two steps make the match
					// case-insensitive.
					ht = new Hashtable();
					
					// Assigning through the indexer replaces any existing entry instead of
					// throwing. If two column constants ever lowered to the same text, the later
					// line would silently win.
					ht[Record_id.ToLower()] = PropertyNames.Record_id;
					ht[RFIstatus.ToLower()] = PropertyNames.RFIstatus;
					ht[Categ_22.ToLower()] = PropertyNames.Categ_22;
					ht[Categ_21.ToLower()] = PropertyNames.Categ_21;
					ht[Handling.ToLower()] = PropertyNames.Handling;
					ht[Other_Nbrs.ToLower()] = PropertyNames.Other_Nbrs;
					ht[Conser_Rank.ToLower()] = PropertyNames.Conser_Rank;
					ht[Artist_Nationality.ToLower()] = PropertyNames.Artist_Nationality;
					ht[Artist_Dates.ToLower()] = PropertyNames.Artist_Dates;
					ht[Credit_Line.ToLower()] = PropertyNames.Credit_Line;
					ht[RecStatus.ToLower()] = PropertyNames.RecStatus;
					ht[Sortable15.ToLower()] = PropertyNames.Sortable15;
					ht[Sortable14.ToLower()] = PropertyNames.Sortable14;
					ht[Sortable13.ToLower()] = PropertyNames.Sortable13;
					ht[Sortable12.ToLower()] = PropertyNames.Sortable12;
					ht[Sortable11.ToLower()] = PropertyNames.Sortable11;
					ht[Sortable10.ToLower()] = PropertyNames.Sortable10;
					ht[Sortable9.ToLower()] = PropertyNames.Sortable9;
					ht[Sortable8.ToLower()] = PropertyNames.Sortable8;
					ht[Sortable7.ToLower()] = PropertyNames.Sortable7;
					ht[Sortable6.ToLower()] = PropertyNames.Sortable6;
					ht[Sortable5.ToLower()] = PropertyNames.Sortable5;
					ht[Sortable4.ToLower()] = PropertyNames.Sortable4;
					ht[Sortable3.ToLower()] = PropertyNames.Sortable3;
					ht[Sortable2.ToLower()] = PropertyNames.Sortable2;
					ht[Sortable1.ToLower()] = PropertyNames.Sortable1;
					ht[User10.ToLower()] = PropertyNames.User10;
					ht[User9.ToLower()] = PropertyNames.User9;
					ht[User8.ToLower()] = PropertyNames.User8;
					ht[User7.ToLower()] = PropertyNames.User7;
					ht[User6.ToLower()] = PropertyNames.User6;
					ht[User5.ToLower()] = PropertyNames.User5;
					ht[User4.ToLower()] = PropertyNames.User4;
					ht[User3.ToLower()] = PropertyNames.User3;
					ht[User2.ToLower()] = PropertyNames.User2;
					ht[User1.ToLower()] = PropertyNames.User1;
					ht[Site_name.ToLower()] = PropertyNames.Site_name;
					ht[Photo_nbr.ToLower()] = PropertyNames.Photo_nbr;
					ht[Park_nbr.ToLower()] = PropertyNames.Park_nbr;
					ht[Region.ToLower()] = PropertyNames.Region;
					ht[Conser_cyc.ToLower()] = PropertyNames.Conser_cyc;
					ht[Unit.ToLower()] = PropertyNames.Unit;
					ht[Csi_num.ToLower()] = PropertyNames.Csi_num;
					ht[St_siteno.ToLower()] = PropertyNames.St_siteno;
					ht[Aq_source.ToLower()] = PropertyNames.Aq_source;
					ht[Access_nbr.ToLower()] = PropertyNames.Access_nbr;
					ht[Change_dte.ToLower()] = PropertyNames.Change_dte;
					ht[Change_by.ToLower()] = PropertyNames.Change_by;
					ht[Add_dte.ToLower()] = PropertyNames.Add_dte;
					ht[Add_by.ToLower()] = PropertyNames.Add_by;
					ht[App_date.ToLower()] = PropertyNames.App_date;
					ht[Cur_value.ToLower()] = PropertyNames.Cur_value;
					ht[Exhibt_id.ToLower()] = PropertyNames.Exhibt_id;
					ht[Loan_fr.ToLower()] = PropertyNames.Loan_fr;
					ht[Loan_to.ToLower()] = PropertyNames.Loan_to;
					ht[Manuf_dte.ToLower()] = PropertyNames.Manuf_dte;
					ht[Depos_dte.ToLower()] = PropertyNames.Depos_dte;
					ht[Study_col.ToLower()] = PropertyNames.Study_col;
					ht[Photo_bw.ToLower()] = PropertyNames.Photo_bw;
					ht[Photo_clr.ToLower()] = PropertyNames.Photo_clr;
					ht[Conser_sta.ToLower()] = PropertyNames.Conser_sta;
					ht[Intr_mem.ToLower()] = PropertyNames.Intr_mem;
					ht[File_name.ToLower()] = PropertyNames.File_name;
					ht[Pic_loc.ToLower()] = PropertyNames.Pic_loc;
					ht[Slide_loc.ToLower()] = PropertyNames.Slide_loc;
					ht[Location.ToLower()] = PropertyNames.Location;
					ht[Store_loc.ToLower()] = PropertyNames.Store_loc;
					ht[Tpq.ToLower()] = PropertyNames.Tpq;
					ht[Fnd_dte.ToLower()] = PropertyNames.Fnd_dte;
					ht[Manu_yyyy.ToLower()] = PropertyNames.Manu_yyyy;
					ht[Each_flg.ToLower()] = PropertyNames.Each_flg;
					ht[Origin.ToLower()] = PropertyNames.Origin;
					ht[Size.ToLower()] = PropertyNames.Size;
					ht[Weight.ToLower()] = PropertyNames.Weight;
					ht[Color.ToLower()] = PropertyNames.Color;
					ht[Style.ToLower()] = PropertyNames.Style;
					ht[Categ_20.ToLower()] = PropertyNames.Categ_20;
					ht[Categ_19.ToLower()] = PropertyNames.Categ_19;
					ht[Categ_18.ToLower()] = PropertyNames.Categ_18;
					ht[Categ_17.ToLower()] = PropertyNames.Categ_17;
					ht[Categ_16.ToLower()] = PropertyNames.Categ_16;
					ht[Categ_15.ToLower()] = PropertyNames.Categ_15;
					ht[Categ_14.ToLower()] = PropertyNames.Categ_14;
					ht[Categ_13.ToLower()] = PropertyNames.Categ_13;
					ht[Categ_12.ToLower()] = PropertyNames.Categ_12;
					ht[Categ_11.ToLower()] = PropertyNames.Categ_11;
					ht[Categ_10.ToLower()] = PropertyNames.Categ_10;
					ht[Categ_9.ToLower()] = PropertyNames.Categ_9;
					ht[Categ_8.ToLower()] = PropertyNames.Categ_8;
					ht[Categ_7.ToLower()] = PropertyNames.Categ_7;
					ht[Categ_6.ToLower()] = PropertyNames.Categ_6;
					ht[Categ_5.ToLower()] = PropertyNames.Categ_5;
					ht[Categ_4.ToLower()] = PropertyNames.Categ_4;
					ht[Categ_3.ToLower()] = PropertyNames.Categ_3;
					ht[Categ_2.ToLower()] = PropertyNames.Categ_2;
					ht[Categ_1.ToLower()] = PropertyNames.Categ_1;
					ht[Form.ToLower()] = PropertyNames.Form;
					ht[Material.ToLower()] = PropertyNames.Material;
					ht[Name.ToLower()] = PropertyNames.Name;
					// Type here is the "type" constant of this class, so this line stores the key
					// "type" and maps it to "Type".
					ht[Type.ToLower()] = PropertyNames.Type;
					ht[Class.ToLower()] = PropertyNames.Class;
					// Count is also this class's own constant "count", not a collection member,
					// and maps to "Count".
					ht[Count.ToLower()] = PropertyNames.Count;
					ht[Maker.ToLower()] = PropertyNames.Maker;
					ht[Obj_cnt.ToLower()] = PropertyNames.Obj_cnt;
					ht[Phase.ToLower()] = PropertyNames.Phase;
					ht[Master.ToLower()] = PropertyNames.Master;
					ht[Seq_nbr.ToLower()] = PropertyNames.Seq_nbr;
					ht[Context.ToLower()] = PropertyNames.Context;
					ht[Area.ToLower()] = PropertyNames.Area;
					ht[Site.ToLower()] = PropertyNames.Site;
					ht[Obj_mem.ToLower()] = PropertyNames.Obj_mem;
					ht[Cat_dte.ToLower()] = PropertyNames.Cat_dte;
					ht[Cat_by.ToLower()] = PropertyNames.Cat_by;
					ht[Cat_nam.ToLower()] = PropertyNames.Cat_nam;
					ht[Parts.ToLower()] = PropertyNames.Parts;
					ht[Cat_nbr.ToLower()] = PropertyNames.Cat_nbr;
					ht[Status.ToLower()] = PropertyNames.Status;
					ht[Artist.ToLower()] = PropertyNames.Artist;
					ht[Id.ToLower()] = PropertyNames.Id;
					ht[Updatetime.ToLower()] = PropertyNames.Updatetime;
					ht[Mult_desc.ToLower()] = PropertyNames.Mult_desc;
					ht[Pat_fld1.ToLower()] = PropertyNames.Pat_fld1;
					ht[Dte_fld2.ToLower()] = PropertyNames.Dte_fld2;
					ht[Dte_fld1.ToLower()] = PropertyNames.Dte_fld1;
					ht[Num_fld2.ToLower()] = PropertyNames.Num_fld2;
					ht[Num_fld1.ToLower()] = PropertyNames.Num_fld1;
					ht[Cat_fld3.ToLower()] = PropertyNames.Cat_fld3;
					ht[Cat_fld2.ToLower()] = PropertyNames.Cat_fld2;
					ht[Cat_fld1.ToLower()] = PropertyNames.Cat_fld1;
					ht[Type_nbr.ToLower()] = PropertyNames.Type_nbr;
					ht[Element.ToLower()] = PropertyNames.Element;
					// Last entry. A column added to the constants above has no lookup until a line
					// is added here too; until then the method returns null for it.
					ht[Tech_ware.ToLower()] = PropertyNames.Tech_ware;
				
				}
				// Hashtable returns null for a missing key, and the cast of that null to string
				// stays null. A null columnName throws from ToLower before any lookup happens.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so one table serves all callers for the life of the application domain once
			/// it is built.
			/// </summary>
			static private	Hashtable ht = null;				
		}
		#endregion
		
		#region PropertyNames inner class
		public partial class PropertyNames
		{
            /// <summary>
            /// Returned for the column "record_id", which shows the usual rule of a capitalised
            /// first letter with the rest unchanged.
            /// </summary>
            public const string Record_id = "Record_id";
            /// <summary>
            /// Spelled exactly as its column, so both classes hold the same text for this entry.
            /// </summary>
            public const string RFIstatus = "RFIstatus";
            public const string Categ_22 = "Categ_22";
            public const string Categ_21 = "Categ_21";
            public const string Handling = "Handling";
            public const string Other_Nbrs = "Other_Nbrs";
            public const string Conser_Rank = "Conser_Rank";
            public const string Artist_Nationality = "Artist_Nationality";
            public const string Artist_Dates = "Artist_Dates";
            public const string Credit_Line = "Credit_Line";
            public const string RecStatus = "RecStatus";
            public const string Sortable15 = "Sortable15";
            public const string Sortable14 = "Sortable14";
            public const string Sortable13 = "Sortable13";
            public const string Sortable12 = "Sortable12";
            public const string Sortable11 = "Sortable11";
            public const string Sortable10 = "Sortable10";
            public const string Sortable9 = "Sortable9";
            public const string Sortable8 = "Sortable8";
            public const string Sortable7 = "Sortable7";
            public const string Sortable6 = "Sortable6";
            public const string Sortable5 = "Sortable5";
            public const string Sortable4 = "Sortable4";
            public const string Sortable3 = "Sortable3";
            public const string Sortable2 = "Sortable2";
            public const string Sortable1 = "Sortable1";
            /// <summary>
            /// The column is "user10" and the property is "User10". That pattern holds for the User
            /// and Sortable series alike.
            /// </summary>
            public const string User10 = "User10";
            public const string User9 = "User9";
            public const string User8 = "User8";
            public const string User7 = "User7";
            public const string User6 = "User6";
            public const string User5 = "User5";
            public const string User4 = "User4";
            public const string User3 = "User3";
            public const string User2 = "User2";
            public const string User1 = "User1";
            public const string Site_name = "Site_name";
            public const string Photo_nbr = "Photo_nbr";
            public const string Park_nbr = "Park_nbr";
            public const string Region = "Region";
            public const string Conser_cyc = "Conser_cyc";
            public const string Unit = "Unit";
            public const string Csi_num = "Csi_num";
            public const string St_siteno = "St_siteno";
            public const string Aq_source = "Aq_source";
            public const string Access_nbr = "Access_nbr";
            public const string Change_dte = "Change_dte";
            public const string Change_by = "Change_by";
            public const string Add_dte = "Add_dte";
            public const string Add_by = "Add_by";
            public const string App_date = "App_date";
            public const string Cur_value = "Cur_value";
            public const string Exhibt_id = "Exhibt_id";
            public const string Loan_fr = "Loan_fr";
            public const string Loan_to = "Loan_to";
            public const string Manuf_dte = "Manuf_dte";
            public const string Depos_dte = "Depos_dte";
            public const string Study_col = "Study_col";
            public const string Photo_bw = "Photo_bw";
            public const string Photo_clr = "Photo_clr";
            public const string Conser_sta = "Conser_sta";
            public const string Intr_mem = "Intr_mem";
            public const string File_name = "File_name";
            public const string Pic_loc = "Pic_loc";
            public const string Slide_loc = "Slide_loc";
            public const string Location = "Location";
            public const string Store_loc = "Store_loc";
            public const string Tpq = "Tpq";
            public const string Fnd_dte = "Fnd_dte";
            public const string Manu_yyyy = "Manu_yyyy";
            public const string Each_flg = "Each_flg";
            public const string Origin = "Origin";
            public const string Size = "Size";
            public const string Weight = "Weight";
            public const string Color = "Color";
            public const string Style = "Style";
            public const string Categ_20 = "Categ_20";
            public const string Categ_19 = "Categ_19";
            public const string Categ_18 = "Categ_18";
            public const string Categ_17 = "Categ_17";
            public const string Categ_16 = "Categ_16";
            public const string Categ_15 = "Categ_15";
            public const string Categ_14 = "Categ_14";
            public const string Categ_13 = "Categ_13";
            public const string Categ_12 = "Categ_12";
            public const string Categ_11 = "Categ_11";
            public const string Categ_10 = "Categ_10";
            public const string Categ_9 = "Categ_9";
            public const string Categ_8 = "Categ_8";
            public const string Categ_7 = "Categ_7";
            public const string Categ_6 = "Categ_6";
            public const string Categ_5 = "Categ_5";
            public const string Categ_4 = "Categ_4";
            public const string Categ_3 = "Categ_3";
            public const string Categ_2 = "Categ_2";
            public const string Categ_1 = "Categ_1";
            public const string Form = "Form";
            public const string Material = "Material";
            /// <summary>
            /// Like the other short names in this class, Name is a string constant here and does
            /// not refer to any framework member.
            /// </summary>
            public const string Name = "Name";
            public const string Type = "Type";
            public const string Class = "Class";
            public const string Count = "Count";
            public const string Maker = "Maker";
            public const string Obj_cnt = "Obj_cnt";
            public const string Phase = "Phase";
            public const string Master = "Master";
            public const string Seq_nbr = "Seq_nbr";
            public const string Context = "Context";
            public const string Area = "Area";
            public const string Site = "Site";
            public const string Obj_mem = "Obj_mem";
            public const string Cat_dte = "Cat_dte";
            public const string Cat_by = "Cat_by";
            public const string Cat_nam = "Cat_nam";
            public const string Parts = "Parts";
            public const string Cat_nbr = "Cat_nbr";
            public const string Status = "Status";
            public const string Artist = "Artist";
            public const string Id = "Id";
            public const string Updatetime = "Updatetime";
            public const string Mult_desc = "Mult_desc";
            public const string Pat_fld1 = "Pat_fld1";
            public const string Dte_fld2 = "Dte_fld2";
            public const string Dte_fld1 = "Dte_fld1";
            public const string Num_fld2 = "Num_fld2";
            public const string Num_fld1 = "Num_fld1";
            public const string Cat_fld3 = "Cat_fld3";
            public const string Cat_fld2 = "Cat_fld2";
            public const string Cat_fld1 = "Cat_fld1";
            public const string Type_nbr = "Type_nbr";
            /// <summary>
            /// Element and Tech_ware match their column constants character for character, so the
            /// lookup returns the same spelling it was given in mixed case.
            /// </summary>
            public const string Element = "Element";
            public const string Tech_ware = "Tech_ware";
			static private	Hashtable ht = null;
		}
		#endregion
		
	}
}
