/*
 * Maps the ObjectsMultrelView data source onto a dOOdads SqlClientEntity and exposes each of its
 * columns as a typed property keyed by the column's name. The constructor sets both QuerySource
 * and MappingName to ObjectsMultrelView before any query runs, and LoadAll then loads through the
 * base Query object. Every typed property passes its column name to the base Get/Set helpers. The
 * s_ properties wrap a number of those columns in a string form in which an empty string stands
 * for a database null. FlushData drops the local where-clause reference and then lets the base
 * entity clear its own state.
 */
#region Using Directives

using MyGeneration.dOOdads;

#endregion

namespace Alvavik.BusinessHybrid
{
	public partial class _ObjectsMultrelView : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Holds a WhereClause reference for this entity; within this class it is only ever reset,
		/// by FlushData, so after a flush no WhereClause object stays attached to the instance.
		/// </summary>
		private WhereClause _whereClause;

		/// <summary>
		/// Runs before any load, so the base query already has a source by the time LoadAll or any
		/// other base query method uses it; QuerySource and MappingName are both given the same
		/// name, and a change to the view name has to be made in both strings.
		/// </summary>
		public _ObjectsMultrelView()
		{
			this.QuerySource = "ObjectsMultrelView";
			this.MappingName = "ObjectsMultrelView";
		}		

		/// <summary>
		/// Passes straight through to the base query's Load and returns its bool unchanged, so the
		/// result and any failure handling come entirely from the dOOdads query; no filter is added
		/// here, so the rows it loads depend only on what the base Query holds at that moment.
		/// </summary>
		public bool LoadAll() 
		{
			return base.Query.Load();
		}

		/// <summary>
		/// Overrides the base flush so the local _whereClause field is cleared in the same call as
		/// the base entity's data, which keeps both in step for a caller that flushes and then
		/// reloads.
		/// </summary>
		public override void FlushData()
		{
			// Cleared before the base call runs, so the field is null by the time base.FlushData
			// starts, and it stays null even if the base flush throws.
			_whereClause = null;
			base.FlushData();
		}		
		
		#region Parameters
		#region Properties

		/// <summary>
		/// The int column record_id, read and written through the base int helpers; the same
		/// literal appears in both accessors, and if one of them were changed alone, reads and
		/// writes would reach different columns.
		/// </summary>
		public virtual int Record_id
		{
			get
			{
				return this.Getint("record_id");
			}
			set
			{
				this.Setint("record_id", value);
			}
		}

		/// <summary>
		/// Artist and the string properties that follow all share one shape: Getstring and
		/// Setstring with the column name, with no trimming, length check or null handling of their
		/// own, so any of that comes from the base helpers.
		/// </summary>
		public virtual string Artist
		{
			get
			{
				return this.Getstring("artist");
			}
			set
			{
				this.Setstring("artist", value);
			}
		}

		public virtual string Status
		{
			get
			{
				return this.Getstring("status");
			}
			set
			{
				this.Setstring("status", value);
			}
		}

		public virtual string Cat_nbr
		{
			get
			{
				return this.Getstring("cat_nbr");
			}
			set
			{
				this.Setstring("cat_nbr", value);
			}
		}

		public virtual string Parts
		{
			get
			{
				return this.Getstring("parts");
			}
			set
			{
				this.Setstring("parts", value);
			}
		}

		public virtual string Cat_nam
		{
			get
			{
				return this.Getstring("cat_nam");
			}
			set
			{
				this.Setstring("cat_nam", value);
			}
		}

		public virtual string Cat_by
		{
			get
			{
				return this.Getstring("cat_by");
			}
			set
			{
				this.Setstring("cat_by", value);
			}
		}

		/// <summary>
		/// cat_dte is typed as System.DateTime, a non-nullable value type, so this property cannot
		/// hold a null; s_Cat_dte is the member that tests IsColumnNull first and can set the
		/// column to null.
		/// </summary>
		public virtual System.DateTime Cat_dte
		{
			get
			{
				return this.GetDateTime("cat_dte");
			}
			set
			{
				this.SetDateTime("cat_dte", value);
			}
		}

		public virtual string Obj_mem
		{
			get
			{
				return this.Getstring("obj_mem");
			}
			set
			{
				this.Setstring("obj_mem", value);
			}
		}

		public virtual string Site
		{
			get
			{
				return this.Getstring("site");
			}
			set
			{
				this.Setstring("site", value);
			}
		}

		public virtual string Area
		{
			get
			{
				return this.Getstring("area");
			}
			set
			{
				this.Setstring("area", value);
			}
		}

		public virtual string Context
		{
			get
			{
				return this.Getstring("context");
			}
			set
			{
				this.Setstring("context", value);
			}
		}

		public virtual string Seq_nbr
		{
			get
			{
				return this.Getstring("seq_nbr");
			}
			set
			{
				this.Setstring("seq_nbr", value);
			}
		}

		public virtual string Master
		{
			get
			{
				return this.Getstring("master");
			}
			set
			{
				this.Setstring("master", value);
			}
		}

		public virtual string Phase
		{
			get
			{
				return this.Getstring("phase");
			}
			set
			{
				this.Setstring("phase", value);
			}
		}

