/*
 * Exposes each column of the ObjectsView query source as a typed property of a dOOdads
 * SqlClientEntity, so a loaded row can be read and written as fields instead of by column name.
 * The constructor names the source, LoadAll fills the entity from it, and FlushData drops the
 * loaded data along with the stored where clause. Each typed property passes a literal column key
 * to the base Get/Set helper for its declared type, and acts on the entity's current row. The s_
 * properties add a string form on top of these: a null column reads as an empty string, and
 * writing an empty string sets the column to null.
 */
#region Using Directives
using System;
using System.Data;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
#endregion

namespace Alvavik.BusinessHybrid
{
	public partial class _ObjectsView : SqlClientEntity, IBusinessEntityMappingLookups
	{
   
    #region Protected Members

        /// <summary>
        /// Holds a where clause for this entity. It starts as null, and FlushData sets it back to
        /// null so it does not carry over into the next load. No other member in this class assigns
        /// it.
        /// </summary>
        private WhereClause _whereClause = null;

    #endregion
    
		/// <summary>
		/// Sets both names before any query or lookup runs. Both get the same string, so if the
		/// source is renamed, change the two assignments together.
		/// </summary>
		public _ObjectsView()
		{
			// The data loaded for this entity comes from this source. Every column key passed to
			// the Get and Set helpers below must name one of its columns.
			this.QuerySource = "ObjectsView";
			// The mapping name is used by the IBusinessEntityMappingLookups side of the class. It
			// is kept identical to the query source name.
			this.MappingName = "ObjectsView";
		}

   
    #region Methods

        /// <summary>
        /// Adds no conditions of its own. It returns the bool from base.Query.Load unchanged, so
        /// callers should check it before reading any property.
        /// </summary>
        public bool LoadAll()
        {
            return base.Query.Load();
        }

        /// <summary>
        /// Clears the local where clause and then lets the base class flush its own data. A later
        /// load then starts with no leftover clause from this class.
        /// </summary>
        public override void FlushData()
        {
            // This runs before base.FlushData, so the field is already null by the time the base
            // class resets its state.
            this._whereClause = null;
            base.FlushData();
        }

    #endregion


    #region Public Properties
		
        /// <summary>
        /// Typed access to record_id on the current row. This property and each one after it pick
        /// the base helper that matches its declared C# type. When editing one, keep three things
        /// in agreement: the property type, the Get/Set helper and the column key.
        /// </summary>
        public virtual int Record_id
		{
			// The column key is passed exactly as written. Later keys such as Sortable1, RecStatus
			// and Credit_Line keep mixed case while most keys are lowercase, so copy keys from the
			// source and do not derive them from the property names.
			get { return base.Getint("record_id");  }
			// Setint writes straight into the current row. Nothing is checked here, so any range
			// or format rule must be enforced by the caller or by the base class.
			set { base.Setint("record_id", value); }
		}
  
		/// <summary>
		/// String columns use Getstring/Setstring. The value is stored as given, with no trimming
		/// or length check in this class.
		/// </summary>
		public virtual string  Artist
		{
			get { return base.Getstring("artist");  }
			set { base.Setstring("artist", value); }
		}
  
		public virtual string  Status
		{
			get { return base.Getstring("status");  }
			set { base.Setstring("status", value); }
		}
  
		public virtual string  Cat_nbr
		{
			get { return base.Getstring("cat_nbr");  }
			set { base.Setstring("cat_nbr", value); }
		}
  
		public virtual string  Parts
		{
			get { return base.Getstring("parts");  }
			set { base.Setstring("parts", value); }
		}
  
		public virtual string  Cat_nam
		{
			get { return base.Getstring("cat_nam");  }
			set { base.Setstring("cat_nam", value); }
		}
  
		public virtual string  Cat_by
		{
			get { return base.Getstring("cat_by");  }
			set { base.Setstring("cat_by", value); }
		}
  
		/// <summary>
		/// The first DateTime column. DateTime is a non-nullable value type, so this property
		/// cannot express a null cat_dte. Use s_Cat_dte to detect or set null.
		/// </summary>
		public virtual DateTime Cat_dte
		{
			get { return base.GetDateTime("cat_dte");  }
			set { base.SetDateTime("cat_dte", value); }
		}
  
		public virtual string  Obj_mem
		{
			get { return base.Getstring("obj_mem");  }
			set { base.Setstring("obj_mem", value); }
		}
  
		public virtual string  Site
		{
			get { return base.Getstring("site");  }
			set { base.Setstring("site", value); }
		}
  
		public virtual string  Area
		{
			get { return base.Getstring("area");  }
			set { base.Setstring("area", value); }
		}
  
