/*
 * Provides the text-facing side of the abstract _Library entity, which sits on SqlClientEntity.
 * Each s_ property exposes one column as a string: a database null reads as an empty string, and
 * other values pass through the base class's typed conversion helpers. Writes go the other way:
 * text is parsed by a helper and then assigned through the matching typed property. The class also
 * creates a where-clause object on demand and maps between column names and property names for the
 * IBusinessEntityMappingLookups interface. It supplies the stored-procedure commands the base
 * entity obtains through its insert, update and delete overrides.
 */
namespace Alvavik.BusinessHybrid
{
using System.Data;
using System.Data.SqlClient;


using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

	public abstract partial class _Library : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Data Properties
		
		/// <summary>
		/// Text view of the MARC_Ctrl_ID column, and the pattern every s_ property below follows.
		/// For string columns, a stored empty string and a null both read back as empty. Writing
		/// that empty value back through the property therefore turns a stored empty string into a
		/// null.
		/// </summary>
		public virtual string s_MARC_Ctrl_ID
		{
			get
			{
				// IsColumnNull is checked first, so the base getter is reached only for a non-null
				// value.
				return this.IsColumnNull(ColumnNames.MARC_Ctrl_ID) ? string.Empty : base.GetstringAsString(ColumnNames.MARC_Ctrl_ID);
			}
			set
			{
				// The comparison is exact, so a single space is not treated as empty and is
				// written as text. Any other value goes through SetstringAsString, and its result
				// is assigned through the typed MARC_Ctrl_ID property rather than written to the
				// column here.
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.MARC_Ctrl_ID);
				else
					this.MARC_Ctrl_ID = base.SetstringAsString(ColumnNames.MARC_Ctrl_ID, value);
			}
		}
		
		/// <summary>
		/// Date columns use the DateTime helpers. The getter formats the stored DateTime as text,
		/// and the setter parses text back before assigning MARC_date. The text form is whatever
		/// those base helpers produce and accept, so callers should write back strings in that
		/// form.
		/// </summary>
		public virtual string s_MARC_date
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MARC_date) ? string.Empty : base.GetDateTimeAsString(ColumnNames.MARC_date);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.MARC_date);
				else
					this.MARC_date = base.SetDateTimeAsString(ColumnNames.MARC_date, value);
			}
		}
		
		/// <summary>
		/// Decimal variant of the pattern. The string is converted by SetdecimalAsString before it
		/// is assigned to Ncount, so text that is not a number is handled by that helper, not here.
		/// </summary>
		public virtual string s_Ncount
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Ncount) ? string.Empty : base.GetdecimalAsString(ColumnNames.Ncount);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Ncount);
				else
					this.Ncount = base.SetdecimalAsString(ColumnNames.Ncount, value);
			}
		}
		
		public virtual string s_Notes
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Notes) ? string.Empty : base.GetstringAsString(ColumnNames.Notes);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Notes);
				else
					this.Notes = base.SetstringAsString(ColumnNames.Notes, value);
			}
		}
		
		public virtual string s_Patron_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Patron_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_nbr);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Patron_nbr);
				else
					this.Patron_nbr = base.SetstringAsString(ColumnNames.Patron_nbr, value);
			}
		}
		
		public virtual string s_Pub_year
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Pub_year) ? string.Empty : base.GetstringAsString(ColumnNames.Pub_year);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Pub_year);
				else
					this.Pub_year = base.SetstringAsString(ColumnNames.Pub_year, value);
			}
		}
		
		public virtual string s_Publisher
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Publisher) ? string.Empty : base.GetstringAsString(ColumnNames.Publisher);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Publisher);
				else
					this.Publisher = base.SetstringAsString(ColumnNames.Publisher, value);
			}
		}
		
		/// <summary>
		/// Record_id is read and written as an int through the int helpers. It is the column the
		/// insert command marks as output and the delete command binds as its single parameter, so
		/// changing its name or type affects those commands too.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		public virtual string s_RecStatus
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RecStatus) ? string.Empty : base.GetstringAsString(ColumnNames.RecStatus);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.RecStatus);
				else
					this.RecStatus = base.SetstringAsString(ColumnNames.RecStatus, value);
			}
		}
		
		public virtual string s_Status
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Status) ? string.Empty : base.GetstringAsString(ColumnNames.Status);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Status);
				else
					this.Status = base.SetstringAsString(ColumnNames.Status, value);
			}
		}
		
		public virtual string s_Sub_Corp
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_Corp) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_Corp);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sub_Corp);
				else
					this.Sub_Corp = base.SetstringAsString(ColumnNames.Sub_Corp, value);
			}
		}
		
		public virtual string s_Sub_Form
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_Form) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_Form);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sub_Form);
				else
					this.Sub_Form = base.SetstringAsString(ColumnNames.Sub_Form, value);
			}
		}
		
		public virtual string s_Sub_Func
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_Func) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_Func);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sub_Func);
				else
					this.Sub_Func = base.SetstringAsString(ColumnNames.Sub_Func, value);
			}
		}
		
		public virtual string s_Sub_Geo
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_Geo) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_Geo);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sub_Geo);
				else
					this.Sub_Geo = base.SetstringAsString(ColumnNames.Sub_Geo, value);
			}
		}
		
		public virtual string s_Sub_Occu
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_Occu) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_Occu);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sub_Occu);
				else
					this.Sub_Occu = base.SetstringAsString(ColumnNames.Sub_Occu, value);
			}
		}
		
		public virtual string s_Sub_Pers
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_Pers) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_Pers);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sub_Pers);
				else
					this.Sub_Pers = base.SetstringAsString(ColumnNames.Sub_Pers, value);
			}
		}
		
		public virtual string s_Sub_Topic
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sub_Topic) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_Topic);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sub_Topic);
				else
					this.Sub_Topic = base.SetstringAsString(ColumnNames.Sub_Topic, value);
			}
		}
		
		public virtual string s_Subjects
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Subjects) ? string.Empty : base.GetstringAsString(ColumnNames.Subjects);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Subjects);
				else
					this.Subjects = base.SetstringAsString(ColumnNames.Subjects, value);
			}
		}
		
		public virtual string s_Title
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Title) ? string.Empty : base.GetstringAsString(ColumnNames.Title);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Title);
				else
					this.Title = base.SetstringAsString(ColumnNames.Title, value);
			}
		}
		
		/// <summary>
		/// Unlike most properties here, this one and s_Upd_dte name their column with the string
		/// literal upd_by or upd_dte instead of a ColumnNames constant. The literal must match the
		/// table's column name, and a change to ColumnNames will not reach these two properties.
		/// </summary>
		public virtual string s_Upd_by
		{
			get
			{
				return this.IsColumnNull("upd_by") ? string.Empty : base.GetstringAsString("upd_by");
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull("upd_by");
				else
					this.Upd_by = base.SetstringAsString("upd_by", value);
			}
		}
		
		/// <summary>
		/// Date form of the literal-named pattern. The getter, the null check and the setter each
		/// repeat the same literal, so all three must be kept in step.
		/// </summary>
		public virtual string s_Upd_dte
		{
			get
			{
				return this.IsColumnNull("upd_dte") ? string.Empty : base.GetDateTimeAsString("upd_dte");
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull("upd_dte");
				else
					this.Upd_dte = base.SetDateTimeAsString("upd_dte", value);
			}
		}
		
		/// <summary>
		/// User_1 to User_5 are string columns that pass through SetstringAsString with no numeric
		/// or date parsing.
		/// </summary>
		public virtual string s_User_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_1) ? string.Empty : base.GetstringAsString(ColumnNames.User_1);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.User_1);
				else
					this.User_1 = base.SetstringAsString(ColumnNames.User_1, value);
			}
		}
		
		public virtual string s_User_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_2) ? string.Empty : base.GetstringAsString(ColumnNames.User_2);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.User_2);
				else
					this.User_2 = base.SetstringAsString(ColumnNames.User_2, value);
			}
		}
		
		public virtual string s_User_3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_3) ? string.Empty : base.GetstringAsString(ColumnNames.User_3);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.User_3);
				else
					this.User_3 = base.SetstringAsString(ColumnNames.User_3, value);
			}
		}
		
		public virtual string s_User_4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_4) ? string.Empty : base.GetstringAsString(ColumnNames.User_4);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.User_4);
				else
					this.User_4 = base.SetstringAsString(ColumnNames.User_4, value);
			}
		}
		
		public virtual string s_User_5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_5) ? string.Empty : base.GetstringAsString(ColumnNames.User_5);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.User_5);
				else
					this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
			}
		}
		
		public virtual string s_Volume
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Volume) ? string.Empty : base.GetstringAsString(ColumnNames.Volume);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Volume);
				else
					this.Volume = base.SetstringAsString(ColumnNames.Volume, value);
			}
		}
		
		/// <summary>
		/// Sortable1 through Sortable15 repeat the string pattern, one column each. A new column of
		/// this kind needs its own ColumnNames entry and a typed property like the one this setter
		/// assigns to.
		/// </summary>
		public virtual string s_Sortable1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable1);
				else
					this.Sortable1 = base.SetstringAsString(ColumnNames.Sortable1, value);
			}
		}
		
		public virtual string s_Sortable2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable2) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable2);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable2);
				else
					this.Sortable2 = base.SetstringAsString(ColumnNames.Sortable2, value);
			}
		}
		
		public virtual string s_Sortable3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable3) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable3);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable3);
				else
					this.Sortable3 = base.SetstringAsString(ColumnNames.Sortable3, value);
			}
		}
		
		public virtual string s_Sortable4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable4) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable4);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable4);
				else
					this.Sortable4 = base.SetstringAsString(ColumnNames.Sortable4, value);
			}
		}
		
		public virtual string s_Sortable5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable5) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable5);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable5);
				else
					this.Sortable5 = base.SetstringAsString(ColumnNames.Sortable5, value);
			}
		}
		
		public virtual string s_Sortable6
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable6) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable6);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable6);
				else
					this.Sortable6 = base.SetstringAsString(ColumnNames.Sortable6, value);
			}
		}
		
		public virtual string s_Sortable7
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable7) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable7);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable7);
				else
					this.Sortable7 = base.SetstringAsString(ColumnNames.Sortable7, value);
			}
		}
		
		public virtual string s_Sortable8
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable8) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable8);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable8);
				else
					this.Sortable8 = base.SetstringAsString(ColumnNames.Sortable8, value);
			}
		}
		
		public virtual string s_Sortable9
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable9) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable9);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable9);
				else
					this.Sortable9 = base.SetstringAsString(ColumnNames.Sortable9, value);
			}
		}
		
		public virtual string s_Sortable10
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable10) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable10);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable10);
				else
					this.Sortable10 = base.SetstringAsString(ColumnNames.Sortable10, value);
			}
		}
		
		public virtual string s_Sortable11
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable11) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable11);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable11);
				else
					this.Sortable11 = base.SetstringAsString(ColumnNames.Sortable11, value);
			}
		}
		
		public virtual string s_Sortable12
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable12) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable12);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable12);
				else
					this.Sortable12 = base.SetstringAsString(ColumnNames.Sortable12, value);
			}
		}
		
		public virtual string s_Sortable13
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable13) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable13);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable13);
				else
					this.Sortable13 = base.SetstringAsString(ColumnNames.Sortable13, value);
			}
		}
		
		public virtual string s_Sortable14
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable14) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable14);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable14);
				else
					this.Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
			}
		}
		
		public virtual string s_Sortable15
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable15);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Sortable15);
				else
					this.Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
			}
		}
		
		/// <summary>
		/// Same string pattern applied to RFIstatus; an empty string clears it to null.
		/// </summary>
		public virtual string s_RFIstatus
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RFIstatus) ? string.Empty : base.GetstringAsString(ColumnNames.RFIstatus);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.RFIstatus);
				else
					this.RFIstatus = base.SetstringAsString(ColumnNames.RFIstatus, value);
			}
		}
		
		/// <summary>
		/// Categ_16 to Categ_20, and Categ_21 to Categ_25 further down, are all handled as plain
		/// string columns.
		/// </summary>
		public virtual string s_Categ_16
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_16) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_16);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Categ_16);
				else
					this.Categ_16 = base.SetstringAsString(ColumnNames.Categ_16, value);
			}
		}
		
		public virtual string s_Categ_17
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_17) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_17);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Categ_17);
				else
					this.Categ_17 = base.SetstringAsString(ColumnNames.Categ_17, value);
			}
		}
		
		public virtual string s_Categ_18
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_18) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_18);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Categ_18);
				else
					this.Categ_18 = base.SetstringAsString(ColumnNames.Categ_18, value);
			}
		}
		
		public virtual string s_Categ_19
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_19) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_19);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Categ_19);
				else
					this.Categ_19 = base.SetstringAsString(ColumnNames.Categ_19, value);
			}
		}
		
		public virtual string s_Categ_20
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_20) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_20);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Categ_20);
				else
					this.Categ_20 = base.SetstringAsString(ColumnNames.Categ_20, value);
			}
		}
		
		/// <summary>
		/// Date_1 and Date_2 use the same DateTime conversion as s_MARC_date. Passing an empty
		/// string clears the date to null rather than storing a default DateTime.
		/// </summary>
		public virtual string s_Date_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Date_1) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Date_1);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Date_1);
				else
					this.Date_1 = base.SetDateTimeAsString(ColumnNames.Date_1, value);
			}
		}
		
		public virtual string s_Date_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Date_2) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Date_2);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Date_2);
				else
					this.Date_2 = base.SetDateTimeAsString(ColumnNames.Date_2, value);
			}
		}
		
		/// <summary>
		/// Decimal_1 and Decimal_2 convert through the decimal helpers. Clearing to null needs an
		/// empty string: text such as 0 or 0.00 is not empty, so it is stored as the number zero.
		/// </summary>
		public virtual string s_Decimal_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Decimal_1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Decimal_1);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Decimal_1);
				else
					this.Decimal_1 = base.SetdecimalAsString(ColumnNames.Decimal_1, value);
			}
		}
		
		public virtual string s_Decimal_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Decimal_2) ? string.Empty : base.GetdecimalAsString(ColumnNames.Decimal_2);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Decimal_2);
				else
					this.Decimal_2 = base.SetdecimalAsString(ColumnNames.Decimal_2, value);
			}
		}
		
		public virtual string s_Categ_21
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_21) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_21);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Categ_21);
				else
					this.Categ_21 = base.SetstringAsString(ColumnNames.Categ_21, value);
			}
		}
		
		public virtual string s_Categ_22
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_22) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_22);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Categ_22);
				else
					this.Categ_22 = base.SetstringAsString(ColumnNames.Categ_22, value);
			}
		}
		
		public virtual string s_Categ_23
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_23) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_23);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Categ_23);
				else
					this.Categ_23 = base.SetstringAsString(ColumnNames.Categ_23, value);
			}
		}
		
		public virtual string s_Categ_24
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_24) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_24);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Categ_24);
				else
					this.Categ_24 = base.SetstringAsString(ColumnNames.Categ_24, value);
			}
		}
		
		public virtual string s_Categ_25
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Categ_25) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_25);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Categ_25);
				else
					this.Categ_25 = base.SetstringAsString(ColumnNames.Categ_25, value);
			}
		}
		
		/// <summary>
		/// Assoc_id is a string column, unlike Record_id, so no numeric conversion happens when it
		/// is set.
		/// </summary>
		public virtual string s_Assoc_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Assoc_id) ? string.Empty : base.GetstringAsString(ColumnNames.Assoc_id);
			}
			set
			{
				if ( string.Empty == value )
					this.SetColumnNull(ColumnNames.Assoc_id);
				else
					this.Assoc_id = base.SetstringAsString(ColumnNames.Assoc_id, value);
			}
		}
		#endregion
		
		#region Where Clause
        /// <summary>
        /// Returns a where clause bound to this entity instance, created on the first read of the
        /// property.
        /// </summary>
        public _Library.WhereClause Where
        {
            get
            {
                // The clause is built once and then reused. Conditions set through Where on one
                // access are still there on the next access for the same entity.
                if(_whereClause == null)
                {
                    _whereClause = new _Library.WhereClause(this);
                }
        
                return _whereClause;
            }
        }
        #endregion

        #region ColumnNameToPropertyName/PropertyNameToColumnName Methods
        /// <summary>
        /// Column-to-property lookup required by IBusinessEntityMappingLookups; it delegates
        /// entirely to ColumnNames.ToPropertyName.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return ColumnNames.ToPropertyName(columnName);
        }

        /// <summary>
        /// Reverse lookup for the same interface, delegating to PropertyNames.ToColumnName. The two
        /// methods rely on those tables agreeing with each other.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return PropertyNames.ToColumnName(propertyName);
        }

        #endregion	

        #region IDbCommand Overrides
		/// <summary>
		/// Builds the command the base entity uses to insert a row, calling the insert stored
		/// procedure with the full parameter set.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;

			// The schema prefix is placed directly before the procedure name inside a single pair
			// of brackets, so any separator must already be part of SchemaStoredProcedure.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_LibraryInsert]";
			// CreateParameters must run before the lookup below. The indexer finds Record_id by
			// parameter name, and SqlParameterCollection throws if no parameter with that name is
			// present.
			this.CreateParameters(cmd);

			SqlParameter p;
			p = (SqlParameter)cmd.Parameters[Parameters.Record_id.ParameterName];
			// Marking Record_id as output lets the procedure return the key for a new row, rather
			// than receive a key from the caller.
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
		/// <summary>
		/// Builds the update command: the update stored procedure with the same parameter set as
		/// the insert.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;

			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_LibraryUpdate]";
			// No parameter direction is changed here, so Record_id keeps whatever direction
			// CreateParameters gave it, unlike in the insert command.
			this.CreateParameters(cmd);

			return cmd;
		}
		/// <summary>
		/// Builds the delete command. The delete stored procedure takes the key alone instead of
		/// the full column set.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
            SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;

			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_LibraryDelete]";
			SqlParameter p;
			// Only Record_id is added; CreateParameters is not called, so the delete procedure
			// receives just this one parameter.
			p = cmd.Parameters.Add(Parameters.Record_id);
			// SourceColumn and SourceVersion tie the parameter to the Record_id column of the row
			// being processed, reading that column's Current version.
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

        #endregion
	}
}
