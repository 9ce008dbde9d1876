/*
 * Provides lazily cached accessors for building WHERE conditions on a _ArcobjectsMultrelView
 * query, one WhereParameter property per column. Each property in WhereClause fetches its
 * parameter from TearOff only on first read, keeps it in a matching _X_W field, and returns that
 * same object on every later read. WhereClauseReset sets every one of those fields back to null
 * and then calls FlushWhereParameters on the entity's query, so the next read of any property
 * fetches a new parameter. The nested TearOffWhereParameter keeps a reference to its owning
 * clause; each of its shown getters builds a new WhereParameter from a column name and the
 * matching _ArcobjectsMultrelView.Parameters entry, registers it with _clause._entity.Query, and
 * returns it.
 */
using System;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public partial class _ArcobjectsMultrelView : SqlClientEntity, IBusinessEntityMappingLookups
	{
    	#region WhereClause
    	public partial class WhereClause
    	{
    		/// <summary>
    		/// Returns the cached Sortable5 parameter, fetching it from TearOff.Sortable5 on first
    		/// use. For example, two reads in a row make one TearOff call and return the same
    		/// object; a read after WhereClauseReset makes one more TearOff call, because the reset
    		/// put the field back to null.
    		/// </summary>
    		public WhereParameter Sortable5 
    		{
			    get 
			    {
				    // A null field is the only sign that no parameter has been fetched yet. If
				    // TearOff.Sortable5 ever returned null, this test would still be true on the
				    // next read and TearOff would be read again.
				    if(_Sortable5_W == null)
				    {
					    // The result is kept so TearOff is read at most once per reset. The shown
					    // TearOff getters add a new parameter to the query on every read, so this
					    // cache stops repeated property reads from adding duplicates.
					    _Sortable5_W = TearOff.Sortable5;
				    }
				    return _Sortable5_W;
			    }
    		}
    		
    		/// <summary>
    		/// Same cache-on-first-read pattern as Sortable5, backed by _Sortable4_W, which
    		/// WhereClauseReset also clears.
    		/// </summary>
    		public WhereParameter Sortable4 
    		{
			    get 
			    {
				    if(_Sortable4_W == null)
				    {
					    _Sortable4_W = TearOff.Sortable4;
				    }
				    return _Sortable4_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Sortable3_W. Every caller holding this reference shares one object until
    		/// the next reset, so changes made through one reference are visible through all the
    		/// others.
    		/// </summary>
    		public WhereParameter Sortable3 
    		{
			    get 
			    {
				    if(_Sortable3_W == null)
				    {
					    _Sortable3_W = TearOff.Sortable3;
				    }
				    return _Sortable3_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Sortable2_W. The getter has no setter, so the cached value can only be
    		/// replaced by WhereClauseReset nulling the field and a later read fetching a new one.
    		/// </summary>
    		public WhereParameter Sortable2 
    		{
			    get 
			    {
				    if(_Sortable2_W == null)
				    {
					    _Sortable2_W = TearOff.Sortable2;
				    }
				    return _Sortable2_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Sortable1_W. The five Sortable properties are listed from 5 down to 1,
    		/// and the reset clears their fields in that same order.
    		/// </summary>
    		public WhereParameter Sortable1 
    		{
			    get 
			    {
				    if(_Sortable1_W == null)
				    {
					    _Sortable1_W = TearOff.Sortable1;
				    }
				    return _Sortable1_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _User10_W. It starts the ten User properties, which run from 10 down to 1
    		/// and each follow the same null-check-then-fetch steps.
    		/// </summary>
    		public WhereParameter User10 
    		{
			    get 
			    {
				    if(_User10_W == null)
				    {
					    _User10_W = TearOff.User10;
				    }
				    return _User10_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _User9_W. The first read goes to TearOff.User9, and each read after it
    		/// returns the stored instance.
    		/// </summary>
    		public WhereParameter User9 
    		{
			    get 
			    {
				    if(_User9_W == null)
				    {
					    _User9_W = TearOff.User9;
				    }
				    return _User9_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _User8_W. If this field is not cleared by WhereClauseReset, the old
    		/// parameter keeps being returned after a reset.
    		/// </summary>
    		public WhereParameter User8 
    		{
			    get 
			    {
				    if(_User8_W == null)
				    {
					    _User8_W = TearOff.User8;
				    }
				    return _User8_W;
			    }
    		}
    		
    		public WhereParameter User7 
    		{
			    get 
			    {
				    if(_User7_W == null)
				    {
					    _User7_W = TearOff.User7;
				    }
				    return _User7_W;
			    }
    		}
    		
    		public WhereParameter User6 
    		{
			    get 
			    {
				    if(_User6_W == null)
				    {
					    _User6_W = TearOff.User6;
				    }
				    return _User6_W;
			    }
    		}
    		
    		public WhereParameter User5 
    		{
			    get 
			    {
				    if(_User5_W == null)
				    {
					    _User5_W = TearOff.User5;
				    }
				    return _User5_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _User4_W. The fetch-and-store here and at every other property has no
    		/// lock, so it relies only on the null test to decide whether to go to TearOff.
    		/// </summary>
    		public WhereParameter User4 
    		{
			    get 
			    {
				    if(_User4_W == null)
				    {
					    _User4_W = TearOff.User4;
				    }
				    return _User4_W;
			    }
    		}
    		
    		public WhereParameter User3 
    		{
			    get 
			    {
				    if(_User3_W == null)
				    {
					    _User3_W = TearOff.User3;
				    }
				    return _User3_W;
			    }
    		}
    		
    		public WhereParameter User2 
    		{
			    get 
			    {
				    if(_User2_W == null)
				    {
					    _User2_W = TearOff.User2;
				    }
				    return _User2_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _User1_W, the last User field, which is also cleared in the reset.
    		/// </summary>
    		public WhereParameter User1 
    		{
			    get 
			    {
				    if(_User1_W == null)
				    {
					    _User1_W = TearOff.User1;
				    }
				    return _User1_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Site_name_W. It is fetched from TearOff.Site_name on first read and kept
    		/// until WhereClauseReset.
    		/// </summary>
    		public WhereParameter Site_name 
    		{
			    get 
			    {
				    if(_Site_name_W == null)
				    {
					    _Site_name_W = TearOff.Site_name;
				    }
				    return _Site_name_W;
			    }
    		}
    		
    		public WhereParameter Photo_nbr 
    		{
			    get 
			    {
				    if(_Photo_nbr_W == null)
				    {
					    _Photo_nbr_W = TearOff.Photo_nbr;
				    }
				    return _Photo_nbr_W;
			    }
    		}
    		
    		public WhereParameter Park_nbr 
    		{
			    get 
			    {
				    if(_Park_nbr_W == null)
				    {
					    _Park_nbr_W = TearOff.Park_nbr;
				    }
				    return _Park_nbr_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Region_W. Like every accessor here, it reads TearOff only when the field
    		/// is null.
    		/// </summary>
    		public WhereParameter Region 
    		{
			    get 
			    {
				    if(_Region_W == null)
				    {
					    _Region_W = TearOff.Region;
				    }
				    return _Region_W;
			    }
    		}
    		
    		public WhereParameter Conser_cyc 
    		{
			    get 
			    {
				    if(_Conser_cyc_W == null)
				    {
					    _Conser_cyc_W = TearOff.Conser_cyc;
				    }
				    return _Conser_cyc_W;
			    }
    		}
    		
    		public WhereParameter Unit 
    		{
			    get 
			    {
				    if(_Unit_W == null)
				    {
					    _Unit_W = TearOff.Unit;
				    }
				    return _Unit_W;
			    }
    		}
    		
    		public WhereParameter Csi_num 
    		{
			    get 
			    {
				    if(_Csi_num_W == null)
				    {
					    _Csi_num_W = TearOff.Csi_num;
				    }
				    return _Csi_num_W;
			    }
    		}
    		
    		public WhereParameter St_siteno 
    		{
			    get 
			    {
				    if(_St_siteno_W == null)
				    {
					    _St_siteno_W = TearOff.St_siteno;
				    }
				    return _St_siteno_W;
			    }
    		}
    		
    		public WhereParameter Aq_source 
    		{
			    get 
			    {
				    if(_Aq_source_W == null)
				    {
					    _Aq_source_W = TearOff.Aq_source;
				    }
				    return _Aq_source_W;
			    }
    		}
    		
    		public WhereParameter Access_nbr 
    		{
			    get 
			    {
				    if(_Access_nbr_W == null)
				    {
					    _Access_nbr_W = TearOff.Access_nbr;
				    }
				    return _Access_nbr_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Change_dte_W. The value returned is whatever TearOff.Change_dte supplied
    		/// at the first read since the last reset; this getter does no conversion or checking.
    		/// </summary>
    		public WhereParameter Change_dte 
    		{
			    get 
			    {
				    if(_Change_dte_W == null)
				    {
					    _Change_dte_W = TearOff.Change_dte;
				    }
				    return _Change_dte_W;
			    }
    		}
    		
    		public WhereParameter Change_by 
    		{
			    get 
			    {
				    if(_Change_by_W == null)
				    {
					    _Change_by_W = TearOff.Change_by;
				    }
				    return _Change_by_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Add_dte_W. It follows the same cache rule as Change_dte, and each field
    		/// is independent of the others, so fetching one does not fetch the rest.
    		/// </summary>
    		public WhereParameter Add_dte 
    		{
			    get 
			    {
				    if(_Add_dte_W == null)
				    {
					    _Add_dte_W = TearOff.Add_dte;
				    }
				    return _Add_dte_W;
			    }
    		}
    		
    		public WhereParameter Add_by 
    		{
			    get 
			    {
				    if(_Add_by_W == null)
				    {
					    _Add_by_W = TearOff.Add_by;
				    }
				    return _Add_by_W;
			    }
    		}
    		
    		public WhereParameter App_date 
    		{
			    get 
			    {
				    if(_App_date_W == null)
				    {
					    _App_date_W = TearOff.App_date;
				    }
				    return _App_date_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Cur_value_W. A parameter is fetched only for columns that are actually
    		/// read, so a query that never reads this property never calls TearOff.Cur_value.
    		/// </summary>
    		public WhereParameter Cur_value 
    		{
			    get 
			    {
				    if(_Cur_value_W == null)
				    {
					    _Cur_value_W = TearOff.Cur_value;
				    }
				    return _Cur_value_W;
			    }
    		}
    		
    		public WhereParameter Exhibt_id 
    		{
			    get 
			    {
				    if(_Exhibt_id_W == null)
				    {
					    _Exhibt_id_W = TearOff.Exhibt_id;
				    }
				    return _Exhibt_id_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Loan_fr_W. It pairs with Loan_to below, but each has its own field and is
    		/// fetched separately.
    		/// </summary>
    		public WhereParameter Loan_fr 
    		{
			    get 
			    {
				    if(_Loan_fr_W == null)
				    {
					    _Loan_fr_W = TearOff.Loan_fr;
				    }
				    return _Loan_fr_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Loan_to_W. Reading Loan_fr does not fill this field; each property starts
    		/// its own fetch from TearOff.
    		/// </summary>
    		public WhereParameter Loan_to 
    		{
			    get 
			    {
				    if(_Loan_to_W == null)
				    {
					    _Loan_to_W = TearOff.Loan_to;
				    }
				    return _Loan_to_W;
			    }
    		}
    		
    		public WhereParameter Manuf_dte 
    		{
			    get 
			    {
				    if(_Manuf_dte_W == null)
				    {
					    _Manuf_dte_W = TearOff.Manuf_dte;
				    }
				    return _Manuf_dte_W;
			    }
    		}
    		
    		public WhereParameter Depos_dte 
    		{
			    get 
			    {
				    if(_Depos_dte_W == null)
				    {
					    _Depos_dte_W = TearOff.Depos_dte;
				    }
				    return _Depos_dte_W;
			    }
    		}
    		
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
    		
    		/// <summary>
    		/// Backed by _File_name_W. It is cached the same way, and cleared by WhereClauseReset
    		/// along with every other field.
    		/// </summary>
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
    		
    		/// <summary>
    		/// Backed by _Tpq_W. The name is used as it stands; the getter only forwards to
    		/// TearOff.Tpq on first read and caches the result.
    		/// </summary>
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
    		
    		/// <summary>
    		/// Backed by _Size_W. It is fetched once per reset from TearOff.Size.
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
    		
    		/// <summary>
    		/// Backed by _Categ_20_W. It starts the Categ properties, which run from 20 down to 1
    		/// here; WhereClauseReset clears their fields in that same order.
    		/// </summary>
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
    		
    		/// <summary>
    		/// Backed by _Categ_10_W. It behaves the same way as the other Categ accessors: a null
    		/// field means fetch from TearOff, and any other value is returned directly.
    		/// </summary>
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
    		
    		/// <summary>
    		/// Backed by _Categ_1_W, the last of the Categ fields, also cleared by the reset.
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
    		
    		/// <summary>
    		/// Backed by _Name_W. This property belongs to WhereClause and returns a
    		/// WhereParameter, so it is separate from any other Name member the entity may have.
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
    		
    		/// <summary>
    		/// Backed by _Type_W. This is a WhereParameter property named Type, not System.Type;
    		/// code inside this class that writes Type means this member.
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
    		/// Backed by _Count_W. It is a cached WhereParameter with no counting logic; it follows
    		/// the same first-read fetch as the rest.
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
    		/// Backed by _Master_W. It is fetched from TearOff.Master on the first read after
    		/// construction or a reset.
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
    		/// Backed by _Cat_nbr_W. It follows the same lazy fetch as Cat_nam, Cat_by and Cat_dte
    		/// above it.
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
    		/// Backed by _Id_W. It is cached like every other column; the getter gives it no
    		/// special handling.
    		/// </summary>
    		public WhereParameter Id 
    		{
			    get 
			    {
				    if(_Id_W == null)
				    {
					    _Id_W = TearOff.Id;
				    }
				    return _Id_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Updatetime_W. The stored object is returned unchanged on later reads,
    		/// even if the underlying data changes, until WhereClauseReset clears it.
    		/// </summary>
    		public WhereParameter Updatetime 
    		{
			    get 
			    {
				    if(_Updatetime_W == null)
				    {
					    _Updatetime_W = TearOff.Updatetime;
				    }
				    return _Updatetime_W;
			    }
    		}
    		
    		public WhereParameter Mult_desc 
    		{
			    get 
			    {
				    if(_Mult_desc_W == null)
				    {
					    _Mult_desc_W = TearOff.Mult_desc;
				    }
				    return _Mult_desc_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Pat_fld1_W. It starts a run of numbered field accessors whose caches are
    		/// cleared near the end of the reset.
    		/// </summary>
    		public WhereParameter Pat_fld1 
    		{
			    get 
			    {
				    if(_Pat_fld1_W == null)
				    {
					    _Pat_fld1_W = TearOff.Pat_fld1;
				    }
				    return _Pat_fld1_W;
			    }
    		}
    		
    		public WhereParameter Dte_fld2 
    		{
			    get 
			    {
				    if(_Dte_fld2_W == null)
				    {
					    _Dte_fld2_W = TearOff.Dte_fld2;
				    }
				    return _Dte_fld2_W;
			    }
    		}
    		
    		public WhereParameter Dte_fld1 
    		{
			    get 
			    {
				    if(_Dte_fld1_W == null)
				    {
					    _Dte_fld1_W = TearOff.Dte_fld1;
				    }
				    return _Dte_fld1_W;
			    }
    		}
    		
    		public WhereParameter Num_fld2 
    		{
			    get 
			    {
				    if(_Num_fld2_W == null)
				    {
					    _Num_fld2_W = TearOff.Num_fld2;
				    }
				    return _Num_fld2_W;
			    }
    		}
    		
    		public WhereParameter Num_fld1 
    		{
			    get 
			    {
				    if(_Num_fld1_W == null)
				    {
					    _Num_fld1_W = TearOff.Num_fld1;
				    }
				    return _Num_fld1_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Cat_fld3_W. The Cat_fld properties run from 3 down to 1, each cached
    		/// separately.
    		/// </summary>
    		public WhereParameter Cat_fld3 
    		{
			    get 
			    {
				    if(_Cat_fld3_W == null)
				    {
					    _Cat_fld3_W = TearOff.Cat_fld3;
				    }
				    return _Cat_fld3_W;
			    }
    		}
    		
    		public WhereParameter Cat_fld2 
    		{
			    get 
			    {
				    if(_Cat_fld2_W == null)
				    {
					    _Cat_fld2_W = TearOff.Cat_fld2;
				    }
				    return _Cat_fld2_W;
			    }
    		}
    		
    		public WhereParameter Cat_fld1 
    		{
			    get 
			    {
				    if(_Cat_fld1_W == null)
				    {
					    _Cat_fld1_W = TearOff.Cat_fld1;
				    }
				    return _Cat_fld1_W;
			    }
    		}
    		
    		public WhereParameter Type_nbr 
    		{
			    get 
			    {
				    if(_Type_nbr_W == null)
				    {
					    _Type_nbr_W = TearOff.Type_nbr;
				    }
				    return _Type_nbr_W;
			    }
    		}
    		
    		public WhereParameter Element 
    		{
			    get 
			    {
				    if(_Element_W == null)
				    {
					    _Element_W = TearOff.Element;
				    }
				    return _Element_W;
			    }
    		}
    		
    		/// <summary>
    		/// Backed by _Tech_ware_W, the last cached property in this clause and the last field
    		/// cleared by WhereClauseReset.
    		/// </summary>
    		public WhereParameter Tech_ware 
    		{
			    get 
			    {
				    if(_Tech_ware_W == null)
				    {
					    _Tech_ware_W = TearOff.Tech_ware;
				    }
				    return _Tech_ware_W;
			    }
    		}
    		
			/// <summary>
			/// Clears every cached _X_W field and then flushes the query's where parameters, so the
			/// clause and the query start over together. After this, the first read of any property
			/// calls TearOff again and caches a new instance.
			/// </summary>
			public void WhereClauseReset()
			{
				// The first fields cleared here, from Record_id through Sortable6, are also cached
				// _X_W fields of this clause, so the reset covers them along with the properties
				// listed above.
				_Record_id_W = null;
				_RFIstatus_W = null;
				_Categ_22_W = null;
				_Categ_21_W = null;
				_Handling_W = null;
				_Other_Nbrs_W = null;
				_Conser_Rank_W = null;
				_Artist_Nationality_W = null;
				_Artist_Dates_W = null;
				_Credit_Line_W = null;
				_RecStatus_W = null;
				_Sortable15_W = null;
				_Sortable14_W = null;
				_Sortable13_W = null;
				_Sortable12_W = null;
				_Sortable11_W = null;
				_Sortable10_W = null;
				_Sortable9_W = null;
				_Sortable8_W = null;
				_Sortable7_W = null;
				_Sortable6_W = null;
				// The fields are cleared in the same order the properties are declared. Any new
				// cached property needs a matching line here, or its old parameter keeps being
				// returned after a reset.
				_Sortable5_W = null;
				_Sortable4_W = null;
				_Sortable3_W = null;
				_Sortable2_W = null;
				_Sortable1_W = null;
				_User10_W = null;
				_User9_W = null;
				_User8_W = null;
				_User7_W = null;
				_User6_W = null;
				_User5_W = null;
				_User4_W = null;
				_User3_W = null;
				_User2_W = null;
				_User1_W = null;
				_Site_name_W = null;
				_Photo_nbr_W = null;
				_Park_nbr_W = null;
				_Region_W = null;
				_Conser_cyc_W = null;
				_Unit_W = null;
				_Csi_num_W = null;
				_St_siteno_W = null;
				_Aq_source_W = null;
				_Access_nbr_W = null;
				_Change_dte_W = null;
				_Change_by_W = null;
				_Add_dte_W = null;
				_Add_by_W = null;
				_App_date_W = null;
				_Cur_value_W = null;
				_Exhibt_id_W = null;
				_Loan_fr_W = null;
				_Loan_to_W = null;
				_Manuf_dte_W = null;
				_Depos_dte_W = null;
				_Study_col_W = null;
				_Photo_bw_W = null;
				_Photo_clr_W = null;
				_Conser_sta_W = null;
				_Intr_mem_W = null;
				_File_name_W = null;
				_Pic_loc_W = null;
				_Slide_loc_W = null;
				_Location_W = null;
				_Store_loc_W = null;
				_Tpq_W = null;
				_Fnd_dte_W = null;
				_Manu_yyyy_W = null;
				_Each_flg_W = null;
				_Origin_W = null;
				_Size_W = null;
				_Weight_W = null;
				_Color_W = null;
				_Style_W = null;
				_Categ_20_W = null;
				_Categ_19_W = null;
				_Categ_18_W = null;
				_Categ_17_W = null;
				_Categ_16_W = null;
				_Categ_15_W = null;
				_Categ_14_W = null;
				_Categ_13_W = null;
				_Categ_12_W = null;
				_Categ_11_W = null;
				_Categ_10_W = null;
				_Categ_9_W = null;
				_Categ_8_W = null;
				_Categ_7_W = null;
				_Categ_6_W = null;
				_Categ_5_W = null;
				_Categ_4_W = null;
				_Categ_3_W = null;
				_Categ_2_W = null;
				_Categ_1_W = null;
				_Form_W = null;
				_Material_W = null;
				_Name_W = null;
				_Type_W = null;
				_Class_W = null;
				_Count_W = null;
				_Maker_W = null;
				_Obj_cnt_W = null;
				_Phase_W = null;
				_Master_W = null;
				_Seq_nbr_W = null;
				_Context_W = null;
				_Area_W = null;
				_Site_W = null;
				_Obj_mem_W = null;
				_Cat_dte_W = null;
				_Cat_by_W = null;
				_Cat_nam_W = null;
				_Parts_W = null;
				_Cat_nbr_W = null;
				_Status_W = null;
				_Artist_W = null;
				_Id_W = null;
				_Updatetime_W = null;
				_Mult_desc_W = null;
				_Pat_fld1_W = null;
				_Dte_fld2_W = null;
				_Dte_fld1_W = null;
				_Num_fld2_W = null;
				_Num_fld1_W = null;
				_Cat_fld3_W = null;
				_Cat_fld2_W = null;
				_Cat_fld1_W = null;
				_Type_nbr_W = null;
				_Element_W = null;
				_Tech_ware_W = null;
				// Runs only after every field is null. From then on, no cached parameter remains
				// in the clause, and the entity's query has been told to flush the parameters it
				// holds.
				_entity.Query.FlushWhereParameters();
			}
			
			public partial class TearOffWhereParameter
			{
			    /// <summary>
			    /// Back-reference to the owning clause. The getters use it to reach
			    /// _clause._entity.Query, so the clause's _entity must be set before any getter is
			    /// read.
			    /// </summary>
			    private _ArcobjectsMultrelView.WhereClause _clause;

			    /// <summary>
			    /// Only stores the clause and does not check it. A null clause surfaces as a
			    /// NullReferenceException on the first getter read, when _clause._entity is
			    /// dereferenced.
			    /// </summary>
			    public TearOffWhereParameter(_ArcobjectsMultrelView.WhereClause clause)
		        {
			        _clause = clause;
			    }

		        /// <summary>
		        /// Unlike the cached properties in WhereClause, this getter builds a new parameter
		        /// on every read. For example, reading Record_id twice adds two parameters to the
		        /// query.
		        /// </summary>
		        public WhereParameter Record_id
		        {
			        get
			        {
					    // Pairs the column name string with the matching entry from
					    // _ArcobjectsMultrelView.Parameters; the string is passed exactly as
					    // written.
					    WhereParameter parameter = new WhereParameter("record_id", _ArcobjectsMultrelView.Parameters.Record_id);
						// The parameter is added to the query before it is returned, so the caller
						// gets an object the query already holds.
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
			        }
		        }
    		
		        /// <summary>
		        /// Builds a new RFIstatus parameter on each read and registers it with the query,
		        /// with no cache.
		        /// </summary>
		        public WhereParameter RFIstatus
		        {
			        get
			        {
					    // The column name here keeps its mixed case, while the other shown getters
					    // pass all lower-case names; each string goes to the WhereParameter
					    // constructor as written.
					    WhereParameter parameter = new WhereParameter("RFIstatus", _ArcobjectsMultrelView.Parameters.RFIstatus);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
			        }
		        }
    		
		        /// <summary>
		        /// Builds a new Categ_22 parameter on each read, paired with Parameters.Categ_22,
		        /// and adds it to the clause's query.
		        /// </summary>
		        public WhereParameter Categ_22
		        {
			        get
			        {
					    WhereParameter parameter = new WhereParameter("categ_22", _ArcobjectsMultrelView.Parameters.Categ_22);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
			        }
		        }
    		
		        /// <summary>
		        /// Same steps as Categ_22, for the categ_21 column. Each read adds one more
		        /// parameter to the query.
		        /// </summary>
		        public WhereParameter Categ_21
		        {
			        get
			        {
					    WhereParameter parameter = new WhereParameter("categ_21", _ArcobjectsMultrelView.Parameters.Categ_21);
						_clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
			        }
		        }
    		
			}
    	}
    	#endregion
    }
}
