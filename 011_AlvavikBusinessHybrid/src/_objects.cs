 /*
  * Maps rows of the "objects" table onto a dOOdads SqlClientEntity, so callers can load them
  * through stored procedures and then read or edit each column as a property. The constructor
  * fixes the table names. LoadAll and LoadByPrimaryKey fill the entity by calling stored
  * procedures whose names are built from SchemaStoredProcedure, and the properties then read and
  * write columns of the loaded data by column-name literal. Each column has a typed property that
  * goes straight to the base Get/Set helper for its type, and many columns also have an s_ twin
  * that carries the value as a string and turns the empty string into a database null. FlushData
  * clears the where-clause field along with the loaded data, so the two are reset together.
  */
 #region Using directives

using System;
using System.Data;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _objects : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Every instance starts pointed at "objects", and nothing else in this class changes
		/// either name afterwards, so the load methods and property accessors all work against that
		/// one table.
		/// </summary>
		public _objects()
		{
			// QuerySource and MappingName get the same literal here; if the table is ever renamed,
			// both strings have to change together.
			this.QuerySource = "objects";
			this.MappingName = "objects";
		}

		#region Methods

	    /// <summary>
	    /// Delegates entirely to the base and adds no defaults of its own. Every column of the new
	    /// row, record_id and the add_by/add_dte audit columns included, keeps whatever the base
	    /// gives it until a property setter assigns a value.
	    /// </summary>
	    public override void AddNew()
	    {
	        base.AddNew();        
	    }



		/// <summary>
		/// Resets the entity for reuse. The where-clause field is set to null first, then the base
		/// discards its data, so after this call the field is null again, just as on a freshly
		/// constructed instance.
		/// </summary>
		public override void FlushData()
		{
			// Done before the base call so the field is cleared even though the base flush knows
			// nothing about it; a filter object built before the flush is not carried into the
			// next load.
			_whereClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			// A null parameter list means the load procedure is called with no arguments, so it
			// returns whatever rows the procedure itself selects.
			ListDictionary parameters = null;

    		// The brackets wrap the whole name, prefix included. With SchemaStoredProcedure set to
    		// "dbo." the call text becomes "[dbo.proc_objectsLoadAll]". The bool result is passed
    		// straight through from LoadFromSql with no check added here.
    		return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_objectsLoadAll]", parameters);
		}

		/// <summary>
		/// Fills the entity from proc_objectsLoadByPrimaryKey for one record_id value. The method
		/// is virtual, unlike LoadAll, so a subclass may replace how a single record is fetched
		/// while the load-all path stays fixed.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is the parameter definition _objects.Parameters.Record_id rather than a
			// plain name string, and the int is boxed as the value. ListDictionary.Add throws on a
			// duplicate key, so this parameter is added only once.
			parameters.Add(_objects.Parameters.Record_id, Record_id);

    		// Uses the same name building as LoadAll: a SchemaStoredProcedure of "dbo." yields
    		// "[dbo.proc_objectsLoadByPrimaryKey]".
    		return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_objectsLoadByPrimaryKey]", parameters);
		}

		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// This is the typed accessor for the key column. Like every typed property below, it reads
		/// and writes through the base helper named for its type and passes the column name as a
		/// literal. The literal, not the property name, decides which column is touched, so
		/// renaming either one must keep the string matching the table column.
		/// </summary>
		public virtual int Record_id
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
		/// String columns use Getstring and Setstring. The value passes through unchanged: nothing
		/// here trims it, checks its length or rejects particular text.
		/// </summary>
		public virtual string Artist
		{
			get
			{
				return base.Getstring("artist");
			}
			
			set
			{
				base.Setstring("artist", value);
			}
		}
		
		public virtual string Status
		{
			get
			{
				return base.Getstring("status");
			}
			
			set
			{
				base.Setstring("status", value);
			}
		}
		
		public virtual string Cat_nbr
		{
			get
			{
				return base.Getstring("cat_nbr");
			}
			
			set
			{
				base.Setstring("cat_nbr", value);
			}
		}
		
		public virtual string Parts
		{
			get
			{
				return base.Getstring("parts");
			}
			
			set
			{
				base.Setstring("parts", value);
			}
		}
		
		public virtual string Cat_nam
		{
			get
			{
				return base.Getstring("cat_nam");
			}
			
			set
			{
				base.Setstring("cat_nam", value);
			}
		}
		
		public virtual string Cat_by
		{
			get
			{
				return base.Getstring("cat_by");
			}
			
			set
			{
				base.Setstring("cat_by", value);
			}
		}
		
		/// <summary>
		/// Cat_dte is one of the DateTime columns, along with Fnd_dte, App_date, Add_dte and
		/// Change_dte. Other date-like columns, such as depos_dte, manuf_dte and manu_yyyy, are
		/// strings and are never parsed or checked as dates by this class.
		/// </summary>
		public virtual DateTime Cat_dte
		{
			get
			{
				return base.GetDateTime("cat_dte");
			}
			
			set
			{
				base.SetDateTime("cat_dte", value);
			}
		}
		
		public virtual string Obj_mem
		{
			get
			{
				return base.Getstring("obj_mem");
			}
			
			set
			{
				base.Setstring("obj_mem", value);
			}
		}
		
		public virtual string Site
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
		
		public virtual string Area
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
		
		public virtual string Context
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
		
		public virtual string Seq_nbr
		{
			get
			{
				return base.Getstring("seq_nbr");
			}
			
			set
			{
				base.Setstring("seq_nbr", value);
			}
		}
		
		public virtual string Master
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
		
		public virtual string Phase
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
		/// Obj_cnt is a decimal, as are count, cur_value, user6 and user7. A fractional value such
		/// as 2.5 is stored as given, because nothing here rounds it or limits it to whole numbers.
		/// </summary>
		public virtual decimal Obj_cnt
		{
			get
			{
				return base.Getdecimal("obj_cnt");
			}
			
			set
			{
				base.Setdecimal("obj_cnt", value);
			}
		}
		
		public virtual string Maker
		{
			get
			{
				return base.Getstring("maker");
			}
			
			set
			{
				base.Setstring("maker", value);
			}
		}
		
		/// <summary>
		/// Count is the value of the "count" column of the current row, not the number of rows
		/// loaded into the entity.
		/// </summary>
		public virtual decimal Count
		{
			get
			{
				return base.Getdecimal("count");
			}
			
			set
			{
				base.Setdecimal("count", value);
			}
		}
		
		public virtual string Class
		{
			get
			{
				return base.Getstring("class");
			}
			
			set
			{
				base.Setstring("class", value);
			}
		}
		
		public virtual string Type
		{
			get
			{
				return base.Getstring("type");
			}
			
			set
			{
				base.Setstring("type", value);
			}
		}
		
		public virtual string Name
		{
			get
			{
				return base.Getstring("name");
			}
			
			set
			{
				base.Setstring("name", value);
			}
		}
		
		public virtual string Material
		{
			get
			{
				return base.Getstring("material");
			}
			
			set
			{
				base.Setstring("material", value);
			}
		}
		
		public virtual string Form
		{
			get
			{
				return base.Getstring("form");
			}
			
			set
			{
				base.Setstring("form", value);
			}
		}
		
		public virtual string Categ_1
		{
			get
			{
				return base.Getstring("categ_1");
			}
			
			set
			{
				base.Setstring("categ_1", value);
			}
		}
		
		public virtual string Categ_2
		{
			get
			{
				return base.Getstring("categ_2");
			}
			
			set
			{
				base.Setstring("categ_2", value);
			}
		}
		
		public virtual string Categ_3
		{
			get
			{
				return base.Getstring("categ_3");
			}
			
			set
			{
				base.Setstring("categ_3", value);
			}
		}
		
		public virtual string Categ_4
		{
			get
			{
				return base.Getstring("categ_4");
			}
			
			set
			{
				base.Setstring("categ_4", value);
			}
		}
		
		public virtual string Categ_5
		{
			get
			{
				return base.Getstring("categ_5");
			}
			
			set
			{
				base.Setstring("categ_5", value);
			}
		}
		
		public virtual string Categ_6
		{
			get
			{
				return base.Getstring("categ_6");
			}
			
			set
			{
				base.Setstring("categ_6", value);
			}
		}
		
		public virtual string Categ_7
		{
			get
			{
				return base.Getstring("categ_7");
			}
			
			set
			{
				base.Setstring("categ_7", value);
			}
		}
		
		public virtual string Categ_8
		{
			get
			{
				return base.Getstring("categ_8");
			}
			
			set
			{
				base.Setstring("categ_8", value);
			}
		}
		
		public virtual string Categ_9
		{
			get
			{
				return base.Getstring("categ_9");
			}
			
			set
			{
				base.Setstring("categ_9", value);
			}
		}
		
		public virtual string Categ_10
		{
			get
			{
				return base.Getstring("categ_10");
			}
			
			set
			{
				base.Setstring("categ_10", value);
			}
		}
		
		public virtual string Categ_11
		{
			get
			{
				return base.Getstring("categ_11");
			}
			
			set
			{
				base.Setstring("categ_11", value);
			}
		}
		
		public virtual string Categ_12
		{
			get
			{
				return base.Getstring("categ_12");
			}
			
			set
			{
				base.Setstring("categ_12", value);
			}
		}
		
		public virtual string Categ_13
		{
			get
			{
				return base.Getstring("categ_13");
			}
			
			set
			{
				base.Setstring("categ_13", value);
			}
		}
		
		public virtual string Categ_14
		{
			get
			{
				return base.Getstring("categ_14");
			}
			
			set
			{
				base.Setstring("categ_14", value);
			}
		}
		
		public virtual string Categ_15
		{
			get
			{
				return base.Getstring("categ_15");
			}
			
			set
			{
				base.Setstring("categ_15", value);
			}
		}
		
		public virtual string Categ_16
		{
			get
			{
				return base.Getstring("categ_16");
			}
			
			set
			{
				base.Setstring("categ_16", value);
			}
		}
		
		public virtual string Categ_17
		{
			get
			{
				return base.Getstring("categ_17");
			}
			
			set
			{
				base.Setstring("categ_17", value);
			}
		}
		
		public virtual string Categ_18
		{
			get
			{
				return base.Getstring("categ_18");
			}
			
			set
			{
				base.Setstring("categ_18", value);
			}
		}
		
		public virtual string Categ_19
		{
			get
			{
				return base.Getstring("categ_19");
			}
			
			set
			{
				base.Setstring("categ_19", value);
			}
		}
		
		public virtual string Categ_20
		{
			get
			{
				return base.Getstring("categ_20");
			}
			
			set
			{
				base.Setstring("categ_20", value);
			}
		}
		
		public virtual string Style
		{
			get
			{
				return base.Getstring("style");
			}
			
			set
			{
				base.Setstring("style", value);
			}
		}
		
		public virtual string Color
		{
			get
			{
				return base.Getstring("color");
			}
			
			set
			{
				base.Setstring("color", value);
			}
		}
		
		public virtual string Weight
		{
			get
			{
				return base.Getstring("weight");
			}
			
			set
			{
				base.Setstring("weight", value);
			}
		}
		
		public virtual string Size
		{
			get
			{
				return base.Getstring("size");
			}
			
			set
			{
				base.Setstring("size", value);
			}
		}
		
		public virtual string Origin
		{
			get
			{
				return base.Getstring("origin");
			}
			
			set
			{
				base.Setstring("origin", value);
			}
		}
		
		/// <summary>
		/// Each_flg is held as text, not as a bool, and no particular flag values are enforced
		/// here; any string the caller sets is passed to the base.
		/// </summary>
		public virtual string Each_flg
		{
			get
			{
				return base.Getstring("each_flg");
			}
			
			set
			{
				base.Setstring("each_flg", value);
			}
		}
		
		public virtual string Manu_yyyy
		{
			get
			{
				return base.Getstring("manu_yyyy");
			}
			
			set
			{
				base.Setstring("manu_yyyy", value);
			}
		}
		
		public virtual DateTime Fnd_dte
		{
			get
			{
				return base.GetDateTime("fnd_dte");
			}
			
			set
			{
				base.SetDateTime("fnd_dte", value);
			}
		}
		
		public virtual string Tpq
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
		
		public virtual string Store_loc
		{
			get
			{
				return base.Getstring("store_loc");
			}
			
			set
			{
				base.Setstring("store_loc", value);
			}
		}
		
		public virtual string Location
		{
			get
			{
				return base.Getstring("location");
			}
			
			set
			{
				base.Setstring("location", value);
			}
		}
		
		public virtual string Slide_loc
		{
			get
			{
				return base.Getstring("slide_loc");
			}
			
			set
			{
				base.Setstring("slide_loc", value);
			}
		}
		
		public virtual string Pic_loc
		{
			get
			{
				return base.Getstring("pic_loc");
			}
			
			set
			{
				base.Setstring("pic_loc", value);
			}
		}
		
		public virtual string File_name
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
		
		public virtual string Intr_mem
		{
			get
			{
				return base.Getstring("intr_mem");
			}
			
			set
			{
				base.Setstring("intr_mem", value);
			}
		}
		
		public virtual string Conser_sta
		{
			get
			{
				return base.Getstring("conser_sta");
			}
			
			set
			{
				base.Setstring("conser_sta", value);
			}
		}
		
		public virtual string Photo_clr
		{
			get
			{
				return base.Getstring("photo_clr");
			}
			
			set
			{
				base.Setstring("photo_clr", value);
			}
		}
		
		public virtual string Photo_bw
		{
			get
			{
				return base.Getstring("photo_bw");
			}
			
			set
			{
				base.Setstring("photo_bw", value);
			}
		}
		
		public virtual string Study_col
		{
			get
			{
				return base.Getstring("study_col");
			}
			
			set
			{
				base.Setstring("study_col", value);
			}
		}
		
		/// <summary>
		/// Because this column is text, a value such as "c. 1900" is kept exactly as entered, and
		/// any comparison or sort on it works on the string, not on a date.
		/// </summary>
		public virtual string Depos_dte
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
		
		public virtual string Manuf_dte
		{
			get
			{
				return base.Getstring("manuf_dte");
			}
			
			set
			{
				base.Setstring("manuf_dte", value);
			}
		}
		
		public virtual string Loan_to
		{
			get
			{
				return base.Getstring("loan_to");
			}
			
			set
			{
				base.Setstring("loan_to", value);
			}
		}
		
		public virtual string Loan_fr
		{
			get
			{
				return base.Getstring("loan_fr");
			}
			
			set
			{
				base.Setstring("loan_fr", value);
			}
		}
		
		public virtual string Exhibt_id
		{
			get
			{
				return base.Getstring("exhibt_id");
			}
			
			set
			{
				base.Setstring("exhibt_id", value);
			}
		}
		
		public virtual decimal Cur_value
		{
			get
			{
				return base.Getdecimal("cur_value");
			}
			
			set
			{
				base.Setdecimal("cur_value", value);
			}
		}
		
		public virtual DateTime App_date
		{
			get
			{
				return base.GetDateTime("app_date");
			}
			
			set
			{
				base.SetDateTime("app_date", value);
			}
		}
		
		public virtual string Add_by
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
		/// add_by, add_dte, change_by and change_dte are ordinary columns in this class. Neither
		/// AddNew nor any setter fills them automatically, so callers that want them recorded must
		/// set them.
		/// </summary>
		public virtual DateTime Add_dte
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
		
		public virtual string Change_by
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
		
		public virtual DateTime Change_dte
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
		
		public virtual string Access_nbr
		{
			get
			{
				return base.Getstring("access_nbr");
			}
			
			set
			{
				base.Setstring("access_nbr", value);
			}
		}
		
		public virtual string Aq_source
		{
			get
			{
				return base.Getstring("aq_source");
			}
			
			set
			{
				base.Setstring("aq_source", value);
			}
		}
		
		public virtual string St_siteno
		{
			get
			{
				return base.Getstring("st_siteno");
			}
			
			set
			{
				base.Setstring("st_siteno", value);
			}
		}
		
		public virtual string Csi_num
		{
			get
			{
				return base.Getstring("csi_num");
			}
			
			set
			{
				base.Setstring("csi_num", value);
			}
		}
		
		public virtual string Unit
		{
			get
			{
				return base.Getstring("unit");
			}
			
			set
			{
				base.Setstring("unit", value);
			}
		}
		
		public virtual string Conser_cyc
		{
			get
			{
				return base.Getstring("conser_cyc");
			}
			
			set
			{
				base.Setstring("conser_cyc", value);
			}
		}
		
		public virtual string Region
		{
			get
			{
				return base.Getstring("region");
			}
			
			set
			{
				base.Setstring("region", value);
			}
		}
		
		public virtual string Park_nbr
		{
			get
			{
				return base.Getstring("park_nbr");
			}
			
			set
			{
				base.Setstring("park_nbr", value);
			}
		}
		
		public virtual string Photo_nbr
		{
			get
			{
				return base.Getstring("photo_nbr");
			}
			
			set
			{
				base.Setstring("photo_nbr", value);
			}
		}
		
		public virtual string Site_name
		{
			get
			{
				return base.Getstring("site_name");
			}
			
			set
			{
				base.Setstring("site_name", value);
			}
		}
		
		/// <summary>
		/// User1 to User10 are mostly strings, but User6 and User7 are decimals, so code that
		/// treats the user columns uniformly as text must handle those two separately.
		/// </summary>
		public virtual string User1
		{
			get
			{
				return base.Getstring("user1");
			}
			
			set
			{
				base.Setstring("user1", value);
			}
		}
		
		public virtual string User2
		{
			get
			{
				return base.Getstring("user2");
			}
			
			set
			{
				base.Setstring("user2", value);
			}
		}
		
		public virtual string User3
		{
			get
			{
				return base.Getstring("user3");
			}
			
			set
			{
				base.Setstring("user3", value);
			}
		}
		
		public virtual string User4
		{
			get
			{
				return base.Getstring("user4");
			}
			
			set
			{
				base.Setstring("user4", value);
			}
		}
		
		public virtual string User5
		{
			get
			{
				return base.Getstring("user5");
			}
			
			set
			{
				base.Setstring("user5", value);
			}
		}
		
		public virtual decimal User6
		{
			get
			{
				return base.Getdecimal("user6");
			}
			
			set
			{
				base.Setdecimal("user6", value);
			}
		}
		
		public virtual decimal User7
		{
			get
			{
				return base.Getdecimal("user7");
			}
			
			set
			{
				base.Setdecimal("user7", value);
			}
		}
		
		public virtual string User8
		{
			get
			{
				return base.Getstring("user8");
			}
			
			set
			{
				base.Setstring("user8", value);
			}
		}
		
		public virtual string User9
		{
			get
			{
				return base.Getstring("user9");
			}
			
			set
			{
				base.Setstring("user9", value);
			}
		}
		
		public virtual string User10
		{
			get
			{
				return base.Getstring("user10");
			}
			
			set
			{
				base.Setstring("user10", value);
			}
		}
		
		/// <summary>
		/// From Sortable1 onward, many column literals keep mixed case, for example "Sortable1",
		/// "RecStatus" and "Credit_Line", while Categ_21 and Categ_22 go back to lowercase. Each
		/// literal must match the column name as returned by the load procedures.
		/// </summary>
		public virtual string Sortable1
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
		
		public virtual string Sortable2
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
		
		public virtual string Sortable3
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
		
		public virtual string Sortable4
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
		
		public virtual string Sortable5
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
		
		public virtual string Sortable6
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
		
		public virtual string Sortable7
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
		
		public virtual string Sortable8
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
		
		public virtual string Sortable9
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
		
		public virtual string Sortable10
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
		
		public virtual string Sortable11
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
		
		public virtual string Sortable12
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
		
		public virtual string Sortable13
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
		
		public virtual string Sortable14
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
		
		public virtual string Sortable15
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
		/// RecStatus is a separate column from status; setting one of them leaves the other
		/// unchanged.
		/// </summary>
		public virtual string RecStatus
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
		
		public virtual string Credit_Line
		{
			get
			{
				return base.Getstring("Credit_Line");
			}
			
			set
			{
				base.Setstring("Credit_Line", value);
			}
		}
		
		public virtual string Artist_Dates
		{
			get
			{
				return base.Getstring("Artist_Dates");
			}
			
			set
			{
				base.Setstring("Artist_Dates", value);
			}
		}
		
		public virtual string Artist_Nationality
		{
			get
			{
				return base.Getstring("Artist_Nationality");
			}
			
			set
			{
				base.Setstring("Artist_Nationality", value);
			}
		}
		
		public virtual string Conser_Rank
		{
			get
			{
				return base.Getstring("Conser_Rank");
			}
			
			set
			{
				base.Setstring("Conser_Rank", value);
			}
		}
		
		public virtual string Other_Nbrs
		{
			get
			{
				return base.Getstring("Other_Nbrs");
			}
			
			set
			{
				base.Setstring("Other_Nbrs", value);
			}
		}
		
		public virtual string Handling
		{
			get
			{
				return base.Getstring("Handling");
			}
			
			set
			{
				base.Setstring("Handling", value);
			}
		}
		
		/// <summary>
		/// Categ_21 and Categ_22 continue the categ_1 to categ_20 series but are declared after the
		/// other columns; their literals are lowercase like the earlier ones.
		/// </summary>
		public virtual string Categ_21
		{
			get
			{
				return base.Getstring("categ_21");
			}
			
			set
			{
				base.Setstring("categ_21", value);
			}
		}
		
		public virtual string Categ_22
		{
			get
			{
				return base.Getstring("categ_22");
			}
			
			set
			{
				base.Setstring("categ_22", value);
			}
		}
		
		public virtual string RFIstatus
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
		/// Assoc_id is a string column, unlike the int record_id, so a value set here is not
		/// checked to be a number.
		/// </summary>
		public virtual string Assoc_id
		{
			get
			{
				return base.Getstring("Assoc_id");
			}
			
			set
			{
				base.Setstring("Assoc_id", value);
			}
		}
		
		public virtual string Nmcategory
		{
			get
			{
				return base.Getstring("Nmcategory");
			}
			
			set
			{
				base.Setstring("Nmcategory", value);
			}
		}
		
		public virtual string Nmclass
		{
			get
			{
				return base.Getstring("Nmclass");
			}
			
			set
			{
				base.Setstring("Nmclass", value);
			}
		}
		
		public virtual string Nmsubclass
		{
			get
			{
				return base.Getstring("Nmsubclass");
			}
			
			set
			{
				base.Setstring("Nmsubclass", value);
			}
		}
		
		public virtual string Nmprimary
		{
			get
			{
				return base.Getstring("Nmprimary");
			}
			
			set
			{
				base.Setstring("Nmprimary", value);
			}
		}
		
		public virtual string Nmsecondary
		{
			get
			{
				return base.Getstring("Nmsecondary");
			}
			
			set
			{
				base.Setstring("Nmsecondary", value);
			}
		}
		
		public virtual string Nmtertiary
		{
			get
			{
				return base.Getstring("Nmtertiary");
			}
			
			set
			{
				base.Setstring("Nmtertiary", value);
			}
		}
		
		public virtual string ExhibitLbl
		{
			get
			{
				return base.Getstring("ExhibitLbl");
			}
			
			set
			{
				base.Setstring("ExhibitLbl", value);
			}
		}
		
		/// <summary>
		/// This is the string form of the key. Reading gives string.Empty for a null column and
		/// otherwise the base's text for the int. Writing string.Empty makes the column null, while
		/// any other text goes through SetintAsString, whose int result is then assigned through
		/// Record_id, so an override of that virtual property still runs. For example, "42" stores
		/// 42 through Record_id, and "" nulls the column without calling Record_id at all.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				// IsColumnNull is checked first, so a null key reads as string.Empty and the int
				// conversion helper is never asked to format a null.
				return this.IsColumnNull("record_id") ? string.Empty : base.GetintAsString("record_id");
			}
			
			set
			{
				// Only the exact empty string maps to null. This == is string value equality, so a
				// null reference or a string of spaces does not match and is handed to the
				// converter instead.
				if(string.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = base.SetintAsString("record_id", value);
			}
		}

		/// <summary>
		/// For string columns the round trip is plain: a null column reads as "", and writing ""
		/// stores null. The typed Artist setter does not go through this empty-string check, so it
		/// is the route for any value this wrapper would turn into null.
		/// </summary>
		public virtual string s_Artist
		{
			get
			{
				return this.IsColumnNull("artist") ? string.Empty : base.GetstringAsString("artist");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("artist");
				else
					this.Artist = base.SetstringAsString("artist", value);
			}
		}

		public virtual string s_Status
		{
			get
			{
				return this.IsColumnNull("status") ? string.Empty : base.GetstringAsString("status");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("status");
				else
					this.Status = base.SetstringAsString("status", value);
			}
		}

		public virtual string s_Cat_nbr
		{
			get
			{
				return this.IsColumnNull("cat_nbr") ? string.Empty : base.GetstringAsString("cat_nbr");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_nbr");
				else
					this.Cat_nbr = base.SetstringAsString("cat_nbr", value);
			}
		}

		public virtual string s_Parts
		{
			get
			{
				return this.IsColumnNull("parts") ? string.Empty : base.GetstringAsString("parts");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("parts");
				else
					this.Parts = base.SetstringAsString("parts", value);
			}
		}

		public virtual string s_Cat_nam
		{
			get
			{
				return this.IsColumnNull("cat_nam") ? string.Empty : base.GetstringAsString("cat_nam");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_nam");
				else
					this.Cat_nam = base.SetstringAsString("cat_nam", value);
			}
		}

		public virtual string s_Cat_by
		{
			get
			{
				return this.IsColumnNull("cat_by") ? string.Empty : base.GetstringAsString("cat_by");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_by");
				else
					this.Cat_by = base.SetstringAsString("cat_by", value);
			}
		}

		public virtual string s_Cat_dte
		{
			get
			{
				// The text comes from GetDateTimeAsString, and writing parses through
				// SetDateTimeAsString; the parse result is stored via Cat_dte, so this wrapper
				// holds no date format of its own.
				return this.IsColumnNull("cat_dte") ? string.Empty : base.GetDateTimeAsString("cat_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cat_dte");
				else
					this.Cat_dte = base.SetDateTimeAsString("cat_dte", value);
			}
		}

		public virtual string s_Obj_mem
		{
			get
			{
				return this.IsColumnNull("obj_mem") ? string.Empty : base.GetstringAsString("obj_mem");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("obj_mem");
				else
					this.Obj_mem = base.SetstringAsString("obj_mem", value);
			}
		}

		public virtual string s_Site
		{
			get
			{
				return this.IsColumnNull("site") ? string.Empty : base.GetstringAsString("site");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("site");
				else
					this.Site = base.SetstringAsString("site", value);
			}
		}

		public virtual string s_Area
		{
			get
			{
				return this.IsColumnNull("area") ? string.Empty : base.GetstringAsString("area");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("area");
				else
					this.Area = base.SetstringAsString("area", value);
			}
		}

		public virtual string s_Context
		{
			get
			{
				return this.IsColumnNull("context") ? string.Empty : base.GetstringAsString("context");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("context");
				else
					this.Context = base.SetstringAsString("context", value);
			}
		}

		public virtual string s_Seq_nbr
		{
			get
			{
				return this.IsColumnNull("seq_nbr") ? string.Empty : base.GetstringAsString("seq_nbr");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("seq_nbr");
				else
					this.Seq_nbr = base.SetstringAsString("seq_nbr", value);
			}
		}

		public virtual string s_Master
		{
			get
			{
				return this.IsColumnNull("master") ? string.Empty : base.GetstringAsString("master");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("master");
				else
					this.Master = base.SetstringAsString("master", value);
			}
		}

		public virtual string s_Phase
		{
			get
			{
				return this.IsColumnNull("phase") ? string.Empty : base.GetstringAsString("phase");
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
		/// This decimal column is read and written in text form. "3.5" becomes 3.5 via
		/// SetdecimalAsString and is stored through Obj_cnt, while "" nulls the column, which lets
		/// a caller record an unknown count rather than zero.
		/// </summary>
		public virtual string s_Obj_cnt
		{
			get
			{
				return this.IsColumnNull("obj_cnt") ? string.Empty : base.GetdecimalAsString("obj_cnt");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("obj_cnt");
				else
					this.Obj_cnt = base.SetdecimalAsString("obj_cnt", value);
			}
		}

		public virtual string s_Maker
		{
			get
			{
				return this.IsColumnNull("maker") ? string.Empty : base.GetstringAsString("maker");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("maker");
				else
					this.Maker = base.SetstringAsString("maker", value);
			}
		}

		/// <summary>
		/// Same pattern for the count column: "" stores null, and other text is converted by
		/// SetdecimalAsString and then stored through the typed Count setter.
		/// </summary>
		public virtual string s_Count
		{
			get
			{
				return this.IsColumnNull("count") ? string.Empty : base.GetdecimalAsString("count");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("count");
				else
					this.Count = base.SetdecimalAsString("count", value);
			}
		}

		public virtual string s_Class
		{
			get
			{
				return this.IsColumnNull("class") ? string.Empty : base.GetstringAsString("class");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("class");
				else
					this.Class = base.SetstringAsString("class", value);
			}
		}

		public virtual string s_Type
		{
			get
			{
				return this.IsColumnNull("type") ? string.Empty : base.GetstringAsString("type");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("type");
				else
					this.Type = base.SetstringAsString("type", value);
			}
		}

		public virtual string s_Name
		{
			get
			{
				return this.IsColumnNull("name") ? string.Empty : base.GetstringAsString("name");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("name");
				else
					this.Name = base.SetstringAsString("name", value);
			}
		}

		public virtual string s_Material
		{
			get
			{
				return this.IsColumnNull("material") ? string.Empty : base.GetstringAsString("material");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("material");
				else
					this.Material = base.SetstringAsString("material", value);
			}
		}

		public virtual string s_Form
		{
			get
			{
				return this.IsColumnNull("form") ? string.Empty : base.GetstringAsString("form");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("form");
				else
					this.Form = base.SetstringAsString("form", value);
			}
		}

		/// <summary>
		/// The s_Categ_ wrappers follow the same pattern as s_Artist, each bound to its own
		/// lowercase literal. When copying or editing one, every use of the literal and the typed
		/// property it assigns must change together, or reads and writes would reach different
		/// columns.
		/// </summary>
		public virtual string s_Categ_1
		{
			get
			{
				return this.IsColumnNull("categ_1") ? string.Empty : base.GetstringAsString("categ_1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_1");
				else
					this.Categ_1 = base.SetstringAsString("categ_1", value);
			}
		}

		public virtual string s_Categ_2
		{
			get
			{
				return this.IsColumnNull("categ_2") ? string.Empty : base.GetstringAsString("categ_2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_2");
				else
					this.Categ_2 = base.SetstringAsString("categ_2", value);
			}
		}

		public virtual string s_Categ_3
		{
			get
			{
				return this.IsColumnNull("categ_3") ? string.Empty : base.GetstringAsString("categ_3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_3");
				else
					this.Categ_3 = base.SetstringAsString("categ_3", value);
			}
		}

		public virtual string s_Categ_4
		{
			get
			{
				return this.IsColumnNull("categ_4") ? string.Empty : base.GetstringAsString("categ_4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_4");
				else
					this.Categ_4 = base.SetstringAsString("categ_4", value);
			}
		}

		public virtual string s_Categ_5
		{
			get
			{
				return this.IsColumnNull("categ_5") ? string.Empty : base.GetstringAsString("categ_5");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_5");
				else
					this.Categ_5 = base.SetstringAsString("categ_5", value);
			}
		}

		public virtual string s_Categ_6
		{
			get
			{
				return this.IsColumnNull("categ_6") ? string.Empty : base.GetstringAsString("categ_6");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_6");
				else
					this.Categ_6 = base.SetstringAsString("categ_6", value);
			}
		}

		public virtual string s_Categ_7
		{
			get
			{
				return this.IsColumnNull("categ_7") ? string.Empty : base.GetstringAsString("categ_7");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_7");
				else
					this.Categ_7 = base.SetstringAsString("categ_7", value);
			}
		}

		public virtual string s_Categ_8
		{
			get
			{
				return this.IsColumnNull("categ_8") ? string.Empty : base.GetstringAsString("categ_8");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_8");
				else
					this.Categ_8 = base.SetstringAsString("categ_8", value);
			}
		}

		public virtual string s_Categ_9
		{
			get
			{
				return this.IsColumnNull("categ_9") ? string.Empty : base.GetstringAsString("categ_9");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_9");
				else
					this.Categ_9 = base.SetstringAsString("categ_9", value);
			}
		}

		public virtual string s_Categ_10
		{
			get
			{
				return this.IsColumnNull("categ_10") ? string.Empty : base.GetstringAsString("categ_10");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_10");
				else
					this.Categ_10 = base.SetstringAsString("categ_10", value);
			}
		}

		public virtual string s_Categ_11
		{
			get
			{
				return this.IsColumnNull("categ_11") ? string.Empty : base.GetstringAsString("categ_11");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_11");
				else
					this.Categ_11 = base.SetstringAsString("categ_11", value);
			}
		}

		public virtual string s_Categ_12
		{
			get
			{
				return this.IsColumnNull("categ_12") ? string.Empty : base.GetstringAsString("categ_12");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_12");
				else
					this.Categ_12 = base.SetstringAsString("categ_12", value);
			}
		}

		#endregion

		#region Where Clause
		/// <summary>
		/// The where-clause object starts null and FlushData puts it back to null, so a freshly
		/// built or just-flushed entity holds no where-clause object.
		/// </summary>
		private _objects.WhereClause _whereClause = null;
		#endregion
	}
}
