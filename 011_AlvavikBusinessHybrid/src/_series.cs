/*
 * Maps a table named series onto a dOOdads SqlClientEntity. The constructor points queries and
 * mapping at series, LoadAll and LoadByPrimaryKey fill the entity through stored procedures, and
 * typed properties read and write each column of the current row. Each column also has an s_ text
 * twin in which an empty string means a database null. Each column also has a WhereClause entry
 * that adds a filter condition to the entity's Query. GetInsertCommand, GetUpdateCommand and
 * GetDeleteCommand build stored-procedure commands whose parameters come from the Parameters
 * class, are bound to row columns by SourceColumn, and return record_id as an output on insert.
 * ColumnNames, PropertyNames and StringPropertyNames hold the three naming schemes, and two lazily
 * built, case-insensitive tables translate between column and property names.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;

using MyGeneration.dOOdads;
#endregion

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is used through a subclass. Beyond the inherited dOOdads entity state, the
	/// only instance field it adds is the lazily created WhereClause.
	/// </summary>
	public abstract class _series : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Null until Where is first read. FlushData sets it back to null, so the next read of
		/// Where builds a new WhereClause over this same entity.
		/// </summary>
		private WhereClause _whereClause;
		/// <summary>
		/// Sets the two base-class names, QuerySource and MappingName, to the same text, series;
		/// nothing else is initialised here.
		/// </summary>
		public _series()
		{
		      this.QuerySource = "series";
		      this.MappingName = "series";
		}
		
		/// <summary>
		/// Adds nothing to the base AddNew. Because it is an override, a subclass can override it
		/// again and run its own steps around this call.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
        /// <summary>
        /// Clears the cached WhereClause before the base class discards its data. A later read of
        /// Where then creates a fresh WhereClause whose cached conditions are all null, instead of
        /// returning the old one with its cached WhereParameter objects.
        /// </summary>
        public override void FlushData()
        {
            _whereClause = null;
            base.FlushData();
        }
        
		#region Function Members
		
		/// <summary>
		/// Runs proc_seriesLoadAll through LoadFromSql with no parameter list and returns that
		/// call's result unchanged. The name is wrapped in square brackets, with the
		/// SchemaStoredProcedure text placed directly before proc_seriesLoadAll and no separator
		/// added.
		/// </summary>
		public bool LoadAll()
		{
		       ListDictionary parameters = null;
			return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_seriesLoadAll]", parameters);
		} // end of LoadAll
		
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
		       ListDictionary parameters = new ListDictionary();
		       // Parameters.Record_id builds a new SqlParameter on every read, so this dictionary
		       // holds its own instance, not one shared with any command.
		       parameters.Add(_series.Parameters.Record_id, Record_id);
		       
		       return base.LoadFromSql("[" + SchemaStoredProcedure + "proc_seriesLoadByPrimaryKey]", parameters);
		} // end of LoadByPrimaryKey
		
		#endregion
		
        #region Ordinal Enumerations
        #endregion
        

        #region Properties
        
        /// <summary>
        /// String held in series_nbr of the current row. Insert and update send it as a
        /// fixed-length NChar parameter of size 25, and s_Series_nbr is its null-aware text form.
        /// </summary>
        public virtual string Series_nbr
        {
            // Getstring and Setstring take the column name, not the property name, so this literal
            // has to match ColumnNames.Series_nbr and the SourceColumn set in CreateParameters.
            get { return base.Getstring("series_nbr"); }
            set { base.Setstring("series_nbr", value); }
        }
        
        /// <summary>
        /// Integer key column record_id, used by LoadByPrimaryKey, by the delete command and by the
        /// insert command's output parameter. s_Record_id is the form shown checking IsColumnNull
        /// before reading.
        /// </summary>
        public virtual int Record_id
        {
            get { return base.Getint("record_id"); }
            set { base.Setint("record_id", value); }
        }
        
        /// <summary>
        /// String in series_nam, sent as NText with the largest ntext size, so the declared size
        /// sets no smaller limit.
        /// </summary>
        public virtual string Series_nam
        {
            get { return base.Getstring("series_nam"); }
            set { base.Setstring("series_nam", value); }
        }
        
        /// <summary>
        /// String in access_nbr; its parameter is declared as NVarChar with size 60.
        /// </summary>
        public virtual string Access_nbr
        {
            get { return base.Getstring("access_nbr"); }
            set { base.Setstring("access_nbr", value); }
        }
        
        /// <summary>
        /// Decimal in items. Parameters.Items declares it as Decimal with size 0 and sets no
        /// precision or scale.
        /// </summary>
        public virtual decimal Items
        {
            get { return base.Getdecimal("items"); }
            set { base.Setdecimal("items", value); }
        }
        
        /// <summary>
        /// String in cat_lvl, declared as NVarChar 50 for the insert and update procedures.
        /// </summary>
        public virtual string Cat_lvl
        {
            get { return base.Getstring("cat_lvl"); }
            set { base.Setstring("cat_lvl", value); }
        }
        
        /// <summary>
        /// String in cat_nbr, declared as NVarChar 60, the same size as access_nbr.
        /// </summary>
        public virtual string Cat_nbr
        {
            get { return base.Getstring("cat_nbr"); }
            set { base.Setstring("cat_nbr", value); }
        }
        
        /// <summary>
        /// Held as a string, not a DateTime. It is read from inc_dte and sent as NVarChar 60, and
        /// no date conversion happens in this class.
        /// </summary>
        public virtual string Inc_dte
        {
            get { return base.Getstring("inc_dte"); }
            set { base.Setstring("inc_dte", value); }
        }
        
        /// <summary>
        /// String in bulk_dte, sent as NVarChar 60 like inc_dte. Unlike last_date, it goes through
        /// no DateTime conversion here.
        /// </summary>
        public virtual string Bulk_dte
        {
            get { return base.Getstring("bulk_dte"); }
            set { base.Setstring("bulk_dte", value); }
        }
        
        /// <summary>
        /// String in volume, declared as NText at full ntext size.
        /// </summary>
        public virtual string Volume
        {
            get { return base.Getstring("volume"); }
            set { base.Setstring("volume", value); }
        }
        
        /// <summary>
        /// String in contents, declared as NText at full ntext size.
        /// </summary>
        public virtual string Contents
        {
            get { return base.Getstring("contents"); }
            set { base.Setstring("contents", value); }
        }
        
        /// <summary>
        /// String in subseries, declared as NText; spelt the same way in property, column and
        /// parameter.
        /// </summary>
        public virtual string Subseries
        {
            get { return base.Getstring("subseries"); }
            set { base.Setstring("subseries", value); }
        }
        
        public virtual string Arrangemnt
        {
            get { return base.Getstring("arrangemnt"); }
            set { base.Setstring("arrangemnt", value); }
        }
        
        /// <summary>
        /// String in rel_series, declared as NText at full ntext size.
        /// </summary>
        public virtual string Rel_series
        {
            get { return base.Getstring("rel_series"); }
            set { base.Setstring("rel_series", value); }
        }
        
        /// <summary>
        /// String in find_aids, declared as NText at full ntext size.
        /// </summary>
        public virtual string Find_aids
        {
            get { return base.Getstring("find_aids"); }
            set { base.Setstring("find_aids", value); }
        }
        
        /// <summary>
        /// String in title, declared as NText; the Where entry Title filters on the same column.
        /// </summary>
        public virtual string Title
        {
            get { return base.Getstring("title"); }
            set { base.Setstring("title", value); }
        }
        
        /// <summary>
        /// String in source, declared as NText at full ntext size.
        /// </summary>
        public virtual string Source
        {
            get { return base.Getstring("source"); }
            set { base.Setstring("source", value); }
        }
        
        /// <summary>
        /// String in restrict, declared as NText at full ntext size.
        /// </summary>
        public virtual string Restrict
        {
            get { return base.Getstring("restrict"); }
            set { base.Setstring("restrict", value); }
        }
        
        /// <summary>
        /// DateTime in last_date, sent as SqlDbType.DateTime. s_Last_date gives the same column as
        /// text, with an empty string for null.
        /// </summary>
        public virtual DateTime Last_date
        {
            get { return base.GetDateTime("last_date"); }
            set { base.SetDateTime("last_date", value); }
        }
        
        /// <summary>
        /// String in location, declared as NText at full ntext size.
        /// </summary>
        public virtual string Location
        {
            get { return base.Getstring("location"); }
            set { base.Setstring("location", value); }
        }
        
        /// <summary>
        /// String in sub_pers, declared as NText. Its column name is lowercase, unlike Sub_form,
        /// Sub_occu and Sub_func further down.
        /// </summary>
        public virtual string Sub_pers
        {
            get { return base.Getstring("sub_pers"); }
            set { base.Setstring("sub_pers", value); }
        }
        
        /// <summary>
        /// String in sub_corp, declared as NText at full ntext size.
        /// </summary>
        public virtual string Sub_corp
        {
            get { return base.Getstring("sub_corp"); }
            set { base.Setstring("sub_corp", value); }
        }
        
        /// <summary>
        /// String in sub_geo, declared as NText at full ntext size.
        /// </summary>
        public virtual string Sub_geo
        {
            get { return base.Getstring("sub_geo"); }
            set { base.Setstring("sub_geo", value); }
        }
        
        /// <summary>
        /// String in sub_topic, declared as NText at full ntext size.
        /// </summary>
        public virtual string Sub_topic
        {
            get { return base.Getstring("sub_topic"); }
            set { base.Setstring("sub_topic", value); }
        }
        
        /// <summary>
        /// String in materials, declared as NText at full ntext size.
        /// </summary>
        public virtual string Materials
        {
            get { return base.Getstring("materials"); }
            set { base.Setstring("materials", value); }
        }
        
        /// <summary>
        /// String in cat_by, declared as NText, whereas add_by and change_by use NVarChar 20.
        /// </summary>
        public virtual string Cat_by
        {
            get { return base.Getstring("cat_by"); }
            set { base.Setstring("cat_by", value); }
        }
        
        /// <summary>
        /// DateTime in cat_dte, sent as SqlDbType.DateTime and exposed as text by s_Cat_dte.
        /// </summary>
        public virtual DateTime Cat_dte
        {
            get { return base.GetDateTime("cat_dte"); }
            set { base.SetDateTime("cat_dte", value); }
        }
        
        /// <summary>
        /// String in add_by, declared as NVarChar 20.
        /// </summary>
        public virtual string Add_by
        {
            get { return base.Getstring("add_by"); }
            set { base.Setstring("add_by", value); }
        }
        
        /// <summary>
        /// DateTime in add_dte. Nothing in this class fills it automatically; callers set it like
        /// any other column.
        /// </summary>
        public virtual DateTime Add_dte
        {
            get { return base.GetDateTime("add_dte"); }
            set { base.SetDateTime("add_dte", value); }
        }
        
        /// <summary>
        /// String in change_by, declared as NVarChar 20 like add_by.
        /// </summary>
        public virtual string Change_by
        {
            get { return base.Getstring("change_by"); }
            set { base.Setstring("change_by", value); }
        }
        
        /// <summary>
        /// DateTime in change_dte. Like add_dte, it is written only when a caller sets it.
        /// </summary>
        public virtual DateTime Change_dte
        {
            get { return base.GetDateTime("change_dte"); }
            set { base.SetDateTime("change_dte", value); }
        }
        
        /// <summary>
        /// String in user_1, declared as NText at full ntext size.
        /// </summary>
        public virtual string User_1
        {
            get { return base.Getstring("user_1"); }
            set { base.Setstring("user_1", value); }
        }
        
        /// <summary>
        /// String in user_2, declared as NText at full ntext size.
        /// </summary>
        public virtual string User_2
        {
            get { return base.Getstring("user_2"); }
            set { base.Setstring("user_2", value); }
        }
        
        /// <summary>
        /// String in user_3, declared as NText at full ntext size.
        /// </summary>
        public virtual string User_3
        {
            get { return base.Getstring("user_3"); }
            set { base.Setstring("user_3", value); }
        }
        
        /// <summary>
        /// String in user_4, declared as NText at full ntext size.
        /// </summary>
        public virtual string User_4
        {
            get { return base.Getstring("user_4"); }
            set { base.Setstring("user_4", value); }
        }
        
        /// <summary>
        /// String in user_5, declared as NText, the last of the five user columns.
        /// </summary>
        public virtual string User_5
        {
            get { return base.Getstring("user_5"); }
            set { base.Setstring("user_5", value); }
        }
        
        /// <summary>
        /// String in group_nbr, declared as fixed-length NChar 25, the same type and size as
        /// series_nbr.
        /// </summary>
        public virtual string Group_nbr
        {
            get { return base.Getstring("group_nbr"); }
            set { base.Setstring("group_nbr", value); }
        }
        
        /// <summary>
        /// String in ImageKey, the first column whose name keeps mixed case. It is the only column
        /// declared as non-Unicode Char, fixed at 40.
        /// </summary>
        public virtual string ImageKey
        {
            get { return base.Getstring("ImageKey"); }
            set { base.Setstring("ImageKey", value); }
        }
        
        /// <summary>
        /// String in Sortable1, declared as NVarChar 50 like all fifteen Sortable columns.
        /// </summary>
        public virtual string Sortable1
        {
            get { return base.Getstring("Sortable1"); }
            set { base.Setstring("Sortable1", value); }
        }
        
        /// <summary>
        /// String in Sortable2, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable2
        {
            get { return base.Getstring("Sortable2"); }
            set { base.Setstring("Sortable2", value); }
        }
        
        /// <summary>
        /// String in Sortable3, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable3
        {
            get { return base.Getstring("Sortable3"); }
            set { base.Setstring("Sortable3", value); }
        }
        
        /// <summary>
        /// String in Sortable4, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable4
        {
            get { return base.Getstring("Sortable4"); }
            set { base.Setstring("Sortable4", value); }
        }
        
        /// <summary>
        /// String in Sortable5, declared as NVarChar 50. Sortable6 to Sortable15 follow after
        /// Author.
        /// </summary>
        public virtual string Sortable5
        {
            get { return base.Getstring("Sortable5"); }
            set { base.Setstring("Sortable5", value); }
        }
        
        /// <summary>
        /// String in Sub_form, a mixed-case column name, declared as NVarChar with size -1.
        /// </summary>
        public virtual string Sub_form
        {
            get { return base.Getstring("Sub_form"); }
            set { base.Setstring("Sub_form", value); }
        }
        
        /// <summary>
        /// String in Sub_occu, declared as NVarChar with size -1.
        /// </summary>
        public virtual string Sub_occu
        {
            get { return base.Getstring("Sub_occu"); }
            set { base.Setstring("Sub_occu", value); }
        }
        
        /// <summary>
        /// String in Sub_func, declared as NVarChar with size -1.
        /// </summary>
        public virtual string Sub_func
        {
            get { return base.Getstring("Sub_func"); }
            set { base.Setstring("Sub_func", value); }
        }
        
        /// <summary>
        /// String in RecStatus, declared as NVarChar 50.
        /// </summary>
        public virtual string RecStatus
        {
            get { return base.Getstring("RecStatus"); }
            set { base.Setstring("RecStatus", value); }
        }
        
        /// <summary>
        /// String in ItemStatus, declared as NVarChar 50 like RecStatus.
        /// </summary>
        public virtual string ItemStatus
        {
            get { return base.Getstring("ItemStatus"); }
            set { base.Setstring("ItemStatus", value); }
        }
        
        /// <summary>
        /// String in the lowercase column author; only the property and parameter names are
        /// capitalised. Declared as NText.
        /// </summary>
        public virtual string Author
        {
            get { return base.Getstring("author"); }
            set { base.Setstring("author", value); }
        }
        
        /// <summary>
        /// String in Sortable6, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable6
        {
            get { return base.Getstring("Sortable6"); }
            set { base.Setstring("Sortable6", value); }
        }
        
        /// <summary>
        /// String in Sortable7, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable7
        {
            get { return base.Getstring("Sortable7"); }
            set { base.Setstring("Sortable7", value); }
        }
        
        /// <summary>
        /// String in Sortable8, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable8
        {
            get { return base.Getstring("Sortable8"); }
            set { base.Setstring("Sortable8", value); }
        }
        
        /// <summary>
        /// String in Sortable9, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable9
        {
            get { return base.Getstring("Sortable9"); }
            set { base.Setstring("Sortable9", value); }
        }
        
        /// <summary>
        /// String in Sortable10, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable10
        {
            get { return base.Getstring("Sortable10"); }
            set { base.Setstring("Sortable10", value); }
        }
        
        /// <summary>
        /// String in Sortable11, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable11
        {
            get { return base.Getstring("Sortable11"); }
            set { base.Setstring("Sortable11", value); }
        }
        
        /// <summary>
        /// String in Sortable12, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable12
        {
            get { return base.Getstring("Sortable12"); }
            set { base.Setstring("Sortable12", value); }
        }
        
        /// <summary>
        /// String in Sortable13, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable13
        {
            get { return base.Getstring("Sortable13"); }
            set { base.Setstring("Sortable13", value); }
        }
        
        /// <summary>
        /// String in Sortable14, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable14
        {
            get { return base.Getstring("Sortable14"); }
            set { base.Setstring("Sortable14", value); }
        }
        
        /// <summary>
        /// String in Sortable15, the last Sortable column, declared as NVarChar 50.
        /// </summary>
        public virtual string Sortable15
        {
            get { return base.Getstring("Sortable15"); }
            set { base.Setstring("Sortable15", value); }
        }
        
        /// <summary>
        /// String in the lowercase column categ_11, declared as NText. Categ_14 onward use a
        /// capital C and NVarChar instead.
        /// </summary>
        public virtual string Categ_11
        {
            get { return base.Getstring("categ_11"); }
            set { base.Setstring("categ_11", value); }
        }
        
        /// <summary>
        /// String in lowercase categ_12, declared as NText.
        /// </summary>
        public virtual string Categ_12
        {
            get { return base.Getstring("categ_12"); }
            set { base.Setstring("categ_12", value); }
        }
        
        /// <summary>
        /// String in lowercase categ_13, declared as NText.
        /// </summary>
        public virtual string Categ_13
        {
            get { return base.Getstring("categ_13"); }
            set { base.Setstring("categ_13", value); }
        }
        
        /// <summary>
        /// String in RFIstatus, declared as NVarChar with size 1, the smallest size in the list.
        /// </summary>
        public virtual string RFIstatus
        {
            get { return base.Getstring("RFIstatus"); }
            set { base.Setstring("RFIstatus", value); }
        }
        
        /// <summary>
        /// DateTime in MARC_date, sent as SqlDbType.DateTime.
        /// </summary>
        public virtual DateTime MARC_date
        {
            get { return base.GetDateTime("MARC_date"); }
            set { base.SetDateTime("MARC_date", value); }
        }
        
        /// <summary>
        /// String in MARCCtrl_ID, declared as NVarChar 100.
        /// </summary>
        public virtual string MARCCtrl_ID
        {
            get { return base.Getstring("MARCCtrl_ID"); }
            set { base.Setstring("MARCCtrl_ID", value); }
        }
        
        /// <summary>
        /// String in Barcode, declared as NVarChar 100 like MARCCtrl_ID.
        /// </summary>
        public virtual string Barcode
        {
            get { return base.Getstring("Barcode"); }
            set { base.Setstring("Barcode", value); }
        }
        
        /// <summary>
        /// String in UniformTitle, declared as NVarChar with size -1.
        /// </summary>
        public virtual string UniformTitle
        {
            get { return base.Getstring("UniformTitle"); }
            set { base.Setstring("UniformTitle", value); }
        }
        
        /// <summary>
        /// String in Categ_14. The column name keeps its capital C, and the parameter is NVarChar
        /// with size -1, unlike the NText categ_11 to categ_13.
        /// </summary>
        public virtual string Categ_14
        {
            get { return base.Getstring("Categ_14"); }
            set { base.Setstring("Categ_14", value); }
        }
        
        /// <summary>
        /// String in Categ_15, declared as NVarChar with size -1.
        /// </summary>
        public virtual string Categ_15
        {
            get { return base.Getstring("Categ_15"); }
            set { base.Setstring("Categ_15", value); }
        }
        
        /// <summary>
        /// String in Categ_16, declared as NVarChar with size -1.
        /// </summary>
        public virtual string Categ_16
        {
            get { return base.Getstring("Categ_16"); }
            set { base.Setstring("Categ_16", value); }
        }
        
        /// <summary>
        /// String in Categ_17, declared as NVarChar with size -1.
        /// </summary>
        public virtual string Categ_17
        {
            get { return base.Getstring("Categ_17"); }
            set { base.Setstring("Categ_17", value); }
        }
        
        /// <summary>
        /// String in Categ_18, declared as NVarChar with size -1.
        /// </summary>
        public virtual string Categ_18
        {
            get { return base.Getstring("Categ_18"); }
            set { base.Setstring("Categ_18", value); }
        }
        
        /// <summary>
        /// String in Categ_19, declared as NVarChar with size -1.
        /// </summary>
        public virtual string Categ_19
        {
            get { return base.Getstring("Categ_19"); }
            set { base.Setstring("Categ_19", value); }
        }
        
        /// <summary>
        /// String in Categ_20, the last Categ column, declared as NVarChar with size -1.
        /// </summary>
        public virtual string Categ_20
        {
            get { return base.Getstring("Categ_20"); }
            set { base.Setstring("Categ_20", value); }
        }
        
        /// <summary>
        /// DateTime in Date_1, sent as SqlDbType.DateTime.
        /// </summary>
        public virtual DateTime Date_1
        {
            get { return base.GetDateTime("Date_1"); }
            set { base.SetDateTime("Date_1", value); }
        }
        
        /// <summary>
        /// DateTime in Date_2, sent as SqlDbType.DateTime.
        /// </summary>
        public virtual DateTime Date_2
        {
            get { return base.GetDateTime("Date_2"); }
            set { base.SetDateTime("Date_2", value); }
        }
        
        /// <summary>
        /// Decimal in Decimal_1, declared like items with no precision or scale set.
        /// </summary>
        public virtual decimal Decimal_1
        {
            get { return base.Getdecimal("Decimal_1"); }
            set { base.Setdecimal("Decimal_1", value); }
        }
        
        /// <summary>
        /// Decimal in Decimal_2, declared like items with no precision or scale set.
        /// </summary>
        public virtual decimal Decimal_2
        {
            get { return base.Getdecimal("Decimal_2"); }
            set { base.Setdecimal("Decimal_2", value); }
        }
        
        /// <summary>
        /// String in Assoc_id, the only column declared as non-Unicode VarChar, with size -1.
        /// </summary>
        public virtual string Assoc_id
        {
            get { return base.Getstring("Assoc_id"); }
            set { base.Setstring("Assoc_id", value); }
        }
        
        /// <summary>
        /// Text view of series_nbr. Reading gives an empty string when the column is null and
        /// GetstringAsString's text otherwise. Writing an empty string stores a database null;
        /// other text goes through SetstringAsString and then the virtual Series_nbr setter, so
        /// overrides of Series_nbr also run.
        /// </summary>
        public virtual string s_Series_nbr
        {
            get
            {
                return IsColumnNull("series_nbr") ? string.Empty : GetstringAsString("series_nbr");
            }
            set
            {
               // Only the exact empty string is turned into null here; a string of spaces is
               // written as text.
               if(string.Empty == value)
                   SetColumnNull("series_nbr");
               else
                    this.Series_nbr = SetstringAsString("series_nbr", value);
            }
        }
        
        /// <summary>
        /// Text view of the integer key. Setting "42" passes through SetintAsString to produce the
        /// int that Record_id writes, and reading a null record_id gives an empty string instead of
        /// a number.
        /// </summary>
        public virtual string s_Record_id
        {
            get
            {
                return IsColumnNull("record_id") ? string.Empty : GetintAsString("record_id");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("record_id");
               else
                    this.Record_id = SetintAsString("record_id", value);
            }
        }
        
        /// <summary>
        /// Empty string maps to a null series_nam in both directions; other text is written through
        /// Series_nam.
        /// </summary>
        public virtual string s_Series_nam
        {
            get
            {
                return IsColumnNull("series_nam") ? string.Empty : GetstringAsString("series_nam");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("series_nam");
               else
                    this.Series_nam = SetstringAsString("series_nam", value);
            }
        }
        
        /// <summary>
        /// Empty string maps to a null access_nbr in both directions; other text goes through
        /// SetstringAsString and then Access_nbr.
        /// </summary>
        public virtual string s_Access_nbr
        {
            get
            {
                return IsColumnNull("access_nbr") ? string.Empty : GetstringAsString("access_nbr");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("access_nbr");
               else
                    this.Access_nbr = SetstringAsString("access_nbr", value);
            }
        }
        
        /// <summary>
        /// Reads items as text through GetdecimalAsString, or empty for null. Non-empty text is
        /// turned by SetdecimalAsString into the decimal that Items stores.
        /// </summary>
        public virtual string s_Items
        {
            get
            {
                return IsColumnNull("items") ? string.Empty : GetdecimalAsString("items");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("items");
               else
                    this.Items = SetdecimalAsString("items", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls cat_lvl, and a null cat_lvl reads back as empty; other text is
        /// written through Cat_lvl.
        /// </summary>
        public virtual string s_Cat_lvl
        {
            get
            {
                return IsColumnNull("cat_lvl") ? string.Empty : GetstringAsString("cat_lvl");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("cat_lvl");
               else
                    this.Cat_lvl = SetstringAsString("cat_lvl", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls cat_nbr, and a null reads back as empty; other text is written
        /// through Cat_nbr.
        /// </summary>
        public virtual string s_Cat_nbr
        {
            get
            {
                return IsColumnNull("cat_nbr") ? string.Empty : GetstringAsString("cat_nbr");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("cat_nbr");
               else
                    this.Cat_nbr = SetstringAsString("cat_nbr", value);
            }
        }
        
        /// <summary>
        /// Both sides are strings here, so this only adds the empty-string-to-null rule on top of
        /// Inc_dte.
        /// </summary>
        public virtual string s_Inc_dte
        {
            get
            {
                return IsColumnNull("inc_dte") ? string.Empty : GetstringAsString("inc_dte");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("inc_dte");
               else
                    this.Inc_dte = SetstringAsString("inc_dte", value);
            }
        }
        
        /// <summary>
        /// Adds the empty-string-to-null rule on top of the string property Bulk_dte; no date
        /// conversion happens.
        /// </summary>
        public virtual string s_Bulk_dte
        {
            get
            {
                return IsColumnNull("bulk_dte") ? string.Empty : GetstringAsString("bulk_dte");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("bulk_dte");
               else
                    this.Bulk_dte = SetstringAsString("bulk_dte", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls volume, and a null reads back as empty; other text is written through
        /// Volume.
        /// </summary>
        public virtual string s_Volume
        {
            get
            {
                return IsColumnNull("volume") ? string.Empty : GetstringAsString("volume");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("volume");
               else
                    this.Volume = SetstringAsString("volume", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls contents, and a null reads back as empty; other text is written
        /// through Contents.
        /// </summary>
        public virtual string s_Contents
        {
            get
            {
                return IsColumnNull("contents") ? string.Empty : GetstringAsString("contents");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("contents");
               else
                    this.Contents = SetstringAsString("contents", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls subseries, and a null reads back as empty; other text is written
        /// through Subseries.
        /// </summary>
        public virtual string s_Subseries
        {
            get
            {
                return IsColumnNull("subseries") ? string.Empty : GetstringAsString("subseries");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("subseries");
               else
                    this.Subseries = SetstringAsString("subseries", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls arrangemnt, and a null reads back as empty; other text is written
        /// through Arrangemnt.
        /// </summary>
        public virtual string s_Arrangemnt
        {
            get
            {
                return IsColumnNull("arrangemnt") ? string.Empty : GetstringAsString("arrangemnt");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("arrangemnt");
               else
                    this.Arrangemnt = SetstringAsString("arrangemnt", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls rel_series, and a null reads back as empty; other text is written
        /// through Rel_series.
        /// </summary>
        public virtual string s_Rel_series
        {
            get
            {
                return IsColumnNull("rel_series") ? string.Empty : GetstringAsString("rel_series");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("rel_series");
               else
                    this.Rel_series = SetstringAsString("rel_series", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls find_aids, and a null reads back as empty; other text is written
        /// through Find_aids.
        /// </summary>
        public virtual string s_Find_aids
        {
            get
            {
                return IsColumnNull("find_aids") ? string.Empty : GetstringAsString("find_aids");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("find_aids");
               else
                    this.Find_aids = SetstringAsString("find_aids", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls title, and a null reads back as empty; other text is written through
        /// Title.
        /// </summary>
        public virtual string s_Title
        {
            get
            {
                return IsColumnNull("title") ? string.Empty : GetstringAsString("title");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("title");
               else
                    this.Title = SetstringAsString("title", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls source, and a null reads back as empty; other text is written through
        /// Source.
        /// </summary>
        public virtual string s_Source
        {
            get
            {
                return IsColumnNull("source") ? string.Empty : GetstringAsString("source");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("source");
               else
                    this.Source = SetstringAsString("source", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls restrict, and a null reads back as empty; other text is written
        /// through Restrict.
        /// </summary>
        public virtual string s_Restrict
        {
            get
            {
                return IsColumnNull("restrict") ? string.Empty : GetstringAsString("restrict");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("restrict");
               else
                    this.Restrict = SetstringAsString("restrict", value);
            }
        }
        
        /// <summary>
        /// Date as text. GetDateTimeAsString formats last_date on read, and SetDateTimeAsString
        /// turns non-empty text into the DateTime that Last_date stores. Empty text gives a
        /// database null.
        /// </summary>
        public virtual string s_Last_date
        {
            get
            {
                return IsColumnNull("last_date") ? string.Empty : GetDateTimeAsString("last_date");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("last_date");
               else
                    this.Last_date = SetDateTimeAsString("last_date", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls location, and a null reads back as empty; other text is written
        /// through Location.
        /// </summary>
        public virtual string s_Location
        {
            get
            {
                return IsColumnNull("location") ? string.Empty : GetstringAsString("location");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("location");
               else
                    this.Location = SetstringAsString("location", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls sub_pers, and a null reads back as empty; other text is written
        /// through Sub_pers.
        /// </summary>
        public virtual string s_Sub_pers
        {
            get
            {
                return IsColumnNull("sub_pers") ? string.Empty : GetstringAsString("sub_pers");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("sub_pers");
               else
                    this.Sub_pers = SetstringAsString("sub_pers", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls sub_corp, and a null reads back as empty; other text is written
        /// through Sub_corp.
        /// </summary>
        public virtual string s_Sub_corp
        {
            get
            {
                return IsColumnNull("sub_corp") ? string.Empty : GetstringAsString("sub_corp");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("sub_corp");
               else
                    this.Sub_corp = SetstringAsString("sub_corp", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls sub_geo, and a null reads back as empty; other text is written
        /// through Sub_geo.
        /// </summary>
        public virtual string s_Sub_geo
        {
            get
            {
                return IsColumnNull("sub_geo") ? string.Empty : GetstringAsString("sub_geo");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("sub_geo");
               else
                    this.Sub_geo = SetstringAsString("sub_geo", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls sub_topic, and a null reads back as empty; other text is written
        /// through Sub_topic.
        /// </summary>
        public virtual string s_Sub_topic
        {
            get
            {
                return IsColumnNull("sub_topic") ? string.Empty : GetstringAsString("sub_topic");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("sub_topic");
               else
                    this.Sub_topic = SetstringAsString("sub_topic", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls materials, and a null reads back as empty; other text is written
        /// through Materials.
        /// </summary>
        public virtual string s_Materials
        {
            get
            {
                return IsColumnNull("materials") ? string.Empty : GetstringAsString("materials");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("materials");
               else
                    this.Materials = SetstringAsString("materials", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls cat_by, and a null reads back as empty; other text is written through
        /// Cat_by.
        /// </summary>
        public virtual string s_Cat_by
        {
            get
            {
                return IsColumnNull("cat_by") ? string.Empty : GetstringAsString("cat_by");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("cat_by");
               else
                    this.Cat_by = SetstringAsString("cat_by", value);
            }
        }
        
        /// <summary>
        /// Text form of cat_dte. Empty means null both ways; other text is converted by
        /// SetDateTimeAsString before Cat_dte stores it.
        /// </summary>
        public virtual string s_Cat_dte
        {
            get
            {
                return IsColumnNull("cat_dte") ? string.Empty : GetDateTimeAsString("cat_dte");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("cat_dte");
               else
                    this.Cat_dte = SetDateTimeAsString("cat_dte", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls add_by, and a null reads back as empty; other text is written through
        /// Add_by.
        /// </summary>
        public virtual string s_Add_by
        {
            get
            {
                return IsColumnNull("add_by") ? string.Empty : GetstringAsString("add_by");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("add_by");
               else
                    this.Add_by = SetstringAsString("add_by", value);
            }
        }
        
        /// <summary>
        /// Text form of add_dte. Empty means null both ways; other text is converted to DateTime
        /// before Add_dte stores it.
        /// </summary>
        public virtual string s_Add_dte
        {
            get
            {
                return IsColumnNull("add_dte") ? string.Empty : GetDateTimeAsString("add_dte");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("add_dte");
               else
                    this.Add_dte = SetDateTimeAsString("add_dte", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls change_by, and a null reads back as empty; other text is written
        /// through Change_by.
        /// </summary>
        public virtual string s_Change_by
        {
            get
            {
                return IsColumnNull("change_by") ? string.Empty : GetstringAsString("change_by");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("change_by");
               else
                    this.Change_by = SetstringAsString("change_by", value);
            }
        }
        
        /// <summary>
        /// Text form of change_dte. Empty means null both ways; other text is converted to DateTime
        /// before Change_dte stores it.
        /// </summary>
        public virtual string s_Change_dte
        {
            get
            {
                return IsColumnNull("change_dte") ? string.Empty : GetDateTimeAsString("change_dte");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("change_dte");
               else
                    this.Change_dte = SetDateTimeAsString("change_dte", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls user_1, and a null reads back as empty; other text is written through
        /// User_1.
        /// </summary>
        public virtual string s_User_1
        {
            get
            {
                return IsColumnNull("user_1") ? string.Empty : GetstringAsString("user_1");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("user_1");
               else
                    this.User_1 = SetstringAsString("user_1", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls user_2, and a null reads back as empty; other text is written through
        /// User_2.
        /// </summary>
        public virtual string s_User_2
        {
            get
            {
                return IsColumnNull("user_2") ? string.Empty : GetstringAsString("user_2");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("user_2");
               else
                    this.User_2 = SetstringAsString("user_2", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls user_3, and a null reads back as empty; other text is written through
        /// User_3.
        /// </summary>
        public virtual string s_User_3
        {
            get
            {
                return IsColumnNull("user_3") ? string.Empty : GetstringAsString("user_3");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("user_3");
               else
                    this.User_3 = SetstringAsString("user_3", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls user_4, and a null reads back as empty; other text is written through
        /// User_4.
        /// </summary>
        public virtual string s_User_4
        {
            get
            {
                return IsColumnNull("user_4") ? string.Empty : GetstringAsString("user_4");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("user_4");
               else
                    this.User_4 = SetstringAsString("user_4", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls user_5, and a null reads back as empty; other text is written through
        /// User_5.
        /// </summary>
        public virtual string s_User_5
        {
            get
            {
                return IsColumnNull("user_5") ? string.Empty : GetstringAsString("user_5");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("user_5");
               else
                    this.User_5 = SetstringAsString("user_5", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls group_nbr, and a null reads back as empty; other text is written
        /// through Group_nbr.
        /// </summary>
        public virtual string s_Group_nbr
        {
            get
            {
                return IsColumnNull("group_nbr") ? string.Empty : GetstringAsString("group_nbr");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("group_nbr");
               else
                    this.Group_nbr = SetstringAsString("group_nbr", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls ImageKey, and a null reads back as empty; other text is written
        /// through the ImageKey property.
        /// </summary>
        public virtual string s_ImageKey
        {
            get
            {
                return IsColumnNull("ImageKey") ? string.Empty : GetstringAsString("ImageKey");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("ImageKey");
               else
                    this.ImageKey = SetstringAsString("ImageKey", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable1, and a null reads back as empty; other text is written
        /// through Sortable1.
        /// </summary>
        public virtual string s_Sortable1
        {
            get
            {
                return IsColumnNull("Sortable1") ? string.Empty : GetstringAsString("Sortable1");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable1");
               else
                    this.Sortable1 = SetstringAsString("Sortable1", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable2, and a null reads back as empty; other text is written
        /// through Sortable2.
        /// </summary>
        public virtual string s_Sortable2
        {
            get
            {
                return IsColumnNull("Sortable2") ? string.Empty : GetstringAsString("Sortable2");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable2");
               else
                    this.Sortable2 = SetstringAsString("Sortable2", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable3, and a null reads back as empty; other text is written
        /// through Sortable3.
        /// </summary>
        public virtual string s_Sortable3
        {
            get
            {
                return IsColumnNull("Sortable3") ? string.Empty : GetstringAsString("Sortable3");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable3");
               else
                    this.Sortable3 = SetstringAsString("Sortable3", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable4, and a null reads back as empty; other text is written
        /// through Sortable4.
        /// </summary>
        public virtual string s_Sortable4
        {
            get
            {
                return IsColumnNull("Sortable4") ? string.Empty : GetstringAsString("Sortable4");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable4");
               else
                    this.Sortable4 = SetstringAsString("Sortable4", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable5, and a null reads back as empty; other text is written
        /// through Sortable5.
        /// </summary>
        public virtual string s_Sortable5
        {
            get
            {
                return IsColumnNull("Sortable5") ? string.Empty : GetstringAsString("Sortable5");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable5");
               else
                    this.Sortable5 = SetstringAsString("Sortable5", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sub_form, and a null reads back as empty; other text is written
        /// through Sub_form.
        /// </summary>
        public virtual string s_Sub_form
        {
            get
            {
                return IsColumnNull("Sub_form") ? string.Empty : GetstringAsString("Sub_form");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sub_form");
               else
                    this.Sub_form = SetstringAsString("Sub_form", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sub_occu, and a null reads back as empty; other text is written
        /// through Sub_occu.
        /// </summary>
        public virtual string s_Sub_occu
        {
            get
            {
                return IsColumnNull("Sub_occu") ? string.Empty : GetstringAsString("Sub_occu");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sub_occu");
               else
                    this.Sub_occu = SetstringAsString("Sub_occu", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sub_func, and a null reads back as empty; other text is written
        /// through Sub_func.
        /// </summary>
        public virtual string s_Sub_func
        {
            get
            {
                return IsColumnNull("Sub_func") ? string.Empty : GetstringAsString("Sub_func");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sub_func");
               else
                    this.Sub_func = SetstringAsString("Sub_func", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls RecStatus, and a null reads back as empty; other text is written
        /// through RecStatus.
        /// </summary>
        public virtual string s_RecStatus
        {
            get
            {
                return IsColumnNull("RecStatus") ? string.Empty : GetstringAsString("RecStatus");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("RecStatus");
               else
                    this.RecStatus = SetstringAsString("RecStatus", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls ItemStatus, and a null reads back as empty; other text is written
        /// through ItemStatus.
        /// </summary>
        public virtual string s_ItemStatus
        {
            get
            {
                return IsColumnNull("ItemStatus") ? string.Empty : GetstringAsString("ItemStatus");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("ItemStatus");
               else
                    this.ItemStatus = SetstringAsString("ItemStatus", value);
            }
        }
        
        /// <summary>
        /// Checks the lowercase column author for null. Empty text nulls it; other text is written
        /// through Author.
        /// </summary>
        public virtual string s_Author
        {
            get
            {
                return IsColumnNull("author") ? string.Empty : GetstringAsString("author");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("author");
               else
                    this.Author = SetstringAsString("author", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable6, and a null reads back as empty; other text is written
        /// through Sortable6.
        /// </summary>
        public virtual string s_Sortable6
        {
            get
            {
                return IsColumnNull("Sortable6") ? string.Empty : GetstringAsString("Sortable6");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable6");
               else
                    this.Sortable6 = SetstringAsString("Sortable6", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable7, and a null reads back as empty; other text is written
        /// through Sortable7.
        /// </summary>
        public virtual string s_Sortable7
        {
            get
            {
                return IsColumnNull("Sortable7") ? string.Empty : GetstringAsString("Sortable7");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable7");
               else
                    this.Sortable7 = SetstringAsString("Sortable7", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable8, and a null reads back as empty; other text is written
        /// through Sortable8.
        /// </summary>
        public virtual string s_Sortable8
        {
            get
            {
                return IsColumnNull("Sortable8") ? string.Empty : GetstringAsString("Sortable8");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable8");
               else
                    this.Sortable8 = SetstringAsString("Sortable8", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable9, and a null reads back as empty; other text is written
        /// through Sortable9.
        /// </summary>
        public virtual string s_Sortable9
        {
            get
            {
                return IsColumnNull("Sortable9") ? string.Empty : GetstringAsString("Sortable9");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable9");
               else
                    this.Sortable9 = SetstringAsString("Sortable9", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable10, and a null reads back as empty; other text is written
        /// through Sortable10.
        /// </summary>
        public virtual string s_Sortable10
        {
            get
            {
                return IsColumnNull("Sortable10") ? string.Empty : GetstringAsString("Sortable10");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable10");
               else
                    this.Sortable10 = SetstringAsString("Sortable10", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable11, and a null reads back as empty; other text is written
        /// through Sortable11.
        /// </summary>
        public virtual string s_Sortable11
        {
            get
            {
                return IsColumnNull("Sortable11") ? string.Empty : GetstringAsString("Sortable11");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable11");
               else
                    this.Sortable11 = SetstringAsString("Sortable11", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable12, and a null reads back as empty; other text is written
        /// through Sortable12.
        /// </summary>
        public virtual string s_Sortable12
        {
            get
            {
                return IsColumnNull("Sortable12") ? string.Empty : GetstringAsString("Sortable12");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable12");
               else
                    this.Sortable12 = SetstringAsString("Sortable12", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable13, and a null reads back as empty; other text is written
        /// through Sortable13.
        /// </summary>
        public virtual string s_Sortable13
        {
            get
            {
                return IsColumnNull("Sortable13") ? string.Empty : GetstringAsString("Sortable13");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable13");
               else
                    this.Sortable13 = SetstringAsString("Sortable13", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable14, and a null reads back as empty; other text is written
        /// through Sortable14.
        /// </summary>
        public virtual string s_Sortable14
        {
            get
            {
                return IsColumnNull("Sortable14") ? string.Empty : GetstringAsString("Sortable14");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable14");
               else
                    this.Sortable14 = SetstringAsString("Sortable14", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Sortable15, and a null reads back as empty; other text is written
        /// through Sortable15.
        /// </summary>
        public virtual string s_Sortable15
        {
            get
            {
                return IsColumnNull("Sortable15") ? string.Empty : GetstringAsString("Sortable15");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Sortable15");
               else
                    this.Sortable15 = SetstringAsString("Sortable15", value);
            }
        }
        
        /// <summary>
        /// Uses the lowercase column categ_11. Empty text nulls it; other text is written through
        /// Categ_11.
        /// </summary>
        public virtual string s_Categ_11
        {
            get
            {
                return IsColumnNull("categ_11") ? string.Empty : GetstringAsString("categ_11");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("categ_11");
               else
                    this.Categ_11 = SetstringAsString("categ_11", value);
            }
        }
        
        /// <summary>
        /// Uses the lowercase column categ_12. Empty text nulls it; other text is written through
        /// Categ_12.
        /// </summary>
        public virtual string s_Categ_12
        {
            get
            {
                return IsColumnNull("categ_12") ? string.Empty : GetstringAsString("categ_12");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("categ_12");
               else
                    this.Categ_12 = SetstringAsString("categ_12", value);
            }
        }
        
        /// <summary>
        /// Uses the lowercase column categ_13. Empty text nulls it; other text is written through
        /// Categ_13.
        /// </summary>
        public virtual string s_Categ_13
        {
            get
            {
                return IsColumnNull("categ_13") ? string.Empty : GetstringAsString("categ_13");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("categ_13");
               else
                    this.Categ_13 = SetstringAsString("categ_13", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls RFIstatus, and a null reads back as empty; other text is written
        /// through RFIstatus.
        /// </summary>
        public virtual string s_RFIstatus
        {
            get
            {
                return IsColumnNull("RFIstatus") ? string.Empty : GetstringAsString("RFIstatus");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("RFIstatus");
               else
                    this.RFIstatus = SetstringAsString("RFIstatus", value);
            }
        }
        
        /// <summary>
        /// Text form of MARC_date. Empty means null both ways; other text is converted to DateTime
        /// before MARC_date stores it.
        /// </summary>
        public virtual string s_MARC_date
        {
            get
            {
                return IsColumnNull("MARC_date") ? string.Empty : GetDateTimeAsString("MARC_date");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("MARC_date");
               else
                    this.MARC_date = SetDateTimeAsString("MARC_date", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls MARCCtrl_ID, and a null reads back as empty; other text is written
        /// through MARCCtrl_ID.
        /// </summary>
        public virtual string s_MARCCtrl_ID
        {
            get
            {
                return IsColumnNull("MARCCtrl_ID") ? string.Empty : GetstringAsString("MARCCtrl_ID");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("MARCCtrl_ID");
               else
                    this.MARCCtrl_ID = SetstringAsString("MARCCtrl_ID", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Barcode, and a null reads back as empty; other text is written
        /// through Barcode.
        /// </summary>
        public virtual string s_Barcode
        {
            get
            {
                return IsColumnNull("Barcode") ? string.Empty : GetstringAsString("Barcode");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Barcode");
               else
                    this.Barcode = SetstringAsString("Barcode", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls UniformTitle, and a null reads back as empty; other text is written
        /// through UniformTitle.
        /// </summary>
        public virtual string s_UniformTitle
        {
            get
            {
                return IsColumnNull("UniformTitle") ? string.Empty : GetstringAsString("UniformTitle");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("UniformTitle");
               else
                    this.UniformTitle = SetstringAsString("UniformTitle", value);
            }
        }
        
        /// <summary>
        /// Uses the capitalised column Categ_14. Empty text nulls it; other text is written through
        /// Categ_14.
        /// </summary>
        public virtual string s_Categ_14
        {
            get
            {
                return IsColumnNull("Categ_14") ? string.Empty : GetstringAsString("Categ_14");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Categ_14");
               else
                    this.Categ_14 = SetstringAsString("Categ_14", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Categ_15, and a null reads back as empty; other text is written
        /// through Categ_15.
        /// </summary>
        public virtual string s_Categ_15
        {
            get
            {
                return IsColumnNull("Categ_15") ? string.Empty : GetstringAsString("Categ_15");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Categ_15");
               else
                    this.Categ_15 = SetstringAsString("Categ_15", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Categ_16, and a null reads back as empty; other text is written
        /// through Categ_16.
        /// </summary>
        public virtual string s_Categ_16
        {
            get
            {
                return IsColumnNull("Categ_16") ? string.Empty : GetstringAsString("Categ_16");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Categ_16");
               else
                    this.Categ_16 = SetstringAsString("Categ_16", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Categ_17, and a null reads back as empty; other text is written
        /// through Categ_17.
        /// </summary>
        public virtual string s_Categ_17
        {
            get
            {
                return IsColumnNull("Categ_17") ? string.Empty : GetstringAsString("Categ_17");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Categ_17");
               else
                    this.Categ_17 = SetstringAsString("Categ_17", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Categ_18, and a null reads back as empty; other text is written
        /// through Categ_18.
        /// </summary>
        public virtual string s_Categ_18
        {
            get
            {
                return IsColumnNull("Categ_18") ? string.Empty : GetstringAsString("Categ_18");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Categ_18");
               else
                    this.Categ_18 = SetstringAsString("Categ_18", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Categ_19, and a null reads back as empty; other text is written
        /// through Categ_19.
        /// </summary>
        public virtual string s_Categ_19
        {
            get
            {
                return IsColumnNull("Categ_19") ? string.Empty : GetstringAsString("Categ_19");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Categ_19");
               else
                    this.Categ_19 = SetstringAsString("Categ_19", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Categ_20, and a null reads back as empty; other text is written
        /// through Categ_20.
        /// </summary>
        public virtual string s_Categ_20
        {
            get
            {
                return IsColumnNull("Categ_20") ? string.Empty : GetstringAsString("Categ_20");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Categ_20");
               else
                    this.Categ_20 = SetstringAsString("Categ_20", value);
            }
        }
        
        /// <summary>
        /// Text form of Date_1. Empty means null both ways; other text is converted to DateTime
        /// before Date_1 stores it.
        /// </summary>
        public virtual string s_Date_1
        {
            get
            {
                return IsColumnNull("Date_1") ? string.Empty : GetDateTimeAsString("Date_1");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Date_1");
               else
                    this.Date_1 = SetDateTimeAsString("Date_1", value);
            }
        }
        
        /// <summary>
        /// Text form of Date_2. Empty means null both ways; other text is converted to DateTime
        /// before Date_2 stores it.
        /// </summary>
        public virtual string s_Date_2
        {
            get
            {
                return IsColumnNull("Date_2") ? string.Empty : GetDateTimeAsString("Date_2");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Date_2");
               else
                    this.Date_2 = SetDateTimeAsString("Date_2", value);
            }
        }
        
        /// <summary>
        /// Text form of Decimal_1. Empty means null; other text is converted by SetdecimalAsString
        /// before Decimal_1 stores it.
        /// </summary>
        public virtual string s_Decimal_1
        {
            get
            {
                return IsColumnNull("Decimal_1") ? string.Empty : GetdecimalAsString("Decimal_1");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Decimal_1");
               else
                    this.Decimal_1 = SetdecimalAsString("Decimal_1", value);
            }
        }
        
        /// <summary>
        /// Text form of Decimal_2. Empty means null; other text is converted by SetdecimalAsString
        /// before Decimal_2 stores it.
        /// </summary>
        public virtual string s_Decimal_2
        {
            get
            {
                return IsColumnNull("Decimal_2") ? string.Empty : GetdecimalAsString("Decimal_2");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Decimal_2");
               else
                    this.Decimal_2 = SetdecimalAsString("Decimal_2", value);
            }
        }
        
        /// <summary>
        /// Empty string nulls Assoc_id, and a null reads back as empty; other text is written
        /// through Assoc_id.
        /// </summary>
        public virtual string s_Assoc_id
        {
            get
            {
                return IsColumnNull("Assoc_id") ? string.Empty : GetstringAsString("Assoc_id");
            }
            set
            {
               if(string.Empty == value)
                   SetColumnNull("Assoc_id");
               else
                    this.Assoc_id = SetstringAsString("Assoc_id", value);
            }
        }

        #endregion
        
        #region Where Clause
        /// <summary>
        /// Creates one WhereClause for this entity on first read and returns that same instance
        /// until FlushData clears it, so cached conditions persist across reads of Where.
        /// </summary>
        public _series.WhereClause Where
        {
            get
            {
                if(_whereClause == null)
                    _whereClause = new _series.WhereClause(this);
                    
                return _whereClause;
            }
        }
        
        /// <summary>
        /// The lookup lower-cases its argument, so RECORD_ID and record_id both give Record_id. An
        /// unknown name gives null, and a null argument throws when ToLower is called on it.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        { return ColumnNames.ToPropertyName(columnName); }
        
        /// <summary>
        /// Reverse direction through PropertyNames.ToColumnName: Author or AUTHOR gives author, and
        /// Categ_14 gives Categ_14. Names outside the 79 properties give null.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        { return PropertyNames.ToColumnName(propertyName); }
        
        protected override IDbCommand GetInsertCommand()
        {
           SqlCommand cmd = new SqlCommand();
           cmd.CommandType = CommandType.StoredProcedure;
           cmd.CommandText = "[" + SchemaStoredProcedure + "proc_seriesInsert]";
           // Has to run before the lookup below: the name indexer finds @Record_id only after
           // CreateParameters has added it, and throws if it is missing.
           CreateParameters(cmd);
           SqlParameter p;
           // The lookup uses only the ParameterName of a freshly built Parameters.Record_id, which
           // is @Record_id; that new object is then discarded.
           p = cmd.Parameters[_series.Parameters.Record_id.ParameterName];
           // Output rather than InputOutput, so the value record_id holds in a new row is not sent
           // in; only the returned value is used.
           p.Direction = ParameterDirection.Output;
           
           return cmd;
        }
        
        protected override IDbCommand GetUpdateCommand()
        {
           SqlCommand cmd = new SqlCommand();
           cmd.CommandType = CommandType.StoredProcedure;
           cmd.CommandText = "[" + SchemaStoredProcedure + "proc_seriesUpdate]";
           CreateParameters(cmd);
           return cmd;
        }
        
        protected override IDbCommand GetDeleteCommand()
        {
           SqlCommand cmd = new SqlCommand();
           cmd.CommandType = CommandType.StoredProcedure;
           cmd.CommandText = "[" + SchemaStoredProcedure + "proc_seriesDelete]";
           SqlParameter p;
        		// Add returns the parameter it was given, so the next two lines set the binding on
        		// the object just added.
        		p = cmd.Parameters.Add(_series.Parameters.Record_id);
           p.SourceColumn = "record_id";
           p.SourceVersion = DataRowVersion.Current;
           
           return cmd;
        }
        
        /// <summary>
        /// Adds one input parameter per column, 79 in all, in the same order as the property list.
        /// Each is bound by SourceColumn to its column name and reads the row's Current values.
        /// Insert and update both call it; it returns the command it was given, and neither caller
        /// uses the return value.
        /// </summary>
        private IDbCommand CreateParameters(SqlCommand cmd)
        {
           SqlParameter p;

           // SqlParameterCollection.Add returns the added parameter, so p always refers to the one
           // created just now.
           p = cmd.Parameters.Add(_series.Parameters.Series_nbr);
           // SourceColumn names the DataRow column the value is taken from; it matches the text
           // used by the Series_nbr getter.
           p.SourceColumn = "series_nbr";
           // Current sends the row's present values, including edits not yet accepted.
           p.SourceVersion = DataRowVersion.Current;
        		// On insert, GetInsertCommand later turns this same parameter into an output. On
        		// update it stays an input carrying the key.
        		p = cmd.Parameters.Add(_series.Parameters.Record_id);
           p.SourceColumn = "record_id";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Series_nam);
           p.SourceColumn = "series_nam";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Access_nbr);
           p.SourceColumn = "access_nbr";
           p.SourceVersion = DataRowVersion.Current;
        		// items is bound as Decimal; its value comes from the row's items column with no
        		// conversion in this class.
        		p = cmd.Parameters.Add(_series.Parameters.Items);
           p.SourceColumn = "items";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Cat_lvl);
           p.SourceColumn = "cat_lvl";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Cat_nbr);
           p.SourceColumn = "cat_nbr";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Inc_dte);
           p.SourceColumn = "inc_dte";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Bulk_dte);
           p.SourceColumn = "bulk_dte";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Volume);
           p.SourceColumn = "volume";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Contents);
           p.SourceColumn = "contents";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Subseries);
           p.SourceColumn = "subseries";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Arrangemnt);
           p.SourceColumn = "arrangemnt";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Rel_series);
           p.SourceColumn = "rel_series";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Find_aids);
           p.SourceColumn = "find_aids";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Title);
           p.SourceColumn = "title";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Source);
           p.SourceColumn = "source";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Restrict);
           p.SourceColumn = "restrict";
           p.SourceVersion = DataRowVersion.Current;
        		// last_date is the first DateTime binding; the row value is sent as
        		// SqlDbType.DateTime.
        		p = cmd.Parameters.Add(_series.Parameters.Last_date);
           p.SourceColumn = "last_date";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Location);
           p.SourceColumn = "location";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sub_pers);
           p.SourceColumn = "sub_pers";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sub_corp);
           p.SourceColumn = "sub_corp";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sub_geo);
           p.SourceColumn = "sub_geo";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sub_topic);
           p.SourceColumn = "sub_topic";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Materials);
           p.SourceColumn = "materials";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Cat_by);
           p.SourceColumn = "cat_by";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Cat_dte);
           p.SourceColumn = "cat_dte";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Add_by);
           p.SourceColumn = "add_by";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Add_dte);
           p.SourceColumn = "add_dte";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Change_by);
           p.SourceColumn = "change_by";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Change_dte);
           p.SourceColumn = "change_dte";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.User_1);
           p.SourceColumn = "user_1";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.User_2);
           p.SourceColumn = "user_2";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.User_3);
           p.SourceColumn = "user_3";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.User_4);
           p.SourceColumn = "user_4";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.User_5);
           p.SourceColumn = "user_5";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Group_nbr);
           p.SourceColumn = "group_nbr";
           p.SourceVersion = DataRowVersion.Current;
        		// ImageKey binds to the mixed-case column name; the SourceColumn text must match
        		// the column exactly as Getstring uses it.
        		p = cmd.Parameters.Add(_series.Parameters.ImageKey);
           p.SourceColumn = "ImageKey";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable1);
           p.SourceColumn = "Sortable1";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable2);
           p.SourceColumn = "Sortable2";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable3);
           p.SourceColumn = "Sortable3";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable4);
           p.SourceColumn = "Sortable4";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable5);
           p.SourceColumn = "Sortable5";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sub_form);
           p.SourceColumn = "Sub_form";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sub_occu);
           p.SourceColumn = "Sub_occu";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sub_func);
           p.SourceColumn = "Sub_func";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.RecStatus);
           p.SourceColumn = "RecStatus";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.ItemStatus);
           p.SourceColumn = "ItemStatus";
           p.SourceVersion = DataRowVersion.Current;
        		// The parameter is @Author but the source column is lowercase author, the same
        		// text the Author property reads.
        		p = cmd.Parameters.Add(_series.Parameters.Author);
           p.SourceColumn = "author";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable6);
           p.SourceColumn = "Sortable6";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable7);
           p.SourceColumn = "Sortable7";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable8);
           p.SourceColumn = "Sortable8";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable9);
           p.SourceColumn = "Sortable9";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable10);
           p.SourceColumn = "Sortable10";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable11);
           p.SourceColumn = "Sortable11";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable12);
           p.SourceColumn = "Sortable12";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable13);
           p.SourceColumn = "Sortable13";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable14);
           p.SourceColumn = "Sortable14";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Sortable15);
           p.SourceColumn = "Sortable15";
           p.SourceVersion = DataRowVersion.Current;
        		// categ_11 to categ_13 bind to lowercase column names, while Categ_14 to Categ_20
        		// below keep the capital C.
        		p = cmd.Parameters.Add(_series.Parameters.Categ_11);
           p.SourceColumn = "categ_11";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Categ_12);
           p.SourceColumn = "categ_12";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Categ_13);
           p.SourceColumn = "categ_13";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.RFIstatus);
           p.SourceColumn = "RFIstatus";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.MARC_date);
           p.SourceColumn = "MARC_date";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.MARCCtrl_ID);
           p.SourceColumn = "MARCCtrl_ID";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Barcode);
           p.SourceColumn = "Barcode";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.UniformTitle);
           p.SourceColumn = "UniformTitle";
           p.SourceVersion = DataRowVersion.Current;
        		// First of the capitalised Categ bindings, matching the Categ_14 text used by its
        		// property and ColumnNames.
        		p = cmd.Parameters.Add(_series.Parameters.Categ_14);
           p.SourceColumn = "Categ_14";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Categ_15);
           p.SourceColumn = "Categ_15";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Categ_16);
           p.SourceColumn = "Categ_16";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Categ_17);
           p.SourceColumn = "Categ_17";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Categ_18);
           p.SourceColumn = "Categ_18";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Categ_19);
           p.SourceColumn = "Categ_19";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Categ_20);
           p.SourceColumn = "Categ_20";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Date_1);
           p.SourceColumn = "Date_1";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Date_2);
           p.SourceColumn = "Date_2";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Decimal_1);
           p.SourceColumn = "Decimal_1";
           p.SourceVersion = DataRowVersion.Current;
        		p = cmd.Parameters.Add(_series.Parameters.Decimal_2);
           p.SourceColumn = "Decimal_2";
           p.SourceVersion = DataRowVersion.Current;
        		// Last binding; Assoc_id is sent as non-Unicode VarChar, unlike every other text
        		// column.
        		p = cmd.Parameters.Add(_series.Parameters.Assoc_id);
           p.SourceColumn = "Assoc_id";
           p.SourceVersion = DataRowVersion.Current;
           
           
           
           return cmd;
        }
        
        /// <summary>
        /// Builds filter conditions for one entity's Query. TearOff properties add a new
        /// WhereParameter on every read, while the same-named properties here add one on first read
        /// and keep returning it until WhereClauseReset.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// The entity whose Query receives every WhereParameter; the nested
            /// TearOffWhereParameter reaches it through its clause reference.
            /// </summary>
            private BusinessEntity _entity;
            /// <summary>
            /// Built on the first read of TearOff and kept for the life of this WhereClause;
            /// WhereClauseReset does not clear it.
            /// </summary>
            private TearOffWhereParameter _tearOff;

            /// <summary>
            /// Typed as BusinessEntity, not _series, so only Query is used from it; _series.Where
            /// passes the entity itself.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                _entity = entity;
            }
            
            /// <summary>
            /// The returned object holds no conditions itself; each property read on it creates and
            /// registers a new parameter.
            /// </summary>
            public TearOffWhereParameter TearOff
            {
                get
                {
                    if(_tearOff == null)
                    {
                        _tearOff = new TearOffWhereParameter(this);
                    }

                    return _tearOff;
                }
            }

            #region WhereParameter TearOff's
            /// <summary>
            /// Every getter has a side effect: reading Title twice adds two separate title
            /// conditions to the Query, each with its own value and operator to set.
            /// </summary>
            public class TearOffWhereParameter
            {
                /// <summary>
                /// Keeps the owning clause so getters can reach its private _entity, which a nested
                /// class is allowed to read.
                /// </summary>
                public TearOffWhereParameter(WhereClause clause)
                {
                    _clause = clause;
                }
                
                
                /// <summary>
                /// Adds a new condition on series_nbr, typed by Parameters.Series_nbr as NChar 25,
                /// to the Query. The first constructor argument is the column the condition applies
                /// to.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Series_nbr
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("series_nbr", _series.Parameters.Series_nbr);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on record_id with an Int parameter; read it twice and the
                /// Query holds two record_id conditions.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Record_id
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("record_id", _series.Parameters.Record_id);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on series_nam, typed as NText by Parameters.Series_nam.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Series_nam
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("series_nam", _series.Parameters.Series_nam);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on access_nbr, typed as NVarChar 60.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Access_nbr
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("access_nbr", _series.Parameters.Access_nbr);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on items, typed as Decimal.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Items
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("items", _series.Parameters.Items);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on cat_lvl, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Cat_lvl
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("cat_lvl", _series.Parameters.Cat_lvl);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on cat_nbr, typed as NVarChar 60.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Cat_nbr
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("cat_nbr", _series.Parameters.Cat_nbr);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on inc_dte, typed as NVarChar 60, so comparisons use text
                /// values.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Inc_dte
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("inc_dte", _series.Parameters.Inc_dte);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on bulk_dte, typed as NVarChar 60.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Bulk_dte
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("bulk_dte", _series.Parameters.Bulk_dte);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on volume, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Volume
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("volume", _series.Parameters.Volume);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on contents, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Contents
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("contents", _series.Parameters.Contents);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on subseries, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Subseries
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("subseries", _series.Parameters.Subseries);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on arrangemnt, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Arrangemnt
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("arrangemnt", _series.Parameters.Arrangemnt);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on rel_series, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Rel_series
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("rel_series", _series.Parameters.Rel_series);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on find_aids, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Find_aids
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("find_aids", _series.Parameters.Find_aids);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on title, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Title
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("title", _series.Parameters.Title);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on source, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Source
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("source", _series.Parameters.Source);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on restrict, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Restrict
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("restrict", _series.Parameters.Restrict);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on last_date, typed as DateTime.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Last_date
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("last_date", _series.Parameters.Last_date);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on location, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Location
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("location", _series.Parameters.Location);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on sub_pers, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sub_pers
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("sub_pers", _series.Parameters.Sub_pers);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on sub_corp, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sub_corp
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("sub_corp", _series.Parameters.Sub_corp);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on sub_geo, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sub_geo
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("sub_geo", _series.Parameters.Sub_geo);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on sub_topic, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sub_topic
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("sub_topic", _series.Parameters.Sub_topic);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on materials, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Materials
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("materials", _series.Parameters.Materials);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on cat_by, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Cat_by
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("cat_by", _series.Parameters.Cat_by);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on cat_dte, typed as DateTime.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Cat_dte
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("cat_dte", _series.Parameters.Cat_dte);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on add_by, typed as NVarChar 20.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Add_by
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("add_by", _series.Parameters.Add_by);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on add_dte, typed as DateTime.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Add_dte
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("add_dte", _series.Parameters.Add_dte);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on change_by, typed as NVarChar 20.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Change_by
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("change_by", _series.Parameters.Change_by);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on change_dte, typed as DateTime.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Change_dte
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("change_dte", _series.Parameters.Change_dte);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on user_1, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter User_1
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user_1", _series.Parameters.User_1);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on user_2, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter User_2
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user_2", _series.Parameters.User_2);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on user_3, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter User_3
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user_3", _series.Parameters.User_3);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on user_4, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter User_4
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user_4", _series.Parameters.User_4);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on user_5, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter User_5
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("user_5", _series.Parameters.User_5);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on group_nbr, typed as NChar 25.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Group_nbr
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("group_nbr", _series.Parameters.Group_nbr);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on ImageKey, typed as Char 40.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter ImageKey
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("ImageKey", _series.Parameters.ImageKey);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable1, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable1
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable1", _series.Parameters.Sortable1);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable2, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable2
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable2", _series.Parameters.Sortable2);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable3, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable3
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable3", _series.Parameters.Sortable3);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable4, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable4
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable4", _series.Parameters.Sortable4);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable5, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable5
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable5", _series.Parameters.Sortable5);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sub_form, typed as NVarChar with size -1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sub_form
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sub_form", _series.Parameters.Sub_form);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sub_occu, typed as NVarChar with size -1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sub_occu
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sub_occu", _series.Parameters.Sub_occu);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sub_func, typed as NVarChar with size -1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sub_func
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sub_func", _series.Parameters.Sub_func);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on RecStatus, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter RecStatus
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("RecStatus", _series.Parameters.RecStatus);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on ItemStatus, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter ItemStatus
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("ItemStatus", _series.Parameters.ItemStatus);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on the lowercase column author, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Author
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("author", _series.Parameters.Author);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable6, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable6
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable6", _series.Parameters.Sortable6);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable7, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable7
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable7", _series.Parameters.Sortable7);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable8, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable8
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable8", _series.Parameters.Sortable8);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable9, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable9
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable9", _series.Parameters.Sortable9);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable10, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable10
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable10", _series.Parameters.Sortable10);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable11, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable11
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable11", _series.Parameters.Sortable11);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable12, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable12
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable12", _series.Parameters.Sortable12);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable13, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable13
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable13", _series.Parameters.Sortable13);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable14, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable14
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable14", _series.Parameters.Sortable14);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Sortable15, typed as NVarChar 50.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Sortable15
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Sortable15", _series.Parameters.Sortable15);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on lowercase categ_11, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Categ_11
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("categ_11", _series.Parameters.Categ_11);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on lowercase categ_12, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Categ_12
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("categ_12", _series.Parameters.Categ_12);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on lowercase categ_13, typed as NText.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Categ_13
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("categ_13", _series.Parameters.Categ_13);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on RFIstatus, typed as NVarChar with size 1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter RFIstatus
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("RFIstatus", _series.Parameters.RFIstatus);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on MARC_date, typed as DateTime.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter MARC_date
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("MARC_date", _series.Parameters.MARC_date);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on MARCCtrl_ID, typed as NVarChar 100.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter MARCCtrl_ID
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("MARCCtrl_ID", _series.Parameters.MARCCtrl_ID);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Barcode, typed as NVarChar 100.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Barcode
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Barcode", _series.Parameters.Barcode);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on UniformTitle, typed as NVarChar with size -1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter UniformTitle
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("UniformTitle", _series.Parameters.UniformTitle);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Categ_14, typed as NVarChar with size -1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Categ_14
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Categ_14", _series.Parameters.Categ_14);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Categ_15, typed as NVarChar with size -1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Categ_15
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Categ_15", _series.Parameters.Categ_15);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Categ_16, typed as NVarChar with size -1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Categ_16
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Categ_16", _series.Parameters.Categ_16);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Categ_17, typed as NVarChar with size -1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Categ_17
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Categ_17", _series.Parameters.Categ_17);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Categ_18, typed as NVarChar with size -1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Categ_18
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Categ_18", _series.Parameters.Categ_18);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Categ_19, typed as NVarChar with size -1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Categ_19
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Categ_19", _series.Parameters.Categ_19);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Categ_20, typed as NVarChar with size -1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Categ_20
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Categ_20", _series.Parameters.Categ_20);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Date_1, typed as DateTime.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Date_1
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Date_1", _series.Parameters.Date_1);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Date_2, typed as DateTime.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Date_2
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Date_2", _series.Parameters.Date_2);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Decimal_1, typed as Decimal.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Decimal_1
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Decimal_1", _series.Parameters.Decimal_1);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Decimal_2, typed as Decimal.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Decimal_2
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Decimal_2", _series.Parameters.Decimal_2);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Adds a new condition on Assoc_id, typed as VarChar with size -1.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter Assoc_id
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter("Assoc_id", _series.Parameters.Assoc_id);
                                _clause._entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
                /// <summary>
                /// Set once in the constructor; every getter goes through it to reach the entity's
                /// Query.
                /// </summary>
                private _series.WhereClause _clause;
            }
            #endregion
        
    		/// <summary>
    		/// The first read registers the series_nbr condition through TearOff and caches it.
    		/// Later reads return that same object, so setting its value twice edits one condition
    		/// rather than adding two.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Series_nbr
    		{
    			get
    			{
    				if(_Series_nbr_W == null)
    				{
    					_Series_nbr_W = TearOff.Series_nbr;
    				}
    				return _Series_nbr_W;
    			}
    		}

    		/// <summary>
    		/// Cached record_id condition, added to the Query on first read and reused until
    		/// WhereClauseReset.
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
    		/// Cached series_nam condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Series_nam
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

    		/// <summary>
    		/// Cached access_nbr condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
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

    		/// <summary>
    		/// Cached items condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Items
    		{
    			get
    			{
    				if(_Items_W == null)
    				{
    					_Items_W = TearOff.Items;
    				}
    				return _Items_W;
    			}
    		}

    		/// <summary>
    		/// Cached cat_lvl condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Cat_lvl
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

    		/// <summary>
    		/// Cached cat_nbr condition, added on first read and reused until WhereClauseReset.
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

    		/// <summary>
    		/// Cached inc_dte condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Inc_dte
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

    		/// <summary>
    		/// Cached bulk_dte condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Bulk_dte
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

    		/// <summary>
    		/// Cached volume condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Volume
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

    		/// <summary>
    		/// Cached contents condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Contents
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

    		/// <summary>
    		/// Cached subseries condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Subseries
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

    		/// <summary>
    		/// Cached arrangemnt condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Arrangemnt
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

    		/// <summary>
    		/// Cached rel_series condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Rel_series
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

    		/// <summary>
    		/// Cached find_aids condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Find_aids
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

    		/// <summary>
    		/// Cached title condition; use TearOff.Title instead when a second, separate title
    		/// condition is needed.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Title
    		{
    			get
    			{
    				if(_Title_W == null)
    				{
    					_Title_W = TearOff.Title;
    				}
    				return _Title_W;
    			}
    		}

    		/// <summary>
    		/// Cached source condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Source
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

    		/// <summary>
    		/// Cached restrict condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Restrict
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

    		/// <summary>
    		/// Cached last_date condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Last_date
    		{
    			get
    			{
    				if(_Last_date_W == null)
    				{
    					_Last_date_W = TearOff.Last_date;
    				}
    				return _Last_date_W;
    			}
    		}

    		/// <summary>
    		/// Cached location condition, added on first read and reused until WhereClauseReset.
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

    		/// <summary>
    		/// Cached sub_pers condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Sub_pers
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

    		/// <summary>
    		/// Cached sub_corp condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Sub_corp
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

    		/// <summary>
    		/// Cached sub_geo condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Sub_geo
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

    		/// <summary>
    		/// Cached sub_topic condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Sub_topic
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

    		/// <summary>
    		/// Cached materials condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Materials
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

    		/// <summary>
    		/// Cached cat_by condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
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
    		/// Cached cat_dte condition, added on first read and reused until WhereClauseReset.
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

    		/// <summary>
    		/// Cached add_by condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached add_dte condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached change_by condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached change_dte condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached user_1 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached user_2 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached user_3 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached user_4 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached user_5 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached group_nbr condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Group_nbr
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

    		/// <summary>
    		/// Cached ImageKey condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter ImageKey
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

    		/// <summary>
    		/// Cached Sortable1 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable2 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable3 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable4 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable5 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sub_form condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Sub_form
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

    		/// <summary>
    		/// Cached Sub_occu condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Sub_occu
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

    		/// <summary>
    		/// Cached Sub_func condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Sub_func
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

    		/// <summary>
    		/// Cached RecStatus condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached ItemStatus condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached author condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Author
    		{
    			get
    			{
    				if(_Author_W == null)
    				{
    					_Author_W = TearOff.Author;
    				}
    				return _Author_W;
    			}
    		}

    		/// <summary>
    		/// Cached Sortable6 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable7 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable8 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable9 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable10 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable11 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable12 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable13 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable14 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached Sortable15 condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached categ_11 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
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

    		/// <summary>
    		/// Cached categ_12 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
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

    		/// <summary>
    		/// Cached categ_13 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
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

    		/// <summary>
    		/// Cached RFIstatus condition, added on first read and reused until WhereClauseReset.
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
    		/// Cached MARC_date condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter MARC_date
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

    		/// <summary>
    		/// Cached MARCCtrl_ID condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter MARCCtrl_ID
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

    		/// <summary>
    		/// Cached Barcode condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Barcode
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

    		/// <summary>
    		/// Cached UniformTitle condition, added on first read and reused until
    		/// WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter UniformTitle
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

    		/// <summary>
    		/// Cached Categ_14 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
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

    		/// <summary>
    		/// Cached Categ_15 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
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

    		/// <summary>
    		/// Cached Categ_16 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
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

    		/// <summary>
    		/// Cached Categ_17 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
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

    		/// <summary>
    		/// Cached Categ_18 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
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

    		/// <summary>
    		/// Cached Categ_19 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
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
    		/// Cached Categ_20 condition, added on first read and reused until WhereClauseReset.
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

    		/// <summary>
    		/// Cached Date_1 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Date_1
    		{
    			get
    			{
    				if(_Date_1_W == null)
    				{
    					_Date_1_W = TearOff.Date_1;
    				}
    				return _Date_1_W;
    			}
    		}

    		/// <summary>
    		/// Cached Date_2 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Date_2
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

    		/// <summary>
    		/// Cached Decimal_1 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Decimal_1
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

    		/// <summary>
    		/// Cached Decimal_2 condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Decimal_2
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

    		/// <summary>
    		/// Cached Assoc_id condition, added on first read and reused until WhereClauseReset.
    		/// </summary>
    		public MyGeneration.dOOdads.WhereParameter Assoc_id
    		{
    			get
    			{
    				if(_Assoc_id_W == null)
    				{
    					_Assoc_id_W = TearOff.Assoc_id;
    				}
    				return _Assoc_id_W;
    			}
    		}
    	
    		/// <summary>
    		/// Drops every cached condition and empties the Query's where parameters. Doing only
    		/// the first would leave the old conditions in the query. Doing only the second would
    		/// leave cached objects no longer in the query, so later edits to them would filter
    		/// nothing. TearOff conditions are removed by the flush as well.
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
    			_Barcode_W = null;
    			_UniformTitle_W = null;
    			_Categ_14_W = null;
    			_Categ_15_W = null;
    			_Categ_16_W = null;
    			_Categ_17_W = null;
    			_Categ_18_W = null;
    			_Categ_19_W = null;
    			_Categ_20_W = null;
    			_Date_1_W = null;
    			_Date_2_W = null;
    			_Decimal_1_W = null;
    			_Decimal_2_W = null;
    			_Assoc_id_W = null;
    				// Runs after the caches are cleared; this is the same Query the TearOff
    				// getters added to, so their conditions go too.
    				_entity.Query.FlushWhereParameters();
    		}
    		
        		/// <summary>
        		/// One cache per column, 79 in all. Null means the condition has not been added
        		/// since construction or the last WhereClauseReset.
        		/// </summary>
        		private MyGeneration.dOOdads.WhereParameter _Series_nbr_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Record_id_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Series_nam_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Access_nbr_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Items_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Cat_lvl_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Cat_nbr_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Inc_dte_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Bulk_dte_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Volume_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Contents_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Subseries_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Arrangemnt_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Rel_series_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Find_aids_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Title_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Source_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Restrict_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Last_date_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Location_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sub_pers_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sub_corp_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sub_geo_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sub_topic_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Materials_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Cat_by_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Cat_dte_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Add_by_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Add_dte_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Change_by_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Change_dte_W = null;
        		private MyGeneration.dOOdads.WhereParameter _User_1_W = null;
        		private MyGeneration.dOOdads.WhereParameter _User_2_W = null;
        		private MyGeneration.dOOdads.WhereParameter _User_3_W = null;
        		private MyGeneration.dOOdads.WhereParameter _User_4_W = null;
        		private MyGeneration.dOOdads.WhereParameter _User_5_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Group_nbr_W = null;
        		private MyGeneration.dOOdads.WhereParameter _ImageKey_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable1_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable2_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable3_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable4_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable5_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sub_form_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sub_occu_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sub_func_W = null;
        		private MyGeneration.dOOdads.WhereParameter _RecStatus_W = null;
        		private MyGeneration.dOOdads.WhereParameter _ItemStatus_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Author_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable6_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable7_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable8_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable9_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable10_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable11_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable12_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable13_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable14_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Sortable15_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Categ_11_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Categ_12_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Categ_13_W = null;
        		private MyGeneration.dOOdads.WhereParameter _RFIstatus_W = null;
        		private MyGeneration.dOOdads.WhereParameter _MARC_date_W = null;
        		private MyGeneration.dOOdads.WhereParameter _MARCCtrl_ID_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Barcode_W = null;
        		private MyGeneration.dOOdads.WhereParameter _UniformTitle_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Categ_14_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Categ_15_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Categ_16_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Categ_17_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Categ_18_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Categ_19_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Categ_20_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Date_1_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Date_2_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Decimal_1_W = null;
        		private MyGeneration.dOOdads.WhereParameter _Decimal_2_W = null;
        		/// <summary>
        		/// Last cache. A column added to the entity needs a field here, a cached property
        		/// above, a TearOff getter and a line in WhereClauseReset.
        		/// </summary>
        		private MyGeneration.dOOdads.WhereParameter _Assoc_id_W = null;
        }
        		
        		/// <summary>
        		/// Every getter here builds a new SqlParameter, so the same property can feed the
        		/// load dictionary, the insert, update and delete commands and where conditions. A
        		/// single shared SqlParameter cannot sit in two parameter collections at once.
        		/// </summary>
        		public class Parameters
        		{
        			public static SqlParameter Series_nbr
        			{
        				get
        				{
        					return new SqlParameter("@Series_nbr", SqlDbType.NChar, 25);
        				}
        			}
        			
        			/// <summary>
        			/// Size 0 for the fixed-size Int type; this is the object LoadByPrimaryKey,
        			/// delete and the insert output all use.
        			/// </summary>
        			public static SqlParameter Record_id
        			{
        				get
        				{
        					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
        				}
        			}
        			
        			/// <summary>
        			/// Size 1073741823 is the largest character count ntext holds, so the declared
        			/// size sets no smaller limit.
        			/// </summary>
        			public static SqlParameter Series_nam
        			{
        				get
        				{
        					return new SqlParameter("@Series_nam", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 60.
        			/// </summary>
        			public static SqlParameter Access_nbr
        			{
        				get
        				{
        					return new SqlParameter("@Access_nbr", SqlDbType.NVarChar, 60);
        				}
        			}
        			
        			/// <summary>
        			/// Decimal with size 0; Precision and Scale are left at their defaults.
        			/// </summary>
        			public static SqlParameter Items
        			{
        				get
        				{
        					return new SqlParameter("@Items", SqlDbType.Decimal, 0);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Cat_lvl
        			{
        				get
        				{
        					return new SqlParameter("@Cat_lvl", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 60.
        			/// </summary>
        			public static SqlParameter Cat_nbr
        			{
        				get
        				{
        					return new SqlParameter("@Cat_nbr", SqlDbType.NVarChar, 60);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar 60; this column is text, not a date, on the client side.
        			/// </summary>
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
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Volume
        			{
        				get
        				{
        					return new SqlParameter("@Volume", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Contents
        			{
        				get
        				{
        					return new SqlParameter("@Contents", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Subseries
        			{
        				get
        				{
        					return new SqlParameter("@Subseries", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Arrangemnt
        			{
        				get
        				{
        					return new SqlParameter("@Arrangemnt", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Rel_series
        			{
        				get
        				{
        					return new SqlParameter("@Rel_series", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Find_aids
        			{
        				get
        				{
        					return new SqlParameter("@Find_aids", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Title
        			{
        				get
        				{
        					return new SqlParameter("@Title", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Source
        			{
        				get
        				{
        					return new SqlParameter("@Source", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Restrict
        			{
        				get
        				{
        					return new SqlParameter("@Restrict", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// SqlDbType.DateTime; size is not used for this fixed-size type.
        			/// </summary>
        			public static SqlParameter Last_date
        			{
        				get
        				{
        					return new SqlParameter("@Last_date", SqlDbType.DateTime, 0);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Location
        			{
        				get
        				{
        					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Sub_pers
        			{
        				get
        				{
        					return new SqlParameter("@Sub_pers", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Sub_corp
        			{
        				get
        				{
        					return new SqlParameter("@Sub_corp", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Sub_geo
        			{
        				get
        				{
        					return new SqlParameter("@Sub_geo", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Sub_topic
        			{
        				get
        				{
        					return new SqlParameter("@Sub_topic", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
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
        			
        			/// <summary>
        			/// SqlDbType.DateTime with unused size 0.
        			/// </summary>
        			public static SqlParameter Cat_dte
        			{
        				get
        				{
        					return new SqlParameter("@Cat_dte", SqlDbType.DateTime, 0);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 20.
        			/// </summary>
        			public static SqlParameter Add_by
        			{
        				get
        				{
        					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
        				}
        			}
        			
        			/// <summary>
        			/// SqlDbType.DateTime with unused size 0.
        			/// </summary>
        			public static SqlParameter Add_dte
        			{
        				get
        				{
        					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 20.
        			/// </summary>
        			public static SqlParameter Change_by
        			{
        				get
        				{
        					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 20);
        				}
        			}
        			
        			/// <summary>
        			/// SqlDbType.DateTime with unused size 0.
        			/// </summary>
        			public static SqlParameter Change_dte
        			{
        				get
        				{
        					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter User_1
        			{
        				get
        				{
        					return new SqlParameter("@User_1", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter User_2
        			{
        				get
        				{
        					return new SqlParameter("@User_2", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter User_3
        			{
        				get
        				{
        					return new SqlParameter("@User_3", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter User_4
        			{
        				get
        				{
        					return new SqlParameter("@User_4", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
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
        					return new SqlParameter("@Group_nbr", SqlDbType.NChar, 25);
        				}
        			}
        			
        			/// <summary>
        			/// Char is fixed-length and non-Unicode, unlike the N types used elsewhere;
        			/// declared size 40.
        			/// </summary>
        			public static SqlParameter ImageKey
        			{
        				get
        				{
        					return new SqlParameter("@ImageKey", SqlDbType.Char, 40);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable1
        			{
        				get
        				{
        					return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable2
        			{
        				get
        				{
        					return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable3
        			{
        				get
        				{
        					return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable4
        			{
        				get
        				{
        					return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable5
        			{
        				get
        				{
        					return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// Size -1 is how ADO.NET marks nvarchar(max).
        			/// </summary>
        			public static SqlParameter Sub_form
        			{
        				get
        				{
        					return new SqlParameter("@Sub_form", SqlDbType.NVarChar, -1);
        				}
        			}
        			
        			/// <summary>
        			/// nvarchar(max) through size -1.
        			/// </summary>
        			public static SqlParameter Sub_occu
        			{
        				get
        				{
        					return new SqlParameter("@Sub_occu", SqlDbType.NVarChar, -1);
        				}
        			}
        			
        			/// <summary>
        			/// nvarchar(max) through size -1.
        			/// </summary>
        			public static SqlParameter Sub_func
        			{
        				get
        				{
        					return new SqlParameter("@Sub_func", SqlDbType.NVarChar, -1);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter RecStatus
        			{
        				get
        				{
        					return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter ItemStatus
        			{
        				get
        				{
        					return new SqlParameter("@ItemStatus", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size; the column itself is the lowercase author.
        			/// </summary>
        			public static SqlParameter Author
        			{
        				get
        				{
        					return new SqlParameter("@Author", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable6
        			{
        				get
        				{
        					return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable7
        			{
        				get
        				{
        					return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable8
        			{
        				get
        				{
        					return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable9
        			{
        				get
        				{
        					return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable10
        			{
        				get
        				{
        					return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable11
        			{
        				get
        				{
        					return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable12
        			{
        				get
        				{
        					return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable13
        			{
        				get
        				{
        					return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable14
        			{
        				get
        				{
        					return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 50.
        			/// </summary>
        			public static SqlParameter Sortable15
        			{
        				get
        				{
        					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Categ_11
        			{
        				get
        				{
        					return new SqlParameter("@Categ_11", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Categ_12
        			{
        				get
        				{
        					return new SqlParameter("@Categ_12", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NText at the full ntext size.
        			/// </summary>
        			public static SqlParameter Categ_13
        			{
        				get
        				{
        					return new SqlParameter("@Categ_13", SqlDbType.NText, 1073741823);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 1 character.
        			/// </summary>
        			public static SqlParameter RFIstatus
        			{
        				get
        				{
        					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
        				}
        			}
        			
        			/// <summary>
        			/// SqlDbType.DateTime with unused size 0.
        			/// </summary>
        			public static SqlParameter MARC_date
        			{
        				get
        				{
        					return new SqlParameter("@MARC_date", SqlDbType.DateTime, 0);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 100.
        			/// </summary>
        			public static SqlParameter MARCCtrl_ID
        			{
        				get
        				{
        					return new SqlParameter("@MARCCtrl_ID", SqlDbType.NVarChar, 100);
        				}
        			}
        			
        			/// <summary>
        			/// NVarChar with a declared size of 100.
        			/// </summary>
        			public static SqlParameter Barcode
        			{
        				get
        				{
        					return new SqlParameter("@Barcode", SqlDbType.NVarChar, 100);
        				}
        			}
        			
        			/// <summary>
        			/// nvarchar(max) through size -1.
        			/// </summary>
        			public static SqlParameter UniformTitle
        			{
        				get
        				{
        					return new SqlParameter("@UniformTitle", SqlDbType.NVarChar, -1);
        				}
        			}
        			
        			/// <summary>
        			/// nvarchar(max) through size -1, where Categ_11 to Categ_13 use NText.
        			/// </summary>
        			public static SqlParameter Categ_14
        			{
        				get
        				{
        					return new SqlParameter("@Categ_14", SqlDbType.NVarChar, -1);
        				}
        			}
        			
        			/// <summary>
        			/// nvarchar(max) through size -1.
        			/// </summary>
        			public static SqlParameter Categ_15
        			{
        				get
        				{
        					return new SqlParameter("@Categ_15", SqlDbType.NVarChar, -1);
        				}
        			}
        			
        			/// <summary>
        			/// nvarchar(max) through size -1.
        			/// </summary>
        			public static SqlParameter Categ_16
        			{
        				get
        				{
        					return new SqlParameter("@Categ_16", SqlDbType.NVarChar, -1);
        				}
        			}
        			
        			/// <summary>
        			/// nvarchar(max) through size -1.
        			/// </summary>
        			public static SqlParameter Categ_17
        			{
        				get
        				{
        					return new SqlParameter("@Categ_17", SqlDbType.NVarChar, -1);
        				}
        			}
        			
        			/// <summary>
        			/// nvarchar(max) through size -1.
        			/// </summary>
        			public static SqlParameter Categ_18
        			{
        				get
        				{
        					return new SqlParameter("@Categ_18", SqlDbType.NVarChar, -1);
        				}
        			}
        			
        			/// <summary>
        			/// nvarchar(max) through size -1.
        			/// </summary>
        			public static SqlParameter Categ_19
        			{
        				get
        				{
        					return new SqlParameter("@Categ_19", SqlDbType.NVarChar, -1);
        				}
        			}
        			
        			/// <summary>
        			/// nvarchar(max) through size -1.
        			/// </summary>
        			public static SqlParameter Categ_20
        			{
        				get
        				{
        					return new SqlParameter("@Categ_20", SqlDbType.NVarChar, -1);
        				}
        			}
        			
        			/// <summary>
        			/// SqlDbType.DateTime with unused size 0.
        			/// </summary>
        			public static SqlParameter Date_1
        			{
        				get
        				{
        					return new SqlParameter("@Date_1", SqlDbType.DateTime, 0);
        				}
        			}
        			
        			/// <summary>
        			/// SqlDbType.DateTime with unused size 0.
        			/// </summary>
        			public static SqlParameter Date_2
        			{
        				get
        				{
        					return new SqlParameter("@Date_2", SqlDbType.DateTime, 0);
        				}
        			}
        			
        			/// <summary>
        			/// Decimal with Precision and Scale left at their defaults.
        			/// </summary>
        			public static SqlParameter Decimal_1
        			{
        				get
        				{
        					return new SqlParameter("@Decimal_1", SqlDbType.Decimal, 0);
        				}
        			}
        			
        			/// <summary>
        			/// Decimal with Precision and Scale left at their defaults.
        			/// </summary>
        			public static SqlParameter Decimal_2
        			{
        				get
        				{
        					return new SqlParameter("@Decimal_2", SqlDbType.Decimal, 0);
        				}
        			}
        			
        			/// <summary>
        			/// varchar(max) through size -1, non-Unicode and the only VarChar parameter.
        			/// </summary>
        			public static SqlParameter Assoc_id
        			{
        				get
        				{
        					return new SqlParameter("@Assoc_id", SqlDbType.VarChar, -1);
        				}
        			}
        		}
				
				/// <summary>
				/// This nested class is used to reference the column names
				/// for this DataSet.
				/// </summary>
				public class ColumnNames
				{
					/// <summary>
					/// Column names as used by the getters, setters and SourceColumn bindings. The
					/// first 37, plus author and categ_11 to categ_13, are lowercase; the rest keep
					/// mixed case.
					/// </summary>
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
					/// <summary>
					/// From here the column name matches its property name exactly, apart from
					/// author and categ_11 to categ_13.
					/// </summary>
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
					public const string Barcode = "Barcode";
					public const string UniformTitle = "UniformTitle";
					public const string Categ_14 = "Categ_14";
					public const string Categ_15 = "Categ_15";
					public const string Categ_16 = "Categ_16";
					public const string Categ_17 = "Categ_17";
					public const string Categ_18 = "Categ_18";
					public const string Categ_19 = "Categ_19";
					public const string Categ_20 = "Categ_20";
					public const string Date_1 = "Date_1";
					public const string Date_2 = "Date_2";
					public const string Decimal_1 = "Decimal_1";
					public const string Decimal_2 = "Decimal_2";
					public const string Assoc_id = "Assoc_id";
		
				    /// <summary>
				    /// Fills the table on the first call and reuses it afterwards. Keys are
				    /// lower-cased column names and values are property names, so series_nbr gives
				    /// Series_nbr and ImageKey, stored under imagekey, gives ImageKey. A name not
				    /// in the table gives null from the Hashtable indexer.
				    /// </summary>
				    static public string ToPropertyName(string columnName)
				    {
				        // ht is static, so the table is filled once and shared by every instance
				        // of any subclass.
				        if(ht == null)
				        {
				            ht = new Hashtable();
				
							// For these first 37 the column and property differ only in the case
							// of the first letter, so the property name is written out as a
							// literal.
							ht[Series_nbr.ToLower()] = "Series_nbr";
							ht[Record_id.ToLower()] = "Record_id";
							ht[Series_nam.ToLower()] = "Series_nam";
							ht[Access_nbr.ToLower()] = "Access_nbr";
							ht[Items.ToLower()] = "Items";
							ht[Cat_lvl.ToLower()] = "Cat_lvl";
							ht[Cat_nbr.ToLower()] = "Cat_nbr";
							ht[Inc_dte.ToLower()] = "Inc_dte";
							ht[Bulk_dte.ToLower()] = "Bulk_dte";
							ht[Volume.ToLower()] = "Volume";
							ht[Contents.ToLower()] = "Contents";
							ht[Subseries.ToLower()] = "Subseries";
							ht[Arrangemnt.ToLower()] = "Arrangemnt";
							ht[Rel_series.ToLower()] = "Rel_series";
							ht[Find_aids.ToLower()] = "Find_aids";
							ht[Title.ToLower()] = "Title";
							ht[Source.ToLower()] = "Source";
							ht[Restrict.ToLower()] = "Restrict";
							ht[Last_date.ToLower()] = "Last_date";
							ht[Location.ToLower()] = "Location";
							ht[Sub_pers.ToLower()] = "Sub_pers";
							ht[Sub_corp.ToLower()] = "Sub_corp";
							ht[Sub_geo.ToLower()] = "Sub_geo";
							ht[Sub_topic.ToLower()] = "Sub_topic";
							ht[Materials.ToLower()] = "Materials";
							ht[Cat_by.ToLower()] = "Cat_by";
							ht[Cat_dte.ToLower()] = "Cat_dte";
							ht[Add_by.ToLower()] = "Add_by";
							ht[Add_dte.ToLower()] = "Add_dte";
							ht[Change_by.ToLower()] = "Change_by";
							ht[Change_dte.ToLower()] = "Change_dte";
							ht[User_1.ToLower()] = "User_1";
							ht[User_2.ToLower()] = "User_2";
							ht[User_3.ToLower()] = "User_3";
							ht[User_4.ToLower()] = "User_4";
							ht[User_5.ToLower()] = "User_5";
							ht[Group_nbr.ToLower()] = "Group_nbr";
							// Column and property names are identical here, so the constant itself
							// serves as the value. author and categ_11 to categ_13 below still use
							// literals because their case differs.
							ht[ImageKey.ToLower()] = ImageKey;
							ht[Sortable1.ToLower()] = Sortable1;
							ht[Sortable2.ToLower()] = Sortable2;
							ht[Sortable3.ToLower()] = Sortable3;
							ht[Sortable4.ToLower()] = Sortable4;
							ht[Sortable5.ToLower()] = Sortable5;
							ht[Sub_form.ToLower()] = Sub_form;
							ht[Sub_occu.ToLower()] = Sub_occu;
							ht[Sub_func.ToLower()] = Sub_func;
							ht[RecStatus.ToLower()] = RecStatus;
							ht[ItemStatus.ToLower()] = ItemStatus;
							ht[Author.ToLower()] = "Author";
							ht[Sortable6.ToLower()] = Sortable6;
							ht[Sortable7.ToLower()] = Sortable7;
							ht[Sortable8.ToLower()] = Sortable8;
							ht[Sortable9.ToLower()] = Sortable9;
							ht[Sortable10.ToLower()] = Sortable10;
							ht[Sortable11.ToLower()] = Sortable11;
							ht[Sortable12.ToLower()] = Sortable12;
							ht[Sortable13.ToLower()] = Sortable13;
							ht[Sortable14.ToLower()] = Sortable14;
							ht[Sortable15.ToLower()] = Sortable15;
							ht[Categ_11.ToLower()] = "Categ_11";
							ht[Categ_12.ToLower()] = "Categ_12";
							ht[Categ_13.ToLower()] = "Categ_13";
							ht[RFIstatus.ToLower()] = RFIstatus;
							ht[MARC_date.ToLower()] = MARC_date;
							ht[MARCCtrl_ID.ToLower()] = MARCCtrl_ID;
							ht[Barcode.ToLower()] = Barcode;
							ht[UniformTitle.ToLower()] = UniformTitle;
							ht[Categ_14.ToLower()] = Categ_14;
							ht[Categ_15.ToLower()] = Categ_15;
							ht[Categ_16.ToLower()] = Categ_16;
							ht[Categ_17.ToLower()] = Categ_17;
							ht[Categ_18.ToLower()] = Categ_18;
							ht[Categ_19.ToLower()] = Categ_19;
							ht[Categ_20.ToLower()] = Categ_20;
							ht[Date_1.ToLower()] = Date_1;
							ht[Date_2.ToLower()] = Date_2;
							ht[Decimal_1.ToLower()] = Decimal_1;
							ht[Decimal_2.ToLower()] = Decimal_2;
							ht[Assoc_id.ToLower()] = Assoc_id;
				
						}
				        // Any casing of a known column maps to the same property; for example,
				        // DATE_1 becomes date_1 and returns Date_1. A null argument throws on
				        // ToLower.
				        return (string)ht[columnName.ToLower()];
				    }
					
					/// <summary>
					/// Separate from PropertyNames.ht despite the same name; each nested class owns
					/// its own static field.
					/// </summary>
					private static Hashtable ht = null;
				}
				
				/// <summary>
				/// This nested class is used to reference the properties names
				/// for this DataSet.
				/// </summary>
				public class PropertyNames
				{
					/// <summary>
					/// Property names of _series, also the keys, once lower-cased, of the
					/// ToColumnName table.
					/// </summary>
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
					public const string Barcode = "Barcode";
					public const string UniformTitle = "UniformTitle";
					public const string Categ_14 = "Categ_14";
					public const string Categ_15 = "Categ_15";
					public const string Categ_16 = "Categ_16";
					public const string Categ_17 = "Categ_17";
					public const string Categ_18 = "Categ_18";
					public const string Categ_19 = "Categ_19";
					public const string Categ_20 = "Categ_20";
					public const string Date_1 = "Date_1";
					public const string Date_2 = "Date_2";
					public const string Decimal_1 = "Decimal_1";
					public const string Decimal_2 = "Decimal_2";
					public const string Assoc_id = "Assoc_id";
		
				    /// <summary>
				    /// Mirror of ToPropertyName. Keys are lower-cased property names and values are
				    /// column names, so Series_nbr gives series_nbr, Categ_12 gives categ_12 and
				    /// Categ_15 gives Categ_15. Unknown names return null.
				    /// </summary>
				    static public string ToColumnName(string propertyName)
				    {
				        // Filled once on the first call, like the table in ColumnNames, and kept
				        // for later calls.
				        if(ht == null)
				        {
				            ht = new Hashtable();
				
							// Literals carry the lowercase column text where it differs from the
							// property's case.
							ht[Series_nbr.ToLower()] = "series_nbr";
							ht[Record_id.ToLower()] = "record_id";
							ht[Series_nam.ToLower()] = "series_nam";
							ht[Access_nbr.ToLower()] = "access_nbr";
							ht[Items.ToLower()] = "items";
							ht[Cat_lvl.ToLower()] = "cat_lvl";
							ht[Cat_nbr.ToLower()] = "cat_nbr";
							ht[Inc_dte.ToLower()] = "inc_dte";
							ht[Bulk_dte.ToLower()] = "bulk_dte";
							ht[Volume.ToLower()] = "volume";
							ht[Contents.ToLower()] = "contents";
							ht[Subseries.ToLower()] = "subseries";
							ht[Arrangemnt.ToLower()] = "arrangemnt";
							ht[Rel_series.ToLower()] = "rel_series";
							ht[Find_aids.ToLower()] = "find_aids";
							ht[Title.ToLower()] = "title";
							ht[Source.ToLower()] = "source";
							ht[Restrict.ToLower()] = "restrict";
							ht[Last_date.ToLower()] = "last_date";
							ht[Location.ToLower()] = "location";
							ht[Sub_pers.ToLower()] = "sub_pers";
							ht[Sub_corp.ToLower()] = "sub_corp";
							ht[Sub_geo.ToLower()] = "sub_geo";
							ht[Sub_topic.ToLower()] = "sub_topic";
							ht[Materials.ToLower()] = "materials";
							ht[Cat_by.ToLower()] = "cat_by";
							ht[Cat_dte.ToLower()] = "cat_dte";
							ht[Add_by.ToLower()] = "add_by";
							ht[Add_dte.ToLower()] = "add_dte";
							ht[Change_by.ToLower()] = "change_by";
							ht[Change_dte.ToLower()] = "change_dte";
							ht[User_1.ToLower()] = "user_1";
							ht[User_2.ToLower()] = "user_2";
							ht[User_3.ToLower()] = "user_3";
							ht[User_4.ToLower()] = "user_4";
							ht[User_5.ToLower()] = "user_5";
							ht[Group_nbr.ToLower()] = "group_nbr";
							// Identical names from here, so the property constant is reused as the
							// column value, except author and categ_11 to categ_13.
							ht[ImageKey.ToLower()] = ImageKey;
							ht[Sortable1.ToLower()] = Sortable1;
							ht[Sortable2.ToLower()] = Sortable2;
							ht[Sortable3.ToLower()] = Sortable3;
							ht[Sortable4.ToLower()] = Sortable4;
							ht[Sortable5.ToLower()] = Sortable5;
							ht[Sub_form.ToLower()] = Sub_form;
							ht[Sub_occu.ToLower()] = Sub_occu;
							ht[Sub_func.ToLower()] = Sub_func;
							ht[RecStatus.ToLower()] = RecStatus;
							ht[ItemStatus.ToLower()] = ItemStatus;
							ht[Author.ToLower()] = "author";
							ht[Sortable6.ToLower()] = Sortable6;
							ht[Sortable7.ToLower()] = Sortable7;
							ht[Sortable8.ToLower()] = Sortable8;
							ht[Sortable9.ToLower()] = Sortable9;
							ht[Sortable10.ToLower()] = Sortable10;
							ht[Sortable11.ToLower()] = Sortable11;
							ht[Sortable12.ToLower()] = Sortable12;
							ht[Sortable13.ToLower()] = Sortable13;
							ht[Sortable14.ToLower()] = Sortable14;
							ht[Sortable15.ToLower()] = Sortable15;
							ht[Categ_11.ToLower()] = "categ_11";
							ht[Categ_12.ToLower()] = "categ_12";
							ht[Categ_13.ToLower()] = "categ_13";
							ht[RFIstatus.ToLower()] = RFIstatus;
							ht[MARC_date.ToLower()] = MARC_date;
							ht[MARCCtrl_ID.ToLower()] = MARCCtrl_ID;
							ht[Barcode.ToLower()] = Barcode;
							ht[UniformTitle.ToLower()] = UniformTitle;
							ht[Categ_14.ToLower()] = Categ_14;
							ht[Categ_15.ToLower()] = Categ_15;
							ht[Categ_16.ToLower()] = Categ_16;
							ht[Categ_17.ToLower()] = Categ_17;
							ht[Categ_18.ToLower()] = Categ_18;
							ht[Categ_19.ToLower()] = Categ_19;
							ht[Categ_20.ToLower()] = Categ_20;
							ht[Date_1.ToLower()] = Date_1;
							ht[Date_2.ToLower()] = Date_2;
							ht[Decimal_1.ToLower()] = Decimal_1;
							ht[Decimal_2.ToLower()] = Decimal_2;
							ht[Assoc_id.ToLower()] = Assoc_id;
				
						}
				        // Lower-casing makes this case-insensitive; for example, BARCODE becomes
				        // barcode and returns Barcode.
				        return (string)ht[propertyName.ToLower()];
				    }
					
					/// <summary>
					/// Private to PropertyNames and independent of the table in ColumnNames.
					/// </summary>
					private static Hashtable ht = null;
				}
				
				/// <summary>
				/// This nested class is used to reference the special string
				/// properties that are available if you want to work with your
				/// values using only strings.
				/// </summary>
				public class StringPropertyNames
				{
					/// <summary>
					/// Names of the s_ text properties, each being s_ followed by the property
					/// name; nothing here maps them back to columns.
					/// </summary>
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
					public const string Barcode = "s_Barcode";
					public const string UniformTitle = "s_UniformTitle";
					public const string Categ_14 = "s_Categ_14";
					public const string Categ_15 = "s_Categ_15";
					public const string Categ_16 = "s_Categ_16";
					public const string Categ_17 = "s_Categ_17";
					public const string Categ_18 = "s_Categ_18";
					public const string Categ_19 = "s_Categ_19";
					public const string Categ_20 = "s_Categ_20";
					public const string Date_1 = "s_Date_1";
					public const string Date_2 = "s_Date_2";
					public const string Decimal_1 = "s_Decimal_1";
					public const string Decimal_2 = "s_Decimal_2";
					public const string Assoc_id = "s_Assoc_id";
				
				}
				#endregion
	}
}
