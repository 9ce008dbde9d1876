/*
 * Holds the column metadata that the _Library entity uses when it works with SQL Server through
 * the dOOdads SqlClientEntity base. The nested Parameters class builds a typed SqlParameter for
 * each column it names, so a caller can set a value on it and add it to a command. ColumnNames
 * gives each column's database spelling and PropertyNames its property spelling; the two lists
 * differ only in the letter case of upd_by and upd_dte. ColumnNames.ToPropertyName joins the two,
 * turning a column name in any letter case into its property name. It does this through a static
 * table that is filled on the first call and then shared by all later calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _Library : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Parameters
		
		public partial class Parameters 
		{
			/// <summary>
			/// Each getter builds a new SqlParameter on every access, so two reads of the same
			/// property give two separate objects, and setting Value on one leaves the other
			/// unchanged. This also gives each command its own instance, since a SqlParameter
			/// already held by one parameter collection cannot be added to another.
			/// </summary>
			public static SqlParameter User_1
			{
				get
				{
					// A size of -1 with NVarChar declares an nvarchar(max) parameter, so the
					// client does not cap the length of the text. User_1 through User_5, Volume,
					// and Categ_16 through Categ_25 are all declared this way.
					return new SqlParameter("@User_1", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter User_2
			{
				get
				{
					return new SqlParameter("@User_2", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter User_3
			{
				get
				{
					return new SqlParameter("@User_3", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter User_4
			{
				get
				{
					return new SqlParameter("@User_4", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter User_5
			{
				get
				{
					return new SqlParameter("@User_5", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Volume
			{
				get
				{
					return new SqlParameter("@Volume", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Sortable1
			{
				get
				{
					// Sortable1 is declared as NVarChar of 50 characters, as are all other
					// sortable parameters except Sortable2. A longer string value is cut to the
					// declared size when the parameter is sent.
					return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Sortable2
			{
				get
				{
					// Sortable2 is the one sortable parameter sized at 200 characters rather than
					// 50.
					return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 200);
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

			public static SqlParameter RFIstatus
			{
				get
				{
					// RFIstatus carries a single character, so only the first character of a
					// longer value is sent.
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}

			public static SqlParameter Categ_16
			{
				get
				{
					return new SqlParameter("@Categ_16", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Categ_17
			{
				get
				{
					return new SqlParameter("@Categ_17", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Categ_18
			{
				get
				{
					return new SqlParameter("@Categ_18", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Categ_19
			{
				get
				{
					return new SqlParameter("@Categ_19", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Categ_20
			{
				get
				{
					return new SqlParameter("@Categ_20", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Date_1
			{
				get
				{
					// DateTime is a fixed-size type, so the size argument of 0 leaves the size to
					// be taken from the type itself; Date_2 is built the same way.
					return new SqlParameter("@Date_1", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Date_2
			{
				get
				{
					return new SqlParameter("@Date_2", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Decimal_1
			{
				get
				{
					// Decimal is also fixed-size, and no precision or scale is set here. With both
					// left at 0, SqlParameter infers them from the value that is assigned later.
					return new SqlParameter("@Decimal_1", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Decimal_2
			{
				get
				{
					return new SqlParameter("@Decimal_2", SqlDbType.Decimal, 0);
				}
			}

			/// <summary>
			/// Categ_21 through Categ_25 come after the Date and Decimal parameters. Like Categ_16
			/// through Categ_20, they are NVarChar with size -1.
			/// </summary>
			public static SqlParameter Categ_21
			{
				get
				{
					return new SqlParameter("@Categ_21", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Categ_22
			{
				get
				{
					return new SqlParameter("@Categ_22", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Categ_23
			{
				get
				{
					return new SqlParameter("@Categ_23", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Categ_24
			{
				get
				{
					return new SqlParameter("@Categ_24", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Categ_25
			{
				get
				{
					return new SqlParameter("@Categ_25", SqlDbType.NVarChar, -1);
				}
			}

			public static SqlParameter Assoc_id
			{
				get
				{
					// Assoc_id is the only parameter here typed VarChar instead of NVarChar. It is
					// therefore sent as non-Unicode text, and the -1 size leaves its length
					// unbounded.
					return new SqlParameter("@Assoc_id", SqlDbType.VarChar, -1);
				}
			}

		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Constants give each column's name as the database spells it. ToPropertyName below maps
		/// these names to the spellings in PropertyNames.
		/// </summary>
		public class ColumnNames
		{
            /// <summary>
            /// The order of these constants is repeated in PropertyNames and in the table that
            /// ToPropertyName fills. Keeping the three lists aligned makes a missing or mismatched
            /// entry easy to spot when a column is added.
            /// </summary>
            public const string Abstract = "Abstract";
            public const string Access_nbr = "Access_nbr";
            public const string Add_by = "Add_by";
            public const string Add_dte = "Add_dte";
            public const string Added_entry = "Added_entry";
            public const string Alt_title = "Alt_title";
            public const string Auth_type = "Auth_type";
            public const string Author = "Author";
            public const string Barcode = "Barcode";
            public const string Callnbr = "Callnbr";
            public const string Cat_by = "Cat_by";
            public const string Categ_1 = "Categ_1";
            public const string Categ_2 = "Categ_2";
            public const string Categ_3 = "Categ_3";
            public const string Categ_4 = "Categ_4";
            public const string Categ_5 = "Categ_5";
            public const string Categ_6 = "Categ_6";
            public const string Categ_7 = "Categ_7";
            public const string Categ_8 = "Categ_8";
            public const string Categ_9 = "Categ_9";
            public const string Categ_10 = "Categ_10";
            public const string Categ_11 = "Categ_11";
            public const string Categ_12 = "Categ_12";
            public const string Categ_13 = "Categ_13";
            public const string Categ_14 = "Categ_14";
            public const string Categ_15 = "Categ_15";
            public const string Category = "Category";
            public const string Chk_days = "Chk_days";
            public const string Circ_status = "Circ_status";
            public const string Ckout_date = "Ckout_date";
            public const string Contents = "Contents";
            public const string Continuation = "Continuation";
            public const string Copies = "Copies";
            public const string Copy_date = "Copy_date";
            public const string Ctrl_ID = "Ctrl_ID";
            public const string Due_date = "Due_date";
            public const string Edition = "Edition";
            public const string File_name = "File_name";
            public const string ISBN = "ISBN";
            public const string Item_desc = "Item_desc";
            public const string ItemStatus = "ItemStatus";
            public const string Location = "Location";
            public const string MARC_Ctrl_ID = "MARC_Ctrl_ID";
            public const string MARC_date = "MARC_date";
            public const string Ncount = "Ncount";
            public const string Notes = "Notes";
            public const string Patron_nbr = "Patron_nbr";
            public const string Pub_year = "Pub_year";
            public const string Publisher = "Publisher";
            public const string Record_id = "Record_id";
            public const string RecStatus = "RecStatus";
            public const string Status = "Status";
            public const string Sub_Corp = "Sub_Corp";
            public const string Sub_Form = "Sub_Form";
            public const string Sub_Func = "Sub_Func";
            public const string Sub_Geo = "Sub_Geo";
            public const string Sub_Occu = "Sub_Occu";
            public const string Sub_Pers = "Sub_Pers";
            public const string Sub_Topic = "Sub_Topic";
            public const string Subjects = "Subjects";
            public const string Title = "Title";
            /// <summary>
            /// Upd_by and Upd_dte hold a lower-case spelling that differs from their PropertyNames
            /// values. ToPropertyName still matches them in any case, because it lowercases both
            /// the stored keys and the name it is given.
            /// </summary>
            public const string Upd_by = "upd_by";
            public const string Upd_dte = "upd_dte";
            public const string User_1 = "User_1";
            public const string User_2 = "User_2";
            public const string User_3 = "User_3";
            public const string User_4 = "User_4";
            public const string User_5 = "User_5";
            public const string Volume = "Volume";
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
            public const string RFIstatus = "RFIstatus";
            public const string Categ_16 = "Categ_16";
            public const string Categ_17 = "Categ_17";
            public const string Categ_18 = "Categ_18";
            public const string Categ_19 = "Categ_19";
            public const string Categ_20 = "Categ_20";
            public const string Date_1 = "Date_1";
            public const string Date_2 = "Date_2";
            public const string Decimal_1 = "Decimal_1";
            public const string Decimal_2 = "Decimal_2";
            public const string Categ_21 = "Categ_21";
            public const string Categ_22 = "Categ_22";
            public const string Categ_23 = "Categ_23";
            public const string Categ_24 = "Categ_24";
            public const string Categ_25 = "Categ_25";
            public const string Assoc_id = "Assoc_id";

			/// <summary>
			/// Returns the property name for a column name, ignoring letter case. For example,
			/// ToPropertyName("UPD_DTE") looks up the key "upd_dte" and returns "Upd_dte", and
			/// "Sortable10" becomes the key "sortable10" and returns "Sortable10". An unknown name
			/// returns null, because the Hashtable indexer gives null for a missing key. A null
			/// columnName throws NullReferenceException at the ToLower call, after the table has
			/// been built.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call only; every later call skips this block
				// and reuses the static ht field. A null ht is the only signal that the table has
				// not been built yet.
				if(ht == null)
				{
					// A non-generic Hashtable stores keys and values as object, which is why the
					// lookup result is cast back to string on return.
					ht = new System.Collections.Hashtable();
					
					// Keys are lowercased column names and values are property names, so a lookup
					// must lowercase its argument the same way to find a match. An assignment
					// through the indexer replaces any earlier entry under the same key instead of
					// throwing.
					ht[Abstract.ToLower()] = PropertyNames.Abstract;
					ht[Access_nbr.ToLower()] = PropertyNames.Access_nbr;
					ht[Add_by.ToLower()] = PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = PropertyNames.Add_dte;
					ht[Added_entry.ToLower()] = PropertyNames.Added_entry;
					ht[Alt_title.ToLower()] = PropertyNames.Alt_title;
					ht[Auth_type.ToLower()] = PropertyNames.Auth_type;
					ht[Author.ToLower()] = PropertyNames.Author;
					ht[Barcode.ToLower()] = PropertyNames.Barcode;
					ht[Callnbr.ToLower()] = PropertyNames.Callnbr;
					ht[Cat_by.ToLower()] = PropertyNames.Cat_by;
					ht[Categ_1.ToLower()] = PropertyNames.Categ_1;
					ht[Categ_2.ToLower()] = PropertyNames.Categ_2;
					ht[Categ_3.ToLower()] = PropertyNames.Categ_3;
					ht[Categ_4.ToLower()] = PropertyNames.Categ_4;
					ht[Categ_5.ToLower()] = PropertyNames.Categ_5;
					ht[Categ_6.ToLower()] = PropertyNames.Categ_6;
					ht[Categ_7.ToLower()] = PropertyNames.Categ_7;
					ht[Categ_8.ToLower()] = PropertyNames.Categ_8;
					ht[Categ_9.ToLower()] = PropertyNames.Categ_9;
					ht[Categ_10.ToLower()] = PropertyNames.Categ_10;
					ht[Categ_11.ToLower()] = PropertyNames.Categ_11;
					ht[Categ_12.ToLower()] = PropertyNames.Categ_12;
					ht[Categ_13.ToLower()] = PropertyNames.Categ_13;
					ht[Categ_14.ToLower()] = PropertyNames.Categ_14;
					ht[Categ_15.ToLower()] = PropertyNames.Categ_15;
					ht[Category.ToLower()] = PropertyNames.Category;
					ht[Chk_days.ToLower()] = PropertyNames.Chk_days;
					ht[Circ_status.ToLower()] = PropertyNames.Circ_status;
					ht[Ckout_date.ToLower()] = PropertyNames.Ckout_date;
					ht[Contents.ToLower()] = PropertyNames.Contents;
					ht[Continuation.ToLower()] = PropertyNames.Continuation;
					ht[Copies.ToLower()] = PropertyNames.Copies;
					ht[Copy_date.ToLower()] = PropertyNames.Copy_date;
					ht[Ctrl_ID.ToLower()] = PropertyNames.Ctrl_ID;
					ht[Due_date.ToLower()] = PropertyNames.Due_date;
					ht[Edition.ToLower()] = PropertyNames.Edition;
					ht[File_name.ToLower()] = PropertyNames.File_name;
					ht[ISBN.ToLower()] = PropertyNames.ISBN;
					ht[Item_desc.ToLower()] = PropertyNames.Item_desc;
					ht[ItemStatus.ToLower()] = PropertyNames.ItemStatus;
					ht[Location.ToLower()] = PropertyNames.Location;
					ht[MARC_Ctrl_ID.ToLower()] = PropertyNames.MARC_Ctrl_ID;
					ht[MARC_date.ToLower()] = PropertyNames.MARC_date;
					ht[Ncount.ToLower()] = PropertyNames.Ncount;
					ht[Notes.ToLower()] = PropertyNames.Notes;
					ht[Patron_nbr.ToLower()] = PropertyNames.Patron_nbr;
					ht[Pub_year.ToLower()] = PropertyNames.Pub_year;
					ht[Publisher.ToLower()] = PropertyNames.Publisher;
					ht[Record_id.ToLower()] = PropertyNames.Record_id;
					ht[RecStatus.ToLower()] = PropertyNames.RecStatus;
					ht[Status.ToLower()] = PropertyNames.Status;
					ht[Sub_Corp.ToLower()] = PropertyNames.Sub_Corp;
					ht[Sub_Form.ToLower()] = PropertyNames.Sub_Form;
					ht[Sub_Func.ToLower()] = PropertyNames.Sub_Func;
					ht[Sub_Geo.ToLower()] = PropertyNames.Sub_Geo;
					ht[Sub_Occu.ToLower()] = PropertyNames.Sub_Occu;
					ht[Sub_Pers.ToLower()] = PropertyNames.Sub_Pers;
					ht[Sub_Topic.ToLower()] = PropertyNames.Sub_Topic;
					ht[Subjects.ToLower()] = PropertyNames.Subjects;
					ht[Title.ToLower()] = PropertyNames.Title;
					// Upd_by and Upd_dte map to string literals equal to PropertyNames.Upd_by and
					// PropertyNames.Upd_dte. The result is therefore the capitalised property
					// spelling, not the lower-case column spelling held in ColumnNames.
					ht[Upd_by.ToLower()] = "Upd_by";
					ht[Upd_dte.ToLower()] = "Upd_dte";
					ht[User_1.ToLower()] = PropertyNames.User_1;
					ht[User_2.ToLower()] = PropertyNames.User_2;
					ht[User_3.ToLower()] = PropertyNames.User_3;
					ht[User_4.ToLower()] = PropertyNames.User_4;
					ht[User_5.ToLower()] = PropertyNames.User_5;
					ht[Volume.ToLower()] = PropertyNames.Volume;
					ht[Sortable1.ToLower()] = PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = PropertyNames.Sortable5;
					ht[Sortable6.ToLower()] = PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = PropertyNames.Sortable15;
					ht[RFIstatus.ToLower()] = PropertyNames.RFIstatus;
					ht[Categ_16.ToLower()] = PropertyNames.Categ_16;
					ht[Categ_17.ToLower()] = PropertyNames.Categ_17;
					ht[Categ_18.ToLower()] = PropertyNames.Categ_18;
					ht[Categ_19.ToLower()] = PropertyNames.Categ_19;
					ht[Categ_20.ToLower()] = PropertyNames.Categ_20;
					ht[Date_1.ToLower()] = PropertyNames.Date_1;
					ht[Date_2.ToLower()] = PropertyNames.Date_2;
					ht[Decimal_1.ToLower()] = PropertyNames.Decimal_1;
					ht[Decimal_2.ToLower()] = PropertyNames.Decimal_2;
					ht[Categ_21.ToLower()] = PropertyNames.Categ_21;
					ht[Categ_22.ToLower()] = PropertyNames.Categ_22;
					ht[Categ_23.ToLower()] = PropertyNames.Categ_23;
					ht[Categ_24.ToLower()] = PropertyNames.Categ_24;
					ht[Categ_25.ToLower()] = PropertyNames.Categ_25;
					ht[Assoc_id.ToLower()] = PropertyNames.Assoc_id;
				}

				// Only keys entered above can match. A column constant added to ColumnNames
				// without a matching entry in the table also returns null here.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// The lowercased column-to-property table is stored here once ToPropertyName has
			/// filled it. Being static, it is shared by every caller of this class rather than held
			/// per entity instance.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
		}
		#endregion		

		#region PropertyNames
		
		public partial class PropertyNames
		{
			/// <summary>
			/// Constants give the property spelling for each column, in the same order as
			/// ColumnNames. Each value matches its ColumnNames counterpart, except Upd_by and
			/// Upd_dte.
			/// </summary>
			public const string Abstract = "Abstract";
			public const string Access_nbr = "Access_nbr";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Added_entry = "Added_entry";
			public const string Alt_title = "Alt_title";
			public const string Auth_type = "Auth_type";
			public const string Author = "Author";
			public const string Barcode = "Barcode";
			public const string Callnbr = "Callnbr";
			public const string Cat_by = "Cat_by";
			public const string Categ_1 = "Categ_1";
			public const string Categ_2 = "Categ_2";
			public const string Categ_3 = "Categ_3";
			public const string Categ_4 = "Categ_4";
			public const string Categ_5 = "Categ_5";
			public const string Categ_6 = "Categ_6";
			public const string Categ_7 = "Categ_7";
			public const string Categ_8 = "Categ_8";
			public const string Categ_9 = "Categ_9";
			public const string Categ_10 = "Categ_10";
			public const string Categ_11 = "Categ_11";
			public const string Categ_12 = "Categ_12";
			public const string Categ_13 = "Categ_13";
			public const string Categ_14 = "Categ_14";
			public const string Categ_15 = "Categ_15";
			public const string Category = "Category";
			public const string Chk_days = "Chk_days";
			public const string Circ_status = "Circ_status";
			public const string Ckout_date = "Ckout_date";
			public const string Contents = "Contents";
			public const string Continuation = "Continuation";
			public const string Copies = "Copies";
			public const string Copy_date = "Copy_date";
			public const string Ctrl_ID = "Ctrl_ID";
			public const string Due_date = "Due_date";
			public const string Edition = "Edition";
			public const string File_name = "File_name";
			public const string ISBN = "ISBN";
			public const string Item_desc = "Item_desc";
			public const string ItemStatus = "ItemStatus";
			public const string Location = "Location";
			public const string MARC_Ctrl_ID = "MARC_Ctrl_ID";
			public const string MARC_date = "MARC_date";
			public const string Ncount = "Ncount";
			public const string Notes = "Notes";
			public const string Patron_nbr = "Patron_nbr";
			public const string Pub_year = "Pub_year";
			public const string Publisher = "Publisher";
			public const string Record_id = "Record_id";
			public const string RecStatus = "RecStatus";
			public const string Status = "Status";
			public const string Sub_Corp = "Sub_Corp";
			public const string Sub_Form = "Sub_Form";
			public const string Sub_Func = "Sub_Func";
			public const string Sub_Geo = "Sub_Geo";
			public const string Sub_Occu = "Sub_Occu";
			public const string Sub_Pers = "Sub_Pers";
			public const string Sub_Topic = "Sub_Topic";
			public const string Subjects = "Subjects";
			public const string Title = "Title";
			/// <summary>
			/// Upd_by and Upd_dte start with an upper-case U here, unlike their column constants.
			/// These are the values ToPropertyName returns for the column names upd_by and upd_dte.
			/// </summary>
			public const string Upd_by = "Upd_by";
			public const string Upd_dte = "Upd_dte";
			public const string User_1 = "User_1";
			public const string User_2 = "User_2";
			public const string User_3 = "User_3";
			public const string User_4 = "User_4";
			public const string User_5 = "User_5";
			public const string Volume = "Volume";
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
			public const string RFIstatus = "RFIstatus";
			public const string Categ_16 = "Categ_16";
			public const string Categ_17 = "Categ_17";
			public const string Categ_18 = "Categ_18";
			public const string Categ_19 = "Categ_19";
			public const string Categ_20 = "Categ_20";
			public const string Date_1 = "Date_1";
			public const string Date_2 = "Date_2";
			public const string Decimal_1 = "Decimal_1";
			public const string Decimal_2 = "Decimal_2";
			public const string Categ_21 = "Categ_21";
			public const string Categ_22 = "Categ_22";
			public const string Categ_23 = "Categ_23";
			public const string Categ_24 = "Categ_24";
			public const string Categ_25 = "Categ_25";
			public const string Assoc_id = "Assoc_id";

			static private System.Collections.Hashtable ht = null;
		}
		#endregion		
	}
}
