/*
 * Maps one database table onto an abstract business entity built on the dOOdads SqlClientEntity
 * base. Columns are named in three parallel forms: `ColumnNames` holds the database names,
 * `PropertyNames` the C# property names and `StringPropertyNames` the string-view property names.
 * Two case-insensitive lookups translate between the first two forms. Typed and string-typed
 * properties read and write the current row through base getters and setters. A lazily built
 * `WhereClause` adds filters to the base `Query`. Loads run the LoadAll and LoadByPrimaryKey
 * stored procedures, and the insert, update and delete commands are built from freshly created
 * `SqlParameter` objects bound to row columns.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Specialized;

using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Declared abstract, so only a subclass can be created. The subclass inherits the row
	/// accessors, query helpers and command builders below. The interface is met by
	/// `ColumnNameToPropertyName` and `PropertyNameToColumnName`, near the end of the class.
	/// </summary>
	public abstract class _genb : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		


		/// <summary>
		/// Sets up the names the base entity reads before any load or save. No connection or data
		/// is touched here, so a new instance holds no rows until a load method or `AddNew` runs.
		/// </summary>
		public _genb()
		{
			// The table or view name the base class uses as its query source. Both this and
			// `MappingName` must agree with the stored procedures named further down, which all
			// carry the same "genb" stem.
			this.QuerySource = "genb";
			this.MappingName = "genb";
		}
		
		/// <summary>
		/// Only forwards to the base, which starts a new row. The override stays virtual, so a
		/// derived entity can add defaults after calling into this one.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();					
		}
		
		/// <summary>
		/// Clears this entity's cached filter state and then the base data. `_whereClause` holds
		/// `WhereParameter` objects tied to the old query, so dropping it makes the next `Where`
		/// access build a fresh clause instead of handing back stale cached parameters.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			
			base.FlushData();
		}
		
		#region Parameters		
		/// <summary>
		/// Factory of `SqlParameter` objects, one per column, each named "@" plus the property
		/// name. Every getter returns a new instance on each call. ADO.NET allows a parameter to
		/// belong to only one `SqlParameterCollection` at a time, so a shared static instance could
		/// not be added to a second command.
		/// </summary>
		public class Parameters 
		{
			/// <summary>
			/// The text key column, typed NVarChar with size 50. `Sortable1` to `Sortable15` use
			/// the same type and size; the key and the sortable columns are the only NVarChar
			/// columns of width 50.
			/// </summary>
			public static SqlParameter Gen_id
			{
				get
				{
					return new SqlParameter("@Gen_id",SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// First of the NText parameters, which all pass the same large size. The sixteen
			/// `Gen_fld` parameters, the five `User` parameters and `Dir_names` share this exact
			/// type and size.
			/// </summary>
			public static SqlParameter Gen_desc
			{
				get
				{
					return new SqlParameter("@Gen_desc",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld1
			{
				get
				{
					return new SqlParameter("@Gen_fld1",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld2
			{
				get
				{
					return new SqlParameter("@Gen_fld2",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld3
			{
				get
				{
					return new SqlParameter("@Gen_fld3",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld4
			{
				get
				{
					return new SqlParameter("@Gen_fld4",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld5
			{
				get
				{
					return new SqlParameter("@Gen_fld5",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld6
			{
				get
				{
					return new SqlParameter("@Gen_fld6",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld7
			{
				get
				{
					return new SqlParameter("@Gen_fld7",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld8
			{
				get
				{
					return new SqlParameter("@Gen_fld8",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld9
			{
				get
				{
					return new SqlParameter("@Gen_fld9",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld10
			{
				get
				{
					return new SqlParameter("@Gen_fld10",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld11
			{
				get
				{
					return new SqlParameter("@Gen_fld11",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld12
			{
				get
				{
					return new SqlParameter("@Gen_fld12",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld13
			{
				get
				{
					return new SqlParameter("@Gen_fld13",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld14
			{
				get
				{
					return new SqlParameter("@Gen_fld14",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld15
			{
				get
				{
					return new SqlParameter("@Gen_fld15",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Gen_fld16
			{
				get
				{
					return new SqlParameter("@Gen_fld16",SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// The `User_1` to `User_5` parameters repeat the NText pattern of the `Gen_fld`
			/// parameters and differ only in name. They feed the `user_1` to `user_5` columns in
			/// `CreateParameters`.
			/// </summary>
			public static SqlParameter User_1
			{
				get
				{
					return new SqlParameter("@User_1",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_2
			{
				get
				{
					return new SqlParameter("@User_2",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_3
			{
				get
				{
					return new SqlParameter("@User_3",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_4
			{
				get
				{
					return new SqlParameter("@User_4",SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_5
			{
				get
				{
					return new SqlParameter("@User_5",SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// NVarChar with size 20, the same type and size as `Add_by` and `Change_by`. The size
			/// sets how many characters ADO.NET sends for the value, so a longer string set on the
			/// property can be cut at this width when the command runs.
			/// </summary>
			public static SqlParameter File_name
			{
				get
				{
					return new SqlParameter("@File_name",SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id",SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Add_by
			{
				get
				{
					return new SqlParameter("@Add_by",SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// DateTime parameters pass size 0 as well, since the type fixes the width.
			/// `Change_dte` below is the only other date column.
			/// </summary>
			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte",SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Change_by
			{
				get
				{
					return new SqlParameter("@Change_by",SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Change_dte
			{
				get
				{
					return new SqlParameter("@Change_dte",SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// First of fifteen NVarChar(50) parameters. Their column names keep a capital S in
			/// `ColumnNames`, unlike the other columns, which are all lower case.
			/// </summary>
			public static SqlParameter Sortable1
			{
				get
				{
					return new SqlParameter("@Sortable1",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable2
			{
				get
				{
					return new SqlParameter("@Sortable2",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable3
			{
				get
				{
					return new SqlParameter("@Sortable3",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable4
			{
				get
				{
					return new SqlParameter("@Sortable4",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable5
			{
				get
				{
					return new SqlParameter("@Sortable5",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable6
			{
				get
				{
					return new SqlParameter("@Sortable6",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable7
			{
				get
				{
					return new SqlParameter("@Sortable7",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable8
			{
				get
				{
					return new SqlParameter("@Sortable8",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable9
			{
				get
				{
					return new SqlParameter("@Sortable9",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable10
			{
				get
				{
					return new SqlParameter("@Sortable10",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable11
			{
				get
				{
					return new SqlParameter("@Sortable11",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable12
			{
				get
				{
					return new SqlParameter("@Sortable12",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable13
			{
				get
				{
					return new SqlParameter("@Sortable13",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable14
			{
				get
				{
					return new SqlParameter("@Sortable14",SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Sortable15
			{
				get
				{
					return new SqlParameter("@Sortable15",SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// The last parameter, again NText. It is the final column added in `CreateParameters`,
			/// so it is also the last parameter in the insert and update commands.
			/// </summary>
			public static SqlParameter Dir_names
			{
				get
				{
					return new SqlParameter("@Dir_names",SqlDbType.NText, 1073741823);
				}
			}
			
		}
		#endregion
			
		#region ColumnNames
		/// <summary>
		/// Database column names as constants, used as keys for the base getters and setters, for
		/// `WhereParameter` columns and as parameter source columns. The private static `ht` table
		/// turns any column name into its property name.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// Lower-case database names such as this one differ from the property names only by
			/// the first letter's case, which is why the lookups below compare lower-cased keys.
			/// </summary>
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
			/// The Sortable columns are written with a capital S here, and the same spelling is
			/// used as `SourceColumn` in `CreateParameters`. The lookup table still finds them in
			/// any case, because both the stored key and the probe are lower-cased.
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
			/// Returns the property name for a column name, ignoring case; for example "GEN_FLD3"
			/// and "gen_fld3" both give "Gen_fld3". A name that is not one of the 45 columns gives
			/// null, because a `Hashtable` indexer returns null for a missing key. A null argument
			/// throws at `ToLower`.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and then reused, so the first caller pays
				// the cost of filling all 45 entries.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are stored lower-cased and values are the `PropertyNames` constants, so
					// this table and the one in `PropertyNames` are inverses of each other. A
					// column added to one table has to be added to the other as well, or the two
					// translations stop matching.
					ht[Gen_id.ToLower()] = _genb.PropertyNames.Gen_id;
					ht[Gen_desc.ToLower()] = _genb.PropertyNames.Gen_desc;
					ht[Gen_fld1.ToLower()] = _genb.PropertyNames.Gen_fld1;
					ht[Gen_fld2.ToLower()] = _genb.PropertyNames.Gen_fld2;
					ht[Gen_fld3.ToLower()] = _genb.PropertyNames.Gen_fld3;
					ht[Gen_fld4.ToLower()] = _genb.PropertyNames.Gen_fld4;
					ht[Gen_fld5.ToLower()] = _genb.PropertyNames.Gen_fld5;
					ht[Gen_fld6.ToLower()] = _genb.PropertyNames.Gen_fld6;
					ht[Gen_fld7.ToLower()] = _genb.PropertyNames.Gen_fld7;
					ht[Gen_fld8.ToLower()] = _genb.PropertyNames.Gen_fld8;
					ht[Gen_fld9.ToLower()] = _genb.PropertyNames.Gen_fld9;
					ht[Gen_fld10.ToLower()] = _genb.PropertyNames.Gen_fld10;
					ht[Gen_fld11.ToLower()] = _genb.PropertyNames.Gen_fld11;
					ht[Gen_fld12.ToLower()] = _genb.PropertyNames.Gen_fld12;
					ht[Gen_fld13.ToLower()] = _genb.PropertyNames.Gen_fld13;
					ht[Gen_fld14.ToLower()] = _genb.PropertyNames.Gen_fld14;
					ht[Gen_fld15.ToLower()] = _genb.PropertyNames.Gen_fld15;
					ht[Gen_fld16.ToLower()] = _genb.PropertyNames.Gen_fld16;
					ht[User_1.ToLower()] = _genb.PropertyNames.User_1;
					ht[User_2.ToLower()] = _genb.PropertyNames.User_2;
					ht[User_3.ToLower()] = _genb.PropertyNames.User_3;
					ht[User_4.ToLower()] = _genb.PropertyNames.User_4;
					ht[User_5.ToLower()] = _genb.PropertyNames.User_5;
					ht[File_name.ToLower()] = _genb.PropertyNames.File_name;
					ht[Record_id.ToLower()] = _genb.PropertyNames.Record_id;
					ht[Add_by.ToLower()] = _genb.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _genb.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _genb.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _genb.PropertyNames.Change_dte;
					ht[Sortable1.ToLower()] = _genb.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _genb.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _genb.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _genb.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _genb.PropertyNames.Sortable5;
					ht[Sortable6.ToLower()] = _genb.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _genb.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _genb.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _genb.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _genb.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _genb.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _genb.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _genb.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _genb.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _genb.PropertyNames.Sortable15;
					ht[Dir_names.ToLower()] = _genb.PropertyNames.Dir_names;
					
				}
				// The probe is lower-cased the same way as the stored keys. The cast to string is
				// safe for a missing key, because casting null to string gives null rather than an
				// exception.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static, so it is shared by every instance in the process and survives `FlushData`;
			/// it never holds row data, only the name mapping.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// C# property names of the typed accessors, used as the values in
		/// `ColumnNames.ToPropertyName` and as the keys of the reverse lookup below.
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
			/// <summary>
			/// For the Sortable columns the property name and the column name are the same string.
			/// For the other columns they differ only in the case of the first letter.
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
			public const string Dir_names = "Dir_names";
			
			/// <summary>
			/// Returns the column name for a property name, ignoring case; "gen_id" or "GEN_ID"
			/// gives "gen_id", and "SORTABLE4" gives "Sortable4", keeping the capital that
			/// `ColumnNames` holds. An unknown name gives null and a null argument throws at
			/// `ToLower`.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Built lazily on first use, like the table in `ColumnNames`. This is a separate
				// static `ht` field, so building one table does not build the other.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are the lower-cased property names and values are the exact
					// `ColumnNames` strings, so the result can be passed straight to the base
					// getters, which take the column name as stored.
					ht[Gen_id.ToLower()] = _genb.ColumnNames.Gen_id;
					ht[Gen_desc.ToLower()] = _genb.ColumnNames.Gen_desc;
					ht[Gen_fld1.ToLower()] = _genb.ColumnNames.Gen_fld1;
					ht[Gen_fld2.ToLower()] = _genb.ColumnNames.Gen_fld2;
					ht[Gen_fld3.ToLower()] = _genb.ColumnNames.Gen_fld3;
					ht[Gen_fld4.ToLower()] = _genb.ColumnNames.Gen_fld4;
					ht[Gen_fld5.ToLower()] = _genb.ColumnNames.Gen_fld5;
					ht[Gen_fld6.ToLower()] = _genb.ColumnNames.Gen_fld6;
					ht[Gen_fld7.ToLower()] = _genb.ColumnNames.Gen_fld7;
					ht[Gen_fld8.ToLower()] = _genb.ColumnNames.Gen_fld8;
					ht[Gen_fld9.ToLower()] = _genb.ColumnNames.Gen_fld9;
					ht[Gen_fld10.ToLower()] = _genb.ColumnNames.Gen_fld10;
					ht[Gen_fld11.ToLower()] = _genb.ColumnNames.Gen_fld11;
					ht[Gen_fld12.ToLower()] = _genb.ColumnNames.Gen_fld12;
					ht[Gen_fld13.ToLower()] = _genb.ColumnNames.Gen_fld13;
					ht[Gen_fld14.ToLower()] = _genb.ColumnNames.Gen_fld14;
					ht[Gen_fld15.ToLower()] = _genb.ColumnNames.Gen_fld15;
					ht[Gen_fld16.ToLower()] = _genb.ColumnNames.Gen_fld16;
					ht[User_1.ToLower()] = _genb.ColumnNames.User_1;
					ht[User_2.ToLower()] = _genb.ColumnNames.User_2;
					ht[User_3.ToLower()] = _genb.ColumnNames.User_3;
					ht[User_4.ToLower()] = _genb.ColumnNames.User_4;
					ht[User_5.ToLower()] = _genb.ColumnNames.User_5;
					ht[File_name.ToLower()] = _genb.ColumnNames.File_name;
					ht[Record_id.ToLower()] = _genb.ColumnNames.Record_id;
					ht[Add_by.ToLower()] = _genb.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _genb.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _genb.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _genb.ColumnNames.Change_dte;
					ht[Sortable1.ToLower()] = _genb.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _genb.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _genb.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _genb.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _genb.ColumnNames.Sortable5;
					ht[Sortable6.ToLower()] = _genb.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _genb.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _genb.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _genb.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _genb.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _genb.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _genb.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _genb.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _genb.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _genb.ColumnNames.Sortable15;
					ht[Dir_names.ToLower()] = _genb.ColumnNames.Dir_names;
					
				}
				// A miss returns null, and callers must check for it before using the result as a
				// column key.
				return (string)ht[propertyName.ToLower()];
			}
			
			/// <summary>
			/// This field is private to `PropertyNames`, so it does not clash with the `ht` field
			/// in `ColumnNames`.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion

	/// <summary>
	/// Names of the string-view properties, each being the typed property name with an "s_" prefix.
	/// No lookup table exists for these names; they serve callers that refer to the `s_` properties
	/// by name.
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
		#region Where Clause		
		/// <summary>
		/// Returns one `WhereClause` per entity and keeps it until `FlushData` clears the field.
		/// Repeated `Where.Gen_id` calls therefore reach the same clause and its cached parameters
		/// instead of starting over.
		/// </summary>
		public _genb.WhereClause Where
		{
			get
			{
				// Created on first access so that an entity that only loads by key or by `LoadAll`
				// never allocates the clause.
				if(_whereClause == null)
				{
					_whereClause = new _genb.WhereClause(this);
				}

				return _whereClause;
			}
		}
		
		/// <summary>
		/// Holds the clause between `Where` accesses. `FlushData` is the only code shown that sets
		/// it back to null.
		/// </summary>
		private _genb.WhereClause _whereClause = null;
		/// <summary>
		/// Builds filter conditions on the owning entity's `Query`. It has two access paths.
		/// `TearOff` members register a new condition on every access. The cached members, further
		/// down, register at most one condition per column until `WhereClauseReset` runs.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the owner as a plain `BusinessEntity`, since the clause only needs the base
			/// `Query` object and never touches the typed properties.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// The tear-off helper is made once per clause and cached, so its members all share the
			/// same clause reference.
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
			/// Each property here creates a `WhereParameter` for one column and adds it to the
			/// entity's query right away. Reading, say, `TearOff.Gen_fld1` twice therefore adds two
			/// conditions on that column, which allows ranges or repeated tests on one column.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the owning clause. Nested classes can read its private `_entity` field,
				/// which the getters below use to reach the query.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				public WhereParameter Gen_id
				{
					get
					{
						// Pairs the column name with a new "@Gen_id" parameter from the
						// `Parameters` factory. The fresh parameter lets several conditions on the
						// same column each hold their own value.
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_id, _genb.Parameters.Gen_id);
						// Registration happens inside the getter, so merely reading the property
						// changes the query. A debugger or code that touches the property without
						// using the result still adds a condition.
						this._clause._entity.Query.AddWhereParameter(where);
						// The returned object is the same one the query now holds, so setting its
						// value or operator afterwards changes the registered condition.
						return where;
					}
				}
				
				public WhereParameter Gen_desc
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_desc, _genb.Parameters.Gen_desc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld1
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld1, _genb.Parameters.Gen_fld1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld2
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld2, _genb.Parameters.Gen_fld2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld3
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld3, _genb.Parameters.Gen_fld3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld4
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld4, _genb.Parameters.Gen_fld4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld5
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld5, _genb.Parameters.Gen_fld5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld6
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld6, _genb.Parameters.Gen_fld6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld7
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld7, _genb.Parameters.Gen_fld7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld8
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld8, _genb.Parameters.Gen_fld8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld9
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld9, _genb.Parameters.Gen_fld9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld10
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld10, _genb.Parameters.Gen_fld10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld11
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld11, _genb.Parameters.Gen_fld11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld12
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld12, _genb.Parameters.Gen_fld12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld13
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld13, _genb.Parameters.Gen_fld13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld14
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld14, _genb.Parameters.Gen_fld14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld15
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld15, _genb.Parameters.Gen_fld15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Gen_fld16
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Gen_fld16, _genb.Parameters.Gen_fld16);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.User_1, _genb.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.User_2, _genb.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.User_3, _genb.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.User_4, _genb.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.User_5, _genb.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter File_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.File_name, _genb.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// The integer key column. Its parameter is typed Int, so the value set on the
				/// returned `WhereParameter` is sent as an integer rather than text.
				/// </summary>
				public WhereParameter Record_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Record_id, _genb.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Add_by, _genb.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Date conditions use the DateTime parameter type, so values set on the returned
				/// object are sent as dates; the same applies to `Change_dte` below.
				/// </summary>
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Add_dte, _genb.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Change_by, _genb.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Change_dte, _genb.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable1, _genb.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable2, _genb.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable3, _genb.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable4, _genb.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable5, _genb.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable6, _genb.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable7, _genb.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable8, _genb.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable9, _genb.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable10, _genb.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable11, _genb.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable12, _genb.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable13, _genb.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable14, _genb.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Sortable15, _genb.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Dir_names
				{
					get
					{
						WhereParameter where = new WhereParameter(_genb.ColumnNames.Dir_names, _genb.Parameters.Dir_names);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// The only state in a tear-off. It points back to the clause, not straight to the
				/// entity, so every condition goes through `_clause._entity.Query`.
				/// </summary>
				private _genb.WhereClause _clause;
			}
			#endregion
		
			#region Public WhereParameter Properties
			
			/// <summary>
			/// Cached access to a `Gen_id` condition. The first read goes through `TearOff` and so
			/// registers one condition. Later reads return that same object without adding another,
			/// so `Where.Gen_id.Value = x; Where.Gen_id.Operator = ...` configures a single
			/// condition.
			/// </summary>
			public WhereParameter Gen_id
			{
				get
				{
					// A null field means no condition for this column has been registered since
					// the clause was made or last reset.
					if(_Gen_id_W == null)
					{
						// Reusing the tear-off getter keeps the creation and registration logic in
						// one place for both access paths.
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
			/// Cached condition on the integer key. The field is reset to null by
			/// `WhereClauseReset`, after which the next read registers a fresh condition.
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
			
			#endregion
		
			
			/// <summary>
			/// Clears every cached condition and then empties the query's where list. Both steps
			/// are needed together. Flushing only the query would leave the cached fields pointing
			/// at removed conditions, so later reads would return objects the query no longer
			/// holds. Clearing only the fields would leave the old conditions active.
			/// </summary>
			public void WhereClauseReset()
			{
				
				// All 45 cached fields are nulled here, one per column, matching the fields
				// declared below. A new column needs a line here or its cached condition would
				// outlive a reset.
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
				// `FlushWhereParameters` on the base query removes every registered condition,
				// including ones added through `TearOff` that were never cached.
				this._entity.Query.FlushWhereParameters();
				
			}
			
			#region WhereParameter Members
	
			/// <summary>
			/// One cache slot per column for the cached `Where` properties. Each stays null until
			/// its property is first read.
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
			#endregion
	
			/// <summary>
			/// The entity whose `Query` receives the conditions, set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Cached tear-off helper, created lazily by `TearOff`. `WhereClauseReset` does not
			/// clear it, because it holds no per-condition state.
			/// </summary>
			private TearOffWhereParameter _tearOff = null;
		}
		#endregion

		#region Orderby Methods		
		
		#endregion
		
		#region Query Methods
		/// <summary>
		/// Loads every row through the LoadAll stored procedure. The bool result is whatever the
		/// base `LoadFromSql` returns for the call.
		/// </summary>
		public bool LoadAll()
		{
			// No arguments are passed to this procedure, so a null dictionary is handed to the
			// base in place of an empty one.
			ListDictionary parameters = null;
			
			// The command text is the schema prefix from the base entity followed by the procedure
			// name, with the whole thing wrapped in square brackets.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_genbLoadAll]", parameters);
		}
		
		/// <summary>
		/// Loads the row whose integer key equals the argument, through the LoadByPrimaryKey
		/// procedure. The key is the only argument, so the parameter list has one entry.
		/// </summary>
		public virtual bool LoadByPrimaryKey(
				System.Int32 Record_id
		)
		{
			// `ListDictionary` maps each `SqlParameter` to the value to send, which is the form
			// the base `LoadFromSql` takes.
			ListDictionary parameters = new ListDictionary();
			// The key is a new "@Record_id" parameter from the factory paired with the argument
			// value. The procedure has to declare a parameter by that name.
			parameters.Add(_genb.Parameters.Record_id, Record_id);
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_genbLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Typed accessor for the current row's column, going through the base `Getstring` and
		/// `Setstring` with the column name constant. Values are kept in the base entity's row
		/// data, not in fields of this class.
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
		/// Same pattern for an NText column. The string property puts no length limit on the value.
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
		/// The only integer property, read and written through `Getint` and `Setint`. The insert
		/// command marks this column's parameter as output, so after an insert this property can
		/// show the key the procedure set.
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
		/// One of the two DateTime properties, accessed through `GetDateTime` and `SetDateTime`.
		/// Its string view, `s_Add_dte`, converts to and from text.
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
		public virtual System.DateTime Change_dte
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
		#endregion
		
		#region String Properties
		
		#region s_Gen_id
		/// <summary>
		/// String view of the column. A database null reads as an empty string, and writing an
		/// empty string stores a database null. An empty value stored in the column therefore reads
		/// back as empty too, and cannot be told apart from null through this property.
		/// </summary>
		public virtual string s_Gen_id
		{
			get
			{
				// `IsColumnNull` is checked first so the conversion helper is only called when the
				// column holds a value.
				return this.IsColumnNull(ColumnNames.Gen_id) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_id);
			}
			set
			{
				// The check is an exact comparison with `string.Empty`. A null value does not
				// match it and goes on to the conversion call instead of clearing the column.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_id);
				else
					this.Gen_id = base.SetstringAsString(ColumnNames.Gen_id, value);
			}
		}
		#endregion
		
		#region s_Gen_desc
		public virtual string s_Gen_desc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_desc) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_desc);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_desc);
				else
					this.Gen_desc = base.SetstringAsString(ColumnNames.Gen_desc, value);
			}
		}
		#endregion
		
		#region s_Gen_fld1
		public virtual string s_Gen_fld1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld1) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld1);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld1);
				else
					this.Gen_fld1 = base.SetstringAsString(ColumnNames.Gen_fld1, value);
			}
		}
		#endregion
		
		#region s_Gen_fld2
		public virtual string s_Gen_fld2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld2) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld2);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld2);
				else
					this.Gen_fld2 = base.SetstringAsString(ColumnNames.Gen_fld2, value);
			}
		}
		#endregion
		
		#region s_Gen_fld3
		public virtual string s_Gen_fld3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld3) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld3);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld3);
				else
					this.Gen_fld3 = base.SetstringAsString(ColumnNames.Gen_fld3, value);
			}
		}
		#endregion
		
		#region s_Gen_fld4
		public virtual string s_Gen_fld4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld4) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld4);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld4);
				else
					this.Gen_fld4 = base.SetstringAsString(ColumnNames.Gen_fld4, value);
			}
		}
		#endregion
		
		#region s_Gen_fld5
		public virtual string s_Gen_fld5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld5) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld5);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld5);
				else
					this.Gen_fld5 = base.SetstringAsString(ColumnNames.Gen_fld5, value);
			}
		}
		#endregion
		
		#region s_Gen_fld6
		public virtual string s_Gen_fld6
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld6) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld6);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld6);
				else
					this.Gen_fld6 = base.SetstringAsString(ColumnNames.Gen_fld6, value);
			}
		}
		#endregion
		
		#region s_Gen_fld7
		public virtual string s_Gen_fld7
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld7) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld7);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld7);
				else
					this.Gen_fld7 = base.SetstringAsString(ColumnNames.Gen_fld7, value);
			}
		}
		#endregion
		
		#region s_Gen_fld8
		public virtual string s_Gen_fld8
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld8) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld8);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld8);
				else
					this.Gen_fld8 = base.SetstringAsString(ColumnNames.Gen_fld8, value);
			}
		}
		#endregion
		
		#region s_Gen_fld9
		public virtual string s_Gen_fld9
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld9) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld9);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld9);
				else
					this.Gen_fld9 = base.SetstringAsString(ColumnNames.Gen_fld9, value);
			}
		}
		#endregion
		
		#region s_Gen_fld10
		public virtual string s_Gen_fld10
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld10) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld10);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld10);
				else
					this.Gen_fld10 = base.SetstringAsString(ColumnNames.Gen_fld10, value);
			}
		}
		#endregion
		
		#region s_Gen_fld11
		public virtual string s_Gen_fld11
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld11) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld11);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld11);
				else
					this.Gen_fld11 = base.SetstringAsString(ColumnNames.Gen_fld11, value);
			}
		}
		#endregion
		
		#region s_Gen_fld12
		public virtual string s_Gen_fld12
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld12) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld12);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld12);
				else
					this.Gen_fld12 = base.SetstringAsString(ColumnNames.Gen_fld12, value);
			}
		}
		#endregion
		
		#region s_Gen_fld13
		public virtual string s_Gen_fld13
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld13) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld13);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld13);
				else
					this.Gen_fld13 = base.SetstringAsString(ColumnNames.Gen_fld13, value);
			}
		}
		#endregion
		
		#region s_Gen_fld14
		public virtual string s_Gen_fld14
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld14) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld14);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld14);
				else
					this.Gen_fld14 = base.SetstringAsString(ColumnNames.Gen_fld14, value);
			}
		}
		#endregion
		
		#region s_Gen_fld15
		public virtual string s_Gen_fld15
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld15) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld15);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld15);
				else
					this.Gen_fld15 = base.SetstringAsString(ColumnNames.Gen_fld15, value);
			}
		}
		#endregion
		
		#region s_Gen_fld16
		public virtual string s_Gen_fld16
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Gen_fld16) ? string.Empty : base.GetstringAsString(ColumnNames.Gen_fld16);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Gen_fld16);
				else
					this.Gen_fld16 = base.SetstringAsString(ColumnNames.Gen_fld16, value);
			}
		}
		#endregion
		
		#region s_User_1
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
		#endregion
		
		#region s_User_2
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
		#endregion
		
		#region s_User_3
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
		#endregion
		
		#region s_User_4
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
		#endregion
		
		#region s_User_5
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
		#endregion
		
		#region s_File_name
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
		#endregion
		
		#region s_Record_id
		/// <summary>
		/// String view of the integer key. Reading gives the number as text through
		/// `GetintAsString`, or an empty string for null. Writing parses the text through
		/// `SetintAsString` and assigns the result to the typed property.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				// Only this property and the two date views use a non-string conversion helper for
				// reading; the others use `GetstringAsString`.
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				// The typed property receives the value returned by the conversion helper, so the
				// column is written through `Setint`, just as it would be for a direct `Record_id`
				// assignment.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		#endregion
		
		#region s_Add_by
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
		#endregion
		
		#region s_Add_dte
		/// <summary>
		/// String view of a date column. Read and write go through the DateTime text helpers, so
		/// the text format is set by the base class, not here.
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
		#endregion
		
		#region s_Change_by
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
		#endregion
		
		#region s_Change_dte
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
		#endregion
		
		#region s_Sortable1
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
		#endregion
		
		#region s_Sortable2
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
		#endregion
		
		#region s_Sortable3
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
		#endregion
		
		#region s_Sortable4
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
		#endregion
		
		#region s_Sortable5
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
		#endregion
		
		#region s_Sortable6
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
		#endregion
		
		#region s_Sortable7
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
		#endregion
		
		#region s_Sortable8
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
		#endregion
		
		#region s_Sortable9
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
		#endregion
		
		#region s_Sortable10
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
		#endregion
		
		#region s_Sortable11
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
		#endregion
		
		#region s_Sortable12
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
		#endregion
		
		#region s_Sortable13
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
		#endregion
		
		#region s_Sortable14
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
		#endregion
		
		#region s_Sortable15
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
		
		#region s_Dir_names
		public virtual string s_Dir_names
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Dir_names) ? string.Empty : base.GetstringAsString(ColumnNames.Dir_names);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Dir_names);
				else
					this.Dir_names = base.SetstringAsString(ColumnNames.Dir_names, value);
			}
		}
		#endregion
		
		#endregion
    
		#region Shared Methods
		/// <summary>
		/// Meets the mapping lookup by delegating to the static table in `ColumnNames`, so the
		/// case-insensitive matching and the null-on-miss result apply here as well.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			 return _genb.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// The reverse lookup, delegating to `PropertyNames.ToColumnName`. It returns null for an
		/// unknown name.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			 return _genb.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		#region Parameters methods		
		/// <summary>
		/// Builds the command the base class uses to insert new rows. Parameters are bound to row
		/// columns and take their values from each row's current version when the command runs.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			// Marks the text as a procedure name rather than SQL, so the parameters are passed by
			// name to the procedure.
			cmd.CommandType = CommandType.StoredProcedure;
			
			// The procedure name is wrapped in brackets with the schema prefix, following the same
			// pattern as the load methods.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_genbInsert]";
			
			// Adds all 45 column parameters, `@Record_id` included, before its direction is
			// changed below; the lookup by name only works once the parameter exists.
			CreateParameters(cmd);
			// Found by name rather than kept from `CreateParameters`, so the string must match the
			// name built in `Parameters.Record_id` exactly.
			SqlParameter p = (SqlParameter)cmd.Parameters["@Record_id"];
			// As an output parameter, the key the procedure assigns can flow back into the row's
			// `record_id` column after the insert, through the `SourceColumn` binding set earlier.
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_genbUpdate]";
			
			// The update takes the full column set, so the procedure is sent every column value of
			// the changed row, not only the edited ones.
			CreateParameters(cmd);
			
			return cmd;		
		}
		
		/// <summary>
		/// Builds the delete command with only the key parameter, so the procedure gets the row's
		/// `record_id` and no other column values.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_genbDelete]";
			// The key is bound to the current row version, the same version the insert and update
			// commands read from.
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = "record_id";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;		
		}
		
		/// <summary>
		/// Adds one parameter per column to the command and binds each to its row column, in the
		/// order the columns are declared in `ColumnNames`. Because parameters are passed by name
		/// to a stored procedure, the order matters less than the names matching the procedure's
		/// declared parameters. The command is returned for convenience, though callers shown
		/// ignore the result.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			
			// Each `Parameters` getter returns a fresh object, so adding it here does not take it
			// away from any other command.
			p = cmd.Parameters.Add(_genb.Parameters.Gen_id);
			// `SourceColumn` names the row column the value is read from. These strings are
			// written out directly rather than taken from `ColumnNames`, so renaming a column
			// means changing both places.
			p.SourceColumn = "gen_id";
			// `Current` makes the command send the row's edited values rather than the values
			// originally loaded.
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_desc);
			p.SourceColumn = "gen_desc";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld1);
			p.SourceColumn = "gen_fld1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld2);
			p.SourceColumn = "gen_fld2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld3);
			p.SourceColumn = "gen_fld3";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld4);
			p.SourceColumn = "gen_fld4";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld5);
			p.SourceColumn = "gen_fld5";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld6);
			p.SourceColumn = "gen_fld6";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld7);
			p.SourceColumn = "gen_fld7";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld8);
			p.SourceColumn = "gen_fld8";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld9);
			p.SourceColumn = "gen_fld9";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld10);
			p.SourceColumn = "gen_fld10";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld11);
			p.SourceColumn = "gen_fld11";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld12);
			p.SourceColumn = "gen_fld12";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld13);
			p.SourceColumn = "gen_fld13";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld14);
			p.SourceColumn = "gen_fld14";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld15);
			p.SourceColumn = "gen_fld15";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Gen_fld16);
			p.SourceColumn = "gen_fld16";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.User_1);
			p.SourceColumn = "user_1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.User_2);
			p.SourceColumn = "user_2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.User_3);
			p.SourceColumn = "user_3";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.User_4);
			p.SourceColumn = "user_4";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.User_5);
			p.SourceColumn = "user_5";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.File_name);
			p.SourceColumn = "file_name";
			p.SourceVersion = DataRowVersion.Current;
			
			// Bound like the other columns here, as an input. Only `GetInsertCommand` later
			// switches it to output; the update command keeps this setting.
			p = cmd.Parameters.Add(_genb.Parameters.Record_id);
			p.SourceColumn = "record_id";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Add_by);
			p.SourceColumn = "add_by";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Add_dte);
			p.SourceColumn = "add_dte";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Change_by);
			p.SourceColumn = "change_by";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Change_dte);
			p.SourceColumn = "change_dte";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable1);
			// The source column keeps the capital S used in `ColumnNames`. Row column names in
			// ADO.NET are matched without regard to case only where the table allows it, so
			// matching the declared spelling avoids depending on that.
			p.SourceColumn = "Sortable1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable2);
			p.SourceColumn = "Sortable2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable3);
			p.SourceColumn = "Sortable3";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable4);
			p.SourceColumn = "Sortable4";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable5);
			p.SourceColumn = "Sortable5";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable6);
			p.SourceColumn = "Sortable6";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable7);
			p.SourceColumn = "Sortable7";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable8);
			p.SourceColumn = "Sortable8";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable9);
			p.SourceColumn = "Sortable9";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable10);
			p.SourceColumn = "Sortable10";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable11);
			p.SourceColumn = "Sortable11";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable12);
			p.SourceColumn = "Sortable12";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable13);
			p.SourceColumn = "Sortable13";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable14);
			p.SourceColumn = "Sortable14";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_genb.Parameters.Sortable15);
			p.SourceColumn = "Sortable15";
			p.SourceVersion = DataRowVersion.Current;
			
			// The final parameter, bound to the last column. Every column declared in
			// `ColumnNames` has a matching parameter in this method.
			p = cmd.Parameters.Add(_genb.Parameters.Dir_names);
			p.SourceColumn = "dir_names";
			p.SourceVersion = DataRowVersion.Current;
			
			// Returns the same command it was given, now holding 45 parameters.
			return cmd;
		}
		#endregion

	}
}
