/*
 * Builds filter conditions for queries on _ObjectsMultrelView through two parts of its nested
 * WhereClause. WhereClauseReset clears every per-column _W slot on the clause and then flushes the
 * where parameters already registered on the owning entity's Query. TearOffWhereParameter wraps
 * one WhereClause and exposes a property per column. Each read of a property builds a new
 * WhereParameter from a lowercase column name and the matching entry in
 * _ObjectsMultrelView.Parameters, adds it to that same Query and returns it for the caller to
 * configure. The entity's Query is the shared state, so a reset also discards conditions added
 * through the tear-off.
 */
using System;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using System.Data.SqlClient;

namespace Alvavik.BusinessHybrid
{
	public partial class _ObjectsMultrelView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public partial class WhereClause
		{
			/// <summary>
			/// Returns the clause to an empty state in two steps that must both run. The
			/// assignments drop whatever each column slot held, and the final flush removes
			/// parameters already given to the query. With only the first step, earlier conditions
			/// would stay in the query. With only the second, the _W fields would keep their old
			/// values.
			/// </summary>
			public void WhereClauseReset()
			{
				// Each slot is set to null and nothing else is touched. Whatever a slot referenced
				// is released from the clause rather than being modified.
				this._Record_id_W = null;
				// The slots are cleared one after another, but no assignment depends on another,
				// so their order has no effect on the result.
				this._Artist_W = null;
				this._Status_W = null;
				this._Cat_nbr_W = null;
				this._Parts_W = null;
				this._Cat_nam_W = null;
				this._Cat_by_W = null;
				this._Cat_dte_W = null;
				this._Obj_mem_W = null;
				this._Site_W = null;
				this._Area_W = null;
				this._Context_W = null;
				this._Seq_nbr_W = null;
				this._Master_W = null;
				this._Phase_W = null;
				this._Obj_cnt_W = null;
				this._Maker_W = null;
				this._Count_W = null;
				this._Class_W = null;
				this._Type_W = null;
				this._Name_W = null;
				this._Material_W = null;
				this._Form_W = null;
				this._Categ_1_W = null;
				this._Categ_2_W = null;
				this._Categ_3_W = null;
				this._Categ_4_W = null;
				this._Categ_5_W = null;
				this._Categ_6_W = null;
				this._Categ_7_W = null;
				this._Categ_8_W = null;
				this._Categ_9_W = null;
				this._Categ_10_W = null;
				this._Categ_11_W = null;
				this._Categ_12_W = null;
				this._Categ_13_W = null;
				this._Categ_14_W = null;
				this._Categ_15_W = null;
				this._Categ_16_W = null;
				this._Categ_17_W = null;
				this._Categ_18_W = null;
				this._Categ_19_W = null;
				this._Categ_20_W = null;
				this._Style_W = null;
				this._Color_W = null;
				this._Weight_W = null;
				this._Size_W = null;
				this._Origin_W = null;
				// The numbered category, user and sortable slots are cleared the same way as the
				// named columns. The numbering gets no special handling here.
				this._Each_flg_W = null;
				this._Manu_yyyy_W = null;
				this._Fnd_dte_W = null;
				this._Tpq_W = null;
				this._Store_loc_W = null;
				this._Location_W = null;
				this._Slide_loc_W = null;
				this._Pic_loc_W = null;
				this._File_name_W = null;
				this._Intr_mem_W = null;
				this._Conser_sta_W = null;
				this._Photo_clr_W = null;
				this._Photo_bw_W = null;
				this._Study_col_W = null;
				this._Depos_dte_W = null;
				this._Manuf_dte_W = null;
				this._Loan_to_W = null;
				this._Loan_fr_W = null;
				this._Exhibt_id_W = null;
				this._Cur_value_W = null;
				this._App_date_W = null;
				this._Add_by_W = null;
				this._Add_dte_W = null;
				this._Change_by_W = null;
				this._Change_dte_W = null;
				this._Access_nbr_W = null;
				this._Aq_source_W = null;
				this._St_siteno_W = null;
				this._Csi_num_W = null;
				this._Unit_W = null;
				this._Conser_cyc_W = null;
				this._Region_W = null;
				this._Park_nbr_W = null;
				this._Photo_nbr_W = null;
				this._Site_name_W = null;
				this._User1_W = null;
				this._User2_W = null;
				this._User3_W = null;
				this._User4_W = null;
				this._User5_W = null;
				this._User6_W = null;
				this._User7_W = null;
				this._User8_W = null;
				this._User9_W = null;
				this._User10_W = null;
				this._Sortable1_W = null;
				this._Sortable2_W = null;
				this._Sortable3_W = null;
				this._Sortable4_W = null;
				this._Sortable5_W = null;
				this._Sortable6_W = null;
				this._Sortable7_W = null;
				this._Sortable8_W = null;
				this._Sortable9_W = null;
				this._Sortable10_W = null;
				this._Sortable11_W = null;
				this._Sortable12_W = null;
				this._Sortable13_W = null;
				this._Sortable14_W = null;
				this._Sortable15_W = null;
				// _Id_W is a separate slot from _Record_id_W at the top of the list. Both are
				// reset, so a filter on either identifier is dropped.
				this._Id_W = null;
				this._Type_nbr_W = null;
				this._Cat_fld1_W = null;
				this._Cat_fld2_W = null;
				this._Cat_fld3_W = null;
				this._Num_fld1_W = null;
				this._Num_fld2_W = null;
				this._Dte_fld1_W = null;
				this._Dte_fld2_W = null;
				this._Pat_fld1_W = null;
				this._Mult_desc_W = null;
				// Bookkeeping columns such as updatetime and the record status are cleared like
				// data columns, so no status filter survives a reset.
				this._Updatetime_W = null;
				this._RecStatus_W = null;
				this._Credit_Line_W = null;
				this._Artist_Dates_W = null;
				this._Artist_Nationality_W = null;
				this._Conser_Rank_W = null;
				this._Other_Nbrs_W = null;
				this._Handling_W = null;
				this._Categ_21_W = null;
				this._Categ_22_W = null;
				this._RFIstatus_W = null;
				this._Assoc_id_W = null;
				this._Nmclass_W = null;
				this._Nmcategory_W = null;
				this._Nmsubclass_W = null;
				this._Nmprimary_W = null;
				this._Nmsecondary_W = null;
				this._Nmtertiary_W = null;
				this._ExhibitLbl_W = null;
				// Runs after the slots are cleared. It goes through the entity this clause belongs
				// to, which is the same Query the tear-off properties add to. In dOOdads this
				// empties the where parameters the query has gathered, so the next query built
				// from it carries none of the earlier filters.
				this._entity.Query.FlushWhereParameters();
			}

