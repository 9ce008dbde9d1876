/*
 * Builds a where-clause object for a generated entity class, handing out one WhereParameter per
 * column and creating each only when it is first asked for. A single TearOffWhereParameter is
 * built on the first read of TearOff and is shared by every column property. The first read of a
 * column property copies that column's parameter from the tear-off into a private field, and every
 * later read returns the field. The constructor only records the entity, so properties can be read
 * in any order once the clause exists, and this class requests no parameter until code touches its
 * column.
 */
#region Using Directives
using System;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
#endregion

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _objects : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public partial class WhereClause
		{
			/// <summary>
			/// Only stores the entity in _entity and builds neither the tear-off nor any column
			/// parameter, so creating a clause does no per-column work however many columns the
			/// entity has.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Shared source of every column parameter below; each column getter reaches the
			/// tear-off through this property rather than the field, so the tear-off is created on
			/// demand whichever column is read first.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					// A null field means no column has been requested yet; after the first read
					// the same tear-off object is kept for the life of this clause and never
					// replaced.
					if(_tearOff == null)
					{
						// The tear-off is built with a reference to this clause, not to the
						// entity.
						_tearOff = new TearOffWhereParameter(this);
					}

					// Every caller gets the same tear-off instance, so parameters taken from it
					// all come from one shared object.
					return _tearOff;
				}
			}

			/// <summary>
			/// Each _W field caches the parameter for one column; null means that column has not
			/// been requested through its property yet, and once set the field is never cleared
			/// here.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Record_id_W;
			private MyGeneration.dOOdads.WhereParameter _Artist_W;
			private MyGeneration.dOOdads.WhereParameter _Status_W;
			private MyGeneration.dOOdads.WhereParameter _Cat_nbr_W;
			private MyGeneration.dOOdads.WhereParameter _Parts_W;
			private MyGeneration.dOOdads.WhereParameter _Cat_nam_W;
			private MyGeneration.dOOdads.WhereParameter _Cat_by_W;
			private MyGeneration.dOOdads.WhereParameter _Cat_dte_W;
			private MyGeneration.dOOdads.WhereParameter _Obj_mem_W;
			private MyGeneration.dOOdads.WhereParameter _Site_W;
			private MyGeneration.dOOdads.WhereParameter _Area_W;
			private MyGeneration.dOOdads.WhereParameter _Context_W;
			private MyGeneration.dOOdads.WhereParameter _Seq_nbr_W;
			private MyGeneration.dOOdads.WhereParameter _Master_W;
			private MyGeneration.dOOdads.WhereParameter _Phase_W;
			private MyGeneration.dOOdads.WhereParameter _Obj_cnt_W;
			private MyGeneration.dOOdads.WhereParameter _Maker_W;
			private MyGeneration.dOOdads.WhereParameter _Count_W;
			private MyGeneration.dOOdads.WhereParameter _Class_W;
			private MyGeneration.dOOdads.WhereParameter _Type_W;
			private MyGeneration.dOOdads.WhereParameter _Name_W;
			private MyGeneration.dOOdads.WhereParameter _Material_W;
			private MyGeneration.dOOdads.WhereParameter _Form_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_1_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_2_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_3_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_4_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_5_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_6_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_7_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_8_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_9_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_10_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_11_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_12_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_13_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_14_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_15_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_16_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_17_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_18_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_19_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_20_W;
			private MyGeneration.dOOdads.WhereParameter _Style_W;
			private MyGeneration.dOOdads.WhereParameter _Color_W;
			private MyGeneration.dOOdads.WhereParameter _Weight_W;
			private MyGeneration.dOOdads.WhereParameter _Size_W;
			private MyGeneration.dOOdads.WhereParameter _Origin_W;
			private MyGeneration.dOOdads.WhereParameter _Each_flg_W;
			private MyGeneration.dOOdads.WhereParameter _Manu_yyyy_W;
			private MyGeneration.dOOdads.WhereParameter _Fnd_dte_W;
			private MyGeneration.dOOdads.WhereParameter _Tpq_W;
			private MyGeneration.dOOdads.WhereParameter _Store_loc_W;
			private MyGeneration.dOOdads.WhereParameter _Location_W;
			private MyGeneration.dOOdads.WhereParameter _Slide_loc_W;
			private MyGeneration.dOOdads.WhereParameter _Pic_loc_W;
			private MyGeneration.dOOdads.WhereParameter _File_name_W;
			private MyGeneration.dOOdads.WhereParameter _Intr_mem_W;
			private MyGeneration.dOOdads.WhereParameter _Conser_sta_W;
			private MyGeneration.dOOdads.WhereParameter _Photo_clr_W;
			private MyGeneration.dOOdads.WhereParameter _Photo_bw_W;
			private MyGeneration.dOOdads.WhereParameter _Study_col_W;
			private MyGeneration.dOOdads.WhereParameter _Depos_dte_W;
			private MyGeneration.dOOdads.WhereParameter _Manuf_dte_W;
			private MyGeneration.dOOdads.WhereParameter _Loan_to_W;
			private MyGeneration.dOOdads.WhereParameter _Loan_fr_W;
			private MyGeneration.dOOdads.WhereParameter _Exhibt_id_W;
			private MyGeneration.dOOdads.WhereParameter _Cur_value_W;
			private MyGeneration.dOOdads.WhereParameter _App_date_W;
			private MyGeneration.dOOdads.WhereParameter _Add_by_W;
			private MyGeneration.dOOdads.WhereParameter _Add_dte_W;
			private MyGeneration.dOOdads.WhereParameter _Change_by_W;
			private MyGeneration.dOOdads.WhereParameter _Change_dte_W;
			private MyGeneration.dOOdads.WhereParameter _Access_nbr_W;
			private MyGeneration.dOOdads.WhereParameter _Aq_source_W;
			private MyGeneration.dOOdads.WhereParameter _St_siteno_W;
			private MyGeneration.dOOdads.WhereParameter _Csi_num_W;
			private MyGeneration.dOOdads.WhereParameter _Unit_W;
			private MyGeneration.dOOdads.WhereParameter _Conser_cyc_W;
			private MyGeneration.dOOdads.WhereParameter _Region_W;
			private MyGeneration.dOOdads.WhereParameter _Park_nbr_W;
			private MyGeneration.dOOdads.WhereParameter _Photo_nbr_W;
			private MyGeneration.dOOdads.WhereParameter _Site_name_W;
			private MyGeneration.dOOdads.WhereParameter _User1_W;
			private MyGeneration.dOOdads.WhereParameter _User2_W;
			private MyGeneration.dOOdads.WhereParameter _User3_W;
			private MyGeneration.dOOdads.WhereParameter _User4_W;
			private MyGeneration.dOOdads.WhereParameter _User5_W;
			private MyGeneration.dOOdads.WhereParameter _User6_W;
			private MyGeneration.dOOdads.WhereParameter _User7_W;
			private MyGeneration.dOOdads.WhereParameter _User8_W;
			private MyGeneration.dOOdads.WhereParameter _User9_W;
			private MyGeneration.dOOdads.WhereParameter _User10_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable1_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable2_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable3_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable4_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable5_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable6_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable7_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable8_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable9_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable10_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable11_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable12_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable13_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable14_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable15_W;
			private MyGeneration.dOOdads.WhereParameter _RecStatus_W;
			private MyGeneration.dOOdads.WhereParameter _Credit_Line_W;
			private MyGeneration.dOOdads.WhereParameter _Artist_Dates_W;
			private MyGeneration.dOOdads.WhereParameter _Artist_Nationality_W;
			private MyGeneration.dOOdads.WhereParameter _Conser_Rank_W;
			private MyGeneration.dOOdads.WhereParameter _Other_Nbrs_W;
			private MyGeneration.dOOdads.WhereParameter _Handling_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_21_W;
			private MyGeneration.dOOdads.WhereParameter _Categ_22_W;
			private MyGeneration.dOOdads.WhereParameter _RFIstatus_W;
			private MyGeneration.dOOdads.WhereParameter _Assoc_id_W;
			private MyGeneration.dOOdads.WhereParameter _Nmcategory_W;
			private MyGeneration.dOOdads.WhereParameter _Nmclass_W;
			private MyGeneration.dOOdads.WhereParameter _Nmsubclass_W;
			private MyGeneration.dOOdads.WhereParameter _Nmprimary_W;
			private MyGeneration.dOOdads.WhereParameter _Nmsecondary_W;
			private MyGeneration.dOOdads.WhereParameter _Nmtertiary_W;
			private MyGeneration.dOOdads.WhereParameter _ExhibitLbl_W;
			/// <summary>
			/// The entity passed to the constructor; it is set once and not reassigned in this
			/// class.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			/// <summary>
			/// Backing field for TearOff; it stays null until the first read of TearOff or of any
			/// column property.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			#region WhereParameter Properties
			
			/// <summary>
			/// On the first read _Record_id_W is null, so the getter reads TearOff (creating the
			/// tear-off if needed), takes its Record_id and stores it. On the second read the field
			/// is already set and the same object comes back without touching TearOff, so any state
			/// set on the first result is still there.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Record_id
			{
				get
				{ 
					// If the tear-off ever gave back null, the field would stay null and the next
					// read would ask the tear-off again instead of caching.
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}

					return _Record_id_W;
				}
			}
			
			/// <summary>
			/// Same lazy pattern as Record_id; reading Artist first is fine because whichever
			/// column is read first creates the shared tear-off.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Artist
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
			
			public MyGeneration.dOOdads.WhereParameter Status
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
			/// The cache here is separate from the one for Cat_nam and Cat_by, so a parameter taken
			/// for one catalogue column never stands in for another.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cat_nbr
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
			
			public MyGeneration.dOOdads.WhereParameter Parts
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
			
			public MyGeneration.dOOdads.WhereParameter Cat_nam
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
			
			public MyGeneration.dOOdads.WhereParameter Cat_by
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
			/// The getter returns the parameter object itself and does not check the column's data
			/// type, so the caller decides what kind of value to use with this date-named column.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cat_dte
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
			
			public MyGeneration.dOOdads.WhereParameter Obj_mem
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
			
			public MyGeneration.dOOdads.WhereParameter Site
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
			
			public MyGeneration.dOOdads.WhereParameter Area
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
			
			public MyGeneration.dOOdads.WhereParameter Context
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
			
			public MyGeneration.dOOdads.WhereParameter Seq_nbr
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
			
			public MyGeneration.dOOdads.WhereParameter Master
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
			
			public MyGeneration.dOOdads.WhereParameter Phase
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
			
			public MyGeneration.dOOdads.WhereParameter Obj_cnt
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
			
			public MyGeneration.dOOdads.WhereParameter Maker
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
			/// This Count is a column parameter of type WhereParameter, not a number of items in
			/// the clause.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Count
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
			
			/// <summary>
			/// A property may be named Class because C# identifiers are case-sensitive and only the
			/// lowercase class is reserved.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Class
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
			
			public MyGeneration.dOOdads.WhereParameter Type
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
			
			public MyGeneration.dOOdads.WhereParameter Name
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
			
			public MyGeneration.dOOdads.WhereParameter Material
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
			
			public MyGeneration.dOOdads.WhereParameter Form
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
			/// Categ_1 begins a run of numbered category columns (Categ_1 to Categ_20 here), each
			/// with its own field, so filtering on Categ_1 and Categ_2 uses two distinct parameter
			/// objects.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Categ_1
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_2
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_3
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_4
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_5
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_6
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_7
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_8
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_9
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_10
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_11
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_12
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_13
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_14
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_15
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_16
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_17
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_18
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_19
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
			
			/// <summary>
			/// Last of the numbered category getters in this run; Categ_21 and Categ_22 have fields
			/// above but their values are never stored by any getter shown here.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Categ_20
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
			
			public MyGeneration.dOOdads.WhereParameter Style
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
			
			public MyGeneration.dOOdads.WhereParameter Color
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
			
			public MyGeneration.dOOdads.WhereParameter Weight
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
			
			public MyGeneration.dOOdads.WhereParameter Size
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
			
			public MyGeneration.dOOdads.WhereParameter Origin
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
			
			public MyGeneration.dOOdads.WhereParameter Each_flg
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
			
			/// <summary>
			/// Reads the tear-off member with the identical name Manu_yyyy; renaming this property
			/// alone still compiles, but renaming its field or the tear-off member needs the
			/// matching change here.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Manu_yyyy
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
			
			public MyGeneration.dOOdads.WhereParameter Fnd_dte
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
			
			public MyGeneration.dOOdads.WhereParameter Tpq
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
			
			public MyGeneration.dOOdads.WhereParameter Store_loc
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
			/// Location is a column parameter separate from Store_loc, Slide_loc and Pic_loc, each
			/// cached in its own field.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Location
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
			
			public MyGeneration.dOOdads.WhereParameter Slide_loc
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
			
			public MyGeneration.dOOdads.WhereParameter Pic_loc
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
			
			public MyGeneration.dOOdads.WhereParameter File_name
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
			
			public MyGeneration.dOOdads.WhereParameter Intr_mem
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
			
			public MyGeneration.dOOdads.WhereParameter Conser_sta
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
			
			public MyGeneration.dOOdads.WhereParameter Photo_clr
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
			
			public MyGeneration.dOOdads.WhereParameter Photo_bw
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
			
			public MyGeneration.dOOdads.WhereParameter Study_col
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
			
			public MyGeneration.dOOdads.WhereParameter Depos_dte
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
			
			public MyGeneration.dOOdads.WhereParameter Manuf_dte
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
			
			public MyGeneration.dOOdads.WhereParameter Loan_to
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
			
			public MyGeneration.dOOdads.WhereParameter Loan_fr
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
			/// Property, backing field and the tear-off member all use the spelling Exhibt_id, so a
			/// rename has to change the tear-off member as well or this getter stops compiling.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Exhibt_id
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
			/// As with every column here, the first read fixes which object is returned; later
			/// changes inside the tear-off's own Cur_value member do not reach this clause once the
			/// field is set.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cur_value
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
			
			public MyGeneration.dOOdads.WhereParameter App_date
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
			
			public MyGeneration.dOOdads.WhereParameter Add_by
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
			
			public MyGeneration.dOOdads.WhereParameter Add_dte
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
			
			public MyGeneration.dOOdads.WhereParameter Change_by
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
			/// Change_by and Change_dte are cached in separate fields, so using both in one clause
			/// produces two independent parameter objects.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Change_dte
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
			
			public MyGeneration.dOOdads.WhereParameter Access_nbr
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
			
			public MyGeneration.dOOdads.WhereParameter Aq_source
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
			
			public MyGeneration.dOOdads.WhereParameter St_siteno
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
			
			public MyGeneration.dOOdads.WhereParameter Csi_num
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
			
			public MyGeneration.dOOdads.WhereParameter Unit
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
			
			public MyGeneration.dOOdads.WhereParameter Conser_cyc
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
			
			public MyGeneration.dOOdads.WhereParameter Region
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
			
			public MyGeneration.dOOdads.WhereParameter Park_nbr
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
			
			public MyGeneration.dOOdads.WhereParameter Photo_nbr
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
			
			public MyGeneration.dOOdads.WhereParameter Site_name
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
			
			/// <summary>
			/// User1 begins the ten generic user columns, each following the same
			/// read-once-then-cache rule as the named columns.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User1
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
			
			public MyGeneration.dOOdads.WhereParameter User2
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
			
			public MyGeneration.dOOdads.WhereParameter User3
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
			
			public MyGeneration.dOOdads.WhereParameter User4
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
			
			public MyGeneration.dOOdads.WhereParameter User5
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
			
			public MyGeneration.dOOdads.WhereParameter User6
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
			
			public MyGeneration.dOOdads.WhereParameter User7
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
			
			public MyGeneration.dOOdads.WhereParameter User8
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
			
			public MyGeneration.dOOdads.WhereParameter User9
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
			/// Last of the user columns; after this getter the region continues with the sortable
			/// columns.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User10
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
			/// Sortable1 begins the sortable columns; like the others it asks the shared tear-off
			/// only on its first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Sortable1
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable2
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
			/// Last getter in the region; it follows the same pattern, so the tear-off is consulted
			/// at most once for Sortable3 once a non-null parameter has been returned.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Sortable3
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
			#endregion
		}
	}
}
