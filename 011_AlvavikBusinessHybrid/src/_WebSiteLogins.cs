/*
 * Maps the WebSiteLogins table onto a row-based entity. It loads rows through stored procedures
 * and exposes each column both as a typed property and as a string property. It also builds filter
 * conditions and supplies the insert, update and delete commands used when saving. The nested
 * Parameters, ColumnNames and PropertyNames classes hold the parameter definitions and names that
 * the properties, the where-clause objects and the command builders all read. A WhereClause keeps
 * the entity and registers each WhereParameter on the entity's Query, where it stays until
 * WhereClauseReset flushes it. The class is abstract, so callers instantiate a subclass.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Gets its data access from SqlClientEntity and implements the mapping-lookup interface by
	/// handing off to the static name tables below; being abstract, it must be subclassed before
	/// use.
	/// </summary>
	public abstract class _WebSiteLogins : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups	
	{
		/// <summary>
		/// Created lazily by Where and set back to null by FlushData, so one instance serves every
		/// Where call between flushes.
		/// </summary>
		private _WebSiteLogins.WhereClause _whereClause = null;

		public _WebSiteLogins()
		{
			// Both are set to the table name in the constructor, so the base class has them before
			// any load or query runs.
			this.QuerySource = "WebSiteLogins";
			this.MappingName = "WebSiteLogins";
		}

		public override void AddNew()
		{
			// Adds nothing to the base call; it exists as a point subclasses can override.
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropping the cached WhereClause first means the next Where access builds a fresh one
			// with empty per-column caches instead of returning objects tied to the discarded
			// state.
			this._whereClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			// No parameters are passed; the null dictionary goes straight to LoadFromSql.
			System.Collections.Specialized.ListDictionary parameters = null;
			// The schema prefix is placed inside the brackets ahead of the procedure name, and the
			// result is whatever LoadFromSql returns.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_WebSiteLoginsLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(Int32 Id)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_WebSiteLogins.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_WebSiteLoginsLoadByPrimaryKey]", parameters);
		}

		#region Parameters
			
		/// <summary>
		/// Each property builds a new SqlParameter on every read, so no two commands or
		/// dictionaries share an instance; ADO.NET refuses to add one SqlParameter to two parameter
		/// collections, which the insert, update and delete builders would otherwise do.
		/// </summary>
		public class Parameters 
		{			
			public static SqlParameter Id
			{
				get
				{
					// Size 0 is used for the fixed-length types Int, Bit and DateTime, where
					// ADO.NET takes the length from the type itself.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Name
			{
				get
				{
					// The NText columns (Name, FullName, UniqueCode, AuditTrail, Notes) all get
					// the same large fixed size, while the NVarChar columns are declared at 100
					// characters.
					return new SqlParameter("@Name", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter FullName
			{
				get
				{
					return new SqlParameter("@FullName", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter FirstName
			{
				get
				{
					return new SqlParameter("@FirstName", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter LastName
			{
				get
				{
					return new SqlParameter("@LastName", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Password
			{
				get
				{
					return new SqlParameter("@Password", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Email
			{
				get
				{
					return new SqlParameter("@Email", SqlDbType.NVarChar, 100);
				}
			}
			
			public static SqlParameter Locked
			{
				get
				{
					return new SqlParameter("@Locked", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter PasswordExpiration
			{
				get
				{
					return new SqlParameter("@PasswordExpiration", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter ResetRequired
			{
				get
				{
					return new SqlParameter("@ResetRequired", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter UniqueCode
			{
				get
				{
					return new SqlParameter("@UniqueCode", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter AuditTrail
			{
				get
				{
					return new SqlParameter("@AuditTrail", SqlDbType.NText, 1073741823);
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
		/// Database column names as spelled in the table; only id differs in case from its property
		/// name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Name = "Name";
			public const string FullName = "FullName";
			public const string FirstName = "FirstName";
			public const string LastName = "LastName";
			public const string Password = "Password";
			public const string Email = "Email";
			public const string Locked = "Locked";
			public const string PasswordExpiration = "PasswordExpiration";
			public const string ResetRequired = "ResetRequired";
			public const string UniqueCode = "UniqueCode";
			public const string AuditTrail = "AuditTrail";
			public const string Notes = "Notes";

            /// <summary>
            /// Translates a column name to its property name case-insensitively: keys are
            /// lower-cased column names and the argument is lower-cased too, so "ID", "Id" and "id"
            /// all yield "Id". An unknown name returns null because the Hashtable indexer gives
            /// null for a missing key, and a null argument throws NullReferenceException from
            /// ToLower.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
				// Because ht is static, the table is filled on the first call and reused by every
				// later call.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _WebSiteLogins.PropertyNames.Id;
					ht[Name.ToLower()] = _WebSiteLogins.PropertyNames.Name;
					ht[FullName.ToLower()] = _WebSiteLogins.PropertyNames.FullName;
					ht[FirstName.ToLower()] = _WebSiteLogins.PropertyNames.FirstName;
					ht[LastName.ToLower()] = _WebSiteLogins.PropertyNames.LastName;
					ht[Password.ToLower()] = _WebSiteLogins.PropertyNames.Password;
					ht[Email.ToLower()] = _WebSiteLogins.PropertyNames.Email;
					ht[Locked.ToLower()] = _WebSiteLogins.PropertyNames.Locked;
					ht[PasswordExpiration.ToLower()] = _WebSiteLogins.PropertyNames.PasswordExpiration;
					ht[ResetRequired.ToLower()] = _WebSiteLogins.PropertyNames.ResetRequired;
					ht[UniqueCode.ToLower()] = _WebSiteLogins.PropertyNames.UniqueCode;
					ht[AuditTrail.ToLower()] = _WebSiteLogins.PropertyNames.AuditTrail;
					ht[Notes.ToLower()] = _WebSiteLogins.PropertyNames.Notes;
				}

				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Shared by all instances and null until the first ToPropertyName call.
			/// </summary>
			static private Hashtable ht = null; 
	   }
		#endregion

		#region PropertyNames

		/// <summary>
		/// Property names exposed by the entity, the counterpart of ColumnNames.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Name = "Name";
			public const string FullName = "FullName";
			public const string FirstName = "FirstName";
			public const string LastName = "LastName";
			public const string Password = "Password";
			public const string Email = "Email";
			public const string Locked = "Locked";
			public const string PasswordExpiration = "PasswordExpiration";
			public const string ResetRequired = "ResetRequired";
			public const string UniqueCode = "UniqueCode";
			public const string AuditTrail = "AuditTrail";
			public const string Notes = "Notes";

            /// <summary>
            /// Reverse of ColumnNames.ToPropertyName with the same lower-casing on both sides: "ID"
            /// becomes "id" and maps to the column "id". Unknown names give null and a null
            /// argument throws.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Id.ToLower()] = _WebSiteLogins.ColumnNames.Id;
					ht[Name.ToLower()] = _WebSiteLogins.ColumnNames.Name;
					ht[FullName.ToLower()] = _WebSiteLogins.ColumnNames.FullName;
					ht[FirstName.ToLower()] = _WebSiteLogins.ColumnNames.FirstName;
					ht[LastName.ToLower()] = _WebSiteLogins.ColumnNames.LastName;
					ht[Password.ToLower()] = _WebSiteLogins.ColumnNames.Password;
					ht[Email.ToLower()] = _WebSiteLogins.ColumnNames.Email;
					ht[Locked.ToLower()] = _WebSiteLogins.ColumnNames.Locked;
					ht[PasswordExpiration.ToLower()] = _WebSiteLogins.ColumnNames.PasswordExpiration;
					ht[ResetRequired.ToLower()] = _WebSiteLogins.ColumnNames.ResetRequired;
					ht[UniqueCode.ToLower()] = _WebSiteLogins.ColumnNames.UniqueCode;
					ht[AuditTrail.ToLower()] = _WebSiteLogins.ColumnNames.AuditTrail;
					ht[Notes.ToLower()] = _WebSiteLogins.ColumnNames.Notes;
				}

				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate from ColumnNames.ht, so each direction builds its own table on first use.
			/// </summary>
			static private Hashtable ht = null; 
		}		
		#endregion

		#region StringPropertyNames

		/// <summary>
		/// Names of the s_-prefixed string properties declared below, one per column.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string Name = "s_Name";
			public const string FullName = "s_FullName";
			public const string FirstName = "s_FirstName";
			public const string LastName = "s_LastName";
			public const string Password = "s_Password";
			public const string Email = "s_Email";
			public const string Locked = "s_Locked";
			public const string PasswordExpiration = "s_PasswordExpiration";
			public const string ResetRequired = "s_ResetRequired";
			public const string UniqueCode = "s_UniqueCode";
			public const string AuditTrail = "s_AuditTrail";
			public const string Notes = "s_Notes";

		}		
		#endregion
		
		#region Properties
			
		/// <summary>
		/// Each typed property reads and writes its column through the base getters and setters
		/// keyed by a ColumnNames constant, so a column rename changes only that constant.
		/// </summary>
		public virtual int Id
		{
			get { return base.Getint(ColumnNames.Id); }
			set { base.Setint(ColumnNames.Id, value); }
		}
		
		public virtual string Name
		{
			get { return base.Getstring(ColumnNames.Name); }
			set { base.Setstring(ColumnNames.Name, value); }
		}
		
		public virtual string FullName
		{
			get { return base.Getstring(ColumnNames.FullName); }
			set { base.Setstring(ColumnNames.FullName, value); }
		}
		
		public virtual string FirstName
		{
			get { return base.Getstring(ColumnNames.FirstName); }
			set { base.Setstring(ColumnNames.FirstName, value); }
		}
		
		public virtual string LastName
		{
			get { return base.Getstring(ColumnNames.LastName); }
			set { base.Setstring(ColumnNames.LastName, value); }
		}
		
		public virtual string Password
		{
			get { return base.Getstring(ColumnNames.Password); }
			set { base.Setstring(ColumnNames.Password, value); }
		}
		
		public virtual string Email
		{
			get { return base.Getstring(ColumnNames.Email); }
			set { base.Setstring(ColumnNames.Email, value); }
		}
		
		public virtual bool Locked
		{
			get { return base.Getbool(ColumnNames.Locked); }
			set { base.Setbool(ColumnNames.Locked, value); }
		}
		
		public virtual DateTime PasswordExpiration
		{
			get { return base.GetDateTime(ColumnNames.PasswordExpiration); }
			set { base.SetDateTime(ColumnNames.PasswordExpiration, value); }
		}
		
		public virtual bool ResetRequired
		{
			get { return base.Getbool(ColumnNames.ResetRequired); }
			set { base.Setbool(ColumnNames.ResetRequired, value); }
		}
		
		public virtual string UniqueCode
		{
			get { return base.Getstring(ColumnNames.UniqueCode); }
			set { base.Setstring(ColumnNames.UniqueCode, value); }
		}
		
		public virtual string AuditTrail
		{
			get { return base.Getstring(ColumnNames.AuditTrail); }
			set { base.Setstring(ColumnNames.AuditTrail, value); }
		}
		
		public virtual string Notes
		{
			get { return base.Getstring(ColumnNames.Notes); }
			set { base.Setstring(ColumnNames.Notes, value); }
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Reading returns string.Empty for a null column, otherwise the base's text form of the
		/// integer. Writing the exact string.Empty stores a null column. Any other value is
		/// converted by SetintAsString and assigned through the virtual Id property, so a subclass
		/// override of Id also runs.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Id) ? string.Empty : base.GetintAsString(ColumnNames.Id);
			}
			set
			{
				// Only string.Empty clears the column; a null assignment is not equal to it and
				// goes to the conversion instead. Setting "" makes s_Id read "" again, while
				// setting "7" stores 7.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Id);
				else
					this.Id = base.SetintAsString(ColumnNames.Id, value);
			}
		}
		
		public virtual string s_Name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Name) ? string.Empty : base.GetstringAsString(ColumnNames.Name);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Name);
				else
					this.Name = base.SetstringAsString(ColumnNames.Name, value);
			}
		}
		
		public virtual string s_FullName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FullName) ? string.Empty : base.GetstringAsString(ColumnNames.FullName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FullName);
				else
					this.FullName = base.SetstringAsString(ColumnNames.FullName, value);
			}
		}
		
		public virtual string s_FirstName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FirstName) ? string.Empty : base.GetstringAsString(ColumnNames.FirstName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FirstName);
				else
					this.FirstName = base.SetstringAsString(ColumnNames.FirstName, value);
			}
		}
		
		public virtual string s_LastName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LastName) ? string.Empty : base.GetstringAsString(ColumnNames.LastName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LastName);
				else
					this.LastName = base.SetstringAsString(ColumnNames.LastName, value);
			}
		}
		
		public virtual string s_Password
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Password) ? string.Empty : base.GetstringAsString(ColumnNames.Password);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Password);
				else
					this.Password = base.SetstringAsString(ColumnNames.Password, value);
			}
		}
		
		public virtual string s_Email
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Email) ? string.Empty : base.GetstringAsString(ColumnNames.Email);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Email);
				else
					this.Email = base.SetstringAsString(ColumnNames.Email, value);
			}
		}
		
		/// <summary>
		/// Same empty-means-null rule as s_Id; other text is parsed by SetboolAsString before being
		/// assigned through Locked.
		/// </summary>
		public virtual string s_Locked
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Locked) ? string.Empty : base.GetboolAsString(ColumnNames.Locked);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Locked);
				else
					this.Locked = base.SetboolAsString(ColumnNames.Locked, value);
			}
		}
		
		/// <summary>
		/// Other text is converted by SetDateTimeAsString; through this property, an empty string
		/// is the only way to clear the date.
		/// </summary>
		public virtual string s_PasswordExpiration
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PasswordExpiration) ? string.Empty : base.GetDateTimeAsString(ColumnNames.PasswordExpiration);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PasswordExpiration);
				else
					this.PasswordExpiration = base.SetDateTimeAsString(ColumnNames.PasswordExpiration, value);
			}
		}
		
		public virtual string s_ResetRequired
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ResetRequired) ? string.Empty : base.GetboolAsString(ColumnNames.ResetRequired);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ResetRequired);
				else
					this.ResetRequired = base.SetboolAsString(ColumnNames.ResetRequired, value);
			}
		}
		
		public virtual string s_UniqueCode
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UniqueCode) ? string.Empty : base.GetstringAsString(ColumnNames.UniqueCode);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UniqueCode);
				else
					this.UniqueCode = base.SetstringAsString(ColumnNames.UniqueCode, value);
			}
		}
		
		public virtual string s_AuditTrail
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AuditTrail) ? string.Empty : base.GetstringAsString(ColumnNames.AuditTrail);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AuditTrail);
				else
					this.AuditTrail = base.SetstringAsString(ColumnNames.AuditTrail, value);
			}
		}
		
		public virtual string s_Notes
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Notes) ? string.Empty : base.GetstringAsString(ColumnNames.Notes);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Notes);
				else
					this.Notes = base.SetstringAsString(ColumnNames.Notes, value);
			}
		}
		

		#endregion

		#region Where Clause
		/// <summary>
		/// Returns the same WhereClause on every access until FlushData clears the field, so
		/// conditions set through Where accumulate on one object.
		/// </summary>
		public _WebSiteLogins.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
					_whereClause = new _WebSiteLogins.WhereClause(this);

				return _whereClause;
			}
		}
		
		/// <summary>
		/// Holds the entity so each condition can be registered on its Query; the per-column
		/// properties cache one WhereParameter each, while TearOff hands out a new one on every
		/// read.
		/// </summary>
		public class WhereClause
        {
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause, on first access.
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
            /// Each property here creates a new WhereParameter and adds it to the entity's Query
            /// every time it is read, so reading Email twice adds two Email conditions; this is how
            /// one column can be filtered more than once.
            /// </summary>
            public class TearOffWhereParameter
            {
				public TearOffWhereParameter(_WebSiteLogins.WhereClause clause)
				{
					this._clause = clause;
				}

				public WhereParameter Id
				{
					get
					{ 
						// The column constant names the field and a fresh @Id SqlParameter carries
						// the type. The parameter is registered on the query before being
						// returned, so anything the caller then sets on it lands on an object the
						// query already holds.
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.Id, _WebSiteLogins.Parameters.Id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Name
				{
					get
					{ 
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.Name, _WebSiteLogins.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FullName
				{
					get
					{ 
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.FullName, _WebSiteLogins.Parameters.FullName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FirstName
				{
					get
					{ 
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.FirstName, _WebSiteLogins.Parameters.FirstName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter LastName
				{
					get
					{ 
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.LastName, _WebSiteLogins.Parameters.LastName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Password
				{
					get
					{ 
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.Password, _WebSiteLogins.Parameters.Password);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Email
				{
					get
					{ 
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.Email, _WebSiteLogins.Parameters.Email);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Locked
				{
					get
					{ 
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.Locked, _WebSiteLogins.Parameters.Locked);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PasswordExpiration
				{
					get
					{ 
						// Like the others, the parameter is built fresh from ColumnNames and
						// Parameters, so the DateTime type comes from
						// Parameters.PasswordExpiration.
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.PasswordExpiration, _WebSiteLogins.Parameters.PasswordExpiration);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ResetRequired
				{
					get
					{ 
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.ResetRequired, _WebSiteLogins.Parameters.ResetRequired);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter UniqueCode
				{
					get
					{ 
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.UniqueCode, _WebSiteLogins.Parameters.UniqueCode);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter AuditTrail
				{
					get
					{ 
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.AuditTrail, _WebSiteLogins.Parameters.AuditTrail);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Notes
				{
					get
					{ 
						WhereParameter where = new WhereParameter(_WebSiteLogins.ColumnNames.Notes, _WebSiteLogins.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// The owning clause; reaching its private _entity works because this class is
				/// nested inside WhereClause.
				/// </summary>
				private _WebSiteLogins.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Takes one parameter from TearOff on first read and caches it, so repeated reads of
			/// Where.Id return the same object and add the Id condition to the query only once.
			/// </summary>
			public WhereParameter Id
			{
				get
				{ 
					// This cache check is what separates the property from TearOff.Id; without it,
					// each read would add another condition.
					if(_Id_W == null)
					{
						_Id_W = TearOff.Id;
					}

					return _Id_W;
				}
			}

			public WhereParameter Name
			{
				get
				{ 
					if(_Name_W == null)
					{
						_Name_W = TearOff.Name;
					}

					return _Name_W;
				}
			}

			public WhereParameter FullName
			{
				get
				{ 
					if(_FullName_W == null)
					{
						_FullName_W = TearOff.FullName;
					}

					return _FullName_W;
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

			public WhereParameter Password
			{
				get
				{ 
					if(_Password_W == null)
					{
						_Password_W = TearOff.Password;
					}

					return _Password_W;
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

			public WhereParameter Locked
			{
				get
				{ 
					if(_Locked_W == null)
					{
						_Locked_W = TearOff.Locked;
					}

					return _Locked_W;
				}
			}

			public WhereParameter PasswordExpiration
			{
				get
				{ 
					if(_PasswordExpiration_W == null)
					{
						_PasswordExpiration_W = TearOff.PasswordExpiration;
					}

					return _PasswordExpiration_W;
				}
			}

			public WhereParameter ResetRequired
			{
				get
				{ 
					if(_ResetRequired_W == null)
					{
						_ResetRequired_W = TearOff.ResetRequired;
					}

					return _ResetRequired_W;
				}
			}

			public WhereParameter UniqueCode
			{
				get
				{ 
					if(_UniqueCode_W == null)
					{
						_UniqueCode_W = TearOff.UniqueCode;
					}

					return _UniqueCode_W;
				}
			}

			public WhereParameter AuditTrail
			{
				get
				{ 
					if(_AuditTrail_W == null)
					{
						_AuditTrail_W = TearOff.AuditTrail;
					}

					return _AuditTrail_W;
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


			/// <summary>
			/// Clears every cached per-column parameter and then empties the entity's where list,
			/// so the next read of any property creates and registers a new parameter. Clearing
			/// only the caches would leave the old conditions in the query. Flushing only the query
			/// would leave properties returning parameters the query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_Name_W = null;
				_FullName_W = null;
				_FirstName_W = null;
				_LastName_W = null;
				_Password_W = null;
				_Email_W = null;
				_Locked_W = null;
				_PasswordExpiration_W = null;
				_ResetRequired_W = null;
				_UniqueCode_W = null;
				_AuditTrail_W = null;
				_Notes_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			    	
            /// <summary>
            /// One cache slot per column, filled by the matching property and nulled by
            /// WhereClauseReset.
            /// </summary>
            private WhereParameter _Id_W = null;
            private WhereParameter _Name_W = null;
            private WhereParameter _FullName_W = null;
            private WhereParameter _FirstName_W = null;
            private WhereParameter _LastName_W = null;
            private WhereParameter _Password_W = null;
            private WhereParameter _Email_W = null;
            private WhereParameter _Locked_W = null;
            private WhereParameter _PasswordExpiration_W = null;
            private WhereParameter _ResetRequired_W = null;
            private WhereParameter _UniqueCode_W = null;
            private WhereParameter _AuditTrail_W = null;
            private WhereParameter _Notes_W = null;

			/// <summary>
			/// Typed as BusinessEntity, so the clause uses only the base Query and none of the
			/// table-specific members.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Null until TearOff is first read; WhereClauseReset leaves it in place because it
			/// holds nothing but this clause.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		#endregion
		
		#region IBusinessEntityMappingLookups Members

        /// <summary>
        /// Both interface methods call the static lookups, so they share the case-insensitive
        /// matching and the null result for unknown names.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return _WebSiteLogins.ColumnNames.ToPropertyName(columnName);
        }

        public string PropertyNameToColumnName(string propertyName)
        {
            return _WebSiteLogins.PropertyNames.ToColumnName(propertyName);
        }
		#endregion
		
		#region Update Commands
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand insertCmd = new SqlCommand();
			insertCmd.CommandType = CommandType.StoredProcedure;
			insertCmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_WebSiteLoginsInsert]";
			this.CreateParameters(insertCmd);
			
			// The parameter is found by name; Parameters.Id is read only to get the name @Id,
			// since it returns a new object rather than the one already added.
			SqlParameter p = (SqlParameter)insertCmd.Parameters[_WebSiteLogins.Parameters.Id.ParameterName];
			p.Direction = ParameterDirection.Output;
			
			return insertCmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand updateCmd = new SqlCommand();
			updateCmd.CommandType = CommandType.StoredProcedure;
			updateCmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_WebSiteLoginsUpdate]";
			this.CreateParameters(updateCmd);
			
			return updateCmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand deleteCmd = new SqlCommand();
			deleteCmd.CommandType = CommandType.StoredProcedure;
			deleteCmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_WebSiteLoginsDelete]";
			SqlParameter p;
			p = deleteCmd.Parameters.Add(_WebSiteLogins.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			return deleteCmd;
		}
		
		/// <summary>
		/// Adds the thirteen column parameters in a fixed order, each bound to its DataRow column
		/// through SourceColumn and reading the row's Current version, so the insert and update
		/// procedures receive these parameter names. Returns the command it was given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			// Current rather than Original means the edited values are sent, not the ones loaded
			// from the database.
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.Name);
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.FullName);
			p.SourceColumn = ColumnNames.FullName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.FirstName);
			p.SourceColumn = ColumnNames.FirstName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.LastName);
			p.SourceColumn = ColumnNames.LastName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.Password);
			p.SourceColumn = ColumnNames.Password;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.Email);
			p.SourceColumn = ColumnNames.Email;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.Locked);
			p.SourceColumn = ColumnNames.Locked;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.PasswordExpiration);
			p.SourceColumn = ColumnNames.PasswordExpiration;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.ResetRequired);
			p.SourceColumn = ColumnNames.ResetRequired;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.UniqueCode);
			p.SourceColumn = ColumnNames.UniqueCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.AuditTrail);
			p.SourceColumn = ColumnNames.AuditTrail;
			p.SourceVersion = DataRowVersion.Current;
			
			// A new column needs an entry here as well as in Parameters, ColumnNames,
			// PropertyNames and the where classes, or inserts and updates will not send it.
			p = cmd.Parameters.Add(_WebSiteLogins.Parameters.Notes);
			p.SourceColumn = ColumnNames.Notes;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		#endregion
	}
}