		/// <summary>
		/// obj_cnt is a decimal column, read and written through Getdecimal and Setdecimal;
		/// s_Obj_cnt gives the same column a string form in which an empty string means null.
		/// </summary>
		public virtual decimal Obj_cnt
		{
			get
			{
				return this.Getdecimal("obj_cnt");
			}
			set
			{
				this.Setdecimal("obj_cnt", value);
			}
		}

		public virtual string Maker
		{
			get
			{
				return this.Getstring("maker");
			}
			set
			{
				this.Setstring("maker", value);
			}
		}

		/// <summary>
		/// count is another decimal column; note that the property is named Count while its column
		/// literal is lowercase count, and only the literal is what the base helpers look up.
		/// </summary>
		public virtual decimal Count
		{
			get
			{
				return this.Getdecimal("count");
			}
			set
			{
				this.Setdecimal("count", value);
			}
		}

		/// <summary>
		/// The property name Class maps to the lowercase column class; the literal, not the
		/// property name, decides which column is touched.
		/// </summary>
		public virtual string Class
		{
			get
			{
				return this.Getstring("class");
			}
			set
			{
				this.Setstring("class", value);
			}
		}

		public virtual string Type
		{
			get
			{
				return this.Getstring("type");
			}
			set
			{
				this.Setstring("type", value);
			}
		}

		public virtual string Name
		{
			get
			{
				return this.Getstring("name");
			}
			set
			{
				this.Setstring("name", value);
			}
		}

		public virtual string Material
		{
			get
			{
				return this.Getstring("material");
			}
			set
			{
				this.Setstring("material", value);
			}
		}

		public virtual string Form
		{
			get
			{
				return this.Getstring("form");
			}
			set
			{
				this.Setstring("form", value);
			}
		}

		/// <summary>
		/// Categ_1 through Categ_20 follow one pattern, each bound to its own numbered column
		/// literal; when copying one of these blocks to add another, both the getter's and the
		/// setter's literals must be renumbered together.
		/// </summary>
		public virtual string Categ_1
		{
			get
			{
				return this.Getstring("categ_1");
			}
			set
			{
				this.Setstring("categ_1", value);
			}
		}

		public virtual string Categ_2
		{
			get
			{
				return this.Getstring("categ_2");
			}
			set
			{
				this.Setstring("categ_2", value);
			}
		}

		public virtual string Categ_3
		{
			get
			{
				return this.Getstring("categ_3");
			}
			set
			{
				this.Setstring("categ_3", value);
			}
		}

		public virtual string Categ_4
		{
			get
			{
				return this.Getstring("categ_4");
			}
			set
			{
				this.Setstring("categ_4", value);
			}
		}

		public virtual string Categ_5
		{
			get
			{
				return this.Getstring("categ_5");
			}
			set
			{
				this.Setstring("categ_5", value);
			}
		}

		public virtual string Categ_6
		{
			get
			{
				return this.Getstring("categ_6");
			}
			set
			{
				this.Setstring("categ_6", value);
			}
		}

		public virtual string Categ_7
		{
			get
			{
				return this.Getstring("categ_7");
			}
			set
			{
				this.Setstring("categ_7", value);
			}
		}

		public virtual string Categ_8
		{
			get
			{
				return this.Getstring("categ_8");
			}
			set
			{
				this.Setstring("categ_8", value);
			}
		}

		public virtual string Categ_9
		{
			get
			{
				return this.Getstring("categ_9");
			}
			set
			{
				this.Setstring("categ_9", value);
			}
		}

		/// <summary>
		/// Categ_10 onward keeps the same naming with a two-digit suffix, so the column literal is
		/// categ_10, not a padded or reordered form.
		/// </summary>
		public virtual string Categ_10
		{
			get
			{
				return this.Getstring("categ_10");
			}
			set
			{
				this.Setstring("categ_10", value);
			}
		}

		public virtual string Categ_11
		{
			get
			{
				return this.Getstring("categ_11");
			}
			set
			{
				this.Setstring("categ_11", value);
			}
		}

		public virtual string Categ_12
		{
			get
			{
				return this.Getstring("categ_12");
			}
			set
			{
				this.Setstring("categ_12", value);
			}
		}

		public virtual string Categ_13
		{
			get
			{
				return this.Getstring("categ_13");
			}
			set
			{
				this.Setstring("categ_13", value);
			}
		}

		public virtual string Categ_14
		{
			get
			{
				return this.Getstring("categ_14");
			}
			set
			{
				this.Setstring("categ_14", value);
			}
		}

		public virtual string Categ_15
		{
			get
			{
				return this.Getstring("categ_15");
			}
			set
			{
				this.Setstring("categ_15", value);
			}
		}

		public virtual string Categ_16
		{
			get
			{
				return this.Getstring("categ_16");
			}
			set
			{
				this.Setstring("categ_16", value);
			}
		}

		public virtual string Categ_17
		{
			get
			{
				return this.Getstring("categ_17");
			}
			set
			{
				this.Setstring("categ_17", value);
			}
		}

