/*
 * Maps the fileunit table onto a dOOdads SqlClientEntity, and reaches its columns through the base
 * class's Get and Set helpers, keyed by column name. Typed properties and their s_ string forms
 * read and write those columns. Nested classes supply per-column SqlParameter templates, column
 * names, property names and lookups between the names. Rows are loaded through stored procedures
 * whose names start with the SchemaStoredProcedure prefix. Insert, update and delete commands are
 * built in the helper region and bind each parameter to its row column through SourceColumn.
 * Filters go through Where: it lazily creates one WhereClause per entity, whose per-column
 * properties register WhereParameter objects on the entity's Query, and FlushData drops that
 * clause so the next Where access starts with empty caches.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so only a derived class can be instantiated. It implements
	/// IBusinessEntityMappingLookups through ColumnNameToPropertyName and PropertyNameToColumnName
	/// near the end, and both delegate to the static tables in ColumnNames and PropertyNames.
	/// </summary>
	public abstract class _fileunit : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets both QuerySource and MappingName to fileunit. C# runs this base constructor body
		/// before a derived constructor body, so a subclass that needs other values has to assign
		/// them in its own constructor, after this one has run.
		/// </summary>
		public _fileunit()
		{
			this.QuerySource = "fileunit";
			this.MappingName = "fileunit";
		}

		/// <summary>
		/// Forwards to the base implementation and adds no work of its own. It stays virtual, so a
		/// subclass can override it again and set column defaults after calling base.AddNew.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		public override void FlushData()
		{
			// The cached WhereClause is cleared before the base flush. The next Where access then
			// builds a fresh WhereClause with empty per-column caches and does not hand back
			// WhereParameter objects registered before the flush.
			this._whereClause = null;
			base.FlushData();	
		}
		
		//=================================================================
		//  Loads all of the records in the database
		//=================================================================
		public bool LoadAll()
		{
			// No arguments are passed. The list is null rather than an empty ListDictionary, and
			// LoadFromSql receives it unchanged.
			ListDictionary parameters = null;
			// The procedure text is the SchemaStoredProcedure prefix followed by
			// proc_fileunitLoadAll, wrapped in square brackets. The bool result is whatever
			// LoadFromSql returns.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_fileunitLoadAll]", parameters);
		}
		
		/// <summary>
		/// Virtual, so a subclass can change how the key lookup works. The id travels as the single
		/// argument to proc_fileunitLoadByPrimaryKey, and the result is the bool from LoadFromSql.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The dictionary key is a new @Record_id Int template from Parameters, and the value
			// is the id being looked up. Because Parameters builds a new object on each read, this
			// entry has no link to any other command.
			parameters.Add(_fileunit.Parameters.Record_id, Record_id);
			
			// Uses the same bracketed prefix scheme as LoadAll, so both load procedures, and the
			// insert, update and delete procedures below, must sit under the same
			// SchemaStoredProcedure prefix.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_fileunitLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		
		public class Parameters
		{ 			
			/// <summary>
			/// Int with size 0, which does not matter for a fixed-size type. This template is the
			/// lookup key in LoadByPrimaryKey, the only parameter of the delete command and the
			/// output parameter of the insert command.
			/// </summary>
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			/// <summary>
			/// NVarChar with a size of 20. Callnbr, Isbn, Biblo, Library, Patron_nbr, Add_by and
			/// Upd_by use the same width, and ADO.NET treats Size as the most it sends for a
			/// variable-length type.
			/// </summary>
			public static SqlParameter Local_nbr
			{
				get
				{
					return new SqlParameter("@Local_nbr", SqlDbType.NVarChar, 20);
				}
			}
			/// <summary>
			/// NText with the large size used by every NText template here. The same value recurs
			/// for Author, Publisher, Origin, Abstract, Edition, Category, Location, Notes, Cat_by,
			/// the four Sub_ fields, Material, User_1 to User_5 and Categ_1 to Categ_13.
			/// </summary>
			public static SqlParameter Title
			{
				get
				{
					return new SqlParameter("@Title", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Author
			{
				get
				{
					return new SqlParameter("@Author", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Publisher
			{
				get
				{
					return new SqlParameter("@Publisher", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Origin
			{
				get
				{
					return new SqlParameter("@Origin", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// Fixed-length NChar of 10, not a date type, although the name suggests a date. The
			/// Copy_date property reads and writes it with Getstring and Setstring, so no date
			/// parsing or formatting applies to this column anywhere in the class.
			/// </summary>
			public static SqlParameter Copy_date
			{
				get
				{
					return new SqlParameter("@Copy_date", SqlDbType.NChar, 10);
				}
			}
			public static SqlParameter Abstract
			{
				get
				{
					return new SqlParameter("@Abstract", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Edition
			{
				get
				{
					return new SqlParameter("@Edition", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// NVarChar of 20, the same as Local_nbr. Every property and where parameter for
			/// callnbr treats it as plain text.
			/// </summary>
			public static SqlParameter Callnbr
			{
				get
				{
					return new SqlParameter("@Callnbr", SqlDbType.NVarChar, 20);
				}
			}
			/// <summary>
			/// Decimal with size 0, and the template sets no precision or scale. The Ncount
			/// property exposes the value as a C# decimal, and s_Ncount exposes it as text.
			/// </summary>
			public static SqlParameter Ncount
			{
				get
				{
					return new SqlParameter("@Ncount", SqlDbType.Decimal, 0);
				}
			}
			public static SqlParameter Category
			{
				get
				{
					return new SqlParameter("@Category", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Isbn
			{
				get
				{
					return new SqlParameter("@Isbn", SqlDbType.NVarChar, 20);
				}
			}
			public static SqlParameter Biblo
			{
				get
				{
					return new SqlParameter("@Biblo", SqlDbType.NVarChar, 20);
				}
			}
			public static SqlParameter Library
			{
				get
				{
					return new SqlParameter("@Library", SqlDbType.NVarChar, 20);
				}
			}
			/// <summary>
			/// NText like Title, even though the name might suggest a short code. The Location
			/// property is a plain string with no length handling of its own.
			/// </summary>
			public static SqlParameter Location
			{
				get
				{
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// NChar of 1, a single fixed-width character. RFIstatus is also one character long but
			/// uses NVarChar, so the two status-like columns travel with different types.
			/// </summary>
			public static SqlParameter Status
			{
				get
				{
					return new SqlParameter("@Status", SqlDbType.NChar, 1);
				}
			}
			/// <summary>
			/// DateTime with size 0. Refer_dte exposes the value as a DateTime, and s_Refer_dte
			/// turns it into and out of text with the base DateTime string helpers.
			/// </summary>
			public static SqlParameter Refer_dte
			{
				get
				{
					return new SqlParameter("@Refer_dte", SqlDbType.DateTime, 0);
				}
			}
			public static SqlParameter Notes
			{
				get
				{
					return new SqlParameter("@Notes", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// DateTime like Refer_dte and Due_dte. All three date columns in this group use the
			/// same fixed-size template shape.
			/// </summary>
			public static SqlParameter Ckout_dte
			{
				get
				{
					return new SqlParameter("@Ckout_dte", SqlDbType.DateTime, 0);
				}
			}
			public static SqlParameter Due_dte
			{
				get
				{
					return new SqlParameter("@Due_dte", SqlDbType.DateTime, 0);
				}
			}
			/// <summary>
			/// NVarChar of 20. The Patron_nbr property holds this value as text, and a where filter
			/// on it compares against this template's type.
			/// </summary>
			public static SqlParameter Patron_nbr
			{
				get
				{
					return new SqlParameter("@Patron_nbr", SqlDbType.NVarChar, 20);
				}
			}
			/// <summary>
			/// Decimal with size 0, the same shape as Ncount. Chk_days exposes the value as a
			/// decimal and s_Chk_days exposes it as text.
			/// </summary>
			public static SqlParameter Chk_days
			{
				get
				{
					return new SqlParameter("@Chk_days", SqlDbType.Decimal, 0);
				}
			}
			/// <summary>
			/// Char of 40, the only fixed-length non-Unicode template in the class. The other
			/// fixed-width text columns use NChar instead.
			/// </summary>
			public static SqlParameter File_name
			{
				get
				{
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
			public static SqlParameter Categ_1
			{
				get
				{
					return new SqlParameter("@Categ_1", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Categ_2
			{
				get
				{
					return new SqlParameter("@Categ_2", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Categ_3
			{
				get
				{
					return new SqlParameter("@Categ_3", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Categ_4
			{
				get
				{
					return new SqlParameter("@Categ_4", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Categ_5
			{
				get
				{
					return new SqlParameter("@Categ_5", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Categ_6
			{
				get
				{
					return new SqlParameter("@Categ_6", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Categ_7
			{
				get
				{
					return new SqlParameter("@Categ_7", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Categ_8
			{
				get
				{
					return new SqlParameter("@Categ_8", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Categ_9
			{
				get
				{
					return new SqlParameter("@Categ_9", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Categ_10
			{
				get
				{
					return new SqlParameter("@Categ_10", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// NVarChar of 60. Access_nbr is the only other template of this width.
			/// </summary>
			public static SqlParameter Cat_nbr
			{
				get
				{
					return new SqlParameter("@Cat_nbr", SqlDbType.NVarChar, 60);
				}
			}
			public static SqlParameter Access_nbr
			{
				get
				{
					return new SqlParameter("@Access_nbr", SqlDbType.NVarChar, 60);
				}
			}
			public static SqlParameter Add_by
			{
				get
				{
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
				}
			}
			/// <summary>
			/// DateTime for add_dte. It sits beside the NVarChar(20) Add_by template, and Upd_dte
			/// and Upd_by repeat the same pairing.
			/// </summary>
			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			public static SqlParameter Upd_by
			{
				get
				{
					return new SqlParameter("@Upd_by", SqlDbType.NVarChar, 20);
				}
			}
			public static SqlParameter Upd_dte
			{
				get
				{
					return new SqlParameter("@Upd_dte", SqlDbType.DateTime, 0);
				}
			}
			/// <summary>
			/// NText, so Cat_by is not sized like Add_by and Upd_by, which are NVarChar of 20.
			/// </summary>
			public static SqlParameter Cat_by
			{
				get
				{
					return new SqlParameter("@Cat_by", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Sub_pers
			{
				get
				{
					return new SqlParameter("@Sub_pers", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Sub_corp
			{
				get
				{
					return new SqlParameter("@Sub_corp", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Sub_geo
			{
				get
				{
					return new SqlParameter("@Sub_geo", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Sub_topic
			{
				get
				{
					return new SqlParameter("@Sub_topic", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Material
			{
				get
				{
					return new SqlParameter("@Material", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_1
			{
				get
				{
					return new SqlParameter("@User_1", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_2
			{
				get
				{
					return new SqlParameter("@User_2", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_3
			{
				get
				{
					return new SqlParameter("@User_3", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_4
			{
				get
				{
					return new SqlParameter("@User_4", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter User_5
			{
				get
				{
					return new SqlParameter("@User_5", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// NChar of 25, shared with Series_nbr and Fileunit_nbr. All three are fixed-width
			/// Unicode text exposed as strings.
			/// </summary>
			public static SqlParameter Group_nbr
			{
				get
				{
					return new SqlParameter("@Group_nbr", SqlDbType.NChar, 25);
				}
			}
			public static SqlParameter Series_nbr
			{
				get
				{
					return new SqlParameter("@Series_nbr", SqlDbType.NChar, 25);
				}
			}
			public static SqlParameter Fileunit_nbr
			{
				get
				{
					return new SqlParameter("@Fileunit_nbr", SqlDbType.NChar, 25);
				}
			}
			/// <summary>
			/// NVarChar of 50. Sortable1 to Sortable15, RecStatus and ItemStatus all use this
			/// width.
			/// </summary>
			public static SqlParameter Sortable1
			{
				get
				{
					return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter Sortable2
			{
				get
				{
					return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50);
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
			/// <summary>
			/// NVarChar of 50. It sits between Sortable5 and Sortable6 in every list in this class,
			/// the CreateParameters order included.
			/// </summary>
			public static SqlParameter RecStatus
			{
				get
				{
					return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50);
				}
			}
			public static SqlParameter ItemStatus
			{
				get
				{
					return new SqlParameter("@ItemStatus", SqlDbType.NVarChar, 50);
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
			/// <summary>
			/// NText, continuing Categ_1 to Categ_10. The templates for Categ_14 onward switch to
			/// NVarChar with size -1.
			/// </summary>
			public static SqlParameter Categ_11
			{
				get
				{
					return new SqlParameter("@Categ_11", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Categ_12
			{
				get
				{
					return new SqlParameter("@Categ_12", SqlDbType.NText, 1073741823);
				}
			}
			public static SqlParameter Categ_13
			{
				get
				{
					return new SqlParameter("@Categ_13", SqlDbType.NText, 1073741823);
				}
			}
			/// <summary>
			/// NVarChar of 1. Compare Status, which holds one character as fixed-width NChar.
			/// </summary>
			public static SqlParameter RFIstatus
			{
				get
				{
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}
			/// <summary>
			/// DateTime with size 0, exposed as MARC_date and s_MARC_date.
			/// </summary>
			public static SqlParameter MARC_date
			{
				get
				{
					return new SqlParameter("@MARC_date", SqlDbType.DateTime, 0);
				}
			}
			/// <summary>
			/// NVarChar of 100, the same as Barcode. These are the only templates of that width.
			/// </summary>
			public static SqlParameter MARCCtrl_ID
			{
				get
				{
					return new SqlParameter("@MARCCtrl_ID", SqlDbType.NVarChar, 100);
				}
			}
			public static SqlParameter Barcode
			{
				get
				{
					return new SqlParameter("@Barcode", SqlDbType.NVarChar, 100);
				}
			}
			/// <summary>
			/// A size of -1 is the SqlClient convention for a MAX-length value, here nvarchar(max).
			/// UniformTitle and Categ_14 to Categ_20 use it in place of NText.
			/// </summary>
			public static SqlParameter UniformTitle
			{
				get
				{
					return new SqlParameter("@UniformTitle", SqlDbType.NVarChar, -1);
				}
			}
			/// <summary>
			/// Although the property family runs from Categ_1 to Categ_20, the templates change
			/// here: Categ_14 to Categ_20 are NVarChar with size -1, while Categ_1 to Categ_13 are
			/// NText.
			/// </summary>
			public static SqlParameter Categ_14
			{
				get
				{
					return new SqlParameter("@Categ_14", SqlDbType.NVarChar, -1);
				}
			}
			public static SqlParameter Categ_15
			{
				get
				{
					return new SqlParameter("@Categ_15", SqlDbType.NVarChar, -1);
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
			/// <summary>
			/// DateTime with size 0. Date_2 matches it, and the pair works like the other date
			/// columns.
			/// </summary>
			public static SqlParameter Date_1
			{
				get
				{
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
			/// <summary>
			/// Decimal with size 0 and no precision or scale set. Decimal_2 matches it.
			/// </summary>
			public static SqlParameter Decimal_1
			{
				get
				{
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
			/// VarChar with size -1, a non-Unicode MAX-length value. The Assoc_id property still
			/// exposes it as a C# string.
			/// </summary>
			public static SqlParameter Assoc_id
			{
				get
				{
					return new SqlParameter("@Assoc_id", SqlDbType.VarChar, -1);
				}
			}
		} 
		#endregion

		#region ColumnNames

		/// <summary>
		/// Constants holding the database column names. They serve as keys for the base Get and Set
		/// calls, as SourceColumn values in the command helpers and as the first argument of each
		/// WhereParameter. Some are lowercase and some keep capitals, which is why the lookup table
		/// below lowercases every key.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// The key column. LoadByPrimaryKey, the delete command and the insert output parameter
			/// all rely on this name matching the row's column.
			/// </summary>
			public const string Record_id = "record_id";
			public const string Local_nbr = "local_nbr";
			public const string Title = "title";
			public const string Author = "author";
			public const string Publisher = "publisher";
			public const string Origin = "origin";
			public const string Copy_date = "copy_date";
			public const string Abstract = "abstract";
			public const string Edition = "edition";
			public const string Callnbr = "callnbr";
			public const string Ncount = "ncount";
			public const string Category = "category";
			public const string Isbn = "isbn";
			public const string Biblo = "biblo";
			public const string Library = "library";
			public const string Location = "location";
			public const string Status = "status";
			public const string Refer_dte = "refer_dte";
			public const string Notes = "notes";
			public const string Ckout_dte = "ckout_dte";
			public const string Due_dte = "due_dte";
			public const string Patron_nbr = "patron_nbr";
			public const string Chk_days = "chk_days";
			/// <summary>
			/// Every constant in this class named File_name refers to file_name, whatever its
			/// Char(40) template might suggest.
			/// </summary>
			public const string File_name = "file_name";
			public const string Categ_1 = "categ_1";
			public const string Categ_2 = "categ_2";
			public const string Categ_3 = "categ_3";
			public const string Categ_4 = "categ_4";
			public const string Categ_5 = "categ_5";
			public const string Categ_6 = "categ_6";
			public const string Categ_7 = "categ_7";
			public const string Categ_8 = "categ_8";
			public const string Categ_9 = "categ_9";
			public const string Categ_10 = "categ_10";
			public const string Cat_nbr = "cat_nbr";
			public const string Access_nbr = "access_nbr";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Upd_by = "upd_by";
			public const string Upd_dte = "upd_dte";
			public const string Cat_by = "cat_by";
			public const string Sub_pers = "sub_pers";
			public const string Sub_corp = "sub_corp";
			public const string Sub_geo = "sub_geo";
			public const string Sub_topic = "sub_topic";
			public const string Material = "material";
			public const string User_1 = "user_1";
			public const string User_2 = "user_2";
			public const string User_3 = "user_3";
			public const string User_4 = "user_4";
			public const string User_5 = "user_5";
			public const string Group_nbr = "group_nbr";
			public const string Series_nbr = "series_nbr";
			public const string Fileunit_nbr = "fileunit_nbr";
			/// <summary>
			/// Sortable1 to Sortable15, RecStatus, ItemStatus and the names from RFIstatus onward
			/// keep capitals, so their column and property constants hold the same text. categ_11
			/// to categ_13, in between, are lowercase again.
			/// </summary>
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string RecStatus = "RecStatus";
			public const string ItemStatus = "ItemStatus";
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
			public const string Categ_11 = "categ_11";
			public const string Categ_12 = "categ_12";
			public const string Categ_13 = "categ_13";
			public const string RFIstatus = "RFIstatus";
			public const string MARC_date = "MARC_date";
			public const string MARCCtrl_ID = "MARCCtrl_ID";
			public const string Barcode = "Barcode";
			public const string UniformTitle = "UniformTitle";
			/// <summary>
			/// Capitalised, unlike categ_1 to categ_13. Both lookup tables lowercase their keys, so
			/// this has no effect there, but the exact text reaches the base Get and Set calls and
			/// the SourceColumn bindings unchanged.
			/// </summary>
			public const string Categ_14 = "Categ_14";
			public const string Categ_15 = "Categ_15";
			public const string Categ_16 = "Categ_16";
			public const string Categ_17 = "Categ_17";
			public const string Categ_18 = "Categ_18";
			public const string Categ_19 = "Categ_19";
			public const string Categ_20 = "Categ_20";
			public const string Date_1 = "Date_1";
			public const string Date_2 = "Date_2";
			public const string Decimal_1 = "Decimal_1";
			public const string Decimal_2 = "Decimal_2";
			public const string Assoc_id = "Assoc_id";

			/// <summary>
			/// Built lazily, shared by every caller and never cleared. Its keys are lowercased
			/// column names and its values are property names.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
			/// <summary>
			/// Convert from columnName to PropertyName.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call only. Later calls go straight to the
				// lookup at the end.
				if(ht == null)
				{
					// Every key goes in lowercased, so the lookup is case-insensitive.
					// ToPropertyName("RECORD_ID") and ToPropertyName("record_id") both hit the key
					// record_id and return Record_id.
					ht = new System.Collections.Hashtable();					
					ht[Record_id.ToLower()] = _fileunit.PropertyNames.Record_id;
					ht[Local_nbr.ToLower()] = _fileunit.PropertyNames.Local_nbr;
					ht[Title.ToLower()] = _fileunit.PropertyNames.Title;
					ht[Author.ToLower()] = _fileunit.PropertyNames.Author;
					ht[Publisher.ToLower()] = _fileunit.PropertyNames.Publisher;
					ht[Origin.ToLower()] = _fileunit.PropertyNames.Origin;
					ht[Copy_date.ToLower()] = _fileunit.PropertyNames.Copy_date;
					ht[Abstract.ToLower()] = _fileunit.PropertyNames.Abstract;
					ht[Edition.ToLower()] = _fileunit.PropertyNames.Edition;
					ht[Callnbr.ToLower()] = _fileunit.PropertyNames.Callnbr;
					ht[Ncount.ToLower()] = _fileunit.PropertyNames.Ncount;
					ht[Category.ToLower()] = _fileunit.PropertyNames.Category;
					ht[Isbn.ToLower()] = _fileunit.PropertyNames.Isbn;
					ht[Biblo.ToLower()] = _fileunit.PropertyNames.Biblo;
					ht[Library.ToLower()] = _fileunit.PropertyNames.Library;
					ht[Location.ToLower()] = _fileunit.PropertyNames.Location;
					ht[Status.ToLower()] = _fileunit.PropertyNames.Status;
					ht[Refer_dte.ToLower()] = _fileunit.PropertyNames.Refer_dte;
					ht[Notes.ToLower()] = _fileunit.PropertyNames.Notes;
					ht[Ckout_dte.ToLower()] = _fileunit.PropertyNames.Ckout_dte;
					ht[Due_dte.ToLower()] = _fileunit.PropertyNames.Due_dte;
					ht[Patron_nbr.ToLower()] = _fileunit.PropertyNames.Patron_nbr;
					ht[Chk_days.ToLower()] = _fileunit.PropertyNames.Chk_days;
					ht[File_name.ToLower()] = _fileunit.PropertyNames.File_name;
					ht[Categ_1.ToLower()] = _fileunit.PropertyNames.Categ_1;
					ht[Categ_2.ToLower()] = _fileunit.PropertyNames.Categ_2;
					ht[Categ_3.ToLower()] = _fileunit.PropertyNames.Categ_3;
					ht[Categ_4.ToLower()] = _fileunit.PropertyNames.Categ_4;
					ht[Categ_5.ToLower()] = _fileunit.PropertyNames.Categ_5;
					ht[Categ_6.ToLower()] = _fileunit.PropertyNames.Categ_6;
					ht[Categ_7.ToLower()] = _fileunit.PropertyNames.Categ_7;
					ht[Categ_8.ToLower()] = _fileunit.PropertyNames.Categ_8;
					ht[Categ_9.ToLower()] = _fileunit.PropertyNames.Categ_9;
					ht[Categ_10.ToLower()] = _fileunit.PropertyNames.Categ_10;
					ht[Cat_nbr.ToLower()] = _fileunit.PropertyNames.Cat_nbr;
					ht[Access_nbr.ToLower()] = _fileunit.PropertyNames.Access_nbr;
					ht[Add_by.ToLower()] = _fileunit.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _fileunit.PropertyNames.Add_dte;
					ht[Upd_by.ToLower()] = _fileunit.PropertyNames.Upd_by;
					ht[Upd_dte.ToLower()] = _fileunit.PropertyNames.Upd_dte;
					ht[Cat_by.ToLower()] = _fileunit.PropertyNames.Cat_by;
					ht[Sub_pers.ToLower()] = _fileunit.PropertyNames.Sub_pers;
					ht[Sub_corp.ToLower()] = _fileunit.PropertyNames.Sub_corp;
					ht[Sub_geo.ToLower()] = _fileunit.PropertyNames.Sub_geo;
					ht[Sub_topic.ToLower()] = _fileunit.PropertyNames.Sub_topic;
					ht[Material.ToLower()] = _fileunit.PropertyNames.Material;
					ht[User_1.ToLower()] = _fileunit.PropertyNames.User_1;
					ht[User_2.ToLower()] = _fileunit.PropertyNames.User_2;
					ht[User_3.ToLower()] = _fileunit.PropertyNames.User_3;
					ht[User_4.ToLower()] = _fileunit.PropertyNames.User_4;
					ht[User_5.ToLower()] = _fileunit.PropertyNames.User_5;
					ht[Group_nbr.ToLower()] = _fileunit.PropertyNames.Group_nbr;
					ht[Series_nbr.ToLower()] = _fileunit.PropertyNames.Series_nbr;
					ht[Fileunit_nbr.ToLower()] = _fileunit.PropertyNames.Fileunit_nbr;
					// For capitalised column names the stored key differs from the constant:
					// Sortable1 is stored under sortable1. ToPropertyName("Sortable1") still finds
					// it because the argument is lowered the same way.
					ht[Sortable1.ToLower()] = _fileunit.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _fileunit.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _fileunit.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _fileunit.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _fileunit.PropertyNames.Sortable5;
					ht[RecStatus.ToLower()] = _fileunit.PropertyNames.RecStatus;
					ht[ItemStatus.ToLower()] = _fileunit.PropertyNames.ItemStatus;
					ht[Sortable6.ToLower()] = _fileunit.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _fileunit.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _fileunit.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _fileunit.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _fileunit.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _fileunit.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _fileunit.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _fileunit.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _fileunit.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _fileunit.PropertyNames.Sortable15;
					ht[Categ_11.ToLower()] = _fileunit.PropertyNames.Categ_11;
					ht[Categ_12.ToLower()] = _fileunit.PropertyNames.Categ_12;
					ht[Categ_13.ToLower()] = _fileunit.PropertyNames.Categ_13;
					ht[RFIstatus.ToLower()] = _fileunit.PropertyNames.RFIstatus;
					ht[MARC_date.ToLower()] = _fileunit.PropertyNames.MARC_date;
					ht[MARCCtrl_ID.ToLower()] = _fileunit.PropertyNames.MARCCtrl_ID;
					ht[Barcode.ToLower()] = _fileunit.PropertyNames.Barcode;
					// UniformTitle is stored under uniformtitle. ToPropertyName("UNIFORMTITLE")
					// and ToPropertyName("uniformTitle") both return UniformTitle.
					ht[UniformTitle.ToLower()] = _fileunit.PropertyNames.UniformTitle;
					ht[Categ_14.ToLower()] = _fileunit.PropertyNames.Categ_14;
					ht[Categ_15.ToLower()] = _fileunit.PropertyNames.Categ_15;
					ht[Categ_16.ToLower()] = _fileunit.PropertyNames.Categ_16;
					ht[Categ_17.ToLower()] = _fileunit.PropertyNames.Categ_17;
					ht[Categ_18.ToLower()] = _fileunit.PropertyNames.Categ_18;
					ht[Categ_19.ToLower()] = _fileunit.PropertyNames.Categ_19;
					ht[Categ_20.ToLower()] = _fileunit.PropertyNames.Categ_20;
					ht[Date_1.ToLower()] = _fileunit.PropertyNames.Date_1;
					ht[Date_2.ToLower()] = _fileunit.PropertyNames.Date_2;
					ht[Decimal_1.ToLower()] = _fileunit.PropertyNames.Decimal_1;
					ht[Decimal_2.ToLower()] = _fileunit.PropertyNames.Decimal_2;
					ht[Assoc_id.ToLower()] = _fileunit.PropertyNames.Assoc_id;
				}
				// Hashtable returns null for a missing key, so an unknown column name gives null
				// rather than an exception. A null columnName throws NullReferenceException at the
				// ToLower call.
				return (string)ht[columnName.ToLower()];
			}
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Constants naming the typed properties of this class, each equal to the property
		/// identifier, together with the reverse lookup to column names.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Record_id = "Record_id";
			public const string Local_nbr = "Local_nbr";
			public const string Title = "Title";
			public const string Author = "Author";
			public const string Publisher = "Publisher";
			public const string Origin = "Origin";
			public const string Copy_date = "Copy_date";
			public const string Abstract = "Abstract";
			public const string Edition = "Edition";
			public const string Callnbr = "Callnbr";
			public const string Ncount = "Ncount";
			public const string Category = "Category";
			public const string Isbn = "Isbn";
			public const string Biblo = "Biblo";
			public const string Library = "Library";
			public const string Location = "Location";
			public const string Status = "Status";
			public const string Refer_dte = "Refer_dte";
			public const string Notes = "Notes";
			public const string Ckout_dte = "Ckout_dte";
			public const string Due_dte = "Due_dte";
			public const string Patron_nbr = "Patron_nbr";
			public const string Chk_days = "Chk_days";
			public const string File_name = "File_name";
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
			public const string Cat_nbr = "Cat_nbr";
			public const string Access_nbr = "Access_nbr";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Upd_by = "Upd_by";
			public const string Upd_dte = "Upd_dte";
			public const string Cat_by = "Cat_by";
			public const string Sub_pers = "Sub_pers";
			public const string Sub_corp = "Sub_corp";
			public const string Sub_geo = "Sub_geo";
			public const string Sub_topic = "Sub_topic";
			public const string Material = "Material";
			public const string User_1 = "User_1";
			public const string User_2 = "User_2";
			public const string User_3 = "User_3";
			public const string User_4 = "User_4";
			public const string User_5 = "User_5";
			public const string Group_nbr = "Group_nbr";
			public const string Series_nbr = "Series_nbr";
			public const string Fileunit_nbr = "Fileunit_nbr";
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string RecStatus = "RecStatus";
			public const string ItemStatus = "ItemStatus";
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
			public const string Categ_11 = "Categ_11";
			public const string Categ_12 = "Categ_12";
			public const string Categ_13 = "Categ_13";
			public const string RFIstatus = "RFIstatus";
			public const string MARC_date = "MARC_date";
			public const string MARCCtrl_ID = "MARCCtrl_ID";
			public const string Barcode = "Barcode";
			public const string UniformTitle = "UniformTitle";
			public const string Categ_14 = "Categ_14";
			public const string Categ_15 = "Categ_15";
			public const string Categ_16 = "Categ_16";
			public const string Categ_17 = "Categ_17";
			public const string Categ_18 = "Categ_18";
			public const string Categ_19 = "Categ_19";
			public const string Categ_20 = "Categ_20";
			public const string Date_1 = "Date_1";
			public const string Date_2 = "Date_2";
			public const string Decimal_1 = "Decimal_1";
			public const string Decimal_2 = "Decimal_2";
			public const string Assoc_id = "Assoc_id";

			/// <summary>
			/// Separate from the table in ColumnNames. Here the keys are lowercased property names
			/// and the values are column names.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
			/// <summary>
			/// Convert from PropertyName to Columnname.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Filled on the first call only, like ColumnNames.ToPropertyName, and then reused
				// by every later call.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();					
					// Example: ToColumnName("Record_id") lowers the name to record_id and returns
					// record_id. ToColumnName("categ_14") lowers to categ_14 and returns Categ_14,
					// the column name with its own capitals.
					ht[Record_id.ToLower()] = _fileunit.ColumnNames.Record_id;
					ht[Local_nbr.ToLower()] = _fileunit.ColumnNames.Local_nbr;
					ht[Title.ToLower()] = _fileunit.ColumnNames.Title;
					ht[Author.ToLower()] = _fileunit.ColumnNames.Author;
					ht[Publisher.ToLower()] = _fileunit.ColumnNames.Publisher;
					ht[Origin.ToLower()] = _fileunit.ColumnNames.Origin;
					ht[Copy_date.ToLower()] = _fileunit.ColumnNames.Copy_date;
					ht[Abstract.ToLower()] = _fileunit.ColumnNames.Abstract;
					ht[Edition.ToLower()] = _fileunit.ColumnNames.Edition;
					ht[Callnbr.ToLower()] = _fileunit.ColumnNames.Callnbr;
					ht[Ncount.ToLower()] = _fileunit.ColumnNames.Ncount;
					ht[Category.ToLower()] = _fileunit.ColumnNames.Category;
					ht[Isbn.ToLower()] = _fileunit.ColumnNames.Isbn;
					ht[Biblo.ToLower()] = _fileunit.ColumnNames.Biblo;
					ht[Library.ToLower()] = _fileunit.ColumnNames.Library;
					ht[Location.ToLower()] = _fileunit.ColumnNames.Location;
					ht[Status.ToLower()] = _fileunit.ColumnNames.Status;
					ht[Refer_dte.ToLower()] = _fileunit.ColumnNames.Refer_dte;
					ht[Notes.ToLower()] = _fileunit.ColumnNames.Notes;
					ht[Ckout_dte.ToLower()] = _fileunit.ColumnNames.Ckout_dte;
					ht[Due_dte.ToLower()] = _fileunit.ColumnNames.Due_dte;
					ht[Patron_nbr.ToLower()] = _fileunit.ColumnNames.Patron_nbr;
					ht[Chk_days.ToLower()] = _fileunit.ColumnNames.Chk_days;
					ht[File_name.ToLower()] = _fileunit.ColumnNames.File_name;
					ht[Categ_1.ToLower()] = _fileunit.ColumnNames.Categ_1;
					ht[Categ_2.ToLower()] = _fileunit.ColumnNames.Categ_2;
					ht[Categ_3.ToLower()] = _fileunit.ColumnNames.Categ_3;
					ht[Categ_4.ToLower()] = _fileunit.ColumnNames.Categ_4;
					ht[Categ_5.ToLower()] = _fileunit.ColumnNames.Categ_5;
					ht[Categ_6.ToLower()] = _fileunit.ColumnNames.Categ_6;
					ht[Categ_7.ToLower()] = _fileunit.ColumnNames.Categ_7;
					ht[Categ_8.ToLower()] = _fileunit.ColumnNames.Categ_8;
					ht[Categ_9.ToLower()] = _fileunit.ColumnNames.Categ_9;
					ht[Categ_10.ToLower()] = _fileunit.ColumnNames.Categ_10;
					ht[Cat_nbr.ToLower()] = _fileunit.ColumnNames.Cat_nbr;
					ht[Access_nbr.ToLower()] = _fileunit.ColumnNames.Access_nbr;
					ht[Add_by.ToLower()] = _fileunit.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _fileunit.ColumnNames.Add_dte;
					ht[Upd_by.ToLower()] = _fileunit.ColumnNames.Upd_by;
					ht[Upd_dte.ToLower()] = _fileunit.ColumnNames.Upd_dte;
					ht[Cat_by.ToLower()] = _fileunit.ColumnNames.Cat_by;
					ht[Sub_pers.ToLower()] = _fileunit.ColumnNames.Sub_pers;
					ht[Sub_corp.ToLower()] = _fileunit.ColumnNames.Sub_corp;
					ht[Sub_geo.ToLower()] = _fileunit.ColumnNames.Sub_geo;
					ht[Sub_topic.ToLower()] = _fileunit.ColumnNames.Sub_topic;
					ht[Material.ToLower()] = _fileunit.ColumnNames.Material;
					ht[User_1.ToLower()] = _fileunit.ColumnNames.User_1;
					ht[User_2.ToLower()] = _fileunit.ColumnNames.User_2;
					ht[User_3.ToLower()] = _fileunit.ColumnNames.User_3;
					ht[User_4.ToLower()] = _fileunit.ColumnNames.User_4;
					ht[User_5.ToLower()] = _fileunit.ColumnNames.User_5;
					ht[Group_nbr.ToLower()] = _fileunit.ColumnNames.Group_nbr;
					ht[Series_nbr.ToLower()] = _fileunit.ColumnNames.Series_nbr;
					ht[Fileunit_nbr.ToLower()] = _fileunit.ColumnNames.Fileunit_nbr;
					ht[Sortable1.ToLower()] = _fileunit.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _fileunit.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _fileunit.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _fileunit.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _fileunit.ColumnNames.Sortable5;
					ht[RecStatus.ToLower()] = _fileunit.ColumnNames.RecStatus;
					ht[ItemStatus.ToLower()] = _fileunit.ColumnNames.ItemStatus;
					ht[Sortable6.ToLower()] = _fileunit.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _fileunit.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _fileunit.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _fileunit.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _fileunit.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _fileunit.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _fileunit.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _fileunit.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _fileunit.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _fileunit.ColumnNames.Sortable15;
					ht[Categ_11.ToLower()] = _fileunit.ColumnNames.Categ_11;
					ht[Categ_12.ToLower()] = _fileunit.ColumnNames.Categ_12;
					ht[Categ_13.ToLower()] = _fileunit.ColumnNames.Categ_13;
					ht[RFIstatus.ToLower()] = _fileunit.ColumnNames.RFIstatus;
					ht[MARC_date.ToLower()] = _fileunit.ColumnNames.MARC_date;
					ht[MARCCtrl_ID.ToLower()] = _fileunit.ColumnNames.MARCCtrl_ID;
					ht[Barcode.ToLower()] = _fileunit.ColumnNames.Barcode;
					ht[UniformTitle.ToLower()] = _fileunit.ColumnNames.UniformTitle;
					ht[Categ_14.ToLower()] = _fileunit.ColumnNames.Categ_14;
					ht[Categ_15.ToLower()] = _fileunit.ColumnNames.Categ_15;
					ht[Categ_16.ToLower()] = _fileunit.ColumnNames.Categ_16;
					ht[Categ_17.ToLower()] = _fileunit.ColumnNames.Categ_17;
					ht[Categ_18.ToLower()] = _fileunit.ColumnNames.Categ_18;
					ht[Categ_19.ToLower()] = _fileunit.ColumnNames.Categ_19;
					ht[Categ_20.ToLower()] = _fileunit.ColumnNames.Categ_20;
					ht[Date_1.ToLower()] = _fileunit.ColumnNames.Date_1;
					ht[Date_2.ToLower()] = _fileunit.ColumnNames.Date_2;
					ht[Decimal_1.ToLower()] = _fileunit.ColumnNames.Decimal_1;
					ht[Decimal_2.ToLower()] = _fileunit.ColumnNames.Decimal_2;
					ht[Assoc_id.ToLower()] = _fileunit.ColumnNames.Assoc_id;
				}
				// A missing name gives null and a null argument throws NullReferenceException, the
				// same as in ToPropertyName.
				return (string)ht[propertyName.ToLower()];
			}

		}
		#endregion		
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the string-form properties, each the property name with an s_ prefix, so
		/// s_Record_id pairs with Record_id. Neither lookup table in this class includes them.
		/// </summary>
		public class StringPropertyNames
		{ 
			/// <summary>
			/// Matches the s_Record_id property below, which gives record_id as text and uses an
			/// empty string for null.
			/// </summary>
			public const string Record_id = "s_Record_id";
			public const string Local_nbr = "s_Local_nbr";
			public const string Title = "s_Title";
			public const string Author = "s_Author";
			public const string Publisher = "s_Publisher";
			public const string Origin = "s_Origin";
			public const string Copy_date = "s_Copy_date";
			public const string Abstract = "s_Abstract";
			public const string Edition = "s_Edition";
			public const string Callnbr = "s_Callnbr";
			public const string Ncount = "s_Ncount";
			public const string Category = "s_Category";
			public const string Isbn = "s_Isbn";
			public const string Biblo = "s_Biblo";
			public const string Library = "s_Library";
			public const string Location = "s_Location";
			public const string Status = "s_Status";
			public const string Refer_dte = "s_Refer_dte";
			public const string Notes = "s_Notes";
			public const string Ckout_dte = "s_Ckout_dte";
			public const string Due_dte = "s_Due_dte";
			public const string Patron_nbr = "s_Patron_nbr";
			public const string Chk_days = "s_Chk_days";
			public const string File_name = "s_File_name";
			public const string Categ_1 = "s_Categ_1";
			public const string Categ_2 = "s_Categ_2";
			public const string Categ_3 = "s_Categ_3";
			public const string Categ_4 = "s_Categ_4";
			public const string Categ_5 = "s_Categ_5";
			public const string Categ_6 = "s_Categ_6";
			public const string Categ_7 = "s_Categ_7";
			public const string Categ_8 = "s_Categ_8";
			public const string Categ_9 = "s_Categ_9";
			public const string Categ_10 = "s_Categ_10";
			public const string Cat_nbr = "s_Cat_nbr";
			public const string Access_nbr = "s_Access_nbr";
			public const string Add_by = "s_Add_by";
			public const string Add_dte = "s_Add_dte";
			public const string Upd_by = "s_Upd_by";
			public const string Upd_dte = "s_Upd_dte";
			public const string Cat_by = "s_Cat_by";
			public const string Sub_pers = "s_Sub_pers";
			public const string Sub_corp = "s_Sub_corp";
			public const string Sub_geo = "s_Sub_geo";
			public const string Sub_topic = "s_Sub_topic";
			public const string Material = "s_Material";
			public const string User_1 = "s_User_1";
			public const string User_2 = "s_User_2";
			public const string User_3 = "s_User_3";
			public const string User_4 = "s_User_4";
			public const string User_5 = "s_User_5";
			public const string Group_nbr = "s_Group_nbr";
			public const string Series_nbr = "s_Series_nbr";
			public const string Fileunit_nbr = "s_Fileunit_nbr";
			public const string Sortable1 = "s_Sortable1";
			public const string Sortable2 = "s_Sortable2";
			public const string Sortable3 = "s_Sortable3";
			public const string Sortable4 = "s_Sortable4";
			public const string Sortable5 = "s_Sortable5";
			public const string RecStatus = "s_RecStatus";
			public const string ItemStatus = "s_ItemStatus";
			public const string Sortable6 = "s_Sortable6";
			public const string Sortable7 = "s_Sortable7";
			public const string Sortable8 = "s_Sortable8";
			public const string Sortable9 = "s_Sortable9";
			public const string Sortable10 = "s_Sortable10";
			public const string Sortable11 = "s_Sortable11";
			public const string Sortable12 = "s_Sortable12";
			public const string Sortable13 = "s_Sortable13";
			public const string Sortable14 = "s_Sortable14";
			public const string Sortable15 = "s_Sortable15";
			public const string Categ_11 = "s_Categ_11";
			public const string Categ_12 = "s_Categ_12";
			public const string Categ_13 = "s_Categ_13";
			public const string RFIstatus = "s_RFIstatus";
			public const string MARC_date = "s_MARC_date";
			public const string MARCCtrl_ID = "s_MARCCtrl_ID";
			public const string Barcode = "s_Barcode";
			public const string UniformTitle = "s_UniformTitle";
			public const string Categ_14 = "s_Categ_14";
			public const string Categ_15 = "s_Categ_15";
			public const string Categ_16 = "s_Categ_16";
			public const string Categ_17 = "s_Categ_17";
			public const string Categ_18 = "s_Categ_18";
			public const string Categ_19 = "s_Categ_19";
			public const string Categ_20 = "s_Categ_20";
			public const string Date_1 = "s_Date_1";
			public const string Date_2 = "s_Date_2";
			public const string Decimal_1 = "s_Decimal_1";
			public const string Decimal_2 = "s_Decimal_2";
			public const string Assoc_id = "s_Assoc_id";
		}
		#endregion

		#region Properties


		/// <summary>
		/// Reads and writes record_id as an int through Getint and Setint. Unlike s_Record_id, the
		/// getter does not test IsColumnNull first. GetInsertCommand marks the parameter bound to
		/// this column as Output.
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
		/// String columns all follow this shape: Getstring and Setstring keyed by the ColumnNames
		/// constant. There is no trimming, length check or null check here; the width limits exist
		/// only in the Parameters templates.
		/// </summary>
		public virtual string Local_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Local_nbr);
			}
			set
			{
				base.Setstring(ColumnNames.Local_nbr, value);
			}
		}

		/// <summary>
		/// Title maps to an NText column, so this property's text has no size limit in this class.
		/// </summary>
		public virtual string Title
		{
			get
			{
				return base.Getstring(ColumnNames.Title);
			}
			set
			{
				base.Setstring(ColumnNames.Title, value);
			}
		}

		public virtual string Author
		{
			get
			{
				return base.Getstring(ColumnNames.Author);
			}
			set
			{
				base.Setstring(ColumnNames.Author, value);
			}
		}

		public virtual string Publisher
		{
			get
			{
				return base.Getstring(ColumnNames.Publisher);
			}
			set
			{
				base.Setstring(ColumnNames.Publisher, value);
			}
		}

		public virtual string Origin
		{
			get
			{
				return base.Getstring(ColumnNames.Origin);
			}
			set
			{
				base.Setstring(ColumnNames.Origin, value);
			}
		}

		/// <summary>
		/// Exposed as a string rather than a DateTime, matching its NChar(10) template. Callers
		/// that need a date must parse the text themselves.
		/// </summary>
		public virtual string Copy_date
		{
			get
			{
				return base.Getstring(ColumnNames.Copy_date);
			}
			set
			{
				base.Setstring(ColumnNames.Copy_date, value);
			}
		}

		public virtual string Abstract
		{
			get
			{
				return base.Getstring(ColumnNames.Abstract);
			}
			set
			{
				base.Setstring(ColumnNames.Abstract, value);
			}
		}

		public virtual string Edition
		{
			get
			{
				return base.Getstring(ColumnNames.Edition);
			}
			set
			{
				base.Setstring(ColumnNames.Edition, value);
			}
		}

		public virtual string Callnbr
		{
			get
			{
				return base.Getstring(ColumnNames.Callnbr);
			}
			set
			{
				base.Setstring(ColumnNames.Callnbr, value);
			}
		}

		/// <summary>
		/// A decimal column read with Getdecimal and written with Setdecimal. The text form is
		/// s_Ncount.
		/// </summary>
		public virtual decimal Ncount
		{
			get
			{
				return base.Getdecimal(ColumnNames.Ncount);
			}
			set
			{
				base.Setdecimal(ColumnNames.Ncount, value);
			}
		}

		public virtual string Category
		{
			get
			{
				return base.Getstring(ColumnNames.Category);
			}
			set
			{
				base.Setstring(ColumnNames.Category, value);
			}
		}

		public virtual string Isbn
		{
			get
			{
				return base.Getstring(ColumnNames.Isbn);
			}
			set
			{
				base.Setstring(ColumnNames.Isbn, value);
			}
		}

		public virtual string Biblo
		{
			get
			{
				return base.Getstring(ColumnNames.Biblo);
			}
			set
			{
				base.Setstring(ColumnNames.Biblo, value);
			}
		}

		public virtual string Library
		{
			get
			{
				return base.Getstring(ColumnNames.Library);
			}
			set
			{
				base.Setstring(ColumnNames.Library, value);
			}
		}

		public virtual string Location
		{
			get
			{
				return base.Getstring(ColumnNames.Location);
			}
			set
			{
				base.Setstring(ColumnNames.Location, value);
			}
		}

		/// <summary>
		/// Holds the one-character NChar status as a string. Nothing here checks that the value is
		/// one character long.
		/// </summary>
		public virtual string Status
		{
			get
			{
				return base.Getstring(ColumnNames.Status);
			}
			set
			{
				base.Setstring(ColumnNames.Status, value);
			}
		}

		/// <summary>
		/// DateTime columns use GetDateTime and SetDateTime. This getter has no null guard, and
		/// s_Refer_dte is the form that returns an empty string when refer_dte is null.
		/// </summary>
		public virtual DateTime Refer_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Refer_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.Refer_dte, value);
			}
		}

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

		/// <summary>
		/// Same DateTime pattern as Refer_dte. The typed setter cannot store a null; clearing
		/// ckout_dte takes s_Ckout_dte with "" or a direct SetColumnNull.
		/// </summary>
		public virtual DateTime Ckout_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Ckout_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.Ckout_dte, value);
			}
		}

		/// <summary>
		/// Same DateTime pattern. due_dte can be cleared only through s_Due_dte or SetColumnNull,
		/// since a DateTime value is never null.
		/// </summary>
		public virtual DateTime Due_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Due_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.Due_dte, value);
			}
		}

		public virtual string Patron_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Patron_nbr);
			}
			set
			{
				base.Setstring(ColumnNames.Patron_nbr, value);
			}
		}

		/// <summary>
		/// Decimal like Ncount, so the same null-versus-zero rule applies: only s_Chk_days with ""
		/// makes the column null.
		/// </summary>
		public virtual decimal Chk_days
		{
			get
			{
				return base.Getdecimal(ColumnNames.Chk_days);
			}
			set
			{
				base.Setdecimal(ColumnNames.Chk_days, value);
			}
		}

		/// <summary>
		/// Plain string over the Char(40) column. No padding or trimming happens here.
		/// </summary>
		public virtual string File_name
		{
			get
			{
				return base.Getstring(ColumnNames.File_name);
			}
			set
			{
				base.Setstring(ColumnNames.File_name, value);
			}
		}

		/// <summary>
		/// Categ_1 to Categ_20 all use the same string accessors, so the change from NText to
		/// NVarChar(max) at Categ_14 cannot be seen from this side.
		/// </summary>
		public virtual string Categ_1
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_1);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_1, value);
			}
		}

		public virtual string Categ_2
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_2);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_2, value);
			}
		}

		public virtual string Categ_3
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_3);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_3, value);
			}
		}

		public virtual string Categ_4
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_4);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_4, value);
			}
		}

		public virtual string Categ_5
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_5);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_5, value);
			}
		}

		public virtual string Categ_6
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_6);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_6, value);
			}
		}

		public virtual string Categ_7
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_7);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_7, value);
			}
		}

		public virtual string Categ_8
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_8);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_8, value);
			}
		}

		public virtual string Categ_9
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_9);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_9, value);
			}
		}

		public virtual string Categ_10
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_10);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_10, value);
			}
		}

		public virtual string Cat_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_nbr);
			}
			set
			{
				base.Setstring(ColumnNames.Cat_nbr, value);
			}
		}

		public virtual string Access_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Access_nbr);
			}
			set
			{
				base.Setstring(ColumnNames.Access_nbr, value);
			}
		}

		/// <summary>
		/// Add_by and Add_dte, and Upd_by and Upd_dte, are ordinary columns with no automatic
		/// stamping in this class; nothing fills them unless a caller sets them.
		/// </summary>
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

		/// <summary>
		/// DateTime like the other date columns. Nothing in this class assigns a value to it on
		/// AddNew or before an insert.
		/// </summary>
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

		public virtual string Upd_by
		{
			get
			{
				return base.Getstring(ColumnNames.Upd_by);
			}
			set
			{
				base.Setstring(ColumnNames.Upd_by, value);
			}
		}

		public virtual DateTime Upd_dte
		{
			get
			{
				return base.GetDateTime(ColumnNames.Upd_dte);
			}
			set
			{
				base.SetDateTime(ColumnNames.Upd_dte, value);
			}
		}

		public virtual string Cat_by
		{
			get
			{
				return base.Getstring(ColumnNames.Cat_by);
			}
			set
			{
				base.Setstring(ColumnNames.Cat_by, value);
			}
		}

		public virtual string Sub_pers
		{
			get
			{
				return base.Getstring(ColumnNames.Sub_pers);
			}
			set
			{
				base.Setstring(ColumnNames.Sub_pers, value);
			}
		}

		public virtual string Sub_corp
		{
			get
			{
				return base.Getstring(ColumnNames.Sub_corp);
			}
			set
			{
				base.Setstring(ColumnNames.Sub_corp, value);
			}
		}

		public virtual string Sub_geo
		{
			get
			{
				return base.Getstring(ColumnNames.Sub_geo);
			}
			set
			{
				base.Setstring(ColumnNames.Sub_geo, value);
			}
		}

		public virtual string Sub_topic
		{
			get
			{
				return base.Getstring(ColumnNames.Sub_topic);
			}
			set
			{
				base.Setstring(ColumnNames.Sub_topic, value);
			}
		}

		public virtual string Material
		{
			get
			{
				return base.Getstring(ColumnNames.Material);
			}
			set
			{
				base.Setstring(ColumnNames.Material, value);
			}
		}

		public virtual string User_1
		{
			get
			{
				return base.Getstring(ColumnNames.User_1);
			}
			set
			{
				base.Setstring(ColumnNames.User_1, value);
			}
		}

		public virtual string User_2
		{
			get
			{
				return base.Getstring(ColumnNames.User_2);
			}
			set
			{
				base.Setstring(ColumnNames.User_2, value);
			}
		}

		public virtual string User_3
		{
			get
			{
				return base.Getstring(ColumnNames.User_3);
			}
			set
			{
				base.Setstring(ColumnNames.User_3, value);
			}
		}

		public virtual string User_4
		{
			get
			{
				return base.Getstring(ColumnNames.User_4);
			}
			set
			{
				base.Setstring(ColumnNames.User_4, value);
			}
		}

		public virtual string User_5
		{
			get
			{
				return base.Getstring(ColumnNames.User_5);
			}
			set
			{
				base.Setstring(ColumnNames.User_5, value);
			}
		}

		/// <summary>
		/// One of the three NChar(25) columns, the others being Series_nbr and Fileunit_nbr.
		/// </summary>
		public virtual string Group_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Group_nbr);
			}
			set
			{
				base.Setstring(ColumnNames.Group_nbr, value);
			}
		}

		public virtual string Series_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Series_nbr);
			}
			set
			{
				base.Setstring(ColumnNames.Series_nbr, value);
			}
		}

		public virtual string Fileunit_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Fileunit_nbr);
			}
			set
			{
				base.Setstring(ColumnNames.Fileunit_nbr, value);
			}
		}

		/// <summary>
		/// Sortable1 to Sortable15 map to columns whose names keep their capitals, so the
		/// ColumnNames constant and this property name are the same text.
		/// </summary>
		public virtual string Sortable1
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable1);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable1, value);
			}
		}

		public virtual string Sortable2
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable2);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable2, value);
			}
		}

		public virtual string Sortable3
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable3);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable3, value);
			}
		}

		public virtual string Sortable4
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable4);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable4, value);
			}
		}

		public virtual string Sortable5
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable5);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable5, value);
			}
		}

		/// <summary>
		/// NVarChar(50) column with the same accessors as the Sortable fields.
		/// </summary>
		public virtual string RecStatus
		{
			get
			{
				return base.Getstring(ColumnNames.RecStatus);
			}
			set
			{
				base.Setstring(ColumnNames.RecStatus, value);
			}
		}

		public virtual string ItemStatus
		{
			get
			{
				return base.Getstring(ColumnNames.ItemStatus);
			}
			set
			{
				base.Setstring(ColumnNames.ItemStatus, value);
			}
		}

		public virtual string Sortable6
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable6);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable6, value);
			}
		}

		public virtual string Sortable7
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable7);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable7, value);
			}
		}

		public virtual string Sortable8
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable8);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable8, value);
			}
		}

		public virtual string Sortable9
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable9);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable9, value);
			}
		}

		public virtual string Sortable10
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable10);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable10, value);
			}
		}

		public virtual string Sortable11
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable11);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable11, value);
			}
		}

		public virtual string Sortable12
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable12);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable12, value);
			}
		}

		public virtual string Sortable13
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable13);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable13, value);
			}
		}

		public virtual string Sortable14
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable14);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable14, value);
			}
		}

		public virtual string Sortable15
		{
			get
			{
				return base.Getstring(ColumnNames.Sortable15);
			}
			set
			{
				base.Setstring(ColumnNames.Sortable15, value);
			}
		}

		public virtual string Categ_11
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_11);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_11, value);
			}
		}

		public virtual string Categ_12
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_12);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_12, value);
			}
		}

		public virtual string Categ_13
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_13);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_13, value);
			}
		}

		/// <summary>
		/// One-character NVarChar column exposed as a string. The class does not restrict its
		/// length.
		/// </summary>
		public virtual string RFIstatus
		{
			get
			{
				return base.Getstring(ColumnNames.RFIstatus);
			}
			set
			{
				base.Setstring(ColumnNames.RFIstatus, value);
			}
		}

		/// <summary>
		/// DateTime column. Its column name MARC_date keeps capitals, and ToColumnName("marc_date")
		/// still resolves to it.
		/// </summary>
		public virtual DateTime MARC_date
		{
			get
			{
				return base.GetDateTime(ColumnNames.MARC_date);
			}
			set
			{
				base.SetDateTime(ColumnNames.MARC_date, value);
			}
		}

		public virtual string MARCCtrl_ID
		{
			get
			{
				return base.Getstring(ColumnNames.MARCCtrl_ID);
			}
			set
			{
				base.Setstring(ColumnNames.MARCCtrl_ID, value);
			}
		}

		/// <summary>
		/// NVarChar(100) column exposed as a plain string, with no barcode format check in this
		/// class.
		/// </summary>
		public virtual string Barcode
		{
			get
			{
				return base.Getstring(ColumnNames.Barcode);
			}
			set
			{
				base.Setstring(ColumnNames.Barcode, value);
			}
		}

		/// <summary>
		/// Its template is NVarChar with size -1; the property itself is a plain string.
		/// </summary>
		public virtual string UniformTitle
		{
			get
			{
				return base.Getstring(ColumnNames.UniformTitle);
			}
			set
			{
				base.Setstring(ColumnNames.UniformTitle, value);
			}
		}

		public virtual string Categ_14
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_14);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_14, value);
			}
		}

		public virtual string Categ_15
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_15);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_15, value);
			}
		}

		public virtual string Categ_16
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_16);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_16, value);
			}
		}

		public virtual string Categ_17
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_17);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_17, value);
			}
		}

		public virtual string Categ_18
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_18);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_18, value);
			}
		}

		public virtual string Categ_19
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_19);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_19, value);
			}
		}

		public virtual string Categ_20
		{
			get
			{
				return base.Getstring(ColumnNames.Categ_20);
			}
			set
			{
				base.Setstring(ColumnNames.Categ_20, value);
			}
		}

		/// <summary>
		/// Date_1 and Date_2 are DateTime columns with the same accessor pair as the others, and
		/// the same rule that only the s_ form or SetColumnNull can clear them.
		/// </summary>
		public virtual DateTime Date_1
		{
			get
			{
				return base.GetDateTime(ColumnNames.Date_1);
			}
			set
			{
				base.SetDateTime(ColumnNames.Date_1, value);
			}
		}

		public virtual DateTime Date_2
		{
			get
			{
				return base.GetDateTime(ColumnNames.Date_2);
			}
			set
			{
				base.SetDateTime(ColumnNames.Date_2, value);
			}
		}

		/// <summary>
		/// Decimal column exposed through Getdecimal and Setdecimal. s_Decimal_1 is the form that
		/// can make it null.
		/// </summary>
		public virtual decimal Decimal_1
		{
			get
			{
				return base.Getdecimal(ColumnNames.Decimal_1);
			}
			set
			{
				base.Setdecimal(ColumnNames.Decimal_1, value);
			}
		}

		public virtual decimal Decimal_2
		{
			get
			{
				return base.Getdecimal(ColumnNames.Decimal_2);
			}
			set
			{
				base.Setdecimal(ColumnNames.Decimal_2, value);
			}
		}

		/// <summary>
		/// String over a VarChar MAX column. Unicode text that the column's code page cannot hold
		/// depends on the database and is not handled here.
		/// </summary>
		public virtual string Assoc_id
		{
			get
			{
				return base.Getstring(ColumnNames.Assoc_id);
			}
			set
			{
				base.Setstring(ColumnNames.Assoc_id, value);
			}
		}


		#region String Properties


		/// <summary>
		/// Text view of record_id. The getter turns a null column into an empty string and
		/// otherwise formats the int with GetintAsString. The setter is the inverse: "" makes the
		/// column null, and any other text is converted by SetintAsString and assigned through the
		/// typed Record_id property.
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				// IsColumnNull is tested first, so GetintAsString runs only when the column holds
				// a value.
				return IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
			}
			set
			{
				// The test compares against string.Empty, so only "" clears the column. A null
				// value is not equal to string.Empty and takes the else branch into
				// SetintAsString.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
			}
		}

		/// <summary>
		/// For a string column the round trip goes through GetstringAsString and SetstringAsString.
		/// The result is assigned through the virtual Local_nbr, so a subclass override of
		/// Local_nbr also sees values set here.
		/// </summary>
		public virtual string s_Local_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Local_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Local_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Local_nbr);
				else
					this.Local_nbr = base.SetstringAsString(ColumnNames.Local_nbr, value);
			}
		}

		/// <summary>
		/// An empty Title cannot be stored as an empty string through this property: "" always
		/// becomes null, while the typed Title setter can store "".
		/// </summary>
		public virtual string s_Title
		{
			get
			{
				return IsColumnNull(ColumnNames.Title) ? string.Empty : base.GetstringAsString(ColumnNames.Title);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Title);
				else
					this.Title = base.SetstringAsString(ColumnNames.Title, value);
			}
		}

		public virtual string s_Author
		{
			get
			{
				return IsColumnNull(ColumnNames.Author) ? string.Empty : base.GetstringAsString(ColumnNames.Author);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Author);
				else
					this.Author = base.SetstringAsString(ColumnNames.Author, value);
			}
		}

		public virtual string s_Publisher
		{
			get
			{
				return IsColumnNull(ColumnNames.Publisher) ? string.Empty : base.GetstringAsString(ColumnNames.Publisher);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Publisher);
				else
					this.Publisher = base.SetstringAsString(ColumnNames.Publisher, value);
			}
		}

		public virtual string s_Origin
		{
			get
			{
				return IsColumnNull(ColumnNames.Origin) ? string.Empty : base.GetstringAsString(ColumnNames.Origin);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Origin);
				else
					this.Origin = base.SetstringAsString(ColumnNames.Origin, value);
			}
		}

		/// <summary>
		/// Both directions treat copy_date as text. Setting "" nulls it and any other value goes
		/// through the string helpers, so no date conversion occurs.
		/// </summary>
		public virtual string s_Copy_date
		{
			get
			{
				return IsColumnNull(ColumnNames.Copy_date) ? string.Empty : base.GetstringAsString(ColumnNames.Copy_date);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Copy_date);
				else
					this.Copy_date = base.SetstringAsString(ColumnNames.Copy_date, value);
			}
		}

		public virtual string s_Abstract
		{
			get
			{
				return IsColumnNull(ColumnNames.Abstract) ? string.Empty : base.GetstringAsString(ColumnNames.Abstract);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Abstract);
				else
					this.Abstract = base.SetstringAsString(ColumnNames.Abstract, value);
			}
		}

		public virtual string s_Edition
		{
			get
			{
				return IsColumnNull(ColumnNames.Edition) ? string.Empty : base.GetstringAsString(ColumnNames.Edition);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Edition);
				else
					this.Edition = base.SetstringAsString(ColumnNames.Edition, value);
			}
		}

		public virtual string s_Callnbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Callnbr) ? string.Empty : base.GetstringAsString(ColumnNames.Callnbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Callnbr);
				else
					this.Callnbr = base.SetstringAsString(ColumnNames.Callnbr, value);
			}
		}

		/// <summary>
		/// Decimal text form. If ncount is null the getter returns "", not "0", and setting ""
		/// makes ncount null rather than zero.
		/// </summary>
		public virtual string s_Ncount
		{
			get
			{
				return IsColumnNull(ColumnNames.Ncount) ? string.Empty : base.GetdecimalAsString(ColumnNames.Ncount);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ncount);
				else
					this.Ncount = base.SetdecimalAsString(ColumnNames.Ncount, value);
			}
		}

		public virtual string s_Category
		{
			get
			{
				return IsColumnNull(ColumnNames.Category) ? string.Empty : base.GetstringAsString(ColumnNames.Category);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Category);
				else
					this.Category = base.SetstringAsString(ColumnNames.Category, value);
			}
		}

		public virtual string s_Isbn
		{
			get
			{
				return IsColumnNull(ColumnNames.Isbn) ? string.Empty : base.GetstringAsString(ColumnNames.Isbn);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Isbn);
				else
					this.Isbn = base.SetstringAsString(ColumnNames.Isbn, value);
			}
		}

		public virtual string s_Biblo
		{
			get
			{
				return IsColumnNull(ColumnNames.Biblo) ? string.Empty : base.GetstringAsString(ColumnNames.Biblo);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Biblo);
				else
					this.Biblo = base.SetstringAsString(ColumnNames.Biblo, value);
			}
		}

		public virtual string s_Library
		{
			get
			{
				return IsColumnNull(ColumnNames.Library) ? string.Empty : base.GetstringAsString(ColumnNames.Library);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Library);
				else
					this.Library = base.SetstringAsString(ColumnNames.Library, value);
			}
		}

		public virtual string s_Location
		{
			get
			{
				return IsColumnNull(ColumnNames.Location) ? string.Empty : base.GetstringAsString(ColumnNames.Location);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Location);
				else
					this.Location = base.SetstringAsString(ColumnNames.Location, value);
			}
		}

		/// <summary>
		/// Status goes through the string helpers; "" becomes null and one-character values pass
		/// through unchanged.
		/// </summary>
		public virtual string s_Status
		{
			get
			{
				return IsColumnNull(ColumnNames.Status) ? string.Empty : base.GetstringAsString(ColumnNames.Status);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Status);
				else
					this.Status = base.SetstringAsString(ColumnNames.Status, value);
			}
		}

		/// <summary>
		/// DateTime text form, using GetDateTimeAsString and SetDateTimeAsString. Assigning "" is
		/// one of only two ways in this class to clear refer_dte, the other being SetColumnNull.
		/// </summary>
		public virtual string s_Refer_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Refer_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Refer_dte);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Refer_dte);
				else
					this.Refer_dte = base.SetDateTimeAsString(ColumnNames.Refer_dte, value);
			}
		}

		public virtual string s_Notes
		{
			get
			{
				return IsColumnNull(ColumnNames.Notes) ? string.Empty : base.GetstringAsString(ColumnNames.Notes);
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
		/// Same DateTime text pattern as s_Refer_dte, for ckout_dte.
		/// </summary>
		public virtual string s_Ckout_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Ckout_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Ckout_dte);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ckout_dte);
				else
					this.Ckout_dte = base.SetDateTimeAsString(ColumnNames.Ckout_dte, value);
			}
		}

		/// <summary>
		/// Same DateTime text pattern, for due_dte. Reading it on a null row returns "" instead of
		/// going through GetDateTime.
		/// </summary>
		public virtual string s_Due_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Due_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Due_dte);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Due_dte);
				else
					this.Due_dte = base.SetDateTimeAsString(ColumnNames.Due_dte, value);
			}
		}

		public virtual string s_Patron_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Patron_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Patron_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Patron_nbr);
				else
					this.Patron_nbr = base.SetstringAsString(ColumnNames.Patron_nbr, value);
			}
		}

		/// <summary>
		/// Decimal text form for chk_days. "" nulls the column and other text is converted by
		/// SetdecimalAsString before it is assigned through Chk_days.
		/// </summary>
		public virtual string s_Chk_days
		{
			get
			{
				return IsColumnNull(ColumnNames.Chk_days) ? string.Empty : base.GetdecimalAsString(ColumnNames.Chk_days);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Chk_days);
				else
					this.Chk_days = base.SetdecimalAsString(ColumnNames.Chk_days, value);
			}
		}

		/// <summary>
		/// String text form. Because the underlying column is text already, the only change here is
		/// that "" and null-column both map to the empty string.
		/// </summary>
		public virtual string s_File_name
		{
			get
			{
				return IsColumnNull(ColumnNames.File_name) ? string.Empty : base.GetstringAsString(ColumnNames.File_name);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.File_name);
				else
					this.File_name = base.SetstringAsString(ColumnNames.File_name, value);
			}
		}

		/// <summary>
		/// Categ_1 through Categ_20 share this pattern. "" clears the category column rather than
		/// storing an empty value.
		/// </summary>
		public virtual string s_Categ_1
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_1) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_1);
				else
					this.Categ_1 = base.SetstringAsString(ColumnNames.Categ_1, value);
			}
		}

		public virtual string s_Categ_2
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_2) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_2);
				else
					this.Categ_2 = base.SetstringAsString(ColumnNames.Categ_2, value);
			}
		}

		public virtual string s_Categ_3
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_3) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_3);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_3);
				else
					this.Categ_3 = base.SetstringAsString(ColumnNames.Categ_3, value);
			}
		}

		public virtual string s_Categ_4
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_4) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_4);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_4);
				else
					this.Categ_4 = base.SetstringAsString(ColumnNames.Categ_4, value);
			}
		}

		public virtual string s_Categ_5
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_5) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_5);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_5);
				else
					this.Categ_5 = base.SetstringAsString(ColumnNames.Categ_5, value);
			}
		}

		public virtual string s_Categ_6
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_6) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_6);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_6);
				else
					this.Categ_6 = base.SetstringAsString(ColumnNames.Categ_6, value);
			}
		}

		public virtual string s_Categ_7
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_7) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_7);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_7);
				else
					this.Categ_7 = base.SetstringAsString(ColumnNames.Categ_7, value);
			}
		}

		public virtual string s_Categ_8
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_8) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_8);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_8);
				else
					this.Categ_8 = base.SetstringAsString(ColumnNames.Categ_8, value);
			}
		}

		public virtual string s_Categ_9
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_9) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_9);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_9);
				else
					this.Categ_9 = base.SetstringAsString(ColumnNames.Categ_9, value);
			}
		}

		public virtual string s_Categ_10
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_10) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_10);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_10);
				else
					this.Categ_10 = base.SetstringAsString(ColumnNames.Categ_10, value);
			}
		}

		public virtual string s_Cat_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cat_nbr);
				else
					this.Cat_nbr = base.SetstringAsString(ColumnNames.Cat_nbr, value);
			}
		}

		public virtual string s_Access_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Access_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Access_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Access_nbr);
				else
					this.Access_nbr = base.SetstringAsString(ColumnNames.Access_nbr, value);
			}
		}

		public virtual string s_Add_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
			}
		}

		/// <summary>
		/// DateTime text form for add_dte. Assigning "" leaves the column null, and nothing in this
		/// class fills it later.
		/// </summary>
		public virtual string s_Add_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}

		public virtual string s_Upd_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Upd_by) ? string.Empty : base.GetstringAsString(ColumnNames.Upd_by);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Upd_by);
				else
					this.Upd_by = base.SetstringAsString(ColumnNames.Upd_by, value);
			}
		}

		/// <summary>
		/// Same as s_Add_dte, for upd_dte.
		/// </summary>
		public virtual string s_Upd_dte
		{
			get
			{
				return IsColumnNull(ColumnNames.Upd_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Upd_dte);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Upd_dte);
				else
					this.Upd_dte = base.SetDateTimeAsString(ColumnNames.Upd_dte, value);
			}
		}

		public virtual string s_Cat_by
		{
			get
			{
				return IsColumnNull(ColumnNames.Cat_by) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_by);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cat_by);
				else
					this.Cat_by = base.SetstringAsString(ColumnNames.Cat_by, value);
			}
		}

		public virtual string s_Sub_pers
		{
			get
			{
				return IsColumnNull(ColumnNames.Sub_pers) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_pers);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sub_pers);
				else
					this.Sub_pers = base.SetstringAsString(ColumnNames.Sub_pers, value);
			}
		}

		public virtual string s_Sub_corp
		{
			get
			{
				return IsColumnNull(ColumnNames.Sub_corp) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_corp);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sub_corp);
				else
					this.Sub_corp = base.SetstringAsString(ColumnNames.Sub_corp, value);
			}
		}

		public virtual string s_Sub_geo
		{
			get
			{
				return IsColumnNull(ColumnNames.Sub_geo) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_geo);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sub_geo);
				else
					this.Sub_geo = base.SetstringAsString(ColumnNames.Sub_geo, value);
			}
		}

		public virtual string s_Sub_topic
		{
			get
			{
				return IsColumnNull(ColumnNames.Sub_topic) ? string.Empty : base.GetstringAsString(ColumnNames.Sub_topic);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sub_topic);
				else
					this.Sub_topic = base.SetstringAsString(ColumnNames.Sub_topic, value);
			}
		}

		public virtual string s_Material
		{
			get
			{
				return IsColumnNull(ColumnNames.Material) ? string.Empty : base.GetstringAsString(ColumnNames.Material);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Material);
				else
					this.Material = base.SetstringAsString(ColumnNames.Material, value);
			}
		}

		public virtual string s_User_1
		{
			get
			{
				return IsColumnNull(ColumnNames.User_1) ? string.Empty : base.GetstringAsString(ColumnNames.User_1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_1);
				else
					this.User_1 = base.SetstringAsString(ColumnNames.User_1, value);
			}
		}

		public virtual string s_User_2
		{
			get
			{
				return IsColumnNull(ColumnNames.User_2) ? string.Empty : base.GetstringAsString(ColumnNames.User_2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_2);
				else
					this.User_2 = base.SetstringAsString(ColumnNames.User_2, value);
			}
		}

		public virtual string s_User_3
		{
			get
			{
				return IsColumnNull(ColumnNames.User_3) ? string.Empty : base.GetstringAsString(ColumnNames.User_3);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_3);
				else
					this.User_3 = base.SetstringAsString(ColumnNames.User_3, value);
			}
		}

		public virtual string s_User_4
		{
			get
			{
				return IsColumnNull(ColumnNames.User_4) ? string.Empty : base.GetstringAsString(ColumnNames.User_4);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_4);
				else
					this.User_4 = base.SetstringAsString(ColumnNames.User_4, value);
			}
		}

		public virtual string s_User_5
		{
			get
			{
				return IsColumnNull(ColumnNames.User_5) ? string.Empty : base.GetstringAsString(ColumnNames.User_5);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.User_5);
				else
					this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
			}
		}

		/// <summary>
		/// Text form for the NChar(25) group_nbr column. The value goes through the string helpers
		/// unchanged.
		/// </summary>
		public virtual string s_Group_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Group_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Group_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Group_nbr);
				else
					this.Group_nbr = base.SetstringAsString(ColumnNames.Group_nbr, value);
			}
		}

		public virtual string s_Series_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Series_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Series_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Series_nbr);
				else
					this.Series_nbr = base.SetstringAsString(ColumnNames.Series_nbr, value);
			}
		}

		public virtual string s_Fileunit_nbr
		{
			get
			{
				return IsColumnNull(ColumnNames.Fileunit_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Fileunit_nbr);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Fileunit_nbr);
				else
					this.Fileunit_nbr = base.SetstringAsString(ColumnNames.Fileunit_nbr, value);
			}
		}

		/// <summary>
		/// Text form for Sortable1. All fifteen Sortable fields behave this way.
		/// </summary>
		public virtual string s_Sortable1
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable1);
				else
					this.Sortable1 = base.SetstringAsString(ColumnNames.Sortable1, value);
			}
		}

		public virtual string s_Sortable2
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable2) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable2);
				else
					this.Sortable2 = base.SetstringAsString(ColumnNames.Sortable2, value);
			}
		}

		public virtual string s_Sortable3
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable3) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable3);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable3);
				else
					this.Sortable3 = base.SetstringAsString(ColumnNames.Sortable3, value);
			}
		}

		public virtual string s_Sortable4
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable4) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable4);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable4);
				else
					this.Sortable4 = base.SetstringAsString(ColumnNames.Sortable4, value);
			}
		}

		public virtual string s_Sortable5
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable5) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable5);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable5);
				else
					this.Sortable5 = base.SetstringAsString(ColumnNames.Sortable5, value);
			}
		}

		/// <summary>
		/// Text form for RecStatus. "" clears the column.
		/// </summary>
		public virtual string s_RecStatus
		{
			get
			{
				return IsColumnNull(ColumnNames.RecStatus) ? string.Empty : base.GetstringAsString(ColumnNames.RecStatus);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.RecStatus);
				else
					this.RecStatus = base.SetstringAsString(ColumnNames.RecStatus, value);
			}
		}

		public virtual string s_ItemStatus
		{
			get
			{
				return IsColumnNull(ColumnNames.ItemStatus) ? string.Empty : base.GetstringAsString(ColumnNames.ItemStatus);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ItemStatus);
				else
					this.ItemStatus = base.SetstringAsString(ColumnNames.ItemStatus, value);
			}
		}

		public virtual string s_Sortable6
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable6) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable6);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable6);
				else
					this.Sortable6 = base.SetstringAsString(ColumnNames.Sortable6, value);
			}
		}

		public virtual string s_Sortable7
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable7) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable7);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable7);
				else
					this.Sortable7 = base.SetstringAsString(ColumnNames.Sortable7, value);
			}
		}

		public virtual string s_Sortable8
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable8) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable8);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable8);
				else
					this.Sortable8 = base.SetstringAsString(ColumnNames.Sortable8, value);
			}
		}

		public virtual string s_Sortable9
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable9) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable9);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable9);
				else
					this.Sortable9 = base.SetstringAsString(ColumnNames.Sortable9, value);
			}
		}

		public virtual string s_Sortable10
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable10) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable10);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable10);
				else
					this.Sortable10 = base.SetstringAsString(ColumnNames.Sortable10, value);
			}
		}

		public virtual string s_Sortable11
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable11) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable11);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable11);
				else
					this.Sortable11 = base.SetstringAsString(ColumnNames.Sortable11, value);
			}
		}

		public virtual string s_Sortable12
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable12) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable12);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable12);
				else
					this.Sortable12 = base.SetstringAsString(ColumnNames.Sortable12, value);
			}
		}

		public virtual string s_Sortable13
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable13) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable13);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable13);
				else
					this.Sortable13 = base.SetstringAsString(ColumnNames.Sortable13, value);
			}
		}

		public virtual string s_Sortable14
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable14) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable14);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable14);
				else
					this.Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
			}
		}

		public virtual string s_Sortable15
		{
			get
			{
				return IsColumnNull(ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable15);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Sortable15);
				else
					this.Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
			}
		}

		public virtual string s_Categ_11
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_11) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_11);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_11);
				else
					this.Categ_11 = base.SetstringAsString(ColumnNames.Categ_11, value);
			}
		}

		public virtual string s_Categ_12
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_12) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_12);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_12);
				else
					this.Categ_12 = base.SetstringAsString(ColumnNames.Categ_12, value);
			}
		}

		public virtual string s_Categ_13
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_13) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_13);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_13);
				else
					this.Categ_13 = base.SetstringAsString(ColumnNames.Categ_13, value);
			}
		}

		/// <summary>
		/// Text form for the one-character RFIstatus column.
		/// </summary>
		public virtual string s_RFIstatus
		{
			get
			{
				return IsColumnNull(ColumnNames.RFIstatus) ? string.Empty : base.GetstringAsString(ColumnNames.RFIstatus);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.RFIstatus);
				else
					this.RFIstatus = base.SetstringAsString(ColumnNames.RFIstatus, value);
			}
		}

		/// <summary>
		/// DateTime text form for MARC_date, using the same helpers as the other date columns.
		/// </summary>
		public virtual string s_MARC_date
		{
			get
			{
				return IsColumnNull(ColumnNames.MARC_date) ? string.Empty : base.GetDateTimeAsString(ColumnNames.MARC_date);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.MARC_date);
				else
					this.MARC_date = base.SetDateTimeAsString(ColumnNames.MARC_date, value);
			}
		}

		public virtual string s_MARCCtrl_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.MARCCtrl_ID) ? string.Empty : base.GetstringAsString(ColumnNames.MARCCtrl_ID);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.MARCCtrl_ID);
				else
					this.MARCCtrl_ID = base.SetstringAsString(ColumnNames.MARCCtrl_ID, value);
			}
		}

		public virtual string s_Barcode
		{
			get
			{
				return IsColumnNull(ColumnNames.Barcode) ? string.Empty : base.GetstringAsString(ColumnNames.Barcode);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Barcode);
				else
					this.Barcode = base.SetstringAsString(ColumnNames.Barcode, value);
			}
		}

		/// <summary>
		/// Text form over the NVarChar MAX column. "" still becomes null here, as for every s_
		/// property.
		/// </summary>
		public virtual string s_UniformTitle
		{
			get
			{
				return IsColumnNull(ColumnNames.UniformTitle) ? string.Empty : base.GetstringAsString(ColumnNames.UniformTitle);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.UniformTitle);
				else
					this.UniformTitle = base.SetstringAsString(ColumnNames.UniformTitle, value);
			}
		}

		public virtual string s_Categ_14
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_14) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_14);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_14);
				else
					this.Categ_14 = base.SetstringAsString(ColumnNames.Categ_14, value);
			}
		}

		public virtual string s_Categ_15
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_15) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_15);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_15);
				else
					this.Categ_15 = base.SetstringAsString(ColumnNames.Categ_15, value);
			}
		}

		public virtual string s_Categ_16
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_16) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_16);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_16);
				else
					this.Categ_16 = base.SetstringAsString(ColumnNames.Categ_16, value);
			}
		}

		public virtual string s_Categ_17
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_17) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_17);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_17);
				else
					this.Categ_17 = base.SetstringAsString(ColumnNames.Categ_17, value);
			}
		}

		public virtual string s_Categ_18
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_18) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_18);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_18);
				else
					this.Categ_18 = base.SetstringAsString(ColumnNames.Categ_18, value);
			}
		}

		public virtual string s_Categ_19
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_19) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_19);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_19);
				else
					this.Categ_19 = base.SetstringAsString(ColumnNames.Categ_19, value);
			}
		}

		public virtual string s_Categ_20
		{
			get
			{
				return IsColumnNull(ColumnNames.Categ_20) ? string.Empty : base.GetstringAsString(ColumnNames.Categ_20);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Categ_20);
				else
					this.Categ_20 = base.SetstringAsString(ColumnNames.Categ_20, value);
			}
		}

		/// <summary>
		/// DateTime text form for Date_1; s_Date_2 is the same for Date_2.
		/// </summary>
		public virtual string s_Date_1
		{
			get
			{
				return IsColumnNull(ColumnNames.Date_1) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Date_1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Date_1);
				else
					this.Date_1 = base.SetDateTimeAsString(ColumnNames.Date_1, value);
			}
		}

		public virtual string s_Date_2
		{
			get
			{
				return IsColumnNull(ColumnNames.Date_2) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Date_2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Date_2);
				else
					this.Date_2 = base.SetDateTimeAsString(ColumnNames.Date_2, value);
			}
		}

		/// <summary>
		/// Decimal text form for Decimal_1. A null column reads as "" rather than as a number.
		/// </summary>
		public virtual string s_Decimal_1
		{
			get
			{
				return IsColumnNull(ColumnNames.Decimal_1) ? string.Empty : base.GetdecimalAsString(ColumnNames.Decimal_1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Decimal_1);
				else
					this.Decimal_1 = base.SetdecimalAsString(ColumnNames.Decimal_1, value);
			}
		}

		public virtual string s_Decimal_2
		{
			get
			{
				return IsColumnNull(ColumnNames.Decimal_2) ? string.Empty : base.GetdecimalAsString(ColumnNames.Decimal_2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Decimal_2);
				else
					this.Decimal_2 = base.SetdecimalAsString(ColumnNames.Decimal_2, value);
			}
		}

		/// <summary>
		/// Text form for Assoc_id, the last s_ property, following the same null and "" rules as
		/// the rest.
		/// </summary>
		public virtual string s_Assoc_id
		{
			get
			{
				return IsColumnNull(ColumnNames.Assoc_id) ? string.Empty : base.GetstringAsString(ColumnNames.Assoc_id);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Assoc_id);
				else
					this.Assoc_id = base.SetstringAsString(ColumnNames.Assoc_id, value);
			}
		}
		#endregion			

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Per-entity holder of filter parameters, with one property per column. Where creates one
		/// for each entity and keeps it until FlushData discards it.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so that every WhereParameter created through this clause is
			/// registered on that entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first access and then reused. It keeps a back-reference to this
			/// WhereClause, so its properties can reach _entity.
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
			/// Unlike the cached properties on WhereClause, each property here builds and registers
			/// a new WhereParameter on every read. Reading Where.TearOff.Add_dte twice registers
			/// two separate parameters on add_dte, while reading Where.Add_dte twice registers one.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// The clause is stored once and never replaced, so a tear-off always registers on
				/// the entity of the clause that created it.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter Record_id
				{
					get
					{
						// The column name says which column to filter, and the template supplies
						// the parameter's name, type and size. Parameters gives a new template on
						// each read, so no two WhereParameter objects share one.
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Record_id, _fileunit.Parameters.Record_id);
						// Registration happens inside the getter, so reading this property already
						// changes the entity's query; there is no separate add step.
						this._clause._entity.Query.AddWhereParameter(where);
						// The object returned is the one just registered, so any setting a caller
						// makes on it afterwards applies to the registered parameter.
						return where;
					}
				}
	
				/// <summary>
				/// Same build, register and return steps, using the NVarChar(20) local_nbr
				/// template.
				/// </summary>
				public WhereParameter Local_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Local_nbr, _fileunit.Parameters.Local_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Uses the NText Title template, so a filter on title carries that type.
				/// </summary>
				public WhereParameter Title
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Title, _fileunit.Parameters.Title);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Author
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Author, _fileunit.Parameters.Author);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Publisher
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Publisher, _fileunit.Parameters.Publisher);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Origin
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Origin, _fileunit.Parameters.Origin);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// The copy_date filter uses the NChar(10) template, so the comparison is against
				/// text, not a date.
				/// </summary>
				public WhereParameter Copy_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Copy_date, _fileunit.Parameters.Copy_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Abstract
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Abstract, _fileunit.Parameters.Abstract);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Edition
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Edition, _fileunit.Parameters.Edition);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Callnbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Callnbr, _fileunit.Parameters.Callnbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Builds a filter on ncount with the Decimal template.
				/// </summary>
				public WhereParameter Ncount
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Ncount, _fileunit.Parameters.Ncount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Category
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Category, _fileunit.Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Isbn
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Isbn, _fileunit.Parameters.Isbn);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Biblo
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Biblo, _fileunit.Parameters.Biblo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Library
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Library, _fileunit.Parameters.Library);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Location
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Location, _fileunit.Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// The status filter carries the NChar(1) template.
				/// </summary>
				public WhereParameter Status
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Status, _fileunit.Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Builds a refer_dte filter with the DateTime template; each read adds one more
				/// parameter.
				/// </summary>
				public WhereParameter Refer_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Refer_dte, _fileunit.Parameters.Refer_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Notes, _fileunit.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Ckout_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Ckout_dte, _fileunit.Parameters.Ckout_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Due_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Due_dte, _fileunit.Parameters.Due_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Patron_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Patron_nbr, _fileunit.Parameters.Patron_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Chk_days
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Chk_days, _fileunit.Parameters.Chk_days);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// The file_name filter carries the Char(40) template, the only non-Unicode fixed
				/// type here.
				/// </summary>
				public WhereParameter File_name
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.File_name, _fileunit.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_1, _fileunit.Parameters.Categ_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_2, _fileunit.Parameters.Categ_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_3, _fileunit.Parameters.Categ_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_4, _fileunit.Parameters.Categ_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_5, _fileunit.Parameters.Categ_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_6
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_6, _fileunit.Parameters.Categ_6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_7
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_7, _fileunit.Parameters.Categ_7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_8
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_8, _fileunit.Parameters.Categ_8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_9
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_9, _fileunit.Parameters.Categ_9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_10
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_10, _fileunit.Parameters.Categ_10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Cat_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Cat_nbr, _fileunit.Parameters.Cat_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Access_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Access_nbr, _fileunit.Parameters.Access_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Add_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Add_by, _fileunit.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Each read adds a new add_dte parameter, so two reads give two registered
				/// conditions on the same column.
				/// </summary>
				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Add_dte, _fileunit.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Upd_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Upd_by, _fileunit.Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Same as Add_dte, for upd_dte.
				/// </summary>
				public WhereParameter Upd_dte
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Upd_dte, _fileunit.Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Cat_by
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Cat_by, _fileunit.Parameters.Cat_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sub_pers
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sub_pers, _fileunit.Parameters.Sub_pers);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sub_corp
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sub_corp, _fileunit.Parameters.Sub_corp);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sub_geo
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sub_geo, _fileunit.Parameters.Sub_geo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sub_topic
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sub_topic, _fileunit.Parameters.Sub_topic);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Material
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Material, _fileunit.Parameters.Material);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter User_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.User_1, _fileunit.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter User_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.User_2, _fileunit.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter User_3
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.User_3, _fileunit.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter User_4
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.User_4, _fileunit.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter User_5
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.User_5, _fileunit.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Group_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Group_nbr, _fileunit.Parameters.Group_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Series_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Series_nbr, _fileunit.Parameters.Series_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Fileunit_nbr
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Fileunit_nbr, _fileunit.Parameters.Fileunit_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// The column name passed is Sortable1 with its capitals, exactly as ColumnNames
				/// holds it.
				/// </summary>
				public WhereParameter Sortable1
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable1, _fileunit.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable2, _fileunit.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable3, _fileunit.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable4, _fileunit.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable5, _fileunit.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Filter on RecStatus with the NVarChar(50) template.
				/// </summary>
				public WhereParameter RecStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.RecStatus, _fileunit.Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ItemStatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.ItemStatus, _fileunit.Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable6, _fileunit.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable7, _fileunit.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable8, _fileunit.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable9, _fileunit.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable10
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable10, _fileunit.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable11, _fileunit.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable12, _fileunit.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable13, _fileunit.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable14, _fileunit.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Sortable15, _fileunit.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_11
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_11, _fileunit.Parameters.Categ_11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_12
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_12, _fileunit.Parameters.Categ_12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_13
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_13, _fileunit.Parameters.Categ_13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Filter on RFIstatus with the NVarChar(1) template.
				/// </summary>
				public WhereParameter RFIstatus
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.RFIstatus, _fileunit.Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Filter on MARC_date with the DateTime template.
				/// </summary>
				public WhereParameter MARC_date
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.MARC_date, _fileunit.Parameters.MARC_date);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter MARCCtrl_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.MARCCtrl_ID, _fileunit.Parameters.MARCCtrl_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Barcode
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Barcode, _fileunit.Parameters.Barcode);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// The UniformTitle filter carries the NVarChar size -1 template.
				/// </summary>
				public WhereParameter UniformTitle
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.UniformTitle, _fileunit.Parameters.UniformTitle);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_14
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_14, _fileunit.Parameters.Categ_14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_15
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_15, _fileunit.Parameters.Categ_15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_16
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_16, _fileunit.Parameters.Categ_16);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_17
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_17, _fileunit.Parameters.Categ_17);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_18
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_18, _fileunit.Parameters.Categ_18);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_19
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_19, _fileunit.Parameters.Categ_19);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Categ_20
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Categ_20, _fileunit.Parameters.Categ_20);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Filter on Date_1; reading it repeatedly keeps adding parameters.
				/// </summary>
				public WhereParameter Date_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Date_1, _fileunit.Parameters.Date_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Date_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Date_2, _fileunit.Parameters.Date_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Filter on Decimal_1 with the Decimal template.
				/// </summary>
				public WhereParameter Decimal_1
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Decimal_1, _fileunit.Parameters.Decimal_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Decimal_2
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Decimal_2, _fileunit.Parameters.Decimal_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// The last tear-off property, for Assoc_id with the VarChar size -1 template.
				/// </summary>
				public WhereParameter Assoc_id
				{
					get
					{
						WhereParameter where = new WhereParameter(_fileunit.ColumnNames.Assoc_id, _fileunit.Parameters.Assoc_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}	

				/// <summary>
				/// Set once by the constructor and never changed, so each tear-off belongs to one
				/// WhereClause and, through it, to one entity.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
				
			#region WhereParameter Properties
			
			/// <summary>
			/// The first read takes a parameter from TearOff.Record_id and stores it in
			/// _Record_id_W. Only that first read registers with the query; later reads return the
			/// same object until WhereClauseReset clears the field.
			/// </summary>
			public WhereParameter Record_id
			{
				get
				{
					// A null field means no record_id parameter has been taken through this cache
					// since construction or the last reset.
					if(_Record_id_W == null)
					{
						// Going through TearOff is what registers the parameter on the entity's
						// Query. The cache only stops that from happening more than once.
						_Record_id_W = TearOff.Record_id;
					}
					// Returns the cached object, which is the one registered on the query.
					return _Record_id_W;
				}
			}
	
			/// <summary>
			/// Same caching as Record_id, for local_nbr.
			/// </summary>
			public WhereParameter Local_nbr
			{
				get
				{
					if(_Local_nbr_W == null)
					{
						_Local_nbr_W = TearOff.Local_nbr;
					}
					return _Local_nbr_W;
				}
			}
	
			/// <summary>
			/// Same caching, for title. A second read does not add a second title condition.
			/// </summary>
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
	
			public WhereParameter Publisher
			{
				get
				{
					if(_Publisher_W == null)
					{
						_Publisher_W = TearOff.Publisher;
					}
					return _Publisher_W;
				}
			}
	
			public WhereParameter Origin
			{
				get
				{
					if(_Origin_W == null)
					{
						_Origin_W = TearOff.Origin;
					}
					return _Origin_W;
				}
			}
	
			/// <summary>
			/// Cached copy_date filter; the template type is NChar(10).
			/// </summary>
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
	
			public WhereParameter Abstract
			{
				get
				{
					if(_Abstract_W == null)
					{
						_Abstract_W = TearOff.Abstract;
					}
					return _Abstract_W;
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
	
			/// <summary>
			/// Cached ncount filter. A caller who needs two conditions on ncount must use
			/// TearOff.Ncount instead.
			/// </summary>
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
	
			public WhereParameter Isbn
			{
				get
				{
					if(_Isbn_W == null)
					{
						_Isbn_W = TearOff.Isbn;
					}
					return _Isbn_W;
				}
			}
	
			public WhereParameter Biblo
			{
				get
				{
					if(_Biblo_W == null)
					{
						_Biblo_W = TearOff.Biblo;
					}
					return _Biblo_W;
				}
			}
	
			public WhereParameter Library
			{
				get
				{
					if(_Library_W == null)
					{
						_Library_W = TearOff.Library;
					}
					return _Library_W;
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
	
			/// <summary>
			/// Cached status filter.
			/// </summary>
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
	
			/// <summary>
			/// Cached refer_dte filter. The first read registers it, and later reads return that
			/// same object.
			/// </summary>
			public WhereParameter Refer_dte
			{
				get
				{
					if(_Refer_dte_W == null)
					{
						_Refer_dte_W = TearOff.Refer_dte;
					}
					return _Refer_dte_W;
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
	
			public WhereParameter Ckout_dte
			{
				get
				{
					if(_Ckout_dte_W == null)
					{
						_Ckout_dte_W = TearOff.Ckout_dte;
					}
					return _Ckout_dte_W;
				}
			}
	
			public WhereParameter Due_dte
			{
				get
				{
					if(_Due_dte_W == null)
					{
						_Due_dte_W = TearOff.Due_dte;
					}
					return _Due_dte_W;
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
	
			/// <summary>
			/// Cached file_name filter.
			/// </summary>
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
	
			public WhereParameter Cat_nbr
			{
				get
				{
					if(_Cat_nbr_W == null)
					{
						_Cat_nbr_W = TearOff.Cat_nbr;
					}
					return _Cat_nbr_W;
				}
			}
	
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
	
			/// <summary>
			/// Cached add_dte filter. For two conditions on add_dte, TearOff.Add_dte registers a
			/// second one.
			/// </summary>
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
	
			public WhereParameter Upd_by
			{
				get
				{
					if(_Upd_by_W == null)
					{
						_Upd_by_W = TearOff.Upd_by;
					}
					return _Upd_by_W;
				}
			}
	
			/// <summary>
			/// Cached upd_dte filter.
			/// </summary>
			public WhereParameter Upd_dte
			{
				get
				{
					if(_Upd_dte_W == null)
					{
						_Upd_dte_W = TearOff.Upd_dte;
					}
					return _Upd_dte_W;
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
	
			public WhereParameter Sub_pers
			{
				get
				{
					if(_Sub_pers_W == null)
					{
						_Sub_pers_W = TearOff.Sub_pers;
					}
					return _Sub_pers_W;
				}
			}
	
			public WhereParameter Sub_corp
			{
				get
				{
					if(_Sub_corp_W == null)
					{
						_Sub_corp_W = TearOff.Sub_corp;
					}
					return _Sub_corp_W;
				}
			}
	
			public WhereParameter Sub_geo
			{
				get
				{
					if(_Sub_geo_W == null)
					{
						_Sub_geo_W = TearOff.Sub_geo;
					}
					return _Sub_geo_W;
				}
			}
	
			public WhereParameter Sub_topic
			{
				get
				{
					if(_Sub_topic_W == null)
					{
						_Sub_topic_W = TearOff.Sub_topic;
					}
					return _Sub_topic_W;
				}
			}
	
			public WhereParameter Material
			{
				get
				{
					if(_Material_W == null)
					{
						_Material_W = TearOff.Material;
					}
					return _Material_W;
				}
			}
	
			public WhereParameter User_1
			{
				get
				{
					if(_User_1_W == null)
					{
						_User_1_W = TearOff.User_1;
					}
					return _User_1_W;
				}
			}
	
			public WhereParameter User_2
			{
				get
				{
					if(_User_2_W == null)
					{
						_User_2_W = TearOff.User_2;
					}
					return _User_2_W;
				}
			}
	
			public WhereParameter User_3
			{
				get
				{
					if(_User_3_W == null)
					{
						_User_3_W = TearOff.User_3;
					}
					return _User_3_W;
				}
			}
	
			public WhereParameter User_4
			{
				get
				{
					if(_User_4_W == null)
					{
						_User_4_W = TearOff.User_4;
					}
					return _User_4_W;
				}
			}
	
			public WhereParameter User_5
			{
				get
				{
					if(_User_5_W == null)
					{
						_User_5_W = TearOff.User_5;
					}
					return _User_5_W;
				}
			}
	
			public WhereParameter Group_nbr
			{
				get
				{
					if(_Group_nbr_W == null)
					{
						_Group_nbr_W = TearOff.Group_nbr;
					}
					return _Group_nbr_W;
				}
			}
	
			public WhereParameter Series_nbr
			{
				get
				{
					if(_Series_nbr_W == null)
					{
						_Series_nbr_W = TearOff.Series_nbr;
					}
					return _Series_nbr_W;
				}
			}
	
			public WhereParameter Fileunit_nbr
			{
				get
				{
					if(_Fileunit_nbr_W == null)
					{
						_Fileunit_nbr_W = TearOff.Fileunit_nbr;
					}
					return _Fileunit_nbr_W;
				}
			}
	
			/// <summary>
			/// Cached Sortable1 filter; Sortable2 to Sortable15 follow the same pattern.
			/// </summary>
			public WhereParameter Sortable1
			{
				get
				{
					if(_Sortable1_W == null)
					{
						_Sortable1_W = TearOff.Sortable1;
					}
					return _Sortable1_W;
				}
			}
	
			public WhereParameter Sortable2
			{
				get
				{
					if(_Sortable2_W == null)
					{
						_Sortable2_W = TearOff.Sortable2;
					}
					return _Sortable2_W;
				}
			}
	
			public WhereParameter Sortable3
			{
				get
				{
					if(_Sortable3_W == null)
					{
						_Sortable3_W = TearOff.Sortable3;
					}
					return _Sortable3_W;
				}
			}
	
			public WhereParameter Sortable4
			{
				get
				{
					if(_Sortable4_W == null)
					{
						_Sortable4_W = TearOff.Sortable4;
					}
					return _Sortable4_W;
				}
			}
	
			public WhereParameter Sortable5
			{
				get
				{
					if(_Sortable5_W == null)
					{
						_Sortable5_W = TearOff.Sortable5;
					}
					return _Sortable5_W;
				}
			}
	
			/// <summary>
			/// Cached RecStatus filter.
			/// </summary>
			public WhereParameter RecStatus
			{
				get
				{
					if(_RecStatus_W == null)
					{
						_RecStatus_W = TearOff.RecStatus;
					}
					return _RecStatus_W;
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
	
			public WhereParameter Sortable6
			{
				get
				{
					if(_Sortable6_W == null)
					{
						_Sortable6_W = TearOff.Sortable6;
					}
					return _Sortable6_W;
				}
			}
	
			public WhereParameter Sortable7
			{
				get
				{
					if(_Sortable7_W == null)
					{
						_Sortable7_W = TearOff.Sortable7;
					}
					return _Sortable7_W;
				}
			}
	
			public WhereParameter Sortable8
			{
				get
				{
					if(_Sortable8_W == null)
					{
						_Sortable8_W = TearOff.Sortable8;
					}
					return _Sortable8_W;
				}
			}
	
			public WhereParameter Sortable9
			{
				get
				{
					if(_Sortable9_W == null)
					{
						_Sortable9_W = TearOff.Sortable9;
					}
					return _Sortable9_W;
				}
			}
	
			public WhereParameter Sortable10
			{
				get
				{
					if(_Sortable10_W == null)
					{
						_Sortable10_W = TearOff.Sortable10;
					}
					return _Sortable10_W;
				}
			}
	
			public WhereParameter Sortable11
			{
				get
				{
					if(_Sortable11_W == null)
					{
						_Sortable11_W = TearOff.Sortable11;
					}
					return _Sortable11_W;
				}
			}
	
			public WhereParameter Sortable12
			{
				get
				{
					if(_Sortable12_W == null)
					{
						_Sortable12_W = TearOff.Sortable12;
					}
					return _Sortable12_W;
				}
			}
	
			public WhereParameter Sortable13
			{
				get
				{
					if(_Sortable13_W == null)
					{
						_Sortable13_W = TearOff.Sortable13;
					}
					return _Sortable13_W;
				}
			}
	
			public WhereParameter Sortable14
			{
				get
				{
					if(_Sortable14_W == null)
					{
						_Sortable14_W = TearOff.Sortable14;
					}
					return _Sortable14_W;
				}
			}
	
			public WhereParameter Sortable15
			{
				get
				{
					if(_Sortable15_W == null)
					{
						_Sortable15_W = TearOff.Sortable15;
					}
					return _Sortable15_W;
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
	
			/// <summary>
			/// Cached RFIstatus filter.
			/// </summary>
			public WhereParameter RFIstatus
			{
				get
				{
					if(_RFIstatus_W == null)
					{
						_RFIstatus_W = TearOff.RFIstatus;
					}
					return _RFIstatus_W;
				}
			}
	
			/// <summary>
			/// Cached MARC_date filter.
			/// </summary>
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
	
			public WhereParameter MARCCtrl_ID
			{
				get
				{
					if(_MARCCtrl_ID_W == null)
					{
						_MARCCtrl_ID_W = TearOff.MARCCtrl_ID;
					}
					return _MARCCtrl_ID_W;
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
	
			/// <summary>
			/// Cached UniformTitle filter.
			/// </summary>
			public WhereParameter UniformTitle
			{
				get
				{
					if(_UniformTitle_W == null)
					{
						_UniformTitle_W = TearOff.UniformTitle;
					}
					return _UniformTitle_W;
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
	
			public WhereParameter Categ_16
			{
				get
				{
					if(_Categ_16_W == null)
					{
						_Categ_16_W = TearOff.Categ_16;
					}
					return _Categ_16_W;
				}
			}
	
			public WhereParameter Categ_17
			{
				get
				{
					if(_Categ_17_W == null)
					{
						_Categ_17_W = TearOff.Categ_17;
					}
					return _Categ_17_W;
				}
			}
	
			public WhereParameter Categ_18
			{
				get
				{
					if(_Categ_18_W == null)
					{
						_Categ_18_W = TearOff.Categ_18;
					}
					return _Categ_18_W;
				}
			}
	
			public WhereParameter Categ_19
			{
				get
				{
					if(_Categ_19_W == null)
					{
						_Categ_19_W = TearOff.Categ_19;
					}
					return _Categ_19_W;
				}
			}
	
			public WhereParameter Categ_20
			{
				get
				{
					if(_Categ_20_W == null)
					{
						_Categ_20_W = TearOff.Categ_20;
					}
					return _Categ_20_W;
				}
			}
	
			/// <summary>
			/// Cached Date_1 filter.
			/// </summary>
			public WhereParameter Date_1
			{
				get
				{
					if(_Date_1_W == null)
					{
						_Date_1_W = TearOff.Date_1;
					}
					return _Date_1_W;
				}
			}
	
			public WhereParameter Date_2
			{
				get
				{
					if(_Date_2_W == null)
					{
						_Date_2_W = TearOff.Date_2;
					}
					return _Date_2_W;
				}
			}
	
			/// <summary>
			/// Cached Decimal_1 filter.
			/// </summary>
			public WhereParameter Decimal_1
			{
				get
				{
					if(_Decimal_1_W == null)
					{
						_Decimal_1_W = TearOff.Decimal_1;
					}
					return _Decimal_1_W;
				}
			}
	
			public WhereParameter Decimal_2
			{
				get
				{
					if(_Decimal_2_W == null)
					{
						_Decimal_2_W = TearOff.Decimal_2;
					}
					return _Decimal_2_W;
				}
			}
	
			/// <summary>
			/// Cached Assoc_id filter, the last of the cached properties.
			/// </summary>
			public WhereParameter Assoc_id
			{
				get
				{
					if(_Assoc_id_W == null)
					{
						_Assoc_id_W = TearOff.Assoc_id;
					}
					return _Assoc_id_W;
				}
			}	
			
			/// <summary>
			/// One cache field per column, all starting null. A non-null field holds the
			/// WhereParameter that was registered on the query when the field was first filled.
			/// </summary>
			private WhereParameter _Record_id_W = null;
			private WhereParameter _Local_nbr_W = null;
			private WhereParameter _Title_W = null;
			private WhereParameter _Author_W = null;
			private WhereParameter _Publisher_W = null;
			private WhereParameter _Origin_W = null;
			private WhereParameter _Copy_date_W = null;
			private WhereParameter _Abstract_W = null;
			private WhereParameter _Edition_W = null;
			private WhereParameter _Callnbr_W = null;
			private WhereParameter _Ncount_W = null;
			private WhereParameter _Category_W = null;
			private WhereParameter _Isbn_W = null;
			private WhereParameter _Biblo_W = null;
			private WhereParameter _Library_W = null;
			private WhereParameter _Location_W = null;
			private WhereParameter _Status_W = null;
			private WhereParameter _Refer_dte_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _Ckout_dte_W = null;
			private WhereParameter _Due_dte_W = null;
			private WhereParameter _Patron_nbr_W = null;
			private WhereParameter _Chk_days_W = null;
			private WhereParameter _File_name_W = null;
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
			private WhereParameter _Cat_nbr_W = null;
			private WhereParameter _Access_nbr_W = null;
			private WhereParameter _Add_by_W = null;
			private WhereParameter _Add_dte_W = null;
			private WhereParameter _Upd_by_W = null;
			private WhereParameter _Upd_dte_W = null;
			private WhereParameter _Cat_by_W = null;
			private WhereParameter _Sub_pers_W = null;
			private WhereParameter _Sub_corp_W = null;
			private WhereParameter _Sub_geo_W = null;
			private WhereParameter _Sub_topic_W = null;
			private WhereParameter _Material_W = null;
			private WhereParameter _User_1_W = null;
			private WhereParameter _User_2_W = null;
			private WhereParameter _User_3_W = null;
			private WhereParameter _User_4_W = null;
			private WhereParameter _User_5_W = null;
			private WhereParameter _Group_nbr_W = null;
			private WhereParameter _Series_nbr_W = null;
			private WhereParameter _Fileunit_nbr_W = null;
			private WhereParameter _Sortable1_W = null;
			private WhereParameter _Sortable2_W = null;
			private WhereParameter _Sortable3_W = null;
			private WhereParameter _Sortable4_W = null;
			private WhereParameter _Sortable5_W = null;
			private WhereParameter _RecStatus_W = null;
			private WhereParameter _ItemStatus_W = null;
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
			private WhereParameter _Categ_11_W = null;
			private WhereParameter _Categ_12_W = null;
			private WhereParameter _Categ_13_W = null;
			private WhereParameter _RFIstatus_W = null;
			private WhereParameter _MARC_date_W = null;
			private WhereParameter _MARCCtrl_ID_W = null;
			private WhereParameter _Barcode_W = null;
			private WhereParameter _UniformTitle_W = null;
			private WhereParameter _Categ_14_W = null;
			private WhereParameter _Categ_15_W = null;
			private WhereParameter _Categ_16_W = null;
			private WhereParameter _Categ_17_W = null;
			private WhereParameter _Categ_18_W = null;
			private WhereParameter _Categ_19_W = null;
			private WhereParameter _Categ_20_W = null;
			private WhereParameter _Date_1_W = null;
			private WhereParameter _Date_2_W = null;
			private WhereParameter _Decimal_1_W = null;
			private WhereParameter _Decimal_2_W = null;
			private WhereParameter _Assoc_id_W = null;
	
			#endregion

			/// <summary>
			/// Nulls every cached field and then flushes the query's where parameters. Both halves
			/// are needed. Flushing alone would leave cached objects that later reads return
			/// without registering them again, and clearing alone would let a later read add a
			/// second parameter for a column beside the old one.
			/// </summary>
			public void WhereClauseReset()
			{			
				// Each field in the cache list is reset here. A column added to the cache list but
				// not to this method would keep its stale parameter after a reset.
				_Record_id_W = null;
				_Local_nbr_W = null;
				_Title_W = null;
				_Author_W = null;
				_Publisher_W = null;
				_Origin_W = null;
				_Copy_date_W = null;
				_Abstract_W = null;
				_Edition_W = null;
				_Callnbr_W = null;
				_Ncount_W = null;
				_Category_W = null;
				_Isbn_W = null;
				_Biblo_W = null;
				_Library_W = null;
				_Location_W = null;
				_Status_W = null;
				_Refer_dte_W = null;
				_Notes_W = null;
				_Ckout_dte_W = null;
				_Due_dte_W = null;
				_Patron_nbr_W = null;
				_Chk_days_W = null;
				_File_name_W = null;
				_Categ_1_W = null;
				_Categ_2_W = null;
				_Categ_3_W = null;
				_Categ_4_W = null;
				_Categ_5_W = null;
				_Categ_6_W = null;
				_Categ_7_W = null;
				_Categ_8_W = null;
				_Categ_9_W = null;
				_Categ_10_W = null;
				_Cat_nbr_W = null;
				_Access_nbr_W = null;
				_Add_by_W = null;
				_Add_dte_W = null;
				_Upd_by_W = null;
				_Upd_dte_W = null;
				_Cat_by_W = null;
				_Sub_pers_W = null;
				_Sub_corp_W = null;
				_Sub_geo_W = null;
				_Sub_topic_W = null;
				_Material_W = null;
				_User_1_W = null;
				_User_2_W = null;
				_User_3_W = null;
				_User_4_W = null;
				_User_5_W = null;
				_Group_nbr_W = null;
				_Series_nbr_W = null;
				_Fileunit_nbr_W = null;
				_Sortable1_W = null;
				_Sortable2_W = null;
				_Sortable3_W = null;
				_Sortable4_W = null;
				_Sortable5_W = null;
				_RecStatus_W = null;
				_ItemStatus_W = null;
				_Sortable6_W = null;
				_Sortable7_W = null;
				_Sortable8_W = null;
				_Sortable9_W = null;
				_Sortable10_W = null;
				_Sortable11_W = null;
				_Sortable12_W = null;
				_Sortable13_W = null;
				_Sortable14_W = null;
				_Sortable15_W = null;
				_Categ_11_W = null;
				_Categ_12_W = null;
				_Categ_13_W = null;
				_RFIstatus_W = null;
				_MARC_date_W = null;
				_MARCCtrl_ID_W = null;
				_Barcode_W = null;
				_UniformTitle_W = null;
				_Categ_14_W = null;
				_Categ_15_W = null;
				_Categ_16_W = null;
				_Categ_17_W = null;
				_Categ_18_W = null;
				_Categ_19_W = null;
				_Categ_20_W = null;
				_Date_1_W = null;
				_Date_2_W = null;
				_Decimal_1_W = null;
				_Decimal_2_W = null;
				_Assoc_id_W = null;
						
				// Only the entity's Query is flushed here. The TearOff instance survives, which
				// causes no trouble because it keeps no per-column state.
				this._entity.Query.FlushWhereParameters();
			
			}
			
			/// <summary>
			/// The entity given to the constructor. Its Query receives every WhereParameter created
			/// through this clause.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Stays null until TearOff is first read.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Lazily creates the WhereClause for this entity and keeps returning the same instance, so
		/// cached WhereParameter objects last across reads until FlushData or WhereClauseReset.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					// Passes this entity, so the clause registers its parameters on this object's
					// Query and no other.
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Null until Where is first read, and set back to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion

		
		// ************ IBusinessEntityMappingLookups members ************


        /// <summary>
        /// Gets the name of the corresponding property ("Record_id") for the given column ("record_id").
        /// </summary>
        /// <param name="columnName">The name of the column to look up.</param>
        /// <returns>The name of the mapped property, or null if the column name is invalid.</returns>
        public string ColumnNameToPropertyName(string columnName)
        {
            // Delegates to the static table, so matching ignores case in the column name, and a
            // name the table does not hold gives null.
            return ColumnNames.ToPropertyName(columnName);
		}

        /// <summary>
        /// Gets the name of the corresponding column ("record_id") for the given property ("Record_id").
        /// </summary>
        /// <param name="propertyName">The name of the property to look up.</param>
        /// <returns>The name of the mapped column, or null if the property name is invalid.</returns>
        public string PropertyNameToColumnName(string propertyName)
        {
            // Delegates to the static table in PropertyNames. A name it does not hold gives null,
            // and a null argument throws there.
            return PropertyNames.ToColumnName(propertyName);
		}

		// ************ End of IBusinessEntityMappingLookups members ************


		#region Helper Functions

		protected override IDbCommand GetInsertCommand()
		{
			// A new command on every call. No connection or transaction is set on it here.
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Names the insert procedure with the same bracketed SchemaStoredProcedure prefix as
			// the load procedures.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_fileunitInsert]";
			
			// Adds one parameter per column, record_id included, each bound to its row column
			// through SourceColumn.
			CreateParameters(cmd);
			
			SqlParameter p;
			// Finds the @Record_id already in the command by name. Parameters.Record_id builds a
			// throwaway template only to read its ParameterName, because the instance inside the
			// command is a different object.
			p = cmd.Parameters[Parameters.Record_id.ParameterName];
			// Output direction lets the procedure send a record_id value back. Since this
			// parameter's SourceColumn is record_id, that value has a column to map to in the row.
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
	
		/// <summary>
		/// Uses the same full parameter set as insert, but every parameter keeps its default input
		/// direction, so record_id is sent in and not read back.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_fileunitUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
			
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_fileunitDelete]";
			SqlParameter p;
			// Adds a new @Record_id template, separate from any used by the insert or update
			// command.
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}	
		
		/// <summary>
		/// Adds a parameter for each column in a fixed order, each a new template from Parameters.
		/// SourceColumn names the row column, and SourceVersion Current takes the value from the
		/// row's current data. Insert and update both use it, and the command returned is the one
		/// passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// record_id goes in as an ordinary input here. GetInsertCommand changes its direction
			// later, so it has to be added before that lookup.
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = ColumnNames.Record_id;
			p.SourceVersion = DataRowVersion.Current;

			// Binds @Local_nbr to local_nbr. Each later block repeats the same three steps for its
			// own column.
			p = cmd.Parameters.Add(Parameters.Local_nbr);
			p.SourceColumn = ColumnNames.Local_nbr;
			p.SourceVersion = DataRowVersion.Current;

			// Binds the NText @Title parameter to title.
			p = cmd.Parameters.Add(Parameters.Title);
			p.SourceColumn = ColumnNames.Title;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Author);
			p.SourceColumn = ColumnNames.Author;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Publisher);
			p.SourceColumn = ColumnNames.Publisher;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Origin);
			p.SourceColumn = ColumnNames.Origin;
			p.SourceVersion = DataRowVersion.Current;

			// Binds @Copy_date to copy_date. The NChar(10) type comes from the template.
			p = cmd.Parameters.Add(Parameters.Copy_date);
			p.SourceColumn = ColumnNames.Copy_date;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Abstract);
			p.SourceColumn = ColumnNames.Abstract;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Edition);
			p.SourceColumn = ColumnNames.Edition;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Callnbr);
			p.SourceColumn = ColumnNames.Callnbr;
			p.SourceVersion = DataRowVersion.Current;

			// Binds the Decimal @Ncount to ncount.
			p = cmd.Parameters.Add(Parameters.Ncount);
			p.SourceColumn = ColumnNames.Ncount;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Category);
			p.SourceColumn = ColumnNames.Category;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Isbn);
			p.SourceColumn = ColumnNames.Isbn;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Biblo);
			p.SourceColumn = ColumnNames.Biblo;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Library);
			p.SourceColumn = ColumnNames.Library;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Location);
			p.SourceColumn = ColumnNames.Location;
			p.SourceVersion = DataRowVersion.Current;

			// Binds @Status to status.
			p = cmd.Parameters.Add(Parameters.Status);
			p.SourceColumn = ColumnNames.Status;
			p.SourceVersion = DataRowVersion.Current;

			// Binds @Refer_dte to refer_dte, taking the current row value.
			p = cmd.Parameters.Add(Parameters.Refer_dte);
			p.SourceColumn = ColumnNames.Refer_dte;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Notes);
			p.SourceColumn = ColumnNames.Notes;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Ckout_dte);
			p.SourceColumn = ColumnNames.Ckout_dte;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Due_dte);
			p.SourceColumn = ColumnNames.Due_dte;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Patron_nbr);
			p.SourceColumn = ColumnNames.Patron_nbr;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Chk_days);
			p.SourceColumn = ColumnNames.Chk_days;
			p.SourceVersion = DataRowVersion.Current;

			// Binds the Char(40) @File_name to file_name.
			p = cmd.Parameters.Add(Parameters.File_name);
			p.SourceColumn = ColumnNames.File_name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_1);
			p.SourceColumn = ColumnNames.Categ_1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_2);
			p.SourceColumn = ColumnNames.Categ_2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_3);
			p.SourceColumn = ColumnNames.Categ_3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_4);
			p.SourceColumn = ColumnNames.Categ_4;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_5);
			p.SourceColumn = ColumnNames.Categ_5;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_6);
			p.SourceColumn = ColumnNames.Categ_6;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_7);
			p.SourceColumn = ColumnNames.Categ_7;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_8);
			p.SourceColumn = ColumnNames.Categ_8;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_9);
			p.SourceColumn = ColumnNames.Categ_9;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_10);
			p.SourceColumn = ColumnNames.Categ_10;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Cat_nbr);
			p.SourceColumn = ColumnNames.Cat_nbr;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Access_nbr);
			p.SourceColumn = ColumnNames.Access_nbr;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Add_by);
			p.SourceColumn = ColumnNames.Add_by;
			p.SourceVersion = DataRowVersion.Current;

			// Binds @Add_dte to add_dte. A null in the row travels as a null parameter value, with
			// nothing filled in here.
			p = cmd.Parameters.Add(Parameters.Add_dte);
			p.SourceColumn = ColumnNames.Add_dte;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Upd_by);
			p.SourceColumn = ColumnNames.Upd_by;
			p.SourceVersion = DataRowVersion.Current;

			// Binds @Upd_dte to upd_dte. Update sends whatever the row currently holds, since
			// nothing here stamps it.
			p = cmd.Parameters.Add(Parameters.Upd_dte);
			p.SourceColumn = ColumnNames.Upd_dte;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Cat_by);
			p.SourceColumn = ColumnNames.Cat_by;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sub_pers);
			p.SourceColumn = ColumnNames.Sub_pers;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sub_corp);
			p.SourceColumn = ColumnNames.Sub_corp;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sub_geo);
			p.SourceColumn = ColumnNames.Sub_geo;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sub_topic);
			p.SourceColumn = ColumnNames.Sub_topic;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Material);
			p.SourceColumn = ColumnNames.Material;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.User_1);
			p.SourceColumn = ColumnNames.User_1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.User_2);
			p.SourceColumn = ColumnNames.User_2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.User_3);
			p.SourceColumn = ColumnNames.User_3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.User_4);
			p.SourceColumn = ColumnNames.User_4;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.User_5);
			p.SourceColumn = ColumnNames.User_5;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Group_nbr);
			p.SourceColumn = ColumnNames.Group_nbr;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Series_nbr);
			p.SourceColumn = ColumnNames.Series_nbr;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Fileunit_nbr);
			p.SourceColumn = ColumnNames.Fileunit_nbr;
			p.SourceVersion = DataRowVersion.Current;

			// Binds @Sortable1 to the column Sortable1, using the name with its capitals.
			p = cmd.Parameters.Add(Parameters.Sortable1);
			p.SourceColumn = ColumnNames.Sortable1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable2);
			p.SourceColumn = ColumnNames.Sortable2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable3);
			p.SourceColumn = ColumnNames.Sortable3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable4);
			p.SourceColumn = ColumnNames.Sortable4;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable5);
			p.SourceColumn = ColumnNames.Sortable5;
			p.SourceVersion = DataRowVersion.Current;

			// Binds @RecStatus to RecStatus, between Sortable5 and ItemStatus in the fixed order.
			p = cmd.Parameters.Add(Parameters.RecStatus);
			p.SourceColumn = ColumnNames.RecStatus;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ItemStatus);
			p.SourceColumn = ColumnNames.ItemStatus;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable6);
			p.SourceColumn = ColumnNames.Sortable6;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable7);
			p.SourceColumn = ColumnNames.Sortable7;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable8);
			p.SourceColumn = ColumnNames.Sortable8;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable9);
			p.SourceColumn = ColumnNames.Sortable9;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable10);
			p.SourceColumn = ColumnNames.Sortable10;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable11);
			p.SourceColumn = ColumnNames.Sortable11;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable12);
			p.SourceColumn = ColumnNames.Sortable12;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable13);
			p.SourceColumn = ColumnNames.Sortable13;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable14);
			p.SourceColumn = ColumnNames.Sortable14;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sortable15);
			p.SourceColumn = ColumnNames.Sortable15;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_11);
			p.SourceColumn = ColumnNames.Categ_11;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_12);
			p.SourceColumn = ColumnNames.Categ_12;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_13);
			p.SourceColumn = ColumnNames.Categ_13;
			p.SourceVersion = DataRowVersion.Current;

			// Binds @RFIstatus to RFIstatus.
			p = cmd.Parameters.Add(Parameters.RFIstatus);
			p.SourceColumn = ColumnNames.RFIstatus;
			p.SourceVersion = DataRowVersion.Current;

			// Binds @MARC_date to MARC_date.
			p = cmd.Parameters.Add(Parameters.MARC_date);
			p.SourceColumn = ColumnNames.MARC_date;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MARCCtrl_ID);
			p.SourceColumn = ColumnNames.MARCCtrl_ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Barcode);
			p.SourceColumn = ColumnNames.Barcode;
			p.SourceVersion = DataRowVersion.Current;

			// Binds the NVarChar size -1 @UniformTitle to UniformTitle.
			p = cmd.Parameters.Add(Parameters.UniformTitle);
			p.SourceColumn = ColumnNames.UniformTitle;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_14);
			p.SourceColumn = ColumnNames.Categ_14;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_15);
			p.SourceColumn = ColumnNames.Categ_15;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_16);
			p.SourceColumn = ColumnNames.Categ_16;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_17);
			p.SourceColumn = ColumnNames.Categ_17;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_18);
			p.SourceColumn = ColumnNames.Categ_18;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_19);
			p.SourceColumn = ColumnNames.Categ_19;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Categ_20);
			p.SourceColumn = ColumnNames.Categ_20;
			p.SourceVersion = DataRowVersion.Current;

			// Binds @Date_1 to Date_1.
			p = cmd.Parameters.Add(Parameters.Date_1);
			p.SourceColumn = ColumnNames.Date_1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Date_2);
			p.SourceColumn = ColumnNames.Date_2;
			p.SourceVersion = DataRowVersion.Current;

			// Binds @Decimal_1 to Decimal_1.
			p = cmd.Parameters.Add(Parameters.Decimal_1);
			p.SourceColumn = ColumnNames.Decimal_1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Decimal_2);
			p.SourceColumn = ColumnNames.Decimal_2;
			p.SourceVersion = DataRowVersion.Current;

			// The last binding, @Assoc_id to Assoc_id. The procedures named above receive every
			// column's parameter in this order.
			p = cmd.Parameters.Add(Parameters.Assoc_id);
			p.SourceColumn = ColumnNames.Assoc_id;
			p.SourceVersion = DataRowVersion.Current;

			// Returns the same command object it was given, with every column parameter now added.
			return cmd;
		}

		#endregion
	}
}
