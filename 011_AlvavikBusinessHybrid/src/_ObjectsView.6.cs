/*
 * Holds, for the _ObjectsView entity, a set of string constants that give each column's
 * "s_"-prefixed property name, and a nested WhereClause that hands out one WhereParameter per
 * column for building query filters. Every column property of WhereClause reads through a single
 * TearOffWhereParameter, which is made on first use. It then caches the result in the column's own
 * private field, so repeated reads return the same object and any conditions set on it add up. The
 * WhereClause's shared state is the owning entity, passed to its constructor, and the tear-off. No
 * call order is needed, because each getter creates what it needs.
 */
using System;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    public partial class _ObjectsView : SqlClientEntity, IBusinessEntityMappingLookups
    {
        /// <summary>
        /// Each constant is the column name with an "s_" prefix, so callers get a spelling the
        /// compiler checks instead of a loose literal. For example, StringPropertyNames.Cat_nbr
        /// yields "s_Cat_nbr". Because these are const fields, C# copies their values into each
        /// calling assembly, so a changed value here only reaches callers once they are rebuilt.
        /// </summary>
        public class StringPropertyNames
        {
			/// <summary>
			/// The prefix is applied uniformly: the text after "s_" matches the constant's own name
			/// exactly, case included, so Record_id maps to "s_Record_id" and not to a lower-cased
			/// form.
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
			/// <summary>
			/// The numbered groups (Categ_, User, Sortable, Spec_) are written out one name at a
			/// time. A caller that builds a name from an index, such as "s_Categ_" + 10, gets the
			/// same text as Categ_10 only because each entry keeps that pattern.
			/// </summary>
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
			/// <summary>
			/// Sortable15 is declared here and Sortable14 further down. Callers reach each value
			/// through its constant name, so the order of declarations has no effect on any value.
			/// </summary>
			public const string Sortable15 = "s_Sortable15";
			public const string Spec_1 = "s_Spec_1";
			public const string Spec_2 = "s_Spec_2";
			public const string Spec_3 = "s_Spec_3";
			public const string Spec_4 = "s_Spec_4";
			public const string Spec_5 = "s_Spec_5";
			public const string Spec_6 = "s_Spec_6";
			public const string Spec_7 = "s_Spec_7";
			public const string Spec_8 = "s_Spec_8";
			public const string Spec_9 = "s_Spec_9";
			public const string Spec_10 = "s_Spec_10";
			public const string Spec_11 = "s_Spec_11";
			public const string Spec_12 = "s_Spec_12";
			public const string Spec_13 = "s_Spec_13";
			public const string Spec_14 = "s_Spec_14";
			public const string Spec_15 = "s_Spec_15";
			public const string Spec_16 = "s_Spec_16";
			public const string Spec_17 = "s_Spec_17";
			public const string Spec_18 = "s_Spec_18";
			public const string Spec_19 = "s_Spec_19";
			public const string Spec_20 = "s_Spec_20";
			public const string Spec_21 = "s_Spec_21";
			public const string Spec_22 = "s_Spec_22";
			public const string Spec_23 = "s_Spec_23";
			public const string Spec_24 = "s_Spec_24";
			public const string Spec_25 = "s_Spec_25";
			public const string Spec_26 = "s_Spec_26";
			public const string Spec_27 = "s_Spec_27";
			public const string Spec_28 = "s_Spec_28";
			public const string Spec_29 = "s_Spec_29";
			/// <summary>
			/// From here to ExhibitLbl the entries follow the same prefix rule. Mixed-case names
			/// such as RecStatus, RFIstatus and Credit_Line keep their casing in the string, so a
			/// default == comparison against them is case-sensitive.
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
			public const string Sortable14 = "s_Sortable14";
			public const string Assoc_id = "s_Assoc_id";
			public const string Nmcategory = "s_Nmcategory";
			public const string Nmclass = "s_Nmclass";
			public const string Nmsubclass = "s_Nmsubclass";
			public const string Nmprimary = "s_Nmprimary";
			public const string Nmsecondary = "s_Nmsecondary";
			public const string Nmtertiary = "s_Nmtertiary";
			public const string ExhibitLbl = "s_ExhibitLbl";
        }
        public partial class WhereClause
        {
            /// <summary>
            /// Takes the entity this clause belongs to. No WhereParameter or tear-off is built
            /// here, so constructing a WhereClause is cheap and the first property read does the
            /// allocation.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                // The entity is stored as given, with no null check, before any getter can run.
                _entity = entity;
            }
			/// <summary>
			/// Creates one TearOffWhereParameter on first read, passing this WhereClause to it, and
			/// returns that same instance on every later read. The column properties below get
			/// their parameters through this getter, so they share one tear-off per WhereClause.
			/// The null check is what stops a second read from replacing it.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					// _tearOff is assigned only in this getter, so a null value means neither a
					// column property nor a direct TearOff read has yet happened on this
					// WhereClause.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			/// <summary>
			/// Returns the filter parameter for this column. On the first read it fetches it from
			/// TearOff and keeps it in _Record_id_W; later reads skip TearOff and return the cached
			/// object. So code that sets the value on one read and the operator on another is
			/// changing the same parameter. The column properties that follow repeat this shape,
			/// each with its own field.
			/// </summary>
			public WhereParameter Record_id
			{
				get
				{
					// The check is per column: reading Record_id fills only _Record_id_W, and the
					// other column fields stay null until their own properties are read.
					if(_Record_id_W == null)
					{
						// Reading TearOff here also creates the shared tear-off if this is the
						// first column touched, so callers need not read TearOff first.
						_Record_id_W = TearOff.Record_id;
					}
					// The return sits outside the if, so the first read (field just filled) and
					// every later read both pass through this line and yield the same reference.
					return _Record_id_W;
				}
			}

			/// <summary>
			/// Whatever TearOff.Artist returns on the first read is the object this property keeps.
			/// After that the getter no longer consults TearOff.Artist, so anything it would return
			/// later is not seen here.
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
			/// Count is a column parameter like the others, returning _Count_W after its first
			/// fill. It belongs to WhereClause and does not report how many conditions are set.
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
			/// Type here is the parameter for the Type column, not System.Type. It follows the same
			/// fill-once pattern through _Type_W.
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
			/// Name returns the parameter for the Name column, cached in _Name_W like the rest. It
			/// gives no text name for the WhereClause itself.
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
			/// Categ_1 to Categ_20 each keep their own field. Filtering on Categ_3 and Categ_12
			/// together therefore uses two separate parameter objects, though both come from the
			/// one shared TearOff.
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

			/// <summary>
			/// Only the property name and the caching are handled here. The data type, operator and
			/// value for this column are whatever the returned WhereParameter carries.
			/// </summary>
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

			/// <summary>
			/// Location fills _Location_W once from TearOff and returns that object on each later
			/// read.
			/// </summary>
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
				
			/// <summary>
			/// One cache slot per column. Each starts null, as reference-type fields do, and a slot
			/// that is never filled holds no parameter, so an unused column costs only a null
			/// reference. For the columns whose getters appear above, the getter sets its slot on
			/// first read and returns it from then on.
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
			/// <summary>
			/// The Sortable slots follow the declaration order of StringPropertyNames, with
			/// _Sortable15_W before _Sortable14_W. Field order has no effect on behaviour.
			/// </summary>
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
			private WhereParameter _Sortable15_W;
			/// <summary>
			/// Spec_1 through Spec_29 get one slot each, matching the twenty-nine Spec_ constants
			/// in StringPropertyNames one for one.
			/// </summary>
			private WhereParameter _Spec_1_W;
			private WhereParameter _Spec_2_W;
			private WhereParameter _Spec_3_W;
			private WhereParameter _Spec_4_W;
			private WhereParameter _Spec_5_W;
			private WhereParameter _Spec_6_W;
			private WhereParameter _Spec_7_W;
			private WhereParameter _Spec_8_W;
			private WhereParameter _Spec_9_W;
			private WhereParameter _Spec_10_W;
			private WhereParameter _Spec_11_W;
			private WhereParameter _Spec_12_W;
			private WhereParameter _Spec_13_W;
			private WhereParameter _Spec_14_W;
			private WhereParameter _Spec_15_W;
			private WhereParameter _Spec_16_W;
			private WhereParameter _Spec_17_W;
			private WhereParameter _Spec_18_W;
			private WhereParameter _Spec_19_W;
			private WhereParameter _Spec_20_W;
			private WhereParameter _Spec_21_W;
			private WhereParameter _Spec_22_W;
			private WhereParameter _Spec_23_W;
			private WhereParameter _Spec_24_W;
			private WhereParameter _Spec_25_W;
			private WhereParameter _Spec_26_W;
			private WhereParameter _Spec_27_W;
			private WhereParameter _Spec_28_W;
			private WhereParameter _Spec_29_W;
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
			private WhereParameter _Sortable14_W;
			private WhereParameter _Assoc_id_W;
			private WhereParameter _Nmcategory_W;
			private WhereParameter _Nmclass_W;
			private WhereParameter _Nmsubclass_W;
			private WhereParameter _Nmprimary_W;
			private WhereParameter _Nmsecondary_W;
			private WhereParameter _Nmtertiary_W;
			private WhereParameter _ExhibitLbl_W;


			/// <summary>
			/// Set by the constructor to the entity this clause belongs to. The tear-off is given
			/// the WhereClause itself, not this field.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Shared by every column property through the TearOff getter. It stays null until the
			/// first such read, and from then on the getter returns that same object.
			/// </summary>
			private TearOffWhereParameter _tearOff;
        }
    }
}
