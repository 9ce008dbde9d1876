/*
 * Maps one SQL Server table onto a dOOdads SqlClientEntity with 50 columns. Loading and saving go
 * through stored procedures whose names begin with proc_deac. Typed properties read and write the
 * current row by column name through the base class. Matching s_ properties convert the same
 * values to and from strings, and turn an empty string into a database null. The nested classes
 * hold each column's parameter, column name, property name and string property name, and two
 * lazily built case-insensitive tables translate between column and property names. Where adds
 * query conditions to the entity's Query, and the three command builders bind parameters to row
 * columns for insert, update and delete.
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
	/// Abstract, so it is used through a subclass: the base supplies row storage, loading and
	/// saving, and this class adds the column layout. It implements the mapping-lookup interface
	/// with the two name tables further down. Code that holds only a column name, such as one read
	/// from a DataTable, can find the matching property name, and the reverse.
	/// </summary>
	public abstract class _deac : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets both the query source and the mapping name to the same table name, deac. A subclass
		/// constructor runs after this one, so it can replace either value before any load.
		/// </summary>
		public _deac()
		{
			this.QuerySource = "deac";
			this.MappingName = "deac";
		}

		/// <summary>
		/// Adds nothing beyond the base call. Because the method is virtual, a subclass can
		/// override it and set column defaults after calling base.AddNew.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		
		
		/// <summary>
		/// Drops the cached WhereClause before the base clears its data, so the next read of Where
		/// builds a new clause with empty cache slots. Without this, the old clause's cached
		/// properties would keep returning WhereParameter objects made earlier and would not call
		/// AddWhereParameter again.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Runs the load-all procedure with a null ListDictionary rather than an empty one, so no
		/// arguments are sent. The procedure name is the SchemaStoredProcedure prefix followed by
		/// proc_deacLoadAll, and the whole concatenation sits inside a single pair of square
		/// brackets. The bool result comes straight from the base LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_deacLoadAll]", parameters);
		}
			
		public virtual bool LoadByPrimaryKey(int Id)
		{
			// A new dictionary per call. Because Parameters.Id also returns a new object on every
			// read, two loads never share a parameter instance.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_deac.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_deacLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters
		
		public class Parameters 
		{
			/// <summary>
			/// NVarChar size counts characters, not bytes, so up to 20 Unicode characters of the
			/// deac_nbr value are sent. SqlClient truncates a longer input string to the
			/// parameter's Size instead of rejecting it.
			/// </summary>
			public static SqlParameter Deac_nbr
			{
				get
				{
					return new SqlParameter("@Deac_nbr", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// Destatus, Type and Disp share a 40-character NVarChar limit. This is smaller than
			/// the 50 allowed for Super and for every Sortable column.
			/// </summary>
			public static SqlParameter Destatus
			{
				get
				{
					return new SqlParameter("@Destatus", SqlDbType.NVarChar, 40);
				}
			}
			
			/// <summary>
			/// The size 1073741823 is 2 to the 30th minus 1, the largest character count an ntext
			/// value can hold. For Park and the other NText parameters, the size therefore puts no
			/// practical limit on the text the caller sets.
			/// </summary>
			public static SqlParameter Park
			{
				get
				{
					return new SqlParameter("@Park", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Type uses the same definition as Destatus and Disp: NVarChar with a 40-character
			/// Size. A value set through the Type property and later sent through this parameter is
			/// cut at that length.
			/// </summary>
			public static SqlParameter Type
			{
				get
				{
					return new SqlParameter("@Type", SqlDbType.NVarChar, 40);
				}
			}
			
			public static SqlParameter Disp
			{
				get
				{
					return new SqlParameter("@Disp", SqlDbType.NVarChar, 40);
				}
			}
			
			/// <summary>
			/// Decimal with size 0, and no Precision or Scale set here. For this fixed-size type
			/// the size argument does not limit the value, so the digits sent follow the decimal
			/// value held in the row.
			/// </summary>
			public static SqlParameter Total
			{
				get
				{
					return new SqlParameter("@Total", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// Value is the second of the two Decimal parameters and is built exactly like Total.
			/// Both map to decimal properties through Getdecimal and Setdecimal.
			/// </summary>
			public static SqlParameter Value
			{
				get
				{
					return new SqlParameter("@Value", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// Comment, Disp_doc, Recip, Notes, Dir_names, User1 to User3 and User_1 to User_5 all
			/// use the same NText definition as Park. None of them has a meaningful length limit at
			/// the parameter.
			/// </summary>
			public static SqlParameter Comment
			{
				get
				{
					return new SqlParameter("@Comment", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Disp_doc
			{
				get
				{
					return new SqlParameter("@Disp_doc", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Recip
			{
				get
				{
					return new SqlParameter("@Recip", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Notes
			{
				get
				{
					return new SqlParameter("@Notes", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Size 50, the same as each Sortable parameter and larger than the 40 allowed for
			/// Destatus, Type and Disp.
			/// </summary>
			public static SqlParameter Super
			{
				get
				{
					return new SqlParameter("@Super", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// Deac_dte, Ship_dte, Add_dte and Change_dte are DateTime parameters. The 0 passed as
			/// size has no effect for a fixed-size type, so the full date and time value is passed.
			/// </summary>
			public static SqlParameter Deac_dte
			{
				get
				{
					return new SqlParameter("@Deac_dte", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// Ship_by allows 15 characters, the same limit as User4 and User5.
			/// </summary>
			public static SqlParameter Ship_by
			{
				get
				{
					return new SqlParameter("@Ship_by", SqlDbType.NVarChar, 15);
				}
			}
			
			public static SqlParameter Ship_dte
			{
				get
				{
					return new SqlParameter("@Ship_dte", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Dir_names
			{
				get
				{
					return new SqlParameter("@Dir_names", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// User1, User2 and User3 are NText, while User4 and User5 are NVarChar of 15. The five
			/// similarly named columns therefore do not share one type, and a change to one has to
			/// be checked against its own parameter.
			/// </summary>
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
					return new SqlParameter("@User4", SqlDbType.NVarChar, 15);
				}
			}
			
			public static SqlParameter User5
			{
				get
				{
					return new SqlParameter("@User5", SqlDbType.NVarChar, 15);
				}
			}
			
			/// <summary>
			/// Flag1 to Flag4 have Size 1, so at most one character of the string set on the flag
			/// property is sent.
			/// </summary>
			public static SqlParameter Flag1
			{
				get
				{
					return new SqlParameter("@Flag1", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter Flag2
			{
				get
				{
					return new SqlParameter("@Flag2", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter Flag3
			{
				get
				{
					return new SqlParameter("@Flag3", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter Flag4
			{
				get
				{
					return new SqlParameter("@Flag4", SqlDbType.NVarChar, 1);
				}
			}
			
			/// <summary>
			/// User_1 to User_5, spelled with an underscore, are a separate set of columns from
			/// User1 to User5, and all five are NText. The two sets differ only by that underscore
			/// in the column name.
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
			/// Add_by and Change_by accept only 6 characters. This is the shortest NVarChar limit
			/// after the one-character flags.
			/// </summary>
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
			
			/// <summary>
			/// Id is the only Int parameter. LoadByPrimaryKey and GetDeleteCommand use it as the
			/// key, GetInsertCommand switches it to Output, and GetUpdateCommand sends it as an
			/// ordinary input.
			/// </summary>
			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// Sortable1 through Sortable15 are all NVarChar with a 50-character limit. Their
			/// parameter names keep the capital S of the column names.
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
			
		}
		#endregion	
		
		#region ColumnNames
		
		/// <summary>
		/// Column names as the row stores them. All are lower case except Sortable1 to Sortable15,
		/// which keep a capital S. The typed and string properties, the SourceColumn of each
		/// command parameter, the WHERE conditions and the lookup table below all take their column
		/// names from these constants.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Deac_nbr = "deac_nbr";
			public const string Destatus = "destatus";
			public const string Park = "park";
			public const string Type = "type";
			public const string Disp = "disp";
			public const string Total = "total";
			public const string Value = "value";
			public const string Comment = "comment";
			public const string Disp_doc = "disp_doc";
			public const string Recip = "recip";
			public const string Notes = "notes";
			public const string Super = "super";
			public const string Deac_dte = "deac_dte";
			public const string Ship_by = "ship_by";
			public const string Ship_dte = "ship_dte";
			public const string Dir_names = "dir_names";
			public const string User1 = "user1";
			public const string User2 = "user2";
			public const string User3 = "user3";
			public const string User4 = "user4";
			public const string User5 = "user5";
			public const string Flag1 = "flag1";
			public const string Flag2 = "flag2";
			public const string Flag3 = "flag3";
			public const string Flag4 = "flag4";
			public const string User_1 = "user_1";
			public const string User_2 = "user_2";
			public const string User_3 = "user_3";
			public const string User_4 = "user_4";
			public const string User_5 = "user_5";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Change_by = "change_by";
			public const string Change_dte = "change_dte";
			public const string Id = "id";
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
			/// Translates a column name to its property name, ignoring case. The first call fills
			/// the shared static table, keyed by each lower-cased column constant, and every call
			/// lower-cases its argument before the lookup. For example, DEAC_NBR becomes deac_nbr
			/// and returns Deac_nbr, and SORTABLE3 becomes sortable3, stored from Sortable3, and
			/// returns Sortable3. A name not in the table yields null from the Hashtable indexer,
			/// and a null argument throws at the ToLower call.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built only when the static field is still null, that is, on the
				// first call from any instance. After that the same filled table serves every
				// later call, since its contents come from compile-time constants.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lower-cased even though most constants already are, because the
					// Sortable constants are mixed case and the lookup at the end always
					// lower-cases its input. Without this, sortable1 would not match Sortable1.
					ht[Deac_nbr.ToLower()] = _deac.PropertyNames.Deac_nbr;
					ht[Destatus.ToLower()] = _deac.PropertyNames.Destatus;
					ht[Park.ToLower()] = _deac.PropertyNames.Park;
					ht[Type.ToLower()] = _deac.PropertyNames.Type;
					ht[Disp.ToLower()] = _deac.PropertyNames.Disp;
					ht[Total.ToLower()] = _deac.PropertyNames.Total;
					ht[Value.ToLower()] = _deac.PropertyNames.Value;
					ht[Comment.ToLower()] = _deac.PropertyNames.Comment;
					ht[Disp_doc.ToLower()] = _deac.PropertyNames.Disp_doc;
					ht[Recip.ToLower()] = _deac.PropertyNames.Recip;
					ht[Notes.ToLower()] = _deac.PropertyNames.Notes;
					ht[Super.ToLower()] = _deac.PropertyNames.Super;
					ht[Deac_dte.ToLower()] = _deac.PropertyNames.Deac_dte;
					ht[Ship_by.ToLower()] = _deac.PropertyNames.Ship_by;
					ht[Ship_dte.ToLower()] = _deac.PropertyNames.Ship_dte;
					ht[Dir_names.ToLower()] = _deac.PropertyNames.Dir_names;
					ht[User1.ToLower()] = _deac.PropertyNames.User1;
					ht[User2.ToLower()] = _deac.PropertyNames.User2;
					ht[User3.ToLower()] = _deac.PropertyNames.User3;
					ht[User4.ToLower()] = _deac.PropertyNames.User4;
					ht[User5.ToLower()] = _deac.PropertyNames.User5;
					ht[Flag1.ToLower()] = _deac.PropertyNames.Flag1;
					ht[Flag2.ToLower()] = _deac.PropertyNames.Flag2;
					ht[Flag3.ToLower()] = _deac.PropertyNames.Flag3;
					ht[Flag4.ToLower()] = _deac.PropertyNames.Flag4;
					ht[User_1.ToLower()] = _deac.PropertyNames.User_1;
					ht[User_2.ToLower()] = _deac.PropertyNames.User_2;
					ht[User_3.ToLower()] = _deac.PropertyNames.User_3;
					ht[User_4.ToLower()] = _deac.PropertyNames.User_4;
					ht[User_5.ToLower()] = _deac.PropertyNames.User_5;
					ht[Add_by.ToLower()] = _deac.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _deac.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _deac.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _deac.PropertyNames.Change_dte;
					ht[Id.ToLower()] = _deac.PropertyNames.Id;
					ht[Sortable1.ToLower()] = _deac.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _deac.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _deac.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _deac.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _deac.PropertyNames.Sortable5;
					ht[Sortable6.ToLower()] = _deac.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _deac.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _deac.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _deac.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _deac.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _deac.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _deac.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _deac.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _deac.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _deac.PropertyNames.Sortable15;

				}										
				// The cast to string holds for every key found, since each value stored above is a
				// PropertyNames constant. For a key not in the table, the null result passes
				// through the cast unchanged.
				return (string)ht[columnName.ToLower()];
			}
	
			/// <summary>
			/// Static, so a single table is shared by every _deac instance and is filled once by
			/// ToPropertyName.
			/// </summary>
			static private Hashtable ht = null;	 
		}
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// Property names of the typed accessors. Each is spelled like its ColumnNames counterpart
		/// but with a capital first letter, for example Deac_nbr for deac_nbr, and they serve as
		/// the keys of the reverse table in ToColumnName.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Deac_nbr = "Deac_nbr";
			public const string Destatus = "Destatus";
			public const string Park = "Park";
			public const string Type = "Type";
			public const string Disp = "Disp";
			public const string Total = "Total";
			public const string Value = "Value";
			public const string Comment = "Comment";
			public const string Disp_doc = "Disp_doc";
			public const string Recip = "Recip";
			public const string Notes = "Notes";
			public const string Super = "Super";
			public const string Deac_dte = "Deac_dte";
			public const string Ship_by = "Ship_by";
			public const string Ship_dte = "Ship_dte";
			public const string Dir_names = "Dir_names";
			public const string User1 = "User1";
			public const string User2 = "User2";
			public const string User3 = "User3";
			public const string User4 = "User4";
			public const string User5 = "User5";
			public const string Flag1 = "Flag1";
			public const string Flag2 = "Flag2";
			public const string Flag3 = "Flag3";
			public const string Flag4 = "Flag4";
			public const string User_1 = "User_1";
			public const string User_2 = "User_2";
			public const string User_3 = "User_3";
			public const string User_4 = "User_4";
			public const string User_5 = "User_5";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
			public const string Id = "Id";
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
			/// Reverse of ToPropertyName, built lazily in its own static table. Both the stored
			/// keys and the argument are lower-cased, so deac_nbr, Deac_nbr and DEAC_NBR all map to
			/// the column deac_nbr, and sortable1 maps to Sortable1 with the column's capital S.
			/// Names not in the table return null, and a null argument throws at ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Each stored value is the ColumnNames constant itself, so the result has the
					// exact spelling the row uses, not the lower-cased key.
					ht[Deac_nbr.ToLower()] = _deac.ColumnNames.Deac_nbr;
					ht[Destatus.ToLower()] = _deac.ColumnNames.Destatus;
					ht[Park.ToLower()] = _deac.ColumnNames.Park;
					ht[Type.ToLower()] = _deac.ColumnNames.Type;
					ht[Disp.ToLower()] = _deac.ColumnNames.Disp;
					ht[Total.ToLower()] = _deac.ColumnNames.Total;
					ht[Value.ToLower()] = _deac.ColumnNames.Value;
					ht[Comment.ToLower()] = _deac.ColumnNames.Comment;
					ht[Disp_doc.ToLower()] = _deac.ColumnNames.Disp_doc;
					ht[Recip.ToLower()] = _deac.ColumnNames.Recip;
					ht[Notes.ToLower()] = _deac.ColumnNames.Notes;
					ht[Super.ToLower()] = _deac.ColumnNames.Super;
					ht[Deac_dte.ToLower()] = _deac.ColumnNames.Deac_dte;
					ht[Ship_by.ToLower()] = _deac.ColumnNames.Ship_by;
					ht[Ship_dte.ToLower()] = _deac.ColumnNames.Ship_dte;
					ht[Dir_names.ToLower()] = _deac.ColumnNames.Dir_names;
					ht[User1.ToLower()] = _deac.ColumnNames.User1;
					ht[User2.ToLower()] = _deac.ColumnNames.User2;
					ht[User3.ToLower()] = _deac.ColumnNames.User3;
					ht[User4.ToLower()] = _deac.ColumnNames.User4;
					ht[User5.ToLower()] = _deac.ColumnNames.User5;
					ht[Flag1.ToLower()] = _deac.ColumnNames.Flag1;
					ht[Flag2.ToLower()] = _deac.ColumnNames.Flag2;
					ht[Flag3.ToLower()] = _deac.ColumnNames.Flag3;
					ht[Flag4.ToLower()] = _deac.ColumnNames.Flag4;
					ht[User_1.ToLower()] = _deac.ColumnNames.User_1;
					ht[User_2.ToLower()] = _deac.ColumnNames.User_2;
					ht[User_3.ToLower()] = _deac.ColumnNames.User_3;
					ht[User_4.ToLower()] = _deac.ColumnNames.User_4;
					ht[User_5.ToLower()] = _deac.ColumnNames.User_5;
					ht[Add_by.ToLower()] = _deac.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _deac.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _deac.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _deac.ColumnNames.Change_dte;
					ht[Id.ToLower()] = _deac.ColumnNames.Id;
					ht[Sortable1.ToLower()] = _deac.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _deac.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _deac.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _deac.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _deac.ColumnNames.Sortable5;
					ht[Sortable6.ToLower()] = _deac.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _deac.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _deac.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _deac.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _deac.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _deac.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _deac.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _deac.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _deac.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _deac.ColumnNames.Sortable15;

				}										
				return (string)ht[propertyName.ToLower()];
			}
	
			/// <summary>
			/// This field is separate from the table in ColumnNames; each nested class owns its
			/// own. Building one direction therefore does not build the other, and each fills on
			/// its own first call.
			/// </summary>
			static private Hashtable ht = null;	 
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, each formed by adding the prefix s_ to the
		/// PropertyNames value. For example, Deac_dte becomes s_Deac_dte and Sortable15 becomes
		/// s_Sortable15.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string Deac_nbr = "s_Deac_nbr";
			public const string Destatus = "s_Destatus";
			public const string Park = "s_Park";
			public const string Type = "s_Type";
			public const string Disp = "s_Disp";
			public const string Total = "s_Total";
			public const string Value = "s_Value";
			public const string Comment = "s_Comment";
			public const string Disp_doc = "s_Disp_doc";
			public const string Recip = "s_Recip";
			public const string Notes = "s_Notes";
			public const string Super = "s_Super";
			public const string Deac_dte = "s_Deac_dte";
			public const string Ship_by = "s_Ship_by";
			public const string Ship_dte = "s_Ship_dte";
			public const string Dir_names = "s_Dir_names";
			public const string User1 = "s_User1";
			public const string User2 = "s_User2";
			public const string User3 = "s_User3";
			public const string User4 = "s_User4";
			public const string User5 = "s_User5";
			public const string Flag1 = "s_Flag1";
			public const string Flag2 = "s_Flag2";
			public const string Flag3 = "s_Flag3";
			public const string Flag4 = "s_Flag4";
			public const string User_1 = "s_User_1";
			public const string User_2 = "s_User_2";
			public const string User_3 = "s_User_3";
			public const string User_4 = "s_User_4";
			public const string User_5 = "s_User_5";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
			public const string Id = "s_Id";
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
				
		#region Properties
	
		/// <summary>
		/// Every typed property has this shape: getter and setter pass the ColumnNames constant to
		/// the base accessor for the column's .NET type. The value therefore lives in the entity's
		/// current row, not in a field of this class. Each property is virtual, and the s_ setters
		/// below write through these properties, so an override also sees writes made in string
		/// form.
		/// </summary>
		public virtual string Deac_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Deac_nbr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Deac_nbr, value);
			}
		}
		
		public virtual string Destatus
		{
			get
			{
				return base.Getstring(ColumnNames.Destatus);
			}
			
			set
			{
				base.Setstring(ColumnNames.Destatus, value);
			}
		}
		
		public virtual string Park
		{
			get
			{
				return base.Getstring(ColumnNames.Park);
			}
			
			set
			{
				base.Setstring(ColumnNames.Park, value);
			}
		}
		
		public virtual string Type
		{
			get
			{
				return base.Getstring(ColumnNames.Type);
			}
			
			set
			{
				base.Setstring(ColumnNames.Type, value);
			}
		}
		
		public virtual string Disp
		{
			get
			{
				return base.Getstring(ColumnNames.Disp);
			}
			
			set
			{
				base.Setstring(ColumnNames.Disp, value);
			}
		}
		
		/// <summary>
		/// Total and Value are the two decimal columns. They use Getdecimal and Setdecimal and
		/// match Decimal parameters of the same names.
		/// </summary>
		public virtual decimal Total
		{
			get
			{
				return base.Getdecimal(ColumnNames.Total);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Total, value);
			}
		}
		
		public virtual decimal Value
		{
			get
			{
				return base.Getdecimal(ColumnNames.Value);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Value, value);
			}
		}
		
		public virtual string Comment
		{
			get
			{
				return base.Getstring(ColumnNames.Comment);
			}
			
			set
			{
				base.Setstring(ColumnNames.Comment, value);
			}
		}
		
		public virtual string Disp_doc
		{
			get
			{
				return base.Getstring(ColumnNames.Disp_doc);
			}
			
			set
			{
				base.Setstring(ColumnNames.Disp_doc, value);
			}
		}
		
		public virtual string Recip
		{
			get
			{
				return base.Getstring(ColumnNames.Recip);
			}
			
			set
			{
				base.Setstring(ColumnNames.Recip, value);
			}
		}
		
		public virtual string Notes
		{
			get
			{
				return base.Getstring(ColumnNames.Notes);
			}
			
			set
			{
				base.Setstring(ColumnNames.Notes, value);
			}
		}
		
		public virtual string Super
		{
			get
			{
				return base.Getstring(ColumnNames.Super);
			}
			
			set
			{
				base.Setstring(ColumnNames.Super, value);
			}
		}
		
		/// <summary>
		/// One of four DateTime columns, read and written through GetDateTime and SetDateTime. A
		/// DateTime cannot hold null, so a null deac_dte can only be told apart through s_Deac_dte,
		/// which returns an empty string for it.
		/// </summary>
		public virtual DateTime Deac_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Deac_dte);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Deac_dte, value);
			}
		}
		
		public virtual string Ship_by
		{
			get
			{
				return base.Getstring(ColumnNames.Ship_by);
			}
			
			set
			{
				base.Setstring(ColumnNames.Ship_by, value);
			}
		}
		
		public virtual DateTime Ship_dte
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
		
		public virtual string Flag1
		{
			get
			{
				return base.Getstring(ColumnNames.Flag1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Flag1, value);
			}
		}
		
		public virtual string Flag2
		{
			get
			{
				return base.Getstring(ColumnNames.Flag2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Flag2, value);
			}
		}
		
		public virtual string Flag3
		{
			get
			{
				return base.Getstring(ColumnNames.Flag3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Flag3, value);
			}
		}
		
		public virtual string Flag4
		{
			get
			{
				return base.Getstring(ColumnNames.Flag4);
			}
			
			set
			{
				base.Setstring(ColumnNames.Flag4, value);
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
		
		/// <summary>
		/// The key column, typed as int through Getint and Setint. As with the dates, a null id
		/// cannot come back as null from this getter; s_Id reports that case as an empty string.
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
		
		/// <summary>
		/// Sortable1 to Sortable15 pass their mixed-case column names, such as Sortable1, to the
		/// base, spelled exactly like the ColumnNames constants.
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
		
		#endregion

		#region String Properties

		/// <summary>
		/// String form of a column. The getter returns an empty string when the column is null and
		/// otherwise the base's string form of the value. The setter treats only an exact empty
		/// string as a request for null. Any other value, null included because string.Empty ==
		/// null is false, goes to the base's SetstringAsString, and the result is then assigned
		/// through the typed property.
		/// </summary>
		public virtual string s_Deac_nbr
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Deac_nbr) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Deac_nbr);
			}
			
			set
			{
				// Equality with string.Empty is an exact match, so a single space is not treated
				// as empty and is stored as that space rather than as null.
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Deac_nbr);
				else
					this.Deac_nbr = base.SetstringAsString(_deac.ColumnNames.Deac_nbr, value);
			}
		}
		
		public virtual string s_Destatus
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Destatus) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Destatus);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Destatus);
				else
					this.Destatus = base.SetstringAsString(_deac.ColumnNames.Destatus, value);
			}
		}
		
		public virtual string s_Park
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Park) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Park);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Park);
				else
					this.Park = base.SetstringAsString(_deac.ColumnNames.Park, value);
			}
		}
		
		public virtual string s_Type
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Type) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Type);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Type);
				else
					this.Type = base.SetstringAsString(_deac.ColumnNames.Type, value);
			}
		}
		
		public virtual string s_Disp
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Disp) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Disp);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Disp);
				else
					this.Disp = base.SetstringAsString(_deac.ColumnNames.Disp, value);
			}
		}
		
		/// <summary>
		/// For decimals the round trip is string, then SetdecimalAsString, then decimal, then the
		/// Total setter. Setting s_Total to an empty string clears the column, and a later read of
		/// s_Total returns an empty string again rather than a zero.
		/// </summary>
		public virtual string s_Total
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Total) ? string.Empty : base.GetdecimalAsString(_deac.ColumnNames.Total);
			}
			
			set
			{
				// Clearing calls SetColumnNull directly instead of the virtual Total setter, so an
				// override of Total is not called when the string is empty.
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Total);
				else
					this.Total = base.SetdecimalAsString(_deac.ColumnNames.Total, value);
			}
		}
		
		public virtual string s_Value
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Value) ? string.Empty : base.GetdecimalAsString(_deac.ColumnNames.Value);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Value);
				else
					this.Value = base.SetdecimalAsString(_deac.ColumnNames.Value, value);
			}
		}
		
		public virtual string s_Comment
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Comment) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Comment);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Comment);
				else
					this.Comment = base.SetstringAsString(_deac.ColumnNames.Comment, value);
			}
		}
		
		public virtual string s_Disp_doc
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Disp_doc) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Disp_doc);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Disp_doc);
				else
					this.Disp_doc = base.SetstringAsString(_deac.ColumnNames.Disp_doc, value);
			}
		}
		
		public virtual string s_Recip
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Recip) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Recip);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Recip);
				else
					this.Recip = base.SetstringAsString(_deac.ColumnNames.Recip, value);
			}
		}
		
		public virtual string s_Notes
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Notes) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Notes);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Notes);
				else
					this.Notes = base.SetstringAsString(_deac.ColumnNames.Notes, value);
			}
		}
		
		public virtual string s_Super
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Super) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Super);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Super);
				else
					this.Super = base.SetstringAsString(_deac.ColumnNames.Super, value);
			}
		}
		
		/// <summary>
		/// Date columns convert with GetDateTimeAsString and SetDateTimeAsString. The text format
		/// and parsing rules come from the base class, so changing the format means changing the
		/// base, not this property.
		/// </summary>
		public virtual string s_Deac_dte
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Deac_dte) ? string.Empty : base.GetDateTimeAsString(_deac.ColumnNames.Deac_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Deac_dte);
				else
					this.Deac_dte = base.SetDateTimeAsString(_deac.ColumnNames.Deac_dte, value);
			}
		}
		
		public virtual string s_Ship_by
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Ship_by) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Ship_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Ship_by);
				else
					this.Ship_by = base.SetstringAsString(_deac.ColumnNames.Ship_by, value);
			}
		}
		
		public virtual string s_Ship_dte
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Ship_dte) ? string.Empty : base.GetDateTimeAsString(_deac.ColumnNames.Ship_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Ship_dte);
				else
					this.Ship_dte = base.SetDateTimeAsString(_deac.ColumnNames.Ship_dte, value);
			}
		}
		
		public virtual string s_Dir_names
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Dir_names) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Dir_names);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Dir_names);
				else
					this.Dir_names = base.SetstringAsString(_deac.ColumnNames.Dir_names, value);
			}
		}
		
		public virtual string s_User1
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.User1) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.User1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.User1);
				else
					this.User1 = base.SetstringAsString(_deac.ColumnNames.User1, value);
			}
		}
		
		public virtual string s_User2
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.User2) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.User2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.User2);
				else
					this.User2 = base.SetstringAsString(_deac.ColumnNames.User2, value);
			}
		}
		
		public virtual string s_User3
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.User3) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.User3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.User3);
				else
					this.User3 = base.SetstringAsString(_deac.ColumnNames.User3, value);
			}
		}
		
		public virtual string s_User4
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.User4) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.User4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.User4);
				else
					this.User4 = base.SetstringAsString(_deac.ColumnNames.User4, value);
			}
		}
		
		public virtual string s_User5
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.User5) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.User5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.User5);
				else
					this.User5 = base.SetstringAsString(_deac.ColumnNames.User5, value);
			}
		}
		
		public virtual string s_Flag1
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Flag1) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Flag1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Flag1);
				else
					this.Flag1 = base.SetstringAsString(_deac.ColumnNames.Flag1, value);
			}
		}
		
		public virtual string s_Flag2
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Flag2) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Flag2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Flag2);
				else
					this.Flag2 = base.SetstringAsString(_deac.ColumnNames.Flag2, value);
			}
		}
		
		public virtual string s_Flag3
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Flag3) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Flag3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Flag3);
				else
					this.Flag3 = base.SetstringAsString(_deac.ColumnNames.Flag3, value);
			}
		}
		
		public virtual string s_Flag4
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Flag4) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Flag4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Flag4);
				else
					this.Flag4 = base.SetstringAsString(_deac.ColumnNames.Flag4, value);
			}
		}
		
		public virtual string s_User_1
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.User_1) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.User_1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.User_1);
				else
					this.User_1 = base.SetstringAsString(_deac.ColumnNames.User_1, value);
			}
		}
		
		public virtual string s_User_2
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.User_2) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.User_2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.User_2);
				else
					this.User_2 = base.SetstringAsString(_deac.ColumnNames.User_2, value);
			}
		}
		
		public virtual string s_User_3
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.User_3) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.User_3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.User_3);
				else
					this.User_3 = base.SetstringAsString(_deac.ColumnNames.User_3, value);
			}
		}
		
		public virtual string s_User_4
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.User_4) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.User_4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.User_4);
				else
					this.User_4 = base.SetstringAsString(_deac.ColumnNames.User_4, value);
			}
		}
		
		public virtual string s_User_5
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.User_5) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.User_5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.User_5);
				else
					this.User_5 = base.SetstringAsString(_deac.ColumnNames.User_5, value);
			}
		}
		
		public virtual string s_Add_by
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Add_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(_deac.ColumnNames.Add_by, value);
			}
		}
		
		public virtual string s_Add_dte
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(_deac.ColumnNames.Add_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(_deac.ColumnNames.Add_dte, value);
			}
		}
		
		public virtual string s_Change_by
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Change_by) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Change_by);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Change_by);
				else
					this.Change_by = base.SetstringAsString(_deac.ColumnNames.Change_by, value);
			}
		}
		
		public virtual string s_Change_dte
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Change_dte) ? string.Empty : base.GetDateTimeAsString(_deac.ColumnNames.Change_dte);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Change_dte);
				else
					this.Change_dte = base.SetDateTimeAsString(_deac.ColumnNames.Change_dte, value);
			}
		}
		
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Id) ? string.Empty : base.GetintAsString(_deac.ColumnNames.Id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Id);
				else
					this.Id = base.SetintAsString(_deac.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// For string columns such as Sortable1, the conversion is string to string. The only
		/// effect of this wrapper over Sortable1 is mapping an empty string to null and back.
		/// </summary>
		public virtual string s_Sortable1
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable1);
				else
					this.Sortable1 = base.SetstringAsString(_deac.ColumnNames.Sortable1, value);
			}
		}
		
		public virtual string s_Sortable2
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable2) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable2);
				else
					this.Sortable2 = base.SetstringAsString(_deac.ColumnNames.Sortable2, value);
			}
		}
		
		public virtual string s_Sortable3
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable3) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable3);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable3);
				else
					this.Sortable3 = base.SetstringAsString(_deac.ColumnNames.Sortable3, value);
			}
		}
		
		public virtual string s_Sortable4
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable4) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable4);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable4);
				else
					this.Sortable4 = base.SetstringAsString(_deac.ColumnNames.Sortable4, value);
			}
		}
		
		public virtual string s_Sortable5
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable5) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable5);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable5);
				else
					this.Sortable5 = base.SetstringAsString(_deac.ColumnNames.Sortable5, value);
			}
		}
		
		public virtual string s_Sortable6
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable6) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable6);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable6);
				else
					this.Sortable6 = base.SetstringAsString(_deac.ColumnNames.Sortable6, value);
			}
		}
		
		public virtual string s_Sortable7
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable7) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable7);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable7);
				else
					this.Sortable7 = base.SetstringAsString(_deac.ColumnNames.Sortable7, value);
			}
		}
		
		public virtual string s_Sortable8
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable8) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable8);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable8);
				else
					this.Sortable8 = base.SetstringAsString(_deac.ColumnNames.Sortable8, value);
			}
		}
		
		public virtual string s_Sortable9
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable9) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable9);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable9);
				else
					this.Sortable9 = base.SetstringAsString(_deac.ColumnNames.Sortable9, value);
			}
		}
		
		public virtual string s_Sortable10
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable10) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable10);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable10);
				else
					this.Sortable10 = base.SetstringAsString(_deac.ColumnNames.Sortable10, value);
			}
		}
		
		public virtual string s_Sortable11
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable11) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable11);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable11);
				else
					this.Sortable11 = base.SetstringAsString(_deac.ColumnNames.Sortable11, value);
			}
		}
		
		public virtual string s_Sortable12
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable12) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable12);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable12);
				else
					this.Sortable12 = base.SetstringAsString(_deac.ColumnNames.Sortable12, value);
			}
		}
		
		public virtual string s_Sortable13
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable13) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable13);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable13);
				else
					this.Sortable13 = base.SetstringAsString(_deac.ColumnNames.Sortable13, value);
			}
		}
		
		public virtual string s_Sortable14
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable14) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable14);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable14);
				else
					this.Sortable14 = base.SetstringAsString(_deac.ColumnNames.Sortable14, value);
			}
		}
		
		/// <summary>
		/// s_Sortable15 is the last of the 50 string forms, one for each typed property and each
		/// named in StringPropertyNames.
		/// </summary>
		public virtual string s_Sortable15
		{
			get
			{
				return this.IsColumnNull(_deac.ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(_deac.ColumnNames.Sortable15);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_deac.ColumnNames.Sortable15);
				else
					this.Sortable15 = base.SetstringAsString(_deac.ColumnNames.Sortable15, value);
			}
		}

		#endregion	
		
		#region Where Clause
		/// <summary>
		/// Creates one WhereClause per entity on first read and returns that same clause on later
		/// reads, until FlushData sets the field back to null. The clause is built with this
		/// entity, so every condition it creates is added to this entity's Query.
		/// </summary>
		public _deac.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new _deac.WhereClause(this);
				}
				
				return this._whereClause;
			}
		}

		/// <summary>
		/// Holds the clause between reads of Where. The Where getter is the only code that creates
		/// it, and FlushData is the only code that clears it.
		/// </summary>
		private _deac.WhereClause _whereClause = null;
		
		/// <summary>
		/// Offers two ways to add conditions to the entity's query. Its own named properties add
		/// each column's condition once and then cache it, while TearOff adds a new condition on
		/// every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the entity typed as BusinessEntity. Only its Query is used here, by the
			/// tear-off getters and by WhereClauseReset.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and then reused. It holds only a reference back to this
			/// clause, so one instance serves any number of reads, and WhereClauseReset leaves it
			/// in place.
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

		
			#region TearOff's
			/// <summary>
			/// Each getter builds a new WhereParameter from the column name and a fresh
			/// SqlParameter, adds it to the entity's query and returns it. Reading the same
			/// property twice adds two separate conditions. For example, TearOff.Total read twice
			/// gives two Total conditions, and each can carry its own value.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter Deac_nbr
				{
					get
					{
						// _deac.Parameters.Deac_nbr returns a new SqlParameter on each read, so
						// every condition made here has its own parameter object.
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Deac_nbr, _deac.Parameters.Deac_nbr);
						// The add happens inside the getter, so simply reading the property
						// changes the query. A read whose result is thrown away still leaves a
						// condition in the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Destatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Destatus, _deac.Parameters.Destatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Park
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Park, _deac.Parameters.Park);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Type
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Type, _deac.Parameters.Type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Disp
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Disp, _deac.Parameters.Disp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Total
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Total, _deac.Parameters.Total);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Value
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Value, _deac.Parameters.Value);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Comment
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Comment, _deac.Parameters.Comment);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Disp_doc
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Disp_doc, _deac.Parameters.Disp_doc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Recip
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Recip, _deac.Parameters.Recip);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Notes, _deac.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Super
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Super, _deac.Parameters.Super);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Deac_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Deac_dte, _deac.Parameters.Deac_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Ship_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Ship_by, _deac.Parameters.Ship_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Ship_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Ship_dte, _deac.Parameters.Ship_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Dir_names
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Dir_names, _deac.Parameters.Dir_names);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User1
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.User1, _deac.Parameters.User1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User2
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.User2, _deac.Parameters.User2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User3
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.User3, _deac.Parameters.User3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User4
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.User4, _deac.Parameters.User4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User5
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.User5, _deac.Parameters.User5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Flag1
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Flag1, _deac.Parameters.Flag1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Flag2
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Flag2, _deac.Parameters.Flag2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Flag3
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Flag3, _deac.Parameters.Flag3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Flag4
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Flag4, _deac.Parameters.Flag4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.User_1, _deac.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.User_2, _deac.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.User_3, _deac.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.User_4, _deac.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.User_5, _deac.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Add_by, _deac.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Add_dte, _deac.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Change_by, _deac.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Change_dte, _deac.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Id, _deac.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable1, _deac.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable2, _deac.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable3, _deac.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable4, _deac.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable5, _deac.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable6, _deac.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable7, _deac.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable8, _deac.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable9, _deac.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable10, _deac.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable11, _deac.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable12, _deac.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable13, _deac.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable14, _deac.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(_deac.ColumnNames.Sortable15, _deac.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Reference back to the owning clause, used to reach its private _entity. C# lets
				/// a nested class read the private members of its enclosing class, so the clause
				/// needs no public accessor for the entity.
				/// </summary>
				private _deac.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached form of a condition. The first read goes through TearOff, which adds the
			/// condition to the query, and the result is kept in _Deac_nbr_W; later reads return
			/// that object without adding anything. So Where.Deac_nbr read three times adds one
			/// condition, while Where.TearOff.Deac_nbr read three times adds three.
			/// </summary>
			public WhereParameter Deac_nbr
			{
				get
				{
					if(_Deac_nbr_W == null)
					{
						_Deac_nbr_W = TearOff.Deac_nbr;
					}
					
					return _Deac_nbr_W;
				}
			}

			public WhereParameter Destatus
			{
				get
				{
					if(_Destatus_W == null)
					{
						_Destatus_W = TearOff.Destatus;
					}
					
					return _Destatus_W;
				}
			}

			public WhereParameter Park
			{
				get
				{
					if(_Park_W == null)
					{
						_Park_W = TearOff.Park;
					}
					
					return _Park_W;
				}
			}

			public WhereParameter Type
			{
				get
				{
					if(_Type_W == null)
					{
						_Type_W = TearOff.Type;
					}
					
					return _Type_W;
				}
			}

			public WhereParameter Disp
			{
				get
				{
					if(_Disp_W == null)
					{
						_Disp_W = TearOff.Disp;
					}
					
					return _Disp_W;
				}
			}

			/// <summary>
			/// Uses the same caching as every other column here. Total is one of the two
			/// decimal-typed conditions, along with Value.
			/// </summary>
			public WhereParameter Total
			{
				get
				{
					if(_Total_W == null)
					{
						_Total_W = TearOff.Total;
					}
					
					return _Total_W;
				}
			}

			public WhereParameter Value
			{
				get
				{
					if(_Value_W == null)
					{
						_Value_W = TearOff.Value;
					}
					
					return _Value_W;
				}
			}

			public WhereParameter Comment
			{
				get
				{
					if(_Comment_W == null)
					{
						_Comment_W = TearOff.Comment;
					}
					
					return _Comment_W;
				}
			}

			public WhereParameter Disp_doc
			{
				get
				{
					if(_Disp_doc_W == null)
					{
						_Disp_doc_W = TearOff.Disp_doc;
					}
					
					return _Disp_doc_W;
				}
			}

			public WhereParameter Recip
			{
				get
				{
					if(_Recip_W == null)
					{
						_Recip_W = TearOff.Recip;
					}
					
					return _Recip_W;
				}
			}

			public WhereParameter Notes
			{
				get
				{
					if(_Notes_W == null)
					{
						_Notes_W = TearOff.Notes;
					}
					
					return _Notes_W;
				}
			}

			public WhereParameter Super
			{
				get
				{
					if(_Super_W == null)
					{
						_Super_W = TearOff.Super;
					}
					
					return _Super_W;
				}
			}

			public WhereParameter Deac_dte
			{
				get
				{
					if(_Deac_dte_W == null)
					{
						_Deac_dte_W = TearOff.Deac_dte;
					}
					
					return _Deac_dte_W;
				}
			}

			public WhereParameter Ship_by
			{
				get
				{
					if(_Ship_by_W == null)
					{
						_Ship_by_W = TearOff.Ship_by;
					}
					
					return _Ship_by_W;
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

			public WhereParameter Flag1
			{
				get
				{
					if(_Flag1_W == null)
					{
						_Flag1_W = TearOff.Flag1;
					}
					
					return _Flag1_W;
				}
			}

			public WhereParameter Flag2
			{
				get
				{
					if(_Flag2_W == null)
					{
						_Flag2_W = TearOff.Flag2;
					}
					
					return _Flag2_W;
				}
			}

			public WhereParameter Flag3
			{
				get
				{
					if(_Flag3_W == null)
					{
						_Flag3_W = TearOff.Flag3;
					}
					
					return _Flag3_W;
				}
			}

			public WhereParameter Flag4
			{
				get
				{
					if(_Flag4_W == null)
					{
						_Flag4_W = TearOff.Flag4;
					}
					
					return _Flag4_W;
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
			/// One cache slot per column, each null until its property is first read. A non-null
			/// slot means its condition has been added to the query since the clause was created or
			/// last reset.
			/// </summary>
			private WhereParameter _Deac_nbr_W = null;
			private WhereParameter _Destatus_W = null;
			private WhereParameter _Park_W = null;
			private WhereParameter _Type_W = null;
			private WhereParameter _Disp_W = null;
			private WhereParameter _Total_W = null;
			private WhereParameter _Value_W = null;
			private WhereParameter _Comment_W = null;
			private WhereParameter _Disp_doc_W = null;
			private WhereParameter _Recip_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _Super_W = null;
			private WhereParameter _Deac_dte_W = null;
			private WhereParameter _Ship_by_W = null;
			private WhereParameter _Ship_dte_W = null;
			private WhereParameter _Dir_names_W = null;
			private WhereParameter _User1_W = null;
			private WhereParameter _User2_W = null;
			private WhereParameter _User3_W = null;
			private WhereParameter _User4_W = null;
			private WhereParameter _User5_W = null;
			private WhereParameter _Flag1_W = null;
			private WhereParameter _Flag2_W = null;
			private WhereParameter _Flag3_W = null;
			private WhereParameter _Flag4_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _Id_W = null;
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
			/// Clears every cached slot, then flushes the conditions held by the entity's query.
			/// Both steps are needed. Flushing alone would leave the cached properties returning
			/// parameters no longer in the query, and they would never be added again. Clearing
			/// alone would leave the old conditions in force. After the reset, the first read of
			/// each Where property adds a fresh condition.
			/// </summary>
			public void WhereClauseReset()
			{
				_Deac_nbr_W = null;
				_Destatus_W = null;
				_Park_W = null;
				_Type_W = null;
				_Disp_W = null;
				_Total_W = null;
				_Value_W = null;
				_Comment_W = null;
				_Disp_doc_W = null;
				_Recip_W = null;
				_Notes_W = null;
				_Super_W = null;
				_Deac_dte_W = null;
				_Ship_by_W = null;
				_Ship_dte_W = null;
				_Dir_names_W = null;
				_User1_W = null;
				_User2_W = null;
				_User3_W = null;
				_User4_W = null;
				_User5_W = null;
				_Flag1_W = null;
				_Flag2_W = null;
				_Flag3_W = null;
				_Flag4_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_Id_W = null;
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

				// Runs after all slots are null. The TearOff instance is kept because it stores no
				// conditions of its own.
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Typed as BusinessEntity rather than _deac, so the clause uses only the base Query
			/// members.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion
		
		#region IBusinessEntityMappingLookups Members
                
        /// <summary>
        /// Interface member that forwards to the static table in ColumnNames. Every instance
        /// therefore shares one lookup, including the null result for names not in it.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return _deac.ColumnNames.ToPropertyName(columnName);
        }
        
        /// <summary>
        /// Forwards to PropertyNames.ToColumnName. The result keeps the column's own casing, so
        /// sortable2 gives Sortable2.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return _deac.PropertyNames.ToColumnName(propertyName);           
        }
        
        #endregion
        
		#region Stored Procedure Commands
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_deacInsert]";
			CreateParameters(cmd);
			
			SqlParameter p;
			// Parameters here is the nested _deac.Parameters class, not cmd.Parameters. Reading
			// Parameters.Id creates a spare @Id object only to get its name, and the lookup by
			// that name finds the one CreateParameters added. If no parameter had that name, the
			// SqlParameterCollection indexer would throw rather than return null.
			p = cmd.Parameters[Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;		
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_deacUpdate]";
			CreateParameters(cmd);
			return cmd;		
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_deacDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		/// <summary>
		/// Adds one parameter per column in ColumnNames order. Each is bound by SourceColumn to its
		/// row column and by SourceVersion to the row's Current value, which a data adapter reads
		/// when it fills the parameter. Insert and update share this list, so a column left out
		/// here is never sent by either command. The returned command is the object passed in, and
		/// both callers ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			
			// cmd.Parameters.Add returns the parameter it was given, so p is the new object from
			// the factory, and the next two lines configure it in place.
			p = cmd.Parameters.Add(Parameters.Deac_nbr);
			p.SourceColumn = ColumnNames.Deac_nbr;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Destatus);
			p.SourceColumn = ColumnNames.Destatus;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Park);
			p.SourceColumn = ColumnNames.Park;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Type);
			p.SourceColumn = ColumnNames.Type;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Disp);
			p.SourceColumn = ColumnNames.Disp;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Total);
			p.SourceColumn = ColumnNames.Total;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Value);
			p.SourceColumn = ColumnNames.Value;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Comment);
			p.SourceColumn = ColumnNames.Comment;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Disp_doc);
			p.SourceColumn = ColumnNames.Disp_doc;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Recip);
			p.SourceColumn = ColumnNames.Recip;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Notes);
			p.SourceColumn = ColumnNames.Notes;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Super);
			p.SourceColumn = ColumnNames.Super;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Deac_dte);
			p.SourceColumn = ColumnNames.Deac_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Ship_by);
			p.SourceColumn = ColumnNames.Ship_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Ship_dte);
			p.SourceColumn = ColumnNames.Ship_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Dir_names);
			p.SourceColumn = ColumnNames.Dir_names;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User1);
			p.SourceColumn = ColumnNames.User1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User2);
			p.SourceColumn = ColumnNames.User2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User3);
			p.SourceColumn = ColumnNames.User3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User4);
			p.SourceColumn = ColumnNames.User4;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User5);
			p.SourceColumn = ColumnNames.User5;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Flag1);
			p.SourceColumn = ColumnNames.Flag1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Flag2);
			p.SourceColumn = ColumnNames.Flag2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Flag3);
			p.SourceColumn = ColumnNames.Flag3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Flag4);
			p.SourceColumn = ColumnNames.Flag4;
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
			
			p = cmd.Parameters.Add(Parameters.Add_by);
			p.SourceColumn = ColumnNames.Add_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Add_dte);
			p.SourceColumn = ColumnNames.Add_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Change_by);
			p.SourceColumn = ColumnNames.Change_by;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Change_dte);
			p.SourceColumn = ColumnNames.Change_dte;
			p.SourceVersion = DataRowVersion.Current;
			
			// @Id sits in its column position, between Change_dte and Sortable1. GetInsertCommand
			// later finds it by name, so this position does not matter for switching it to Output.
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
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
			
			return cmd;
		}
		
		#endregion
	}
}
