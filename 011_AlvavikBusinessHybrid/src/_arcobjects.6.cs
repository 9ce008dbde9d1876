/*
 * Declares part of an abstract SQL-client entity class with two nested helpers, one holding name
 * constants and one handing out per-column query parameters. StringPropertyNames maps each
 * property name to a string constant that is the same name with "s_" in front. WhereClause is
 * built around a BusinessEntity and exposes one WhereParameter property per column. The first read
 * of any column property reads the TearOff property, which creates a single TearOffWhereParameter
 * from this WhereClause. It then copies that column's parameter into a private field and returns
 * the field on every later read. The only order the code needs is handled inside the getters: the
 * tear-off always exists before a column parameter is fetched.
 */
using System;
using System.Data.Common;

using MyGeneration.dOOdads;

using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
public abstract partial class _arcobjects : SqlClientEntity, IBusinessEntityMappingLookups
{
		
		#region Pascal-Cased Property Name Constants		
		/// <summary>
		/// Holds one public string constant per property of the entity, so callers can name a
		/// property through a compiled member instead of a hand-typed literal. Each value is the
		/// member's own name with "s_" placed in front, keeping its case and underscores. Because
		/// these are const fields, the compiler copies their values into every calling assembly.
		/// Changing a value here therefore takes effect in another assembly only after that
		/// assembly is rebuilt.
		/// </summary>
		public class StringPropertyNames
		{
			/// <summary>
			/// Worked example of the naming rule: the member Record_id has the value "s_Record_id",
			/// which is the prefix "s_" plus the unchanged name "Record_id". Every other constant
			/// in this class follows the same rule.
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
			/// <summary>
			/// Inside StringPropertyNames the simple name Type resolves to this string constant,
			/// not to System.Type. Code added to this class that needs the reflection type must
			/// write System.Type in full.
			/// </summary>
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
			/// <summary>
			/// The numbered groups keep the number exactly as it appears in the name, without
			/// padding. User7 becomes "s_User7" and User10 becomes "s_User10", so sorting these
			/// strings by ordinal order puts "s_User10" ahead of "s_User2".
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
			public const string RecStatus = "s_RecStatus";
			public const string Credit_Line = "s_Credit_Line";
			public const string Artist_Dates = "s_Artist_Dates";
			public const string Artist_Nationality = "s_Artist_Nationality";
			public const string Conser_Rank = "s_Conser_Rank";
			public const string Other_Nbrs = "s_Other_Nbrs";
			public const string Handling = "s_Handling";
			/// <summary>
			/// Categ_21 and Categ_22 are declared here rather than next to Categ_1 through
			/// Categ_20. Constants are found by name, so where they sit in the class has no effect
			/// on their values.
			/// </summary>
			public const string Categ_21 = "s_Categ_21";
			public const string Categ_22 = "s_Categ_22";
			public const string RFIstatus = "s_RFIstatus";
			public const string Element = "s_Element";
			public const string Tech_ware = "s_Tech_ware";
			public const string Assoc_id = "s_Assoc_id";
			public const string Nmcategory = "s_Nmcategory";
			public const string Nmclass = "s_Nmclass";
			public const string Nmsubclass = "s_Nmsubclass";
			public const string Nmprimary = "s_Nmprimary";
			public const string Nmsecondary = "s_Nmsecondary";
			public const string Nmtertiary = "s_Nmtertiary";
			/// <summary>
			/// Each measurement name ends in M or E, and the constant keeps that letter: StdHeightM
			/// maps to "s_StdHeightM" and StdHeightE maps to "s_StdHeightE". The two members of a
			/// pair are therefore never equal strings.
			/// </summary>
			public const string StdHeightM = "s_StdHeightM";
			public const string StdHeightE = "s_StdHeightE";
			public const string StdWidthM = "s_StdWidthM";
			public const string StdWidthE = "s_StdWidthE";
			public const string StdLengthM = "s_StdLengthM";
			public const string StdLengthE = "s_StdLengthE";
			public const string StdDiamM = "s_StdDiamM";
			public const string StdDiamE = "s_StdDiamE";
			public const string StdThickM = "s_StdThickM";
			public const string StdThickE = "s_StdThickE";
			public const string StdWeightM = "s_StdWeightM";
			public const string StdWeightE = "s_StdWeightE";
		}
		#endregion
		
