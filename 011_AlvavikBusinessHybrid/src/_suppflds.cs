/*
 * Gives typed, SQL Server stored-procedure access to the suppflds table on the dOOdads
 * SqlClientEntity base. Each column appears three ways: as a raw column-name constant, as a typed
 * property that reads and writes the current row, and as an s_ property that treats an empty
 * string as a database null. Loading, insert, update and delete all run named stored procedures.
 * The write commands bind their parameters to row columns through SourceColumn, so the values come
 * from the row being saved. Filtering goes through the Where object, which is built lazily and
 * dropped by FlushData; each WhereParameter it hands out is registered on the entity's Query. Two
 * lazily built tables map column names to property names and back, without regard to case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using System.Xml.Serialization;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Abstract, so only a derived type can be created; it also answers the name-mapping lookups
    /// through the two static translation tables below.
    /// </summary>
    public abstract class _suppflds : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// The query source and the mapping name are both set to the same table name, suppflds, so
		/// whatever the base class builds from either one refers to the same table.
		/// </summary>
		public _suppflds()
		{
			this.QuerySource = "suppflds";
			this.MappingName = "suppflds";
		}
	
		#region ObjectOverrides
		/// <summary>
		/// Adds nothing to the base behaviour and sets no column defaults. A new row gets its Id
		/// only after the insert procedure returns it through the output parameter that
		/// GetInsertCommand sets up.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		/// <summary>
		/// The cached where clause is cleared before the base flush, so the next read of Where
		/// builds a fresh clause. Without this, the old clause's cached WhereParameter fields would
		/// outlive the data they were built for.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
		#endregion
		
		
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll() 
		{
			// A null parameter list is passed because the load-all procedure takes no arguments;
			// the boolean result comes straight from LoadFromSql.
			ListDictionary parameters = null;
			// The procedure name is built from the base class's schema prefix and the fixed name,
			// with the whole string wrapped in square brackets.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_suppfldsLoadAll]", parameters);	
		}
		
		//=================================================================
		//  Loads a single row via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey(int Id)
		{
			// The dictionary is keyed by the SqlParameter object; the Parameters.Id getter makes a
			// new one on each read, so each load gets its own parameter.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_suppflds.Parameters.Id, Id);

			// Runs the primary-key load procedure with @Id set to the given value and returns
			// LoadFromSql's result.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_suppfldsLoadByPrimaryKey]", parameters);
		}

		#region Parameters

		#region ParameterMeta
		/// <summary>
		/// Every getter returns a brand new SqlParameter on each read. A parameter can belong to
		/// only one SqlParameterCollection, so the same property can be added to several commands
		/// without a conflict. Text-length columns are sized 50, int columns 0, and text columns
		/// Int32.MaxValue.
		/// </summary>
		public class Parameters 
		{
			public static SqlParameter Supp_name
			{
				get
				{
					return new SqlParameter("@Supp_name", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Lib_name
			{
				get
				{
					return new SqlParameter("@Lib_name", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Fld_name
			{
				get
				{
					return new SqlParameter("@Fld_name", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Fld_rank
			{
				get
				{
					// Size 0 is given for the int columns because a SQL Server int has a fixed
					// width and needs no length.
					return new SqlParameter("@Fld_rank", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Fld_type
			{
				get
				{
					return new SqlParameter("@Fld_type", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Fld_len
			{
				get
				{
					return new SqlParameter("@Fld_len", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Fld_precis
			{
				get
				{
					return new SqlParameter("@Fld_precis", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Fld_label
			{
				get
				{
					return new SqlParameter("@Fld_label", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Fld_valid
			{
				get
				{
					// The text columns use Int32.MaxValue as their size, so the parameter itself
					// puts no length limit on the value.
					return new SqlParameter("@Fld_valid", SqlDbType.Text, Int32.MaxValue);
				}
			}
			
			public static SqlParameter Fld_proc
			{
				get
				{
					return new SqlParameter("@Fld_proc", SqlDbType.Text, Int32.MaxValue);
				}
			}
			
			public static SqlParameter Fmt_memo
			{
				get
				{
					return new SqlParameter("@Fmt_memo", SqlDbType.Text, Int32.MaxValue);
				}
			}
			
			public static SqlParameter Command
			{
				get
				{
					return new SqlParameter("@Command", SqlDbType.Text, Int32.MaxValue);
				}
			}
			
			public static SqlParameter Link_table
			{
				get
				{
					return new SqlParameter("@Link_table", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Link_field
			{
				get
				{
					return new SqlParameter("@Link_field", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Key_words
			{
				get
				{
					return new SqlParameter("@Key_words", SqlDbType.Text, Int32.MaxValue);
				}
			}
			
			public static SqlParameter Id
			{
				get
				{
					// The key parameter is used in three places: by LoadByPrimaryKey, by the
					// delete command, and, looked up by its name @Id, as the output parameter of
					// the insert command.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
		}
		#endregion	
		
		#region ColumnNames
		/// <summary>
		/// Holds the database column names. All of them are lower case except Id; ToPropertyName
		/// still matches any casing because both the keys and the lookup are lowercased.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Supp_name = "supp_name";
            public const string Lib_name = "lib_name";
            public const string Fld_name = "fld_name";
            public const string Fld_rank = "fld_rank";
            public const string Fld_type = "fld_type";
            public const string Fld_len = "fld_len";
            public const string Fld_precis = "fld_precis";
            public const string Fld_label = "fld_label";
            public const string Fld_valid = "fld_valid";
            public const string Fld_proc = "fld_proc";
            public const string Fmt_memo = "fmt_memo";
            public const string Command = "command";
            public const string Link_table = "link_table";
            public const string Link_field = "link_field";
            public const string Key_words = "key_words";
            public const string Id = "Id";

			/// <summary>
			/// The table is built on the first call and reused afterwards. The incoming name is
			/// lowercased before the lookup. For example, FLD_RANK becomes fld_rank and returns
			/// Fld_rank. A name not in the table returns null from the Hashtable indexer, and a
			/// null argument fails on ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Supp_name.ToLower()] = _suppflds.PropertyNames.Supp_name;
					ht[Lib_name.ToLower()] = _suppflds.PropertyNames.Lib_name;
					ht[Fld_name.ToLower()] = _suppflds.PropertyNames.Fld_name;
					ht[Fld_rank.ToLower()] = _suppflds.PropertyNames.Fld_rank;
					ht[Fld_type.ToLower()] = _suppflds.PropertyNames.Fld_type;
					ht[Fld_len.ToLower()] = _suppflds.PropertyNames.Fld_len;
					ht[Fld_precis.ToLower()] = _suppflds.PropertyNames.Fld_precis;
					ht[Fld_label.ToLower()] = _suppflds.PropertyNames.Fld_label;
					ht[Fld_valid.ToLower()] = _suppflds.PropertyNames.Fld_valid;
					ht[Fld_proc.ToLower()] = _suppflds.PropertyNames.Fld_proc;
					ht[Fmt_memo.ToLower()] = _suppflds.PropertyNames.Fmt_memo;
					ht[Command.ToLower()] = _suppflds.PropertyNames.Command;
					ht[Link_table.ToLower()] = _suppflds.PropertyNames.Link_table;
					ht[Link_field.ToLower()] = _suppflds.PropertyNames.Link_field;
					ht[Key_words.ToLower()] = _suppflds.PropertyNames.Key_words;
					ht[Id.ToLower()] = _suppflds.PropertyNames.Id;
				}
				// The Hashtable stores objects, so the result is cast back to string; a miss casts
				// null, which is allowed.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static, so a single table is shared by every instance and every derived type, and it
			/// is filled only once.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names that mirror ColumnNames one for one. ToColumnName does the reverse lookup
		/// through its own lazily built table.
		/// </summary>
		public class PropertyNames
		{
			public const string Supp_name = "Supp_name";
			public const string Lib_name = "Lib_name";
			public const string Fld_name = "Fld_name";
			public const string Fld_rank = "Fld_rank";
			public const string Fld_type = "Fld_type";
			public const string Fld_len = "Fld_len";
			public const string Fld_precis = "Fld_precis";
			public const string Fld_label = "Fld_label";
			public const string Fld_valid = "Fld_valid";
			public const string Fld_proc = "Fld_proc";
			public const string Fmt_memo = "Fmt_memo";
			public const string Command = "Command";
			public const string Link_table = "Link_table";
			public const string Link_field = "Link_field";
			public const string Key_words = "Key_words";
			public const string Id = "Id";

			/// <summary>
			/// Works the same way as ToPropertyName, in the other direction. For example, ID is
			/// lowercased to id and maps to the column Id. An s_ name such as s_Fld_rank is not in
			/// the table, so it returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Supp_name.ToLower()] = _suppflds.ColumnNames.Supp_name;
					ht[Lib_name.ToLower()] = _suppflds.ColumnNames.Lib_name;
					ht[Fld_name.ToLower()] = _suppflds.ColumnNames.Fld_name;
					ht[Fld_rank.ToLower()] = _suppflds.ColumnNames.Fld_rank;
					ht[Fld_type.ToLower()] = _suppflds.ColumnNames.Fld_type;
					ht[Fld_len.ToLower()] = _suppflds.ColumnNames.Fld_len;
					ht[Fld_precis.ToLower()] = _suppflds.ColumnNames.Fld_precis;
					ht[Fld_label.ToLower()] = _suppflds.ColumnNames.Fld_label;
					ht[Fld_valid.ToLower()] = _suppflds.ColumnNames.Fld_valid;
					ht[Fld_proc.ToLower()] = _suppflds.ColumnNames.Fld_proc;
					ht[Fmt_memo.ToLower()] = _suppflds.ColumnNames.Fmt_memo;
					ht[Command.ToLower()] = _suppflds.ColumnNames.Command;
					ht[Link_table.ToLower()] = _suppflds.ColumnNames.Link_table;
					ht[Link_field.ToLower()] = _suppflds.ColumnNames.Link_field;
					ht[Key_words.ToLower()] = _suppflds.ColumnNames.Key_words;
					ht[Id.ToLower()] = _suppflds.ColumnNames.Id;
				}
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// This table is separate from the one in ColumnNames, and it too is static and built
			/// once on first use.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion

		
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string-form properties below, each one being the property name with an
		/// s_ prefix; nothing in this file maps them to columns.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Supp_name = "s_Supp_name";
			public const string Lib_name = "s_Lib_name";
			public const string Fld_name = "s_Fld_name";
			public const string Fld_rank = "s_Fld_rank";
			public const string Fld_type = "s_Fld_type";
			public const string Fld_len = "s_Fld_len";
			public const string Fld_precis = "s_Fld_precis";
			public const string Fld_label = "s_Fld_label";
			public const string Fld_valid = "s_Fld_valid";
			public const string Fld_proc = "s_Fld_proc";
			public const string Fmt_memo = "s_Fmt_memo";
			public const string Command = "s_Command";
			public const string Link_table = "s_Link_table";
			public const string Link_field = "s_Link_field";
			public const string Key_words = "s_Key_words";
			public const string Id = "s_Id";
		}
		#endregion
	
		#region Properties
	
		/// <summary>
		/// The typed properties pass the column name to the base accessors, which work on the
		/// current row. What a typed getter returns for a null column is up to the base class; the
		/// s_ properties check IsColumnNull first.
		/// </summary>
		public virtual string Supp_name
		{
			get
			{
				return base.Getstring(ColumnNames.Supp_name);
			}
			set
			{
				base.Setstring(ColumnNames.Supp_name, value);
			}
		}
		
		public virtual string Lib_name
		{
			get
			{
				return base.Getstring(ColumnNames.Lib_name);
			}
			set
			{
				base.Setstring(ColumnNames.Lib_name, value);
			}
		}
		
		public virtual string Fld_name
		{
			get
			{
				return base.Getstring(ColumnNames.Fld_name);
			}
			set
			{
				base.Setstring(ColumnNames.Fld_name, value);
			}
		}
		
		/// <summary>
		/// The int columns use Getint and Setint, so their values pass through as int with no
		/// string conversion.
		/// </summary>
		public virtual int Fld_rank
		{
			get
			{
				return base.Getint(ColumnNames.Fld_rank);
			}
			set
			{
				base.Setint(ColumnNames.Fld_rank, value);
			}
		}
		
		public virtual string Fld_type
		{
			get
			{
				return base.Getstring(ColumnNames.Fld_type);
			}
			set
			{
				base.Setstring(ColumnNames.Fld_type, value);
			}
		}
		
		public virtual int Fld_len
		{
			get
			{
				return base.Getint(ColumnNames.Fld_len);
			}
			set
			{
				base.Setint(ColumnNames.Fld_len, value);
			}
		}
		
		public virtual int Fld_precis
		{
			get
			{
				return base.Getint(ColumnNames.Fld_precis);
			}
			set
			{
				base.Setint(ColumnNames.Fld_precis, value);
			}
		}
		
		public virtual string Fld_label
		{
			get
			{
				return base.Getstring(ColumnNames.Fld_label);
			}
			set
			{
				base.Setstring(ColumnNames.Fld_label, value);
			}
		}
		
		public virtual string Fld_valid
		{
			get
			{
				return base.Getstring(ColumnNames.Fld_valid);
			}
			set
			{
				base.Setstring(ColumnNames.Fld_valid, value);
			}
		}
		
		public virtual string Fld_proc
		{
			get
			{
				return base.Getstring(ColumnNames.Fld_proc);
			}
			set
			{
				base.Setstring(ColumnNames.Fld_proc, value);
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
		
		public virtual string Link_table
		{
			get
			{
				return base.Getstring(ColumnNames.Link_table);
			}
			set
			{
				base.Setstring(ColumnNames.Link_table, value);
			}
		}
		
		public virtual string Link_field
		{
			get
			{
				return base.Getstring(ColumnNames.Link_field);
			}
			set
			{
				base.Setstring(ColumnNames.Link_field, value);
			}
		}
		
		public virtual string Key_words
		{
			get
			{
				return base.Getstring(ColumnNames.Key_words);
			}
			set
			{
				base.Setstring(ColumnNames.Key_words, value);
			}
		}
		
		/// <summary>
		/// For a new row, this value is filled in by the insert procedure through the output
		/// parameter set up in GetInsertCommand.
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
		
		#region String Properties

		/// <summary>
		/// A null column reads as an empty string, and writing an empty string sets the column to
		/// null, so the two look the same through this property. Any other value, null included,
		/// goes through SetstringAsString, and the result is assigned through the typed property.
		/// </summary>
		public virtual string s_Supp_name
		{
			get
			{
				return IsColumnNull(ColumnNames.Supp_name) ? string.Empty : GetstringAsString(ColumnNames.Supp_name);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Supp_name);
				else
					this.Supp_name = SetstringAsString(ColumnNames.Supp_name, value);
			}
		}
		
		public virtual string s_Lib_name
		{
			get
			{
				return IsColumnNull(ColumnNames.Lib_name) ? string.Empty : GetstringAsString(ColumnNames.Lib_name);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Lib_name);
				else
					this.Lib_name = SetstringAsString(ColumnNames.Lib_name, value);
			}
		}
		
		public virtual string s_Fld_name
		{
			get
			{
				return IsColumnNull(ColumnNames.Fld_name) ? string.Empty : GetstringAsString(ColumnNames.Fld_name);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Fld_name);
				else
					this.Fld_name = SetstringAsString(ColumnNames.Fld_name, value);
			}
		}
		
		/// <summary>
		/// For an int column, the text is converted by SetintAsString before it is assigned to
		/// Fld_rank. For example, "42" stores 42 and "" stores a database null. How text that is
		/// not a number is handled is up to the base class.
		/// </summary>
		public virtual string s_Fld_rank
		{
			get
			{
				return IsColumnNull(ColumnNames.Fld_rank) ? string.Empty : GetintAsString(ColumnNames.Fld_rank);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Fld_rank);
				else
					this.Fld_rank = SetintAsString(ColumnNames.Fld_rank, value);
			}
		}
		
		public virtual string s_Fld_type
		{
			get
			{
				return IsColumnNull(ColumnNames.Fld_type) ? string.Empty : GetstringAsString(ColumnNames.Fld_type);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Fld_type);
				else
					this.Fld_type = SetstringAsString(ColumnNames.Fld_type, value);
			}
		}
		
		public virtual string s_Fld_len
		{
			get
			{
				return IsColumnNull(ColumnNames.Fld_len) ? string.Empty : GetintAsString(ColumnNames.Fld_len);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Fld_len);
				else
					this.Fld_len = SetintAsString(ColumnNames.Fld_len, value);
			}
		}
		
		public virtual string s_Fld_precis
		{
			get
			{
				return IsColumnNull(ColumnNames.Fld_precis) ? string.Empty : GetintAsString(ColumnNames.Fld_precis);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Fld_precis);
				else
					this.Fld_precis = SetintAsString(ColumnNames.Fld_precis, value);
			}
		}
		
		public virtual string s_Fld_label
		{
			get
			{
				return IsColumnNull(ColumnNames.Fld_label) ? string.Empty : GetstringAsString(ColumnNames.Fld_label);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Fld_label);
				else
					this.Fld_label = SetstringAsString(ColumnNames.Fld_label, value);
			}
		}
		
		public virtual string s_Fld_valid
		{
			get
			{
				return IsColumnNull(ColumnNames.Fld_valid) ? string.Empty : GetstringAsString(ColumnNames.Fld_valid);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Fld_valid);
				else
					this.Fld_valid = SetstringAsString(ColumnNames.Fld_valid, value);
			}
		}
		
		public virtual string s_Fld_proc
		{
			get
			{
				return IsColumnNull(ColumnNames.Fld_proc) ? string.Empty : GetstringAsString(ColumnNames.Fld_proc);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Fld_proc);
				else
					this.Fld_proc = SetstringAsString(ColumnNames.Fld_proc, value);
			}
		}
		
		public virtual string s_Fmt_memo
		{
			get
			{
				return IsColumnNull(ColumnNames.Fmt_memo) ? string.Empty : GetstringAsString(ColumnNames.Fmt_memo);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Fmt_memo);
				else
					this.Fmt_memo = SetstringAsString(ColumnNames.Fmt_memo, value);
			}
		}
		
		public virtual string s_Command
		{
			get
			{
				return IsColumnNull(ColumnNames.Command) ? string.Empty : GetstringAsString(ColumnNames.Command);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Command);
				else
					this.Command = SetstringAsString(ColumnNames.Command, value);
			}
		}
		
		public virtual string s_Link_table
		{
			get
			{
				return IsColumnNull(ColumnNames.Link_table) ? string.Empty : GetstringAsString(ColumnNames.Link_table);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Link_table);
				else
					this.Link_table = SetstringAsString(ColumnNames.Link_table, value);
			}
		}
		
		public virtual string s_Link_field
		{
			get
			{
				return IsColumnNull(ColumnNames.Link_field) ? string.Empty : GetstringAsString(ColumnNames.Link_field);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Link_field);
				else
					this.Link_field = SetstringAsString(ColumnNames.Link_field, value);
			}
		}
		
		public virtual string s_Key_words
		{
			get
			{
				return IsColumnNull(ColumnNames.Key_words) ? string.Empty : GetstringAsString(ColumnNames.Key_words);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Key_words);
				else
					this.Key_words = SetstringAsString(ColumnNames.Key_words, value);
			}
		}
		
		/// <summary>
		/// Uses the same pattern as the other s_ properties, so assigning an empty string here sets
		/// the key column to null.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return IsColumnNull(ColumnNames.Id) ? string.Empty : GetintAsString(ColumnNames.Id);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Id);
				else
					this.Id = SetintAsString(ColumnNames.Id, value);
			}
		}
		
		#endregion		
		#endregion
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Groups one WhereParameter per column for a single entity. The properties of this class
		/// cache what they hand out, while TearOff makes a new parameter on every access.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				// The entity reference is kept so that every parameter handed out can be
				// registered on that entity's Query.
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off helper is created once per clause on first use and then reused; it
			/// holds a reference back to this clause.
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
			/// Each property read builds a new WhereParameter and adds it to the query. Reading the
			/// same column twice therefore adds two conditions on it, for example a lower and an
			/// upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter Supp_name
				{
					get
					{
						// The column name ties the condition to suppflds.supp_name, and the new
						// SqlParameter from Parameters gives it the matching type and size.
						WhereParameter where = new WhereParameter(ColumnNames.Supp_name, Parameters.Supp_name);
						// The condition is registered while the property is being read, so it is
						// added to the query even if the caller never uses the returned object.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Lib_name
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Lib_name, Parameters.Lib_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Fld_name
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fld_name, Parameters.Fld_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Fld_rank
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fld_rank, Parameters.Fld_rank);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Fld_type
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fld_type, Parameters.Fld_type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Fld_len
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fld_len, Parameters.Fld_len);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Fld_precis
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fld_precis, Parameters.Fld_precis);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Fld_label
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fld_label, Parameters.Fld_label);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Fld_valid
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fld_valid, Parameters.Fld_valid);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Fld_proc
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fld_proc, Parameters.Fld_proc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Fmt_memo
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Fmt_memo, Parameters.Fmt_memo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Command
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Command, Parameters.Command);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Link_table
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Link_table, Parameters.Link_table);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Link_field
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Link_field, Parameters.Link_field);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Key_words
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Key_words, Parameters.Key_words);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Id
				{
					get
					{
						// The key column's condition is built the same way as the others, with a
						// new @Id parameter on every access.
						WhereParameter where = new WhereParameter(ColumnNames.Id, Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion
	
			public WhereParameter Supp_name
			{
				get 
				{
					// Only the first read goes through TearOff, which registers the condition;
					// later reads return the cached object, so this path adds at most one
					// condition per column until WhereClauseReset.
					if(_Supp_name_W == null)
					{
						_Supp_name_W = TearOff.Supp_name;
					}
					return _Supp_name_W; 
				}
			}
	
			public WhereParameter Lib_name
			{
				get 
				{
					if(_Lib_name_W == null)
					{
						_Lib_name_W = TearOff.Lib_name;
					}
					return _Lib_name_W; 
				}
			}
	
			public WhereParameter Fld_name
			{
				get 
				{
					if(_Fld_name_W == null)
					{
						_Fld_name_W = TearOff.Fld_name;
					}
					return _Fld_name_W; 
				}
			}
	
			public WhereParameter Fld_rank
			{
				get 
				{
					if(_Fld_rank_W == null)
					{
						_Fld_rank_W = TearOff.Fld_rank;
					}
					return _Fld_rank_W; 
				}
			}
	
			public WhereParameter Fld_type
			{
				get 
				{
					if(_Fld_type_W == null)
					{
						_Fld_type_W = TearOff.Fld_type;
					}
					return _Fld_type_W; 
				}
			}
	
			public WhereParameter Fld_len
			{
				get 
				{
					if(_Fld_len_W == null)
					{
						_Fld_len_W = TearOff.Fld_len;
					}
					return _Fld_len_W; 
				}
			}
	
			public WhereParameter Fld_precis
			{
				get 
				{
					if(_Fld_precis_W == null)
					{
						_Fld_precis_W = TearOff.Fld_precis;
					}
					return _Fld_precis_W; 
				}
			}
	
			public WhereParameter Fld_label
			{
				get 
				{
					if(_Fld_label_W == null)
					{
						_Fld_label_W = TearOff.Fld_label;
					}
					return _Fld_label_W; 
				}
			}
	
			public WhereParameter Fld_valid
			{
				get 
				{
					if(_Fld_valid_W == null)
					{
						_Fld_valid_W = TearOff.Fld_valid;
					}
					return _Fld_valid_W; 
				}
			}
	
			public WhereParameter Fld_proc
			{
				get 
				{
					if(_Fld_proc_W == null)
					{
						_Fld_proc_W = TearOff.Fld_proc;
					}
					return _Fld_proc_W; 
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
	
			public WhereParameter Link_table
			{
				get 
				{
					if(_Link_table_W == null)
					{
						_Link_table_W = TearOff.Link_table;
					}
					return _Link_table_W; 
				}
			}
	
			public WhereParameter Link_field
			{
				get 
				{
					if(_Link_field_W == null)
					{
						_Link_field_W = TearOff.Link_field;
					}
					return _Link_field_W; 
				}
			}
	
			public WhereParameter Key_words
			{
				get 
				{
					if(_Key_words_W == null)
					{
						_Key_words_W = TearOff.Key_words;
					}
					return _Key_words_W; 
				}
			}
	
			public WhereParameter Id
			{
				get 
				{
					if(_Id_W == null)
					{
						// Caches the Id condition in the same way as the other columns, so
						// repeated reads of Where.Id all refer to one registered parameter.
						_Id_W = TearOff.Id;
					}
					return _Id_W; 
				}
			}
	
			/// <summary>
			/// Both halves are needed. If the caches were not cleared, later reads would return
			/// parameters that are no longer on the query. If the query were not flushed, old
			/// conditions would still filter the next load. The flush also removes any conditions
			/// added through TearOff.
			/// </summary>
			public void WhereClauseReset()
			{
				_Supp_name_W = null;
				_Lib_name_W = null;
				_Fld_name_W = null;
				_Fld_rank_W = null;
				_Fld_type_W = null;
				_Fld_len_W = null;
				_Fld_precis_W = null;
				_Fld_label_W = null;
				_Fld_valid_W = null;
				_Fld_proc_W = null;
				_Fmt_memo_W = null;
				_Command_W = null;
				_Link_table_W = null;
				_Link_field_W = null;
				_Key_words_W = null;
				_Id_W = null;
				// Clears every where parameter on the entity's Query, not just the ones cached in
				// this clause.
				this._entity.Query.FlushWhereParameters();
			}
	
			/// <summary>
			/// The cache fields start as null, and WhereClauseReset sets them back to null; a null
			/// field means that column's condition has not been registered yet.
			/// </summary>
			private WhereParameter _Supp_name_W = null;
	
			private WhereParameter _Lib_name_W = null;
	
			private WhereParameter _Fld_name_W = null;
	
			private WhereParameter _Fld_rank_W = null;
	
			private WhereParameter _Fld_type_W = null;
	
			private WhereParameter _Fld_len_W = null;
	
			private WhereParameter _Fld_precis_W = null;
	
			private WhereParameter _Fld_label_W = null;
	
			private WhereParameter _Fld_valid_W = null;
	
			private WhereParameter _Fld_proc_W = null;
	
			private WhereParameter _Fmt_memo_W = null;
	
			private WhereParameter _Command_W = null;
	
			private WhereParameter _Link_table_W = null;
	
			private WhereParameter _Link_field_W = null;
	
			private WhereParameter _Key_words_W = null;
	
			private WhereParameter _Id_W = null;
	
			/// <summary>
			/// This entity's Query collects every condition made by this clause and by its tear-off
			/// helper.
			/// </summary>
			private BusinessEntity _entity;
	
			/// <summary>
			/// Created lazily by the TearOff getter and kept for the whole life of the clause,
			/// since WhereClauseReset leaves it in place.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds the clause on first access and keeps it until FlushData sets the field back to
		/// null.
		/// </summary>
		public _suppflds.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _suppflds.WhereClause(this);
				}

				return _whereClause;
			}
		}

		/// <summary>
		/// Per instance, so each entity object keeps its own clause and conditions.
		/// </summary>
		private _suppflds.WhereClause _whereClause = null;
		#endregion

		#region Mappings

        /// <summary>
        /// Implements the mapping lookup by passing the call to the static, case-insensitive table
        /// in ColumnNames.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return _suppflds.ColumnNames.ToPropertyName(columnName);
        }

        /// <summary>
        /// The reverse lookup, passed to the static table in PropertyNames; an unknown name gives
        /// null.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return _suppflds.PropertyNames.ToColumnName(propertyName);
        }

		#endregion
		
		#region InsertCommand Methods
		/// <summary>
		/// Builds the insert command with every column bound as an input; Id is then switched to an
		/// output so the key made by the procedure comes back.
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_suppfldsInsert]";
			
			// All 16 parameters, Id included, are added here as inputs before the key's direction
			// is changed below.
			this.CreateParameters(cmd);

			// We need to refresh this parameter
			SqlParameter parm = cmd.Parameters[_suppflds.Parameters.Id.ParameterName];
			// The Parameters.Id getter returns a new object that is used only for its name, @Id.
			// The parameter that is actually in the command has to be fetched from cmd.Parameters.
			// Because its SourceColumn is Id, the returned value is written into the row's Id
			// column.
			parm.Direction = ParameterDirection.Output;
				
			return cmd;
		}
		#endregion
		
		#region UpdateCommand Methods
		/// <summary>
		/// Update sends every column, including Id as an input, and each value is taken from the
		/// current version of the row.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_suppfldsUpdate]";
			this.CreateParameters(cmd);
			return cmd;
		}
		#endregion
		
		#region DeleteCommand Methods
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_suppfldsDelete]";
		
			SqlParameter parm;


			// Bound to the Id column, so the adapter supplies the key of the row being deleted.
			parm = cmd.Parameters.Add(_suppflds.Parameters.Id);
			parm.SourceColumn = ColumnNames.Id;
			parm.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		#endregion	
		
		#region Create Parameters
		/// <summary>
		/// Adds one parameter per column, each bound through SourceColumn to the current row
		/// version, so the adapter fills the values from the row being saved. SqlClient binds
		/// stored-procedure parameters by name, so their order here does not have to match the
		/// procedure.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter parm;

			parm = cmd.Parameters.Add(_suppflds.Parameters.Supp_name);
			parm.SourceColumn = ColumnNames.Supp_name;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Lib_name);
			parm.SourceColumn = ColumnNames.Lib_name;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Fld_name);
			parm.SourceColumn = ColumnNames.Fld_name;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Fld_rank);
			parm.SourceColumn = ColumnNames.Fld_rank;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Fld_type);
			parm.SourceColumn = ColumnNames.Fld_type;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Fld_len);
			parm.SourceColumn = ColumnNames.Fld_len;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Fld_precis);
			parm.SourceColumn = ColumnNames.Fld_precis;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Fld_label);
			parm.SourceColumn = ColumnNames.Fld_label;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Fld_valid);
			parm.SourceColumn = ColumnNames.Fld_valid;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Fld_proc);
			parm.SourceColumn = ColumnNames.Fld_proc;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Fmt_memo);
			parm.SourceColumn = ColumnNames.Fmt_memo;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Command);
			parm.SourceColumn = ColumnNames.Command;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Link_table);
			parm.SourceColumn = ColumnNames.Link_table;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Link_field);
			parm.SourceColumn = ColumnNames.Link_field;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(_suppflds.Parameters.Key_words);
			parm.SourceColumn = ColumnNames.Key_words;
			parm.SourceVersion = DataRowVersion.Current;
			
			// Id is added last, like the other columns; GetInsertCommand finds it by name rather
			// than by position.
			parm = cmd.Parameters.Add(_suppflds.Parameters.Id);
			parm.SourceColumn = ColumnNames.Id;
			parm.SourceVersion = DataRowVersion.Current;
			// The same command is returned after its parameters have been added, so a caller can
			// use either this return value or its own reference.
			return cmd;
		}
		#endregion

	}
}
