/*
 * Maps the "libtyp" table to a typed entity on top of the dOOdads SqlClientEntity base, and gives
 * it 35 typed properties, 35 string-form properties and a fluent filter builder. Reads go through
 * named stored procedures passed to LoadFromSql. Writes go through insert, update and delete
 * commands, which bind each SqlParameter to a row column by name. The nested ColumnNames,
 * PropertyNames, StringPropertyNames and Parameters classes hold the per-field names and parameter
 * shapes that every other member looks up. Filters are built through the Where property, whose
 * WhereClause is cached per instance and dropped again by FlushData.
 */
#region

using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is used through a subclass. Every field appears in the same order in the
	/// nested name classes, the property regions, the where-clause regions and CreateParameters.
	/// Adding or renaming a column means editing each of those places so that the column name,
	/// property name and "@" parameter name still match. The two IBusinessEntityMappingLookups
	/// methods near the end delegate to the static lookup tables in ColumnNames and PropertyNames.
	/// </summary>
	public abstract class _libtyp : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Backing field for the Where property. It is null until Where is first read, and
		/// FlushData sets it back to null. While it is set, every Where access returns this same
		/// clause, with the where parameters it has already cached.
		/// </summary>
		private WhereClause _whereClause;

		/// <summary>
		/// QuerySource and MappingName are both set to "libtyp" before any load or save can run.
		/// The inherited query and mapping code needs these to find the table, and the stored
		/// procedure names used below are built separately from the same "libtyp" stem.
		/// </summary>
		public _libtyp()
		{
			this.QuerySource = "libtyp";
			this.MappingName = "libtyp";
		}

		/// <summary>
		/// Adds no behaviour of its own; it only forwards to the base AddNew. It stays as an
		/// override point, so a subclass or a later edit can hook new-row setup here without
		/// changing callers.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// The cached where clause is cleared before the base flush runs, so the next read of Where
		/// builds a new WhereClause with empty per-field caches. Without this line, a clause kept
		/// across a flush would still hand out WhereParameter objects cached before the flush. The
		/// shown code does not call FlushWhereParameters here; clearing the query's own list is
		/// left to the base class or to WhereClauseReset.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
				/// <summary>
				/// Passes a null parameter list, because the load-all procedure takes no arguments.
				/// The procedure name is the schema prefix plus "proc_libtypLoadAll" inside square
				/// brackets. The bool result is whatever LoadFromSql reports, so callers should
				/// check it rather than assume rows were loaded.
				/// </summary>
				public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_libtypLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_libtyp.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_libtypLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// One static property per field. Each describes the SqlParameter that the stored
		/// procedures and where parameters use for that field: its "@" name, SqlDbType and size.
		/// The insert, update, delete and load methods, and every TearOff property, take their
		/// parameters from here, so a type or size change made here reaches all of them at once.
		/// </summary>
		public class Parameters 
		{ 
			public static SqlParameter Id
			{
				get
				{
					// Each getter builds a new SqlParameter on every access instead of returning a
					// shared one. This lets one definition be added to several commands without
					// one command's value or direction leaking into another. GetInsertCommand
					// relies on it when it reads Parameters.Id.ParameterName only to get the "@Id"
					// name.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter CustomizationType
			{
				get
				{
					return new SqlParameter("@CustomizationType", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter CollectionStyles
			{
				get
				{
					return new SqlParameter("@CollectionStyles", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter CustomCollectionSubStyles
			{
				get
				{
					return new SqlParameter("@CustomCollectionSubStyles", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter Type_name
			{
				get
				{
					return new SqlParameter("@Type_name", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Short_name
			{
				get
				{
					// Size 6 is the NVarChar length sent for @Short_name. Type_name uses 20,
					// Ncat_fld1 to Ncat_fld3 use 15, and the CustomizationType and
					// CollectionStyles parameters use 50. When a column is widened in the
					// database, the matching size here has to grow too, because SqlClient uses the
					// declared size for these parameters.
					return new SqlParameter("@Short_name", SqlDbType.NVarChar, 6);
				}
			}
			
			public static SqlParameter Type_nbr
			{
				get
				{
					return new SqlParameter("@Type_nbr", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Ncat_fld1
			{
				get
				{
					return new SqlParameter("@Ncat_fld1", SqlDbType.NVarChar, 15);
				}
			}
			
			public static SqlParameter Cat_vld1
			{
				get
				{
					// Every NText parameter in this class (the vld and proc fields, Fmt_memo,
					// User_help and Command) uses this same large fixed size. Keep these sizes
					// consistent if one of them is edited.
					return new SqlParameter("@Cat_vld1", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cat_proc1
			{
				get
				{
					return new SqlParameter("@Cat_proc1", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Ncat_fld2
			{
				get
				{
					return new SqlParameter("@Ncat_fld2", SqlDbType.NVarChar, 15);
				}
			}
			
			public static SqlParameter Cat_vld2
			{
				get
				{
					return new SqlParameter("@Cat_vld2", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cat_proc2
			{
				get
				{
					return new SqlParameter("@Cat_proc2", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Ncat_fld3
			{
				get
				{
					return new SqlParameter("@Ncat_fld3", SqlDbType.NVarChar, 15);
				}
			}
			
			public static SqlParameter Cat_vld3
			{
				get
				{
					return new SqlParameter("@Cat_vld3", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Cat_proc3
			{
				get
				{
					return new SqlParameter("@Cat_proc3", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Nnum_fld1
			{
				get
				{
					return new SqlParameter("@Nnum_fld1", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Num_vld1
			{
				get
				{
					return new SqlParameter("@Num_vld1", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Num_proc1
			{
				get
				{
					return new SqlParameter("@Num_proc1", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Nnum_fld2
			{
				get
				{
					return new SqlParameter("@Nnum_fld2", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Num_vld2
			{
				get
				{
					return new SqlParameter("@Num_vld2", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Num_proc2
			{
				get
				{
					return new SqlParameter("@Num_proc2", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Ndte_fld1
			{
				get
				{
					return new SqlParameter("@Ndte_fld1", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Ndte_fld2
			{
				get
				{
					return new SqlParameter("@Ndte_fld2", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Npat_fld1
			{
				get
				{
					return new SqlParameter("@Npat_fld1", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Nmult_desc
			{
				get
				{
					return new SqlParameter("@Nmult_desc", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Type_skip
			{
				get
				{
					return new SqlParameter("@Type_skip", SqlDbType.NVarChar, 30);
				}
			}
			
			public static SqlParameter Reclass_wd
			{
				get
				{
					// Bit and Int parameters pass 0 as the size because fixed-length SQL types
					// take their length from the type itself. Reclass_wd and Cpy_mult are the two
					// Bit fields, and they line up with the two bool properties further down.
					return new SqlParameter("@Reclass_wd", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Cpy_mult
			{
				get
				{
					return new SqlParameter("@Cpy_mult", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Word_type
			{
				get
				{
					// Word_type is the narrowest parameter, at NVarChar length 1, so only a single
					// character is expected for this field.
					return new SqlParameter("@Word_type", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter Fmt_memo
			{
				get
				{
					return new SqlParameter("@Fmt_memo", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter User_help
			{
				get
				{
					return new SqlParameter("@User_help", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Command
			{
				get
				{
					return new SqlParameter("@Command", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter SnStandard
			{
				get
				{
					return new SqlParameter("@SnStandard", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter EditsAllowed
			{
				get
				{
					return new SqlParameter("@EditsAllowed", SqlDbType.NVarChar, 50);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column names, which is the spelling each typed property passes to the
		/// base Get/Set calls, the name CreateParameters binds as SourceColumn, and the name
		/// WhereParameter filters on. ToPropertyName turns a column name back into a property name.
		/// </summary>
		public class ColumnNames
		{ 
            /// <summary>
            /// The first four columns and EditsAllowed are stored in mixed case, exactly like their
            /// property names. Most of the others are all lower case, so the two name tables differ
            /// only in how they spell those columns.
            /// </summary>
            public const string Id = "Id";
            public const string CustomizationType = "CustomizationType";
            public const string CollectionStyles = "CollectionStyles";
            public const string CustomCollectionSubStyles = "CustomCollectionSubStyles";
            public const string Type_name = "type_name";
            public const string Short_name = "short_name";
            public const string Type_nbr = "type_nbr";
            public const string Ncat_fld1 = "ncat_fld1";
            public const string Cat_vld1 = "cat_vld1";
            public const string Cat_proc1 = "cat_proc1";
            public const string Ncat_fld2 = "ncat_fld2";
            public const string Cat_vld2 = "cat_vld2";
            public const string Cat_proc2 = "cat_proc2";
            public const string Ncat_fld3 = "ncat_fld3";
            public const string Cat_vld3 = "cat_vld3";
            public const string Cat_proc3 = "cat_proc3";
            public const string Nnum_fld1 = "nnum_fld1";
            public const string Num_vld1 = "num_vld1";
            public const string Num_proc1 = "num_proc1";
            public const string Nnum_fld2 = "nnum_fld2";
            public const string Num_vld2 = "num_vld2";
            public const string Num_proc2 = "num_proc2";
            public const string Ndte_fld1 = "ndte_fld1";
            public const string Ndte_fld2 = "ndte_fld2";
            public const string Npat_fld1 = "npat_fld1";
            public const string Nmult_desc = "nmult_desc";
            public const string Type_skip = "type_skip";
            public const string Reclass_wd = "reclass_wd";
            public const string Cpy_mult = "cpy_mult";
            public const string Word_type = "word_type";
            public const string Fmt_memo = "fmt_memo";
            public const string User_help = "user_help";
            public const string Command = "command";
            /// <summary>
            /// snStandard is the one column in camel case with a lower-case first letter, while its
            /// property is SnStandard. The two lookup tables handle it through their explicit
            /// string values.
            /// </summary>
            public const string SnStandard = "snStandard";
            public const string EditsAllowed = "EditsAllowed";
			
			/// <summary>
			/// Turns a column name into a property name without regard to case, by lowering the
			/// input before the lookup. For example, "TYPE_NAME" and "type_name" both become key
			/// "type_name" and return "Type_name". The table is static, so it is built once and
			/// shared by every instance. ColumnNameToPropertyName near the end of the class
			/// delegates to this method.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built lazily on the first call, which is the only time ht is null.
				// Later calls skip the whole block and only do the final lookup, so any new column
				// must be added here, before the first call, to be found.
				if(ht == null)
				{
					ht = new Hashtable();
					
                    // Keys are always lower-cased column names, and values are property names.
                    // Where the two names are equal the constant maps to itself; otherwise the
                    // property spelling is given as a literal, as with "ncat_fld1" mapping to
                    // "Ncat_fld1".
                    ht[Id.ToLower()] = Id;
                    ht[CustomizationType.ToLower()] = CustomizationType;
                    ht[CollectionStyles.ToLower()] = CollectionStyles;
                    ht[CustomCollectionSubStyles.ToLower()] = CustomCollectionSubStyles;
                    ht[Type_name.ToLower()] = "Type_name";
                    ht[Short_name.ToLower()] = "Short_name";
                    ht[Type_nbr.ToLower()] = "Type_nbr";
                    ht[Ncat_fld1.ToLower()] = "Ncat_fld1";
                    ht[Cat_vld1.ToLower()] = "Cat_vld1";
                    ht[Cat_proc1.ToLower()] = "Cat_proc1";
                    ht[Ncat_fld2.ToLower()] = "Ncat_fld2";
                    ht[Cat_vld2.ToLower()] = "Cat_vld2";
                    ht[Cat_proc2.ToLower()] = "Cat_proc2";
                    ht[Ncat_fld3.ToLower()] = "Ncat_fld3";
                    ht[Cat_vld3.ToLower()] = "Cat_vld3";
                    ht[Cat_proc3.ToLower()] = "Cat_proc3";
                    ht[Nnum_fld1.ToLower()] = "Nnum_fld1";
                    ht[Num_vld1.ToLower()] = "Num_vld1";
                    ht[Num_proc1.ToLower()] = "Num_proc1";
                    ht[Nnum_fld2.ToLower()] = "Nnum_fld2";
                    ht[Num_vld2.ToLower()] = "Num_vld2";
                    ht[Num_proc2.ToLower()] = "Num_proc2";
                    ht[Ndte_fld1.ToLower()] = "Ndte_fld1";
                    ht[Ndte_fld2.ToLower()] = "Ndte_fld2";
                    ht[Npat_fld1.ToLower()] = "Npat_fld1";
                    ht[Nmult_desc.ToLower()] = "Nmult_desc";
                    ht[Type_skip.ToLower()] = "Type_skip";
                    ht[Reclass_wd.ToLower()] = "Reclass_wd";
                    ht[Cpy_mult.ToLower()] = "Cpy_mult";
                    ht[Word_type.ToLower()] = "Word_type";
                    ht[Fmt_memo.ToLower()] = "Fmt_memo";
                    ht[User_help.ToLower()] = "User_help";
                    ht[Command.ToLower()] = "Command";
                    ht[SnStandard.ToLower()] = "SnStandard";
                    ht[EditsAllowed.ToLower()] = EditsAllowed;
				}
				// A name that is not in the table makes the Hashtable indexer return null, which
				// the cast passes through, so callers get null rather than an exception for an
				// unknown column. A null columnName fails earlier, in ToLower.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static cache for ToPropertyName. It is separate from the ht field in PropertyNames,
			/// although both use the same field name inside their own classes.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// Holds the public property names, which ToColumnName maps back to database columns. These
		/// are also the names, without the "s_" prefix, that StringPropertyNames builds on.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string CustomizationType = "CustomizationType";
            public const string CollectionStyles = "CollectionStyles";
            public const string CustomCollectionSubStyles = "CustomCollectionSubStyles";
            public const string Type_name = "Type_name";
            public const string Short_name = "Short_name";
            public const string Type_nbr = "Type_nbr";
            public const string Ncat_fld1 = "Ncat_fld1";
            public const string Cat_vld1 = "Cat_vld1";
            public const string Cat_proc1 = "Cat_proc1";
            public const string Ncat_fld2 = "Ncat_fld2";
            public const string Cat_vld2 = "Cat_vld2";
            public const string Cat_proc2 = "Cat_proc2";
            public const string Ncat_fld3 = "Ncat_fld3";
            public const string Cat_vld3 = "Cat_vld3";
            public const string Cat_proc3 = "Cat_proc3";
            public const string Nnum_fld1 = "Nnum_fld1";
            public const string Num_vld1 = "Num_vld1";
            public const string Num_proc1 = "Num_proc1";
            public const string Nnum_fld2 = "Nnum_fld2";
            public const string Num_vld2 = "Num_vld2";
            public const string Num_proc2 = "Num_proc2";
            public const string Ndte_fld1 = "Ndte_fld1";
            public const string Ndte_fld2 = "Ndte_fld2";
            public const string Npat_fld1 = "Npat_fld1";
            public const string Nmult_desc = "Nmult_desc";
            public const string Type_skip = "Type_skip";
            public const string Reclass_wd = "Reclass_wd";
            public const string Cpy_mult = "Cpy_mult";
            public const string Word_type = "Word_type";
            public const string Fmt_memo = "Fmt_memo";
            public const string User_help = "User_help";
            public const string Command = "Command";
            public const string SnStandard = "SnStandard";
            public const string EditsAllowed = "EditsAllowed";
			
			/// <summary>
			/// Mirrors ToPropertyName in the other direction: it lower-cases the property name and
			/// returns the stored column name. For example, "Cat_vld2" becomes "cat_vld2" and
			/// "EDITSALLOWED" becomes "EditsAllowed". PropertyNameToColumnName delegates here.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
                    ht[Id.ToLower()] = Id;
                    ht[CustomizationType.ToLower()] = CustomizationType;
                    ht[CollectionStyles.ToLower()] = CollectionStyles;
                    ht[CustomCollectionSubStyles.ToLower()] = CustomCollectionSubStyles;
                    // From this entry on, the value is the lower-case column spelling given as a
                    // literal rather than the constant, because the property constant has a
                    // capital first letter that the column does not.
                    ht[Type_name.ToLower()] = "type_name";
                    ht[Short_name.ToLower()] = "short_name";
                    ht[Type_nbr.ToLower()] = "type_nbr";
                    ht[Ncat_fld1.ToLower()] = "ncat_fld1";
                    ht[Cat_vld1.ToLower()] = "cat_vld1";
                    ht[Cat_proc1.ToLower()] = "cat_proc1";
                    ht[Ncat_fld2.ToLower()] = "ncat_fld2";
                    ht[Cat_vld2.ToLower()] = "cat_vld2";
                    ht[Cat_proc2.ToLower()] = "cat_proc2";
                    ht[Ncat_fld3.ToLower()] = "ncat_fld3";
                    ht[Cat_vld3.ToLower()] = "cat_vld3";
                    ht[Cat_proc3.ToLower()] = "cat_proc3";
                    ht[Nnum_fld1.ToLower()] = "nnum_fld1";
                    ht[Num_vld1.ToLower()] = "num_vld1";
                    ht[Num_proc1.ToLower()] = "num_proc1";
                    ht[Nnum_fld2.ToLower()] = "nnum_fld2";
                    ht[Num_vld2.ToLower()] = "num_vld2";
                    ht[Num_proc2.ToLower()] = "num_proc2";
                    ht[Ndte_fld1.ToLower()] = "ndte_fld1";
                    ht[Ndte_fld2.ToLower()] = "ndte_fld2";
                    ht[Npat_fld1.ToLower()] = "npat_fld1";
                    ht[Nmult_desc.ToLower()] = "nmult_desc";
                    ht[Type_skip.ToLower()] = "type_skip";
                    ht[Reclass_wd.ToLower()] = "reclass_wd";
                    ht[Cpy_mult.ToLower()] = "cpy_mult";
                    ht[Word_type.ToLower()] = "word_type";
                    ht[Fmt_memo.ToLower()] = "fmt_memo";
                    ht[User_help.ToLower()] = "user_help";
                    ht[Command.ToLower()] = "command";
                    // Worked case: ToColumnName("SnStandard") lowers it to "snstandard", which is
                    // found here, and returns the column's own camel-case spelling "snStandard".
                    ht[SnStandard.ToLower()] = "snStandard";
                    ht[EditsAllowed.ToLower()] = EditsAllowed;
				}
				// As in ToPropertyName, an unknown property name returns null and a null argument
				// throws in ToLower.
				return (string)ht[propertyName.ToLower()];
			}
			
			/// <summary>
			/// Built once and static, like its twin in ColumnNames, so both lookup tables persist
			/// for the life of the process after their first use.
			/// </summary>
			static private Hashtable ht = null;			
		}
		#endregion

		#region StringPropertyNames
		
		/// <summary>
		/// Gives each field the name of its string-form property: the property name with an "s_"
		/// prefix, for example "s_Type_nbr". Nothing in the shown class reads these constants. They
		/// exist for code that refers to the string properties by name.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string Id = "s_Id";
            public const string CustomizationType = "s_CustomizationType";
            public const string CollectionStyles = "s_CollectionStyles";
            public const string CustomCollectionSubStyles = "s_CustomCollectionSubStyles";
            public const string Type_name = "s_Type_name";
            public const string Short_name = "s_Short_name";
            public const string Type_nbr = "s_Type_nbr";
            public const string Ncat_fld1 = "s_Ncat_fld1";
            public const string Cat_vld1 = "s_Cat_vld1";
            public const string Cat_proc1 = "s_Cat_proc1";
            public const string Ncat_fld2 = "s_Ncat_fld2";
            public const string Cat_vld2 = "s_Cat_vld2";
            public const string Cat_proc2 = "s_Cat_proc2";
            public const string Ncat_fld3 = "s_Ncat_fld3";
            public const string Cat_vld3 = "s_Cat_vld3";
            public const string Cat_proc3 = "s_Cat_proc3";
            public const string Nnum_fld1 = "s_Nnum_fld1";
            public const string Num_vld1 = "s_Num_vld1";
            public const string Num_proc1 = "s_Num_proc1";
            public const string Nnum_fld2 = "s_Nnum_fld2";
            public const string Num_vld2 = "s_Num_vld2";
            public const string Num_proc2 = "s_Num_proc2";
            public const string Ndte_fld1 = "s_Ndte_fld1";
            public const string Ndte_fld2 = "s_Ndte_fld2";
            public const string Npat_fld1 = "s_Npat_fld1";
            public const string Nmult_desc = "s_Nmult_desc";
            public const string Type_skip = "s_Type_skip";
            public const string Reclass_wd = "s_Reclass_wd";
            public const string Cpy_mult = "s_Cpy_mult";
            public const string Word_type = "s_Word_type";
            public const string Fmt_memo = "s_Fmt_memo";
            public const string User_help = "s_User_help";
            public const string Command = "s_Command";
            public const string SnStandard = "s_SnStandard";
            public const string EditsAllowed = "s_EditsAllowed";
		}
		#endregion
				
		#region Properties

        /// <summary>
        /// Each typed property reads and writes the current row through the base
        /// Getint/Getstring/Getbool and Set counterparts, keyed by the ColumnNames constant. The
        /// property type therefore has to match the column's stored type. All are virtual, so a
        /// subclass can add checks around the stored value.
        /// </summary>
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
        
        public virtual string CustomizationType
        { 
            get
            {
                return base.Getstring(ColumnNames.CustomizationType);
            }
            set
            {
                base.Setstring(ColumnNames.CustomizationType, value);
            }
        }
        
        public virtual string CollectionStyles
        { 
            get
            {
                return base.Getstring(ColumnNames.CollectionStyles);
            }
            set
            {
                base.Setstring(ColumnNames.CollectionStyles, value);
            }
        }
        
        public virtual string CustomCollectionSubStyles
        { 
            get
            {
                return base.Getstring(ColumnNames.CustomCollectionSubStyles);
            }
            set
            {
                base.Setstring(ColumnNames.CustomCollectionSubStyles, value);
            }
        }
        
        public virtual string Type_name
        { 
            get
            {
                return base.Getstring(ColumnNames.Type_name);
            }
            set
            {
                base.Setstring(ColumnNames.Type_name, value);
            }
        }
        
        public virtual string Short_name
        { 
            get
            {
                return base.Getstring(ColumnNames.Short_name);
            }
            set
            {
                base.Setstring(ColumnNames.Short_name, value);
            }
        }
        
        /// <summary>
        /// Type_nbr is the only other int field besides Id. Both map to Int parameters and have
        /// string forms that go through GetintAsString and SetintAsString.
        /// </summary>
        public virtual int Type_nbr
        { 
            get
            {
                return base.Getint(ColumnNames.Type_nbr);
            }
            set
            {
                base.Setint(ColumnNames.Type_nbr, value);
            }
        }
        
        public virtual string Ncat_fld1
        { 
            get
            {
                return base.Getstring(ColumnNames.Ncat_fld1);
            }
            set
            {
                base.Setstring(ColumnNames.Ncat_fld1, value);
            }
        }
        
        public virtual string Cat_vld1
        { 
            get
            {
                return base.Getstring(ColumnNames.Cat_vld1);
            }
            set
            {
                base.Setstring(ColumnNames.Cat_vld1, value);
            }
        }
        
        public virtual string Cat_proc1
        { 
            get
            {
                return base.Getstring(ColumnNames.Cat_proc1);
            }
            set
            {
                base.Setstring(ColumnNames.Cat_proc1, value);
            }
        }
        
        public virtual string Ncat_fld2
        { 
            get
            {
                return base.Getstring(ColumnNames.Ncat_fld2);
            }
            set
            {
                base.Setstring(ColumnNames.Ncat_fld2, value);
            }
        }
        
        public virtual string Cat_vld2
        { 
            get
            {
                return base.Getstring(ColumnNames.Cat_vld2);
            }
            set
            {
                base.Setstring(ColumnNames.Cat_vld2, value);
            }
        }
        
        public virtual string Cat_proc2
        { 
            get
            {
                return base.Getstring(ColumnNames.Cat_proc2);
            }
            set
            {
                base.Setstring(ColumnNames.Cat_proc2, value);
            }
        }
        
        public virtual string Ncat_fld3
        { 
            get
            {
                return base.Getstring(ColumnNames.Ncat_fld3);
            }
            set
            {
                base.Setstring(ColumnNames.Ncat_fld3, value);
            }
        }
        
        public virtual string Cat_vld3
        { 
            get
            {
                return base.Getstring(ColumnNames.Cat_vld3);
            }
            set
            {
                base.Setstring(ColumnNames.Cat_vld3, value);
            }
        }
        
        public virtual string Cat_proc3
        { 
            get
            {
                return base.Getstring(ColumnNames.Cat_proc3);
            }
            set
            {
                base.Setstring(ColumnNames.Cat_proc3, value);
            }
        }
        
        public virtual string Nnum_fld1
        { 
            get
            {
                return base.Getstring(ColumnNames.Nnum_fld1);
            }
            set
            {
                base.Setstring(ColumnNames.Nnum_fld1, value);
            }
        }
        
        public virtual string Num_vld1
        { 
            get
            {
                return base.Getstring(ColumnNames.Num_vld1);
            }
            set
            {
                base.Setstring(ColumnNames.Num_vld1, value);
            }
        }
        
        public virtual string Num_proc1
        { 
            get
            {
                return base.Getstring(ColumnNames.Num_proc1);
            }
            set
            {
                base.Setstring(ColumnNames.Num_proc1, value);
            }
        }
        
        public virtual string Nnum_fld2
        { 
            get
            {
                return base.Getstring(ColumnNames.Nnum_fld2);
            }
            set
            {
                base.Setstring(ColumnNames.Nnum_fld2, value);
            }
        }
        
        public virtual string Num_vld2
        { 
            get
            {
                return base.Getstring(ColumnNames.Num_vld2);
            }
            set
            {
                base.Setstring(ColumnNames.Num_vld2, value);
            }
        }
        
        public virtual string Num_proc2
        { 
            get
            {
                return base.Getstring(ColumnNames.Num_proc2);
            }
            set
            {
                base.Setstring(ColumnNames.Num_proc2, value);
            }
        }
        
        public virtual string Ndte_fld1
        { 
            get
            {
                return base.Getstring(ColumnNames.Ndte_fld1);
            }
            set
            {
                base.Setstring(ColumnNames.Ndte_fld1, value);
            }
        }
        
        public virtual string Ndte_fld2
        { 
            get
            {
                return base.Getstring(ColumnNames.Ndte_fld2);
            }
            set
            {
                base.Setstring(ColumnNames.Ndte_fld2, value);
            }
        }
        
        public virtual string Npat_fld1
        { 
            get
            {
                return base.Getstring(ColumnNames.Npat_fld1);
            }
            set
            {
                base.Setstring(ColumnNames.Npat_fld1, value);
            }
        }
        
        public virtual string Nmult_desc
        { 
            get
            {
                return base.Getstring(ColumnNames.Nmult_desc);
            }
            set
            {
                base.Setstring(ColumnNames.Nmult_desc, value);
            }
        }
        
        public virtual string Type_skip
        { 
            get
            {
                return base.Getstring(ColumnNames.Type_skip);
            }
            set
            {
                base.Setstring(ColumnNames.Type_skip, value);
            }
        }
        
        /// <summary>
        /// Reclass_wd and Cpy_mult are the two bool properties, and they line up with the Bit
        /// parameters. Their string forms go through the base bool-as-string conversions.
        /// </summary>
        public virtual bool Reclass_wd
        { 
            get
            {
                return base.Getbool(ColumnNames.Reclass_wd);
            }
            set
            {
                base.Setbool(ColumnNames.Reclass_wd, value);
            }
        }
        
        public virtual bool Cpy_mult
        { 
            get
            {
                return base.Getbool(ColumnNames.Cpy_mult);
            }
            set
            {
                base.Setbool(ColumnNames.Cpy_mult, value);
            }
        }
        
        public virtual string Word_type
        { 
            get
            {
                return base.Getstring(ColumnNames.Word_type);
            }
            set
            {
                base.Setstring(ColumnNames.Word_type, value);
            }
        }
        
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
        
        public virtual string Command
        { 
            get
            {
                return base.Getstring(ColumnNames.Command);
            }
            set
            {
                base.Setstring(ColumnNames.Command, value);
            }
        }
        
        public virtual string SnStandard
        { 
            get
            {
                return base.Getstring(ColumnNames.SnStandard);
            }
            set
            {
                base.Setstring(ColumnNames.SnStandard, value);
            }
        }
        
        public virtual string EditsAllowed
        { 
            get
            {
                return base.Getstring(ColumnNames.EditsAllowed);
            }
            set
            {
                base.Setstring(ColumnNames.EditsAllowed, value);
            }
        }
        
        #region String Properties
        
        /// <summary>
        /// The s_ properties give each field as text, for code that works only with strings. An
        /// empty string stands for a database null in both directions. The getter returns
        /// string.Empty for a null column, and the setter turns string.Empty into SetColumnNull.
        /// Each s_ property follows this same pattern with the conversion method that matches the
        /// field type.
        /// </summary>
        public virtual string s_Id
        {
			get
			{
				// Null is checked first, so GetintAsString is only reached when the column has a
				// value. Callers therefore see "" for a null column rather than a formatted
				// default.
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				// Only string.Empty nulls the column; a null value does not equal string.Empty and
				// takes the else path. On that path, SetintAsString gets the text and the int it
				// returns is stored through the Id property, whose setter calls Setint. For
				// example, s_Type_nbr = "" nulls type_nbr, while s_Type_nbr = "42" hands "42" to
				// SetintAsString and assigns its result to Type_nbr.
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
        }

        public virtual string s_CustomizationType
        {
			get
			{
				return this.IsColumnNull(ColumnNames.CustomizationType) ? string.Empty : base.GetstringAsString(ColumnNames.CustomizationType);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.CustomizationType);
				else
					this.CustomizationType = base.SetstringAsString(ColumnNames.CustomizationType, value);
			}
        }

        public virtual string s_CollectionStyles
        {
			get
			{
				return this.IsColumnNull(ColumnNames.CollectionStyles) ? string.Empty : base.GetstringAsString(ColumnNames.CollectionStyles);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.CollectionStyles);
				else
					this.CollectionStyles = base.SetstringAsString(ColumnNames.CollectionStyles, value);
			}
        }

        public virtual string s_CustomCollectionSubStyles
        {
			get
			{
				return this.IsColumnNull(ColumnNames.CustomCollectionSubStyles) ? string.Empty : base.GetstringAsString(ColumnNames.CustomCollectionSubStyles);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.CustomCollectionSubStyles);
				else
					this.CustomCollectionSubStyles = base.SetstringAsString(ColumnNames.CustomCollectionSubStyles, value);
			}
        }

        public virtual string s_Type_name
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Type_name) ? string.Empty : base.GetstringAsString(ColumnNames.Type_name);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Type_name);
				else
					this.Type_name = base.SetstringAsString(ColumnNames.Type_name, value);
			}
        }

        public virtual string s_Short_name
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Short_name) ? string.Empty : base.GetstringAsString(ColumnNames.Short_name);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Short_name);
				else
					this.Short_name = base.SetstringAsString(ColumnNames.Short_name, value);
			}
        }

        /// <summary>
        /// Same shape as s_Id: the int column is read through GetintAsString, and the result of
        /// SetintAsString is written back through the typed Type_nbr setter.
        /// </summary>
        public virtual string s_Type_nbr
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Type_nbr) ? string.Empty : base.GetintAsString(ColumnNames.Type_nbr);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Type_nbr);
				else
					this.Type_nbr = base.SetintAsString(ColumnNames.Type_nbr, value);
			}
        }

        public virtual string s_Ncat_fld1
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Ncat_fld1) ? string.Empty : base.GetstringAsString(ColumnNames.Ncat_fld1);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Ncat_fld1);
				else
					this.Ncat_fld1 = base.SetstringAsString(ColumnNames.Ncat_fld1, value);
			}
        }

        public virtual string s_Cat_vld1
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_vld1) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_vld1);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Cat_vld1);
				else
					this.Cat_vld1 = base.SetstringAsString(ColumnNames.Cat_vld1, value);
			}
        }

        public virtual string s_Cat_proc1
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_proc1) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_proc1);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Cat_proc1);
				else
					this.Cat_proc1 = base.SetstringAsString(ColumnNames.Cat_proc1, value);
			}
        }

        public virtual string s_Ncat_fld2
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Ncat_fld2) ? string.Empty : base.GetstringAsString(ColumnNames.Ncat_fld2);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Ncat_fld2);
				else
					this.Ncat_fld2 = base.SetstringAsString(ColumnNames.Ncat_fld2, value);
			}
        }

        public virtual string s_Cat_vld2
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_vld2) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_vld2);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Cat_vld2);
				else
					this.Cat_vld2 = base.SetstringAsString(ColumnNames.Cat_vld2, value);
			}
        }

        public virtual string s_Cat_proc2
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_proc2) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_proc2);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Cat_proc2);
				else
					this.Cat_proc2 = base.SetstringAsString(ColumnNames.Cat_proc2, value);
			}
        }

        public virtual string s_Ncat_fld3
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Ncat_fld3) ? string.Empty : base.GetstringAsString(ColumnNames.Ncat_fld3);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Ncat_fld3);
				else
					this.Ncat_fld3 = base.SetstringAsString(ColumnNames.Ncat_fld3, value);
			}
        }

        public virtual string s_Cat_vld3
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_vld3) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_vld3);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Cat_vld3);
				else
					this.Cat_vld3 = base.SetstringAsString(ColumnNames.Cat_vld3, value);
			}
        }

        public virtual string s_Cat_proc3
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Cat_proc3) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_proc3);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Cat_proc3);
				else
					this.Cat_proc3 = base.SetstringAsString(ColumnNames.Cat_proc3, value);
			}
        }

        public virtual string s_Nnum_fld1
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Nnum_fld1) ? string.Empty : base.GetstringAsString(ColumnNames.Nnum_fld1);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Nnum_fld1);
				else
					this.Nnum_fld1 = base.SetstringAsString(ColumnNames.Nnum_fld1, value);
			}
        }

        public virtual string s_Num_vld1
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Num_vld1) ? string.Empty : base.GetstringAsString(ColumnNames.Num_vld1);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Num_vld1);
				else
					this.Num_vld1 = base.SetstringAsString(ColumnNames.Num_vld1, value);
			}
        }

        public virtual string s_Num_proc1
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Num_proc1) ? string.Empty : base.GetstringAsString(ColumnNames.Num_proc1);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Num_proc1);
				else
					this.Num_proc1 = base.SetstringAsString(ColumnNames.Num_proc1, value);
			}
        }

        public virtual string s_Nnum_fld2
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Nnum_fld2) ? string.Empty : base.GetstringAsString(ColumnNames.Nnum_fld2);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Nnum_fld2);
				else
					this.Nnum_fld2 = base.SetstringAsString(ColumnNames.Nnum_fld2, value);
			}
        }

        public virtual string s_Num_vld2
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Num_vld2) ? string.Empty : base.GetstringAsString(ColumnNames.Num_vld2);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Num_vld2);
				else
					this.Num_vld2 = base.SetstringAsString(ColumnNames.Num_vld2, value);
			}
        }

        public virtual string s_Num_proc2
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Num_proc2) ? string.Empty : base.GetstringAsString(ColumnNames.Num_proc2);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Num_proc2);
				else
					this.Num_proc2 = base.SetstringAsString(ColumnNames.Num_proc2, value);
			}
        }

        public virtual string s_Ndte_fld1
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Ndte_fld1) ? string.Empty : base.GetstringAsString(ColumnNames.Ndte_fld1);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Ndte_fld1);
				else
					this.Ndte_fld1 = base.SetstringAsString(ColumnNames.Ndte_fld1, value);
			}
        }

        public virtual string s_Ndte_fld2
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Ndte_fld2) ? string.Empty : base.GetstringAsString(ColumnNames.Ndte_fld2);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Ndte_fld2);
				else
					this.Ndte_fld2 = base.SetstringAsString(ColumnNames.Ndte_fld2, value);
			}
        }

        public virtual string s_Npat_fld1
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Npat_fld1) ? string.Empty : base.GetstringAsString(ColumnNames.Npat_fld1);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Npat_fld1);
				else
					this.Npat_fld1 = base.SetstringAsString(ColumnNames.Npat_fld1, value);
			}
        }

        public virtual string s_Nmult_desc
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Nmult_desc) ? string.Empty : base.GetstringAsString(ColumnNames.Nmult_desc);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Nmult_desc);
				else
					this.Nmult_desc = base.SetstringAsString(ColumnNames.Nmult_desc, value);
			}
        }

        public virtual string s_Type_skip
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Type_skip) ? string.Empty : base.GetstringAsString(ColumnNames.Type_skip);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Type_skip);
				else
					this.Type_skip = base.SetstringAsString(ColumnNames.Type_skip, value);
			}
        }

        /// <summary>
        /// Uses GetboolAsString and SetboolAsString, so the text given here has to be something the
        /// base bool conversion accepts. The empty string still nulls the column instead of being
        /// converted.
        /// </summary>
        public virtual string s_Reclass_wd
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Reclass_wd) ? string.Empty : base.GetboolAsString(ColumnNames.Reclass_wd);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Reclass_wd);
				else
					this.Reclass_wd = base.SetboolAsString(ColumnNames.Reclass_wd, value);
			}
        }

        public virtual string s_Cpy_mult
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Cpy_mult) ? string.Empty : base.GetboolAsString(ColumnNames.Cpy_mult);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Cpy_mult);
				else
					this.Cpy_mult = base.SetboolAsString(ColumnNames.Cpy_mult, value);
			}
        }

        public virtual string s_Word_type
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Word_type) ? string.Empty : base.GetstringAsString(ColumnNames.Word_type);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Word_type);
				else
					this.Word_type = base.SetstringAsString(ColumnNames.Word_type, value);
			}
        }

        public virtual string s_Fmt_memo
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Fmt_memo) ? string.Empty : base.GetstringAsString(ColumnNames.Fmt_memo);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Fmt_memo);
				else
					this.Fmt_memo = base.SetstringAsString(ColumnNames.Fmt_memo, value);
			}
        }

        public virtual string s_User_help
        {
			get
			{
				return this.IsColumnNull(ColumnNames.User_help) ? string.Empty : base.GetstringAsString(ColumnNames.User_help);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.User_help);
				else
					this.User_help = base.SetstringAsString(ColumnNames.User_help, value);
			}
        }

        public virtual string s_Command
        {
			get
			{
				return this.IsColumnNull(ColumnNames.Command) ? string.Empty : base.GetstringAsString(ColumnNames.Command);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.Command);
				else
					this.Command = base.SetstringAsString(ColumnNames.Command, value);
			}
        }

        public virtual string s_SnStandard
        {
			get
			{
				return this.IsColumnNull(ColumnNames.SnStandard) ? string.Empty : base.GetstringAsString(ColumnNames.SnStandard);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.SnStandard);
				else
					this.SnStandard = base.SetstringAsString(ColumnNames.SnStandard, value);
			}
        }

        public virtual string s_EditsAllowed
        {
			get
			{
				return this.IsColumnNull(ColumnNames.EditsAllowed) ? string.Empty : base.GetstringAsString(ColumnNames.EditsAllowed);
			}
			
			set
			{
				if(string.Empty ==  value)
					this.SetColumnNull(ColumnNames.EditsAllowed);
				else
					this.EditsAllowed = base.SetstringAsString(ColumnNames.EditsAllowed, value);
			}
        }

		#endregion
		
		#endregion
		
		#region Where Clause
        /// <summary>
        /// Builds filter conditions against the owning entity's Query. Each field has a cached
        /// WhereParameter property, which adds its parameter to the query once, and a TearOff
        /// object, which adds a new parameter on every read. The cached properties get their values
        /// through TearOff, so both routes share the same construction code. WhereClauseReset
        /// clears the caches and the query's where parameters together.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Keeps the entity whose Query receives the where parameters. The outer Where property
            /// passes the owning _libtyp instance, so conditions added here apply to that
            /// instance's next query.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
            /// <summary>
            /// Created on first access and then reused. The tear-off holds only a reference back to
            /// this clause and no per-field state, so WhereClauseReset has no need to clear it.
            /// </summary>
            public TearOffWhereParameter TearOff
            {
                get
                {
                    if(_tearOff == null)
                        _tearOff = new TearOffWhereParameter(this);
                        
                    return _tearOff;
                }
            }

			#region WhereParameter TearOff's
            /// <summary>
            /// Each property here builds a new WhereParameter from the field's column name and a
            /// new SqlParameter from the Parameters class, registers it through AddWhereParameter,
            /// and returns it. Reading a property twice therefore adds two conditions on the same
            /// column, which is how one column can be filtered more than once, for example as both
            /// a lower and an upper bound.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }
				
				
                public WhereParameter Id
                {
                    get
                    {
                        // The parameter is added to the query before it is returned, so the caller
                        // sets its value or operator on an object the query already holds.
                        // Dropping the returned object does not take the condition out of the
                        // query.
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Id, _libtyp.Parameters.Id);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter CustomizationType
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.CustomizationType, _libtyp.Parameters.CustomizationType);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter CollectionStyles
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.CollectionStyles, _libtyp.Parameters.CollectionStyles);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter CustomCollectionSubStyles
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.CustomCollectionSubStyles, _libtyp.Parameters.CustomCollectionSubStyles);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Type_name
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Type_name, _libtyp.Parameters.Type_name);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Short_name
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Short_name, _libtyp.Parameters.Short_name);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Type_nbr
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Type_nbr, _libtyp.Parameters.Type_nbr);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Ncat_fld1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Ncat_fld1, _libtyp.Parameters.Ncat_fld1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Cat_vld1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Cat_vld1, _libtyp.Parameters.Cat_vld1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Cat_proc1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Cat_proc1, _libtyp.Parameters.Cat_proc1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Ncat_fld2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Ncat_fld2, _libtyp.Parameters.Ncat_fld2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Cat_vld2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Cat_vld2, _libtyp.Parameters.Cat_vld2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Cat_proc2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Cat_proc2, _libtyp.Parameters.Cat_proc2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Ncat_fld3
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Ncat_fld3, _libtyp.Parameters.Ncat_fld3);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Cat_vld3
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Cat_vld3, _libtyp.Parameters.Cat_vld3);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Cat_proc3
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Cat_proc3, _libtyp.Parameters.Cat_proc3);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Nnum_fld1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Nnum_fld1, _libtyp.Parameters.Nnum_fld1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Num_vld1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Num_vld1, _libtyp.Parameters.Num_vld1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Num_proc1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Num_proc1, _libtyp.Parameters.Num_proc1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Nnum_fld2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Nnum_fld2, _libtyp.Parameters.Nnum_fld2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Num_vld2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Num_vld2, _libtyp.Parameters.Num_vld2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Num_proc2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Num_proc2, _libtyp.Parameters.Num_proc2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Ndte_fld1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Ndte_fld1, _libtyp.Parameters.Ndte_fld1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Ndte_fld2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Ndte_fld2, _libtyp.Parameters.Ndte_fld2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Npat_fld1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Npat_fld1, _libtyp.Parameters.Npat_fld1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Nmult_desc
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Nmult_desc, _libtyp.Parameters.Nmult_desc);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Type_skip
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Type_skip, _libtyp.Parameters.Type_skip);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Reclass_wd
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Reclass_wd, _libtyp.Parameters.Reclass_wd);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Cpy_mult
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Cpy_mult, _libtyp.Parameters.Cpy_mult);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Word_type
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Word_type, _libtyp.Parameters.Word_type);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Fmt_memo
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Fmt_memo, _libtyp.Parameters.Fmt_memo);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter User_help
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.User_help, _libtyp.Parameters.User_help);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter Command
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.Command, _libtyp.Parameters.Command);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter SnStandard
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.SnStandard, _libtyp.Parameters.SnStandard);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                public WhereParameter EditsAllowed
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_libtyp.ColumnNames.EditsAllowed, _libtyp.Parameters.EditsAllowed);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Back-reference used only to reach _clause._entity.Query. This class keeps no
                /// other state.
                /// </summary>
                private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter's
			
            /// <summary>
            /// The first read of a cached property tears off one parameter, adding it to the query,
            /// and stores it. Every later read returns the same object and adds nothing. So
            /// Where.Id read twice gives one condition, while Where.TearOff.Id read twice gives
            /// two.
            /// </summary>
            public WhereParameter Id
            {
                get
                {
                    // Null means no parameter has been torn off for this field since the clause
                    // was created or since the last WhereClauseReset.
                    if(_Id_W == null)
                    {
                        _Id_W = TearOff.Id;
                    }
                    
                    return _Id_W;
                }
            }
            
            public WhereParameter CustomizationType
            {
                get
                {
                    if(_CustomizationType_W == null)
                    {
                        _CustomizationType_W = TearOff.CustomizationType;
                    }
                    
                    return _CustomizationType_W;
                }
            }
            
            public WhereParameter CollectionStyles
            {
                get
                {
                    if(_CollectionStyles_W == null)
                    {
                        _CollectionStyles_W = TearOff.CollectionStyles;
                    }
                    
                    return _CollectionStyles_W;
                }
            }
            
            public WhereParameter CustomCollectionSubStyles
            {
                get
                {
                    if(_CustomCollectionSubStyles_W == null)
                    {
                        _CustomCollectionSubStyles_W = TearOff.CustomCollectionSubStyles;
                    }
                    
                    return _CustomCollectionSubStyles_W;
                }
            }
            
            public WhereParameter Type_name
            {
                get
                {
                    if(_Type_name_W == null)
                    {
                        _Type_name_W = TearOff.Type_name;
                    }
                    
                    return _Type_name_W;
                }
            }
            
            public WhereParameter Short_name
            {
                get
                {
                    if(_Short_name_W == null)
                    {
                        _Short_name_W = TearOff.Short_name;
                    }
                    
                    return _Short_name_W;
                }
            }
            
            public WhereParameter Type_nbr
            {
                get
                {
                    if(_Type_nbr_W == null)
                    {
                        _Type_nbr_W = TearOff.Type_nbr;
                    }
                    
                    return _Type_nbr_W;
                }
            }
            
            public WhereParameter Ncat_fld1
            {
                get
                {
                    if(_Ncat_fld1_W == null)
                    {
                        _Ncat_fld1_W = TearOff.Ncat_fld1;
                    }
                    
                    return _Ncat_fld1_W;
                }
            }
            
            public WhereParameter Cat_vld1
            {
                get
                {
                    if(_Cat_vld1_W == null)
                    {
                        _Cat_vld1_W = TearOff.Cat_vld1;
                    }
                    
                    return _Cat_vld1_W;
                }
            }
            
            public WhereParameter Cat_proc1
            {
                get
                {
                    if(_Cat_proc1_W == null)
                    {
                        _Cat_proc1_W = TearOff.Cat_proc1;
                    }
                    
                    return _Cat_proc1_W;
                }
            }
            
            public WhereParameter Ncat_fld2
            {
                get
                {
                    if(_Ncat_fld2_W == null)
                    {
                        _Ncat_fld2_W = TearOff.Ncat_fld2;
                    }
                    
                    return _Ncat_fld2_W;
                }
            }
            
            public WhereParameter Cat_vld2
            {
                get
                {
                    if(_Cat_vld2_W == null)
                    {
                        _Cat_vld2_W = TearOff.Cat_vld2;
                    }
                    
                    return _Cat_vld2_W;
                }
            }
            
            public WhereParameter Cat_proc2
            {
                get
                {
                    if(_Cat_proc2_W == null)
                    {
                        _Cat_proc2_W = TearOff.Cat_proc2;
                    }
                    
                    return _Cat_proc2_W;
                }
            }
            
            public WhereParameter Ncat_fld3
            {
                get
                {
                    if(_Ncat_fld3_W == null)
                    {
                        _Ncat_fld3_W = TearOff.Ncat_fld3;
                    }
                    
                    return _Ncat_fld3_W;
                }
            }
            
            public WhereParameter Cat_vld3
            {
                get
                {
                    if(_Cat_vld3_W == null)
                    {
                        _Cat_vld3_W = TearOff.Cat_vld3;
                    }
                    
                    return _Cat_vld3_W;
                }
            }
            
            public WhereParameter Cat_proc3
            {
                get
                {
                    if(_Cat_proc3_W == null)
                    {
                        _Cat_proc3_W = TearOff.Cat_proc3;
                    }
                    
                    return _Cat_proc3_W;
                }
            }
            
            public WhereParameter Nnum_fld1
            {
                get
                {
                    if(_Nnum_fld1_W == null)
                    {
                        _Nnum_fld1_W = TearOff.Nnum_fld1;
                    }
                    
                    return _Nnum_fld1_W;
                }
            }
            
            public WhereParameter Num_vld1
            {
                get
                {
                    if(_Num_vld1_W == null)
                    {
                        _Num_vld1_W = TearOff.Num_vld1;
                    }
                    
                    return _Num_vld1_W;
                }
            }
            
            public WhereParameter Num_proc1
            {
                get
                {
                    if(_Num_proc1_W == null)
                    {
                        _Num_proc1_W = TearOff.Num_proc1;
                    }
                    
                    return _Num_proc1_W;
                }
            }
            
            public WhereParameter Nnum_fld2
            {
                get
                {
                    if(_Nnum_fld2_W == null)
                    {
                        _Nnum_fld2_W = TearOff.Nnum_fld2;
                    }
                    
                    return _Nnum_fld2_W;
                }
            }
            
            public WhereParameter Num_vld2
            {
                get
                {
                    if(_Num_vld2_W == null)
                    {
                        _Num_vld2_W = TearOff.Num_vld2;
                    }
                    
                    return _Num_vld2_W;
                }
            }
            
            public WhereParameter Num_proc2
            {
                get
                {
                    if(_Num_proc2_W == null)
                    {
                        _Num_proc2_W = TearOff.Num_proc2;
                    }
                    
                    return _Num_proc2_W;
                }
            }
            
            public WhereParameter Ndte_fld1
            {
                get
                {
                    if(_Ndte_fld1_W == null)
                    {
                        _Ndte_fld1_W = TearOff.Ndte_fld1;
                    }
                    
                    return _Ndte_fld1_W;
                }
            }
            
            public WhereParameter Ndte_fld2
            {
                get
                {
                    if(_Ndte_fld2_W == null)
                    {
                        _Ndte_fld2_W = TearOff.Ndte_fld2;
                    }
                    
                    return _Ndte_fld2_W;
                }
            }
            
            public WhereParameter Npat_fld1
            {
                get
                {
                    if(_Npat_fld1_W == null)
                    {
                        _Npat_fld1_W = TearOff.Npat_fld1;
                    }
                    
                    return _Npat_fld1_W;
                }
            }
            
            public WhereParameter Nmult_desc
            {
                get
                {
                    if(_Nmult_desc_W == null)
                    {
                        _Nmult_desc_W = TearOff.Nmult_desc;
                    }
                    
                    return _Nmult_desc_W;
                }
            }
            
            public WhereParameter Type_skip
            {
                get
                {
                    if(_Type_skip_W == null)
                    {
                        _Type_skip_W = TearOff.Type_skip;
                    }
                    
                    return _Type_skip_W;
                }
            }
            
            public WhereParameter Reclass_wd
            {
                get
                {
                    if(_Reclass_wd_W == null)
                    {
                        _Reclass_wd_W = TearOff.Reclass_wd;
                    }
                    
                    return _Reclass_wd_W;
                }
            }
            
            public WhereParameter Cpy_mult
            {
                get
                {
                    if(_Cpy_mult_W == null)
                    {
                        _Cpy_mult_W = TearOff.Cpy_mult;
                    }
                    
                    return _Cpy_mult_W;
                }
            }
            
            public WhereParameter Word_type
            {
                get
                {
                    if(_Word_type_W == null)
                    {
                        _Word_type_W = TearOff.Word_type;
                    }
                    
                    return _Word_type_W;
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
            
            public WhereParameter Command
            {
                get
                {
                    if(_Command_W == null)
                    {
                        _Command_W = TearOff.Command;
                    }
                    
                    return _Command_W;
                }
            }
            
            public WhereParameter SnStandard
            {
                get
                {
                    if(_SnStandard_W == null)
                    {
                        _SnStandard_W = TearOff.SnStandard;
                    }
                    
                    return _SnStandard_W;
                }
            }
            
            public WhereParameter EditsAllowed
            {
                get
                {
                    if(_EditsAllowed_W == null)
                    {
                        _EditsAllowed_W = TearOff.EditsAllowed;
                    }
                    
                    return _EditsAllowed_W;
                }
            }
			#endregion
		
			#region Reset Where Parameter Properties
			
			/// <summary>
			/// Clears every cached per-field parameter, then flushes the where parameters from the
			/// entity's Query, so the clause and the query start empty together. Clearing only the
			/// caches would leave the old conditions in the query. Flushing only the query would
			/// let the cached properties return parameters that the query no longer holds, and the
			/// caller's values would be silently ignored.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
                _CustomizationType_W = null;
                _CollectionStyles_W = null;
                _CustomCollectionSubStyles_W = null;
                _Type_name_W = null;
                _Short_name_W = null;
                _Type_nbr_W = null;
                _Ncat_fld1_W = null;
                _Cat_vld1_W = null;
                _Cat_proc1_W = null;
                _Ncat_fld2_W = null;
                _Cat_vld2_W = null;
                _Cat_proc2_W = null;
                _Ncat_fld3_W = null;
                _Cat_vld3_W = null;
                _Cat_proc3_W = null;
                _Nnum_fld1_W = null;
                _Num_vld1_W = null;
                _Num_proc1_W = null;
                _Nnum_fld2_W = null;
                _Num_vld2_W = null;
                _Num_proc2_W = null;
                _Ndte_fld1_W = null;
                _Ndte_fld2_W = null;
                _Npat_fld1_W = null;
                _Nmult_desc_W = null;
                _Type_skip_W = null;
                _Reclass_wd_W = null;
                _Cpy_mult_W = null;
                _Word_type_W = null;
                _Fmt_memo_W = null;
                _User_help_W = null;
                _Command_W = null;
                _SnStandard_W = null;
                _EditsAllowed_W = null;
				
				// Runs after the caches are cleared. Flushing this way also removes parameters
				// that were added through TearOff and never cached, since the query holds those as
				// well.
				this._entity.Query.FlushWhereParameters();
			}
			#endregion
					
            #region Private Where Parameter Property Members
			
			/// <summary>
			/// One cache slot per field, read and filled by the matching WhereParameter property
			/// and set back to null by WhereClauseReset. There are 35, one for each column.
			/// </summary>
			private WhereParameter _Id_W;
            private WhereParameter _CustomizationType_W;
            private WhereParameter _CollectionStyles_W;
            private WhereParameter _CustomCollectionSubStyles_W;
            private WhereParameter _Type_name_W;
            private WhereParameter _Short_name_W;
            private WhereParameter _Type_nbr_W;
            private WhereParameter _Ncat_fld1_W;
            private WhereParameter _Cat_vld1_W;
            private WhereParameter _Cat_proc1_W;
            private WhereParameter _Ncat_fld2_W;
            private WhereParameter _Cat_vld2_W;
            private WhereParameter _Cat_proc2_W;
            private WhereParameter _Ncat_fld3_W;
            private WhereParameter _Cat_vld3_W;
            private WhereParameter _Cat_proc3_W;
            private WhereParameter _Nnum_fld1_W;
            private WhereParameter _Num_vld1_W;
            private WhereParameter _Num_proc1_W;
            private WhereParameter _Nnum_fld2_W;
            private WhereParameter _Num_vld2_W;
            private WhereParameter _Num_proc2_W;
            private WhereParameter _Ndte_fld1_W;
            private WhereParameter _Ndte_fld2_W;
            private WhereParameter _Npat_fld1_W;
            private WhereParameter _Nmult_desc_W;
            private WhereParameter _Type_skip_W;
            private WhereParameter _Reclass_wd_W;
            private WhereParameter _Cpy_mult_W;
            private WhereParameter _Word_type_W;
            private WhereParameter _Fmt_memo_W;
            private WhereParameter _User_help_W;
            private WhereParameter _Command_W;
            private WhereParameter _SnStandard_W;
            private WhereParameter _EditsAllowed_W;
			#endregion
		
			/// <summary>
			/// The entity given to the constructor. The tear-off properties and WhereClauseReset
			/// reach the query through this field.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily set by the TearOff property and never cleared, since it carries no per-field
			/// state.
			/// </summary>
			private TearOffWhereParameter _tearOff;
        }

		/// <summary>
		/// Creates the WhereClause for this instance on first read and then keeps returning it, so
		/// the cached per-field parameters persist across reads. FlushData sets the backing field
		/// to null, and the next read then builds a fresh clause.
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
		#endregion
		
		#region IBusinessEntityMappingLookups Members

		/// <summary>
		/// Satisfies IBusinessEntityMappingLookups by delegating to the static table in
		/// ColumnNames. It therefore has the same case-insensitive matching and the same null
		/// result for an unknown name.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _libtyp.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// The reverse mapping, delegating to PropertyNames.ToColumnName. Its behaviour for unknown
		/// or null names is the same as there.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _libtyp.PropertyNames.ToColumnName(propertyName);
		}		

		#endregion
		
        #region Store Procedure Methods
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Each command name is the schema prefix followed by "proc_libtyp" and the operation
			// name, wrapped in square brackets. The load methods build their procedure names the
			// same way.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_libtypInsert]";

			this.CreateParameters(cmd);

			SqlParameter p;
			// @Id is found again by name, because CreateParameters added its own fresh instance of
			// the parameter. A new Parameters.Id is built here only for its "@Id" name. As an
			// output parameter whose SourceColumn is Id, the value the procedure sets can be
			// copied back into the row's Id column by ADO.NET row updates.
			p = (SqlParameter)cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			
			return (IDbCommand)cmd;
		}

		override protected IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_libtypUpdate]";
			
			this.CreateParameters(cmd);
			
			return (IDbCommand)cmd;	
		}

		override protected IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_libtypDelete]";

			SqlParameter p;
			// Parameters.Add returns the SqlParameter it was given, so p refers to the command's
			// own instance, and setting SourceColumn and SourceVersion on it affects this command.
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			return (IDbCommand)cmd;
		}
		
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			// DataRowVersion.Current makes each parameter read the row's edited value rather than
			// the value it had when loaded, which is what insert and update send.
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CustomizationType);
			p.SourceColumn = ColumnNames.CustomizationType;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CollectionStyles);
			p.SourceColumn = ColumnNames.CollectionStyles;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CustomCollectionSubStyles);
			p.SourceColumn = ColumnNames.CustomCollectionSubStyles;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Type_name);
			p.SourceColumn = ColumnNames.Type_name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Short_name);
			p.SourceColumn = ColumnNames.Short_name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Type_nbr);
			p.SourceColumn = ColumnNames.Type_nbr;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Ncat_fld1);
			p.SourceColumn = ColumnNames.Ncat_fld1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Cat_vld1);
			p.SourceColumn = ColumnNames.Cat_vld1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Cat_proc1);
			p.SourceColumn = ColumnNames.Cat_proc1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Ncat_fld2);
			p.SourceColumn = ColumnNames.Ncat_fld2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Cat_vld2);
			p.SourceColumn = ColumnNames.Cat_vld2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Cat_proc2);
			p.SourceColumn = ColumnNames.Cat_proc2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Ncat_fld3);
			p.SourceColumn = ColumnNames.Ncat_fld3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Cat_vld3);
			p.SourceColumn = ColumnNames.Cat_vld3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Cat_proc3);
			p.SourceColumn = ColumnNames.Cat_proc3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Nnum_fld1);
			p.SourceColumn = ColumnNames.Nnum_fld1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Num_vld1);
			p.SourceColumn = ColumnNames.Num_vld1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Num_proc1);
			p.SourceColumn = ColumnNames.Num_proc1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Nnum_fld2);
			p.SourceColumn = ColumnNames.Nnum_fld2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Num_vld2);
			p.SourceColumn = ColumnNames.Num_vld2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Num_proc2);
			p.SourceColumn = ColumnNames.Num_proc2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Ndte_fld1);
			p.SourceColumn = ColumnNames.Ndte_fld1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Ndte_fld2);
			p.SourceColumn = ColumnNames.Ndte_fld2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Npat_fld1);
			p.SourceColumn = ColumnNames.Npat_fld1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Nmult_desc);
			p.SourceColumn = ColumnNames.Nmult_desc;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Type_skip);
			p.SourceColumn = ColumnNames.Type_skip;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Reclass_wd);
			p.SourceColumn = ColumnNames.Reclass_wd;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Cpy_mult);
			p.SourceColumn = ColumnNames.Cpy_mult;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Word_type);
			p.SourceColumn = ColumnNames.Word_type;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Fmt_memo);
			p.SourceColumn = ColumnNames.Fmt_memo;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.User_help);
			p.SourceColumn = ColumnNames.User_help;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Command);
			p.SourceColumn = ColumnNames.Command;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.SnStandard);
			p.SourceColumn = ColumnNames.SnStandard;
			p.SourceVersion = DataRowVersion.Current;

			// EditsAllowed is the last of the 35 columns. The cmd passed in is the same command
			// the method returns, so callers that ignore the return value still end up with a
			// fully populated command.
			p = cmd.Parameters.Add(Parameters.EditsAllowed);
			p.SourceColumn = ColumnNames.EditsAllowed;
			p.SourceVersion = DataRowVersion.Current;

			return (IDbCommand)cmd;
		}	
		#endregion	
	}
}
