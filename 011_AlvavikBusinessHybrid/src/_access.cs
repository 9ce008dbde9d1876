/*
 * Maps one SQL Server table of 50 columns onto a MyGeneration dOOdads SqlClientEntity, so rows can
 * be read, edited and saved through typed members. Each column has a typed property and an s_
 * string property that turns a database null into an empty string. It also has a SqlParameter
 * factory in Parameters, a name in ColumnNames and PropertyNames, and a filter entry in
 * WhereClause. Loading runs the proc_accessLoadAll or proc_accessLoadByPrimaryKey stored
 * procedures, and writing uses the insert, update and delete commands built at the end, which bind
 * every parameter to its row column through SourceColumn. The Where property keeps one WhereClause
 * per entity until FlushData drops it, and that clause adds its filters to the entity's Query. The
 * static lookup tables in ColumnNames and PropertyNames are filled on first use and then shared by
 * every instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is never instantiated directly. It meets the mapping-lookup interface
	/// through ColumnNameToPropertyName and PropertyNameToColumnName, which hand off to the static
	/// tables in the nested ColumnNames and PropertyNames classes. The nested Parameters,
	/// ColumnNames, PropertyNames, StringPropertyNames and WhereClause classes all list the same 50
	/// columns in the same order, so a column change has to be repeated in each of them.
	/// </summary>
	public abstract class _access : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		#region Constructors
		/// <summary>
		/// Gives both base properties the same value, "access", which is also the stem of every
		/// proc_access stored procedure name used by the load and save methods below.
		/// </summary>
		public _access()
		{
			QuerySource = "access";
			MappingName = "access";
		}
		#endregion

        #region Public Methods
		/// <summary>
		/// Only forwards to the base implementation. Because an override stays virtual, a derived
		/// class can still extend what happens when a new row is added.
		/// </summary>
		public override void AddNew() { base.AddNew(); }
        /// <summary>
        /// The cached WhereClause is set to null before the base flush, so the next read of Where
        /// builds a new clause. That new clause has none of the per-column WhereParameter objects
        /// the old one had cached.
        /// </summary>
        public override void FlushData() { _whereClause = null; base.FlushData(); }
		/// <summary>
		/// A null parameter list is passed, so no arguments are bound. The procedure name is the
		/// base SchemaStoredProcedure value followed by proc_accessLoadAll, with the whole string
		/// inside one pair of square brackets. The returned bool is whatever base.LoadFromSql
		/// reports.
		/// </summary>
		public bool LoadAll() { System.Collections.Specialized.ListDictionary parameters = null;  return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_accessLoadAll]", parameters); }
		public virtual bool LoadByPrimaryKey(int Record_id) { System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary(); parameters.Add(_access.Parameters.Record_id, Record_id);  return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_accessLoadByPrimaryKey]", parameters); }
		#endregion

		#region Public Properties
		public virtual string Access_nbr
		{
			get { return base.Getstring(ColumnNames.Access_nbr); }
			set { base.Setstring(ColumnNames.Access_nbr, value); }
		}
		/// <summary>
		/// Column "aq_source", sent as an NText parameter. It shares the Size 1073741823 used by
		/// every NText parameter in this class, so the 60, 200, 50 and 10 character caps of the
		/// NVarChar columns do not apply to it.
		/// </summary>
		public virtual string Aq_source
		{
			get { return base.Getstring(ColumnNames.Aq_source); }
			set { base.Setstring(ColumnNames.Aq_source, value); }
		}
		/// <summary>
		/// Column "aq_name". Like Aq_source, Kaq_memo, Aq_memo, the ten User_ columns, Dir_names
		/// and Access_loc, it is one of the 16 columns sent as NText.
		/// </summary>
		public virtual string Aq_name
		{
			get { return base.Getstring(ColumnNames.Aq_name); }
			set { base.Setstring(ColumnNames.Aq_name, value); }
		}
		/// <summary>
		/// Column "aq_status", sent as NVarChar with Size 200. The same cap applies to Aq_terms,
		/// Title_sta, Prop_by, Appr_by and Action_req.
		/// </summary>
		public virtual string Aq_status
		{
			get { return base.Getstring(ColumnNames.Aq_status); }
			set { base.Setstring(ColumnNames.Aq_status, value); }
		}
		/// <summary>
		/// First of the seven DateTime columns (Aq_dte, Rtn_dte, Prop_dte, Appr_dte, Review_dte,
		/// Add_dte, Upd_dte). This getter goes straight to GetDateTime without checking for null.
		/// The s_Aq_dte counterpart calls IsColumnNull first and returns an empty string for a null
		/// column, so that is the accessor to use when the column may be empty.
		/// </summary>
		public virtual DateTime Aq_dte
		{
			get { return base.GetDateTime(ColumnNames.Aq_dte); }
			set { base.SetDateTime(ColumnNames.Aq_dte, value); }
		}
		/// <summary>
		/// Column "rtn_dte". Its parameter is DateTime with Size 0, which SqlClient ignores for
		/// this fixed-length type.
		/// </summary>
		public virtual DateTime Rtn_dte
		{
			get { return base.GetDateTime(ColumnNames.Rtn_dte); }
			set { base.SetDateTime(ColumnNames.Rtn_dte, value); }
		}
		/// <summary>
		/// Column "aq_terms", sent as NVarChar limited to 200 characters.
		/// </summary>
		public virtual string Aq_terms
		{
			get { return base.Getstring(ColumnNames.Aq_terms); }
			set { base.Setstring(ColumnNames.Aq_terms, value); }
		}
		/// <summary>
		/// Column "title_sta", sent as NVarChar limited to 200 characters.
		/// </summary>
		public virtual string Title_sta
		{
			get { return base.Getstring(ColumnNames.Title_sta); }
			set { base.Setstring(ColumnNames.Title_sta, value); }
		}
		/// <summary>
		/// Column "prop_by" has a 200-character NVarChar parameter. The neighbouring Prop_dte is a
		/// DateTime column.
		/// </summary>
		public virtual string Prop_by
		{
			get { return base.Getstring(ColumnNames.Prop_by); }
			set { base.Setstring(ColumnNames.Prop_by, value); }
		}
		/// <summary>
		/// Column "prop_dte". Filters on it go through Where.Prop_dte, which registers a DateTime
		/// parameter with the entity's Query.
		/// </summary>
		public virtual DateTime Prop_dte
		{
			get { return base.GetDateTime(ColumnNames.Prop_dte); }
			set { base.SetDateTime(ColumnNames.Prop_dte, value); }
		}
		/// <summary>
		/// Column "appr_by", sent as NVarChar limited to 200 characters. This is wider than the
		/// 10-character limit on Add_by and Upd_by.
		/// </summary>
		public virtual string Appr_by
		{
			get { return base.Getstring(ColumnNames.Appr_by); }
			set { base.Setstring(ColumnNames.Appr_by, value); }
		}
		/// <summary>
		/// Column "appr_dte", read and written through the base GetDateTime and SetDateTime
		/// helpers.
		/// </summary>
		public virtual DateTime Appr_dte
		{
			get { return base.GetDateTime(ColumnNames.Appr_dte); }
			set { base.SetDateTime(ColumnNames.Appr_dte, value); }
		}
		/// <summary>
		/// Column "kaq_memo", sent as NText. It differs from Aq_memo only by its column and
		/// parameter names.
		/// </summary>
		public virtual string Kaq_memo
		{
			get { return base.Getstring(ColumnNames.Kaq_memo); }
			set { base.Setstring(ColumnNames.Kaq_memo, value); }
		}
		/// <summary>
		/// Column "aq_memo", sent as NText, so long text is not capped by a parameter Size the way
		/// the NVarChar columns are.
		/// </summary>
		public virtual string Aq_memo
		{
			get { return base.Getstring(ColumnNames.Aq_memo); }
			set { base.Setstring(ColumnNames.Aq_memo, value); }
		}
		/// <summary>
		/// One of the two decimal columns, with Aq_value. Its parameter is SqlDbType.Decimal with
		/// Size 0, and this class sets no Precision or Scale on it.
		/// </summary>
		public virtual decimal Aq_price
		{
			get { return base.Getdecimal(ColumnNames.Aq_price); }
			set { base.Setdecimal(ColumnNames.Aq_price, value); }
		}
		/// <summary>
		/// Column "aq_value". Its string counterpart s_Aq_value converts through GetdecimalAsString
		/// and SetdecimalAsString.
		/// </summary>
		public virtual decimal Aq_value
		{
			get { return base.Getdecimal(ColumnNames.Aq_value); }
			set { base.Setdecimal(ColumnNames.Aq_value, value); }
		}
		/// <summary>
		/// Column "review_dte", the fifth DateTime column in declaration order.
		/// </summary>
		public virtual DateTime Review_dte
		{
			get { return base.GetDateTime(ColumnNames.Review_dte); }
			set { base.SetDateTime(ColumnNames.Review_dte, value); }
		}
		/// <summary>
		/// Column "action_req", sent as NVarChar limited to 200 characters.
		/// </summary>
		public virtual string Action_req
		{
			get { return base.Getstring(ColumnNames.Action_req); }
			set { base.Setstring(ColumnNames.Action_req, value); }
		}
		/// <summary>
		/// Column "add_by", sent as NVarChar with Size 10, the smallest text limit in this class. A
		/// 12-character value is sent as its first 10 characters.
		/// </summary>
		public virtual string Add_by
		{
			get { return base.Getstring(ColumnNames.Add_by); }
			set { base.Setstring(ColumnNames.Add_by, value); }
		}
		/// <summary>
		/// Column "add_dte", paired with Add_by. Nothing here fills either column automatically;
		/// callers set them like any other property.
		/// </summary>
		public virtual DateTime Add_dte
		{
			get { return base.GetDateTime(ColumnNames.Add_dte); }
			set { base.SetDateTime(ColumnNames.Add_dte, value); }
		}
		/// <summary>
		/// Column "upd_by", also capped at 10 characters by its parameter Size.
		/// </summary>
		public virtual string Upd_by
		{
			get { return base.Getstring(ColumnNames.Upd_by); }
			set { base.Setstring(ColumnNames.Upd_by, value); }
		}
		/// <summary>
		/// Column "upd_dte". In the insert and update commands it is bound to the row's current
		/// value, just like the other columns.
		/// </summary>
		public virtual DateTime Upd_dte
		{
			get { return base.GetDateTime(ColumnNames.Upd_dte); }
			set { base.SetDateTime(ColumnNames.Upd_dte, value); }
		}
		/// <summary>
		/// User_1 to User_10 are ten columns with the same shape: string properties over columns
		/// "user_1" to "user_10", each sent as NText.
		/// </summary>
		public virtual string User_1
		{
			get { return base.Getstring(ColumnNames.User_1); }
			set { base.Setstring(ColumnNames.User_1, value); }
		}
		public virtual string User_2
		{
			get { return base.Getstring(ColumnNames.User_2); }
			set { base.Setstring(ColumnNames.User_2, value); }
		}
		public virtual string User_3
		{
			get { return base.Getstring(ColumnNames.User_3); }
			set { base.Setstring(ColumnNames.User_3, value); }
		}
		public virtual string User_4
		{
			get { return base.Getstring(ColumnNames.User_4); }
			set { base.Setstring(ColumnNames.User_4, value); }
		}
		public virtual string User_5
		{
			get { return base.Getstring(ColumnNames.User_5); }
			set { base.Setstring(ColumnNames.User_5, value); }
		}
		public virtual string User_6
		{
			get { return base.Getstring(ColumnNames.User_6); }
			set { base.Setstring(ColumnNames.User_6, value); }
		}
		public virtual string User_7
		{
			get { return base.Getstring(ColumnNames.User_7); }
			set { base.Setstring(ColumnNames.User_7, value); }
		}
		public virtual string User_8
		{
			get { return base.Getstring(ColumnNames.User_8); }
			set { base.Setstring(ColumnNames.User_8, value); }
		}
		public virtual string User_9
		{
			get { return base.Getstring(ColumnNames.User_9); }
			set { base.Setstring(ColumnNames.User_9, value); }
		}
		/// <summary>
		/// Last of the User_ columns. It maps to "user_10", which the name tables match regardless
		/// of case.
		/// </summary>
		public virtual string User_10
		{
			get { return base.Getstring(ColumnNames.User_10); }
			set { base.Setstring(ColumnNames.User_10, value); }
		}
		/// <summary>
		/// The key column. LoadByPrimaryKey filters on it, the delete command sends only this
		/// value, and the insert command turns its parameter into an output so a value set by the
		/// procedure comes back. Unlike every other column, it is typed int, through Getint and
		/// Setint.
		/// </summary>
		public virtual int Record_id
		{
			get { return base.Getint(ColumnNames.Record_id); }
			set { base.Setint(ColumnNames.Record_id, value); }
		}
		/// <summary>
		/// Sortable1 to Sortable15 keep a capital S in their column names ("Sortable1"), while
		/// every other column name is lower-case. The lookup tables lower-case their keys, so this
		/// difference does not affect name mapping. Each is sent as NVarChar with Size 50.
		/// </summary>
		public virtual string Sortable1
		{
			get { return base.Getstring(ColumnNames.Sortable1); }
			set { base.Setstring(ColumnNames.Sortable1, value); }
		}
		public virtual string Sortable2
		{
			get { return base.Getstring(ColumnNames.Sortable2); }
			set { base.Setstring(ColumnNames.Sortable2, value); }
		}
		public virtual string Sortable3
		{
			get { return base.Getstring(ColumnNames.Sortable3); }
			set { base.Setstring(ColumnNames.Sortable3, value); }
		}
		public virtual string Sortable4
		{
			get { return base.Getstring(ColumnNames.Sortable4); }
			set { base.Setstring(ColumnNames.Sortable4, value); }
		}
		public virtual string Sortable5
		{
			get { return base.Getstring(ColumnNames.Sortable5); }
			set { base.Setstring(ColumnNames.Sortable5, value); }
		}
		public virtual string Sortable6
		{
			get { return base.Getstring(ColumnNames.Sortable6); }
			set { base.Setstring(ColumnNames.Sortable6, value); }
		}
		public virtual string Sortable7
		{
			get { return base.Getstring(ColumnNames.Sortable7); }
			set { base.Setstring(ColumnNames.Sortable7, value); }
		}
		public virtual string Sortable8
		{
			get { return base.Getstring(ColumnNames.Sortable8); }
			set { base.Setstring(ColumnNames.Sortable8, value); }
		}
		public virtual string Sortable9
		{
			get { return base.Getstring(ColumnNames.Sortable9); }
			set { base.Setstring(ColumnNames.Sortable9, value); }
		}
		/// <summary>
		/// Column "Sortable10". Its parameter has the same 50-character cap as its fourteen
		/// siblings.
		/// </summary>
		public virtual string Sortable10
		{
			get { return base.Getstring(ColumnNames.Sortable10); }
			set { base.Setstring(ColumnNames.Sortable10, value); }
		}
		public virtual string Sortable11
		{
			get { return base.Getstring(ColumnNames.Sortable11); }
			set { base.Setstring(ColumnNames.Sortable11, value); }
		}
		public virtual string Sortable12
		{
			get { return base.Getstring(ColumnNames.Sortable12); }
			set { base.Setstring(ColumnNames.Sortable12, value); }
		}
		public virtual string Sortable13
		{
			get { return base.Getstring(ColumnNames.Sortable13); }
			set { base.Setstring(ColumnNames.Sortable13, value); }
		}
		public virtual string Sortable14
		{
			get { return base.Getstring(ColumnNames.Sortable14); }
			set { base.Setstring(ColumnNames.Sortable14, value); }
		}
		/// <summary>
		/// Last of the fifteen Sortable columns, "Sortable15".
		/// </summary>
		public virtual string Sortable15
		{
			get { return base.Getstring(ColumnNames.Sortable15); }
			set { base.Setstring(ColumnNames.Sortable15, value); }
		}
		/// <summary>
		/// Column "dir_names", sent as NText. It is the second-to-last column in every list in this
		/// class.
		/// </summary>
		public virtual string Dir_names
		{
			get { return base.Getstring(ColumnNames.Dir_names); }
			set { base.Setstring(ColumnNames.Dir_names, value); }
		}
		/// <summary>
		/// Column "access_loc", sent as NText. It is the last of the 50 columns everywhere they are
		/// listed.
		/// </summary>
		public virtual string Access_loc
		{
			get { return base.Getstring(ColumnNames.Access_loc); }
			set { base.Setstring(ColumnNames.Access_loc, value); }
		}
		/// <summary>
		/// String-form accessor. The getter returns string.Empty for a database null and otherwise
		/// the base helper's string form of the value. The setter treats exactly string.Empty as a
		/// request to store null. Any other value, null included because it fails the ==
		/// comparison, is converted by the base AsString helper and then assigned through the typed
		/// Access_nbr property, so an override of that property also runs.
		/// </summary>
		public virtual string s_Access_nbr
		{
			get
			{
				// A null column and a stored empty string both come back as "". Code that must
				// tell them apart has to call IsColumnNull itself.
				return IsColumnNull(ColumnNames.Access_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Access_nbr);
			}

			set
			{
				// Round trip: assigning "" here makes the column null, and reading it back gives
				// "" again. A stored empty string cannot be written through this setter.
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Access_nbr);
				else
					Access_nbr = base.SetstringAsString(ColumnNames.Access_nbr, value);
			}
		}
		/// <summary>
		/// Same pattern for "aq_source". Only string.Empty maps to null; a single space is stored
		/// as a one-character string.
		/// </summary>
		public virtual string s_Aq_source
		{
			get
			{
				return IsColumnNull(ColumnNames.Aq_source) ? string.Empty : base.GetstringAsString(ColumnNames.Aq_source);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Aq_source);
				else
					Aq_source = base.SetstringAsString(ColumnNames.Aq_source, value);
			}
		}
		public virtual string s_Aq_name
		{
			get
			{
				return IsColumnNull(ColumnNames.Aq_name) ? string.Empty : base.GetstringAsString(ColumnNames.Aq_name);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Aq_name);
				else
					Aq_name = base.SetstringAsString(ColumnNames.Aq_name, value);
			}
		}
		public virtual string s_Aq_status
		{
			get
			{
				return IsColumnNull(ColumnNames.Aq_status) ? string.Empty : base.GetstringAsString(ColumnNames.Aq_status);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Aq_status);
				else
					Aq_status = base.SetstringAsString(ColumnNames.Aq_status, value);
			}
		}
		/// <summary>
		/// Date form. The getter formats through GetDateTimeAsString, and the setter parses through
		/// SetDateTimeAsString before assigning the typed Aq_dte. The text format, and what happens
		/// on text that does not parse, are decided by those base helpers. "" still clears the
		/// column to null before any parsing is attempted.
		/// </summary>
		public virtual string s_Aq_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Aq_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Aq_dte);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Aq_dte);
				else
					Aq_dte = base.SetDateTimeAsString(ColumnNames.Aq_dte, value);
			}
		}
		/// <summary>
		/// Same date handling for "rtn_dte": "" stores null, and any other text goes through
		/// SetDateTimeAsString.
		/// </summary>
		public virtual string s_Rtn_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Rtn_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Rtn_dte);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Rtn_dte);
				else
					Rtn_dte = base.SetDateTimeAsString(ColumnNames.Rtn_dte, value);
			}
		}
		public virtual string s_Aq_terms
		{
			get
			{
				return IsColumnNull(ColumnNames.Aq_terms) ? string.Empty : base.GetstringAsString(ColumnNames.Aq_terms);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Aq_terms);
				else
					Aq_terms = base.SetstringAsString(ColumnNames.Aq_terms, value);
			}
		}
		public virtual string s_Title_sta
		{
			get
			{
				return IsColumnNull(ColumnNames.Title_sta) ? string.Empty : base.GetstringAsString(ColumnNames.Title_sta);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Title_sta);
				else
					Title_sta = base.SetstringAsString(ColumnNames.Title_sta, value);
			}
		}
		/// <summary>
		/// String form of "prop_by". Because the typed Prop_by setter is called on the non-empty
		/// branch, anything a derived class adds to that setter applies here too.
		/// </summary>
		public virtual string s_Prop_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Prop_by) ? string.Empty : base.GetstringAsString(ColumnNames.Prop_by);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Prop_by);
				else
					Prop_by = base.SetstringAsString(ColumnNames.Prop_by, value);
			}
		}
		public virtual string s_Prop_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Prop_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Prop_dte);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Prop_dte);
				else
					Prop_dte = base.SetDateTimeAsString(ColumnNames.Prop_dte, value);
			}
		}
		public virtual string s_Appr_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Appr_by) ? string.Empty : base.GetstringAsString(ColumnNames.Appr_by);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Appr_by);
				else
					Appr_by = base.SetstringAsString(ColumnNames.Appr_by, value);
			}
		}
		public virtual string s_Appr_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Appr_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Appr_dte);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Appr_dte);
				else
					Appr_dte = base.SetDateTimeAsString(ColumnNames.Appr_dte, value);
			}
		}
		public virtual string s_Kaq_memo
		{
			get
			{
				return IsColumnNull(ColumnNames.Kaq_memo) ? string.Empty : base.GetstringAsString(ColumnNames.Kaq_memo);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Kaq_memo);
				else
					Kaq_memo = base.SetstringAsString(ColumnNames.Kaq_memo, value);
			}
		}
		public virtual string s_Aq_memo
		{
			get
			{
				return IsColumnNull(ColumnNames.Aq_memo) ? string.Empty : base.GetstringAsString(ColumnNames.Aq_memo);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Aq_memo);
				else
					Aq_memo = base.SetstringAsString(ColumnNames.Aq_memo, value);
			}
		}
		/// <summary>
		/// Decimal form. Text is converted by SetdecimalAsString and assigned through the typed
		/// Aq_price. "" means null, so a cleared price is stored as null rather than as 0.
		/// </summary>
		public virtual string s_Aq_price
		{
			get
			{
				return IsColumnNull(ColumnNames.Aq_price) ? string.Empty : base.GetdecimalAsString(ColumnNames.Aq_price);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Aq_price);
				else
					Aq_price = base.SetdecimalAsString(ColumnNames.Aq_price, value);
			}
		}
		/// <summary>
		/// Same decimal handling for "aq_value". The getter uses GetdecimalAsString only when the
		/// column is not null.
		/// </summary>
		public virtual string s_Aq_value
		{
			get
			{
				return IsColumnNull(ColumnNames.Aq_value) ? string.Empty : base.GetdecimalAsString(ColumnNames.Aq_value);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Aq_value);
				else
					Aq_value = base.SetdecimalAsString(ColumnNames.Aq_value, value);
			}
		}
		public virtual string s_Review_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Review_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Review_dte);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Review_dte);
				else
					Review_dte = base.SetDateTimeAsString(ColumnNames.Review_dte, value);
			}
		}
		public virtual string s_Action_req
		{
			get
			{
				return IsColumnNull(ColumnNames.Action_req) ? string.Empty : base.GetstringAsString(ColumnNames.Action_req);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Action_req);
				else
					Action_req = base.SetstringAsString(ColumnNames.Action_req, value);
			}
		}
		/// <summary>
		/// String form of "add_by". Text longer than 10 characters is accepted here and only cut
		/// down when the parameter is sent.
		/// </summary>
		public virtual string s_Add_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Add_by);
				else
					Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		/// <summary>
		/// Date form of "add_dte". Assigning "" clears the column instead of sending the text to
		/// the date parser.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Add_dte);
				else
					Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		public virtual string s_Upd_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Upd_by) ? string.Empty : base.GetstringAsString(ColumnNames.Upd_by);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Upd_by);
				else
					Upd_by = base.SetstringAsString(ColumnNames.Upd_by, value);
			}
		}
		public virtual string s_Upd_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Upd_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Upd_dte);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Upd_dte);
				else
					Upd_dte = base.SetDateTimeAsString(ColumnNames.Upd_dte, value);
			}
		}
		/// <summary>
		/// String forms for the ten User_ columns follow the same rule: "" stores null, and other
		/// text is stored as given.
		/// </summary>
		public virtual string s_User_1
		{
			get
			{
				return IsColumnNull(ColumnNames.User_1) ? string.Empty : base.GetstringAsString(ColumnNames.User_1);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_1);
				else
					User_1 = base.SetstringAsString(ColumnNames.User_1, value);
			}
		}
		public virtual string s_User_2
		{
			get
			{
				return IsColumnNull(ColumnNames.User_2) ? string.Empty : base.GetstringAsString(ColumnNames.User_2);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_2);
				else
					User_2 = base.SetstringAsString(ColumnNames.User_2, value);
			}
		}
		public virtual string s_User_3
		{
			get
			{
				return IsColumnNull(ColumnNames.User_3) ? string.Empty : base.GetstringAsString(ColumnNames.User_3);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_3);
				else
					User_3 = base.SetstringAsString(ColumnNames.User_3, value);
			}
		}
		public virtual string s_User_4
		{
			get
			{
				return IsColumnNull(ColumnNames.User_4) ? string.Empty : base.GetstringAsString(ColumnNames.User_4);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_4);
				else
					User_4 = base.SetstringAsString(ColumnNames.User_4, value);
			}
		}
		public virtual string s_User_5
		{
			get
			{
				return IsColumnNull(ColumnNames.User_5) ? string.Empty : base.GetstringAsString(ColumnNames.User_5);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_5);
				else
					User_5 = base.SetstringAsString(ColumnNames.User_5, value);
			}
		}
		public virtual string s_User_6
		{
			get
			{
				return IsColumnNull(ColumnNames.User_6) ? string.Empty : base.GetstringAsString(ColumnNames.User_6);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_6);
				else
					User_6 = base.SetstringAsString(ColumnNames.User_6, value);
			}
		}
		public virtual string s_User_7
		{
			get
			{
				return IsColumnNull(ColumnNames.User_7) ? string.Empty : base.GetstringAsString(ColumnNames.User_7);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_7);
				else
					User_7 = base.SetstringAsString(ColumnNames.User_7, value);
			}
		}
		public virtual string s_User_8
		{
			get
			{
				return IsColumnNull(ColumnNames.User_8) ? string.Empty : base.GetstringAsString(ColumnNames.User_8);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_8);
				else
					User_8 = base.SetstringAsString(ColumnNames.User_8, value);
			}
		}
		public virtual string s_User_9
		{
			get
			{
				return IsColumnNull(ColumnNames.User_9) ? string.Empty : base.GetstringAsString(ColumnNames.User_9);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_9);
				else
					User_9 = base.SetstringAsString(ColumnNames.User_9, value);
			}
		}
		public virtual string s_User_10
		{
			get
			{
				return IsColumnNull(ColumnNames.User_10) ? string.Empty : base.GetstringAsString(ColumnNames.User_10);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_10);
				else
					User_10 = base.SetstringAsString(ColumnNames.User_10, value);
			}
		}
		/// <summary>
		/// Int form of the key. Assigning "" makes record_id null, and other text is converted by
		/// SetintAsString before being assigned to the typed Record_id.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				return IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Record_id);
				else
					Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		/// <summary>
		/// String forms for the fifteen Sortable columns follow the same empty-to-null rule as the
		/// rest.
		/// </summary>
		public virtual string s_Sortable1
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable1);
				else
					Sortable1 = base.SetstringAsString(ColumnNames.Sortable1, value);
			}
		}
		public virtual string s_Sortable2
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable2) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable2);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable2);
				else
					Sortable2 = base.SetstringAsString(ColumnNames.Sortable2, value);
			}
		}
		public virtual string s_Sortable3
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable3) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable3);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable3);
				else
					Sortable3 = base.SetstringAsString(ColumnNames.Sortable3, value);
			}
		}
		public virtual string s_Sortable4
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable4) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable4);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable4);
				else
					Sortable4 = base.SetstringAsString(ColumnNames.Sortable4, value);
			}
		}
		public virtual string s_Sortable5
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable5) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable5);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable5);
				else
					Sortable5 = base.SetstringAsString(ColumnNames.Sortable5, value);
			}
		}
		public virtual string s_Sortable6
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable6) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable6);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable6);
				else
					Sortable6 = base.SetstringAsString(ColumnNames.Sortable6, value);
			}
		}
		public virtual string s_Sortable7
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable7) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable7);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable7);
				else
					Sortable7 = base.SetstringAsString(ColumnNames.Sortable7, value);
			}
		}
		public virtual string s_Sortable8
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable8) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable8);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable8);
				else
					Sortable8 = base.SetstringAsString(ColumnNames.Sortable8, value);
			}
		}
		public virtual string s_Sortable9
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable9) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable9);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable9);
				else
					Sortable9 = base.SetstringAsString(ColumnNames.Sortable9, value);
			}
		}
		public virtual string s_Sortable10
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable10) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable10);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable10);
				else
					Sortable10 = base.SetstringAsString(ColumnNames.Sortable10, value);
			}
		}
		public virtual string s_Sortable11
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable11) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable11);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable11);
				else
					Sortable11 = base.SetstringAsString(ColumnNames.Sortable11, value);
			}
		}
		public virtual string s_Sortable12
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable12) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable12);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable12);
				else
					Sortable12 = base.SetstringAsString(ColumnNames.Sortable12, value);
			}
		}
		public virtual string s_Sortable13
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable13) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable13);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable13);
				else
					Sortable13 = base.SetstringAsString(ColumnNames.Sortable13, value);
			}
		}
		public virtual string s_Sortable14
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable14) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable14);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable14);
				else
					Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
			}
		}
		public virtual string s_Sortable15
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable15);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable15);
				else
					Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
			}
		}
		/// <summary>
		/// String form of "dir_names". Like the other NText columns, null reads back as "".
		/// </summary>
		public virtual string s_Dir_names
		{
			get
			{
				return IsColumnNull(ColumnNames.Dir_names) ? string.Empty : base.GetstringAsString(ColumnNames.Dir_names);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Dir_names);
				else
					Dir_names = base.SetstringAsString(ColumnNames.Dir_names, value);
			}
		}
		/// <summary>
		/// Last string-form accessor. It wraps "access_loc" with the same null and empty-string
		/// rule.
		/// </summary>
		public virtual string s_Access_loc
		{
			get
			{
				return IsColumnNull(ColumnNames.Access_loc) ? string.Empty : base.GetstringAsString(ColumnNames.Access_loc);
			}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Access_loc);
				else
					Access_loc = base.SetstringAsString(ColumnNames.Access_loc, value);
			}
		}
		#endregion
		#region Where Clause
        /// <summary>
        /// Built on first read and then returned on every later read, so filters set through
        /// several statements all land on one clause. Reading Where twice between flushes returns
        /// the same object; after FlushData the next read returns a new one. The clause receives
        /// this entity, and every parameter it creates goes into this entity's Query.
        /// </summary>
        public _access.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _access.WhereClause(this);
				}				
				return _whereClause;
			}
		}

		/// <summary>
		/// Null until Where is first read, and set back to null by FlushData.
		/// </summary>
		private _access.WhereClause _whereClause = null;


		#endregion

		#region Name Mappings
		/// <summary>
		/// Interface method that forwards to the static table. Matching ignores case, so "AQ_PRICE"
		/// gives "Aq_price", and a name that is not one of the 50 columns gives null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _access.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Interface method that forwards to the static table. "RECORD_ID" gives "record_id" and
		/// "sortable2" gives "Sortable2". String-form names such as "s_Aq_dte" are not keys, so
		/// they give null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _access.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		#region Parameters

		/// <summary>
		/// Every getter returns a new SqlParameter on each read. This matters because ADO.NET lets
		/// a SqlParameter belong to only one parameter collection at a time, and CreateParameters,
		/// GetDeleteCommand and the tear-off filters add the returned objects directly, so a shared
		/// instance would fail when added to a second command. Each parameter name is "@" followed
		/// by the property name, and that is the name the stored procedures receive.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Access_nbr
			{
				// NVarChar with Size 60, the only 60-character limit in this class.
				get { return new SqlParameter("@Access_nbr", SqlDbType.NVarChar, 60);}
			}

			public static SqlParameter Aq_source
			{
				// NText parameters all use Size 1073741823. This is far above every NVarChar limit
				// here, so these columns are not capped by Size in practice.
				get { return new SqlParameter("@Aq_source", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Aq_name
			{
				get { return new SqlParameter("@Aq_name", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Aq_status
			{
				// NVarChar limited to 200 characters. The same type and size are built for
				// Aq_terms, Title_sta, Prop_by, Appr_by and Action_req.
				get { return new SqlParameter("@Aq_status", SqlDbType.NVarChar, 200);}
			}

			public static SqlParameter Aq_dte
			{
				// Size 0 is used for every DateTime, Decimal and Int parameter here. These are
				// fixed-length SQL types, and SqlClient ignores Size for them.
				get { return new SqlParameter("@Aq_dte", SqlDbType.DateTime, 0);}
			}

			public static SqlParameter Rtn_dte
			{
				get { return new SqlParameter("@Rtn_dte", SqlDbType.DateTime, 0);}
			}

			public static SqlParameter Aq_terms
			{
				// NVarChar with Size 200, the same limit as Aq_status.
				get { return new SqlParameter("@Aq_terms", SqlDbType.NVarChar, 200);}
			}

			public static SqlParameter Title_sta
			{
				get { return new SqlParameter("@Title_sta", SqlDbType.NVarChar, 200);}
			}

			public static SqlParameter Prop_by
			{
				get { return new SqlParameter("@Prop_by", SqlDbType.NVarChar, 200);}
			}

			public static SqlParameter Prop_dte
			{
				get { return new SqlParameter("@Prop_dte", SqlDbType.DateTime, 0);}
			}

			public static SqlParameter Appr_by
			{
				get { return new SqlParameter("@Appr_by", SqlDbType.NVarChar, 200);}
			}

			public static SqlParameter Appr_dte
			{
				get { return new SqlParameter("@Appr_dte", SqlDbType.DateTime, 0);}
			}

			public static SqlParameter Kaq_memo
			{
				get { return new SqlParameter("@Kaq_memo", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Aq_memo
			{
				get { return new SqlParameter("@Aq_memo", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Aq_price
			{
				// Decimal with Size 0 and no Precision or Scale set. The Aq_value parameter below
				// is built the same way.
				get { return new SqlParameter("@Aq_price", SqlDbType.Decimal, 0);}
			}

			public static SqlParameter Aq_value
			{
				get { return new SqlParameter("@Aq_value", SqlDbType.Decimal, 0);}
			}

			public static SqlParameter Review_dte
			{
				get { return new SqlParameter("@Review_dte", SqlDbType.DateTime, 0);}
			}

			public static SqlParameter Action_req
			{
				get { return new SqlParameter("@Action_req", SqlDbType.NVarChar, 200);}
			}

			public static SqlParameter Add_by
			{
				// NVarChar with Size 10. For example, an Add_by value of 12 characters is sent as
				// its first 10.
				get { return new SqlParameter("@Add_by", SqlDbType.NVarChar, 10);}
			}

			public static SqlParameter Add_dte
			{
				get { return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);}
			}

			public static SqlParameter Upd_by
			{
				// Also NVarChar with Size 10, matching Add_by.
				get { return new SqlParameter("@Upd_by", SqlDbType.NVarChar, 10);}
			}

			public static SqlParameter Upd_dte
			{
				get { return new SqlParameter("@Upd_dte", SqlDbType.DateTime, 0);}
			}

			public static SqlParameter User_1
			{
				// First of the ten NText User_ parameters, all with identical settings apart from
				// the name.
				get { return new SqlParameter("@User_1", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter User_2
			{
				get { return new SqlParameter("@User_2", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter User_3
			{
				get { return new SqlParameter("@User_3", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter User_4
			{
				get { return new SqlParameter("@User_4", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter User_5
			{
				get { return new SqlParameter("@User_5", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter User_6
			{
				get { return new SqlParameter("@User_6", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter User_7
			{
				get { return new SqlParameter("@User_7", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter User_8
			{
				get { return new SqlParameter("@User_8", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter User_9
			{
				get { return new SqlParameter("@User_9", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter User_10
			{
				get { return new SqlParameter("@User_10", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Record_id
			{
				// The only Int parameter. It is an input in the update and delete commands and is
				// switched to output in the insert command.
				get { return new SqlParameter("@Record_id", SqlDbType.Int, 0);}
			}

			public static SqlParameter Sortable1
			{
				// First of fifteen NVarChar parameters with Size 50, one for each Sortable column.
				get { return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable2
			{
				get { return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable3
			{
				get { return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable4
			{
				get { return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable5
			{
				get { return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable6
			{
				get { return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable7
			{
				get { return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable8
			{
				get { return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable9
			{
				get { return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable10
			{
				get { return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable11
			{
				get { return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable12
			{
				get { return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable13
			{
				get { return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable14
			{
				get { return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Sortable15
			{
				get { return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Dir_names
			{
				// NText, like Access_loc below. These are the last two parameters built.
				get { return new SqlParameter("@Dir_names", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Access_loc
			{
				get { return new SqlParameter("@Access_loc", SqlDbType.NText, 1073741823);}
			}
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Column names as they appear in the row data. The typed and string properties key the
		/// base helpers with these constants, and the same strings are repeated as SourceColumn
		/// literals in CreateParameters, so renaming a column means changing both places.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// All constants except the Sortable ones are lower-case; every lookup lower-cases them
			/// anyway before use.
			/// </summary>
			public const string Access_nbr = "access_nbr";
			public const string Aq_source = "aq_source";
			public const string Aq_name = "aq_name";
			public const string Aq_status = "aq_status";
			public const string Aq_dte = "aq_dte";
			public const string Rtn_dte = "rtn_dte";
			public const string Aq_terms = "aq_terms";
			public const string Title_sta = "title_sta";
			public const string Prop_by = "prop_by";
			public const string Prop_dte = "prop_dte";
			public const string Appr_by = "appr_by";
			public const string Appr_dte = "appr_dte";
			public const string Kaq_memo = "kaq_memo";
			public const string Aq_memo = "aq_memo";
			public const string Aq_price = "aq_price";
			public const string Aq_value = "aq_value";
			public const string Review_dte = "review_dte";
			public const string Action_req = "action_req";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Upd_by = "upd_by";
			public const string Upd_dte = "upd_dte";
			public const string User_1 = "user_1";
			public const string User_2 = "user_2";
			public const string User_3 = "user_3";
			public const string User_4 = "user_4";
			public const string User_5 = "user_5";
			public const string User_6 = "user_6";
			public const string User_7 = "user_7";
			public const string User_8 = "user_8";
			public const string User_9 = "user_9";
			public const string User_10 = "user_10";
			/// <summary>
			/// Key column name. GetDeleteCommand and CreateParameters also spell it as the literal
			/// "record_id".
			/// </summary>
			public const string Record_id = "record_id";
			/// <summary>
			/// Capitalised, unlike its lower-case neighbours. A case-sensitive comparison elsewhere
			/// would have to use this exact spelling.
			/// </summary>
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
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
			/// <summary>
			/// Second-to-last column name, followed by "access_loc".
			/// </summary>
			public const string Dir_names = "dir_names";
			public const string Access_loc = "access_loc";

			/// <summary>
			/// The table is filled on the first call and kept for all later calls from every
			/// instance, because ht is static. Keys are lower-cased column names and the argument
			/// is lower-cased too, so "SORTABLE1" and "sortable1" both give "Sortable1". A name
			/// with no entry gives null because the Hashtable indexer returns null for a missing
			/// key. A null argument throws NullReferenceException at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// This null test is what limits the fill to a single time; once ht is assigned,
				// later calls go straight to the lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Each of the 50 columns gets one entry. A new column needs a line here and
					// one in PropertyNames.ToColumnName, or its name maps to null in that
					// direction.
					ht[Access_nbr.ToLower()] = _access.PropertyNames.Access_nbr;
					ht[Aq_source.ToLower()] = _access.PropertyNames.Aq_source;
					ht[Aq_name.ToLower()] = _access.PropertyNames.Aq_name;
					ht[Aq_status.ToLower()] = _access.PropertyNames.Aq_status;
					ht[Aq_dte.ToLower()] = _access.PropertyNames.Aq_dte;
					ht[Rtn_dte.ToLower()] = _access.PropertyNames.Rtn_dte;
					ht[Aq_terms.ToLower()] = _access.PropertyNames.Aq_terms;
					ht[Title_sta.ToLower()] = _access.PropertyNames.Title_sta;
					ht[Prop_by.ToLower()] = _access.PropertyNames.Prop_by;
					ht[Prop_dte.ToLower()] = _access.PropertyNames.Prop_dte;
					ht[Appr_by.ToLower()] = _access.PropertyNames.Appr_by;
					ht[Appr_dte.ToLower()] = _access.PropertyNames.Appr_dte;
					ht[Kaq_memo.ToLower()] = _access.PropertyNames.Kaq_memo;
					ht[Aq_memo.ToLower()] = _access.PropertyNames.Aq_memo;
					ht[Aq_price.ToLower()] = _access.PropertyNames.Aq_price;
					ht[Aq_value.ToLower()] = _access.PropertyNames.Aq_value;
					ht[Review_dte.ToLower()] = _access.PropertyNames.Review_dte;
					ht[Action_req.ToLower()] = _access.PropertyNames.Action_req;
					ht[Add_by.ToLower()] = _access.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _access.PropertyNames.Add_dte;
					ht[Upd_by.ToLower()] = _access.PropertyNames.Upd_by;
					ht[Upd_dte.ToLower()] = _access.PropertyNames.Upd_dte;
					ht[User_1.ToLower()] = _access.PropertyNames.User_1;
					ht[User_2.ToLower()] = _access.PropertyNames.User_2;
					ht[User_3.ToLower()] = _access.PropertyNames.User_3;
					ht[User_4.ToLower()] = _access.PropertyNames.User_4;
					ht[User_5.ToLower()] = _access.PropertyNames.User_5;
					ht[User_6.ToLower()] = _access.PropertyNames.User_6;
					ht[User_7.ToLower()] = _access.PropertyNames.User_7;
					ht[User_8.ToLower()] = _access.PropertyNames.User_8;
					ht[User_9.ToLower()] = _access.PropertyNames.User_9;
					ht[User_10.ToLower()] = _access.PropertyNames.User_10;
					ht[Record_id.ToLower()] = _access.PropertyNames.Record_id;
					ht[Sortable1.ToLower()] = _access.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _access.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _access.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _access.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _access.PropertyNames.Sortable5;
					ht[Sortable6.ToLower()] = _access.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _access.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _access.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _access.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _access.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _access.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _access.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _access.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _access.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _access.PropertyNames.Sortable15;
					ht[Dir_names.ToLower()] = _access.PropertyNames.Dir_names;
					ht[Access_loc.ToLower()] = _access.PropertyNames.Access_loc;

				}
				// Casting a missed lookup's null to string gives null rather than throwing.
				return (string)ht[columnName.ToLower()];
			}
			/// <summary>
			/// A separate static table from the one in PropertyNames, despite the same field name.
			/// </summary>
			static private Hashtable ht = null;
			 
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Names of the typed properties, identical to their C# member names. The s_ string forms
		/// have their own list in StringPropertyNames.
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Value equals the member name, so "Access_nbr" lower-cases to "access_nbr" as a key
			/// in ToColumnName.
			/// </summary>
			public const string Access_nbr = "Access_nbr";
			public const string Aq_source = "Aq_source";
			public const string Aq_name = "Aq_name";
			public const string Aq_status = "Aq_status";
			public const string Aq_dte = "Aq_dte";
			public const string Rtn_dte = "Rtn_dte";
			public const string Aq_terms = "Aq_terms";
			public const string Title_sta = "Title_sta";
			public const string Prop_by = "Prop_by";
			public const string Prop_dte = "Prop_dte";
			public const string Appr_by = "Appr_by";
			public const string Appr_dte = "Appr_dte";
			public const string Kaq_memo = "Kaq_memo";
			public const string Aq_memo = "Aq_memo";
			public const string Aq_price = "Aq_price";
			public const string Aq_value = "Aq_value";
			public const string Review_dte = "Review_dte";
			public const string Action_req = "Action_req";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Upd_by = "Upd_by";
			public const string Upd_dte = "Upd_dte";
			public const string User_1 = "User_1";
			public const string User_2 = "User_2";
			public const string User_3 = "User_3";
			public const string User_4 = "User_4";
			public const string User_5 = "User_5";
			public const string User_6 = "User_6";
			public const string User_7 = "User_7";
			public const string User_8 = "User_8";
			public const string User_9 = "User_9";
			public const string User_10 = "User_10";
			/// <summary>
			/// The property name "Record_id" lower-cases to "record_id", which here equals the
			/// column name itself.
			/// </summary>
			public const string Record_id = "Record_id";
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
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
			public const string Dir_names = "Dir_names";
			public const string Access_loc = "Access_loc";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, built the same way: filled once, shared, and
			/// keyed by lower-cased names. "Aq_Price", "aq_price" and "AQ_PRICE" all give
			/// "aq_price", and "s_Aq_price" gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Access_nbr.ToLower()] = _access.ColumnNames.Access_nbr;
					ht[Aq_source.ToLower()] = _access.ColumnNames.Aq_source;
					ht[Aq_name.ToLower()] = _access.ColumnNames.Aq_name;
					ht[Aq_status.ToLower()] = _access.ColumnNames.Aq_status;
					ht[Aq_dte.ToLower()] = _access.ColumnNames.Aq_dte;
					ht[Rtn_dte.ToLower()] = _access.ColumnNames.Rtn_dte;
					ht[Aq_terms.ToLower()] = _access.ColumnNames.Aq_terms;
					ht[Title_sta.ToLower()] = _access.ColumnNames.Title_sta;
					ht[Prop_by.ToLower()] = _access.ColumnNames.Prop_by;
					ht[Prop_dte.ToLower()] = _access.ColumnNames.Prop_dte;
					ht[Appr_by.ToLower()] = _access.ColumnNames.Appr_by;
					ht[Appr_dte.ToLower()] = _access.ColumnNames.Appr_dte;
					ht[Kaq_memo.ToLower()] = _access.ColumnNames.Kaq_memo;
					ht[Aq_memo.ToLower()] = _access.ColumnNames.Aq_memo;
					ht[Aq_price.ToLower()] = _access.ColumnNames.Aq_price;
					ht[Aq_value.ToLower()] = _access.ColumnNames.Aq_value;
					ht[Review_dte.ToLower()] = _access.ColumnNames.Review_dte;
					ht[Action_req.ToLower()] = _access.ColumnNames.Action_req;
					ht[Add_by.ToLower()] = _access.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _access.ColumnNames.Add_dte;
					ht[Upd_by.ToLower()] = _access.ColumnNames.Upd_by;
					ht[Upd_dte.ToLower()] = _access.ColumnNames.Upd_dte;
					ht[User_1.ToLower()] = _access.ColumnNames.User_1;
					ht[User_2.ToLower()] = _access.ColumnNames.User_2;
					ht[User_3.ToLower()] = _access.ColumnNames.User_3;
					ht[User_4.ToLower()] = _access.ColumnNames.User_4;
					ht[User_5.ToLower()] = _access.ColumnNames.User_5;
					ht[User_6.ToLower()] = _access.ColumnNames.User_6;
					ht[User_7.ToLower()] = _access.ColumnNames.User_7;
					ht[User_8.ToLower()] = _access.ColumnNames.User_8;
					ht[User_9.ToLower()] = _access.ColumnNames.User_9;
					ht[User_10.ToLower()] = _access.ColumnNames.User_10;
					ht[Record_id.ToLower()] = _access.ColumnNames.Record_id;
					ht[Sortable1.ToLower()] = _access.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _access.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _access.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _access.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _access.ColumnNames.Sortable5;
					ht[Sortable6.ToLower()] = _access.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _access.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _access.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _access.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _access.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _access.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _access.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _access.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _access.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _access.ColumnNames.Sortable15;
					ht[Dir_names.ToLower()] = _access.ColumnNames.Dir_names;
					ht[Access_loc.ToLower()] = _access.ColumnNames.Access_loc;

				}
				// Lower-casing the argument is what makes "access_NBR" resolve just as
				// "Access_nbr" does. A null argument throws at ToLower.
				return (string)ht[propertyName.ToLower()];
			}
			/// <summary>
			/// Filled independently of the ColumnNames table; each is created only when its own
			/// lookup method is first called.
			/// </summary>
			static private Hashtable ht = null;
			 
		}
		#endregion	

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ accessors: the typed property name with "s_" in front. Neither lookup
		/// table has entries for them, so they are only for code that needs these names as strings.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Access_nbr = "s_Access_nbr";
			public const string Aq_source = "s_Aq_source";
			public const string Aq_name = "s_Aq_name";
			public const string Aq_status = "s_Aq_status";
			public const string Aq_dte = "s_Aq_dte";
			public const string Rtn_dte = "s_Rtn_dte";
			public const string Aq_terms = "s_Aq_terms";
			public const string Title_sta = "s_Title_sta";
			public const string Prop_by = "s_Prop_by";
			public const string Prop_dte = "s_Prop_dte";
			public const string Appr_by = "s_Appr_by";
			public const string Appr_dte = "s_Appr_dte";
			public const string Kaq_memo = "s_Kaq_memo";
			public const string Aq_memo = "s_Aq_memo";
			public const string Aq_price = "s_Aq_price";
			public const string Aq_value = "s_Aq_value";
			public const string Review_dte = "s_Review_dte";
			public const string Action_req = "s_Action_req";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Upd_by = "s_Upd_by";
			public const string Upd_dte = "s_Upd_dte";
			public const string User_1 = "s_User_1";
			public const string User_2 = "s_User_2";
			public const string User_3 = "s_User_3";
			public const string User_4 = "s_User_4";
			public const string User_5 = "s_User_5";
			public const string User_6 = "s_User_6";
			public const string User_7 = "s_User_7";
			public const string User_8 = "s_User_8";
			public const string User_9 = "s_User_9";
			public const string User_10 = "s_User_10";
			public const string Record_id = "s_Record_id";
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
			public const string Sortable14 = "s_Sortable14";
			public const string Sortable15 = "s_Sortable15";
			public const string Dir_names = "s_Dir_names";
			public const string Access_loc = "s_Access_loc";
		}
		#endregion
		
		#region WhereClause
		/// <summary>
		/// Holds one cached WhereParameter per column plus a lazily created TearOff helper. Every
		/// parameter is added to the entity's Query as soon as it is created, not when a value is
		/// assigned to it, so a filter is registered just by reading a property.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes the general BusinessEntity type. Where passes the owning _access entity, whose
			/// Query receives every parameter created here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// One TearOffWhereParameter per clause, created on first read. Unlike the cached
			/// column properties below, every column read through it creates and registers a new
			/// parameter. Reading TearOff.Aq_dte twice therefore adds two separate conditions on
			/// "aq_dte".
			/// </summary>
			public _access.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _access.WhereClause.TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Uncached factory for filter parameters: each property read builds a WhereParameter
			/// from the column name and a fresh typed SqlParameter, then adds it to the query.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps only the back reference to its clause, which it needs to reach the
				/// entity's Query.
				/// </summary>
				public TearOffWhereParameter(_access.WhereClause clause)
				{
					_clause = clause;
				}
				
		
				/// <summary>
				/// Pairs "access_nbr" with a new NVarChar(60) parameter, adds the result to the
				/// entity's Query, and returns it for the caller to configure. The read itself has
				/// the side effect, so even evaluating it in a debugger watch adds a parameter.
				/// </summary>
				public WhereParameter Access_nbr
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Access_nbr, _access.Parameters.Access_nbr);
						// _entity is private to WhereClause but reachable here because this class
						// is nested inside it.
						_clause._entity.Query.AddWhereParameter(param);
						// The caller gets the same object that is now in the query, so settings
						// made on it apply to that query's condition.
						return param;
					}
				}

				public WhereParameter Aq_source
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Aq_source, _access.Parameters.Aq_source);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Aq_name
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Aq_name, _access.Parameters.Aq_name);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Aq_status
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Aq_status, _access.Parameters.Aq_status);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Aq_dte
				{
					get
					{
						// Filters on "aq_dte" are built with the DateTime parameter from
						// Parameters.Aq_dte.
						WhereParameter param = new WhereParameter(ColumnNames.Aq_dte, _access.Parameters.Aq_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Rtn_dte
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Rtn_dte, _access.Parameters.Rtn_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Aq_terms
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Aq_terms, _access.Parameters.Aq_terms);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Title_sta
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Title_sta, _access.Parameters.Title_sta);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Prop_by
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Prop_by, _access.Parameters.Prop_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Prop_dte
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Prop_dte, _access.Parameters.Prop_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Appr_by
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Appr_by, _access.Parameters.Appr_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Appr_dte
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Appr_dte, _access.Parameters.Appr_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Kaq_memo
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Kaq_memo, _access.Parameters.Kaq_memo);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Aq_memo
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Aq_memo, _access.Parameters.Aq_memo);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Aq_price
				{
					get
					{
						// Filters on "aq_price" carry a Decimal parameter with no Precision or
						// Scale set.
						WhereParameter param = new WhereParameter(ColumnNames.Aq_price, _access.Parameters.Aq_price);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Aq_value
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Aq_value, _access.Parameters.Aq_value);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Review_dte
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Review_dte, _access.Parameters.Review_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Action_req
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Action_req, _access.Parameters.Action_req);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Add_by, _access.Parameters.Add_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Add_dte, _access.Parameters.Add_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Upd_by
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Upd_by, _access.Parameters.Upd_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Upd_dte
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Upd_dte, _access.Parameters.Upd_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_1
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.User_1, _access.Parameters.User_1);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_2
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.User_2, _access.Parameters.User_2);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_3
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.User_3, _access.Parameters.User_3);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_4
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.User_4, _access.Parameters.User_4);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_5
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.User_5, _access.Parameters.User_5);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_6
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.User_6, _access.Parameters.User_6);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_7
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.User_7, _access.Parameters.User_7);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_8
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.User_8, _access.Parameters.User_8);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_9
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.User_9, _access.Parameters.User_9);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User_10
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.User_10, _access.Parameters.User_10);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Record_id
				{
					get
					{
						// The only tear-off that builds an Int parameter. Reading it twice adds
						// two conditions on "record_id".
						WhereParameter param = new WhereParameter(ColumnNames.Record_id, _access.Parameters.Record_id);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable1
				{
					get
					{
						// Sortable filters use the capitalised column names, for example
						// "Sortable1", paired with NVarChar(50) parameters.
						WhereParameter param = new WhereParameter(ColumnNames.Sortable1, _access.Parameters.Sortable1);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable2, _access.Parameters.Sortable2);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable3, _access.Parameters.Sortable3);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable4, _access.Parameters.Sortable4);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable5, _access.Parameters.Sortable5);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable6, _access.Parameters.Sortable6);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable7, _access.Parameters.Sortable7);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable8, _access.Parameters.Sortable8);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable9, _access.Parameters.Sortable9);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable10, _access.Parameters.Sortable10);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable11, _access.Parameters.Sortable11);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable12, _access.Parameters.Sortable12);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable13, _access.Parameters.Sortable13);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable14, _access.Parameters.Sortable14);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Sortable15, _access.Parameters.Sortable15);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Dir_names
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Dir_names, _access.Parameters.Dir_names);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Access_loc
				{
					get
					{
						// Last tear-off property; the 50 properties here match the 50 cached
						// properties in WhereClause one for one.
						WhereParameter param = new WhereParameter(ColumnNames.Access_loc, _access.Parameters.Access_loc);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Set once in the constructor and used only to reach the clause's entity.
				/// </summary>
				private _access.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached form. The first read goes through TearOff and registers one parameter; later
			/// reads return that same object until WhereClauseReset clears the field. Reading
			/// Where.Access_nbr three times adds one parameter, while reading TearOff.Access_nbr
			/// three times adds three.
			/// </summary>
			public WhereParameter Access_nbr
			{
				get 
				{
					if(_Access_nbr_W == null)
					{
						// This is the only point where the cached form adds to the query, and it
						// happens once per column until reset.
						_Access_nbr_W = TearOff.Access_nbr;
					}

					return _Access_nbr_W;
				}
			}

			public WhereParameter Aq_source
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

			public WhereParameter Aq_name
			{
				get 
				{
					if(_Aq_name_W == null)
					{
						_Aq_name_W = TearOff.Aq_name;
					}

					return _Aq_name_W;
				}
			}

			public WhereParameter Aq_status
			{
				get 
				{
					if(_Aq_status_W == null)
					{
						_Aq_status_W = TearOff.Aq_status;
					}

					return _Aq_status_W;
				}
			}

			/// <summary>
			/// Reading Where.Aq_dte returns one DateTime condition for the whole lifetime of this
			/// clause. A second condition on the same column needs TearOff.Aq_dte.
			/// </summary>
			public WhereParameter Aq_dte
			{
				get 
				{
					if(_Aq_dte_W == null)
					{
						_Aq_dte_W = TearOff.Aq_dte;
					}

					return _Aq_dte_W;
				}
			}

			public WhereParameter Rtn_dte
			{
				get 
				{
					if(_Rtn_dte_W == null)
					{
						_Rtn_dte_W = TearOff.Rtn_dte;
					}

					return _Rtn_dte_W;
				}
			}

			public WhereParameter Aq_terms
			{
				get 
				{
					if(_Aq_terms_W == null)
					{
						_Aq_terms_W = TearOff.Aq_terms;
					}

					return _Aq_terms_W;
				}
			}

			public WhereParameter Title_sta
			{
				get 
				{
					if(_Title_sta_W == null)
					{
						_Title_sta_W = TearOff.Title_sta;
					}

					return _Title_sta_W;
				}
			}

			public WhereParameter Prop_by
			{
				get 
				{
					if(_Prop_by_W == null)
					{
						_Prop_by_W = TearOff.Prop_by;
					}

					return _Prop_by_W;
				}
			}

			public WhereParameter Prop_dte
			{
				get 
				{
					if(_Prop_dte_W == null)
					{
						_Prop_dte_W = TearOff.Prop_dte;
					}

					return _Prop_dte_W;
				}
			}

			public WhereParameter Appr_by
			{
				get 
				{
					if(_Appr_by_W == null)
					{
						_Appr_by_W = TearOff.Appr_by;
					}

					return _Appr_by_W;
				}
			}

			public WhereParameter Appr_dte
			{
				get 
				{
					if(_Appr_dte_W == null)
					{
						_Appr_dte_W = TearOff.Appr_dte;
					}

					return _Appr_dte_W;
				}
			}

			public WhereParameter Kaq_memo
			{
				get 
				{
					if(_Kaq_memo_W == null)
					{
						_Kaq_memo_W = TearOff.Kaq_memo;
					}

					return _Kaq_memo_W;
				}
			}

			public WhereParameter Aq_memo
			{
				get 
				{
					if(_Aq_memo_W == null)
					{
						_Aq_memo_W = TearOff.Aq_memo;
					}

					return _Aq_memo_W;
				}
			}

			/// <summary>
			/// Cached Decimal condition on "aq_price", created on the first read only.
			/// </summary>
			public WhereParameter Aq_price
			{
				get 
				{
					if(_Aq_price_W == null)
					{
						_Aq_price_W = TearOff.Aq_price;
					}

					return _Aq_price_W;
				}
			}

			public WhereParameter Aq_value
			{
				get 
				{
					if(_Aq_value_W == null)
					{
						_Aq_value_W = TearOff.Aq_value;
					}

					return _Aq_value_W;
				}
			}

			public WhereParameter Review_dte
			{
				get 
				{
					if(_Review_dte_W == null)
					{
						_Review_dte_W = TearOff.Review_dte;
					}

					return _Review_dte_W;
				}
			}

			public WhereParameter Action_req
			{
				get 
				{
					if(_Action_req_W == null)
					{
						_Action_req_W = TearOff.Action_req;
					}

					return _Action_req_W;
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

			public WhereParameter User_6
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

			public WhereParameter User_7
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

			public WhereParameter User_8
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

			public WhereParameter User_9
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

			public WhereParameter User_10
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
			/// Cached condition on the key column. After WhereClauseReset the next read registers a
			/// new Int parameter.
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

			/// <summary>
			/// Cached condition on "Sortable1". The other fourteen Sortable properties follow the
			/// same pattern.
			/// </summary>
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

			public WhereParameter Dir_names
			{
				get 
				{
					if(_Dir_names_W == null)
					{
						_Dir_names_W = TearOff.Dir_names;
					}

					return _Dir_names_W;
				}
			}

			/// <summary>
			/// Last cached property, for "access_loc".
			/// </summary>
			public WhereParameter Access_loc
			{
				get 
				{
					if(_Access_loc_W == null)
					{
						_Access_loc_W = TearOff.Access_loc;
					}

					return _Access_loc_W;
				}
			}

			/// <summary>
			/// Clears all 50 cached fields and then flushes the entity's where parameters. Without
			/// the field reset, a later read would hand back a parameter from the previous filter
			/// instead of registering a new one. _tearOff is kept because it holds no filter state,
			/// only the reference back to this clause.
			/// </summary>
			public void WhereClauseReset()
			{
				_Access_nbr_W = null;
				_Aq_source_W = null;
				_Aq_name_W = null;
				_Aq_status_W = null;
				_Aq_dte_W = null;
				_Rtn_dte_W = null;
				_Aq_terms_W = null;
				_Title_sta_W = null;
				_Prop_by_W = null;
				_Prop_dte_W = null;
				_Appr_by_W = null;
				_Appr_dte_W = null;
				_Kaq_memo_W = null;
				_Aq_memo_W = null;
				_Aq_price_W = null;
				_Aq_value_W = null;
				_Review_dte_W = null;
				_Action_req_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Upd_by_W = null;
				_Upd_dte_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_User_6_W = null;
				_User_7_W = null;
				_User_8_W = null;
				_User_9_W = null;
				_User_10_W = null;
				_Record_id_W = null;
				_Sortable1_W = null;
				_Sortable2_W = null;
				_Sortable3_W = null;
				_Sortable4_W = null;
				_Sortable5_W = null;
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
				_Dir_names_W = null;
				_Access_loc_W = null;

				// Parameters created through TearOff have no field to clear, so this call is the
				// only step here that concerns them.
				_entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cache slot per column, each null until its property is first read and set back
			/// to null by WhereClauseReset.
			/// </summary>
			private WhereParameter _Access_nbr_W = null;
			private WhereParameter _Aq_source_W = null;
			private WhereParameter _Aq_name_W = null;
			private WhereParameter _Aq_status_W = null;
			private WhereParameter _Aq_dte_W = null;
			private WhereParameter _Rtn_dte_W = null;
			private WhereParameter _Aq_terms_W = null;
			private WhereParameter _Title_sta_W = null;
			private WhereParameter _Prop_by_W = null;
			private WhereParameter _Prop_dte_W = null;
			private WhereParameter _Appr_by_W = null;
			private WhereParameter _Appr_dte_W = null;
			private WhereParameter _Kaq_memo_W = null;
			private WhereParameter _Aq_memo_W = null;
			private WhereParameter _Aq_price_W = null;
			private WhereParameter _Aq_value_W = null;
			private WhereParameter _Review_dte_W = null;
			private WhereParameter _Action_req_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Upd_by_W = null;
			private WhereParameter _Upd_dte_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _User_6_W = null;
			private WhereParameter _User_7_W = null;
			private WhereParameter _User_8_W = null;
			private WhereParameter _User_9_W = null;
			private WhereParameter _User_10_W = null;
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Sortable1_W = null;
			private WhereParameter _Sortable2_W = null;
			private WhereParameter _Sortable3_W = null;
			private WhereParameter _Sortable4_W = null;
			private WhereParameter _Sortable5_W = null;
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
			private WhereParameter _Dir_names_W = null;
			private WhereParameter _Access_loc_W = null;

			/// <summary>
			/// Created on the first TearOff read and kept for the life of the clause.
			/// </summary>
			private _access.WhereClause.TearOffWhereParameter _tearOff = null;

			/// <summary>
			/// The entity whose Query receives every parameter. It is set only in the constructor.
			/// </summary>
			private BusinessEntity _entity;
		}

		#endregion

		#region Protected Members
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            // The bracketed name puts the base SchemaStoredProcedure value in front of
            // proc_accessInsert; the update and delete commands build their names the same way.
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_accessInsert]";
            CreateParameters(cmd);
            SqlParameter p;
			// The name lookup must come after CreateParameters, because the collection's string
			// indexer throws for a name it does not hold. Parameters.Record_id is built here only
			// to supply the name "@Record_id"; the indexer returns the instance CreateParameters
			// added.
			p = (SqlParameter)cmd.Parameters[_access.Parameters.Record_id.ParameterName];
			// Only this parameter changes direction; the other 49 stay inputs taken from the row's
			// current values.
			p.Direction = ParameterDirection.Output;

			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_accessUpdate]";
            // Unlike GetInsertCommand, nothing is adjusted after the parameters are added.
            CreateParameters(cmd);
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_accessDelete]";
			SqlParameter p;
			// Add returns the parameter it was given, so SourceColumn and SourceVersion are set on
			// the instance that is in the collection.
			p =  cmd.Parameters.Add(_access.Parameters.Record_id);
			// The same literal column name that CreateParameters uses for the key.
			p.SourceColumn = "record_id";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	
		/// <summary>
		/// Adds one new parameter per column in the fixed column order. Each is bound by
		/// SourceColumn to the column named by the matching ColumnNames constant and reads the
		/// row's Current version. With CommandType.StoredProcedure SqlClient passes the parameters
		/// by name, so this order is not what ties a value to a procedure argument. The command it
		/// was given is returned, but the callers rely only on what it adds to cmd.Parameters.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// Each Add stores a parameter just created by the Parameters getter, so no instance is
			// shared between the insert and update commands.
			p = cmd.Parameters.Add(_access.Parameters.Access_nbr);
			// The SourceColumn literal must equal the column name in the row data, here the same
			// as ColumnNames.Access_nbr. A misspelling would stop that value from being taken from
			// the row.
			p.SourceColumn = "access_nbr";
			// Current version: the edited value in the row is sent, not the value it had when it
			// was loaded.
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Aq_source);
			p.SourceColumn = "aq_source";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Aq_name);
			p.SourceColumn = "aq_name";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Aq_status);
			p.SourceColumn = "aq_status";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Aq_dte);
			p.SourceColumn = "aq_dte";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Rtn_dte);
			p.SourceColumn = "rtn_dte";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Aq_terms);
			p.SourceColumn = "aq_terms";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Title_sta);
			p.SourceColumn = "title_sta";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Prop_by);
			p.SourceColumn = "prop_by";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Prop_dte);
			p.SourceColumn = "prop_dte";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Appr_by);
			p.SourceColumn = "appr_by";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Appr_dte);
			p.SourceColumn = "appr_dte";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Kaq_memo);
			p.SourceColumn = "kaq_memo";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Aq_memo);
			p.SourceColumn = "aq_memo";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Aq_price);
			p.SourceColumn = "aq_price";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Aq_value);
			p.SourceColumn = "aq_value";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Review_dte);
			p.SourceColumn = "review_dte";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Action_req);
			p.SourceColumn = "action_req";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Add_by);
			p.SourceColumn = "add_by";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Add_dte);
			p.SourceColumn = "add_dte";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Upd_by);
			p.SourceColumn = "upd_by";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Upd_dte);
			p.SourceColumn = "upd_dte";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.User_1);
			p.SourceColumn = "user_1";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.User_2);
			p.SourceColumn = "user_2";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.User_3);
			p.SourceColumn = "user_3";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.User_4);
			p.SourceColumn = "user_4";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.User_5);
			p.SourceColumn = "user_5";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.User_6);
			p.SourceColumn = "user_6";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.User_7);
			p.SourceColumn = "user_7";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.User_8);
			p.SourceColumn = "user_8";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.User_9);
			p.SourceColumn = "user_9";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.User_10);
			p.SourceColumn = "user_10";
			p.SourceVersion = DataRowVersion.Current;
			// Added as an input like the others. GetInsertCommand later switches this same
			// instance to output.
			p = cmd.Parameters.Add(_access.Parameters.Record_id);
			p.SourceColumn = "record_id";
			p.SourceVersion = DataRowVersion.Current;
			// The SourceColumn keeps the capital S, matching the ColumnNames constant "Sortable1"
			// exactly.
			p = cmd.Parameters.Add(_access.Parameters.Sortable1);
			p.SourceColumn = "Sortable1";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable2);
			p.SourceColumn = "Sortable2";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable3);
			p.SourceColumn = "Sortable3";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable4);
			p.SourceColumn = "Sortable4";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable5);
			p.SourceColumn = "Sortable5";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable6);
			p.SourceColumn = "Sortable6";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable7);
			p.SourceColumn = "Sortable7";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable8);
			p.SourceColumn = "Sortable8";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable9);
			p.SourceColumn = "Sortable9";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable10);
			p.SourceColumn = "Sortable10";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable11);
			p.SourceColumn = "Sortable11";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable12);
			p.SourceColumn = "Sortable12";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable13);
			p.SourceColumn = "Sortable13";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable14);
			p.SourceColumn = "Sortable14";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Sortable15);
			p.SourceColumn = "Sortable15";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_access.Parameters.Dir_names);
			p.SourceColumn = "dir_names";
			p.SourceVersion = DataRowVersion.Current;
			// Last of the 50 blocks. A new column needs a block here as well as entries in
			// Parameters, ColumnNames, PropertyNames, both lookup tables and WhereClause.
			p = cmd.Parameters.Add(_access.Parameters.Access_loc);
			p.SourceColumn = "access_loc";
			p.SourceVersion = DataRowVersion.Current;
			// Returns the same command object that was passed in, now holding all 50 parameters.
			return cmd;
		}

		#endregion
	}
}
