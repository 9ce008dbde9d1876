/*
 * Maps rows of the deftype table onto a dOOdads SqlClientEntity. Typed properties read and write
 * the current row by column name, and their s_ twins convert to and from text, with empty text
 * standing for database null. Loading, inserting, updating and deleting all go through stored
 * procedures whose names start with the SchemaStoredProcedure prefix. Four nested name tables tie
 * each of the 40 columns to its SqlParameter, its column name, its property name and its
 * string-property name, and two lazily built hashtables translate between column and property
 * names without regard to case. Filters are built through Where, which hands out one cached
 * WhereParameter per column and registers it with the entity's Query on first access, while
 * TearOff registers a fresh one on every access. FlushData drops the WhereClause, and
 * WhereClauseReset clears the clause's caches and the query's registered parameters together.
 */
#region using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
#endregion

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract entity over the deftype table, so callers work through a subclass. Its own state is
	/// the base entity's row data plus the single cached WhereClause in _whereClause; every nested
	/// type is either static name data or hangs off that clause.
	/// </summary>
	public abstract class _deftype : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets both QuerySource and MappingName to deftype. The stored-procedure names used by
		/// LoadAll, LoadByPrimaryKey and the three command builders are separate string literals
		/// that read neither value, so a table rename touches those literals as well.
		/// </summary>
		public _deftype()
		{
			this.QuerySource = "deftype";
			this.MappingName = "deftype";
		}

		/// <summary>
		/// Forwards to base.AddNew and adds nothing; a subclass that overrides AddNew and calls
		/// base.AddNew passes through here unchanged.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();	
		}
		
		/// <summary>
		/// Drops the cached WhereClause and then flushes the base data. Without the first step,
		/// Where would keep returning the old clause together with the WhereParameter objects it
		/// cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		//=================================================================
		//  public Boolean LoadAll()
		//=================================================================
		//	Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// A full load takes no filter values, so a null dictionary is handed to LoadFromSql
			// rather than an empty ListDictionary.
			ListDictionary parameters = null;
			// The command text is the SchemaStoredProcedure prefix followed by
			// proc_deftypeLoadAll, all inside one pair of square brackets; the bool from
			// LoadFromSql is passed on unchanged.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_deftypeLoadAll]", parameters);
		}

		//=================================================================
		//  public Boolean LoadByPrimaryKey()
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
        public virtual bool LoadByPrimaryKey(int Id)
		{
			// The dictionary key is a new @Id SqlParameter of type Int taken from Parameters.Id,
			// and the value is the argument, so LoadByPrimaryKey(7) sends @Id = 7 to
			// proc_deftypeLoadByPrimaryKey.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_deftype.Parameters.Id, Id);

			// Builds the bracketed name the same way as LoadAll and returns LoadFromSql's bool as
			// is.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_deftypeLoadByPrimaryKey]", parameters);
		}

		#region Properties

		public virtual string Database
		{
			get
			{
				return base.Getstring(ColumnNames.Database);
			}
			set
			{
				base.Setstring(ColumnNames.Database, value);
			}
		}

		public virtual string Rec_type
		{
			get
			{
				return base.Getstring(ColumnNames.Rec_type);
			}
			set
			{
				base.Setstring(ColumnNames.Rec_type, value);
			}
		}

		public virtual string Field_name
		{
			get
			{
				return base.Getstring(ColumnNames.Field_name);
			}
			set
			{
				base.Setstring(ColumnNames.Field_name, value);
			}
		}

		public virtual string Field_type
		{
			get
			{
				return base.Getstring(ColumnNames.Field_type);
			}
			set
			{
				base.Setstring(ColumnNames.Field_type, value);
			}
		}

		public virtual decimal Field_len
		{
			get
			{
				return base.Getdecimal(ColumnNames.Field_len);
			}
			set
			{
				base.Setdecimal(ColumnNames.Field_len, value);
			}
		}

		public virtual string Field_lbl
		{
			get
			{
				return base.Getstring(ColumnNames.Field_lbl);
			}
			set
			{
				base.Setstring(ColumnNames.Field_lbl, value);
			}
		}

		public virtual string Field_fmt
		{
			get
			{
				return base.Getstring(ColumnNames.Field_fmt);
			}
			set
			{
				base.Setstring(ColumnNames.Field_fmt, value);
			}
		}

		/// <summary>
		/// String column "field_calc". Unlike the short text columns it is sent as NText, the
		/// parameter type also used for User_help, Skip_for, Fmt_memo, Field_skip, DisplayFields
		/// and UserHelp2.
		/// </summary>
		public virtual string Field_calc
		{
			get
			{
				return base.Getstring(ColumnNames.Field_calc);
			}
			set
			{
				base.Setstring(ColumnNames.Field_calc, value);
			}
		}

		public virtual string Field_sym
		{
			get
			{
				return base.Getstring(ColumnNames.Field_sym);
			}
			set
			{
				base.Setstring(ColumnNames.Field_sym, value);
			}
		}

		/// <summary>
		/// Boolean column "carry_over", mapped through base.Getbool and Setbool and sent as a Bit
		/// parameter.
		/// </summary>
		public virtual bool Carry_over
		{
			get
			{
				return base.Getbool(ColumnNames.Carry_over);
			}
			set
			{
				base.Setbool(ColumnNames.Carry_over, value);
			}
		}

		public virtual decimal Order
		{
			get
			{
				return base.Getdecimal(ColumnNames.Order);
			}
			set
			{
				base.Setdecimal(ColumnNames.Order, value);
			}
		}

		/// <summary>
		/// Decimal column "x_position", paired with Y_position; both go out as Decimal parameters
		/// of size 0.
		/// </summary>
		public virtual decimal X_position
		{
			get
			{
				return base.Getdecimal(ColumnNames.X_position);
			}
			set
			{
				base.Setdecimal(ColumnNames.X_position, value);
			}
		}

		/// <summary>
		/// Decimal column "y_position", with the same parameter shape as X_position.
		/// </summary>
		public virtual decimal Y_position
		{
			get
			{
				return base.Getdecimal(ColumnNames.Y_position);
			}
			set
			{
				base.Setdecimal(ColumnNames.Y_position, value);
			}
		}

		public virtual string Marked
		{
			get
			{
				return base.Getstring(ColumnNames.Marked);
			}
			set
			{
				base.Setstring(ColumnNames.Marked, value);
			}
		}

		public virtual string Format
		{
			get
			{
				return base.Getstring(ColumnNames.Format);
			}
			set
			{
				base.Setstring(ColumnNames.Format, value);
			}
		}

		/// <summary>
		/// Decimal column "number", read with base.Getdecimal and sent as a Decimal parameter.
		/// </summary>
		public virtual decimal Number
		{
			get
			{
				return base.Getdecimal(ColumnNames.Number);
			}
			set
			{
				base.Setdecimal(ColumnNames.Number, value);
			}
		}

		public virtual string Header
		{
			get
			{
				return base.Getstring(ColumnNames.Header);
			}
			set
			{
				base.Setstring(ColumnNames.Header, value);
			}
		}

		/// <summary>
		/// Decimal column "length", handled the same way as Number and Order.
		/// </summary>
		public virtual decimal Length
		{
			get
			{
				return base.Getdecimal(ColumnNames.Length);
			}
			set
			{
				base.Setdecimal(ColumnNames.Length, value);
			}
		}

		/// <summary>
		/// Boolean column "total_it", handled like Carry_over through Getbool, Setbool and a Bit
		/// parameter.
		/// </summary>
		public virtual bool Total_it
		{
			get
			{
				return base.Getbool(ColumnNames.Total_it);
			}
			set
			{
				base.Setbool(ColumnNames.Total_it, value);
			}
		}

		/// <summary>
		/// String column "user_help", sent as NText.
		/// </summary>
		public virtual string User_help
		{
			get
			{
				return base.Getstring(ColumnNames.User_help);
			}
			set
			{
				base.Setstring(ColumnNames.User_help, value);
			}
		}

		/// <summary>
		/// String column "skip_for", sent as NText like User_help.
		/// </summary>
		public virtual string Skip_for
		{
			get
			{
				return base.Getstring(ColumnNames.Skip_for);
			}
			set
			{
				base.Setstring(ColumnNames.Skip_for, value);
			}
		}

		/// <summary>
		/// String column "fmt_memo", sent as NText.
		/// </summary>
		public virtual string Fmt_memo
		{
			get
			{
				return base.Getstring(ColumnNames.Fmt_memo);
			}
			set
			{
				base.Setstring(ColumnNames.Fmt_memo, value);
			}
		}

		/// <summary>
		/// A string property, not a bool: column "Required", which starts with a capital letter
		/// unlike the lowercase columns above, is sent as NVarChar(50).
		/// </summary>
		public virtual string Required
		{
			get
			{
				return base.Getstring(ColumnNames.Required);
			}
			set
			{
				base.Setstring(ColumnNames.Required, value);
			}
		}

		/// <summary>
		/// String column "field_skip", sent as NText.
		/// </summary>
		public virtual string Field_skip
		{
			get
			{
				return base.Getstring(ColumnNames.Field_skip);
			}
			set
			{
				base.Setstring(ColumnNames.Field_skip, value);
			}
		}

		public virtual int Id
		{
			get
			{
				return base.Getint(ColumnNames.Id);
			}
			set
			{
				base.Setint(ColumnNames.Id, value);
			}
		}

		/// <summary>
		/// String column "EntityTable", the first of the mixed-case column names, sent as
		/// NVarChar(30).
		/// </summary>
		public virtual string EntityTable
		{
			get
			{
				return base.Getstring(ColumnNames.EntityTable);
			}
			set
			{
				base.Setstring(ColumnNames.EntityTable, value);
			}
		}

		/// <summary>
		/// String column "SourceReference", sent as NVarChar(30).
		/// </summary>
		public virtual string SourceReference
		{
			get
			{
				return base.Getstring(ColumnNames.SourceReference);
			}
			set
			{
				base.Setstring(ColumnNames.SourceReference, value);
			}
		}

		/// <summary>
		/// String column "LookupKey", sent as NVarChar(60).
		/// </summary>
		public virtual string LookupKey
		{
			get
			{
				return base.Getstring(ColumnNames.LookupKey);
			}
			set
			{
				base.Setstring(ColumnNames.LookupKey, value);
			}
		}

		/// <summary>
		/// String column "DisplayFields", sent as NText.
		/// </summary>
		public virtual string DisplayFields
		{
			get
			{
				return base.Getstring(ColumnNames.DisplayFields);
			}
			set
			{
				base.Setstring(ColumnNames.DisplayFields, value);
			}
		}

		/// <summary>
		/// String column "RedFieldType", sent as NVarChar(50).
		/// </summary>
		public virtual string RedFieldType
		{
			get
			{
				return base.Getstring(ColumnNames.RedFieldType);
			}
			set
			{
				base.Setstring(ColumnNames.RedFieldType, value);
			}
		}

		/// <summary>
		/// Integer column "EnableForModes", read and written through base.Getint and Setint and
		/// sent as an Int parameter.
		/// </summary>
		public virtual int EnableForModes
		{
			get
			{
				return base.Getint(ColumnNames.EnableForModes);
			}
			set
			{
				base.Setint(ColumnNames.EnableForModes, value);
			}
		}

		/// <summary>
		/// Integer column "ReadOnlyForModes", with the same shape as EnableForModes.
		/// </summary>
		public virtual int ReadOnlyForModes
		{
			get
			{
				return base.Getint(ColumnNames.ReadOnlyForModes);
			}
			set
			{
				base.Setint(ColumnNames.ReadOnlyForModes, value);
			}
		}

		/// <summary>
		/// String column "AuthorityTableOverride", the only one sent as fixed-length NChar, size
		/// 10.
		/// </summary>
		public virtual string AuthorityTableOverride
		{
			get
			{
				return base.Getstring(ColumnNames.AuthorityTableOverride);
			}
			set
			{
				base.Setstring(ColumnNames.AuthorityTableOverride, value);
			}
		}

		/// <summary>
		/// String column "DevExpressMaskType", sent as VarChar(50), a non-Unicode type, unlike the
		/// NVarChar columns.
		/// </summary>
		public virtual string DevExpressMaskType
		{
			get
			{
				return base.Getstring(ColumnNames.DevExpressMaskType);
			}
			set
			{
				base.Setstring(ColumnNames.DevExpressMaskType, value);
			}
		}

		/// <summary>
		/// String column "MaskVersion", also sent as VarChar(50).
		/// </summary>
		public virtual string MaskVersion
		{
			get
			{
				return base.Getstring(ColumnNames.MaskVersion);
			}
			set
			{
				base.Setstring(ColumnNames.MaskVersion, value);
			}
		}

		/// <summary>
		/// String column "Add_by", sent as NVarChar(6); no code in this class assigns it on its
		/// own.
		/// </summary>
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
		/// DateTime column "Add_dte", read via base.GetDateTime and sent as a DateTime parameter.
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

		/// <summary>
		/// String column "Change_by", sent as NVarChar(6) like Add_by.
		/// </summary>
		public virtual string Change_by
		{
			get
			{
				return base.Getstring(ColumnNames.Change_by);
			}
			set
			{
				base.Setstring(ColumnNames.Change_by, value);
			}
		}

		/// <summary>
		/// DateTime column "Change_dte", handled like Add_dte.
		/// </summary>
		public virtual DateTime Change_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Change_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.Change_dte, value);
			}
		}

		/// <summary>
		/// String column "UserHelp2", sent as NText like User_help.
		/// </summary>
		public virtual string UserHelp2
		{
			get
			{
				return base.Getstring(ColumnNames.UserHelp2);
			}
			set
			{
				base.Setstring(ColumnNames.UserHelp2, value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Text view of Database: a null column reads as empty text, and assigning empty text sets
		/// the column to null. For string columns this means an empty string can never be stored
		/// through an s_ property, because it always becomes database null.
		/// </summary>
		public virtual string s_Database
		{
			get
			{
				// IsColumnNull is tested first, so GetstringAsString is only reached when the
				// column holds a value.
				return this.IsColumnNull(ColumnNames.Database) ? string.Empty : base.GetstringAsString(ColumnNames.Database);
			}
			set
			{
				// The test is equality with string.Empty, so a null value does not match and falls
				// through to SetstringAsString instead of clearing the column.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Database);
				else
					this.Database = base.SetstringAsString(ColumnNames.Database, value);
			}
		}

		/// <summary>
		/// Same null and empty-text rules as s_Database, applied to column "rec_type".
		/// </summary>
		public virtual string s_Rec_type
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Rec_type) ? string.Empty : base.GetstringAsString(ColumnNames.Rec_type);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Rec_type);
				else
					this.Rec_type = base.SetstringAsString(ColumnNames.Rec_type, value);
			}
		}

		/// <summary>
		/// Text form of Field_name; empty text maps to a null "field_name".
		/// </summary>
		public virtual string s_Field_name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_name) ? string.Empty : base.GetstringAsString(ColumnNames.Field_name);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Field_name);
				else
					this.Field_name = base.SetstringAsString(ColumnNames.Field_name, value);
			}
		}

		/// <summary>
		/// Text form of Field_type; empty text nulls the column rather than storing a zero-length
		/// code.
		/// </summary>
		public virtual string s_Field_type
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_type) ? string.Empty : base.GetstringAsString(ColumnNames.Field_type);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Field_type);
				else
					this.Field_type = base.SetstringAsString(ColumnNames.Field_type, value);
			}
		}

		/// <summary>
		/// Decimal shown as text. GetdecimalAsString supplies the text on read; on write,
		/// SetdecimalAsString receives the text and its decimal result goes through the Field_len
		/// setter, so assigning "12.5" ends in Setdecimal on "field_len" with that result.
		/// </summary>
		public virtual string s_Field_len
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_len) ? string.Empty : base.GetdecimalAsString(ColumnNames.Field_len);
			}
			set
			{
				// Empty text nulls the column; any other text must be accepted by
				// SetdecimalAsString, because its result is assigned straight to the decimal
				// property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Field_len);
				else
					this.Field_len = base.SetdecimalAsString(ColumnNames.Field_len, value);
			}
		}

		/// <summary>
		/// Text form of Field_lbl, following the same rule that empty text means null.
		/// </summary>
		public virtual string s_Field_lbl
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_lbl) ? string.Empty : base.GetstringAsString(ColumnNames.Field_lbl);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Field_lbl);
				else
					this.Field_lbl = base.SetstringAsString(ColumnNames.Field_lbl, value);
			}
		}

		/// <summary>
		/// Text form of Field_fmt, following the same rule.
		/// </summary>
		public virtual string s_Field_fmt
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_fmt) ? string.Empty : base.GetstringAsString(ColumnNames.Field_fmt);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Field_fmt);
				else
					this.Field_fmt = base.SetstringAsString(ColumnNames.Field_fmt, value);
			}
		}

		/// <summary>
		/// Text form of the NText column Field_calc; clearing it means assigning empty text.
		/// </summary>
		public virtual string s_Field_calc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_calc) ? string.Empty : base.GetstringAsString(ColumnNames.Field_calc);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Field_calc);
				else
					this.Field_calc = base.SetstringAsString(ColumnNames.Field_calc, value);
			}
		}

		/// <summary>
		/// Text form of Field_sym.
		/// </summary>
		public virtual string s_Field_sym
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_sym) ? string.Empty : base.GetstringAsString(ColumnNames.Field_sym);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Field_sym);
				else
					this.Field_sym = base.SetstringAsString(ColumnNames.Field_sym, value);
			}
		}

		/// <summary>
		/// Boolean shown as text through GetboolAsString and SetboolAsString, with the bool from
		/// the latter passed to the Carry_over setter. Empty text gives null, a third state the
		/// bool property itself cannot express.
		/// </summary>
		public virtual string s_Carry_over
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Carry_over) ? string.Empty : base.GetboolAsString(ColumnNames.Carry_over);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Carry_over);
				else
					this.Carry_over = base.SetboolAsString(ColumnNames.Carry_over, value);
			}
		}

		/// <summary>
		/// Decimal text form of Order, built the same way as s_Field_len.
		/// </summary>
		public virtual string s_Order
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Order) ? string.Empty : base.GetdecimalAsString(ColumnNames.Order);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Order);
				else
					this.Order = base.SetdecimalAsString(ColumnNames.Order, value);
			}
		}

		/// <summary>
		/// Decimal text form of X_position.
		/// </summary>
		public virtual string s_X_position
		{
			get
			{
				return this.IsColumnNull(ColumnNames.X_position) ? string.Empty : base.GetdecimalAsString(ColumnNames.X_position);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.X_position);
				else
					this.X_position = base.SetdecimalAsString(ColumnNames.X_position, value);
			}
		}

		/// <summary>
		/// Decimal text form of Y_position.
		/// </summary>
		public virtual string s_Y_position
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Y_position) ? string.Empty : base.GetdecimalAsString(ColumnNames.Y_position);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Y_position);
				else
					this.Y_position = base.SetdecimalAsString(ColumnNames.Y_position, value);
			}
		}

		/// <summary>
		/// Text form of Marked.
		/// </summary>
		public virtual string s_Marked
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Marked) ? string.Empty : base.GetstringAsString(ColumnNames.Marked);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Marked);
				else
					this.Marked = base.SetstringAsString(ColumnNames.Marked, value);
			}
		}

		/// <summary>
		/// Text form of Format.
		/// </summary>
		public virtual string s_Format
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Format) ? string.Empty : base.GetstringAsString(ColumnNames.Format);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Format);
				else
					this.Format = base.SetstringAsString(ColumnNames.Format, value);
			}
		}

		/// <summary>
		/// Decimal text form of Number.
		/// </summary>
		public virtual string s_Number
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Number) ? string.Empty : base.GetdecimalAsString(ColumnNames.Number);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Number);
				else
					this.Number = base.SetdecimalAsString(ColumnNames.Number, value);
			}
		}

		/// <summary>
		/// Text form of Header.
		/// </summary>
		public virtual string s_Header
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Header) ? string.Empty : base.GetstringAsString(ColumnNames.Header);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Header);
				else
					this.Header = base.SetstringAsString(ColumnNames.Header, value);
			}
		}

		/// <summary>
		/// Decimal text form of Length.
		/// </summary>
		public virtual string s_Length
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Length) ? string.Empty : base.GetdecimalAsString(ColumnNames.Length);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Length);
				else
					this.Length = base.SetdecimalAsString(ColumnNames.Length, value);
			}
		}

		/// <summary>
		/// Boolean text form of Total_it, where empty text means null as in s_Carry_over.
		/// </summary>
		public virtual string s_Total_it
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Total_it) ? string.Empty : base.GetboolAsString(ColumnNames.Total_it);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Total_it);
				else
					this.Total_it = base.SetboolAsString(ColumnNames.Total_it, value);
			}
		}

		/// <summary>
		/// Text form of User_help.
		/// </summary>
		public virtual string s_User_help
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_help) ? string.Empty : base.GetstringAsString(ColumnNames.User_help);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_help);
				else
					this.User_help = base.SetstringAsString(ColumnNames.User_help, value);
			}
		}

		/// <summary>
		/// Text form of Skip_for.
		/// </summary>
		public virtual string s_Skip_for
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Skip_for) ? string.Empty : base.GetstringAsString(ColumnNames.Skip_for);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Skip_for);
				else
					this.Skip_for = base.SetstringAsString(ColumnNames.Skip_for, value);
			}
		}

		/// <summary>
		/// Text form of Fmt_memo.
		/// </summary>
		public virtual string s_Fmt_memo
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Fmt_memo) ? string.Empty : base.GetstringAsString(ColumnNames.Fmt_memo);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Fmt_memo);
				else
					this.Fmt_memo = base.SetstringAsString(ColumnNames.Fmt_memo, value);
			}
		}

		/// <summary>
		/// Text form of Required. Because Required is already a string, this uses the string
		/// conversion helpers, not the bool ones.
		/// </summary>
		public virtual string s_Required
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Required) ? string.Empty : base.GetstringAsString(ColumnNames.Required);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Required);
				else
					this.Required = base.SetstringAsString(ColumnNames.Required, value);
			}
		}

		/// <summary>
		/// Text form of Field_skip.
		/// </summary>
		public virtual string s_Field_skip
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_skip) ? string.Empty : base.GetstringAsString(ColumnNames.Field_skip);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Field_skip);
				else
					this.Field_skip = base.SetstringAsString(ColumnNames.Field_skip, value);
			}
		}

		/// <summary>
		/// Integer key as text via GetintAsString and SetintAsString. Assigning "42" stores the int
		/// that SetintAsString returns through the Id setter, and assigning empty text nulls the
		/// key column.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}

		/// <summary>
		/// Text form of EntityTable.
		/// </summary>
		public virtual string s_EntityTable
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EntityTable) ? string.Empty : base.GetstringAsString(ColumnNames.EntityTable);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EntityTable);
				else
					this.EntityTable = base.SetstringAsString(ColumnNames.EntityTable, value);
			}
		}

		/// <summary>
		/// Text form of SourceReference.
		/// </summary>
		public virtual string s_SourceReference
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SourceReference) ? string.Empty : base.GetstringAsString(ColumnNames.SourceReference);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SourceReference);
				else
					this.SourceReference = base.SetstringAsString(ColumnNames.SourceReference, value);
			}
		}

		/// <summary>
		/// Text form of LookupKey.
		/// </summary>
		public virtual string s_LookupKey
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LookupKey) ? string.Empty : base.GetstringAsString(ColumnNames.LookupKey);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LookupKey);
				else
					this.LookupKey = base.SetstringAsString(ColumnNames.LookupKey, value);
			}
		}

		/// <summary>
		/// Text form of DisplayFields.
		/// </summary>
		public virtual string s_DisplayFields
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DisplayFields) ? string.Empty : base.GetstringAsString(ColumnNames.DisplayFields);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DisplayFields);
				else
					this.DisplayFields = base.SetstringAsString(ColumnNames.DisplayFields, value);
			}
		}

		/// <summary>
		/// Text form of RedFieldType.
		/// </summary>
		public virtual string s_RedFieldType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RedFieldType) ? string.Empty : base.GetstringAsString(ColumnNames.RedFieldType);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RedFieldType);
				else
					this.RedFieldType = base.SetstringAsString(ColumnNames.RedFieldType, value);
			}
		}

		/// <summary>
		/// Integer text form of EnableForModes, converted with the int helpers like s_Id.
		/// </summary>
		public virtual string s_EnableForModes
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EnableForModes) ? string.Empty : base.GetintAsString(ColumnNames.EnableForModes);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EnableForModes);
				else
					this.EnableForModes = base.SetintAsString(ColumnNames.EnableForModes, value);
			}
		}

		/// <summary>
		/// Integer text form of ReadOnlyForModes.
		/// </summary>
		public virtual string s_ReadOnlyForModes
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReadOnlyForModes) ? string.Empty : base.GetintAsString(ColumnNames.ReadOnlyForModes);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReadOnlyForModes);
				else
					this.ReadOnlyForModes = base.SetintAsString(ColumnNames.ReadOnlyForModes, value);
			}
		}

		/// <summary>
		/// Text form of AuthorityTableOverride.
		/// </summary>
		public virtual string s_AuthorityTableOverride
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AuthorityTableOverride) ? string.Empty : base.GetstringAsString(ColumnNames.AuthorityTableOverride);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AuthorityTableOverride);
				else
					this.AuthorityTableOverride = base.SetstringAsString(ColumnNames.AuthorityTableOverride, value);
			}
		}

		/// <summary>
		/// Text form of DevExpressMaskType.
		/// </summary>
		public virtual string s_DevExpressMaskType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DevExpressMaskType) ? string.Empty : base.GetstringAsString(ColumnNames.DevExpressMaskType);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DevExpressMaskType);
				else
					this.DevExpressMaskType = base.SetstringAsString(ColumnNames.DevExpressMaskType, value);
			}
		}

		/// <summary>
		/// Text form of MaskVersion.
		/// </summary>
		public virtual string s_MaskVersion
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MaskVersion) ? string.Empty : base.GetstringAsString(ColumnNames.MaskVersion);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MaskVersion);
				else
					this.MaskVersion = base.SetstringAsString(ColumnNames.MaskVersion, value);
			}
		}

		/// <summary>
		/// Text form of Add_by.
		/// </summary>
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

		/// <summary>
		/// DateTime as text through GetDateTimeAsString and SetDateTimeAsString; the text format on
		/// both sides is whatever those base helpers use, and nothing here fixes it.
		/// </summary>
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

		/// <summary>
		/// Text form of Change_by.
		/// </summary>
		public virtual string s_Change_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_by) ? string.Empty : base.GetstringAsString(ColumnNames.Change_by);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_by);
				else
					this.Change_by = base.SetstringAsString(ColumnNames.Change_by, value);
			}
		}

		/// <summary>
		/// Text form of Change_dte, converted like s_Add_dte.
		/// </summary>
		public virtual string s_Change_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Change_dte);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Change_dte);
				else
					this.Change_dte = base.SetDateTimeAsString(ColumnNames.Change_dte, value);
			}
		}

		/// <summary>
		/// Text form of UserHelp2.
		/// </summary>
		public virtual string s_UserHelp2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UserHelp2) ? string.Empty : base.GetstringAsString(ColumnNames.UserHelp2);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UserHelp2);
				else
					this.UserHelp2 = base.SetstringAsString(ColumnNames.UserHelp2, value);
			}
		}

		#endregion

		#region Parameters

		/// <summary>
		/// Every getter builds a new SqlParameter. An ADO.NET SqlParameter can belong to only one
		/// parameter collection at a time, and CreateParameters, GetDeleteCommand, LoadByPrimaryKey
		/// and the TearOff properties each attach their own. Parameter names are the property names
		/// with an @ prefix.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Database
			{
				get
				{
					// Size 30 is the maximum number of characters this parameter carries;
					// SqlClient truncates longer values to that size rather than sending them
					// whole.
					return new SqlParameter("@Database", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter Rec_type
			{
				get
				{
					return new SqlParameter("@Rec_type", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter Field_name
			{
				get
				{
					return new SqlParameter("@Field_name", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter Field_type
			{
				get
				{
					// With size 1, a Field_type of "AB" reaches the procedure as "A".
					return new SqlParameter("@Field_type", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter Field_len
			{
				get
				{
					// For a Decimal the size of 0 carries nothing, and no Precision or Scale is
					// set on the parameter.
					return new SqlParameter("@Field_len", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Field_lbl
			{
				get
				{
					return new SqlParameter("@Field_lbl", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Field_fmt
			{
				get
				{
					return new SqlParameter("@Field_fmt", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Field_calc
			{
				get
				{
					// NText parameter with size 1073741823; the same type and size recur for every
					// long-text column in the class.
					return new SqlParameter("@Field_calc", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Field_sym
			{
				get
				{
					return new SqlParameter("@Field_sym", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Carry_over
			{
				get
				{
					// Bit parameter for a bool column; SqlClient ignores Size for fixed-size types
					// like this one.
					return new SqlParameter("@Carry_over", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Order
			{
				get
				{
					// Parameter @Order for the decimal column "order".
					return new SqlParameter("@Order", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter X_position
			{
				get
				{
					return new SqlParameter("@X_position", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Y_position
			{
				get
				{
					return new SqlParameter("@Y_position", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Marked
			{
				get
				{
					return new SqlParameter("@Marked", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter Format
			{
				get
				{
					return new SqlParameter("@Format", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Number
			{
				get
				{
					return new SqlParameter("@Number", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Header
			{
				get
				{
					return new SqlParameter("@Header", SqlDbType.NVarChar, 15);
				}
			}
			
			public static SqlParameter Length
			{
				get
				{
					return new SqlParameter("@Length", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Total_it
			{
				get
				{
					return new SqlParameter("@Total_it", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter User_help
			{
				get
				{
					return new SqlParameter("@User_help", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Skip_for
			{
				get
				{
					return new SqlParameter("@Skip_for", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Fmt_memo
			{
				get
				{
					return new SqlParameter("@Fmt_memo", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Required
			{
				get
				{
					// NVarChar(50) for the string column "Required".
					return new SqlParameter("@Required", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Field_skip
			{
				get
				{
					return new SqlParameter("@Field_skip", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Id
			{
				get
				{
					// Int parameter for the key. GetInsertCommand finds it in the collection by
					// its name @Id and makes it an output; GetDeleteCommand sends it alone.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter EntityTable
			{
				get
				{
					return new SqlParameter("@EntityTable", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter SourceReference
			{
				get
				{
					return new SqlParameter("@SourceReference", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter LookupKey
			{
				get
				{
					return new SqlParameter("@LookupKey", SqlDbType.NVarChar, 60);
				}
			}
			
			public static SqlParameter DisplayFields
			{
				get
				{
					return new SqlParameter("@DisplayFields", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter RedFieldType
			{
				get
				{
					return new SqlParameter("@RedFieldType", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter EnableForModes
			{
				get
				{
					return new SqlParameter("@EnableForModes", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter ReadOnlyForModes
			{
				get
				{
					return new SqlParameter("@ReadOnlyForModes", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter AuthorityTableOverride
			{
				get
				{
					// The only fixed-length NChar parameter in the class, size 10.
					return new SqlParameter("@AuthorityTableOverride", SqlDbType.NChar, 10);
				}
			}
			
			public static SqlParameter DevExpressMaskType
			{
				get
				{
					// VarChar, not NVarChar, so the value is sent as non-Unicode text.
					return new SqlParameter("@DevExpressMaskType", SqlDbType.VarChar, 50);
				}
			}
			
			public static SqlParameter MaskVersion
			{
				get
				{
					return new SqlParameter("@MaskVersion", SqlDbType.VarChar, 50);
				}
			}
			
			public static SqlParameter Add_by
			{
				get
				{
					// Six characters at most for Add_by; Change_by uses the same size.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 6);
				}
			}
			
			public static SqlParameter Add_dte
			{
				get
				{
					// DateTime parameter; Change_dte uses the same shape.
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 6);
				}
			}
			
			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter UserHelp2
			{
				get
				{
					return new SqlParameter("@UserHelp2", SqlDbType.NText, 1073741823);
				}
			}
			
		}
		#endregion	
		
		#region ColumnNames
		
		/// <summary>
		/// Column names passed to the base Get, Set and IsColumnNull calls. Most are lowercase, but
		/// Required and everything from EntityTable on keep mixed case, and ToPropertyName
		/// lowercases both keys and input so the case does not matter for lookups.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Database = "database";
			public const string Rec_type = "rec_type";
			public const string Field_name = "field_name";
			public const string Field_type = "field_type";
			public const string Field_len = "field_len";
			public const string Field_lbl = "field_lbl";
			public const string Field_fmt = "field_fmt";
			public const string Field_calc = "field_calc";
			public const string Field_sym = "field_sym";
			public const string Carry_over = "carry_over";
			public const string Order = "order";
			public const string X_position = "x_position";
			public const string Y_position = "y_position";
			public const string Marked = "marked";
			public const string Format = "format";
			public const string Number = "number";
			public const string Header = "header";
			public const string Length = "length";
			public const string Total_it = "total_it";
			public const string User_help = "user_help";
			public const string Skip_for = "skip_for";
			public const string Fmt_memo = "fmt_memo";
			/// <summary>
			/// Unlike its lowercase neighbours this name starts with a capital letter; lookups
			/// still match it because keys are lowercased.
			/// </summary>
			public const string Required = "Required";
			public const string Field_skip = "field_skip";
			public const string Id = "id";
			public const string EntityTable = "EntityTable";
			public const string SourceReference = "SourceReference";
			public const string LookupKey = "LookupKey";
			public const string DisplayFields = "DisplayFields";
			public const string RedFieldType = "RedFieldType";
			public const string EnableForModes = "EnableForModes";
			public const string ReadOnlyForModes = "ReadOnlyForModes";
			public const string AuthorityTableOverride = "AuthorityTableOverride";
			public const string DevExpressMaskType = "DevExpressMaskType";
			public const string MaskVersion = "MaskVersion";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
			public const string UserHelp2 = "UserHelp2";
	
			/// <summary>
			/// Translates a column name to its property name. For "FIELD_LEN" the input is
			/// lowercased to "field_len", which maps to "Field_len".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and kept in the static field, so later
				// calls only look up.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lowercased column names and values are PropertyNames constants, one
					// entry per column, 40 in all.
					ht[Database.ToLower()] = _deftype.PropertyNames.Database;
					ht[Rec_type.ToLower()] = _deftype.PropertyNames.Rec_type;
					ht[Field_name.ToLower()] = _deftype.PropertyNames.Field_name;
					ht[Field_type.ToLower()] = _deftype.PropertyNames.Field_type;
					ht[Field_len.ToLower()] = _deftype.PropertyNames.Field_len;
					ht[Field_lbl.ToLower()] = _deftype.PropertyNames.Field_lbl;
					ht[Field_fmt.ToLower()] = _deftype.PropertyNames.Field_fmt;
					ht[Field_calc.ToLower()] = _deftype.PropertyNames.Field_calc;
					ht[Field_sym.ToLower()] = _deftype.PropertyNames.Field_sym;
					ht[Carry_over.ToLower()] = _deftype.PropertyNames.Carry_over;
					ht[Order.ToLower()] = _deftype.PropertyNames.Order;
					ht[X_position.ToLower()] = _deftype.PropertyNames.X_position;
					ht[Y_position.ToLower()] = _deftype.PropertyNames.Y_position;
					ht[Marked.ToLower()] = _deftype.PropertyNames.Marked;
					ht[Format.ToLower()] = _deftype.PropertyNames.Format;
					ht[Number.ToLower()] = _deftype.PropertyNames.Number;
					ht[Header.ToLower()] = _deftype.PropertyNames.Header;
					ht[Length.ToLower()] = _deftype.PropertyNames.Length;
					ht[Total_it.ToLower()] = _deftype.PropertyNames.Total_it;
					ht[User_help.ToLower()] = _deftype.PropertyNames.User_help;
					ht[Skip_for.ToLower()] = _deftype.PropertyNames.Skip_for;
					ht[Fmt_memo.ToLower()] = _deftype.PropertyNames.Fmt_memo;
					ht[Required.ToLower()] = _deftype.PropertyNames.Required;
					ht[Field_skip.ToLower()] = _deftype.PropertyNames.Field_skip;
					ht[Id.ToLower()] = _deftype.PropertyNames.Id;
					ht[EntityTable.ToLower()] = _deftype.PropertyNames.EntityTable;
					ht[SourceReference.ToLower()] = _deftype.PropertyNames.SourceReference;
					ht[LookupKey.ToLower()] = _deftype.PropertyNames.LookupKey;
					ht[DisplayFields.ToLower()] = _deftype.PropertyNames.DisplayFields;
					ht[RedFieldType.ToLower()] = _deftype.PropertyNames.RedFieldType;
					ht[EnableForModes.ToLower()] = _deftype.PropertyNames.EnableForModes;
					ht[ReadOnlyForModes.ToLower()] = _deftype.PropertyNames.ReadOnlyForModes;
					ht[AuthorityTableOverride.ToLower()] = _deftype.PropertyNames.AuthorityTableOverride;
					ht[DevExpressMaskType.ToLower()] = _deftype.PropertyNames.DevExpressMaskType;
					ht[MaskVersion.ToLower()] = _deftype.PropertyNames.MaskVersion;
					ht[Add_by.ToLower()] = _deftype.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _deftype.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _deftype.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _deftype.PropertyNames.Change_dte;
					ht[UserHelp2.ToLower()] = _deftype.PropertyNames.UserHelp2;
				
				}
				// The Hashtable indexer returns null for a name with no entry, so an unknown
				// column yields null; a null argument throws when ToLower is called on it.
				return (string)ht[columnName.ToLower()];
			}
	
			/// <summary>
			/// Static, so one table serves every instance and subclass; null until ToPropertyName
			/// first runs.
			/// </summary>
			static private Hashtable ht = null;
	
	 	}
		#endregion		
		
		#region PropertyNames
			
		/// <summary>
		/// Property names of the typed accessors, matching the C# property names exactly;
		/// ToColumnName maps them back to ColumnNames.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Database = "Database";
			public const string Rec_type = "Rec_type";
			public const string Field_name = "Field_name";
			public const string Field_type = "Field_type";
			public const string Field_len = "Field_len";
			public const string Field_lbl = "Field_lbl";
			public const string Field_fmt = "Field_fmt";
			public const string Field_calc = "Field_calc";
			public const string Field_sym = "Field_sym";
			public const string Carry_over = "Carry_over";
			public const string Order = "Order";
			public const string X_position = "X_position";
			public const string Y_position = "Y_position";
			public const string Marked = "Marked";
			public const string Format = "Format";
			public const string Number = "Number";
			public const string Header = "Header";
			public const string Length = "Length";
			public const string Total_it = "Total_it";
			public const string User_help = "User_help";
			public const string Skip_for = "Skip_for";
			public const string Fmt_memo = "Fmt_memo";
			/// <summary>
			/// Same spelling as the column name, so both translation directions return "Required".
			/// </summary>
			public const string Required = "Required";
			public const string Field_skip = "Field_skip";
			public const string Id = "Id";
			public const string EntityTable = "EntityTable";
			public const string SourceReference = "SourceReference";
			public const string LookupKey = "LookupKey";
			public const string DisplayFields = "DisplayFields";
			public const string RedFieldType = "RedFieldType";
			public const string EnableForModes = "EnableForModes";
			public const string ReadOnlyForModes = "ReadOnlyForModes";
			public const string AuthorityTableOverride = "AuthorityTableOverride";
			public const string DevExpressMaskType = "DevExpressMaskType";
			public const string MaskVersion = "MaskVersion";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
			public const string UserHelp2 = "UserHelp2";
	
			/// <summary>
			/// Translates a property name to its column name, ignoring case: "ORDER" becomes
			/// "order" and maps to the column "order", while "entitytable" maps to "EntityTable".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Built once on first use and kept in the static field, like the table in
				// ColumnNames.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lowercased property names and values are ColumnNames constants.
					ht[Database.ToLower()] = _deftype.ColumnNames.Database;
					ht[Rec_type.ToLower()] = _deftype.ColumnNames.Rec_type;
					ht[Field_name.ToLower()] = _deftype.ColumnNames.Field_name;
					ht[Field_type.ToLower()] = _deftype.ColumnNames.Field_type;
					ht[Field_len.ToLower()] = _deftype.ColumnNames.Field_len;
					ht[Field_lbl.ToLower()] = _deftype.ColumnNames.Field_lbl;
					ht[Field_fmt.ToLower()] = _deftype.ColumnNames.Field_fmt;
					ht[Field_calc.ToLower()] = _deftype.ColumnNames.Field_calc;
					ht[Field_sym.ToLower()] = _deftype.ColumnNames.Field_sym;
					ht[Carry_over.ToLower()] = _deftype.ColumnNames.Carry_over;
					ht[Order.ToLower()] = _deftype.ColumnNames.Order;
					ht[X_position.ToLower()] = _deftype.ColumnNames.X_position;
					ht[Y_position.ToLower()] = _deftype.ColumnNames.Y_position;
					ht[Marked.ToLower()] = _deftype.ColumnNames.Marked;
					ht[Format.ToLower()] = _deftype.ColumnNames.Format;
					ht[Number.ToLower()] = _deftype.ColumnNames.Number;
					ht[Header.ToLower()] = _deftype.ColumnNames.Header;
					ht[Length.ToLower()] = _deftype.ColumnNames.Length;
					ht[Total_it.ToLower()] = _deftype.ColumnNames.Total_it;
					ht[User_help.ToLower()] = _deftype.ColumnNames.User_help;
					ht[Skip_for.ToLower()] = _deftype.ColumnNames.Skip_for;
					ht[Fmt_memo.ToLower()] = _deftype.ColumnNames.Fmt_memo;
					ht[Required.ToLower()] = _deftype.ColumnNames.Required;
					ht[Field_skip.ToLower()] = _deftype.ColumnNames.Field_skip;
					ht[Id.ToLower()] = _deftype.ColumnNames.Id;
					ht[EntityTable.ToLower()] = _deftype.ColumnNames.EntityTable;
					ht[SourceReference.ToLower()] = _deftype.ColumnNames.SourceReference;
					ht[LookupKey.ToLower()] = _deftype.ColumnNames.LookupKey;
					ht[DisplayFields.ToLower()] = _deftype.ColumnNames.DisplayFields;
					ht[RedFieldType.ToLower()] = _deftype.ColumnNames.RedFieldType;
					ht[EnableForModes.ToLower()] = _deftype.ColumnNames.EnableForModes;
					ht[ReadOnlyForModes.ToLower()] = _deftype.ColumnNames.ReadOnlyForModes;
					ht[AuthorityTableOverride.ToLower()] = _deftype.ColumnNames.AuthorityTableOverride;
					ht[DevExpressMaskType.ToLower()] = _deftype.ColumnNames.DevExpressMaskType;
					ht[MaskVersion.ToLower()] = _deftype.ColumnNames.MaskVersion;
					ht[Add_by.ToLower()] = _deftype.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _deftype.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _deftype.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _deftype.ColumnNames.Change_dte;
					ht[UserHelp2.ToLower()] = _deftype.ColumnNames.UserHelp2;
				
				}
				// Unknown names give null and a null argument throws, as in ToPropertyName.
				return (string)ht[propertyName.ToLower()];
			}
	
			/// <summary>
			/// Separate from ColumnNames' static table; each class builds and holds its own.
			/// </summary>
			static private Hashtable ht = null;
	
		}
		#endregion
		
		#region StringPropertyNames
			
		/// <summary>
		/// Names of the s_ text properties, each the typed property name with an s_ prefix; unlike
		/// the two classes above it has no lookup method.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Database = "s_Database";
			public const string Rec_type = "s_Rec_type";
			public const string Field_name = "s_Field_name";
			public const string Field_type = "s_Field_type";
			public const string Field_len = "s_Field_len";
			public const string Field_lbl = "s_Field_lbl";
			public const string Field_fmt = "s_Field_fmt";
			public const string Field_calc = "s_Field_calc";
			public const string Field_sym = "s_Field_sym";
			public const string Carry_over = "s_Carry_over";
			public const string Order = "s_Order";
			public const string X_position = "s_X_position";
			public const string Y_position = "s_Y_position";
			public const string Marked = "s_Marked";
			public const string Format = "s_Format";
			public const string Number = "s_Number";
			public const string Header = "s_Header";
			public const string Length = "s_Length";
			public const string Total_it = "s_Total_it";
			public const string User_help = "s_User_help";
			public const string Skip_for = "s_Skip_for";
			public const string Fmt_memo = "s_Fmt_memo";
			public const string Required = "s_Required";
			public const string Field_skip = "s_Field_skip";
			public const string Id = "s_Id";
			public const string EntityTable = "s_EntityTable";
			public const string SourceReference = "s_SourceReference";
			public const string LookupKey = "s_LookupKey";
			public const string DisplayFields = "s_DisplayFields";
			public const string RedFieldType = "s_RedFieldType";
			public const string EnableForModes = "s_EnableForModes";
			public const string ReadOnlyForModes = "s_ReadOnlyForModes";
			public const string AuthorityTableOverride = "s_AuthorityTableOverride";
			public const string DevExpressMaskType = "s_DevExpressMaskType";
			public const string MaskVersion = "s_MaskVersion";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
			public const string UserHelp2 = "s_UserHelp2";
	
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Filter builder bound to one entity. Its per-column properties cache the WhereParameter
		/// from TearOff, so repeated reads of Where.Field_name return one object and register it
		/// with the query once.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Accepts any BusinessEntity; Where passes the owning _deftype, whose Query receives
			/// the parameters.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then reused; WhereClauseReset does not clear it, because it
			/// holds no per-column state.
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
			/// Each property here creates a new WhereParameter for its column, adds it to the
			/// entity's Query and returns it, so reading a property twice adds two conditions.
			/// WhereClause's cached properties are the way to get one condition per column.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the clause only to reach its private _entity, which a nested class may
				/// read.
				/// </summary>
				public TearOffWhereParameter(_deftype.WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter Database
				{
					get
					{
						// The column text is a literal repeating ColumnNames.Database, so a rename
						// has to update both.
						WhereParameter where = new WhereParameter("database", _deftype.Parameters.Database);
						// Registered with the query before it is returned, so the caller only
						// configures the object it receives.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Rec_type
				{
					get
					{
						WhereParameter where = new WhereParameter("rec_type", _deftype.Parameters.Rec_type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Field_name
				{
					get
					{
						WhereParameter where = new WhereParameter("field_name", _deftype.Parameters.Field_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Field_type
				{
					get
					{
						WhereParameter where = new WhereParameter("field_type", _deftype.Parameters.Field_type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Field_len
				{
					get
					{
						WhereParameter where = new WhereParameter("field_len", _deftype.Parameters.Field_len);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Field_lbl
				{
					get
					{
						WhereParameter where = new WhereParameter("field_lbl", _deftype.Parameters.Field_lbl);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Field_fmt
				{
					get
					{
						WhereParameter where = new WhereParameter("field_fmt", _deftype.Parameters.Field_fmt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Field_calc
				{
					get
					{
						WhereParameter where = new WhereParameter("field_calc", _deftype.Parameters.Field_calc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Field_sym
				{
					get
					{
						WhereParameter where = new WhereParameter("field_sym", _deftype.Parameters.Field_sym);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Carry_over
				{
					get
					{
						WhereParameter where = new WhereParameter("carry_over", _deftype.Parameters.Carry_over);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Order
				{
					get
					{
						WhereParameter where = new WhereParameter("order", _deftype.Parameters.Order);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter X_position
				{
					get
					{
						WhereParameter where = new WhereParameter("x_position", _deftype.Parameters.X_position);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Y_position
				{
					get
					{
						WhereParameter where = new WhereParameter("y_position", _deftype.Parameters.Y_position);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Marked
				{
					get
					{
						WhereParameter where = new WhereParameter("marked", _deftype.Parameters.Marked);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Format
				{
					get
					{
						WhereParameter where = new WhereParameter("format", _deftype.Parameters.Format);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Number
				{
					get
					{
						WhereParameter where = new WhereParameter("number", _deftype.Parameters.Number);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Header
				{
					get
					{
						WhereParameter where = new WhereParameter("header", _deftype.Parameters.Header);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Length
				{
					get
					{
						WhereParameter where = new WhereParameter("length", _deftype.Parameters.Length);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Total_it
				{
					get
					{
						WhereParameter where = new WhereParameter("total_it", _deftype.Parameters.Total_it);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter User_help
				{
					get
					{
						WhereParameter where = new WhereParameter("user_help", _deftype.Parameters.User_help);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Skip_for
				{
					get
					{
						WhereParameter where = new WhereParameter("skip_for", _deftype.Parameters.Skip_for);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Fmt_memo
				{
					get
					{
						WhereParameter where = new WhereParameter("fmt_memo", _deftype.Parameters.Fmt_memo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Required
				{
					get
					{
						// Mixed-case literal "Required", matching ColumnNames.Required.
						WhereParameter where = new WhereParameter("Required", _deftype.Parameters.Required);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Field_skip
				{
					get
					{
						WhereParameter where = new WhereParameter("field_skip", _deftype.Parameters.Field_skip);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Id
				{
					get
					{
						// Condition on the key column "id" with an Int parameter.
						WhereParameter where = new WhereParameter("id", _deftype.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter EntityTable
				{
					get
					{
						// Mixed-case literal, like the other column names from EntityTable on.
						WhereParameter where = new WhereParameter("EntityTable", _deftype.Parameters.EntityTable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter SourceReference
				{
					get
					{
						WhereParameter where = new WhereParameter("SourceReference", _deftype.Parameters.SourceReference);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter LookupKey
				{
					get
					{
						WhereParameter where = new WhereParameter("LookupKey", _deftype.Parameters.LookupKey);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter DisplayFields
				{
					get
					{
						WhereParameter where = new WhereParameter("DisplayFields", _deftype.Parameters.DisplayFields);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter RedFieldType
				{
					get
					{
						WhereParameter where = new WhereParameter("RedFieldType", _deftype.Parameters.RedFieldType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter EnableForModes
				{
					get
					{
						WhereParameter where = new WhereParameter("EnableForModes", _deftype.Parameters.EnableForModes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ReadOnlyForModes
				{
					get
					{
						WhereParameter where = new WhereParameter("ReadOnlyForModes", _deftype.Parameters.ReadOnlyForModes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter AuthorityTableOverride
				{
					get
					{
						WhereParameter where = new WhereParameter("AuthorityTableOverride", _deftype.Parameters.AuthorityTableOverride);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter DevExpressMaskType
				{
					get
					{
						WhereParameter where = new WhereParameter("DevExpressMaskType", _deftype.Parameters.DevExpressMaskType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter MaskVersion
				{
					get
					{
						WhereParameter where = new WhereParameter("MaskVersion", _deftype.Parameters.MaskVersion);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter("Add_by", _deftype.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("Add_dte", _deftype.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter("Change_by", _deftype.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("Change_dte", _deftype.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter UserHelp2
				{
					get
					{
						WhereParameter where = new WhereParameter("UserHelp2", _deftype.Parameters.UserHelp2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Back-reference used by every property above to reach the entity's Query.
				/// </summary>
				private _deftype.WhereClause _clause;
			}
			#endregion

			
			/// <summary>
			/// Clears all 40 cached parameters and then flushes the query's registered parameters.
			/// Both steps are needed: clearing only the caches would leave old conditions in the
			/// query, and the next read would add duplicates, while flushing only the query would
			/// make cached properties return objects no longer in the query.
			/// </summary>
			public void WhereClauseReset()
			{
				
							// From here on each cache field goes back to null, so the next read of
							// its property calls TearOff again.
							this._Database_W = null;
				
							this._Rec_type_W = null;
				
							this._Field_name_W = null;
				
							this._Field_type_W = null;
				
							this._Field_len_W = null;
				
							this._Field_lbl_W = null;
				
							this._Field_fmt_W = null;
				
							this._Field_calc_W = null;
				
							this._Field_sym_W = null;
				
							this._Carry_over_W = null;
				
							this._Order_W = null;
				
							this._X_position_W = null;
				
							this._Y_position_W = null;
				
							this._Marked_W = null;
				
							this._Format_W = null;
				
							this._Number_W = null;
				
							this._Header_W = null;
				
							this._Length_W = null;
				
							this._Total_it_W = null;
				
							this._User_help_W = null;
				
							this._Skip_for_W = null;
				
							this._Fmt_memo_W = null;
				
							this._Required_W = null;
				
							this._Field_skip_W = null;
				
							this._Id_W = null;
				
							this._EntityTable_W = null;
				
							this._SourceReference_W = null;
				
							this._LookupKey_W = null;
				
							this._DisplayFields_W = null;
				
							this._RedFieldType_W = null;
				
							this._EnableForModes_W = null;
				
							this._ReadOnlyForModes_W = null;
				
							this._AuthorityTableOverride_W = null;
				
							this._DevExpressMaskType_W = null;
				
							this._MaskVersion_W = null;
				
							this._Add_by_W = null;
				
							this._Add_dte_W = null;
				
							this._Change_by_W = null;
				
							this._Change_dte_W = null;
				
							this._UserHelp2_W = null;
				
				// Runs after the caches are cleared, so the clause and the query both start empty.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Returns the cached parameter for "database", creating and registering it through
			/// TearOff only on the first read since the last reset.
			/// </summary>
			public WhereParameter Database
			{
				get
				{
					// A null field means the parameter has not been requested since construction
					// or the last WhereClauseReset.
					if(_Database_W == null)
					{
						// TearOff adds the new parameter to the query; caching it here keeps later
						// reads from adding it again.
						_Database_W = TearOff.Database;
					}
					return _Database_W;
				}
			}

			public WhereParameter Rec_type
			{
				get
				{
					if(_Rec_type_W == null)
					{
						_Rec_type_W = TearOff.Rec_type;
					}
					return _Rec_type_W;
				}
			}

			public WhereParameter Field_name
			{
				get
				{
					if(_Field_name_W == null)
					{
						_Field_name_W = TearOff.Field_name;
					}
					return _Field_name_W;
				}
			}

			public WhereParameter Field_type
			{
				get
				{
					if(_Field_type_W == null)
					{
						_Field_type_W = TearOff.Field_type;
					}
					return _Field_type_W;
				}
			}

			public WhereParameter Field_len
			{
				get
				{
					if(_Field_len_W == null)
					{
						_Field_len_W = TearOff.Field_len;
					}
					return _Field_len_W;
				}
			}

			public WhereParameter Field_lbl
			{
				get
				{
					if(_Field_lbl_W == null)
					{
						_Field_lbl_W = TearOff.Field_lbl;
					}
					return _Field_lbl_W;
				}
			}

			public WhereParameter Field_fmt
			{
				get
				{
					if(_Field_fmt_W == null)
					{
						_Field_fmt_W = TearOff.Field_fmt;
					}
					return _Field_fmt_W;
				}
			}

			public WhereParameter Field_calc
			{
				get
				{
					if(_Field_calc_W == null)
					{
						_Field_calc_W = TearOff.Field_calc;
					}
					return _Field_calc_W;
				}
			}

			public WhereParameter Field_sym
			{
				get
				{
					if(_Field_sym_W == null)
					{
						_Field_sym_W = TearOff.Field_sym;
					}
					return _Field_sym_W;
				}
			}

			public WhereParameter Carry_over
			{
				get
				{
					if(_Carry_over_W == null)
					{
						_Carry_over_W = TearOff.Carry_over;
					}
					return _Carry_over_W;
				}
			}

			public WhereParameter Order
			{
				get
				{
					if(_Order_W == null)
					{
						_Order_W = TearOff.Order;
					}
					return _Order_W;
				}
			}

			public WhereParameter X_position
			{
				get
				{
					if(_X_position_W == null)
					{
						_X_position_W = TearOff.X_position;
					}
					return _X_position_W;
				}
			}

			public WhereParameter Y_position
			{
				get
				{
					if(_Y_position_W == null)
					{
						_Y_position_W = TearOff.Y_position;
					}
					return _Y_position_W;
				}
			}

			public WhereParameter Marked
			{
				get
				{
					if(_Marked_W == null)
					{
						_Marked_W = TearOff.Marked;
					}
					return _Marked_W;
				}
			}

			public WhereParameter Format
			{
				get
				{
					if(_Format_W == null)
					{
						_Format_W = TearOff.Format;
					}
					return _Format_W;
				}
			}

			public WhereParameter Number
			{
				get
				{
					if(_Number_W == null)
					{
						_Number_W = TearOff.Number;
					}
					return _Number_W;
				}
			}

			public WhereParameter Header
			{
				get
				{
					if(_Header_W == null)
					{
						_Header_W = TearOff.Header;
					}
					return _Header_W;
				}
			}

			public WhereParameter Length
			{
				get
				{
					if(_Length_W == null)
					{
						_Length_W = TearOff.Length;
					}
					return _Length_W;
				}
			}

			public WhereParameter Total_it
			{
				get
				{
					if(_Total_it_W == null)
					{
						_Total_it_W = TearOff.Total_it;
					}
					return _Total_it_W;
				}
			}

			public WhereParameter User_help
			{
				get
				{
					if(_User_help_W == null)
					{
						_User_help_W = TearOff.User_help;
					}
					return _User_help_W;
				}
			}

			public WhereParameter Skip_for
			{
				get
				{
					if(_Skip_for_W == null)
					{
						_Skip_for_W = TearOff.Skip_for;
					}
					return _Skip_for_W;
				}
			}

			public WhereParameter Fmt_memo
			{
				get
				{
					if(_Fmt_memo_W == null)
					{
						_Fmt_memo_W = TearOff.Fmt_memo;
					}
					return _Fmt_memo_W;
				}
			}

			public WhereParameter Required
			{
				get
				{
					if(_Required_W == null)
					{
						_Required_W = TearOff.Required;
					}
					return _Required_W;
				}
			}

			public WhereParameter Field_skip
			{
				get
				{
					if(_Field_skip_W == null)
					{
						_Field_skip_W = TearOff.Field_skip;
					}
					return _Field_skip_W;
				}
			}

			/// <summary>
			/// Cached condition on the key column "id"; repeated reads return the same object.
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

			public WhereParameter EntityTable
			{
				get
				{
					if(_EntityTable_W == null)
					{
						_EntityTable_W = TearOff.EntityTable;
					}
					return _EntityTable_W;
				}
			}

			public WhereParameter SourceReference
			{
				get
				{
					if(_SourceReference_W == null)
					{
						_SourceReference_W = TearOff.SourceReference;
					}
					return _SourceReference_W;
				}
			}

			public WhereParameter LookupKey
			{
				get
				{
					if(_LookupKey_W == null)
					{
						_LookupKey_W = TearOff.LookupKey;
					}
					return _LookupKey_W;
				}
			}

			public WhereParameter DisplayFields
			{
				get
				{
					if(_DisplayFields_W == null)
					{
						_DisplayFields_W = TearOff.DisplayFields;
					}
					return _DisplayFields_W;
				}
			}

			public WhereParameter RedFieldType
			{
				get
				{
					if(_RedFieldType_W == null)
					{
						_RedFieldType_W = TearOff.RedFieldType;
					}
					return _RedFieldType_W;
				}
			}

			public WhereParameter EnableForModes
			{
				get
				{
					if(_EnableForModes_W == null)
					{
						_EnableForModes_W = TearOff.EnableForModes;
					}
					return _EnableForModes_W;
				}
			}

			public WhereParameter ReadOnlyForModes
			{
				get
				{
					if(_ReadOnlyForModes_W == null)
					{
						_ReadOnlyForModes_W = TearOff.ReadOnlyForModes;
					}
					return _ReadOnlyForModes_W;
				}
			}

			public WhereParameter AuthorityTableOverride
			{
				get
				{
					if(_AuthorityTableOverride_W == null)
					{
						_AuthorityTableOverride_W = TearOff.AuthorityTableOverride;
					}
					return _AuthorityTableOverride_W;
				}
			}

			public WhereParameter DevExpressMaskType
			{
				get
				{
					if(_DevExpressMaskType_W == null)
					{
						_DevExpressMaskType_W = TearOff.DevExpressMaskType;
					}
					return _DevExpressMaskType_W;
				}
			}

			public WhereParameter MaskVersion
			{
				get
				{
					if(_MaskVersion_W == null)
					{
						_MaskVersion_W = TearOff.MaskVersion;
					}
					return _MaskVersion_W;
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

			public WhereParameter UserHelp2
			{
				get
				{
					if(_UserHelp2_W == null)
					{
						_UserHelp2_W = TearOff.UserHelp2;
					}
					return _UserHelp2_W;
				}
			}
		
			/// <summary>
			/// Per-column caches, one for each property above; null means not yet requested since
			/// the last reset.
			/// </summary>
			private WhereParameter _Database_W = null;
			private WhereParameter _Rec_type_W = null;
			private WhereParameter _Field_name_W = null;
			private WhereParameter _Field_type_W = null;
			private WhereParameter _Field_len_W = null;
			private WhereParameter _Field_lbl_W = null;
			private WhereParameter _Field_fmt_W = null;
			private WhereParameter _Field_calc_W = null;
			private WhereParameter _Field_sym_W = null;
			private WhereParameter _Carry_over_W = null;
			private WhereParameter _Order_W = null;
			private WhereParameter _X_position_W = null;
			private WhereParameter _Y_position_W = null;
			private WhereParameter _Marked_W = null;
			private WhereParameter _Format_W = null;
			private WhereParameter _Number_W = null;
			private WhereParameter _Header_W = null;
			private WhereParameter _Length_W = null;
			private WhereParameter _Total_it_W = null;
			private WhereParameter _User_help_W = null;
			private WhereParameter _Skip_for_W = null;
			private WhereParameter _Fmt_memo_W = null;
			private WhereParameter _Required_W = null;
			private WhereParameter _Field_skip_W = null;
			private WhereParameter _Id_W = null;
			private WhereParameter _EntityTable_W = null;
			private WhereParameter _SourceReference_W = null;
			private WhereParameter _LookupKey_W = null;
			private WhereParameter _DisplayFields_W = null;
			private WhereParameter _RedFieldType_W = null;
			private WhereParameter _EnableForModes_W = null;
			private WhereParameter _ReadOnlyForModes_W = null;
			private WhereParameter _AuthorityTableOverride_W = null;
			private WhereParameter _DevExpressMaskType_W = null;
			private WhereParameter _MaskVersion_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _UserHelp2_W = null;
			/// <summary>
			/// Entity whose Query collects the parameters; set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily created TearOff helper, kept across resets.
			/// </summary>
			private WhereClause.TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Creates the WhereClause on first access and bound to this entity; FlushData sets the
		/// field back to null so the next access starts fresh.
		/// </summary>
		public _deftype.WhereClause Where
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
		/// Single clause per entity instance, shared by every read of Where until FlushData clears
		/// it.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion
		
        /// <summary>
        /// Delegates to the static table in ColumnNames, so the result does not depend on this
        /// instance.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return ColumnNames.ToPropertyName(columnName);
        }

        /// <summary>
        /// Delegates to the static table in PropertyNames; unknown names yield null.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return PropertyNames.ToColumnName(propertyName);
        }

		protected override IDbCommand GetInsertCommand()
		{	
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_deftypeInsert]";
			
			// Must run before the lookup below, because @Id only exists in the collection once
			// CreateParameters has added it.
			CreateParameters(cmd);
		
			// Parameters.Id builds a throwaway SqlParameter here only to read its name "@Id",
			// which is then used to find the one already added.
			SqlParameter param = (SqlParameter)cmd.Parameters[Parameters.Id.ParameterName];
				// Only the key is flipped; all other parameters stay inputs.
				param.Direction = ParameterDirection.Output;
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_deftypeUpdate]";
			CreateParameters(cmd);
			
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();		
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_deftypeDelete]";
			
			SqlParameter param = cmd.Parameters.Add(Parameters.Id);
				param.SourceColumn = "id";
				// Current row version, as in CreateParameters, so the row's current key value is
				// sent.
				param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
        
        /// <summary>
        /// Adds one parameter per column, 40 in all, each bound through SourceColumn to its column
        /// and through SourceVersion to the current row version. The SourceColumn strings repeat
        /// the ColumnNames values as literals and must match them. Both callers ignore the returned
        /// command, since the same object was passed in.
        /// </summary>
        private IDbCommand CreateParameters(SqlCommand cmd)
		{	
			SqlParameter param;
			
			// Parameters are added in column order; lookups elsewhere find them by name, not by
			// position.
			param = cmd.Parameters.Add(Parameters.Database);
			param.SourceColumn = "database";
			// Current row version means edited values are sent, not the ones originally loaded.
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Rec_type);
			param.SourceColumn = "rec_type";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Field_name);
			param.SourceColumn = "field_name";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Field_type);
			param.SourceColumn = "field_type";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Field_len);
			param.SourceColumn = "field_len";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Field_lbl);
			param.SourceColumn = "field_lbl";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Field_fmt);
			param.SourceColumn = "field_fmt";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Field_calc);
			param.SourceColumn = "field_calc";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Field_sym);
			param.SourceColumn = "field_sym";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Carry_over);
			param.SourceColumn = "carry_over";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Order);
			param.SourceColumn = "order";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.X_position);
			param.SourceColumn = "x_position";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Y_position);
			param.SourceColumn = "y_position";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Marked);
			param.SourceColumn = "marked";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Format);
			param.SourceColumn = "format";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Number);
			param.SourceColumn = "number";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Header);
			param.SourceColumn = "header";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Length);
			param.SourceColumn = "length";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Total_it);
			param.SourceColumn = "total_it";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.User_help);
			param.SourceColumn = "user_help";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Skip_for);
			param.SourceColumn = "skip_for";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Fmt_memo);
			param.SourceColumn = "fmt_memo";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Required);
			// Mixed-case SourceColumn matching ColumnNames.Required.
			param.SourceColumn = "Required";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Field_skip);
			param.SourceColumn = "field_skip";
			param.SourceVersion = DataRowVersion.Current;
					
			// Added as an input here; GetInsertCommand switches it to an output after this method
			// returns.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = "id";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.EntityTable);
			param.SourceColumn = "EntityTable";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.SourceReference);
			param.SourceColumn = "SourceReference";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.LookupKey);
			param.SourceColumn = "LookupKey";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.DisplayFields);
			param.SourceColumn = "DisplayFields";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.RedFieldType);
			param.SourceColumn = "RedFieldType";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.EnableForModes);
			param.SourceColumn = "EnableForModes";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.ReadOnlyForModes);
			param.SourceColumn = "ReadOnlyForModes";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.AuthorityTableOverride);
			param.SourceColumn = "AuthorityTableOverride";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.DevExpressMaskType);
			param.SourceColumn = "DevExpressMaskType";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.MaskVersion);
			param.SourceColumn = "MaskVersion";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Add_by);
			param.SourceColumn = "Add_by";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Add_dte);
			param.SourceColumn = "Add_dte";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Change_by);
			param.SourceColumn = "Change_by";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.Change_dte);
			param.SourceColumn = "Change_dte";
			param.SourceVersion = DataRowVersion.Current;
					
			param = cmd.Parameters.Add(Parameters.UserHelp2);
			param.SourceColumn = "UserHelp2";
			param.SourceVersion = DataRowVersion.Current;
					
			// Returns the same command it was given, now holding all 40 parameters.
			return cmd;
		}        
	}
}