		public virtual string  Context
		{
			get { return base.Getstring("context");  }
			set { base.Setstring("context", value); }
		}
  
		public virtual string  Seq_nbr
		{
			get { return base.Getstring("seq_nbr");  }
			set { base.Setstring("seq_nbr", value); }
		}
  
		public virtual string  Master
		{
			get { return base.Getstring("master");  }
			set { base.Setstring("master", value); }
		}
  
		public virtual string  Phase
		{
			get { return base.Getstring("phase");  }
			set { base.Setstring("phase", value); }
		}
  
		/// <summary>
		/// obj_cnt is a decimal, not an int, so fractional values are kept rather than truncated.
		/// The same holds for Count below.
		/// </summary>
		public virtual decimal Obj_cnt
		{
			get { return base.Getdecimal("obj_cnt");  }
			set { base.Setdecimal("obj_cnt", value); }
		}
  
		public virtual string  Maker
		{
			get { return base.Getstring("maker");  }
			set { base.Setstring("maker", value); }
		}
  
		/// <summary>
		/// Declared decimal and read with Getdecimal. The key is the plain word "count".
		/// </summary>
		public virtual decimal Count
		{
			get { return base.Getdecimal("count");  }
			set { base.Setdecimal("count", value); }
		}
  
		/// <summary>
		/// The key is "class". In C# the property can be named Class because identifiers are
		/// case-sensitive and only lowercase "class" is reserved.
		/// </summary>
		public virtual string  Class
		{
			get { return base.Getstring("class");  }
			set { base.Setstring("class", value); }
		}
  
		public virtual string  Type
		{
			get { return base.Getstring("type");  }
			set { base.Setstring("type", value); }
		}
  
		public virtual string  Name
		{
			get { return base.Getstring("name");  }
			set { base.Setstring("name", value); }
		}
  
		public virtual string  Material
		{
			get { return base.Getstring("material");  }
			set { base.Setstring("material", value); }
		}
  
		public virtual string  Form
		{
			get { return base.Getstring("form");  }
			set { base.Setstring("form", value); }
		}
  
		/// <summary>
		/// categ_1 through categ_20 follow one pattern: string typed, with lowercase keys that
		/// match the number in the property name.
		/// </summary>
		public virtual string  Categ_1
		{
			get { return base.Getstring("categ_1");  }
			set { base.Setstring("categ_1", value); }
		}
  
		public virtual string  Categ_2
		{
			get { return base.Getstring("categ_2");  }
			set { base.Setstring("categ_2", value); }
		}
  
		public virtual string  Categ_3
		{
			get { return base.Getstring("categ_3");  }
			set { base.Setstring("categ_3", value); }
		}
  
		public virtual string  Categ_4
		{
			get { return base.Getstring("categ_4");  }
			set { base.Setstring("categ_4", value); }
		}
  
		public virtual string  Categ_5
		{
			get { return base.Getstring("categ_5");  }
			set { base.Setstring("categ_5", value); }
		}
  
		public virtual string  Categ_6
		{
			get { return base.Getstring("categ_6");  }
			set { base.Setstring("categ_6", value); }
		}
  
		public virtual string  Categ_7
		{
			get { return base.Getstring("categ_7");  }
			set { base.Setstring("categ_7", value); }
		}
  
		public virtual string  Categ_8
		{
			get { return base.Getstring("categ_8");  }
			set { base.Setstring("categ_8", value); }
		}
  
		public virtual string  Categ_9
		{
			get { return base.Getstring("categ_9");  }
			set { base.Setstring("categ_9", value); }
		}
  
		public virtual string  Categ_10
		{
			get { return base.Getstring("categ_10");  }
			set { base.Setstring("categ_10", value); }
		}
  
		public virtual string  Categ_11
		{
			get { return base.Getstring("categ_11");  }
			set { base.Setstring("categ_11", value); }
		}
  
		public virtual string  Categ_12
		{
			get { return base.Getstring("categ_12");  }
			set { base.Setstring("categ_12", value); }
		}
  
		public virtual string  Categ_13
		{
			get { return base.Getstring("categ_13");  }
			set { base.Setstring("categ_13", value); }
		}
  
		public virtual string  Categ_14
		{
			get { return base.Getstring("categ_14");  }
			set { base.Setstring("categ_14", value); }
		}
  
		public virtual string  Categ_15
		{
			get { return base.Getstring("categ_15");  }
			set { base.Setstring("categ_15", value); }
		}
  
		public virtual string  Categ_16
		{
			get { return base.Getstring("categ_16");  }
			set { base.Setstring("categ_16", value); }
		}
  
		public virtual string  Categ_17
		{
			get { return base.Getstring("categ_17");  }
			set { base.Setstring("categ_17", value); }
		}
  
