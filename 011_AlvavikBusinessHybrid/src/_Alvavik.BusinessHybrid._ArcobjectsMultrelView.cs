/*
 * Maps the _ArcobjectsMultrelView entity's property names to database column names and hands out
 * cached filter parameters for its where clause. PropertyNames.ToColumnName builds a Hashtable on
 * the first call that finds ht null, then answers every later call from that table, ignoring case.
 * StringPropertyNames gives the same field names with an "s_" prefix as compile-time constants.
 * WhereClause keeps the entity it was built with and creates one TearOffWhereParameter when first
 * needed. Each field property asks that tear-off for its WhereParameter once, then returns the
 * cached object on every later read.
 */
namespace Alvavik.BusinessHybrid
{
	public partial class _ArcobjectsMultrelView : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		public partial class PropertyNames 
		{
			/// <summary>
			/// Returns the column name for a property name. Keys and argument are both lower-cased,
			/// so the match ignores case: Categ_22 in any letter case returns "categ_22". An
			/// unknown name returns null, since a Hashtable indexer yields null for a missing key
			/// and the string cast passes null through. A null argument throws
			/// NullReferenceException at the ToLower call on the return line, after the table has
			/// been built.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				// The table is filled only while ht is null. The first call pays for adding every
				// entry, and later calls do a single hash lookup.
				if(ht == null)
				{
					// Keys are the lower-cased property-name constants of this class. Values are
					// the column names that ToColumnName returns.
					ht = new System.Collections.Hashtable();
					// Most entries map to a fixed lower-case literal, so the column name returned
					// for them is lower-case whatever casing the property constant uses.
					ht[Record_id.ToLower()] = "record_id";
					// This entry stores the property-name constant itself as the value, not a
					// literal. The returned column name therefore keeps that constant's own casing
					// and changes whenever the constant changes.
					ht[RFIstatus.ToLower()] = RFIstatus;
					ht[Categ_22.ToLower()] = "categ_22";
					ht[Categ_21.ToLower()] = "categ_21";
					ht[Handling.ToLower()] = Handling;
					// Setting through the indexer replaces any entry already stored under the same
					// key. If two property constants ever lowered to the same string, the later
					// line in this list would decide what both return.
					ht[Other_Nbrs.ToLower()] = Other_Nbrs;
					ht[Conser_Rank.ToLower()] = Conser_Rank;
					ht[Artist_Nationality.ToLower()] = Artist_Nationality;
					ht[Artist_Dates.ToLower()] = Artist_Dates;
					ht[Credit_Line.ToLower()] = Credit_Line;
					ht[RecStatus.ToLower()] = RecStatus;
					// The Sortable1 to Sortable15 entries, like RFIstatus, map to their own
					// constants. A lookup for any of them returns exactly the constant's text.
					ht[Sortable15.ToLower()] = Sortable15;
					ht[Sortable14.ToLower()] = Sortable14;
					ht[Sortable13.ToLower()] = Sortable13;
					ht[Sortable12.ToLower()] = Sortable12;
					ht[Sortable11.ToLower()] = Sortable11;
					ht[Sortable10.ToLower()] = Sortable10;
					ht[Sortable9.ToLower()] = Sortable9;
					ht[Sortable8.ToLower()] = Sortable8;
					ht[Sortable7.ToLower()] = Sortable7;
					ht[Sortable6.ToLower()] = Sortable6;
					ht[Sortable5.ToLower()] = Sortable5;
					ht[Sortable4.ToLower()] = Sortable4;
					ht[Sortable3.ToLower()] = Sortable3;
					ht[Sortable2.ToLower()] = Sortable2;
					ht[Sortable1.ToLower()] = Sortable1;
					// The User1 to User10 entries use lower-case literals, so, for example, a
					// lookup of User10 in any casing returns "user10".
					ht[User10.ToLower()] = "user10";
					ht[User9.ToLower()] = "user9";
					ht[User8.ToLower()] = "user8";
					ht[User7.ToLower()] = "user7";
					ht[User6.ToLower()] = "user6";
					ht[User5.ToLower()] = "user5";
					ht[User4.ToLower()] = "user4";
					ht[User3.ToLower()] = "user3";
					ht[User2.ToLower()] = "user2";
					ht[User1.ToLower()] = "user1";
					// From here most entries use plain lower-case literals, so renaming a column
					// in the database means editing the literal here, not the constant.
					ht[Site_name.ToLower()] = "site_name";
					ht[Photo_nbr.ToLower()] = "photo_nbr";
					ht[Park_nbr.ToLower()] = "park_nbr";
					ht[Region.ToLower()] = "region";
					ht[Conser_cyc.ToLower()] = "conser_cyc";
					ht[Unit.ToLower()] = "unit";
					ht[Csi_num.ToLower()] = "csi_num";
					ht[St_siteno.ToLower()] = "st_siteno";
					ht[Aq_source.ToLower()] = "aq_source";
					ht[Access_nbr.ToLower()] = "access_nbr";
					// The change and add entries are ordinary string mappings. Nothing in this
					// method treats date columns differently from others.
					ht[Change_dte.ToLower()] = "change_dte";
					ht[Change_by.ToLower()] = "change_by";
					ht[Add_dte.ToLower()] = "add_dte";
					ht[Add_by.ToLower()] = "add_by";
					ht[App_date.ToLower()] = "app_date";
					ht[Cur_value.ToLower()] = "cur_value";
					ht[Exhibt_id.ToLower()] = "exhibt_id";
					ht[Loan_fr.ToLower()] = "loan_fr";
					ht[Loan_to.ToLower()] = "loan_to";
					ht[Manuf_dte.ToLower()] = "manuf_dte";
					ht[Depos_dte.ToLower()] = "depos_dte";
					ht[Study_col.ToLower()] = "study_col";
					ht[Photo_bw.ToLower()] = "photo_bw";
					ht[Photo_clr.ToLower()] = "photo_clr";
					ht[Conser_sta.ToLower()] = "conser_sta";
					ht[Intr_mem.ToLower()] = "intr_mem";
					ht[File_name.ToLower()] = "file_name";
					ht[Pic_loc.ToLower()] = "pic_loc";
					ht[Slide_loc.ToLower()] = "slide_loc";
					ht[Location.ToLower()] = "location";
					ht[Store_loc.ToLower()] = "store_loc";
					ht[Tpq.ToLower()] = "tpq";
					ht[Fnd_dte.ToLower()] = "fnd_dte";
					ht[Manu_yyyy.ToLower()] = "manu_yyyy";
					ht[Each_flg.ToLower()] = "each_flg";
					ht[Origin.ToLower()] = "origin";
					ht[Size.ToLower()] = "size";
					ht[Weight.ToLower()] = "weight";
					ht[Color.ToLower()] = "color";
					ht[Style.ToLower()] = "style";
					// Categ_1 to Categ_20 use literals, while Categ_21 and Categ_22 above also use
					// literals. Only the entries that store a constant follow the constant's
					// casing.
					ht[Categ_20.ToLower()] = "categ_20";
					ht[Categ_19.ToLower()] = "categ_19";
					ht[Categ_18.ToLower()] = "categ_18";
					ht[Categ_17.ToLower()] = "categ_17";
					ht[Categ_16.ToLower()] = "categ_16";
					ht[Categ_15.ToLower()] = "categ_15";
					ht[Categ_14.ToLower()] = "categ_14";
					ht[Categ_13.ToLower()] = "categ_13";
					ht[Categ_12.ToLower()] = "categ_12";
					ht[Categ_11.ToLower()] = "categ_11";
					ht[Categ_10.ToLower()] = "categ_10";
					ht[Categ_9.ToLower()] = "categ_9";
					ht[Categ_8.ToLower()] = "categ_8";
					ht[Categ_7.ToLower()] = "categ_7";
					ht[Categ_6.ToLower()] = "categ_6";
					ht[Categ_5.ToLower()] = "categ_5";
					ht[Categ_4.ToLower()] = "categ_4";
					ht[Categ_3.ToLower()] = "categ_3";
					ht[Categ_2.ToLower()] = "categ_2";
					ht[Categ_1.ToLower()] = "categ_1";
					ht[Form.ToLower()] = "form";
					ht[Material.ToLower()] = "material";
					ht[Name.ToLower()] = "name";
					ht[Type.ToLower()] = "type";
					ht[Class.ToLower()] = "class";
					ht[Count.ToLower()] = "count";
					ht[Maker.ToLower()] = "maker";
					ht[Obj_cnt.ToLower()] = "obj_cnt";
					ht[Phase.ToLower()] = "phase";
					ht[Master.ToLower()] = "master";
					ht[Seq_nbr.ToLower()] = "seq_nbr";
					ht[Context.ToLower()] = "context";
					ht[Area.ToLower()] = "area";
					ht[Site.ToLower()] = "site";
					ht[Obj_mem.ToLower()] = "obj_mem";
					ht[Cat_dte.ToLower()] = "cat_dte";
					ht[Cat_by.ToLower()] = "cat_by";
					ht[Cat_nam.ToLower()] = "cat_nam";
					ht[Parts.ToLower()] = "parts";
					ht[Cat_nbr.ToLower()] = "cat_nbr";
					ht[Status.ToLower()] = "status";
					ht[Artist.ToLower()] = "artist";
					// The entry for Id is keyed and valued the same way as any other field. The
					// lookup gives key columns no special treatment.
					ht[Id.ToLower()] = "id";
					ht[Updatetime.ToLower()] = "updatetime";
					ht[Mult_desc.ToLower()] = "mult_desc";
					ht[Pat_fld1.ToLower()] = "pat_fld1";
					ht[Dte_fld2.ToLower()] = "dte_fld2";
					ht[Dte_fld1.ToLower()] = "dte_fld1";
					ht[Num_fld2.ToLower()] = "num_fld2";
					ht[Num_fld1.ToLower()] = "num_fld1";
					ht[Cat_fld3.ToLower()] = "cat_fld3";
					ht[Cat_fld2.ToLower()] = "cat_fld2";
					ht[Cat_fld1.ToLower()] = "cat_fld1";
					ht[Type_nbr.ToLower()] = "type_nbr";
					// Element and Tech_ware, like RFIstatus and the Sortable entries, return the
					// property constant itself rather than a lower-case literal.
					ht[Element.ToLower()] = Element;
					ht[Tech_ware.ToLower()] = Tech_ware;
				}
				// Lowers the argument the same way the keys were lowered, which is what makes the
				// lookup ignore case. The cast turns the stored object back into a string.
				return (string)ht[propertyName.ToLower()];
			}
		}
		
		/// <summary>
		/// Holds each field name with an "s_" prefix as a const string. Because they are
		/// compile-time constants, callers can use them in switch cases and attribute arguments as
		/// well as ordinary code.
		/// </summary>
		public class StringPropertyNames 
		{
			/// <summary>
			/// Every value here has the form "s_" plus the member name with its casing kept, for
			/// example "s_Artist_Nationality" for Artist_Nationality.
			/// </summary>
			public const string Record_id = "s_Record_id";
			public const string RFIstatus = "s_RFIstatus";
			public const string Categ_22 = "s_Categ_22";
			public const string Categ_21 = "s_Categ_21";
			public const string Handling = "s_Handling";
			public const string Other_Nbrs = "s_Other_Nbrs";
			public const string Conser_Rank = "s_Conser_Rank";
			public const string Artist_Nationality = "s_Artist_Nationality";
			public const string Artist_Dates = "s_Artist_Dates";
			public const string Credit_Line = "s_Credit_Line";
			public const string RecStatus = "s_RecStatus";
			public const string Sortable15 = "s_Sortable15";
			public const string Sortable14 = "s_Sortable14";
			public const string Sortable13 = "s_Sortable13";
			public const string Sortable12 = "s_Sortable12";
			public const string Sortable11 = "s_Sortable11";
			public const string Sortable10 = "s_Sortable10";
			public const string Sortable9 = "s_Sortable9";
			public const string Sortable8 = "s_Sortable8";
			public const string Sortable7 = "s_Sortable7";
			public const string Sortable6 = "s_Sortable6";
			public const string Sortable5 = "s_Sortable5";
			public const string Sortable4 = "s_Sortable4";
			public const string Sortable3 = "s_Sortable3";
			public const string Sortable2 = "s_Sortable2";
			public const string Sortable1 = "s_Sortable1";
			public const string User10 = "s_User10";
			public const string User9 = "s_User9";
			public const string User8 = "s_User8";
			public const string User7 = "s_User7";
			public const string User6 = "s_User6";
			public const string User5 = "s_User5";
			public const string User4 = "s_User4";
			public const string User3 = "s_User3";
			public const string User2 = "s_User2";
			public const string User1 = "s_User1";
			public const string Site_name = "s_Site_name";
			public const string Photo_nbr = "s_Photo_nbr";
			public const string Park_nbr = "s_Park_nbr";
			public const string Region = "s_Region";
			public const string Conser_cyc = "s_Conser_cyc";
			public const string Unit = "s_Unit";
			public const string Csi_num = "s_Csi_num";
			public const string St_siteno = "s_St_siteno";
			public const string Aq_source = "s_Aq_source";
			public const string Access_nbr = "s_Access_nbr";
			public const string Change_dte = "s_Change_dte";
			public const string Change_by = "s_Change_by";
			public const string Add_dte = "s_Add_dte";
			public const string Add_by = "s_Add_by";
			public const string App_date = "s_App_date";
			public const string Cur_value = "s_Cur_value";
			public const string Exhibt_id = "s_Exhibt_id";
			public const string Loan_fr = "s_Loan_fr";
			public const string Loan_to = "s_Loan_to";
			public const string Manuf_dte = "s_Manuf_dte";
			public const string Depos_dte = "s_Depos_dte";
			public const string Study_col = "s_Study_col";
			public const string Photo_bw = "s_Photo_bw";
			public const string Photo_clr = "s_Photo_clr";
			public const string Conser_sta = "s_Conser_sta";
			public const string Intr_mem = "s_Intr_mem";
			public const string File_name = "s_File_name";
			public const string Pic_loc = "s_Pic_loc";
			public const string Slide_loc = "s_Slide_loc";
			public const string Location = "s_Location";
			public const string Store_loc = "s_Store_loc";
			public const string Tpq = "s_Tpq";
			public const string Fnd_dte = "s_Fnd_dte";
			public const string Manu_yyyy = "s_Manu_yyyy";
			public const string Each_flg = "s_Each_flg";
			public const string Origin = "s_Origin";
			public const string Size = "s_Size";
			public const string Weight = "s_Weight";
			public const string Color = "s_Color";
			public const string Style = "s_Style";
			public const string Categ_20 = "s_Categ_20";
			public const string Categ_19 = "s_Categ_19";
			public const string Categ_18 = "s_Categ_18";
			public const string Categ_17 = "s_Categ_17";
			public const string Categ_16 = "s_Categ_16";
			public const string Categ_15 = "s_Categ_15";
			public const string Categ_14 = "s_Categ_14";
			public const string Categ_13 = "s_Categ_13";
			public const string Categ_12 = "s_Categ_12";
			public const string Categ_11 = "s_Categ_11";
			public const string Categ_10 = "s_Categ_10";
			public const string Categ_9 = "s_Categ_9";
			public const string Categ_8 = "s_Categ_8";
			public const string Categ_7 = "s_Categ_7";
			public const string Categ_6 = "s_Categ_6";
			public const string Categ_5 = "s_Categ_5";
			public const string Categ_4 = "s_Categ_4";
			public const string Categ_3 = "s_Categ_3";
			public const string Categ_2 = "s_Categ_2";
			public const string Categ_1 = "s_Categ_1";
			public const string Form = "s_Form";
			public const string Material = "s_Material";
			public const string Name = "s_Name";
			public const string Type = "s_Type";
			public const string Class = "s_Class";
			public const string Count = "s_Count";
			public const string Maker = "s_Maker";
			public const string Obj_cnt = "s_Obj_cnt";
			public const string Phase = "s_Phase";
			public const string Master = "s_Master";
			public const string Seq_nbr = "s_Seq_nbr";
			public const string Context = "s_Context";
			public const string Area = "s_Area";
			public const string Site = "s_Site";
			public const string Obj_mem = "s_Obj_mem";
			public const string Cat_dte = "s_Cat_dte";
			public const string Cat_by = "s_Cat_by";
			public const string Cat_nam = "s_Cat_nam";
			public const string Parts = "s_Parts";
			public const string Cat_nbr = "s_Cat_nbr";
			public const string Status = "s_Status";
			public const string Artist = "s_Artist";
			public const string Id = "s_Id";
			public const string Updatetime = "s_Updatetime";
			public const string Mult_desc = "s_Mult_desc";
			public const string Pat_fld1 = "s_Pat_fld1";
			public const string Dte_fld2 = "s_Dte_fld2";
			public const string Dte_fld1 = "s_Dte_fld1";
			public const string Num_fld2 = "s_Num_fld2";
			public const string Num_fld1 = "s_Num_fld1";
			public const string Cat_fld3 = "s_Cat_fld3";
			public const string Cat_fld2 = "s_Cat_fld2";
			public const string Cat_fld1 = "s_Cat_fld1";
			public const string Type_nbr = "s_Type_nbr";
			public const string Element = "s_Element";
			/// <summary>
			/// The constants are not entered in the ToColumnName table by this code, so that method
			/// knows nothing of the "s_" form.
			/// </summary>
			public const string Tech_ware = "s_Tech_ware";
		}
		
		public partial class WhereClause
		{
			/// <summary>
			/// Stores the entity passed in without checking it for null. The tear-off is not
			/// created here but on the first read of TearOff.
			/// </summary>
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Creates the TearOffWhereParameter on its first read, passing this WhereClause to it,
			/// and returns that same object on every later read. All field properties below
			/// therefore draw from one tear-off per WhereClause.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						// The tear-off receives this WhereClause, not the entity, so any link it
						// needs to the entity goes through this object.
						_tearOff = new TearOffWhereParameter(this);
					}
			
					return _tearOff;
				}
			}
		
			#region WhereParameter's
			/// <summary>
			/// Each field property follows one pattern. The first read fetches the parameter from
			/// TearOff and stores it in the matching field ending in _W, and every later read
			/// returns that same WhereParameter instance.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Record_id
			{
				get
				{ 
					// Null means "not fetched yet". The fields start as null and the getter
					// assigns them only while they are null, so only the first read reaches
					// TearOff.
					if(_Record_id_W == null)
					{
						// Reading TearOff here also creates the tear-off if Record_id is the first
						// property touched on this WhereClause.
						_Record_id_W = TearOff.Record_id;
					}
					// Later reads skip the tear-off entirely and return the stored instance, so
					// two reads of Record_id give the same object.
					return _Record_id_W;
				}
			}
	
			/// <summary>
			/// Same lazy pattern as Record_id, cached in _RFIstatus_W and fetched once from the
			/// tear-off's RFIstatus member.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter RFIstatus
			{
				get
				{ 
					if(_RFIstatus_W == null)
					{
						_RFIstatus_W = TearOff.RFIstatus;
					}
					return _RFIstatus_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Categ_22
			{
				get
				{ 
					if(_Categ_22_W == null)
					{
						_Categ_22_W = TearOff.Categ_22;
					}
					return _Categ_22_W;
				}
			}
	
			/// <summary>
			/// Categ_21 caches its tear-off parameter in _Categ_21_W. It shares no cache with
			/// Categ_22 even though their names differ only in the digit.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Categ_21
			{
				get
				{ 
					if(_Categ_21_W == null)
					{
						_Categ_21_W = TearOff.Categ_21;
					}
					return _Categ_21_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Handling
			{
				get
				{ 
					if(_Handling_W == null)
					{
						_Handling_W = TearOff.Handling;
					}
					return _Handling_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Other_Nbrs
			{
				get
				{ 
					if(_Other_Nbrs_W == null)
					{
						_Other_Nbrs_W = TearOff.Other_Nbrs;
					}
					return _Other_Nbrs_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Conser_Rank
			{
				get
				{ 
					if(_Conser_Rank_W == null)
					{
						_Conser_Rank_W = TearOff.Conser_Rank;
					}
					return _Conser_Rank_W;
				}
			}
	
			/// <summary>
			/// Artist_Nationality follows the same one-time fetch into _Artist_Nationality_W, keyed
			/// to the tear-off member of the same name.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Artist_Nationality
			{
				get
				{ 
					if(_Artist_Nationality_W == null)
					{
						_Artist_Nationality_W = TearOff.Artist_Nationality;
					}
					return _Artist_Nationality_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Artist_Dates
			{
				get
				{ 
					if(_Artist_Dates_W == null)
					{
						_Artist_Dates_W = TearOff.Artist_Dates;
					}
					return _Artist_Dates_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Credit_Line
			{
				get
				{ 
					if(_Credit_Line_W == null)
					{
						_Credit_Line_W = TearOff.Credit_Line;
					}
					return _Credit_Line_W;
				}
			}
	
			/// <summary>
			/// RecStatus is fetched from TearOff.RecStatus on the first read and returned from
			/// _RecStatus_W afterward.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter RecStatus
			{
				get
				{ 
					if(_RecStatus_W == null)
					{
						_RecStatus_W = TearOff.RecStatus;
					}
					return _RecStatus_W;
				}
			}
	
			/// <summary>
			/// The Sortable properties each keep their own cache field. Reading Sortable15 does not
			/// fill or affect the field for any other Sortable property.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Sortable15
			{
				get
				{ 
					if(_Sortable15_W == null)
					{
						_Sortable15_W = TearOff.Sortable15;
					}
					return _Sortable15_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Sortable14
			{
				get
				{ 
					if(_Sortable14_W == null)
					{
						_Sortable14_W = TearOff.Sortable14;
					}
					return _Sortable14_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Sortable13
			{
				get
				{ 
					if(_Sortable13_W == null)
					{
						_Sortable13_W = TearOff.Sortable13;
					}
					return _Sortable13_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Sortable12
			{
				get
				{ 
					if(_Sortable12_W == null)
					{
						_Sortable12_W = TearOff.Sortable12;
					}
					return _Sortable12_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Sortable11
			{
				get
				{ 
					if(_Sortable11_W == null)
					{
						_Sortable11_W = TearOff.Sortable11;
					}
					return _Sortable11_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Sortable10
			{
				get
				{ 
					if(_Sortable10_W == null)
					{
						_Sortable10_W = TearOff.Sortable10;
					}
					return _Sortable10_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Sortable9
			{
				get
				{ 
					if(_Sortable9_W == null)
					{
						_Sortable9_W = TearOff.Sortable9;
					}
					return _Sortable9_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Sortable8
			{
				get
				{ 
					if(_Sortable8_W == null)
					{
						_Sortable8_W = TearOff.Sortable8;
					}
					return _Sortable8_W;
				}
			}
	
			public MyGeneration.dOOdads.WhereParameter Sortable7
			{
				get
				{ 
					if(_Sortable7_W == null)
					{
						_Sortable7_W = TearOff.Sortable7;
					}
					return _Sortable7_W;
				}
			}
	
			/// <summary>
			/// As with the others, the first read of Sortable6 may also create the tear-off, so the
			/// order in which properties are first read does not matter.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Sortable6
			{
				get
				{ 
					if(_Sortable6_W == null)
					{
						_Sortable6_W = TearOff.Sortable6;
					}
					return _Sortable6_W;
				}
			}
			#endregion
			
			#region Where Members
			/// <summary>
			/// Cache fields for the field properties, one per column name, each null until
			/// something assigns it. A getter stores into its field only while the field is null.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Record_id_W = null;
			private MyGeneration.dOOdads.WhereParameter _RFIstatus_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_22_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_21_W = null;
			private MyGeneration.dOOdads.WhereParameter _Handling_W = null;
			private MyGeneration.dOOdads.WhereParameter _Other_Nbrs_W = null;
			private MyGeneration.dOOdads.WhereParameter _Conser_Rank_W = null;
			private MyGeneration.dOOdads.WhereParameter _Artist_Nationality_W = null;
			private MyGeneration.dOOdads.WhereParameter _Artist_Dates_W = null;
			private MyGeneration.dOOdads.WhereParameter _Credit_Line_W = null;
			private MyGeneration.dOOdads.WhereParameter _RecStatus_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable15_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable14_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable13_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable12_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable11_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable10_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable9_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable8_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable7_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable6_W = null;
			/// <summary>
			/// Sortable5 down to Sortable1 also get cache fields here, with the same null start as
			/// the fields above.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Sortable5_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable4_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable3_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable1_W = null;
			/// <summary>
			/// User10 to User1 each have a cache field, declared in descending order like the
			/// Sortable fields.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _User10_W = null;
			private MyGeneration.dOOdads.WhereParameter _User9_W = null;
			private MyGeneration.dOOdads.WhereParameter _User8_W = null;
			private MyGeneration.dOOdads.WhereParameter _User7_W = null;
			private MyGeneration.dOOdads.WhereParameter _User6_W = null;
			private MyGeneration.dOOdads.WhereParameter _User5_W = null;
			private MyGeneration.dOOdads.WhereParameter _User4_W = null;
			private MyGeneration.dOOdads.WhereParameter _User3_W = null;
			private MyGeneration.dOOdads.WhereParameter _User2_W = null;
			private MyGeneration.dOOdads.WhereParameter _User1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Site_name_W = null;
			private MyGeneration.dOOdads.WhereParameter _Photo_nbr_W = null;
			private MyGeneration.dOOdads.WhereParameter _Park_nbr_W = null;
			private MyGeneration.dOOdads.WhereParameter _Region_W = null;
			private MyGeneration.dOOdads.WhereParameter _Conser_cyc_W = null;
			private MyGeneration.dOOdads.WhereParameter _Unit_W = null;
			private MyGeneration.dOOdads.WhereParameter _Csi_num_W = null;
			private MyGeneration.dOOdads.WhereParameter _St_siteno_W = null;
			private MyGeneration.dOOdads.WhereParameter _Aq_source_W = null;
			private MyGeneration.dOOdads.WhereParameter _Access_nbr_W = null;
			private MyGeneration.dOOdads.WhereParameter _Change_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Change_by_W = null;
			private MyGeneration.dOOdads.WhereParameter _Add_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Add_by_W = null;
			private MyGeneration.dOOdads.WhereParameter _App_date_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cur_value_W = null;
			private MyGeneration.dOOdads.WhereParameter _Exhibt_id_W = null;
			private MyGeneration.dOOdads.WhereParameter _Loan_fr_W = null;
			private MyGeneration.dOOdads.WhereParameter _Loan_to_W = null;
			private MyGeneration.dOOdads.WhereParameter _Manuf_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Depos_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Study_col_W = null;
			private MyGeneration.dOOdads.WhereParameter _Photo_bw_W = null;
			private MyGeneration.dOOdads.WhereParameter _Photo_clr_W = null;
			private MyGeneration.dOOdads.WhereParameter _Conser_sta_W = null;
			private MyGeneration.dOOdads.WhereParameter _Intr_mem_W = null;
			private MyGeneration.dOOdads.WhereParameter _File_name_W = null;
			private MyGeneration.dOOdads.WhereParameter _Pic_loc_W = null;
			private MyGeneration.dOOdads.WhereParameter _Slide_loc_W = null;
			private MyGeneration.dOOdads.WhereParameter _Location_W = null;
			private MyGeneration.dOOdads.WhereParameter _Store_loc_W = null;
			private MyGeneration.dOOdads.WhereParameter _Tpq_W = null;
			private MyGeneration.dOOdads.WhereParameter _Fnd_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Manu_yyyy_W = null;
			private MyGeneration.dOOdads.WhereParameter _Each_flg_W = null;
			private MyGeneration.dOOdads.WhereParameter _Origin_W = null;
			private MyGeneration.dOOdads.WhereParameter _Size_W = null;
			private MyGeneration.dOOdads.WhereParameter _Weight_W = null;
			private MyGeneration.dOOdads.WhereParameter _Color_W = null;
			private MyGeneration.dOOdads.WhereParameter _Style_W = null;
			/// <summary>
			/// Categ_20 down to Categ_1 each have a cache field, following the same naming rule of
			/// leading underscore, field name, then _W.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Categ_20_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_19_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_18_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_17_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_16_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_15_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_14_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_13_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_12_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_11_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_10_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_9_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_8_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_7_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_6_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_5_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_4_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_3_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Categ_1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Form_W = null;
			private MyGeneration.dOOdads.WhereParameter _Material_W = null;
			private MyGeneration.dOOdads.WhereParameter _Name_W = null;
			private MyGeneration.dOOdads.WhereParameter _Type_W = null;
			private MyGeneration.dOOdads.WhereParameter _Class_W = null;
			private MyGeneration.dOOdads.WhereParameter _Count_W = null;
			private MyGeneration.dOOdads.WhereParameter _Maker_W = null;
			private MyGeneration.dOOdads.WhereParameter _Obj_cnt_W = null;
			private MyGeneration.dOOdads.WhereParameter _Phase_W = null;
			private MyGeneration.dOOdads.WhereParameter _Master_W = null;
			private MyGeneration.dOOdads.WhereParameter _Seq_nbr_W = null;
			private MyGeneration.dOOdads.WhereParameter _Context_W = null;
			private MyGeneration.dOOdads.WhereParameter _Area_W = null;
			private MyGeneration.dOOdads.WhereParameter _Site_W = null;
			private MyGeneration.dOOdads.WhereParameter _Obj_mem_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_by_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_nam_W = null;
			private MyGeneration.dOOdads.WhereParameter _Parts_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_nbr_W = null;
			private MyGeneration.dOOdads.WhereParameter _Status_W = null;
			private MyGeneration.dOOdads.WhereParameter _Artist_W = null;
			private MyGeneration.dOOdads.WhereParameter _Id_W = null;
			private MyGeneration.dOOdads.WhereParameter _Updatetime_W = null;
			private MyGeneration.dOOdads.WhereParameter _Mult_desc_W = null;
			private MyGeneration.dOOdads.WhereParameter _Pat_fld1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Dte_fld2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Dte_fld1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Num_fld2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Num_fld1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_fld3_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_fld2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Cat_fld1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Type_nbr_W = null;
			private MyGeneration.dOOdads.WhereParameter _Element_W = null;
			/// <summary>
			/// The last cache field. Like the rest it holds one WhereParameter for the life of this
			/// WhereClause once set.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Tech_ware_W = null;
	
			/// <summary>
			/// The entity given to the constructor, kept for the life of this WhereClause.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity = null;
			/// <summary>
			/// Starts as null and is set by the TearOff getter on first use. It is then kept, so
			/// the tear-off and everything cached from it belong to this one WhereClause.
			/// </summary>
			private TearOffWhereParameter _tearOff = null;
			#endregion
		}
	}
}
