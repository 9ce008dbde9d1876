/*
 * Maps the LibraryMultrelView source onto a row entity. The constructor names the source, and each
 * column gets a typed property that reads and writes through inherited getters and setters. An s_
 * string property does the same through text, turning an empty string into a database null and
 * back. Filters go through Where, which lazily builds a WhereClause; its per-column properties
 * pair a ColumnNames constant with a fresh SqlParameter from Parameters and register the result on
 * the entity's Query before LoadAll runs. ColumnNames and PropertyNames hold both spellings of
 * every field and translate between them, ignoring case, through lazily filled static tables.
 * FlushData drops the cached WhereClause, so the next Where read starts with empty caches.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Row entity over LibraryMultrelView. Every column has a typed property, an s_ string
	/// property, a parameter factory, a pair of name constants and a where-clause property. The two
	/// name-mapping methods further down translate between column and property spellings through
	/// the nested name tables.
	/// </summary>
	public class _LibraryMultrelView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Created lazily by the Where getter and set back to null by FlushData; while it is null,
		/// this entity has no WhereClause and no per-column parameter cache.
		/// </summary>
		private WhereClause _whereClause;

		/// <summary>
		/// Points QuerySource and MappingName at the same view name, so the entity's Query and its
		/// mapping both name one source. Each property then addresses its column by the key it
		/// passes to the inherited getters and setters.
		/// </summary>
		public _LibraryMultrelView()
		{
			this.QuerySource = "LibraryMultrelView";
			this.MappingName = "LibraryMultrelView";
		}

		/// <summary>
		/// Delegates to Query.Load on the same Query object that the Where and TearOff properties
		/// register parameters on, and passes its bool result back unchanged. Any parameters still
		/// registered from earlier Where use are on that object when this runs.
		/// </summary>
		public bool LoadAll()
		{
			return this.Query.Load();
		}

		/// <summary>
		/// Drops the cached WhereClause before the base flush. The next Where read then constructs
		/// a new clause whose per-column caches are all null, instead of returning WhereParameter
		/// objects cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			// Cleared first, so no later read of Where can hand out the old clause, whatever the
			// base flush does.
			this._whereClause = null;
			base.FlushData();
		}

		#region Helper Properties
		
		/// <summary>
		/// Typed access to the Abstract column through Getstring and Setstring. Unlike s_Abstract
		/// it makes no IsColumnNull check first, so how a null column reads here is up to the
		/// inherited getter.
		/// </summary>
		public virtual string Abstract
		{
			get { return this.Getstring("Abstract"); }
			set { this.Setstring("Abstract", value); }
		}

		/// <summary>
		/// Sortable15 down to Sortable3 are text columns read with Getstring. Their filter
		/// parameters are NVarChar sized 50, a size that the accessor itself never checks.
		/// </summary>
		public virtual string Sortable15
		{
			get { return this.Getstring("Sortable15"); }
			set { this.Setstring("Sortable15", value); }
		}

		/// <summary>
		/// The column key and the property spelling are the same, Sortable14, so ColumnNames and
		/// PropertyNames map it to itself.
		/// </summary>
		public virtual string Sortable14
		{
			get { return this.Getstring("Sortable14"); }
			set { this.Setstring("Sortable14", value); }
		}

		/// <summary>
		/// Writes go straight to Setstring with no trimming; s_Sortable13 is the path that turns an
		/// empty string into null.
		/// </summary>
		public virtual string Sortable13
		{
			get { return this.Getstring("Sortable13"); }
			set { this.Setstring("Sortable13", value); }
		}

		/// <summary>
		/// Getstring is called without a null check; callers that need a null column to read as
		/// empty use s_Sortable12.
		/// </summary>
		public virtual string Sortable12
		{
			get { return this.Getstring("Sortable12"); }
			set { this.Setstring("Sortable12", value); }
		}

		/// <summary>
		/// Same 50-character filter parameter as the other Sortable columns except Sortable2.
		/// </summary>
		public virtual string Sortable11
		{
			get { return this.Getstring("Sortable11"); }
			set { this.Setstring("Sortable11", value); }
		}

		/// <summary>
		/// The literal "Sortable10" here must stay equal to ColumnNames.Sortable10, because where
		/// filters use the constant while this accessor uses the literal.
		/// </summary>
		public virtual string Sortable10
		{
			get { return this.Getstring("Sortable10"); }
			set { this.Setstring("Sortable10", value); }
		}

		/// <summary>
		/// The suffixes count down from 15 to 1 in declaration order; each accessor is independent,
		/// so the order has no effect on behaviour.
		/// </summary>
		public virtual string Sortable9
		{
			get { return this.Getstring("Sortable9"); }
			set { this.Setstring("Sortable9", value); }
		}

		/// <summary>
		/// The read and write paths both address the column by the single key Sortable8, so a
		/// rename must change both calls and the ColumnNames constant.
		/// </summary>
		public virtual string Sortable8
		{
			get { return this.Getstring("Sortable8"); }
			set { this.Setstring("Sortable8", value); }
		}

		/// <summary>
		/// Text column; a filter on it is built by Where.Sortable7 with a size-50 NVarChar
		/// parameter.
		/// </summary>
		public virtual string Sortable7
		{
			get { return this.Getstring("Sortable7"); }
			set { this.Setstring("Sortable7", value); }
		}

		/// <summary>
		/// As with its siblings, nothing here converts case or format; the value goes to Setstring
		/// as given.
		/// </summary>
		public virtual string Sortable6
		{
			get { return this.Getstring("Sortable6"); }
			set { this.Setstring("Sortable6", value); }
		}

		/// <summary>
		/// Plain string pass-through; the only size in play is the 50 on its filter parameter.
		/// </summary>
		public virtual string Sortable5
		{
			get { return this.Getstring("Sortable5"); }
			set { this.Setstring("Sortable5", value); }
		}

		public virtual string Sortable4
		{
			get { return this.Getstring("Sortable4"); }
			set { this.Setstring("Sortable4", value); }
		}

		/// <summary>
		/// Last of the size-50 run before Sortable2's larger parameter.
		/// </summary>
		public virtual string Sortable3
		{
			get { return this.Getstring("Sortable3"); }
			set { this.Setstring("Sortable3", value); }
		}

		/// <summary>
		/// Sortable2 is the one sortable column whose filter parameter is sized 200 rather than 50;
		/// the typed accessor itself imposes no length.
		/// </summary>
		public virtual string Sortable2
		{
			get { return this.Getstring("Sortable2"); }
			set { this.Setstring("Sortable2", value); }
		}

		/// <summary>
		/// Back to a size-50 filter parameter, like Sortable3 through Sortable15.
		/// </summary>
		public virtual string Sortable1
		{
			get { return this.Getstring("Sortable1"); }
			set { this.Setstring("Sortable1", value); }
		}

		/// <summary>
		/// String column with a size-0 filter parameter, which leaves the SqlParameter length at
		/// its default.
		/// </summary>
		public virtual string Volume
		{
			get { return this.Getstring("Volume"); }
			set { this.Setstring("Volume", value); }
		}

		/// <summary>
		/// User_1 through User_5 are string columns; none of their accessors trims, validates or
		/// limits the text passed in.
		/// </summary>
		public virtual string User_5
		{
			get { return this.Getstring("User_5"); }
			set { this.Setstring("User_5", value); }
		}

		/// <summary>
		/// Text column with a size-0 filter parameter, like the other User_ columns.
		/// </summary>
		public virtual string User_4
		{
			get { return this.Getstring("User_4"); }
			set { this.Setstring("User_4", value); }
		}

		public virtual string User_3
		{
			get { return this.Getstring("User_3"); }
			set { this.Setstring("User_3", value); }
		}

		public virtual string User_2
		{
			get { return this.Getstring("User_2"); }
			set { this.Setstring("User_2", value); }
		}

		/// <summary>
		/// Last of the five User_ columns; as with the rest, s_User_1 maps an empty string to null
		/// on write.
		/// </summary>
		public virtual string User_1
		{
			get { return this.Getstring("User_1"); }
			set { this.Setstring("User_1", value); }
		}

		/// <summary>
		/// The property is spelled Upd_dte but the column key is lowercase upd_dte.
		/// ColumnNames.Upd_dte and the name tables carry the same lowercase spelling, so address
		/// the column through those constants rather than the property name.
		/// </summary>
		public virtual DateTime Upd_dte
		{
			get { return this.GetDateTime("upd_dte"); }
			set { this.SetDateTime("upd_dte", value); }
		}

		/// <summary>
		/// Like Upd_dte, the column key is lowercase upd_by while the property and parameter are
		/// capitalised. Its filter parameter is NVarChar of size 20.
		/// </summary>
		public virtual string Upd_by
		{
			get { return this.Getstring("upd_by"); }
			set { this.Setstring("upd_by", value); }
		}

		/// <summary>
		/// Free-text column; its filter parameter is NVarChar with size 0, so no length is fixed on
		/// the parameter.
		/// </summary>
		public virtual string Title
		{
			get { return this.Getstring("Title"); }
			set { this.Setstring("Title", value); }
		}

		/// <summary>
		/// Subjects and the seven Sub_ columns that follow are all text with size-0 filter
		/// parameters.
		/// </summary>
		public virtual string Subjects
		{
			get { return this.Getstring("Subjects"); }
			set { this.Setstring("Subjects", value); }
		}

		/// <summary>
		/// Keyed Sub_Topic in both spellings, so the name tables map it to itself.
		/// </summary>
		public virtual string Sub_Topic
		{
			get { return this.Getstring("Sub_Topic"); }
			set { this.Setstring("Sub_Topic", value); }
		}

		public virtual string Sub_Pers
		{
			get { return this.Getstring("Sub_Pers"); }
			set { this.Setstring("Sub_Pers", value); }
		}

		public virtual string Sub_Occu
		{
			get { return this.Getstring("Sub_Occu"); }
			set { this.Setstring("Sub_Occu", value); }
		}

		/// <summary>
		/// Text accessor with no null handling; the s_Sub_Geo counterpart returns string.Empty for
		/// a null column.
		/// </summary>
		public virtual string Sub_Geo
		{
			get { return this.Getstring("Sub_Geo"); }
			set { this.Setstring("Sub_Geo", value); }
		}

		public virtual string Sub_Func
		{
			get { return this.Getstring("Sub_Func"); }
			set { this.Setstring("Sub_Func", value); }
		}

		public virtual string Sub_Form
		{
			get { return this.Getstring("Sub_Form"); }
			set { this.Setstring("Sub_Form", value); }
		}

		/// <summary>
		/// Last of the Sub_ run; its filter parameter, like theirs, carries no length.
		/// </summary>
		public virtual string Sub_Corp
		{
			get { return this.Getstring("Sub_Corp"); }
			set { this.Setstring("Sub_Corp", value); }
		}

		/// <summary>
		/// String column whose filter parameter is NChar of length 1, the only fixed-length Unicode
		/// parameter among the columns.
		/// </summary>
		public virtual string Status
		{
			get { return this.Getstring("Status"); }
			set { this.Setstring("Status", value); }
		}

		/// <summary>
		/// Read and written as a string; its filter parameter is NVarChar of size 50, unlike the
		/// one-character Status.
		/// </summary>
		public virtual string RecStatus
		{
			get { return this.Getstring("RecStatus"); }
			set { this.Setstring("RecStatus", value); }
		}

		/// <summary>
		/// Integer column read through Getint; s_Record_id is the text route, converting through
		/// GetintAsString and SetintAsString.
		/// </summary>
		public virtual int Record_id
		{
			get { return this.Getint("Record_id"); }
			set { this.Setint("Record_id", value); }
		}

		/// <summary>
		/// Free-text column with a size-0 filter parameter.
		/// </summary>
		public virtual string Publisher
		{
			get { return this.Getstring("Publisher"); }
			set { this.Setstring("Publisher", value); }
		}

		/// <summary>
		/// Held as a string, not a number or date, so any text passes through unchanged; its filter
		/// parameter is NVarChar 50.
		/// </summary>
		public virtual string Pub_year
		{
			get { return this.Getstring("Pub_year"); }
			set { this.Setstring("Pub_year", value); }
		}

		/// <summary>
		/// String column; filtered with an NVarChar parameter of size 100.
		/// </summary>
		public virtual string Patron_nbr
		{
			get { return this.Getstring("Patron_nbr"); }
			set { this.Setstring("Patron_nbr", value); }
		}

		/// <summary>
		/// Text column; its where filter uses an NVarChar parameter with no fixed length.
		/// </summary>
		public virtual string Notes
		{
			get { return this.Getstring("Notes"); }
			set { this.Setstring("Notes", value); }
		}

		/// <summary>
		/// Decimal column read via Getdecimal. Its filter parameter is Decimal with size 0, and the
		/// constructor used sets no precision or scale.
		/// </summary>
		public virtual decimal Ncount
		{
			get { return this.Getdecimal("Ncount"); }
			set { this.Setdecimal("Ncount", value); }
		}

		/// <summary>
		/// DateTime column; s_MARC_date exposes it as text through GetDateTimeAsString and
		/// SetDateTimeAsString.
		/// </summary>
		public virtual DateTime MARC_date
		{
			get { return this.GetDateTime("MARC_date"); }
			set { this.SetDateTime("MARC_date", value); }
		}

		/// <summary>
		/// String column read as text; its filter parameter is NVarChar 100, the same size as
		/// Ctrl_ID's.
		/// </summary>
		public virtual string MARC_Ctrl_ID
		{
			get { return this.Getstring("MARC_Ctrl_ID"); }
			set { this.Setstring("MARC_Ctrl_ID", value); }
		}

		/// <summary>
		/// Text column with a size-0 filter parameter; values are stored exactly as passed.
		/// </summary>
		public virtual string Location
		{
			get { return this.Getstring("Location"); }
			set { this.Setstring("Location", value); }
		}

		/// <summary>
		/// Text column with a 50-character filter parameter, unlike the one-character Status and
		/// RFIstatus.
		/// </summary>
		public virtual string ItemStatus
		{
			get { return this.Getstring("ItemStatus"); }
			set { this.Setstring("ItemStatus", value); }
		}

		/// <summary>
		/// Free-text column with a size-0 filter parameter.
		/// </summary>
		public virtual string Item_desc
		{
			get { return this.Getstring("Item_desc"); }
			set { this.Setstring("Item_desc", value); }
		}

		/// <summary>
		/// Kept as text, so leading zeros and separators survive; its filter parameter is NVarChar
		/// 50.
		/// </summary>
		public virtual string ISBN
		{
			get { return this.Getstring("ISBN"); }
			set { this.Setstring("ISBN", value); }
		}

		/// <summary>
		/// Its filter parameter is Char of size 40, the only non-Unicode, fixed-length parameter in
		/// Parameters.
		/// </summary>
		public virtual string File_name
		{
			get { return this.Getstring("File_name"); }
			set { this.Setstring("File_name", value); }
		}

		/// <summary>
		/// Text column; Edition values are not parsed, so digits and words are stored alike.
		/// </summary>
		public virtual string Edition
		{
			get { return this.Getstring("Edition"); }
			set { this.Setstring("Edition", value); }
		}

		/// <summary>
		/// DateTime column read with GetDateTime; its filter parameter is typed DateTime, so
		/// filters through Where compare dates rather than text.
		/// </summary>
		public virtual DateTime Due_date
		{
			get { return this.GetDateTime("Due_date"); }
			set { this.SetDateTime("Due_date", value); }
		}

		/// <summary>
		/// Text column whose filter parameter is NVarChar 100, matching MARC_Ctrl_ID.
		/// </summary>
		public virtual string Ctrl_ID
		{
			get { return this.Getstring("Ctrl_ID"); }
			set { this.Setstring("Ctrl_ID", value); }
		}

		/// <summary>
		/// This is a string column: it is read with Getstring and its filter parameter is NVarChar
		/// 50, so filters on it compare text, not dates.
		/// </summary>
		public virtual string Copy_date
		{
			get { return this.Getstring("Copy_date"); }
			set { this.Setstring("Copy_date", value); }
		}

		/// <summary>
		/// Decimal column; s_Copies converts to and from text with the decimal helpers.
		/// </summary>
		public virtual decimal Copies
		{
			get { return this.Getdecimal("Copies"); }
			set { this.Setdecimal("Copies", value); }
		}

		/// <summary>
		/// Text column with a size-0 filter parameter.
		/// </summary>
		public virtual string Continuation
		{
			get { return this.Getstring("Continuation"); }
			set { this.Setstring("Continuation", value); }
		}

		/// <summary>
		/// Free text; same parameter shape as Continuation.
		/// </summary>
		public virtual string Contents
		{
			get { return this.Getstring("Contents"); }
			set { this.Setstring("Contents", value); }
		}

		/// <summary>
		/// DateTime column; the s_Ckout_date counterpart maps a null date to an empty string.
		/// </summary>
		public virtual DateTime Ckout_date
		{
			get { return this.GetDateTime("Ckout_date"); }
			set { this.SetDateTime("Ckout_date", value); }
		}

		/// <summary>
		/// Text column filtered with an NVarChar parameter of size 50.
		/// </summary>
		public virtual string Circ_status
		{
			get { return this.Getstring("Circ_status"); }
			set { this.Setstring("Circ_status", value); }
		}

		/// <summary>
		/// Decimal rather than int, so fractional values are representable; its filter parameter is
		/// Decimal with no precision set.
		/// </summary>
		public virtual decimal Chk_days
		{
			get { return this.Getdecimal("Chk_days"); }
			set { this.Setdecimal("Chk_days", value); }
		}

		/// <summary>
		/// Text column with a 50-character filter parameter, unlike most of the Categ_ columns
		/// below.
		/// </summary>
		public virtual string Category
		{
			get { return this.Getstring("Category"); }
			set { this.Setstring("Category", value); }
		}

		/// <summary>
		/// Categ_15 through Categ_10 pair with size-0 parameters, Categ_9 to Categ_7 with size 200,
		/// and Categ_6 to Categ_1 again with size 0.
		/// </summary>
		public virtual string Categ_15
		{
			get { return this.Getstring("Categ_15"); }
			set { this.Setstring("Categ_15", value); }
		}

		public virtual string Categ_14
		{
			get { return this.Getstring("Categ_14"); }
			set { this.Setstring("Categ_14", value); }
		}

		public virtual string Categ_13
		{
			get { return this.Getstring("Categ_13"); }
			set { this.Setstring("Categ_13", value); }
		}

		public virtual string Categ_12
		{
			get { return this.Getstring("Categ_12"); }
			set { this.Setstring("Categ_12", value); }
		}

		public virtual string Categ_11
		{
			get { return this.Getstring("Categ_11"); }
			set { this.Setstring("Categ_11", value); }
		}

		/// <summary>
		/// Last of the size-0 group at the top of the Categ_ run.
		/// </summary>
		public virtual string Categ_10
		{
			get { return this.Getstring("Categ_10"); }
			set { this.Setstring("Categ_10", value); }
		}

		/// <summary>
		/// First of the three category columns whose filter parameters are sized 200.
		/// </summary>
		public virtual string Categ_9
		{
			get { return this.Getstring("Categ_9"); }
			set { this.Setstring("Categ_9", value); }
		}

		/// <summary>
		/// Also sized 200 on its filter parameter.
		/// </summary>
		public virtual string Categ_8
		{
			get { return this.Getstring("Categ_8"); }
			set { this.Setstring("Categ_8", value); }
		}

		/// <summary>
		/// Last of the three 200-sized category parameters.
		/// </summary>
		public virtual string Categ_7
		{
			get { return this.Getstring("Categ_7"); }
			set { this.Setstring("Categ_7", value); }
		}

		/// <summary>
		/// From here down to Categ_1 the filter parameters return to size 0.
		/// </summary>
		public virtual string Categ_6
		{
			get { return this.Getstring("Categ_6"); }
			set { this.Setstring("Categ_6", value); }
		}

		public virtual string Categ_5
		{
			get { return this.Getstring("Categ_5"); }
			set { this.Setstring("Categ_5", value); }
		}

		public virtual string Categ_4
		{
			get { return this.Getstring("Categ_4"); }
			set { this.Setstring("Categ_4", value); }
		}

		public virtual string Categ_3
		{
			get { return this.Getstring("Categ_3"); }
			set { this.Setstring("Categ_3", value); }
		}

		public virtual string Categ_2
		{
			get { return this.Getstring("Categ_2"); }
			set { this.Setstring("Categ_2", value); }
		}

		/// <summary>
		/// Lowest-numbered category column; text, with no null handling in this accessor.
		/// </summary>
		public virtual string Categ_1
		{
			get { return this.Getstring("Categ_1"); }
			set { this.Setstring("Categ_1", value); }
		}

		/// <summary>
		/// Text column with a size-0 filter parameter, while Add_by and Upd_by use size 20.
		/// </summary>
		public virtual string Cat_by
		{
			get { return this.Getstring("Cat_by"); }
			set { this.Setstring("Cat_by", value); }
		}

		/// <summary>
		/// Text column; its filter parameter is NVarChar 50.
		/// </summary>
		public virtual string Callnbr
		{
			get { return this.Getstring("Callnbr"); }
			set { this.Setstring("Callnbr", value); }
		}

		/// <summary>
		/// Kept as text, so leading zeros survive; its filter parameter is NVarChar 100.
		/// </summary>
		public virtual string Barcode
		{
			get { return this.Getstring("Barcode"); }
			set { this.Setstring("Barcode", value); }
		}

		/// <summary>
		/// Free text with a size-0 filter parameter.
		/// </summary>
		public virtual string Author
		{
			get { return this.Getstring("Author"); }
			set { this.Setstring("Author", value); }
		}

		/// <summary>
		/// Text column with a 100-character filter parameter.
		/// </summary>
		public virtual string Auth_type
		{
			get { return this.Getstring("Auth_type"); }
			set { this.Setstring("Auth_type", value); }
		}

		/// <summary>
		/// Free text with a size-0 filter parameter, like Title.
		/// </summary>
		public virtual string Alt_title
		{
			get { return this.Getstring("Alt_title"); }
			set { this.Setstring("Alt_title", value); }
		}

		/// <summary>
		/// Free text; same parameter shape as Alt_title.
		/// </summary>
		public virtual string Added_entry
		{
			get { return this.Getstring("Added_entry"); }
			set { this.Setstring("Added_entry", value); }
		}

		/// <summary>
		/// DateTime column keyed Add_dte with a capital A, unlike the lowercase upd_dte key of
		/// Upd_dte.
		/// </summary>
		public virtual DateTime Add_dte
		{
			get { return this.GetDateTime("Add_dte"); }
			set { this.SetDateTime("Add_dte", value); }
		}

		/// <summary>
		/// Text column; its filter parameter is NVarChar 20, the same as Upd_by's.
		/// </summary>
		public virtual string Add_by
		{
			get { return this.Getstring("Add_by"); }
			set { this.Setstring("Add_by", value); }
		}

		/// <summary>
		/// Text column, not a number; its filter parameter is NVarChar 60.
		/// </summary>
		public virtual string Access_nbr
		{
			get { return this.Getstring("Access_nbr"); }
			set { this.Setstring("Access_nbr", value); }
		}

		/// <summary>
		/// Integer column keyed as lowercase id. ColumnNames.Id holds "id" and PropertyNames.Id
		/// holds "Id"; the name tables translate between the two.
		/// </summary>
		public virtual int Id
		{
			get { return this.Getint("id"); }
			set { this.Setint("id", value); }
		}

		/// <summary>
		/// DateTime column keyed lowercase updatetime; the name tables translate it to and from the
		/// Updatetime property.
		/// </summary>
		public virtual DateTime Updatetime
		{
			get { return this.GetDateTime("updatetime"); }
			set { this.SetDateTime("updatetime", value); }
		}

		/// <summary>
		/// String column keyed mult_desc. Its filter parameter is NText with a fixed size of
		/// 1073741823, the largest size of any parameter here.
		/// </summary>
		public virtual string Mult_desc
		{
			get { return this.Getstring("mult_desc"); }
			set { this.Setstring("mult_desc", value); }
		}

		/// <summary>
		/// Decimal column keyed pat_fld1 in lowercase, with a Decimal filter parameter.
		/// </summary>
		public virtual decimal Pat_fld1
		{
			get { return this.Getdecimal("pat_fld1"); }
			set { this.Setdecimal("pat_fld1", value); }
		}

		/// <summary>
		/// DateTime column keyed dte_fld2; it is declared before Dte_fld1, and the accessors do not
		/// depend on that order.
		/// </summary>
		public virtual DateTime Dte_fld2
		{
			get { return this.GetDateTime("dte_fld2"); }
			set { this.SetDateTime("dte_fld2", value); }
		}

		/// <summary>
		/// DateTime column keyed dte_fld1; s_Dte_fld1 is its text route.
		/// </summary>
		public virtual DateTime Dte_fld1
		{
			get { return this.GetDateTime("dte_fld1"); }
			set { this.SetDateTime("dte_fld1", value); }
		}

		/// <summary>
		/// Decimal column keyed num_fld2 with a Decimal filter parameter.
		/// </summary>
		public virtual decimal Num_fld2
		{
			get { return this.Getdecimal("num_fld2"); }
			set { this.Setdecimal("num_fld2", value); }
		}

		public virtual decimal Num_fld1
		{
			get { return this.Getdecimal("num_fld1"); }
			set { this.Setdecimal("num_fld1", value); }
		}

		/// <summary>
		/// Text column keyed cat_fld3; Cat_fld3 through Cat_fld1 all filter with NVarChar 100.
		/// </summary>
		public virtual string Cat_fld3
		{
			get { return this.Getstring("cat_fld3"); }
			set { this.Setstring("cat_fld3", value); }
		}

		public virtual string Cat_fld2
		{
			get { return this.Getstring("cat_fld2"); }
			set { this.Setstring("cat_fld2", value); }
		}

		/// <summary>
		/// Lowercase key cat_fld1; same shape as Cat_fld2 and Cat_fld3.
		/// </summary>
		public virtual string Cat_fld1
		{
			get { return this.Getstring("cat_fld1"); }
			set { this.Setstring("cat_fld1", value); }
		}

		/// <summary>
		/// Decimal column keyed type_nbr. Its name-table entries use literals rather than
		/// constants, with equal values.
		/// </summary>
		public virtual decimal Type_nbr
		{
			get { return this.Getdecimal("type_nbr"); }
			set { this.Setdecimal("type_nbr", value); }
		}

		/// <summary>
		/// Text column whose key has the same spelling as the property; its filter parameter is
		/// NVarChar of size 1.
		/// </summary>
		public virtual string RFIstatus
		{
			get { return this.Getstring("RFIstatus"); }
			set { this.Setstring("RFIstatus", value); }
		}


		#endregion

		#region String Properties

		/// <summary>
		/// String view of Abstract. A null column reads as string.Empty, and string.Empty written
		/// here stores null, so an empty string and a database null cannot be told apart through
		/// this property.
		/// </summary>
		public virtual string s_Abstract
		{
			get 
			{ 
				// IsColumnNull is checked first, so GetstringAsString is only reached for a
				// non-null column.
				return (this.IsColumnNull("Abstract")) ? string.Empty : this.GetstringAsString("Abstract");
			}
			set 
			{
				// This is string equality, so any zero-length string, not only the string.Empty
				// instance, takes the null branch. A null value does not match and goes to the
				// else branch.
				if (string.Empty == value)
					this.SetColumnNull("Abstract");
				else
					this.Abstract = this.SetstringAsString("Abstract", value);
			}
		}

		/// <summary>
		/// Same round trip as s_Abstract: writing "" nulls Sortable15, and a null Sortable15 reads
		/// back as "".
		/// </summary>
		public virtual string s_Sortable15
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable15")) ? string.Empty : this.GetstringAsString("Sortable15");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable15");
				else
					this.Sortable15 = this.SetstringAsString("Sortable15", value);
			}
		}

		public virtual string s_Sortable14
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable14")) ? string.Empty : this.GetstringAsString("Sortable14");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable14");
				else
					this.Sortable14 = this.SetstringAsString("Sortable14", value);
			}
		}

		public virtual string s_Sortable13
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable13")) ? string.Empty : this.GetstringAsString("Sortable13");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable13");
				else
					this.Sortable13 = this.SetstringAsString("Sortable13", value);
			}
		}

		public virtual string s_Sortable12
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable12")) ? string.Empty : this.GetstringAsString("Sortable12");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable12");
				else
					this.Sortable12 = this.SetstringAsString("Sortable12", value);
			}
		}

		public virtual string s_Sortable11
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable11")) ? string.Empty : this.GetstringAsString("Sortable11");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable11");
				else
					this.Sortable11 = this.SetstringAsString("Sortable11", value);
			}
		}

		public virtual string s_Sortable10
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable10")) ? string.Empty : this.GetstringAsString("Sortable10");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable10");
				else
					this.Sortable10 = this.SetstringAsString("Sortable10", value);
			}
		}

		/// <summary>
		/// IsColumnNull guards the GetstringAsString call, so that call only sees non-null
		/// Sortable9 values.
		/// </summary>
		public virtual string s_Sortable9
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable9")) ? string.Empty : this.GetstringAsString("Sortable9");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable9");
				else
					this.Sortable9 = this.SetstringAsString("Sortable9", value);
			}
		}

		public virtual string s_Sortable8
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable8")) ? string.Empty : this.GetstringAsString("Sortable8");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable8");
				else
					this.Sortable8 = this.SetstringAsString("Sortable8", value);
			}
		}

		public virtual string s_Sortable7
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable7")) ? string.Empty : this.GetstringAsString("Sortable7");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable7");
				else
					this.Sortable7 = this.SetstringAsString("Sortable7", value);
			}
		}

		public virtual string s_Sortable6
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable6")) ? string.Empty : this.GetstringAsString("Sortable6");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable6");
				else
					this.Sortable6 = this.SetstringAsString("Sortable6", value);
			}
		}

		public virtual string s_Sortable5
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable5")) ? string.Empty : this.GetstringAsString("Sortable5");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable5");
				else
					this.Sortable5 = this.SetstringAsString("Sortable5", value);
			}
		}

		public virtual string s_Sortable4
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable4")) ? string.Empty : this.GetstringAsString("Sortable4");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable4");
				else
					this.Sortable4 = this.SetstringAsString("Sortable4", value);
			}
		}

		public virtual string s_Sortable3
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable3")) ? string.Empty : this.GetstringAsString("Sortable3");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable3");
				else
					this.Sortable3 = this.SetstringAsString("Sortable3", value);
			}
		}

		/// <summary>
		/// Text route for Sortable2; nothing here checks the value against the 200 size of its
		/// filter parameter.
		/// </summary>
		public virtual string s_Sortable2
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable2")) ? string.Empty : this.GetstringAsString("Sortable2");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable2");
				else
					this.Sortable2 = this.SetstringAsString("Sortable2", value);
			}
		}

		public virtual string s_Sortable1
		{
			get 
			{ 
				return (this.IsColumnNull("Sortable1")) ? string.Empty : this.GetstringAsString("Sortable1");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sortable1");
				else
					this.Sortable1 = this.SetstringAsString("Sortable1", value);
			}
		}

		/// <summary>
		/// Empty string in, null stored; null stored, empty string out.
		/// </summary>
		public virtual string s_Volume
		{
			get 
			{ 
				return (this.IsColumnNull("Volume")) ? string.Empty : this.GetstringAsString("Volume");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Volume");
				else
					this.Volume = this.SetstringAsString("Volume", value);
			}
		}

		public virtual string s_User_5
		{
			get 
			{ 
				return (this.IsColumnNull("User_5")) ? string.Empty : this.GetstringAsString("User_5");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("User_5");
				else
					this.User_5 = this.SetstringAsString("User_5", value);
			}
		}

		public virtual string s_User_4
		{
			get 
			{ 
				return (this.IsColumnNull("User_4")) ? string.Empty : this.GetstringAsString("User_4");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("User_4");
				else
					this.User_4 = this.SetstringAsString("User_4", value);
			}
		}

		public virtual string s_User_3
		{
			get 
			{ 
				return (this.IsColumnNull("User_3")) ? string.Empty : this.GetstringAsString("User_3");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("User_3");
				else
					this.User_3 = this.SetstringAsString("User_3", value);
			}
		}

		public virtual string s_User_2
		{
			get 
			{ 
				return (this.IsColumnNull("User_2")) ? string.Empty : this.GetstringAsString("User_2");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("User_2");
				else
					this.User_2 = this.SetstringAsString("User_2", value);
			}
		}

		/// <summary>
		/// A string of spaces is not string.Empty, so it is stored as text rather than as null.
		/// </summary>
		public virtual string s_User_1
		{
			get 
			{ 
				return (this.IsColumnNull("User_1")) ? string.Empty : this.GetstringAsString("User_1");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("User_1");
				else
					this.User_1 = this.SetstringAsString("User_1", value);
			}
		}

		/// <summary>
		/// Text form of the upd_dte DateTime. A null column reads as "", and "" written here nulls
		/// the column. Any other text goes through SetDateTimeAsString, and its DateTime result is
		/// stored through the Upd_dte setter.
		/// </summary>
		public virtual string s_Upd_dte
		{
			get 
			{ 
				// GetDateTimeAsString supplies the text format; this property adds only the
				// null-to-empty rule.
				return (this.IsColumnNull("upd_dte")) ? string.Empty : this.GetDateTimeAsString("upd_dte");
			}
			set 
			{
				// Empty text nulls the date directly instead of being handed to the DateTime
				// conversion.
				if (string.Empty == value)
					this.SetColumnNull("upd_dte");
				else
					this.Upd_dte = this.SetDateTimeAsString("upd_dte", value);
			}
		}

		/// <summary>
		/// String view of upd_by; the null test, the null write and the conversion all use the
		/// lowercase key.
		/// </summary>
		public virtual string s_Upd_by
		{
			get 
			{ 
				return (this.IsColumnNull("upd_by")) ? string.Empty : this.GetstringAsString("upd_by");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("upd_by");
				else
					this.Upd_by = this.SetstringAsString("upd_by", value);
			}
		}

		/// <summary>
		/// A title set to "" is stored as null, so an empty title and a missing one cannot be told
		/// apart afterwards.
		/// </summary>
		public virtual string s_Title
		{
			get 
			{ 
				return (this.IsColumnNull("Title")) ? string.Empty : this.GetstringAsString("Title");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Title");
				else
					this.Title = this.SetstringAsString("Title", value);
			}
		}

		public virtual string s_Subjects
		{
			get 
			{ 
				return (this.IsColumnNull("Subjects")) ? string.Empty : this.GetstringAsString("Subjects");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Subjects");
				else
					this.Subjects = this.SetstringAsString("Subjects", value);
			}
		}

		public virtual string s_Sub_Topic
		{
			get 
			{ 
				return (this.IsColumnNull("Sub_Topic")) ? string.Empty : this.GetstringAsString("Sub_Topic");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sub_Topic");
				else
					this.Sub_Topic = this.SetstringAsString("Sub_Topic", value);
			}
		}

		public virtual string s_Sub_Pers
		{
			get 
			{ 
				return (this.IsColumnNull("Sub_Pers")) ? string.Empty : this.GetstringAsString("Sub_Pers");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sub_Pers");
				else
					this.Sub_Pers = this.SetstringAsString("Sub_Pers", value);
			}
		}

		public virtual string s_Sub_Occu
		{
			get 
			{ 
				return (this.IsColumnNull("Sub_Occu")) ? string.Empty : this.GetstringAsString("Sub_Occu");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sub_Occu");
				else
					this.Sub_Occu = this.SetstringAsString("Sub_Occu", value);
			}
		}

		public virtual string s_Sub_Geo
		{
			get 
			{ 
				return (this.IsColumnNull("Sub_Geo")) ? string.Empty : this.GetstringAsString("Sub_Geo");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sub_Geo");
				else
					this.Sub_Geo = this.SetstringAsString("Sub_Geo", value);
			}
		}

		public virtual string s_Sub_Func
		{
			get 
			{ 
				return (this.IsColumnNull("Sub_Func")) ? string.Empty : this.GetstringAsString("Sub_Func");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sub_Func");
				else
					this.Sub_Func = this.SetstringAsString("Sub_Func", value);
			}
		}

		public virtual string s_Sub_Form
		{
			get 
			{ 
				return (this.IsColumnNull("Sub_Form")) ? string.Empty : this.GetstringAsString("Sub_Form");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sub_Form");
				else
					this.Sub_Form = this.SetstringAsString("Sub_Form", value);
			}
		}

		public virtual string s_Sub_Corp
		{
			get 
			{ 
				return (this.IsColumnNull("Sub_Corp")) ? string.Empty : this.GetstringAsString("Sub_Corp");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Sub_Corp");
				else
					this.Sub_Corp = this.SetstringAsString("Sub_Corp", value);
			}
		}

		/// <summary>
		/// One-character status text; writing "" nulls the column.
		/// </summary>
		public virtual string s_Status
		{
			get 
			{ 
				return (this.IsColumnNull("Status")) ? string.Empty : this.GetstringAsString("Status");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Status");
				else
					this.Status = this.SetstringAsString("Status", value);
			}
		}

		public virtual string s_RecStatus
		{
			get 
			{ 
				return (this.IsColumnNull("RecStatus")) ? string.Empty : this.GetstringAsString("RecStatus");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("RecStatus");
				else
					this.RecStatus = this.SetstringAsString("RecStatus", value);
			}
		}

		/// <summary>
		/// Text form of the int Record_id. Writing "" calls SetColumnNull("Record_id"), and a later
		/// read returns "". Writing "42" hands the text to SetintAsString, and its int result is
		/// stored through Record_id and Setint.
		/// </summary>
		public virtual string s_Record_id
		{
			get 
			{ 
				// Reads a non-null Record_id as text through GetintAsString; a null column reads
				// as "".
				return (this.IsColumnNull("Record_id")) ? string.Empty : this.GetintAsString("Record_id");
			}
			set 
			{
				// Only an empty string nulls the column; all other text, including text that is
				// not a number, is handed to SetintAsString.
				if (string.Empty == value)
					this.SetColumnNull("Record_id");
				else
					this.Record_id = this.SetintAsString("Record_id", value);
			}
		}

		public virtual string s_Publisher
		{
			get 
			{ 
				return (this.IsColumnNull("Publisher")) ? string.Empty : this.GetstringAsString("Publisher");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Publisher");
				else
					this.Publisher = this.SetstringAsString("Publisher", value);
			}
		}

		/// <summary>
		/// Both Pub_year paths are text, so this property differs from the typed one only in its
		/// empty/null mapping.
		/// </summary>
		public virtual string s_Pub_year
		{
			get 
			{ 
				return (this.IsColumnNull("Pub_year")) ? string.Empty : this.GetstringAsString("Pub_year");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Pub_year");
				else
					this.Pub_year = this.SetstringAsString("Pub_year", value);
			}
		}

		public virtual string s_Patron_nbr
		{
			get 
			{ 
				return (this.IsColumnNull("Patron_nbr")) ? string.Empty : this.GetstringAsString("Patron_nbr");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Patron_nbr");
				else
					this.Patron_nbr = this.SetstringAsString("Patron_nbr", value);
			}
		}

		public virtual string s_Notes
		{
			get 
			{ 
				return (this.IsColumnNull("Notes")) ? string.Empty : this.GetstringAsString("Notes");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Notes");
				else
					this.Notes = this.SetstringAsString("Notes", value);
			}
		}

		/// <summary>
		/// Decimal through text. Writing "" nulls Ncount; other text is converted by
		/// SetdecimalAsString, and the decimal result is stored through Ncount.
		/// </summary>
		public virtual string s_Ncount
		{
			get 
			{ 
				return (this.IsColumnNull("Ncount")) ? string.Empty : this.GetdecimalAsString("Ncount");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Ncount");
				else
					this.Ncount = this.SetdecimalAsString("Ncount", value);
			}
		}

		/// <summary>
		/// Date through text with the same helpers as s_Upd_dte, keyed MARC_date.
		/// </summary>
		public virtual string s_MARC_date
		{
			get 
			{ 
				return (this.IsColumnNull("MARC_date")) ? string.Empty : this.GetDateTimeAsString("MARC_date");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("MARC_date");
				else
					this.MARC_date = this.SetDateTimeAsString("MARC_date", value);
			}
		}

		public virtual string s_MARC_Ctrl_ID
		{
			get 
			{ 
				return (this.IsColumnNull("MARC_Ctrl_ID")) ? string.Empty : this.GetstringAsString("MARC_Ctrl_ID");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("MARC_Ctrl_ID");
				else
					this.MARC_Ctrl_ID = this.SetstringAsString("MARC_Ctrl_ID", value);
			}
		}

		public virtual string s_Location
		{
			get 
			{ 
				return (this.IsColumnNull("Location")) ? string.Empty : this.GetstringAsString("Location");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Location");
				else
					this.Location = this.SetstringAsString("Location", value);
			}
		}

		public virtual string s_ItemStatus
		{
			get 
			{ 
				return (this.IsColumnNull("ItemStatus")) ? string.Empty : this.GetstringAsString("ItemStatus");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("ItemStatus");
				else
					this.ItemStatus = this.SetstringAsString("ItemStatus", value);
			}
		}

		public virtual string s_Item_desc
		{
			get 
			{ 
				return (this.IsColumnNull("Item_desc")) ? string.Empty : this.GetstringAsString("Item_desc");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Item_desc");
				else
					this.Item_desc = this.SetstringAsString("Item_desc", value);
			}
		}

		/// <summary>
		/// ISBN is a text column, so apart from the empty/null rule the value is not converted.
		/// </summary>
		public virtual string s_ISBN
		{
			get 
			{ 
				return (this.IsColumnNull("ISBN")) ? string.Empty : this.GetstringAsString("ISBN");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("ISBN");
				else
					this.ISBN = this.SetstringAsString("ISBN", value);
			}
		}

		/// <summary>
		/// Empty text nulls File_name; the 40-character size of its filter parameter plays no part
		/// here.
		/// </summary>
		public virtual string s_File_name
		{
			get 
			{ 
				return (this.IsColumnNull("File_name")) ? string.Empty : this.GetstringAsString("File_name");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("File_name");
				else
					this.File_name = this.SetstringAsString("File_name", value);
			}
		}

		public virtual string s_Edition
		{
			get 
			{ 
				return (this.IsColumnNull("Edition")) ? string.Empty : this.GetstringAsString("Edition");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Edition");
				else
					this.Edition = this.SetstringAsString("Edition", value);
			}
		}

		/// <summary>
		/// A null Due_date reads as "", so callers can test for an absent date by comparing with
		/// string.Empty.
		/// </summary>
		public virtual string s_Due_date
		{
			get 
			{ 
				return (this.IsColumnNull("Due_date")) ? string.Empty : this.GetDateTimeAsString("Due_date");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Due_date");
				else
					this.Due_date = this.SetDateTimeAsString("Due_date", value);
			}
		}

		public virtual string s_Ctrl_ID
		{
			get 
			{ 
				return (this.IsColumnNull("Ctrl_ID")) ? string.Empty : this.GetstringAsString("Ctrl_ID");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Ctrl_ID");
				else
					this.Ctrl_ID = this.SetstringAsString("Ctrl_ID", value);
			}
		}

		/// <summary>
		/// Uses the string helpers, not the DateTime ones, because Copy_date is a string column.
		/// </summary>
		public virtual string s_Copy_date
		{
			get 
			{ 
				return (this.IsColumnNull("Copy_date")) ? string.Empty : this.GetstringAsString("Copy_date");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Copy_date");
				else
					this.Copy_date = this.SetstringAsString("Copy_date", value);
			}
		}

		/// <summary>
		/// Decimal through text via GetdecimalAsString and SetdecimalAsString.
		/// </summary>
		public virtual string s_Copies
		{
			get 
			{ 
				return (this.IsColumnNull("Copies")) ? string.Empty : this.GetdecimalAsString("Copies");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Copies");
				else
					this.Copies = this.SetdecimalAsString("Copies", value);
			}
		}

		public virtual string s_Continuation
		{
			get 
			{ 
				return (this.IsColumnNull("Continuation")) ? string.Empty : this.GetstringAsString("Continuation");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Continuation");
				else
					this.Continuation = this.SetstringAsString("Continuation", value);
			}
		}

		public virtual string s_Contents
		{
			get 
			{ 
				return (this.IsColumnNull("Contents")) ? string.Empty : this.GetstringAsString("Contents");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Contents");
				else
					this.Contents = this.SetstringAsString("Contents", value);
			}
		}

		/// <summary>
		/// DateTime through text, keyed Ckout_date.
		/// </summary>
		public virtual string s_Ckout_date
		{
			get 
			{ 
				return (this.IsColumnNull("Ckout_date")) ? string.Empty : this.GetDateTimeAsString("Ckout_date");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Ckout_date");
				else
					this.Ckout_date = this.SetDateTimeAsString("Ckout_date", value);
			}
		}

		public virtual string s_Circ_status
		{
			get 
			{ 
				return (this.IsColumnNull("Circ_status")) ? string.Empty : this.GetstringAsString("Circ_status");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Circ_status");
				else
					this.Circ_status = this.SetstringAsString("Circ_status", value);
			}
		}

		/// <summary>
		/// Decimal through text; writing "" nulls Chk_days rather than storing zero.
		/// </summary>
		public virtual string s_Chk_days
		{
			get 
			{ 
				return (this.IsColumnNull("Chk_days")) ? string.Empty : this.GetdecimalAsString("Chk_days");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Chk_days");
				else
					this.Chk_days = this.SetdecimalAsString("Chk_days", value);
			}
		}

		public virtual string s_Category
		{
			get 
			{ 
				return (this.IsColumnNull("Category")) ? string.Empty : this.GetstringAsString("Category");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Category");
				else
					this.Category = this.SetstringAsString("Category", value);
			}
		}

		public virtual string s_Categ_15
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_15")) ? string.Empty : this.GetstringAsString("Categ_15");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_15");
				else
					this.Categ_15 = this.SetstringAsString("Categ_15", value);
			}
		}

		public virtual string s_Categ_14
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_14")) ? string.Empty : this.GetstringAsString("Categ_14");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_14");
				else
					this.Categ_14 = this.SetstringAsString("Categ_14", value);
			}
		}

		public virtual string s_Categ_13
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_13")) ? string.Empty : this.GetstringAsString("Categ_13");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_13");
				else
					this.Categ_13 = this.SetstringAsString("Categ_13", value);
			}
		}

		public virtual string s_Categ_12
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_12")) ? string.Empty : this.GetstringAsString("Categ_12");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_12");
				else
					this.Categ_12 = this.SetstringAsString("Categ_12", value);
			}
		}

		public virtual string s_Categ_11
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_11")) ? string.Empty : this.GetstringAsString("Categ_11");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_11");
				else
					this.Categ_11 = this.SetstringAsString("Categ_11", value);
			}
		}

		public virtual string s_Categ_10
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_10")) ? string.Empty : this.GetstringAsString("Categ_10");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_10");
				else
					this.Categ_10 = this.SetstringAsString("Categ_10", value);
			}
		}

		/// <summary>
		/// Text route to Categ_9 with the usual empty/null mapping.
		/// </summary>
		public virtual string s_Categ_9
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_9")) ? string.Empty : this.GetstringAsString("Categ_9");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_9");
				else
					this.Categ_9 = this.SetstringAsString("Categ_9", value);
			}
		}

		public virtual string s_Categ_8
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_8")) ? string.Empty : this.GetstringAsString("Categ_8");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_8");
				else
					this.Categ_8 = this.SetstringAsString("Categ_8", value);
			}
		}

		public virtual string s_Categ_7
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_7")) ? string.Empty : this.GetstringAsString("Categ_7");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_7");
				else
					this.Categ_7 = this.SetstringAsString("Categ_7", value);
			}
		}

		public virtual string s_Categ_6
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_6")) ? string.Empty : this.GetstringAsString("Categ_6");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_6");
				else
					this.Categ_6 = this.SetstringAsString("Categ_6", value);
			}
		}

		public virtual string s_Categ_5
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_5")) ? string.Empty : this.GetstringAsString("Categ_5");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_5");
				else
					this.Categ_5 = this.SetstringAsString("Categ_5", value);
			}
		}

		public virtual string s_Categ_4
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_4")) ? string.Empty : this.GetstringAsString("Categ_4");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_4");
				else
					this.Categ_4 = this.SetstringAsString("Categ_4", value);
			}
		}

		public virtual string s_Categ_3
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_3")) ? string.Empty : this.GetstringAsString("Categ_3");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_3");
				else
					this.Categ_3 = this.SetstringAsString("Categ_3", value);
			}
		}

		public virtual string s_Categ_2
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_2")) ? string.Empty : this.GetstringAsString("Categ_2");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_2");
				else
					this.Categ_2 = this.SetstringAsString("Categ_2", value);
			}
		}

		public virtual string s_Categ_1
		{
			get 
			{ 
				return (this.IsColumnNull("Categ_1")) ? string.Empty : this.GetstringAsString("Categ_1");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Categ_1");
				else
					this.Categ_1 = this.SetstringAsString("Categ_1", value);
			}
		}

		public virtual string s_Cat_by
		{
			get 
			{ 
				return (this.IsColumnNull("Cat_by")) ? string.Empty : this.GetstringAsString("Cat_by");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Cat_by");
				else
					this.Cat_by = this.SetstringAsString("Cat_by", value);
			}
		}

		public virtual string s_Callnbr
		{
			get 
			{ 
				return (this.IsColumnNull("Callnbr")) ? string.Empty : this.GetstringAsString("Callnbr");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Callnbr");
				else
					this.Callnbr = this.SetstringAsString("Callnbr", value);
			}
		}

		/// <summary>
		/// Empty text nulls Barcode; other text passes through SetstringAsString and is stored by
		/// the typed setter.
		/// </summary>
		public virtual string s_Barcode
		{
			get 
			{ 
				return (this.IsColumnNull("Barcode")) ? string.Empty : this.GetstringAsString("Barcode");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Barcode");
				else
					this.Barcode = this.SetstringAsString("Barcode", value);
			}
		}

		public virtual string s_Author
		{
			get 
			{ 
				return (this.IsColumnNull("Author")) ? string.Empty : this.GetstringAsString("Author");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Author");
				else
					this.Author = this.SetstringAsString("Author", value);
			}
		}

		public virtual string s_Auth_type
		{
			get 
			{ 
				return (this.IsColumnNull("Auth_type")) ? string.Empty : this.GetstringAsString("Auth_type");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Auth_type");
				else
					this.Auth_type = this.SetstringAsString("Auth_type", value);
			}
		}

		public virtual string s_Alt_title
		{
			get 
			{ 
				return (this.IsColumnNull("Alt_title")) ? string.Empty : this.GetstringAsString("Alt_title");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Alt_title");
				else
					this.Alt_title = this.SetstringAsString("Alt_title", value);
			}
		}

		public virtual string s_Added_entry
		{
			get 
			{ 
				return (this.IsColumnNull("Added_entry")) ? string.Empty : this.GetstringAsString("Added_entry");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Added_entry");
				else
					this.Added_entry = this.SetstringAsString("Added_entry", value);
			}
		}

		/// <summary>
		/// Text form of Add_dte; a null date reads as "".
		/// </summary>
		public virtual string s_Add_dte
		{
			get 
			{ 
				return (this.IsColumnNull("Add_dte")) ? string.Empty : this.GetDateTimeAsString("Add_dte");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Add_dte");
				else
					this.Add_dte = this.SetDateTimeAsString("Add_dte", value);
			}
		}

		public virtual string s_Add_by
		{
			get 
			{ 
				return (this.IsColumnNull("Add_by")) ? string.Empty : this.GetstringAsString("Add_by");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Add_by");
				else
					this.Add_by = this.SetstringAsString("Add_by", value);
			}
		}

		public virtual string s_Access_nbr
		{
			get 
			{ 
				return (this.IsColumnNull("Access_nbr")) ? string.Empty : this.GetstringAsString("Access_nbr");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("Access_nbr");
				else
					this.Access_nbr = this.SetstringAsString("Access_nbr", value);
			}
		}

		/// <summary>
		/// Text form of the int id column. Writing "" nulls id; writing "7" goes through
		/// SetintAsString, and the int result is stored through Id.
		/// </summary>
		public virtual string s_Id
		{
			get 
			{ 
				return (this.IsColumnNull("id")) ? string.Empty : this.GetintAsString("id");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("id");
				else
					this.Id = this.SetintAsString("id", value);
			}
		}

		/// <summary>
		/// DateTime through text, keyed lowercase updatetime.
		/// </summary>
		public virtual string s_Updatetime
		{
			get 
			{ 
				return (this.IsColumnNull("updatetime")) ? string.Empty : this.GetDateTimeAsString("updatetime");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("updatetime");
				else
					this.Updatetime = this.SetDateTimeAsString("updatetime", value);
			}
		}

		/// <summary>
		/// Text route to mult_desc, keyed lowercase like its typed accessor.
		/// </summary>
		public virtual string s_Mult_desc
		{
			get 
			{ 
				return (this.IsColumnNull("mult_desc")) ? string.Empty : this.GetstringAsString("mult_desc");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("mult_desc");
				else
					this.Mult_desc = this.SetstringAsString("mult_desc", value);
			}
		}

		/// <summary>
		/// Decimal through text, keyed pat_fld1.
		/// </summary>
		public virtual string s_Pat_fld1
		{
			get 
			{ 
				return (this.IsColumnNull("pat_fld1")) ? string.Empty : this.GetdecimalAsString("pat_fld1");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("pat_fld1");
				else
					this.Pat_fld1 = this.SetdecimalAsString("pat_fld1", value);
			}
		}

		/// <summary>
		/// DateTime through text, keyed dte_fld2.
		/// </summary>
		public virtual string s_Dte_fld2
		{
			get 
			{ 
				return (this.IsColumnNull("dte_fld2")) ? string.Empty : this.GetDateTimeAsString("dte_fld2");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("dte_fld2");
				else
					this.Dte_fld2 = this.SetDateTimeAsString("dte_fld2", value);
			}
		}

		/// <summary>
		/// Same shape as s_Dte_fld2, for dte_fld1.
		/// </summary>
		public virtual string s_Dte_fld1
		{
			get 
			{ 
				return (this.IsColumnNull("dte_fld1")) ? string.Empty : this.GetDateTimeAsString("dte_fld1");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("dte_fld1");
				else
					this.Dte_fld1 = this.SetDateTimeAsString("dte_fld1", value);
			}
		}

		/// <summary>
		/// Decimal through text for num_fld2; writing "" stores null, not 0.
		/// </summary>
		public virtual string s_Num_fld2
		{
			get 
			{ 
				return (this.IsColumnNull("num_fld2")) ? string.Empty : this.GetdecimalAsString("num_fld2");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("num_fld2");
				else
					this.Num_fld2 = this.SetdecimalAsString("num_fld2", value);
			}
		}

		public virtual string s_Num_fld1
		{
			get 
			{ 
				return (this.IsColumnNull("num_fld1")) ? string.Empty : this.GetdecimalAsString("num_fld1");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("num_fld1");
				else
					this.Num_fld1 = this.SetdecimalAsString("num_fld1", value);
			}
		}

		/// <summary>
		/// Text route to cat_fld3; all three cat_fld properties share this shape.
		/// </summary>
		public virtual string s_Cat_fld3
		{
			get 
			{ 
				return (this.IsColumnNull("cat_fld3")) ? string.Empty : this.GetstringAsString("cat_fld3");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("cat_fld3");
				else
					this.Cat_fld3 = this.SetstringAsString("cat_fld3", value);
			}
		}

		public virtual string s_Cat_fld2
		{
			get 
			{ 
				return (this.IsColumnNull("cat_fld2")) ? string.Empty : this.GetstringAsString("cat_fld2");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("cat_fld2");
				else
					this.Cat_fld2 = this.SetstringAsString("cat_fld2", value);
			}
		}

		public virtual string s_Cat_fld1
		{
			get 
			{ 
				return (this.IsColumnNull("cat_fld1")) ? string.Empty : this.GetstringAsString("cat_fld1");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("cat_fld1");
				else
					this.Cat_fld1 = this.SetstringAsString("cat_fld1", value);
			}
		}

		/// <summary>
		/// Decimal through text for type_nbr.
		/// </summary>
		public virtual string s_Type_nbr
		{
			get 
			{ 
				return (this.IsColumnNull("type_nbr")) ? string.Empty : this.GetdecimalAsString("type_nbr");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("type_nbr");
				else
					this.Type_nbr = this.SetdecimalAsString("type_nbr", value);
			}
		}

		/// <summary>
		/// One-character text; writing "" nulls RFIstatus.
		/// </summary>
		public virtual string s_RFIstatus
		{
			get 
			{ 
				return (this.IsColumnNull("RFIstatus")) ? string.Empty : this.GetstringAsString("RFIstatus");
			}
			set 
			{
				if (string.Empty == value)
					this.SetColumnNull("RFIstatus");
				else
					this.RFIstatus = this.SetstringAsString("RFIstatus", value);
			}
		}

		#endregion

		/// <summary>
		/// Lazily builds one WhereClause per entity on first read and reuses it until FlushData
		/// clears the field. The clause keeps a reference to this entity, so its parameters land on
		/// this entity's Query.
		/// </summary>
		public WhereClause Where
		{
			get 
			{
				// This null test makes repeated Where reads share one clause, and so one set of
				// cached per-column parameters.
				if (this._whereClause == null)
					this._whereClause = new WhereClause(this);

				return this._whereClause;
			}
		}
	
		/// <summary>
		/// Looks the name up in the ColumnNames static table, ignoring case: "UPD_DTE" returns
		/// "Upd_dte". A name with no entry returns null, and a null argument fails at its ToLower
		/// call.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return ColumnNames.ToPropertyName(columnName);
		}
	
		/// <summary>
		/// Reverse lookup through the PropertyNames table, also ignoring case: "UPD_DTE" returns
		/// "upd_dte" and "Id" returns "id". Unknown names return null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		protected override IDbCommand GetInsertCommand()
		{

			return null;

		}

		protected override IDbCommand GetUpdateCommand()
		{

			return null;

		}

		protected override IDbCommand GetDeleteCommand()
		{

			return null;

		}

		/// <summary>
		/// SqlParameter templates, one per column, each named "@" plus the property spelling. Each
		/// getter builds a new instance on every read, so no two WhereParameter objects share a
		/// SqlParameter. A size of 0 leaves Size at its SqlParameter default.
		/// </summary>
		protected class Parameters
		{
			
			/// <summary>
			/// Size 0 on an NVarChar parameter sets no length; the free-text Unicode columns below
			/// all use it.
			/// </summary>
			public static SqlParameter Abstract
			{					
				get { return new SqlParameter("@Abstract", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Sortable15
			{
				// Fifty characters, the size shared by every Sortable parameter except Sortable2.
				get { return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable14
			{
				get { return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable13
			{
				get { return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable12
			{
				get { return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable11
			{
				get { return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable10
			{
				get { return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable9
			{
				get { return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable8
			{
				get { return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable7
			{
				get { return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable6
			{
				get { return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable5
			{
				get { return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable4
			{
				get { return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable3
			{
				get { return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Sortable2
			{
				// Sortable2 is sized 200, four times its siblings' 50.
				get { return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 200); }
			}

			public static SqlParameter Sortable1
			{
				get { return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Volume
			{					
				get { return new SqlParameter("@Volume", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter User_5
			{					
				get { return new SqlParameter("@User_5", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter User_4
			{					
				get { return new SqlParameter("@User_4", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter User_3
			{					
				get { return new SqlParameter("@User_3", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter User_2
			{					
				get { return new SqlParameter("@User_2", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter User_1
			{					
				get { return new SqlParameter("@User_1", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Upd_dte
			{
				// Named @Upd_dte with a capital U although the column key is upd_dte; parameter
				// names follow the property spelling, not the column's.
				get { return new SqlParameter("@Upd_dte", SqlDbType.DateTime, 0); }
			}

			public static SqlParameter Upd_by
			{
				// Twenty characters, matching Add_by's parameter.
				get { return new SqlParameter("@Upd_by", SqlDbType.NVarChar, 20); }
			}

			public static SqlParameter Title
			{					
				get { return new SqlParameter("@Title", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Subjects
			{					
				get { return new SqlParameter("@Subjects", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Sub_Topic
			{					
				get { return new SqlParameter("@Sub_Topic", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Sub_Pers
			{					
				get { return new SqlParameter("@Sub_Pers", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Sub_Occu
			{					
				get { return new SqlParameter("@Sub_Occu", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Sub_Geo
			{					
				get { return new SqlParameter("@Sub_Geo", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Sub_Func
			{					
				get { return new SqlParameter("@Sub_Func", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Sub_Form
			{					
				get { return new SqlParameter("@Sub_Form", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Sub_Corp
			{					
				get { return new SqlParameter("@Sub_Corp", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Status
			{					
				// NChar with length 1: a fixed one-character Unicode value.
				get { return new SqlParameter("@Status", SqlDbType.NChar, 1); }
			}

			public static SqlParameter RecStatus
			{
				get { return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Record_id
			{
				// For the Int type the size argument does not set a length, so this 0 is no limit.
				get { return new SqlParameter("@Record_id", SqlDbType.Int, 0); }
			}

			public static SqlParameter Publisher
			{					
				get { return new SqlParameter("@Publisher", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Pub_year
			{
				// Pub_year filters as NVarChar 50 text, matching its string accessor.
				get { return new SqlParameter("@Pub_year", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Patron_nbr
			{
				// One hundred characters, like Ctrl_ID and Barcode.
				get { return new SqlParameter("@Patron_nbr", SqlDbType.NVarChar, 100); }
			}

			public static SqlParameter Notes
			{					
				get { return new SqlParameter("@Notes", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Ncount
			{
				// Decimal parameter built without precision or scale, since this constructor takes
				// only a size.
				get { return new SqlParameter("@Ncount", SqlDbType.Decimal, 0); }
			}

			public static SqlParameter MARC_date
			{
				// DateTime parameter; as with the other date columns, its 0 is not a size limit.
				get { return new SqlParameter("@MARC_date", SqlDbType.DateTime, 0); }
			}

			public static SqlParameter MARC_Ctrl_ID
			{
				get { return new SqlParameter("@MARC_Ctrl_ID", SqlDbType.NVarChar, 100); }
			}

			public static SqlParameter Location
			{					
				get { return new SqlParameter("@Location", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter ItemStatus
			{
				get { return new SqlParameter("@ItemStatus", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Item_desc
			{					
				get { return new SqlParameter("@Item_desc", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter ISBN
			{
				// ISBN filters as NVarChar 50 text.
				get { return new SqlParameter("@ISBN", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter File_name
			{
				// Char rather than NVarChar, with size 40: a fixed-length, non-Unicode parameter,
				// the only one of its kind here.
				get { return new SqlParameter("@File_name", SqlDbType.Char, 40); }
			}

			public static SqlParameter Edition
			{					
				get { return new SqlParameter("@Edition", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Due_date
			{
				get { return new SqlParameter("@Due_date", SqlDbType.DateTime, 0); }
			}

			public static SqlParameter Ctrl_ID
			{
				// One hundred characters, matching MARC_Ctrl_ID's parameter.
				get { return new SqlParameter("@Ctrl_ID", SqlDbType.NVarChar, 100); }
			}

			public static SqlParameter Copy_date
			{
				// Copy_date filters as NVarChar 50 text, not as DateTime.
				get { return new SqlParameter("@Copy_date", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Copies
			{
				get { return new SqlParameter("@Copies", SqlDbType.Decimal, 0); }
			}

			public static SqlParameter Continuation
			{					
				get { return new SqlParameter("@Continuation", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Contents
			{					
				get { return new SqlParameter("@Contents", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Ckout_date
			{
				get { return new SqlParameter("@Ckout_date", SqlDbType.DateTime, 0); }
			}

			public static SqlParameter Circ_status
			{
				// Fifty characters, the same as ItemStatus and RecStatus.
				get { return new SqlParameter("@Circ_status", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Chk_days
			{
				get { return new SqlParameter("@Chk_days", SqlDbType.Decimal, 0); }
			}

			public static SqlParameter Category
			{
				// Category uses size 50, whereas most Categ_ parameters use 0.
				get { return new SqlParameter("@Category", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Categ_15
			{					
				get { return new SqlParameter("@Categ_15", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Categ_14
			{					
				get { return new SqlParameter("@Categ_14", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Categ_13
			{					
				get { return new SqlParameter("@Categ_13", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Categ_12
			{					
				get { return new SqlParameter("@Categ_12", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Categ_11
			{					
				get { return new SqlParameter("@Categ_11", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Categ_10
			{					
				get { return new SqlParameter("@Categ_10", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Categ_9
			{
				// First of the three category parameters sized 200.
				get { return new SqlParameter("@Categ_9", SqlDbType.NVarChar, 200); }
			}

			public static SqlParameter Categ_8
			{
				get { return new SqlParameter("@Categ_8", SqlDbType.NVarChar, 200); }
			}

			public static SqlParameter Categ_7
			{
				get { return new SqlParameter("@Categ_7", SqlDbType.NVarChar, 200); }
			}

			public static SqlParameter Categ_6
			{					
				// Categ_6 back to size 0.
				get { return new SqlParameter("@Categ_6", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Categ_5
			{					
				get { return new SqlParameter("@Categ_5", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Categ_4
			{					
				get { return new SqlParameter("@Categ_4", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Categ_3
			{					
				get { return new SqlParameter("@Categ_3", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Categ_2
			{					
				get { return new SqlParameter("@Categ_2", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Categ_1
			{					
				get { return new SqlParameter("@Categ_1", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Cat_by
			{					
				// Cat_by has no fixed length, unlike Add_by and Upd_by at 20.
				get { return new SqlParameter("@Cat_by", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Callnbr
			{
				get { return new SqlParameter("@Callnbr", SqlDbType.NVarChar, 50); }
			}

			public static SqlParameter Barcode
			{
				// One hundred characters for barcodes.
				get { return new SqlParameter("@Barcode", SqlDbType.NVarChar, 100); }
			}

			public static SqlParameter Author
			{					
				get { return new SqlParameter("@Author", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Auth_type
			{
				// Auth_type is sized 100.
				get { return new SqlParameter("@Auth_type", SqlDbType.NVarChar, 100); }
			}

			public static SqlParameter Alt_title
			{					
				get { return new SqlParameter("@Alt_title", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Added_entry
			{					
				get { return new SqlParameter("@Added_entry", SqlDbType.NVarChar, 0); }
			}

			public static SqlParameter Add_dte
			{
				get { return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0); }
			}

			public static SqlParameter Add_by
			{
				get { return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20); }
			}

			public static SqlParameter Access_nbr
			{
				// Sixty characters, a size no other parameter uses.
				get { return new SqlParameter("@Access_nbr", SqlDbType.NVarChar, 60); }
			}

			public static SqlParameter Id
			{
				// Named @Id while the column key is lowercase id.
				get { return new SqlParameter("@Id", SqlDbType.Int, 0); }
			}

			public static SqlParameter Updatetime
			{
				// Named @Updatetime while the column key is updatetime.
				get { return new SqlParameter("@Updatetime", SqlDbType.DateTime, 0); }
			}

			public static SqlParameter Mult_desc
			{
				// NText with size 1073741823, the only NText parameter and the largest size given
				// here.
				get { return new SqlParameter("@Mult_desc", SqlDbType.NText, 1073741823); }
			}

			public static SqlParameter Pat_fld1
			{
				// Named @Pat_fld1 while the column key is pat_fld1.
				get { return new SqlParameter("@Pat_fld1", SqlDbType.Decimal, 0); }
			}

			public static SqlParameter Dte_fld2
			{
				get { return new SqlParameter("@Dte_fld2", SqlDbType.DateTime, 0); }
			}

			public static SqlParameter Dte_fld1
			{
				get { return new SqlParameter("@Dte_fld1", SqlDbType.DateTime, 0); }
			}

			public static SqlParameter Num_fld2
			{
				get { return new SqlParameter("@Num_fld2", SqlDbType.Decimal, 0); }
			}

			public static SqlParameter Num_fld1
			{
				get { return new SqlParameter("@Num_fld1", SqlDbType.Decimal, 0); }
			}

			public static SqlParameter Cat_fld3
			{
				// Cat_fld3 through Cat_fld1 are all sized 100.
				get { return new SqlParameter("@Cat_fld3", SqlDbType.NVarChar, 100); }
			}

			public static SqlParameter Cat_fld2
			{
				get { return new SqlParameter("@Cat_fld2", SqlDbType.NVarChar, 100); }
			}

			public static SqlParameter Cat_fld1
			{
				get { return new SqlParameter("@Cat_fld1", SqlDbType.NVarChar, 100); }
			}

			public static SqlParameter Type_nbr
			{
				// Decimal with no precision or scale, like the other decimal columns.
				get { return new SqlParameter("@Type_nbr", SqlDbType.Decimal, 0); }
			}

			public static SqlParameter RFIstatus
			{
				// NVarChar of size 1, variable-length, unlike Status's NChar of 1.
				get { return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1); }
			}

		}
		
		/// <summary>
		/// Holds the database spelling of every column, lowercase for upd_dte, upd_by, id,
		/// updatetime, mult_desc, the fld columns and type_nbr. A static lookup maps those
		/// spellings to property names.
		/// </summary>
		public class ColumnNames
		{
            public const string Abstract = "Abstract";
            public const string Sortable15 = "Sortable15";
            public const string Sortable14 = "Sortable14";
            public const string Sortable13 = "Sortable13";
            public const string Sortable12 = "Sortable12";
            public const string Sortable11 = "Sortable11";
            public const string Sortable10 = "Sortable10";
            public const string Sortable9 = "Sortable9";
            public const string Sortable8 = "Sortable8";
            public const string Sortable7 = "Sortable7";
            public const string Sortable6 = "Sortable6";
            public const string Sortable5 = "Sortable5";
            public const string Sortable4 = "Sortable4";
            public const string Sortable3 = "Sortable3";
            public const string Sortable2 = "Sortable2";
            public const string Sortable1 = "Sortable1";
            public const string Volume = "Volume";
            public const string User_5 = "User_5";
            public const string User_4 = "User_4";
            public const string User_3 = "User_3";
            public const string User_2 = "User_2";
            public const string User_1 = "User_1";
            /// <summary>
            /// Lowercase here, unlike the Upd_dte property; the TearOff filters use this constant
            /// and the typed accessors use the same literal.
            /// </summary>
            public const string Upd_dte = "upd_dte";
            public const string Upd_by = "upd_by";
            public const string Title = "Title";
            public const string Subjects = "Subjects";
            public const string Sub_Topic = "Sub_Topic";
            public const string Sub_Pers = "Sub_Pers";
            public const string Sub_Occu = "Sub_Occu";
            public const string Sub_Geo = "Sub_Geo";
            public const string Sub_Func = "Sub_Func";
            public const string Sub_Form = "Sub_Form";
            public const string Sub_Corp = "Sub_Corp";
            public const string Status = "Status";
            public const string RecStatus = "RecStatus";
            public const string Record_id = "Record_id";
            public const string Publisher = "Publisher";
            public const string Pub_year = "Pub_year";
            public const string Patron_nbr = "Patron_nbr";
            public const string Notes = "Notes";
            public const string Ncount = "Ncount";
            public const string MARC_date = "MARC_date";
            public const string MARC_Ctrl_ID = "MARC_Ctrl_ID";
            public const string Location = "Location";
            public const string ItemStatus = "ItemStatus";
            public const string Item_desc = "Item_desc";
            public const string ISBN = "ISBN";
            public const string File_name = "File_name";
            public const string Edition = "Edition";
            public const string Due_date = "Due_date";
            public const string Ctrl_ID = "Ctrl_ID";
            public const string Copy_date = "Copy_date";
            public const string Copies = "Copies";
            public const string Continuation = "Continuation";
            public const string Contents = "Contents";
            public const string Ckout_date = "Ckout_date";
            public const string Circ_status = "Circ_status";
            public const string Chk_days = "Chk_days";
            public const string Category = "Category";
            public const string Categ_15 = "Categ_15";
            public const string Categ_14 = "Categ_14";
            public const string Categ_13 = "Categ_13";
            public const string Categ_12 = "Categ_12";
            public const string Categ_11 = "Categ_11";
            public const string Categ_10 = "Categ_10";
            public const string Categ_9 = "Categ_9";
            public const string Categ_8 = "Categ_8";
            public const string Categ_7 = "Categ_7";
            public const string Categ_6 = "Categ_6";
            public const string Categ_5 = "Categ_5";
            public const string Categ_4 = "Categ_4";
            public const string Categ_3 = "Categ_3";
            public const string Categ_2 = "Categ_2";
            public const string Categ_1 = "Categ_1";
            public const string Cat_by = "Cat_by";
            public const string Callnbr = "Callnbr";
            public const string Barcode = "Barcode";
            public const string Author = "Author";
            public const string Auth_type = "Auth_type";
            public const string Alt_title = "Alt_title";
            public const string Added_entry = "Added_entry";
            public const string Add_dte = "Add_dte";
            public const string Add_by = "Add_by";
            public const string Access_nbr = "Access_nbr";
            /// <summary>
            /// Lowercase id; PropertyNames.Id is capitalised, and that is the difference the name
            /// tables bridge for this column.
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
            public const string RFIstatus = "RFIstatus";

			/// <summary>
			/// Builds the table on the first call only, then answers every call from it. Keys are
			/// lowercased column names and the argument is lowercased too, so "ISBN", "isbn" and
			/// "IsBn" all return "ISBN". A name with no entry returns null, and a null argument
			/// fails at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The static field is shared by all callers; once filled it is never rebuilt or
				// cleared.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Every key is lowercased when stored, matching the lowercasing of the lookup
					// argument.
					ht[Abstract.ToLower()] = _LibraryMultrelView.PropertyNames.Abstract;
					ht[Sortable15.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable15;
					ht[Sortable14.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable14;
					ht[Sortable13.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable13;
					ht[Sortable12.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable12;
					ht[Sortable11.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable11;
					ht[Sortable10.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable10;
					ht[Sortable9.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable9;
					ht[Sortable8.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable8;
					ht[Sortable7.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable7;
					ht[Sortable6.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable6;
					ht[Sortable5.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable5;
					ht[Sortable4.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable4;
					ht[Sortable3.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable3;
					ht[Sortable2.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable2;
					ht[Sortable1.ToLower()] = _LibraryMultrelView.PropertyNames.Sortable1;
					ht[Volume.ToLower()] = _LibraryMultrelView.PropertyNames.Volume;
					ht[User_5.ToLower()] = _LibraryMultrelView.PropertyNames.User_5;
					ht[User_4.ToLower()] = _LibraryMultrelView.PropertyNames.User_4;
					ht[User_3.ToLower()] = _LibraryMultrelView.PropertyNames.User_3;
					ht[User_2.ToLower()] = _LibraryMultrelView.PropertyNames.User_2;
					ht[User_1.ToLower()] = _LibraryMultrelView.PropertyNames.User_1;
					// String literals instead of PropertyNames constants, with the same values
					// those constants hold.
					ht[Upd_dte.ToLower()] = "Upd_dte";
					ht[Upd_by.ToLower()] = "Upd_by";
					ht[Title.ToLower()] = _LibraryMultrelView.PropertyNames.Title;
					ht[Subjects.ToLower()] = _LibraryMultrelView.PropertyNames.Subjects;
					ht[Sub_Topic.ToLower()] = _LibraryMultrelView.PropertyNames.Sub_Topic;
					ht[Sub_Pers.ToLower()] = _LibraryMultrelView.PropertyNames.Sub_Pers;
					ht[Sub_Occu.ToLower()] = _LibraryMultrelView.PropertyNames.Sub_Occu;
					ht[Sub_Geo.ToLower()] = _LibraryMultrelView.PropertyNames.Sub_Geo;
					ht[Sub_Func.ToLower()] = _LibraryMultrelView.PropertyNames.Sub_Func;
					ht[Sub_Form.ToLower()] = _LibraryMultrelView.PropertyNames.Sub_Form;
					ht[Sub_Corp.ToLower()] = _LibraryMultrelView.PropertyNames.Sub_Corp;
					ht[Status.ToLower()] = _LibraryMultrelView.PropertyNames.Status;
					ht[RecStatus.ToLower()] = _LibraryMultrelView.PropertyNames.RecStatus;
					ht[Record_id.ToLower()] = _LibraryMultrelView.PropertyNames.Record_id;
					ht[Publisher.ToLower()] = _LibraryMultrelView.PropertyNames.Publisher;
					ht[Pub_year.ToLower()] = _LibraryMultrelView.PropertyNames.Pub_year;
					ht[Patron_nbr.ToLower()] = _LibraryMultrelView.PropertyNames.Patron_nbr;
					ht[Notes.ToLower()] = _LibraryMultrelView.PropertyNames.Notes;
					ht[Ncount.ToLower()] = _LibraryMultrelView.PropertyNames.Ncount;
					ht[MARC_date.ToLower()] = _LibraryMultrelView.PropertyNames.MARC_date;
					ht[MARC_Ctrl_ID.ToLower()] = _LibraryMultrelView.PropertyNames.MARC_Ctrl_ID;
					ht[Location.ToLower()] = _LibraryMultrelView.PropertyNames.Location;
					ht[ItemStatus.ToLower()] = _LibraryMultrelView.PropertyNames.ItemStatus;
					ht[Item_desc.ToLower()] = _LibraryMultrelView.PropertyNames.Item_desc;
					ht[ISBN.ToLower()] = _LibraryMultrelView.PropertyNames.ISBN;
					ht[File_name.ToLower()] = _LibraryMultrelView.PropertyNames.File_name;
					ht[Edition.ToLower()] = _LibraryMultrelView.PropertyNames.Edition;
					ht[Due_date.ToLower()] = _LibraryMultrelView.PropertyNames.Due_date;
					ht[Ctrl_ID.ToLower()] = _LibraryMultrelView.PropertyNames.Ctrl_ID;
					ht[Copy_date.ToLower()] = _LibraryMultrelView.PropertyNames.Copy_date;
					ht[Copies.ToLower()] = _LibraryMultrelView.PropertyNames.Copies;
					ht[Continuation.ToLower()] = _LibraryMultrelView.PropertyNames.Continuation;
					ht[Contents.ToLower()] = _LibraryMultrelView.PropertyNames.Contents;
					ht[Ckout_date.ToLower()] = _LibraryMultrelView.PropertyNames.Ckout_date;
					ht[Circ_status.ToLower()] = _LibraryMultrelView.PropertyNames.Circ_status;
					ht[Chk_days.ToLower()] = _LibraryMultrelView.PropertyNames.Chk_days;
					ht[Category.ToLower()] = _LibraryMultrelView.PropertyNames.Category;
					ht[Categ_15.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_15;
					ht[Categ_14.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_14;
					ht[Categ_13.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_13;
					ht[Categ_12.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_12;
					ht[Categ_11.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_11;
					ht[Categ_10.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_10;
					ht[Categ_9.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_9;
					ht[Categ_8.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_8;
					ht[Categ_7.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_7;
					ht[Categ_6.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_6;
					ht[Categ_5.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_5;
					ht[Categ_4.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_4;
					ht[Categ_3.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_3;
					ht[Categ_2.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_2;
					ht[Categ_1.ToLower()] = _LibraryMultrelView.PropertyNames.Categ_1;
					ht[Cat_by.ToLower()] = _LibraryMultrelView.PropertyNames.Cat_by;
					ht[Callnbr.ToLower()] = _LibraryMultrelView.PropertyNames.Callnbr;
					ht[Barcode.ToLower()] = _LibraryMultrelView.PropertyNames.Barcode;
					ht[Author.ToLower()] = _LibraryMultrelView.PropertyNames.Author;
					ht[Auth_type.ToLower()] = _LibraryMultrelView.PropertyNames.Auth_type;
					ht[Alt_title.ToLower()] = _LibraryMultrelView.PropertyNames.Alt_title;
					ht[Added_entry.ToLower()] = _LibraryMultrelView.PropertyNames.Added_entry;
					ht[Add_dte.ToLower()] = _LibraryMultrelView.PropertyNames.Add_dte;
					ht[Add_by.ToLower()] = _LibraryMultrelView.PropertyNames.Add_by;
					ht[Access_nbr.ToLower()] = _LibraryMultrelView.PropertyNames.Access_nbr;
					// Id through Type_nbr are also filled with literals equal to the PropertyNames
					// constants; for example, key "id" maps to "Id".
					ht[Id.ToLower()] = "Id";
					ht[Updatetime.ToLower()] = "Updatetime";
					ht[Mult_desc.ToLower()] = "Mult_desc";
					ht[Pat_fld1.ToLower()] = "Pat_fld1";
					ht[Dte_fld2.ToLower()] = "Dte_fld2";
					ht[Dte_fld1.ToLower()] = "Dte_fld1";
					ht[Num_fld2.ToLower()] = "Num_fld2";
					ht[Num_fld1.ToLower()] = "Num_fld1";
					ht[Cat_fld3.ToLower()] = "Cat_fld3";
					ht[Cat_fld2.ToLower()] = "Cat_fld2";
					ht[Cat_fld1.ToLower()] = "Cat_fld1";
					ht[Type_nbr.ToLower()] = "Type_nbr";
					ht[RFIstatus.ToLower()] = _LibraryMultrelView.PropertyNames.RFIstatus;

				}
				// Casts the Hashtable value, which is null for an unknown key, so the method
				// returns null rather than throwing.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Public constructor; every member is static or const, so instances carry no state.
			/// </summary>
			public ColumnNames(){}
			
			/// <summary>
			/// Shared, lazily filled map from lowercase column name to property name; null until
			/// the first ToPropertyName call.
			/// </summary>
			static Hashtable ht;
		}
		
		/// <summary>
		/// Property-side spellings, all capitalised like the properties, plus the reverse lookup to
		/// column names.
		/// </summary>
		public class PropertyNames
		{
            public const string Abstract = "Abstract";
            public const string Sortable15 = "Sortable15";
            public const string Sortable14 = "Sortable14";
            public const string Sortable13 = "Sortable13";
            public const string Sortable12 = "Sortable12";
            public const string Sortable11 = "Sortable11";
            public const string Sortable10 = "Sortable10";
            public const string Sortable9 = "Sortable9";
            public const string Sortable8 = "Sortable8";
            public const string Sortable7 = "Sortable7";
            public const string Sortable6 = "Sortable6";
            public const string Sortable5 = "Sortable5";
            public const string Sortable4 = "Sortable4";
            public const string Sortable3 = "Sortable3";
            public const string Sortable2 = "Sortable2";
            public const string Sortable1 = "Sortable1";
            public const string Volume = "Volume";
            public const string User_5 = "User_5";
            public const string User_4 = "User_4";
            public const string User_3 = "User_3";
            public const string User_2 = "User_2";
            public const string User_1 = "User_1";
            /// <summary>
            /// Capitalised Upd_dte, against the column's upd_dte.
            /// </summary>
            public const string Upd_dte = "Upd_dte";
            public const string Upd_by = "Upd_by";
            public const string Title = "Title";
            public const string Subjects = "Subjects";
            public const string Sub_Topic = "Sub_Topic";
            public const string Sub_Pers = "Sub_Pers";
            public const string Sub_Occu = "Sub_Occu";
            public const string Sub_Geo = "Sub_Geo";
            public const string Sub_Func = "Sub_Func";
            public const string Sub_Form = "Sub_Form";
            public const string Sub_Corp = "Sub_Corp";
            public const string Status = "Status";
            public const string RecStatus = "RecStatus";
            public const string Record_id = "Record_id";
            public const string Publisher = "Publisher";
            public const string Pub_year = "Pub_year";
            public const string Patron_nbr = "Patron_nbr";
            public const string Notes = "Notes";
            public const string Ncount = "Ncount";
            public const string MARC_date = "MARC_date";
            public const string MARC_Ctrl_ID = "MARC_Ctrl_ID";
            public const string Location = "Location";
            public const string ItemStatus = "ItemStatus";
            public const string Item_desc = "Item_desc";
            public const string ISBN = "ISBN";
            public const string File_name = "File_name";
            public const string Edition = "Edition";
            public const string Due_date = "Due_date";
            public const string Ctrl_ID = "Ctrl_ID";
            public const string Copy_date = "Copy_date";
            public const string Copies = "Copies";
            public const string Continuation = "Continuation";
            public const string Contents = "Contents";
            public const string Ckout_date = "Ckout_date";
            public const string Circ_status = "Circ_status";
            public const string Chk_days = "Chk_days";
            public const string Category = "Category";
            public const string Categ_15 = "Categ_15";
            public const string Categ_14 = "Categ_14";
            public const string Categ_13 = "Categ_13";
            public const string Categ_12 = "Categ_12";
            public const string Categ_11 = "Categ_11";
            public const string Categ_10 = "Categ_10";
            public const string Categ_9 = "Categ_9";
            public const string Categ_8 = "Categ_8";
            public const string Categ_7 = "Categ_7";
            public const string Categ_6 = "Categ_6";
            public const string Categ_5 = "Categ_5";
            public const string Categ_4 = "Categ_4";
            public const string Categ_3 = "Categ_3";
            public const string Categ_2 = "Categ_2";
            public const string Categ_1 = "Categ_1";
            public const string Cat_by = "Cat_by";
            public const string Callnbr = "Callnbr";
            public const string Barcode = "Barcode";
            public const string Author = "Author";
            public const string Auth_type = "Auth_type";
            public const string Alt_title = "Alt_title";
            public const string Added_entry = "Added_entry";
            public const string Add_dte = "Add_dte";
            public const string Add_by = "Add_by";
            public const string Access_nbr = "Access_nbr";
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
            public const string RFIstatus = "RFIstatus";

			/// <summary>
			/// Mirror of ToPropertyName, with keys taken from the property spellings.
			/// ToColumnName("UPD_DTE") lowercases to "upd_dte", finds that key and returns the
			/// column spelling "upd_dte"; ToColumnName("Id") returns "id". Unknown names give null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Built on the first call and kept from then on. It is separate from the
				// ColumnNames table, so each direction fills its own map.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Abstract.ToLower()] = _LibraryMultrelView.ColumnNames.Abstract;
					ht[Sortable15.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable15;
					ht[Sortable14.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable14;
					ht[Sortable13.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable13;
					ht[Sortable12.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable12;
					ht[Sortable11.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable11;
					ht[Sortable10.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable10;
					ht[Sortable9.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable9;
					ht[Sortable8.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable8;
					ht[Sortable7.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable7;
					ht[Sortable6.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable6;
					ht[Sortable5.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable5;
					ht[Sortable4.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable4;
					ht[Sortable3.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable3;
					ht[Sortable2.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable2;
					ht[Sortable1.ToLower()] = _LibraryMultrelView.ColumnNames.Sortable1;
					ht[Volume.ToLower()] = _LibraryMultrelView.ColumnNames.Volume;
					ht[User_5.ToLower()] = _LibraryMultrelView.ColumnNames.User_5;
					ht[User_4.ToLower()] = _LibraryMultrelView.ColumnNames.User_4;
					ht[User_3.ToLower()] = _LibraryMultrelView.ColumnNames.User_3;
					ht[User_2.ToLower()] = _LibraryMultrelView.ColumnNames.User_2;
					ht[User_1.ToLower()] = _LibraryMultrelView.ColumnNames.User_1;
					// Literal values equal to ColumnNames.Upd_dte and ColumnNames.Upd_by.
					ht[Upd_dte.ToLower()] = "upd_dte";
					ht[Upd_by.ToLower()] = "upd_by";
					ht[Title.ToLower()] = _LibraryMultrelView.ColumnNames.Title;
					ht[Subjects.ToLower()] = _LibraryMultrelView.ColumnNames.Subjects;
					ht[Sub_Topic.ToLower()] = _LibraryMultrelView.ColumnNames.Sub_Topic;
					ht[Sub_Pers.ToLower()] = _LibraryMultrelView.ColumnNames.Sub_Pers;
					ht[Sub_Occu.ToLower()] = _LibraryMultrelView.ColumnNames.Sub_Occu;
					ht[Sub_Geo.ToLower()] = _LibraryMultrelView.ColumnNames.Sub_Geo;
					ht[Sub_Func.ToLower()] = _LibraryMultrelView.ColumnNames.Sub_Func;
					ht[Sub_Form.ToLower()] = _LibraryMultrelView.ColumnNames.Sub_Form;
					ht[Sub_Corp.ToLower()] = _LibraryMultrelView.ColumnNames.Sub_Corp;
					ht[Status.ToLower()] = _LibraryMultrelView.ColumnNames.Status;
					ht[RecStatus.ToLower()] = _LibraryMultrelView.ColumnNames.RecStatus;
					ht[Record_id.ToLower()] = _LibraryMultrelView.ColumnNames.Record_id;
					ht[Publisher.ToLower()] = _LibraryMultrelView.ColumnNames.Publisher;
					ht[Pub_year.ToLower()] = _LibraryMultrelView.ColumnNames.Pub_year;
					ht[Patron_nbr.ToLower()] = _LibraryMultrelView.ColumnNames.Patron_nbr;
					ht[Notes.ToLower()] = _LibraryMultrelView.ColumnNames.Notes;
					ht[Ncount.ToLower()] = _LibraryMultrelView.ColumnNames.Ncount;
					ht[MARC_date.ToLower()] = _LibraryMultrelView.ColumnNames.MARC_date;
					ht[MARC_Ctrl_ID.ToLower()] = _LibraryMultrelView.ColumnNames.MARC_Ctrl_ID;
					ht[Location.ToLower()] = _LibraryMultrelView.ColumnNames.Location;
					ht[ItemStatus.ToLower()] = _LibraryMultrelView.ColumnNames.ItemStatus;
					ht[Item_desc.ToLower()] = _LibraryMultrelView.ColumnNames.Item_desc;
					ht[ISBN.ToLower()] = _LibraryMultrelView.ColumnNames.ISBN;
					ht[File_name.ToLower()] = _LibraryMultrelView.ColumnNames.File_name;
					ht[Edition.ToLower()] = _LibraryMultrelView.ColumnNames.Edition;
					ht[Due_date.ToLower()] = _LibraryMultrelView.ColumnNames.Due_date;
					ht[Ctrl_ID.ToLower()] = _LibraryMultrelView.ColumnNames.Ctrl_ID;
					ht[Copy_date.ToLower()] = _LibraryMultrelView.ColumnNames.Copy_date;
					ht[Copies.ToLower()] = _LibraryMultrelView.ColumnNames.Copies;
					ht[Continuation.ToLower()] = _LibraryMultrelView.ColumnNames.Continuation;
					ht[Contents.ToLower()] = _LibraryMultrelView.ColumnNames.Contents;
					ht[Ckout_date.ToLower()] = _LibraryMultrelView.ColumnNames.Ckout_date;
					ht[Circ_status.ToLower()] = _LibraryMultrelView.ColumnNames.Circ_status;
					ht[Chk_days.ToLower()] = _LibraryMultrelView.ColumnNames.Chk_days;
					ht[Category.ToLower()] = _LibraryMultrelView.ColumnNames.Category;
					ht[Categ_15.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_15;
					ht[Categ_14.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_14;
					ht[Categ_13.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_13;
					ht[Categ_12.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_12;
					ht[Categ_11.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_11;
					ht[Categ_10.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_10;
					ht[Categ_9.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_9;
					ht[Categ_8.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_8;
					ht[Categ_7.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_7;
					ht[Categ_6.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_6;
					ht[Categ_5.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_5;
					ht[Categ_4.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_4;
					ht[Categ_3.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_3;
					ht[Categ_2.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_2;
					ht[Categ_1.ToLower()] = _LibraryMultrelView.ColumnNames.Categ_1;
					ht[Cat_by.ToLower()] = _LibraryMultrelView.ColumnNames.Cat_by;
					ht[Callnbr.ToLower()] = _LibraryMultrelView.ColumnNames.Callnbr;
					ht[Barcode.ToLower()] = _LibraryMultrelView.ColumnNames.Barcode;
					ht[Author.ToLower()] = _LibraryMultrelView.ColumnNames.Author;
					ht[Auth_type.ToLower()] = _LibraryMultrelView.ColumnNames.Auth_type;
					ht[Alt_title.ToLower()] = _LibraryMultrelView.ColumnNames.Alt_title;
					ht[Added_entry.ToLower()] = _LibraryMultrelView.ColumnNames.Added_entry;
					ht[Add_dte.ToLower()] = _LibraryMultrelView.ColumnNames.Add_dte;
					ht[Add_by.ToLower()] = _LibraryMultrelView.ColumnNames.Add_by;
					ht[Access_nbr.ToLower()] = _LibraryMultrelView.ColumnNames.Access_nbr;
					// Literals matching the lowercase ColumnNames constants for the remaining
					// lowercase columns.
					ht[Id.ToLower()] = "id";
					ht[Updatetime.ToLower()] = "updatetime";
					ht[Mult_desc.ToLower()] = "mult_desc";
					ht[Pat_fld1.ToLower()] = "pat_fld1";
					ht[Dte_fld2.ToLower()] = "dte_fld2";
					ht[Dte_fld1.ToLower()] = "dte_fld1";
					ht[Num_fld2.ToLower()] = "num_fld2";
					ht[Num_fld1.ToLower()] = "num_fld1";
					ht[Cat_fld3.ToLower()] = "cat_fld3";
					ht[Cat_fld2.ToLower()] = "cat_fld2";
					ht[Cat_fld1.ToLower()] = "cat_fld1";
					ht[Type_nbr.ToLower()] = "type_nbr";
					ht[RFIstatus.ToLower()] = _LibraryMultrelView.ColumnNames.RFIstatus;

				}
				// Returns null when the lowered name has no key; a null argument fails at ToLower.
				return (string)ht[propertyName.ToLower()];
			}
			
			public PropertyNames(){}
			
			/// <summary>
			/// Separate static map from lowercase property name to column name.
			/// </summary>
			static Hashtable ht;
		}
		
		/// <summary>
		/// Names of the s_ string properties: each is the typed property name with an s_ prefix,
		/// and nothing in this class maps between them.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Abstract = "s_Abstract";
			public const string Sortable15 = "s_Sortable15";
			public const string Sortable14 = "s_Sortable14";
			public const string Sortable13 = "s_Sortable13";
			public const string Sortable12 = "s_Sortable12";
			public const string Sortable11 = "s_Sortable11";
			public const string Sortable10 = "s_Sortable10";
			public const string Sortable9 = "s_Sortable9";
			public const string Sortable8 = "s_Sortable8";
			public const string Sortable7 = "s_Sortable7";
			public const string Sortable6 = "s_Sortable6";
			public const string Sortable5 = "s_Sortable5";
			public const string Sortable4 = "s_Sortable4";
			public const string Sortable3 = "s_Sortable3";
			public const string Sortable2 = "s_Sortable2";
			public const string Sortable1 = "s_Sortable1";
			public const string Volume = "s_Volume";
			public const string User_5 = "s_User_5";
			public const string User_4 = "s_User_4";
			public const string User_3 = "s_User_3";
			public const string User_2 = "s_User_2";
			public const string User_1 = "s_User_1";
			/// <summary>
			/// s_Upd_dte follows the property spelling, not the lowercase column key.
			/// </summary>
			public const string Upd_dte = "s_Upd_dte";
			public const string Upd_by = "s_Upd_by";
			public const string Title = "s_Title";
			public const string Subjects = "s_Subjects";
			public const string Sub_Topic = "s_Sub_Topic";
			public const string Sub_Pers = "s_Sub_Pers";
			public const string Sub_Occu = "s_Sub_Occu";
			public const string Sub_Geo = "s_Sub_Geo";
			public const string Sub_Func = "s_Sub_Func";
			public const string Sub_Form = "s_Sub_Form";
			public const string Sub_Corp = "s_Sub_Corp";
			public const string Status = "s_Status";
			public const string RecStatus = "s_RecStatus";
			public const string Record_id = "s_Record_id";
			public const string Publisher = "s_Publisher";
			public const string Pub_year = "s_Pub_year";
			public const string Patron_nbr = "s_Patron_nbr";
			public const string Notes = "s_Notes";
			public const string Ncount = "s_Ncount";
			public const string MARC_date = "s_MARC_date";
			public const string MARC_Ctrl_ID = "s_MARC_Ctrl_ID";
			public const string Location = "s_Location";
			public const string ItemStatus = "s_ItemStatus";
			public const string Item_desc = "s_Item_desc";
			public const string ISBN = "s_ISBN";
			public const string File_name = "s_File_name";
			public const string Edition = "s_Edition";
			public const string Due_date = "s_Due_date";
			public const string Ctrl_ID = "s_Ctrl_ID";
			public const string Copy_date = "s_Copy_date";
			public const string Copies = "s_Copies";
			public const string Continuation = "s_Continuation";
			public const string Contents = "s_Contents";
			public const string Ckout_date = "s_Ckout_date";
			public const string Circ_status = "s_Circ_status";
			public const string Chk_days = "s_Chk_days";
			public const string Category = "s_Category";
			public const string Categ_15 = "s_Categ_15";
			public const string Categ_14 = "s_Categ_14";
			public const string Categ_13 = "s_Categ_13";
			public const string Categ_12 = "s_Categ_12";
			public const string Categ_11 = "s_Categ_11";
			public const string Categ_10 = "s_Categ_10";
			public const string Categ_9 = "s_Categ_9";
			public const string Categ_8 = "s_Categ_8";
			public const string Categ_7 = "s_Categ_7";
			public const string Categ_6 = "s_Categ_6";
			public const string Categ_5 = "s_Categ_5";
			public const string Categ_4 = "s_Categ_4";
			public const string Categ_3 = "s_Categ_3";
			public const string Categ_2 = "s_Categ_2";
			public const string Categ_1 = "s_Categ_1";
			public const string Cat_by = "s_Cat_by";
			public const string Callnbr = "s_Callnbr";
			public const string Barcode = "s_Barcode";
			public const string Author = "s_Author";
			public const string Auth_type = "s_Auth_type";
			public const string Alt_title = "s_Alt_title";
			public const string Added_entry = "s_Added_entry";
			public const string Add_dte = "s_Add_dte";
			public const string Add_by = "s_Add_by";
			public const string Access_nbr = "s_Access_nbr";
			public const string Id = "s_Id";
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
			public const string RFIstatus = "s_RFIstatus";

		}

		
		/// <summary>
		/// Per-entity holder of filter parameters. Each named property hands out one cached
		/// WhereParameter per column, created through TearOff on first read, so reading Where.Title
		/// twice gives one parameter registered once on the Query. TearOff itself adds a new
		/// parameter on every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity, so every parameter created through TearOff is added to that
			/// entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Creates the TearOffWhereParameter once and reuses it. The tear-off keeps no
			/// per-column cache, so reusing the object does not mean reusing parameters.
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
			/// Uncached factory: each property read builds a WhereParameter from the ColumnNames
			/// constant and a new Parameters instance, adds it to the entity's Query and returns
			/// it. Reading TearOff.Title twice adds two Title parameters, which lets the same
			/// column be filtered more than once.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					// Its only state is the owning clause, used to reach that clause's entity and
					// Query.
					this._clause = clause;
				}
				

				public WhereParameter Abstract
				{
					get
					{
						// The column name and the SqlParameter come from the same column's
						// constants, so the WhereParameter's column and its parameter name stay
						// paired.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Abstract, _LibraryMultrelView.Parameters.Abstract);
						// Registration happens inside the getter, so merely reading the property
						// adds a filter parameter to the query.
						this._clause._entity.Query.AddWhereParameter(where);
						// The same instance passed to AddWhereParameter is returned to the caller.
						return where;
					}
				}

				public WhereParameter Sortable15
				{
					get
					{
						// Builds and registers a new Sortable15 filter on each read, paired with a
						// size-50 parameter.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable15, _LibraryMultrelView.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable14, _LibraryMultrelView.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable13, _LibraryMultrelView.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable12, _LibraryMultrelView.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable11, _LibraryMultrelView.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable10, _LibraryMultrelView.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable9, _LibraryMultrelView.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable8, _LibraryMultrelView.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable7, _LibraryMultrelView.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable6, _LibraryMultrelView.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable5, _LibraryMultrelView.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable4, _LibraryMultrelView.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable3, _LibraryMultrelView.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable2
				{
					get
					{
						// Uses the 200-sized Sortable2 parameter.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable2, _LibraryMultrelView.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sortable1, _LibraryMultrelView.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Volume
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Volume, _LibraryMultrelView.Parameters.Volume);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.User_5, _LibraryMultrelView.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.User_4, _LibraryMultrelView.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.User_3, _LibraryMultrelView.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.User_2, _LibraryMultrelView.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.User_1, _LibraryMultrelView.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Upd_dte
				{
					get
					{
						// Pairs the lowercase column name upd_dte with the @Upd_dte DateTime
						// parameter.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Upd_dte, _LibraryMultrelView.Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Upd_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Upd_by, _LibraryMultrelView.Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Title
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Title, _LibraryMultrelView.Parameters.Title);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Subjects
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Subjects, _LibraryMultrelView.Parameters.Subjects);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_Topic
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sub_Topic, _LibraryMultrelView.Parameters.Sub_Topic);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_Pers
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sub_Pers, _LibraryMultrelView.Parameters.Sub_Pers);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_Occu
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sub_Occu, _LibraryMultrelView.Parameters.Sub_Occu);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_Geo
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sub_Geo, _LibraryMultrelView.Parameters.Sub_Geo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_Func
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sub_Func, _LibraryMultrelView.Parameters.Sub_Func);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_Form
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sub_Form, _LibraryMultrelView.Parameters.Sub_Form);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sub_Corp
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Sub_Corp, _LibraryMultrelView.Parameters.Sub_Corp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Status
				{
					get
					{
						// Pairs Status with its NChar(1) parameter.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Status, _LibraryMultrelView.Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter RecStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.RecStatus, _LibraryMultrelView.Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Record_id
				{
					get
					{
						// Pairs Record_id with an Int parameter.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Record_id, _LibraryMultrelView.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Publisher
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Publisher, _LibraryMultrelView.Parameters.Publisher);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Pub_year
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Pub_year, _LibraryMultrelView.Parameters.Pub_year);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Patron_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Patron_nbr, _LibraryMultrelView.Parameters.Patron_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Notes, _LibraryMultrelView.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Ncount
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Ncount, _LibraryMultrelView.Parameters.Ncount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter MARC_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.MARC_date, _LibraryMultrelView.Parameters.MARC_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter MARC_Ctrl_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.MARC_Ctrl_ID, _LibraryMultrelView.Parameters.MARC_Ctrl_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Location
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Location, _LibraryMultrelView.Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ItemStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.ItemStatus, _LibraryMultrelView.Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Item_desc
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Item_desc, _LibraryMultrelView.Parameters.Item_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ISBN
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.ISBN, _LibraryMultrelView.Parameters.ISBN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter File_name
				{
					get
					{
						// Pairs File_name with its Char(40) parameter.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.File_name, _LibraryMultrelView.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Edition
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Edition, _LibraryMultrelView.Parameters.Edition);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Due_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Due_date, _LibraryMultrelView.Parameters.Due_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Ctrl_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Ctrl_ID, _LibraryMultrelView.Parameters.Ctrl_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Copy_date
				{
					get
					{
						// Copy_date is filtered with an NVarChar 50 parameter, so comparisons are
						// on text.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Copy_date, _LibraryMultrelView.Parameters.Copy_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Copies
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Copies, _LibraryMultrelView.Parameters.Copies);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Continuation
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Continuation, _LibraryMultrelView.Parameters.Continuation);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Contents
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Contents, _LibraryMultrelView.Parameters.Contents);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Ckout_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Ckout_date, _LibraryMultrelView.Parameters.Ckout_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Circ_status
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Circ_status, _LibraryMultrelView.Parameters.Circ_status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Chk_days
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Chk_days, _LibraryMultrelView.Parameters.Chk_days);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Category
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Category, _LibraryMultrelView.Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_15
				{
					get
					{
						// Categ_15 is filtered with a size-0 NVarChar parameter.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_15, _LibraryMultrelView.Parameters.Categ_15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_14
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_14, _LibraryMultrelView.Parameters.Categ_14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_13
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_13, _LibraryMultrelView.Parameters.Categ_13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_12
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_12, _LibraryMultrelView.Parameters.Categ_12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_11
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_11, _LibraryMultrelView.Parameters.Categ_11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_10
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_10, _LibraryMultrelView.Parameters.Categ_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_9
				{
					get
					{
						// Categ_9 uses one of the three 200-sized category parameters.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_9, _LibraryMultrelView.Parameters.Categ_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_8
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_8, _LibraryMultrelView.Parameters.Categ_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_7
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_7, _LibraryMultrelView.Parameters.Categ_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_6
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_6, _LibraryMultrelView.Parameters.Categ_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_5, _LibraryMultrelView.Parameters.Categ_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_4, _LibraryMultrelView.Parameters.Categ_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_3, _LibraryMultrelView.Parameters.Categ_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_2, _LibraryMultrelView.Parameters.Categ_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Categ_1, _LibraryMultrelView.Parameters.Categ_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Cat_by, _LibraryMultrelView.Parameters.Cat_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Callnbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Callnbr, _LibraryMultrelView.Parameters.Callnbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Barcode
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Barcode, _LibraryMultrelView.Parameters.Barcode);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Author
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Author, _LibraryMultrelView.Parameters.Author);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Auth_type
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Auth_type, _LibraryMultrelView.Parameters.Auth_type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Alt_title
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Alt_title, _LibraryMultrelView.Parameters.Alt_title);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Added_entry
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Added_entry, _LibraryMultrelView.Parameters.Added_entry);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Add_dte, _LibraryMultrelView.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Add_by, _LibraryMultrelView.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Access_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Access_nbr, _LibraryMultrelView.Parameters.Access_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Id
				{
					get
					{
						// Pairs the column id with the parameter @Id.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Id, _LibraryMultrelView.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Updatetime
				{
					get
					{
						// Pairs the column updatetime with the parameter @Updatetime.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Updatetime, _LibraryMultrelView.Parameters.Updatetime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Mult_desc
				{
					get
					{
						// Pairs mult_desc with its NText parameter.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Mult_desc, _LibraryMultrelView.Parameters.Mult_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Pat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Pat_fld1, _LibraryMultrelView.Parameters.Pat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Dte_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Dte_fld2, _LibraryMultrelView.Parameters.Dte_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Dte_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Dte_fld1, _LibraryMultrelView.Parameters.Dte_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Num_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Num_fld2, _LibraryMultrelView.Parameters.Num_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Num_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Num_fld1, _LibraryMultrelView.Parameters.Num_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_fld3
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Cat_fld3, _LibraryMultrelView.Parameters.Cat_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Cat_fld2, _LibraryMultrelView.Parameters.Cat_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cat_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Cat_fld1, _LibraryMultrelView.Parameters.Cat_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Type_nbr
				{
					get
					{
						// Pairs type_nbr with a Decimal parameter.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.Type_nbr, _LibraryMultrelView.Parameters.Type_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter RFIstatus
				{
					get
					{
						// Pairs RFIstatus with its NVarChar(1) parameter.
						WhereParameter where = new WhereParameter(_LibraryMultrelView.ColumnNames.RFIstatus, _LibraryMultrelView.Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Set once in the constructor and read by every getter above.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached route to the Abstract filter. The first read calls TearOff.Abstract, which
			/// registers the parameter on the Query; later reads return that same object without
			/// registering again until WhereClauseReset clears the cache.
			/// </summary>
			public WhereParameter Abstract
			{
				get
				{
					// Null means no Abstract parameter has been created since construction or the
					// last reset.
					if(_Abstract_W == null)
					{
						// Reading from TearOff is what registers the parameter, so this assignment
						// runs at most once per column between resets.
						_Abstract_W = TearOff.Abstract;
					}
					// Later reads return the cached object and add nothing to the query.
					return _Abstract_W;
				}
			}

			/// <summary>
			/// Cached Sortable15 filter; repeated reads share one registered parameter.
			/// </summary>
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
			/// Cached Sortable2 filter with the 200-sized parameter.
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
			/// Cached Volume filter; to filter Volume twice, read TearOff.Volume instead.
			/// </summary>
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

			/// <summary>
			/// Cached filter on the lowercase upd_dte column.
			/// </summary>
			public WhereParameter Upd_dte
			{
				get
				{
					if(_Upd_dte_W == null)
					{
						_Upd_dte_W = TearOff.Upd_dte;
					}
					return _Upd_dte_W;
				}
			}

			public WhereParameter Upd_by
			{
				get
				{
					if(_Upd_by_W == null)
					{
						_Upd_by_W = TearOff.Upd_by;
					}
					return _Upd_by_W;
				}
			}

			/// <summary>
			/// Cached Title filter; one registration however often Where.Title is read.
			/// </summary>
			public WhereParameter Title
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

			public WhereParameter Subjects
			{
				get
				{
					if(_Subjects_W == null)
					{
						_Subjects_W = TearOff.Subjects;
					}
					return _Subjects_W;
				}
			}

			public WhereParameter Sub_Topic
			{
				get
				{
					if(_Sub_Topic_W == null)
					{
						_Sub_Topic_W = TearOff.Sub_Topic;
					}
					return _Sub_Topic_W;
				}
			}

			public WhereParameter Sub_Pers
			{
				get
				{
					if(_Sub_Pers_W == null)
					{
						_Sub_Pers_W = TearOff.Sub_Pers;
					}
					return _Sub_Pers_W;
				}
			}

			public WhereParameter Sub_Occu
			{
				get
				{
					if(_Sub_Occu_W == null)
					{
						_Sub_Occu_W = TearOff.Sub_Occu;
					}
					return _Sub_Occu_W;
				}
			}

			public WhereParameter Sub_Geo
			{
				get
				{
					if(_Sub_Geo_W == null)
					{
						_Sub_Geo_W = TearOff.Sub_Geo;
					}
					return _Sub_Geo_W;
				}
			}

			public WhereParameter Sub_Func
			{
				get
				{
					if(_Sub_Func_W == null)
					{
						_Sub_Func_W = TearOff.Sub_Func;
					}
					return _Sub_Func_W;
				}
			}

			public WhereParameter Sub_Form
			{
				get
				{
					if(_Sub_Form_W == null)
					{
						_Sub_Form_W = TearOff.Sub_Form;
					}
					return _Sub_Form_W;
				}
			}

			public WhereParameter Sub_Corp
			{
				get
				{
					if(_Sub_Corp_W == null)
					{
						_Sub_Corp_W = TearOff.Sub_Corp;
					}
					return _Sub_Corp_W;
				}
			}

			/// <summary>
			/// Cached Status filter with the NChar(1) parameter.
			/// </summary>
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

			/// <summary>
			/// Cached Record_id filter with an Int parameter.
			/// </summary>
			public WhereParameter Record_id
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

			public WhereParameter Publisher
			{
				get
				{
					if(_Publisher_W == null)
					{
						_Publisher_W = TearOff.Publisher;
					}
					return _Publisher_W;
				}
			}

			public WhereParameter Pub_year
			{
				get
				{
					if(_Pub_year_W == null)
					{
						_Pub_year_W = TearOff.Pub_year;
					}
					return _Pub_year_W;
				}
			}

			public WhereParameter Patron_nbr
			{
				get
				{
					if(_Patron_nbr_W == null)
					{
						_Patron_nbr_W = TearOff.Patron_nbr;
					}
					return _Patron_nbr_W;
				}
			}

			public WhereParameter Notes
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

			public WhereParameter Ncount
			{
				get
				{
					if(_Ncount_W == null)
					{
						_Ncount_W = TearOff.Ncount;
					}
					return _Ncount_W;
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

			public WhereParameter MARC_Ctrl_ID
			{
				get
				{
					if(_MARC_Ctrl_ID_W == null)
					{
						_MARC_Ctrl_ID_W = TearOff.MARC_Ctrl_ID;
					}
					return _MARC_Ctrl_ID_W;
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

			public WhereParameter Item_desc
			{
				get
				{
					if(_Item_desc_W == null)
					{
						_Item_desc_W = TearOff.Item_desc;
					}
					return _Item_desc_W;
				}
			}

			public WhereParameter ISBN
			{
				get
				{
					if(_ISBN_W == null)
					{
						_ISBN_W = TearOff.ISBN;
					}
					return _ISBN_W;
				}
			}

			/// <summary>
			/// Cached File_name filter with the Char(40) parameter.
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

			public WhereParameter Edition
			{
				get
				{
					if(_Edition_W == null)
					{
						_Edition_W = TearOff.Edition;
					}
					return _Edition_W;
				}
			}

			/// <summary>
			/// Cached Due_date filter with a DateTime parameter.
			/// </summary>
			public WhereParameter Due_date
			{
				get
				{
					if(_Due_date_W == null)
					{
						_Due_date_W = TearOff.Due_date;
					}
					return _Due_date_W;
				}
			}

			public WhereParameter Ctrl_ID
			{
				get
				{
					if(_Ctrl_ID_W == null)
					{
						_Ctrl_ID_W = TearOff.Ctrl_ID;
					}
					return _Ctrl_ID_W;
				}
			}

			/// <summary>
			/// Cached Copy_date filter; the parameter is text, not DateTime.
			/// </summary>
			public WhereParameter Copy_date
			{
				get
				{
					if(_Copy_date_W == null)
					{
						_Copy_date_W = TearOff.Copy_date;
					}
					return _Copy_date_W;
				}
			}

			/// <summary>
			/// Cached Copies filter with a Decimal parameter.
			/// </summary>
			public WhereParameter Copies
			{
				get
				{
					if(_Copies_W == null)
					{
						_Copies_W = TearOff.Copies;
					}
					return _Copies_W;
				}
			}

			public WhereParameter Continuation
			{
				get
				{
					if(_Continuation_W == null)
					{
						_Continuation_W = TearOff.Continuation;
					}
					return _Continuation_W;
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

			public WhereParameter Ckout_date
			{
				get
				{
					if(_Ckout_date_W == null)
					{
						_Ckout_date_W = TearOff.Ckout_date;
					}
					return _Ckout_date_W;
				}
			}

			public WhereParameter Circ_status
			{
				get
				{
					if(_Circ_status_W == null)
					{
						_Circ_status_W = TearOff.Circ_status;
					}
					return _Circ_status_W;
				}
			}

			public WhereParameter Chk_days
			{
				get
				{
					if(_Chk_days_W == null)
					{
						_Chk_days_W = TearOff.Chk_days;
					}
					return _Chk_days_W;
				}
			}

			public WhereParameter Category
			{
				get
				{
					if(_Category_W == null)
					{
						_Category_W = TearOff.Category;
					}
					return _Category_W;
				}
			}

			/// <summary>
			/// Cached Categ_15 filter; its slot is cleared with all the others by WhereClauseReset.
			/// </summary>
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

			/// <summary>
			/// Cached Categ_9 filter with a 200-sized parameter.
			/// </summary>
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

			public WhereParameter Callnbr
			{
				get
				{
					if(_Callnbr_W == null)
					{
						_Callnbr_W = TearOff.Callnbr;
					}
					return _Callnbr_W;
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

			/// <summary>
			/// Cached Author filter with a size-0 parameter.
			/// </summary>
			public WhereParameter Author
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

			public WhereParameter Auth_type
			{
				get
				{
					if(_Auth_type_W == null)
					{
						_Auth_type_W = TearOff.Auth_type;
					}
					return _Auth_type_W;
				}
			}

			public WhereParameter Alt_title
			{
				get
				{
					if(_Alt_title_W == null)
					{
						_Alt_title_W = TearOff.Alt_title;
					}
					return _Alt_title_W;
				}
			}

			public WhereParameter Added_entry
			{
				get
				{
					if(_Added_entry_W == null)
					{
						_Added_entry_W = TearOff.Added_entry;
					}
					return _Added_entry_W;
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
			/// Cached filter on the lowercase id column.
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
			/// Cached filter on the lowercase updatetime column.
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

			/// <summary>
			/// Cached mult_desc filter with its NText parameter.
			/// </summary>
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
			/// Cached cat_fld3 filter with a 100-sized parameter.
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

			/// <summary>
			/// Cached type_nbr filter with a Decimal parameter.
			/// </summary>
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

			/// <summary>
			/// Last cached filter, RFIstatus, with an NVarChar(1) parameter.
			/// </summary>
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

			/// <summary>
			/// Forgets every cached per-column parameter, then flushes the Query's where
			/// parameters, so cache and query are emptied together. Clearing only the cache would
			/// let the next Where read add a second parameter for a column already on the query.
			/// Flushing only the query would let cached properties keep returning parameters added
			/// before the flush.
			/// </summary>
			public void WhereClauseReset()
			{
				// Every cache slot is set back to null; a column left out here would keep handing
				// back its old parameter after a reset.
				_Abstract_W = null;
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
				_Sortable5_W = null;
				_Sortable4_W = null;
				_Sortable3_W = null;
				_Sortable2_W = null;
				_Sortable1_W = null;
				_Volume_W = null;
				_User_5_W = null;
				_User_4_W = null;
				_User_3_W = null;
				_User_2_W = null;
				_User_1_W = null;
				_Upd_dte_W = null;
				_Upd_by_W = null;
				_Title_W = null;
				_Subjects_W = null;
				_Sub_Topic_W = null;
				_Sub_Pers_W = null;
				_Sub_Occu_W = null;
				_Sub_Geo_W = null;
				_Sub_Func_W = null;
				_Sub_Form_W = null;
				_Sub_Corp_W = null;
				_Status_W = null;
				_RecStatus_W = null;
				_Record_id_W = null;
				_Publisher_W = null;
				_Pub_year_W = null;
				_Patron_nbr_W = null;
				_Notes_W = null;
				_Ncount_W = null;
				_MARC_date_W = null;
				_MARC_Ctrl_ID_W = null;
				_Location_W = null;
				_ItemStatus_W = null;
				_Item_desc_W = null;
				_ISBN_W = null;
				_File_name_W = null;
				_Edition_W = null;
				_Due_date_W = null;
				_Ctrl_ID_W = null;
				_Copy_date_W = null;
				_Copies_W = null;
				_Continuation_W = null;
				_Contents_W = null;
				_Ckout_date_W = null;
				_Circ_status_W = null;
				_Chk_days_W = null;
				_Category_W = null;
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
				_Cat_by_W = null;
				_Callnbr_W = null;
				_Barcode_W = null;
				_Author_W = null;
				_Auth_type_W = null;
				_Alt_title_W = null;
				_Added_entry_W = null;
				_Add_dte_W = null;
				_Add_by_W = null;
				_Access_nbr_W = null;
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
				// Last cache slot cleared before the query flush.
				_RFIstatus_W = null;
	
				// Runs on the same Query that every TearOff getter adds to, so parameters added
				// through TearOff without caching are reached by this call too.
				this._entity.Query.FlushWhereParameters();

			}

			/// <summary>
			/// One cache slot per column, each null until that column's Where property is first
			/// read, and null again after WhereClauseReset.
			/// </summary>
			private WhereParameter _Abstract_W = null;
			private WhereParameter _Sortable15_W = null;
			private WhereParameter _Sortable14_W = null;
			private WhereParameter _Sortable13_W = null;
			private WhereParameter _Sortable12_W = null;
			private WhereParameter _Sortable11_W = null;
			private WhereParameter _Sortable10_W = null;
			private WhereParameter _Sortable9_W = null;
			private WhereParameter _Sortable8_W = null;
			private WhereParameter _Sortable7_W = null;
			private WhereParameter _Sortable6_W = null;
			private WhereParameter _Sortable5_W = null;
			private WhereParameter _Sortable4_W = null;
			private WhereParameter _Sortable3_W = null;
			private WhereParameter _Sortable2_W = null;
			private WhereParameter _Sortable1_W = null;
			private WhereParameter _Volume_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _Upd_dte_W = null;
			private WhereParameter _Upd_by_W = null;
			private WhereParameter _Title_W = null;
			private WhereParameter _Subjects_W = null;
			private WhereParameter _Sub_Topic_W = null;
			private WhereParameter _Sub_Pers_W = null;
			private WhereParameter _Sub_Occu_W = null;
			private WhereParameter _Sub_Geo_W = null;
			private WhereParameter _Sub_Func_W = null;
			private WhereParameter _Sub_Form_W = null;
			private WhereParameter _Sub_Corp_W = null;
			private WhereParameter _Status_W = null;
			private WhereParameter _RecStatus_W = null;
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Publisher_W = null;
			private WhereParameter _Pub_year_W = null;
			private WhereParameter _Patron_nbr_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _Ncount_W = null;
			private WhereParameter _MARC_date_W = null;
			private WhereParameter _MARC_Ctrl_ID_W = null;
			private WhereParameter _Location_W = null;
			private WhereParameter _ItemStatus_W = null;
			private WhereParameter _Item_desc_W = null;
			private WhereParameter _ISBN_W = null;
			private WhereParameter _File_name_W = null;
			private WhereParameter _Edition_W = null;
			private WhereParameter _Due_date_W = null;
			private WhereParameter _Ctrl_ID_W = null;
			private WhereParameter _Copy_date_W = null;
			private WhereParameter _Copies_W = null;
			private WhereParameter _Continuation_W = null;
			private WhereParameter _Contents_W = null;
			private WhereParameter _Ckout_date_W = null;
			private WhereParameter _Circ_status_W = null;
			private WhereParameter _Chk_days_W = null;
			private WhereParameter _Category_W = null;
			private WhereParameter _Categ_15_W = null;
			private WhereParameter _Categ_14_W = null;
			private WhereParameter _Categ_13_W = null;
			private WhereParameter _Categ_12_W = null;
			private WhereParameter _Categ_11_W = null;
			private WhereParameter _Categ_10_W = null;
			private WhereParameter _Categ_9_W = null;
			private WhereParameter _Categ_8_W = null;
			private WhereParameter _Categ_7_W = null;
			private WhereParameter _Categ_6_W = null;
			private WhereParameter _Categ_5_W = null;
			private WhereParameter _Categ_4_W = null;
			private WhereParameter _Categ_3_W = null;
			private WhereParameter _Categ_2_W = null;
			private WhereParameter _Categ_1_W = null;
			private WhereParameter _Cat_by_W = null;
			private WhereParameter _Callnbr_W = null;
			private WhereParameter _Barcode_W = null;
			private WhereParameter _Author_W = null;
			private WhereParameter _Auth_type_W = null;
			private WhereParameter _Alt_title_W = null;
			private WhereParameter _Added_entry_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Access_nbr_W = null;
			private WhereParameter _Id_W = null;
			private WhereParameter _Updatetime_W = null;
			private WhereParameter _Mult_desc_W = null;
			private WhereParameter _Pat_fld1_W = null;
			private WhereParameter _Dte_fld2_W = null;
			private WhereParameter _Dte_fld1_W = null;
			private WhereParameter _Num_fld2_W = null;
			private WhereParameter _Num_fld1_W = null;
			private WhereParameter _Cat_fld3_W = null;
			private WhereParameter _Cat_fld2_W = null;
			private WhereParameter _Cat_fld1_W = null;
			private WhereParameter _Type_nbr_W = null;
			/// <summary>
			/// Last cache slot, for RFIstatus.
			/// </summary>
			private WhereParameter _RFIstatus_W = null;
			/// <summary>
			/// The entity passed to the constructor; its Query receives every parameter from this
			/// clause and is what WhereClauseReset flushes.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created on the first TearOff read and not cleared by WhereClauseReset. The tear-off
			/// holds only the clause reference, so keeping it across resets carries no old
			/// parameters.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		
	}
}