		public virtual string  Categ_18
		{
			get { return base.Getstring("categ_18");  }
			set { base.Setstring("categ_18", value); }
		}
  
		public virtual string  Categ_19
		{
			get { return base.Getstring("categ_19");  }
			set { base.Setstring("categ_19", value); }
		}
  
		public virtual string  Categ_20
		{
			get { return base.Getstring("categ_20");  }
			set { base.Setstring("categ_20", value); }
		}
  
		/// <summary>
		/// Style, Color, Weight and Size are all strings. Weight and Size do no numeric parsing, so
		/// whatever text is stored comes back unchanged.
		/// </summary>
		public virtual string  Style
		{
			get { return base.Getstring("style");  }
			set { base.Setstring("style", value); }
		}
  
		public virtual string  Color
		{
			get { return base.Getstring("color");  }
			set { base.Setstring("color", value); }
		}
  
		public virtual string  Weight
		{
			get { return base.Getstring("weight");  }
			set { base.Setstring("weight", value); }
		}
  
		public virtual string  Size
		{
			get { return base.Getstring("size");  }
			set { base.Setstring("size", value); }
		}
  
		public virtual string  Origin
		{
			get { return base.Getstring("origin");  }
			set { base.Setstring("origin", value); }
		}
  
		public virtual string  Each_flg
		{
			get { return base.Getstring("each_flg");  }
			set { base.Setstring("each_flg", value); }
		}
  
		/// <summary>
		/// Held as a string and read with Getstring, so no date or year parsing happens. Depos_dte
		/// and Manuf_dte below are strings too, despite their names, whereas Cat_dte, Fnd_dte,
		/// App_date, Add_dte and Change_dte are DateTime.
		/// </summary>
		public virtual string  Manu_yyyy
		{
			get { return base.Getstring("manu_yyyy");  }
			set { base.Setstring("manu_yyyy", value); }
		}
  
		/// <summary>
		/// A DateTime column. As with Cat_dte, this property cannot represent a null value.
		/// </summary>
		public virtual DateTime Fnd_dte
		{
			get { return base.GetDateTime("fnd_dte");  }
			set { base.SetDateTime("fnd_dte", value); }
		}
  
		public virtual string  Tpq
		{
			get { return base.Getstring("tpq");  }
			set { base.Setstring("tpq", value); }
		}
  
		public virtual string  Store_loc
		{
			get { return base.Getstring("store_loc");  }
			set { base.Setstring("store_loc", value); }
		}
  
		public virtual string  Location
		{
			get { return base.Getstring("location");  }
			set { base.Setstring("location", value); }
		}
  
		public virtual string  Slide_loc
		{
			get { return base.Getstring("slide_loc");  }
			set { base.Setstring("slide_loc", value); }
		}
  
		public virtual string  Pic_loc
		{
			get { return base.Getstring("pic_loc");  }
			set { base.Setstring("pic_loc", value); }
		}
  
		public virtual string  File_name
		{
			get { return base.Getstring("file_name");  }
			set { base.Setstring("file_name", value); }
		}
  
		public virtual string  Intr_mem
		{
			get { return base.Getstring("intr_mem");  }
			set { base.Setstring("intr_mem", value); }
		}
  
		public virtual string  Conser_sta
		{
			get { return base.Getstring("conser_sta");  }
			set { base.Setstring("conser_sta", value); }
		}
  
		public virtual string  Photo_clr
		{
			get { return base.Getstring("photo_clr");  }
			set { base.Setstring("photo_clr", value); }
		}
  
		public virtual string  Photo_bw
		{
			get { return base.Getstring("photo_bw");  }
			set { base.Setstring("photo_bw", value); }
		}
  
		public virtual string  Study_col
		{
			get { return base.Getstring("study_col");  }
			set { base.Setstring("study_col", value); }
		}
  
		/// <summary>
		/// A string column despite the date-like name, so any date format stored here is kept as
		/// plain text.
		/// </summary>
		public virtual string  Depos_dte
		{
			get { return base.Getstring("depos_dte");  }
			set { base.Setstring("depos_dte", value); }
		}
  
		public virtual string  Manuf_dte
		{
			get { return base.Getstring("manuf_dte");  }
			set { base.Setstring("manuf_dte", value); }
		}
  
		public virtual string  Loan_to
		{
			get { return base.Getstring("loan_to");  }
			set { base.Setstring("loan_to", value); }
		}
  
		public virtual string  Loan_fr
		{
			get { return base.Getstring("loan_fr");  }
			set { base.Setstring("loan_fr", value); }
		}
  
		public virtual string  Exhibt_id
		{
			get { return base.Getstring("exhibt_id");  }
			set { base.Setstring("exhibt_id", value); }
		}
  