			public partial class TearOffWhereParameter
			{
				/// <summary>
				/// The clause whose entity owns the Query. The tear-off keeps no parameters of its
				/// own and reaches the Query through this field on every property read.
				/// </summary>
				private _ObjectsMultrelView.WhereClause _clause;

				/// <summary>
				/// Binds the tear-off to one clause. A null clause is stored as given and fails
				/// only at the first property read, when _clause._entity is dereferenced and throws
				/// a NullReferenceException.
				/// </summary>
				public TearOffWhereParameter(_ObjectsMultrelView.WhereClause clause)
				{
					this._clause = clause;
				}

				/// <summary>
				/// Every property below follows the same three steps and caches nothing, so each
				/// read creates and registers a new parameter. For example, reading Record_id twice
				/// adds two separate record_id parameters to the Query and returns two distinct
				/// objects.
				/// </summary>
				public WhereParameter Record_id
				{
					get
					{
						// The first argument is the column name as the view knows it, written as
						// the lowercase form of the property name. The second is the prebuilt
						// parameter for that column, taken from the static Parameters holder of
						// the outer class.
						WhereParameter _param = new WhereParameter("record_id", _ObjectsMultrelView.Parameters.Record_id);
						// The parameter is registered before the caller has set anything on it.
						// The Query therefore holds the same object and sees any value or operator
						// the caller assigns afterwards.
						this._clause._entity.Query.AddWhereParameter(_param);
						// Handed back so the caller can configure the condition. Ignoring the
						// result does not undo the registration on the previous line.
						return _param;
					}
				}

