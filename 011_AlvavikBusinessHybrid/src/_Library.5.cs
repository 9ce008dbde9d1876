/*
 * Extends the _Library entity with three nested helpers: a case-insensitive name lookup, a set of
 * s_-prefixed name constants, and a per-column query-condition holder. ToColumnName fills the
 * shared static table ht on its first call, keyed by each PropertyNames constant in lower case,
 * and every later call is a single Hashtable read. StringPropertyNames holds only compile-time
 * constants and takes part in no call path here. WhereClause wraps a BusinessEntity. On first
 * read, each of its column properties pulls a WhereParameter from a TearOffWhereParameter, which
 * is itself created on first use, and caches it in a private field so the same object comes back
 * on every later read.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _Library : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		public partial class PropertyNames
		{

		                /// <summary>
		                /// Lowercases the argument and reads it from ht, so lookups ignore case:
		                /// "ISBN", "isbn" and "Isbn" all reach the key built from
		                /// PropertyNames.ISBN. The method is static, so the cost of filling the
		                /// table is paid once and shared by every caller. A name with no entry
		                /// yields null, because the non-generic Hashtable indexer returns null for
		                /// a missing key and the cast to string keeps it. A null argument throws
		                /// NullReferenceException at ToLower.
		                /// </summary>
		                public static string ToColumnName(string propertyName)
		                {
		                    // The test is on ht alone, so the fill below runs only while ht is
		                    // null on entry, which this method allows only before the assignment
		                    // just below has run.
		                    if (ht == null)
		                    {
		                        // Assigning ht here is what makes every later call skip the whole
		                        // block; this method never clears or rebuilds it, so the table
		                        // keeps the entries added below.
		                        ht = new Hashtable();
		                        
						                  // Each row keys on the lower-cased constant and stores
						                  // the constant unchanged, so for this row a lookup of
						                  // "abstract" returns PropertyNames.Abstract in its
						                  // declared casing. Hashtable's indexer setter overwrites
						                  // rather than throws, so if two constants ever
						                  // lowercased to the same text, the later row would win.
						                  ht[Abstract.ToLower()] = _Library.PropertyNames.Abstract;
						                  ht[Access_nbr.ToLower()] = _Library.PropertyNames.Access_nbr;
						                  ht[Add_by.ToLower()] = _Library.PropertyNames.Add_by;
						                  ht[Add_dte.ToLower()] = _Library.PropertyNames.Add_dte;
						                  ht[Added_entry.ToLower()] = _Library.PropertyNames.Added_entry;
						                  ht[Alt_title.ToLower()] = _Library.PropertyNames.Alt_title;
						                  ht[Auth_type.ToLower()] = _Library.PropertyNames.Auth_type;
						                  ht[Author.ToLower()] = _Library.PropertyNames.Author;
						                  ht[Barcode.ToLower()] = _Library.PropertyNames.Barcode;
						                  ht[Callnbr.ToLower()] = _Library.PropertyNames.Callnbr;
						                  ht[Cat_by.ToLower()] = _Library.PropertyNames.Cat_by;
						                  ht[Categ_1.ToLower()] = _Library.PropertyNames.Categ_1;
						                  ht[Categ_2.ToLower()] = _Library.PropertyNames.Categ_2;
						                  ht[Categ_3.ToLower()] = _Library.PropertyNames.Categ_3;
						                  ht[Categ_4.ToLower()] = _Library.PropertyNames.Categ_4;
						                  ht[Categ_5.ToLower()] = _Library.PropertyNames.Categ_5;
						                  ht[Categ_6.ToLower()] = _Library.PropertyNames.Categ_6;
						                  ht[Categ_7.ToLower()] = _Library.PropertyNames.Categ_7;
						                  ht[Categ_8.ToLower()] = _Library.PropertyNames.Categ_8;
						                  ht[Categ_9.ToLower()] = _Library.PropertyNames.Categ_9;
						                  ht[Categ_10.ToLower()] = _Library.PropertyNames.Categ_10;
						                  ht[Categ_11.ToLower()] = _Library.PropertyNames.Categ_11;
						                  ht[Categ_12.ToLower()] = _Library.PropertyNames.Categ_12;
						                  ht[Categ_13.ToLower()] = _Library.PropertyNames.Categ_13;
						                  ht[Categ_14.ToLower()] = _Library.PropertyNames.Categ_14;
						                  ht[Categ_15.ToLower()] = _Library.PropertyNames.Categ_15;
						                  // Category gets its own key, separate from the numbered
						                  // Categ_ keys, so "category" and "categ_1" resolve
						                  // independently.
						                  ht[Category.ToLower()] = _Library.PropertyNames.Category;
						                  ht[Chk_days.ToLower()] = _Library.PropertyNames.Chk_days;
						                  ht[Circ_status.ToLower()] = _Library.PropertyNames.Circ_status;
						                  ht[Ckout_date.ToLower()] = _Library.PropertyNames.Ckout_date;
						                  ht[Contents.ToLower()] = _Library.PropertyNames.Contents;
						                  ht[Continuation.ToLower()] = _Library.PropertyNames.Continuation;
						                  ht[Copies.ToLower()] = _Library.PropertyNames.Copies;
						                  ht[Copy_date.ToLower()] = _Library.PropertyNames.Copy_date;
						                  ht[Ctrl_ID.ToLower()] = _Library.PropertyNames.Ctrl_ID;
						                  ht[Due_date.ToLower()] = _Library.PropertyNames.Due_date;
						                  ht[Edition.ToLower()] = _Library.PropertyNames.Edition;
						                  ht[File_name.ToLower()] = _Library.PropertyNames.File_name;
						                  ht[ISBN.ToLower()] = _Library.PropertyNames.ISBN;
						                  ht[Item_desc.ToLower()] = _Library.PropertyNames.Item_desc;
						                  ht[ItemStatus.ToLower()] = _Library.PropertyNames.ItemStatus;
						                  ht[Location.ToLower()] = _Library.PropertyNames.Location;
						                  // MARC_Ctrl_ID and Ctrl_ID are separate keys;
						                  // lower-casing keeps the underscore, so "marc_ctrl_id"
						                  // cannot collide with "ctrl_id".
						                  ht[MARC_Ctrl_ID.ToLower()] = _Library.PropertyNames.MARC_Ctrl_ID;
						                  ht[MARC_date.ToLower()] = _Library.PropertyNames.MARC_date;
						                  ht[Ncount.ToLower()] = _Library.PropertyNames.Ncount;
						                  ht[Notes.ToLower()] = _Library.PropertyNames.Notes;
						                  ht[Patron_nbr.ToLower()] = _Library.PropertyNames.Patron_nbr;
						                  ht[Pub_year.ToLower()] = _Library.PropertyNames.Pub_year;
						                  ht[Publisher.ToLower()] = _Library.PropertyNames.Publisher;
						                  ht[Record_id.ToLower()] = _Library.PropertyNames.Record_id;
						                  ht[RecStatus.ToLower()] = _Library.PropertyNames.RecStatus;
						                  ht[Status.ToLower()] = _Library.PropertyNames.Status;
						                  ht[Sub_Corp.ToLower()] = _Library.PropertyNames.Sub_Corp;
						                  ht[Sub_Form.ToLower()] = _Library.PropertyNames.Sub_Form;
						                  ht[Sub_Func.ToLower()] = _Library.PropertyNames.Sub_Func;
						                  ht[Sub_Geo.ToLower()] = _Library.PropertyNames.Sub_Geo;
						                  ht[Sub_Occu.ToLower()] = _Library.PropertyNames.Sub_Occu;
						                  ht[Sub_Pers.ToLower()] = _Library.PropertyNames.Sub_Pers;
						                  ht[Sub_Topic.ToLower()] = _Library.PropertyNames.Sub_Topic;
						                  ht[Subjects.ToLower()] = _Library.PropertyNames.Subjects;
						                  ht[Title.ToLower()] = _Library.PropertyNames.Title;
						                  // Unlike the rows around it, this row and the Upd_dte
						                  // row below store a literal lower-case string instead of
						                  // the PropertyNames constant, so ToColumnName("Upd_By")
						                  // returns "upd_by" whatever casing PropertyNames.Upd_by
						                  // has.
						                  ht[Upd_by.ToLower()] = "upd_by";
						                  ht[Upd_dte.ToLower()] = "upd_dte";
						                  ht[User_1.ToLower()] = _Library.PropertyNames.User_1;
						                  ht[User_2.ToLower()] = _Library.PropertyNames.User_2;
						                  ht[User_3.ToLower()] = _Library.PropertyNames.User_3;
						                  ht[User_4.ToLower()] = _Library.PropertyNames.User_4;
						                  ht[User_5.ToLower()] = _Library.PropertyNames.User_5;
						                  ht[Volume.ToLower()] = _Library.PropertyNames.Volume;
						                  // The Sortable1 to Sortable15 rows follow the same
						                  // key-and-value pattern; the order of rows matters only
						                  // if two keys collide, since the later assignment
						                  // replaces the earlier one.
						                  ht[Sortable1.ToLower()] = _Library.PropertyNames.Sortable1;
						                  ht[Sortable2.ToLower()] = _Library.PropertyNames.Sortable2;
						                  ht[Sortable3.ToLower()] = _Library.PropertyNames.Sortable3;
						                  ht[Sortable4.ToLower()] = _Library.PropertyNames.Sortable4;
						                  ht[Sortable5.ToLower()] = _Library.PropertyNames.Sortable5;
						                  ht[Sortable6.ToLower()] = _Library.PropertyNames.Sortable6;
						                  ht[Sortable7.ToLower()] = _Library.PropertyNames.Sortable7;
						                  ht[Sortable8.ToLower()] = _Library.PropertyNames.Sortable8;
						                  ht[Sortable9.ToLower()] = _Library.PropertyNames.Sortable9;
						                  ht[Sortable10.ToLower()] = _Library.PropertyNames.Sortable10;
						                  ht[Sortable11.ToLower()] = _Library.PropertyNames.Sortable11;
						                  ht[Sortable12.ToLower()] = _Library.PropertyNames.Sortable12;
						                  ht[Sortable13.ToLower()] = _Library.PropertyNames.Sortable13;
						                  ht[Sortable14.ToLower()] = _Library.PropertyNames.Sortable14;
						                  ht[Sortable15.ToLower()] = _Library.PropertyNames.Sortable15;
						                  ht[RFIstatus.ToLower()] = _Library.PropertyNames.RFIstatus;
						                  ht[Categ_16.ToLower()] = _Library.PropertyNames.Categ_16;
						                  ht[Categ_17.ToLower()] = _Library.PropertyNames.Categ_17;
						                  ht[Categ_18.ToLower()] = _Library.PropertyNames.Categ_18;
						                  ht[Categ_19.ToLower()] = _Library.PropertyNames.Categ_19;
						                  ht[Categ_20.ToLower()] = _Library.PropertyNames.Categ_20;
						                  // Date_1, Date_2, Decimal_1 and Decimal_2 sit between
						                  // the Categ_20 and Categ_21 rows, which has no effect on
						                  // lookups because a Hashtable keeps no insertion order.
						                  ht[Date_1.ToLower()] = _Library.PropertyNames.Date_1;
						                  ht[Date_2.ToLower()] = _Library.PropertyNames.Date_2;
						                  ht[Decimal_1.ToLower()] = _Library.PropertyNames.Decimal_1;
						                  ht[Decimal_2.ToLower()] = _Library.PropertyNames.Decimal_2;
						                  ht[Categ_21.ToLower()] = _Library.PropertyNames.Categ_21;
						                  ht[Categ_22.ToLower()] = _Library.PropertyNames.Categ_22;
						                  ht[Categ_23.ToLower()] = _Library.PropertyNames.Categ_23;
						                  ht[Categ_24.ToLower()] = _Library.PropertyNames.Categ_24;
						                  ht[Categ_25.ToLower()] = _Library.PropertyNames.Categ_25;
						                  // Assoc_id is the last row; any name without a row here
						                  // is absent from the table, and ToColumnName returns
						                  // null for it.
						                  ht[Assoc_id.ToLower()] = _Library.PropertyNames.Assoc_id;

		                     }
		                     // The argument gets the same ToLower as the keys, both using the
		                     // current culture, so the match depends only on the folded letters,
		                     // e.g. "Due_Date" becomes "due_date" and returns
		                     // PropertyNames.Due_date. The cast to string cannot fail for a found
		                     // entry, because every value stored above is a string.
		                     return (string) ht[propertyName.ToLower()];
		                }

		}
		
		
		/// <summary>
		/// Holds one constant per column, each equal to its own member name with an s_ prefix, e.g.
		/// Callnbr is "s_Callnbr". Being const, the values are copied into calling assemblies at
		/// compile time, so changing one requires rebuilding those callers.
		/// </summary>
		public class StringPropertyNames
		{

				/// <summary>
				/// Lists the same names in the same order as the rows in ToColumnName's table,
				/// including Upd_by and Upd_dte, which keep the s_ pattern here even though their
				/// table rows store lower-case literals.
				/// </summary>
				public const string Abstract   = "s_Abstract";
				public const string Access_nbr   = "s_Access_nbr";
				public const string Add_by   = "s_Add_by";
				public const string Add_dte   = "s_Add_dte";
				public const string Added_entry   = "s_Added_entry";
				public const string Alt_title   = "s_Alt_title";
				public const string Auth_type   = "s_Auth_type";
				public const string Author   = "s_Author";
				public const string Barcode   = "s_Barcode";
				public const string Callnbr   = "s_Callnbr";
				public const string Cat_by   = "s_Cat_by";
				public const string Categ_1   = "s_Categ_1";
				public const string Categ_2   = "s_Categ_2";
				public const string Categ_3   = "s_Categ_3";
				public const string Categ_4   = "s_Categ_4";
				public const string Categ_5   = "s_Categ_5";
				public const string Categ_6   = "s_Categ_6";
				public const string Categ_7   = "s_Categ_7";
				public const string Categ_8   = "s_Categ_8";
				public const string Categ_9   = "s_Categ_9";
				public const string Categ_10   = "s_Categ_10";
				public const string Categ_11   = "s_Categ_11";
				public const string Categ_12   = "s_Categ_12";
				public const string Categ_13   = "s_Categ_13";
				public const string Categ_14   = "s_Categ_14";
				public const string Categ_15   = "s_Categ_15";
				public const string Category   = "s_Category";
				public const string Chk_days   = "s_Chk_days";
				public const string Circ_status   = "s_Circ_status";
				public const string Ckout_date   = "s_Ckout_date";
				public const string Contents   = "s_Contents";
				public const string Continuation   = "s_Continuation";
				public const string Copies   = "s_Copies";
				public const string Copy_date   = "s_Copy_date";
				public const string Ctrl_ID   = "s_Ctrl_ID";
				public const string Due_date   = "s_Due_date";
				public const string Edition   = "s_Edition";
				public const string File_name   = "s_File_name";
				public const string ISBN   = "s_ISBN";
				public const string Item_desc   = "s_Item_desc";
				public const string ItemStatus   = "s_ItemStatus";
				public const string Location   = "s_Location";
				public const string MARC_Ctrl_ID   = "s_MARC_Ctrl_ID";
				public const string MARC_date   = "s_MARC_date";
				public const string Ncount   = "s_Ncount";
				public const string Notes   = "s_Notes";
				public const string Patron_nbr   = "s_Patron_nbr";
				public const string Pub_year   = "s_Pub_year";
				public const string Publisher   = "s_Publisher";
				public const string Record_id   = "s_Record_id";
				public const string RecStatus   = "s_RecStatus";
				public const string Status   = "s_Status";
				public const string Sub_Corp   = "s_Sub_Corp";
				public const string Sub_Form   = "s_Sub_Form";
				public const string Sub_Func   = "s_Sub_Func";
				public const string Sub_Geo   = "s_Sub_Geo";
				public const string Sub_Occu   = "s_Sub_Occu";
				public const string Sub_Pers   = "s_Sub_Pers";
				public const string Sub_Topic   = "s_Sub_Topic";
				public const string Subjects   = "s_Subjects";
				public const string Title   = "s_Title";
				public const string Upd_by   = "s_Upd_by";
				public const string Upd_dte   = "s_Upd_dte";
				public const string User_1   = "s_User_1";
				public const string User_2   = "s_User_2";
				public const string User_3   = "s_User_3";
				public const string User_4   = "s_User_4";
				public const string User_5   = "s_User_5";
				public const string Volume   = "s_Volume";
				public const string Sortable1   = "s_Sortable1";
				public const string Sortable2   = "s_Sortable2";
				public const string Sortable3   = "s_Sortable3";
				public const string Sortable4   = "s_Sortable4";
				public const string Sortable5   = "s_Sortable5";
				public const string Sortable6   = "s_Sortable6";
				public const string Sortable7   = "s_Sortable7";
				public const string Sortable8   = "s_Sortable8";
				public const string Sortable9   = "s_Sortable9";
				public const string Sortable10   = "s_Sortable10";
				public const string Sortable11   = "s_Sortable11";
				public const string Sortable12   = "s_Sortable12";
				public const string Sortable13   = "s_Sortable13";
				public const string Sortable14   = "s_Sortable14";
				public const string Sortable15   = "s_Sortable15";
				public const string RFIstatus   = "s_RFIstatus";
				public const string Categ_16   = "s_Categ_16";
				public const string Categ_17   = "s_Categ_17";
				public const string Categ_18   = "s_Categ_18";
				public const string Categ_19   = "s_Categ_19";
				public const string Categ_20   = "s_Categ_20";
				/// <summary>
				/// Date_1 through Decimal_2 get the prefix the same way as the text-like names;
				/// every value here is simply "s_" followed by the member name.
				/// </summary>
				public const string Date_1   = "s_Date_1";
				public const string Date_2   = "s_Date_2";
				public const string Decimal_1   = "s_Decimal_1";
				public const string Decimal_2   = "s_Decimal_2";
				public const string Categ_21   = "s_Categ_21";
				public const string Categ_22   = "s_Categ_22";
				public const string Categ_23   = "s_Categ_23";
				public const string Categ_24   = "s_Categ_24";
				public const string Categ_25   = "s_Categ_25";
				public const string Assoc_id   = "s_Assoc_id";

		}
		
		

		#region WhereClause

		public partial class WhereClause
		{
			/// <summary>
			/// Stores the entity but creates neither the tear-off nor any WhereParameter; those are
			/// built on first read, so constructing a WhereClause costs one field write. A null
			/// entity is accepted without a check here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
	
			/// <summary>
			/// Creates the TearOffWhereParameter from this WhereClause on the first read and
			/// returns that same instance afterwards. Every column property below goes through
			/// here, so whichever column property is read first also triggers this creation.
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

		
			/// <summary>
			/// Returns the cached WhereParameter for Abstract, fetching it from TearOff.Abstract
			/// only while the cache field is null. Later reads return the cached object, so
			/// anything a caller sets on it after one read is still there on the next read of this
			/// property within the same WhereClause.
			/// </summary>
			public WhereParameter Abstract
			{
				get 
				{ 
					// The null check is the only guard; if TearOff.Abstract itself returned null,
					// the field would stay null and the tear-off would be asked again on the next
					// read.
					if(_Abstract_W == null)
					{
						// The tear-off is consulted only while the cache is empty, so once this
						// line has stored a non-null value, later reads of Abstract never call
						// into the tear-off again.
						_Abstract_W = TearOff.Abstract;
					}
					
					return _Abstract_W; 
				}
			}

			/// <summary>
			/// Same caching as Abstract. For example, two reads of Access_nbr on one WhereClause
			/// yield reference-equal objects, while a second WhereClause starts with its own empty
			/// cache and its own tear-off.
			/// </summary>
			public WhereParameter Access_nbr
			{
				get 
				{ 
					if(_Access_nbr_W == null)
					{
						_Access_nbr_W = TearOff.Access_nbr;
					}
					
					return _Access_nbr_W; 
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

			public WhereParameter Added_entry
			{
				get 
				{ 
					if(_Added_entry_W == null)
					{
						_Added_entry_W = TearOff.Added_entry;
					}
					
					return _Added_entry_W; 
				}
			}

			public WhereParameter Alt_title
			{
				get 
				{ 
					if(_Alt_title_W == null)
					{
						_Alt_title_W = TearOff.Alt_title;
					}
					
					return _Alt_title_W; 
				}
			}

			public WhereParameter Auth_type
			{
				get 
				{ 
					if(_Auth_type_W == null)
					{
						_Auth_type_W = TearOff.Auth_type;
					}
					
					return _Auth_type_W; 
				}
			}

			public WhereParameter Author
			{
				get 
				{ 
					if(_Author_W == null)
					{
						_Author_W = TearOff.Author;
					}
					
					return _Author_W; 
				}
			}

			public WhereParameter Barcode
			{
				get 
				{ 
					if(_Barcode_W == null)
					{
						_Barcode_W = TearOff.Barcode;
					}
					
					return _Barcode_W; 
				}
			}

			public WhereParameter Callnbr
			{
				get 
				{ 
					if(_Callnbr_W == null)
					{
						_Callnbr_W = TearOff.Callnbr;
					}
					
					return _Callnbr_W; 
				}
			}

			public WhereParameter Cat_by
			{
				get 
				{ 
					if(_Cat_by_W == null)
					{
						_Cat_by_W = TearOff.Cat_by;
					}
					
					return _Cat_by_W; 
				}
			}

			/// <summary>
			/// Categ_1 to Categ_15 each own a separate cache field, so reading Categ_1 fills only
			/// _Categ_1_W and leaves the other fourteen untouched.
			/// </summary>
			public WhereParameter Categ_1
			{
				get 
				{ 
					if(_Categ_1_W == null)
					{
						_Categ_1_W = TearOff.Categ_1;
					}
					
					return _Categ_1_W; 
				}
			}

			public WhereParameter Categ_2
			{
				get 
				{ 
					if(_Categ_2_W == null)
					{
						_Categ_2_W = TearOff.Categ_2;
					}
					
					return _Categ_2_W; 
				}
			}

			public WhereParameter Categ_3
			{
				get 
				{ 
					if(_Categ_3_W == null)
					{
						_Categ_3_W = TearOff.Categ_3;
					}
					
					return _Categ_3_W; 
				}
			}

			public WhereParameter Categ_4
			{
				get 
				{ 
					if(_Categ_4_W == null)
					{
						_Categ_4_W = TearOff.Categ_4;
					}
					
					return _Categ_4_W; 
				}
			}

			public WhereParameter Categ_5
			{
				get 
				{ 
					if(_Categ_5_W == null)
					{
						_Categ_5_W = TearOff.Categ_5;
					}
					
					return _Categ_5_W; 
				}
			}

			public WhereParameter Categ_6
			{
				get 
				{ 
					if(_Categ_6_W == null)
					{
						_Categ_6_W = TearOff.Categ_6;
					}
					
					return _Categ_6_W; 
				}
			}

			public WhereParameter Categ_7
			{
				get 
				{ 
					if(_Categ_7_W == null)
					{
						_Categ_7_W = TearOff.Categ_7;
					}
					
					return _Categ_7_W; 
				}
			}

			public WhereParameter Categ_8
			{
				get 
				{ 
					if(_Categ_8_W == null)
					{
						_Categ_8_W = TearOff.Categ_8;
					}
					
					return _Categ_8_W; 
				}
			}

			public WhereParameter Categ_9
			{
				get 
				{ 
					if(_Categ_9_W == null)
					{
						_Categ_9_W = TearOff.Categ_9;
					}
					
					return _Categ_9_W; 
				}
			}

			public WhereParameter Categ_10
			{
				get 
				{ 
					if(_Categ_10_W == null)
					{
						_Categ_10_W = TearOff.Categ_10;
					}
					
					return _Categ_10_W; 
				}
			}

			public WhereParameter Categ_11
			{
				get 
				{ 
					if(_Categ_11_W == null)
					{
						_Categ_11_W = TearOff.Categ_11;
					}
					
					return _Categ_11_W; 
				}
			}

			public WhereParameter Categ_12
			{
				get 
				{ 
					if(_Categ_12_W == null)
					{
						_Categ_12_W = TearOff.Categ_12;
					}
					
					return _Categ_12_W; 
				}
			}

			public WhereParameter Categ_13
			{
				get 
				{ 
					if(_Categ_13_W == null)
					{
						_Categ_13_W = TearOff.Categ_13;
					}
					
					return _Categ_13_W; 
				}
			}

			public WhereParameter Categ_14
			{
				get 
				{ 
					if(_Categ_14_W == null)
					{
						_Categ_14_W = TearOff.Categ_14;
					}
					
					return _Categ_14_W; 
				}
			}

			public WhereParameter Categ_15
			{
				get 
				{ 
					if(_Categ_15_W == null)
					{
						_Categ_15_W = TearOff.Categ_15;
					}
					
					return _Categ_15_W; 
				}
			}

			public WhereParameter Category
			{
				get 
				{ 
					if(_Category_W == null)
					{
						_Category_W = TearOff.Category;
					}
					
					return _Category_W; 
				}
			}

			/// <summary>
			/// Like every column property here, Chk_days exposes only a getter; callers cannot
			/// replace the cached WhereParameter, only act on the object it returns.
			/// </summary>
			public WhereParameter Chk_days
			{
				get 
				{ 
					if(_Chk_days_W == null)
					{
						_Chk_days_W = TearOff.Chk_days;
					}
					
					return _Chk_days_W; 
				}
			}

			public WhereParameter Circ_status
			{
				get 
				{ 
					if(_Circ_status_W == null)
					{
						_Circ_status_W = TearOff.Circ_status;
					}
					
					return _Circ_status_W; 
				}
			}

			public WhereParameter Ckout_date
			{
				get 
				{ 
					if(_Ckout_date_W == null)
					{
						_Ckout_date_W = TearOff.Ckout_date;
					}
					
					return _Ckout_date_W; 
				}
			}

			public WhereParameter Contents
			{
				get 
				{ 
					if(_Contents_W == null)
					{
						_Contents_W = TearOff.Contents;
					}
					
					return _Contents_W; 
				}
			}

			public WhereParameter Continuation
			{
				get 
				{ 
					if(_Continuation_W == null)
					{
						_Continuation_W = TearOff.Continuation;
					}
					
					return _Continuation_W; 
				}
			}

			public WhereParameter Copies
			{
				get 
				{ 
					if(_Copies_W == null)
					{
						_Copies_W = TearOff.Copies;
					}
					
					return _Copies_W; 
				}
			}

			public WhereParameter Copy_date
			{
				get 
				{ 
					if(_Copy_date_W == null)
					{
						_Copy_date_W = TearOff.Copy_date;
					}
					
					return _Copy_date_W; 
				}
			}

			public WhereParameter Ctrl_ID
			{
				get 
				{ 
					if(_Ctrl_ID_W == null)
					{
						_Ctrl_ID_W = TearOff.Ctrl_ID;
					}
					
					return _Ctrl_ID_W; 
				}
			}

			public WhereParameter Due_date
			{
				get 
				{ 
					if(_Due_date_W == null)
					{
						_Due_date_W = TearOff.Due_date;
					}
					
					return _Due_date_W; 
				}
			}

			public WhereParameter Edition
			{
				get 
				{ 
					if(_Edition_W == null)
					{
						_Edition_W = TearOff.Edition;
					}
					
					return _Edition_W; 
				}
			}

			public WhereParameter File_name
			{
				get 
				{ 
					if(_File_name_W == null)
					{
						_File_name_W = TearOff.File_name;
					}
					
					return _File_name_W; 
				}
			}

			/// <summary>
			/// If ISBN is the first column read on a new WhereClause, this getter first causes
			/// TearOff to create the tear-off and then fetches and caches the ISBN parameter, in
			/// that order.
			/// </summary>
			public WhereParameter ISBN
			{
				get 
				{ 
					if(_ISBN_W == null)
					{
						_ISBN_W = TearOff.ISBN;
					}
					
					return _ISBN_W; 
				}
			}

			public WhereParameter Item_desc
			{
				get 
				{ 
					if(_Item_desc_W == null)
					{
						_Item_desc_W = TearOff.Item_desc;
					}
					
					return _Item_desc_W; 
				}
			}

			public WhereParameter ItemStatus
			{
				get 
				{ 
					if(_ItemStatus_W == null)
					{
						_ItemStatus_W = TearOff.ItemStatus;
					}
					
					return _ItemStatus_W; 
				}
			}

			public WhereParameter Location
			{
				get 
				{ 
					if(_Location_W == null)
					{
						_Location_W = TearOff.Location;
					}
					
					return _Location_W; 
				}
			}

			public WhereParameter MARC_Ctrl_ID
			{
				get 
				{ 
					if(_MARC_Ctrl_ID_W == null)
					{
						_MARC_Ctrl_ID_W = TearOff.MARC_Ctrl_ID;
					}
					
					return _MARC_Ctrl_ID_W; 
				}
			}

			public WhereParameter MARC_date
			{
				get 
				{ 
					if(_MARC_date_W == null)
					{
						_MARC_date_W = TearOff.MARC_date;
					}
					
					return _MARC_date_W; 
				}
			}

			public WhereParameter Ncount
			{
				get 
				{ 
					if(_Ncount_W == null)
					{
						_Ncount_W = TearOff.Ncount;
					}
					
					return _Ncount_W; 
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

			public WhereParameter Patron_nbr
			{
				get 
				{ 
					if(_Patron_nbr_W == null)
					{
						_Patron_nbr_W = TearOff.Patron_nbr;
					}
					
					return _Patron_nbr_W; 
				}
			}

			public WhereParameter Pub_year
			{
				get 
				{ 
					if(_Pub_year_W == null)
					{
						_Pub_year_W = TearOff.Pub_year;
					}
					
					return _Pub_year_W; 
				}
			}

			/// <summary>
			/// Per-column caches filled by the matching property on first read; each starts null,
			/// and while one stays null, this WhereClause holds no WhereParameter for that column.
			/// </summary>
			private WhereParameter _Abstract_W = null;
			private WhereParameter _Access_nbr_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Added_entry_W = null;
			private WhereParameter _Alt_title_W = null;
			private WhereParameter _Auth_type_W = null;
			private WhereParameter _Author_W = null;
			private WhereParameter _Barcode_W = null;
			private WhereParameter _Callnbr_W = null;
			private WhereParameter _Cat_by_W = null;
			private WhereParameter _Categ_1_W = null;
			private WhereParameter _Categ_2_W = null;
			private WhereParameter _Categ_3_W = null;
			private WhereParameter _Categ_4_W = null;
			private WhereParameter _Categ_5_W = null;
			private WhereParameter _Categ_6_W = null;
			private WhereParameter _Categ_7_W = null;
			private WhereParameter _Categ_8_W = null;
			private WhereParameter _Categ_9_W = null;
			private WhereParameter _Categ_10_W = null;
			private WhereParameter _Categ_11_W = null;
			private WhereParameter _Categ_12_W = null;
			private WhereParameter _Categ_13_W = null;
			private WhereParameter _Categ_14_W = null;
			private WhereParameter _Categ_15_W = null;
			private WhereParameter _Category_W = null;
			private WhereParameter _Chk_days_W = null;
			private WhereParameter _Circ_status_W = null;
			private WhereParameter _Ckout_date_W = null;
			private WhereParameter _Contents_W = null;
			private WhereParameter _Continuation_W = null;
			private WhereParameter _Copies_W = null;
			private WhereParameter _Copy_date_W = null;
			private WhereParameter _Ctrl_ID_W = null;
			private WhereParameter _Due_date_W = null;
			private WhereParameter _Edition_W = null;
			private WhereParameter _File_name_W = null;
			private WhereParameter _ISBN_W = null;
			private WhereParameter _Item_desc_W = null;
			private WhereParameter _ItemStatus_W = null;
			private WhereParameter _Location_W = null;
			private WhereParameter _MARC_Ctrl_ID_W = null;
			private WhereParameter _MARC_date_W = null;
			private WhereParameter _Ncount_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _Patron_nbr_W = null;
			private WhereParameter _Pub_year_W = null;
			/// <summary>
			/// _Publisher_W through _Assoc_id_W continue the list with one null-initialised field
			/// per name, in the same order as the rows in ToColumnName's table.
			/// </summary>
			private WhereParameter _Publisher_W = null;
			private WhereParameter _Record_id_W = null;
			private WhereParameter _RecStatus_W = null;
			private WhereParameter _Status_W = null;
			private WhereParameter _Sub_Corp_W = null;
			private WhereParameter _Sub_Form_W = null;
			private WhereParameter _Sub_Func_W = null;
			private WhereParameter _Sub_Geo_W = null;
			private WhereParameter _Sub_Occu_W = null;
			private WhereParameter _Sub_Pers_W = null;
			private WhereParameter _Sub_Topic_W = null;
			private WhereParameter _Subjects_W = null;
			private WhereParameter _Title_W = null;
			private WhereParameter _Upd_by_W = null;
			private WhereParameter _Upd_dte_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _Volume_W = null;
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
			private WhereParameter _RFIstatus_W = null;
			private WhereParameter _Categ_16_W = null;
			private WhereParameter _Categ_17_W = null;
			private WhereParameter _Categ_18_W = null;
			private WhereParameter _Categ_19_W = null;
			private WhereParameter _Categ_20_W = null;
			private WhereParameter _Date_1_W = null;
			private WhereParameter _Date_2_W = null;
			private WhereParameter _Decimal_1_W = null;
			private WhereParameter _Decimal_2_W = null;
			private WhereParameter _Categ_21_W = null;
			private WhereParameter _Categ_22_W = null;
			private WhereParameter _Categ_23_W = null;
			private WhereParameter _Categ_24_W = null;
			private WhereParameter _Categ_25_W = null;
			private WhereParameter _Assoc_id_W = null;

			/// <summary>
			/// Holds the BusinessEntity given to the constructor.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Null until TearOff is first read; from then on it is the single
			/// TearOffWhereParameter that every column property draws its WhereParameter from.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		#endregion
		
		
	}
}
