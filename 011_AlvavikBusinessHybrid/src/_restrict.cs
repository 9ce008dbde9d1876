/*
 * Maps the restrict table onto a dOOdads SqlClientEntity. Typed and string-form properties read
 * and write the current row's columns by column name, and stored procedures named with the
 * SchemaStoredProcedure prefix load rows. The insert, update and delete overrides supply the
 * commands that write rows back. Filters are built through Where, which creates one WhereClause
 * per entity whose column properties append a WhereParameter to the entity's Query on first read
 * and then cache it. Parameters returns a new SqlParameter on every access, and ColumnNames and
 * PropertyNames translate between column and property names without regard to case.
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
	/// Abstract, so only a derived class can be instantiated. Row storage, loading and saving come
	/// from SqlClientEntity. The two name lookups of IBusinessEntityMappingLookups are answered by
	/// delegating to the nested ColumnNames and PropertyNames tables.
	/// </summary>
	public abstract class _restrict : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both base-class names are set to the same table name, restrict, so they are in place
		/// before any load, query or save is attempted on the instance.
		/// </summary>
		public _restrict()
		{
			this.QuerySource = "restrict";
			this.MappingName = "restrict";
		}

		/// <summary>
		/// Adds nothing to the base behaviour. A derived class that overrides it should still call
		/// base.AddNew, so the base work runs before any values of its own are set on the new row.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Resets the entity's own cached where clause in addition to whatever the base class
		/// flushes.
		/// </summary>
		public override void FlushData()
		{
			// Dropping the reference means WhereParameter objects cached from an earlier query are
			// not handed out again. The next read of Where constructs a fresh WhereClause bound to
			// this entity, with every per-column cache back at null.
			this._whereClause = null;
			base.FlushData();
		}
	
		#region LoadAll
		
		/// <summary>
		/// Asks proc_restrictLoadAll for its rows and returns the bool that LoadFromSql reports,
		/// unchanged.
		/// </summary>
		public bool LoadAll()
		{		
			// No arguments are bound for this call, so the dictionary reference stays null instead
			// of pointing at an empty collection.
			ListDictionary parameters = null;
			// The procedure name is wrapped in square brackets, with the SchemaStoredProcedure
			// prefix placed just inside the opening bracket. A prefix P therefore yields
			// [Pproc_restrictLoadAll]. Every procedure name in this class is built the same way.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_restrictLoadAll]", parameters);		
		}
		#endregion
		

		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		///
		/// <returns>
		///		<see cref="true"/> if the load was successful, <see cref="false"/> if it failed.
		/// </returns>
		public virtual bool LoadByPrimaryKey(int Id)
		{							
            // ListDictionary is a small ordered collection, which fits the single entry this call
            // needs.
            ListDictionary parameters = new ListDictionary();
            // The key is a newly built @Id SqlParameter of type Int, not a plain string, and the
            // value is the key to look up. For example, LoadByPrimaryKey(42) pairs the @Id
            // definition with 42.
            parameters.Add(Parameters.Id, Id);

			// The base result is returned as is. Whether a key with no matching row gives false is
			// decided inside LoadFromSql, not here.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_restrictLoadByPrimaryKey]", parameters);			
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Every typed accessor goes through the base Get/Set family for its type and is keyed by
		/// the ColumnNames constant. Renaming a column therefore means changing ColumnNames, not
		/// these bodies. When a column may hold null, the matching s_ property checks IsColumnNull
		/// before reading.
		/// </summary>
		public virtual string Res_nbr
		{
			get
			{
				// The key passed here is the database column name res_nbr. It is not the property
				// name, even though the two differ only in case.
				return base.Getstring(ColumnNames.Res_nbr);
			}
			set
			{
				// Stores the value in the current row under res_nbr. The insert and update
				// commands later pick it up from there through the SourceColumn of @Res_nbr.
				base.Setstring(ColumnNames.Res_nbr, value);
			}
		}

		/// <summary>
		/// Column access is sent to the procedures as an NText parameter, like the other long-text
		/// columns.
		/// </summary>
		public virtual string Access
		{
			get
			{
				return base.Getstring(ColumnNames.Access);
			}
			set
			{
				base.Setstring(ColumnNames.Access, value);
			}
		}

		public virtual string Pub
		{
			get
			{
				return base.Getstring(ColumnNames.Pub);
			}
			set
			{
				base.Setstring(ColumnNames.Pub, value);
			}
		}

		/// <summary>
		/// Column dup. It is an NText column, so the where clause and the commands build it from
		/// Parameters.Dup with the NText type.
		/// </summary>
		public virtual string Dup
		{
			get
			{
				return base.Getstring(ColumnNames.Dup);
			}
			set
			{
				base.Setstring(ColumnNames.Dup, value);
			}
		}

		public virtual string Donor
		{
			get
			{
				return base.Getstring(ColumnNames.Donor);
			}
			set
			{
				base.Setstring(ColumnNames.Donor, value);
			}
		}

		/// <summary>
		/// Deed is one of the few non-Sortable text columns bound as NVarChar of size 50 rather
		/// than NText.
		/// </summary>
		public virtual string Deed
		{
			get
			{
				return base.Getstring(ColumnNames.Deed);
			}
			set
			{
				base.Setstring(ColumnNames.Deed, value);
			}
		}

		/// <summary>
		/// User1 (column user1) and User_1 (column user_1) are separate columns whose names differ
		/// only by the underscore. The same holds for User2 to User5 and User_2 to User_5.
		/// </summary>
		public virtual string User1
		{
			get
			{
				return base.Getstring(ColumnNames.User1);
			}
			set
			{
				base.Setstring(ColumnNames.User1, value);
			}
		}

		public virtual string User2
		{
			get
			{
				return base.Getstring(ColumnNames.User2);
			}
			set
			{
				base.Setstring(ColumnNames.User2, value);
			}
		}

		public virtual string User3
		{
			get
			{
				return base.Getstring(ColumnNames.User3);
			}
			set
			{
				base.Setstring(ColumnNames.User3, value);
			}
		}

		public virtual string User4
		{
			get
			{
				return base.Getstring(ColumnNames.User4);
			}
			set
			{
				base.Setstring(ColumnNames.User4, value);
			}
		}

		public virtual string User5
		{
			get
			{
				return base.Getstring(ColumnNames.User5);
			}
			set
			{
				base.Setstring(ColumnNames.User5, value);
			}
		}

		public virtual string User6
		{
			get
			{
				return base.Getstring(ColumnNames.User6);
			}
			set
			{
				base.Setstring(ColumnNames.User6, value);
			}
		}

		public virtual string User7
		{
			get
			{
				return base.Getstring(ColumnNames.User7);
			}
			set
			{
				base.Setstring(ColumnNames.User7, value);
			}
		}

		public virtual string User8
		{
			get
			{
				return base.Getstring(ColumnNames.User8);
			}
			set
			{
				base.Setstring(ColumnNames.User8, value);
			}
		}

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
		/// Integer key column id. LoadByPrimaryKey, the delete command and the insert command's
		/// output parameter all go through this column.
		/// </summary>
		public virtual int Id
		{
			get
			{
				// Read through Getint, so callers receive an int. Use s_Id when the column may be
				// null.
				return base.Getint(ColumnNames.Id);
			}
			set
			{
				base.Setint(ColumnNames.Id, value);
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
		/// DateTime column add_dte. DateTime is a value type, so a null column cannot be
		/// represented through this property. s_Add_dte or IsColumnNull distinguishes that case.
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
		/// Column change_dte, the same DateTime pattern as Add_dte and bound as a DateTime
		/// parameter.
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
		/// Sortable1 to Sortable15 use mixed-case column names identical to their property names,
		/// unlike the lower-case names of the user and audit columns. All fifteen are bound as
		/// NVarChar of size 50.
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

		/// <summary>
		/// Column dir_names, bound as NText in the procedures and in where conditions.
		/// </summary>
		public virtual string Dir_names
		{
			get
			{
				return base.Getstring(ColumnNames.Dir_names);
			}
			set
			{
				base.Setstring(ColumnNames.Dir_names, value);
			}
		}

		/// <summary>
		/// User9 sits apart from User1 to User8 in column order, but follows the same string
		/// pattern and NText binding as User1 to User6.
		/// </summary>
		public virtual string User9
		{
			get
			{
				return base.Getstring(ColumnNames.User9);
			}
			set
			{
				base.Setstring(ColumnNames.User9, value);
			}
		}

		/// <summary>
		/// Res_type and Res_Auth use NVarChar parameters of size 200, the widest NVarChar
		/// definition in this class.
		/// </summary>
		public virtual string Res_type
		{
			get
			{
				return base.Getstring(ColumnNames.Res_type);
			}
			set
			{
				base.Setstring(ColumnNames.Res_type, value);
			}
		}

		public virtual string Res_Auth
		{
			get
			{
				return base.Getstring(ColumnNames.Res_Auth);
			}
			set
			{
				base.Setstring(ColumnNames.Res_Auth, value);
			}
		}

		public virtual string Exp_Note
		{
			get
			{
				return base.Getstring(ColumnNames.Exp_Note);
			}
			set
			{
				base.Setstring(ColumnNames.Exp_Note, value);
			}
		}

		/// <summary>
		/// Exp_Date is one of four DateTime columns, along with Add_dte, Change_dte and Date1. All
		/// four are read with GetDateTime.
		/// </summary>
		public virtual DateTime Exp_Date
		{
			get
			{
				return base.GetDateTime(ColumnNames.Exp_Date);
			}
			set
			{
				base.SetDateTime(ColumnNames.Exp_Date, value);
			}
		}

		public virtual DateTime Date1
		{
			get
			{
				return base.GetDateTime(ColumnNames.Date1);
			}
			set
			{
				base.SetDateTime(ColumnNames.Date1, value);
			}
		}

		/// <summary>
		/// Num1 is the only decimal column, read and written through Getdecimal and Setdecimal.
		/// </summary>
		public virtual decimal Num1
		{
			get
			{
				return base.Getdecimal(ColumnNames.Num1);
			}
			set
			{
				base.Setdecimal(ColumnNames.Num1, value);
			}
		}

		/// <summary>
		/// Each s_ property maps a null column to string.Empty on read and maps string.Empty back
		/// to a null column on write. A caller working only in strings can thus round-trip a null
		/// column as empty text.
		/// </summary>
		public virtual string s_Res_nbr
		{
			get
			{
				// IsColumnNull is checked first, so GetstringAsString is only reached for a column
				// that holds a value.
				return (this.IsColumnNull(ColumnNames.Res_nbr)) ? string.Empty : base.GetstringAsString(ColumnNames.Res_nbr);
			}
			set
			{
				// The comparison is exact: only string.Empty clears the column. A null reference
				// or whitespace such as " " does not equal string.Empty, so it goes to the
				// conversion branch instead.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Res_nbr);
				else
					this.Res_nbr = base.SetstringAsString(ColumnNames.Res_nbr, value);
			}
		}

		public virtual string s_Access
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Access)) ? string.Empty : base.GetstringAsString(ColumnNames.Access);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Access);
				else
					this.Access = base.SetstringAsString(ColumnNames.Access, value);
			}
		}

		public virtual string s_Pub
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Pub)) ? string.Empty : base.GetstringAsString(ColumnNames.Pub);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Pub);
				else
					this.Pub = base.SetstringAsString(ColumnNames.Pub, value);
			}
		}

		public virtual string s_Dup
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Dup)) ? string.Empty : base.GetstringAsString(ColumnNames.Dup);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Dup);
				else
					this.Dup = base.SetstringAsString(ColumnNames.Dup, value);
			}
		}

		public virtual string s_Donor
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Donor)) ? string.Empty : base.GetstringAsString(ColumnNames.Donor);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Donor);
				else
					this.Donor = base.SetstringAsString(ColumnNames.Donor, value);
			}
		}

		public virtual string s_Deed
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Deed)) ? string.Empty : base.GetstringAsString(ColumnNames.Deed);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Deed);
				else
					this.Deed = base.SetstringAsString(ColumnNames.Deed, value);
			}
		}

		/// <summary>
		/// Same empty-means-null rule. The else branch assigns through the virtual User1 property,
		/// so an override of User1 in a derived class also sees writes made through s_User1.
		/// </summary>
		public virtual string s_User1
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.User1)) ? string.Empty : base.GetstringAsString(ColumnNames.User1);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User1);
				else
					this.User1 = base.SetstringAsString(ColumnNames.User1, value);
			}
		}

		public virtual string s_User2
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.User2)) ? string.Empty : base.GetstringAsString(ColumnNames.User2);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User2);
				else
					this.User2 = base.SetstringAsString(ColumnNames.User2, value);
			}
		}

		public virtual string s_User3
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.User3)) ? string.Empty : base.GetstringAsString(ColumnNames.User3);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User3);
				else
					this.User3 = base.SetstringAsString(ColumnNames.User3, value);
			}
		}

		public virtual string s_User4
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.User4)) ? string.Empty : base.GetstringAsString(ColumnNames.User4);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User4);
				else
					this.User4 = base.SetstringAsString(ColumnNames.User4, value);
			}
		}

		public virtual string s_User5
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.User5)) ? string.Empty : base.GetstringAsString(ColumnNames.User5);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User5);
				else
					this.User5 = base.SetstringAsString(ColumnNames.User5, value);
			}
		}

		public virtual string s_User6
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.User6)) ? string.Empty : base.GetstringAsString(ColumnNames.User6);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User6);
				else
					this.User6 = base.SetstringAsString(ColumnNames.User6, value);
			}
		}

		public virtual string s_User7
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.User7)) ? string.Empty : base.GetstringAsString(ColumnNames.User7);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User7);
				else
					this.User7 = base.SetstringAsString(ColumnNames.User7, value);
			}
		}

		public virtual string s_User8
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.User8)) ? string.Empty : base.GetstringAsString(ColumnNames.User8);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User8);
				else
					this.User8 = base.SetstringAsString(ColumnNames.User8, value);
			}
		}

		/// <summary>
		/// String form of user_1, kept apart from s_User1, which targets user1.
		/// </summary>
		public virtual string s_User_1
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.User_1)) ? string.Empty : base.GetstringAsString(ColumnNames.User_1);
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
				return (this.IsColumnNull(ColumnNames.User_2)) ? string.Empty : base.GetstringAsString(ColumnNames.User_2);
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
				return (this.IsColumnNull(ColumnNames.User_3)) ? string.Empty : base.GetstringAsString(ColumnNames.User_3);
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
				return (this.IsColumnNull(ColumnNames.User_4)) ? string.Empty : base.GetstringAsString(ColumnNames.User_4);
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
				return (this.IsColumnNull(ColumnNames.User_5)) ? string.Empty : base.GetstringAsString(ColumnNames.User_5);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_5);
				else
					this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
			}
		}

		/// <summary>
		/// For the int key, the string form goes through GetintAsString and SetintAsString. The
		/// converted int is then stored through the virtual Id property.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				// A null id reads as "" rather than "0", so an empty result here means no value,
				// not zero.
				return (this.IsColumnNull(ColumnNames.Id)) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			set
			{
				// Setting s_Id to "" makes the id column null rather than 0. Any other text is
				// handed to SetintAsString for conversion before Id is assigned.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}

		public virtual string s_Add_by
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Add_by)) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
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
		/// DateTime string form: GetDateTimeAsString produces the text and SetDateTimeAsString
		/// converts it back. The text format is left to those base methods.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Add_dte)) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}
			set
			{
				// An empty string stores a null date, which the typed Add_dte getter has no
				// DateTime value for. Read it back through s_Add_dte or IsColumnNull.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}

		public virtual string s_Change_by
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Change_by)) ? string.Empty : base.GetstringAsString(ColumnNames.Change_by);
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
		/// Same null-aware DateTime string handling as s_Add_dte, applied to change_dte.
		/// </summary>
		public virtual string s_Change_dte
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Change_dte)) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Change_dte);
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
		/// String column with a mixed-case name. IsColumnNull and GetstringAsString receive
		/// Sortable1 exactly as ColumnNames spells it.
		/// </summary>
		public virtual string s_Sortable1
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sortable1)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1);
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
				return (this.IsColumnNull(ColumnNames.Sortable2)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable2);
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
				return (this.IsColumnNull(ColumnNames.Sortable3)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable3);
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
				return (this.IsColumnNull(ColumnNames.Sortable4)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable4);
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
				return (this.IsColumnNull(ColumnNames.Sortable5)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable5);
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
				return (this.IsColumnNull(ColumnNames.Sortable6)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable6);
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
				return (this.IsColumnNull(ColumnNames.Sortable7)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable7);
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
				return (this.IsColumnNull(ColumnNames.Sortable8)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable8);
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
				return (this.IsColumnNull(ColumnNames.Sortable9)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable9);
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
				return (this.IsColumnNull(ColumnNames.Sortable10)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable10);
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
				return (this.IsColumnNull(ColumnNames.Sortable11)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable11);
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
				return (this.IsColumnNull(ColumnNames.Sortable12)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable12);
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
				return (this.IsColumnNull(ColumnNames.Sortable13)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable13);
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
				return (this.IsColumnNull(ColumnNames.Sortable14)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable14);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable14);
				else
					this.Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
			}
		}

		public virtual string s_Sortable15
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Sortable15)) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable15);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable15);
				else
					this.Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
			}
		}

		/// <summary>
		/// String form of dir_names. An empty string nulls the column rather than storing empty
		/// text.
		/// </summary>
		public virtual string s_Dir_names
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Dir_names)) ? string.Empty : base.GetstringAsString(ColumnNames.Dir_names);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Dir_names);
				else
					this.Dir_names = base.SetstringAsString(ColumnNames.Dir_names, value);
			}
		}

		public virtual string s_User9
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.User9)) ? string.Empty : base.GetstringAsString(ColumnNames.User9);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User9);
				else
					this.User9 = base.SetstringAsString(ColumnNames.User9, value);
			}
		}

		public virtual string s_Res_type
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Res_type)) ? string.Empty : base.GetstringAsString(ColumnNames.Res_type);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Res_type);
				else
					this.Res_type = base.SetstringAsString(ColumnNames.Res_type, value);
			}
		}

		public virtual string s_Res_Auth
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Res_Auth)) ? string.Empty : base.GetstringAsString(ColumnNames.Res_Auth);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Res_Auth);
				else
					this.Res_Auth = base.SetstringAsString(ColumnNames.Res_Auth, value);
			}
		}

		public virtual string s_Exp_Note
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Exp_Note)) ? string.Empty : base.GetstringAsString(ColumnNames.Exp_Note);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exp_Note);
				else
					this.Exp_Note = base.SetstringAsString(ColumnNames.Exp_Note, value);
			}
		}

		/// <summary>
		/// DateTime string form of Exp_Date. "" clears it, and other text goes through
		/// SetDateTimeAsString before Exp_Date is set.
		/// </summary>
		public virtual string s_Exp_Date
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Exp_Date)) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Exp_Date);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exp_Date);
				else
					this.Exp_Date = base.SetDateTimeAsString(ColumnNames.Exp_Date, value);
			}
		}

		/// <summary>
		/// DateTime string form of Date1, following the same rules as s_Exp_Date.
		/// </summary>
		public virtual string s_Date1
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Date1)) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Date1);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Date1);
				else
					this.Date1 = base.SetDateTimeAsString(ColumnNames.Date1, value);
			}
		}

		/// <summary>
		/// Decimal string form, through GetdecimalAsString and SetdecimalAsString.
		/// </summary>
		public virtual string s_Num1
		{
			get
			{
				// A null Num1 reads as "" rather than "0", so callers can tell a missing amount
				// from zero.
				return (this.IsColumnNull(ColumnNames.Num1)) ? string.Empty : base.GetdecimalAsString(ColumnNames.Num1);
			}
			set
			{
				// For example, setting s_Num1 to "" nulls Num1. Any other text is converted by
				// SetdecimalAsString, and the result is assigned through the virtual Num1
				// property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Num1);
				else
					this.Num1 = base.SetdecimalAsString(ColumnNames.Num1, value);
			}
		}

		#endregion
		
		
		#region String Properties

		/// <summary>
		/// Names of the s_ string properties, each equal to "s_" followed by the typed property
		/// name. StringPropertyNames.Num1, for example, is "s_Num1". Use these constants where a
		/// property has to be named by string.
		/// </summary>
		public class StringPropertyNames
		{
            public const string Res_nbr = "s_Res_nbr";
            public const string Access = "s_Access";
            public const string Pub = "s_Pub";
            public const string Dup = "s_Dup";
            public const string Donor = "s_Donor";
            public const string Deed = "s_Deed";
            public const string User1 = "s_User1";
            public const string User2 = "s_User2";
            public const string User3 = "s_User3";
            public const string User4 = "s_User4";
            public const string User5 = "s_User5";
            public const string User6 = "s_User6";
            public const string User7 = "s_User7";
            public const string User8 = "s_User8";
            public const string User_1 = "s_User_1";
            public const string User_2 = "s_User_2";
            public const string User_3 = "s_User_3";
            public const string User_4 = "s_User_4";
            public const string User_5 = "s_User_5";
            /// <summary>
            /// The int key follows the same prefix rule: s_Id names the string form of Id.
            /// </summary>
            public const string Id = "s_Id";
            public const string Add_by = "s_Add_by";
            public const string Add_dte = "s_Add_dte";
            public const string Change_by = "s_Change_by";
            public const string Change_dte = "s_Change_dte";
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
            public const string User9 = "s_User9";
            public const string Res_type = "s_Res_type";
            public const string Res_Auth = "s_Res_Auth";
            public const string Exp_Note = "s_Exp_Note";
            public const string Exp_Date = "s_Exp_Date";
            public const string Date1 = "s_Date1";
            public const string Num1 = "s_Num1";
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Per-entity builder of filter conditions. Its cached properties add each column's
		/// WhereParameter to the owning entity's Query at most once until WhereClauseReset is
		/// called. TearOff adds a new one on every read, for when one column needs more than one
		/// condition.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity only as a BusinessEntity. The constructor does not touch its Query,
			/// so no condition exists until a property is read.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and then reused. The tear-off holds nothing but a reference
			/// back to this clause, so reusing it carries no condition from one query to the next.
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
			/// Every property here constructs a new WhereParameter and appends it to the entity's
			/// Query, with no caching. Reading TearOff.Pub twice therefore puts two pub conditions
			/// into the query.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// The clause reference gives the tear-off access to the entity, and through it to
				/// the Query that receives the parameters.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter Res_nbr
				{
					get
					{
						// Pairs the column name res_nbr with a fresh @Res_nbr SqlParameter, so the
						// condition uses the same type and size as the stored procedures.
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Res_nbr, _restrict.Parameters.Res_nbr);
						// Appended before the object is returned. The caller then sets the value
						// or operator on an object that is already in the query's list. _entity is
						// a private field of WhereClause, readable here because this class is
						// nested inside it.
						this._clause._entity.Query.AddWhereParameter(where);
						// Returning the appended object is what allows a chained read such as
						// TearOff.Res_nbr followed by setting its value.
						return where;
					}
				}

				public WhereParameter Access
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Access, _restrict.Parameters.Access);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Pub
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Pub, _restrict.Parameters.Pub);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Dup
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Dup, _restrict.Parameters.Dup);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Donor
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Donor, _restrict.Parameters.Donor);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Deed
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Deed, _restrict.Parameters.Deed);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User1
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User1, _restrict.Parameters.User1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User2
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User2, _restrict.Parameters.User2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User3
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User3, _restrict.Parameters.User3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User4
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User4, _restrict.Parameters.User4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User5
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User5, _restrict.Parameters.User5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User6
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User6, _restrict.Parameters.User6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User7
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User7, _restrict.Parameters.User7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User8
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User8, _restrict.Parameters.User8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User_1, _restrict.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User_2, _restrict.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User_3, _restrict.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User_4, _restrict.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User_5, _restrict.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Id
				{
					get
					{
						// Conditions on id use the Int @Id definition, matching the key type used
						// by LoadByPrimaryKey.
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Id, _restrict.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Add_by, _restrict.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Add_dte, _restrict.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Change_by, _restrict.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Change_dte, _restrict.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable1, _restrict.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable2, _restrict.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable3, _restrict.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable4, _restrict.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable5, _restrict.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable6, _restrict.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable7, _restrict.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable8, _restrict.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable9, _restrict.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable10, _restrict.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable11, _restrict.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable12, _restrict.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable13, _restrict.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable14, _restrict.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Sortable15, _restrict.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Dir_names
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Dir_names, _restrict.Parameters.Dir_names);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User9
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.User9, _restrict.Parameters.User9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Res_type
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Res_type, _restrict.Parameters.Res_type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Res_Auth
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Res_Auth, _restrict.Parameters.Res_Auth);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Exp_Note
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Exp_Note, _restrict.Parameters.Exp_Note);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Exp_Date
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Exp_Date, _restrict.Parameters.Exp_Date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Date1
				{
					get
					{
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Date1, _restrict.Parameters.Date1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Num1
				{
					get
					{
						// Num1 conditions use the Decimal @Num1 definition. As with every
						// tear-off, each read adds one more parameter.
						WhereParameter where = new WhereParameter(_restrict.ColumnNames.Num1, _restrict.Parameters.Num1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Set once in the constructor. Every tear-off property reaches the entity's Query
				/// through it.
				/// </summary>
				private _restrict.WhereClause _clause;
			}
			#endregion

		
			/// <summary>
			/// Cached form: the first read takes TearOff.Res_nbr, which appends the parameter to
			/// the query, and stores the result. Later reads return that same object without
			/// appending again.
			/// </summary>
			public WhereParameter Res_nbr
			{
				get
				{
					// A null cache means this column has not been added since construction or the
					// last WhereClauseReset.
					if(_Res_nbr_W == null)
					{
						// This is the only point where the cached property touches the query,
						// since the append happens inside the tear-off getter.
						_Res_nbr_W = TearOff.Res_nbr;
					}

					return _Res_nbr_W;
				}
			}

			public WhereParameter Access
			{
				get
				{
					if(_Access_W == null)
					{
						_Access_W = TearOff.Access;
					}

					return _Access_W;
				}
			}

			public WhereParameter Pub
			{
				get
				{
					if(_Pub_W == null)
					{
						_Pub_W = TearOff.Pub;
					}

					return _Pub_W;
				}
			}

			public WhereParameter Dup
			{
				get
				{
					if(_Dup_W == null)
					{
						_Dup_W = TearOff.Dup;
					}

					return _Dup_W;
				}
			}

			public WhereParameter Donor
			{
				get
				{
					if(_Donor_W == null)
					{
						_Donor_W = TearOff.Donor;
					}

					return _Donor_W;
				}
			}

			public WhereParameter Deed
			{
				get
				{
					if(_Deed_W == null)
					{
						_Deed_W = TearOff.Deed;
					}

					return _Deed_W;
				}
			}

			public WhereParameter User1
			{
				get
				{
					if(_User1_W == null)
					{
						_User1_W = TearOff.User1;
					}

					return _User1_W;
				}
			}

			public WhereParameter User2
			{
				get
				{
					if(_User2_W == null)
					{
						_User2_W = TearOff.User2;
					}

					return _User2_W;
				}
			}

			public WhereParameter User3
			{
				get
				{
					if(_User3_W == null)
					{
						_User3_W = TearOff.User3;
					}

					return _User3_W;
				}
			}

			public WhereParameter User4
			{
				get
				{
					if(_User4_W == null)
					{
						_User4_W = TearOff.User4;
					}

					return _User4_W;
				}
			}

			public WhereParameter User5
			{
				get
				{
					if(_User5_W == null)
					{
						_User5_W = TearOff.User5;
					}

					return _User5_W;
				}
			}

			public WhereParameter User6
			{
				get
				{
					if(_User6_W == null)
					{
						_User6_W = TearOff.User6;
					}

					return _User6_W;
				}
			}

			public WhereParameter User7
			{
				get
				{
					if(_User7_W == null)
					{
						_User7_W = TearOff.User7;
					}

					return _User7_W;
				}
			}

			public WhereParameter User8
			{
				get
				{
					if(_User8_W == null)
					{
						_User8_W = TearOff.User8;
					}

					return _User8_W;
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

			/// <summary>
			/// Cached condition on id. Reading Where.Id twice still yields a single id condition in
			/// the query.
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

			public WhereParameter User9
			{
				get
				{
					if(_User9_W == null)
					{
						_User9_W = TearOff.User9;
					}

					return _User9_W;
				}
			}

			public WhereParameter Res_type
			{
				get
				{
					if(_Res_type_W == null)
					{
						_Res_type_W = TearOff.Res_type;
					}

					return _Res_type_W;
				}
			}

			public WhereParameter Res_Auth
			{
				get
				{
					if(_Res_Auth_W == null)
					{
						_Res_Auth_W = TearOff.Res_Auth;
					}

					return _Res_Auth_W;
				}
			}

			public WhereParameter Exp_Note
			{
				get
				{
					if(_Exp_Note_W == null)
					{
						_Exp_Note_W = TearOff.Exp_Note;
					}

					return _Exp_Note_W;
				}
			}

			public WhereParameter Exp_Date
			{
				get
				{
					if(_Exp_Date_W == null)
					{
						_Exp_Date_W = TearOff.Exp_Date;
					}

					return _Exp_Date_W;
				}
			}

			public WhereParameter Date1
			{
				get
				{
					if(_Date1_W == null)
					{
						_Date1_W = TearOff.Date1;
					}

					return _Date1_W;
				}
			}

			/// <summary>
			/// Last of the cached properties. A column added to the table needs a matching
			/// property, cache field, reset line and tear-off to behave like the others.
			/// </summary>
			public WhereParameter Num1
			{
				get
				{
					if(_Num1_W == null)
					{
						_Num1_W = TearOff.Num1;
					}

					return _Num1_W;
				}
			}

			/// <summary>
			/// Returns the clause to its initial state: all per-column caches are nulled and the
			/// query's where parameters are flushed.
			/// </summary>
			public void WhereClauseReset()
			{
				// Nulling the caches alone would leave the old conditions in the query. Flushing
				// alone would leave caches pointing at parameters the query no longer holds, so
				// later reads would set values on objects that never reach the query.
				_Res_nbr_W = null;
				_Access_W = null;
				_Pub_W = null;
				_Dup_W = null;
				_Donor_W = null;
				_Deed_W = null;
				_User1_W = null;
				_User2_W = null;
				_User3_W = null;
				_User4_W = null;
				_User5_W = null;
				_User6_W = null;
				_User7_W = null;
				_User8_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_Id_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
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
				_User9_W = null;
				_Res_type_W = null;
				_Res_Auth_W = null;
				_Exp_Note_W = null;
				_Exp_Date_W = null;
				_Date1_W = null;
				_Num1_W = null;

				// Flushes the query's whole where list, including parameters added through
				// TearOff, which have no cache field here.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache field per column, all starting as null. A non-null field means that
			/// column's parameter has already been appended to the query.
			/// </summary>
			private WhereParameter _Res_nbr_W = null;
			private WhereParameter _Access_W = null;
			private WhereParameter _Pub_W = null;
			private WhereParameter _Dup_W = null;
			private WhereParameter _Donor_W = null;
			private WhereParameter _Deed_W = null;
			private WhereParameter _User1_W = null;
			private WhereParameter _User2_W = null;
			private WhereParameter _User3_W = null;
			private WhereParameter _User4_W = null;
			private WhereParameter _User5_W = null;
			private WhereParameter _User6_W = null;
			private WhereParameter _User7_W = null;
			private WhereParameter _User8_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _Id_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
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
			private WhereParameter _User9_W = null;
			private WhereParameter _Res_type_W = null;
			private WhereParameter _Res_Auth_W = null;
			private WhereParameter _Exp_Note_W = null;
			private WhereParameter _Exp_Date_W = null;
			private WhereParameter _Date1_W = null;
			private WhereParameter _Num1_W = null;
			
			/// <summary>
			/// The owning entity. Its Query receives every parameter built through this clause or
			/// its tear-off.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Not cleared by WhereClauseReset, because it holds no per-query state besides the
			/// clause reference.
			/// </summary>
			private _restrict.WhereClause.TearOffWhereParameter _tearOff;
		}
			
		/// <summary>
		/// Lazily creates one WhereClause bound to this entity and returns the same instance until
		/// FlushData clears the field.
		/// </summary>
		public _restrict.WhereClause Where
		{
			get
			{
				// Null on first use and after FlushData. In both cases a new clause with empty
				// caches is built.
				if(_whereClause == null)
				{
					_whereClause = new _restrict.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Shared between Where and FlushData. Null means no clause has been built since
		/// construction or the last flush.
		/// </summary>
		private _restrict.WhereClause _whereClause = null;
		#endregion
		
		#region Mapping Lookups

		/// <summary>
		/// Case-insensitive lookup through ColumnNames. An unknown column returns null, since a
		/// missing Hashtable key reads as null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _restrict.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Reverse of ColumnNameToPropertyName, through PropertyNames and with the same
		/// case-insensitive, null-on-miss behaviour.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _restrict.PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		
		#region StoredProcedure Parameters
		
		/// <summary>
		/// Builds the SqlParameter definition for each column. Every getter returns a new object,
		/// so one definition can go into several commands and where parameters. An ADO.NET
		/// SqlParameter can belong to only one parameter collection at a time.
		/// </summary>
		public class Parameters 
		{
			
			public static SqlParameter Res_nbr
			{
				get
				{
					// Name, SQL type and size: @Res_nbr is NVarChar with size 50, the common width
					// for the short text columns.
					return new SqlParameter("@Res_nbr", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Access
			{
				get
				{
					// NText, with the same large size value that every NText parameter in this
					// class uses.
					return new SqlParameter("@Access", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Pub
			{
				get
				{
					return new SqlParameter("@Pub", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Dup
			{
				get
				{
					return new SqlParameter("@Dup", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Donor
			{
				get
				{
					return new SqlParameter("@Donor", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Deed
			{
				get
				{
					// Deed, unlike Donor before it, is NVarChar of size 50, so the two columns are
					// bound with different types.
					return new SqlParameter("@Deed", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter User1
			{
				get
				{
					return new SqlParameter("@User1", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter User2
			{
				get
				{
					return new SqlParameter("@User2", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter User3
			{
				get
				{
					return new SqlParameter("@User3", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter User4
			{
				get
				{
					return new SqlParameter("@User4", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter User5
			{
				get
				{
					return new SqlParameter("@User5", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter User6
			{
				get
				{
					return new SqlParameter("@User6", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter User7
			{
				get
				{
					// User7 and User8 are NVarChar of size 50, while User1 to User6 are NText.
					return new SqlParameter("@User7", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter User8
			{
				get
				{
					return new SqlParameter("@User8", SqlDbType.NVarChar, 50);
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

			public static SqlParameter Id
			{
				get
				{
					// Int is a fixed-length type, so the size argument is 0. GetInsertCommand
					// later switches this parameter to Output, and the delete command binds it
					// alone.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Add_by
			{
				get
				{
					// Add_by and Change_by are the narrowest text parameters, NVarChar of size 10.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 10);
				}
			}

			public static SqlParameter Add_dte
			{
				get
				{
					// DateTime is fixed-length, so the size is 0. Change_dte, Exp_Date and Date1
					// use the same shape.
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 10);
				}
			}

			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Sortable1
			{
				get
				{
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
					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Dir_names
			{
				get
				{
					// Dir_names is NText, like User9 and Exp_Note that follow.
					return new SqlParameter("@Dir_names", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter User9
			{
				get
				{
					return new SqlParameter("@User9", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Res_type
			{
				get
				{
					// Res_type and Res_Auth share NVarChar with size 200.
					return new SqlParameter("@Res_type", SqlDbType.NVarChar, 200);
				}
			}

			public static SqlParameter Res_Auth
			{
				get
				{
					return new SqlParameter("@Res_Auth", SqlDbType.NVarChar, 200);
				}
			}

			public static SqlParameter Exp_Note
			{
				get
				{
					return new SqlParameter("@Exp_Note", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Exp_Date
			{
				get
				{
					return new SqlParameter("@Exp_Date", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Date1
			{
				get
				{
					return new SqlParameter("@Date1", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Num1
			{
				get
				{
					// Decimal with a size argument of 0. Num1 is the only decimal parameter.
					return new SqlParameter("@Num1", SqlDbType.Decimal, 0);
				}
			}

		}
		#endregion	
	
		#region DataTable to Business Property Name Mappings
		
		/// <summary>
		/// Database column names, used as row keys, as WhereParameter columns and as SourceColumn
		/// values. Most are lower-case, while Sortable1 to Sortable15, Res_type, Res_Auth,
		/// Exp_Note, Exp_Date, Date1 and Num1 keep mixed case that matches their property names.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// The lower-case names run through change_dte. These names are what the typed
			/// properties pass to the base getters and setters.
			/// </summary>
			public const string Res_nbr = "res_nbr";
			public const string Access = "access";
			public const string Pub = "pub";
			public const string Dup = "dup";
			public const string Donor = "donor";
			public const string Deed = "deed";
			public const string User1 = "user1";
			public const string User2 = "user2";
			public const string User3 = "user3";
			public const string User4 = "user4";
			public const string User5 = "user5";
			public const string User6 = "user6";
			public const string User7 = "user7";
			public const string User8 = "user8";
			public const string User_1 = "user_1";
			public const string User_2 = "user_2";
			public const string User_3 = "user_3";
			public const string User_4 = "user_4";
			public const string User_5 = "user_5";
			public const string Id = "id";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Change_by = "change_by";
			public const string Change_dte = "change_dte";
			/// <summary>
			/// From here on the column names are mixed-case and equal to the property names.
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
			public const string Dir_names = "dir_names";
			public const string User9 = "user9";
			public const string Res_type = "Res_type";
			public const string Res_Auth = "Res_Auth";
			public const string Exp_Note = "Exp_Note";
			public const string Exp_Date = "Exp_Date";
			public const string Date1 = "Date1";
			public const string Num1 = "Num1";
	
			/// <summary>
			/// Lookup table built on the first ToPropertyName call and kept in a static field for
			/// the life of the process. Keys are lower-cased column names and values are property
			/// names.
			/// </summary>
			private static Hashtable ht;
	
			/// <summary>
			/// For example, ToPropertyName("ADD_DTE") lower-cases to add_dte and returns "Add_dte".
			/// An unknown name returns null, and a null argument throws a NullReferenceException
			/// from ToLower.
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				// The table is built only while the field is null, so later calls go straight to
				// the lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					// Keys are lower-cased here and the argument is lower-cased at lookup, which
					// is what makes the match case-insensitive.
					ht[Res_nbr.ToLower()] = "Res_nbr";
					ht[Access.ToLower()] = "Access";
					ht[Pub.ToLower()] = "Pub";
					ht[Dup.ToLower()] = "Dup";
					ht[Donor.ToLower()] = "Donor";
					ht[Deed.ToLower()] = "Deed";
					ht[User1.ToLower()] = "User1";
					ht[User2.ToLower()] = "User2";
					ht[User3.ToLower()] = "User3";
					ht[User4.ToLower()] = "User4";
					ht[User5.ToLower()] = "User5";
					ht[User6.ToLower()] = "User6";
					ht[User7.ToLower()] = "User7";
					ht[User8.ToLower()] = "User8";
					ht[User_1.ToLower()] = "User_1";
					ht[User_2.ToLower()] = "User_2";
					ht[User_3.ToLower()] = "User_3";
					ht[User_4.ToLower()] = "User_4";
					ht[User_5.ToLower()] = "User_5";
					ht[Id.ToLower()] = "Id";
					ht[Add_by.ToLower()] = "Add_by";
					ht[Add_dte.ToLower()] = "Add_dte";
					ht[Change_by.ToLower()] = "Change_by";
					ht[Change_dte.ToLower()] = "Change_dte";
					// Where the column and property names are identical, the constant itself is
					// the value, so Sortable1 maps to Sortable1.
					ht[Sortable1.ToLower()] = Sortable1;
					ht[Sortable2.ToLower()] = Sortable2;
					ht[Sortable3.ToLower()] = Sortable3;
					ht[Sortable4.ToLower()] = Sortable4;
					ht[Sortable5.ToLower()] = Sortable5;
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
					ht[Dir_names.ToLower()] = "Dir_names";
					ht[User9.ToLower()] = "User9";
					ht[Res_type.ToLower()] = Res_type;
					ht[Res_Auth.ToLower()] = Res_Auth;
					ht[Exp_Note.ToLower()] = Exp_Note;
					ht[Exp_Date.ToLower()] = Exp_Date;
					ht[Date1.ToLower()] = Date1;
					ht[Num1.ToLower()] = Num1;
				}
					
				// The (string) cast of a missing key casts null, which is allowed, so an unknown
				// name does not throw here.
				return (string)ht[columnName.ToLower()];
			}
		
		}
		#endregion
		
		#region DataTable to Business Object Mappings

		/// <summary>
		/// Property names of the typed accessors, together with the reverse table from properties
		/// to ColumnNames values.
		/// </summary>
		public class PropertyNames
		{
			public const string Res_nbr = "Res_nbr";
			public const string Access = "Access";
			public const string Pub = "Pub";
			public const string Dup = "Dup";
			public const string Donor = "Donor";
			public const string Deed = "Deed";
			public const string User1 = "User1";
			public const string User2 = "User2";
			public const string User3 = "User3";
			public const string User4 = "User4";
			public const string User5 = "User5";
			public const string User6 = "User6";
			public const string User7 = "User7";
			public const string User8 = "User8";
			public const string User_1 = "User_1";
			public const string User_2 = "User_2";
			public const string User_3 = "User_3";
			public const string User_4 = "User_4";
			public const string User_5 = "User_5";
			public const string Id = "Id";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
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
			public const string User9 = "User9";
			public const string Res_type = "Res_type";
			public const string Res_Auth = "Res_Auth";
			public const string Exp_Note = "Exp_Note";
			public const string Exp_Date = "Exp_Date";
			public const string Date1 = "Date1";
			public const string Num1 = "Num1";
	
			/// <summary>
			/// Separate from the ColumnNames table and built lazily in the same way. Its keys are
			/// lower-cased property names.
			/// </summary>
			private static Hashtable ht;
	
			/// <summary>
			/// For example, ToColumnName("res_TYPE") lower-cases to res_type and returns
			/// "Res_type", and ToColumnName("User_1") returns "user_1". Unknown names return null.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					// Values for the lower-case columns are written out as literals, which must
					// stay equal to the ColumnNames constants.
					ht[Res_nbr.ToLower()] = "res_nbr";
					ht[Access.ToLower()] = "access";
					ht[Pub.ToLower()] = "pub";
					ht[Dup.ToLower()] = "dup";
					ht[Donor.ToLower()] = "donor";
					ht[Deed.ToLower()] = "deed";
					ht[User1.ToLower()] = "user1";
					ht[User2.ToLower()] = "user2";
					ht[User3.ToLower()] = "user3";
					ht[User4.ToLower()] = "user4";
					ht[User5.ToLower()] = "user5";
					ht[User6.ToLower()] = "user6";
					ht[User7.ToLower()] = "user7";
					ht[User8.ToLower()] = "user8";
					ht[User_1.ToLower()] = "user_1";
					ht[User_2.ToLower()] = "user_2";
					ht[User_3.ToLower()] = "user_3";
					ht[User_4.ToLower()] = "user_4";
					ht[User_5.ToLower()] = "user_5";
					ht[Id.ToLower()] = "id";
					ht[Add_by.ToLower()] = "add_by";
					ht[Add_dte.ToLower()] = "add_dte";
					ht[Change_by.ToLower()] = "change_by";
					ht[Change_dte.ToLower()] = "change_dte";
					// Identical names reuse the constant, so Sortable1 maps to column Sortable1
					// without a literal.
					ht[Sortable1.ToLower()] = Sortable1;
					ht[Sortable2.ToLower()] = Sortable2;
					ht[Sortable3.ToLower()] = Sortable3;
					ht[Sortable4.ToLower()] = Sortable4;
					ht[Sortable5.ToLower()] = Sortable5;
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
					ht[Dir_names.ToLower()] = "dir_names";
					ht[User9.ToLower()] = "user9";
					ht[Res_type.ToLower()] = Res_type;
					ht[Res_Auth.ToLower()] = Res_Auth;
					ht[Exp_Note.ToLower()] = Exp_Note;
					ht[Exp_Date.ToLower()] = Exp_Date;
					ht[Date1.ToLower()] = Date1;
					ht[Num1.ToLower()] = Num1;
				}

				// Same lower-casing as ToPropertyName. A null propertyName throws from ToLower
				// before the table is consulted.
				return (string)ht[propertyName.ToLower()];
			}
		}
		#endregion

		#region Insert, Update and Delete Commands
		
		protected override IDbCommand GetInsertCommand()
		{

			// A new command on every call, with no connection set here.
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// Procedure name built with the same bracket-and-prefix rule as the load methods.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_restrictInsert]";
			// Adds every column's parameter, @Id included, all as input at first. Its return value
			// is not needed because cmd is modified in place.
			this.CreateParameters(cmd);
			// Parameters.Id builds a throwaway SqlParameter that is used only for its name, @Id.
			// The lookup then finds the instance CreateParameters added to this command.
			SqlParameter p = (SqlParameter)cmd.Parameters[_restrict.Parameters.Id.ParameterName];
			// Output lets the procedure return the id it assigns. Because the parameter's
			// SourceColumn is id, the value can flow back into the new row after the insert.
			p.Direction = ParameterDirection.Output;
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{

			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_restrictUpdate]";
			// Unlike the insert, @Id keeps the input direction set by CreateParameters.
			this.CreateParameters(cmd);

			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_restrictDelete]";
			SqlParameter p;
			// Add returns the parameter it just added, so the same reference is configured on the
			// next lines.
			p = cmd.Parameters.Add(_restrict.Parameters.Id);
			// SourceColumn id tells the adapter which row column supplies the key value.
			p.SourceColumn = _restrict.ColumnNames.Id;
			// Uses DataRowVersion.Current, the same setting as every parameter built in
			// CreateParameters.
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}	
	
		/// <summary>
		/// Shared by the insert and update commands. Adds one parameter per column, each bound by
		/// SourceColumn to the matching row column and set to read its Current value. The return
		/// value is the same cmd that was passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// With CommandType StoredProcedure, SqlClient matches parameters to the procedure by
			// name, so each @ name must match an argument of the procedure.
			p = cmd.Parameters.Add(_restrict.Parameters.Res_nbr);
			// SourceColumn names the row column from which the adapter reads this parameter's
			// value.
			p.SourceColumn = _restrict.ColumnNames.Res_nbr;
			// Current takes the row's edited value rather than its original one.
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Access);
			p.SourceColumn = _restrict.ColumnNames.Access;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Pub);
			p.SourceColumn = _restrict.ColumnNames.Pub;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Dup);
			p.SourceColumn = _restrict.ColumnNames.Dup;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Donor);
			p.SourceColumn = _restrict.ColumnNames.Donor;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Deed);
			p.SourceColumn = _restrict.ColumnNames.Deed;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User1);
			p.SourceColumn = _restrict.ColumnNames.User1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User2);
			p.SourceColumn = _restrict.ColumnNames.User2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User3);
			p.SourceColumn = _restrict.ColumnNames.User3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User4);
			p.SourceColumn = _restrict.ColumnNames.User4;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User5);
			p.SourceColumn = _restrict.ColumnNames.User5;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User6);
			p.SourceColumn = _restrict.ColumnNames.User6;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User7);
			p.SourceColumn = _restrict.ColumnNames.User7;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User8);
			p.SourceColumn = _restrict.ColumnNames.User8;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User_1);
			p.SourceColumn = _restrict.ColumnNames.User_1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User_2);
			p.SourceColumn = _restrict.ColumnNames.User_2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User_3);
			p.SourceColumn = _restrict.ColumnNames.User_3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User_4);
			p.SourceColumn = _restrict.ColumnNames.User_4;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User_5);
			p.SourceColumn = _restrict.ColumnNames.User_5;
			p.SourceVersion = DataRowVersion.Current;

			// @Id is added as input here. GetInsertCommand later changes its direction, and
			// GetUpdateCommand leaves it as input.
			p = cmd.Parameters.Add(_restrict.Parameters.Id);
			p.SourceColumn = _restrict.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Add_by);
			p.SourceColumn = _restrict.ColumnNames.Add_by;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Add_dte);
			p.SourceColumn = _restrict.ColumnNames.Add_dte;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Change_by);
			p.SourceColumn = _restrict.ColumnNames.Change_by;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Change_dte);
			p.SourceColumn = _restrict.ColumnNames.Change_dte;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable1);
			p.SourceColumn = _restrict.ColumnNames.Sortable1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable2);
			p.SourceColumn = _restrict.ColumnNames.Sortable2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable3);
			p.SourceColumn = _restrict.ColumnNames.Sortable3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable4);
			p.SourceColumn = _restrict.ColumnNames.Sortable4;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable5);
			p.SourceColumn = _restrict.ColumnNames.Sortable5;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable6);
			p.SourceColumn = _restrict.ColumnNames.Sortable6;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable7);
			p.SourceColumn = _restrict.ColumnNames.Sortable7;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable8);
			p.SourceColumn = _restrict.ColumnNames.Sortable8;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable9);
			p.SourceColumn = _restrict.ColumnNames.Sortable9;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable10);
			p.SourceColumn = _restrict.ColumnNames.Sortable10;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable11);
			p.SourceColumn = _restrict.ColumnNames.Sortable11;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable12);
			p.SourceColumn = _restrict.ColumnNames.Sortable12;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable13);
			p.SourceColumn = _restrict.ColumnNames.Sortable13;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable14);
			p.SourceColumn = _restrict.ColumnNames.Sortable14;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Sortable15);
			p.SourceColumn = _restrict.ColumnNames.Sortable15;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Dir_names);
			p.SourceColumn = _restrict.ColumnNames.Dir_names;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.User9);
			p.SourceColumn = _restrict.ColumnNames.User9;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Res_type);
			p.SourceColumn = _restrict.ColumnNames.Res_type;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Res_Auth);
			p.SourceColumn = _restrict.ColumnNames.Res_Auth;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Exp_Note);
			p.SourceColumn = _restrict.ColumnNames.Exp_Note;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Exp_Date);
			p.SourceColumn = _restrict.ColumnNames.Exp_Date;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_restrict.Parameters.Date1);
			p.SourceColumn = _restrict.ColumnNames.Date1;
			p.SourceVersion = DataRowVersion.Current;

			// Last column. A column added to the table needs a matching block here, or neither
			// insert nor update will send it.
			p = cmd.Parameters.Add(_restrict.Parameters.Num1);
			p.SourceColumn = _restrict.ColumnNames.Num1;
			p.SourceVersion = DataRowVersion.Current;


			// Returned as IDbCommand. Callers already hold cmd, so the result can be ignored.
			return cmd;
		}
		#endregion
	}
}
