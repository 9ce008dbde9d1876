/*
 * Persists rows of a Checkout table through stored procedures named proc_Checkout*, and exposes
 * every column as a typed property and as a string property on top of the SqlClientEntity base.
 * The load methods pass a procedure name and a parameter dictionary to base.LoadFromSql, and the
 * property accessors then read and write columns of the loaded data by the names held in
 * ColumnNames. The insert, update and delete commands bind SqlParameters to those same columns
 * through SourceColumn; insert reads Record_id back as an output. Where builds filters by adding
 * WhereParameters to the entity's Query, and FlushData drops the cached Where object so the next
 * access starts over.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Data.SqlClient;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework; 
namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it cannot be created directly; a derived class must supply the instance. It
	/// also implements IBusinessEntityMappingLookups by delegating to the nested ColumnNames and
	/// PropertyNames tables.
	/// </summary>
	public abstract class _Checkout : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Both QuerySource and MappingName are set to "Checkout" in the constructor, so they hold
		/// that value before any load or query is run on the instance.
		/// </summary>
		public _Checkout()
		{
			this.QuerySource = "Checkout";
			this.MappingName = "Checkout";
		}
		
		
		
		#region OverrideBaseMethods
			
		
		/// <summary>
		/// Adds nothing beyond the base call. Because it is an override and not sealed, a derived
		/// class can still override it again.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// FlushData also forgets the local WhereClause, so filters built before a flush are not
		/// reused against the cleared data.
		/// </summary>
		public override void FlushData()
		{
			// Nulling the field is enough: the next read of Where creates a new WhereClause bound
			// to this entity.
			this._whereClause = null;
			base.FlushData();
		}
		#endregion
	
		#region LoadAll Methods


		/// <summary>
		/// Loads every row through the proc_CheckoutLoadAll procedure and returns the bool that
		/// base.LoadFromSql gives back.
		/// </summary>
		public bool LoadAll()
		{	
			// No parameters are needed for the load-all procedure, so a null dictionary is passed,
			// not an empty one.
			ListDictionary parameters = null;
			
			// The SchemaStoredProcedure prefix is placed inside the square brackets, directly in
			// front of the procedure name.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_CheckoutLoadAll]", parameters);
		}
		#endregion
		
		#region LoadByPrimaryKey Method
		/// <summary>
		/// Loads one row by its key. It is virtual, so a derived class can change how the key
		/// lookup is done.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 Record_id)
		{
			ListDictionary parameters = new ListDictionary();
			// The dictionary key is a fresh @Record_id SqlParameter from the Parameters class, and
			// its value is the requested id.
			parameters.Add(_Checkout.Parameters.Record_id, Record_id);
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_CheckoutLoadByPrimaryKey]", parameters);
		}
		
		#endregion
		#region Properties
		
			
		/// <summary>
		/// The typed properties follow one pattern. Each reads or writes a single column of the
		/// current row through the base Get/Set helper for its type, using the name from
		/// ColumnNames. Renaming a constant there changes which column every accessor, string
		/// property and where parameter uses.
		/// </summary>
		public virtual System.Int32 CheckoutBatchNumber
		{
			get
			{
				return base.Getint(_Checkout.ColumnNames.CheckoutBatchNumber);
			}
			
			set
			{
				base.Setint(_Checkout.ColumnNames.CheckoutBatchNumber, value);
			}
		}
		
		public virtual System.Int32 RelatedRecord_id
		{
			get
			{
				return base.Getint(_Checkout.ColumnNames.RelatedRecord_id);
			}
			
			set
			{
				base.Setint(_Checkout.ColumnNames.RelatedRecord_id, value);
			}
		}
		
		public virtual System.String Barcode
		{
			get
			{
				return base.Getstring(_Checkout.ColumnNames.Barcode);
			}
			
			set
			{
				base.Setstring(_Checkout.ColumnNames.Barcode, value);
			}
		}
		
		public virtual System.DateTime CheckoutDate
		{
			get
			{
				return base.GetDateTime(_Checkout.ColumnNames.CheckoutDate);
			}
			
			set
			{
				base.SetDateTime(_Checkout.ColumnNames.CheckoutDate, value);
			}
		}
		
		public virtual System.DateTime DueDate
		{
			get
			{
				return base.GetDateTime(_Checkout.ColumnNames.DueDate);
			}
			
			set
			{
				base.SetDateTime(_Checkout.ColumnNames.DueDate, value);
			}
		}
		
		public virtual System.String Patron_nbr
		{
			get
			{
				return base.Getstring(_Checkout.ColumnNames.Patron_nbr);
			}
			
			set
			{
				base.Setstring(_Checkout.ColumnNames.Patron_nbr, value);
			}
		}
		
		public virtual System.String Status
		{
			get
			{
				return base.Getstring(_Checkout.ColumnNames.Status);
			}
			
			set
			{
				base.Setstring(_Checkout.ColumnNames.Status, value);
			}
		}
		
		public virtual System.DateTime ReturnDate
		{
			get
			{
				return base.GetDateTime(_Checkout.ColumnNames.ReturnDate);
			}
			
			set
			{
				base.SetDateTime(_Checkout.ColumnNames.ReturnDate, value);
			}
		}
		
		public virtual System.String Purpose
		{
			get
			{
				return base.Getstring(_Checkout.ColumnNames.Purpose);
			}
			
			set
			{
				base.Setstring(_Checkout.ColumnNames.Purpose, value);
			}
		}
		
		/// <summary>
		/// The key column is named "record_id" in lower case, while the property and the
		/// PropertyNames entry are spelled Record_id. Only ColumnNames.Record_id is used to reach
		/// the column.
		/// </summary>
		public virtual System.Int32 Record_id
		{
			get
			{
				return base.Getint(_Checkout.ColumnNames.Record_id);
			}
			
			set
			{
				base.Setint(_Checkout.ColumnNames.Record_id, value);
			}
		}
		
		public virtual System.String DatabaseName
		{
			get
			{
				return base.Getstring(_Checkout.ColumnNames.DatabaseName);
			}
			
			set
			{
				base.Setstring(_Checkout.ColumnNames.DatabaseName, value);
			}
		}
		
		public virtual System.String TableName
		{
			get
			{
				return base.Getstring(_Checkout.ColumnNames.TableName);
			}
			
			set
			{
				base.Setstring(_Checkout.ColumnNames.TableName, value);
			}
		}
		
		public virtual System.DateTime ReserveDate
		{
			get
			{
				return base.GetDateTime(_Checkout.ColumnNames.ReserveDate);
			}
			
			set
			{
				base.SetDateTime(_Checkout.ColumnNames.ReserveDate, value);
			}
		}
		
		public virtual System.Int32 RelatedMultrel_id
		{
			get
			{
				return base.Getint(_Checkout.ColumnNames.RelatedMultrel_id);
			}
			
			set
			{
				base.Setint(_Checkout.ColumnNames.RelatedMultrel_id, value);
			}
		}
		
		public virtual System.String Location
		{
			get
			{
				return base.Getstring(_Checkout.ColumnNames.Location);
			}
			
			set
			{
				base.Setstring(_Checkout.ColumnNames.Location, value);
			}
		}
		
		public virtual System.String Notes
		{
			get
			{
				return base.Getstring(_Checkout.ColumnNames.Notes);
			}
			
			set
			{
				base.Setstring(_Checkout.ColumnNames.Notes, value);
			}
		}
    	
		#endregion
		

		#region String Properties

		/// <summary>
		/// The s_ properties expose the same columns as text. The getter returns string.Empty when
		/// the column is null. Otherwise it returns the base helper's string form of the stored
		/// value.
		/// </summary>
		public virtual System.String s_CheckoutBatchNumber
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.CheckoutBatchNumber) ? string.Empty : base.GetintAsString(_Checkout.ColumnNames.CheckoutBatchNumber);
			}
			
			set
			{
				// Only an exact empty string clears the column to null. Any other text is
				// converted by the base SetxAsString helper and stored through the typed property,
				// so an override of that property also runs on this path.
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.CheckoutBatchNumber);
				else
					this.CheckoutBatchNumber = base.SetintAsString(_Checkout.ColumnNames.CheckoutBatchNumber, value);
			}
		}
		
		public virtual System.String s_RelatedRecord_id
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.RelatedRecord_id) ? string.Empty : base.GetintAsString(_Checkout.ColumnNames.RelatedRecord_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.RelatedRecord_id);
				else
					this.RelatedRecord_id = base.SetintAsString(_Checkout.ColumnNames.RelatedRecord_id, value);
			}
		}
		
		public virtual System.String s_Barcode
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.Barcode) ? string.Empty : base.GetstringAsString(_Checkout.ColumnNames.Barcode);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.Barcode);
				else
					this.Barcode = base.SetstringAsString(_Checkout.ColumnNames.Barcode, value);
			}
		}
		
		/// <summary>
		/// For example, setting s_CheckoutDate to "" makes the CheckoutDate column null, and
		/// reading s_CheckoutDate then gives "". A non-empty value goes through
		/// SetDateTimeAsString, and the result is assigned to CheckoutDate.
		/// </summary>
		public virtual System.String s_CheckoutDate
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.CheckoutDate) ? string.Empty : base.GetDateTimeAsString(_Checkout.ColumnNames.CheckoutDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.CheckoutDate);
				else
					this.CheckoutDate = base.SetDateTimeAsString(_Checkout.ColumnNames.CheckoutDate, value);
			}
		}
		
		public virtual System.String s_DueDate
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.DueDate) ? string.Empty : base.GetDateTimeAsString(_Checkout.ColumnNames.DueDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.DueDate);
				else
					this.DueDate = base.SetDateTimeAsString(_Checkout.ColumnNames.DueDate, value);
			}
		}
		
		public virtual System.String s_Patron_nbr
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.Patron_nbr) ? string.Empty : base.GetstringAsString(_Checkout.ColumnNames.Patron_nbr);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.Patron_nbr);
				else
					this.Patron_nbr = base.SetstringAsString(_Checkout.ColumnNames.Patron_nbr, value);
			}
		}
		
		public virtual System.String s_Status
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.Status) ? string.Empty : base.GetstringAsString(_Checkout.ColumnNames.Status);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.Status);
				else
					this.Status = base.SetstringAsString(_Checkout.ColumnNames.Status, value);
			}
		}
		
		public virtual System.String s_ReturnDate
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.ReturnDate) ? string.Empty : base.GetDateTimeAsString(_Checkout.ColumnNames.ReturnDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.ReturnDate);
				else
					this.ReturnDate = base.SetDateTimeAsString(_Checkout.ColumnNames.ReturnDate, value);
			}
		}
		
		public virtual System.String s_Purpose
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.Purpose) ? string.Empty : base.GetstringAsString(_Checkout.ColumnNames.Purpose);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.Purpose);
				else
					this.Purpose = base.SetstringAsString(_Checkout.ColumnNames.Purpose, value);
			}
		}
		
		/// <summary>
		/// Clearing s_Record_id with "" sets the key column to null, unlike the typed Record_id
		/// property, which can only store an int.
		/// </summary>
		public virtual System.String s_Record_id
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.Record_id) ? string.Empty : base.GetintAsString(_Checkout.ColumnNames.Record_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(_Checkout.ColumnNames.Record_id, value);
			}
		}
		
		public virtual System.String s_DatabaseName
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.DatabaseName) ? string.Empty : base.GetstringAsString(_Checkout.ColumnNames.DatabaseName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.DatabaseName);
				else
					this.DatabaseName = base.SetstringAsString(_Checkout.ColumnNames.DatabaseName, value);
			}
		}
		
		public virtual System.String s_TableName
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.TableName) ? string.Empty : base.GetstringAsString(_Checkout.ColumnNames.TableName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.TableName);
				else
					this.TableName = base.SetstringAsString(_Checkout.ColumnNames.TableName, value);
			}
		}
		
		public virtual System.String s_ReserveDate
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.ReserveDate) ? string.Empty : base.GetDateTimeAsString(_Checkout.ColumnNames.ReserveDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.ReserveDate);
				else
					this.ReserveDate = base.SetDateTimeAsString(_Checkout.ColumnNames.ReserveDate, value);
			}
		}
		
		public virtual System.String s_RelatedMultrel_id
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.RelatedMultrel_id) ? string.Empty : base.GetintAsString(_Checkout.ColumnNames.RelatedMultrel_id);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.RelatedMultrel_id);
				else
					this.RelatedMultrel_id = base.SetintAsString(_Checkout.ColumnNames.RelatedMultrel_id, value);
			}
		}
		
		public virtual System.String s_Location
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.Location) ? string.Empty : base.GetstringAsString(_Checkout.ColumnNames.Location);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.Location);
				else
					this.Location = base.SetstringAsString(_Checkout.ColumnNames.Location, value);
			}
		}
		
		public virtual System.String s_Notes
		{
			get
			{
				return this.IsColumnNull(_Checkout.ColumnNames.Notes) ? string.Empty : base.GetstringAsString(_Checkout.ColumnNames.Notes);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Checkout.ColumnNames.Notes);
				else
					this.Notes = base.SetstringAsString(_Checkout.ColumnNames.Notes, value);
			}
		}
		

		#endregion
		
		#region Where Clause
        /// <summary>
        /// Starts as null and is created on demand by Where; FlushData sets it back to null.
        /// </summary>
        private WhereClause _whereClause;

		/// <summary>
		/// Creates the WhereClause on first access, so every later read returns the same object
		/// with its cached parameters until FlushData clears it.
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
	    
	    #region Parameters
	
		/// <summary>
		/// Describes each procedure parameter by name, SQL type and size. Load, the where clause
		/// and the command builders all take their parameters from here.
		/// </summary>
		public class Parameters
		{ 
			
			public static SqlParameter CheckoutBatchNumber
			{
				get
				{
					// Every read builds a new SqlParameter. ADO.NET allows a parameter to belong
					// to only one collection, so a shared instance would make a second command's
					// Parameters.Add fail.
					return new SqlParameter("@CheckoutBatchNumber", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter RelatedRecord_id
			{
				get
				{
					return new SqlParameter("@RelatedRecord_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Barcode
			{
				get
				{
					// The string parameters carry an NVarChar size: 100 for Barcode and Purpose,
					// and 50 for Patron_nbr, Status, DatabaseName and TableName.
					return new SqlParameter("@Barcode", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter CheckoutDate
			{
				get
				{
					return new SqlParameter("@CheckoutDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter DueDate
			{
				get
				{
					return new SqlParameter("@DueDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Patron_nbr
			{
				get
				{
					return new SqlParameter("@Patron_nbr", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Status
			{
				get
				{
					return new SqlParameter("@Status", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter ReturnDate
			{
				get
				{
					return new SqlParameter("@ReturnDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Purpose
			{
				get
				{
					return new SqlParameter("@Purpose", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Record_id
			{
				get
				{
					// GetInsertCommand looks this parameter up by its name "@Record_id" and turns
					// it into an output; the delete command sends it as the only input.
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter DatabaseName
			{
				get
				{
					return new SqlParameter("@DatabaseName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter TableName
			{
				get
				{
					return new SqlParameter("@TableName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter ReserveDate
			{
				get
				{
					return new SqlParameter("@ReserveDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter RelatedMultrel_id
			{
				get
				{
					return new SqlParameter("@RelatedMultrel_id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Location
			{
				get
				{
					// Location and Notes are the only two columns typed as NText, and both have
					// the same size.
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Notes
			{
				get
				{
					return new SqlParameter("@Notes", SqlDbType.NText, 1073741823);
				}
			}
			
		}
		#endregion	
		
		#region ColumnNames
		
		/// <summary>
		/// Holds the column names exactly as they are used in the data and in SourceColumn, plus a
		/// lookup from column name to property name.
		/// </summary>
		public class ColumnNames
		{ 
			
			public const string CheckoutBatchNumber = "CheckoutBatchNumber";
			public const string RelatedRecord_id = "RelatedRecord_id";
			public const string Barcode = "Barcode";
			public const string CheckoutDate = "CheckoutDate";
			public const string DueDate = "DueDate";
			public const string Patron_nbr = "Patron_nbr";
			public const string Status = "Status";
			public const string ReturnDate = "ReturnDate";
			public const string Purpose = "Purpose";
			/// <summary>
			/// This is the only constant whose value differs from its PropertyNames counterpart,
			/// and only in letter case. That is why both lookups lower-case their keys.
			/// </summary>
			public const string Record_id = "record_id";
			public const string DatabaseName = "DatabaseName";
			public const string TableName = "TableName";
			public const string ReserveDate = "ReserveDate";
			public const string RelatedMultrel_id = "RelatedMultrel_id";
			public const string Location = "Location";
			public const string Notes = "Notes";
			
			/// <summary>
			/// Maps a column name to its property name, ignoring case. For example, "RECORD_ID" is
			/// lower-cased to "record_id", which finds the entry that returns "Record_id".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// Builds the table on the first call only. Each key is the lower-cased column
				// constant, so the lookup is case-insensitive without needing a special comparer.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[CheckoutBatchNumber.ToLower()] = _Checkout.PropertyNames.CheckoutBatchNumber;
					ht[RelatedRecord_id.ToLower()] = _Checkout.PropertyNames.RelatedRecord_id;
					ht[Barcode.ToLower()] = _Checkout.PropertyNames.Barcode;
					ht[CheckoutDate.ToLower()] = _Checkout.PropertyNames.CheckoutDate;
					ht[DueDate.ToLower()] = _Checkout.PropertyNames.DueDate;
					ht[Patron_nbr.ToLower()] = _Checkout.PropertyNames.Patron_nbr;
					ht[Status.ToLower()] = _Checkout.PropertyNames.Status;
					ht[ReturnDate.ToLower()] = _Checkout.PropertyNames.ReturnDate;
					ht[Purpose.ToLower()] = _Checkout.PropertyNames.Purpose;
					ht[Record_id.ToLower()] = _Checkout.PropertyNames.Record_id;
					ht[DatabaseName.ToLower()] = _Checkout.PropertyNames.DatabaseName;
					ht[TableName.ToLower()] = _Checkout.PropertyNames.TableName;
					ht[ReserveDate.ToLower()] = _Checkout.PropertyNames.ReserveDate;
					ht[RelatedMultrel_id.ToLower()] = _Checkout.PropertyNames.RelatedMultrel_id;
					ht[Location.ToLower()] = _Checkout.PropertyNames.Location;
					ht[Notes.ToLower()] = _Checkout.PropertyNames.Notes;
				}
				
				// An unknown name returns null, because a Hashtable gives null for a missing key.
				// A null argument throws NullReferenceException when ToLower is called on it.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static, so every Checkout entity shares the one table. It stays null until the first
			/// ToPropertyName call fills it.
			/// </summary>
			static private Hashtable ht = null;
			 
		}
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// Property names of the typed accessors, plus the reverse lookup from property name to
		/// column name.
		/// </summary>
		public class PropertyNames
		{ 
			
			public const string CheckoutBatchNumber = "CheckoutBatchNumber";
			public const string RelatedRecord_id = "RelatedRecord_id";
			public const string Barcode = "Barcode";
			public const string CheckoutDate = "CheckoutDate";
			public const string DueDate = "DueDate";
			public const string Patron_nbr = "Patron_nbr";
			public const string Status = "Status";
			public const string ReturnDate = "ReturnDate";
			public const string Purpose = "Purpose";
			public const string Record_id = "Record_id";
			public const string DatabaseName = "DatabaseName";
			public const string TableName = "TableName";
			public const string ReserveDate = "ReserveDate";
			public const string RelatedMultrel_id = "RelatedMultrel_id";
			public const string Location = "Location";
			public const string Notes = "Notes";
			
			/// <summary>
			/// The reverse of ToPropertyName. For example, "record_id" or "Record_id" both
			/// lower-case to "record_id" and return the column name "record_id". Any other property
			/// name maps to a column name that is spelled the same way.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[CheckoutBatchNumber.ToLower()] = _Checkout.ColumnNames.CheckoutBatchNumber;
					ht[RelatedRecord_id.ToLower()] = _Checkout.ColumnNames.RelatedRecord_id;
					ht[Barcode.ToLower()] = _Checkout.ColumnNames.Barcode;
					ht[CheckoutDate.ToLower()] = _Checkout.ColumnNames.CheckoutDate;
					ht[DueDate.ToLower()] = _Checkout.ColumnNames.DueDate;
					ht[Patron_nbr.ToLower()] = _Checkout.ColumnNames.Patron_nbr;
					ht[Status.ToLower()] = _Checkout.ColumnNames.Status;
					ht[ReturnDate.ToLower()] = _Checkout.ColumnNames.ReturnDate;
					ht[Purpose.ToLower()] = _Checkout.ColumnNames.Purpose;
					ht[Record_id.ToLower()] = _Checkout.ColumnNames.Record_id;
					ht[DatabaseName.ToLower()] = _Checkout.ColumnNames.DatabaseName;
					ht[TableName.ToLower()] = _Checkout.ColumnNames.TableName;
					ht[ReserveDate.ToLower()] = _Checkout.ColumnNames.ReserveDate;
					ht[RelatedMultrel_id.ToLower()] = _Checkout.ColumnNames.RelatedMultrel_id;
					ht[Location.ToLower()] = _Checkout.ColumnNames.Location;
					ht[Notes.ToLower()] = _Checkout.ColumnNames.Notes;
				}
				
				// The same rules apply here: an unknown name gives null, and a null name throws.
				return (string)ht[propertyName.ToLower()];
			}
			
			static private Hashtable ht = null;
			 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, one for each column. Nothing in this class looks them
		/// up.
		/// </summary>
		public class StringPropertyNames
		{ 
			
			public const string CheckoutBatchNumber = "s_CheckoutBatchNumber";
			public const string RelatedRecord_id = "s_RelatedRecord_id";
			public const string Barcode = "s_Barcode";
			public const string CheckoutDate = "s_CheckoutDate";
			public const string DueDate = "s_DueDate";
			public const string Patron_nbr = "s_Patron_nbr";
			public const string Status = "s_Status";
			public const string ReturnDate = "s_ReturnDate";
			public const string Purpose = "s_Purpose";
			public const string Record_id = "s_Record_id";
			public const string DatabaseName = "s_DatabaseName";
			public const string TableName = "s_TableName";
			public const string ReserveDate = "s_ReserveDate";
			public const string RelatedMultrel_id = "s_RelatedMultrel_id";
			public const string Location = "s_Location";
			public const string Notes = "s_Notes";
		}
		#endregion
		
		
		
				
		#region Where Clause
		/// <summary>
		/// Builds filters on the entity's Query. Each named property returns one cached
		/// WhereParameter per column, while TearOff creates a new one on every access.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Created once on first access. Its properties are used by the cached properties
			/// below, and they can also be called directly.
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
			/// Each property creates a new WhereParameter and adds it to the query on every read.
			/// Reading the same column twice therefore adds two filters, for example a lower and an
			/// upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
		
				/// <summary>
				/// The parameter pairs the column name with a fresh SqlParameter of the right type
				/// and size for that column.
				/// </summary>
				public WhereParameter CheckoutBatchNumber
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.CheckoutBatchNumber, _Checkout.Parameters.CheckoutBatchNumber);
						// Adding the parameter to the query happens as a side effect of the read
						// itself, before the caller sets a value or an operator. Even an unused
						// read adds a filter.
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter RelatedRecord_id
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.RelatedRecord_id, _Checkout.Parameters.RelatedRecord_id);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter Barcode
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.Barcode, _Checkout.Parameters.Barcode);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter CheckoutDate
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.CheckoutDate, _Checkout.Parameters.CheckoutDate);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter DueDate
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.DueDate, _Checkout.Parameters.DueDate);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter Patron_nbr
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.Patron_nbr, _Checkout.Parameters.Patron_nbr);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter Status
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.Status, _Checkout.Parameters.Status);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter ReturnDate
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.ReturnDate, _Checkout.Parameters.ReturnDate);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter Purpose
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.Purpose, _Checkout.Parameters.Purpose);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter Record_id
				{
					get
					{
						// A second tear-off on Record_id adds another filter on the key column
						// next to any filter from the cached Where.Record_id.
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.Record_id, _Checkout.Parameters.Record_id);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter DatabaseName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.DatabaseName, _Checkout.Parameters.DatabaseName);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter TableName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.TableName, _Checkout.Parameters.TableName);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter ReserveDate
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.ReserveDate, _Checkout.Parameters.ReserveDate);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter RelatedMultrel_id
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.RelatedMultrel_id, _Checkout.Parameters.RelatedMultrel_id);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter Location
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.Location, _Checkout.Parameters.Location);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter Notes
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Checkout.ColumnNames.Notes, _Checkout.Parameters.Notes);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// On the first read, this takes a tear-off and caches it, so the parameter is added to
			/// the query once. Later reads return the same object, so setting its value and
			/// operator in separate statements changes one filter.
			/// </summary>
			public WhereParameter CheckoutBatchNumber
			{
				get 
				{
					// A null cache means either the first access or a call to WhereClauseReset. In
					// both cases a new parameter is created and added to the query.
					if(CheckoutBatchNumber_W == null)
					{
						CheckoutBatchNumber_W = TearOff.CheckoutBatchNumber;
					}
					return CheckoutBatchNumber_W;
				}
			}
		
			public WhereParameter RelatedRecord_id
			{
				get 
				{
					if(RelatedRecord_id_W == null)
					{
						RelatedRecord_id_W = TearOff.RelatedRecord_id;
					}
					return RelatedRecord_id_W;
				}
			}
		
			public WhereParameter Barcode
			{
				get 
				{
					if(Barcode_W == null)
					{
						Barcode_W = TearOff.Barcode;
					}
					return Barcode_W;
				}
			}
		
			public WhereParameter CheckoutDate
			{
				get 
				{
					if(CheckoutDate_W == null)
					{
						CheckoutDate_W = TearOff.CheckoutDate;
					}
					return CheckoutDate_W;
				}
			}
		
			public WhereParameter DueDate
			{
				get 
				{
					if(DueDate_W == null)
					{
						DueDate_W = TearOff.DueDate;
					}
					return DueDate_W;
				}
			}
		
			public WhereParameter Patron_nbr
			{
				get 
				{
					if(Patron_nbr_W == null)
					{
						Patron_nbr_W = TearOff.Patron_nbr;
					}
					return Patron_nbr_W;
				}
			}
		
			public WhereParameter Status
			{
				get 
				{
					if(Status_W == null)
					{
						Status_W = TearOff.Status;
					}
					return Status_W;
				}
			}
		
			public WhereParameter ReturnDate
			{
				get 
				{
					if(ReturnDate_W == null)
					{
						ReturnDate_W = TearOff.ReturnDate;
					}
					return ReturnDate_W;
				}
			}
		
			public WhereParameter Purpose
			{
				get 
				{
					if(Purpose_W == null)
					{
						Purpose_W = TearOff.Purpose;
					}
					return Purpose_W;
				}
			}
		
			/// <summary>
			/// Cached like the other columns: repeated use of Where.Record_id adds only one filter
			/// on the key.
			/// </summary>
			public WhereParameter Record_id
			{
				get 
				{
					if(Record_id_W == null)
					{
						Record_id_W = TearOff.Record_id;
					}
					return Record_id_W;
				}
			}
		
			public WhereParameter DatabaseName
			{
				get 
				{
					if(DatabaseName_W == null)
					{
						DatabaseName_W = TearOff.DatabaseName;
					}
					return DatabaseName_W;
				}
			}
		
			public WhereParameter TableName
			{
				get 
				{
					if(TableName_W == null)
					{
						TableName_W = TearOff.TableName;
					}
					return TableName_W;
				}
			}
		
			public WhereParameter ReserveDate
			{
				get 
				{
					if(ReserveDate_W == null)
					{
						ReserveDate_W = TearOff.ReserveDate;
					}
					return ReserveDate_W;
				}
			}
		
			public WhereParameter RelatedMultrel_id
			{
				get 
				{
					if(RelatedMultrel_id_W == null)
					{
						RelatedMultrel_id_W = TearOff.RelatedMultrel_id;
					}
					return RelatedMultrel_id_W;
				}
			}
		
			public WhereParameter Location
			{
				get 
				{
					if(Location_W == null)
					{
						Location_W = TearOff.Location;
					}
					return Location_W;
				}
			}
		
			public WhereParameter Notes
			{
				get 
				{
					if(Notes_W == null)
					{
						Notes_W = TearOff.Notes;
					}
					return Notes_W;
				}
			}
		
			/// <summary>
			/// Clears every cached parameter and then empties the query's where list. After this,
			/// reading a column property adds a new filter instead of returning an object that is
			/// no longer in the query.
			/// </summary>
			public void WhereClauseReset()
			{
			
				CheckoutBatchNumber_W = null;	
				RelatedRecord_id_W = null;	
				Barcode_W = null;	
				CheckoutDate_W = null;	
				DueDate_W = null;	
				Patron_nbr_W = null;	
				Status_W = null;	
				ReturnDate_W = null;	
				Purpose_W = null;	
				Record_id_W = null;	
				DatabaseName_W = null;	
				TableName_W = null;	
				ReserveDate_W = null;	
				RelatedMultrel_id_W = null;	
				Location_W = null;	
				Notes_W = null;	
				// The cache is cleared before the query list is flushed. Doing only one of the two
				// would leave the caches and the query out of step.
				_entity.Query.FlushWhereParameters();
				
			}
			
			/// <summary>
			/// One cache per column, each null until its property is first read. WhereClauseReset
			/// sets them all back to null.
			/// </summary>
			private WhereParameter CheckoutBatchNumber_W = null;
			private WhereParameter RelatedRecord_id_W = null;
			private WhereParameter Barcode_W = null;
			private WhereParameter CheckoutDate_W = null;
			private WhereParameter DueDate_W = null;
			private WhereParameter Patron_nbr_W = null;
			private WhereParameter Status_W = null;
			private WhereParameter ReturnDate_W = null;
			private WhereParameter Purpose_W = null;
			private WhereParameter Record_id_W = null;
			private WhereParameter DatabaseName_W = null;
			private WhereParameter TableName_W = null;
			private WhereParameter ReserveDate_W = null;
			private WhereParameter RelatedMultrel_id_W = null;
			private WhereParameter Location_W = null;
			private WhereParameter Notes_W = null;
			
			/// <summary>
			/// The entity whose Query receives the parameters. The nested TearOffWhereParameter
			/// reaches it through _clause._entity.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;

		}
		#endregion
		
		#region IBusinessEntityMappingLookups Members
        /// <summary>
        /// Implements the interface by forwarding to the static, case-insensitive ColumnNames
        /// lookup; an unknown name gives null.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return ColumnNames.ToPropertyName(columnName);
        }

        /// <summary>
        /// Forwards to PropertyNames.ToColumnName, which has the same null results for unknown
        /// names.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return PropertyNames.ToColumnName(propertyName);
        }
        #endregion

        #region IDbCommand Helpers
        /// <summary>
        /// Builds the insert command for proc_CheckoutInsert with a parameter for every column,
        /// then makes Record_id an output so its value can come back from the procedure.
        /// </summary>
        protected override IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            string schemaStoredProcedure = this.SchemaStoredProcedure;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + schemaStoredProcedure + "proc_CheckoutInsert]";
            // CreateParameters has to run first, because the next line finds Record_id by name in
            // the collection it fills.
            CreateParameters(cmd);
	    SqlParameter p;
            // Looks up the parameter by its name, "@Record_id". If that parameter were not in the
            // collection, the string indexer would throw.
            p = cmd.Parameters[_Checkout.Parameters.Record_id.ParameterName];
            // Only Record_id is changed to Output; every other insert parameter stays an input
            // taken from the row.
            p.Direction = ParameterDirection.Output;
            return cmd;
        } 

        /// <summary>
        /// Uses the same full set of column parameters as insert, with Record_id left as an input,
        /// so proc_CheckoutUpdate receives the row's key together with the other columns.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {
            SqlCommand cmd = new SqlCommand();
            string schemaStoredProcedure = this.SchemaStoredProcedure;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + schemaStoredProcedure + "proc_CheckoutUpdate]";
            CreateParameters(cmd);
            return cmd;
        } 

        /// <summary>
        /// The delete command sends only the key. None of the other columns are bound.
        /// </summary>
        protected override IDbCommand GetDeleteCommand()
        {
            SqlCommand cmd = new SqlCommand();
            string schemaStoredProcedure = this.SchemaStoredProcedure;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + schemaStoredProcedure + "proc_CheckoutDelete]";

            SqlParameter p;
            // The Add call returns the same new parameter instance, so the source settings below
            // apply to the one stored in the command.
            p = cmd.Parameters.Add(_Checkout.Parameters.Record_id);
            // "record_id" matches the value of ColumnNames.Record_id, the column that the key
            // parameter takes its value from.
            p.SourceColumn = "record_id";
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Adds one parameter per column, in ColumnNames order, and links each one to its column.
        /// The insert and update commands share it.
        /// </summary>
        private IDbCommand CreateParameters(SqlCommand cmd)
        {
             SqlParameter p;
             // SourceColumn tells an ADO.NET data adapter which column of each changed row
             // supplies this parameter's value.
             p = cmd.Parameters.Add(_Checkout.Parameters.CheckoutBatchNumber);
             p.SourceColumn = "CheckoutBatchNumber";
             // Current takes the row's present value, after edits, rather than the value it had
             // when it was loaded.
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.RelatedRecord_id);
             p.SourceColumn = "RelatedRecord_id";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.Barcode);
             p.SourceColumn = "Barcode";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.CheckoutDate);
             p.SourceColumn = "CheckoutDate";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.DueDate);
             p.SourceColumn = "DueDate";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.Patron_nbr);
             p.SourceColumn = "Patron_nbr";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.Status);
             p.SourceColumn = "Status";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.ReturnDate);
             p.SourceColumn = "ReturnDate";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.Purpose);
             p.SourceColumn = "Purpose";
             p.SourceVersion = DataRowVersion.Current;

             // Record_id is bound here like any other column. Only GetInsertCommand changes its
             // direction afterwards.
             p = cmd.Parameters.Add(_Checkout.Parameters.Record_id);
             p.SourceColumn = "record_id";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.DatabaseName);
             p.SourceColumn = "DatabaseName";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.TableName);
             p.SourceColumn = "TableName";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.ReserveDate);
             p.SourceColumn = "ReserveDate";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.RelatedMultrel_id);
             p.SourceColumn = "RelatedMultrel_id";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.Location);
             p.SourceColumn = "Location";
             p.SourceVersion = DataRowVersion.Current;

             p = cmd.Parameters.Add(_Checkout.Parameters.Notes);
             p.SourceColumn = "Notes";
             p.SourceVersion = DataRowVersion.Current;

            // Returns the same command it was given, now holding all the column parameters. The
            // callers ignore the return value and keep using their own reference.
            return cmd;
        }
        #endregion
	}
}