				/// <summary>
				/// Merely reading this property changes the Query, as with every property here. An
				/// evaluation in a debugger watch or a logging statement adds an artist condition.
				/// </summary>
				public WhereParameter Artist
				{
					get
					{
						WhereParameter _param = new WhereParameter("artist", _ObjectsMultrelView.Parameters.Artist);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Status
				{
					get
					{
						WhereParameter _param = new WhereParameter("status", _ObjectsMultrelView.Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// The literal must match the view's column. If the column is renamed, both this
				/// string and the Parameters entry have to change, because neither is derived from
				/// the other here.
				/// </summary>
				public WhereParameter Cat_nbr
				{
					get
					{
						WhereParameter _param = new WhereParameter("cat_nbr", _ObjectsMultrelView.Parameters.Cat_nbr);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Parts
				{
					get
					{
						WhereParameter _param = new WhereParameter("parts", _ObjectsMultrelView.Parameters.Parts);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Cat_nam
				{
					get
					{
						WhereParameter _param = new WhereParameter("cat_nam", _ObjectsMultrelView.Parameters.Cat_nam);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Cat_by
				{
					get
					{
						WhereParameter _param = new WhereParameter("cat_by", _ObjectsMultrelView.Parameters.Cat_by);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// Date columns such as cat_dte take the same path. Any typing of the comparison
				/// comes from the entry in Parameters, not from this getter.
				/// </summary>
				public WhereParameter Cat_dte
				{
					get
					{
						WhereParameter _param = new WhereParameter("cat_dte", _ObjectsMultrelView.Parameters.Cat_dte);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Obj_mem
				{
					get
					{
						WhereParameter _param = new WhereParameter("obj_mem", _ObjectsMultrelView.Parameters.Obj_mem);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Site
				{
					get
					{
						WhereParameter _param = new WhereParameter("site", _ObjectsMultrelView.Parameters.Site);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Area
				{
					get
					{
						WhereParameter _param = new WhereParameter("area", _ObjectsMultrelView.Parameters.Area);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Context
				{
					get
					{
						WhereParameter _param = new WhereParameter("context", _ObjectsMultrelView.Parameters.Context);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// Sequence numbers are filtered with the same generic WhereParameter. The getter
				/// does no numeric check and leaves the value entirely to the caller.
				/// </summary>
				public WhereParameter Seq_nbr
				{
					get
					{
						WhereParameter _param = new WhereParameter("seq_nbr", _ObjectsMultrelView.Parameters.Seq_nbr);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Master
				{
					get
					{
						WhereParameter _param = new WhereParameter("master", _ObjectsMultrelView.Parameters.Master);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Phase
				{
					get
					{
						WhereParameter _param = new WhereParameter("phase", _ObjectsMultrelView.Parameters.Phase);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Obj_cnt
				{
					get
					{
						WhereParameter _param = new WhereParameter("obj_cnt", _ObjectsMultrelView.Parameters.Obj_cnt);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Maker
				{
					get
					{
						WhereParameter _param = new WhereParameter("maker", _ObjectsMultrelView.Parameters.Maker);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// Two conditions on one column, such as a lower and an upper bound on count, need
				/// two reads of this property, and each read yields its own parameter.
				/// </summary>
				public WhereParameter Count
				{
					get
					{
						WhereParameter _param = new WhereParameter("count", _ObjectsMultrelView.Parameters.Count);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// Class is a valid member name because C# is case-sensitive and the keyword is
				/// lowercase. The string "class" is only data passed to WhereParameter.
				/// </summary>
				public WhereParameter Class
				{
					get
					{
						WhereParameter _param = new WhereParameter("class", _ObjectsMultrelView.Parameters.Class);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Type
				{
					get
					{
						WhereParameter _param = new WhereParameter("type", _ObjectsMultrelView.Parameters.Type);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Name
				{
					get
					{
						WhereParameter _param = new WhereParameter("name", _ObjectsMultrelView.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Material
				{
					get
					{
						WhereParameter _param = new WhereParameter("material", _ObjectsMultrelView.Parameters.Material);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Form
				{
					get
					{
						WhereParameter _param = new WhereParameter("form", _ObjectsMultrelView.Parameters.Form);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// Categ_1 through Categ_20 are twenty separate properties, one per numbered
				/// column. A category cannot be chosen by number through an index here.
				/// </summary>
				public WhereParameter Categ_1
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_1", _ObjectsMultrelView.Parameters.Categ_1);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_2
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_2", _ObjectsMultrelView.Parameters.Categ_2);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_3
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_3", _ObjectsMultrelView.Parameters.Categ_3);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_4
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_4", _ObjectsMultrelView.Parameters.Categ_4);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_5
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_5", _ObjectsMultrelView.Parameters.Categ_5);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_6
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_6", _ObjectsMultrelView.Parameters.Categ_6);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_7
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_7", _ObjectsMultrelView.Parameters.Categ_7);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_8
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_8", _ObjectsMultrelView.Parameters.Categ_8);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_9
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_9", _ObjectsMultrelView.Parameters.Categ_9);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_10
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_10", _ObjectsMultrelView.Parameters.Categ_10);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_11
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_11", _ObjectsMultrelView.Parameters.Categ_11);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_12
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_12", _ObjectsMultrelView.Parameters.Categ_12);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_13
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_13", _ObjectsMultrelView.Parameters.Categ_13);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_14
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_14", _ObjectsMultrelView.Parameters.Categ_14);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_15
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_15", _ObjectsMultrelView.Parameters.Categ_15);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_16
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_16", _ObjectsMultrelView.Parameters.Categ_16);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_17
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_17", _ObjectsMultrelView.Parameters.Categ_17);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_18
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_18", _ObjectsMultrelView.Parameters.Categ_18);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_19
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_19", _ObjectsMultrelView.Parameters.Categ_19);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Categ_20
				{
					get
					{
						WhereParameter _param = new WhereParameter("categ_20", _ObjectsMultrelView.Parameters.Categ_20);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Style
				{
					get
					{
						WhereParameter _param = new WhereParameter("style", _ObjectsMultrelView.Parameters.Style);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Color
				{
					get
					{
						WhereParameter _param = new WhereParameter("color", _ObjectsMultrelView.Parameters.Color);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Weight
				{
					get
					{
						WhereParameter _param = new WhereParameter("weight", _ObjectsMultrelView.Parameters.Weight);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Size
				{
					get
					{
						WhereParameter _param = new WhereParameter("size", _ObjectsMultrelView.Parameters.Size);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Origin
				{
					get
					{
						WhereParameter _param = new WhereParameter("origin", _ObjectsMultrelView.Parameters.Origin);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// A flag column goes through the same path, and this getter places no restriction
				/// on the value later assigned to the returned parameter.
				/// </summary>
				public WhereParameter Each_flg
				{
					get
					{
						WhereParameter _param = new WhereParameter("each_flg", _ObjectsMultrelView.Parameters.Each_flg);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// The column name keeps its underscore and digits, manu_yyyy, exactly as the
				/// property spells them. A mismatch between the two would only show up when the
				/// query runs.
				/// </summary>
				public WhereParameter Manu_yyyy
				{
					get
					{
						WhereParameter _param = new WhereParameter("manu_yyyy", _ObjectsMultrelView.Parameters.Manu_yyyy);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Fnd_dte
				{
					get
					{
						WhereParameter _param = new WhereParameter("fnd_dte", _ObjectsMultrelView.Parameters.Fnd_dte);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Tpq
				{
					get
					{
						WhereParameter _param = new WhereParameter("tpq", _ObjectsMultrelView.Parameters.Tpq);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Store_loc
				{
					get
					{
						WhereParameter _param = new WhereParameter("store_loc", _ObjectsMultrelView.Parameters.Store_loc);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// Each location-style column, here and in store_loc, slide_loc and pic_loc, gets
				/// its own parameter. Filtering on several of them means reading each property
				/// once.
				/// </summary>
				public WhereParameter Location
				{
					get
					{
						WhereParameter _param = new WhereParameter("location", _ObjectsMultrelView.Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Slide_loc
				{
					get
					{
						WhereParameter _param = new WhereParameter("slide_loc", _ObjectsMultrelView.Parameters.Slide_loc);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Pic_loc
				{
					get
					{
						WhereParameter _param = new WhereParameter("pic_loc", _ObjectsMultrelView.Parameters.Pic_loc);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// File names are matched on the file_name column through the prebuilt Parameters
				/// entry. The getter does no path handling.
				/// </summary>
				public WhereParameter File_name
				{
					get
					{
						WhereParameter _param = new WhereParameter("file_name", _ObjectsMultrelView.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Intr_mem
				{
					get
					{
						WhereParameter _param = new WhereParameter("intr_mem", _ObjectsMultrelView.Parameters.Intr_mem);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Conser_sta
				{
					get
					{
						WhereParameter _param = new WhereParameter("conser_sta", _ObjectsMultrelView.Parameters.Conser_sta);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Photo_clr
				{
					get
					{
						WhereParameter _param = new WhereParameter("photo_clr", _ObjectsMultrelView.Parameters.Photo_clr);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Photo_bw
				{
					get
					{
						WhereParameter _param = new WhereParameter("photo_bw", _ObjectsMultrelView.Parameters.Photo_bw);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Study_col
				{
					get
					{
						WhereParameter _param = new WhereParameter("study_col", _ObjectsMultrelView.Parameters.Study_col);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// Another date column on the shared path. Nothing here checks the date that is
				/// later set on the returned parameter.
				/// </summary>
				public WhereParameter Depos_dte
				{
					get
					{
						WhereParameter _param = new WhereParameter("depos_dte", _ObjectsMultrelView.Parameters.Depos_dte);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Manuf_dte
				{
					get
					{
						WhereParameter _param = new WhereParameter("manuf_dte", _ObjectsMultrelView.Parameters.Manuf_dte);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Loan_to
				{
					get
					{
						WhereParameter _param = new WhereParameter("loan_to", _ObjectsMultrelView.Parameters.Loan_to);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Loan_fr
				{
					get
					{
						WhereParameter _param = new WhereParameter("loan_fr", _ObjectsMultrelView.Parameters.Loan_fr);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// The literal keeps the same shortened spelling as the property, exhibt_id, so the
				/// two have to be changed together.
				/// </summary>
				public WhereParameter Exhibt_id
				{
					get
					{
						WhereParameter _param = new WhereParameter("exhibt_id", _ObjectsMultrelView.Parameters.Exhibt_id);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Cur_value
				{
					get
					{
						WhereParameter _param = new WhereParameter("cur_value", _ObjectsMultrelView.Parameters.Cur_value);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter App_date
				{
					get
					{
						WhereParameter _param = new WhereParameter("app_date", _ObjectsMultrelView.Parameters.App_date);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// Audit columns such as add_by are ordinary filters here and get no special
				/// treatment.
				/// </summary>
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter _param = new WhereParameter("add_by", _ObjectsMultrelView.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter _param = new WhereParameter("add_dte", _ObjectsMultrelView.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				public WhereParameter Change_by
				{
					get
					{
						WhereParameter _param = new WhereParameter("change_by", _ObjectsMultrelView.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}

				/// <summary>
				/// The getters are independent of one another. Conditions reach the Query in the
				/// order the caller reads the properties, not in the order they are declared.
				/// </summary>
				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter _param = new WhereParameter("change_dte", _ObjectsMultrelView.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(_param);
						return _param;
					}
				}
			}
		}
	}
}