		public virtual string Categ_18
		{
			get
			{
				return this.Getstring("categ_18");
			}
			set
			{
				this.Setstring("categ_18", value);
			}
		}

		public virtual string Categ_19
		{
			get
			{
				return this.Getstring("categ_19");
			}
			set
			{
				this.Setstring("categ_19", value);
			}
		}

		/// <summary>
		/// Categ_20 closes the first run of numbered categories; categ_21 and categ_22 appear much
		/// further down, after Handling, with the same string type and lowercase literals.
		/// </summary>
		public virtual string Categ_20
		{
			get
			{
				return this.Getstring("categ_20");
			}
			set
			{
				this.Setstring("categ_20", value);
			}
		}

		public virtual string Style
		{
			get
			{
				return this.Getstring("style");
			}
			set
			{
				this.Setstring("style", value);
			}
		}

		public virtual string Color
		{
			get
			{
				return this.Getstring("color");
			}
			set
			{
				this.Setstring("color", value);
			}
		}

		/// <summary>
		/// weight and size are carried as strings, so no unit conversion or numeric check happens
		/// in this class; whatever text is stored comes back unchanged from the base helper.
		/// </summary>
		public virtual string Weight
		{
			get
			{
				return this.Getstring("weight");
			}
			set
			{
				this.Setstring("weight", value);
			}
		}

		public virtual string Size
		{
			get
			{
				return this.Getstring("size");
			}
			set
			{
				this.Setstring("size", value);
			}
		}

		public virtual string Origin
		{
			get
			{
				return this.Getstring("origin");
			}
			set
			{
				this.Setstring("origin", value);
			}
		}

		public virtual string Each_flg
		{
			get
			{
				return this.Getstring("each_flg");
			}
			set
			{
				this.Setstring("each_flg", value);
			}
		}

		/// <summary>
		/// manu_yyyy is a string column, so a year is stored as text and is never parsed into a
		/// number or date here.
		/// </summary>
		public virtual string Manu_yyyy
		{
			get
			{
				return this.Getstring("manu_yyyy");
			}
			set
			{
				this.Setstring("manu_yyyy", value);
			}
		}

		/// <summary>
		/// fnd_dte is a DateTime column; like the other DateTime properties, it has no string
		/// counterpart in this class, so it cannot be set to null through a property shown here.
		/// </summary>
		public virtual System.DateTime Fnd_dte
		{
			get
			{
				return this.GetDateTime("fnd_dte");
			}
			set
			{
				this.SetDateTime("fnd_dte", value);
			}
		}

		public virtual string Tpq
		{
			get
			{
				return this.Getstring("tpq");
			}
			set
			{
				this.Setstring("tpq", value);
			}
		}

		public virtual string Store_loc
		{
			get
			{
				return this.Getstring("store_loc");
			}
			set
			{
				this.Setstring("store_loc", value);
			}
		}

		public virtual string Location
		{
			get
			{
				return this.Getstring("location");
			}
			set
			{
				this.Setstring("location", value);
			}
		}

		public virtual string Slide_loc
		{
			get
			{
				return this.Getstring("slide_loc");
			}
			set
			{
				this.Setstring("slide_loc", value);
			}
		}

		public virtual string Pic_loc
		{
			get
			{
				return this.Getstring("pic_loc");
			}
			set
			{
				this.Setstring("pic_loc", value);
			}
		}

		public virtual string File_name
		{
			get
			{
				return this.Getstring("file_name");
			}
			set
			{
				this.Setstring("file_name", value);
			}
		}

		public virtual string Intr_mem
		{
			get
			{
				return this.Getstring("intr_mem");
			}
			set
			{
				this.Setstring("intr_mem", value);
			}
		}

		public virtual string Conser_sta
		{
			get
			{
				return this.Getstring("conser_sta");
			}
			set
			{
				this.Setstring("conser_sta", value);
			}
		}

		public virtual string Photo_clr
		{
			get
			{
				return this.Getstring("photo_clr");
			}
			set
			{
				this.Setstring("photo_clr", value);
			}
		}

		public virtual string Photo_bw
		{
			get
			{
				return this.Getstring("photo_bw");
			}
			set
			{
				this.Setstring("photo_bw", value);
			}
		}

		public virtual string Study_col
		{
			get
			{
				return this.Getstring("study_col");
			}
			set
			{
				this.Setstring("study_col", value);
			}
		}

		/// <summary>
		/// depos_dte is a string column, even though its name suggests a date, so values pass
		/// through Getstring and Setstring with no DateTime conversion.
		/// </summary>
		public virtual string Depos_dte
		{
			get
			{
				return this.Getstring("depos_dte");
			}
			set
			{
				this.Setstring("depos_dte", value);
			}
		}

		/// <summary>
		/// manuf_dte is likewise held as text through the string helpers, unlike the DateTime-typed
		/// fnd_dte and app_date.
		/// </summary>
		public virtual string Manuf_dte
		{
			get
			{
				return this.Getstring("manuf_dte");
			}
			set
			{
				this.Setstring("manuf_dte", value);
			}
		}

		public virtual string Loan_to
		{
			get
			{
				return this.Getstring("loan_to");
			}
			set
			{
				this.Setstring("loan_to", value);
			}
		}