		/// <summary>
		/// A decimal column, read and written with Getdecimal/Setdecimal. No rounding or scale is
		/// applied in this class.
		/// </summary>
		public virtual decimal Cur_value
		{
			get { return base.Getdecimal("cur_value");  }
			set { base.Setdecimal("cur_value", value); }
		}
  
		/// <summary>
		/// A DateTime column accessed through GetDateTime/SetDateTime. It cannot show null through
		/// this property.
		/// </summary>
		public virtual DateTime App_date
		{
			get { return base.GetDateTime("app_date");  }
			set { base.SetDateTime("app_date", value); }
		}
  
		public virtual string  Add_by
		{
			get { return base.Getstring("add_by");  }
			set { base.Setstring("add_by", value); }
		}
  
		/// <summary>
		/// add_dte and change_dte, with add_by and change_by beside them, are ordinary read/write
		/// properties. Nothing in this class fills them automatically on save.
		/// </summary>
		public virtual DateTime Add_dte
		{
			get { return base.GetDateTime("add_dte");  }
			set { base.SetDateTime("add_dte", value); }
		}
  
		public virtual string  Change_by
		{
			get { return base.Getstring("change_by");  }
			set { base.Setstring("change_by", value); }
		}
  
		public virtual DateTime Change_dte
		{
			get { return base.GetDateTime("change_dte");  }
			set { base.SetDateTime("change_dte", value); }
		}
  
		public virtual string  Access_nbr
		{
			get { return base.Getstring("access_nbr");  }
			set { base.Setstring("access_nbr", value); }
		}
  
		public virtual string  Aq_source
		{
			get { return base.Getstring("aq_source");  }
			set { base.Setstring("aq_source", value); }
		}
  
		public virtual string  St_siteno
		{
			get { return base.Getstring("st_siteno");  }
			set { base.Setstring("st_siteno", value); }
		}
  
		public virtual string  Csi_num
		{
			get { return base.Getstring("csi_num");  }
			set { base.Setstring("csi_num", value); }
		}
  
		public virtual string  Unit
		{
			get { return base.Getstring("unit");  }
			set { base.Setstring("unit", value); }
		}
  
		public virtual string  Conser_cyc
		{
			get { return base.Getstring("conser_cyc");  }
			set { base.Setstring("conser_cyc", value); }
		}
  
		public virtual string  Region
		{
			get { return base.Getstring("region");  }
			set { base.Setstring("region", value); }
		}
  
		public virtual string  Park_nbr
		{
			get { return base.Getstring("park_nbr");  }
			set { base.Setstring("park_nbr", value); }
		}
  
		public virtual string  Photo_nbr
		{
			get { return base.Getstring("photo_nbr");  }
			set { base.Setstring("photo_nbr", value); }
		}
  
		public virtual string  Site_name
		{
			get { return base.Getstring("site_name");  }
			set { base.Setstring("site_name", value); }
		}
  
		public virtual string  User1
		{
			get { return base.Getstring("user1");  }
			set { base.Setstring("user1", value); }
		}
  
		public virtual string  User2
		{
			get { return base.Getstring("user2");  }
			set { base.Setstring("user2", value); }
		}
  
		public virtual string  User3
		{
			get { return base.Getstring("user3");  }
			set { base.Setstring("user3", value); }
		}
  
		public virtual string  User4
		{
			get { return base.Getstring("user4");  }
			set { base.Setstring("user4", value); }
		}
  
		public virtual string  User5
		{
			get { return base.Getstring("user5");  }
			set { base.Setstring("user5", value); }
		}
  
		/// <summary>
		/// user6 and user7 are decimal while the other userN columns are strings. Numeric input for
		/// those others is stored as text, and only these two use Getdecimal.
		/// </summary>
		public virtual decimal User6
		{
			get { return base.Getdecimal("user6");  }
			set { base.Setdecimal("user6", value); }
		}
  
		public virtual decimal User7
		{
			get { return base.Getdecimal("user7");  }
			set { base.Setdecimal("user7", value); }
		}
  
		public virtual string  User8
		{
			get { return base.Getstring("user8");  }
			set { base.Setstring("user8", value); }
		}
  
		public virtual string  User9
		{
			get { return base.Getstring("user9");  }
			set { base.Setstring("user9", value); }
		}
  
		public virtual string  User10
		{
			get { return base.Getstring("user10");  }
			set { base.Setstring("user10", value); }
		}
  
		/// <summary>
		/// The SortableN keys start with a capital letter, unlike the lowercase keys above. The
		/// property names match them exactly.
		/// </summary>
		public virtual string  Sortable1
		{
			get { return base.Getstring("Sortable1");  }
			set { base.Setstring("Sortable1", value); }
		}
  
