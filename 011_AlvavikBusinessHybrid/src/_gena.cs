/*
 * Maps the `gena` data source to a typed business entity built on the MyGeneration dOOdads
 * `SqlClientEntity` base. It loads rows through the `proc_genaLoadAll` and
 * `proc_genaLoadByPrimaryKey` stored procedures and saves them through insert, update and delete
 * procedures. Nested `Parameters`, `ColumnNames` and `PropertyNames` classes hold the
 * `SqlParameter` factories and the two naming vocabularies, with static lookup tables converting
 * names in either direction. Typed properties read and write row values by column name. The `s_`
 * properties expose the same values as text, with `string.Empty` standing for NULL. The nested
 * `WhereClause` builds filter conditions in the entity's `Query`, and `FlushData` drops that
 * builder so the next `Where` access starts fresh.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so code works through a subclass, which can override the virtual loaders and
	/// properties. Implementing `IBusinessEntityMappingLookups` lets shared framework code turn
	/// column names into property names and back without knowing this type. Everything here is
	/// keyed on the 45 column names in `ColumnNames`, and each column has a matching `Parameters`
	/// factory, typed property, `s_` property and where accessor.
	/// </summary>
	public abstract class _gena : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
	
		/// <summary>
		/// Lazily created by the `Where` property and reset to null by `FlushData`. It ties the
		/// where-clause builder to this entity instance, so conditions collected through it land in
		/// this entity's `Query` only.
		/// </summary>
		private _gena.WhereClause _whereClause;

		/// <summary>
		/// The base class reads `QuerySource` and `MappingName` to know which source and mapping
		/// this entity covers. Both must be set before any load, so they are set here rather than
		/// left to callers.
		/// </summary>
		public _gena()
		{
			// Both values are the bare name `gena`, with no schema prefix. The stored procedure
			// names below get their prefix from `SchemaStoredProcedure` instead.
			this.QuerySource = "gena";
			this.MappingName = "gena";
		}

		/// <summary>
		/// Adds nothing beyond the base `AddNew`. The empty override is the place a subclass-wide
		/// default for a new row, such as an audit column, could be set after `base.AddNew()` has
		/// created the row.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Clears entity data through the base class and also forgets the cached `WhereClause`.
		/// After this call, `Where` returns a new builder whose cached conditions are all unset,
		/// not one still pointing at parameters from an earlier query.
		/// </summary>
		public override void FlushData()
		{
			// Nulled before `base.FlushData` runs, so even if the base call throws, the stale
			// builder is already gone and the next `Where` access rebuilds it.
			_whereClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Loads every row by running the `LoadAll` stored procedure with no arguments. It returns
		/// whatever `base.LoadFromSql` reports for that call.
		/// </summary>
		public   bool LoadAll()
		{
			  // A null `ListDictionary` rather than an empty one is passed to mean no parameters.
			  // `LoadByPrimaryKey` shows the non-null form.
			  System.Collections.Specialized.ListDictionary parameters = null;
		
			  // The procedure name is built by concatenation inside one pair of brackets. With
			  // `SchemaStoredProcedure` equal to `dbo.`, the text becomes
			  // `[dbo.proc_genaLoadAll]`. The insert, update and delete commands build their names
			  // the same way.
			  return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_genaLoadAll]", parameters);		
  
		}		
		
		
		/// <summary>
		/// Loads the row or rows whose `record_id` equals the given value through the
		/// `LoadByPrimaryKey` procedure. Virtual so a subclass can add steps around the load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			// `LoadFromSql` takes its arguments as `ListDictionary` pairs, where each key is a
			// typed `SqlParameter` and each value is the argument.
			ListDictionary parameters = new ListDictionary();
			// The key is a new `SqlParameter` named `@Record_id` of type `Int`, so no parameter
			// object is shared with any other command. For example, `LoadByPrimaryKey(7)` stores
			// the pair (`@Record_id` parameter, 7).
			parameters.Add(_gena.Parameters.Record_id, Record_id);
			
			// The same bracketed name scheme as `LoadAll`. With prefix `dbo.`, this calls
			// `[dbo.proc_genaLoadByPrimaryKey]`.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_genaLoadByPrimaryKey]", parameters);
		}		
		
		#region Parameters
		
		/// <summary>
		/// One static property per column, each returning a newly built `SqlParameter` with the
		/// procedure argument name, SQL type and size. A new object per call matters: an ADO.NET
		/// `SqlParameter` can belong to only one `SqlParameterCollection` at a time, and the
		/// commands, loaders and where conditions below each need their own.
		/// </summary>
		public class Parameters
		{
			/// <summary>
			/// `gen_id` is sent as `NVarChar` with size 50. Longer values are handled according to
			/// `SqlParameter` size rules, not checked here.
			/// </summary>
			public static SqlParameter Gen_id
			{
				get
				{
					return new SqlParameter("@Gen_id", SqlDbType.NVarChar, 50);
				}
			}
		
			/// <summary>
			/// `gen_desc` and the other long text columns below use `NText` with size 1073741823,
			/// unlike the `NVarChar(50)` used for `gen_id` and the sortable columns.
			/// </summary>
			public static SqlParameter Gen_desc
			{
				get
				{
					return new SqlParameter("@Gen_desc", SqlDbType.NText, 1073741823);
				}
			}
		
			/// <summary>
			/// `Gen_fld1` through `Gen_fld16` are alike: each is an `NText` argument with the same
			/// size as `Gen_desc`, differing only in the `@` name, which must match the argument
			/// names the stored procedures declare.
			/// </summary>
			public static SqlParameter Gen_fld1
			{
				get
				{
					return new SqlParameter("@Gen_fld1", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld2
			{
				get
				{
					return new SqlParameter("@Gen_fld2", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld3
			{
				get
				{
					return new SqlParameter("@Gen_fld3", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld4
			{
				get
				{
					return new SqlParameter("@Gen_fld4", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld5
			{
				get
				{
					return new SqlParameter("@Gen_fld5", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld6
			{
				get
				{
					return new SqlParameter("@Gen_fld6", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld7
			{
				get
				{
					return new SqlParameter("@Gen_fld7", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld8
			{
				get
				{
					return new SqlParameter("@Gen_fld8", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld9
			{
				get
				{
					return new SqlParameter("@Gen_fld9", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld10
			{
				get
				{
					return new SqlParameter("@Gen_fld10", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld11
			{
				get
				{
					return new SqlParameter("@Gen_fld11", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld12
			{
				get
				{
					return new SqlParameter("@Gen_fld12", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld13
			{
				get
				{
					return new SqlParameter("@Gen_fld13", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld14
			{
				get
				{
					return new SqlParameter("@Gen_fld14", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld15
			{
				get
				{
					return new SqlParameter("@Gen_fld15", SqlDbType.NText, 1073741823);
				}
			}
		
			public static SqlParameter Gen_fld16
			{
				get
				{
					return new SqlParameter("@Gen_fld16", SqlDbType.NText, 1073741823);
				}
			}
		
			/// <summary>
			/// `User_1` through `User_5` follow the same `NText` pattern as the `Gen_fld` group.
			/// `Dir_names` at the end of this class does too.
			/// </summary>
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
		
			/// <summary>
			/// `file_name`, `add_by` and `change_by` are the only columns sent as `NVarChar` with
			/// size 20, shorter than the 50 used for `gen_id` and the sortable columns.
			/// </summary>
			public static SqlParameter File_name
			{
				get
				{
					return new SqlParameter("@File_name", SqlDbType.NVarChar, 20);
				}
			}
		
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
		
			/// <summary>
			/// `add_by` pairs with `add_dte`, and `change_by` with `change_dte`. The string halves
			/// are `NVarChar(20)` and the date halves are `DateTime`.
			/// </summary>
			public static SqlParameter Add_by
			{
				get
				{
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
				}
			}
		
			/// <summary>
			/// `DateTime` is fixed width, so size 0 is passed as for `Record_id`. `Change_dte`
			/// below is built the same way.
			/// </summary>
			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
		
			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by", SqlDbType.NVarChar, 20);
				}
			}
		
			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte", SqlDbType.DateTime, 0);
				}
			}
		
			/// <summary>
			/// `Sortable1` through `Sortable15` are each `NVarChar` with size 50, short enough to
			/// index or sort, unlike the `NText` `Gen_fld` columns.
			/// </summary>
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
		
			/// <summary>
			/// The last factory. Its `NText` type and size match the `Gen_fld` and `User` groups,
			/// and `CreateParameters` adds it last.
			/// </summary>
			public static SqlParameter Dir_names
			{
				get
				{
					return new SqlParameter("@Dir_names", SqlDbType.NText, 1073741823);
				}
			}
		
		}
		
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// The names exactly as the data source spells them. These strings are passed to the base
		/// getters and setters, to `SourceColumn` on command parameters, and to where conditions.
		/// Most are lowercase, so they differ from the property names only by case.
		/// </summary>
		public class ColumnNames
		{
			public const string Gen_id = "gen_id";
			public const string Gen_desc = "gen_desc";
			public const string Gen_fld1 = "gen_fld1";
			public const string Gen_fld2 = "gen_fld2";
			public const string Gen_fld3 = "gen_fld3";
			public const string Gen_fld4 = "gen_fld4";
			public const string Gen_fld5 = "gen_fld5";
			public const string Gen_fld6 = "gen_fld6";
			public const string Gen_fld7 = "gen_fld7";
			public const string Gen_fld8 = "gen_fld8";
			public const string Gen_fld9 = "gen_fld9";
			public const string Gen_fld10 = "gen_fld10";
			public const string Gen_fld11 = "gen_fld11";
			public const string Gen_fld12 = "gen_fld12";
			public const string Gen_fld13 = "gen_fld13";
			public const string Gen_fld14 = "gen_fld14";
			public const string Gen_fld15 = "gen_fld15";
			public const string Gen_fld16 = "gen_fld16";
			public const string User_1 = "user_1";
			public const string User_2 = "user_2";
			public const string User_3 = "user_3";
			public const string User_4 = "user_4";
			public const string User_5 = "user_5";
			public const string File_name = "file_name";
			public const string Record_id = "record_id";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Change_by = "change_by";
			public const string Change_dte = "change_dte";
			/// <summary>
			/// Unlike the lowercase names above, the `Sortable` column names start with a capital
			/// `S` and equal their property names exactly. Lookups lowercase both sides, so case
			/// does not matter there, but everywhere else these strings are passed as written.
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
		
			/// <summary>
			/// Converts a column name to its property name, ignoring case. For example,
			/// `ToPropertyName("GEN_FLD3")` lowercases to `gen_fld3` and returns `Gen_fld3`. A name
			/// that is not one of the 45 columns returns null, because a `Hashtable` indexer yields
			/// null for a missing key. A null argument throws at `ToLower`.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call only. Later calls reuse the filled static
				// table.
				if(ht == null)
				{
					ht = new Hashtable();
				
					// Keys are lowercased at build time and the argument is lowercased at lookup
					// time, which is what makes the match case-insensitive. Values are the
					// `PropertyNames` constants as written, so their case is kept.
					ht[Gen_id.ToLower()] = _gena.PropertyNames.Gen_id;
					ht[Gen_desc.ToLower()] = _gena.PropertyNames.Gen_desc;
					ht[Gen_fld1.ToLower()] = _gena.PropertyNames.Gen_fld1;
					ht[Gen_fld2.ToLower()] = _gena.PropertyNames.Gen_fld2;
					ht[Gen_fld3.ToLower()] = _gena.PropertyNames.Gen_fld3;
					ht[Gen_fld4.ToLower()] = _gena.PropertyNames.Gen_fld4;
					ht[Gen_fld5.ToLower()] = _gena.PropertyNames.Gen_fld5;
					ht[Gen_fld6.ToLower()] = _gena.PropertyNames.Gen_fld6;
					ht[Gen_fld7.ToLower()] = _gena.PropertyNames.Gen_fld7;
					ht[Gen_fld8.ToLower()] = _gena.PropertyNames.Gen_fld8;
					ht[Gen_fld9.ToLower()] = _gena.PropertyNames.Gen_fld9;
					ht[Gen_fld10.ToLower()] = _gena.PropertyNames.Gen_fld10;
					ht[Gen_fld11.ToLower()] = _gena.PropertyNames.Gen_fld11;
					ht[Gen_fld12.ToLower()] = _gena.PropertyNames.Gen_fld12;
					ht[Gen_fld13.ToLower()] = _gena.PropertyNames.Gen_fld13;
					ht[Gen_fld14.ToLower()] = _gena.PropertyNames.Gen_fld14;
					ht[Gen_fld15.ToLower()] = _gena.PropertyNames.Gen_fld15;
					ht[Gen_fld16.ToLower()] = _gena.PropertyNames.Gen_fld16;
					ht[User_1.ToLower()] = _gena.PropertyNames.User_1;
					ht[User_2.ToLower()] = _gena.PropertyNames.User_2;
					ht[User_3.ToLower()] = _gena.PropertyNames.User_3;
					ht[User_4.ToLower()] = _gena.PropertyNames.User_4;
					ht[User_5.ToLower()] = _gena.PropertyNames.User_5;
					ht[File_name.ToLower()] = _gena.PropertyNames.File_name;
					ht[Record_id.ToLower()] = _gena.PropertyNames.Record_id;
					ht[Add_by.ToLower()] = _gena.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _gena.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _gena.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _gena.PropertyNames.Change_dte;
					ht[Sortable1.ToLower()] = _gena.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _gena.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _gena.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _gena.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _gena.PropertyNames.Sortable5;
					ht[Sortable6.ToLower()] = _gena.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _gena.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _gena.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _gena.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _gena.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _gena.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _gena.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _gena.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _gena.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _gena.PropertyNames.Sortable15;
					ht[Dir_names.ToLower()] = _gena.PropertyNames.Dir_names;
				}
				
				// The cast turns a missing key's null into a null string rather than throwing.
				// Callers must handle null for unknown names.
				return (string)ht[columnName.ToLower()];
			}

#pragma warning disable 0414
			/// <summary>
			/// Static, so one table serves every `_gena` instance. It is separate from the table in
			/// `PropertyNames`, and each fills on its own first use.
			/// </summary>
			private static Hashtable ht = null;
#pragma warning restore 0414 
		}
		#endregion

 		/// <summary>
 		/// Implements the column-to-property direction of `IBusinessEntityMappingLookups` by
 		/// forwarding to the shared static table. It returns null for an unknown column.
 		/// </summary>
 		public string ColumnNameToPropertyName(string columnName)
 		{
 			 return _gena.ColumnNames.ToPropertyName(columnName);  		
 		}

 		/// <summary>
 		/// The property-to-column direction. For `Sortable7`, it returns `Sortable7` unchanged. For
 		/// `Gen_id`, it returns `gen_id`.
 		/// </summary>
 		public string PropertyNameToColumnName(string propertyName)
 		{
 			 return _gena.PropertyNames.ToColumnName(propertyName);  		
 		}

		#region PropertyNames
		
		/// <summary>
		/// The public property names of this entity, one per column. They match the property
		/// declarations further down. `ToColumnName` maps them back to `ColumnNames`.
		/// </summary>
		public class PropertyNames
		{
			public const string Gen_id = "Gen_id";
			public const string Gen_desc = "Gen_desc";
			public const string Gen_fld1 = "Gen_fld1";
			public const string Gen_fld2 = "Gen_fld2";
			public const string Gen_fld3 = "Gen_fld3";
			public const string Gen_fld4 = "Gen_fld4";
			public const string Gen_fld5 = "Gen_fld5";
			public const string Gen_fld6 = "Gen_fld6";
			public const string Gen_fld7 = "Gen_fld7";
			public const string Gen_fld8 = "Gen_fld8";
			public const string Gen_fld9 = "Gen_fld9";
			public const string Gen_fld10 = "Gen_fld10";
			public const string Gen_fld11 = "Gen_fld11";
			public const string Gen_fld12 = "Gen_fld12";
			public const string Gen_fld13 = "Gen_fld13";
			public const string Gen_fld14 = "Gen_fld14";
			public const string Gen_fld15 = "Gen_fld15";
			public const string Gen_fld16 = "Gen_fld16";
			public const string User_1 = "User_1";
			public const string User_2 = "User_2";
			public const string User_3 = "User_3";
			public const string User_4 = "User_4";
			public const string User_5 = "User_5";
			public const string File_name = "File_name";
			public const string Record_id = "Record_id";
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

			/// <summary>
			/// The mirror of `ToPropertyName`. It lowercases the argument and returns the column
			/// name, or null when the name is unknown. A null argument throws at `ToLower`.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					// For example, the key `gen_id` maps to column `gen_id`. When
					// `ToColumnName("GEN_ID")` lowercases its argument, it finds that key.
					ht[Gen_id.ToLower()] = _gena.ColumnNames.Gen_id;
					ht[Gen_desc.ToLower()] = _gena.ColumnNames.Gen_desc;
					ht[Gen_fld1.ToLower()] = _gena.ColumnNames.Gen_fld1;
					ht[Gen_fld2.ToLower()] = _gena.ColumnNames.Gen_fld2;
					ht[Gen_fld3.ToLower()] = _gena.ColumnNames.Gen_fld3;
					ht[Gen_fld4.ToLower()] = _gena.ColumnNames.Gen_fld4;
					ht[Gen_fld5.ToLower()] = _gena.ColumnNames.Gen_fld5;
					ht[Gen_fld6.ToLower()] = _gena.ColumnNames.Gen_fld6;
					ht[Gen_fld7.ToLower()] = _gena.ColumnNames.Gen_fld7;
					ht[Gen_fld8.ToLower()] = _gena.ColumnNames.Gen_fld8;
					ht[Gen_fld9.ToLower()] = _gena.ColumnNames.Gen_fld9;
					ht[Gen_fld10.ToLower()] = _gena.ColumnNames.Gen_fld10;
					ht[Gen_fld11.ToLower()] = _gena.ColumnNames.Gen_fld11;
					ht[Gen_fld12.ToLower()] = _gena.ColumnNames.Gen_fld12;
					ht[Gen_fld13.ToLower()] = _gena.ColumnNames.Gen_fld13;
					ht[Gen_fld14.ToLower()] = _gena.ColumnNames.Gen_fld14;
					ht[Gen_fld15.ToLower()] = _gena.ColumnNames.Gen_fld15;
					ht[Gen_fld16.ToLower()] = _gena.ColumnNames.Gen_fld16;
					ht[User_1.ToLower()] = _gena.ColumnNames.User_1;
					ht[User_2.ToLower()] = _gena.ColumnNames.User_2;
					ht[User_3.ToLower()] = _gena.ColumnNames.User_3;
					ht[User_4.ToLower()] = _gena.ColumnNames.User_4;
					ht[User_5.ToLower()] = _gena.ColumnNames.User_5;
					ht[File_name.ToLower()] = _gena.ColumnNames.File_name;
					ht[Record_id.ToLower()] = _gena.ColumnNames.Record_id;
					ht[Add_by.ToLower()] = _gena.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _gena.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _gena.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _gena.ColumnNames.Change_dte;
					ht[Sortable1.ToLower()] = _gena.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _gena.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _gena.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _gena.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _gena.ColumnNames.Sortable5;
					ht[Sortable6.ToLower()] = _gena.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _gena.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _gena.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _gena.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _gena.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _gena.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _gena.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _gena.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _gena.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _gena.ColumnNames.Sortable15;
					ht[Dir_names.ToLower()] = _gena.ColumnNames.Dir_names;
				}
				
				// Lookup is case-insensitive for the same reason as in `ColumnNames`, and the cast
				// keeps a missing key's null.
				return (string)ht[propertyName.ToLower()];
			}

#pragma warning disable 0414
			/// <summary>
			/// Filled on first use and kept for the life of the process. It is shared by all
			/// instances but independent of the `ColumnNames` table.
			/// </summary>
			private static Hashtable ht = null;
#pragma warning restore 0414 
		}
		#endregion

		
		#region StringPropertyNames
		
		/// <summary>
		/// The names of the `s_` string properties, each the property name with an `s_` prefix.
		/// This class only declares the constants for callers that bind to the string form, such as
		/// text fields.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Gen_id = "s_Gen_id";
			public const string Gen_desc = "s_Gen_desc";
			public const string Gen_fld1 = "s_Gen_fld1";
			public const string Gen_fld2 = "s_Gen_fld2";
			public const string Gen_fld3 = "s_Gen_fld3";
			public const string Gen_fld4 = "s_Gen_fld4";
			public const string Gen_fld5 = "s_Gen_fld5";
			public const string Gen_fld6 = "s_Gen_fld6";
			public const string Gen_fld7 = "s_Gen_fld7";
			public const string Gen_fld8 = "s_Gen_fld8";
			public const string Gen_fld9 = "s_Gen_fld9";
			public const string Gen_fld10 = "s_Gen_fld10";
			public const string Gen_fld11 = "s_Gen_fld11";
			public const string Gen_fld12 = "s_Gen_fld12";
			public const string Gen_fld13 = "s_Gen_fld13";
			public const string Gen_fld14 = "s_Gen_fld14";
			public const string Gen_fld15 = "s_Gen_fld15";
			public const string Gen_fld16 = "s_Gen_fld16";
			public const string User_1 = "s_User_1";
			public const string User_2 = "s_User_2";
			public const string User_3 = "s_User_3";
			public const string User_4 = "s_User_4";
			public const string User_5 = "s_User_5";
			public const string File_name = "s_File_name";
			public const string Record_id = "s_Record_id";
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
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Reads and writes the current row's `gen_id` value through the base class, keyed by the
		/// column name. The typed properties that follow differ only in column and in the base
		/// accessor pair: `Getint`/`Setint` for `Record_id` and `GetDateTime`/`SetDateTime` for the
		/// two date columns.
		/// </summary>
		public virtual string Gen_id
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_id);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_id, value);
			}
		}
		
		/// <summary>
		/// Each property is virtual. The `s_` setters assign through these typed setters, so a
		/// subclass override here also runs when a value arrives as text.
		/// </summary>
		public virtual string Gen_desc
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_desc);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_desc, value);
			}
		}
		
		public virtual string Gen_fld1
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld1, value);
			}
		}
		
		public virtual string Gen_fld2
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld2, value);
			}
		}
		
		public virtual string Gen_fld3
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld3, value);
			}
		}
		
		public virtual string Gen_fld4
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld4);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld4, value);
			}
		}
		
		public virtual string Gen_fld5
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld5);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld5, value);
			}
		}
		
		public virtual string Gen_fld6
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld6);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld6, value);
			}
		}
		
		public virtual string Gen_fld7
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld7);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld7, value);
			}
		}
		
		public virtual string Gen_fld8
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld8);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld8, value);
			}
		}
		
		public virtual string Gen_fld9
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld9);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld9, value);
			}
		}
		
		public virtual string Gen_fld10
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld10);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld10, value);
			}
		}
		
		public virtual string Gen_fld11
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld11);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld11, value);
			}
		}
		
		public virtual string Gen_fld12
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld12);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld12, value);
			}
		}
		
		public virtual string Gen_fld13
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld13);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld13, value);
			}
		}
		
		public virtual string Gen_fld14
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld14);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld14, value);
			}
		}
		
		public virtual string Gen_fld15
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld15);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld15, value);
			}
		}
		
		public virtual string Gen_fld16
		{
			get
			{
				return base.Getstring(ColumnNames.Gen_fld16);
			}
			
			set
			{
				base.Setstring(ColumnNames.Gen_fld16, value);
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
		/// The only `int` property. It is the key that `LoadByPrimaryKey`, the update command and
		/// the delete command all work from. After an insert, the output parameter set up in
		/// `GetInsertCommand` is what can fill it in.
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
		/// Typed as `DateTime` through `GetDateTime`/`SetDateTime`. Its `s_` counterpart uses the
		/// `DateTime` text conversions instead of the string ones.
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
		/// The last typed property, for `dir_names`. Like `Gen_desc` and the `Gen_fld` group, it is
		/// stored as `NText`.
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
		/// Exposes `gen_id` as text. The getter turns NULL into `string.Empty`, and the setter
		/// turns `string.Empty` into NULL. Because of this mapping, writing back the empty string
		/// read from a column that held an empty string stores NULL instead. The other `s_`
		/// properties repeat this pattern with the accessors for their own column type.
		/// </summary>
		public virtual string s_Gen_id
		{
			get
			{
				// `IsColumnNull` is checked first, so the text conversion never runs on a NULL
				// value.
				return IsColumnNull(ColumnNames.Gen_id) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_id);
			}
			
			set
			{
				// Only `string.Empty` sets NULL. A null value is not equal to `string.Empty`, so
				// it takes the else branch and goes through the conversion and the typed setter,
				// including any subclass override of that setter.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_id);
				else
					this.Gen_id = base.SetstringAsString(ColumnNames.Gen_id, value);
			}
		}
		
		/// <summary>
		/// The pattern is the same as `s_Gen_id`, applied to `gen_desc`. Every string column from
		/// here through `s_File_name` follows it.
		/// </summary>
		public virtual string s_Gen_desc
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_desc) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_desc);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_desc);
				else
					this.Gen_desc = base.SetstringAsString(ColumnNames.Gen_desc, value);
			}
		}
		
		public virtual string s_Gen_fld1
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld1) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld1);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld1);
				else
					this.Gen_fld1 = base.SetstringAsString(ColumnNames.Gen_fld1, value);
			}
		}
		
		public virtual string s_Gen_fld2
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld2) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld2);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld2);
				else
					this.Gen_fld2 = base.SetstringAsString(ColumnNames.Gen_fld2, value);
			}
		}
		
		public virtual string s_Gen_fld3
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld3) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld3);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld3);
				else
					this.Gen_fld3 = base.SetstringAsString(ColumnNames.Gen_fld3, value);
			}
		}
		
		public virtual string s_Gen_fld4
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld4) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld4);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld4);
				else
					this.Gen_fld4 = base.SetstringAsString(ColumnNames.Gen_fld4, value);
			}
		}
		
		public virtual string s_Gen_fld5
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld5) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld5);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld5);
				else
					this.Gen_fld5 = base.SetstringAsString(ColumnNames.Gen_fld5, value);
			}
		}
		
		public virtual string s_Gen_fld6
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld6) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld6);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld6);
				else
					this.Gen_fld6 = base.SetstringAsString(ColumnNames.Gen_fld6, value);
			}
		}
		
		public virtual string s_Gen_fld7
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld7) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld7);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld7);
				else
					this.Gen_fld7 = base.SetstringAsString(ColumnNames.Gen_fld7, value);
			}
		}
		
		public virtual string s_Gen_fld8
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld8) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld8);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld8);
				else
					this.Gen_fld8 = base.SetstringAsString(ColumnNames.Gen_fld8, value);
			}
		}
		
		public virtual string s_Gen_fld9
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld9) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld9);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld9);
				else
					this.Gen_fld9 = base.SetstringAsString(ColumnNames.Gen_fld9, value);
			}
		}
		
		public virtual string s_Gen_fld10
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld10) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld10);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld10);
				else
					this.Gen_fld10 = base.SetstringAsString(ColumnNames.Gen_fld10, value);
			}
		}
		
		public virtual string s_Gen_fld11
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld11) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld11);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld11);
				else
					this.Gen_fld11 = base.SetstringAsString(ColumnNames.Gen_fld11, value);
			}
		}
		
		public virtual string s_Gen_fld12
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld12) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld12);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld12);
				else
					this.Gen_fld12 = base.SetstringAsString(ColumnNames.Gen_fld12, value);
			}
		}
		
		public virtual string s_Gen_fld13
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld13) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld13);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld13);
				else
					this.Gen_fld13 = base.SetstringAsString(ColumnNames.Gen_fld13, value);
			}
		}
		
		public virtual string s_Gen_fld14
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld14) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld14);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld14);
				else
					this.Gen_fld14 = base.SetstringAsString(ColumnNames.Gen_fld14, value);
			}
		}
		
		public virtual string s_Gen_fld15
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld15) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld15);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld15);
				else
					this.Gen_fld15 = base.SetstringAsString(ColumnNames.Gen_fld15, value);
			}
		}
		
		public virtual string s_Gen_fld16
		{
			get
			{
				return IsColumnNull(ColumnNames.Gen_fld16) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld16);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Gen_fld16);
				else
					this.Gen_fld16 = base.SetstringAsString(ColumnNames.Gen_fld16, value);
			}
		}
		
		/// <summary>
		/// The `User` group repeats the string form. Only `s_Record_id`, `s_Add_dte` and
		/// `s_Change_dte` use a different conversion pair.
		/// </summary>
		public virtual string s_User_1
		{
			get
			{
				return IsColumnNull(ColumnNames.User_1) ? string.Empty : base.GetstringAsString(ColumnNames.User_1);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_1);
				else
					this.User_1 = base.SetstringAsString(ColumnNames.User_1, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_2);
				else
					this.User_2 = base.SetstringAsString(ColumnNames.User_2, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_3);
				else
					this.User_3 = base.SetstringAsString(ColumnNames.User_3, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_4);
				else
					this.User_4 = base.SetstringAsString(ColumnNames.User_4, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_5);
				else
					this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
			}
		}
		
		public virtual string s_File_name
		{
			get
			{
				return IsColumnNull(ColumnNames.File_name) ? string.Empty : base.GetstringAsString(ColumnNames.File_name);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.File_name);
				else
					this.File_name = base.SetstringAsString(ColumnNames.File_name, value);
			}
		}
		
		/// <summary>
		/// The conversion pair is the `int` one. `GetintAsString` renders the key as text, and
		/// `SetintAsString` returns an `int` that is assigned through `Record_id`. For example,
		/// setting `"42"` leads to `Record_id = 42`, while setting `string.Empty` makes the key
		/// column NULL.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				return IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		public virtual string s_Add_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		
		/// <summary>
		/// Uses the `DateTime` text pair. Setting `string.Empty` clears `add_dte` to NULL, and any
		/// other text goes through `SetDateTimeAsString` and then the typed `Add_dte` setter.
		/// `s_Change_dte` works the same way.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		
		public virtual string s_Change_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Change_by) ? string.Empty : base.GetstringAsString(ColumnNames.Change_by);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Change_by);
				else
					this.Change_by = base.SetstringAsString(ColumnNames.Change_by, value);
			}
		}
		
		public virtual string s_Change_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Change_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Change_dte);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Change_dte);
				else
					this.Change_dte = base.SetDateTimeAsString(ColumnNames.Change_dte, value);
			}
		}
		
		/// <summary>
		/// The sortable columns are plain strings, so their `s_` forms differ from the typed ones
		/// only in the NULL-to-empty mapping.
		/// </summary>
		public virtual string s_Sortable1
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable1);
				else
					this.Sortable1 = base.SetstringAsString(ColumnNames.Sortable1, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable2);
				else
					this.Sortable2 = base.SetstringAsString(ColumnNames.Sortable2, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable3);
				else
					this.Sortable3 = base.SetstringAsString(ColumnNames.Sortable3, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable4);
				else
					this.Sortable4 = base.SetstringAsString(ColumnNames.Sortable4, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable5);
				else
					this.Sortable5 = base.SetstringAsString(ColumnNames.Sortable5, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable6);
				else
					this.Sortable6 = base.SetstringAsString(ColumnNames.Sortable6, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable7);
				else
					this.Sortable7 = base.SetstringAsString(ColumnNames.Sortable7, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable8);
				else
					this.Sortable8 = base.SetstringAsString(ColumnNames.Sortable8, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable9);
				else
					this.Sortable9 = base.SetstringAsString(ColumnNames.Sortable9, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable10);
				else
					this.Sortable10 = base.SetstringAsString(ColumnNames.Sortable10, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable11);
				else
					this.Sortable11 = base.SetstringAsString(ColumnNames.Sortable11, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable12);
				else
					this.Sortable12 = base.SetstringAsString(ColumnNames.Sortable12, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable13);
				else
					this.Sortable13 = base.SetstringAsString(ColumnNames.Sortable13, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable14);
				else
					this.Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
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
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable15);
				else
					this.Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
			}
		}
		
		/// <summary>
		/// The last `s_` property. It follows the string pattern for `dir_names`.
		/// </summary>
		public virtual string s_Dir_names
		{
			get
			{
				return IsColumnNull(ColumnNames.Dir_names) ? string.Empty : base.GetstringAsString(ColumnNames.Dir_names);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Dir_names);
				else
					this.Dir_names = base.SetstringAsString(ColumnNames.Dir_names, value);
			}
		}
		#endregion
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Collects filter conditions for this entity's `Query`. Its named properties each cache
		/// one condition per column. `TearOff` can add further conditions on the same column.
		/// `WhereClauseReset` clears both the caches and the query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept as a `BusinessEntity`, which is all this builder needs: access to
			/// its `Query`.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per `WhereClause` and reused. Every property access on it adds a new
			/// condition, unlike the cached properties of `WhereClause`.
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
			/// Each property read builds a new `WhereParameter`, registers it with the entity's
			/// `Query`, and returns it so the caller can set its value or operator. Reading the
			/// same property twice adds two conditions, which is the way to filter one column more
			/// than once, for example a date range on `Add_dte`.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Holds the owning clause to reach the entity's `Query` through `_clause._entity`.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter Gen_id
				{
					get
					{
						// Pairs the column name with a new typed `SqlParameter` from `Parameters`.
						// Each condition therefore carries its own parameter object, here
						// `NVarChar(50)`.
						WhereParameter where = new WhereParameter(ColumnNames.Gen_id, _gena.Parameters.Gen_id);
						// Registration happens inside the getter, so merely reading the property
						// adds a condition to the query, even if the caller never sets a value on
						// it.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_desc
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_desc, _gena.Parameters.Gen_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld1, _gena.Parameters.Gen_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld2, _gena.Parameters.Gen_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld3, _gena.Parameters.Gen_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld4, _gena.Parameters.Gen_fld4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld5, _gena.Parameters.Gen_fld5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld6
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld6, _gena.Parameters.Gen_fld6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld7
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld7, _gena.Parameters.Gen_fld7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld8
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld8, _gena.Parameters.Gen_fld8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld9
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld9, _gena.Parameters.Gen_fld9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld10
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld10, _gena.Parameters.Gen_fld10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld11
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld11, _gena.Parameters.Gen_fld11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld12
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld12, _gena.Parameters.Gen_fld12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld13
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld13, _gena.Parameters.Gen_fld13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld14
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld14, _gena.Parameters.Gen_fld14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld15
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld15, _gena.Parameters.Gen_fld15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Gen_fld16
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gen_fld16, _gena.Parameters.Gen_fld16);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_1, _gena.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_2, _gena.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_3, _gena.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_4, _gena.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.User_5, _gena.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter File_name
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.File_name, _gena.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Record_id
				{
					get
					{
						// The key column's condition carries an `Int` parameter, so it compares
						// with numeric semantics rather than text.
						WhereParameter where = new WhereParameter(ColumnNames.Record_id, _gena.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Add_by, _gena.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Add_dte, _gena.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Change_by, _gena.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Change_dte, _gena.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable1, _gena.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable2, _gena.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable3, _gena.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable4, _gena.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable5, _gena.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable6, _gena.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable7, _gena.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable8, _gena.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable9, _gena.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable10, _gena.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable11, _gena.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable12, _gena.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable13, _gena.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable14, _gena.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Sortable15, _gena.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Dir_names
				{
					get
					{
						// The last tear-off, for `dir_names`. Like the others, it registers on
						// every read.
						WhereParameter where = new WhereParameter(ColumnNames.Dir_names, _gena.Parameters.Dir_names);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

		
				/// <summary>
				/// Set once in the constructor. Every tear-off property reads the `Query` through
				/// it.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Returns the single condition for `gen_id` on this clause. The first read obtains it
			/// from `TearOff`, which also adds it to the query. Later reads return the same object
			/// without adding another, so `Where.Gen_id.Value = x` can be repeated safely.
			/// </summary>
			public WhereParameter Gen_id
			{
				get
				{
					// The null check is what limits each column to one registered condition
					// through these properties. Only `WhereClauseReset` puts the field back to
					// null.
					if(_Gen_id_W == null)
					{
						_Gen_id_W = TearOff.Gen_id;
					}
					
					return _Gen_id_W;
				}
			}

			public WhereParameter Gen_desc
			{
				get
				{
					if(_Gen_desc_W == null)
					{
						_Gen_desc_W = TearOff.Gen_desc;
					}
					
					return _Gen_desc_W;
				}
			}

			public WhereParameter Gen_fld1
			{
				get
				{
					if(_Gen_fld1_W == null)
					{
						_Gen_fld1_W = TearOff.Gen_fld1;
					}
					
					return _Gen_fld1_W;
				}
			}

			public WhereParameter Gen_fld2
			{
				get
				{
					if(_Gen_fld2_W == null)
					{
						_Gen_fld2_W = TearOff.Gen_fld2;
					}
					
					return _Gen_fld2_W;
				}
			}

			public WhereParameter Gen_fld3
			{
				get
				{
					if(_Gen_fld3_W == null)
					{
						_Gen_fld3_W = TearOff.Gen_fld3;
					}
					
					return _Gen_fld3_W;
				}
			}

			public WhereParameter Gen_fld4
			{
				get
				{
					if(_Gen_fld4_W == null)
					{
						_Gen_fld4_W = TearOff.Gen_fld4;
					}
					
					return _Gen_fld4_W;
				}
			}

			public WhereParameter Gen_fld5
			{
				get
				{
					if(_Gen_fld5_W == null)
					{
						_Gen_fld5_W = TearOff.Gen_fld5;
					}
					
					return _Gen_fld5_W;
				}
			}

			public WhereParameter Gen_fld6
			{
				get
				{
					if(_Gen_fld6_W == null)
					{
						_Gen_fld6_W = TearOff.Gen_fld6;
					}
					
					return _Gen_fld6_W;
				}
			}

			public WhereParameter Gen_fld7
			{
				get
				{
					if(_Gen_fld7_W == null)
					{
						_Gen_fld7_W = TearOff.Gen_fld7;
					}
					
					return _Gen_fld7_W;
				}
			}

			public WhereParameter Gen_fld8
			{
				get
				{
					if(_Gen_fld8_W == null)
					{
						_Gen_fld8_W = TearOff.Gen_fld8;
					}
					
					return _Gen_fld8_W;
				}
			}

			public WhereParameter Gen_fld9
			{
				get
				{
					if(_Gen_fld9_W == null)
					{
						_Gen_fld9_W = TearOff.Gen_fld9;
					}
					
					return _Gen_fld9_W;
				}
			}

			public WhereParameter Gen_fld10
			{
				get
				{
					if(_Gen_fld10_W == null)
					{
						_Gen_fld10_W = TearOff.Gen_fld10;
					}
					
					return _Gen_fld10_W;
				}
			}

			public WhereParameter Gen_fld11
			{
				get
				{
					if(_Gen_fld11_W == null)
					{
						_Gen_fld11_W = TearOff.Gen_fld11;
					}
					
					return _Gen_fld11_W;
				}
			}

			public WhereParameter Gen_fld12
			{
				get
				{
					if(_Gen_fld12_W == null)
					{
						_Gen_fld12_W = TearOff.Gen_fld12;
					}
					
					return _Gen_fld12_W;
				}
			}

			public WhereParameter Gen_fld13
			{
				get
				{
					if(_Gen_fld13_W == null)
					{
						_Gen_fld13_W = TearOff.Gen_fld13;
					}
					
					return _Gen_fld13_W;
				}
			}

			public WhereParameter Gen_fld14
			{
				get
				{
					if(_Gen_fld14_W == null)
					{
						_Gen_fld14_W = TearOff.Gen_fld14;
					}
					
					return _Gen_fld14_W;
				}
			}

			public WhereParameter Gen_fld15
			{
				get
				{
					if(_Gen_fld15_W == null)
					{
						_Gen_fld15_W = TearOff.Gen_fld15;
					}
					
					return _Gen_fld15_W;
				}
			}

			public WhereParameter Gen_fld16
			{
				get
				{
					if(_Gen_fld16_W == null)
					{
						_Gen_fld16_W = TearOff.Gen_fld16;
					}
					
					return _Gen_fld16_W;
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
			/// `Where.Record_id` caches the key condition the same way. `LoadByPrimaryKey` does not
			/// use this path; it passes its argument straight to the stored procedure.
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

			/// <summary>
			/// Makes the clause reusable. It drops every cached condition and empties the query's
			/// where list. Both halves are needed. Clearing only the caches would leave the old
			/// conditions in the query. Flushing only the query would leave cached conditions that
			/// are no longer registered, and later reads would hand back parameters the query
			/// ignores.
			/// </summary>
			public void WhereClauseReset()
			{
				_Gen_id_W = null;
				_Gen_desc_W = null;
				_Gen_fld1_W = null;
				_Gen_fld2_W = null;
				_Gen_fld3_W = null;
				_Gen_fld4_W = null;
				_Gen_fld5_W = null;
				_Gen_fld6_W = null;
				_Gen_fld7_W = null;
				_Gen_fld8_W = null;
				_Gen_fld9_W = null;
				_Gen_fld10_W = null;
				_Gen_fld11_W = null;
				_Gen_fld12_W = null;
				_Gen_fld13_W = null;
				_Gen_fld14_W = null;
				_Gen_fld15_W = null;
				_Gen_fld16_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_File_name_W = null;
				_Record_id_W = null;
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

				// Runs after the caches are cleared. The entity's `Query` owns the registered
				// conditions, so flushing it is what actually removes them from the next query.
				this._entity.Query.FlushWhereParameters();

			}
			
			/// <summary>
			/// One cache slot per column, each null until its property is first read. They match
			/// the 45 properties above one to one.
			/// </summary>
			private WhereParameter _Gen_id_W = null;
			private WhereParameter _Gen_desc_W = null;
			private WhereParameter _Gen_fld1_W = null;
			private WhereParameter _Gen_fld2_W = null;
			private WhereParameter _Gen_fld3_W = null;
			private WhereParameter _Gen_fld4_W = null;
			private WhereParameter _Gen_fld5_W = null;
			private WhereParameter _Gen_fld6_W = null;
			private WhereParameter _Gen_fld7_W = null;
			private WhereParameter _Gen_fld8_W = null;
			private WhereParameter _Gen_fld9_W = null;
			private WhereParameter _Gen_fld10_W = null;
			private WhereParameter _Gen_fld11_W = null;
			private WhereParameter _Gen_fld12_W = null;
			private WhereParameter _Gen_fld13_W = null;
			private WhereParameter _Gen_fld14_W = null;
			private WhereParameter _Gen_fld15_W = null;
			private WhereParameter _Gen_fld16_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _File_name_W = null;
			private WhereParameter _Record_id_W = null;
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

			/// <summary>
			/// The entity whose `Query` receives the conditions. It is fixed at construction, so a
			/// clause never moves between entities.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by `TearOff` and never reset, since the tear-off holds no per-query
			/// state of its own.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Gives callers the per-entity where builder, creating it on first access. `FlushData`
		/// nulls the field, so the builder lives until the next flush.
		/// </summary>
		public _gena.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					// Passes `this`, binding the builder's conditions to this entity's `Query`.
					_whereClause = new _gena.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		

		#endregion
		
		#region Protected Insert, Update, & Delete Commands
		
		/// <summary>
		/// Builds the stored procedure command that the base class uses to insert a row. All 45
		/// column parameters are bound to the row, and `Record_id` is then switched to output so
		/// the procedure can return the new key.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// With prefix `dbo.`, this becomes `[dbo.proc_genaInsert]`. The procedure must declare
			// an argument for every name `CreateParameters` adds.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_genaInsert]";
			
			// The parameters are added before the direction change below, because that step finds
			// the key parameter in the command's collection.
			CreateParameters(cmd);
			
			SqlParameter p;
			// `Parameters.Record_id` builds a new object, not the one `CreateParameters` added, so
			// the added parameter is found by its name `@Record_id`. The string indexer of a
			// `SqlParameterCollection` throws if the name is absent.
			p = (SqlParameter)cmd.Parameters[_gena.Parameters.Record_id.ParameterName];
			// Output lets `proc_genaInsert` hand back the new key. Because this parameter's
			// `SourceColumn` is `record_id`, the returned value can be copied into that column of
			// the inserted row when the command's output parameters are applied.
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}
		
		/// <summary>
		/// The same parameter set as the insert, but every parameter stays input. `record_id` is
		/// passed in along with the other values, and `proc_genaUpdate` receives it with them.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_genaUpdate]";
			
			// No output parameter is set here, so an update sends values but reads none back
			// through parameters.
			CreateParameters(cmd);

		    return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_genaDelete]";
			
			SqlParameter p;
			// `Add` returns the parameter it was given, so `p` refers to the object now in the
			// collection. Setting `SourceColumn` on it makes the adapter fill it from each row it
			// deletes.
			p = cmd.Parameters.Add(_gena.Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			// Values come from the row's Current version, the same setting every parameter in
			// `CreateParameters` uses.
			p.SourceVersion = DataRowVersion.Current;	

			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column to `cmd`, in `ColumnNames` order. Each is bound through
		/// `SourceColumn` to its column and through `SourceVersion.Current` to the row's current
		/// values, so the adapter fills them per row at save time. It mutates `cmd` in place, and
		/// the insert and update callers ignore the returned reference.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			
			// `Add` returns the parameter just added, so `p` refers to the object in the
			// collection. The two assignments that follow therefore change the command's own
			// parameter.
			p = cmd.Parameters.Add(_gena.Parameters.Gen_id);
			p.SourceColumn = ColumnNames.Gen_id;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_desc);
			p.SourceColumn = ColumnNames.Gen_desc;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld1);
			p.SourceColumn = ColumnNames.Gen_fld1;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld2);
			p.SourceColumn = ColumnNames.Gen_fld2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld3);
			p.SourceColumn = ColumnNames.Gen_fld3;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld4);
			p.SourceColumn = ColumnNames.Gen_fld4;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld5);
			p.SourceColumn = ColumnNames.Gen_fld5;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld6);
			p.SourceColumn = ColumnNames.Gen_fld6;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld7);
			p.SourceColumn = ColumnNames.Gen_fld7;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld8);
			p.SourceColumn = ColumnNames.Gen_fld8;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld9);
			p.SourceColumn = ColumnNames.Gen_fld9;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld10);
			p.SourceColumn = ColumnNames.Gen_fld10;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld11);
			p.SourceColumn = ColumnNames.Gen_fld11;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld12);
			p.SourceColumn = ColumnNames.Gen_fld12;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld13);
			p.SourceColumn = ColumnNames.Gen_fld13;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld14);
			p.SourceColumn = ColumnNames.Gen_fld14;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld15);
			p.SourceColumn = ColumnNames.Gen_fld15;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Gen_fld16);
			p.SourceColumn = ColumnNames.Gen_fld16;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.User_1);
			p.SourceColumn = ColumnNames.User_1;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.User_2);
			p.SourceColumn = ColumnNames.User_2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.User_3);
			p.SourceColumn = ColumnNames.User_3;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.User_4);
			p.SourceColumn = ColumnNames.User_4;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.User_5);
			p.SourceColumn = ColumnNames.User_5;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.File_name);
			p.SourceColumn = ColumnNames.File_name;
			p.SourceVersion = DataRowVersion.Current;
			// The key is added here as a plain input, like every column. Only `GetInsertCommand`
			// later changes its direction, after finding it by name.
			p = cmd.Parameters.Add(_gena.Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Add_by);
			p.SourceColumn = ColumnNames.Add_by;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Add_dte);
			p.SourceColumn = ColumnNames.Add_dte;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Change_by);
			p.SourceColumn = ColumnNames.Change_by;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Change_dte);
			p.SourceColumn = ColumnNames.Change_dte;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable1);
			p.SourceColumn = ColumnNames.Sortable1;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable2);
			p.SourceColumn = ColumnNames.Sortable2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable3);
			p.SourceColumn = ColumnNames.Sortable3;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable4);
			p.SourceColumn = ColumnNames.Sortable4;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable5);
			p.SourceColumn = ColumnNames.Sortable5;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable6);
			p.SourceColumn = ColumnNames.Sortable6;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable7);
			p.SourceColumn = ColumnNames.Sortable7;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable8);
			p.SourceColumn = ColumnNames.Sortable8;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable9);
			p.SourceColumn = ColumnNames.Sortable9;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable10);
			p.SourceColumn = ColumnNames.Sortable10;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable11);
			p.SourceColumn = ColumnNames.Sortable11;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable12);
			p.SourceColumn = ColumnNames.Sortable12;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable13);
			p.SourceColumn = ColumnNames.Sortable13;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable14);
			p.SourceColumn = ColumnNames.Sortable14;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_gena.Parameters.Sortable15);
			p.SourceColumn = ColumnNames.Sortable15;
			p.SourceVersion = DataRowVersion.Current;
			// The 45th and last parameter. A column added to the source needs an entry here, in
			// `Parameters` and in the stored procedures, or the argument lists will no longer
			// match.
			p = cmd.Parameters.Add(_gena.Parameters.Dir_names);
			p.SourceColumn = ColumnNames.Dir_names;
			p.SourceVersion = DataRowVersion.Current;

			// Returns the same command that was passed in, now holding all 45 bound parameters.
			return cmd;
		}
		
		#endregion
	}
}