		public virtual string Loan_fr
		{
			get
			{
				return this.Getstring("loan_fr");
			}
			set
			{
				this.Setstring("loan_fr", value);
			}
		}

		public virtual string Exhibt_id
		{
			get
			{
				return this.Getstring("exhibt_id");
			}
			set
			{
				this.Setstring("exhibt_id", value);
			}
		}

		/// <summary>
		/// cur_value is a decimal column, read and written through the decimal helpers like obj_cnt
		/// and count.
		/// </summary>
		public virtual decimal Cur_value
		{
			get
			{
				return this.Getdecimal("cur_value");
			}
			set
			{
				this.Setdecimal("cur_value", value);
			}
		}

		/// <summary>
		/// app_date is a DateTime column, read and written through GetDateTime and SetDateTime.
		/// </summary>
		public virtual System.DateTime App_date
		{
			get
			{
				return this.GetDateTime("app_date");
			}
			set
			{
				this.SetDateTime("app_date", value);
			}
		}

		public virtual string Add_by
		{
			get
			{
				return this.Getstring("add_by");
			}
			set
			{
				this.Setstring("add_by", value);
			}
		}

		/// <summary>
		/// add_by and add_dte pair a string with a DateTime column, and change_by and change_dte
		/// below follow the same split; nothing in this class fills them automatically.
		/// </summary>
		public virtual System.DateTime Add_dte
		{
			get
			{
				return this.GetDateTime("add_dte");
			}
			set
			{
				this.SetDateTime("add_dte", value);
			}
		}

		public virtual string Change_by
		{
			get
			{
				return this.Getstring("change_by");
			}
			set
			{
				this.Setstring("change_by", value);
			}
		}

		public virtual System.DateTime Change_dte
		{
			get
			{
				return this.GetDateTime("change_dte");
			}
			set
			{
				this.SetDateTime("change_dte", value);
			}
		}

		public virtual string Access_nbr
		{
			get
			{
				return this.Getstring("access_nbr");
			}
			set
			{
				this.Setstring("access_nbr", value);
			}
		}

		public virtual string Aq_source
		{
			get
			{
				return this.Getstring("aq_source");
			}
			set
			{
				this.Setstring("aq_source", value);
			}
		}

		public virtual string St_siteno
		{
			get
			{
				return this.Getstring("st_siteno");
			}
			set
			{
				this.Setstring("st_siteno", value);
			}
		}

		public virtual string Csi_num
		{
			get
			{
				return this.Getstring("csi_num");
			}
			set
			{
				this.Setstring("csi_num", value);
			}
		}

		public virtual string Unit
		{
			get
			{
				return this.Getstring("unit");
			}
			set
			{
				this.Setstring("unit", value);
			}
		}

		public virtual string Conser_cyc
		{
			get
			{
				return this.Getstring("conser_cyc");
			}
			set
			{
				this.Setstring("conser_cyc", value);
			}
		}

		public virtual string Region
		{
			get
			{
				return this.Getstring("region");
			}
			set
			{
				this.Setstring("region", value);
			}
		}

		public virtual string Park_nbr
		{
			get
			{
				return this.Getstring("park_nbr");
			}
			set
			{
				this.Setstring("park_nbr", value);
			}
		}

		public virtual string Photo_nbr
		{
			get
			{
				return this.Getstring("photo_nbr");
			}
			set
			{
				this.Setstring("photo_nbr", value);
			}
		}

		public virtual string Site_name
		{
			get
			{
				return this.Getstring("site_name");
			}
			set
			{
				this.Setstring("site_name", value);
			}
		}

		/// <summary>
		/// user1 through user10 are mostly strings, but user6 and user7 below are decimal, so a
		/// caller that sets all of them in a loop has to treat those two differently.
		/// </summary>
		public virtual string User1
		{
			get
			{
				return this.Getstring("user1");
			}
			set
			{
				this.Setstring("user1", value);
			}
		}

		public virtual string User2
		{
			get
			{
				return this.Getstring("user2");
			}
			set
			{
				this.Setstring("user2", value);
			}
		}

		public virtual string User3
		{
			get
			{
				return this.Getstring("user3");
			}
			set
			{
				this.Setstring("user3", value);
			}
		}

		public virtual string User4
		{
			get
			{
				return this.Getstring("user4");
			}
			set
			{
				this.Setstring("user4", value);
			}
		}

		public virtual string User5
		{
			get
			{
				return this.Getstring("user5");
			}
			set
			{
				this.Setstring("user5", value);
			}
		}

		/// <summary>
		/// One of the two decimal user columns; assigning to it goes through Setdecimal, not
		/// Setstring.
		/// </summary>
		public virtual decimal User6
		{
			get
			{
				return this.Getdecimal("user6");
			}
			set
			{
				this.Setdecimal("user6", value);
			}
		}

		public virtual decimal User7
		{
			get
			{
				return this.Getdecimal("user7");
			}
			set
			{
				this.Setdecimal("user7", value);
			}
		}

		public virtual string User8
		{
			get
			{
				return this.Getstring("user8");
			}
			set
			{
				this.Setstring("user8", value);
			}
		}