		public virtual string  Sortable2
		{
			get { return base.Getstring("Sortable2");  }
			set { base.Setstring("Sortable2", value); }
		}
  
		public virtual string  Sortable3
		{
			get { return base.Getstring("Sortable3");  }
			set { base.Setstring("Sortable3", value); }
		}
  
		public virtual string  Sortable4
		{
			get { return base.Getstring("Sortable4");  }
			set { base.Setstring("Sortable4", value); }
		}
  
		public virtual string  Sortable5
		{
			get { return base.Getstring("Sortable5");  }
			set { base.Setstring("Sortable5", value); }
		}
  
		public virtual string  Sortable6
		{
			get { return base.Getstring("Sortable6");  }
			set { base.Setstring("Sortable6", value); }
		}
  
		public virtual string  Sortable7
		{
			get { return base.Getstring("Sortable7");  }
			set { base.Setstring("Sortable7", value); }
		}
  
		public virtual string  Sortable8
		{
			get { return base.Getstring("Sortable8");  }
			set { base.Setstring("Sortable8", value); }
		}
  
		public virtual string  Sortable9
		{
			get { return base.Getstring("Sortable9");  }
			set { base.Setstring("Sortable9", value); }
		}
  
		public virtual string  Sortable10
		{
			get { return base.Getstring("Sortable10");  }
			set { base.Setstring("Sortable10", value); }
		}
  
		public virtual string  Sortable11
		{
			get { return base.Getstring("Sortable11");  }
			set { base.Setstring("Sortable11", value); }
		}
  
		public virtual string  Sortable12
		{
			get { return base.Getstring("Sortable12");  }
			set { base.Setstring("Sortable12", value); }
		}
  
		public virtual string  Sortable13
		{
			get { return base.Getstring("Sortable13");  }
			set { base.Setstring("Sortable13", value); }
		}
  
		/// <summary>
		/// Sortable15 is declared here and Sortable14 much further down, so the properties are not
		/// in numeric order; search by name when looking one up.
		/// </summary>
		public virtual string  Sortable15
		{
			get { return base.Getstring("Sortable15");  }
			set { base.Setstring("Sortable15", value); }
		}
  
		/// <summary>
		/// spec_1 through spec_10 are strings. The type changes partway through the spec range, so
		/// check the declared type before assuming one.
		/// </summary>
		public virtual string  Spec_1
		{
			get { return base.Getstring("spec_1");  }
			set { base.Setstring("spec_1", value); }
		}
  
		public virtual string  Spec_2
		{
			get { return base.Getstring("spec_2");  }
			set { base.Setstring("spec_2", value); }
		}
  
		public virtual string  Spec_3
		{
			get { return base.Getstring("spec_3");  }
			set { base.Setstring("spec_3", value); }
		}
  
		public virtual string  Spec_4
		{
			get { return base.Getstring("spec_4");  }
			set { base.Setstring("spec_4", value); }
		}
  
		public virtual string  Spec_5
		{
			get { return base.Getstring("spec_5");  }
			set { base.Setstring("spec_5", value); }
		}
  
		public virtual string  Spec_6
		{
			get { return base.Getstring("spec_6");  }
			set { base.Setstring("spec_6", value); }
		}
  
		public virtual string  Spec_7
		{
			get { return base.Getstring("spec_7");  }
			set { base.Setstring("spec_7", value); }
		}
  
		public virtual string  Spec_8
		{
			get { return base.Getstring("spec_8");  }
			set { base.Setstring("spec_8", value); }
		}
  
		public virtual string  Spec_9
		{
			get { return base.Getstring("spec_9");  }
			set { base.Setstring("spec_9", value); }
		}
  
		public virtual string  Spec_10
		{
			get { return base.Getstring("spec_10");  }
			set { base.Setstring("spec_10", value); }
		}
  
		/// <summary>
		/// spec_11 through spec_16 are decimal, spec_17 through spec_26 are string, and spec_27
		/// through spec_29 are DateTime. The helper each one calls changes with its type.
		/// </summary>
		public virtual decimal Spec_11
		{
			get { return base.Getdecimal("spec_11");  }
			set { base.Setdecimal("spec_11", value); }
		}
  
		public virtual decimal Spec_12
		{
			get { return base.Getdecimal("spec_12");  }
			set { base.Setdecimal("spec_12", value); }
		}
  
		public virtual decimal Spec_13
		{
			get { return base.Getdecimal("spec_13");  }
			set { base.Setdecimal("spec_13", value); }
		}
  
		public virtual decimal Spec_14
		{
			get { return base.Getdecimal("spec_14");  }
			set { base.Setdecimal("spec_14", value); }
		}
  
