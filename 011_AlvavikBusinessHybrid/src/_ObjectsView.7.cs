/*
 * Builds filter conditions for queries on the _ObjectsView entity using dOOdads WhereParameter
 * objects. The nested WhereClause has one property per column. On first read, each property takes
 * its parameter from the same-named TearOff member and caches it in a backing field, so later
 * reads return that same object. In TearOffWhereParameter, each getter creates a WhereParameter
 * that pairs a lower-case column name with the matching IDataParameter from
 * _ObjectsView.Parameters, and adds it to the owning entity's Query. WhereClauseReset clears every
 * cached field and flushes the Query's where parameters, so the next property read starts a fresh
 * filter.
 */
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public partial class _ObjectsView : SqlClientEntity, IBusinessEntityMappingLookups
	{		
		public partial class WhereClause
		{
			/// <summary>
			/// Lazy getter. If _Slide_loc_W is set, the ?? operator returns it. Otherwise it reads
			/// TearOff.Slide_loc once and stores it, and the value of the assignment expression is
			/// returned. Until WhereClauseReset runs, every later read yields that same
			/// WhereParameter, and TearOff is not consulted again for this column.
			/// </summary>
			public WhereParameter Slide_loc
			{
				get { return _Slide_loc_W ?? (_Slide_loc_W = TearOff.Slide_loc); }
			}
			
			/// <summary>
			/// Same caching pattern as Slide_loc. The first read fills _Pic_loc_W, and later reads
			/// return it unchanged.
			/// </summary>
			public WhereParameter Pic_loc
			{
				get { return _Pic_loc_W ?? (_Pic_loc_W = TearOff.Pic_loc); }
			}
			
			public WhereParameter File_name
			{
				get { return _File_name_W ?? (_File_name_W = TearOff.File_name); }
			}
			
			public WhereParameter Intr_mem
			{
				get { return _Intr_mem_W ?? (_Intr_mem_W = TearOff.Intr_mem); }
			}
			
			public WhereParameter Conser_sta
			{
				get { return _Conser_sta_W ?? (_Conser_sta_W = TearOff.Conser_sta); }
			}
			
			public WhereParameter Photo_clr
			{
				get { return _Photo_clr_W ?? (_Photo_clr_W = TearOff.Photo_clr); }
			}
			
			public WhereParameter Photo_bw
			{
				get { return _Photo_bw_W ?? (_Photo_bw_W = TearOff.Photo_bw); }
			}
			
			public WhereParameter Study_col
			{
				get { return _Study_col_W ?? (_Study_col_W = TearOff.Study_col); }
			}
			
			/// <summary>
			/// Same lazy pattern. _Depos_dte_W is also among the fields WhereClauseReset sets back
			/// to null.
			/// </summary>
			public WhereParameter Depos_dte
			{
				get { return _Depos_dte_W ?? (_Depos_dte_W = TearOff.Depos_dte); }
			}
			
			public WhereParameter Manuf_dte
			{
				get { return _Manuf_dte_W ?? (_Manuf_dte_W = TearOff.Manuf_dte); }
			}
			
			/// <summary>
			/// Example of the cache: reading Loan_to twice before a reset stores TearOff.Loan_to in
			/// _Loan_to_W on the first read. The second read finds the field non-null and returns
			/// it without touching TearOff.
			/// </summary>
			public WhereParameter Loan_to
			{
				get { return _Loan_to_W ?? (_Loan_to_W = TearOff.Loan_to); }
			}
			
			public WhereParameter Loan_fr
			{
				get { return _Loan_fr_W ?? (_Loan_fr_W = TearOff.Loan_fr); }
			}
			
			public WhereParameter Exhibt_id
			{
				get { return _Exhibt_id_W ?? (_Exhibt_id_W = TearOff.Exhibt_id); }
			}
			
			public WhereParameter Cur_value
			{
				get { return _Cur_value_W ?? (_Cur_value_W = TearOff.Cur_value); }
			}
			
			public WhereParameter App_date
			{
				get { return _App_date_W ?? (_App_date_W = TearOff.App_date); }
			}
			
			/// <summary>
			/// Cached per clause like the others. A reset is the only place in this code that makes
			/// the getter fetch a new parameter from TearOff.
			/// </summary>
			public WhereParameter Add_by
			{
				get { return _Add_by_W ?? (_Add_by_W = TearOff.Add_by); }
			}
			
			public WhereParameter Add_dte
			{
				get { return _Add_dte_W ?? (_Add_dte_W = TearOff.Add_dte); }
			}
			
			public WhereParameter Change_by
			{
				get { return _Change_by_W ?? (_Change_by_W = TearOff.Change_by); }
			}
			
			public WhereParameter Change_dte
			{
				get { return _Change_dte_W ?? (_Change_dte_W = TearOff.Change_dte); }
			}
			
			/// <summary>
			/// Same pattern. The returned WhereParameter is the object the caller configures for
			/// the Access_nbr condition.
			/// </summary>
			public WhereParameter Access_nbr
			{
				get { return _Access_nbr_W ?? (_Access_nbr_W = TearOff.Access_nbr); }
			}
			
			public WhereParameter Aq_source
			{
				get { return _Aq_source_W ?? (_Aq_source_W = TearOff.Aq_source); }
			}
			
			public WhereParameter St_siteno
			{
				get { return _St_siteno_W ?? (_St_siteno_W = TearOff.St_siteno); }
			}
			
			public WhereParameter Csi_num
			{
				get { return _Csi_num_W ?? (_Csi_num_W = TearOff.Csi_num); }
			}
			
			public WhereParameter Unit
			{
				get { return _Unit_W ?? (_Unit_W = TearOff.Unit); }
			}
			
			public WhereParameter Conser_cyc
			{
				get { return _Conser_cyc_W ?? (_Conser_cyc_W = TearOff.Conser_cyc); }
			}
			
			/// <summary>
			/// Same lazy pattern, with _Region_W as the backing field.
			/// </summary>
			public WhereParameter Region
			{
				get { return _Region_W ?? (_Region_W = TearOff.Region); }
			}
			
			public WhereParameter Park_nbr
			{
				get { return _Park_nbr_W ?? (_Park_nbr_W = TearOff.Park_nbr); }
			}
			
			public WhereParameter Photo_nbr
			{
				get { return _Photo_nbr_W ?? (_Photo_nbr_W = TearOff.Photo_nbr); }
			}
			
			/// <summary>
			/// Same lazy pattern, with _Site_name_W as the backing field.
			/// </summary>
			public WhereParameter Site_name
			{
				get { return _Site_name_W ?? (_Site_name_W = TearOff.Site_name); }
			}
			
			/// <summary>
			/// User1 through User10 follow the identical lazy pattern. Each has its own backing
			/// field, and each field is cleared in WhereClauseReset.
			/// </summary>
			public WhereParameter User1
			{
				get { return _User1_W ?? (_User1_W = TearOff.User1); }
			}
			
			public WhereParameter User2
			{
				get { return _User2_W ?? (_User2_W = TearOff.User2); }
			}
			
			public WhereParameter User3
			{
				get { return _User3_W ?? (_User3_W = TearOff.User3); }
			}
			
			public WhereParameter User4
			{
				get { return _User4_W ?? (_User4_W = TearOff.User4); }
			}
			
			public WhereParameter User5
			{
				get { return _User5_W ?? (_User5_W = TearOff.User5); }
			}
			
			public WhereParameter User6
			{
				get { return _User6_W ?? (_User6_W = TearOff.User6); }
			}
			
			public WhereParameter User7
			{
				get { return _User7_W ?? (_User7_W = TearOff.User7); }
			}
			
			public WhereParameter User8
			{
				get { return _User8_W ?? (_User8_W = TearOff.User8); }
			}
			
			public WhereParameter User9
			{
				get { return _User9_W ?? (_User9_W = TearOff.User9); }
			}
			
			public WhereParameter User10
			{
				get { return _User10_W ?? (_User10_W = TearOff.User10); }
			}
			
			/// <summary>
			/// Sortable1 to Sortable13 and Sortable15 are declared here in order. Sortable14
			/// appears further down next to RFIstatus, but it caches and resets the same way.
			/// </summary>
			public WhereParameter Sortable1
			{
				get { return _Sortable1_W ?? (_Sortable1_W = TearOff.Sortable1); }
			}
			
			public WhereParameter Sortable2
			{
				get { return _Sortable2_W ?? (_Sortable2_W = TearOff.Sortable2); }
			}
			
			public WhereParameter Sortable3
			{
				get { return _Sortable3_W ?? (_Sortable3_W = TearOff.Sortable3); }
			}
			
			public WhereParameter Sortable4
			{
				get { return _Sortable4_W ?? (_Sortable4_W = TearOff.Sortable4); }
			}
			
			public WhereParameter Sortable5
			{
				get { return _Sortable5_W ?? (_Sortable5_W = TearOff.Sortable5); }
			}
			
			public WhereParameter Sortable6
			{
				get { return _Sortable6_W ?? (_Sortable6_W = TearOff.Sortable6); }
			}
			
			public WhereParameter Sortable7
			{
				get { return _Sortable7_W ?? (_Sortable7_W = TearOff.Sortable7); }
			}
			
			public WhereParameter Sortable8
			{
				get { return _Sortable8_W ?? (_Sortable8_W = TearOff.Sortable8); }
			}
			
			public WhereParameter Sortable9
			{
				get { return _Sortable9_W ?? (_Sortable9_W = TearOff.Sortable9); }
			}
			
			public WhereParameter Sortable10
			{
				get { return _Sortable10_W ?? (_Sortable10_W = TearOff.Sortable10); }
			}
			
			public WhereParameter Sortable11
			{
				get { return _Sortable11_W ?? (_Sortable11_W = TearOff.Sortable11); }
			}
			
			public WhereParameter Sortable12
			{
				get { return _Sortable12_W ?? (_Sortable12_W = TearOff.Sortable12); }
			}
			
			public WhereParameter Sortable13
			{
				get { return _Sortable13_W ?? (_Sortable13_W = TearOff.Sortable13); }
			}
			
			public WhereParameter Sortable15
			{
				get { return _Sortable15_W ?? (_Sortable15_W = TearOff.Sortable15); }
			}
			
			/// <summary>
			/// Spec_1 to Spec_29 repeat the lazy pattern, one cached parameter per column.
			/// </summary>
			public WhereParameter Spec_1
			{
				get { return _Spec_1_W ?? (_Spec_1_W = TearOff.Spec_1); }
			}
			
			public WhereParameter Spec_2
			{
				get { return _Spec_2_W ?? (_Spec_2_W = TearOff.Spec_2); }
			}
			
			public WhereParameter Spec_3
			{
				get { return _Spec_3_W ?? (_Spec_3_W = TearOff.Spec_3); }
			}
			
			public WhereParameter Spec_4
			{
				get { return _Spec_4_W ?? (_Spec_4_W = TearOff.Spec_4); }
			}
			
			public WhereParameter Spec_5
			{
				get { return _Spec_5_W ?? (_Spec_5_W = TearOff.Spec_5); }
			}
			
			public WhereParameter Spec_6
			{
				get { return _Spec_6_W ?? (_Spec_6_W = TearOff.Spec_6); }
			}
			
			public WhereParameter Spec_7
			{
				get { return _Spec_7_W ?? (_Spec_7_W = TearOff.Spec_7); }
			}
			
			public WhereParameter Spec_8
			{
				get { return _Spec_8_W ?? (_Spec_8_W = TearOff.Spec_8); }
			}
			
			public WhereParameter Spec_9
			{
				get { return _Spec_9_W ?? (_Spec_9_W = TearOff.Spec_9); }
			}
			
			public WhereParameter Spec_10
			{
				get { return _Spec_10_W ?? (_Spec_10_W = TearOff.Spec_10); }
			}
			
			public WhereParameter Spec_11
			{
				get { return _Spec_11_W ?? (_Spec_11_W = TearOff.Spec_11); }
			}
			
			public WhereParameter Spec_12
			{
				get { return _Spec_12_W ?? (_Spec_12_W = TearOff.Spec_12); }
			}
			
			public WhereParameter Spec_13
			{
				get { return _Spec_13_W ?? (_Spec_13_W = TearOff.Spec_13); }
			}
			
			public WhereParameter Spec_14
			{
				get { return _Spec_14_W ?? (_Spec_14_W = TearOff.Spec_14); }
			}
			
			/// <summary>
			/// Same pattern. Spec_15's cache is independent of the Sortable15 and Categ fields, so
			/// setting one column's condition leaves the others untouched.
			/// </summary>
			public WhereParameter Spec_15
			{
				get { return _Spec_15_W ?? (_Spec_15_W = TearOff.Spec_15); }
			}
			
			public WhereParameter Spec_16
			{
				get { return _Spec_16_W ?? (_Spec_16_W = TearOff.Spec_16); }
			}
			
			public WhereParameter Spec_17
			{
				get { return _Spec_17_W ?? (_Spec_17_W = TearOff.Spec_17); }
			}
			
			public WhereParameter Spec_18
			{
				get { return _Spec_18_W ?? (_Spec_18_W = TearOff.Spec_18); }
			}
			
			public WhereParameter Spec_19
			{
				get { return _Spec_19_W ?? (_Spec_19_W = TearOff.Spec_19); }
			}
			
			public WhereParameter Spec_20
			{
				get { return _Spec_20_W ?? (_Spec_20_W = TearOff.Spec_20); }
			}
			
			public WhereParameter Spec_21
			{
				get { return _Spec_21_W ?? (_Spec_21_W = TearOff.Spec_21); }
			}
			
			public WhereParameter Spec_22
			{
				get { return _Spec_22_W ?? (_Spec_22_W = TearOff.Spec_22); }
			}
			
			public WhereParameter Spec_23
			{
				get { return _Spec_23_W ?? (_Spec_23_W = TearOff.Spec_23); }
			}
			
			public WhereParameter Spec_24
			{
				get { return _Spec_24_W ?? (_Spec_24_W = TearOff.Spec_24); }
			}
			
			public WhereParameter Spec_25
			{
				get { return _Spec_25_W ?? (_Spec_25_W = TearOff.Spec_25); }
			}
			
			public WhereParameter Spec_26
			{
				get { return _Spec_26_W ?? (_Spec_26_W = TearOff.Spec_26); }
			}
			
			public WhereParameter Spec_27
			{
				get { return _Spec_27_W ?? (_Spec_27_W = TearOff.Spec_27); }
			}
			
			public WhereParameter Spec_28
			{
				get { return _Spec_28_W ?? (_Spec_28_W = TearOff.Spec_28); }
			}
			
			public WhereParameter Spec_29
			{
				get { return _Spec_29_W ?? (_Spec_29_W = TearOff.Spec_29); }
			}
			
			/// <summary>
			/// Same lazy pattern, with _RecStatus_W as the backing field.
			/// </summary>
			public WhereParameter RecStatus
			{
				get { return _RecStatus_W ?? (_RecStatus_W = TearOff.RecStatus); }
			}
			
			/// <summary>
			/// Same pattern, cached in _Credit_Line_W.
			/// </summary>
			public WhereParameter Credit_Line
			{
				get { return _Credit_Line_W ?? (_Credit_Line_W = TearOff.Credit_Line); }
			}
			
			public WhereParameter Artist_Dates
			{
				get { return _Artist_Dates_W ?? (_Artist_Dates_W = TearOff.Artist_Dates); }
			}
			
			public WhereParameter Artist_Nationality
			{
				get { return _Artist_Nationality_W ?? (_Artist_Nationality_W = TearOff.Artist_Nationality); }
			}
			
			public WhereParameter Conser_Rank
			{
				get { return _Conser_Rank_W ?? (_Conser_Rank_W = TearOff.Conser_Rank); }
			}
			
			public WhereParameter Other_Nbrs
			{
				get { return _Other_Nbrs_W ?? (_Other_Nbrs_W = TearOff.Other_Nbrs); }
			}
			
			public WhereParameter Handling
			{
				get { return _Handling_W ?? (_Handling_W = TearOff.Handling); }
			}
			
			/// <summary>
			/// Categ_21 and Categ_22 follow the same pattern. Their backing fields are reset
			/// together with the Categ_1 to Categ_20 fields.
			/// </summary>
			public WhereParameter Categ_21
			{
				get { return _Categ_21_W ?? (_Categ_21_W = TearOff.Categ_21); }
			}
			
			public WhereParameter Categ_22
			{
				get { return _Categ_22_W ?? (_Categ_22_W = TearOff.Categ_22); }
			}
			
			public WhereParameter RFIstatus
			{
				get { return _RFIstatus_W ?? (_RFIstatus_W = TearOff.RFIstatus); }
			}
			
			/// <summary>
			/// Declared out of numeric order but behaves exactly like the other Sortable
			/// properties. _Sortable14_W is cleared in WhereClauseReset near the end of the list.
			/// </summary>
			public WhereParameter Sortable14
			{
				get { return _Sortable14_W ?? (_Sortable14_W = TearOff.Sortable14); }
			}
			
			public WhereParameter Assoc_id
			{
				get { return _Assoc_id_W ?? (_Assoc_id_W = TearOff.Assoc_id); }
			}
			
			/// <summary>
			/// Nmcategory through Nmtertiary use the same lazy cache, one field each.
			/// </summary>
			public WhereParameter Nmcategory
			{
				get { return _Nmcategory_W ?? (_Nmcategory_W = TearOff.Nmcategory); }
			}
			
			public WhereParameter Nmclass
			{
				get { return _Nmclass_W ?? (_Nmclass_W = TearOff.Nmclass); }
			}
			
			public WhereParameter Nmsubclass
			{
				get { return _Nmsubclass_W ?? (_Nmsubclass_W = TearOff.Nmsubclass); }
			}
			
			/// <summary>
			/// Same pattern, cached in _Nmprimary_W.
			/// </summary>
			public WhereParameter Nmprimary
			{
				get { return _Nmprimary_W ?? (_Nmprimary_W = TearOff.Nmprimary); }
			}
			
			public WhereParameter Nmsecondary
			{
				get { return _Nmsecondary_W ?? (_Nmsecondary_W = TearOff.Nmsecondary); }
			}
			
			public WhereParameter Nmtertiary
			{
				get { return _Nmtertiary_W ?? (_Nmtertiary_W = TearOff.Nmtertiary); }
			}
			
			/// <summary>
			/// The last column property in the clause. Like every other one, it reads TearOff only
			/// while its backing field is null.
			/// </summary>
			public WhereParameter ExhibitLbl
			{
				get { return _ExhibitLbl_W ?? (_ExhibitLbl_W = TearOff.ExhibitLbl); }
			}
			
			/// <summary>
			/// Returns the clause to its unbuilt state in two steps. First it sets each cached
			/// backing field to null, so the next property read goes back to TearOff. Then it calls
			/// FlushWhereParameters on the entity's Query to discard the parameters already
			/// registered there. Both steps are needed: clearing only the fields would leave old
			/// conditions in the Query, and flushing only the Query would leave properties
			/// returning parameters the Query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				// The list covers the backing fields for every column, starting with Record_id. A
				// field left out here would keep returning its old parameter after a reset.
				_Record_id_W = null;
				_Artist_W = null;
				_Status_W = null;
				_Cat_nbr_W = null;
				_Parts_W = null;
				_Cat_nam_W = null;
				_Cat_by_W = null;
				_Cat_dte_W = null;
				_Obj_mem_W = null;
				_Site_W = null;
				_Area_W = null;
				_Context_W = null;
				_Seq_nbr_W = null;
				_Master_W = null;
				_Phase_W = null;
				_Obj_cnt_W = null;
				_Maker_W = null;
				_Count_W = null;
				_Class_W = null;
				_Type_W = null;
				_Name_W = null;
				_Material_W = null;
				_Form_W = null;
				_Categ_1_W = null;
				_Categ_2_W = null;
				_Categ_3_W = null;
				_Categ_4_W = null;
				_Categ_5_W = null;
				_Categ_6_W = null;
				_Categ_7_W = null;
				_Categ_8_W = null;
				_Categ_9_W = null;
				_Categ_10_W = null;
				_Categ_11_W = null;
				_Categ_12_W = null;
				_Categ_13_W = null;
				_Categ_14_W = null;
				_Categ_15_W = null;
				_Categ_16_W = null;
				_Categ_17_W = null;
				_Categ_18_W = null;
				_Categ_19_W = null;
				_Categ_20_W = null;
				_Style_W = null;
				_Color_W = null;
				_Weight_W = null;
				_Size_W = null;
				_Origin_W = null;
				_Each_flg_W = null;
				_Manu_yyyy_W = null;
				_Fnd_dte_W = null;
				_Tpq_W = null;
				_Store_loc_W = null;
				_Location_W = null;
				_Slide_loc_W = null;
				_Pic_loc_W = null;
				_File_name_W = null;
				_Intr_mem_W = null;
				_Conser_sta_W = null;
				_Photo_clr_W = null;
				_Photo_bw_W = null;
				_Study_col_W = null;
				_Depos_dte_W = null;
				_Manuf_dte_W = null;
				_Loan_to_W = null;
				_Loan_fr_W = null;
				_Exhibt_id_W = null;
				_Cur_value_W = null;
				_App_date_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_Access_nbr_W = null;
				_Aq_source_W = null;
				_St_siteno_W = null;
				_Csi_num_W = null;
				_Unit_W = null;
				_Conser_cyc_W = null;
				_Region_W = null;
				_Park_nbr_W = null;
				_Photo_nbr_W = null;
				_Site_name_W = null;
				_User1_W = null;
				_User2_W = null;
				_User3_W = null;
				_User4_W = null;
				_User5_W = null;
				_User6_W = null;
				_User7_W = null;
				_User8_W = null;
				_User9_W = null;
				_User10_W = null;
				_Sortable1_W = null;
				_Sortable2_W = null;
				_Sortable3_W = null;
				_Sortable4_W = null;
				_Sortable5_W = null;
				_Sortable6_W = null;
				_Sortable7_W = null;
				_Sortable8_W = null;
				_Sortable9_W = null;
				_Sortable10_W = null;
				_Sortable11_W = null;
				_Sortable12_W = null;
				_Sortable13_W = null;
				_Sortable15_W = null;
				_Spec_1_W = null;
				_Spec_2_W = null;
				_Spec_3_W = null;
				_Spec_4_W = null;
				_Spec_5_W = null;
				_Spec_6_W = null;
				_Spec_7_W = null;
				_Spec_8_W = null;
				_Spec_9_W = null;
				_Spec_10_W = null;
				_Spec_11_W = null;
				_Spec_12_W = null;
				_Spec_13_W = null;
				_Spec_14_W = null;
				_Spec_15_W = null;
				_Spec_16_W = null;
				_Spec_17_W = null;
				_Spec_18_W = null;
				_Spec_19_W = null;
				_Spec_20_W = null;
				_Spec_21_W = null;
				_Spec_22_W = null;
				_Spec_23_W = null;
				_Spec_24_W = null;
				_Spec_25_W = null;
				_Spec_26_W = null;
				_Spec_27_W = null;
				_Spec_28_W = null;
				_Spec_29_W = null;
				_RecStatus_W = null;
				_Credit_Line_W = null;
				_Artist_Dates_W = null;
				_Artist_Nationality_W = null;
				_Conser_Rank_W = null;
				_Other_Nbrs_W = null;
				_Handling_W = null;
				_Categ_21_W = null;
				_Categ_22_W = null;
				_RFIstatus_W = null;
				_Sortable14_W = null;
				_Assoc_id_W = null;
				_Nmcategory_W = null;
				_Nmclass_W = null;
				_Nmsubclass_W = null;
				_Nmprimary_W = null;
				_Nmsecondary_W = null;
				_Nmtertiary_W = null;
				_ExhibitLbl_W = null;
				// Runs after the fields are nulled. _entity's Query is the same collection the
				// TearOffWhereParameter getters add to, so this discards every condition they
				// registered.
				_entity.Query.FlushWhereParameters();
			}
			
			public partial class TearOffWhereParameter
			{
				/// <summary>
				/// The WhereClause this helper serves. Every getter goes through it to reach the
				/// entity's Query.
				/// </summary>
				private _ObjectsView.WhereClause _clause;

				/// <summary>
				/// Stores the owning clause. If clause is null, construction still succeeds, and
				/// the first getter read throws a NullReferenceException when it dereferences
				/// _clause.
				/// </summary>
				public TearOffWhereParameter(_ObjectsView.WhereClause clause)
				{
					_clause = clause;
				}

				/// <summary>
				/// Unlike the WhereClause properties, this getter has no cache. Every read builds a
				/// new WhereParameter for column "record_id", adds it to the Query and returns it,
				/// so reading it twice registers two conditions on the same column.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Record_id
				{
					get
					{
						// _ObjectsView.Parameters.Record_id is accessed through the type name, so
						// it is a static member shared by all entities. Its value is cast to
						// IDataParameter for the WhereParameter constructor, which also takes the
						// column name.
						var p = new MyGeneration.dOOdads.WhereParameter("record_id", (IDataParameter)_ObjectsView.Parameters.Record_id);
						// Registration happens before the return, so the condition is in the Query
						// even if the caller never sets a value or operator on p.
						_clause._entity.Query.AddWhereParameter(p);
						return p;
					}
				}
				
				/// <summary>
				/// Same build, register and return pattern as Record_id, for column "artist".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Artist
				{
					get
					{
						var p = new MyGeneration.dOOdads.WhereParameter("artist", (IDataParameter)_ObjectsView.Parameters.Artist);
						_clause._entity.Query.AddWhereParameter(p);
						return p;
					}
				}
				
				/// <summary>
				/// Same pattern for column "status". Each read adds another parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Status
				{
					get
					{
						var p = new MyGeneration.dOOdads.WhereParameter("status", (IDataParameter)_ObjectsView.Parameters.Status);
						_clause._entity.Query.AddWhereParameter(p);
						return p;
					}
				}
				
				/// <summary>
				/// Same pattern for column "cat_nbr", using _ObjectsView.Parameters.Cat_nbr.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Cat_nbr
				{
					get
					{
						var p = new MyGeneration.dOOdads.WhereParameter("cat_nbr", (IDataParameter)_ObjectsView.Parameters.Cat_nbr);
						_clause._entity.Query.AddWhereParameter(p);
						return p;
					}
				}
				
				/// <summary>
				/// Same pattern for column "parts".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Parts
				{
					get
					{
						var p = new MyGeneration.dOOdads.WhereParameter("parts", (IDataParameter)_ObjectsView.Parameters.Parts);
						_clause._entity.Query.AddWhereParameter(p);
						return p;
					}
				}
				
				/// <summary>
				/// Same pattern for column "cat_nam".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Cat_nam
				{
					get
					{
						var p = new MyGeneration.dOOdads.WhereParameter("cat_nam", (IDataParameter)_ObjectsView.Parameters.Cat_nam);
						_clause._entity.Query.AddWhereParameter(p);
						return p;
					}
				}
				
				/// <summary>
				/// Same pattern for column "cat_by". Like the getters above, it adds a new
				/// parameter to the Query on every read.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Cat_by
				{
					get
					{
						var p = new MyGeneration.dOOdads.WhereParameter("cat_by", (IDataParameter)_ObjectsView.Parameters.Cat_by);
						_clause._entity.Query.AddWhereParameter(p);
						return p;
					}
				}
			}
		}
	}
}