		public virtual string User9
		{
			get
			{
				return this.Getstring("user9");
			}
			set
			{
				this.Setstring("user9", value);
			}
		}

		public virtual string User10
		{
			get
			{
				return this.Getstring("user10");
			}
			set
			{
				this.Setstring("user10", value);
			}
		}

		/// <summary>
		/// Sortable1 through Sortable15 use capitalised column literals, unlike most columns here;
		/// each literal is the exact string passed to the base helpers, so it has to match the name
		/// the base entity uses for that column.
		/// </summary>
		public virtual string Sortable1
		{
			get
			{
				return this.Getstring("Sortable1");
			}
			set
			{
				this.Setstring("Sortable1", value);
			}
		}

		public virtual string Sortable2
		{
			get
			{
				return this.Getstring("Sortable2");
			}
			set
			{
				this.Setstring("Sortable2", value);
			}
		}

		public virtual string Sortable3
		{
			get
			{
				return this.Getstring("Sortable3");
			}
			set
			{
				this.Setstring("Sortable3", value);
			}
		}

		public virtual string Sortable4
		{
			get
			{
				return this.Getstring("Sortable4");
			}
			set
			{
				this.Setstring("Sortable4", value);
			}
		}

		public virtual string Sortable5
		{
			get
			{
				return this.Getstring("Sortable5");
			}
			set
			{
				this.Setstring("Sortable5", value);
			}
		}

		public virtual string Sortable6
		{
			get
			{
				return this.Getstring("Sortable6");
			}
			set
			{
				this.Setstring("Sortable6", value);
			}
		}

		public virtual string Sortable7
		{
			get
			{
				return this.Getstring("Sortable7");
			}
			set
			{
				this.Setstring("Sortable7", value);
			}
		}

		public virtual string Sortable8
		{
			get
			{
				return this.Getstring("Sortable8");
			}
			set
			{
				this.Setstring("Sortable8", value);
			}
		}

		public virtual string Sortable9
		{
			get
			{
				return this.Getstring("Sortable9");
			}
			set
			{
				this.Setstring("Sortable9", value);
			}
		}

		public virtual string Sortable10
		{
			get
			{
				return this.Getstring("Sortable10");
			}
			set
			{
				this.Setstring("Sortable10", value);
			}
		}

		public virtual string Sortable11
		{
			get
			{
				return this.Getstring("Sortable11");
			}
			set
			{
				this.Setstring("Sortable11", value);
			}
		}

		public virtual string Sortable12
		{
			get
			{
				return this.Getstring("Sortable12");
			}
			set
			{
				this.Setstring("Sortable12", value);
			}
		}

		public virtual string Sortable13
		{
			get
			{
				return this.Getstring("Sortable13");
			}
			set
			{
				this.Setstring("Sortable13", value);
			}
		}

		public virtual string Sortable14
		{
			get
			{
				return this.Getstring("Sortable14");
			}
			set
			{
				this.Setstring("Sortable14", value);
			}
		}

		public virtual string Sortable15
		{
			get
			{
				return this.Getstring("Sortable15");
			}
			set
			{
				this.Setstring("Sortable15", value);
			}
		}

		/// <summary>
		/// id is a second int column, separate from record_id; both go through Getint and Setint,
		/// and only record_id has a string wrapper in this class.
		/// </summary>
		public virtual int Id
		{
			get
			{
				return this.Getint("id");
			}
			set
			{
				this.Setint("id", value);
			}
		}

		/// <summary>
		/// type_nbr is a decimal column, unlike the string column behind Type.
		/// </summary>
		public virtual decimal Type_nbr
		{
			get
			{
				return this.Getdecimal("type_nbr");
			}
			set
			{
				this.Setdecimal("type_nbr", value);
			}
		}

		/// <summary>
		/// cat_fld1 to cat_fld3 are strings, num_fld1 and num_fld2 are decimals, and dte_fld1 and
		/// dte_fld2 are DateTimes; each group uses the helpers for its own type.
		/// </summary>
		public virtual string Cat_fld1
		{
			get
			{
				return this.Getstring("cat_fld1");
			}
			set
			{
				this.Setstring("cat_fld1", value);
			}
		}

		public virtual string Cat_fld2
		{
			get
			{
				return this.Getstring("cat_fld2");
			}
			set
			{
				this.Setstring("cat_fld2", value);
			}
		}

		public virtual string Cat_fld3
		{
			get
			{
				return this.Getstring("cat_fld3");
			}
			set
			{
				this.Setstring("cat_fld3", value);
			}
		}

		public virtual decimal Num_fld1
		{
			get
			{
				return this.Getdecimal("num_fld1");
			}
			set
			{
				this.Setdecimal("num_fld1", value);
			}
		}

		public virtual decimal Num_fld2
		{
			get
			{
				return this.Getdecimal("num_fld2");
			}
			set
			{
				this.Setdecimal("num_fld2", value);
			}
		}

		public virtual System.DateTime Dte_fld1
		{
			get
			{
				return this.GetDateTime("dte_fld1");
			}
			set
			{
				this.SetDateTime("dte_fld1", value);
			}
		}

