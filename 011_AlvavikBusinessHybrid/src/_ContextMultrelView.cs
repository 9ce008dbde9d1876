/*
 * Exposes rows of the ContextMultrelView source as a dOOdads SqlClient entity. Typed properties
 * read and write each column by its database name, and their s_ twins carry the same values as
 * strings, with the empty string standing for a database null. Three nested name tables
 * (ColumnNames, PropertyNames, StringPropertyNames) keep the column, property and string-property
 * spellings side by side, and two lazily filled hashtables translate between the first two in any
 * letter case. Filtering goes through Where: each column getter there asks TearOffWhereParameter
 * for a WhereParameter, which pairs the column name with a fresh SqlParameter from Parameters and
 * registers it on the entity's Query, so conditions must be set up before LoadAll runs that Query.
 * WhereClauseReset unregisters them, FlushData drops the cached clause, and the three command
 * overrides return null, so the class builds no insert, update or delete statement.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The IBusinessEntityMappingLookups side is met by the two String Mapping Functions near the
	/// end, which delegate to the static tables in ColumnNames and PropertyNames.
	/// </summary>
	public class _ContextMultrelView : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// QuerySource and MappingName get the same view name, so renaming the source means
		/// changing both assignments.
		/// </summary>
		public _ContextMultrelView()
		{
			this.QuerySource = "ContextMultrelView";
			this.MappingName = "ContextMultrelView";
		}

		/// <summary>
		/// Runs the base Query object, the same one every WhereParameter in this class is added to,
		/// so conditions registered through Where before this call travel with it; the bool is
		/// passed back unchanged from Query.Load.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}

		/// <summary>
		/// Drops the cached WhereClause before the base flush, so the next read of Where builds a
		/// new clause whose per-column cache slots are all empty, instead of handing back
		/// WhereParameter objects created before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}

		#region Parameters

		/// <summary>
		/// Supplies the SqlParameter for each where condition. Every getter builds a new object on
		/// each read, so two conditions on one column never share a parameter instance. Type and
		/// size are fixed here: for NVarChar a size of 0 lets the length follow the value, while a
		/// positive size caps how many characters SqlClient sends for an input value.
		/// </summary>
		protected class Parameters
		{
			
			/// <summary>
			/// Int has a fixed width, so size 0; TearOffWhereParameter.Id pairs it with column
			/// "id", whose property is Int32.
			/// </summary>
			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// DateTime needs no length, hence size 0; used for conditions on "updatetime".
			/// </summary>
			public static SqlParameter Updatetime
			{
				get
				{
					return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// NText with size 1073741823, which is 2^30 − 1 and the largest character count an
			/// NText value holds, so a filter on "mult_desc" is not cut; the Mult_desc property
			/// itself is a plain string.
			/// </summary>
			public static SqlParameter Mult_desc
			{
				get
				{
					return new SqlParameter("@Mult_desc", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Decimal with size 0 and no precision or scale set here; backs filters on "pat_fld1",
			/// whose property is System.Decimal.
			/// </summary>
			public static SqlParameter Pat_fld1
			{
				get
				{
					return new SqlParameter("@Pat_fld1", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// DateTime parameter for "dte_fld2", matching the DateTime property of the same name.
			/// </summary>
			public static SqlParameter Dte_fld2
			{
				get
				{
					return new SqlParameter("@Dte_fld2", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// DateTime parameter for "dte_fld1"; built the same way as Dte_fld2 but a separate
			/// object per read.
			/// </summary>
			public static SqlParameter Dte_fld1
			{
				get
				{
					return new SqlParameter("@Dte_fld1", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// Decimal parameter for "num_fld2", with precision and scale left unset here.
			/// </summary>
			public static SqlParameter Num_fld2
			{
				get
				{
					return new SqlParameter("@Num_fld2", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// Decimal parameter for "num_fld1"; the Num_fld1 property reads through Getdecimal.
			/// </summary>
			public static SqlParameter Num_fld1
			{
				get
				{
					return new SqlParameter("@Num_fld1", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// NVarChar capped at 100 characters for "cat_fld3"; a longer filter value is cut to
			/// 100 when sent.
			/// </summary>
			public static SqlParameter Cat_fld3
			{
				get
				{
					return new SqlParameter("@Cat_fld3", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "cat_fld2", same limit as the other two Cat_fld parameters.
			/// </summary>
			public static SqlParameter Cat_fld2
			{
				get
				{
					return new SqlParameter("@Cat_fld2", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "cat_fld1"; a 120-character filter would reach the server as its
			/// first 100 characters.
			/// </summary>
			public static SqlParameter Cat_fld1
			{
				get
				{
					return new SqlParameter("@Cat_fld1", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// Decimal for "type_nbr", although the property name ends in nbr like the text column
			/// Unit_nbr, which is NVarChar.
			/// </summary>
			public static SqlParameter Type_nbr
			{
				get
				{
					return new SqlParameter("@Type_nbr", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// Int for "record_id", matching the Int32 Record_id property and the int converters
			/// used by s_Record_id.
			/// </summary>
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// NVarChar of size 1 for "RFIstatus": only one character of the filter value is sent,
			/// so "AB" would be compared as "A".
			/// </summary>
			public static SqlParameter RFIstatus
			{
				get
				{
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for the mixed-case column "RecStatus".
			/// </summary>
			public static SqlParameter RecStatus
			{
				get
				{
					return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable5"; all fifteen Sortable parameters share this type and
			/// size.
			/// </summary>
			public static SqlParameter Sortable5
			{
				get
				{
					return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable4".
			/// </summary>
			public static SqlParameter Sortable4
			{
				get
				{
					return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable3".
			/// </summary>
			public static SqlParameter Sortable3
			{
				get
				{
					return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable2".
			/// </summary>
			public static SqlParameter Sortable2
			{
				get
				{
					return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable1".
			/// </summary>
			public static SqlParameter Sortable1
			{
				get
				{
					return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar with size 0 for "user_10", so the parameter length follows whatever value
			/// is assigned.
			/// </summary>
			public static SqlParameter User_10
			{
				get
				{
					return new SqlParameter("@User_10", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "user_9"; like every User parameter it has no length cap here.
			/// </summary>
			public static SqlParameter User_9
			{
				get
				{
					return new SqlParameter("@User_9", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "user_8".
			/// </summary>
			public static SqlParameter User_8
			{
				get
				{
					return new SqlParameter("@User_8", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "user_7".
			/// </summary>
			public static SqlParameter User_7
			{
				get
				{
					return new SqlParameter("@User_7", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "user_6".
			/// </summary>
			public static SqlParameter User_6
			{
				get
				{
					return new SqlParameter("@User_6", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "user_5".
			/// </summary>
			public static SqlParameter User_5
			{
				get
				{
					return new SqlParameter("@User_5", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "user_4".
			/// </summary>
			public static SqlParameter User_4
			{
				get
				{
					return new SqlParameter("@User_4", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "user_3".
			/// </summary>
			public static SqlParameter User_3
			{
				get
				{
					return new SqlParameter("@User_3", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "user_2".
			/// </summary>
			public static SqlParameter User_2
			{
				get
				{
					return new SqlParameter("@User_2", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "user_1".
			/// </summary>
			public static SqlParameter User_1
			{
				get
				{
					return new SqlParameter("@User_1", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// Fixed-length NChar of one character for "flg_6"; the Flg_6 property is typed String,
			/// not char.
			/// </summary>
			public static SqlParameter Flg_6
			{
				get
				{
					return new SqlParameter("@Flg_6", SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// NChar(1) for "flg_5", same shape as the other Flg parameters.
			/// </summary>
			public static SqlParameter Flg_5
			{
				get
				{
					return new SqlParameter("@Flg_5", SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// NChar(1) for "flg_4".
			/// </summary>
			public static SqlParameter Flg_4
			{
				get
				{
					return new SqlParameter("@Flg_4", SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// NChar(1) for "flg_3".
			/// </summary>
			public static SqlParameter Flg_3
			{
				get
				{
					return new SqlParameter("@Flg_3", SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// NChar(1) for "flg_2".
			/// </summary>
			public static SqlParameter Flg_2
			{
				get
				{
					return new SqlParameter("@Flg_2", SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// NChar(1) for "flg_1".
			/// </summary>
			public static SqlParameter Flg_1
			{
				get
				{
					return new SqlParameter("@Flg_1", SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "photos", so the length follows the value.
			/// </summary>
			public static SqlParameter Photos
			{
				get
				{
					return new SqlParameter("@Photos", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar(30) for "master"; filter values beyond 30 characters are cut.
			/// </summary>
			public static SqlParameter Master
			{
				get
				{
					return new SqlParameter("@Master", SqlDbType.NVarChar, 30);
				}
			}
			
			/// <summary>
			/// Char(40) for "file_name": the one non-Unicode, fixed-length character parameter in
			/// this class.
			/// </summary>
			public static SqlParameter File_name
			{
				get
				{
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
			
			/// <summary>
			/// DateTime for "change_dte", which, unlike Pipe_dte or Depos_dte, is a real DateTime
			/// column.
			/// </summary>
			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// NVarChar(20) for "change_by".
			/// </summary>
			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// DateTime for "add_dte", paired with the DateTime Add_dte property.
			/// </summary>
			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// NVarChar(20) for "add_by", the same limit as Change_by.
			/// </summary>
			public static SqlParameter Add_by
			{
				get
				{
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "unit_size".
			/// </summary>
			public static SqlParameter Unit_size
			{
				get
				{
					return new SqlParameter("@Unit_size", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "unit_nbr", a text column despite the nbr ending.
			/// </summary>
			public static SqlParameter Unit_nbr
			{
				get
				{
					return new SqlParameter("@Unit_nbr", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "grid_size".
			/// </summary>
			public static SqlParameter Grid_size
			{
				get
				{
					return new SqlParameter("@Grid_size", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "grid".
			/// </summary>
			public static SqlParameter Grid
			{
				get
				{
					return new SqlParameter("@Grid", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "pipe_dte": this column is held as text, so the Pipe_dte property
			/// is a String, not a DateTime.
			/// </summary>
			public static SqlParameter Pipe_dte
			{
				get
				{
					return new SqlParameter("@Pipe_dte", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "cermc_dte", also text rather than DateTime.
			/// </summary>
			public static SqlParameter Cermc_dte
			{
				get
				{
					return new SqlParameter("@Cermc_dte", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "tpq_base".
			/// </summary>
			public static SqlParameter Tpq_base
			{
				get
				{
					return new SqlParameter("@Tpq_base", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(400) for "tpq", the widest positive size among the NVarChar parameters
			/// here.
			/// </summary>
			public static SqlParameter Tpq
			{
				get
				{
					return new SqlParameter("@Tpq", SqlDbType.NVarChar, 400);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "exca_meth".
			/// </summary>
			public static SqlParameter Exca_meth
			{
				get
				{
					return new SqlParameter("@Exca_meth", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "munsell_id".
			/// </summary>
			public static SqlParameter Munsell_id
			{
				get
				{
					return new SqlParameter("@Munsell_id", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "soil_text".
			/// </summary>
			public static SqlParameter Soil_text
			{
				get
				{
					return new SqlParameter("@Soil_text", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "soil_typ".
			/// </summary>
			public static SqlParameter Soil_typ
			{
				get
				{
					return new SqlParameter("@Soil_typ", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "dtl_pln".
			/// </summary>
			public static SqlParameter Dtl_pln
			{
				get
				{
					return new SqlParameter("@Dtl_pln", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "mstr_pln".
			/// </summary>
			public static SqlParameter Mstr_pln
			{
				get
				{
					return new SqlParameter("@Mstr_pln", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "plant_shp".
			/// </summary>
			public static SqlParameter Plant_shp
			{
				get
				{
					return new SqlParameter("@Plant_shp", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "prof_shp".
			/// </summary>
			public static SqlParameter Prof_shp
			{
				get
				{
					return new SqlParameter("@Prof_shp", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "site_dir".
			/// </summary>
			public static SqlParameter Site_dir
			{
				get
				{
					return new SqlParameter("@Site_dir", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "period", unlike Phase next to it, which is capped at 100.
			/// </summary>
			public static SqlParameter Period
			{
				get
				{
					return new SqlParameter("@Period", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "phase".
			/// </summary>
			public static SqlParameter Phase
			{
				get
				{
					return new SqlParameter("@Phase", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "feat_typ".
			/// </summary>
			public static SqlParameter Feat_typ
			{
				get
				{
					return new SqlParameter("@Feat_typ", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "interp".
			/// </summary>
			public static SqlParameter Interp
			{
				get
				{
					return new SqlParameter("@Interp", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "artifacts".
			/// </summary>
			public static SqlParameter Artifacts
			{
				get
				{
					return new SqlParameter("@Artifacts", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "features".
			/// </summary>
			public static SqlParameter Features
			{
				get
				{
					return new SqlParameter("@Features", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "notes".
			/// </summary>
			public static SqlParameter Notes
			{
				get
				{
					return new SqlParameter("@Notes", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "chief".
			/// </summary>
			public static SqlParameter Chief
			{
				get
				{
					return new SqlParameter("@Chief", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "exca_by", whereas Add_by and Change_by are capped at 20.
			/// </summary>
			public static SqlParameter Exca_by
			{
				get
				{
					return new SqlParameter("@Exca_by", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// DateTime for "exca_end", matching the DateTime Exca_end property.
			/// </summary>
			public static SqlParameter Exca_end
			{
				get
				{
					return new SqlParameter("@Exca_end", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// DateTime for "exca_beg".
			/// </summary>
			public static SqlParameter Exca_beg
			{
				get
				{
					return new SqlParameter("@Exca_beg", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "cl_datum".
			/// </summary>
			public static SqlParameter Cl_datum
			{
				get
				{
					return new SqlParameter("@Cl_datum", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "op_datum".
			/// </summary>
			public static SqlParameter Op_datum
			{
				get
				{
					return new SqlParameter("@Op_datum", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "depos_dte", another date-named column kept as text.
			/// </summary>
			public static SqlParameter Depos_dte
			{
				get
				{
					return new SqlParameter("@Depos_dte", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(25) for "zcoord": coordinates are compared as text, so "10" sorts before
			/// "9".
			/// </summary>
			public static SqlParameter Zcoord
			{
				get
				{
					return new SqlParameter("@Zcoord", SqlDbType.NVarChar, 25);
				}
			}
			
			/// <summary>
			/// NVarChar(25) for "ycoord", the same text form as Zcoord.
			/// </summary>
			public static SqlParameter Ycoord
			{
				get
				{
					return new SqlParameter("@Ycoord", SqlDbType.NVarChar, 25);
				}
			}
			
			/// <summary>
			/// NVarChar(25) for "xcoord".
			/// </summary>
			public static SqlParameter Xcoord
			{
				get
				{
					return new SqlParameter("@Xcoord", SqlDbType.NVarChar, 25);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "depth", a text column, not numeric.
			/// </summary>
			public static SqlParameter Depth
			{
				get
				{
					return new SqlParameter("@Depth", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "width".
			/// </summary>
			public static SqlParameter Width
			{
				get
				{
					return new SqlParameter("@Width", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "length".
			/// </summary>
			public static SqlParameter Length
			{
				get
				{
					return new SqlParameter("@Length", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "section".
			/// </summary>
			public static SqlParameter Section
			{
				get
				{
					return new SqlParameter("@Section", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "treat_lvl".
			/// </summary>
			public static SqlParameter Treat_lvl
			{
				get
				{
					return new SqlParameter("@Treat_lvl", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "ctxt_below".
			/// </summary>
			public static SqlParameter Ctxt_below
			{
				get
				{
					return new SqlParameter("@Ctxt_below", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "ctxt_above".
			/// </summary>
			public static SqlParameter Ctxt_above
			{
				get
				{
					return new SqlParameter("@Ctxt_above", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "gis_pos".
			/// </summary>
			public static SqlParameter Gis_pos
			{
				get
				{
					return new SqlParameter("@Gis_pos", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar(100) for "gis_tag".
			/// </summary>
			public static SqlParameter Gis_tag
			{
				get
				{
					return new SqlParameter("@Gis_tag", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "descriptio".
			/// </summary>
			public static SqlParameter Descriptio
			{
				get
				{
					return new SqlParameter("@Descriptio", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar(40) for "context".
			/// </summary>
			public static SqlParameter Context
			{
				get
				{
					return new SqlParameter("@Context", SqlDbType.NVarChar, 40);
				}
			}
			
			/// <summary>
			/// NVarChar(15) for "area": a 20-character filter value is sent as its first 15
			/// characters.
			/// </summary>
			public static SqlParameter Area
			{
				get
				{
					return new SqlParameter("@Area", SqlDbType.NVarChar, 15);
				}
			}
			
			/// <summary>
			/// NVarChar(30) for "site", the same cap as Master.
			/// </summary>
			public static SqlParameter Site
			{
				get
				{
					return new SqlParameter("@Site", SqlDbType.NVarChar, 30);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for the mixed-case column "Color".
			/// </summary>
			public static SqlParameter Color
			{
				get
				{
					return new SqlParameter("@Color", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "Samples".
			/// </summary>
			public static SqlParameter Samples
			{
				get
				{
					return new SqlParameter("@Samples", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar, size 0, for "Strat_rel".
			/// </summary>
			public static SqlParameter Strat_rel
			{
				get
				{
					return new SqlParameter("@Strat_rel", SqlDbType.NVarChar, 0);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "ItemStatus", the same cap as RecStatus.
			/// </summary>
			public static SqlParameter ItemStatus
			{
				get
				{
					return new SqlParameter("@ItemStatus", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable6".
			/// </summary>
			public static SqlParameter Sortable6
			{
				get
				{
					return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable15".
			/// </summary>
			public static SqlParameter Sortable15
			{
				get
				{
					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable14".
			/// </summary>
			public static SqlParameter Sortable14
			{
				get
				{
					return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable13".
			/// </summary>
			public static SqlParameter Sortable13
			{
				get
				{
					return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable12".
			/// </summary>
			public static SqlParameter Sortable12
			{
				get
				{
					return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable11".
			/// </summary>
			public static SqlParameter Sortable11
			{
				get
				{
					return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable10".
			/// </summary>
			public static SqlParameter Sortable10
			{
				get
				{
					return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable9".
			/// </summary>
			public static SqlParameter Sortable9
			{
				get
				{
					return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable8".
			/// </summary>
			public static SqlParameter Sortable8
			{
				get
				{
					return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// NVarChar(50) for "Sortable7".
			/// </summary>
			public static SqlParameter Sortable7
			{
				get
				{
					return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Database column spellings, the same strings the typed properties pass to the base
		/// getters and setters and the tear-offs pass to WhereParameter. Most are lower case, but
		/// RFIstatus, RecStatus, the Sortable columns, Color, Samples, Strat_rel and ItemStatus
		/// keep mixed case, which is why both lookup tables lowercase their keys and their input.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// Matches the literal "id" used by the Id property; the property reads the literal,
			/// not this constant, so both must change together.
			/// </summary>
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
			public const string Record_id = "record_id";
			/// <summary>
			/// Mixed case is kept here as the column is spelled; lookups still match "rfistatus"
			/// because keys are lowercased.
			/// </summary>
			public const string RFIstatus = "RFIstatus";
			public const string RecStatus = "RecStatus";
			/// <summary>
			/// The Sortable columns are listed 5 down to 1 here and 6, then 15 down to 7, at the
			/// end; order has no effect on lookup.
			/// </summary>
			public const string Sortable5 = "Sortable5";
			public const string Sortable4 = "Sortable4";
			public const string Sortable3 = "Sortable3";
			public const string Sortable2 = "Sortable2";
			public const string Sortable1 = "Sortable1";
			/// <summary>
			/// The User columns run from 10 down to 1; their lowercased keys are "user_10" through
			/// "user_1".
			/// </summary>
			public const string User_10 = "user_10";
			public const string User_9 = "user_9";
			public const string User_8 = "user_8";
			public const string User_7 = "user_7";
			public const string User_6 = "user_6";
			public const string User_5 = "user_5";
			public const string User_4 = "user_4";
			public const string User_3 = "user_3";
			public const string User_2 = "user_2";
			public const string User_1 = "user_1";
			public const string Flg_6 = "flg_6";
			public const string Flg_5 = "flg_5";
			public const string Flg_4 = "flg_4";
			public const string Flg_3 = "flg_3";
			public const string Flg_2 = "flg_2";
			public const string Flg_1 = "flg_1";
			public const string Photos = "photos";
			public const string Master = "master";
			public const string File_name = "file_name";
			public const string Change_dte = "change_dte";
			public const string Change_by = "change_by";
			public const string Add_dte = "add_dte";
			public const string Add_by = "add_by";
			public const string Unit_size = "unit_size";
			public const string Unit_nbr = "unit_nbr";
			public const string Grid_size = "grid_size";
			public const string Grid = "grid";
			public const string Pipe_dte = "pipe_dte";
			public const string Cermc_dte = "cermc_dte";
			public const string Tpq_base = "tpq_base";
			public const string Tpq = "tpq";
			public const string Exca_meth = "exca_meth";
			public const string Munsell_id = "munsell_id";
			public const string Soil_text = "soil_text";
			public const string Soil_typ = "soil_typ";
			public const string Dtl_pln = "dtl_pln";
			public const string Mstr_pln = "mstr_pln";
			public const string Plant_shp = "plant_shp";
			public const string Prof_shp = "prof_shp";
			public const string Site_dir = "site_dir";
			public const string Period = "period";
			public const string Phase = "phase";
			public const string Feat_typ = "feat_typ";
			public const string Interp = "interp";
			public const string Artifacts = "artifacts";
			public const string Features = "features";
			public const string Notes = "notes";
			public const string Chief = "chief";
			public const string Exca_by = "exca_by";
			public const string Exca_end = "exca_end";
			public const string Exca_beg = "exca_beg";
			public const string Cl_datum = "cl_datum";
			public const string Op_datum = "op_datum";
			public const string Depos_dte = "depos_dte";
			public const string Zcoord = "zcoord";
			public const string Ycoord = "ycoord";
			public const string Xcoord = "xcoord";
			public const string Depth = "depth";
			public const string Width = "width";
			public const string Length = "length";
			public const string Section = "section";
			public const string Treat_lvl = "treat_lvl";
			public const string Ctxt_below = "ctxt_below";
			public const string Ctxt_above = "ctxt_above";
			public const string Gis_pos = "gis_pos";
			public const string Gis_tag = "gis_tag";
			public const string Descriptio = "descriptio";
			public const string Context = "context";
			public const string Area = "area";
			public const string Site = "site";
			/// <summary>
			/// One of the four mixed-case columns after "site"; its key in the table becomes
			/// "color".
			/// </summary>
			public const string Color = "Color";
			public const string Samples = "Samples";
			public const string Strat_rel = "Strat_rel";
			public const string ItemStatus = "ItemStatus";
			public const string Sortable6 = "Sortable6";
			public const string Sortable15 = "Sortable15";
			public const string Sortable14 = "Sortable14";
			public const string Sortable13 = "Sortable13";
			public const string Sortable12 = "Sortable12";
			public const string Sortable11 = "Sortable11";
			public const string Sortable10 = "Sortable10";
			public const string Sortable9 = "Sortable9";
			public const string Sortable8 = "Sortable8";
			public const string Sortable7 = "Sortable7";

			/// <summary>
			/// Turns a column name in any letter case into its property name. The first call fills
			/// the shared table, keyed by each constant lowercased; later calls only look up.
			/// Example: "SORTABLE5" becomes "sortable5", stored from Sortable5, and yields
			/// "Sortable5"; "User_10" becomes "user_10" and yields "User_10". An unknown name gives
			/// null, since a Hashtable returns null for a missing key, and a null argument throws
			/// at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// Filled on first use and never cleared, so the table lives as long as the process
				// once any lookup has run.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					// Each key is lowercased so it matches the lowercased input at the return;
					// Hashtable index assignment overwrites, so if two columns ever differed only
					// by case the later line would win.
					ht[Id.ToLower()] = _ContextMultrelView.PropertyNames.Id;
					ht[Updatetime.ToLower()] = _ContextMultrelView.PropertyNames.Updatetime;
					ht[Mult_desc.ToLower()] = _ContextMultrelView.PropertyNames.Mult_desc;
					ht[Pat_fld1.ToLower()] = _ContextMultrelView.PropertyNames.Pat_fld1;
					ht[Dte_fld2.ToLower()] = _ContextMultrelView.PropertyNames.Dte_fld2;
					ht[Dte_fld1.ToLower()] = _ContextMultrelView.PropertyNames.Dte_fld1;
					ht[Num_fld2.ToLower()] = _ContextMultrelView.PropertyNames.Num_fld2;
					ht[Num_fld1.ToLower()] = _ContextMultrelView.PropertyNames.Num_fld1;
					ht[Cat_fld3.ToLower()] = _ContextMultrelView.PropertyNames.Cat_fld3;
					ht[Cat_fld2.ToLower()] = _ContextMultrelView.PropertyNames.Cat_fld2;
					ht[Cat_fld1.ToLower()] = _ContextMultrelView.PropertyNames.Cat_fld1;
					ht[Type_nbr.ToLower()] = _ContextMultrelView.PropertyNames.Type_nbr;
					ht[Record_id.ToLower()] = _ContextMultrelView.PropertyNames.Record_id;
					// Stored under "rfistatus", so "RFIstatus", "rfistatus" and "RFISTATUS" all
					// resolve to property "RFIstatus".
					ht[RFIstatus.ToLower()] = _ContextMultrelView.PropertyNames.RFIstatus;
					ht[RecStatus.ToLower()] = _ContextMultrelView.PropertyNames.RecStatus;
					// The mixed-case Sortable columns land under lowercase keys such as
					// "sortable5" and map to property names with the same capitalisation as the
					// column.
					ht[Sortable5.ToLower()] = _ContextMultrelView.PropertyNames.Sortable5;
					ht[Sortable4.ToLower()] = _ContextMultrelView.PropertyNames.Sortable4;
					ht[Sortable3.ToLower()] = _ContextMultrelView.PropertyNames.Sortable3;
					ht[Sortable2.ToLower()] = _ContextMultrelView.PropertyNames.Sortable2;
					ht[Sortable1.ToLower()] = _ContextMultrelView.PropertyNames.Sortable1;
					// Key "user_10" maps to property "User_10", the case where column and property
					// differ only in the first letter.
					ht[User_10.ToLower()] = _ContextMultrelView.PropertyNames.User_10;
					ht[User_9.ToLower()] = _ContextMultrelView.PropertyNames.User_9;
					ht[User_8.ToLower()] = _ContextMultrelView.PropertyNames.User_8;
					ht[User_7.ToLower()] = _ContextMultrelView.PropertyNames.User_7;
					ht[User_6.ToLower()] = _ContextMultrelView.PropertyNames.User_6;
					ht[User_5.ToLower()] = _ContextMultrelView.PropertyNames.User_5;
					ht[User_4.ToLower()] = _ContextMultrelView.PropertyNames.User_4;
					ht[User_3.ToLower()] = _ContextMultrelView.PropertyNames.User_3;
					ht[User_2.ToLower()] = _ContextMultrelView.PropertyNames.User_2;
					ht[User_1.ToLower()] = _ContextMultrelView.PropertyNames.User_1;
					ht[Flg_6.ToLower()] = _ContextMultrelView.PropertyNames.Flg_6;
					ht[Flg_5.ToLower()] = _ContextMultrelView.PropertyNames.Flg_5;
					ht[Flg_4.ToLower()] = _ContextMultrelView.PropertyNames.Flg_4;
					ht[Flg_3.ToLower()] = _ContextMultrelView.PropertyNames.Flg_3;
					ht[Flg_2.ToLower()] = _ContextMultrelView.PropertyNames.Flg_2;
					ht[Flg_1.ToLower()] = _ContextMultrelView.PropertyNames.Flg_1;
					ht[Photos.ToLower()] = _ContextMultrelView.PropertyNames.Photos;
					ht[Master.ToLower()] = _ContextMultrelView.PropertyNames.Master;
					ht[File_name.ToLower()] = _ContextMultrelView.PropertyNames.File_name;
					ht[Change_dte.ToLower()] = _ContextMultrelView.PropertyNames.Change_dte;
					ht[Change_by.ToLower()] = _ContextMultrelView.PropertyNames.Change_by;
					ht[Add_dte.ToLower()] = _ContextMultrelView.PropertyNames.Add_dte;
					ht[Add_by.ToLower()] = _ContextMultrelView.PropertyNames.Add_by;
					ht[Unit_size.ToLower()] = _ContextMultrelView.PropertyNames.Unit_size;
					ht[Unit_nbr.ToLower()] = _ContextMultrelView.PropertyNames.Unit_nbr;
					ht[Grid_size.ToLower()] = _ContextMultrelView.PropertyNames.Grid_size;
					ht[Grid.ToLower()] = _ContextMultrelView.PropertyNames.Grid;
					ht[Pipe_dte.ToLower()] = _ContextMultrelView.PropertyNames.Pipe_dte;
					ht[Cermc_dte.ToLower()] = _ContextMultrelView.PropertyNames.Cermc_dte;
					ht[Tpq_base.ToLower()] = _ContextMultrelView.PropertyNames.Tpq_base;
					ht[Tpq.ToLower()] = _ContextMultrelView.PropertyNames.Tpq;
					ht[Exca_meth.ToLower()] = _ContextMultrelView.PropertyNames.Exca_meth;
					ht[Munsell_id.ToLower()] = _ContextMultrelView.PropertyNames.Munsell_id;
					ht[Soil_text.ToLower()] = _ContextMultrelView.PropertyNames.Soil_text;
					ht[Soil_typ.ToLower()] = _ContextMultrelView.PropertyNames.Soil_typ;
					ht[Dtl_pln.ToLower()] = _ContextMultrelView.PropertyNames.Dtl_pln;
					ht[Mstr_pln.ToLower()] = _ContextMultrelView.PropertyNames.Mstr_pln;
					ht[Plant_shp.ToLower()] = _ContextMultrelView.PropertyNames.Plant_shp;
					ht[Prof_shp.ToLower()] = _ContextMultrelView.PropertyNames.Prof_shp;
					ht[Site_dir.ToLower()] = _ContextMultrelView.PropertyNames.Site_dir;
					ht[Period.ToLower()] = _ContextMultrelView.PropertyNames.Period;
					ht[Phase.ToLower()] = _ContextMultrelView.PropertyNames.Phase;
					ht[Feat_typ.ToLower()] = _ContextMultrelView.PropertyNames.Feat_typ;
					ht[Interp.ToLower()] = _ContextMultrelView.PropertyNames.Interp;
					ht[Artifacts.ToLower()] = _ContextMultrelView.PropertyNames.Artifacts;
					ht[Features.ToLower()] = _ContextMultrelView.PropertyNames.Features;
					ht[Notes.ToLower()] = _ContextMultrelView.PropertyNames.Notes;
					ht[Chief.ToLower()] = _ContextMultrelView.PropertyNames.Chief;
					ht[Exca_by.ToLower()] = _ContextMultrelView.PropertyNames.Exca_by;
					ht[Exca_end.ToLower()] = _ContextMultrelView.PropertyNames.Exca_end;
					ht[Exca_beg.ToLower()] = _ContextMultrelView.PropertyNames.Exca_beg;
					ht[Cl_datum.ToLower()] = _ContextMultrelView.PropertyNames.Cl_datum;
					ht[Op_datum.ToLower()] = _ContextMultrelView.PropertyNames.Op_datum;
					ht[Depos_dte.ToLower()] = _ContextMultrelView.PropertyNames.Depos_dte;
					ht[Zcoord.ToLower()] = _ContextMultrelView.PropertyNames.Zcoord;
					ht[Ycoord.ToLower()] = _ContextMultrelView.PropertyNames.Ycoord;
					ht[Xcoord.ToLower()] = _ContextMultrelView.PropertyNames.Xcoord;
					ht[Depth.ToLower()] = _ContextMultrelView.PropertyNames.Depth;
					ht[Width.ToLower()] = _ContextMultrelView.PropertyNames.Width;
					ht[Length.ToLower()] = _ContextMultrelView.PropertyNames.Length;
					ht[Section.ToLower()] = _ContextMultrelView.PropertyNames.Section;
					ht[Treat_lvl.ToLower()] = _ContextMultrelView.PropertyNames.Treat_lvl;
					ht[Ctxt_below.ToLower()] = _ContextMultrelView.PropertyNames.Ctxt_below;
					ht[Ctxt_above.ToLower()] = _ContextMultrelView.PropertyNames.Ctxt_above;
					ht[Gis_pos.ToLower()] = _ContextMultrelView.PropertyNames.Gis_pos;
					ht[Gis_tag.ToLower()] = _ContextMultrelView.PropertyNames.Gis_tag;
					ht[Descriptio.ToLower()] = _ContextMultrelView.PropertyNames.Descriptio;
					ht[Context.ToLower()] = _ContextMultrelView.PropertyNames.Context;
					ht[Area.ToLower()] = _ContextMultrelView.PropertyNames.Area;
					ht[Site.ToLower()] = _ContextMultrelView.PropertyNames.Site;
					// Key "color"; column and property are both spelled "Color", so this entry
					// only adds case-insensitivity.
					ht[Color.ToLower()] = _ContextMultrelView.PropertyNames.Color;
					ht[Samples.ToLower()] = _ContextMultrelView.PropertyNames.Samples;
					ht[Strat_rel.ToLower()] = _ContextMultrelView.PropertyNames.Strat_rel;
					// Key "itemstatus" maps to "ItemStatus".
					ht[ItemStatus.ToLower()] = _ContextMultrelView.PropertyNames.ItemStatus;
					ht[Sortable6.ToLower()] = _ContextMultrelView.PropertyNames.Sortable6;
					ht[Sortable15.ToLower()] = _ContextMultrelView.PropertyNames.Sortable15;
					ht[Sortable14.ToLower()] = _ContextMultrelView.PropertyNames.Sortable14;
					ht[Sortable13.ToLower()] = _ContextMultrelView.PropertyNames.Sortable13;
					ht[Sortable12.ToLower()] = _ContextMultrelView.PropertyNames.Sortable12;
					ht[Sortable11.ToLower()] = _ContextMultrelView.PropertyNames.Sortable11;
					ht[Sortable10.ToLower()] = _ContextMultrelView.PropertyNames.Sortable10;
					ht[Sortable9.ToLower()] = _ContextMultrelView.PropertyNames.Sortable9;
					ht[Sortable8.ToLower()] = _ContextMultrelView.PropertyNames.Sortable8;
					ht[Sortable7.ToLower()] = _ContextMultrelView.PropertyNames.Sortable7;
				}
				// Lowercases the caller's name the same way as the keys, then casts; the cast
				// passes a missing entry through as null instead of throwing.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static cache for this direction only; PropertyNames keeps its own field of the same
			/// name, so each table fills on its own first call.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
		}
		#endregion


		#region PropertyNames

		/// <summary>
		/// Names of the typed properties. Each equals its column name up to letter case, for
		/// example column "id" and property "Id", or "user_10" and "User_10"; where the column
		/// already starts in upper case the two strings are identical.
		/// </summary>
		public class PropertyNames
		{ 
			/// <summary>
			/// The typed Id property, whose string twin is named by StringPropertyNames.Id as
			/// "s_Id".
			/// </summary>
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
			public const string Record_id = "Record_id";
			/// <summary>
			/// Identical to the column spelling, since the column already begins in upper case.
			/// </summary>
			public const string RFIstatus = "RFIstatus";
			public const string RecStatus = "RecStatus";
			public const string Sortable5 = "Sortable5";
			public const string Sortable4 = "Sortable4";
			public const string Sortable3 = "Sortable3";
			public const string Sortable2 = "Sortable2";
			public const string Sortable1 = "Sortable1";
			public const string User_10 = "User_10";
			public const string User_9 = "User_9";
			public const string User_8 = "User_8";
			public const string User_7 = "User_7";
			public const string User_6 = "User_6";
			public const string User_5 = "User_5";
			public const string User_4 = "User_4";
			public const string User_3 = "User_3";
			public const string User_2 = "User_2";
			public const string User_1 = "User_1";
			public const string Flg_6 = "Flg_6";
			public const string Flg_5 = "Flg_5";
			public const string Flg_4 = "Flg_4";
			public const string Flg_3 = "Flg_3";
			public const string Flg_2 = "Flg_2";
			public const string Flg_1 = "Flg_1";
			public const string Photos = "Photos";
			public const string Master = "Master";
			public const string File_name = "File_name";
			public const string Change_dte = "Change_dte";
			public const string Change_by = "Change_by";
			public const string Add_dte = "Add_dte";
			public const string Add_by = "Add_by";
			public const string Unit_size = "Unit_size";
			public const string Unit_nbr = "Unit_nbr";
			public const string Grid_size = "Grid_size";
			public const string Grid = "Grid";
			public const string Pipe_dte = "Pipe_dte";
			public const string Cermc_dte = "Cermc_dte";
			public const string Tpq_base = "Tpq_base";
			public const string Tpq = "Tpq";
			public const string Exca_meth = "Exca_meth";
			public const string Munsell_id = "Munsell_id";
			public const string Soil_text = "Soil_text";
			public const string Soil_typ = "Soil_typ";
			public const string Dtl_pln = "Dtl_pln";
			public const string Mstr_pln = "Mstr_pln";
			public const string Plant_shp = "Plant_shp";
			public const string Prof_shp = "Prof_shp";
			public const string Site_dir = "Site_dir";
			public const string Period = "Period";
			public const string Phase = "Phase";
			public const string Feat_typ = "Feat_typ";
			public const string Interp = "Interp";
			public const string Artifacts = "Artifacts";
			public const string Features = "Features";
			public const string Notes = "Notes";
			public const string Chief = "Chief";
			public const string Exca_by = "Exca_by";
			public const string Exca_end = "Exca_end";
			public const string Exca_beg = "Exca_beg";
			public const string Cl_datum = "Cl_datum";
			public const string Op_datum = "Op_datum";
			public const string Depos_dte = "Depos_dte";
			public const string Zcoord = "Zcoord";
			public const string Ycoord = "Ycoord";
			public const string Xcoord = "Xcoord";
			public const string Depth = "Depth";
			public const string Width = "Width";
			public const string Length = "Length";
			public const string Section = "Section";
			public const string Treat_lvl = "Treat_lvl";
			public const string Ctxt_below = "Ctxt_below";
			public const string Ctxt_above = "Ctxt_above";
			public const string Gis_pos = "Gis_pos";
			public const string Gis_tag = "Gis_tag";
			public const string Descriptio = "Descriptio";
			public const string Context = "Context";
			public const string Area = "Area";
			public const string Site = "Site";
			/// <summary>
			/// Same string as ColumnNames.Color; the lookup tables still map it in both directions.
			/// </summary>
			public const string Color = "Color";
			public const string Samples = "Samples";
			public const string Strat_rel = "Strat_rel";
			public const string ItemStatus = "ItemStatus";
			public const string Sortable6 = "Sortable6";
			public const string Sortable15 = "Sortable15";
			public const string Sortable14 = "Sortable14";
			public const string Sortable13 = "Sortable13";
			public const string Sortable12 = "Sortable12";
			public const string Sortable11 = "Sortable11";
			public const string Sortable10 = "Sortable10";
			public const string Sortable9 = "Sortable9";
			public const string Sortable8 = "Sortable8";
			public const string Sortable7 = "Sortable7";

			/// <summary>
			/// Turns a property name in any letter case into its column name, mirroring
			/// ToPropertyName. Example: "ITEMSTATUS" becomes key "itemstatus" and yields column
			/// "ItemStatus"; "Cat_fld1" becomes "cat_fld1" and yields "cat_fld1". Unknown names
			/// give null; a null argument throws at ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Built on the first call and kept from then on; nothing in this class resets it.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					// Keyed by the lowercased property name, so "id", "Id" and "ID" all reach
					// column "id".
					ht[Id.ToLower()] = _ContextMultrelView.ColumnNames.Id;
					ht[Updatetime.ToLower()] = _ContextMultrelView.ColumnNames.Updatetime;
					ht[Mult_desc.ToLower()] = _ContextMultrelView.ColumnNames.Mult_desc;
					ht[Pat_fld1.ToLower()] = _ContextMultrelView.ColumnNames.Pat_fld1;
					ht[Dte_fld2.ToLower()] = _ContextMultrelView.ColumnNames.Dte_fld2;
					ht[Dte_fld1.ToLower()] = _ContextMultrelView.ColumnNames.Dte_fld1;
					ht[Num_fld2.ToLower()] = _ContextMultrelView.ColumnNames.Num_fld2;
					ht[Num_fld1.ToLower()] = _ContextMultrelView.ColumnNames.Num_fld1;
					ht[Cat_fld3.ToLower()] = _ContextMultrelView.ColumnNames.Cat_fld3;
					ht[Cat_fld2.ToLower()] = _ContextMultrelView.ColumnNames.Cat_fld2;
					ht[Cat_fld1.ToLower()] = _ContextMultrelView.ColumnNames.Cat_fld1;
					ht[Type_nbr.ToLower()] = _ContextMultrelView.ColumnNames.Type_nbr;
					ht[Record_id.ToLower()] = _ContextMultrelView.ColumnNames.Record_id;
					// For names whose column and property already match, such as RFIstatus, the
					// entry still matters because it accepts any letter case.
					ht[RFIstatus.ToLower()] = _ContextMultrelView.ColumnNames.RFIstatus;
					ht[RecStatus.ToLower()] = _ContextMultrelView.ColumnNames.RecStatus;
					ht[Sortable5.ToLower()] = _ContextMultrelView.ColumnNames.Sortable5;
					ht[Sortable4.ToLower()] = _ContextMultrelView.ColumnNames.Sortable4;
					ht[Sortable3.ToLower()] = _ContextMultrelView.ColumnNames.Sortable3;
					ht[Sortable2.ToLower()] = _ContextMultrelView.ColumnNames.Sortable2;
					ht[Sortable1.ToLower()] = _ContextMultrelView.ColumnNames.Sortable1;
					ht[User_10.ToLower()] = _ContextMultrelView.ColumnNames.User_10;
					ht[User_9.ToLower()] = _ContextMultrelView.ColumnNames.User_9;
					ht[User_8.ToLower()] = _ContextMultrelView.ColumnNames.User_8;
					ht[User_7.ToLower()] = _ContextMultrelView.ColumnNames.User_7;
					ht[User_6.ToLower()] = _ContextMultrelView.ColumnNames.User_6;
					ht[User_5.ToLower()] = _ContextMultrelView.ColumnNames.User_5;
					ht[User_4.ToLower()] = _ContextMultrelView.ColumnNames.User_4;
					ht[User_3.ToLower()] = _ContextMultrelView.ColumnNames.User_3;
					ht[User_2.ToLower()] = _ContextMultrelView.ColumnNames.User_2;
					ht[User_1.ToLower()] = _ContextMultrelView.ColumnNames.User_1;
					ht[Flg_6.ToLower()] = _ContextMultrelView.ColumnNames.Flg_6;
					ht[Flg_5.ToLower()] = _ContextMultrelView.ColumnNames.Flg_5;
					ht[Flg_4.ToLower()] = _ContextMultrelView.ColumnNames.Flg_4;
					ht[Flg_3.ToLower()] = _ContextMultrelView.ColumnNames.Flg_3;
					ht[Flg_2.ToLower()] = _ContextMultrelView.ColumnNames.Flg_2;
					ht[Flg_1.ToLower()] = _ContextMultrelView.ColumnNames.Flg_1;
					ht[Photos.ToLower()] = _ContextMultrelView.ColumnNames.Photos;
					ht[Master.ToLower()] = _ContextMultrelView.ColumnNames.Master;
					ht[File_name.ToLower()] = _ContextMultrelView.ColumnNames.File_name;
					ht[Change_dte.ToLower()] = _ContextMultrelView.ColumnNames.Change_dte;
					ht[Change_by.ToLower()] = _ContextMultrelView.ColumnNames.Change_by;
					ht[Add_dte.ToLower()] = _ContextMultrelView.ColumnNames.Add_dte;
					ht[Add_by.ToLower()] = _ContextMultrelView.ColumnNames.Add_by;
					ht[Unit_size.ToLower()] = _ContextMultrelView.ColumnNames.Unit_size;
					ht[Unit_nbr.ToLower()] = _ContextMultrelView.ColumnNames.Unit_nbr;
					ht[Grid_size.ToLower()] = _ContextMultrelView.ColumnNames.Grid_size;
					ht[Grid.ToLower()] = _ContextMultrelView.ColumnNames.Grid;
					ht[Pipe_dte.ToLower()] = _ContextMultrelView.ColumnNames.Pipe_dte;
					ht[Cermc_dte.ToLower()] = _ContextMultrelView.ColumnNames.Cermc_dte;
					ht[Tpq_base.ToLower()] = _ContextMultrelView.ColumnNames.Tpq_base;
					ht[Tpq.ToLower()] = _ContextMultrelView.ColumnNames.Tpq;
					ht[Exca_meth.ToLower()] = _ContextMultrelView.ColumnNames.Exca_meth;
					ht[Munsell_id.ToLower()] = _ContextMultrelView.ColumnNames.Munsell_id;
					ht[Soil_text.ToLower()] = _ContextMultrelView.ColumnNames.Soil_text;
					ht[Soil_typ.ToLower()] = _ContextMultrelView.ColumnNames.Soil_typ;
					ht[Dtl_pln.ToLower()] = _ContextMultrelView.ColumnNames.Dtl_pln;
					ht[Mstr_pln.ToLower()] = _ContextMultrelView.ColumnNames.Mstr_pln;
					ht[Plant_shp.ToLower()] = _ContextMultrelView.ColumnNames.Plant_shp;
					ht[Prof_shp.ToLower()] = _ContextMultrelView.ColumnNames.Prof_shp;
					ht[Site_dir.ToLower()] = _ContextMultrelView.ColumnNames.Site_dir;
					ht[Period.ToLower()] = _ContextMultrelView.ColumnNames.Period;
					ht[Phase.ToLower()] = _ContextMultrelView.ColumnNames.Phase;
					ht[Feat_typ.ToLower()] = _ContextMultrelView.ColumnNames.Feat_typ;
					ht[Interp.ToLower()] = _ContextMultrelView.ColumnNames.Interp;
					ht[Artifacts.ToLower()] = _ContextMultrelView.ColumnNames.Artifacts;
					ht[Features.ToLower()] = _ContextMultrelView.ColumnNames.Features;
					ht[Notes.ToLower()] = _ContextMultrelView.ColumnNames.Notes;
					ht[Chief.ToLower()] = _ContextMultrelView.ColumnNames.Chief;
					ht[Exca_by.ToLower()] = _ContextMultrelView.ColumnNames.Exca_by;
					ht[Exca_end.ToLower()] = _ContextMultrelView.ColumnNames.Exca_end;
					ht[Exca_beg.ToLower()] = _ContextMultrelView.ColumnNames.Exca_beg;
					ht[Cl_datum.ToLower()] = _ContextMultrelView.ColumnNames.Cl_datum;
					ht[Op_datum.ToLower()] = _ContextMultrelView.ColumnNames.Op_datum;
					ht[Depos_dte.ToLower()] = _ContextMultrelView.ColumnNames.Depos_dte;
					ht[Zcoord.ToLower()] = _ContextMultrelView.ColumnNames.Zcoord;
					ht[Ycoord.ToLower()] = _ContextMultrelView.ColumnNames.Ycoord;
					ht[Xcoord.ToLower()] = _ContextMultrelView.ColumnNames.Xcoord;
					ht[Depth.ToLower()] = _ContextMultrelView.ColumnNames.Depth;
					ht[Width.ToLower()] = _ContextMultrelView.ColumnNames.Width;
					ht[Length.ToLower()] = _ContextMultrelView.ColumnNames.Length;
					ht[Section.ToLower()] = _ContextMultrelView.ColumnNames.Section;
					ht[Treat_lvl.ToLower()] = _ContextMultrelView.ColumnNames.Treat_lvl;
					ht[Ctxt_below.ToLower()] = _ContextMultrelView.ColumnNames.Ctxt_below;
					ht[Ctxt_above.ToLower()] = _ContextMultrelView.ColumnNames.Ctxt_above;
					ht[Gis_pos.ToLower()] = _ContextMultrelView.ColumnNames.Gis_pos;
					ht[Gis_tag.ToLower()] = _ContextMultrelView.ColumnNames.Gis_tag;
					ht[Descriptio.ToLower()] = _ContextMultrelView.ColumnNames.Descriptio;
					ht[Context.ToLower()] = _ContextMultrelView.ColumnNames.Context;
					ht[Area.ToLower()] = _ContextMultrelView.ColumnNames.Area;
					ht[Site.ToLower()] = _ContextMultrelView.ColumnNames.Site;
					// Key "color" maps back to the column "Color" with its original
					// capitalisation.
					ht[Color.ToLower()] = _ContextMultrelView.ColumnNames.Color;
					ht[Samples.ToLower()] = _ContextMultrelView.ColumnNames.Samples;
					ht[Strat_rel.ToLower()] = _ContextMultrelView.ColumnNames.Strat_rel;
					ht[ItemStatus.ToLower()] = _ContextMultrelView.ColumnNames.ItemStatus;
					ht[Sortable6.ToLower()] = _ContextMultrelView.ColumnNames.Sortable6;
					ht[Sortable15.ToLower()] = _ContextMultrelView.ColumnNames.Sortable15;
					ht[Sortable14.ToLower()] = _ContextMultrelView.ColumnNames.Sortable14;
					ht[Sortable13.ToLower()] = _ContextMultrelView.ColumnNames.Sortable13;
					ht[Sortable12.ToLower()] = _ContextMultrelView.ColumnNames.Sortable12;
					ht[Sortable11.ToLower()] = _ContextMultrelView.ColumnNames.Sortable11;
					ht[Sortable10.ToLower()] = _ContextMultrelView.ColumnNames.Sortable10;
					ht[Sortable9.ToLower()] = _ContextMultrelView.ColumnNames.Sortable9;
					ht[Sortable8.ToLower()] = _ContextMultrelView.ColumnNames.Sortable8;
					ht[Sortable7.ToLower()] = _ContextMultrelView.ColumnNames.Sortable7;
				}
				// A null result means the name is not one of this entity's properties.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate from ColumnNames.ht; filling one table never fills the other.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
		}
		#endregion

		#region StringPropertyNames
	
		/// <summary>
		/// Names of the s_ string-form properties: each is the PropertyNames entry with "s_" in
		/// front, such as s_Updatetime for Updatetime. Unlike the other two tables it has no lookup
		/// method, so callers use the constants directly.
		/// </summary>
		public class StringPropertyNames
		{ 
			/// <summary>
			/// Names s_Id, the string face of the Int32 Id property.
			/// </summary>
			public const string Id = "s_Id";
			/// <summary>
			/// Names s_Updatetime, which formats and parses the DateTime column as text.
			/// </summary>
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
			public const string Record_id = "s_Record_id";
			public const string RFIstatus = "s_RFIstatus";
			public const string RecStatus = "s_RecStatus";
			public const string Sortable5 = "s_Sortable5";
			public const string Sortable4 = "s_Sortable4";
			public const string Sortable3 = "s_Sortable3";
			public const string Sortable2 = "s_Sortable2";
			public const string Sortable1 = "s_Sortable1";
			public const string User_10 = "s_User_10";
			public const string User_9 = "s_User_9";
			public const string User_8 = "s_User_8";
			public const string User_7 = "s_User_7";
			public const string User_6 = "s_User_6";
			public const string User_5 = "s_User_5";
			public const string User_4 = "s_User_4";
			public const string User_3 = "s_User_3";
			public const string User_2 = "s_User_2";
			public const string User_1 = "s_User_1";
			public const string Flg_6 = "s_Flg_6";
			public const string Flg_5 = "s_Flg_5";
			public const string Flg_4 = "s_Flg_4";
			public const string Flg_3 = "s_Flg_3";
			public const string Flg_2 = "s_Flg_2";
			public const string Flg_1 = "s_Flg_1";
			public const string Photos = "s_Photos";
			public const string Master = "s_Master";
			public const string File_name = "s_File_name";
			public const string Change_dte = "s_Change_dte";
			public const string Change_by = "s_Change_by";
			public const string Add_dte = "s_Add_dte";
			public const string Add_by = "s_Add_by";
			public const string Unit_size = "s_Unit_size";
			public const string Unit_nbr = "s_Unit_nbr";
			public const string Grid_size = "s_Grid_size";
			public const string Grid = "s_Grid";
			public const string Pipe_dte = "s_Pipe_dte";
			public const string Cermc_dte = "s_Cermc_dte";
			public const string Tpq_base = "s_Tpq_base";
			public const string Tpq = "s_Tpq";
			public const string Exca_meth = "s_Exca_meth";
			public const string Munsell_id = "s_Munsell_id";
			public const string Soil_text = "s_Soil_text";
			public const string Soil_typ = "s_Soil_typ";
			public const string Dtl_pln = "s_Dtl_pln";
			public const string Mstr_pln = "s_Mstr_pln";
			public const string Plant_shp = "s_Plant_shp";
			public const string Prof_shp = "s_Prof_shp";
			public const string Site_dir = "s_Site_dir";
			public const string Period = "s_Period";
			public const string Phase = "s_Phase";
			public const string Feat_typ = "s_Feat_typ";
			public const string Interp = "s_Interp";
			public const string Artifacts = "s_Artifacts";
			public const string Features = "s_Features";
			public const string Notes = "s_Notes";
			public const string Chief = "s_Chief";
			public const string Exca_by = "s_Exca_by";
			public const string Exca_end = "s_Exca_end";
			public const string Exca_beg = "s_Exca_beg";
			public const string Cl_datum = "s_Cl_datum";
			public const string Op_datum = "s_Op_datum";
			public const string Depos_dte = "s_Depos_dte";
			public const string Zcoord = "s_Zcoord";
			public const string Ycoord = "s_Ycoord";
			public const string Xcoord = "s_Xcoord";
			public const string Depth = "s_Depth";
			public const string Width = "s_Width";
			public const string Length = "s_Length";
			public const string Section = "s_Section";
			public const string Treat_lvl = "s_Treat_lvl";
			public const string Ctxt_below = "s_Ctxt_below";
			public const string Ctxt_above = "s_Ctxt_above";
			public const string Gis_pos = "s_Gis_pos";
			public const string Gis_tag = "s_Gis_tag";
			public const string Descriptio = "s_Descriptio";
			public const string Context = "s_Context";
			public const string Area = "s_Area";
			public const string Site = "s_Site";
			public const string Color = "s_Color";
			public const string Samples = "s_Samples";
			public const string Strat_rel = "s_Strat_rel";
			/// <summary>
			/// Names s_ItemStatus; the column and property keep mixed case, and only the prefix is
			/// added.
			/// </summary>
			public const string ItemStatus = "s_ItemStatus";
			public const string Sortable6 = "s_Sortable6";
			public const string Sortable15 = "s_Sortable15";
			public const string Sortable14 = "s_Sortable14";
			public const string Sortable13 = "s_Sortable13";
			public const string Sortable12 = "s_Sortable12";
			public const string Sortable11 = "s_Sortable11";
			public const string Sortable10 = "s_Sortable10";
			public const string Sortable9 = "s_Sortable9";
			public const string Sortable8 = "s_Sortable8";
			public const string Sortable7 = "s_Sortable7";
		}
		#endregion

		#region Properties

		/// <summary>
		/// Reads and writes column "id" as Int32 through the base Getint and Setint; the literal
		/// repeats ColumnNames.Id rather than using it. Virtual, and s_Id's setter assigns through
		/// this property, so an override also sees string-form writes.
		/// </summary>
		public virtual System.Int32 Id
		{
			get
			{
				return base.Getint("id");
			}
			
			set
			{
				base.Setint("id", value);
			}
		}
		
		/// <summary>
		/// DateTime column "updatetime" via GetDateTime and SetDateTime; s_Updatetime is its string
		/// form.
		/// </summary>
		public virtual System.DateTime Updatetime
		{
			get
			{
				return base.GetDateTime("updatetime");
			}
			
			set
			{
				base.SetDateTime("updatetime", value);
			}
		}
		
		/// <summary>
		/// Text column "mult_desc" via Getstring; its where parameter is NText rather than
		/// NVarChar.
		/// </summary>
		public virtual System.String Mult_desc
		{
			get
			{
				return base.Getstring("mult_desc");
			}
			
			set
			{
				base.Setstring("mult_desc", value);
			}
		}
		
		/// <summary>
		/// Decimal column "pat_fld1"; s_Pat_fld1 converts through the decimal string helpers.
		/// </summary>
		public virtual System.Decimal Pat_fld1
		{
			get
			{
				return base.Getdecimal("pat_fld1");
			}
			
			set
			{
				base.Setdecimal("pat_fld1", value);
			}
		}
		
		/// <summary>
		/// DateTime column "dte_fld2".
		/// </summary>
		public virtual System.DateTime Dte_fld2
		{
			get
			{
				return base.GetDateTime("dte_fld2");
			}
			
			set
			{
				base.SetDateTime("dte_fld2", value);
			}
		}
		
		/// <summary>
		/// DateTime column "dte_fld1".
		/// </summary>
		public virtual System.DateTime Dte_fld1
		{
			get
			{
				return base.GetDateTime("dte_fld1");
			}
			
			set
			{
				base.SetDateTime("dte_fld1", value);
			}
		}
		
		/// <summary>
		/// Decimal column "num_fld2".
		/// </summary>
		public virtual System.Decimal Num_fld2
		{
			get
			{
				return base.Getdecimal("num_fld2");
			}
			
			set
			{
				base.Setdecimal("num_fld2", value);
			}
		}
		
		/// <summary>
		/// Decimal column "num_fld1".
		/// </summary>
		public virtual System.Decimal Num_fld1
		{
			get
			{
				return base.Getdecimal("num_fld1");
			}
			
			set
			{
				base.Setdecimal("num_fld1", value);
			}
		}
		
		/// <summary>
		/// Text column "cat_fld3"; filters on it are capped at 100 characters by its parameter.
		/// </summary>
		public virtual System.String Cat_fld3
		{
			get
			{
				return base.Getstring("cat_fld3");
			}
			
			set
			{
				base.Setstring("cat_fld3", value);
			}
		}
		
		/// <summary>
		/// Text column "cat_fld2".
		/// </summary>
		public virtual System.String Cat_fld2
		{
			get
			{
				return base.Getstring("cat_fld2");
			}
			
			set
			{
				base.Setstring("cat_fld2", value);
			}
		}
		
		/// <summary>
		/// Text column "cat_fld1".
		/// </summary>
		public virtual System.String Cat_fld1
		{
			get
			{
				return base.Getstring("cat_fld1");
			}
			
			set
			{
				base.Setstring("cat_fld1", value);
			}
		}
		
		/// <summary>
		/// Decimal column "type_nbr", the only Decimal whose name does not end in a field number.
		/// </summary>
		public virtual System.Decimal Type_nbr
		{
			get
			{
				return base.Getdecimal("type_nbr");
			}
			
			set
			{
				base.Setdecimal("type_nbr", value);
			}
		}
		
		/// <summary>
		/// Int32 column "record_id", one of the two int-typed properties with Id.
		/// </summary>
		public virtual System.Int32 Record_id
		{
			get
			{
				return base.Getint("record_id");
			}
			
			set
			{
				base.Setint("record_id", value);
			}
		}
		
		/// <summary>
		/// Text column "RFIstatus"; the literal keeps the mixed case of ColumnNames.RFIstatus.
		/// </summary>
		public virtual System.String RFIstatus
		{
			get
			{
				return base.Getstring("RFIstatus");
			}
			
			set
			{
				base.Setstring("RFIstatus", value);
			}
		}
		
		/// <summary>
		/// Text column "RecStatus".
		/// </summary>
		public virtual System.String RecStatus
		{
			get
			{
				return base.Getstring("RecStatus");
			}
			
			set
			{
				base.Setstring("RecStatus", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable5".
		/// </summary>
		public virtual System.String Sortable5
		{
			get
			{
				return base.Getstring("Sortable5");
			}
			
			set
			{
				base.Setstring("Sortable5", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable4".
		/// </summary>
		public virtual System.String Sortable4
		{
			get
			{
				return base.Getstring("Sortable4");
			}
			
			set
			{
				base.Setstring("Sortable4", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable3".
		/// </summary>
		public virtual System.String Sortable3
		{
			get
			{
				return base.Getstring("Sortable3");
			}
			
			set
			{
				base.Setstring("Sortable3", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable2".
		/// </summary>
		public virtual System.String Sortable2
		{
			get
			{
				return base.Getstring("Sortable2");
			}
			
			set
			{
				base.Setstring("Sortable2", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable1".
		/// </summary>
		public virtual System.String Sortable1
		{
			get
			{
				return base.Getstring("Sortable1");
			}
			
			set
			{
				base.Setstring("Sortable1", value);
			}
		}
		
		/// <summary>
		/// Text column "user_10", lower case in the literal though the property name is
		/// capitalised.
		/// </summary>
		public virtual System.String User_10
		{
			get
			{
				return base.Getstring("user_10");
			}
			
			set
			{
				base.Setstring("user_10", value);
			}
		}
		
		/// <summary>
		/// Text column "user_9".
		/// </summary>
		public virtual System.String User_9
		{
			get
			{
				return base.Getstring("user_9");
			}
			
			set
			{
				base.Setstring("user_9", value);
			}
		}
		
		/// <summary>
		/// Text column "user_8".
		/// </summary>
		public virtual System.String User_8
		{
			get
			{
				return base.Getstring("user_8");
			}
			
			set
			{
				base.Setstring("user_8", value);
			}
		}
		
		/// <summary>
		/// Text column "user_7".
		/// </summary>
		public virtual System.String User_7
		{
			get
			{
				return base.Getstring("user_7");
			}
			
			set
			{
				base.Setstring("user_7", value);
			}
		}
		
		/// <summary>
		/// Text column "user_6".
		/// </summary>
		public virtual System.String User_6
		{
			get
			{
				return base.Getstring("user_6");
			}
			
			set
			{
				base.Setstring("user_6", value);
			}
		}
		
		/// <summary>
		/// Text column "user_5".
		/// </summary>
		public virtual System.String User_5
		{
			get
			{
				return base.Getstring("user_5");
			}
			
			set
			{
				base.Setstring("user_5", value);
			}
		}
		
		/// <summary>
		/// Text column "user_4".
		/// </summary>
		public virtual System.String User_4
		{
			get
			{
				return base.Getstring("user_4");
			}
			
			set
			{
				base.Setstring("user_4", value);
			}
		}
		
		/// <summary>
		/// Text column "user_3".
		/// </summary>
		public virtual System.String User_3
		{
			get
			{
				return base.Getstring("user_3");
			}
			
			set
			{
				base.Setstring("user_3", value);
			}
		}
		
		/// <summary>
		/// Text column "user_2".
		/// </summary>
		public virtual System.String User_2
		{
			get
			{
				return base.Getstring("user_2");
			}
			
			set
			{
				base.Setstring("user_2", value);
			}
		}
		
		/// <summary>
		/// Text column "user_1".
		/// </summary>
		public virtual System.String User_1
		{
			get
			{
				return base.Getstring("user_1");
			}
			
			set
			{
				base.Setstring("user_1", value);
			}
		}
		
		/// <summary>
		/// Column "flg_6" as a String, even though its where parameter is a one-character NChar.
		/// </summary>
		public virtual System.String Flg_6
		{
			get
			{
				return base.Getstring("flg_6");
			}
			
			set
			{
				base.Setstring("flg_6", value);
			}
		}
		
		/// <summary>
		/// Column "flg_5" as a String.
		/// </summary>
		public virtual System.String Flg_5
		{
			get
			{
				return base.Getstring("flg_5");
			}
			
			set
			{
				base.Setstring("flg_5", value);
			}
		}
		
		/// <summary>
		/// Column "flg_4" as a String.
		/// </summary>
		public virtual System.String Flg_4
		{
			get
			{
				return base.Getstring("flg_4");
			}
			
			set
			{
				base.Setstring("flg_4", value);
			}
		}
		
		/// <summary>
		/// Column "flg_3" as a String.
		/// </summary>
		public virtual System.String Flg_3
		{
			get
			{
				return base.Getstring("flg_3");
			}
			
			set
			{
				base.Setstring("flg_3", value);
			}
		}
		
		/// <summary>
		/// Column "flg_2" as a String.
		/// </summary>
		public virtual System.String Flg_2
		{
			get
			{
				return base.Getstring("flg_2");
			}
			
			set
			{
				base.Setstring("flg_2", value);
			}
		}
		
		/// <summary>
		/// Column "flg_1" as a String.
		/// </summary>
		public virtual System.String Flg_1
		{
			get
			{
				return base.Getstring("flg_1");
			}
			
			set
			{
				base.Setstring("flg_1", value);
			}
		}
		
		/// <summary>
		/// Text column "photos".
		/// </summary>
		public virtual System.String Photos
		{
			get
			{
				return base.Getstring("photos");
			}
			
			set
			{
				base.Setstring("photos", value);
			}
		}
		
		/// <summary>
		/// Text column "master".
		/// </summary>
		public virtual System.String Master
		{
			get
			{
				return base.Getstring("master");
			}
			
			set
			{
				base.Setstring("master", value);
			}
		}
		
		/// <summary>
		/// Text column "file_name", read as a .NET string although its parameter type is
		/// non-Unicode Char.
		/// </summary>
		public virtual System.String File_name
		{
			get
			{
				return base.Getstring("file_name");
			}
			
			set
			{
				base.Setstring("file_name", value);
			}
		}
		
		/// <summary>
		/// DateTime column "change_dte".
		/// </summary>
		public virtual System.DateTime Change_dte
		{
			get
			{
				return base.GetDateTime("change_dte");
			}
			
			set
			{
				base.SetDateTime("change_dte", value);
			}
		}
		
		/// <summary>
		/// Text column "change_by".
		/// </summary>
		public virtual System.String Change_by
		{
			get
			{
				return base.Getstring("change_by");
			}
			
			set
			{
				base.Setstring("change_by", value);
			}
		}
		
		/// <summary>
		/// DateTime column "add_dte".
		/// </summary>
		public virtual System.DateTime Add_dte
		{
			get
			{
				return base.GetDateTime("add_dte");
			}
			
			set
			{
				base.SetDateTime("add_dte", value);
			}
		}
		
		/// <summary>
		/// Text column "add_by".
		/// </summary>
		public virtual System.String Add_by
		{
			get
			{
				return base.Getstring("add_by");
			}
			
			set
			{
				base.Setstring("add_by", value);
			}
		}
		
		/// <summary>
		/// Text column "unit_size".
		/// </summary>
		public virtual System.String Unit_size
		{
			get
			{
				return base.Getstring("unit_size");
			}
			
			set
			{
				base.Setstring("unit_size", value);
			}
		}
		
		/// <summary>
		/// Text column "unit_nbr".
		/// </summary>
		public virtual System.String Unit_nbr
		{
			get
			{
				return base.Getstring("unit_nbr");
			}
			
			set
			{
				base.Setstring("unit_nbr", value);
			}
		}
		
		/// <summary>
		/// Text column "grid_size".
		/// </summary>
		public virtual System.String Grid_size
		{
			get
			{
				return base.Getstring("grid_size");
			}
			
			set
			{
				base.Setstring("grid_size", value);
			}
		}
		
		/// <summary>
		/// Text column "grid".
		/// </summary>
		public virtual System.String Grid
		{
			get
			{
				return base.Getstring("grid");
			}
			
			set
			{
				base.Setstring("grid", value);
			}
		}
		
		/// <summary>
		/// Column "pipe_dte" read as a String through Getstring, not GetDateTime.
		/// </summary>
		public virtual System.String Pipe_dte
		{
			get
			{
				return base.Getstring("pipe_dte");
			}
			
			set
			{
				base.Setstring("pipe_dte", value);
			}
		}
		
		/// <summary>
		/// Column "cermc_dte", also a String.
		/// </summary>
		public virtual System.String Cermc_dte
		{
			get
			{
				return base.Getstring("cermc_dte");
			}
			
			set
			{
				base.Setstring("cermc_dte", value);
			}
		}
		
		/// <summary>
		/// Text column "tpq_base".
		/// </summary>
		public virtual System.String Tpq_base
		{
			get
			{
				return base.Getstring("tpq_base");
			}
			
			set
			{
				base.Setstring("tpq_base", value);
			}
		}
		
		/// <summary>
		/// Text column "tpq".
		/// </summary>
		public virtual System.String Tpq
		{
			get
			{
				return base.Getstring("tpq");
			}
			
			set
			{
				base.Setstring("tpq", value);
			}
		}
		
		/// <summary>
		/// Text column "exca_meth".
		/// </summary>
		public virtual System.String Exca_meth
		{
			get
			{
				return base.Getstring("exca_meth");
			}
			
			set
			{
				base.Setstring("exca_meth", value);
			}
		}
		
		/// <summary>
		/// Text column "munsell_id".
		/// </summary>
		public virtual System.String Munsell_id
		{
			get
			{
				return base.Getstring("munsell_id");
			}
			
			set
			{
				base.Setstring("munsell_id", value);
			}
		}
		
		/// <summary>
		/// Text column "soil_text".
		/// </summary>
		public virtual System.String Soil_text
		{
			get
			{
				return base.Getstring("soil_text");
			}
			
			set
			{
				base.Setstring("soil_text", value);
			}
		}
		
		/// <summary>
		/// Text column "soil_typ".
		/// </summary>
		public virtual System.String Soil_typ
		{
			get
			{
				return base.Getstring("soil_typ");
			}
			
			set
			{
				base.Setstring("soil_typ", value);
			}
		}
		
		/// <summary>
		/// Text column "dtl_pln".
		/// </summary>
		public virtual System.String Dtl_pln
		{
			get
			{
				return base.Getstring("dtl_pln");
			}
			
			set
			{
				base.Setstring("dtl_pln", value);
			}
		}
		
		/// <summary>
		/// Text column "mstr_pln".
		/// </summary>
		public virtual System.String Mstr_pln
		{
			get
			{
				return base.Getstring("mstr_pln");
			}
			
			set
			{
				base.Setstring("mstr_pln", value);
			}
		}
		
		/// <summary>
		/// Text column "plant_shp".
		/// </summary>
		public virtual System.String Plant_shp
		{
			get
			{
				return base.Getstring("plant_shp");
			}
			
			set
			{
				base.Setstring("plant_shp", value);
			}
		}
		
		/// <summary>
		/// Text column "prof_shp".
		/// </summary>
		public virtual System.String Prof_shp
		{
			get
			{
				return base.Getstring("prof_shp");
			}
			
			set
			{
				base.Setstring("prof_shp", value);
			}
		}
		
		/// <summary>
		/// Text column "site_dir".
		/// </summary>
		public virtual System.String Site_dir
		{
			get
			{
				return base.Getstring("site_dir");
			}
			
			set
			{
				base.Setstring("site_dir", value);
			}
		}
		
		/// <summary>
		/// Text column "period".
		/// </summary>
		public virtual System.String Period
		{
			get
			{
				return base.Getstring("period");
			}
			
			set
			{
				base.Setstring("period", value);
			}
		}
		
		/// <summary>
		/// Text column "phase".
		/// </summary>
		public virtual System.String Phase
		{
			get
			{
				return base.Getstring("phase");
			}
			
			set
			{
				base.Setstring("phase", value);
			}
		}
		
		/// <summary>
		/// Text column "feat_typ".
		/// </summary>
		public virtual System.String Feat_typ
		{
			get
			{
				return base.Getstring("feat_typ");
			}
			
			set
			{
				base.Setstring("feat_typ", value);
			}
		}
		
		/// <summary>
		/// Text column "interp".
		/// </summary>
		public virtual System.String Interp
		{
			get
			{
				return base.Getstring("interp");
			}
			
			set
			{
				base.Setstring("interp", value);
			}
		}
		
		/// <summary>
		/// Text column "artifacts".
		/// </summary>
		public virtual System.String Artifacts
		{
			get
			{
				return base.Getstring("artifacts");
			}
			
			set
			{
				base.Setstring("artifacts", value);
			}
		}
		
		/// <summary>
		/// Text column "features".
		/// </summary>
		public virtual System.String Features
		{
			get
			{
				return base.Getstring("features");
			}
			
			set
			{
				base.Setstring("features", value);
			}
		}
		
		/// <summary>
		/// Text column "notes".
		/// </summary>
		public virtual System.String Notes
		{
			get
			{
				return base.Getstring("notes");
			}
			
			set
			{
				base.Setstring("notes", value);
			}
		}
		
		/// <summary>
		/// Text column "chief".
		/// </summary>
		public virtual System.String Chief
		{
			get
			{
				return base.Getstring("chief");
			}
			
			set
			{
				base.Setstring("chief", value);
			}
		}
		
		/// <summary>
		/// Text column "exca_by".
		/// </summary>
		public virtual System.String Exca_by
		{
			get
			{
				return base.Getstring("exca_by");
			}
			
			set
			{
				base.Setstring("exca_by", value);
			}
		}
		
		/// <summary>
		/// DateTime column "exca_end".
		/// </summary>
		public virtual System.DateTime Exca_end
		{
			get
			{
				return base.GetDateTime("exca_end");
			}
			
			set
			{
				base.SetDateTime("exca_end", value);
			}
		}
		
		/// <summary>
		/// DateTime column "exca_beg".
		/// </summary>
		public virtual System.DateTime Exca_beg
		{
			get
			{
				return base.GetDateTime("exca_beg");
			}
			
			set
			{
				base.SetDateTime("exca_beg", value);
			}
		}
		
		/// <summary>
		/// Text column "cl_datum".
		/// </summary>
		public virtual System.String Cl_datum
		{
			get
			{
				return base.Getstring("cl_datum");
			}
			
			set
			{
				base.Setstring("cl_datum", value);
			}
		}
		
		/// <summary>
		/// Text column "op_datum".
		/// </summary>
		public virtual System.String Op_datum
		{
			get
			{
				return base.Getstring("op_datum");
			}
			
			set
			{
				base.Setstring("op_datum", value);
			}
		}
		
		/// <summary>
		/// Column "depos_dte" as a String, unlike the DateTime Exca_beg and Exca_end.
		/// </summary>
		public virtual System.String Depos_dte
		{
			get
			{
				return base.Getstring("depos_dte");
			}
			
			set
			{
				base.Setstring("depos_dte", value);
			}
		}
		
		/// <summary>
		/// Column "zcoord" as a String, so arithmetic on it needs parsing first.
		/// </summary>
		public virtual System.String Zcoord
		{
			get
			{
				return base.Getstring("zcoord");
			}
			
			set
			{
				base.Setstring("zcoord", value);
			}
		}
		
		/// <summary>
		/// Column "ycoord" as a String.
		/// </summary>
		public virtual System.String Ycoord
		{
			get
			{
				return base.Getstring("ycoord");
			}
			
			set
			{
				base.Setstring("ycoord", value);
			}
		}
		
		/// <summary>
		/// Column "xcoord" as a String.
		/// </summary>
		public virtual System.String Xcoord
		{
			get
			{
				return base.Getstring("xcoord");
			}
			
			set
			{
				base.Setstring("xcoord", value);
			}
		}
		
		/// <summary>
		/// Column "depth" as a String.
		/// </summary>
		public virtual System.String Depth
		{
			get
			{
				return base.Getstring("depth");
			}
			
			set
			{
				base.Setstring("depth", value);
			}
		}
		
		/// <summary>
		/// Column "width" as a String.
		/// </summary>
		public virtual System.String Width
		{
			get
			{
				return base.Getstring("width");
			}
			
			set
			{
				base.Setstring("width", value);
			}
		}
		
		/// <summary>
		/// Column "length" as a String.
		/// </summary>
		public virtual System.String Length
		{
			get
			{
				return base.Getstring("length");
			}
			
			set
			{
				base.Setstring("length", value);
			}
		}
		
		/// <summary>
		/// Text column "section".
		/// </summary>
		public virtual System.String Section
		{
			get
			{
				return base.Getstring("section");
			}
			
			set
			{
				base.Setstring("section", value);
			}
		}
		
		/// <summary>
		/// Text column "treat_lvl".
		/// </summary>
		public virtual System.String Treat_lvl
		{
			get
			{
				return base.Getstring("treat_lvl");
			}
			
			set
			{
				base.Setstring("treat_lvl", value);
			}
		}
		
		/// <summary>
		/// Text column "ctxt_below".
		/// </summary>
		public virtual System.String Ctxt_below
		{
			get
			{
				return base.Getstring("ctxt_below");
			}
			
			set
			{
				base.Setstring("ctxt_below", value);
			}
		}
		
		/// <summary>
		/// Text column "ctxt_above".
		/// </summary>
		public virtual System.String Ctxt_above
		{
			get
			{
				return base.Getstring("ctxt_above");
			}
			
			set
			{
				base.Setstring("ctxt_above", value);
			}
		}
		
		/// <summary>
		/// Text column "gis_pos".
		/// </summary>
		public virtual System.String Gis_pos
		{
			get
			{
				return base.Getstring("gis_pos");
			}
			
			set
			{
				base.Setstring("gis_pos", value);
			}
		}
		
		/// <summary>
		/// Text column "gis_tag".
		/// </summary>
		public virtual System.String Gis_tag
		{
			get
			{
				return base.Getstring("gis_tag");
			}
			
			set
			{
				base.Setstring("gis_tag", value);
			}
		}
		
		/// <summary>
		/// Text column "descriptio".
		/// </summary>
		public virtual System.String Descriptio
		{
			get
			{
				return base.Getstring("descriptio");
			}
			
			set
			{
				base.Setstring("descriptio", value);
			}
		}
		
		/// <summary>
		/// Text column "context".
		/// </summary>
		public virtual System.String Context
		{
			get
			{
				return base.Getstring("context");
			}
			
			set
			{
				base.Setstring("context", value);
			}
		}
		
		/// <summary>
		/// Text column "area".
		/// </summary>
		public virtual System.String Area
		{
			get
			{
				return base.Getstring("area");
			}
			
			set
			{
				base.Setstring("area", value);
			}
		}
		
		/// <summary>
		/// Text column "site".
		/// </summary>
		public virtual System.String Site
		{
			get
			{
				return base.Getstring("site");
			}
			
			set
			{
				base.Setstring("site", value);
			}
		}
		
		/// <summary>
		/// Text column "Color", with the capitalised literal matching ColumnNames.Color.
		/// </summary>
		public virtual System.String Color
		{
			get
			{
				return base.Getstring("Color");
			}
			
			set
			{
				base.Setstring("Color", value);
			}
		}
		
		/// <summary>
		/// Text column "Samples".
		/// </summary>
		public virtual System.String Samples
		{
			get
			{
				return base.Getstring("Samples");
			}
			
			set
			{
				base.Setstring("Samples", value);
			}
		}
		
		/// <summary>
		/// Text column "Strat_rel".
		/// </summary>
		public virtual System.String Strat_rel
		{
			get
			{
				return base.Getstring("Strat_rel");
			}
			
			set
			{
				base.Setstring("Strat_rel", value);
			}
		}
		
		/// <summary>
		/// Text column "ItemStatus".
		/// </summary>
		public virtual System.String ItemStatus
		{
			get
			{
				return base.Getstring("ItemStatus");
			}
			
			set
			{
				base.Setstring("ItemStatus", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable6".
		/// </summary>
		public virtual System.String Sortable6
		{
			get
			{
				return base.Getstring("Sortable6");
			}
			
			set
			{
				base.Setstring("Sortable6", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable15".
		/// </summary>
		public virtual System.String Sortable15
		{
			get
			{
				return base.Getstring("Sortable15");
			}
			
			set
			{
				base.Setstring("Sortable15", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable14".
		/// </summary>
		public virtual System.String Sortable14
		{
			get
			{
				return base.Getstring("Sortable14");
			}
			
			set
			{
				base.Setstring("Sortable14", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable13".
		/// </summary>
		public virtual System.String Sortable13
		{
			get
			{
				return base.Getstring("Sortable13");
			}
			
			set
			{
				base.Setstring("Sortable13", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable12".
		/// </summary>
		public virtual System.String Sortable12
		{
			get
			{
				return base.Getstring("Sortable12");
			}
			
			set
			{
				base.Setstring("Sortable12", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable11".
		/// </summary>
		public virtual System.String Sortable11
		{
			get
			{
				return base.Getstring("Sortable11");
			}
			
			set
			{
				base.Setstring("Sortable11", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable10".
		/// </summary>
		public virtual System.String Sortable10
		{
			get
			{
				return base.Getstring("Sortable10");
			}
			
			set
			{
				base.Setstring("Sortable10", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable9".
		/// </summary>
		public virtual System.String Sortable9
		{
			get
			{
				return base.Getstring("Sortable9");
			}
			
			set
			{
				base.Setstring("Sortable9", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable8".
		/// </summary>
		public virtual System.String Sortable8
		{
			get
			{
				return base.Getstring("Sortable8");
			}
			
			set
			{
				base.Setstring("Sortable8", value);
			}
		}
		
		/// <summary>
		/// Text column "Sortable7".
		/// </summary>
		public virtual System.String Sortable7
		{
			get
			{
				return base.Getstring("Sortable7");
			}
			
			set
			{
				base.Setstring("Sortable7", value);
			}
		}
		
		/// <summary>
		/// String face of Id. A null column reads as string.Empty, and only the exact empty string
		/// writes null; anything else, including a null reference, goes to SetintAsString, and the
		/// converted int is stored through the virtual Id setter. The getter reads the base
		/// directly, so overriding Id's getter does not change what s_Id returns.
		/// </summary>
		public virtual System.String s_Id
		{
			get
			{
				if (this.IsColumnNull("id"))
				return string.Empty;
				return base.GetintAsString("id");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("id");
				else
					this.Id = base.SetintAsString("id", value);
			}
		}
		
		/// <summary>
		/// Null reads as ""; otherwise the DateTime is formatted by GetDateTimeAsString, and a
		/// non-empty value is parsed back and stored through Updatetime.
		/// </summary>
		public virtual System.String s_Updatetime
		{
			get
			{
				if (this.IsColumnNull("updatetime"))
				return string.Empty;
				return base.GetDateTimeAsString("updatetime");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("updatetime");
				else
					this.Updatetime = base.SetDateTimeAsString("updatetime", value);
			}
		}
		
		/// <summary>
		/// Text column, so writing "" stores null: an empty description cannot be kept through this
		/// property, and null and empty read back alike.
		/// </summary>
		public virtual System.String s_Mult_desc
		{
			get
			{
				if (this.IsColumnNull("mult_desc"))
				return string.Empty;
				return base.GetstringAsString("mult_desc");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("mult_desc");
				else
					this.Mult_desc = base.SetstringAsString("mult_desc", value);
			}
		}
		
		/// <summary>
		/// Decimal round trip through GetdecimalAsString and SetdecimalAsString; "" clears the
		/// column.
		/// </summary>
		public virtual System.String s_Pat_fld1
		{
			get
			{
				if (this.IsColumnNull("pat_fld1"))
				return string.Empty;
				return base.GetdecimalAsString("pat_fld1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("pat_fld1");
				else
					this.Pat_fld1 = base.SetdecimalAsString("pat_fld1", value);
			}
		}
		
		/// <summary>
		/// DateTime in string form for dte_fld2; "" writes null rather than a default date.
		/// </summary>
		public virtual System.String s_Dte_fld2
		{
			get
			{
				if (this.IsColumnNull("dte_fld2"))
				return string.Empty;
				return base.GetDateTimeAsString("dte_fld2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("dte_fld2");
				else
					this.Dte_fld2 = base.SetDateTimeAsString("dte_fld2", value);
			}
		}
		
		/// <summary>
		/// DateTime in string form for dte_fld1, with the same empty-means-null rule.
		/// </summary>
		public virtual System.String s_Dte_fld1
		{
			get
			{
				if (this.IsColumnNull("dte_fld1"))
				return string.Empty;
				return base.GetDateTimeAsString("dte_fld1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("dte_fld1");
				else
					this.Dte_fld1 = base.SetDateTimeAsString("dte_fld1", value);
			}
		}
		
		/// <summary>
		/// Decimal in string form for num_fld2.
		/// </summary>
		public virtual System.String s_Num_fld2
		{
			get
			{
				if (this.IsColumnNull("num_fld2"))
				return string.Empty;
				return base.GetdecimalAsString("num_fld2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("num_fld2");
				else
					this.Num_fld2 = base.SetdecimalAsString("num_fld2", value);
			}
		}
		
		/// <summary>
		/// Decimal in string form for num_fld1.
		/// </summary>
		public virtual System.String s_Num_fld1
		{
			get
			{
				if (this.IsColumnNull("num_fld1"))
				return string.Empty;
				return base.GetdecimalAsString("num_fld1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("num_fld1");
				else
					this.Num_fld1 = base.SetdecimalAsString("num_fld1", value);
			}
		}
		
		/// <summary>
		/// Text form of cat_fld3; "" becomes null.
		/// </summary>
		public virtual System.String s_Cat_fld3
		{
			get
			{
				if (this.IsColumnNull("cat_fld3"))
				return string.Empty;
				return base.GetstringAsString("cat_fld3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_fld3");
				else
					this.Cat_fld3 = base.SetstringAsString("cat_fld3", value);
			}
		}
		
		/// <summary>
		/// Text form of cat_fld2; "" becomes null.
		/// </summary>
		public virtual System.String s_Cat_fld2
		{
			get
			{
				if (this.IsColumnNull("cat_fld2"))
				return string.Empty;
				return base.GetstringAsString("cat_fld2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_fld2");
				else
					this.Cat_fld2 = base.SetstringAsString("cat_fld2", value);
			}
		}
		
		/// <summary>
		/// Text form of cat_fld1; "" becomes null.
		/// </summary>
		public virtual System.String s_Cat_fld1
		{
			get
			{
				if (this.IsColumnNull("cat_fld1"))
				return string.Empty;
				return base.GetstringAsString("cat_fld1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_fld1");
				else
					this.Cat_fld1 = base.SetstringAsString("cat_fld1", value);
			}
		}
		
		/// <summary>
		/// Decimal in string form for type_nbr; the converted value goes through the virtual
		/// Type_nbr setter.
		/// </summary>
		public virtual System.String s_Type_nbr
		{
			get
			{
				if (this.IsColumnNull("type_nbr"))
				return string.Empty;
				return base.GetdecimalAsString("type_nbr");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("type_nbr");
				else
					this.Type_nbr = base.SetdecimalAsString("type_nbr", value);
			}
		}
		
		/// <summary>
		/// Int in string form for record_id, using the same int helpers as s_Id.
		/// </summary>
		public virtual System.String s_Record_id
		{
			get
			{
				if (this.IsColumnNull("record_id"))
				return string.Empty;
				return base.GetintAsString("record_id");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = base.SetintAsString("record_id", value);
			}
		}
		
		/// <summary>
		/// Text form of RFIstatus; "" clears it.
		/// </summary>
		public virtual System.String s_RFIstatus
		{
			get
			{
				if (this.IsColumnNull("RFIstatus"))
				return string.Empty;
				return base.GetstringAsString("RFIstatus");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RFIstatus");
				else
					this.RFIstatus = base.SetstringAsString("RFIstatus", value);
			}
		}
		
		/// <summary>
		/// Text form of RecStatus; "" clears it.
		/// </summary>
		public virtual System.String s_RecStatus
		{
			get
			{
				if (this.IsColumnNull("RecStatus"))
				return string.Empty;
				return base.GetstringAsString("RecStatus");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RecStatus");
				else
					this.RecStatus = base.SetstringAsString("RecStatus", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable5; "" clears it.
		/// </summary>
		public virtual System.String s_Sortable5
		{
			get
			{
				if (this.IsColumnNull("Sortable5"))
				return string.Empty;
				return base.GetstringAsString("Sortable5");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable5");
				else
					this.Sortable5 = base.SetstringAsString("Sortable5", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable4.
		/// </summary>
		public virtual System.String s_Sortable4
		{
			get
			{
				if (this.IsColumnNull("Sortable4"))
				return string.Empty;
				return base.GetstringAsString("Sortable4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable4");
				else
					this.Sortable4 = base.SetstringAsString("Sortable4", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable3.
		/// </summary>
		public virtual System.String s_Sortable3
		{
			get
			{
				if (this.IsColumnNull("Sortable3"))
				return string.Empty;
				return base.GetstringAsString("Sortable3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable3");
				else
					this.Sortable3 = base.SetstringAsString("Sortable3", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable2.
		/// </summary>
		public virtual System.String s_Sortable2
		{
			get
			{
				if (this.IsColumnNull("Sortable2"))
				return string.Empty;
				return base.GetstringAsString("Sortable2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable2");
				else
					this.Sortable2 = base.SetstringAsString("Sortable2", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable1.
		/// </summary>
		public virtual System.String s_Sortable1
		{
			get
			{
				if (this.IsColumnNull("Sortable1"))
				return string.Empty;
				return base.GetstringAsString("Sortable1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable1");
				else
					this.Sortable1 = base.SetstringAsString("Sortable1", value);
			}
		}
		
		/// <summary>
		/// Text form of user_10; "" clears it.
		/// </summary>
		public virtual System.String s_User_10
		{
			get
			{
				if (this.IsColumnNull("user_10"))
				return string.Empty;
				return base.GetstringAsString("user_10");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_10");
				else
					this.User_10 = base.SetstringAsString("user_10", value);
			}
		}
		
		/// <summary>
		/// Text form of user_9.
		/// </summary>
		public virtual System.String s_User_9
		{
			get
			{
				if (this.IsColumnNull("user_9"))
				return string.Empty;
				return base.GetstringAsString("user_9");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_9");
				else
					this.User_9 = base.SetstringAsString("user_9", value);
			}
		}
		
		/// <summary>
		/// Text form of user_8.
		/// </summary>
		public virtual System.String s_User_8
		{
			get
			{
				if (this.IsColumnNull("user_8"))
				return string.Empty;
				return base.GetstringAsString("user_8");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_8");
				else
					this.User_8 = base.SetstringAsString("user_8", value);
			}
		}
		
		/// <summary>
		/// Text form of user_7.
		/// </summary>
		public virtual System.String s_User_7
		{
			get
			{
				if (this.IsColumnNull("user_7"))
				return string.Empty;
				return base.GetstringAsString("user_7");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_7");
				else
					this.User_7 = base.SetstringAsString("user_7", value);
			}
		}
		
		/// <summary>
		/// Text form of user_6.
		/// </summary>
		public virtual System.String s_User_6
		{
			get
			{
				if (this.IsColumnNull("user_6"))
				return string.Empty;
				return base.GetstringAsString("user_6");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_6");
				else
					this.User_6 = base.SetstringAsString("user_6", value);
			}
		}
		
		/// <summary>
		/// Text form of user_5.
		/// </summary>
		public virtual System.String s_User_5
		{
			get
			{
				if (this.IsColumnNull("user_5"))
				return string.Empty;
				return base.GetstringAsString("user_5");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_5");
				else
					this.User_5 = base.SetstringAsString("user_5", value);
			}
		}
		
		/// <summary>
		/// Text form of user_4.
		/// </summary>
		public virtual System.String s_User_4
		{
			get
			{
				if (this.IsColumnNull("user_4"))
				return string.Empty;
				return base.GetstringAsString("user_4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_4");
				else
					this.User_4 = base.SetstringAsString("user_4", value);
			}
		}
		
		/// <summary>
		/// Text form of user_3.
		/// </summary>
		public virtual System.String s_User_3
		{
			get
			{
				if (this.IsColumnNull("user_3"))
				return string.Empty;
				return base.GetstringAsString("user_3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_3");
				else
					this.User_3 = base.SetstringAsString("user_3", value);
			}
		}
		
		/// <summary>
		/// Text form of user_2.
		/// </summary>
		public virtual System.String s_User_2
		{
			get
			{
				if (this.IsColumnNull("user_2"))
				return string.Empty;
				return base.GetstringAsString("user_2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_2");
				else
					this.User_2 = base.SetstringAsString("user_2", value);
			}
		}
		
		/// <summary>
		/// Text form of user_1.
		/// </summary>
		public virtual System.String s_User_1
		{
			get
			{
				if (this.IsColumnNull("user_1"))
				return string.Empty;
				return base.GetstringAsString("user_1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_1");
				else
					this.User_1 = base.SetstringAsString("user_1", value);
			}
		}
		
		/// <summary>
		/// Text form of flg_6; "" writes null, so clearing a flag and storing an empty flag are the
		/// same here.
		/// </summary>
		public virtual System.String s_Flg_6
		{
			get
			{
				if (this.IsColumnNull("flg_6"))
				return string.Empty;
				return base.GetstringAsString("flg_6");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("flg_6");
				else
					this.Flg_6 = base.SetstringAsString("flg_6", value);
			}
		}
		
		/// <summary>
		/// Text form of flg_5.
		/// </summary>
		public virtual System.String s_Flg_5
		{
			get
			{
				if (this.IsColumnNull("flg_5"))
				return string.Empty;
				return base.GetstringAsString("flg_5");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("flg_5");
				else
					this.Flg_5 = base.SetstringAsString("flg_5", value);
			}
		}
		
		/// <summary>
		/// Text form of flg_4.
		/// </summary>
		public virtual System.String s_Flg_4
		{
			get
			{
				if (this.IsColumnNull("flg_4"))
				return string.Empty;
				return base.GetstringAsString("flg_4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("flg_4");
				else
					this.Flg_4 = base.SetstringAsString("flg_4", value);
			}
		}
		
		/// <summary>
		/// Text form of flg_3.
		/// </summary>
		public virtual System.String s_Flg_3
		{
			get
			{
				if (this.IsColumnNull("flg_3"))
				return string.Empty;
				return base.GetstringAsString("flg_3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("flg_3");
				else
					this.Flg_3 = base.SetstringAsString("flg_3", value);
			}
		}
		
		/// <summary>
		/// Text form of flg_2.
		/// </summary>
		public virtual System.String s_Flg_2
		{
			get
			{
				if (this.IsColumnNull("flg_2"))
				return string.Empty;
				return base.GetstringAsString("flg_2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("flg_2");
				else
					this.Flg_2 = base.SetstringAsString("flg_2", value);
			}
		}
		
		/// <summary>
		/// Text form of flg_1.
		/// </summary>
		public virtual System.String s_Flg_1
		{
			get
			{
				if (this.IsColumnNull("flg_1"))
				return string.Empty;
				return base.GetstringAsString("flg_1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("flg_1");
				else
					this.Flg_1 = base.SetstringAsString("flg_1", value);
			}
		}
		
		/// <summary>
		/// Text form of photos; "" clears it.
		/// </summary>
		public virtual System.String s_Photos
		{
			get
			{
				if (this.IsColumnNull("photos"))
				return string.Empty;
				return base.GetstringAsString("photos");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("photos");
				else
					this.Photos = base.SetstringAsString("photos", value);
			}
		}
		
		/// <summary>
		/// Text form of master.
		/// </summary>
		public virtual System.String s_Master
		{
			get
			{
				if (this.IsColumnNull("master"))
				return string.Empty;
				return base.GetstringAsString("master");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("master");
				else
					this.Master = base.SetstringAsString("master", value);
			}
		}
		
		/// <summary>
		/// Text form of file_name.
		/// </summary>
		public virtual System.String s_File_name
		{
			get
			{
				if (this.IsColumnNull("file_name"))
				return string.Empty;
				return base.GetstringAsString("file_name");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("file_name");
				else
					this.File_name = base.SetstringAsString("file_name", value);
			}
		}
		
		/// <summary>
		/// DateTime in string form for change_dte; a non-empty value is parsed by
		/// SetDateTimeAsString.
		/// </summary>
		public virtual System.String s_Change_dte
		{
			get
			{
				if (this.IsColumnNull("change_dte"))
				return string.Empty;
				return base.GetDateTimeAsString("change_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("change_dte");
				else
					this.Change_dte = base.SetDateTimeAsString("change_dte", value);
			}
		}
		
		/// <summary>
		/// Text form of change_by.
		/// </summary>
		public virtual System.String s_Change_by
		{
			get
			{
				if (this.IsColumnNull("change_by"))
				return string.Empty;
				return base.GetstringAsString("change_by");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("change_by");
				else
					this.Change_by = base.SetstringAsString("change_by", value);
			}
		}
		
		/// <summary>
		/// DateTime in string form for add_dte.
		/// </summary>
		public virtual System.String s_Add_dte
		{
			get
			{
				if (this.IsColumnNull("add_dte"))
				return string.Empty;
				return base.GetDateTimeAsString("add_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("add_dte");
				else
					this.Add_dte = base.SetDateTimeAsString("add_dte", value);
			}
		}
		
		/// <summary>
		/// Text form of add_by.
		/// </summary>
		public virtual System.String s_Add_by
		{
			get
			{
				if (this.IsColumnNull("add_by"))
				return string.Empty;
				return base.GetstringAsString("add_by");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("add_by");
				else
					this.Add_by = base.SetstringAsString("add_by", value);
			}
		}
		
		/// <summary>
		/// Text form of unit_size.
		/// </summary>
		public virtual System.String s_Unit_size
		{
			get
			{
				if (this.IsColumnNull("unit_size"))
				return string.Empty;
				return base.GetstringAsString("unit_size");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("unit_size");
				else
					this.Unit_size = base.SetstringAsString("unit_size", value);
			}
		}
		
		/// <summary>
		/// Text form of unit_nbr.
		/// </summary>
		public virtual System.String s_Unit_nbr
		{
			get
			{
				if (this.IsColumnNull("unit_nbr"))
				return string.Empty;
				return base.GetstringAsString("unit_nbr");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("unit_nbr");
				else
					this.Unit_nbr = base.SetstringAsString("unit_nbr", value);
			}
		}
		
		/// <summary>
		/// Text form of grid_size.
		/// </summary>
		public virtual System.String s_Grid_size
		{
			get
			{
				if (this.IsColumnNull("grid_size"))
				return string.Empty;
				return base.GetstringAsString("grid_size");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("grid_size");
				else
					this.Grid_size = base.SetstringAsString("grid_size", value);
			}
		}
		
		/// <summary>
		/// Text form of grid.
		/// </summary>
		public virtual System.String s_Grid
		{
			get
			{
				if (this.IsColumnNull("grid"))
				return string.Empty;
				return base.GetstringAsString("grid");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("grid");
				else
					this.Grid = base.SetstringAsString("grid", value);
			}
		}
		
		/// <summary>
		/// Uses the string helpers, not the DateTime ones, since pipe_dte is a text column.
		/// </summary>
		public virtual System.String s_Pipe_dte
		{
			get
			{
				if (this.IsColumnNull("pipe_dte"))
				return string.Empty;
				return base.GetstringAsString("pipe_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("pipe_dte");
				else
					this.Pipe_dte = base.SetstringAsString("pipe_dte", value);
			}
		}
		
		/// <summary>
		/// Uses the string helpers for cermc_dte, a text column.
		/// </summary>
		public virtual System.String s_Cermc_dte
		{
			get
			{
				if (this.IsColumnNull("cermc_dte"))
				return string.Empty;
				return base.GetstringAsString("cermc_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cermc_dte");
				else
					this.Cermc_dte = base.SetstringAsString("cermc_dte", value);
			}
		}
		
		/// <summary>
		/// Text form of tpq_base.
		/// </summary>
		public virtual System.String s_Tpq_base
		{
			get
			{
				if (this.IsColumnNull("tpq_base"))
				return string.Empty;
				return base.GetstringAsString("tpq_base");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("tpq_base");
				else
					this.Tpq_base = base.SetstringAsString("tpq_base", value);
			}
		}
		
		/// <summary>
		/// Text form of tpq.
		/// </summary>
		public virtual System.String s_Tpq
		{
			get
			{
				if (this.IsColumnNull("tpq"))
				return string.Empty;
				return base.GetstringAsString("tpq");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("tpq");
				else
					this.Tpq = base.SetstringAsString("tpq", value);
			}
		}
		
		/// <summary>
		/// Text form of exca_meth.
		/// </summary>
		public virtual System.String s_Exca_meth
		{
			get
			{
				if (this.IsColumnNull("exca_meth"))
				return string.Empty;
				return base.GetstringAsString("exca_meth");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("exca_meth");
				else
					this.Exca_meth = base.SetstringAsString("exca_meth", value);
			}
		}
		
		/// <summary>
		/// Text form of munsell_id.
		/// </summary>
		public virtual System.String s_Munsell_id
		{
			get
			{
				if (this.IsColumnNull("munsell_id"))
				return string.Empty;
				return base.GetstringAsString("munsell_id");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("munsell_id");
				else
					this.Munsell_id = base.SetstringAsString("munsell_id", value);
			}
		}
		
		/// <summary>
		/// Text form of soil_text.
		/// </summary>
		public virtual System.String s_Soil_text
		{
			get
			{
				if (this.IsColumnNull("soil_text"))
				return string.Empty;
				return base.GetstringAsString("soil_text");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("soil_text");
				else
					this.Soil_text = base.SetstringAsString("soil_text", value);
			}
		}
		
		/// <summary>
		/// Text form of soil_typ.
		/// </summary>
		public virtual System.String s_Soil_typ
		{
			get
			{
				if (this.IsColumnNull("soil_typ"))
				return string.Empty;
				return base.GetstringAsString("soil_typ");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("soil_typ");
				else
					this.Soil_typ = base.SetstringAsString("soil_typ", value);
			}
		}
		
		/// <summary>
		/// Text form of dtl_pln.
		/// </summary>
		public virtual System.String s_Dtl_pln
		{
			get
			{
				if (this.IsColumnNull("dtl_pln"))
				return string.Empty;
				return base.GetstringAsString("dtl_pln");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("dtl_pln");
				else
					this.Dtl_pln = base.SetstringAsString("dtl_pln", value);
			}
		}
		
		/// <summary>
		/// Text form of mstr_pln.
		/// </summary>
		public virtual System.String s_Mstr_pln
		{
			get
			{
				if (this.IsColumnNull("mstr_pln"))
				return string.Empty;
				return base.GetstringAsString("mstr_pln");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("mstr_pln");
				else
					this.Mstr_pln = base.SetstringAsString("mstr_pln", value);
			}
		}
		
		/// <summary>
		/// Text form of plant_shp.
		/// </summary>
		public virtual System.String s_Plant_shp
		{
			get
			{
				if (this.IsColumnNull("plant_shp"))
				return string.Empty;
				return base.GetstringAsString("plant_shp");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("plant_shp");
				else
					this.Plant_shp = base.SetstringAsString("plant_shp", value);
			}
		}
		
		/// <summary>
		/// Text form of prof_shp.
		/// </summary>
		public virtual System.String s_Prof_shp
		{
			get
			{
				if (this.IsColumnNull("prof_shp"))
				return string.Empty;
				return base.GetstringAsString("prof_shp");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("prof_shp");
				else
					this.Prof_shp = base.SetstringAsString("prof_shp", value);
			}
		}
		
		/// <summary>
		/// Text form of site_dir.
		/// </summary>
		public virtual System.String s_Site_dir
		{
			get
			{
				if (this.IsColumnNull("site_dir"))
				return string.Empty;
				return base.GetstringAsString("site_dir");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("site_dir");
				else
					this.Site_dir = base.SetstringAsString("site_dir", value);
			}
		}
		
		/// <summary>
		/// Text form of period.
		/// </summary>
		public virtual System.String s_Period
		{
			get
			{
				if (this.IsColumnNull("period"))
				return string.Empty;
				return base.GetstringAsString("period");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("period");
				else
					this.Period = base.SetstringAsString("period", value);
			}
		}
		
		/// <summary>
		/// Text form of phase.
		/// </summary>
		public virtual System.String s_Phase
		{
			get
			{
				if (this.IsColumnNull("phase"))
				return string.Empty;
				return base.GetstringAsString("phase");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("phase");
				else
					this.Phase = base.SetstringAsString("phase", value);
			}
		}
		
		/// <summary>
		/// Text form of feat_typ.
		/// </summary>
		public virtual System.String s_Feat_typ
		{
			get
			{
				if (this.IsColumnNull("feat_typ"))
				return string.Empty;
				return base.GetstringAsString("feat_typ");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("feat_typ");
				else
					this.Feat_typ = base.SetstringAsString("feat_typ", value);
			}
		}
		
		/// <summary>
		/// Text form of interp.
		/// </summary>
		public virtual System.String s_Interp
		{
			get
			{
				if (this.IsColumnNull("interp"))
				return string.Empty;
				return base.GetstringAsString("interp");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("interp");
				else
					this.Interp = base.SetstringAsString("interp", value);
			}
		}
		
		/// <summary>
		/// Text form of artifacts.
		/// </summary>
		public virtual System.String s_Artifacts
		{
			get
			{
				if (this.IsColumnNull("artifacts"))
				return string.Empty;
				return base.GetstringAsString("artifacts");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("artifacts");
				else
					this.Artifacts = base.SetstringAsString("artifacts", value);
			}
		}
		
		/// <summary>
		/// Text form of features.
		/// </summary>
		public virtual System.String s_Features
		{
			get
			{
				if (this.IsColumnNull("features"))
				return string.Empty;
				return base.GetstringAsString("features");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("features");
				else
					this.Features = base.SetstringAsString("features", value);
			}
		}
		
		/// <summary>
		/// Text form of notes; "" becomes null.
		/// </summary>
		public virtual System.String s_Notes
		{
			get
			{
				if (this.IsColumnNull("notes"))
				return string.Empty;
				return base.GetstringAsString("notes");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("notes");
				else
					this.Notes = base.SetstringAsString("notes", value);
			}
		}
		
		/// <summary>
		/// Text form of chief.
		/// </summary>
		public virtual System.String s_Chief
		{
			get
			{
				if (this.IsColumnNull("chief"))
				return string.Empty;
				return base.GetstringAsString("chief");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("chief");
				else
					this.Chief = base.SetstringAsString("chief", value);
			}
		}
		
		/// <summary>
		/// Text form of exca_by.
		/// </summary>
		public virtual System.String s_Exca_by
		{
			get
			{
				if (this.IsColumnNull("exca_by"))
				return string.Empty;
				return base.GetstringAsString("exca_by");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("exca_by");
				else
					this.Exca_by = base.SetstringAsString("exca_by", value);
			}
		}
		
		/// <summary>
		/// DateTime in string form for exca_end; "" writes null.
		/// </summary>
		public virtual System.String s_Exca_end
		{
			get
			{
				if (this.IsColumnNull("exca_end"))
				return string.Empty;
				return base.GetDateTimeAsString("exca_end");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("exca_end");
				else
					this.Exca_end = base.SetDateTimeAsString("exca_end", value);
			}
		}
		
		/// <summary>
		/// DateTime in string form for exca_beg; "" writes null.
		/// </summary>
		public virtual System.String s_Exca_beg
		{
			get
			{
				if (this.IsColumnNull("exca_beg"))
				return string.Empty;
				return base.GetDateTimeAsString("exca_beg");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("exca_beg");
				else
					this.Exca_beg = base.SetDateTimeAsString("exca_beg", value);
			}
		}
		
		/// <summary>
		/// Text form of cl_datum.
		/// </summary>
		public virtual System.String s_Cl_datum
		{
			get
			{
				if (this.IsColumnNull("cl_datum"))
				return string.Empty;
				return base.GetstringAsString("cl_datum");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cl_datum");
				else
					this.Cl_datum = base.SetstringAsString("cl_datum", value);
			}
		}
		
		/// <summary>
		/// Text form of op_datum.
		/// </summary>
		public virtual System.String s_Op_datum
		{
			get
			{
				if (this.IsColumnNull("op_datum"))
				return string.Empty;
				return base.GetstringAsString("op_datum");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("op_datum");
				else
					this.Op_datum = base.SetstringAsString("op_datum", value);
			}
		}
		
		/// <summary>
		/// String helpers for depos_dte, as the column is text.
		/// </summary>
		public virtual System.String s_Depos_dte
		{
			get
			{
				if (this.IsColumnNull("depos_dte"))
				return string.Empty;
				return base.GetstringAsString("depos_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("depos_dte");
				else
					this.Depos_dte = base.SetstringAsString("depos_dte", value);
			}
		}
		
		/// <summary>
		/// Text form of zcoord; no numeric parsing happens here.
		/// </summary>
		public virtual System.String s_Zcoord
		{
			get
			{
				if (this.IsColumnNull("zcoord"))
				return string.Empty;
				return base.GetstringAsString("zcoord");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("zcoord");
				else
					this.Zcoord = base.SetstringAsString("zcoord", value);
			}
		}
		
		/// <summary>
		/// Text form of ycoord.
		/// </summary>
		public virtual System.String s_Ycoord
		{
			get
			{
				if (this.IsColumnNull("ycoord"))
				return string.Empty;
				return base.GetstringAsString("ycoord");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ycoord");
				else
					this.Ycoord = base.SetstringAsString("ycoord", value);
			}
		}
		
		/// <summary>
		/// Text form of xcoord.
		/// </summary>
		public virtual System.String s_Xcoord
		{
			get
			{
				if (this.IsColumnNull("xcoord"))
				return string.Empty;
				return base.GetstringAsString("xcoord");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("xcoord");
				else
					this.Xcoord = base.SetstringAsString("xcoord", value);
			}
		}
		
		/// <summary>
		/// Text form of depth.
		/// </summary>
		public virtual System.String s_Depth
		{
			get
			{
				if (this.IsColumnNull("depth"))
				return string.Empty;
				return base.GetstringAsString("depth");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("depth");
				else
					this.Depth = base.SetstringAsString("depth", value);
			}
		}
		
		/// <summary>
		/// Text form of width.
		/// </summary>
		public virtual System.String s_Width
		{
			get
			{
				if (this.IsColumnNull("width"))
				return string.Empty;
				return base.GetstringAsString("width");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("width");
				else
					this.Width = base.SetstringAsString("width", value);
			}
		}
		
		/// <summary>
		/// Text form of length.
		/// </summary>
		public virtual System.String s_Length
		{
			get
			{
				if (this.IsColumnNull("length"))
				return string.Empty;
				return base.GetstringAsString("length");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("length");
				else
					this.Length = base.SetstringAsString("length", value);
			}
		}
		
		/// <summary>
		/// Text form of section.
		/// </summary>
		public virtual System.String s_Section
		{
			get
			{
				if (this.IsColumnNull("section"))
				return string.Empty;
				return base.GetstringAsString("section");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("section");
				else
					this.Section = base.SetstringAsString("section", value);
			}
		}
		
		/// <summary>
		/// Text form of treat_lvl.
		/// </summary>
		public virtual System.String s_Treat_lvl
		{
			get
			{
				if (this.IsColumnNull("treat_lvl"))
				return string.Empty;
				return base.GetstringAsString("treat_lvl");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("treat_lvl");
				else
					this.Treat_lvl = base.SetstringAsString("treat_lvl", value);
			}
		}
		
		/// <summary>
		/// Text form of ctxt_below.
		/// </summary>
		public virtual System.String s_Ctxt_below
		{
			get
			{
				if (this.IsColumnNull("ctxt_below"))
				return string.Empty;
				return base.GetstringAsString("ctxt_below");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ctxt_below");
				else
					this.Ctxt_below = base.SetstringAsString("ctxt_below", value);
			}
		}
		
		/// <summary>
		/// Text form of ctxt_above.
		/// </summary>
		public virtual System.String s_Ctxt_above
		{
			get
			{
				if (this.IsColumnNull("ctxt_above"))
				return string.Empty;
				return base.GetstringAsString("ctxt_above");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ctxt_above");
				else
					this.Ctxt_above = base.SetstringAsString("ctxt_above", value);
			}
		}
		
		/// <summary>
		/// Text form of gis_pos.
		/// </summary>
		public virtual System.String s_Gis_pos
		{
			get
			{
				if (this.IsColumnNull("gis_pos"))
				return string.Empty;
				return base.GetstringAsString("gis_pos");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("gis_pos");
				else
					this.Gis_pos = base.SetstringAsString("gis_pos", value);
			}
		}
		
		/// <summary>
		/// Text form of gis_tag.
		/// </summary>
		public virtual System.String s_Gis_tag
		{
			get
			{
				if (this.IsColumnNull("gis_tag"))
				return string.Empty;
				return base.GetstringAsString("gis_tag");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("gis_tag");
				else
					this.Gis_tag = base.SetstringAsString("gis_tag", value);
			}
		}
		
		/// <summary>
		/// Text form of descriptio.
		/// </summary>
		public virtual System.String s_Descriptio
		{
			get
			{
				if (this.IsColumnNull("descriptio"))
				return string.Empty;
				return base.GetstringAsString("descriptio");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("descriptio");
				else
					this.Descriptio = base.SetstringAsString("descriptio", value);
			}
		}
		
		/// <summary>
		/// Text form of context.
		/// </summary>
		public virtual System.String s_Context
		{
			get
			{
				if (this.IsColumnNull("context"))
				return string.Empty;
				return base.GetstringAsString("context");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("context");
				else
					this.Context = base.SetstringAsString("context", value);
			}
		}
		
		/// <summary>
		/// Text form of area.
		/// </summary>
		public virtual System.String s_Area
		{
			get
			{
				if (this.IsColumnNull("area"))
				return string.Empty;
				return base.GetstringAsString("area");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("area");
				else
					this.Area = base.SetstringAsString("area", value);
			}
		}
		
		/// <summary>
		/// Text form of site.
		/// </summary>
		public virtual System.String s_Site
		{
			get
			{
				if (this.IsColumnNull("site"))
				return string.Empty;
				return base.GetstringAsString("site");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("site");
				else
					this.Site = base.SetstringAsString("site", value);
			}
		}
		
		/// <summary>
		/// Text form of Color, using the capitalised column literal.
		/// </summary>
		public virtual System.String s_Color
		{
			get
			{
				if (this.IsColumnNull("Color"))
				return string.Empty;
				return base.GetstringAsString("Color");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Color");
				else
					this.Color = base.SetstringAsString("Color", value);
			}
		}
		
		/// <summary>
		/// Text form of Samples.
		/// </summary>
		public virtual System.String s_Samples
		{
			get
			{
				if (this.IsColumnNull("Samples"))
				return string.Empty;
				return base.GetstringAsString("Samples");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Samples");
				else
					this.Samples = base.SetstringAsString("Samples", value);
			}
		}
		
		/// <summary>
		/// Text form of Strat_rel.
		/// </summary>
		public virtual System.String s_Strat_rel
		{
			get
			{
				if (this.IsColumnNull("Strat_rel"))
				return string.Empty;
				return base.GetstringAsString("Strat_rel");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Strat_rel");
				else
					this.Strat_rel = base.SetstringAsString("Strat_rel", value);
			}
		}
		
		/// <summary>
		/// Text form of ItemStatus.
		/// </summary>
		public virtual System.String s_ItemStatus
		{
			get
			{
				if (this.IsColumnNull("ItemStatus"))
				return string.Empty;
				return base.GetstringAsString("ItemStatus");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ItemStatus");
				else
					this.ItemStatus = base.SetstringAsString("ItemStatus", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable6.
		/// </summary>
		public virtual System.String s_Sortable6
		{
			get
			{
				if (this.IsColumnNull("Sortable6"))
				return string.Empty;
				return base.GetstringAsString("Sortable6");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable6");
				else
					this.Sortable6 = base.SetstringAsString("Sortable6", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable15.
		/// </summary>
		public virtual System.String s_Sortable15
		{
			get
			{
				if (this.IsColumnNull("Sortable15"))
				return string.Empty;
				return base.GetstringAsString("Sortable15");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable15");
				else
					this.Sortable15 = base.SetstringAsString("Sortable15", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable14.
		/// </summary>
		public virtual System.String s_Sortable14
		{
			get
			{
				if (this.IsColumnNull("Sortable14"))
				return string.Empty;
				return base.GetstringAsString("Sortable14");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable14");
				else
					this.Sortable14 = base.SetstringAsString("Sortable14", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable13.
		/// </summary>
		public virtual System.String s_Sortable13
		{
			get
			{
				if (this.IsColumnNull("Sortable13"))
				return string.Empty;
				return base.GetstringAsString("Sortable13");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable13");
				else
					this.Sortable13 = base.SetstringAsString("Sortable13", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable12.
		/// </summary>
		public virtual System.String s_Sortable12
		{
			get
			{
				if (this.IsColumnNull("Sortable12"))
				return string.Empty;
				return base.GetstringAsString("Sortable12");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable12");
				else
					this.Sortable12 = base.SetstringAsString("Sortable12", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable11.
		/// </summary>
		public virtual System.String s_Sortable11
		{
			get
			{
				if (this.IsColumnNull("Sortable11"))
				return string.Empty;
				return base.GetstringAsString("Sortable11");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable11");
				else
					this.Sortable11 = base.SetstringAsString("Sortable11", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable10.
		/// </summary>
		public virtual System.String s_Sortable10
		{
			get
			{
				if (this.IsColumnNull("Sortable10"))
				return string.Empty;
				return base.GetstringAsString("Sortable10");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable10");
				else
					this.Sortable10 = base.SetstringAsString("Sortable10", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable9.
		/// </summary>
		public virtual System.String s_Sortable9
		{
			get
			{
				if (this.IsColumnNull("Sortable9"))
				return string.Empty;
				return base.GetstringAsString("Sortable9");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable9");
				else
					this.Sortable9 = base.SetstringAsString("Sortable9", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable8.
		/// </summary>
		public virtual System.String s_Sortable8
		{
			get
			{
				if (this.IsColumnNull("Sortable8"))
				return string.Empty;
				return base.GetstringAsString("Sortable8");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable8");
				else
					this.Sortable8 = base.SetstringAsString("Sortable8", value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable7.
		/// </summary>
		public virtual System.String s_Sortable7
		{
			get
			{
				if (this.IsColumnNull("Sortable7"))
				return string.Empty;
				return base.GetstringAsString("Sortable7");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable7");
				else
					this.Sortable7 = base.SetstringAsString("Sortable7", value);
			}
		}

		#endregion
		
		#region String Mapping Functions
		/// <summary>
		/// Example: "RECSTATUS" gives "RecStatus", and "no_such" gives null; all work is done by
		/// the shared table in ColumnNames.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Example: "user_1" gives "user_1" and "USER_1" also gives "user_1"; the lookup is
		/// case-insensitive through PropertyNames' table.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}
		#endregion
	
		#region WhereClause

		/// <summary>
		/// Creates one WhereClause per entity on first read and keeps it until FlushData nulls it;
		/// LoadAll does not clear it, so cached conditions carry over to later loads unless
		/// WhereClauseReset runs.
		/// </summary>
		public _ContextMultrelView.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new _ContextMultrelView.WhereClause(this);
				}
		
				return this._whereClause;
			}
		}
		
		/// <summary>
		/// Null until Where is first read and again after FlushData.
		/// </summary>
		private _ContextMultrelView.WhereClause _whereClause = null;
	
		/// <summary>
		/// Per-column access to WhereParameter objects on the owning entity's Query. Each column
		/// property caches the first WhereParameter it obtains from TearOff, so repeated reads
		/// adjust one condition; TearOff itself hands out a new one per read for columns that need
		/// several conditions.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// One cache slot per column: null until that column's getter first runs, and null
			/// again after WhereClauseReset.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Id_W;
			private MyGeneration.dOOdads.WhereParameter _Updatetime_W;
			private MyGeneration.dOOdads.WhereParameter _Mult_desc_W;
			private MyGeneration.dOOdads.WhereParameter _Pat_fld1_W;
			private MyGeneration.dOOdads.WhereParameter _Dte_fld2_W;
			private MyGeneration.dOOdads.WhereParameter _Dte_fld1_W;
			private MyGeneration.dOOdads.WhereParameter _Num_fld2_W;
			private MyGeneration.dOOdads.WhereParameter _Num_fld1_W;
			private MyGeneration.dOOdads.WhereParameter _Cat_fld3_W;
			private MyGeneration.dOOdads.WhereParameter _Cat_fld2_W;
			private MyGeneration.dOOdads.WhereParameter _Cat_fld1_W;
			private MyGeneration.dOOdads.WhereParameter _Type_nbr_W;
			private MyGeneration.dOOdads.WhereParameter _Record_id_W;
			private MyGeneration.dOOdads.WhereParameter _RFIstatus_W;
			private MyGeneration.dOOdads.WhereParameter _RecStatus_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable5_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable4_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable3_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable2_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable1_W;
			private MyGeneration.dOOdads.WhereParameter _User_10_W;
			private MyGeneration.dOOdads.WhereParameter _User_9_W;
			private MyGeneration.dOOdads.WhereParameter _User_8_W;
			private MyGeneration.dOOdads.WhereParameter _User_7_W;
			private MyGeneration.dOOdads.WhereParameter _User_6_W;
			private MyGeneration.dOOdads.WhereParameter _User_5_W;
			private MyGeneration.dOOdads.WhereParameter _User_4_W;
			private MyGeneration.dOOdads.WhereParameter _User_3_W;
			private MyGeneration.dOOdads.WhereParameter _User_2_W;
			private MyGeneration.dOOdads.WhereParameter _User_1_W;
			private MyGeneration.dOOdads.WhereParameter _Flg_6_W;
			private MyGeneration.dOOdads.WhereParameter _Flg_5_W;
			private MyGeneration.dOOdads.WhereParameter _Flg_4_W;
			private MyGeneration.dOOdads.WhereParameter _Flg_3_W;
			private MyGeneration.dOOdads.WhereParameter _Flg_2_W;
			private MyGeneration.dOOdads.WhereParameter _Flg_1_W;
			private MyGeneration.dOOdads.WhereParameter _Photos_W;
			private MyGeneration.dOOdads.WhereParameter _Master_W;
			private MyGeneration.dOOdads.WhereParameter _File_name_W;
			private MyGeneration.dOOdads.WhereParameter _Change_dte_W;
			private MyGeneration.dOOdads.WhereParameter _Change_by_W;
			private MyGeneration.dOOdads.WhereParameter _Add_dte_W;
			private MyGeneration.dOOdads.WhereParameter _Add_by_W;
			private MyGeneration.dOOdads.WhereParameter _Unit_size_W;
			private MyGeneration.dOOdads.WhereParameter _Unit_nbr_W;
			private MyGeneration.dOOdads.WhereParameter _Grid_size_W;
			private MyGeneration.dOOdads.WhereParameter _Grid_W;
			private MyGeneration.dOOdads.WhereParameter _Pipe_dte_W;
			private MyGeneration.dOOdads.WhereParameter _Cermc_dte_W;
			private MyGeneration.dOOdads.WhereParameter _Tpq_base_W;
			private MyGeneration.dOOdads.WhereParameter _Tpq_W;
			private MyGeneration.dOOdads.WhereParameter _Exca_meth_W;
			private MyGeneration.dOOdads.WhereParameter _Munsell_id_W;
			private MyGeneration.dOOdads.WhereParameter _Soil_text_W;
			private MyGeneration.dOOdads.WhereParameter _Soil_typ_W;
			private MyGeneration.dOOdads.WhereParameter _Dtl_pln_W;
			private MyGeneration.dOOdads.WhereParameter _Mstr_pln_W;
			private MyGeneration.dOOdads.WhereParameter _Plant_shp_W;
			private MyGeneration.dOOdads.WhereParameter _Prof_shp_W;
			private MyGeneration.dOOdads.WhereParameter _Site_dir_W;
			private MyGeneration.dOOdads.WhereParameter _Period_W;
			private MyGeneration.dOOdads.WhereParameter _Phase_W;
			private MyGeneration.dOOdads.WhereParameter _Feat_typ_W;
			private MyGeneration.dOOdads.WhereParameter _Interp_W;
			private MyGeneration.dOOdads.WhereParameter _Artifacts_W;
			private MyGeneration.dOOdads.WhereParameter _Features_W;
			private MyGeneration.dOOdads.WhereParameter _Notes_W;
			private MyGeneration.dOOdads.WhereParameter _Chief_W;
			private MyGeneration.dOOdads.WhereParameter _Exca_by_W;
			private MyGeneration.dOOdads.WhereParameter _Exca_end_W;
			private MyGeneration.dOOdads.WhereParameter _Exca_beg_W;
			private MyGeneration.dOOdads.WhereParameter _Cl_datum_W;
			private MyGeneration.dOOdads.WhereParameter _Op_datum_W;
			private MyGeneration.dOOdads.WhereParameter _Depos_dte_W;
			private MyGeneration.dOOdads.WhereParameter _Zcoord_W;
			private MyGeneration.dOOdads.WhereParameter _Ycoord_W;
			private MyGeneration.dOOdads.WhereParameter _Xcoord_W;
			private MyGeneration.dOOdads.WhereParameter _Depth_W;
			private MyGeneration.dOOdads.WhereParameter _Width_W;
			private MyGeneration.dOOdads.WhereParameter _Length_W;
			private MyGeneration.dOOdads.WhereParameter _Section_W;
			private MyGeneration.dOOdads.WhereParameter _Treat_lvl_W;
			private MyGeneration.dOOdads.WhereParameter _Ctxt_below_W;
			private MyGeneration.dOOdads.WhereParameter _Ctxt_above_W;
			private MyGeneration.dOOdads.WhereParameter _Gis_pos_W;
			private MyGeneration.dOOdads.WhereParameter _Gis_tag_W;
			private MyGeneration.dOOdads.WhereParameter _Descriptio_W;
			private MyGeneration.dOOdads.WhereParameter _Context_W;
			private MyGeneration.dOOdads.WhereParameter _Area_W;
			private MyGeneration.dOOdads.WhereParameter _Site_W;
			private MyGeneration.dOOdads.WhereParameter _Color_W;
			private MyGeneration.dOOdads.WhereParameter _Samples_W;
			private MyGeneration.dOOdads.WhereParameter _Strat_rel_W;
			private MyGeneration.dOOdads.WhereParameter _ItemStatus_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable6_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable15_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable14_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable13_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable12_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable11_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable10_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable9_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable8_W;
			private MyGeneration.dOOdads.WhereParameter _Sortable7_W;

			/// <summary>
			/// The entity whose Query receives every condition; set once by the constructor and
			/// reached by TearOffWhereParameter through _clause.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
	
			/// <summary>
			/// Takes any BusinessEntity; Where passes the owning _ContextMultrelView, but the
			/// tear-offs only need its Query.
			/// </summary>
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then reused; it keeps only the back reference to this
			/// clause, so WhereClauseReset leaves it alone.
			/// </summary>
			public _ContextMultrelView.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _ContextMultrelView.WhereClause.TearOffWhereParameter(this);
					}
		
					return _tearOff;
				}
			}

			#region TearOff's
			/// <summary>
			/// Hands out a new WhereParameter on every read and registers it on the entity's Query
			/// right away, so reading TearOff.Id twice adds two separate conditions on id, such as
			/// a lower and an upper bound. The cached column getters of WhereClause call these for
			/// their first instance.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the clause so each getter can reach the entity through _clause._entity.
				/// </summary>
				public TearOffWhereParameter(_ContextMultrelView.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Pairs ColumnNames.Id with a new Int parameter, adds it to the query, and returns
				/// it for the caller to configure; merely reading the property registers the
				/// condition, even if the result is discarded.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Id
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Id, _ContextMultrelView.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "updatetime" with a fresh DateTime parameter, added to Query on
				/// each read.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Updatetime
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Updatetime, _ContextMultrelView.Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "mult_desc" with a fresh NText parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Mult_desc
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Mult_desc, _ContextMultrelView.Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "pat_fld1" with a fresh Decimal parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Pat_fld1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Pat_fld1, _ContextMultrelView.Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "dte_fld2"; two reads give two registered conditions, enough
				/// for a date range.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Dte_fld2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Dte_fld2, _ContextMultrelView.Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "dte_fld1" with a fresh DateTime parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Dte_fld1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Dte_fld1, _ContextMultrelView.Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "num_fld2" with a fresh Decimal parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Num_fld2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Num_fld2, _ContextMultrelView.Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "num_fld1" with a fresh Decimal parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Num_fld1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Num_fld1, _ContextMultrelView.Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "cat_fld3", whose parameter is capped at 100 characters.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Cat_fld3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Cat_fld3, _ContextMultrelView.Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "cat_fld2".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Cat_fld2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Cat_fld2, _ContextMultrelView.Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "cat_fld1".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Cat_fld1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Cat_fld1, _ContextMultrelView.Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "type_nbr" with a fresh Decimal parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Type_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Type_nbr, _ContextMultrelView.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "record_id" with a fresh Int parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Record_id
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Record_id, _ContextMultrelView.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "RFIstatus", whose one-character parameter sends only the first
				/// character of the value.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter RFIstatus
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.RFIstatus, _ContextMultrelView.Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "RecStatus".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter RecStatus
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.RecStatus, _ContextMultrelView.Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable5".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable5, _ContextMultrelView.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable4".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable4, _ContextMultrelView.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable3".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable3, _ContextMultrelView.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable2".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable2, _ContextMultrelView.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable1".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable1, _ContextMultrelView.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "user_10" with an unsized NVarChar parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter User_10
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.User_10, _ContextMultrelView.Parameters.User_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "user_9".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter User_9
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.User_9, _ContextMultrelView.Parameters.User_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "user_8".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter User_8
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.User_8, _ContextMultrelView.Parameters.User_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "user_7".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter User_7
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.User_7, _ContextMultrelView.Parameters.User_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "user_6".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter User_6
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.User_6, _ContextMultrelView.Parameters.User_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "user_5".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter User_5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.User_5, _ContextMultrelView.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "user_4".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter User_4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.User_4, _ContextMultrelView.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "user_3".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter User_3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.User_3, _ContextMultrelView.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "user_2".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter User_2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.User_2, _ContextMultrelView.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "user_1".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter User_1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.User_1, _ContextMultrelView.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "flg_6" with a one-character NChar parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Flg_6
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Flg_6, _ContextMultrelView.Parameters.Flg_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "flg_5".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Flg_5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Flg_5, _ContextMultrelView.Parameters.Flg_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "flg_4".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Flg_4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Flg_4, _ContextMultrelView.Parameters.Flg_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "flg_3".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Flg_3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Flg_3, _ContextMultrelView.Parameters.Flg_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "flg_2".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Flg_2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Flg_2, _ContextMultrelView.Parameters.Flg_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "flg_1".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Flg_1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Flg_1, _ContextMultrelView.Parameters.Flg_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "photos".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Photos
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Photos, _ContextMultrelView.Parameters.Photos);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "master".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Master
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Master, _ContextMultrelView.Parameters.Master);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "file_name" with a Char(40) parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter File_name
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.File_name, _ContextMultrelView.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "change_dte" with a fresh DateTime parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Change_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Change_dte, _ContextMultrelView.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "change_by".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Change_by
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Change_by, _ContextMultrelView.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "add_dte" with a fresh DateTime parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Add_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Add_dte, _ContextMultrelView.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "add_by".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Add_by
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Add_by, _ContextMultrelView.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "unit_size".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Unit_size
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Unit_size, _ContextMultrelView.Parameters.Unit_size);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "unit_nbr".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Unit_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Unit_nbr, _ContextMultrelView.Parameters.Unit_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "grid_size".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Grid_size
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Grid_size, _ContextMultrelView.Parameters.Grid_size);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "grid".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Grid
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Grid, _ContextMultrelView.Parameters.Grid);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "pipe_dte", compared as NVarChar text, not as a date.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Pipe_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Pipe_dte, _ContextMultrelView.Parameters.Pipe_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "cermc_dte", also compared as text.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Cermc_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Cermc_dte, _ContextMultrelView.Parameters.Cermc_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "tpq_base".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Tpq_base
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Tpq_base, _ContextMultrelView.Parameters.Tpq_base);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "tpq" with the 400-character parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Tpq
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Tpq, _ContextMultrelView.Parameters.Tpq);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "exca_meth".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Exca_meth
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Exca_meth, _ContextMultrelView.Parameters.Exca_meth);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "munsell_id".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Munsell_id
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Munsell_id, _ContextMultrelView.Parameters.Munsell_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "soil_text".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Soil_text
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Soil_text, _ContextMultrelView.Parameters.Soil_text);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "soil_typ".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Soil_typ
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Soil_typ, _ContextMultrelView.Parameters.Soil_typ);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "dtl_pln".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Dtl_pln
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Dtl_pln, _ContextMultrelView.Parameters.Dtl_pln);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "mstr_pln".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Mstr_pln
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Mstr_pln, _ContextMultrelView.Parameters.Mstr_pln);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "plant_shp".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Plant_shp
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Plant_shp, _ContextMultrelView.Parameters.Plant_shp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "prof_shp".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Prof_shp
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Prof_shp, _ContextMultrelView.Parameters.Prof_shp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "site_dir".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Site_dir
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Site_dir, _ContextMultrelView.Parameters.Site_dir);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "period".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Period
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Period, _ContextMultrelView.Parameters.Period);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "phase".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Phase
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Phase, _ContextMultrelView.Parameters.Phase);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "feat_typ".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Feat_typ
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Feat_typ, _ContextMultrelView.Parameters.Feat_typ);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "interp".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Interp
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Interp, _ContextMultrelView.Parameters.Interp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "artifacts".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Artifacts
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Artifacts, _ContextMultrelView.Parameters.Artifacts);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "features".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Features
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Features, _ContextMultrelView.Parameters.Features);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "notes".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Notes
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Notes, _ContextMultrelView.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "chief".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Chief
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Chief, _ContextMultrelView.Parameters.Chief);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "exca_by".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Exca_by
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Exca_by, _ContextMultrelView.Parameters.Exca_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "exca_end" with a fresh DateTime parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Exca_end
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Exca_end, _ContextMultrelView.Parameters.Exca_end);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "exca_beg" with a fresh DateTime parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Exca_beg
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Exca_beg, _ContextMultrelView.Parameters.Exca_beg);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "cl_datum".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Cl_datum
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Cl_datum, _ContextMultrelView.Parameters.Cl_datum);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "op_datum".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Op_datum
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Op_datum, _ContextMultrelView.Parameters.Op_datum);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "depos_dte", compared as text.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Depos_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Depos_dte, _ContextMultrelView.Parameters.Depos_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "zcoord", compared as NVarChar(25) text.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Zcoord
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Zcoord, _ContextMultrelView.Parameters.Zcoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "ycoord".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Ycoord
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Ycoord, _ContextMultrelView.Parameters.Ycoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "xcoord".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Xcoord
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Xcoord, _ContextMultrelView.Parameters.Xcoord);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "depth".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Depth
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Depth, _ContextMultrelView.Parameters.Depth);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "width".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Width
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Width, _ContextMultrelView.Parameters.Width);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "length".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Length
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Length, _ContextMultrelView.Parameters.Length);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "section".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Section
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Section, _ContextMultrelView.Parameters.Section);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "treat_lvl".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Treat_lvl
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Treat_lvl, _ContextMultrelView.Parameters.Treat_lvl);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "ctxt_below".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Ctxt_below
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Ctxt_below, _ContextMultrelView.Parameters.Ctxt_below);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "ctxt_above".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Ctxt_above
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Ctxt_above, _ContextMultrelView.Parameters.Ctxt_above);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "gis_pos".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Gis_pos
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Gis_pos, _ContextMultrelView.Parameters.Gis_pos);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "gis_tag".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Gis_tag
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Gis_tag, _ContextMultrelView.Parameters.Gis_tag);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "descriptio".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Descriptio
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Descriptio, _ContextMultrelView.Parameters.Descriptio);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "context".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Context
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Context, _ContextMultrelView.Parameters.Context);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "area", whose parameter sends at most 15 characters.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Area
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Area, _ContextMultrelView.Parameters.Area);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "site".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Site
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Site, _ContextMultrelView.Parameters.Site);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Color".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Color
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Color, _ContextMultrelView.Parameters.Color);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Samples".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Samples
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Samples, _ContextMultrelView.Parameters.Samples);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Strat_rel".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Strat_rel
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Strat_rel, _ContextMultrelView.Parameters.Strat_rel);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "ItemStatus".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter ItemStatus
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.ItemStatus, _ContextMultrelView.Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable6".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable6
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable6, _ContextMultrelView.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable15".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable15
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable15, _ContextMultrelView.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable14".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable14
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable14, _ContextMultrelView.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable13".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable13
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable13, _ContextMultrelView.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable12".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable12
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable12, _ContextMultrelView.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable11".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable11
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable11, _ContextMultrelView.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable10".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable10
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable10, _ContextMultrelView.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable9".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable9
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable9, _ContextMultrelView.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable8".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable8
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable8, _ContextMultrelView.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// New condition on "Sortable7".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable7
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter(_ContextMultrelView.ColumnNames.Sortable7, _ContextMultrelView.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// Back reference that lets each getter reach the clause's private _entity, which a
				/// nested class may read.
				/// </summary>
				private _ContextMultrelView.WhereClause _clause;
			}
			#endregion		
			
			/// <summary>
			/// Null until TearOff is first read; it is not cleared by WhereClauseReset.
			/// </summary>
			private _ContextMultrelView.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// The first read fetches TearOff.Id, which registers the condition; the object is
			/// kept, so later reads return and adjust that same condition instead of adding
			/// another. WhereClauseReset sets the slot back to null.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Id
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
			/// Cached condition on "updatetime"; for a second condition on the same column use
			/// TearOff.Updatetime.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Updatetime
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
		
			/// <summary>
			/// Cached condition on "mult_desc".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Mult_desc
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
			/// Cached condition on "pat_fld1".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Pat_fld1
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
		
			/// <summary>
			/// Cached condition on "dte_fld2".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Dte_fld2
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
		
			/// <summary>
			/// Cached condition on "dte_fld1".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Dte_fld1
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
		
			/// <summary>
			/// Cached condition on "num_fld2".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Num_fld2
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
		
			/// <summary>
			/// Cached condition on "num_fld1".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Num_fld1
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
			/// Cached condition on "cat_fld3".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cat_fld3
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
		
			/// <summary>
			/// Cached condition on "cat_fld2".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cat_fld2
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
		
			/// <summary>
			/// Cached condition on "cat_fld1".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cat_fld1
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
		
			/// <summary>
			/// Cached condition on "type_nbr".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Type_nbr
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
		
			/// <summary>
			/// Cached condition on "record_id".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Record_id
			{
				get
				{			
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}
					
					return _Record_id_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "RFIstatus".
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
		
			/// <summary>
			/// Cached condition on "RecStatus".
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
			/// Cached condition on "Sortable5".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Sortable5
			{
				get
				{			
					if(_Sortable5_W == null)
					{
						_Sortable5_W = TearOff.Sortable5;
					}
					
					return _Sortable5_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "Sortable4".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Sortable4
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
			/// Cached condition on "Sortable3".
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
		
			/// <summary>
			/// Cached condition on "Sortable2".
			/// </summary>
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
			/// Cached condition on "Sortable1".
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
		
			/// <summary>
			/// Cached condition on "user_10".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User_10
			{
				get
				{			
					if(_User_10_W == null)
					{
						_User_10_W = TearOff.User_10;
					}
					
					return _User_10_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "user_9".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User_9
			{
				get
				{			
					if(_User_9_W == null)
					{
						_User_9_W = TearOff.User_9;
					}
					
					return _User_9_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "user_8".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User_8
			{
				get
				{			
					if(_User_8_W == null)
					{
						_User_8_W = TearOff.User_8;
					}
					
					return _User_8_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "user_7".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User_7
			{
				get
				{			
					if(_User_7_W == null)
					{
						_User_7_W = TearOff.User_7;
					}
					
					return _User_7_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "user_6".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User_6
			{
				get
				{			
					if(_User_6_W == null)
					{
						_User_6_W = TearOff.User_6;
					}
					
					return _User_6_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "user_5".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User_5
			{
				get
				{			
					if(_User_5_W == null)
					{
						_User_5_W = TearOff.User_5;
					}
					
					return _User_5_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "user_4".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User_4
			{
				get
				{			
					if(_User_4_W == null)
					{
						_User_4_W = TearOff.User_4;
					}
					
					return _User_4_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "user_3".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User_3
			{
				get
				{			
					if(_User_3_W == null)
					{
						_User_3_W = TearOff.User_3;
					}
					
					return _User_3_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "user_2".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User_2
			{
				get
				{			
					if(_User_2_W == null)
					{
						_User_2_W = TearOff.User_2;
					}
					
					return _User_2_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "user_1".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User_1
			{
				get
				{			
					if(_User_1_W == null)
					{
						_User_1_W = TearOff.User_1;
					}
					
					return _User_1_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "flg_6".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Flg_6
			{
				get
				{			
					if(_Flg_6_W == null)
					{
						_Flg_6_W = TearOff.Flg_6;
					}
					
					return _Flg_6_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "flg_5".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Flg_5
			{
				get
				{			
					if(_Flg_5_W == null)
					{
						_Flg_5_W = TearOff.Flg_5;
					}
					
					return _Flg_5_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "flg_4".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Flg_4
			{
				get
				{			
					if(_Flg_4_W == null)
					{
						_Flg_4_W = TearOff.Flg_4;
					}
					
					return _Flg_4_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "flg_3".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Flg_3
			{
				get
				{			
					if(_Flg_3_W == null)
					{
						_Flg_3_W = TearOff.Flg_3;
					}
					
					return _Flg_3_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "flg_2".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Flg_2
			{
				get
				{			
					if(_Flg_2_W == null)
					{
						_Flg_2_W = TearOff.Flg_2;
					}
					
					return _Flg_2_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "flg_1".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Flg_1
			{
				get
				{			
					if(_Flg_1_W == null)
					{
						_Flg_1_W = TearOff.Flg_1;
					}
					
					return _Flg_1_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "photos".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Photos
			{
				get
				{			
					if(_Photos_W == null)
					{
						_Photos_W = TearOff.Photos;
					}
					
					return _Photos_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "master".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "file_name".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "change_dte"; a date range needs TearOff.Change_dte for the
			/// second bound.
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
		
			/// <summary>
			/// Cached condition on "change_by".
			/// </summary>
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
			/// Cached condition on "add_dte".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "add_by".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "unit_size".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Unit_size
			{
				get
				{			
					if(_Unit_size_W == null)
					{
						_Unit_size_W = TearOff.Unit_size;
					}
					
					return _Unit_size_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "unit_nbr".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Unit_nbr
			{
				get
				{			
					if(_Unit_nbr_W == null)
					{
						_Unit_nbr_W = TearOff.Unit_nbr;
					}
					
					return _Unit_nbr_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "grid_size".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Grid_size
			{
				get
				{			
					if(_Grid_size_W == null)
					{
						_Grid_size_W = TearOff.Grid_size;
					}
					
					return _Grid_size_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "grid".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Grid
			{
				get
				{			
					if(_Grid_W == null)
					{
						_Grid_W = TearOff.Grid;
					}
					
					return _Grid_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "pipe_dte".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Pipe_dte
			{
				get
				{			
					if(_Pipe_dte_W == null)
					{
						_Pipe_dte_W = TearOff.Pipe_dte;
					}
					
					return _Pipe_dte_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "cermc_dte".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cermc_dte
			{
				get
				{			
					if(_Cermc_dte_W == null)
					{
						_Cermc_dte_W = TearOff.Cermc_dte;
					}
					
					return _Cermc_dte_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "tpq_base".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Tpq_base
			{
				get
				{			
					if(_Tpq_base_W == null)
					{
						_Tpq_base_W = TearOff.Tpq_base;
					}
					
					return _Tpq_base_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "tpq".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "exca_meth".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Exca_meth
			{
				get
				{			
					if(_Exca_meth_W == null)
					{
						_Exca_meth_W = TearOff.Exca_meth;
					}
					
					return _Exca_meth_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "munsell_id".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Munsell_id
			{
				get
				{			
					if(_Munsell_id_W == null)
					{
						_Munsell_id_W = TearOff.Munsell_id;
					}
					
					return _Munsell_id_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "soil_text".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Soil_text
			{
				get
				{			
					if(_Soil_text_W == null)
					{
						_Soil_text_W = TearOff.Soil_text;
					}
					
					return _Soil_text_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "soil_typ".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Soil_typ
			{
				get
				{			
					if(_Soil_typ_W == null)
					{
						_Soil_typ_W = TearOff.Soil_typ;
					}
					
					return _Soil_typ_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "dtl_pln".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Dtl_pln
			{
				get
				{			
					if(_Dtl_pln_W == null)
					{
						_Dtl_pln_W = TearOff.Dtl_pln;
					}
					
					return _Dtl_pln_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "mstr_pln".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Mstr_pln
			{
				get
				{			
					if(_Mstr_pln_W == null)
					{
						_Mstr_pln_W = TearOff.Mstr_pln;
					}
					
					return _Mstr_pln_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "plant_shp".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Plant_shp
			{
				get
				{			
					if(_Plant_shp_W == null)
					{
						_Plant_shp_W = TearOff.Plant_shp;
					}
					
					return _Plant_shp_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "prof_shp".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Prof_shp
			{
				get
				{			
					if(_Prof_shp_W == null)
					{
						_Prof_shp_W = TearOff.Prof_shp;
					}
					
					return _Prof_shp_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "site_dir".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Site_dir
			{
				get
				{			
					if(_Site_dir_W == null)
					{
						_Site_dir_W = TearOff.Site_dir;
					}
					
					return _Site_dir_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "period".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Period
			{
				get
				{			
					if(_Period_W == null)
					{
						_Period_W = TearOff.Period;
					}
					
					return _Period_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "phase".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "feat_typ".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Feat_typ
			{
				get
				{			
					if(_Feat_typ_W == null)
					{
						_Feat_typ_W = TearOff.Feat_typ;
					}
					
					return _Feat_typ_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "interp".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Interp
			{
				get
				{			
					if(_Interp_W == null)
					{
						_Interp_W = TearOff.Interp;
					}
					
					return _Interp_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "artifacts".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Artifacts
			{
				get
				{			
					if(_Artifacts_W == null)
					{
						_Artifacts_W = TearOff.Artifacts;
					}
					
					return _Artifacts_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "features".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Features
			{
				get
				{			
					if(_Features_W == null)
					{
						_Features_W = TearOff.Features;
					}
					
					return _Features_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "notes".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Notes
			{
				get
				{			
					if(_Notes_W == null)
					{
						_Notes_W = TearOff.Notes;
					}
					
					return _Notes_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "chief".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Chief
			{
				get
				{			
					if(_Chief_W == null)
					{
						_Chief_W = TearOff.Chief;
					}
					
					return _Chief_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "exca_by".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Exca_by
			{
				get
				{			
					if(_Exca_by_W == null)
					{
						_Exca_by_W = TearOff.Exca_by;
					}
					
					return _Exca_by_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "exca_end".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Exca_end
			{
				get
				{			
					if(_Exca_end_W == null)
					{
						_Exca_end_W = TearOff.Exca_end;
					}
					
					return _Exca_end_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "exca_beg".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Exca_beg
			{
				get
				{			
					if(_Exca_beg_W == null)
					{
						_Exca_beg_W = TearOff.Exca_beg;
					}
					
					return _Exca_beg_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "cl_datum".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cl_datum
			{
				get
				{			
					if(_Cl_datum_W == null)
					{
						_Cl_datum_W = TearOff.Cl_datum;
					}
					
					return _Cl_datum_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "op_datum".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Op_datum
			{
				get
				{			
					if(_Op_datum_W == null)
					{
						_Op_datum_W = TearOff.Op_datum;
					}
					
					return _Op_datum_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "depos_dte".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "zcoord".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Zcoord
			{
				get
				{			
					if(_Zcoord_W == null)
					{
						_Zcoord_W = TearOff.Zcoord;
					}
					
					return _Zcoord_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "ycoord".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Ycoord
			{
				get
				{			
					if(_Ycoord_W == null)
					{
						_Ycoord_W = TearOff.Ycoord;
					}
					
					return _Ycoord_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "xcoord".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Xcoord
			{
				get
				{			
					if(_Xcoord_W == null)
					{
						_Xcoord_W = TearOff.Xcoord;
					}
					
					return _Xcoord_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "depth".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Depth
			{
				get
				{			
					if(_Depth_W == null)
					{
						_Depth_W = TearOff.Depth;
					}
					
					return _Depth_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "width".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Width
			{
				get
				{			
					if(_Width_W == null)
					{
						_Width_W = TearOff.Width;
					}
					
					return _Width_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "length".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Length
			{
				get
				{			
					if(_Length_W == null)
					{
						_Length_W = TearOff.Length;
					}
					
					return _Length_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "section".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Section
			{
				get
				{			
					if(_Section_W == null)
					{
						_Section_W = TearOff.Section;
					}
					
					return _Section_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "treat_lvl".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Treat_lvl
			{
				get
				{			
					if(_Treat_lvl_W == null)
					{
						_Treat_lvl_W = TearOff.Treat_lvl;
					}
					
					return _Treat_lvl_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "ctxt_below".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Ctxt_below
			{
				get
				{			
					if(_Ctxt_below_W == null)
					{
						_Ctxt_below_W = TearOff.Ctxt_below;
					}
					
					return _Ctxt_below_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "ctxt_above".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Ctxt_above
			{
				get
				{			
					if(_Ctxt_above_W == null)
					{
						_Ctxt_above_W = TearOff.Ctxt_above;
					}
					
					return _Ctxt_above_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "gis_pos".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Gis_pos
			{
				get
				{			
					if(_Gis_pos_W == null)
					{
						_Gis_pos_W = TearOff.Gis_pos;
					}
					
					return _Gis_pos_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "gis_tag".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Gis_tag
			{
				get
				{			
					if(_Gis_tag_W == null)
					{
						_Gis_tag_W = TearOff.Gis_tag;
					}
					
					return _Gis_tag_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "descriptio".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Descriptio
			{
				get
				{			
					if(_Descriptio_W == null)
					{
						_Descriptio_W = TearOff.Descriptio;
					}
					
					return _Descriptio_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "context".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "area".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "site".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "Color".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "Samples".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Samples
			{
				get
				{			
					if(_Samples_W == null)
					{
						_Samples_W = TearOff.Samples;
					}
					
					return _Samples_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "Strat_rel".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Strat_rel
			{
				get
				{			
					if(_Strat_rel_W == null)
					{
						_Strat_rel_W = TearOff.Strat_rel;
					}
					
					return _Strat_rel_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "ItemStatus".
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ItemStatus
			{
				get
				{			
					if(_ItemStatus_W == null)
					{
						_ItemStatus_W = TearOff.ItemStatus;
					}
					
					return _ItemStatus_W;
				}
			}
		
			/// <summary>
			/// Cached condition on "Sortable6".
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
		
			/// <summary>
			/// Cached condition on "Sortable15".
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
		
			/// <summary>
			/// Cached condition on "Sortable14".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "Sortable13".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "Sortable12".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "Sortable11".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "Sortable10".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "Sortable9".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "Sortable8".
			/// </summary>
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
		
			/// <summary>
			/// Cached condition on "Sortable7".
			/// </summary>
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
			/// Empties every cache slot and then flushes the where parameters from the entity's
			/// Query. Both steps are needed: clearing only the slots would leave the old conditions
			/// in the query, and flushing only the query would leave the getters returning objects
			/// that are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				// Every column slot is nulled, so the next read of any column getter goes back to
				// TearOff and registers a fresh condition.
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
				_Record_id_W = null;
				_RFIstatus_W = null;
				_RecStatus_W = null;
				_Sortable5_W = null;
				_Sortable4_W = null;
				_Sortable3_W = null;
				_Sortable2_W = null;
				_Sortable1_W = null;
				_User_10_W = null;
				_User_9_W = null;
				_User_8_W = null;
				_User_7_W = null;
				_User_6_W = null;
				_User_5_W = null;
				_User_4_W = null;
				_User_3_W = null;
				_User_2_W = null;
				_User_1_W = null;
				_Flg_6_W = null;
				_Flg_5_W = null;
				_Flg_4_W = null;
				_Flg_3_W = null;
				_Flg_2_W = null;
				_Flg_1_W = null;
				_Photos_W = null;
				_Master_W = null;
				_File_name_W = null;
				_Change_dte_W = null;
				_Change_by_W = null;
				_Add_dte_W = null;
				_Add_by_W = null;
				_Unit_size_W = null;
				_Unit_nbr_W = null;
				_Grid_size_W = null;
				_Grid_W = null;
				_Pipe_dte_W = null;
				_Cermc_dte_W = null;
				_Tpq_base_W = null;
				_Tpq_W = null;
				_Exca_meth_W = null;
				_Munsell_id_W = null;
				_Soil_text_W = null;
				_Soil_typ_W = null;
				_Dtl_pln_W = null;
				_Mstr_pln_W = null;
				_Plant_shp_W = null;
				_Prof_shp_W = null;
				_Site_dir_W = null;
				_Period_W = null;
				_Phase_W = null;
				_Feat_typ_W = null;
				_Interp_W = null;
				_Artifacts_W = null;
				_Features_W = null;
				_Notes_W = null;
				_Chief_W = null;
				_Exca_by_W = null;
				_Exca_end_W = null;
				_Exca_beg_W = null;
				_Cl_datum_W = null;
				_Op_datum_W = null;
				_Depos_dte_W = null;
				_Zcoord_W = null;
				_Ycoord_W = null;
				_Xcoord_W = null;
				_Depth_W = null;
				_Width_W = null;
				_Length_W = null;
				_Section_W = null;
				_Treat_lvl_W = null;
				_Ctxt_below_W = null;
				_Ctxt_above_W = null;
				_Gis_pos_W = null;
				_Gis_tag_W = null;
				_Descriptio_W = null;
				_Context_W = null;
				_Area_W = null;
				_Site_W = null;
				_Color_W = null;
				_Samples_W = null;
				_Strat_rel_W = null;
				_ItemStatus_W = null;
				_Sortable6_W = null;
				_Sortable15_W = null;
				_Sortable14_W = null;
				_Sortable13_W = null;
				_Sortable12_W = null;
				_Sortable11_W = null;
				_Sortable10_W = null;
				_Sortable9_W = null;
				_Sortable8_W = null;
				_Sortable7_W = null;
				
				// Also drops conditions added directly through TearOff, since those live only in
				// the Query's list.
				_entity.Query.FlushWhereParameters();
			}
		}
		#endregion		
		
		#region SqlClientEntity Override(s)

		/// <summary>
		/// Returns null, so this class builds no INSERT for the view rows.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
			
		/// <summary>
		/// Returns null, so no UPDATE command is built here either.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
			
		/// <summary>
		/// Returns null, so no DELETE command is built; only the read path through LoadAll has a
		/// query in this class.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;	
		}
		#endregion
	}
}
