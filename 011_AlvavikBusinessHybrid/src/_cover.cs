/*
 * Maps rows of the cover table onto a dOOdads SqlClientEntity. Typed properties and string-form s_
 * properties read and write columns of the current row by column name. Rows come in through
 * LoadAll or LoadByPrimaryKey, and changes go out through the overridden insert, update and delete
 * command factories, whose parameters are bound by SourceColumn to the row's current values. The
 * Where property builds WhereParameter conditions on the entity's Query and caches one per column
 * until WhereClauseReset or FlushData discards them. Nested classes supply fresh SqlParameter
 * definitions and name constants, and two static lookup tables translate column names and property
 * names into each other without regard to case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The class is abstract, so code works with a derived type. Every column access goes through
	/// the base SqlClientEntity by column name, and the two mapping methods near the end satisfy
	/// the lookup interface by delegating to the nested name tables.
	/// </summary>
	public abstract class _cover : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Backing field for Where. It stays null until the first read of Where, and FlushData sets
		/// it back to null.
		/// </summary>
		private _cover.WhereClause _whereClause;
	
		/// <summary>
		/// Hands the table name cover to the base class through QuerySource and MappingName.
		/// Loading and saving in this class go through stored procedures instead.
		/// </summary>
		public _cover()
		{
			this.QuerySource = "cover";
			this.MappingName = "cover";
		}

		/// <summary>
		/// Forwards to the base unchanged. No column defaults are set here, so a new row's columns
		/// stay as the base class leaves them.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// The cached where clause is dropped before the base flush. The next read of Where then
		/// builds a new WhereClause with empty per-column caches, instead of handing back
		/// WhereParameter objects created before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Passes a null parameter list to LoadFromSql and returns its bool result unchanged. The
		/// procedure name is the SchemaStoredProcedure prefix followed by the fixed name, all
		/// inside one pair of square brackets.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_coverLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int Id)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_cover.Parameters.Id, Id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_coverLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters

		/// <summary>
		/// Every property here builds a new SqlParameter on each read instead of returning a shared
		/// instance. ADO.NET lets a SqlParameter belong to only one SqlParameterCollection at a
		/// time, so this allows the insert, update and delete commands and each where condition to
		/// add its own copy. Names carry the @ prefix used when calling the procedures.
		/// </summary>
		public class Parameters
		{			
			public static SqlParameter Id
			{
				get
				{
					// Size 0 is passed for fixed-width types such as Int and DateTime, where
					// SqlClient takes the width from the type itself.
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Acronym
			{
				get
				{
					// For NVarChar the size counts characters, so this parameter carries at most
					// 20 characters of the acronym.
					return new SqlParameter("@Acronym", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Fackey
			{
				get
				{
					// Fackey and State share the size 2, the smallest NVarChar size here after
					// Sortkey.
					return new SqlParameter("@Fackey", SqlDbType.NVarChar, 2);
				}
			}
			
			public static SqlParameter Parkname
			{
				get
				{
					return new SqlParameter("@Parkname", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Add1
			{
				get
				{
					return new SqlParameter("@Add1", SqlDbType.NVarChar, 40);
				}
			}
			
			public static SqlParameter Street
			{
				get
				{
					return new SqlParameter("@Street", SqlDbType.NVarChar, 40);
				}
			}
			
			public static SqlParameter City
			{
				get
				{
					return new SqlParameter("@City", SqlDbType.NVarChar, 40);
				}
			}
			
			public static SqlParameter State
			{
				get
				{
					return new SqlParameter("@State", SqlDbType.NVarChar, 2);
				}
			}
			
			public static SqlParameter Zip
			{
				get
				{
					// Zip is declared as text, not a number, so leading zeros and hyphenated forms
					// pass through unchanged as strings.
					return new SqlParameter("@Zip", SqlDbType.NVarChar, 10);
				}
			}
			
			public static SqlParameter Telephone
			{
				get
				{
					return new SqlParameter("@Telephone", SqlDbType.NVarChar, 14);
				}
			}
			
			public static SqlParameter Telext
			{
				get
				{
					return new SqlParameter("@Telext", SqlDbType.NVarChar, 5);
				}
			}
			
			public static SqlParameter Fax
			{
				get
				{
					return new SqlParameter("@Fax", SqlDbType.NVarChar, 14);
				}
			}
			
			public static SqlParameter Faxext
			{
				get
				{
					return new SqlParameter("@Faxext", SqlDbType.NVarChar, 5);
				}
			}
			
			public static SqlParameter Comp1
			{
				get
				{
					return new SqlParameter("@Comp1", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Compdt1
			{
				get
				{
					// A DateTime parameter with size 0, like Id. The DateTime columns are Compdt1,
					// Compdt2, Dateappr, Add_dte and Change_dte, and each gets the same treatment
					// in the properties and where clauses below.
					return new SqlParameter("@Compdt1", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Title1
			{
				get
				{
					return new SqlParameter("@Title1", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Comp2
			{
				get
				{
					return new SqlParameter("@Comp2", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Compdt2
			{
				get
				{
					return new SqlParameter("@Compdt2", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Title2
			{
				get
				{
					return new SqlParameter("@Title2", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Approved
			{
				get
				{
					return new SqlParameter("@Approved", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Dateappr
			{
				get
				{
					return new SqlParameter("@Dateappr", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Sortkey
			{
				get
				{
					// With size 1 this parameter carries a single character.
					return new SqlParameter("@Sortkey", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter Prev_cover
			{
				get
				{
					// The only NText parameter. Its size is far larger than any NVarChar size
					// here, so Prev_cover is not limited the way the other text columns are.
					return new SqlParameter("@Prev_cover", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Add_by
			{
				get
				{
					// Add_by and Change_by both use NVarChar 6, and their date partners Add_dte
					// and Change_dte use DateTime.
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
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Database column names, all lowercase except the four Add_ and Change_ columns, which
		/// start with a capital. The lookup below lowercases both the stored keys and the argument,
		/// so this mixed casing does not affect matching.
		/// </summary>
		public class ColumnNames
		{ 			public const string Id = "id";
			public const string Acronym = "acronym";
			public const string Fackey = "fackey";
			public const string Parkname = "parkname";
			public const string Add1 = "add1";
			public const string Street = "street";
			public const string City = "city";
			public const string State = "state";
			public const string Zip = "zip";
			public const string Telephone = "telephone";
			public const string Telext = "telext";
			public const string Fax = "fax";
			public const string Faxext = "faxext";
			public const string Comp1 = "comp1";
			public const string Compdt1 = "compdt1";
			public const string Title1 = "title1";
			public const string Comp2 = "comp2";
			public const string Compdt2 = "compdt2";
			public const string Title2 = "title2";
			public const string Approved = "approved";
			public const string Dateappr = "dateappr";
			public const string Sortkey = "sortkey";
			public const string Prev_cover = "prev_cover";
			/// <summary>
			/// Written with a capital A, and the property accessors below pass the name exactly as
			/// written. ToPropertyName stores it under add_by, so either spelling finds it there.
			/// </summary>
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";

			/// <summary>
			/// Builds the column-to-property table on the first call and keeps it in the static ht
			/// for every later call. Keys are lowercased column names and the argument is
			/// lowercased too, so ToPropertyName("PARKNAME") looks up parkname and returns
			/// Parkname. A name that is not a cover column returns null, because the Hashtable
			/// indexer yields null for a missing key. A null argument throws when ToLower is called
			/// on it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					// The key is the lowercased constant and the value is the matching
					// PropertyNames constant. Id becomes the key id with the value Id.
					ht[Id.ToLower()] = _cover.PropertyNames.Id;
					ht[Acronym.ToLower()] = _cover.PropertyNames.Acronym;
					ht[Fackey.ToLower()] = _cover.PropertyNames.Fackey;
					ht[Parkname.ToLower()] = _cover.PropertyNames.Parkname;
					ht[Add1.ToLower()] = _cover.PropertyNames.Add1;
					ht[Street.ToLower()] = _cover.PropertyNames.Street;
					ht[City.ToLower()] = _cover.PropertyNames.City;
					ht[State.ToLower()] = _cover.PropertyNames.State;
					ht[Zip.ToLower()] = _cover.PropertyNames.Zip;
					ht[Telephone.ToLower()] = _cover.PropertyNames.Telephone;
					ht[Telext.ToLower()] = _cover.PropertyNames.Telext;
					ht[Fax.ToLower()] = _cover.PropertyNames.Fax;
					ht[Faxext.ToLower()] = _cover.PropertyNames.Faxext;
					ht[Comp1.ToLower()] = _cover.PropertyNames.Comp1;
					ht[Compdt1.ToLower()] = _cover.PropertyNames.Compdt1;
					ht[Title1.ToLower()] = _cover.PropertyNames.Title1;
					ht[Comp2.ToLower()] = _cover.PropertyNames.Comp2;
					ht[Compdt2.ToLower()] = _cover.PropertyNames.Compdt2;
					ht[Title2.ToLower()] = _cover.PropertyNames.Title2;
					ht[Approved.ToLower()] = _cover.PropertyNames.Approved;
					ht[Dateappr.ToLower()] = _cover.PropertyNames.Dateappr;
					ht[Sortkey.ToLower()] = _cover.PropertyNames.Sortkey;
					ht[Prev_cover.ToLower()] = _cover.PropertyNames.Prev_cover;
					ht[Add_by.ToLower()] = _cover.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _cover.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _cover.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _cover.PropertyNames.Change_dte;
				}
				// The cast to string is on the looked-up value, so a miss gives null rather than
				// an exception.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Shared by all instances of every derived type. It is null until the first call, and
			/// that null is what triggers the build above.
			/// </summary>
			static private Hashtable ht = null;
		}		
		#endregion		
		
		#region PropertyNames
		
		/// <summary>
		/// Property names as exposed on this class. They differ from the column names only by an
		/// initial capital, and the Add_ and Change_ ones are identical to their column names.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Acronym = "Acronym";
			public const string Fackey = "Fackey";
			public const string Parkname = "Parkname";
			public const string Add1 = "Add1";
			public const string Street = "Street";
			public const string City = "City";
			public const string State = "State";
			public const string Zip = "Zip";
			public const string Telephone = "Telephone";
			public const string Telext = "Telext";
			public const string Fax = "Fax";
			public const string Faxext = "Faxext";
			public const string Comp1 = "Comp1";
			public const string Compdt1 = "Compdt1";
			public const string Title1 = "Title1";
			public const string Comp2 = "Comp2";
			public const string Compdt2 = "Compdt2";
			public const string Title2 = "Title2";
			public const string Approved = "Approved";
			public const string Dateappr = "Dateappr";
			public const string Sortkey = "Sortkey";
			public const string Prev_cover = "Prev_cover";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";

			/// <summary>
			/// Mirror of ColumnNames.ToPropertyName with its own static table: keys are lowercased
			/// property names and values are column names. ToColumnName("add_dte") returns Add_dte,
			/// ToColumnName("Parkname") returns parkname, an unknown name returns null, and a null
			/// argument throws on ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[Id.ToLower()] = _cover.ColumnNames.Id;
					ht[Acronym.ToLower()] = _cover.ColumnNames.Acronym;
					ht[Fackey.ToLower()] = _cover.ColumnNames.Fackey;
					ht[Parkname.ToLower()] = _cover.ColumnNames.Parkname;
					ht[Add1.ToLower()] = _cover.ColumnNames.Add1;
					ht[Street.ToLower()] = _cover.ColumnNames.Street;
					ht[City.ToLower()] = _cover.ColumnNames.City;
					ht[State.ToLower()] = _cover.ColumnNames.State;
					ht[Zip.ToLower()] = _cover.ColumnNames.Zip;
					ht[Telephone.ToLower()] = _cover.ColumnNames.Telephone;
					ht[Telext.ToLower()] = _cover.ColumnNames.Telext;
					ht[Fax.ToLower()] = _cover.ColumnNames.Fax;
					ht[Faxext.ToLower()] = _cover.ColumnNames.Faxext;
					ht[Comp1.ToLower()] = _cover.ColumnNames.Comp1;
					ht[Compdt1.ToLower()] = _cover.ColumnNames.Compdt1;
					ht[Title1.ToLower()] = _cover.ColumnNames.Title1;
					ht[Comp2.ToLower()] = _cover.ColumnNames.Comp2;
					ht[Compdt2.ToLower()] = _cover.ColumnNames.Compdt2;
					ht[Title2.ToLower()] = _cover.ColumnNames.Title2;
					ht[Approved.ToLower()] = _cover.ColumnNames.Approved;
					ht[Dateappr.ToLower()] = _cover.ColumnNames.Dateappr;
					ht[Sortkey.ToLower()] = _cover.ColumnNames.Sortkey;
					ht[Prev_cover.ToLower()] = _cover.ColumnNames.Prev_cover;
					ht[Add_by.ToLower()] = _cover.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _cover.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _cover.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _cover.ColumnNames.Change_dte;
				}
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Separate from the ColumnNames table, so each direction is built independently on its
			/// own first use.
			/// </summary>
			static private Hashtable ht = null;
		}		
		#endregion		
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string-form properties further down, each formed from the property name
		/// with an s_ prefix, for code that addresses those properties by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string Id = "s_Id";
			public const string Acronym = "s_Acronym";
			public const string Fackey = "s_Fackey";
			public const string Parkname = "s_Parkname";
			public const string Add1 = "s_Add1";
			public const string Street = "s_Street";
			public const string City = "s_City";
			public const string State = "s_State";
			public const string Zip = "s_Zip";
			public const string Telephone = "s_Telephone";
			public const string Telext = "s_Telext";
			public const string Fax = "s_Fax";
			public const string Faxext = "s_Faxext";
			public const string Comp1 = "s_Comp1";
			public const string Compdt1 = "s_Compdt1";
			public const string Title1 = "s_Title1";
			public const string Comp2 = "s_Comp2";
			public const string Compdt2 = "s_Compdt2";
			public const string Title2 = "s_Title2";
			public const string Approved = "s_Approved";
			public const string Dateappr = "s_Dateappr";
			public const string Sortkey = "s_Sortkey";
			public const string Prev_cover = "s_Prev_cover";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
		}		
		#endregion		
		
		#region Properties

		/// <summary>
		/// The typed properties read and write the current row through the base accessors, keyed by
		/// a literal column name that equals the matching ColumnNames constant. These getters do
		/// not check for a null column themselves; the s_ properties below test IsColumnNull before
		/// calling the base.
		/// </summary>
		public virtual int Id
		{
			get
			{
				return base.Getint("id");
			}
			
			set
			{
				base.Setint("id", value);
			}
		}
		
		public virtual string Acronym
		{
			get
			{
				// Getstring is used for every NVarChar and NText column alike; the parameter sizes
				// above play no part in these accessors.
				return base.Getstring("acronym");
			}
			
			set
			{
				base.Setstring("acronym", value);
			}
		}
		
		public virtual string Fackey
		{
			get
			{
				return base.Getstring("fackey");
			}
			
			set
			{
				base.Setstring("fackey", value);
			}
		}
		
		public virtual string Parkname
		{
			get
			{
				return base.Getstring("parkname");
			}
			
			set
			{
				base.Setstring("parkname", value);
			}
		}
		
		public virtual string Add1
		{
			get
			{
				return base.Getstring("add1");
			}
			
			set
			{
				base.Setstring("add1", value);
			}
		}
		
		public virtual string Street
		{
			get
			{
				return base.Getstring("street");
			}
			
			set
			{
				base.Setstring("street", value);
			}
		}
		
		public virtual string City
		{
			get
			{
				return base.Getstring("city");
			}
			
			set
			{
				base.Setstring("city", value);
			}
		}
		
		public virtual string State
		{
			get
			{
				return base.Getstring("state");
			}
			
			set
			{
				base.Setstring("state", value);
			}
		}
		
		public virtual string Zip
		{
			get
			{
				return base.Getstring("zip");
			}
			
			set
			{
				base.Setstring("zip", value);
			}
		}
		
		public virtual string Telephone
		{
			get
			{
				return base.Getstring("telephone");
			}
			
			set
			{
				base.Setstring("telephone", value);
			}
		}
		
		public virtual string Telext
		{
			get
			{
				return base.Getstring("telext");
			}
			
			set
			{
				base.Setstring("telext", value);
			}
		}
		
		public virtual string Fax
		{
			get
			{
				return base.Getstring("fax");
			}
			
			set
			{
				base.Setstring("fax", value);
			}
		}
		
		public virtual string Faxext
		{
			get
			{
				return base.Getstring("faxext");
			}
			
			set
			{
				base.Setstring("faxext", value);
			}
		}
		
		public virtual string Comp1
		{
			get
			{
				return base.Getstring("comp1");
			}
			
			set
			{
				base.Setstring("comp1", value);
			}
		}
		
		/// <summary>
		/// DateTime columns go through GetDateTime and SetDateTime. Compdt2, Dateappr, Add_dte and
		/// Change_dte follow the same pattern.
		/// </summary>
		public virtual DateTime Compdt1
		{
			get
			{
				return base.GetDateTime("compdt1");
			}
			
			set
			{
				base.SetDateTime("compdt1", value);
			}
		}
		
		public virtual string Title1
		{
			get
			{
				return base.Getstring("title1");
			}
			
			set
			{
				base.Setstring("title1", value);
			}
		}
		
		public virtual string Comp2
		{
			get
			{
				return base.Getstring("comp2");
			}
			
			set
			{
				base.Setstring("comp2", value);
			}
		}
		
		public virtual DateTime Compdt2
		{
			get
			{
				return base.GetDateTime("compdt2");
			}
			
			set
			{
				base.SetDateTime("compdt2", value);
			}
		}
		
		public virtual string Title2
		{
			get
			{
				return base.Getstring("title2");
			}
			
			set
			{
				base.Setstring("title2", value);
			}
		}
		
		public virtual string Approved
		{
			get
			{
				return base.Getstring("approved");
			}
			
			set
			{
				base.Setstring("approved", value);
			}
		}
		
		public virtual DateTime Dateappr
		{
			get
			{
				return base.GetDateTime("dateappr");
			}
			
			set
			{
				base.SetDateTime("dateappr", value);
			}
		}
		
		public virtual string Sortkey
		{
			get
			{
				return base.Getstring("sortkey");
			}
			
			set
			{
				base.Setstring("sortkey", value);
			}
		}
		
		public virtual string Prev_cover
		{
			get
			{
				// The NText column is read with the same Getstring call as the short text columns.
				return base.Getstring("prev_cover");
			}
			
			set
			{
				base.Setstring("prev_cover", value);
			}
		}
		
		public virtual string Add_by
		{
			get
			{
				// The literal is Add_by with a capital A, exactly as in ColumnNames. No
				// lowercasing happens in this class before the name reaches the base accessors.
				return base.Getstring("Add_by");
			}
			
			set
			{
				base.Setstring("Add_by", value);
			}
		}
		
		public virtual DateTime Add_dte
		{
			get
			{
				return base.GetDateTime("Add_dte");
			}
			
			set
			{
				base.SetDateTime("Add_dte", value);
			}
		}
		
		public virtual string Change_by
		{
			get
			{
				return base.Getstring("Change_by");
			}
			
			set
			{
				base.Setstring("Change_by", value);
			}
		}
		
		public virtual DateTime Change_dte
		{
			get
			{
				return base.GetDateTime("Change_dte");
			}
			
			set
			{
				base.SetDateTime("Change_dte", value);
			}
		}
		
		#region String Properties

		/// <summary>
		/// String-form view of Id. The getter gives string.Empty when the column is null and
		/// otherwise the base's string form of the int. The setter stores null for string.Empty.
		/// Any other value, including null, since it does not equal string.Empty, is passed to
		/// SetintAsString, and the int it returns is assigned through the virtual Id property, so
		/// an override of Id also sees values set through s_Id.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return this.IsColumnNull("id") ? string.Empty : base.GetintAsString("id");
			}
			
			set
			{
				// After s_Id = "" the column is null, so a following read of s_Id gives "" back
				// through the IsColumnNull test rather than through GetintAsString.
				if(string.Empty == value)
					this.SetColumnNull("id");
				else
					this.Id = base.SetintAsString("id", value);
			}
		}
		
		public virtual string s_Acronym
		{
			get
			{
				// For a string column the getter still tests IsColumnNull first, so a null acronym
				// reads as "" here but may read differently through the plain Acronym property.
				return this.IsColumnNull("acronym") ? string.Empty : base.GetstringAsString("acronym");
			}
			
			set
			{
				// An empty string is never stored through an s_ text property; it always becomes a
				// database null.
				if(string.Empty == value)
					this.SetColumnNull("acronym");
				else
					this.Acronym = base.SetstringAsString("acronym", value);
			}
		}
		
		public virtual string s_Fackey
		{
			get
			{
				return this.IsColumnNull("fackey") ? string.Empty : base.GetstringAsString("fackey");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("fackey");
				else
					this.Fackey = base.SetstringAsString("fackey", value);
			}
		}
		
		public virtual string s_Parkname
		{
			get
			{
				return this.IsColumnNull("parkname") ? string.Empty : base.GetstringAsString("parkname");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("parkname");
				else
					this.Parkname = base.SetstringAsString("parkname", value);
			}
		}
		
		public virtual string s_Add1
		{
			get
			{
				return this.IsColumnNull("add1") ? string.Empty : base.GetstringAsString("add1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("add1");
				else
					this.Add1 = base.SetstringAsString("add1", value);
			}
		}
		
		public virtual string s_Street
		{
			get
			{
				return this.IsColumnNull("street") ? string.Empty : base.GetstringAsString("street");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("street");
				else
					this.Street = base.SetstringAsString("street", value);
			}
		}
		
		public virtual string s_City
		{
			get
			{
				return this.IsColumnNull("city") ? string.Empty : base.GetstringAsString("city");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("city");
				else
					this.City = base.SetstringAsString("city", value);
			}
		}
		
		public virtual string s_State
		{
			get
			{
				return this.IsColumnNull("state") ? string.Empty : base.GetstringAsString("state");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("state");
				else
					this.State = base.SetstringAsString("state", value);
			}
		}
		
		public virtual string s_Zip
		{
			get
			{
				return this.IsColumnNull("zip") ? string.Empty : base.GetstringAsString("zip");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("zip");
				else
					this.Zip = base.SetstringAsString("zip", value);
			}
		}
		
		public virtual string s_Telephone
		{
			get
			{
				return this.IsColumnNull("telephone") ? string.Empty : base.GetstringAsString("telephone");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("telephone");
				else
					this.Telephone = base.SetstringAsString("telephone", value);
			}
		}
		
		public virtual string s_Telext
		{
			get
			{
				return this.IsColumnNull("telext") ? string.Empty : base.GetstringAsString("telext");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("telext");
				else
					this.Telext = base.SetstringAsString("telext", value);
			}
		}
		
		public virtual string s_Fax
		{
			get
			{
				return this.IsColumnNull("fax") ? string.Empty : base.GetstringAsString("fax");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("fax");
				else
					this.Fax = base.SetstringAsString("fax", value);
			}
		}
		
		public virtual string s_Faxext
		{
			get
			{
				return this.IsColumnNull("faxext") ? string.Empty : base.GetstringAsString("faxext");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("faxext");
				else
					this.Faxext = base.SetstringAsString("faxext", value);
			}
		}
		
		public virtual string s_Comp1
		{
			get
			{
				return this.IsColumnNull("comp1") ? string.Empty : base.GetstringAsString("comp1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("comp1");
				else
					this.Comp1 = base.SetstringAsString("comp1", value);
			}
		}
		
		public virtual string s_Compdt1
		{
			get
			{
				// The DateTime form of the pattern: GetDateTimeAsString gives the text, and on set
				// SetDateTimeAsString turns text back into a DateTime that is assigned through
				// Compdt1.
				return this.IsColumnNull("compdt1") ? string.Empty : base.GetDateTimeAsString("compdt1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("compdt1");
				else
					this.Compdt1 = base.SetDateTimeAsString("compdt1", value);
			}
		}
		
		public virtual string s_Title1
		{
			get
			{
				return this.IsColumnNull("title1") ? string.Empty : base.GetstringAsString("title1");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("title1");
				else
					this.Title1 = base.SetstringAsString("title1", value);
			}
		}
		
		public virtual string s_Comp2
		{
			get
			{
				return this.IsColumnNull("comp2") ? string.Empty : base.GetstringAsString("comp2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("comp2");
				else
					this.Comp2 = base.SetstringAsString("comp2", value);
			}
		}
		
		public virtual string s_Compdt2
		{
			get
			{
				return this.IsColumnNull("compdt2") ? string.Empty : base.GetDateTimeAsString("compdt2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("compdt2");
				else
					this.Compdt2 = base.SetDateTimeAsString("compdt2", value);
			}
		}
		
		public virtual string s_Title2
		{
			get
			{
				return this.IsColumnNull("title2") ? string.Empty : base.GetstringAsString("title2");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("title2");
				else
					this.Title2 = base.SetstringAsString("title2", value);
			}
		}
		
		public virtual string s_Approved
		{
			get
			{
				return this.IsColumnNull("approved") ? string.Empty : base.GetstringAsString("approved");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("approved");
				else
					this.Approved = base.SetstringAsString("approved", value);
			}
		}
		
		public virtual string s_Dateappr
		{
			get
			{
				return this.IsColumnNull("dateappr") ? string.Empty : base.GetDateTimeAsString("dateappr");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("dateappr");
				else
					this.Dateappr = base.SetDateTimeAsString("dateappr", value);
			}
		}
		
		public virtual string s_Sortkey
		{
			get
			{
				return this.IsColumnNull("sortkey") ? string.Empty : base.GetstringAsString("sortkey");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("sortkey");
				else
					this.Sortkey = base.SetstringAsString("sortkey", value);
			}
		}
		
		public virtual string s_Prev_cover
		{
			get
			{
				// The NText column follows the same rule: when prev_cover is null the result is
				// "", the same as for any other text column.
				return this.IsColumnNull("prev_cover") ? string.Empty : base.GetstringAsString("prev_cover");
			}
			
			set
			{
				// Through this property, "" cannot be saved as an empty Prev_cover; it is turned
				// into null. Only the Prev_cover property itself can be given an empty string.
				if(string.Empty == value)
					this.SetColumnNull("prev_cover");
				else
					this.Prev_cover = base.SetstringAsString("prev_cover", value);
			}
		}
		
		public virtual string s_Add_by
		{
			get
			{
				return this.IsColumnNull("Add_by") ? string.Empty : base.GetstringAsString("Add_by");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Add_by");
				else
					this.Add_by = base.SetstringAsString("Add_by", value);
			}
		}
		
		public virtual string s_Add_dte
		{
			get
			{
				// Same null-to-empty rule for the DateTime column Add_dte, with the string form
				// coming from GetDateTimeAsString.
				return this.IsColumnNull("Add_dte") ? string.Empty : base.GetDateTimeAsString("Add_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Add_dte");
				else
					this.Add_dte = base.SetDateTimeAsString("Add_dte", value);
			}
		}
		
		public virtual string s_Change_by
		{
			get
			{
				return this.IsColumnNull("Change_by") ? string.Empty : base.GetstringAsString("Change_by");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Change_by");
				else
					this.Change_by = base.SetstringAsString("Change_by", value);
			}
		}
		
		public virtual string s_Change_dte
		{
			get
			{
				// Last of the s_ properties, and the same shape as s_Add_dte.
				return this.IsColumnNull("Change_dte") ? string.Empty : base.GetDateTimeAsString("Change_dte");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Change_dte");
				else
					this.Change_dte = base.SetDateTimeAsString("Change_dte", value);
			}
		}
		
		#endregion
		#endregion
	
		#region Where Clause
		/// <summary>
		/// Lazily creates one WhereClause bound to this entity and returns that same object on
		/// every later read, until FlushData clears the field.
		/// </summary>
		public _cover.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _cover.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Holds one cached WhereParameter per column. The first read of a column property creates
		/// the parameter through TearOff, which adds it to the entity's Query, and later reads
		/// return that same object. Reading Where.City twice therefore adds only one condition.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the entity whose Query receives the conditions. Only its Query is used here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause. Unlike the cached properties below, each read of a
			/// TearOff column property adds another condition, so TearOff is the way to place two
			/// separate conditions on one column, for example two tests on Add_dte.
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
			/// Every getter here has a side effect: it builds a WhereParameter from the column name
			/// and a fresh SqlParameter, appends it to the entity's Query and returns it for the
			/// caller to configure. Reading a property only to inspect it still adds a condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_cover.WhereClause clause)
				{
					_clause = clause;
				}
				
				public WhereParameter Id
				{
					get
					{
						// Parameters.Id is read anew on each call, so two tear-offs on Id never
						// share one SqlParameter object.
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Id, _cover.Parameters.Id);
						// _clause._entity reaches a private field of the enclosing WhereClause,
						// which C# allows from a nested type.
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Acronym
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Acronym, _cover.Parameters.Acronym);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Fackey
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Fackey, _cover.Parameters.Fackey);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Parkname
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Parkname, _cover.Parameters.Parkname);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Add1
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Add1, _cover.Parameters.Add1);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Street
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Street, _cover.Parameters.Street);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter City
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.City, _cover.Parameters.City);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter State
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.State, _cover.Parameters.State);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Zip
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Zip, _cover.Parameters.Zip);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Telephone
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Telephone, _cover.Parameters.Telephone);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Telext
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Telext, _cover.Parameters.Telext);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Fax
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Fax, _cover.Parameters.Fax);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Faxext
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Faxext, _cover.Parameters.Faxext);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Comp1
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Comp1, _cover.Parameters.Comp1);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Compdt1
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Compdt1, _cover.Parameters.Compdt1);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Title1
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Title1, _cover.Parameters.Title1);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Comp2
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Comp2, _cover.Parameters.Comp2);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Compdt2
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Compdt2, _cover.Parameters.Compdt2);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Title2
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Title2, _cover.Parameters.Title2);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Approved
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Approved, _cover.Parameters.Approved);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Dateappr
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Dateappr, _cover.Parameters.Dateappr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Sortkey
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Sortkey, _cover.Parameters.Sortkey);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Prev_cover
				{
					get
					{
						// Prev_cover conditions use the NText parameter, so the large size carries
						// over to the where clause.
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Prev_cover, _cover.Parameters.Prev_cover);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Add_by, _cover.Parameters.Add_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Add_dte, _cover.Parameters.Add_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Change_by
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Change_by, _cover.Parameters.Change_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter param = new WhereParameter(_cover.ColumnNames.Change_dte, _cover.Parameters.Change_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				/// <summary>
				/// Back reference used only to reach the entity's Query.
				/// </summary>
				private _cover.WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read stores TearOff.Id in _Id_W, which also registers the condition. Later
			/// reads return the cached parameter without touching Query again.
			/// </summary>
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
				
			public WhereParameter Acronym
			{
				get
				{
					if(_Acronym_W == null)
					{
						_Acronym_W = TearOff.Acronym;
					}
					
					return _Acronym_W;
				}
			}
				
			public WhereParameter Fackey
			{
				get
				{
					if(_Fackey_W == null)
					{
						_Fackey_W = TearOff.Fackey;
					}
					
					return _Fackey_W;
				}
			}
				
			public WhereParameter Parkname
			{
				get
				{
					if(_Parkname_W == null)
					{
						_Parkname_W = TearOff.Parkname;
					}
					
					return _Parkname_W;
				}
			}
				
			public WhereParameter Add1
			{
				get
				{
					if(_Add1_W == null)
					{
						_Add1_W = TearOff.Add1;
					}
					
					return _Add1_W;
				}
			}
				
			public WhereParameter Street
			{
				get
				{
					if(_Street_W == null)
					{
						_Street_W = TearOff.Street;
					}
					
					return _Street_W;
				}
			}
				
			public WhereParameter City
			{
				get
				{
					if(_City_W == null)
					{
						_City_W = TearOff.City;
					}
					
					return _City_W;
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
				
			public WhereParameter Telephone
			{
				get
				{
					if(_Telephone_W == null)
					{
						_Telephone_W = TearOff.Telephone;
					}
					
					return _Telephone_W;
				}
			}
				
			public WhereParameter Telext
			{
				get
				{
					if(_Telext_W == null)
					{
						_Telext_W = TearOff.Telext;
					}
					
					return _Telext_W;
				}
			}
				
			public WhereParameter Fax
			{
				get
				{
					// Same cache-on-first-read pattern: one Fax condition per WhereClause, however
					// often this property is read.
					if(_Fax_W == null)
					{
						_Fax_W = TearOff.Fax;
					}
					
					return _Fax_W;
				}
			}
				
			public WhereParameter Faxext
			{
				get
				{
					if(_Faxext_W == null)
					{
						_Faxext_W = TearOff.Faxext;
					}
					
					return _Faxext_W;
				}
			}
				
			public WhereParameter Comp1
			{
				get
				{
					if(_Comp1_W == null)
					{
						_Comp1_W = TearOff.Comp1;
					}
					
					return _Comp1_W;
				}
			}
				
			public WhereParameter Compdt1
			{
				get
				{
					if(_Compdt1_W == null)
					{
						_Compdt1_W = TearOff.Compdt1;
					}
					
					return _Compdt1_W;
				}
			}
				
			public WhereParameter Title1
			{
				get
				{
					if(_Title1_W == null)
					{
						_Title1_W = TearOff.Title1;
					}
					
					return _Title1_W;
				}
			}
				
			public WhereParameter Comp2
			{
				get
				{
					if(_Comp2_W == null)
					{
						_Comp2_W = TearOff.Comp2;
					}
					
					return _Comp2_W;
				}
			}
				
			public WhereParameter Compdt2
			{
				get
				{
					if(_Compdt2_W == null)
					{
						_Compdt2_W = TearOff.Compdt2;
					}
					
					return _Compdt2_W;
				}
			}
				
			public WhereParameter Title2
			{
				get
				{
					if(_Title2_W == null)
					{
						_Title2_W = TearOff.Title2;
					}
					
					return _Title2_W;
				}
			}
				
			public WhereParameter Approved
			{
				get
				{
					if(_Approved_W == null)
					{
						_Approved_W = TearOff.Approved;
					}
					
					return _Approved_W;
				}
			}
				
			public WhereParameter Dateappr
			{
				get
				{
					if(_Dateappr_W == null)
					{
						_Dateappr_W = TearOff.Dateappr;
					}
					
					return _Dateappr_W;
				}
			}
				
			public WhereParameter Sortkey
			{
				get
				{
					if(_Sortkey_W == null)
					{
						_Sortkey_W = TearOff.Sortkey;
					}
					
					return _Sortkey_W;
				}
			}
				
			public WhereParameter Prev_cover
			{
				get
				{
					if(_Prev_cover_W == null)
					{
						_Prev_cover_W = TearOff.Prev_cover;
					}
					
					return _Prev_cover_W;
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
				
			/// <summary>
			/// The last cached column property. Like the others, it is cleared only by
			/// WhereClauseReset or by replacing the whole WhereClause through FlushData.
			/// </summary>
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
				
			/// <summary>
			/// Clears every cached column parameter, then flushes the where parameters from the
			/// entity's Query, so the two agree afterwards and the next read of a column property
			/// registers a fresh condition. Clearing only the caches would leave the old conditions
			/// in Query. Flushing only Query would leave cached parameters that are no longer in
			/// it, and reads would return them without adding them again.
			/// </summary>
			public void WhereClauseReset()
			{
				_Id_W = null;
				_Acronym_W = null;
				_Fackey_W = null;
				_Parkname_W = null;
				_Add1_W = null;
				_Street_W = null;
				_City_W = null;
				_State_W = null;
				_Zip_W = null;
				_Telephone_W = null;
				_Telext_W = null;
				_Fax_W = null;
				_Faxext_W = null;
				_Comp1_W = null;
				_Compdt1_W = null;
				_Title1_W = null;
				_Comp2_W = null;
				_Compdt2_W = null;
				_Title2_W = null;
				_Approved_W = null;
				_Dateappr_W = null;
				_Sortkey_W = null;
				_Prev_cover_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;

				// This also removes conditions added directly through TearOff, since all of them
				// live in the same Query.
				_entity.Query.FlushWhereParameters();
			}
		
			/// <summary>
			/// Null means the cached property for that column has not been read since creation or
			/// the last reset. Conditions added through TearOff are not tracked in these fields.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _Acronym_W = null;
			private WhereParameter _Fackey_W = null;
			private WhereParameter _Parkname_W = null;
			private WhereParameter _Add1_W = null;
			private WhereParameter _Street_W = null;
			private WhereParameter _City_W = null;
			private WhereParameter _State_W = null;
			private WhereParameter _Zip_W = null;
			private WhereParameter _Telephone_W = null;
			private WhereParameter _Telext_W = null;
			private WhereParameter _Fax_W = null;
			private WhereParameter _Faxext_W = null;
			private WhereParameter _Comp1_W = null;
			private WhereParameter _Compdt1_W = null;
			private WhereParameter _Title1_W = null;
			private WhereParameter _Comp2_W = null;
			private WhereParameter _Compdt2_W = null;
			private WhereParameter _Title2_W = null;
			private WhereParameter _Approved_W = null;
			private WhereParameter _Dateappr_W = null;
			private WhereParameter _Sortkey_W = null;
			private WhereParameter _Prev_cover_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
	
			/// <summary>
			/// Set once by the constructor; all conditions go to this entity's Query.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Created on the first TearOff read and kept across WhereClauseReset, since it holds
			/// no state besides the clause reference.
			/// </summary>
			private TearOffWhereParameter _tearOff = null;
		}
		#endregion
		
		#region Helper properties

		/// <summary>
		/// Implements the interface by delegating to the static table in ColumnNames, so matching
		/// ignores case and an unknown column gives null.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{   
			return ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// The reverse direction, delegating to PropertyNames.ToColumnName with the same case and
		/// null behavior.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return PropertyNames.ToColumnName(propertyName);
		}

		#endregion		
  
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_coverInsert]";

			CreateParameters(cmd);
			
			SqlParameter p;
			// The parameter is found by name, reading ParameterName from a throwaway instance of
			// Parameters.Id, because the object in the collection is a different instance. The
			// name lookup succeeds only because CreateParameters added @Id.
			p = cmd.Parameters[_cover.Parameters.Id.ParameterName];
			p.Direction = System.Data.ParameterDirection.Output;

			return cmd;	
		}
		
		/// <summary>
		/// The same 27 parameters as the insert command, all left at the default input direction.
		/// The update procedure receives the current id along with every other column's current
		/// value.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_coverUpdate]";

			CreateParameters(cmd);
			
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_coverDelete]";
            SqlParameter p;
			// A fresh Id parameter from Parameters, bound to the id column just as in
			// CreateParameters.
			p = cmd.Parameters.Add(_cover.Parameters.Id);
			p.SourceColumn = _cover.ColumnNames.Id; 
			p.SourceVersion = DataRowVersion.Current;
						
			return cmd;
		}
		
		private IDbCommand CreateParameters(SqlCommand cmd)
		{			
			SqlParameter p;
			
			p = cmd.Parameters.Add(_cover.Parameters.Id);
			p.SourceColumn = _cover.ColumnNames.Id; 
			// SourceVersion.Current means the row's present values are sent, including edits made
			// since it was loaded, rather than the values it was loaded with.
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Acronym);
			p.SourceColumn = _cover.ColumnNames.Acronym; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Fackey);
			p.SourceColumn = _cover.ColumnNames.Fackey; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Parkname);
			p.SourceColumn = _cover.ColumnNames.Parkname; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Add1);
			p.SourceColumn = _cover.ColumnNames.Add1; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Street);
			p.SourceColumn = _cover.ColumnNames.Street; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.City);
			p.SourceColumn = _cover.ColumnNames.City; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.State);
			p.SourceColumn = _cover.ColumnNames.State; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Zip);
			p.SourceColumn = _cover.ColumnNames.Zip; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Telephone);
			p.SourceColumn = _cover.ColumnNames.Telephone; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Telext);
			p.SourceColumn = _cover.ColumnNames.Telext; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Fax);
			p.SourceColumn = _cover.ColumnNames.Fax; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Faxext);
			p.SourceColumn = _cover.ColumnNames.Faxext; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Comp1);
			p.SourceColumn = _cover.ColumnNames.Comp1; 
			p.SourceVersion = DataRowVersion.Current;

			// As in the where clauses, the DateTime parameters need no size; their binding is
			// identical to the text columns.
			p = cmd.Parameters.Add(_cover.Parameters.Compdt1);
			p.SourceColumn = _cover.ColumnNames.Compdt1; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Title1);
			p.SourceColumn = _cover.ColumnNames.Title1; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Comp2);
			p.SourceColumn = _cover.ColumnNames.Comp2; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Compdt2);
			p.SourceColumn = _cover.ColumnNames.Compdt2; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Title2);
			p.SourceColumn = _cover.ColumnNames.Title2; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Approved);
			p.SourceColumn = _cover.ColumnNames.Approved; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Dateappr);
			p.SourceColumn = _cover.ColumnNames.Dateappr; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Sortkey);
			p.SourceColumn = _cover.ColumnNames.Sortkey; 
			p.SourceVersion = DataRowVersion.Current;

			// The NText parameter is bound the same way as the short columns, so the full
			// Prev_cover text travels with every insert and update.
			p = cmd.Parameters.Add(_cover.Parameters.Prev_cover);
			p.SourceColumn = _cover.ColumnNames.Prev_cover; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Add_by);
			p.SourceColumn = _cover.ColumnNames.Add_by; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Add_dte);
			p.SourceColumn = _cover.ColumnNames.Add_dte; 
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_cover.Parameters.Change_by);
			p.SourceColumn = _cover.ColumnNames.Change_by; 
			p.SourceVersion = DataRowVersion.Current;

			// Last of the 27. With CommandType.StoredProcedure SqlClient passes these by their @
			// names, so the procedure's parameter names must match the names in Parameters.
			p = cmd.Parameters.Add(_cover.Parameters.Change_dte);
			p.SourceColumn = _cover.ColumnNames.Change_dte; 
			p.SourceVersion = DataRowVersion.Current;

			// Returns the same command it was given, now holding the full parameter set.
			return cmd;
		}
	}
}
