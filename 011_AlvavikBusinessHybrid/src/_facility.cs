/*
 * Maps the facility table to a typed entity on top of the SqlClientEntity base class, which holds
 * the loaded rows and does the actual reads, writes and SQL execution. Rows are loaded through
 * stored procedures whose names are built from SchemaStoredProcedure. Each column is reached
 * through a typed property and an "s_" string property, all keyed by the same column-name literals
 * used in ColumnNames. Filters go through the Where property, whose WhereClause registers
 * WhereParameter objects on the base Query. Saves use insert, update and delete commands that bind
 * stored-procedure parameters to row columns through SourceColumn.
 */
#region Using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Data.SqlClient;

using MyGeneration.dOOdads;

#endregion

namespace Alvavik.BusinessHybrid
{	
	/// <summary>
	/// Abstract, so a concrete subclass is what gets instantiated. ColumnNameToPropertyName and
	/// PropertyNameToColumnName near the end of the class provide the name mapping in both
	/// directions.
	/// </summary>
	public abstract class _facility : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{		
		/// <summary>
		/// Sets both the query source and the mapping name to "facility". The base class is then
		/// left to read and write row data under those names.
		/// </summary>
		public _facility()
		{
			this.QuerySource = "facility";
			this.MappingName = "facility";
		}

		//=================================================================
		//  public Overrides void AddNew()
		//=================================================================
		//  Inserts a blank row into the facility table
		//=================================================================
		public override void AddNew() 
		{			
			// No defaults are set for the new row, so every column stays as the base class leaves
			// it until assigned through the properties below.
			base.AddNew();
		}
		
		/// <summary>
		/// The cached WhereClause is dropped before the base flush, so the next read of Where
		/// builds a new WhereClause with empty caches. Otherwise the old clause would keep
		/// returning WhereParameter objects created before the flush.
		/// </summary>
		public override void FlushData() 
		{
			this._whereClause = null;
			base.FlushData();
		}

		/// <summary>
	    /// 	Loads all of the records in the database, and sets the currentRow to the first row
	    /// </summary>
		/// <returns>
		/// 	Returns true if succesful, false if it failed
		/// </returns>
		public bool LoadAll() 
		{			
			// The load-all procedure is called with no arguments, so a null dictionary is passed
			// rather than an empty one.
			ListDictionary parameters = null;
		
			// The command text is the schema prefix followed by the procedure name, with one pair
			// of square brackets around the whole string. The base LoadFromSql result is returned
			// unchanged.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_facilityLoadAll]", parameters);
		}
		