		public virtual System.DateTime Dte_fld2
		{
			get
			{
				return this.GetDateTime("dte_fld2");
			}
			set
			{
				this.SetDateTime("dte_fld2", value);
			}
		}

		/// <summary>
		/// pat_fld1 is a decimal column, read and written through the decimal helpers.
		/// </summary>
		public virtual decimal Pat_fld1
		{
			get
			{
				return this.Getdecimal("pat_fld1");
			}
			set
			{
				this.Setdecimal("pat_fld1", value);
			}
		}

		public virtual string Mult_desc
		{
			get
			{
				return this.Getstring("mult_desc");
			}
			set
			{
				this.Setstring("mult_desc", value);
			}
		}

		/// <summary>
		/// updatetime is a DateTime column, read and written like the other date fields, with no
		/// automatic stamping in this class.
		/// </summary>
		public virtual System.DateTime Updatetime
		{
			get
			{
				return this.GetDateTime("updatetime");
			}
			set
			{
				this.SetDateTime("updatetime", value);
			}
		}

		/// <summary>
		/// RecStatus and the properties after it use mixed-case or underscored literals such as
		/// Credit_Line and Artist_Nationality, so each accessor's column string is copied exactly
		/// and is not lowercased.
		/// </summary>
		public virtual string RecStatus
		{
			get
			{
				return this.Getstring("RecStatus");
			}
			set
			{
				this.Setstring("RecStatus", value);
			}
		}

		public virtual string Credit_Line
		{
			get
			{
				return this.Getstring("Credit_Line");
			}
			set
			{
				this.Setstring("Credit_Line", value);
			}
		}

		public virtual string Artist_Dates
		{
			get
			{
				return this.Getstring("Artist_Dates");
			}
			set
			{
				this.Setstring("Artist_Dates", value);
			}
		}

		public virtual string Artist_Nationality
		{
			get
			{
				return this.Getstring("Artist_Nationality");
			}
			set
			{
				this.Setstring("Artist_Nationality", value);
			}
		}

		public virtual string Conser_Rank
		{
			get
			{
				return this.Getstring("Conser_Rank");
			}
			set
			{
				this.Setstring("Conser_Rank", value);
			}
		}

		public virtual string Other_Nbrs
		{
			get
			{
				return this.Getstring("Other_Nbrs");
			}
			set
			{
				this.Setstring("Other_Nbrs", value);
			}
		}

		public virtual string Handling
		{
			get
			{
				return this.Getstring("Handling");
			}
			set
			{
				this.Setstring("Handling", value);
			}
		}

		/// <summary>
		/// categ_21 continues the numbered categories begun at categ_1 and keeps their lowercase
		/// literal form, even though it sits among the mixed-case columns.
		/// </summary>
		public virtual string Categ_21
		{
			get
			{
				return this.Getstring("categ_21");
			}
			set
			{
				this.Setstring("categ_21", value);
			}
		}

		public virtual string Categ_22
		{
			get
			{
				return this.Getstring("categ_22");
			}
			set
			{
				this.Setstring("categ_22", value);
			}
		}

		public virtual string RFIstatus
		{
			get
			{
				return this.Getstring("RFIstatus");
			}
			set
			{
				this.Setstring("RFIstatus", value);
			}
		}

		/// <summary>
		/// Assoc_id is a string column, so an identifier here is stored as text, unlike the int id
		/// and record_id.
		/// </summary>
		public virtual string Assoc_id
		{
			get
			{
				return this.Getstring("Assoc_id");
			}
			set
			{
				this.Setstring("Assoc_id", value);
			}
		}

		/// <summary>
		/// Nmclass through Nmtertiary form a group of string columns whose literals start with a
		/// capital N; the property names and literals are the same string here.
		/// </summary>
		public virtual string Nmclass
		{
			get
			{
				return this.Getstring("Nmclass");
			}
			set
			{
				this.Setstring("Nmclass", value);
			}
		}

		public virtual string Nmcategory
		{
			get
			{
				return this.Getstring("Nmcategory");
			}
			set
			{
				this.Setstring("Nmcategory", value);
			}
		}

		public virtual string Nmsubclass
		{
			get
			{
				return this.Getstring("Nmsubclass");
			}
			set
			{
				this.Setstring("Nmsubclass", value);
			}
		}

		public virtual string Nmprimary
		{
			get
			{
				return this.Getstring("Nmprimary");
			}
			set
			{
				this.Setstring("Nmprimary", value);
			}
		}

		public virtual string Nmsecondary
		{
			get
			{
				return this.Getstring("Nmsecondary");
			}
			set
			{
				this.Setstring("Nmsecondary", value);
			}
		}

		public virtual string Nmtertiary
		{
			get
			{
				return this.Getstring("Nmtertiary");
			}
			set
			{
				this.Setstring("Nmtertiary", value);
			}
		}

		/// <summary>
		/// ExhibitLbl is the last typed property; the string-form region below reuses the typed
		/// setters for the columns it covers.
		/// </summary>
		public virtual string ExhibitLbl
		{
			get
			{
				return this.Getstring("ExhibitLbl");
			}
			set
			{
				this.Setstring("ExhibitLbl", value);
			}
		}

