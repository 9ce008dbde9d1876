/*
 * Maps rows of the "special" source onto a dOOdads SqlClientEntity: one int key column and
 * twenty-nine spec columns. Each column can be read and written through a typed property, or
 * through a string property in which an empty string stands for a database null. Loading goes
 * through bracketed stored-procedure names, and inserts, updates and deletes go through
 * stored-procedure commands whose parameters are bound to row columns by name. Column names,
 * property names and SqlParameter factories are kept in step by hand across parallel nested
 * classes, and a name missing from one lookup table maps to null. Filtering is built through the
 * Where property, whose WhereClause caches one WhereParameter per column; FlushData drops that
 * clause so the next query starts from a new one.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MyGeneration.dOOdads;
using System.Collections.Specialized;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so callers work through a derived class. It derives from SqlClientEntity and
	/// implements the mapping lookup interface by forwarding to the ColumnNames and PropertyNames
	/// tables below.
	/// </summary>
	public abstract class _special : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// The base constructor runs first, and this body then points every instance at the same
		/// source name before any caller can load or query through it.
		/// </summary>
		public _special()
		{
			this.QuerySource = "special";
			this.MappingName = "special";
		}

		/// <summary>
		/// Adds nothing beyond the base call.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// The cached WhereClause is dropped before the base flush, so the next read of Where
		/// builds a new clause. Without this, Where would hand back WhereParameter objects cached
		/// from before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			// The procedure name is built as an opening bracket, then SchemaStoredProcedure, then
			// the fixed name, then a closing bracket. With SchemaStoredProcedure set to "dbo." the
			// text becomes "[dbo.proc_specialLoadAll]". No parameters are passed, hence the null
			// list, and the bool from LoadFromSql is returned as is.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_specialLoadAll]", null);
		}
		
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			// The ListDictionary maps a SqlParameter to its value. Parameters.Record_id returns a
			// new SqlParameter on every read, so this key is an instance owned by this call alone.
			ListDictionary lsp = new ListDictionary();
			lsp.Add(Parameters.Record_id, Record_id);
			// Uses the same bracketed naming as LoadAll, with @Record_id as the only parameter
			// passed.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_specialLoadByPrimaryKey]", lsp);
		}
		
		#region Parameters
		
		/// <summary>
		/// Factory of SqlParameter definitions, one per column, each named after the procedure
		/// parameter with an @ prefix. Every getter returns a new SqlParameter, so a caller can
		/// change its value or mapping without touching another command. This also matters because
		/// ADO.NET lets a SqlParameter belong to only one parameter collection at a time.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter Record_id
			{
				// Size 0 is given for fixed-size types such as Int, where the type itself sets the
				// length.
				get { return new SqlParameter("@Record_id", SqlDbType.Int, 0); }
			}
			public static SqlParameter Spec_1
			{
				// 1073741823 is 2^30 - 1, the largest character count an NText value can hold. It
				// is used for every NText column here: Spec_1 to Spec_10, and Spec_26.
				get { return new SqlParameter("@Spec_1", SqlDbType.NText, 1073741823); }
			}
			public static SqlParameter Spec_2
			{
				get { return new SqlParameter("@Spec_2", SqlDbType.NText, 1073741823); }
			}
			public static SqlParameter Spec_3
			{
				get { return new SqlParameter("@Spec_3", SqlDbType.NText, 1073741823); }
			}
			public static SqlParameter Spec_4
			{
				get { return new SqlParameter("@Spec_4", SqlDbType.NText, 1073741823); }
			}
			public static SqlParameter Spec_5
			{
				get { return new SqlParameter("@Spec_5", SqlDbType.NText, 1073741823); }
			}
			public static SqlParameter Spec_6
			{
				get { return new SqlParameter("@Spec_6", SqlDbType.NText, 1073741823); }
			}
			public static SqlParameter Spec_7
			{
				get { return new SqlParameter("@Spec_7", SqlDbType.NText, 1073741823); }
			}
			public static SqlParameter Spec_8
			{
				get { return new SqlParameter("@Spec_8", SqlDbType.NText, 1073741823); }
			}
			public static SqlParameter Spec_9
			{
				get { return new SqlParameter("@Spec_9", SqlDbType.NText, 1073741823); }
			}
			public static SqlParameter Spec_10
			{
				get { return new SqlParameter("@Spec_10", SqlDbType.NText, 1073741823); }
			}
			public static SqlParameter Spec_11
			{
				// Spec_11 to Spec_16 are Decimal with size 0; no precision or scale is set on
				// these parameters.
				get { return new SqlParameter("@Spec_11", SqlDbType.Decimal, 0); }
			}
			public static SqlParameter Spec_12
			{
				get { return new SqlParameter("@Spec_12", SqlDbType.Decimal, 0); }
			}
			public static SqlParameter Spec_13
			{
				get { return new SqlParameter("@Spec_13", SqlDbType.Decimal, 0); }
			}
			public static SqlParameter Spec_14
			{
				get { return new SqlParameter("@Spec_14", SqlDbType.Decimal, 0); }
			}
			public static SqlParameter Spec_15
			{
				get { return new SqlParameter("@Spec_15", SqlDbType.Decimal, 0); }
			}
			public static SqlParameter Spec_16
			{
				get { return new SqlParameter("@Spec_16", SqlDbType.Decimal, 0); }
			}
			public static SqlParameter Spec_17
			{
				// Spec_17 to Spec_25 are NVarChar declared with a size of 20 characters.
				get { return new SqlParameter("@Spec_17", SqlDbType.NVarChar, 20); }
			}
			public static SqlParameter Spec_18
			{
				get { return new SqlParameter("@Spec_18", SqlDbType.NVarChar, 20); }
			}
			public static SqlParameter Spec_19
			{
				get { return new SqlParameter("@Spec_19", SqlDbType.NVarChar, 20); }
			}
			public static SqlParameter Spec_20
			{
				get { return new SqlParameter("@Spec_20", SqlDbType.NVarChar, 20); }
			}
			public static SqlParameter Spec_21
			{
				get { return new SqlParameter("@Spec_21", SqlDbType.NVarChar, 20); }
			}
			public static SqlParameter Spec_22
			{
				get { return new SqlParameter("@Spec_22", SqlDbType.NVarChar, 20); }
			}
			public static SqlParameter Spec_23
			{
				get { return new SqlParameter("@Spec_23", SqlDbType.NVarChar, 20); }
			}
			public static SqlParameter Spec_24
			{
				get { return new SqlParameter("@Spec_24", SqlDbType.NVarChar, 20); }
			}
			public static SqlParameter Spec_25
			{
				get { return new SqlParameter("@Spec_25", SqlDbType.NVarChar, 20); }
			}
			public static SqlParameter Spec_26
			{
				// Spec_26 returns to NText after the NVarChar run, so its type differs from its
				// neighbours on both sides.
				get { return new SqlParameter("@Spec_26", SqlDbType.NText, 1073741823); }
			}
			public static SqlParameter Spec_27
			{
				// Spec_27 to Spec_29 are DateTime, again with size 0 because the type is
				// fixed-size.
				get { return new SqlParameter("@Spec_27", SqlDbType.DateTime, 0); }
			}
			public static SqlParameter Spec_28
			{
				get { return new SqlParameter("@Spec_28", SqlDbType.DateTime, 0); }
			}
			public static SqlParameter Spec_29
			{
				get { return new SqlParameter("@Spec_29", SqlDbType.DateTime, 0); }
			}
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Lower-case database column names. These are the keys passed to the base Get and Set
		/// calls, to each parameter's SourceColumn and to each WhereParameter.
		/// </summary>
		public class ColumnNames
		{
			public const string Record_id = "record_id";
			public const string Spec_1 = "spec_1";
			public const string Spec_2 = "spec_2";
			public const string Spec_3 = "spec_3";
			public const string Spec_4 = "spec_4";
			public const string Spec_5 = "spec_5";
			public const string Spec_6 = "spec_6";
			public const string Spec_7 = "spec_7";
			public const string Spec_8 = "spec_8";
			public const string Spec_9 = "spec_9";
			public const string Spec_10 = "spec_10";
			public const string Spec_11 = "spec_11";
			public const string Spec_12 = "spec_12";
			public const string Spec_13 = "spec_13";
			public const string Spec_14 = "spec_14";
			public const string Spec_15 = "spec_15";
			public const string Spec_16 = "spec_16";
			public const string Spec_17 = "spec_17";
			public const string Spec_18 = "spec_18";
			public const string Spec_19 = "spec_19";
			public const string Spec_20 = "spec_20";
			public const string Spec_21 = "spec_21";
			public const string Spec_22 = "spec_22";
			public const string Spec_23 = "spec_23";
			public const string Spec_24 = "spec_24";
			public const string Spec_25 = "spec_25";
			public const string Spec_26 = "spec_26";
			public const string Spec_27 = "spec_27";
			public const string Spec_28 = "spec_28";
			public const string Spec_29 = "spec_29";

			/// <summary>
			/// Turns a column name into its property name with a case-insensitive lookup, since
			/// both the table keys and the argument are lowered. For example "SPEC_12" is lowered
			/// to "spec_12" and returns "Spec_12". A name not in the table gives null, because the
			/// Hashtable indexer returns null for a missing key and the cast passes it through. A
			/// null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and kept in the static field for every
				// later call.
				if(ht == null)
				{
					ht = new Hashtable();
					// Keys are lowered even though the constants are already lower case, so the
					// lookup stays case-insensitive whatever casing a constant has.
					ht[Record_id.ToLower()] = _special.PropertyNames.Record_id;
					ht[Spec_1.ToLower()] = _special.PropertyNames.Spec_1;
					ht[Spec_2.ToLower()] = _special.PropertyNames.Spec_2;
					ht[Spec_3.ToLower()] = _special.PropertyNames.Spec_3;
					ht[Spec_4.ToLower()] = _special.PropertyNames.Spec_4;
					ht[Spec_5.ToLower()] = _special.PropertyNames.Spec_5;
					ht[Spec_6.ToLower()] = _special.PropertyNames.Spec_6;
					ht[Spec_7.ToLower()] = _special.PropertyNames.Spec_7;
					ht[Spec_8.ToLower()] = _special.PropertyNames.Spec_8;
					ht[Spec_9.ToLower()] = _special.PropertyNames.Spec_9;
					ht[Spec_10.ToLower()] = _special.PropertyNames.Spec_10;
					ht[Spec_11.ToLower()] = _special.PropertyNames.Spec_11;
					ht[Spec_12.ToLower()] = _special.PropertyNames.Spec_12;
					ht[Spec_13.ToLower()] = _special.PropertyNames.Spec_13;
					ht[Spec_14.ToLower()] = _special.PropertyNames.Spec_14;
					ht[Spec_15.ToLower()] = _special.PropertyNames.Spec_15;
					ht[Spec_16.ToLower()] = _special.PropertyNames.Spec_16;
					ht[Spec_17.ToLower()] = _special.PropertyNames.Spec_17;
					ht[Spec_18.ToLower()] = _special.PropertyNames.Spec_18;
					ht[Spec_19.ToLower()] = _special.PropertyNames.Spec_19;
					ht[Spec_20.ToLower()] = _special.PropertyNames.Spec_20;
					ht[Spec_21.ToLower()] = _special.PropertyNames.Spec_21;
					ht[Spec_22.ToLower()] = _special.PropertyNames.Spec_22;
					ht[Spec_23.ToLower()] = _special.PropertyNames.Spec_23;
					ht[Spec_24.ToLower()] = _special.PropertyNames.Spec_24;
					ht[Spec_25.ToLower()] = _special.PropertyNames.Spec_25;
					ht[Spec_26.ToLower()] = _special.PropertyNames.Spec_26;
					ht[Spec_27.ToLower()] = _special.PropertyNames.Spec_27;
					ht[Spec_28.ToLower()] = _special.PropertyNames.Spec_28;
					ht[Spec_29.ToLower()] = _special.PropertyNames.Spec_29;
				}
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Shared by all instances; it stays null until the first ToPropertyName call.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Property names in the casing of the typed properties below, used by ToColumnName and by
		/// callers that refer to properties by name.
		/// </summary>
		public class PropertyNames
		{
			public const string Record_id = "Record_id";
			public const string Spec_1 = "Spec_1";
			public const string Spec_2 = "Spec_2";
			public const string Spec_3 = "Spec_3";
			public const string Spec_4 = "Spec_4";
			public const string Spec_5 = "Spec_5";
			public const string Spec_6 = "Spec_6";
			public const string Spec_7 = "Spec_7";
			public const string Spec_8 = "Spec_8";
			public const string Spec_9 = "Spec_9";
			public const string Spec_10 = "Spec_10";
			public const string Spec_11 = "Spec_11";
			public const string Spec_12 = "Spec_12";
			public const string Spec_13 = "Spec_13";
			public const string Spec_14 = "Spec_14";
			public const string Spec_15 = "Spec_15";
			public const string Spec_16 = "Spec_16";
			public const string Spec_17 = "Spec_17";
			public const string Spec_18 = "Spec_18";
			public const string Spec_19 = "Spec_19";
			public const string Spec_20 = "Spec_20";
			public const string Spec_21 = "Spec_21";
			public const string Spec_22 = "Spec_22";
			public const string Spec_23 = "Spec_23";
			public const string Spec_24 = "Spec_24";
			public const string Spec_25 = "Spec_25";
			public const string Spec_26 = "Spec_26";
			public const string Spec_27 = "Spec_27";
			public const string Spec_28 = "Spec_28";
			public const string Spec_29 = "Spec_29";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, with its own table. "SPEC_3", "spec_3" and
			/// "Spec_3" all give "spec_3", and an unknown name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					// The values come from ColumnNames, so both tables must list the same thirty
					// entries for a round trip to return the name it started from.
					ht[Record_id.ToLower()] = _special.ColumnNames.Record_id;
					ht[Spec_1.ToLower()] = _special.ColumnNames.Spec_1;
					ht[Spec_2.ToLower()] = _special.ColumnNames.Spec_2;
					ht[Spec_3.ToLower()] = _special.ColumnNames.Spec_3;
					ht[Spec_4.ToLower()] = _special.ColumnNames.Spec_4;
					ht[Spec_5.ToLower()] = _special.ColumnNames.Spec_5;
					ht[Spec_6.ToLower()] = _special.ColumnNames.Spec_6;
					ht[Spec_7.ToLower()] = _special.ColumnNames.Spec_7;
					ht[Spec_8.ToLower()] = _special.ColumnNames.Spec_8;
					ht[Spec_9.ToLower()] = _special.ColumnNames.Spec_9;
					ht[Spec_10.ToLower()] = _special.ColumnNames.Spec_10;
					ht[Spec_11.ToLower()] = _special.ColumnNames.Spec_11;
					ht[Spec_12.ToLower()] = _special.ColumnNames.Spec_12;
					ht[Spec_13.ToLower()] = _special.ColumnNames.Spec_13;
					ht[Spec_14.ToLower()] = _special.ColumnNames.Spec_14;
					ht[Spec_15.ToLower()] = _special.ColumnNames.Spec_15;
					ht[Spec_16.ToLower()] = _special.ColumnNames.Spec_16;
					ht[Spec_17.ToLower()] = _special.ColumnNames.Spec_17;
					ht[Spec_18.ToLower()] = _special.ColumnNames.Spec_18;
					ht[Spec_19.ToLower()] = _special.ColumnNames.Spec_19;
					ht[Spec_20.ToLower()] = _special.ColumnNames.Spec_20;
					ht[Spec_21.ToLower()] = _special.ColumnNames.Spec_21;
					ht[Spec_22.ToLower()] = _special.ColumnNames.Spec_22;
					ht[Spec_23.ToLower()] = _special.ColumnNames.Spec_23;
					ht[Spec_24.ToLower()] = _special.ColumnNames.Spec_24;
					ht[Spec_25.ToLower()] = _special.ColumnNames.Spec_25;
					ht[Spec_26.ToLower()] = _special.ColumnNames.Spec_26;
					ht[Spec_27.ToLower()] = _special.ColumnNames.Spec_27;
					ht[Spec_28.ToLower()] = _special.ColumnNames.Spec_28;
					ht[Spec_29.ToLower()] = _special.ColumnNames.Spec_29;
				}
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate from the ColumnNames field of the same name; each nested class builds and
			/// keeps its own table.
			/// </summary>
			static private Hashtable ht = null;
		}		
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each being the typed property's name with an "s_"
		/// prefix, for callers that bind to the string form by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Record_id = "s_Record_id";
			public const string Spec_1 = "s_Spec_1";
			public const string Spec_2 = "s_Spec_2";
			public const string Spec_3 = "s_Spec_3";
			public const string Spec_4 = "s_Spec_4";
			public const string Spec_5 = "s_Spec_5";
			public const string Spec_6 = "s_Spec_6";
			public const string Spec_7 = "s_Spec_7";
			public const string Spec_8 = "s_Spec_8";
			public const string Spec_9 = "s_Spec_9";
			public const string Spec_10 = "s_Spec_10";
			public const string Spec_11 = "s_Spec_11";
			public const string Spec_12 = "s_Spec_12";
			public const string Spec_13 = "s_Spec_13";
			public const string Spec_14 = "s_Spec_14";
			public const string Spec_15 = "s_Spec_15";
			public const string Spec_16 = "s_Spec_16";
			public const string Spec_17 = "s_Spec_17";
			public const string Spec_18 = "s_Spec_18";
			public const string Spec_19 = "s_Spec_19";
			public const string Spec_20 = "s_Spec_20";
			public const string Spec_21 = "s_Spec_21";
			public const string Spec_22 = "s_Spec_22";
			public const string Spec_23 = "s_Spec_23";
			public const string Spec_24 = "s_Spec_24";
			public const string Spec_25 = "s_Spec_25";
			public const string Spec_26 = "s_Spec_26";
			public const string Spec_27 = "s_Spec_27";
			public const string Spec_28 = "s_Spec_28";
			public const string Spec_29 = "s_Spec_29";
		}		
		#endregion
	
		#region Properties
		/// <summary>
		/// Typed access to the key column. The getter and setter pass the column name to the base
		/// int accessors and hold no field of their own, so the value lives wherever those
		/// accessors keep it under that name.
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
		/// Spec_1 to Spec_10 use the string accessors, matching their NText parameters.
		/// </summary>
		public virtual string Spec_1 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_1);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_1, value);
			}
		}
		
		public virtual string Spec_2 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_2);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_2, value);
			}
		}
		
		public virtual string Spec_3 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_3);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_3, value);
			}
		}
		
		public virtual string Spec_4 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_4);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_4, value);
			}
		}
		
		public virtual string Spec_5 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_5);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_5, value);
			}
		}
		
		public virtual string Spec_6 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_6);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_6, value);
			}
		}
		
		public virtual string Spec_7 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_7);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_7, value);
			}
		}
		
		public virtual string Spec_8 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_8);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_8, value);
			}
		}
		
		public virtual string Spec_9 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_9);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_9, value);
			}
		}
		
		public virtual string Spec_10 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_10);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_10, value);
			}
		}
		
		/// <summary>
		/// Spec_11 to Spec_16 use the decimal accessors, matching their Decimal parameters.
		/// </summary>
		public virtual decimal Spec_11 
		{
			get
			{
				return base.Getdecimal(ColumnNames.Spec_11);
			}
			set
			{
				base.Setdecimal(ColumnNames.Spec_11, value);
			}
		}
		
		public virtual decimal Spec_12 
		{
			get
			{
				return base.Getdecimal(ColumnNames.Spec_12);
			}
			set
			{
				base.Setdecimal(ColumnNames.Spec_12, value);
			}
		}
		
		public virtual decimal Spec_13 
		{
			get
			{
				return base.Getdecimal(ColumnNames.Spec_13);
			}
			set
			{
				base.Setdecimal(ColumnNames.Spec_13, value);
			}
		}
		
		public virtual decimal Spec_14 
		{
			get
			{
				return base.Getdecimal(ColumnNames.Spec_14);
			}
			set
			{
				base.Setdecimal(ColumnNames.Spec_14, value);
			}
		}
		
		public virtual decimal Spec_15 
		{
			get
			{
				return base.Getdecimal(ColumnNames.Spec_15);
			}
			set
			{
				base.Setdecimal(ColumnNames.Spec_15, value);
			}
		}
		
		public virtual decimal Spec_16 
		{
			get
			{
				return base.Getdecimal(ColumnNames.Spec_16);
			}
			set
			{
				base.Setdecimal(ColumnNames.Spec_16, value);
			}
		}
		
		/// <summary>
		/// Spec_17 to Spec_25 are strings again, tied to the 20-character NVarChar parameters.
		/// </summary>
		public virtual string Spec_17 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_17);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_17, value);
			}
		}
		
		public virtual string Spec_18 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_18);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_18, value);
			}
		}
		
		public virtual string Spec_19 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_19);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_19, value);
			}
		}
		
		public virtual string Spec_20 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_20);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_20, value);
			}
		}
		
		public virtual string Spec_21 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_21);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_21, value);
			}
		}
		
		public virtual string Spec_22 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_22);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_22, value);
			}
		}
		
		public virtual string Spec_23 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_23);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_23, value);
			}
		}
		
		public virtual string Spec_24 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_24);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_24, value);
			}
		}
		
		public virtual string Spec_25 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_25);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_25, value);
			}
		}
		
		/// <summary>
		/// Spec_26 is a string property over the NText column.
		/// </summary>
		public virtual string Spec_26 
		{
			get
			{
				return base.Getstring(ColumnNames.Spec_26);
			}
			set
			{
				base.Setstring(ColumnNames.Spec_26, value);
			}
		}
		
		/// <summary>
		/// Spec_27 to Spec_29 use the DateTime accessors.
		/// </summary>
		public virtual DateTime Spec_27 
		{
			get
			{
				return base.GetDateTime(ColumnNames.Spec_27);
			}
			set
			{
				base.SetDateTime(ColumnNames.Spec_27, value);
			}
		}
		
		public virtual DateTime Spec_28 
		{
			get
			{
				return base.GetDateTime(ColumnNames.Spec_28);
			}
			set
			{
				base.SetDateTime(ColumnNames.Spec_28, value);
			}
		}
		
		public virtual DateTime Spec_29 
		{
			get
			{
				return base.GetDateTime(ColumnNames.Spec_29);
			}
			set
			{
				base.SetDateTime(ColumnNames.Spec_29, value);
			}
		}
		#endregion
	
		#region String Properties
		
		/// <summary>
		/// String form of Record_id. A null column reads as an empty string, and writing an empty
		/// string sets the column to null. Any other text goes through SetintAsString, and the int
		/// it returns is assigned through the Record_id property. So "42" stores 42, while ""
		/// clears the column instead of being parsed.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				// The test is an equality with string.Empty, so a null value does not match and is
				// passed to SetintAsString like any other text.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}
		
		/// <summary>
		/// Same null-to-empty pattern as s_Record_id, using the string accessors. Since "" clears
		/// the column, an empty string is never stored as a value here and reads back the same as
		/// null.
		/// </summary>
		public virtual string s_Spec_1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_1) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_1);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_1);
				else
					this.Spec_1 = base.SetstringAsString(ColumnNames.Spec_1, value);
			}
		}
		
		public virtual string s_Spec_2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_2) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_2);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_2);
				else
					this.Spec_2 = base.SetstringAsString(ColumnNames.Spec_2, value);
			}
		}
		
		public virtual string s_Spec_3
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_3) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_3);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_3);
				else
					this.Spec_3 = base.SetstringAsString(ColumnNames.Spec_3, value);
			}
		}
		
		public virtual string s_Spec_4
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_4) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_4);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_4);
				else
					this.Spec_4 = base.SetstringAsString(ColumnNames.Spec_4, value);
			}
		}
		
		public virtual string s_Spec_5
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_5) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_5);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_5);
				else
					this.Spec_5 = base.SetstringAsString(ColumnNames.Spec_5, value);
			}
		}
		
		public virtual string s_Spec_6
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_6) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_6);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_6);
				else
					this.Spec_6 = base.SetstringAsString(ColumnNames.Spec_6, value);
			}
		}
		
		public virtual string s_Spec_7
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_7) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_7);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_7);
				else
					this.Spec_7 = base.SetstringAsString(ColumnNames.Spec_7, value);
			}
		}
		
		public virtual string s_Spec_8
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_8) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_8);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_8);
				else
					this.Spec_8 = base.SetstringAsString(ColumnNames.Spec_8, value);
			}
		}
		
		public virtual string s_Spec_9
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_9) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_9);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_9);
				else
					this.Spec_9 = base.SetstringAsString(ColumnNames.Spec_9, value);
			}
		}
		
		public virtual string s_Spec_10
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_10) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_10);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_10);
				else
					this.Spec_10 = base.SetstringAsString(ColumnNames.Spec_10, value);
			}
		}
		
		/// <summary>
		/// Decimal columns follow the same pattern. A non-empty string goes through
		/// SetdecimalAsString and the decimal result is assigned through Spec_11, while "" makes
		/// the column null.
		/// </summary>
		public virtual string s_Spec_11
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_11) ? string.Empty : base.GetdecimalAsString(ColumnNames.Spec_11);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_11);
				else
					this.Spec_11 = base.SetdecimalAsString(ColumnNames.Spec_11, value);
			}
		}
		
		public virtual string s_Spec_12
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_12) ? string.Empty : base.GetdecimalAsString(ColumnNames.Spec_12);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_12);
				else
					this.Spec_12 = base.SetdecimalAsString(ColumnNames.Spec_12, value);
			}
		}
		
		public virtual string s_Spec_13
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_13) ? string.Empty : base.GetdecimalAsString(ColumnNames.Spec_13);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_13);
				else
					this.Spec_13 = base.SetdecimalAsString(ColumnNames.Spec_13, value);
			}
		}
		
		public virtual string s_Spec_14
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_14) ? string.Empty : base.GetdecimalAsString(ColumnNames.Spec_14);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_14);
				else
					this.Spec_14 = base.SetdecimalAsString(ColumnNames.Spec_14, value);
			}
		}
		
		public virtual string s_Spec_15
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_15) ? string.Empty : base.GetdecimalAsString(ColumnNames.Spec_15);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_15);
				else
					this.Spec_15 = base.SetdecimalAsString(ColumnNames.Spec_15, value);
			}
		}
		
		public virtual string s_Spec_16
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_16) ? string.Empty : base.GetdecimalAsString(ColumnNames.Spec_16);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_16);
				else
					this.Spec_16 = base.SetdecimalAsString(ColumnNames.Spec_16, value);
			}
		}
		
		/// <summary>
		/// Back to the string accessors for the NVarChar columns Spec_17 to Spec_25.
		/// </summary>
		public virtual string s_Spec_17
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_17) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_17);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_17);
				else
					this.Spec_17 = base.SetstringAsString(ColumnNames.Spec_17, value);
			}
		}
		
		public virtual string s_Spec_18
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_18) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_18);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_18);
				else
					this.Spec_18 = base.SetstringAsString(ColumnNames.Spec_18, value);
			}
		}
		
		public virtual string s_Spec_19
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_19) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_19);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_19);
				else
					this.Spec_19 = base.SetstringAsString(ColumnNames.Spec_19, value);
			}
		}
		
		public virtual string s_Spec_20
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_20) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_20);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_20);
				else
					this.Spec_20 = base.SetstringAsString(ColumnNames.Spec_20, value);
			}
		}
		
		public virtual string s_Spec_21
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_21) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_21);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_21);
				else
					this.Spec_21 = base.SetstringAsString(ColumnNames.Spec_21, value);
			}
		}
		
		public virtual string s_Spec_22
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_22) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_22);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_22);
				else
					this.Spec_22 = base.SetstringAsString(ColumnNames.Spec_22, value);
			}
		}
		
		public virtual string s_Spec_23
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_23) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_23);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_23);
				else
					this.Spec_23 = base.SetstringAsString(ColumnNames.Spec_23, value);
			}
		}
		
		public virtual string s_Spec_24
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_24) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_24);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_24);
				else
					this.Spec_24 = base.SetstringAsString(ColumnNames.Spec_24, value);
			}
		}
		
		public virtual string s_Spec_25
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_25) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_25);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_25);
				else
					this.Spec_25 = base.SetstringAsString(ColumnNames.Spec_25, value);
			}
		}
		
		/// <summary>
		/// Same string pattern over the NText column.
		/// </summary>
		public virtual string s_Spec_26
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_26) ? string.Empty : base.GetstringAsString(ColumnNames.Spec_26);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_26);
				else
					this.Spec_26 = base.SetstringAsString(ColumnNames.Spec_26, value);
			}
		}
		
		/// <summary>
		/// For the DateTime columns, a non-empty string is turned into a DateTime by
		/// SetDateTimeAsString and then assigned through Spec_27. Reading a null column gives ""
		/// rather than a default date.
		/// </summary>
		public virtual string s_Spec_27
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_27) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Spec_27);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_27);
				else
					this.Spec_27 = base.SetDateTimeAsString(ColumnNames.Spec_27, value);
			}
		}
		
		public virtual string s_Spec_28
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_28) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Spec_28);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_28);
				else
					this.Spec_28 = base.SetDateTimeAsString(ColumnNames.Spec_28, value);
			}
		}
		
		public virtual string s_Spec_29
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Spec_29) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Spec_29);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Spec_29);
				else
					this.Spec_29 = base.SetDateTimeAsString(ColumnNames.Spec_29, value);
			}
		}
		

		#endregion
				
		#region Where Clause
		/// <summary>
		/// Builds filter conditions on this entity's Query. It keeps one cached WhereParameter per
		/// column, created on first read through TearOff, so reading Where.Spec_3 twice refers to
		/// the same condition.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so that every WhereParameter created here is registered on that
			/// entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause and then reused. It holds no per-column state, so
			/// WhereClauseReset leaves it in place.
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
			/// Each property builds a new WhereParameter, adds it to the entity's Query and returns
			/// it. Two reads of the same property therefore give two separate conditions on one
			/// column, for example one for a lower bound and one for an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter Record_id
				{
					get
					{
						// The condition pairs the column name with a fresh SqlParameter carrying
						// the column's type and size from Parameters.
						WhereParameter where = new WhereParameter(ColumnNames.Record_id, _special.Parameters.Record_id);
						// Registration happens inside the getter, so merely reading the property
						// adds the condition to the query, even if the returned object is never
						// used.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_1, _special.Parameters.Spec_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_2, _special.Parameters.Spec_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_3
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_3, _special.Parameters.Spec_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_4
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_4, _special.Parameters.Spec_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_5
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_5, _special.Parameters.Spec_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_6
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_6, _special.Parameters.Spec_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_7
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_7, _special.Parameters.Spec_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_8
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_8, _special.Parameters.Spec_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_9
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_9, _special.Parameters.Spec_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_10
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_10, _special.Parameters.Spec_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_11
				{
					get
					{
						// Same steps for the Decimal column Spec_11; only the parameter definition
						// differs.
						WhereParameter where = new WhereParameter(ColumnNames.Spec_11, _special.Parameters.Spec_11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_12
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_12, _special.Parameters.Spec_12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_13
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_13, _special.Parameters.Spec_13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_14
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_14, _special.Parameters.Spec_14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_15
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_15, _special.Parameters.Spec_15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_16
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_16, _special.Parameters.Spec_16);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_17
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_17, _special.Parameters.Spec_17);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_18
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_18, _special.Parameters.Spec_18);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_19
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_19, _special.Parameters.Spec_19);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_20
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_20, _special.Parameters.Spec_20);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_21
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_21, _special.Parameters.Spec_21);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_22
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_22, _special.Parameters.Spec_22);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_23
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_23, _special.Parameters.Spec_23);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_24
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_24, _special.Parameters.Spec_24);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_25
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_25, _special.Parameters.Spec_25);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_26
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_26, _special.Parameters.Spec_26);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_27
				{
					get
					{
						// Spec_27 conditions carry the DateTime parameter definition.
						WhereParameter where = new WhereParameter(ColumnNames.Spec_27, _special.Parameters.Spec_27);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_28
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_28, _special.Parameters.Spec_28);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Spec_29
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Spec_29, _special.Parameters.Spec_29);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Back reference used to reach the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Returns the cached condition, creating and registering it through TearOff only on
			/// the first read. Later reads return the same object and add nothing to the query.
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
			/// Every column below uses the same caching, each with its own _W field.
			/// </summary>
			public WhereParameter Spec_1
			{
				get
				{
					if(_Spec_1_W == null)
					{
						_Spec_1_W = TearOff.Spec_1;
					}
					return _Spec_1_W;
				}
			}

			public WhereParameter Spec_2
			{
				get
				{
					if(_Spec_2_W == null)
					{
						_Spec_2_W = TearOff.Spec_2;
					}
					return _Spec_2_W;
				}
			}

			public WhereParameter Spec_3
			{
				get
				{
					if(_Spec_3_W == null)
					{
						_Spec_3_W = TearOff.Spec_3;
					}
					return _Spec_3_W;
				}
			}

			public WhereParameter Spec_4
			{
				get
				{
					if(_Spec_4_W == null)
					{
						_Spec_4_W = TearOff.Spec_4;
					}
					return _Spec_4_W;
				}
			}

			public WhereParameter Spec_5
			{
				get
				{
					if(_Spec_5_W == null)
					{
						_Spec_5_W = TearOff.Spec_5;
					}
					return _Spec_5_W;
				}
			}

			public WhereParameter Spec_6
			{
				get
				{
					if(_Spec_6_W == null)
					{
						_Spec_6_W = TearOff.Spec_6;
					}
					return _Spec_6_W;
				}
			}

			public WhereParameter Spec_7
			{
				get
				{
					if(_Spec_7_W == null)
					{
						_Spec_7_W = TearOff.Spec_7;
					}
					return _Spec_7_W;
				}
			}

			public WhereParameter Spec_8
			{
				get
				{
					if(_Spec_8_W == null)
					{
						_Spec_8_W = TearOff.Spec_8;
					}
					return _Spec_8_W;
				}
			}

			public WhereParameter Spec_9
			{
				get
				{
					if(_Spec_9_W == null)
					{
						_Spec_9_W = TearOff.Spec_9;
					}
					return _Spec_9_W;
				}
			}

			public WhereParameter Spec_10
			{
				get
				{
					if(_Spec_10_W == null)
					{
						_Spec_10_W = TearOff.Spec_10;
					}
					return _Spec_10_W;
				}
			}

			public WhereParameter Spec_11
			{
				get
				{
					if(_Spec_11_W == null)
					{
						_Spec_11_W = TearOff.Spec_11;
					}
					return _Spec_11_W;
				}
			}

			public WhereParameter Spec_12
			{
				get
				{
					if(_Spec_12_W == null)
					{
						_Spec_12_W = TearOff.Spec_12;
					}
					return _Spec_12_W;
				}
			}

			public WhereParameter Spec_13
			{
				get
				{
					if(_Spec_13_W == null)
					{
						_Spec_13_W = TearOff.Spec_13;
					}
					return _Spec_13_W;
				}
			}

			public WhereParameter Spec_14
			{
				get
				{
					if(_Spec_14_W == null)
					{
						_Spec_14_W = TearOff.Spec_14;
					}
					return _Spec_14_W;
				}
			}

			public WhereParameter Spec_15
			{
				get
				{
					if(_Spec_15_W == null)
					{
						_Spec_15_W = TearOff.Spec_15;
					}
					return _Spec_15_W;
				}
			}

			public WhereParameter Spec_16
			{
				get
				{
					if(_Spec_16_W == null)
					{
						_Spec_16_W = TearOff.Spec_16;
					}
					return _Spec_16_W;
				}
			}

			public WhereParameter Spec_17
			{
				get
				{
					if(_Spec_17_W == null)
					{
						_Spec_17_W = TearOff.Spec_17;
					}
					return _Spec_17_W;
				}
			}

			public WhereParameter Spec_18
			{
				get
				{
					if(_Spec_18_W == null)
					{
						_Spec_18_W = TearOff.Spec_18;
					}
					return _Spec_18_W;
				}
			}

			public WhereParameter Spec_19
			{
				get
				{
					if(_Spec_19_W == null)
					{
						_Spec_19_W = TearOff.Spec_19;
					}
					return _Spec_19_W;
				}
			}

			public WhereParameter Spec_20
			{
				get
				{
					if(_Spec_20_W == null)
					{
						_Spec_20_W = TearOff.Spec_20;
					}
					return _Spec_20_W;
				}
			}

			public WhereParameter Spec_21
			{
				get
				{
					if(_Spec_21_W == null)
					{
						_Spec_21_W = TearOff.Spec_21;
					}
					return _Spec_21_W;
				}
			}

			public WhereParameter Spec_22
			{
				get
				{
					if(_Spec_22_W == null)
					{
						_Spec_22_W = TearOff.Spec_22;
					}
					return _Spec_22_W;
				}
			}

			public WhereParameter Spec_23
			{
				get
				{
					if(_Spec_23_W == null)
					{
						_Spec_23_W = TearOff.Spec_23;
					}
					return _Spec_23_W;
				}
			}

			public WhereParameter Spec_24
			{
				get
				{
					if(_Spec_24_W == null)
					{
						_Spec_24_W = TearOff.Spec_24;
					}
					return _Spec_24_W;
				}
			}

			public WhereParameter Spec_25
			{
				get
				{
					if(_Spec_25_W == null)
					{
						_Spec_25_W = TearOff.Spec_25;
					}
					return _Spec_25_W;
				}
			}

			public WhereParameter Spec_26
			{
				get
				{
					if(_Spec_26_W == null)
					{
						_Spec_26_W = TearOff.Spec_26;
					}
					return _Spec_26_W;
				}
			}

			public WhereParameter Spec_27
			{
				get
				{
					if(_Spec_27_W == null)
					{
						_Spec_27_W = TearOff.Spec_27;
					}
					return _Spec_27_W;
				}
			}

			public WhereParameter Spec_28
			{
				get
				{
					if(_Spec_28_W == null)
					{
						_Spec_28_W = TearOff.Spec_28;
					}
					return _Spec_28_W;
				}
			}

			/// <summary>
			/// Last of the thirty cached conditions; its field is cleared in WhereClauseReset like
			/// the others.
			/// </summary>
			public WhereParameter Spec_29
			{
				get
				{
					if(_Spec_29_W == null)
					{
						_Spec_29_W = TearOff.Spec_29;
					}
					return _Spec_29_W;
				}
			}

			/// <summary>
			/// Clears every cached condition, then flushes the Query's where parameters. Both steps
			/// are needed. Clearing only the cache would leave the old conditions in the query.
			/// Flushing only the query would leave cached objects that later reads return without
			/// registering them again.
			/// </summary>
			public void WhereClauseReset()
			{
				_Record_id_W = null;
				_Spec_1_W = null;
				_Spec_2_W = null;
				_Spec_3_W = null;
				_Spec_4_W = null;
				_Spec_5_W = null;
				_Spec_6_W = null;
				_Spec_7_W = null;
				_Spec_8_W = null;
				_Spec_9_W = null;
				_Spec_10_W = null;
				_Spec_11_W = null;
				_Spec_12_W = null;
				_Spec_13_W = null;
				_Spec_14_W = null;
				_Spec_15_W = null;
				_Spec_16_W = null;
				_Spec_17_W = null;
				_Spec_18_W = null;
				_Spec_19_W = null;
				_Spec_20_W = null;
				_Spec_21_W = null;
				_Spec_22_W = null;
				_Spec_23_W = null;
				_Spec_24_W = null;
				_Spec_25_W = null;
				_Spec_26_W = null;
				_Spec_27_W = null;
				_Spec_28_W = null;
				_Spec_29_W = null;

				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache field per column. Null means no condition has been registered through the
			/// cached property since the clause was created or last reset.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Spec_1_W = null;
			private WhereParameter _Spec_2_W = null;
			private WhereParameter _Spec_3_W = null;
			private WhereParameter _Spec_4_W = null;
			private WhereParameter _Spec_5_W = null;
			private WhereParameter _Spec_6_W = null;
			private WhereParameter _Spec_7_W = null;
			private WhereParameter _Spec_8_W = null;
			private WhereParameter _Spec_9_W = null;
			private WhereParameter _Spec_10_W = null;
			private WhereParameter _Spec_11_W = null;
			private WhereParameter _Spec_12_W = null;
			private WhereParameter _Spec_13_W = null;
			private WhereParameter _Spec_14_W = null;
			private WhereParameter _Spec_15_W = null;
			private WhereParameter _Spec_16_W = null;
			private WhereParameter _Spec_17_W = null;
			private WhereParameter _Spec_18_W = null;
			private WhereParameter _Spec_19_W = null;
			private WhereParameter _Spec_20_W = null;
			private WhereParameter _Spec_21_W = null;
			private WhereParameter _Spec_22_W = null;
			private WhereParameter _Spec_23_W = null;
			private WhereParameter _Spec_24_W = null;
			private WhereParameter _Spec_25_W = null;
			private WhereParameter _Spec_26_W = null;
			private WhereParameter _Spec_27_W = null;
			private WhereParameter _Spec_28_W = null;
			private WhereParameter _Spec_29_W = null;

			/// <summary>
			/// Set once, in the constructor.
			/// </summary>
			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff = null;
		}
	
		/// <summary>
		/// Created on first read and kept until FlushData sets it back to null.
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
		
		private WhereClause _whereClause = null;
		#endregion

		#region IBusinessEntityMappingLookups Members
		/// <summary>
		/// Interface entry that forwards to the static ColumnNames table, so it shares that table's
		/// case-insensitive lookup and its null result for unknown names.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _special.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Forwards to PropertyNames.ToColumnName under the same rules.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _special.PropertyNames.ToColumnName(propertyName);
		}
		#endregion

		#region StoredProcedure Parameters
		/// <summary>
		/// Builds a stored-procedure command with no connection set on it. The bracketed name
		/// follows the load methods, and CreateParameters binds all thirty parameters to their
		/// columns.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_specialInsert]";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Identical to the insert command except for the procedure name, so the insert and update
		/// procedures must accept the same thirty parameters by name and type.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_specialUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_specialDelete]";
			SqlParameter p;
			// Parameters.Add returns the parameter it was given, so p is the same new instance and
			// its mapping can be set after it is added.
			p = cmd.Parameters.Add(Parameters.Record_id);
			// SourceColumn names the row column whose value fills this parameter when the command
			// runs for a row. DataRowVersion.Current takes the row's current value rather than its
			// original one.
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds the thirty column parameters in the order Record_id, then Spec_1 to Spec_29. Each
		/// is bound to its column and to the current row version.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
		
			SqlParameter p;
			// Record_id is included for both insert and update, taking its value from the row like
			// every other column.
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Spec_1);
			p.SourceColumn = ColumnNames.Spec_1;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_2);
			p.SourceColumn = ColumnNames.Spec_2;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_3);
			p.SourceColumn = ColumnNames.Spec_3;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_4);
			p.SourceColumn = ColumnNames.Spec_4;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_5);
			p.SourceColumn = ColumnNames.Spec_5;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_6);
			p.SourceColumn = ColumnNames.Spec_6;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_7);
			p.SourceColumn = ColumnNames.Spec_7;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_8);
			p.SourceColumn = ColumnNames.Spec_8;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_9);
			p.SourceColumn = ColumnNames.Spec_9;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_10);
			p.SourceColumn = ColumnNames.Spec_10;
			p.SourceVersion = DataRowVersion.Current;
	
			// Spec_11 starts the Decimal parameters; each block repeats the same three steps for a
			// different column.
			p = cmd.Parameters.Add(Parameters.Spec_11);
			p.SourceColumn = ColumnNames.Spec_11;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_12);
			p.SourceColumn = ColumnNames.Spec_12;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_13);
			p.SourceColumn = ColumnNames.Spec_13;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_14);
			p.SourceColumn = ColumnNames.Spec_14;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_15);
			p.SourceColumn = ColumnNames.Spec_15;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_16);
			p.SourceColumn = ColumnNames.Spec_16;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_17);
			p.SourceColumn = ColumnNames.Spec_17;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_18);
			p.SourceColumn = ColumnNames.Spec_18;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_19);
			p.SourceColumn = ColumnNames.Spec_19;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_20);
			p.SourceColumn = ColumnNames.Spec_20;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_21);
			p.SourceColumn = ColumnNames.Spec_21;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_22);
			p.SourceColumn = ColumnNames.Spec_22;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_23);
			p.SourceColumn = ColumnNames.Spec_23;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_24);
			p.SourceColumn = ColumnNames.Spec_24;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_25);
			p.SourceColumn = ColumnNames.Spec_25;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_26);
			p.SourceColumn = ColumnNames.Spec_26;
			p.SourceVersion = DataRowVersion.Current;
	
			// The three DateTime columns close the list.
			p = cmd.Parameters.Add(Parameters.Spec_27);
			p.SourceColumn = ColumnNames.Spec_27;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_28);
			p.SourceColumn = ColumnNames.Spec_28;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Spec_29);
			p.SourceColumn = ColumnNames.Spec_29;
			p.SourceVersion = DataRowVersion.Current;
	
			// Returns the command that was passed in, now holding all thirty parameters.
			return cmd;
		}
		
		#endregion
		
	}
}