		/// <summary>
		/// 	Loads a single row of via the primary key
		/// </summary>
		/// <returns>
		/// 	true if successful, false if it failed, or no record was found
		/// </returns>
		public virtual bool LoadByPrimaryKey(int Id)
		{
		    // The dictionary is keyed by a newly built "@Id" Int parameter, with the method
		    // argument as its value. For example, LoadByPrimaryKey(42) sends @Id = 42.
		    ListDictionary parameters = new ListDictionary();
			parameters.Add(_facility.Parameters.Id, Id);
			
			// Uses the same bracketed schema-plus-name pattern as LoadAll. The boolean from the
			// base call is passed straight back to the caller.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_facilityLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters
	
		/// <summary>
		/// Every property builds a new SqlParameter on each read and never returns a shared
		/// instance. Callers can therefore add the result to several commands, even though ADO.NET
		/// refuses to put one SqlParameter object into two parameter collections. The name,
		/// SqlDbType and size given here are what the stored procedures receive.
		/// </summary>
		public class Parameters 
		{			
		
			/// <summary>
			/// Size 0 is given for the fixed-width types Int, Bit and DateTime, whose length comes
			/// from the type itself. The same holds for Fackey, Done and the four date parameters.
			/// </summary>
			public static SqlParameter Id 
			{
				get
				{
					return new SqlParameter("@Id", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// For NVarChar parameters the size counts characters. Acronym is declared for up to
			/// 20, Parkname for 50, and State for 2.
			/// </summary>
			public static SqlParameter Acronym 
			{
				get
				{
					return new SqlParameter("@Acronym", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Fackey 
			{
				get
				{
					return new SqlParameter("@Fackey", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Typespace 
			{
				get
				{
					return new SqlParameter("@Typespace", SqlDbType.NVarChar, 1);
				}
			}
			
			public static SqlParameter Parkname 
			{
				get
				{
					return new SqlParameter("@Parkname", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Yesno 
			{
				get
				{
					return new SqlParameter("@Yesno", SqlDbType.NVarChar, 1);
				}
			}
			
			/// <summary>
			/// Done is the only Bit parameter. It pairs with the bool Done property and the Getbool
			/// and Setbool calls further down.
			/// </summary>
			public static SqlParameter Done 
			{
				get
				{
					return new SqlParameter("@Done", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Add1 
			{
				get
				{
					return new SqlParameter("@Add1", SqlDbType.NVarChar, 50);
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
			
			/// <summary>
			/// One of four DateTime parameters, along with Compdt2, Add_dte and Change_dte. Each
			/// pairs with a DateTime property below.
			/// </summary>
			public static SqlParameter Compdt1 
			{
				get
				{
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
			
			/// <summary>
			/// Add_by and Change_by are declared as NVarChar of 6 characters. The other free-text
			/// parameters here are wider.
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
			
			public static SqlParameter Bureau 
			{
				get
				{
					return new SqlParameter("@Bureau", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// Asset_nbr is the last parameter. CreateParameters adds parameters in the same order
			/// as the properties of this class.
			/// </summary>
			public static SqlParameter Asset_nbr 
			{
				get
				{
					return new SqlParameter("@Asset_nbr", SqlDbType.NVarChar, 50);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
	
		/// <summary>
		/// Holds the database column names: 22 all in lower case, then six in mixed case from
		/// Add_by to Asset_nbr. Every typed property, string property, where parameter and
		/// SourceColumn in this class repeats these literals, so they have to be renamed together.
		/// </summary>
		public class ColumnNames
		{	
            public const string Id = "id";
			public const string Acronym = "acronym";
			public const string Fackey = "fackey";
			public const string Typespace = "typespace";
			public const string Parkname = "parkname";
			public const string Yesno = "yesno";
			public const string Done = "done";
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
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
			public const string Bureau = "Bureau";
			public const string Asset_nbr = "Asset_nbr";

			/// <summary>
			/// Maps a column name to its property name without regard to case. For example,
			/// "ADD_BY" is lowered to "add_by", which the table maps to "Add_by". An unknown name
			/// finds no key and returns null through the string cast. A null argument throws from
			/// ToLower before the lookup.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					// The table is filled once, on the first call. Every later call reads the same
					// 28 entries.
					ht = new Hashtable();
				
					// Keys are lowered here because the lookup below lowers its argument too. Both
					// sides must use the same casing for the match to work.
					ht[Id.ToLower()] = _facility.PropertyNames.Id;
					ht[Acronym.ToLower()] = _facility.PropertyNames.Acronym;
					ht[Fackey.ToLower()] = _facility.PropertyNames.Fackey;
					ht[Typespace.ToLower()] = _facility.PropertyNames.Typespace;
					ht[Parkname.ToLower()] = _facility.PropertyNames.Parkname;
					ht[Yesno.ToLower()] = _facility.PropertyNames.Yesno;
					ht[Done.ToLower()] = _facility.PropertyNames.Done;
					ht[Add1.ToLower()] = _facility.PropertyNames.Add1;
					ht[Street.ToLower()] = _facility.PropertyNames.Street;
					ht[City.ToLower()] = _facility.PropertyNames.City;
					ht[State.ToLower()] = _facility.PropertyNames.State;
					ht[Zip.ToLower()] = _facility.PropertyNames.Zip;
					ht[Telephone.ToLower()] = _facility.PropertyNames.Telephone;
					ht[Telext.ToLower()] = _facility.PropertyNames.Telext;
					ht[Fax.ToLower()] = _facility.PropertyNames.Fax;
					ht[Faxext.ToLower()] = _facility.PropertyNames.Faxext;
					ht[Comp1.ToLower()] = _facility.PropertyNames.Comp1;
					ht[Compdt1.ToLower()] = _facility.PropertyNames.Compdt1;
					ht[Title1.ToLower()] = _facility.PropertyNames.Title1;
					ht[Comp2.ToLower()] = _facility.PropertyNames.Comp2;
					ht[Compdt2.ToLower()] = _facility.PropertyNames.Compdt2;
					ht[Title2.ToLower()] = _facility.PropertyNames.Title2;
					ht[Add_by.ToLower()] = _facility.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _facility.PropertyNames.Add_dte;
					ht[Change_by.ToLower()] = _facility.PropertyNames.Change_by;
					ht[Change_dte.ToLower()] = _facility.PropertyNames.Change_dte;
					ht[Bureau.ToLower()] = _facility.PropertyNames.Bureau;
					ht[Asset_nbr.ToLower()] = _facility.PropertyNames.Asset_nbr;
				}
				// The Hashtable indexer returns null for a missing key rather than throwing, so
				// the cast produces a null string.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// A static field, so the table is shared by all instances and stays null until
			/// ToPropertyName first runs.
			/// </summary>
			static Hashtable ht = null;			
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Holds the names of the typed properties of this class. ToColumnName maps them back to
		/// the column names in ColumnNames.
		/// </summary>
		public class PropertyNames
		{ 			
			public const string Id = "Id";
			public const string Acronym = "Acronym";
			public const string Fackey = "Fackey";
			public const string Typespace = "Typespace";
			public const string Parkname = "Parkname";
			public const string Yesno = "Yesno";
			public const string Done = "Done";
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
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Change_by = "Change_by";
			public const string Change_dte = "Change_dte";
			public const string Bureau = "Bureau";
			public const string Asset_nbr = "Asset_nbr";

			/// <summary>
			/// Works the same way as ToPropertyName but in the opposite direction. For example,
			/// "PARKNAME" is lowered to "parkname" and gives "parkname", while "asset_nbr" gives
			/// "Asset_nbr". Unknown names give null, and a null argument throws from ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[Id.ToLower()] = _facility.ColumnNames.Id;
					ht[Acronym.ToLower()] = _facility.ColumnNames.Acronym;
					ht[Fackey.ToLower()] = _facility.ColumnNames.Fackey;
					ht[Typespace.ToLower()] = _facility.ColumnNames.Typespace;
					ht[Parkname.ToLower()] = _facility.ColumnNames.Parkname;
					ht[Yesno.ToLower()] = _facility.ColumnNames.Yesno;
					ht[Done.ToLower()] = _facility.ColumnNames.Done;
					ht[Add1.ToLower()] = _facility.ColumnNames.Add1;
					ht[Street.ToLower()] = _facility.ColumnNames.Street;
					ht[City.ToLower()] = _facility.ColumnNames.City;
					ht[State.ToLower()] = _facility.ColumnNames.State;
					ht[Zip.ToLower()] = _facility.ColumnNames.Zip;
					ht[Telephone.ToLower()] = _facility.ColumnNames.Telephone;
					ht[Telext.ToLower()] = _facility.ColumnNames.Telext;
					ht[Fax.ToLower()] = _facility.ColumnNames.Fax;
					ht[Faxext.ToLower()] = _facility.ColumnNames.Faxext;
					ht[Comp1.ToLower()] = _facility.ColumnNames.Comp1;
					ht[Compdt1.ToLower()] = _facility.ColumnNames.Compdt1;
					ht[Title1.ToLower()] = _facility.ColumnNames.Title1;
					ht[Comp2.ToLower()] = _facility.ColumnNames.Comp2;
					ht[Compdt2.ToLower()] = _facility.ColumnNames.Compdt2;
					ht[Title2.ToLower()] = _facility.ColumnNames.Title2;
					ht[Add_by.ToLower()] = _facility.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _facility.ColumnNames.Add_dte;
					ht[Change_by.ToLower()] = _facility.ColumnNames.Change_by;
					ht[Change_dte.ToLower()] = _facility.ColumnNames.Change_dte;
					ht[Bureau.ToLower()] = _facility.ColumnNames.Bureau;
					ht[Asset_nbr.ToLower()] = _facility.ColumnNames.Asset_nbr;
				}
				return (string)ht[propertyName.ToLower()];
			}
			
			/// <summary>
			/// This static field belongs to PropertyNames and is separate from the ht in
			/// ColumnNames, even though the two fields share a name.
			/// </summary>
			static Hashtable ht = null;			
		}		
		#endregion

        #region StringPropertyNames
		/// <summary>
		/// Holds the names of the "s_" string accessors, one for each column. This class has no
		/// lookup table, only the constants.
		/// </summary>
		public class StringPropertyNames
		{	
			public const string Id = "s_Id";
			public const string Acronym = "s_Acronym";
			public const string Fackey = "s_Fackey";
			public const string Typespace = "s_Typespace";
			public const string Parkname = "s_Parkname";
			public const string Yesno = "s_Yesno";
			public const string Done = "s_Done";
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
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Change_by = "s_Change_by";
			public const string Change_dte = "s_Change_dte";
			public const string Bureau = "s_Bureau";
			public const string Asset_nbr = "s_Asset_nbr";
		}		
		#endregion
	
		#region Properties


		/// <summary>
		/// Reads and writes the "id" column of the current row through the base Getint and Setint.
		/// The literal must match ColumnNames.Id character for character.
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



		/// <summary>
		/// String columns follow the same pattern through Getstring and Setstring. The column
		/// literal is what ties the property to its row value.
		/// </summary>
		public virtual string Acronym 
		{
			get
			{
				return base.Getstring("acronym");
			}
			
			set
			{
				base.Setstring("acronym", value);
			}
		}



		public virtual int Fackey 
		{
			get
			{
				return base.Getint("fackey");
			}
			
			set
			{
				base.Setint("fackey", value);
			}
		}



		public virtual string Typespace 
		{
			get
			{
				return base.Getstring("typespace");
			}
			
			set
			{
				base.Setstring("typespace", value);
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



		public virtual string Yesno 
		{
			get
			{
				return base.Getstring("yesno");
			}
			
			set
			{
				base.Setstring("yesno", value);
			}
		}



		/// <summary>
		/// The Bit column is exposed as bool through Getbool and Setbool.
		/// </summary>
		public virtual bool Done 
		{
			get
			{
				return base.Getbool("done");
			}
			
			set
			{
				base.Setbool("done", value);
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
		/// DateTime columns use GetDateTime and SetDateTime. The same applies to Compdt2, Add_dte
		/// and Change_dte.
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



		/// <summary>
		/// The mixed-case column names are passed exactly as written in ColumnNames, starting with
		/// "Add_by".
		/// </summary>
		public virtual string Add_by 
		{
			get
			{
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



		public virtual string Bureau 
		{
			get
			{
				return base.Getstring("Bureau");
			}
			
			set
			{
				base.Setstring("Bureau", value);
			}
		}



		public virtual string Asset_nbr 
		{
			get
			{
				return base.Getstring("Asset_nbr");
			}
			
			set
			{
				base.Setstring("Asset_nbr", value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// The getter returns string.Empty when the column is null and only calls the converter for
		/// a non-null value. The setter turns string.Empty into a null column. Any other text is
		/// converted by SetintAsString and the result is stored through the typed Id property. For
		/// example, "17" stores 17, and "" clears the column.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				return IsColumnNull("id") ? string.Empty : base.GetintAsString("id");
			}
			
			set
			{
				// A null value is not equal to string.Empty, so null takes the conversion branch
				// rather than the SetColumnNull branch.
				if(string.Empty == value)
					SetColumnNull("id");
				else
					this.Id = base.SetintAsString("id", value);
			}
		}

		/// <summary>
		/// String columns follow the same empty-means-null rule. An empty text always clears the
		/// column instead of storing a zero-length string.
		/// </summary>
		public virtual string s_Acronym
		{
			get
			{
				return IsColumnNull("acronym") ? string.Empty : base.GetstringAsString("acronym");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("acronym");
				else
					this.Acronym = base.SetstringAsString("acronym", value);
			}
		}

		public virtual string s_Fackey
		{
			get
			{
				return IsColumnNull("fackey") ? string.Empty : base.GetintAsString("fackey");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("fackey");
				else
					this.Fackey = base.SetintAsString("fackey", value);
			}
		}

		public virtual string s_Typespace
		{
			get
			{
				return IsColumnNull("typespace") ? string.Empty : base.GetstringAsString("typespace");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("typespace");
				else
					this.Typespace = base.SetstringAsString("typespace", value);
			}
		}

		public virtual string s_Parkname
		{
			get
			{
				return IsColumnNull("parkname") ? string.Empty : base.GetstringAsString("parkname");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("parkname");
				else
					this.Parkname = base.SetstringAsString("parkname", value);
			}
		}

		public virtual string s_Yesno
		{
			get
			{
				return IsColumnNull("yesno") ? string.Empty : base.GetstringAsString("yesno");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("yesno");
				else
					this.Yesno = base.SetstringAsString("yesno", value);
			}
		}

		/// <summary>
		/// The text is converted with SetboolAsString and read back with GetboolAsString. An empty
		/// string still maps to a null column.
		/// </summary>
		public virtual string s_Done
		{
			get
			{
				return IsColumnNull("done") ? string.Empty : base.GetboolAsString("done");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("done");
				else
					this.Done = base.SetboolAsString("done", value);
			}
		}

		public virtual string s_Add1
		{
			get
			{
				return IsColumnNull("add1") ? string.Empty : base.GetstringAsString("add1");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("add1");
				else
					this.Add1 = base.SetstringAsString("add1", value);
			}
		}

		public virtual string s_Street
		{
			get
			{
				return IsColumnNull("street") ? string.Empty : base.GetstringAsString("street");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("street");
				else
					this.Street = base.SetstringAsString("street", value);
			}
		}

		public virtual string s_City
		{
			get
			{
				return IsColumnNull("city") ? string.Empty : base.GetstringAsString("city");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("city");
				else
					this.City = base.SetstringAsString("city", value);
			}
		}

		public virtual string s_State
		{
			get
			{
				return IsColumnNull("state") ? string.Empty : base.GetstringAsString("state");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("state");
				else
					this.State = base.SetstringAsString("state", value);
			}
		}

		public virtual string s_Zip
		{
			get
			{
				return IsColumnNull("zip") ? string.Empty : base.GetstringAsString("zip");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("zip");
				else
					this.Zip = base.SetstringAsString("zip", value);
			}
		}

		public virtual string s_Telephone
		{
			get
			{
				return IsColumnNull("telephone") ? string.Empty : base.GetstringAsString("telephone");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("telephone");
				else
					this.Telephone = base.SetstringAsString("telephone", value);
			}
		}

		public virtual string s_Telext
		{
			get
			{
				return IsColumnNull("telext") ? string.Empty : base.GetstringAsString("telext");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("telext");
				else
					this.Telext = base.SetstringAsString("telext", value);
			}
		}

		public virtual string s_Fax
		{
			get
			{
				return IsColumnNull("fax") ? string.Empty : base.GetstringAsString("fax");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("fax");
				else
					this.Fax = base.SetstringAsString("fax", value);
			}
		}

		public virtual string s_Faxext
		{
			get
			{
				return IsColumnNull("faxext") ? string.Empty : base.GetstringAsString("faxext");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("faxext");
				else
					this.Faxext = base.SetstringAsString("faxext", value);
			}
		}

		public virtual string s_Comp1
		{
			get
			{
				return IsColumnNull("comp1") ? string.Empty : base.GetstringAsString("comp1");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("comp1");
				else
					this.Comp1 = base.SetstringAsString("comp1", value);
			}
		}

		/// <summary>
		/// Date text goes through SetDateTimeAsString before reaching Compdt1. An empty string
		/// nulls the column instead of being parsed.
		/// </summary>
		public virtual string s_Compdt1
		{
			get
			{
				return IsColumnNull("compdt1") ? string.Empty : base.GetDateTimeAsString("compdt1");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("compdt1");
				else
					this.Compdt1 = base.SetDateTimeAsString("compdt1", value);
			}
		}

		public virtual string s_Title1
		{
			get
			{
				return IsColumnNull("title1") ? string.Empty : base.GetstringAsString("title1");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("title1");
				else
					this.Title1 = base.SetstringAsString("title1", value);
			}
		}

		public virtual string s_Comp2
		{
			get
			{
				return IsColumnNull("comp2") ? string.Empty : base.GetstringAsString("comp2");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("comp2");
				else
					this.Comp2 = base.SetstringAsString("comp2", value);
			}
		}

		public virtual string s_Compdt2
		{
			get
			{
				return IsColumnNull("compdt2") ? string.Empty : base.GetDateTimeAsString("compdt2");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("compdt2");
				else
					this.Compdt2 = base.SetDateTimeAsString("compdt2", value);
			}
		}

		public virtual string s_Title2
		{
			get
			{
				return IsColumnNull("title2") ? string.Empty : base.GetstringAsString("title2");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("title2");
				else
					this.Title2 = base.SetstringAsString("title2", value);
			}
		}

		public virtual string s_Add_by
		{
			get
			{
				return IsColumnNull("Add_by") ? string.Empty : base.GetstringAsString("Add_by");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Add_by");
				else
					this.Add_by = base.SetstringAsString("Add_by", value);
			}
		}

		public virtual string s_Add_dte
		{
			get
			{
				return IsColumnNull("Add_dte") ? string.Empty : base.GetDateTimeAsString("Add_dte");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Add_dte");
				else
					this.Add_dte = base.SetDateTimeAsString("Add_dte", value);
			}
		}

		public virtual string s_Change_by
		{
			get
			{
				return IsColumnNull("Change_by") ? string.Empty : base.GetstringAsString("Change_by");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Change_by");
				else
					this.Change_by = base.SetstringAsString("Change_by", value);
			}
		}

		public virtual string s_Change_dte
		{
			get
			{
				return IsColumnNull("Change_dte") ? string.Empty : base.GetDateTimeAsString("Change_dte");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Change_dte");
				else
					this.Change_dte = base.SetDateTimeAsString("Change_dte", value);
			}
		}

		public virtual string s_Bureau
		{
			get
			{
				return IsColumnNull("Bureau") ? string.Empty : base.GetstringAsString("Bureau");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Bureau");
				else
					this.Bureau = base.SetstringAsString("Bureau", value);
			}
		}

		/// <summary>
		/// This is the last string accessor. It follows the same read and write rules as the
		/// others, applied to the mixed-case "Asset_nbr" column.
		/// </summary>
		public virtual string s_Asset_nbr
		{
			get
			{
				return IsColumnNull("Asset_nbr") ? string.Empty : base.GetstringAsString("Asset_nbr");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Asset_nbr");
				else
					this.Asset_nbr = base.SetstringAsString("Asset_nbr", value);
			}
		}		
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions on the entity's Query, in two ways for each column. The plain
		/// properties return one cached condition per column. The TearOff properties add a new
		/// condition on every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity whose Query receives the conditions. _facility passes itself here
			/// from its Where property.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and reused for the life of this WhereClause. WhereClauseReset
			/// does not clear it.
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
			/// Each property read creates a new WhereParameter and registers it on the entity's
			/// Query before returning it. Reading a property twice therefore adds two conditions on
			/// the same column, for example two conditions on Compdt1.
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
						WhereParameter parm = new WhereParameter("id", _facility.Parameters.Id);
						// A nested class may read the private _entity of its enclosing
						// WhereClause, which is how the condition reaches the Query.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Acronym
				{
					get
					{
						WhereParameter parm = new WhereParameter("acronym", _facility.Parameters.Acronym);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Fackey
				{
					get
					{
						WhereParameter parm = new WhereParameter("fackey", _facility.Parameters.Fackey);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Typespace
				{
					get
					{
						WhereParameter parm = new WhereParameter("typespace", _facility.Parameters.Typespace);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Parkname
				{
					get
					{
						WhereParameter parm = new WhereParameter("parkname", _facility.Parameters.Parkname);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Yesno
				{
					get
					{
						WhereParameter parm = new WhereParameter("yesno", _facility.Parameters.Yesno);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Done
				{
					get
					{
						WhereParameter parm = new WhereParameter("done", _facility.Parameters.Done);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Add1
				{
					get
					{
						WhereParameter parm = new WhereParameter("add1", _facility.Parameters.Add1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Street
				{
					get
					{
						WhereParameter parm = new WhereParameter("street", _facility.Parameters.Street);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter City
				{
					get
					{
						WhereParameter parm = new WhereParameter("city", _facility.Parameters.City);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter State
				{
					get
					{
						WhereParameter parm = new WhereParameter("state", _facility.Parameters.State);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Zip
				{
					get
					{
						WhereParameter parm = new WhereParameter("zip", _facility.Parameters.Zip);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Telephone
				{
					get
					{
						WhereParameter parm = new WhereParameter("telephone", _facility.Parameters.Telephone);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Telext
				{
					get
					{
						WhereParameter parm = new WhereParameter("telext", _facility.Parameters.Telext);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Fax
				{
					get
					{
						WhereParameter parm = new WhereParameter("fax", _facility.Parameters.Fax);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Faxext
				{
					get
					{
						WhereParameter parm = new WhereParameter("faxext", _facility.Parameters.Faxext);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Comp1
				{
					get
					{
						WhereParameter parm = new WhereParameter("comp1", _facility.Parameters.Comp1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Compdt1
				{
					get
					{
						WhereParameter parm = new WhereParameter("compdt1", _facility.Parameters.Compdt1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Title1
				{
					get
					{
						WhereParameter parm = new WhereParameter("title1", _facility.Parameters.Title1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Comp2
				{
					get
					{
						WhereParameter parm = new WhereParameter("comp2", _facility.Parameters.Comp2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Compdt2
				{
					get
					{
						WhereParameter parm = new WhereParameter("compdt2", _facility.Parameters.Compdt2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Title2
				{
					get
					{
						WhereParameter parm = new WhereParameter("title2", _facility.Parameters.Title2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Add_by
				{
					get
					{
						WhereParameter parm = new WhereParameter("Add_by", _facility.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter parm = new WhereParameter("Add_dte", _facility.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Change_by
				{
					get
					{
						WhereParameter parm = new WhereParameter("Change_by", _facility.Parameters.Change_by);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter parm = new WhereParameter("Change_dte", _facility.Parameters.Change_dte);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				public WhereParameter Bureau
				{
					get
					{
						WhereParameter parm = new WhereParameter("Bureau", _facility.Parameters.Bureau);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				/// <summary>
				/// Asset_nbr follows the same create-and-register pattern as the other columns. It
				/// uses the mixed-case column literal.
				/// </summary>
				public WhereParameter Asset_nbr
				{
					get
					{
						WhereParameter parm = new WhereParameter("Asset_nbr", _facility.Parameters.Asset_nbr);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				/// <summary>
				/// Points back to the WhereClause that created this object. This link is the only
				/// way back to the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Caches the first condition for this column. Later reads return the same object and
			/// add nothing more to the Query.
			/// </summary>
			public WhereParameter Id
			{
				get
				{
					// The first read goes through TearOff.Id, which both creates the parameter and
					// registers it. The cache only stops any further registrations.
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

			public WhereParameter Typespace
			{
				get
				{
					if(_Typespace_W == null)
					{
						_Typespace_W = TearOff.Typespace;
					}

					return _Typespace_W;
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

			public WhereParameter Yesno
			{
				get
				{
					if(_Yesno_W == null)
					{
						_Yesno_W = TearOff.Yesno;
					}

					return _Yesno_W;
				}
			}

			/// <summary>
			/// Same caching as the other columns. Done is read through its TearOff property only
			/// while _Done_W is null.
			/// </summary>
			public WhereParameter Done
			{
				get
				{
					if(_Done_W == null)
					{
						_Done_W = TearOff.Done;
					}

					return _Done_W;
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

			public WhereParameter Bureau
			{
				get
				{
					if(_Bureau_W == null)
					{
						_Bureau_W = TearOff.Bureau;
					}

					return _Bureau_W;
				}
			}

			public WhereParameter Asset_nbr
			{
				get
				{
					if(_Asset_nbr_W == null)
					{
						_Asset_nbr_W = TearOff.Asset_nbr;
					}

					return _Asset_nbr_W;
				}
			}

			/// <summary>
			/// Clears all 28 cached conditions and then removes every where parameter from the
			/// Query. Both steps are needed. Flushing alone would leave the caches non-null, so
			/// they would keep returning objects the Query no longer holds and never register them
			/// again. Clearing alone would leave the old conditions in the Query.
			/// </summary>
			public void WhereClauseReset()
			{

				_Id_W = null;
				_Acronym_W = null;
				_Fackey_W = null;
				_Typespace_W = null;
				_Parkname_W = null;
				_Yesno_W = null;
				_Done_W = null;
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
				_Add_by_W = null;
				_Add_dte_W = null;
				_Change_by_W = null;
				_Change_dte_W = null;
				_Bureau_W = null;
				_Asset_nbr_W = null;

				// Also removes conditions added through TearOff, which were never cached in the
				// fields above.
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cache per column. Each stays null until its property is first read, and
			/// WhereClauseReset sets it back to null.
			/// </summary>
			private WhereParameter _Id_W = null;
			private WhereParameter _Acronym_W = null;
			private WhereParameter _Fackey_W = null;
			private WhereParameter _Typespace_W = null;
			private WhereParameter _Parkname_W = null;
			private WhereParameter _Yesno_W = null;
			private WhereParameter _Done_W = null;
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
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Change_by_W = null;
			private WhereParameter _Change_dte_W = null;
			private WhereParameter _Bureau_W = null;
			private WhereParameter _Asset_nbr_W = null;
		
			/// <summary>
			/// The entity whose Query receives every condition built through this clause.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			/// <summary>
			/// Filled in lazily by the TearOff getter.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Created on first read, then returned unchanged until FlushData sets _whereClause back to
		/// null.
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
		/// Null until Where is first read.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion	
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Calls the static lookup, so every instance gives the same result for the same name.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
		    return _facility.ColumnNames.ToPropertyName(columnName);
		}
	
		/// <summary>
		/// Calls the static reverse lookup, with the same null result for unknown names.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
		    return _facility.PropertyNames.ToColumnName(propertyName);
		}
		#endregion
		
		#region Optimistic Concurrency

		/// <summary>
		/// Builds the insert command for the insert stored procedure and binds all 28 parameters to
		/// row columns.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand insCommand = new SqlCommand();
			insCommand.CommandType = CommandType.StoredProcedure;
			insCommand.CommandText = "[" + this.SchemaStoredProcedure + "proc_facilityInsert]";
		
			// After this call the command holds one parameter per column, named as in the
			// Parameters class.
			this.CreateParameters(insCommand);
			SqlParameter p;
			// A throwaway SqlParameter is built only to get its name, "@Id", which is then used to
			// find the parameter already in the collection.
			p = (SqlParameter)insCommand.Parameters[_facility.Parameters.Id.ParameterName];		
			// Output rather than InputOutput, so the row's id is not sent to the procedure. The
			// value the procedure sets can be read back through the parameter's "id" SourceColumn.
			p.Direction = ParameterDirection.Output;
			
			return insCommand;		
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand updCommand = new SqlCommand();
			updCommand.CommandType = CommandType.StoredProcedure;
			updCommand.CommandText = "[" + this.SchemaStoredProcedure + "proc_facilityUpdate]";
		
			this.CreateParameters(updCommand);
			return updCommand;		
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand delCommand = new SqlCommand();
			delCommand.CommandType = CommandType.StoredProcedure;
			delCommand.CommandText = "[" + this.SchemaStoredProcedure + "proc_facilityDelete]";
			SqlParameter p;

			p = delCommand.Parameters.Add(_facility.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;
			return delCommand;		
		}
		
		/// <summary>
		/// Adds the parameters in column order. Each one is bound through SourceColumn to the
		/// matching column literal and set to DataRowVersion.Current, so its value comes from the
		/// row's current data. It returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{		
			SqlParameter p;
			
			p = cmd.Parameters.Add(_facility.Parameters.Id);
			p.SourceColumn = "id";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Acronym);
			p.SourceColumn = "acronym";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Fackey);
			p.SourceColumn = "fackey";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Typespace);
			p.SourceColumn = "typespace";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Parkname);
			p.SourceColumn = "parkname";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Yesno);
			p.SourceColumn = "yesno";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Done);
			p.SourceColumn = "done";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Add1);
			p.SourceColumn = "add1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Street);
			p.SourceColumn = "street";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.City);
			p.SourceColumn = "city";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.State);
			p.SourceColumn = "state";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Zip);
			p.SourceColumn = "zip";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Telephone);
			p.SourceColumn = "telephone";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Telext);
			p.SourceColumn = "telext";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Fax);
			p.SourceColumn = "fax";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Faxext);
			p.SourceColumn = "faxext";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Comp1);
			p.SourceColumn = "comp1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Compdt1);
			p.SourceColumn = "compdt1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Title1);
			p.SourceColumn = "title1";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Comp2);
			p.SourceColumn = "comp2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Compdt2);
			p.SourceColumn = "compdt2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Title2);
			p.SourceColumn = "title2";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Add_by);
			p.SourceColumn = "Add_by";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Add_dte);
			p.SourceColumn = "Add_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Change_by);
			p.SourceColumn = "Change_by";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Change_dte);
			p.SourceColumn = "Change_dte";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Bureau);
			p.SourceColumn = "Bureau";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_facility.Parameters.Asset_nbr);
			p.SourceColumn = "Asset_nbr";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
		
	}
}
