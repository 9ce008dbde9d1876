/*
 * Maps rows of a "Library" table onto a dOOdads SqlClientEntity so callers can load them through
 * stored procedures and work on the current row through properties. The constructor names the
 * source, and the two load methods build procedure names from SchemaStoredProcedure and hand them
 * to LoadFromSql. The typed properties then read and write the loaded row by column name through
 * the base Get/Set helpers. The s_ properties add a string view over the same columns: a null
 * column reads as an empty string, and an empty string written to one makes the column null. The
 * where-clause field is per-instance state that FlushData clears together with the base data.
 */
using System;
using System.Data;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _Library : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Where-clause object for this entity. FlushData sets it back to null, so after a flush it
		/// never carries criteria from earlier work on the same instance.
		/// </summary>
		private _Library.WhereClause _whereClause;

		/// <summary>
		/// Sets QuerySource and MappingName to the same name, "Library", at construction. The base
		/// entity therefore has both before any load method runs.
		/// </summary>
		public _Library()
		{
			this.QuerySource = "Library";
			this.MappingName = "Library";
		}

		//=================================================================
		//  public Overrides void AddNew()
		//=================================================================
		public override void AddNew()
		{
			// Adds nothing to the base behaviour. A derived class can override it again and call
			// this to keep the base row creation, then set column values on the new current row.
			base.AddNew();	
		}
		
		public override void FlushData()
		{
			// The where clause is cleared before the base flush, so cached criteria and loaded
			// data are dropped together. Calling base.FlushData alone would leave the old
			// where-clause object on the entity.
			this._whereClause = null;
			base.FlushData();
		}
		
		//=================================================================
		// public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// A null parameter list means the procedure is called with no arguments, unlike
			// LoadByPrimaryKey, which always passes exactly one.
			ListDictionary parameters = null;
			// The name is built by plain concatenation, with the brackets wrapping the prefix and
			// name together. With SchemaStoredProcedure "lib." the text passed is
			// "[lib.proc_LibraryLoadAll]". The bool comes straight from LoadFromSql.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_LibraryLoadAll]", parameters);
		}

		//=================================================================
		// public Overridable Function LoadByPrimaryKey() As Boolean
		//=================================================================
		//  Loads a single row via the Primary Key
		//=================================================================
		public virtual bool LoadByPrimaryKey(Int32 Record_id)
		{
			// A fresh ListDictionary per call, so parameters from one load never leak into the
			// next.
			ListDictionary parameters = new ListDictionary();
			// The key is the parameter object from this class's nested Parameters type.
			// ListDictionary stores values as object, so the Int32 is boxed and the procedure gets
			// this single key argument.
			parameters.Add(_Library.Parameters.Record_id, Record_id);

			// Uses the same naming scheme as LoadAll, e.g. "[lib.proc_LibraryLoadByPrimaryKey]"
			// for the prefix "lib.". What false means for a key with no matching row is decided by
			// LoadFromSql, and the result is returned unchanged.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_LibraryLoadByPrimaryKey]", parameters);
		}
		/* mappingName atributes start here */
		
		#region "Table Map"
		#region "Properties"
		public virtual string Abstract 
		{
			// The column name literal must match the loaded data's column exactly as the base
			// lookup expects. The same literal is repeated in the setter and in s_Abstract.
			get { return base.Getstring("Abstract"); }
			set { base.Setstring("Abstract", value); }
		}
		
		public virtual string Access_nbr 
		{
			get { return base.Getstring("Access_nbr"); }
			set { base.Setstring("Access_nbr", value); }
		}
		
		public virtual string Add_by 
		{
			get { return base.Getstring("Add_by"); }
			set { base.Setstring("Add_by", value); }
		}
		
		/// <summary>
		/// A DateTime column, read and written with GetDateTime and SetDateTime. Its text form is
		/// s_Add_dte, which goes through the base DateTime string helpers.
		/// </summary>
		public virtual System.DateTime Add_dte 
		{
			get { return base.GetDateTime("Add_dte"); }
			set { base.SetDateTime("Add_dte", value); }
		}
		
		public virtual string Added_entry 
		{
			get { return base.Getstring("Added_entry"); }
			set { base.Setstring("Added_entry", value); }
		}
		
		public virtual string Alt_title 
		{
			get { return base.Getstring("Alt_title"); }
			set { base.Setstring("Alt_title", value); }
		}
		
		public virtual string Auth_type 
		{
			get { return base.Getstring("Auth_type"); }
			set { base.Setstring("Auth_type", value); }
		}
		
		public virtual string Author 
		{
			get { return base.Getstring("Author"); }
			set { base.Setstring("Author", value); }
		}
		
		public virtual string Barcode 
		{
			get { return base.Getstring("Barcode"); }
			set { base.Setstring("Barcode", value); }
		}
		
		public virtual string Callnbr 
		{
			get { return base.Getstring("Callnbr"); }
			set { base.Setstring("Callnbr", value); }
		}
		
		public virtual string Cat_by 
		{
			get { return base.Getstring("Cat_by"); }
			set { base.Setstring("Cat_by", value); }
		}
		
		public virtual string Categ_1 
		{
			get { return base.Getstring("Categ_1"); }
			set { base.Setstring("Categ_1", value); }
		}
		
		public virtual string Categ_2 
		{
			get { return base.Getstring("Categ_2"); }
			set { base.Setstring("Categ_2", value); }
		}
		
		public virtual string Categ_3 
		{
			get { return base.Getstring("Categ_3"); }
			set { base.Setstring("Categ_3", value); }
		}
		
		public virtual string Categ_4 
		{
			get { return base.Getstring("Categ_4"); }
			set { base.Setstring("Categ_4", value); }
		}
		
		public virtual string Categ_5 
		{
			get { return base.Getstring("Categ_5"); }
			set { base.Setstring("Categ_5", value); }
		}
		
		public virtual string Categ_6 
		{
			get { return base.Getstring("Categ_6"); }
			set { base.Setstring("Categ_6", value); }
		}
		
		public virtual string Categ_7 
		{
			get { return base.Getstring("Categ_7"); }
			set { base.Setstring("Categ_7", value); }
		}
		
		public virtual string Categ_8 
		{
			get { return base.Getstring("Categ_8"); }
			set { base.Setstring("Categ_8", value); }
		}
		
		public virtual string Categ_9 
		{
			get { return base.Getstring("Categ_9"); }
			set { base.Setstring("Categ_9", value); }
		}
		
		public virtual string Categ_10 
		{
			get { return base.Getstring("Categ_10"); }
			set { base.Setstring("Categ_10", value); }
		}
		
		public virtual string Categ_11 
		{
			get { return base.Getstring("Categ_11"); }
			set { base.Setstring("Categ_11", value); }
		}
		
		public virtual string Categ_12 
		{
			get { return base.Getstring("Categ_12"); }
			set { base.Setstring("Categ_12", value); }
		}
		
		public virtual string Categ_13 
		{
			get { return base.Getstring("Categ_13"); }
			set { base.Setstring("Categ_13", value); }
		}
		
		public virtual string Categ_14 
		{
			get { return base.Getstring("Categ_14"); }
			set { base.Setstring("Categ_14", value); }
		}
		
		public virtual string Categ_15 
		{
			get { return base.Getstring("Categ_15"); }
			set { base.Setstring("Categ_15", value); }
		}
		
		public virtual string Category 
		{
			get { return base.Getstring("Category"); }
			set { base.Setstring("Category", value); }
		}
		
		/// <summary>
		/// Chk_days is held as decimal, not int, so any whole-number arithmetic on it has to
		/// convert explicitly.
		/// </summary>
		public virtual decimal Chk_days 
		{
			get { return base.Getdecimal("Chk_days"); }
			set { base.Setdecimal("Chk_days", value); }
		}
		
		public virtual string Circ_status 
		{
			get { return base.Getstring("Circ_status"); }
			set { base.Setstring("Circ_status", value); }
		}
		
		public virtual System.DateTime Ckout_date 
		{
			get { return base.GetDateTime("Ckout_date"); }
			set { base.SetDateTime("Ckout_date", value); }
		}
		
		public virtual string Contents 
		{
			get { return base.Getstring("Contents"); }
			set { base.Setstring("Contents", value); }
		}
		
		public virtual string Continuation 
		{
			get { return base.Getstring("Continuation"); }
			set { base.Setstring("Continuation", value); }
		}
		
		/// <summary>
		/// Copies is also a decimal column despite counting items. The s_Copies text form uses the
		/// decimal string helpers.
		/// </summary>
		public virtual decimal Copies 
		{
			get { return base.Getdecimal("Copies"); }
			set { base.Setdecimal("Copies", value); }
		}
		
		/// <summary>
		/// Copy_date is a string column, not a DateTime, so no date conversion happens on read or
		/// write. Its s_ form only passes through the string helpers.
		/// </summary>
		public virtual string Copy_date 
		{
			get { return base.Getstring("Copy_date"); }
			set { base.Setstring("Copy_date", value); }
		}
		
		public virtual string Ctrl_ID 
		{
			get { return base.Getstring("Ctrl_ID"); }
			set { base.Setstring("Ctrl_ID", value); }
		}
		
		/// <summary>
		/// Due_date and Ckout_date are both DateTime columns accessed the same way. Comparing them
		/// is left to the caller after reading each property.
		/// </summary>
		public virtual System.DateTime Due_date 
		{
			get { return base.GetDateTime("Due_date"); }
			set { base.SetDateTime("Due_date", value); }
		}
		
		public virtual string Edition 
		{
			get { return base.Getstring("Edition"); }
			set { base.Setstring("Edition", value); }
		}
		
		public virtual string File_name 
		{
			get { return base.Getstring("File_name"); }
			set { base.Setstring("File_name", value); }
		}
		
		public virtual string ISBN 
		{
			get { return base.Getstring("ISBN"); }
			set { base.Setstring("ISBN", value); }
		}
		
		public virtual string Item_desc 
		{
			get { return base.Getstring("Item_desc"); }
			set { base.Setstring("Item_desc", value); }
		}
		
		public virtual string ItemStatus 
		{
			get { return base.Getstring("ItemStatus"); }
			set { base.Setstring("ItemStatus", value); }
		}
		
		public virtual string Location 
		{
			get { return base.Getstring("Location"); }
			set { base.Setstring("Location", value); }
		}
		
		public virtual string MARC_Ctrl_ID 
		{
			get { return base.Getstring("MARC_Ctrl_ID"); }
			set { base.Setstring("MARC_Ctrl_ID", value); }
		}
		
		public virtual System.DateTime MARC_date 
		{
			get { return base.GetDateTime("MARC_date"); }
			set { base.SetDateTime("MARC_date", value); }
		}
		
		public virtual decimal Ncount 
		{
			get { return base.Getdecimal("Ncount"); }
			set { base.Setdecimal("Ncount", value); }
		}
		
		public virtual string Notes 
		{
			get { return base.Getstring("Notes"); }
			set { base.Setstring("Notes", value); }
		}
		
		public virtual string Patron_nbr 
		{
			get { return base.Getstring("Patron_nbr"); }
			set { base.Setstring("Patron_nbr", value); }
		}
		
		/// <summary>
		/// Pub_year is kept as a string, so sorting or comparing years through this property is
		/// textual.
		/// </summary>
		public virtual string Pub_year 
		{
			get { return base.Getstring("Pub_year"); }
			set { base.Setstring("Pub_year", value); }
		}
		
		public virtual string Publisher 
		{
			get { return base.Getstring("Publisher"); }
			set { base.Setstring("Publisher", value); }
		}
		
		/// <summary>
		/// Record_id is the only int column here and the value LoadByPrimaryKey takes, Int32 being
		/// the same type as int. Setting it changes the key value in the current row only.
		/// </summary>
		public virtual int Record_id 
		{
			get { return base.Getint("Record_id"); }
			set { base.Setint("Record_id", value); }
		}
		
		public virtual string RecStatus 
		{
			get { return base.Getstring("RecStatus"); }
			set { base.Setstring("RecStatus", value); }
		}
		
		public virtual string Status 
		{
			get { return base.Getstring("Status"); }
			set { base.Setstring("Status", value); }
		}
		
		public virtual string Sub_Corp 
		{
			get { return base.Getstring("Sub_Corp"); }
			set { base.Setstring("Sub_Corp", value); }
		}
		
		public virtual string Sub_Form 
		{
			get { return base.Getstring("Sub_Form"); }
			set { base.Setstring("Sub_Form", value); }
		}
		
		public virtual string Sub_Func 
		{
			get { return base.Getstring("Sub_Func"); }
			set { base.Setstring("Sub_Func", value); }
		}
		
		public virtual string Sub_Geo 
		{
			get { return base.Getstring("Sub_Geo"); }
			set { base.Setstring("Sub_Geo", value); }
		}
		
		public virtual string Sub_Occu 
		{
			get { return base.Getstring("Sub_Occu"); }
			set { base.Setstring("Sub_Occu", value); }
		}
		
		public virtual string Sub_Pers 
		{
			get { return base.Getstring("Sub_Pers"); }
			set { base.Setstring("Sub_Pers", value); }
		}
		
		public virtual string Sub_Topic 
		{
			get { return base.Getstring("Sub_Topic"); }
			set { base.Setstring("Sub_Topic", value); }
		}
		
		public virtual string Subjects 
		{
			get { return base.Getstring("Subjects"); }
			set { base.Setstring("Subjects", value); }
		}
		
		public virtual string Title 
		{
			get { return base.Getstring("Title"); }
			set { base.Setstring("Title", value); }
		}
		
		/// <summary>
		/// The property is Upd_by, but the column literal is lowercase "upd_by". The lookup uses
		/// the lowercase name, so any edit must keep that literal matching the loaded column.
		/// </summary>
		public virtual string Upd_by 
		{
			get { return base.Getstring("upd_by"); }
			set { base.Setstring("upd_by", value); }
		}
		
		/// <summary>
		/// Like Upd_by, the column literal here is lowercase "upd_dte" while the property name is
		/// capitalised. The literal is what the base DateTime helpers receive.
		/// </summary>
		public virtual System.DateTime Upd_dte 
		{
			get { return base.GetDateTime("upd_dte"); }
			set { base.SetDateTime("upd_dte", value); }
		}
		
		public virtual string User_1 
		{
			get { return base.Getstring("User_1"); }
			set { base.Setstring("User_1", value); }
		}
		
		public virtual string User_2 
		{
			get { return base.Getstring("User_2"); }
			set { base.Setstring("User_2", value); }
		}
		
		public virtual string User_3 
		{
			get { return base.Getstring("User_3"); }
			set { base.Setstring("User_3", value); }
		}
		
		public virtual string User_4 
		{
			get { return base.Getstring("User_4"); }
			set { base.Setstring("User_4", value); }
		}
		
		public virtual string User_5 
		{
			get { return base.Getstring("User_5"); }
			set { base.Setstring("User_5", value); }
		}
		
		public virtual string Volume 
		{
			get { return base.Getstring("Volume"); }
			set { base.Setstring("Volume", value); }
		}
		
		public virtual string Sortable1 
		{
			get { return base.Getstring("Sortable1"); }
			set { base.Setstring("Sortable1", value); }
		}
		
		public virtual string Sortable2 
		{
			get { return base.Getstring("Sortable2"); }
			set { base.Setstring("Sortable2", value); }
		}
		
		public virtual string Sortable3 
		{
			get { return base.Getstring("Sortable3"); }
			set { base.Setstring("Sortable3", value); }
		}
		
		public virtual string Sortable4 
		{
			get { return base.Getstring("Sortable4"); }
			set { base.Setstring("Sortable4", value); }
		}
		
		public virtual string Sortable5 
		{
			get { return base.Getstring("Sortable5"); }
			set { base.Setstring("Sortable5", value); }
		}
		
		public virtual string Sortable6 
		{
			get { return base.Getstring("Sortable6"); }
			set { base.Setstring("Sortable6", value); }
		}
		
		public virtual string Sortable7 
		{
			get { return base.Getstring("Sortable7"); }
			set { base.Setstring("Sortable7", value); }
		}
		
		public virtual string Sortable8 
		{
			get { return base.Getstring("Sortable8"); }
			set { base.Setstring("Sortable8", value); }
		}
		
		public virtual string Sortable9 
		{
			get { return base.Getstring("Sortable9"); }
			set { base.Setstring("Sortable9", value); }
		}
		
		public virtual string Sortable10 
		{
			get { return base.Getstring("Sortable10"); }
			set { base.Setstring("Sortable10", value); }
		}
		
		public virtual string Sortable11 
		{
			get { return base.Getstring("Sortable11"); }
			set { base.Setstring("Sortable11", value); }
		}
		
		public virtual string Sortable12 
		{
			get { return base.Getstring("Sortable12"); }
			set { base.Setstring("Sortable12", value); }
		}
		
		public virtual string Sortable13 
		{
			get { return base.Getstring("Sortable13"); }
			set { base.Setstring("Sortable13", value); }
		}
		
		public virtual string Sortable14 
		{
			get { return base.Getstring("Sortable14"); }
			set { base.Setstring("Sortable14", value); }
		}
		
		public virtual string Sortable15 
		{
			get { return base.Getstring("Sortable15"); }
			set { base.Setstring("Sortable15", value); }
		}
		
		public virtual string RFIstatus 
		{
			get { return base.Getstring("RFIstatus"); }
			set { base.Setstring("RFIstatus", value); }
		}
		
		public virtual string Categ_16 
		{
			get { return base.Getstring("Categ_16"); }
			set { base.Setstring("Categ_16", value); }
		}
		
		public virtual string Categ_17 
		{
			get { return base.Getstring("Categ_17"); }
			set { base.Setstring("Categ_17", value); }
		}
		
		public virtual string Categ_18 
		{
			get { return base.Getstring("Categ_18"); }
			set { base.Setstring("Categ_18", value); }
		}
		
		public virtual string Categ_19 
		{
			get { return base.Getstring("Categ_19"); }
			set { base.Setstring("Categ_19", value); }
		}
		
		public virtual string Categ_20 
		{
			get { return base.Getstring("Categ_20"); }
			set { base.Setstring("Categ_20", value); }
		}
		
		/// <summary>
		/// Date_1 and Date_2 are DateTime columns using the same GetDateTime/SetDateTime pair as
		/// the other date properties.
		/// </summary>
		public virtual System.DateTime Date_1 
		{
			get { return base.GetDateTime("Date_1"); }
			set { base.SetDateTime("Date_1", value); }
		}
		
		public virtual System.DateTime Date_2 
		{
			get { return base.GetDateTime("Date_2"); }
			set { base.SetDateTime("Date_2", value); }
		}
		
		/// <summary>
		/// Decimal_1 and Decimal_2 use the decimal helpers, matching Chk_days, Copies and Ncount.
		/// </summary>
		public virtual decimal Decimal_1 
		{
			get { return base.Getdecimal("Decimal_1"); }
			set { base.Setdecimal("Decimal_1", value); }
		}
		
		public virtual decimal Decimal_2 
		{
			get { return base.Getdecimal("Decimal_2"); }
			set { base.Setdecimal("Decimal_2", value); }
		}
		
		public virtual string Categ_21 
		{
			get { return base.Getstring("Categ_21"); }
			set { base.Setstring("Categ_21", value); }
		}
		
		public virtual string Categ_22 
		{
			get { return base.Getstring("Categ_22"); }
			set { base.Setstring("Categ_22", value); }
		}
		
		public virtual string Categ_23 
		{
			get { return base.Getstring("Categ_23"); }
			set { base.Setstring("Categ_23", value); }
		}
		
		public virtual string Categ_24 
		{
			get { return base.Getstring("Categ_24"); }
			set { base.Setstring("Categ_24", value); }
		}
		
		public virtual string Categ_25 
		{
			get { return base.Getstring("Categ_25"); }
			set { base.Setstring("Categ_25", value); }
		}
		
		/// <summary>
		/// Assoc_id is a string column, so any identifier it holds is neither parsed nor checked
		/// here.
		/// </summary>
		public virtual string Assoc_id 
		{
			get { return base.Getstring("Assoc_id"); }
			set { base.Setstring("Assoc_id", value); }
		}
		
		/// <summary>
		/// Each s_ property is a string view over one column. It reads a null column as
		/// string.Empty, writes string.Empty back as a null column, and otherwise converts text
		/// through the base AsString helpers.
		/// </summary>
		public virtual string s_Abstract
		{
			get 
			{
				// IsColumnNull is checked first, so the conversion helper is only reached for
				// non-null values. For example, after s_Abstract is set to "", reading s_Abstract
				// yields "" because the column is null.
				return IsColumnNull("Abstract") ? string.Empty : base.GetstringAsString("Abstract");
			}
			
			set
			{
				// The test is an exact comparison with string.Empty. Whitespace such as " " is not
				// empty and goes through the conversion. A null value also fails the test, so it
				// goes to SetstringAsString rather than SetColumnNull. Otherwise the conversion's
				// return value is assigned through the virtual Abstract property, so any override
				// of it runs as well.
				if( string.Empty == value )
					SetColumnNull("Abstract");
				else
					this.Abstract = base.SetstringAsString("Abstract", value);
			}
		}
		
		public virtual string s_Access_nbr
		{
			get 
			{
				return IsColumnNull("Access_nbr") ? string.Empty : base.GetstringAsString("Access_nbr");
			}
			
			set
			{
				// The same empty-to-null rule as s_Abstract. For example, assigning "A12" stores
				// the result of SetstringAsString("Access_nbr", "A12") through Access_nbr.
				if( string.Empty == value )
					SetColumnNull("Access_nbr");
				else
					this.Access_nbr = base.SetstringAsString("Access_nbr", value);
			}
		}
		
		public virtual string s_Add_by
		{
			get 
			{
				return IsColumnNull("Add_by") ? string.Empty : base.GetstringAsString("Add_by");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Add_by");
				else
					this.Add_by = base.SetstringAsString("Add_by", value);
			}
		}
		
		/// <summary>
		/// A DateTime column in string form. The text format comes from the base
		/// GetDateTimeAsString and SetDateTimeAsString helpers, not from this class.
		/// </summary>
		public virtual string s_Add_dte
		{
			get 
			{
				// A null date reads as string.Empty rather than as a formatted default date, so
				// callers can tell "no date" apart from a real value.
				return IsColumnNull("Add_dte") ? string.Empty : base.GetDateTimeAsString("Add_dte");
			}
			
			set
			{
				// Non-empty text is converted by SetDateTimeAsString, and the resulting DateTime
				// is assigned through Add_dte, which writes it with SetDateTime. What happens to
				// text that cannot be parsed is left to that base helper.
				if( string.Empty == value )
					SetColumnNull("Add_dte");
				else
					this.Add_dte = base.SetDateTimeAsString("Add_dte", value);
			}
		}
		
		public virtual string s_Added_entry
		{
			get 
			{
				return IsColumnNull("Added_entry") ? string.Empty : base.GetstringAsString("Added_entry");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Added_entry");
				else
					this.Added_entry = base.SetstringAsString("Added_entry", value);
			}
		}
		
		public virtual string s_Alt_title
		{
			get 
			{
				return IsColumnNull("Alt_title") ? string.Empty : base.GetstringAsString("Alt_title");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Alt_title");
				else
					this.Alt_title = base.SetstringAsString("Alt_title", value);
			}
		}
		
		public virtual string s_Auth_type
		{
			get 
			{
				return IsColumnNull("Auth_type") ? string.Empty : base.GetstringAsString("Auth_type");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Auth_type");
				else
					this.Auth_type = base.SetstringAsString("Auth_type", value);
			}
		}
		
		public virtual string s_Author
		{
			get 
			{
				return IsColumnNull("Author") ? string.Empty : base.GetstringAsString("Author");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Author");
				else
					this.Author = base.SetstringAsString("Author", value);
			}
		}
		
		public virtual string s_Barcode
		{
			get 
			{
				return IsColumnNull("Barcode") ? string.Empty : base.GetstringAsString("Barcode");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Barcode");
				else
					this.Barcode = base.SetstringAsString("Barcode", value);
			}
		}
		
		public virtual string s_Callnbr
		{
			get 
			{
				return IsColumnNull("Callnbr") ? string.Empty : base.GetstringAsString("Callnbr");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Callnbr");
				else
					this.Callnbr = base.SetstringAsString("Callnbr", value);
			}
		}
		
		public virtual string s_Cat_by
		{
			get 
			{
				return IsColumnNull("Cat_by") ? string.Empty : base.GetstringAsString("Cat_by");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Cat_by");
				else
					this.Cat_by = base.SetstringAsString("Cat_by", value);
			}
		}
		
		/// <summary>
		/// The twenty-five Categ_ columns all share the same string pattern. Each s_ form only
		/// differs in the column literal, which must stay the same in both accessors.
		/// </summary>
		public virtual string s_Categ_1
		{
			get 
			{
				return IsColumnNull("Categ_1") ? string.Empty : base.GetstringAsString("Categ_1");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_1");
				else
					this.Categ_1 = base.SetstringAsString("Categ_1", value);
			}
		}
		
		public virtual string s_Categ_2
		{
			get 
			{
				return IsColumnNull("Categ_2") ? string.Empty : base.GetstringAsString("Categ_2");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_2");
				else
					this.Categ_2 = base.SetstringAsString("Categ_2", value);
			}
		}
		
		public virtual string s_Categ_3
		{
			get 
			{
				return IsColumnNull("Categ_3") ? string.Empty : base.GetstringAsString("Categ_3");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_3");
				else
					this.Categ_3 = base.SetstringAsString("Categ_3", value);
			}
		}
		
		public virtual string s_Categ_4
		{
			get 
			{
				return IsColumnNull("Categ_4") ? string.Empty : base.GetstringAsString("Categ_4");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_4");
				else
					this.Categ_4 = base.SetstringAsString("Categ_4", value);
			}
		}
		
		public virtual string s_Categ_5
		{
			get 
			{
				return IsColumnNull("Categ_5") ? string.Empty : base.GetstringAsString("Categ_5");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_5");
				else
					this.Categ_5 = base.SetstringAsString("Categ_5", value);
			}
		}
		
		public virtual string s_Categ_6
		{
			get 
			{
				return IsColumnNull("Categ_6") ? string.Empty : base.GetstringAsString("Categ_6");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_6");
				else
					this.Categ_6 = base.SetstringAsString("Categ_6", value);
			}
		}
		
		public virtual string s_Categ_7
		{
			get 
			{
				return IsColumnNull("Categ_7") ? string.Empty : base.GetstringAsString("Categ_7");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_7");
				else
					this.Categ_7 = base.SetstringAsString("Categ_7", value);
			}
		}
		
		public virtual string s_Categ_8
		{
			get 
			{
				return IsColumnNull("Categ_8") ? string.Empty : base.GetstringAsString("Categ_8");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_8");
				else
					this.Categ_8 = base.SetstringAsString("Categ_8", value);
			}
		}
		
		public virtual string s_Categ_9
		{
			get 
			{
				return IsColumnNull("Categ_9") ? string.Empty : base.GetstringAsString("Categ_9");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_9");
				else
					this.Categ_9 = base.SetstringAsString("Categ_9", value);
			}
		}
		
		public virtual string s_Categ_10
		{
			get 
			{
				return IsColumnNull("Categ_10") ? string.Empty : base.GetstringAsString("Categ_10");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_10");
				else
					this.Categ_10 = base.SetstringAsString("Categ_10", value);
			}
		}
		
		public virtual string s_Categ_11
		{
			get 
			{
				return IsColumnNull("Categ_11") ? string.Empty : base.GetstringAsString("Categ_11");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_11");
				else
					this.Categ_11 = base.SetstringAsString("Categ_11", value);
			}
		}
		
		public virtual string s_Categ_12
		{
			get 
			{
				return IsColumnNull("Categ_12") ? string.Empty : base.GetstringAsString("Categ_12");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_12");
				else
					this.Categ_12 = base.SetstringAsString("Categ_12", value);
			}
		}
		
		public virtual string s_Categ_13
		{
			get 
			{
				return IsColumnNull("Categ_13") ? string.Empty : base.GetstringAsString("Categ_13");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_13");
				else
					this.Categ_13 = base.SetstringAsString("Categ_13", value);
			}
		}
		
		public virtual string s_Categ_14
		{
			get 
			{
				return IsColumnNull("Categ_14") ? string.Empty : base.GetstringAsString("Categ_14");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_14");
				else
					this.Categ_14 = base.SetstringAsString("Categ_14", value);
			}
		}
		
		public virtual string s_Categ_15
		{
			get 
			{
				return IsColumnNull("Categ_15") ? string.Empty : base.GetstringAsString("Categ_15");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Categ_15");
				else
					this.Categ_15 = base.SetstringAsString("Categ_15", value);
			}
		}
		
		public virtual string s_Category
		{
			get 
			{
				return IsColumnNull("Category") ? string.Empty : base.GetstringAsString("Category");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Category");
				else
					this.Category = base.SetstringAsString("Category", value);
			}
		}
		
		/// <summary>
		/// Chk_days in string form via the decimal helpers. Empty text makes the column null, so a
		/// null column and a value of 0 stay distinct: 0 reads back as the helper's text for zero,
		/// not as "".
		/// </summary>
		public virtual string s_Chk_days
		{
			get 
			{
				// GetdecimalAsString is only called when the column holds a value, so the text
				// never has to stand for a null.
				return IsColumnNull("Chk_days") ? string.Empty : base.GetdecimalAsString("Chk_days");
			}
			
			set
			{
				// SetdecimalAsString turns the text into a decimal, which Chk_days then stores
				// with Setdecimal. Number formatting and parse failures are handled by that base
				// method.
				if( string.Empty == value )
					SetColumnNull("Chk_days");
				else
					this.Chk_days = base.SetdecimalAsString("Chk_days", value);
			}
		}
		
		public virtual string s_Circ_status
		{
			get 
			{
				return IsColumnNull("Circ_status") ? string.Empty : base.GetstringAsString("Circ_status");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Circ_status");
				else
					this.Circ_status = base.SetstringAsString("Circ_status", value);
			}
		}
		
		/// <summary>
		/// Ckout_date in string form. It follows the same null-to-empty mapping and DateTime
		/// conversion as s_Add_dte and s_Due_date.
		/// </summary>
		public virtual string s_Ckout_date
		{
			get 
			{
				return IsColumnNull("Ckout_date") ? string.Empty : base.GetDateTimeAsString("Ckout_date");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Ckout_date");
				else
					this.Ckout_date = base.SetDateTimeAsString("Ckout_date", value);
			}
		}
		
		public virtual string s_Contents
		{
			get 
			{
				return IsColumnNull("Contents") ? string.Empty : base.GetstringAsString("Contents");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Contents");
				else
					this.Contents = base.SetstringAsString("Contents", value);
			}
		}
		
		public virtual string s_Continuation
		{
			get 
			{
				return IsColumnNull("Continuation") ? string.Empty : base.GetstringAsString("Continuation");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Continuation");
				else
					this.Continuation = base.SetstringAsString("Continuation", value);
			}
		}
		
		/// <summary>
		/// Copies in string form. For example, setting "3" stores the decimal returned by
		/// SetdecimalAsString("Copies", "3") through Copies, while setting "" makes Copies null.
		/// </summary>
		public virtual string s_Copies
		{
			get 
			{
				return IsColumnNull("Copies") ? string.Empty : base.GetdecimalAsString("Copies");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Copies");
				else
					this.Copies = base.SetdecimalAsString("Copies", value);
			}
		}
		
		/// <summary>
		/// Copy_date is a string column, so both directions only pass through the string helpers.
		/// Date-looking text stays text, and only the exact empty string makes the column null.
		/// </summary>
		public virtual string s_Copy_date
		{
			get 
			{
				return IsColumnNull("Copy_date") ? string.Empty : base.GetstringAsString("Copy_date");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Copy_date");
				else
					this.Copy_date = base.SetstringAsString("Copy_date", value);
			}
		}
		
		public virtual string s_Ctrl_ID
		{
			get 
			{
				return IsColumnNull("Ctrl_ID") ? string.Empty : base.GetstringAsString("Ctrl_ID");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Ctrl_ID");
				else
					this.Ctrl_ID = base.SetstringAsString("Ctrl_ID", value);
			}
		}
		
		/// <summary>
		/// Due_date in string form, with the same conversion path as s_Add_dte. Reading it while
		/// the column is null gives "" and never a date.
		/// </summary>
		public virtual string s_Due_date
		{
			get 
			{
				return IsColumnNull("Due_date") ? string.Empty : base.GetDateTimeAsString("Due_date");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Due_date");
				else
					this.Due_date = base.SetDateTimeAsString("Due_date", value);
			}
		}
		
		public virtual string s_Edition
		{
			get 
			{
				return IsColumnNull("Edition") ? string.Empty : base.GetstringAsString("Edition");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Edition");
				else
					this.Edition = base.SetstringAsString("Edition", value);
			}
		}
		
		public virtual string s_File_name
		{
			get 
			{
				return IsColumnNull("File_name") ? string.Empty : base.GetstringAsString("File_name");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("File_name");
				else
					this.File_name = base.SetstringAsString("File_name", value);
			}
		}
		
		/// <summary>
		/// ISBN is a plain string column. Its text goes through SetstringAsString unchanged in
		/// shape, and only the empty string maps to null.
		/// </summary>
		public virtual string s_ISBN
		{
			get 
			{
				return IsColumnNull("ISBN") ? string.Empty : base.GetstringAsString("ISBN");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("ISBN");
				else
					this.ISBN = base.SetstringAsString("ISBN", value);
			}
		}
		
		public virtual string s_Item_desc
		{
			get 
			{
				return IsColumnNull("Item_desc") ? string.Empty : base.GetstringAsString("Item_desc");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Item_desc");
				else
					this.Item_desc = base.SetstringAsString("Item_desc", value);
			}
		}
		
		/// <summary>
		/// ItemStatus and the other status-like columns (Status, RecStatus, Circ_status, RFIstatus)
		/// are separate string columns. Writing one does not affect the others.
		/// </summary>
		public virtual string s_ItemStatus
		{
			get 
			{
				return IsColumnNull("ItemStatus") ? string.Empty : base.GetstringAsString("ItemStatus");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("ItemStatus");
				else
					this.ItemStatus = base.SetstringAsString("ItemStatus", value);
			}
		}
		
		/// <summary>
		/// Location uses the same empty-to-null string mapping as the s_ properties above it.
		/// </summary>
		public virtual string s_Location
		{
			get 
			{
				// A null Location reads as "". Code that must tell a null column from a stored
				// empty string should call IsColumnNull("Location") directly, because this getter
				// returns the same value for both.
				return IsColumnNull("Location") ? string.Empty : base.GetstringAsString("Location");
			}
			
			set
			{
				if( string.Empty == value )
					SetColumnNull("Location");
				else
					this.Location = base.SetstringAsString("Location", value);
			}
		}
		
		#endregion

		#endregion
		/* mappingName atributes end here */
	}
}
