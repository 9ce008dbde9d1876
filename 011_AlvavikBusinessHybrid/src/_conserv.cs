/*
 * Maps records of the "conserv" source onto an abstract entity built on SqlClientEntity. Rows are
 * loaded through stored procedures. Each column is read and written through a typed property, and
 * also through an s_ text property that turns the empty string into a database null. Insert,
 * update and delete run stored-procedure commands whose parameters are bound to row columns.
 * Filters are built through Where, which lazily creates a WhereClause that registers
 * WhereParameter objects on the entity's Query; FlushData drops that clause so the next filter
 * starts fresh. The nested Parameters, ColumnNames and PropertyNames classes supply the parameter
 * shapes and name lookups the rest depends on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so only a derived class can be created. Every column value is read and written
	/// through base accessors keyed by column name; the only state declared here is the cached
	/// where clause. The IBusinessEntityMappingLookups contract is met by the two name-lookup
	/// methods further down, which convert between database column names and the property names
	/// declared here.
	/// </summary>
	public abstract class _conserv : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets both names the base uses to identify this entity's data to "conserv". A derived
		/// class's constructor runs after this one, so it can overwrite either value if it needs
		/// another source.
		/// </summary>
		public _conserv()
		{
			this.QuerySource = "conserv";
			this.MappingName = "conserv";
		}
	
		#region Methods
		/// <summary>
		/// Passes straight through to the base. This class assigns no column when a row is added.
		/// The insert command below treats Record_id as an output, so a caller need not set it
		/// before saving.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Clears this entity's cached WhereClause, then lets the base flush its data.
		/// </summary>
		public override void FlushData()
		{
			// Suppose the base flush also clears the Query's conditions. A kept clause would then
			// keep returning cached parameters that are no longer registered, and it would never
			// add them again. Setting the field to null makes the next Where access build a fresh
			// WhereClause, whose first property reads register new parameters.
			this._whereClause = null;
			base.FlushData();
		}
	
		/// <summary>
		/// Loads every row through the LoadAll stored procedure. The bool result comes straight
		/// from the base LoadFromSql call.
		/// </summary>
		public bool LoadAll()
		{
			// No filter is passed, so the parameter dictionary stays null.
			ListDictionary parameters = null;
			
			// The schema prefix is placed right after the opening bracket, so the whole
			// concatenation becomes one bracketed name. For a prefix "abc" the text is
			// "[abcproc_conservLoadAll]". Every procedure name in this class is built this way, so
			// a change to the prefix affects all of them together.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_conservLoadAll]", parameters);
		}
		
		/// <summary>
		/// Loads the row whose record id equals the argument and returns LoadFromSql's result. It
		/// is virtual, so a derived class can replace how the key lookup is done.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			ListDictionary parameters = new ListDictionary();
			// The dictionary key is a fresh @Record_id SqlParameter of type Int from the
			// Parameters factory, and the value is the int argument. Each call builds its own
			// parameter object, so none is shared between calls.
			parameters.Add(_conserv.Parameters.Record_id, Record_id);

			// Uses the same bracket-and-prefix scheme as LoadAll: prefix "abc" gives
			// "[abcproc_conservLoadByPrimaryKey]".
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_conservLoadByPrimaryKey]", parameters);
		}
		#endregion
		

				
		#region Properties
	
		/// <summary>
		/// Each typed getter and setter goes through the base accessor for its CLR type, keyed by
		/// the ColumnNames constant. The property name and the column name can therefore differ in
		/// case: Conserv_id here, "conserv_id" in the data. All these properties are virtual, so a
		/// derived class can add rules to one column without touching the others.
		/// </summary>
		public virtual string Conserv_id
		{
			get
			{
				// Reads straight from the base accessor with no null check. Callers that must cope
				// with a null column can use s_Conserv_id, which tests IsColumnNull first.
				return base.Getstring(ColumnNames.Conserv_id);
			}
			
			set
			{
				// The s_Conserv_id setter also ends up here, so a rule added to this setter covers
				// text input as well.
				base.Setstring(ColumnNames.Conserv_id, value);
			}
		}
		
		/// <summary>
		/// Stored as a string. Its SQL parameter is NVarChar of size 100, so saving a longer value
		/// sends only the first 100 characters.
		/// </summary>
		public virtual string Cat_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_nbr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cat_nbr, value);
			}
		}
		
		/// <summary>
		/// Date columns such as this one use the base DateTime accessors. The matching parameter is
		/// SqlDbType.DateTime with size 0, since that type has a fixed size.
		/// </summary>
		public virtual DateTime Cons_due
		{
			get
			{
				// There is no null check on this read. For a date that may be null, s_Cons_due
				// returns an empty string instead.
				return base.GetDateTime(ColumnNames.Cons_due);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Cons_due, value);
			}
		}
		
		public virtual string Cons_cpt
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_cpt);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_cpt, value);
			}
		}
		
		public virtual string Cons_proj
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_proj);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_proj, value);
			}
		}
		
		public virtual string Add_by
		{
			get
			{
				return base.Getstring(ColumnNames.Add_by);
			}
			
			set
			{
				base.Setstring(ColumnNames.Add_by, value);
			}
		}
		
		/// <summary>
		/// Like the other *_dte columns, this is a plain DateTime. This class never stamps or
		/// assigns it itself.
		/// </summary>
		public virtual DateTime Add_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Add_dte);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Add_dte, value);
			}
		}
		
		public virtual string Upd_by
		{
			get
			{
				return base.Getstring(ColumnNames.Upd_by);
			}
			
			set
			{
				base.Setstring(ColumnNames.Upd_by, value);
			}
		}
		
		public virtual DateTime Upd_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Upd_dte);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Upd_dte, value);
			}
		}
		
		public virtual string Cons_desc
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_desc);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_desc, value);
			}
		}
		
		public virtual string Cons_memo
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_memo);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_memo, value);
			}
		}
		
		public virtual string Orig_st
		{
			get
			{
				return base.Getstring(ColumnNames.Orig_st);
			}
			
			set
			{
				base.Setstring(ColumnNames.Orig_st, value);
			}
		}
		
		public virtual string Cons_by
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_by);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_by, value);
			}
		}
		
		public virtual DateTime Cons_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Cons_dte);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Cons_dte, value);
			}
		}
		
		/// <summary>
		/// The decimal columns Cons_hrs, Est_hrs and Cons_amt go through the base decimal
		/// accessors. Their SQL parameters set neither precision nor scale.
		/// </summary>
		public virtual decimal Cons_hrs
		{
			get
			{
				// Same base decimal read as Est_hrs and Cons_amt below, with no null check.
				return base.Getdecimal(ColumnNames.Cons_hrs);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Cons_hrs, value);
			}
		}
		
		public virtual decimal Est_hrs
		{
			get
			{
				return base.Getdecimal(ColumnNames.Est_hrs);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Est_hrs, value);
			}
		}
		
		public virtual decimal Cons_amt
		{
			get
			{
				return base.Getdecimal(ColumnNames.Cons_amt);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Cons_amt, value);
			}
		}
		
		public virtual string Cons_mat
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_mat);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_mat, value);
			}
		}
		
		public virtual string Stor_med
		{
			get
			{
				return base.Getstring(ColumnNames.Stor_med);
			}
			
			set
			{
				base.Setstring(ColumnNames.Stor_med, value);
			}
		}
		
		public virtual DateTime Stor_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Stor_dte);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Stor_dte, value);
			}
		}
		
		public virtual string Appr_by
		{
			get
			{
				return base.Getstring(ColumnNames.Appr_by);
			}
			
			set
			{
				base.Setstring(ColumnNames.Appr_by, value);
			}
		}
		
		public virtual DateTime Appr_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Appr_dte);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Appr_dte, value);
			}
		}
		
		public virtual string Results
		{
			get
			{
				return base.Getstring(ColumnNames.Results);
			}
			
			set
			{
				base.Setstring(ColumnNames.Results, value);
			}
		}
		
		/// <summary>
		/// User_1 to User_5 are strings whose SQL parameters are NText with size 1073741823 (2^30 −
		/// 1). Unlike the NVarChar columns, they are not cut to a short length when saved.
		/// </summary>
		public virtual string User_1
		{
			get
			{
				return base.Getstring(ColumnNames.User_1);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_1, value);
			}
		}
		
		public virtual string User_2
		{
			get
			{
				return base.Getstring(ColumnNames.User_2);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_2, value);
			}
		}
		
		public virtual string User_3
		{
			get
			{
				return base.Getstring(ColumnNames.User_3);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_3, value);
			}
		}
		
		public virtual string User_4
		{
			get
			{
				return base.Getstring(ColumnNames.User_4);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_4, value);
			}
		}
		
		public virtual string User_5
		{
			get
			{
				return base.Getstring(ColumnNames.User_5);
			}
			
			set
			{
				base.Setstring(ColumnNames.User_5, value);
			}
		}
		
		/// <summary>
		/// Cons_1 to Cons_10 pair with NText parameters of the same large size as User_1 to User_5.
		/// </summary>
		public virtual string Cons_1
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_1, value);
			}
		}
		
		public virtual string Cons_2
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_2, value);
			}
		}
		
		public virtual string Cons_3
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_3, value);
			}
		}
		
		public virtual string Cons_4
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_4);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_4, value);
			}
		}
		
		public virtual string Cons_5
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_5);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_5, value);
			}
		}
		
		public virtual string Cons_6
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_6);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_6, value);
			}
		}
		
		public virtual string Cons_7
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_7);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_7, value);
			}
		}
		
		public virtual string Cons_8
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_8);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_8, value);
			}
		}
		
		public virtual string Cons_9
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_9);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_9, value);
			}
		}
		
		public virtual string Cons_10
		{
			get
			{
				return base.Getstring(ColumnNames.Cons_10);
			}
			
			set
			{
				base.Setstring(ColumnNames.Cons_10, value);
			}
		}
		
		/// <summary>
		/// The only column whose parameter is Char, a non-Unicode type, with size 40. For that type
		/// the size counts bytes rather than characters.
		/// </summary>
		public virtual string File_name
		{
			get
			{
				return base.Getstring(ColumnNames.File_name);
			}
			
			set
			{
				base.Setstring(ColumnNames.File_name, value);
			}
		}
		
		/// <summary>
		/// The only int column, and it serves as the key. LoadByPrimaryKey filters on it, the
		/// insert command reads it back as an output, and the delete command sends nothing else.
		/// </summary>
		public virtual int Record_id
		{
			get
			{
				return base.Getint(ColumnNames.Record_id);
			}
			
			set
			{
				base.Setint(ColumnNames.Record_id, value);
			}
		}
		
		/// <summary>
		/// Sortable1 to Sortable15 are plain string columns. Their column names keep a capital S
		/// ("Sortable1"), unlike the all-lower-case names of the other columns. Both name lookups
		/// lower-case keys and queries, so the mixed case does not affect them.
		/// </summary>
		public virtual string Sortable1
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable1, value);
			}
		}
		
		public virtual string Sortable2
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable2, value);
			}
		}
		
		public virtual string Sortable3
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable3, value);
			}
		}
		
		public virtual string Sortable4
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable4);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable4, value);
			}
		}
		
		public virtual string Sortable5
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable5);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable5, value);
			}
		}
		
		public virtual string Sortable6
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable6);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable6, value);
			}
		}
		
		public virtual string Sortable7
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable7);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable7, value);
			}
		}
		
		public virtual string Sortable8
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable8);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable8, value);
			}
		}
		
		public virtual string Sortable9
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable9);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable9, value);
			}
		}
		
		/// <summary>
		/// Sortable10 through Sortable15 follow the same pattern, each saved through an NVarChar
		/// parameter of size 50.
		/// </summary>
		public virtual string Sortable10
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable10);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable10, value);
			}
		}
		
		public virtual string Sortable11
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable11);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable11, value);
			}
		}
		
		public virtual string Sortable12
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable12);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable12, value);
			}
		}
		
		public virtual string Sortable13
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable13);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable13, value);
			}
		}
		
		public virtual string Sortable14
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable14);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable14, value);
			}
		}
		
		public virtual string Sortable15
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable15);
			}
			
			set
			{
				base.Setstring(ColumnNames.Sortable15, value);
			}
		}
		
	
		#region String Properties
	
		/// <summary>
		/// Each s_ getter returns the empty string for a database null, and otherwise the base's
		/// text form of the value. Each setter maps the empty string back to a null. Reading a null
		/// column and writing the result back therefore leaves it null, which a typed property
		/// cannot express. All s_ properties follow this shape and differ only in the base
		/// converter used for the column's type.
		/// </summary>
		public virtual string s_Conserv_id
		{
			get
			{
				// IsColumnNull is checked first, so the base text converter is called only on a
				// column that holds a value.
				return this.IsColumnNull(ColumnNames.Conserv_id) ? string.Empty : base.GetstringAsString(ColumnNames.Conserv_id);
			}
			
			set
			{
				// Only the exact empty string means null; a string of spaces goes on to the
				// converter. Because the test is an equality with string.Empty, a null reference
				// also takes the else branch. The converted result is stored through the virtual
				// Conserv_id property, so an override of that setter also runs for text input.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Conserv_id);
				else
					this.Conserv_id = base.SetstringAsString(ColumnNames.Conserv_id, value);
			}
		}
		
		public virtual string s_Cat_nbr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_nbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cat_nbr);
				else
					this.Cat_nbr = base.SetstringAsString(ColumnNames.Cat_nbr, value);
			}
		}
		
		/// <summary>
		/// For dates, GetDateTimeAsString produces the text form and SetDateTimeAsString turns
		/// input text into a DateTime. The format and parsing rules belong to the base, not to this
		/// class.
		/// </summary>
		public virtual string s_Cons_due
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_due) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Cons_due);
			}
			
			set
			{
				// An empty string clears the date to a database null. Any other text must be
				// something SetDateTimeAsString can turn into a DateTime before it reaches the
				// Cons_due setter.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_due);
				else
					this.Cons_due = base.SetDateTimeAsString(ColumnNames.Cons_due, value);
			}
		}
		
		public virtual string s_Cons_cpt
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_cpt) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_cpt);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_cpt);
				else
					this.Cons_cpt = base.SetstringAsString(ColumnNames.Cons_cpt, value);
			}
		}
		
		public virtual string s_Cons_proj
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_proj) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_proj);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_proj);
				else
					this.Cons_proj = base.SetstringAsString(ColumnNames.Cons_proj, value);
			}
		}
		
		public virtual string s_Add_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		
		public virtual string s_Add_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		
		public virtual string s_Upd_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Upd_by) ? string.Empty : base.GetstringAsString(ColumnNames.Upd_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Upd_by);
				else
					this.Upd_by = base.SetstringAsString(ColumnNames.Upd_by, value);
			}
		}
		
		public virtual string s_Upd_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Upd_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Upd_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Upd_dte);
				else
					this.Upd_dte = base.SetDateTimeAsString(ColumnNames.Upd_dte, value);
			}
		}
		
		public virtual string s_Cons_desc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_desc) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_desc);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_desc);
				else
					this.Cons_desc = base.SetstringAsString(ColumnNames.Cons_desc, value);
			}
		}
		
		public virtual string s_Cons_memo
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_memo) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_memo);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_memo);
				else
					this.Cons_memo = base.SetstringAsString(ColumnNames.Cons_memo, value);
			}
		}
		
		public virtual string s_Orig_st
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Orig_st) ? string.Empty : base.GetstringAsString(ColumnNames.Orig_st);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Orig_st);
				else
					this.Orig_st = base.SetstringAsString(ColumnNames.Orig_st, value);
			}
		}
		
		public virtual string s_Cons_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_by) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_by);
				else
					this.Cons_by = base.SetstringAsString(ColumnNames.Cons_by, value);
			}
		}
		
		public virtual string s_Cons_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Cons_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_dte);
				else
					this.Cons_dte = base.SetDateTimeAsString(ColumnNames.Cons_dte, value);
			}
		}
		
		/// <summary>
		/// Decimal text goes through GetdecimalAsString and SetdecimalAsString. The empty string is
		/// the only way here to store a null in Cons_hrs, since the typed decimal property cannot
		/// hold one.
		/// </summary>
		public virtual string s_Cons_hrs
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_hrs) ? string.Empty : base.GetdecimalAsString(ColumnNames.Cons_hrs);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_hrs);
				else
					this.Cons_hrs = base.SetdecimalAsString(ColumnNames.Cons_hrs, value);
			}
		}
		
		public virtual string s_Est_hrs
		{
			get
			{
				// Same decimal conversion as s_Cons_hrs; the empty string stores a null in
				// Est_hrs.
				return this.IsColumnNull(ColumnNames.Est_hrs) ? string.Empty : base.GetdecimalAsString(ColumnNames.Est_hrs);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Est_hrs);
				else
					this.Est_hrs = base.SetdecimalAsString(ColumnNames.Est_hrs, value);
			}
		}
		
		public virtual string s_Cons_amt
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_amt) ? string.Empty : base.GetdecimalAsString(ColumnNames.Cons_amt);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_amt);
				else
					this.Cons_amt = base.SetdecimalAsString(ColumnNames.Cons_amt, value);
			}
		}
		
		public virtual string s_Cons_mat
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_mat) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_mat);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_mat);
				else
					this.Cons_mat = base.SetstringAsString(ColumnNames.Cons_mat, value);
			}
		}
		
		public virtual string s_Stor_med
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Stor_med) ? string.Empty : base.GetstringAsString(ColumnNames.Stor_med);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Stor_med);
				else
					this.Stor_med = base.SetstringAsString(ColumnNames.Stor_med, value);
			}
		}
		
		public virtual string s_Stor_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Stor_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Stor_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Stor_dte);
				else
					this.Stor_dte = base.SetDateTimeAsString(ColumnNames.Stor_dte, value);
			}
		}
		
		public virtual string s_Appr_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Appr_by) ? string.Empty : base.GetstringAsString(ColumnNames.Appr_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Appr_by);
				else
					this.Appr_by = base.SetstringAsString(ColumnNames.Appr_by, value);
			}
		}
		
		public virtual string s_Appr_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Appr_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Appr_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Appr_dte);
				else
					this.Appr_dte = base.SetDateTimeAsString(ColumnNames.Appr_dte, value);
			}
		}
		
		public virtual string s_Results
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Results) ? string.Empty : base.GetstringAsString(ColumnNames.Results);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Results);
				else
					this.Results = base.SetstringAsString(ColumnNames.Results, value);
			}
		}
		
		public virtual string s_User_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_1) ? string.Empty : base.GetstringAsString(ColumnNames.User_1);
			}
			
			set
			{
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_5);
				else
					this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
			}
		}
		
		public virtual string s_Cons_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_1) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_1);
				else
					this.Cons_1 = base.SetstringAsString(ColumnNames.Cons_1, value);
			}
		}
		
		public virtual string s_Cons_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_2) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_2);
				else
					this.Cons_2 = base.SetstringAsString(ColumnNames.Cons_2, value);
			}
		}
		
		public virtual string s_Cons_3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_3) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_3);
				else
					this.Cons_3 = base.SetstringAsString(ColumnNames.Cons_3, value);
			}
		}
		
		public virtual string s_Cons_4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_4) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_4);
				else
					this.Cons_4 = base.SetstringAsString(ColumnNames.Cons_4, value);
			}
		}
		
		public virtual string s_Cons_5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_5) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_5);
				else
					this.Cons_5 = base.SetstringAsString(ColumnNames.Cons_5, value);
			}
		}
		
		public virtual string s_Cons_6
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_6) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_6);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_6);
				else
					this.Cons_6 = base.SetstringAsString(ColumnNames.Cons_6, value);
			}
		}
		
		public virtual string s_Cons_7
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_7) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_7);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_7);
				else
					this.Cons_7 = base.SetstringAsString(ColumnNames.Cons_7, value);
			}
		}
		
		public virtual string s_Cons_8
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_8) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_8);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_8);
				else
					this.Cons_8 = base.SetstringAsString(ColumnNames.Cons_8, value);
			}
		}
		
		public virtual string s_Cons_9
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_9) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_9);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_9);
				else
					this.Cons_9 = base.SetstringAsString(ColumnNames.Cons_9, value);
			}
		}
		
		public virtual string s_Cons_10
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cons_10) ? string.Empty : base.GetstringAsString(ColumnNames.Cons_10);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cons_10);
				else
					this.Cons_10 = base.SetstringAsString(ColumnNames.Cons_10, value);
			}
		}
		
		public virtual string s_File_name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.File_name) ? string.Empty : base.GetstringAsString(ColumnNames.File_name);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.File_name);
				else
					this.File_name = base.SetstringAsString(ColumnNames.File_name, value);
			}
		}
		
		/// <summary>
		/// Exposes the key as text. Setting it to the empty string marks the key column null rather
		/// than zero.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			
			set
			{
				// Non-empty text is converted by SetintAsString and then written through the
				// Record_id setter, so the caller does not parse the key itself.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		/// <summary>
		/// A plain string round trip: GetstringAsString and SetstringAsString sit between the
		/// caller and the column, and the empty string stands for null.
		/// </summary>
		public virtual string s_Sortable1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1);
			}
			
			set
			{
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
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
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable14);
				else
					this.Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
			}
		}
		
		/// <summary>
		/// The last text property. Its constant in StringPropertyNames, "s_Sortable15", matches
		/// this property's name exactly.
		/// </summary>
		public virtual string s_Sortable15
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable15);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable15);
				else
					this.Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
			}
		}
		
		#endregion
	
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds filter conditions for the owning entity, offering each column twice. On
		/// TearOffWhereParameter, every read registers a new WhereParameter. Here, the first read
		/// registers one, and later reads return that same object until WhereClauseReset.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity passed in is the one whose Query receives every parameter. Where passes
			/// the _conserv instance itself.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then kept. TearOffWhereParameter holds only a back
			/// reference to this clause, so one shared instance is enough.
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
			/// Each property read creates a new WhereParameter for its column and adds it to the
			/// Query at once. Reading the same property twice therefore adds two conditions on that
			/// column. That lets a caller put, for example, both a lower and an upper bound on
			/// Cons_dte, which the cached properties of WhereClause cannot do.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				/// <summary>
				/// Although written as a property, reading it has a side effect: the Query gains
				/// one more condition each time, even if the returned object is discarded.
				/// </summary>
				public WhereParameter Conserv_id
				{
					get
					{
						// Pairs the column name with a fresh @Conserv_id SqlParameter from the
						// Parameters factory. The condition thus carries the same SQL type and
						// size (NChar, 20) that the save commands use.
						WhereParameter where = new WhereParameter(ColumnNames.Conserv_id, Parameters.Conserv_id);
						// Reaching _entity works because this class is nested inside WhereClause
						// and may read its private fields.
						this._clause._entity.Query.AddWhereParameter(where);
						// Returned so the caller can set up the condition, such as its comparison
						// value.
						return where;
					}
				}

				public WhereParameter Cat_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cat_nbr, Parameters.Cat_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_due
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_due, Parameters.Cons_due);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_cpt
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_cpt, Parameters.Cons_cpt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_proj
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_proj, Parameters.Cons_proj);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Add_by, Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Add_dte, Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Upd_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Upd_by, Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Upd_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Upd_dte, Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_desc
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_desc, Parameters.Cons_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_memo
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_memo, Parameters.Cons_memo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Orig_st
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Orig_st, Parameters.Orig_st);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_by, Parameters.Cons_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_dte, Parameters.Cons_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_hrs
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_hrs, Parameters.Cons_hrs);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Est_hrs
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Est_hrs, Parameters.Est_hrs);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_amt
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_amt, Parameters.Cons_amt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_mat
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_mat, Parameters.Cons_mat);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Stor_med
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Stor_med, Parameters.Stor_med);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Stor_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Stor_dte, Parameters.Stor_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Appr_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Appr_by, Parameters.Appr_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Appr_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Appr_dte, Parameters.Appr_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Results
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Results, Parameters.Results);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_1, Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_2, Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_3, Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_4, Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_5, Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_1, Parameters.Cons_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_2, Parameters.Cons_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_3, Parameters.Cons_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_4, Parameters.Cons_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_5, Parameters.Cons_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_6
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_6, Parameters.Cons_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_7
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_7, Parameters.Cons_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_8
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_8, Parameters.Cons_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_9
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_9, Parameters.Cons_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cons_10
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Cons_10, Parameters.Cons_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter File_name
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.File_name, Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Record_id
				{
					get
					{
						// The key column is filtered the same way; its parameter is an Int with
						// size 0.
						WhereParameter where = new WhereParameter(ColumnNames.Record_id, Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable1, Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable2, Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable3, Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable4, Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable5, Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable6, Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable7, Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable8, Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable9, Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable10, Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable11, Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable12, Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable13, Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable14, Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable15, Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// The back reference used to reach the entity's Query. It is set once in the
				/// constructor and never changed.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read takes a parameter from TearOff, which registers it on the Query.
			/// Every later read returns that object without registering again.
			/// </summary>
			public WhereParameter Conserv_id
			{
				get
				{
					// Null means no condition for this column has been added through the cached
					// path since construction or the last WhereClauseReset.
					if(_Conserv_id_W == null)
					{
						// Going through TearOff means the cached and uncached paths create and
						// register parameters identically; only the caching differs.
						_Conserv_id_W = TearOff.Conserv_id;
					}
					
					return _Conserv_id_W;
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

			public WhereParameter Cons_due
			{
				get
				{
					if(_Cons_due_W == null)
					{
						_Cons_due_W = TearOff.Cons_due;
					}
					
					return _Cons_due_W;
				}
			}

			public WhereParameter Cons_cpt
			{
				get
				{
					if(_Cons_cpt_W == null)
					{
						_Cons_cpt_W = TearOff.Cons_cpt;
					}
					
					return _Cons_cpt_W;
				}
			}

			public WhereParameter Cons_proj
			{
				get
				{
					if(_Cons_proj_W == null)
					{
						_Cons_proj_W = TearOff.Cons_proj;
					}
					
					return _Cons_proj_W;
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

			public WhereParameter Cons_desc
			{
				get
				{
					if(_Cons_desc_W == null)
					{
						_Cons_desc_W = TearOff.Cons_desc;
					}
					
					return _Cons_desc_W;
				}
			}

			public WhereParameter Cons_memo
			{
				get
				{
					if(_Cons_memo_W == null)
					{
						_Cons_memo_W = TearOff.Cons_memo;
					}
					
					return _Cons_memo_W;
				}
			}

			public WhereParameter Orig_st
			{
				get
				{
					if(_Orig_st_W == null)
					{
						_Orig_st_W = TearOff.Orig_st;
					}
					
					return _Orig_st_W;
				}
			}

			public WhereParameter Cons_by
			{
				get
				{
					if(_Cons_by_W == null)
					{
						_Cons_by_W = TearOff.Cons_by;
					}
					
					return _Cons_by_W;
				}
			}

			public WhereParameter Cons_dte
			{
				get
				{
					if(_Cons_dte_W == null)
					{
						_Cons_dte_W = TearOff.Cons_dte;
					}
					
					return _Cons_dte_W;
				}
			}

			public WhereParameter Cons_hrs
			{
				get
				{
					if(_Cons_hrs_W == null)
					{
						_Cons_hrs_W = TearOff.Cons_hrs;
					}
					
					return _Cons_hrs_W;
				}
			}

			public WhereParameter Est_hrs
			{
				get
				{
					if(_Est_hrs_W == null)
					{
						_Est_hrs_W = TearOff.Est_hrs;
					}
					
					return _Est_hrs_W;
				}
			}

			public WhereParameter Cons_amt
			{
				get
				{
					if(_Cons_amt_W == null)
					{
						_Cons_amt_W = TearOff.Cons_amt;
					}
					
					return _Cons_amt_W;
				}
			}

			public WhereParameter Cons_mat
			{
				get
				{
					if(_Cons_mat_W == null)
					{
						_Cons_mat_W = TearOff.Cons_mat;
					}
					
					return _Cons_mat_W;
				}
			}

			public WhereParameter Stor_med
			{
				get
				{
					if(_Stor_med_W == null)
					{
						_Stor_med_W = TearOff.Stor_med;
					}
					
					return _Stor_med_W;
				}
			}

			public WhereParameter Stor_dte
			{
				get
				{
					if(_Stor_dte_W == null)
					{
						_Stor_dte_W = TearOff.Stor_dte;
					}
					
					return _Stor_dte_W;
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

			public WhereParameter Results
			{
				get
				{
					if(_Results_W == null)
					{
						_Results_W = TearOff.Results;
					}
					
					return _Results_W;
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

			public WhereParameter Cons_1
			{
				get
				{
					if(_Cons_1_W == null)
					{
						_Cons_1_W = TearOff.Cons_1;
					}
					
					return _Cons_1_W;
				}
			}

			public WhereParameter Cons_2
			{
				get
				{
					if(_Cons_2_W == null)
					{
						_Cons_2_W = TearOff.Cons_2;
					}
					
					return _Cons_2_W;
				}
			}

			public WhereParameter Cons_3
			{
				get
				{
					if(_Cons_3_W == null)
					{
						_Cons_3_W = TearOff.Cons_3;
					}
					
					return _Cons_3_W;
				}
			}

			public WhereParameter Cons_4
			{
				get
				{
					if(_Cons_4_W == null)
					{
						_Cons_4_W = TearOff.Cons_4;
					}
					
					return _Cons_4_W;
				}
			}

			public WhereParameter Cons_5
			{
				get
				{
					if(_Cons_5_W == null)
					{
						_Cons_5_W = TearOff.Cons_5;
					}
					
					return _Cons_5_W;
				}
			}

			public WhereParameter Cons_6
			{
				get
				{
					if(_Cons_6_W == null)
					{
						_Cons_6_W = TearOff.Cons_6;
					}
					
					return _Cons_6_W;
				}
			}

			public WhereParameter Cons_7
			{
				get
				{
					if(_Cons_7_W == null)
					{
						_Cons_7_W = TearOff.Cons_7;
					}
					
					return _Cons_7_W;
				}
			}

			public WhereParameter Cons_8
			{
				get
				{
					if(_Cons_8_W == null)
					{
						_Cons_8_W = TearOff.Cons_8;
					}
					
					return _Cons_8_W;
				}
			}

			public WhereParameter Cons_9
			{
				get
				{
					if(_Cons_9_W == null)
					{
						_Cons_9_W = TearOff.Cons_9;
					}
					
					return _Cons_9_W;
				}
			}

			public WhereParameter Cons_10
			{
				get
				{
					if(_Cons_10_W == null)
					{
						_Cons_10_W = TearOff.Cons_10;
					}
					
					return _Cons_10_W;
				}
			}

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

			/// <summary>
			/// Reading Where.Record_id twice still yields a single condition on record_id, because
			/// the first parameter is kept.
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

			/// <summary>
			/// Clears every cached per-column parameter, then removes all where parameters from the
			/// entity's Query. Both steps are needed. Clearing only the cache would leave the old
			/// conditions in the Query. Flushing only the Query would leave cached objects that
			/// later reads return without registering again, so those conditions would drop out of
			/// the filter.
			/// </summary>
			public void WhereClauseReset()
			{
				// Each assignment below matches one cache field and one cached property. A column
				// left out of this list would keep its old parameter across resets.
				_Conserv_id_W = null;
				_Cat_nbr_W = null;
				_Cons_due_W = null;
				_Cons_cpt_W = null;
				_Cons_proj_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Upd_by_W = null;
				_Upd_dte_W = null;
				_Cons_desc_W = null;
				_Cons_memo_W = null;
				_Orig_st_W = null;
				_Cons_by_W = null;
				_Cons_dte_W = null;
				_Cons_hrs_W = null;
				_Est_hrs_W = null;
				_Cons_amt_W = null;
				_Cons_mat_W = null;
				_Stor_med_W = null;
				_Stor_dte_W = null;
				_Appr_by_W = null;
				_Appr_dte_W = null;
				_Results_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_Cons_1_W = null;
				_Cons_2_W = null;
				_Cons_3_W = null;
				_Cons_4_W = null;
				_Cons_5_W = null;
				_Cons_6_W = null;
				_Cons_7_W = null;
				_Cons_8_W = null;
				_Cons_9_W = null;
				_Cons_10_W = null;
				_File_name_W = null;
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
				// Flushing the Query also removes conditions added through TearOff, which this
				// clause never cached.
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cache slot per column, each null until its cached property is first read.
			/// </summary>
			private WhereParameter _Conserv_id_W = null;
			private WhereParameter _Cat_nbr_W = null;
			private WhereParameter _Cons_due_W = null;
			private WhereParameter _Cons_cpt_W = null;
			private WhereParameter _Cons_proj_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Upd_by_W = null;
			private WhereParameter _Upd_dte_W = null;
			private WhereParameter _Cons_desc_W = null;
			private WhereParameter _Cons_memo_W = null;
			private WhereParameter _Orig_st_W = null;
			private WhereParameter _Cons_by_W = null;
			private WhereParameter _Cons_dte_W = null;
			private WhereParameter _Cons_hrs_W = null;
			private WhereParameter _Est_hrs_W = null;
			private WhereParameter _Cons_amt_W = null;
			private WhereParameter _Cons_mat_W = null;
			private WhereParameter _Stor_med_W = null;
			private WhereParameter _Stor_dte_W = null;
			private WhereParameter _Appr_by_W = null;
			private WhereParameter _Appr_dte_W = null;
			private WhereParameter _Results_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _Cons_1_W = null;
			private WhereParameter _Cons_2_W = null;
			private WhereParameter _Cons_3_W = null;
			private WhereParameter _Cons_4_W = null;
			private WhereParameter _Cons_5_W = null;
			private WhereParameter _Cons_6_W = null;
			private WhereParameter _Cons_7_W = null;
			private WhereParameter _Cons_8_W = null;
			private WhereParameter _Cons_9_W = null;
			private WhereParameter _Cons_10_W = null;
			private WhereParameter _File_name_W = null;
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
			
			/// <summary>
			/// Typed as the base BusinessEntity, since the clause needs only the Query the base
			/// exposes.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily created by the TearOff property. WhereClauseReset leaves it in place, since
			/// it holds no per-column state.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Lazily creates the clause bound to this entity and keeps it until FlushData clears it.
		/// Every Where access between flushes returns the same clause and the same cached
		/// parameters.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Null until the first Where access, and set back to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion

		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Maps a database column name to the typed property's name through a case-insensitive
		/// table: "CONS_DUE" and "cons_due" both give "Cons_due". An unknown name yields null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			// Delegating to the static helper means every instance shares one table, built on the
			// first call.
			return ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// The reverse lookup. "sortable1" or "Sortable1" gives the column name "Sortable1", and
		/// "RECORD_ID" gives "record_id"; an unknown property name yields null.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		#endregion

		#region StoredProceduresCommands Methods
		/// <summary>
		/// Builds the insert command: a stored-procedure call whose parameters take their values
		/// from the current version of the row's columns, with Record_id switched to an output. The
		/// command carries no connection; it only describes the call.
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			// With CommandType.StoredProcedure, CommandText is taken as a procedure name, and the
			// parameters collected on the command are passed to it.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_conservInsert]";
			// Adds every column's parameter, Record_id included, each bound to its source column.
			CreateParameters(cmd);

			System.Data.SqlClient.SqlParameter p;
			// The lookup by name depends on CreateParameters having run first. Before that, the
			// collection holds no "@Record_id", and the SqlParameterCollection name indexer
			// throws. A temporary SqlParameter is created here only to read its name.
			p = (System.Data.SqlClient.SqlParameter)cmd.Parameters[Parameters.Record_id.ParameterName];
			// As an output, Record_id receives the value the procedure assigns. With SourceColumn
			// set, an adapter can copy that value back into the row's record_id column after the
			// insert.
			p.Direction = System.Data.ParameterDirection.Output;
		
			return cmd;
		}
	
		/// <summary>
		/// Sends every column, Record_id included, as an input bound to the current row values.
		/// Unlike the insert command, no parameter is marked as output.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Same prefix scheme as the other procedures: prefix "abc" gives
			// "[abcproc_conservUpdate]".
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_conservUpdate]";
			// Reuses the insert command's parameter set, so both procedures receive the same
			// parameter names.
			CreateParameters(cmd);

			return cmd;
		}
		
	    /// <summary>
	    /// The delete command sends only Record_id, so the procedure receives the key and no other
	    /// column value.
	    /// </summary>
	    protected override System.Data.IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// The name is built the same way and ends in "proc_conservDelete]".
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_conservDelete]";

			System.Data.SqlClient.SqlParameter p;
			// Parameters.Record_id returns a new SqlParameter on each read, so the object added
			// here belongs to this command only. A SqlParameter already held by another command's
			// collection could not be added again.
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			// Current takes the value from the row's present version of record_id.
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Adds one fresh SqlParameter per column from the Parameters factory, bound by
		/// SourceColumn to the matching ColumnNames constant and reading the current row version.
		/// Both insert and update call it. It returns the command passed in, and neither caller
		/// uses the return value.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			// The same three steps repeat for every column below. A new column needs them here,
			// plus a Parameters entry and a ColumnNames constant, or the insert and update
			// procedures will not receive it.
			p = cmd.Parameters.Add(Parameters.Conserv_id);
			p.SourceColumn = ColumnNames.Conserv_id;
			// Current makes each value the latest one set on the row, including edits not yet
			// accepted.
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cat_nbr);
			p.SourceColumn = ColumnNames.Cat_nbr;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_due);
			p.SourceColumn = ColumnNames.Cons_due;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_cpt);
			p.SourceColumn = ColumnNames.Cons_cpt;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_proj);
			p.SourceColumn = ColumnNames.Cons_proj;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Add_by);
			p.SourceColumn = ColumnNames.Add_by;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Add_dte);
			p.SourceColumn = ColumnNames.Add_dte;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Upd_by);
			p.SourceColumn = ColumnNames.Upd_by;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Upd_dte);
			p.SourceColumn = ColumnNames.Upd_dte;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_desc);
			p.SourceColumn = ColumnNames.Cons_desc;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_memo);
			p.SourceColumn = ColumnNames.Cons_memo;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Orig_st);
			p.SourceColumn = ColumnNames.Orig_st;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_by);
			p.SourceColumn = ColumnNames.Cons_by;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_dte);
			p.SourceColumn = ColumnNames.Cons_dte;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_hrs);
			p.SourceColumn = ColumnNames.Cons_hrs;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Est_hrs);
			p.SourceColumn = ColumnNames.Est_hrs;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_amt);
			p.SourceColumn = ColumnNames.Cons_amt;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_mat);
			p.SourceColumn = ColumnNames.Cons_mat;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Stor_med);
			p.SourceColumn = ColumnNames.Stor_med;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Stor_dte);
			p.SourceColumn = ColumnNames.Stor_dte;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Appr_by);
			p.SourceColumn = ColumnNames.Appr_by;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Appr_dte);
			p.SourceColumn = ColumnNames.Appr_dte;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Results);
			p.SourceColumn = ColumnNames.Results;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.User_1);
			p.SourceColumn = ColumnNames.User_1;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.User_2);
			p.SourceColumn = ColumnNames.User_2;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.User_3);
			p.SourceColumn = ColumnNames.User_3;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.User_4);
			p.SourceColumn = ColumnNames.User_4;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.User_5);
			p.SourceColumn = ColumnNames.User_5;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_1);
			p.SourceColumn = ColumnNames.Cons_1;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_2);
			p.SourceColumn = ColumnNames.Cons_2;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_3);
			p.SourceColumn = ColumnNames.Cons_3;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_4);
			p.SourceColumn = ColumnNames.Cons_4;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_5);
			p.SourceColumn = ColumnNames.Cons_5;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_6);
			p.SourceColumn = ColumnNames.Cons_6;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_7);
			p.SourceColumn = ColumnNames.Cons_7;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_8);
			p.SourceColumn = ColumnNames.Cons_8;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_9);
			p.SourceColumn = ColumnNames.Cons_9;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Cons_10);
			p.SourceColumn = ColumnNames.Cons_10;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.File_name);
			p.SourceColumn = ColumnNames.File_name;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			// Record_id is added as an ordinary input here. GetInsertCommand changes only its
			// direction afterward. GetUpdateCommand leaves it as an input, so the update procedure
			// receives the key of the row being saved.
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable1);
			p.SourceColumn = ColumnNames.Sortable1;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable2);
			p.SourceColumn = ColumnNames.Sortable2;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable3);
			p.SourceColumn = ColumnNames.Sortable3;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable4);
			p.SourceColumn = ColumnNames.Sortable4;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable5);
			p.SourceColumn = ColumnNames.Sortable5;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable6);
			p.SourceColumn = ColumnNames.Sortable6;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable7);
			p.SourceColumn = ColumnNames.Sortable7;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable8);
			p.SourceColumn = ColumnNames.Sortable8;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable9);
			p.SourceColumn = ColumnNames.Sortable9;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable10);
			p.SourceColumn = ColumnNames.Sortable10;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable11);
			p.SourceColumn = ColumnNames.Sortable11;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable12);
			p.SourceColumn = ColumnNames.Sortable12;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable13);
			p.SourceColumn = ColumnNames.Sortable13;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable14);
			p.SourceColumn = ColumnNames.Sortable14;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			p = cmd.Parameters.Add(Parameters.Sortable15);
			p.SourceColumn = ColumnNames.Sortable15;
			p.SourceVersion = System.Data.DataRowVersion.Current;
		
			return cmd;
		}
	
		#endregion
				
		#region Parameters
		
	    /// <summary>
	    /// Each static property returns a new SqlParameter on every read, holding the name, SQL
	    /// type and size used by the save commands, the key load and the where parameters. Nothing
	    /// is cached, so results can go to different commands without sharing an instance.
	    /// </summary>
	    public class Parameters 
		{
			public static SqlParameter Conserv_id
			{
				get
				{
					// Fixed-length NChar of 20. The size limits what SqlClient sends, so a longer
					// string is cut to 20 characters.
					return new SqlParameter("@Conserv_id", SqlDbType.NChar, 20);
				}
			}
			
			public static SqlParameter Cat_nbr
			{
				get
				{
					// NVarChar of size 100 caps Cat_nbr at 100 characters when sent.
					return new SqlParameter("@Cat_nbr", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Cons_due
			{
				get
				{
					// DateTime has a fixed size, so the 0 here sets no limit.
					return new SqlParameter("@Cons_due", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Cons_cpt
			{
				get
				{
					// A single character: with NChar and size 1, a value "AB" is sent as "A".
					return new SqlParameter("@Cons_cpt", SqlDbType.NChar, 1);
				}
			}
			
			public static SqlParameter Cons_proj
			{
				get
				{
					return new SqlParameter("@Cons_proj", SqlDbType.NChar, 20);
				}
			}
			
			public static SqlParameter Add_by
			{
				get
				{
					// Add_by and Upd_by are NVarChar of 20, half the size of Appr_by below.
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
			
			public static SqlParameter Upd_by
			{
				get
				{
					return new SqlParameter("@Upd_by", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Upd_dte
			{
				get
				{
					return new SqlParameter("@Upd_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Cons_desc
			{
				get
				{
					// NText columns use 1073741823 (2^30 − 1), the largest size set in this class,
					// so Cons_desc and the other NText columns are not cut to a short length.
					return new SqlParameter("@Cons_desc", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cons_memo
			{
				get
				{
					return new SqlParameter("@Cons_memo", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Orig_st
			{
				get
				{
					return new SqlParameter("@Orig_st", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cons_by
			{
				get
				{
					return new SqlParameter("@Cons_by", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cons_dte
			{
				get
				{
					return new SqlParameter("@Cons_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Cons_hrs
			{
				get
				{
					// Decimal with size 0 and no precision or scale, so the parameter describes
					// only the type.
					return new SqlParameter("@Cons_hrs", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Est_hrs
			{
				get
				{
					return new SqlParameter("@Est_hrs", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Cons_amt
			{
				get
				{
					return new SqlParameter("@Cons_amt", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Cons_mat
			{
				get
				{
					return new SqlParameter("@Cons_mat", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Stor_med
			{
				get
				{
					return new SqlParameter("@Stor_med", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Stor_dte
			{
				get
				{
					return new SqlParameter("@Stor_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Appr_by
			{
				get
				{
					// Allows 40 characters, where Add_by and Upd_by allow 20.
					return new SqlParameter("@Appr_by", SqlDbType.NVarChar, 40);
				}
			}
			
			public static SqlParameter Appr_dte
			{
				get
				{
					return new SqlParameter("@Appr_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Results
			{
				get
				{
					return new SqlParameter("@Results", SqlDbType.NText, 1073741823);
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
			
			public static SqlParameter Cons_1
			{
				get
				{
					return new SqlParameter("@Cons_1", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cons_2
			{
				get
				{
					return new SqlParameter("@Cons_2", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cons_3
			{
				get
				{
					return new SqlParameter("@Cons_3", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cons_4
			{
				get
				{
					return new SqlParameter("@Cons_4", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cons_5
			{
				get
				{
					return new SqlParameter("@Cons_5", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cons_6
			{
				get
				{
					return new SqlParameter("@Cons_6", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cons_7
			{
				get
				{
					return new SqlParameter("@Cons_7", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cons_8
			{
				get
				{
					return new SqlParameter("@Cons_8", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cons_9
			{
				get
				{
					return new SqlParameter("@Cons_9", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cons_10
			{
				get
				{
					return new SqlParameter("@Cons_10", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter File_name
			{
				get
				{
					// Char is the non-Unicode fixed-length type. SqlClient counts its size in
					// bytes, so File_name is limited to 40 bytes.
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
			
			public static SqlParameter Record_id
			{
				get
				{
					// Int has a fixed size, so the 0 sets no limit. This shape serves as the
					// insert command's output, as the delete key and as the dictionary key in
					// LoadByPrimaryKey.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Sortable1
			{
				get
				{
					// Sortable1 through Sortable15 all use NVarChar of 50 characters.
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
					// The last parameter. Like every entry here, it pairs with a ColumnNames
					// constant in CreateParameters and in the tear-off where parameters.
					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
        /// <summary>
        /// Database column names, used by the typed accessors and the SourceColumn bindings, plus
        /// the lookup from column name to property name.
        /// </summary>
        public class ColumnNames
		{
            /// <summary>
            /// Column names are lower case except the Sortable ones, which start with a capital S.
            /// The lookups below lower-case both sides, so these differences in case never matter
            /// to them.
            /// </summary>
            public const string Conserv_id = "conserv_id";
            public const string Cat_nbr = "cat_nbr";
            public const string Cons_due = "cons_due";
            public const string Cons_cpt = "cons_cpt";
            public const string Cons_proj = "cons_proj";
            public const string Add_by = "add_by";
            public const string Add_dte = "add_dte";
            public const string Upd_by = "upd_by";
            public const string Upd_dte = "upd_dte";
            public const string Cons_desc = "cons_desc";
            public const string Cons_memo = "cons_memo";
            public const string Orig_st = "orig_st";
            public const string Cons_by = "cons_by";
            public const string Cons_dte = "cons_dte";
            public const string Cons_hrs = "cons_hrs";
            public const string Est_hrs = "est_hrs";
            public const string Cons_amt = "cons_amt";
            public const string Cons_mat = "cons_mat";
            public const string Stor_med = "stor_med";
            public const string Stor_dte = "stor_dte";
            public const string Appr_by = "appr_by";
            public const string Appr_dte = "appr_dte";
            public const string Results = "results";
            public const string User_1 = "user_1";
            public const string User_2 = "user_2";
            public const string User_3 = "user_3";
            public const string User_4 = "user_4";
            public const string User_5 = "user_5";
            public const string Cons_1 = "cons_1";
            public const string Cons_2 = "cons_2";
            public const string Cons_3 = "cons_3";
            public const string Cons_4 = "cons_4";
            public const string Cons_5 = "cons_5";
            public const string Cons_6 = "cons_6";
            public const string Cons_7 = "cons_7";
            public const string Cons_8 = "cons_8";
            public const string Cons_9 = "cons_9";
            public const string Cons_10 = "cons_10";
            public const string File_name = "file_name";
            public const string Record_id = "record_id";
            /// <summary>
            /// Keeps its capital S, so its key in the lookup table is "sortable1".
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
			/// Returns the property name for a column name, ignoring case. The table is built once,
			/// on the first call, and kept in a static field shared by all callers.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled only while the field is still null, so later calls go
				// straight to the lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lower-cased when stored, matching the lower-casing of the query
					// below: "Sortable1" is stored under "sortable1".
					ht[Conserv_id.ToLower()] = PropertyNames.Conserv_id;
					ht[Cat_nbr.ToLower()] = PropertyNames.Cat_nbr;
					ht[Cons_due.ToLower()] = PropertyNames.Cons_due;
					ht[Cons_cpt.ToLower()] = PropertyNames.Cons_cpt;
					ht[Cons_proj.ToLower()] = PropertyNames.Cons_proj;
					ht[Add_by.ToLower()] = PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = PropertyNames.Add_dte;
					ht[Upd_by.ToLower()] = PropertyNames.Upd_by;
					ht[Upd_dte.ToLower()] = PropertyNames.Upd_dte;
					ht[Cons_desc.ToLower()] = PropertyNames.Cons_desc;
					ht[Cons_memo.ToLower()] = PropertyNames.Cons_memo;
					ht[Orig_st.ToLower()] = PropertyNames.Orig_st;
					ht[Cons_by.ToLower()] = PropertyNames.Cons_by;
					ht[Cons_dte.ToLower()] = PropertyNames.Cons_dte;
					ht[Cons_hrs.ToLower()] = PropertyNames.Cons_hrs;
					ht[Est_hrs.ToLower()] = PropertyNames.Est_hrs;
					ht[Cons_amt.ToLower()] = PropertyNames.Cons_amt;
					ht[Cons_mat.ToLower()] = PropertyNames.Cons_mat;
					ht[Stor_med.ToLower()] = PropertyNames.Stor_med;
					ht[Stor_dte.ToLower()] = PropertyNames.Stor_dte;
					ht[Appr_by.ToLower()] = PropertyNames.Appr_by;
					ht[Appr_dte.ToLower()] = PropertyNames.Appr_dte;
					ht[Results.ToLower()] = PropertyNames.Results;
					ht[User_1.ToLower()] = PropertyNames.User_1;
					ht[User_2.ToLower()] = PropertyNames.User_2;
					ht[User_3.ToLower()] = PropertyNames.User_3;
					ht[User_4.ToLower()] = PropertyNames.User_4;
					ht[User_5.ToLower()] = PropertyNames.User_5;
					ht[Cons_1.ToLower()] = PropertyNames.Cons_1;
					ht[Cons_2.ToLower()] = PropertyNames.Cons_2;
					ht[Cons_3.ToLower()] = PropertyNames.Cons_3;
					ht[Cons_4.ToLower()] = PropertyNames.Cons_4;
					ht[Cons_5.ToLower()] = PropertyNames.Cons_5;
					ht[Cons_6.ToLower()] = PropertyNames.Cons_6;
					ht[Cons_7.ToLower()] = PropertyNames.Cons_7;
					ht[Cons_8.ToLower()] = PropertyNames.Cons_8;
					ht[Cons_9.ToLower()] = PropertyNames.Cons_9;
					ht[Cons_10.ToLower()] = PropertyNames.Cons_10;
					ht[File_name.ToLower()] = PropertyNames.File_name;
					ht[Record_id.ToLower()] = PropertyNames.Record_id;
					ht[Sortable1.ToLower()] = PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = PropertyNames.Sortable5;
					ht[Sortable6.ToLower()] = PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = PropertyNames.Sortable15;
				}
				// A name that is not a column yields null, since the Hashtable indexer returns
				// null for a missing key and null casts to string. A null columnName throws at
				// ToLower.
				return (string)ht[columnName.ToLower()];
			}

            /// <summary>
            /// Used only by ToPropertyName, and separate from the table of the same name in
            /// PropertyNames.
            /// </summary>
            static private Hashtable ht = null;			 
		}
		#endregion		

		#region PropertyNames
		
        /// <summary>
        /// Names of the typed properties. They are the values of the column lookup and the keys of
        /// the reverse lookup below.
        /// </summary>
        public class PropertyNames
		{
            /// <summary>
            /// Each value is exactly the name of the typed property declared above, for example
            /// "Cons_due".
            /// </summary>
            public const string Conserv_id = "Conserv_id";
            public const string Cat_nbr = "Cat_nbr";
            public const string Cons_due = "Cons_due";
            public const string Cons_cpt = "Cons_cpt";
            public const string Cons_proj = "Cons_proj";
            public const string Add_by = "Add_by";
            public const string Add_dte = "Add_dte";
            public const string Upd_by = "Upd_by";
            public const string Upd_dte = "Upd_dte";
            public const string Cons_desc = "Cons_desc";
            public const string Cons_memo = "Cons_memo";
            public const string Orig_st = "Orig_st";
            public const string Cons_by = "Cons_by";
            public const string Cons_dte = "Cons_dte";
            public const string Cons_hrs = "Cons_hrs";
            public const string Est_hrs = "Est_hrs";
            public const string Cons_amt = "Cons_amt";
            public const string Cons_mat = "Cons_mat";
            public const string Stor_med = "Stor_med";
            public const string Stor_dte = "Stor_dte";
            public const string Appr_by = "Appr_by";
            public const string Appr_dte = "Appr_dte";
            public const string Results = "Results";
            public const string User_1 = "User_1";
            public const string User_2 = "User_2";
            public const string User_3 = "User_3";
            public const string User_4 = "User_4";
            public const string User_5 = "User_5";
            public const string Cons_1 = "Cons_1";
            public const string Cons_2 = "Cons_2";
            public const string Cons_3 = "Cons_3";
            public const string Cons_4 = "Cons_4";
            public const string Cons_5 = "Cons_5";
            public const string Cons_6 = "Cons_6";
            public const string Cons_7 = "Cons_7";
            public const string Cons_8 = "Cons_8";
            public const string Cons_9 = "Cons_9";
            public const string Cons_10 = "Cons_10";
            public const string File_name = "File_name";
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

			/// <summary>
			/// The reverse of ToPropertyName: returns the column name for a property name, ignoring
			/// case, with its own lazily built static table.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Lower-cased keys point to the column constants, which keep their own case.
					// "Sortable3" maps to "Sortable3", and "Cons_Due" maps to "cons_due".
					ht[Conserv_id.ToLower()] = ColumnNames.Conserv_id;
					ht[Cat_nbr.ToLower()] = ColumnNames.Cat_nbr;
					ht[Cons_due.ToLower()] = ColumnNames.Cons_due;
					ht[Cons_cpt.ToLower()] = ColumnNames.Cons_cpt;
					ht[Cons_proj.ToLower()] = ColumnNames.Cons_proj;
					ht[Add_by.ToLower()] = ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = ColumnNames.Add_dte;
					ht[Upd_by.ToLower()] = ColumnNames.Upd_by;
					ht[Upd_dte.ToLower()] = ColumnNames.Upd_dte;
					ht[Cons_desc.ToLower()] = ColumnNames.Cons_desc;
					ht[Cons_memo.ToLower()] = ColumnNames.Cons_memo;
					ht[Orig_st.ToLower()] = ColumnNames.Orig_st;
					ht[Cons_by.ToLower()] = ColumnNames.Cons_by;
					ht[Cons_dte.ToLower()] = ColumnNames.Cons_dte;
					ht[Cons_hrs.ToLower()] = ColumnNames.Cons_hrs;
					ht[Est_hrs.ToLower()] = ColumnNames.Est_hrs;
					ht[Cons_amt.ToLower()] = ColumnNames.Cons_amt;
					ht[Cons_mat.ToLower()] = ColumnNames.Cons_mat;
					ht[Stor_med.ToLower()] = ColumnNames.Stor_med;
					ht[Stor_dte.ToLower()] = ColumnNames.Stor_dte;
					ht[Appr_by.ToLower()] = ColumnNames.Appr_by;
					ht[Appr_dte.ToLower()] = ColumnNames.Appr_dte;
					ht[Results.ToLower()] = ColumnNames.Results;
					ht[User_1.ToLower()] = ColumnNames.User_1;
					ht[User_2.ToLower()] = ColumnNames.User_2;
					ht[User_3.ToLower()] = ColumnNames.User_3;
					ht[User_4.ToLower()] = ColumnNames.User_4;
					ht[User_5.ToLower()] = ColumnNames.User_5;
					ht[Cons_1.ToLower()] = ColumnNames.Cons_1;
					ht[Cons_2.ToLower()] = ColumnNames.Cons_2;
					ht[Cons_3.ToLower()] = ColumnNames.Cons_3;
					ht[Cons_4.ToLower()] = ColumnNames.Cons_4;
					ht[Cons_5.ToLower()] = ColumnNames.Cons_5;
					ht[Cons_6.ToLower()] = ColumnNames.Cons_6;
					ht[Cons_7.ToLower()] = ColumnNames.Cons_7;
					ht[Cons_8.ToLower()] = ColumnNames.Cons_8;
					ht[Cons_9.ToLower()] = ColumnNames.Cons_9;
					ht[Cons_10.ToLower()] = ColumnNames.Cons_10;
					ht[File_name.ToLower()] = ColumnNames.File_name;
					ht[Record_id.ToLower()] = ColumnNames.Record_id;
					ht[Sortable1.ToLower()] = ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = ColumnNames.Sortable5;
					ht[Sortable6.ToLower()] = ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = ColumnNames.Sortable15;

				}
				// An unknown property name yields null, and so does an s_ name such as
				// "s_Cons_due", because only typed property names are keys here.
				return (string)ht[propertyName.ToLower()];
			}

            /// <summary>
            /// Independent of the ColumnNames table; each table is built on the first call to its
            /// own lookup.
            /// </summary>
            static private Hashtable ht = null;			 
		}
		#endregion

		#region StringPropertyNames
		
        /// <summary>
        /// Names of the s_ text properties, each the typed property name with an "s_" prefix.
        /// </summary>
        public class StringPropertyNames
		{
            /// <summary>
            /// Neither lookup above accepts these names, so converting an s_ name to a column name
            /// means removing the prefix first.
            /// </summary>
            public const string Conserv_id = "s_Conserv_id";
            public const string Cat_nbr = "s_Cat_nbr";
            public const string Cons_due = "s_Cons_due";
            public const string Cons_cpt = "s_Cons_cpt";
            public const string Cons_proj = "s_Cons_proj";
            public const string Add_by = "s_Add_by";
            public const string Add_dte = "s_Add_dte";
            public const string Upd_by = "s_Upd_by";
            public const string Upd_dte = "s_Upd_dte";
            public const string Cons_desc = "s_Cons_desc";
            public const string Cons_memo = "s_Cons_memo";
            public const string Orig_st = "s_Orig_st";
            public const string Cons_by = "s_Cons_by";
            public const string Cons_dte = "s_Cons_dte";
            public const string Cons_hrs = "s_Cons_hrs";
            public const string Est_hrs = "s_Est_hrs";
            public const string Cons_amt = "s_Cons_amt";
            public const string Cons_mat = "s_Cons_mat";
            public const string Stor_med = "s_Stor_med";
            public const string Stor_dte = "s_Stor_dte";
            public const string Appr_by = "s_Appr_by";
            public const string Appr_dte = "s_Appr_dte";
            public const string Results = "s_Results";
            public const string User_1 = "s_User_1";
            public const string User_2 = "s_User_2";
            public const string User_3 = "s_User_3";
            public const string User_4 = "s_User_4";
            public const string User_5 = "s_User_5";
            public const string Cons_1 = "s_Cons_1";
            public const string Cons_2 = "s_Cons_2";
            public const string Cons_3 = "s_Cons_3";
            public const string Cons_4 = "s_Cons_4";
            public const string Cons_5 = "s_Cons_5";
            public const string Cons_6 = "s_Cons_6";
            public const string Cons_7 = "s_Cons_7";
            public const string Cons_8 = "s_Cons_8";
            public const string Cons_9 = "s_Cons_9";
            public const string Cons_10 = "s_Cons_10";
            public const string File_name = "s_File_name";
            public const string Record_id = "s_Record_id";
            /// <summary>
            /// The Sortable text names keep the capital S, as in "s_Sortable1".
            /// </summary>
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
		}
		#endregion		
	}
}