		public virtual decimal Spec_15
		{
			get { return base.Getdecimal("spec_15");  }
			set { base.Setdecimal("spec_15", value); }
		}
  
		public virtual decimal Spec_16
		{
			get { return base.Getdecimal("spec_16");  }
			set { base.Setdecimal("spec_16", value); }
		}
  
		public virtual string  Spec_17
		{
			get { return base.Getstring("spec_17");  }
			set { base.Setstring("spec_17", value); }
		}
  
		public virtual string  Spec_18
		{
			get { return base.Getstring("spec_18");  }
			set { base.Setstring("spec_18", value); }
		}
  
		public virtual string  Spec_19
		{
			get { return base.Getstring("spec_19");  }
			set { base.Setstring("spec_19", value); }
		}
  
		public virtual string  Spec_20
		{
			get { return base.Getstring("spec_20");  }
			set { base.Setstring("spec_20", value); }
		}
  
		public virtual string  Spec_21
		{
			get { return base.Getstring("spec_21");  }
			set { base.Setstring("spec_21", value); }
		}
  
		public virtual string  Spec_22
		{
			get { return base.Getstring("spec_22");  }
			set { base.Setstring("spec_22", value); }
		}
  
		public virtual string  Spec_23
		{
			get { return base.Getstring("spec_23");  }
			set { base.Setstring("spec_23", value); }
		}
  
		public virtual string  Spec_24
		{
			get { return base.Getstring("spec_24");  }
			set { base.Setstring("spec_24", value); }
		}
  
		public virtual string  Spec_25
		{
			get { return base.Getstring("spec_25");  }
			set { base.Setstring("spec_25", value); }
		}
  
		public virtual string  Spec_26
		{
			get { return base.Getstring("spec_26");  }
			set { base.Setstring("spec_26", value); }
		}
  
		/// <summary>
		/// The first DateTime spec column. Like the other DateTime properties, it cannot hold null
		/// through this accessor.
		/// </summary>
		public virtual DateTime Spec_27
		{
			get { return base.GetDateTime("spec_27");  }
			set { base.SetDateTime("spec_27", value); }
		}
  
		public virtual DateTime Spec_28
		{
			get { return base.GetDateTime("spec_28");  }
			set { base.SetDateTime("spec_28", value); }
		}
  
		public virtual DateTime Spec_29
		{
			get { return base.GetDateTime("spec_29");  }
			set { base.SetDateTime("spec_29", value); }
		}
  
		/// <summary>
		/// RecStatus keeps its mixed-case key, while the earlier lowercase status column is exposed
		/// as Status.
		/// </summary>
		public virtual string  RecStatus
		{
			get { return base.Getstring("RecStatus");  }
			set { base.Setstring("RecStatus", value); }
		}
  
		public virtual string  Credit_Line
		{
			get { return base.Getstring("Credit_Line");  }
			set { base.Setstring("Credit_Line", value); }
		}
  
		public virtual string  Artist_Dates
		{
			get { return base.Getstring("Artist_Dates");  }
			set { base.Setstring("Artist_Dates", value); }
		}
  
		public virtual string  Artist_Nationality
		{
			get { return base.Getstring("Artist_Nationality");  }
			set { base.Setstring("Artist_Nationality", value); }
		}
  
		public virtual string  Conser_Rank
		{
			get { return base.Getstring("Conser_Rank");  }
			set { base.Setstring("Conser_Rank", value); }
		}
  
		public virtual string  Other_Nbrs
		{
			get { return base.Getstring("Other_Nbrs");  }
			set { base.Setstring("Other_Nbrs", value); }
		}
  
		public virtual string  Handling
		{
			get { return base.Getstring("Handling");  }
			set { base.Setstring("Handling", value); }
		}
  
		/// <summary>
		/// categ_21 and categ_22 sit apart from categ_1 to categ_20 but use the same lowercase key
		/// pattern and the same string type.
		/// </summary>
		public virtual string  Categ_21
		{
			get { return base.Getstring("categ_21");  }
			set { base.Setstring("categ_21", value); }
		}
  
		public virtual string  Categ_22
		{
			get { return base.Getstring("categ_22");  }
			set { base.Setstring("categ_22", value); }
		}
  
		public virtual string  RFIstatus
		{
			get { return base.Getstring("RFIstatus");  }
			set { base.Setstring("RFIstatus", value); }
		}
  
		/// <summary>
		/// The Sortable14 property, declared after Sortable15. Its key, type and helper follow the
		/// other SortableN columns.
		/// </summary>
		public virtual string  Sortable14
		{
			get { return base.Getstring("Sortable14");  }
			set { base.Setstring("Sortable14", value); }
		}
  
