/*
 * Exposes the columns of the SeriesMultrelView source through a dOOdads SqlClientEntity. The
 * constructor points the entity's query and mapping at that source, LoadAll fills it, and
 * per-column properties read and write the current row through the base class's typed getters and
 * setters. Each column has four access paths: a typed property, an s_ string companion that maps
 * null to String.Empty and back, a Where entry that adds a SqlParameter-backed filter to the
 * entity's Query, and name constants with two case-insensitive lookup tables. The Where object is
 * built on demand and cached in _whereClause, which FlushData drops. The insert, update and delete
 * command hooks each return null.
 */
using System;
using System.Collections;
using System.Data;
using MyGeneration.dOOdads;
using System.Data.SqlClient;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Every accessor names its column with a string literal, and nothing derives one from another.
	/// Renaming or adding a column therefore means editing the typed property, the s_ property, the
	/// TearOff entry, the cached Where entry, WhereClauseReset and its field, ColumnNames,
	/// PropertyNames, StringPropertyNames, both lookup tables and the Parameters entry together.
	/// All column properties are virtual, so a subclass can override a single accessor without
	/// touching the others.
	/// </summary>
	public class _SeriesMultrelView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both source settings are assigned here, before any Load can run, so every query the base
		/// class builds and any mapping it applies refer to the one view name. They hold the same
		/// string and would need to change together.
		/// </summary>
		public _SeriesMultrelView() 
		{
			this.QuerySource = "SeriesMultrelView";
			// MappingName is set to the same string as QuerySource just above.
			this.MappingName = "SeriesMultrelView";
		}

		//=================================================================
		//  public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// The bool returned is whatever the base Query's Load reports. This method adds and
			// clears no where parameters. It goes through the same Query property that the Where
			// and TearOff properties add parameters to, so a filter set up beforehand is not
			// removed here.
			return base.Query.Load();
		}

		//=================================================================
		//  public Overrides Sub FlushData()
		//=================================================================
		//  Flushes all the data
		//=================================================================
		public override void FlushData()
		{
			// Nulling the cached WhereClause first means the next read of Where builds a new
			// WhereClause whose per-column caches are all empty. Without it, Where would return
			// WhereParameter objects left from an earlier query. WhereClauseReset is not called,
			// so whether parameters already added to Query are cleared is left to the base
			// FlushData.
			this._whereClause = null;
			base.FlushData();
		}
		//=================================================================
		//  	Public Properties
		//=================================================================
		public virtual System.String Series_nbr
		{
			// Reads and writes series_nbr as a string through Getstring/Setstring. Its filter
			// parameter in Parameters is NChar of length 25, fixed-length where most string
			// columns here use NVarChar or NText. Group_nbr is the only other NChar column.
			get
			{
				return base.Getstring("series_nbr");
			}
			
			set
			{
				base.Setstring("series_nbr", value);
			}
		}
		
		/// <summary>
		/// record_id is an Int32 read through Getint. What Getint gives for a null column is
		/// decided by the base class. Code that must tell null from a value can check s_Record_id,
		/// which returns String.Empty when the column is null. Filters bind it as an Int parameter.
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
		/// series_nam is a string whose filter parameter is NText with the size 1073741823. Every
		/// NText parameter in Parameters uses that same size.
		/// </summary>
		public virtual System.String Series_nam
		{
			get
			{
				return base.Getstring("series_nam");
			}
			
			set
			{
				base.Setstring("series_nam", value);
			}
		}
		
		/// <summary>
		/// access_nbr is held as a string, not a number, and its filter parameter is NVarChar of
		/// length 60. Where conditions on it therefore compare text, under which "10" orders before
		/// "9".
		/// </summary>
		public virtual System.String Access_nbr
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
		
		/// <summary>
		/// items is exposed as System.Decimal through Getdecimal/Setdecimal and bound as a Decimal
		/// parameter. Its text form is available through s_Items, which uses GetdecimalAsString.
		/// </summary>
		public virtual System.Decimal Items
		{
			get
			{
				return base.Getdecimal("items");
			}
			
			set
			{
				base.Setdecimal("items", value);
			}
		}
		
		/// <summary>
		/// cat_lvl is a string column; its filter parameter is NVarChar of length 50, the same size
		/// as the Sortable and status columns.
		/// </summary>
		public virtual System.String Cat_lvl
		{
			get
			{
				return base.Getstring("cat_lvl");
			}
			
			set
			{
				base.Setstring("cat_lvl", value);
			}
		}
		
		/// <summary>
		/// cat_nbr is a string like access_nbr, with an NVarChar(60) filter parameter, so
		/// numeric-looking values compare as text in where clauses.
		/// </summary>
		public virtual System.String Cat_nbr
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
		
		/// <summary>
		/// inc_dte shares a suffix with cat_dte and add_dte, but here it is read and written as a
		/// string through Getstring and bound as NVarChar(60). Where filters on it compare text
		/// rather than dates, and s_Inc_dte does no date conversion.
		/// </summary>
		public virtual System.String Inc_dte
		{
			get
			{
				return base.Getstring("inc_dte");
			}
			
			set
			{
				base.Setstring("inc_dte", value);
			}
		}
		
		/// <summary>
		/// bulk_dte is handled the same way as inc_dte: a string property with an NVarChar(60)
		/// filter parameter, not a DateTime.
		/// </summary>
		public virtual System.String Bulk_dte
		{
			get
			{
				return base.Getstring("bulk_dte");
			}
			
			set
			{
				base.Setstring("bulk_dte", value);
			}
		}
		
		/// <summary>
		/// volume is a string column even though its filter parameter is NText rather than a short
		/// NVarChar.
		/// </summary>
		public virtual System.String Volume
		{
			get
			{
				return base.Getstring("volume");
			}
			
			set
			{
				base.Setstring("volume", value);
			}
		}
		
		/// <summary>
		/// contents is read as a string; its where parameter is NText, so conditions on it go out
		/// with the large NText size.
		/// </summary>
		public virtual System.String Contents
		{
			get
			{
				return base.Getstring("contents");
			}
			
			set
			{
				base.Setstring("contents", value);
			}
		}
		
		/// <summary>
		/// subseries is a plain string property; its Parameters entry is NText.
		/// </summary>
		public virtual System.String Subseries
		{
			get
			{
				return base.Getstring("subseries");
			}
			
			set
			{
				base.Setstring("subseries", value);
			}
		}
		
		/// <summary>
		/// The column literal is spelled arrangemnt, and the property, ColumnNames and
		/// PropertyNames entries all keep that exact spelling. Changing it in one place alone would
		/// break the literal lookups. Filters bind it as NText.
		/// </summary>
		public virtual System.String Arrangemnt
		{
			get
			{
				return base.Getstring("arrangemnt");
			}
			
			set
			{
				base.Setstring("arrangemnt", value);
			}
		}
		
		/// <summary>
		/// rel_series is a string column with an NText filter parameter.
		/// </summary>
		public virtual System.String Rel_series
		{
			get
			{
				return base.Getstring("rel_series");
			}
			
			set
			{
				base.Setstring("rel_series", value);
			}
		}
		
		/// <summary>
		/// find_aids is a string column with an NText filter parameter.
		/// </summary>
		public virtual System.String Find_aids
		{
			get
			{
				return base.Getstring("find_aids");
			}
			
			set
			{
				base.Setstring("find_aids", value);
			}
		}
		
		/// <summary>
		/// title is text bound as NText in filters. UniformTitle further down is a separate column
		/// with its own NVarChar(-1) parameter.
		/// </summary>
		public virtual System.String Title
		{
			get
			{
				return base.Getstring("title");
			}
			
			set
			{
				base.Setstring("title", value);
			}
		}
		
		/// <summary>
		/// source is a string column whose filter parameter is NText.
		/// </summary>
		public virtual System.String Source
		{
			get
			{
				return base.Getstring("source");
			}
			
			set
			{
				base.Setstring("source", value);
			}
		}
		
		/// <summary>
		/// restrict is a string column whose filter parameter is NText.
		/// </summary>
		public virtual System.String Restrict
		{
			get
			{
				return base.Getstring("restrict");
			}
			
			set
			{
				base.Setstring("restrict", value);
			}
		}
		
		/// <summary>
		/// last_date is the first DateTime column in this class, read through GetDateTime. A
		/// System.DateTime value cannot be null, so the column is cleared through s_Last_date
		/// rather than through this property.
		/// </summary>
		public virtual System.DateTime Last_date
		{
			get
			{
				return base.GetDateTime("last_date");
			}
			
			set
			{
				base.SetDateTime("last_date", value);
			}
		}
		
		/// <summary>
		/// location is a string column bound as NText in filters.
		/// </summary>
		public virtual System.String Location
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
		
		/// <summary>
		/// sub_pers, sub_corp, sub_geo and sub_topic are string columns with lowercase names and
		/// NText parameters. The later Sub_form, Sub_occu and Sub_func use capitalised column names
		/// and NVarChar(-1) instead.
		/// </summary>
		public virtual System.String Sub_pers
		{
			get
			{
				return base.Getstring("sub_pers");
			}
			
			set
			{
				base.Setstring("sub_pers", value);
			}
		}
		
		/// <summary>
		/// sub_corp follows the same string-plus-NText pattern as sub_pers.
		/// </summary>
		public virtual System.String Sub_corp
		{
			get
			{
				return base.Getstring("sub_corp");
			}
			
			set
			{
				base.Setstring("sub_corp", value);
			}
		}
		
		/// <summary>
		/// sub_geo follows the same string-plus-NText pattern as sub_pers.
		/// </summary>
		public virtual System.String Sub_geo
		{
			get
			{
				return base.Getstring("sub_geo");
			}
			
			set
			{
				base.Setstring("sub_geo", value);
			}
		}
		
		/// <summary>
		/// sub_topic follows the same string-plus-NText pattern as sub_pers.
		/// </summary>
		public virtual System.String Sub_topic
		{
			get
			{
				return base.Getstring("sub_topic");
			}
			
			set
			{
				base.Setstring("sub_topic", value);
			}
		}
		
		/// <summary>
		/// materials is a string column whose filter parameter is NText.
		/// </summary>
		public virtual System.String Materials
		{
			get
			{
				return base.Getstring("materials");
			}
			
			set
			{
				base.Setstring("materials", value);
			}
		}
		
		/// <summary>
		/// cat_by is bound as NText, while add_by and change_by use NVarChar(20). A filter value
		/// that fits cat_by may therefore exceed the declared size of the other two by-columns.
		/// </summary>
		public virtual System.String Cat_by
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
		/// cat_dte is a DateTime column; reads go through GetDateTime and its where parameter is
		/// DateTime.
		/// </summary>
		public virtual System.DateTime Cat_dte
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
		
		/// <summary>
		/// add_by is a string with an NVarChar(20) filter parameter, much shorter than the NText
		/// used for cat_by.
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
		/// add_dte is a DateTime column with a DateTime filter parameter.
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
		/// change_by mirrors add_by: a string column whose filter parameter is NVarChar(20).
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
		/// change_dte mirrors add_dte: a DateTime column with a DateTime filter parameter.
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
		/// user_1 to user_5 are five string columns, each bound as NText in filters.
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
		/// user_2 uses the same string-plus-NText pattern as user_1.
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
		/// user_3 uses the same string-plus-NText pattern as user_1.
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
		/// user_4 uses the same string-plus-NText pattern as user_1.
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
		/// user_5 uses the same string-plus-NText pattern as user_1.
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
		/// group_nbr is a string whose filter parameter is NChar(25), matching series_nbr.
		/// </summary>
		public virtual System.String Group_nbr
		{
			get
			{
				return base.Getstring("group_nbr");
			}
			
			set
			{
				base.Setstring("group_nbr", value);
			}
		}
		
		/// <summary>
		/// ImageKey keeps mixed case in its column literal. Its filter parameter is Char(40), the
		/// only non-Unicode SqlDbType among the parameters in this class.
		/// </summary>
		public virtual System.String ImageKey
		{
			get
			{
				return base.Getstring("ImageKey");
			}
			
			set
			{
				base.Setstring("ImageKey", value);
			}
		}
		
		/// <summary>
		/// Sortable1 to Sortable15 are fifteen string columns, each with an NVarChar(50) filter
		/// parameter. Numbers 1 to 5 come before Sub_form and 6 to 15 after Author, and every
		/// section of the class keeps that same order.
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
		/// Sortable2 uses the same string-plus-NVarChar(50) pattern as Sortable1.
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
		/// Sub_form uses a capitalised column literal and a string property. Its filter parameter
		/// is NVarChar with size -1, which SqlClient treats as the max form of NVarChar.
		/// </summary>
		public virtual System.String Sub_form
		{
			get
			{
				return base.Getstring("Sub_form");
			}
			
			set
			{
				base.Setstring("Sub_form", value);
			}
		}
		
		/// <summary>
		/// Sub_occu is a string column bound as NVarChar(-1), like Sub_form.
		/// </summary>
		public virtual System.String Sub_occu
		{
			get
			{
				return base.Getstring("Sub_occu");
			}
			
			set
			{
				base.Setstring("Sub_occu", value);
			}
		}
		
		/// <summary>
		/// Sub_func is a string column bound as NVarChar(-1), like Sub_form.
		/// </summary>
		public virtual System.String Sub_func
		{
			get
			{
				return base.Getstring("Sub_func");
			}
			
			set
			{
				base.Setstring("Sub_func", value);
			}
		}
		
		/// <summary>
		/// RecStatus is a string column with an NVarChar(50) filter parameter.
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
		/// ItemStatus is a string column with an NVarChar(50) filter parameter, like RecStatus.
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
		/// The property is Author but the column literal is lowercase author, the same string
		/// ColumnNames.Author holds. Filters bind it as NText.
		/// </summary>
		public virtual System.String Author
		{
			get
			{
				return base.Getstring("author");
			}
			
			set
			{
				base.Setstring("author", value);
			}
		}
		
		/// <summary>
		/// Sortable6 resumes the Sortable run after Author, again a string with an NVarChar(50)
		/// filter parameter.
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
		/// categ_11 to categ_13 use lowercase column names and NText parameters. Categ_14 to
		/// Categ_20 at the end of the list use capitalised names and NVarChar(-1).
		/// </summary>
		public virtual System.String Categ_11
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
		
		public virtual System.String Categ_12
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
		
		public virtual System.String Categ_13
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
		
		/// <summary>
		/// RFIstatus is a string column whose filter parameter is NVarChar of length 1, the
		/// smallest declared size in Parameters.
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
		/// MARC_date is a DateTime column read through GetDateTime, with a DateTime filter
		/// parameter.
		/// </summary>
		public virtual System.DateTime MARC_date
		{
			get
			{
				return base.GetDateTime("MARC_date");
			}
			
			set
			{
				base.SetDateTime("MARC_date", value);
			}
		}
		
		/// <summary>
		/// MARCCtrl_ID is a string column bound as NVarChar(100).
		/// </summary>
		public virtual System.String MARCCtrl_ID
		{
			get
			{
				return base.Getstring("MARCCtrl_ID");
			}
			
			set
			{
				base.Setstring("MARCCtrl_ID", value);
			}
		}
		
		/// <summary>
		/// id is a second Int32 column alongside record_id. Both go through Getint/Setint and Int
		/// filter parameters, and the two are distinct columns with separate properties.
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
		/// type_nbr is a Decimal, not an integer, and is read through Getdecimal with a Decimal
		/// filter parameter.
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
		/// cat_fld1 to cat_fld3 are string columns, each bound as NVarChar(100).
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
		/// num_fld1 and num_fld2 are Decimal columns read through Getdecimal.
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
		/// dte_fld1 and dte_fld2 are true DateTime columns read through GetDateTime, unlike inc_dte
		/// and bulk_dte, which are strings.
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
		/// pat_fld1 is a Decimal column with a Decimal filter parameter.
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
		/// mult_desc is a string column bound as NText.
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
		/// updatetime is a DateTime column read through GetDateTime; nothing in this class sets it
		/// automatically.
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
		/// The Barcode column literal is capitalised; the property is a string with an
		/// NVarChar(100) filter parameter.
		/// </summary>
		public virtual System.String Barcode
		{
			get
			{
				return base.Getstring("Barcode");
			}
			
			set
			{
				base.Setstring("Barcode", value);
			}
		}
		
		/// <summary>
		/// UniformTitle is a string column bound as NVarChar(-1), separate from title, which uses
		/// NText.
		/// </summary>
		public virtual System.String UniformTitle
		{
			get
			{
				return base.Getstring("UniformTitle");
			}
			
			set
			{
				base.Setstring("UniformTitle", value);
			}
		}
		
		/// <summary>
		/// Decimal_2 is declared before Decimal_1, and Date_2 before Date_1. That order carries
		/// through every section but has no effect on lookups, which go by name.
		/// </summary>
		public virtual System.Decimal Decimal_2
		{
			get
			{
				return base.Getdecimal("Decimal_2");
			}
			
			set
			{
				base.Setdecimal("Decimal_2", value);
			}
		}
		
		/// <summary>
		/// Decimal_1 is a Decimal column with a Decimal filter parameter, like Decimal_2.
		/// </summary>
		public virtual System.Decimal Decimal_1
		{
			get
			{
				return base.Getdecimal("Decimal_1");
			}
			
			set
			{
				base.Setdecimal("Decimal_1", value);
			}
		}
		
		/// <summary>
		/// Date_2 is a DateTime column read through GetDateTime.
		/// </summary>
		public virtual System.DateTime Date_2
		{
			get
			{
				return base.GetDateTime("Date_2");
			}
			
			set
			{
				base.SetDateTime("Date_2", value);
			}
		}
		
		/// <summary>
		/// Date_1 is a DateTime column read through GetDateTime.
		/// </summary>
		public virtual System.DateTime Date_1
		{
			get
			{
				return base.GetDateTime("Date_1");
			}
			
			set
			{
				base.SetDateTime("Date_1", value);
			}
		}
		
		/// <summary>
		/// Categ_20 down to Categ_14 are declared in descending order. Each is a string with a
		/// capitalised column literal and an NVarChar(-1) filter parameter.
		/// </summary>
		public virtual System.String Categ_20
		{
			get
			{
				return base.Getstring("Categ_20");
			}
			
			set
			{
				base.Setstring("Categ_20", value);
			}
		}
		
		public virtual System.String Categ_19
		{
			get
			{
				return base.Getstring("Categ_19");
			}
			
			set
			{
				base.Setstring("Categ_19", value);
			}
		}
		
		public virtual System.String Categ_18
		{
			get
			{
				return base.Getstring("Categ_18");
			}
			
			set
			{
				base.Setstring("Categ_18", value);
			}
		}
		
		public virtual System.String Categ_17
		{
			get
			{
				return base.Getstring("Categ_17");
			}
			
			set
			{
				base.Setstring("Categ_17", value);
			}
		}
		
		public virtual System.String Categ_16
		{
			get
			{
				return base.Getstring("Categ_16");
			}
			
			set
			{
				base.Setstring("Categ_16", value);
			}
		}
		
		public virtual System.String Categ_15
		{
			get
			{
				return base.Getstring("Categ_15");
			}
			
			set
			{
				base.Setstring("Categ_15", value);
			}
		}
		
		/// <summary>
		/// Categ_14 is the last column in every list in this class. A new column would be appended
		/// after it in each section.
		/// </summary>
		public virtual System.String Categ_14
		{
			get
			{
				return base.Getstring("Categ_14");
			}
			
			set
			{
				base.Setstring("Categ_14", value);
			}
		}
		//=================================================================
		// public Overridable Property s_ColumnName
		//=================================================================
		//  This Property is used for specifying that on next update,
		//  insert, or save the data in the field ColumnName should be 
		//  set to null.  It is used when you want to set a decimal, 
		//  datetime, bool, int to null because you cannot set it to null 
		//  by setting it to the empty string.
		//=================================================================
		
		public virtual System.String s_Series_nbr
		{
			// For a non-null column the text comes from GetstringAsString; a null column returns
			// String.Empty. A caller reading this property cannot tell a null series_nbr from one
			// whose text is empty.
			get
			{
				if(!this.IsColumnNull("series_nbr"))
				{
					return base.GetstringAsString("series_nbr");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				// The test is string equality against String.Empty, so only a zero-length string
				// clears the column. A null reference is not equal to String.Empty and goes to the
				// else branch, and neither does a single space clear the column.
				if(String.Empty == value)
				{
					this.SetColumnNull("series_nbr");
				}
				else
				{
					// The string returned by SetstringAsString is assigned through the Series_nbr
					// property, so the value finally reaches the row via Setstring.
					this.Series_nbr = base.SetstringAsString("series_nbr", value);
				}
			}
		}
		
		public virtual System.String s_Record_id
		{
			get
			{
				if(!this.IsColumnNull("record_id"))
				{
					// GetintAsString supplies the text of the stored int. It is called only after
					// IsColumnNull has ruled out null, so it never sees a null record_id from
					// here.
					return base.GetintAsString("record_id");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				// Trace: assigning "" takes this branch and calls SetColumnNull("record_id"). What
				// the typed Record_id property reads afterwards is decided by Getint for a null
				// column.
				if(String.Empty == value)
				{
					this.SetColumnNull("record_id");
				}
				else
				{
					// SetintAsString returns an Int32, which the typed Record_id setter stores
					// with Setint. How text such as "abc" is handled is decided inside
					// SetintAsString, not here.
					this.Record_id = base.SetintAsString("record_id", value);
				}
			}
		}
		
		public virtual System.String s_Series_nam
		{
			get
			{
				if(!this.IsColumnNull("series_nam"))
				{
					// Same null-to-empty read as s_Series_nbr, applied to series_nam.
					return base.GetstringAsString("series_nam");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("series_nam");
				}
				else
				{
					this.Series_nam = base.SetstringAsString("series_nam", value);
				}
			}
		}
		
		public virtual System.String s_Access_nbr
		{
			get
			{
				if(!this.IsColumnNull("access_nbr"))
				{
					// access_nbr is already a string, so this returns the stored text through
					// GetstringAsString with no numeric formatting.
					return base.GetstringAsString("access_nbr");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("access_nbr");
				}
				else
				{
					this.Access_nbr = base.SetstringAsString("access_nbr", value);
				}
			}
		}
		
		public virtual System.String s_Items
		{
			get
			{
				if(!this.IsColumnNull("items"))
				{
					// GetdecimalAsString formats the stored Decimal; the format it uses belongs to
					// the base class.
					return base.GetdecimalAsString("items");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("items");
				}
				else
				{
					// SetdecimalAsString returns a Decimal, which the Items setter stores with
					// Setdecimal. An empty string never reaches this call because of the check
					// above.
					this.Items = base.SetdecimalAsString("items", value);
				}
			}
		}
		
		public virtual System.String s_Cat_lvl
		{
			get
			{
				if(!this.IsColumnNull("cat_lvl"))
				{
					// Reading cat_lvl as text goes through GetstringAsString once the column is
					// known to be non-null.
					return base.GetstringAsString("cat_lvl");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("cat_lvl");
				}
				else
				{
					this.Cat_lvl = base.SetstringAsString("cat_lvl", value);
				}
			}
		}
		
		public virtual System.String s_Cat_nbr
		{
			get
			{
				if(!this.IsColumnNull("cat_nbr"))
				{
					return base.GetstringAsString("cat_nbr");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("cat_nbr");
				}
				else
				{
					this.Cat_nbr = base.SetstringAsString("cat_nbr", value);
				}
			}
		}
		
		public virtual System.String s_Inc_dte
		{
			get
			{
				if(!this.IsColumnNull("inc_dte"))
				{
					return base.GetstringAsString("inc_dte");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("inc_dte");
				}
				else
				{
					// Because inc_dte is a string column, writes go through SetstringAsString, not
					// SetDateTimeAsString, so no date parsing happens here.
					this.Inc_dte = base.SetstringAsString("inc_dte", value);
				}
			}
		}
		
		public virtual System.String s_Bulk_dte
		{
			get
			{
				if(!this.IsColumnNull("bulk_dte"))
				{
					return base.GetstringAsString("bulk_dte");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("bulk_dte");
				}
				else
				{
					// bulk_dte is written as text through SetstringAsString, the same as inc_dte.
					this.Bulk_dte = base.SetstringAsString("bulk_dte", value);
				}
			}
		}
		
		public virtual System.String s_Volume
		{
			get
			{
				if(!this.IsColumnNull("volume"))
				{
					return base.GetstringAsString("volume");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("volume");
				}
				else
				{
					// Writing volume stores the text through SetstringAsString and then Setstring
					// on the typed property.
					this.Volume = base.SetstringAsString("volume", value);
				}
			}
		}
		
		public virtual System.String s_Contents
		{
			get
			{
				if(!this.IsColumnNull("contents"))
				{
					return base.GetstringAsString("contents");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("contents");
				}
				else
				{
					this.Contents = base.SetstringAsString("contents", value);
				}
			}
		}
		
		public virtual System.String s_Subseries
		{
			get
			{
				if(!this.IsColumnNull("subseries"))
				{
					return base.GetstringAsString("subseries");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("subseries");
				}
				else
				{
					this.Subseries = base.SetstringAsString("subseries", value);
				}
			}
		}
		
		public virtual System.String s_Arrangemnt
		{
			get
			{
				if(!this.IsColumnNull("arrangemnt"))
				{
					return base.GetstringAsString("arrangemnt");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("arrangemnt");
				}
				else
				{
					this.Arrangemnt = base.SetstringAsString("arrangemnt", value);
				}
			}
		}
		
		public virtual System.String s_Rel_series
		{
			get
			{
				if(!this.IsColumnNull("rel_series"))
				{
					return base.GetstringAsString("rel_series");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("rel_series");
				}
				else
				{
					this.Rel_series = base.SetstringAsString("rel_series", value);
				}
			}
		}
		
		public virtual System.String s_Find_aids
		{
			get
			{
				if(!this.IsColumnNull("find_aids"))
				{
					return base.GetstringAsString("find_aids");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("find_aids");
				}
				else
				{
					this.Find_aids = base.SetstringAsString("find_aids", value);
				}
			}
		}
		
		public virtual System.String s_Title
		{
			get
			{
				if(!this.IsColumnNull("title"))
				{
					// A null title reads as String.Empty. Writing that String.Empty back stores
					// null again, so a read-and-write round trip keeps a null title null.
					return base.GetstringAsString("title");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("title");
				}
				else
				{
					this.Title = base.SetstringAsString("title", value);
				}
			}
		}
		
		public virtual System.String s_Source
		{
			get
			{
				if(!this.IsColumnNull("source"))
				{
					return base.GetstringAsString("source");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("source");
				}
				else
				{
					this.Source = base.SetstringAsString("source", value);
				}
			}
		}
		
		public virtual System.String s_Restrict
		{
			get
			{
				if(!this.IsColumnNull("restrict"))
				{
					return base.GetstringAsString("restrict");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("restrict");
				}
				else
				{
					this.Restrict = base.SetstringAsString("restrict", value);
				}
			}
		}
		
		public virtual System.String s_Last_date
		{
			get
			{
				if(!this.IsColumnNull("last_date"))
				{
					// GetDateTimeAsString formats the stored DateTime; the text layout is chosen
					// by the base class, not here.
					return base.GetDateTimeAsString("last_date");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					// Assigning "" is the way to put null into last_date, since the typed DateTime
					// property has no null value to accept.
					this.SetColumnNull("last_date");
				}
				else
				{
					// SetDateTimeAsString turns the text into a DateTime, which the Last_date
					// setter then stores with SetDateTime.
					this.Last_date = base.SetDateTimeAsString("last_date", value);
				}
			}
		}
		
		public virtual System.String s_Location
		{
			get
			{
				if(!this.IsColumnNull("location"))
				{
					return base.GetstringAsString("location");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("location");
				}
				else
				{
					this.Location = base.SetstringAsString("location", value);
				}
			}
		}
		
		public virtual System.String s_Sub_pers
		{
			get
			{
				if(!this.IsColumnNull("sub_pers"))
				{
					return base.GetstringAsString("sub_pers");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("sub_pers");
				}
				else
				{
					this.Sub_pers = base.SetstringAsString("sub_pers", value);
				}
			}
		}
		
		public virtual System.String s_Sub_corp
		{
			get
			{
				if(!this.IsColumnNull("sub_corp"))
				{
					return base.GetstringAsString("sub_corp");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("sub_corp");
				}
				else
				{
					this.Sub_corp = base.SetstringAsString("sub_corp", value);
				}
			}
		}
		
		public virtual System.String s_Sub_geo
		{
			get
			{
				if(!this.IsColumnNull("sub_geo"))
				{
					return base.GetstringAsString("sub_geo");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("sub_geo");
				}
				else
				{
					this.Sub_geo = base.SetstringAsString("sub_geo", value);
				}
			}
		}
		
		public virtual System.String s_Sub_topic
		{
			get
			{
				if(!this.IsColumnNull("sub_topic"))
				{
					return base.GetstringAsString("sub_topic");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("sub_topic");
				}
				else
				{
					this.Sub_topic = base.SetstringAsString("sub_topic", value);
				}
			}
		}
		
		public virtual System.String s_Materials
		{
			get
			{
				if(!this.IsColumnNull("materials"))
				{
					return base.GetstringAsString("materials");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("materials");
				}
				else
				{
					this.Materials = base.SetstringAsString("materials", value);
				}
			}
		}
		
		public virtual System.String s_Cat_by
		{
			get
			{
				if(!this.IsColumnNull("cat_by"))
				{
					return base.GetstringAsString("cat_by");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("cat_by");
				}
				else
				{
					this.Cat_by = base.SetstringAsString("cat_by", value);
				}
			}
		}
		
		public virtual System.String s_Cat_dte
		{
			get
			{
				if(!this.IsColumnNull("cat_dte"))
				{
					return base.GetDateTimeAsString("cat_dte");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("cat_dte");
				}
				else
				{
					// cat_dte uses the same DateTime text path as last_date: SetDateTimeAsString
					// followed by the typed Cat_dte setter.
					this.Cat_dte = base.SetDateTimeAsString("cat_dte", value);
				}
			}
		}
		
		public virtual System.String s_Add_by
		{
			get
			{
				if(!this.IsColumnNull("add_by"))
				{
					return base.GetstringAsString("add_by");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("add_by");
				}
				else
				{
					// add_by is a string column, so this is a plain text store through
					// SetstringAsString.
					this.Add_by = base.SetstringAsString("add_by", value);
				}
			}
		}
		
		public virtual System.String s_Add_dte
		{
			get
			{
				if(!this.IsColumnNull("add_dte"))
				{
					return base.GetDateTimeAsString("add_dte");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("add_dte");
				}
				else
				{
					// add_dte is written through SetDateTimeAsString and then the typed Add_dte
					// setter.
					this.Add_dte = base.SetDateTimeAsString("add_dte", value);
				}
			}
		}
		
		public virtual System.String s_Change_by
		{
			get
			{
				if(!this.IsColumnNull("change_by"))
				{
					return base.GetstringAsString("change_by");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("change_by");
				}
				else
				{
					this.Change_by = base.SetstringAsString("change_by", value);
				}
			}
		}
		
		public virtual System.String s_Change_dte
		{
			get
			{
				if(!this.IsColumnNull("change_dte"))
				{
					return base.GetDateTimeAsString("change_dte");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("change_dte");
				}
				else
				{
					this.Change_dte = base.SetDateTimeAsString("change_dte", value);
				}
			}
		}
		
		public virtual System.String s_User_1
		{
			get
			{
				if(!this.IsColumnNull("user_1"))
				{
					// user_1 is text, returned through GetstringAsString when not null.
					return base.GetstringAsString("user_1");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("user_1");
				}
				else
				{
					this.User_1 = base.SetstringAsString("user_1", value);
				}
			}
		}
		
		public virtual System.String s_User_2
		{
			get
			{
				if(!this.IsColumnNull("user_2"))
				{
					return base.GetstringAsString("user_2");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("user_2");
				}
				else
				{
					this.User_2 = base.SetstringAsString("user_2", value);
				}
			}
		}
		
		public virtual System.String s_User_3
		{
			get
			{
				if(!this.IsColumnNull("user_3"))
				{
					return base.GetstringAsString("user_3");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("user_3");
				}
				else
				{
					this.User_3 = base.SetstringAsString("user_3", value);
				}
			}
		}
		
		public virtual System.String s_User_4
		{
			get
			{
				if(!this.IsColumnNull("user_4"))
				{
					return base.GetstringAsString("user_4");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("user_4");
				}
				else
				{
					this.User_4 = base.SetstringAsString("user_4", value);
				}
			}
		}
		
		public virtual System.String s_User_5
		{
			get
			{
				if(!this.IsColumnNull("user_5"))
				{
					return base.GetstringAsString("user_5");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("user_5");
				}
				else
				{
					this.User_5 = base.SetstringAsString("user_5", value);
				}
			}
		}
		
		public virtual System.String s_Group_nbr
		{
			get
			{
				if(!this.IsColumnNull("group_nbr"))
				{
					return base.GetstringAsString("group_nbr");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("group_nbr");
				}
				else
				{
					this.Group_nbr = base.SetstringAsString("group_nbr", value);
				}
			}
		}
		
		public virtual System.String s_ImageKey
		{
			get
			{
				if(!this.IsColumnNull("ImageKey"))
				{
					// ImageKey keeps its mixed-case literal in IsColumnNull, GetstringAsString,
					// SetColumnNull and SetstringAsString alike.
					return base.GetstringAsString("ImageKey");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("ImageKey");
				}
				else
				{
					this.ImageKey = base.SetstringAsString("ImageKey", value);
				}
			}
		}
		
		public virtual System.String s_Sortable1
		{
			get
			{
				if(!this.IsColumnNull("Sortable1"))
				{
					// Sortable1 follows the same null-to-empty read as every string column here.
					return base.GetstringAsString("Sortable1");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable1");
				}
				else
				{
					this.Sortable1 = base.SetstringAsString("Sortable1", value);
				}
			}
		}
		
		public virtual System.String s_Sortable2
		{
			get
			{
				if(!this.IsColumnNull("Sortable2"))
				{
					return base.GetstringAsString("Sortable2");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable2");
				}
				else
				{
					this.Sortable2 = base.SetstringAsString("Sortable2", value);
				}
			}
		}
		
		public virtual System.String s_Sortable3
		{
			get
			{
				if(!this.IsColumnNull("Sortable3"))
				{
					return base.GetstringAsString("Sortable3");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable3");
				}
				else
				{
					this.Sortable3 = base.SetstringAsString("Sortable3", value);
				}
			}
		}
		
		public virtual System.String s_Sortable4
		{
			get
			{
				if(!this.IsColumnNull("Sortable4"))
				{
					return base.GetstringAsString("Sortable4");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable4");
				}
				else
				{
					this.Sortable4 = base.SetstringAsString("Sortable4", value);
				}
			}
		}
		
		public virtual System.String s_Sortable5
		{
			get
			{
				if(!this.IsColumnNull("Sortable5"))
				{
					return base.GetstringAsString("Sortable5");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable5");
				}
				else
				{
					this.Sortable5 = base.SetstringAsString("Sortable5", value);
				}
			}
		}
		
		public virtual System.String s_Sub_form
		{
			get
			{
				if(!this.IsColumnNull("Sub_form"))
				{
					// Sub_form is read with its capitalised literal, matching the typed property
					// and ColumnNames.
					return base.GetstringAsString("Sub_form");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sub_form");
				}
				else
				{
					this.Sub_form = base.SetstringAsString("Sub_form", value);
				}
			}
		}
		
		public virtual System.String s_Sub_occu
		{
			get
			{
				if(!this.IsColumnNull("Sub_occu"))
				{
					return base.GetstringAsString("Sub_occu");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sub_occu");
				}
				else
				{
					this.Sub_occu = base.SetstringAsString("Sub_occu", value);
				}
			}
		}
		
		public virtual System.String s_Sub_func
		{
			get
			{
				if(!this.IsColumnNull("Sub_func"))
				{
					return base.GetstringAsString("Sub_func");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sub_func");
				}
				else
				{
					this.Sub_func = base.SetstringAsString("Sub_func", value);
				}
			}
		}
		
		public virtual System.String s_RecStatus
		{
			get
			{
				if(!this.IsColumnNull("RecStatus"))
				{
					return base.GetstringAsString("RecStatus");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("RecStatus");
				}
				else
				{
					this.RecStatus = base.SetstringAsString("RecStatus", value);
				}
			}
		}
		
		public virtual System.String s_ItemStatus
		{
			get
			{
				if(!this.IsColumnNull("ItemStatus"))
				{
					return base.GetstringAsString("ItemStatus");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("ItemStatus");
				}
				else
				{
					this.ItemStatus = base.SetstringAsString("ItemStatus", value);
				}
			}
		}
		
		public virtual System.String s_Author
		{
			get
			{
				if(!this.IsColumnNull("author"))
				{
					// The s_Author accessors use the lowercase literal author, matching the typed
					// Author property.
					return base.GetstringAsString("author");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("author");
				}
				else
				{
					this.Author = base.SetstringAsString("author", value);
				}
			}
		}
		
		public virtual System.String s_Sortable6
		{
			get
			{
				if(!this.IsColumnNull("Sortable6"))
				{
					return base.GetstringAsString("Sortable6");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable6");
				}
				else
				{
					this.Sortable6 = base.SetstringAsString("Sortable6", value);
				}
			}
		}
		
		public virtual System.String s_Sortable7
		{
			get
			{
				if(!this.IsColumnNull("Sortable7"))
				{
					return base.GetstringAsString("Sortable7");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable7");
				}
				else
				{
					this.Sortable7 = base.SetstringAsString("Sortable7", value);
				}
			}
		}
		
		public virtual System.String s_Sortable8
		{
			get
			{
				if(!this.IsColumnNull("Sortable8"))
				{
					return base.GetstringAsString("Sortable8");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable8");
				}
				else
				{
					this.Sortable8 = base.SetstringAsString("Sortable8", value);
				}
			}
		}
		
		public virtual System.String s_Sortable9
		{
			get
			{
				if(!this.IsColumnNull("Sortable9"))
				{
					return base.GetstringAsString("Sortable9");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable9");
				}
				else
				{
					this.Sortable9 = base.SetstringAsString("Sortable9", value);
				}
			}
		}
		
		public virtual System.String s_Sortable10
		{
			get
			{
				if(!this.IsColumnNull("Sortable10"))
				{
					return base.GetstringAsString("Sortable10");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable10");
				}
				else
				{
					this.Sortable10 = base.SetstringAsString("Sortable10", value);
				}
			}
		}
		
		public virtual System.String s_Sortable11
		{
			get
			{
				if(!this.IsColumnNull("Sortable11"))
				{
					return base.GetstringAsString("Sortable11");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable11");
				}
				else
				{
					this.Sortable11 = base.SetstringAsString("Sortable11", value);
				}
			}
		}
		
		public virtual System.String s_Sortable12
		{
			get
			{
				if(!this.IsColumnNull("Sortable12"))
				{
					return base.GetstringAsString("Sortable12");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable12");
				}
				else
				{
					this.Sortable12 = base.SetstringAsString("Sortable12", value);
				}
			}
		}
		
		public virtual System.String s_Sortable13
		{
			get
			{
				if(!this.IsColumnNull("Sortable13"))
				{
					return base.GetstringAsString("Sortable13");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable13");
				}
				else
				{
					this.Sortable13 = base.SetstringAsString("Sortable13", value);
				}
			}
		}
		
		public virtual System.String s_Sortable14
		{
			get
			{
				if(!this.IsColumnNull("Sortable14"))
				{
					return base.GetstringAsString("Sortable14");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable14");
				}
				else
				{
					this.Sortable14 = base.SetstringAsString("Sortable14", value);
				}
			}
		}
		
		public virtual System.String s_Sortable15
		{
			get
			{
				if(!this.IsColumnNull("Sortable15"))
				{
					return base.GetstringAsString("Sortable15");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Sortable15");
				}
				else
				{
					this.Sortable15 = base.SetstringAsString("Sortable15", value);
				}
			}
		}
		
		public virtual System.String s_Categ_11
		{
			get
			{
				if(!this.IsColumnNull("categ_11"))
				{
					return base.GetstringAsString("categ_11");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("categ_11");
				}
				else
				{
					this.Categ_11 = base.SetstringAsString("categ_11", value);
				}
			}
		}
		
		public virtual System.String s_Categ_12
		{
			get
			{
				if(!this.IsColumnNull("categ_12"))
				{
					return base.GetstringAsString("categ_12");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("categ_12");
				}
				else
				{
					this.Categ_12 = base.SetstringAsString("categ_12", value);
				}
			}
		}
		
		public virtual System.String s_Categ_13
		{
			get
			{
				if(!this.IsColumnNull("categ_13"))
				{
					return base.GetstringAsString("categ_13");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("categ_13");
				}
				else
				{
					this.Categ_13 = base.SetstringAsString("categ_13", value);
				}
			}
		}
		
		public virtual System.String s_RFIstatus
		{
			get
			{
				if(!this.IsColumnNull("RFIstatus"))
				{
					// RFIstatus text is returned as stored. The one-character parameter size only
					// applies to where filters, not to this property.
					return base.GetstringAsString("RFIstatus");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("RFIstatus");
				}
				else
				{
					this.RFIstatus = base.SetstringAsString("RFIstatus", value);
				}
			}
		}
		
		public virtual System.String s_MARC_date
		{
			get
			{
				if(!this.IsColumnNull("MARC_date"))
				{
					// MARC_date is formatted through GetDateTimeAsString after the null check.
					return base.GetDateTimeAsString("MARC_date");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("MARC_date");
				}
				else
				{
					this.MARC_date = base.SetDateTimeAsString("MARC_date", value);
				}
			}
		}
		
		public virtual System.String s_MARCCtrl_ID
		{
			get
			{
				if(!this.IsColumnNull("MARCCtrl_ID"))
				{
					return base.GetstringAsString("MARCCtrl_ID");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("MARCCtrl_ID");
				}
				else
				{
					this.MARCCtrl_ID = base.SetstringAsString("MARCCtrl_ID", value);
				}
			}
		}
		
		public virtual System.String s_Id
		{
			get
			{
				if(!this.IsColumnNull("id"))
				{
					// id is formatted through GetintAsString, the same path as record_id.
					return base.GetintAsString("id");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("id");
				}
				else
				{
					// SetintAsString returns an Int32 that the Id setter then stores with Setint.
					this.Id = base.SetintAsString("id", value);
				}
			}
		}
		
		public virtual System.String s_Type_nbr
		{
			get
			{
				if(!this.IsColumnNull("type_nbr"))
				{
					// type_nbr is a Decimal, so its text comes from GetdecimalAsString rather than
					// GetintAsString.
					return base.GetdecimalAsString("type_nbr");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("type_nbr");
				}
				else
				{
					// SetdecimalAsString returns a Decimal for the typed Type_nbr setter.
					this.Type_nbr = base.SetdecimalAsString("type_nbr", value);
				}
			}
		}
		
		public virtual System.String s_Cat_fld1
		{
			get
			{
				if(!this.IsColumnNull("cat_fld1"))
				{
					return base.GetstringAsString("cat_fld1");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("cat_fld1");
				}
				else
				{
					this.Cat_fld1 = base.SetstringAsString("cat_fld1", value);
				}
			}
		}
		
		public virtual System.String s_Cat_fld2
		{
			get
			{
				if(!this.IsColumnNull("cat_fld2"))
				{
					return base.GetstringAsString("cat_fld2");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("cat_fld2");
				}
				else
				{
					this.Cat_fld2 = base.SetstringAsString("cat_fld2", value);
				}
			}
		}
		
		public virtual System.String s_Cat_fld3
		{
			get
			{
				if(!this.IsColumnNull("cat_fld3"))
				{
					return base.GetstringAsString("cat_fld3");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("cat_fld3");
				}
				else
				{
					this.Cat_fld3 = base.SetstringAsString("cat_fld3", value);
				}
			}
		}
		
		public virtual System.String s_Num_fld1
		{
			get
			{
				if(!this.IsColumnNull("num_fld1"))
				{
					// num_fld1 text comes from GetdecimalAsString.
					return base.GetdecimalAsString("num_fld1");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("num_fld1");
				}
				else
				{
					this.Num_fld1 = base.SetdecimalAsString("num_fld1", value);
				}
			}
		}
		
		public virtual System.String s_Num_fld2
		{
			get
			{
				if(!this.IsColumnNull("num_fld2"))
				{
					return base.GetdecimalAsString("num_fld2");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("num_fld2");
				}
				else
				{
					this.Num_fld2 = base.SetdecimalAsString("num_fld2", value);
				}
			}
		}
		
		public virtual System.String s_Dte_fld1
		{
			get
			{
				if(!this.IsColumnNull("dte_fld1"))
				{
					// dte_fld1 is a real DateTime column, so it uses GetDateTimeAsString, unlike
					// inc_dte.
					return base.GetDateTimeAsString("dte_fld1");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("dte_fld1");
				}
				else
				{
					// SetDateTimeAsString produces the DateTime stored through the typed Dte_fld1
					// setter.
					this.Dte_fld1 = base.SetDateTimeAsString("dte_fld1", value);
				}
			}
		}
		
		public virtual System.String s_Dte_fld2
		{
			get
			{
				if(!this.IsColumnNull("dte_fld2"))
				{
					return base.GetDateTimeAsString("dte_fld2");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("dte_fld2");
				}
				else
				{
					this.Dte_fld2 = base.SetDateTimeAsString("dte_fld2", value);
				}
			}
		}
		
		public virtual System.String s_Pat_fld1
		{
			get
			{
				if(!this.IsColumnNull("pat_fld1"))
				{
					// pat_fld1 is formatted through GetdecimalAsString.
					return base.GetdecimalAsString("pat_fld1");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("pat_fld1");
				}
				else
				{
					this.Pat_fld1 = base.SetdecimalAsString("pat_fld1", value);
				}
			}
		}
		
		public virtual System.String s_Mult_desc
		{
			get
			{
				if(!this.IsColumnNull("mult_desc"))
				{
					return base.GetstringAsString("mult_desc");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("mult_desc");
				}
				else
				{
					this.Mult_desc = base.SetstringAsString("mult_desc", value);
				}
			}
		}
		
		public virtual System.String s_Updatetime
		{
			get
			{
				if(!this.IsColumnNull("updatetime"))
				{
					// updatetime is formatted through GetDateTimeAsString when not null.
					return base.GetDateTimeAsString("updatetime");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("updatetime");
				}
				else
				{
					this.Updatetime = base.SetDateTimeAsString("updatetime", value);
				}
			}
		}
		
		public virtual System.String s_Barcode
		{
			get
			{
				if(!this.IsColumnNull("Barcode"))
				{
					// Barcode text comes straight from GetstringAsString.
					return base.GetstringAsString("Barcode");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Barcode");
				}
				else
				{
					this.Barcode = base.SetstringAsString("Barcode", value);
				}
			}
		}
		
		public virtual System.String s_UniformTitle
		{
			get
			{
				if(!this.IsColumnNull("UniformTitle"))
				{
					return base.GetstringAsString("UniformTitle");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("UniformTitle");
				}
				else
				{
					this.UniformTitle = base.SetstringAsString("UniformTitle", value);
				}
			}
		}
		
		public virtual System.String s_Decimal_2
		{
			get
			{
				if(!this.IsColumnNull("Decimal_2"))
				{
					// Decimal_2 is formatted through GetdecimalAsString.
					return base.GetdecimalAsString("Decimal_2");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Decimal_2");
				}
				else
				{
					this.Decimal_2 = base.SetdecimalAsString("Decimal_2", value);
				}
			}
		}
		
		public virtual System.String s_Decimal_1
		{
			get
			{
				if(!this.IsColumnNull("Decimal_1"))
				{
					return base.GetdecimalAsString("Decimal_1");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Decimal_1");
				}
				else
				{
					this.Decimal_1 = base.SetdecimalAsString("Decimal_1", value);
				}
			}
		}
		
		public virtual System.String s_Date_2
		{
			get
			{
				if(!this.IsColumnNull("Date_2"))
				{
					return base.GetDateTimeAsString("Date_2");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Date_2");
				}
				else
				{
					this.Date_2 = base.SetDateTimeAsString("Date_2", value);
				}
			}
		}
		
		public virtual System.String s_Date_1
		{
			get
			{
				if(!this.IsColumnNull("Date_1"))
				{
					// Date_1 is formatted through GetDateTimeAsString.
					return base.GetDateTimeAsString("Date_1");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Date_1");
				}
				else
				{
					this.Date_1 = base.SetDateTimeAsString("Date_1", value);
				}
			}
		}
		
		public virtual System.String s_Categ_20
		{
			get
			{
				if(!this.IsColumnNull("Categ_20"))
				{
					// Categ_20 text comes from GetstringAsString when the column is not null.
					return base.GetstringAsString("Categ_20");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Categ_20");
				}
				else
				{
					this.Categ_20 = base.SetstringAsString("Categ_20", value);
				}
			}
		}
		
		public virtual System.String s_Categ_19
		{
			get
			{
				if(!this.IsColumnNull("Categ_19"))
				{
					return base.GetstringAsString("Categ_19");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Categ_19");
				}
				else
				{
					this.Categ_19 = base.SetstringAsString("Categ_19", value);
				}
			}
		}
		
		public virtual System.String s_Categ_18
		{
			get
			{
				if(!this.IsColumnNull("Categ_18"))
				{
					return base.GetstringAsString("Categ_18");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Categ_18");
				}
				else
				{
					this.Categ_18 = base.SetstringAsString("Categ_18", value);
				}
			}
		}
		
		public virtual System.String s_Categ_17
		{
			get
			{
				if(!this.IsColumnNull("Categ_17"))
				{
					return base.GetstringAsString("Categ_17");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Categ_17");
				}
				else
				{
					this.Categ_17 = base.SetstringAsString("Categ_17", value);
				}
			}
		}
		
		public virtual System.String s_Categ_16
		{
			get
			{
				if(!this.IsColumnNull("Categ_16"))
				{
					return base.GetstringAsString("Categ_16");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Categ_16");
				}
				else
				{
					this.Categ_16 = base.SetstringAsString("Categ_16", value);
				}
			}
		}
		
		public virtual System.String s_Categ_15
		{
			get
			{
				if(!this.IsColumnNull("Categ_15"))
				{
					return base.GetstringAsString("Categ_15");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Categ_15");
				}
				else
				{
					this.Categ_15 = base.SetstringAsString("Categ_15", value);
				}
			}
		}
		
		public virtual System.String s_Categ_14
		{
			get
			{
				if(!this.IsColumnNull("Categ_14"))
				{
					return base.GetstringAsString("Categ_14");
				}
				else
				{
					return String.Empty;
				}
			}
			
			set
			{
				if(String.Empty == value)
				{
					this.SetColumnNull("Categ_14");
				}
				else
				{
					// Categ_14 is the last s_ property; like the others it stores through the
					// typed property after SetstringAsString.
					this.Categ_14 = base.SetstringAsString("Categ_14", value);
				}
			}
		}
		
		#region Where Clause
		/// <summary>
		/// Holds at most one cached WhereParameter per column for a single entity, plus a TearOff
		/// for extra ones. It keeps a reference to the entity it was built for, and every new
		/// parameter is added to that entity's Query. An instance is made by the entity's Where
		/// property and lives until FlushData drops it.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is stored without a null check. A null entity would surface only when a
			/// column property first reaches _entity.Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffWhereParameter TearOff
			{
				get
				{
					// The tear-off is built once per WhereClause and then reused. It holds no
					// per-column state, so reusing it does not affect which parameters are added.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}
				
					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Unlike WhereClause, this class caches nothing. Every property read builds a new
			/// WhereParameter and appends it to the query, which lets one column carry more than
			/// one condition. Reading the same property twice adds two parameters.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter Series_nbr
				{
					get
					{ 
						// The WhereParameter gets the column name series_nbr and a fresh
						// SqlParameter, @Series_nbr, typed NChar(25), from Parameters.
						WhereParameter param = new WhereParameter("series_nbr", _SeriesMultrelView.Parameters.Series_nbr);
						// The parameter is added during the getter itself, so even a read made
						// only to inspect the result puts a parameter into the query.
						this._clause._entity.Query.AddWhereParameter(param);
						// The caller receives the same object that was added, so any condition set
						// on it afterwards applies to the query.
						return param;
					}
				}
		
				public WhereParameter Record_id
				{
					get
					{ 
						// record_id is paired with a fresh Int parameter named @Record_id. The
						// column name and the SqlParameter name differ in case and prefix.
						WhereParameter param = new WhereParameter("record_id", _SeriesMultrelView.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Series_nam
				{
					get
					{ 
						WhereParameter param = new WhereParameter("series_nam", _SeriesMultrelView.Parameters.Series_nam);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Access_nbr
				{
					get
					{ 
						WhereParameter param = new WhereParameter("access_nbr", _SeriesMultrelView.Parameters.Access_nbr);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Items
				{
					get
					{ 
						// items gets a fresh Decimal parameter; no precision or scale is set on it
						// here.
						WhereParameter param = new WhereParameter("items", _SeriesMultrelView.Parameters.Items);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Cat_lvl
				{
					get
					{ 
						WhereParameter param = new WhereParameter("cat_lvl", _SeriesMultrelView.Parameters.Cat_lvl);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Cat_nbr
				{
					get
					{ 
						WhereParameter param = new WhereParameter("cat_nbr", _SeriesMultrelView.Parameters.Cat_nbr);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Inc_dte
				{
					get
					{ 
						// inc_dte is filtered through an NVarChar(60) parameter, so its conditions
						// are text comparisons.
						WhereParameter param = new WhereParameter("inc_dte", _SeriesMultrelView.Parameters.Inc_dte);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Bulk_dte
				{
					get
					{ 
						WhereParameter param = new WhereParameter("bulk_dte", _SeriesMultrelView.Parameters.Bulk_dte);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Volume
				{
					get
					{ 
						WhereParameter param = new WhereParameter("volume", _SeriesMultrelView.Parameters.Volume);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Contents
				{
					get
					{ 
						WhereParameter param = new WhereParameter("contents", _SeriesMultrelView.Parameters.Contents);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Subseries
				{
					get
					{ 
						WhereParameter param = new WhereParameter("subseries", _SeriesMultrelView.Parameters.Subseries);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Arrangemnt
				{
					get
					{ 
						WhereParameter param = new WhereParameter("arrangemnt", _SeriesMultrelView.Parameters.Arrangemnt);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Rel_series
				{
					get
					{ 
						WhereParameter param = new WhereParameter("rel_series", _SeriesMultrelView.Parameters.Rel_series);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Find_aids
				{
					get
					{ 
						WhereParameter param = new WhereParameter("find_aids", _SeriesMultrelView.Parameters.Find_aids);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Title
				{
					get
					{ 
						// title is filtered with an NText parameter.
						WhereParameter param = new WhereParameter("title", _SeriesMultrelView.Parameters.Title);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Source
				{
					get
					{ 
						WhereParameter param = new WhereParameter("source", _SeriesMultrelView.Parameters.Source);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Restrict
				{
					get
					{ 
						WhereParameter param = new WhereParameter("restrict", _SeriesMultrelView.Parameters.Restrict);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Last_date
				{
					get
					{ 
						// last_date gets a fresh DateTime parameter for each read of this tear-off
						// property.
						WhereParameter param = new WhereParameter("last_date", _SeriesMultrelView.Parameters.Last_date);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Location
				{
					get
					{ 
						WhereParameter param = new WhereParameter("location", _SeriesMultrelView.Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sub_pers
				{
					get
					{ 
						WhereParameter param = new WhereParameter("sub_pers", _SeriesMultrelView.Parameters.Sub_pers);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sub_corp
				{
					get
					{ 
						WhereParameter param = new WhereParameter("sub_corp", _SeriesMultrelView.Parameters.Sub_corp);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sub_geo
				{
					get
					{ 
						WhereParameter param = new WhereParameter("sub_geo", _SeriesMultrelView.Parameters.Sub_geo);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sub_topic
				{
					get
					{ 
						WhereParameter param = new WhereParameter("sub_topic", _SeriesMultrelView.Parameters.Sub_topic);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Materials
				{
					get
					{ 
						WhereParameter param = new WhereParameter("materials", _SeriesMultrelView.Parameters.Materials);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Cat_by
				{
					get
					{ 
						// cat_by is filtered through NText, unlike add_by and change_by.
						WhereParameter param = new WhereParameter("cat_by", _SeriesMultrelView.Parameters.Cat_by);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Cat_dte
				{
					get
					{ 
						WhereParameter param = new WhereParameter("cat_dte", _SeriesMultrelView.Parameters.Cat_dte);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Add_by
				{
					get
					{ 
						WhereParameter param = new WhereParameter("add_by", _SeriesMultrelView.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Add_dte
				{
					get
					{ 
						WhereParameter param = new WhereParameter("add_dte", _SeriesMultrelView.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Change_by
				{
					get
					{ 
						WhereParameter param = new WhereParameter("change_by", _SeriesMultrelView.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Change_dte
				{
					get
					{ 
						WhereParameter param = new WhereParameter("change_dte", _SeriesMultrelView.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter User_1
				{
					get
					{ 
						WhereParameter param = new WhereParameter("user_1", _SeriesMultrelView.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter User_2
				{
					get
					{ 
						WhereParameter param = new WhereParameter("user_2", _SeriesMultrelView.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter User_3
				{
					get
					{ 
						WhereParameter param = new WhereParameter("user_3", _SeriesMultrelView.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter User_4
				{
					get
					{ 
						WhereParameter param = new WhereParameter("user_4", _SeriesMultrelView.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter User_5
				{
					get
					{ 
						WhereParameter param = new WhereParameter("user_5", _SeriesMultrelView.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Group_nbr
				{
					get
					{ 
						WhereParameter param = new WhereParameter("group_nbr", _SeriesMultrelView.Parameters.Group_nbr);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter ImageKey
				{
					get
					{ 
						// ImageKey is paired with the only Char parameter in the class, Char(40).
						WhereParameter param = new WhereParameter("ImageKey", _SeriesMultrelView.Parameters.ImageKey);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable1
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable1", _SeriesMultrelView.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable2
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable2", _SeriesMultrelView.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable3
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable3", _SeriesMultrelView.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable4
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable4", _SeriesMultrelView.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable5
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable5", _SeriesMultrelView.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sub_form
				{
					get
					{ 
						// Sub_form uses an NVarChar parameter of size -1.
						WhereParameter param = new WhereParameter("Sub_form", _SeriesMultrelView.Parameters.Sub_form);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sub_occu
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sub_occu", _SeriesMultrelView.Parameters.Sub_occu);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sub_func
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sub_func", _SeriesMultrelView.Parameters.Sub_func);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter RecStatus
				{
					get
					{ 
						WhereParameter param = new WhereParameter("RecStatus", _SeriesMultrelView.Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter ItemStatus
				{
					get
					{ 
						WhereParameter param = new WhereParameter("ItemStatus", _SeriesMultrelView.Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Author
				{
					get
					{ 
						// The WhereParameter uses the lowercase column name author, while the
						// SqlParameter is named @Author.
						WhereParameter param = new WhereParameter("author", _SeriesMultrelView.Parameters.Author);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable6
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable6", _SeriesMultrelView.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable7
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable7", _SeriesMultrelView.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable8
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable8", _SeriesMultrelView.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable9
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable9", _SeriesMultrelView.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable10
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable10", _SeriesMultrelView.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable11
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable11", _SeriesMultrelView.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable12
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable12", _SeriesMultrelView.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable13
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable13", _SeriesMultrelView.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable14
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable14", _SeriesMultrelView.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Sortable15
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Sortable15", _SeriesMultrelView.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Categ_11
				{
					get
					{ 
						WhereParameter param = new WhereParameter("categ_11", _SeriesMultrelView.Parameters.Categ_11);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Categ_12
				{
					get
					{ 
						WhereParameter param = new WhereParameter("categ_12", _SeriesMultrelView.Parameters.Categ_12);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Categ_13
				{
					get
					{ 
						WhereParameter param = new WhereParameter("categ_13", _SeriesMultrelView.Parameters.Categ_13);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter RFIstatus
				{
					get
					{ 
						// RFIstatus is filtered through an NVarChar parameter declared with length
						// 1.
						WhereParameter param = new WhereParameter("RFIstatus", _SeriesMultrelView.Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter MARC_date
				{
					get
					{ 
						WhereParameter param = new WhereParameter("MARC_date", _SeriesMultrelView.Parameters.MARC_date);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter MARCCtrl_ID
				{
					get
					{ 
						WhereParameter param = new WhereParameter("MARCCtrl_ID", _SeriesMultrelView.Parameters.MARCCtrl_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Id
				{
					get
					{ 
						// id is filtered with a fresh Int parameter named @Id.
						WhereParameter param = new WhereParameter("id", _SeriesMultrelView.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Type_nbr
				{
					get
					{ 
						// type_nbr is filtered with a Decimal parameter, not an Int.
						WhereParameter param = new WhereParameter("type_nbr", _SeriesMultrelView.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Cat_fld1
				{
					get
					{ 
						WhereParameter param = new WhereParameter("cat_fld1", _SeriesMultrelView.Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Cat_fld2
				{
					get
					{ 
						WhereParameter param = new WhereParameter("cat_fld2", _SeriesMultrelView.Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Cat_fld3
				{
					get
					{ 
						WhereParameter param = new WhereParameter("cat_fld3", _SeriesMultrelView.Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Num_fld1
				{
					get
					{ 
						WhereParameter param = new WhereParameter("num_fld1", _SeriesMultrelView.Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Num_fld2
				{
					get
					{ 
						WhereParameter param = new WhereParameter("num_fld2", _SeriesMultrelView.Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Dte_fld1
				{
					get
					{ 
						WhereParameter param = new WhereParameter("dte_fld1", _SeriesMultrelView.Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Dte_fld2
				{
					get
					{ 
						WhereParameter param = new WhereParameter("dte_fld2", _SeriesMultrelView.Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Pat_fld1
				{
					get
					{ 
						WhereParameter param = new WhereParameter("pat_fld1", _SeriesMultrelView.Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Mult_desc
				{
					get
					{ 
						WhereParameter param = new WhereParameter("mult_desc", _SeriesMultrelView.Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Updatetime
				{
					get
					{ 
						WhereParameter param = new WhereParameter("updatetime", _SeriesMultrelView.Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Barcode
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Barcode", _SeriesMultrelView.Parameters.Barcode);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter UniformTitle
				{
					get
					{ 
						// UniformTitle uses an NVarChar(-1) parameter.
						WhereParameter param = new WhereParameter("UniformTitle", _SeriesMultrelView.Parameters.UniformTitle);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Decimal_2
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Decimal_2", _SeriesMultrelView.Parameters.Decimal_2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Decimal_1
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Decimal_1", _SeriesMultrelView.Parameters.Decimal_1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Date_2
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Date_2", _SeriesMultrelView.Parameters.Date_2);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Date_1
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Date_1", _SeriesMultrelView.Parameters.Date_1);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Categ_20
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Categ_20", _SeriesMultrelView.Parameters.Categ_20);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Categ_19
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Categ_19", _SeriesMultrelView.Parameters.Categ_19);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Categ_18
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Categ_18", _SeriesMultrelView.Parameters.Categ_18);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Categ_17
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Categ_17", _SeriesMultrelView.Parameters.Categ_17);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Categ_16
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Categ_16", _SeriesMultrelView.Parameters.Categ_16);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Categ_15
				{
					get
					{ 
						WhereParameter param = new WhereParameter("Categ_15", _SeriesMultrelView.Parameters.Categ_15);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Categ_14
				{
					get
					{ 
						// Categ_14 is the last tear-off entry; like the others it adds a parameter
						// to the query on every read.
						WhereParameter param = new WhereParameter("Categ_14", _SeriesMultrelView.Parameters.Categ_14);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				/// <summary>
				/// The owning WhereClause; the tear-off reaches the entity's Query through its
				/// _entity field.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter Series_nbr
			{
				get
				{
					// The first read calls TearOff.Series_nbr, which adds a parameter, and caches
					// it. Later reads return that same object and add nothing. Trace: reading
					// Where.Series_nbr three times adds one parameter, while reading
					// Where.TearOff.Series_nbr three times adds three.
					if(_Series_nbr_W == null)
					{
						_Series_nbr_W = TearOff.Series_nbr;
					}
				
					return _Series_nbr_W;
				}
			}
			
			public WhereParameter Record_id
			{
				get
				{
					if(_Record_id_W == null)
					{
						// Caches the record_id parameter on first use, so repeated reads share one
						// condition.
						_Record_id_W = TearOff.Record_id;
					}
				
					return _Record_id_W;
				}
			}
			
			public WhereParameter Series_nam
			{
				get
				{
					if(_Series_nam_W == null)
					{
						_Series_nam_W = TearOff.Series_nam;
					}
				
					return _Series_nam_W;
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
			
			public WhereParameter Items
			{
				get
				{
					if(_Items_W == null)
					{
						// The items parameter is built and added only once per WhereClause, until
						// WhereClauseReset clears the field.
						_Items_W = TearOff.Items;
					}
				
					return _Items_W;
				}
			}
			
			public WhereParameter Cat_lvl
			{
				get
				{
					if(_Cat_lvl_W == null)
					{
						_Cat_lvl_W = TearOff.Cat_lvl;
					}
				
					return _Cat_lvl_W;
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
			
			public WhereParameter Inc_dte
			{
				get
				{
					if(_Inc_dte_W == null)
					{
						_Inc_dte_W = TearOff.Inc_dte;
					}
				
					return _Inc_dte_W;
				}
			}
			
			public WhereParameter Bulk_dte
			{
				get
				{
					if(_Bulk_dte_W == null)
					{
						_Bulk_dte_W = TearOff.Bulk_dte;
					}
				
					return _Bulk_dte_W;
				}
			}
			
			public WhereParameter Volume
			{
				get
				{
					if(_Volume_W == null)
					{
						_Volume_W = TearOff.Volume;
					}
				
					return _Volume_W;
				}
			}
			
			public WhereParameter Contents
			{
				get
				{
					if(_Contents_W == null)
					{
						_Contents_W = TearOff.Contents;
					}
				
					return _Contents_W;
				}
			}
			
			public WhereParameter Subseries
			{
				get
				{
					if(_Subseries_W == null)
					{
						_Subseries_W = TearOff.Subseries;
					}
				
					return _Subseries_W;
				}
			}
			
			public WhereParameter Arrangemnt
			{
				get
				{
					if(_Arrangemnt_W == null)
					{
						_Arrangemnt_W = TearOff.Arrangemnt;
					}
				
					return _Arrangemnt_W;
				}
			}
			
			public WhereParameter Rel_series
			{
				get
				{
					if(_Rel_series_W == null)
					{
						_Rel_series_W = TearOff.Rel_series;
					}
				
					return _Rel_series_W;
				}
			}
			
			public WhereParameter Find_aids
			{
				get
				{
					if(_Find_aids_W == null)
					{
						_Find_aids_W = TearOff.Find_aids;
					}
				
					return _Find_aids_W;
				}
			}
			
			public WhereParameter Title
			{
				get
				{
					if(_Title_W == null)
					{
						// The title parameter is cached here after its first creation through
						// TearOff.
						_Title_W = TearOff.Title;
					}
				
					return _Title_W;
				}
			}
			
			public WhereParameter Source
			{
				get
				{
					if(_Source_W == null)
					{
						_Source_W = TearOff.Source;
					}
				
					return _Source_W;
				}
			}
			
			public WhereParameter Restrict
			{
				get
				{
					if(_Restrict_W == null)
					{
						_Restrict_W = TearOff.Restrict;
					}
				
					return _Restrict_W;
				}
			}
			
			public WhereParameter Last_date
			{
				get
				{
					if(_Last_date_W == null)
					{
						// The last_date parameter is cached after the first read; a second
						// condition on the same column needs TearOff.Last_date.
						_Last_date_W = TearOff.Last_date;
					}
				
					return _Last_date_W;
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
			
			public WhereParameter Sub_pers
			{
				get
				{
					if(_Sub_pers_W == null)
					{
						_Sub_pers_W = TearOff.Sub_pers;
					}
				
					return _Sub_pers_W;
				}
			}
			
			public WhereParameter Sub_corp
			{
				get
				{
					if(_Sub_corp_W == null)
					{
						_Sub_corp_W = TearOff.Sub_corp;
					}
				
					return _Sub_corp_W;
				}
			}
			
			public WhereParameter Sub_geo
			{
				get
				{
					if(_Sub_geo_W == null)
					{
						_Sub_geo_W = TearOff.Sub_geo;
					}
				
					return _Sub_geo_W;
				}
			}
			
			public WhereParameter Sub_topic
			{
				get
				{
					if(_Sub_topic_W == null)
					{
						_Sub_topic_W = TearOff.Sub_topic;
					}
				
					return _Sub_topic_W;
				}
			}
			
			public WhereParameter Materials
			{
				get
				{
					if(_Materials_W == null)
					{
						_Materials_W = TearOff.Materials;
					}
				
					return _Materials_W;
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
			
			public WhereParameter User_1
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
			
			public WhereParameter User_2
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
			
			public WhereParameter User_3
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
			
			public WhereParameter User_4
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
			
			public WhereParameter User_5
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
			
			public WhereParameter Group_nbr
			{
				get
				{
					if(_Group_nbr_W == null)
					{
						_Group_nbr_W = TearOff.Group_nbr;
					}
				
					return _Group_nbr_W;
				}
			}
			
			public WhereParameter ImageKey
			{
				get
				{
					if(_ImageKey_W == null)
					{
						_ImageKey_W = TearOff.ImageKey;
					}
				
					return _ImageKey_W;
				}
			}
			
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
			
			public WhereParameter Sortable5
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
			
			public WhereParameter Sub_form
			{
				get
				{
					if(_Sub_form_W == null)
					{
						_Sub_form_W = TearOff.Sub_form;
					}
				
					return _Sub_form_W;
				}
			}
			
			public WhereParameter Sub_occu
			{
				get
				{
					if(_Sub_occu_W == null)
					{
						_Sub_occu_W = TearOff.Sub_occu;
					}
				
					return _Sub_occu_W;
				}
			}
			
			public WhereParameter Sub_func
			{
				get
				{
					if(_Sub_func_W == null)
					{
						_Sub_func_W = TearOff.Sub_func;
					}
				
					return _Sub_func_W;
				}
			}
			
			public WhereParameter RecStatus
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
			
			public WhereParameter ItemStatus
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
			
			public WhereParameter Author
			{
				get
				{
					if(_Author_W == null)
					{
						// The Author parameter is cached on first read, like every entry in this
						// group.
						_Author_W = TearOff.Author;
					}
				
					return _Author_W;
				}
			}
			
			public WhereParameter Sortable6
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
			
			public WhereParameter Sortable7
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
			
			public WhereParameter Sortable8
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
			
			public WhereParameter Sortable9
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
			
			public WhereParameter Sortable10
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
			
			public WhereParameter Sortable11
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
			
			public WhereParameter Sortable12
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
			
			public WhereParameter Sortable13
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
			
			public WhereParameter Sortable14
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
			
			public WhereParameter Sortable15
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
			
			public WhereParameter RFIstatus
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
			
			public WhereParameter MARC_date
			{
				get
				{
					if(_MARC_date_W == null)
					{
						_MARC_date_W = TearOff.MARC_date;
					}
				
					return _MARC_date_W;
				}
			}
			
			public WhereParameter MARCCtrl_ID
			{
				get
				{
					if(_MARCCtrl_ID_W == null)
					{
						_MARCCtrl_ID_W = TearOff.MARCCtrl_ID;
					}
				
					return _MARCCtrl_ID_W;
				}
			}
			
			public WhereParameter Id
			{
				get
				{
					if(_Id_W == null)
					{
						// The Id parameter is created through TearOff once and then returned from
						// _Id_W.
						_Id_W = TearOff.Id;
					}
				
					return _Id_W;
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
			
			public WhereParameter Barcode
			{
				get
				{
					if(_Barcode_W == null)
					{
						_Barcode_W = TearOff.Barcode;
					}
				
					return _Barcode_W;
				}
			}
			
			public WhereParameter UniformTitle
			{
				get
				{
					if(_UniformTitle_W == null)
					{
						_UniformTitle_W = TearOff.UniformTitle;
					}
				
					return _UniformTitle_W;
				}
			}
			
			public WhereParameter Decimal_2
			{
				get
				{
					if(_Decimal_2_W == null)
					{
						_Decimal_2_W = TearOff.Decimal_2;
					}
				
					return _Decimal_2_W;
				}
			}
			
			public WhereParameter Decimal_1
			{
				get
				{
					if(_Decimal_1_W == null)
					{
						_Decimal_1_W = TearOff.Decimal_1;
					}
				
					return _Decimal_1_W;
				}
			}
			
			public WhereParameter Date_2
			{
				get
				{
					if(_Date_2_W == null)
					{
						_Date_2_W = TearOff.Date_2;
					}
				
					return _Date_2_W;
				}
			}
			
			public WhereParameter Date_1
			{
				get
				{
					if(_Date_1_W == null)
					{
						// The Date_1 parameter is cached after its first creation.
						_Date_1_W = TearOff.Date_1;
					}
				
					return _Date_1_W;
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
						// Categ_14 is the last cached entry; its field is cleared with the others
						// in WhereClauseReset.
						_Categ_14_W = TearOff.Categ_14;
					}
				
					return _Categ_14_W;
				}
			}
			
			/// <summary>
			/// Clears every cached column parameter and then asks the query to flush its where
			/// parameters. Both steps are needed. Clearing only the fields would leave old
			/// conditions in the query. Flushing only the query would leave cached objects the
			/// query no longer holds, and a later Where read would return one of them without
			/// adding it again.
			/// </summary>
			public void WhereClauseReset()
			{
				_Series_nbr_W = null;
				_Record_id_W = null;
				_Series_nam_W = null;
				_Access_nbr_W = null;
				_Items_W = null;
				_Cat_lvl_W = null;
				_Cat_nbr_W = null;
				_Inc_dte_W = null;
				_Bulk_dte_W = null;
				_Volume_W = null;
				_Contents_W = null;
				_Subseries_W = null;
				_Arrangemnt_W = null;
				_Rel_series_W = null;
				_Find_aids_W = null;
				_Title_W = null;
				_Source_W = null;
				_Restrict_W = null;
				_Last_date_W = null;
				_Location_W = null;
				_Sub_pers_W = null;
				_Sub_corp_W = null;
				_Sub_geo_W = null;
				_Sub_topic_W = null;
				_Materials_W = null;
				_Cat_by_W = null;
				_Cat_dte_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_Group_nbr_W = null;
				_ImageKey_W = null;
				_Sortable1_W = null;
				_Sortable2_W = null;
				_Sortable3_W = null;
				_Sortable4_W = null;
				_Sortable5_W = null;
				_Sub_form_W = null;
				_Sub_occu_W = null;
				_Sub_func_W = null;
				_RecStatus_W = null;
				_ItemStatus_W = null;
				_Author_W = null;
				_Sortable6_W = null;
				_Sortable7_W = null;
				_Sortable8_W = null;
				_Sortable9_W = null;
				_Sortable10_W = null;
				_Sortable11_W = null;
				_Sortable12_W = null;
				_Sortable13_W = null;
				_Sortable14_W = null;
				_Sortable15_W = null;
				_Categ_11_W = null;
				_Categ_12_W = null;
				_Categ_13_W = null;
				_RFIstatus_W = null;
				_MARC_date_W = null;
				_MARCCtrl_ID_W = null;
				_Id_W = null;
				_Type_nbr_W = null;
				_Cat_fld1_W = null;
				_Cat_fld2_W = null;
				_Cat_fld3_W = null;
				_Num_fld1_W = null;
				_Num_fld2_W = null;
				_Dte_fld1_W = null;
				_Dte_fld2_W = null;
				_Pat_fld1_W = null;
				_Mult_desc_W = null;
				_Updatetime_W = null;
				_Barcode_W = null;
				_UniformTitle_W = null;
				_Decimal_2_W = null;
				_Decimal_1_W = null;
				_Date_2_W = null;
				_Date_1_W = null;
				_Categ_20_W = null;
				_Categ_19_W = null;
				_Categ_18_W = null;
				_Categ_17_W = null;
				_Categ_16_W = null;
				_Categ_15_W = null;
				_Categ_14_W = null;

				// _tearOff is left as it is. It carries no column state, so the next read through
				// it still adds a fresh parameter.
				this._entity.Query.FlushWhereParameters();
				
			}
			
			/// <summary>
			/// Each of these fields stays null until its Where property is first read, and goes
			/// back to null in WhereClauseReset. A null field is the signal to build and add a new
			/// parameter.
			/// </summary>
			private WhereParameter _Series_nbr_W = null;
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Series_nam_W = null;
			private WhereParameter _Access_nbr_W = null;
			private WhereParameter _Items_W = null;
			private WhereParameter _Cat_lvl_W = null;
			private WhereParameter _Cat_nbr_W = null;
			private WhereParameter _Inc_dte_W = null;
			private WhereParameter _Bulk_dte_W = null;
			private WhereParameter _Volume_W = null;
			private WhereParameter _Contents_W = null;
			private WhereParameter _Subseries_W = null;
			private WhereParameter _Arrangemnt_W = null;
			private WhereParameter _Rel_series_W = null;
			private WhereParameter _Find_aids_W = null;
			private WhereParameter _Title_W = null;
			private WhereParameter _Source_W = null;
			private WhereParameter _Restrict_W = null;
			private WhereParameter _Last_date_W = null;
			private WhereParameter _Location_W = null;
			private WhereParameter _Sub_pers_W = null;
			private WhereParameter _Sub_corp_W = null;
			private WhereParameter _Sub_geo_W = null;
			private WhereParameter _Sub_topic_W = null;
			private WhereParameter _Materials_W = null;
			private WhereParameter _Cat_by_W = null;
			private WhereParameter _Cat_dte_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _Group_nbr_W = null;
			private WhereParameter _ImageKey_W = null;
			private WhereParameter _Sortable1_W = null;
			private WhereParameter _Sortable2_W = null;
			private WhereParameter _Sortable3_W = null;
			private WhereParameter _Sortable4_W = null;
			private WhereParameter _Sortable5_W = null;
			private WhereParameter _Sub_form_W = null;
			private WhereParameter _Sub_occu_W = null;
			private WhereParameter _Sub_func_W = null;
			private WhereParameter _RecStatus_W = null;
			private WhereParameter _ItemStatus_W = null;
			private WhereParameter _Author_W = null;
			private WhereParameter _Sortable6_W = null;
			private WhereParameter _Sortable7_W = null;
			private WhereParameter _Sortable8_W = null;
			private WhereParameter _Sortable9_W = null;
			private WhereParameter _Sortable10_W = null;
			private WhereParameter _Sortable11_W = null;
			private WhereParameter _Sortable12_W = null;
			private WhereParameter _Sortable13_W = null;
			private WhereParameter _Sortable14_W = null;
			private WhereParameter _Sortable15_W = null;
			private WhereParameter _Categ_11_W = null;
			private WhereParameter _Categ_12_W = null;
			private WhereParameter _Categ_13_W = null;
			private WhereParameter _RFIstatus_W = null;
			private WhereParameter _MARC_date_W = null;
			private WhereParameter _MARCCtrl_ID_W = null;
			private WhereParameter _Id_W = null;
			private WhereParameter _Type_nbr_W = null;
			private WhereParameter _Cat_fld1_W = null;
			private WhereParameter _Cat_fld2_W = null;
			private WhereParameter _Cat_fld3_W = null;
			private WhereParameter _Num_fld1_W = null;
			private WhereParameter _Num_fld2_W = null;
			private WhereParameter _Dte_fld1_W = null;
			private WhereParameter _Dte_fld2_W = null;
			private WhereParameter _Pat_fld1_W = null;
			private WhereParameter _Mult_desc_W = null;
			private WhereParameter _Updatetime_W = null;
			private WhereParameter _Barcode_W = null;
			private WhereParameter _UniformTitle_W = null;
			private WhereParameter _Decimal_2_W = null;
			private WhereParameter _Decimal_1_W = null;
			private WhereParameter _Date_2_W = null;
			private WhereParameter _Date_1_W = null;
			private WhereParameter _Categ_20_W = null;
			private WhereParameter _Categ_19_W = null;
			private WhereParameter _Categ_18_W = null;
			private WhereParameter _Categ_17_W = null;
			private WhereParameter _Categ_16_W = null;
			private WhereParameter _Categ_15_W = null;
			private WhereParameter _Categ_14_W = null;

			/// <summary>
			/// Typed as BusinessEntity, so the constructor accepts any entity; only its Query
			/// member is used in this class.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Created on the first read of TearOff and kept for the life of this WhereClause.
			/// </summary>
			private TearOffWhereParameter _tearOff = null;
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Delegates to the static table in ColumnNames. The lookup ignores case, returns a
		/// typed-property name such as Series_nbr, and gives null for a name that is not one of
		/// this view's columns.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _SeriesMultrelView.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Delegates to the static table in PropertyNames. Passing an s_ name such as s_Title
		/// returns null, because only typed-property names are keys.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _SeriesMultrelView.PropertyNames.ToColumnName(propertyName);
		}
		
		/// <summary>
		/// Each constant names an s_ string property and is formed as s_ plus the typed property
		/// name; for example, StringPropertyNames.Title is s_Title. Neither lookup table contains
		/// these names.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Series_nbr = "s_Series_nbr";
			public const string Record_id = "s_Record_id";
			public const string Series_nam = "s_Series_nam";
			public const string Access_nbr = "s_Access_nbr";
			public const string Items = "s_Items";
			public const string Cat_lvl = "s_Cat_lvl";
			public const string Cat_nbr = "s_Cat_nbr";
			public const string Inc_dte = "s_Inc_dte";
			public const string Bulk_dte = "s_Bulk_dte";
			public const string Volume = "s_Volume";
			public const string Contents = "s_Contents";
			public const string Subseries = "s_Subseries";
			public const string Arrangemnt = "s_Arrangemnt";
			public const string Rel_series = "s_Rel_series";
			public const string Find_aids = "s_Find_aids";
			public const string Title = "s_Title";
			public const string Source = "s_Source";
			public const string Restrict = "s_Restrict";
			public const string Last_date = "s_Last_date";
			public const string Location = "s_Location";
			public const string Sub_pers = "s_Sub_pers";
			public const string Sub_corp = "s_Sub_corp";
			public const string Sub_geo = "s_Sub_geo";
			public const string Sub_topic = "s_Sub_topic";
			public const string Materials = "s_Materials";
			public const string Cat_by = "s_Cat_by";
			public const string Cat_dte = "s_Cat_dte";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
			public const string User_1 = "s_User_1";
			public const string User_2 = "s_User_2";
			public const string User_3 = "s_User_3";
			public const string User_4 = "s_User_4";
			public const string User_5 = "s_User_5";
			public const string Group_nbr = "s_Group_nbr";
			public const string ImageKey = "s_ImageKey";
			public const string Sortable1 = "s_Sortable1";
			public const string Sortable2 = "s_Sortable2";
			public const string Sortable3 = "s_Sortable3";
			public const string Sortable4 = "s_Sortable4";
			public const string Sortable5 = "s_Sortable5";
			public const string Sub_form = "s_Sub_form";
			public const string Sub_occu = "s_Sub_occu";
			public const string Sub_func = "s_Sub_func";
			public const string RecStatus = "s_RecStatus";
			public const string ItemStatus = "s_ItemStatus";
			public const string Author = "s_Author";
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
			public const string Categ_11 = "s_Categ_11";
			public const string Categ_12 = "s_Categ_12";
			public const string Categ_13 = "s_Categ_13";
			public const string RFIstatus = "s_RFIstatus";
			public const string MARC_date = "s_MARC_date";
			public const string MARCCtrl_ID = "s_MARCCtrl_ID";
			public const string Id = "s_Id";
			public const string Type_nbr = "s_Type_nbr";
			public const string Cat_fld1 = "s_Cat_fld1";
			public const string Cat_fld2 = "s_Cat_fld2";
			public const string Cat_fld3 = "s_Cat_fld3";
			public const string Num_fld1 = "s_Num_fld1";
			public const string Num_fld2 = "s_Num_fld2";
			public const string Dte_fld1 = "s_Dte_fld1";
			public const string Dte_fld2 = "s_Dte_fld2";
			public const string Pat_fld1 = "s_Pat_fld1";
			public const string Mult_desc = "s_Mult_desc";
			public const string Updatetime = "s_Updatetime";
			public const string Barcode = "s_Barcode";
			public const string UniformTitle = "s_UniformTitle";
			public const string Decimal_2 = "s_Decimal_2";
			public const string Decimal_1 = "s_Decimal_1";
			public const string Date_2 = "s_Date_2";
			public const string Date_1 = "s_Date_1";
			public const string Categ_20 = "s_Categ_20";
			public const string Categ_19 = "s_Categ_19";
			public const string Categ_18 = "s_Categ_18";
			public const string Categ_17 = "s_Categ_17";
			public const string Categ_16 = "s_Categ_16";
			public const string Categ_15 = "s_Categ_15";
			public const string Categ_14 = "s_Categ_14";
		}
		#endregion
		
		#region Hashtables for ColumnNames and Parameters

		/// <summary>
		/// Constants hold the column literals used by the accessors, with their original casing:
		/// author and categ_11 are lowercase, Sortable1 and Categ_14 are capitalised.
		/// </summary>
		public class ColumnNames
		{
			public const string Series_nbr = "series_nbr";
			public const string Record_id = "record_id";
			public const string Series_nam = "series_nam";
			public const string Access_nbr = "access_nbr";
			public const string Items = "items";
			public const string Cat_lvl = "cat_lvl";
			public const string Cat_nbr = "cat_nbr";
			public const string Inc_dte = "inc_dte";
			public const string Bulk_dte = "bulk_dte";
			public const string Volume = "volume";
			public const string Contents = "contents";
			public const string Subseries = "subseries";
			public const string Arrangemnt = "arrangemnt";
			public const string Rel_series = "rel_series";
			public const string Find_aids = "find_aids";
			public const string Title = "title";
			public const string Source = "source";
			public const string Restrict = "restrict";
			public const string Last_date = "last_date";
			public const string Location = "location";
			public const string Sub_pers = "sub_pers";
			public const string Sub_corp = "sub_corp";
			public const string Sub_geo = "sub_geo";
			public const string Sub_topic = "sub_topic";
			public const string Materials = "materials";
			public const string Cat_by = "cat_by";
			public const string Cat_dte = "cat_dte";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Change_by = "change_by";
			public const string Change_dte = "change_dte";
			public const string User_1 = "user_1";
			public const string User_2 = "user_2";
			public const string User_3 = "user_3";
			public const string User_4 = "user_4";
			public const string User_5 = "user_5";
			public const string Group_nbr = "group_nbr";
			public const string ImageKey = "ImageKey";
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string Sub_form = "Sub_form";
			public const string Sub_occu = "Sub_occu";
			public const string Sub_func = "Sub_func";
			public const string RecStatus = "RecStatus";
			public const string ItemStatus = "ItemStatus";
			public const string Author = "author";
			public const string Sortable6 = "Sortable6";
			public const string Sortable7 = "Sortable7";
			public const string Sortable8 = "Sortable8";
			public const string Sortable9 = "Sortable9";
			public const string Sortable10 = "Sortable10";
			public const string Sortable11 = "Sortable11";
			public const string Sortable12 = "Sortable12";
			public const string Sortable13 = "Sortable13";
			public const string Sortable14 = "Sortable14";
			public const string Sortable15 = "Sortable15";
			public const string Categ_11 = "categ_11";
			public const string Categ_12 = "categ_12";
			public const string Categ_13 = "categ_13";
			public const string RFIstatus = "RFIstatus";
			public const string MARC_date = "MARC_date";
			public const string MARCCtrl_ID = "MARCCtrl_ID";
			public const string Id = "id";
			public const string Type_nbr = "type_nbr";
			public const string Cat_fld1 = "cat_fld1";
			public const string Cat_fld2 = "cat_fld2";
			public const string Cat_fld3 = "cat_fld3";
			public const string Num_fld1 = "num_fld1";
			public const string Num_fld2 = "num_fld2";
			public const string Dte_fld1 = "dte_fld1";
			public const string Dte_fld2 = "dte_fld2";
			public const string Pat_fld1 = "pat_fld1";
			public const string Mult_desc = "mult_desc";
			public const string Updatetime = "updatetime";
			public const string Barcode = "Barcode";
			public const string UniformTitle = "UniformTitle";
			public const string Decimal_2 = "Decimal_2";
			public const string Decimal_1 = "Decimal_1";
			public const string Date_2 = "Date_2";
			public const string Date_1 = "Date_1";
			public const string Categ_20 = "Categ_20";
			public const string Categ_19 = "Categ_19";
			public const string Categ_18 = "Categ_18";
			public const string Categ_17 = "Categ_17";
			public const string Categ_16 = "Categ_16";
			public const string Categ_15 = "Categ_15";
			public const string Categ_14 = "Categ_14";

			/// <summary>
			/// Builds its table on the first call and reuses it afterwards. Keys are the lowercased
			/// ColumnNames constants and values are the PropertyNames constants.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// A null ht is the only trigger for building the table; once built, it is never
				// rebuilt or cleared in this class.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are stored lowercased, and the lookup at the end lowercases its
					// argument too, which makes the match case-insensitive.
					ht[Series_nbr.ToLower()] = _SeriesMultrelView.PropertyNames.Series_nbr;
					ht[Record_id.ToLower()] = _SeriesMultrelView.PropertyNames.Record_id;
					ht[Series_nam.ToLower()] = _SeriesMultrelView.PropertyNames.Series_nam;
					ht[Access_nbr.ToLower()] = _SeriesMultrelView.PropertyNames.Access_nbr;
					ht[Items.ToLower()] = _SeriesMultrelView.PropertyNames.Items;
					ht[Cat_lvl.ToLower()] = _SeriesMultrelView.PropertyNames.Cat_lvl;
					ht[Cat_nbr.ToLower()] = _SeriesMultrelView.PropertyNames.Cat_nbr;
					ht[Inc_dte.ToLower()] = _SeriesMultrelView.PropertyNames.Inc_dte;
					ht[Bulk_dte.ToLower()] = _SeriesMultrelView.PropertyNames.Bulk_dte;
					ht[Volume.ToLower()] = _SeriesMultrelView.PropertyNames.Volume;
					ht[Contents.ToLower()] = _SeriesMultrelView.PropertyNames.Contents;
					ht[Subseries.ToLower()] = _SeriesMultrelView.PropertyNames.Subseries;
					ht[Arrangemnt.ToLower()] = _SeriesMultrelView.PropertyNames.Arrangemnt;
					ht[Rel_series.ToLower()] = _SeriesMultrelView.PropertyNames.Rel_series;
					ht[Find_aids.ToLower()] = _SeriesMultrelView.PropertyNames.Find_aids;
					ht[Title.ToLower()] = _SeriesMultrelView.PropertyNames.Title;
					ht[Source.ToLower()] = _SeriesMultrelView.PropertyNames.Source;
					ht[Restrict.ToLower()] = _SeriesMultrelView.PropertyNames.Restrict;
					ht[Last_date.ToLower()] = _SeriesMultrelView.PropertyNames.Last_date;
					ht[Location.ToLower()] = _SeriesMultrelView.PropertyNames.Location;
					ht[Sub_pers.ToLower()] = _SeriesMultrelView.PropertyNames.Sub_pers;
					ht[Sub_corp.ToLower()] = _SeriesMultrelView.PropertyNames.Sub_corp;
					ht[Sub_geo.ToLower()] = _SeriesMultrelView.PropertyNames.Sub_geo;
					ht[Sub_topic.ToLower()] = _SeriesMultrelView.PropertyNames.Sub_topic;
					ht[Materials.ToLower()] = _SeriesMultrelView.PropertyNames.Materials;
					ht[Cat_by.ToLower()] = _SeriesMultrelView.PropertyNames.Cat_by;
					ht[Cat_dte.ToLower()] = _SeriesMultrelView.PropertyNames.Cat_dte;
					ht[Add_by.ToLower()] = _SeriesMultrelView.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _SeriesMultrelView.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _SeriesMultrelView.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _SeriesMultrelView.PropertyNames.Change_dte;
					ht[User_1.ToLower()] = _SeriesMultrelView.PropertyNames.User_1;
					ht[User_2.ToLower()] = _SeriesMultrelView.PropertyNames.User_2;
					ht[User_3.ToLower()] = _SeriesMultrelView.PropertyNames.User_3;
					ht[User_4.ToLower()] = _SeriesMultrelView.PropertyNames.User_4;
					ht[User_5.ToLower()] = _SeriesMultrelView.PropertyNames.User_5;
					ht[Group_nbr.ToLower()] = _SeriesMultrelView.PropertyNames.Group_nbr;
					ht[ImageKey.ToLower()] = _SeriesMultrelView.PropertyNames.ImageKey;
					ht[Sortable1.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable5;
					ht[Sub_form.ToLower()] = _SeriesMultrelView.PropertyNames.Sub_form;
					ht[Sub_occu.ToLower()] = _SeriesMultrelView.PropertyNames.Sub_occu;
					ht[Sub_func.ToLower()] = _SeriesMultrelView.PropertyNames.Sub_func;
					ht[RecStatus.ToLower()] = _SeriesMultrelView.PropertyNames.RecStatus;
					ht[ItemStatus.ToLower()] = _SeriesMultrelView.PropertyNames.ItemStatus;
					ht[Author.ToLower()] = _SeriesMultrelView.PropertyNames.Author;
					ht[Sortable6.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _SeriesMultrelView.PropertyNames.Sortable15;
					ht[Categ_11.ToLower()] = _SeriesMultrelView.PropertyNames.Categ_11;
					ht[Categ_12.ToLower()] = _SeriesMultrelView.PropertyNames.Categ_12;
					ht[Categ_13.ToLower()] = _SeriesMultrelView.PropertyNames.Categ_13;
					ht[RFIstatus.ToLower()] = _SeriesMultrelView.PropertyNames.RFIstatus;
					ht[MARC_date.ToLower()] = _SeriesMultrelView.PropertyNames.MARC_date;
					ht[MARCCtrl_ID.ToLower()] = _SeriesMultrelView.PropertyNames.MARCCtrl_ID;
					ht[Id.ToLower()] = _SeriesMultrelView.PropertyNames.Id;
					ht[Type_nbr.ToLower()] = _SeriesMultrelView.PropertyNames.Type_nbr;
					ht[Cat_fld1.ToLower()] = _SeriesMultrelView.PropertyNames.Cat_fld1;
					ht[Cat_fld2.ToLower()] = _SeriesMultrelView.PropertyNames.Cat_fld2;
					ht[Cat_fld3.ToLower()] = _SeriesMultrelView.PropertyNames.Cat_fld3;
					ht[Num_fld1.ToLower()] = _SeriesMultrelView.PropertyNames.Num_fld1;
					ht[Num_fld2.ToLower()] = _SeriesMultrelView.PropertyNames.Num_fld2;
					ht[Dte_fld1.ToLower()] = _SeriesMultrelView.PropertyNames.Dte_fld1;
					ht[Dte_fld2.ToLower()] = _SeriesMultrelView.PropertyNames.Dte_fld2;
					ht[Pat_fld1.ToLower()] = _SeriesMultrelView.PropertyNames.Pat_fld1;
					ht[Mult_desc.ToLower()] = _SeriesMultrelView.PropertyNames.Mult_desc;
					ht[Updatetime.ToLower()] = _SeriesMultrelView.PropertyNames.Updatetime;
					ht[Barcode.ToLower()] = _SeriesMultrelView.PropertyNames.Barcode;
					ht[UniformTitle.ToLower()] = _SeriesMultrelView.PropertyNames.UniformTitle;
					ht[Decimal_2.ToLower()] = _SeriesMultrelView.PropertyNames.Decimal_2;
					ht[Decimal_1.ToLower()] = _SeriesMultrelView.PropertyNames.Decimal_1;
					ht[Date_2.ToLower()] = _SeriesMultrelView.PropertyNames.Date_2;
					ht[Date_1.ToLower()] = _SeriesMultrelView.PropertyNames.Date_1;
					ht[Categ_20.ToLower()] = _SeriesMultrelView.PropertyNames.Categ_20;
					ht[Categ_19.ToLower()] = _SeriesMultrelView.PropertyNames.Categ_19;
					ht[Categ_18.ToLower()] = _SeriesMultrelView.PropertyNames.Categ_18;
					ht[Categ_17.ToLower()] = _SeriesMultrelView.PropertyNames.Categ_17;
					ht[Categ_16.ToLower()] = _SeriesMultrelView.PropertyNames.Categ_16;
					ht[Categ_15.ToLower()] = _SeriesMultrelView.PropertyNames.Categ_15;
					ht[Categ_14.ToLower()] = _SeriesMultrelView.PropertyNames.Categ_14;

				}
				// A missing key makes the Hashtable indexer return null, so unknown names come
				// back as null, while a null columnName throws on ToLower. Trace: SERIES_NBR
				// lowercases to series_nbr and yields Series_nbr; IMAGEKEY yields ImageKey.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static, so one table serves all instances. It is a separate field from the table of
			/// the same name in PropertyNames.
			/// </summary>
			private static Hashtable ht;
		}

		/// <summary>
		/// Constants equal to the typed property names; these are the values ToPropertyName returns
		/// and the keys ToColumnName accepts after lowercasing.
		/// </summary>
		public class PropertyNames
		{
			public const string Series_nbr = "Series_nbr";
			public const string Record_id = "Record_id";
			public const string Series_nam = "Series_nam";
			public const string Access_nbr = "Access_nbr";
			public const string Items = "Items";
			public const string Cat_lvl = "Cat_lvl";
			public const string Cat_nbr = "Cat_nbr";
			public const string Inc_dte = "Inc_dte";
			public const string Bulk_dte = "Bulk_dte";
			public const string Volume = "Volume";
			public const string Contents = "Contents";
			public const string Subseries = "Subseries";
			public const string Arrangemnt = "Arrangemnt";
			public const string Rel_series = "Rel_series";
			public const string Find_aids = "Find_aids";
			public const string Title = "Title";
			public const string Source = "Source";
			public const string Restrict = "Restrict";
			public const string Last_date = "Last_date";
			public const string Location = "Location";
			public const string Sub_pers = "Sub_pers";
			public const string Sub_corp = "Sub_corp";
			public const string Sub_geo = "Sub_geo";
			public const string Sub_topic = "Sub_topic";
			public const string Materials = "Materials";
			public const string Cat_by = "Cat_by";
			public const string Cat_dte = "Cat_dte";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
			public const string User_1 = "User_1";
			public const string User_2 = "User_2";
			public const string User_3 = "User_3";
			public const string User_4 = "User_4";
			public const string User_5 = "User_5";
			public const string Group_nbr = "Group_nbr";
			public const string ImageKey = "ImageKey";
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string Sub_form = "Sub_form";
			public const string Sub_occu = "Sub_occu";
			public const string Sub_func = "Sub_func";
			public const string RecStatus = "RecStatus";
			public const string ItemStatus = "ItemStatus";
			public const string Author = "Author";
			public const string Sortable6 = "Sortable6";
			public const string Sortable7 = "Sortable7";
			public const string Sortable8 = "Sortable8";
			public const string Sortable9 = "Sortable9";
			public const string Sortable10 = "Sortable10";
			public const string Sortable11 = "Sortable11";
			public const string Sortable12 = "Sortable12";
			public const string Sortable13 = "Sortable13";
			public const string Sortable14 = "Sortable14";
			public const string Sortable15 = "Sortable15";
			public const string Categ_11 = "Categ_11";
			public const string Categ_12 = "Categ_12";
			public const string Categ_13 = "Categ_13";
			public const string RFIstatus = "RFIstatus";
			public const string MARC_date = "MARC_date";
			public const string MARCCtrl_ID = "MARCCtrl_ID";
			public const string Id = "Id";
			public const string Type_nbr = "Type_nbr";
			public const string Cat_fld1 = "Cat_fld1";
			public const string Cat_fld2 = "Cat_fld2";
			public const string Cat_fld3 = "Cat_fld3";
			public const string Num_fld1 = "Num_fld1";
			public const string Num_fld2 = "Num_fld2";
			public const string Dte_fld1 = "Dte_fld1";
			public const string Dte_fld2 = "Dte_fld2";
			public const string Pat_fld1 = "Pat_fld1";
			public const string Mult_desc = "Mult_desc";
			public const string Updatetime = "Updatetime";
			public const string Barcode = "Barcode";
			public const string UniformTitle = "UniformTitle";
			public const string Decimal_2 = "Decimal_2";
			public const string Decimal_1 = "Decimal_1";
			public const string Date_2 = "Date_2";
			public const string Date_1 = "Date_1";
			public const string Categ_20 = "Categ_20";
			public const string Categ_19 = "Categ_19";
			public const string Categ_18 = "Categ_18";
			public const string Categ_17 = "Categ_17";
			public const string Categ_16 = "Categ_16";
			public const string Categ_15 = "Categ_15";
			public const string Categ_14 = "Categ_14";

			/// <summary>
			/// Same lazy, case-insensitive scheme as ToPropertyName, in the other direction:
			/// lowercased property names map to column literals.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys come from property names lowercased, so Series_nbr and SERIES_NBR both
					// find series_nbr.
					ht[Series_nbr.ToLower()] = _SeriesMultrelView.ColumnNames.Series_nbr;
					ht[Record_id.ToLower()] = _SeriesMultrelView.ColumnNames.Record_id;
					ht[Series_nam.ToLower()] = _SeriesMultrelView.ColumnNames.Series_nam;
					ht[Access_nbr.ToLower()] = _SeriesMultrelView.ColumnNames.Access_nbr;
					ht[Items.ToLower()] = _SeriesMultrelView.ColumnNames.Items;
					ht[Cat_lvl.ToLower()] = _SeriesMultrelView.ColumnNames.Cat_lvl;
					ht[Cat_nbr.ToLower()] = _SeriesMultrelView.ColumnNames.Cat_nbr;
					ht[Inc_dte.ToLower()] = _SeriesMultrelView.ColumnNames.Inc_dte;
					ht[Bulk_dte.ToLower()] = _SeriesMultrelView.ColumnNames.Bulk_dte;
					ht[Volume.ToLower()] = _SeriesMultrelView.ColumnNames.Volume;
					ht[Contents.ToLower()] = _SeriesMultrelView.ColumnNames.Contents;
					ht[Subseries.ToLower()] = _SeriesMultrelView.ColumnNames.Subseries;
					ht[Arrangemnt.ToLower()] = _SeriesMultrelView.ColumnNames.Arrangemnt;
					ht[Rel_series.ToLower()] = _SeriesMultrelView.ColumnNames.Rel_series;
					ht[Find_aids.ToLower()] = _SeriesMultrelView.ColumnNames.Find_aids;
					ht[Title.ToLower()] = _SeriesMultrelView.ColumnNames.Title;
					ht[Source.ToLower()] = _SeriesMultrelView.ColumnNames.Source;
					ht[Restrict.ToLower()] = _SeriesMultrelView.ColumnNames.Restrict;
					ht[Last_date.ToLower()] = _SeriesMultrelView.ColumnNames.Last_date;
					ht[Location.ToLower()] = _SeriesMultrelView.ColumnNames.Location;
					ht[Sub_pers.ToLower()] = _SeriesMultrelView.ColumnNames.Sub_pers;
					ht[Sub_corp.ToLower()] = _SeriesMultrelView.ColumnNames.Sub_corp;
					ht[Sub_geo.ToLower()] = _SeriesMultrelView.ColumnNames.Sub_geo;
					ht[Sub_topic.ToLower()] = _SeriesMultrelView.ColumnNames.Sub_topic;
					ht[Materials.ToLower()] = _SeriesMultrelView.ColumnNames.Materials;
					ht[Cat_by.ToLower()] = _SeriesMultrelView.ColumnNames.Cat_by;
					ht[Cat_dte.ToLower()] = _SeriesMultrelView.ColumnNames.Cat_dte;
					ht[Add_by.ToLower()] = _SeriesMultrelView.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _SeriesMultrelView.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _SeriesMultrelView.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _SeriesMultrelView.ColumnNames.Change_dte;
					ht[User_1.ToLower()] = _SeriesMultrelView.ColumnNames.User_1;
					ht[User_2.ToLower()] = _SeriesMultrelView.ColumnNames.User_2;
					ht[User_3.ToLower()] = _SeriesMultrelView.ColumnNames.User_3;
					ht[User_4.ToLower()] = _SeriesMultrelView.ColumnNames.User_4;
					ht[User_5.ToLower()] = _SeriesMultrelView.ColumnNames.User_5;
					ht[Group_nbr.ToLower()] = _SeriesMultrelView.ColumnNames.Group_nbr;
					ht[ImageKey.ToLower()] = _SeriesMultrelView.ColumnNames.ImageKey;
					ht[Sortable1.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable5;
					ht[Sub_form.ToLower()] = _SeriesMultrelView.ColumnNames.Sub_form;
					ht[Sub_occu.ToLower()] = _SeriesMultrelView.ColumnNames.Sub_occu;
					ht[Sub_func.ToLower()] = _SeriesMultrelView.ColumnNames.Sub_func;
					ht[RecStatus.ToLower()] = _SeriesMultrelView.ColumnNames.RecStatus;
					ht[ItemStatus.ToLower()] = _SeriesMultrelView.ColumnNames.ItemStatus;
					ht[Author.ToLower()] = _SeriesMultrelView.ColumnNames.Author;
					ht[Sortable6.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _SeriesMultrelView.ColumnNames.Sortable15;
					ht[Categ_11.ToLower()] = _SeriesMultrelView.ColumnNames.Categ_11;
					ht[Categ_12.ToLower()] = _SeriesMultrelView.ColumnNames.Categ_12;
					ht[Categ_13.ToLower()] = _SeriesMultrelView.ColumnNames.Categ_13;
					ht[RFIstatus.ToLower()] = _SeriesMultrelView.ColumnNames.RFIstatus;
					ht[MARC_date.ToLower()] = _SeriesMultrelView.ColumnNames.MARC_date;
					ht[MARCCtrl_ID.ToLower()] = _SeriesMultrelView.ColumnNames.MARCCtrl_ID;
					ht[Id.ToLower()] = _SeriesMultrelView.ColumnNames.Id;
					ht[Type_nbr.ToLower()] = _SeriesMultrelView.ColumnNames.Type_nbr;
					ht[Cat_fld1.ToLower()] = _SeriesMultrelView.ColumnNames.Cat_fld1;
					ht[Cat_fld2.ToLower()] = _SeriesMultrelView.ColumnNames.Cat_fld2;
					ht[Cat_fld3.ToLower()] = _SeriesMultrelView.ColumnNames.Cat_fld3;
					ht[Num_fld1.ToLower()] = _SeriesMultrelView.ColumnNames.Num_fld1;
					ht[Num_fld2.ToLower()] = _SeriesMultrelView.ColumnNames.Num_fld2;
					ht[Dte_fld1.ToLower()] = _SeriesMultrelView.ColumnNames.Dte_fld1;
					ht[Dte_fld2.ToLower()] = _SeriesMultrelView.ColumnNames.Dte_fld2;
					ht[Pat_fld1.ToLower()] = _SeriesMultrelView.ColumnNames.Pat_fld1;
					ht[Mult_desc.ToLower()] = _SeriesMultrelView.ColumnNames.Mult_desc;
					ht[Updatetime.ToLower()] = _SeriesMultrelView.ColumnNames.Updatetime;
					ht[Barcode.ToLower()] = _SeriesMultrelView.ColumnNames.Barcode;
					ht[UniformTitle.ToLower()] = _SeriesMultrelView.ColumnNames.UniformTitle;
					ht[Decimal_2.ToLower()] = _SeriesMultrelView.ColumnNames.Decimal_2;
					ht[Decimal_1.ToLower()] = _SeriesMultrelView.ColumnNames.Decimal_1;
					ht[Date_2.ToLower()] = _SeriesMultrelView.ColumnNames.Date_2;
					ht[Date_1.ToLower()] = _SeriesMultrelView.ColumnNames.Date_1;
					ht[Categ_20.ToLower()] = _SeriesMultrelView.ColumnNames.Categ_20;
					ht[Categ_19.ToLower()] = _SeriesMultrelView.ColumnNames.Categ_19;
					ht[Categ_18.ToLower()] = _SeriesMultrelView.ColumnNames.Categ_18;
					ht[Categ_17.ToLower()] = _SeriesMultrelView.ColumnNames.Categ_17;
					ht[Categ_16.ToLower()] = _SeriesMultrelView.ColumnNames.Categ_16;
					ht[Categ_15.ToLower()] = _SeriesMultrelView.ColumnNames.Categ_15;
					ht[Categ_14.ToLower()] = _SeriesMultrelView.ColumnNames.Categ_14;

				}
				// Trace: Author becomes key author and returns the column literal author;
				// Sortable1 becomes sortable1 and returns Sortable1. An unknown name returns null.
				return (string)ht[propertyName.ToLower()];
			}
			
			/// <summary>
			/// This table is filled independently of the ColumnNames one; the two are not checked
			/// against each other.
			/// </summary>
			private static Hashtable ht;
		}
		
		#endregion
		
		#region Parameters

		/// <summary>
		/// Protected, so only this class and its subclasses can reach it. Every property builds a
		/// new SqlParameter on each read, so no two WhereParameters share one. Names are @ plus the
		/// property name, while the matching WhereParameter uses the column name.
		/// </summary>
		protected class Parameters
		{
			public static SqlParameter Series_nbr
			{
				get
				{
					// NChar of length 25, a fixed-length Unicode type, used only here and for
					// Group_nbr.
					return new SqlParameter("@Series_nbr", SqlDbType.NChar, 25);
				}
			}
			
			public static SqlParameter Record_id
			{
				get
				{
					// Int is a fixed-size type, so the 0 passed as size does not act as a length
					// limit.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Series_nam
			{
				get
				{
					// NText parameters throughout use the size 1073741823.
					return new SqlParameter("@Series_nam", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Access_nbr
			{
				get
				{
					// NVarChar(60), shared by access_nbr, cat_nbr, inc_dte and bulk_dte.
					return new SqlParameter("@Access_nbr", SqlDbType.NVarChar, 60);
				}
			}
			
			public static SqlParameter Items
			{
				get
				{
					// Decimal with size 0. Precision and scale are left at the SqlParameter
					// defaults.
					return new SqlParameter("@Items", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Cat_lvl
			{
				get
				{
					return new SqlParameter("@Cat_lvl", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Cat_nbr
			{
				get
				{
					return new SqlParameter("@Cat_nbr", SqlDbType.NVarChar, 60);
				}
			}
			
			public static SqlParameter Inc_dte
			{
				get
				{
					return new SqlParameter("@Inc_dte", SqlDbType.NVarChar, 60);
				}
			}
			
			public static SqlParameter Bulk_dte
			{
				get
				{
					return new SqlParameter("@Bulk_dte", SqlDbType.NVarChar, 60);
				}
			}
			
			public static SqlParameter Volume
			{
				get
				{
					return new SqlParameter("@Volume", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Contents
			{
				get
				{
					return new SqlParameter("@Contents", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Subseries
			{
				get
				{
					return new SqlParameter("@Subseries", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Arrangemnt
			{
				get
				{
					return new SqlParameter("@Arrangemnt", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Rel_series
			{
				get
				{
					return new SqlParameter("@Rel_series", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Find_aids
			{
				get
				{
					return new SqlParameter("@Find_aids", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Title
			{
				get
				{
					return new SqlParameter("@Title", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Source
			{
				get
				{
					return new SqlParameter("@Source", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Restrict
			{
				get
				{
					return new SqlParameter("@Restrict", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Last_date
			{
				get
				{
					// DateTime is fixed-size; the 0 size does not matter for it.
					return new SqlParameter("@Last_date", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Location
			{
				get
				{
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Sub_pers
			{
				get
				{
					return new SqlParameter("@Sub_pers", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Sub_corp
			{
				get
				{
					return new SqlParameter("@Sub_corp", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Sub_geo
			{
				get
				{
					return new SqlParameter("@Sub_geo", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Sub_topic
			{
				get
				{
					return new SqlParameter("@Sub_topic", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Materials
			{
				get
				{
					return new SqlParameter("@Materials", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cat_by
			{
				get
				{
					return new SqlParameter("@Cat_by", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cat_dte
			{
				get
				{
					return new SqlParameter("@Cat_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Add_by
			{
				get
				{
					// add_by and change_by are the only parameters declared with length 20.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter User_1
			{
				get
				{
					return new SqlParameter("@User_1", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_2
			{
				get
				{
					return new SqlParameter("@User_2", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_3
			{
				get
				{
					return new SqlParameter("@User_3", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_4
			{
				get
				{
					return new SqlParameter("@User_4", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_5
			{
				get
				{
					return new SqlParameter("@User_5", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Group_nbr
			{
				get
				{
					// Group_nbr uses NChar(25), the same as Series_nbr.
					return new SqlParameter("@Group_nbr", SqlDbType.NChar, 25);
				}
			}
			
			public static SqlParameter ImageKey
			{
				get
				{
					// Char(40) is the only non-Unicode parameter type in this class.
					return new SqlParameter("@ImageKey", SqlDbType.Char, 40);
				}
			}
			
			public static SqlParameter Sortable1
			{
				get
				{
					// Sortable columns all share NVarChar(50).
					return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable2
			{
				get
				{
					return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable3
			{
				get
				{
					return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable4
			{
				get
				{
					return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable5
			{
				get
				{
					return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sub_form
			{
				get
				{
					// A size of -1 with NVarChar is the SqlClient form for the max length.
					return new SqlParameter("@Sub_form", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Sub_occu
			{
				get
				{
					return new SqlParameter("@Sub_occu", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Sub_func
			{
				get
				{
					return new SqlParameter("@Sub_func", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter RecStatus
			{
				get
				{
					return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter ItemStatus
			{
				get
				{
					return new SqlParameter("@ItemStatus", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Author
			{
				get
				{
					return new SqlParameter("@Author", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Sortable6
			{
				get
				{
					return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable7
			{
				get
				{
					return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable8
			{
				get
				{
					return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable9
			{
				get
				{
					return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable10
			{
				get
				{
					return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable11
			{
				get
				{
					return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable12
			{
				get
				{
					return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable13
			{
				get
				{
					return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable14
			{
				get
				{
					return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable15
			{
				get
				{
					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Categ_11
			{
				get
				{
					return new SqlParameter("@Categ_11", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_12
			{
				get
				{
					return new SqlParameter("@Categ_12", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Categ_13
			{
				get
				{
					return new SqlParameter("@Categ_13", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter RFIstatus
			{
				get
				{
					// Declared length 1, the smallest size in this class.
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter MARC_date
			{
				get
				{
					return new SqlParameter("@MARC_date", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter MARCCtrl_ID
			{
				get
				{
					// MARCCtrl_ID, Cat_fld1 to Cat_fld3 and Barcode use NVarChar(100).
					return new SqlParameter("@MARCCtrl_ID", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Id
			{
				get
				{
					// Int parameter for id, built the same way as @Record_id.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Type_nbr
			{
				get
				{
					return new SqlParameter("@Type_nbr", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Cat_fld1
			{
				get
				{
					return new SqlParameter("@Cat_fld1", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cat_fld2
			{
				get
				{
					return new SqlParameter("@Cat_fld2", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cat_fld3
			{
				get
				{
					return new SqlParameter("@Cat_fld3", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Num_fld1
			{
				get
				{
					return new SqlParameter("@Num_fld1", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Num_fld2
			{
				get
				{
					return new SqlParameter("@Num_fld2", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Dte_fld1
			{
				get
				{
					return new SqlParameter("@Dte_fld1", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Dte_fld2
			{
				get
				{
					return new SqlParameter("@Dte_fld2", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Pat_fld1
			{
				get
				{
					return new SqlParameter("@Pat_fld1", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Mult_desc
			{
				get
				{
					return new SqlParameter("@Mult_desc", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Updatetime
			{
				get
				{
					return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Barcode
			{
				get
				{
					return new SqlParameter("@Barcode", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter UniformTitle
			{
				get
				{
					// UniformTitle uses the same NVarChar(-1) form as Sub_form and Categ_14 to
					// Categ_20.
					return new SqlParameter("@UniformTitle", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Decimal_2
			{
				get
				{
					return new SqlParameter("@Decimal_2", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Decimal_1
			{
				get
				{
					return new SqlParameter("@Decimal_1", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Date_2
			{
				get
				{
					return new SqlParameter("@Date_2", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Date_1
			{
				get
				{
					return new SqlParameter("@Date_1", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Categ_20
			{
				get
				{
					// Categ_20 down to Categ_14 all use NVarChar(-1), unlike categ_11 to categ_13,
					// which use NText.
					return new SqlParameter("@Categ_20", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Categ_19
			{
				get
				{
					return new SqlParameter("@Categ_19", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Categ_18
			{
				get
				{
					return new SqlParameter("@Categ_18", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Categ_17
			{
				get
				{
					return new SqlParameter("@Categ_17", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Categ_16
			{
				get
				{
					return new SqlParameter("@Categ_16", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Categ_15
			{
				get
				{
					return new SqlParameter("@Categ_15", SqlDbType.NVarChar, -1);
				}
			}
			
			public static SqlParameter Categ_14
			{
				get
				{
					// The last Parameters entry; the tear-off's Categ_14 property is its only user
					// in the code shown.
					return new SqlParameter("@Categ_14", SqlDbType.NVarChar, -1);
				}
			}
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds the WhereClause on first read and returns the same instance afterwards, so the
		/// per-column caches persist across calls until FlushData nulls _whereClause.
		/// </summary>
		public _SeriesMultrelView.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _SeriesMultrelView.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		/// <summary>
		/// Shared between Where and FlushData. Null means no where clause has been requested since
		/// construction or the last flush.
		/// </summary>
		private _SeriesMultrelView.WhereClause _whereClause = null;
		#endregion

		/// <summary>
		/// Returns null, so this entity supplies no insert command. What a save does when it
		/// receives null is decided by the base class.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Returns null, so no update command is supplied for this view.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Returns null, so no delete command is supplied for this view either.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
	}
}
