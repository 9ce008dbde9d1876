/*
 * Maps the biblio table onto a SqlClientEntity. Typed properties read and write columns of the
 * current row through the base Get and Set helpers. The s_ twins convert those values to and from
 * text and treat empty text as NULL. Nested name classes translate between column names, property
 * names and stored-procedure parameters. LoadAll and LoadByPrimaryKey fill the entity through
 * LoadFromSql, and GetInsertCommand, GetUpdateCommand and GetDeleteCommand build the save
 * commands, bound to row columns by SourceColumn. Filters go through Where, a lazily created
 * WhereClause that registers WhereParameter objects on the entity's Query until FlushData discards
 * it.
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
	/// Abstract, so callers work with a concrete subclass. The two String Mapping methods meet
	/// IBusinessEntityMappingLookups by forwarding to the static tables in ColumnNames and
	/// PropertyNames. Every typed accessor below reaches the current row through a ColumnNames
	/// constant, so those constants are the single source of the column spellings used at run time.
	/// </summary>
	public abstract class _biblio : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets the names the SqlClientEntity base works with before any load or save. Both are the
		/// table name biblio, the same stem used in every proc_biblio stored-procedure name in this
		/// class.
		/// </summary>
		public _biblio()
		{
			// QuerySource and MappingName are not read by any member shown here; only the base
			// class acts on them, so changing them affects base behaviour alone.
			this.QuerySource = "biblio";
			this.MappingName = "biblio";
		}
	
		/// <summary>
		/// Defers entirely to the base AddNew. A new row's key is bound to the insert command's
		/// output parameter in GetInsertCommand, which is how a database-assigned record_id can
		/// reach the row after a save.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Drops the cached WhereClause before the base flush. The next read of Where then builds a
		/// new clause with empty per-column caches, instead of handing back parameter objects
		/// created before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
		
			// The base flush runs after the clause reference is already cleared, so even if the
			// base throws, no stale clause survives.
			base.FlushData();
		}	
		
		//=================================================================
		//  	public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// Null rather than an empty ListDictionary, because the load-all procedure is called
			// without any arguments.
			ListDictionary parameters = null;
			// The procedure name is the SchemaStoredProcedure text placed in front of
			// proc_biblioLoadAll, with the whole result wrapped in square brackets. The bool
			// returned is whatever LoadFromSql reports.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_biblioLoadAll]", parameters);
		}
		
		//=================================================================
		// public Overridable Function LoadByPrimaryKey()  As Boolean
		//=================================================================
		// Loads a single row of via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			// A ListDictionary keyed by SqlParameter objects, each mapped to the value to send.
			// One entry is enough for a single-column key.
			ListDictionary parameters = new ListDictionary();
			// Parameters.Record_id hands out a new int @Record_id parameter, so the key object is
			// fresh and is not shared with any command built elsewhere. For example, a call with
			// 42 sends @Record_id = 42.
			parameters.Add(Parameters.Record_id, Record_id);
	
			// Uses the same bracketed naming scheme as LoadAll. Whether a row matched is left to
			// the bool that LoadFromSql returns.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_biblioLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// Factory for one SqlParameter per column. Every property builds a new instance on each
		/// read. This matters because a SqlParameter object can belong to only one
		/// SqlParameterCollection, and CreateParameters, GetDeleteCommand, LoadByPrimaryKey and the
		/// where-clause code each need their own. Names carry the @ prefix of the stored-procedure
		/// arguments, and the type and size given here are what SqlClient uses when it sends the
		/// value.
		/// </summary>
		public class Parameters 
		{
			
			/// <summary>
			/// int key column. Size 0 is passed because Int has a fixed width. This one definition
			/// serves as input for loading and deleting, and GetInsertCommand switches it to
			/// output.
			/// </summary>
			public static SqlParameter Record_id
			{
				get
				{
					return new SqlParameter("@Record_id", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// Unicode variable text of up to 20 characters. For variable-length types
			/// SqlParameter.Size caps how much is transmitted, so a longer Local_nbr reaching this
			/// parameter is cut to 20 characters rather than rejected.
			/// </summary>
			public static SqlParameter Local_nbr
			{
				get
				{
					return new SqlParameter("@Local_nbr", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// ntext sized 1073741823, which is 2^30 − 1, the largest character count an ntext
			/// value can hold, so the size imposes no practical cut-off on titles.
			/// </summary>
			public static SqlParameter Title
			{
				get
				{
					return new SqlParameter("@Title", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext at the same full capacity as Title. It backs the string property Author.
			/// </summary>
			public static SqlParameter Author
			{
				get
				{
					return new SqlParameter("@Author", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext at full capacity. The string property Subjects passes its text through
			/// unchanged.
			/// </summary>
			public static SqlParameter Subjects
			{
				get
				{
					return new SqlParameter("@Subjects", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext at full capacity, like the other long free-text fields.
			/// </summary>
			public static SqlParameter Publisher
			{
				get
				{
					return new SqlParameter("@Publisher", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext at full capacity, behind the string property Origin.
			/// </summary>
			public static SqlParameter Origin
			{
				get
				{
					return new SqlParameter("@Origin", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Fixed-width nchar(10) rather than a date type, so Copy_date is text everywhere in
			/// this class. SQL Server pads shorter nchar values with trailing spaces, which can
			/// reappear when the value is read back.
			/// </summary>
			public static SqlParameter Copy_date
			{
				get
				{
					return new SqlParameter("@Copy_date", SqlDbType.NChar, 10);
				}
			}
			
			/// <summary>
			/// ntext at full capacity. Abstract is a legal member name only because C# keywords are
			/// case-sensitive and the keyword is lowercase.
			/// </summary>
			public static SqlParameter Abstract
			{
				get
				{
					return new SqlParameter("@Abstract", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext at full capacity, behind the string property Edition.
			/// </summary>
			public static SqlParameter Edition
			{
				get
				{
					return new SqlParameter("@Edition", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// nvarchar(20), the same sizing and truncation behaviour as Local_nbr.
			/// </summary>
			public static SqlParameter Callnbr
			{
				get
				{
					return new SqlParameter("@Callnbr", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// Decimal, a fixed-size type, so size 0 is passed. It backs the decimal property
			/// Ncount.
			/// </summary>
			public static SqlParameter Ncount
			{
				get
				{
					return new SqlParameter("@Ncount", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// nvarchar(30), the only 30-character limit among these parameters.
			/// </summary>
			public static SqlParameter Category
			{
				get
				{
					return new SqlParameter("@Category", SqlDbType.NVarChar, 30);
				}
			}
			
			/// <summary>
			/// nvarchar(20). The ISBN is stored and filtered as plain text; nothing here checks its
			/// format.
			/// </summary>
			public static SqlParameter Isbn
			{
				get
				{
					return new SqlParameter("@Isbn", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// nvarchar(20). It is a separate column from Biblio_nbr, which is a fixed nchar(25).
			/// </summary>
			public static SqlParameter Biblo
			{
				get
				{
					return new SqlParameter("@Biblo", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// nvarchar(20), behind the string property Library.
			/// </summary>
			public static SqlParameter Library
			{
				get
				{
					return new SqlParameter("@Library", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// ntext at full capacity, behind the string property Location.
			/// </summary>
			public static SqlParameter Location
			{
				get
				{
					return new SqlParameter("@Location", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Single-character nchar(1). An empty non-null string becomes a single space in the
			/// database. Because s_Status turns empty text into NULL, only the typed Status setter
			/// can send an empty string.
			/// </summary>
			public static SqlParameter Status
			{
				get
				{
					return new SqlParameter("@Status", SqlDbType.NChar, 1);
				}
			}
			
			/// <summary>
			/// SQL datetime. That type accepts only dates from 1753-01-01 to 9999-12-31, so
			/// DateTime.MinValue or any earlier value fails when the command runs.
			/// </summary>
			public static SqlParameter Refer_dte
			{
				get
				{
					return new SqlParameter("@Refer_dte", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// ntext at full capacity, behind the string property Notes.
			/// </summary>
			public static SqlParameter Notes
			{
				get
				{
					return new SqlParameter("@Notes", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// datetime, with the same range limit as Refer_dte.
			/// </summary>
			public static SqlParameter Ckout_dte
			{
				get
				{
					return new SqlParameter("@Ckout_dte", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// datetime, with the same range limit as Refer_dte.
			/// </summary>
			public static SqlParameter Due_dte
			{
				get
				{
					return new SqlParameter("@Due_dte", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// Fixed nchar(10). Patron numbers shorter than ten characters come back right-padded
			/// with spaces, so comparisons against user input should allow for that.
			/// </summary>
			public static SqlParameter Patron_nbr
			{
				get
				{
					return new SqlParameter("@Patron_nbr", SqlDbType.NChar, 10);
				}
			}
			
			/// <summary>
			/// Decimal with size 0, behind the decimal property Chk_days.
			/// </summary>
			public static SqlParameter Chk_days
			{
				get
				{
					return new SqlParameter("@Chk_days", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// char(40), which is non-Unicode and fixed width. Characters outside the database code
			/// page cannot be stored, and shorter names are space-padded.
			/// </summary>
			public static SqlParameter File_name
			{
				get
				{
					return new SqlParameter("@File_name", SqlDbType.Char, 40);
				}
			}
			
			/// <summary>
			/// Categ_1 through Categ_10 are all ntext at full capacity.
			/// </summary>
			public static SqlParameter Categ_1
			{
				get
				{
					return new SqlParameter("@Categ_1", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as Categ_1.
			/// </summary>
			public static SqlParameter Categ_2
			{
				get
				{
					return new SqlParameter("@Categ_2", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as Categ_1.
			/// </summary>
			public static SqlParameter Categ_3
			{
				get
				{
					return new SqlParameter("@Categ_3", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as Categ_1.
			/// </summary>
			public static SqlParameter Categ_4
			{
				get
				{
					return new SqlParameter("@Categ_4", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as Categ_1.
			/// </summary>
			public static SqlParameter Categ_5
			{
				get
				{
					return new SqlParameter("@Categ_5", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as Categ_1.
			/// </summary>
			public static SqlParameter Categ_6
			{
				get
				{
					return new SqlParameter("@Categ_6", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as Categ_1.
			/// </summary>
			public static SqlParameter Categ_7
			{
				get
				{
					return new SqlParameter("@Categ_7", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as Categ_1.
			/// </summary>
			public static SqlParameter Categ_8
			{
				get
				{
					return new SqlParameter("@Categ_8", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as Categ_1.
			/// </summary>
			public static SqlParameter Categ_9
			{
				get
				{
					return new SqlParameter("@Categ_9", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, the last of the first ten category fields.
			/// </summary>
			public static SqlParameter Categ_10
			{
				get
				{
					return new SqlParameter("@Categ_10", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// nvarchar(60), so longer values are cut at 60 characters when sent.
			/// </summary>
			public static SqlParameter Cat_nbr
			{
				get
				{
					return new SqlParameter("@Cat_nbr", SqlDbType.NVarChar, 60);
				}
			}
			
			/// <summary>
			/// nvarchar(60), the same size as Cat_nbr.
			/// </summary>
			public static SqlParameter Access_nbr
			{
				get
				{
					return new SqlParameter("@Access_nbr", SqlDbType.NVarChar, 60);
				}
			}
			
			/// <summary>
			/// nvarchar(20) for the adding user's name.
			/// </summary>
			public static SqlParameter Add_by
			{
				get
				{
					return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// datetime, with the same 1753-onward range limit as Refer_dte.
			/// </summary>
			public static SqlParameter Add_dte
			{
				get
				{
					return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// nvarchar(20), like Add_by.
			/// </summary>
			public static SqlParameter Upd_by
			{
				get
				{
					return new SqlParameter("@Upd_by", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// datetime, with the same range limit as Add_dte.
			/// </summary>
			public static SqlParameter Upd_dte
			{
				get
				{
					return new SqlParameter("@Upd_dte", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// ntext at full capacity, unlike Add_by and Upd_by, which are limited to 20
			/// characters.
			/// </summary>
			public static SqlParameter Cat_by
			{
				get
				{
					return new SqlParameter("@Cat_by", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext at full capacity; the same holds for Sub_corp, Sub_geo, Sub_topic and
			/// Material.
			/// </summary>
			public static SqlParameter Sub_pers
			{
				get
				{
					return new SqlParameter("@Sub_pers", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext at full capacity.
			/// </summary>
			public static SqlParameter Sub_corp
			{
				get
				{
					return new SqlParameter("@Sub_corp", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext at full capacity.
			/// </summary>
			public static SqlParameter Sub_geo
			{
				get
				{
					return new SqlParameter("@Sub_geo", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext at full capacity.
			/// </summary>
			public static SqlParameter Sub_topic
			{
				get
				{
					return new SqlParameter("@Sub_topic", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext at full capacity.
			/// </summary>
			public static SqlParameter Material
			{
				get
				{
					return new SqlParameter("@Material", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// User_1 through User_5 are ntext at full capacity.
			/// </summary>
			public static SqlParameter User_1
			{
				get
				{
					return new SqlParameter("@User_1", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as User_1.
			/// </summary>
			public static SqlParameter User_2
			{
				get
				{
					return new SqlParameter("@User_2", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as User_1.
			/// </summary>
			public static SqlParameter User_3
			{
				get
				{
					return new SqlParameter("@User_3", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as User_1.
			/// </summary>
			public static SqlParameter User_4
			{
				get
				{
					return new SqlParameter("@User_4", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as User_1.
			/// </summary>
			public static SqlParameter User_5
			{
				get
				{
					return new SqlParameter("@User_5", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Decimal with size 0, behind the decimal property Copies.
			/// </summary>
			public static SqlParameter Copies
			{
				get
				{
					return new SqlParameter("@Copies", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// Fixed nchar(25). Group_nbr, Series_nbr, Fileunit_nbr and Biblio_nbr all share this
			/// size and pad with trailing spaces.
			/// </summary>
			public static SqlParameter Group_nbr
			{
				get
				{
					return new SqlParameter("@Group_nbr", SqlDbType.NChar, 25);
				}
			}
			
			/// <summary>
			/// nchar(25), as Group_nbr.
			/// </summary>
			public static SqlParameter Series_nbr
			{
				get
				{
					return new SqlParameter("@Series_nbr", SqlDbType.NChar, 25);
				}
			}
			
			/// <summary>
			/// nchar(25), as Group_nbr.
			/// </summary>
			public static SqlParameter Fileunit_nbr
			{
				get
				{
					return new SqlParameter("@Fileunit_nbr", SqlDbType.NChar, 25);
				}
			}
			
			/// <summary>
			/// nchar(25), as Group_nbr.
			/// </summary>
			public static SqlParameter Biblio_nbr
			{
				get
				{
					return new SqlParameter("@Biblio_nbr", SqlDbType.NChar, 25);
				}
			}
			
			/// <summary>
			/// nvarchar(50). Sortable1 to Sortable15, RecStatus and ItemStatus all use this size.
			/// </summary>
			public static SqlParameter Sortable1
			{
				get
				{
					return new SqlParameter("@Sortable1", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), as Sortable1.
			/// </summary>
			public static SqlParameter Sortable2
			{
				get
				{
					return new SqlParameter("@Sortable2", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), as Sortable1.
			/// </summary>
			public static SqlParameter Sortable3
			{
				get
				{
					return new SqlParameter("@Sortable3", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), as Sortable1.
			/// </summary>
			public static SqlParameter Sortable4
			{
				get
				{
					return new SqlParameter("@Sortable4", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), as Sortable1.
			/// </summary>
			public static SqlParameter Sortable5
			{
				get
				{
					return new SqlParameter("@Sortable5", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50). The status is free text here, not a fixed code list.
			/// </summary>
			public static SqlParameter RecStatus
			{
				get
				{
					return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), like RecStatus.
			/// </summary>
			public static SqlParameter ItemStatus
			{
				get
				{
					return new SqlParameter("@ItemStatus", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50). Sortable6 through Sortable15 follow the same pattern as Sortable1.
			/// </summary>
			public static SqlParameter Sortable6
			{
				get
				{
					return new SqlParameter("@Sortable6", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), as Sortable1.
			/// </summary>
			public static SqlParameter Sortable7
			{
				get
				{
					return new SqlParameter("@Sortable7", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), as Sortable1.
			/// </summary>
			public static SqlParameter Sortable8
			{
				get
				{
					return new SqlParameter("@Sortable8", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), as Sortable1.
			/// </summary>
			public static SqlParameter Sortable9
			{
				get
				{
					return new SqlParameter("@Sortable9", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), as Sortable1.
			/// </summary>
			public static SqlParameter Sortable10
			{
				get
				{
					return new SqlParameter("@Sortable10", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), as Sortable1.
			/// </summary>
			public static SqlParameter Sortable11
			{
				get
				{
					return new SqlParameter("@Sortable11", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), as Sortable1.
			/// </summary>
			public static SqlParameter Sortable12
			{
				get
				{
					return new SqlParameter("@Sortable12", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), as Sortable1.
			/// </summary>
			public static SqlParameter Sortable13
			{
				get
				{
					return new SqlParameter("@Sortable13", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), as Sortable1.
			/// </summary>
			public static SqlParameter Sortable14
			{
				get
				{
					return new SqlParameter("@Sortable14", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// nvarchar(50), the last of the sortable fields.
			/// </summary>
			public static SqlParameter Sortable15
			{
				get
				{
					return new SqlParameter("@Sortable15", SqlDbType.NVarChar, 50);
				}
			}
			
			/// <summary>
			/// ntext at full capacity, continuing the Categ_1 to Categ_10 pattern.
			/// </summary>
			public static SqlParameter Categ_11
			{
				get
				{
					return new SqlParameter("@Categ_11", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as Categ_11.
			/// </summary>
			public static SqlParameter Categ_12
			{
				get
				{
					return new SqlParameter("@Categ_12", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// ntext, as Categ_11.
			/// </summary>
			public static SqlParameter Categ_13
			{
				get
				{
					return new SqlParameter("@Categ_13", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// nvarchar(1). It holds at most one character like Status, but as a variable-length
			/// type it is not padded.
			/// </summary>
			public static SqlParameter RFIstatus
			{
				get
				{
					return new SqlParameter("@RFIstatus", SqlDbType.NVarChar, 1);
				}
			}
			
			/// <summary>
			/// datetime, with the same range limit as Refer_dte.
			/// </summary>
			public static SqlParameter MARC_date
			{
				get
				{
					return new SqlParameter("@MARC_date", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// nvarchar(100).
			/// </summary>
			public static SqlParameter MARCCtrl_ID
			{
				get
				{
					return new SqlParameter("@MARCCtrl_ID", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// nvarchar(100), the same size as MARCCtrl_ID.
			/// </summary>
			public static SqlParameter Barcode
			{
				get
				{
					return new SqlParameter("@Barcode", SqlDbType.NVarChar, 100);
				}
			}
			
			/// <summary>
			/// Size -1 marks nvarchar(max), so no length cap applies to what is sent, unlike the
			/// fixed sizes above.
			/// </summary>
			public static SqlParameter UniformTitle
			{
				get
				{
					return new SqlParameter("@UniformTitle", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// Categ_14 to Categ_20 are nvarchar(max) through size -1, whereas Categ_1 to Categ_13
			/// are ntext.
			/// </summary>
			public static SqlParameter Categ_14
			{
				get
				{
					return new SqlParameter("@Categ_14", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// nvarchar(max), as Categ_14.
			/// </summary>
			public static SqlParameter Categ_15
			{
				get
				{
					return new SqlParameter("@Categ_15", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// nvarchar(max), as Categ_14.
			/// </summary>
			public static SqlParameter Categ_16
			{
				get
				{
					return new SqlParameter("@Categ_16", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// nvarchar(max), as Categ_14.
			/// </summary>
			public static SqlParameter Categ_17
			{
				get
				{
					return new SqlParameter("@Categ_17", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// nvarchar(max), as Categ_14.
			/// </summary>
			public static SqlParameter Categ_18
			{
				get
				{
					return new SqlParameter("@Categ_18", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// nvarchar(max), as Categ_14.
			/// </summary>
			public static SqlParameter Categ_19
			{
				get
				{
					return new SqlParameter("@Categ_19", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// nvarchar(max), the last category field.
			/// </summary>
			public static SqlParameter Categ_20
			{
				get
				{
					return new SqlParameter("@Categ_20", SqlDbType.NVarChar, -1);
				}
			}
			
			/// <summary>
			/// datetime, with the same range limit as Refer_dte.
			/// </summary>
			public static SqlParameter Date_1
			{
				get
				{
					return new SqlParameter("@Date_1", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// datetime, as Date_1.
			/// </summary>
			public static SqlParameter Date_2
			{
				get
				{
					return new SqlParameter("@Date_2", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// Decimal with size 0, behind the decimal property Decimal_1.
			/// </summary>
			public static SqlParameter Decimal_1
			{
				get
				{
					return new SqlParameter("@Decimal_1", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// Decimal, as Decimal_1.
			/// </summary>
			public static SqlParameter Decimal_2
			{
				get
				{
					return new SqlParameter("@Decimal_2", SqlDbType.Decimal, 0);
				}
			}
			
			/// <summary>
			/// varchar(max), the only VarChar parameter here. Like File_name it is non-Unicode, so
			/// text outside the database code page is not kept.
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
		/// Exact column names as they appear in the row data. These strings are the keys for every
		/// Get and Set call and for every where parameter. Casing is not uniform: earlier names are
		/// lowercase and most later ones are capitalised. Only the lookup in ToPropertyName ignores
		/// that casing.
		/// </summary>
		public class ColumnNames
		{ 
			
			/// <summary>
			/// Primary key column. It is also the SourceColumn of the delete command's only
			/// parameter and of the insert command's output parameter.
			/// </summary>
			public const string Record_id = "record_id";
			public const string Local_nbr = "local_nbr";
			public const string Title = "title";
			public const string Author = "author";
			public const string Subjects = "subjects";
			public const string Publisher = "publisher";
			public const string Origin = "origin";
			/// <summary>
			/// Despite the name, this is an nchar(10) text column, which is why its property is a
			/// string.
			/// </summary>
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
			public const string Copies = "copies";
			public const string Group_nbr = "group_nbr";
			public const string Series_nbr = "series_nbr";
			public const string Fileunit_nbr = "fileunit_nbr";
			public const string Biblio_nbr = "biblio_nbr";
			/// <summary>
			/// From Sortable1 onward most column names keep capital letters, so the column and
			/// property spellings coincide for them.
			/// </summary>
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			/// <summary>
			/// RecStatus and ItemStatus sit between Sortable5 and Sortable6. That order is repeated
			/// in every list below.
			/// </summary>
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
			/// <summary>
			/// categ_11 to categ_13 stay lowercase even though the names around them are
			/// capitalised; from Categ_14 on they are capitalised again.
			/// </summary>
			public const string Categ_11 = "categ_11";
			public const string Categ_12 = "categ_12";
			public const string Categ_13 = "categ_13";
			public const string RFIstatus = "RFIstatus";
			public const string MARC_date = "MARC_date";
			public const string MARCCtrl_ID = "MARCCtrl_ID";
			public const string Barcode = "Barcode";
			/// <summary>
			/// Capitalised, like every name from here to Assoc_id.
			/// </summary>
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
			/// <summary>
			/// Assoc_id, the last column in the name tables.
			/// </summary>
			public const string Assoc_id = "Assoc_id";
			
			/// <summary>
			/// Translates a column name into the matching PropertyNames value, ignoring case. The
			/// table is built on the first call and reused. An unknown name gives null, because a
			/// Hashtable indexer returns null for a missing key. A null argument throws on ToLower.
			/// Example: "ITEMSTATUS" lowercases to "itemstatus", which was stored from ItemStatus,
			/// so the result is "ItemStatus".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// Lazy build: the table is filled only the first time any caller asks, then shared
				// by later calls.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lowercased so that lookups match however the caller cases the name.
					// Values are the property-name constants.
					ht[Record_id.ToLower()] = _biblio.PropertyNames.Record_id;
					ht[Local_nbr.ToLower()] = _biblio.PropertyNames.Local_nbr;
					ht[Title.ToLower()] = _biblio.PropertyNames.Title;
					ht[Author.ToLower()] = _biblio.PropertyNames.Author;
					ht[Subjects.ToLower()] = _biblio.PropertyNames.Subjects;
					ht[Publisher.ToLower()] = _biblio.PropertyNames.Publisher;
					ht[Origin.ToLower()] = _biblio.PropertyNames.Origin;
					ht[Copy_date.ToLower()] = _biblio.PropertyNames.Copy_date;
					ht[Abstract.ToLower()] = _biblio.PropertyNames.Abstract;
					ht[Edition.ToLower()] = _biblio.PropertyNames.Edition;
					ht[Callnbr.ToLower()] = _biblio.PropertyNames.Callnbr;
					ht[Ncount.ToLower()] = _biblio.PropertyNames.Ncount;
					ht[Category.ToLower()] = _biblio.PropertyNames.Category;
					ht[Isbn.ToLower()] = _biblio.PropertyNames.Isbn;
					ht[Biblo.ToLower()] = _biblio.PropertyNames.Biblo;
					ht[Library.ToLower()] = _biblio.PropertyNames.Library;
					ht[Location.ToLower()] = _biblio.PropertyNames.Location;
					ht[Status.ToLower()] = _biblio.PropertyNames.Status;
					ht[Refer_dte.ToLower()] = _biblio.PropertyNames.Refer_dte;
					ht[Notes.ToLower()] = _biblio.PropertyNames.Notes;
					ht[Ckout_dte.ToLower()] = _biblio.PropertyNames.Ckout_dte;
					ht[Due_dte.ToLower()] = _biblio.PropertyNames.Due_dte;
					ht[Patron_nbr.ToLower()] = _biblio.PropertyNames.Patron_nbr;
					ht[Chk_days.ToLower()] = _biblio.PropertyNames.Chk_days;
					ht[File_name.ToLower()] = _biblio.PropertyNames.File_name;
					ht[Categ_1.ToLower()] = _biblio.PropertyNames.Categ_1;
					ht[Categ_2.ToLower()] = _biblio.PropertyNames.Categ_2;
					ht[Categ_3.ToLower()] = _biblio.PropertyNames.Categ_3;
					ht[Categ_4.ToLower()] = _biblio.PropertyNames.Categ_4;
					ht[Categ_5.ToLower()] = _biblio.PropertyNames.Categ_5;
					ht[Categ_6.ToLower()] = _biblio.PropertyNames.Categ_6;
					ht[Categ_7.ToLower()] = _biblio.PropertyNames.Categ_7;
					ht[Categ_8.ToLower()] = _biblio.PropertyNames.Categ_8;
					ht[Categ_9.ToLower()] = _biblio.PropertyNames.Categ_9;
					ht[Categ_10.ToLower()] = _biblio.PropertyNames.Categ_10;
					ht[Cat_nbr.ToLower()] = _biblio.PropertyNames.Cat_nbr;
					ht[Access_nbr.ToLower()] = _biblio.PropertyNames.Access_nbr;
					ht[Add_by.ToLower()] = _biblio.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _biblio.PropertyNames.Add_dte;
					ht[Upd_by.ToLower()] = _biblio.PropertyNames.Upd_by;
					ht[Upd_dte.ToLower()] = _biblio.PropertyNames.Upd_dte;
					ht[Cat_by.ToLower()] = _biblio.PropertyNames.Cat_by;
					ht[Sub_pers.ToLower()] = _biblio.PropertyNames.Sub_pers;
					ht[Sub_corp.ToLower()] = _biblio.PropertyNames.Sub_corp;
					ht[Sub_geo.ToLower()] = _biblio.PropertyNames.Sub_geo;
					ht[Sub_topic.ToLower()] = _biblio.PropertyNames.Sub_topic;
					ht[Material.ToLower()] = _biblio.PropertyNames.Material;
					ht[User_1.ToLower()] = _biblio.PropertyNames.User_1;
					ht[User_2.ToLower()] = _biblio.PropertyNames.User_2;
					ht[User_3.ToLower()] = _biblio.PropertyNames.User_3;
					ht[User_4.ToLower()] = _biblio.PropertyNames.User_4;
					ht[User_5.ToLower()] = _biblio.PropertyNames.User_5;
					ht[Copies.ToLower()] = _biblio.PropertyNames.Copies;
					ht[Group_nbr.ToLower()] = _biblio.PropertyNames.Group_nbr;
					ht[Series_nbr.ToLower()] = _biblio.PropertyNames.Series_nbr;
					ht[Fileunit_nbr.ToLower()] = _biblio.PropertyNames.Fileunit_nbr;
					ht[Biblio_nbr.ToLower()] = _biblio.PropertyNames.Biblio_nbr;
					// For mixed-case names such as Sortable1, lowercasing the key is what lets
					// "sortable1" and "SORTABLE1" both resolve.
					ht[Sortable1.ToLower()] = _biblio.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _biblio.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _biblio.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _biblio.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _biblio.PropertyNames.Sortable5;
					ht[RecStatus.ToLower()] = _biblio.PropertyNames.RecStatus;
					ht[ItemStatus.ToLower()] = _biblio.PropertyNames.ItemStatus;
					ht[Sortable6.ToLower()] = _biblio.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _biblio.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _biblio.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _biblio.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _biblio.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _biblio.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _biblio.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _biblio.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _biblio.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _biblio.PropertyNames.Sortable15;
					ht[Categ_11.ToLower()] = _biblio.PropertyNames.Categ_11;
					ht[Categ_12.ToLower()] = _biblio.PropertyNames.Categ_12;
					ht[Categ_13.ToLower()] = _biblio.PropertyNames.Categ_13;
					ht[RFIstatus.ToLower()] = _biblio.PropertyNames.RFIstatus;
					ht[MARC_date.ToLower()] = _biblio.PropertyNames.MARC_date;
					ht[MARCCtrl_ID.ToLower()] = _biblio.PropertyNames.MARCCtrl_ID;
					ht[Barcode.ToLower()] = _biblio.PropertyNames.Barcode;
					ht[UniformTitle.ToLower()] = _biblio.PropertyNames.UniformTitle;
					ht[Categ_14.ToLower()] = _biblio.PropertyNames.Categ_14;
					ht[Categ_15.ToLower()] = _biblio.PropertyNames.Categ_15;
					ht[Categ_16.ToLower()] = _biblio.PropertyNames.Categ_16;
					ht[Categ_17.ToLower()] = _biblio.PropertyNames.Categ_17;
					ht[Categ_18.ToLower()] = _biblio.PropertyNames.Categ_18;
					ht[Categ_19.ToLower()] = _biblio.PropertyNames.Categ_19;
					ht[Categ_20.ToLower()] = _biblio.PropertyNames.Categ_20;
					ht[Date_1.ToLower()] = _biblio.PropertyNames.Date_1;
					ht[Date_2.ToLower()] = _biblio.PropertyNames.Date_2;
					ht[Decimal_1.ToLower()] = _biblio.PropertyNames.Decimal_1;
					ht[Decimal_2.ToLower()] = _biblio.PropertyNames.Decimal_2;
					ht[Assoc_id.ToLower()] = _biblio.PropertyNames.Assoc_id;
					
				}
				// The argument is lowercased to match the stored keys. Casting a missing entry's
				// null to string yields null, not an exception.
				return (string)ht[columnName.ToLower()];
			}
			
			/// <summary>
			/// Static, so it is shared across all instances. It is separate from the table in
			/// PropertyNames, which maps in the opposite direction.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// Names of the typed properties on this class, one per column. Each differs from its
		/// ColumnNames value only in casing, for example Record_id against record_id.
		/// </summary>
		public class PropertyNames
		{ 
			
			public const string Record_id = "Record_id";
			public const string Local_nbr = "Local_nbr";
			public const string Title = "Title";
			public const string Author = "Author";
			public const string Subjects = "Subjects";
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
			public const string Copies = "Copies";
			public const string Group_nbr = "Group_nbr";
			public const string Series_nbr = "Series_nbr";
			public const string Fileunit_nbr = "Fileunit_nbr";
			public const string Biblio_nbr = "Biblio_nbr";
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
			/// Inverse of ColumnNames.ToPropertyName, with the same lazily built, case-insensitive
			/// table. Example: "SORTABLE3" lowercases to "sortable3" and returns "Sortable3", and
			/// "TITLE" returns "title". Unknown names give null, and a null argument throws on
			/// ToLower.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Built once on first use. The table in ColumnNames is built independently.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are lowercased property names and values are the column-name constants,
					// in the same column order as the other lists.
					ht[Record_id.ToLower()] = _biblio.ColumnNames.Record_id;
					ht[Local_nbr.ToLower()] = _biblio.ColumnNames.Local_nbr;
					ht[Title.ToLower()] = _biblio.ColumnNames.Title;
					ht[Author.ToLower()] = _biblio.ColumnNames.Author;
					ht[Subjects.ToLower()] = _biblio.ColumnNames.Subjects;
					ht[Publisher.ToLower()] = _biblio.ColumnNames.Publisher;
					ht[Origin.ToLower()] = _biblio.ColumnNames.Origin;
					ht[Copy_date.ToLower()] = _biblio.ColumnNames.Copy_date;
					ht[Abstract.ToLower()] = _biblio.ColumnNames.Abstract;
					ht[Edition.ToLower()] = _biblio.ColumnNames.Edition;
					ht[Callnbr.ToLower()] = _biblio.ColumnNames.Callnbr;
					ht[Ncount.ToLower()] = _biblio.ColumnNames.Ncount;
					ht[Category.ToLower()] = _biblio.ColumnNames.Category;
					ht[Isbn.ToLower()] = _biblio.ColumnNames.Isbn;
					ht[Biblo.ToLower()] = _biblio.ColumnNames.Biblo;
					ht[Library.ToLower()] = _biblio.ColumnNames.Library;
					ht[Location.ToLower()] = _biblio.ColumnNames.Location;
					ht[Status.ToLower()] = _biblio.ColumnNames.Status;
					ht[Refer_dte.ToLower()] = _biblio.ColumnNames.Refer_dte;
					ht[Notes.ToLower()] = _biblio.ColumnNames.Notes;
					ht[Ckout_dte.ToLower()] = _biblio.ColumnNames.Ckout_dte;
					ht[Due_dte.ToLower()] = _biblio.ColumnNames.Due_dte;
					ht[Patron_nbr.ToLower()] = _biblio.ColumnNames.Patron_nbr;
					ht[Chk_days.ToLower()] = _biblio.ColumnNames.Chk_days;
					ht[File_name.ToLower()] = _biblio.ColumnNames.File_name;
					ht[Categ_1.ToLower()] = _biblio.ColumnNames.Categ_1;
					ht[Categ_2.ToLower()] = _biblio.ColumnNames.Categ_2;
					ht[Categ_3.ToLower()] = _biblio.ColumnNames.Categ_3;
					ht[Categ_4.ToLower()] = _biblio.ColumnNames.Categ_4;
					ht[Categ_5.ToLower()] = _biblio.ColumnNames.Categ_5;
					ht[Categ_6.ToLower()] = _biblio.ColumnNames.Categ_6;
					ht[Categ_7.ToLower()] = _biblio.ColumnNames.Categ_7;
					ht[Categ_8.ToLower()] = _biblio.ColumnNames.Categ_8;
					ht[Categ_9.ToLower()] = _biblio.ColumnNames.Categ_9;
					ht[Categ_10.ToLower()] = _biblio.ColumnNames.Categ_10;
					ht[Cat_nbr.ToLower()] = _biblio.ColumnNames.Cat_nbr;
					ht[Access_nbr.ToLower()] = _biblio.ColumnNames.Access_nbr;
					ht[Add_by.ToLower()] = _biblio.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _biblio.ColumnNames.Add_dte;
					ht[Upd_by.ToLower()] = _biblio.ColumnNames.Upd_by;
					ht[Upd_dte.ToLower()] = _biblio.ColumnNames.Upd_dte;
					ht[Cat_by.ToLower()] = _biblio.ColumnNames.Cat_by;
					ht[Sub_pers.ToLower()] = _biblio.ColumnNames.Sub_pers;
					ht[Sub_corp.ToLower()] = _biblio.ColumnNames.Sub_corp;
					ht[Sub_geo.ToLower()] = _biblio.ColumnNames.Sub_geo;
					ht[Sub_topic.ToLower()] = _biblio.ColumnNames.Sub_topic;
					ht[Material.ToLower()] = _biblio.ColumnNames.Material;
					ht[User_1.ToLower()] = _biblio.ColumnNames.User_1;
					ht[User_2.ToLower()] = _biblio.ColumnNames.User_2;
					ht[User_3.ToLower()] = _biblio.ColumnNames.User_3;
					ht[User_4.ToLower()] = _biblio.ColumnNames.User_4;
					ht[User_5.ToLower()] = _biblio.ColumnNames.User_5;
					ht[Copies.ToLower()] = _biblio.ColumnNames.Copies;
					ht[Group_nbr.ToLower()] = _biblio.ColumnNames.Group_nbr;
					ht[Series_nbr.ToLower()] = _biblio.ColumnNames.Series_nbr;
					ht[Fileunit_nbr.ToLower()] = _biblio.ColumnNames.Fileunit_nbr;
					ht[Biblio_nbr.ToLower()] = _biblio.ColumnNames.Biblio_nbr;
					ht[Sortable1.ToLower()] = _biblio.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _biblio.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _biblio.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _biblio.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _biblio.ColumnNames.Sortable5;
					ht[RecStatus.ToLower()] = _biblio.ColumnNames.RecStatus;
					ht[ItemStatus.ToLower()] = _biblio.ColumnNames.ItemStatus;
					ht[Sortable6.ToLower()] = _biblio.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _biblio.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _biblio.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _biblio.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _biblio.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _biblio.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _biblio.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _biblio.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _biblio.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _biblio.ColumnNames.Sortable15;
					ht[Categ_11.ToLower()] = _biblio.ColumnNames.Categ_11;
					ht[Categ_12.ToLower()] = _biblio.ColumnNames.Categ_12;
					ht[Categ_13.ToLower()] = _biblio.ColumnNames.Categ_13;
					ht[RFIstatus.ToLower()] = _biblio.ColumnNames.RFIstatus;
					ht[MARC_date.ToLower()] = _biblio.ColumnNames.MARC_date;
					ht[MARCCtrl_ID.ToLower()] = _biblio.ColumnNames.MARCCtrl_ID;
					ht[Barcode.ToLower()] = _biblio.ColumnNames.Barcode;
					ht[UniformTitle.ToLower()] = _biblio.ColumnNames.UniformTitle;
					ht[Categ_14.ToLower()] = _biblio.ColumnNames.Categ_14;
					ht[Categ_15.ToLower()] = _biblio.ColumnNames.Categ_15;
					ht[Categ_16.ToLower()] = _biblio.ColumnNames.Categ_16;
					ht[Categ_17.ToLower()] = _biblio.ColumnNames.Categ_17;
					ht[Categ_18.ToLower()] = _biblio.ColumnNames.Categ_18;
					ht[Categ_19.ToLower()] = _biblio.ColumnNames.Categ_19;
					ht[Categ_20.ToLower()] = _biblio.ColumnNames.Categ_20;
					ht[Date_1.ToLower()] = _biblio.ColumnNames.Date_1;
					ht[Date_2.ToLower()] = _biblio.ColumnNames.Date_2;
					ht[Decimal_1.ToLower()] = _biblio.ColumnNames.Decimal_1;
					ht[Decimal_2.ToLower()] = _biblio.ColumnNames.Decimal_2;
					ht[Assoc_id.ToLower()] = _biblio.ColumnNames.Assoc_id;
					
				}
				// Lowercased before lookup. A name with no entry returns null.
				return (string)ht[propertyName.ToLower()];
			}
			
			/// <summary>
			/// Static table for the property-to-column direction.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		
		#endregion			
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ text properties: each is the property name with s_ in front, for code
		/// that binds to those properties by name.
		/// </summary>
		public class StringPropertyNames
		{ 
			
			public const string Record_id = "s_Record_id";
			public const string Local_nbr = "s_Local_nbr";
			public const string Title = "s_Title";
			public const string Author = "s_Author";
			public const string Subjects = "s_Subjects";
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
			public const string Copies = "s_Copies";
			public const string Group_nbr = "s_Group_nbr";
			public const string Series_nbr = "s_Series_nbr";
			public const string Fileunit_nbr = "s_Fileunit_nbr";
			public const string Biblio_nbr = "s_Biblio_nbr";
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
		/// int view of record_id on the current row through Getint and Setint. An int cannot be
		/// null, so code that needs to see or write NULL uses s_Record_id instead.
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
		/// Reads and writes local_nbr through Getstring and Setstring. This and every other string
		/// property pass the value through as is, with no length check or null mapping of their
		/// own.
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
		/// Backed by the ntext title column. Use s_Title where empty text should mean NULL.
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
		
		/// <summary>
		/// Backed by the ntext author column.
		/// </summary>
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
		
		/// <summary>
		/// Backed by the ntext subjects column.
		/// </summary>
		public virtual string Subjects
		{
			get
			{
				return base.Getstring(ColumnNames.Subjects);
			}
			
			set
			{
				base.Setstring(ColumnNames.Subjects, value);
			}
		}
		
		/// <summary>
		/// Backed by the ntext publisher column.
		/// </summary>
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
		
		/// <summary>
		/// Backed by the ntext origin column.
		/// </summary>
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
		/// Text, not DateTime, matching the nchar(10) column. Any padding supplied by the database
		/// comes back unchanged.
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
		
		/// <summary>
		/// Backed by the ntext abstract column.
		/// </summary>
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
		
		/// <summary>
		/// Backed by the ntext edition column.
		/// </summary>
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
		
		/// <summary>
		/// Backed by the 20-character callnbr column.
		/// </summary>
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
		/// decimal view through Getdecimal and Setdecimal. A decimal cannot be null, so NULL
		/// handling goes through s_Ncount.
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
		
		/// <summary>
		/// Backed by the 30-character category column.
		/// </summary>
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
		
		/// <summary>
		/// Backed by the 20-character isbn column.
		/// </summary>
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
		
		/// <summary>
		/// Backed by the biblo column, which is separate from biblio_nbr.
		/// </summary>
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
		
		/// <summary>
		/// Backed by the 20-character library column.
		/// </summary>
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
		
		/// <summary>
		/// Backed by the ntext location column.
		/// </summary>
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
		/// Single-character text. Values are stored as nchar(1), so an empty string saves as one
		/// space.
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
		/// DateTime through GetDateTime and SetDateTime. A value set here must still fall within
		/// the SQL datetime range when it is saved.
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
		
		/// <summary>
		/// Backed by the ntext notes column.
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
		
		/// <summary>
		/// DateTime, with the same save-time range rule as Refer_dte.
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
		/// DateTime, with the same save-time range rule as Refer_dte.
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
		
		/// <summary>
		/// Text backed by nchar(10), so values read back may carry trailing spaces.
		/// </summary>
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
		/// decimal through Getdecimal and Setdecimal. NULL is reachable only via s_Chk_days.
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
		/// Text backed by the fixed char(40) file_name column.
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
		/// Category text. Categ_1 to Categ_13 sit on ntext columns, and Categ_14 to Categ_20 on
		/// nvarchar(max).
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
		
		/// <summary>
		/// Backed by the 60-character cat_nbr column.
		/// </summary>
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
		
		/// <summary>
		/// Backed by the 60-character access_nbr column.
		/// </summary>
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
		/// Backed by the 20-character add_by column.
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
		/// DateTime of the add_dte column. Nothing in this class fills it automatically.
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
		
		/// <summary>
		/// Backed by the 20-character upd_by column.
		/// </summary>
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
		
		/// <summary>
		/// DateTime of the upd_dte column. Like Add_dte, it is set only by callers.
		/// </summary>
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
		
		/// <summary>
		/// Backed by the ntext cat_by column.
		/// </summary>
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
		
		/// <summary>
		/// Backed by the ntext material column.
		/// </summary>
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
		
		/// <summary>
		/// User_1 to User_5 are plain ntext text fields.
		/// </summary>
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
		/// decimal through Getdecimal and Setdecimal. NULL handling goes through s_Copies.
		/// </summary>
		public virtual decimal Copies
		{
			get
			{
				return base.Getdecimal(ColumnNames.Copies);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Copies, value);
			}
		}
		
		/// <summary>
		/// Text backed by nchar(25). Group_nbr, Series_nbr, Fileunit_nbr and Biblio_nbr may all
		/// come back space-padded.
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
		
		public virtual string Biblio_nbr
		{
			get
			{
				return base.Getstring(ColumnNames.Biblio_nbr);
			}
			
			set
			{
				base.Setstring(ColumnNames.Biblio_nbr, value);
			}
		}
		
		/// <summary>
		/// Sortable1 to Sortable15 are plain text backed by nvarchar(50) columns.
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
		/// Text status backed by nvarchar(50).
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
		
		/// <summary>
		/// Text status backed by nvarchar(50), like RecStatus.
		/// </summary>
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
		/// One-character text backed by nvarchar(1).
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
		/// DateTime, with the same save-time range rule as Refer_dte.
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
		
		/// <summary>
		/// Backed by the 100-character MARCCtrl_ID column.
		/// </summary>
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
		/// Backed by the 100-character Barcode column.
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
		/// Backed by an nvarchar(max) column, so no size limit is applied when it is sent.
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
		
		/// <summary>
		/// Backed by nvarchar(max). This holds for Categ_14 to Categ_20.
		/// </summary>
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
		/// DateTime of Date_1, with the same save-time range rule as Refer_dte.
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
		
		/// <summary>
		/// DateTime of Date_2.
		/// </summary>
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
		/// decimal of Decimal_1. NULL handling goes through s_Decimal_1.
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
		
		/// <summary>
		/// decimal of Decimal_2.
		/// </summary>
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
		/// Text over the varchar(max) Assoc_id column. Characters outside the database code page do
		/// not survive a save.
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
		
		/// <summary>
		/// Text twin of Record_id. Reads give string.Empty for NULL, otherwise GetintAsString's
		/// text. Writing string.Empty sets NULL, while any other text goes to SetintAsString and
		/// its result is assigned through Record_id. Because that assignment goes through the
		/// virtual typed setter, a subclass override of Record_id also sees s_ writes, whereas the
		/// getter reads the column directly.
		/// </summary>
		public virtual string s_Record_id
		{
			  get
			  {
					// NULL is checked first because the typed getter has no way to report it.
					if (IsColumnNull(ColumnNames.Record_id))
						return string.Empty;
					return GetintAsString(ColumnNames.Record_id);
				}

			set
			{
				// Only string.Empty clears the column. A null value does not compare equal here
				// and goes on to SetintAsString.
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Record_id);
				else
					this.Record_id = SetintAsString(ColumnNames.Record_id, value);
			}
		}		
		
		/// <summary>
		/// String column through GetstringAsString and SetstringAsString. An empty Local_nbr cannot
		/// be stored through this property, because empty text becomes NULL.
		/// </summary>
		public virtual string s_Local_nbr
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Local_nbr))
						return string.Empty;
					return GetstringAsString(ColumnNames.Local_nbr);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Local_nbr);
				else
					this.Local_nbr = SetstringAsString(ColumnNames.Local_nbr, value);
			}
		}		
		
		/// <summary>
		/// Maps NULL to empty text and back. Round-tripping "" gives NULL in the row.
		/// </summary>
		public virtual string s_Title
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Title))
						return string.Empty;
					return GetstringAsString(ColumnNames.Title);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Title);
				else
					this.Title = SetstringAsString(ColumnNames.Title, value);
			}
		}		
		
		/// <summary>
		/// Empty text and NULL are indistinguishable through this property.
		/// </summary>
		public virtual string s_Author
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Author))
						return string.Empty;
					return GetstringAsString(ColumnNames.Author);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Author);
				else
					this.Author = SetstringAsString(ColumnNames.Author, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Title.
		/// </summary>
		public virtual string s_Subjects
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Subjects))
						return string.Empty;
					return GetstringAsString(ColumnNames.Subjects);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Subjects);
				else
					this.Subjects = SetstringAsString(ColumnNames.Subjects, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Title.
		/// </summary>
		public virtual string s_Publisher
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Publisher))
						return string.Empty;
					return GetstringAsString(ColumnNames.Publisher);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Publisher);
				else
					this.Publisher = SetstringAsString(ColumnNames.Publisher, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Title.
		/// </summary>
		public virtual string s_Origin
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Origin))
						return string.Empty;
					return GetstringAsString(ColumnNames.Origin);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Origin);
				else
					this.Origin = SetstringAsString(ColumnNames.Origin, value);
			}
		}		
		
		/// <summary>
		/// Text over the nchar(10) copy_date column. Blank clears it to NULL.
		/// </summary>
		public virtual string s_Copy_date
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Copy_date))
						return string.Empty;
					return GetstringAsString(ColumnNames.Copy_date);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Copy_date);
				else
					this.Copy_date = SetstringAsString(ColumnNames.Copy_date, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Title.
		/// </summary>
		public virtual string s_Abstract
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Abstract))
						return string.Empty;
					return GetstringAsString(ColumnNames.Abstract);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Abstract);
				else
					this.Abstract = SetstringAsString(ColumnNames.Abstract, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Title.
		/// </summary>
		public virtual string s_Edition
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Edition))
						return string.Empty;
					return GetstringAsString(ColumnNames.Edition);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Edition);
				else
					this.Edition = SetstringAsString(ColumnNames.Edition, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Local_nbr.
		/// </summary>
		public virtual string s_Callnbr
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Callnbr))
						return string.Empty;
					return GetstringAsString(ColumnNames.Callnbr);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Callnbr);
				else
					this.Callnbr = SetstringAsString(ColumnNames.Callnbr, value);
			}
		}		
		
		/// <summary>
		/// decimal to and from text via GetdecimalAsString and SetdecimalAsString. The conversion
		/// runs before Ncount's setter, so any error it raises comes before the typed assignment.
		/// </summary>
		public virtual string s_Ncount
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Ncount))
						return string.Empty;
					return GetdecimalAsString(ColumnNames.Ncount);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Ncount);
				else
					this.Ncount = SetdecimalAsString(ColumnNames.Ncount, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Local_nbr.
		/// </summary>
		public virtual string s_Category
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Category))
						return string.Empty;
					return GetstringAsString(ColumnNames.Category);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Category);
				else
					this.Category = SetstringAsString(ColumnNames.Category, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Local_nbr.
		/// </summary>
		public virtual string s_Isbn
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Isbn))
						return string.Empty;
					return GetstringAsString(ColumnNames.Isbn);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Isbn);
				else
					this.Isbn = SetstringAsString(ColumnNames.Isbn, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Local_nbr.
		/// </summary>
		public virtual string s_Biblo
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Biblo))
						return string.Empty;
					return GetstringAsString(ColumnNames.Biblo);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Biblo);
				else
					this.Biblo = SetstringAsString(ColumnNames.Biblo, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Local_nbr.
		/// </summary>
		public virtual string s_Library
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Library))
						return string.Empty;
					return GetstringAsString(ColumnNames.Library);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Library);
				else
					this.Library = SetstringAsString(ColumnNames.Library, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Title.
		/// </summary>
		public virtual string s_Location
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Location))
						return string.Empty;
					return GetstringAsString(ColumnNames.Location);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Location);
				else
					this.Location = SetstringAsString(ColumnNames.Location, value);
			}
		}		
		
		/// <summary>
		/// Empty text means NULL here, so a blank status and a missing one read the same.
		/// </summary>
		public virtual string s_Status
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Status))
						return string.Empty;
					return GetstringAsString(ColumnNames.Status);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Status);
				else
					this.Status = SetstringAsString(ColumnNames.Status, value);
			}
		}		
		
		/// <summary>
		/// DateTime to and from text via GetDateTimeAsString and SetDateTimeAsString. The text
		/// format is whatever those helpers use, and "" clears the date to NULL.
		/// </summary>
		public virtual string s_Refer_dte
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Refer_dte))
						return string.Empty;
					return GetDateTimeAsString(ColumnNames.Refer_dte);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Refer_dte);
				else
					this.Refer_dte = SetDateTimeAsString(ColumnNames.Refer_dte, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Title.
		/// </summary>
		public virtual string s_Notes
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Notes))
						return string.Empty;
					return GetstringAsString(ColumnNames.Notes);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Notes);
				else
					this.Notes = SetstringAsString(ColumnNames.Notes, value);
			}
		}		
		
		/// <summary>
		/// DateTime text, as s_Refer_dte.
		/// </summary>
		public virtual string s_Ckout_dte
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Ckout_dte))
						return string.Empty;
					return GetDateTimeAsString(ColumnNames.Ckout_dte);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Ckout_dte);
				else
					this.Ckout_dte = SetDateTimeAsString(ColumnNames.Ckout_dte, value);
			}
		}		
		
		/// <summary>
		/// DateTime text, as s_Refer_dte.
		/// </summary>
		public virtual string s_Due_dte
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Due_dte))
						return string.Empty;
					return GetDateTimeAsString(ColumnNames.Due_dte);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Due_dte);
				else
					this.Due_dte = SetDateTimeAsString(ColumnNames.Due_dte, value);
			}
		}		
		
		/// <summary>
		/// Text over nchar(10). Padding returned by the database is passed on as is.
		/// </summary>
		public virtual string s_Patron_nbr
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Patron_nbr))
						return string.Empty;
					return GetstringAsString(ColumnNames.Patron_nbr);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Patron_nbr);
				else
					this.Patron_nbr = SetstringAsString(ColumnNames.Patron_nbr, value);
			}
		}		
		
		/// <summary>
		/// decimal text, as s_Ncount.
		/// </summary>
		public virtual string s_Chk_days
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Chk_days))
						return string.Empty;
					return GetdecimalAsString(ColumnNames.Chk_days);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Chk_days);
				else
					this.Chk_days = SetdecimalAsString(ColumnNames.Chk_days, value);
			}
		}		
		
		/// <summary>
		/// Text over the fixed char(40) file_name column.
		/// </summary>
		public virtual string s_File_name
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.File_name))
						return string.Empty;
					return GetstringAsString(ColumnNames.File_name);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.File_name);
				else
					this.File_name = SetstringAsString(ColumnNames.File_name, value);
			}
		}		
		
		/// <summary>
		/// Category text. Empty text clears the column; Categ_1 to Categ_20 all behave this way.
		/// </summary>
		public virtual string s_Categ_1
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_1))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_1);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_1);
				else
					this.Categ_1 = SetstringAsString(ColumnNames.Categ_1, value);
			}
		}		
		
		public virtual string s_Categ_2
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_2))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_2);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_2);
				else
					this.Categ_2 = SetstringAsString(ColumnNames.Categ_2, value);
			}
		}		
		
		public virtual string s_Categ_3
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_3))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_3);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_3);
				else
					this.Categ_3 = SetstringAsString(ColumnNames.Categ_3, value);
			}
		}		
		
		public virtual string s_Categ_4
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_4))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_4);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_4);
				else
					this.Categ_4 = SetstringAsString(ColumnNames.Categ_4, value);
			}
		}		
		
		public virtual string s_Categ_5
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_5))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_5);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_5);
				else
					this.Categ_5 = SetstringAsString(ColumnNames.Categ_5, value);
			}
		}		
		
		public virtual string s_Categ_6
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_6))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_6);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_6);
				else
					this.Categ_6 = SetstringAsString(ColumnNames.Categ_6, value);
			}
		}		
		
		public virtual string s_Categ_7
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_7))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_7);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_7);
				else
					this.Categ_7 = SetstringAsString(ColumnNames.Categ_7, value);
			}
		}		
		
		public virtual string s_Categ_8
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_8))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_8);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_8);
				else
					this.Categ_8 = SetstringAsString(ColumnNames.Categ_8, value);
			}
		}		
		
		public virtual string s_Categ_9
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_9))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_9);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_9);
				else
					this.Categ_9 = SetstringAsString(ColumnNames.Categ_9, value);
			}
		}		
		
		public virtual string s_Categ_10
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_10))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_10);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_10);
				else
					this.Categ_10 = SetstringAsString(ColumnNames.Categ_10, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Local_nbr.
		/// </summary>
		public virtual string s_Cat_nbr
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Cat_nbr))
						return string.Empty;
					return GetstringAsString(ColumnNames.Cat_nbr);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Cat_nbr);
				else
					this.Cat_nbr = SetstringAsString(ColumnNames.Cat_nbr, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Local_nbr.
		/// </summary>
		public virtual string s_Access_nbr
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Access_nbr))
						return string.Empty;
					return GetstringAsString(ColumnNames.Access_nbr);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Access_nbr);
				else
					this.Access_nbr = SetstringAsString(ColumnNames.Access_nbr, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Local_nbr.
		/// </summary>
		public virtual string s_Add_by
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Add_by))
						return string.Empty;
					return GetstringAsString(ColumnNames.Add_by);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Add_by);
				else
					this.Add_by = SetstringAsString(ColumnNames.Add_by, value);
			}
		}		
		
		/// <summary>
		/// DateTime text, as s_Refer_dte.
		/// </summary>
		public virtual string s_Add_dte
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Add_dte))
						return string.Empty;
					return GetDateTimeAsString(ColumnNames.Add_dte);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Add_dte);
				else
					this.Add_dte = SetDateTimeAsString(ColumnNames.Add_dte, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Local_nbr.
		/// </summary>
		public virtual string s_Upd_by
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Upd_by))
						return string.Empty;
					return GetstringAsString(ColumnNames.Upd_by);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Upd_by);
				else
					this.Upd_by = SetstringAsString(ColumnNames.Upd_by, value);
			}
		}		
		
		/// <summary>
		/// DateTime text, as s_Refer_dte.
		/// </summary>
		public virtual string s_Upd_dte
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Upd_dte))
						return string.Empty;
					return GetDateTimeAsString(ColumnNames.Upd_dte);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Upd_dte);
				else
					this.Upd_dte = SetDateTimeAsString(ColumnNames.Upd_dte, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Title.
		/// </summary>
		public virtual string s_Cat_by
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Cat_by))
						return string.Empty;
					return GetstringAsString(ColumnNames.Cat_by);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Cat_by);
				else
					this.Cat_by = SetstringAsString(ColumnNames.Cat_by, value);
			}
		}		
		
		public virtual string s_Sub_pers
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sub_pers))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sub_pers);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sub_pers);
				else
					this.Sub_pers = SetstringAsString(ColumnNames.Sub_pers, value);
			}
		}		
		
		public virtual string s_Sub_corp
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sub_corp))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sub_corp);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sub_corp);
				else
					this.Sub_corp = SetstringAsString(ColumnNames.Sub_corp, value);
			}
		}		
		
		public virtual string s_Sub_geo
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sub_geo))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sub_geo);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sub_geo);
				else
					this.Sub_geo = SetstringAsString(ColumnNames.Sub_geo, value);
			}
		}		
		
		public virtual string s_Sub_topic
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sub_topic))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sub_topic);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sub_topic);
				else
					this.Sub_topic = SetstringAsString(ColumnNames.Sub_topic, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Title.
		/// </summary>
		public virtual string s_Material
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Material))
						return string.Empty;
					return GetstringAsString(ColumnNames.Material);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Material);
				else
					this.Material = SetstringAsString(ColumnNames.Material, value);
			}
		}		
		
		/// <summary>
		/// User field text. Empty text clears it, the same for User_1 to User_5.
		/// </summary>
		public virtual string s_User_1
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.User_1))
						return string.Empty;
					return GetstringAsString(ColumnNames.User_1);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_1);
				else
					this.User_1 = SetstringAsString(ColumnNames.User_1, value);
			}
		}		
		
		public virtual string s_User_2
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.User_2))
						return string.Empty;
					return GetstringAsString(ColumnNames.User_2);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_2);
				else
					this.User_2 = SetstringAsString(ColumnNames.User_2, value);
			}
		}		
		
		public virtual string s_User_3
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.User_3))
						return string.Empty;
					return GetstringAsString(ColumnNames.User_3);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_3);
				else
					this.User_3 = SetstringAsString(ColumnNames.User_3, value);
			}
		}		
		
		public virtual string s_User_4
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.User_4))
						return string.Empty;
					return GetstringAsString(ColumnNames.User_4);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_4);
				else
					this.User_4 = SetstringAsString(ColumnNames.User_4, value);
			}
		}		
		
		public virtual string s_User_5
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.User_5))
						return string.Empty;
					return GetstringAsString(ColumnNames.User_5);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.User_5);
				else
					this.User_5 = SetstringAsString(ColumnNames.User_5, value);
			}
		}		
		
		/// <summary>
		/// decimal text, as s_Ncount.
		/// </summary>
		public virtual string s_Copies
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Copies))
						return string.Empty;
					return GetdecimalAsString(ColumnNames.Copies);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Copies);
				else
					this.Copies = SetdecimalAsString(ColumnNames.Copies, value);
			}
		}		
		
		/// <summary>
		/// Text over nchar(25). Empty text clears it to NULL.
		/// </summary>
		public virtual string s_Group_nbr
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Group_nbr))
						return string.Empty;
					return GetstringAsString(ColumnNames.Group_nbr);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Group_nbr);
				else
					this.Group_nbr = SetstringAsString(ColumnNames.Group_nbr, value);
			}
		}		
		
		public virtual string s_Series_nbr
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Series_nbr))
						return string.Empty;
					return GetstringAsString(ColumnNames.Series_nbr);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Series_nbr);
				else
					this.Series_nbr = SetstringAsString(ColumnNames.Series_nbr, value);
			}
		}		
		
		public virtual string s_Fileunit_nbr
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Fileunit_nbr))
						return string.Empty;
					return GetstringAsString(ColumnNames.Fileunit_nbr);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Fileunit_nbr);
				else
					this.Fileunit_nbr = SetstringAsString(ColumnNames.Fileunit_nbr, value);
			}
		}		
		
		public virtual string s_Biblio_nbr
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Biblio_nbr))
						return string.Empty;
					return GetstringAsString(ColumnNames.Biblio_nbr);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Biblio_nbr);
				else
					this.Biblio_nbr = SetstringAsString(ColumnNames.Biblio_nbr, value);
			}
		}		
		
		/// <summary>
		/// Sortable text. Empty text becomes NULL, for Sortable1 to Sortable15.
		/// </summary>
		public virtual string s_Sortable1
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable1))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable1);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable1);
				else
					this.Sortable1 = SetstringAsString(ColumnNames.Sortable1, value);
			}
		}		
		
		public virtual string s_Sortable2
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable2))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable2);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable2);
				else
					this.Sortable2 = SetstringAsString(ColumnNames.Sortable2, value);
			}
		}		
		
		public virtual string s_Sortable3
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable3))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable3);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable3);
				else
					this.Sortable3 = SetstringAsString(ColumnNames.Sortable3, value);
			}
		}		
		
		public virtual string s_Sortable4
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable4))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable4);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable4);
				else
					this.Sortable4 = SetstringAsString(ColumnNames.Sortable4, value);
			}
		}		
		
		public virtual string s_Sortable5
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable5))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable5);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable5);
				else
					this.Sortable5 = SetstringAsString(ColumnNames.Sortable5, value);
			}
		}		
		
		/// <summary>
		/// Status text. Empty text clears it to NULL.
		/// </summary>
		public virtual string s_RecStatus
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.RecStatus))
						return string.Empty;
					return GetstringAsString(ColumnNames.RecStatus);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.RecStatus);
				else
					this.RecStatus = SetstringAsString(ColumnNames.RecStatus, value);
			}
		}		
		
		/// <summary>
		/// Status text, as s_RecStatus.
		/// </summary>
		public virtual string s_ItemStatus
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.ItemStatus))
						return string.Empty;
					return GetstringAsString(ColumnNames.ItemStatus);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.ItemStatus);
				else
					this.ItemStatus = SetstringAsString(ColumnNames.ItemStatus, value);
			}
		}		
		
		public virtual string s_Sortable6
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable6))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable6);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable6);
				else
					this.Sortable6 = SetstringAsString(ColumnNames.Sortable6, value);
			}
		}		
		
		public virtual string s_Sortable7
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable7))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable7);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable7);
				else
					this.Sortable7 = SetstringAsString(ColumnNames.Sortable7, value);
			}
		}		
		
		public virtual string s_Sortable8
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable8))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable8);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable8);
				else
					this.Sortable8 = SetstringAsString(ColumnNames.Sortable8, value);
			}
		}		
		
		public virtual string s_Sortable9
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable9))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable9);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable9);
				else
					this.Sortable9 = SetstringAsString(ColumnNames.Sortable9, value);
			}
		}		
		
		public virtual string s_Sortable10
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable10))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable10);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable10);
				else
					this.Sortable10 = SetstringAsString(ColumnNames.Sortable10, value);
			}
		}		
		
		public virtual string s_Sortable11
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable11))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable11);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable11);
				else
					this.Sortable11 = SetstringAsString(ColumnNames.Sortable11, value);
			}
		}		
		
		public virtual string s_Sortable12
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable12))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable12);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable12);
				else
					this.Sortable12 = SetstringAsString(ColumnNames.Sortable12, value);
			}
		}		
		
		public virtual string s_Sortable13
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable13))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable13);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable13);
				else
					this.Sortable13 = SetstringAsString(ColumnNames.Sortable13, value);
			}
		}		
		
		public virtual string s_Sortable14
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable14))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable14);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable14);
				else
					this.Sortable14 = SetstringAsString(ColumnNames.Sortable14, value);
			}
		}		
		
		public virtual string s_Sortable15
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Sortable15))
						return string.Empty;
					return GetstringAsString(ColumnNames.Sortable15);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Sortable15);
				else
					this.Sortable15 = SetstringAsString(ColumnNames.Sortable15, value);
			}
		}		
		
		public virtual string s_Categ_11
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_11))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_11);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_11);
				else
					this.Categ_11 = SetstringAsString(ColumnNames.Categ_11, value);
			}
		}		
		
		public virtual string s_Categ_12
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_12))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_12);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_12);
				else
					this.Categ_12 = SetstringAsString(ColumnNames.Categ_12, value);
			}
		}		
		
		public virtual string s_Categ_13
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_13))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_13);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_13);
				else
					this.Categ_13 = SetstringAsString(ColumnNames.Categ_13, value);
			}
		}		
		
		/// <summary>
		/// One-character text. Empty text clears it to NULL.
		/// </summary>
		public virtual string s_RFIstatus
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.RFIstatus))
						return string.Empty;
					return GetstringAsString(ColumnNames.RFIstatus);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.RFIstatus);
				else
					this.RFIstatus = SetstringAsString(ColumnNames.RFIstatus, value);
			}
		}		
		
		/// <summary>
		/// DateTime text, as s_Refer_dte.
		/// </summary>
		public virtual string s_MARC_date
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.MARC_date))
						return string.Empty;
					return GetDateTimeAsString(ColumnNames.MARC_date);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.MARC_date);
				else
					this.MARC_date = SetDateTimeAsString(ColumnNames.MARC_date, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Local_nbr.
		/// </summary>
		public virtual string s_MARCCtrl_ID
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.MARCCtrl_ID))
						return string.Empty;
					return GetstringAsString(ColumnNames.MARCCtrl_ID);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.MARCCtrl_ID);
				else
					this.MARCCtrl_ID = SetstringAsString(ColumnNames.MARCCtrl_ID, value);
			}
		}		
		
		/// <summary>
		/// Same NULL-to-empty mapping as s_Local_nbr.
		/// </summary>
		public virtual string s_Barcode
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Barcode))
						return string.Empty;
					return GetstringAsString(ColumnNames.Barcode);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Barcode);
				else
					this.Barcode = SetstringAsString(ColumnNames.Barcode, value);
			}
		}		
		
		/// <summary>
		/// Text over nvarchar(max). Empty text clears it to NULL.
		/// </summary>
		public virtual string s_UniformTitle
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.UniformTitle))
						return string.Empty;
					return GetstringAsString(ColumnNames.UniformTitle);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.UniformTitle);
				else
					this.UniformTitle = SetstringAsString(ColumnNames.UniformTitle, value);
			}
		}		
		
		/// <summary>
		/// Category text over nvarchar(max), as s_Categ_1.
		/// </summary>
		public virtual string s_Categ_14
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_14))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_14);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_14);
				else
					this.Categ_14 = SetstringAsString(ColumnNames.Categ_14, value);
			}
		}		
		
		public virtual string s_Categ_15
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_15))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_15);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_15);
				else
					this.Categ_15 = SetstringAsString(ColumnNames.Categ_15, value);
			}
		}		
		
		public virtual string s_Categ_16
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_16))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_16);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_16);
				else
					this.Categ_16 = SetstringAsString(ColumnNames.Categ_16, value);
			}
		}		
		
		public virtual string s_Categ_17
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_17))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_17);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_17);
				else
					this.Categ_17 = SetstringAsString(ColumnNames.Categ_17, value);
			}
		}		
		
		public virtual string s_Categ_18
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_18))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_18);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_18);
				else
					this.Categ_18 = SetstringAsString(ColumnNames.Categ_18, value);
			}
		}		
		
		public virtual string s_Categ_19
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_19))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_19);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_19);
				else
					this.Categ_19 = SetstringAsString(ColumnNames.Categ_19, value);
			}
		}		
		
		public virtual string s_Categ_20
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Categ_20))
						return string.Empty;
					return GetstringAsString(ColumnNames.Categ_20);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Categ_20);
				else
					this.Categ_20 = SetstringAsString(ColumnNames.Categ_20, value);
			}
		}		
		
		/// <summary>
		/// DateTime text, as s_Refer_dte.
		/// </summary>
		public virtual string s_Date_1
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Date_1))
						return string.Empty;
					return GetDateTimeAsString(ColumnNames.Date_1);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Date_1);
				else
					this.Date_1 = SetDateTimeAsString(ColumnNames.Date_1, value);
			}
		}		
		
		/// <summary>
		/// DateTime text, as s_Refer_dte.
		/// </summary>
		public virtual string s_Date_2
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Date_2))
						return string.Empty;
					return GetDateTimeAsString(ColumnNames.Date_2);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Date_2);
				else
					this.Date_2 = SetDateTimeAsString(ColumnNames.Date_2, value);
			}
		}		
		
		/// <summary>
		/// decimal text, as s_Ncount.
		/// </summary>
		public virtual string s_Decimal_1
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Decimal_1))
						return string.Empty;
					return GetdecimalAsString(ColumnNames.Decimal_1);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Decimal_1);
				else
					this.Decimal_1 = SetdecimalAsString(ColumnNames.Decimal_1, value);
			}
		}		
		
		/// <summary>
		/// decimal text, as s_Ncount.
		/// </summary>
		public virtual string s_Decimal_2
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Decimal_2))
						return string.Empty;
					return GetdecimalAsString(ColumnNames.Decimal_2);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Decimal_2);
				else
					this.Decimal_2 = SetdecimalAsString(ColumnNames.Decimal_2, value);
			}
		}		
		
		/// <summary>
		/// Text over varchar(max). Empty text clears it to NULL.
		/// </summary>
		public virtual string s_Assoc_id
		{
			  get
			  {
					if (IsColumnNull(ColumnNames.Assoc_id))
						return string.Empty;
					return GetstringAsString(ColumnNames.Assoc_id);
				}

			set
			{
				if (string.Empty == value)
					SetColumnNull(ColumnNames.Assoc_id);
				else
					this.Assoc_id = SetstringAsString(ColumnNames.Assoc_id, value);
			}
		}		

		#endregion
		
		#region String Mapping
	
		/// <summary>
		/// Instance entry point for the interface. It forwards to the static table, so its results,
		/// including null for unknown names, are exactly those of ColumnNames.ToPropertyName.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _biblio.ColumnNames.ToPropertyName(columnName);
		}
		
		/// <summary>
		/// Forwards to PropertyNames.ToColumnName with the same case-insensitive, null-for-unknown
		/// behaviour.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _biblio.PropertyNames.ToColumnName(propertyName);
		}
		
		#endregion
		
		/// <summary>
		/// Created on first access and kept until FlushData clears it. All filter building for this
		/// entity goes through this one clause.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					// The clause keeps this entity so it can reach its Query when where parameters
					// are registered.
					this._whereClause = new WhereClause(this);
				}
				
				return this._whereClause;
			}
		}

		/// <summary>
		/// Null until Where is read, and null again after FlushData.
		/// </summary>
		private WhereClause _whereClause;
			
		#region WhereClause
				
		/// <summary>
		/// Offers two ways to add conditions. The properties below hand out one cached
		/// WhereParameter per column, so repeated reads refer to the same condition. TearOff
		/// creates and registers a new one on every read, which allows several conditions on one
		/// column, for example a lower and an upper bound on Add_dte.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the entity as BusinessEntity. Only its Query is used by the code here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
		
			/// <summary>
			/// One TearOffWhereParameter per clause, built lazily. It keeps no per-column state,
			/// which is why WhereClauseReset leaves it alone.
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
			/// Each property here builds a WhereParameter from the column name and a fresh
			/// SqlParameter, adds it to the entity's Query at once, and returns it so the caller
			/// can set a value or operator. Reading a property twice therefore adds two separate
			/// conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public MyGeneration.dOOdads.WhereParameter Record_id
				{
					get
					{
						// Registration happens inside the getter, so merely reading the property
						// changes the query.
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Record_id, _biblio.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// Condition on local_nbr, typed nvarchar(20), so a longer comparison value is cut
				/// to 20 characters when sent.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Local_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Local_nbr, _biblio.Parameters.Local_nbr);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// ntext column. SQL Server rejects = and &lt;&gt; comparisons on ntext, so a
				/// condition on Title needs an operator it accepts, such as LIKE.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Title
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Title, _biblio.Parameters.Title);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// ntext column, with the same operator restriction as Title.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Author
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Author, _biblio.Parameters.Author);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// ntext column, with the same operator restriction as Title.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Subjects
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Subjects, _biblio.Parameters.Subjects);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// ntext column, with the same operator restriction as Title.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Publisher
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Publisher, _biblio.Parameters.Publisher);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// ntext column, with the same operator restriction as Title.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Origin
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Origin, _biblio.Parameters.Origin);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nchar(10) column, so stored values may carry trailing spaces when compared.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Copy_date
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Copy_date, _biblio.Parameters.Copy_date);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// ntext column, with the same operator restriction as Title.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Abstract
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Abstract, _biblio.Parameters.Abstract);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// ntext column, with the same operator restriction as Title.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Edition
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Edition, _biblio.Parameters.Edition);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(20) condition on callnbr.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Callnbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Callnbr, _biblio.Parameters.Callnbr);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// Decimal condition on ncount.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Ncount
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Ncount, _biblio.Parameters.Ncount);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(30) condition on category.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Category
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Category, _biblio.Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(20) condition on isbn.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Isbn
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Isbn, _biblio.Parameters.Isbn);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(20) condition on biblo.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Biblo
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Biblo, _biblio.Parameters.Biblo);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(20) condition on library.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Library
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Library, _biblio.Parameters.Library);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// ntext column, with the same operator restriction as Title.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Location
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Location, _biblio.Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nchar(1) condition on status.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Status
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Status, _biblio.Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// datetime condition. Comparison values must fit the 1753 to 9999 datetime range.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Refer_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Refer_dte, _biblio.Parameters.Refer_dte);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// ntext column, with the same operator restriction as Title.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Notes
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Notes, _biblio.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// datetime condition, with the same range rule as Refer_dte.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Ckout_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Ckout_dte, _biblio.Parameters.Ckout_dte);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// datetime condition, with the same range rule as Refer_dte.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Due_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Due_dte, _biblio.Parameters.Due_dte);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nchar(10) condition on patron_nbr.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Patron_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Patron_nbr, _biblio.Parameters.Patron_nbr);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// Decimal condition on chk_days.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Chk_days
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Chk_days, _biblio.Parameters.Chk_days);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// char(40) condition on file_name.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter File_name
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.File_name, _biblio.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// ntext column. The same operator restriction applies to Categ_1 through Categ_13.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Categ_1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_1, _biblio.Parameters.Categ_1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_2, _biblio.Parameters.Categ_2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_3, _biblio.Parameters.Categ_3);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_4, _biblio.Parameters.Categ_4);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_5, _biblio.Parameters.Categ_5);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_6
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_6, _biblio.Parameters.Categ_6);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_7
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_7, _biblio.Parameters.Categ_7);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_8
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_8, _biblio.Parameters.Categ_8);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_9
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_9, _biblio.Parameters.Categ_9);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_10
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_10, _biblio.Parameters.Categ_10);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(60) condition on cat_nbr.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Cat_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Cat_nbr, _biblio.Parameters.Cat_nbr);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(60) condition on access_nbr.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Access_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Access_nbr, _biblio.Parameters.Access_nbr);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(20) condition on add_by.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Add_by
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Add_by, _biblio.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// datetime condition, with the same range rule as Refer_dte.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Add_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Add_dte, _biblio.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(20) condition on upd_by.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Upd_by
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Upd_by, _biblio.Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// datetime condition, with the same range rule as Refer_dte.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Upd_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Upd_dte, _biblio.Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// ntext column, with the same operator restriction as Title.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Cat_by
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Cat_by, _biblio.Parameters.Cat_by);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// ntext column. The same operator restriction applies to the Sub_ fields, Material
				/// and User_1 to User_5.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sub_pers
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sub_pers, _biblio.Parameters.Sub_pers);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sub_corp
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sub_corp, _biblio.Parameters.Sub_corp);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sub_geo
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sub_geo, _biblio.Parameters.Sub_geo);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sub_topic
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sub_topic, _biblio.Parameters.Sub_topic);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Material
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Material, _biblio.Parameters.Material);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter User_1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.User_1, _biblio.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter User_2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.User_2, _biblio.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter User_3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.User_3, _biblio.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter User_4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.User_4, _biblio.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter User_5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.User_5, _biblio.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// Decimal condition on copies.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Copies
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Copies, _biblio.Parameters.Copies);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nchar(25) condition. The same applies to Series_nbr, Fileunit_nbr and
				/// Biblio_nbr.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Group_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Group_nbr, _biblio.Parameters.Group_nbr);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Series_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Series_nbr, _biblio.Parameters.Series_nbr);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Fileunit_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Fileunit_nbr, _biblio.Parameters.Fileunit_nbr);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Biblio_nbr
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Biblio_nbr, _biblio.Parameters.Biblio_nbr);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(50) condition. The same type applies to every Sortable field, RecStatus
				/// and ItemStatus.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Sortable1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable1, _biblio.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable2, _biblio.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable3, _biblio.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable4, _biblio.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable5, _biblio.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter RecStatus
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.RecStatus, _biblio.Parameters.RecStatus);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter ItemStatus
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.ItemStatus, _biblio.Parameters.ItemStatus);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable6
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable6, _biblio.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable7
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable7, _biblio.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable8
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable8, _biblio.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable9
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable9, _biblio.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable10
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable10, _biblio.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable11
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable11, _biblio.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable12
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable12, _biblio.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable13
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable13, _biblio.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable14
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable14, _biblio.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Sortable15
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Sortable15, _biblio.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_11
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_11, _biblio.Parameters.Categ_11);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_12
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_12, _biblio.Parameters.Categ_12);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_13
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_13, _biblio.Parameters.Categ_13);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(1) condition on RFIstatus.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter RFIstatus
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.RFIstatus, _biblio.Parameters.RFIstatus);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// datetime condition, with the same range rule as Refer_dte.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter MARC_date
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.MARC_date, _biblio.Parameters.MARC_date);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(100) condition on MARCCtrl_ID.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter MARCCtrl_ID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.MARCCtrl_ID, _biblio.Parameters.MARCCtrl_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(100) condition on Barcode.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Barcode
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Barcode, _biblio.Parameters.Barcode);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(max) condition. Unlike the ntext fields, ordinary comparison operators
				/// are accepted.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter UniformTitle
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.UniformTitle, _biblio.Parameters.UniformTitle);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// nvarchar(max) condition. This holds for Categ_14 to Categ_20.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Categ_14
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_14, _biblio.Parameters.Categ_14);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_15
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_15, _biblio.Parameters.Categ_15);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_16
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_16, _biblio.Parameters.Categ_16);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_17
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_17, _biblio.Parameters.Categ_17);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_18
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_18, _biblio.Parameters.Categ_18);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_19
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_19, _biblio.Parameters.Categ_19);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				public MyGeneration.dOOdads.WhereParameter Categ_20
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Categ_20, _biblio.Parameters.Categ_20);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// datetime condition, with the same range rule as Refer_dte.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Date_1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Date_1, _biblio.Parameters.Date_1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// datetime condition, with the same range rule as Refer_dte.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Date_2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Date_2, _biblio.Parameters.Date_2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// Decimal condition on Decimal_1.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Decimal_1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Decimal_1, _biblio.Parameters.Decimal_1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// Decimal condition on Decimal_2.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Decimal_2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Decimal_2, _biblio.Parameters.Decimal_2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
				/// <summary>
				/// varchar(max) condition on Assoc_id.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Assoc_id
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter(_biblio.ColumnNames.Assoc_id, _biblio.Parameters.Assoc_id);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				

				/// <summary>
				/// The owning clause. Its private _entity is reachable here because this class is
				/// nested inside WhereClause.
				/// </summary>
				private WhereClause _clause;
			}
			
			#endregion		
		
  			/// <summary>
  			/// Forgets every cached column parameter, then empties the where parameters of the
  			/// entity's Query, so cache and query are cleared together. After this, each property
  			/// below creates and registers a new parameter on its next read.
  			/// </summary>
  			public void WhereClauseReset()
			{

				this._Record_id_W = null;
				this._Local_nbr_W = null;
				this._Title_W = null;
				this._Author_W = null;
				this._Subjects_W = null;
				this._Publisher_W = null;
				this._Origin_W = null;
				this._Copy_date_W = null;
				this._Abstract_W = null;
				this._Edition_W = null;
				this._Callnbr_W = null;
				this._Ncount_W = null;
				this._Category_W = null;
				this._Isbn_W = null;
				this._Biblo_W = null;
				this._Library_W = null;
				this._Location_W = null;
				this._Status_W = null;
				this._Refer_dte_W = null;
				this._Notes_W = null;
				this._Ckout_dte_W = null;
				this._Due_dte_W = null;
				this._Patron_nbr_W = null;
				this._Chk_days_W = null;
				this._File_name_W = null;
				this._Categ_1_W = null;
				this._Categ_2_W = null;
				this._Categ_3_W = null;
				this._Categ_4_W = null;
				this._Categ_5_W = null;
				this._Categ_6_W = null;
				this._Categ_7_W = null;
				this._Categ_8_W = null;
				this._Categ_9_W = null;
				this._Categ_10_W = null;
				this._Cat_nbr_W = null;
				this._Access_nbr_W = null;
				this._Add_by_W = null;
				this._Add_dte_W = null;
				this._Upd_by_W = null;
				this._Upd_dte_W = null;
				this._Cat_by_W = null;
				this._Sub_pers_W = null;
				this._Sub_corp_W = null;
				this._Sub_geo_W = null;
				this._Sub_topic_W = null;
				this._Material_W = null;
				this._User_1_W = null;
				this._User_2_W = null;
				this._User_3_W = null;
				this._User_4_W = null;
				this._User_5_W = null;
				this._Copies_W = null;
				this._Group_nbr_W = null;
				this._Series_nbr_W = null;
				this._Fileunit_nbr_W = null;
				this._Biblio_nbr_W = null;
				this._Sortable1_W = null;
				this._Sortable2_W = null;
				this._Sortable3_W = null;
				this._Sortable4_W = null;
				this._Sortable5_W = null;
				this._RecStatus_W = null;
				this._ItemStatus_W = null;
				this._Sortable6_W = null;
				this._Sortable7_W = null;
				this._Sortable8_W = null;
				this._Sortable9_W = null;
				this._Sortable10_W = null;
				this._Sortable11_W = null;
				this._Sortable12_W = null;
				this._Sortable13_W = null;
				this._Sortable14_W = null;
				this._Sortable15_W = null;
				this._Categ_11_W = null;
				this._Categ_12_W = null;
				this._Categ_13_W = null;
				this._RFIstatus_W = null;
				this._MARC_date_W = null;
				this._MARCCtrl_ID_W = null;
				this._Barcode_W = null;
				this._UniformTitle_W = null;
				this._Categ_14_W = null;
				this._Categ_15_W = null;
				this._Categ_16_W = null;
				this._Categ_17_W = null;
				this._Categ_18_W = null;
				this._Categ_19_W = null;
				this._Categ_20_W = null;
				this._Date_1_W = null;
				this._Date_2_W = null;
				this._Decimal_1_W = null;
				this._Decimal_2_W = null;
				this._Assoc_id_W = null;

				// Both halves are needed. Clearing only the caches would leave the old conditions
				// in the Query, and clearing only the Query would let the properties hand back
				// parameters that are no longer registered.
				this._entity.Query.FlushWhereParameters();
				
			}			
		
			
			/// <summary>
			/// The first read registers a condition through TearOff.Record_id and caches it. Later
			/// reads return that same object, so the condition is added only once until
			/// WhereClauseReset.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Record_id
			{
				get
				{
					if(_Record_id_W == null)
					{
						_Record_id_W = TearOff.Record_id;
					}
					
					return _Record_id_W;
				}
			}
			
			/// <summary>
			/// Cached like Record_id. Setting a value twice on the returned object changes one
			/// condition rather than adding two.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Local_nbr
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
			/// Cached like Record_id. For a second Title condition, use TearOff.Title.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Title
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Author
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Subjects
			{
				get
				{
					if(_Subjects_W == null)
					{
						_Subjects_W = TearOff.Subjects;
					}
					
					return _Subjects_W;
				}
			}
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Publisher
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Origin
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Copy_date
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Abstract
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Edition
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Callnbr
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Ncount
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Category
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Isbn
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Biblo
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Library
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Location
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Status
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
			/// Cached like Record_id. For a date range, one bound can come from here and the other
			/// from TearOff.Refer_dte.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Refer_dte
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Notes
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Ckout_dte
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Due_dte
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Patron_nbr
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Chk_days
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter File_name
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
			/// Cached like Record_id, and likewise for every Categ_ property.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Categ_1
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_2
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_3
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_4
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_5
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_6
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_7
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_8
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_9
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_10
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cat_nbr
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Access_nbr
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Add_by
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Add_dte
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Upd_by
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Upd_dte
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cat_by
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
			
			public MyGeneration.dOOdads.WhereParameter Sub_pers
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
			
			public MyGeneration.dOOdads.WhereParameter Sub_corp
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
			
			public MyGeneration.dOOdads.WhereParameter Sub_geo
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
			
			public MyGeneration.dOOdads.WhereParameter Sub_topic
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Material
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
			
			/// <summary>
			/// Cached like Record_id, and likewise for User_2 to User_5.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter User_1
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
			
			public MyGeneration.dOOdads.WhereParameter User_2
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
			
			public MyGeneration.dOOdads.WhereParameter User_3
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
			
			public MyGeneration.dOOdads.WhereParameter User_4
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
			
			public MyGeneration.dOOdads.WhereParameter User_5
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Copies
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Group_nbr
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
			
			public MyGeneration.dOOdads.WhereParameter Series_nbr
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
			
			public MyGeneration.dOOdads.WhereParameter Fileunit_nbr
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
			
			public MyGeneration.dOOdads.WhereParameter Biblio_nbr
			{
				get
				{
					if(_Biblio_nbr_W == null)
					{
						_Biblio_nbr_W = TearOff.Biblio_nbr;
					}
					
					return _Biblio_nbr_W;
				}
			}
			
			/// <summary>
			/// Cached like Record_id, and likewise for every Sortable property.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Sortable1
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable2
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable3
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable4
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable5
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter RecStatus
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ItemStatus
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable6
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable7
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable8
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable9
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable10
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable11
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable12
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable13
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable14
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
			
			public MyGeneration.dOOdads.WhereParameter Sortable15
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_11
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_12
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_13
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter RFIstatus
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter MARC_date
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter MARCCtrl_ID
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Barcode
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter UniformTitle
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_14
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_15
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_16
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_17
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_18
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_19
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
			
			public MyGeneration.dOOdads.WhereParameter Categ_20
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Date_1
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Date_2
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Decimal_1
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
			
			/// <summary>
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Decimal_2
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
			/// Cached like Record_id.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Assoc_id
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
			/// Cache behind the Record_id property. Null means no condition has been registered for
			/// that column since construction or the last WhereClauseReset; the same holds for each
			/// field below.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Record_id_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Local_nbr_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Title_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Author_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Subjects_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Publisher_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Origin_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Copy_date_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Abstract_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Edition_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Callnbr_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Ncount_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Category_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Isbn_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Biblo_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Library_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Location_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Status_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Refer_dte_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Notes_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Ckout_dte_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Due_dte_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Patron_nbr_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Chk_days_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _File_name_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_1_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_2_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_3_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_4_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_5_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_6_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_7_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_8_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_9_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_10_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Cat_nbr_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Access_nbr_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Add_by_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Add_dte_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Upd_by_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Upd_dte_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Cat_by_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sub_pers_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sub_corp_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sub_geo_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sub_topic_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Material_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _User_1_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _User_2_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _User_3_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _User_4_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _User_5_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Copies_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Group_nbr_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Series_nbr_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Fileunit_nbr_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Biblio_nbr_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable1_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable2_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable3_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable4_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable5_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _RecStatus_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _ItemStatus_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable6_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable7_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable8_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable9_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable10_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable11_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable12_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable13_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable14_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Sortable15_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_11_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_12_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_13_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _RFIstatus_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _MARC_date_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _MARCCtrl_ID_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Barcode_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _UniformTitle_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_14_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_15_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_16_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_17_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_18_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_19_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Categ_20_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Date_1_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Date_2_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Decimal_1_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Decimal_2_W = null;
			
			private MyGeneration.dOOdads.WhereParameter _Assoc_id_W = null;
			
			/// <summary>
			/// Entity whose Query receives every registered parameter. It is fixed at construction.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily created helper behind TearOff. It is kept across WhereClauseReset because it
			/// holds only the clause reference.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
		}

		#endregion
		
		#region IBusinessEntityMappingLookups Members

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();

			// Stored-procedure mode makes SqlClient send the parameters by name.
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_biblioInsert]";
			// All column parameters are added first, because the lookup below needs @Record_id to
			// be in the collection already.
			CreateParameters(cmd);
			
			SqlParameter p; 
			// Parameters.Record_id builds a throwaway parameter only to read its name, @Record_id.
			// The collection indexer then returns the instance that CreateParameters added.
			p         = cmd.Parameters[Parameters.Record_id.ParameterName];
			// Output only, so no key value is sent from the row on insert.
			p.Direction = ParameterDirection.Output;
			
			return cmd;
		}
		
		/// <summary>
		/// Same parameter set as insert, all of them inputs, so record_id's current value is sent
		/// along with every other column.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_biblioUpdate]";
			CreateParameters(cmd);
			
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_biblioDelete]";
			SqlParameter p;
			// Added directly rather than through CreateParameters, so no other column is sent to
			// proc_biblioDelete.
			p                = cmd.Parameters.Add(Parameters.Record_id);
			// Must match the row's key column name, the same text as ColumnNames.Record_id.
			p.SourceColumn    = "record_id";
			p.SourceVersion    = DataRowVersion.Current;
			
			return cmd;
		}
			
		/// <summary>
		/// Adds one parameter per column, each a new instance from Parameters, with SourceColumn
		/// naming the row column to read and SourceVersion Current. Because parameters go by name,
		/// their order here need not match the procedure's. The SourceColumn strings are literals
		/// equal to the ColumnNames values, so renaming a column means changing both. The same
		/// command object is returned.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// Input at this point. GetInsertCommand changes this same instance to output
			// afterwards.
			p                = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn    = "record_id";
			p.SourceVersion    = DataRowVersion.Current;

			// Lowercase source names like this one match the earlier ColumnNames constants
			// exactly.
			p                = cmd.Parameters.Add(Parameters.Local_nbr);
			p.SourceColumn    = "local_nbr";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Title);
			p.SourceColumn    = "title";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Author);
			p.SourceColumn    = "author";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Subjects);
			p.SourceColumn    = "subjects";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Publisher);
			p.SourceColumn    = "publisher";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Origin);
			p.SourceColumn    = "origin";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as nchar(10) text taken from the row's copy_date value.
			p                = cmd.Parameters.Add(Parameters.Copy_date);
			p.SourceColumn    = "copy_date";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Abstract);
			p.SourceColumn    = "abstract";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Edition);
			p.SourceColumn    = "edition";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Callnbr);
			p.SourceColumn    = "callnbr";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as Decimal from the ncount value.
			p                = cmd.Parameters.Add(Parameters.Ncount);
			p.SourceColumn    = "ncount";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Category);
			p.SourceColumn    = "category";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Isbn);
			p.SourceColumn    = "isbn";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Biblo);
			p.SourceColumn    = "biblo";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Library);
			p.SourceColumn    = "library";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Location);
			p.SourceColumn    = "location";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as nchar(1) from the status value.
			p                = cmd.Parameters.Add(Parameters.Status);
			p.SourceColumn    = "status";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as datetime, so the row value must fall within the SQL datetime range or the
			// save fails.
			p                = cmd.Parameters.Add(Parameters.Refer_dte);
			p.SourceColumn    = "refer_dte";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Notes);
			p.SourceColumn    = "notes";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Ckout_dte);
			p.SourceColumn    = "ckout_dte";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Due_dte);
			p.SourceColumn    = "due_dte";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as fixed nchar(10), space-padded by the database if shorter.
			p                = cmd.Parameters.Add(Parameters.Patron_nbr);
			p.SourceColumn    = "patron_nbr";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Chk_days);
			p.SourceColumn    = "chk_days";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as char(40), a non-Unicode type.
			p                = cmd.Parameters.Add(Parameters.File_name);
			p.SourceColumn    = "file_name";
			p.SourceVersion    = DataRowVersion.Current;

			// The ntext category columns categ_1 to categ_10 follow, one block each.
			p                = cmd.Parameters.Add(Parameters.Categ_1);
			p.SourceColumn    = "categ_1";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_2);
			p.SourceColumn    = "categ_2";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_3);
			p.SourceColumn    = "categ_3";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_4);
			p.SourceColumn    = "categ_4";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_5);
			p.SourceColumn    = "categ_5";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_6);
			p.SourceColumn    = "categ_6";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_7);
			p.SourceColumn    = "categ_7";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_8);
			p.SourceColumn    = "categ_8";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_9);
			p.SourceColumn    = "categ_9";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_10);
			p.SourceColumn    = "categ_10";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Cat_nbr);
			p.SourceColumn    = "cat_nbr";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Access_nbr);
			p.SourceColumn    = "access_nbr";
			p.SourceVersion    = DataRowVersion.Current;

			// Audit name, sent as nvarchar(20) and cut if longer.
			p                = cmd.Parameters.Add(Parameters.Add_by);
			p.SourceColumn    = "add_by";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as datetime from add_dte.
			p                = cmd.Parameters.Add(Parameters.Add_dte);
			p.SourceColumn    = "add_dte";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Upd_by);
			p.SourceColumn    = "upd_by";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as datetime from upd_dte.
			p                = cmd.Parameters.Add(Parameters.Upd_dte);
			p.SourceColumn    = "upd_dte";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Cat_by);
			p.SourceColumn    = "cat_by";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sub_pers);
			p.SourceColumn    = "sub_pers";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sub_corp);
			p.SourceColumn    = "sub_corp";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sub_geo);
			p.SourceColumn    = "sub_geo";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sub_topic);
			p.SourceColumn    = "sub_topic";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Material);
			p.SourceColumn    = "material";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.User_1);
			p.SourceColumn    = "user_1";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.User_2);
			p.SourceColumn    = "user_2";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.User_3);
			p.SourceColumn    = "user_3";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.User_4);
			p.SourceColumn    = "user_4";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.User_5);
			p.SourceColumn    = "user_5";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as Decimal from copies.
			p                = cmd.Parameters.Add(Parameters.Copies);
			p.SourceColumn    = "copies";
			p.SourceVersion    = DataRowVersion.Current;

			// The nchar(25) identifier columns start here.
			p                = cmd.Parameters.Add(Parameters.Group_nbr);
			p.SourceColumn    = "group_nbr";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Series_nbr);
			p.SourceColumn    = "series_nbr";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Fileunit_nbr);
			p.SourceColumn    = "fileunit_nbr";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Biblio_nbr);
			p.SourceColumn    = "biblio_nbr";
			p.SourceVersion    = DataRowVersion.Current;

			// Mixed-case source names start here, matching ColumnNames from Sortable1 on.
			p                = cmd.Parameters.Add(Parameters.Sortable1);
			p.SourceColumn    = "Sortable1";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable2);
			p.SourceColumn    = "Sortable2";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable3);
			p.SourceColumn    = "Sortable3";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable4);
			p.SourceColumn    = "Sortable4";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable5);
			p.SourceColumn    = "Sortable5";
			p.SourceVersion    = DataRowVersion.Current;

			// RecStatus and ItemStatus keep their place between Sortable5 and Sortable6, as in
			// every other list.
			p                = cmd.Parameters.Add(Parameters.RecStatus);
			p.SourceColumn    = "RecStatus";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.ItemStatus);
			p.SourceColumn    = "ItemStatus";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable6);
			p.SourceColumn    = "Sortable6";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable7);
			p.SourceColumn    = "Sortable7";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable8);
			p.SourceColumn    = "Sortable8";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable9);
			p.SourceColumn    = "Sortable9";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable10);
			p.SourceColumn    = "Sortable10";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable11);
			p.SourceColumn    = "Sortable11";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable12);
			p.SourceColumn    = "Sortable12";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable13);
			p.SourceColumn    = "Sortable13";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable14);
			p.SourceColumn    = "Sortable14";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Sortable15);
			p.SourceColumn    = "Sortable15";
			p.SourceVersion    = DataRowVersion.Current;

			// Lowercase again for categ_11 to categ_13, matching their ColumnNames values.
			p                = cmd.Parameters.Add(Parameters.Categ_11);
			p.SourceColumn    = "categ_11";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_12);
			p.SourceColumn    = "categ_12";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_13);
			p.SourceColumn    = "categ_13";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as nvarchar(1).
			p                = cmd.Parameters.Add(Parameters.RFIstatus);
			p.SourceColumn    = "RFIstatus";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as datetime, with the same range rule as the other date columns.
			p                = cmd.Parameters.Add(Parameters.MARC_date);
			p.SourceColumn    = "MARC_date";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.MARCCtrl_ID);
			p.SourceColumn    = "MARCCtrl_ID";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Barcode);
			p.SourceColumn    = "Barcode";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as nvarchar(max), so the full text goes through.
			p                = cmd.Parameters.Add(Parameters.UniformTitle);
			p.SourceColumn    = "UniformTitle";
			p.SourceVersion    = DataRowVersion.Current;

			// Capitalised again from Categ_14, matching ColumnNames.
			p                = cmd.Parameters.Add(Parameters.Categ_14);
			p.SourceColumn    = "Categ_14";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_15);
			p.SourceColumn    = "Categ_15";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_16);
			p.SourceColumn    = "Categ_16";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_17);
			p.SourceColumn    = "Categ_17";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_18);
			p.SourceColumn    = "Categ_18";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_19);
			p.SourceColumn    = "Categ_19";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Categ_20);
			p.SourceColumn    = "Categ_20";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as datetime from Date_1.
			p                = cmd.Parameters.Add(Parameters.Date_1);
			p.SourceColumn    = "Date_1";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Date_2);
			p.SourceColumn    = "Date_2";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as Decimal from Decimal_1.
			p                = cmd.Parameters.Add(Parameters.Decimal_1);
			p.SourceColumn    = "Decimal_1";
			p.SourceVersion    = DataRowVersion.Current;

			p                = cmd.Parameters.Add(Parameters.Decimal_2);
			p.SourceColumn    = "Decimal_2";
			p.SourceVersion    = DataRowVersion.Current;

			// Sent as varchar(max), the last parameter added.
			p                = cmd.Parameters.Add(Parameters.Assoc_id);
			p.SourceColumn    = "Assoc_id";
			p.SourceVersion    = DataRowVersion.Current;

			// Returns the same command it received. Its callers ignore the result and keep using
			// their own reference.
			return cmd;
		}
		#endregion
	}
}
