/*
 * Gives the exhibt table a typed entity layer on top of SqlClientEntity. Stored procedures named
 * here load, insert, update and delete rows, and each column gets a typed property, a string
 * property, a SqlParameter factory and a where-clause entry. Parallel nested classes hold the
 * column, property and parameter names, and two lazily built hashtables translate between column
 * and property names without regard to case. Reads and writes go through base getters and setters
 * keyed by the ColumnNames constants. Filters go through the Where object, which adds
 * WhereParameter objects to the base Query when they are first touched.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// This business entity represents the exhibt table.
	/// </summary>
	public abstract class _exhibt : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both QuerySource and MappingName are set to the same table name before any load or query
		/// runs. The class is abstract, so this runs from a subclass constructor, and every
		/// instance starts with these two values.
		/// </summary>
		public _exhibt()
		{
		  this.QuerySource = "exhibt";
		  this.MappingName = "exhibt";
		}
	
		/// <summary>
		/// Only forwards to the base AddNew. No column defaults are set here, so a new row keeps
		/// whatever the base gives it until the properties are assigned.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
	
		/// <summary>
		/// Drops the cached where clause before the base flush. The next read of Where then builds
		/// a new WhereClause whose cached parameters are all null, instead of handing back ones
		/// tied to the earlier query.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
		
		// -------------------------------------------------------------
		/// <summary>
		/// Loads all of the records in the database, and sets the currentRow to the first row
		/// </summary>
		public bool LoadAll()
		{
			// This procedure takes no parameters. LoadFromSql receives a null dictionary here, not
			// an empty one.
			System.Collections.Specialized.ListDictionary parameters = null;
			
			// The schema prefix goes inside the square brackets, so the name sent is one bracketed
			// string: "[" + prefix + "proc_exhibtLoadAll]". The bool from LoadFromSql is returned
			// unchanged.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_exhibtLoadAll]", parameters);
		}

		// -------------------------------------------------------------
		/// <summary> 
		/// 	Loads a single row of via the primary key
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 Record_id)
		{
			// ListDictionary suits this single-entry case. Each key is a SqlParameter and each
			// value is the argument to bind to it.
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The key is a fresh @Record_id Int parameter from the Parameters factory, paired with
			// the caller's value. For example, LoadByPrimaryKey(42) pairs @Record_id with 42.
			parameters.Add(_exhibt.Parameters.Record_id, Record_id);

			// Uses the same bracketed naming as LoadAll. The result is whatever LoadFromSql
			// returns for this call.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_exhibtLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		/// <summary>
		/// Factory of SqlParameter descriptions, one per column, each with the @-prefixed name, SQL
		/// type and size used by the load, where and command methods. Each getter builds a new
		/// object on every read. A parameter therefore never ends up in two SqlParameterCollection
		/// instances, which ADO.NET does not allow, and two reads never return the same instance.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter Exhibt_id
			{
				get
				{
					// NVarChar sizes count characters. This one allows up to 20, while the type,
					// status, manager and related fields below use 40.
					return new SqlParameter("@Exhibt_id", SqlDbType.NVarChar, 20);
				}
			}
		
			public static SqlParameter Exhibt_typ
			{
				get
				{
					return new SqlParameter("@Exhibt_typ", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Exb_sta
			{
				get
				{
					return new SqlParameter("@Exb_sta", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Start_dte
			{
				get
				{
					// Size 0 on a DateTime parameter has no effect, because fixed-size types take
					// their length from the type. The same holds for the Decimal and Int
					// parameters below.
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
		
			public static SqlParameter Exhibt_dsc
			{
				get
				{
					return new SqlParameter("@Exhibt_dsc", SqlDbType.NVarChar, 300);
				}
			}
		
			public static SqlParameter Exhibt_mem
			{
				get
				{
					// Memo-style columns use NText with the size 1073741823. Every NText parameter
					// in this class uses that same value: Exhibt_mem, Dir_names, Rel_items,
					// Special and User_1 to User_5.
					return new SqlParameter("@Exhibt_mem", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Exhibt_mgr
			{
				get
				{
					return new SqlParameter("@Exhibt_mgr", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Exhibt_prp
			{
				get
				{
					return new SqlParameter("@Exhibt_prp", SqlDbType.NVarChar, 40);
				}
			}
		
			public static SqlParameter Prp_dte
			{
				get
				{
					return new SqlParameter("@Prp_dte", SqlDbType.DateTime, 0);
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
					// Decimal is created without Precision or Scale, so both stay at their
					// SqlParameter defaults. Charge_amt below is built the same way.
					return new SqlParameter("@Cost_amt", SqlDbType.Decimal, 0);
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
					// Add_by and Upd_by are NVarChar of only 6 characters, much shorter than the
					// 40-character Shelf_by and Exhibt_mgr fields.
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
					// Record_id is the only Int parameter. It is the key argument of
					// LoadByPrimaryKey, the output parameter of the insert command and the only
					// parameter of the delete command.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
		
			public static SqlParameter File_name
			{
				get
				{
					// File_name is the only Char parameter, a fixed-length, non-Unicode type of
					// 40, unlike the NVarChar parameters around it.
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
		
			public static SqlParameter Sortable1
			{
				get
				{
					// Sortable1 to Sortable15 are all NVarChar of 50 and differ only in name.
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
		
			public static SqlParameter RFIstatus
			{
				get
				{
					// RFIstatus holds at most one character.
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}
		
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Constants with the exact database column names, used as keys for every Get/Set call,
		/// WhereParameter and IsColumnNull check. CreateParameters and GetDeleteCommand repeat
		/// these strings as literals rather than referencing them, so a renamed column must be
		/// changed in both places.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// Lower-case names for the first 28 columns, up to and including record_id and
			/// file_name. These exact strings are what the base Get/Set calls and WhereParameters
			/// receive.
			/// </summary>
			public const string Exhibt_id = "exhibt_id";
			public const string Exhibt_typ = "exhibt_typ";
			public const string Exb_sta = "exb_sta";
			public const string Start_dte = "start_dte";
			public const string End_dte = "end_dte";
			public const string Exhibt_dsc = "exhibt_dsc";
			public const string Exhibt_mem = "exhibt_mem";
			public const string Exhibt_mgr = "exhibt_mgr";
			public const string Exhibt_prp = "exhibt_prp";
			public const string Prp_dte = "prp_dte";
			public const string Shelf_by = "shelf_by";
			public const string Shelf_dte = "shelf_dte";
			public const string Cost_amt = "cost_amt";
			public const string Charge_amt = "charge_amt";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Upd_by = "upd_by";
			public const string Upd_dte = "upd_dte";
			public const string Dir_names = "dir_names";
			public const string Rel_items = "rel_items";
			public const string Special = "special";
			public const string User_1 = "user_1";
			public const string User_2 = "user_2";
			public const string User_3 = "user_3";
			public const string User_4 = "user_4";
			public const string User_5 = "user_5";
			public const string Record_id = "record_id";
			public const string File_name = "file_name";
			/// <summary>
			/// Unlike the names above, the Sortable and RFIstatus column names keep their capitals.
			/// The lookup tables below still key them in lower case.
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
			public const string RFIstatus = "RFIstatus";

			/// <summary>
			/// Maps a column name to its property name in any letter case, using a table built on
			/// the first call and kept in the static ht field. Example: ToPropertyName("EXB_STA")
			/// lowercases to "exb_sta" and returns "Exb_sta". An unknown name returns null from the
			/// Hashtable indexer, and a null argument throws on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// Lazy build: the entries are added only once, the first time any caller needs a
				// lookup, and every later call and instance reuses them.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lowercased here and the argument is lowercased at the return, so
					// both sides match regardless of case.
					ht[Exhibt_id.ToLower()] = _exhibt.PropertyNames.Exhibt_id;
					ht[Exhibt_typ.ToLower()] = _exhibt.PropertyNames.Exhibt_typ;
					ht[Exb_sta.ToLower()] = _exhibt.PropertyNames.Exb_sta;
					ht[Start_dte.ToLower()] = _exhibt.PropertyNames.Start_dte;
					ht[End_dte.ToLower()] = _exhibt.PropertyNames.End_dte;
					ht[Exhibt_dsc.ToLower()] = _exhibt.PropertyNames.Exhibt_dsc;
					ht[Exhibt_mem.ToLower()] = _exhibt.PropertyNames.Exhibt_mem;
					ht[Exhibt_mgr.ToLower()] = _exhibt.PropertyNames.Exhibt_mgr;
					ht[Exhibt_prp.ToLower()] = _exhibt.PropertyNames.Exhibt_prp;
					ht[Prp_dte.ToLower()] = _exhibt.PropertyNames.Prp_dte;
					ht[Shelf_by.ToLower()] = _exhibt.PropertyNames.Shelf_by;
					ht[Shelf_dte.ToLower()] = _exhibt.PropertyNames.Shelf_dte;
					ht[Cost_amt.ToLower()] = _exhibt.PropertyNames.Cost_amt;
					ht[Charge_amt.ToLower()] = _exhibt.PropertyNames.Charge_amt;
					ht[Add_by.ToLower()] = _exhibt.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _exhibt.PropertyNames.Add_dte;
					ht[Upd_by.ToLower()] = _exhibt.PropertyNames.Upd_by;
					ht[Upd_dte.ToLower()] = _exhibt.PropertyNames.Upd_dte;
					ht[Dir_names.ToLower()] = _exhibt.PropertyNames.Dir_names;
					ht[Rel_items.ToLower()] = _exhibt.PropertyNames.Rel_items;
					ht[Special.ToLower()] = _exhibt.PropertyNames.Special;
					ht[User_1.ToLower()] = _exhibt.PropertyNames.User_1;
					ht[User_2.ToLower()] = _exhibt.PropertyNames.User_2;
					ht[User_3.ToLower()] = _exhibt.PropertyNames.User_3;
					ht[User_4.ToLower()] = _exhibt.PropertyNames.User_4;
					ht[User_5.ToLower()] = _exhibt.PropertyNames.User_5;
					ht[Record_id.ToLower()] = _exhibt.PropertyNames.Record_id;
					ht[File_name.ToLower()] = _exhibt.PropertyNames.File_name;
					ht[Sortable1.ToLower()] = _exhibt.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _exhibt.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _exhibt.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _exhibt.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _exhibt.PropertyNames.Sortable5;
					ht[Sortable6.ToLower()] = _exhibt.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _exhibt.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _exhibt.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _exhibt.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _exhibt.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _exhibt.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _exhibt.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _exhibt.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _exhibt.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _exhibt.PropertyNames.Sortable15;
					// Every column added to the class needs a line here and a matching one in
					// PropertyNames.ToColumnName, or the lookups return null for it.
					ht[RFIstatus.ToLower()] = _exhibt.PropertyNames.RFIstatus;
				}
				// The Hashtable indexer yields object, so the cast to string is needed. A missing
				// key gives null, which the cast passes through.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so one column-to-property table is shared by every _exhibt instance. It is
			/// separate from the ht in PropertyNames, which maps the other way.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names as exposed by the typed properties below. Each is its column name with
		/// the first letter in upper case, for example "Start_dte" for "start_dte" and "Sortable1"
		/// unchanged.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Exhibt_id = "Exhibt_id";
			public const string Exhibt_typ = "Exhibt_typ";
			public const string Exb_sta = "Exb_sta";
			public const string Start_dte = "Start_dte";
			public const string End_dte = "End_dte";
			public const string Exhibt_dsc = "Exhibt_dsc";
			public const string Exhibt_mem = "Exhibt_mem";
			public const string Exhibt_mgr = "Exhibt_mgr";
			public const string Exhibt_prp = "Exhibt_prp";
			public const string Prp_dte = "Prp_dte";
			public const string Shelf_by = "Shelf_by";
			public const string Shelf_dte = "Shelf_dte";
			public const string Cost_amt = "Cost_amt";
			public const string Charge_amt = "Charge_amt";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Upd_by = "Upd_by";
			public const string Upd_dte = "Upd_dte";
			public const string Dir_names = "Dir_names";
			public const string Rel_items = "Rel_items";
			public const string Special = "Special";
			public const string User_1 = "User_1";
			public const string User_2 = "User_2";
			public const string User_3 = "User_3";
			public const string User_4 = "User_4";
			public const string User_5 = "User_5";
			public const string Record_id = "Record_id";
			public const string File_name = "File_name";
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
			public const string RFIstatus = "RFIstatus";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, built the same lazy way.
			/// ToColumnName("start_DTE") returns "start_dte", and ToColumnName("sortable3") returns
			/// "Sortable3", because lookups ignore case. Unknown names return null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Exhibt_id.ToLower()] = _exhibt.ColumnNames.Exhibt_id;
					ht[Exhibt_typ.ToLower()] = _exhibt.ColumnNames.Exhibt_typ;
					ht[Exb_sta.ToLower()] = _exhibt.ColumnNames.Exb_sta;
					ht[Start_dte.ToLower()] = _exhibt.ColumnNames.Start_dte;
					ht[End_dte.ToLower()] = _exhibt.ColumnNames.End_dte;
					ht[Exhibt_dsc.ToLower()] = _exhibt.ColumnNames.Exhibt_dsc;
					ht[Exhibt_mem.ToLower()] = _exhibt.ColumnNames.Exhibt_mem;
					ht[Exhibt_mgr.ToLower()] = _exhibt.ColumnNames.Exhibt_mgr;
					ht[Exhibt_prp.ToLower()] = _exhibt.ColumnNames.Exhibt_prp;
					ht[Prp_dte.ToLower()] = _exhibt.ColumnNames.Prp_dte;
					ht[Shelf_by.ToLower()] = _exhibt.ColumnNames.Shelf_by;
					ht[Shelf_dte.ToLower()] = _exhibt.ColumnNames.Shelf_dte;
					ht[Cost_amt.ToLower()] = _exhibt.ColumnNames.Cost_amt;
					ht[Charge_amt.ToLower()] = _exhibt.ColumnNames.Charge_amt;
					ht[Add_by.ToLower()] = _exhibt.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _exhibt.ColumnNames.Add_dte;
					ht[Upd_by.ToLower()] = _exhibt.ColumnNames.Upd_by;
					ht[Upd_dte.ToLower()] = _exhibt.ColumnNames.Upd_dte;
					ht[Dir_names.ToLower()] = _exhibt.ColumnNames.Dir_names;
					ht[Rel_items.ToLower()] = _exhibt.ColumnNames.Rel_items;
					ht[Special.ToLower()] = _exhibt.ColumnNames.Special;
					ht[User_1.ToLower()] = _exhibt.ColumnNames.User_1;
					ht[User_2.ToLower()] = _exhibt.ColumnNames.User_2;
					ht[User_3.ToLower()] = _exhibt.ColumnNames.User_3;
					ht[User_4.ToLower()] = _exhibt.ColumnNames.User_4;
					ht[User_5.ToLower()] = _exhibt.ColumnNames.User_5;
					ht[Record_id.ToLower()] = _exhibt.ColumnNames.Record_id;
					ht[File_name.ToLower()] = _exhibt.ColumnNames.File_name;
					ht[Sortable1.ToLower()] = _exhibt.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _exhibt.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _exhibt.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _exhibt.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _exhibt.ColumnNames.Sortable5;
					ht[Sortable6.ToLower()] = _exhibt.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _exhibt.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _exhibt.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _exhibt.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _exhibt.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _exhibt.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _exhibt.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _exhibt.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _exhibt.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _exhibt.ColumnNames.Sortable15;
					ht[RFIstatus.ToLower()] = _exhibt.ColumnNames.RFIstatus;
				}
				// Lowercasing the argument is what makes the lookup case-insensitive. The returned
				// value keeps the column's own casing.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate static table for the property-to-column direction, filled on the first
			/// ToColumnName call.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Instance form of the static lookup, so code holding an entity object rather than the
		/// type can translate a column name. It returns null for names the table does not hold.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{ //ColumnNames.PropertyName
			return _exhibt.ColumnNames.ToPropertyName(columnName);					
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Instance form of PropertyNames.ToColumnName, with the same case-insensitive matching and
		/// null for unknown names.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{ //PropertyNames.ColumnName
			return _exhibt.PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		
	   #region StringPropertyNames
       /// <summary>
       /// Names of the s_ properties below, each being the typed property name with "s_" in front,
       /// for example "s_Cost_amt".
       /// </summary>
       public class StringPropertyNames
       {
			public const string Exhibt_id = "s_Exhibt_id";
			public const string Exhibt_typ = "s_Exhibt_typ";
			public const string Exb_sta = "s_Exb_sta";
			public const string Start_dte = "s_Start_dte";
			public const string End_dte = "s_End_dte";
			public const string Exhibt_dsc = "s_Exhibt_dsc";
			public const string Exhibt_mem = "s_Exhibt_mem";
			public const string Exhibt_mgr = "s_Exhibt_mgr";
			public const string Exhibt_prp = "s_Exhibt_prp";
			public const string Prp_dte = "s_Prp_dte";
			public const string Shelf_by = "s_Shelf_by";
			public const string Shelf_dte = "s_Shelf_dte";
			public const string Cost_amt = "s_Cost_amt";
			public const string Charge_amt = "s_Charge_amt";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Upd_by = "s_Upd_by";
			public const string Upd_dte = "s_Upd_dte";
			public const string Dir_names = "s_Dir_names";
			public const string Rel_items = "s_Rel_items";
			public const string Special = "s_Special";
			public const string User_1 = "s_User_1";
			public const string User_2 = "s_User_2";
			public const string User_3 = "s_User_3";
			public const string User_4 = "s_User_4";
			public const string User_5 = "s_User_5";
			public const string Record_id = "s_Record_id";
			public const string File_name = "s_File_name";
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
			public const string RFIstatus = "s_RFIstatus";
       }
       #endregion
       
		#region Properties

		
		/// <summary>
		/// Typed properties read and write the current row through the base Get/Set helper for
		/// their .NET type, keyed by the ColumnNames constant. None of them checks for a null
		/// column first; the s_ forms further down add that check.
		/// </summary>
		public virtual System.String Exhibt_id
		{
			get
			{ 
				return base.Getstring(ColumnNames.Exhibt_id );
			}
            set
            {
				base.Setstring(ColumnNames.Exhibt_id,  value); 
			}
		}
		
		public virtual System.String Exhibt_typ
		{
			get
			{ 
				return base.Getstring(ColumnNames.Exhibt_typ );
			}
            set
            {
				base.Setstring(ColumnNames.Exhibt_typ,  value); 
			}
		}
		
		public virtual System.String Exb_sta
		{
			get
			{ 
				return base.Getstring(ColumnNames.Exb_sta );
			}
            set
            {
				base.Setstring(ColumnNames.Exb_sta,  value); 
			}
		}
		
		/// <summary>
		/// DateTime columns use GetDateTime and SetDateTime. End_dte, Prp_dte, Shelf_dte, Add_dte
		/// and Upd_dte follow the same pattern.
		/// </summary>
		public virtual System.DateTime Start_dte
		{
			get
			{ 
				return base.GetDateTime(ColumnNames.Start_dte );
			}
            set
            {
				base.SetDateTime(ColumnNames.Start_dte,  value); 
			}
		}
		
		public virtual System.DateTime End_dte
		{
			get
			{ 
				return base.GetDateTime(ColumnNames.End_dte );
			}
            set
            {
				base.SetDateTime(ColumnNames.End_dte,  value); 
			}
		}
		
		public virtual System.String Exhibt_dsc
		{
			get
			{ 
				return base.Getstring(ColumnNames.Exhibt_dsc );
			}
            set
            {
				base.Setstring(ColumnNames.Exhibt_dsc,  value); 
			}
		}
		
		public virtual System.String Exhibt_mem
		{
			get
			{ 
				return base.Getstring(ColumnNames.Exhibt_mem );
			}
            set
            {
				base.Setstring(ColumnNames.Exhibt_mem,  value); 
			}
		}
		
		public virtual System.String Exhibt_mgr
		{
			get
			{ 
				return base.Getstring(ColumnNames.Exhibt_mgr );
			}
            set
            {
				base.Setstring(ColumnNames.Exhibt_mgr,  value); 
			}
		}
		
		public virtual System.String Exhibt_prp
		{
			get
			{ 
				return base.Getstring(ColumnNames.Exhibt_prp );
			}
            set
            {
				base.Setstring(ColumnNames.Exhibt_prp,  value); 
			}
		}
		
		public virtual System.DateTime Prp_dte
		{
			get
			{ 
				return base.GetDateTime(ColumnNames.Prp_dte );
			}
            set
            {
				base.SetDateTime(ColumnNames.Prp_dte,  value); 
			}
		}
		
		public virtual System.String Shelf_by
		{
			get
			{ 
				return base.Getstring(ColumnNames.Shelf_by );
			}
            set
            {
				base.Setstring(ColumnNames.Shelf_by,  value); 
			}
		}
		
		public virtual System.DateTime Shelf_dte
		{
			get
			{ 
				return base.GetDateTime(ColumnNames.Shelf_dte );
			}
            set
            {
				base.SetDateTime(ColumnNames.Shelf_dte,  value); 
			}
		}
		
		/// <summary>
		/// Cost_amt and Charge_amt are exposed as System.Decimal through Getdecimal and Setdecimal,
		/// matching the Decimal SqlParameter built for each column.
		/// </summary>
		public virtual System.Decimal Cost_amt
		{
			get
			{ 
				return base.Getdecimal(ColumnNames.Cost_amt );
			}
            set
            {
				base.Setdecimal(ColumnNames.Cost_amt,  value); 
			}
		}
		
		public virtual System.Decimal Charge_amt
		{
			get
			{ 
				return base.Getdecimal(ColumnNames.Charge_amt );
			}
            set
            {
				base.Setdecimal(ColumnNames.Charge_amt,  value); 
			}
		}
		
		public virtual System.String Add_by
		{
			get
			{ 
				return base.Getstring(ColumnNames.Add_by );
			}
            set
            {
				base.Setstring(ColumnNames.Add_by,  value); 
			}
		}
		
		public virtual System.DateTime Add_dte
		{
			get
			{ 
				return base.GetDateTime(ColumnNames.Add_dte );
			}
            set
            {
				base.SetDateTime(ColumnNames.Add_dte,  value); 
			}
		}
		
		public virtual System.String Upd_by
		{
			get
			{ 
				return base.Getstring(ColumnNames.Upd_by );
			}
            set
            {
				base.Setstring(ColumnNames.Upd_by,  value); 
			}
		}
		
		public virtual System.DateTime Upd_dte
		{
			get
			{ 
				return base.GetDateTime(ColumnNames.Upd_dte );
			}
            set
            {
				base.SetDateTime(ColumnNames.Upd_dte,  value); 
			}
		}
		
		public virtual System.String Dir_names
		{
			get
			{ 
				return base.Getstring(ColumnNames.Dir_names );
			}
            set
            {
				base.Setstring(ColumnNames.Dir_names,  value); 
			}
		}
		
		public virtual System.String Rel_items
		{
			get
			{ 
				return base.Getstring(ColumnNames.Rel_items );
			}
            set
            {
				base.Setstring(ColumnNames.Rel_items,  value); 
			}
		}
		
		public virtual System.String Special
		{
			get
			{ 
				return base.Getstring(ColumnNames.Special );
			}
            set
            {
				base.Setstring(ColumnNames.Special,  value); 
			}
		}
		
		public virtual System.String User_1
		{
			get
			{ 
				return base.Getstring(ColumnNames.User_1 );
			}
            set
            {
				base.Setstring(ColumnNames.User_1,  value); 
			}
		}
		
		public virtual System.String User_2
		{
			get
			{ 
				return base.Getstring(ColumnNames.User_2 );
			}
            set
            {
				base.Setstring(ColumnNames.User_2,  value); 
			}
		}
		
		public virtual System.String User_3
		{
			get
			{ 
				return base.Getstring(ColumnNames.User_3 );
			}
            set
            {
				base.Setstring(ColumnNames.User_3,  value); 
			}
		}
		
		public virtual System.String User_4
		{
			get
			{ 
				return base.Getstring(ColumnNames.User_4 );
			}
            set
            {
				base.Setstring(ColumnNames.User_4,  value); 
			}
		}
		
		public virtual System.String User_5
		{
			get
			{ 
				return base.Getstring(ColumnNames.User_5 );
			}
            set
            {
				base.Setstring(ColumnNames.User_5,  value); 
			}
		}

		/// <summary>
		/// The key column is the only int-typed property. GetInsertCommand marks its parameter as
		/// output, while the update and delete commands send it as input.
		/// </summary>
		public virtual System.Int32 Record_id
		{
			get
			{ 
				return base.Getint(ColumnNames.Record_id );
			}
            set
            {
				base.Setint(ColumnNames.Record_id,  value); 
			}
		}
		
		public virtual System.String File_name
		{
			get
			{ 
				return base.Getstring(ColumnNames.File_name );
			}
            set
            {
				base.Setstring(ColumnNames.File_name,  value); 
			}
		}
		
		/// <summary>
		/// The fifteen Sortable properties are plain strings over the NVarChar(50) parameters, read
		/// and written like any other text column.
		/// </summary>
		public virtual System.String Sortable1
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable1 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable1,  value); 
			}
		}
		
		public virtual System.String Sortable2
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable2 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable2,  value); 
			}
		}
		
		public virtual System.String Sortable3
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable3 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable3,  value); 
			}
		}
		
		public virtual System.String Sortable4
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable4 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable4,  value); 
			}
		}
		
		public virtual System.String Sortable5
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable5 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable5,  value); 
			}
		}
		
		public virtual System.String Sortable6
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable6 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable6,  value); 
			}
		}
		
		public virtual System.String Sortable7
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable7 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable7,  value); 
			}
		}
		
		public virtual System.String Sortable8
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable8 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable8,  value); 
			}
		}
		
		public virtual System.String Sortable9
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable9 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable9,  value); 
			}
		}
		
		public virtual System.String Sortable10
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable10 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable10,  value); 
			}
		}
		
		public virtual System.String Sortable11
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable11 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable11,  value); 
			}
		}
		
		public virtual System.String Sortable12
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable12 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable12,  value); 
			}
		}
		
		public virtual System.String Sortable13
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable13 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable13,  value); 
			}
		}
		
		public virtual System.String Sortable14
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable14 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable14,  value); 
			}
		}
		
		public virtual System.String Sortable15
		{
			get
			{ 
				return base.Getstring(ColumnNames.Sortable15 );
			}
            set
            {
				base.Setstring(ColumnNames.Sortable15,  value); 
			}
		}
		
		public virtual System.String RFIstatus
		{
			get
			{ 
				return base.Getstring(ColumnNames.RFIstatus );
			}
            set
            {
				base.Setstring(ColumnNames.RFIstatus,  value); 
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// String forms of each column. The getter returns string.Empty for a null column and
		/// otherwise the base's string rendering of the value. The setter treats string.Empty as a
		/// request to store null.
		/// </summary>
		public virtual System.String s_Exhibt_id
		{
			get
			{ 
				// IsColumnNull is checked first, so the AsString helper is only called on a column
				// that holds a value.
				return IsColumnNull(ColumnNames.Exhibt_id ) ? string.Empty : base.GetstringAsString(ColumnNames.Exhibt_id );
			}
            set
            { 
				// Only string.Empty means null. A null value fails this comparison and goes to the
				// else branch, where it is passed on to SetstringAsString.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exhibt_id );
				else
					this.Exhibt_id = base.SetstringAsString(ColumnNames.Exhibt_id, value);
			}
		}
		
		public virtual System.String s_Exhibt_typ
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Exhibt_typ ) ? string.Empty : base.GetstringAsString(ColumnNames.Exhibt_typ );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exhibt_typ );
				else
					this.Exhibt_typ = base.SetstringAsString(ColumnNames.Exhibt_typ, value);
			}
		}
		
		public virtual System.String s_Exb_sta
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Exb_sta ) ? string.Empty : base.GetstringAsString(ColumnNames.Exb_sta );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exb_sta );
				else
					this.Exb_sta = base.SetstringAsString(ColumnNames.Exb_sta, value);
			}
		}
		
		/// <summary>
		/// For dates the text goes to SetDateTimeAsString, and whatever it returns is then stored
		/// through the typed Start_dte setter. A value set as text is therefore written by
		/// SetDateTime, just as a direct assignment would be.
		/// </summary>
		public virtual System.String s_Start_dte
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Start_dte ) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Start_dte );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Start_dte );
				else
					this.Start_dte = base.SetDateTimeAsString(ColumnNames.Start_dte, value);
			}
		}
		
		public virtual System.String s_End_dte
		{
			get
			{ 
				return IsColumnNull(ColumnNames.End_dte ) ? string.Empty : base.GetDateTimeAsString(ColumnNames.End_dte );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.End_dte );
				else
					this.End_dte = base.SetDateTimeAsString(ColumnNames.End_dte, value);
			}
		}
		
		public virtual System.String s_Exhibt_dsc
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Exhibt_dsc ) ? string.Empty : base.GetstringAsString(ColumnNames.Exhibt_dsc );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exhibt_dsc );
				else
					this.Exhibt_dsc = base.SetstringAsString(ColumnNames.Exhibt_dsc, value);
			}
		}
		
		public virtual System.String s_Exhibt_mem
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Exhibt_mem ) ? string.Empty : base.GetstringAsString(ColumnNames.Exhibt_mem );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exhibt_mem );
				else
					this.Exhibt_mem = base.SetstringAsString(ColumnNames.Exhibt_mem, value);
			}
		}
		
		public virtual System.String s_Exhibt_mgr
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Exhibt_mgr ) ? string.Empty : base.GetstringAsString(ColumnNames.Exhibt_mgr );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exhibt_mgr );
				else
					this.Exhibt_mgr = base.SetstringAsString(ColumnNames.Exhibt_mgr, value);
			}
		}
		
		public virtual System.String s_Exhibt_prp
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Exhibt_prp ) ? string.Empty : base.GetstringAsString(ColumnNames.Exhibt_prp );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Exhibt_prp );
				else
					this.Exhibt_prp = base.SetstringAsString(ColumnNames.Exhibt_prp, value);
			}
		}
		
		public virtual System.String s_Prp_dte
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Prp_dte ) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Prp_dte );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Prp_dte );
				else
					this.Prp_dte = base.SetDateTimeAsString(ColumnNames.Prp_dte, value);
			}
		}
		
		public virtual System.String s_Shelf_by
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Shelf_by ) ? string.Empty : base.GetstringAsString(ColumnNames.Shelf_by );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Shelf_by );
				else
					this.Shelf_by = base.SetstringAsString(ColumnNames.Shelf_by, value);
			}
		}
		
		public virtual System.String s_Shelf_dte
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Shelf_dte ) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Shelf_dte );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Shelf_dte );
				else
					this.Shelf_dte = base.SetDateTimeAsString(ColumnNames.Shelf_dte, value);
			}
		}
		
		/// <summary>
		/// Example: s_Cost_amt = "12.50" is not empty, so SetdecimalAsString(ColumnNames.Cost_amt,
		/// "12.50") runs and its result is assigned to Cost_amt, which calls Setdecimal. s_Cost_amt
		/// = "" instead calls SetColumnNull and never reaches Setdecimal.
		/// </summary>
		public virtual System.String s_Cost_amt
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Cost_amt ) ? string.Empty : base.GetdecimalAsString(ColumnNames.Cost_amt );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cost_amt );
				else
					this.Cost_amt = base.SetdecimalAsString(ColumnNames.Cost_amt, value);
			}
		}
		
		public virtual System.String s_Charge_amt
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Charge_amt ) ? string.Empty : base.GetdecimalAsString(ColumnNames.Charge_amt );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Charge_amt );
				else
					this.Charge_amt = base.SetdecimalAsString(ColumnNames.Charge_amt, value);
			}
		}
		
		public virtual System.String s_Add_by
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Add_by ) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_by );
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		
		public virtual System.String s_Add_dte
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Add_dte ) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Add_dte );
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		
		public virtual System.String s_Upd_by
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Upd_by ) ? string.Empty : base.GetstringAsString(ColumnNames.Upd_by );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Upd_by );
				else
					this.Upd_by = base.SetstringAsString(ColumnNames.Upd_by, value);
			}
		}
		
		public virtual System.String s_Upd_dte
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Upd_dte ) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Upd_dte );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Upd_dte );
				else
					this.Upd_dte = base.SetDateTimeAsString(ColumnNames.Upd_dte, value);
			}
		}
		
		public virtual System.String s_Dir_names
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Dir_names ) ? string.Empty : base.GetstringAsString(ColumnNames.Dir_names );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Dir_names );
				else
					this.Dir_names = base.SetstringAsString(ColumnNames.Dir_names, value);
			}
		}
		
		public virtual System.String s_Rel_items
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Rel_items ) ? string.Empty : base.GetstringAsString(ColumnNames.Rel_items );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Rel_items );
				else
					this.Rel_items = base.SetstringAsString(ColumnNames.Rel_items, value);
			}
		}
		
		public virtual System.String s_Special
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Special ) ? string.Empty : base.GetstringAsString(ColumnNames.Special );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Special );
				else
					this.Special = base.SetstringAsString(ColumnNames.Special, value);
			}
		}
		
		public virtual System.String s_User_1
		{
			get
			{ 
				return IsColumnNull(ColumnNames.User_1 ) ? string.Empty : base.GetstringAsString(ColumnNames.User_1 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_1 );
				else
					this.User_1 = base.SetstringAsString(ColumnNames.User_1, value);
			}
		}
		
		public virtual System.String s_User_2
		{
			get
			{ 
				return IsColumnNull(ColumnNames.User_2 ) ? string.Empty : base.GetstringAsString(ColumnNames.User_2 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_2 );
				else
					this.User_2 = base.SetstringAsString(ColumnNames.User_2, value);
			}
		}
		
		public virtual System.String s_User_3
		{
			get
			{ 
				return IsColumnNull(ColumnNames.User_3 ) ? string.Empty : base.GetstringAsString(ColumnNames.User_3 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_3 );
				else
					this.User_3 = base.SetstringAsString(ColumnNames.User_3, value);
			}
		}
		
		public virtual System.String s_User_4
		{
			get
			{ 
				return IsColumnNull(ColumnNames.User_4 ) ? string.Empty : base.GetstringAsString(ColumnNames.User_4 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_4 );
				else
					this.User_4 = base.SetstringAsString(ColumnNames.User_4, value);
			}
		}
		
		public virtual System.String s_User_5
		{
			get
			{ 
				return IsColumnNull(ColumnNames.User_5 ) ? string.Empty : base.GetstringAsString(ColumnNames.User_5 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.User_5 );
				else
					this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
			}
		}
		
		/// <summary>
		/// The key column follows the same rule as every other column: s_Record_id = "" calls
		/// SetColumnNull on record_id.
		/// </summary>
		public virtual System.String s_Record_id
		{
			get
			{ 
				// GetintAsString is reached only for a non-null record_id, so reading s_Record_id
				// on a row with no key value gives string.Empty.
				return IsColumnNull(ColumnNames.Record_id ) ? string.Empty : base.GetintAsString(ColumnNames.Record_id );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id );
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		public virtual System.String s_File_name
		{
			get
			{ 
				return IsColumnNull(ColumnNames.File_name ) ? string.Empty : base.GetstringAsString(ColumnNames.File_name );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.File_name );
				else
					this.File_name = base.SetstringAsString(ColumnNames.File_name, value);
			}
		}
		
		public virtual System.String s_Sortable1
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable1 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable1 );
				else
					this.Sortable1 = base.SetstringAsString(ColumnNames.Sortable1, value);
			}
		}
		
		public virtual System.String s_Sortable2
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable2 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable2 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable2 );
				else
					this.Sortable2 = base.SetstringAsString(ColumnNames.Sortable2, value);
			}
		}
		
		public virtual System.String s_Sortable3
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable3 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable3 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable3 );
				else
					this.Sortable3 = base.SetstringAsString(ColumnNames.Sortable3, value);
			}
		}
		
		public virtual System.String s_Sortable4
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable4 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable4 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable4 );
				else
					this.Sortable4 = base.SetstringAsString(ColumnNames.Sortable4, value);
			}
		}
		
		public virtual System.String s_Sortable5
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable5 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable5 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable5 );
				else
					this.Sortable5 = base.SetstringAsString(ColumnNames.Sortable5, value);
			}
		}
		
		public virtual System.String s_Sortable6
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable6 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable6 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable6 );
				else
					this.Sortable6 = base.SetstringAsString(ColumnNames.Sortable6, value);
			}
		}
		
		public virtual System.String s_Sortable7
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable7 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable7 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable7 );
				else
					this.Sortable7 = base.SetstringAsString(ColumnNames.Sortable7, value);
			}
		}
		
		public virtual System.String s_Sortable8
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable8 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable8 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable8 );
				else
					this.Sortable8 = base.SetstringAsString(ColumnNames.Sortable8, value);
			}
		}
		
		public virtual System.String s_Sortable9
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable9 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable9 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable9 );
				else
					this.Sortable9 = base.SetstringAsString(ColumnNames.Sortable9, value);
			}
		}
		
		public virtual System.String s_Sortable10
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable10 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable10 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable10 );
				else
					this.Sortable10 = base.SetstringAsString(ColumnNames.Sortable10, value);
			}
		}
		
		public virtual System.String s_Sortable11
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable11 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable11 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable11 );
				else
					this.Sortable11 = base.SetstringAsString(ColumnNames.Sortable11, value);
			}
		}
		
		public virtual System.String s_Sortable12
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable12 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable12 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable12 );
				else
					this.Sortable12 = base.SetstringAsString(ColumnNames.Sortable12, value);
			}
		}
		
		public virtual System.String s_Sortable13
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable13 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable13 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable13 );
				else
					this.Sortable13 = base.SetstringAsString(ColumnNames.Sortable13, value);
			}
		}
		
		public virtual System.String s_Sortable14
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable14 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable14 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable14 );
				else
					this.Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
			}
		}
		
		public virtual System.String s_Sortable15
		{
			get
			{ 
				return IsColumnNull(ColumnNames.Sortable15 ) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable15 );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Sortable15 );
				else
					this.Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
			}
		}
		
		/// <summary>
		/// Same pattern for the one-character status. "" stores null, and any other text goes to
		/// SetstringAsString and then to the typed RFIstatus setter.
		/// </summary>
		public virtual System.String s_RFIstatus
		{
			get
			{ 
				return IsColumnNull(ColumnNames.RFIstatus ) ? string.Empty : base.GetstringAsString(ColumnNames.RFIstatus );
			}
            set
            { 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RFIstatus );
				else
					this.RFIstatus = base.SetstringAsString(ColumnNames.RFIstatus, value);
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions against the owning entity's Query, with two entries per column.
		/// The cached property here adds one WhereParameter on first access and returns that same
		/// object afterwards. The TearOff property adds a new WhereParameter on every access. Use
		/// the cached form for one condition per column, and TearOff when a column needs two, such
		/// as a lower and an upper bound on Start_dte.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so that both this class and its tear-off can reach entity.Query.
			/// Where passes the owning _exhibt, which is a BusinessEntity through its base class.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause and reused. It holds only a link back to this clause,
			/// so sharing it carries no per-column state.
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
			/// Nested inside WhereClause so that it can read the private _entity field through
			/// _clause.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Every read builds a WhereParameter from the column constant and a new
				/// SqlParameter, registers it with the entity's Query, and returns it so the caller
				/// can configure it. Reading this property twice registers two separate conditions
				/// on exhibt_id.
				/// </summary>
				public WhereParameter Exhibt_id
				{
					get
					{
						// The column name comes from ColumnNames and the typed parameter from the
						// Parameters factory. Name, SQL type and size therefore stay the same as
						// in the insert and update commands.
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Exhibt_id, Parameters.Exhibt_id);
						// Registration happens inside the getter, so merely reading the property
						// changes the query, even if the returned object is never used.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Exhibt_typ
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Exhibt_typ, Parameters.Exhibt_typ);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Exb_sta
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Exb_sta, Parameters.Exb_sta);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Each read adds a new condition, so reading TearOff.Start_dte twice gives two
				/// independent start_dte parameters, for example one lower and one upper limit. The
				/// cached Where.Start_dte cannot do this.
				/// </summary>
				public WhereParameter Start_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Start_dte, Parameters.Start_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter End_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.End_dte, Parameters.End_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Exhibt_dsc
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Exhibt_dsc, Parameters.Exhibt_dsc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Exhibt_mem
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Exhibt_mem, Parameters.Exhibt_mem);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Exhibt_mgr
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Exhibt_mgr, Parameters.Exhibt_mgr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Exhibt_prp
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Exhibt_prp, Parameters.Exhibt_prp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Prp_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Prp_dte, Parameters.Prp_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Shelf_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Shelf_by, Parameters.Shelf_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Shelf_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Shelf_dte, Parameters.Shelf_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Cost_amt
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Cost_amt, Parameters.Cost_amt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Charge_amt
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Charge_amt, Parameters.Charge_amt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Add_by, Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Add_dte, Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Upd_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Upd_by, Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Upd_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Upd_dte, Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Dir_names
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Dir_names, Parameters.Dir_names);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Rel_items
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Rel_items, Parameters.Rel_items);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Special
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Special, Parameters.Special);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.User_1, Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.User_2, Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.User_3, Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.User_4, Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.User_5, Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Record_id
				{
					get
					{
						// Filtering by key reuses the same Int @Record_id description as
						// LoadByPrimaryKey and the delete command.
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Record_id, Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter File_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.File_name, Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable1, Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable2, Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable3, Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable4, Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable5, Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable6, Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable7, Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable8, Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable9, Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable10, Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable11, Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable12, Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable13, Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable14, Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.Sortable15, Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Last tear-off entry. A new column needs an entry here, plus a cached property
				/// and field in WhereClause and a line in WhereClauseReset.
				/// </summary>
				public WhereParameter RFIstatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_exhibt.ColumnNames.RFIstatus, Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Back-reference to the owning clause, used only to reach _clause._entity.Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
	
			/// <summary>
			/// Cached form: the first read goes through TearOff.Exhibt_id, which registers the
			/// parameter with the Query, and later reads return the same object without registering
			/// again. The cache lasts until WhereClauseReset runs or FlushData discards the whole
			/// WhereClause.
			/// </summary>
			public WhereParameter Exhibt_id
			{
				get 
				{
					// Null means the property was never read or was cleared by WhereClauseReset.
					// In both cases a new parameter is registered.
					if(_Exhibt_id_W == null)
					{
						_Exhibt_id_W = TearOff.Exhibt_id;
					}
					
					return _Exhibt_id_W;
				}
			}
		
			public WhereParameter Exhibt_typ
			{
				get 
				{
					if(_Exhibt_typ_W == null)
					{
						_Exhibt_typ_W = TearOff.Exhibt_typ;
					}
					
					return _Exhibt_typ_W;
				}
			}
		
			public WhereParameter Exb_sta
			{
				get 
				{
					if(_Exb_sta_W == null)
					{
						_Exb_sta_W = TearOff.Exb_sta;
					}
					
					return _Exb_sta_W;
				}
			}
		
			/// <summary>
			/// Example: reading Where.Start_dte three times adds exactly one start_dte condition to
			/// the Query, and all three reads return the same WhereParameter.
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
		
			public WhereParameter Exhibt_dsc
			{
				get 
				{
					if(_Exhibt_dsc_W == null)
					{
						_Exhibt_dsc_W = TearOff.Exhibt_dsc;
					}
					
					return _Exhibt_dsc_W;
				}
			}
		
			public WhereParameter Exhibt_mem
			{
				get 
				{
					if(_Exhibt_mem_W == null)
					{
						_Exhibt_mem_W = TearOff.Exhibt_mem;
					}
					
					return _Exhibt_mem_W;
				}
			}
		
			public WhereParameter Exhibt_mgr
			{
				get 
				{
					if(_Exhibt_mgr_W == null)
					{
						_Exhibt_mgr_W = TearOff.Exhibt_mgr;
					}
					
					return _Exhibt_mgr_W;
				}
			}
		
			public WhereParameter Exhibt_prp
			{
				get 
				{
					if(_Exhibt_prp_W == null)
					{
						_Exhibt_prp_W = TearOff.Exhibt_prp;
					}
					
					return _Exhibt_prp_W;
				}
			}
		
			public WhereParameter Prp_dte
			{
				get 
				{
					if(_Prp_dte_W == null)
					{
						_Prp_dte_W = TearOff.Prp_dte;
					}
					
					return _Prp_dte_W;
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
			/// Cached key filter, built from TearOff.Record_id on first use like the others.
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
			/// Clears the cached parameters and then flushes the where parameters from the entity's
			/// Query. Both halves are needed. Flushing alone would leave cached objects that later
			/// reads would return even though the Query no longer holds them, so those conditions
			/// would drop out of the query.
			/// </summary>
			public void WhereClauseReset()
			{
				_Exhibt_id_W = null;
				_Exhibt_typ_W = null;
				_Exb_sta_W = null;
				_Start_dte_W = null;
				_End_dte_W = null;
				_Exhibt_dsc_W = null;
				_Exhibt_mem_W = null;
				_Exhibt_mgr_W = null;
				_Exhibt_prp_W = null;
				_Prp_dte_W = null;
				_Shelf_by_W = null;
				_Shelf_dte_W = null;
				_Cost_amt_W = null;
				_Charge_amt_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Upd_by_W = null;
				_Upd_dte_W = null;
				_Dir_names_W = null;
				_Rel_items_W = null;
				_Special_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_Record_id_W = null;
				_File_name_W = null;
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
				_RFIstatus_W = null;
				
				// Runs after the fields are nulled. The TearOff object is kept, since it has no
				// per-column state to clear.
				this._entity.Query.FlushWhereParameters();
			}
					
			/// <summary>
			/// One cache slot per column. Each is null until the first read through its property
			/// and set back to null by WhereClauseReset.
			/// </summary>
			private WhereParameter _Exhibt_id_W = null;
			private WhereParameter _Exhibt_typ_W = null;
			private WhereParameter _Exb_sta_W = null;
			private WhereParameter _Start_dte_W = null;
			private WhereParameter _End_dte_W = null;
			private WhereParameter _Exhibt_dsc_W = null;
			private WhereParameter _Exhibt_mem_W = null;
			private WhereParameter _Exhibt_mgr_W = null;
			private WhereParameter _Exhibt_prp_W = null;
			private WhereParameter _Prp_dte_W = null;
			private WhereParameter _Shelf_by_W = null;
			private WhereParameter _Shelf_dte_W = null;
			private WhereParameter _Cost_amt_W = null;
			private WhereParameter _Charge_amt_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Upd_by_W = null;
			private WhereParameter _Upd_dte_W = null;
			private WhereParameter _Dir_names_W = null;
			private WhereParameter _Rel_items_W = null;
			private WhereParameter _Special_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _Record_id_W = null;
			private WhereParameter _File_name_W = null;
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
			private WhereParameter _RFIstatus_W = null;
			
			/// <summary>
			/// Owning entity whose Query receives every WhereParameter; set once in the
			/// constructor.
			/// </summary>
			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff = null;
		}

		/// <summary>
		/// Lazily creates the WhereClause for this entity and reuses it. The cached per-column
		/// parameters persist across reads until FlushData sets _whereClause back to null.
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
		/// Holds the clause between reads of Where. FlushData is the only place in this class that
		/// clears it.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion	
		
		override protected IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Uses the same bracketed schema-prefix naming as the load methods.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_exhibtInsert]";
			// Must run before the lookup below, which expects @Record_id to be in the collection
			// already.
			CreateParameters(cmd);
			SqlParameter p;
			// Parameters.Record_id builds a new, unattached SqlParameter, so only its
			// ParameterName, "@Record_id", is used here to find the instance CreateParameters
			// added. The collection's name indexer fails if no such parameter exists.
			p = cmd.Parameters[ _exhibt.Parameters.Record_id.ParameterName ];
			// Output instead of the default Input, so the procedure can return a value for
			// @Record_id. Its SourceColumn still points at record_id, so that value has a row
			// column to go to.
			p.Direction = ParameterDirection.Output;
			return cmd;
		}
   
		override protected IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_exhibtUpdate]";
			CreateParameters(cmd);
			return cmd;
		}	
		
		override protected IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_exhibtDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_exhibt.Parameters.Record_id);
			// Literal column name rather than ColumnNames.Record_id. It has to equal that constant
			// for the row value to be found.
			p.SourceColumn = "record_id";
			// Reads the key from the row's Current version, the same version every parameter in
			// CreateParameters uses.
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds the 44 column parameters, each a new Parameters instance bound to its column by
		/// SourceColumn, with Current as the version to read. The command is a stored procedure, so
		/// SqlClient binds these by name and their order does not matter.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// SqlParameterCollection.Add returns the parameter it was given, so p is the instance
			// now in the collection, and the next two lines configure that one.
			p = cmd.Parameters.Add(_exhibt.Parameters.Exhibt_id);
			// SourceColumn strings are literals that equal the ColumnNames constants, for example
			// "exhibt_id". A mismatch would leave the parameter with no row column to read from.
			p.SourceColumn = "exhibt_id";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Exhibt_typ);
			p.SourceColumn = "exhibt_typ";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Exb_sta);
			p.SourceColumn = "exb_sta";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Start_dte);
			p.SourceColumn = "start_dte";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.End_dte);
			p.SourceColumn = "end_dte";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Exhibt_dsc);
			p.SourceColumn = "exhibt_dsc";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Exhibt_mem);
			p.SourceColumn = "exhibt_mem";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Exhibt_mgr);
			p.SourceColumn = "exhibt_mgr";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Exhibt_prp);
			p.SourceColumn = "exhibt_prp";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Prp_dte);
			p.SourceColumn = "prp_dte";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Shelf_by);
			p.SourceColumn = "shelf_by";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Shelf_dte);
			p.SourceColumn = "shelf_dte";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Cost_amt);
			p.SourceColumn = "cost_amt";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Charge_amt);
			p.SourceColumn = "charge_amt";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Add_by);
			p.SourceColumn = "add_by";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Add_dte);
			p.SourceColumn = "add_dte";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Upd_by);
			p.SourceColumn = "upd_by";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Upd_dte);
			p.SourceColumn = "upd_dte";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Dir_names);
			p.SourceColumn = "dir_names";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Rel_items);
			p.SourceColumn = "rel_items";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Special);
			p.SourceColumn = "special";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.User_1);
			p.SourceColumn = "user_1";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.User_2);
			p.SourceColumn = "user_2";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.User_3);
			p.SourceColumn = "user_3";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.User_4);
			p.SourceColumn = "user_4";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.User_5);
			p.SourceColumn = "user_5";
			p.SourceVersion = DataRowVersion.Current;
		
			// @Record_id is added here as an ordinary input. GetInsertCommand changes only its
			// Direction afterwards, and GetUpdateCommand leaves it as input.
			p = cmd.Parameters.Add(_exhibt.Parameters.Record_id);
			p.SourceColumn = "record_id";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.File_name);
			p.SourceColumn = "file_name";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable1);
			// The Sortable and RFIstatus source columns keep their capitals, matching ColumnNames
			// exactly.
			p.SourceColumn = "Sortable1";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable2);
			p.SourceColumn = "Sortable2";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable3);
			p.SourceColumn = "Sortable3";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable4);
			p.SourceColumn = "Sortable4";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable5);
			p.SourceColumn = "Sortable5";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable6);
			p.SourceColumn = "Sortable6";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable7);
			p.SourceColumn = "Sortable7";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable8);
			p.SourceColumn = "Sortable8";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable9);
			p.SourceColumn = "Sortable9";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable10);
			p.SourceColumn = "Sortable10";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable11);
			p.SourceColumn = "Sortable11";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable12);
			p.SourceColumn = "Sortable12";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable13);
			p.SourceColumn = "Sortable13";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable14);
			p.SourceColumn = "Sortable14";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_exhibt.Parameters.Sortable15);
			p.SourceColumn = "Sortable15";
			p.SourceVersion = DataRowVersion.Current;
		
			// Last parameter. A new column must be added here as well as to Parameters,
			// ColumnNames, PropertyNames, both lookup tables and the property sets.
			p = cmd.Parameters.Add(_exhibt.Parameters.RFIstatus);
			p.SourceColumn = "RFIstatus";
			p.SourceVersion = DataRowVersion.Current;
		
			// Returns the same command it was given, now holding 44 parameters.
			return cmd;
		}
	}
}