		public virtual string  Assoc_id
		{
			get { return base.Getstring("Assoc_id");  }
			set { base.Setstring("Assoc_id", value); }
		}
  
		/// <summary>
		/// The six Nm-prefixed columns are strings whose keys match their property names, including
		/// the capital N.
		/// </summary>
		public virtual string  Nmcategory
		{
			get { return base.Getstring("Nmcategory");  }
			set { base.Setstring("Nmcategory", value); }
		}
  
		public virtual string  Nmclass
		{
			get { return base.Getstring("Nmclass");  }
			set { base.Setstring("Nmclass", value); }
		}
  
		public virtual string  Nmsubclass
		{
			get { return base.Getstring("Nmsubclass");  }
			set { base.Setstring("Nmsubclass", value); }
		}
  
		public virtual string  Nmprimary
		{
			get { return base.Getstring("Nmprimary");  }
			set { base.Setstring("Nmprimary", value); }
		}
  
		public virtual string  Nmsecondary
		{
			get { return base.Getstring("Nmsecondary");  }
			set { base.Setstring("Nmsecondary", value); }
		}
  
		public virtual string  Nmtertiary
		{
			get { return base.Getstring("Nmtertiary");  }
			set { base.Setstring("Nmtertiary", value); }
		}
  
		public virtual string  ExhibitLbl
		{
			get { return base.Getstring("ExhibitLbl");  }
			set { base.Setstring("ExhibitLbl", value); }
		}
  
		/// <summary>
		/// String view of record_id. The getter returns an empty string for a null column and
		/// otherwise the base string form. The setter treats only the exact empty string as null,
		/// so null or whitespace input is sent to SetintAsString.
		/// </summary>
		public virtual string s_Record_id
		{
			get 			
			{
				// This is the default returned for a null column. For string columns, a null value
				// and a stored empty string therefore both read as "" and cannot be told apart
				// through this property.
				string data = string.Empty;
				// The null check comes first because Getint returns a non-nullable int and has no
				// way to report a null column.
				if(!base.IsColumnNull("record_id"))
					data = base.GetintAsString("record_id");
				return data;			
			}
			// Example: assigning "42" takes the else branch, where SetintAsString("record_id",
			// "42") returns an int that is then written through Record_id and so through Setint.
			set			
			{
				// Round trip: a null column reads as "", and writing that "" back sets the column
				// to null again, so an unchanged read value keeps its null state.
				if (string.Empty == value)
					this.SetColumnNull("record_id");		
				else
					this.Record_id = base.SetintAsString("record_id", value);			
			}
		}

