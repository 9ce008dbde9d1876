/*
 * Gives the _ObjectsMultrelView entity three helpers: a set of string constants, a WhereClause
 * that hands out filter parameters, and a lookup from property names to column names.
 * StringPropertyNames holds constants whose value is each member's identifier with an "s_" prefix.
 * WhereClause creates one TearOffWhereParameter on demand and takes each column's WhereParameter
 * from it on first read, caching it so later reads return the same object.
 * PropertyNames.ToColumnName fills the static ht Hashtable on its first call, keyed by lowercased
 * property names, and every later call reads that same table. Only ht is shared across calls; each
 * WhereClause keeps its own cache.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;



namespace Alvavik.BusinessHybrid
{
	public partial class _ObjectsMultrelView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Predefined Columns Strings constant
		
		/// <summary>
		/// String constants, one per member of the view, whose value is the member's identifier
		/// with "s_" in front. Because they are const, each use is built into the calling code as a
		/// literal. A caller built against an old value keeps that value until it is rebuilt.
		/// </summary>
		public class StringPropertyNames
		{	
			
			/// <summary>
			/// Example of the pattern: identifier Record_id gives the value "s_Record_id". A new
			/// entry should follow the same identifier-plus-prefix rule so its value matches the
			/// others.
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
			/// <summary>
			/// Categ_1 through Categ_20 run in sequence here, while Categ_21 and Categ_22 sit near
			/// the end of the list. Their position inside the class has no effect on their values,
			/// so find entries by name, not by position.
			/// </summary>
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
			/// <summary>
			/// User1 to User10 and, below, Sortable1 to Sortable15 are numbered series; the number
			/// appears in both identifier and value, so User7 gives "s_User7".
			/// </summary>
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
			/// Id and the entries after it follow the same "s_" rule as those above, so Type_nbr
			/// gives "s_Type_nbr".
			/// </summary>
			public const string Id = "s_Id";
			public const string Type_nbr = "s_Type_nbr";
			public const string Cat_fld1 = "s_Cat_fld1";
			public const string Cat_fld2 = "s_Cat_fld2";
			public const string Cat_fld3 = "s_Cat_fld3";
			public const string Num_fld1 = "s_Num_fld1";
			public const string Num_fld2 = "s_Num_fld2";
			public const string Dte_fld1 = "s_Dte_fld1";
			public const string Dte_fld2 = "s_Dte_fld2";
			public const string Pat_fld1 = "s_Pat_fld1";
			public const string Mult_desc = "s_Mult_desc";
			public const string Updatetime = "s_Updatetime";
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
			public const string Nmclass = "s_Nmclass";
			public const string Nmcategory = "s_Nmcategory";
			public const string Nmsubclass = "s_Nmsubclass";
			public const string Nmprimary = "s_Nmprimary";
			public const string Nmsecondary = "s_Nmsecondary";
			public const string Nmtertiary = "s_Nmtertiary";
			/// <summary>
			/// ExhibitLbl is the last constant. ToColumnName can resolve a member added to the view
			/// only once a matching line is also added to its table below.
			/// </summary>
			public const string ExhibitLbl = "s_ExhibitLbl";
		}
		#endregion
		
		public partial class WhereClause
		{
			/// <summary>
			/// Stores the entity the clause belongs to. No parameter object is created here, so the
			/// TearOffWhereParameter appears only when TearOff or a column property is first read.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				// Held in _entity for the life of this clause.
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily built helper from which each column property below obtains its
			/// WhereParameter. It receives this WhereClause as its constructor argument.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					// Null until the first read. After that, the field holds the instance built
					// here, so repeated reads share one TearOffWhereParameter instead of creating
					// a new one each time.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}
		
			/// <summary>
			/// Parameter for filtering on Record_id. The first read takes TearOff.Record_id and
			/// stores it in _Record_id_W, and later reads return that stored object. Any value or
			/// setting applied to it therefore persists across reads of this property on the same
			/// WhereClause.
			/// </summary>
			public WhereParameter Record_id
			{
				get 
				{ 
					// Checks the cache slot, not TearOff, so TearOff is built only when some
					// column property is first read.
					if(_Record_id_W == null)
					{
						// Reading TearOff here goes through its getter, which creates the
						// TearOffWhereParameter if this is the first column read on this clause.
						_Record_id_W = TearOff.Record_id;
					}
					
					return _Record_id_W;
				}
			}
		
			/// <summary>
			/// Artist uses the same lazy cache as Record_id, with _Artist_W as its slot. Reading it
			/// first also builds TearOff if no other column property has been read yet.
			/// </summary>
			public WhereParameter Artist
			{
				get 
				{ 
					if(_Artist_W == null)
					{
						_Artist_W = TearOff.Artist;
					}
					
					return _Artist_W;
				}
			}
		
			/// <summary>
			/// The first read copies TearOff.Status into _Status_W. Two reads of Status on one
			/// WhereClause return the same reference, while two separate WhereClause objects each
			/// keep their own.
			/// </summary>
			public WhereParameter Status
			{
				get 
				{ 
					if(_Status_W == null)
					{
						_Status_W = TearOff.Status;
					}
					
					return _Status_W;
				}
			}
		
			/// <summary>
			/// Cat_nbr is fetched once from TearOff.Cat_nbr and then served from _Cat_nbr_W.
			/// </summary>
			public WhereParameter Cat_nbr
			{
				get 
				{ 
					if(_Cat_nbr_W == null)
					{
						_Cat_nbr_W = TearOff.Cat_nbr;
					}
					
					return _Cat_nbr_W;
				}
			}
		
			/// <summary>
			/// Parts follows the same pattern with _Parts_W. The first read pays for the TearOff
			/// lookup; later reads are a null check and a field read.
			/// </summary>
			public WhereParameter Parts
			{
				get 
				{ 
					if(_Parts_W == null)
					{
						_Parts_W = TearOff.Parts;
					}
					
					return _Parts_W;
				}
			}
		
			/// <summary>
			/// Read order does not matter, because each slot is filled independently when its own
			/// property is first read. For example, reading Cat_nam before Cat_nbr leaves
			/// _Cat_nbr_W null until Cat_nbr itself is read.
			/// </summary>
			public WhereParameter Cat_nam
			{
				get 
				{ 
					if(_Cat_nam_W == null)
					{
						_Cat_nam_W = TearOff.Cat_nam;
					}
					
					return _Cat_nam_W;
				}
			}
		
			/// <summary>
			/// Cat_by is cached in _Cat_by_W. If TearOff.Cat_by returned null, the slot would stay
			/// null and the next read would ask TearOff again.
			/// </summary>
			public WhereParameter Cat_by
			{
				get 
				{ 
					if(_Cat_by_W == null)
					{
						_Cat_by_W = TearOff.Cat_by;
					}
					
					return _Cat_by_W;
				}
			}
		
			/// <summary>
			/// Cat_dte is fetched from TearOff.Cat_dte once and held in _Cat_dte_W for this clause.
			/// </summary>
			public WhereParameter Cat_dte
			{
				get 
				{ 
					if(_Cat_dte_W == null)
					{
						_Cat_dte_W = TearOff.Cat_dte;
					}
					
					return _Cat_dte_W;
				}
			}
		
			/// <summary>
			/// Obj_mem is served from _Obj_mem_W after its first fetch from TearOff.
			/// </summary>
			public WhereParameter Obj_mem
			{
				get 
				{ 
					if(_Obj_mem_W == null)
					{
						_Obj_mem_W = TearOff.Obj_mem;
					}
					
					return _Obj_mem_W;
				}
			}
		
			/// <summary>
			/// Site is filled from TearOff.Site on first read; later reads on this clause return
			/// that same parameter.
			/// </summary>
			public WhereParameter Site
			{
				get 
				{ 
					if(_Site_W == null)
					{
						_Site_W = TearOff.Site;
					}
					
					return _Site_W;
				}
			}
		
			/// <summary>
			/// Area is cached in _Area_W on first access, with the same null check as the
			/// properties above.
			/// </summary>
			public WhereParameter Area
			{
				get 
				{ 
					if(_Area_W == null)
					{
						_Area_W = TearOff.Area;
					}
					
					return _Area_W;
				}
			}
		
			/// <summary>
			/// Context is cached in _Context_W. Settings made on the returned parameter are visible
			/// on the next read because the same object comes back.
			/// </summary>
			public WhereParameter Context
			{
				get 
				{ 
					if(_Context_W == null)
					{
						_Context_W = TearOff.Context;
					}
					
					return _Context_W;
				}
			}
		
			/// <summary>
			/// Seq_nbr is fetched once into _Seq_nbr_W.
			/// </summary>
			public WhereParameter Seq_nbr
			{
				get 
				{ 
					if(_Seq_nbr_W == null)
					{
						_Seq_nbr_W = TearOff.Seq_nbr;
					}
					
					return _Seq_nbr_W;
				}
			}
		
			/// <summary>
			/// Master is fetched once into _Master_W.
			/// </summary>
			public WhereParameter Master
			{
				get 
				{ 
					if(_Master_W == null)
					{
						_Master_W = TearOff.Master;
					}
					
					return _Master_W;
				}
			}
		
			/// <summary>
			/// Phase is fetched once into _Phase_W.
			/// </summary>
			public WhereParameter Phase
			{
				get 
				{ 
					if(_Phase_W == null)
					{
						_Phase_W = TearOff.Phase;
					}
					
					return _Phase_W;
				}
			}
		
			/// <summary>
			/// Obj_cnt is cached in _Obj_cnt_W after its first read from TearOff.
			/// </summary>
			public WhereParameter Obj_cnt
			{
				get 
				{ 
					if(_Obj_cnt_W == null)
					{
						_Obj_cnt_W = TearOff.Obj_cnt;
					}
					
					return _Obj_cnt_W;
				}
			}
		
			/// <summary>
			/// Maker is returned from _Maker_W once that slot has been filled from TearOff.Maker.
			/// </summary>
			public WhereParameter Maker
			{
				get 
				{ 
					if(_Maker_W == null)
					{
						_Maker_W = TearOff.Maker;
					}
					
					return _Maker_W;
				}
			}
		
			/// <summary>
			/// Per-column cache slots, one for each member of the view. Null means that column's
			/// WhereParameter has not been fetched yet. The getters above never reset a slot once
			/// it is set.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Artist_W = null;
			private WhereParameter _Status_W = null;
			private WhereParameter _Cat_nbr_W = null;
			private WhereParameter _Parts_W = null;
			private WhereParameter _Cat_nam_W = null;
			private WhereParameter _Cat_by_W = null;
			private WhereParameter _Cat_dte_W = null;
			private WhereParameter _Obj_mem_W = null;
			private WhereParameter _Site_W = null;
			private WhereParameter _Area_W = null;
			private WhereParameter _Context_W = null;
			private WhereParameter _Seq_nbr_W = null;
			private WhereParameter _Master_W = null;
			private WhereParameter _Phase_W = null;
			private WhereParameter _Obj_cnt_W = null;
			private WhereParameter _Maker_W = null;
			private WhereParameter _Count_W = null;
			private WhereParameter _Class_W = null;
			private WhereParameter _Type_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _Material_W = null;
			private WhereParameter _Form_W = null;
			private WhereParameter _Categ_1_W = null;
			private WhereParameter _Categ_2_W = null;
			private WhereParameter _Categ_3_W = null;
			private WhereParameter _Categ_4_W = null;
			private WhereParameter _Categ_5_W = null;
			private WhereParameter _Categ_6_W = null;
			private WhereParameter _Categ_7_W = null;
			private WhereParameter _Categ_8_W = null;
			private WhereParameter _Categ_9_W = null;
			private WhereParameter _Categ_10_W = null;
			private WhereParameter _Categ_11_W = null;
			private WhereParameter _Categ_12_W = null;
			private WhereParameter _Categ_13_W = null;
			private WhereParameter _Categ_14_W = null;
			private WhereParameter _Categ_15_W = null;
			private WhereParameter _Categ_16_W = null;
			private WhereParameter _Categ_17_W = null;
			private WhereParameter _Categ_18_W = null;
			private WhereParameter _Categ_19_W = null;
			private WhereParameter _Categ_20_W = null;
			private WhereParameter _Style_W = null;
			private WhereParameter _Color_W = null;
			private WhereParameter _Weight_W = null;
			private WhereParameter _Size_W = null;
			private WhereParameter _Origin_W = null;
			private WhereParameter _Each_flg_W = null;
			private WhereParameter _Manu_yyyy_W = null;
			private WhereParameter _Fnd_dte_W = null;
			private WhereParameter _Tpq_W = null;
			private WhereParameter _Store_loc_W = null;
			private WhereParameter _Location_W = null;
			private WhereParameter _Slide_loc_W = null;
			private WhereParameter _Pic_loc_W = null;
			private WhereParameter _File_name_W = null;
			private WhereParameter _Intr_mem_W = null;
			private WhereParameter _Conser_sta_W = null;
			private WhereParameter _Photo_clr_W = null;
			private WhereParameter _Photo_bw_W = null;
			private WhereParameter _Study_col_W = null;
			private WhereParameter _Depos_dte_W = null;
			private WhereParameter _Manuf_dte_W = null;
			private WhereParameter _Loan_to_W = null;
			private WhereParameter _Loan_fr_W = null;
			private WhereParameter _Exhibt_id_W = null;
			private WhereParameter _Cur_value_W = null;
			private WhereParameter _App_date_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _Access_nbr_W = null;
			private WhereParameter _Aq_source_W = null;
			private WhereParameter _St_siteno_W = null;
			private WhereParameter _Csi_num_W = null;
			private WhereParameter _Unit_W = null;
			private WhereParameter _Conser_cyc_W = null;
			private WhereParameter _Region_W = null;
			private WhereParameter _Park_nbr_W = null;
			private WhereParameter _Photo_nbr_W = null;
			private WhereParameter _Site_name_W = null;
			private WhereParameter _User1_W = null;
			private WhereParameter _User2_W = null;
			private WhereParameter _User3_W = null;
			private WhereParameter _User4_W = null;
			private WhereParameter _User5_W = null;
			private WhereParameter _User6_W = null;
			private WhereParameter _User7_W = null;
			private WhereParameter _User8_W = null;
			private WhereParameter _User9_W = null;
			private WhereParameter _User10_W = null;
			private WhereParameter _Sortable1_W = null;
			private WhereParameter _Sortable2_W = null;
			private WhereParameter _Sortable3_W = null;
			private WhereParameter _Sortable4_W = null;
			private WhereParameter _Sortable5_W = null;
			private WhereParameter _Sortable6_W = null;
			private WhereParameter _Sortable7_W = null;
			private WhereParameter _Sortable8_W = null;
			private WhereParameter _Sortable9_W = null;
			private WhereParameter _Sortable10_W = null;
			private WhereParameter _Sortable11_W = null;
			private WhereParameter _Sortable12_W = null;
			private WhereParameter _Sortable13_W = null;
			private WhereParameter _Sortable14_W = null;
			private WhereParameter _Sortable15_W = null;
			private WhereParameter _Id_W = null;
			private WhereParameter _Type_nbr_W = null;
			private WhereParameter _Cat_fld1_W = null;
			private WhereParameter _Cat_fld2_W = null;
			private WhereParameter _Cat_fld3_W = null;
			private WhereParameter _Num_fld1_W = null;
			private WhereParameter _Num_fld2_W = null;
			private WhereParameter _Dte_fld1_W = null;
			private WhereParameter _Dte_fld2_W = null;
			private WhereParameter _Pat_fld1_W = null;
			private WhereParameter _Mult_desc_W = null;
			private WhereParameter _Updatetime_W = null;
			private WhereParameter _RecStatus_W = null;
			private WhereParameter _Credit_Line_W = null;
			private WhereParameter _Artist_Dates_W = null;
			private WhereParameter _Artist_Nationality_W = null;
			private WhereParameter _Conser_Rank_W = null;
			private WhereParameter _Other_Nbrs_W = null;
			private WhereParameter _Handling_W = null;
			private WhereParameter _Categ_21_W = null;
			private WhereParameter _Categ_22_W = null;
			private WhereParameter _RFIstatus_W = null;
			private WhereParameter _Assoc_id_W = null;
			private WhereParameter _Nmclass_W = null;
			private WhereParameter _Nmcategory_W = null;
			private WhereParameter _Nmsubclass_W = null;
			private WhereParameter _Nmprimary_W = null;
			private WhereParameter _Nmsecondary_W = null;
			private WhereParameter _Nmtertiary_W = null;
			private WhereParameter _ExhibitLbl_W = null;
			
			/// <summary>
			/// The entity passed to the constructor, assigned there once.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Backing field for TearOff; null until TearOff is first read.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
	
		#region PropertyNames
		public partial class PropertyNames
		{
			#region Static Methods
	
			/// <summary>
			/// Get the 'column name' for the specified property name.
			/// </summary>
			/// <param name='propertyName'></param>
			/// <returns>A string that is the 'ColumnName' that maps to the specified 'PropertyName'.</returns>
			public static string ToColumnName(string propertyName)
			{
				// The table is built on the first call and reused by later calls, since ht stays
				// non-null after it is assigned here.
				if(PropertyNames.ht == null)
				{ 
					// ht is assigned before its entries are added, so the null check above stops
					// triggering once this line has run.
					PropertyNames.ht = new Hashtable();
				
					// Each key is a lowercased property name, so lookups ignore case: a call with
					// "ARTIST" or "Artist" lowers to "artist" and finds whatever entry was stored
					// under that key. The Hashtable indexer overwrites on assignment, so if two
					// property names lowered to the same key, the later line here would decide the
					// result.
					ht[_ObjectsMultrelView.PropertyNames.Record_id.ToLower()] = _ObjectsMultrelView.ColumnNames.Record_id;
					ht[_ObjectsMultrelView.PropertyNames.Artist.ToLower()] = _ObjectsMultrelView.ColumnNames.Artist;
					ht[_ObjectsMultrelView.PropertyNames.Status.ToLower()] = _ObjectsMultrelView.ColumnNames.Status;
					ht[_ObjectsMultrelView.PropertyNames.Cat_nbr.ToLower()] = _ObjectsMultrelView.ColumnNames.Cat_nbr;
					ht[_ObjectsMultrelView.PropertyNames.Parts.ToLower()] = _ObjectsMultrelView.ColumnNames.Parts;
					ht[_ObjectsMultrelView.PropertyNames.Cat_nam.ToLower()] = _ObjectsMultrelView.ColumnNames.Cat_nam;
					ht[_ObjectsMultrelView.PropertyNames.Cat_by.ToLower()] = _ObjectsMultrelView.ColumnNames.Cat_by;
					ht[_ObjectsMultrelView.PropertyNames.Cat_dte.ToLower()] = _ObjectsMultrelView.ColumnNames.Cat_dte;
					ht[_ObjectsMultrelView.PropertyNames.Obj_mem.ToLower()] = _ObjectsMultrelView.ColumnNames.Obj_mem;
					ht[_ObjectsMultrelView.PropertyNames.Site.ToLower()] = _ObjectsMultrelView.ColumnNames.Site;
					ht[_ObjectsMultrelView.PropertyNames.Area.ToLower()] = _ObjectsMultrelView.ColumnNames.Area;
					ht[_ObjectsMultrelView.PropertyNames.Context.ToLower()] = _ObjectsMultrelView.ColumnNames.Context;
					ht[_ObjectsMultrelView.PropertyNames.Seq_nbr.ToLower()] = _ObjectsMultrelView.ColumnNames.Seq_nbr;
					ht[_ObjectsMultrelView.PropertyNames.Master.ToLower()] = _ObjectsMultrelView.ColumnNames.Master;
					ht[_ObjectsMultrelView.PropertyNames.Phase.ToLower()] = _ObjectsMultrelView.ColumnNames.Phase;
					ht[_ObjectsMultrelView.PropertyNames.Obj_cnt.ToLower()] = _ObjectsMultrelView.ColumnNames.Obj_cnt;
					ht[_ObjectsMultrelView.PropertyNames.Maker.ToLower()] = _ObjectsMultrelView.ColumnNames.Maker;
					ht[_ObjectsMultrelView.PropertyNames.Count.ToLower()] = _ObjectsMultrelView.ColumnNames.Count;
					ht[_ObjectsMultrelView.PropertyNames.Class.ToLower()] = _ObjectsMultrelView.ColumnNames.Class;
					ht[_ObjectsMultrelView.PropertyNames.Type.ToLower()] = _ObjectsMultrelView.ColumnNames.Type;
					ht[_ObjectsMultrelView.PropertyNames.Name.ToLower()] = _ObjectsMultrelView.ColumnNames.Name;
					ht[_ObjectsMultrelView.PropertyNames.Material.ToLower()] = _ObjectsMultrelView.ColumnNames.Material;
					ht[_ObjectsMultrelView.PropertyNames.Form.ToLower()] = _ObjectsMultrelView.ColumnNames.Form;
					// Categ_1 to Categ_20 map to the matching ColumnNames entries, in the same
					// order as the constants above. A property with no line here is not in the
					// table, and ToColumnName returns null for it.
					ht[_ObjectsMultrelView.PropertyNames.Categ_1.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_1;
					ht[_ObjectsMultrelView.PropertyNames.Categ_2.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_2;
					ht[_ObjectsMultrelView.PropertyNames.Categ_3.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_3;
					ht[_ObjectsMultrelView.PropertyNames.Categ_4.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_4;
					ht[_ObjectsMultrelView.PropertyNames.Categ_5.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_5;
					ht[_ObjectsMultrelView.PropertyNames.Categ_6.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_6;
					ht[_ObjectsMultrelView.PropertyNames.Categ_7.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_7;
					ht[_ObjectsMultrelView.PropertyNames.Categ_8.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_8;
					ht[_ObjectsMultrelView.PropertyNames.Categ_9.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_9;
					ht[_ObjectsMultrelView.PropertyNames.Categ_10.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_10;
					ht[_ObjectsMultrelView.PropertyNames.Categ_11.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_11;
					ht[_ObjectsMultrelView.PropertyNames.Categ_12.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_12;
					ht[_ObjectsMultrelView.PropertyNames.Categ_13.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_13;
					ht[_ObjectsMultrelView.PropertyNames.Categ_14.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_14;
					ht[_ObjectsMultrelView.PropertyNames.Categ_15.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_15;
					ht[_ObjectsMultrelView.PropertyNames.Categ_16.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_16;
					ht[_ObjectsMultrelView.PropertyNames.Categ_17.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_17;
					ht[_ObjectsMultrelView.PropertyNames.Categ_18.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_18;
					ht[_ObjectsMultrelView.PropertyNames.Categ_19.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_19;
					ht[_ObjectsMultrelView.PropertyNames.Categ_20.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_20;
					ht[_ObjectsMultrelView.PropertyNames.Style.ToLower()] = _ObjectsMultrelView.ColumnNames.Style;
					ht[_ObjectsMultrelView.PropertyNames.Color.ToLower()] = _ObjectsMultrelView.ColumnNames.Color;
					ht[_ObjectsMultrelView.PropertyNames.Weight.ToLower()] = _ObjectsMultrelView.ColumnNames.Weight;
					ht[_ObjectsMultrelView.PropertyNames.Size.ToLower()] = _ObjectsMultrelView.ColumnNames.Size;
					ht[_ObjectsMultrelView.PropertyNames.Origin.ToLower()] = _ObjectsMultrelView.ColumnNames.Origin;
					ht[_ObjectsMultrelView.PropertyNames.Each_flg.ToLower()] = _ObjectsMultrelView.ColumnNames.Each_flg;
					ht[_ObjectsMultrelView.PropertyNames.Manu_yyyy.ToLower()] = _ObjectsMultrelView.ColumnNames.Manu_yyyy;
					ht[_ObjectsMultrelView.PropertyNames.Fnd_dte.ToLower()] = _ObjectsMultrelView.ColumnNames.Fnd_dte;
					ht[_ObjectsMultrelView.PropertyNames.Tpq.ToLower()] = _ObjectsMultrelView.ColumnNames.Tpq;
					ht[_ObjectsMultrelView.PropertyNames.Store_loc.ToLower()] = _ObjectsMultrelView.ColumnNames.Store_loc;
					ht[_ObjectsMultrelView.PropertyNames.Location.ToLower()] = _ObjectsMultrelView.ColumnNames.Location;
					ht[_ObjectsMultrelView.PropertyNames.Slide_loc.ToLower()] = _ObjectsMultrelView.ColumnNames.Slide_loc;
					ht[_ObjectsMultrelView.PropertyNames.Pic_loc.ToLower()] = _ObjectsMultrelView.ColumnNames.Pic_loc;
					ht[_ObjectsMultrelView.PropertyNames.File_name.ToLower()] = _ObjectsMultrelView.ColumnNames.File_name;
					ht[_ObjectsMultrelView.PropertyNames.Intr_mem.ToLower()] = _ObjectsMultrelView.ColumnNames.Intr_mem;
					ht[_ObjectsMultrelView.PropertyNames.Conser_sta.ToLower()] = _ObjectsMultrelView.ColumnNames.Conser_sta;
					ht[_ObjectsMultrelView.PropertyNames.Photo_clr.ToLower()] = _ObjectsMultrelView.ColumnNames.Photo_clr;
					ht[_ObjectsMultrelView.PropertyNames.Photo_bw.ToLower()] = _ObjectsMultrelView.ColumnNames.Photo_bw;
					ht[_ObjectsMultrelView.PropertyNames.Study_col.ToLower()] = _ObjectsMultrelView.ColumnNames.Study_col;
					ht[_ObjectsMultrelView.PropertyNames.Depos_dte.ToLower()] = _ObjectsMultrelView.ColumnNames.Depos_dte;
					ht[_ObjectsMultrelView.PropertyNames.Manuf_dte.ToLower()] = _ObjectsMultrelView.ColumnNames.Manuf_dte;
					ht[_ObjectsMultrelView.PropertyNames.Loan_to.ToLower()] = _ObjectsMultrelView.ColumnNames.Loan_to;
					ht[_ObjectsMultrelView.PropertyNames.Loan_fr.ToLower()] = _ObjectsMultrelView.ColumnNames.Loan_fr;
					ht[_ObjectsMultrelView.PropertyNames.Exhibt_id.ToLower()] = _ObjectsMultrelView.ColumnNames.Exhibt_id;
					ht[_ObjectsMultrelView.PropertyNames.Cur_value.ToLower()] = _ObjectsMultrelView.ColumnNames.Cur_value;
					ht[_ObjectsMultrelView.PropertyNames.App_date.ToLower()] = _ObjectsMultrelView.ColumnNames.App_date;
					ht[_ObjectsMultrelView.PropertyNames.Add_by.ToLower()] = _ObjectsMultrelView.ColumnNames.Add_by;
					ht[_ObjectsMultrelView.PropertyNames.Add_dte.ToLower()] = _ObjectsMultrelView.ColumnNames.Add_dte;
					ht[_ObjectsMultrelView.PropertyNames.Change_by.ToLower()] = _ObjectsMultrelView.ColumnNames.Change_by;
					ht[_ObjectsMultrelView.PropertyNames.Change_dte.ToLower()] = _ObjectsMultrelView.ColumnNames.Change_dte;
					ht[_ObjectsMultrelView.PropertyNames.Access_nbr.ToLower()] = _ObjectsMultrelView.ColumnNames.Access_nbr;
					ht[_ObjectsMultrelView.PropertyNames.Aq_source.ToLower()] = _ObjectsMultrelView.ColumnNames.Aq_source;
					ht[_ObjectsMultrelView.PropertyNames.St_siteno.ToLower()] = _ObjectsMultrelView.ColumnNames.St_siteno;
					ht[_ObjectsMultrelView.PropertyNames.Csi_num.ToLower()] = _ObjectsMultrelView.ColumnNames.Csi_num;
					ht[_ObjectsMultrelView.PropertyNames.Unit.ToLower()] = _ObjectsMultrelView.ColumnNames.Unit;
					ht[_ObjectsMultrelView.PropertyNames.Conser_cyc.ToLower()] = _ObjectsMultrelView.ColumnNames.Conser_cyc;
					ht[_ObjectsMultrelView.PropertyNames.Region.ToLower()] = _ObjectsMultrelView.ColumnNames.Region;
					ht[_ObjectsMultrelView.PropertyNames.Park_nbr.ToLower()] = _ObjectsMultrelView.ColumnNames.Park_nbr;
					ht[_ObjectsMultrelView.PropertyNames.Photo_nbr.ToLower()] = _ObjectsMultrelView.ColumnNames.Photo_nbr;
					ht[_ObjectsMultrelView.PropertyNames.Site_name.ToLower()] = _ObjectsMultrelView.ColumnNames.Site_name;
					// User1 to User10 map to their ColumnNames entries by the same lowercased-key
					// rule.
					ht[_ObjectsMultrelView.PropertyNames.User1.ToLower()] = _ObjectsMultrelView.ColumnNames.User1;
					ht[_ObjectsMultrelView.PropertyNames.User2.ToLower()] = _ObjectsMultrelView.ColumnNames.User2;
					ht[_ObjectsMultrelView.PropertyNames.User3.ToLower()] = _ObjectsMultrelView.ColumnNames.User3;
					ht[_ObjectsMultrelView.PropertyNames.User4.ToLower()] = _ObjectsMultrelView.ColumnNames.User4;
					ht[_ObjectsMultrelView.PropertyNames.User5.ToLower()] = _ObjectsMultrelView.ColumnNames.User5;
					ht[_ObjectsMultrelView.PropertyNames.User6.ToLower()] = _ObjectsMultrelView.ColumnNames.User6;
					ht[_ObjectsMultrelView.PropertyNames.User7.ToLower()] = _ObjectsMultrelView.ColumnNames.User7;
					ht[_ObjectsMultrelView.PropertyNames.User8.ToLower()] = _ObjectsMultrelView.ColumnNames.User8;
					ht[_ObjectsMultrelView.PropertyNames.User9.ToLower()] = _ObjectsMultrelView.ColumnNames.User9;
					ht[_ObjectsMultrelView.PropertyNames.User10.ToLower()] = _ObjectsMultrelView.ColumnNames.User10;
					ht[_ObjectsMultrelView.PropertyNames.Sortable1.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable1;
					ht[_ObjectsMultrelView.PropertyNames.Sortable2.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable2;
					ht[_ObjectsMultrelView.PropertyNames.Sortable3.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable3;
					ht[_ObjectsMultrelView.PropertyNames.Sortable4.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable4;
					ht[_ObjectsMultrelView.PropertyNames.Sortable5.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable5;
					ht[_ObjectsMultrelView.PropertyNames.Sortable6.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable6;
					ht[_ObjectsMultrelView.PropertyNames.Sortable7.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable7;
					ht[_ObjectsMultrelView.PropertyNames.Sortable8.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable8;
					ht[_ObjectsMultrelView.PropertyNames.Sortable9.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable9;
					ht[_ObjectsMultrelView.PropertyNames.Sortable10.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable10;
					ht[_ObjectsMultrelView.PropertyNames.Sortable11.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable11;
					ht[_ObjectsMultrelView.PropertyNames.Sortable12.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable12;
					ht[_ObjectsMultrelView.PropertyNames.Sortable13.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable13;
					ht[_ObjectsMultrelView.PropertyNames.Sortable14.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable14;
					ht[_ObjectsMultrelView.PropertyNames.Sortable15.ToLower()] = _ObjectsMultrelView.PropertyNames.Sortable15;
					// Id through Updatetime map to their ColumnNames entries by the same
					// lowercased-key rule.
					ht[_ObjectsMultrelView.PropertyNames.Id.ToLower()] = _ObjectsMultrelView.ColumnNames.Id;
					ht[_ObjectsMultrelView.PropertyNames.Type_nbr.ToLower()] = _ObjectsMultrelView.ColumnNames.Type_nbr;
					ht[_ObjectsMultrelView.PropertyNames.Cat_fld1.ToLower()] = _ObjectsMultrelView.ColumnNames.Cat_fld1;
					ht[_ObjectsMultrelView.PropertyNames.Cat_fld2.ToLower()] = _ObjectsMultrelView.ColumnNames.Cat_fld2;
					ht[_ObjectsMultrelView.PropertyNames.Cat_fld3.ToLower()] = _ObjectsMultrelView.ColumnNames.Cat_fld3;
					ht[_ObjectsMultrelView.PropertyNames.Num_fld1.ToLower()] = _ObjectsMultrelView.ColumnNames.Num_fld1;
					ht[_ObjectsMultrelView.PropertyNames.Num_fld2.ToLower()] = _ObjectsMultrelView.ColumnNames.Num_fld2;
					ht[_ObjectsMultrelView.PropertyNames.Dte_fld1.ToLower()] = _ObjectsMultrelView.ColumnNames.Dte_fld1;
					ht[_ObjectsMultrelView.PropertyNames.Dte_fld2.ToLower()] = _ObjectsMultrelView.ColumnNames.Dte_fld2;
					ht[_ObjectsMultrelView.PropertyNames.Pat_fld1.ToLower()] = _ObjectsMultrelView.ColumnNames.Pat_fld1;
					ht[_ObjectsMultrelView.PropertyNames.Mult_desc.ToLower()] = _ObjectsMultrelView.ColumnNames.Mult_desc;
					ht[_ObjectsMultrelView.PropertyNames.Updatetime.ToLower()] = _ObjectsMultrelView.ColumnNames.Updatetime;
					ht[_ObjectsMultrelView.PropertyNames.RecStatus.ToLower()] = _ObjectsMultrelView.PropertyNames.RecStatus;
					ht[_ObjectsMultrelView.PropertyNames.Credit_Line.ToLower()] = _ObjectsMultrelView.PropertyNames.Credit_Line;
					ht[_ObjectsMultrelView.PropertyNames.Artist_Dates.ToLower()] = _ObjectsMultrelView.PropertyNames.Artist_Dates;
					ht[_ObjectsMultrelView.PropertyNames.Artist_Nationality.ToLower()] = _ObjectsMultrelView.PropertyNames.Artist_Nationality;
					ht[_ObjectsMultrelView.PropertyNames.Conser_Rank.ToLower()] = _ObjectsMultrelView.PropertyNames.Conser_Rank;
					ht[_ObjectsMultrelView.PropertyNames.Other_Nbrs.ToLower()] = _ObjectsMultrelView.PropertyNames.Other_Nbrs;
					ht[_ObjectsMultrelView.PropertyNames.Handling.ToLower()] = _ObjectsMultrelView.PropertyNames.Handling;
					// Categ_21 and Categ_22 are added here, apart from Categ_1 to Categ_20, and
					// resolve to their ColumnNames entries like those do.
					ht[_ObjectsMultrelView.PropertyNames.Categ_21.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_21;
					ht[_ObjectsMultrelView.PropertyNames.Categ_22.ToLower()] = _ObjectsMultrelView.ColumnNames.Categ_22;
					ht[_ObjectsMultrelView.PropertyNames.RFIstatus.ToLower()] = _ObjectsMultrelView.PropertyNames.RFIstatus;
					ht[_ObjectsMultrelView.PropertyNames.Assoc_id.ToLower()] = _ObjectsMultrelView.PropertyNames.Assoc_id;
					ht[_ObjectsMultrelView.PropertyNames.Nmclass.ToLower()] = _ObjectsMultrelView.PropertyNames.Nmclass;
					ht[_ObjectsMultrelView.PropertyNames.Nmcategory.ToLower()] = _ObjectsMultrelView.PropertyNames.Nmcategory;
					ht[_ObjectsMultrelView.PropertyNames.Nmsubclass.ToLower()] = _ObjectsMultrelView.PropertyNames.Nmsubclass;
					ht[_ObjectsMultrelView.PropertyNames.Nmprimary.ToLower()] = _ObjectsMultrelView.PropertyNames.Nmprimary;
					ht[_ObjectsMultrelView.PropertyNames.Nmsecondary.ToLower()] = _ObjectsMultrelView.PropertyNames.Nmsecondary;
					ht[_ObjectsMultrelView.PropertyNames.Nmtertiary.ToLower()] = _ObjectsMultrelView.PropertyNames.Nmtertiary;
					ht[_ObjectsMultrelView.PropertyNames.ExhibitLbl.ToLower()] = _ObjectsMultrelView.PropertyNames.ExhibitLbl;

				}	
				
				// Lowercases the argument with the same ToLower used on the keys, so case does not
				// affect the match. A name with no entry yields null: the Hashtable indexer
				// returns null for a missing key, and the cast to string passes null through. A
				// null propertyName throws NullReferenceException at ToLower.
				return ((string)ht[propertyName.ToLower()]);
			}
			
			#endregion
		}
		#endregion
				
	}
}
