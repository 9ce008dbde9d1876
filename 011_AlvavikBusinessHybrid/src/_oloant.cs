/*
 * Maps the columns of a single SQL Server row onto typed and text properties, builds the
 * stored-procedure commands that insert, update and delete such rows, and offers a where-clause
 * builder for filtered queries. LoadAll and LoadByPrimaryKey pass a bracketed procedure name and a
 * parameter dictionary to the base LoadFromSql. Each column is read and written through the base
 * typed accessors, keyed by its column name. The s_ properties turn an empty string into a
 * database null and back. On save the base class asks for the three command builders, which bind a
 * fresh SqlParameter from the nested Parameters factory to each source column. The nested
 * WhereClause caches one WhereParameter per column and registers each with the entity's Query, and
 * FlushData drops that cache so the next Where access starts over.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is used through a subclass. It implements IBusinessEntityMappingLookups
	/// through ColumnNameToPropertyName and PropertyNameToColumnName. Each column is known by three
	/// parallel names, kept in ColumnNames, PropertyNames and StringPropertyNames. Adding or
	/// renaming a column therefore means changing all of these together: the typed property, the s_
	/// property, CreateParameters, Parameters, all three name classes, both lookup tables, the
	/// tear-off getter, the cached where property, its field and WhereClauseReset.
	/// </summary>
	public abstract class _oloant : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Default Constructor
		/// <summary>
		/// Sets QuerySource and MappingName to the same string, oloant, when the object is built,
		/// so both are in place before any load, query or save. Nothing in this class assigns
		/// either one again.
		/// </summary>
		public _oloant()
		{
			this.QuerySource = "oloant";
			this.MappingName = "oloant";
		}
		#endregion
		
		/// <summary>
		/// Forwards unchanged to the base AddNew. Because it is an override, a subclass can
		/// override it again and still reach the base behaviour through this one.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Clears the cached where clause before the base flush. The next read of Where then
		/// creates a new WhereClause instead of returning one whose WhereParameter objects were
		/// cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}

		#region Public Methods

		/// <summary>
		/// Loads every row through the LoadAll procedure with no filter. The bool it returns is
		/// exactly what LoadFromSql returns.
		/// </summary>
		public bool LoadAll()
		{
			// A null dictionary, not an empty one, is what is passed when the procedure takes no
			// arguments.
			ListDictionary parameters = null;
			// The procedure name is the SchemaStoredProcedure prefix followed by
			// proc_oloantLoadAll, and the whole string is wrapped in one pair of square brackets.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_oloantLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			ListDictionary parameters = new ListDictionary();
			// The Parameters getter builds a new SqlParameter on each read, so this key is never
			// shared with a save or delete command.
			parameters.Add(_oloant.Parameters.Record_id, Record_id);
		
			// Uses the same bracketed naming as LoadAll, with proc_oloantLoadByPrimaryKey as the
			// procedure part.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_oloantLoadByPrimaryKey]", parameters);
		}
		
		#endregion


		#region 'Properties' of this object

		public virtual string Loan_id
		{
			get
			{
				return base.Getstring("loan_id");
			}

			set
			{
				base.Setstring("loan_id", value);
			}
		}

		public virtual string Loan_typ
		{
			get
			{
				return base.Getstring("loan_typ");
			}

			set
			{
				base.Setstring("loan_typ", value);
			}
		}

		public virtual string Loan_pat
		{
			get
			{
				return base.Getstring("loan_pat");
			}

			set
			{
				base.Setstring("loan_pat", value);
			}
		}

		public virtual string Loan_stat
		{
			get
			{
				return base.Getstring("loan_stat");
			}

			set
			{
				base.Setstring("loan_stat", value);
			}
		}

		public virtual System.DateTime Start_dte
		{
			get
			{
				return base.GetDateTime("start_dte");
			}

			set
			{
				base.SetDateTime("start_dte", value);
			}
		}

		public virtual System.DateTime End_dte
		{
			get
			{
				return base.GetDateTime("end_dte");
			}

			set
			{
				base.SetDateTime("end_dte", value);
			}
		}

		public virtual string Loan_desc
		{
			get
			{
				return base.Getstring("loan_desc");
			}

			set
			{
				base.Setstring("loan_desc", value);
			}
		}

		public virtual string Loan_memo
		{
			get
			{
				return base.Getstring("loan_memo");
			}

			set
			{
				base.Setstring("loan_memo", value);
			}
		}

		public virtual string Loan_pers
		{
			get
			{
				return base.Getstring("loan_pers");
			}

			set
			{
				base.Setstring("loan_pers", value);
			}
		}

		public virtual string Pers_phone
		{
			get
			{
				return base.Getstring("pers_phone");
			}

			set
			{
				base.Setstring("pers_phone", value);
			}
		}

		public virtual string Loan_appr
		{
			get
			{
				return base.Getstring("loan_appr");
			}

			set
			{
				base.Setstring("loan_appr", value);
			}
		}

		public virtual System.DateTime Appr_dte
		{
			get
			{
				return base.GetDateTime("appr_dte");
			}

			set
			{
				base.SetDateTime("appr_dte", value);
			}
		}

		public virtual string Loan_prep
		{
			get
			{
				return base.Getstring("loan_prep");
			}

			set
			{
				base.Setstring("loan_prep", value);
			}
		}

		public virtual System.DateTime Prep_dte
		{
			get
			{
				return base.GetDateTime("prep_dte");
			}

			set
			{
				base.SetDateTime("prep_dte", value);
			}
		}

		public virtual string Shipper
		{
			get
			{
				return base.Getstring("shipper");
			}

			set
			{
				base.Setstring("shipper", value);
			}
		}

		public virtual System.DateTime Ship_dte
		{
			get
			{
				return base.GetDateTime("ship_dte");
			}

			set
			{
				base.SetDateTime("ship_dte", value);
			}
		}

		public virtual string Recv_by
		{
			get
			{
				return base.Getstring("recv_by");
			}

			set
			{
				base.Setstring("recv_by", value);
			}
		}

		public virtual System.DateTime Recv_dte
		{
			get
			{
				return base.GetDateTime("recv_dte");
			}

			set
			{
				base.SetDateTime("recv_dte", value);
			}
		}

		public virtual string Shelf_by
		{
			get
			{
				return base.Getstring("shelf_by");
			}

			set
			{
				base.Setstring("shelf_by", value);
			}
		}

		public virtual System.DateTime Shelf_dte
		{
			get
			{
				return base.GetDateTime("shelf_dte");
			}

			set
			{
				base.SetDateTime("shelf_dte", value);
			}
		}

		public virtual decimal Cost_amt
		{
			get
			{
				return base.Getdecimal("cost_amt");
			}

			set
			{
				base.Setdecimal("cost_amt", value);
			}
		}

		public virtual decimal Loan_cost
		{
			get
			{
				return base.Getdecimal("loan_cost");
			}

			set
			{
				base.Setdecimal("loan_cost", value);
			}
		}

		public virtual decimal Charge_amt
		{
			get
			{
				return base.Getdecimal("charge_amt");
			}

			set
			{
				base.Setdecimal("charge_amt", value);
			}
		}

		public virtual string Add_by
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

		public virtual string Upd_by
		{
			get
			{
				return base.Getstring("upd_by");
			}

			set
			{
				base.Setstring("upd_by", value);
			}
		}

		public virtual System.DateTime Upd_dte
		{
			get
			{
				return base.GetDateTime("upd_dte");
			}

			set
			{
				base.SetDateTime("upd_dte", value);
			}
		}

		public virtual string Dir_names
		{
			get
			{
				return base.Getstring("dir_names");
			}

			set
			{
				base.Setstring("dir_names", value);
			}
		}

		public virtual string Rel_items
		{
			get
			{
				return base.Getstring("rel_items");
			}

			set
			{
				base.Setstring("rel_items", value);
			}
		}

		public virtual string Credit_lin
		{
			get
			{
				return base.Getstring("credit_lin");
			}

			set
			{
				base.Setstring("credit_lin", value);
			}
		}

		public virtual string Insurer
		{
			get
			{
				return base.Getstring("insurer");
			}

			set
			{
				base.Setstring("insurer", value);
			}
		}

		public virtual string Policy
		{
			get
			{
				return base.Getstring("policy");
			}

			set
			{
				base.Setstring("policy", value);
			}
		}

		public virtual string Carry_ins
		{
			get
			{
				return base.Getstring("carry_ins");
			}

			set
			{
				base.Setstring("carry_ins", value);
			}
		}

		public virtual string Carry_ship
		{
			get
			{
				return base.Getstring("carry_ship");
			}

			set
			{
				base.Setstring("carry_ship", value);
			}
		}

		public virtual string Special
		{
			get
			{
				return base.Getstring("special");
			}

			set
			{
				base.Setstring("special", value);
			}
		}

		public virtual string User_1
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

		public virtual string User_2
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

		public virtual string User_3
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

		public virtual string User_4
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

		public virtual string User_5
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
		/// Integer column record_id, the key that LoadByPrimaryKey filters on. It is the only
		/// column the delete command binds, and the one the insert command marks as an output
		/// parameter. After an insert, the value read here can therefore be the one the procedure
		/// wrote back.
		/// </summary>
		public virtual int Record_id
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
		/// String column Sortable1. Sortable1 through Sortable15 keep a capital S in both the
		/// column name and the property name, so ColumnNames and PropertyNames hold identical
		/// strings for them. Each is bound as an NVarChar of size 50.
		/// </summary>
		public virtual string Sortable1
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

		public virtual string Sortable2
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

		public virtual string Sortable3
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

		public virtual string Sortable4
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

		public virtual string Sortable5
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

		public virtual string Sortable6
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

		public virtual string Sortable7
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

		public virtual string Sortable8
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

		public virtual string Sortable9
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

		public virtual string Sortable10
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

		public virtual string Sortable11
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

		public virtual string Sortable12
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

		public virtual string Sortable13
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

		public virtual string Sortable14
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

		public virtual string Sortable15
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

		public virtual string File_name
		{
			get
			{
				return base.Getstring("file_name");
			}

			set
			{
				base.Setstring("file_name", value);
			}
		}

		/// <summary>
		/// Text view of loan_id. A database null reads as string.Empty, and assigning string.Empty
		/// stores a null rather than an empty string. Any other value goes through
		/// SetstringAsString and then the virtual Loan_id setter, so a subclass override of Loan_id
		/// sees it too. Null is not equal to string.Empty, so a null assignment takes the
		/// conversion branch, not the null branch.
		/// </summary>
		public virtual string s_Loan_id
		{
			get
			{
				return (this.IsColumnNull("loan_id")) ?
					string.Empty : base.GetstringAsString("loan_id");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("loan_id");
				else
					this.Loan_id = base.SetstringAsString("loan_id", value);
			}
		}

		/// <summary>
		/// Empty text maps to a null loan_typ in both directions. Other text passes through
		/// SetstringAsString and then the Loan_typ setter.
		/// </summary>
		public virtual string s_Loan_typ
		{
			get
			{
				return (this.IsColumnNull("loan_typ")) ?
					string.Empty : base.GetstringAsString("loan_typ");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("loan_typ");
				else
					this.Loan_typ = base.SetstringAsString("loan_typ", value);
			}
		}

		/// <summary>
		/// Text view of loan_pat. A null column and an empty assignment both meet at string.Empty.
		/// </summary>
		public virtual string s_Loan_pat
		{
			get
			{
				return (this.IsColumnNull("loan_pat")) ?
					string.Empty : base.GetstringAsString("loan_pat");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("loan_pat");
				else
					this.Loan_pat = base.SetstringAsString("loan_pat", value);
			}
		}

		/// <summary>
		/// Text view of loan_stat, following the same empty-means-null rule.
		/// </summary>
		public virtual string s_Loan_stat
		{
			get
			{
				return (this.IsColumnNull("loan_stat")) ?
					string.Empty : base.GetstringAsString("loan_stat");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("loan_stat");
				else
					this.Loan_stat = base.SetstringAsString("loan_stat", value);
			}
		}

		/// <summary>
		/// Text view of start_dte. A null column reads as string.Empty, and any other value is
		/// formatted by GetDateTimeAsString. A non-empty assignment is parsed inside
		/// SetDateTimeAsString before Start_dte is set, so parsing happens at assignment, not at
		/// save.
		/// </summary>
		public virtual string s_Start_dte
		{
			get
			{
				return (this.IsColumnNull("start_dte")) ?
					string.Empty : base.GetDateTimeAsString("start_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("start_dte");
				else
					this.Start_dte = base.SetDateTimeAsString("start_dte", value);
			}
		}

		/// <summary>
		/// Text view of end_dte. Assigning an empty string clears the date to null rather than to
		/// any default DateTime.
		/// </summary>
		public virtual string s_End_dte
		{
			get
			{
				return (this.IsColumnNull("end_dte")) ?
					string.Empty : base.GetDateTimeAsString("end_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("end_dte");
				else
					this.End_dte = base.SetDateTimeAsString("end_dte", value);
			}
		}

		/// <summary>
		/// Text view of loan_desc. An empty string becomes a null column; other text passes through
		/// SetstringAsString.
		/// </summary>
		public virtual string s_Loan_desc
		{
			get
			{
				return (this.IsColumnNull("loan_desc")) ?
					string.Empty : base.GetstringAsString("loan_desc");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("loan_desc");
				else
					this.Loan_desc = base.SetstringAsString("loan_desc", value);
			}
		}

		/// <summary>
		/// Text view of loan_memo. An empty string becomes a null column, so an empty memo is never
		/// stored as empty text through this property.
		/// </summary>
		public virtual string s_Loan_memo
		{
			get
			{
				return (this.IsColumnNull("loan_memo")) ?
					string.Empty : base.GetstringAsString("loan_memo");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("loan_memo");
				else
					this.Loan_memo = base.SetstringAsString("loan_memo", value);
			}
		}

		/// <summary>
		/// Text view of loan_pers, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Loan_pers
		{
			get
			{
				return (this.IsColumnNull("loan_pers")) ?
					string.Empty : base.GetstringAsString("loan_pers");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("loan_pers");
				else
					this.Loan_pers = base.SetstringAsString("loan_pers", value);
			}
		}

		/// <summary>
		/// Text view of pers_phone. An empty assignment nulls the column; other text reaches
		/// Pers_phone after SetstringAsString.
		/// </summary>
		public virtual string s_Pers_phone
		{
			get
			{
				return (this.IsColumnNull("pers_phone")) ?
					string.Empty : base.GetstringAsString("pers_phone");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("pers_phone");
				else
					this.Pers_phone = base.SetstringAsString("pers_phone", value);
			}
		}

		/// <summary>
		/// Text view of loan_appr, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Loan_appr
		{
			get
			{
				return (this.IsColumnNull("loan_appr")) ?
					string.Empty : base.GetstringAsString("loan_appr");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("loan_appr");
				else
					this.Loan_appr = base.SetstringAsString("loan_appr", value);
			}
		}

		/// <summary>
		/// Text view of appr_dte. Null reads as empty; otherwise the value is formatted by
		/// GetDateTimeAsString and parsed back by SetDateTimeAsString.
		/// </summary>
		public virtual string s_Appr_dte
		{
			get
			{
				return (this.IsColumnNull("appr_dte")) ?
					string.Empty : base.GetDateTimeAsString("appr_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("appr_dte");
				else
					this.Appr_dte = base.SetDateTimeAsString("appr_dte", value);
			}
		}

		/// <summary>
		/// Text view of loan_prep, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Loan_prep
		{
			get
			{
				return (this.IsColumnNull("loan_prep")) ?
					string.Empty : base.GetstringAsString("loan_prep");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("loan_prep");
				else
					this.Loan_prep = base.SetstringAsString("loan_prep", value);
			}
		}

		/// <summary>
		/// Text view of prep_dte, where empty text means a null date.
		/// </summary>
		public virtual string s_Prep_dte
		{
			get
			{
				return (this.IsColumnNull("prep_dte")) ?
					string.Empty : base.GetDateTimeAsString("prep_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("prep_dte");
				else
					this.Prep_dte = base.SetDateTimeAsString("prep_dte", value);
			}
		}

		/// <summary>
		/// Text view of shipper, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Shipper
		{
			get
			{
				return (this.IsColumnNull("shipper")) ?
					string.Empty : base.GetstringAsString("shipper");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("shipper");
				else
					this.Shipper = base.SetstringAsString("shipper", value);
			}
		}

		/// <summary>
		/// Text view of ship_dte, where empty text means a null date.
		/// </summary>
		public virtual string s_Ship_dte
		{
			get
			{
				return (this.IsColumnNull("ship_dte")) ?
					string.Empty : base.GetDateTimeAsString("ship_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ship_dte");
				else
					this.Ship_dte = base.SetDateTimeAsString("ship_dte", value);
			}
		}

		/// <summary>
		/// Text view of recv_by, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Recv_by
		{
			get
			{
				return (this.IsColumnNull("recv_by")) ?
					string.Empty : base.GetstringAsString("recv_by");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("recv_by");
				else
					this.Recv_by = base.SetstringAsString("recv_by", value);
			}
		}

		/// <summary>
		/// Text view of recv_dte, where empty text means a null date.
		/// </summary>
		public virtual string s_Recv_dte
		{
			get
			{
				return (this.IsColumnNull("recv_dte")) ?
					string.Empty : base.GetDateTimeAsString("recv_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("recv_dte");
				else
					this.Recv_dte = base.SetDateTimeAsString("recv_dte", value);
			}
		}

		/// <summary>
		/// Text view of shelf_by, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Shelf_by
		{
			get
			{
				return (this.IsColumnNull("shelf_by")) ?
					string.Empty : base.GetstringAsString("shelf_by");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("shelf_by");
				else
					this.Shelf_by = base.SetstringAsString("shelf_by", value);
			}
		}

		/// <summary>
		/// Text view of shelf_dte, where empty text means a null date.
		/// </summary>
		public virtual string s_Shelf_dte
		{
			get
			{
				return (this.IsColumnNull("shelf_dte")) ?
					string.Empty : base.GetDateTimeAsString("shelf_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("shelf_dte");
				else
					this.Shelf_dte = base.SetDateTimeAsString("shelf_dte", value);
			}
		}

		/// <summary>
		/// Text view of cost_amt, with GetdecimalAsString and SetdecimalAsString doing the
		/// conversion. Assigning an empty string clears the column to null rather than storing 0,
		/// so a blank field and a zero amount stay distinct.
		/// </summary>
		public virtual string s_Cost_amt
		{
			get
			{
				return (this.IsColumnNull("cost_amt")) ?
					string.Empty : base.GetdecimalAsString("cost_amt");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("cost_amt");
				else
					this.Cost_amt = base.SetdecimalAsString("cost_amt", value);
			}
		}

		/// <summary>
		/// Text view of loan_cost. Empty text means null, not zero.
		/// </summary>
		public virtual string s_Loan_cost
		{
			get
			{
				return (this.IsColumnNull("loan_cost")) ?
					string.Empty : base.GetdecimalAsString("loan_cost");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("loan_cost");
				else
					this.Loan_cost = base.SetdecimalAsString("loan_cost", value);
			}
		}

		/// <summary>
		/// Text view of charge_amt. Empty text means null, not zero.
		/// </summary>
		public virtual string s_Charge_amt
		{
			get
			{
				return (this.IsColumnNull("charge_amt")) ?
					string.Empty : base.GetdecimalAsString("charge_amt");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("charge_amt");
				else
					this.Charge_amt = base.SetdecimalAsString("charge_amt", value);
			}
		}

		/// <summary>
		/// Text view of add_by, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Add_by
		{
			get
			{
				return (this.IsColumnNull("add_by")) ?
					string.Empty : base.GetstringAsString("add_by");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("add_by");
				else
					this.Add_by = base.SetstringAsString("add_by", value);
			}
		}

		/// <summary>
		/// Text view of add_dte, where empty text means a null date.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return (this.IsColumnNull("add_dte")) ?
					string.Empty : base.GetDateTimeAsString("add_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("add_dte");
				else
					this.Add_dte = base.SetDateTimeAsString("add_dte", value);
			}
		}

		/// <summary>
		/// Text view of upd_by, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Upd_by
		{
			get
			{
				return (this.IsColumnNull("upd_by")) ?
					string.Empty : base.GetstringAsString("upd_by");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("upd_by");
				else
					this.Upd_by = base.SetstringAsString("upd_by", value);
			}
		}

		/// <summary>
		/// Text view of upd_dte, where empty text means a null date.
		/// </summary>
		public virtual string s_Upd_dte
		{
			get
			{
				return (this.IsColumnNull("upd_dte")) ?
					string.Empty : base.GetDateTimeAsString("upd_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("upd_dte");
				else
					this.Upd_dte = base.SetDateTimeAsString("upd_dte", value);
			}
		}

		/// <summary>
		/// Text view of dir_names, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Dir_names
		{
			get
			{
				return (this.IsColumnNull("dir_names")) ?
					string.Empty : base.GetstringAsString("dir_names");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("dir_names");
				else
					this.Dir_names = base.SetstringAsString("dir_names", value);
			}
		}

		/// <summary>
		/// Text view of rel_items, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Rel_items
		{
			get
			{
				return (this.IsColumnNull("rel_items")) ?
					string.Empty : base.GetstringAsString("rel_items");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("rel_items");
				else
					this.Rel_items = base.SetstringAsString("rel_items", value);
			}
		}

		/// <summary>
		/// Text view of credit_lin, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Credit_lin
		{
			get
			{
				return (this.IsColumnNull("credit_lin")) ?
					string.Empty : base.GetstringAsString("credit_lin");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("credit_lin");
				else
					this.Credit_lin = base.SetstringAsString("credit_lin", value);
			}
		}

		/// <summary>
		/// Text view of insurer, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Insurer
		{
			get
			{
				return (this.IsColumnNull("insurer")) ?
					string.Empty : base.GetstringAsString("insurer");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("insurer");
				else
					this.Insurer = base.SetstringAsString("insurer", value);
			}
		}

		/// <summary>
		/// Text view of policy, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Policy
		{
			get
			{
				return (this.IsColumnNull("policy")) ?
					string.Empty : base.GetstringAsString("policy");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("policy");
				else
					this.Policy = base.SetstringAsString("policy", value);
			}
		}

		/// <summary>
		/// Text view of carry_ins, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Carry_ins
		{
			get
			{
				return (this.IsColumnNull("carry_ins")) ?
					string.Empty : base.GetstringAsString("carry_ins");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("carry_ins");
				else
					this.Carry_ins = base.SetstringAsString("carry_ins", value);
			}
		}

		/// <summary>
		/// Text view of carry_ship, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Carry_ship
		{
			get
			{
				return (this.IsColumnNull("carry_ship")) ?
					string.Empty : base.GetstringAsString("carry_ship");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("carry_ship");
				else
					this.Carry_ship = base.SetstringAsString("carry_ship", value);
			}
		}

		/// <summary>
		/// Text view of special, using the same null-to-empty mapping.
		/// </summary>
		public virtual string s_Special
		{
			get
			{
				return (this.IsColumnNull("special")) ?
					string.Empty : base.GetstringAsString("special");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("special");
				else
					this.Special = base.SetstringAsString("special", value);
			}
		}

		/// <summary>
		/// Text view of user_1. The same rule applies to each of user_1 through user_5.
		/// </summary>
		public virtual string s_User_1
		{
			get
			{
				return (this.IsColumnNull("user_1")) ?
					string.Empty : base.GetstringAsString("user_1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_1");
				else
					this.User_1 = base.SetstringAsString("user_1", value);
			}
		}

		/// <summary>
		/// Text view of user_2.
		/// </summary>
		public virtual string s_User_2
		{
			get
			{
				return (this.IsColumnNull("user_2")) ?
					string.Empty : base.GetstringAsString("user_2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_2");
				else
					this.User_2 = base.SetstringAsString("user_2", value);
			}
		}

		/// <summary>
		/// Text view of user_3.
		/// </summary>
		public virtual string s_User_3
		{
			get
			{
				return (this.IsColumnNull("user_3")) ?
					string.Empty : base.GetstringAsString("user_3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_3");
				else
					this.User_3 = base.SetstringAsString("user_3", value);
			}
		}

		/// <summary>
		/// Text view of user_4.
		/// </summary>
		public virtual string s_User_4
		{
			get
			{
				return (this.IsColumnNull("user_4")) ?
					string.Empty : base.GetstringAsString("user_4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_4");
				else
					this.User_4 = base.SetstringAsString("user_4", value);
			}
		}

		/// <summary>
		/// Text view of user_5.
		/// </summary>
		public virtual string s_User_5
		{
			get
			{
				return (this.IsColumnNull("user_5")) ?
					string.Empty : base.GetstringAsString("user_5");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user_5");
				else
					this.User_5 = base.SetstringAsString("user_5", value);
			}
		}

		/// <summary>
		/// Text view of the key column record_id. An empty string sets the key to null. Any other
		/// text is converted by SetintAsString and stored through Record_id, so the conversion runs
		/// before any database call.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				return (this.IsColumnNull("record_id")) ?
					string.Empty : base.GetintAsString("record_id");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = base.SetintAsString("record_id", value);
			}
		}

		/// <summary>
		/// Text view of Sortable1. The capitalised column name is used in every call, matching
		/// ColumnNames.Sortable1.
		/// </summary>
		public virtual string s_Sortable1
		{
			get
			{
				return (this.IsColumnNull("Sortable1")) ?
					string.Empty : base.GetstringAsString("Sortable1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable1");
				else
					this.Sortable1 = base.SetstringAsString("Sortable1", value);
			}
		}

		/// <summary>
		/// Text view of Sortable2.
		/// </summary>
		public virtual string s_Sortable2
		{
			get
			{
				return (this.IsColumnNull("Sortable2")) ?
					string.Empty : base.GetstringAsString("Sortable2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable2");
				else
					this.Sortable2 = base.SetstringAsString("Sortable2", value);
			}
		}

		/// <summary>
		/// Text view of Sortable3.
		/// </summary>
		public virtual string s_Sortable3
		{
			get
			{
				return (this.IsColumnNull("Sortable3")) ?
					string.Empty : base.GetstringAsString("Sortable3");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable3");
				else
					this.Sortable3 = base.SetstringAsString("Sortable3", value);
			}
		}

		/// <summary>
		/// Text view of Sortable4.
		/// </summary>
		public virtual string s_Sortable4
		{
			get
			{
				return (this.IsColumnNull("Sortable4")) ?
					string.Empty : base.GetstringAsString("Sortable4");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable4");
				else
					this.Sortable4 = base.SetstringAsString("Sortable4", value);
			}
		}

		/// <summary>
		/// Text view of Sortable5.
		/// </summary>
		public virtual string s_Sortable5
		{
			get
			{
				return (this.IsColumnNull("Sortable5")) ?
					string.Empty : base.GetstringAsString("Sortable5");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable5");
				else
					this.Sortable5 = base.SetstringAsString("Sortable5", value);
			}
		}

		/// <summary>
		/// Text view of Sortable6.
		/// </summary>
		public virtual string s_Sortable6
		{
			get
			{
				return (this.IsColumnNull("Sortable6")) ?
					string.Empty : base.GetstringAsString("Sortable6");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable6");
				else
					this.Sortable6 = base.SetstringAsString("Sortable6", value);
			}
		}

		/// <summary>
		/// Text view of Sortable7.
		/// </summary>
		public virtual string s_Sortable7
		{
			get
			{
				return (this.IsColumnNull("Sortable7")) ?
					string.Empty : base.GetstringAsString("Sortable7");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable7");
				else
					this.Sortable7 = base.SetstringAsString("Sortable7", value);
			}
		}

		/// <summary>
		/// Text view of Sortable8.
		/// </summary>
		public virtual string s_Sortable8
		{
			get
			{
				return (this.IsColumnNull("Sortable8")) ?
					string.Empty : base.GetstringAsString("Sortable8");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable8");
				else
					this.Sortable8 = base.SetstringAsString("Sortable8", value);
			}
		}

		/// <summary>
		/// Text view of Sortable9.
		/// </summary>
		public virtual string s_Sortable9
		{
			get
			{
				return (this.IsColumnNull("Sortable9")) ?
					string.Empty : base.GetstringAsString("Sortable9");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable9");
				else
					this.Sortable9 = base.SetstringAsString("Sortable9", value);
			}
		}

		/// <summary>
		/// Text view of Sortable10.
		/// </summary>
		public virtual string s_Sortable10
		{
			get
			{
				return (this.IsColumnNull("Sortable10")) ?
					string.Empty : base.GetstringAsString("Sortable10");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable10");
				else
					this.Sortable10 = base.SetstringAsString("Sortable10", value);
			}
		}

		/// <summary>
		/// Text view of Sortable11.
		/// </summary>
		public virtual string s_Sortable11
		{
			get
			{
				return (this.IsColumnNull("Sortable11")) ?
					string.Empty : base.GetstringAsString("Sortable11");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable11");
				else
					this.Sortable11 = base.SetstringAsString("Sortable11", value);
			}
		}

		/// <summary>
		/// Text view of Sortable12.
		/// </summary>
		public virtual string s_Sortable12
		{
			get
			{
				return (this.IsColumnNull("Sortable12")) ?
					string.Empty : base.GetstringAsString("Sortable12");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable12");
				else
					this.Sortable12 = base.SetstringAsString("Sortable12", value);
			}
		}

		/// <summary>
		/// Text view of Sortable13.
		/// </summary>
		public virtual string s_Sortable13
		{
			get
			{
				return (this.IsColumnNull("Sortable13")) ?
					string.Empty : base.GetstringAsString("Sortable13");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable13");
				else
					this.Sortable13 = base.SetstringAsString("Sortable13", value);
			}
		}

		/// <summary>
		/// Text view of Sortable14.
		/// </summary>
		public virtual string s_Sortable14
		{
			get
			{
				return (this.IsColumnNull("Sortable14")) ?
					string.Empty : base.GetstringAsString("Sortable14");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable14");
				else
					this.Sortable14 = base.SetstringAsString("Sortable14", value);
			}
		}

		/// <summary>
		/// Text view of Sortable15.
		/// </summary>
		public virtual string s_Sortable15
		{
			get
			{
				return (this.IsColumnNull("Sortable15")) ?
					string.Empty : base.GetstringAsString("Sortable15");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable15");
				else
					this.Sortable15 = base.SetstringAsString("Sortable15", value);
			}
		}

		/// <summary>
		/// Text view of file_name. An empty string nulls the column; other text passes through
		/// SetstringAsString into the Char-typed column.
		/// </summary>
		public virtual string s_File_name
		{
			get
			{
				return (this.IsColumnNull("file_name")) ?
					string.Empty : base.GetstringAsString("file_name");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("file_name");
				else
					this.File_name = base.SetstringAsString("file_name", value);
			}
		}

		#endregion
		
		#region 'Where' Functionality

		/// <summary>
		/// Returns one WhereClause per entity. It is created on first read and kept in _whereClause
		/// until FlushData clears it. Conditions set on it are registered with this entity's Query
		/// as soon as each column property is first read.
		/// </summary>
		public _oloant.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					// Passing this ties the clause, and every parameter it creates, to this
					// entity's Query.
					this._whereClause = new _oloant.WhereClause(this);
				}
		
				return this._whereClause;
			}
		}

		/// <summary>
		/// Null until Where is first read, and set back to null by FlushData.
		/// </summary>
		private _oloant.WhereClause _whereClause = null;
		#endregion

		#region Properties
		/// <summary>
		/// Delegates to the static table in ColumnNames. The lookup ignores case, so LOAN_ID gives
		/// Loan_id, while an unknown name gives null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _oloant.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// Delegates to the static table in PropertyNames. For example, Loan_cost gives loan_cost,
		/// and SORTABLE7 gives Sortable7.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _oloant.PropertyNames.ToColumnName(propertyName);
		}		
		#endregion


		#region SqlClientEntity Overrides
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_oloantInsert]";
			// Must run before the lookup below, which only finds @Record_id because
			// CreateParameters has just added a parameter with that name.
			this.CreateParameters(cmd);

			SqlParameter p;
			// The new SqlParameter from Parameters.Record_id is used only for its ParameterName,
			// @Record_id. The instance actually changed is the one already in cmd.Parameters.
			p = cmd.Parameters[_oloant.Parameters.Record_id.ParameterName];
			// Output direction, together with SourceColumn record_id, lets the returned key flow
			// back into the row, provided the command's UpdatedRowSource allows output parameters,
			// which for SqlCommand defaults to Both.
			p.Direction = ParameterDirection.Output;

			return cmd;	
		}

		/// <summary>
		/// Builds the update command. All columns, record_id included, go in as Input parameters
		/// taken from the Current version of each row, so the procedure receives the key and the
		/// new values in one call.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_oloantUpdate]";
			this.CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_oloantDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(_oloant.Parameters.Record_id);
			p.SourceColumn = "record_id";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}		
		
		/// <summary>
		/// Adds one input parameter per column, in declaration order. Each is tied by SourceColumn
		/// to its DataTable column and reads the row's Current version. Insert and update both use
		/// this method, so a column added here reaches both procedures. The returned command is the
		/// same object that was passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// Each Parameters getter returns a new SqlParameter. This matters because a
			// SqlParameter may belong to only one SqlParameterCollection at a time.
			// SqlParameterCollection.Add returns the instance it was given, which p then adjusts.
			p = cmd.Parameters.Add(_oloant.Parameters.Loan_id);
			p.SourceColumn = "loan_id";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Loan_typ);
			p.SourceColumn = "loan_typ";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Loan_pat);
			p.SourceColumn = "loan_pat";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Loan_stat);
			p.SourceColumn = "loan_stat";
			p.SourceVersion = DataRowVersion.Current;

			// Date columns use the same binding pattern; only the SqlDbType declared in Parameters
			// differs.
			p = cmd.Parameters.Add(_oloant.Parameters.Start_dte);
			p.SourceColumn = "start_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.End_dte);
			p.SourceColumn = "end_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Loan_desc);
			p.SourceColumn = "loan_desc";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Loan_memo);
			p.SourceColumn = "loan_memo";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Loan_pers);
			p.SourceColumn = "loan_pers";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Pers_phone);
			p.SourceColumn = "pers_phone";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Loan_appr);
			p.SourceColumn = "loan_appr";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Appr_dte);
			p.SourceColumn = "appr_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Loan_prep);
			p.SourceColumn = "loan_prep";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Prep_dte);
			p.SourceColumn = "prep_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Shipper);
			p.SourceColumn = "shipper";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Ship_dte);
			p.SourceColumn = "ship_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Recv_by);
			p.SourceColumn = "recv_by";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Recv_dte);
			p.SourceColumn = "recv_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Shelf_by);
			p.SourceColumn = "shelf_by";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Shelf_dte);
			p.SourceColumn = "shelf_dte";
			p.SourceVersion = DataRowVersion.Current;

			// The three decimal columns bind the same way, relying on the Decimal parameter shape
			// declared in Parameters.
			p = cmd.Parameters.Add(_oloant.Parameters.Cost_amt);
			p.SourceColumn = "cost_amt";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Loan_cost);
			p.SourceColumn = "loan_cost";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Charge_amt);
			p.SourceColumn = "charge_amt";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Add_by);
			p.SourceColumn = "add_by";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Add_dte);
			p.SourceColumn = "add_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Upd_by);
			p.SourceColumn = "upd_by";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Upd_dte);
			p.SourceColumn = "upd_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Dir_names);
			p.SourceColumn = "dir_names";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Rel_items);
			p.SourceColumn = "rel_items";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Credit_lin);
			p.SourceColumn = "credit_lin";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Insurer);
			p.SourceColumn = "insurer";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Policy);
			p.SourceColumn = "policy";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Carry_ins);
			p.SourceColumn = "carry_ins";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Carry_ship);
			p.SourceColumn = "carry_ship";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Special);
			p.SourceColumn = "special";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.User_1);
			p.SourceColumn = "user_1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.User_2);
			p.SourceColumn = "user_2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.User_3);
			p.SourceColumn = "user_3";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.User_4);
			p.SourceColumn = "user_4";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.User_5);
			p.SourceColumn = "user_5";
			p.SourceVersion = DataRowVersion.Current;

			// record_id is added among the other columns as a plain input. GetInsertCommand later
			// finds it by name and changes its direction, while GetUpdateCommand leaves it as
			// input.
			p = cmd.Parameters.Add(_oloant.Parameters.Record_id);
			p.SourceColumn = "record_id";
			p.SourceVersion = DataRowVersion.Current;

			// The SourceColumn keeps the capital S so it names the same DataTable column as
			// ColumnNames.Sortable1.
			p = cmd.Parameters.Add(_oloant.Parameters.Sortable1);
			p.SourceColumn = "Sortable1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable2);
			p.SourceColumn = "Sortable2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable3);
			p.SourceColumn = "Sortable3";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable4);
			p.SourceColumn = "Sortable4";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable5);
			p.SourceColumn = "Sortable5";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable6);
			p.SourceColumn = "Sortable6";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable7);
			p.SourceColumn = "Sortable7";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable8);
			p.SourceColumn = "Sortable8";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable9);
			p.SourceColumn = "Sortable9";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable10);
			p.SourceColumn = "Sortable10";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable11);
			p.SourceColumn = "Sortable11";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable12);
			p.SourceColumn = "Sortable12";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable13);
			p.SourceColumn = "Sortable13";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable14);
			p.SourceColumn = "Sortable14";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_oloant.Parameters.Sortable15);
			p.SourceColumn = "Sortable15";
			p.SourceVersion = DataRowVersion.Current;

			// file_name is the final parameter added, matching its position as the last constant
			// in ColumnNames.
			p = cmd.Parameters.Add(_oloant.Parameters.File_name);
			p.SourceColumn = "file_name";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
    	#endregion

		#region Parameters	
		/// <summary>
		/// Factory of SqlParameter definitions, one static property per column. Every read builds a
		/// new object, so commands and load dictionaries never share an instance. Each name is the
		/// property name prefixed with @. Stored procedure parameters are matched by name, so each
		/// name must equal the one the procedure declares.
		/// </summary>
		public class Parameters 
		{ 
			public static SqlParameter Loan_id
			{
				get
				{
					// Declares the name, type and size together, so the size seen by every command
					// comes from this one place.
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
			
			public static SqlParameter Loan_pat
			{
				get
				{
					return new SqlParameter("@Loan_pat", SqlDbType.NVarChar, 50);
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
					// Size 0 for DateTime, since the type itself fixes the length. The other date
					// parameters use the same shape.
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
					// NText with the same size is used for ten other parameters besides this one.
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
					// Size 13 is the limit declared for @Pers_phone. Apart from the 6 used by
					// add_by and upd_by, it is the smallest NVarChar size here.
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
					// Decimal with size 0 and no precision or scale set, the same shape as
					// Loan_cost and Charge_amt.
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
					// NVarChar of size 6, shared only with @Upd_by.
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
					// NVarChar of size 25, used only by @Policy.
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
			
			public static SqlParameter Record_id
			{
				get
				{
					// An Int parameter. This getter serves the load-by-key dictionary, both save
					// commands, the delete command and the where clause, each time as a new
					// instance.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Sortable1
			{
				get
				{
					// All fifteen Sortable parameters are NVarChar of size 50.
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
					// Char rather than NVarChar: a fixed-length, non-Unicode SQL Server type of
					// size 40, unlike every other string parameter here.
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
			
		}		
		#endregion

		#region ColumnNames
		/// <summary>
		/// Constants naming each DataTable column. All are lowercase except Sortable1 to
		/// Sortable15. The same strings also appear as literals in the typed properties, the s_
		/// properties, CreateParameters and TearOffWhereParameter, so a rename must touch every one
		/// of those places.
		/// </summary>
		public class ColumnNames
		{
            public const string Loan_id = "loan_id";
            public const string Loan_typ = "loan_typ";
            public const string Loan_pat = "loan_pat";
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
            public const string Record_id = "record_id";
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
			/// Maps a column name to its property name through a lazily built Hashtable keyed by
			/// lowercased column names, so the lookup ignores case: loan_ID gives Loan_id. A name
			/// not in the table gives null, and a null argument throws a NullReferenceException at
			/// ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call only. Because it is static, every instance
				// and subclass shares the one table.
				if(ht == null)
				{
					ht = new Hashtable();
					
				// Keys are lowercased both here and at lookup, so for Sortable1 the stored key is
				// sortable1.
				ht[Loan_id.ToLower()] = _oloant.PropertyNames.Loan_id;
				ht[Loan_typ.ToLower()] = _oloant.PropertyNames.Loan_typ;
				ht[Loan_pat.ToLower()] = _oloant.PropertyNames.Loan_pat;
				ht[Loan_stat.ToLower()] = _oloant.PropertyNames.Loan_stat;
				ht[Start_dte.ToLower()] = _oloant.PropertyNames.Start_dte;
				ht[End_dte.ToLower()] = _oloant.PropertyNames.End_dte;
				ht[Loan_desc.ToLower()] = _oloant.PropertyNames.Loan_desc;
				ht[Loan_memo.ToLower()] = _oloant.PropertyNames.Loan_memo;
				ht[Loan_pers.ToLower()] = _oloant.PropertyNames.Loan_pers;
				ht[Pers_phone.ToLower()] = _oloant.PropertyNames.Pers_phone;
				ht[Loan_appr.ToLower()] = _oloant.PropertyNames.Loan_appr;
				ht[Appr_dte.ToLower()] = _oloant.PropertyNames.Appr_dte;
				ht[Loan_prep.ToLower()] = _oloant.PropertyNames.Loan_prep;
				ht[Prep_dte.ToLower()] = _oloant.PropertyNames.Prep_dte;
				ht[Shipper.ToLower()] = _oloant.PropertyNames.Shipper;
				ht[Ship_dte.ToLower()] = _oloant.PropertyNames.Ship_dte;
				ht[Recv_by.ToLower()] = _oloant.PropertyNames.Recv_by;
				ht[Recv_dte.ToLower()] = _oloant.PropertyNames.Recv_dte;
				ht[Shelf_by.ToLower()] = _oloant.PropertyNames.Shelf_by;
				ht[Shelf_dte.ToLower()] = _oloant.PropertyNames.Shelf_dte;
				ht[Cost_amt.ToLower()] = _oloant.PropertyNames.Cost_amt;
				ht[Loan_cost.ToLower()] = _oloant.PropertyNames.Loan_cost;
				ht[Charge_amt.ToLower()] = _oloant.PropertyNames.Charge_amt;
				ht[Add_by.ToLower()] = _oloant.PropertyNames.Add_by;
				ht[Add_dte.ToLower()] = _oloant.PropertyNames.Add_dte;
				ht[Upd_by.ToLower()] = _oloant.PropertyNames.Upd_by;
				ht[Upd_dte.ToLower()] = _oloant.PropertyNames.Upd_dte;
				ht[Dir_names.ToLower()] = _oloant.PropertyNames.Dir_names;
				ht[Rel_items.ToLower()] = _oloant.PropertyNames.Rel_items;
				ht[Credit_lin.ToLower()] = _oloant.PropertyNames.Credit_lin;
				ht[Insurer.ToLower()] = _oloant.PropertyNames.Insurer;
				ht[Policy.ToLower()] = _oloant.PropertyNames.Policy;
				ht[Carry_ins.ToLower()] = _oloant.PropertyNames.Carry_ins;
				ht[Carry_ship.ToLower()] = _oloant.PropertyNames.Carry_ship;
				ht[Special.ToLower()] = _oloant.PropertyNames.Special;
				ht[User_1.ToLower()] = _oloant.PropertyNames.User_1;
				ht[User_2.ToLower()] = _oloant.PropertyNames.User_2;
				ht[User_3.ToLower()] = _oloant.PropertyNames.User_3;
				ht[User_4.ToLower()] = _oloant.PropertyNames.User_4;
				ht[User_5.ToLower()] = _oloant.PropertyNames.User_5;
				ht[Record_id.ToLower()] = _oloant.PropertyNames.Record_id;
				ht[Sortable1.ToLower()] = _oloant.PropertyNames.Sortable1;
				ht[Sortable2.ToLower()] = _oloant.PropertyNames.Sortable2;
				ht[Sortable3.ToLower()] = _oloant.PropertyNames.Sortable3;
				ht[Sortable4.ToLower()] = _oloant.PropertyNames.Sortable4;
				ht[Sortable5.ToLower()] = _oloant.PropertyNames.Sortable5;
				ht[Sortable6.ToLower()] = _oloant.PropertyNames.Sortable6;
				ht[Sortable7.ToLower()] = _oloant.PropertyNames.Sortable7;
				ht[Sortable8.ToLower()] = _oloant.PropertyNames.Sortable8;
				ht[Sortable9.ToLower()] = _oloant.PropertyNames.Sortable9;
				ht[Sortable10.ToLower()] = _oloant.PropertyNames.Sortable10;
				ht[Sortable11.ToLower()] = _oloant.PropertyNames.Sortable11;
				ht[Sortable12.ToLower()] = _oloant.PropertyNames.Sortable12;
				ht[Sortable13.ToLower()] = _oloant.PropertyNames.Sortable13;
				ht[Sortable14.ToLower()] = _oloant.PropertyNames.Sortable14;
				ht[Sortable15.ToLower()] = _oloant.PropertyNames.Sortable15;
				ht[File_name.ToLower()] = _oloant.PropertyNames.File_name;

				}
				// The Hashtable indexer yields null for a missing key, and the string cast passes
				// that null through unchanged.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Separate from PropertyNames.ht; each class fills its own table on its own first
			/// call.
			/// </summary>
			static private Hashtable ht = null;
	 	}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Constants naming each typed property. Apart from capitalisation they equal the column
		/// names, and Sortable1 to Sortable15 match them exactly.
		/// </summary>
		public class PropertyNames
		{
            public const string Loan_id = "Loan_id";
            public const string Loan_typ = "Loan_typ";
            public const string Loan_pat = "Loan_pat";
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
			/// The inverse of ColumnNames.ToPropertyName, built the same lazy way. A property name
			/// and its column name lowercase to the same key; for example, Start_dte and start_dte
			/// both become start_dte. An s_ name such as s_Loan_id is not a key, so it gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
				ht[Loan_id.ToLower()] = _oloant.ColumnNames.Loan_id;
				ht[Loan_typ.ToLower()] = _oloant.ColumnNames.Loan_typ;
				ht[Loan_pat.ToLower()] = _oloant.ColumnNames.Loan_pat;
				ht[Loan_stat.ToLower()] = _oloant.ColumnNames.Loan_stat;
				ht[Start_dte.ToLower()] = _oloant.ColumnNames.Start_dte;
				ht[End_dte.ToLower()] = _oloant.ColumnNames.End_dte;
				ht[Loan_desc.ToLower()] = _oloant.ColumnNames.Loan_desc;
				ht[Loan_memo.ToLower()] = _oloant.ColumnNames.Loan_memo;
				ht[Loan_pers.ToLower()] = _oloant.ColumnNames.Loan_pers;
				ht[Pers_phone.ToLower()] = _oloant.ColumnNames.Pers_phone;
				ht[Loan_appr.ToLower()] = _oloant.ColumnNames.Loan_appr;
				ht[Appr_dte.ToLower()] = _oloant.ColumnNames.Appr_dte;
				ht[Loan_prep.ToLower()] = _oloant.ColumnNames.Loan_prep;
				ht[Prep_dte.ToLower()] = _oloant.ColumnNames.Prep_dte;
				ht[Shipper.ToLower()] = _oloant.ColumnNames.Shipper;
				ht[Ship_dte.ToLower()] = _oloant.ColumnNames.Ship_dte;
				ht[Recv_by.ToLower()] = _oloant.ColumnNames.Recv_by;
				ht[Recv_dte.ToLower()] = _oloant.ColumnNames.Recv_dte;
				ht[Shelf_by.ToLower()] = _oloant.ColumnNames.Shelf_by;
				ht[Shelf_dte.ToLower()] = _oloant.ColumnNames.Shelf_dte;
				ht[Cost_amt.ToLower()] = _oloant.ColumnNames.Cost_amt;
				ht[Loan_cost.ToLower()] = _oloant.ColumnNames.Loan_cost;
				ht[Charge_amt.ToLower()] = _oloant.ColumnNames.Charge_amt;
				ht[Add_by.ToLower()] = _oloant.ColumnNames.Add_by;
				ht[Add_dte.ToLower()] = _oloant.ColumnNames.Add_dte;
				ht[Upd_by.ToLower()] = _oloant.ColumnNames.Upd_by;
				ht[Upd_dte.ToLower()] = _oloant.ColumnNames.Upd_dte;
				ht[Dir_names.ToLower()] = _oloant.ColumnNames.Dir_names;
				ht[Rel_items.ToLower()] = _oloant.ColumnNames.Rel_items;
				ht[Credit_lin.ToLower()] = _oloant.ColumnNames.Credit_lin;
				ht[Insurer.ToLower()] = _oloant.ColumnNames.Insurer;
				ht[Policy.ToLower()] = _oloant.ColumnNames.Policy;
				ht[Carry_ins.ToLower()] = _oloant.ColumnNames.Carry_ins;
				ht[Carry_ship.ToLower()] = _oloant.ColumnNames.Carry_ship;
				ht[Special.ToLower()] = _oloant.ColumnNames.Special;
				ht[User_1.ToLower()] = _oloant.ColumnNames.User_1;
				ht[User_2.ToLower()] = _oloant.ColumnNames.User_2;
				ht[User_3.ToLower()] = _oloant.ColumnNames.User_3;
				ht[User_4.ToLower()] = _oloant.ColumnNames.User_4;
				ht[User_5.ToLower()] = _oloant.ColumnNames.User_5;
				ht[Record_id.ToLower()] = _oloant.ColumnNames.Record_id;
				ht[Sortable1.ToLower()] = _oloant.ColumnNames.Sortable1;
				ht[Sortable2.ToLower()] = _oloant.ColumnNames.Sortable2;
				ht[Sortable3.ToLower()] = _oloant.ColumnNames.Sortable3;
				ht[Sortable4.ToLower()] = _oloant.ColumnNames.Sortable4;
				ht[Sortable5.ToLower()] = _oloant.ColumnNames.Sortable5;
				ht[Sortable6.ToLower()] = _oloant.ColumnNames.Sortable6;
				ht[Sortable7.ToLower()] = _oloant.ColumnNames.Sortable7;
				ht[Sortable8.ToLower()] = _oloant.ColumnNames.Sortable8;
				ht[Sortable9.ToLower()] = _oloant.ColumnNames.Sortable9;
				ht[Sortable10.ToLower()] = _oloant.ColumnNames.Sortable10;
				ht[Sortable11.ToLower()] = _oloant.ColumnNames.Sortable11;
				ht[Sortable12.ToLower()] = _oloant.ColumnNames.Sortable12;
				ht[Sortable13.ToLower()] = _oloant.ColumnNames.Sortable13;
				ht[Sortable14.ToLower()] = _oloant.ColumnNames.Sortable14;
				ht[Sortable15.ToLower()] = _oloant.ColumnNames.Sortable15;
				ht[File_name.ToLower()] = _oloant.ColumnNames.File_name;

				}
				// Case is ignored here too, and a null argument throws at ToLower before the table
				// is read.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Filled once, on the first ToColumnName call, then shared by all callers.
			/// </summary>
			static private Hashtable ht = null;
	 	}		
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ text properties, each the typed property name prefixed with s_. Neither
		/// lookup table contains them, so they cannot be passed to ToColumnName.
		/// </summary>
		public class StringPropertyNames
		{
            public const string Loan_id = "s_Loan_id";
            public const string Loan_typ = "s_Loan_typ";
            public const string Loan_pat = "s_Loan_pat";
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
		
		#region WhereClause

		/// <summary>
		/// Filter builder for one entity. Each column property returns a single cached
		/// WhereParameter, while TearOff hands out a new one on every read, so one column can carry
		/// several conditions. Each WhereParameter is registered with the owning entity's Query
		/// when it is created, before the caller sets any value on it.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes the entity whose Query receives the parameters; _oloant passes itself from its
			/// Where property.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
                this._entity = entity;			
			}
			
			/// <summary>
			/// Created once per WhereClause and reused. It caches only the tear-off object, never
			/// the parameters it produces.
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
			/// Each getter builds a WhereParameter from the column name and a new SqlParameter,
			/// registers it with the entity's Query and returns it. Reading the same getter twice
			/// registers two parameters for one column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter Loan_id
				{
					get
					{
						// The first argument is the column name, and the second supplies the
						// parameter name and SqlDbType for that same column.
						WhereParameter where = new WhereParameter("loan_id", _oloant.Parameters.Loan_id);
						// Registration happens inside the getter, so merely reading the property
						// adds a parameter to the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Loan_typ
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_typ", _oloant.Parameters.Loan_typ);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Loan_pat
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_pat", _oloant.Parameters.Loan_pat);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Loan_stat
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_stat", _oloant.Parameters.Loan_stat);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Start_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("start_dte", _oloant.Parameters.Start_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter End_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("end_dte", _oloant.Parameters.End_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Loan_desc
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_desc", _oloant.Parameters.Loan_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Loan_memo
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_memo", _oloant.Parameters.Loan_memo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Loan_pers
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_pers", _oloant.Parameters.Loan_pers);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Pers_phone
				{
					get
					{
						WhereParameter where = new WhereParameter("pers_phone", _oloant.Parameters.Pers_phone);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Loan_appr
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_appr", _oloant.Parameters.Loan_appr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Appr_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("appr_dte", _oloant.Parameters.Appr_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Loan_prep
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_prep", _oloant.Parameters.Loan_prep);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Prep_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("prep_dte", _oloant.Parameters.Prep_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Shipper
				{
					get
					{
						WhereParameter where = new WhereParameter("shipper", _oloant.Parameters.Shipper);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Ship_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("ship_dte", _oloant.Parameters.Ship_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Recv_by
				{
					get
					{
						WhereParameter where = new WhereParameter("recv_by", _oloant.Parameters.Recv_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Recv_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("recv_dte", _oloant.Parameters.Recv_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Shelf_by
				{
					get
					{
						WhereParameter where = new WhereParameter("shelf_by", _oloant.Parameters.Shelf_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Shelf_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("shelf_dte", _oloant.Parameters.Shelf_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Cost_amt
				{
					get
					{
						WhereParameter where = new WhereParameter("cost_amt", _oloant.Parameters.Cost_amt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Loan_cost
				{
					get
					{
						WhereParameter where = new WhereParameter("loan_cost", _oloant.Parameters.Loan_cost);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Charge_amt
				{
					get
					{
						WhereParameter where = new WhereParameter("charge_amt", _oloant.Parameters.Charge_amt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter("add_by", _oloant.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("add_dte", _oloant.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Upd_by
				{
					get
					{
						WhereParameter where = new WhereParameter("upd_by", _oloant.Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Upd_dte
				{
					get
					{
						WhereParameter where = new WhereParameter("upd_dte", _oloant.Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Dir_names
				{
					get
					{
						WhereParameter where = new WhereParameter("dir_names", _oloant.Parameters.Dir_names);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Rel_items
				{
					get
					{
						WhereParameter where = new WhereParameter("rel_items", _oloant.Parameters.Rel_items);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Credit_lin
				{
					get
					{
						WhereParameter where = new WhereParameter("credit_lin", _oloant.Parameters.Credit_lin);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Insurer
				{
					get
					{
						WhereParameter where = new WhereParameter("insurer", _oloant.Parameters.Insurer);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Policy
				{
					get
					{
						WhereParameter where = new WhereParameter("policy", _oloant.Parameters.Policy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Carry_ins
				{
					get
					{
						WhereParameter where = new WhereParameter("carry_ins", _oloant.Parameters.Carry_ins);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Carry_ship
				{
					get
					{
						WhereParameter where = new WhereParameter("carry_ship", _oloant.Parameters.Carry_ship);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Special
				{
					get
					{
						WhereParameter where = new WhereParameter("special", _oloant.Parameters.Special);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter("user_1", _oloant.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter("user_2", _oloant.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter("user_3", _oloant.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter("user_4", _oloant.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter("user_5", _oloant.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Record_id
				{
					get
					{
						// Same pattern for the key column. Where.Record_id keeps one instance of
						// this, while each read of TearOff.Record_id adds one more condition.
						WhereParameter where = new WhereParameter("record_id", _oloant.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable1
				{
					get
					{
						// The column string keeps its capital S to match the Sortable1 DataTable
						// column.
						WhereParameter where = new WhereParameter("Sortable1", _oloant.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable2", _oloant.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable3", _oloant.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable4", _oloant.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable5", _oloant.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable6", _oloant.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable7", _oloant.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable8", _oloant.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable9", _oloant.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable10", _oloant.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable11", _oloant.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable12", _oloant.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable13", _oloant.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable14", _oloant.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter("Sortable15", _oloant.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
		
				public WhereParameter File_name
				{
					get
					{
						// The last tear-off. Its SqlParameter is the fixed-length Char one, so
						// values compared against it use that type.
						WhereParameter where = new WhereParameter("file_name", _oloant.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
					
				/// <summary>
				/// Back reference used to reach the clause's private _entity. C# lets a nested type
				/// read the private members of its enclosing type.
				/// </summary>
				private _oloant.WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Returns the cached condition for loan_id, creating and registering it through
			/// TearOff on the first read only. Later reads return the same object, so setting its
			/// value again overwrites the earlier value rather than adding a second condition.
			/// </summary>
			public WhereParameter Loan_id
			{
				get
				{ 
					// This null check keeps a single loan_id parameter per WhereClause until
					// WhereClauseReset clears it.
					if(_Loan_id_W == null)
					{
						_Loan_id_W = TearOff.Loan_id;
					}
					
					return _Loan_id_W;
				}
			}
			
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
			
			public WhereParameter Loan_pat
			{
				get
				{ 
					if(_Loan_pat_W == null)
					{
						_Loan_pat_W = TearOff.Loan_pat;
					}
					
					return _Loan_pat_W;
				}
			}
			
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
			/// Date condition on start_dte. The parameter comes from Parameters.Start_dte, so
			/// values set on it travel as DateTime.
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
			/// Decimal condition on cost_amt, cached after the first read like every other column.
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
			/// Condition on the key column, registered once and reused until the next reset.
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
			/// Sortable columns follow the same cache-then-reuse rule, one cached parameter each.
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
			
			/// <summary>
			/// Last cached condition. After WhereClauseReset the next read creates and registers a
			/// new one.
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
			/// Drops every cached WhereParameter, then empties the Query's where list, so the cache
			/// and the registered parameters stay in step. After this, the next read of any column
			/// property creates and registers a fresh parameter.
			/// </summary>
			public void WhereClauseReset()
			{
				_Loan_id_W = null;
				_Loan_typ_W = null;
				_Loan_pat_W = null;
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

				// Flushed after the cache is nulled. If the cache were kept, Where.Loan_id would
				// return a parameter the query no longer holds.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column. Each stays null until its property is read and is set
			/// back to null by WhereClauseReset.
			/// </summary>
			private WhereParameter _Loan_id_W = null;
			private WhereParameter _Loan_typ_W = null;
			private WhereParameter _Loan_pat_W = null;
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
        /// The entity whose Query receives every parameter. Of its members, only Query is used
        /// here.
        /// </summary>
        private BusinessEntity _entity;
		/// <summary>
		/// Null until TearOff is first read. WhereClauseReset leaves it in place, since it holds no
		/// parameters itself.
		/// </summary>
		private TearOffWhereParameter _tearOff;
		}

		#endregion

	}
}