		/// <summary>
		/// String columns follow the same shape as s_Record_id. They still go through
		/// GetstringAsString and SetstringAsString, so every s_ property converts values the same
		/// way.
		/// </summary>
		public virtual string s_Artist
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("artist"))
					data = base.GetstringAsString("artist");
				return data;			
			}
			set			
			{
				// Assigning "" clears artist to null rather than storing an empty string, so a
				// later read of Artist sees a null column and not "".
				if (string.Empty == value)
					this.SetColumnNull("artist");		
				else
					this.Artist = base.SetstringAsString("artist", value);			
			}
		}

		public virtual string s_Status
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("status"))
					data = base.GetstringAsString("status");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("status");		
				else
					this.Status = base.SetstringAsString("status", value);			
			}
		}

		public virtual string s_Cat_nbr
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("cat_nbr"))
					data = base.GetstringAsString("cat_nbr");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("cat_nbr");		
				else
					this.Cat_nbr = base.SetstringAsString("cat_nbr", value);			
			}
		}

		public virtual string s_Parts
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("parts"))
					data = base.GetstringAsString("parts");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("parts");		
				else
					this.Parts = base.SetstringAsString("parts", value);			
			}
		}

		public virtual string s_Cat_nam
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("cat_nam"))
					data = base.GetstringAsString("cat_nam");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("cat_nam");		
				else
					this.Cat_nam = base.SetstringAsString("cat_nam", value);			
			}
		}

		public virtual string s_Cat_by
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("cat_by"))
					data = base.GetstringAsString("cat_by");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("cat_by");		
				else
					this.Cat_by = base.SetstringAsString("cat_by", value);			
			}
		}

		/// <summary>
		/// The string form of cat_dte goes through GetDateTimeAsString/SetDateTimeAsString, so the
		/// text format and the parsing rules are those of the base class. Through this property, an
		/// empty string is the only way to set the date to null.
		/// </summary>
		public virtual string s_Cat_dte
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("cat_dte"))
					data = base.GetDateTimeAsString("cat_dte");
				return data;			
			}
			set			
			{
				// Example: setting "" nulls cat_dte. Any other text, including a single space, is
				// passed to SetDateTimeAsString, and the DateTime it returns is assigned to
				// Cat_dte.
				if (string.Empty == value)
					this.SetColumnNull("cat_dte");		
				else
					this.Cat_dte = base.SetDateTimeAsString("cat_dte", value);			
			}
		}

		public virtual string s_Obj_mem
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("obj_mem"))
					data = base.GetstringAsString("obj_mem");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("obj_mem");		
				else
					this.Obj_mem = base.SetstringAsString("obj_mem", value);			
			}
		}

		public virtual string s_Site
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("site"))
					data = base.GetstringAsString("site");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("site");		
				else
					this.Site = base.SetstringAsString("site", value);			
			}
		}

		public virtual string s_Area
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("area"))
					data = base.GetstringAsString("area");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("area");		
				else
					this.Area = base.SetstringAsString("area", value);			
			}
		}

		public virtual string s_Context
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("context"))
					data = base.GetstringAsString("context");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("context");		
				else
					this.Context = base.SetstringAsString("context", value);			
			}
		}

		public virtual string s_Seq_nbr
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("seq_nbr"))
					data = base.GetstringAsString("seq_nbr");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("seq_nbr");		
				else
					this.Seq_nbr = base.SetstringAsString("seq_nbr", value);			
			}
		}

		public virtual string s_Master
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("master"))
					data = base.GetstringAsString("master");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("master");		
				else
					this.Master = base.SetstringAsString("master", value);			
			}
		}

		public virtual string s_Phase
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("phase"))
					data = base.GetstringAsString("phase");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("phase");		
				else
					this.Phase = base.SetstringAsString("phase", value);			
			}
		}

		/// <summary>
		/// Decimal string form: reading uses GetdecimalAsString and writing uses
		/// SetdecimalAsString. The decimal result is written back through Obj_cnt.
		/// </summary>
		public virtual string s_Obj_cnt
		{
			get 			
			{
				string data = string.Empty;
				// Checking IsColumnNull first lets a null count read as "" instead of the default
				// a decimal getter would give.
				if(!base.IsColumnNull("obj_cnt"))
					data = base.GetdecimalAsString("obj_cnt");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("obj_cnt");		
				else
					this.Obj_cnt = base.SetdecimalAsString("obj_cnt", value);			
			}
		}

		public virtual string s_Maker
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("maker"))
					data = base.GetstringAsString("maker");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("maker");		
				else
					this.Maker = base.SetstringAsString("maker", value);			
			}
		}

		/// <summary>
		/// Same decimal pattern as s_Obj_cnt, for the column keyed "count".
		/// </summary>
		public virtual string s_Count
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("count"))
					data = base.GetdecimalAsString("count");
				return data;			
			}
			set			
			{
				// Only the exact empty string sets count to null. The text "0" goes through
				// SetdecimalAsString and is stored as a value, so zero and null stay distinct.
				if (string.Empty == value)
					this.SetColumnNull("count");		
				else
					this.Count = base.SetdecimalAsString("count", value);			
			}
		}

		public virtual string s_Class
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("class"))
					data = base.GetstringAsString("class");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("class");		
				else
					this.Class = base.SetstringAsString("class", value);			
			}
		}

		public virtual string s_Type
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("type"))
					data = base.GetstringAsString("type");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("type");		
				else
					this.Type = base.SetstringAsString("type", value);			
			}
		}

		/// <summary>
		/// The name column follows the plain string pattern. "" means null in both directions.
		/// </summary>
		public virtual string s_Name
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("name"))
					data = base.GetstringAsString("name");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("name");		
				else
					this.Name = base.SetstringAsString("name", value);			
			}
		}

		public virtual string s_Material
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("material"))
					data = base.GetstringAsString("material");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("material");		
				else
					this.Material = base.SetstringAsString("material", value);			
			}
		}

		public virtual string s_Form
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("form"))
					data = base.GetstringAsString("form");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("form");		
				else
					this.Form = base.SetstringAsString("form", value);			
			}
		}

		/// <summary>
		/// The last string wrapper in this region. It applies the same null-to-empty rule on read
		/// and empty-to-null rule on write as s_Record_id.
		/// </summary>
		public virtual string s_Categ_1
		{
			get 			
			{
				string data = string.Empty;
				if(!base.IsColumnNull("categ_1"))
					data = base.GetstringAsString("categ_1");
				return data;			
			}
			set			
			{
				if (string.Empty == value)
					this.SetColumnNull("categ_1");		
				else
					this.Categ_1 = base.SetstringAsString("categ_1", value);			
			}
		}

	#endregion
	}
}