		#region WhereClause
		
		public partial class WhereClause
		{
			/// <summary>
			/// Stores the given entity in _entity without checking it, so a null argument is kept
			/// as null. The constructor does not build the tear-off or any column parameter; each
			/// one waits until its property is first read.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Gives access to the single TearOffWhereParameter of this WhereClause. On the first
			/// read it builds one and passes this WhereClause to it. Every later read returns that
			/// same object, so all column getters draw from one shared tear-off. Even a column
			/// getter that is read first gets the tear-off already built, because it reads this
			/// property rather than the field.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					// The null test is the only thing that starts creation. Once _tearOff is set,
					// nothing in this class clears it again, so the object is built at most once
					// for each WhereClause.
					if (_tearOff == null)
					{
						// Passes this WhereClause, not _entity, so the tear-off is tied to the
						// clause that owns it.
						_tearOff = new TearOffWhereParameter(this);
					}
			
					return _tearOff;
				}
			}
			#region WhereParameter TearOff's
			
			/// <summary>
			/// Each _X_W field caches the WhereParameter for the column with the same name. It
			/// starts as null and is filled on the first read of that column's property. The cache
			/// keeps a second read of, say, Artist from going back to the tear-off. That way,
			/// whatever a caller sets on the returned object is still there on the next read.
			/// </summary>
			private WhereParameter _Record_id_W;
			private WhereParameter _Artist_W;
			private WhereParameter _Status_W;
			private WhereParameter _Cat_nbr_W;
			private WhereParameter _Parts_W;
			private WhereParameter _Cat_nam_W;
			private WhereParameter _Cat_by_W;
			private WhereParameter _Cat_dte_W;
			private WhereParameter _Obj_mem_W;
			private WhereParameter _Site_W;
			private WhereParameter _Area_W;
			private WhereParameter _Context_W;
			private WhereParameter _Seq_nbr_W;
			private WhereParameter _Master_W;
			private WhereParameter _Phase_W;
			private WhereParameter _Obj_cnt_W;
			private WhereParameter _Maker_W;
			private WhereParameter _Count_W;
			private WhereParameter _Class_W;
			private WhereParameter _Type_W;
			private WhereParameter _Name_W;
			private WhereParameter _Material_W;
			private WhereParameter _Form_W;
			private WhereParameter _Categ_1_W;
			private WhereParameter _Categ_2_W;
			private WhereParameter _Categ_3_W;
			private WhereParameter _Categ_4_W;
			private WhereParameter _Categ_5_W;
			private WhereParameter _Categ_6_W;
			private WhereParameter _Categ_7_W;
			private WhereParameter _Categ_8_W;
			private WhereParameter _Categ_9_W;
			private WhereParameter _Categ_10_W;
			private WhereParameter _Categ_11_W;
			private WhereParameter _Categ_12_W;
			private WhereParameter _Categ_13_W;
			private WhereParameter _Categ_14_W;
			private WhereParameter _Categ_15_W;
			private WhereParameter _Categ_16_W;
			private WhereParameter _Categ_17_W;
			private WhereParameter _Categ_18_W;
			private WhereParameter _Categ_19_W;
			private WhereParameter _Categ_20_W;
			private WhereParameter _Style_W;
			private WhereParameter _Color_W;
			private WhereParameter _Weight_W;
			private WhereParameter _Size_W;
			private WhereParameter _Origin_W;
			private WhereParameter _Each_flg_W;
			private WhereParameter _Manu_yyyy_W;
			private WhereParameter _Fnd_dte_W;
			private WhereParameter _Tpq_W;
			private WhereParameter _Store_loc_W;
			private WhereParameter _Location_W;
			private WhereParameter _Slide_loc_W;
			private WhereParameter _Pic_loc_W;
			private WhereParameter _File_name_W;
			private WhereParameter _Intr_mem_W;
			private WhereParameter _Conser_sta_W;
			private WhereParameter _Photo_clr_W;
			private WhereParameter _Photo_bw_W;
			private WhereParameter _Study_col_W;
			private WhereParameter _Depos_dte_W;
			private WhereParameter _Manuf_dte_W;
			private WhereParameter _Loan_to_W;
			private WhereParameter _Loan_fr_W;
			private WhereParameter _Exhibt_id_W;
			private WhereParameter _Cur_value_W;
			private WhereParameter _App_date_W;
			private WhereParameter _Add_by_W;
			private WhereParameter _Add_dte_W;
			private WhereParameter _Change_by_W;
			private WhereParameter _Change_dte_W;
			private WhereParameter _Access_nbr_W;
			private WhereParameter _Aq_source_W;
			private WhereParameter _St_siteno_W;
			private WhereParameter _Csi_num_W;
			private WhereParameter _Unit_W;
			private WhereParameter _Conser_cyc_W;
			private WhereParameter _Region_W;
			private WhereParameter _Park_nbr_W;
			private WhereParameter _Photo_nbr_W;
			private WhereParameter _Site_name_W;
			private WhereParameter _User1_W;
			private WhereParameter _User2_W;
			private WhereParameter _User3_W;
			private WhereParameter _User4_W;
			private WhereParameter _User5_W;
			private WhereParameter _User6_W;
			private WhereParameter _User7_W;
			private WhereParameter _User8_W;
			private WhereParameter _User9_W;
			private WhereParameter _User10_W;
			private WhereParameter _Sortable1_W;
			private WhereParameter _Sortable2_W;
			private WhereParameter _Sortable3_W;
			private WhereParameter _Sortable4_W;
			private WhereParameter _Sortable5_W;
			private WhereParameter _Sortable6_W;
			private WhereParameter _Sortable7_W;
			private WhereParameter _Sortable8_W;
			private WhereParameter _Sortable9_W;
			private WhereParameter _Sortable10_W;
			private WhereParameter _Sortable11_W;
			private WhereParameter _Sortable12_W;
			private WhereParameter _Sortable13_W;
			private WhereParameter _Sortable14_W;
			private WhereParameter _Sortable15_W;
			private WhereParameter _RecStatus_W;
			private WhereParameter _Credit_Line_W;
			private WhereParameter _Artist_Dates_W;
			private WhereParameter _Artist_Nationality_W;
			private WhereParameter _Conser_Rank_W;
			private WhereParameter _Other_Nbrs_W;
			private WhereParameter _Handling_W;
			private WhereParameter _Categ_21_W;
			private WhereParameter _Categ_22_W;
			private WhereParameter _RFIstatus_W;
			private WhereParameter _Element_W;
			private WhereParameter _Tech_ware_W;
			private WhereParameter _Assoc_id_W;
			private WhereParameter _Nmcategory_W;
			private WhereParameter _Nmclass_W;
			private WhereParameter _Nmsubclass_W;
			private WhereParameter _Nmprimary_W;
			private WhereParameter _Nmsecondary_W;
			private WhereParameter _Nmtertiary_W;
			private WhereParameter _StdHeightM_W;
			private WhereParameter _StdHeightE_W;
			private WhereParameter _StdWidthM_W;
			private WhereParameter _StdWidthE_W;
			private WhereParameter _StdLengthM_W;
			private WhereParameter _StdLengthE_W;
			private WhereParameter _StdDiamM_W;
			private WhereParameter _StdDiamE_W;
			private WhereParameter _StdThickM_W;
			private WhereParameter _StdThickE_W;
			private WhereParameter _StdWeightM_W;
			private WhereParameter _StdWeightE_W;
			/// <summary>
			/// The entity passed to the constructor, kept as a reference for the lifetime of this
			/// WhereClause.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Backing field for the TearOff property. It is null until that property is first
			/// read, and after that it holds the one shared tear-off.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Trace of two reads: on the first read _Record_id_W is null, so TearOff is read
			/// (building the tear-off if needed) and its Record_id value is stored. On the second
			/// read the field is no longer null, so the stored reference comes back with no further
			/// call. Every other column getter in this class uses the same pattern with its own
			/// field.
			/// </summary>
			public WhereParameter Record_id
			{
				get
				{ 
					// If TearOff.Record_id ever returned null, the field would stay null and each
					// later read would ask the tear-off again. Caching only holds once a non-null
					// value has been stored.
					if(_Record_id_W == null)
					{
						// Reads the TearOff property, not _tearOff, so the tear-off is created
						// here when no column has been read before. Reading _tearOff directly
						// could dereference null.
						_Record_id_W = TearOff.Record_id;
					}
					
					// Returns the cached reference, so repeated reads give the same object instead
					// of fresh ones.
					return _Record_id_W;
				}
			}
			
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
			/// Count here is a property of WhereClause. Within this class, the simple name Count
			/// refers to this parameter and not to any member inherited elsewhere.
			/// </summary>
			public WhereParameter Count
			{
				get
				{ 
					if(_Count_W == null)
					{
						_Count_W = TearOff.Count;
					}
					
					return _Count_W;
				}
			}
			
			public WhereParameter Class
			{
				get
				{ 
					if(_Class_W == null)
					{
						_Class_W = TearOff.Class;
					}
					
					return _Class_W;
				}
			}
			
			/// <summary>
			/// Inside WhereClause the simple name Type resolves to this property, so any code in
			/// this class that needs System.Type must name it in full.
			/// </summary>
			public WhereParameter Type
			{
				get
				{ 
					if(_Type_W == null)
					{
						_Type_W = TearOff.Type;
					}
					
					return _Type_W;
				}
			}
			
			/// <summary>
			/// Name follows the same lazy pattern. Its cache field is _Name_W, separate from every
			/// other column's, so reading Name never fills or replaces another column's cached
			/// parameter.
			/// </summary>
			public WhereParameter Name
			{
				get
				{ 
					if(_Name_W == null)
					{
						_Name_W = TearOff.Name;
					}
					
					return _Name_W;
				}
			}
			
			public WhereParameter Material
			{
				get
				{ 
					if(_Material_W == null)
					{
						_Material_W = TearOff.Material;
					}
					
					return _Material_W;
				}
			}
			
			public WhereParameter Form
			{
				get
				{ 
					if(_Form_W == null)
					{
						_Form_W = TearOff.Form;
					}
					
					return _Form_W;
				}
			}
			
			/// <summary>
			/// Categ_1 through Categ_20 each have their own field and getter. The cached reference
			/// for one number is never stored in another number's field, even though all of them
			/// come from the same tear-off.
			/// </summary>
			public WhereParameter Categ_1
			{
				get
				{ 
					if(_Categ_1_W == null)
					{
						_Categ_1_W = TearOff.Categ_1;
					}
					
					return _Categ_1_W;
				}
			}
			
			public WhereParameter Categ_2
			{
				get
				{ 
					if(_Categ_2_W == null)
					{
						_Categ_2_W = TearOff.Categ_2;
					}
					
					return _Categ_2_W;
				}
			}
			
			public WhereParameter Categ_3
			{
				get
				{ 
					if(_Categ_3_W == null)
					{
						_Categ_3_W = TearOff.Categ_3;
					}
					
					return _Categ_3_W;
				}
			}
			
			public WhereParameter Categ_4
			{
				get
				{ 
					if(_Categ_4_W == null)
					{
						_Categ_4_W = TearOff.Categ_4;
					}
					
					return _Categ_4_W;
				}
			}
			
			public WhereParameter Categ_5
			{
				get
				{ 
					if(_Categ_5_W == null)
					{
						_Categ_5_W = TearOff.Categ_5;
					}
					
					return _Categ_5_W;
				}
			}
			
			public WhereParameter Categ_6
			{
				get
				{ 
					if(_Categ_6_W == null)
					{
						_Categ_6_W = TearOff.Categ_6;
					}
					
					return _Categ_6_W;
				}
			}
			
			public WhereParameter Categ_7
			{
				get
				{ 
					if(_Categ_7_W == null)
					{
						_Categ_7_W = TearOff.Categ_7;
					}
					
					return _Categ_7_W;
				}
			}
			
			public WhereParameter Categ_8
			{
				get
				{ 
					if(_Categ_8_W == null)
					{
						_Categ_8_W = TearOff.Categ_8;
					}
					
					return _Categ_8_W;
				}
			}
			
			public WhereParameter Categ_9
			{
				get
				{ 
					if(_Categ_9_W == null)
					{
						_Categ_9_W = TearOff.Categ_9;
					}
					
					return _Categ_9_W;
				}
			}
			
			public WhereParameter Categ_10
			{
				get
				{ 
					if(_Categ_10_W == null)
					{
						_Categ_10_W = TearOff.Categ_10;
					}
					
					return _Categ_10_W;
				}
			}
			
			public WhereParameter Categ_11
			{
				get
				{ 
					if(_Categ_11_W == null)
					{
						_Categ_11_W = TearOff.Categ_11;
					}
					
					return _Categ_11_W;
				}
			}
			
			public WhereParameter Categ_12
			{
				get
				{ 
					if(_Categ_12_W == null)
					{
						_Categ_12_W = TearOff.Categ_12;
					}
					
					return _Categ_12_W;
				}
			}
			
			public WhereParameter Categ_13
			{
				get
				{ 
					if(_Categ_13_W == null)
					{
						_Categ_13_W = TearOff.Categ_13;
					}
					
					return _Categ_13_W;
				}
			}
			
			public WhereParameter Categ_14
			{
				get
				{ 
					if(_Categ_14_W == null)
					{
						_Categ_14_W = TearOff.Categ_14;
					}
					
					return _Categ_14_W;
				}
			}
			
			public WhereParameter Categ_15
			{
				get
				{ 
					if(_Categ_15_W == null)
					{
						_Categ_15_W = TearOff.Categ_15;
					}
					
					return _Categ_15_W;
				}
			}
			
			public WhereParameter Categ_16
			{
				get
				{ 
					if(_Categ_16_W == null)
					{
						_Categ_16_W = TearOff.Categ_16;
					}
					
					return _Categ_16_W;
				}
			}
			
			public WhereParameter Categ_17
			{
				get
				{ 
					if(_Categ_17_W == null)
					{
						_Categ_17_W = TearOff.Categ_17;
					}
					
					return _Categ_17_W;
				}
			}
			
			public WhereParameter Categ_18
			{
				get
				{ 
					if(_Categ_18_W == null)
					{
						_Categ_18_W = TearOff.Categ_18;
					}
					
					return _Categ_18_W;
				}
			}
			
			public WhereParameter Categ_19
			{
				get
				{ 
					if(_Categ_19_W == null)
					{
						_Categ_19_W = TearOff.Categ_19;
					}
					
					return _Categ_19_W;
				}
			}
			
			public WhereParameter Categ_20
			{
				get
				{ 
					if(_Categ_20_W == null)
					{
						_Categ_20_W = TearOff.Categ_20;
					}
					
					return _Categ_20_W;
				}
			}
			
			public WhereParameter Style
			{
				get
				{ 
					if(_Style_W == null)
					{
						_Style_W = TearOff.Style;
					}
					
					return _Style_W;
				}
			}
			
			public WhereParameter Color
			{
				get
				{ 
					if(_Color_W == null)
					{
						_Color_W = TearOff.Color;
					}
					
					return _Color_W;
				}
			}
			
			public WhereParameter Weight
			{
				get
				{ 
					if(_Weight_W == null)
					{
						_Weight_W = TearOff.Weight;
					}
					
					return _Weight_W;
				}
			}
			
			/// <summary>
			/// Size caches into _Size_W alone. Renaming a column means changing the property, its
			/// _X_W field and the TearOff member it reads together, or the getter will not compile.
			/// </summary>
			public WhereParameter Size
			{
				get
				{ 
					if(_Size_W == null)
					{
						_Size_W = TearOff.Size;
					}
					
					return _Size_W;
				}
			}
			
			public WhereParameter Origin
			{
				get
				{ 
					if(_Origin_W == null)
					{
						_Origin_W = TearOff.Origin;
					}
					
					return _Origin_W;
				}
			}
			
			public WhereParameter Each_flg
			{
				get
				{ 
					if(_Each_flg_W == null)
					{
						_Each_flg_W = TearOff.Each_flg;
					}
					
					return _Each_flg_W;
				}
			}
			
			public WhereParameter Manu_yyyy
			{
				get
				{ 
					if(_Manu_yyyy_W == null)
					{
						_Manu_yyyy_W = TearOff.Manu_yyyy;
					}
					
					return _Manu_yyyy_W;
				}
			}
			
			public WhereParameter Fnd_dte
			{
				get
				{ 
					if(_Fnd_dte_W == null)
					{
						_Fnd_dte_W = TearOff.Fnd_dte;
					}
					
					return _Fnd_dte_W;
				}
			}
			
			public WhereParameter Tpq
			{
				get
				{ 
					if(_Tpq_W == null)
					{
						_Tpq_W = TearOff.Tpq;
					}
					
					return _Tpq_W;
				}
			}
			
			public WhereParameter Store_loc
			{
				get
				{ 
					if(_Store_loc_W == null)
					{
						_Store_loc_W = TearOff.Store_loc;
					}
					
					return _Store_loc_W;
				}
			}
			
			public WhereParameter Location
			{
				get
				{ 
					if(_Location_W == null)
					{
						_Location_W = TearOff.Location;
					}
					
					return _Location_W;
				}
			}
			
			public WhereParameter Slide_loc
			{
				get
				{ 
					if(_Slide_loc_W == null)
					{
						_Slide_loc_W = TearOff.Slide_loc;
					}
					
					return _Slide_loc_W;
				}
			}
			
			public WhereParameter Pic_loc
			{
				get
				{ 
					if(_Pic_loc_W == null)
					{
						_Pic_loc_W = TearOff.Pic_loc;
					}
					
					return _Pic_loc_W;
				}
			}
			
			public WhereParameter File_name
			{
				get
				{ 
					if(_File_name_W == null)
					{
						_File_name_W = TearOff.File_name;
					}
					
					return _File_name_W;
				}
			}
			
			public WhereParameter Intr_mem
			{
				get
				{ 
					if(_Intr_mem_W == null)
					{
						_Intr_mem_W = TearOff.Intr_mem;
					}
					
					return _Intr_mem_W;
				}
			}
			
			public WhereParameter Conser_sta
			{
				get
				{ 
					if(_Conser_sta_W == null)
					{
						_Conser_sta_W = TearOff.Conser_sta;
					}
					
					return _Conser_sta_W;
				}
			}
			
			public WhereParameter Photo_clr
			{
				get
				{ 
					if(_Photo_clr_W == null)
					{
						_Photo_clr_W = TearOff.Photo_clr;
					}
					
					return _Photo_clr_W;
				}
			}
			
			public WhereParameter Photo_bw
			{
				get
				{ 
					if(_Photo_bw_W == null)
					{
						_Photo_bw_W = TearOff.Photo_bw;
					}
					
					return _Photo_bw_W;
				}
			}
			
			/// <summary>
			/// Study_col follows the same pattern: its first read goes through TearOff, and after
			/// that _Study_col_W keeps the returned parameter for every later read on this
			/// WhereClause.
			/// </summary>
			public WhereParameter Study_col
			{
				get
				{ 
					if(_Study_col_W == null)
					{
						_Study_col_W = TearOff.Study_col;
					}
					
					return _Study_col_W;
				}
			}
			#endregion
		}
		#endregion

}
}
