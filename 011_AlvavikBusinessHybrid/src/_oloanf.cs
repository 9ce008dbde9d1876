/*
 * Maps rows of the oloanf table onto an abstract dOOdads SqlClientEntity. Typed properties read
 * and write columns through the base Get/Set helpers. The s_ properties expose the same columns as
 * text, with the empty string standing for database null, and the nested WhereClause classes
 * collect filter parameters on the entity's Query. Loading calls stored procedures named after the
 * table. GetInsertCommand, GetUpdateCommand and GetDeleteCommand build the stored-procedure
 * commands for saving, binding each SqlParameter to a column through SourceColumn. ColumnNames,
 * PropertyNames and StringPropertyNames hold three naming schemes, and two lazily built hashtables
 * translate between column and property names without regard to case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

/// <summary>
/// Summary description for _oloanf.
/// </summary>
namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so only a subclass can be instantiated. A subclass can override every virtual
	/// property and LoadByPrimaryKey. The two lookup methods near the end satisfy
	/// IBusinessEntityMappingLookups by delegating to the static tables in ColumnNames and
	/// PropertyNames.
	/// </summary>
	public abstract class _oloanf : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Points both the query source and the mapping name at oloanf before any load or save
		/// runs. Every stored procedure name in this class is also built from that same table name.
		/// </summary>
		public _oloanf()
		{
			this.QuerySource = "oloanf";
			this.MappingName = "oloanf";
		}
	
		/// <summary>
		/// Forwards to base.AddNew unchanged and adds nothing of its own, so a subclass that
		/// overrides it still reaches the base behaviour through this method.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Clears the cached WhereClause before the base flush. The next read of Where then builds
		/// a new WhereClause whose per-column caches are all empty. Without this step, Where would
		/// keep handing back WhereParameter objects from an earlier query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		#region LoadAll by Stored Procedure
		/// <summary>
		/// Loads every row through proc_oloanfLoadAll. A null ListDictionary is passed rather than
		/// an empty one, because the procedure takes no arguments. The returned bool is exactly
		/// what LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			
            // SchemaStoredProcedure is placed inside the square brackets, directly before the
            // procedure name, so the prefix and name reach LoadFromSql as one bracketed string.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_oloanfLoadAll]" , parameters);
		}
		#endregion

		#region LoadByPrimaryKey by Stored Procedure
		/// <summary>
		/// Loads the single row whose record_id matches. It is virtual, so a subclass can change
		/// how the key lookup is done. record_id is the only key column used anywhere in this
		/// class, including by update and delete.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			ListDictionary parameters = new ListDictionary();
			// The dictionary key is a fresh @Record_id Int parameter from Parameters, and the
			// value is the caller's id. For example, LoadByPrimaryKey(42) passes the pair
			// @Record_id → 42 to proc_oloanfLoadByPrimaryKey.
			parameters.Add(_oloanf.Parameters.Record_id, Record_id);
			
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_oloanfLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Reads and writes loan_id as a string. Parameters declares it as NVarChar of 60
		/// characters. The getter does not check for null first, while s_Loan_id does.
		/// </summary>
		public virtual System.String Loan_id
		{
			get
			{
				return base.Getstring(ColumnNames.Loan_id);
			}
			set
			{
				base.Setstring(ColumnNames.Loan_id, value);
			}
		}
	
		/// <summary>
		/// String view of loan_typ. Parameters declares the column as NVarChar(40).
		/// </summary>
		public virtual System.String Loan_typ
		{
			get
			{
				return base.Getstring(ColumnNames.Loan_typ);
			}
			set
			{
				base.Setstring(ColumnNames.Loan_typ, value);
			}
		}
	
		/// <summary>
		/// String view of loan_from. Parameters declares the column as NVarChar(50), a little wider
		/// than the 40-character fields around it.
		/// </summary>
		public virtual System.String Loan_from
		{
			get
			{
				return base.Getstring(ColumnNames.Loan_from);
			}
			set
			{
				base.Setstring(ColumnNames.Loan_from, value);
			}
		}
	
		/// <summary>
		/// String view of loan_stat, declared as NVarChar(40) in Parameters.
		/// </summary>
		public virtual System.String Loan_stat
		{
			get
			{
				return base.Getstring(ColumnNames.Loan_stat);
			}
			set
			{
				base.Setstring(ColumnNames.Loan_stat, value);
			}
		}
	
		/// <summary>
		/// Typed access to start_dte. DateTime is a value type and cannot hold null, so test
		/// IsColumnNull or read s_Start_dte when the column may be empty.
		/// </summary>
		public virtual System.DateTime Start_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Start_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.Start_dte, value);
			}
		}
	
		/// <summary>
		/// Typed access to end_dte. Like Start_dte, a null column cannot be represented in the
		/// DateTime itself, so use IsColumnNull or s_End_dte for that.
		/// </summary>
		public virtual System.DateTime End_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.End_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.End_dte, value);
			}
		}
	
		/// <summary>
		/// String view of loan_desc. Parameters declares the column as NVarChar(300), the longest
		/// fixed-size text field in the table.
		/// </summary>
		public virtual System.String Loan_desc
		{
			get
			{
				return base.Getstring(ColumnNames.Loan_desc);
			}
			set
			{
				base.Setstring(ColumnNames.Loan_desc, value);
			}
		}
	
		/// <summary>
		/// String view of loan_memo. Its parameter is NText, so it has no short size limit like the
		/// NVarChar columns.
		/// </summary>
		public virtual System.String Loan_memo
		{
			get
			{
				return base.Getstring(ColumnNames.Loan_memo);
			}
			set
			{
				base.Setstring(ColumnNames.Loan_memo, value);
			}
		}
	
		/// <summary>
		/// String view of loan_pers. Its parameter is NText, even though the related pers_phone
		/// column is a short NVarChar.
		/// </summary>
		public virtual System.String Loan_pers
		{
			get
			{
				return base.Getstring(ColumnNames.Loan_pers);
			}
			set
			{
				base.Setstring(ColumnNames.Loan_pers, value);
			}
		}
	
		/// <summary>
		/// String view of pers_phone. Parameters limits it to NVarChar(13), so callers should keep
		/// phone text within 13 characters.
		/// </summary>
		public virtual System.String Pers_phone
		{
			get
			{
				return base.Getstring(ColumnNames.Pers_phone);
			}
			set
			{
				base.Setstring(ColumnNames.Pers_phone, value);
			}
		}
	
		/// <summary>
		/// String view of loan_appr, declared as NVarChar(40).
		/// </summary>
		public virtual System.String Loan_appr
		{
			get
			{
				return base.Getstring(ColumnNames.Loan_appr);
			}
			set
			{
				base.Setstring(ColumnNames.Loan_appr, value);
			}
		}
	
		/// <summary>
		/// DateTime view of appr_dte. This value type cannot express null; use IsColumnNull or
		/// s_Appr_dte for that.
		/// </summary>
		public virtual System.DateTime Appr_dte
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
	
		/// <summary>
		/// String view of loan_prep, declared as NVarChar(40).
		/// </summary>
		public virtual System.String Loan_prep
		{
			get
			{
				return base.Getstring(ColumnNames.Loan_prep);
			}
			set
			{
				base.Setstring(ColumnNames.Loan_prep, value);
			}
		}
	
		/// <summary>
		/// DateTime view of prep_dte. Check IsColumnNull or s_Prep_dte before trusting the value on
		/// rows where it may be empty.
		/// </summary>
		public virtual System.DateTime Prep_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Prep_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.Prep_dte, value);
			}
		}
	
		/// <summary>
		/// String view of the shipper column, declared as NVarChar(40).
		/// </summary>
		public virtual System.String Shipper
		{
			get
			{
				return base.Getstring(ColumnNames.Shipper);
			}
			set
			{
				base.Setstring(ColumnNames.Shipper, value);
			}
		}
	
		/// <summary>
		/// DateTime view of ship_dte. A null column needs IsColumnNull or s_Ship_dte, since
		/// DateTime cannot be null.
		/// </summary>
		public virtual System.DateTime Ship_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Ship_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.Ship_dte, value);
			}
		}
	
		/// <summary>
		/// String view of recv_by, declared as NVarChar(40).
		/// </summary>
		public virtual System.String Recv_by
		{
			get
			{
				return base.Getstring(ColumnNames.Recv_by);
			}
			set
			{
				base.Setstring(ColumnNames.Recv_by, value);
			}
		}
	
		/// <summary>
		/// DateTime view of recv_dte. Its null state is visible only through IsColumnNull or
		/// s_Recv_dte.
		/// </summary>
		public virtual System.DateTime Recv_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Recv_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.Recv_dte, value);
			}
		}
	
		/// <summary>
		/// String view of shelf_by, declared as NVarChar(40).
		/// </summary>
		public virtual System.String Shelf_by
		{
			get
			{
				return base.Getstring(ColumnNames.Shelf_by);
			}
			set
			{
				base.Setstring(ColumnNames.Shelf_by, value);
			}
		}
	
		/// <summary>
		/// DateTime view of shelf_dte. Its null state is visible only through IsColumnNull or
		/// s_Shelf_dte.
		/// </summary>
		public virtual System.DateTime Shelf_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Shelf_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.Shelf_dte, value);
			}
		}
	
		/// <summary>
		/// Decimal view of cost_amt. Its parameter is SqlDbType.Decimal with size 0, and no
		/// precision or scale is set in this class. decimal cannot be null, so use s_Cost_amt to
		/// see an empty column as text.
		/// </summary>
		public virtual System.Decimal Cost_amt
		{
			get
			{
				return base.Getdecimal(ColumnNames.Cost_amt);
			}
			set
			{
				base.Setdecimal(ColumnNames.Cost_amt, value);
			}
		}
	
		/// <summary>
		/// Decimal view of loan_cost, sent with the same Decimal parameter shape as cost_amt and
		/// charge_amt.
		/// </summary>
		public virtual System.Decimal Loan_cost
		{
			get
			{
				return base.Getdecimal(ColumnNames.Loan_cost);
			}
			set
			{
				base.Setdecimal(ColumnNames.Loan_cost, value);
			}
		}
	
		/// <summary>
		/// Decimal view of charge_amt. Like the other two amount columns, it has a null-aware text
		/// form in s_Charge_amt.
		/// </summary>
		public virtual System.Decimal Charge_amt
		{
			get
			{
				return base.Getdecimal(ColumnNames.Charge_amt);
			}
			set
			{
				base.Setdecimal(ColumnNames.Charge_amt, value);
			}
		}
	
		/// <summary>
		/// String view of add_by. Parameters sizes it at only NVarChar(6), so longer user text does
		/// not fit the declared parameter.
		/// </summary>
		public virtual System.String Add_by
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
		/// DateTime view of add_dte. It is written through the same parameter set on insert and
		/// update, so whatever this property holds is sent both times.
		/// </summary>
		public virtual System.DateTime Add_dte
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
		/// String view of upd_by, which also has the narrow NVarChar(6) size used for add_by.
		/// </summary>
		public virtual System.String Upd_by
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
	
		/// <summary>
		/// DateTime view of upd_dte. Nothing in this class fills it automatically; callers set it
		/// before saving.
		/// </summary>
		public virtual System.DateTime Upd_dte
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
	
		/// <summary>
		/// String view of dir_names, sent as NText.
		/// </summary>
		public virtual System.String Dir_names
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
		/// String view of rel_items, sent as NText.
		/// </summary>
		public virtual System.String Rel_items
		{
			get
			{
				return base.Getstring(ColumnNames.Rel_items);
			}
			set
			{
				base.Setstring(ColumnNames.Rel_items, value);
			}
		}
	
		/// <summary>
		/// String view of credit_lin, sent as NText.
		/// </summary>
		public virtual System.String Credit_lin
		{
			get
			{
				return base.Getstring(ColumnNames.Credit_lin);
			}
			set
			{
				base.Setstring(ColumnNames.Credit_lin, value);
			}
		}
	
		/// <summary>
		/// String view of the insurer column, declared as NVarChar(50).
		/// </summary>
		public virtual System.String Insurer
		{
			get
			{
				return base.Getstring(ColumnNames.Insurer);
			}
			set
			{
				base.Setstring(ColumnNames.Insurer, value);
			}
		}
	
		/// <summary>
		/// String view of the policy column. Parameters declares it as NVarChar(25).
		/// </summary>
		public virtual System.String Policy
		{
			get
			{
				return base.Getstring(ColumnNames.Policy);
			}
			set
			{
				base.Setstring(ColumnNames.Policy, value);
			}
		}
	
		/// <summary>
		/// String view of carry_ins, declared as NVarChar(40).
		/// </summary>
		public virtual System.String Carry_ins
		{
			get
			{
				return base.Getstring(ColumnNames.Carry_ins);
			}
			set
			{
				base.Setstring(ColumnNames.Carry_ins, value);
			}
		}
	
		/// <summary>
		/// String view of carry_ship, declared as NVarChar(40).
		/// </summary>
		public virtual System.String Carry_ship
		{
			get
			{
				return base.Getstring(ColumnNames.Carry_ship);
			}
			set
			{
				base.Setstring(ColumnNames.Carry_ship, value);
			}
		}
	
		/// <summary>
		/// String view of the special column, sent as NText.
		/// </summary>
		public virtual System.String Special
		{
			get
			{
				return base.Getstring(ColumnNames.Special);
			}
			set
			{
				base.Setstring(ColumnNames.Special, value);
			}
		}
	
		/// <summary>
		/// String view of user_1. user_1 to user_5 are NText, while user_6 to user_8 are
		/// NVarChar(60), so the ten user fields do not share one size.
		/// </summary>
		public virtual System.String User_1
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
	
		/// <summary>
		/// String view of user_2, sent as NText.
		/// </summary>
		public virtual System.String User_2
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
	
		/// <summary>
		/// String view of user_3, sent as NText.
		/// </summary>
		public virtual System.String User_3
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
	
		/// <summary>
		/// String view of user_4, sent as NText.
		/// </summary>
		public virtual System.String User_4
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
	
		/// <summary>
		/// String view of user_5, the last of the first block of NText user fields.
		/// </summary>
		public virtual System.String User_5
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
		/// String view of user_6. Unlike user_1 to user_5, this one is limited to NVarChar(60).
		/// </summary>
		public virtual System.String User_6
		{
			get
			{
				return base.Getstring(ColumnNames.User_6);
			}
			set
			{
				base.Setstring(ColumnNames.User_6, value);
			}
		}
	
		/// <summary>
		/// String view of user_7, limited to NVarChar(60).
		/// </summary>
		public virtual System.String User_7
		{
			get
			{
				return base.Getstring(ColumnNames.User_7);
			}
			set
			{
				base.Setstring(ColumnNames.User_7, value);
			}
		}
	
		/// <summary>
		/// String view of user_8, limited to NVarChar(60).
		/// </summary>
		public virtual System.String User_8
		{
			get
			{
				return base.Getstring(ColumnNames.User_8);
			}
			set
			{
				base.Setstring(ColumnNames.User_8, value);
			}
		}
	
		/// <summary>
		/// String view of user_9, sent as NText again like user_1 to user_5.
		/// </summary>
		public virtual System.String User_9
		{
			get
			{
				return base.Getstring(ColumnNames.User_9);
			}
			set
			{
				base.Setstring(ColumnNames.User_9, value);
			}
		}
	
		/// <summary>
		/// String view of user_10, sent as NText.
		/// </summary>
		public virtual System.String User_10
		{
			get
			{
				return base.Getstring(ColumnNames.User_10);
			}
			set
			{
				base.Setstring(ColumnNames.User_10, value);
			}
		}
	
		/// <summary>
		/// Integer key of the row. LoadByPrimaryKey and the delete command match on it, and the
		/// update command sends it with the other columns. On insert it is an output parameter, so
		/// the value comes back from proc_oloanfInsert rather than being sent.
		/// </summary>
		public virtual System.Int32 Record_id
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
		/// String view of the Sortable1 column. The Sortable columns keep their capital S in
		/// ColumnNames, unlike every other column name here, and each is NVarChar(50).
		/// </summary>
		public virtual System.String Sortable1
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
	
		/// <summary>
		/// String view of Sortable2, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable2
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
	
		/// <summary>
		/// String view of Sortable3, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable3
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
	
		/// <summary>
		/// String view of Sortable4, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable4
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
	
		/// <summary>
		/// String view of Sortable5, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable5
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
	
		/// <summary>
		/// String view of Sortable6, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable6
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
	
		/// <summary>
		/// String view of Sortable7, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable7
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
	
		/// <summary>
		/// String view of Sortable8, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable8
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
	
		/// <summary>
		/// String view of Sortable9, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable9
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
		/// String view of Sortable10, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable10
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
	
		/// <summary>
		/// String view of Sortable11, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable11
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
	
		/// <summary>
		/// String view of Sortable12, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable12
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
	
		/// <summary>
		/// String view of Sortable13, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable13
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
	
		/// <summary>
		/// String view of Sortable14, NVarChar(50).
		/// </summary>
		public virtual System.String Sortable14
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
	
		/// <summary>
		/// String view of Sortable15, the last of the fifteen NVarChar(50) Sortable columns.
		/// </summary>
		public virtual System.String Sortable15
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
		/// String view of file_name. Its parameter is the only one declared as SqlDbType.Char (40),
		/// a fixed-length non-Unicode type, rather than NVarChar or NText.
		/// </summary>
		public virtual System.String File_name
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

		#endregion	
		
		#region String Properties

		/// <summary>
		/// Text form of loan_id. It and every other s_ property share one pattern: the empty string
		/// stands for database null in both directions. Setting any other text goes through the
		/// base string helper, whose result is stored through the virtual typed property.
		/// </summary>
		public virtual System.String s_Loan_id
		{
			get
			{
				// IsColumnNull is checked first, so a null column reads as the empty string and
				// the base helper is reached only for a real value.
				return this.IsColumnNull(ColumnNames.Loan_id) ? string.Empty : base.GetstringAsString(ColumnNames.Loan_id);
			}
			set
			{
				// The comparison is by value, so only the empty string clears the column. A null
				// value does not match and is passed on to SetstringAsString like any other text.
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Loan_id);
				else
					this.Loan_id = base.SetstringAsString(ColumnNames.Loan_id, value);
			}
		}
		
		/// <summary>
		/// Text form of loan_typ. Assigning an empty string marks the column null rather than
		/// storing a zero-length string.
		/// </summary>
		public virtual System.String s_Loan_typ
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Loan_typ) ? string.Empty : base.GetstringAsString(ColumnNames.Loan_typ);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Loan_typ);
				else
					this.Loan_typ = base.SetstringAsString(ColumnNames.Loan_typ, value);
			}
		}
		
		/// <summary>
		/// Text form of loan_from, with the same empty-means-null rule.
		/// </summary>
		public virtual System.String s_Loan_from
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Loan_from) ? string.Empty : base.GetstringAsString(ColumnNames.Loan_from);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Loan_from);
				else
					this.Loan_from = base.SetstringAsString(ColumnNames.Loan_from, value);
			}
		}
		
		/// <summary>
		/// Text form of loan_stat. A read returns the empty string both for a null column and for
		/// nothing else, unless the stored text is itself empty.
		/// </summary>
		public virtual System.String s_Loan_stat
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Loan_stat) ? string.Empty : base.GetstringAsString(ColumnNames.Loan_stat);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Loan_stat);
				else
					this.Loan_stat = base.SetstringAsString(ColumnNames.Loan_stat, value);
			}
		}
		
		/// <summary>
		/// Text form of start_dte through the DateTime helpers. For example, assigning an empty
		/// string marks start_dte null, while any other text is converted by SetDateTimeAsString
		/// and its DateTime result is stored through Start_dte.
		/// </summary>
		public virtual System.String s_Start_dte
		{
			get
			{
				// GetDateTimeAsString decides the text layout of the date. This property only adds
				// the null check in front of it.
				return this.IsColumnNull(ColumnNames.Start_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Start_dte);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Start_dte);
				else
					this.Start_dte = base.SetDateTimeAsString(ColumnNames.Start_dte, value);
			}
		}
		
		/// <summary>
		/// Text form of end_dte. It is the only way among these accessors to clear the column by
		/// assigning a value.
		/// </summary>
		public virtual System.String s_End_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.End_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.End_dte);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.End_dte);
				else
					this.End_dte = base.SetDateTimeAsString(ColumnNames.End_dte, value);
			}
		}
		
		/// <summary>
		/// Text form of loan_desc, using the string helpers.
		/// </summary>
		public virtual System.String s_Loan_desc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Loan_desc) ? string.Empty : base.GetstringAsString(ColumnNames.Loan_desc);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Loan_desc);
				else
					this.Loan_desc = base.SetstringAsString(ColumnNames.Loan_desc, value);
			}
		}
		
		/// <summary>
		/// Text form of loan_memo, using the string helpers.
		/// </summary>
		public virtual System.String s_Loan_memo
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Loan_memo) ? string.Empty : base.GetstringAsString(ColumnNames.Loan_memo);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Loan_memo);
				else
					this.Loan_memo = base.SetstringAsString(ColumnNames.Loan_memo, value);
			}
		}
		
		/// <summary>
		/// Text form of loan_pers, using the string helpers.
		/// </summary>
		public virtual System.String s_Loan_pers
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Loan_pers) ? string.Empty : base.GetstringAsString(ColumnNames.Loan_pers);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Loan_pers);
				else
					this.Loan_pers = base.SetstringAsString(ColumnNames.Loan_pers, value);
			}
		}
		
		/// <summary>
		/// Text form of pers_phone, using the string helpers.
		/// </summary>
		public virtual System.String s_Pers_phone
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Pers_phone) ? string.Empty : base.GetstringAsString(ColumnNames.Pers_phone);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Pers_phone);
				else
					this.Pers_phone = base.SetstringAsString(ColumnNames.Pers_phone, value);
			}
		}
		
		/// <summary>
		/// Text form of loan_appr, using the string helpers.
		/// </summary>
		public virtual System.String s_Loan_appr
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Loan_appr) ? string.Empty : base.GetstringAsString(ColumnNames.Loan_appr);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Loan_appr);
				else
					this.Loan_appr = base.SetstringAsString(ColumnNames.Loan_appr, value);
			}
		}
		
		/// <summary>
		/// Text form of appr_dte through the DateTime helpers. An empty string marks the column
		/// null.
		/// </summary>
		public virtual System.String s_Appr_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Appr_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Appr_dte);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Appr_dte);
				else
					this.Appr_dte = base.SetDateTimeAsString(ColumnNames.Appr_dte, value);
			}
		}
		
		/// <summary>
		/// Text form of loan_prep, using the string helpers.
		/// </summary>
		public virtual System.String s_Loan_prep
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Loan_prep) ? string.Empty : base.GetstringAsString(ColumnNames.Loan_prep);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Loan_prep);
				else
					this.Loan_prep = base.SetstringAsString(ColumnNames.Loan_prep, value);
			}
		}
		
		/// <summary>
		/// Text form of prep_dte through the DateTime helpers.
		/// </summary>
		public virtual System.String s_Prep_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Prep_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Prep_dte);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Prep_dte);
				else
					this.Prep_dte = base.SetDateTimeAsString(ColumnNames.Prep_dte, value);
			}
		}
		
		/// <summary>
		/// Text form of shipper, using the string helpers.
		/// </summary>
		public virtual System.String s_Shipper
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Shipper) ? string.Empty : base.GetstringAsString(ColumnNames.Shipper);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Shipper);
				else
					this.Shipper = base.SetstringAsString(ColumnNames.Shipper, value);
			}
		}
		
		/// <summary>
		/// Text form of ship_dte through the DateTime helpers.
		/// </summary>
		public virtual System.String s_Ship_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Ship_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Ship_dte);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Ship_dte);
				else
					this.Ship_dte = base.SetDateTimeAsString(ColumnNames.Ship_dte, value);
			}
		}
		
		/// <summary>
		/// Text form of recv_by, using the string helpers.
		/// </summary>
		public virtual System.String s_Recv_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Recv_by) ? string.Empty : base.GetstringAsString(ColumnNames.Recv_by);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Recv_by);
				else
					this.Recv_by = base.SetstringAsString(ColumnNames.Recv_by, value);
			}
		}
		
		/// <summary>
		/// Text form of recv_dte through the DateTime helpers.
		/// </summary>
		public virtual System.String s_Recv_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Recv_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Recv_dte);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Recv_dte);
				else
					this.Recv_dte = base.SetDateTimeAsString(ColumnNames.Recv_dte, value);
			}
		}
		
		/// <summary>
		/// Text form of shelf_by, using the string helpers.
		/// </summary>
		public virtual System.String s_Shelf_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Shelf_by) ? string.Empty : base.GetstringAsString(ColumnNames.Shelf_by);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Shelf_by);
				else
					this.Shelf_by = base.SetstringAsString(ColumnNames.Shelf_by, value);
			}
		}
		
		/// <summary>
		/// Text form of shelf_dte through the DateTime helpers.
		/// </summary>
		public virtual System.String s_Shelf_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Shelf_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Shelf_dte);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Shelf_dte);
				else
					this.Shelf_dte = base.SetDateTimeAsString(ColumnNames.Shelf_dte, value);
			}
		}
		
		/// <summary>
		/// Text form of cost_amt through the decimal helpers. An empty string marks cost_amt null.
		/// Text such as 12.50 goes to SetdecimalAsString, and the returned decimal is stored
		/// through Cost_amt, so any override of that property runs too.
		/// </summary>
		public virtual System.String s_Cost_amt
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cost_amt) ? string.Empty : base.GetdecimalAsString(ColumnNames.Cost_amt);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Cost_amt);
				else
					this.Cost_amt = base.SetdecimalAsString(ColumnNames.Cost_amt, value);
			}
		}
		
		/// <summary>
		/// Text form of loan_cost through the decimal helpers, with the same empty-means-null rule
		/// as cost_amt.
		/// </summary>
		public virtual System.String s_Loan_cost
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Loan_cost) ? string.Empty : base.GetdecimalAsString(ColumnNames.Loan_cost);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Loan_cost);
				else
					this.Loan_cost = base.SetdecimalAsString(ColumnNames.Loan_cost, value);
			}
		}
		
		/// <summary>
		/// Text form of charge_amt through the decimal helpers.
		/// </summary>
		public virtual System.String s_Charge_amt
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Charge_amt) ? string.Empty : base.GetdecimalAsString(ColumnNames.Charge_amt);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Charge_amt);
				else
					this.Charge_amt = base.SetdecimalAsString(ColumnNames.Charge_amt, value);
			}
		}
		
		/// <summary>
		/// Text form of add_by, using the string helpers.
		/// </summary>
		public virtual System.String s_Add_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		
		/// <summary>
		/// Text form of add_dte through the DateTime helpers.
		/// </summary>
		public virtual System.String s_Add_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		
		/// <summary>
		/// Text form of upd_by, using the string helpers.
		/// </summary>
		public virtual System.String s_Upd_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Upd_by) ? string.Empty : base.GetstringAsString(ColumnNames.Upd_by);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Upd_by);
				else
					this.Upd_by = base.SetstringAsString(ColumnNames.Upd_by, value);
			}
		}
		
		/// <summary>
		/// Text form of upd_dte through the DateTime helpers.
		/// </summary>
		public virtual System.String s_Upd_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Upd_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Upd_dte);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Upd_dte);
				else
					this.Upd_dte = base.SetDateTimeAsString(ColumnNames.Upd_dte, value);
			}
		}
		
		/// <summary>
		/// Text form of dir_names, using the string helpers.
		/// </summary>
		public virtual System.String s_Dir_names
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Dir_names) ? string.Empty : base.GetstringAsString(ColumnNames.Dir_names);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Dir_names);
				else
					this.Dir_names = base.SetstringAsString(ColumnNames.Dir_names, value);
			}
		}
		
		/// <summary>
		/// Text form of rel_items, using the string helpers.
		/// </summary>
		public virtual System.String s_Rel_items
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Rel_items) ? string.Empty : base.GetstringAsString(ColumnNames.Rel_items);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Rel_items);
				else
					this.Rel_items = base.SetstringAsString(ColumnNames.Rel_items, value);
			}
		}
		
		/// <summary>
		/// Text form of credit_lin, using the string helpers.
		/// </summary>
		public virtual System.String s_Credit_lin
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Credit_lin) ? string.Empty : base.GetstringAsString(ColumnNames.Credit_lin);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Credit_lin);
				else
					this.Credit_lin = base.SetstringAsString(ColumnNames.Credit_lin, value);
			}
		}
		
		/// <summary>
		/// Text form of insurer, using the string helpers.
		/// </summary>
		public virtual System.String s_Insurer
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Insurer) ? string.Empty : base.GetstringAsString(ColumnNames.Insurer);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Insurer);
				else
					this.Insurer = base.SetstringAsString(ColumnNames.Insurer, value);
			}
		}
		
		/// <summary>
		/// Text form of policy, using the string helpers.
		/// </summary>
		public virtual System.String s_Policy
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Policy) ? string.Empty : base.GetstringAsString(ColumnNames.Policy);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Policy);
				else
					this.Policy = base.SetstringAsString(ColumnNames.Policy, value);
			}
		}
		
		/// <summary>
		/// Text form of carry_ins, using the string helpers.
		/// </summary>
		public virtual System.String s_Carry_ins
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Carry_ins) ? string.Empty : base.GetstringAsString(ColumnNames.Carry_ins);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Carry_ins);
				else
					this.Carry_ins = base.SetstringAsString(ColumnNames.Carry_ins, value);
			}
		}
		
		/// <summary>
		/// Text form of carry_ship, using the string helpers.
		/// </summary>
		public virtual System.String s_Carry_ship
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Carry_ship) ? string.Empty : base.GetstringAsString(ColumnNames.Carry_ship);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Carry_ship);
				else
					this.Carry_ship = base.SetstringAsString(ColumnNames.Carry_ship, value);
			}
		}
		
		/// <summary>
		/// Text form of special, using the string helpers.
		/// </summary>
		public virtual System.String s_Special
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Special) ? string.Empty : base.GetstringAsString(ColumnNames.Special);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Special);
				else
					this.Special = base.SetstringAsString(ColumnNames.Special, value);
			}
		}
		
		/// <summary>
		/// Text form of user_1. The ten user fields all use the string helpers, whatever their
		/// database size.
		/// </summary>
		public virtual System.String s_User_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_1) ? string.Empty : base.GetstringAsString(ColumnNames.User_1);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.User_1);
				else
					this.User_1 = base.SetstringAsString(ColumnNames.User_1, value);
			}
		}
		
		/// <summary>
		/// Text form of user_2.
		/// </summary>
		public virtual System.String s_User_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_2) ? string.Empty : base.GetstringAsString(ColumnNames.User_2);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.User_2);
				else
					this.User_2 = base.SetstringAsString(ColumnNames.User_2, value);
			}
		}
		
		/// <summary>
		/// Text form of user_3.
		/// </summary>
		public virtual System.String s_User_3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_3) ? string.Empty : base.GetstringAsString(ColumnNames.User_3);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.User_3);
				else
					this.User_3 = base.SetstringAsString(ColumnNames.User_3, value);
			}
		}
		
		/// <summary>
		/// Text form of user_4.
		/// </summary>
		public virtual System.String s_User_4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_4) ? string.Empty : base.GetstringAsString(ColumnNames.User_4);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.User_4);
				else
					this.User_4 = base.SetstringAsString(ColumnNames.User_4, value);
			}
		}
		
		/// <summary>
		/// Text form of user_5.
		/// </summary>
		public virtual System.String s_User_5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_5) ? string.Empty : base.GetstringAsString(ColumnNames.User_5);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.User_5);
				else
					this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
			}
		}
		
		/// <summary>
		/// Text form of user_6.
		/// </summary>
		public virtual System.String s_User_6
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_6) ? string.Empty : base.GetstringAsString(ColumnNames.User_6);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.User_6);
				else
					this.User_6 = base.SetstringAsString(ColumnNames.User_6, value);
			}
		}
		
		/// <summary>
		/// Text form of user_7.
		/// </summary>
		public virtual System.String s_User_7
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_7) ? string.Empty : base.GetstringAsString(ColumnNames.User_7);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.User_7);
				else
					this.User_7 = base.SetstringAsString(ColumnNames.User_7, value);
			}
		}
		
		/// <summary>
		/// Text form of user_8.
		/// </summary>
		public virtual System.String s_User_8
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_8) ? string.Empty : base.GetstringAsString(ColumnNames.User_8);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.User_8);
				else
					this.User_8 = base.SetstringAsString(ColumnNames.User_8, value);
			}
		}
		
		/// <summary>
		/// Text form of user_9.
		/// </summary>
		public virtual System.String s_User_9
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_9) ? string.Empty : base.GetstringAsString(ColumnNames.User_9);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.User_9);
				else
					this.User_9 = base.SetstringAsString(ColumnNames.User_9, value);
			}
		}
		
		/// <summary>
		/// Text form of user_10.
		/// </summary>
		public virtual System.String s_User_10
		{
			get
			{
				return this.IsColumnNull(ColumnNames.User_10) ? string.Empty : base.GetstringAsString(ColumnNames.User_10);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.User_10);
				else
					this.User_10 = base.SetstringAsString(ColumnNames.User_10, value);
			}
		}
		
		/// <summary>
		/// Text form of the integer key through the int helpers. Assigning an empty string marks
		/// record_id null. Text such as 42 goes to SetintAsString, and its result is stored through
		/// Record_id.
		/// </summary>
		public virtual System.String s_Record_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable1. All fifteen Sortable columns use the string helpers and the
		/// empty-means-null rule.
		/// </summary>
		public virtual System.String s_Sortable1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable1);
				else
					this.Sortable1 = base.SetstringAsString(ColumnNames.Sortable1, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable2.
		/// </summary>
		public virtual System.String s_Sortable2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable2) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable2);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable2);
				else
					this.Sortable2 = base.SetstringAsString(ColumnNames.Sortable2, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable3.
		/// </summary>
		public virtual System.String s_Sortable3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable3) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable3);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable3);
				else
					this.Sortable3 = base.SetstringAsString(ColumnNames.Sortable3, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable4.
		/// </summary>
		public virtual System.String s_Sortable4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable4) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable4);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable4);
				else
					this.Sortable4 = base.SetstringAsString(ColumnNames.Sortable4, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable5.
		/// </summary>
		public virtual System.String s_Sortable5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable5) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable5);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable5);
				else
					this.Sortable5 = base.SetstringAsString(ColumnNames.Sortable5, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable6.
		/// </summary>
		public virtual System.String s_Sortable6
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable6) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable6);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable6);
				else
					this.Sortable6 = base.SetstringAsString(ColumnNames.Sortable6, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable7.
		/// </summary>
		public virtual System.String s_Sortable7
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable7) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable7);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable7);
				else
					this.Sortable7 = base.SetstringAsString(ColumnNames.Sortable7, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable8.
		/// </summary>
		public virtual System.String s_Sortable8
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable8) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable8);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable8);
				else
					this.Sortable8 = base.SetstringAsString(ColumnNames.Sortable8, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable9.
		/// </summary>
		public virtual System.String s_Sortable9
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable9) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable9);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable9);
				else
					this.Sortable9 = base.SetstringAsString(ColumnNames.Sortable9, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable10.
		/// </summary>
		public virtual System.String s_Sortable10
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable10) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable10);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable10);
				else
					this.Sortable10 = base.SetstringAsString(ColumnNames.Sortable10, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable11.
		/// </summary>
		public virtual System.String s_Sortable11
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable11) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable11);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable11);
				else
					this.Sortable11 = base.SetstringAsString(ColumnNames.Sortable11, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable12.
		/// </summary>
		public virtual System.String s_Sortable12
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable12) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable12);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable12);
				else
					this.Sortable12 = base.SetstringAsString(ColumnNames.Sortable12, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable13.
		/// </summary>
		public virtual System.String s_Sortable13
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable13) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable13);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable13);
				else
					this.Sortable13 = base.SetstringAsString(ColumnNames.Sortable13, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable14.
		/// </summary>
		public virtual System.String s_Sortable14
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable14) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable14);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable14);
				else
					this.Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
			}
		}
		
		/// <summary>
		/// Text form of Sortable15.
		/// </summary>
		public virtual System.String s_Sortable15
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable15);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable15);
				else
					this.Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
			}
		}
		
		/// <summary>
		/// Text form of file_name, the fixed-length Char column, through the string helpers.
		/// </summary>
		public virtual System.String s_File_name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.File_name) ? string.Empty : base.GetstringAsString(ColumnNames.File_name);
			}
			set
			{
				if(System.String.Empty == value)
					this.SetColumnNull(ColumnNames.File_name);
				else
					this.File_name = base.SetstringAsString(ColumnNames.File_name, value);
			}
		}			

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds filters on the owning entity's Query. Each column property here returns one
		/// cached WhereParameter, created and registered on first read. TearOff returns a helper
		/// that creates and registers a new one on every read. Both routes add parameters to the
		/// same Query, so the filters they add are held together in the entity's query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity only as a BusinessEntity. Every parameter created later is added to
			/// that entity's Query, so the clause must not outlive the entity it was built for.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then reused. The tear-off holds no per-column state, so one
			/// instance serves the whole clause and WhereClauseReset has no need to replace it.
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
			/// Adds a fresh filter every time a property is read. For example, reading
			/// TearOff.Start_dte twice registers two separate start_dte parameters, so the same
			/// column can carry two conditions, which the cached properties cannot do.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the clause only to reach the entity's Query through it.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter Loan_id
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_id", _oloanf.Parameters.Loan_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New loan_typ filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Loan_typ
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_typ", _oloanf.Parameters.Loan_typ);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New loan_from filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Loan_from
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_from", _oloanf.Parameters.Loan_from);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New loan_stat filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Loan_stat
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_stat", _oloanf.Parameters.Loan_stat);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New start_dte filter built on a DateTime parameter. Reading it twice gives two
				/// independent start_dte parameters.
				/// </summary>
				public WhereParameter Start_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("start_dte", _oloanf.Parameters.Start_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New end_dte filter, added to the Query on every read.
				/// </summary>
				public WhereParameter End_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("end_dte", _oloanf.Parameters.End_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New loan_desc filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Loan_desc
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_desc", _oloanf.Parameters.Loan_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New loan_memo filter, carrying an NText parameter.
				/// </summary>
				public WhereParameter Loan_memo
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_memo", _oloanf.Parameters.Loan_memo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New loan_pers filter, carrying an NText parameter.
				/// </summary>
				public WhereParameter Loan_pers
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_pers", _oloanf.Parameters.Loan_pers);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New pers_phone filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Pers_phone
				{
					get
					{
						WhereParameter where = new WhereParameter("pers_phone", _oloanf.Parameters.Pers_phone);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New loan_appr filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Loan_appr
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_appr", _oloanf.Parameters.Loan_appr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New appr_dte filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Appr_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("appr_dte", _oloanf.Parameters.Appr_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New loan_prep filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Loan_prep
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_prep", _oloanf.Parameters.Loan_prep);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New prep_dte filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Prep_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("prep_dte", _oloanf.Parameters.Prep_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New shipper filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Shipper
				{
					get
					{
						WhereParameter where = new WhereParameter("shipper", _oloanf.Parameters.Shipper);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New ship_dte filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Ship_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("ship_dte", _oloanf.Parameters.Ship_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New recv_by filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Recv_by
				{
					get
					{
						WhereParameter where = new WhereParameter("recv_by", _oloanf.Parameters.Recv_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New recv_dte filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Recv_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("recv_dte", _oloanf.Parameters.Recv_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New shelf_by filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Shelf_by
				{
					get
					{
						WhereParameter where = new WhereParameter("shelf_by", _oloanf.Parameters.Shelf_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New shelf_dte filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Shelf_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("shelf_dte", _oloanf.Parameters.Shelf_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New cost_amt filter, using a Decimal parameter.
				/// </summary>
				public WhereParameter Cost_amt
				{
					get
					{
						WhereParameter where = new WhereParameter("cost_amt", _oloanf.Parameters.Cost_amt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New loan_cost filter, using a Decimal parameter.
				/// </summary>
				public WhereParameter Loan_cost
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_cost", _oloanf.Parameters.Loan_cost);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New charge_amt filter, using a Decimal parameter.
				/// </summary>
				public WhereParameter Charge_amt
				{
					get
					{
						WhereParameter where = new WhereParameter("charge_amt", _oloanf.Parameters.Charge_amt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New add_by filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter("add_by", _oloanf.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New add_dte filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("add_dte", _oloanf.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New upd_by filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Upd_by
				{
					get
					{
						WhereParameter where = new WhereParameter("upd_by", _oloanf.Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New upd_dte filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Upd_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("upd_dte", _oloanf.Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New dir_names filter, carrying an NText parameter.
				/// </summary>
				public WhereParameter Dir_names
				{
					get
					{
						WhereParameter where = new WhereParameter("dir_names", _oloanf.Parameters.Dir_names);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New rel_items filter, carrying an NText parameter.
				/// </summary>
				public WhereParameter Rel_items
				{
					get
					{
						WhereParameter where = new WhereParameter("rel_items", _oloanf.Parameters.Rel_items);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New credit_lin filter, carrying an NText parameter.
				/// </summary>
				public WhereParameter Credit_lin
				{
					get
					{
						WhereParameter where = new WhereParameter("credit_lin", _oloanf.Parameters.Credit_lin);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New insurer filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Insurer
				{
					get
					{
						WhereParameter where = new WhereParameter("insurer", _oloanf.Parameters.Insurer);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New policy filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Policy
				{
					get
					{
						WhereParameter where = new WhereParameter("policy", _oloanf.Parameters.Policy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New carry_ins filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Carry_ins
				{
					get
					{
						WhereParameter where = new WhereParameter("carry_ins", _oloanf.Parameters.Carry_ins);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New carry_ship filter, added to the Query on every read.
				/// </summary>
				public WhereParameter Carry_ship
				{
					get
					{
						WhereParameter where = new WhereParameter("carry_ship", _oloanf.Parameters.Carry_ship);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New special filter, carrying an NText parameter.
				/// </summary>
				public WhereParameter Special
				{
					get
					{
						WhereParameter where = new WhereParameter("special", _oloanf.Parameters.Special);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New user_1 filter. user_1 to user_5 carry NText parameters.
				/// </summary>
				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter("user_1", _oloanf.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New user_2 filter.
				/// </summary>
				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter("user_2", _oloanf.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New user_3 filter.
				/// </summary>
				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter("user_3", _oloanf.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New user_4 filter.
				/// </summary>
				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter("user_4", _oloanf.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New user_5 filter.
				/// </summary>
				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter("user_5", _oloanf.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New user_6 filter, carrying an NVarChar(60) parameter.
				/// </summary>
				public WhereParameter User_6
				{
					get
					{
						WhereParameter where = new WhereParameter("user_6", _oloanf.Parameters.User_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New user_7 filter.
				/// </summary>
				public WhereParameter User_7
				{
					get
					{
						WhereParameter where = new WhereParameter("user_7", _oloanf.Parameters.User_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New user_8 filter.
				/// </summary>
				public WhereParameter User_8
				{
					get
					{
						WhereParameter where = new WhereParameter("user_8", _oloanf.Parameters.User_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New user_9 filter.
				/// </summary>
				public WhereParameter User_9
				{
					get
					{
						WhereParameter where = new WhereParameter("user_9", _oloanf.Parameters.User_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New user_10 filter.
				/// </summary>
				public WhereParameter User_10
				{
					get
					{
						WhereParameter where = new WhereParameter("user_10", _oloanf.Parameters.User_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New record_id filter, carrying an Int parameter. Each read adds another one, for
				/// example a lower and an upper bound on the key.
				/// </summary>
				public WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter("record_id", _oloanf.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// The column name here is Sortable1 with a capital S, matching ColumnNames, unlike
				/// the lower-case names of the other columns.
				/// </summary>
				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable1", _oloanf.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable2 filter.
				/// </summary>
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable2", _oloanf.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable3 filter.
				/// </summary>
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable3", _oloanf.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable4 filter.
				/// </summary>
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable4", _oloanf.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable5 filter.
				/// </summary>
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable5", _oloanf.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable6 filter.
				/// </summary>
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable6", _oloanf.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable7 filter.
				/// </summary>
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable7", _oloanf.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable8 filter.
				/// </summary>
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable8", _oloanf.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable9 filter.
				/// </summary>
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable9", _oloanf.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable10 filter.
				/// </summary>
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable10", _oloanf.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable11 filter.
				/// </summary>
				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable11", _oloanf.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable12 filter.
				/// </summary>
				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable12", _oloanf.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable13 filter.
				/// </summary>
				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable13", _oloanf.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable14 filter.
				/// </summary>
				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable14", _oloanf.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New Sortable15 filter.
				/// </summary>
				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable15", _oloanf.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			
				/// <summary>
				/// New file_name filter, whose parameter is the Char(40) type used for that column.
				/// </summary>
				public WhereParameter File_name
				{
					get
					{
						WhereParameter where = new WhereParameter("file_name", _oloanf.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
	
				/// <summary>
				/// The only link from the tear-off back to the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Returns the same loan_id filter on every read until WhereClauseReset. For example,
			/// reading Where.Loan_id three times registers just one parameter, because only the
			/// first read goes through TearOff.
			/// </summary>
			public WhereParameter Loan_id
			{
				get 
				{ 
					if(_Loan_id_W == null)
					{
						_Loan_id_W = TearOff.Loan_id;
					}
					
					return _Loan_id_W;
				}
			}
		
			/// <summary>
			/// Cached loan_typ filter, registered on first read only.
			/// </summary>
			public WhereParameter Loan_typ
			{
				get 
				{ 
					if(_Loan_typ_W == null)
					{
						_Loan_typ_W = TearOff.Loan_typ;
					}
					
					return _Loan_typ_W;
				}
			}
		
			/// <summary>
			/// Cached loan_from filter, registered on first read only.
			/// </summary>
			public WhereParameter Loan_from
			{
				get 
				{ 
					if(_Loan_from_W == null)
					{
						_Loan_from_W = TearOff.Loan_from;
					}
					
					return _Loan_from_W;
				}
			}
		
			/// <summary>
			/// Cached loan_stat filter, registered on first read only.
			/// </summary>
			public WhereParameter Loan_stat
			{
				get 
				{ 
					if(_Loan_stat_W == null)
					{
						_Loan_stat_W = TearOff.Loan_stat;
					}
					
					return _Loan_stat_W;
				}
			}
		
			/// <summary>
			/// Cached start_dte filter. For two conditions on start_dte, use TearOff.Start_dte for
			/// the second one.
			/// </summary>
			public WhereParameter Start_dte
			{
				get 
				{ 
					if(_Start_dte_W == null)
					{
						_Start_dte_W = TearOff.Start_dte;
					}
					
					return _Start_dte_W;
				}
			}
		
			/// <summary>
			/// Cached end_dte filter, registered on first read only.
			/// </summary>
			public WhereParameter End_dte
			{
				get 
				{ 
					if(_End_dte_W == null)
					{
						_End_dte_W = TearOff.End_dte;
					}
					
					return _End_dte_W;
				}
			}
		
			/// <summary>
			/// Cached loan_desc filter.
			/// </summary>
			public WhereParameter Loan_desc
			{
				get 
				{ 
					if(_Loan_desc_W == null)
					{
						_Loan_desc_W = TearOff.Loan_desc;
					}
					
					return _Loan_desc_W;
				}
			}
		
			/// <summary>
			/// Cached loan_memo filter.
			/// </summary>
			public WhereParameter Loan_memo
			{
				get 
				{ 
					if(_Loan_memo_W == null)
					{
						_Loan_memo_W = TearOff.Loan_memo;
					}
					
					return _Loan_memo_W;
				}
			}
		
			/// <summary>
			/// Cached loan_pers filter.
			/// </summary>
			public WhereParameter Loan_pers
			{
				get 
				{ 
					if(_Loan_pers_W == null)
					{
						_Loan_pers_W = TearOff.Loan_pers;
					}
					
					return _Loan_pers_W;
				}
			}
		
			/// <summary>
			/// Cached pers_phone filter.
			/// </summary>
			public WhereParameter Pers_phone
			{
				get 
				{ 
					if(_Pers_phone_W == null)
					{
						_Pers_phone_W = TearOff.Pers_phone;
					}
					
					return _Pers_phone_W;
				}
			}
		
			/// <summary>
			/// Cached loan_appr filter.
			/// </summary>
			public WhereParameter Loan_appr
			{
				get 
				{ 
					if(_Loan_appr_W == null)
					{
						_Loan_appr_W = TearOff.Loan_appr;
					}
					
					return _Loan_appr_W;
				}
			}
		
			/// <summary>
			/// Cached appr_dte filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached loan_prep filter.
			/// </summary>
			public WhereParameter Loan_prep
			{
				get 
				{ 
					if(_Loan_prep_W == null)
					{
						_Loan_prep_W = TearOff.Loan_prep;
					}
					
					return _Loan_prep_W;
				}
			}
		
			/// <summary>
			/// Cached prep_dte filter.
			/// </summary>
			public WhereParameter Prep_dte
			{
				get 
				{ 
					if(_Prep_dte_W == null)
					{
						_Prep_dte_W = TearOff.Prep_dte;
					}
					
					return _Prep_dte_W;
				}
			}
		
			/// <summary>
			/// Cached shipper filter.
			/// </summary>
			public WhereParameter Shipper
			{
				get 
				{ 
					if(_Shipper_W == null)
					{
						_Shipper_W = TearOff.Shipper;
					}
					
					return _Shipper_W;
				}
			}
		
			/// <summary>
			/// Cached ship_dte filter.
			/// </summary>
			public WhereParameter Ship_dte
			{
				get 
				{ 
					if(_Ship_dte_W == null)
					{
						_Ship_dte_W = TearOff.Ship_dte;
					}
					
					return _Ship_dte_W;
				}
			}
		
			/// <summary>
			/// Cached recv_by filter.
			/// </summary>
			public WhereParameter Recv_by
			{
				get 
				{ 
					if(_Recv_by_W == null)
					{
						_Recv_by_W = TearOff.Recv_by;
					}
					
					return _Recv_by_W;
				}
			}
		
			/// <summary>
			/// Cached recv_dte filter.
			/// </summary>
			public WhereParameter Recv_dte
			{
				get 
				{ 
					if(_Recv_dte_W == null)
					{
						_Recv_dte_W = TearOff.Recv_dte;
					}
					
					return _Recv_dte_W;
				}
			}
		
			/// <summary>
			/// Cached shelf_by filter.
			/// </summary>
			public WhereParameter Shelf_by
			{
				get 
				{ 
					if(_Shelf_by_W == null)
					{
						_Shelf_by_W = TearOff.Shelf_by;
					}
					
					return _Shelf_by_W;
				}
			}
		
			/// <summary>
			/// Cached shelf_dte filter.
			/// </summary>
			public WhereParameter Shelf_dte
			{
				get 
				{ 
					if(_Shelf_dte_W == null)
					{
						_Shelf_dte_W = TearOff.Shelf_dte;
					}
					
					return _Shelf_dte_W;
				}
			}
		
			/// <summary>
			/// Cached cost_amt filter.
			/// </summary>
			public WhereParameter Cost_amt
			{
				get 
				{ 
					if(_Cost_amt_W == null)
					{
						_Cost_amt_W = TearOff.Cost_amt;
					}
					
					return _Cost_amt_W;
				}
			}
		
			/// <summary>
			/// Cached loan_cost filter.
			/// </summary>
			public WhereParameter Loan_cost
			{
				get 
				{ 
					if(_Loan_cost_W == null)
					{
						_Loan_cost_W = TearOff.Loan_cost;
					}
					
					return _Loan_cost_W;
				}
			}
		
			/// <summary>
			/// Cached charge_amt filter.
			/// </summary>
			public WhereParameter Charge_amt
			{
				get 
				{ 
					if(_Charge_amt_W == null)
					{
						_Charge_amt_W = TearOff.Charge_amt;
					}
					
					return _Charge_amt_W;
				}
			}
		
			/// <summary>
			/// Cached add_by filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached add_dte filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached upd_by filter.
			/// </summary>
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
			/// Cached upd_dte filter.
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
		
			/// <summary>
			/// Cached dir_names filter.
			/// </summary>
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
			/// Cached rel_items filter.
			/// </summary>
			public WhereParameter Rel_items
			{
				get 
				{ 
					if(_Rel_items_W == null)
					{
						_Rel_items_W = TearOff.Rel_items;
					}
					
					return _Rel_items_W;
				}
			}
		
			/// <summary>
			/// Cached credit_lin filter.
			/// </summary>
			public WhereParameter Credit_lin
			{
				get 
				{ 
					if(_Credit_lin_W == null)
					{
						_Credit_lin_W = TearOff.Credit_lin;
					}
					
					return _Credit_lin_W;
				}
			}
		
			/// <summary>
			/// Cached insurer filter.
			/// </summary>
			public WhereParameter Insurer
			{
				get 
				{ 
					if(_Insurer_W == null)
					{
						_Insurer_W = TearOff.Insurer;
					}
					
					return _Insurer_W;
				}
			}
		
			/// <summary>
			/// Cached policy filter.
			/// </summary>
			public WhereParameter Policy
			{
				get 
				{ 
					if(_Policy_W == null)
					{
						_Policy_W = TearOff.Policy;
					}
					
					return _Policy_W;
				}
			}
		
			/// <summary>
			/// Cached carry_ins filter.
			/// </summary>
			public WhereParameter Carry_ins
			{
				get 
				{ 
					if(_Carry_ins_W == null)
					{
						_Carry_ins_W = TearOff.Carry_ins;
					}
					
					return _Carry_ins_W;
				}
			}
		
			/// <summary>
			/// Cached carry_ship filter.
			/// </summary>
			public WhereParameter Carry_ship
			{
				get 
				{ 
					if(_Carry_ship_W == null)
					{
						_Carry_ship_W = TearOff.Carry_ship;
					}
					
					return _Carry_ship_W;
				}
			}
		
			/// <summary>
			/// Cached special filter.
			/// </summary>
			public WhereParameter Special
			{
				get 
				{ 
					if(_Special_W == null)
					{
						_Special_W = TearOff.Special;
					}
					
					return _Special_W;
				}
			}
		
			/// <summary>
			/// Cached user_1 filter.
			/// </summary>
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
			/// Cached user_2 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached user_3 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached user_4 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached user_5 filter.
			/// </summary>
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
			/// Cached user_6 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached user_7 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached user_8 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached user_9 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached user_10 filter.
			/// </summary>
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
			/// Cached record_id filter, registered on first read only.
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
			/// Cached Sortable1 filter.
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
		
			/// <summary>
			/// Cached Sortable2 filter.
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
		
			/// <summary>
			/// Cached Sortable3 filter.
			/// </summary>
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
			/// Cached Sortable4 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached Sortable5 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached Sortable6 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached Sortable7 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached Sortable8 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached Sortable9 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached Sortable10 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached Sortable11 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached Sortable12 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached Sortable13 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached Sortable14 filter.
			/// </summary>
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
		
			/// <summary>
			/// Cached Sortable15 filter.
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
		
			/// <summary>
			/// Cached file_name filter.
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
	
			/// <summary>
			/// Clears every cached per-column filter and then the entity's where parameters. Both
			/// halves are needed. Clearing the Query alone would leave the cached objects detached,
			/// so the next Where.Loan_id would return a filter no longer in the query. Clearing the
			/// caches alone would leave old parameters in the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				_Loan_id_W = null;
		
				_Loan_typ_W = null;
		
				_Loan_from_W = null;
		
				_Loan_stat_W = null;
		
				_Start_dte_W = null;
		
				_End_dte_W = null;
		
				_Loan_desc_W = null;
		
				_Loan_memo_W = null;
		
				_Loan_pers_W = null;
		
				_Pers_phone_W = null;
		
				_Loan_appr_W = null;
		
				_Appr_dte_W = null;
		
				_Loan_prep_W = null;
		
				_Prep_dte_W = null;
		
				_Shipper_W = null;
		
				_Ship_dte_W = null;
		
				_Recv_by_W = null;
		
				_Recv_dte_W = null;
		
				_Shelf_by_W = null;
		
				_Shelf_dte_W = null;
		
				_Cost_amt_W = null;
		
				_Loan_cost_W = null;
		
				_Charge_amt_W = null;
		
				_Add_by_W = null;
		
				_Add_dte_W = null;
		
				_Upd_by_W = null;
		
				_Upd_dte_W = null;
		
				_Dir_names_W = null;
		
				_Rel_items_W = null;
		
				_Credit_lin_W = null;
		
				_Insurer_W = null;
		
				_Policy_W = null;
		
				_Carry_ins_W = null;
		
				_Carry_ship_W = null;
		
				_Special_W = null;
		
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
		
				_File_name_W = null;
		
				// Runs after the caches are cleared, so parameters added through TearOff are
				// dropped from the Query here as well, even though this class keeps no reference
				// to them.
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column, each null until its property is first read. A null slot
			/// is what makes the next read create and register a new parameter.
			/// </summary>
			private WhereParameter _Loan_id_W = null;
			private WhereParameter _Loan_typ_W = null;
			private WhereParameter _Loan_from_W = null;
			private WhereParameter _Loan_stat_W = null;
			private WhereParameter _Start_dte_W = null;
			private WhereParameter _End_dte_W = null;
			private WhereParameter _Loan_desc_W = null;
			private WhereParameter _Loan_memo_W = null;
			private WhereParameter _Loan_pers_W = null;
			private WhereParameter _Pers_phone_W = null;
			private WhereParameter _Loan_appr_W = null;
			private WhereParameter _Appr_dte_W = null;
			private WhereParameter _Loan_prep_W = null;
			private WhereParameter _Prep_dte_W = null;
			private WhereParameter _Shipper_W = null;
			private WhereParameter _Ship_dte_W = null;
			private WhereParameter _Recv_by_W = null;
			private WhereParameter _Recv_dte_W = null;
			private WhereParameter _Shelf_by_W = null;
			private WhereParameter _Shelf_dte_W = null;
			private WhereParameter _Cost_amt_W = null;
			private WhereParameter _Loan_cost_W = null;
			private WhereParameter _Charge_amt_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Upd_by_W = null;
			private WhereParameter _Upd_dte_W = null;
			private WhereParameter _Dir_names_W = null;
			private WhereParameter _Rel_items_W = null;
			private WhereParameter _Credit_lin_W = null;
			private WhereParameter _Insurer_W = null;
			private WhereParameter _Policy_W = null;
			private WhereParameter _Carry_ins_W = null;
			private WhereParameter _Carry_ship_W = null;
			private WhereParameter _Special_W = null;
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
			private WhereParameter _File_name_W = null;
			
			/// <summary>
			/// The entity whose Query receives every filter this clause creates.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Lazily created by TearOff and never reset, since it holds only the back reference to
			/// this clause.
			/// </summary>
			private TearOffWhereParameter _tearOff = null;
			
			 
		}

		/// <summary>
		/// Created on first read and then reused until FlushData sets the field back to null.
		/// Filters therefore build up across reads of Where within one load.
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
		/// Per-entity cache, so two instances of a subclass never share filters.
		/// </summary>
		private WhereClause _whereClause = null;	
		#endregion
		
		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Interface lookup from a database column name to the matching property name, ignoring
		/// case. For example, SORTABLE3 gives Sortable3 and LOAN_ID gives Loan_id.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
		    return ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Reverse lookup from a property name to its column name, ignoring case. For example,
		/// record_ID gives record_id.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
		    return PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		
		#region Parameters
			
		/// <summary>
		/// Factory for the SqlParameter of each column. Every getter builds a new instance. This
		/// matters because a SqlParameter can belong to only one SqlParameterCollection, and each
		/// command and filter adds its own copy. The names, types and sizes here must match the
		/// stored procedures' parameters.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Loan_id
			{
				get
				{
					return new SqlParameter("@Loan_id", SqlDbType.NVarChar, 60);
				}
			}
		
			public static SqlParameter Loan_typ
			{
				get
				{
					return new SqlParameter("@Loan_typ", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Loan_from
			{
				get
				{
					return new SqlParameter("@Loan_from", SqlDbType.NVarChar, 50);
				}
			}
		
			public static SqlParameter Loan_stat
			{
				get
				{
					return new SqlParameter("@Loan_stat", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Start_dte
			{
				get
				{
					return new SqlParameter("@Start_dte", SqlDbType.DateTime, 0);
				}
			}
		
			public static SqlParameter End_dte
			{
				get
				{
					return new SqlParameter("@End_dte", SqlDbType.DateTime, 0);
				}
			}
		
			public static SqlParameter Loan_desc
			{
				get
				{
					return new SqlParameter("@Loan_desc", SqlDbType.NVarChar, 300);
				}
			}
		
			public static SqlParameter Loan_memo
			{
				get
				{
					return new SqlParameter("@Loan_memo", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Loan_pers
			{
				get
				{
					return new SqlParameter("@Loan_pers", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Pers_phone
			{
				get
				{
					return new SqlParameter("@Pers_phone", SqlDbType.NVarChar, 13);
				}
			}
		
			public static SqlParameter Loan_appr
			{
				get
				{
					return new SqlParameter("@Loan_appr", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Appr_dte
			{
				get
				{
					return new SqlParameter("@Appr_dte", SqlDbType.DateTime, 0);
				}
			}
		
			public static SqlParameter Loan_prep
			{
				get
				{
					return new SqlParameter("@Loan_prep", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Prep_dte
			{
				get
				{
					return new SqlParameter("@Prep_dte", SqlDbType.DateTime, 0);
				}
			}
		
			public static SqlParameter Shipper
			{
				get
				{
					return new SqlParameter("@Shipper", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Ship_dte
			{
				get
				{
					return new SqlParameter("@Ship_dte", SqlDbType.DateTime, 0);
				}
			}
		
			public static SqlParameter Recv_by
			{
				get
				{
					return new SqlParameter("@Recv_by", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Recv_dte
			{
				get
				{
					return new SqlParameter("@Recv_dte", SqlDbType.DateTime, 0);
				}
			}
		
			public static SqlParameter Shelf_by
			{
				get
				{
					return new SqlParameter("@Shelf_by", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Shelf_dte
			{
				get
				{
					return new SqlParameter("@Shelf_dte", SqlDbType.DateTime, 0);
				}
			}
		
			public static SqlParameter Cost_amt
			{
				get
				{
					return new SqlParameter("@Cost_amt", SqlDbType.Decimal, 0);
				}
			}
		
			public static SqlParameter Loan_cost
			{
				get
				{
					return new SqlParameter("@Loan_cost", SqlDbType.Decimal, 0);
				}
			}
		
			public static SqlParameter Charge_amt
			{
				get
				{
					return new SqlParameter("@Charge_amt", SqlDbType.Decimal, 0);
				}
			}
		
			public static SqlParameter Add_by
			{
				get
				{
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 6);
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
					return new SqlParameter("@Upd_by", SqlDbType.NVarChar, 6);
				}
			}
		
			public static SqlParameter Upd_dte
			{
				get
				{
					return new SqlParameter("@Upd_dte", SqlDbType.DateTime, 0);
				}
			}
		
			public static SqlParameter Dir_names
			{
				get
				{
					return new SqlParameter("@Dir_names", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Rel_items
			{
				get
				{
					return new SqlParameter("@Rel_items", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Credit_lin
			{
				get
				{
					return new SqlParameter("@Credit_lin", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Insurer
			{
				get
				{
					return new SqlParameter("@Insurer", SqlDbType.NVarChar, 50);
				}
			}
		
			public static SqlParameter Policy
			{
				get
				{
					return new SqlParameter("@Policy", SqlDbType.NVarChar, 25);
				}
			}
		
			public static SqlParameter Carry_ins
			{
				get
				{
					return new SqlParameter("@Carry_ins", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Carry_ship
			{
				get
				{
					return new SqlParameter("@Carry_ship", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Special
			{
				get
				{
					return new SqlParameter("@Special", SqlDbType.NText, 1073741823);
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
		
			public static SqlParameter User_6
			{
				get
				{
					return new SqlParameter("@User_6", SqlDbType.NVarChar, 60);
				}
			}
		
			public static SqlParameter User_7
			{
				get
				{
					return new SqlParameter("@User_7", SqlDbType.NVarChar, 60);
				}
			}
		
			public static SqlParameter User_8
			{
				get
				{
					return new SqlParameter("@User_8", SqlDbType.NVarChar, 60);
				}
			}
		
			public static SqlParameter User_9
			{
				get
				{
					return new SqlParameter("@User_9", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter User_10
			{
				get
				{
					return new SqlParameter("@User_10", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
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
		
			public static SqlParameter File_name
			{
				get
				{
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Database column names as constants. They are used by the typed properties, the
		/// SourceColumn bindings and the lookup table. A change here must match the real column
		/// name, or reads and saves will address a column that does not exist.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// Most column names are lower case, with the property name being the same text
			/// capitalised.
			/// </summary>
			public const string Loan_id = "loan_id";
			public const string Loan_typ = "loan_typ";
			public const string Loan_from = "loan_from";
			public const string Loan_stat = "loan_stat";
			public const string Start_dte = "start_dte";
			public const string End_dte = "end_dte";
			public const string Loan_desc = "loan_desc";
			public const string Loan_memo = "loan_memo";
			public const string Loan_pers = "loan_pers";
			public const string Pers_phone = "pers_phone";
			public const string Loan_appr = "loan_appr";
			public const string Appr_dte = "appr_dte";
			public const string Loan_prep = "loan_prep";
			public const string Prep_dte = "prep_dte";
			public const string Shipper = "shipper";
			public const string Ship_dte = "ship_dte";
			public const string Recv_by = "recv_by";
			public const string Recv_dte = "recv_dte";
			public const string Shelf_by = "shelf_by";
			public const string Shelf_dte = "shelf_dte";
			public const string Cost_amt = "cost_amt";
			public const string Loan_cost = "loan_cost";
			public const string Charge_amt = "charge_amt";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Upd_by = "upd_by";
			public const string Upd_dte = "upd_dte";
			public const string Dir_names = "dir_names";
			public const string Rel_items = "rel_items";
			public const string Credit_lin = "credit_lin";
			public const string Insurer = "insurer";
			public const string Policy = "policy";
			public const string Carry_ins = "carry_ins";
			public const string Carry_ship = "carry_ship";
			public const string Special = "special";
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
			public const string Record_id = "record_id";
			/// <summary>
			/// Sortable1 to Sortable15 keep a capital S here, so column and property names are
			/// identical for these fifteen.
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
			public const string File_name = "file_name";

			/// <summary>
			/// Maps a column name to its property name, ignoring case. The table is built on the
			/// first call and kept in a static field shared by all instances. A name that is not in
			/// the table returns null, because a Hashtable indexer gives null for a missing key. A
			/// null argument fails at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled only when the field is still null, so later calls skip
				// straight to the lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are stored lower-cased, so loan_id, LOAN_ID and Loan_Id all find the
					// entry whose value is Loan_id.
					ht[Loan_id.ToLower()] = _oloanf.PropertyNames.Loan_id;
					ht[Loan_typ.ToLower()] = _oloanf.PropertyNames.Loan_typ;
					ht[Loan_from.ToLower()] = _oloanf.PropertyNames.Loan_from;
					ht[Loan_stat.ToLower()] = _oloanf.PropertyNames.Loan_stat;
					ht[Start_dte.ToLower()] = _oloanf.PropertyNames.Start_dte;
					ht[End_dte.ToLower()] = _oloanf.PropertyNames.End_dte;
					ht[Loan_desc.ToLower()] = _oloanf.PropertyNames.Loan_desc;
					ht[Loan_memo.ToLower()] = _oloanf.PropertyNames.Loan_memo;
					ht[Loan_pers.ToLower()] = _oloanf.PropertyNames.Loan_pers;
					ht[Pers_phone.ToLower()] = _oloanf.PropertyNames.Pers_phone;
					ht[Loan_appr.ToLower()] = _oloanf.PropertyNames.Loan_appr;
					ht[Appr_dte.ToLower()] = _oloanf.PropertyNames.Appr_dte;
					ht[Loan_prep.ToLower()] = _oloanf.PropertyNames.Loan_prep;
					ht[Prep_dte.ToLower()] = _oloanf.PropertyNames.Prep_dte;
					ht[Shipper.ToLower()] = _oloanf.PropertyNames.Shipper;
					ht[Ship_dte.ToLower()] = _oloanf.PropertyNames.Ship_dte;
					ht[Recv_by.ToLower()] = _oloanf.PropertyNames.Recv_by;
					ht[Recv_dte.ToLower()] = _oloanf.PropertyNames.Recv_dte;
					ht[Shelf_by.ToLower()] = _oloanf.PropertyNames.Shelf_by;
					ht[Shelf_dte.ToLower()] = _oloanf.PropertyNames.Shelf_dte;
					ht[Cost_amt.ToLower()] = _oloanf.PropertyNames.Cost_amt;
					ht[Loan_cost.ToLower()] = _oloanf.PropertyNames.Loan_cost;
					ht[Charge_amt.ToLower()] = _oloanf.PropertyNames.Charge_amt;
					ht[Add_by.ToLower()] = _oloanf.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _oloanf.PropertyNames.Add_dte;
					ht[Upd_by.ToLower()] = _oloanf.PropertyNames.Upd_by;
					ht[Upd_dte.ToLower()] = _oloanf.PropertyNames.Upd_dte;
					ht[Dir_names.ToLower()] = _oloanf.PropertyNames.Dir_names;
					ht[Rel_items.ToLower()] = _oloanf.PropertyNames.Rel_items;
					ht[Credit_lin.ToLower()] = _oloanf.PropertyNames.Credit_lin;
					ht[Insurer.ToLower()] = _oloanf.PropertyNames.Insurer;
					ht[Policy.ToLower()] = _oloanf.PropertyNames.Policy;
					ht[Carry_ins.ToLower()] = _oloanf.PropertyNames.Carry_ins;
					ht[Carry_ship.ToLower()] = _oloanf.PropertyNames.Carry_ship;
					ht[Special.ToLower()] = _oloanf.PropertyNames.Special;
					ht[User_1.ToLower()] = _oloanf.PropertyNames.User_1;
					ht[User_2.ToLower()] = _oloanf.PropertyNames.User_2;
					ht[User_3.ToLower()] = _oloanf.PropertyNames.User_3;
					ht[User_4.ToLower()] = _oloanf.PropertyNames.User_4;
					ht[User_5.ToLower()] = _oloanf.PropertyNames.User_5;
					ht[User_6.ToLower()] = _oloanf.PropertyNames.User_6;
					ht[User_7.ToLower()] = _oloanf.PropertyNames.User_7;
					ht[User_8.ToLower()] = _oloanf.PropertyNames.User_8;
					ht[User_9.ToLower()] = _oloanf.PropertyNames.User_9;
					ht[User_10.ToLower()] = _oloanf.PropertyNames.User_10;
					ht[Record_id.ToLower()] = _oloanf.PropertyNames.Record_id;
					// Sortable1 is lower-cased to sortable1 as a key, while the value stays
					// Sortable1.
					ht[Sortable1.ToLower()] = _oloanf.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _oloanf.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _oloanf.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _oloanf.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _oloanf.PropertyNames.Sortable5;
					ht[Sortable6.ToLower()] = _oloanf.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _oloanf.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _oloanf.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _oloanf.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _oloanf.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _oloanf.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _oloanf.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _oloanf.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _oloanf.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _oloanf.PropertyNames.Sortable15;
					ht[File_name.ToLower()] = _oloanf.PropertyNames.File_name;
		
				}
				
				// Lower-casing the argument is what makes the lookup ignore case. For example,
				// SHIP_DTE becomes ship_dte and returns Ship_dte.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Separate from the PropertyNames table of the same name, since each nested class has
			/// its own static field.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
	
		#region PropertyNames
		
		/// <summary>
		/// Property names of the typed accessors as constants, used as values in the
		/// column-to-property table and as keys in the reverse table.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Loan_id = "Loan_id";
			public const string Loan_typ = "Loan_typ";
			public const string Loan_from = "Loan_from";
			public const string Loan_stat = "Loan_stat";
			public const string Start_dte = "Start_dte";
			public const string End_dte = "End_dte";
			public const string Loan_desc = "Loan_desc";
			public const string Loan_memo = "Loan_memo";
			public const string Loan_pers = "Loan_pers";
			public const string Pers_phone = "Pers_phone";
			public const string Loan_appr = "Loan_appr";
			public const string Appr_dte = "Appr_dte";
			public const string Loan_prep = "Loan_prep";
			public const string Prep_dte = "Prep_dte";
			public const string Shipper = "Shipper";
			public const string Ship_dte = "Ship_dte";
			public const string Recv_by = "Recv_by";
			public const string Recv_dte = "Recv_dte";
			public const string Shelf_by = "Shelf_by";
			public const string Shelf_dte = "Shelf_dte";
			public const string Cost_amt = "Cost_amt";
			public const string Loan_cost = "Loan_cost";
			public const string Charge_amt = "Charge_amt";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Upd_by = "Upd_by";
			public const string Upd_dte = "Upd_dte";
			public const string Dir_names = "Dir_names";
			public const string Rel_items = "Rel_items";
			public const string Credit_lin = "Credit_lin";
			public const string Insurer = "Insurer";
			public const string Policy = "Policy";
			public const string Carry_ins = "Carry_ins";
			public const string Carry_ship = "Carry_ship";
			public const string Special = "Special";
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
			public const string File_name = "File_name";
	
			/// <summary>
			/// Maps a property name to its column name, ignoring case. The table is built once on
			/// first call, and unknown names give null. For example, Start_DTE lower-cases to
			/// start_dte and returns start_dte. SORTABLE9 gives Sortable9, because that column
			/// keeps its capital S.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// The reverse table is built independently of the ColumnNames table, so the first
				// call of each direction pays its own setup cost.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Loan_id.ToLower()] = _oloanf.ColumnNames.Loan_id;
					ht[Loan_typ.ToLower()] = _oloanf.ColumnNames.Loan_typ;
					ht[Loan_from.ToLower()] = _oloanf.ColumnNames.Loan_from;
					ht[Loan_stat.ToLower()] = _oloanf.ColumnNames.Loan_stat;
					ht[Start_dte.ToLower()] = _oloanf.ColumnNames.Start_dte;
					ht[End_dte.ToLower()] = _oloanf.ColumnNames.End_dte;
					ht[Loan_desc.ToLower()] = _oloanf.ColumnNames.Loan_desc;
					ht[Loan_memo.ToLower()] = _oloanf.ColumnNames.Loan_memo;
					ht[Loan_pers.ToLower()] = _oloanf.ColumnNames.Loan_pers;
					ht[Pers_phone.ToLower()] = _oloanf.ColumnNames.Pers_phone;
					ht[Loan_appr.ToLower()] = _oloanf.ColumnNames.Loan_appr;
					ht[Appr_dte.ToLower()] = _oloanf.ColumnNames.Appr_dte;
					ht[Loan_prep.ToLower()] = _oloanf.ColumnNames.Loan_prep;
					ht[Prep_dte.ToLower()] = _oloanf.ColumnNames.Prep_dte;
					ht[Shipper.ToLower()] = _oloanf.ColumnNames.Shipper;
					ht[Ship_dte.ToLower()] = _oloanf.ColumnNames.Ship_dte;
					ht[Recv_by.ToLower()] = _oloanf.ColumnNames.Recv_by;
					ht[Recv_dte.ToLower()] = _oloanf.ColumnNames.Recv_dte;
					ht[Shelf_by.ToLower()] = _oloanf.ColumnNames.Shelf_by;
					ht[Shelf_dte.ToLower()] = _oloanf.ColumnNames.Shelf_dte;
					ht[Cost_amt.ToLower()] = _oloanf.ColumnNames.Cost_amt;
					ht[Loan_cost.ToLower()] = _oloanf.ColumnNames.Loan_cost;
					ht[Charge_amt.ToLower()] = _oloanf.ColumnNames.Charge_amt;
					ht[Add_by.ToLower()] = _oloanf.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _oloanf.ColumnNames.Add_dte;
					ht[Upd_by.ToLower()] = _oloanf.ColumnNames.Upd_by;
					ht[Upd_dte.ToLower()] = _oloanf.ColumnNames.Upd_dte;
					ht[Dir_names.ToLower()] = _oloanf.ColumnNames.Dir_names;
					ht[Rel_items.ToLower()] = _oloanf.ColumnNames.Rel_items;
					ht[Credit_lin.ToLower()] = _oloanf.ColumnNames.Credit_lin;
					ht[Insurer.ToLower()] = _oloanf.ColumnNames.Insurer;
					ht[Policy.ToLower()] = _oloanf.ColumnNames.Policy;
					ht[Carry_ins.ToLower()] = _oloanf.ColumnNames.Carry_ins;
					ht[Carry_ship.ToLower()] = _oloanf.ColumnNames.Carry_ship;
					ht[Special.ToLower()] = _oloanf.ColumnNames.Special;
					ht[User_1.ToLower()] = _oloanf.ColumnNames.User_1;
					ht[User_2.ToLower()] = _oloanf.ColumnNames.User_2;
					ht[User_3.ToLower()] = _oloanf.ColumnNames.User_3;
					ht[User_4.ToLower()] = _oloanf.ColumnNames.User_4;
					ht[User_5.ToLower()] = _oloanf.ColumnNames.User_5;
					ht[User_6.ToLower()] = _oloanf.ColumnNames.User_6;
					ht[User_7.ToLower()] = _oloanf.ColumnNames.User_7;
					ht[User_8.ToLower()] = _oloanf.ColumnNames.User_8;
					ht[User_9.ToLower()] = _oloanf.ColumnNames.User_9;
					ht[User_10.ToLower()] = _oloanf.ColumnNames.User_10;
					ht[Record_id.ToLower()] = _oloanf.ColumnNames.Record_id;
					ht[Sortable1.ToLower()] = _oloanf.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _oloanf.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _oloanf.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _oloanf.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _oloanf.ColumnNames.Sortable5;
					ht[Sortable6.ToLower()] = _oloanf.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _oloanf.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _oloanf.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _oloanf.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _oloanf.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _oloanf.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _oloanf.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _oloanf.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _oloanf.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _oloanf.ColumnNames.Sortable15;
					ht[File_name.ToLower()] = _oloanf.ColumnNames.File_name;
		
				}
				
				// The argument is lower-cased like the keys, and the cast is safe because every
				// stored value is a string constant.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Static, so the table is shared by every entity instance once built.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ text properties as constants, each being the property name with an s_
		/// prefix, for example s_Loan_id for Loan_id.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Loan_id = "s_Loan_id";
			public const string Loan_typ = "s_Loan_typ";
			public const string Loan_from = "s_Loan_from";
			public const string Loan_stat = "s_Loan_stat";
			public const string Start_dte = "s_Start_dte";
			public const string End_dte = "s_End_dte";
			public const string Loan_desc = "s_Loan_desc";
			public const string Loan_memo = "s_Loan_memo";
			public const string Loan_pers = "s_Loan_pers";
			public const string Pers_phone = "s_Pers_phone";
			public const string Loan_appr = "s_Loan_appr";
			public const string Appr_dte = "s_Appr_dte";
			public const string Loan_prep = "s_Loan_prep";
			public const string Prep_dte = "s_Prep_dte";
			public const string Shipper = "s_Shipper";
			public const string Ship_dte = "s_Ship_dte";
			public const string Recv_by = "s_Recv_by";
			public const string Recv_dte = "s_Recv_dte";
			public const string Shelf_by = "s_Shelf_by";
			public const string Shelf_dte = "s_Shelf_dte";
			public const string Cost_amt = "s_Cost_amt";
			public const string Loan_cost = "s_Loan_cost";
			public const string Charge_amt = "s_Charge_amt";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Upd_by = "s_Upd_by";
			public const string Upd_dte = "s_Upd_dte";
			public const string Dir_names = "s_Dir_names";
			public const string Rel_items = "s_Rel_items";
			public const string Credit_lin = "s_Credit_lin";
			public const string Insurer = "s_Insurer";
			public const string Policy = "s_Policy";
			public const string Carry_ins = "s_Carry_ins";
			public const string Carry_ship = "s_Carry_ship";
			public const string Special = "s_Special";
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
			public const string File_name = "s_File_name";
		}
		#endregion

		#region SqlParameter Helper Functions

		/// <summary>
		/// Builds the insert command for proc_oloanfInsert with the full column parameter set.
		/// record_id is then switched to an output parameter, so the procedure supplies the new
		/// key. With SourceColumn set to record_id, that key is mapped back into the row after the
		/// insert.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{ 
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            // The schema prefix goes inside the brackets, as in every procedure name in this
            // class.
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_oloanfInsert]";
            // Adds all sixty-one column parameters. The Record_id lookup below depends on this
            // call having already added @Record_id.
            CreateParameters(cmd);

			SqlParameter p;
			
		
			// Parameters.Record_id builds a new parameter only to read its name, @Record_id. The
			// lookup then returns the instance CreateParameters added. The SqlParameterCollection
			// indexer throws if that name is absent.
			p = cmd.Parameters[Parameters.Record_id.ParameterName];
			// As an output parameter, its value is not sent to the procedure. The row's current
			// record_id, which has no meaning yet for a new row, is therefore ignored on insert.
			p.Direction = ParameterDirection.Output;

			return cmd;	
		}	

		protected override IDbCommand GetUpdateCommand()
		{
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_oloanfUpdate]";
            // The same sixty-one bindings as insert, so any column added to the table must be
            // added once in CreateParameters to reach both procedures.
            CreateParameters(cmd);
	
			return cmd;
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_oloanfDelete]";
			SqlParameter p;
			
			// Adds a fresh Int parameter to this command's own collection.
			p = cmd.Parameters.Add(Parameters.Record_id);
			// Binds the parameter to the row's record_id column, so each deleted row supplies its
			// own key when the command runs.
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
	
		/// <summary>
		/// Adds one input parameter per column to the given command, each bound by SourceColumn to
		/// its column and reading the row's current value. The command is changed in place, and
		/// both callers rely on that rather than on the returned value. Because CommandType is
		/// StoredProcedure, the parameter names must match the procedure's, while their order here
		/// does not matter for binding.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{

			SqlParameter p;

			// Each Parameters getter returns a new SqlParameter, so adding it here never clashes
			// with a copy already owned by another command or filter.
			p = cmd.Parameters.Add(Parameters.Loan_id);
			p.SourceColumn = ColumnNames.Loan_id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Loan_typ);
			p.SourceColumn = ColumnNames.Loan_typ;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Loan_from);
			p.SourceColumn = ColumnNames.Loan_from;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Loan_stat);
			p.SourceColumn = ColumnNames.Loan_stat;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Start_dte);
			p.SourceColumn = ColumnNames.Start_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.End_dte);
			p.SourceColumn = ColumnNames.End_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Loan_desc);
			p.SourceColumn = ColumnNames.Loan_desc;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Loan_memo);
			p.SourceColumn = ColumnNames.Loan_memo;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Loan_pers);
			p.SourceColumn = ColumnNames.Loan_pers;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Pers_phone);
			p.SourceColumn = ColumnNames.Pers_phone;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Loan_appr);
			p.SourceColumn = ColumnNames.Loan_appr;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Appr_dte);
			p.SourceColumn = ColumnNames.Appr_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Loan_prep);
			p.SourceColumn = ColumnNames.Loan_prep;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Prep_dte);
			p.SourceColumn = ColumnNames.Prep_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Shipper);
			p.SourceColumn = ColumnNames.Shipper;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Ship_dte);
			p.SourceColumn = ColumnNames.Ship_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Recv_by);
			p.SourceColumn = ColumnNames.Recv_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Recv_dte);
			p.SourceColumn = ColumnNames.Recv_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Shelf_by);
			p.SourceColumn = ColumnNames.Shelf_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Shelf_dte);
			p.SourceColumn = ColumnNames.Shelf_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Cost_amt);
			p.SourceColumn = ColumnNames.Cost_amt;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Loan_cost);
			p.SourceColumn = ColumnNames.Loan_cost;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Charge_amt);
			p.SourceColumn = ColumnNames.Charge_amt;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Add_by);
			p.SourceColumn = ColumnNames.Add_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Add_dte);
			p.SourceColumn = ColumnNames.Add_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Upd_by);
			p.SourceColumn = ColumnNames.Upd_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Upd_dte);
			p.SourceColumn = ColumnNames.Upd_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Dir_names);
			p.SourceColumn = ColumnNames.Dir_names;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Rel_items);
			p.SourceColumn = ColumnNames.Rel_items;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Credit_lin);
			p.SourceColumn = ColumnNames.Credit_lin;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Insurer);
			p.SourceColumn = ColumnNames.Insurer;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Policy);
			p.SourceColumn = ColumnNames.Policy;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Carry_ins);
			p.SourceColumn = ColumnNames.Carry_ins;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Carry_ship);
			p.SourceColumn = ColumnNames.Carry_ship;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Special);
			p.SourceColumn = ColumnNames.Special;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_1);
			p.SourceColumn = ColumnNames.User_1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_2);
			p.SourceColumn = ColumnNames.User_2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_3);
			p.SourceColumn = ColumnNames.User_3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_4);
			p.SourceColumn = ColumnNames.User_4;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_5);
			p.SourceColumn = ColumnNames.User_5;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_6);
			p.SourceColumn = ColumnNames.User_6;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_7);
			p.SourceColumn = ColumnNames.User_7;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_8);
			p.SourceColumn = ColumnNames.User_8;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_9);
			p.SourceColumn = ColumnNames.User_9;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_10);
			p.SourceColumn = ColumnNames.User_10;
			p.SourceVersion = DataRowVersion.Current;
			
			// @Record_id is added here as an input like every other column. GetInsertCommand later
			// changes its direction on the insert command only.
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable1);
			p.SourceColumn = ColumnNames.Sortable1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable2);
			p.SourceColumn = ColumnNames.Sortable2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable3);
			p.SourceColumn = ColumnNames.Sortable3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable4);
			p.SourceColumn = ColumnNames.Sortable4;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable5);
			p.SourceColumn = ColumnNames.Sortable5;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable6);
			p.SourceColumn = ColumnNames.Sortable6;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable7);
			p.SourceColumn = ColumnNames.Sortable7;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable8);
			p.SourceColumn = ColumnNames.Sortable8;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable9);
			p.SourceColumn = ColumnNames.Sortable9;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable10);
			p.SourceColumn = ColumnNames.Sortable10;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable11);
			p.SourceColumn = ColumnNames.Sortable11;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable12);
			p.SourceColumn = ColumnNames.Sortable12;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable13);
			p.SourceColumn = ColumnNames.Sortable13;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable14);
			p.SourceColumn = ColumnNames.Sortable14;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable15);
			p.SourceColumn = ColumnNames.Sortable15;
			p.SourceVersion = DataRowVersion.Current;
			
			// The last binding, for the fixed-length file_name column.
			p = cmd.Parameters.Add(Parameters.File_name);
			p.SourceColumn = ColumnNames.File_name;
			p.SourceVersion = DataRowVersion.Current;
			

			// Returns the same command it was given, already holding all the parameters.
			return cmd;
		}

        #endregion
	}
}
