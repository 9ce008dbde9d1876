/*
 * Represents rows of the Staff table as a typed entity on the dOOdads SqlClientEntity base. Rows
 * are read in through stored procedures, and changes are written back through generated insert,
 * update and delete commands. Each column can be reached three ways: a typed property, an
 * s_-prefixed string property that maps the empty string to a database null, and a where-parameter
 * that filters queries. All of these go through the constant names in ColumnNames, while
 * Parameters builds the matching SqlParameter definitions used by loads, filters and write
 * commands. The only per-instance state is the lazily built where clause, which FlushData
 * discards; the name-translation tables are static and shared by all instances.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Collections;
using System.ComponentModel;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so callers work with a derived class. It also implements the mapping-lookup
	/// interface by translating between column and property names through the nested ColumnNames
	/// and PropertyNames tables.
	/// </summary>
	public abstract class _Staff : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Points both the query source and the mapping name at "Staff" before any load runs, so
		/// dynamic queries and data mapping target the same table name from the start.
		/// </summary>
		public _Staff()
		{
			this.QuerySource = "Staff";
			this.MappingName = "Staff";
		}

		/// <summary>
		/// Adds nothing beyond the base call; being a virtual override, a derived class can
		/// override it again and run extra steps after the base has created the row.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
	
		/// <summary>
		/// Extends the base flush so it also drops the cached where clause.
		/// </summary>
		public override void FlushData()
		{
			// Cleared before the base flush. The next read of Where then starts a fresh
			// WhereClause whose per-column caches are all null, instead of handing back
			// WhereParameter objects created before the flush.
			this._whereClause = null;
			base.FlushData();
		}
		#region Convenience Load By Methods

		/// <summary>
		/// Loads every Staff row through proc_StaffLoadAll and returns the base loader's success
		/// flag. The procedure name is the SchemaStoredProcedure prefix placed directly in front of
		/// the fixed name and wrapped in square brackets. No separator is inserted, so a prefix of
		/// "x" yields "[xproc_StaffLoadAll]".
		/// </summary>
		public bool LoadAll()
		{
			// No arguments are sent, so the list is left null rather than empty.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_StaffLoadAll]", parameters);
		}		

		/// <summary>
		/// Loads the row whose key equals StaffID through proc_StaffLoadByPrimaryKey and returns
		/// the base loader's result. The bracketed name is built the same way as in LoadAll. Being
		/// virtual, a derived entity can replace how a key lookup is done.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int StaffID)
		{
			ListDictionary parameters = new ListDictionary();
			// Each dictionary entry's key is a freshly built @StaffID SqlParameter of type Int,
			// and its value is the argument. For StaffID 42, the procedure receives @StaffID = 42.
			parameters.Add(_Staff.Parameters.StaffID, StaffID);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_StaffLoadByPrimaryKey]", parameters);
		}

		#endregion

		#region Properties


		/// <summary>
		/// Typed accessors read and write the current row by column name through the base Get/Set
		/// helpers; each is virtual, so a derived class can wrap a column with its own rules.
		/// StaffID is also the column the insert command binds to its output parameter.
		/// </summary>
		public virtual int StaffID
		{
			get
			{
				return base.Getint(ColumnNames.StaffID);
			}
			
			set
			{
				base.Setint(ColumnNames.StaffID, value);
			}
		}
		
		/// <summary>
		/// String columns use Getstring/Setstring, and how a null column reads is decided by that
		/// base helper. Callers who need string.Empty for null should use the s_ form.
		/// </summary>
		public virtual string FirstName
		{
			get
			{
				return base.Getstring(ColumnNames.FirstName);
			}
			
			set
			{
				base.Setstring(ColumnNames.FirstName, value);
			}
		}
		
		public virtual string MiddleName
		{
			get
			{
				return base.Getstring(ColumnNames.MiddleName);
			}
			
			set
			{
				base.Setstring(ColumnNames.MiddleName, value);
			}
		}
		
		public virtual string LastName
		{
			get
			{
				return base.Getstring(ColumnNames.LastName);
			}
			
			set
			{
				base.Setstring(ColumnNames.LastName, value);
			}
		}
		
		public virtual string DisplayName
		{
			get
			{
				return base.Getstring(ColumnNames.DisplayName);
			}
			
			set
			{
				base.Setstring(ColumnNames.DisplayName, value);
			}
		}
		
		public virtual string Prefix
		{
			get
			{
				return base.Getstring(ColumnNames.Prefix);
			}
			
			set
			{
				base.Setstring(ColumnNames.Prefix, value);
			}
		}
		
		public virtual string Address1
		{
			get
			{
				return base.Getstring(ColumnNames.Address1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Address1, value);
			}
		}
		
		public virtual string Address2
		{
			get
			{
				return base.Getstring(ColumnNames.Address2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Address2, value);
			}
		}
		
		public virtual string Address3
		{
			get
			{
				return base.Getstring(ColumnNames.Address3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Address3, value);
			}
		}
		
		public virtual string Country
		{
			get
			{
				return base.Getstring(ColumnNames.Country);
			}
			
			set
			{
				base.Setstring(ColumnNames.Country, value);
			}
		}
		
		public virtual string State
		{
			get
			{
				return base.Getstring(ColumnNames.State);
			}
			
			set
			{
				base.Setstring(ColumnNames.State, value);
			}
		}
		
		public virtual string Zip
		{
			get
			{
				return base.Getstring(ColumnNames.Zip);
			}
			
			set
			{
				base.Setstring(ColumnNames.Zip, value);
			}
		}
		
		/// <summary>
		/// Type, Status, Title and the three PhoneNType columns are plain ints; this class attaches
		/// no names or ranges to their values.
		/// </summary>
		public virtual int Type
		{
			get
			{
				return base.Getint(ColumnNames.Type);
			}
			
			set
			{
				base.Setint(ColumnNames.Type, value);
			}
		}
		
		public virtual int Status
		{
			get
			{
				return base.Getint(ColumnNames.Status);
			}
			
			set
			{
				base.Setint(ColumnNames.Status, value);
			}
		}
		
		public virtual string UserName
		{
			get
			{
				return base.Getstring(ColumnNames.UserName);
			}
			
			set
			{
				base.Setstring(ColumnNames.UserName, value);
			}
		}
		
		/// <summary>
		/// Reads and writes the column named "email" in lower case (see ColumnNames.Email), while
		/// the property and the SQL parameter are spelled "Email".
		/// </summary>
		public virtual string Email
		{
			get
			{
				return base.Getstring(ColumnNames.Email);
			}
			
			set
			{
				base.Setstring(ColumnNames.Email, value);
			}
		}
		
		public virtual string Phone1
		{
			get
			{
				return base.Getstring(ColumnNames.Phone1);
			}
			
			set
			{
				base.Setstring(ColumnNames.Phone1, value);
			}
		}
		
		public virtual int Phone1Type
		{
			get
			{
				return base.Getint(ColumnNames.Phone1Type);
			}
			
			set
			{
				base.Setint(ColumnNames.Phone1Type, value);
			}
		}
		
		public virtual string Phone2
		{
			get
			{
				return base.Getstring(ColumnNames.Phone2);
			}
			
			set
			{
				base.Setstring(ColumnNames.Phone2, value);
			}
		}
		
		public virtual int Phone2Type
		{
			get
			{
				return base.Getint(ColumnNames.Phone2Type);
			}
			
			set
			{
				base.Setint(ColumnNames.Phone2Type, value);
			}
		}
		
		public virtual string Phone3
		{
			get
			{
				return base.Getstring(ColumnNames.Phone3);
			}
			
			set
			{
				base.Setstring(ColumnNames.Phone3, value);
			}
		}
		
		public virtual int Phone3Type
		{
			get
			{
				return base.Getint(ColumnNames.Phone3Type);
			}
			
			set
			{
				base.Setint(ColumnNames.Phone3Type, value);
			}
		}
		
		public virtual string UpdatedBy
		{
			get
			{
				return base.Getstring(ColumnNames.UpdatedBy);
			}
			
			set
			{
				base.Setstring(ColumnNames.UpdatedBy, value);
			}
		}
		
		/// <summary>
		/// Held as DateTime here but sent to SQL Server as a SmallDateTime parameter, a type that
		/// stores values to the minute over a narrower range than DateTime.
		/// </summary>
		public virtual DateTime UpdatedDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.UpdatedDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.UpdatedDate, value);
			}
		}
		
		public virtual string AddedBy
		{
			get
			{
				return base.Getstring(ColumnNames.AddedBy);
			}
			
			set
			{
				base.Setstring(ColumnNames.AddedBy, value);
			}
		}
		
		public virtual DateTime AddedDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.AddedDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.AddedDate, value);
			}
		}
		
		/// <summary>
		/// The only column sent as NText; see Parameters.Notes for its size.
		/// </summary>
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
		
		public virtual int Title
		{
			get
			{
				return base.Getint(ColumnNames.Title);
			}
			
			set
			{
				base.Setint(ColumnNames.Title, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// String form of StaffID. Reading returns string.Empty when the column is null and
		/// otherwise the base helper's text rendering of the int.
		/// </summary>
		public virtual string s_StaffID
		{
			get
			{
				return IsColumnNull(ColumnNames.StaffID) ? string.Empty : GetintAsString(ColumnNames.StaffID);
			}
			
			set
			{
				// Only the exact empty string maps to a database null. A null or whitespace string
				// fails this value comparison and goes to the conversion branch instead.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.StaffID);
				else
					this.StaffID = base.SetintAsString(ColumnNames.StaffID, value);
			}
		}
		
		/// <summary>
		/// For string columns, the s_ getter differs from FirstName only in turning a null column
		/// into string.Empty. The setter turns "" into a null column, so an empty string can never
		/// be stored through this property.
		/// </summary>
		public virtual string s_FirstName
		{
			get
			{
				return IsColumnNull(ColumnNames.FirstName) ? string.Empty : GetstringAsString(ColumnNames.FirstName);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.FirstName);
				else
					this.FirstName = base.SetstringAsString(ColumnNames.FirstName, value);
			}
		}
		
		public virtual string s_MiddleName
		{
			get
			{
				return IsColumnNull(ColumnNames.MiddleName) ? string.Empty : GetstringAsString(ColumnNames.MiddleName);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.MiddleName);
				else
					this.MiddleName = base.SetstringAsString(ColumnNames.MiddleName, value);
			}
		}
		
		public virtual string s_LastName
		{
			get
			{
				return IsColumnNull(ColumnNames.LastName) ? string.Empty : GetstringAsString(ColumnNames.LastName);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.LastName);
				else
					this.LastName = base.SetstringAsString(ColumnNames.LastName, value);
			}
		}
		
		public virtual string s_DisplayName
		{
			get
			{
				return IsColumnNull(ColumnNames.DisplayName) ? string.Empty : GetstringAsString(ColumnNames.DisplayName);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.DisplayName);
				else
					this.DisplayName = base.SetstringAsString(ColumnNames.DisplayName, value);
			}
		}
		
		public virtual string s_Prefix
		{
			get
			{
				return IsColumnNull(ColumnNames.Prefix) ? string.Empty : GetstringAsString(ColumnNames.Prefix);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Prefix);
				else
					this.Prefix = base.SetstringAsString(ColumnNames.Prefix, value);
			}
		}
		
		public virtual string s_Address1
		{
			get
			{
				return IsColumnNull(ColumnNames.Address1) ? string.Empty : GetstringAsString(ColumnNames.Address1);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Address1);
				else
					this.Address1 = base.SetstringAsString(ColumnNames.Address1, value);
			}
		}
		
		public virtual string s_Address2
		{
			get
			{
				return IsColumnNull(ColumnNames.Address2) ? string.Empty : GetstringAsString(ColumnNames.Address2);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Address2);
				else
					this.Address2 = base.SetstringAsString(ColumnNames.Address2, value);
			}
		}
		
		public virtual string s_Address3
		{
			get
			{
				return IsColumnNull(ColumnNames.Address3) ? string.Empty : GetstringAsString(ColumnNames.Address3);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Address3);
				else
					this.Address3 = base.SetstringAsString(ColumnNames.Address3, value);
			}
		}
		
		public virtual string s_Country
		{
			get
			{
				return IsColumnNull(ColumnNames.Country) ? string.Empty : GetstringAsString(ColumnNames.Country);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Country);
				else
					this.Country = base.SetstringAsString(ColumnNames.Country, value);
			}
		}
		
		public virtual string s_State
		{
			get
			{
				return IsColumnNull(ColumnNames.State) ? string.Empty : GetstringAsString(ColumnNames.State);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.State);
				else
					this.State = base.SetstringAsString(ColumnNames.State, value);
			}
		}
		
		public virtual string s_Zip
		{
			get
			{
				return IsColumnNull(ColumnNames.Zip) ? string.Empty : GetstringAsString(ColumnNames.Zip);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Zip);
				else
					this.Zip = base.SetstringAsString(ColumnNames.Zip, value);
			}
		}
		
		/// <summary>
		/// Same int-as-text pattern as s_StaffID. Setting "3" stores 3, and reading it back yields
		/// the base rendering of 3; setting "" makes the column null, and reading it back then
		/// yields "".
		/// </summary>
		public virtual string s_Type
		{
			get
			{
				return IsColumnNull(ColumnNames.Type) ? string.Empty : GetintAsString(ColumnNames.Type);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Type);
				else
					this.Type = base.SetintAsString(ColumnNames.Type, value);
			}
		}
		
		public virtual string s_Status
		{
			get
			{
				return IsColumnNull(ColumnNames.Status) ? string.Empty : GetintAsString(ColumnNames.Status);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Status);
				else
					this.Status = base.SetintAsString(ColumnNames.Status, value);
			}
		}
		
		public virtual string s_UserName
		{
			get
			{
				return IsColumnNull(ColumnNames.UserName) ? string.Empty : GetstringAsString(ColumnNames.UserName);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.UserName);
				else
					this.UserName = base.SetstringAsString(ColumnNames.UserName, value);
			}
		}
		
		public virtual string s_Email
		{
			get
			{
				return IsColumnNull(ColumnNames.Email) ? string.Empty : GetstringAsString(ColumnNames.Email);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Email);
				else
					this.Email = base.SetstringAsString(ColumnNames.Email, value);
			}
		}
		
		public virtual string s_Phone1
		{
			get
			{
				return IsColumnNull(ColumnNames.Phone1) ? string.Empty : GetstringAsString(ColumnNames.Phone1);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Phone1);
				else
					this.Phone1 = base.SetstringAsString(ColumnNames.Phone1, value);
			}
		}
		
		public virtual string s_Phone1Type
		{
			get
			{
				return IsColumnNull(ColumnNames.Phone1Type) ? string.Empty : GetintAsString(ColumnNames.Phone1Type);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Phone1Type);
				else
					this.Phone1Type = base.SetintAsString(ColumnNames.Phone1Type, value);
			}
		}
		
		public virtual string s_Phone2
		{
			get
			{
				return IsColumnNull(ColumnNames.Phone2) ? string.Empty : GetstringAsString(ColumnNames.Phone2);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Phone2);
				else
					this.Phone2 = base.SetstringAsString(ColumnNames.Phone2, value);
			}
		}
		
		public virtual string s_Phone2Type
		{
			get
			{
				return IsColumnNull(ColumnNames.Phone2Type) ? string.Empty : GetintAsString(ColumnNames.Phone2Type);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Phone2Type);
				else
					this.Phone2Type = base.SetintAsString(ColumnNames.Phone2Type, value);
			}
		}
		
		public virtual string s_Phone3
		{
			get
			{
				return IsColumnNull(ColumnNames.Phone3) ? string.Empty : GetstringAsString(ColumnNames.Phone3);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Phone3);
				else
					this.Phone3 = base.SetstringAsString(ColumnNames.Phone3, value);
			}
		}
		
		public virtual string s_Phone3Type
		{
			get
			{
				return IsColumnNull(ColumnNames.Phone3Type) ? string.Empty : GetintAsString(ColumnNames.Phone3Type);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Phone3Type);
				else
					this.Phone3Type = base.SetintAsString(ColumnNames.Phone3Type, value);
			}
		}
		
		public virtual string s_UpdatedBy
		{
			get
			{
				return IsColumnNull(ColumnNames.UpdatedBy) ? string.Empty : GetstringAsString(ColumnNames.UpdatedBy);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.UpdatedBy);
				else
					this.UpdatedBy = base.SetstringAsString(ColumnNames.UpdatedBy, value);
			}
		}
		
		/// <summary>
		/// Dates go through GetDateTimeAsString and SetDateTimeAsString, so the accepted and
		/// produced text format is whatever those base helpers use; "" again means null.
		/// </summary>
		public virtual string s_UpdatedDate
		{
			get
			{
				return IsColumnNull(ColumnNames.UpdatedDate) ? string.Empty : GetDateTimeAsString(ColumnNames.UpdatedDate);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.UpdatedDate);
				else
					this.UpdatedDate = base.SetDateTimeAsString(ColumnNames.UpdatedDate, value);
			}
		}
		
		public virtual string s_AddedBy
		{
			get
			{
				return IsColumnNull(ColumnNames.AddedBy) ? string.Empty : GetstringAsString(ColumnNames.AddedBy);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.AddedBy);
				else
					this.AddedBy = base.SetstringAsString(ColumnNames.AddedBy, value);
			}
		}
		
		public virtual string s_AddedDate
		{
			get
			{
				return IsColumnNull(ColumnNames.AddedDate) ? string.Empty : GetDateTimeAsString(ColumnNames.AddedDate);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.AddedDate);
				else
					this.AddedDate = base.SetDateTimeAsString(ColumnNames.AddedDate, value);
			}
		}
		
		public virtual string s_Notes
		{
			get
			{
				return IsColumnNull(ColumnNames.Notes) ? string.Empty : GetstringAsString(ColumnNames.Notes);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Notes);
				else
					this.Notes = base.SetstringAsString(ColumnNames.Notes, value);
			}
		}
		
		/// <summary>
		/// Every s_ property name in this region is also listed in StringPropertyNames, so callers
		/// can refer to them without spelling the strings out.
		/// </summary>
		public virtual string s_Title
		{
			get
			{
				return IsColumnNull(ColumnNames.Title) ? string.Empty : GetintAsString(ColumnNames.Title);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Title);
				else
					this.Title = base.SetintAsString(ColumnNames.Title, value);
			}
		}
		
		#endregion
	
		#region Where Clause
		/// <summary>
		/// Builds filter conditions for the entity's dynamic query. Reading a column property adds
		/// a condition to the entity's Query once and returns the same WhereParameter on every
		/// later read, so a caller can configure it across several statements without adding
		/// duplicates.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the owning entity so every WhereParameter created later is registered with
			/// that entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Built on first use and then kept. It holds only a back-reference to this clause, so
			/// reusing it after WhereClauseReset carries over no per-column state.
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
			/// Uncached counterpart of the WhereClause properties: every read creates a new
			/// WhereParameter and adds it to the query. Reading TearOff.LastName twice adds two
			/// separate LastName conditions, which lets a query test the same column more than
			/// once.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter StaffID
				{
					get
					{
						// Pairs the column name with a fresh SqlParameter from Parameters, which
						// supplies the SQL name, type and size of the filter value.
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.StaffID, Parameters.StaffID);
						// Registration happens inside the getter, so merely reading the property
						// adds the condition, even if the caller never uses the returned object.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter FirstName
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.FirstName, Parameters.FirstName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter MiddleName
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.MiddleName, Parameters.MiddleName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter LastName
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.LastName, Parameters.LastName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter DisplayName
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.DisplayName, Parameters.DisplayName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Prefix
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Prefix, Parameters.Prefix);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Address1
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Address1, Parameters.Address1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Address2
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Address2, Parameters.Address2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Address3
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Address3, Parameters.Address3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Country
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Country, Parameters.Country);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter State
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.State, Parameters.State);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Zip
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Zip, Parameters.Zip);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Type
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Type, Parameters.Type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Status
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Status, Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter UserName
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.UserName, Parameters.UserName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Email
				{
					get
					{
						// Pairs the lower-case column name "email" with the @Email parameter; the
						// two differ only in case.
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Email, Parameters.Email);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Phone1
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Phone1, Parameters.Phone1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Phone1Type
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Phone1Type, Parameters.Phone1Type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Phone2
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Phone2, Parameters.Phone2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Phone2Type
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Phone2Type, Parameters.Phone2Type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Phone3
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Phone3, Parameters.Phone3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Phone3Type
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Phone3Type, Parameters.Phone3Type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter UpdatedBy
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.UpdatedBy, Parameters.UpdatedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter UpdatedDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.UpdatedDate, Parameters.UpdatedDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter AddedBy
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.AddedBy, Parameters.AddedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter AddedDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.AddedDate, Parameters.AddedDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Notes, Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Title
				{
					get
					{
						WhereParameter where = new WhereParameter(_Staff.ColumnNames.Title, Parameters.Title);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// Back-reference used on every tear-off read to reach the entity and its Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached form of the tear-off. The first read delegates to TearOff.StaffID, which adds
			/// the condition, and stores the result; later reads return the stored object without
			/// adding anything. Every column property below follows the same pattern with its own
			/// field.
			/// </summary>
			public WhereParameter StaffID
			{
				get 
				{
					// A null field means no StaffID condition has been added through this property
					// since construction or the last WhereClauseReset.
					if(_StaffID_W == null)
					{
						_StaffID_W = TearOff.StaffID;
					}
					
					return _StaffID_W;
				}
			}
	
			public WhereParameter FirstName
			{
				get 
				{
					if(_FirstName_W == null)
					{
						_FirstName_W = TearOff.FirstName;
					}
					
					return _FirstName_W;
				}
			}
	
			public WhereParameter MiddleName
			{
				get 
				{
					if(_MiddleName_W == null)
					{
						_MiddleName_W = TearOff.MiddleName;
					}
					
					return _MiddleName_W;
				}
			}
	
			public WhereParameter LastName
			{
				get 
				{
					if(_LastName_W == null)
					{
						_LastName_W = TearOff.LastName;
					}
					
					return _LastName_W;
				}
			}
	
			public WhereParameter DisplayName
			{
				get 
				{
					if(_DisplayName_W == null)
					{
						_DisplayName_W = TearOff.DisplayName;
					}
					
					return _DisplayName_W;
				}
			}
	
			public WhereParameter Prefix
			{
				get 
				{
					if(_Prefix_W == null)
					{
						_Prefix_W = TearOff.Prefix;
					}
					
					return _Prefix_W;
				}
			}
	
			public WhereParameter Address1
			{
				get 
				{
					if(_Address1_W == null)
					{
						_Address1_W = TearOff.Address1;
					}
					
					return _Address1_W;
				}
			}
	
			public WhereParameter Address2
			{
				get 
				{
					if(_Address2_W == null)
					{
						_Address2_W = TearOff.Address2;
					}
					
					return _Address2_W;
				}
			}
	
			public WhereParameter Address3
			{
				get 
				{
					if(_Address3_W == null)
					{
						_Address3_W = TearOff.Address3;
					}
					
					return _Address3_W;
				}
			}
	
			public WhereParameter Country
			{
				get 
				{
					if(_Country_W == null)
					{
						_Country_W = TearOff.Country;
					}
					
					return _Country_W;
				}
			}
	
			public WhereParameter State
			{
				get 
				{
					if(_State_W == null)
					{
						_State_W = TearOff.State;
					}
					
					return _State_W;
				}
			}
	
			public WhereParameter Zip
			{
				get 
				{
					if(_Zip_W == null)
					{
						_Zip_W = TearOff.Zip;
					}
					
					return _Zip_W;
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
	
			public WhereParameter Status
			{
				get 
				{
					if(_Status_W == null)
					{
						_Status_W = TearOff.Status;
					}
					
					return _Status_W;
				}
			}
	
			public WhereParameter UserName
			{
				get 
				{
					if(_UserName_W == null)
					{
						_UserName_W = TearOff.UserName;
					}
					
					return _UserName_W;
				}
			}
	
			public WhereParameter Email
			{
				get 
				{
					if(_Email_W == null)
					{
						_Email_W = TearOff.Email;
					}
					
					return _Email_W;
				}
			}
	
			public WhereParameter Phone1
			{
				get 
				{
					if(_Phone1_W == null)
					{
						_Phone1_W = TearOff.Phone1;
					}
					
					return _Phone1_W;
				}
			}
	
			public WhereParameter Phone1Type
			{
				get 
				{
					if(_Phone1Type_W == null)
					{
						_Phone1Type_W = TearOff.Phone1Type;
					}
					
					return _Phone1Type_W;
				}
			}
	
			public WhereParameter Phone2
			{
				get 
				{
					if(_Phone2_W == null)
					{
						_Phone2_W = TearOff.Phone2;
					}
					
					return _Phone2_W;
				}
			}
	
			public WhereParameter Phone2Type
			{
				get 
				{
					if(_Phone2Type_W == null)
					{
						_Phone2Type_W = TearOff.Phone2Type;
					}
					
					return _Phone2Type_W;
				}
			}
	
			public WhereParameter Phone3
			{
				get 
				{
					if(_Phone3_W == null)
					{
						_Phone3_W = TearOff.Phone3;
					}
					
					return _Phone3_W;
				}
			}
	
			public WhereParameter Phone3Type
			{
				get 
				{
					if(_Phone3Type_W == null)
					{
						_Phone3Type_W = TearOff.Phone3Type;
					}
					
					return _Phone3Type_W;
				}
			}
	
			public WhereParameter UpdatedBy
			{
				get 
				{
					if(_UpdatedBy_W == null)
					{
						_UpdatedBy_W = TearOff.UpdatedBy;
					}
					
					return _UpdatedBy_W;
				}
			}
	
			public WhereParameter UpdatedDate
			{
				get 
				{
					if(_UpdatedDate_W == null)
					{
						_UpdatedDate_W = TearOff.UpdatedDate;
					}
					
					return _UpdatedDate_W;
				}
			}
	
			public WhereParameter AddedBy
			{
				get 
				{
					if(_AddedBy_W == null)
					{
						_AddedBy_W = TearOff.AddedBy;
					}
					
					return _AddedBy_W;
				}
			}
	
			public WhereParameter AddedDate
			{
				get 
				{
					if(_AddedDate_W == null)
					{
						_AddedDate_W = TearOff.AddedDate;
					}
					
					return _AddedDate_W;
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
	
			public WhereParameter Title
			{
				get 
				{
					if(_Title_W == null)
					{
						_Title_W = TearOff.Title;
					}
					
					return _Title_W;
				}
			}
		
			/// <summary>
			/// Returns the clause to its empty state. It drops every cached WhereParameter, so the
			/// next property read adds a new condition, and then asks the entity's Query to flush
			/// its where parameters.
			/// </summary>
			public void WhereClauseReset()
			{
				_StaffID_W = null;
				_FirstName_W = null;
				_MiddleName_W = null;
				_LastName_W = null;
				_DisplayName_W = null;
				_Prefix_W = null;
				_Address1_W = null;
				_Address2_W = null;
				_Address3_W = null;
				_Country_W = null;
				_State_W = null;
				_Zip_W = null;
				_Type_W = null;
				_Status_W = null;
				_UserName_W = null;
				_Email_W = null;
				_Phone1_W = null;
				_Phone1Type_W = null;
				_Phone2_W = null;
				_Phone2Type_W = null;
				_Phone3_W = null;
				_Phone3Type_W = null;
				_UpdatedBy_W = null;
				_UpdatedDate_W = null;
				_AddedBy_W = null;
				_AddedDate_W = null;
				_Notes_W = null;
				_Title_W = null;

				// Both halves are needed. If only the query were flushed, later reads would return
				// the still-cached objects without adding them to the query again.
				this._entity.Query.FlushWhereParameters();
			}
	
			/// <summary>
			/// One cache slot per column, null until that column's property is first read.
			/// </summary>
			private WhereParameter _StaffID_W = null;
			private WhereParameter _FirstName_W = null;
			private WhereParameter _MiddleName_W = null;
			private WhereParameter _LastName_W = null;
			private WhereParameter _DisplayName_W = null;
			private WhereParameter _Prefix_W = null;
			private WhereParameter _Address1_W = null;
			private WhereParameter _Address2_W = null;
			private WhereParameter _Address3_W = null;
			private WhereParameter _Country_W = null;
			private WhereParameter _State_W = null;
			private WhereParameter _Zip_W = null;
			private WhereParameter _Type_W = null;
			private WhereParameter _Status_W = null;
			private WhereParameter _UserName_W = null;
			private WhereParameter _Email_W = null;
			private WhereParameter _Phone1_W = null;
			private WhereParameter _Phone1Type_W = null;
			private WhereParameter _Phone2_W = null;
			private WhereParameter _Phone2Type_W = null;
			private WhereParameter _Phone3_W = null;
			private WhereParameter _Phone3Type_W = null;
			private WhereParameter _UpdatedBy_W = null;
			private WhereParameter _UpdatedDate_W = null;
			private WhereParameter _AddedBy_W = null;
			private WhereParameter _AddedDate_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _Title_W = null;
	
			/// <summary>
			/// Typed as BusinessEntity rather than _Staff, so the clause depends only on the base
			/// entity's Query.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
	
		/// <summary>
		/// Entry point for building filters, as in entity.Where.LastName. The clause is created on
		/// first access and kept until FlushData clears it.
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
		/// Per-instance, so each entity builds its own set of filters.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion

		#region IBusinessEntityMappinLookups Members
	
		/// <summary>
		/// Implements the lookup interface by delegating to ColumnNames.ToPropertyName, with
		/// case-insensitive matching. The cast yields null when the column name is unknown.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return (string)_Staff.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Reverse direction through PropertyNames.ToColumnName, with the same case-insensitive
		/// matching and the same null result for an unknown name.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return (string)_Staff.PropertyNames.ToColumnName(propertyName);
		}
	
		#endregion
		
		#region StringPropertyNames
	
		/// <summary>
		/// Names of the s_ string properties, for code that has to name a property by text.
		/// </summary>
		public class StringPropertyNames
		{
			public const string StaffID = "s_StaffID";
			public const string FirstName = "s_FirstName";
			public const string MiddleName = "s_MiddleName";
			public const string LastName = "s_LastName";
			public const string DisplayName = "s_DisplayName";
			public const string Prefix = "s_Prefix";
			public const string Address1 = "s_Address1";
			public const string Address2 = "s_Address2";
			public const string Address3 = "s_Address3";
			public const string Country = "s_Country";
			public const string State = "s_State";
			public const string Zip = "s_Zip";
			public const string Type = "s_Type";
			public const string Status = "s_Status";
			public const string UserName = "s_UserName";
			public const string Email = "s_Email";
			public const string Phone1 = "s_Phone1";
			public const string Phone1Type = "s_Phone1Type";
			public const string Phone2 = "s_Phone2";
			public const string Phone2Type = "s_Phone2Type";
			public const string Phone3 = "s_Phone3";
			public const string Phone3Type = "s_Phone3Type";
			public const string UpdatedBy = "s_UpdatedBy";
			public const string UpdatedDate = "s_UpdatedDate";
			public const string AddedBy = "s_AddedBy";
			public const string AddedDate = "s_AddedDate";
			public const string Notes = "s_Notes";
			public const string Title = "s_Title";
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Database column names used by every accessor, filter and command parameter; changing one
		/// of these changes which column all of them target.
		/// </summary>
		public class ColumnNames
		{
			public const string StaffID = "StaffID";
			public const string FirstName = "FirstName";
			public const string MiddleName = "MiddleName";
			public const string LastName = "LastName";
			public const string DisplayName = "DisplayName";
			public const string Prefix = "Prefix";
			public const string Address1 = "Address1";
			public const string Address2 = "Address2";
			public const string Address3 = "Address3";
			public const string Country = "Country";
			public const string State = "State";
			public const string Zip = "Zip";
			public const string Type = "Type";
			public const string Status = "Status";
			public const string UserName = "UserName";
			/// <summary>
			/// Lower case, unlike the other names and unlike PropertyNames.Email. Both name tables
			/// lowercase their keys, so lookups still match either spelling.
			/// </summary>
			public const string Email = "email";
			public const string Phone1 = "Phone1";
			public const string Phone1Type = "Phone1Type";
			public const string Phone2 = "Phone2";
			public const string Phone2Type = "Phone2Type";
			public const string Phone3 = "Phone3";
			public const string Phone3Type = "Phone3Type";
			public const string UpdatedBy = "UpdatedBy";
			public const string UpdatedDate = "UpdatedDate";
			public const string AddedBy = "AddedBy";
			public const string AddedDate = "AddedDate";
			public const string Notes = "Notes";
			public const string Title = "Title";
			
			/// <summary>
			/// Maps a column name to its property name, ignoring case. The table is built on the
			/// first call and keyed by lowercased column names, and the argument is lowercased the
			/// same way. So "STAFFID", "StaffId" and "staffid" all return "StaffID".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// Filled once and then shared by every instance, because the field is static.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[StaffID.ToLower()] = _Staff.PropertyNames.StaffID;
					ht[FirstName.ToLower()] = _Staff.PropertyNames.FirstName;
					ht[MiddleName.ToLower()] = _Staff.PropertyNames.MiddleName;
					ht[LastName.ToLower()] = _Staff.PropertyNames.LastName;
					ht[DisplayName.ToLower()] = _Staff.PropertyNames.DisplayName;
					ht[Prefix.ToLower()] = _Staff.PropertyNames.Prefix;
					ht[Address1.ToLower()] = _Staff.PropertyNames.Address1;
					ht[Address2.ToLower()] = _Staff.PropertyNames.Address2;
					ht[Address3.ToLower()] = _Staff.PropertyNames.Address3;
					ht[Country.ToLower()] = _Staff.PropertyNames.Country;
					ht[State.ToLower()] = _Staff.PropertyNames.State;
					ht[Zip.ToLower()] = _Staff.PropertyNames.Zip;
					ht[Type.ToLower()] = _Staff.PropertyNames.Type;
					ht[Status.ToLower()] = _Staff.PropertyNames.Status;
					ht[UserName.ToLower()] = _Staff.PropertyNames.UserName;
					ht[Email.ToLower()] = _Staff.PropertyNames.Email;
					ht[Phone1.ToLower()] = _Staff.PropertyNames.Phone1;
					ht[Phone1Type.ToLower()] = _Staff.PropertyNames.Phone1Type;
					ht[Phone2.ToLower()] = _Staff.PropertyNames.Phone2;
					ht[Phone2Type.ToLower()] = _Staff.PropertyNames.Phone2Type;
					ht[Phone3.ToLower()] = _Staff.PropertyNames.Phone3;
					ht[Phone3Type.ToLower()] = _Staff.PropertyNames.Phone3Type;
					ht[UpdatedBy.ToLower()] = _Staff.PropertyNames.UpdatedBy;
					ht[UpdatedDate.ToLower()] = _Staff.PropertyNames.UpdatedDate;
					ht[AddedBy.ToLower()] = _Staff.PropertyNames.AddedBy;
					ht[AddedDate.ToLower()] = _Staff.PropertyNames.AddedDate;
					ht[Notes.ToLower()] = _Staff.PropertyNames.Notes;
					ht[Title.ToLower()] = _Staff.PropertyNames.Title;
	
				}
				// Hashtable returns null for a missing key, so an unknown column yields null
				// rather than throwing. A null argument throws NullReferenceException at ToLower.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static, and null until the first lookup fills it.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Property names as exposed on the entity. Each matches its column name except Email,
		/// whose column is "email".
		/// </summary>
		public class PropertyNames
		{
			public const string StaffID = "StaffID";
			public const string FirstName = "FirstName";
			public const string MiddleName = "MiddleName";
			public const string LastName = "LastName";
			public const string DisplayName = "DisplayName";
			public const string Prefix = "Prefix";
			public const string Address1 = "Address1";
			public const string Address2 = "Address2";
			public const string Address3 = "Address3";
			public const string Country = "Country";
			public const string State = "State";
			public const string Zip = "Zip";
			public const string Type = "Type";
			public const string Status = "Status";
			public const string UserName = "UserName";
			/// <summary>
			/// The one entry whose text differs from its ColumnNames counterpart. ToColumnName
			/// reaches the lower-case column through the key "email".
			/// </summary>
			public const string Email = "Email";
			public const string Phone1 = "Phone1";
			public const string Phone1Type = "Phone1Type";
			public const string Phone2 = "Phone2";
			public const string Phone2Type = "Phone2Type";
			public const string Phone3 = "Phone3";
			public const string Phone3Type = "Phone3Type";
			public const string UpdatedBy = "UpdatedBy";
			public const string UpdatedDate = "UpdatedDate";
			public const string AddedBy = "AddedBy";
			public const string AddedDate = "AddedDate";
			public const string Notes = "Notes";
			public const string Title = "Title";
			
			/// <summary>
			/// Inverse of ColumnNames.ToPropertyName, with its own lazily built static table. For
			/// example, "Email" and "EMAIL" both return the column name "email".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[StaffID.ToLower()] = _Staff.ColumnNames.StaffID;
					ht[FirstName.ToLower()] = _Staff.ColumnNames.FirstName;
					ht[MiddleName.ToLower()] = _Staff.ColumnNames.MiddleName;
					ht[LastName.ToLower()] = _Staff.ColumnNames.LastName;
					ht[DisplayName.ToLower()] = _Staff.ColumnNames.DisplayName;
					ht[Prefix.ToLower()] = _Staff.ColumnNames.Prefix;
					ht[Address1.ToLower()] = _Staff.ColumnNames.Address1;
					ht[Address2.ToLower()] = _Staff.ColumnNames.Address2;
					ht[Address3.ToLower()] = _Staff.ColumnNames.Address3;
					ht[Country.ToLower()] = _Staff.ColumnNames.Country;
					ht[State.ToLower()] = _Staff.ColumnNames.State;
					ht[Zip.ToLower()] = _Staff.ColumnNames.Zip;
					ht[Type.ToLower()] = _Staff.ColumnNames.Type;
					ht[Status.ToLower()] = _Staff.ColumnNames.Status;
					ht[UserName.ToLower()] = _Staff.ColumnNames.UserName;
					ht[Email.ToLower()] = _Staff.ColumnNames.Email;
					ht[Phone1.ToLower()] = _Staff.ColumnNames.Phone1;
					ht[Phone1Type.ToLower()] = _Staff.ColumnNames.Phone1Type;
					ht[Phone2.ToLower()] = _Staff.ColumnNames.Phone2;
					ht[Phone2Type.ToLower()] = _Staff.ColumnNames.Phone2Type;
					ht[Phone3.ToLower()] = _Staff.ColumnNames.Phone3;
					ht[Phone3Type.ToLower()] = _Staff.ColumnNames.Phone3Type;
					ht[UpdatedBy.ToLower()] = _Staff.ColumnNames.UpdatedBy;
					ht[UpdatedDate.ToLower()] = _Staff.ColumnNames.UpdatedDate;
					ht[AddedBy.ToLower()] = _Staff.ColumnNames.AddedBy;
					ht[AddedDate.ToLower()] = _Staff.ColumnNames.AddedDate;
					ht[Notes.ToLower()] = _Staff.ColumnNames.Notes;
					ht[Title.ToLower()] = _Staff.ColumnNames.Title;

				}
				// Same behavior as ToPropertyName: an unknown name gives null, and a null name
				// throws at ToLower.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Kept separate from the ColumnNames table, so each direction is built only when it is
			/// first used.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion	
		
		#region SqlParameters
		
		/// <summary>
		/// SqlParameter definitions for each column. Every getter returns a new object, which
		/// matters because a SqlParameter can belong to only one parameter collection at a time.
		/// The key lookup, each where condition and each write command therefore get their own
		/// instance.
		/// </summary>
		public class Parameters
		{
			public static SqlParameter StaffID
			{
				get
				{
					// Size is ignored for fixed-length types such as Int, so 0 here sets no limit.
					return new SqlParameter("@StaffID", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter FirstName
			{
				get
				{
					// NVarChar sizes count characters. Text parameters allow 50, except
					// DisplayName (200), Prefix (15) and the three phone numbers (20).
					return new SqlParameter("@FirstName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter MiddleName
			{
				get
				{
					return new SqlParameter("@MiddleName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter LastName
			{
				get
				{
					return new SqlParameter("@LastName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter DisplayName
			{
				get
				{
					return new SqlParameter("@DisplayName", SqlDbType.NVarChar, 200);
				}
			}
			
			public static SqlParameter Prefix
			{
				get
				{
					return new SqlParameter("@Prefix", SqlDbType.NVarChar, 15);
				}
			}
			
			public static SqlParameter Address1
			{
				get
				{
					return new SqlParameter("@Address1", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Address2
			{
				get
				{
					return new SqlParameter("@Address2", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Address3
			{
				get
				{
					return new SqlParameter("@Address3", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Country
			{
				get
				{
					return new SqlParameter("@Country", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter State
			{
				get
				{
					return new SqlParameter("@State", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Zip
			{
				get
				{
					return new SqlParameter("@Zip", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Type
			{
				get
				{
					return new SqlParameter("@Type", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Status
			{
				get
				{
					return new SqlParameter("@Status", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter UserName
			{
				get
				{
					return new SqlParameter("@UserName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Email
			{
				get
				{
					return new SqlParameter("@Email", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Phone1
			{
				get
				{
					// Phone numbers are text of up to 20 characters; the matching PhoneNType
					// values travel separately as Int.
					return new SqlParameter("@Phone1", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Phone1Type
			{
				get
				{
					return new SqlParameter("@Phone1Type", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Phone2
			{
				get
				{
					return new SqlParameter("@Phone2", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Phone2Type
			{
				get
				{
					return new SqlParameter("@Phone2Type", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Phone3
			{
				get
				{
					return new SqlParameter("@Phone3", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Phone3Type
			{
				get
				{
					return new SqlParameter("@Phone3Type", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter UpdatedBy
			{
				get
				{
					return new SqlParameter("@UpdatedBy", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter UpdatedDate
			{
				get
				{
					// SmallDateTime is fixed-size, so the 0 size is ignored as it is for Int.
					return new SqlParameter("@UpdatedDate", SqlDbType.SmallDateTime, 0);
				}
			}
			
			public static SqlParameter AddedBy
			{
				get
				{
					return new SqlParameter("@AddedBy", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter AddedDate
			{
				get
				{
					return new SqlParameter("@AddedDate", SqlDbType.SmallDateTime, 0);
				}
			}
			
			public static SqlParameter Notes
			{
				get
				{
					// NText with a size of 1073741823, which is 2^30 − 1 characters.
					return new SqlParameter("@Notes", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Title
			{
				get
				{
					return new SqlParameter("@Title", SqlDbType.Int, 0);
				}
			}
			
		}
		#endregion	
		
		/// <summary>
		/// Builds the stored-procedure command that inserts a row. All columns are bound to the
		/// row's current values, and then StaffID is switched to an output parameter. The procedure
		/// can then return a value for it, tied to the StaffID column through SourceColumn.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			// With CommandType.StoredProcedure, SqlClient passes parameters by name, so their
			// order in the collection need not match the procedure's declaration.
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_StaffInsert]";
			
			// Adds all twenty-eight column parameters as inputs.
			CreateParameters(cmd);
			
			SqlParameter p;
			// A fresh Parameters.StaffID is built only to read its name, "@StaffID". The indexer
			// then finds the instance CreateParameters already added, and that is the one changed.
			p = cmd.Parameters[Parameters.StaffID.ParameterName];
			// Must come after CreateParameters, which adds StaffID as an input. Without this
			// change, a key value set by the procedure would not come back through the command.
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}		
		
		/// <summary>
		/// Same full parameter set as the insert, but every parameter, StaffID included, stays an
		/// input. The procedure receives the key of the row to change together with the new values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_StaffUpdate]";
			
			// Binds to Current values, so if StaffID was changed in the row, the changed value is
			// the one sent.
			CreateParameters(cmd);
			
			return cmd;		
		}	
		
		/// <summary>
		/// The delete command needs only the key, so it skips CreateParameters and adds StaffID
		/// alone.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_StaffDelete]";
			
			SqlParameter p;
			// Add returns the parameter it was given, so p is the new @StaffID instance and can be
			// tied to its column right away.
			p = cmd.Parameters.Add(Parameters.StaffID);
			p.SourceColumn = ColumnNames.StaffID;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Adds one input parameter per column, each tied to its column through SourceColumn and
		/// reading the row's Current version, so the command can be filled from a row. It changes
		/// the command in place and returns that same object, which the callers here ignore.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// StaffID is added first. GetInsertCommand later finds it by name and turns it into an
			// output.
			p = cmd.Parameters.Add(Parameters.StaffID);
			p.SourceColumn = ColumnNames.StaffID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.FirstName);
			p.SourceColumn = ColumnNames.FirstName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.MiddleName);
			p.SourceColumn = ColumnNames.MiddleName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.LastName);
			p.SourceColumn = ColumnNames.LastName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.DisplayName);
			p.SourceColumn = ColumnNames.DisplayName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Prefix);
			p.SourceColumn = ColumnNames.Prefix;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address1);
			p.SourceColumn = ColumnNames.Address1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address2);
			p.SourceColumn = ColumnNames.Address2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address3);
			p.SourceColumn = ColumnNames.Address3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Country);
			p.SourceColumn = ColumnNames.Country;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.State);
			p.SourceColumn = ColumnNames.State;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Zip);
			p.SourceColumn = ColumnNames.Zip;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Type);
			p.SourceColumn = ColumnNames.Type;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Status);
			p.SourceColumn = ColumnNames.Status;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.UserName);
			p.SourceColumn = ColumnNames.UserName;
			p.SourceVersion = DataRowVersion.Current;
			
			// The source column is the lower-case "email", while the parameter is named @Email.
			p = cmd.Parameters.Add(Parameters.Email);
			p.SourceColumn = ColumnNames.Email;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Phone1);
			p.SourceColumn = ColumnNames.Phone1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Phone1Type);
			p.SourceColumn = ColumnNames.Phone1Type;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Phone2);
			p.SourceColumn = ColumnNames.Phone2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Phone2Type);
			p.SourceColumn = ColumnNames.Phone2Type;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Phone3);
			p.SourceColumn = ColumnNames.Phone3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Phone3Type);
			p.SourceColumn = ColumnNames.Phone3Type;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.UpdatedBy);
			p.SourceColumn = ColumnNames.UpdatedBy;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.UpdatedDate);
			p.SourceColumn = ColumnNames.UpdatedDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.AddedBy);
			p.SourceColumn = ColumnNames.AddedBy;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.AddedDate);
			p.SourceColumn = ColumnNames.AddedDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Notes);
			p.SourceColumn = ColumnNames.Notes;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Title);
			p.SourceColumn = ColumnNames.Title;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	}
}
