using System;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using System.Collections.Specialized;
using System.Collections;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{ 
	public abstract class _defaults : SqlClientEntity, IBusinessEntityMappingLookups
	{	
		/// <summary>
		/// QuerySource and MappingName both name the "defaults" table. They are used for dynamic
		/// queries and column mapping.
		/// </summary>
		public _defaults()
		{
			this.QuerySource = "defaults";
			this.MappingName = "defaults";
		}

		public override void AddNew()
		{
			base.AddNew();
			
		}

		public override void FlushData()
		{
			// Dropping the cached where clause makes the next access to Where build a new one with
			// an empty cache. Otherwise it would keep handing out WhereParameter objects from
			// before the flush.
			this._whereClause = null;
			base.FlushData();
		}		

		public bool LoadAll()
		{
			ListDictionary parameters = null;
					
			// The load-all procedure takes no arguments, so a null parameter list is passed. The
			// schema prefix is placed inside the brackets before the procedure name.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_defaultsLoadAll]", parameters);
		}

		/// <summary>
		/// This loads the single row whose id equals the given value through the primary-key
		/// procedure. The base load call returns a bool result.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Id)
		{
			 ListDictionary parameters = new ListDictionary();
			 parameters.Add(_defaults.Parameters.Id, Id);
					
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_defaultsLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// Each getter builds a fresh SqlParameter with the name, type and size of one stored
		/// procedure argument. A fresh object per call keeps commands and where-parameters from
		/// sharing one instance. Sharing would fail once two collections held the same parameter.
		/// </summary>
		public class Parameters 
		{ 		
			public static SqlParameter Database
			{
				get
				{
					return new SqlParameter("@Database", SqlDbType.NVarChar, 30);
				}
			}
					
			public static SqlParameter Field_name
			{
				get
				{
					return new SqlParameter("@Field_name", SqlDbType.NVarChar, 30);
				}
			}
					
			public static SqlParameter Field_type
			{
				get
				{
					// The size of 1 allows a single character, so longer values do not fit this
					// argument.
					return new SqlParameter("@Field_type", SqlDbType.NVarChar, 1);
				}
			}
					
			public static SqlParameter Field_len
			{
				get
				{
					// For fixed-size types such as Decimal, Int, Bit and DateTime, a size of 0 is
					// passed and SqlClient works out the size from the type.
					return new SqlParameter("@Field_len", SqlDbType.Decimal, 0);
				}
			}
					
			public static SqlParameter Field_lbl
			{
				get
				{
					return new SqlParameter("@Field_lbl", SqlDbType.NVarChar, 30);
				}
			}
					
			public static SqlParameter Field_fmt
			{
				get
				{
					return new SqlParameter("@Field_fmt", SqlDbType.NVarChar, 100);
				}
			}
					
			public static SqlParameter Field_calc
			{
				get
				{
					// 1073741823 is 2^30 - 1, the largest character count an NText value can hold.
					// Every NText parameter here uses it.
					return new SqlParameter("@Field_calc", SqlDbType.NText, 1073741823);
				}
			}
					
			public static SqlParameter Field_sym
			{
				get
				{
					return new SqlParameter("@Field_sym", SqlDbType.NVarChar, 10);
				}
			}
					
			public static SqlParameter Carry_over
			{
				get
				{
					// Bit parameters carry the bool properties as 0 or 1.
					return new SqlParameter("@Carry_over", SqlDbType.Bit, 0);
				}
			}
					
			public static SqlParameter Order
			{
				get
				{
					return new SqlParameter("@Order", SqlDbType.Decimal, 0);
				}
			}
					
			public static SqlParameter X_position
			{
				get
				{
					return new SqlParameter("@X_position", SqlDbType.Decimal, 0);
				}
			}
					
			public static SqlParameter Y_position
			{
				get
				{
					return new SqlParameter("@Y_position", SqlDbType.Decimal, 0);
				}
			}
					
			public static SqlParameter Marked
			{
				get
				{
					return new SqlParameter("@Marked", SqlDbType.NVarChar, 200);
				}
			}
					
			public static SqlParameter Format
			{
				get
				{
					return new SqlParameter("@Format", SqlDbType.NVarChar, 10);
				}
			}
					
			public static SqlParameter Number
			{
				get
				{
					return new SqlParameter("@Number", SqlDbType.Decimal, 0);
				}
			}
					
			public static SqlParameter Header
			{
				get
				{
					return new SqlParameter("@Header", SqlDbType.NVarChar, 15);
				}
			}
					
			public static SqlParameter Length
			{
				get
				{
					return new SqlParameter("@Length", SqlDbType.Decimal, 0);
				}
			}
					
			public static SqlParameter Total_it
			{
				get
				{
					return new SqlParameter("@Total_it", SqlDbType.Bit, 0);
				}
			}
					
			public static SqlParameter User_help
			{
				get
				{
					return new SqlParameter("@User_help", SqlDbType.NText, 1073741823);
				}
			}
					
			public static SqlParameter Skip_for
			{
				get
				{
					return new SqlParameter("@Skip_for", SqlDbType.NText, 1073741823);
				}
			}
					
			public static SqlParameter Fmt_memo
			{
				get
				{
					return new SqlParameter("@Fmt_memo", SqlDbType.NText, 1073741823);
				}
			}
					
			public static SqlParameter Required
			{
				get
				{
					return new SqlParameter("@Required", SqlDbType.NVarChar, 50);
				}
			}
					
			public static SqlParameter Word_type
			{
				get
				{
					return new SqlParameter("@Word_type", SqlDbType.NVarChar, 1);
				}
			}
					
			public static SqlParameter Field_skip
			{
				get
				{
					return new SqlParameter("@Field_skip", SqlDbType.NText, 1073741823);
				}
			}
					
			public static SqlParameter Id
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
					
			public static SqlParameter EntityTable
			{
				get
				{
					return new SqlParameter("@EntityTable", SqlDbType.NVarChar, 30);
				}
			}
					
			public static SqlParameter SourceReference
			{
				get
				{
					return new SqlParameter("@SourceReference", SqlDbType.NVarChar, 30);
				}
			}
					
			public static SqlParameter LookupKey
			{
				get
				{
					return new SqlParameter("@LookupKey", SqlDbType.NVarChar, 60);
				}
			}
					
			public static SqlParameter DisplayFields
			{
				get
				{
					return new SqlParameter("@DisplayFields", SqlDbType.NText, 1073741823);
				}
			}
					
			public static SqlParameter RedFieldType
			{
				get
				{
					return new SqlParameter("@RedFieldType", SqlDbType.NVarChar, 50);
				}
			}
					
			public static SqlParameter EnableForModes
			{
				get
				{
					// This is an Int parameter, so the mode value is passed as a whole number.
					return new SqlParameter("@EnableForModes", SqlDbType.Int, 0);
				}
			}
					
			public static SqlParameter ReadOnlyForModes
			{
				get
				{
					return new SqlParameter("@ReadOnlyForModes", SqlDbType.Int, 0);
				}
			}
					
			public static SqlParameter AuthorityTableOverride
			{
				get
				{
					// NChar is fixed length, so stored values are padded with spaces to 10
					// characters and come back that way when read.
					return new SqlParameter("@AuthorityTableOverride", SqlDbType.NChar, 10);
				}
			}
					
			public static SqlParameter DevExpressMaskType
			{
				get
				{
					return new SqlParameter("@DevExpressMaskType", SqlDbType.NVarChar, 50);
				}
			}
					
			public static SqlParameter MaskVersion
			{
				get
				{
					return new SqlParameter("@MaskVersion", SqlDbType.NVarChar, 50);
				}
			}
					
			public static SqlParameter RecordLocked
			{
				get
				{
					return new SqlParameter("@RecordLocked", SqlDbType.Bit, 0);
				}
			}
					
			public static SqlParameter Add_by
			{
				get
				{
					// The size is 6 characters, so user codes longer than that do not fit this
					// argument.
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 6);
				}
			}
					
			public static SqlParameter Add_dte
			{
				get
				{
					// DateTime parameters carry the Add_dte and Change_dte values.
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
					
			public static SqlParameter UserHelp2
			{
				get
				{
					return new SqlParameter("@UserHelp2", SqlDbType.NText, 1073741823);
				}
			}
					
		}
		#endregion	
		
		#region ColumnNames
		
		public class ColumnNames
		{ 		
			public const string Database = "database";
					
			public const string Field_name = "field_name";
					
			public const string Field_type = "field_type";
					
			public const string Field_len = "field_len";
					
			public const string Field_lbl = "field_lbl";
					
			public const string Field_fmt = "field_fmt";
					
			public const string Field_calc = "field_calc";
					
			public const string Field_sym = "field_sym";
					
			public const string Carry_over = "carry_over";
					
			public const string Order = "order";
					
			public const string X_position = "x_position";
					
			public const string Y_position = "y_position";
					
			public const string Marked = "marked";
					
			public const string Format = "format";
					
			public const string Number = "number";
					
			public const string Header = "header";
					
			public const string Length = "length";
					
			public const string Total_it = "total_it";
					
			public const string User_help = "user_help";
					
			public const string Skip_for = "skip_for";
					
			public const string Fmt_memo = "fmt_memo";
					
			public const string Required = "Required";
					
			public const string Word_type = "word_type";
					
			public const string Field_skip = "field_skip";
					
			public const string Id = "id";
					
			public const string EntityTable = "EntityTable";
					
			public const string SourceReference = "SourceReference";
					
			public const string LookupKey = "LookupKey";
					
			public const string DisplayFields = "DisplayFields";
					
			public const string RedFieldType = "RedFieldType";
					
			public const string EnableForModes = "EnableForModes";
					
			public const string ReadOnlyForModes = "ReadOnlyForModes";
					
			public const string AuthorityTableOverride = "AuthorityTableOverride";
					
			public const string DevExpressMaskType = "DevExpressMaskType";
					
			public const string MaskVersion = "MaskVersion";
					
			public const string RecordLocked = "RecordLocked";
					
			public const string Add_by = "Add_by";
					
			public const string Add_dte = "Add_dte";
					
			public const string Change_by = "Change_by";
					
			public const string Change_dte = "Change_dte";
					
			public const string UserHelp2 = "UserHelp2";
					
        /// <summary>
        /// This lazily built table maps lower-cased column names to property names. It is shared by
        /// all instances and filled on the first call only.
        /// </summary>
        private static Hashtable ht;
		/// <summary>
		/// The lookup ignores case, because both the keys and the argument are lower-cased. For
		/// example, "FIELD_NAME" and "field_name" both return "Field_name". A name with no entry
		/// returns null, because the Hashtable indexer returns null for a missing key. A null
		/// argument throws when ToLower is called on it.
		/// </summary>
		public static string ToPropertyName(string columnName)
		{			
			// The table is filled once, on the first call, and is reused after that.
			if (ht == null)
			{
				ht = new Hashtable();
				
						ht[Database.ToLower()] = _defaults.PropertyNames.Database;
								
						ht[Field_name.ToLower()] = _defaults.PropertyNames.Field_name;
								
						ht[Field_type.ToLower()] = _defaults.PropertyNames.Field_type;
								
						ht[Field_len.ToLower()] = _defaults.PropertyNames.Field_len;
								
						ht[Field_lbl.ToLower()] = _defaults.PropertyNames.Field_lbl;
								
						ht[Field_fmt.ToLower()] = _defaults.PropertyNames.Field_fmt;
								
						ht[Field_calc.ToLower()] = _defaults.PropertyNames.Field_calc;
								
						ht[Field_sym.ToLower()] = _defaults.PropertyNames.Field_sym;
								
						ht[Carry_over.ToLower()] = _defaults.PropertyNames.Carry_over;
								
						ht[Order.ToLower()] = _defaults.PropertyNames.Order;
								
						ht[X_position.ToLower()] = _defaults.PropertyNames.X_position;
								
						ht[Y_position.ToLower()] = _defaults.PropertyNames.Y_position;
								
						ht[Marked.ToLower()] = _defaults.PropertyNames.Marked;
								
						ht[Format.ToLower()] = _defaults.PropertyNames.Format;
								
						ht[Number.ToLower()] = _defaults.PropertyNames.Number;
								
						ht[Header.ToLower()] = _defaults.PropertyNames.Header;
								
						ht[Length.ToLower()] = _defaults.PropertyNames.Length;
								
						ht[Total_it.ToLower()] = _defaults.PropertyNames.Total_it;
								
						ht[User_help.ToLower()] = _defaults.PropertyNames.User_help;
								
						ht[Skip_for.ToLower()] = _defaults.PropertyNames.Skip_for;
								
						ht[Fmt_memo.ToLower()] = _defaults.PropertyNames.Fmt_memo;
								
						// Lower-casing the key makes the capital R in "Required" irrelevant to the
						// lookup.
						ht[Required.ToLower()] = _defaults.PropertyNames.Required;
								
						ht[Word_type.ToLower()] = _defaults.PropertyNames.Word_type;
								
						ht[Field_skip.ToLower()] = _defaults.PropertyNames.Field_skip;
								
						ht[Id.ToLower()] = _defaults.PropertyNames.Id;
								
						ht[EntityTable.ToLower()] = _defaults.PropertyNames.EntityTable;
								
						ht[SourceReference.ToLower()] = _defaults.PropertyNames.SourceReference;
								
						ht[LookupKey.ToLower()] = _defaults.PropertyNames.LookupKey;
								
						ht[DisplayFields.ToLower()] = _defaults.PropertyNames.DisplayFields;
								
						ht[RedFieldType.ToLower()] = _defaults.PropertyNames.RedFieldType;
								
						ht[EnableForModes.ToLower()] = _defaults.PropertyNames.EnableForModes;
								
						ht[ReadOnlyForModes.ToLower()] = _defaults.PropertyNames.ReadOnlyForModes;
								
						ht[AuthorityTableOverride.ToLower()] = _defaults.PropertyNames.AuthorityTableOverride;
								
						ht[DevExpressMaskType.ToLower()] = _defaults.PropertyNames.DevExpressMaskType;
								
						ht[MaskVersion.ToLower()] = _defaults.PropertyNames.MaskVersion;
								
						ht[RecordLocked.ToLower()] = _defaults.PropertyNames.RecordLocked;
								
						ht[Add_by.ToLower()] = _defaults.PropertyNames.Add_by;
								
						ht[Add_dte.ToLower()] = _defaults.PropertyNames.Add_dte;
								
						ht[Change_by.ToLower()] = _defaults.PropertyNames.Change_by;
								
						ht[Change_dte.ToLower()] = _defaults.PropertyNames.Change_dte;
								
						ht[UserHelp2.ToLower()] = _defaults.PropertyNames.UserHelp2;
								
			}
			
			// The cast is safe for a missing key: a null reference cast to string stays null.
			return (string)ht[columnName.ToLower()];
		}

    
		}
        #endregion
        
 			
		#region PropertyNames
		
		public class PropertyNames
		{ 		
			public const string Database = "Database";
					
			public const string Field_name = "Field_name";
					
			public const string Field_type = "Field_type";
					
			public const string Field_len = "Field_len";
					
			public const string Field_lbl = "Field_lbl";
					
			public const string Field_fmt = "Field_fmt";
					
			public const string Field_calc = "Field_calc";
					
			public const string Field_sym = "Field_sym";
					
			public const string Carry_over = "Carry_over";
					
			public const string Order = "Order";
					
			public const string X_position = "X_position";
					
			public const string Y_position = "Y_position";
					
			public const string Marked = "Marked";
					
			public const string Format = "Format";
					
			public const string Number = "Number";
					
			public const string Header = "Header";
					
			public const string Length = "Length";
					
			public const string Total_it = "Total_it";
					
			public const string User_help = "User_help";
					
			public const string Skip_for = "Skip_for";
					
			public const string Fmt_memo = "Fmt_memo";
					
			public const string Required = "Required";
					
			public const string Word_type = "Word_type";
					
			public const string Field_skip = "Field_skip";
					
			public const string Id = "Id";
					
			public const string EntityTable = "EntityTable";
					
			public const string SourceReference = "SourceReference";
					
			public const string LookupKey = "LookupKey";
					
			public const string DisplayFields = "DisplayFields";
					
			public const string RedFieldType = "RedFieldType";
					
			public const string EnableForModes = "EnableForModes";
					
			public const string ReadOnlyForModes = "ReadOnlyForModes";
					
			public const string AuthorityTableOverride = "AuthorityTableOverride";
					
			public const string DevExpressMaskType = "DevExpressMaskType";
					
			public const string MaskVersion = "MaskVersion";
					
			public const string RecordLocked = "RecordLocked";
					
			public const string Add_by = "Add_by";
					
			public const string Add_dte = "Add_dte";
					
			public const string Change_by = "Change_by";
					
			public const string Change_dte = "Change_dte";
					
			public const string UserHelp2 = "UserHelp2";
			
        /// <summary>
        /// This is a separate lazily built table from the one in ColumnNames, keyed by lower-cased
        /// property names.
        /// </summary>
        private static Hashtable ht;
        
		/// <summary>
		/// This is the reverse of ColumnNames.ToPropertyName, with the same rules. Case is ignored,
		/// an unknown name returns null, and a null argument throws.
		/// </summary>
		public static string ToColumnName(string propertyName)
		{			
			if (ht == null)
			{
				ht = new Hashtable();
				
						ht[Database.ToLower()] = _defaults.ColumnNames.Database;
								
						ht[Field_name.ToLower()] = _defaults.ColumnNames.Field_name;
								
						ht[Field_type.ToLower()] = _defaults.ColumnNames.Field_type;
								
						ht[Field_len.ToLower()] = _defaults.ColumnNames.Field_len;
								
						ht[Field_lbl.ToLower()] = _defaults.ColumnNames.Field_lbl;
								
						ht[Field_fmt.ToLower()] = _defaults.ColumnNames.Field_fmt;
								
						ht[Field_calc.ToLower()] = _defaults.ColumnNames.Field_calc;
								
						ht[Field_sym.ToLower()] = _defaults.ColumnNames.Field_sym;
								
						ht[Carry_over.ToLower()] = _defaults.ColumnNames.Carry_over;
								
						ht[Order.ToLower()] = _defaults.ColumnNames.Order;
								
						ht[X_position.ToLower()] = _defaults.ColumnNames.X_position;
								
						ht[Y_position.ToLower()] = _defaults.ColumnNames.Y_position;
								
						ht[Marked.ToLower()] = _defaults.ColumnNames.Marked;
								
						ht[Format.ToLower()] = _defaults.ColumnNames.Format;
								
						ht[Number.ToLower()] = _defaults.ColumnNames.Number;
								
						ht[Header.ToLower()] = _defaults.ColumnNames.Header;
								
						ht[Length.ToLower()] = _defaults.ColumnNames.Length;
								
						ht[Total_it.ToLower()] = _defaults.ColumnNames.Total_it;
								
						ht[User_help.ToLower()] = _defaults.ColumnNames.User_help;
								
						ht[Skip_for.ToLower()] = _defaults.ColumnNames.Skip_for;
								
						ht[Fmt_memo.ToLower()] = _defaults.ColumnNames.Fmt_memo;
								
						ht[Required.ToLower()] = _defaults.ColumnNames.Required;
								
						ht[Word_type.ToLower()] = _defaults.ColumnNames.Word_type;
								
						ht[Field_skip.ToLower()] = _defaults.ColumnNames.Field_skip;
								
						ht[Id.ToLower()] = _defaults.ColumnNames.Id;
								
						ht[EntityTable.ToLower()] = _defaults.ColumnNames.EntityTable;
								
						ht[SourceReference.ToLower()] = _defaults.ColumnNames.SourceReference;
								
						ht[LookupKey.ToLower()] = _defaults.ColumnNames.LookupKey;
								
						ht[DisplayFields.ToLower()] = _defaults.ColumnNames.DisplayFields;
								
						ht[RedFieldType.ToLower()] = _defaults.ColumnNames.RedFieldType;
								
						ht[EnableForModes.ToLower()] = _defaults.ColumnNames.EnableForModes;
								
						ht[ReadOnlyForModes.ToLower()] = _defaults.ColumnNames.ReadOnlyForModes;
								
						ht[AuthorityTableOverride.ToLower()] = _defaults.ColumnNames.AuthorityTableOverride;
								
						ht[DevExpressMaskType.ToLower()] = _defaults.ColumnNames.DevExpressMaskType;
								
						ht[MaskVersion.ToLower()] = _defaults.ColumnNames.MaskVersion;
								
						ht[RecordLocked.ToLower()] = _defaults.ColumnNames.RecordLocked;
								
						ht[Add_by.ToLower()] = _defaults.ColumnNames.Add_by;
								
						ht[Add_dte.ToLower()] = _defaults.ColumnNames.Add_dte;
								
						ht[Change_by.ToLower()] = _defaults.ColumnNames.Change_by;
								
						ht[Change_dte.ToLower()] = _defaults.ColumnNames.Change_dte;
								
						ht[UserHelp2.ToLower()] = _defaults.ColumnNames.UserHelp2;
								
			}
			
			// A missing property name yields null, not an exception.
			return (string)ht[propertyName.ToLower()];
		}

		}
		#endregion	
		
        #region StringPropertyNames
        	/// <summary>
        	/// These names point to the s_ string-typed wrappers of each property, which accept and
        	/// return text instead of the column's own type.
        	/// </summary>
        	public class StringPropertyNames
		{ 		
			public const string Database = "s_Database";
					
			public const string Field_name = "s_Field_name";
					
			public const string Field_type = "s_Field_type";
					
			public const string Field_len = "s_Field_len";
					
			public const string Field_lbl = "s_Field_lbl";
					
			public const string Field_fmt = "s_Field_fmt";
					
			public const string Field_calc = "s_Field_calc";
					
			public const string Field_sym = "s_Field_sym";
					
			public const string Carry_over = "s_Carry_over";
					
			public const string Order = "s_Order";
					
			public const string X_position = "s_X_position";
					
			public const string Y_position = "s_Y_position";
					
			public const string Marked = "s_Marked";
					
			public const string Format = "s_Format";
					
			public const string Number = "s_Number";
					
			public const string Header = "s_Header";
					
			public const string Length = "s_Length";
					
			public const string Total_it = "s_Total_it";
					
			public const string User_help = "s_User_help";
					
			public const string Skip_for = "s_Skip_for";
					
			public const string Fmt_memo = "s_Fmt_memo";
					
			public const string Required = "s_Required";
					
			public const string Word_type = "s_Word_type";
					
			public const string Field_skip = "s_Field_skip";
					
			public const string Id = "s_Id";
					
			public const string EntityTable = "s_EntityTable";
					
			public const string SourceReference = "s_SourceReference";
					
			public const string LookupKey = "s_LookupKey";
					
			public const string DisplayFields = "s_DisplayFields";
					
			public const string RedFieldType = "s_RedFieldType";
					
			public const string EnableForModes = "s_EnableForModes";
					
			public const string ReadOnlyForModes = "s_ReadOnlyForModes";
					
			public const string AuthorityTableOverride = "s_AuthorityTableOverride";
					
			public const string DevExpressMaskType = "s_DevExpressMaskType";
					
			public const string MaskVersion = "s_MaskVersion";
					
			public const string RecordLocked = "s_RecordLocked";
					
			public const string Add_by = "s_Add_by";
					
			public const string Add_dte = "s_Add_dte";
					
			public const string Change_by = "s_Change_by";
					
			public const string Change_dte = "s_Change_dte";
					
			public const string UserHelp2 = "s_UserHelp2";
			}
		#endregion
		
		#region Properties
		
			/// <summary>
			/// The typed properties read and write the DataRow column named in ColumnNames. Each of
			/// them is typed to match its column.
			/// </summary>
			public virtual string Database
			{
				get
				{
					return base.Getstring(ColumnNames.Database);
				}
				
				set
				{
					base.Setstring(ColumnNames.Database, value);
				}
			}
			
			public virtual string Field_name
			{
				get
				{
					return base.Getstring(ColumnNames.Field_name);
				}
				
				set
				{
					base.Setstring(ColumnNames.Field_name, value);
				}
			}
			
			public virtual string Field_type
			{
				get
				{
					return base.Getstring(ColumnNames.Field_type);
				}
				
				set
				{
					base.Setstring(ColumnNames.Field_type, value);
				}
			}
			
			public virtual decimal Field_len
			{
				get
				{
					return base.Getdecimal(ColumnNames.Field_len);
				}
				
				set
				{
					base.Setdecimal(ColumnNames.Field_len, value);
				}
			}
			
			public virtual string Field_lbl
			{
				get
				{
					return base.Getstring(ColumnNames.Field_lbl);
				}
				
				set
				{
					base.Setstring(ColumnNames.Field_lbl, value);
				}
			}
			
			public virtual string Field_fmt
			{
				get
				{
					return base.Getstring(ColumnNames.Field_fmt);
				}
				
				set
				{
					base.Setstring(ColumnNames.Field_fmt, value);
				}
			}
			
			public virtual string Field_calc
			{
				get
				{
					return base.Getstring(ColumnNames.Field_calc);
				}
				
				set
				{
					base.Setstring(ColumnNames.Field_calc, value);
				}
			}
			
			public virtual string Field_sym
			{
				get
				{
					return base.Getstring(ColumnNames.Field_sym);
				}
				
				set
				{
					base.Setstring(ColumnNames.Field_sym, value);
				}
			}
			
			public virtual bool Carry_over
			{
				get
				{
					return base.Getbool(ColumnNames.Carry_over);
				}
				
				set
				{
					base.Setbool(ColumnNames.Carry_over, value);
				}
			}
			
			public virtual decimal Order
			{
				get
				{
					return base.Getdecimal(ColumnNames.Order);
				}
				
				set
				{
					base.Setdecimal(ColumnNames.Order, value);
				}
			}
			
			public virtual decimal X_position
			{
				get
				{
					return base.Getdecimal(ColumnNames.X_position);
				}
				
				set
				{
					base.Setdecimal(ColumnNames.X_position, value);
				}
			}
			
			public virtual decimal Y_position
			{
				get
				{
					return base.Getdecimal(ColumnNames.Y_position);
				}
				
				set
				{
					base.Setdecimal(ColumnNames.Y_position, value);
				}
			}
			
			public virtual string Marked
			{
				get
				{
					return base.Getstring(ColumnNames.Marked);
				}
				
				set
				{
					base.Setstring(ColumnNames.Marked, value);
				}
			}
			
			public virtual string Format
			{
				get
				{
					return base.Getstring(ColumnNames.Format);
				}
				
				set
				{
					base.Setstring(ColumnNames.Format, value);
				}
			}
			
			public virtual decimal Number
			{
				get
				{
					return base.Getdecimal(ColumnNames.Number);
				}
				
				set
				{
					base.Setdecimal(ColumnNames.Number, value);
				}
			}
			
			public virtual string Header
			{
				get
				{
					return base.Getstring(ColumnNames.Header);
				}
				
				set
				{
					base.Setstring(ColumnNames.Header, value);
				}
			}
			
			public virtual decimal Length
			{
				get
				{
					return base.Getdecimal(ColumnNames.Length);
				}
				
				set
				{
					base.Setdecimal(ColumnNames.Length, value);
				}
			}
			
			public virtual bool Total_it
			{
				get
				{
					return base.Getbool(ColumnNames.Total_it);
				}
				
				set
				{
					base.Setbool(ColumnNames.Total_it, value);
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
			
			public virtual string Skip_for
			{
				get
				{
					return base.Getstring(ColumnNames.Skip_for);
				}
				
				set
				{
					base.Setstring(ColumnNames.Skip_for, value);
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
			
			public virtual string Required
			{
				get
				{
					return base.Getstring(ColumnNames.Required);
				}
				
				set
				{
					base.Setstring(ColumnNames.Required, value);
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
			
			public virtual string Field_skip
			{
				get
				{
					return base.Getstring(ColumnNames.Field_skip);
				}
				
				set
				{
					base.Setstring(ColumnNames.Field_skip, value);
				}
			}
			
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
			
			public virtual string EntityTable
			{
				get
				{
					return base.Getstring(ColumnNames.EntityTable);
				}
				
				set
				{
					base.Setstring(ColumnNames.EntityTable, value);
				}
			}
			
			public virtual string SourceReference
			{
				get
				{
					return base.Getstring(ColumnNames.SourceReference);
				}
				
				set
				{
					base.Setstring(ColumnNames.SourceReference, value);
				}
			}
			
			public virtual string LookupKey
			{
				get
				{
					return base.Getstring(ColumnNames.LookupKey);
				}
				
				set
				{
					base.Setstring(ColumnNames.LookupKey, value);
				}
			}
			
			public virtual string DisplayFields
			{
				get
				{
					return base.Getstring(ColumnNames.DisplayFields);
				}
				
				set
				{
					base.Setstring(ColumnNames.DisplayFields, value);
				}
			}
			
			public virtual string RedFieldType
			{
				get
				{
					return base.Getstring(ColumnNames.RedFieldType);
				}
				
				set
				{
					base.Setstring(ColumnNames.RedFieldType, value);
				}
			}
			
			public virtual int EnableForModes
			{
				get
				{
					return base.Getint(ColumnNames.EnableForModes);
				}
				
				set
				{
					base.Setint(ColumnNames.EnableForModes, value);
				}
			}
			
			public virtual int ReadOnlyForModes
			{
				get
				{
					return base.Getint(ColumnNames.ReadOnlyForModes);
				}
				
				set
				{
					base.Setint(ColumnNames.ReadOnlyForModes, value);
				}
			}
			
			public virtual string AuthorityTableOverride
			{
				get
				{
					return base.Getstring(ColumnNames.AuthorityTableOverride);
				}
				
				set
				{
					base.Setstring(ColumnNames.AuthorityTableOverride, value);
				}
			}
			
			public virtual string DevExpressMaskType
			{
				get
				{
					return base.Getstring(ColumnNames.DevExpressMaskType);
				}
				
				set
				{
					base.Setstring(ColumnNames.DevExpressMaskType, value);
				}
			}
			
			public virtual string MaskVersion
			{
				get
				{
					return base.Getstring(ColumnNames.MaskVersion);
				}
				
				set
				{
					base.Setstring(ColumnNames.MaskVersion, value);
				}
			}
			
			public virtual bool RecordLocked
			{
				get
				{
					return base.Getbool(ColumnNames.RecordLocked);
				}
				
				set
				{
					base.Setbool(ColumnNames.RecordLocked, value);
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
			
			public virtual string UserHelp2
			{
				get
				{
					return base.Getstring(ColumnNames.UserHelp2);
				}
				
				set
				{
					base.Setstring(ColumnNames.UserHelp2, value);
				}
			}
			
			
		#endregion	
        
        #region String Properties

        	/// <summary>
        	/// An s_ property turns a null column into an empty string on read. On write, an empty
        	/// string stores null in the column, and any other text is converted to the column's
        	/// type by the base Set...AsString call. A null argument is not equal to string.Empty,
        	/// so it goes to the conversion branch instead of clearing the column.
        	/// </summary>
        	public virtual string s_Database
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Database) ? string.Empty : base.GetstringAsString(ColumnNames.Database);
			}
			
			set
			{
				// Only the exact empty string clears the column to null. Whitespace is still
				// passed through as a value.
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Database);
				else
					this.Database = base.SetstringAsString(ColumnNames.Database, value);
			}
		}
		
		public virtual string s_Field_name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_name) ? string.Empty : base.GetstringAsString(ColumnNames.Field_name);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Field_name);
				else
					this.Field_name = base.SetstringAsString(ColumnNames.Field_name, value);
			}
		}
		
		public virtual string s_Field_type
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_type) ? string.Empty : base.GetstringAsString(ColumnNames.Field_type);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Field_type);
				else
					this.Field_type = base.SetstringAsString(ColumnNames.Field_type, value);
			}
		}
		
		public virtual string s_Field_len
		{
			get
			{
				// This is a decimal column, so the getter formats the number as text, and the
				// setter parses the given text back into a decimal.
				return this.IsColumnNull(ColumnNames.Field_len) ? string.Empty : base.GetdecimalAsString(ColumnNames.Field_len);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Field_len);
				else
					this.Field_len = base.SetdecimalAsString(ColumnNames.Field_len, value);
			}
		}
		
		public virtual string s_Field_lbl
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_lbl) ? string.Empty : base.GetstringAsString(ColumnNames.Field_lbl);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Field_lbl);
				else
					this.Field_lbl = base.SetstringAsString(ColumnNames.Field_lbl, value);
			}
		}
		
		public virtual string s_Field_fmt
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_fmt) ? string.Empty : base.GetstringAsString(ColumnNames.Field_fmt);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Field_fmt);
				else
					this.Field_fmt = base.SetstringAsString(ColumnNames.Field_fmt, value);
			}
		}
		
		public virtual string s_Field_calc
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_calc) ? string.Empty : base.GetstringAsString(ColumnNames.Field_calc);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Field_calc);
				else
					this.Field_calc = base.SetstringAsString(ColumnNames.Field_calc, value);
			}
		}
		
		public virtual string s_Field_sym
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_sym) ? string.Empty : base.GetstringAsString(ColumnNames.Field_sym);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Field_sym);
				else
					this.Field_sym = base.SetstringAsString(ColumnNames.Field_sym, value);
			}
		}
		
		public virtual string s_Carry_over
		{
			get
			{
				// This is a bit column, so the text is converted to and from bool by the base
				// helpers.
				return this.IsColumnNull(ColumnNames.Carry_over) ? string.Empty : base.GetboolAsString(ColumnNames.Carry_over);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Carry_over);
				else
					this.Carry_over = base.SetboolAsString(ColumnNames.Carry_over, value);
			}
		}
		
		public virtual string s_Order
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Order) ? string.Empty : base.GetdecimalAsString(ColumnNames.Order);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Order);
				else
					this.Order = base.SetdecimalAsString(ColumnNames.Order, value);
			}
		}
		
		public virtual string s_X_position
		{
			get
			{
				return this.IsColumnNull(ColumnNames.X_position) ? string.Empty : base.GetdecimalAsString(ColumnNames.X_position);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.X_position);
				else
					this.X_position = base.SetdecimalAsString(ColumnNames.X_position, value);
			}
		}
		
		public virtual string s_Y_position
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Y_position) ? string.Empty : base.GetdecimalAsString(ColumnNames.Y_position);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Y_position);
				else
					this.Y_position = base.SetdecimalAsString(ColumnNames.Y_position, value);
			}
		}
		
		public virtual string s_Marked
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Marked) ? string.Empty : base.GetstringAsString(ColumnNames.Marked);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Marked);
				else
					this.Marked = base.SetstringAsString(ColumnNames.Marked, value);
			}
		}
		
		public virtual string s_Format
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Format) ? string.Empty : base.GetstringAsString(ColumnNames.Format);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Format);
				else
					this.Format = base.SetstringAsString(ColumnNames.Format, value);
			}
		}
		
		public virtual string s_Number
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Number) ? string.Empty : base.GetdecimalAsString(ColumnNames.Number);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Number);
				else
					this.Number = base.SetdecimalAsString(ColumnNames.Number, value);
			}
		}
		
		public virtual string s_Header
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Header) ? string.Empty : base.GetstringAsString(ColumnNames.Header);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Header);
				else
					this.Header = base.SetstringAsString(ColumnNames.Header, value);
			}
		}
		
		public virtual string s_Length
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Length) ? string.Empty : base.GetdecimalAsString(ColumnNames.Length);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Length);
				else
					this.Length = base.SetdecimalAsString(ColumnNames.Length, value);
			}
		}
		
		public virtual string s_Total_it
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Total_it) ? string.Empty : base.GetboolAsString(ColumnNames.Total_it);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Total_it);
				else
					this.Total_it = base.SetboolAsString(ColumnNames.Total_it, value);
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
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.User_help);
				else
					this.User_help = base.SetstringAsString(ColumnNames.User_help, value);
			}
		}
		
		public virtual string s_Skip_for
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Skip_for) ? string.Empty : base.GetstringAsString(ColumnNames.Skip_for);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Skip_for);
				else
					this.Skip_for = base.SetstringAsString(ColumnNames.Skip_for, value);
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
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Fmt_memo);
				else
					this.Fmt_memo = base.SetstringAsString(ColumnNames.Fmt_memo, value);
			}
		}
		
		public virtual string s_Required
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Required) ? string.Empty : base.GetstringAsString(ColumnNames.Required);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Required);
				else
					this.Required = base.SetstringAsString(ColumnNames.Required, value);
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
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Word_type);
				else
					this.Word_type = base.SetstringAsString(ColumnNames.Word_type, value);
			}
		}
		
		public virtual string s_Field_skip
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Field_skip) ? string.Empty : base.GetstringAsString(ColumnNames.Field_skip);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Field_skip);
				else
					this.Field_skip = base.SetstringAsString(ColumnNames.Field_skip, value);
			}
		}
		
		public virtual string s_Id
		{
			get
			{
				// The key column is read and written as text here. Setting "" stores null in the
				// key column.
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		public virtual string s_EntityTable
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EntityTable) ? string.Empty : base.GetstringAsString(ColumnNames.EntityTable);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.EntityTable);
				else
					this.EntityTable = base.SetstringAsString(ColumnNames.EntityTable, value);
			}
		}
		
		public virtual string s_SourceReference
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SourceReference) ? string.Empty : base.GetstringAsString(ColumnNames.SourceReference);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.SourceReference);
				else
					this.SourceReference = base.SetstringAsString(ColumnNames.SourceReference, value);
			}
		}
		
		public virtual string s_LookupKey
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LookupKey) ? string.Empty : base.GetstringAsString(ColumnNames.LookupKey);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.LookupKey);
				else
					this.LookupKey = base.SetstringAsString(ColumnNames.LookupKey, value);
			}
		}
		
		public virtual string s_DisplayFields
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DisplayFields) ? string.Empty : base.GetstringAsString(ColumnNames.DisplayFields);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.DisplayFields);
				else
					this.DisplayFields = base.SetstringAsString(ColumnNames.DisplayFields, value);
			}
		}
		
		public virtual string s_RedFieldType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RedFieldType) ? string.Empty : base.GetstringAsString(ColumnNames.RedFieldType);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.RedFieldType);
				else
					this.RedFieldType = base.SetstringAsString(ColumnNames.RedFieldType, value);
			}
		}
		
		public virtual string s_EnableForModes
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EnableForModes) ? string.Empty : base.GetintAsString(ColumnNames.EnableForModes);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.EnableForModes);
				else
					this.EnableForModes = base.SetintAsString(ColumnNames.EnableForModes, value);
			}
		}
		
		public virtual string s_ReadOnlyForModes
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReadOnlyForModes) ? string.Empty : base.GetintAsString(ColumnNames.ReadOnlyForModes);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.ReadOnlyForModes);
				else
					this.ReadOnlyForModes = base.SetintAsString(ColumnNames.ReadOnlyForModes, value);
			}
		}
		
		public virtual string s_AuthorityTableOverride
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AuthorityTableOverride) ? string.Empty : base.GetstringAsString(ColumnNames.AuthorityTableOverride);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.AuthorityTableOverride);
				else
					this.AuthorityTableOverride = base.SetstringAsString(ColumnNames.AuthorityTableOverride, value);
			}
		}
		
		public virtual string s_DevExpressMaskType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DevExpressMaskType) ? string.Empty : base.GetstringAsString(ColumnNames.DevExpressMaskType);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.DevExpressMaskType);
				else
					this.DevExpressMaskType = base.SetstringAsString(ColumnNames.DevExpressMaskType, value);
			}
		}
		
		public virtual string s_MaskVersion
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MaskVersion) ? string.Empty : base.GetstringAsString(ColumnNames.MaskVersion);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.MaskVersion);
				else
					this.MaskVersion = base.SetstringAsString(ColumnNames.MaskVersion, value);
			}
		}
		
		public virtual string s_RecordLocked
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RecordLocked) ? string.Empty : base.GetboolAsString(ColumnNames.RecordLocked);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.RecordLocked);
				else
					this.RecordLocked = base.SetboolAsString(ColumnNames.RecordLocked, value);
			}
		}
		
		public virtual string s_Add_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}
		
		public virtual string s_Add_dte
		{
			get
			{
				// This is a DateTime column, so the date is formatted as text and parsed back by
				// the base helpers.
				return this.IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}
		
		public virtual string s_Change_by
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_by) ? string.Empty : base.GetstringAsString(ColumnNames.Change_by);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Change_by);
				else
					this.Change_by = base.SetstringAsString(ColumnNames.Change_by, value);
			}
		}
		
		public virtual string s_Change_dte
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Change_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Change_dte);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.Change_dte);
				else
					this.Change_dte = base.SetDateTimeAsString(ColumnNames.Change_dte, value);
			}
		}
		
		public virtual string s_UserHelp2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UserHelp2) ? string.Empty : base.GetstringAsString(ColumnNames.UserHelp2);
			}
			
			set
			{
				if ( string.Empty == value )	
					this.SetColumnNull(ColumnNames.UserHelp2);
				else
					this.UserHelp2 = base.SetstringAsString(ColumnNames.UserHelp2, value);
			}
		}
		
		#endregion

		#region WhereParameter TearOff's
		
		/// <summary>
		/// This builds the filter for a dynamic query. Each WhereParameter it hands out has already
		/// been added to the entity's Query, so reading a property is enough to make it part of the
		/// WHERE clause.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			
			/// <summary>
			/// The TearOff object is created once per WhereClause and kept.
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
			/// Every property read here creates a new WhereParameter and adds it to the query.
			/// Reading the same column twice adds two conditions on that column. Use this when one
			/// column needs more than one condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_defaults.WhereClause clause)
				{
					this._clause = clause;
				}
				
						
				public WhereParameter Database
				{
					get
					{
						// The column name and a fresh typed SqlParameter are paired so that the
						// condition is bound with the column's own SQL type and size.
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Database, _defaults.Parameters.Database);
						// Adding the parameter to the query is a side effect of simply reading
						// this property.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Field_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Field_name, _defaults.Parameters.Field_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Field_type
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Field_type, _defaults.Parameters.Field_type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Field_len
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Field_len, _defaults.Parameters.Field_len);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Field_lbl
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Field_lbl, _defaults.Parameters.Field_lbl);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Field_fmt
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Field_fmt, _defaults.Parameters.Field_fmt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Field_calc
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Field_calc, _defaults.Parameters.Field_calc);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Field_sym
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Field_sym, _defaults.Parameters.Field_sym);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Carry_over
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Carry_over, _defaults.Parameters.Carry_over);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Order
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Order, _defaults.Parameters.Order);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter X_position
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.X_position, _defaults.Parameters.X_position);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Y_position
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Y_position, _defaults.Parameters.Y_position);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Marked
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Marked, _defaults.Parameters.Marked);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Format
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Format, _defaults.Parameters.Format);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Number
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Number, _defaults.Parameters.Number);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Header
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Header, _defaults.Parameters.Header);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Length
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Length, _defaults.Parameters.Length);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Total_it
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Total_it, _defaults.Parameters.Total_it);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter User_help
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.User_help, _defaults.Parameters.User_help);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Skip_for
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Skip_for, _defaults.Parameters.Skip_for);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Fmt_memo
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Fmt_memo, _defaults.Parameters.Fmt_memo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Required
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Required, _defaults.Parameters.Required);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Word_type
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Word_type, _defaults.Parameters.Word_type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Field_skip
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Field_skip, _defaults.Parameters.Field_skip);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Id
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Id, _defaults.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter EntityTable
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.EntityTable, _defaults.Parameters.EntityTable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter SourceReference
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.SourceReference, _defaults.Parameters.SourceReference);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter LookupKey
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.LookupKey, _defaults.Parameters.LookupKey);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter DisplayFields
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.DisplayFields, _defaults.Parameters.DisplayFields);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter RedFieldType
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.RedFieldType, _defaults.Parameters.RedFieldType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter EnableForModes
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.EnableForModes, _defaults.Parameters.EnableForModes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter ReadOnlyForModes
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.ReadOnlyForModes, _defaults.Parameters.ReadOnlyForModes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter AuthorityTableOverride
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.AuthorityTableOverride, _defaults.Parameters.AuthorityTableOverride);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter DevExpressMaskType
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.DevExpressMaskType, _defaults.Parameters.DevExpressMaskType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter MaskVersion
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.MaskVersion, _defaults.Parameters.MaskVersion);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter RecordLocked
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.RecordLocked, _defaults.Parameters.RecordLocked);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Add_by, _defaults.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Add_dte, _defaults.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Change_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Change_by, _defaults.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.Change_dte, _defaults.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				public WhereParameter UserHelp2
				{
					get
					{
						WhereParameter where = new WhereParameter(_defaults.ColumnNames.UserHelp2, _defaults.Parameters.UserHelp2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;						
					}
				}
						
				private _defaults.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Unlike TearOff, this property caches its WhereParameter. Repeated reads return the
			/// same condition and add it to the query only once, until WhereClauseReset is called.
			/// </summary>
			public WhereParameter Database
			{
				get
				{
					if(_Database_W == null)
					{
						// The first read goes through TearOff, which both creates the parameter
						// and adds it to the query.
						_Database_W = TearOff.Database;
					}

					return _Database_W;
				}
			}

			public WhereParameter Field_name
			{
				get
				{
					if(_Field_name_W == null)
					{
						_Field_name_W = TearOff.Field_name;
					}

					return _Field_name_W;
				}
			}

			public WhereParameter Field_type
			{
				get
				{
					if(_Field_type_W == null)
					{
						_Field_type_W = TearOff.Field_type;
					}

					return _Field_type_W;
				}
			}

			public WhereParameter Field_len
			{
				get
				{
					if(_Field_len_W == null)
					{
						_Field_len_W = TearOff.Field_len;
					}

					return _Field_len_W;
				}
			}

			public WhereParameter Field_lbl
			{
				get
				{
					if(_Field_lbl_W == null)
					{
						_Field_lbl_W = TearOff.Field_lbl;
					}

					return _Field_lbl_W;
				}
			}

			public WhereParameter Field_fmt
			{
				get
				{
					if(_Field_fmt_W == null)
					{
						_Field_fmt_W = TearOff.Field_fmt;
					}

					return _Field_fmt_W;
				}
			}

			public WhereParameter Field_calc
			{
				get
				{
					if(_Field_calc_W == null)
					{
						_Field_calc_W = TearOff.Field_calc;
					}

					return _Field_calc_W;
				}
			}

			public WhereParameter Field_sym
			{
				get
				{
					if(_Field_sym_W == null)
					{
						_Field_sym_W = TearOff.Field_sym;
					}

					return _Field_sym_W;
				}
			}

			public WhereParameter Carry_over
			{
				get
				{
					if(_Carry_over_W == null)
					{
						_Carry_over_W = TearOff.Carry_over;
					}

					return _Carry_over_W;
				}
			}

			public WhereParameter Order
			{
				get
				{
					if(_Order_W == null)
					{
						_Order_W = TearOff.Order;
					}

					return _Order_W;
				}
			}

			public WhereParameter X_position
			{
				get
				{
					if(_X_position_W == null)
					{
						_X_position_W = TearOff.X_position;
					}

					return _X_position_W;
				}
			}

			public WhereParameter Y_position
			{
				get
				{
					if(_Y_position_W == null)
					{
						_Y_position_W = TearOff.Y_position;
					}

					return _Y_position_W;
				}
			}

			public WhereParameter Marked
			{
				get
				{
					if(_Marked_W == null)
					{
						_Marked_W = TearOff.Marked;
					}

					return _Marked_W;
				}
			}

			public WhereParameter Format
			{
				get
				{
					if(_Format_W == null)
					{
						_Format_W = TearOff.Format;
					}

					return _Format_W;
				}
			}

			public WhereParameter Number
			{
				get
				{
					if(_Number_W == null)
					{
						_Number_W = TearOff.Number;
					}

					return _Number_W;
				}
			}

			public WhereParameter Header
			{
				get
				{
					if(_Header_W == null)
					{
						_Header_W = TearOff.Header;
					}

					return _Header_W;
				}
			}

			public WhereParameter Length
			{
				get
				{
					if(_Length_W == null)
					{
						_Length_W = TearOff.Length;
					}

					return _Length_W;
				}
			}

			public WhereParameter Total_it
			{
				get
				{
					if(_Total_it_W == null)
					{
						_Total_it_W = TearOff.Total_it;
					}

					return _Total_it_W;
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

			public WhereParameter Skip_for
			{
				get
				{
					if(_Skip_for_W == null)
					{
						_Skip_for_W = TearOff.Skip_for;
					}

					return _Skip_for_W;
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

			public WhereParameter Required
			{
				get
				{
					if(_Required_W == null)
					{
						_Required_W = TearOff.Required;
					}

					return _Required_W;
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

			public WhereParameter Field_skip
			{
				get
				{
					if(_Field_skip_W == null)
					{
						_Field_skip_W = TearOff.Field_skip;
					}

					return _Field_skip_W;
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

			public WhereParameter EntityTable
			{
				get
				{
					if(_EntityTable_W == null)
					{
						_EntityTable_W = TearOff.EntityTable;
					}

					return _EntityTable_W;
				}
			}

			public WhereParameter SourceReference
			{
				get
				{
					if(_SourceReference_W == null)
					{
						_SourceReference_W = TearOff.SourceReference;
					}

					return _SourceReference_W;
				}
			}

			public WhereParameter LookupKey
			{
				get
				{
					if(_LookupKey_W == null)
					{
						_LookupKey_W = TearOff.LookupKey;
					}

					return _LookupKey_W;
				}
			}

			public WhereParameter DisplayFields
			{
				get
				{
					if(_DisplayFields_W == null)
					{
						_DisplayFields_W = TearOff.DisplayFields;
					}

					return _DisplayFields_W;
				}
			}

			public WhereParameter RedFieldType
			{
				get
				{
					if(_RedFieldType_W == null)
					{
						_RedFieldType_W = TearOff.RedFieldType;
					}

					return _RedFieldType_W;
				}
			}

			public WhereParameter EnableForModes
			{
				get
				{
					if(_EnableForModes_W == null)
					{
						_EnableForModes_W = TearOff.EnableForModes;
					}

					return _EnableForModes_W;
				}
			}

			public WhereParameter ReadOnlyForModes
			{
				get
				{
					if(_ReadOnlyForModes_W == null)
					{
						_ReadOnlyForModes_W = TearOff.ReadOnlyForModes;
					}

					return _ReadOnlyForModes_W;
				}
			}

			public WhereParameter AuthorityTableOverride
			{
				get
				{
					if(_AuthorityTableOverride_W == null)
					{
						_AuthorityTableOverride_W = TearOff.AuthorityTableOverride;
					}

					return _AuthorityTableOverride_W;
				}
			}

			public WhereParameter DevExpressMaskType
			{
				get
				{
					if(_DevExpressMaskType_W == null)
					{
						_DevExpressMaskType_W = TearOff.DevExpressMaskType;
					}

					return _DevExpressMaskType_W;
				}
			}

			public WhereParameter MaskVersion
			{
				get
				{
					if(_MaskVersion_W == null)
					{
						_MaskVersion_W = TearOff.MaskVersion;
					}

					return _MaskVersion_W;
				}
			}

			public WhereParameter RecordLocked
			{
				get
				{
					if(_RecordLocked_W == null)
					{
						_RecordLocked_W = TearOff.RecordLocked;
					}

					return _RecordLocked_W;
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

			public WhereParameter UserHelp2
			{
				get
				{
					if(_UserHelp2_W == null)
					{
						_UserHelp2_W = TearOff.UserHelp2;
					}

					return _UserHelp2_W;
				}
			}

					
			/// <summary>
			/// This clears the cached conditions and also flushes every where-parameter from the
			/// entity's query, including those added through TearOff. Both steps are needed.
			/// Clearing only the cache would leave the old conditions in the query. Flushing only
			/// the query would leave cached parameters that are no longer in the query, so later
			/// reads would return them without adding them back.
			/// </summary>
			public void WhereClauseReset()
			{
							
				this._Database_W = null;
				this._Field_name_W = null;
				this._Field_type_W = null;
				this._Field_len_W = null;
				this._Field_lbl_W = null;
				this._Field_fmt_W = null;
				this._Field_calc_W = null;
				this._Field_sym_W = null;
				this._Carry_over_W = null;
				this._Order_W = null;
				this._X_position_W = null;
				this._Y_position_W = null;
				this._Marked_W = null;
				this._Format_W = null;
				this._Number_W = null;
				this._Header_W = null;
				this._Length_W = null;
				this._Total_it_W = null;
				this._User_help_W = null;
				this._Skip_for_W = null;
				this._Fmt_memo_W = null;
				this._Required_W = null;
				this._Word_type_W = null;
				this._Field_skip_W = null;
				this._Id_W = null;
				this._EntityTable_W = null;
				this._SourceReference_W = null;
				this._LookupKey_W = null;
				this._DisplayFields_W = null;
				this._RedFieldType_W = null;
				this._EnableForModes_W = null;
				this._ReadOnlyForModes_W = null;
				this._AuthorityTableOverride_W = null;
				this._DevExpressMaskType_W = null;
				this._MaskVersion_W = null;
				this._RecordLocked_W = null;
				this._Add_by_W = null;
				this._Add_dte_W = null;
				this._Change_by_W = null;
				this._Change_dte_W = null;
				this._UserHelp2_W = null;
					
				// The query's parameter list is emptied after the cache is cleared, so the clause
				// and the query agree that no conditions are set.
				this._entity.Query.FlushWhereParameters();
					
			}			
						
			private WhereParameter _Database_W = null;
			private WhereParameter _Field_name_W = null;
			private WhereParameter _Field_type_W = null;
			private WhereParameter _Field_len_W = null;
			private WhereParameter _Field_lbl_W = null;
			private WhereParameter _Field_fmt_W = null;
			private WhereParameter _Field_calc_W = null;
			private WhereParameter _Field_sym_W = null;
			private WhereParameter _Carry_over_W = null;
			private WhereParameter _Order_W = null;
			private WhereParameter _X_position_W = null;
			private WhereParameter _Y_position_W = null;
			private WhereParameter _Marked_W = null;
			private WhereParameter _Format_W = null;
			private WhereParameter _Number_W = null;
			private WhereParameter _Header_W = null;
			private WhereParameter _Length_W = null;
			private WhereParameter _Total_it_W = null;
			private WhereParameter _User_help_W = null;
			private WhereParameter _Skip_for_W = null;
			private WhereParameter _Fmt_memo_W = null;
			private WhereParameter _Required_W = null;
			private WhereParameter _Word_type_W = null;
			private WhereParameter _Field_skip_W = null;
			private WhereParameter _Id_W = null;
			private WhereParameter _EntityTable_W = null;
			private WhereParameter _SourceReference_W = null;
			private WhereParameter _LookupKey_W = null;
			private WhereParameter _DisplayFields_W = null;
			private WhereParameter _RedFieldType_W = null;
			private WhereParameter _EnableForModes_W = null;
			private WhereParameter _ReadOnlyForModes_W = null;
			private WhereParameter _AuthorityTableOverride_W = null;
			private WhereParameter _DevExpressMaskType_W = null;
			private WhereParameter _MaskVersion_W = null;
			private WhereParameter _RecordLocked_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _UserHelp2_W = null;
			private BusinessEntity _entity = null;
			private  TearOffWhereParameter _tearOff = null;
		}

				
		/// <summary>
		/// The clause is created on first use and kept until FlushData sets it back to null.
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

        #region IBusinessEntityMappingLookups

        /// <summary>
        /// This serves the IBusinessEntityMappingLookups interface, with the same case-insensitive,
        /// null-on-unknown behavior as ColumnNames.ToPropertyName.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return ColumnNames.ToPropertyName(columnName);
        }

        /// <summary>
        /// This is the reverse lookup for the interface, with the same case-insensitive,
        /// null-on-unknown behavior as PropertyNames.ToColumnName.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return PropertyNames.ToColumnName(propertyName);
        }

        #endregion

        /// <summary>
        /// The insert command sends every column, and the adapter reads the new key back into the
        /// row's "id" column.
        /// </summary>
        protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            // The schema prefix goes inside the brackets, so the whole qualified name is quoted as
            // one identifier.
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_defaultsInsert]";
            // Insert and update send the same full parameter set. Only the direction of @Id
            // differs between them, and that is set after this call.
            CreateParameters(cmd);
            SqlParameter p;
            // The insert procedure hands the new key back through @Id. The parameter is found by
            // its name, so the name in Parameters.Id must match the one CreateParameters added.
            p = cmd.Parameters[Parameters.Id.ParameterName];
            // Making @Id an output parameter lets the adapter copy the database-assigned key back
            // into the row's "id" column after the insert. Without it, the row keeps whatever Id
            // it held before the save.
            p.Direction = ParameterDirection.Output;
            return cmd;
        }

        protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_defaultsUpdate]";
            // Here @Id stays an input parameter, so the procedure receives the current key of the
            // row being updated.
            CreateParameters(cmd);
            return cmd;
        }

        protected override IDbCommand GetDeleteCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_defaultsDelete]";
            SqlParameter p;
            // Delete sends only the key. The other columns of the row are not passed to the
            // procedure.
            p = cmd.Parameters.Add(Parameters.Id);
            // This must match ColumnNames.Id exactly, because the adapter reads the value from the
            // DataRow column of this name.
            p.SourceColumn = "id";
            p.SourceVersion = DataRowVersion.Current;
            return cmd;
        }

        /// <summary>
        /// Each SourceColumn below must equal the matching ColumnNames constant, or the adapter
        /// cannot find the DataRow column to bind. Every parameter reads the Current row version,
        /// so unsaved edits are what get sent. The order of the parameters follows the table
        /// columns. Stored procedure parameters are matched by name, not position.
        /// </summary>
        private IDbCommand CreateParameters(SqlCommand cmd)
        {
            SqlParameter p;

            // Parameters.Database returns a new SqlParameter on every access. A SqlParameter can
            // belong to only one SqlParameterCollection, so each command needs its own instances.
            p = cmd.Parameters.Add(Parameters.Database);
            p.SourceColumn = "database";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Field_name);
            p.SourceColumn = "field_name";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Field_type);
            p.SourceColumn = "field_type";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Field_len);
            p.SourceColumn = "field_len";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Field_lbl);
            p.SourceColumn = "field_lbl";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Field_fmt);
            p.SourceColumn = "field_fmt";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Field_calc);
            p.SourceColumn = "field_calc";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Field_sym);
            p.SourceColumn = "field_sym";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Carry_over);
            p.SourceColumn = "carry_over";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Order);
            p.SourceColumn = "order";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.X_position);
            p.SourceColumn = "x_position";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Y_position);
            p.SourceColumn = "y_position";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Marked);
            p.SourceColumn = "marked";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Format);
            p.SourceColumn = "format";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Number);
            p.SourceColumn = "number";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Header);
            p.SourceColumn = "header";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Length);
            p.SourceColumn = "length";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Total_it);
            p.SourceColumn = "total_it";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.User_help);
            p.SourceColumn = "user_help";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Skip_for);
            p.SourceColumn = "skip_for";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Fmt_memo);
            p.SourceColumn = "fmt_memo";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Required);
            // This column name is the only one in the set with a capital first letter. It must
            // keep that spelling to match ColumnNames.Required and the DataRow column.
            p.SourceColumn = "Required";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Word_type);
            p.SourceColumn = "word_type";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Field_skip);
            p.SourceColumn = "field_skip";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = "id";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.EntityTable);
            p.SourceColumn = "EntityTable";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.SourceReference);
            p.SourceColumn = "SourceReference";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.LookupKey);
            p.SourceColumn = "LookupKey";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.DisplayFields);
            p.SourceColumn = "DisplayFields";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.RedFieldType);
            p.SourceColumn = "RedFieldType";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.EnableForModes);
            p.SourceColumn = "EnableForModes";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ReadOnlyForModes);
            p.SourceColumn = "ReadOnlyForModes";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.AuthorityTableOverride);
            p.SourceColumn = "AuthorityTableOverride";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.DevExpressMaskType);
            p.SourceColumn = "DevExpressMaskType";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.MaskVersion);
            p.SourceColumn = "MaskVersion";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.RecordLocked);
            p.SourceColumn = "RecordLocked";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Add_by);
            p.SourceColumn = "Add_by";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Add_dte);
            p.SourceColumn = "Add_dte";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Change_by);
            p.SourceColumn = "Change_by";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Change_dte);
            p.SourceColumn = "Change_dte";
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.UserHelp2);
            p.SourceColumn = "UserHelp2";
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

	}
}