		#endregion
		#region String Properties

		/// <summary>
		/// Each s_ property follows one contract: the getter returns string.Empty for a null
		/// column, otherwise the base helper's string form, and the setter turns string.Empty into
		/// a null column and anything else into a parsed value. For example, setting "42" runs
		/// SetintAsString on it and stores the result through Record_id, and setting "" calls
		/// SetColumnNull, after which the getter returns "".
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				// The IsColumnNull check runs before the type-specific helper, so that helper is
				// called only on a column that is not null.
				return (this.IsColumnNull("record_id")) ? string.Empty : this.GetintAsString("record_id");
			}
			set
			{
				// The comparison is against string.Empty only, so a null value does not take the
				// null branch; it goes to the parsing helper, and what happens then depends on
				// that helper.
				if(string.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = this.SetintAsString("record_id", value);
			}
		}

		/// <summary>
		/// For string columns, this wrapper makes an empty value and a null one look the same: a
		/// column holding "" reads back as "", and writing "" back through s_Artist stores a null.
		/// The non-empty branch assigns through the virtual Artist setter, so an override of Artist
		/// also runs here.
		/// </summary>
		public virtual string s_Artist
		{
			get
			{
				return (this.IsColumnNull("artist")) ? string.Empty : this.GetstringAsString("artist");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("artist");
				else
					this.Artist = this.SetstringAsString("artist", value);
			}
		}

		public virtual string s_Status
		{
			get
			{
				return (this.IsColumnNull("status")) ? string.Empty : this.GetstringAsString("status");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("status");
				else
					this.Status = this.SetstringAsString("status", value);
			}
		}

		public virtual string s_Cat_nbr
		{
			get
			{
				return (this.IsColumnNull("cat_nbr")) ? string.Empty : this.GetstringAsString("cat_nbr");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_nbr");
				else
					this.Cat_nbr = this.SetstringAsString("cat_nbr", value);
			}
		}

		public virtual string s_Parts
		{
			get
			{
				return (this.IsColumnNull("parts")) ? string.Empty : this.GetstringAsString("parts");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("parts");
				else
					this.Parts = this.SetstringAsString("parts", value);
			}
		}

		public virtual string s_Cat_nam
		{
			get
			{
				return (this.IsColumnNull("cat_nam")) ? string.Empty : this.GetstringAsString("cat_nam");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_nam");
				else
					this.Cat_nam = this.SetstringAsString("cat_nam", value);
			}
		}

		public virtual string s_Cat_by
		{
			get
			{
				return (this.IsColumnNull("cat_by")) ? string.Empty : this.GetstringAsString("cat_by");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_by");
				else
					this.Cat_by = this.SetstringAsString("cat_by", value);
			}
		}

		/// <summary>
		/// Because Cat_dte is a non-nullable DateTime, this wrapper is the property in this class
		/// through which cat_dte can be set to null (by setting ""); any other text goes through
		/// SetDateTimeAsString and is then stored via Cat_dte.
		/// </summary>
		public virtual string s_Cat_dte
		{
			get
			{
				return (this.IsColumnNull("cat_dte")) ? string.Empty : this.GetDateTimeAsString("cat_dte");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_dte");
				else
					this.Cat_dte = this.SetDateTimeAsString("cat_dte", value);
			}
		}

		public virtual string s_Obj_mem
		{
			get
			{
				return (this.IsColumnNull("obj_mem")) ? string.Empty : this.GetstringAsString("obj_mem");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("obj_mem");
				else
					this.Obj_mem = this.SetstringAsString("obj_mem", value);
			}
		}

		public virtual string s_Site
		{
			get
			{
				return (this.IsColumnNull("site")) ? string.Empty : this.GetstringAsString("site");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("site");
				else
					this.Site = this.SetstringAsString("site", value);
			}
		}

		public virtual string s_Area
		{
			get
			{
				return (this.IsColumnNull("area")) ? string.Empty : this.GetstringAsString("area");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("area");
				else
					this.Area = this.SetstringAsString("area", value);
			}
		}

		public virtual string s_Context
		{
			get
			{
				return (this.IsColumnNull("context")) ? string.Empty : this.GetstringAsString("context");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("context");
				else
					this.Context = this.SetstringAsString("context", value);
			}
		}

		public virtual string s_Seq_nbr
		{
			get
			{
				return (this.IsColumnNull("seq_nbr")) ? string.Empty : this.GetstringAsString("seq_nbr");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("seq_nbr");
				else
					this.Seq_nbr = this.SetstringAsString("seq_nbr", value);
			}
		}

		public virtual string s_Master
		{
			get
			{
				return (this.IsColumnNull("master")) ? string.Empty : this.GetstringAsString("master");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("master");
				else
					this.Master = this.SetstringAsString("master", value);
			}
		}

		public virtual string s_Phase
		{
			get
			{
				return (this.IsColumnNull("phase")) ? string.Empty : this.GetstringAsString("phase");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("phase");
				else
					this.Phase = this.SetstringAsString("phase", value);
			}
		}

		/// <summary>
		/// Decimal wrapper: setting "3.5" passes it to SetdecimalAsString and stores the result
		/// through Obj_cnt, while setting "" sets the column to null; reading a null obj_cnt gives
		/// "", not a zero.
		/// </summary>
		public virtual string s_Obj_cnt
		{
			get
			{
				return (this.IsColumnNull("obj_cnt")) ? string.Empty : this.GetdecimalAsString("obj_cnt");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("obj_cnt");
				else
					this.Obj_cnt = this.SetdecimalAsString("obj_cnt", value);
			}
		}

		public virtual string s_Maker
		{
			get
			{
				return (this.IsColumnNull("maker")) ? string.Empty : this.GetstringAsString("maker");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("maker");
				else
					this.Maker = this.SetstringAsString("maker", value);
			}
		}

		/// <summary>
		/// Same decimal pattern as s_Obj_cnt, for the count column, with the value written through
		/// the Count property.
		/// </summary>
		public virtual string s_Count
		{
			get
			{
				return (this.IsColumnNull("count")) ? string.Empty : this.GetdecimalAsString("count");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("count");
				else
					this.Count = this.SetdecimalAsString("count", value);
			}
		}

		/// <summary>
		/// String wrapper for class; the non-empty branch still calls SetstringAsString before
		/// assigning, so string columns go through the same helper path as the typed ones.
		/// </summary>
		public virtual string s_Class
		{
			get
			{
				return (this.IsColumnNull("class")) ? string.Empty : this.GetstringAsString("class");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("class");
				else
					this.Class = this.SetstringAsString("class", value);
			}
		}

		public virtual string s_Type
		{
			get
			{
				return (this.IsColumnNull("type")) ? string.Empty : this.GetstringAsString("type");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("type");
				else
					this.Type = this.SetstringAsString("type", value);
			}
		}

		public virtual string s_Name
		{
			get
			{
				return (this.IsColumnNull("name")) ? string.Empty : this.GetstringAsString("name");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("name");
				else
					this.Name = this.SetstringAsString("name", value);
			}
		}

		public virtual string s_Material
		{
			get
			{
				return (this.IsColumnNull("material")) ? string.Empty : this.GetstringAsString("material");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("material");
				else
					this.Material = this.SetstringAsString("material", value);
			}
		}

		public virtual string s_Form
		{
			get
			{
				return (this.IsColumnNull("form")) ? string.Empty : this.GetstringAsString("form");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("form");
				else
					this.Form = this.SetstringAsString("form", value);
			}
		}

		/// <summary>
		/// s_Categ_1 through s_Categ_8 repeat the string pattern for the first eight category
		/// columns, each bound to its own literal in all three places: the null test, the helper
		/// call and SetColumnNull.
		/// </summary>
		public virtual string s_Categ_1
		{
			get
			{
				return (this.IsColumnNull("categ_1")) ? string.Empty : this.GetstringAsString("categ_1");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_1");
				else
					this.Categ_1 = this.SetstringAsString("categ_1", value);
			}
		}

		public virtual string s_Categ_2
		{
			get
			{
				return (this.IsColumnNull("categ_2")) ? string.Empty : this.GetstringAsString("categ_2");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_2");
				else
					this.Categ_2 = this.SetstringAsString("categ_2", value);
			}
		}

		public virtual string s_Categ_3
		{
			get
			{
				return (this.IsColumnNull("categ_3")) ? string.Empty : this.GetstringAsString("categ_3");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_3");
				else
					this.Categ_3 = this.SetstringAsString("categ_3", value);
			}
		}

		public virtual string s_Categ_4
		{
			get
			{
				return (this.IsColumnNull("categ_4")) ? string.Empty : this.GetstringAsString("categ_4");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_4");
				else
					this.Categ_4 = this.SetstringAsString("categ_4", value);
			}
		}

		public virtual string s_Categ_5
		{
			get
			{
				return (this.IsColumnNull("categ_5")) ? string.Empty : this.GetstringAsString("categ_5");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_5");
				else
					this.Categ_5 = this.SetstringAsString("categ_5", value);
			}
		}

		public virtual string s_Categ_6
		{
			get
			{
				return (this.IsColumnNull("categ_6")) ? string.Empty : this.GetstringAsString("categ_6");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_6");
				else
					this.Categ_6 = this.SetstringAsString("categ_6", value);
			}
		}

		public virtual string s_Categ_7
		{
			get
			{
				return (this.IsColumnNull("categ_7")) ? string.Empty : this.GetstringAsString("categ_7");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_7");
				else
					this.Categ_7 = this.SetstringAsString("categ_7", value);
			}
		}

		/// <summary>
		/// Last wrapper in the region; a new s_ property would copy this shape, with the column
		/// literal changed in all four places and the matching typed property on the assignment.
		/// </summary>
		public virtual string s_Categ_8
		{
			get
			{
				return (this.IsColumnNull("categ_8")) ? string.Empty : this.GetstringAsString("categ_8");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_8");
				else
					this.Categ_8 = this.SetstringAsString("categ_8", value);
			}
		}

		#endregion		
		#endregion

	}
}
